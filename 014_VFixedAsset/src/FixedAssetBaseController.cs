/*
 * Base controller for the fixed-asset forms. It builds the shared helpers and the license message
 * list once in its constructor and releases them in Dispose. Each toolbar action is a pair of
 * methods: an Is...Enabled check asks the current state whether a target state is allowed, and the
 * matching ...Execute method repeats that check before calling NextState. NewTransaction maps the
 * transaction type picked in a dialog to a target state. The ShowLicense methods choose a message
 * by its position in the license list. Derived controllers supply the four abstract toolbar-button
 * queries from their own forms.
 */
using System;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using NomledgerWrapper;
using AssetAccountingWrapper;
using VAssetaccountingSetup;

using VFrameworkComponents;

namespace VFixedAsset
{
	public abstract class FixedAssetBaseController : VarCom10.VDocumentController
	{
		public FixedAssetBaseController(VarCom10.TVDocument document)
			: base(document)
		{
			// If any helper or the translator registration throws, the base resources are released
			// before the exception is rethrown, since the object is never handed out.
			try
			{
				
				// Die Lizenz-Meldungen mit ihren StringIds werden in den Translator eingetragen. Die Übersetzung erfolgt dann in den Funktionen
				mStateHelper = new VAssetaccountingStateHelper();
				mDepreciationAreaCache = new DepreciationAreaCache();
				mCalculationMethodCache = new CalculationMethodCache();
				mTVSelectTransactionTypeForm = new TVSelectTransactionTypeForm();
				mTVShowLicenseInfo = new TVShowLicenseInfo();
				//unterschiedliche Lizenz-Meldungen
				mLicenseTexts = new TTntStringList();
				// The order of these four Add calls is binding: the Show...License methods below
				// read the list by index 0 to 3, so reordering would pair the wrong text with each
				// license state.
				mLicenseTexts.Add("Note: The number of licensed fixed assets has been exceeded. As the exceeding limit of 10% has not been reached yet,"
							+ " new fixed assets can still be created.");
				mLicenseTexts.Add("Attention: Due to this new creation the number of max. allowed fixed assets (licensed number plus 10%) will be exceeded."
							+ " New creations will no longer be possible. Please contact your contractual partner.");
				mLicenseTexts.Add("Attention: You are using an out-dated license. Contact your contractual partner not later than {0}.");
				mLicenseTexts.Add("Attention: Due to an out-dated license this new creation is not possible."
							+ " Please contact your contractual partner.");
				// Registering under the key "LicenseTexts" lets the translator supply localized
				// versions of these texts.
				GetTranslator().Register(mLicenseTexts, "LicenseTexts");
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		/// <summary>
		/// With disposing set, it releases the owned helpers and dialogs and resets the cache
		/// timestamps. The finally block makes sure base.Dispose(true) still runs if one of those
		/// steps throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (mStateHelper != null)
					{
						mStateHelper.Dispose();
					}
					if (mTVSelectTransactionTypeForm != null)
					{
						mTVSelectTransactionTypeForm.Dispose();
					}
					if (mTVShowLicenseInfo != null)
					{
						mTVShowLicenseInfo.Dispose();
					}
					if (mLicenseTexts is IDisposable)
					{
						((IDisposable)mLicenseTexts).Dispose();
					}
					ClearCaches();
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
		/// <summary>
		/// Stamps both caches with the current local time. Dispose calls this as its last cleanup
		/// step.
		/// </summary>
		public void ClearCaches()
		{
			mDepreciationAreaCache.DateTimeOffsetForCache = new System.DateTimeOffset(System.DateTime.Now);
			mCalculationMethodCache.DateTimeOffsetForCache = new System.DateTimeOffset(System.DateTime.Now);
		}

		#region VDocumentController Members

		public override bool IsCompanySelectionEnabled()
		{
			return true;
		}


		public override void UpdateActions()
		{
			base.UpdateActions();
			// The base update runs first, and then each state in mStates refreshes its own
			// actions.
			for (int lI0 = 0; lI0 < mStates.Count; lI0++)
			{
				mStates[lI0].UpdateActions();
			}
		}

		#endregion

		#region Gui-Button-Aktionen
		//================================

		// "Picture"-Butten
		//=================
		public bool IsShowPicturesActionEnabled()
		{
			// Returns false when there is no current state, so every action is disabled until a
			// state exists. Each Is...Enabled method below follows the same pattern for its own
			// target state.
			return (GetCurrentState() != null ? GetCurrentState().IsStateEnabled(VarCom10.StateNavigation.PICTURE_STATE) : false);
		}

		public void ShowPicturesActionExecute()
		{
			// The Execute methods repeat the enabled check, so calling one while its action is
			// disabled does nothing.
			if (IsShowPicturesActionEnabled())
			{
				GetCurrentState().NextState(VarCom10.StateNavigation.PICTURE_STATE);
			}
		}

		// "SubAssets"-Button
		//=================
		public bool IsSubAssetsActionEnabled()
		{
			return (GetCurrentState() != null ? GetCurrentState().IsStateEnabled(VarCom10.StateNavigation.SUBASSET_STATE) : false);
		}

		public void SubAssetsActionExecute()
		{
			if (IsSubAssetsActionEnabled())
			{
				GetCurrentState().NextState(VarCom10.StateNavigation.SUBASSET_STATE);
			}
		}

		// "Documents"-Button
		//===================
		public bool IsShowDocumentsActionEnabled()
		{
			return (GetCurrentState() != null ? GetCurrentState().IsStateEnabled(VarCom10.StateNavigation.DOCUMENT_STATE) : false);
		}

		public void ShowDocumentsActionExecute()
		{
			if (IsShowDocumentsActionEnabled())
			{
				GetCurrentState().NextState(VarCom10.StateNavigation.DOCUMENT_STATE);
			}
		}

		// "Continue"-Button
		//=================
		public bool IsContinueActionEnabled()
		{
			return (GetCurrentState() != null ? GetCurrentState().IsStateEnabled(VarCom10.StateNavigation.EFFECTIVE_STATE) : false);
		}

		public void ContinueActionExecute()
		{
			if (IsContinueActionEnabled())
			{
				GetCurrentState().NextState(VarCom10.StateNavigation.EFFECTIVE_STATE);
			}
		}

		// "Postings"-Button
		//==================
		public bool IsTransactionsActionEnabled()
		{
			return (GetCurrentState() != null ? GetCurrentState().IsStateEnabled(VarCom10.StateNavigation.PERIOD_STATE) : false);
		}

		public void TransactionsActionExecute()
		{
			if (IsTransactionsActionEnabled())
			{
				GetCurrentState().NextState(VarCom10.StateNavigation.PERIOD_STATE);
			}
		}

		// "Destiantion"-Button
		//===================
		public bool IsJournalActionEnabled()
		{
			return (GetCurrentState() != null ? GetCurrentState().IsStateEnabled(VarCom10.StateNavigation.JOURNAL_STATE) : false);
		}

		public void JournalActionExecute()
		{
			if (IsJournalActionEnabled())
			{
				GetCurrentState().NextState(VarCom10.StateNavigation.JOURNAL_STATE);
			}
		}

		// "Preview"-Button
		//=================
		public bool IsPreviewActionEnabled()
		{
			return (GetCurrentState() != null ? GetCurrentState().IsStateEnabled(VarCom10.StateNavigation.PREVIEW_STATE) : false);
		}

		public void PreviewActionExecute()
		{
			if (IsPreviewActionEnabled())
			{
				GetCurrentState().NextState(VarCom10.StateNavigation.PREVIEW_STATE);
			}
		}

		// "Performance"-Button
		//====================
		public bool IsPerformanceActionEnabled()
		{
			if (GetCurrentState() != null)
			{
				// Syncs the state helper with the currently selected company before reading that
				// company's asset-accounting setup.
				this.CheckCompany();
				BaseWrapper.VException error = null;
				try
				{
					// && binds tighter than ?:, so this evaluates as (state allows
					// PERFORMANCE_STATE && setup.IsPerformRelatedDepr) ? true : false. If the
					// state forbids the move, the setup is never fetched.
					return GetCurrentState().IsStateEnabled(VarCom10.StateNavigation.PERFORMANCE_STATE)
						&& mStateHelper.GetAssetaccountingSetup().IsPerformRelatedDepr ? true : false;
				}
				catch (BaseWrapper.VException ex)
				{
					error = ex;
				}
				// A VException from reading the setup is caught and leads here, so the action
				// counts as disabled.
				return false; // wenn keine Einstellungen für das Unternehmen vorhanden sind
			}
			return false;
		}

		public void PerformanceActionExecute()
		{
			if (IsPerformanceActionEnabled())
			{
				GetCurrentState().NextState(VarCom10.StateNavigation.PERFORMANCE_STATE);
			}
		}

		// "Postings"-Button
		//===================
		public bool IsFATransactionsActionEnabled()
		{
			return (GetCurrentState() != null ? GetCurrentState().IsStateEnabled(VarCom10.StateNavigation.TRANSACTION_STATE) : false);
		}

		public void FATransactionsActionExecute()
		{
			if (IsFATransactionsActionEnabled())
			{
				GetCurrentState().NextState(VarCom10.StateNavigation.TRANSACTION_STATE);
			}
		}

		// "FA History"-Button
		//====================
		public bool IsHistoryActionEnabled()
		{
			return (GetCurrentState() != null ? GetCurrentState().IsStateEnabled(VarCom10.StateNavigation.HISTORY_STATE) : false);
		}

		public void HistoryActionExecute()
		{
			if (IsHistoryActionEnabled())
			{
				GetCurrentState().NextState(VarCom10.StateNavigation.HISTORY_STATE);
			}
		}
		#endregion

		/// <summary>
		/// Asks for the type of a new transaction of the selected asset and opens the page of
		/// that type.
		/// </summary>
		public void NewTransaction()
		{
			VState state = GetCurrentState();
			// Returns with nothing changed if there is no current state or the type dialog ends
			// with anything other than OK.
			if (state == null || mTVSelectTransactionTypeForm.Init() != System.Windows.Forms.DialogResult.OK)
			{
				return;
			}
			// The choice is stored before the state changes, so the page that opens next can read
			// it through GetSelectedTransactionType.
			mSelectedTransactionType = mTVSelectTransactionTypeForm.GetSelectedTransactionType();
			int next;
			// Several types share one target page. For example, WriteDown maps to
			// WRITE_UP_DOWN_STATE and ManualSpecialDepreciation to DEPRECIATION_STATE. Any type
			// not listed falls back to TRANSACTION_STATE.
			switch (mSelectedTransactionType)
			{
				case TransactionEnum.TE_FIXED_RE_POSTING:
				case TransactionEnum.TE_FIXED_PARTIAL_RE_POSTING:
				case TransactionEnum.TE_FIXED_REPOST_ADDITION:
					next = VarCom10.StateNavigation.REPOST_STATE;
					break;
				case TransactionEnum.ManualDepreciation:
				case TransactionEnum.ManualSpecialDepreciation:
					next = VarCom10.StateNavigation.DEPRECIATION_STATE;
					break;
				case TransactionEnum.WriteUp:
				case TransactionEnum.WriteDown:
				case TransactionEnum.Grant:
					next = VarCom10.StateNavigation.WRITE_UP_DOWN_STATE;
					break;
				case TransactionEnum.CentreTransfer:
				case TransactionEnum.NominalLedgerTransfer:
				case TransactionEnum.ActivateAssetUnderCons:
					next = VarCom10.StateNavigation.TRANSFER_STATE;
					break;
				case TransactionEnum.Revaluation:
					next = VarCom10.StateNavigation.REVALUATION_STATE;
					break;
				default:
					next = VarCom10.StateNavigation.TRANSACTION_STATE;
					break;
			}
			// Even after a valid choice, the switch happens only if the current state allows that
			// target.
			if (state.IsStateEnabled(next))
			{
				state.NextState(next);
			}
		}

		/// <summary>
		/// The type chosen for the last new transaction.
		/// </summary>
		public TransactionEnum GetSelectedTransactionType()
		{
			return mSelectedTransactionType;
		}

		#region Fixed-Asset-Action
		//================================
		public void SetType(int type)
		{
			mType = type; 
		}

		public int GetType()
		{
			return mType;
		}
		#endregion

		#region Caches
		//(bei Neu-Anlegen ist ein Cachen nicht geladener BOs notwendig)
		public DepreciationArea GetCachedArea(string oid)
		{
			// GetBo's result is cast to DepreciationArea, so the cache must hold that type under
			// the given oid.
			return (DepreciationArea)mDepreciationAreaCache.GetBo(oid);  
		}

		public CalculationMethod GetCachedMethod(string oid)
		{
			return (CalculationMethod)mCalculationMethodCache.GetBo(oid);	
		}
		#endregion

		#region Lizenzmeldungen
		//************************************
		public void ShowOnlyLicense()
		{
			// Opens the license dialog without any of the four registered messages.
			mTVShowLicenseInfo.SetText("");
			mTVShowLicenseInfo.ShowDialog();
		}

		public void ShowLicenseInformation()
		{
			// Index 0 is the "licensed number exceeded, still within 10%" note.
			mTVShowLicenseInfo.SetText(mLicenseTexts.Strings[0]);
			mTVShowLicenseInfo.ShowDialog();
		}

		public void ShowLicenseAttention()
		{
			// Index 1 is the warning that this creation passes the licensed number plus 10%.
			mTVShowLicenseInfo.SetText(mLicenseTexts.Strings[1]);
			mTVShowLicenseInfo.ShowDialog();
		}

		public void ShowOldLicenseInformation()
		{
			// Index 2 is the outdated-license note; the {0} placeholder in it is not filled in
			// here.
			mTVShowLicenseInfo.SetText(mLicenseTexts.Strings[2]);
			mTVShowLicenseInfo.ShowDialog();
		}

		public void ShowOldLicenseAttention()
		{
			// Index 3 is the message that an outdated license blocks the new creation.
			mTVShowLicenseInfo.SetText(mLicenseTexts.Strings[3]);
			mTVShowLicenseInfo.ShowDialog();
		}

		public void ShowLicenseInfo()
		{
			LicenseInfo licenseInfo = null;
			BaseWrapper.VException exp = null;
			try
			{
				licenseInfo = LicenseInfo.GetLicenseInfo();

				// Each handled license state opens one dialog. Any state not listed here shows
				// nothing.
				if (licenseInfo.LicenseState == LicenseStateEnum.CONDITION_NOT_FULFILLED)
				{
					ShowOnlyLicense();
				}
				else if (licenseInfo.LicenseState == LicenseStateEnum.INFORMATION)
				{
					ShowLicenseInformation();
				}
				else if (licenseInfo.LicenseState == LicenseStateEnum.ATTENTION)
				{
					ShowLicenseAttention();
				}
				else if (licenseInfo.LicenseState == LicenseStateEnum.OLD_LICENSE_INFORMATION)
				{
					ShowOldLicenseInformation();
				}
				else if (licenseInfo.LicenseState == LicenseStateEnum.OLD_LICENSE_ATTENTION)
				{
					ShowOldLicenseAttention();
				}
			}
			catch (VException error)
			{
				// A VException thrown while reading the license info or showing a dialog is
				// reported through ShowException rather than propagated.
				exp = error;
				ShowException(exp);
			}
		}
		#endregion
		private void CheckCompany()
		{
			CompanyShort cs = null;
			cs = GetCurrentCompany();
			// The helper is given the company only when its CheckCompany call returns true for it.
			if (mStateHelper.CheckCompany(cs))
			{
				mStateHelper.SetCompanyShort(cs);
			}
		}
        public string PostText
        {
            get { return mPostText; }
            set { mPostText = value; }
        }
		/// <summary>
		/// Derived controllers implement these four methods by asking their own form's toolbar
		/// whether the matching button is pressed.
		/// </summary>
		public abstract bool IsBackToolButtonPressed();
		public abstract bool IsClearToolButtonPressed();
		public abstract bool IsContinueToolButtonPressed();
		public abstract bool IsNewToolButtonPressed();

		#region private Attribute
		private int mType;
		private TransactionEnum mSelectedTransactionType;
		private VAssetaccountingStateHelper mStateHelper;
		private DepreciationAreaCache mDepreciationAreaCache;
		private CalculationMethodCache mCalculationMethodCache;
		private TVSelectTransactionTypeForm mTVSelectTransactionTypeForm;
		private TVShowLicenseInfo mTVShowLicenseInfo;
		private TTntStringList mLicenseTexts;
        private string mPostText;
		#endregion
	}
}
