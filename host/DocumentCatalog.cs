using System;
using VarCom10;

namespace Enterprise
{
    /// <summary>
    /// The documents of the parts that the program opens: the menu's title, the module
    /// (package) other modules name to open it, and how it is created.
    /// </summary>
    public static class DocumentCatalog
    {
        public sealed class Entry
        {
            public Entry(string title, string package, Func<TVDocument> create)
            {
                Title = title;
                Package = package;
                Create = create;
            }

            public string Title { get; private set; }

            public string Package { get; private set; }

            public Func<TVDocument> Create { get; private set; }
        }

        public static readonly Entry[] Entries =
        {
            new Entry("001 Key Performance Indicators", "VKeyPerformanceIndicators.bpl", () => new KeyPerformanceIndicators.TVKeyPerformanceIndicatorsForm()),
            new Entry("002 Firma - Zuordnung ZVK", "VAssignmentPCompanyZVK.bpl", () => new VAssignmentPCompanyZVK.TVAssignmentPCompanyZVKForm()),
            new Entry("003 Bank Statement Import", "VBankStatementImport.bpl", () => new VBankStatementImport.TVBankStatementImportForm()),
            new Entry("005 Cost Centres", "VCostCentreBase.bpl", () => new VCostCentreBase.TVCostCentreBaseForm()),
            new Entry("006 Costing Reports", "VCostingReports.bpl", () => new VCostingReports.TVCostingReportsForm()),
            new Entry("009 Mitarbeiter - Steuer-Vorträge", "VEECarriedForwardOfEntry.bpl", () => new VEECarriedForwardOfEntry.TVEECarriedForwardOfEntryForm()),
            new Entry("017 Representatives", "WeltaTo.bpl", () => new WeltaTo.TWeltaToForm()),
        };
    }
}
