/*
 * Base state for a fixed-asset transaction detail page, generic over the frame it drives. The
 * constructor stores the frame and controller, creates the state helper and a transaction-type
 * string list, fills a message table, and registers both lists with the frame's translator; if any
 * step throws, the base is disposed before the exception propagates. The Is... predicates each
 * compare mTransactionType with one TransactionEnum value. CheckCompany points the helper at
 * today's date, or at the end of the last open financial year when the year lookup fails, and then
 * loads analysis codes. Dispose detaches the state from the frame and releases the owned helper
 * and lists before disposing the base.
 */
namespace VFixedAsset;

using System;
using System.Runtime.InteropServices;
using AssetAccountingWrapper;
using BaseWrapper;
using CostingStringLists;
using FrameworkWrapper;
using NomledgerWrapper;
using VarCom10;
using VAssetaccountingSetup;
using VAssetAccountingStringLists;


/// <summary>
/// FRAME_T must implement ITransactionDetailFrame because the state calls GetTranslator, SetState
/// and GetAnalysisCodeGrid on the frame.
/// </summary>
public abstract class FixedAssetTransactionBaseDetailState<FRAME_T> : VNewDetailState<FixedAsset, FATransactionFromAccounting> where FRAME_T : ITransactionDetailFrame
{
    protected FRAME_T mFrame;
    protected FixedAssetBaseController mController;

    protected FixedAssetTransactionsState mFixedAssetTransactionsState;

    /// <summary>
    /// Every Is... predicate below tests this one field, so exactly one of them is true when it
    /// holds a matching TransactionEnum value.
    /// </summary>
    protected TransactionEnum mTransactionType;

    protected VAssetaccountingStateHelper mStateHelper;
    /// <summary>
    /// This list and the calculation-method list are set to null in the constructor and not created
    /// here, so Cleanup must tolerate them being null.
    /// </summary>
    protected DepreciationAreaStringList mDepreciationAreaStringList;
    protected CalculationMethodStringList mCalculationMethodStringList;
    protected TransactionEnumStringList mTransactionEnumStringList;
    /// <summary>
    /// Texts are added in a fixed order; the {0}, {1} and {2} markers are composite-format slots
    /// filled when a message is shown.
    /// </summary>
    protected TTntStringList mMessages;
    /// <summary>
    /// Set to true in the constructor and again whenever ShouldSave reports that nothing needs
    /// saving.
    /// </summary>
    public bool mNewInitialize;

