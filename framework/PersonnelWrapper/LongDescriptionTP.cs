namespace PersonnelWrapper
{
    /// <summary>
    /// The attributes of a catalogue entry (one version): its long description.
    /// </summary>
    public class LongDescriptionTP : PData
    {
        public string LongDescription { get; set; } = "";

        public string GetLongDescription() { return Text(LongDescription); }
    }
}
