/*
 * User control whose layout comes from its designer partial; it keeps the list state handed to
 * SetState.
 */
using System.Windows.Forms;

using VarCom10;

namespace VEEWageFactor
{
  public partial class TVEEWageFactorDevelopmentListFrame : ImageListUserControl
  {
    public TVEEWageFactorDevelopmentListFrame()
    {
      InitializeComponent();
    }

    public void SetState(EEWageFactorDevelopmentListState state)
    {
      // Stores the reference only; nothing on screen is updated here.
      mState = state;
    }
  }
}
