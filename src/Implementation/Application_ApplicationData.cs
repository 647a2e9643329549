using System;
using System.CodeDom.Compiler;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Diagnostics;
using System.Runtime.Serialization;
using Microsoft.LightSwitch.Internal;

namespace LightSwitchApplication.Implementation
{
    public class ApplicationData : ObjectContext
    {
        private ObjectSet<SampleData> _SampleDatas;

        public ApplicationData() : base("name=ApplicationData", "ApplicationData")
        {
        }

        public ApplicationData(EntityConnection connection) : base(connection, "ApplicationData")
        {
        }

        public ApplicationData(string connectionString) : base(connectionString, "ApplicationData")
        {
        }

        public ObjectSet<SampleData> SampleDatas
        {
            get
            {
                if ((_SampleDatas == null))
                {
                    _SampleDatas = CreateObjectSet<SampleData>("SampleDatas");
                }
                return _SampleDatas;
            }
        }

        public void AddToSampleDatas(SampleData sampleData)
        {
            AddObject("SampleDatas", sampleData);
        }
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [SerializableAttribute()]
    [EdmEntityTypeAttribute(NamespaceName="LightSwitchApplication", Name="SampleData")]
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    [DebuggerNonUserCodeAttribute()]
    [DataContractAttribute(IsReference=true)]
    public class SampleData : EntityObject, LightSwitchApplication.SampleData.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation, Microsoft.LightSwitch.Internal.ICreatedModifiedPropertiesImplementation
    {
        private Int32 _Id;
        private string _SampleText;
        private string _SampleAuthenticationType;
        private string _CreatedBy;
        private Nullable<System.DateTimeOffset> _Created;
        private string _ModifiedBy;
        private Nullable<System.DateTimeOffset> _Modified;
        private byte[] _RowVersion;
        private IEntityImplementationHost __host;

        #region Factory Method
        /// <summary>
        /// Create a new SampleData object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="sampleText">Initial value of the SampleText property.</param>
        /// <param name="sampleAuthenticationType">Initial value of the SampleAuthenticationType property.</param>
        /// <param name="rowVersion">Initial value of the RowVersion property.</param>
        public static SampleData CreateSampleData(Int32 id, string sampleText, string sampleAuthenticationType, byte[] rowVersion)
        {
            SampleData sampleData = new SampleData();
            sampleData.Id = id;
            sampleData.SampleText = sampleText;
            sampleData.SampleAuthenticationType = sampleAuthenticationType;
            sampleData.RowVersion = rowVersion;
            return sampleData;
        }
        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = value;
                    ReportPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string SampleText
        {
            get
            {
                return _SampleText;
            }
            set
            {
                ReportPropertyChanging("SampleText");
                _SampleText = value;
                ReportPropertyChanged("SampleText");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string SampleAuthenticationType
        {
            get
            {
                return _SampleAuthenticationType;
            }
            set
            {
                ReportPropertyChanging("SampleAuthenticationType");
                _SampleAuthenticationType = value;
                ReportPropertyChanged("SampleAuthenticationType");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = value;
                ReportPropertyChanged("CreatedBy");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTimeOffset> Created
        {
            get
            {
                return _Created;
            }
            set
            {
                ReportPropertyChanging("Created");
                _Created = value;
                ReportPropertyChanged("Created");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                ReportPropertyChanging("ModifiedBy");
                _ModifiedBy = value;
                ReportPropertyChanged("ModifiedBy");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTimeOffset> Modified
        {
            get
            {
                return _Modified;
            }
            set
            {
                ReportPropertyChanging("Modified");
                _Modified = value;
                ReportPropertyChanged("Modified");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte[] RowVersion
        {
            get
            {
                return StructuralObject.GetValidValue(_RowVersion);
            }
            set
            {
                ReportPropertyChanging("RowVersion");
                _RowVersion = value;
                ReportPropertyChanged("RowVersion");
            }
        }
        #endregion

        IEntityImplementationHost Microsoft.LightSwitch.Internal.IEntityImplementation.Host
        {
            get
            {
                return __host;
            }
        }

        void Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
        {
            __host = host;
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (__host != null)
            {
                __host.RaisePropertyChanged(propertyName);
            }
        }
    }
}
