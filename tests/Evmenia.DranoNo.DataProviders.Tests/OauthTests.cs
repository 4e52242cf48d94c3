/*
 * Checks how TBOauthResult.ParseJson and TBOauthError.ParseJson read an authorization reply. Known
 * fields are filled from the reply. Malformed text, a value that is not an object, or an empty
 * taobao_user_id give null instead of an exception.
 */
using Evmenia.DranoNo.DataProviders.Entities;
using Xunit;

namespace Evmenia.DranoNo.DataProviders.Tests
{
    public class OauthTests
    {
        [Fact]
        public void OauthResultReadsTheReply()
        {
            TBOauthResult result = TBOauthResult.ParseJson(
                "{\"taobao_user_id\":\"1001\",\"taobao_user_nick\":\"店主\",\"access_token\":\"at\",\"expires_in\":86400,\"hra_expires_in\":\"1800\"}");

            Assert.Equal("1001", result.taobao_user_id);
            Assert.Equal("店主", result.taobao_user_nick);
            Assert.Equal("at", result.access_token);
            Assert.Equal(86400, result.expires_in);
            // hra_expires_in keeps the text it was sent as.
            Assert.Equal("1800", result.hra_expires_in);
        }

        [Fact]
        public void OauthResultGivesNullForMalformedJsonOrAnEmptyId()
        {
            Assert.Null(TBOauthResult.ParseJson("{not json"));
            // An array is valid JSON but not an object, so it also gives null.
            Assert.Null(TBOauthResult.ParseJson("[1]"));
            // An empty user id counts as no result.
            Assert.Null(TBOauthResult.ParseJson("{\"taobao_user_id\":\"\"}"));
        }

        [Fact]
        public void OauthResultKeepsWhatWasReadBeforeABadExpiry()
        {
            // A non-numeric r1_expires_in stops the reading without an exception: taobao_user_id,
            // read before it, is kept, and expires_in, which comes after it, stays 0.
            TBOauthResult result = TBOauthResult.ParseJson("{\"taobao_user_id\":\"1001\",\"r1_expires_in\":\"soon\",\"expires_in\":60}");
            Assert.Equal("1001", result.taobao_user_id);
            Assert.Equal(0, result.expires_in);
        }

        [Fact]
        public void OauthErrorReadsTheReplyAndGivesNullForMalformedJson()
        {
            TBOauthError error = TBOauthError.ParseJson("{\"error\":\"invalid_client\",\"error_description\":\"bad key\"}");
            Assert.Equal("invalid_client", error.error);
            Assert.Equal("bad key", error.error_description);

            Assert.Null(TBOauthError.ParseJson("{\"error\":"));
        }
    }
}
