/*
 * Calls the issue and password reset services over WCF with BasicHttpBinding, through asynchronous
 * Begin/End contracts, against the host that IssueVisionContextTests.Store starts. Call turns each
 * Begin/End pair into a task and blocks for its result, so a service fault surfaces as an
 * exception at the call. UpdateIssue answers with an array whose first element is an error
 * message, empty on success, and whose second element is the issue ID. UpdateUser answers with a
 * message that is likewise empty on success.
 */
using System;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using IssueVision.Data.Web;
using IssueVision.WCFService.IssueVisionService;
using IssueVision.WCFService.PasswordResetService;
using Xunit;

namespace Enterprise.Tests
{
    public class IssueVisionServiceTests
    {
        /// <summary>
        /// Both channels are created once, when the class is first used, and shared by all its
        /// tests.
        /// </summary>
        static readonly IIssueVisionService Service = Channel<IIssueVisionService>("IssueVisionService.svc");
        static readonly IPasswordResetService Reset = Channel<IPasswordResetService>("PasswordResetService.svc");

        static T Channel<T>(string address)
        {
            // Reading Store runs the other class's initializer, which starts the host before any
            // channel is opened and fails here if it did not start.
            Assert.NotNull(IssueVisionContextTests.Store);
            var baseAddress = new Uri(ConfigurationManager.AppSettings["serviceBaseAddress"]);
            return new ChannelFactory<T>(new BasicHttpBinding(), new EndpointAddress(new Uri(baseAddress, address))).CreateChannel();
        }

        static T Call<T>(Func<AsyncCallback, object, IAsyncResult> begin, Func<IAsyncResult, T> end)
        {
            // GetAwaiter().GetResult() rethrows the original exception instead of wrapping it in
            // an AggregateException, so tests can catch FaultException directly.
            return Task.Factory.FromAsync(begin, end, null).GetAwaiter().GetResult();
        }

        static string UpdateUser(User user)
        {
            return Call((callback, state) => Service.BeginUpdateUser(user, callback, state), Service.EndUpdateUser);
        }

        static void ResetPassword(string answer, string newPassword)
        {
            var user = new PasswordResetUser { Name = "ben", PasswordAnswer = answer, NewPassword = newPassword };
            // EndResetPassword returns nothing, so the lambda returns 0 to fit the Func shape that
            // Call needs.
            Call((callback, state) => Reset.BeginResetPassword(user, callback, state), result => { Reset.EndResetPassword(result); return 0; });
        }

        [Fact]
        public void LookupsUsersAndTheCurrentUserAreServed()
        {
            Assert.Contains(Call(Service.BeginGetIssueTypes, Service.EndGetIssueTypes), t => t.Name == "Feature");
            Assert.Contains(Call(Service.BeginGetPlatforms, Service.EndGetPlatforms), p => p.OS == "Windows");
            Assert.Contains(Call(Service.BeginGetResolutions, Service.EndGetResolutions), r => r.Name == "Won't Fix");
            Assert.Equal(2, Call(Service.BeginGetSecurityQuestions, Service.EndGetSecurityQuestions).Count);
            Assert.Contains(Call(Service.BeginGetStatuses, Service.EndGetStatuses), s => s.Name == "Open");
            Assert.Contains(Call(Service.BeginGetSubStatuses, Service.EndGetSubStatuses), s => s.Name == "Investigating");
            Assert.All(Call(Service.BeginGetUsers, Service.EndGetUsers), u => Assert.Null(u.PasswordAnswer));
            Assert.Equal("Lima", Call(Service.BeginGetCurrentUser, Service.EndGetCurrentUser).LastName);
            Assert.False(Call(Service.BeginGetCurrentUserProfileReset, Service.EndGetCurrentUserProfileReset));
        }

        [Fact]
        public void IssueQueriesAndHistoryAreServed()
        {
            Assert.Subset(Call(Service.BeginGetAllIssues, Service.EndGetAllIssues).Select(i => i.IssueID).ToHashSet(), new long[] { 1, 2, 3 }.ToHashSet());
            Assert.All(Call(Service.BeginGetMyIssues, Service.EndGetMyIssues), i => Assert.Equal("ana", i.AssignedToID));
            // Issue 3 is resolved, as its single "Resolved" history row shows, so it is not among
            // the unresolved issues.
            Assert.DoesNotContain(Call(Service.BeginGetAllUnResolvedIssues, Service.EndGetAllUnResolvedIssues), i => i.IssueID == 3);

            var history = Call((callback, state) => Service.BeginGetIssueHistoryByIssueID(3, callback, state), Service.EndGetIssueHistoryByIssueID);

            Assert.Equal("Resolved", history.Single().Action);
        }

