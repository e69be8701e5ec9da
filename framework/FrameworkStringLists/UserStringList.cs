using FrameworkWrapper;
using VarCom10;

namespace FrameworkStringLists
{
    /// <summary>
    /// The users of the program; withEmpty puts an empty entry ("no user") first.
    /// </summary>
    public class UserStringList : VStringList
    {
        public UserStringList(bool withEmpty)
        {
            if (withEmpty)
                Add("", null);
            foreach (User user in User.GetUsers())
                Add(user.ToString(), user);
        }

        /// <summary>
        /// The index of the user with ObjectID userId, or -1.
        /// </summary>
        public int GetIndex(string userId)
        {
            return FindIndex(o => o != null && ((User)o).ObjectID == userId);
        }

        /// <summary>
        /// The user at index; null for the empty entry.
        /// </summary>
        public User GetObject(ref int index)
        {
            return (User)GetObjectAt(index);
        }
    }
}
