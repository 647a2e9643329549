using System.CodeDom.Compiler;
using System.Diagnostics;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.ServerGenerated.Implementation;

namespace LightSwitchApplication.Implementation
{
    /// <summary>
    /// Data service class for exposing &lt;see cref="Microsoft.LightSwitch.IDataService"/&gt; wrappers.
    /// </summary>
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    [DebuggerNonUserCodeAttribute()]
    public class ApplicationDataDataService : DataService<ApplicationData>
    {
        protected override IDataService GetDataService(IDataWorkspace dataWorkspace)
        {
            return ((DataWorkspace)(dataWorkspace)).ApplicationData;
        }
    }
}
