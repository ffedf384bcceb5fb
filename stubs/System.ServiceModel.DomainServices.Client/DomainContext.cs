// Stand-in for the domain-service client framework (System.ServiceModel.DomainServices.Client):
// the domain context with its queries, loads, invoke operations and submits, and the operations
// that report them.
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace System.ServiceModel.DomainServices.Client
{
    /// <summary>
    /// The client of one domain service: its entity container and the operations that fill it.
    /// </summary>
    public abstract class DomainContext
    {
        private readonly DomainClient _domainClient;
        private readonly Lazy<EntityContainer> _entityContainer;

        protected DomainContext(DomainClient domainClient)
        {
            if (domainClient == null)
            {
                throw new ArgumentNullException("domainClient");
            }
            _domainClient = domainClient;
            _entityContainer = new Lazy<EntityContainer>(CreateEntityContainer);
        }

        public EntityContainer EntityContainer
        {
            get { return _entityContainer.Value; }
        }

        protected abstract EntityContainer CreateEntityContainer();

        /// <summary>
        /// Validates the parameters of a method of this context against their validation attributes.
        /// </summary>
        protected void ValidateMethod(string methodName, IDictionary<string, object> parameters)
        {
            foreach (ParameterInfo parameter in GetType().GetMethods().Where(m => m.Name == methodName).SelectMany(m => m.GetParameters()))
            {
                object value;
                if (parameters != null && parameters.TryGetValue(parameter.Name, out value))
                {
                    Validator.ValidateValue(value, new ValidationContext(this, null, null) { MemberName = parameter.Name }, parameter.GetCustomAttributes<ValidationAttribute>());
                }
            }
        }

        /// <summary>
        /// The hasSideEffects and isComposable arguments are ignored and the query keeps only its
        /// name and parameters, whereas the framework's EntityQuery carries both and can be
        /// composed further before it is loaded.
        /// </summary>
        protected EntityQuery<TEntity> CreateQuery<TEntity>(string queryName, IDictionary<string, object> parameters, bool hasSideEffects, bool isComposable) where TEntity : Entity
        {
            return new EntityQuery<TEntity>(queryName, parameters);
        }

        /// <summary>
        /// Runs the query on the server and merges its entities into their sets: an entity already
        /// loaded with the same identity stays.
        /// </summary>
        public LoadOperation<TEntity> Load<TEntity>(EntityQuery<TEntity> query, Action<LoadOperation<TEntity>> callback = null, object userState = null) where TEntity : Entity
        {
            var operation = new LoadOperation<TEntity>(query, callback, userState);
            // The callback and Completed run on whatever thread finishes the task, not on the
            // caller's synchronization context, where the framework completes its operations.
            _domainClient.Call(query.QueryName, query.Parameters).ContinueWith(task =>
            {
                if (task.Exception == null)
                {
                    operation.Entities = ((QueryResult)task.Result).Entities
                        .Select(e => (TEntity)EntityContainer.GetEntitySet(e.GetType()).Merge(e)).ToList();
                }
                operation.Complete(task.Exception);
            });
            return operation;
        }

        protected InvokeOperation<TValue> InvokeOperation<TValue>(string operationName, Type returnType, IDictionary<string, object> parameters, bool hasSideEffects, Action<InvokeOperation<TValue>> callback, object userState)
        {
            return (InvokeOperation<TValue>)Invoke(new InvokeOperation<TValue>(operationName, callback, userState), parameters);
        }

        /// <summary>
        /// Invokes a server method; the operation is an <see cref="InvokeOperation{TValue}"/> of the return type.
        /// </summary>
        protected InvokeOperation InvokeOperation(string operationName, Type returnType, IDictionary<string, object> parameters, bool hasSideEffects, Action<InvokeOperation> callback, object userState)
        {
            var operation = (InvokeOperation)Activator.CreateInstance(typeof(InvokeOperation<>).MakeGenericType(returnType),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { operationName, callback, userState }, null);
            return Invoke(operation, parameters);
        }

        private InvokeOperation Invoke(InvokeOperation operation, IDictionary<string, object> parameters)
        {
            _domainClient.Call(operation.OperationName, parameters).ContinueWith(task =>
            {
                if (task.Exception == null)
                {
                    operation.Value = task.Result;
                }
                operation.Complete(task.Exception);
            });
            return operation;
        }

        /// <summary>
        /// Sends the new, changed and removed entities; the server's values, keys among them, come
        /// back into the entities, which are then unmodified.
        /// </summary>
        public SubmitOperation SubmitChanges(Action<SubmitOperation> callback = null, object userState = null)
        {
            // No check for a submit already in progress and no validation of the changed entities
            // come first here, while the framework's SubmitChanges throws when a submit is running
            // and fails for entities with validation errors.
            var operation = new SubmitOperation(callback, userState);
            var changes = new List<ChangeSetEntry>();
            foreach (EntitySet entitySet in EntityContainer.EntitySets)
            {
                lock (entitySet.Entities)
                {
                    foreach (Entity entity in entitySet.Entities.Where(e => e.EntityState == EntityState.New || e.EntityState == EntityState.Modified).Concat(entitySet.Removed))
                    {
                        var operationType = entity.EntityState == EntityState.New ? EntityOperationType.Insert : entity.EntityState == EntityState.Modified ? EntityOperationType.Update : EntityOperationType.Delete;
                        changes.Add(new ChangeSetEntry(changes.Count, entity, operationType));
                    }
                }
            }
            _domainClient.Call("SubmitChanges", new Dictionary<string, object> { { "changeSet", changes } }).ContinueWith(task =>
            {
                if (task.Exception == null)
                {
                    foreach (ChangeSetEntry result in (IEnumerable<ChangeSetEntry>)task.Result)
                    {
                        Entity entity = changes[result.Id].Entity;
                        if (result.Operation == EntityOperationType.Delete)
                        {
                            lock (entity.EntitySet.Entities)
                            {
                                entity.EntitySet.Removed.Remove(entity);
                            }
                            entity.EntitySet = null;
                            entity.EntityState = EntityState.Detached;
                        }
                        else
                        {
                            entity.ApplyState(result.Entity);
                            entity.EntityState = EntityState.Unmodified;
                        }
                    }
                }
                operation.Complete(task.Exception);
            });
            return operation;
        }
    }

    /// <summary>
    /// A named query of a domain service with its parameters.
    /// </summary>
    public sealed class EntityQuery<TEntity> where TEntity : Entity
    {
        internal EntityQuery(string queryName, IDictionary<string, object> parameters)
        {
            QueryName = queryName;
            Parameters = parameters;
        }

        public string QueryName { get; private set; }
        public IDictionary<string, object> Parameters { get; private set; }
    }

    /// <summary>
    /// An asynchronous operation of a domain context; its callback, then Completed, run when it ends.
    /// </summary>
    public abstract class OperationBase
    {
        private readonly Delegate _callback;

        internal OperationBase(Delegate callback, object userState)
        {
            _callback = callback;
            UserState = userState;
        }

        public event EventHandler Completed;

        public object UserState { get; private set; }
        public bool IsComplete { get; private set; }
        public Exception Error { get; private set; }

        public bool HasError
        {
            get { return Error != null; }
        }

        /// <summary>
        /// An error is only stored here; the framework's operations throw it when neither the
        /// callback nor a Completed handler calls MarkErrorAsHandled, which this stub does not
        /// have.
        /// </summary>
        internal void Complete(AggregateException error)
        {
            Error = error == null ? null : error.InnerException;
            IsComplete = true;
            if (_callback != null)
            {
                _callback.DynamicInvoke(this);
            }
            EventHandler completed = Completed;
            if (completed != null)
            {
                completed(this, EventArgs.Empty);
            }
        }
    }

    public sealed class LoadOperation<TEntity> : OperationBase where TEntity : Entity
    {
        internal LoadOperation(EntityQuery<TEntity> query, Action<LoadOperation<TEntity>> callback, object userState)
            : base(callback, userState)
        {
            EntityQuery = query;
            Entities = new TEntity[0];
        }

        public EntityQuery<TEntity> EntityQuery { get; private set; }
        public IEnumerable<TEntity> Entities { get; internal set; }
    }

    public class InvokeOperation : OperationBase
    {
        internal InvokeOperation(string operationName, Delegate callback, object userState)
            : base(callback, userState)
        {
            OperationName = operationName;
        }

        public string OperationName { get; private set; }
        public object Value { get; internal set; }
    }

    public sealed class InvokeOperation<TValue> : InvokeOperation
    {
        internal InvokeOperation(string operationName, Delegate callback, object userState)
            : base(operationName, callback, userState)
        {
        }

        public new TValue Value
        {
            get { return base.Value == null ? default(TValue) : (TValue)base.Value; }
        }
    }

    public sealed class SubmitOperation : OperationBase
    {
        internal SubmitOperation(Action<SubmitOperation> callback, object userState)
            : base(callback, userState)
        {
        }
    }
}
