namespace PersonnelWrapper
{
    /// <summary>
    /// What a BV recipient (a professional pension scheme, "berufsständische Versorgung") has
    /// besides a plain recipient: its BV number, short name, substitute membership number,
    /// reporting filter, whether it takes part in the electronic procedure, and its keys for
    /// multiple employment and the age limit (99: no part in the employer procedure).
    /// </summary>
    public class BV : PData
    {
        public bool Active { get; set; }

        public string Abv { get; set; } = "";

        public string Shortdescription { get; set; } = "";

        public string DummyMemberShipNumber { get; set; } = "";

        public string Reportingfilter { get; set; } = "";

        public int KeyMultiEmployment { get; set; }

        public int KeyAgeLimit { get; set; }

        public bool GetActive() { return Active; }

        public void SetActive(bool value) { Active = value; }

        public string GetAbv() { return Text(Abv); }

        public void SetAbv(string value) { Abv = Text(value); }

        public string GetShortdescription() { return Text(Shortdescription); }

        public void SetShortdescription(string value) { Shortdescription = Text(value); }

        public string GetDummyMemberShipNumber() { return Text(DummyMemberShipNumber); }

        public void SetDummyMemberShipNumber(string value) { DummyMemberShipNumber = Text(value); }

        public string GetReportingfilter() { return Text(Reportingfilter); }

        public void SetReportingfilter(string value) { Reportingfilter = Text(value); }

        public int GetKeyMultiEmployment() { return KeyMultiEmployment; }

        public void SetKeyMultiEmployment(int value) { KeyMultiEmployment = value; }

        public int GetKeyAgeLimit() { return KeyAgeLimit; }

        public void SetKeyAgeLimit(int value) { KeyAgeLimit = value; }
    }
}
