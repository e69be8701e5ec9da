using System.Collections.Generic;
using BaseWrapper;

namespace VWE.Framework.Base.Controls
{
    /// <summary>
    /// The stored layout of a DBGrid for a user: per column its width and display position.
    /// </summary>
    public class DBGridLayout : BusinessObject
    {
        public string SettingID { get; set; }

        public string OidUser { get; set; }

        public Dictionary<string, int> Widths { get; set; } = new Dictionary<string, int>();

        public Dictionary<string, int> DisplayIndexes { get; set; } = new Dictionary<string, int>();
    }
}
