using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;
using VarCom10;

namespace KeyPerformanceIndicators
{
    /// <summary>
    /// Shows short KPI variables in a read-only grid, keeping its own copy of the list supplied
    /// through SetBos, attaching itself to the frame and grid in Initialize and detaching in
    /// Dispose.
    /// </summary>
    public class KeyPerformanceIndicatorsVarShortListState : VarCom10.VListState<InformationWrapper.KPIVariableShort, VarCom10.EmptyData>
    {
        private TVKeyPerformanceIndicatorsVarShortListFrame mFrame;
        internal KeyPerformanceIndicatorsController mController;
        private NomledgerHelpers.VAccountingStateHelper mStateHelper;

		/// <summary>
		/// The list set by SetBos; GetBos also stores it in mBos, which IsEmpty reads, so IsEmpty
		/// only reflects this list after GetBos has run.
		/// </summary>
		private List<InformationWrapper.KPIVariableShort> mVariables;

		internal KeyPerformanceIndicatorsDetailStateInterface mParent;

		public static string STATE_ID = "KeyPerformanceIndicatorsVarShortListState";

        public KeyPerformanceIndicatorsVarShortListState(TVKeyPerformanceIndicatorsVarShortListFrame frame, KeyPerformanceIndicatorsController controller, KeyPerformanceIndicatorsDetailStateInterface parent)
            : base(controller)
        {
            mFrame = frame;
            mController = controller;
            mParent = parent;
            // The grid comes from the frame, so Initialize and ev can attach and detach this state
            // on both.
            mGrid = frame.Grid;
            mStateHelper = new NomledgerHelpers.VAccountingStateHelper();
        }

        /// <summary>
        /// Detaches this state from the frame and grid, then disposes the helper; called only from
        /// Dispose(true).
        /// </summary>
        private void ev()
        {
            mFrame.SetState(null);
            mGrid.SetState(null);
			if (mStateHelper != null)
				mStateHelper.Dispose();
        }

        public override VarCom10.TVTranslator GetTranslator()
        {
            return mFrame.ListTranslator;
        }

        public override void Initialize()
        {
            // The state is attached before loading so the frame and grid call back into it;
            // CheckCompany's result is ignored, so loading goes ahead even when the helper rejects
            // the company.
            mFrame.SetState(this);
            mGrid.SetState(this);
            CheckCompany();
			Load();
			// With no valid selection the position is reset to -1 and an empty business object is
			// bound, so the actions see nothing selected.
			if (!IsValid())
			{
				mPos = -1;
				mDocumentController.SetBoInterface(new BaseWrapper.EmptyBoInterface());
			}
			else
				mDocumentController.SetBoInterface(GetSelected());
            mDocumentController.UpdateActions();
        }

        public override void FillData()
        {
			if (IsValid())
			{
				using (Guard guard = new Guard(mDocumentController))
				{ 
					// Writes the selected variable into the current row as code, description, note
					// and value; column 3 is the one GridGetCellFormatter formats.
					mGrid.SetCellValue(0, mPos, GetSelected().GetCode().Value);
                    mGrid.SetCellValue(1, mPos, GetSelected().GetDescription().Value);
                    mGrid.SetCellValue(2, mPos, GetSelected().GetNote().Value);
					mGrid.SetCellValue(3, mPos, GetSelected().GetValue());
				}
			}
        }

        public override void RetrieveData()
        {

        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public override List<InformationWrapper.KPIVariableShort> GetBos()
        {
            mBos = mVariables;
            return mVariables;
        }

        public override void UpdateActions()
        {
            mFrame.NewAction.Enabled = IsCreateable();
            mFrame.DeleteAction.Enabled = IsDeleteable();
            mFrame.DetailAction.Enabled = IsStateEnabled(VarCom10.StateNavigation.NEXT_STATE);
        }
    

        public override bool GridIsCellEditable(int col, int row)
        {
            return false;
        }

        /// <summary>
        /// Only column 3 gets a formatter; every other column returns null. Decimal places come
        /// from the helper's base currency and stay 0 when that lookup throws VException.
        /// </summary>
        public override VCellFormatter GridGetCellFormatter(int col, int row)
        {
            VFixedCellFormatter formatter = new VFixedCellFormatter();
            if (col != 3)
                return null;

            int decimalPlaces = 0;

            try
            {
                decimalPlaces = -mStateHelper.GetBaseCurrency().DecimalPlaces;
            }
            catch (BaseWrapper.VException)
            {

            }

            formatter.SetDecimalPlaces(decimalPlaces);
            formatter.SetShowThousandSeparator(true);
            return formatter;
        }

        public override void NextState(int stateId)
        {
            if (IsStateEnabled(stateId))
			{
				if (stateId == VarCom10.StateNavigation.NEXT_STATE)
				{
					// Flags the parent before the detail frame is seeded and activated.
					mParent.SetFromDetail(true);

					KeyPerformanceIndicatorsVarShortDetailState state = GetState(VarCom10.StateNavigation.NEXT_STATE) as KeyPerformanceIndicatorsVarShortDetailState;

					if (state != null)
					{ 
						// Seeds the detail frame's preset panel with the helper's company and the
						// parent's preset; the preset is disposed after SetPreset even if that
						// call throws.
						state.GetFrame().tvEnterPresetPanel1.SetCompanyShort(mStateHelper.GetCompanyShort(), false);
						InformationWrapper.KPIVPreset preset = null;
                        mParent.GetPreset(ref preset);
                        try{
                            state.GetFrame().tvEnterPresetPanel1.SetPreset(preset);
                        } 
                        finally 
                        {
                            preset.Dispose();
                        }
					}				
				}
				// Any enabled state is activated here, not just the detail state.
				mDocumentController.SetState(GetState(stateId));
			}
        }

		public void SetBos(List<InformationWrapper.KPIVariableShort> bos)
		{
			// Keeps a copy made by copyVectorOfPointers rather than the caller's list; GetBos
			// hands out this copy.
			mVariables = BaseWrapper.BaseFunctions.copyVectorOfPointers(bos);
		}

        public bool IsEmpty()
        {
            // True for a null list or one with no items.
            return mBos == null || mBos.Count <= 0;
        }

        /// <summary>
        /// Adopts the controller's current company into the helper only when the helper accepts it,
        /// and reports whether it did.
        /// </summary>
        private bool CheckCompany()
        {
            BaseWrapper.CompanyShort c = mDocumentController.GetCurrentCompany();
            if (mStateHelper.CheckCompany(c))
            {
                mStateHelper.SetCompanyShort(c);
                return true;
            }
            return false;
        }

        /// <summary>
        /// ev runs inside try so that base.Dispose(true) still runs if detaching or disposing the
        /// helper throws; the finalizer path skips ev.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            { 
                try
                {
                    ev();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
    }
}
