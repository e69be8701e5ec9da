namespace ForwardSoftware.Windows.Forms
{
    /// <summary>
    /// Names where a shared image list finds its images: the assembly, the resource folder and
    /// the key under which the images are shared. The program's images are placeholders (see
    /// VarCom10.SharedImageList1), so the names are only kept.
    /// </summary>
    public class HierarchyCache
    {
        public HierarchyCache(string assembly, string folder, string key)
        {
            Assembly = assembly;
            Folder = folder;
            Key = key;
        }

        public string Assembly { get; private set; }

        public string Folder { get; private set; }

        public string Key { get; private set; }
    }
}
