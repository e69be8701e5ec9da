using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// A cost type of a company; its data are in CostTypeBaseShortObj. Commit refuses an
    /// empty code and a code another cost type of the company has.
    /// </summary>
    public class CostTypeBase : BusinessObject
    {
        private CostTypeBaseShort mShort = new CostTypeBaseShort();

        public CostTypeBase()
        {
        }

        public CostTypeBase(CostTypeBase other)
        {
            DataStore.CopyInto(other, this);
        }

        public CostTypeBaseShort CostTypeBaseShortObj
        {
            get
            {
                mShort.ObjectID = ObjectID;
                return mShort;
            }
            set { mShort = new CostTypeBaseShort(value); }
        }

        public override void Commit()
        {
            CostTypeBaseShort data = CostTypeBaseShortObj;
            if (string.IsNullOrEmpty(data.Code))
                throw new VException("CostTypeBase", "The cost type needs a code.", 1);
            string oid = ObjectID;
            if (DataStore.Current.Select<CostTypeBase>(c => c.ObjectID != oid && c.mShort.OidCompany == data.OidCompany && c.mShort.Code == data.Code).Any())
                throw new VException("CostTypeBase", "The code " + data.Code + " is used by another cost type.", 2);
            base.Commit();
        }

        /// <summary>
        /// The cost types the filter lets through, by code.
        /// </summary>
        public static List<CostTypeBase> GetCostTypeBases(CostTypeBaseFilter filter)
        {
            return DataStore.Current.Select<CostTypeBase>(c => filter.Matches(c.CostTypeBaseShortObj))
                .OrderBy(c => c.mShort.Code, StringComparer.Ordinal).ToList();
        }
    }
}
