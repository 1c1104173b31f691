/*
 * Fills both roots with definition files from several folders before first touching
 * XMLCache.theInstance, so the process-wide cache builds from them on its first scan. The tests
 * share that instance through the class fixture. They check that each dictionary is filled from
 * its folder and that a duplicate main page keeps the first version while pages from both files
 * are kept. They also check that a file failing validation is left out and that
 * ReloadCustomDeviceCache picks up a file added after the first scan.
 */
using System;
using NationalInstruments.VeriStand.XMLReader;
using Xunit;

namespace XMLReader.Tests
{
    /// <summary>
    /// Writes the definition files before the process-wide XMLCache is first built, since custom
    /// steps have no reload method.
    /// </summary>
    public sealed class XMLCacheFolder : IDisposable
    {
        public readonly TestFolder Folder = new TestFolder();

        public XMLCacheFolder()
        {
            Folder.Write(Folder.AppData, "System Explorer/System Explorer Definition Files/Sub/System Explorer Pages.xml",
                "<SystemExplorer><Pages><Page><GUID>SE1</GUID></Page></Pages></SystemExplorer>");
            // A and B share the main page CD1 but differ in version and pages; a test expects CD1
            // to keep "first" while both P1 and P2 are registered.
            Folder.Write(Folder.Documents, "Custom Devices/A/Custom Device A.xml", TestFolder.CustomDevice("CD1", "first", "P1"));
            Folder.Write(Folder.Documents, "Custom Devices/B/Custom Device B.xml", TestFolder.CustomDevice("CD1", "second", "P2"));
            // No MaxOccurrence: fails validation.
            Folder.Write(Folder.Documents, "Custom Devices/C/Custom Device C.xml",
                "<CustomDevice><XSDVersion Major=\"2010\" Minor=\"0\" Fix=\"0\" Build=\"0\"/><MainPageGUID>BAD</MainPageGUID></CustomDevice>");
            // Per the tests, module and custom step files land in CustomDevices and CustomSteps
            // under their main page GUIDs, with their pages in the matching page dictionaries.
            Folder.Write(Folder.Documents, "SLSC Plugins/Modules/M/SLSC Module M.xml", TestFolder.CustomDevice("MOD1", "1", "MP1"));
            Folder.Write(Folder.Documents, "Timing and Sync/T/Timing and Sync T.xml", TestFolder.CustomDevice("TS1", "1", "TP1"));
            Folder.Write(Folder.Documents, "Custom Steps/S/Custom Step S.xml", TestFolder.CustomDevice("CS1", "1", "SP1"));
            // Reading theInstance here forces the cache to build while the files above exist and
            // the fixture's roots are in effect.
            Assert.NotNull(XMLCache.theInstance);
        }

        public void Dispose()
        {
            Folder.Dispose();
        }
    }

    public class XMLCacheTests : IClassFixture<XMLCacheFolder>
    {
        private readonly TestFolder _folder;

        /// <summary>
        /// xUnit builds a new test class object for each test, so this resets the static roots to
        /// the fixture folder in case another class's TestFolder changed them.
        /// </summary>
        public XMLCacheTests(XMLCacheFolder fixture)
        {
            _folder = fixture.Folder;
            _folder.UseRoots();
        }

        [Fact]
        public void FirstScanFillsEveryDictionaryFromItsFolders()
        {
            XMLCache cache = XMLCache.theInstance;
            Assert.True(cache.SystemExplorerPages.ContainsKey("SE1"));
            Assert.True(cache.CustomDevices.ContainsKey("CD1"));
            Assert.True(cache.CustomDevices.ContainsKey("MOD1"));
            Assert.True(cache.CustomDevicePages.ContainsKey("MP1"));
            Assert.True(cache.TimingAndSync.ContainsKey("TS1"));
            Assert.True(cache.TimingSyncPages.ContainsKey("TP1"));
            Assert.True(cache.CustomSteps.ContainsKey("CS1"));
            Assert.True(cache.CustomStepPages.ContainsKey("SP1"));
        }

        [Fact]
        public void FirstDuplicateWinsWhilePagesMergeAndInvalidFilesAreSkipped()
        {
            XMLCache cache = XMLCache.theInstance;
            Assert.Equal("first", cache.CustomDevices["CD1"].Version);
            Assert.True(cache.CustomDevicePages.ContainsKey("P1"));
            Assert.True(cache.CustomDevicePages.ContainsKey("P2"));
            Assert.False(cache.CustomDevices.ContainsKey("BAD"));
        }

        [Fact]
        public void ReloadPicksUpAFileAddedAfterTheFirstScan()
        {
            // The module is written after the first scan, so the cache still lacks it until
            // ReloadCustomDeviceCache rescans the folders.
            _folder.Write(_folder.Documents, "SLSC Plugins/Modules/N/SLSC Module N.xml", TestFolder.CustomDevice("MOD2", "1", "MP2"));
            XMLCache cache = XMLCache.theInstance;
            Assert.False(cache.CustomDevices.ContainsKey("MOD2"));

            cache.ReloadCustomDeviceCache();
            Assert.True(cache.CustomDevices.ContainsKey("MOD2"));
            Assert.True(cache.CustomDevicePages.ContainsKey("MP2"));
            // CD1 must survive the reload, so the rescan rebuilds the whole device set rather than
            // keeping only the new files.
            Assert.True(cache.CustomDevices.ContainsKey("CD1"));
        }
    }
}
