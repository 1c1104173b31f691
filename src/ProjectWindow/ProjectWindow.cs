namespace NationalInstruments.VeriStand.ProjectWindow {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ProjectWindow {

        private const string SchemaUri = "pack://application:,,,/NationalInstruments.VeriStand.XMLReader;component/ProjectWindow.xsd";

        private static Internal.XMLSerializerUtils<ProjectWindow> _xmlSerializer = new Internal.XMLSerializerUtils<ProjectWindow>();

        public bool SerializeTo(
                string filepath, 
                out string error) {
            return _xmlSerializer.SerializeTo(
                    filepath, 
                    this, 
                    out error);        
        }

        public bool DeserializeFrom(string filepath, out ProjectWindow result, out string error) {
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
        public bool DeserializeFrom(string filepath, string schemapath, out ProjectWindow result, out string error) {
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
        public ProjectWindowItem[] Items;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="noNamespaceSchemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string noNamespaceSchemaLocation = "Project window.xsd";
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
        
        [System.ComponentModel.DefaultValueAttribute(DependencyBehavior.Static)]
        public DependencyBehavior Behavior;

        public Dependency() {
            this.Behavior = DependencyBehavior.Static;
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    public class ProjectWindowItem {
        
        public LocString Name;
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool DisallowRenaming;
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool DeleteProtection;
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AllowMultiSelection;
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ExcludeFromAlphabeticalOrder;
        
        [System.ComponentModel.DefaultValueAttribute(ProjectWindowItemCopy.Disabled)]
        public ProjectWindowItemCopy Copy;
        
        [System.ComponentModel.DefaultValueAttribute(ProjectWindowItemPaste.Create)]
        public ProjectWindowItemPaste Paste;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ParentGUID", IsNullable=false)]
        public string[] ParentGUIDs;
        
        public string GUID;
        
        public Path Glyph;
        
        public Path InactiveGlyph;
        
        public Path BrokenGlyph;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MenuItem", IsNullable=false)]
        public ProjectWindowItemMenuItem[] RunTimeMenu;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Button", IsNullable=false)]
        public ProjectWindowItemButton[] ButtonList;
        
        public Path ActionVIOnDelete;
        
        public Path ActionVIOnLoad;
        
        public Path ActionVIOnSystemShutdown;
        
        public Path ActionVIOnSave;
        
        public Path ActionVIOnPaste;
        
        public Path ActionVIOnDoubleClick;
        
        public Path ActionVIOnRename;
        
        public ProjectWindowItemHelp Help;
        
        public string AdditionalInformation;

        public ProjectWindowItem() {
            this.DisallowRenaming = false;
            this.DeleteProtection = false;
            this.AllowMultiSelection = false;
            this.ExcludeFromAlphabeticalOrder = false;
            this.Copy = ProjectWindowItemCopy.Disabled;
            this.Paste = ProjectWindowItemPaste.Create;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LocString : Internal.OpenContentElement {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Path : Internal.OpenContentElement {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DependencyType : Internal.OpenContentElement {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    public enum DependencyBehavior {
        
        Static,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum ProjectWindowItemCopy {
        
        Disabled,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum ProjectWindowItemPaste {
        
        Create,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ProjectWindowItemMenuItem : Internal.OpenContentElement {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ProjectWindowItemButton : Internal.OpenContentElement {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ProjectWindowItemHelp : Internal.OpenContentElement {
    }
}
