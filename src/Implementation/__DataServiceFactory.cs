using System;
using System.CodeDom.Compiler;
using System.ComponentModel.Composition;
using System.Diagnostics;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.ServerGenerated.Implementation;

namespace LightSwitchApplication.Implementation
{
    /// <summary>
    /// Provides methods for creating the &lt;see cref="IDataService"/&gt; and &lt;see cref="Microsoft.LightSwitch.Internal.IDataServiceImplementation"/&gt; objects
    /// </summary>
    [PartCreationPolicyAttribute(CreationPolicy.Shared)]
    [ExportAttribute(typeof(Microsoft.LightSwitch.Internal.IDataServiceFactory))]
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    [DebuggerNonUserCodeAttribute()]
    public class __DataServiceFactory : DataServiceFactory
    {
        protected override IDataService CreateDataService(Type dataServiceType)
        {
            if ((dataServiceType == typeof(ApplicationDataService)))
            {
                return new ApplicationDataService();
            }
            return base.CreateDataService(dataServiceType);
        }

        protected override Microsoft.LightSwitch.Internal.IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            if ((typeof(TDataService) == typeof(ApplicationDataService)))
            {
                return new ApplicationDataServiceImplementation(((IDataService)(object)(dataService)));
            }
            return base.CreateDataServiceImplementation<TDataService>(dataService);
        }
    }
}
