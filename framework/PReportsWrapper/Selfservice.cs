using System.IO;
using BaseWrapper;

namespace PReportsWrapper
{
    /// <summary>
    /// The employees' self-service: documents handed to an employee's personal area on the
    /// self-service server. Here the server is its stand-in (Stubs.SelfserviceServer), which
    /// keeps the documents in the folder of the setting "SelfserviceFolder" (environment
    /// variable ENTERPRISE_SELFSERVICE), else in "selfservice" in the output folder.
    /// </summary>
    public static class Selfservice
    {
        public static string GetFolder()
        {
            string folder = DataStore.GetSetting("SelfserviceFolder", "ENTERPRISE_SELFSERVICE");
            return string.IsNullOrEmpty(folder) ? Path.Combine(DataStore.GetOutputFolder(), "selfservice") : folder;
        }

        /// <summary>
        /// Hands a document to the employee's self-service under documentName: the file at
        /// serverFilePath, read by the server, when one is given, else content (a file the
        /// program read). differentEmailSender, when given, is the sender the server uses in
        /// place of its own. Throws a VException when the server refuses.
        /// </summary>
        public static void UploadSingleIndividualDocument(string differentEmailSender, string oidEmployee, string serverFilePath, MemoryStream content, string documentName)
        {
            try
            {
                Stubs.SelfserviceServer.Upload(GetFolder(), oidEmployee, serverFilePath, content == null ? null : content.ToArray(), documentName, differentEmailSender);
            }
            catch (Stubs.SelfserviceServer.RefusedException e)
            {
                throw new VException("PReportsWrapper", e.Message, 0);
            }
        }
    }
}
