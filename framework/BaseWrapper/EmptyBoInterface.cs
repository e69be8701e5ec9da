namespace BaseWrapper
{
    /// <summary>
    /// Stands for "nothing selected" where a controller expects a business object.
    /// </summary>
    public class EmptyBoInterface : BWBoInterface
    {
        public string ObjectID
        {
            get { return null; }
        }
    }
}
