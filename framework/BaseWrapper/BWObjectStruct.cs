namespace BaseWrapper
{
    /// <summary>
    /// The identity of a stored object (its ObjectID) as the business layer hands it over; a
    /// business object converts to it.
    /// </summary>
    public struct BWObjectStruct
    {
        public string ObjectID;

        public static explicit operator BWObjectStruct(BusinessObject bo)
        {
            return new BWObjectStruct { ObjectID = bo == null ? null : bo.ObjectID };
        }
    }
}
