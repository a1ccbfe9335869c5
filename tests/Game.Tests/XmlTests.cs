using System.Xml;
using Framework;
using Xunit;

namespace Game.Tests
{
    public class XmlTests
    {
        [Fact]
        public void ParsesSmallDocument()
        {
            XML xml = new XML("<?xml version=\"1.0\"?>\n<!-- maps -->\n<maps ver='2'>\n  <map id=\"1\" name=\"town\"/>\n  <map id=\"2\">a &amp; b</map>\n</maps>");
            Assert.Equal("maps", xml.element.Tag);
            Assert.Equal("2", xml.element.Attribute("ver"));
            Assert.Equal(2, xml.element.Children.Count);
            Assert.Equal("town", xml.element.SearchForChildByTag("map").Attribute("name"));
            Assert.Equal("a & b", xml.element.SearchForTextOfTag("map"));
            Assert.Throws<XmlException>(() => new XML("<a><b></a>"));
        }
    }
}
