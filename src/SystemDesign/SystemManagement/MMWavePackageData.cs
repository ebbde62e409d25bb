using NationalInstruments.SystemManagement;
using NationalInstruments.MMWave.Resources;

namespace NationalInstruments.MMWave.SystemDesign.SystemManagement
{
    /// <summary>
    /// Holds basic information about the Chevelle driver package used in Chevelle based modules.
    /// </summary>
    internal static class MMWavePackageData
    {
        /// <summary>
        /// Standard package (Chevelle).
        /// </summary>        
        public static readonly HardwareDriverPackageInfo StandardDriverPackage = HardwareDriverPackageInfo.CreateBuilder(
          "ni-mmwave",
          LocalizedStrings.MMWaveDriverPackageDisplayName) // This is the user visible name for the driver set.
          .WithMinimumRequiredVersion("19.0.0")
          .WithSupportedPlatforms(PlatformSupportType.Windows)
          .Build();
    }
}
