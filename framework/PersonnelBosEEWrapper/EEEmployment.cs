using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using Newtonsoft.Json;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// The employment of an employee, time-dependent: its root is the employee (ObjectID = the
    /// employee's), its versions the Employment by valid-from date. Employments are written by
    /// the payroll (entry, withdrawal; outside the program's parts: they come from the data
    /// file); here an employee who has left re-enters (ReEntry) and the re-entry is cancelled
    /// (CancellationOfReEntry).
    /// </summary>
    public class EEEmployment : PHistoryObject<EEEmployment, EmployeeShort, Employment>
    {
        private const string MODULE = "EEEmployment";

        public EEEmployment()
        {
        }

        public EEEmployment(EEEmployment other)
        {
            Assign(other);
        }

        /// <summary>
        /// The last store failed: the object may hold values that were not stored.
        /// </summary>
        [JsonIgnore]
        public bool Exc { get; private set; }

        public Employment GetEmployment()
        {
            return GetHistory();
        }

        public void SetEmployment(Employment employment)
        {
            SetHistory(employment);
        }

        #region Re-entry

        /// <summary>
        /// Stored here only as a re-entry.
        /// </summary>
        public override void Commit()
        {
            ReEntry();
        }

        /// <summary>
        /// The employee who left re-enters from GetValidFrom(): the employment shown is stored
        /// from that date with its withdrawal revoked; a version with the same date is replaced
        /// (kept closed, for the cancellation).
        /// </summary>
        public void ReEntry()
        {
            try
            {
                Employment employment = GetEmployment();
                VDate reEntry = GetValidFrom();
                if (IsNew() || !employment.IsWithDrawn())
                    throw new VException(MODULE, "Der Mitarbeiter " + GetRoot().GetPersonnelNumber() + " ist nicht ausgetreten.", 1);
                if (reEntry.IsEmpty())
                    throw new VException(MODULE, "Bitte geben Sie das Datum des Wiedereintrittes (gültig ab) an.", 2);
                if (reEntry.op_LessThan(GetInternalValidFrom()))
                    throw new VException(MODULE, "Der Wiedereintritt darf nicht vor dem " + GetInternalValidFrom() + " liegen, ab dem der Austritt gilt.", 3);
                EEEmployment stored = DataStore.Current.Get<EEEmployment>(ObjectID);
                if (stored == null)
                    throw new VException(MODULE, "Die Beschäftigung des Mitarbeiters " + GetRoot().GetPersonnelNumber() + " wurde nicht gefunden.", 5);
                employment.RevokeWithDrawal();
                VDate today = new VDate(DateTime.Today);
                foreach (PVersion<Employment> same in stored.Versions.Where(v => v.IsCurrent() && v.ValidFrom.op_Equality(reEntry)))
                    same.EffectiveUntil = today.AddDay(-1);
                stored.Versions.Add(new PVersion<Employment> { History = PData.Copy(employment), ValidFrom = reEntry, EffectiveFrom = today });
                stored.GetRoot().DateOfWithDrawal = new VDate(VDate.EMPTYDATE);
                stored.GetRoot().DateOfEntry = employment.GetDateOfEntry();
                Store(stored);
                Exc = false;
            }
            catch (VException)
            {
                Exc = true;
                throw;
            }
        }

        /// <summary>
        /// Undoes the re-entry of the employee: the version it wrote is removed, the one it
        /// replaced is in force again and the employee has left as before.
        /// </summary>
        public void CancellationOfReEntry()
        {
            EEEmployment stored = IsNew() ? null : DataStore.Current.Get<EEEmployment>(ObjectID);
            PVersion<Employment> reEntry = stored == null ? null
                : stored.Versions.Where(v => v.IsCurrent()).OrderBy(v => v.ValidFrom.GetDate()).LastOrDefault();
            if (reEntry == null || !reEntry.History.IsReEntry())
                throw new VException(MODULE, "Für den Mitarbeiter " + GetRoot().GetPersonnelNumber() + " liegt kein Wiedereintritt vor, der widerrufen werden kann.", 4);
            stored.Versions.Remove(reEntry);
            PVersion<Employment> replaced = stored.Versions
                .Where(v => !v.IsCurrent() && v.ValidFrom.op_Equality(reEntry.ValidFrom) && v.EffectiveUntil.op_Equality(reEntry.EffectiveFrom.AddDay(-1)))
                .OrderBy(v => v.EffectiveFrom.GetDate()).LastOrDefault();
            if (replaced != null)
                replaced.EffectiveUntil = new VDate(VDate.MAXDATE);
            PVersion<Employment> before = stored.Versions.Where(v => v.IsCurrent()).OrderBy(v => v.ValidFrom.GetDate()).LastOrDefault();
            stored.GetRoot().DateOfWithDrawal = new VDate(reEntry.History.WithDrawalRevoked);
            if (before != null)
                stored.GetRoot().DateOfEntry = before.History.GetDateOfEntry();
            Store(stored);
        }

        /// <summary>
        /// Writes the versions and the employee as they are and shows the last version.
        /// </summary>
        private void Store(EEEmployment stored)
        {
            DataStore.Current.Commit(stored);
            Assign(GetLatest(ObjectID));
        }

        /// <summary>
        /// The employment with its last version (by valid-from) in force; null when there is none.
        /// </summary>
        private static EEEmployment GetLatest(string oid)
        {
            return CurrentHistory(oid).LastOrDefault();
        }

        #endregion

        #region Search of the employees who left

        /// <summary>
        /// Searches (in the background) the employments whose last version has a withdrawal
        /// (the list of all: or revoked one by a re-entry): the employees who left the
        /// filter's company (by the fixed date, when one is given), of the personnel number and
        /// with a surname starting as given; by the sort order, else by personnel number.
        /// </summary>
        public static EEEmploymentCallback GetActiveEmploymentWithDrawalCB(List<EEEmploymentFilter> filters, Sortierung sortierung, int maxHits)
        {
            List<EEEmploymentFilter> conditions = (filters ?? new List<EEEmploymentFilter>()).Select(f => new EEEmploymentFilter(f)).ToList();
            Sortierung order = new Sortierung(sortierung);
            return new EEEmploymentCallback(maxHits, callback =>
            {
                List<EEEmployment> candidates = DataStore.Current.Select<EEEmployment>(e => conditions.All(f => f.FitsEmployee(e.GetRoot())));
                foreach (EEEmployment candidate in Sort(candidates, order))
                {
                    if (callback.IsStopped())
                        return;
                    EEEmployment employment = GetLatest(candidate.ObjectID);
                    if (employment != null && conditions.All(f => f.FitsWithDrawal(employment.GetEmployment())) && !callback.Add(employment))
                        return;
                }
            });
        }

        private static List<EEEmployment> Sort(List<EEEmployment> employments, Sortierung sortierung)
        {
            if (sortierung.GetSortierungElements().Count > 0)
                return sortierung.Apply(employments, (e, field) => Field(e.GetRoot(), field));
            return employments.OrderBy(e => e.GetRoot().GetPersonnelNumber()).ToList();
        }

        private static IComparable Field(EmployeeShort employee, string field)
        {
            switch (field)
            {
                case "Surname": return employee.GetSurname();
                case "Firstname": return employee.GetFirstname();
                default: return employee.GetPersonnelNumber();
            }
        }

        #endregion

        /// <summary>
        /// The employment with the version valid at validFrom as known at effectiveFrom; a
        /// VException when there is none.
        /// </summary>
        public static EEEmployment GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom)
        {
            return GetAt(oid, effectiveFrom, validFrom, MODULE);
        }

        /// <summary>
        /// The employees in force today (their last employment has no withdrawal up to today).
        /// </summary>
        public static int CountActiveEmployees()
        {
            VDate today = new VDate(DateTime.Today);
            return DataStore.Current.Select<EEEmployment>().Select(e => GetLatest(e.ObjectID))
                .Count(e => e != null && (!e.GetEmployment().IsWithDrawn() || e.GetEmployment().GetDateOfWithDrawal().op_GreaterThanOrEqual(today)));
        }
    }
}
