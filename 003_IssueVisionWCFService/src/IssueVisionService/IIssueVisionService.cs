#pragma warning disable 1591

namespace IssueVision.WCFService.IssueVisionService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="IIssueVisionService", ConfigurationName="IssueVisionService.IIssueVisionService")]
    public interface IIssueVisionService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/GetIssueTypes", ReplyAction="IIssueVisionService/IIssueVisionService/GetIssueTypesResponse")]
        System.IAsyncResult BeginGetIssueTypes(System.AsyncCallback callback, object asyncState);
        System.Collections.ObjectModel.ObservableCollection<IssueVision.Data.Web.IssueType> EndGetIssueTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/GetPlatforms", ReplyAction="IIssueVisionService/IIssueVisionService/GetPlatformsResponse")]
        System.IAsyncResult BeginGetPlatforms(System.AsyncCallback callback, object asyncState);
        System.Collections.ObjectModel.ObservableCollection<IssueVision.Data.Web.Platform> EndGetPlatforms(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/GetResolutions", ReplyAction="IIssueVisionService/IIssueVisionService/GetResolutionsResponse")]
        System.IAsyncResult BeginGetResolutions(System.AsyncCallback callback, object asyncState);
        System.Collections.ObjectModel.ObservableCollection<IssueVision.Data.Web.Resolution> EndGetResolutions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/GetSecurityQuestions", ReplyAction="IIssueVisionService/IIssueVisionService/GetSecurityQuestionsResponse")]
        System.IAsyncResult BeginGetSecurityQuestions(System.AsyncCallback callback, object asyncState);
        System.Collections.ObjectModel.ObservableCollection<IssueVision.Data.Web.SecurityQuestion> EndGetSecurityQuestions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/GetStatuses", ReplyAction="IIssueVisionService/IIssueVisionService/GetStatusesResponse")]
        System.IAsyncResult BeginGetStatuses(System.AsyncCallback callback, object asyncState);
        System.Collections.ObjectModel.ObservableCollection<IssueVision.Data.Web.Status> EndGetStatuses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/GetSubStatuses", ReplyAction="IIssueVisionService/IIssueVisionService/GetSubStatusesResponse")]
        System.IAsyncResult BeginGetSubStatuses(System.AsyncCallback callback, object asyncState);
        System.Collections.ObjectModel.ObservableCollection<IssueVision.Data.Web.SubStatus> EndGetSubStatuses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/GetUsers", ReplyAction="IIssueVisionService/IIssueVisionService/GetUsersResponse")]
        System.IAsyncResult BeginGetUsers(System.AsyncCallback callback, object asyncState);
        System.Collections.ObjectModel.ObservableCollection<IssueVision.Data.Web.User> EndGetUsers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/GetCurrentUser", ReplyAction="IIssueVisionService/IIssueVisionService/GetCurrentUserResponse")]
        System.IAsyncResult BeginGetCurrentUser(System.AsyncCallback callback, object asyncState);
        IssueVision.Data.Web.User EndGetCurrentUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/GetCurrentUserProfileReset", ReplyAction="IIssueVisionService/IIssueVisionService/GetCurrentUserProfileResetResponse")]
        System.IAsyncResult BeginGetCurrentUserProfileReset(System.AsyncCallback callback, object asyncState);
        bool EndGetCurrentUserProfileReset(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/GetAllIssues", ReplyAction="IIssueVisionService/IIssueVisionService/GetAllIssuesResponse")]
        System.IAsyncResult BeginGetAllIssues(System.AsyncCallback callback, object asyncState);
        System.Collections.ObjectModel.ObservableCollection<IssueVision.Data.Web.Issue> EndGetAllIssues(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/GetMyIssues", ReplyAction="IIssueVisionService/IIssueVisionService/GetMyIssuesResponse")]
        System.IAsyncResult BeginGetMyIssues(System.AsyncCallback callback, object asyncState);
        System.Collections.ObjectModel.ObservableCollection<IssueVision.Data.Web.Issue> EndGetMyIssues(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/GetAllUnResolvedIssues", ReplyAction="IIssueVisionService/IIssueVisionService/GetAllUnResolvedIssuesResponse")]
        System.IAsyncResult BeginGetAllUnResolvedIssues(System.AsyncCallback callback, object asyncState);
        System.Collections.ObjectModel.ObservableCollection<IssueVision.Data.Web.Issue> EndGetAllUnResolvedIssues(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/GetActiveBugCountByMonth", ReplyAction="IIssueVisionService/IIssueVisionService/GetActiveBugCountByMonthResponse")]
        System.IAsyncResult BeginGetActiveBugCountByMonth(int numberOfMonth, System.AsyncCallback callback, object asyncState);
        System.Collections.ObjectModel.ObservableCollection<string> EndGetActiveBugCountByMonth(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/GetResolvedBugCountByMonth", ReplyAction="IIssueVisionService/IIssueVisionService/GetResolvedBugCountByMonthResponse")]
        System.IAsyncResult BeginGetResolvedBugCountByMonth(int numberOfMonth, System.AsyncCallback callback, object asyncState);
        System.Collections.ObjectModel.ObservableCollection<string> EndGetResolvedBugCountByMonth(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/GetActiveBugCountByPriority", ReplyAction="IIssueVisionService/IIssueVisionService/GetActiveBugCountByPriorityResponse")]
        System.IAsyncResult BeginGetActiveBugCountByPriority(System.AsyncCallback callback, object asyncState);
        System.Collections.ObjectModel.ObservableCollection<string> EndGetActiveBugCountByPriority(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/GetIssueHistoryByIssueID", ReplyAction="IIssueVisionService/IIssueVisionService/GetIssueHistoryByIssueIDResponse")]
        System.IAsyncResult BeginGetIssueHistoryByIssueID(long issueID, System.AsyncCallback callback, object asyncState);
        System.Collections.ObjectModel.ObservableCollection<IssueVision.Data.Web.IssueHistory> EndGetIssueHistoryByIssueID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/UpdateIssue", ReplyAction="IIssueVisionService/IIssueVisionService/UpdateIssueResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.Data.Web.Issue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.Data.Web.File))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<IssueVision.Data.Web.File>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<IssueVision.Data.Web.Attribute>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.Data.Web.Attribute))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.Data.Web.Platform))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.Data.Web.Resolution))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.Data.Web.Status))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.Data.Web.SubStatus))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.EntityModel.ObjectState))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.Data.Web.User))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<IssueVision.Data.Web.Resolution>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<IssueVision.Data.Web.IssueType>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.Data.Web.IssueType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.EntityModel.ObjectChangeTracker))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.EntityModel.ExtendedPropertiesDictionary))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.EntityModel.ObjectsAddedToCollectionProperties))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.EntityModel.ObjectsRemovedFromCollectionProperties))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.EntityModel.OriginalValuesDictionary))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.EntityModel.ObjectList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<IssueVision.Data.Web.Platform>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<IssueVision.Data.Web.Issue>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<IssueVision.Data.Web.SecurityQuestion>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.Data.Web.SecurityQuestion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<IssueVision.Data.Web.User>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<IssueVision.Data.Web.Status>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<IssueVision.Data.Web.SubStatus>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<IssueVision.Data.Web.IssueHistory>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.Data.Web.IssueHistory))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<object>))]
        System.IAsyncResult BeginUpdateIssue(IssueVision.Data.Web.Issue issue, System.AsyncCallback callback, object asyncState);
        System.Collections.ObjectModel.ObservableCollection<object> EndUpdateIssue(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/UpdateUser", ReplyAction="IIssueVisionService/IIssueVisionService/UpdateUserResponse")]
        System.IAsyncResult BeginUpdateUser(IssueVision.Data.Web.User user, System.AsyncCallback callback, object asyncState);
        string EndUpdateUser(System.IAsyncResult result);
    }
}

#pragma warning restore 1591
