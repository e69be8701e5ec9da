// Stand-in for the report engine, the print scheduler and the print service, which can't be
// had here: it lays out and prints nothing. It writes the request the program built (the
// report's name, its parameters and the rows the program computed) as a plain text file into
// the given folder and returns that file's path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Stubs
{
    public static class ReportRenderer
    {
        public static string Render(string folder, string report, IEnumerable<KeyValuePair<string, string>> parameters, IEnumerable<IEnumerable<string>> rows)
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine("Report: " + report);
            foreach (KeyValuePair<string, string> parameter in parameters)
                text.AppendLine(parameter.Key + " = " + parameter.Value);
            text.AppendLine();
            foreach (IEnumerable<string> row in rows)
                text.AppendLine(string.Join("\t", row));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, report + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".txt");
            File.WriteAllText(path, text.ToString(), Encoding.UTF8);
            return path;
        }
    }
}
