namespace NationalInstruments.VeriStand.EnvironmentSettings {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class EnvironmentSettings {

        private const string SchemaUri = "pack://application:,,,/NationalInstruments.VeriStand.XMLReader;component/EnvironmentSettings.xsd";

        private static Internal.XMLSerializerUtils<EnvironmentSettings> _xmlSerializer = new Internal.XMLSerializerUtils<EnvironmentSettings>();

        public bool SerializeTo(
                string filepath, 
                out string error) {
            return _xmlSerializer.SerializeTo(
                    filepath, 
                    this, 
                    out error);        
        }

        public bool DeserializeFrom(string filepath, out EnvironmentSettings result, out string error) {
            bool temp;
            return _xmlSerializer.DeserializeFrom(
                    filepath, 
                    SchemaUri, 
                    "XSDVersion", 
                    new Internal.XMLVersionInfo[0], 
                    new string[0], 
                    out temp, 
                    out result, 
                    out error);
        }

        [System.Obsolete("Parameter schemapath is no longer used.")]
        public bool DeserializeFrom(string filepath, string schemapath, out EnvironmentSettings result, out string error) {
            bool temp;
            return _xmlSerializer.DeserializeFrom(
                    filepath, 
                    schemapath, 
                    "XSDVersion", 
                    new Internal.XMLVersionInfo[0], 
                    new string[0], 
                    out temp, 
                    out result, 
                    out error);
        }

        public VersionType XSDVersion;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", IsNullable=false)]
        public EnvironmentSettingsItem[] Items;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="noNamespaceSchemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string noNamespaceSchemaLocation = "EnvironmentSettings.xsd";
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VersionType {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint Major;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint Minor;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint Fix;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint Build;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class EnvironmentSettingsItem : Internal.OpenContentElement {
    }
}
