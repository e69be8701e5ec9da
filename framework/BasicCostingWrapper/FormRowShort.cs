using BaseWrapper;
using Newtonsoft.Json;

namespace BasicCostingWrapper
{
    /// <summary>
    /// What a position of a report scheme shows in lists: its number (from 1, in the order of the
    /// scheme), its kind and its descriptions per language.
    /// </summary>
    public class FormRowShort
    {
        public FormRowShort()
        {
        }

        public FormRowShort(FormRowShort other)
        {
            DataStore.CopyInto(other, this);
        }

        public int PosNr { get; set; }

        public CostingReportFormRowTypeEnum Positionsart { get; set; }

        public LocalizedString Descriptions { get; set; } = new LocalizedString();

        [JsonIgnore]
        public string LocalizedDescription
        {
            get { return Descriptions == null ? "" : Descriptions.GetString(); }
        }
    }
}
