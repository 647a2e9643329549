using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Reflection;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.ServerGenerated.Implementation;

namespace LightSwitchApplication.Implementation
{
    /// <summary>
    /// Implementation of &lt;see cref="ApplicationData"/&gt; to provide data access using Entity Framework
    /// </summary>
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    [DebuggerNonUserCodeAttribute()]
    public class ApplicationDataServiceImplementation : DataServiceImplementation<ApplicationData>
    {
        public ApplicationDataServiceImplementation(IDataService dataService) : 
                base(dataService)
        {
        }

        protected override object CreateObject(Type type)
        {
            if ((type == typeof(SampleData)))
            {
                return new SampleData();
            }
            return base.CreateObject(type);
        }

        protected override ApplicationData CreateObjectContext()
        {
            string domainModelAssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
            return new LightSwitchApplication.Implementation.ApplicationData((this.GetEntityConnectionString("_IntrinsicData", (("res://" 
                            + (domainModelAssemblyName + ("/ApplicationData.csdl|res://" 
                            + (domainModelAssemblyName + ("/ApplicationData.ssdl|res://" + (domainModelAssemblyName + "/ApplicationData.msl"))))))), "System.Data.SqlClient", true)));
        }

        protected override IEntityImplementation CreateEntityImplementation<T>()
        {
            if ((typeof(T) == typeof(global::LightSwitchApplication.SampleData)))
            {
                return new SampleData();
            }
            return null;
        }
    }
}
