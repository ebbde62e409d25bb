/*
 * Checks the hardware catalog entries that Plugin.CatalogEntries returns. One test flattens each
 * entry's module and hardware metadata into a line and compares the lines with a fixed list. The
 * other checks that each item's static Name field and declared kind agree with the module it
 * builds. Sorting the actual lines makes the comparison independent of export order.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using NationalInstruments.SourceModel;
using Xunit;

namespace NationalInstruments.MMWave.Tests
{
    /// <summary>
    /// Tests of the hardware catalog.
    /// </summary>
    public class CatalogTests
    {
        [Fact]
        public void EveryCatalogItemBuildsItsEntryWithItsMetadata()
        {
            // Values are sorted by key and the IDs are printed as unpadded hex, so each line is
            // deterministic. For example, the ADC entry yields "1,1093,77AE" for bus, vendor and
            // device.
            var entries = Plugin.CatalogEntries().Select(entry =>
                $"{entry.Module.Name}|{entry.Module.Kind}|{entry.Module.DisplayName}|" +
                string.Join(",", entry.Module.Values.OrderBy(value => value.Key).Select(value => $"{value.Key}={value.Value}")) +
                $"|{entry.Metadata["Bus"]},{entry.Metadata["VendorId"]:X},{entry.Metadata["DeviceId"]:X}" +
                $"|{((Type)entry.Metadata["Connector"]).Name}x{entry.Metadata["NumberOfSlots"]}|{entry.Metadata["Platforms"]}");

            Assert.Equal(
                new[]
                {
                    "PXIe-3610|Process.MMWavePxiModule|ADC Clip|IsHardwareAliasReadOnly=True,ModelName=ADC Clip|1,1093,77AE|PxiePeripheralConnectorCatalogItemx1|Windows",
                    "PXIe-3620|Process.MMWavePxiModule|DAC Clip|IsHardwareAliasReadOnly=True,ModelName=DAC Clip|1,1093,7811|PxiePeripheralConnectorCatalogItemx2|Windows",
                    "PXIe-3630|Process.MMWavePxiModule|QDR Clip|IsHardwareAliasReadOnly=True,ModelName=QDR Clip|1,1093,77AF|PxiePeripheralConnectorCatalogItemx1|Windows",
                    "PXIe-7902R|Process.MMWaveFpgaModule|PXIe-7902R|DefaultAliasName=PXIe-7902R,ModelName=PXIe-7902R|1,1093,7832|PxiePeripheralConnectorCatalogItemx1|Windows",
                },
                entries.OrderBy(entry => entry));
        }

        [Fact]
        public void EachCatalogItemIsNamedForItsEntryAndBuildsItOfTheKindThatItDeclares()
        {
            foreach (var entry in Plugin.CatalogEntries())
            {
                var type = entry.Item.GetType();
                // Name holds an XName, and only its LocalName has to equal the module name, so the
                // XML namespace is not compared.
                Assert.Equal(((XName)type.GetField("Name").GetValue(null)).LocalName, entry.Module.Name);
                // DeclaredKind returns a kind type, and that type's static Name field is the
                // KindName the built module must carry.
                Assert.Equal((KindName)Plugin.DeclaredKind(entry.Item).GetField("Name").GetValue(null), entry.Module.Kind);
            }
        }
    }
}
