// Stand-in for the domain-service client framework (System.ServiceModel.DomainServices.Client):
// the domain client that calls the service contract's begin/end pairs over a WCF channel, and the
// data contracts of the wire.
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading.Tasks;

namespace System.ServiceModel.DomainServices.Client
{
    /// <summary>
    /// Calls the operations of a domain service.
    /// </summary>
    public abstract class DomainClient
    {
        internal abstract Task<object> Call(string operationName, IDictionary<string, object> parameters);
    }

    /// <summary>
    /// Calls the begin/end pairs of the contract over HTTP; a relative service address is resolved,
    /// at the first call, against the appSettings key "serviceBaseAddress".
    /// </summary>
    public sealed class WebDomainClient<TContract> : DomainClient where TContract : class
    {
        private readonly Uri _serviceUri;
        private TContract _channel;

        public WebDomainClient(Uri serviceUri)
        {
            _serviceUri = serviceUri;
        }

        internal override Task<object> Call(string operationName, IDictionary<string, object> parameters)
        {
            var completion = new TaskCompletionSource<object>();
            try
            {
                TContract channel = Channel();
                MethodInfo end = typeof(TContract).GetMethod("End" + operationName);
                AsyncCallback callback = result =>
                {
                    try
                    {
                        completion.SetResult(end.Invoke(channel, new object[] { result }));
                    }
                    catch (TargetInvocationException ex)
                    {
                        completion.SetException(ex.InnerException);
                    }
                };
                MethodInfo begin = typeof(TContract).GetMethod("Begin" + operationName);
                begin.Invoke(channel, begin.GetParameters()
                    .Select(p => p.ParameterType == typeof(AsyncCallback) ? callback : parameters != null && parameters.ContainsKey(p.Name) ? parameters[p.Name] : null)
                    .ToArray());
            }
            catch (Exception ex)
            {
                completion.TrySetException(ex is TargetInvocationException ? ex.InnerException : ex);
            }
            return completion.Task;
        }

        private TContract Channel()
        {
            if (_channel == null)
            {
                Uri address = _serviceUri.IsAbsoluteUri ? _serviceUri : new Uri(new Uri(ConfigurationManager.AppSettings["serviceBaseAddress"]), _serviceUri);
                _channel = new ChannelFactory<TContract>(new BasicHttpBinding(), new EndpointAddress(address)).CreateChannel();
            }
            return _channel;
        }
    }

    /// <summary>
    /// The entities that a query returns.
    /// </summary>
    [DataContract(Namespace = "DomainServices")]
    public abstract class QueryResult
    {
        internal abstract IEnumerable<Entity> Entities { get; }
    }

    [DataContract(Name = "QueryResultOf{0}", Namespace = "DomainServices")]
    public sealed class QueryResult<T> : QueryResult
    {
        public QueryResult(IEnumerable<T> results)
        {
            RootResults = results.ToList();
        }

        [DataMember]
        public List<T> RootResults { get; set; }

        internal override IEnumerable<Entity> Entities
        {
            get { return RootResults.Cast<Entity>(); }
        }
    }

    public enum EntityOperationType
    {
        None,
        Insert,
        Update,
        Delete
    }

    /// <summary>
    /// One change of a submit; the server answers with the entity as it saved it. Every entity type
    /// of the loaded assemblies is a known type of <see cref="Entity"/>.
    /// </summary>
    [DataContract(Namespace = "DomainServices")]
    [KnownType("GetEntityTypes")]
    public sealed class ChangeSetEntry
    {
        public ChangeSetEntry(int id, Entity entity, EntityOperationType operation)
        {
            Id = id;
            Entity = entity;
            Operation = operation;
        }

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public Entity Entity { get; set; }

        [DataMember]
        public EntityOperationType Operation { get; set; }

        private static IEnumerable<Type> GetEntityTypes()
        {
            string framework = typeof(Entity).Assembly.GetName().Name;
            return AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic && a.GetReferencedAssemblies().Any(r => r.Name == framework))
                .SelectMany(a => a.GetTypes())
                .Where(t => t.IsSubclassOf(typeof(Entity)) && !t.IsAbstract);
        }
    }

    /// <summary>
    /// The detail of a domain service's fault.
    /// </summary>
    [DataContract(Namespace = "DomainServices")]
    public class DomainServiceFault
    {
    }
}

namespace System.ServiceModel.DomainServices.Client.ApplicationServices
{
    // The generated code imports this namespace and calls nothing in it.
    internal static class NamespaceMarker
    {
    }
}
