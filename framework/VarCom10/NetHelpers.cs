using System.Collections.Generic;
using System.Windows.Forms;
using Burkovsky.Controls;

namespace VarCom10
{
    /// <summary>
    /// Helpers of the forms.
    /// </summary>
    public static class NetHelpers
    {
        /// <summary>
        /// The action with the given ID in an action list of the form (or control), or null.
        /// The search goes level by level, so the form's own lists come before those of the
        /// frames and documents inside it.
        /// </summary>
        public static TTntAction FindActionByName(Control root, string name)
        {
            Queue<Control> pending = new Queue<Control>();
            if (root != null)
                pending.Enqueue(root);
            while (pending.Count > 0)
            {
                Control control = pending.Dequeue();
                TTntActionList list = control as TTntActionList;
                if (list != null)
                {
                    foreach (TTntAction action in list.Actions)
                        if (action.ID == name)
                            return action;
                }
                foreach (Control child in control.Controls)
                    pending.Enqueue(child);
            }
            return null;
        }

        /// <summary>
        /// Releases a list the caller holds: its disposable items are disposed and the reference
        /// set to null. The list itself is left as it is, since it may be the list a business
        /// object holds (read through its property).
        /// </summary>
        public static void delVec<T>(ref List<T> list)
        {
            if (list == null)
                return;
            foreach (T item in list)
            {
                System.IDisposable disposable = item as System.IDisposable;
                if (disposable != null)
                    disposable.Dispose();
            }
            list = null;
        }

        /// <summary>
        /// Exchanges the items at the two positions.
        /// </summary>
        public static void SwapList<T>(ref List<T> list, int first, int second)
        {
            T item = list[first];
            list[first] = list[second];
            list[second] = item;
        }

        /// <summary>
        /// When set, opens addresses in place of the system (used where no one sits at the
        /// screen, as in the tests).
        /// </summary>
        public static System.Action<string> UrlOpener;

        /// <summary>
        /// Opens an address (a homepage) with the system's handler; an address without scheme
        /// is taken as http.
        /// </summary>
        public static void OpenUrl(string url)
        {
            if (string.IsNullOrWhiteSpace(url))
                return;
            url = url.Trim();
            if (!url.Contains("://") && !url.StartsWith("mailto:"))
                url = "http://" + url;
            if (UrlOpener != null)
                UrlOpener(url);
            else
                System.Diagnostics.Process.Start(url);
        }

        /// <summary>
        /// True while a designer hosts the control; the program never runs in one.
        /// </summary>
        public static bool Designing()
        {
            return false;
        }
    }
}
