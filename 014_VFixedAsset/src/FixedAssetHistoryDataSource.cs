/*
 * Exposes a fixed-asset history list state as a DataSource by forwarding selection reads, writes
 * and validity to mSource. Transaction data is not provided, so GetSelectedData always returns
 * null. SelectedBoChanged keeps its handlers in a private delegate, with add and remove
 * synchronized on the instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VarCom10;
using BaseWrapper;
using AssetAccountingWrapper;


namespace VFixedAsset
{
  public class FixedAssetHistoryDataSource : DataSource<FixedAsset, FATransactionFromAccounting>
  {

    public FixedAssetHistoryDataSource(FixedAssetHistoryListState source)
    {
      mSource = source;
    }

    public virtual FixedAsset GetSelected()
    {
      FixedAsset selected = mSource.GetSelected();
      return selected;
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

    public virtual void SetSelectedBo(FixedAsset value)
    {
      mSource.SetSelectedBo(value);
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

    /// <summary>
    /// The null-conditional invoke does nothing when no handler is subscribed.
    /// </summary>
    protected virtual void raise_SelectedBoChanged(object value0, EventArgs value1)
    {
      mSelectedBoChanged?.Invoke(value0, value1);
    }

    private EventHandler mSelectedBoChanged;
    protected FixedAssetHistoryListState mSource;
  }
}
