namespace IssueVision.Data.Web {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [DebuggerNonUserCodeAttribute()]
    public class IssueVisionResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal IssueVisionResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IssueVision.Data.Web.Resources.IssueVisionResources", typeof(IssueVisionResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assigned To.
        /// </summary>
        public static string AssignedToIDLabel {
            get {
                return ResourceManager.GetString("AssignedToIDLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirmation.
        /// </summary>
        public static string NewPasswordConfirmationLabel {
            get {
                return ResourceManager.GetString("NewPasswordConfirmationLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Password.
        /// </summary>
        public static string NewPasswordLabel {
            get {
                return ResourceManager.GetString("NewPasswordLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirmation.
        /// </summary>
        public static string PasswordAnswerConfirmationLabel {
            get {
                return ResourceManager.GetString("PasswordAnswerConfirmationLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirmation.
        /// </summary>
        public static string PasswordConfirmationLabel {
            get {
                return ResourceManager.GetString("PasswordConfirmationLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        public static string PasswordLabel {
            get {
                return ResourceManager.GetString("PasswordLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resolution.
        /// </summary>
        public static string ResolutionIDLabel {
            get {
                return ResourceManager.GetString("ResolutionIDLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Question.
        /// </summary>
        public static string SecurityAnswerLabel {
            get {
                return ResourceManager.GetString("SecurityAnswerLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Question.
        /// </summary>
        public static string SecurityQuestionLabel {
            get {
                return ResourceManager.GetString("SecurityQuestionLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Summary.
        /// </summary>
        public static string TitleLabel {
            get {
                return ResourceManager.GetString("TitleLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Name.
        /// </summary>
        public static string UserNameLabel {
            get {
                return ResourceManager.GetString("UserNameLabel", resourceCulture);
            }
        }
    }
}
namespace IssueVision.Data.Web {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

	
    /// <summary>
    /// Represents the DomainContext corresponding to the IssueVisionService domain service.
    /// </summary>
    public sealed class IssueVisionContext : DomainContext
    {
        #region Singleton Instance
    
        /// <summary>
        /// A static instance of this DomainContext.
        /// </summary>
        private static readonly IssueVisionContext instance = new IssueVisionContext();
        
        /// <summary>
        /// Gets a singleton instance of the IssueVisionContext type.
        /// </summary>
        public static IssueVisionContext Instance
        {
            get
            {
                return instance;
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the IssueVisionContext class using the default relative service address.
        /// </summary>
        public IssueVisionContext() :
                this(new WebDomainClient<IIssueVisionServiceContract>(new Uri("IssueVision-Data-Web-IssueVisionService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the IssueVisionContext class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">The IssueVisionService service URI.</param>
        public IssueVisionContext(Uri serviceUri) :
                this(new WebDomainClient<IIssueVisionServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the IssueVisionContext class with the specified domain client.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this DomainContext.</param>
        public IssueVisionContext(DomainClient domainClient) :
                base(domainClient)
        {
        }
        #endregion

        #region Entity Sets

        /// <summary>
        /// Gets the set of Issue entity instances that have been loaded into this DomainContext instance.
        /// </summary>
        public EntitySet<Issue> Issues
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Issue>();
            }
        }

        /// <summary>
        /// Gets the set of Attribute entity instances that have been loaded into this DomainContext instance.
        /// </summary>
        public EntitySet<Attribute> Attributes
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Attribute>();
            }
        }

        /// <summary>
        /// Gets the set of User entity instances that have been loaded into this DomainContext instance.
        /// </summary>
        public EntitySet<User> Users
        {
            get
            {
                return base.EntityContainer.GetEntitySet<User>();
            }
        }

        /// <summary>
        /// Gets the set of File entity instances that have been loaded into this DomainContext instance.
        /// </summary>
        public EntitySet<File> Files
        {
            get
            {
                return base.EntityContainer.GetEntitySet<File>();
            }
        }

        /// <summary>
        /// Gets the set of IssueHistory entity instances that have been loaded into this DomainContext instance.
        /// </summary>
        public EntitySet<IssueHistory> IssueHistories
        {
            get
            {
                return base.EntityContainer.GetEntitySet<IssueHistory>();
            }
        }

        /// <summary>
        /// Gets the set of IssueType entity instances that have been loaded into this DomainContext instance.
        /// </summary>
        public EntitySet<IssueType> IssueTypes
        {
            get
            {
                return base.EntityContainer.GetEntitySet<IssueType>();
            }
        }

        /// <summary>
        /// Gets the set of Platform entity instances that have been loaded into this DomainContext instance.
        /// </summary>
        public EntitySet<Platform> Platforms
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Platform>();
            }
        }

        /// <summary>
        /// Gets the set of Resolution entity instances that have been loaded into this DomainContext instance.
        /// </summary>
        public EntitySet<Resolution> Resolutions
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Resolution>();
            }
        }

        /// <summary>
        /// Gets the set of SecurityQuestion entity instances that have been loaded into this DomainContext instance.
        /// </summary>
        public EntitySet<SecurityQuestion> SecurityQuestions
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SecurityQuestion>();
            }
        }

        /// <summary>
        /// Gets the set of Status entity instances that have been loaded into this DomainContext instance.
        /// </summary>
        public EntitySet<Status> Status
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Status>();
            }
        }

        /// <summary>
        /// Gets the set of SubStatus entity instances that have been loaded into this DomainContext instance.
        /// </summary>
        public EntitySet<SubStatus> SubStatus
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SubStatus>();
            }
        }
        #endregion

        #region Queries

        /// <summary>
        /// Gets an EntityQuery instance that can be used to load Issue entity instances using the 'GetAllUnResolvedIssues' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to retrieve Issue entity instances.</returns>
        public EntityQuery<Issue> GetAllUnResolvedIssuesQuery()
        {
            this.ValidateMethod("GetAllUnResolvedIssuesQuery", null);
            return base.CreateQuery<Issue>("GetAllUnResolvedIssues", null, false, true);
        }

        /// <summary>
        /// Gets an EntityQuery instance that can be used to load Attribute entity instances using the 'GetAttributes' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to retrieve Attribute entity instances.</returns>
        public EntityQuery<Attribute> GetAttributesQuery()
        {
            this.ValidateMethod("GetAttributesQuery", null);
            return base.CreateQuery<Attribute>("GetAttributes", null, false, true);
        }

        /// <summary>
        /// Gets an EntityQuery instance that can be used to load User entity instances using the 'GetCurrentUser' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to retrieve User entity instances.</returns>
        public EntityQuery<User> GetCurrentUserQuery()
        {
            this.ValidateMethod("GetCurrentUserQuery", null);
            return base.CreateQuery<User>("GetCurrentUser", null, false, false);
        }

        /// <summary>
        /// Gets an EntityQuery instance that can be used to load File entity instances using the 'GetFiles' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to retrieve File entity instances.</returns>
        public EntityQuery<File> GetFilesQuery()
        {
            this.ValidateMethod("GetFilesQuery", null);
            return base.CreateQuery<File>("GetFiles", null, false, true);
        }

        /// <summary>
        /// Gets an EntityQuery instance that can be used to load IssueHistory entity instances using the 'GetIssueHistoryByIssueID' query.
        /// </summary>
        /// <param name="issueID">The value for the 'issueID' parameter of the query.</param>
        /// <returns>An EntityQuery that can be loaded to retrieve IssueHistory entity instances.</returns>
        public EntityQuery<IssueHistory> GetIssueHistoryByIssueIDQuery(long issueID)
        {
            Dictionary<string, object> _parameters = new Dictionary<string, object>();
            _parameters.Add("issueID", issueID);
            this.ValidateMethod("GetIssueHistoryByIssueIDQuery", _parameters);
            return base.CreateQuery<IssueHistory>("GetIssueHistoryByIssueID", _parameters, false, true);
        }

        /// <summary>
        /// Gets an EntityQuery instance that can be used to load Issue entity instances using the 'GetIssues' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to retrieve Issue entity instances.</returns>
        public EntityQuery<Issue> GetIssuesQuery()
        {
            this.ValidateMethod("GetIssuesQuery", null);
            return base.CreateQuery<Issue>("GetIssues", null, false, true);
        }

        /// <summary>
        /// Gets an EntityQuery instance that can be used to load IssueType entity instances using the 'GetIssueTypes' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to retrieve IssueType entity instances.</returns>
        public EntityQuery<IssueType> GetIssueTypesQuery()
        {
            this.ValidateMethod("GetIssueTypesQuery", null);
            return base.CreateQuery<IssueType>("GetIssueTypes", null, false, true);
        }

        /// <summary>
        /// Gets an EntityQuery instance that can be used to load Issue entity instances using the 'GetMyIssues' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to retrieve Issue entity instances.</returns>
        public EntityQuery<Issue> GetMyIssuesQuery()
        {
            this.ValidateMethod("GetMyIssuesQuery", null);
            return base.CreateQuery<Issue>("GetMyIssues", null, false, true);
        }

        /// <summary>
        /// Gets an EntityQuery instance that can be used to load Platform entity instances using the 'GetPlatforms' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to retrieve Platform entity instances.</returns>
        public EntityQuery<Platform> GetPlatformsQuery()
        {
            this.ValidateMethod("GetPlatformsQuery", null);
            return base.CreateQuery<Platform>("GetPlatforms", null, false, true);
        }

        /// <summary>
        /// Gets an EntityQuery instance that can be used to load Resolution entity instances using the 'GetResolutions' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to retrieve Resolution entity instances.</returns>
        public EntityQuery<Resolution> GetResolutionsQuery()
        {
            this.ValidateMethod("GetResolutionsQuery", null);
            return base.CreateQuery<Resolution>("GetResolutions", null, false, true);
        }

        /// <summary>
        /// Gets an EntityQuery instance that can be used to load SecurityQuestion entity instances using the 'GetSecurityQuestions' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to retrieve SecurityQuestion entity instances.</returns>
        public EntityQuery<SecurityQuestion> GetSecurityQuestionsQuery()
        {
            this.ValidateMethod("GetSecurityQuestionsQuery", null);
            return base.CreateQuery<SecurityQuestion>("GetSecurityQuestions", null, false, true);
        }

        /// <summary>
        /// Gets an EntityQuery instance that can be used to load Status entity instances using the 'GetStatuses' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to retrieve Status entity instances.</returns>
        public EntityQuery<Status> GetStatusesQuery()
        {
            this.ValidateMethod("GetStatusesQuery", null);
            return base.CreateQuery<Status>("GetStatuses", null, false, true);
        }

        /// <summary>
        /// Gets an EntityQuery instance that can be used to load SubStatus entity instances using the 'GetSubStatuses' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to retrieve SubStatus entity instances.</returns>
        public EntityQuery<SubStatus> GetSubStatusesQuery()
        {
            this.ValidateMethod("GetSubStatusesQuery", null);
            return base.CreateQuery<SubStatus>("GetSubStatuses", null, false, true);
        }

        /// <summary>
        /// Gets an EntityQuery instance that can be used to load User entity instances using the 'GetUsers' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to retrieve User entity instances.</returns>
        public EntityQuery<User> GetUsersQuery()
        {
            this.ValidateMethod("GetUsersQuery", null);
            return base.CreateQuery<User>("GetUsers", null, false, true);
        }
        #endregion

        #region Invoke Operations

        /// <summary>
        /// Asynchronously invokes the server 'GetActiveBugCountByMonth' method.
        /// </summary>
        /// <param name="numberOfMonth">The 'numberOfMonth' value.</param>
        /// <param name="callback">An optional user supplied callback to be called when the invoke operation completes.</param>
        /// <param name="userState">An optional user supplied state object used to pass information into the callback.</param>
        /// <returns>An InvokeOperation{System.String[]} instance that can be inspected to get back the method result.</returns>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when method parameters fail null checks.
        /// </exception>
        public InvokeOperation<string[]> GetActiveBugCountByMonth(int numberOfMonth, Action<InvokeOperation<string[]>> callback, object userState)
        {
            Dictionary<string, object> _parameters = new Dictionary<string, object>();
            _parameters.Add("numberOfMonth", numberOfMonth);
            this.ValidateMethod("GetActiveBugCountByMonth", _parameters);
            return this.InvokeOperation<string[]>("GetActiveBugCountByMonth", typeof(string[]), _parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the server 'GetActiveBugCountByMonth' method.
        /// </summary>
        /// <param name="numberOfMonth">The 'numberOfMonth' value.</param>
        /// <returns>An InvokeOperation{System.String[]} instance that can be inspected to get back the method result.</returns>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when method parameters fail null checks.
        /// </exception>
        public InvokeOperation<string[]> GetActiveBugCountByMonth(int numberOfMonth)
        {
            Dictionary<string, object> _parameters = new Dictionary<string, object>();
            _parameters.Add("numberOfMonth", numberOfMonth);
            this.ValidateMethod("GetActiveBugCountByMonth", _parameters);
            return ((InvokeOperation<string[]>)(this.InvokeOperation("GetActiveBugCountByMonth", typeof(string[]), _parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the server 'GetActiveBugCountByPriority' method.
        /// </summary>
        /// <param name="callback">An optional user supplied callback to be called when the invoke operation completes.</param>
        /// <param name="userState">An optional user supplied state object used to pass information into the callback.</param>
        /// <returns>An InvokeOperation{System.String[]} instance that can be inspected to get back the method result.</returns>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when method parameters fail null checks.
        /// </exception>
        public InvokeOperation<string[]> GetActiveBugCountByPriority(Action<InvokeOperation<string[]>> callback, object userState)
        {
            this.ValidateMethod("GetActiveBugCountByPriority", null);
            return this.InvokeOperation<string[]>("GetActiveBugCountByPriority", typeof(string[]), null, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the server 'GetActiveBugCountByPriority' method.
        /// </summary>
        /// <returns>An InvokeOperation{System.String[]} instance that can be inspected to get back the method result.</returns>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when method parameters fail null checks.
        /// </exception>
        public InvokeOperation<string[]> GetActiveBugCountByPriority()
        {
            this.ValidateMethod("GetActiveBugCountByPriority", null);
            return ((InvokeOperation<string[]>)(this.InvokeOperation("GetActiveBugCountByPriority", typeof(string[]), null, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the server 'GetResolvedBugCountByMonth' method.
        /// </summary>
        /// <param name="numberOfMonth">The 'numberOfMonth' value.</param>
        /// <param name="callback">An optional user supplied callback to be called when the invoke operation completes.</param>
        /// <param name="userState">An optional user supplied state object used to pass information into the callback.</param>
        /// <returns>An InvokeOperation{System.String[]} instance that can be inspected to get back the method result.</returns>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when method parameters fail null checks.
        /// </exception>
        public InvokeOperation<string[]> GetResolvedBugCountByMonth(int numberOfMonth, Action<InvokeOperation<string[]>> callback, object userState)
        {
            Dictionary<string, object> _parameters = new Dictionary<string, object>();
            _parameters.Add("numberOfMonth", numberOfMonth);
            this.ValidateMethod("GetResolvedBugCountByMonth", _parameters);
            return this.InvokeOperation<string[]>("GetResolvedBugCountByMonth", typeof(string[]), _parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the server 'GetResolvedBugCountByMonth' method.
        /// </summary>
        /// <param name="numberOfMonth">The 'numberOfMonth' value.</param>
        /// <returns>An InvokeOperation{System.String[]} instance that can be inspected to get back the method result.</returns>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when method parameters fail null checks.
        /// </exception>
        public InvokeOperation<string[]> GetResolvedBugCountByMonth(int numberOfMonth)
        {
            Dictionary<string, object> _parameters = new Dictionary<string, object>();
            _parameters.Add("numberOfMonth", numberOfMonth);
            this.ValidateMethod("GetResolvedBugCountByMonth", _parameters);
            return ((InvokeOperation<string[]>)(this.InvokeOperation("GetResolvedBugCountByMonth", typeof(string[]), _parameters, /* hasSideEffects */ true, null, null)));
        }
	#endregion

        /// <summary>
        /// Creates a new EntityContainer for this DomainContext's EntitySets.
        /// </summary>
        /// <returns>A new container instance.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            return new IssueVisionContextEntityContainer();
        }

        internal sealed class IssueVisionContextEntityContainer : EntityContainer
        {
            public IssueVisionContextEntityContainer()
            {
                this.CreateEntitySet<Attribute>(EntitySetOperations.All);
                this.CreateEntitySet<File>(EntitySetOperations.All);
                this.CreateEntitySet<Issue>(EntitySetOperations.All);
                this.CreateEntitySet<IssueHistory>(EntitySetOperations.None);
                this.CreateEntitySet<IssueType>(EntitySetOperations.None);
                this.CreateEntitySet<Platform>(EntitySetOperations.None);
                this.CreateEntitySet<Resolution>(EntitySetOperations.None);
                this.CreateEntitySet<SecurityQuestion>(EntitySetOperations.None);
                this.CreateEntitySet<Status>(EntitySetOperations.None);
                this.CreateEntitySet<SubStatus>(EntitySetOperations.None);
                this.CreateEntitySet<User>(EntitySetOperations.All);
            }
        }

        #region Service Contracts
    
        /// <summary>
        /// The contract that must be implemented by the server to support this DomainContext.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IIssueVisionServiceContract
        {
            #region Custom Client Operations

            /// <summary>
            /// Begins an asynchronous invocation of the IssueVisionService.GetActiveBugCountByMonth.
            /// </summary>
            /// <param name="numberOfMonth">The numberOfMonth argument.</param>
            /// <param name="callback">The callback to invoke on operation completion.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult representing the asynchronous invocation operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IssueVisionService/GetActiveBugCountByMonthDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IssueVisionService/GetActiveBugCountByMonth", ReplyAction="http://tempuri.org/IssueVisionService/GetActiveBugCountByMonthResponse")]
            System.IAsyncResult BeginGetActiveBugCountByMonth(int numberOfMonth, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous invocation of the IssueVisionService.GetActiveBugCountByMonth operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous invocation to complete.</param>
            /// <returns>The return value.</returns>
            string[] EndGetActiveBugCountByMonth(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the IssueVisionService.GetActiveBugCountByPriority.
            /// </summary>
            /// <param name="callback">The callback to invoke on operation completion.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult representing the asynchronous invocation operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IssueVisionService/GetActiveBugCountByPriorityDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IssueVisionService/GetActiveBugCountByPriority", ReplyAction="http://tempuri.org/IssueVisionService/GetActiveBugCountByPriorityResponse")]
            System.IAsyncResult BeginGetActiveBugCountByPriority(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous invocation of the IssueVisionService.GetActiveBugCountByPriority operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous invocation to complete.</param>
            /// <returns>The return value.</returns>
            string[] EndGetActiveBugCountByPriority(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the IssueVisionService.GetAllUnResolvedIssues.
            /// </summary>
            /// <param name="callback">The callback to invoke on operation completion.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult representing the asynchronous invocation operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IssueVisionService/GetAllUnResolvedIssuesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IssueVisionService/GetAllUnResolvedIssues", ReplyAction="http://tempuri.org/IssueVisionService/GetAllUnResolvedIssuesResponse")]
            System.IAsyncResult BeginGetAllUnResolvedIssues(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous invocation of the IssueVisionService.GetAllUnResolvedIssues operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous invocation to complete.</param>
            /// <returns>The return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Issue> EndGetAllUnResolvedIssues(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the IssueVisionService.GetAttributes.
            /// </summary>
            /// <param name="callback">The callback to invoke on operation completion.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult representing the asynchronous invocation operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IssueVisionService/GetAttributesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IssueVisionService/GetAttributes", ReplyAction="http://tempuri.org/IssueVisionService/GetAttributesResponse")]
            System.IAsyncResult BeginGetAttributes(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous invocation of the IssueVisionService.GetAttributes operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous invocation to complete.</param>
            /// <returns>The return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Attribute> EndGetAttributes(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the IssueVisionService.GetCurrentUser.
            /// </summary>
            /// <param name="callback">The callback to invoke on operation completion.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult representing the asynchronous invocation operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IssueVisionService/GetCurrentUserDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IssueVisionService/GetCurrentUser", ReplyAction="http://tempuri.org/IssueVisionService/GetCurrentUserResponse")]
            System.IAsyncResult BeginGetCurrentUser(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous invocation of the IssueVisionService.GetCurrentUser operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous invocation to complete.</param>
            /// <returns>The return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<User> EndGetCurrentUser(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the IssueVisionService.GetFiles.
            /// </summary>
            /// <param name="callback">The callback to invoke on operation completion.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult representing the asynchronous invocation operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IssueVisionService/GetFilesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IssueVisionService/GetFiles", ReplyAction="http://tempuri.org/IssueVisionService/GetFilesResponse")]
            System.IAsyncResult BeginGetFiles(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous invocation of the IssueVisionService.GetFiles operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous invocation to complete.</param>
            /// <returns>The return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<File> EndGetFiles(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the IssueVisionService.GetIssueHistoryByIssueID.
            /// </summary>
            /// <param name="issueID">The issueID argument.</param>
            /// <param name="callback">The callback to invoke on operation completion.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult representing the asynchronous invocation operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IssueVisionService/GetIssueHistoryByIssueIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IssueVisionService/GetIssueHistoryByIssueID", ReplyAction="http://tempuri.org/IssueVisionService/GetIssueHistoryByIssueIDResponse")]
            System.IAsyncResult BeginGetIssueHistoryByIssueID(long issueID, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous invocation of the IssueVisionService.GetIssueHistoryByIssueID operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous invocation to complete.</param>
            /// <returns>The return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<IssueHistory> EndGetIssueHistoryByIssueID(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the IssueVisionService.GetIssues.
            /// </summary>
            /// <param name="callback">The callback to invoke on operation completion.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult representing the asynchronous invocation operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IssueVisionService/GetIssuesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IssueVisionService/GetIssues", ReplyAction="http://tempuri.org/IssueVisionService/GetIssuesResponse")]
            System.IAsyncResult BeginGetIssues(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous invocation of the IssueVisionService.GetIssues operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous invocation to complete.</param>
            /// <returns>The return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Issue> EndGetIssues(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the IssueVisionService.GetIssueTypes.
            /// </summary>
            /// <param name="callback">The callback to invoke on operation completion.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult representing the asynchronous invocation operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IssueVisionService/GetIssueTypesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IssueVisionService/GetIssueTypes", ReplyAction="http://tempuri.org/IssueVisionService/GetIssueTypesResponse")]
            System.IAsyncResult BeginGetIssueTypes(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous invocation of the IssueVisionService.GetIssueTypes operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous invocation to complete.</param>
            /// <returns>The return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<IssueType> EndGetIssueTypes(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the IssueVisionService.GetMyIssues.
            /// </summary>
            /// <param name="callback">The callback to invoke on operation completion.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult representing the asynchronous invocation operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IssueVisionService/GetMyIssuesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IssueVisionService/GetMyIssues", ReplyAction="http://tempuri.org/IssueVisionService/GetMyIssuesResponse")]
            System.IAsyncResult BeginGetMyIssues(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous invocation of the IssueVisionService.GetMyIssues operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous invocation to complete.</param>
            /// <returns>The return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Issue> EndGetMyIssues(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the IssueVisionService.GetPlatforms.
            /// </summary>
            /// <param name="callback">The callback to invoke on operation completion.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult representing the asynchronous invocation operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IssueVisionService/GetPlatformsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IssueVisionService/GetPlatforms", ReplyAction="http://tempuri.org/IssueVisionService/GetPlatformsResponse")]
            System.IAsyncResult BeginGetPlatforms(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous invocation of the IssueVisionService.GetPlatforms operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous invocation to complete.</param>
            /// <returns>The return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Platform> EndGetPlatforms(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the IssueVisionService.GetResolutions.
            /// </summary>
            /// <param name="callback">The callback to invoke on operation completion.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult representing the asynchronous invocation operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IssueVisionService/GetResolutionsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IssueVisionService/GetResolutions", ReplyAction="http://tempuri.org/IssueVisionService/GetResolutionsResponse")]
            System.IAsyncResult BeginGetResolutions(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous invocation of the IssueVisionService.GetResolutions operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous invocation to complete.</param>
            /// <returns>The return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Resolution> EndGetResolutions(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the IssueVisionService.GetResolvedBugCountByMonth.
            /// </summary>
            /// <param name="numberOfMonth">The numberOfMonth argument.</param>
            /// <param name="callback">The callback to invoke on operation completion.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult representing the asynchronous invocation operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IssueVisionService/GetResolvedBugCountByMonthDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IssueVisionService/GetResolvedBugCountByMonth", ReplyAction="http://tempuri.org/IssueVisionService/GetResolvedBugCountByMonthResponse")]
            System.IAsyncResult BeginGetResolvedBugCountByMonth(int numberOfMonth, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous invocation of the IssueVisionService.GetResolvedBugCountByMonth operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous invocation to complete.</param>
            /// <returns>The return value.</returns>
            string[] EndGetResolvedBugCountByMonth(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the IssueVisionService.GetSecurityQuestions.
            /// </summary>
            /// <param name="callback">The callback to invoke on operation completion.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult representing the asynchronous invocation operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IssueVisionService/GetSecurityQuestionsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IssueVisionService/GetSecurityQuestions", ReplyAction="http://tempuri.org/IssueVisionService/GetSecurityQuestionsResponse")]
            System.IAsyncResult BeginGetSecurityQuestions(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous invocation of the IssueVisionService.GetSecurityQuestions operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous invocation to complete.</param>
            /// <returns>The return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<SecurityQuestion> EndGetSecurityQuestions(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the IssueVisionService.GetStatuses.
            /// </summary>
            /// <param name="callback">The callback to invoke on operation completion.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult representing the asynchronous invocation operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IssueVisionService/GetStatusesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IssueVisionService/GetStatuses", ReplyAction="http://tempuri.org/IssueVisionService/GetStatusesResponse")]
            System.IAsyncResult BeginGetStatuses(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous invocation of the IssueVisionService.GetStatuses operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous invocation to complete.</param>
            /// <returns>The return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Status> EndGetStatuses(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the IssueVisionService.GetSubStatuses.
            /// </summary>
            /// <param name="callback">The callback to invoke on operation completion.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult representing the asynchronous invocation operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IssueVisionService/GetSubStatusesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IssueVisionService/GetSubStatuses", ReplyAction="http://tempuri.org/IssueVisionService/GetSubStatusesResponse")]
            System.IAsyncResult BeginGetSubStatuses(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous invocation of the IssueVisionService.GetSubStatuses operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous invocation to complete.</param>
            /// <returns>The return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<SubStatus> EndGetSubStatuses(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the IssueVisionService.GetUsers.
            /// </summary>
            /// <param name="callback">The callback to invoke on operation completion.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult representing the asynchronous invocation operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IssueVisionService/GetUsersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IssueVisionService/GetUsers", ReplyAction="http://tempuri.org/IssueVisionService/GetUsersResponse")]
            System.IAsyncResult BeginGetUsers(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous invocation of the IssueVisionService.GetUsers operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous invocation to complete.</param>
            /// <returns>The return value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<User> EndGetUsers(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the IssueVisionService.SubmitChanges.
            /// </summary>
            /// <param name="changeSet">The set of changes to submit.</param>
            /// <param name="callback">The callback to invoke on operation completion.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult representing the asynchronous invocation operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/IssueVisionService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IssueVisionService/SubmitChanges", ReplyAction="http://tempuri.org/IssueVisionService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes an asynchronous invocation of the IssueVisionService.SubmitChanges operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous invocation to complete.</param>
            /// <returns>The result of validation any rejected changes.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
            #endregion
        }
        #endregion
    }
}
