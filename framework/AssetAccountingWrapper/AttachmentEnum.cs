/*
 * Two kinds of attachment; Document is zero, the default value.
 */
namespace AssetAccountingWrapper
{
    public enum AttachmentEnum
    {
        Document,
        attachmentPicture,
    }
}
