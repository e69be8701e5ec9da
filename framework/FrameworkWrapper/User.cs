using System.Collections.Generic;
using BaseWrapper;

namespace FrameworkWrapper
{
    /// <summary>
    /// A user of the program.
    /// </summary>
    public class User : BusinessObject
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public string Email { get; set; }

        /// <summary>
        /// Whether the user may anonymize personal data (data protection).
        /// </summary>
        public bool HasDataProtectionRight { get; set; }

        public static List<User> GetUsers()
        {
            List<User> users = DataStore.Current.Select<User>();
            users.Sort((a, b) => string.CompareOrdinal(a.Code, b.Code));
            return users;
        }

        /// <summary>
        /// The user of the session, or null.
        /// </summary>
        public static User GetCurrentUser()
        {
            return DataStore.Current.Get<User>(Priravio.Instance().GetUserID());
        }

        public override string ToString()
        {
            return Code + " " + Name;
        }
    }
}
