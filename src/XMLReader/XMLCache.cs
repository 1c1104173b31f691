/*
 * Builds one shared set of lookup tables, keyed by GUID, from XML definition files found under
 * common data and documents folders. The private constructor creates seven dictionaries and fills
 * them by scanning folders for System Explorer, custom device, SLSC module, timing and sync, and
 * custom step files. The Reload methods clear the matching tables and scan again. The properties
 * return the live dictionaries, so callers see every later reload. When two files share a GUID,
 * the first one deserialized is kept.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NationalInstruments.VeriStand.Internal;
using NationalInstruments.VeriStand.CustomDevice;
using NationalInstruments.VeriStand.SystemExplorer;

namespace NationalInstruments.VeriStand.XMLReader
    {
    /// <summary>
    /// Only SingletonCreator can construct this class, so every reader gets the same tables through
    /// theInstance.
    /// </summary>
    public class XMLCache
        {
        private Dictionary<string, SystemExplorerPage> _systemExplorerPageFields;
        private Dictionary<string, CustomDevice.CustomDevice> _customDeviceXMLFields;
        private Dictionary<string, CustomDevicePage> _customDevicePages;
        private Dictionary<string, CustomDevice.CustomDevice> _timingSyncXMLFields;
        private Dictionary<string, CustomDevicePage> _timingSyncPages;
        private Dictionary<string, CustomDevice.CustomDevice> _customStepXMLFields;
        private Dictionary<string, CustomDevicePage> _customStepPages;

        /// <summary>
        /// The first use of SingletonCreator's static field creates the instance, at most once.
        /// That construction runs every folder scan, so it happens before this getter returns.
        /// </summary>
        public static XMLCache theInstance
            {
            get
                {
                return SingletonCreator.theInstance;
                }
            }

        /// <summary>
        /// Returns the dictionary itself, not a copy. ReloadSystemExplorerCache clears and refills
        /// this same object, so references held by callers stay current.
        /// </summary>
        public Dictionary<string, SystemExplorerPage> SystemExplorerPages
            {
            get
                {
                return _systemExplorerPageFields;
                }
            }

        /// <summary>
        /// Keyed by each definition's MainPageGUID and filled from both the Custom Devices folder
        /// and the SLSC module files.
        /// </summary>
        public Dictionary<string, CustomDevice.CustomDevice> CustomDevices
            {
            get
                {
                return _customDeviceXMLFields;
                }
            }

        public Dictionary<string, CustomDevicePage> CustomDevicePages
            {
            get
                {
                return _customDevicePages;
                }
            }

        public Dictionary<string, CustomDevice.CustomDevice> TimingAndSync
            {
            get
                {
                return _timingSyncXMLFields;
                }
            }

        public Dictionary<string, CustomDevicePage> TimingSyncPages
            {
            get
                {
                return _timingSyncPages;
                }
            }

        public Dictionary<string, CustomDevice.CustomDevice> CustomSteps
            {
            get
                {
                return _customStepXMLFields;
                }
            }

        public Dictionary<string, CustomDevicePage> CustomStepPages
            {
            get
                {
                return _customStepPages;
                }
            }


        private XMLCache()
            {
            _systemExplorerPageFields = new Dictionary<string, SystemExplorerPage>();
            _customDeviceXMLFields = new Dictionary<string, CustomDevice.CustomDevice>();
            _customDevicePages = new Dictionary<string, CustomDevicePage>();
            _timingSyncXMLFields = new Dictionary<string, CustomDevice.CustomDevice>();
            _timingSyncPages = new Dictionary<string, CustomDevicePage>();
            _customStepXMLFields = new Dictionary<string, CustomDevice.CustomDevice>();
            _customStepPages = new Dictionary<string, CustomDevicePage>();

            // An exception in one initializer skips all of the ones after it and is then
            // swallowed. For example, if the custom device scan throws, the SLSC, timing and sync,
            // and custom step tables stay empty, yet the instance is still created.
            try
                {
                InitializeSystemExplorerCache();
                InitializeCustomDeviceCache();
                InitializeSLSCModulesCache();
                InitializeTimingSyncCache();
                InitializeCustomStepCache();
                }
            catch (Exception)
                {
                }
            }

        /// <summary>
        /// There is no catch here, so an exception reaches the caller and leaves the table cleared
        /// or only partly refilled.
        /// </summary>
        public void ReloadSystemExplorerCache()
            {
            _systemExplorerPageFields.Clear();
            InitializeSystemExplorerCache();
            }

        private void InitializeSystemExplorerCache()
            {
            var cdfPath = PathUtilities.Combine(DirectoryUtilities.CommonApplicationData, @"System Explorer\System Explorer Definition Files");

            var cdfDirInfo = new DirectoryInfo(cdfPath);

            // A missing folder leaves the table empty and raises no error.
            if (cdfDirInfo.Exists)
                {
                var systemExplorerDefinitionFiles = DirectoryUtilities.SearchFilesByPattern(cdfPath, "System Explorer*.xml", true);

                // This instance only receives the DeserializeFrom call. Each parsed file comes
                // back through intermediate.
                var systemExplorer = new SystemExplorer.SystemExplorer();

                foreach (var systemExplorerDefinition in systemExplorerDefinitionFiles)
                    {
                    SystemExplorer.SystemExplorer intermediate;
                    string toplevelError;

                    // A file that fails to deserialize is skipped, and toplevelError is discarded.
                    if (systemExplorer.DeserializeFrom(systemExplorerDefinition, out intermediate, out toplevelError))
                        {
                        // Only the first page seen for a GUID is kept. A later file with the same
                        // GUID does not replace it, so the order in which files are returned
                        // decides which page wins.
                        foreach (SystemExplorerPage page in intermediate.Pages)
                            if (!_systemExplorerPageFields.ContainsKey(page.GUID))
                                _systemExplorerPageFields.Add(page.GUID, page);
                        }
                    }
                }
            }

        /// <summary>
        /// Custom device and SLSC module files share these two dictionaries, so both scans must run
        /// again after clearing.
        /// </summary>
        public void ReloadCustomDeviceCache()
            {
            _customDeviceXMLFields.Clear();
            _customDevicePages.Clear();
            InitializeCustomDeviceCache();
            InitializeSLSCModulesCache();
            }

        private void InitializeCustomDeviceCache()
            {
            var directoryInfo = new DirectoryInfo(PathUtilities.Combine(DirectoryUtilities.CommmonDocuments, @"Custom Devices"));
            InitializeCustomDeviceOrTimingSyncCache(directoryInfo, "Custom Device*.xml", ref _customDeviceXMLFields, ref _customDevicePages);
            }

        private void InitializeSLSCModulesCache()
            {
            string slscModulesPath = PathUtilities.Combine(DirectoryUtilities.CommmonDocuments, @"SLSC Plugins\Modules");

            var directoryInfo = new DirectoryInfo(slscModulesPath);
            // The SLSC module entries merge into the custom device tables. Because the custom
            // device scan runs first in the constructor and in the reload, a custom device keeps
            // its entry over an SLSC module with the same GUID.
            InitializeCustomDeviceOrTimingSyncCache(directoryInfo, "SLSC Module*.xml", ref _customDeviceXMLFields, ref _customDevicePages);
            }

        public void ReloadTimingSyncCache()
            {
            _timingSyncXMLFields.Clear();
            _timingSyncPages.Clear();
            InitializeTimingSyncCache();
            }

        private void InitializeTimingSyncCache()
            {
            var directoryInfo = new DirectoryInfo(PathUtilities.Combine(DirectoryUtilities.CommmonDocuments, @"Timing and Sync"));
            InitializeCustomDeviceOrTimingSyncCache(directoryInfo, "Timing and Sync*.xml", ref _timingSyncXMLFields, ref _timingSyncPages);
            }

        private void InitializeCustomStepCache()
            {
            var directoryInfo = new DirectoryInfo(PathUtilities.Combine(DirectoryUtilities.CommmonDocuments, @"Custom Steps"));
            InitializeCustomDeviceOrTimingSyncCache(directoryInfo, "Custom Step*.xml", ref _customStepXMLFields, ref _customStepPages);
            }

        /// <summary>
        /// This shared worker serves custom devices, SLSC modules, timing and sync, and custom
        /// steps. It deserializes each file that matches filePattern and stores the definition
        /// under its MainPageGUID and each page under its own GUID, keeping the first entry per
        /// key.
        /// </summary>
        private void InitializeCustomDeviceOrTimingSyncCache(DirectoryInfo dirInfo, string filePattern,
                                                             ref Dictionary<string, CustomDevice.CustomDevice> dictionary,
                                                             ref Dictionary<string, CustomDevicePage> pagesDictionary)
            {
            if (dirInfo.Exists)
                {
                var customDeviceDefinitionFiles = DirectoryUtilities.SearchFilesByPattern(dirInfo.FullName, filePattern, true);
                var customDevice = new CustomDevice.CustomDevice();

                foreach (var customDeviceDefinition in customDeviceDefinitionFiles)
                    {
                    CustomDevice.CustomDevice cd;
                    string toplevel_error;

                    if (customDevice.DeserializeFrom(customDeviceDefinition, out cd, out toplevel_error))
                        {
                        // Pages are added even when the MainPageGUID is already present, so a
                        // second file with the same main GUID can still add new pages.
                        if (!dictionary.ContainsKey(cd.MainPageGUID))
                            dictionary.Add(cd.MainPageGUID, cd);

                        foreach (CustomDevicePage cdp in cd.Pages)
                            {
                            if (!pagesDictionary.ContainsKey(cdp.GUID))
                                pagesDictionary.Add(cdp.GUID, cdp);
                            }
                        }
                    }
                }
            }

        /// <summary>
        /// The nested class holds the single instance in a static readonly field, which the runtime
        /// initializes once, before that field is first read.
        /// </summary>
        private class SingletonCreator
            {
            internal static readonly XMLCache theInstance = new XMLCache();
            }
        }
    }
