namespace BaseWrapper
{
    /// <summary>
    /// A language of the program (of a company, of a correspondence, of the user interface).
    /// </summary>
    public class Language : BusinessObject
    {
        public string Code { get; set; }

        public string Name { get; set; }
    }
}
