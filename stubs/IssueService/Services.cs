// Stand-in for the issue tracker's server: the services of each contract over one IssueStore.
// The begin/end pairs complete at once; a failure is a fault that carries the exception's message.
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.Threading.Tasks;
using IssueVision.Data.Web;
using Attribute = IssueVision.Data.Web.Attribute;
using File = IssueVision.Data.Web.File;

namespace IssueService
{
    /// <summary>
    /// Starts the services at their addresses under one base address.
    /// </summary>
    public static class IssueServiceHost
    {
        /// <summary>
        /// Reads the store from IssueStore.xml in the application's directory and opens every service.
        /// </summary>
        public static IssueStore Start(Uri baseAddress, string currentUserName)
        {
            var store = new IssueStore(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IssueStore.xml"), currentUserName);
            Open(new IssueVisionDomainService(store), typeof(IssueVisionContext.IIssueVisionServiceContract), new Uri(baseAddress, "IssueVision-Data-Web-IssueVisionService.svc"));
            Open(new PasswordResetDomainService(store), typeof(PasswordResetContext.IPasswordResetServiceContract), new Uri(baseAddress, "IssueVision-Data-Web-PasswordResetService.svc"));
            return store;
        }

        private static void Open(object service, Type contract, Uri address)
        {
            var host = new ServiceHost(service);
            host.AddServiceEndpoint(contract, new BasicHttpBinding(), address);
            host.Open();
        }
    }

    /// <summary>
    /// Completes a begin/end pair at once.
    /// </summary>
    internal static class Completed
    {
        public static IAsyncResult Run(Func<object> work, AsyncCallback callback, object asyncState)
        {
            var completion = new TaskCompletionSource<object>(asyncState);
            completion.SetResult(work());
            if (callback != null)
            {
                callback(completion.Task);
            }
            return completion.Task;
        }

        public static T End<T>(IAsyncResult result)
        {
            return (T)((Task<object>)result).Result;
        }
    }

    /// <summary>
    /// The domain service of IssueVisionContext.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public sealed class IssueVisionDomainService : IssueVisionContext.IIssueVisionServiceContract
    {
        private readonly IssueStore _store;

        public IssueVisionDomainService(IssueStore store)
        {
            _store = store;
        }

        public IAsyncResult BeginGetActiveBugCountByMonth(int numberOfMonth, AsyncCallback callback, object asyncState) { return Completed.Run(() => _store.ActiveBugCountByMonth(numberOfMonth), callback, asyncState); }
        public string[] EndGetActiveBugCountByMonth(IAsyncResult result) { return Completed.End<string[]>(result); }
        public IAsyncResult BeginGetActiveBugCountByPriority(AsyncCallback callback, object asyncState) { return Completed.Run(() => _store.ActiveBugCountByPriority(), callback, asyncState); }
        public string[] EndGetActiveBugCountByPriority(IAsyncResult result) { return Completed.End<string[]>(result); }
        public IAsyncResult BeginGetResolvedBugCountByMonth(int numberOfMonth, AsyncCallback callback, object asyncState) { return Completed.Run(() => _store.ResolvedBugCountByMonth(numberOfMonth), callback, asyncState); }
        public string[] EndGetResolvedBugCountByMonth(IAsyncResult result) { return Completed.End<string[]>(result); }
        public IAsyncResult BeginGetAllUnResolvedIssues(AsyncCallback callback, object asyncState) { return Completed.Run(() => new QueryResult<Issue>(_store.UnresolvedIssues()), callback, asyncState); }
        public QueryResult<Issue> EndGetAllUnResolvedIssues(IAsyncResult result) { return Completed.End<QueryResult<Issue>>(result); }
        public IAsyncResult BeginGetAttributes(AsyncCallback callback, object asyncState) { return Completed.Run(() => new QueryResult<Attribute>(_store.Query<Attribute>()), callback, asyncState); }
        public QueryResult<Attribute> EndGetAttributes(IAsyncResult result) { return Completed.End<QueryResult<Attribute>>(result); }
        public IAsyncResult BeginGetCurrentUser(AsyncCallback callback, object asyncState) { return Completed.Run(() => new QueryResult<User>(new[] { _store.CurrentUser() }), callback, asyncState); }
        public QueryResult<User> EndGetCurrentUser(IAsyncResult result) { return Completed.End<QueryResult<User>>(result); }
        public IAsyncResult BeginGetFiles(AsyncCallback callback, object asyncState) { return Completed.Run(() => new QueryResult<File>(_store.Query<File>()), callback, asyncState); }
        public QueryResult<File> EndGetFiles(IAsyncResult result) { return Completed.End<QueryResult<File>>(result); }
        public IAsyncResult BeginGetIssueHistoryByIssueID(long issueID, AsyncCallback callback, object asyncState) { return Completed.Run(() => new QueryResult<IssueHistory>(_store.IssueHistory(issueID)), callback, asyncState); }
        public QueryResult<IssueHistory> EndGetIssueHistoryByIssueID(IAsyncResult result) { return Completed.End<QueryResult<IssueHistory>>(result); }
        public IAsyncResult BeginGetIssues(AsyncCallback callback, object asyncState) { return Completed.Run(() => new QueryResult<Issue>(_store.Query<Issue>()), callback, asyncState); }
        public QueryResult<Issue> EndGetIssues(IAsyncResult result) { return Completed.End<QueryResult<Issue>>(result); }
        public IAsyncResult BeginGetIssueTypes(AsyncCallback callback, object asyncState) { return Completed.Run(() => new QueryResult<IssueType>(_store.Query<IssueType>()), callback, asyncState); }
        public QueryResult<IssueType> EndGetIssueTypes(IAsyncResult result) { return Completed.End<QueryResult<IssueType>>(result); }
        public IAsyncResult BeginGetMyIssues(AsyncCallback callback, object asyncState) { return Completed.Run(() => new QueryResult<Issue>(_store.MyIssues()), callback, asyncState); }
        public QueryResult<Issue> EndGetMyIssues(IAsyncResult result) { return Completed.End<QueryResult<Issue>>(result); }
        public IAsyncResult BeginGetPlatforms(AsyncCallback callback, object asyncState) { return Completed.Run(() => new QueryResult<Platform>(_store.Query<Platform>()), callback, asyncState); }
        public QueryResult<Platform> EndGetPlatforms(IAsyncResult result) { return Completed.End<QueryResult<Platform>>(result); }
        public IAsyncResult BeginGetResolutions(AsyncCallback callback, object asyncState) { return Completed.Run(() => new QueryResult<Resolution>(_store.Query<Resolution>()), callback, asyncState); }
        public QueryResult<Resolution> EndGetResolutions(IAsyncResult result) { return Completed.End<QueryResult<Resolution>>(result); }
        public IAsyncResult BeginGetSecurityQuestions(AsyncCallback callback, object asyncState) { return Completed.Run(() => new QueryResult<SecurityQuestion>(_store.Query<SecurityQuestion>()), callback, asyncState); }
        public QueryResult<SecurityQuestion> EndGetSecurityQuestions(IAsyncResult result) { return Completed.End<QueryResult<SecurityQuestion>>(result); }
        public IAsyncResult BeginGetStatuses(AsyncCallback callback, object asyncState) { return Completed.Run(() => new QueryResult<Status>(_store.Query<Status>()), callback, asyncState); }
        public QueryResult<Status> EndGetStatuses(IAsyncResult result) { return Completed.End<QueryResult<Status>>(result); }
        public IAsyncResult BeginGetSubStatuses(AsyncCallback callback, object asyncState) { return Completed.Run(() => new QueryResult<SubStatus>(_store.Query<SubStatus>()), callback, asyncState); }
        public QueryResult<SubStatus> EndGetSubStatuses(IAsyncResult result) { return Completed.End<QueryResult<SubStatus>>(result); }
        public IAsyncResult BeginGetUsers(AsyncCallback callback, object asyncState) { return Completed.Run(() => new QueryResult<User>(_store.Query<User>()), callback, asyncState); }
        public QueryResult<User> EndGetUsers(IAsyncResult result) { return Completed.End<QueryResult<User>>(result); }
        public IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState) { return Completed.Run(() => Submit(changeSet), callback, asyncState); }
        public IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result) { return Completed.End<IEnumerable<ChangeSetEntry>>(result); }

