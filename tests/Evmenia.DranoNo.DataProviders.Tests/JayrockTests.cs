/*
 * Pins down three Jayrock helpers: the escaping done by JsonString.Enquote, the cut to a width
 * done by DebugString.Format, and the default message of JsonException.
 */
using Jayrock.Diagnostics;
using Jayrock.Json;
using Xunit;

namespace Evmenia.DranoNo.DataProviders.Tests
{
    public class JayrockTests
    {
        [Fact]
        public void EnquoteEscapesQuotesControlCharactersAndEndTags()
        {
            Assert.Equal("\"a\\\"b\\\\c\\n\\u0001<\\/d/\"", JsonString.Enquote("a\"b\\c\n\u0001</d/"));
            Assert.Equal("\"\"", JsonString.Enquote(null));
        }

        [Fact]
        public void DebugFormatCutsToTheWidthWithTheEllipsis()
        {
            // With width 10, nine characters are kept and the ellipsis takes the tenth place.
            Assert.Equal("abcdefghi…", DebugString.Format("abcdefghijklmno", 10));
            // A tab is shown as a question mark.
            Assert.Equal("a?b", DebugString.Format("a\tb", 10));
            Assert.Equal(string.Empty, DebugString.Format(null));
        }

        [Fact]
        public void JsonExceptionWithNoMessageHasTheDefaultOne()
        {
            Assert.Equal("An error occurred dealing with JSON data.", new JsonException().Message);
            Assert.Equal("bad", new JsonException("bad").Message);
        }
    }
}
