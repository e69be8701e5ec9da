using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using Newtonsoft.Json;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// A notice on an employee's salary statement (Mitteilung): its type, an individual text
    /// and the period it is valid (from, until). Changes are kept as versions by valid-from
    /// date. The queries show the employee as the personnel records keep him now.
    /// </summary>
    public class EENoticeOfSalary : PHistoryObject<EENoticeOfSalary, EENoticeOfSalaryRoot, EENoticeOfSalaryTP>
    {
        private const string MODULE = "EENoticeOfSalary";

        /// <summary>
        /// The last Commit was refused; the list restores the values saved before.
        /// </summary>
        [JsonIgnore]
        public bool Exc { get; set; }

        /// <summary>
        /// The employee the notice is for.
        /// </summary>
        public string GetObjectid()
        {
            return GetRoot().GetEmployeeShort().GetObjectID();
        }

        public void SetObjectid(string oidEmployee)
        {
            GetRoot().GetEmployeeShort().ObjectID = oidEmployee ?? "";
        }

        /// <summary>
        /// The last day the notice is valid (empty: open).
        /// </summary>
        public void SetValidUntil(VDate date)
        {
            GetHistory().SetValidUntil(date);
        }

        /// <summary>
        /// An existing employee, a valid-from date, a valid-until not before it, and a notice
        /// type that exists (when one is given) are required.
        /// </summary>
        protected override void CheckCommit()
        {
            string oidEmployee = GetObjectid();
            if (oidEmployee.Length == 0 || DataStore.Current.Get<Employee>(oidEmployee) == null)
                throw new VException(MODULE, "Bitte einen Mitarbeiter angeben.", 0);
            VDate validFrom = GetValidFrom();
            VDate validUntil = GetHistory().GetValidUntil();
            if (validFrom.IsEmpty())
                throw new VException(MODULE, "Bitte das Datum gültig ab angeben.", 0);
            if (!validUntil.IsEmpty() && validUntil.op_LessThan(validFrom))
                throw new VException(MODULE, "Das Datum gültig bis liegt vor dem Datum gültig ab.", 0);
            string oidNotice = GetHistory().GetOidNoticeOfSalary();
            if (oidNotice.Length > 0)
                Designation.GetObjectFromObjectId(oidNotice, null, validFrom, TypeOfDesignationEnum.tyodNoticeOfSalary);
        }

        public override void Commit()
        {
            try
            {
                base.Commit();
                Exc = false;
            }
            catch (VException)
            {
                Exc = true;
                throw;
            }
        }

        #region Queries

        /// <summary>
        /// Shows the employee as the personnel records keep him now.
        /// </summary>
        private EENoticeOfSalary WithEmployee()
        {
            Employee employee = DataStore.Current.Get<Employee>(GetObjectid());
            if (employee != null)
                GetRoot().SetEmployeeShort(employee.GetRoot());
            return this;
        }

        /// <summary>
        /// The notices (the version valid today) that meet one of the filters, by personnel
        /// number and valid-from.
        /// </summary>
        public static List<EENoticeOfSalary> GetActiveEENoticeOfSalary(List<EENoticeOfSalaryFilter> filters, Sortierung sortierung)
        {
            return Active(null).Select(n => n.WithEmployee())
                .Where(n => filters == null || filters.Count == 0 || filters.Any(f => f.Matches(n)))
                .OrderBy(n => n.GetRoot().GetEmployeeShort().GetPersonnelNumber()).ThenBy(n => n.GetValidFrom().GetDate())
                .ToList();
        }

        /// <summary>
        /// GetActiveEENoticeOfSalary handed over one by one, at most maxHits (0: all).
        /// </summary>
        public static EENoticeOfSalaryCallback GetActiveEENoticeOfSalaryCB(List<EENoticeOfSalaryFilter> filters, Sortierung sortierung, int maxHits)
        {
            return new EENoticeOfSalaryCallback(GetActiveEENoticeOfSalary(filters, sortierung), maxHits);
        }

        /// <summary>
        /// The versions of the notice as they stand now.
        /// </summary>
        public static List<EENoticeOfSalary> GetActiveEffectiveEENoticeOfSalaryHistory(string oid)
        {
            return CurrentHistory(oid).Select(n => n.WithEmployee()).ToList();
        }

        /// <summary>
        /// All versions ever recorded, corrected ones too.
        /// </summary>
        public static List<EENoticeOfSalary> GetAllEENoticeOfSalaryHistory(string oid)
        {
            return AllHistory(oid).Select(n => n.WithEmployee()).ToList();
        }

        /// <summary>
        /// The versions as they were known at date.
        /// </summary>
        public static List<EENoticeOfSalary> GetEffectiveEENoticeOfSalaryHistory(string oid, VDate date)
        {
            return HistoryKnownAt(oid, date).Select(n => n.WithEmployee()).ToList();
        }

        /// <summary>
        /// For the copy of an employee: his notices still valid at date (with the values valid
        /// then), as new notices valid from date (or their own later start).
        /// </summary>
        public static List<EENoticeOfSalary> GetNoticeOfSalariesForEmployeeCopy(string oidEmployee, DateTime date)
        {
            VDate at = new VDate(date);
            List<EENoticeOfSalary> copies = new List<EENoticeOfSalary>();
            foreach (EENoticeOfSalary active in Active(n => n.GetObjectid() == oidEmployee))
            {
                EENoticeOfSalary source = GetAt(active.ObjectID, null, at, MODULE);
                VDate validUntil = source.GetHistory().GetValidUntil();
                if (!validUntil.IsEmpty() && validUntil.op_LessThan(at))
                    continue;
                EENoticeOfSalaryRoot root = new EENoticeOfSalaryRoot(source.GetRoot());
                root.ObjectID = "";
                EENoticeOfSalary copy = new EENoticeOfSalary();
                copy.SetRoot(root);
                copy.SetHistory(source.GetHistory());
                copy.SetInternalValidFrom(source.GetValidFrom().op_GreaterThan(at) ? source.GetValidFrom() : at);
                copies.Add(copy);
            }
            return copies.OrderBy(n => n.GetValidFrom().GetDate()).ToList();
        }

        #endregion
    }
}
