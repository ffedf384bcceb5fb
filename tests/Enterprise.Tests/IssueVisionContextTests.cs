/*
 * Exercises the client contexts IssueVisionContext and PasswordResetContext against an issue
 * service host started in-process at the configured base address for the user "ana". Wait blocks
 * until an asynchronous operation completes, and Load also requires it to have no error. Most
 * tests use the singleton context, so entities loaded or added by one test stay visible to the
 * next. Tests that change a user's password build their own context so those pending edits stay
 * out of the shared one. Test parallelization is disabled for the assembly, so the shared context
 * and host are never used by two tests at once.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Configuration;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Threading;
using IssueService;
using IssueVision.Data.Web;
using Xunit;

namespace Enterprise.Tests
{
    public class IssueVisionContextTests
    {
        /// <summary>
        /// The host starts when this class is first used. IssueVisionServiceTests reads this field
        /// to make sure the host is running before it opens channels.
        /// </summary>
        internal static readonly IssueStore Store = IssueServiceHost.Start(new Uri(ConfigurationManager.AppSettings["serviceBaseAddress"]), "ana");

        static IssueVisionContext Context
        {
            // When the host did not start, Context is null and each test fails at its first use.
            get { return Store == null ? null : IssueVisionContext.Instance; }
        }

        internal static T Wait<T>(T operation) where T : OperationBase
        {
            var done = new ManualResetEventSlim();
            // The handler is subscribed before IsComplete is checked. That way an operation that
            // finished before the handler was attached still sets the event, and no completion is
            // missed.
            operation.Completed += (s, e) => done.Set();
            if (operation.IsComplete)
            {
                done.Set();
            }
            // The 30-second limit makes a lost completion fail the test instead of hanging the
            // run.
            Assert.True(done.Wait(TimeSpan.FromSeconds(30)));
            return operation;
        }

        static LoadOperation<T> Load<T>(EntityQuery<T> query) where T : Entity
        {
            LoadOperation<T> operation = Wait(Context.Load(query));
            Assert.Null(operation.Error);
            return operation;
        }

        static Issue NewIssue(string title)
        {
            // All required fields are set, so the entity passes validation. "ana" is both opener
            // and assignee, which puts it in GetMyIssues for the signed-in user.
            return new Issue { Title = title, IssueTypeID = 1, StatusID = 1, PlatformID = 2, Priority = 2, Severity = 1, OpenedByID = "ana", OpenedDate = DateTime.Now, AssignedToID = "ana" };
        }

        [Fact]
        public void IssueQueriesLoadIntoIssues()
        {
            Assert.All(Load(Context.GetMyIssuesQuery()).Entities, i => Assert.Equal("ana", i.AssignedToID));
            var unresolved = Load(Context.GetAllUnResolvedIssuesQuery()).Entities.ToList();
            Assert.Contains(unresolved, i => i.IssueID == 2);
            Assert.All(unresolved, i => Assert.Null(i.ResolutionID));
            Load(Context.GetIssuesQuery());

            // Issues 1, 2 and 3 must all be among the loaded IDs; other issues added by earlier
            // tests are allowed.
            Assert.Subset(Context.Issues.Select(i => i.IssueID).ToHashSet(), new long[] { 1, 2, 3 }.ToHashSet());
        }

        [Fact]
        public void LookupsLoadIntoTheirSets()
        {
            Load(Context.GetIssueTypesQuery());
            Load(Context.GetPlatformsQuery());
            Load(Context.GetResolutionsQuery());
            Load(Context.GetStatusesQuery());
            Load(Context.GetSubStatusesQuery());
            Load(Context.GetSecurityQuestionsQuery());
            Load(Context.GetUsersQuery());
            Load(Context.GetAttributesQuery());
            Load(Context.GetFilesQuery());

            Assert.Equal("ana", Load(Context.GetCurrentUserQuery()).Entities.Single().Name);
            Assert.Contains(Context.IssueTypes, t => t.Name == "Bug");
            Assert.Contains(Context.Platforms, p => p.OS == "Debian");
            Assert.Contains(Context.Resolutions, r => r.Name == "Fixed");
            Assert.Contains(Context.Status, s => s.Name == "Closed");
            Assert.Contains(Context.SubStatus, s => s.Name == "Waiting");
            Assert.Equal(2, Context.SecurityQuestions.Count);
            // Users come back with Password null, so no stored password reaches the client.
            Assert.All(Context.Users, u => Assert.Null(u.Password));
            Assert.Contains(Context.Attributes, a => a.AttributeName == "Component");
            Assert.Contains(Context.Files, f => f.FileName == "timeout.log" && f.Data.Length > 0);
        }

        [Fact]
        public void HistoryRowsResolvePlatformAndStatusFromTheLoadedSets()
        {
            Load(Context.GetPlatformsQuery());
            Load(Context.GetStatusesQuery());

            // Platform and Status are resolved only against sets already in the context, which is
            // why both are loaded first.
            IssueHistory history = Load(Context.GetIssueHistoryByIssueIDQuery(3)).Entities.Single();

            Assert.Equal("Windows", history.Platform.OS);
            Assert.Equal("Closed", history.Status.Name);
            Assert.Contains(history, Context.IssueHistories);
        }

        [Fact]
        public void AReferenceFollowsTheKey()
        {
            Platform windows = Load(Context.GetPlatformsQuery()).Entities.Single(p => p.OS == "Windows");
            // Setting the reference sets the key to 2, the ID of Windows. Changing the key to 1
            // drops the reference, which then reads null for this detached row.
            var history = new IssueHistory { Platform = windows };

            Assert.Equal(2, history.PlatformID);
            Assert.Same(windows, history.Platform);
            history.PlatformID = 1;
            Assert.Null(history.Platform);
        }

        [Fact]
        public void BugCountsIncludeANewIssue()
        {
            // Counts come back as strings. The last of three months gains one for an issue opened
            // now: if byMonth[2] was "4", after[2] must be "5". Priority index 1 gains one for
            // this priority-2 issue.
            string[] byMonth = Wait(Context.GetActiveBugCountByMonth(3)).Value;
            string[] byPriority = Wait(Context.GetActiveBugCountByPriority()).Value;
            Context.Issues.Add(NewIssue("Counted"));
            Assert.Null(Wait(Context.SubmitChanges()).Error);

            string[] after = Wait(Context.GetActiveBugCountByMonth(3)).Value;

            Assert.Equal(3, after.Length);
            Assert.Equal(int.Parse(byMonth[2]) + 1, int.Parse(after[2]));
            Assert.Equal(int.Parse(byPriority[1]) + 1, int.Parse(Wait(Context.GetActiveBugCountByPriority()).Value[1]));
            Assert.Equal(3, Wait(Context.GetResolvedBugCountByMonth(3)).Value.Length);
        }

        [Fact]
        public void SubmitSavesAddedChangedAndRemovedEntities()
        {
            Issue issue = NewIssue("Submitted");
            Context.Issues.Add(issue);
            Assert.Null(Wait(Context.SubmitChanges()).Error);
            // The server assigns an ID above the three seeded issues and fills ChangedByID with
            // the signed-in user.
            Assert.True(issue.IssueID > 3);
            Assert.Equal("ana", issue.ChangedByID);
            Assert.Equal(EntityState.Unmodified, issue.EntityState);

            var attribute = new IssueVision.Data.Web.Attribute { IssueID = issue.IssueID, AttributeName = "Browser", Value = "Firefox" };
            Context.Attributes.Add(attribute);
            issue.Title = "Submitted and changed";
            Assert.Equal(EntityState.Modified, issue.EntityState);
            Assert.Null(Wait(Context.SubmitChanges()).Error);
            Assert.True(attribute.AttributeID > 1);
            Assert.Contains(Store.Query<Issue>(), i => i.IssueID == issue.IssueID && i.Title == "Submitted and changed");
            // Two history rows are expected, one for the insert and one for the title change.
            Assert.Equal(2, Store.IssueHistory(issue.IssueID).Count);

            Context.Issues.Remove(issue);
            Assert.Null(Wait(Context.SubmitChanges()).Error);
            Assert.DoesNotContain(Store.Query<Issue>(), i => i.IssueID == issue.IssueID);
            // After the removal is saved, the entity is detached from the context.
            Assert.Equal(EntityState.Detached, issue.EntityState);
        }

        [Fact]
        public void AServerRefusalIsTheSubmitsError()
        {
            // A separate context keeps this refused edit out of the shared context's pending
            // changes, where it would fail later submits.
            var context = new IssueVisionContext();
            Wait(context.Load(context.GetUsersQuery()));
            User ana = context.Users.Single(u => u.Name == "ana");
            ana.Password = "not-her-password";
            ana.NewPassword = "anything";

            // The server's refusal does not throw; it surfaces as the submit operation's Error,
            // carrying the server message.
            Assert.Contains("The current password is wrong.", Wait(context.SubmitChanges()).Error.Message);
        }

        [Fact]
        public void InvalidValuesThrowOnSetAndTheOldValueStays()
        {
            Issue issue = NewIssue("Valid");

            // The setter validates and throws before storing the value. The messages use the
            // display names "Summary" and "Assigned To", and both old values remain.
            var required = Assert.Throws<ValidationException>(() => issue.Title = "");
            var tooLong = Assert.Throws<ValidationException>(() => issue.AssignedToID = new string('a', 51));

            Assert.Contains("Summary", required.Message);
            Assert.Contains("Assigned To", tooLong.Message);
            Assert.Equal("Valid", issue.Title);
            Assert.Equal("ana", issue.AssignedToID);
        }

        [Fact]
        public void ALoadedEntityStaysWhenItsIdentityIsLoadedAgain()
        {
            Issue first = Load(Context.GetIssuesQuery()).Entities.Single(i => i.IssueID == 1);

            // A second load returns the same instance for an identity already in the context, so
            // only one Issue with ID 1 exists.
            Issue second = Load(Context.GetIssuesQuery()).Entities.Single(i => i.IssueID == 1);

            Assert.Same(first, second);
            Assert.Equal(1, Context.Issues.Count(i => i.IssueID == 1));
        }

        [Fact]
        public void SetsRefuseWhatTheirOperationsLeaveOut()
        {
            IssueType bug = Load(Context.GetIssueTypesQuery()).Entities.First();
            var reset = new PasswordResetContext();
            PasswordResetUser user = Wait(reset.Load(reset.GetUserByNameQuery("ben"))).Entities.Single();

            // IssueTypes refuse edits, additions and key changes. PasswordResetUsers refuse
            // additions and removals but accept an edit, which marks the user Modified.
            Assert.Throws<InvalidOperationException>(() => bug.Name = "Defect");
            Assert.Throws<InvalidOperationException>(() => Context.IssueTypes.Add(new IssueType { IssueTypeID = 9, Name = "Task" }));
            Assert.Throws<InvalidOperationException>(() => bug.IssueTypeID = 9);
            Assert.Throws<InvalidOperationException>(() => reset.PasswordResetUsers.Add(new PasswordResetUser { Name = "new" }));
            Assert.Throws<InvalidOperationException>(() => reset.PasswordResetUsers.Remove(user));
            user.PasswordAnswer = "edited";
            Assert.Equal(EntityState.Modified, user.EntityState);
        }

        [Fact]
        public void APasswordIsResetWithTheRightAnswerOnly()
        {
            var reset = new PasswordResetContext();
            PasswordResetUser user = Wait(reset.Load(reset.GetUserByNameQuery("ben"))).Entities.Single();
            Assert.Equal("In which city were you born?", user.PasswordQuestion);

            // A wrong answer comes back as a submit error containing "wrong", and the password
            // stays as it was.
            user.PasswordAnswer = "Paris";
            user.NewPassword = "never";
            Assert.Contains("wrong", Wait(reset.SubmitChanges()).Error.Message);
            user.PasswordAnswer = "Lagos";
            user.NewPassword = "reset-in-002";
            Assert.Null(Wait(reset.SubmitChanges()).Error);

            // The reset needs only the answer, not ben's current password, so this works whatever
            // password another test left. Changing the password from the reset value proves the
            // reset took effect.
            var context = new IssueVisionContext();
            Wait(context.Load(context.GetUsersQuery()));
            User ben = context.Users.Single(u => u.Name == "ben");
            ben.Password = "reset-in-002";
            ben.NewPassword = "changed-in-002";
            Assert.Null(Wait(context.SubmitChanges()).Error);
        }
    }
}
