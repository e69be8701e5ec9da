using PReportsWrapper;

namespace VBea
{
	/// <summary>
	/// The detail of a certificate of the list: its data blocks as for the kept blocks of an
	/// employee, and how far its sending got (advice state, file number, error message). A
	/// certificate that was not sent yet may be deleted.
	/// </summary>
	public class BeaDetailState : BeaEmplPresetDetailState
	{
		public BeaDetailState(TVBeaDetailFrame frame, BeaController controller, BeaListState listState)
			: base(frame, controller, listState)
		{
		}

		public override void FillData()
		{
			base.FillData();
			if (!IsValid())
				return;
			mFrame.AdviceStateVEdit.Text = mController.GetAdviceStateBeaEnumStringList().GetString((AdviceStateBeaEnum)mBo.GetAdviceState());
			mFrame.CurrentFileNumberVNumberField.SetInt(mBo.GetCurrentFileNumber());
			mFrame.ErrorMessageVMemo.Text = mBo.GetErrorMessage();
		}

		public override bool IsDeleteable()
		{
			return base.IsDeleteable() && mBo.GetAdviceState() < 2;
		}

		public override void DeleteImpl()
		{
			Bea.DeleteAccount(mController.GetCurrentCompany().ObjectID, mBo.GetObjectID());
		}
	}
}
