/*
 * Drives a grid listing the current company's representatives for one address type. Initialize
 * binds the frame and grid to this state, loads or refreshes rows and publishes the selection to
 * the document controller. New representatives take the state's address type, and creating one
 * switches to the next state. Export or anonymization of the selected representative runs as a
 * print callback; its finish event is marshalled back through the document to reload the list. The
 * New, Delete, Detail and Anonymize actions are enabled from the selection, creatability and the
 * user's GDPR rights.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BaseWrapper;
using PersonalAccWrapper;
using VarCom10;

namespace WeltaTo
{
    public partial class RepresentativeListState : VNewListState<Representative, EmptyData>
    {
        public static string STATE_ID = "RepresentativeListState";
        private TWeltaToListFrame mFrame;
        private RepresentativeController mController;

        /// <summary>
        /// Used both to filter GetBos and to stamp new objects in CreateImpl, so it should be set
        /// through SetAddressType before Initialize loads the list.
        /// </summary>
        private AddressTypeEnum mAddressType;

        private TTntStringList mColumnNameStrings;
        private TTntStringList mStringList;

        /// <summary>
        /// Set by CheckGDPRRights during Initialize and returned by IsAnonymizable only when a row
        /// is selected.
        /// </summary>
        private bool mUserHasGDPRRights;

        /// <summary>
        /// Parameterless delegate used to hand CallbackFinished to the document's Invoke.
        /// </summary>
        private delegate void FinishDelegate();

        public override TVTranslator GetTranslator()
        {
            return mFrame.ListTranslator;
        }

        private void DisposeState() 
        {
        	    // Detaches this state from the frame before releasing the string list, which is
        	    // disposed only when its runtime type implements IDisposable.
        	    mFrame.SetState( null );
                
        	    if ( (mStringList as System.IDisposable) != null )
        	        (mStringList as System.IDisposable).Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally makes sure the base class is disposed even when detaching the state
                // throws.
                try
                {
                    DisposeState();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
        
        public override void Initialize()
        {
            mFrame.SetState(this);

            mGrid.SetState(this);

            // The first initialization loads the business objects; once they exist, only the
            // selected row is refreshed.
            if (mBos == null)
                Load();
            else
                FillData();

            // With no valid selection the position becomes -1 and an EmptyBoInterface is
            // published, so the controller holds no stale representative.
            if (!IsValid())
            {
                mPos = -1;
                mDocumentController.SetBoInterface(new EmptyBoInterface());
            }
            else
                mDocumentController.SetBoInterface(GetSelected());

            CheckGDPRRights();

            mDocumentController.UpdateActions();
        }

        public override void FillData()
        {
            Representative r = null;

            if (IsValid())
            {
                // The guard is released in finally even if a cell update throws; column 2 holds
                // the Stop flag that GridGetCellFormatter renders with the bool formatter.
                Guard guard = new Guard(mDocumentController);
                try
                {
                    r = GetSelected();

                    mGrid.SetCellValue(0, mPos, r.Code);
                    mGrid.SetCellValue(1, mPos, r.RepresentativeNumber);
                    mGrid.SetCellValue(2, mPos, r.Stop);
                    mGrid.SetCellValue(3, mPos, r.Address.PostalAddress.Name, true);
                    mGrid.SetCellValue(4, mPos, r.Address.Phone);
                    mGrid.SetCellValue(5, mPos, r.Address.Fax);
                    mGrid.SetCellValue(6, mPos, r.Address.Email);
                }
                finally
                {
                    guard.Dispose();
                }
            }
        }

        public override void RetrieveData()
        {
        }

        public override List<Representative> GetBos()
        {
            CompanyShort mainCompany = mDocumentController.GetCurrentCompany();

            // Without a current company this returns null rather than an empty list.
            if (mainCompany == null)
                return null;
            else
                return Representative.GetRepresentatives(mainCompany.ObjectID, mAddressType);
        }

        public override VCellFormatter GridGetCellFormatter(int col, int row)
        {
            // Only column 2 gets a special formatter; null keeps the default for all other
            // columns.
            if (col == 2)
                return new VBoolCellFormatter();
            else
                return null;
        }

        public override bool GridIsCellEditable(int col, int row)
        {
            // Cells in this list are never editable.
            return false;
        }

        public override void Create()
        {
            base.Create();

            // After base creation the controller switches to the state registered as NEXT_STATE.
            mDocumentController.SetState(GetState(StateNavigation.NEXT_STATE));
        }

        public override Representative CreateImpl()
        {
            Representative representative = new Representative();

            // New representatives take the list's address type, which GetBos filters by, so they
            // belong to this list.
            representative.AddressType = mAddressType;

            return representative;
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public override void UpdateActions()
        {
            mFrame.NewAction.Enabled = IsCreateable();
            mFrame.DeleteAction.Enabled = IsDeleteable();
            mFrame.DetailAction.Enabled = IsStateEnabled(StateNavigation.NEXT_STATE);
        }
        public override bool IsCompanySelectable() 
        {
            return true;
        }

        public void SetAddressType(AddressTypeEnum t)
        {
            mAddressType = t;
        }

        public void TablePopupMenuPopup()
        {
            // Re-evaluated each time the table popup opens, so the action follows the current
            // selection.
            mFrame.AnonymizeAction.Enabled = IsAnonymizable();
        }

        public void AnonymizeCurrentClerk()
        {
            VException exception = null;

            // The confirmation text is the first entry of the string list; any answer other than
            // Yes aborts.
            DialogResult result = TVMessageDialog.MessageDlg(mStringList.Strings[0], MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0);
            if (result != DialogResult.Yes)
                return;

            try
            {
                // Only VException is caught and shown through the controller; other exceptions
                // propagate to the caller.
                Print();
            }
            catch (VException ex)
            {
                exception = ex;
                mController.ShowException(exception);
            }
        }

        public bool IsAnonymizable()
        {
            if (IsValid())
            {
                return mUserHasGDPRRights;
            }
            else
                return false;
        }

        public override VPrintCallback GetPrintCallback()
        {
            VPrintCallback callback;

            // The controller's CSV flag picks the operation: true exports the selected
            // representative, false anonymizes it; either way null is returned when nothing is
            // selected.
            if (mController.GetPrintAsCSV())
            {
                if (IsValid())
                {
                    Representative rep = GetSelected();

                    callback = rep.ExportRepresentative();
                    // Subscribing HandleFinish makes the list reload once the export finishes.
                    callback.EventFinish += new BaseWrapper.FinishHandler(this.HandleFinish);

                    return callback;
                }
                else
                    return null;
            }
            else
            {
                if (IsValid())
                {
                    Representative rep = GetSelected();

                    callback = rep.AnonymizeRepresentative();
                    // The same finish handler reloads the list after anonymization, so the grid
                    // shows the changed data.
                    callback.EventFinish += new BaseWrapper.FinishHandler(this.HandleFinish);

                    return callback;
                }
                else
                    return null;
            }
        }

        public void HandleFinish(int count)
        {
            // The count argument is ignored; Invoke runs CallbackFinished on the thread that owns
            // the document control and waits for it.
            mDocumentController.GetVDocument().Invoke(new FinishDelegate(CallbackFinished));
        }

        public void CallbackFinished()
        {
            // Reload fetches the list again so the grid reflects the finished operation.
            Reload();
        }
    }
}
