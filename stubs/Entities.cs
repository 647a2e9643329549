// Stand-in for the LightSwitch server runtime, which no registry serves: entity sets, entities and
// their details, whose values live in the attached implementation object or, before one is attached,
// in the details' own storage fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Internal;

namespace Microsoft.LightSwitch.Details
{
    public sealed class DataServiceDetails
    {
        internal readonly List<EntitySetDetails> EntitySets = new List<EntitySetDetails>();

        public IDataWorkspace DataWorkspace { get; internal set; }

        internal IDataServiceImplementation Implementation { get; set; }

        /// <summary>
        /// Stores the entities added to the service's entity sets, all or none.
        /// </summary>
        public void SaveChanges()
        {
            ((IEntityStore)Implementation).Save(EntitySets);
            EntitySets.ForEach(s => s.Added.Clear());
        }
    }

    public sealed class EntitySetDetails
    {
        /// <summary>
        /// This stub tracks only added entities; LightSwitch also tracks changed and deleted ones,
        /// shown by each entity's Details.EntityState.
        /// </summary>
        internal readonly List<IEntityState> Added = new List<IEntityState>();

        internal EntitySetDetails(IDataService dataService, string name)
        {
            DataService = dataService;
            Name = name;
        }

        public IDataService DataService { get; private set; }

        internal string Name { get; private set; }
    }

    internal interface IEntityState
    {
        IEntityImplementation Implementation { get; }

        void Attach(IEntityImplementation implementation);

        // Runs the entity's validation rules; false when the entity may not be saved.
        bool Validate(EntityValidationResultsBuilder results);
    }

    internal interface IEntityObject
    {
        IEntityState State { get; }
    }

    internal interface IEntitySet : IEnumerable
    {
        object AddNew();
    }

    internal interface IEntityStore
    {
        IEntityImplementation CreateImplementation<T>();

        IEnumerable<IEntityImplementation> Load<T>(string entitySetName);

        void Save(IEnumerable<EntitySetDetails> entitySets);
    }
}

