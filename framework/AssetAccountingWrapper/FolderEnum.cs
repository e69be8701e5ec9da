/*
 * Node kinds of an asset entry; the licence count selects ASSET.
 */
namespace AssetAccountingWrapper
{
    public enum FolderEnum
    {
        FOLDER,
        ASSET,
        Adds,
        GROUP,
        HISTORY,
        KdAnlagenlesenabgang,
        Main,
    }
}
