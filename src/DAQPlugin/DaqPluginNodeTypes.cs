namespace NationalInstruments.VeriStand.DAQPlugin {
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Enumerations {
        
        [System.Xml.Serialization.XmlElementAttribute("Enum")]
        public Enum[] Enum;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Default;
        
        public int DefaultValue
        {
            get {
                foreach (var e in this.Enum)
                {
                    if (e.Name == this.Default)
                    {
                        return e.Value;
                    }
                }
                return 0;
            }
        }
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
    public class Value {
        
        public ValueDataType DataType;
        
        public Enumerations Enumerations;
        
        public ValueDouble Double;
        
        public ValueU64 U64;
        
        public ValueU32 U32;
        
        public ValueU16 U16;
        
        public ValueI64 I64;
        
        public ValueI32 I32;
        
        public ValueI16 I16;
        
        public ValueBoolean Boolean;
        
        public ValueString String;
        
        public ValueArray Array;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Node {

        public string GUID;

        [System.Xml.Serialization.XmlArrayItemAttribute("Elem", IsNullable=false)]
        public double[] InitialValue;
        
        public NodeUnits Units;
        
        public Settings Properties;
    }
}
