using System.Collections.Generic;
using System.Linq;
using VarCom10;

namespace VCostingHelper
{
    /// <summary>
    /// The order number types a report on cost units is restricted to, as typed.
    /// </summary>
    public class EditOrderTypesVGrid : EditItemsVGrid<string>
    {
        public EditOrderTypesVGrid(VGrid grid, TTntStringList messages)
            : base(grid, messages, true)
        {
            Initialize();
        }

        protected override IEnumerable<KeyValuePair<string, string>> GetChoices()
        {
            return Enumerable.Empty<KeyValuePair<string, string>>();
        }
    }
}
