using BaseWrapper;

namespace PReportsWrapper
{
    /// <summary>
    /// What the user last gave for a certificate of side income (DSNE) of an employee: the
    /// date it is for, whether the income comes from home work, the contact persons for pay
    /// and personnel. Kept per company and employee (Bea.GetPresetDsne, Bea.CreateAccount).
    /// </summary>
    public class PresetDsne : BusinessObject
    {
        public PresetDsne()
        {
        }

        public PresetDsne(PresetDsne other)
        {
            ObjectID = other.ObjectID;
            OidPCompany = other.OidPCompany;
            OidEmployee = other.OidEmployee;
            GueltigFuer = new VDate(other.GueltigFuer);
            AusHeimarbeit = other.AusHeimarbeit;
            OidBearbeiterEntgelt = other.OidBearbeiterEntgelt;
            OidBearbeiterPersonal = other.OidBearbeiterPersonal;
        }

        public string OidPCompany { get; set; } = "";

        public string OidEmployee { get; set; } = "";

        public VDate GueltigFuer { get; set; } = new VDate(VDate.EMPTYDATE);

        public bool AusHeimarbeit { get; set; }

        public string OidBearbeiterEntgelt { get; set; } = "";

        public string OidBearbeiterPersonal { get; set; } = "";

        public VDate GetGueltigFuer() { return new VDate(GueltigFuer); }

        public void SetOidEmployee(string oid) { OidEmployee = oid ?? ""; }

        public void SetGueltigFuer(VDate date) { GueltigFuer = new VDate(date); }

        public void SetAusHeimarbeit(bool ausHeimarbeit) { AusHeimarbeit = ausHeimarbeit; }

        public void SetOidBearbeiterEntgelt(string oid) { OidBearbeiterEntgelt = oid ?? ""; }

        public void SetOidBearbeiterPersonal(string oid) { OidBearbeiterPersonal = oid ?? ""; }
    }
}
