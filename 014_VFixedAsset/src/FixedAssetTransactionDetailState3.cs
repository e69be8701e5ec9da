/*
 * Turns the accounting entry selected in the data source (mAccTa) into fixed asset transactions,
 * either for one asset or split across groups of grid rows. Initialize picks the transaction
 * choice list from the entry's type and remaining amount. FillData fills the frame, and
 * TransactionComboBoxChange reshapes the page for the chosen kind, rebuilding the split rows when
 * the kind changes. The split grid and mSplits share row indexes: each head row is followed by its
 * children, and the validate and search handlers keep head totals and child values in step. Save
 * runs CheckInput and RetrieveData, stores the transactions and returns to the previous state.
 */
using VarCom10;
using NomledgerWrapper;
using AssetAccountingWrapper;
using FrameworkWrapper;
using VAssetAccountingStringLists;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using BaseWrapper;
using BooleanType = System.Boolean;

namespace VFixedAsset
{
/// <summary> class comment for the ViP system, needed for automatic generation /// </summary>
  ///
  /// \if INCLUDE_IN_HELPONLINE
  /// <summary> class comment for the documentation system needed for automatic generation 
  /// </summary>
  /// <remark>
  /// A state in this state machine.
  /// </remark>
  /// \endif
public partial class FixedAssetTransactionDetailState3:FixedAssetTransactionDetailState
{

/// <summary>
/// Identifier returned by GetId; being public static, it can be read without an instance.
/// </summary>
public static string STATE_ID = "FixedAssetTransactionDetailState3";
/// <summary>
/// Row index of the last child row with a quantity unit under the head last passed to
/// CountQuantityRows, or 0 when that head has none. SetPartialQuantity calls CountQuantityRows
/// first and then gives this row the rounding remainder, so the two must run in that order.
/// </summary>
public  int mLastQuantityRow;
private  TVFixedAssetTransactionDetailFrame3 mFrame;
private  FATransactionFromAccountingController mController;
private  FATransactionFromAccountingListState mFATransactionFromAccountingListState;
/// <summary>
/// The six choice lists below are built once in the constructor and are not reassigned afterwards.
/// Initialize points mTransactionEnumStringList at one of them, chosen by the entry's transaction
/// type and the sign of its remaining amount.
/// </summary>
private  TransactionEnumStringList mAdditionPurchchaseInvoiceTransactionEnumStringList;
private  TransactionEnumStringList mAdditionTransactionEnumStringList;
private  TransactionEnumStringList mDisposalTransactionEnumStringList;
private  TransactionEnumStringList mNegativTransactionEnumStringList;
private  TransactionEnumStringList mNegativNLTransactionEnumStringList;
private  TransactionEnumStringList mFinalTransactionEnumStringList;
/// <summary>
/// An alias of whichever list Initialize chose, not an instance of its own. The combo box items are
/// filled from it, so a combo index is passed straight to its GetEnum. It stays unset until
/// Initialize has run its fresh-initialization branch.
/// </summary>
private  TransactionEnumStringList mTransactionEnumStringList;
/// <summary>
/// Maps the entry's TransactionTypeEnum to the text that FillData shows in TransactionTypeEdit.
/// </summary>
private  TransactionTypeEnumStringList mTransactionTypeEnumStringList;
/// <summary>
/// Holds one element per split grid row, at the same index: a head row (Type head) followed by its
/// child rows, then the next head. It starts unset. TransactionComboBoxChange replaces it with an
/// empty list when it leaves split mode or enters it with a new kind. RetrieveData hands it to the
/// entry as FATransactionSplits.
/// </summary>
private  List<FATransactionSplit> mSplits;
private  FixedAssetCache mFixedAssetCache;
/// <summary>
/// Set by NotifyState when the add-key event arrives. CheckInput treats it like a press of the
/// Continue tool button and clears it after one use.
/// </summary>
private  BooleanType mAddKeyPressed;
/// <summary>
/// True when a new-addition split runs on an offset account while the setup's offset check is on.
/// It shows the add and remove group actions and column 2 (asset account) of the split grid.
/// </summary>
private  BooleanType mAdditionalGroupsActive;

/// <summary>
/// Builds all choice lists and registers them, together with the transaction type list, with the
/// frame's detail translator under fixed names. The base constructor receives
/// AssetExistingEnum.NEW_ADDITION_SPLIT. If any step throws, the base part is disposed before
/// rethrowing, because a caller never receives an object it could dispose.
/// </summary>
public FixedAssetTransactionDetailState3(TVFixedAssetTransactionDetailFrame3 frame, FATransactionFromAccountingController controller, DataSource<FixedAsset, FATransactionFromAccounting> dataSource):base(frame,  controller, dataSource, AssetExistingEnum.NEW_ADDITION_SPLIT)
{
     // mFrame must be set before the first GetTranslator call below, because that call reads
     // mFrame.DetailTranslator.
     mFrame = frame;
     mController = controller;
     mFATransactionFromAccountingListState = default;
     mSplits = default;
     mAddKeyPressed = false;
     mAdditionalGroupsActive = false;
     TransactionEnumStringList tmpAdditionTransactionEnumStringList = default;
     try
     {
          // The temporary list serves only as a factory: the lists it returns are kept, and it is
          // disposed straight after.
          tmpAdditionTransactionEnumStringList = new TransactionEnumStringList();
          mAdditionPurchchaseInvoiceTransactionEnumStringList = tmpAdditionTransactionEnumStringList.GetPurchaseInvoiceStringList();
          mAdditionTransactionEnumStringList = tmpAdditionTransactionEnumStringList.GetStringList(AssetExistingEnum.abgang);
          mDisposalTransactionEnumStringList = tmpAdditionTransactionEnumStringList.GetStringList(AssetExistingEnum.abgang_x0020_Saldieren);
          mNegativTransactionEnumStringList = tmpAdditionTransactionEnumStringList.GetStringList(AssetExistingEnum.Anteilsabgang);
          mNegativNLTransactionEnumStringList = tmpAdditionTransactionEnumStringList.GetStringList(AssetExistingEnum.Anteilsabgang_x0020_Saldieren);
          mFinalTransactionEnumStringList = tmpAdditionTransactionEnumStringList.GetStringList(AssetExistingEnum.Zusatz_x0020_buchen);
          tmpAdditionTransactionEnumStringList?.Dispose();
          
          mTransactionTypeEnumStringList = new TransactionTypeEnumStringList();
          mFixedAssetCache = new FixedAssetCache();
          GetTranslator().Register(mAdditionTransactionEnumStringList, "AdditionTransactionEnumStringList");
          GetTranslator().Register(mDisposalTransactionEnumStringList, "DisposalTransactionEnumStringList");
          GetTranslator().Register(mNegativTransactionEnumStringList, "NegativTransactionEnumStringList");
          GetTranslator().Register(mNegativNLTransactionEnumStringList, "NegativNLTransactionEnumStringList");
          GetTranslator().Register(mFinalTransactionEnumStringList, "FinalTransactionEnumStringList");
          GetTranslator().Register(mAdditionPurchchaseInvoiceTransactionEnumStringList, "AddPurchInvTransactEnumStringList");
          GetTranslator().Register(mTransactionTypeEnumStringList, "TransactionTypeEnumStringList");
     } catch
     {
          // Releases what the base part already holds, because a constructor that throws leaves no
          // object for the caller to dispose. The bare throw keeps the original exception and its
          // stack.
          base.Dispose(true);
          throw;
     }

}

/// <summary>
/// Called only from Dispose(true). It detaches the state from the frame first, then disposes the
/// choice lists and the type list, and finally frees mSplits through NetHelpers.delVec.
/// </summary>
private void ReleaseResources()
{
     mFrame.SetState(null);

     // Each empty using block disposes the list on exit. The as IDisposable cast yields null for a
     // type without IDisposable, and a using on null does nothing, so no null check is needed.
     using (mAdditionTransactionEnumStringList as IDisposable)
     {
     }
     using (mDisposalTransactionEnumStringList as IDisposable)
     {
     }
     using (mNegativTransactionEnumStringList as IDisposable)
     {
     }
     using (mNegativNLTransactionEnumStringList as IDisposable)
     {
     }
     using (mFinalTransactionEnumStringList as IDisposable)
     {
     }
     using (mTransactionTypeEnumStringList as IDisposable)
     {
     }
     NetHelpers.delVec(ref mSplits);
}

/// <summary>
/// The translator belongs to the frame, so every list registered in the constructor is held by
/// mFrame.DetailTranslator.
/// </summary>
public override TVTranslator GetTranslator()
{
     return mFrame.DetailTranslator;
}

public override string GetId()
{
     return STATE_ID;
}

/// <summary>
/// Copies the entry into the frame after base.FillData: account code and short name, transaction
/// type text, the amount in base currency, and the quantity. Date and financial year are set only
/// on a fresh initialization that was not reached by the Back tool button, so after Back the panel
/// keeps its current date. It ends by selecting the kind of the first transaction and running
/// TransactionComboBoxChange.
/// </summary>
public override void FillData()
{
     VFixed amount = default;
     VDate date = default;

     base.FillData();
     // All frame updates below run while the guard on the document controller is held. The guard
     // is disposed when the block ends, even if a step throws.
     using (Guard dataSourceGuard = new Guard(mDocumentController))
     {
          ((TextBox)mFrame.AccountEdit).Text = mAccTa.AssetAccount.GetCode().ToString();
          ((TextBox)mFrame.AccountShortEdit).Text = mAccTa.AssetAccount.GetShortname().ToString();
          ((TextBox)mFrame.TransactionTypeEdit).Text = mTransactionTypeEnumStringList.GetString(mAccTa.TransactionType);
          if (!mController.IsBackToolButtonPressed() && mNewInitialize)
          {
               mFrame.tvTransactionDateFinancialYearPanel1.SetCompanyShort(mStateHelper.GetCompanyShort());
               // The VDate is built from the entry date and disposed right after the panel has
               // been given it.
               using (date = new VDate(mAccTa.TransactionDate))
               {
                    mFrame.tvTransactionDateFinancialYearPanel1.SetDate(date);
               }
               mFrame.tvTransactionDateFinancialYearPanel1.SetFinancialYear(mAccTa.FinancialYear);
          }
          using (amount = new VFixed(mAccTa.Amount))
          {
               mFrame.CurrencyAmountPanel.SetCurrencyAmount(mStateHelper.GetBaseCurrency(), amount);
          }
          decimal quantity = mAccTa.Quantity;
          mFrame.QuantityNumberDisplayField.SetFixed(new VFixed(quantity));

          // For every kind except disposals, running both exit handlers fills
          // CurrencyRemAmountPanel and RestQuantityNumberField from the amount and quantity
          // fields, and warns when those fields exceed what remains.
          if (!IsDisposalTransaction())
          {
               AmountNumberFieldExit();
               QuantityNumberFieldExit();
          }
          
          if (mTransactions.Count > 0)
          {
               // A kind the entry does not offer (an entry of the ledger has none yet) starts with
               // the first kind offered.
               mFrame.TransactionComboBox.SelectedIndex = Math.Max(0, mTransactionEnumStringList.GetIndex(mTransactions[0].TransactionType));
               // Run explicitly so that the page layout, the split rows and the enabled fields
               // match the kind just selected.
               TransactionComboBoxChange();
          }
     }
}

/// <summary>
/// Writes the frame back into the entry and its transactions before Save stores them. Split rows
/// take the code (column 3), amount (9), quantity (12) and processing time (13) from the grid. Each
/// transaction gets the panel's date and financial year, IsBooked, and the entry's sequence and
/// process numbers. Finally the splits and the panel's financial year go onto the entry, and mBo is
/// bound to the data source.
/// </summary>
public override void RetrieveData()
{
     FinancialYear workflowFinancialYear = default;
     VDate helper = default;

     base.RetrieveData();
     for (int i = 0; i < mSplits.Count; i++)
     {
          // Fixed asset code
          mSplits[i].Code = mFrame.SplitGrid.GetCellValueAsString(3, i);

          //Amount
          decimal amount = mFrame.SplitGrid.GetCellValueAsFixed(9, i).ToDecimal();
          mSplits[i].Amount = amount;

          // Quanitity
          decimal quantity = mFrame.SplitGrid.GetCellValueAsFixed(12, i).ToDecimal();
          mSplits[i].Quantity = quantity;

          // ProcessTime
          var processTime = mFrame.SplitGrid.GetCellValueAsString(13, i);
          // An empty processing-time cell falls back to the enum at index 0 of
          // mProcessingTimeEnumStringList.
          if(string.IsNullOrEmpty(processTime))
          {
               mSplits[i].ProcessTime = mProcessingTimeEnumStringList.GetEnum(0);
          } else
          {
               mSplits[i].ProcessTime = mProcessingTimeEnumStringList.GetEnum(processTime);
          }
     }

     for (int i = 0; i < mTransactions.Count; i++)
     {
          // GetTransactionDate creates a new VDate on each pass, and the using block disposes it
          // once it has been converted.
          GetTransactionDate(ref helper);
          using (helper)
          {
               mTransactions[i].TransactionDate = (DateTime) helper.ToDateTime();
          }
          // GetFinancialYearShort derives the year from the same panel date. On a VException it
          // reports the error and yields an empty FAFinancialYearShort instead of throwing.
          mTransactions[i].FinancialYear = GetFinancialYearShort();
          mTransactions[i].IsBooked = true;
          mTransactions[i].SequenceNumber = mAccTa.SequenceNumber;
          mTransactions[i].OrderNumber = mAccTa.ProcessId;
     
          // With more than one split row, the amount and quantity come from index 1, the row right
          // after the first head, rather than from the entry.
          if (mSplits.Count > 1)
          {
               // Amount
               VCurrency currency = mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject.Currency;
               decimal tempAmount = (decimal) mSplits[1].Amount;
               decimal amount = ValueExchange(tempAmount, currency);
               mTransactions[i].Amount = amount;

               // Quantity
               if (mTransactions[i].HasQuantityUnit)
               {
                    // Only transactions with a quantity unit take the split's quantity; the others
                    // keep theirs.
                    decimal quantity = mSplits[1].Quantity;
                    mTransactions[i].Quantity = quantity;
               }
          }
     }

     mAccTa.FATransactionSplits = mSplits;

     // Change/Set Financial Year
     mFrame.tvTransactionDateFinancialYearPanel1.GetFinancialYear(ref workflowFinancialYear);
     using (workflowFinancialYear)
     {
          mAccTa.FinancialYear = new FinancialYear(workflowFinancialYear);
     }

     // Bind data
     mDataSource.SetSelectedBo(mBo);
}

/// <summary>
/// Reads the selected entry. On a fresh initialization not reached by Back, it picks the choice
/// list: closing uses the disposal list, CreditnoteDisposal uses the final list, and otherwise the
/// sign of the remaining amount and the type decide. After base.Initialize it checks the asset
/// account and may raise a FATransactionFromAccounting exception before the combo box gets focus.
/// </summary>
public override void Initialize()
{
     // The zero that RemainingAmount is compared with below; only a strictly negative remaining
     // amount counts as negative.
     int amount = 0;

     // Get selected data from data source
     mAccTa = mDataSource.GetSelectedData();

     if (!mController.IsBackToolButtonPressed() && mNewInitialize)
     {
          // Init Transaction Enum String Lists

          if (mAccTa.TransactionType == TransactionTypeEnum.closing)
          {
               mTransactionEnumStringList = mDisposalTransactionEnumStringList;
          } else if (mAccTa.TransactionType == TransactionTypeEnum.CreditnoteDisposal)
          {
               mTransactionEnumStringList = mFinalTransactionEnumStringList;
          } else
          {
               decimal amountDecimal = amount;
               // Example: a RemainingAmount of -50 on a PCP entry takes
               // mNegativNLTransactionEnumStringList, while -50 on another type such as
               // PurchaseInvoice takes mNegativTransactionEnumStringList. A remaining amount of
               // exactly 0 goes to the non-negative branch.
               if (mAccTa.RemainingAmount < amountDecimal)
               {
                    // NL value is negative or 0 (no histories)
                    if (mAccTa.TransactionType == TransactionTypeEnum.PartialAddition || mAccTa.TransactionType == TransactionTypeEnum.PCP || mAccTa.TransactionType == TransactionTypeEnum.FinalDisposal)
                    {
                         mTransactionEnumStringList = mNegativNLTransactionEnumStringList;
                    } else
                    {
                         mTransactionEnumStringList = mNegativTransactionEnumStringList;
                    }
               } else
               {
                    // NL value is not negative
                    if (mAccTa.TransactionType == TransactionTypeEnum.PurchaseInvoice)
                    {
                         mTransactionEnumStringList = mAdditionPurchchaseInvoiceTransactionEnumStringList;
                    } else
                    {
                         mTransactionEnumStringList = mAdditionTransactionEnumStringList;
                    }
               }
          }

          // The items are replaced as a whole so that combo index n is item n of
          // mTransactionEnumStringList, the index TransactionComboBoxChange passes to GetEnum.
          // When the state is reached by Back, the old items stay.
          mFrame.TransactionComboBox.Items.Clear();
          mFrame.TransactionComboBox.Items.AddRange(mTransactionEnumStringList.Strings.ToArray());
     }

     base.Initialize();

     // The group search button is made visible on every Initialize, whichever branch ran above.
     mFrame.GroupEditPanel.ButtonControl.Visible = true;

     // Account check, skipped for closing entries and for PartialAddition or PCP entries with a
     // negative remaining amount. A CreditnoteDisposal with a negative remaining amount raises
     // exception 10002. Any other entry raises 10001 when the offset-account setup is on and its
     // asset account is not in the setup's list.
     if (mAccTa.TransactionType != TransactionTypeEnum.closing)
     {
          decimal amountDecimal = amount;
          if (!((mAccTa.TransactionType == TransactionTypeEnum.PartialAddition || mAccTa.TransactionType == TransactionTypeEnum.PCP) && (mAccTa.RemainingAmount < amountDecimal)))
          {
               if (mAccTa.TransactionType == TransactionTypeEnum.CreditnoteDisposal && mAccTa.RemainingAmount < amountDecimal)
               {
                    VExceptionMgr.ThrowException("FATransactionFromAccounting", 10002);
               } else if (!IsOffsetAccountOrSetupWithoutOffsetAccounts(mAccTa.AssetAccount))
               {
                    VExceptionMgr.ThrowException("FATransactionFromAccounting", 10001);
               }
          }
     }

     mFrame.TransactionComboBox.Focus();
}

/// <summary>
/// Saveable only when both base.IsSaveable and IsSplitComplete agree. IsSplitComplete is evaluated
/// first, even when the base would already refuse.
/// </summary>
public override bool IsSaveable()
{
     bool functionResult = default;
     BooleanType ok = IsSplitComplete();

     functionResult = true && (base.IsSaveable() && ok);
     return functionResult;
}

/// <summary>
/// Checks only the first head row (row 0). For kinds other than a new-addition split, its
/// distributed quantity (column 12) must equal its head quantity (11), and the rest and entered
/// quantities must share a sign. For every kind, the distributed amount (9) must equal the head
/// amount (8), and the remaining and entered amounts must share a sign. A failure counts only in a
/// split transaction.
/// </summary>
public  BooleanType IsSplitComplete()
{
     BooleanType functionResult = default;
     BooleanType ok = true;
     BooleanType condition;
     VFixed generalPurposeObject1, generalPurposeObject2, generalPurposeObject3, generalPurposeObject4;

     if (!IsNewAdditionSplit())
     {
          using (generalPurposeObject1 = new VFixed(mFrame.SplitGrid.GetCellValueAsFixed(12, 0)))
          {
               using (generalPurposeObject2 = new VFixed(mFrame.SplitGrid.GetCellValueAsFixed(11, 0)))
               {
                    if ((generalPurposeObject2 == generalPurposeObject1))
                    {
                         // Zero counts as both signs: a rest of 0 with a quantity of -3 passes,
                         // while a rest of -5 with a quantity of 3 fails.
                         if ((mFrame.RestQuantityNumberField.GetDecimal() <= 0) && (mFrame.QuantityNumberDisplayField.GetDecimal() <= 0) || (mFrame.RestQuantityNumberField.GetDecimal() >= 0) && (mFrame.QuantityNumberDisplayField.GetDecimal() >= 0))
                         {
                              ok = true;
                         } else
                         {
                              ok = false;
                         }
                    } else
                    {
                         ok = false;
                    }
               }
          }
     }

     using (generalPurposeObject3 = new VFixed(mFrame.SplitGrid.GetCellValueAsFixed(9, 0)))
     {
          using (generalPurposeObject4 = new VFixed(mFrame.SplitGrid.GetCellValueAsFixed(8, 0)))
          {
               // Example: a head amount of 100 in column 8, while the children add up to 90 in
               // column 9, makes condition false, so a split transaction is not saveable until the
               // two match.
               if ((generalPurposeObject4 == generalPurposeObject3) && ((mFrame.CurrencyRemAmountPanel.GetAmount() <= 0 && mFrame.CurrencyAmountPanel.GetAmount() <= 0) || (mFrame.CurrencyRemAmountPanel.GetAmount() >= 0 && mFrame.CurrencyAmountPanel.GetAmount() >= 0)))
               {
                    condition = true;
               } else
               {
                    condition = false;
               }
          }
     }

     // Non-split kinds always pass; a split passes only when both the quantity check and the
     // amount check held.
     functionResult = (IsSplitTransaction() && (!condition || !ok)) ? false : true;
     return functionResult;
}

/// <summary>
/// Save calls SetLoaded(false) on this list state, so it must be set before the first save.
/// </summary>
public void SetFATransactionFromAccountingListState(FATransactionFromAccountingListState listState)
{
     mFATransactionFromAccountingListState = listState;
}

/// <summary>
/// Opens the group selection dialog for the group panel, or for split row `row` in a split, and
/// applies the choice. Row 0 creates a new asset from the chosen group and makes it the selected
/// business object; other rows only receive the group code. In a split the row also takes the
/// group, its quantity unit and, for new-addition splits, its asset account, which is copied to
/// each child of that head. Cancelling clears the code.
/// </summary>
public void SearchGroup(BooleanType mustShow, int row)
{
     // Nothing to search when the search is not forced, the kind is not a split and the group text
     // is unchanged.
     if (!mustShow && !IsSplitTransaction() && !mFrame.GroupEditPanel.IsChanged())
     {
          return;
     }

     // The group button stays disabled while the dialog runs and is enabled again after the choice
     // has been applied.
     mFrame.GroupEditPanel.ButtonControl.Enabled = false;

     using (VWaitCursor waitCursor = new VWaitCursor())
     {
          FixedAssetShort selectedFixedAsset = default;
          FixedAssetFilter defaultObjectFilter;
          VAssetAccountingDialogs.TVFASelectFixedAssetForm form = default;
          FixedAsset selectedFixedAssetObject = default;

          using (form)
          {
               selectedFixedAsset = default;
               defaultObjectFilter = new FixedAssetFilter();
               defaultObjectFilter.Company = mStateHelper.GetCompanyShort();
               if (!IsSplitTransaction())
               {
                    // The filter code comes from the group panel outside a split, and from column
                    // 1 of the row inside one.
                    defaultObjectFilter.Code = mFrame.GroupEditPanel.Text.Trim();
               } else
               {
                    defaultObjectFilter.Code = mFrame.SplitGrid.GetCellValueAsString(1, row).Trim();
               }
               form = new VAssetAccountingDialogs.TVFASelectFixedAssetForm();
               form.PriorityType = default(FolderEnum);

               if (form.ShowFixedAssetGroups(defaultObjectFilter, mustShow, false) == System.Windows.Forms.DialogResult.OK)
               {
                    selectedFixedAsset = form.GetSelectedFixedAssetShort();

                    //First row - take data from fixed asset group
                    if (row == 0)
                    {
                         // Row 0 defines the asset: the chosen group is loaded, CreateAsset builds
                         // a new FixedAsset from it, and that asset becomes mBo and the data
                         // source selection before InitFromGroup runs.
                         selectedFixedAssetObject = FixedAsset.GetFixedAsset(selectedFixedAsset.ObjectID);
                         mBo = (FixedAsset) selectedFixedAssetObject.CreateAsset();
                         mDataSource.SetSelectedBo(mBo);
                         mInitialized = true;
                         InitFromGroup();
                         
                         // mBo is read back from the data source so that the later steps use the
                         // object as it stands after InitFromGroup.
                         mBo = mDataSource.GetSelected();
                         ShowSupplier();
                         
                         FieldChange();

                         // Set quantity unit
                         if (IsSplitTransaction() && (mBo.FixedAssetData.FixedAssetCommona.HasQuantityUnit))
                         {
                              mFrame.SplitGrid.SetCellValue(10, row, mBo.FixedAssetData.FixedAssetCommona.QuantityUnit.Code);
                         }
                    }

                    //Next rows
                    else
                    {
                         mFrame.SplitGrid.SetCellValue(1, row, selectedFixedAsset.Code);
                    }

                    if (!IsSplitTransaction())
                    {
                         mFrame.GroupEditPanel.Focus();
                    } else
                    {
                         // In a split the row keeps a copy of the chosen group; ShowChild later
                         // shows its code and short name in the children.
                         mSplits[row].Group = new FixedAssetShort(selectedFixedAsset);

                         // Set quantity unit
                         selectedFixedAssetObject = FixedAsset.GetFixedAsset(selectedFixedAsset.ObjectID);
                         if (selectedFixedAssetObject.GroupSpecificData.FixedAssetCommonb.HasQuantityUnit)
                         {
                              mFrame.SplitGrid.SetCellValue(10, row, selectedFixedAssetObject.GroupSpecificData.FixedAssetCommonb.QuantityUnit.Code);
                         }

                         // New addition
                         if (IsNewAdditionSplit() && selectedFixedAsset.HasAssetAccount)
                         {
                              // Only a new-addition split takes the group's asset account into
                              // column 2; otherwise the row's account is cleared.
                              mFrame.SplitGrid.SetCellValue(2, row, (string) selectedFixedAsset.AssetAccount.GetCode());
                              mSplits[row].AssetAccount = selectedFixedAsset.AssetAccount;
                         } else
                         {
                              mFrame.SplitGrid.SetCellValue(2, row, "");
                              mSplits[row].AssetAccount = default;
                         }

                         // Set group in child rows
                         for (int i = row; i <= (row + GetRowCount(row)); i++)
                         {
                              // The loop runs from the head through its last child: for head 2
                              // with children 3 and 4, GetRowCount(2) is 2 and i takes 2, 3 and 4.
                              // Every row of the group ends up with the head's account or with
                              // none.
                              if (mSplits[row].HasAssetAccount)
                              {
                                   mSplits[i].AssetAccount = mSplits[row].AssetAccount;
                              } else
                              {
                                   mSplits[i].AssetAccount = default;
                              }
                         }

                    }
               } else
               {
                    // For a cancelled dialog, the code is cleared in the panel or in column 1 of
                    // the row.
                    if (!IsSplitTransaction())
                    {
                         mFrame.GroupEditPanel.Text = "";
                    } else
                    {
                         mFrame.SplitGrid.SetCellValue(1, row, "");
                    }
               }

               // An empty group code also clears the short name shown beside it.
               if (!IsSplitTransaction() && string.IsNullOrEmpty(mFrame.GroupEditPanel.Text))
               {
                    ((TextBox)mFrame.GroupShortEdit).Text = "";
               }

               SetEnabled();

               mDocumentController.UpdateActions();

               mFrame.GroupEditPanel.ButtonControl.Enabled = true;

               // GetQuantity receives the dialog's current selection after all views have been
               // updated.
               GetQuantity(form.GetSelectedFixedAssetShort());
          }
          // Releases the dialog. The using statement above took form before it was created, so
          // that statement does not dispose it.
          form?.Dispose();
     }
}

/// <summary>
/// Lets the user pick an existing asset for a non-addition kind and loads it as mBo. Nothing
/// happens when the code button is hidden, as TransactionComboBoxChange does for additions, or when
/// the search is not forced, the kind is not a split and the code is unchanged. A loaded asset is
/// kept only if IsFixedAssetOk accepts it; its values, active areas and quantity are then shown.
/// </summary>
public void SearchFixedAsset(BooleanType mustShow)
{
     VAssetAccountingDialogs.TVFASelectFixedAssetForm form = default;

     if (!mFrame.CodeEditPanel.ButtonControl.Visible || (!mustShow && !IsSplitTransaction() && !mFrame.CodeEditPanel.IsChanged()))
     {
          return;
     }

     FixedAssetShort selectedFixedAsset = default;
     FixedAssetFilter defaultObjectFilter = default;

     using (form)
     {
          selectedFixedAsset = default;
          defaultObjectFilter = new FixedAssetFilter();
          defaultObjectFilter.Company = mStateHelper.GetCompanyShort();
          defaultObjectFilter.Code = mFrame.CodeEditPanel.Text.Trim();
          form = new VAssetAccountingDialogs.TVFASelectFixedAssetForm();
          // FolderEnum.KdAnlagenlesenabgang is passed as it stands; SearchGroup passes the default
          // value here instead.
          form.PriorityType = FolderEnum.KdAnlagenlesenabgang;

          if (form.ShowFixedAssets(defaultObjectFilter, mustShow, false) == System.Windows.Forms.DialogResult.OK)
          {
               selectedFixedAsset = form.GetSelectedFixedAssetShort();

               // Set text and read data
               mFrame.CodeEditPanel.Text = selectedFixedAsset.Code;
               ((TextBox)mFrame.CodeShortEdit).Text = selectedFixedAsset.LocalizedShortName;
               // A VException while loading is reported through GeneralExceptionHandler after the
               // dialog has been disposed. The method then returns with the code and short name
               // already shown.
               try
               {
                    mBo = FixedAsset.GetFixedAsset(selectedFixedAsset.ObjectID);
                    mDataSource.SetSelectedBo(mBo);

               } catch(VException caughtException)
               {
                    form?.Dispose();
                    GeneralExceptionHandler(caughtException);
                    return;
               }

               // Init
               InitFromGroup();

               // Proof
               mBo = mDataSource.GetSelected();
               // WhichAreaIsFullDisposed runs before IsFixedAssetOk, which refuses the asset when
               // the balance-sheet row is marked in mFullDisposal.
               WhichAreaIsFullDisposed();
               // A refused asset only clears the code; mBo and the data source selection keep the
               // refused asset.
               if (!IsFixedAssetOk())
               {
                    mFrame.CodeEditPanel.Text = "";
               } else
               {
                    GetFixedAssetValues();

                    // View
                    ShowIfAreaIsActive();

                    // Show quantity
                    GetQuantity();
                    ShowQuantity();
                    FieldChange();

                    SetVisible();
               }

               mFrame.CodeEditPanel.Focus();
          } else
          {
               // View
               mFrame.CodeEditPanel.Text = "";
          }

          form?.Dispose();

          // An empty code, whether after a refusal or a cancel, also clears the short name.
          if (string.IsNullOrEmpty(mFrame.CodeEditPanel.Text))
          {
               ((TextBox)mFrame.CodeShortEdit).Text = "";
          }
          SetEnabled();

          mDocumentController.UpdateActions();
     }
}

/// <summary>
/// Reshapes the page for the kind chosen in the combo box. It sets the visibility of the allocation
/// panel and the group actions, prepares amounts for disposals or takes the amount from the
/// matching depreciation grid, switches between the details and split pages, and clears group and
/// code when moving between addition and non-addition kinds. It then sets which inputs are
/// editable. mOldTransactionType is updated only after the comparisons that need the previous kind.
/// </summary>
public void TransactionComboBoxChange()
{
     int sum = 0;
     int negativ = -1;

     // Whether the combo box has focus is noted first, so focus can be returned to it after the
     // updates below.
     BooleanType selected = mFrame.TransactionComboBox.Focused;
     // The combo index maps straight to mTransactionEnumStringList, the list that filled the items
     // in Initialize.
     mTransactionType = mTransactionEnumStringList.GetEnum(mFrame.TransactionComboBox.SelectedIndex);

     ((Control)mFrame.AllocationPanel).Visible = ((mTransactionType == TransactionEnum.PostCapitalization || mTransactionType == default(TransactionEnum) || mTransactionType == TransactionEnum.PurchaseInvoice) && (mAccTa.TransactionType == TransactionTypeEnum.CreditnoteDisposal));

     // Additional groups need a new-addition split whose entry account is one of the setup's
     // offset accounts while the offset check is on; IsOffsetAccountAndSetupWithOffsetAccounts
     // returns false when the check is off.
     if (IsNewAdditionSplit() && IsOffsetAccountAndSetupWithOffsetAccounts(mAccTa.AssetAccount))
     {
          mAdditionalGroupsActive = true;
     } else
     {
          mAdditionalGroupsActive = false;
     }
     mFrame.AddGroupSplitAction.Visible = mAdditionalGroupsActive;
     mFrame.RemoveGroupSplitAction.Visible = mAdditionalGroupsActive;

     if (IsFullDisposal())
     {
          FullSalesNumberFieldExit();

     } else if (IsPartialDisposal())
     {
          // Calculate the negativ partial disposal
          for (int i = 0; i < mDepreciationAreaStringList.Count; i++)
          {
               decimal depreciationAmount = mFrame.DepreciationAreasGrid1Partial.GetCellValueAsFixed(5, i).ToDecimal();
               decimal depreciationAmountDecimalSum1 = sum;

               // Negative values in column 5 of the partial grid are made positive: -200 becomes
               // 200, while positive values and 0 are left alone.
               if (depreciationAmount < depreciationAmountDecimalSum1)
               {
                    decimal depreciationAmountDecimalNegate1 = negativ;
                    decimal depreciationAmount1 = depreciationAmount * depreciationAmountDecimalNegate1;
                    mFrame.DepreciationAreasGrid1Partial.SetCellValue(5, i, depreciationAmount1);
               }
          }
     } else
     {

          if (IsPartialAddition() || IsCreditNote())
          {
               // Partial additions and credit notes take the amount from column 3 of
               // DepreciationAreasGrid5 at the balance-sheet row. Post capitalization takes it
               // from column 3 of grid 2, and new additions from column 2 of grid 4.
               mFrame.AmountNumberField.SetFixed(mFrame.DepreciationAreasGrid5.GetCellValueAsFixed(3, mRowBalanceSheet));

          } else if (IsPostCapitalization())
          {
               mFrame.AmountNumberField.SetFixed(mFrame.DepreciationAreasGrid2.GetCellValueAsFixed(3, mRowBalanceSheet));

          } else if (IsNewAddition())
          {
               mFrame.AmountNumberField.SetFixed(mFrame.DepreciationAreasGrid4.GetCellValueAsFixed(2, mRowBalanceSheet));
          } else if (IsSplitTransaction())
          {
               // View all child rows
               mFrame.PageControl1.HidePage(mFrame.DetailsTabSheet);
               // A split shows the split page in place of the details page and makes it the active
               // page.
               mFrame.PageControl1.ShowPage(mFrame.SplitTabSheet);
               mFrame.PageControl1.ActivePage = mFrame.SplitTabSheet;

               // Column 2 (asset account) is shown only while additional groups are active.
               if (mAdditionalGroupsActive)
               {
                    mFrame.SplitGrid.UnHideColumn(2);
               } else
               {
                    mFrame.SplitGrid.HideColumn(2);
               }

               // See if it's a different transaction
               if (mTransactionType != mOldTransactionType)
               {
                    // Splits are rebuilt only when the kind has changed: the old list is freed, a
                    // new empty list is made, the grid is emptied, and InitTransactionSplits adds
                    // the first head with its children. Selecting the same kind again keeps the
                    // rows already entered.
                    NetHelpers.delVec(ref mSplits);
                    mSplits = new List<FATransactionSplit>();

                    mFrame.SplitGrid.Empty();
                    InitTransactionSplits();
               }
          }

          // Every non-disposal kind, split or not, reruns the amount check so that the remaining
          // amount reflects the field just filled.
          AmountNumberFieldExit();
     }

     // Leaving split mode discards all split rows. With an empty mSplits, IsHeadRow is false for
     // every row and RetrieveData writes no splits.
     if (!IsSplitTransaction())
     {
          mFrame.PageControl1.ShowPage(mFrame.DetailsTabSheet);
          mFrame.PageControl1.HidePage(mFrame.SplitTabSheet);

          NetHelpers.delVec(ref mSplits);
          mSplits = new List<FATransactionSplit>();

          //Quantity Pair
          SetVisible();
     }

     // Group and code are cleared only when the kind moves between the addition side and the
     // non-addition side, in either direction; a move within one side keeps them.
     if ((IsAdditionTransaction() && !IsOldAdditionTransaction()) || (!IsAdditionTransaction() && IsOldAdditionTransaction()))
     {
          mFrame.GroupEditPanel.Text = "";
          ((TextBox)mFrame.GroupShortEdit).Text = "";
          mFrame.CodeEditPanel.Text = "";
          ((TextBox)mFrame.CodeShortEdit).Text = "";

          mCodeEditEnabled = false;
          mInitialized = true;
     }

     // Recorded only now, because the comparisons above need the previous kind.
     mOldTransactionType = mTransactionType;

     // Additions pick a group rather than an existing asset, so the group is editable while the
     // code button, the short name and column 13 are hidden. Other kinds lock the group and let
     // the user search for an asset, with column 13 shown.
     if (IsAdditionTransaction())
     {
          SetChanged(false);
          mFrame.GroupEditPanel.Enabled = true;
          mFrame.CodeEditPanel.Enabled = mCodeEditEnabled;
          mFrame.CodeEditPanel.ButtonControl.Visible = false;
          ((TextBox)mFrame.CodeShortEdit).Visible = false;
          mFrame.SplitGrid.HideColumn(13);
     } else
     {
          mFrame.GroupEditPanel.Enabled = false;
          mFrame.CodeEditPanel.Enabled = true;
          mFrame.CodeEditPanel.ButtonControl.Visible = true;
          ((TextBox)mFrame.CodeShortEdit).Visible = true;
          mFrame.SplitGrid.UnHideColumn(13);
     }

     // Every kind other than a new addition drops any preset asset.
     if (!IsNewAddition())
     {
          ResetPresetAsset();
     }

     SetEnabled();
     WhichAreaIsFullDisposed();
     ShowIfAreaIsActive();

     mDocumentController.UpdateActions();

     // Focus returns to the combo box only if it had focus when the change began.
     if (selected)
     {
          mFrame.TransactionComboBox.Focus();
     }
}

/// <summary>
/// Checks an amount field against the entry's remaining amount and updates CurrencyRemAmountPanel.
/// In a new-addition split with more than one row, the value is the sum of column 8 over all head
/// rows; otherwise it is the field's value. Magnitudes are compared: zero, or more than remains,
/// shows a message. The value is made negative when the remaining amount is negative, and the panel
/// shows the remaining amount minus the value.
/// </summary>
public void AmountFieldExit(TVNumberField numberField, string caption)
{
     VFixed _value = default;
     VFixed value = default;
     VFixed temporaryValue = default;
     int ok = 0;
     string mask = default;
     string amount = default;
     string currency = default;
     string message = default;
     VFixed generalPurposeObject5, generalPurposeObject6, generalPurposeObject7, generalPurposeObject8, generalPurposeObject9, generalPurposeObject10, generalPurposeObject11, generalPurposeObject12, generalPurposeObject13, generalPurposeObject14, generalPurposeObject15, generalPurposeObject16, generalPurposeObject17;

     {
          using (_value = new VFixed())
          {
               // Example: heads with 300 and 200 in column 8 check a total of 500 against what
               // remains.
               if (IsNewAdditionSplit() && (mSplits.Count > 1))
               {
                    for (int i = 0; i < mFrame.SplitGrid.GetRowCount(); i++)
                    {
                         if (IsHeadRow(i))
                         {
                              using (generalPurposeObject5 = new VFixed(mFrame.SplitGrid.GetCellValueAsFixed(8, i)))
                              {
                                   using (generalPurposeObject6 = new VFixed(_value))
                                   {
                                        _value.op_Assign(generalPurposeObject5 + generalPurposeObject6);
                                   }
                              }
                         }
                    }
               } else
               {
                    _value.op_Assign(numberField.GetFixed());
               }

               using (value = new VFixed(_value))
               {
                    using (generalPurposeObject7 = new VFixed(_value))
                    {
                         // _value becomes the absolute amount for the comparison, while value
                         // keeps the entered sign.
                         if (generalPurposeObject7 < 0)
                         {
                              using (generalPurposeObject8 = new VFixed(_value))
                              {
                                   _value.op_Assign(generalPurposeObject8 * -1);
                              }
                         }

                         // temporaryValue becomes the absolute remaining amount, so -500 becomes
                         // 500.
                         using (generalPurposeObject9 = new VFixed(mAccTa.RemainingAmount))
                         {
                              using (temporaryValue = generalPurposeObject9)
                              {
                                   using (generalPurposeObject10 = new VFixed(temporaryValue))
                                   {
                                        if (generalPurposeObject10 < 0)
                                        {
                                             using (generalPurposeObject11 = new VFixed(temporaryValue))
                                             {
                                                  temporaryValue.op_Assign(generalPurposeObject11 * -1);
                                             }
                                        }

                                        using (generalPurposeObject12 = new VFixed(_value))
                                        {
                                             using (generalPurposeObject13 = new VFixed(temporaryValue))
                                             {
                                                  using (generalPurposeObject14 = new VFixed(_value))
                                                  {
                                                       // Zero, or more than the remaining magnitude, fails:
                                                       // an entry of 700 against 500 remaining shows the
                                                       // message.
                                                       if (generalPurposeObject12 == 0 || (generalPurposeObject14 > generalPurposeObject13))
                                                       {
                                                            mask = "";
                                                            amount = "";
                                                            currency = "";
                                                            message = "";

                                                            mask = caption;
                                                            amount = FixedHelper.GetViewFixed(temporaryValue.op_Subscript(2));
                                                            currency = mStateHelper.GetBaseCurrency().Code;
                                                            message = string.Format(mMessages.Strings[7], mask, amount, currency);
                                                            TVMessageDialog.ShowMessage(message);

                                                            // Set old value
                                                            if (!IsNewAdditionSplit())
                                                            {
                                                                 // Outside a new-addition split the field falls back
                                                                 // to the remaining amount, made positive for
                                                                 // disposals, and value follows it. Example for a
                                                                 // disposal with -500 remaining and an entry of 700:
                                                                 // the field becomes 500, value becomes 500 and is
                                                                 // later negated, so the panel shows 0. In a
                                                                 // new-addition split the entered sum is kept after
                                                                 // the message.
                                                                 decimal amountConverted0 = mAccTa.RemainingAmount;
                                                                 temporaryValue.op_Assign(amountConverted0);

                                                                 if (IsDisposalTransaction())
                                                                 {
                                                                      using (generalPurposeObject15 = new VFixed(temporaryValue))
                                                                      {
                                                                           if (generalPurposeObject15 < 0)
                                                                           {
                                                                                using (generalPurposeObject16 = new VFixed(temporaryValue))
                                                                                {
                                                                                     temporaryValue.op_Assign(generalPurposeObject16 * -1);
                                                                                }
                                                                           }
                                                                      }
                                                                 }
                                                                 numberField.SetFixed(temporaryValue);
                                                                 value.op_Assign(temporaryValue);
                                                            }
                                                       }

                                                       // From here _value holds the signed entry again, or
                                                       // the fallback, rather than its magnitude.
                                                       _value.op_Assign(value);

                                                       decimal amountConverted1 = ok;
                                                       // A negative remaining amount makes a positive value
                                                       // negative. Example: with -500 remaining, an entry
                                                       // of 200 becomes -200, and the panel shows -500 -
                                                       // (-200) = -300.
                                                       if (mAccTa.RemainingAmount < amountConverted1)
                                                       {
                                                            using (generalPurposeObject17 = new VFixed(_value))
                                                            {
                                                                 if (generalPurposeObject17 > 0)
                                                                 {
                                                                      using (temporaryValue = new VFixed(_value))
                                                                      {
                                                                           _value.op_Assign(temporaryValue * -1);
                                                                      }
                                                                 }
                                                            }
                                                       }

                                                       decimal amountConverted2 = mAccTa.RemainingAmount;
                                                       using (temporaryValue = new VFixed(_value))
                                                       {
                                                            // The panel shows the remaining amount less the
                                                            // signed value: an entry of 200 against 500
                                                            // remaining shows 300, and an entry of -200 shows
                                                            // 700.
                                                            mFrame.CurrencyRemAmountPanel.SetCurrencyAmount(mStateHelper.GetBaseCurrency(), amountConverted2 - temporaryValue);
                                                       }
                                                  }
                                             }
                                        }
                                   }
                              }
                         }

                         // Update data entry dependent elements
                         mDocumentController.UpdateActions();
                    }
               }
          }
     }
}

/// <summary>
/// The quantity counterpart of AmountFieldExit: the same magnitude check against RemainingQuantity,
/// the same fallback and the same sign rule, with the result written to RestQuantityNumberField. It
/// does nothing when the entry has no quantity unit. In a new-addition split with more than one
/// row, column 11 of all head rows is summed. The message shows the code of mQuantityUnit, or empty
/// text when it is unset.
/// </summary>
public void QuantityFieldExit(TVNumberField numberField, string caption)
{
     VFixed _value = default;
     VFixed value = default;
     VFixed temporaryValue = default;
     int ok = 0;
     string mask = default;
     string quantity = default;
     string quantityUnit = default;
     string message = default;
     VFixed generalPurposeObject18, generalPurposeObject19, generalPurposeObject20, generalPurposeObject21, generalPurposeObject22, generalPurposeObject23, generalPurposeObject24, generalPurposeObject25, generalPurposeObject26, generalPurposeObject27, generalPurposeObject28, generalPurposeObject29, generalPurposeObject30, generalPurposeObject31, generalPurposeObject32;

     if (!mAccTa.HasQuantityUnit)
     {
          return;
     }

     {
          using (_value = new VFixed())
          {
               if (IsNewAdditionSplit() && (mSplits.Count > 1))
               {
                    for (int i = 0; i < mFrame.SplitGrid.GetRowCount(); i++)
                    {
                         if (IsHeadRow(i))
                         {
                              using (generalPurposeObject18 = new VFixed(mFrame.SplitGrid.GetCellValueAsFixed(11, i)))
                              {
                                   using (generalPurposeObject19 = new VFixed(_value))
                                   {
                                        _value.op_Assign(generalPurposeObject18 + generalPurposeObject19);
                                   }
                              }
                         }
                    }
               } else
               {
                    _value.op_Assign(numberField.GetFixed());
               }

               using (value = new VFixed(_value))
               {
                    using (generalPurposeObject20 = new VFixed(_value))
                    {
                         if (generalPurposeObject20 < 0)
                         {
                              using (generalPurposeObject21 = new VFixed(_value))
                              {
                                   _value.op_Assign(generalPurposeObject21 * -1);
                              }
                         }

                         // Example: a remaining quantity of -4 and an entry of 6 fail the check,
                         // because 6 is more than 4.
                         using (generalPurposeObject22 = new VFixed(mAccTa.RemainingQuantity))
                         {
                              using (temporaryValue = generalPurposeObject22)
                              {
                                   using (generalPurposeObject23 = new VFixed(temporaryValue))
                                   {
                                        if (generalPurposeObject23 < 0)
                                        {
                                             using (generalPurposeObject24 = new VFixed(temporaryValue))
                                             {
                                                  temporaryValue.op_Assign(generalPurposeObject24 * -1);
                                             }
                                        }

                                        using (generalPurposeObject25 = new VFixed(_value))
                                        {
                                             using (generalPurposeObject26 = new VFixed(temporaryValue))
                                             {
                                                  using (generalPurposeObject27 = new VFixed(_value))
                                                  {
                                                       if (generalPurposeObject25 == 0 || (generalPurposeObject27 > generalPurposeObject26))
                                                       {
                                                            mask = "";
                                                            quantity = "";
                                                            quantityUnit = "";
                                                            message = "";

                                                            mask = caption;
                                                            quantity = FixedHelper.GetViewFixed(temporaryValue.op_Subscript(2));
                                                            if (mQuantityUnit != default)
                                                            {
                                                                 quantityUnit = mQuantityUnit.Code;
                                                            } else
                                                            {
                                                                 quantityUnit = "";
                                                            }
                                                            message = string.Format(mMessages.Strings[7], mask, quantity, quantityUnit);
                                                            TVMessageDialog.ShowMessage(message);

                                                            // Set old value
                                                            if (!IsNewAdditionSplit())
                                                            {
                                                                 // The fallback is loaded into _value and then
                                                                 // written to the field and to value, so value equals
                                                                 // the fallback from here on.
                                                                 using (temporaryValue = new VFixed(mAccTa.RemainingQuantity))
                                                                 {
                                                                      _value.op_Assign(temporaryValue);
                                                                 }

                                                                 if (IsDisposalTransaction())
                                                                 {
                                                                      using (generalPurposeObject28 = new VFixed(_value))
                                                                      {
                                                                           if (generalPurposeObject28 < 0)
                                                                           {
                                                                                using (generalPurposeObject29 = new VFixed(_value))
                                                                                {
                                                                                     _value.op_Assign(generalPurposeObject29 * -1);
                                                                                }
                                                                           }
                                                                      }
                                                                 }

                                                                 numberField.SetFixed(_value);
                                                                 value.op_Assign(_value);
                                                            }
                                                       }

                                                       _value.op_Assign(value);

                                                       decimal quantityConverted1 = ok;
                                                       // Example: with 10 remaining, an entry of 4 shows 6
                                                       // in RestQuantityNumberField; with -10 remaining, an
                                                       // entry of 4 becomes -4 and the field shows -6.
                                                       if (mAccTa.RemainingQuantity < quantityConverted1)
                                                       {
                                                            using (generalPurposeObject30 = new VFixed(_value))
                                                            {
                                                                 if (generalPurposeObject30 > 0)
                                                                 {
                                                                      using (generalPurposeObject31 = new VFixed(_value))
                                                                      {
                                                                           _value.op_Assign(generalPurposeObject31 * -1);
                                                                      }
                                                                 }
                                                            }
                                                       }

                                                       decimal quantityConverted2 = mAccTa.RemainingQuantity;
                                                       using (generalPurposeObject32 = new VFixed(_value))
                                                       {
                                                            decimal quantityTemp = quantityConverted2 - generalPurposeObject32.ToDecimal();
                                                            mFrame.RestQuantityNumberField.SetDecimal(quantityTemp);
                                                       }
                                                  }
                                             }
                                        }
                                   }
                              }
                         }

                         // Update data entry dependent elements
                         mDocumentController.UpdateActions();
                    }
               }
          }
     }
}

/// <summary>
/// Skipped entirely for an existing addition. Otherwise the base handler runs first, then the
/// remaining-amount check on AmountNumberField. Finally AmountSign is applied on every row to
/// column 3 of DepreciationAreasGrid5 and column 2 of DepreciationAreasGrid4, the same cells
/// TransactionComboBoxChange reads amounts from.
/// </summary>
public override void AmountNumberFieldExit()
{
     if (IsExistingAddition())
     {
          return;
     }

     base.AmountNumberFieldExit();

     AmountFieldExit(mFrame.AmountNumberField, ((Label)mFrame.AmountLabel).Text);

     for (int i = 0; i < mFrame.DepreciationAreasGrid5.GetRowCount(); i++)
     {
          decimal value = mFrame.DepreciationAreasGrid5.GetCellValueAsFixed(3, i).ToDecimal();
          value = AmountSign(value);
          mFrame.DepreciationAreasGrid5.SetCellValue(3, i, value);
     }

     for (int i = 0; i < mFrame.DepreciationAreasGrid4.GetRowCount(); i++)
     {
          decimal value = mFrame.DepreciationAreasGrid4.GetCellValueAsFixed(2, i).ToDecimal();
          value = AmountSign(value);
          mFrame.DepreciationAreasGrid4.SetCellValue(2, i, value);
     }
}

/// <summary>
/// Skipped for an existing addition; otherwise the base handler runs, then the remaining-quantity
/// check on QuantityNumberField.
/// </summary>
public void QuantityNumberFieldExit()
{
     if (IsExistingAddition())
     {
          return;
     }

     base.QuantityNumberFieldExit();

     QuantityFieldExit(mFrame.QuantityNumberField, ((Label)mFrame.QuantityLabel).Text);
}

/// <summary>
/// The full sales amount gets the same remaining-amount check, with the full sales label in the
/// message. Unlike AmountNumberFieldExit, it also runs for existing additions.
/// </summary>
public override void FullSalesNumberFieldExit()
{
     base.FullSalesNumberFieldExit();

     AmountFieldExit(mFrame.FullSalesNumberField, ((Label)mFrame.FullSalesLabel).Text);
}

/// <summary>
/// Has no body; the date is read from the panel by GetTransactionDate when it is needed.
/// </summary>
public void TransactionDateFieldExit()
{
}

/// <summary>
/// Adds a further head with its children at the end of the split grid; InitTransactionSplits gives
/// it the remaining amount and quantity.
/// </summary>
public void AddGroupSplitAction()
{
     InitTransactionSplits();
}

/// <summary>
/// Removes the selected head and all its children, then reruns the amount check.
/// SplitPopupMenuePopup enables this action only on a head row after row 0.
/// </summary>
public void RemoveGroupSplitAction()
{
     int selectedRow = mFrame.SplitGrid.GetSelectedRowIndex();
     int rowCount = GetRowCount(selectedRow);

     // Rows go from the last child back to the head so that the indexes still to be removed do not
     // shift: head 3 with two children removes rows 5, 4 and then 3, from mSplits and from the
     // grid alike.
     for (int i = (selectedRow + rowCount); i >= selectedRow; i--)
     {
          using (mSplits[i] as IDisposable)
          {
          }
          mSplits.RemoveAt(i);
          mFrame.SplitGrid.RemoveRow(i);
     }

     AmountNumberFieldExit();
}

/// <summary>
/// Enables the remove action only on a head row other than row 0, so the first group cannot be
/// removed through it. A selection past the split rows leaves the action disabled.
/// </summary>
public void SplitPopupMenuePopup()
{
     mFrame.RemoveGroupSplitAction.Enabled = false;

     BooleanType condition;
     int row = mFrame.SplitGrid.GetSelectedRowIndex();

     if (row >= mSplits.Count)
     {
          return;
     }

     if (row > 0 && IsHeadRow(row))
     {
          condition = true;
     } else
     {
          condition = false;
     }

     mFrame.RemoveGroupSplitAction.Enabled = condition;
}

/// <summary>
/// Returns the cell formatter for a split grid column. A fresh set of formatters is built on each
/// call, and only the chosen one is returned. Columns 10 and 13, and any column not listed, get
/// none.
/// </summary>
public VCellFormatter SplitGridGetCellFormatter(int col, int row)
{
     VCellFormatter functionResult = default;
     VFixedCellFormatter cell1;
     VCellFormatter cell2;
     VIntCellFormatter cell3;
     VCellFormatter cell4;
     VDetailCellFormatter c = default;
     VDetailCellFormatter c2 = default;

     cell1 = default;
     cell3 = default;
     VDateCellFormatter cell5 = default;
     cell4 = default;
     cell2 = default;

     c = new VDetailCellFormatter();
     c2 = new VDetailCellFormatter();
     cell1 = new VFixedCellFormatter();
     cell3 = new VIntCellFormatter();
     cell5 = new VDateCellFormatter();
     cell4 = new VCellFormatter();

     cell2 = default;
     switch (col)
     {
          // Group and account cells open a detail search and must be filled.
          case 1:
          case 2:

          c.SetInputRequired(true);
          cell2 = c;
          break;

          case 3:
          // The asset code cell opens a search only in new-addition, partial-addition and
          // credit-note splits; for other kinds it is a plain required cell.
          if (IsNewAdditionSplit() || IsPartialAdditionSplit() || IsCreditNoteSplit())
          {
               c.SetInputRequired(true);
               cell2 = c;
          } else
          {
               //Unchangeable grid
               cell4.SetInputRequired(true);
               cell2 = cell4;
          }
          break;

          case 4:
          //Unchangeable grid
          c2.SetInputRequired(false);
          cell2 = c2;
          break;

          // The document date cell is required.
          case 5:
          cell5.SetInputRequired(true);
          cell2 = cell5;
          break;

          // The reference number and posting text cells are required.
          case 6:
          case 7:
          cell4.SetInputRequired(true);
          cell2 = cell4;
          break;

          // Head amount and distributed amount cells have two decimals, accept positive values
          // only, and show zero.
          case 8:
          case 9:
          cell1.SetInputRequired(false);
          cell1.SetDecimalPlaces(2);
          cell1.SetPositiveValuesOnly(true);
          cell1.SetShowZero(true);
          cell2 = cell1;
          break;

          case 10:
          //Unchangeable grid
          break;

          // Quantity cells take the decimal places of mQuantityUnit, or 2 without one, and are
          // required except in a new-addition split.
          case 11:
          case 12:
          if (!IsNewAdditionSplit())
          {
               cell1.SetInputRequired(true);
          }

          if (mQuantityUnit != default)
          {
               cell1.SetDecimalPlaces((int) mQuantityUnit.DecimalPlaces);
          } else
          {
               cell1.SetDecimalPlaces(2);
          }

          cell1.SetPositiveValuesOnly(true);
          cell1.SetShowZero(true);
          cell2 = cell1;
          break;

          case 13:
          //Unchangeable grid
          break;

          // Column 14 is the child count used by SplitGridCellValidate and SetPartialAmount. It
          // takes whole positive numbers of at most two digits, so together with the validate
          // check it ranges from 1 to 99. It is required except in a new-addition split.
          case 14:
          if (!IsNewAdditionSplit())
          {
               cell3.SetInputRequired(true);
          }

          cell3.SetPositiveValuesOnly(true);
          cell3.SetMaxLength(2);
          cell3.SetShowZero(true);
          cell2 = cell3;
          break;
     }

     functionResult = cell2;

     return functionResult;
}

/// <summary>
/// Paints a head row's distributed total red while it differs from the head's target: column 9
/// against column 8 for amounts, and column 12 against column 11 for quantities. The event's
/// display indexes are first turned into the data indexes that the other grid calls use.
/// </summary>
public void SplitGridGetCellColor(DataGridViewCellFormattingEventArgs e)
{
     int col = mFrame.SplitGrid.CellToDataColumnIndex(e.ColumnIndex);
     int row = mFrame.SplitGrid.CellToDataRowIndex(e.RowIndex);

     if (IsHeadRow(row) && col == 9 && mFrame.SplitGrid.GetCellValueAsFixed(9, row) != mFrame.SplitGrid.GetCellValueAsFixed(8, row))
     {
          Color color = Color.Red;
          e.CellStyle.ForeColor = color;
     }

     if (IsHeadRow(row) && col == 12 && mFrame.SplitGrid.GetCellValueAsFixed(12, row) != mFrame.SplitGrid.GetCellValueAsFixed(11, row))
     {
          Color color = Color.Red;
          e.CellStyle.ForeColor = color;
     }
}

/// <summary>
/// Runs the search behind a split grid cell, then refreshes the children of a head row. Column 1
/// searches for a group, column 2 for an asset account, column 3 for an asset (not in a
/// new-addition split) and column 4 for a supplier. After a head row changes, ShowChild copies its
/// data into each child up to the next head.
/// </summary>
public void SplitGridVOnDetailInvoked(int col, int row, BooleanType mustShow)
{
     if (col == 1)
     {
          SearchGroup(mustShow, row);

          // Copy group
          if (row == 0)
          {
               // For row 0 the search has filled the group and supplier panels, which are copied
               // into columns 1 and 4.
               mFrame.SplitGrid.SetCellValue(col, row, mFrame.GroupEditPanel.Text);
               mFrame.SplitGrid.SetCellValue(4, row, mFrame.SupplierEditPanel.Text);
          }

     } else if (col == 2)
     {
          SearchAccount(mustShow, row);
     } else if (col == 3)
     {
          if (!IsNewAdditionSplit())
          {
               SearchFixedAssetForSplit(mustShow, row);
          }
     } else if (col == 4)
     {
          // The supplier search works on SupplierEditPanel, so the cell text is moved into the
          // panel, searched, and the result copied back.
          mFrame.SupplierEditPanel.Text = mFrame.SplitGrid.GetCellValueAsString(col, row);
          SearchSupplierAccount(mustShow);
          mFrame.SplitGrid.SetCellValue(col, row, mFrame.SupplierEditPanel.Text);
     }

     // Set the child rows
     if (IsHeadRow(row))
     {
          for (int i = row + 1; i < mFrame.SplitGrid.GetRowCount(); i++)
          {
               if (IsHeadRow(i))
               {
                    break;
               } else
               {
                    ShowChild(i, row);
               }
          }
     }

     mFrame.SplitGrid.Refresh();
}

/// <summary>
/// Applies a split grid edit. The value is written to the cell first, so the sums below read it.
/// Column 14 sets the child count, columns 9 and 12 add child values into their head, columns 8 and
/// 11 check a head's target and spread it over the children, column 3 handles codes, and columns 5
/// to 7 update the reference panel. For edits in row 0, columns 4 to 7 of that row are copied into
/// every row below.
/// </summary>
public void SplitGridCellValidate(int col, int row, ref string value, ref BooleanType valid)
{
     VGrid grid = default;
     decimal quantity;
     decimal amount;
     VFixed tempAmount = default;
     int _row;
     VFixed helper;

     tempAmount = default;
     grid = mFrame.SplitGrid;

     grid.SetCellValue(col, row, value);

     // A count below 1 is rejected. A valid count creates the children through BeginInvoke, which
     // queues CreateChilds to run after this validation has returned.
     if (col == 14)
     {
          // Show input errors
          if (VCostingHelper.MAStringHelper.ToInt(value) < 1)
          {
               valid = false;
          } else
          {
               grid.BeginInvoke(new CreateChildsDelegate(CreateChilds), new object[]{row});
          }

     } else if (col == 9)
     {
          // Int head amount
          using (tempAmount = new VFixed())
          {
               // Sums the children of the head above the edited row: the edited row contributes
               // the new text, and the other rows their cells. An edit to column 9 on the head
               // itself is overwritten by its children's sum. Example: children of 30 and 70 give
               // the head 100.
               _row = SearchHeadRow(row) + 1;

               while (_row < grid.GetRowCount())
               {
                    if (IsHeadRow(_row))
                    {
                         break;
                    }

                    if (_row == row)
                    {
                         amount = VCostingHelper.MAStringHelper.ToDecimal(value);
                    } else
                    {
                         amount = grid.GetCellValueAsFixed(9, _row).ToDecimal();
                    }

                    // In a credit-note split a positive child amount is made negative in the cell
                    // and in the sum, so children of 30 and 70 give the head -100.
                    if (IsCreditNoteSplit() && (amount > 0))
                    {
                         amount = amount * -1;
                         grid.SetCellValue(col, _row, amount);
                    }

                    using (helper = new VFixed(tempAmount))
                    {
                         tempAmount.op_Assign(helper + amount);
                    }

                    _row++;
               }

               //Total sum
               grid.SetCellValue(9, SearchHeadRow(row), tempAmount);
          }

     } else if (col == 12)
     {
          // Init head quantity
          quantity = default;

          _row = SearchHeadRow(row) + 1;

          while (_row < grid.GetRowCount())
          {
               if (IsHeadRow(_row))
               {
                    break;
               }

               decimal rowQuantity;
               if (_row == row)
               {
                    rowQuantity = VCostingHelper.MAStringHelper.ToDecimal(value);
               } else
               {
                    rowQuantity = grid.GetCellValueAsFixed(12, _row).ToDecimal();
               }

               // Credit-note splits make positive child quantities negative, in the cell and in
               // the sum, as they do for amounts.
               if (IsCreditNoteSplit() && (rowQuantity > 0))
               {
                    rowQuantity = rowQuantity * -1;
                    grid.SetCellValue(col, _row, rowQuantity);
               }

               quantity += rowQuantity;

               _row++;
          }

          // Total sum
          grid.SetCellValue(12, SearchHeadRow(row), quantity);

     } else if (col == 8)
     {
          // Head amount
          mFrame.AmountNumberField.SetFixed(grid.GetCellValueAsFixed(col, row));
          // The head amount goes through the amount field so that it gets the remaining-amount
          // check and its message. The checked value is written back, and SetPartialAmount spreads
          // it over the children.
          AmountNumberFieldExit();
          amount = mFrame.AmountNumberField.GetDecimal();
          grid.SetCellValue(col, row, amount);
          SetPartialAmount(row);

     } else if (col == 11)
     {
          // Head quantity
          mFrame.QuantityNumberField.SetFixed(grid.GetCellValueAsFixed(col, row));
          // The head quantity makes the same round trip through QuantityNumberField, and
          // SetPartialQuantity then spreads it over the quantity rows.
          QuantityNumberFieldExit();
          quantity = mFrame.QuantityNumberField.GetDecimal();
          grid.SetCellValue(col, row, quantity);
          SetPartialQuantity(row);

     } else
     {
          // A code typed into the first child after a head generates the codes of that group; for
          // row 1 the code also becomes the code panel text.
          if (col == 3)
          {
               // Generate codes for child rows
               if ((row > 0) && IsHeadRow(row - 1))
               {
                    if (row == 1)
                    {
                         // Set the head code in the edit panel
                         mFrame.CodeEditPanel.Text = grid.GetCellValueAsString(col, row);
                    }

                    GenerateCodes(row);
               }

               // Empty the oid of the child
               if (!IsHeadRow(row) && !IsNewAdditionSplit() && string.IsNullOrEmpty(grid.GetCellValueAsString(col, row).Trim()))
               {
                    // Clearing a child's code outside a new-addition split also clears its group
                    // text and forgets its asset.
                    grid.SetCellValue(1, row, "");
                    if ((row < mSplits.Count))
                    {
                         mSplits[row].OidFixedAsset = default;
                    }
               }
          } else if (col == 5)
          {
               // The document date, reference and posting text of the edited cell are passed to
               // the reference panel.
               mFrame.VTransactionReferencePanel_1.SetDocumentDate(grid.GetCellValueAsVDate(col, row));
          } else if (col == 6)
          {
               mFrame.VTransactionReferencePanel_1.SetReferenceNumber(grid.GetCellValueAsString(col, row));
          } else if (col == 7)
          {
               mFrame.VTransactionReferencePanel_1.SetPostingText(grid.GetCellValueAsString(col, row));
          }

          // Fix rows are head
          if (row == 0)
          {
               // Row 0 leads the fixed columns: its supplier, date, reference and posting text are
               // copied into every other row.
               for (int j = 1; j < grid.GetRowCount(); j++)
               {
                    ShowFixPartChild(j, row);
               }
          }

     }

     mFrame.SplitGrid.Refresh();

     mDocumentController.UpdateActions();
}

/// <summary>
/// Returns a new VDate from the date panel. The caller owns it and disposes it, as RetrieveData and
/// GetFinancialYearShort do.
/// </summary>
protected override void GetTransactionDate(ref VDate _transactionDate)
{
     _transactionDate = new VDate(mFrame.tvTransactionDateFinancialYearPanel1.GetDate());
}

/// <summary>
/// Finds the asset accounting year of the company that contains the panel date. A VException is
/// reported through GeneralExceptionHandler, and an empty FAFinancialYearShort is returned instead.
/// </summary>
protected override FAFinancialYearShort GetFinancialYearShort()
{
     FAFinancialYearShort functionResult = default;
     VDate entryDate = default;

     try
     {
          GetTransactionDate(ref entryDate);
          using (entryDate)
          {
               functionResult = FAFinancialYearShort.GetFAFinancialYearShortForDate(mStateHelper.GetCompanyShort(), (DateTime) entryDate.ToDateTime());
          }
     } catch(VException caughtException)
     {
          GeneralExceptionHandler(caughtException);
          functionResult = new FAFinancialYearShort();
     }

     return functionResult;
}

/// <summary>
/// Saves under a wait cursor. If CheckInput fails, only mNewInitialize is cleared, so the
/// fresh-initialization branches of FillData and Initialize are skipped next time. Otherwise
/// RetrieveData fills the entry, ticked sub assets are collected, and a split with an asset on row
/// 1 uses that asset. SetFixedAssetTransactions then stores everything, the list state is marked
/// unloaded, and the state returns to the previous one.
/// </summary>
public override void Save()
{
     using (VWaitCursor waitCursor = new VWaitCursor())
     {
          // Check input
          if (!CheckInput())
          {
               mNewInitialize = false;
          } else
          {
               List<FixedAssetShort> subassetOIDList = null;

               try
               {
                    RetrieveData();
                    // Get the sub assets
                    subassetOIDList = null;

                    // Only sub assets ticked in column 1 of SubAssetsDisposalGrid are passed on;
                    // with no sub assets the list stays null.
                    if (mSubAssets != default)
                    {
                         subassetOIDList = new List<FixedAssetShort>();

                         for (int i = 0; i < mSubAssets.Count; i++)
                         {
                              if (mFrame.SubAssetsDisposalGrid.GetCellValueAsBool(1, i))
                              {
                                   subassetOIDList.Add(new FixedAssetShort(mSubAssets[i]));
                              }
                         }
                    }

                    // If its a split partial disposal => init an asset from the head
                    if ((mSplits.Count > 1) && mSplits[1].HasOidFixedAsset)
                    {
                         // Index 1 is the first row after the first head; when it names an asset,
                         // that asset replaces mBo.
                         mBo = AssetAccountingWrapper.FixedAsset.GetFixedAsset(mSplits[1].OidFixedAsset);
                         mDataSource.SetSelectedBo(mBo);
                    }

                    //Check balanceSheet for depreciationMethod
                    if (IsPostCapitalization() && (mRowBalanceSheet > -1) && mFrame.DepreciationAreasGrid2.GetCellValueAsBool(1, mRowBalanceSheet) && string.IsNullOrEmpty(mFrame.DepreciationAreasGrid2.GetCellValueAsString(6, mRowBalanceSheet).Trim()))
                    {
                         // For post capitalization with the balance-sheet row ticked in column 1
                         // and an empty column 6, the group's cached depreciation method is
                         // checked. If its type is NONE the user is asked, and answering Yes
                         // throws InternalException before anything is stored.
                         FixedAssetGroupArea group = mBo.FixedAssetData.FixedAssetAreasList[mRowBalanceSheet].FixedAssetGroupArea;

                         if (group.HasDepreciationMethod)
                         {
                              CalculationMethod method = mController.GetCachedMethod(group.DepreciationMethodOid);

                              if (method.CalculationMethodShortObject.DepreciationType == DepreciationTypeEnum.NONE)
                              {
                                   if (TVMessageDialog.MessageDlg(mMessages.Strings[38], MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0) == System.Windows.Forms.DialogResult.Yes)
                                   {
                                        throw new InternalException();
                                   }
                              }
                         }
                    }

                    //Set data
                    AssetAccountingWrapper.FixedAssetTransaction.SetFixedAssetTransactions(mBo, mTransactions, mAccTa, subassetOIDList);

                    // Refresh the new fixed assets overview
                    mNewInitialize = true;

                    // Set new FATransactionFromAccounting data
                    mFATransactionFromAccountingListState.SetLoaded(false);

                    // Show the less detailed view
                    mDocumentController.SetState(GetState(StateNavigation.PREVIOUS_STATE));

                    // Freed after a successful save. The catch below frees it too, clears
                    // mNewInitialize on a VException and rethrows.
                    NetHelpers.delVec(ref subassetOIDList);

               } catch(VException)
               {
                    NetHelpers.delVec(ref subassetOIDList);

                    mNewInitialize = false;
                    throw;
               }
          }
     }
}

/// <summary>
/// Any event other than the add key clears the flag, so only an add key that directly precedes
/// CheckInput counts.
/// </summary>
public override void NotifyState(int @event)
{
     mAddKeyPressed = (@event == VarCom10.StateEvents.VK_ADD_KEY_PRESSED_EVENT);
}

/// <summary>
/// License and account checks run only for Continue or the add key. INFORMATION and
/// OLD_LICENSE_INFORMATION only inform, while ATTENTION and OLD_LICENSE_ATTENTION stop the save. A
/// VException from these checks is reported and fails the input. In a split, a head row after row 0
/// must pass SplitGridVOnCanEditCell for column 8. Each child that passes it for column 3 needs a
/// code that no earlier child used. base.CheckInput has the last word.
/// </summary>
public override BooleanType CheckInput()
{
     BooleanType ok = default;
     TTntStringList list = default;
     LicenseInfo info = default;

     list = default;

     if (mController.IsContinueToolButtonPressed() || mAddKeyPressed)
     {
          mAddKeyPressed = false;

          try
          {
               // Check license
               info = AssetAccountingWrapper.LicenseInfo.GetLicenseInfo();
               if (info.LicenseState == AssetAccountingWrapper.LicenseStateEnum.INFORMATION)
               {
                    mController.ShowLicenseInformation();

               } else if (info.LicenseState == AssetAccountingWrapper.LicenseStateEnum.ATTENTION)
               {
                    mController.ShowLicenseAttention();
                    return false;

               } else if (info.LicenseState == AssetAccountingWrapper.LicenseStateEnum.OLD_LICENSE_INFORMATION)
               {
                    mController.ShowOldLicenseInformation();

               } else if (info.LicenseState == AssetAccountingWrapper.LicenseStateEnum.OLD_LICENSE_ATTENTION)
               {
                    mController.ShowOldLicenseAttention();
                    return false;
               }

               CheckAccount();

          } catch(VException caughtException)
          {

               GeneralExceptionHandler(caughtException);
               return false;
          }
     }

     // The split checks begin by ending in-place editing, so they read the grid cells with no
     // editor open.
     if (IsSplitTransaction())
     {
          // Hide inplace edit
          mFrame.SplitGrid.HideInplaceEdit();
          mFrame.SplitGrid.EditorMode = false;
          list = new TTntStringList();
          list.Sorted = true;

          // Row 0 is skipped. The loop follows the grid's row count and indexes mSplits at the
          // same row.
          for (int i = 1; i < mFrame.SplitGrid.GetRowCount(); i++)
          {
               if (mSplits[i].Type == SplitRowTypeEnum.head)
               {
                    // Get amount
                    SplitGridVOnCanEditCell(i, 8, ref ok);

                    if (!ok)
                    {
                         string strHelper1 = string.Format(mMessages.Strings[4], ((Label)mFrame.GroupLabel).Text);
                         TVMessageDialog.ShowMessage(strHelper1);
                         return false;
                    }
               } else
               {
                    // Get fixed asset
                    SplitGridVOnCanEditCell(i, 3, ref ok);
                    if (!ok)
                    {
                         continue;
                    }
                    string fixedAsset = mFrame.SplitGrid.GetCellValueAsString(3, i);

                    // Example: two children with the code A fail on the second one, and an empty
                    // code fails at once; both cases show the same message.
                    if (string.IsNullOrEmpty(fixedAsset.Trim()))
                    {
                         // The list is disposed before each early return.
                         using (list as IDisposable)
                         {
                         }
                         TVMessageDialog.ShowMessage(mMessages.Strings[23]);
                         return false;

                    }

                    //List does not contain string
                    if (list.IndexOf(fixedAsset) == -1)
                    {
                         list.Add(fixedAsset);

                    } else
                    {
                         using (list as IDisposable)
                         {
                         }
                         TVMessageDialog.ShowMessage(mMessages.Strings[23]);
                         return false;
                    }
               }
          }

          using (list as IDisposable)
          {
          }
     }

     return base.CheckInput();
}

/// <summary>
/// Counts the child rows under the head row that have a quantity unit in column 10. It also leaves
/// the last such row in mLastQuantityRow, or 0 when there is none.
/// </summary>
public int CountQuantityRows(int head)
{
     int result = 0;
     int r = head + 1;
     VGrid grid = mFrame.SplitGrid;
     result = 0;
     mLastQuantityRow = 0;

     while (r < grid.GetRowCount() && !IsHeadRow(r))
     {
          if (IsQuantityRow(r))
          {
               result++;
               mLastQuantityRow = r;
          }

          r++;
     }

     return result;
}

/// <summary>
/// True for a child row whose column 10 holds a quantity unit; a head row never counts, whatever
/// its column 10 holds.
/// </summary>
public BooleanType IsQuantityRow(int row)
{
     BooleanType functionResult = default;

     //if both head and child fixed assets have quantity
     if (!string.IsNullOrEmpty(mFrame.SplitGrid.GetCellValueAsString(10, row)) && (mSplits[row].Type != SplitRowTypeEnum.head))
     {
          functionResult = true;
     } else
     {
          functionResult = false;
     }

     return functionResult;
}

//******************************************************
//********************Split*****************************
//******************************************************
private void InitTransactionSplits()
{
     // Adds one head row with its children to mSplits and the grid. The first head uses the grid's
     // existing first row, and later heads append one. Supplier, date, reference and posting text
     // come from the panels. The first head takes the checked amount and quantity fields, and
     // later heads take what CurrencyRemAmountPanel and RestQuantityNumberField show. CreateChilds
     // is then called for the head row, as a column 14 edit does.
     int type = 2;
     int row = 0;
     VGrid grid = default;
     decimal amount;
     decimal quantity;
     FATransactionSplit split = default;

     grid = default;

     decimal procTime;

     //-- -----------------------------------------------------
     //-- Init row in array
     //-- -----------------------------------------------------

     // Add first row
     split = new FATransactionSplit();
     split.Type = SplitRowTypeEnum.head;
     mSplits.Add(split);

     grid = mFrame.SplitGrid;
     // The new head's index equals the last list index, which is also its grid row.
     row = mSplits.Count - 1;

     // Append a row
     if (row > 0)
     {
          grid.AppendRow();
     }

     // Add supplier icon
     grid.AddMultiImage(grid.DataToCellColumnIndex(0), grid.DataToCellRowIndex(row), 0, CellHAlign.Left, CellVAlign.Center);
     grid.AddCellImage(grid.DataToCellColumnIndex(0), grid.DataToCellRowIndex(row), 24);

     //Set supplier and reference panel data
     grid.SetCellValue(4, row, mFrame.SupplierEditPanel.Text);
     VDate entryDate = default;
     mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref entryDate);
     grid.SetCellValue(5, row, entryDate);
     grid.SetCellValue(6, row, mFrame.VTransactionReferencePanel_1.GetReferenceNumber());
     grid.SetCellValue(7, row, mFrame.VTransactionReferencePanel_1.GetPostingText());

