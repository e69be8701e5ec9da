namespace BaseWrapper
{
    /// <summary>
    /// Told when a background job (a print, an export, a search) has finished: count is the
    /// number of objects it handled.
    /// </summary>
    public delegate void FinishHandler(int count);

    /// <summary>
    /// Told when a background job failed.
    /// </summary>
    public delegate void ExceptionHandler(VException exception);
}
