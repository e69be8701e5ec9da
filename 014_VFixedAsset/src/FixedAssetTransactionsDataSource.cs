/*
 * Exposes a fixed-asset transactions state as a DataSource. The selected asset is read and set
 * through the state's GetFixedAsset and SetFixedAsset, validity comes from the state, and selected
 * transaction data is always null. Handlers for SelectedBoChanged are combined into a private
 * delegate under instance-synchronized add and remove.
 */
using System;
using System.Runtime.CompilerServices;
using BaseWrapper;
using VarCom10;
using AssetAccountingWrapper;

namespace VFixedAsset
{
  public class FixedAssetTransactionsDataSource: DataSource<FixedAsset, FATransactionFromAccounting>
  {
    public FixedAssetTransactionsDataSource(FixedAssetTransactionsState source)
    {
      mSource = source;
    }

    public virtual FixedAsset GetSelected()
    {
      FixedAsset fixedAsset = mSource.GetFixedAsset();
      return fixedAsset;
    }

    public virtual FATransactionFromAccounting GetSelectedData()
    {
      FATransactionFromAccounting selectedData = null;
      return selectedData;
    }

    public virtual bool IsValid()
    {
      bool flag = mSource.IsValid();
      return flag;
    }

    /// <summary>
    /// The new selection goes straight to the state; no SelectedBoChanged notification is raised
    /// here.
    /// </summary>
    public virtual void SetSelectedBo(FixedAsset value)
    {
      mSource.SetFixedAsset(value);
    }

    public virtual event EventHandler SelectedBoChanged
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        mSelectedBoChanged = (EventHandler)Delegate.Combine(mSelectedBoChanged, value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        mSelectedBoChanged = (EventHandler)Delegate.Remove(mSelectedBoChanged, value);
      }
    }

    protected virtual void raise_SelectedBoChanged(object value0, EventArgs value1)
    {
      mSelectedBoChanged?.Invoke(value0, value1);
    }

    private EventHandler mSelectedBoChanged;
    protected FixedAssetTransactionsState mSource;
  }
}
