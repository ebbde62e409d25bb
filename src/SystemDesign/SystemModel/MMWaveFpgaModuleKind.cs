using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SourceModel;
namespace NationalInstruments.MMWave.SystemDesign.SystemModel
{
    /// <summary>
    /// A kind for all Chevelle fpga modules
    /// </summary>
    [ExportKind(typeof(MMWaveFpgaModuleKind))]
    public class MMWaveFpgaModuleKind : PxiModuleKind
    {
        #region Fields

        /// <summary>
        /// Represents the kind name.
        /// </summary>
        public static readonly KindName Name = KindName.Get(
            "Process.MMWaveFpgaModule",
            MMWaveSystemModelNamespaceSchema.XmlNamespaceName);

        #endregion
    }

    /// <summary>
    /// A kind for all Chevelle auxilliary PXIe modules
    /// </summary>
    [ExportKind(typeof(MMWavePxiModuleKind))]
    public class MMWavePxiModuleKind : PxiModuleKind
    {
        #region Fields

        /// <summary>
        /// Represents the kind name.
        /// </summary>
        public static readonly KindName Name = KindName.Get(
            "Process.MMWavePxiModule",
            MMWaveSystemModelNamespaceSchema.XmlNamespaceName);

        #endregion
    }
}
