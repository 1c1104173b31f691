namespace NationalInstruments.VeriStand.DaqDeviceDescription {
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class RoutesRoute {
        
        private RoutesRouteTerminal[] terminalField;
        
        private string signalnameField;
        
        private string directionField;
        
        [System.Xml.Serialization.XmlElementAttribute("Terminal")]
        public RoutesRouteTerminal[] Terminal {
            get {
                return this.terminalField;
            }
            set {
                this.terminalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string signalname {
            get {
                return this.signalnameField;
            }
            set {
                this.signalnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string direction {
            get {
                return this.directionField;
            }
            set {
                this.directionField = value;
            }
        }
    }
}
