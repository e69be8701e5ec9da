using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using Newtonsoft.Json;

namespace PersonnelWrapper
{
    /// <summary>
    /// A time-dependent personnel object: a root (what never changes, its ObjectID is the
    /// object's) and versions of its attributes by valid-from date. The store keeps one record
    /// per root with all versions; an instance shows one version (GetHistory, its valid-from
    /// and valid-until, effective-from and -until).
    /// Commit stores the attributes from GetValidFrom(): a version with that valid-from date
    /// is corrected (the old one is closed the day before when it was recorded earlier), any
    /// other date adds a version. The static queries give one instance per root valid today
    /// (Active), the versions as they stand now (CurrentHistory), all versions (AllHistory),
    /// or those known at a date (HistoryKnownAt); GetAt resolves a reference.
    /// </summary>
    public abstract class PHistoryObject<TSelf, TRoot, TTP> : BusinessObject
        where TSelf : PHistoryObject<TSelf, TRoot, TTP>
        where TRoot : PData, new()
        where TTP : PData, new()
    {
        private TRoot mRoot = new TRoot();
        private TTP mHistory = new TTP();
        private VDate mValidFrom = new VDate(VDate.EMPTYDATE);
        private VDate mInternalValidFrom = new VDate(VDate.EMPTYDATE);
        private VDate mValidUntil = new VDate(VDate.MAXDATE);
        private VDate mEffectiveFrom = new VDate(VDate.EMPTYDATE);
        private VDate mEffectiveUntil = new VDate(VDate.MAXDATE);

        [JsonProperty]
        public TRoot Root
        {
            get { return mRoot; }
            set { mRoot = value ?? new TRoot(); }
        }

        [JsonProperty]
        public List<PVersion<TTP>> Versions { get; set; } = new List<PVersion<TTP>>();

        #region The version shown

        public TRoot GetRoot()
        {
            return mRoot;
        }

        public void SetRoot(TRoot root)
        {
            mRoot = PData.Copy(root);
        }

        public TTP GetHistory()
        {
            return mHistory;
        }

        public void SetHistory(TTP history)
        {
            mHistory = PData.Copy(history);
        }

        /// <summary>
        /// The date from which the attributes apply when saved (the version's own date until
        /// the user sets another).
        /// </summary>
        public VDate GetValidFrom()
        {
            return new VDate(mValidFrom);
        }

        public void SetValidFrom(VDate date)
        {
            mValidFrom = new VDate(date);
        }

        /// <summary>
        /// The valid-from date of the stored version shown.
        /// </summary>
        public VDate GetInternalValidFrom()
        {
            return new VDate(mInternalValidFrom);
        }

        public void SetInternalValidFrom(VDate date)
        {
            mInternalValidFrom = new VDate(date);
            mValidFrom = new VDate(date);
        }

        public VDate GetValidUntil()
        {
            return new VDate(mValidUntil);
        }

        /// <summary>
        /// The valid-until date shown (the stored versions end where the next one begins).
        /// </summary>
        public void SetValidUntil(VDate date)
        {
            mValidUntil = new VDate(date);
        }

        public VDate GetEffectiveFrom()
        {
            return new VDate(mEffectiveFrom);
        }

        public void GetEffectiveUntil(ref VDate date)
        {
            date = new VDate(mEffectiveUntil);
        }

        /// <summary>
        /// Takes everything of other (an object of the same kind), the version shown included.
        /// </summary>
        public void Assign(BWBoInterface other)
        {
            TSelf source = other as TSelf;
            if (source == null || ReferenceEquals(source, this))
                return;
            ObjectID = source.ObjectID;
            mRoot = PData.Copy(source.mRoot);
            mHistory = PData.Copy(source.mHistory);
            Versions = source.Versions.Select(CopyVersion).ToList();
            mValidFrom = new VDate(source.mValidFrom);
            mInternalValidFrom = new VDate(source.mInternalValidFrom);
            mValidUntil = new VDate(source.mValidUntil);
            mEffectiveFrom = new VDate(source.mEffectiveFrom);
            mEffectiveUntil = new VDate(source.mEffectiveUntil);
        }

        private static PVersion<TTP> CopyVersion(PVersion<TTP> v)
        {
            return new PVersion<TTP> { History = PData.Copy(v.History), ValidFrom = new VDate(v.ValidFrom), EffectiveFrom = new VDate(v.EffectiveFrom), EffectiveUntil = new VDate(v.EffectiveUntil) };
        }

        #endregion

        #region Storing

        /// <summary>
        /// Checks the object before it is stored; throws a VException to refuse.
        /// </summary>
        protected virtual void CheckCommit()
        {
        }

        public override void Commit()
        {
            CheckCommit();
            VDate today = new VDate(DateTime.Today);
            VDate validFrom = mValidFrom.IsEmpty() ? today : new VDate(mValidFrom);
            if (IsNew())
            {
                ObjectID = Guid.NewGuid().ToString();
                Versions = new List<PVersion<TTP>>();
            }
            else
            {
                TSelf stored = DataStore.Current.Get<TSelf>(ObjectID);
                if (stored != null)
                    Versions = stored.Versions;
            }
            mRoot.ObjectID = ObjectID;
            PVersion<TTP> same = Versions.FirstOrDefault(v => v.IsCurrent() && v.ValidFrom.op_Equality(validFrom));
            if (same != null && same.EffectiveFrom.op_Equality(today))
                same.History = PData.Copy(mHistory);
            else
            {
                if (same != null)
                    same.EffectiveUntil = today.AddDay(-1);
                same = new PVersion<TTP> { History = PData.Copy(mHistory), ValidFrom = validFrom, EffectiveFrom = today };
                Versions.Add(same);
            }
            DataStore.Current.Commit(this);
            Show(same, Versions.Where(v => v.IsCurrent()).ToList());
        }

        /// <summary>
        /// Makes version the one shown; known are the versions in force with it (for its
        /// valid-until date).
        /// </summary>
        private void Show(PVersion<TTP> version, List<PVersion<TTP>> known)
        {
            mHistory = PData.Copy(version.History);
            mInternalValidFrom = new VDate(version.ValidFrom);
            mValidFrom = new VDate(version.ValidFrom);
            mEffectiveFrom = new VDate(version.EffectiveFrom);
            mEffectiveUntil = new VDate(version.EffectiveUntil);
            PVersion<TTP> next = known.Where(v => v.ValidFrom.op_GreaterThan(version.ValidFrom)).OrderBy(v => v.ValidFrom.GetDate()).FirstOrDefault();
            mValidUntil = next == null ? new VDate(VDate.MAXDATE) : next.ValidFrom.AddDay(-1);
        }

        #endregion

        #region Queries

        /// <summary>
        /// The versions in force at date (the open ones when date is empty), by valid-from.
        /// </summary>
        private List<PVersion<TTP>> KnownAt(VDate date)
        {
            return Versions.Where(v => date == null || date.IsEmpty() ? v.IsCurrent() : v.IsKnownAt(date))
                .OrderBy(v => v.ValidFrom.GetDate()).ToList();
        }

        /// <summary>
        /// The version valid at date among known: the last one from before it, else the first.
        /// </summary>
        private static PVersion<TTP> ValidAt(List<PVersion<TTP>> known, VDate date)
        {
            PVersion<TTP> valid = known.LastOrDefault(v => v.ValidFrom.op_LessThanOrEqual(date));
            return valid ?? known.FirstOrDefault();
        }

        private TSelf ShowCopy(PVersion<TTP> version, List<PVersion<TTP>> known)
        {
            TSelf copy = DataStore.Current.Get<TSelf>(ObjectID);
            copy.Show(version, known);
            return copy;
        }

        /// <summary>
        /// One instance per stored object whose root fits, showing the version valid today;
        /// then those whose shown version fits too.
        /// </summary>
        protected static List<TSelf> Active(Func<TSelf, bool> where)
        {
            VDate today = new VDate(DateTime.Today);
            List<TSelf> result = new List<TSelf>();
            foreach (TSelf stored in DataStore.Current.Select<TSelf>())
            {
                List<PVersion<TTP>> known = stored.KnownAt(null);
                PVersion<TTP> valid = ValidAt(known, today);
                if (valid == null)
                    continue;
                stored.Show(valid, known);
                if (where == null || where(stored))
                    result.Add(stored);
            }
            return result;
        }

        /// <summary>
        /// The versions of the object as they stand now, by valid-from.
        /// </summary>
        protected static List<TSelf> CurrentHistory(string oid)
        {
            return HistoryKnownAt(oid, null);
        }

        /// <summary>
        /// The versions of the object in force at date, by valid-from.
        /// </summary>
        protected static List<TSelf> HistoryKnownAt(string oid, VDate date)
        {
            TSelf stored = DataStore.Current.Get<TSelf>(oid);
            if (stored == null)
                return new List<TSelf>();
            List<PVersion<TTP>> known = stored.KnownAt(date);
            return known.Select(v => stored.ShowCopy(v, known)).ToList();
        }

        /// <summary>
        /// All versions ever recorded, corrected ones too, by valid-from and recording date.
        /// </summary>
        protected static List<TSelf> AllHistory(string oid)
        {
            TSelf stored = DataStore.Current.Get<TSelf>(oid);
            if (stored == null)
                return new List<TSelf>();
            return stored.Versions.OrderBy(v => v.ValidFrom.GetDate()).ThenBy(v => v.EffectiveFrom.GetDate())
                .Select(v => stored.ShowCopy(v, stored.KnownAt(v.IsCurrent() ? null : v.EffectiveUntil))).ToList();
        }

        /// <summary>
        /// The object with the version valid at validFrom as known at effectiveFrom (as known
        /// now when that is empty). An empty oid gives an empty object (no reference); throws a
        /// VException when there is no such object.
        /// </summary>
        protected static TSelf GetAt(string oid, VDate effectiveFrom, VDate validFrom, string module)
        {
            if (string.IsNullOrEmpty(oid))
                return (TSelf)System.Activator.CreateInstance(typeof(TSelf));
            TSelf stored = DataStore.Current.Get<TSelf>(oid);
            List<PVersion<TTP>> known = stored == null ? new List<PVersion<TTP>>() : stored.KnownAt(effectiveFrom);
            if (known.Count == 0)
                known = stored == null ? known : stored.KnownAt(null);
            PVersion<TTP> valid = ValidAt(known, validFrom == null || validFrom.IsEmpty() ? new VDate(DateTime.Today) : validFrom);
            if (valid == null)
                throw new VException(module, "Der Datensatz " + oid + " wurde nicht gefunden.", 0);
            stored.Show(valid, known);
            return stored;
        }

        #endregion
    }
}
