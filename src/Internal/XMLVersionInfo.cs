namespace NationalInstruments.VeriStand.Internal {

    /// <summary>
    /// A four-part version of an XML definition file's schema (its XSDVersion node).
    /// </summary>
    public class XMLVersionInfo {

        public uint Major;

        public uint Minor;

        public uint Fix;

        public uint Build;

        public XMLVersionInfo(uint major, uint minor, uint fix, uint build) {
            this.Major = major;
            this.Minor = minor;
            this.Fix = fix;
            this.Build = build;
        }

        /// <summary>
        /// Orders by Major, then Minor, then Fix, then Build.
        /// </summary>
        public int CompareTo(XMLVersionInfo other) {
            int result = this.Major.CompareTo(other.Major);
            if (result == 0) {
                result = this.Minor.CompareTo(other.Minor);
            }
            if (result == 0) {
                result = this.Fix.CompareTo(other.Fix);
            }
            if (result == 0) {
                result = this.Build.CompareTo(other.Build);
            }
            return result;
        }
    }
}
