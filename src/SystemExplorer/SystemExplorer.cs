namespace NationalInstruments.VeriStand.SystemExplorer {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SystemExplorer {

        private const string SchemaUri = "pack://application:,,,/NationalInstruments.VeriStand.XMLReader;component/SystemExplorer.xsd";

        private static Internal.XMLSerializerUtils<SystemExplorer> _xmlSerializer = new Internal.XMLSerializerUtils<SystemExplorer>();

        public bool SerializeTo(
                string filepath, 
                out string error) {
            return _xmlSerializer.SerializeTo(
                    filepath, 
                    this, 
                    out error);        
        }

        public bool DeserializeFrom(string filepath, out SystemExplorer result, out string error) {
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
        public bool DeserializeFrom(string filepath, string schemapath, out SystemExplorer result, out string error) {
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Page", IsNullable=false)]
        public SystemExplorerPage[] Pages;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="noNamespaceSchemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string noNamespaceSchemaLocation = "System Explorer.xsd";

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
    public class SystemExplorerPage {
        
        public LocString Name;
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool DisallowRenaming;
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool DeleteProtection;
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AllowMultiSelection;
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ExcludeFromAlphabeticalOrder;
        
        [System.ComponentModel.DefaultValueAttribute(SystemExplorerPageCopy.Disabled)]
        public SystemExplorerPageCopy Copy;
        
        [System.ComponentModel.DefaultValueAttribute(SystemExplorerPagePaste.Dialog)]
        public SystemExplorerPagePaste Paste;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ParentGUID", IsNullable=false)]
        public string[] ParentGUIDs;

        public string GUID;
        
        public Path Glyph;
        
        public Path InactiveGlyph;
        
        public Path BrokenGlyph;
        
        public Path Item2Launch;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MenuItem", IsNullable=false)]
        public SystemExplorerPageMenuItem[] RunTimeMenu;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Button", IsNullable=false)]
        public SystemExplorerPageButton[] ButtonList;
        
        public Path ActionVIOnDelete;
        
        public Path ActionVIOnLoad;
        
        public Path ActionVIOnSystemShutdown;
        
        public Path ActionVIOnSave;
        
        public Path ActionVIOnDownload;
        
        public Path ActionVIOnPaste;
        
        public Path ActionVIOnTargetTypeChange;
        
        public Path ActionVIOnDeleteRequest;
        
        public Path ActionVIOnCompile;
        
        public SystemExplorerPageHelp Help;
        
        public string AdditionalInformation;

        public SystemExplorerPage() {
            this.DisallowRenaming = false;
            this.DeleteProtection = false;
            this.AllowMultiSelection = false;
            this.ExcludeFromAlphabeticalOrder = false;
            this.Copy = SystemExplorerPageCopy.Disabled;
            this.Paste = SystemExplorerPagePaste.Dialog;
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    public class SystemExplorerPageMenuItem {
        
        public string GUID;
        
        public SystemExplorerPageMenuItemType Type;
        
        [System.ComponentModel.DefaultValueAttribute(SystemExplorerPageMenuItemExecution.modal)]
        public SystemExplorerPageMenuItemExecution Execution;
        
        [System.ComponentModel.DefaultValueAttribute(SystemExplorerPageMenuItemPosition.centered)]
        public SystemExplorerPageMenuItemPosition Position;
        
        [System.ComponentModel.DefaultValueAttribute(SystemExplorerPageMenuItemBehavior.OpenFrontPanel)]
        public SystemExplorerPageMenuItemBehavior Behavior;
        
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int MinNrOfChilds;
        
        public LocString Name;
        
        public Path Item2Launch;
        
        public Dependency Dependency;
        
        public Path CustomPopulation;
        
        [System.ComponentModel.DefaultValueAttribute(10000)]
        public int Order;

        public SystemExplorerPageMenuItem() {
            this.Execution = SystemExplorerPageMenuItemExecution.modal;
            this.Position = SystemExplorerPageMenuItemPosition.centered;
            this.Behavior = SystemExplorerPageMenuItemBehavior.OpenFrontPanel;
            this.MinNrOfChilds = 0;
            this.Order = 10000;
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
    public enum SystemExplorerPageCopy {
        
        Disabled,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum SystemExplorerPagePaste {
        
        Dialog,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SystemExplorerPageButton : Internal.OpenContentElement {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SystemExplorerPageHelp : Internal.OpenContentElement {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SystemExplorerPageMenuItemType : Internal.OpenContentElement {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum SystemExplorerPageMenuItemExecution {
        
        modal,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum SystemExplorerPageMenuItemPosition {
        
        centered,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum SystemExplorerPageMenuItemBehavior {
        
        OpenFrontPanel,
    }
}