        [Fact]
        public void BugCountsFollowResolvedIssues()
        {
            // Two monthly counts come back. Index 1 gains one for this issue resolved now: a count
            // of "2" must become "3", while index 0 stays the same.
            var resolved = Call((callback, state) => Service.BeginGetResolvedBugCountByMonth(2, callback, state), Service.EndGetResolvedBugCountByMonth);
            var issue = new Issue { Title = "Resolved now", IssueTypeID = 1, StatusID = 3, Priority = 1, Severity = 1, OpenedByID = "ben", OpenedDate = DateTime.Now, ResolutionID = 1, ResolutionDate = DateTime.Now };

            Assert.Equal("", Call((callback, state) => Service.BeginUpdateIssue(issue, callback, state), Service.EndUpdateIssue)[0]);

            var after = Call((callback, state) => Service.BeginGetResolvedBugCountByMonth(2, callback, state), Service.EndGetResolvedBugCountByMonth);
            Assert.Equal(new[] { resolved[0], (int.Parse(resolved[1]) + 1).ToString() }, after);
            Assert.Equal(4, Call((callback, state) => Service.BeginGetActiveBugCountByMonth(4, callback, state), Service.EndGetActiveBugCountByMonth).Count);
            var byPriority = Call(Service.BeginGetActiveBugCountByPriority, Service.EndGetActiveBugCountByPriority);
            // Active counts summed over all priorities must equal the number of unresolved issues.
            Assert.Equal(Call(Service.BeginGetAllUnResolvedIssues, Service.EndGetAllUnResolvedIssues).Count, byPriority.Sum(int.Parse));
        }

        [Fact]
        public void UpdateIssueSavesOrAnswersTheError()
        {
            var issue = new Issue { Title = "Over the wire", IssueTypeID = 2, StatusID = 1, Priority = 3, Severity = 3, OpenedByID = "ana", OpenedDate = DateTime.Now };

            var saved = Call((callback, state) => Service.BeginUpdateIssue(issue, callback, state), Service.EndUpdateIssue);
            // The second element is the ID the server assigned, boxed as a long. Setting it makes
            // the next UpdateIssue call change this issue instead of adding a new one.
            issue.IssueID = (long)saved[1];
            issue.Title = "Over the wire, changed";
            var changed = Call((callback, state) => Service.BeginUpdateIssue(issue, callback, state), Service.EndUpdateIssue);
            var unopened = new Issue { Title = "Opened by nobody" };
            // An issue with no OpenedByID is refused with a message naming that field, not with a
            // fault.
            var refused = Call((callback, state) => Service.BeginUpdateIssue(unopened, callback, state), Service.EndUpdateIssue);

            Assert.Equal("", saved[0]);
            Assert.True(issue.IssueID > 3);
            Assert.Equal(new object[] { "", issue.IssueID }, changed);
            Assert.Contains("OpenedByID", (string)refused[0]);
            // The newest history row carries the changed title.
            Assert.Equal("Over the wire, changed", Call((callback, state) => Service.BeginGetIssueHistoryByIssueID(issue.IssueID, callback, state), Service.EndGetIssueHistoryByIssueID).Last().Title);
        }

        [Fact]
        public void UpdateUserAnswersTheReasonItRefuses()
        {
            Assert.Equal("", UpdateUser(new User { Name = "ana", FirstName = "Ana", LastName = "Lima", Email = "ana@example.com" }));
            Assert.Contains("does not exist", UpdateUser(new User { Name = "ghost", FirstName = "G", LastName = "Host" }));
            Assert.Contains("current password is wrong", UpdateUser(new User { Name = "ana", FirstName = "Ana", LastName = "Lima", Password = "guess", NewPassword = "x" }));
        }

        [Fact]
        public void APasswordIsResetWithTheRightAnswerAndFaultsOtherwise()
        {
            Assert.Equal("In which city were you born?", Call((callback, state) => Reset.BeginGetPasswordQuestionByUserName("ben", callback, state), Reset.EndGetPasswordQuestionByUserName));

            ResetPassword("Lagos", "reset-in-003");

            // Changing the password from the reset value proves the reset took effect.
            Assert.Equal("", UpdateUser(new User { Name = "ben", FirstName = "Ben", LastName = "Okafor", Password = "reset-in-003", NewPassword = "changed-in-003" }));
            // A wrong answer faults with a message containing "wrong", and an unknown user name
            // faults when its question is asked for.
            Assert.Contains("wrong", Assert.ThrowsAny<FaultException>(() => ResetPassword("Paris", "never")).Message);
            Assert.ThrowsAny<FaultException>(() => Call((callback, state) => Reset.BeginGetPasswordQuestionByUserName("ghost", callback, state), Reset.EndGetPasswordQuestionByUserName));
        }
    }
}
