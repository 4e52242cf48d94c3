/*
 * Covers the XML helpers of Prop. ToXml writes a SaleProps element with one Prop child per item,
 * holding only Name and Value. ParseXml reads that text back, and FindProp looks a prop up by
 * name. Equals compares two XML strings by their Name/Value pairs in order, whatever the root name
 * or other attributes.
 */
using System.Collections.Generic;
using Evmenia.DranoNo.DataProviders.Entities;
using Xunit;

namespace Evmenia.DranoNo.DataProviders.Tests
{
    public class PropTests
    {
        [Fact]
        public void SalePropsGoToXmlAndBack()
        {
            List<Prop> props = new List<Prop> { new Prop("1", "颜色", "红"), new Prop("2", "尺码", "L") };

            string xml = Prop.ToXml(props);
            // The id given to the constructor is not written; only Name and Value appear, in list
            // order.
            Assert.Equal("<SaleProps><Prop Name=\"颜色\" Value=\"红\" /><Prop Name=\"尺码\" Value=\"L\" /></SaleProps>", xml);

            List<Prop> back = Prop.ParseXml(xml);
            Assert.Equal(2, back.Count);
            Assert.Equal("L", Prop.FindProp(back, "尺码").Value);
            // A name not in the list gives null.
            Assert.Null(Prop.FindProp(back, "重量"));

            // Quotes, ampersands and angle brackets are escaped and come back as written.
            back = Prop.ParseXml(Prop.ToXml(new List<Prop> { new Prop("3", "A&B", "<\"10\" & 'x'>") }));
            Assert.Equal("A&B", back[0].Name);
            Assert.Equal("<\"10\" & 'x'>", back[0].Value);
            // An empty list gives null, not an empty SaleProps element.
            Assert.Null(Prop.ToXml(new List<Prop>()));
        }

        [Fact]
        public void EqualsComparesNamesAndValuesInOrder()
        {
            string a = "<SaleProps><Prop Name=\"颜色\" Value=\"红\" /><Prop Name=\"尺码\" Value=\"L\" /></SaleProps>";
            Assert.True(Prop.Equals(a, "<X><Prop Id=\"9\" Name=\"颜色\" Value=\"红\" /><Prop Name=\"尺码\" Value=\"L\" /></X>"));
            // The same pairs in a different order are unequal, as is a list with one pair fewer.
            Assert.False(Prop.Equals(a, "<SaleProps><Prop Name=\"尺码\" Value=\"L\" /><Prop Name=\"颜色\" Value=\"红\" /></SaleProps>"));
            Assert.False(Prop.Equals(a, "<SaleProps><Prop Name=\"颜色\" Value=\"红\" /></SaleProps>"));
            // null and the empty string count as equal.
            Assert.True(Prop.Equals(null, ""));
        }

        [Fact]
        public void MalformedXmlThrows()
        {
            // Unterminated XML is not swallowed: the XmlException reaches the caller.
            Assert.Throws<System.Xml.XmlException>(() => Prop.ParseXml("<SaleProps><Prop Name=\"颜色\""));
        }
    }
}
