using PReportsWrapper;
using VarCom10;

namespace VBea
{
	/// <summary>
	/// Shows the data blocks kept for an employee (the row of the set-up tab) in the detail
	/// frame, lets them be edited and saved; the repeating blocks get rows added and removed.
	/// The detail of a certificate (BeaDetailState) works the same way.
	/// </summary>
	public class BeaEmplPresetDetailState : VDetailState<BeaAccount, EmptyData>
	{
		protected readonly TVBeaDetailFrame mFrame;
		protected readonly BeaController mController;

		public BeaEmplPresetDetailState(TVBeaDetailFrame frame, BeaController controller, DataSource<BeaAccount, EmptyData> dataSource)
			: base(controller, dataSource)
		{
			mFrame = frame;
			mController = controller;
		}

		public override string GetId()
		{
			return GetType().Name;
		}

		public override void Initialize()
		{
			mFrame.SetState(this);
			base.Initialize();
		}

		public override void FillData()
		{
			if (!IsValid())
				return;
			mFrame.FillBlocks(mBo, IsEditable());
			mFrame.PersonnelNumberVNumberField.SetInt(mBo.GetPersonnelNumber());
			mFrame.DescriptionVEdit.Text = mBo.GetSurName() + ", " + mBo.GetFirstName();
			mFrame.AdviceStateVEdit.Text = "";
			mFrame.CurrentFileNumberVNumberField.Text = "";
			mFrame.ErrorMessageVMemo.Text = "";
		}

		public override void RetrieveData()
		{
			mFrame.RetrieveBlocks(mBo);
		}

		/// <summary>
		/// Whether the blocks may be changed: a certificate that was sent stays as it is.
		/// </summary>
		public bool IsEditable()
		{
			return IsValid() && !mBo.IsSent();
		}

		public override bool IsSaveable()
		{
			return IsChanged() && IsEditable();
		}

		public override void UpdateActions()
		{
			mFrame.UpdateBlockActions(IsEditable());
		}

		/// <summary>
		/// Adds an empty row to the grid of a repeating block and selects it.
		/// </summary>
		public void AddRow(VGrid grid)
		{
			if (!IsEditable())
				return;
			grid.AppendRow(true);
			EnableSave();
		}

		/// <summary>
		/// Removes the selected row of the grid of a repeating block.
		/// </summary>
		public void RemoveRow(VGrid grid)
		{
			int row = grid.GetSelectedRowIndex();
			if (!IsEditable() || row < 0)
				return;
			grid.RemoveRow(row);
			EnableSave();
		}
	}
}
