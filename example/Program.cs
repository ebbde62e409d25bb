// The example: it does the host editor's part. It loads the plug-in through MEF and shows what each
// export gives, naming only the stand-in's types.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using NationalInstruments.DynamicProperties;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.MMWave.Example
{
    /// <summary>
    /// Loads the plug-in as its host does and shows what each export gives.
    /// </summary>
    public static class Program
    {
        #region Fields
        /// <summary>
        /// The display infos' icon metadata.
        /// </summary>
        private static readonly string[] IconPaths = { "SmallIconPath", "PaletteIconPath", "LargeIconPath", "PartsViewIconPath", "IconViewIconPath" };
        #endregion

        /// <summary>
        /// Shows the plug-in's exports, then whether saved model data of each version given loads.
        /// </summary>
        public static void Main(string[] args)
        {
            // Loads the plug-in by file path from the application's base directory. The catalog
            // holds only that assembly's parts, so every export read below comes from it.
            var assembly = Assembly.LoadFrom(Path.Combine(AppContext.BaseDirectory, "NationalInstruments.MMWave.SystemDesign.Plugin.dll"));
            var container = new CompositionContainer(new AssemblyCatalog(assembly));
            // Single throws unless exactly one manifest resource ends with
            // LocalizedStrings.resources. ResourceManager takes the base name without the suffix,
            // so "A.LocalizedStrings.resources" becomes "A.LocalizedStrings".
            var stringsName = assembly.GetManifestResourceNames().Single(name => name.EndsWith("LocalizedStrings.resources"));
            var strings = new ResourceManager(stringsName.Substring(0, stringsName.Length - ".resources".Length), assembly);

            #region Catalog
            Console.WriteLine("Kinds:");
            var kinds = new Dictionary<KindName, Type>();
            // The kind type travels in KindType metadata, and its public static Name field, read
            // with a null target, gives the KindName. The map is needed later because modules know
            // only their kind name while services are looked up by kind type; a repeated name
            // keeps the last type.
            foreach (var kind in container.GetExports<object, IDictionary<string, object>>(ExportKindAttribute.KindContract))
            {
                var kindType = (Type)kind.Metadata["KindType"];
                var kindName = (KindName)kindType.GetField("Name").GetValue(null);
                kinds[kindName] = kindType;
                Console.WriteLine($"  {kindName} ({kindName.NamespaceName})");
            }

            Console.WriteLine("Catalog:");
            var modules = new List<CatalogModule>();
            foreach (var item in container.GetExports<ICatalogItemExport, IDictionary<string, object>>())
            {
                // Each export fills a fresh builder so modules of different items don't mix. The
                // hardware metadata belongs to the export, so every module one item builds prints
                // the same bus, IDs, connector and slot count. The modules are kept for the
                // services section.
                var builder = new CatalogItemBuilder();
                item.Value.Build(builder);
                var metadata = item.Metadata;
                foreach (var module in builder.Modules)
                {
                    modules.Add(module);
                    Console.WriteLine($"  {module.Name}: kind {module.Kind}, display name \"{module.DisplayName}\"");
                    Console.WriteLine($"    values: {string.Join(", ", module.Values.Select(value => $"{value.Key} {value.Value}"))}");
                    Console.WriteLine($"    hardware: bus {metadata["Bus"]}, vendor 0x{metadata["VendorId"]:X4}, device 0x{metadata["DeviceId"]:X4}; " +
                        $"connector {((Type)metadata["Connector"]).Name}, {metadata["NumberOfSlots"]} slot(s); platforms {metadata["Platforms"]}");
                }
            }
            #endregion

            #region Palette
            // The display infos are collected once and then filtered per category by Type
            // equality. An info whose PaletteCategory matches no exported category is never
            // printed.
            var displayInfos = container.GetExports<DisplayInfoExport, IDictionary<string, object>>().ToList();
            foreach (var category in container.GetExports<IPaletteCategoryExport, IDictionary<string, object>>())
            {
                var metadata = category.Metadata;
                Console.WriteLine($"Palette category \"{strings.GetString((string)metadata["DisplayNameResourceKey"])}\" under " +
                    $"{((Type)metadata["ParentCategory"]).Name}, weight {metadata["Weight"]}, icon {Resolve(metadata["PaletteIconPath"])}");
                foreach (var info in displayInfos.Where(info => info.Value.PaletteCategory == (Type)metadata["PaletteCategory"]))
                {
                    var infoMetadata = info.Metadata;
                    Console.WriteLine($"  {((Type)infoMetadata["DisplayInfo"]).Name} for {((Type)infoMetadata["CatalogItem"]).Name}: " +
                        $"\"{strings.GetString((string)infoMetadata["DisplayNameResourceKey"])}\", short name " +
                        $"\"{strings.GetString((string)infoMetadata["ShortNameResourceKey"])}\", weight {infoMetadata["Weight"]}");
                    // Every display info must carry all five icon keys; a missing key makes the
                    // metadata indexer throw.
                    Console.WriteLine($"    icons: {string.Join(", ", IconPaths.Select(icon => $"{icon} {Resolve(infoMetadata[icon])}"))}");
                }
            }
            #endregion

            #region Services
            // Exactly one schema must be exported. The service builder used is the one whose
            // NamespaceName metadata equals the schema's, and Single throws if none or several
            // match.
            var schema = container.GetExports<NamespaceSchema>().Single().Value;
            var serviceBuilder = container.GetExports<IProcessServiceBuilder, IDictionary<string, object>>()
                .Single(export => (string)export.Metadata["NamespaceName"] == schema.NamespaceName).Value;
            var helper = new ProcessServiceBuilderHelper();
            // Build registers the services into the helper and must run before any GetService or
            // HasModuleContentServices call.
            serviceBuilder.Build(helper);
            Console.WriteLine($"Services for {schema.NamespaceName}:");
            foreach (var module in modules)
            {
                // The lookup throws if a module's kind was not among the exported kinds.
                var kindType = kinds[module.Kind];
                var help = helper.GetService<ContextHelpProcessService>(kindType);
                Console.WriteLine($"  {module.Name} ({module.Kind}): module content services {(helper.HasModuleContentServices(kindType) ? "yes" : "no")}; " +
                    $"context help {help.Domain} \"{help.GetKeyword(module)}\"");
                foreach (var package in helper.GetService<RequiredSoftwareService>(kindType).RequiredPackages)
                {
                    Console.WriteLine($"    requires {package.Name} \"{package.DisplayName}\" {package.MinimumRequiredVersion} or newer, {package.SupportedPlatforms}");
                }
            }
            #endregion

            #region Saved model data
            Console.WriteLine($"Schema \"{schema.FeatureSetName}\": version {schema.Version.ToVersionString()}, " +
                $"oldest compatible {schema.OldestCompatibleVersion.ToVersionString()}");
            // Each argument is parsed as a version and checked against the schema. For example,
            // "4.8.0d0" loads and "4.7.0f0" is refused.
            foreach (var version in args)
            {
                Console.WriteLine($"  model data {version}: {(schema.CanLoad(VersionExtensions.Parse(version)) ? "loads" : "refused")}");
            }
            #endregion
        }

        /// <summary>
        /// Says whether a pack URI names a resource of the assembly that it names.
        /// </summary>
        private static string Resolve(object packUri)
        {
            var parts = ((string)packUri).Substring("pack://application:,,,/".Length).Split(";component/");
            // Only assemblies already loaded into the domain are searched. The path must match a
            // manifest resource name exactly, otherwise the URI is reported as MISSING.
            var assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(loaded => loaded.GetName().Name == parts[0]);
            return assembly != null && assembly.GetManifestResourceNames().Contains(parts[1]) ? $"{parts[1]} resolves" : $"{packUri} MISSING";
        }
    }
}
