/*
 * Checks the palette exports from Plugin.Container. The single category must have the expected
 * localized name, parent, weight and icon. Each display info under it must have the expected
 * strings, weight and resolving icons. Every resource key used must exist, and every display info
 * must point at an exported catalog item. Only display infos whose PaletteCategory is
 * MMWavePaletteCategory are considered, and the container is queried again on each use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NationalInstruments.MMWave.SystemDesign.SystemDiagram;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemModel;
using Xunit;

namespace NationalInstruments.MMWave.Tests
{
    /// <summary>
    /// Tests of the palette.
    /// </summary>
    public class PaletteTests
    {
        private static readonly string[] IconPaths = { "SmallIconPath", "PaletteIconPath", "LargeIconPath", "PartsViewIconPath", "IconViewIconPath" };

        private static IEnumerable<IDictionary<string, object>> DisplayInfos =>
            Plugin.Container.GetExports<DisplayInfoExport, IDictionary<string, object>>()
                .Where(info => info.Value.PaletteCategory == typeof(MMWavePaletteCategory))
                .Select(info => info.Metadata);

        private static bool Resolves(object packUri)
        {
            // Unlike the example's lookup, this checks only the assembly that defines
            // MMWavePaletteCategory. A URI naming any other assembly fails here even if that
            // assembly is loaded.
            var parts = ((string)packUri).Substring("pack://application:,,,/".Length).Split(";component/");
            var assembly = typeof(MMWavePaletteCategory).Assembly;
            return parts[0] == assembly.GetName().Name && assembly.GetManifestResourceNames().Contains(parts[1]);
        }

        [Fact]
        public void TheMMWaveCategoryShowsItsFourModules()
        {
            var category = Plugin.Container.GetExports<IPaletteCategoryExport, IDictionary<string, object>>().Single().Metadata;
            // Interpolating the ParentCategory metadata prints the Type's full name, which is why
            // the expected text interpolates typeof rather than a literal.
            Assert.Equal(
                $"MMWave|{typeof(DesktopSoftwareDefinedRadioPaletteCategory)}|0.4|True",
                $"{Plugin.Strings.GetString((string)category["DisplayNameResourceKey"])}|{category["ParentCategory"]}|{category["Weight"]}|{Resolves(category["PaletteIconPath"])}");

            var infos = DisplayInfos.Select(info =>
                $"{((Type)info["DisplayInfo"]).Name}|{((Type)info["CatalogItem"]).Name}|{Plugin.Strings.GetString((string)info["DisplayNameResourceKey"])}|" +
                $"{Plugin.Strings.GetString((string)info["ShortNameResourceKey"])}|{info["Weight"]}|{IconPaths.All(icon => Resolves(info[icon]))}");
            Assert.Equal(
                new[]
                {
                    "Pxie3610DisplayInfo|Pxie3610CatalogItem|ADC Clip|ADC Clip|0.3|True",
                    "Pxie3620DisplayInfo|Pxie3620CatalogItem|DAC Clip|DAC Clip|0.3|True",
                    "Pxie3630DisplayInfo|Pxie3630CatalogItem|QDR Clip|QDR Clip|0.3|True",
                    "Pxie7902RDisplayInfo|Pxie7902RCatalogItem|PXIe-7902R|PXIe-7902R|0.3|True",
                },
                infos.OrderBy(info => info));
        }

        [Fact]
        public void EveryResourceKeyIsInLocalizedStringsAndEveryDisplayInfoStandsForAnExportedCatalogItem()
        {
            var catalogItems = Plugin.Container.GetExports<ICatalogItemExport, IDictionary<string, object>>()
                .Select(item => (Type)item.Metadata["CatalogItem"]).ToList();
            // Single throws unless exactly one palette category is exported, and its display name
            // key is checked together with the display infos' keys.
            var keys = new List<string> { (string)Plugin.Container.GetExports<IPaletteCategoryExport, IDictionary<string, object>>().Single().Metadata["DisplayNameResourceKey"] };
            foreach (var info in DisplayInfos)
            {
                Assert.Contains((Type)info["CatalogItem"], catalogItems);
                keys.Add((string)info["DisplayNameResourceKey"]);
                keys.Add((string)info["ShortNameResourceKey"]);
            }
            // ResourceManager.GetString returns null for an absent key, so NotNull catches any key
            // that is missing from LocalizedStrings.
            Assert.All(keys, key => Assert.NotNull(Plugin.Strings.GetString(key)));
        }
    }
}
