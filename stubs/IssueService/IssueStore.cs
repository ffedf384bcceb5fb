// Stand-in for the issue tracker's server: the one in-memory store behind every service contract,
// read at start from a data file, with the queries and rules that the services share.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Linq;
using IssueVision.Data.Web;

namespace IssueService
{
    /// <summary>
    /// The issues, lookups and users of the issue tracker, and the signed-in user's name.
    /// </summary>
    public sealed class IssueStore
    {
        private readonly List<Entity> _entities = new List<Entity>();

        /// <summary>
        /// Reads the store from a data file whose elements are entities, their attributes the entities' properties.
        /// </summary>
        public IssueStore(string dataFile, string currentUserName)
        {
            CurrentUserName = currentUserName;
            foreach (XElement element in XDocument.Load(dataFile).Root.Elements())
            {
                Type type = typeof(Issue).Assembly.GetType("IssueVision.Data.Web." + element.Name.LocalName, true);
                var entity = (Entity)Activator.CreateInstance(type);
                foreach (XAttribute attribute in element.Attributes())
                {
                    PropertyInfo property = type.GetProperty(attribute.Name.LocalName);
                    Type valueType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    property.SetValue(entity, valueType == typeof(byte[]) ? Convert.FromBase64String(attribute.Value)
                        : valueType == typeof(DateTime) ? DateTime.Parse(attribute.Value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind)
                        : Convert.ChangeType(attribute.Value, valueType, CultureInfo.InvariantCulture));
                }
                _entities.Add(entity);
            }
        }

        public string CurrentUserName { get; private set; }

        /// <summary>
        /// Copies of the stored entities of a type that pass the filter; users come without password or answer.
        /// </summary>
        public List<T> Query<T>(Func<T, bool> filter = null) where T : Entity
        {
            lock (_entities)
            {
                List<T> copies = _entities.OfType<T>().Where(filter ?? (e => true)).Select(Copy).ToList();
                foreach (User user in copies.OfType<User>())
                {
                    user.Password = null;
                    user.PasswordAnswer = null;
                }
                return copies;
            }
        }

        public User CurrentUser()
        {
            return Query<User>(u => u.Name == CurrentUserName).SingleOrDefault();
        }

        public List<Issue> MyIssues()
        {
            return Query<Issue>(i => i.AssignedToID == CurrentUserName);
        }

        public List<Issue> UnresolvedIssues()
        {
            return Query<Issue>(i => i.ResolutionID == null);
        }

        public List<IssueHistory> IssueHistory(long issueID)
        {
            return Query<IssueHistory>(h => h.IssueID == issueID);
        }

        /// <summary>
        /// Unresolved issues opened in each of the last months, oldest first, ending with this month.
        /// </summary>
        public string[] ActiveBugCountByMonth(int numberOfMonth)
        {
            return CountByMonth(numberOfMonth, i => i.ResolutionID == null ? i.OpenedDate : (DateTime?)null);
        }

        /// <summary>
        /// Issues resolved in each of the last months, oldest first, ending with this month.
        /// </summary>
        public string[] ResolvedBugCountByMonth(int numberOfMonth)
        {
            return CountByMonth(numberOfMonth, i => i.ResolutionDate);
        }

        /// <summary>
        /// Unresolved issues of each priority, from 1 up to the highest.
        /// </summary>
        public string[] ActiveBugCountByPriority()
        {
            List<Issue> active = UnresolvedIssues();
            int highest = active.Select(i => (int)i.Priority).DefaultIfEmpty(0).Max();
            return Enumerable.Range(1, highest).Select(p => active.Count(i => i.Priority == p).ToString(CultureInfo.InvariantCulture)).ToArray();
        }

        private string[] CountByMonth(int numberOfMonth, Func<Issue, DateTime?> date)
        {
            DateTime today = DateTime.Today;
            DateTime thisMonth = today.AddDays(1 - today.Day);
            List<DateTime?> dates = Query<Issue>().Select(date).ToList();
            return Enumerable.Range(0, numberOfMonth).Select(m => thisMonth.AddMonths(m - numberOfMonth + 1))
                .Select(month => dates.Count(d => d.HasValue && d.Value.Year == month.Year && d.Value.Month == month.Month).ToString(CultureInfo.InvariantCulture))
                .ToArray();
        }

