/*
 * A cell formatter for integer useful-life cells that, before every key check, tells the detail
 * state to forget its assigned useful life.
 */
using System;
using VWE.Framework;
using VarCom10;
using BaseWrapper;
using VCostingHelper;

namespace VFixedAsset
{
  public class UsefullLifeCellFormatter : VIntDetailCellFormatter {
    private FixedAssetDetailState mState;

    public UsefullLifeCellFormatter(FixedAssetDetailState state)
    {
      // If the assignment throws, the base part is disposed before the exception propagates.
      bool constructed = false;
      try
      {
        mState = state;
        constructed = true;
      }
      finally
      {
        if (!constructed)
        {
          base.Dispose(true);
        }
      }
    }

    /// <summary>
    /// The reset runs before validation, so even a rejected key clears the assigned useful life.
    /// </summary>
    public override bool IsKeyValid(Int32 key, String fixedString, Int32 pos)
    {
      // reset the assignedUsefulLife
      mState.ResetAssignedUsefullLife();
      bool retVal = base.IsKeyValid(key, fixedString, pos);
      return retVal;
    }
  }
}
