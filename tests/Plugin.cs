using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Resources;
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
            new CompositionContainer(new AssemblyCatalog(typeof(MMWaveSystemModelNamespaceSchema).Assembly), isThreadSafe: true);

        /// <summary>
        /// The plug-in's LocalizedStrings resources, read by key as the host reads them.
        /// </summary>
        public static readonly ResourceManager Strings =
            new ResourceManager("NationalInstruments.MMWave.Resources.LocalizedStrings", typeof(MMWaveSystemModelNamespaceSchema).Assembly);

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

        /// <summary>
        /// The kind that a catalog item declares by its <see cref="ICatalogItemExport{TKind}"/>.
        /// </summary>
        public static Type DeclaredKind(ICatalogItemExport item) =>
            item.GetType().GetInterfaces().Single(type => type.IsGenericType).GetGenericArguments()[0];
    }
}
