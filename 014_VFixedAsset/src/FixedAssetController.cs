/*
 * Copies a selected fixed asset into one or more new records and reports which of the form's
 * client toolbar buttons are pressed. The constructor creates a copies dialog and a two-entry text
 * list registered with the translator. CopyFixedAsset reads both, and Dispose releases them.
 * Copying works through whichever list or search state is current, together with the
 * addition-state detail screen. Each copy is inserted after the source in both the grid and the
 * list, then saved through that state, and document and picture attachments can optionally be
 * duplicated.
 */
using System;
using VarCom10;
using BaseWrapper;
using AssetAccountingWrapper;
using System.Windows.Forms;
using System.Collections.Generic;
using VFixedAsset;

namespace VFixedAsset
{
	/// <summary>
	/// Summary description for FixedAssetController.
	/// </summary>
	public class FixedAssetController : FixedAssetBaseController
	{
		/// <summary>
		/// The kinds of document the controller runs (SetType): OPEN is the asset document.
		/// </summary>
		public static class State
		{
			public const int OPEN = 0;
		}

		private TVFixedAssetForm mForm;
		private TVSelectNumberOfCopies mTVSelectCopies;
		/// <summary>
		/// Entry 0 is the name prefix and entry 1 the progress format; CopyFixedAsset reads them by
		/// index.
		/// </summary>
		private TTntStringList mTexts;

		public FixedAssetController(TVFixedAssetForm document) : base(document)
		{
			this.mForm = document;

			try
			{

				this.mTVSelectCopies = new TVSelectNumberOfCopies();
				this.mTexts = new TTntStringList();

				// The order of these two adds fixes the indexes used for Strings[0] and
				// Strings[1].
				this.mTexts.Add("Copy_");
				this.mTexts.Add("Copy Fixed Asset {0} of {1}");
				this.GetTranslator().Register(this.mTexts, "Text");
			}
			catch
			{
				// The caller never receives a half-built controller, so whatever was already
				// created is released before rethrowing.
				Dispose(true);
				throw;
			}

		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{

					{
						// Null checks cover a constructor that failed before these fields were
						// assigned.
						if (this.mTVSelectCopies != null) this.mTVSelectCopies.Dispose();
						if (this.mTexts != null) ((IDisposable)this.mTexts).Dispose();
					}


				}
				finally
				{
					base.Dispose (disposing);
				}
			}
			else
				base.Dispose (disposing);
		}
	
		public override bool IsBackToolButtonPressed()
		{
			Boolean result = this.mForm.ClientToolBar.IsButtonPressed(this.mForm.BackToolButton.Name);
			return result;
		}

		public override bool IsClearToolButtonPressed()
		{
			Boolean result = this.mForm.ClientToolBar.IsButtonPressed(this.mForm.ClearToolButton.Name);
			return result;
		}

		public override bool IsContinueToolButtonPressed()
		{
			Boolean result = this.mForm.ClientToolBar.IsButtonPressed(this.mForm.ContinueToolButton.Name);
			return result;
		}

		public override bool IsNewToolButtonPressed()
		{
			Boolean result = this.mForm.ClientToolBar.IsButtonPressed(this.mForm.NewButton.Name);

			return result;
		}

