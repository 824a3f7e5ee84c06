/*
 * Tests for the suppress-content tab, which rewrites a master XML document in place and renames
 * the .cab files under its folder.
 */
using System.IO;
using System.Linq;
using System.Xml;
using RevitDeploymentUtility.Properties;
using Xunit;

namespace RevitDeploymentUtility.Tests
{
    public class SuppressContentTests
    {
        [Fact]
        public void RemovesTheUrlAndRenamesEveryCab()
        {
            string folder = Ui.NewFolder();
            string master = Path.Combine(folder, "master.xml");
            // URL sits between two elements that must survive in their order.
            File.WriteAllText(master, "<Deployment><Name>Site</Name><URL>http://host/x</URL><Path>share</Path></Deployment>");
            File.WriteAllText(Path.Combine(folder, "Disk1.cab"), "");
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            // One cab sits in the document's folder and one in a subfolder, to check that the
            // rename reaches subfolders.
            File.WriteAllText(Path.Combine(folder, "sub", "Disk2.cab"), "");

            Assert.Equal(Resources.MasterDocComplete, Ui.Execute("tabSuppressContent", "ffeMasterDocument", master));

            XmlDocument doc = new XmlDocument();
            doc.Load(master);
            Assert.Equal(new[] { "Name", "Path" }, doc.DocumentElement.ChildNodes.Cast<XmlNode>().Select(n => n.Name));
            // Each cab gains .0 before its extension, so Disk1.cab becomes Disk1.0.cab and no
            // original name remains.
            Assert.Equal(new[] { Path.Combine(folder, "Disk1.0.cab"), Path.Combine(folder, "sub", "Disk2.0.cab") },
              Directory.GetFiles(folder, "*.cab", SearchOption.AllDirectories));
        }

        [Fact]
        public void ReportsAMissingDocumentAndOneThatIsNotXml()
        {
            string folder = Ui.NewFolder();
            string master = Path.Combine(folder, "master.xml");
            File.WriteAllText(Path.Combine(folder, "Disk1.cab"), "");

            Assert.Equal(Resources.MasterDocInvalid, Ui.Execute("tabSuppressContent", "ffeMasterDocument", master));
            // With no document, the cab must be left as it was.
            Assert.True(File.Exists(Path.Combine(folder, "Disk1.cab")));

            File.WriteAllText(master, "not xml");
            // Dropping {0} leaves the fixed text that the load-failure message must begin with.
            Assert.StartsWith(Resources.MasterDocLoadFailed.Replace("{0}", ""), Ui.Execute("tabSuppressContent", "ffeMasterDocument", master));
        }
    }
}
