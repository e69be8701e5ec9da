/*
 * Adapts a transaction list state to the DataSource interface. The selected fixed asset, the
 * selected transaction and validity are all read from and written to mSource, so this object keeps
 * no selection of its own. Subscribers to SelectedBoChanged are kept in a delegate field whose add
 * and remove run synchronized on the instance.
 */
using System;
using System.Runtime.CompilerServices;
using BaseWrapper;
using VarCom10;
using AssetAccountingWrapper;

namespace VFixedAsset
{
  public class FATransactionFromAccountingDataSource: DataSource<FixedAsset, FATransactionFromAccounting>
  {
    public FATransactionFromAccountingDataSource(FATransactionFromAccountingListState source)
    {
      mSource = source;
    }

    public virtual FixedAsset GetSelected()
    {
      FixedAsset fixedAsset = mSource.GetFixedAsset();
      return fixedAsset;
    }

    /// <summary>
    /// Unlike the sibling data sources, this one carries a transaction as selected data and can
    /// also set it.
    /// </summary>
    public virtual FATransactionFromAccounting GetSelectedData()
    {
      FATransactionFromAccounting fATransactionFromAccounting = mSource.GetFATransactionFromAccounting();
      return fATransactionFromAccounting;
    }

    public virtual void SetSelectedData(FATransactionFromAccounting value)
    {
      mSource.SetFATransactionFromAccounting(value);
    }

    public virtual bool IsValid()
    {
      bool flag = mSource.IsValid();
      return flag;
    }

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
    protected FATransactionFromAccountingListState mSource;
  }
}
