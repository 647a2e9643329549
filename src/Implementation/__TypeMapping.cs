using System;
using System.CodeDom.Compiler;
using System.ComponentModel.Composition;
using System.Diagnostics;
using Microsoft.LightSwitch.Internal;

namespace LightSwitchApplication.Implementation
{
    /// <summary>
    /// Provides the data source type to implementation mapping.
    /// </summary>
    [PartCreationPolicyAttribute(global::System.ComponentModel.Composition.CreationPolicy.Shared)]
    [ExportAttribute(typeof(ITypeMappingProvider))]
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    [DebuggerNonUserCodeAttribute()]
    public class __TypeMapping : ITypeMappingProvider
    {
        Type ITypeMappingProvider.GetImplementationType(global::System.Type definitionType)
        {
            if ((typeof(global::LightSwitchApplication.SampleData) == definitionType))
            {
                return typeof(LightSwitchApplication.Implementation.SampleData);
            }
            return null;
        }
    }
}
