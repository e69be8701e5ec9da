/*
 * Offers the cost unit states held by a KtrStateStringList as the choices of the item grid. The
 * list is registered with the translator, when one is given, before Initialize reads its texts
 * into the choices.
 */
using System.Collections.Generic;
using BasicCostingWrapper;
using CostingStringLists;
using VarCom10;

namespace VCostingHelper
{
    /// <summary>
    /// The cost unit states a report is restricted to.
    /// </summary>
    public class EditStateVGrid : EditItemsVGrid<KtrStateEnum>
    {
        private readonly KtrStateStringList mStates = new KtrStateStringList();

        public EditStateVGrid(VGrid grid, TVTranslator translator, TTntStringList messages)
            : base(grid, messages)
        {
            if (translator != null)
                translator.Register(mStates, "KtrStateStringList");
            Initialize();
        }

        protected override IEnumerable<KeyValuePair<string, KtrStateEnum>> GetChoices()
        {
            // Pairs the text and state at each index, so the choices keep the string list's order.
            for (int i = 0; i < mStates.Count; i++)
                yield return new KeyValuePair<string, KtrStateEnum>(mStates.Strings[i], mStates.GetEnum(i));
        }
    }
}
