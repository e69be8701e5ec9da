namespace BaseWrapper
{
    /// <summary>
    /// Told how far a background job is: position of its count objects are done.
    /// </summary>
    public delegate void ProgressHandler(int position, int count);
}
