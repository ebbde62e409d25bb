// Plain stand-in for the host editor's framework: the hardware catalog.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;

namespace NationalInstruments.SystemModel
{
    /// <summary>
    /// A catalog item: builds its catalog entry.
    /// </summary>
    public interface ICatalogItemExport
    {
        /// <summary>
        /// Builds the item's catalog entry through the builder.
        /// </summary>
        void Build(ICatalogItemBuilder builder);
    }

    /// <summary>
    /// A catalog item whose entry is of the kind <typeparamref name="TKind"/>.
    /// </summary>
    public interface ICatalogItemExport<TKind> : ICatalogItemExport
    {
    }

    /// <summary>
    /// Builds catalog entries.
    /// </summary>
    public interface ICatalogItemBuilder
    {
        /// <summary>
        /// Builds a PXIe module of the kind, and returns it.
        /// </summary>
        CatalogModule BuildPxieModule(KindName kind, string displayName, string catalogName);

        /// <summary>
        /// Sets a value of the module under the symbol.
        /// </summary>
        void SetValue(CatalogModule module, string symbol, object value);
    }

    /// <summary>
    /// A module of the catalog, with the values set on it.
    /// </summary>
    public class CatalogModule
    {
        /// <summary>
        /// Gets or sets the module's kind.
        /// </summary>
        public KindName Kind { get; set; }

        /// <summary>
        /// Gets or sets the name that the module is shown with.
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the module's catalog name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets the values set on the module, by symbol.
        /// </summary>
        public IDictionary<string, object> Values { get; } = new Dictionary<string, object>();
    }

    /// <summary>
    /// The host's side of <see cref="ICatalogItemBuilder"/>: keeps each module that it builds.
    /// </summary>
    public class CatalogItemBuilder : ICatalogItemBuilder
    {
        /// <summary>
        /// Gets the modules built, in order.
        /// </summary>
        public IList<CatalogModule> Modules { get; } = new List<CatalogModule>();

        /// <inheritdoc/>
        public CatalogModule BuildPxieModule(KindName kind, string displayName, string catalogName)
        {
            var module = new CatalogModule { Kind = kind, DisplayName = displayName, Name = catalogName };
            Modules.Add(module);
            return module;
        }

        /// <inheritdoc/>
        public void SetValue(CatalogModule module, string symbol, object value) => module.Values[symbol] = value;
    }

    /// <summary>
    /// Symbols of the values of a catalog module.
    /// </summary>
    public static class Symbols
    {
        /// <summary>
        /// The alias that a new module gets.
        /// </summary>
        public const string DefaultAliasName = nameof(DefaultAliasName);

        /// <summary>
        /// The module's model name.
        /// </summary>
        public const string ModelName = nameof(ModelName);
    }

    /// <summary>
    /// Exports a catalog item.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExportItemToCatalogAttribute : ExportAttribute
    {
        /// <summary>
        /// Exports the catalog item of the given type.
        /// </summary>
        public ExportItemToCatalogAttribute(Type catalogItem) : base(typeof(ICatalogItemExport)) => CatalogItem = catalogItem;

        /// <summary>
        /// Gets the catalog item's type.
        /// </summary>
        public Type CatalogItem { get; }
    }

    /// <summary>
    /// The hardware identifier of a catalog item.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WithHardwareIdentifierMetadataAttribute : Attribute
    {
        /// <summary>
        /// Sets the bus, vendor and device of the hardware.
        /// </summary>
        public WithHardwareIdentifierMetadataAttribute(int bus, int vendorId, int deviceId)
        {
            Bus = bus;
            VendorId = vendorId;
            DeviceId = deviceId;
        }

        /// <summary>
        /// Gets the bus.
        /// </summary>
        public int Bus { get; }

        /// <summary>
        /// Gets the vendor identifier.
        /// </summary>
        public int VendorId { get; }

        /// <summary>
        /// Gets the device identifier.
        /// </summary>
        public int DeviceId { get; }
    }

    /// <summary>
    /// The connector that a module sits on, and its slots.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WithModuleMetadataAttribute : Attribute
    {
        /// <summary>
        /// Sets the connector's catalog item and the number of slots that the module takes.
        /// </summary>
        public WithModuleMetadataAttribute(Type connector, int numberOfSlots = 1)
        {
            Connector = connector;
            NumberOfSlots = numberOfSlots;
        }

        /// <summary>
        /// Gets the connector's catalog item.
        /// </summary>
        public Type Connector { get; }

        /// <summary>
        /// Gets the number of slots.
        /// </summary>
        public int NumberOfSlots { get; }
    }

    /// <summary>
    /// The platforms that a catalog item supports.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WithPlatformSupportMetadataAttribute : Attribute
    {
        /// <summary>
        /// Sets the platforms.
        /// </summary>
        public WithPlatformSupportMetadataAttribute(PlatformSupportType platforms) => Platforms = platforms;

        /// <summary>
        /// Gets the platforms.
        /// </summary>
        public PlatformSupportType Platforms { get; }
    }
}

namespace NationalInstruments.Pxi.SystemModel
{
    /// <summary>
    /// The base of PXI module kinds.
    /// </summary>
    public abstract class PxiModuleKind
    {
    }

    /// <summary>
    /// The catalog item of the PXIe peripheral connector, which PXIe modules sit on.
    /// </summary>
    public class PxiePeripheralConnectorCatalogItem
    {
    }
}
