/*
 * Holds the dates, codes and texts that lists show for an asset, together with its value totals in
 * FixedAssetShortCommon. The responsible person is stored only as an ObjectID. ResponsiblePerson
 * resolves that ID through DataStore.Current when read, and a write stores only the person's
 * ObjectID. That property and HasResponsiblePerson are left out of JSON, so only
 * ResponsiblePersonOid is serialized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using BasicCostingWrapper;
using PersonalAccWrapper;
using Newtonsoft.Json;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// The dates, numbers and texts of an asset that lists show.
    /// </summary>
    public class FixedAssetShortData
    {
        public DateTime AcquisitionDate { get; set; }
        public DateTime RetirementDate { get; set; }
        public DateTime ValidFromDate { get; set; }
        public DateTime ValidToDate { get; set; }
        public MainSubEnum MainSubAsset { get; set; }
        public string InventoryNumber { get; set; } = "";
        public string SerialNumber { get; set; } = "";
        public string CodeMainAsset { get; set; } = "";
        public string ResponsiblePersonOid { get; set; }
        [JsonIgnore] public bool HasResponsiblePerson { get { return ResponsiblePersonOid != null; } }
        public void ClearResponsiblePerson() { ResponsiblePersonOid = null; }
        public List<AdditionalText> AdditionalTexts { get; set; } = new List<AdditionalText>();
        public FixedAssetShortCommon FixedAssetShortCommon { get; set; } = new FixedAssetShortCommon();
        [JsonIgnore] public FAPerson ResponsiblePerson
        {
        // Nothing is cached: every get is a store lookup, and a null ID gives null without any
        // lookup.
        get { return ResponsiblePersonOid == null ? null : DataStore.Current.Get<FAPerson>(ResponsiblePersonOid); }
        set { ResponsiblePersonOid = value == null ? null : value.ObjectID; }
        }
    }
}
