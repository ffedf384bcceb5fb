#pragma warning disable 1591

namespace IssueVision.WCFService.IssueVisionService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="IIssueVisionService", ConfigurationName="IssueVisionService.IIssueVisionService")]
    public interface IIssueVisionService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/GetIssueTypes", ReplyAction="IIssueVisionService/IIssueVisionService/GetIssueTypesResponse")]
        System.IAsyncResult BeginGetIssueTypes(System.AsyncCallback callback, object asyncState);
        System.Collections.ObjectModel.ObservableCollection<IssueVision.EntityModel.IssueType> EndGetIssueTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/GetPlatforms", ReplyAction="IIssueVisionService/IIssueVisionService/GetPlatformsResponse")]
        System.IAsyncResult BeginGetPlatforms(System.AsyncCallback callback, object asyncState);
        System.Collections.ObjectModel.ObservableCollection<IssueVision.EntityModel.Platform> EndGetPlatforms(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/GetResolutions", ReplyAction="IIssueVisionService/IIssueVisionService/GetResolutionsResponse")]
        System.IAsyncResult BeginGetResolutions(System.AsyncCallback callback, object asyncState);
        System.Collections.ObjectModel.ObservableCollection<IssueVision.EntityModel.Resolution> EndGetResolutions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/GetSecurityQuestions", ReplyAction="IIssueVisionService/IIssueVisionService/GetSecurityQuestionsResponse")]
        System.IAsyncResult BeginGetSecurityQuestions(System.AsyncCallback callback, object asyncState);
        System.Collections.ObjectModel.ObservableCollection<IssueVision.EntityModel.SecurityQuestion> EndGetSecurityQuestions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/GetStatuses", ReplyAction="IIssueVisionService/IIssueVisionService/GetStatusesResponse")]
        System.IAsyncResult BeginGetStatuses(System.AsyncCallback callback, object asyncState);
        System.Collections.ObjectModel.ObservableCollection<IssueVision.EntityModel.Status> EndGetStatuses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/GetSubStatuses", ReplyAction="IIssueVisionService/IIssueVisionService/GetSubStatusesResponse")]
        System.IAsyncResult BeginGetSubStatuses(System.AsyncCallback callback, object asyncState);
        System.Collections.ObjectModel.ObservableCollection<IssueVision.EntityModel.SubStatus> EndGetSubStatuses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/GetUsers", ReplyAction="IIssueVisionService/IIssueVisionService/GetUsersResponse")]
        System.IAsyncResult BeginGetUsers(System.AsyncCallback callback, object asyncState);
        System.Collections.ObjectModel.ObservableCollection<IssueVision.EntityModel.User> EndGetUsers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/GetCurrentUser", ReplyAction="IIssueVisionService/IIssueVisionService/GetCurrentUserResponse")]
        System.IAsyncResult BeginGetCurrentUser(System.AsyncCallback callback, object asyncState);
        IssueVision.EntityModel.User EndGetCurrentUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/GetCurrentUserProfileReset", ReplyAction="IIssueVisionService/IIssueVisionService/GetCurrentUserProfileResetResponse")]
        System.IAsyncResult BeginGetCurrentUserProfileReset(System.AsyncCallback callback, object asyncState);
        bool EndGetCurrentUserProfileReset(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/GetAllIssues", ReplyAction="IIssueVisionService/IIssueVisionService/GetAllIssuesResponse")]
        System.IAsyncResult BeginGetAllIssues(System.AsyncCallback callback, object asyncState);
        System.Collections.ObjectModel.ObservableCollection<IssueVision.EntityModel.Issue> EndGetAllIssues(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/GetMyIssues", ReplyAction="IIssueVisionService/IIssueVisionService/GetMyIssuesResponse")]
        System.IAsyncResult BeginGetMyIssues(System.AsyncCallback callback, object asyncState);
        System.Collections.ObjectModel.ObservableCollection<IssueVision.EntityModel.Issue> EndGetMyIssues(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/GetAllUnResolvedIssues", ReplyAction="IIssueVisionService/IIssueVisionService/GetAllUnResolvedIssuesResponse")]
        System.IAsyncResult BeginGetAllUnResolvedIssues(System.AsyncCallback callback, object asyncState);
        System.Collections.ObjectModel.ObservableCollection<IssueVision.EntityModel.Issue> EndGetAllUnResolvedIssues(System.IAsyncResult result);
        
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
        System.Collections.ObjectModel.ObservableCollection<IssueVision.EntityModel.IssueHistory> EndGetIssueHistoryByIssueID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/UpdateIssue", ReplyAction="IIssueVisionService/IIssueVisionService/UpdateIssueResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.EntityModel.Issue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.EntityModel.File))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<IssueVision.EntityModel.File>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<IssueVision.EntityModel.Attribute>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.EntityModel.Attribute))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.EntityModel.Platform))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.EntityModel.Resolution))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.EntityModel.Status))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.EntityModel.SubStatus))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.EntityModel.ObjectState))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.EntityModel.User))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<IssueVision.EntityModel.Resolution>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<IssueVision.EntityModel.IssueType>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.EntityModel.IssueType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.EntityModel.ObjectChangeTracker))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.EntityModel.ExtendedPropertiesDictionary))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.EntityModel.ObjectsAddedToCollectionProperties))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.EntityModel.ObjectsRemovedFromCollectionProperties))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.EntityModel.OriginalValuesDictionary))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.EntityModel.ObjectList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<IssueVision.EntityModel.Platform>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<IssueVision.EntityModel.Issue>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<IssueVision.EntityModel.SecurityQuestion>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.EntityModel.SecurityQuestion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<IssueVision.EntityModel.User>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<IssueVision.EntityModel.Status>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<IssueVision.EntityModel.SubStatus>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<IssueVision.EntityModel.IssueHistory>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IssueVision.EntityModel.IssueHistory))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<object>))]
        System.IAsyncResult BeginUpdateIssue(IssueVision.EntityModel.Issue issue, System.AsyncCallback callback, object asyncState);
        System.Collections.ObjectModel.ObservableCollection<object> EndUpdateIssue(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IIssueVisionService/IIssueVisionService/UpdateUser", ReplyAction="IIssueVisionService/IIssueVisionService/UpdateUserResponse")]
        System.IAsyncResult BeginUpdateUser(IssueVision.EntityModel.User user, System.AsyncCallback callback, object asyncState);
        string EndUpdateUser(System.IAsyncResult result);
    }
}

#pragma warning restore 1591
