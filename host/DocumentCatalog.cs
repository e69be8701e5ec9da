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
        /// <summary>
        /// create builds a new document on each call.
        /// </summary>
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

        /// <summary>
        /// The menu lists the entries in this order. The number in a title is only a label; three
        /// entries share 014. MainForm.OpenModule matches Package against the requested module
        /// name, ignoring case, and takes the first match, so a package should appear only once.
        /// The extension is part of the name being matched.
        /// </summary>
        public static readonly Entry[] Entries =
        {
            new Entry("001 Key Performance Indicators", "VKeyPerformanceIndicators.bpl", () => new KeyPerformanceIndicators.TVKeyPerformanceIndicatorsForm()),
            new Entry("002 Firma - Zuordnung ZVK", "VAssignmentPCompanyZVK.bpl", () => new VAssignmentPCompanyZVK.TVAssignmentPCompanyZVKForm()),
            new Entry("003 Bank Statement Import", "VBankStatementImport.bpl", () => new VBankStatementImport.TVBankStatementImportForm()),
            new Entry("004 BEA - Bescheinigungen", "VBea.bpl", () => new VBea.TVBeaForm()),
            new Entry("005 Cost Centres", "VCostCentreBase.bpl", () => new VCostCentreBase.TVCostCentreBaseForm()),
            new Entry("006 Costing Reports", "VCostingReports.bpl", () => new VCostingReports.TVCostingReportsForm()),
            new Entry("007 Cost Units", "VCostUnit.bpl", () => new VCostUnit.TVCostUnitForm()),
            new Entry("008 DEUV senders", "VDEUVSender.bpl", () => new VDEUVSender.TVDEUVSenderForm()),
            new Entry("009 Mitarbeiter - Steuer-Vorträge", "VEECarriedForwardOfEntry.bpl", () => new VEECarriedForwardOfEntry.TVEECarriedForwardOfEntryForm()),
            new Entry("010 Journalisierung", "VEEJournalize.bpl", () => new VEEJournalize.TVEEJournalizeForm()),
            new Entry("011 Mitarbeiter - Mitteilungen", "VEENoticeOfSalary.bpl", () => new VEENoticeOfSalary.TVEENoticeOfSalaryForm()),
            new Entry("012 Employee Wage Factors", "VEEWageFactor.dll", () => new VEEWageFactor.TVEEWageFactorForm()),
            new Entry("013 Mitarbeiter - Eintritt", "VEntry.bpl", () => new VEntry.TVEntryForm()),
            new Entry("014 Fixed Assets", "VFixedAsset.bpl", () => new VFixedAsset.TVFixedAssetForm()),
            new Entry("014 Fixed Asset Transactions", "VFixedAssetTransactions.bpl", () => new VFixedAsset.TVFixedAssetTransactionsForm()),
            new Entry("014 Fixed Asset Takeover from Accounting", "VFATransactionFromAccounting.bpl", () => new VFixedAsset.TVFATransactionFromAccountingForm()),
            new Entry("015 BV Recipients", "VRecipientBV.bpl", () => new VRecipientBV.TVRecipientBVForm()),
            new Entry("016 Wiedereintritt", "VReEntry.bpl", () => new VReEntry.TVReEntryForm()),
            new Entry("017 Representatives", "WeltaTo.bpl", () => new WeltaTo.TWeltaToForm()),
            new Entry("018 Self Service - Dokument hochladen", "VSelfservice.bpl", () => new VSelfservice.TVSelfserviceForm()),
        };
    }
}
