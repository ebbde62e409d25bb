// Plain stand-in for the host editor's framework: the palette and context help of the system diagram.
using System;
using System.ComponentModel.Composition;
using NationalInstruments.SystemModel;

namespace NationalInstruments.SystemDiagram.SourceModel
{
    /// <summary>
    /// A palette category.
    /// </summary>
    public interface IPaletteCategoryExport
    {
    }

    /// <summary>
    /// The host's palette category of desktop software defined radios.
    /// </summary>
    public class DesktopSoftwareDefinedRadioPaletteCategory : IPaletteCategoryExport
    {
    }
}

namespace NationalInstruments.SystemDiagram.Design
{
    /// <summary>
    /// Shows a catalog item in a palette category.
    /// </summary>
    public abstract class DisplayInfoExport
    {
        /// <summary>
        /// Gets the palette category that the item is shown in.
        /// </summary>
        public abstract Type PaletteCategory { get; }
    }

    /// <summary>
    /// Shows a catalog item in the palette category <typeparamref name="TPaletteCategory"/>.
    /// </summary>
    public abstract class DisplayInfoExport<TPaletteCategory> : DisplayInfoExport
    {
        /// <inheritdoc/>
        public override Type PaletteCategory => typeof(TPaletteCategory);
    }

    /// <summary>
    /// Exports a display info, with the resource keys of its names and its icons.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExportDisplayInfoAttribute : ExportAttribute
    {
        /// <summary>
        /// Exports the display info of the catalog item.
        /// </summary>
        public ExportDisplayInfoAttribute(Type displayInfo, Type catalogItem) : base(typeof(DisplayInfoExport))
        {
            DisplayInfo = displayInfo;
            CatalogItem = catalogItem;
        }

        /// <summary>
        /// Gets the display info's type.
        /// </summary>
        public Type DisplayInfo { get; }

        /// <summary>
        /// Gets the type of the catalog item shown.
        /// </summary>
        public Type CatalogItem { get; }

        /// <summary>
        /// Gets or sets the resource key of the display name.
        /// </summary>
        public string DisplayNameResourceKey { get; set; }

        /// <summary>
        /// Gets or sets the resource key of the short name.
        /// </summary>
        public string ShortNameResourceKey { get; set; }

        /// <summary>
        /// Gets or sets the small icon's pack URI.
        /// </summary>
        public string SmallIconPath { get; set; }

        /// <summary>
        /// Gets or sets the palette icon's pack URI.
        /// </summary>
        public string PaletteIconPath { get; set; }

        /// <summary>
        /// Gets or sets the large icon's pack URI.
        /// </summary>
        public string LargeIconPath { get; set; }

        /// <summary>
        /// Gets or sets the parts view icon's pack URI.
        /// </summary>
        public string PartsViewIconPath { get; set; }

        /// <summary>
        /// Gets or sets the icon view icon's pack URI.
        /// </summary>
        public string IconViewIconPath { get; set; }

        /// <summary>
        /// Gets or sets the weight that orders the items of a category.
        /// </summary>
        public double Weight { get; set; }
    }

    /// <summary>
    /// Exports a palette category.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExportPaletteCategoryAttribute : ExportAttribute
    {
        /// <summary>
        /// Exports the palette category of the given type.
        /// </summary>
        public ExportPaletteCategoryAttribute(Type paletteCategory) : base(typeof(SourceModel.IPaletteCategoryExport)) => PaletteCategory = paletteCategory;

        /// <summary>
        /// Gets the palette category's type.
        /// </summary>
        public Type PaletteCategory { get; }
    }

    /// <summary>
    /// How a palette item is shown: its name's resource key, parent category, icon and weight.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WithPaletteDisplayInfoMetadataAttribute : Attribute
    {
        /// <summary>
        /// Sets the palette item and the resource key of its display name.
        /// </summary>
        public WithPaletteDisplayInfoMetadataAttribute(Type paletteItem, string displayNameResourceKey)
        {
            PaletteItem = paletteItem;
            DisplayNameResourceKey = displayNameResourceKey;
        }

        /// <summary>
        /// Gets the palette item's type.
        /// </summary>
        public Type PaletteItem { get; }

        /// <summary>
        /// Gets the resource key of the display name.
        /// </summary>
        public string DisplayNameResourceKey { get; }

        /// <summary>
        /// Gets or sets the category that the item sits under.
        /// </summary>
        public Type ParentCategory { get; set; }

        /// <summary>
        /// Gets or sets the palette icon's pack URI.
        /// </summary>
        public string PaletteIconPath { get; set; }

        /// <summary>
        /// Gets or sets the weight that orders the items of the parent category.
        /// </summary>
        public double Weight { get; set; }
    }

    /// <summary>
    /// Gives the help topic of a module: its domain and the keyword that a function gives for it.
    /// </summary>
    public class ContextHelpProcessService
    {
        private readonly Func<string, CatalogModule, string> _keyword;

        /// <summary>
        /// Makes the service of the keyword function in the help domain.
        /// </summary>
        public ContextHelpProcessService(Func<string, CatalogModule, string> keyword, string domain)
        {
            _keyword = keyword;
            Domain = domain;
        }

        /// <summary>
        /// Gets the help domain.
        /// </summary>
        public string Domain { get; }

        /// <summary>
        /// Gets the help keyword of the module.
        /// </summary>
        public string GetKeyword(CatalogModule content) => _keyword(Domain, content);
    }

    /// <summary>
    /// Registers context help.
    /// </summary>
    public static class ContextHelpService
    {
        /// <summary>
        /// Registers the context help service for the kind through the helper.
        /// </summary>
        public static void RegisterContextHelpService<TKind>(NationalInstruments.SourceModel.IProcessServiceBuilderHelper helper, ContextHelpProcessService service) =>
            helper.RegisterService<ContextHelpProcessService, TKind>(service);
    }
}
