using System.Xml.Linq;
using NationalInstruments.MMWave.Resources;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.MMWave.SystemDesign.SystemModel
{
    /// <summary>
    /// The Catalog Item for a PXIe-3620.
    /// </summary>
    [ExportItemToCatalog(typeof(Pxie3620CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x7811)]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), MMWaveCatalogConstants.Pxie3620NumberOfSlots)]
    [WithPlatformSupportMetadata(PlatformSupportType.Windows)]
    public class Pxie3620CatalogItem : ICatalogItemExport<MMWavePxiModuleKind>
    {
        /// <summary>
        /// Exported member, does not need to be referenced.
        /// </summary>
        public static readonly XName Name = MMWaveCatalogConstants.Pxie3620XName;

        /// <summary>
        /// Exported member, does not need to be referenced.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            // The catalog name must match the model constant behind Name. The slot count of two
            // comes from the module metadata on this class, not from this call.
            MMWaveCatalogBuilderHelpers.BuildModule(
                builder,
                LocalizedStrings.Pxie3620DisplayName,
              MMWaveCatalogConstants.Pxie3620);
        }
    }
}
