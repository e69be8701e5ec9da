using System.Collections.Generic;
using System.Linq;
using BasicCostingWrapper;
using VarCom10;

namespace VCostingHelper
{
    /// <summary>
    /// The order number types (their codes) a report on cost units is restricted to.
    /// </summary>
    public class EditOrderTypesVGrid : EditItemsVGrid<string>
    {
        public EditOrderTypesVGrid(VGrid grid, TTntStringList messages)
            : base(grid, messages)
        {
            Initialize();
        }

        protected override IEnumerable<KeyValuePair<string, string>> GetChoices()
        {
            return OrderNoTypes.GetAllOrderNoTypes().Select(t => new KeyValuePair<string, string>(t.Code + " " + t.Description, t.Code));
        }
    }
}
