using BaseWrapper;

namespace PReportsWrapper
{
    /// <summary>
    /// What the user last gave for an employment certificate (DSAB or DSEU) of an employee:
    /// the date it is for, home work, the statistical values of the fictitious gross pay, the
    /// holiday compensation and the severance pay, the contact persons for pay and personnel.
    /// Kept per company, employee and kind (Bea.GetPreset, Bea.CreateAccount).
    /// </summary>
    public class Preset : BusinessObject
    {
        public Preset()
        {
        }

        public Preset(Preset other)
        {
            ObjectID = other.ObjectID;
            OidPCompany = other.OidPCompany;
            OidEmployee = other.OidEmployee;
            Type = other.Type;
            GueltigFuer = new VDate(other.GueltigFuer);
            Heimarbeit = other.Heimarbeit;
            OidFiktivBrutto = other.OidFiktivBrutto;
            OidUrlaubsAbgeltungen = other.OidUrlaubsAbgeltungen;
            OidAbfindungen = other.OidAbfindungen;
            OidBearbeiterEntgelt = other.OidBearbeiterEntgelt;
            OidBearbeiterPersonal = other.OidBearbeiterPersonal;
        }

        public string OidPCompany { get; set; } = "";

        public string OidEmployee { get; set; } = "";

        public TypeOfBeaRecordEnum Type { get; set; } = TypeOfBeaRecordEnum.DSAB;

        public VDate GueltigFuer { get; set; } = new VDate(VDate.EMPTYDATE);

        public bool Heimarbeit { get; set; }

        public string OidFiktivBrutto { get; set; } = "";

        public string OidUrlaubsAbgeltungen { get; set; } = "";

        public string OidAbfindungen { get; set; } = "";

        public string OidBearbeiterEntgelt { get; set; } = "";

        public string OidBearbeiterPersonal { get; set; } = "";

        public VDate GetGueltigFuer() { return new VDate(GueltigFuer); }

        public string GetOidFiktivBrutto() { return OidFiktivBrutto ?? ""; }

        public string GetOidUrlaubsAbgeltungen() { return OidUrlaubsAbgeltungen ?? ""; }

        public string GetOidAbfindungen() { return OidAbfindungen ?? ""; }

        public void SetOidEmployee(string oid) { OidEmployee = oid ?? ""; }

        public void SetGueltigFuer(VDate date) { GueltigFuer = new VDate(date); }

        public void SetHeimarbeit(bool heimarbeit) { Heimarbeit = heimarbeit; }

        public void SetOidFiktivBrutto(string oid) { OidFiktivBrutto = oid ?? ""; }

        public void SetOidUrlaubsAbgeltungen(string oid) { OidUrlaubsAbgeltungen = oid ?? ""; }

        public void SetOidAbfindungen(string oid) { OidAbfindungen = oid ?? ""; }

        public void SetOidBearbeiterEntgelt(string oid) { OidBearbeiterEntgelt = oid ?? ""; }

        public void SetOidBearbeiterPersonal(string oid) { OidBearbeiterPersonal = oid ?? ""; }
    }
}
