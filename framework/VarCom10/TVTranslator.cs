using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// Translates the texts of a form or frame (Module) and the string lists registered with
    /// it into the user's language. The program has no translations beside its own texts, so
    /// the texts stay as they are; the translator is an invisible control of its form.
    /// </summary>
    public class TVTranslator : UserControl, ISupportInitialize
    {
        private readonly Dictionary<string, TTntStringList> mLists = new Dictionary<string, TTntStringList>();

        public TVTranslator()
        {
            Visible = false;
        }

        public BorderStyle BorderStyle { get; set; }

        public string Module { get; set; }

        public string DifferentParent { get; set; }

        public Control ParentControl { get; set; }

        public void Register(TTntStringList list, string name)
        {
            mLists[name] = list;
        }

        /// <summary>
        /// Removes a registered list (before it is disposed).
        /// </summary>
        public void UnRegister(TTntStringList list)
        {
            foreach (string name in new List<string>(mLists.Keys))
                if (mLists[name] == list)
                    mLists.Remove(name);
        }

        /// <summary>
        /// Translates the texts of the registered lists and of the controls; with no
        /// translations they stay as they are.
        /// </summary>
        public void Execute()
        {
        }

        /// <summary>
        /// Translates the texts of a control and its children (there are no translations: the
        /// texts stay).
        /// </summary>
        public void TranslateControl(Control control)
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