        /// <summary>
        /// Saves a new or changed issue: a new one gets the next key; each gets LastChange, ChangedByID
        /// and a history row. Returns the saved issue.
        /// </summary>
        public Issue SaveIssue(Issue issue)
        {
            lock (_entities)
            {
                issue.LastChange = DateTime.Now;
                issue.ChangedByID = CurrentUserName;
                Issue saved = Save(issue, issue.IssueID == 0);
                var history = new IssueHistory
                {
                    IssueHistoryID = _entities.OfType<IssueHistory>().Select(h => h.IssueHistoryID).DefaultIfEmpty(0).Max() + 1,
                    Action = issue.IssueID == 0 ? "Created" : "Updated",
                    DateCreated = saved.LastChange
                };
                foreach (PropertyInfo property in typeof(Issue).GetProperties().Where(p => p.IsDefined(typeof(DataMemberAttribute))))
                {
                    typeof(IssueHistory).GetProperty(property.Name).SetValue(history, property.GetValue(saved));
                }
                _entities.Add(history);
                return Copy(saved);
            }
        }

        /// <summary>
        /// Validates and stores an entity, new ones with the next key when their key is a number left at 0.
        /// </summary>
        public T Save<T>(T entity, bool isNew) where T : Entity
        {
            lock (_entities)
            {
                Validator.ValidateObject(entity, new ValidationContext(entity, null, null), true);
                T saved = Copy(entity);
                if (isNew)
                {
                    PropertyInfo key = entity.GetType().GetProperties().Single(p => p.IsDefined(typeof(KeyAttribute)));
                    if (key.PropertyType == typeof(long) && (long)key.GetValue(saved) == 0)
                    {
                        key.SetValue(saved, _entities.Where(e => e.GetType() == entity.GetType()).Select(e => (long)key.GetValue(e)).DefaultIfEmpty(0).Max() + 1);
                    }
                    _entities.Add(saved);
                }
                else
                {
                    _entities[IndexOf(entity)] = saved;
                }
                return saved;
            }
        }

        public void Delete(Entity entity)
        {
            lock (_entities)
            {
                _entities.RemoveAt(IndexOf(entity));
            }
        }

        /// <summary>
        /// Saves a user's name, e-mail, and question with a new answer; a new password needs the current one. Returns
        /// an empty string when saved, else the reason.
        /// </summary>
        public string UpdateUser(User user)
        {
            lock (_entities)
            {
                User stored = _entities.OfType<User>().SingleOrDefault(u => u.Name == user.Name);
                if (stored == null)
                {
                    return "The user " + user.Name + " does not exist.";
                }
                if (!string.IsNullOrEmpty(user.NewPassword))
                {
                    if (user.Password != stored.Password)
                    {
                        return "The current password is wrong.";
                    }
                    stored.Password = user.NewPassword;
                }
                stored.FirstName = user.FirstName;
                stored.LastName = user.LastName;
                stored.Email = user.Email;
                if (!string.IsNullOrEmpty(user.PasswordAnswer))
                {
                    stored.PasswordQuestion = user.PasswordQuestion;
                    stored.PasswordAnswer = user.PasswordAnswer;
                }
                stored.ProfileReset = false;
                return "";
            }
        }

        public string PasswordQuestion(string userName)
        {
            return StoredUser(userName).PasswordQuestion;
        }

        /// <summary>
        /// Sets a new password when the answer to the user's question is right.
        /// </summary>
        public void ResetPassword(PasswordResetUser user)
        {
            lock (_entities)
            {
                User stored = StoredUser(user.Name);
                if (stored.PasswordAnswer != user.PasswordAnswer)
                {
                    throw new InvalidOperationException("The answer to the security question is wrong.");
                }
                stored.Password = user.NewPassword;
            }
        }

        private User StoredUser(string userName)
        {
            lock (_entities)
            {
                User stored = _entities.OfType<User>().SingleOrDefault(u => u.Name == userName);
                if (stored == null)
                {
                    throw new InvalidOperationException("The user " + userName + " does not exist.");
                }
                return stored;
            }
        }

        private int IndexOf(Entity entity)
        {
            int index = _entities.FindIndex(e => e.GetType() == entity.GetType() && Equals(e.GetIdentity(), entity.GetIdentity()));
            if (index < 0)
            {
                throw new InvalidOperationException("The " + entity.GetType().Name + " " + entity.GetIdentity() + " does not exist.");
            }
            return index;
        }

        private static T Copy<T>(T entity) where T : Entity
        {
            var serializer = new DataContractSerializer(entity.GetType());
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, entity);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }
    }
}
