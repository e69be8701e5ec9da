// Stand-in for the print scheduler, the program that takes a report's print request, lets the
// user choose its output (printer, text file, mail program, archive, print service) and runs it:
// here a plain list of the outputs; the program then runs the chosen output at once.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Stubs
{
    public static class PrintScheduler
    {
        /// <summary>
        /// When set, chooses in place of the user (report, outputs → index of the output, or -1);
        /// used where no one sits at the screen, as in the tests.
        /// </summary>
        public static Func<string, string[], int> Responder;

        /// <summary>
        /// The index of the output the user chose for the report, or -1 when he cancelled.
        /// </summary>
        public static int Choose(string report, string[] outputs)
        {
            if (Responder != null)
                return Responder(report, outputs);
            using (Form dialog = new Form { Text = "Print scheduler: " + report, Size = new Size(360, 260), StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false })
            {
                ListBox list = new ListBox { Dock = DockStyle.Fill };
                list.Items.AddRange(outputs);
                list.SelectedIndex = outputs.Length > 0 ? 0 : -1;
                FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                buttons.Controls.Add(cancel);
                buttons.Controls.Add(ok);
                list.DoubleClick += (s, e) => dialog.DialogResult = DialogResult.OK;
                dialog.Controls.Add(list);
                dialog.Controls.Add(buttons);
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                return dialog.ShowDialog() == DialogResult.OK ? list.SelectedIndex : -1;
            }
        }
    }
}