namespace Microsoft.LightSwitch.Framework
{
    public sealed class EntitySet<TEntity> : IEntitySet, IEnumerable<TEntity>
        where TEntity : class
    {
        internal static Func<EntitySet<TEntity>, TEntity> CreateNew;

        internal static Action<TEntity> Created;

        static EntitySet()
        {
            // The entity's details class registers CreateNew and Created as its static fields initialize.
            RuntimeHelpers.RunClassConstructor(typeof(TEntity).BaseType.GetGenericArguments()[1].TypeHandle);
        }

        public EntitySet(IDataService dataService, string name)
        {
            Details = new EntitySetDetails(dataService, name);
            dataService.Details.EntitySets.Add(Details);
        }

        public EntitySetDetails Details { get; private set; }

        private IEntityStore Store
        {
            get { return (IEntityStore)Details.DataService.Details.Implementation; }
        }

        public TEntity AddNew()
        {
            TEntity entity = CreateNew(this);
            Created(entity);
            IEntityState state = ((IEntityObject)entity).State;
            state.Attach(Store.CreateImplementation<TEntity>());
            Details.Added.Add(state);
            return entity;
        }

        object IEntitySet.AddNew()
        {
            return AddNew();
        }

        /// <summary>
        /// Reads the stored entities.
        /// </summary>
        public IEnumerator<TEntity> GetEnumerator()
        {
            foreach (IEntityImplementation implementation in Store.Load<TEntity>(Details.Name))
            {
                TEntity entity = CreateNew(this);
                ((IEntityObject)entity).State.Attach(implementation);
                yield return entity;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    /// <summary>
    /// Entities here offer only Details; a LightSwitch entity also has a Delete method, which has
    /// no counterpart in this stub.
    /// </summary>
    public abstract class EntityObject<TEntity, TDetails> : IEntityObject
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        internal readonly EntitySet<TEntity> EntitySet;

        protected EntityObject(EntitySet<TEntity> entitySet)
        {
            EntitySet = entitySet;
        }

        public TDetails Details { get; internal set; }

        IEntityState IEntityObject.State
        {
            get { return Details; }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public delegate void DetailsCallback<TDetails, TData>(TDetails details, ref TData data, object state);

    public delegate void DetailsStub<TDetails, TData>(DetailsCallback<TDetails, TData> callback, TDetails details, object state);

    public abstract class EntityDetails<TEntity, TDetails> : IEntityImplementationHost, IEntityState
        where TEntity : global::Microsoft.LightSwitch.Framework.Base.EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        private static readonly List<Action<TEntity, EntityValidationResultsBuilder>> validators = new List<Action<TEntity, EntityValidationResultsBuilder>>();

        private static readonly Dictionary<string, Action<TEntity>> valueChanged = new Dictionary<string, Action<TEntity>>();

        private static Func<TEntity, bool> allowSaveWithErrors;

        internal TEntity Entity { get; private set; }

        public EntitySet<TEntity> EntitySet { get; private set; }

        internal IEntityImplementation Implementation { get; private set; }

        IEntityImplementation IEntityState.Implementation
        {
            get { return Implementation; }
        }

        public static void Initialize(TEntity entity)
        {
            var details = new TDetails { Entity = entity, EntitySet = entity.EntitySet };
            entity.Details = details;
        }

        public static TValue GetValue<TValue>(TEntity entity, Framework.EntityStorageProperty<TEntity, TDetails, TValue>.Entry entry)
        {
            return entry.GetValue(entity.Details);
        }

        public static void SetValue<TValue>(TEntity entity, Framework.EntityStorageProperty<TEntity, TDetails, TValue>.Entry entry, TValue value)
        {
            entry.SetValue(entity.Details, value);
        }

        internal static void Register(string name, Action<TEntity, EntityValidationResultsBuilder> validate, Action<TEntity> onValueChanged)
        {
            validators.Add(validate);
            valueChanged[name] = onValueChanged;
        }

        /// <summary>
        /// Tells the entity that a value of its implementation changed.
        /// </summary>
        public void RaisePropertyChanged(string propertyName)
        {
            Action<TEntity> onValueChanged;
            if (valueChanged.TryGetValue(propertyName, out onValueChanged))
            {
                onValueChanged(Entity);
            }
        }

        void IEntityState.Attach(IEntityImplementation implementation)
        {
            Implementation = implementation;
            implementation.Initialize(this);
        }

        bool IEntityState.Validate(EntityValidationResultsBuilder results)
        {
            validators.ForEach(v => v(Entity, results));
            return results.Errors.Count == 0 || allowSaveWithErrors(Entity);
        }

        public sealed class Entry
        {
            public Entry(Func<EntitySet<TEntity>, TEntity> createNew, Action<TEntity> created, Func<TEntity, bool> allowSaveWithErrors)
            {
                EntitySet<TEntity>.CreateNew = createNew;
                EntitySet<TEntity>.Created = created;
                EntityDetails<TEntity, TDetails>.allowSaveWithErrors = allowSaveWithErrors;
            }
        }
    }

    public abstract class EntityDetails<TEntity, TDetails, TImplementation, TPropertySet, TCommandSet, TMethodSet> : EntityDetails<TEntity, TDetails>
        where TEntity : global::Microsoft.LightSwitch.Framework.Base.EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
        where TImplementation : class, IEntityImplementation
        where TPropertySet : EntityPropertySet<TEntity, TDetails>, new()
        where TCommandSet : class, new()
        where TMethodSet : class, new()
    {
        private TPropertySet properties;

        private TCommandSet commands;

        private TMethodSet methods;

        public TImplementation ImplementationEntity
        {
            get { return (TImplementation)Implementation; }
        }

        public TPropertySet Properties
        {
            get { return properties ?? (properties = new TPropertySet { Details = (TDetails)(object)this }); }
        }

        public TCommandSet Commands
        {
            get { return commands ?? (commands = new TCommandSet()); }
        }

        public TMethodSet Methods
        {
            get { return methods ?? (methods = new TMethodSet()); }
        }
    }

    public abstract class EntityPropertySet<TEntity, TDetails>
        where TEntity : global::Microsoft.LightSwitch.Framework.Base.EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        internal TDetails Details { get; set; }

        protected Framework.EntityStorageProperty<TEntity, TDetails, TValue> GetItem<TValue>(Framework.EntityStorageProperty<TEntity, TDetails, TValue>.Entry entry)
        {
            return new Framework.EntityStorageProperty<TEntity, TDetails, TValue>(Details, entry);
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    public sealed class EntityCommandSet<TEntity, TDetails>
    {
    }

    public sealed class EntityMethodSet<TEntity, TDetails>
    {
    }

    /// <summary>
    /// A storage property of one entity.
    /// </summary>
    public sealed class EntityStorageProperty<TEntity, TDetails, TValue>
        where TEntity : global::Microsoft.LightSwitch.Framework.Base.EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        private readonly TDetails details;

        private readonly Entry entry;

        internal EntityStorageProperty(TDetails details, Entry entry)
        {
            this.details = details;
            this.entry = entry;
        }

        /// <summary>
        /// Only Value is offered here; LightSwitch's storage property also gives OriginalValue and
        /// IsChanged.
        /// </summary>
        public TValue Value
        {
            get { return entry.GetValue(details); }
            set { entry.SetValue(details, value); }
        }

        /// <summary>
        /// The value of a property while the entity has no implementation attached.
        /// </summary>
        public struct Data
        {
            internal TValue Value;
        }

        public sealed class Entry
        {
            private readonly string name;
            private readonly DetailsStub<TDetails, Data> stub;
            private readonly Func<TEntity, bool> computeIsReadOnly;
            private readonly Func<TDetails, TValue> getImplementationValue;
            private readonly Action<TDetails, TValue> setImplementationValue;
            private readonly Action<TEntity> onValueChanged;

            public Entry(
                string name,
                DetailsStub<TDetails, Data> stub,
                Func<TEntity, bool> computeIsReadOnly,
                Action<TEntity, EntityValidationResultsBuilder> validate,
                Func<TDetails, TValue> getImplementationValue,
                Action<TDetails, TValue> setImplementationValue,
                Action<TEntity> onValueChanged)
            {
                this.name = name;
                this.stub = stub;
                this.computeIsReadOnly = computeIsReadOnly;
                this.getImplementationValue = getImplementationValue;
                this.setImplementationValue = setImplementationValue;
                this.onValueChanged = onValueChanged;
                EntityDetails<TEntity, TDetails>.Register(name, validate, onValueChanged);
            }

            internal TValue GetValue(TDetails details)
            {
                if (details.Implementation != null)
                {
                    return getImplementationValue(details);
                }
                TValue value = default(TValue);
                stub((TDetails d, ref Data data, object s) => value = data.Value, details, null);
                return value;
            }

            internal void SetValue(TDetails details, TValue value)
            {
                if (computeIsReadOnly(details.Entity))
                {
                    throw new InvalidOperationException(name + " is read-only.");
                }
                if (details.Implementation != null)
                {
                    // The implementation reports the change back through its host.
                    setImplementationValue(details, value);
                    return;
                }
                stub((TDetails d, ref Data data, object s) => data.Value = value, details, null);
                onValueChanged(details.Entity);
            }
        }
    }
}
