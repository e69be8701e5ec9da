/*
 * Frame contract for a state, its translator and analysis-code grid, plus a row callback.
 */
using VarCom10;

namespace VFixedAsset
{
  public interface ITransactionDetailFrame
  {
    void SetState(VState state);
    TVTranslator GetTranslator();
    VGrid GetAnalysisCodeGrid();
  }

  public delegate void CreateChildsDelegate(int row);
}
