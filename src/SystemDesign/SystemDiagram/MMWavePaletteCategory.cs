using System.Xml.Linq;
using NationalInstruments.MMWave.SystemDesign.SystemModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.MMWave.SystemDesign.SystemDiagram
{
    /// <summary>
    /// This is the main palette category for Chevelle paletter items.
    /// </summary>
    [ExportPaletteCategory(typeof(MMWavePaletteCategory))]
    [WithPaletteDisplayInfoMetadata(
        typeof(MMWavePaletteCategory),
        displayNameResourceKey: "MMWave_DisplayName",
        ParentCategory = typeof(DesktopSoftwareDefinedRadioPaletteCategory),
        PaletteIconPath = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/Palette_Chevelle40x40.xml",
        Weight = 0.4)]
    public class MMWavePaletteCategory : IPaletteCategoryExport
    {
        #region Fields
        /// <summary>
        /// The Chevelle palette category icon.
        /// </summary>
        private const string MMWavePaletteIcon = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/Palette_Chevelle40x40.xml";
        #endregion
        /// <summary>
        /// Catalog Item name.
        /// </summary>
        public static readonly XName Name = XName.Get("MMWave", MMWaveSystemModelNamespaceSchema.XmlNamespaceName);
    }
}
