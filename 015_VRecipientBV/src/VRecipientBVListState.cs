/*
 * Shows recipients of type BV in a grid bound to a frame and a controller, and edits them in that
 * grid. FillData copies the selected Recipient's root and history into the working copies mRoot
 * and mHistory and writes them into row mPos, columns 0 to 8. RetrieveData does the reverse once
 * the row has changed. Filter controls build a single RecipientFilter for the active list, while
 * the history and effective lists are loaded by the object ID of the data source's selection.
 * Initialize registers the state with the frame and grid, and Dispose detaches it and frees the
 * objects it owns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelGui;
using PersonnelStringLists;
using PersonnelWrapper;
using VarCom10;

namespace VRecipientBV
{
	public class RecipientBVListState : VPListState<Recipient>
	{
		#region Members
		internal RecipientBVController mController;
		private TVRecipientBVListFrame mFrame;
		private DataSource<Recipient, EmptyData> mDataSource;
		private TTntStringList mStringList;
		private readonly VDate mVDate;
		/// <summary>
		/// mRoot and mHistory are reused for every row: each is re-assigned from the selected
		/// recipient before it is read or written, so grid edits are applied on top of its current
		/// values.
		/// </summary>
		private readonly RecipientRoot mRoot;
		private readonly RecipientTP mHistory;
		private TypeOfRecipientEnumStringList mTypeOfRecipientEnumStringListForFilter;
		private ModeOfPaymentEnumStringList mModeOfPaymentEnumStringListForFilter;
		#endregion

		#region Constructors
		internal RecipientBVListState(TVRecipientBVListFrame frame, RecipientBVController cont, DataSource<Recipient, EmptyData> dataSource)
			: base(cont)
		{
			mController = cont;
			mVDate = new VDate(VDate.EMPTYDATE);
			mFrame = frame;
			mGrid = frame.Grid;
			mDataSource = dataSource;
			mStringList = new TTntStringList();
			mRoot = new RecipientRoot();
			mHistory = new RecipientTP();
			mModeOfPaymentEnumStringListForFilter = new ModeOfPaymentEnumStringList();
			mFrame.ModeOfPaymentVComboBox.VItems = mModeOfPaymentEnumStringListForFilter;
			// Index 0 leaves the mode-of-payment filter unset, because GetFilter only applies a
			// mode for indexes above 0.
			mFrame.ModeOfPaymentVComboBox.SelectedIndex = 0;
		}
		#endregion

		#region Initialization / Finalizer
		/// <summary>
		/// Undoes Initialize by detaching this state from the frame and grid, then frees the string
		/// lists; it is called only from Dispose(true).
		/// </summary>
		private void fg()
		{
			mFrame.SetState(null);
			mGrid.SetState(null);
			if (mStringList is IDisposable)
				((IDisposable)mStringList).Dispose();
			if (mModeOfPaymentEnumStringListForFilter != null)
				mModeOfPaymentEnumStringListForFilter.Dispose();
		}
		#endregion

		#region public functions Initialize, FillData, RetrieveDate
		public override void Initialize()
		{
			// Routes the frame's and grid's callbacks (editability, formatters, data changes) to
			// this state.
			mFrame.SetState(this);
			mGrid.SetState(this);

			base.Initialize();
		}

		public override void FillData()
		{
			Recipient b = null;
			mGrid.EditorMode = false;
			// Stays null until GetEffectiveUntil fills it by ref.
			VDate vdate = null;
			if (IsValid() == false)
				return;
			using (Guard g = new Guard(mDocumentController))
			{
				b = GetSelected();
				mRoot.Assign(b.GetRoot());
				mHistory.Assign(b.GetHistory());

				mFrame.PTopPanel1.SetKey(mRoot.GetRecipientKey());
				mFrame.PTopPanel1.SetDescription(mHistory.GetLongDescription());

				mGrid.SetCellValue(1, mPos, b.GetEffectiveFrom());
				b.GetEffectiveUntil(ref vdate);
				mGrid.SetCellValue(2, mPos, vdate);
				// A new recipient shows its ValidFrom moved to the first of its month, so a
				// ValidFrom of the 15th appears as the 1st; an existing one shows its internal
				// valid-from.
				if (b.IsNew())
					mGrid.SetCellValue(3, mPos, b.GetValidFrom().GetFirstDayOfMonth());
				else
					mGrid.SetCellValue(3, mPos, b.GetInternalValidFrom());

				mGrid.SetCellValue(4, mPos, b.GetValidUntil());
				mGrid.SetCellValue(0, mPos, mRoot.GetRecipientKey());
				mGrid.SetCellValue(5, mPos, mHistory.GetLongDescription());
				// The mode of payment is shown as text from the controller's list; RetrieveData
				// maps it back through GetEnum on the same list.
				mGrid.SetCellValue(6, mPos, mController.GetModeOfPaymentEnumStringList().GetString(mHistory.GetModeOfPayment()));
				mGrid.SetCellValue(7, mPos, mHistory.GetAddress().GetPostalCode());
				mGrid.SetCellValue(8, mPos, mHistory.GetAddress().GetCity());
			}
		}

		public override void RetrieveData()
		{
			// Closes any open in-place editor before the cells are read.
			mGrid.HideInplaceEdit();
			Recipient b = null;
			mGrid.EditorMode = false;
			PostalAddress pa;
			// Nothing is written back unless a valid row is selected and mChanged is set.
			if (IsValid() == false || mChanged == false)
				return;
			b = GetSelected();
			// The column 3 date is copied and handed to the controller before the row is written
			// back.
			VDate date = new VDate(mGrid.GetCellValueAsVDate(3, mPos));
			mController.SetmVDate(date);
			mRoot.Assign(b.GetRoot());
			mHistory.Assign(b.GetHistory());

			// The address is edited on a copy through pa, then stored with SetAddress.
			using (PostalAddress pAddress = new PostalAddress(mHistory.GetAddress()))
			{
				pa = pAddress;
			mRoot.SetRecipientKey(mGrid.GetCellValueAsString(0, mPos));
			mHistory.SetLongDescription(mGrid.GetCellValueAsString(5, mPos));
			// The type is always forced to BV, whatever the row held.
			mHistory.SetTypeOfRecipient(TypeOfRecipientEnum.BV);
			mHistory.SetModeOfPayment(mController.GetModeOfPaymentEnumStringList().GetEnum(mGrid.GetCellValueAsString(6, mPos)));
			pa.SetPostalCode(mGrid.GetCellValueAsString(7, mPos));
			pa.SetCity(mGrid.GetCellValueAsString(8, mPos));
			mHistory.SetAddress(pa);
			b.SetValidFrom(mGrid.GetCellValueAsVDate(3, mPos));

			// Root and history are set on the recipient only after every cell has been read.
			b.SetRoot(mRoot);
			b.SetHistory(mHistory);
		}
			}
		#endregion

		#region Events
		public override bool GridIsCellEditable(int column, int row)
		{
			if (IsValid(row) == false)
				return false;
			// List types below HISTORYLIST allow editing of columns 3, 5, 6, 7 and 8 only; history
			// lists are read-only.
			if (mListType < StateType.HISTORYLIST)
				switch (column)
				{
					case 0: //KEY
					case 1: //EffectiveFrom
					case 2: //EffectiveUntil
					case 4: //ValidUntil
						return false;
					default:
						return true;
				}
			else
				return false;
		}

		public override VCellFormatter GridGetCellFormatter(int col, int row)
		{
			// Date columns 1 to 4 get a new date formatter on each call; other columns get null.
			VDateCellFormatter datecf = new VDateCellFormatter();

			switch (col)
			{
				case 1:
				case 2:
				case 3:
				case 4:
					return datecf;

				default:
					return null;
			}
		}

		public override void GridDataChanged(int column, int row)
		{
			// Any cell change enables saving.
			EnableSave();
		}
		#endregion

		#region protected function
		/// <summary>
		/// Rueckgabewert ist true, wenn eine Firma gefordert wird. Ist keine Firma gefordert, wird false zurueckgegeben.
		/// </summary>
		/// <returns>true, wenn eine Firma aktiv sein muss.</returns>
		public override bool IsCompanySelectable()
		{
			// A company is required only in plain LIST mode.
			return mListType == StateType.LIST;
		}

		/// <summary>
		/// returns the Translator of this object
		/// </summary>
		/// <returns>Translator</returns>
		public override TVTranslator GetTranslator()
		{
			return mFrame.VTranslator1;
		}
		#endregion

		#region Create
		public override void Create()
		{
			// Makes sure the list exists before base.Create works on it, then selects the row at
			// mPos.
			if (mBos == null)
				mBos = new List<Recipient>();
			base.Create();
			mGrid.SelectRow(mPos);
		}

		public override void DoCreate()
		{
			VException exc = null;
			// After the base creation, a current state moves on to its next state; if that throws
			// a VException, the new entry is deleted before the exception is handled.
			base.DoCreate();
			try
			{
				if (IsCurrentState())
					mDocumentController.SetState(GetState(StateNavigation.NEXT_STATE));
			}
			catch (VException ex)
			{
				exc = ex;

				Delete();
				CreateExceptionHandler(exc);
			}
		}
		#endregion

		#region Get Bos
		/// <summary>
		/// Returns a one-element list: the text fields are copied as typed, and a mode of payment
		/// is set only when a combo index above 0 is chosen.
		/// </summary>
		public List<RecipientFilter> GetFilter()
		{
			RecipientFilter filter;
			List<RecipientFilter> filters = null;
			filter = null;
			filters = new List<RecipientFilter>();

			filter = new RecipientFilter();
			filter.SetTore(TypeOfRecipientEnum.BV);
			filter.SetRecipientKey(mFrame.RecipientBVKeyVEdit.Text);
			filter.SetLongDescription(mFrame.LongDescriptionVEdit.Text);
			filter.SetPostalCode(mFrame.PostalCodeVEdit.Text);
			filter.SetCity(mFrame.CityVEdit.Text);
			if (mFrame.ModeOfPaymentVComboBox.SelectedIndex > 0)
				filter.SetMope(mModeOfPaymentEnumStringListForFilter.GetEnum(mFrame.ModeOfPaymentVComboBox.SelectedIndex));
			else
				filter.ClearMope();
			filters.Add(filter);
			return filters;
		}

		public override void GetActiveBos()
		{
			Sortierung sort = null;
			List<RecipientFilter> filterlist = null;
			filterlist = GetFilter();
			// The sort comes from the controller by ref and is disposed after the query; the
			// filter list is freed with NetHelpers.delVec.
			RecipientBVController.GetSortierung(ref sort);
			using (sort)
					mBos = Recipient.GetActiveRecipients(filterlist, sort);
			NetHelpers.delVec(ref filterlist);
		}

		public override void GetHistoryBos()
		{
			// History variants are keyed on the object ID of the data source's selected recipient.
			mBos = Recipient.GetActiveEffectiveRecipientsHistory(((Recipient)mDataSource.GetSelected()).GetObjectID());
		}

		public override void GetALLEffectiveBos()
		{
			mBos = Recipient.GetAllRecipientsHistory(((Recipient)mDataSource.GetSelected()).GetObjectID());
		}

		public override void GetEffectiveBos(VDate destinationTimePoint)
		{
			// The passed date is disposed when this block ends, so callers should not reuse it.
			using (destinationTimePoint)
			{
				mBos = Recipient.GetEffectiveRecipientsHistory(((Recipient)mDataSource.GetSelected()).GetObjectID(), destinationTimePoint);
				mFrame.PTopPanel1.SetVDate(destinationTimePoint);
			}
		}

		/// <summary>
		/// Diese Funktion setzt die Actions entsprechend der Bedingungen im State.
		/// </summary>
		public override void UpdateActions()
		{
			// History and effective actions share the controller's IsHEEnabled flag.
			mFrame.HistoryAction.Enabled = mController.IsHEEnabled();
			mFrame.EffectiveAction.Enabled = mController.IsHEEnabled();
			mFrame.DetailAction.Enabled = IsValid();
			mFrame.DeleteAction.Enabled = IsDeleteable();
			mFrame.NewAction.Enabled = IsCreateable();
		}

		/// <summary>
		/// After the import dialog returns OK, the import reads from a download or from the path in
		/// PathVEdit. A download made here is passed as a filled stream with false; otherwise an
		/// empty stream is passed with true. The result text is shown in the memo dialog and the
		/// list is reloaded.
		/// </summary>
		public void ImportXml()
		{
			if (mController.GetImportMessageForm().ShowDialog() != DialogResult.OK)
				return;

			try
			{
				using (VWaitCursor c = new VWaitCursor())
				{
					MemoryStream x = null;

					x = new MemoryStream();
					if (mController.GetImportMessageForm().DownloadRadioButton.Checked)
					{
						bool myflag = mController.GetImportMessageForm().IsDownloadUsingClient();

						if (myflag)
						{
							x = DownloadUsingClient();
							// A failed client download returns without showing the memo or
							// reloading.
							if (x == null)
								return;
						}
						mController.GetMemoMessageForm().MessageVMemo.Text = Recipient.ImportXml(string.Empty, x, myflag == false);
					}
					else
					{
						mController.GetMemoMessageForm().MessageVMemo.Text = Recipient.ImportXml(mController.GetImportMessageForm().PathVEdit.Text, x, false);
					}
					mController.GetMemoMessageForm().ShowDialog();
					Reload();
				}
			}
			catch (VException ex)
			{
				CreateExceptionHandler(ex);
			}
		}

		/// <summary>
		/// Downloads the XML from HealthFund.GetXMLUrl through the default proxy, restricting TLS
		/// process-wide to 1.1 and 1.2. On a WebException whose message contains 407 (proxy
		/// authentication required), it retries once with credentials from the proxy dialog.
		/// Otherwise it shows the error and returns null.
		/// </summary>
		private MemoryStream DownloadUsingClient()
		{
			WebClient client = null;
			string message = null;

			ServicePointManager.SecurityProtocol =
   SecurityProtocolType.Tls11 |
   SecurityProtocolType.Tls12;
			client = new WebClient();
			client.Proxy = WebRequest.DefaultWebProxy;
			message = null;
			string myUrl = null;
			try
			{
				myUrl = HealthFund.GetXMLUrl();

				return new MemoryStream(client.DownloadData(myUrl));
			}
			catch (WebException ex)
			{
				message = ex.Message;
			}
			if (message.Contains("407") && mController.GetProxyMessageForm().ShowDialog() == DialogResult.OK)
			{
				try
				{
					client.UseDefaultCredentials = false;
					client.Proxy.Credentials = new NetworkCredential(mController.GetProxyMessageForm().GetUserName(), mController.GetProxyMessageForm().GetPassword());

					return new MemoryStream(client.DownloadData(myUrl));
				}
				catch (WebException ex)
				{
					message = ex.Message;
				}
			}
			MessageBox.Show(message, "Verbindungsfehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
			return null;
		}
		#endregion

		#region IDisposable Support
		/// <summary>
		/// Nested try/finally blocks make every step run even if an earlier one throws: fg, then
		/// base, mHistory, mRoot and mVDate in that order.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					fg();
				}
				finally
				{
					try
					{
						base.Dispose(true);
					}
					finally
					{
						try
						{
							((IDisposable)mHistory).Dispose();
						}
						finally
						{
							try
							{
								((IDisposable)mRoot).Dispose();
							}
							finally
							{
								((IDisposable)mVDate).Dispose();
							}
						}
					}
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
		#endregion

	}
}
