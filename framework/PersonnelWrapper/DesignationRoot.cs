namespace PersonnelWrapper
{
    /// <summary>
    /// The root of a designation: the company, its kind and its key.
    /// </summary>
    public class DesignationRoot : PData
    {
        public string OidPCompany { get; set; } = "";

        public TypeOfDesignationEnum TypeOfDesignation { get; set; }

        public string Designation { get; set; } = "";

        public string GetOidPCompany() { return Text(OidPCompany); }

        public TypeOfDesignationEnum GetTypeOfDesignation() { return TypeOfDesignation; }

        public string GetDesignation() { return Text(Designation); }
    }
}
