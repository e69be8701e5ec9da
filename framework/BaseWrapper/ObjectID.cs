namespace BaseWrapper
{
    /// <summary>
    /// The ObjectID of a business object as a value of its own.
    /// </summary>
    public class ObjectID
    {
        public ObjectID(string oid)
        {
            Value = oid;
        }

        public string Value { get; private set; }

        public override bool Equals(object obj)
        {
            ObjectID other = obj as ObjectID;
            return other != null && other.Value == Value;
        }

        public override int GetHashCode()
        {
            return Value == null ? 0 : Value.GetHashCode();
        }

        public override string ToString()
        {
            return Value;
        }
    }
}
