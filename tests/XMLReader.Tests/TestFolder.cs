using System;
using System.IO;
using NationalInstruments.VeriStand.Internal;
using Xunit;

// The library keeps static state (the two roots, the XMLCache singleton, the plugin caches).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XMLReader.Tests
{
    /// <summary>
    /// A temporary folder holding the two roots, which it makes DirectoryUtilities' roots.
    /// </summary>
    public sealed class TestFolder : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "XMLReaderTests-" + Guid.NewGuid().ToString("N"));

        public string AppData { get { return Path.Combine(Root, "appdata"); } }

        public string Documents { get { return Path.Combine(Root, "documents"); } }

        public TestFolder()
        {
            Directory.CreateDirectory(AppData);
            Directory.CreateDirectory(Documents);
            UseRoots();
        }

        public void UseRoots()
        {
            DirectoryUtilities.CommonApplicationData = AppData;
            DirectoryUtilities.CommmonDocuments = Documents;
        }

        /// <summary>Writes a file under a root; the relative path uses '/'.</summary>
        public string Write(string root, string relativePath, string content)
        {
            string path = Path.Combine(root, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
            return path;
        }

        public void Dispose()
        {
            Directory.Delete(Root, true);
        }

        /// <summary>A valid Custom Device file with the given main page and pages.</summary>
        public static string CustomDevice(string mainPageGuid, string version, params string[] pageGuids)
        {
            string pages = "";
            foreach (string guid in pageGuids)
                pages += "<Page><Name><eng>" + guid + "</eng></Name><GUID>" + guid + "</GUID></Page>";
            return "<CustomDevice><XSDVersion Major=\"2010\" Minor=\"0\" Fix=\"0\" Build=\"0\"/><Version>" + version
                + "</Version><MaxOccurrence>1</MaxOccurrence><MainPageGUID>" + mainPageGuid
                + "</MainPageGUID><Pages>" + pages + "</Pages></CustomDevice>";
        }
    }
}
