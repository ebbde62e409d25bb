using System.ComponentModel.Composition;
using NationalInstruments.DynamicProperties;
using NationalInstruments.SourceModel.Persistence;
namespace NationalInstruments.MMWave.SystemDesign.SystemModel
{
    /// <summary>
    /// The namespace schema for Chevelle model data.
    /// </summary>
    [ParsableNamespaceSchema(XmlNamespaceName, CurrentVersion)]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public class MMWaveSystemModelNamespaceSchema : NamespaceSchema
    {
        /// <summary>
        /// The XML namespace name for the schema.
        /// </summary>
        public const string XmlNamespaceName = "http://www.vendor.example/SystemDesigner/MMWave/SystemModel";

        /// <summary>
        /// The current version of this schema.
        /// </summary>
        private const string CurrentVersion = "4.8.0f0";

        /// <summary>
        /// MMWaveSystemModelNamespaceSchema constructor.
        /// </summary>
        public MMWaveSystemModelNamespaceSchema()
          : base(typeof(MMWaveSystemModelNamespaceSchema).Assembly)
        {
            // Version and OldestCompatibleVersion bound which saved model data this schema
            // accepts. Raising OldestCompatibleVersion stops files saved from "4.8.0d0" up to the
            // new floor from loading.
            Version = VersionExtensions.Parse(CurrentVersion);
            OldestCompatibleVersion = VersionExtensions.Parse("4.8.0d0");
        }

        /// <inheritdoc cref="NamespaceSchema.FeatureSetName"/>
        public override string FeatureSetName => Resources.LocalizedStrings.MMWaveSystemDesignerPlugin_FeatureSetName;
        /// <inheritdoc cref="NamespaceSchema.NamespaceName"/>
        public override string NamespaceName => XmlNamespaceName;
    }
}
