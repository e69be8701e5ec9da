using System.Collections.Generic;
using System.Linq;
using PReportsWrapper;
using VarCom10;

namespace VBea
{
	/// <summary>
	/// The set-up tab ("Aufbau BEA"): the employees of the company, each with the data blocks
	/// kept for them; the employments ticked get a certificate each ("BEA erstellen"), the
	/// detail of a row keeps its data blocks.
	/// </summary>
	public class BeaEmploymentCBListState : VListState<BeaAccount, EmptyData>
	{
		private readonly TVBeaListFrame mFrame;
		private readonly BeaController mController;
		private readonly HashSet<string> mChecked = new HashSet<string>();

		public BeaEmploymentCBListState(TVBeaListFrame frame, BeaController controller)
			: base(controller)
		{
			mFrame = frame;
			mController = controller;
			mGrid = frame.EmploymentVGrid;
			mGrid.OnCheckBoxClick += (sender, col, row, state) => Check(row, state);
			mFrame.CreateBeaButton.Click += (s, e) => mController.CreateBeaAccounts(GetChecked());
		}

		public override string GetId()
		{
			return "BeaEmploymentCBListState";
		}

		/// <summary>
		/// The employees are fetched anew each time the tab is shown.
		/// </summary>
		public override void Initialize()
		{
			mGrid.SetState(this);
			Load();
		}

		public override List<BeaAccount> GetBos()
		{
			List<BeaAccount> presets = Bea.GetEmplPresets(mController.GetCurrentCompany().ObjectID);
			mChecked.IntersectWith(presets.Select(p => p.OidEmployee));
			mFrame.CreateBeaButton.Enabled = mChecked.Count > 0;
			return presets;
		}

		public override void FillData()
		{
			BeaAccount preset = GetSelected();
			mGrid.SetCellValue(0, mPos, mChecked.Contains(preset.OidEmployee));
			mGrid.SetCellValue(1, mPos, preset.GetPersonnelNumber());
			mGrid.SetCellValue(2, mPos, preset.GetSurName());
			mGrid.SetCellValue(3, mPos, preset.GetFirstName());
			mGrid.SetCellValue(4, mPos, preset.GetInsuranceNo());
			mGrid.SetCellValue(5, mPos, preset.IsNew() ? "" : "J");
		}

		public override VCellFormatter GridGetCellFormatter(int col, int row)
		{
			return col == 0 ? new VBoolCellFormatter() : null;
		}

		public override bool GridIsCellEditable(int col, int row)
		{
			return col == 0;
		}

		/// <summary>
		/// A tick chooses the employment; it changes no data.
		/// </summary>
		public override void GridDataChanged(int col, int row)
		{
		}

		private void Check(int row, bool state)
		{
			BeaAccount preset = GetPos(row);
			if (preset == null)
				return;
			if (state)
				mChecked.Add(preset.OidEmployee);
			else
				mChecked.Remove(preset.OidEmployee);
			mFrame.CreateBeaButton.Enabled = mChecked.Count > 0;
		}

		/// <summary>
		/// The employments ticked, in the order of the list.
		/// </summary>
		public List<BeaAccount> GetChecked()
		{
			return (mBos ?? new List<BeaAccount>()).Where(p => mChecked.Contains(p.OidEmployee)).ToList();
		}

		public override bool IsCreateable()
		{
			return false;
		}

		public override bool IsDeleteable()
		{
			return false;
		}
	}
}
