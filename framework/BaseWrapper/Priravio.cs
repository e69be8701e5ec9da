namespace BaseWrapper
{
    /// <summary>
    /// The session: who works (the user) and in which company; set by the program at its
    /// start, before the first document opens.
    /// </summary>
    public class Priravio
    {
        private static readonly Priravio sInstance = new Priravio();

        private string mUserID;
        private string mCompanyID;

        public static Priravio Instance()
        {
            return sInstance;
        }

        public void Login(string userId, string companyId)
        {
            mUserID = userId;
            mCompanyID = companyId;
        }

        public string GetUserID()
        {
            return mUserID;
        }

        /// <summary>
        /// The ObjectID of the company the session works in.
        /// </summary>
        public string GetCompanyID()
        {
            return mCompanyID;
        }

        public void SetCompanyID(string companyId)
        {
            mCompanyID = companyId;
        }
    }
}
