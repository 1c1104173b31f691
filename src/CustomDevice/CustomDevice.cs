namespace NationalInstruments.VeriStand.CustomDevice {
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Linq;
    using System.Xml;
    using System.IO;
    using System.ComponentModel;
    using NationalInstruments.VeriStand.Internal;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class CustomDevice {
        
        /// <summary>
        /// The URI pointing to the XML schema that this class is based upon
        /// </summary>
        private const string SchemaUri = "pack://application:,,,/NationalInstruments.VeriStand.XMLReader;component/CustomDevice.xsd";
        
        /// <summary>
        /// The version of this schema
        /// </summary>
        public NationalInstruments.VeriStand.CustomDevice.VersionType XSDVersion;
        
        public LocString AddMenu;
        
        public Dependency Dependency;
        
        public string Version;
        
        public CustomDeviceType Type;
        
        public int MaxOccurrence;
        
        public string MainPageGUID;
        
        public CustomDeviceTimingSource TimingSource;
        
        public CustomDeviceInitializationVI InitializationVI;
        
        public CustomDeviceCustomDeviceVI CustomDeviceVI;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Dependency", IsNullable=false)]
        public CustomDeviceDependency[] Dependencies;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Page", IsNullable=false)]
        public CustomDevicePage[] Pages;
        
        public System.Xml.XmlElement CustomXML;
        
        public bool SerializeTo(string filepath, out string error) {
            return _xmlSerializer.SerializeTo(filepath, this, out error);
        }
        
        /// <summary>
        /// Read the contained filepath and deserialize it into a <see cref="T:NationalInstruments.VeriStand.CustomDevice.CustomDevice"/> object.
        /// </summary>
        /// <returns>If deserialization was successful</returns>
        public bool DeserializeFrom(string filepath, out CustomDevice result, out string error) {
            return this.DeserializeFromInternal(filepath, SchemaUri, out result, out error);
        }
        
        /// <summary>
        /// Read the contained filepath and deserialize it into a <see cref="T:NationalInstruments.VeriStand.CustomDevice.CustomDevice"/> object.
        /// </summary>
        /// <returns>If deserialization was successful</returns>
        [System.Obsolete("Parameter schemapath is no longer used.")]
        public bool DeserializeFrom(string filepath, string schemapath, out CustomDevice result, out string error) {
            return this.DeserializeFromInternal(filepath, schemapath, out result, out error);
        }
        
        /// <summary>
        /// Read the contained filepath and deserialize it into a <see cref="T:NationalInstruments.VeriStand.CustomDevice.CustomDevice"/> object.
        /// </summary>
        /// <returns>If deserialization was successful</returns>
        private bool DeserializeFromInternal(string filepath, string schemapath, out CustomDevice result, out string error) {
            string defaultMutationPath = PathUtilities.Combine(DirectoryUtilities.CommonApplicationData, "Custom Devices Mutation\\XSL");
            //Run our Mutation
            XMLVersionInfo version2010 = new XMLVersionInfo(2010, 0, 0, 0);
            string transformationPath = PathUtilities.Combine(defaultMutationPath, "MutateCDTo2010.xsl");
            bool alteredDueToMutation = false;
            bool retVal = _xmlSerializer.DeserializeFrom(filepath, schemapath, "XSDVersion", new XMLVersionInfo[] {version2010}, new string[] { transformationPath }, out alteredDueToMutation, out result, out error);
            if (retVal) {
                //This node is updated and it needs to serialize to the same file we load from.
                if (alteredDueToMutation) {
                    try {
                        result.XSDVersion = new VersionType();
                        result.XSDVersion.Major = _kshippingversion.Major;
                        result.XSDVersion.Minor = _kshippingversion.Minor;
                        result.XSDVersion.Fix = _kshippingversion.Fix;
                        result.XSDVersion.Build = _kshippingversion.Build;
                        result.SerializeTo(filepath, out error);
                    }
                    catch (Exception e) {
                        error = e.ToString();
                        retVal = false;
                    }
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// Location of the XML Schema that this class is based upon.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="noNamespaceSchemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string noNamespaceSchemaLocation = "Custom Device.xsd";
        
        /// <summary>
        /// constructor that handles setting version to shipped version. 
        /// </summary>
        public CustomDevice() {
            this.XSDVersion = new NationalInstruments.VeriStand.CustomDevice.VersionType();
            this.XSDVersion.Major = _kshippingversion.Major;
            this.XSDVersion.Minor = _kshippingversion.Minor;
            this.XSDVersion.Fix = _kshippingversion.Fix;
            this.XSDVersion.Build = _kshippingversion.Build;
        }
        
        /// <summary>
        /// This static serializer helps us serialize process all mutations specified by the <see cref="F:NationalInstruments.VeriStand.CustomDevice.CustomDevice._kshippingversion"/> field.
        /// </summary>
        private static NationalInstruments.VeriStand.Internal.XMLSerializerUtils<CustomDevice> _xmlSerializer = new NationalInstruments.VeriStand.Internal.XMLSerializerUtils<NationalInstruments.VeriStand.CustomDevice.CustomDevice>();
        
        // _kshippingversion describes the version associated with the XML schema that this
        // class is based upon. It is used as the version in the XML Document when using SerializeTo.
        private static readonly XMLVersionInfo _kshippingversion = new XMLVersionInfo(2010, 0, 0, 0); // Version: 2010.0.0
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
    public class Dependency {
        
        public DependencyType Type;
        
        public string Path;
        
        [System.ComponentModel.DefaultValueAttribute(NationalInstruments.VeriStand.CustomDevice.DependencyBehavior.Static)]
        public DependencyBehavior Behavior;
        
        public Dependency() {
            this.Behavior = NationalInstruments.VeriStand.CustomDevice.DependencyBehavior.Static;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LocString : OpenContentElement {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DependencyType : OpenContentElement {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    public enum DependencyBehavior {
        
        Static,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CustomDeviceType : OpenContentElement {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CustomDeviceTimingSource : OpenContentElement {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CustomDeviceInitializationVI : OpenContentElement {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CustomDeviceCustomDeviceVI : OpenContentElement {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CustomDeviceDependency : OpenContentElement {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CustomDevicePage : OpenContentElement {
        
        public string GUID;
    }
}
