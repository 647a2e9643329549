using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Diagnostics;
using LightSwitchApplication;
using LightSwitchApplication.Implementation;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.ServerGenerated;
using Microsoft.LightSwitch.ServerGenerated.Implementation;
using Microsoft.LightSwitch.Threading;

namespace LightSwitchApplication.Implementation
{
    /// <summary>
    /// The ApplicationFactory exposes server-side services.
    /// </summary>
    [ExportAttribute(typeof(IServerApplicationFactory))]
    [PartCreationPolicyAttribute(CreationPolicy.Shared)]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    [DebuggerNonUserCodeAttribute()]
    public sealed class ApplicationFactory : ServerApplicationFactory
    {
        protected override IServerApplication CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
        {
            return new Application(applicationDefinition, logicDispatcher);
        }

        public override IServerApplicationContext CreateContext()
        {
            return new ServerApplicationContext();
        }
    }
}
