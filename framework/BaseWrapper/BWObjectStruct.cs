namespace BaseWrapper
{
    /// <summary>
    /// The identity of a stored object as the short forms of the business objects carry it:
    /// two of them stand for the same object when their ObjectIDs agree.
    /// </summary>
    public interface BWObjectStruct
    {
        string ObjectID { get; }
    }
}
