using System.Xml.Linq;
using NationalInstruments.MMWave.Resources;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
namespace NationalInstruments.MMWave.SystemDesign.SystemModel
{
    /// <summary>
    /// The Catalog Item for a PXIe-3610.
    /// </summary>
    [ExportItemToCatalog(typeof(Pxie3610CatalogItem))]

    [WithHardwareIdentifierMetadata(1, 0x1093, 0x77AE)]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), MMWaveCatalogConstants.Pxie3610NumberOfSlots)]
    [WithPlatformSupportMetadata(PlatformSupportType.Windows)]
    public class Pxie3610CatalogItem : ICatalogItemExport<MMWavePxiModuleKind>
    {
        /// <summary>
        /// Exported member, does not need to be referenced.
        /// </summary>
        public static readonly XName Name = MMWaveCatalogConstants.Pxie3610XName;

        /// <summary>
        /// Exported member, does not need to be referenced.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            // The catalog name must match the model constant behind Name, or the entry and its
            // XName would refer to different devices.
            MMWaveCatalogBuilderHelpers.BuildModule(
                builder,
                LocalizedStrings.Pxie3610DisplayName,
              MMWaveCatalogConstants.Pxie3610);
        }
    }
}
