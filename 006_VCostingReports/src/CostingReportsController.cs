using System;
using System.Collections.Generic;
using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace VCostingReports
{
    /// <summary>
    /// Runs the costing reports document: its company box, the states' texts, the toolbar
    /// buttons of the report and the scheme pages, the choice of hierarchies, and the print
    /// scheduler that prints the report PrintBo.
    /// </summary>
    public class CostingReportsController : VDocumentController
    {
        private readonly TVCostingReportsForm mForm;

        public CostingReportsController(TVCostingReportsForm form)
            : base(form)
        {
            mForm = form;
        }

        public CostingReportsListState ListState { get; set; }

        public CostingReportsDetailState DetailState { get; set; }

        /// <summary>
        /// The report the print scheduler prints next.
        /// </summary>
        public CostingReportPreset PrintBo { get; set; }

        public override bool IsCompanySelectionEnabled()
        {
            return true;
        }

        /// <summary>
        /// Adds the state to the document; its texts are translated (its lists filled) then.
        /// </summary>
        public new void AddState(VState state)
        {
            base.AddState(state);
            state.TranslationStarted();
        }

        /// <summary>
        /// The report pages offer the schemes (true), the scheme pages the positions according
        /// to a hierarchy.
        /// </summary>
        public void ChangeAssignPositionsToolButton(bool reports)
        {
            mForm.AssignPositionsToolButton.Visible = reports;
            mForm.TntToolButton1.Visible = !reports;
        }

        /// <summary>
        /// Whether the company plans with standard costs.
        /// </summary>
        public bool IsStandardCosts()
        {
            return CostingSetup.GetCostingSetup(GetCurrentCompany().ObjectID, null).IsStandardCosting;
        }

        /// <summary>
        /// The cost type hierarchy the user chooses among all of the company's (those given are
        /// marked as in use), or null.
        /// </summary>
        public CostingHierarchy SelectHierarchyFromAll(List<CostingHierarchy> hierarchies)
        {
            return mForm.mHierarchyForm.SelectHierarchy(GetCurrentCompany(), HierarchyTypeEnum.CostTypes, hierarchies);
        }

        /// <summary>
        /// The print scheduler takes the report shown in the detail and asks which output it is
        /// to get: printed, exported as text, handed as text to the mail program, archived or
        /// sent to the print service.
        /// </summary>
        public void FormCallPrintSheduler()
        {
            CostingReportPreset report = DetailState.GetCurrent();
            string[] outputs = { "Print", "Export as text", "Text to the mail program", "Archive", "Print service" };
            switch (Stubs.PrintScheduler.Choose(report.ReportName, outputs))
            {
                case 0:
                    DetailState.GetPrintHelper().ChangeReportExportFormat(ReportExportFormatEnum.Pdf);
                    DetailState.GetPrintHelper().SetFileName("");
                    DetailState.Print();
                    break;
                case 1:
                    DetailState.PrintAReportAsText(false);
                    break;
                case 2:
                    DetailState.PrintAReportAsText(true);
                    break;
                case 3:
                    DetailState.ArchiveAReport();
                    break;
                case 4:
                    DetailState.PrintService();
                    break;
            }
        }

        /// <summary>
        /// Hands PrintBo to the print scheduler, which runs it at once in the format and to the
        /// file the detail's print helper holds; an export to be shown goes to the mail program.
        /// </summary>
        public void PrintSheduler()
        {
            VPrintHelper helper = DetailState.GetPrintHelper();
            VPrintCallback job = PrintBo.Print(GetCurrentCompany().ObjectID, LocaleManager.Instance().GetCurrentLanguage().ObjectID, DateTime.Now.ToLongTimeString(),
                helper.GetReportExportFormat(), helper.GetFileName());
            SetPrintJobRunning(true);
            UpdateActions();
            try
            {
                job.Run();
                if (helper.IsShowExport() && job.OutputFile != null)
                    MailHelper.Send(MailHelper.GetSenderAddress(), PrintBo.ReportName, PrintBo.Title, job.OutputFile);
            }
            catch (VException e)
            {
                ShowException(e);
            }
            finally
            {
                job.Dispose();
                SetPrintJobRunning(false);
                UpdateActions();
            }
        }
    }
}
