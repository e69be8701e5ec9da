/*
 * Wraps another DataSource whose data type is EmptyData and presents it as a fixed-asset and
 * transaction source. Only the selected asset passes through, and selected data is always null.
 * The inner source must be supplied with SetDataSource before GetSelected or SetSelectedBo, since
 * both dereference it directly.
 */
using System;
using System.Runtime.CompilerServices;
using BaseWrapper;
using VarCom10;
using AssetAccountingWrapper;

namespace VFixedAsset
{
  public class FixedAssetDataSource: DataSource<FixedAsset, FATransactionFromAccounting>
  {
    public FixedAssetDataSource() { }

    public virtual FixedAsset GetSelected()
    {
      FixedAsset selected = mDataSource.GetSelected();
      return selected;
    }

    /// <summary>
    /// No transaction data is tracked here, so callers always get null.
    /// </summary>
    public virtual FATransactionFromAccounting GetSelectedData()
    {
      FATransactionFromAccounting selectedData = null;
      return selectedData;
    }

    public void SetDataSource(DataSource<FixedAsset, EmptyData> dataSource)
    {
      mDataSource = dataSource;
    }

    public DataSource<FixedAsset, EmptyData> GetDataSource()
    {
      return mDataSource;
    }

    /// <summary>
    /// Valid means only that an inner source has been set; its own validity is not consulted.
    /// </summary>
    public virtual bool IsValid()
    {
      bool flag;
      if (mDataSource == null)
      {
        flag = false;
      }
      else
      {
        flag = true;
      }
      return flag;
    }

    public virtual void SetSelectedBo(FixedAsset value)
    {
      mDataSource.SetSelectedBo(value);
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
    DataSource<FixedAsset, EmptyData> mDataSource = null;
  }
}
