namespace VarCom10
{
    /// <summary>
    /// Jumps into another program of the suite: the document archive, opened through the host
    /// like another module (which answers when it is not installed).
    /// </summary>
    public static class Jump
    {
        public static void ArchiveFixedAsset(string companyCode, string assetCode)
        {
            ArchiveDocument(companyCode, assetCode);
        }

        /// <summary>
        /// The archived documents of the company filed under the key (an asset code, a
        /// reference number).
        /// </summary>
        public static void ArchiveDocument(string companyCode, string key)
        {
            using (TVObjectDetails archive = new TVObjectDetails())
            {
                archive.PackageName = "VArchive.bpl";
                archive.FormClassName = "TVArchiveForm";
                archive.Parameter = companyCode + ";" + key;
                archive.ShowObjectDetails();
            }
        }
    }
}
