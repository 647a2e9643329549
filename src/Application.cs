namespace LightSwitchApplication
{
    #region Application
    /// <summary>
    /// The server application.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    public sealed class Application :
        global::Microsoft.LightSwitch.Server.IServerApplication,
        global::Microsoft.LightSwitch.IApplication<DataWorkspace>
    {
        private static Application _current;

        private readonly global::Microsoft.LightSwitch.Server.IPersonInfoFactory _personInfoFactory =
            new global::Microsoft.LightSwitch.Server.PersonInfoFactory();

        /// <summary>
        /// Initializes a new instance of the <see cref="Application" /> class, which becomes the current application.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public Application(
            global::Microsoft.LightSwitch.Model.IServiceApplicationDefinition applicationDefinition,
            global::Microsoft.LightSwitch.Threading.IDispatcher logicDispatcher)
        {
            _current = this;
        }

        /// <summary>
        /// Gets the current application.
        /// </summary>
        public static Application Current
        {
            get
            {
                return _current;
            }
        }

        /// <summary>
        /// Creates a new data workspace.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public DataWorkspace CreateDataWorkspace()
        {
            return new DataWorkspace();
        }

        /// <summary>
        /// Gets the factory that resolves the people named by the CreatedBy and ModifiedBy properties.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public global::Microsoft.LightSwitch.Server.IPersonInfoFactory GetPersonInfoFactory()
        {
            return _personInfoFactory;
        }
    }
    #endregion

    #region DataWorkspace
    /// <summary>
    /// The data workspace of the application: one instance of each data service.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    public sealed class DataWorkspace : global::Microsoft.LightSwitch.IDataWorkspace
    {
        private ApplicationDataService _ApplicationData;

        private global::Microsoft.LightSwitch.Security.SecurityData _SecurityData;

        /// <summary>
        /// Gets the ApplicationData data service.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public ApplicationDataService ApplicationData
        {
            get
            {
                if ((_ApplicationData == null))
                {
                    _ApplicationData = global::Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceFactory.CreateDataService<ApplicationDataService>(this);
                }
                return _ApplicationData;
            }
        }

        /// <summary>
        /// Gets the SecurityData data service.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public global::Microsoft.LightSwitch.Security.SecurityData SecurityData
        {
            get
            {
                if ((_SecurityData == null))
                {
                    _SecurityData = new global::Microsoft.LightSwitch.Security.SecurityData();
                }
                return _SecurityData;
            }
        }
    }
    #endregion

    #region ServerApplicationContext
    /// <summary>
    /// The context of a server request: the application and a data workspace.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    public sealed class ServerApplicationContext :
        global::Microsoft.LightSwitch.Framework.Server.ServerApplicationContext<
            ServerApplicationContext,
            Application,
            DataWorkspace>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ServerApplicationContext" /> class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public ServerApplicationContext()
        {
        }
    }
    #endregion
}
