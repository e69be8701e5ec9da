using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelGui;
using PersonnelStringLists;
using PReportsWrapper;

namespace VBea
{
	/// <summary>
	/// Runs the BEA document: the list of certificates with its set-up tab, the detail of a
	/// certificate and of an employee's kept data blocks; holds the string lists the states
	/// share and creates certificates.
	/// </summary>
	public class BeaController : VPDocumentController
	{
		private readonly TVBeaForm mForm;
		private readonly TypeOfBeaRecordLangEnumStringList mTypeOfBeaRecordLangEnumStringList = new TypeOfBeaRecordLangEnumStringList();
		private readonly AdviceStateBeaEnumStringList mAdviceStateBeaEnumStringList = new AdviceStateBeaEnumStringList();

		public BeaController(TVBeaForm form)
			: base(form)
		{
			mForm = form;
		}

		public TypeOfBeaRecordLangEnumStringList GetTypeOfBeaRecordLangEnumStringList()
		{
			return mTypeOfBeaRecordLangEnumStringList;
		}

		public AdviceStateBeaEnumStringList GetAdviceStateBeaEnumStringList()
		{
			return mAdviceStateBeaEnumStringList;
		}

		public override bool IsCompanySelectionEnabled()
		{
			return true;
		}

		/// <summary>
		/// Whether Return moves to the next field as Tab does: the user's option "EnterLikeTab".
		/// </summary>
		public bool GetEnterLikeTab()
		{
			return Setting.GetSettings(Priravio.Instance().GetUserID(), "Options").Any(s => s.Ident == "EnterLikeTab" && s.Value == "T");
		}

		/// <summary>
		/// Creates a certificate for each employment: the user chooses its kind and gives the
		/// defaults in the dialog; the list then shows the certificate created.
		/// </summary>
		public void CreateBeaAccounts(List<BeaAccount> employments)
		{
			foreach (BeaAccount employment in employments)
			{
				using (TVorgabenBeaOkCancelDialog dialog = new TVorgabenBeaOkCancelDialog(this))
				{
					dialog.SetOidEmployee(employment.OidEmployee);
					dialog.SetPnr(employment.GetPersonnelNumber().ToString());
					dialog.SetNameVorname(employment.GetSurName() + ", " + employment.GetFirstName());
					if (dialog.ShowDialog(mForm) != DialogResult.OK || dialog.GetBeaAdvice() == null)
						continue;
					BeaAccount account;
					try
					{
						account = Bea.CreateAccount(GetCurrentCompany().ObjectID, dialog.GetBeaAdvice());
					}
					catch (VException e)
					{
						ShowException(e);
						continue;
					}
					mForm.BeaListFrame1.VPageControl1.ActivePage = mForm.BeaListFrame1.BeaTabSheet;
					mForm.mBeaListState.BeaAccountCreated(account);
					UpdateActions();
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				mTypeOfBeaRecordLangEnumStringList.Dispose();
				mAdviceStateBeaEnumStringList.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
