// Stand-in for the domain-service client framework (System.ServiceModel.DomainServices.Client):
// entities with change notification, state, validation through DataAnnotations and identity,
// and references resolved against the loaded entity sets.
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace System.ServiceModel.DomainServices.Client
{
    /// <summary>
    /// The state of an entity towards its entity set.
    /// </summary>
    public enum EntityState
    {
        Detached,
        Unmodified,
        Modified,
        New,
        Deleted
    }

    /// <summary>
    /// The base of the entities: a data contract whose setters validate, notify and track changes.
    /// </summary>
    [DataContract(Namespace = "DomainServices")]
    public abstract class Entity : INotifyPropertyChanged
    {
        private bool _applyingState;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets the state of the entity; a new or deserialized entity is detached.
        /// </summary>
        public EntityState EntityState { get; internal set; }

        internal EntitySet EntitySet { get; set; }

        /// <summary>
        /// Gets the value of the key fields that identifies the entity in its set.
        /// </summary>
        public virtual object GetIdentity()
        {
            return null;
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Refuses the change when the entity's set does not support editing.
        /// </summary>
        protected void RaiseDataMemberChanging(string propertyName)
        {
            if (!_applyingState && EntitySet != null && EntityState != EntityState.New && !EntitySet.Supports(EntitySetOperations.Edit))
            {
                throw new InvalidOperationException("This EntitySet of type '" + GetType().Name + "' does not support the 'Edit' operation.");
            }
        }

        protected void RaiseDataMemberChanged(string propertyName)
        {
            if (!_applyingState && EntityState == EntityState.Unmodified)
            {
                EntityState = EntityState.Modified;
            }
            RaisePropertyChanged(propertyName);
        }

        /// <summary>
        /// Validates a new value against the property's attributes; a property that is not editable
        /// only takes its initial value.
        /// </summary>
        protected void ValidateProperty(string propertyName, object value)
        {
            if (_applyingState)
            {
                return;
            }
            EditableAttribute editable = GetType().GetProperty(propertyName).GetCustomAttribute<EditableAttribute>();
            if (editable != null && !editable.AllowEdit && !(editable.AllowInitialValue && (EntityState == EntityState.Detached || EntityState == EntityState.New)))
            {
                throw new InvalidOperationException("The property '" + propertyName + "' cannot be edited.");
            }
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = propertyName });
        }

        /// <summary>
        /// Takes the data members of an entity that the server sent back, without validation or tracking.
        /// </summary>
        internal void ApplyState(Entity source)
        {
            _applyingState = true;
            try
            {
                foreach (PropertyInfo property in GetType().GetProperties().Where(p => p.IsDefined(typeof(DataMemberAttribute)) && p.CanWrite))
                {
                    property.SetValue(this, property.GetValue(source));
                }
            }
            finally
            {
                _applyingState = false;
            }
        }
    }

    /// <summary>
    /// A reference from an entity to another, found in the loaded entities by a filter on the keys.
    /// </summary>
    public sealed class EntityRef<TEntity> where TEntity : Entity
    {
        private readonly Entity _parent;
        private readonly Func<TEntity, bool> _entityPredicate;
        private TEntity _entity;

        public EntityRef(Entity parent, string memberName, Func<TEntity, bool> entityPredicate)
        {
            _parent = parent;
            _entityPredicate = entityPredicate;
        }

        /// <summary>
        /// Gets the referenced entity: while the parent is in a set, the entity of the container
        /// that the filter picks; else the one last assigned while the filter still picks it.
        /// </summary>
        public TEntity Entity
        {
            get
            {
                if (_parent.EntitySet == null)
                {
                    return _entity != null && _entityPredicate(_entity) ? _entity : null;
                }
                return _parent.EntitySet.EntityContainer.GetEntitySet<TEntity>().FirstOrDefault(_entityPredicate);
            }
            set
            {
                _entity = value;
            }
        }
    }

    /// <summary>
    /// Marks the members whose original values go back to the server.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class, AllowMultiple = false)]
    public sealed class RoundtripOriginalAttribute : Attribute
    {
    }
}
