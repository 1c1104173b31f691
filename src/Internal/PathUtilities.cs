namespace NationalInstruments.VeriStand.Internal {
    using System.IO;

    public static class PathUtilities {

        /// <summary>
        /// Path.Combine, with the backslashes of <paramref name="relativePath"/> turned into this
        /// platform's directory separator.
        /// </summary>
        public static string Combine(string basePath, string relativePath) {
            return Path.Combine(basePath, relativePath.Replace('\\', Path.DirectorySeparatorChar));
        }
    }
}
