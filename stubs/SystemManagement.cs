// Plain stand-in for the host editor's framework: platforms and driver software.
using System;
using System.Collections.Generic;

namespace NationalInstruments.SystemManagement
{
    /// <summary>
    /// Platforms that hardware and software support.
    /// </summary>
    [Flags]
    public enum PlatformSupportType
    {
        /// <summary>
        /// Windows.
        /// </summary>
        Windows = 1,
    }

    /// <summary>
    /// Symbols of hardware discovery.
    /// </summary>
    public static class DiscoverySymbols
    {
        /// <summary>
        /// Whether the user may not change the hardware's alias.
        /// </summary>
        public const string IsHardwareAliasReadOnly = nameof(IsHardwareAliasReadOnly);
    }

    /// <summary>
    /// A driver package that hardware needs.
    /// </summary>
    public sealed record HardwareDriverPackageInfo(string Name, string DisplayName, string MinimumRequiredVersion, PlatformSupportType SupportedPlatforms)
    {
        /// <summary>
        /// Starts building the package of the name, shown with the display name.
        /// </summary>
        public static Builder CreateBuilder(string name, string displayName) => new Builder(new HardwareDriverPackageInfo(name, displayName, null, default));

        /// <summary>
        /// Builds a <see cref="HardwareDriverPackageInfo"/>.
        /// </summary>
        public sealed record Builder(HardwareDriverPackageInfo Package)
        {
            /// <summary>
            /// Sets the oldest version of the package that will do.
            /// </summary>
            public Builder WithMinimumRequiredVersion(string version) => new Builder(Package with { MinimumRequiredVersion = version });

            /// <summary>
            /// Sets the platforms that the package supports.
            /// </summary>
            public Builder WithSupportedPlatforms(PlatformSupportType platforms) => new Builder(Package with { SupportedPlatforms = platforms });

            /// <summary>
            /// Gets the package.
            /// </summary>
            public HardwareDriverPackageInfo Build() => Package;
        }
    }

    /// <summary>
    /// Names the software that a kind of module needs.
    /// </summary>
    public abstract class RequiredSoftwareService
    {
        /// <summary>
        /// Gets the driver packages needed.
        /// </summary>
        public abstract IEnumerable<HardwareDriverPackageInfo> RequiredPackages { get; }
    }

    /// <summary>
    /// A <see cref="RequiredSoftwareService"/> with a fixed list of packages.
    /// </summary>
    public class SimpleRequiredSoftwareService : RequiredSoftwareService
    {
        private readonly IEnumerable<HardwareDriverPackageInfo> _packages;

        /// <summary>
        /// Makes the service of the packages.
        /// </summary>
        public SimpleRequiredSoftwareService(IEnumerable<HardwareDriverPackageInfo> packages) => _packages = packages;

        /// <inheritdoc/>
        public override IEnumerable<HardwareDriverPackageInfo> RequiredPackages => _packages;
    }
}
