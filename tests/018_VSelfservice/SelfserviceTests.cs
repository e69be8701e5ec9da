/*
 * Exercises the self-service upload document (catalog entry "018") through the Shell harness. Each
 * test commits employees into a fresh data file, opens the form and drives it the way a user
 * would: edit panels are typed into, enter and leave handling is invoked by reflection, combo
 * choices are committed, and the search and file dialogs are answered automatically. The tests
 * then check control visibility and enabled actions, the messages Shell recorded, and the files
 * written under the employee's ObjectID folder. The tests share static dialog responders and
 * process-wide environment variables, so those are reset in finally blocks, and the assembly
 * disables parallel test runs.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;
using PForms;
using VarCom10;
using VSelfservice;
using Xunit;

namespace Tests.P018
{
    public class SelfserviceTests
    {
        /// <summary>
        /// Uses 2015-01-01 both as the date of entry and as the history's valid-from date, then
        /// commits, so the employee can be found by number; tests keep the result to read its
        /// ObjectID.
        /// </summary>
        private static Employee Employee(CompanyShort company, int pnr, string surname, string firstname)
        {
            VDate entry = new VDate(new DateTime(2015, 1, 1));
            Employee employee = new Employee();
            employee.SetRoot(new EmployeeShort { OidPCompany = company.ObjectID, PersonnelNumber = pnr, Surname = surname, Firstname = firstname, DateOfEntry = entry });
            employee.SetHistory(new EmployeeTP());
            employee.SetValidFrom(entry);
            employee.Commit();
            return employee;
        }

        /// <summary>
        /// Shell.Open takes the first catalog entry whose title starts with "018" and casts the
        /// opened document.
        /// </summary>
        private static TVSelfserviceForm Open(Shell shell)
        {
            return shell.Open<TVSelfserviceForm>("018");
        }

        /// <summary>
        /// The user enters the control (its enter handling runs).
        /// </summary>
        private static void Enter(Control control)
        {
            // OnEnter is protected, so it is reached by reflection; DoEvents lets posted messages
            // run before the caller asserts.
            typeof(Control).GetMethod("OnEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// The search dialog answers with row pick (-1: cancel) while action runs.
        /// </summary>
        private static void Search(int pick, Action action)
        {
            // The static responder selects row pick and answers OK. With pick 1 it selects the
            // second row; with pick -1 it still calls SelectRow(-1) but answers Cancel.
            TVSearchForm.Responder = f =>
            {
                f.SelectRow(pick);
                return pick < 0 ? DialogResult.Cancel : DialogResult.OK;
            };
            try
            {
                action();
            }
            finally
            {
                // Cleared in finally so a failing action does not leave later dialogs answered
                // automatically.
                TVSearchForm.Responder = null;
            }
        }

        /// <summary>
        /// The user picks file in the file dialog that action opens: its file name box is filled
        /// and its Open button pressed.
        /// </summary>
        private static void PickFile(string file, Action action)
        {
            // A Windows Forms timer, whose Tick runs on the UI thread's message loop while action
            // waits for the dialog it opened.
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form dialog in Application.OpenForms)
                    {
                        // An editable (DropDown) combo box is taken as the file-name box; removing
                        // "&" lets a mnemonic caption such as "&Open" match.
                        ComboBox name = Find<ComboBox>(dialog, c => c.DropDownStyle == ComboBoxStyle.DropDown);
                        Button open = Find<Button>(dialog, b => b.Text.Replace("&", "") == "Open");
                        // Forms that lack either control are skipped, and the timer keeps polling
                        // every 200 ms.
                        if (name == null || open == null)
                            continue;
                        // Stopped before the click so the dialog is filled and confirmed only
                        // once.
                        timer.Stop();
                        name.Text = file;
                        open.PerformClick();
                        return;
                    }
                };
                // Started before action because action does not return until the dialog closes;
                // the using block disposes the timer afterwards.
                timer.Start();
                action();
            }
        }

        /// <summary>
        /// Depth-first search in Controls order. A child of type T that fails match is searched
        /// further, not skipped. Returns null when nothing matches.
        /// </summary>
        private static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                T found = child as T != null && match((T)child) ? (T)child : Find(child, match);
                if (found != null)
                    return found;
            }
            return null;
        }

        private static string Stored(Shell shell, Employee employee, string name)
        {
            // Shell points ENTERPRISE_OUTPUT at Folder\output, so client uploads are expected in
            // output\selfservice\<ObjectID>\name.
            return Path.Combine(shell.Folder, "output", "selfservice", employee.ObjectID, name);
        }

        [Fact]
        public void AClientFileIsReadByTheProgramAndStoredForTheChosenEmployee()
        {
            using (Shell shell = new Shell())
            {
                Employee jonas = Employee(shell.Company, 1102, "Krüger", "Jonas");
                // Number 2000 does not start with "11", so typing "11" later matches only 1102.
                Employee(shell.Company, 2000, "Wagner", "Miriam");
                string file = Path.Combine(shell.Folder, "Vertrag.docx");
                File.WriteAllText(file, "Arbeitsvertrag");
                TVSelfserviceForm form = Open(shell);
                TVSelfserviceListFrame frame = form.VSelfserviceListFrame1;
                // Index 1 (client side) is preselected: the panel with a browse button is shown,
                // the plain edit is hidden and the label names the client view.
                Assert.Equal(1, frame.ServerClientVComboBox.SelectedIndex);
                Assert.True(frame.DestinationFileVEditPanel.Visible);
                Assert.False(frame.DestinationFileVEdit.Visible);
                Assert.Equal("Pfad\\Dateiname aus Client-Sicht", frame.DateiNameVLabel.Text);
                // With no employee and no file, upload is off, and neither the frame's actions nor
                // the main window's commands run.
                Assert.False(form.UploadAction.Enabled);
                Assert.False(frame.NewAction.Enabled || frame.DeleteAction.Enabled || frame.DetailAction.Enabled);
                Assert.False(shell.Command("NewAction") || shell.Command("DeleteAction") || shell.Command("PrintAction") || shell.Command("ReloadAction"));

                // one match of the number typed is taken without the dialog
                Shell.Type(frame.ReferencePnoVEditPanel, "11");
                Assert.Equal("1102", frame.ReferencePnoVEditPanel.Text);
                Assert.Equal("Krüger, Jonas", frame.EENameVEdit.Text);
                Assert.False(form.UploadAction.Enabled);

                // The panel's button opens the file dialog, which PickFile answers with the
                // written file.
                PickFile(file, () => frame.DestinationFileVEditPanel.ButtonControl.PerformClick());
                Assert.Equal(file, frame.DestinationFileVEditPanel.Text);
                frame.DifferentEmailAddressVEdit.Text = "personal@example.test";
                // Entering the save-name field proposes the chosen file's name.
                Enter(frame.SaveFileNameVEdit);
                Assert.Equal("Vertrag.docx", frame.SaveFileNameVEdit.Text);
                Assert.True(form.UploadAction.Enabled);
                Assert.True(form.UploadAction.DoExecute());

                Assert.Equal("Dokument geladen", shell.Messages[shell.Messages.Count - 1]);
                Assert.Equal("Arbeitsvertrag", File.ReadAllText(Stored(shell, jonas, "Vertrag.docx")));
                string log = File.ReadAllText(Stored(shell, jonas, "upload.log"));
                // 14 bytes is the length of "Arbeitsvertrag", written as UTF-8 without BOM; each
                // entry is tab-separated: name, size, side and sender.
                Assert.Contains("Vertrag.docx\t14 bytes\tclient\tsender: personal@example.test", log);
            }
        }

        [Fact]
        public void AServerPathIsReadByTheServerIntoTheFolderTheSettingNames()
        {
            using (Shell shell = new Shell())
            {
                Employee anna = Employee(shell.Company, 1001, "Bauer", "Anna");
                string file = Path.Combine(shell.Folder, "Bescheinigung.pdf");
                File.WriteAllText(file, "Lohnbescheinigung");
                string folder = Path.Combine(shell.Folder, "portal");
                // Set before the form opens so server uploads go to this folder instead of the
                // output folder; reset in finally because the variable is process-wide.
                Environment.SetEnvironmentVariable("ENTERPRISE_SELFSERVICE", folder);
                try
                {
                    TVSelfserviceForm form = Open(shell);
                    TVSelfserviceListFrame frame = form.VSelfserviceListFrame1;
                    Shell.Type(frame.ReferencePnoVEditPanel, "1001");
                    frame.DestinationFileVEditPanel.Text = "client.docx";
                    Shell.Choose(frame.ServerClientVComboBox, 0);
                    // Switching to server side discards the client path typed into the panel and
                    // swaps the visible edit.
                    Assert.Equal("", frame.DestinationFileVEditPanel.Text);
                    Assert.False(frame.DestinationFileVEditPanel.Visible);
                    Assert.True(frame.DestinationFileVEdit.Visible);
                    Assert.Equal("Pfad\\Dateiname aus Server-Sicht", frame.DateiNameVLabel.Text);
                    Assert.False(form.UploadAction.Enabled);

                    // the name proposed is the text after the last separator
                    frame.DestinationFileVEdit.Text = "C:\\Dokumente\\Brief.docx";
                    Enter(frame.SaveFileNameVEdit);
                    Assert.Equal("Brief.docx", frame.SaveFileNameVEdit.Text);

                    frame.DestinationFileVEdit.Text = file;
                    Enter(frame.SaveFileNameVEdit);
                    Assert.Equal("Bescheinigung.pdf", frame.SaveFileNameVEdit.Text);
                    Assert.True(form.UploadAction.DoExecute());
                    Assert.Equal("Dokument geladen", shell.Messages[shell.Messages.Count - 1]);
                    // The server upload lands in the folder named by ENTERPRISE_SELFSERVICE, under
                    // the employee's ObjectID.
                    Assert.Equal("Lohnbescheinigung", File.ReadAllText(Path.Combine(folder, anna.ObjectID, "Bescheinigung.pdf")));
                    // For server uploads the log's side field is "server" followed by the full
                    // source path.
                    Assert.Contains("\tserver " + file + "\tsender: ", File.ReadAllText(Path.Combine(folder, anna.ObjectID, "upload.log")));

                    Shell.Choose(frame.ServerClientVComboBox, 1);
                    // Going back to client side clears the server path, so upload is disabled
                    // again.
                    Assert.Equal("", frame.DestinationFileVEdit.Text);
                    Assert.False(form.UploadAction.Enabled);
                }
                finally
                {
                    Environment.SetEnvironmentVariable("ENTERPRISE_SELFSERVICE", null);
                }
            }
        }

        [Fact]
        public void WhatTheServerRefusesIsShownAndNothingIsStored()
        {
            using (Shell shell = new Shell())
            {
                Employee lena = Employee(shell.Company, 1101, "Hoffmann", "Lena");
                string file = Path.Combine(shell.Folder, "Brief.docx");
                File.WriteAllText(file, "Brief");
                TVSelfserviceForm form = Open(shell);
                TVSelfserviceListFrame frame = form.VSelfserviceListFrame1;
                frame.DestinationFileVEditPanel.Text = file;
                frame.SaveFileNameVEdit.Text = "Brief.docx";

                // no employee
                form.mSelfserviceListState.UploadSingleIndividualDocument();
                Assert.Equal("Es ist kein Mitarbeiter angegeben.", shell.Messages[shell.Messages.Count - 1]);

                Shell.Type(frame.ReferencePnoVEditPanel, "1101");
                frame.SaveFileNameVEdit.Text = "  ";
                // DoExecute reports true even when the upload is refused; the refusal shows only
                // as the last message.
                Assert.True(form.UploadAction.DoExecute());
                Assert.Equal("Der Name des Self Service Dokuments ist leer.", shell.Messages[shell.Messages.Count - 1]);

                // a client file that is gone is refused by the program itself
                frame.SaveFileNameVEdit.Text = "Brief.docx";
                // The path stays in the panel but the file is gone, so the client-side check
                // refuses it.
                File.Delete(file);
                Assert.True(form.UploadAction.DoExecute());
                Assert.StartsWith("Pfad oder Datei und Name des für den Self Service hochzuladenden Dokuments ist keine reguläre Datei", shell.Messages[shell.Messages.Count - 1]);

                // a server path the server does not have; an empty client file is no file
                Shell.Choose(frame.ServerClientVComboBox, 0);
                frame.DestinationFileVEdit.Text = file;
                Assert.True(form.UploadAction.DoExecute());
                // On server side the same missing path is reported as absent on the server.
                Assert.Equal("Die Datei " + file + " ist auf dem Server nicht vorhanden.", shell.Messages[shell.Messages.Count - 1]);
                Shell.Choose(frame.ServerClientVComboBox, 1);
                // The file exists again but is empty, which is refused as no file passed.
                File.WriteAllText(file, "");
                frame.DestinationFileVEditPanel.Text = file;
                Assert.True(form.UploadAction.DoExecute());
                Assert.Equal("Es wurde keine Datei übergeben.", shell.Messages[shell.Messages.Count - 1]);

                Assert.DoesNotContain("Dokument geladen", shell.Messages);
                // "x" only serves to derive the employee's folder, which no refused upload
                // creates.
                Assert.False(Directory.Exists(Path.GetDirectoryName(Stored(shell, lena, "x"))));
            }
        }

        [Fact]
        public void TheEmployeeIsSearchedInTheDocumentsCompanyAndAFailedSearchKeepsTheOneBefore()
        {
            using (Shell shell = new Shell())
            {
                Employee(shell.Company, 1001, "Bauer", "Anna");
                Employee(shell.Company, 1002, "Schmidt", "Peter");
                // A second company sharing the first one's language; Weber (2001) belongs to it,
                // not to the open document's company.
                CompanyShort second = new CompanyShort { Code = "002", ShortName = "Second", Language = shell.Company.Language };
                second.Commit();
                Employee(second, 2001, "Weber", "Julia");
                TVSelfserviceForm form = Open(shell);
                TVSelfserviceListFrame frame = form.VSelfserviceListFrame1;
                // A file name is already set, so choosing an employee alone enables upload.
                frame.DestinationFileVEditPanel.Text = "brief.docx";

                // the button lists the matches in any case: the second one is chosen
                Search(1, () => frame.ReferencePnoVEditPanel.ButtonControl.PerformClick());
                // The button lists 1001 and 1002 but not 2001, so the count is 2 and pick 1
                // selects 1002.
                Assert.Equal(2, form.mController.GetEmployeeSearchForm().GetCount());
                Assert.Equal("1002", frame.ReferencePnoVEditPanel.Text);
                Assert.Equal("Schmidt, Peter", frame.EENameVEdit.Text);
                Assert.True(form.UploadAction.Enabled);

                // several matches, the dialog cancelled: the employee before is shown again
                Search(-1, () => Shell.Type(frame.ReferencePnoVEditPanel, "100"));
                Assert.Equal("1002", frame.ReferencePnoVEditPanel.Text);
                Assert.Equal("Schmidt, Peter", frame.EENameVEdit.Text);

                // an employee of another company is not found
                Shell.Type(frame.ReferencePnoVEditPanel, "2001");
                // 2001 is in the other company, so nothing is found and the number goes back to
                // 1002.
                Assert.Equal("Es wurde kein passender Eintrag gefunden.", shell.Messages[shell.Messages.Count - 1]);
                Assert.Equal("1002", frame.ReferencePnoVEditPanel.Text);

                // clearing the number clears the employee
                Shell.Type(frame.ReferencePnoVEditPanel, "");
                Assert.Equal("", frame.EENameVEdit.Text);
                Assert.False(form.UploadAction.Enabled);

                // another company resets the employee; its own employees are found
                Shell.Type(frame.ReferencePnoVEditPanel, "1001");
                Assert.True(form.UploadAction.Enabled);
                // Changing the company clears the chosen employee, and number searches then run in
                // the newly selected company.
                form.FirmaComboBox.SelectedIndex = 1;
                Assert.Equal("", frame.ReferencePnoVEditPanel.Text);
                Assert.Equal("", frame.EENameVEdit.Text);
                Assert.False(form.UploadAction.Enabled);
                Shell.Type(frame.ReferencePnoVEditPanel, "2001");
                Assert.Equal("Weber, Julia", frame.EENameVEdit.Text);
            }
        }
    }
}
