/*
 * Builds the process services as the host does and checks, for each catalog module, the
 * content-services flag, context help and required packages. It also checks that both kinds share
 * one required-software service object and which saved model versions the schema accepts. Each
 * service test fills a fresh helper, so no registrations carry over between tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NationalInstruments.DynamicProperties;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemManagement;
using Xunit;

namespace NationalInstruments.MMWave.Tests
{
    /// <summary>
    /// Tests of the services for the modules and of the saved model data.
    /// </summary>
    public class ServiceAndSchemaTests
    {
        /// <summary>
        /// Single throws unless exactly one NamespaceSchema is exported.
        /// </summary>
        private static NamespaceSchema Schema => Plugin.Container.GetExports<NamespaceSchema>().Single().Value;

        private static ProcessServiceBuilderHelper BuildServices()
        {
            var helper = new ProcessServiceBuilderHelper();
            // The builder is picked by NamespaceName metadata equal to the schema's namespace, and
            // Single fails on zero or several matches. Build must run before the helper is
            // queried.
            Plugin.Container.GetExports<IProcessServiceBuilder, IDictionary<string, object>>()
                .Single(builder => (string)builder.Metadata["NamespaceName"] == Schema.NamespaceName).Value.Build(helper);
            return helper;
        }

        [Fact]
        public void EachModuleGetsTheServicesOfItsKind()
        {
            var helper = BuildServices();
            var services = Plugin.CatalogEntries().Select(entry =>
            {
                var kind = Plugin.DeclaredKind(entry.Item);
                var help = helper.GetService<ContextHelpProcessService>(kind);
                var packages = helper.GetService<RequiredSoftwareService>(kind).RequiredPackages.Select(package =>
                    $"{package.Name} {package.DisplayName} {package.MinimumRequiredVersion} {package.SupportedPlatforms}");
                // The expected lines show that only the PXIe-7902R kind reports module content
                // services, and that the help keyword for each module is its name.
                return $"{entry.Module.Name}|{helper.HasModuleContentServices(kind)}|{help.Domain} {help.GetKeyword(entry.Module)}|{string.Join(",", packages)}";
            });
            Assert.Equal(
                new[]
                {
                    "PXIe-3610|False|Model PXIe-3610|ni-mmwave MMWave Driver 19.0.0 Windows",
                    "PXIe-3620|False|Model PXIe-3620|ni-mmwave MMWave Driver 19.0.0 Windows",
                    "PXIe-3630|False|Model PXIe-3630|ni-mmwave MMWave Driver 19.0.0 Windows",
                    "PXIe-7902R|True|Model PXIe-7902R|ni-mmwave MMWave Driver 19.0.0 Windows",
                },
                services.OrderBy(service => service));
        }

        [Fact]
        public void BothKindsShareOneRequiredSoftwareService()
        {
            var helper = BuildServices();
            var kinds = Plugin.CatalogEntries().Select(entry => Plugin.DeclaredKind(entry.Item)).Distinct().ToList();
            // Exactly two distinct kinds must appear across the catalog entries, so kinds[1]
            // exists.
            Assert.Equal(2, kinds.Count);
            // Same checks reference identity: both kinds must get the very same service instance,
            // not merely equal ones.
            Assert.Same(helper.GetService<RequiredSoftwareService>(kinds[0]), helper.GetService<RequiredSoftwareService>(kinds[1]));
        }

        [Fact]
        public void SavedModelDataLoadsFromTheOldestCompatibleToTheCurrentVersionBothIncluded()
        {
            var schema = Schema;
            Assert.Equal("MMWave System Designer", schema.FeatureSetName);
            // Both ends of the range load: 4.8.0d0 and 4.8.0f0 are accepted, while 4.7.0f0, which
            // is older, and 4.8.1d0, which is newer, are refused.
            Assert.Equal(
                new[] { "4.8.0d0 True", "4.8.0f0 True", "4.7.0f0 False", "4.8.1d0 False" },
                new[] { "4.8.0d0", "4.8.0f0", "4.7.0f0", "4.8.1d0" }.Select(version => $"{version} {schema.CanLoad(VersionExtensions.Parse(version))}"));
        }
    }
}
