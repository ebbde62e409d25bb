using System.Xml.Linq;
namespace NationalInstruments.MMWave.SystemDesign.SystemModel
{
    #region Catalog Constants
    /// <summary>
    /// Represents the catalog constants related to hardware device names and software instrument names.
    /// </summary>
    public static class MMWaveCatalogConstants
    {
        #region Hardware
        #region PCI Express Hw Device Names
        /// <summary>
        /// Constant string representing the Chevelle device model name.
        /// </summary>
        public const string Pxie7902R = "PXIe-7902R";

        /// <summary>
        /// Constant string representing the Chevelle ADC Clip device model name.
        /// </summary>
        public const string Pxie3610 = "PXIe-3610";

        /// <summary>
        /// Constant representing the number of slots required for a PXIe-3610 device model.
        /// </summary>
        public const int Pxie3610NumberOfSlots = 1;

        /// <summary>
        /// Constant string representing the ADC Clip QDR device model name.
        /// </summary>
        public const string Pxie3630 = "PXIe-3630";

        /// <summary>
        /// Constant representing the number of slots required for a PXIe-3630 device model.
        /// </summary>
        public const int Pxie3630NumberOfSlots = 1;

        /// <summary>
        /// Constant string representing the DAC Clip device model name.
        /// </summary>
        public const string Pxie3620 = "PXIe-3620";

        /// <summary>
        /// Constant representing the number of slots required for a PXIe-3620 device model.
        /// </summary>
        public const int Pxie3620NumberOfSlots = 2;


        #endregion


        /// <summary>
        /// Represents the XName for the Chevelle peripheral. 
        /// </summary>
        public static readonly XName Pxie7902RXName  =
            XName.Get(Pxie7902R, MMWaveSystemModelNamespaceSchema.XmlNamespaceName);


        /// <summary>
        /// Represents the XName for the Chevelle ADC clip peripheral. 
        /// </summary>
        public static readonly XName Pxie3610XName =
            XName.Get(Pxie3610, MMWaveSystemModelNamespaceSchema.XmlNamespaceName);

        /// <summary>
        /// Represents the XName for the Chevelle QDR clip peripheral. 
        /// </summary>
        public static readonly XName Pxie3630XName =
            XName.Get(Pxie3630, MMWaveSystemModelNamespaceSchema.XmlNamespaceName);

        /// <summary>
        /// Represents the XName for the Chevelle DAC clip peripheral.
        /// </summary>
        public static readonly XName Pxie3620XName =
            XName.Get(Pxie3620, MMWaveSystemModelNamespaceSchema.XmlNamespaceName);

        #endregion
    }
    #endregion
}
