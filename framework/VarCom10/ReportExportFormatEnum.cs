namespace VarCom10
{
    /// <summary>
    /// The format a report is exported in.
    /// </summary>
    public enum ReportExportFormatEnum
    {
        Pdf,
        AS_TEXT,
        ARCHIVE,
    }
}
