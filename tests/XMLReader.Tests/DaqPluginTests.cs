/*
 * Tests DAQPlugin and DaqPluginLookup against XML written as strings into a TestFolder. They cover
 * cache identity and rejection of a file that fails validation, filtering of settings by a device
 * description file, lookup by node GUID across the plugins folder, and the default value of an
 * enumeration. DaqPluginLookup keeps static state, so its test clears it before and after use.
 */
using System.Linq;
using NationalInstruments.VeriStand.DAQPlugin;
using Xunit;

namespace XMLReader.Tests
{
    public class DaqPluginTests
    {
        /// <summary>
        /// When a property is given, the dependency lists "Other" first and the target value
        /// second; the filter test therefore also checks that matching looks past the first listed
        /// value.
        /// </summary>
        private static string Setting(string name, string property, string value)
        {
            string dependency = property == null ? "" : "<DependencyProperties><DependencyProperty><PropertyName>" + property
                + "</PropertyName><PropertyValues><PropertyValue>Other</PropertyValue><PropertyValue>" + value
                + "</PropertyValue></PropertyValues></DependencyProperty></DependencyProperties>";
            return "<Setting><Name>" + name + "</Name>" + dependency + "</Setting>";
        }

        private static string Plugin(string guid, params string[] settings)
        {
            return "<DAQPlugin><XSDVersion Major=\"1\" Minor=\"0\" Fix=\"0\" Build=\"0\"/><Plugin><Node><GUID>" + guid
                + "</GUID><Properties>" + string.Concat(settings) + "</Properties></Node></Plugin></DAQPlugin>";
        }

        /// <summary>
        /// Setting has no typed Name field, so the Name element lands in OpenContentElement.Any; as
        /// the first child, it is Any[0].
        /// </summary>
        private static string[] Names(DAQPlugin plugin)
        {
            return plugin.Plugin.Node.Properties.Setting.Select(s => s.Any[0].InnerText).ToArray();
        }

        [Fact]
        public void CacheReturnsTheSameInstanceAndRejectsAnInvalidFile()
        {
            using (var folder = new TestFolder())
            {
                string path = folder.Write(folder.AppData, "plugin.xml", Plugin("G"));
                DAQPlugin first, second;
                string error;
                // The error string is passed as the assertion message so a failure shows the
                // reason.
                Assert.True(DAQPlugin.GetPluginFromCache(path, out first, out error), error);
                Assert.True(DAQPlugin.GetPluginFromCache(path, out second, out error), error);
                // Same compares references, so this checks that the second call returns the stored
                // object rather than a new read.
                Assert.Same(first, second);

                // The unknown child makes the file fail validation; the assertion relies on the
                // error naming the file's path.
                string invalid = folder.Write(folder.AppData, "invalid.xml", "<DAQPlugin><Unknown/></DAQPlugin>");
                Assert.False(DAQPlugin.DeserializeFrom(invalid, out first, out error));
                Assert.Contains(invalid, error);
            }
        }

        [Fact]
        public void FilterKeepsSettingsThatMatchTheDevice()
        {
            using (var folder = new TestFolder())
            {
                // Description for device 42, on a PXI bus with digital triggering supported.
                folder.Write(folder.AppData, "System Explorer/DAQmx/DescriptionFiles/supportedDevices/42.xml",
                    "<Device ProductName=\"PXI-1\" DigitalTriggerSupported=\"true\"><BusType>PXI</BusType></Device>");
                string path = folder.Write(folder.AppData, "plugin.xml", Plugin("G",
                    Setting("bus", "BusType", "PXI"), Setting("otherBus", "BusType", "USB"),
                    Setting("trigger", "DigitalTriggerSupported", "True"), Setting("noTrigger", "DigitalTriggerSupported", "False"),
                    Setting("any", null, null)));

                DAQPlugin filtered, unknownDevice, cached;
                string error;
                Assert.True(DAQPlugin.GetFilteredPluginFromCache(path, 42, out filtered, out error), error);
                // "trigger" is kept although the setting says "True" and the attribute "true";
                // "any" has no dependency and is kept.
                Assert.Equal(new[] { "bus", "trigger", "any" }, Names(filtered));

                // Device 7 has no description file, so only the dependency-free setting remains.
                Assert.True(DAQPlugin.GetFilteredPluginFromCache(path, 7, out unknownDevice, out error), error);
                Assert.Equal(new[] { "any" }, Names(unknownDevice));

                Assert.True(DAQPlugin.GetPluginFromCache(path, out cached, out error), error);
                // The cached plugin still has all five settings, so filtering must not change the
                // cached copy.
                Assert.Equal(5, cached.Plugin.Node.Properties.Setting.Length);
            }
        }

        [Fact]
        public void LookupFindsPluginsByNodeGuid()
        {
            using (var folder = new TestFolder())
            {
                // Lookup state is static and may hold plugins from other tests.
                DaqPluginLookup.ClearPlugins();
                folder.Write(folder.AppData, "System Explorer/DAQ Plugins/A.xml", Plugin("GA"));
                Assert.Equal("GA", DaqPluginLookup.GetDaqPlugin("GA").Plugin.Node.GUID);
                Assert.Null(DaqPluginLookup.GetDaqPlugin("GB"));

                folder.Write(folder.AppData, "System Explorer/DAQ Plugins/B.xml", Plugin("GB"));
                // B.xml was written after the first scan, so it is not found until ClearPlugins
                // forces a new scan.
                Assert.Null(DaqPluginLookup.GetDaqPlugin("GB"));
                DaqPluginLookup.ClearPlugins();
                Assert.NotNull(DaqPluginLookup.GetDaqPlugin("GB"));

                // A second file with GUID GA must not stop either GUID from being found.
                folder.Write(folder.AppData, "System Explorer/DAQ Plugins/A copy.xml", Plugin("GA"));
                DaqPluginLookup.ClearPlugins();
                Assert.NotNull(DaqPluginLookup.GetDaqPlugin("GA"));
                Assert.NotNull(DaqPluginLookup.GetDaqPlugin("GB"));
                // Clears again so later tests do not see plugins from this folder.
                DaqPluginLookup.ClearPlugins();
            }
        }

        [Fact]
        public void DefaultValueIsTheNamedEnumsValueOrZero()
        {
            var enumerations = new Enumerations();
            enumerations.Enum = new[] { new Enum { Name = "A", Value = 3 }, new Enum { Name = "B", Value = 5 } };
            enumerations.Default = "B";
            // Default "B" gives B's value 5; the unknown name "C" gives 0.
            Assert.Equal(5, enumerations.DefaultValue);
            enumerations.Default = "C";
            Assert.Equal(0, enumerations.DefaultValue);
        }
    }
}
