namespace NationalInstruments.VeriStand.Internal {
    using System.Xml;

    /// <summary>
    /// Base of the definition types whose content the classes do not name: it keeps an element's
    /// text, child elements and attributes, so a file read and written back loses nothing.
    /// </summary>
    [System.SerializableAttribute()]
    public class OpenContentElement {

        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text;

        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public XmlElement[] Any;

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public XmlAttribute[] AnyAttr;

        /// <summary>
        /// The element's text.
        /// </summary>
        public override string ToString() {
            return this.Text == null ? string.Empty : string.Concat(this.Text);
        }
    }
}