        /// <summary>
        /// Applies each change to the store and answers with the entities as saved.
        /// </summary>
        private List<ChangeSetEntry> Submit(IEnumerable<ChangeSetEntry> changeSet)
        {
            var results = new List<ChangeSetEntry>();
            foreach (ChangeSetEntry entry in changeSet)
            {
                Entity entity = entry.Entity;
                if (entry.Operation == EntityOperationType.Delete)
                {
                    _store.Delete(entity);
                }
                else if (entity is Issue)
                {
                    entity = _store.SaveIssue((Issue)entity);
                }
                else if (entity is User && entry.Operation == EntityOperationType.Update)
                {
                    string error = _store.UpdateUser((User)entity);
                    if (error.Length > 0)
                    {
                        throw new InvalidOperationException(error);
                    }
                }
                else
                {
                    entity = _store.Save(entity, entry.Operation == EntityOperationType.Insert);
                }
                results.Add(new ChangeSetEntry(entry.Id, entity, entry.Operation));
            }
            return results;
        }
    }

    /// <summary>
    /// The domain service of PasswordResetContext.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public sealed class PasswordResetDomainService : PasswordResetContext.IPasswordResetServiceContract
    {
        private readonly IssueStore _store;

        public PasswordResetDomainService(IssueStore store)
        {
            _store = store;
        }

        public IAsyncResult BeginGetUserByName(string userName, AsyncCallback callback, object asyncState)
        {
            return Completed.Run(() => new QueryResult<PasswordResetUser>(_store.Query<User>(u => u.Name == userName)
                .ConvertAll(u => new PasswordResetUser { Name = u.Name, PasswordQuestion = u.PasswordQuestion })), callback, asyncState);
        }

        public QueryResult<PasswordResetUser> EndGetUserByName(IAsyncResult result) { return Completed.End<QueryResult<PasswordResetUser>>(result); }

        public IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState)
        {
            return Completed.Run(() =>
            {
                foreach (ChangeSetEntry entry in changeSet)
                {
                    _store.ResetPassword((PasswordResetUser)entry.Entity);
                }
                return changeSet;
            }, callback, asyncState);
        }

        public IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result) { return Completed.End<IEnumerable<ChangeSetEntry>>(result); }
    }
}