     // Set amount
     amount = 0;
     // Example: the first head checks the amount field and takes its value, while a second head
     // receives whatever CurrencyRemAmountPanel shows at that moment.
     if (row == 0)
     {
          AmountNumberFieldExit();
          amount = mFrame.AmountNumberField.GetDecimal();
     } else
     {
          amount = mFrame.CurrencyRemAmountPanel.GetAmount().ToDecimal();
     }
     grid.SetCellValue(8, row, amount);

     // Quantity
     if (mAccTa.HasQuantityUnit)
     {
          quantity = 0;
          if (row == 0)
          {
               QuantityNumberFieldExit();
               quantity = mFrame.QuantityNumberField.GetDecimal();
          } else
          {
               quantity = mFrame.RestQuantityNumberField.GetDecimal();
          }
          // A head with a quantity unit shows the entry's unit in column 10 and its quantity in
          // column 11; without a unit, both cells stay empty.
          grid.SetCellValue(10, row, mAccTa.QuantityUnit.Code);
          grid.SetCellValue(11, row, quantity);
     }

     // Proc time
     procTime = type;
     // 2 is written to column 14, the count that SetPartialAmount divides the head amount by.
     grid.SetCellValue(14, row, procTime);

     // Create child
     CreateChilds(row);

     // Head needs no second row => copy values
     if (row > 0)
     {
          // For a later head the amount field is set to the head's amount and checked again, so
          // the remaining-amount panel reflects it.
          mFrame.AmountNumberField.SetDecimal(amount);
          AmountNumberFieldExit();
     }
}

//
//' GetRowCount of children
//'
//' @param Integer row parent row
//' @return Integer Result
//'
private int GetRowCount(int row)
{
     // Counts the rows after row up to the next head or the end of mSplits. For head 0, child 1,
     // child 2 and head 3, GetRowCount(0) is 2, and GetRowCount(3) is 0 when nothing follows.
     int result = 0;

     row++;
     while (row < mSplits.Count)
     {
          // New head
          if (IsHeadRow(row))
          {
               break;
          }

          result++;
          row++;
     }

     return result;
}

/// <summary>
/// Fills a child row from its head; a head row passed as row is left alone. In a new-addition split
/// the child shows the head's group as code / short name and its quantity unit, or clears both, and
/// its code is cleared while the code panel is disabled. Each child takes the head's account and 1
/// in column 14. Other kinds show a processing time chosen by the first transaction's depreciation
/// country: immediatly for DE, Fiscalyear otherwise.
/// </summary>
private void ShowChild(int row, int parentRow)
{
     VGrid grid = null;

     if (IsHeadRow(row))
     {
          return;
     }

     grid = mFrame.SplitGrid;

     // Set parent data in child rows
     if (IsNewAdditionSplit())
     {
          if (!string.IsNullOrEmpty(grid.GetCellValueAsString(1, parentRow)) && mSplits[parentRow].HasGroup)
          {
               // Set group and quantity unit
               grid.SetCellValue(1, row, grid.GetCellValueAsString(1, parentRow) + " / " + mSplits[parentRow].Group.LocalizedShortName);
               grid.SetCellValue(10, row, grid.GetCellValueAsString(10, parentRow));
          } else
          {
               grid.SetCellValue(1, row, "");
               grid.SetCellValue(10, row, "");
          }

          // Init code
          if (!mFrame.CodeEditPanel.Enabled)
          {
               grid.SetCellValue(3, row, "");
          }
     }

     // Account
     grid.SetCellValue(2, row, grid.GetCellValueAsString(2, parentRow));

     //Proctime is editable field
     grid.SetCellValue(14, row, 1);

     //Show country dependent credit note processing type
     if (!IsNewAdditionSplit())
     {
          if (mTransactions[0].DepreciationAreaShort.HasDepreciationCountry && mTransactions[0].DepreciationAreaShort.DepreciationCountry == BaseWrapper.JurisdictionEnum.DE)
          {
               grid.SetCellValue(13, row, mProcessingTimeEnumStringList.GetString(AssetAccountingWrapper.CreditNoteProcessingTimeEnum.immediatly));
          } else
          {
               grid.SetCellValue(13, row, mProcessingTimeEnumStringList.GetString(AssetAccountingWrapper.CreditNoteProcessingTimeEnum.Fiscalyear));
          }
     }

     ShowFixPartChild(row, parentRow);
}

/// <summary>
/// Copies the supplier (4), document date (5), reference (6) and posting text (7) from parentRow
/// into row.
/// </summary>
private void ShowFixPartChild(int row, int parentRow)
{
     VGrid grid = null;

     grid = mFrame.SplitGrid;

     grid.SetCellValue(4, row, grid.GetCellValueAsString(4, parentRow));
     grid.SetCellValue(5, row, grid.GetCellValueAsVDate(5, parentRow));
     grid.SetCellValue(6, row, grid.GetCellValueAsString(6, parentRow));
     grid.SetCellValue(7, row, grid.GetCellValueAsString(7, parentRow));
}

/// <summary>
/// Walks up from childRow to the nearest head row, which is childRow itself when it is a head. It
/// returns 0 if no head is found. childRow must be below mSplits.Count.
/// </summary>
private int SearchHeadRow(int childRow)
{
     int functionResult = default;
     int row = childRow;

     while (row >= 0)
     {
          if (mSplits[row].Type == SplitRowTypeEnum.head)
          {
               functionResult = row;

               break;
          }

          row--;
     }

     return functionResult;
}

/// <summary>
/// False when mSplits is unset or row lies past its end, so callers can ask about grid rows that
/// the list does not cover.
/// </summary>
private BooleanType IsHeadRow(int row)
{
     BooleanType functionResult = default;

     if (mSplits != default && (row < mSplits.Count))
     {
          if (mSplits[row].Type == SplitRowTypeEnum.head)
          {
               functionResult = true;
          } else
          {
               functionResult = false;
          }
     } else
     {
          functionResult = false;
     }

     return functionResult;
}

/// <summary>
/// Spreads a head's amount (column 8) over the rows that follow it, up to the next head or the grid
/// end. Each row gets column 8 divided by the head's column 14 count, and the last row gets
/// whatever is left, so the shares add up to the head amount. The sum of the written values is
/// stored in the head's column 9. With a count of 0, the division is skipped.
/// </summary>
private void SetPartialAmount(int row)
{
     VGrid grid = default;
     int childsCount;
     VFixed amount = default, partamount = default, temp = default, helper;
     VFixed generalPurposeObject44, generalPurposeObject46;

     grid = mFrame.SplitGrid;

     // Get amount
     using (partamount = new VFixed(grid.GetCellValueAsFixed(8, row)))
     {
          childsCount = grid.GetCellValueAsInt(14, row);
          using (amount = new VFixed())
          {
               using (temp = new VFixed())
               {
                    if (childsCount > 0)
                    {
                         using (helper = new VFixed(partamount))
                         {
                              amount.op_Assign(helper / childsCount);
                         }
                    }

                    // Init
                    grid.BeginUpdate();

                    // Copy head amount
                    int i = row + 1;
                    while (i < grid.GetRowCount())
                    {
                         // Last or new head
                         if (((i + 1) == grid.GetRowCount()) || (mSplits[(i) + 1].Type == SplitRowTypeEnum.head))
                         {
                              // The last row of the group takes the rest. For 100 with a count of
                              // 4 and four children, the first three get 25 each and the fourth
                              // gets what is left after subtracting them.
                              amount.op_Assign(partamount);
                         }
                         grid.SetCellValue(9, i, amount);

                         // partamount shrinks by each share as op_Subscript(2) yields it, while
                         // temp sums the values read back from the cells.
                         using (generalPurposeObject44 = new VFixed(amount.op_Subscript(2)))
                         {
                              using (helper = new VFixed(partamount))
                              {
                                   partamount.op_Assign(helper - generalPurposeObject44);
                              }
                         }

                         using (generalPurposeObject46 = new VFixed(grid.GetCellValueAsFixed(9, i)))
                         {
                              using (helper = new VFixed(temp))
                              {
                                   temp.op_Assign(helper + generalPurposeObject46);
                              }
                         }

                         // Quit if new head
                         if ((i < (mSplits.Count - 1)) && (mSplits[(i + 1)].Type == SplitRowTypeEnum.head))
                         {
                              break;
                         }

                         i++;
                    }

                    // Set total sum
                    grid.SetCellValue(9, row, temp);

                    grid.EndUpdate();
               }
          }
     }
}

/// <summary>
/// Spreads a head's quantity (column 11) over its quantity rows only; children without a quantity
/// unit are skipped. Each quantity row gets column 11 divided by their count, and the last row of
/// the group gets what is left. The last quantity row then absorbs any difference between column 11
/// and the sum read back from the cells. That sum goes to the head's column 12.
/// </summary>
private void SetPartialQuantity(int row)
{
     int countQuantityRows = 0;
     int childsCount;
     decimal dividend, reminder;
     decimal lastValue;
     // Both start at 0, so with no quantity rows the share stays 0.
     decimal counterValue = countQuantityRows;
     decimal dividendValue = countQuantityRows;
     decimal helper;
     VGrid grid = default;

     // Get quantity
     grid = mFrame.SplitGrid;

     decimal partQuantityValue = grid.GetCellValueAsFixed(11, row).ToDecimal();

     // Only the quantity rows under this head are counted. CountQuantityRows also sets
     // mLastQuantityRow, which the remainder step below relies on.
     childsCount = CountQuantityRows(row);
     if (childsCount > 0)
     {
          dividendValue = partQuantityValue / childsCount;
     }

     // Init
     grid.BeginUpdate();

     // Copy head quantity
     int i = row + 1;
     while (i < grid.GetRowCount())
     {
          // Last or new head
          if (((i + 1) == grid.GetRowCount()) || (mSplits[(i) + 1].Type == SplitRowTypeEnum.head))
          {
               // The last row before the next head or the grid end takes the whole rest, but only
               // a quantity row writes it to the grid.
               dividendValue = partQuantityValue;
          }

          if (IsQuantityRow(i))
          {
               grid.SetCellValue(12, i, dividendValue);

               partQuantityValue -= dividendValue;
               helper = grid.GetCellValueAsFixed(12, i).ToDecimal();
               counterValue += helper; // set for reminder

               // Last quantity row => reminder calculation
               if (i == mLastQuantityRow)
               {
                    // Example: if the cells for a head of 10 read back to 9.99 in total, the
                    // remainder is 0.01. The last quantity row then gets 0.01 more, and
                    // counterValue becomes 10.
                    lastValue = grid.GetCellValueAsFixed(11, row).ToDecimal();
                    reminder = lastValue - counterValue;
                    dividend = dividendValue + reminder;
                    grid.SetCellValue(12, i, dividend);
                    counterValue += reminder;
               }
          }

          // Quit if new head
          if ((i < (mSplits.Count - 1)) && (mSplits[(i + 1)].Type == SplitRowTypeEnum.head))
          {
               break;
          }

          i++;
     }

     // Set total sum
     grid.SetCellValue(12, row, counterValue);

     grid.EndUpdate();
}

/// <summary>
/// Lets a split child row pick an asset that is not yet activated; this works only for
/// new-addition, partial-addition and credit-note splits, and only on rows after 0. Assets already
/// named by other rows are hidden from the dialog. A chosen asset becomes mBo, its OID goes on the
/// row, and its group text and quantity unit are shown, unless IsFixedAssetOk refuses it. A cancel
/// restores the display from the row's stored asset. An empty code finally clears the row's group
/// and asset.
/// </summary>
private void SearchFixedAssetForSplit(BooleanType mustShow, int row)
{
     VAssetAccountingDialogs.TVFASelectFixedAssetForm form = default;
     FixedAssetShort selectedFixedAsset = default;
     FixedAssetData tmpFixedAsset;
     FixedAsset selectedFixedAssetObject;
     List<ObjectID> booleanFixedAssetOids = default;
     VarCom10.VWaitCursor waitCursor = default;
     int i;

     if (!IsNewAdditionSplit() && !IsPartialAdditionSplit() && !IsCreditNoteSplit() || (row < 1))
     {
          return;
     }

     using (form)
     {
          selectedFixedAsset = default;
          form = new VAssetAccountingDialogs.TVFASelectFixedAssetForm();

          // Each other row that has an asset contributes its OID, so the edited row's own asset
          // stays selectable.
          booleanFixedAssetOids = new List<ObjectID>();
          for (i = 0; i < mSplits.Count; i++)
          {
               // Do not check the open field in the grid
               if (i != row && (mSplits[i].HasOidFixedAsset))
               {
                    booleanFixedAssetOids.Add(new ObjectID(mSplits[i].OidFixedAsset));
               }
          }
          form.SetOIDsToIgnore(booleanFixedAssetOids);

          if (form.ShowNotActivatedFixedAssets(mFrame.SplitGrid.GetCellValueAsString(3, row), mStateHelper.GetCompanyShort(), mustShow) == System.Windows.Forms.DialogResult.OK)
          {
               using (waitCursor = new VWaitCursor())
               {
                    selectedFixedAsset = form.GetSelectedFixedAssetShort();

                    mFrame.SplitGrid.SetCellValue(3, row, selectedFixedAsset.Code);
                    try
                    {
                         mBo = FixedAsset.GetFixedAsset(selectedFixedAsset.ObjectID);
                         mDataSource.SetSelectedBo(mBo);

                    } catch(VException caughtException)
                    {
                         (form as IDisposable)?.Dispose();
                         // A load failure disposes the dialog, reports the error and returns
                         // before the row's stored asset is changed.
                         GeneralExceptionHandler(caughtException);
                         return;
                    }

                    mSplits[row].OidFixedAsset = selectedFixedAsset.ObjectID;

                    InitFromGroup();

                    mBo = mDataSource.GetSelected();
                    // Column 1 shows the group from the panels filled by InitFromGroup, written as
                    // code / short name.
                    mFrame.SplitGrid.SetCellValue(1, row, mFrame.GroupEditPanel.Text + " / " + ((TextBox)mFrame.GroupShortEdit).Text);

                    // Check fixed asset
                    if (!IsFixedAssetOk())
                    {
                         //Reset fixed asset
                         mFrame.SplitGrid.SetCellValue(3, row, "");
                         mFrame.SplitGrid.SetCellValue(10, row, "");
                    } else
                    {
                         FieldChange();

                         //Set quantity unit
                         mFrame.SplitGrid.SetCellValue(10, row, "");

                         if (mBo.FixedAssetData.FixedAssetCommona.HasQuantityUnit)
                         {
                              mFrame.SplitGrid.SetCellValue(10, row, mBo.FixedAssetData.FixedAssetCommona.QuantityUnit.Code);
                         }
                    }
               }
          } else
          {
               //View
               if (mSplits[row].HasOidFixedAsset)
               {
                    // On cancel, a stored asset is reloaded so that its code and unit are shown
                    // again.
                    selectedFixedAssetObject = FixedAsset.GetFixedAsset(mSplits[row].OidFixedAsset);
                    mFrame.SplitGrid.SetCellValue(3, row, selectedFixedAssetObject.Code);

                    tmpFixedAsset = selectedFixedAssetObject.FixedAssetData;
                    if (tmpFixedAsset.FixedAssetCommona.HasQuantityUnit)
                    {
                         mFrame.SplitGrid.SetCellValue(10, row, tmpFixedAsset.FixedAssetCommona.QuantityUnit.Code);
                    }
               } else
               {
                    mFrame.SplitGrid.SetCellValue(3, row, "");
                    mFrame.SplitGrid.SetCellValue(10, row, "");
               }
          }

          (form as IDisposable)?.Dispose();

          mFrame.CodeEditPanel.Text = mFrame.SplitGrid.GetCellValueAsString(3, row);
          if (string.IsNullOrEmpty(mFrame.CodeEditPanel.Text))
          {
               mFrame.SplitGrid.SetCellValue(1, row, "");
               mSplits[row].OidFixedAsset = default;
          }
          SetEnabled();
          mDocumentController.UpdateActions();
     }
}

/// <summary>
/// Searches for a fixed-assets account for split row `row` through mStateHelper.SearchAccount,
/// which works on an edit panel. A throwaway panel carries the text of column 2 in and the result
/// out. breakTrue goes in as whether the row already has an account, with that account as the
/// start. Afterwards it decides whether the returned account is stored on the row or the row's
/// account is cleared.
/// </summary>
private void SearchAccount(BooleanType mustShow, int row)
{
     TVEditPanel panel = default;
     BooleanType breakTrue = default;
     TVEdit edit = default;
     NominalLedgerItemShort nominalLedgerOperation = default;
     VNomledgerDialogs.TVSelectAccountForm form = null;

     form = new VNomledgerDialogs.TVSelectAccountForm();

     panel = new TVEditPanel();
     edit = new TVEdit();

     panel.Name = "dummy";
     panel.Text = mFrame.SplitGrid.GetCellValueAsString(2, row);

     nominalLedgerOperation = default;
     breakTrue = mSplits[row].HasAssetAccount;
     if (breakTrue)
     {
          nominalLedgerOperation = new NominalLedgerItemShort(mSplits[row].AssetAccount);
     }
     nominalLedgerOperation = mStateHelper.SearchAccount(form, mustShow, ref breakTrue, nominalLedgerOperation, NomledgerWrapper.AssetEnum.AE_FIXED_ASSETS, panel, edit);

     // Set grid data
     mFrame.SplitGrid.SetCellValue(2, row, panel.Text);
     if (breakTrue)
     {
          mSplits[row].AssetAccount = nominalLedgerOperation;
     } else
     {
          mSplits[row].AssetAccount = default;
     }
}

/// <summary>
/// Pass test for the asset account: true when the setup's offset-account check is off, and
/// otherwise true only for an account in the setup's offset list. Initialize and CheckAccount raise
/// an exception when it returns false.
/// </summary>
private BooleanType IsOffsetAccountOrSetupWithoutOffsetAccounts(NominalLedgerItemShort account)
{
     BooleanType functionResult = default;

     if (!(mStateHelper.GetAssetaccountingSetup().IsNewAdditionOffsetAccount))
     {
          // User dosen't want a check
          functionResult = true;
          return functionResult;
     }

     functionResult = IsOffsetAccount(account);

     return functionResult;
}

/// <summary>
/// The same list test, but false when the check is off. TransactionComboBoxChange uses it so that
/// additional groups turn on only while the check is on.
/// </summary>
private BooleanType IsOffsetAccountAndSetupWithOffsetAccounts(NominalLedgerItemShort account)
{
     BooleanType functionResult = default;

     if (!(mStateHelper.GetAssetaccountingSetup().IsNewAdditionOffsetAccount))
     {
          // User dosen't want a check
          functionResult = false;
          return functionResult;
     }

     functionResult = IsOffsetAccount(account);

     return functionResult;
}

/// <summary>
/// A linear search of the setup's NewAddOffsetAccounts using IsEqual; an empty list gives false.
/// </summary>
private BooleanType IsOffsetAccount(NominalLedgerItemShort account)
{
     BooleanType functionResult = default;
     List<NominalLedgerItemShort> booleanAccounts = null;
     int j = 0;

     booleanAccounts = mStateHelper.GetAssetaccountingSetup().NewAddOffsetAccounts;

     for (j = 0; j < booleanAccounts.Count; j++)
     {
          if (booleanAccounts[j].IsEqual(account))
          {
               functionResult = true;

               break;
          }
     }

     NetHelpers.delVec(ref booleanAccounts);

     return functionResult;
}

/// <summary>
/// Accepts a loaded asset unless its balance-sheet row is fully disposed, and disposals pass once
/// that test is done. For other kinds, when the setup's offset check is off, the asset's group
/// account must match the entry's asset account; a mismatch names the group account's short name.
/// Each refusal shows a message and returns false.
/// </summary>
private BooleanType IsFixedAssetOk()
{
     string message;
     FixedAssetShort group = default;

     message = default;
     group = null;

     if ((mRowBalanceSheet != -1) && mFullDisposal[mRowBalanceSheet])
     {
          TVMessageDialog.ShowMessage(mMessages.Strings[12]);

          return false;
     }

     if (IsDisposalTransaction())
     {
          return true;
     }

     // Compare accounts
     message = default;
     if (!mStateHelper.GetAssetaccountingSetup().IsNewAdditionOffsetAccount)
     {
          group = mBo.FixedAssetShort;
          if (group.HasAssetAccount && !group.AssetAccount.IsEqual(mAccTa.AssetAccount))
          {
               message = string.Format(mMessages.Strings[16], group.AssetAccount.GetShortname().ToString());
               TVMessageDialog.ShowMessage(message);
               return false;
          }
     }

     return true;
}

/// <summary>
/// Enables inputs according to whether an asset is selected. With none selected outside a split,
/// the editable fields, grids and check boxes are disabled; in a split with none selected, no field
/// is changed. With an asset selected, the supplier and quantity are loaded, and the amount field
/// is locked for CreditnoteDisposal entries. Both combo handlers rerun, and only
/// DepreciationAreasGrid1 asks EnableGrid with true. The depreciation grids are refreshed in every
/// case.
/// </summary>
private void SetEnabled()
{
     if (!IsFixedAssetSelected())
     {
          if (!IsSplitTransaction())
          {
               // Reset View
               SetChanged(false);
               mFrame.SupplierEditPanel.Enabled = false;

               mFrame.VTransactionReferencePanel_1.SetEnabled(false);

               mFrame.QuantityUnitComboBox.Enabled = false;
               mFrame.QuantityNumberField.Enabled = false;
               mFrame.AmountNumberField.Enabled = false;
               mFrame.DisposalDateField.Enabled = false;
               mFrame.FullSalesNumberField.Enabled = false;
               mFrame.ReserveCreationComboBox.Enabled = false;
               mFrame.ReserveNumberField.Enabled = false;
               mFrame.DeterminationValueComboBox.Enabled = false;
               mFrame.PartialQuantityUnitComboBox.Enabled = false;
               mFrame.PartialQuantityNumberField.Enabled = false;
               mFrame.PartialPercentNumberField.Enabled = false;
               mFrame.DepreciationAreasGrid1.Enabled = false;
               mFrame.DepreciationAreasGrid1Partial.Enabled = false;
               mFrame.DepreciationAreasGrid2.Enabled = false;
               mFrame.DepreciationAreasGrid3.Enabled = false;
               mFrame.DepreciationAreasGrid5.Enabled = false;
               mFrame.CalculateDisposalDeprCheckBox.Enabled = false;
               mFrame.ExternalAuditCheckBox.Enabled = false;
               mFrame.AnalysisCodesGrid.Enabled = false;
               mFrame.NoteMemo.Enabled = false;
          }

     } else
     {
          GetSupplierFromAccTransaction();

          mFrame.VTransactionReferencePanel_1.SetEnabled(true);

          if (IsAdditionTransaction())
          {
               // Additions read the quantity from the entry only on a fresh initialization not
               // reached by Back; other kinds always call GetQuantity.
               if (!mController.IsBackToolButtonPressed() && mNewInitialize)
               {
                    GetQuantityFromAccTransaction();
               }
               mFrame.QuantityUnitComboBox.Enabled = true;

          } else
          {
               GetQuantity();
               mFrame.QuantityUnitComboBox.Enabled = false;
          }
          ShowQuantity();

          mFrame.AmountNumberField.Enabled = (mAccTa.TransactionType != TransactionTypeEnum.CreditnoteDisposal);
          mFrame.DisposalDateField.Enabled = true;
          mFrame.FullSalesNumberField.Enabled = true;

          mFrame.ReserveCreationComboBox.Enabled = true;
          ReserveCreationComboBoxChange();
          mFrame.DeterminationValueComboBox.Enabled = true;
          DeterminationValueComboBoxChange();

          mFrame.DepreciationAreasGrid1.Enabled = EnableGrid(true);
          mFrame.DepreciationAreasGrid1Partial.Enabled = EnableGrid(false);
          mFrame.DepreciationAreasGrid2.Enabled = EnableGrid(false);
          mFrame.DepreciationAreasGrid3.Enabled = EnableGrid(false);
          mFrame.DepreciationAreasGrid5.Enabled = EnableGrid(false);
          mFrame.CalculateDisposalDeprCheckBox.Enabled = true;
          mFrame.ExternalAuditCheckBox.Enabled = true;
          mFrame.AnalysisCodesGrid.Enabled = true;
          mFrame.NoteMemo.Enabled = true;
     }

     mFrame.DepreciationAreasGrid1.Refresh();
     mFrame.DepreciationAreasGrid1Partial.Refresh();
     mFrame.DepreciationAreasGrid2.Refresh();
     mFrame.DepreciationAreasGrid3.Refresh();
     mFrame.DepreciationAreasGrid5.Refresh();
}

/// <summary>
/// True when the previous kind was AFAPlanA, AfaPlanaddition or the default TransactionEnum.
/// TransactionComboBoxChange compares it with IsAdditionTransaction to detect a move between the
/// two sides.
/// </summary>
private BooleanType IsOldAdditionTransaction()
{
     BooleanType result = default;
     if ((mOldTransactionType == default(TransactionEnum) || mOldTransactionType == TransactionEnum.AFAPlanA || mOldTransactionType == TransactionEnum.AfaPlanaddition))
     {
          result = true;
     } else
     {
          result = false;
     }

     return result;
}

/// <summary>
/// Raises the same exception as Initialize when the account fails the offset test. CheckInput calls
/// it inside its VException handler.
/// </summary>
private void CheckAccount()
{
     if (!IsOffsetAccountOrSetupWithoutOffsetAccounts(mAccTa.AssetAccount))
     {
          VExceptionMgr.ThrowException("FATransactionFromAccounting", 10001);
     }
}

/// <summary>
/// With disposing true, ReleaseResources runs and base.Dispose(true) follows even if it throws.
/// With disposing false, only base.Dispose(false) runs and no member of this class is touched.
/// </summary>
[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
protected override void Dispose(BooleanType disposing)
{
     if ((disposing))
     {
          try
          {
               ReleaseResources();
          } finally
          {
               base.Dispose(true);
          }
     } else
     {
          base.Dispose(false);
     }
}

}
}
