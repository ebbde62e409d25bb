// Plain stand-in for the host editor's framework: namespace schemas of saved model data.
using System;
using System.ComponentModel.Composition;
using System.Reflection;
using System.Text.RegularExpressions;

namespace NationalInstruments.SourceModel.Persistence
{
    /// <summary>
    /// Describes the model data of an XML namespace, and which saved versions of it load.
    /// </summary>
    public abstract class NamespaceSchema
    {
        /// <summary>
        /// Makes the schema of the given assembly.
        /// </summary>
        protected NamespaceSchema(Assembly assembly)
        {
        }

        /// <summary>
        /// Gets or sets the current version of the model data.
        /// </summary>
        public Version Version { get; protected set; }

        /// <summary>
        /// Gets or sets the oldest version of saved model data that still loads.
        /// </summary>
        public Version OldestCompatibleVersion { get; protected set; }

        /// <summary>
        /// Gets the name of the feature set that the model data belongs to.
        /// </summary>
        public abstract string FeatureSetName { get; }

        /// <summary>
        /// Gets the XML namespace of the model data.
        /// </summary>
        public abstract string NamespaceName { get; }

        /// <summary>
        /// The host's check of saved model data: it loads from the oldest compatible version up to
        /// the current one, both included.
        /// </summary>
        public bool CanLoad(Version savedVersion) => savedVersion >= OldestCompatibleVersion && savedVersion <= Version;
    }

    /// <summary>
    /// Exports a namespace schema.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ParsableNamespaceSchemaAttribute : ExportAttribute
    {
        /// <summary>
        /// Exports the schema of the namespace at the version.
        /// </summary>
        public ParsableNamespaceSchemaAttribute(string namespaceName, string version) : base(typeof(NamespaceSchema))
        {
            NamespaceName = namespaceName;
            Version = version;
        }

        /// <summary>
        /// Gets the schema's namespace.
        /// </summary>
        public string NamespaceName { get; }

        /// <summary>
        /// Gets the schema's version.
        /// </summary>
        public string Version { get; }
    }
}

namespace NationalInstruments.DynamicProperties
{
    /// <summary>
    /// Reads the host's version strings.
    /// </summary>
    public static class VersionExtensions
    {
        private const string Phases = "dabf";

        /// <summary>
        /// Parses "major.minor.fix", a phase letter (d, a, b, f in that order) and a build number,
        /// such as "4.8.0f0", into a comparable version.
        /// </summary>
        public static Version Parse(string version)
        {
            var match = Regex.Match(version, @"^(\d+)\.(\d+)\.(\d+)([dabf])(\d+)$");
            if (!match.Success)
            {
                throw new FormatException($"'{version}' is not a version.");
            }
            int Part(int index) => int.Parse(match.Groups[index].Value);
            return new Version(Part(1), Part(2), Part(3), Phases.IndexOf(match.Groups[4].Value[0]) * 100000 + Part(5));
        }

        /// <summary>
        /// Writes a version that <see cref="Parse"/> made back as its string, such as "4.8.0f0".
        /// </summary>
        public static string ToVersionString(this Version version) =>
            $"{version.Major}.{version.Minor}.{version.Build}{Phases[version.Revision / 100000]}{version.Revision % 100000}";
    }
}
