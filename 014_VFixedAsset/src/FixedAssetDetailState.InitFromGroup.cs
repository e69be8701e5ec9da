/*
 * Implements the edit actions and the set-up steps of a fixed-asset detail screen. The actions
 * cover four areas: the analysis-code split grid, a picture tooltip built from the asset's
 * attachments, and a ten-row text grid that holds up to 100 characters per row, with clipboard
 * paste and copy and line insert and remove. CheckCompany reloads the company setup flags, toggles
 * the matching panels and rebuilds the split code table that AddAnalysisCodeSplitAction depends
 * on. InitFromGroupAndTransaction takes the transactions from the addition state before calling
 * ChangeBo, then rereads mBo. It merges either a preset asset or the parent group's data into
 * copies of mBo's parts and writes those copies back at the end. mDepreciationsSeq, which that
 * method fills, also drives the per-area date helpers at the end.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using VWE.Framework.Base.Classes;
using VBusinessGraphics;
using VCostingHelper;
using NomledgerHelpers;
using VarCom10;

namespace VFixedAsset {
	public partial class FixedAssetDetailState : VNewDetailState<AssetAccountingWrapper.FixedAsset,
		AssetAccountingWrapper.FATransactionFromAccounting> {
		/// <summary>
		/// Adds a split row to both the grid and mSplitAnalysisCodesSeq, keeping grid row N and
		/// list entry N in step. Nothing happens until CheckCompany has loaded a split table.
		/// </summary>
		public void AddAnalysisCodeSplitAction() {
			if (mSplitAnalysisCodeTable == null) {
				return;
			}
			PerformOnExit();
			EnableSave();
			// The grid seems to keep one row even when the list is empty, so the first add fills
			// that row and later adds append one. Example: with an empty list and one grid row,
			// lastIndex is 0; with one entry, AppendRow gives two rows and lastIndex is 1.
			if (mSplitAnalysisCodesSeq.Count > 0) {
				mFrame.AnalysisCodeSplitGrid.AppendRow();
			}

			mSplitAnalysisCodesSeq.Add(new AssetAccountingWrapper.AnalysisSplit());
			int lastIndex = mFrame.AnalysisCodeSplitGrid.GetRowCount() - 1;
			// Column 0 shows the split table name, column 2 the new entry's default share, and the
			// cursor lands on column 1 of the new row.
			mFrame.AnalysisCodeSplitGrid.SetCellValue(0, lastIndex,
				mSplitAnalysisCodeTable.
					GetLocalizedShortName());
			decimal percent = mSplitAnalysisCodesSeq[lastIndex].Share;
			mFrame.AnalysisCodeSplitGrid.SetCellValue(2, lastIndex, percent);
			if (mFrame.AnalysisCodeSplitGrid.CanFocus) {
				mFrame.AnalysisCodeSplitGrid.Focus();
			}
			mFrame.AnalysisCodeSplitGrid.SelectCellAt(1, lastIndex);
			UpdateActions();
		}
		/// <summary>
		/// Removes the selected split row from the grid and the list at the same index. The grid
		/// stays disabled until the row and the entry are both gone.
		/// </summary>
		public void RemoveAnalysisCodeSplitAction() {
			mFrame.AnalysisCodeSplitGrid.Enabled = false;
			EnableSave();
			// The selection moves to the row above before the removal. Removing row 3 selects row
			// 2, while removing row 0 keeps row 0 selected.
			int index = mFrame.AnalysisCodeSplitGrid.GetSelectedRowIndex();
			int newIndex;
			if (index > 0) {
				newIndex = index - 1;
			} else {
				newIndex = 0;
			}
			mFrame.AnalysisCodeSplitGrid.SelectCellAt(0, newIndex);
			mFrame.AnalysisCodeSplitGrid.RemoveRow(index);
			// The entry is disposed when it implements IDisposable, before it leaves the list.
			if (mSplitAnalysisCodesSeq[index] is IDisposable)
				((IDisposable)mSplitAnalysisCodesSeq[index]).Dispose();
			mSplitAnalysisCodesSeq.RemoveAt(index);

			UpdateActions();
			mFrame.AnalysisCodeSplitGrid.Enabled = true;
			mFrame.AnalysisCodeSplitGrid.Focus();
		}
		/// <summary>
		/// Shows one of the asset's picture attachments as the hover tooltip of an edit field. The
		/// image is stored in the field's Tag and the file name becomes the tooltip text. New
		/// assets and history views get no tooltip.
		/// </summary>
		public void SetToolTip(object sender) {
			List<AssetAccountingWrapper.FixedAssetAttachment> attachments = null;
			TVEdit edit = null;
			int verticalOffset;
			int horizontalOffset;
			Image image = null;
			int i;

			edit = sender as TVEdit;
			if ((edit == null) || mBo.IsNew() || mIsHistory) {
				return;
			}
			using (new VWaitCursor()) {
				// The old text and image are cleared first, so an asset without pictures ends up
				// with no tooltip.
				mToolTip.
					SetToolTip(edit, "");
				edit.Tag = null;
				attachments =
					AssetAccountingWrapper.
						FixedAssetAttachment.
						GetFixedAssetAttachments(mBo.ObjectID,
							AssetAccountingWrapper.AttachmentEnum.attachmentPicture);

				if (attachments.Count > 0) {
					mToolTip.AutoSize = false;
					i = 0;
					// With several pictures, one is picked at random each time. Next's upper bound
					// is exclusive, so i stays within 0..Count-1.
					if (attachments.Count > 1) {
						Random random = new Random();
						i = random.Next(0, attachments.Count);
					}

					image = PictureHelper.ConvertOctetSeq(attachments[i].Attachment);
					edit.Tag = image;

					horizontalOffset = image.Width;
					verticalOffset = image.Height;
					// Halves both sides together, keeping the aspect ratio, until each fits within
					// half of the frame. Example: a 1600x900 image in a 1000x800 frame gives
					// 800x450 and then 400x225.
					while ((horizontalOffset > mFrame.Width / 2) ||
							(verticalOffset > mFrame.Height / 2)) {
						horizontalOffset = horizontalOffset / 2;
						verticalOffset = verticalOffset / 2;
					}
					Size size = new Size(horizontalOffset,
										verticalOffset);
					mToolTip.Size = size;

					mToolTip.SetToolTip(edit, attachments[i].AttachmentFilename);
				}
				// The attachment list is released whether or not it held pictures.
				NetHelpers.delVec<AssetAccountingWrapper.FixedAssetAttachment>(ref attachments);
			}
		}
		/// <summary>
		/// Enables the paste action only while the clipboard holds Unicode text.
		/// </summary>
		public void TextPopupMenuPopup() {
			mFrame.GetTextFromClipboardAction.Enabled =
				Clipboard.
					GetDataObject().
					GetDataPresent(
						DataFormats.
							UnicodeText);
		}
		/// <summary>
		/// Pastes clipboard text into the ten-row text grid, starting at the selected row. Each
		/// line is cut into 100-character pieces, one piece per row, and writing stops at row 10.
		/// Without Unicode text on the clipboard, a message is shown instead.
		/// </summary>
		public void GetTextFromClipboardAction() {
			string blockOfText = null;
			char[] lineBreak = null;
			int gridRow;
			int restLength, maxLength, rowIndex;
			IDataObject dataObj = null;
			string[] lines = null;
			IEnumerator enumerator = null;

			dataObj = Clipboard.GetDataObject();
			if (dataObj.GetDataPresent(DataFormats.
										UnicodeText)) {
				string subString, restString;
				EnableSave();
				gridRow = mFrame.TextGrid.GetSelectedRowIndex();
				// Capacity left from the selected row, e.g. row 3 leaves 7 rows, which is 700
				// characters.
				maxLength = (10 - gridRow) *
							100;
				blockOfText =
					(string)dataObj.
						GetData(
							DataFormats.
								UnicodeText);
				lineBreak = new char[] {'\n'};
				lines = null;
				// Splits into at most 10 parts on '\n' and drops empty parts. With the count
				// limit, the tenth part keeps the rest of the text, newlines included.
				lines =
					blockOfText.
						Split(
							lineBreak,
							10,
							StringSplitOptions.
								RemoveEmptyEntries);
				enumerator = lines.GetEnumerator();
				while (enumerator.MoveNext() &&
						(gridRow < 10)) {
					rowIndex = 0;
					blockOfText = (string)enumerator.Current;
					// Each line is capped at maxLength, which is computed once for the whole paste
					// and is not reduced per line.
					restLength = maxLength >
								blockOfText.Length
					? blockOfText.Length
					: maxLength;
					// Full 100-character chunks are written while more than 100 characters remain.
					// Example: 250 characters fill rows r and r+1, and the remaining 50 go to row
					// r+2 below.
					while ((restLength > 100) &&
							(gridRow < 10)) {
						subString =
							blockOfText.
								Substring(
									rowIndex,
									100);
						mFrame.TextGrid.SetCellValue(0,
							gridRow++, subString);
						restLength = restLength - 100;
						rowIndex = rowIndex + 100;
					}

					// Writes the last 1..100 characters. A line of exactly 100 characters lands
					// here as a single row.
					if ((restLength > 0) &&
						(gridRow < 10)) {
						restString = blockOfText.Substring(rowIndex,
							restLength);
						mFrame.TextGrid.SetCellValue(0,
							gridRow,
							restString);
						gridRow++;
					}
				}
			}
			else {
				TVMessageDialog.ShowMessage(mMessages.Strings[17]);
			}
		}
		/// <summary>
		/// Copies the text grid to the clipboard as one string. Each non-blank row is followed by
		/// "\n" and is kept untrimmed.
		/// </summary>
		public void TextToClipboardAction() {
			string noteText = null;
		int i;

			noteText = "";
			for (i = 0; i < mFrame.TextGrid.GetRowCount(); i++) {
		// Rows holding only whitespace are skipped, so gaps between lines disappear in the copied
		// text.
		if (!string.IsNullOrEmpty(
					mFrame.TextGrid.GetCellValueAsString(0,
		i).
			Trim())) {
			noteText = noteText +
						mFrame.TextGrid.GetCellValueAsString(0, i) +
						"\n";
		}
			}

			// When every row is blank, the clipboard is left untouched.
			if (!string.IsNullOrEmpty(noteText)) {
		Clipboard.SetDataObject(noteText);
			}
		}
		/// <summary>
		/// Inserts an empty line at the selected row by shifting rows down, which drops the content
		/// of row 9.
		/// </summary>
		public void InsertLineActionExecute() {
			int gridRow;
			int row, lastRow;
			EnableSave();
			gridRow = mFrame.TextGrid.GetSelectedRowIndex();
			// Row 8 is the last source row because its content moves to row 9 in a ten-row grid.
			// Example: selected row 2 copies 8→9, 7→8, ..., 2→3, and then row 2 is cleared. With
			// row 9 selected, the loop does not run and row 9 is only cleared.
			lastRow = 8;
			for (row = lastRow; row >= gridRow; row--) {
				mFrame.TextGrid.SetCellValue(0, row + 1,
					mFrame.TextGrid.
						GetCellValueAsString(
							0, row));
			}

			mFrame.TextGrid.SetCellValue(0, gridRow, "");
		}
		/// <summary>
		/// Deletes the selected line by shifting every row below it up by one. Example: with ten
		/// rows and row 4 selected, rows 5..9 move to 4..8 and row 9 is cleared.
		/// </summary>
		public void RemoveLineActionExecute() {
			int gridRow;
			int row;
			int lastRow;
			EnableSave();
			gridRow = mFrame.TextGrid.GetSelectedRowIndex();
			lastRow = mFrame.TextGrid.
						GetRowCount() -
						1;
			for (row = gridRow; row < lastRow; row++) {
				mFrame.TextGrid.SetCellValue(0, row,
					mFrame.TextGrid.
						GetCellValueAsString(
							0, row + 1));
			}

			mFrame.TextGrid.SetCellValue(0, 9, "");
		}
		/// <summary>
		/// Reloads company-dependent state when mStateHelper accepts the current company. This
		/// covers the setup flags, the insurance and depreciation-area lists, the panel enablement
		/// and the split code table. The asset-group analysis codes are then fetched in every case.
		/// </summary>
		private void CheckCompany() {
			BaseWrapper.CompanyShort company = null;
			AssetAccountingWrapper.AssetaccountingSetup assetaccountingSetup = null;
			int index;
			List<FrameworkWrapper.AnalysisCodeEntry>
				codes = null;
			bool enableInventoryFieldsForGroup;

			company = mDocumentController.GetCurrentCompany();
			if (mStateHelper.CheckCompany(company)) {
				mStateHelper.
					SetCompanyShort(
						company);
				assetaccountingSetup = mStateHelper.GetAssetaccountingSetup();
				mCompanyWithSpecDepr = assetaccountingSetup.IsSpecialDepr;
				mCompanyWithInterest = assetaccountingSetup.IsImputedInterests;
				mCompanyWithPerformance =
					assetaccountingSetup.IsPerformRelatedDepr;
				mCompanyWithIndirDeprValuationAcc = assetaccountingSetup.IsIndirDeprValuationAcc;
				mCompanyWithAdditionOffsetAccount = assetaccountingSetup.IsNewAdditionOffsetAccount;
				mCompanyWithDisposalOffsetAccount = assetaccountingSetup.IsDisposalOffsetAccount;

				// The old string lists are disposed before they are replaced, so repeated calls do
				// not keep earlier instances alive.
				if (mInsuranceStringList != null)
					mInsuranceStringList.Dispose();
				mInsuranceStringList =
					new VAssetAccountingStringLists.InsuranceStringList(mStateHelper.
						GetCompanyShort(), true);
				if (mDepreciationAreaStringList != null)
					mDepreciationAreaStringList.Dispose();
				mDepreciationAreaStringList =
					new VAssetAccountingStringLists.DepreciationAreaStringList(company,
						false, true);

				// Stays false when the company has no special depreciation or when reading the
				// balance-sheet area throws. In both cases the special-depreciation valuation
				// panel is disabled.
				bool areaSpecDepr = false;
				if (mCompanyWithSpecDepr) {
					try {
						areaSpecDepr =
							mDepreciationAreaStringList.GetAreaBalanceSheet().
								DepreciationAreaShortObject.SpecialDep;
					}
					catch (BaseWrapper.VException) {
					}
				}
				mFrame.ValuationDeprAccountEditPanel.Enabled = mCompanyWithIndirDeprValuationAcc;
				mFrame.ValuationSpecDeprAccountEditPanel.Enabled = mCompanyWithIndirDeprValuationAcc && areaSpecDepr;
				mFrame.AdditionOffsetAccountEditPanel.Enabled = mCompanyWithAdditionOffsetAccount;
				mFrame.DisposalOffsetAccountEditPanel.Enabled = mCompanyWithDisposalOffsetAccount;
				// Inventory fields are editable only when scanner inventory is off in the setup.
				enableInventoryFieldsForGroup = !assetaccountingSetup.ScannerInventory;
				mFrame.InventoryFlagEdit.Enabled = enableInventoryFieldsForGroup;
				mFrame.InventoryDateField.Enabled = enableInventoryFieldsForGroup;
				mFrame.DateLabelPrintedDateField.Enabled = enableInventoryFieldsForGroup;

				// The split panel shows only when the split feature is on and a split table
				// exists. The table alone still loads the split codes below.
				if (assetaccountingSetup.AnalysisCodeSplit &&
					assetaccountingSetup.HasAnalysisCodeSplitTable) {
					mFrame.AnalysisSplitPanel.Visible = true;
				}
				else {
					mFrame.AnalysisSplitPanel.Visible = false;
				}

				// The split table and the code list are dropped on every reload. A company without
				// a table therefore leaves mSplitAnalysisCodeTable null, which turns
				// AddAnalysisCodeSplitAction into a no-op.
				if (mSplitAnalysisCodeTable is IDisposable)
					((IDisposable)mSplitAnalysisCodeTable).Dispose();
				mSplitAnalysisCodeTable = null;

				if (mSplitAnalysisCodes is IDisposable)
					((IDisposable)mSplitAnalysisCodes).Dispose();
				mSplitAnalysisCodes = null;
				if (assetaccountingSetup.HasAnalysisCodeSplitTable) {
					mSplitAnalysisCodeTable =
						assetaccountingSetup.AnalysisCodeSplitTable;
					mSplitAnalysisCodes = new TTntStringList();
					codes =
						mSplitAnalysisCodeTable.CodeEntries;
					// Only entries that are not stopped become selectable split codes.
					for (index = 0; index < codes.Count; index++) {
						if (!codes[index].Stop) {
							mSplitAnalysisCodes.
								Add(codes[index].Text);
						}
					}

					NetHelpers.delVec<FrameworkWrapper.AnalysisCodeEntry>(ref codes);
				}
			}

			try {
				mStateHelper.
					GetCodes(
						FrameworkWrapper.
							AnalysisCodeCategoryEnum.
							analysiscodectAssetGroup, true, false);
			}
			catch (BaseWrapper.VException exception) {
				// A missing asset-group category is tolerated. Any other failure goes to the
				// general handler.
				if (exception.What() != "No Category") {
					GeneralExceptionHandler(exception);
				}
			}
		}
		/// <summary>
		/// Builds the asset being added from its source: the preset asset when the addition state
		/// supplies one, otherwise the parent group. It copies common fields, accounts, cost
		/// objects, insurances and per-area depreciation settings into copies of mBo's parts, then
		/// writes those copies back into mBo.
		/// </summary>
		private void InitFromGroupAndTransaction() {
			List<AssetAccountingWrapper.FixedAssetTransaction>
				fixedAssetTransactions = null;
			AssetAccountingWrapper.FixedAssetGroupArea
				fixedAssetAdditionGroupArea;
			AssetAccountingWrapper.FixedAssetGroupArea fixedAssetGroupAreaOfGroup;
			AssetAccountingWrapper.FixedAssetCommon fixedAssetCommon, fixedAssetCommonOfGroup;
			List<AssetAccountingWrapper.FAInsurance>
				insurances = null;
			AssetAccountingWrapper.FixedAssetShortCommon fixedAssetShortOfGroup, fixedAssetShortCommon;
			AssetAccountingWrapper.FixedAssetShort fixedAssetShort;
			AssetAccountingWrapper.FixedAssetData fixedAssetData;
			AssetAccountingWrapper.FixedAssetGroupData fixedAssetGroupData;
			int grIndex, aIndex, csIndex;
			bool foundGr;
			AssetAccountingWrapper.FixedAsset presetFixedAsset;
			bool isAddition;
			List<BaseWrapper.VString> codes;
			AssetAccountingWrapper.OverallNumberAllocationEnum overallNumerAlloc;
			BaseWrapper.VException baseException1 = null, baseException2 = null, baseException3 = null;
			AssetAccountingWrapper.FixedAssetShortCommon tmpFixedAssetShortCommon = null;
			fixedAssetShortCommon
				=
				null;
			fixedAssetCommon
				= null;
			codes =
				null;
			AssetAccountingWrapper.FACostCentre faCentre = null;
			List<AssetAccountingWrapper.FACostCentre> faCentres = null;
			AssetAccountingWrapper.CalculationMethod calculationMethod = null;
			insurances =
				null;
			fixedAssetAdditionGroupArea =
				null;
			fixedAssetGroupAreaOfGroup =
				null;
			baseException3
				=
				null;
			calculationMethod
				= null;
			baseException2
				=
				null;
			baseException1
				=
				null;
			// The transactions are read before ChangeBo, and mBo is taken from the data source
			// only afterwards.
			fixedAssetTransactions =
				mFixedAssetAdditionDetailState.
					GetTransactions();
			mFixedAssetAdditionDetailState.
				ChangeBo();
			mBo =
				(AssetAccountingWrapper.FixedAsset)mDataSource.
					GetSelected();
			if ((fixedAssetTransactions != null) &&
				(fixedAssetTransactions.Count > 0)) {
				// mTransactions always ends up as a list, empty when the addition state returned
				// null or nothing.
				mTransactions =
					new List
						<AssetAccountingWrapper.FixedAssetTransaction>(
						fixedAssetTransactions);
			}
			else {
				mTransactions =
					new List
						<AssetAccountingWrapper.FixedAssetTransaction
						>();
			}
			// These are copies. They are edited below and stored into mBo only in the final
			// assignments.
			tmpFixedAssetShortCommon =
				new AssetAccountingWrapper.FixedAssetShortCommon
					(mBo.FixedAssetShort.
						FixedAssetShortData.
						FixedAssetShortCommon);
			fixedAssetCommon =
				new AssetAccountingWrapper.FixedAssetCommon(mBo.FixedAssetData.
					FixedAssetCommona);
			fixedAssetShort = null;
			fixedAssetData = null;
			fixedAssetGroupData = null;
			presetFixedAsset =
				mFixedAssetAdditionDetailState.
					GetPresetAsset();
			isAddition = presetFixedAsset !=
						null;
			try {
				// In the preset case, both the short and the data parts come from the preset
				// asset. In the group case, the short part comes from the parent and the data part
				// is a new, empty object. The group-specific data always comes from mBo.Parent.
				if (isAddition) {
					fixedAssetShort =
						presetFixedAsset.
							FixedAssetShort;
					fixedAssetData =
						presetFixedAsset.
							FixedAssetData;
				}
				else {
					fixedAssetShort =
						mBo.Parent.FixedAssetShort;
					fixedAssetData =
						new AssetAccountingWrapper.FixedAssetData();
				}
				fixedAssetGroupData = mBo.Parent.GroupSpecificData;
			}
			catch (BaseWrapper.VException exception) {
				baseException2 = exception;
				GeneralExceptionHandler(baseException2);
				return;
			}

			fixedAssetShortCommon = null;
			fixedAssetCommonOfGroup = null;
			decimal tmpDec;
			BaseWrapper.VDate tmpVDate;
			if (isAddition) {
				fixedAssetShortCommon =
					fixedAssetShort.FixedAssetShortData.
						FixedAssetShortCommon;
				fixedAssetCommonOfGroup =
					fixedAssetData.FixedAssetCommona;
				// Quantity and unit are taken over only when the asset has no unit of its own but
				// the source has one.
				if (!fixedAssetCommon.HasQuantityUnit &&
					fixedAssetCommonOfGroup.HasQuantityUnit) {
					tmpDec = fixedAssetCommonOfGroup.Quantity;
					fixedAssetCommon.Quantity = tmpDec;
					fixedAssetCommon.QuantityUnit =
						new BasicCostingWrapper.QuantityUnit(fixedAssetCommonOfGroup.QuantityUnit);
				}
				// The supplier account and the supplier list from the preset are used only when
				// the asset has no supplier account.
				if (!fixedAssetCommon.HasSupplierAccount &&
					fixedAssetCommonOfGroup.HasSupplierAccount) {
					fixedAssetCommon.SupplierAccount =
						new PersonalAccWrapper.PersonalAccountShort(
							fixedAssetCommonOfGroup.
								SupplierAccount);
					mBo.FixedAssetData.Suppliers =
						new List<PersonalAccWrapper.PersonalAccountShort>(
							fixedAssetData.Suppliers);
				}
			}
			else {
				fixedAssetShortCommon = fixedAssetShort.FixedAssetShortCommon;
				fixedAssetCommonOfGroup =
					fixedAssetGroupData.FixedAssetCommonb;
				if (!fixedAssetCommon.HasQuantityUnit &&
					fixedAssetCommonOfGroup.HasQuantityUnit) {
					tmpDec = fixedAssetCommonOfGroup.Quantity;
					fixedAssetCommon.Quantity = tmpDec;
					fixedAssetCommon.QuantityUnit =
						new BasicCostingWrapper.QuantityUnit(fixedAssetCommonOfGroup.QuantityUnit);
				}
			}
			codes =
				new List<BaseWrapper.VString>();
			int aCodeIndex;
			// Merges analysis codes position by position, with the asset's value winning where it
			// is non-empty. The result has the source's length, so asset codes beyond it are
			// dropped. Example: source [A,B,C] and asset [X,""] give [X,B,C].
			for (aCodeIndex = 0;
				aCodeIndex <
				fixedAssetCommonOfGroup.AnalysisCodes.Count;
				aCodeIndex++) {
				if (aCodeIndex >=
					fixedAssetCommon.AnalysisCodes.Count ||
					string.IsNullOrEmpty(fixedAssetCommon.AnalysisCodes[
						aCodeIndex].ToString())) {
					codes.Add(
						new BaseWrapper.VString(
							fixedAssetCommonOfGroup.AnalysisCodes[
								aCodeIndex].op_Implicit()));
				}
				else {
					codes.Add(
						new BaseWrapper.VString(
							fixedAssetCommon.AnalysisCodes[aCodeIndex].op_Implicit()));
				}
			}
			fixedAssetCommon.AnalysisCodes = codes;

			overallNumerAlloc = mStateHelper.GetAssetaccountingSetup().NumberAllocation;
			// The code field is locked when numbers are allocated sequentially, either
			// company-wide or by a group set to sequential numbering.
			if ((overallNumerAlloc ==
					AssetAccountingWrapper.OverallNumberAllocationEnum.alloverSeq) ||
				((overallNumerAlloc ==
					AssetAccountingWrapper.OverallNumberAllocationEnum.alloverGroup) &&
				(fixedAssetGroupData.NumberAllocation ==
					AssetAccountingWrapper.NumberAllocationEnum.nrallocSeq))) {
				mFrame.CodeEdit.Enabled = false;
			}
			else {
				mFrame.CodeEdit.Enabled = true;
			}

			mFrame.ShortNameEdit.Focus();
			// Before the addition state is initialized, and without a preset, only the merged
			// quantity, supplier and code data are stored. All of the copying below is skipped.
			if (!mFixedAssetAdditionDetailState.IsInitialized() && !isAddition) {
				mBo.
					FixedAssetData.
					FixedAssetCommona
					= new AssetAccountingWrapper.FixedAssetCommon(fixedAssetCommon);
			}
			else {
				if (isAddition) {
					// For a preset, these values are cleared first, so afterwards only the group
					// or the setup defaults below fill them.
					fixedAssetCommon.AccValuationDepr = null;
					fixedAssetCommon.AccValuationSpecDepr = null;
					fixedAssetCommon.AccDisposalOffset = null;
					mBo.FixedAssetShort.ClearLocation();
					mBo.FixedAssetShort.ClearProject();
					fixedAssetCommon.CostUnit = null;
					mBo.FixedAssetShort.CostCentre = null;
				}

				// The source asset account is used only when mBo has none.
				if (!mBo.FixedAssetShort.HasAssetAccount && !mBo.FixedAssetShort.HasAssetAccount && fixedAssetShort.HasAssetAccount) {
					mBo.FixedAssetShort.AssetAccount =
						new NomledgerWrapper.NominalLedgerItemShort(fixedAssetShort.AssetAccount);
				}

				if (fixedAssetCommonOfGroup.HasAccValuationDepr) {
					fixedAssetCommon.AccValuationDepr =
						fixedAssetCommonOfGroup.AccValuationDepr;
				}
				if (fixedAssetCommonOfGroup.HasAccValuationSpecDepr) {
					fixedAssetCommon.AccValuationSpecDepr =
						fixedAssetCommonOfGroup.AccValuationSpecDepr;
				}
				// An existing new-addition offset account is kept. Otherwise the group's account
				// is used, falling back to the setup default when that option is on.
				if (!fixedAssetCommon.HasAccNewAddOffset) {
					if (fixedAssetCommonOfGroup.HasAccNewAddOffset) {
						fixedAssetCommon.AccNewAddOffset =
							fixedAssetCommonOfGroup.AccNewAddOffset;
					} else {
						if (mStateHelper.GetAssetaccountingSetup().IsNewAdditionOffsetAccount) {
							fixedAssetCommon.AccNewAddOffset =
								new NomledgerWrapper.NominalLedgerItemShort(
									mStateHelper.GetAssetaccountingSetup().NewAdditionOffsAcc);
						}
					}
				}
				// Unlike the new-addition offset, the disposal offset is always replaced when the
				// group has one or the setup option is on.
				if (fixedAssetCommonOfGroup.HasAccDisposalOffset) {
					fixedAssetCommon.AccDisposalOffset =
						new NomledgerWrapper.NominalLedgerItemShort(fixedAssetCommonOfGroup.AccDisposalOffset);
				}
				else {
					if (mStateHelper.GetAssetaccountingSetup().IsDisposalOffsetAccount) {
						fixedAssetCommon.AccDisposalOffset =
							new NomledgerWrapper.NominalLedgerItemShort(
								mStateHelper.GetAssetaccountingSetup().DisposalOffsAcc);
					}
				}
				if (fixedAssetShort.HasLocation) {
					mBo.FixedAssetShort.Location =
						fixedAssetShort.Location;
				}
				if (fixedAssetShort.HasProject) {
					mBo.FixedAssetShort.Project =
						fixedAssetShort.Project;
				}
				if (fixedAssetCommonOfGroup.HasCostUnit) {
					fixedAssetCommon.CostUnit =
						fixedAssetCommonOfGroup.CostUnit;
				}
				if (fixedAssetShort.HasCostCentre) {
					mBo.FixedAssetShort.CostCentre =
						fixedAssetShort.CostCentre;
				}

				if (isAddition) {
					mBo.FixedAssetShort.ShortNames =
						fixedAssetShort.ShortNames;
					mBo.Note = presetFixedAsset.Note;
					mBo.FixedAssetData.CostCentres =
						new List<AssetAccountingWrapper.FACostCentre>(
							fixedAssetData.CostCentres);
				}
				else {
					// In the group case, the asset starts with empty short names and the group's
					// asset note.
					mBo.FixedAssetShort.ShortNames =
						new BaseWrapper.LocalizedString();
					mBo.Note =
						fixedAssetGroupData.AssetNote;
					// The group's single cost centre becomes a one-entry cost centre list. Without
					// one, the existing list stays.
					if (fixedAssetShort.HasCostCentre) {
						faCentres =
							new List<AssetAccountingWrapper.FACostCentre>();
						faCentre =
							new AssetAccountingWrapper.FACostCentre();
						faCentre.CostCentre =
							fixedAssetShort.CostCentre;
						faCentres.Add(faCentre);
						mBo.FixedAssetData.CostCentres =
							new List<AssetAccountingWrapper.FACostCentre>(faCentres);
						NetHelpers.delVec<AssetAccountingWrapper.FACostCentre>(ref faCentres);
					}
				}
				mBo.FixedAssetShort.AssetName = fixedAssetShort.AssetName;
				mBo.FixedAssetData.AnalysisSplitList =
					new List<AssetAccountingWrapper.AnalysisSplit>(
						fixedAssetData.AnalysisSplitList);
				tmpFixedAssetShortCommon.FixedAssetType =
					fixedAssetShortCommon.FixedAssetType;

				insurances = fixedAssetCommonOfGroup.FAInsurances;
				// Contract-type insurances get a base year: the acquisition year, or the current
				// year when no acquisition date is set.
				for (aIndex = 0; aIndex <
								insurances.Count; aIndex++) {
					if (insurances[aIndex].Insurance.Version ==
						AssetAccountingWrapper.InsuranceVersionEnum.
							insvenContract) {
						if (mBo.FixedAssetShort.
								FixedAssetShortData.
								AcquisitionDate ==
							Defines.EMPTYDATE) {

							insurances[aIndex].BaseYear =
								(short)System.
									DateTime.
									Now
										.Year;
						}
						else {
							insurances[aIndex].BaseYear =
								(short)mBo.
									FixedAssetShort.
									FixedAssetShortData
									.AcquisitionDate
										.Year;
						}
					}
				}
				fixedAssetCommon.FAInsurances =
					new List<AssetAccountingWrapper.FAInsurance>(insurances);

				// The area list is rebuilt from the company's areas and then overwritten with
				// group values area by area.
				mBo.FixedAssetData.FixedAssetAreasList =
					AssetAccountingWrapper.FixedAssetData.GetFixedAssetAreaSeq(
						mStateHelper.GetCompanyShort());
				mDepreciationsSeq =
					new List<AssetAccountingWrapper.FixedAssetArea>(
						mBo.FixedAssetData.FixedAssetAreasList);
				mGroupDepreciationsSeq =
					new List
						<AssetAccountingWrapper.FixedAssetGroupArea
						>(
						fixedAssetGroupData.FixedAssetGroupAreasList);
				fixedAssetGroupAreaOfGroup =
					null;

				// For each asset area, the group area with the same DepreciationAreaOid is looked
				// up. Areas without a match keep the values the company list gave them.
				for (grIndex = 0; grIndex < mDepreciationsSeq.Count; grIndex++) {
					fixedAssetAdditionGroupArea =
						mDepreciationsSeq[grIndex].FixedAssetGroupArea;
					foundGr = false;
					for (csIndex =
							0; csIndex <
							mGroupDepreciationsSeq.Count; csIndex++) {
						// In the preset case, the candidate comes from the preset's area list at
						// the same index, while the loop still runs over the group list's count.
						if (isAddition) {
							fixedAssetGroupAreaOfGroup =
								fixedAssetData.FixedAssetAreasList[
									csIndex].
									FixedAssetGroupArea;
						}
						else {
							fixedAssetGroupAreaOfGroup =
								mGroupDepreciationsSeq[csIndex];
						}
						if (fixedAssetAdditionGroupArea.
								DepreciationAreaOid ==
							fixedAssetGroupAreaOfGroup.
								DepreciationAreaOid) {
							foundGr = true;
							break;
						}
					}
					if (!foundGr) {
						continue;
					}

					if (fixedAssetGroupAreaOfGroup.
						HasAccountGroup) {
						fixedAssetAdditionGroupArea.AccountGroup =
							new AssetAccountingWrapper.AccountGroup(
								fixedAssetGroupAreaOfGroup.
									AccountGroup);
					}
					// A negative remaining amount in the addition state marks every matched area
					// invalid. Otherwise the area takes the group's status.
					if (mFixedAssetAdditionDetailState.IsRemainingAmountNegativ()) fixedAssetAdditionGroupArea.Status = AssetAccountingWrapper.StatusEnum.statusInvalid;
					else fixedAssetAdditionGroupArea.Status = fixedAssetGroupAreaOfGroup.Status;
					if (fixedAssetGroupAreaOfGroup.HasDepreciationStart) {
						fixedAssetAdditionGroupArea.DepreciationStart =
							fixedAssetGroupAreaOfGroup.
								DepreciationStart;

						// For the mid-of-month start, the area's start date is set to the first
						// day of the acquisition month.
						if (fixedAssetAdditionGroupArea.DepreciationStart ==
							AssetAccountingWrapper.
								DepreciationStartEnum.
								deprstMidOfMonth) {
							using (tmpVDate = new BaseWrapper.VDate(mBo.
								FixedAssetShort.
								FixedAssetShortData.
								AcquisitionDate)) {
								mDepreciationsSeq[
									grIndex].
									DeprStartDate =
									tmpVDate.
										GetFirstDayOfMonth().
										ToDateTime();
							}
						}
					}

					fixedAssetAdditionGroupArea.PeriodInYears =
						fixedAssetGroupAreaOfGroup.
							PeriodInYears;
					fixedAssetAdditionGroupArea.PeriodInMonths =
						fixedAssetGroupAreaOfGroup.
							PeriodInMonths;
					if (fixedAssetGroupAreaOfGroup.
						HasOidUsefullLife) {
						fixedAssetAdditionGroupArea.
							OidUsefullLife =
							fixedAssetGroupAreaOfGroup.
								OidUsefullLife;
					}

					// Method OIDs are copied inside try blocks, so a failure is reported and the
					// loop goes on to the other settings.
					try {
						if (fixedAssetGroupAreaOfGroup.
							HasDepreciationMethod) {
							fixedAssetAdditionGroupArea.
								DepreciationMethodOid
								=
								fixedAssetGroupAreaOfGroup
									.
									DepreciationMethodOid;
						}
					}
					catch (
						BaseWrapper.VException
							exception) {
						baseException1
							= exception;

						GeneralExceptionHandler(
							baseException1);
					}
					tmpDec =
						fixedAssetGroupAreaOfGroup.DepreciationPercent;
					fixedAssetAdditionGroupArea.DepreciationPercent
						= tmpDec;
					tmpDec =
						fixedAssetGroupAreaOfGroup.FixDeprAmount;
					fixedAssetAdditionGroupArea.
						FixDeprAmount = tmpDec;
					tmpDec =
						fixedAssetGroupAreaOfGroup.
							ShiftFactor;
					fixedAssetAdditionGroupArea.
						ShiftFactor = tmpDec;

					// Performance units are copied only when the company uses performance-related
					// depreciation and the group's method is of the Performance type. They also
					// become the area's residual units.
					if (mCompanyWithPerformance &&
						fixedAssetGroupAreaOfGroup.
							HasDepreciationMethod) {
						calculationMethod =
							mController.
								GetCachedMethod(
									fixedAssetGroupAreaOfGroup
										.
										DepreciationMethodOid);
						if ((calculationMethod.
								HasDepreciationSpecificData) &&
							(calculationMethod.
								CalculationMethodShortObject
								.
								DepreciationType ==
							AssetAccountingWrapper.
								DepreciationTypeEnum.
								Performance)) {
							tmpDec =
								fixedAssetGroupAreaOfGroup
									.
									PerfInUnits;
							fixedAssetAdditionGroupArea
								.
								PerfInUnits
								=
								tmpDec;
							tmpDec =
								fixedAssetGroupAreaOfGroup
									.
									PerfInUnits;
							mDepreciationsSeq[grIndex]
								.
								ResidualUnits
								=
								tmpDec;
						}
					}

					try {
						if (fixedAssetGroupAreaOfGroup.
							HasSpecDepreciationMethod) {
							fixedAssetAdditionGroupArea.
								SpecDepreciationMethodOid
								=
								fixedAssetGroupAreaOfGroup
									.
									SpecDepreciationMethodOid;
						}
					}
					catch (
						BaseWrapper.VException
							exception) {
						baseException3
							= exception;

						GeneralExceptionHandler(
							baseException3);
					}
					tmpDec =
						fixedAssetGroupAreaOfGroup.
							SpecDepreciationPercent;
					fixedAssetAdditionGroupArea.
						SpecDepreciationPercent =
						tmpDec;
					fixedAssetAdditionGroupArea.
						DepBelowZero =
						fixedAssetGroupAreaOfGroup.
							DepBelowZero;
					tmpDec =
						fixedAssetGroupAreaOfGroup.
							DepResValue;
					fixedAssetAdditionGroupArea.
						DepResValue = tmpDec;
					if (fixedAssetGroupAreaOfGroup.
						HasReplacementIndex) {
						fixedAssetAdditionGroupArea.
							ReplacementIndex
							=
							fixedAssetGroupAreaOfGroup.
								ReplacementIndex;
					}

					try {
						if (fixedAssetGroupAreaOfGroup.
							HasImputedInterestMethod) {
							fixedAssetAdditionGroupArea
								.
								ImputedInterestMethodOid
								=
								fixedAssetGroupAreaOfGroup
									.
									ImputedInterestMethodOid;
						}
					}
					catch (
						BaseWrapper.VException
							exception) {
						baseException2
							= exception;

						GeneralExceptionHandler(
							baseException2);
					}
					tmpDec =
						fixedAssetGroupAreaOfGroup.
							ImputedInterestPercent;
					fixedAssetAdditionGroupArea.
						ImputedInterestPercent =
						tmpDec;

					// Per-area accounts are taken over only for depreciation areas flagged as
					// having a differing asset account.
					if (mController.
							GetCachedArea(
								fixedAssetGroupAreaOfGroup.
									DepreciationAreaOid).
						DifferingAssetAccount) {

						if (fixedAssetGroupAreaOfGroup.
							HasAssetAccount) {
							fixedAssetAdditionGroupArea.
								AssetAccount =
								new NomledgerWrapper.NominalLedgerItemShort(
									fixedAssetGroupAreaOfGroup.
										AssetAccount);
						}
						if (fixedAssetGroupAreaOfGroup.
							HasAccValuationDepr) {
							fixedAssetAdditionGroupArea.
								AccValuationDepr
								=
								new NomledgerWrapper.NominalLedgerItemShort(
									fixedAssetGroupAreaOfGroup.
										AccValuationDepr);
						}
						if (fixedAssetGroupAreaOfGroup.
							HasAccNewAddOffset) {
							fixedAssetAdditionGroupArea.
								AccNewAddOffset =
								new NomledgerWrapper.NominalLedgerItemShort(
									fixedAssetGroupAreaOfGroup
										.
										AccNewAddOffset);
						}
						if (fixedAssetGroupAreaOfGroup.
							HasAccDisposalOffset) {
							fixedAssetAdditionGroupArea.
								AccDisposalOffset
								=
								new NomledgerWrapper.NominalLedgerItemShort(
									fixedAssetGroupAreaOfGroup
										.
										AccDisposalOffset);
						}
					}
					// The area receives a copy of the edited group area.
					mDepreciationsSeq[grIndex].
						FixedAssetGroupArea =
						new AssetAccountingWrapper.FixedAssetGroupArea(
							fixedAssetAdditionGroupArea);
				}

				mBo.FixedAssetData.FixedAssetAreasList =
					new List<AssetAccountingWrapper.FixedAssetArea>(
						mDepreciationsSeq);
				mBo.FixedAssetData.FixedAssetCommona =
					new AssetAccountingWrapper.FixedAssetCommon(fixedAssetCommon);
				mBo.FixedAssetShort.FixedAssetShortData.FixedAssetShortCommon = new AssetAccountingWrapper.FixedAssetShortCommon(tmpFixedAssetShortCommon);
			}
		}
		/// <summary>
		/// Returns true when any of the first mDepreciationsSeq.Count flags is set. It returns
		/// false when the flag array is null or there are no areas.
		/// </summary>
		private bool IsDeprRelevantDataUnchangeable() {
			int index;
			bool unchangeable = false;
			if (mDeprRelevantDataUnchangeable != null) {
				for (index = 0; index < mDepreciationsSeq.Count; index++) {
					unchangeable = mDeprRelevantDataUnchangeable[index];
					if (unchangeable) {
						break;
					}
				}
			}
			return unchangeable;
		}
		/// <summary>
		/// Presets the start date for each area whose grid row has non-blank start text.
		/// </summary>
		private void InitDeprStartDate() {
			int i;
			string depreciationStartDate = null;

			for (i = 0; i < mDepreciationsSeq.Count; i++) {
				depreciationStartDate = mFrame.DepreciationGrid.GetDeprStart(i);
				if (!string.IsNullOrEmpty(depreciationStartDate.Trim())) {
					PresetDeprStartDate(i, depreciationStartDate);
				}
			}
		}
		/// <summary>
		/// For each area with a start date in the grid, presets the last depreciation date and the
		/// residual life. Every area gets its processing date preset.
		/// </summary>
		private void InitDates() {
			int i;
			for (i = 0; i < mDepreciationsSeq.Count; i++) {
				if (!mFrame.DepreciationGrid.IsDeprStartEmpty(i)) {
					PresetLastDeprDate(i);
					SetResidualLife(i);
				}
				PresetProcessingDate(i);
			}
		}
	}
}
