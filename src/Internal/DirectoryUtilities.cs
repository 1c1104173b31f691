namespace NationalInstruments.VeriStand.Internal {
    using System;
    using System.IO;

    /// <summary>
    /// The two roots that every definition lookup starts from. A host program (or a test) may point
    /// them at another folder before the first lookup.
    /// </summary>
    public static class DirectoryUtilities {

        private static string _commonApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

        private static string _commonDocuments = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);

        public static string CommonApplicationData {
            get {
                return _commonApplicationData;
            }
            set {
                _commonApplicationData = value;
            }
        }

        public static string CommmonDocuments {
            get {
                return _commonDocuments;
            }
            set {
                _commonDocuments = value;
            }
        }

        /// <summary>
        /// The folder of the DAQ device description files.
        /// </summary>
        public static string DAQDeviceDescriptions {
            get {
                return PathUtilities.Combine(CommonApplicationData, @"System Explorer\DAQmx\DescriptionFiles");
            }
        }

        /// <summary>
        /// The paths of the files in <paramref name="folder"/> (and, if <paramref name="recursive"/>,
        /// its subfolders) that match <paramref name="pattern"/>, in ordinal order of their paths.
        /// </summary>
        public static string[] SearchFilesByPattern(string folder, string pattern, bool recursive) {
            string[] files = Directory.GetFiles(folder, pattern, recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
            Array.Sort(files, StringComparer.Ordinal);
            return files;
        }
    }
}
