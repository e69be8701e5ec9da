using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// The short form of a cost unit: its code and description.
    /// </summary>
    public class CostUnitShort : BWBoInterface
    {
        public CostUnitShort()
        {
        }

        public CostUnitShort(CostUnitShort other)
        {
            if (other == null)
                return;
            ObjectID = other.ObjectID;
            Firma = other.Firma;
            Code = other.Code;
            Description = new LocalizedString(other.Description);
        }

        public string ObjectID { get; set; }

        public string Firma { get; set; }

        public string Code { get; set; } = "";

        public LocalizedString Description { get; set; } = new LocalizedString();

        public bool IsNew()
        {
            return string.IsNullOrEmpty(ObjectID);
        }
    }
}
