using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// A wage factor assigned to an employee (Lohnfaktor des Mitarbeiters) with its value over
    /// time. An employee has each wage factor once; a new value is a new version from its
    /// valid-from date. The queries show the employee as the personnel records keep him now.
    /// </summary>
    public class EEWageFactor : PHistoryObject<EEWageFactor, EEWageFactorRoot, EEWageFactorTP>
    {
        private const string MODULE = "EEWageFactor";

        private WageFactor mWageFactor;

        public EEWageFactor()
        {
        }

        public EEWageFactor(EEWageFactor other)
        {
            Assign(other);
            if (other != null)
                mWageFactor = other.mWageFactor;
        }

        /// <summary>
        /// The wage factor as the caller resolved it for the version shown (SetWageFactor); an
        /// empty one before.
        /// </summary>
        public WageFactor GetWageFactor()
        {
            return mWageFactor ?? (mWageFactor = new WageFactor());
        }

        public void SetWageFactor(WageFactor wageFactor)
        {
            mWageFactor = wageFactor;
        }

        public string GetObjectid()
        {
            return GetObjectID();
        }

        /// <summary>
        /// An employee and an existing wage factor are required; an employee has a wage factor
        /// only once.
        /// </summary>
        protected override void CheckCommit()
        {
            string oidEmployee = GetRoot().GetEmployeeShort().GetObjectID();
            string oidWageFactor = GetRoot().GetOidWageFactor();
            if (oidEmployee.Length == 0)
                throw new VException(MODULE, "Bitte einen Mitarbeiter angeben.", 0);
            if (oidWageFactor.Length == 0)
                throw new VException(MODULE, "Bitte einen Lohnfaktor angeben.", 0);
            if (DataStore.Current.Get<WageFactor>(oidWageFactor) == null)
                throw new VException(MODULE, "Der Lohnfaktor ist nicht vorhanden.", 0);
            if (DataStore.Current.Select<EEWageFactor>(e => e.ObjectID != ObjectID
                    && e.GetRoot().GetEmployeeShort().GetObjectID() == oidEmployee
                    && e.GetRoot().GetOidWageFactor() == oidWageFactor).Count > 0)
                throw new VException(MODULE, "Der Lohnfaktor ist dem Mitarbeiter bereits zugeordnet.", 0);
        }

        #region Queries

        /// <summary>
        /// Shows the employee as the personnel records keep him now.
        /// </summary>
        private EEWageFactor WithEmployee()
        {
            Employee employee = DataStore.Current.Get<Employee>(GetRoot().GetEmployeeShort().GetObjectID());
            if (employee != null)
                GetRoot().SetEmployeeShort(employee.GetRoot());
            return this;
        }

        private string GetWageFactorKey()
        {
            WageFactor wageFactor = DataStore.Current.Get<WageFactor>(GetRoot().GetOidWageFactor());
            return wageFactor == null ? "" : wageFactor.GetRoot().GetWageFactor();
        }

        /// <summary>
        /// The wage factors valid today of the employees that meet one of the filters, by
        /// personnel number and wage factor.
        /// </summary>
        public static List<EEWageFactor> GetActiveEEWageFactors(List<EEWageFactorFilter> filters, Sortierung sortierung)
        {
            return Active(null).Select(e => e.WithEmployee())
                .Select(e => new { Bo = e, Key = e.GetWageFactorKey() })
                .Where(e => filters == null || filters.Count == 0 || filters.Any(f => f.Matches(e.Bo.GetRoot().GetEmployeeShort(), e.Key)))
                .OrderBy(e => e.Bo.GetRoot().GetEmployeeShort().GetPersonnelNumber()).ThenBy(e => e.Key, StringComparer.CurrentCultureIgnoreCase)
                .Select(e => e.Bo).ToList();
        }

        /// <summary>
        /// GetActiveEEWageFactors handed over one by one, at most maxHits (0: all).
        /// </summary>
        public static EEWageFactorCallback GetActiveEEWageFactorsCB(List<EEWageFactorFilter> filters, Sortierung sortierung, int maxHits)
        {
            return new EEWageFactorCallback(GetActiveEEWageFactors(filters, sortierung), maxHits);
        }

        /// <summary>
        /// The versions of the wage factor as they stand now.
        /// </summary>
        public static List<EEWageFactor> GetActiveEffectiveEEWageFactorHistory(string oid)
        {
            return CurrentHistory(oid).Select(e => e.WithEmployee()).ToList();
        }

        /// <summary>
        /// All versions ever recorded, corrected ones too.
        /// </summary>
        public static List<EEWageFactor> GetAllEEWageFactorHistory(string oid)
        {
            return AllHistory(oid).Select(e => e.WithEmployee()).ToList();
        }

        /// <summary>
        /// The versions as they were known at date.
        /// </summary>
        public static List<EEWageFactor> GetEffectiveEEWageFactorHistory(string oid, VDate date)
        {
            return HistoryKnownAt(oid, date).Select(e => e.WithEmployee()).ToList();
        }

        /// <summary>
        /// For the copy of an employee: his wage factors with the values valid at date, as new
        /// entries valid from date.
        /// </summary>
        public static List<EEWageFactor> GetWageFactorsForEmployeeCopy(string oidEmployee, DateTime date)
        {
            VDate at = new VDate(date);
            List<EEWageFactor> copies = new List<EEWageFactor>();
            foreach (EEWageFactor active in GetActiveEEWageFactors(null, null).Where(e => e.GetRoot().GetEmployeeShort().GetObjectID() == oidEmployee))
            {
                EEWageFactor source = GetAt(active.ObjectID, null, at, MODULE);
                EEWageFactorRoot root = new EEWageFactorRoot(source.GetRoot());
                root.ObjectID = "";
                EEWageFactor copy = new EEWageFactor();
                copy.SetRoot(root);
                copy.SetHistory(source.GetHistory());
                copy.SetInternalValidFrom(at);
                copy.SetValidUntil(source.GetValidUntil());
                copies.Add(copy);
            }
            return copies;
        }

        /// <summary>
        /// The development of the wage factors (oids) as they stand now, seen from
        /// effectiveDate (empty: today): the versions valid until then, or with noHistory only
        /// the one valid then; by personnel number, wage factor and valid-from.
        /// </summary>
        public static List<EEWageFactorDevelopment> GetEEWageFactorDevelopments(List<string> oids, VDate effectiveDate, bool noHistory)
        {
            VDate at = effectiveDate == null || effectiveDate.IsEmpty() ? new VDate(DateTime.Today) : effectiveDate;
            List<EEWageFactorDevelopment> result = new List<EEWageFactorDevelopment>();
            foreach (string oid in oids.Distinct())
            {
                List<EEWageFactor> versions = CurrentHistory(oid).Where(v => v.GetInternalValidFrom().op_LessThanOrEqual(at)).ToList();
                if (noHistory)
                    versions = versions.Skip(Math.Max(0, versions.Count - 1)).ToList();
                result.AddRange(versions.Select(v => new EEWageFactorDevelopment(v.WithEmployee())));
            }
            return result.OrderBy(d => d.GetPersonnelnumber()).ThenBy(d => d.GetWageFactorKey(), StringComparer.CurrentCultureIgnoreCase)
                .ThenBy(d => d.GetValidFrom().GetDate()).ToList();
        }

        #endregion
    }
}
