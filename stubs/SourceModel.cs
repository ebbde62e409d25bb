// Plain stand-in for the host editor's framework: kinds and process services.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;

namespace NationalInstruments.SourceModel
{
    /// <summary>
    /// The name of a kind of model element, in its XML namespace.
    /// </summary>
    public sealed record KindName(string Name, string NamespaceName)
    {
        /// <summary>
        /// Gets the kind name for a name in a namespace.
        /// </summary>
        public static KindName Get(string name, string namespaceName) => new KindName(name, namespaceName);

        /// <inheritdoc/>
        public override string ToString() => Name;
    }

    /// <summary>
    /// Exports a kind under the <see cref="KindContract"/> contract.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExportKindAttribute : ExportAttribute
    {
        /// <summary>
        /// The contract that kinds are exported under.
        /// </summary>
        public const string KindContract = "Kind";

        /// <summary>
        /// Exports the kind of the given type.
        /// </summary>
        public ExportKindAttribute(Type kindType) : base(KindContract, typeof(object)) => KindType = kindType;

        /// <summary>
        /// Gets the exported kind's type.
        /// </summary>
        public Type KindType { get; }
    }

    /// <summary>
    /// Registers the services of a model namespace with the host.
    /// </summary>
    public interface IProcessServiceBuilder
    {
        /// <summary>
        /// Registers the services through the helper.
        /// </summary>
        void Build(IProcessServiceBuilderHelper helper);
    }

    /// <summary>
    /// Takes the services that a <see cref="IProcessServiceBuilder"/> registers, by kind.
    /// </summary>
    public interface IProcessServiceBuilderHelper
    {
        /// <summary>
        /// Registers the module content services for the kind.
        /// </summary>
        void RegisterModuleContentServices<TKind>();

        /// <summary>
        /// Registers a service of the given service type for the kind.
        /// </summary>
        void RegisterService<TService, TKind>(TService service);
    }

    /// <summary>
    /// Exports a service builder for the model data of a namespace.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ProcessServiceBuilderAttribute : ExportAttribute
    {
        /// <summary>
        /// Exports the service builder for the namespace.
        /// </summary>
        public ProcessServiceBuilderAttribute(string namespaceName) : base(typeof(IProcessServiceBuilder)) => NamespaceName = namespaceName;

        /// <summary>
        /// Gets the namespace whose services the builder registers.
        /// </summary>
        public string NamespaceName { get; }
    }

    /// <summary>
    /// The host's side of <see cref="IProcessServiceBuilderHelper"/>: keeps what is registered.
    /// </summary>
    public class ProcessServiceBuilderHelper : IProcessServiceBuilderHelper
    {
        private readonly HashSet<Type> _moduleContentKinds = new HashSet<Type>();
        private readonly Dictionary<(Type Service, Type Kind), object> _services = new Dictionary<(Type Service, Type Kind), object>();

        /// <inheritdoc/>
        public void RegisterModuleContentServices<TKind>() => _moduleContentKinds.Add(typeof(TKind));

        /// <inheritdoc/>
        public void RegisterService<TService, TKind>(TService service) => _services[(typeof(TService), typeof(TKind))] = service;

        /// <summary>
        /// Gets whether module content services are registered for the kind.
        /// </summary>
        public bool HasModuleContentServices(Type kindType) => _moduleContentKinds.Contains(kindType);

        /// <summary>
        /// Gets the service of the given type registered for the kind, or null.
        /// </summary>
        public TService GetService<TService>(Type kindType) where TService : class =>
            _services.TryGetValue((typeof(TService), kindType), out var service) ? (TService)service : null;
    }
}
