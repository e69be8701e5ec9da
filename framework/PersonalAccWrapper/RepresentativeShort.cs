namespace PersonalAccWrapper
{
    /// <summary>
    /// The identity of a representative (as a region manager of another one).
    /// </summary>
    public class RepresentativeShort
    {
        public RepresentativeShort()
        {
        }

        public RepresentativeShort(RepresentativeShort other)
        {
            if (other == null)
                return;
            ObjectID = other.ObjectID;
            Code = other.Code;
        }

        public string ObjectID { get; set; }

        public string Code { get; set; }

        public bool IsEqual(RepresentativeShort other)
        {
            return other != null && ObjectID == other.ObjectID;
        }
    }
}
