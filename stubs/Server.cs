// Stand-in for the LightSwitch server runtime, which no registry serves: it loads the application
// through its MEF exports and hands out server application contexts.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Configuration;
using System.Linq;
using System.Web.Security;
using Mono.Data.Sqlite;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.ServerGenerated;
using Microsoft.LightSwitch.Threading;

namespace Microsoft.LightSwitch.Framework.Server
{
    internal static class ServerRuntime
    {
        // The module factory that the runtime asks for the server application.
        private const string ServiceApplicationName = "LightSwitchServiceApplication";

        private static readonly Lazy<CompositionContainer> container = new Lazy<CompositionContainer>(Compose);

        private static readonly Lazy<IModule> module = new Lazy<IModule>(LoadModule);

        internal static IModule Module
        {
            get { return module.Value; }
        }

        internal static T Export<T>()
        {
            return container.Value.GetExportedValue<T>();
        }

        internal static SqliteConnection OpenIntrinsicData()
        {
            var connection = new SqliteConnection(ConfigurationManager.ConnectionStrings["_IntrinsicData"].ConnectionString);
            connection.Open();
            return connection;
        }

        // The application's exports live in the loaded assemblies that reference this runtime.
        private static CompositionContainer Compose()
        {
            string runtime = typeof(ServerRuntime).Assembly.GetName().Name;
            return new CompositionContainer(new AggregateCatalog(AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => a.GetReferencedAssemblies().Any(n => n.Name == runtime))
                .Select(a => new AssemblyCatalog(a))));
        }

        private static IModule LoadModule()
        {
            var definition = new ApplicationDefinition();
            Export<IServerApplicationFactory>().CreateApplication(definition, null);
            return container.Value.GetExports<IModuleFactory, IDictionary<string, object>>()
                .Single(f => (string)f.Metadata["Name"] == definition.Name).Value.GetModule(definition);
        }

        private sealed class ApplicationDefinition : IServiceApplicationDefinition
        {
            public string Name
            {
                get { return ServiceApplicationName; }
            }
        }
    }

    public abstract class ServerApplicationContext<TContext, TApplication, TDataWorkspace> : IServerApplicationContext
        where TContext : ServerApplicationContext<TContext, TApplication, TDataWorkspace>
        where TApplication : class, IApplication<TDataWorkspace>
        where TDataWorkspace : class, IDataWorkspace
    {
        [ThreadStatic]
        private static TContext current;

        private readonly TDataWorkspace dataWorkspace;

        protected ServerApplicationContext()
        {
            dataWorkspace = ((TApplication)ServerRuntime.Module).CreateDataWorkspace();
            current = (TContext)this;
        }

        /// <summary>
        /// The context of the current thread, until it is disposed.
        /// </summary>
        public static TContext Current
        {
            get { return current; }
        }

        public TDataWorkspace DataWorkspace
        {
            get { return dataWorkspace; }
        }

        IDataWorkspace IServerApplicationContext.DataWorkspace
        {
            get { return dataWorkspace; }
        }

        public static TContext CreateContext()
        {
            return (TContext)ServerRuntime.Export<IServerApplicationFactory>().CreateContext();
        }

        public void Dispose()
        {
            if (current == this)
            {
                current = null;
            }
        }
    }

    public sealed class PersonInfo
    {
        internal PersonInfo(string id, string email)
        {
            Id = id;
            Email = email;
        }

        public string Id { get; private set; }

        public string Email { get; private set; }
    }
}

namespace Microsoft.LightSwitch.Server
{
    /// <summary>
    /// Resolves people through the membership provider.
    /// </summary>
    public sealed class PersonInfoFactory : IPersonInfoFactory
    {
        public Framework.Server.PersonInfo ResolvePerson(string personId)
        {
            if (string.IsNullOrEmpty(personId))
            {
                return null;
            }
            MembershipUser user = Membership.GetUser(personId, false);
            return new Framework.Server.PersonInfo(personId, user == null ? null : user.Email);
        }
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class ModuleFactory : IModuleFactory
    {
        public abstract IModule GetModule(IModuleDefinition moduleDefinition);
    }

    /// <summary>
    /// Names the module that an exported <see cref="IModuleFactory"/> loads.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleFactoryAttribute : Attribute
    {
        public ModuleFactoryAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    public abstract class ServerApplicationFactory : IServerApplicationFactory
    {
        protected abstract IServerApplication CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);

        public abstract IServerApplicationContext CreateContext();

        IServerApplication IServerApplicationFactory.CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
        {
            return CreateApplication(applicationDefinition, logicDispatcher);
        }
    }
}
