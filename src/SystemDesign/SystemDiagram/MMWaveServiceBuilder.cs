using System.ComponentModel.Composition;
using System.Diagnostics.CodeAnalysis;
using NationalInstruments.SourceModel;
using NationalInstruments.MMWave.SystemDesign.SystemModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.MMWave.SystemDesign.SystemManagement;

namespace NationalInstruments.MMWave.SystemDesign.SystemDiagram
{
    /// <summary>
    /// The backbone of the Chevelle modules. This class will register several services.
    /// For its name to show in the palette, you need to export a matching <see cref="DisplayInfoExport"/>
    /// </summary>
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ProcessServiceBuilder(MMWaveSystemModelNamespaceSchema.XmlNamespaceName)]
    [SuppressMessage(
        "Microsoft.Maintainability",
        "CA1506:AvoidExcessiveClassCoupling",
        Justification = "Used in plug-in code only, not plug-in framework")]
    public class MMWaveServiceBuilder : IProcessServiceBuilder
    {
        /// <inheritdoc cref="IProcessServiceBuilder"/>
        public void Build(IProcessServiceBuilderHelper helper)
        {
            // Only the FPGA module kind gets module content services. Adapter modules get help and
            // driver requirements only.
            helper.RegisterModuleContentServices<MMWaveFpgaModuleKind>();

            // Register context help services to open Chevelle help topics
            ContextHelpService.RegisterContextHelpService<MMWaveFpgaModuleKind>(helper,
            new ContextHelpProcessService((domain, content) => content.Name, "Model"));

            // Both kinds look up help by the content's name under the "Model" topic, so each
            // module kind needs its own registration to be covered.
            ContextHelpService.RegisterContextHelpService<MMWavePxiModuleKind>(helper,
            new ContextHelpProcessService((domain, content) => content.Name, "Model"));

            // Register the required driver packages for Chevelle modules
            // This is necessary for the hardware dependent features to work properly when using the platform services.
            var requiredSoftware = new SimpleRequiredSoftwareService(new[] { MMWavePackageData.StandardDriverPackage });
            // One service instance is shared by both kinds, so changing the package list affects
            // the FPGA and adapter modules together.
            helper.RegisterService<RequiredSoftwareService, MMWaveFpgaModuleKind>(requiredSoftware);
            helper.RegisterService<RequiredSoftwareService, MMWavePxiModuleKind>(requiredSoftware);
        }
    }
}
