/*
 * Shared build steps that the catalog items call from Build: one creates the FPGA-kind module, the
 * other the auxiliary PXIe-kind module.
 */
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
namespace NationalInstruments.MMWave.SystemDesign.SystemModel
{
    #region Catalog helpers
    internal static class MMWaveCatalogBuilderHelpers
    {
        #region Build Methods
        /// <summary>
        /// Pxie7902RCatalogItem passes the model constant as catalogItemName, the localized alias
        /// as aliasName, and the localized short name as modelName.
        /// </summary>
        internal static void BuildMMWaveModule(
          ICatalogItemBuilder builder,
          string catalogItemName,
          string aliasName,
          string modelName)
        {
            var mmWaveModule = builder.BuildPxieModule(MMWaveFpgaModuleKind.Name, aliasName, catalogItemName);
            builder.SetValue(mmWaveModule, Symbols.DefaultAliasName, aliasName);
            builder.SetValue(mmWaveModule, Symbols.ModelName, modelName);
        }

        /// <summary>
        /// displayName serves as both the alias and the model name, while catalogName is the PXIe
        /// model constant.
        /// </summary>
        internal static void BuildModule(ICatalogItemBuilder builder, string displayName, string catalogName)
        {
            var adapterModule = builder.BuildPxieModule(MMWavePxiModuleKind.Name, displayName, catalogName);
            // Locks the alias, unlike BuildMMWaveModule, which stores an editable default alias
            // instead.
            builder.SetValue(adapterModule, DiscoverySymbols.IsHardwareAliasReadOnly, true);
            builder.SetValue(adapterModule, Symbols.ModelName, displayName);
        }
        #endregion
    }
    #endregion
}
