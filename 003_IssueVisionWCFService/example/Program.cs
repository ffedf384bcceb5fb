/*
 * Calls the issue and password-reset services directly through WCF channels built from named
 * endpoint configurations. It lists the lookups and the signed-in user, then saves a new issue
 * whose title is the command-line argument. After that it reads the issue's history and the chart
 * counts, and finally tries a password reset with two answers. Every call goes through Call, which
 * joins a Begin and an End method into one blocking call, so the calls run one after another.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using IssueService;
using IssueVision.Data.Web;
using IssueVision.WCFService.IssueVisionService;
using IssueVision.WCFService.PasswordResetService;

namespace IssueVision.WCFService.Example
{
    /// <summary>
    /// Starts the issue service stand-in and calls its services through channels made from the
    /// client endpoints of App.config.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Returns 2 for wrong usage, 1 when the title is refused, and 0 otherwise. Any failing
        /// call other than a reset throws out of Main.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("usage: IssueVision.WCFService.Example.exe \"TITLE OF A NEW ISSUE\"");
                return 2;
            }
            // Opened before either channel is used.
            IssueServiceHost.Start(new Uri(ConfigurationManager.AppSettings["serviceBaseAddress"]), ConfigurationManager.AppSettings["signedInUser"]);
            // The strings name client endpoint elements in the configuration. The channel is
            // opened on its first call.
            IIssueVisionService service = new ChannelFactory<IIssueVisionService>("IssueVisionService").CreateChannel();
            IPasswordResetService reset = new ChannelFactory<IPasswordResetService>("PasswordResetService").CreateChannel();

            // When an operation takes no parameters, its Begin and End method groups fit Call's
            // two delegates directly.
            Console.WriteLine("issue types: {0}", string.Join(", ", Call(service.BeginGetIssueTypes, service.EndGetIssueTypes).Select(t => t.Name)));
            Console.WriteLine("platforms: {0}", string.Join(", ", Call(service.BeginGetPlatforms, service.EndGetPlatforms).Select(p => p.OS + " " + p.OSVersion)));
            Console.WriteLine("statuses: {0}", string.Join(", ", Call(service.BeginGetStatuses, service.EndGetStatuses).Select(s => s.Name)));
            Console.WriteLine("resolutions: {0}", string.Join(", ", Call(service.BeginGetResolutions, service.EndGetResolutions).Select(r => r.Name)));
            Console.WriteLine("sub-statuses: {0}", string.Join(", ", Call(service.BeginGetSubStatuses, service.EndGetSubStatuses).Select(s => s.Name)));
            Console.WriteLine("security questions: {0}", Call(service.BeginGetSecurityQuestions, service.EndGetSecurityQuestions).Count);
            Console.WriteLine("users: {0}", string.Join(", ", Call(service.BeginGetUsers, service.EndGetUsers).Select(u => u.Name)));
            // The name of me becomes both the opener and the assignee of the new issue.
            User me = Call(service.BeginGetCurrentUser, service.EndGetCurrentUser);
            Console.WriteLine("signed in: {0} {1}, profile reset: {2}", me.FirstName, me.LastName, Call(service.BeginGetCurrentUserProfileReset, service.EndGetCurrentUserProfileReset));
            Console.WriteLine("my issues: {0}", string.Join(", ", Call(service.BeginGetMyIssues, service.EndGetMyIssues).Select(i => i.IssueID)));

            // Priority and severity are 2, and the foreign keys are fixed at 1.
            var issue = new Issue { IssueTypeID = 1, StatusID = 1, PlatformID = 1, Priority = 2, Severity = 2, OpenedByID = me.Name, OpenedDate = DateTime.Now, AssignedToID = me.Name };
            try
            {
                // Set last and apart, so a ValidationException from the setter refuses the
                // argument before anything is sent.
                issue.Title = args[0];
            }
            catch (ValidationException ex)
            {
                Console.WriteLine("refused: {0}", ex.Message);
                return 1;
            }
            // An operation with arguments needs a lambda that captures them and passes on the
            // callback and state.
            var saved = Call((callback, state) => service.BeginUpdateIssue(issue, callback, state), service.EndUpdateIssue);
            // UpdateIssue answers with a two-item list: a message first, then the issue's key.
            Console.WriteLine("UpdateIssue: message \"{0}\", key {1}", saved[0], saved[1]);
            // The key comes back boxed as object. Unboxing it as long works only if it was boxed
            // as a long; any other boxed type throws InvalidCastException.
            long key = (long)saved[1];
            foreach (IssueHistory history in Call((callback, state) => service.BeginGetIssueHistoryByIssueID(key, callback, state), service.EndGetIssueHistoryByIssueID))
            {
                Console.WriteLine("history {0}: {1} \"{2}\" by {3}", history.IssueHistoryID, history.Action, history.Title, history.ChangedByID);
            }
            // The two calls in this line run left to right: all issues first, then the unresolved
            // ones.
            Console.WriteLine("all issues: {0}, unresolved: {1}", Call(service.BeginGetAllIssues, service.EndGetAllIssues).Count, Call(service.BeginGetAllUnResolvedIssues, service.EndGetAllUnResolvedIssues).Count);
            Console.WriteLine("active by month: {0}", string.Join(" ", Call((callback, state) => service.BeginGetActiveBugCountByMonth(6, callback, state), service.EndGetActiveBugCountByMonth)));
            Console.WriteLine("resolved by month: {0}", string.Join(" ", Call((callback, state) => service.BeginGetResolvedBugCountByMonth(6, callback, state), service.EndGetResolvedBugCountByMonth)));
            Console.WriteLine("active by priority: {0}", string.Join(" ", Call(service.BeginGetActiveBugCountByPriority, service.EndGetActiveBugCountByPriority)));

            Console.WriteLine("password question of ben: {0}", Call((callback, state) => reset.BeginGetPasswordQuestionByUserName("ben", callback, state), reset.EndGetPasswordQuestionByUserName));
            // Tries each answer in turn. A rejected reset surfaces as a FaultException, which is
            // printed, and the loop goes on.
            foreach (string answer in new[] { "Lagos", "Paris" })
            {
                try
                {
                    var user = new PasswordResetUser { Name = "ben", PasswordAnswer = answer, NewPassword = "ben-new-secret" };
                    // EndResetPassword returns nothing, so the End lambda returns true only to
                    // give Call a type argument.
                    Call((callback, state) => reset.BeginResetPassword(user, callback, state), result => { reset.EndResetPassword(result); return true; });
                    Console.WriteLine("reset with answer {0}: done", answer);
                }
                catch (FaultException ex)
                {
                    Console.WriteLine("reset with answer {0}: fault: {1}", answer, ex.Message);
                }
            }
            return 0;
        }

        /// <summary>
        /// FromAsync calls begin and completes the task with end's result. GetAwaiter().GetResult()
        /// then blocks and rethrows the original exception, such as a FaultException, instead of
        /// wrapping it in an AggregateException.
        /// </summary>
        static T Call<T>(Func<AsyncCallback, object, IAsyncResult> begin, Func<IAsyncResult, T> end)
        {
            return Task.Factory.FromAsync(begin, end, null).GetAwaiter().GetResult();
        }
    }
}
