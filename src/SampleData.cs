/*
 * Defines a data entity whose public properties store nothing themselves: every read and write
 * goes through the static EntityDetails helpers, keyed by a per-property Entry object from
 * PropertySetProperties. Each Entry bundles four things: a stub that hands one per-instance Data
 * slot of DetailsClass out by reference, a read-only test with a validator, get and set delegates
 * against the backing IImplementation object, and a change hook. Static initialization builds the
 * entity Entry first, and the static constructor then forces every property Entry into existence,
 * so both are ready before any instance exists. CreatedBy, Created, ModifiedBy and Modified are
 * readable only: the entity, their entries and the backing interface all omit a setter for them.
 */
namespace LightSwitchApplication
{
    #region Entities
    /// <summary>
    ///  Provides sample data.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    public sealed class SampleData :
        global::Microsoft.LightSwitch.Framework.Base.EntityObject<
            SampleData,
            SampleData.DetailsClass>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SampleData" /> class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public SampleData()
            :
                this(null /* entitySet */)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SampleData" /> class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public SampleData(
            global::Microsoft.LightSwitch.Framework.EntitySet<SampleData>
                entitySet)
            :
                base(entitySet)
        {
            // This runs after base(entitySet) has received the set, and the parameterless
            // constructor passes null here, so both construction paths reach this call. Every
            // getter and setter below reaches its value through EntityDetails keyed on this
            // instance. Any default written in the region below therefore goes through details
            // that are already initialized, so it belongs after this line, never before it.
            global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<SampleData, DetailsClass>.Initialize(this);
            #region Default values initialization

            #endregion
        }

        #endregion

        #region Service properties

        /// <summary>
        /// Gets the application service.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Microsoft.LightSwitch.IApplication<LightSwitchApplication.DataWorkspace> Application
        {
            // Each read returns whatever Application.Current holds at that moment; nothing is
            // stored on the entity, so a change to Current is seen on the next read.
            get
            {
                // Current is returned typed as IApplication<DataWorkspace> with no cast.
                // CreatedByInfo and ModifiedByInfo instead cast the same Current to the concrete
                // Application class to reach GetPersonInfoFactory.
                return global::LightSwitchApplication.Application.Current;
            }
        }

        /// <summary>
        /// Gets the data workspace service.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private LightSwitchApplication.DataWorkspace DataWorkspace
        {
            // The workspace is re-derived from the entity's details on every read rather than
            // cached, so it always reflects whichever entity set the details report at that
            // moment.
            get
            {
                // The chain runs from base.Details, cast to this entity's EntityDetails type, to
                // its EntitySet, then that set's Details, its DataService, the service's Details,
                // and finally DataWorkspace, cast to the application's DataWorkspace class. Both
                // casts are explicit, so a value of another type raises InvalidCastException
                // instead of yielding null, and a null link anywhere in the chain raises
                // NullReferenceException.
                return (LightSwitchApplication.DataWorkspace)((global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<SampleData, DetailsClass>)base.Details).EntitySet.Details.DataService.Details.DataWorkspace;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the Id property value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public int Id
        {
            // Id is read exactly like the other stored values. Nothing in this class marks it as a
            // key or blocks writes to it, and its entry's ComputeIsReadOnly returns false for
            // every entity.
            get
            {
                // The static PropertySetProperties.Id Entry, shared by all instances, picks the
                // slot, and this instance picks whose value is read. The int type argument matches
                // the int parameter of that Entry's type.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<SampleData, DetailsClass>.GetValue<
                    int>(this, DetailsClass.PropertySetProperties.Id);
            }
            // The setter uses the same Entry as the getter, so a value written here is the one the
            // getter reads back.
            set
            {
                // The value is passed on unchanged. The Id Entry also carries
                // _Id_SetImplementationValue, which is the code that writes Id onto the backing
                // object, and _Id_OnValueChanged, whose body is empty.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<SampleData, DetailsClass>.SetValue<
                    int>(this, DetailsClass.PropertySetProperties.Id, value);
            }
        }

        /// <summary>
        /// Gets or sets the SampleText property value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string SampleText
        {
            // SampleText is an ordinary readable and writable string. Its entry validates nothing
            // and never reports it as read-only, so null or empty text is accepted at this level.
            get
            {
                // The lookup is keyed by PropertySetProperties.SampleText. Whatever string the
                // details hold is returned as it is, including null.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<SampleData, DetailsClass>.GetValue<
                    string>(this, DetailsClass.PropertySetProperties.SampleText);
            }
            // The SampleText setter has the same shape as the Id setter: it is keyed by the same
            // Entry as the getter so both address one slot.
            set
            {
                // The value goes to SetValue untouched. Any trimming, length limit or null check
                // would have to be added to _SampleText_Validate or to this setter, because the
                // entry supplies none today.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<SampleData, DetailsClass>.SetValue<
                    string>(this, DetailsClass.PropertySetProperties.SampleText, value);
            }
        }

        /// <summary>
        /// Gets or sets the SampleAuthenticationType property value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string SampleAuthenticationType
        {
            // SampleAuthenticationType is another plain readable and writable string. The shown
            // code places no limit on its content, and its validator adds no results.
            get
            {
                // The lookup is keyed by PropertySetProperties.SampleAuthenticationType. The
                // string is returned exactly as the details hold it.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<SampleData, DetailsClass>.GetValue<
                    string>(this, DetailsClass.PropertySetProperties.SampleAuthenticationType);
            }
            // Writes go through the same Entry the getter uses, keeping the read and write paths
            // of this property on one slot.
            set
            {
                // The value is passed on unchanged. The matching
                // _SampleAuthenticationType_SetImplementationValue in the entry is what assigns it
                // on the backing object.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<SampleData, DetailsClass>.SetValue<
                    string>(this, DetailsClass.PropertySetProperties.SampleAuthenticationType, value);
            }
        }

        /// <summary>
        /// Gets the CreatedBy property value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string CreatedBy
        {
            // CreatedBy has no setter on this class, no set delegate in its entry (null is passed
            // there) and only a getter in IImplementation. Code in this file can read it but never
            // write it.
            get
            {
                // The lookup is keyed by PropertySetProperties.CreatedBy. The stored string is
                // returned as it is, and CreatedByInfo feeds this same value to ResolvePerson.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<SampleData, DetailsClass>.GetValue<
                    string>(this, DetailsClass.PropertySetProperties.CreatedBy);
            }
        }

        /// <summary>
        /// Gets personalization information of CreatedBy property.
        /// </summary>
        public global::Microsoft.LightSwitch.Framework.Server.PersonInfo CreatedByInfo
        {
            // Computed on every read from the current CreatedBy value; nothing is cached on the
            // entity, so two reads make two factory lookups and two ResolvePerson calls.
            get
            {
                // The factory is fetched through Application.Current, cast explicitly to the
                // application's Application class. A Current of another type throws
                // InvalidCastException, and a null Current makes the GetPersonInfoFactory call
                // throw NullReferenceException.
                global::Microsoft.LightSwitch.Server.IPersonInfoFactory
                    personInfoFactory = ((global::LightSwitchApplication.Application)global::LightSwitchApplication.Application.Current).GetPersonInfoFactory();
                // The raw CreatedBy string is read through the property above, so the result
                // follows whatever value the details hold at the time of the read.
                return
                    personInfoFactory.ResolvePerson(this.CreatedBy);
            }
        }

        /// <summary>
        /// Gets the Created property value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public global::System.Nullable<global::System.DateTimeOffset> Created
        {
            // Created is exposed for reading only and typed as Nullable<DateTimeOffset>, so
            // callers must handle a result without a value. No fallback date is supplied here.
            get
            {
                // The lookup is keyed by PropertySetProperties.Created. The nullable type argument
                // matches that Entry's nullable type parameter.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<SampleData, DetailsClass>.GetValue<
                    global::System.Nullable<global::System.DateTimeOffset>>(this, DetailsClass.PropertySetProperties.Created);
            }
        }

        /// <summary>
        /// Gets the ModifiedBy property value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string ModifiedBy
        {
            // ModifiedBy mirrors CreatedBy: it has only a getter here, a null set delegate in its
            // entry, and only a getter in IImplementation.
            get
            {
                // The lookup is keyed by PropertySetProperties.ModifiedBy, and the string is
                // returned as stored. ModifiedByInfo passes this same value on to ResolvePerson.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<SampleData, DetailsClass>.GetValue<
                    string>(this, DetailsClass.PropertySetProperties.ModifiedBy);
            }
        }

        /// <summary>
        /// Gets personalization information of ModifiedBy property.
        /// </summary>
        public global::Microsoft.LightSwitch.Framework.Server.PersonInfo ModifiedByInfo
        {
            // This works like CreatedByInfo but resolves ModifiedBy instead. It is recomputed on
            // every read with no caching.
            get
            {
                // The same explicit cast of Application.Current is used here, with the same
                // InvalidCastException or NullReferenceException outcomes when Current is of
                // another type or null.
                global::Microsoft.LightSwitch.Server.IPersonInfoFactory
                    personInfoFactory = ((global::LightSwitchApplication.Application)global::LightSwitchApplication.Application.Current).GetPersonInfoFactory();
                // ModifiedBy is read through its getter just before the call, so the person
                // returned always matches the value currently held.
                return
                    personInfoFactory.ResolvePerson(this.ModifiedBy);
            }
        }

        /// <summary>
        /// Gets the Modified property value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public global::System.Nullable<global::System.DateTimeOffset> Modified
        {
            // Modified is read-only here and nullable. It follows the same pattern as Created,
            // with a null set delegate in its entry and a get-only member in IImplementation.
            get
            {
                // The lookup is keyed by PropertySetProperties.Modified, with
                // Nullable<DateTimeOffset> as the type argument to match that Entry.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<SampleData, DetailsClass>.GetValue<
                    global::System.Nullable<global::System.DateTimeOffset>>(this, DetailsClass.PropertySetProperties.Modified);
            }
        }

        /// <summary>
        /// Gets or sets the RowVersion property value.
        /// </summary>
        /// <remarks>
        /// This member is an implementation detail and is not intended to
        ///             be used directly by user code.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] RowVersion
        {
            // Unlike the four audit values, RowVersion has a public setter, and its entry supplies
            // a set delegate. It is hidden from ordinary IntelliSense listings through
            // EditorBrowsableState.Advanced.
            get
            {
                // The byte[] held in the details is returned. The type is a reference type, so a
                // null array is a possible result and callers should check for it.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<SampleData, DetailsClass>.GetValue<
                    byte[]>(this, DetailsClass.PropertySetProperties.RowVersion);
            }
            // Writes go through the same RowVersion Entry as reads, so both address the one slot.
            set
            {
                // The array is passed on as given. _RowVersion_SetImplementationValue in the entry
                // is the code that assigns it to the backing object.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<SampleData, DetailsClass>.SetValue<
                    byte[]>(this, DetailsClass.PropertySetProperties.RowVersion, value);
            }
        }

        #endregion

        /// <summary>
        /// Provides type-information for SampleData.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public sealed class DetailsClass :
            global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<
                SampleData,
                DetailsClass,
                DetailsClass.IImplementation,
                DetailsClass.PropertySet,
                global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<
                    SampleData,
                    DetailsClass>,
                global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<
                    SampleData,
                    DetailsClass>>
        {
            #region Setup

            /// <summary>
            /// Contains information about the SampleData entity.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<SampleData, DetailsClass>.Entry
                __SampleDataEntry = new global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<SampleData, DetailsClass>.Entry(
                    __SampleData_CreateNew,
                    __SampleData_Created,
                    __SampleData_AllowSaveWithErrors);

            /// <summary>
            /// This is the per-instance slot for Id. In this code only _Id_Stub names it, passing
            /// it by ref so that a callback can read or replace the Data stored in this
            /// DetailsClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                SampleData,
                DetailsClass,
                int>.Data _Id;

            /// <summary>
            /// This is the slot for SampleText, named only in _SampleText_Stub, which exposes it by
            /// ref to its callback.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                SampleData,
                DetailsClass,
                string>.Data _SampleText;

            /// <summary>
            /// This is the slot for SampleAuthenticationType; _SampleAuthenticationType_Stub is the
            /// only code that names it.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                SampleData,
                DetailsClass,
                string>.Data _SampleAuthenticationType;

            /// <summary>
            /// This is the slot for CreatedBy. It exists like the others even though CreatedBy has
            /// no set delegate, and _CreatedBy_Stub is the only code that reaches it.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                SampleData,
                DetailsClass,
                string>.Data _CreatedBy;

            /// <summary>
            /// This is the slot for Created, holding Data for a Nullable&lt;DateTimeOffset&gt;
            /// value; _Created_Stub is the only code that reaches it.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                SampleData,
                DetailsClass,
                global::System.Nullable<global::System.DateTimeOffset>>.Data _Created;

            /// <summary>
            /// This is the slot for ModifiedBy, passed by ref only from _ModifiedBy_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                SampleData,
                DetailsClass,
                string>.Data _ModifiedBy;

            /// <summary>
            /// This is the slot for Modified, passed by ref only from _Modified_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                SampleData,
                DetailsClass,
                global::System.Nullable<global::System.DateTimeOffset>>.Data _Modified;

            /// <summary>
            /// This is the slot for RowVersion, passed by ref only from _RowVersion_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                SampleData,
                DetailsClass,
                byte[]>.Data _RowVersion;

            /// <summary>
            /// Ensures the property entries are initialized together with the entity entry.
            /// </summary>
            static DetailsClass()
            {
                // Reading a static field of PropertySetProperties makes the runtime run all of
                // that class's static field initializers before the read. That means every
                // property Entry, from Id through RowVersion, is built here. This static
                // constructor body runs after DetailsClass's own field initializer has created
                // __SampleDataEntry, so the entity entry exists first and the property entries
                // second. The local's value is never needed afterwards; the read itself is what
                // matters. Without it, the property entries would be created only when something
                // first touched PropertySetProperties.
                global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                    SampleData,
                    DetailsClass,
                    int>.Entry idEntry = PropertySetProperties.Id;
            }

            /// <summary>
            /// Creates a new instance of the SampleData entity.
            /// </summary>
            /// <param name="es">The entity-set that will contain the new entity.</param>
            /// <returns>The newly created entity.</returns>
            private static SampleData __SampleData_CreateNew(global::Microsoft.LightSwitch.Framework.EntitySet<SampleData> es)
            {
                // The new entity is built through the entity-set constructor, so it passes through
                // EntityDetails.Initialize exactly as one built by hand would. The es argument is
                // handed on without checks.
                return
                    new SampleData(es);
            }

            /// <summary>
            /// Notified when a new SampleData entity is created.
            /// </summary>
            /// <param name="e">The SampleData entity that was created.</param>
            private static void __SampleData_Created(SampleData e)
            {
            }

            /// <summary>
            /// Given an SampleData entity, determines whether the entity can be saved with validation errors.
            /// </summary>
            /// <param name="e">The SampleData entity to examine.</param>
            /// <returns>false if saving should be pre-emptively rejected.</returns>
            private static bool __SampleData_AllowSaveWithErrors(SampleData e)
            {
                // This returns false for every entity, whatever e holds. It is the third delegate
                // given to __SampleDataEntry, so if saving with validation errors should ever be
                // allowed, this decision has to change here.
                return false;
            }

            #endregion

            #region Constructor

            /// <summary>
            /// Initializes a new instance of the <see cref="DetailsClass" /> class.
            /// </summary>
            public DetailsClass()
            {
            }

            #endregion

            #region General accessors

            /// <summary>
            /// Gets the Commands for SampleData.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public new global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<
                SampleData,
                DetailsClass> Commands
            {
                // The new keyword hides the base Commands with a more specific type, so callers
                // get the entity's command set without casting it themselves.
                get
                {
                    // The explicit cast targets the same EntityCommandSet type that DetailsClass
                    // lists as its fifth generic argument. A base value of any other type throws
                    // InvalidCastException rather than returning null.
                    return (global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<
                            SampleData,
                            DetailsClass>)base.Commands;
                }
            }

            /// <summary>
            /// Gets the Methods for SampleData.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public new global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<
                SampleData,
                DetailsClass> Methods
            {
                // This hides the base Methods in the same way, narrowing the type to this entity's
                // method set.
                get
                {
                    // The cast target matches the sixth generic argument of DetailsClass. An
                    // explicit cast is used, so a mismatch throws instead of yielding null.
                    return (global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<
                            SampleData,
                            DetailsClass>)base.Methods;
                }
            }

            /// <summary>
            /// Gets the Properties for SampleData.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public new PropertySet Properties
            {
                // This hides the base Properties, so callers can reach typed members such as
                // Properties.Id or Properties.RowVersion directly.
                get
                {
                    // The cast is to PropertySet, the fourth generic argument of DetailsClass. A
                    // base value of another type raises InvalidCastException.
                    return (PropertySet)base.Properties;
                }
            }

            /// <summary>
            /// Represents a set of properties.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class PropertySet :
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<
                    SampleData,
                    DetailsClass>
            {
                /// <summary>
                /// Initializes a new instance of the <see cref="PropertySet" /> class.
                /// </summary>
                public PropertySet()
                {
                }

                /// <summary>
                /// Gets information about the Id property.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                    SampleData,
                    DetailsClass,
                    int> Id
                {
                    // Each read looks the item up again through the base set, with no caching
                    // here.
                    get
                    {
                        // GetItem is keyed by the shared static Id Entry. Because as is used, an
                        // item of another type comes back as null rather than throwing, unlike the
                        // hard casts in the DetailsClass accessors.
                        return base.GetItem(PropertySetProperties.Id) as
                            global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                                SampleData,
                                DetailsClass,
                                int>;
                    }
                }

                /// <summary>
                /// Gets information about the SampleText property.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                    SampleData,
                    DetailsClass,
                    string> SampleText
                {
                    // This accessor for SampleText has the same lookup shape as Id, differing only
                    // in the Entry passed and the string type argument.
                    get
                    {
                        // The key is PropertySetProperties.SampleText. The as conversion yields
                        // null for an item of another type.
                        return base.GetItem(PropertySetProperties.SampleText) as
                            global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                                SampleData,
                                DetailsClass,
                                string>;
                    }
                }

                /// <summary>
                /// Gets information about the SampleAuthenticationType property.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                    SampleData,
                    DetailsClass,
                    string> SampleAuthenticationType
                {
                    // This accessor returns the typed property information for
                    // SampleAuthenticationType.
                    get
                    {
                        // The key is PropertySetProperties.SampleAuthenticationType, converted
                        // with as, so a type mismatch gives null.
                        return base.GetItem(PropertySetProperties.SampleAuthenticationType) as
                            global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                                SampleData,
                                DetailsClass,
                                string>;
                    }
                }

                /// <summary>
                /// Gets information about the CreatedBy property.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                    SampleData,
                    DetailsClass,
                    string> CreatedBy
                {
                    // Property information for CreatedBy is available here even though the value
                    // itself can only be read.
                    get
                    {
                        // The key is PropertySetProperties.CreatedBy, converted with as to the
                        // string storage-property type.
                        return base.GetItem(PropertySetProperties.CreatedBy) as
                            global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                                SampleData,
                                DetailsClass,
                                string>;
                    }
                }

                /// <summary>
                /// Gets information about the Created property.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                    SampleData,
                    DetailsClass,
                    global::System.Nullable<global::System.DateTimeOffset>> Created
                {
                    // This accessor returns the property information for Created, typed over
                    // Nullable<DateTimeOffset>.
                    get
                    {
                        // The as target repeats the nullable type argument. Asking for plain
                        // DateTimeOffset instead would make this conversion return null.
                        return base.GetItem(PropertySetProperties.Created) as
                            global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                                SampleData,
                                DetailsClass,
                                global::System.Nullable<global::System.DateTimeOffset>>;
                    }
                }

                /// <summary>
                /// Gets information about the ModifiedBy property.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                    SampleData,
                    DetailsClass,
                    string> ModifiedBy
                {
                    // This accessor returns the property information for ModifiedBy.
                    get
                    {
                        // The key is PropertySetProperties.ModifiedBy, converted with as, so a
                        // mismatch yields null instead of an exception.
                        return base.GetItem(PropertySetProperties.ModifiedBy) as
                            global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                                SampleData,
                                DetailsClass,
                                string>;
                    }
                }

                /// <summary>
                /// Gets information about the Modified property.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                    SampleData,
                    DetailsClass,
                    global::System.Nullable<global::System.DateTimeOffset>> Modified
                {
                    // This accessor returns the property information for Modified, typed over
                    // Nullable<DateTimeOffset> like Created.
                    get
                    {
                        // The key is PropertySetProperties.Modified, and the as target matches
                        // that Entry's nullable type.
                        return base.GetItem(PropertySetProperties.Modified) as
                            global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                                SampleData,
                                DetailsClass,
                                global::System.Nullable<global::System.DateTimeOffset>>;
                    }
                }

                /// <summary>
                /// Gets information about the RowVersion property.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                    SampleData,
                    DetailsClass,
                    byte[]> RowVersion
                {
                    // This accessor returns the property information for RowVersion, typed over
                    // byte[].
                    get
                    {
                        // The key is PropertySetProperties.RowVersion. The as conversion gives
                        // null if the stored item is not the byte[] storage-property type.
                        return base.GetItem(PropertySetProperties.RowVersion) as
                            global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                                SampleData,
                                DetailsClass,
                                byte[]>;
                    }
                }
            }

            /// <summary>
            /// Implements the properties of SampleData.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal class PropertySetProperties
            {
                #region Id

                /// <summary>
                /// Gets information about the Id property.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                    SampleData,
                    DetailsClass,
                    int>.Entry Id =
                        new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                            SampleData,
                            DetailsClass,
                            int>.Entry(
                                "Id",
                                new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<
                                    DetailsClass,
                                    global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                                        SampleData,
                                        DetailsClass,
                                        int>.Data>(_Id_Stub),
                                _Id_ComputeIsReadOnly,
                                _Id_Validate,
                                _Id_GetImplementationValue,
                                _Id_SetImplementationValue,
                                _Id_OnValueChanged);

                /// <summary>
                /// Stub for the Id property.
                /// </summary>
                private static void _Id_Stub(
                    global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<
                        DetailsClass,
                        global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                            SampleData,
                            DetailsClass,
                            int>.Data> c,
                    DetailsClass d,
                    object sf)
                {
                    // The stub is the only code that names the private _Id field. It passes the
                    // field by ref so the callback can assign a new Data into this DetailsClass,
                    // while c and sf are forwarded untouched. If a new stored property is added,
                    // it needs its own field and a stub of exactly this shape.
                    c.Invoke(d, ref d._Id, sf);
                }

                /// <summary>
                /// Computes whether the Id property is read-only.
                /// </summary>
                private static bool _Id_ComputeIsReadOnly(SampleData e)
                {
                    // This returns false for every entity, whatever e holds, so the entry never
                    // reports Id as read-only.
                    return false;
                }

                /// <summary>
                /// Validates the specified value for the Id property.
                /// </summary>
                private static void _Id_Validate(
                    SampleData e,
                    global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }

                /// <summary>
                /// Gets the value of the Id property.
                /// </summary>
                private static int _Id_GetImplementationValue(DetailsClass d)
                {
                    // Id is read from d.ImplementationEntity, the backing object whose members are
                    // listed in IImplementation below, and returned without conversion.
                    return d.ImplementationEntity.Id;
                }

                /// <summary>
                /// Sets the value of the Id property.
                /// </summary>
                private static void _Id_SetImplementationValue(DetailsClass d, int v)
                {
                    // The value v is written straight to the backing object with no range check,
                    // so zero or negative ids pass through unchanged.
                    d.ImplementationEntity.Id = v;
                }

                /// <summary>
                /// Notified when the value of the Id property has changed.
                /// </summary>
                private static void _Id_OnValueChanged(SampleData e)
                {
                }

                #endregion

                #region SampleText

                /// <summary>
                /// Gets information about the SampleText property.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                    SampleData,
                    DetailsClass,
                    string>.Entry SampleText =
                        new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                            SampleData,
                            DetailsClass,
                            string>.Entry(
                                "SampleText",
                                new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<
                                    DetailsClass,
                                    global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                                        SampleData,
                                        DetailsClass,
                                        string>.Data>(_SampleText_Stub),
                                _SampleText_ComputeIsReadOnly,
                                _SampleText_Validate,
                                _SampleText_GetImplementationValue,
                                _SampleText_SetImplementationValue,
                                _SampleText_OnValueChanged);

                /// <summary>
                /// Stub for the SampleText property.
                /// </summary>
                private static void _SampleText_Stub(
                    global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<
                        DetailsClass,
                        global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                            SampleData,
                            DetailsClass,
                            string>.Data> c,
                    DetailsClass d,
                    object sf)
                {
                    // The SampleText stub has the same shape as the Id stub. It passes
                    // d._SampleText by ref and forwards c and sf unchanged.
                    c.Invoke(d, ref d._SampleText, sf);
                }

                /// <summary>
                /// Computes whether the SampleText property is read-only.
                /// </summary>
                private static bool _SampleText_ComputeIsReadOnly(SampleData e)
                {
                    // This returns false for every entity, so SampleText is never reported as
                    // read-only.
                    return false;
                }

                /// <summary>
                /// Validates the specified value for the SampleText property.
                /// </summary>
                private static void _SampleText_Validate(
                    SampleData e,
                    global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }

                /// <summary>
                /// Gets the value of the SampleText property.
                /// </summary>
                private static string _SampleText_GetImplementationValue(DetailsClass d)
                {
                    // SampleText is read from the backing object; a null string comes back as
                    // null.
                    return d.ImplementationEntity.SampleText;
                }

                /// <summary>
                /// Sets the value of the SampleText property.
                /// </summary>
                private static void _SampleText_SetImplementationValue(DetailsClass d, string v)
                {
                    // The value v, which may be null or empty, is assigned to the backing object
                    // as is.
                    d.ImplementationEntity.SampleText = v;
                }

                /// <summary>
                /// Notified when the value of the SampleText property has changed.
                /// </summary>
                private static void _SampleText_OnValueChanged(SampleData e)
                {
                }

                #endregion

                #region SampleAuthenticationType

                /// <summary>
                /// Gets information about the SampleAuthenticationType property.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                    SampleData,
                    DetailsClass,
                    string>.Entry SampleAuthenticationType =
                        new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                            SampleData,
                            DetailsClass,
                            string>.Entry(
                                "SampleAuthenticationType",
                                new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<
                                    DetailsClass,
                                    global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                                        SampleData,
                                        DetailsClass,
                                        string>.Data>(_SampleAuthenticationType_Stub),
                                _SampleAuthenticationType_ComputeIsReadOnly,
                                _SampleAuthenticationType_Validate,
                                _SampleAuthenticationType_GetImplementationValue,
                                _SampleAuthenticationType_SetImplementationValue,
                                _SampleAuthenticationType_OnValueChanged);

                /// <summary>
                /// Stub for the SampleAuthenticationType property.
                /// </summary>
                private static void _SampleAuthenticationType_Stub(
                    global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<
                        DetailsClass,
                        global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                            SampleData,
                            DetailsClass,
                            string>.Data> c,
                    DetailsClass d,
                    object sf)
                {
                    // The SampleAuthenticationType field is passed by ref so that the callback can
                    // replace its Data within this DetailsClass.
                    c.Invoke(d, ref d._SampleAuthenticationType, sf);
                }

                /// <summary>
                /// Computes whether the SampleAuthenticationType property is read-only.
                /// </summary>
                private static bool _SampleAuthenticationType_ComputeIsReadOnly(SampleData e)
                {
                    // This returns false whatever e holds, so SampleAuthenticationType is never
                    // reported as read-only.
                    return false;
                }

                /// <summary>
                /// Validates the specified value for the SampleAuthenticationType property.
                /// </summary>
                private static void _SampleAuthenticationType_Validate(
                    SampleData e,
                    global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }

                /// <summary>
                /// Gets the value of the SampleAuthenticationType property.
                /// </summary>
                private static string _SampleAuthenticationType_GetImplementationValue(DetailsClass d)
                {
                    // SampleAuthenticationType is read from d.ImplementationEntity without change.
                    return d.ImplementationEntity.SampleAuthenticationType;
                }

                /// <summary>
                /// Sets the value of the SampleAuthenticationType property.
                /// </summary>
                private static void _SampleAuthenticationType_SetImplementationValue(DetailsClass d, string v)
                {
                    // The value v is assigned directly, with no validation of its content at this
                    // point.
                    d.ImplementationEntity.SampleAuthenticationType = v;
                }

                /// <summary>
                /// Notified when the value of the SampleAuthenticationType property has changed.
                /// </summary>
                private static void _SampleAuthenticationType_OnValueChanged(SampleData e)
                {
                }

                #endregion

                #region CreatedBy

                /// <summary>
                /// Gets information about the CreatedBy property.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                    SampleData,
                    DetailsClass,
                    string>.Entry CreatedBy =
                        new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                            SampleData,
                            DetailsClass,
                            string>.Entry(
                                "CreatedBy",
                                new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<
                                    DetailsClass,
                                    global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                                        SampleData,
                                        DetailsClass,
                                        string>.Data>(_CreatedBy_Stub),
                                _CreatedBy_ComputeIsReadOnly,
                                _CreatedBy_Validate,
                                _CreatedBy_GetImplementationValue,
                                null,
                                _CreatedBy_OnValueChanged);

                /// <summary>
                /// Stub for the CreatedBy property.
                /// </summary>
                private static void _CreatedBy_Stub(
                    global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<
                        DetailsClass,
                        global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                            SampleData,
                            DetailsClass,
                            string>.Data> c,
                    DetailsClass d,
                    object sf)
                {
                    // The CreatedBy stub passes d._CreatedBy by ref and forwards c and sf
                    // unchanged.
                    c.Invoke(d, ref d._CreatedBy, sf);
                }

                /// <summary>
                /// Computes whether the CreatedBy property is read-only.
                /// </summary>
                private static bool _CreatedBy_ComputeIsReadOnly(SampleData e)
                {
                    // This returns false for every entity. CreatedBy cannot be written in this
                    // code because no setter exists for it and null was passed as its entry's set
                    // delegate, not because of this check.
                    return false;
                }

                /// <summary>
                /// Validates the specified value for the CreatedBy property.
                /// </summary>
                private static void _CreatedBy_Validate(
                    SampleData e,
                    global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }

                /// <summary>
                /// Gets the value of the CreatedBy property.
                /// </summary>
                private static string _CreatedBy_GetImplementationValue(DetailsClass d)
                {
                    // CreatedBy is read from the backing object. This get delegate is the only way
                    // the entry reaches that value.
                    return d.ImplementationEntity.CreatedBy;
                }

                /// <summary>
                /// Notified when the value of the CreatedBy property has changed.
                /// </summary>
                private static void _CreatedBy_OnValueChanged(SampleData e)
                {
                }

                #endregion

                #region Created

                /// <summary>
                /// Gets information about the Created property.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                    SampleData,
                    DetailsClass,
                    global::System.Nullable<global::System.DateTimeOffset>>.Entry Created =
                        new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                            SampleData,
                            DetailsClass,
                            global::System.Nullable<global::System.DateTimeOffset>>.Entry(
                                "Created",
                                new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<
                                    DetailsClass,
                                    global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                                        SampleData,
                                        DetailsClass,
                                        global::System.Nullable<global::System.DateTimeOffset>>.Data>(_Created_Stub),
                                _Created_ComputeIsReadOnly,
                                _Created_Validate,
                                _Created_GetImplementationValue,
                                null,
                                _Created_OnValueChanged);

                /// <summary>
                /// Stub for the Created property.
                /// </summary>
                private static void _Created_Stub(
                    global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<
                        DetailsClass,
                        global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                            SampleData,
                            DetailsClass,
                            global::System.Nullable<global::System.DateTimeOffset>>.Data> c,
                    DetailsClass d,
                    object sf)
                {
                    // The Created stub passes d._Created by ref and forwards c and sf unchanged.
                    c.Invoke(d, ref d._Created, sf);
                }

                /// <summary>
                /// Computes whether the Created property is read-only.
                /// </summary>
                private static bool _Created_ComputeIsReadOnly(SampleData e)
                {
                    // This returns false regardless of e. Writes to Created are absent here
                    // because there is no setter and the set delegate is null.
                    return false;
                }

                /// <summary>
                /// Validates the specified value for the Created property.
                /// </summary>
                private static void _Created_Validate(
                    SampleData e,
                    global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }

                /// <summary>
                /// Gets the value of the Created property.
                /// </summary>
                private static global::System.Nullable<global::System.DateTimeOffset> _Created_GetImplementationValue(
                    DetailsClass d)
                {
                    // The nullable Created value is read from the backing object and returned,
                    // with or without a value, unchanged.
                    return d.ImplementationEntity.Created;
                }

                /// <summary>
                /// Notified when the value of the Created property has changed.
                /// </summary>
                private static void _Created_OnValueChanged(SampleData e)
                {
                }

                #endregion

                #region ModifiedBy

                /// <summary>
                /// Gets information about the ModifiedBy property.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                    SampleData,
                    DetailsClass,
                    string>.Entry ModifiedBy =
                        new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                            SampleData,
                            DetailsClass,
                            string>.Entry(
                                "ModifiedBy",
                                new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<
                                    DetailsClass,
                                    global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                                        SampleData,
                                        DetailsClass,
                                        string>.Data>(_ModifiedBy_Stub),
                                _ModifiedBy_ComputeIsReadOnly,
                                _ModifiedBy_Validate,
                                _ModifiedBy_GetImplementationValue,
                                null,
                                _ModifiedBy_OnValueChanged);

                /// <summary>
                /// Stub for the ModifiedBy property.
                /// </summary>
                private static void _ModifiedBy_Stub(
                    global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<
                        DetailsClass,
                        global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                            SampleData,
                            DetailsClass,
                            string>.Data> c,
                    DetailsClass d,
                    object sf)
                {
                    // The ModifiedBy stub passes d._ModifiedBy by ref and forwards c and sf
                    // unchanged.
                    c.Invoke(d, ref d._ModifiedBy, sf);
                }

                /// <summary>
                /// Computes whether the ModifiedBy property is read-only.
                /// </summary>
                private static bool _ModifiedBy_ComputeIsReadOnly(SampleData e)
                {
                    // This returns false for every entity. ModifiedBy still has no writer in this
                    // code, because its entry's set delegate is null.
                    return false;
                }

                /// <summary>
                /// Validates the specified value for the ModifiedBy property.
                /// </summary>
                private static void _ModifiedBy_Validate(
                    SampleData e,
                    global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }

                /// <summary>
                /// Gets the value of the ModifiedBy property.
                /// </summary>
                private static string _ModifiedBy_GetImplementationValue(DetailsClass d)
                {
                    // ModifiedBy is read from the backing object as is; a null string is returned
                    // as null.
                    return d.ImplementationEntity.ModifiedBy;
                }

                /// <summary>
                /// Notified when the value of the ModifiedBy property has changed.
                /// </summary>
                private static void _ModifiedBy_OnValueChanged(SampleData e)
                {
                }

                #endregion

                #region Modified

                /// <summary>
                /// Gets information about the Modified property.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                    SampleData,
                    DetailsClass,
                    global::System.Nullable<global::System.DateTimeOffset>>.Entry Modified =
                        new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                            SampleData,
                            DetailsClass,
                            global::System.Nullable<global::System.DateTimeOffset>>.Entry(
                                "Modified",
                                new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<
                                    DetailsClass,
                                    global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                                        SampleData,
                                        DetailsClass,
                                        global::System.Nullable<global::System.DateTimeOffset>>.Data>(_Modified_Stub),
                                _Modified_ComputeIsReadOnly,
                                _Modified_Validate,
                                _Modified_GetImplementationValue,
                                null,
                                _Modified_OnValueChanged);

                /// <summary>
                /// Stub for the Modified property.
                /// </summary>
                private static void _Modified_Stub(
                    global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<
                        DetailsClass,
                        global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                            SampleData,
                            DetailsClass,
                            global::System.Nullable<global::System.DateTimeOffset>>.Data> c,
                    DetailsClass d,
                    object sf)
                {
                    // The Modified stub passes d._Modified by ref and forwards c and sf unchanged.
                    c.Invoke(d, ref d._Modified, sf);
                }

                /// <summary>
                /// Computes whether the Modified property is read-only.
                /// </summary>
                private static bool _Modified_ComputeIsReadOnly(SampleData e)
                {
                    // This returns false regardless of e, the same as for the other audit values.
                    return false;
                }

                /// <summary>
                /// Validates the specified value for the Modified property.
                /// </summary>
                private static void _Modified_Validate(
                    SampleData e,
                    global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }

                /// <summary>
                /// Gets the value of the Modified property.
                /// </summary>
                private static global::System.Nullable<global::System.DateTimeOffset> _Modified_GetImplementationValue(
                    DetailsClass d)
                {
                    // The nullable Modified value is read from the backing object without
                    // conversion.
                    return d.ImplementationEntity.Modified;
                }

                /// <summary>
                /// Notified when the value of the Modified property has changed.
                /// </summary>
                private static void _Modified_OnValueChanged(SampleData e)
                {
                }

                #endregion

                #region RowVersion

                /// <summary>
                /// Gets information about the RowVersion property.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                    SampleData,
                    DetailsClass,
                    byte[]>.Entry RowVersion =
                        new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                            SampleData,
                            DetailsClass,
                            byte[]>.Entry(
                                "RowVersion",
                                new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<
                                    DetailsClass,
                                    global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                                        SampleData,
                                        DetailsClass,
                                        byte[]>.Data>(_RowVersion_Stub),
                                _RowVersion_ComputeIsReadOnly,
                                _RowVersion_Validate,
                                _RowVersion_GetImplementationValue,
                                _RowVersion_SetImplementationValue,
                                _RowVersion_OnValueChanged);

                /// <summary>
                /// Stub for the RowVersion property.
                /// </summary>
                private static void _RowVersion_Stub(
                    global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<
                        DetailsClass,
                        global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                            SampleData,
                            DetailsClass,
                            byte[]>.Data> c,
                    DetailsClass d,
                    object sf)
                {
                    // The RowVersion stub passes d._RowVersion by ref and forwards c and sf
                    // unchanged.
                    c.Invoke(d, ref d._RowVersion, sf);
                }

                /// <summary>
                /// Computes whether the RowVersion property is read-only.
                /// </summary>
                private static bool _RowVersion_ComputeIsReadOnly(SampleData e)
                {
                    // This returns false for every entity, so RowVersion is never reported as
                    // read-only here.
                    return false;
                }

                /// <summary>
                /// Validates the specified value for the RowVersion property.
                /// </summary>
                private static void _RowVersion_Validate(
                    SampleData e,
                    global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }

                /// <summary>
                /// Gets the value of the RowVersion property.
                /// </summary>
                private static byte[] _RowVersion_GetImplementationValue(DetailsClass d)
                {
                    // The byte[] reference the backing object holds is returned; a null array
                    // stays null.
                    return d.ImplementationEntity.RowVersion;
                }

                /// <summary>
                /// Sets the value of the RowVersion property.
                /// </summary>
                private static void _RowVersion_SetImplementationValue(DetailsClass d, byte[] v)
                {
                    // The array v is assigned to the backing object as given, with no length or
                    // null check.
                    d.ImplementationEntity.RowVersion = v;
                }

                /// <summary>
                /// Notified when the value of the RowVersion property has changed.
                /// </summary>
                private static void _RowVersion_OnValueChanged(SampleData e)
                {
                }

                #endregion
            }

            #endregion

            #region Implementation Contract

            /// <summary>
            /// Describes the backing-storage object for SampleData.
            /// </summary>
            public interface IImplementation : global::Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                /// <summary>
                /// The backing object must let Id be both read and written, matching
                /// _Id_GetImplementationValue and _Id_SetImplementationValue.
                /// </summary>
                int Id { get; set; }

                /// <summary>
                /// SampleText is readable and writable, as required by its get and set delegates.
                /// </summary>
                string SampleText { get; set; }

                /// <summary>
                /// SampleAuthenticationType is readable and writable, as required by its get and
                /// set delegates.
                /// </summary>
                string SampleAuthenticationType { get; set; }

                /// <summary>
                /// CreatedBy is get-only, which matches the null set delegate in its entry. Adding
                /// a set here alone would not give the entity a setter.
                /// </summary>
                string CreatedBy { get; }

                /// <summary>
                /// Created is get-only and nullable, consistent with its entry and its read-only
                /// public property.
                /// </summary>
                global::System.Nullable<global::System.DateTimeOffset> Created { get; }

                /// <summary>
                /// ModifiedBy is get-only, matching the null set delegate in its entry.
                /// </summary>
                string ModifiedBy { get; }

                /// <summary>
                /// Modified is get-only and nullable, the same as Created.
                /// </summary>
                global::System.Nullable<global::System.DateTimeOffset> Modified { get; }

                /// <summary>
                /// RowVersion is readable and writable, the only byte[] member, and matches
                /// _RowVersion_GetImplementationValue and _RowVersion_SetImplementationValue.
                /// </summary>
                byte[] RowVersion { get; set; }
            }

            #endregion
        }
    }
    #endregion
}
