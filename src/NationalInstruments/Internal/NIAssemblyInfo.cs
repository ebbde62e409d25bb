using System.Reflection;

[assembly: AssemblyInformationalVersion("9.0.0.0")]
[assembly: AssemblyVersion("9.0.0.0")]
[assembly: AssemblyFileVersion("9.8.0.49949")]
namespace NationalInstruments.Internal
{
    /// <summary>
    /// .NET Assembly provides special processing for the assemblyName.Version property,  
    /// so we must fake out that property by storing a fake version in the NIAssemblyInfo.Version.
    /// </summary>
    internal class NIAssemblyInfo
    {
        public const string Version = "9.0.0.0";
        public const string ReadableFileVersion = "9.8.0f797";
        public const string FileVersion = "9.8.0.49949";
        public const string ProductVersion = "2023 Q2";
        public const int FileBuildYear = 2023;
    }
}
