namespace LightSwitchApplication
{
    #region Data service
    /// <summary>
    /// The ApplicationData data service.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    public sealed class ApplicationDataService : global::Microsoft.LightSwitch.IDataService
    {
        private readonly global::Microsoft.LightSwitch.Details.DataServiceDetails _details =
            new global::Microsoft.LightSwitch.Details.DataServiceDetails();

        private global::Microsoft.LightSwitch.Framework.EntitySet<SampleData> _SampleDatas;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationDataService" /> class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public ApplicationDataService()
        {
        }

        /// <summary>
        /// Gets the details of the data service.
        /// </summary>
        public global::Microsoft.LightSwitch.Details.DataServiceDetails Details
        {
            get
            {
                return _details;
            }
        }

        /// <summary>
        /// Gets the SampleDatas entity set.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public global::Microsoft.LightSwitch.Framework.EntitySet<SampleData> SampleDatas
        {
            get
            {
                if ((_SampleDatas == null))
                {
                    _SampleDatas = new global::Microsoft.LightSwitch.Framework.EntitySet<SampleData>(this, "SampleDatas");
                }
                return _SampleDatas;
            }
        }

        /// <summary>
        /// Saves the changes made in the data service.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void SaveChanges()
        {
            _details.SaveChanges();
        }
    }
    #endregion
}
