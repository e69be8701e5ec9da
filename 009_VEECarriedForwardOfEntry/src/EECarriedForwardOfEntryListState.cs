using System;
using System.Collections.Generic;
using BaseWrapper;
using PersonnelBosEECRWrapper;
using PersonnelBosEEWrapper;
using PersonnelGui;
using PersonnelWrapper;
using PForms;
using VarCom10;

namespace VEECarriedForwardOfEntry
{
    /// <summary>
    /// The carried-forward tax figures of the document's company, filtered by the list frame's
    /// fields (personnel number, surname, certificate year, cut-off date of withdrawal). It is
    /// the detail state's data source and shares with it the employee of the selected record.
    /// Owner is the document that holds the list.
    /// </summary>
    public class EECarriedForwardOfEntryListState : VPListState<EECarriedForwardOfEntry>
    {
        public EECarriedForwardOfEntryController mController;
        public TVEECarriedForwardOfEntryForm Owner;
        private readonly TVEECarriedForwardOfEntryListFrame mFrame;
        private readonly EmployeeShort mEmployeeShort = new EmployeeShort();

        public EECarriedForwardOfEntryListState(TVEECarriedForwardOfEntryListFrame frame, EECarriedForwardOfEntryController controller, TVEECarriedForwardOfEntryForm owner)
            : base(controller)
        {
            mFrame = frame;
            mGrid = frame.Grid;
            mController = controller;
            Owner = owner;
            mFrame.SetState(this);
            SetPrintHelper(new VPrintHelper(this, controller));
        }

        /// <summary>
        /// The employee of the selected record.
        /// </summary>
        public EmployeeShort GetEmployeeShort()
        {
            return mEmployeeShort;
        }

        public override void GetActiveBos()
        {
            Sortierung sortierung = null;
            EECarriedForwardOfEntryController.GetSortierung(ref sortierung);
            using (sortierung)
            {
                mBos = EECarriedForwardOfEntry.GetEECarriedForwardOfEntries(mController.GetCurrentCompany().ObjectID,
                    mFrame.PersNumberVNumberField.GetInt(), mFrame.SurnameVEdit.Text,
                    mFrame.YearOfCertificateOfWageTaxDeducationVNumberField.GetInt(), mFrame.FixedDateOfWithDrawalVDateField.GetVDate(), sortierung);
            }
        }

        public override void FillData()
        {
            EECarriedForwardOfEntry bo = GetSelected();
            if (bo == null)
                return;
            using (new Guard(mDocumentController))
            {
                EmployeeShort employee = bo.GetEmployeeShort();
                mGrid.SetCellValue(0, mPos, employee.GetPersonnelNumber());
                mGrid.SetCellValue(1, mPos, employee.GetSurname() + ", " + employee.GetFirstname());
                mGrid.SetCellValue(2, mPos, bo.GetYearOfCertificateOfWageTaxDeducation());
                mGrid.SetCellValue(3, mPos, bo.GetSerialNumber());
                mGrid.SetCellValue(4, mPos, bo.GetEmploymentFrom());
                mGrid.SetCellValue(5, mPos, bo.GetEmploymentUntil());
                mGrid.SetCellValue(6, mPos, employee.GetDateOfEntry());
                mGrid.SetCellValue(7, mPos, employee.GetDateOfWithDrawal());
            }
        }

        protected override void SelectionChanged()
        {
            EECarriedForwardOfEntry bo = GetSelected();
            mEmployeeShort.Assign(bo == null ? new EmployeeShort() : bo.GetEmployeeShort());
            base.SelectionChanged();
        }

        /// <summary>
        /// A new record for the employee of the selected record (in the entry, the detail takes
        /// the workflow's employee).
        /// </summary>
        public override EECarriedForwardOfEntry CreateImpl()
        {
            EECarriedForwardOfEntry bo = new EECarriedForwardOfEntry();
            bo.SetEmployeeShort(mEmployeeShort);
            return bo;
        }

        /// <summary>
        /// The new record opens in the detail.
        /// </summary>
        public override void DoCreate()
        {
            base.DoCreate();
            mDocumentController.SetState(GetState(StateNavigation.NEXT_STATE));
        }

        /// <summary>
        /// "New after transfer": figures for an employee who came from another company. The
        /// employee is chosen in the search (by the filter's personnel number and surname); his
        /// figures are entered as at an entry, from his date of entry, until they are saved.
        /// </summary>
        public void NewAfterDislocationExecute()
        {
            TVEmployeeSearchForm search = mController.GetEmployeeSearchForm();
            int personnelNumber = mFrame.PersNumberVNumberField.GetInt();
            search.ShowEmployees(true, mController.GetCurrentCompany().ObjectID, personnelNumber > 0 ? personnelNumber.ToString() : "", mFrame.SurnameVEdit.Text);
            Employee employee = search.GetSelected();
            if (employee == null)
                return;
            mController.SetNewAfterDislocation(true);
            mController.Workflow = new PWorkflow { OidEmployee = employee.ObjectID, ValidFrom = employee.GetRoot().GetDateOfEntry().GetDate() };
            mController.IsFromEntry = true;
            mController.Create();
        }

        /// <summary>
        /// Stores the selected record; the figures after a transfer being stored, the document
        /// leaves the entry.
        /// </summary>
        public override void SaveImpl()
        {
            base.SaveImpl();
            if (mController.GetNewAfterDislocation())
            {
                mController.SetNewAfterDislocation(false);
                mController.IsFromEntry = false;
                mController.Workflow = null;
            }
        }

        /// <summary>
        /// Prints the records the list shows.
        /// </summary>
        public override VPrintCallback GetPrintCallback()
        {
            List<EECarriedForwardOfEntry> list = new List<EECarriedForwardOfEntry>(mBos ?? new List<EECarriedForwardOfEntry>());
            CompanyShort company = mController.GetCurrentCompany();
            return new VPrintCallback(callback => EECarriedForwardOfEntry.Print(company, list));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                mFrame.SetState(null);
                mGrid.SetState(null);
            }
            base.Dispose(disposing);
        }
    }
}
