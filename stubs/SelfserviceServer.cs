// Stand-in for the employees' self-service server (the portal's document store), which can't be
// had here. It keeps each uploaded document as a file in a folder of its employee (named after
// the employee's id) under the folder it is given, and notes each upload (time, document, where
// it was read, the different e-mail sender) in that employee's upload.log. A server-side path is
// read here, as the server reads it; a client's file arrives as its content. It refuses what the
// server refuses: no employee, no file, an empty document name.
using System;
using System.IO;
using System.Text;

namespace Stubs
{
    public static class SelfserviceServer
    {
        /// <summary>
        /// The server refused the upload; the message says why.
        /// </summary>
        public sealed class RefusedException : Exception
        {
            public RefusedException(string message)
                : base(message)
            {
            }
        }

        /// <summary>
        /// Stores the document for the employee under documentName: the file at serverFilePath
        /// when one is given, else content. Returns the path of the stored document.
        /// </summary>
        public static string Upload(string folder, string employeeId, string serverFilePath, byte[] content, string documentName, string differentEmailSender)
        {
            if (string.IsNullOrWhiteSpace(employeeId))
                throw new RefusedException("Es ist kein Mitarbeiter angegeben.");
            if (string.IsNullOrWhiteSpace(documentName))
                throw new RefusedException("Der Name des Self Service Dokuments ist leer.");
            byte[] document;
            string source;
            if (!string.IsNullOrEmpty(serverFilePath))
            {
                if (!File.Exists(serverFilePath))
                    throw new RefusedException("Die Datei " + serverFilePath + " ist auf dem Server nicht vorhanden.");
                document = File.ReadAllBytes(serverFilePath);
                source = "server " + serverFilePath;
            }
            else
            {
                if (content == null || content.Length == 0)
                    throw new RefusedException("Es wurde keine Datei übergeben.");
                document = content;
                source = "client";
            }
            string employeeFolder = Path.Combine(folder, FileName(employeeId));
            Directory.CreateDirectory(employeeFolder);
            string path = Path.Combine(employeeFolder, FileName(documentName.Trim()));
            File.WriteAllBytes(path, document);
            File.AppendAllText(Path.Combine(employeeFolder, "upload.log"), string.Join("\t", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                documentName.Trim(), document.Length + " bytes", source, "sender: " + (differentEmailSender ?? "").Trim()) + Environment.NewLine, new UTF8Encoding(false));
            return path;
        }

        /// <summary>
        /// The name as a file name of this machine: characters no file name may hold (path
        /// separators of any system among them) become '_'.
        /// </summary>
        private static string FileName(string name)
        {
            StringBuilder result = new StringBuilder(name);
            foreach (char c in Path.GetInvalidFileNameChars())
                result.Replace(c, '_');
            foreach (char c in "\\/:*?\"<>|")
                result.Replace(c, '_');
            return result.ToString();
        }
    }
}
