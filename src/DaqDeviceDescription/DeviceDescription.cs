namespace NationalInstruments.VeriStand.DaqDeviceDescription {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Device {
        
        private static System.Xml.Serialization.XmlSerializer _serializer;
        
        private DeviceAnalog analogField;
        
        private DeviceDigital digitalField;
        
        private DeviceCounter counterField;
        
        private RoutesRoute[] routesField;
        
        private BusType busTypeField;
        
        private ProductCategory productCategoryField;
        
        private string productNameField;
        
        private ulong productIDField;
        
        private bool productIDFieldSpecified;
        
        private bool supportedOnPharlapETSField;
        
        private bool supportedOnPharlapETSFieldSpecified;
        
        private bool supportedOnWin2KField;
        
        private bool supportedOnWin2KFieldSpecified;
        
        private bool supportedOnWinXPField;
        
        private bool supportedOnWinXPFieldSpecified;
        
        private bool supportedOnVistaX86Field;
        
        private bool supportedOnVistaX86FieldSpecified;
        
        private bool supportedOnVistaX64Field;
        
        private bool supportedOnVistaX64FieldSpecified;
        
        private bool digitalTriggerSupportedField;
        
        private bool digitalTriggerSupportedFieldSpecified;
        
        private bool analogTriggerSupportedField;
        
        private bool analogTriggerSupportedFieldSpecified;
        
        private bool referenceClockSyncSupportedField;
        
        private bool referenceClockSyncSupportedFieldSpecified;
        
        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((_serializer == null))
                {
                    _serializer = new System.Xml.Serialization.XmlSerializer(typeof(Device));
                }
                return _serializer;
            }
        }

        public static Device LoadFromFile(string fileName)
        {
            System.IO.FileStream fs = null;
            System.IO.StreamReader reader = null;
            System.IO.StringReader stringReader = null;
            try
            {
                fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                reader = new System.IO.StreamReader(fs, System.Text.Encoding.UTF8);
                string xml = reader.ReadToEnd();
                reader.Close();
                fs.Close();
                using (stringReader = new System.IO.StringReader(xml))
                {
                    return ((Device)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
                }
            }
            finally
            {
                if (fs != null)
                {
                    fs.Dispose();
                }
                if (reader != null)
                {
                    reader.Dispose();
                }
            }
        }
        
        /// <summary>
        /// Convenient method for loading Undefined Device.xml
        /// </summary>
        public static Device GetUndefinedDevice() {
            return Device.LoadFromFile(NationalInstruments.VeriStand.Internal.PathUtilities.Combine(NationalInstruments.VeriStand.Internal.DirectoryUtilities.CommonApplicationData, @"System Explorer\DAQmx\DescriptionFiles\Undefined Device.xml"));
        }

        public DeviceAnalog Analog
        {
            get
            {
                return this.analogField;
            }
            set
            {
                this.analogField = value;
            }
        }
        
        public DeviceDigital Digital
        {
            get
            {
                return this.digitalField;
            }
            set
            {
                this.digitalField = value;
            }
        }
        
        public DeviceCounter Counter
        {
            get
            {
                return this.counterField;
            }
            set
            {
                this.counterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Route", IsNullable=false)]
        public RoutesRoute[] Routes
        {
            get
            {
                return this.routesField;
            }
            set
            {
                this.routesField = value;
            }
        }
        
        public BusType BusType
        {
            get
            {
                return this.busTypeField;
            }
            set
            {
                this.busTypeField = value;
            }
        }
        
        public ProductCategory ProductCategory
        {
            get
            {
                return this.productCategoryField;
            }
            set
            {
                this.productCategoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProductName
        {
            get
            {
                return this.productNameField;
            }
            set
            {
                this.productNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong ProductID
        {
            get
            {
                return this.productIDField;
            }
            set
            {
                this.productIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProductIDSpecified
        {
            get
            {
                return this.productIDFieldSpecified;
            }
            set
            {
                this.productIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SupportedOnPharlapETS
        {
            get
            {
                return this.supportedOnPharlapETSField;
            }
            set
            {
                this.supportedOnPharlapETSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SupportedOnPharlapETSSpecified
        {
            get
            {
                return this.supportedOnPharlapETSFieldSpecified;
            }
            set
            {
                this.supportedOnPharlapETSFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SupportedOnWin2K
        {
            get
            {
                return this.supportedOnWin2KField;
            }
            set
            {
                this.supportedOnWin2KField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SupportedOnWin2KSpecified
        {
            get
            {
                return this.supportedOnWin2KFieldSpecified;
            }
            set
            {
                this.supportedOnWin2KFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SupportedOnWinXP
        {
            get
            {
                return this.supportedOnWinXPField;
            }
            set
            {
                this.supportedOnWinXPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SupportedOnWinXPSpecified
        {
            get
            {
                return this.supportedOnWinXPFieldSpecified;
            }
            set
            {
                this.supportedOnWinXPFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SupportedOnVistaX86
        {
            get
            {
                return this.supportedOnVistaX86Field;
            }
            set
            {
                this.supportedOnVistaX86Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SupportedOnVistaX86Specified
        {
            get
            {
                return this.supportedOnVistaX86FieldSpecified;
            }
            set
            {
                this.supportedOnVistaX86FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SupportedOnVistaX64
        {
            get
            {
                return this.supportedOnVistaX64Field;
            }
            set
            {
                this.supportedOnVistaX64Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SupportedOnVistaX64Specified
        {
            get
            {
                return this.supportedOnVistaX64FieldSpecified;
            }
            set
            {
                this.supportedOnVistaX64FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DigitalTriggerSupported
        {
            get
            {
                return this.digitalTriggerSupportedField;
            }
            set
            {
                this.digitalTriggerSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DigitalTriggerSupportedSpecified
        {
            get
            {
                return this.digitalTriggerSupportedFieldSpecified;
            }
            set
            {
                this.digitalTriggerSupportedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AnalogTriggerSupported
        {
            get
            {
                return this.analogTriggerSupportedField;
            }
            set
            {
                this.analogTriggerSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnalogTriggerSupportedSpecified
        {
            get
            {
                return this.analogTriggerSupportedFieldSpecified;
            }
            set
            {
                this.analogTriggerSupportedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ReferenceClockSyncSupported
        {
            get
            {
                return this.referenceClockSyncSupportedField;
            }
            set
            {
                this.referenceClockSyncSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenceClockSyncSupportedSpecified
        {
            get
            {
                return this.referenceClockSyncSupportedFieldSpecified;
            }
            set
            {
                this.referenceClockSyncSupportedFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DeviceAnalogAnalogInput {
        
        private DigitalFilterTypesDigitalFilterType[] digitalFilterTypesField;
        
        private double[] lowpassCutoffFrequenciesField;
        
        private RangesRange[] currentRangesField;
        
        private RangesRange[] voltageRangesField;
        
        private AnalogInputChannel[] physicalChannelsField;
        
        private Timing timingField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DigitalFilterType", IsNullable=false)]
        public DigitalFilterTypesDigitalFilterType[] DigitalFilterTypes
        {
            get
            {
                return this.digitalFilterTypesField;
            }
            set
            {
                this.digitalFilterTypesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Frequency", IsNullable=false)]
        public double[] LowpassCutoffFrequencies
        {
            get
            {
                return this.lowpassCutoffFrequenciesField;
            }
            set
            {
                this.lowpassCutoffFrequenciesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Range", IsNullable=false)]
        public RangesRange[] CurrentRanges
        {
            get
            {
                return this.currentRangesField;
            }
            set
            {
                this.currentRangesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Range", IsNullable=false)]
        public RangesRange[] VoltageRanges
        {
            get
            {
                return this.voltageRangesField;
            }
            set
            {
                this.voltageRangesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public AnalogInputChannel[] PhysicalChannels
        {
            get
            {
                return this.physicalChannelsField;
            }
            set
            {
                this.physicalChannelsField = value;
            }
        }
        
        public Timing Timing
        {
            get
            {
                return this.timingField;
            }
            set
            {
                this.timingField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CounterChannel {
        
        private string physicalChannelField;
        
        private MeasurementTypesMeasurementType[] measurementTypesField;
        
        public string PhysicalChannel
        {
            get
            {
                return this.physicalChannelField;
            }
            set
            {
                this.physicalChannelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MeasurementType", IsNullable=false)]
        public MeasurementTypesMeasurementType[] MeasurementTypes
        {
            get
            {
                return this.measurementTypesField;
            }
            set
            {
                this.measurementTypesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DigitalPort {
        
        private DigitalPortPortName portNameField;
        
        private Timing timingField;
        
        public DigitalPortPortName PortName
        {
            get
            {
                return this.portNameField;
            }
            set
            {
                this.portNameField = value;
            }
        }
        
        public Timing Timing
        {
            get
            {
                return this.timingField;
            }
            set
            {
                this.timingField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Timing {
        
        private TimingSampleMode[] sampleModeField;
        
        private double maxRateField;
        
        private bool maxRateFieldSpecified;
        
        private bool sampleClockSupportedField;
        
        private bool sampleClockSupportedFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("SampleMode")]
        public TimingSampleMode[] SampleMode
        {
            get
            {
                return this.sampleModeField;
            }
            set
            {
                this.sampleModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MaxRate
        {
            get
            {
                return this.maxRateField;
            }
            set
            {
                this.maxRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxRateSpecified
        {
            get
            {
                return this.maxRateFieldSpecified;
            }
            set
            {
                this.maxRateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SampleClockSupported
        {
            get
            {
                return this.sampleClockSupportedField;
            }
            set
            {
                this.sampleClockSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SampleClockSupportedSpecified
        {
            get
            {
                return this.sampleClockSupportedFieldSpecified;
            }
            set
            {
                this.sampleClockSupportedFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnalogOutputChannel {
        
        private string physicalChannelField;
        
        private MeasurementTypesMeasurementType[] measurementTypesField;
        
        public string PhysicalChannel
        {
            get
            {
                return this.physicalChannelField;
            }
            set
            {
                this.physicalChannelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MeasurementType", IsNullable=false)]
        public MeasurementTypesMeasurementType[] MeasurementTypes
        {
            get
            {
                return this.measurementTypesField;
            }
            set
            {
                this.measurementTypesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnalogInputChannel {
        
        private string physicalChannelField;
        
        private TerminalConfigurationsTerminalConfiguration[] terminalConfigurationsField;
        
        private MeasurementTypesMeasurementType[] measurementTypesField;
        
        public string PhysicalChannel
        {
            get
            {
                return this.physicalChannelField;
            }
            set
            {
                this.physicalChannelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TerminalConfiguration", IsNullable=false)]
        public TerminalConfigurationsTerminalConfiguration[] TerminalConfigurations
        {
            get
            {
                return this.terminalConfigurationsField;
            }
            set
            {
                this.terminalConfigurationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MeasurementType", IsNullable=false)]
        public MeasurementTypesMeasurementType[] MeasurementTypes
        {
            get
            {
                return this.measurementTypesField;
            }
            set
            {
                this.measurementTypesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DeviceAnalogAnalogOutput {
        
        private RangesRange[] currentRangesField;
        
        private RangesRange[] voltageRangesField;
        
        private AnalogOutputChannel[] physicalChannelsField;
        
        private Timing timingField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Range", IsNullable=false)]
        public RangesRange[] CurrentRanges
        {
            get
            {
                return this.currentRangesField;
            }
            set
            {
                this.currentRangesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Range", IsNullable=false)]
        public RangesRange[] VoltageRanges
        {
            get
            {
                return this.voltageRangesField;
            }
            set
            {
                this.voltageRangesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public AnalogOutputChannel[] PhysicalChannels
        {
            get
            {
                return this.physicalChannelsField;
            }
            set
            {
                this.physicalChannelsField = value;
            }
        }
        
        public Timing Timing
        {
            get
            {
                return this.timingField;
            }
            set
            {
                this.timingField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DeviceCounterCounterInput {
        
        private CounterChannel[] physicalChannelsField;
        
        private Timing timingField;
        
        private uint maxSizeField;
        
        private bool maxSizeFieldSpecified;
        
        private double maxTimebaseField;
        
        private bool maxTimebaseFieldSpecified;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PhysicalChannel", IsNullable=false)]
        public CounterChannel[] PhysicalChannels
        {
            get
            {
                return this.physicalChannelsField;
            }
            set
            {
                this.physicalChannelsField = value;
            }
        }
        
        public Timing Timing
        {
            get
            {
                return this.timingField;
            }
            set
            {
                this.timingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint MaxSize
        {
            get
            {
                return this.maxSizeField;
            }
            set
            {
                this.maxSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxSizeSpecified
        {
            get
            {
                return this.maxSizeFieldSpecified;
            }
            set
            {
                this.maxSizeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MaxTimebase
        {
            get
            {
                return this.maxTimebaseField;
            }
            set
            {
                this.maxTimebaseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxTimebaseSpecified
        {
            get
            {
                return this.maxTimebaseFieldSpecified;
            }
            set
            {
                this.maxTimebaseFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DeviceCounterCounterOutput {
        
        private CounterChannel[] physicalChannelsField;
        
        private Timing timingField;
        
        private double maxTimebaseField;
        
        private bool maxTimebaseFieldSpecified;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PhysicalChannel", IsNullable=false)]
        public CounterChannel[] PhysicalChannels
        {
            get
            {
                return this.physicalChannelsField;
            }
            set
            {
                this.physicalChannelsField = value;
            }
        }
        
        public Timing Timing
        {
            get
            {
                return this.timingField;
            }
            set
            {
                this.timingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MaxTimebase
        {
            get
            {
                return this.maxTimebaseField;
            }
            set
            {
                this.maxTimebaseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxTimebaseSpecified
        {
            get
            {
                return this.maxTimebaseFieldSpecified;
            }
            set
            {
                this.maxTimebaseFieldSpecified = value;
            }
        }
    }
}