		/// <summary>
		/// mPos is the source row's index in both the grid and listFixedAsset, which must stay
		/// aligned. It moves forward one step per inserted copy, so three copies of row 4 leave it
		/// at 7.
		/// </summary>
		public void CopyFixedAsset(List<FixedAsset> listFixedAsset, ref int mPos, VStateGrid grid)
		{
			FixedAssetListState state = this.GetCurrentState() as FixedAssetListState;
			FixedAssetSearchState searchState = this.GetCurrentState() as FixedAssetSearchState;
			FixedAssetTransactionDetailState detailState = this.GetState(VarCom10.StateNavigation.ADDITION_STATE) as FixedAssetTransactionDetailState;

			// Copying needs a list or search state as the current state, plus the detail state;
			// otherwise nothing happens.
			if ((state == null && searchState == null) || detailState == null)
				return;

			if (this.mTVSelectCopies.ShowDialog() != DialogResult.OK)
				return;

			int copies = this.mTVSelectCopies.GetCopies();

			// A copy count of zero or less ends the method before any progress bar or wait cursor
			// appears.
			if (copies <= 0)
				return;

			if (state != null)
				state.InitProgressBar(true);
			else
				searchState.InitProgressBar(true);

			using (VWaitCursor wc = new VWaitCursor())
			{
				grid.Refresh();

				// oldPos keeps the source's index, because mPos advances as copies are inserted.
				int oldPos = mPos;

				try
				{
					try
					{
						// A failed reload is shown to the user, but copying still goes on from the
						// data already loaded.
						listFixedAsset[mPos].Reload();
					}
					catch (VException ex)
					{
						ShowException(ex);
					}

					int selectedPos = 0;
					string no = null;

					for (int i = 0; i < copies; i++)
					{
						// Names are numbered only for several copies ("Copy_1_", "Copy_2_"); for a
						// single copy no stays null and adds nothing.
						if (copies > 1)
							no = (i + 1) + "_";

						FixedAsset newFixedAsset = new FixedAsset(listFixedAsset[oldPos]);
						newFixedAsset.ResetCopiedAsset();

						if (state != null)
							state.EnableSave();
						else
							searchState.EnableSave();

						String progressText = null;

						// Progress is shown when there are more than five copies, or more than one
						// copy with attachments.
						if (copies > 5 || (copies > 1 && this.mTVSelectCopies.GetWithAttachments()))
						{
							progressText = String.Format(mTexts.Strings[1], (i + 1), copies);
							int progressPercent = 0;

							if (state != null)
								state.ShowProgressBar(i, copies, ref progressText, 1, 1, progressPercent, false);
							else
								searchState.ShowProgressBar(i, copies, ref progressText, 1, 1, progressPercent, false);
						}

						using (Guard guard = new Guard(this))
						{
							mPos++;

							// selectedPos remembers the first copy, so that row is selected again
							// once the loop ends.
							if (i == 0)
								selectedPos = mPos;

							grid.InsertRow(mPos);
							listFixedAsset.Insert(mPos, newFixedAsset);
							grid.SelectRow(mPos);

							detailState.Initialize();

							string fixedAssetName = this.mTexts.Strings[0] + no + listFixedAsset[mPos].FixedAssetShort.Code;
							VDate acquisitionDate = new VDate();
							this.mTVSelectCopies.GetAcquisitionDate(ref acquisitionDate);

							detailState.SetDefaultValues(fixedAssetName, acquisitionDate);

							int length = fixedAssetName.Length;

							// The code is cut to at most 20 characters; a 25-character name keeps
							// its first 20.
							if (length > 20)
								length = 20;
						
							listFixedAsset[mPos].FixedAssetShort.Code = fixedAssetName.Substring(0, length);

							VDate documentDate = new VDate();

							detailState.GetDocumentDate(ref documentDate);
							try
							{
								// The acquisition date comes from the detail state's document
								// date, not from the dialog's date passed to SetDefaultValues.
								listFixedAsset[mPos].FixedAssetShort.FixedAssetShortData.AcquisitionDate = (DateTime)documentDate.ToDateTime();
							}
							finally
							{
								documentDate.Dispose();
							}

							for (int j = 0; j < listFixedAsset[mPos].FixedAssetData.FixedAssetAreasList.Count; j++)
							{
								// Every area of the copy starts depreciating on the first day of
								// the document date's month.
								listFixedAsset[mPos].FixedAssetData.FixedAssetAreasList[j].FixedAssetGroupArea.DepreciationStart = DepreciationStartEnum.NextMonthStart;

								VDate firstDate = new VDate();
								detailState.GetDocumentDate(ref firstDate);
								try
								{
									listFixedAsset[mPos].FixedAssetData.FixedAssetAreasList[j].DeprStartDate = firstDate.GetFirstDayOfMonth().ToDateTime();
								}
								finally
								{
									firstDate.Dispose();
								}

								// Areas with a special depreciation method get the same start date
								// for it.
								if (listFixedAsset[mPos].FixedAssetData.FixedAssetAreasList[j].FixedAssetGroupArea.HasSpecDepreciationMethod)
								{
									listFixedAsset[mPos].FixedAssetData.FixedAssetAreasList[j].SpecDeprStartDate = listFixedAsset[mPos].FixedAssetData.FixedAssetAreasList[j].DeprStartDate;
								}
							}

							if (state != null)
							{
								state.FillData();
								state.Save();
							}
							else
							{
								searchState.FillData();
								searchState.Save();
							}

							if (this.mTVSelectCopies.GetWithAttachments())
							{
								List<FixedAssetAttachment> attachments;

								// Documents and then pictures are read from the source record and
								// written to the new copy's ObjectID.
								attachments = FixedAssetAttachment.GetFixedAssetAttachments(listFixedAsset[oldPos].ObjectID, AttachmentEnum.Document);

								FixedAssetAttachment.SetFixedAssetAttachments(attachments, listFixedAsset[mPos].ObjectID, AttachmentEnum.Document);
							
								NetHelpers.delVec<FixedAssetAttachment>(ref attachments);

								attachments = FixedAssetAttachment.GetFixedAssetAttachments(listFixedAsset[oldPos].ObjectID, AttachmentEnum.attachmentPicture);

								FixedAssetAttachment.SetFixedAssetAttachments(attachments, listFixedAsset[mPos].ObjectID, AttachmentEnum.attachmentPicture);

								NetHelpers.delVec<FixedAssetAttachment>(ref attachments);
							}
						}
					}

					grid.SelectRow(selectedPos);
				}
				catch (InternalException)
				{
					// The row and list entry at mPos are removed and the changed flag is cleared;
					// the loop does not resume.
					using (Guard guard = new Guard(this))
					{
						grid.RemoveRow(mPos);
						listFixedAsset.RemoveAt(mPos);

						if (state != null)
							state.SetChanged(false);
						else
							searchState.SetChanged(false);
					}
				}
				catch (VException ex)
				{
					ShowException(ex);
				}

				// Reached after success or after either caught exception, so the progress bar is
				// hidden in all of these cases.
				if (state != null)
					state.HideProgressBar();
				else
					searchState.HideProgressBar();

				this.UpdateActions();
			}
		}

	}
}
