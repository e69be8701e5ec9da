namespace PersonnelWrapper
{
    /// <summary>
    /// What a ZVK recipient (supplementary pension fund) has besides a plain recipient.
    /// </summary>
    public class ZvkAttributes : PData
    {
        public TypeOfZvkEnum TypeOfZvk { get; set; }

        public TypeOfZvkEnum GetTypeOfZvk() { return TypeOfZvk; }

        public void SetTypeOfZvk(TypeOfZvkEnum value) { TypeOfZvk = value; }
    }
}
