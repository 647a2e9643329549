using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Diagnostics;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Model;

namespace LightSwitchApplication.Implementation
{
    /// <summary>
    /// The factory class for loading the application.
    /// </summary>
    [ExportAttribute(typeof(global::Microsoft.LightSwitch.IModuleFactory))]
    [ModuleFactoryAttribute("LightSwitchServiceApplication")]
    [PartCreationPolicyAttribute(CreationPolicy.Shared)]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    [DebuggerNonUserCodeAttribute()]
    public sealed class ModuleFactory : global::Microsoft.LightSwitch.Framework.Base.ModuleFactory
    {
        public override global::Microsoft.LightSwitch.IModule GetModule(IModuleDefinition moduleDefinition)
        {
            return Application.Current;
        }
    }
}
