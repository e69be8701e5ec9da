using VarCom10;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// A workflow that opens personnel documents one after another for one employee: the
    /// entry of a new employee or the copy of an employee's data. The document that opened
    /// the step is PreviousController.
    /// </summary>
    public class PWorkflow
    {
        public bool IsEmployeeCopy { get; set; }

        public VDocumentController PreviousController { get; set; }

        /// <summary>
        /// The employee the workflow works for.
        /// </summary>
        public string OidEmployee { get; set; }

        /// <summary>
        /// In the copy of an employee: the employee whose records are copied (empty: OidEmployee).
        /// </summary>
        public string OidEmployeeCopied { get; set; }

        /// <summary>
        /// The date from which the workflow's records are valid.
        /// </summary>
        public System.DateTime ValidFrom { get; set; }

        /// <summary>
        /// Whether the workflow enters a new employee (set by whoever starts it).
        /// </summary>
        public bool Entry { get; set; }

        public bool IsEntry()
        {
            return Entry;
        }
    }
}
