using System;
using System.Windows.Forms;
using BaseWrapper;

namespace Enterprise
{
    public static class Program
    {
        /// <summary>
        /// Starts the program: "-data FILE" names the data file to work on (else the setting).
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            for (int i = 0; i + 1 < args.Length; i++)
                if (args[i] == "-data")
                    DataStore.Open(args[i + 1], DataStore.GetSetting("InitialData", null));
            using (MainForm main = new MainForm())
            {
                if (!main.Login())
                    return 1;
                Application.Run(main);
            }
            return 0;
        }
    }
}
