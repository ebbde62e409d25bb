using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using NationalInstruments.MMWave.SystemDesign.SystemModel;
using NationalInstruments.SystemModel;

namespace NationalInstruments.MMWave.Tests
{
    /// <summary>
    /// The plug-in as a host composes it: a MEF container over its assembly.
    /// </summary>
    internal static class Plugin
    {
        /// <summary>
        /// The container over the plug-in's assembly.
        /// </summary>
        public static readonly CompositionContainer Container =
            new CompositionContainer(new AssemblyCatalog(typeof(MMWaveSystemModelNamespaceSchema).Assembly));

        /// <summary>
        /// Every exported catalog item with its metadata and the module that it builds.
        /// </summary>
        public static IEnumerable<(CatalogModule Module, IDictionary<string, object> Metadata, ICatalogItemExport Item)> CatalogEntries()
        {
            foreach (var export in Container.GetExports<ICatalogItemExport, IDictionary<string, object>>())
            {
                var builder = new CatalogItemBuilder();
                export.Value.Build(builder);
                yield return (builder.Modules.Single(), export.Metadata, export.Value);
            }
        }
    }
}
