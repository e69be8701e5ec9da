using System;

namespace VBea
{
	/// <summary>
	/// The rest of the list of certificates: its construction (frame, grid, the filters'
	/// choices and the period of this year), its loading with the frame's filters, and the
	/// links of the set-up tab, which are those of the employment list.
	/// </summary>
	public partial class BeaListState
	{
		public BeaListState(TVBeaListFrame frame, BeaController controller)
			: base(controller)
		{
			mFrame = frame;
			mController = controller;
			mGrid = frame.mGrid;
			mVDate = new BaseWrapper.VDate(DateTime.Today);
			mStringList = new VarCom10.TTntStringList();
			mStringList.Add("Bitte geben Sie ein Datum ein.");
			mFrame.VTranslator1.Register(mStringList, "BeaListState");
			mFrame.TypeOfBeaVComboBox.Items.Add("");
			mFrame.TypeOfBeaVComboBox.Items.AddRange(controller.GetTypeOfBeaRecordLangEnumStringList().Strings.ToArray());
			mFrame.TypeOfBeaVComboBox.SelectedIndex = 0;
			mFrame.AdviceStateBeaVComboBox.Items.Add("");
			mFrame.AdviceStateBeaVComboBox.Items.AddRange(controller.GetAdviceStateBeaEnumStringList().Strings.ToArray());
			mFrame.AdviceStateBeaVComboBox.SelectedIndex = 0;
			mFrame.ValidFromVDateField.SetDate(new DateTime(mVDate.GetYear(), 1, 1));
			mFrame.ValidUntilVDateField.SetDate(new DateTime(mVDate.GetYear(), 12, 31));
		}

		/// <summary>
		/// Fetches the certificates as Reload does, with the frame's filters.
		/// </summary>
		public override void Load()
		{
			Reload();
		}

		public override bool IsStateEnabled(int stateId)
		{
			return IsSetUpActive() ? mBeaEmploymentCBListState.IsStateEnabled(stateId) : base.IsStateEnabled(stateId);
		}

		public override void NextState(int stateId)
		{
			if (IsSetUpActive())
				mBeaEmploymentCBListState.NextState(stateId);
			else
				base.NextState(stateId);
		}

		private bool IsSetUpActive()
		{
			return mFrame.VPageControl1.ActivePage == mFrame.AufbauBeaTabSheet;
		}
	}
}
