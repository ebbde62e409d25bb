/*
 * Registers palette display information for the four PXIe modules in this plug-in, with one
 * attribute-decorated class per module. Each ExportDisplayInfo attribute pairs a display-info type
 * with its catalog item type from SystemModel, names the resource keys for the display and short
 * names, and gives the icon locations as WPF pack URIs into the plug-in assembly's
 * Resources/Palette/Images folder. Deriving from DisplayInfoExport<MMWavePaletteCategory> places
 * every entry under the MMWave palette category, which itself sits under the desktop software
 * defined radio category. The classes carry no behavior, and all their data lives in the attribute
 * arguments, so any change to names or icons belongs there.
 */
using System.ComponentModel.Composition;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.MMWave.SystemDesign.SystemDiagram
{
    #region Display Info Exports

    /// <summary>
    /// This is the Chevelle module's display info export.
    /// </summary>
    [ExportDisplayInfo(typeof(Pxie7902RDisplayInfo), typeof(SystemModel.Pxie7902RCatalogItem),
    DisplayNameResourceKey = "Pxie7902RDisplayName",
    ShortNameResourceKey = "Pxie7902RShortName",
    SmallIconPath = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/Palette_Chevelle40x40.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/Palette_Chevelle40x40.xml",
    LargeIconPath = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/PartsView_Chevelle32x32.xml",
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/PartsView_Chevelle32x32.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/PartsView_Chevelle32x32.xml",
    Weight = 0.3)]
    public class Pxie7902RDisplayInfo : DisplayInfoExport<MMWavePaletteCategory>
    {
        #region Fields
        /// <summary>
        /// The palette icon for the Chevelle module.
        /// </summary>
        private const string Pxie7902RPaletteIcon = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/Palette_Chevelle40x40.xml";

        /// <summary>
        /// The parts view icon for the Chevelle module.
        /// </summary>
        private const string Pxie7902RPartsViewIcon = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/PartsView_Chevelle32x32.xml";
        #endregion
    }

    /// <summary>
    /// Display info for the PXIe-3610, whose catalog item is an MMWavePxiModuleKind module taking
    /// one slot. It reuses the 7902R icon files unchanged: the 40x40 palette image serves both
    /// SmallIconPath and PaletteIconPath, and the 32x32 parts view image serves the large, parts
    /// view and icon view paths. The resource keys must match entries in LocalizedStrings.
    /// Pxie3610DisplayName is the same resource that the catalog item's Build passes as the
    /// module's display name, so both views show one string.
    /// </summary>
    [ExportDisplayInfo(typeof(Pxie3610DisplayInfo), typeof(SystemModel.Pxie3610CatalogItem),
    DisplayNameResourceKey = "Pxie3610DisplayName",
    ShortNameResourceKey = "Pxie3610ShortName",
    SmallIconPath = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/Palette_Chevelle40x40.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/Palette_Chevelle40x40.xml",
    LargeIconPath = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/PartsView_Chevelle32x32.xml",
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/PartsView_Chevelle32x32.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/PartsView_Chevelle32x32.xml",
    Weight = 0.3)]
    public class Pxie3610DisplayInfo : DisplayInfoExport<MMWavePaletteCategory>
    {
        #region Fields
        /// <summary>
        /// The palette icon for the ADC Clip adapter module.
        /// </summary>
        private const string Pxie3610PaletteIcon = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/Palette_Chevelle40x40.xml";

        /// <summary>
        /// The parts view icon for the ADC Clip adapter module.
        /// </summary>
        private const string Pxie3610PartsViewIcon = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/PartsView_Chevelle32x32.xml";
        #endregion

    }

    /// <summary>
    /// Display info for the PXIe-3620, built like the 3610 entry with the same icons and weight
    /// 0.3. Its catalog item declares two slots through Pxie3620NumberOfSlots, unlike the one-slot
    /// 3610 and 3630, but that width comes from the catalog metadata and not from this attribute.
    /// The DisplayNameResourceKey again names the resource that the catalog item's Build reads, so
    /// renaming that resource means updating both places.
    /// </summary>
    [ExportDisplayInfo(typeof(Pxie3620DisplayInfo), typeof(SystemModel.Pxie3620CatalogItem),
    DisplayNameResourceKey = "Pxie3620DisplayName",
    ShortNameResourceKey = "Pxie3620ShortName",
    SmallIconPath = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/Palette_Chevelle40x40.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/Palette_Chevelle40x40.xml",
    LargeIconPath = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/PartsView_Chevelle32x32.xml",
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/PartsView_Chevelle32x32.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/PartsView_Chevelle32x32.xml",
    Weight = 0.3)]
    public class Pxie3620DisplayInfo : DisplayInfoExport<MMWavePaletteCategory>
    {
        #region Fields
        /// <summary>
        /// The palette icon for the DAC Clip adapter module.
        /// </summary>
        private const string Pxie3620PaletteIcon = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/Palette_Chevelle40x40.xml";

        /// <summary>
        /// The parts view icon for the DAC Clip adapter module.
        /// </summary>
        private const string Pxie3620PartsViewIcon = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/PartsView_Chevelle32x32.xml";
        #endregion
    }

    /// <summary>
    /// Display info for the PXIe-3630, the last of the three auxiliary modules, using the same
    /// icons and weight as the others. As with each export in this file, the typeof arguments tie
    /// it to its own class and to Pxie3630CatalogItem. Copying an entry to add a module means
    /// changing both types and both resource keys, and each of the five icon paths if new images
    /// exist.
    /// </summary>
    [ExportDisplayInfo(typeof(Pxie3630DisplayInfo), typeof(SystemModel.Pxie3630CatalogItem),
    DisplayNameResourceKey = "Pxie3630DisplayName",
    ShortNameResourceKey = "Pxie3630ShortName",
    SmallIconPath = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/Palette_Chevelle40x40.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/Palette_Chevelle40x40.xml",
    LargeIconPath = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/PartsView_Chevelle32x32.xml",
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/PartsView_Chevelle32x32.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/PartsView_Chevelle32x32.xml",
    Weight = 0.3)]
    public class Pxie3630DisplayInfo : DisplayInfoExport<MMWavePaletteCategory>
    {
        #region Fields
        /// <summary>
        /// The palette icon for the QDR Clip adapter module.
        /// </summary>
        private const string Pxie3630PaletteIcon = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/Palette_Chevelle40x40.xml";

        /// <summary>
        /// The parts view icon for the QDR Clip adapter module.
        /// </summary>
        private const string Pxie3630PartsViewIcon = "pack://application:,,,/NationalInstruments.MMWave.SystemDesign.Plugin;component/Resources/Palette/Images/PartsView_Chevelle32x32.xml";
        #endregion
    }
    #endregion
}
