// Stand-in for the domain-service client framework (System.ServiceModel.DomainServices.Client):
// entity sets that honour their operations and merge loaded entities by identity, and their container.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace System.ServiceModel.DomainServices.Client
{
    /// <summary>
    /// What an entity set lets the client do.
    /// </summary>
    [Flags]
    public enum EntitySetOperations
    {
        None = 0,
        Add = 1,
        Edit = 2,
        Remove = 4,
        All = Add | Edit | Remove
    }

    /// <summary>
    /// The loaded entities of one type, with the ones removed since the last submit.
    /// </summary>
    public abstract class EntitySet : IEnumerable
    {
        private readonly EntitySetOperations _operations;
        internal readonly List<Entity> Entities = new List<Entity>();
        internal readonly List<Entity> Removed = new List<Entity>();

        internal EntitySet(EntityContainer container, EntitySetOperations operations)
        {
            EntityContainer = container;
            _operations = operations;
        }

        public EntityContainer EntityContainer { get; private set; }

        public int Count
        {
            get { lock (Entities) { return Entities.Count; } }
        }

        internal bool Supports(EntitySetOperations operation)
        {
            return (_operations & operation) == operation;
        }

        /// <summary>
        /// Attaches a loaded entity unless one with its identity is already there, which then stays.
        /// </summary>
        internal Entity Merge(Entity loaded)
        {
            lock (Entities)
            {
                Entity existing = Entities.FirstOrDefault(e => Equals(e.GetIdentity(), loaded.GetIdentity()));
                if (existing != null)
                {
                    return existing;
                }
                loaded.EntitySet = this;
                loaded.EntityState = EntityState.Unmodified;
                Entities.Add(loaded);
                return loaded;
            }
        }

        /// <summary>
        /// An entity already attached to this or another set is added again without a check,
        /// whereas the framework's Add throws for it.
        /// </summary>
        protected void AddEntity(Entity entity)
        {
            Require(EntitySetOperations.Add);
            lock (Entities)
            {
                entity.EntitySet = this;
                entity.EntityState = EntityState.New;
                Entities.Add(entity);
            }
        }

        protected void RemoveEntity(Entity entity)
        {
            Require(EntitySetOperations.Remove);
            lock (Entities)
            {
                if (!Entities.Remove(entity))
                {
                    throw new InvalidOperationException("The entity is not in this EntitySet.");
                }
                if (entity.EntityState == EntityState.New)
                {
                    entity.EntitySet = null;
                    entity.EntityState = EntityState.Detached;
                }
                else
                {
                    entity.EntityState = EntityState.Deleted;
                    Removed.Add(entity);
                }
            }
        }

        private void Require(EntitySetOperations operation)
        {
            if (!Supports(operation))
            {
                throw new InvalidOperationException("This EntitySet does not support the '" + operation + "' operation.");
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            lock (Entities)
            {
                return Entities.ToList().GetEnumerator();
            }
        }
    }

    /// <summary>
    /// The loaded entities of one type.
    /// </summary>
    public sealed class EntitySet<TEntity> : EntitySet, IEnumerable<TEntity> where TEntity : Entity
    {
        internal EntitySet(EntityContainer container, EntitySetOperations operations)
            : base(container, operations)
        {
        }

        public void Add(TEntity entity)
        {
            AddEntity(entity);
        }

        public void Remove(TEntity entity)
        {
            RemoveEntity(entity);
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            lock (Entities)
            {
                return Entities.Cast<TEntity>().ToList().GetEnumerator();
            }
        }
    }

    /// <summary>
    /// The entity sets of a domain context, one per entity type.
    /// </summary>
    public abstract class EntityContainer
    {
        private readonly Dictionary<Type, EntitySet> _entitySets = new Dictionary<Type, EntitySet>();

        protected void CreateEntitySet<TEntity>(EntitySetOperations setOperations) where TEntity : Entity
        {
            _entitySets.Add(typeof(TEntity), new EntitySet<TEntity>(this, setOperations));
        }

        public EntitySet<TEntity> GetEntitySet<TEntity>() where TEntity : Entity
        {
            return (EntitySet<TEntity>)GetEntitySet(typeof(TEntity));
        }

        internal EntitySet GetEntitySet(Type entityType)
        {
            EntitySet entitySet;
            if (!_entitySets.TryGetValue(entityType, out entitySet))
            {
                throw new InvalidOperationException("This EntityContainer does not contain an EntitySet of type '" + entityType.Name + "'.");
            }
            return entitySet;
        }

        internal IEnumerable<EntitySet> EntitySets
        {
            get { return _entitySets.Values; }
        }
    }
}
