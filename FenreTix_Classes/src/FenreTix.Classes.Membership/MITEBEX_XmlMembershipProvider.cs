/*
 * Stores membership users as child elements of a root element in one XML file and answers the
 * ASP.NET membership calls from it. Each call that needs users loads the whole file afresh through
 * LoadUsers; each change edits that list and writes it back whole through SaveUsers. Nothing is
 * cached between calls. The private lock serializes these load, edit and save cycles within one
 * provider instance. Initialize must run first because it sets the file path; before that, reads
 * see no users and saves throw. Names and e-mails match ignoring case, and the user name doubles
 * as the provider user key.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web.Hosting;
using System.Web.Security;
using System.Xml;
using FenreTix.Classes.Security;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Membership
{
    /// <summary>
    /// Membership provider that keeps the users in an XML file (attribute "xmlFileName" of the
    /// provider's configuration, "~/App_Data/Users.xml" by default). Passwords are kept as
    /// SHA-256 hashes; user names are compared without regard to case.
    /// </summary>
    public class MITEBEX_XmlMembershipProvider : MembershipProvider
    {
        /// <summary>
        /// Tag of the root element written by SaveUsers. LoadUsers does not check it and reads the
        /// children of whatever root the file has.
        /// </summary>
        private const string _usersTagName = "users";

        /// <summary>
        /// Held around every LoadUsers call and every load, edit and save, so two changes on this
        /// instance cannot interleave and lose each other's edits.
        /// </summary>
        private readonly object _sync = new object();
        /// <summary>
        /// Path of the users file, mapped or as configured; null until Initialize runs.
        /// </summary>
        private string _fileName;
        private string _applicationName = "/";

        /// <summary>
        /// A null config throws with code 1670. A blank name becomes
        /// "MITEBEX_XmlMembershipProvider", and a blank xmlFileName becomes "~/App_Data/Users.xml".
        /// applicationName replaces "/" only when it is given.
        /// </summary>
        public override void Initialize(string name, NameValueCollection config)
        {
            if (config == null)
                throw new MITEBEX_ArgumentNullException(1670, "config", "The XML membership provider needs its configuration");
            base.Initialize(string.IsNullOrEmpty(name) ? "MITEBEX_XmlMembershipProvider" : name, config);
            string path = config["xmlFileName"];
            if (string.IsNullOrEmpty(path))
                path = "~/App_Data/Users.xml";
            // A "~" path is mapped to a physical path only under ASP.NET hosting. Any other path,
            // or a "~" path outside hosting, is kept as written.
            _fileName = path.StartsWith("~") && HostingEnvironment.IsHosted ? HostingEnvironment.MapPath(path) : path;
            if (!string.IsNullOrEmpty(config["applicationName"]))
                _applicationName = config["applicationName"];
        }

        #region Users file
        /// <summary>
        /// A missing file, or no path yet, gives an empty list rather than an error, so the first
        /// CreateUser starts from nothing.
        /// </summary>
        private List<MITEBEX_XmlUser> LoadUsers()
        {
            List<MITEBEX_XmlUser> users = new List<MITEBEX_XmlUser>();
            if (_fileName == null || !File.Exists(_fileName))
                return users;
            XmlDocument doc = new XmlDocument();
            doc.Load(_fileName);
            foreach (XmlNode n in doc.DocumentElement.ChildNodes)
            {
                // Skips comments, whitespace and other non-element children, so only user elements
                // reach FromXmlNode.
                if (!(n is XmlElement))
                    continue;
                MITEBEX_XmlUser u = new MITEBEX_XmlUser();
                u.FromXmlNode(n);
                users.Add(u);
            }
            return users;
        }

        /// <summary>
        /// Rewrites the whole file from the list. Callers hold the lock and pass the full list they
        /// loaded, since any user left out of the list disappears from the file.
        /// </summary>
        private void SaveUsers(List<MITEBEX_XmlUser> users)
        {
            if (_fileName == null)
                throw new MITEBEX_InvalidOperationException(1671, "The XML membership provider has not been initialized");
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement(_usersTagName);
            doc.AppendChild(root);
            foreach (MITEBEX_XmlUser u in users)
                root.AppendChild(doc.ImportNode(u.ToXmlNode(), true));
            // Creates the folder before saving, for example App_Data on a fresh site;
            // CreateDirectory does nothing when the folder exists.
            string folder = Path.GetDirectoryName(Path.GetFullPath(_fileName));
            Directory.CreateDirectory(folder);
            doc.Save(_fileName);
        }

        /// <summary>
        /// The UTF-8 bytes of the password, with null treated as empty, are hashed with SHA-256 and
        /// written as base64. The same input always gives the same 44-character string, which
        /// ValidateUser and ChangePassword compare.
        /// </summary>
        private static string Hash(string password)
        {
            using (SHA256 sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(password ?? string.Empty)));
        }

        /// <summary>
        /// The user name is also the provider user key. Last login, activity, password-change and
        /// lockout dates are DateTime.MinValue, lockout is false, and the question and comment are
        /// null.
        /// </summary>
        private MembershipUser ToMembershipUser(MITEBEX_XmlUser u)
        {
            return new MembershipUser(Name, u.UserName, u.UserName, u.Email, null, null, u.IsApproved, false,
                u.CreationDate, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue);
        }

        /// <summary>
        /// A case-insensitive, culture-free comparison used by every name lookup, so "admin" and
        /// "ADMIN" are the same user.
        /// </summary>
        private static bool SameName(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
        #endregion

        #region Framework API
        /// <summary>The users with the given name.</summary>
        public List<MITEBEX_XmlUser> FindUsersByName(string usernameToMatch)
        {
            // An exact match ignoring case, not a pattern. CreateUser refuses duplicate names, so
            // this normally returns at most one user unless the file itself holds duplicates.
            lock (_sync)
                return LoadUsers().Where(u => SameName(u.UserName, usernameToMatch)).ToList();
        }

        /// <summary>Writes the user's data (e-mail, approval, bound contact) into the file.</summary>
        public void UpdateUser(MITEBEX_XmlUser user, MITEBEX_IIdentityProfile identity)
        {
            // A null user throws code 1672 and an unknown name throws code 1673; in both cases the
            // file is not touched.
            if (user == null)
                throw new MITEBEX_ArgumentNullException(1672, "user", "Cannot update a null user");
            lock (_sync)
            {
                List<MITEBEX_XmlUser> users = LoadUsers();
                int i = users.FindIndex(u => SameName(u.UserName, user.UserName));
                if (i < 0)
                    throw new MITEBEX_InvalidOperationException(1673, "The user " + user.UserName + " does not exist");
                // The stored record is replaced whole, password hash and creation date included.
                // The caller must therefore pass a user that already carries them, such as one
                // returned by FindUsersByName.
                users[i] = user;
                SaveUsers(users);
            }
        }
        #endregion

        #region MembershipProvider
        public override bool ValidateUser(string username, string password)
        {
            lock (_sync)
            {
                MITEBEX_XmlUser u = LoadUsers().FirstOrDefault(x => SameName(x.UserName, username));
                // Succeeds only for an existing, approved user whose stored hash equals the hash
                // of the given password. Nothing is recorded on failure.
                return u != null && u.IsApproved && u.PasswordHash == Hash(password);
            }
        }

        public override MembershipUser CreateUser(string username, string password, string email, string passwordQuestion, string passwordAnswer, bool isApproved, object providerUserKey, out MembershipCreateStatus status)
        {
            lock (_sync)
            {
                // Loads first, then checks in order for an empty name, an empty password, and a
                // name already taken ignoring case. Each failure sets its status and returns null
                // without saving.
                List<MITEBEX_XmlUser> users = LoadUsers();
                if (string.IsNullOrEmpty(username))
                {
                    status = MembershipCreateStatus.InvalidUserName;
                    return null;
                }
                if (string.IsNullOrEmpty(password))
                {
                    status = MembershipCreateStatus.InvalidPassword;
                    return null;
                }
                if (users.Any(u => SameName(u.UserName, username)))
                {
                    status = MembershipCreateStatus.DuplicateUserName;
                    return null;
                }
                // The password is kept only as its hash, and the creation date is the local time
                // now.
                MITEBEX_XmlUser user = new MITEBEX_XmlUser { UserName = username, Email = email, PasswordHash = Hash(password), IsApproved = isApproved, CreationDate = DateTime.Now };
                users.Add(user);
                SaveUsers(users);
                status = MembershipCreateStatus.Success;
                return ToMembershipUser(user);
            }
        }

        /// <summary>
        /// Returns the first user whose name matches ignoring case, or null.
        /// </summary>
        public override MembershipUser GetUser(string username, bool userIsOnline)
        {
            MITEBEX_XmlUser u = FindUsersByName(username).FirstOrDefault();
            return u != null ? ToMembershipUser(u) : null;
        }

        public override MembershipUser GetUser(object providerUserKey, bool userIsOnline)
        {
            // The key is the user name (see ToMembershipUser), so it is turned into a string and
            // looked up by name. A null key becomes an empty string.
            return GetUser(Convert.ToString(providerUserKey), userIsOnline);
        }

        public override MembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords)
        {
            List<MITEBEX_XmlUser> found = FindUsersByName(usernameToMatch);
            // totalRecords counts all matches. The page is Skip(pageIndex *
            // pageSize).Take(pageSize), so pageIndex 1 with pageSize 10 returns the 11th to 20th
            // matches.
            totalRecords = found.Count;
            MembershipUserCollection result = new MembershipUserCollection();
            foreach (MITEBEX_XmlUser u in found.Skip(pageIndex * pageSize).Take(pageSize))
                result.Add(ToMembershipUser(u));
            return result;
        }

        public override MembershipUserCollection GetAllUsers(int pageIndex, int pageSize, out int totalRecords)
        {
            List<MITEBEX_XmlUser> users;
            // Only the load is locked; counting and paging work on the loaded snapshot, in file
            // order.
            lock (_sync)
                users = LoadUsers();
            totalRecords = users.Count;
            MembershipUserCollection result = new MembershipUserCollection();
            foreach (MITEBEX_XmlUser u in users.Skip(pageIndex * pageSize).Take(pageSize))
                result.Add(ToMembershipUser(u));
            return result;
        }

        public override bool DeleteUser(string username, bool deleteAllRelatedData)
        {
            lock (_sync)
            {
                List<MITEBEX_XmlUser> users = LoadUsers();
                // Removes every user whose name matches ignoring case and saves only when at least
                // one was removed. A miss leaves the file untouched and returns false.
                int removed = users.RemoveAll(u => SameName(u.UserName, username));
                if (removed > 0)
                    SaveUsers(users);
                return removed > 0;
            }
        }

        public override bool ChangePassword(string username, string oldPassword, string newPassword)
        {
            lock (_sync)
            {
                List<MITEBEX_XmlUser> users = LoadUsers();
                MITEBEX_XmlUser u = users.FirstOrDefault(x => SameName(x.UserName, username));
                // Fails without saving when the user is unknown, the old password's hash differs,
                // or the new password is empty.
                if (u == null || u.PasswordHash != Hash(oldPassword) || string.IsNullOrEmpty(newPassword))
                    return false;
                u.PasswordHash = Hash(newPassword);
                SaveUsers(users);
                return true;
            }
        }

        public override void UpdateUser(MembershipUser user)
        {
            // Only e-mail and approval are taken from the framework's user. The stored hash and
            // creation date come from the record loaded by name, which UpdateUser then writes
            // back. An unknown name throws ProviderException.
            MITEBEX_XmlUser u = FindUsersByName(user.UserName).FirstOrDefault();
            if (u == null)
                throw new System.Configuration.Provider.ProviderException("The user " + user.UserName + " does not exist");
            u.Email = user.Email;
            u.IsApproved = user.IsApproved;
            UpdateUser(u, null);
        }

        public override string ApplicationName
        {
            get { return _applicationName; }
            set { _applicationName = value; }
        }

        /// <summary>
        /// Fixed settings: no reset, no retrieval and no questions, hashed storage, any password of
        /// at least one character, and no limit on failed attempts.
        /// </summary>
        public override bool EnablePasswordReset { get { return false; } }
        public override bool EnablePasswordRetrieval { get { return false; } }
        public override bool RequiresQuestionAndAnswer { get { return false; } }
        public override bool RequiresUniqueEmail { get { return false; } }
        public override int MaxInvalidPasswordAttempts { get { return int.MaxValue; } }
        public override int PasswordAttemptWindow { get { return 0; } }
        public override MembershipPasswordFormat PasswordFormat { get { return MembershipPasswordFormat.Hashed; } }
        public override int MinRequiredPasswordLength { get { return 1; } }
        public override int MinRequiredNonAlphanumericCharacters { get { return 0; } }
        public override string PasswordStrengthRegularExpression { get { return string.Empty; } }

        public override bool ChangePasswordQuestionAndAnswer(string username, string password, string newPasswordQuestion, string newPasswordAnswer)
        {
            throw new NotSupportedException("The XML membership provider has no password questions");
        }

        public override string GetPassword(string username, string answer)
        {
            throw new NotSupportedException("The XML membership provider keeps only password hashes");
        }

        public override string ResetPassword(string username, string answer)
        {
            throw new NotSupportedException("The XML membership provider does not reset passwords");
        }

        public override bool UnlockUser(string userName)
        {
            // No user is ever locked out, so this only reports whether the user exists.
            return FindUsersByName(userName).Count > 0;
        }

        public override string GetUserNameByEmail(string email)
        {
            lock (_sync)
            {
                // Returns the first user whose e-mail matches ignoring case, or null. Several
                // users may share an e-mail, since CreateUser does not check it.
                MITEBEX_XmlUser u = LoadUsers().FirstOrDefault(x => string.Equals(x.Email, email, StringComparison.OrdinalIgnoreCase));
                return u != null ? u.UserName : null;
            }
        }

        public override MembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, out int totalRecords)
        {
            List<MITEBEX_XmlUser> found;
            lock (_sync)
                found = LoadUsers().Where(x => string.Equals(x.Email, emailToMatch, StringComparison.OrdinalIgnoreCase)).ToList();
            totalRecords = found.Count;
            MembershipUserCollection result = new MembershipUserCollection();
            foreach (MITEBEX_XmlUser u in found.Skip(pageIndex * pageSize).Take(pageSize))
                result.Add(ToMembershipUser(u));
            return result;
        }

        public override int GetNumberOfUsersOnline()
        {
            // No activity is tracked, so the count is always 0.
            return 0;
        }
        #endregion
    }
}
