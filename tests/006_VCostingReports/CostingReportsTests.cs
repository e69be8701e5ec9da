using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using BasicCostingWrapper;
using FrameworkWrapper;
using VarCom10;
using VCostingReports;
using Xunit;

namespace Tests
{
    public class CostingReportsTests
    {
        private static readonly DateTime Start = new DateTime(DateTime.Today.Year, 1, 1);

        /// <summary>
        /// The costing data of the test's company: setup (EUR, standard plan variant), this year
        /// with a closing period, cost types 4000/4100/4200 in a cost type hierarchy (TOTAL with
        /// PERS and OPER below), cost centres 1000 and 2000 (a cost centre hierarchy with group
        /// PROD holding 1000), a quantity and the postings of periods 1 and 2.
        /// </summary>
        private static void Costing(Shell shell)
        {
            string company = shell.Company.ObjectID;
            new PlanVariant { ObjectID = "PV", OidCompany = company, Code = "STD" }.Commit();
            new CostingSetup { OidCompany = company, BaseCurrency = new VCurrency { Code = "EUR" }, OidPlanVariantStandard = "PV" }.Commit();
            new CostingYear { ObjectID = "Y", OidCompany = company, Code = "Y" + Start.Year, StartDate = Start, EndDate = Start.AddYears(1).AddDays(-1), ClosingPeriods = 1 }.Commit();
            foreach (string code in new[] { "4000", "4100", "4200" })
                new CostTypeBase { ObjectID = "CT" + code, CostTypeBaseShortObj = new CostTypeBaseShort { OidCompany = company, Code = code, Shortname = "S" + code } }.Commit();
            new CostingHierarchy { ObjectID = "KA", OidCompany = company, HierarchyType = HierarchyTypeEnum.CostTypes, Code = "KA", Note = "Cost types", IsDefault = true }.Commit();
            new CostingGroup { ObjectID = "TOTAL", OidHierarchy = "KA", Code = "TOTAL", Description = "Total" }.Commit();
            new CostingGroup { ObjectID = "PERS", OidHierarchy = "KA", Code = "PERS", Description = "Personnel", OidParent = "TOTAL", OidMembers = { "CT4000" } }.Commit();
            new CostingGroup { ObjectID = "OPER", OidHierarchy = "KA", Code = "OPER", Description = "Operating", OidParent = "TOTAL", OidMembers = { "CT4100", "CT4200" } }.Commit();
            new CostingHierarchy { ObjectID = "ORG", OidCompany = company, HierarchyType = HierarchyTypeEnum.CostCentre, Code = "ORG" }.Commit();
            new CostingGroup { ObjectID = "PROD", OidHierarchy = "ORG", Code = "PROD" }.Commit();
            foreach (string code in new[] { "1000", "2000" })
            {
                CostCentreBase cc = new CostCentreBase { OidCompany = company, FromDate = Start, EMailManager = code == "1000" ? "boss@example.invalid" : "" };
                cc.Code = code;
                cc.Shortname = "CC" + code;
                cc.OidCostingGroups = code == "1000" ? new List<string> { "PROD" } : new List<string>();
                cc.Commit();
            }
            new QuantityUnit { ObjectID = "H", Code = "h" }.Commit();
            new CostingQuantity(new CostingQuantityShort { ObjectID = "MH", OidCompany = company, Code = "MH", OidQuantityUnit = "H" }).Commit();
            Post(shell, "1000", "CT4000", 1, 100m);
            Post(shell, "1000", "CT4000", 2, 200m);
            Post(shell, "1000", "CT4100", 2, 50m);
            Post(shell, "2000", "CT4200", 1, 7m);
            Post(shell, "1000", "CT4000", 1, 90m, CostingAreaTypeEnum.PLAN, "PV");
        }

        private static void Post(Shell shell, string costCentre, string costType, int period, decimal amount, CostingAreaTypeEnum area = CostingAreaTypeEnum.ACTUAL, string planVariant = "")
        {
            new CostingPosting { OidCompany = shell.Company.ObjectID, OidCostingYear = "Y", Period = period, AreaType = area, OidPlanVariant = planVariant, CostCentreCode = costCentre, OidCostType = costType, Amount = amount }.Commit();
        }

        private static TVCostingReportsForm Open(Shell shell)
        {
            return shell.Open<TVCostingReportsForm>("006");
        }

        private static VState Current(TVCostingReportsForm form)
        {
            return form.GetDocumentController().GetState();
        }

        [Fact]
        public void WithoutSchemesTheDocumentStartsANewSchemeWhichIsSaved()
        {
            using (Shell shell = new Shell())
            {
                Costing(shell);
                TVCostingReportsForm form = Open(shell);
                Assert.Contains(shell.Messages, m => m.Contains("no report scheme"));
                Assert.IsType<CostingReportsFormDetailState>(Current(form));
                TVCostingReportsFormDetailFrame frame = form.VCostingReportsFormDetailFrame1;
                Assert.Equal("KA", frame.HierarchyGrid.GetCellValueAsString(0, 0));
                frame.NameEdit.Text = "Scheme A";
                Assert.True(shell.Command("SaveAction"));
                CostingReportForm stored = CostingReportForm.GetCostingReportForms(shell.Company.ObjectID).Single();
                Assert.Equal("Scheme A", stored.CostingReportFormShort.ReportName);
                Assert.Equal("KA", stored.CostTypeHierarchies.Single().Code);
            }
        }
    }
}
