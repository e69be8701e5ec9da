using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace PReportsWrapper
{
    /// <summary>
    /// A BEA certificate of an employee: who it is for, its kind (reason of delivery), when it
    /// was created, how far its sending got (advice state, file number, error message: kept as
    /// the sending left them) and its data blocks. A single block (DBNA, DBAG, ...) is a set of
    /// values keyed "BLOCK.Field"; a repeating block (DBSE, DBAZ, ...) is a list of rows.
    /// </summary>
    public class BeaAccount : BusinessObject
    {
        private static readonly Dictionary<int, string[]> sBlocks = new Dictionary<int, string[]>
        {
            { (int)TypeOfBeaRecordEnum.DSAB, new[] { "DBNA", "DBAN", "DBAG", "DBAB", "DBSA", "DBHA", "DBKE", "DBFZ", "DBEN", "DBAZ", "DBSB", "DBSE" } },
            { (int)TypeOfBeaRecordEnum.DSEU, new[] { "DBNA", "DBAN", "DBAG", "DBAB", "DBSA", "DBKU", "DBFZ", "DBEE", "DBEZ", "DBSB", "DBSE" } },
            { (int)TypeOfBeaRecordEnum.DSNE, new[] { "DBNA", "DBAN", "DBAG", "DBAB", "DBSA", "DBHN", "DBNB", "DBNE" } },
        };

        public string OidPCompany { get; set; } = "";

        public string OidEmployee { get; set; } = "";

        public string OidPlant { get; set; } = "";

        public int PersonnelNumber { get; set; }

        public string SurName { get; set; } = "";

        public string FirstName { get; set; } = "";

        public string InsuranceNo { get; set; } = "";

        public int ReasonOfDelivery { get; set; }

        public VDate CreatedOn { get; set; } = new VDate(VDate.EMPTYDATE);

        public int AdviceState { get; set; }

        public int CurrentFileNumber { get; set; }

        public string ErrorMessage { get; set; } = "";

        /// <summary>
        /// Home work (DSAB) or side income from home work (DSNE): the block DBHA or DBHN belongs
        /// to the certificate.
        /// </summary>
        public bool Heimarbeit { get; set; }

        public string OidFiktivBrutto { get; set; } = "";

        public string OidUrlaubsAbgeltungen { get; set; } = "";

        public string OidAbfindungen { get; set; } = "";

        public Dictionary<string, string> Values { get; set; } = new Dictionary<string, string>();

        public Dictionary<string, List<List<string>>> Rows { get; set; } = new Dictionary<string, List<List<string>>>();

        public int GetPersonnelNumber() { return PersonnelNumber; }

        public string GetSurName() { return SurName ?? ""; }

        public string GetFirstName() { return FirstName ?? ""; }

        public int GetReasonOfDelivery() { return ReasonOfDelivery; }

        public VDate GetCreatedOn() { return new VDate(CreatedOn); }

        public string GetInsuranceNo() { return InsuranceNo ?? ""; }

        public int GetAdviceState() { return AdviceState; }

        public int GetCurrentFileNumber() { return CurrentFileNumber; }

        public string GetErrorMessage() { return ErrorMessage ?? ""; }

        /// <summary>
        /// A certificate that went to the agency stays as it was sent.
        /// </summary>
        public bool IsSent()
        {
            return AdviceState >= (int)AdviceStateBeaEnum.Sent;
        }

        /// <summary>
        /// The data blocks of the certificate's kind (all of them when it has none, as the
        /// defaults of an employee); the home work blocks only with home work.
        /// </summary>
        public List<string> GetBlocks()
        {
            string[] blocks;
            if (!sBlocks.TryGetValue(ReasonOfDelivery, out blocks))
                return sBlocks.Values.SelectMany(b => b).Distinct().ToList();
            return blocks.Where(b => Heimarbeit || (b != "DBHA" && b != "DBHN")).ToList();
        }

        public string GetValue(string key)
        {
            string value;
            return Values.TryGetValue(key, out value) && value != null ? value : "";
        }

        public void SetValue(string key, string value)
        {
            Values[key] = value ?? "";
        }

        public List<List<string>> GetRows(string block)
        {
            List<List<string>> rows;
            return Rows.TryGetValue(block, out rows) ? rows : new List<List<string>>();
        }

        /// <summary>
        /// Whether a single block is part of the certificate: it belongs to its kind and holds a
        /// value (the home work blocks stand for the home work itself).
        /// </summary>
        public bool HasBlock(string block)
        {
            return GetBlocks().Contains(block)
                && (block == "DBHA" || block == "DBHN" || Values.Any(v => v.Key.StartsWith(block + ".") && !string.IsNullOrEmpty(v.Value)));
        }

        /// <summary>
        /// Takes the values and rows of the blocks of this certificate from defaults.
        /// </summary>
        public void TakeBlocks(BeaAccount defaults)
        {
            List<string> blocks = GetBlocks();
            foreach (KeyValuePair<string, string> value in defaults.Values)
                if (blocks.Contains(value.Key.Split('.')[0]))
                    SetValue(value.Key, value.Value);
            foreach (KeyValuePair<string, List<List<string>>> rows in defaults.Rows)
                if (blocks.Contains(rows.Key))
                    Rows[rows.Key] = rows.Value.Select(r => r.ToList()).ToList();
        }

        /// <summary>
        /// Stores the certificate; one for no employee, or one already sent, is refused.
        /// </summary>
        public override void Commit()
        {
            if (string.IsNullOrEmpty(OidEmployee))
                throw new VException("Bea", "Die Bescheinigung gehört zu keinem Mitarbeiter.", 0);
            BeaAccount stored = IsNew() ? null : DataStore.Current.Get<BeaAccount>(ObjectID);
            if (IsSent() || (stored != null && stored.IsSent()))
                throw new VException("Bea", "Die Bescheinigung wurde bereits versendet und kann nicht mehr geändert werden.", 0);
            base.Commit();
        }
    }
}
