/*
 * Tests for the ini-to-XML merge tab and for IniFile itself. Each merge test writes an ini file
 * and an original XML side by side in a fresh folder, runs the merge into out.xml, and checks both
 * the returned message and the resulting document.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using RevitDeploymentUtility.Properties;
using Xunit;

namespace RevitDeploymentUtility.Tests
{
    public class IniFileXmlTests
    {
        /// <summary>
        /// Two File entries: other.ini must come through untouched, and custom.ini's Library value
        /// must be replaced by the ini value.
        /// </summary>
        const string Original =
          "<IniFiles><File Name='other.ini'><Section Name='Paths'><Data Key='Library'><![CDATA[D:\\Other]]></Data></Section></File>" +
          "<File Name='custom.ini'><Section Name='Paths'><Data Key='Library'><![CDATA[D:\\Old]]></Data></Section></File></IniFiles>";

        static string Build(string folder, string ini, string original)
        {
            return Ui.Execute("tabIniFile",
              "ffeRevitIni", ini, "ffeOldIniFileXML", original, "ffeNewIniFileXML", Path.Combine(folder, "out.xml"));
        }

        [Fact]
        public void MergesEveryIniKeyIntoACopyOfTheOriginal()
        {
            string folder = Ui.NewFolder();
            string ini = Path.Combine(folder, "custom.ini");
            string original = Path.Combine(folder, "original.xml");
            // Template holds < and &, which can only be stored as-is inside a CDATA section;
            // Graphics is a section absent from the original.
            File.WriteAllText(ini, "[Paths]\r\nLibrary=C:\\Lib\r\nTemplate=<a&b>\r\n[Graphics]\r\nColors=256\r\n");
            File.WriteAllText(original, Original);

            Assert.Equal(Resources.IniFileComplete, Build(folder, ini, original));

            // The original is only read, never written; the merge goes to out.xml.
            Assert.Equal(Original, File.ReadAllText(original));
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(folder, "out.xml"));
            Assert.Equal("D:\\Other", doc.SelectSingleNode("//File[@Name='other.ini']//Data").InnerText);
            XmlNode file = doc.SelectSingleNode("//File[@Name='custom.ini']");
            // Sections follow the ini file's order, with Paths reused and Graphics appended.
            Assert.Equal(new[] { "Paths", "Graphics" },
              file.SelectNodes("Section/@Name").Cast<XmlNode>().Select(n => n.Value));
            Assert.Equal(new[] { "C:\\Lib", "<a&b>" },
              file.SelectNodes("Section[@Name='Paths']/Data").Cast<XmlNode>().Select(n => n.InnerText));
            Assert.IsType<XmlCDataSection>(file.SelectSingleNode("Section[@Name='Paths']/Data[@Key='Template']").FirstChild);
            Assert.Equal("256", file.SelectSingleNode("Section[@Name='Graphics']/Data[@Key='Colors']").InnerText);
        }

        [Fact]
        public void ReplacesKeysWhoseFileSectionOrKeyNameHoldsQuotes()
        {
            string folder = Ui.NewFolder();
            string ini = Path.Combine(folder, "it's.ini");
            string original = Path.Combine(folder, "original.xml");
            // Apostrophes and double quotes appear in the file, section and key names; the second
            // key is new.
            File.WriteAllText(ini, "[Tom's]\r\nUser's Path=C:\\Lib\r\nThe \"Old\" User's=1\r\n");
            File.WriteAllText(original, "<IniFiles><File Name=\"it's.ini\"><Section Name=\"Tom's\"><Data Key=\"User's Path\">D:\\Old</Data></Section></File></IniFiles>");

            Assert.Equal(Resources.IniFileComplete, Build(folder, ini, original));

            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(folder, "out.xml"));
            // Exactly two Data elements mean User's Path was replaced in place, not added beside
            // D:\Old.
            Assert.Equal(new[] { "C:\\Lib", "1" },
              doc.SelectNodes("//Data").Cast<XmlNode>().Select(n => n.InnerText));
        }

        [Fact]
        public void ReportsAMissingIniAndAnOriginalThatIsNotXml()
        {
            string folder = Ui.NewFolder();
            string ini = Path.Combine(folder, "custom.ini");
            string original = Path.Combine(folder, "original.xml");
            File.WriteAllText(original, Original);

            Assert.Equal(Resources.InvalidIni, Build(folder, ini, original));
            // A missing ini must fail before anything is written.
            Assert.False(File.Exists(Path.Combine(folder, "out.xml")));

            File.WriteAllText(ini, "[Paths]\r\nLibrary=C:\\Lib\r\n");
            File.WriteAllText(original, "not xml");
            // Dropping the {0} placeholder leaves the fixed text, and the message must begin with
            // it.
            Assert.StartsWith(Resources.IniFileLoadFailed.Replace("{0}", ""), Build(folder, ini, original));
        }

        [Fact]
        public void ReadsSectionsKeysAndValuesSkippingCommentsInUtf16()
        {
            string ini = Path.Combine(Ui.NewFolder(), "custom.ini");
            // Written as UTF-16 with a byte order mark. It holds a leading comment, a blank line,
            // padded brackets and key, a commented-out key, a value holding = and a section with
            // no keys.
            File.WriteAllText(ini, "; comment\r\n\r\n  [ Paths ]  \r\n Library = C:\\Lib \r\n;Skipped=1\r\nUrl=a=b\r\n[Empty]\r\n", Encoding.Unicode);

            IniFile reader = new IniFile(ini);

            Assert.Equal(new[] { "Paths", "Empty" }, reader.getSections());
            Assert.Equal(new[] { "Library", "Url" }, reader.getSectionKeys("Paths"));
            // A section with no keys is still listed and returns an empty array.
            Assert.Empty(reader.getSectionKeys("Empty"));
            Assert.Equal("C:\\Lib", reader.getString("Paths", "Library"));
            Assert.Equal("a=b", reader.getString("Paths", "Url"));
        }
    }
}
