using System.Xml.Linq;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemModel;
using NationalInstruments.MMWave.Resources;
using NationalInstruments.SystemManagement;

namespace NationalInstruments.MMWave.SystemDesign.SystemModel
{
    /// <summary>
    /// The Catalog Item for a PXIe-3630.
    /// </summary>
    [ExportItemToCatalog(typeof(Pxie3630CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x77AF)]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), MMWaveCatalogConstants.Pxie3630NumberOfSlots)]
    [WithPlatformSupportMetadata(PlatformSupportType.Windows)]
    public class Pxie3630CatalogItem : ICatalogItemExport<MMWavePxiModuleKind>
    {
        /// <summary>
        /// Exported member, does not need to be referenced.
        /// </summary>
        public static readonly XName Name = MMWaveCatalogConstants.Pxie3630XName;

        /// <summary>
        /// Exported member, does not need to be referenced.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            // The catalog name must match the model constant behind Name. This module has the same
            // kind and slot count as the PXIe-3610 but a different hardware identifier.
            MMWaveCatalogBuilderHelpers.BuildModule(
                builder,
                LocalizedStrings.Pxie3630DisplayName,
              MMWaveCatalogConstants.Pxie3630);
        }
    }
}
