namespace NationalInstruments.VeriStand.DAQPlugin {
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Linq;
    using System.Globalization;
    using System.Xml;
    using System.IO;
    using System.ComponentModel;
    using System.Reflection;
    using NationalInstruments.VeriStand.Internal;
    using Device=NationalInstruments.VeriStand.DaqDeviceDescription.Device;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class DAQPlugin {
        
        /// <summary>
        /// The URI pointing to the XML schema that this class is based upon
        /// </summary>
        private const string SchemaUri = "pack://application:,,,/NationalInstruments.VeriStand.XMLReader;component/DAQPlugin.xsd";
        
        /// <summary>
        /// The version of this schema
        /// </summary>
        public NationalInstruments.VeriStand.DAQPlugin.VersionType XSDVersion;
        
        public NationalInstruments.VeriStand.DAQPlugin.VersionType Version;
        
        public NationalInstruments.VeriStand.DAQPlugin.DAQPluginPlugin Plugin;
        
        /// <summary>
        /// Location of the XML Schema that this class is based upon.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="noNamespaceSchemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string noNamespaceSchemaLocation = "DAQPlugin.xsd";
        
        /// <summary>
        /// constructor that handles setting version to shipped version. 
        /// </summary>
        public DAQPlugin() {
            this.XSDVersion = new NationalInstruments.VeriStand.DAQPlugin.VersionType();
            this.XSDVersion.Major = _kShippingVersion.Major;
            this.XSDVersion.Minor = _kShippingVersion.Minor;
            this.XSDVersion.Fix = _kShippingVersion.Fix;
            this.XSDVersion.Build = _kShippingVersion.Build;
        }
        
        /// <summary>
        /// Read the contained filepath and deserialize it into a <see cref="T:NationalInstruments.VeriStand.DAQPlugin.DAQPlugin"/>
        /// object. 
        /// </summary>
        /// <returns>If deserialization was successful</returns>
        public static bool DeserializeFrom(string filepath, out DAQPlugin result, out string error) {
            bool isInvalidDueToMutation;
            string[] xslTransformationPath = new string[0];
            XMLVersionInfo[] xmlVersion = new XMLVersionInfo[0];
            return _xmlSerializer.DeserializeFrom(filepath, SchemaUri, "XSDVersion", xmlVersion, xslTransformationPath, out isInvalidDueToMutation, out result, out error);
        }
        
        /// <summary>
        /// Read the contained filepath and retrieve it from the DAQ Plugin cache. If it is not in the cache, then load this plugin into the cache.
        /// </summary>
        /// <returns>If deserialization/retrieval from the cache was successful</returns>
        public static bool GetPluginFromCache(string filepath, out DAQPlugin result, out string error) {
            lock (_pluginCacheLock) {
                if (_pluginCache == null) {
                    _pluginCache = new Dictionary<string, DAQPlugin>();
                }
                if (_pluginCache.TryGetValue(filepath, out result)) {
                    error = string.Empty;
                    return true;
                }
                if (DeserializeFrom(filepath, out result, out error)) {
                    _pluginCache.Add(filepath, result);
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// A combination of 
        /// <see cref="M:NationalInstruments.VeriStand.DAQPlugin.DAQPlugin.GetPluginFromCache(System.String,NationalInstruments.VeriStand.DAQPlugin.DAQPlugin@,System.String@)"/> and 
        /// <see cref="M:NationalInstruments.VeriStand.DAQPlugin.DAQPlugin.CloneAndFilterPlugin(System.UInt64)"/>.
        /// First look up the filter in the result cache to see if that filter has already been applied. If it has not been applied, then
        /// check the general cache to get the plugin to filter, else load it, then filter it from the Plugin path.
        /// </summary>
        /// <returns><c>true</c>, if filtered plugin from cache was gotten, <c>false</c> otherwise.</returns>
        public static bool GetFilteredPluginFromCache(string filepath, ulong deviceCode, out DAQPlugin result, out string error) {
            lock (_pluginCacheLock) {
                if (_pluginCache == null) {
                    _pluginCache = new Dictionary<string, DAQPlugin>();
                }
                // Try to look up in the filtered result cache to see if this plugin has already been filtered.
                if (_pluginCache.TryGetValue(filepath + deviceCode, out result)) {
                    error = string.Empty;
                    return true;
                }
                // If we haven't already filtered for this device code, try to look up the plugin in the general cache and then filter it.
                else if (_pluginCache.TryGetValue(filepath, out result)) {
                    result = result.CloneAndFilterPlugin(deviceCode);
                    _pluginCache.Add(filepath + deviceCode, result);
                    error = string.Empty;

                    return true;
                }
                // As a last resort, try to load the plugin from file, then filter it.
                else if (DeserializeFrom(filepath, out result, out error)) {
                    result = result.CloneAndFilterPlugin(deviceCode);
                    _pluginCache.Add(filepath + deviceCode, result);

                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Clone (via serialization) this DAQPlugin, then filter out any settings that reference a deviceCode
        /// that does not match the passed <param name="deviceCode"/>
        /// </summary>
        public DAQPlugin CloneAndFilterPlugin(ulong deviceCode) {
            // Do a deep copy of this DAQPlugin, so that the cache will not get corrupted when we start removing Setting elements
            XmlSerializer formatter = new XmlSerializer(typeof(DAQPlugin));
            Stream stream = new MemoryStream();
            DAQPlugin daqPluginCopy;
            using (stream) {
                formatter.Serialize(stream, this);
                stream.Seek(0, SeekOrigin.Begin);
                daqPluginCopy = (DAQPlugin)formatter.Deserialize(stream);
            }

            string filePath = PathUtilities.Combine(DirectoryUtilities.DAQDeviceDescriptions,
                "supportedDevices\\"+deviceCode.ToString(CultureInfo.InvariantCulture)+".xml");

            var settingsList = new List<Setting>(daqPluginCopy.Plugin.Node.Properties.Setting);
            var excludedSettingList = new List<Setting>();

            // Get the corresponding Device
            if (File.Exists(filePath))
            {
                var device = Device.LoadFromFile(filePath);
                foreach(var setting in settingsList)
                {
                    if (setting.DependencyProperties != null &&
                        setting.DependencyProperties.DependencyProperty != null &&
                        setting.DependencyProperties.DependencyProperty.Length > 0)
                    {
                        foreach(var depProperty in setting.DependencyProperties.DependencyProperty)
                        {
                            var property = typeof(Device).GetProperty(
                                depProperty.PropertyName,
                                BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                            if (property != null)
                            {
                                string deviceProperty = property.GetValue(device, null).ToString();

                                if (!depProperty.PropertyValues.PropertyValue.Any(value => value == deviceProperty))
                                {
                                    excludedSettingList.Add(setting);
                                }
                            }
                        }
                    }
                } // closes for loop
            }
            else
            {
                foreach (var setting in settingsList)
                {
                    if (setting.DependencyProperties != null &&
                        setting.DependencyProperties.DependencyProperty != null &&
                        setting.DependencyProperties.DependencyProperty.Length > 0)
                    {
                        excludedSettingList.Add(setting);
                    }
                }
            }

            foreach (var setting in excludedSettingList)
            {
                settingsList.Remove(setting);
            }
            daqPluginCopy.Plugin.Node.Properties.Setting = settingsList.ToArray();
            return daqPluginCopy;
        }
        
        /// <summary>
        /// Gets a duplicate reference of this DAQPlugin.
        /// </summary>
        public DAQPlugin GetDuplicateReference() {
            return this;
        }
        
        internal static void ClearPluginCache() {
            lock (_pluginCacheLock) {
                _pluginCache = null;
            }
        }
        
        // _kShippingVersion describes the version associated with the XML schema that this
        // class is based upon. It is used as the version in the XML Document when using SerializeTo.
        private static readonly XMLVersionInfo _kShippingVersion = new XMLVersionInfo(1, 0, 0, 0); // Version: 1.0.0
        
        /// <summary>
        /// This static serializer helps us serialize process all mutations specified by the 
        /// <see cref="F:NationalInstruments.VeriStand.DAQPlugin.DAQPlugin._kShippingVersion"/> field.
        /// </summary>
        private static XMLSerializerUtils<DAQPlugin> _xmlSerializer = new XMLSerializerUtils<NationalInstruments.VeriStand.DAQPlugin.DAQPlugin>();
        
        /// <summary>
        /// Cache of loaded plugins
        /// </summary>
        private static Dictionary<string, DAQPlugin> _pluginCache = null;
        
        private static object _pluginCacheLock = new object();
    }
    
    /// <summary>
    /// Collection of static methods for getting plugins by their GUID
    /// </summary>
    public static class DaqPluginLookup {
        
        /// <summary>
        /// Get the <see cref="T:NationalInstruments.VeriStand.DAQPlugin.DAQPlugin"/> file corresponding to the passed in <param name="guid"/>
        /// </summary>
        /// <returns>if null, no plugin exists matching the passed <param name="guid"/>, else returns <see cref="T:NationalInstruments.VeriStand.DAQPlugin.DAQPlugin"/></returns>
        public static DAQPlugin GetDaqPlugin(string guid) {
            DAQPlugin result = null;
            lock (_pluginTableLock) {
                //Lazy-load all valid plugins into the table by looking in the default folder ("CommonApplicationData/System Explorer/DAQ Plugins")
                // for plugins. This way the first access will pay the penalty of searching for and de-serializing all plugin files, but successive
                // lookups will be nice and fast.
                if (_pluginTable == null) {
                    LoadPlugins(out _pluginTable);
                }
                
                _pluginTable.TryGetValue(guid, out result);
            }
            
            return result;
        }
        
        /// <summary>
        /// Empties out the currently loaded plugins in the plugin table. The next call to GetDAQPlugin will go through each .xml file in the
        /// default plugin location folder again and attempt to read each into memory (paying the cost),
        /// then the next call will get the DaqPlugin from that cached file.
        /// </summary>
        public static void ClearPlugins() {
            lock (_pluginTableLock) {
                _pluginTable = null;
            }
        }

        /// <summary>
        /// Iterates through all .xml files in the "CommonApplicationData/System Explorer/DAQ Plugins" folder and loads them
        /// into the passed <param name="pluginTable"/> argument.
        /// </summary>
        internal static void LoadPlugins(out Dictionary<string, DAQPlugin> pluginTable) {
            pluginTable = new Dictionary<string, DAQPlugin>();
            string defaultPluginLocation = PathUtilities.Combine(DirectoryUtilities.CommonApplicationData, "System Explorer\\DAQ Plugins\\");
            var pluginPaths = Directory.GetFiles(defaultPluginLocation, "*.xml");

            foreach (string path in pluginPaths) {
                //First, try to get the plugin from the cache, which will also load it into the cache if it is not yet present.
                DAQPlugin plugin;
                string error;
                if (NationalInstruments.VeriStand.DAQPlugin.DAQPlugin.GetPluginFromCache(path, out plugin, out error) && !pluginTable.ContainsKey(plugin.Plugin.Node.GUID)) {
                    pluginTable.Add(plugin.Plugin.Node.GUID, plugin);
                }
            }
        }
        
        private static readonly object _pluginTableLock = new object();
        
        /// <summary>
        /// Lazy-loaded plugin table created via the "LoadPlugins" method
        /// </summary>
        private static Dictionary<string, DAQPlugin> _pluginTable = null;
    }
}
