/*
 * Forwards user actions on the list (the New, Detail and Delete menu actions, the "Show all" check
 * box and the preset panel's budget and comparison changes) to a state object. Each handler copies
 * mState to a local and does nothing while no state has been set.
 */
using System;
namespace KeyPerformanceIndicators {
	public partial class TVKeyPerformanceIndicatorsListFrame : VarCom10.ImageListUserControl	{
		public TVKeyPerformanceIndicatorsListFrame()
		{
			// If InitializeComponent throws, flag stays false and the finally block disposes the
			// base before the exception propagates.
			bool flag = false;
			try{
				InitializeComponent();
				flag = true;
			}finally{
				if(!flag){
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Handlers read mState only when an event fires, so the state can be replaced at any time.
		/// </summary>
		public void SetState(KeyPerformanceIndicatorsListState state)		{
			mState = state;
		}

		private void DetailActionExecute(object Sender, System.EventArgs e)		{
			KeyPerformanceIndicatorsListState state = mState;
			if (state != null) {
				((VarCom10.VState)state).GetController().NextPage();
			}
		}

		private void DeleteActionExecute(object Sender, System.EventArgs e)		{
			KeyPerformanceIndicatorsListState state = mState;
			if (state != null) {
				((VarCom10.VState)state).GetController().Delete();
			}
		}

		private void NewActionExecute(object Sender, System.EventArgs e)		{
			KeyPerformanceIndicatorsListState state = mState;
			if (state != null) {
				((VarCom10.VState)state).GetController().Create();
			}
		}

		private void AllCheckBox_Click(object sender, System.EventArgs e)		{
			KeyPerformanceIndicatorsListState state = mState;
			if (state != null) {
				state.AllCheckBoxClick();
			}
		}

		private void tvEnterPresetPanel1_OnBudgetChange(object sender, System.EventArgs e)		{
			KeyPerformanceIndicatorsListState state = mState;
			if (state != null) {
				state.EnterPresetPanelBudgetChange();
			}
		}

		private void tvEnterPresetPanel1_OnComparisonChange(object sender, System.EventArgs e)		{
			KeyPerformanceIndicatorsListState state = mState;
			if (state != null) {
				state.EnterPresetPanelComparisonChange();
			}
		}
	}
}
