namespace BaseWrapper
{
    /// <summary>
    /// What a document's controller is told is the current business object
    /// (VDocumentController.SetBoInterface).
    /// </summary>
    public interface BWBoInterface
    {
        string ObjectID { get; }
    }
}
