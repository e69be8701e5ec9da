/*
 * Builds the MDI main window and sends its toolbar commands to whichever child document is active.
 * The constructor creates a disabled TTntAction for each command ID and binds each one to a
 * toolbar button. Every Execute goes through CommandExecute, which calls the matching Do method of
 * the active TVDocument. The Documents menu and TVObjectDetails.ModuleOpener both end in
 * OpenDocument, which creates, initializes and shows a catalog entry as an MDI child. When a child
 * becomes active, that document sets the action states itself; when no document is active, every
 * action is disabled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using Burkovsky.Controls;
using FrameworkWrapper;
using VarCom10;

namespace Enterprise
{
    /// <summary>
    /// The program's main window: its menu opens the parts' documents inside it, its toolbar
    /// holds the commands (actions) that every document binds its own toolbar to, and each
    /// command runs on the active document.
    /// </summary>
    public class MainForm : TVForm
    {
        /// <summary>
        /// Each ID also needs a case in CommandExecute, or its button runs nothing. The button text
        /// drops "Action", so "SaveAction" shows as "Save".
        /// </summary>
        private static readonly string[] sCommands =
        {
            "BackAction", "DetailAction", "NewAction", "SaveAction", "DeleteAction", "PrintAction",
            "FirstAction", "PreviousAction", "NextAction", "LastAction", "ReloadAction",
        };

        private readonly TTntActionList mActions;
        private readonly ToolStripStatusLabel mSessionLabel;

        public MainForm()
        {
            Text = "Enterprise";
            ID = "MainForm";
            IsMdiContainer = true;
            Width = 1024;
            Height = 720;

            mActions = new TTntActionList { Visible = false };
            Controls.Add(mActions);
            ToolStrip toolBar = new ToolStrip { Name = "MainToolBar" };
            foreach (string id in sCommands)
            {
                // Every action starts disabled. Only a document's ApplyActionStates turns any of
                // them on, and all go off again when no document is active.
                TTntAction action = new TTntAction { ID = id, Text = id.Replace("Action", ""), Enabled = false };
                action.Execute += CommandExecute;
                mActions.Actions.Add(action);
                ToolStripButton button = new ToolStripButton(action.Text) { Name = id + "Button" };
                toolBar.Items.Add(button);
                mActions.SetAction(button, action);
            }

            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem documents = new ToolStripMenuItem("&Documents");
            foreach (DocumentCatalog.Entry entry in DocumentCatalog.Entries)
            {
                // The click handler captures this per-iteration copy, so each menu item opens its
                // own entry.
                DocumentCatalog.Entry current = entry;
                documents.DropDownItems.Add(entry.Title, null, (s, e) => OpenDocument(current, null));
            }
            documents.DropDownItems.Add(new ToolStripSeparator());
            documents.DropDownItems.Add("E&xit", null, (s, e) => Close());
            menu.Items.Add(documents);
            ToolStripMenuItem window = new ToolStripMenuItem("&Window");
            menu.Items.Add(window);
            menu.MdiWindowListItem = window;
            MainMenuStrip = menu;

            StatusStrip status = new StatusStrip();
            mSessionLabel = new ToolStripStatusLabel();
            status.Items.Add(mSessionLabel);

            Controls.Add(toolBar);
            Controls.Add(menu);
            Controls.Add(status);

            MdiChildActivate += (s, e) =>
            {
                TVDocument document = ActiveMdiChild as TVDocument;
                if (document != null)
                    document.ApplyActionStates();
                else
                    foreach (TTntAction action in mActions.Actions)
                        action.Enabled = false;
            };
            // When another module asks for a document by package name, the request lands in
            // OpenModule.
            TVObjectDetails.ModuleOpener = OpenModule;
        }

        /// <summary>
        /// Sets the session's user and company: the first of each in the data file. False when
        /// the data file has none.
        /// </summary>
        public bool Login()
        {
            // FirstOrDefault yields null when the data file holds none. The check below reports
            // that before any login takes place.
            User user = User.GetUsers().FirstOrDefault();
            CompanyShort company = CompanyShort.GetCompanies().FirstOrDefault();
            if (user == null || company == null)
            {
                MessageBox.Show("The data file " + DataStore.Current.FilePath + " holds no user or no company.", Text);
                return false;
            }
            Priravio.Instance().Login(user.ObjectID, company.ObjectID);
            mSessionLabel.Text = user + " | " + company + " | " + DataStore.Current.FilePath;
            return true;
        }

        /// <summary>
        /// Opens a document as the shell does: creates it, initializes it and shows it inside
        /// the main window.
        /// </summary>
        public TVDocument OpenDocument(DocumentCatalog.Entry entry, string parameter)
        {
            TVDocument document = entry.Create();
            // Parameter and MdiParent are set before Initialize and Show, so both are in place
            // when those run. ApplyActionStates comes last, so the toolbar matches the new
            // document.
            document.Parameter = parameter;
            document.MdiParent = this;
            document.Initialize();
            document.Show();
            document.ApplyActionStates();
            return document;
        }

        /// <summary>
        /// Another module asks for a document: opened when it is one of the parts, else null
        /// (not installed).
        /// </summary>
        private TVDocument OpenModule(TVObjectDetails details)
        {
            // Package names compare without case, and the first matching catalog entry wins.
            DocumentCatalog.Entry entry = DocumentCatalog.Entries.FirstOrDefault(e =>
                string.Equals(e.Package, details.PackageName, StringComparison.OrdinalIgnoreCase));
            // When both are set, the details' Parameter wins over its ObjectID.
            return entry == null ? null : OpenDocument(entry, details.Parameter ?? details.ObjectID);
        }

        private void CommandExecute(object sender, EventArgs e)
        {
            TVDocument document = ActiveMdiChild as TVDocument;
            // With no active document, the commands do nothing.
            if (document == null)
                return;
            // Dispatches on the action's ID. An ID with no case falls through and does nothing.
            switch (((TTntAction)sender).ID)
            {
                case "SaveAction": document.DoSave(); break;
                case "NewAction": document.DoNew(); break;
                case "DeleteAction": document.DoDelete(); break;
                case "PrintAction": document.DoPrint(); break;
                case "ReloadAction": document.DoReload(); break;
                case "DetailAction": document.DoDetail(); break;
                case "BackAction": document.DoBack(); break;
                case "FirstAction": document.DoFirst(); break;
                case "PreviousAction": document.DoPrevious(); break;
                case "NextAction": document.DoNext(); break;
                case "LastAction": document.DoLast(); break;
            }
        }
    }
}