    public FixedAssetTransactionBaseDetailState(
        ref FRAME_T frame, 
        FixedAssetBaseController controller,
        DataSource<FixedAsset, FATransactionFromAccounting> source) : base(controller, source)
    {
        this.mFrame = frame;
        this.mController = controller;
        mFixedAssetTransactionsState = null;
        mDepreciationAreaStringList = null;
        mCalculationMethodStringList = null;
        mNewInitialize = true;
        // ok becomes true only after both translator registrations succeed, so the finally block
        // disposes the base only on a failed construction and the exception still reaches the
        // caller.
        bool ok = false;
        try
        {
            mStateHelper = new VAssetaccountingStateHelper();
            mTransactionEnumStringList = new TransactionEnumStringList();
            mMessages = new TTntStringList();
            mMessages.Add("There must be at least one row active");
            mMessages.Add("The transaction will not be relevant to balance sheet");
            mMessages.Add("There is no open Financial Year for this date");
            mMessages.Add("The period has already been closed");
            mMessages.Add("\"{0}\" must not be empty/Zero");
            mMessages.Add("Sum of Depreciationamounts is to high");
            mMessages.Add("At least one Acquisition Value must be entered");
            mMessages.Add("\"{0}\" must be less/equal than {1} {2}");
            mMessages.Add("The transaction must be relevant to balance sheet");
            mMessages.Add("\"{0}\" must be greater than 0 and less or equal \"{1}\"");
            mMessages.Add("There is no quantity specified in \"{0}\"");
            mMessages.Add("\"{0}\" is greater than \"Aquisition Value\"");
            mMessages.Add("There is already an full disposal posted for this Fixed Asset");
            mMessages.Add("At least one Depreciation Area is already closed for this date");
            mMessages.Add("\"{0}\" is Zero");
            mMessages.Add("Value must be greater/equal than \"Net Book Value\"");
            mMessages.Add("\"Account\" is not equal to \"Asset account\" ({0})");
            mMessages.Add("\"Account\" is not equal to \"Intermediate Acc. Addition\" ({0})");
            mMessages.Add("Terminate uncompleted transaction ?");
            mMessages.Add("Date must be within the same Financial Year as \"Transaction Date\"");
            mMessages.Add("\"Net Book Value\" must be less/equal than \"Aquisition Value\"");
            mMessages.Add("\"{0}\" is too large");
            mMessages.Add("\"Commissioning Date\" must be greater/equal than \"Acquisition Date\" or empty");
            mMessages.Add("All Codes must be filled and unique");
            mMessages.Add("\"{0}\" must be less/equal than \"Aquisition Value\"");
            mMessages.Add("To repost from Status \"{0}\" to Status \"{1}\" is not allowed");
            mMessages.Add("Quantity Units of \"from\" and \"to Fixed Asset\" are different");
            mMessages.Add("Manual depreciation is not permitted for the status of this Depreciation Area");
            mMessages.Add("No depreciation will be posted for the selected period! Correct ?");
            mMessages.Add("Manual Special Depreciation is not permitted for this Depreciation Area");
            mMessages.Add("The Depreciation Area is already closed for this date");
            mMessages.Add("The total depreciationamount is too high (max. {0} {1})");
            mMessages.Add("{0} is not permitted for the status of this Depreciation Area");
            mMessages.Add("Document Date must not be greater than Disposal Date");
            mMessages.Add("Document Date must not be less than Date of Depreciation Start");
            mMessages.Add("Amount must not be greater than Residual Value");
            mMessages.Add("Amount must not be greater than Total Depreciation");
            mMessages.Add("Date is not within the same Financial Year as \"Transaction Date\"");
            mMessages.Add(
                "Due to post-capitalization it is recommended to distribute the net book value to the remaining life. " +
                "Please change from the straight-line method to the corresponding net book value method.");
            mMessages.Add("No \"New Asset Account\" was entered! Correct ?");
            mMessages.Add("Depreciation correction must not be greater than Total Depreciation");
            mMessages.Add("Increase reslife must not be longer than ten years.");
            // Registration runs after the message table is complete, so the translator is given
            // the full set of texts under the names "TransactionEnumStringList" and "Messages".
            this.mFrame.GetTranslator().Register(this.mTransactionEnumStringList, "TransactionEnumStringList");
            this.mFrame.GetTranslator().Register(mMessages, "Messages");
            ok = true;
        }

        finally
        {
            if (!ok)
            {
                base.Dispose(true);
            }
        }
    }

    /// <summary>
    /// The frame's state is cleared first, so the frame stops referring to this state before its
    /// helper and lists are disposed. Each member is cast with as and disposed through ?., so a
    /// null field or one that does not implement IDisposable is skipped.
    /// </summary>
    private void Cleanup()
    {
        this.mFrame.SetState(null);
        (mStateHelper as IDisposable)?.Dispose();
        (mDepreciationAreaStringList as IDisposable)?.Dispose();
        (mCalculationMethodStringList as IDisposable)?.Dispose();
        (mTransactionEnumStringList as IDisposable)?.Dispose();
        (mMessages as IDisposable)?.Dispose();
    }

