using System;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// Opens the document of another module (PackageName, FormClassName) for an object and
    /// exchanges messages with it. The program that hosts the documents opens them
    /// (ModuleOpener); a module it does not have is answered "not installed".
    /// </summary>
    public class TVObjectDetails : UserControl
    {
        private TVDocument mTarget;

        /// <summary>
        /// Set by the program: opens the document that details asks for and returns it, or
        /// null when the module is not installed.
        /// </summary>
        public static Func<TVObjectDetails, TVDocument> ModuleOpener;

        public event MasterMessageEvent OnReceiveMessage;

        public TVObjectDetails()
        {
            Visible = false;
        }

        public BorderStyle BorderStyle { get; set; }

        public string PackageName { get; set; }

        public string FormClassName { get; set; }

        public string Parameter { get; set; }

        public string ObjectID { get; set; }

        public string OIDCompany { get; set; }

        public EnumModuleType ModuleType { get; set; }

        public string ListStateGridName { get; set; }

        public string SlaveComponentName { get; set; }

        public bool SwitchToDetail { get; set; }

        public bool UseExisting { get; set; }

        /// <summary>
        /// The module's document is only to receive messages, not to be shown to the user.
        /// </summary>
        public bool DoNotShowInWindow { get; set; }

        /// <summary>
        /// Opens the module's document; false (after telling the user) when the module is not
        /// installed.
        /// </summary>
        public bool ShowObjectDetails()
        {
            mTarget = ModuleOpener == null ? null : ModuleOpener(this);
            if (mTarget == null)
            {
                TVMessageDialog.ShowMessage("The module " + PackageName + " is not installed.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends a message to the document opened last; its TVObjectDetails receive it (only
        /// the one named SlaveComponentName when that is set).
        /// </summary>
        public void SendMsg(int message, object parameter)
        {
            if (mTarget != null && !mTarget.IsDisposed)
                Deliver(mTarget, message, parameter, SlaveComponentName);
        }

        private static void Deliver(Control control, int message, object parameter, string receiver)
        {
            foreach (Control child in control.Controls)
            {
                TVObjectDetails details = child as TVObjectDetails;
                if (details != null && details.OnReceiveMessage != null && (string.IsNullOrEmpty(receiver) || details.Name == receiver))
                    details.OnReceiveMessage(message, parameter);
                Deliver(child, message, parameter, receiver);
            }
        }
    }
}
