/*
 * Tests reading and writing of the four definition file types, each run inside a fresh TestFolder
 * whose two roots the library uses. The first test plants a stylesheet under the app-data root and
 * checks that reading a file marked as version 2009 applies it, writes the changed content back to
 * the same path, and leaves a file that reads again as 2010. The second test checks that an
 * invalid file and a missing file both give false, a null result and an error naming the path. The
 * theory reads and writes each kind twice and checks that an extra element survives both passes.
 */
using System.IO;
using NationalInstruments.VeriStand.CustomDevice;
using EnvironmentSettingsFile = NationalInstruments.VeriStand.EnvironmentSettings.EnvironmentSettings;
using ProjectWindowFile = NationalInstruments.VeriStand.ProjectWindow.ProjectWindow;
using SystemExplorerFile = NationalInstruments.VeriStand.SystemExplorer.SystemExplorer;
using Xunit;

namespace XMLReader.Tests
{
    public class SerializerTests
    {
        /// <summary>
        /// Template that copies every attribute and node unchanged, so a stylesheet built on it
        /// only changes what its other templates match.
        /// </summary>
        private const string Identity = "<xsl:template match=\"@*|node()\"><xsl:copy><xsl:apply-templates select=\"@*|node()\"/></xsl:copy></xsl:template>";

        [Fact]
        public void OldCustomDeviceIsMutatedReadAndWrittenBack()
        {
            using (var folder = new TestFolder())
            {
                // Together with Identity, this stylesheet turns each DeviceGUID element into a
                // MainPageGUID element with the same text and copies everything else.
                folder.Write(folder.AppData, "Custom Devices Mutation/XSL/MutateCDTo2010.xsl",
                    "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\">" + Identity
                    + "<xsl:template match=\"DeviceGUID\"><MainPageGUID><xsl:value-of select=\".\"/></MainPageGUID></xsl:template></xsl:stylesheet>");
                // The file declares Major 2009 and holds DeviceGUID rather than MainPageGUID, so
                // reading it must pass through the stylesheet above.
                string path = folder.Write(folder.Documents, "Custom Device Old.xml",
                    "<CustomDevice><XSDVersion Major=\"2009\" Minor=\"1\" Fix=\"0\" Build=\"0\"/><MaxOccurrence>2</MaxOccurrence><DeviceGUID>M</DeviceGUID></CustomDevice>");

                CustomDevice device;
                string error;
                Assert.True(new CustomDevice().DeserializeFrom(path, out device, out error), error);
                Assert.Equal("M", device.MainPageGUID);

                // The assertions below read the original path, not a copy, so DeserializeFrom is
                // expected to rewrite the source file with the changed content and the new
                // version.
                string written = File.ReadAllText(path);
                Assert.Contains("<MainPageGUID>M</MainPageGUID>", written);
                Assert.Contains("Major=\"2010\"", written);
                // Reading the rewritten file a second time shows the written output is itself
                // accepted and carries the 2010 version.
                Assert.True(new CustomDevice().DeserializeFrom(path, out device, out error), error);
                Assert.Equal(2010u, device.XSDVersion.Major);
            }
        }

        [Fact]
        public void InvalidOrMissingFileGivesFalseAndError()
        {
            using (var folder = new TestFolder())
            {
                // MaxOccurrence is required.
                string invalid = folder.Write(folder.Documents, "Custom Device Bad.xml",
                    "<CustomDevice><MainPageGUID>M</MainPageGUID></CustomDevice>");
                // This path is never written, so the file does not exist.
                string missing = Path.Combine(folder.Documents, "Custom Device None.xml");

                foreach (string path in new[] { invalid, missing })
                {
                    CustomDevice device;
                    string error;
                    Assert.False(new CustomDevice().DeserializeFrom(path, out device, out error));
                    Assert.Null(device);
                    // In both cases the error text must include the full path of the file that
                    // failed.
                    Assert.Contains(path, error);
                }
            }
        }

        /// <summary>
        /// An element with an attribute, text and a child, which each theory case places inside a
        /// known element to check that unrecognised content is carried through.
        /// </summary>
        private const string Kept = "<Kept a=\"1\">text<b /></Kept>";

        [Theory]
        [InlineData("CustomDevice", "<CustomDevice><XSDVersion Major=\"2010\" Minor=\"0\" Fix=\"0\" Build=\"0\"/><AddMenu><eng>A</eng>" + Kept + "</AddMenu><MaxOccurrence>1</MaxOccurrence></CustomDevice>")]
        [InlineData("SystemExplorer", "<SystemExplorer><Pages><Page><GUID>G</GUID><Help>" + Kept + "</Help></Page></Pages></SystemExplorer>")]
        [InlineData("ProjectWindow", "<ProjectWindow Version=\"1\"><Items><Item><Name>" + Kept + "</Name></Item></Items></ProjectWindow>")]
        [InlineData("EnvironmentSettings", "<EnvironmentSettings><Items><Item>" + Kept + "</Item></Items></EnvironmentSettings>")]
        public void RoundTripKeepsOpenContent(string kind, string xml)
        {
            using (var folder = new TestFolder())
            {
                string path = folder.Write(folder.Documents, kind + ".xml", xml);
                string copy = Path.Combine(folder.Documents, kind + " copy.xml");
                string error;
                // The second pass reads the copy written by the first, so output from SerializeTo
                // must itself read back cleanly; for example, "CustomDevice copy.xml" is read and
                // then written as "CustomDevice copy.xml.xml".
                for (int pass = 0; pass < 2; pass++)
                {
                    Assert.True(RoundTrip(kind, path, copy, out error), error);
                    Assert.Contains(Kept, File.ReadAllText(copy));
                    path = copy;
                    copy = copy + ".xml";
                }
            }
        }

        /// <summary>
        /// Dispatches on kind to the matching type; because of &amp;&amp;, SerializeTo runs only
        /// when reading succeeded, and error holds the message from whichever call ran last.
        /// </summary>
        private static bool RoundTrip(string kind, string from, string to, out string error)
        {
            switch (kind)
            {
                case "CustomDevice":
                    CustomDevice device;
                    return new CustomDevice().DeserializeFrom(from, out device, out error) && device.SerializeTo(to, out error);
                case "SystemExplorer":
                    SystemExplorerFile explorer;
                    return new SystemExplorerFile().DeserializeFrom(from, out explorer, out error) && explorer.SerializeTo(to, out error);
                case "ProjectWindow":
                    ProjectWindowFile window;
                    return new ProjectWindowFile().DeserializeFrom(from, out window, out error) && window.SerializeTo(to, out error);
                // Covers "EnvironmentSettings" and any other kind string.
                default:
                    EnvironmentSettingsFile settings;
                    return new EnvironmentSettingsFile().DeserializeFrom(from, out settings, out error) && settings.SerializeTo(to, out error);
            }
        }
    }
}
