#pragma warning disable 1591

namespace IssueVision.WCFService.PasswordResetService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="IPasswordResetService", ConfigurationName="PasswordResetService.IPasswordResetService")]
    public interface IPasswordResetService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IPasswordResetService/IPasswordResetService/GetPasswordQuestionByUserName", ReplyAction="IPasswordResetService/IPasswordResetService/GetPasswordQuestionByUserNameResponse" +
            "")]
        System.IAsyncResult BeginGetPasswordQuestionByUserName(string userName, System.AsyncCallback callback, object asyncState);
        string EndGetPasswordQuestionByUserName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="IPasswordResetService/IPasswordResetService/ResetPassword", ReplyAction="IPasswordResetService/IPasswordResetService/ResetPasswordResponse")]
        System.IAsyncResult BeginResetPassword(IssueVision.Data.Web.PasswordResetUser user, System.AsyncCallback callback, object asyncState);
        void EndResetPassword(System.IAsyncResult result);
    }
}

#pragma warning restore 1591
