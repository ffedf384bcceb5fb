/*
 * Drives the generated domain contexts from start to finish against a locally started service. It
 * loads every lookup and entity set and adds a new issue whose title is the command-line argument.
 * It then reads that issue's history and the chart counts, and finally answers a security question
 * to reset a password. Wait turns every asynchronous load, submit or invoke into a blocking call.
 * The steps therefore run strictly in order, and later steps can use entities loaded by earlier
 * ones. The service address and the signed-in user name come from the application settings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Configuration;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Threading;
using IssueService;
using IssueVision.Data.Web;

namespace IssueVision.Data.Web.Example
{
    /// <summary>
    /// Starts the issue service stand-in, then loads, adds, submits, invokes and resets a password
    /// through the domain contexts.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Returns 2 for wrong usage, 1 when the title is refused or the issue submit fails, and 0
        /// otherwise. A failed load or invoke throws out of Wait instead.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("usage: IssueVision.Data.Web.Example.exe \"TITLE OF A NEW ISSUE\"");
                return 2;
            }
            // Started before any query is sent.
            IssueServiceHost.Start(new Uri(ConfigurationManager.AppSettings["serviceBaseAddress"]), ConfigurationManager.AppSettings["signedInUser"]);

            // Instance is shared, so the entity sets filled here stay in this one context for the
            // rest of Main.
            IssueVisionContext context = IssueVisionContext.Instance;
            Wait(context.Load(context.GetIssueTypesQuery()));
            Wait(context.Load(context.GetPlatformsQuery()));
            Wait(context.Load(context.GetResolutionsQuery()));
            Wait(context.Load(context.GetStatusesQuery()));
            Wait(context.Load(context.GetSubStatusesQuery()));
            Wait(context.Load(context.GetSecurityQuestionsQuery()));
            Wait(context.Load(context.GetUsersQuery()));
            // Single throws unless exactly one current user comes back. The name of that user, me,
            // becomes both the opener and the assignee of the new issue.
            User me = Wait(context.Load(context.GetCurrentUserQuery())).Entities.Single();
            Wait(context.Load(context.GetAttributesQuery()));
            Wait(context.Load(context.GetFilesQuery()));
            Console.WriteLine("issue types: {0}", string.Join(", ", context.IssueTypes.Select(t => t.Name)));
            Console.WriteLine("statuses: {0}", string.Join(", ", context.Status.Select(s => s.Name)));
            Console.WriteLine("users: {0}; signed in: {1} {2}", string.Join(", ", context.Users.Select(u => u.Name)), me.FirstName, me.LastName);
            Console.WriteLine("attributes: {0}, files: {1}", context.Attributes.Count, context.Files.Count);
            // Prints the operation's own Entities rather than the context's Issues set, so only
            // this query's results appear.
            Console.WriteLine("my issues: {0}", string.Join(", ", Wait(context.Load(context.GetMyIssuesQuery())).Entities.Select(i => i.IssueID)));
            Console.WriteLine("unresolved issues: {0}", string.Join(", ", Wait(context.Load(context.GetAllUnResolvedIssuesQuery())).Entities.Select(i => i.IssueID)));
            // This load fills context.Issues, which the next line prints.
            Wait(context.Load(context.GetIssuesQuery()));
            Console.WriteLine("issues: {0}", string.Join(", ", context.Issues.Select(i => i.IssueID + " " + i.Title)));

            // A refused title shows up as a ValidationException from the Title setter, so the
            // argument is rejected before any other field is set.
            var issue = new Issue();
            try
            {
                issue.Title = args[0];
            }
            catch (ValidationException ex)
            {
                Console.WriteLine("refused: {0}", ex.Message);
                return 1;
            }
            // The foreign keys are fixed at 1, so the loaded data needs rows with key 1 for each
            // of them.
            issue.IssueTypeID = 1;
            issue.StatusID = 1;
            issue.PlatformID = 1;
            issue.Priority = 1;
            issue.Severity = 1;
            issue.OpenedByID = me.Name;
            issue.OpenedDate = DateTime.Now;
            issue.AssignedToID = me.Name;
            context.Issues.Add(issue);
            // Wait does not rethrow for a SubmitOperation, so its error is checked here instead.
            SubmitOperation added = Wait(context.SubmitChanges());
            if (added.HasError)
            {
                Console.WriteLine("submit failed: {0}", added.Error.Message);
                return 1;
            }
            // After a successful submit the issue holds the values the service sent back, such as
            // its new key and change fields.
            Console.WriteLine("added issue {0}: {1}, changed by {2} at {3}", issue.IssueID, issue.Title, issue.ChangedByID, issue.LastChange);

            // Uses the key that the submit assigned to the new issue.
            foreach (IssueHistory history in Wait(context.Load(context.GetIssueHistoryByIssueIDQuery(issue.IssueID))).Entities)
            {
                Console.WriteLine("history {0}: {1} \"{2}\", status {3}, platform {4} {5}", history.IssueHistoryID, history.Action, history.Title, history.Status.Name, history.Platform.OS, history.Platform.OSVersion);
            }
            // Asks for the last six months of counts.
            Console.WriteLine("active by month: {0}", string.Join(" ", Wait(context.GetActiveBugCountByMonth(6)).Value));
            Console.WriteLine("resolved by month: {0}", string.Join(" ", Wait(context.GetResolvedBugCountByMonth(6)).Value));
            Console.WriteLine("active by priority: {0}", string.Join(" ", Wait(context.GetActiveBugCountByPriority()).Value));

            // A second context with its own entity sets, so its submit covers only the user loaded
            // into it.
            var reset = new PasswordResetContext();
            PasswordResetUser user = Wait(reset.Load(reset.GetUserByNameQuery("ben"))).Entities.Single();
            Console.WriteLine("password question of {0}: {1}", user.Name, user.PasswordQuestion);
            // Changing these properties on the loaded user makes it a pending change that
            // SubmitChanges sends.
            user.PasswordAnswer = "Lagos";
            user.NewPassword = "ben-new-secret";
            // Wait lets submit errors through, so this error is printed rather than thrown.
            SubmitOperation submit = Wait(reset.SubmitChanges());
            Console.WriteLine("password reset: {0}", submit.HasError ? submit.Error.Message : "done");
            return 0;
        }

        /// <summary>
        /// Blocks until a load, submit or invoke completes, then returns it. The handler is
        /// attached before IsComplete is checked, so an operation that finishes in between still
        /// sets the event; setting it twice does no harm. Errors are rethrown for every operation
        /// except a SubmitOperation.
        /// </summary>
        static T Wait<T>(T operation) where T : OperationBase
        {
            var done = new ManualResetEventSlim();
            operation.Completed += (s, e) => done.Set();
            if (operation.IsComplete)
            {
                done.Set();
            }
            done.Wait();
            if (operation.HasError && !(operation is SubmitOperation))
            {
                throw operation.Error;
            }
            return operation;
        }
    }
}
