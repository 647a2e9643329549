// Stand-in for the LightSwitch server runtime, which no registry serves: the contracts that the
// application's generated classes implement, export and call.
using System;
using System.Collections.Generic;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.Threading;

namespace Microsoft.LightSwitch
{
    public interface IModule
    {
    }

    public interface IModuleFactory
    {
        IModule GetModule(IModuleDefinition moduleDefinition);
    }

    public interface IApplication<TDataWorkspace> : IModule
    {
        TDataWorkspace CreateDataWorkspace();
    }

    public interface IDataWorkspace
    {
    }

    public interface IDataService
    {
        DataServiceDetails Details { get; }

        void SaveChanges();
    }

    /// <summary>
    /// Collects the validation errors of an entity before it is saved.
    /// </summary>
    public sealed class EntityValidationResultsBuilder
    {
        /// <summary>
        /// Errors holds plain message strings in this stub, filled directly by the save code;
        /// LightSwitch's builder takes errors through methods such as AddPropertyError and
        /// AddEntityError.
        /// </summary>
        internal readonly List<string> Errors = new List<string>();
    }
}

namespace Microsoft.LightSwitch.Model
{
    public interface IModuleDefinition
    {
        string Name { get; }
    }

    public interface IServiceApplicationDefinition : IModuleDefinition
    {
    }
}

namespace Microsoft.LightSwitch.Threading
{
    /// <summary>
    /// Runs application logic; the server runs it on the request's own thread.
    /// </summary>
    public interface IDispatcher
    {
    }
}

namespace Microsoft.LightSwitch.Internal
{
    public interface IEntityImplementationHost
    {
        void RaisePropertyChanged(string propertyName);
    }

    public interface IEntityImplementation
    {
        IEntityImplementationHost Host { get; }

        void Initialize(IEntityImplementationHost host);
    }

    public interface ICreatedModifiedPropertiesImplementation
    {
        string CreatedBy { get; set; }

        DateTimeOffset? Created { get; set; }

        string ModifiedBy { get; set; }

        DateTimeOffset? Modified { get; set; }
    }

    public interface ITypeMappingProvider
    {
        Type GetImplementationType(Type definitionType);
    }

    public interface IDataServiceImplementation
    {
    }

    public interface IDataServiceFactory
    {
        IDataService CreateDataService(Type dataServiceType);

        IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService);
    }
}

namespace Microsoft.LightSwitch.Server
{
    public interface IServerApplication : IModule
    {
    }

    public interface IServerApplicationContext : IDisposable
    {
        IDataWorkspace DataWorkspace { get; }
    }

    public interface IPersonInfoFactory
    {
        Framework.Server.PersonInfo ResolvePerson(string personId);
    }
}

namespace Microsoft.LightSwitch.ServerGenerated
{
    public interface IServerApplicationFactory
    {
        IServerApplication CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);

        IServerApplicationContext CreateContext();
    }
}
