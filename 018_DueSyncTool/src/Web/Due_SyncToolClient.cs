/*
 * Plain data holder for one client record. It holds an identifier, created and updated timestamps
 * with user numbers, a username and email, approval and lock-out flags, and account creation,
 * last-login and last-activity dates.
 */
using System;

namespace Due.SyncTool.Web
{
    /// <summary>
    /// Classe proxy di un client
    /// </summary>
    public class Due_SyncToolClient
    {
        public Guid ID { get; set; }
        public DateTime CreatedOn { get; set; }
        public int CreatedBy { get; set; }
        public DateTime UpdatedOn { get; set; }
        public int UpdatedBy { get; set; }
        public string Username { get; set; }
        public string Email { get; set; }
        public bool IsApproved { get; set; }
        public bool IsLockedOut { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime LastLoginDate { get; set; }
        public DateTime LastActivityDate { get; set; }
    }
}