    public override TVTranslator GetTranslator()
    {
        // This returns the same translator the constructor registered the string lists with, so
        // the state and the frame translate through one object.
        return mFrame.GetTranslator();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool ShouldSave()
    {
        // When the base reports nothing to save, mNewInitialize is set to true before the result
        // is passed on unchanged.
        bool result = base.ShouldSave();
        if (!result)
        {
            mNewInitialize = true;
        }

        return result;
    }

    public override void NotifyState(int @event)
    {
        // On the add key, a saveable document is saved first, so the base handles the event only
        // after the current entry is stored.
        if ((@event == StateEvents.VK_ADD_KEY_PRESSED_EVENT) && mDocumentController.IsSaveable())
        {
            mDocumentController.Save();
        }

        base.NotifyState(@event);
    }

    /// <summary>
    /// A transaction page enters a new posting: there is nothing on it to delete (the asset it is
    /// posted on stays).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool IsDeleteable()
    {
        return false;
    }

    public void SetFixedAssetTransactionsState(FixedAssetTransactionsState state)
    {
        mFixedAssetTransactionsState = state;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsNewAddition()
    {
        // Example: with mTransactionType equal to NewAddition this returns true, and every other
        // predicate in this group returns false.
        return mTransactionType == TransactionEnum.NewAddition;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsExistingAddition()
    {
        return mTransactionType == TransactionEnum.ExistingAddition;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsPartialAddition()
    {
        return mTransactionType == TransactionEnum.PartialAddition;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsPostCapitalization()
    {
        return mTransactionType == TransactionEnum.PostCapitalization;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsCreditNote()
    {
        return mTransactionType == TransactionEnum.CreditNote;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsFullDisposal()
    {
        // Full disposal is represented by TransactionEnum.FullGoneOf, and partial disposal (below)
        // by PartialGoneOf.
        return mTransactionType == TransactionEnum.FullGoneOf;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsPartialDisposal()
    {
        return mTransactionType == TransactionEnum.PartialGoneOf;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsNewAdditionSplit()
    {
        return mTransactionType == TransactionEnum.NewAdditionSplit;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsPartialAdditionSplit()
    {
        return mTransactionType == TransactionEnum.PartialAdditionSplit;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsCreditNoteSplit()
    {
        return mTransactionType == TransactionEnum.CreditNoteSplit;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsManualDepr()
    {
        return mTransactionType == TransactionEnum.ManualDepreciation;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsManualSpecDepr()
    {
        return mTransactionType == TransactionEnum.ManualSpecialDepreciation;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsActivateAssetUnderConstr()
    {
        return mTransactionType == TransactionEnum.ActivateAssetUnderCons;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsNomLedgerTransfer()
    {
        return mTransactionType == TransactionEnum.NominalLedgerTransfer;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsCostCentreTransfer()
    {
        // The cost-centre transfer test compares against TransactionEnum.CentreTransfer.
        return mTransactionType == TransactionEnum.CentreTransfer;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsWriteDownCurrValue()
    {
        return mTransactionType == TransactionEnum.WriteDown;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsWriteUp()
    {
        return mTransactionType == TransactionEnum.WriteUp;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsGrant()
    {
        return mTransactionType == TransactionEnum.Grant;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsRevaluation()
    {
        return mTransactionType == TransactionEnum.Revaluation;
    }

    public void AnalysisCodesGridVOnCanEditCell(int col, int row, ref bool CanEdit)
    {
        // The three analysis-code grid callbacks forward to the state helper. Only the editor-type
        // lookup also passes the frame's analysis-code grid.
        mStateHelper.AnalysisCodesGridVOnCanEditCell(col, row, ref CanEdit);
    }

    public VCellFormatter AnalysisCodesGridCellFormatter(int col, int row)
    {
        return mStateHelper.AnalysisCodesGridCellFormatter(col, row);
    }

    public TEditorType AnalysisCodesGridGetEditorType(int col, int row)
    {
        return mStateHelper.AnalysisCodesGridGetEditorType(mFrame.GetAnalysisCodeGrid(), col, row);
    }

    /// <summary>
    /// CheckCompany is called by derived states. Its first try block chooses the helper's working
    /// date. Its second loads the asset-accounting analysis codes.
    /// </summary>
    protected void CheckCompany()
    {
        VDate vDate;
        VDate vDate2;
        VException vexception;

        try
        {
            // Today is taken; the helper is given it before the year lookup,
            // which uses this date.
            using (VDate vdate = new VDate())
            {
                vDate = vdate;
                // The date starts as today and is handed to the helper before
                // GetFinancialYearShort, which runs against it.
                mStateHelper.SetDate(vDate);
            }

            // If any call in this try block throws a VException, for example because no financial
            // year is found, the catch block below chooses a fallback date.
            mStateHelper.GetFinancialYearShort();

        }
        catch (VException)
        {
            mStateHelper.GetLastOpenFinancialYear();
            // Fallback: the date becomes the end date of the last open financial year. For
            // example, if today lies after every open year, the helper works with that year's last
            // day instead.
            VDate vDate3 = new VDate(mStateHelper.GetLastOpenFinancialYear().FAFinancialYearShort.EndDate);

            using VDate vdate2 = vDate3;
            vDate2 = vDate3;
            mStateHelper.SetDate(vDate2);
        }

        try
        {
            // Analysis codes are requested for the AssetAccounting category.
            mStateHelper.GetCodes(AnalysisCodeCategoryEnum.AssetAccounting, true, false);
        }
        catch (VException vexception2)
        {
            vexception = vexception2;
            // A VException whose text is exactly "No Category" is ignored, so a missing
            // analysis-code category leaves the page usable. Any other VException goes to
            // GeneralExceptionHandler.
            if (vexception.What() != "No Category")
            {
                GeneralExceptionHandler(vexception);
            }
        }
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // With disposing true, Cleanup runs first and the base is disposed in a finally block, so
        // the base is released even if Cleanup throws. With disposing false, only the base is
        // told, and the managed fields are left alone.
        if (disposing)
        {
            try
            {
                Cleanup();
            }

            finally
            {
                base.Dispose(true);
            }
        }
        else
        {
            base.Dispose(false);
        }
    }
}
