// Stand-in for the issue tracker's server: the services of each contract over one IssueStore.
// The begin/end pairs complete at once; a failure is a fault that carries the exception's message.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.Threading.Tasks;
using IssueVision.Data.Web;
using IssueVision.WCFService.IssueVisionService;
using IssueVision.WCFService.PasswordResetService;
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
            Open(new IssueVisionWcfService(store), typeof(IIssueVisionService), new Uri(baseAddress, "IssueVisionService.svc"));
            Open(new PasswordResetWcfService(store), typeof(IPasswordResetService), new Uri(baseAddress, "PasswordResetService.svc"));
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

    /// <summary>
    /// The WCF service of IIssueVisionService.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public sealed class IssueVisionWcfService : IIssueVisionService
    {
        private readonly IssueStore _store;

        public IssueVisionWcfService(IssueStore store)
        {
            _store = store;
        }

        public IAsyncResult BeginGetIssueTypes(AsyncCallback callback, object asyncState) { return Completed.Run(() => new ObservableCollection<IssueType>(_store.Query<IssueType>()), callback, asyncState); }
        public ObservableCollection<IssueType> EndGetIssueTypes(IAsyncResult result) { return Completed.End<ObservableCollection<IssueType>>(result); }
        public IAsyncResult BeginGetPlatforms(AsyncCallback callback, object asyncState) { return Completed.Run(() => new ObservableCollection<Platform>(_store.Query<Platform>()), callback, asyncState); }
        public ObservableCollection<Platform> EndGetPlatforms(IAsyncResult result) { return Completed.End<ObservableCollection<Platform>>(result); }
        public IAsyncResult BeginGetResolutions(AsyncCallback callback, object asyncState) { return Completed.Run(() => new ObservableCollection<Resolution>(_store.Query<Resolution>()), callback, asyncState); }
        public ObservableCollection<Resolution> EndGetResolutions(IAsyncResult result) { return Completed.End<ObservableCollection<Resolution>>(result); }
        public IAsyncResult BeginGetSecurityQuestions(AsyncCallback callback, object asyncState) { return Completed.Run(() => new ObservableCollection<SecurityQuestion>(_store.Query<SecurityQuestion>()), callback, asyncState); }
        public ObservableCollection<SecurityQuestion> EndGetSecurityQuestions(IAsyncResult result) { return Completed.End<ObservableCollection<SecurityQuestion>>(result); }
        public IAsyncResult BeginGetStatuses(AsyncCallback callback, object asyncState) { return Completed.Run(() => new ObservableCollection<Status>(_store.Query<Status>()), callback, asyncState); }
        public ObservableCollection<Status> EndGetStatuses(IAsyncResult result) { return Completed.End<ObservableCollection<Status>>(result); }
        public IAsyncResult BeginGetSubStatuses(AsyncCallback callback, object asyncState) { return Completed.Run(() => new ObservableCollection<SubStatus>(_store.Query<SubStatus>()), callback, asyncState); }
        public ObservableCollection<SubStatus> EndGetSubStatuses(IAsyncResult result) { return Completed.End<ObservableCollection<SubStatus>>(result); }
        public IAsyncResult BeginGetUsers(AsyncCallback callback, object asyncState) { return Completed.Run(() => new ObservableCollection<User>(_store.Query<User>()), callback, asyncState); }
        public ObservableCollection<User> EndGetUsers(IAsyncResult result) { return Completed.End<ObservableCollection<User>>(result); }
        public IAsyncResult BeginGetCurrentUser(AsyncCallback callback, object asyncState) { return Completed.Run(() => _store.CurrentUser(), callback, asyncState); }
        public User EndGetCurrentUser(IAsyncResult result) { return Completed.End<User>(result); }
        public IAsyncResult BeginGetCurrentUserProfileReset(AsyncCallback callback, object asyncState) { return Completed.Run(() => _store.CurrentUser().ProfileReset, callback, asyncState); }
        public bool EndGetCurrentUserProfileReset(IAsyncResult result) { return Completed.End<bool>(result); }
        public IAsyncResult BeginGetAllIssues(AsyncCallback callback, object asyncState) { return Completed.Run(() => new ObservableCollection<Issue>(_store.Query<Issue>()), callback, asyncState); }
        public ObservableCollection<Issue> EndGetAllIssues(IAsyncResult result) { return Completed.End<ObservableCollection<Issue>>(result); }
        public IAsyncResult BeginGetMyIssues(AsyncCallback callback, object asyncState) { return Completed.Run(() => new ObservableCollection<Issue>(_store.MyIssues()), callback, asyncState); }
        public ObservableCollection<Issue> EndGetMyIssues(IAsyncResult result) { return Completed.End<ObservableCollection<Issue>>(result); }
        public IAsyncResult BeginGetAllUnResolvedIssues(AsyncCallback callback, object asyncState) { return Completed.Run(() => new ObservableCollection<Issue>(_store.UnresolvedIssues()), callback, asyncState); }
        public ObservableCollection<Issue> EndGetAllUnResolvedIssues(IAsyncResult result) { return Completed.End<ObservableCollection<Issue>>(result); }
        public IAsyncResult BeginGetActiveBugCountByMonth(int numberOfMonth, AsyncCallback callback, object asyncState) { return Completed.Run(() => new ObservableCollection<string>(_store.ActiveBugCountByMonth(numberOfMonth)), callback, asyncState); }
        public ObservableCollection<string> EndGetActiveBugCountByMonth(IAsyncResult result) { return Completed.End<ObservableCollection<string>>(result); }
        public IAsyncResult BeginGetResolvedBugCountByMonth(int numberOfMonth, AsyncCallback callback, object asyncState) { return Completed.Run(() => new ObservableCollection<string>(_store.ResolvedBugCountByMonth(numberOfMonth)), callback, asyncState); }
        public ObservableCollection<string> EndGetResolvedBugCountByMonth(IAsyncResult result) { return Completed.End<ObservableCollection<string>>(result); }
        public IAsyncResult BeginGetActiveBugCountByPriority(AsyncCallback callback, object asyncState) { return Completed.Run(() => new ObservableCollection<string>(_store.ActiveBugCountByPriority()), callback, asyncState); }
        public ObservableCollection<string> EndGetActiveBugCountByPriority(IAsyncResult result) { return Completed.End<ObservableCollection<string>>(result); }
        public IAsyncResult BeginGetIssueHistoryByIssueID(long issueID, AsyncCallback callback, object asyncState) { return Completed.Run(() => new ObservableCollection<IssueHistory>(_store.IssueHistory(issueID)), callback, asyncState); }
        public ObservableCollection<IssueHistory> EndGetIssueHistoryByIssueID(IAsyncResult result) { return Completed.End<ObservableCollection<IssueHistory>>(result); }
        public IAsyncResult BeginUpdateIssue(Issue issue, AsyncCallback callback, object asyncState) { return Completed.Run(() => UpdateIssue(issue), callback, asyncState); }
        public ObservableCollection<object> EndUpdateIssue(IAsyncResult result) { return Completed.End<ObservableCollection<object>>(result); }
        public IAsyncResult BeginUpdateUser(User user, AsyncCallback callback, object asyncState) { return Completed.Run(() => _store.UpdateUser(user), callback, asyncState); }
        public string EndUpdateUser(IAsyncResult result) { return Completed.End<string>(result); }

        /// <summary>
        /// Answers the error message, empty when the issue was saved, and the saved issue's key.
        /// </summary>
        private ObservableCollection<object> UpdateIssue(Issue issue)
        {
            try
            {
                return new ObservableCollection<object> { "", _store.SaveIssue(issue).IssueID };
            }
            catch (Exception ex) when (ex is ValidationException || ex is InvalidOperationException)
            {
                return new ObservableCollection<object> { ex.Message, issue.IssueID };
            }
        }
    }

    /// <summary>
    /// The WCF service of IPasswordResetService.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public sealed class PasswordResetWcfService : IPasswordResetService
    {
        private readonly IssueStore _store;

        public PasswordResetWcfService(IssueStore store)
        {
            _store = store;
        }

        public IAsyncResult BeginGetPasswordQuestionByUserName(string userName, AsyncCallback callback, object asyncState) { return Completed.Run(() => _store.PasswordQuestion(userName), callback, asyncState); }
        public string EndGetPasswordQuestionByUserName(IAsyncResult result) { return Completed.End<string>(result); }

        public IAsyncResult BeginResetPassword(PasswordResetUser user, AsyncCallback callback, object asyncState)
        {
            return Completed.Run(() =>
            {
                _store.ResetPassword(user);
                return null;
            }, callback, asyncState);
        }

        public void EndResetPassword(IAsyncResult result) { Completed.End<object>(result); }
    }
}
