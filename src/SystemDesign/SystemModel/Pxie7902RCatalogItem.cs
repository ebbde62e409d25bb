using System.Xml.Linq;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.MMWave.Resources;
namespace NationalInstruments.MMWave.SystemDesign.SystemModel
{
    /// <summary>
    /// The Catalog Item for a Chevelle module.
    /// </summary>
    [ExportItemToCatalog(typeof(Pxie7902RCatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x7832)]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem))]
    [WithPlatformSupportMetadata(PlatformSupportType.Windows)]
    public class Pxie7902RCatalogItem : ICatalogItemExport<MMWaveFpgaModuleKind>
    {
        /// <summary>
        /// Exported member, does not need to be referenced.
        /// </summary>
        public static readonly XName Name = MMWaveCatalogConstants.Pxie7902RXName;

        /// <summary>
        /// Exported member, does not need to be referenced.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            // The catalog name is the PXIe-7902R model constant, so Name and the built module
            // refer to the same device.
            MMWaveCatalogBuilderHelpers.BuildMMWaveModule(
              builder,
              MMWaveCatalogConstants.Pxie7902R,
              LocalizedStrings.Pxie7902RAliasName,
              LocalizedStrings.Pxie7902RShortName);
        }
    }
}
