/*
 * Checks that Device.LoadFromFile maps XML attributes onto typed properties, keeps nested channel
 * lists in document order and exposes untyped elements such as BusType through their text. A
 * second test checks that GetUndefinedDevice reads "Undefined Device.xml" from the description
 * folder under the application data root.
 */
using NationalInstruments.VeriStand.DaqDeviceDescription;
using Xunit;

namespace XMLReader.Tests
{
    public class DeviceTests
    {
        [Fact]
        public void LoadFromFileReadsAttributesAndNestedChannels()
        {
            using (var folder = new TestFolder())
            {
                string path = folder.Write(folder.AppData, "device.xml",
                    "<Device ProductName=\"PXIe-1\" ProductID=\"1234\" AnalogTriggerSupported=\"true\"><Analog><AnalogInput>"
                    + "<PhysicalChannels><AnalogInputChannel><PhysicalChannel>ai0</PhysicalChannel></AnalogInputChannel>"
                    + "<AnalogInputChannel><PhysicalChannel>ai1</PhysicalChannel></AnalogInputChannel></PhysicalChannels>"
                    + "</AnalogInput></Analog><BusType>PXIe</BusType></Device>");
                Device device = Device.LoadFromFile(path);
                Assert.Equal("PXIe-1", device.ProductName);
                // The ProductID attribute "1234" is read as an unsigned 64-bit value.
                Assert.Equal(1234ul, device.ProductID);
                Assert.True(device.AnalogTriggerSupported);
                // BusType has no typed content, so its text comes from
                // OpenContentElement.ToString, which joins the Text parts.
                Assert.Equal("PXIe", device.BusType.ToString());
                // Index 1 is the second AnalogInputChannel, which shows the channels are kept in
                // file order.
                Assert.Equal("ai1", device.Analog.AnalogInput.PhysicalChannels[1].PhysicalChannel);
            }
        }

        [Fact]
        public void UndefinedDeviceIsReadFromTheDescriptionFiles()
        {
            using (var folder = new TestFolder())
            {
                // The file sits where DirectoryUtilities.DAQDeviceDescriptions points under the
                // application data root.
                folder.Write(folder.AppData, "System Explorer/DAQmx/DescriptionFiles/Undefined Device.xml", "<Device ProductName=\"Undefined\"/>");
                Assert.Equal("Undefined", Device.GetUndefinedDevice().ProductName);
            }
        }
    }
}
