using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using Enterprise;
using FrameworkWrapper;
using VarCom10;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The program as a test starts it: a data file of the test's own (with a company and a
    /// user), the main window shown and logged in, and the message boxes answered by the test
    /// (Answers, default Yes/OK) and recorded (Messages). Documents open as from the menu.
    /// </summary>
    public sealed class Shell : IDisposable
    {
        public readonly string Folder;
        public readonly MainForm Main;
        public readonly CompanyShort Company;
        public readonly User User;
        public readonly List<string> Messages = new List<string>();
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();

        public Shell(bool dataProtectionRight = true)
        {
            Folder = Path.Combine(Path.GetTempPath(), "enterprise-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            Environment.SetEnvironmentVariable("ENTERPRISE_OUTPUT", Path.Combine(Folder, "output"));
            DataStore.Open(Path.Combine(Folder, "data.json"));
            Language language = new Language { Code = "DE", Name = "Deutsch" };
            language.Commit();
            Company = new CompanyShort { Code = "001", ShortName = "Test Company", Language = language };
            Company.Commit();
            User = new User { Code = "TEST", Name = "Tester", HasDataProtectionRight = dataProtectionRight };
            User.Commit();
            TVMessageDialog.Responder = (text, buttons) =>
            {
                Messages.Add(text);
                if (Answers.Count > 0)
                    return Answers.Dequeue();
                return buttons == MessageBoxButtons.OK ? DialogResult.OK : DialogResult.Yes;
            };
            Main = new MainForm();
            Assert.True(Main.Login());
            Main.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Opens the document of the catalog entry whose title starts with the part's number,
        /// as the menu does.
        /// </summary>
        public T Open<T>(string partNumber, string parameter = null) where T : TVDocument
        {
            DocumentCatalog.Entry entry = DocumentCatalog.Entries.First(e => e.Title.StartsWith(partNumber));
            T document = (T)Main.OpenDocument(entry, parameter);
            Application.DoEvents();
            return document;
        }

        /// <summary>
        /// Runs one of the main window's commands (SaveAction, NewAction, ...) as its button does.
        /// </summary>
        public bool Command(string actionId)
        {
            bool done = NetHelpers.FindActionByName(Main, actionId).DoExecute();
            Application.DoEvents();
            return done;
        }

        /// <summary>
        /// A click of the user on control (a check box toggles).
        /// </summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// The user leaves control (its exit handling runs).
        /// </summary>
        public static void Leave(Control control)
        {
            typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// The user types text into an edit panel and leaves it.
        /// </summary>
        public static void Type(TVEditPanel panel, string text)
        {
            panel.EditControl.SelectAll();
            panel.EditControl.SelectedText = text;
            Leave(panel);
        }

        /// <summary>
        /// The user chooses item index of a combo box.
        /// </summary>
        public static void Choose(ComboBox combo, int index)
        {
            combo.SelectedIndex = index;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(combo, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        public void Dispose()
        {
            foreach (Form child in Main.MdiChildren)
                child.Close();
            Main.Close();
            Main.Dispose();
            Application.DoEvents();
            TVMessageDialog.Responder = null;
            TVSelectListForm.Responder = null;
            Environment.SetEnvironmentVariable("ENTERPRISE_OUTPUT", null);
        }
    }
}
