namespace VFixedAsset {
    public partial class TVFixedAssetForm : VarCom10.TVDocument {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVFixedAssetForm));
            this.ClientToolBar = new VarCom10.TVToolBar();
            this.BackToolButton = new System.Windows.Forms.ToolStripButton();
            this.DetailToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton1 = new System.Windows.Forms.ToolStripSeparator();
            this.NewButton = new System.Windows.Forms.ToolStripSplitButton();
            this.SaveButton = new System.Windows.Forms.ToolStripButton();
            this.DeleteButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton7 = new System.Windows.Forms.ToolStripSeparator();
            this.PrintButton = new System.Windows.Forms.ToolStripSplitButton();
            this.ToolButton8 = new System.Windows.Forms.ToolStripSeparator();
            this.FirstToolButton = new System.Windows.Forms.ToolStripButton();
            this.UpToolButton = new System.Windows.Forms.ToolStripButton();
            this.DownToolButton = new System.Windows.Forms.ToolStripButton();
            this.LastToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton3 = new System.Windows.Forms.ToolStripSeparator();
            this.ProtokollButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton2 = new System.Windows.Forms.ToolStripSeparator();
            this.FirmaComboBox = new VarCom10.TVCompanyComboBox();
            this.ToolButton4 = new System.Windows.Forms.ToolStripSeparator();
            this.ReloadToolButton = new System.Windows.Forms.ToolStripButton();
            this.StopToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton10 = new System.Windows.Forms.ToolStripSeparator();
            this.TreeToolButton = new System.Windows.Forms.ToolStripButton();
            this.SearchToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton6 = new System.Windows.Forms.ToolStripSeparator();
            this.TransactionsToolButton = new System.Windows.Forms.ToolStripButton();
            this.JournalToolButton = new System.Windows.Forms.ToolStripButton();
            this.PreviewToolButton = new System.Windows.Forms.ToolStripButton();
            this.SpecResToolButton = new System.Windows.Forms.ToolStripButton();
            this.PerformanceToolButton = new System.Windows.Forms.ToolStripButton();
            this.SubAssetsToolButton = new System.Windows.Forms.ToolStripButton();
            this.PicturesToolButton = new System.Windows.Forms.ToolStripButton();
            this.DocumentsToolButton = new System.Windows.Forms.ToolStripButton();
            this.ExtraSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.HistoryToolButton = new System.Windows.Forms.ToolStripButton();
            this.ExtraSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.OpenGroupToolButton = new System.Windows.Forms.ToolStripButton();
            this.ArchiveToolButton = new System.Windows.Forms.ToolStripButton();
            this.ToolButton9 = new System.Windows.Forms.ToolStripSeparator();
            this.CancellationToolButton = new System.Windows.Forms.ToolStripButton();
            this.ClearToolButton = new System.Windows.Forms.ToolStripButton();
            this.ContinueToolButton = new System.Windows.Forms.ToolStripButton();
            this.VPageControlWithoutTabs1 = new VarCom10.TVPageControlWithoutTabs();
            this.ListTabSheet = new System.Windows.Forms.TabPage();
            this.VFixedAssetListFrame1 = new VFixedAsset.TVFixedAssetListFrame();
            this.DetailTabSheet = new System.Windows.Forms.TabPage();
            this.VFixedAssetDetailFrame1_0 = new VFixedAsset.TVFixedAssetDetailFrame();
            this.ShowPicturesTabSheet = new System.Windows.Forms.TabPage();
            this.VShowPicturesFrame1 = new VFixedAsset.TVShowPicturesFrame();
            this.SubAssetTabSheet = new System.Windows.Forms.TabPage();
            this.VSubAssetsFrame1 = new VFixedAsset.TVSubAssetsFrame();
            this.ShowDocumentsTabSheet = new System.Windows.Forms.TabPage();
            this.VShowDocumentsFrame1 = new VFixedAsset.TVShowDocumentsFrame();
            this.SearchTabSheet = new System.Windows.Forms.TabPage();
            this.VFixedAssetSearchFrame1 = new VFixedAsset.TVFixedAssetSearchFrame();
            this.AdditionTabSheet = new System.Windows.Forms.TabPage();
            this.VFixedAssetTransactionDetailFrame1_0 = new VFixedAsset.TVFixedAssetTransactionDetailFrame1();
            this.TransactionsTabSheet = new System.Windows.Forms.TabPage();
            this.VFixedAssetTransactionsFrame1 = new VFixedAsset.TVFixedAssetTransactionsFrame();
            this.TransactionDetailTabSheet = new System.Windows.Forms.TabPage();
            this.VFixedAssetTransactionDetailFrame1_1 = new VFixedAsset.TVFixedAssetTransactionDetailFrame2();
            this.RepostTabSheet = new System.Windows.Forms.TabPage();
            this.VFixedAssetRepostDetailFrame1 = new VFixedAsset.TVFixedAssetRepostDetailFrame();
            this.ManualDeprTabSheet = new System.Windows.Forms.TabPage();
            this.VFixedAssetManualDeprDetailFrame1 = new VFixedAsset.TVFixedAssetManualDeprDetailFrame();
            this.WriteUpDownTabSheet = new System.Windows.Forms.TabPage();
            this.RevaluationTabSheet = new System.Windows.Forms.TabPage();
            this.VFixedAssetWriteUpDownDetailFrame1 = new VFixedAsset.TVFixedAssetWriteUpDownDetailFrame();
            this.VFixedAssetRevaluationDetailFrame1 = new VFixedAsset.TVFixedAssetRevaluationDetailFrame();
            this.JournalTabSheet = new System.Windows.Forms.TabPage();
            this.VFixedAssetJournalFrame1 = new VFixedAsset.TVFixedAssetJournalFrame();
            this.TransactionsEditTabSheet = new System.Windows.Forms.TabPage();
            this.VFixedAssetTransactionsEditFrame1 = new VFixedAsset.TVFixedAssetTransactionsEditFrame();
            this.DeprPreviewTabSheet = new System.Windows.Forms.TabPage();
            this.VFixedAssetDeprPreviewFrame1 = new VFixedAsset.TVFixedAssetDeprPreviewFrame();
            this.PerformanceListTabSheet = new System.Windows.Forms.TabPage();
            this.VFixedAssetPerformanceListFrame1 = new VFixedAsset.TVFixedAssetPerformanceListFrame();
            this.PerformanceDetailTabSheet = new System.Windows.Forms.TabPage();
            this.VFixedAssetPerformanceDetailFrame1 = new VFixedAsset.TVFixedAssetPerformanceDetailFrame();
            this.TransferTabSheet = new System.Windows.Forms.TabPage();
            this.VFixedAssetTransferDetailFrame1 = new VFixedAsset.TVFixedAssetTransferDetailFrame();
            this.HistoryListTabSheet = new System.Windows.Forms.TabPage();
            this.VFixedAssetHistoryListFrame1 = new VFixedAsset.TVFixedAssetHistoryListFrame();
            this.HistoryDetailTabSheet = new System.Windows.Forms.TabPage();
            this.VFixedAssetDetailFrame1_1 = new VFixedAsset.TVFixedAssetDetailFrame();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.BoStatusBar = new System.Windows.Forms.StatusStrip();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.StopAction = new Burkovsky.Controls.TTntAction();
            this.ShowTreeAction = new Burkovsky.Controls.TTntAction();
            this.SearchAssetsAction = new Burkovsky.Controls.TTntAction();
            this.TransactionsAction = new Burkovsky.Controls.TTntAction();
            this.JournalAction = new Burkovsky.Controls.TTntAction();
            this.PreviewAction = new Burkovsky.Controls.TTntAction();
            this.OpenSpecResAction = new Burkovsky.Controls.TTntAction();
            this.PerformanceAction = new Burkovsky.Controls.TTntAction();
            this.SubAssetsAction = new Burkovsky.Controls.TTntAction();
            this.ShowPicturesAction = new Burkovsky.Controls.TTntAction();
            this.ShowDocumentsAction = new Burkovsky.Controls.TTntAction();
            this.HistoryAction = new Burkovsky.Controls.TTntAction();
            this.OpenGroupAction = new Burkovsky.Controls.TTntAction();
            this.ActionCallNativeArchive = new Burkovsky.Controls.TTntAction();
            this.CancellationAction = new Burkovsky.Controls.TTntAction();
            this.ClearAction = new Burkovsky.Controls.TTntAction();
            this.ContinueAction = new Burkovsky.Controls.TTntAction();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists)(this.sharedImageList11)).NewImageList(this.components, ((VarCom10.SharedImageList1)(this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
            this.ShowLicenseInfoAction = new Burkovsky.Controls.TTntAction();
            this.Extra = new System.Windows.Forms.ToolStripMenuItem();
            this.Stop1 = new System.Windows.Forms.ToolStripMenuItem();
            this.N1 = new System.Windows.Forms.ToolStripSeparator();
            this.ShowTreeAction1 = new System.Windows.Forms.ToolStripMenuItem();
            this.SearchAssetsAction1 = new System.Windows.Forms.ToolStripMenuItem();
            this.N2 = new System.Windows.Forms.ToolStripSeparator();
            this.Transactions1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Journal1 = new System.Windows.Forms.ToolStripMenuItem();
            this.DepreciationPreview1 = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenSpecialReserve1 = new System.Windows.Forms.ToolStripMenuItem();
            this.PerformanceAction1 = new System.Windows.Forms.ToolStripMenuItem();
            this.SubAssets1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowPictures1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowDocuments1 = new System.Windows.Forms.ToolStripMenuItem();
            this.N5 = new System.Windows.Forms.ToolStripSeparator();
            this.History1 = new System.Windows.Forms.ToolStripMenuItem();
            this.N4 = new System.Windows.Forms.ToolStripSeparator();
            this.FixedAssetGroup1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Archive1 = new System.Windows.Forms.ToolStripMenuItem();
            this.N3 = new System.Windows.Forms.ToolStripSeparator();
            this.CancellationAction1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Clear1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Continue1 = new System.Windows.Forms.ToolStripMenuItem();
            this.N6 = new System.Windows.Forms.ToolStripSeparator();
            this.ShowLicenseInfo1 = new System.Windows.Forms.ToolStripMenuItem();
            this.FormTranslator = new VarCom10.TVTranslator();
            this.ToolbarTranslator = new VarCom10.TVTranslator();
            this.VHelpInfo1 = new VarCom10.TVHelpInfo(this.components);
            this.MainMenu1 = new System.Windows.Forms.MenuStrip();
            this.ClientToolBar.SuspendLayout();
            this.VPageControlWithoutTabs1.SuspendLayout();
            this.ListTabSheet.SuspendLayout();
            this.DetailTabSheet.SuspendLayout();
            this.ShowPicturesTabSheet.SuspendLayout();
            this.SubAssetTabSheet.SuspendLayout();
            this.ShowDocumentsTabSheet.SuspendLayout();
            this.SearchTabSheet.SuspendLayout();
            this.AdditionTabSheet.SuspendLayout();
            this.TransactionsTabSheet.SuspendLayout();
            this.TransactionDetailTabSheet.SuspendLayout();
            this.RepostTabSheet.SuspendLayout();
            this.ManualDeprTabSheet.SuspendLayout();
            this.WriteUpDownTabSheet.SuspendLayout();
            this.RevaluationTabSheet.SuspendLayout();
            this.JournalTabSheet.SuspendLayout();
            this.TransactionsEditTabSheet.SuspendLayout();
            this.DeprPreviewTabSheet.SuspendLayout();
            this.PerformanceListTabSheet.SuspendLayout();
            this.PerformanceDetailTabSheet.SuspendLayout();
            this.TransferTabSheet.SuspendLayout();
            this.HistoryListTabSheet.SuspendLayout();
            this.HistoryDetailTabSheet.SuspendLayout();
            this.BoStatusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).BeginInit();
            this.MainMenu1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ClientToolBar
            // 
            this.ClientToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BackToolButton,
            this.DetailToolButton,
            this.ToolButton1,
            this.NewButton,
            this.SaveButton,
            this.DeleteButton,
            this.ToolButton7,
            this.PrintButton,
            this.ToolButton8,
            this.FirstToolButton,
            this.UpToolButton,
            this.DownToolButton,
            this.LastToolButton,
            this.ToolButton3,
            this.ProtokollButton,
            this.ToolButton2,
            this.FirmaComboBox,
            this.ToolButton4,
            this.ReloadToolButton,
            this.StopToolButton,
            this.ToolButton10,
            this.TreeToolButton,
            this.SearchToolButton,
            this.ToolButton6,
            this.TransactionsToolButton,
            this.JournalToolButton,
            this.PreviewToolButton,
            this.SpecResToolButton,
            this.PerformanceToolButton,
            this.SubAssetsToolButton,
            this.PicturesToolButton,
            this.DocumentsToolButton,
            this.ExtraSeparator2,
            this.HistoryToolButton,
            this.ExtraSeparator1,
            this.OpenGroupToolButton,
            this.ArchiveToolButton,
            this.ToolButton9,
            this.CancellationToolButton,
            this.ClearToolButton,
             this.ContinueToolButton});
            this.ClientToolBar.LicensedButtons = ((System.Collections.Generic.List<string>)(resources.GetObject("ClientToolBar.LicensedButtons")));
            this.ClientToolBar.Location = new System.Drawing.Point(0, 0);
            this.ClientToolBar.Name = "ClientToolBar";
            this.ClientToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ClientToolBar.Size = new System.Drawing.Size(792, 26);
            this.ClientToolBar.TabIndex = 0;
            this.ClientToolBar.Text = "ClientToolBar";
            // 
            // BackToolButton
            // 
            this.ActionList1.SetAction(this.BackToolButton, null);
            this.BackToolButton.Name = "BackToolButton";
            this.BackToolButton.Size = new System.Drawing.Size(36, 23);
            this.BackToolButton.Text = "Back";
            this.BackToolButton.ToolTipText = "Back";
            // 
            // DetailToolButton
            // 
            this.ActionList1.SetAction(this.DetailToolButton, null);
            this.DetailToolButton.Name = "DetailToolButton";
            this.DetailToolButton.Size = new System.Drawing.Size(41, 23);
            this.DetailToolButton.Text = "Detail";
            // 
            // ToolButton1
            // 
            this.ActionList1.SetAction(this.ToolButton1, null);
            this.ToolButton1.Name = "ToolButton1";
            this.ToolButton1.Size = new System.Drawing.Size(6, 26);
            // 
            // NewButton
            // 
            this.ActionList1.SetAction(this.NewButton, null);
            this.NewButton.Name = "NewButton";
            this.NewButton.Size = new System.Drawing.Size(83, 23);
            this.NewButton.Text = "New";
            // 
            // SaveButton
            // 
            this.ActionList1.SetAction(this.SaveButton, null);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(71, 23);
            this.SaveButton.Text = "Save";
            // 
            // DeleteButton
            // 
            this.ActionList1.SetAction(this.DeleteButton, null);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(80, 23);
            this.DeleteButton.Text = "Delete";
            // 
            // ToolButton7
            // 
            this.ActionList1.SetAction(this.ToolButton7, null);
            this.ToolButton7.Name = "ToolButton7";
            this.ToolButton7.Size = new System.Drawing.Size(6, 26);
            // 
            // PrintButton
            // 
            this.ActionList1.SetAction(this.PrintButton, null);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(84, 23);
            this.PrintButton.Text = "Print";
            // 
            // ToolButton8
            // 
            this.ActionList1.SetAction(this.ToolButton8, null);
            this.ToolButton8.Name = "ToolButton8";
            this.ToolButton8.Size = new System.Drawing.Size(6, 26);
            // 
            // FirstToolButton
            // 
            this.ActionList1.SetAction(this.FirstToolButton, null);
            this.FirstToolButton.Name = "FirstToolButton";
            this.FirstToolButton.Size = new System.Drawing.Size(33, 23);
            this.FirstToolButton.Text = "First";
            this.FirstToolButton.ToolTipText = "First";
            // 
            // UpToolButton
            // 
            this.ActionList1.SetAction(this.UpToolButton, null);
            this.UpToolButton.Name = "UpToolButton";
            this.UpToolButton.Size = new System.Drawing.Size(26, 23);
            this.UpToolButton.Text = "Up";
            this.UpToolButton.ToolTipText = "Previous";
            // 
            // DownToolButton
            // 
            this.ActionList1.SetAction(this.DownToolButton, null);
            this.DownToolButton.Name = "DownToolButton";
            this.DownToolButton.Size = new System.Drawing.Size(42, 23);
            this.DownToolButton.Text = "Down";
            this.DownToolButton.ToolTipText = "Next";
            // 
            // LastToolButton
            // 
            this.ActionList1.SetAction(this.LastToolButton, null);
            this.LastToolButton.Name = "LastToolButton";
            this.LastToolButton.Size = new System.Drawing.Size(67, 23);
            this.LastToolButton.Text = "Last";
            this.LastToolButton.ToolTipText = "Last";
            // 
            // ToolButton3
            // 
            this.ActionList1.SetAction(this.ToolButton3, null);
            this.ToolButton3.Name = "ToolButton3";
            this.ToolButton3.Size = new System.Drawing.Size(6, 26);
            this.ToolButton3.Visible = false;
            // 
            // ProtokollButton
            // 
            this.ActionList1.SetAction(this.ProtokollButton, null);
            this.ProtokollButton.Name = "ProtokollButton";
            this.ProtokollButton.Size = new System.Drawing.Size(59, 23);
            this.ProtokollButton.Text = "Protokoll";
            this.ProtokollButton.Visible = false;
            // 
            // ToolButton2
            // 
            this.ActionList1.SetAction(this.ToolButton2, null);
            this.ToolButton2.Name = "ToolButton2";
            this.ToolButton2.Size = new System.Drawing.Size(6, 26);
            // 
            // FirmaComboBox
            // 
            this.ActionList1.SetAction(this.FirmaComboBox, null);
            this.FirmaComboBox.Name = "FirmaComboBox";
            this.FirmaComboBox.Size = new System.Drawing.Size(121, 23);
            // 
            // ToolButton4
            // 
            this.ActionList1.SetAction(this.ToolButton4, null);
            this.ToolButton4.Name = "ToolButton4";
            this.ToolButton4.Size = new System.Drawing.Size(6, 26);
            // 
            // ReloadToolButton
            // 
            this.ActionList1.SetAction(this.ReloadToolButton, null);
            this.ReloadToolButton.Name = "ReloadToolButton";
            this.ReloadToolButton.Size = new System.Drawing.Size(47, 23);
            this.ReloadToolButton.Text = "Reload";
            // 
            // StopToolButton
            // 
            this.ActionList1.SetAction(this.StopToolButton, this.StopAction);
            this.StopToolButton.Image = ((System.Drawing.Image)(resources.GetObject("StopToolButton.Image")));
            this.StopToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.StopToolButton.Name = "StopToolButton";
            this.StopToolButton.Size = new System.Drawing.Size(97, 20);
            this.StopToolButton.Text = "Stop Loading";
            this.StopToolButton.ToolTipText = "Stop Loading";
            // 
            // ToolButton10
            // 
            this.ActionList1.SetAction(this.ToolButton10, null);
            this.ToolButton10.Name = "ToolButton10";
            this.ToolButton10.Size = new System.Drawing.Size(6, 6);
            // 
            // TreeToolButton
            // 
            this.ActionList1.SetAction(this.TreeToolButton, this.ShowTreeAction);
            this.TreeToolButton.Image = ((System.Drawing.Image)(resources.GetObject("TreeToolButton.Image")));
            this.TreeToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.TreeToolButton.Name = "TreeToolButton";
            this.TreeToolButton.Size = new System.Drawing.Size(111, 20);
            this.TreeToolButton.Text = "Fixed Asset Tree";
            this.TreeToolButton.ToolTipText = " Fixed Asset Tree";
            // 
            // SearchToolButton
            // 
            this.ActionList1.SetAction(this.SearchToolButton, this.SearchAssetsAction);
            this.SearchToolButton.Image = ((System.Drawing.Image)(resources.GetObject("SearchToolButton.Image")));
            this.SearchToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.SearchToolButton.Name = "SearchToolButton";
            this.SearchToolButton.Size = new System.Drawing.Size(123, 20);
            this.SearchToolButton.Text = "Search Fixed Asset";
            this.SearchToolButton.ToolTipText = "Search Fixed Asset";
            // 
            // ToolButton6
            // 
            this.ActionList1.SetAction(this.ToolButton6, null);
            this.ToolButton6.Name = "ToolButton6";
            this.ToolButton6.Size = new System.Drawing.Size(6, 6);
            // 
            // TransactionsToolButton
            // 
            this.ActionList1.SetAction(this.TransactionsToolButton, this.TransactionsAction);
            this.TransactionsToolButton.Image = ((System.Drawing.Image)(resources.GetObject("TransactionsToolButton.Image")));
            this.TransactionsToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.TransactionsToolButton.Name = "TransactionsToolButton";
            this.TransactionsToolButton.Size = new System.Drawing.Size(94, 20);
            this.TransactionsToolButton.Text = "Transactions";
            this.TransactionsToolButton.ToolTipText = "Transactions";
            // 
            // JournalToolButton
            // 
            this.ActionList1.SetAction(this.JournalToolButton, this.JournalAction);
            this.JournalToolButton.Image = ((System.Drawing.Image)(resources.GetObject("JournalToolButton.Image")));
            this.JournalToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.JournalToolButton.Name = "JournalToolButton";
            this.JournalToolButton.Size = new System.Drawing.Size(65, 20);
            this.JournalToolButton.Text = "Journal";
            this.JournalToolButton.ToolTipText = "Journal";
            // 
            // PreviewToolButton
            // 
            this.ActionList1.SetAction(this.PreviewToolButton, this.PreviewAction);
            this.PreviewToolButton.Image = ((System.Drawing.Image)(resources.GetObject("PreviewToolButton.Image")));
            this.PreviewToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.PreviewToolButton.Name = "PreviewToolButton";
            this.PreviewToolButton.Size = new System.Drawing.Size(138, 20);
            this.PreviewToolButton.Text = "Depreciation Preview";
            this.PreviewToolButton.ToolTipText = "Preview";
            // 
            // SpecResToolButton
            // 
            this.ActionList1.SetAction(this.SpecResToolButton, this.OpenSpecResAction);
            this.SpecResToolButton.Image = ((System.Drawing.Image)(resources.GetObject("SpecResToolButton.Image")));
            this.SpecResToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.SpecResToolButton.Name = "SpecResToolButton";
            this.SpecResToolButton.Size = new System.Drawing.Size(107, 20);
            this.SpecResToolButton.Text = "Special Reserve";
            this.SpecResToolButton.ToolTipText = "Special Reserve";
            // 
            // PerformanceToolButton
            // 
            this.ActionList1.SetAction(this.PerformanceToolButton, this.PerformanceAction);
            this.PerformanceToolButton.Image = ((System.Drawing.Image)(resources.GetObject("PerformanceToolButton.Image")));
            this.PerformanceToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.PerformanceToolButton.Name = "PerformanceToolButton";
            this.PerformanceToolButton.Size = new System.Drawing.Size(125, 20);
            this.PerformanceToolButton.Text = "Performance Units";
            this.PerformanceToolButton.ToolTipText = "Performance Units";
            // 
            // SubAssetsToolButton
            // 
            this.ActionList1.SetAction(this.SubAssetsToolButton, this.SubAssetsAction);
            this.SubAssetsToolButton.Image = ((System.Drawing.Image)(resources.GetObject("SubAssetsToolButton.Image")));
            this.SubAssetsToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.SubAssetsToolButton.Name = "SubAssetsToolButton";
            this.SubAssetsToolButton.Size = new System.Drawing.Size(83, 20);
            this.SubAssetsToolButton.Text = "Sub Assets";
            this.SubAssetsToolButton.ToolTipText = "Sub Assets";
            // 
            // PicturesToolButton
            // 
            this.ActionList1.SetAction(this.PicturesToolButton, this.ShowPicturesAction);
            this.PicturesToolButton.Image = ((System.Drawing.Image)(resources.GetObject("PicturesToolButton.Image")));
            this.PicturesToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.PicturesToolButton.Name = "PicturesToolButton";
            this.PicturesToolButton.Size = new System.Drawing.Size(69, 20);
            this.PicturesToolButton.Text = "Pictures";
            this.PicturesToolButton.ToolTipText = "Pictures";
            // 
            // DocumentsToolButton
            // 
            this.ActionList1.SetAction(this.DocumentsToolButton, this.ShowDocumentsAction);
            this.DocumentsToolButton.Image = ((System.Drawing.Image)(resources.GetObject("DocumentsToolButton.Image")));
            this.DocumentsToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.DocumentsToolButton.Name = "DocumentsToolButton";
            this.DocumentsToolButton.Size = new System.Drawing.Size(88, 20);
            this.DocumentsToolButton.Text = "Documents";
            this.DocumentsToolButton.ToolTipText = "Documents";
            // 
            // ExtraSeparator2
            // 
            this.ActionList1.SetAction(this.ExtraSeparator2, null);
            this.ExtraSeparator2.Name = "ExtraSeparator2";
            this.ExtraSeparator2.Size = new System.Drawing.Size(6, 6);
            // 
            // HistoryToolButton
            // 
            this.ActionList1.SetAction(this.HistoryToolButton, this.HistoryAction);
            this.HistoryToolButton.Image = ((System.Drawing.Image)(resources.GetObject("HistoryToolButton.Image")));
            this.HistoryToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.HistoryToolButton.Name = "HistoryToolButton";
            this.HistoryToolButton.Size = new System.Drawing.Size(65, 20);
            this.HistoryToolButton.Text = "History";
            this.HistoryToolButton.ToolTipText = "History";
            // 
            // ExtraSeparator1
            // 
            this.ActionList1.SetAction(this.ExtraSeparator1, null);
            this.ExtraSeparator1.Name = "ExtraSeparator1";
            this.ExtraSeparator1.Size = new System.Drawing.Size(6, 6);
            // 
            // OpenGroupToolButton
            // 
            this.ActionList1.SetAction(this.OpenGroupToolButton, this.OpenGroupAction);
            this.OpenGroupToolButton.Image = ((System.Drawing.Image)(resources.GetObject("OpenGroupToolButton.Image")));
            this.OpenGroupToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.OpenGroupToolButton.Name = "OpenGroupToolButton";
            this.OpenGroupToolButton.Size = new System.Drawing.Size(121, 20);
            this.OpenGroupToolButton.Text = "Fixed Asset Group";
            this.OpenGroupToolButton.ToolTipText = "Fixed Asset Group";
            // 
            // ArchiveToolButton
            // 
            this.ActionList1.SetAction(this.ArchiveToolButton, this.ActionCallNativeArchive);
            this.ArchiveToolButton.Image = ((System.Drawing.Image)(resources.GetObject("ArchiveToolButton.Image")));
            this.ArchiveToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.ArchiveToolButton.Name = "ArchiveToolButton";
            this.ArchiveToolButton.Size = new System.Drawing.Size(67, 20);
            this.ArchiveToolButton.Text = "Archive";
            // 
            // ToolButton9
            // 
            this.ActionList1.SetAction(this.ToolButton9, null);
            this.ToolButton9.Name = "ToolButton9";
            this.ToolButton9.Size = new System.Drawing.Size(6, 6);
            // 
            // CancellationToolButton
            // 
            this.ActionList1.SetAction(this.CancellationToolButton, this.CancellationAction);
            this.CancellationToolButton.Image = ((System.Drawing.Image)(resources.GetObject("CancellationToolButton.Image")));
            this.CancellationToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.CancellationToolButton.Name = "CancellationToolButton";
            this.CancellationToolButton.Size = new System.Drawing.Size(93, 20);
            this.CancellationToolButton.Text = "Cancellation";
            this.CancellationToolButton.ToolTipText = "Cancellation";
            // 
            // ClearToolButton
            // 
            this.ActionList1.SetAction(this.ClearToolButton, this.ClearAction);
            this.ClearToolButton.Image = ((System.Drawing.Image)(resources.GetObject("ClearToolButton.Image")));
            this.ClearToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.ClearToolButton.Name = "ClearToolButton";
            this.ClearToolButton.Size = new System.Drawing.Size(105, 20);
            this.ClearToolButton.Text = "Clear Selection";
            this.ClearToolButton.ToolTipText = "Clear Selection";
            // 
            // ContinueToolButton
            // 
            this.ActionList1.SetAction(this.ContinueToolButton, this.ContinueAction);
            this.ContinueToolButton.Image = ((System.Drawing.Image)(resources.GetObject("ContinueToolButton.Image")));
            this.ContinueToolButton.ImageTransparentColor = System.Drawing.Color.White;
            this.ContinueToolButton.Name = "ContinueToolButton";
            this.ContinueToolButton.Size = new System.Drawing.Size(76, 20);
            this.ContinueToolButton.Text = "Continue";
            this.ContinueToolButton.ToolTipText = "Continue";
            // 
            // VPageControlWithoutTabs1
            // 
            this.VPageControlWithoutTabs1.ActivePage = this.ListTabSheet;
            this.VPageControlWithoutTabs1.ActivePageIndex = 0;
            this.VPageControlWithoutTabs1.Controls.Add(this.ListTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.DetailTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.ShowPicturesTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.SubAssetTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.ShowDocumentsTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.SearchTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.AdditionTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.TransactionsTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.TransactionDetailTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.RepostTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.ManualDeprTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.WriteUpDownTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.JournalTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.TransactionsEditTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.DeprPreviewTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.PerformanceListTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.PerformanceDetailTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.TransferTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.HistoryListTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.HistoryDetailTabSheet);
            this.VPageControlWithoutTabs1.Controls.Add(this.RevaluationTabSheet);
            this.VPageControlWithoutTabs1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPageControlWithoutTabs1.Location = new System.Drawing.Point(0, 26);
            this.VPageControlWithoutTabs1.Multiline = true;
            this.VPageControlWithoutTabs1.Name = "VPageControlWithoutTabs1";
            this.VPageControlWithoutTabs1.SelectedIndex = 0;
            this.VPageControlWithoutTabs1.Size = new System.Drawing.Size(792, 517);
            this.VPageControlWithoutTabs1.TabIndex = 1;
            this.VPageControlWithoutTabs1.TabStop = false;
            // 
            // ListTabSheet
            // 
            this.ActionList1.SetAction(this.ListTabSheet, null);
            this.ListTabSheet.Controls.Add(this.VFixedAssetListFrame1);
            this.ListTabSheet.ImageIndex = 1;
            this.ListTabSheet.Location = new System.Drawing.Point(4, 58);
            this.ListTabSheet.Name = "ListTabSheet";
            this.ListTabSheet.Size = new System.Drawing.Size(784, 455);
            this.ListTabSheet.TabIndex = 0;
            // 
            // VFixedAssetListFrame1
            // 
            this.VFixedAssetListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VFixedAssetListFrame1.Location = new System.Drawing.Point(0, 0);
            this.VFixedAssetListFrame1.Name = "VFixedAssetListFrame1";
            this.VFixedAssetListFrame1.Size = new System.Drawing.Size(784, 455);
            this.VFixedAssetListFrame1.TabIndex = 0;
            // 
            // DetailTabSheet
            // 
            this.ActionList1.SetAction(this.DetailTabSheet, null);
            this.DetailTabSheet.Controls.Add(this.VFixedAssetDetailFrame1_0);
            this.DetailTabSheet.ImageIndex = 1;
            this.DetailTabSheet.Location = new System.Drawing.Point(4, 58);
            this.DetailTabSheet.Name = "DetailTabSheet";
            this.DetailTabSheet.Size = new System.Drawing.Size(784, 455);
            this.DetailTabSheet.TabIndex = 1;
            // 
            // VFixedAssetDetailFrame1_0
            // 
            this.VFixedAssetDetailFrame1_0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetDetailFrame1_0.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VFixedAssetDetailFrame1_0.Location = new System.Drawing.Point(0, 0);
            this.VFixedAssetDetailFrame1_0.Name = "VFixedAssetDetailFrame1_0";
            this.VFixedAssetDetailFrame1_0.Size = new System.Drawing.Size(784, 455);
            this.VFixedAssetDetailFrame1_0.TabIndex = 0;
            // 
            // ShowPicturesTabSheet
            // 
            this.ActionList1.SetAction(this.ShowPicturesTabSheet, null);
            this.ShowPicturesTabSheet.Controls.Add(this.VShowPicturesFrame1);
            this.ShowPicturesTabSheet.ImageIndex = 2;
            this.ShowPicturesTabSheet.Location = new System.Drawing.Point(4, 58);
            this.ShowPicturesTabSheet.Name = "ShowPicturesTabSheet";
            this.ShowPicturesTabSheet.Size = new System.Drawing.Size(784, 455);
            this.ShowPicturesTabSheet.TabIndex = 2;
            this.ShowPicturesTabSheet.Text = "ShowPicturesTabSheet";
            // 
            // VShowPicturesFrame1
            // 
            this.VShowPicturesFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VShowPicturesFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VShowPicturesFrame1.Location = new System.Drawing.Point(0, 0);
            this.VShowPicturesFrame1.Name = "VShowPicturesFrame1";
            this.VShowPicturesFrame1.Size = new System.Drawing.Size(784, 455);
            this.VShowPicturesFrame1.TabIndex = 0;
            // 
            // SubAssetTabSheet
            // 
            this.ActionList1.SetAction(this.SubAssetTabSheet, null);
            this.SubAssetTabSheet.Controls.Add(this.VSubAssetsFrame1);
            this.SubAssetTabSheet.ImageIndex = 3;
            this.SubAssetTabSheet.Location = new System.Drawing.Point(4, 58);
            this.SubAssetTabSheet.Name = "SubAssetTabSheet";
            this.SubAssetTabSheet.Size = new System.Drawing.Size(784, 455);
            this.SubAssetTabSheet.TabIndex = 3;
            this.SubAssetTabSheet.Text = "SubAssetTabSheet";
            // 
            // VSubAssetsFrame1
            // 
            this.VSubAssetsFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VSubAssetsFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VSubAssetsFrame1.Location = new System.Drawing.Point(0, 0);
            this.VSubAssetsFrame1.Name = "VSubAssetsFrame1";
            this.VSubAssetsFrame1.Size = new System.Drawing.Size(784, 455);
            this.VSubAssetsFrame1.TabIndex = 0;
            // 
            // ShowDocumentsTabSheet
            // 
            this.ActionList1.SetAction(this.ShowDocumentsTabSheet, null);
            this.ShowDocumentsTabSheet.Controls.Add(this.VShowDocumentsFrame1);
            this.ShowDocumentsTabSheet.ImageIndex = 4;
            this.ShowDocumentsTabSheet.Location = new System.Drawing.Point(4, 58);
            this.ShowDocumentsTabSheet.Name = "ShowDocumentsTabSheet";
            this.ShowDocumentsTabSheet.Size = new System.Drawing.Size(784, 455);
            this.ShowDocumentsTabSheet.TabIndex = 4;
            this.ShowDocumentsTabSheet.Text = "ShowDocumentsTabSheet";
            // 
            // VShowDocumentsFrame1
            // 
            this.VShowDocumentsFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VShowDocumentsFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VShowDocumentsFrame1.Location = new System.Drawing.Point(0, 0);
            this.VShowDocumentsFrame1.Name = "VShowDocumentsFrame1";
            this.VShowDocumentsFrame1.Size = new System.Drawing.Size(784, 455);
            this.VShowDocumentsFrame1.TabIndex = 0;
            // 
            // SearchTabSheet
            // 
            this.ActionList1.SetAction(this.SearchTabSheet, null);
            this.SearchTabSheet.Controls.Add(this.VFixedAssetSearchFrame1);
            this.SearchTabSheet.ImageIndex = 5;
            this.SearchTabSheet.Location = new System.Drawing.Point(4, 58);
            this.SearchTabSheet.Name = "SearchTabSheet";
            this.SearchTabSheet.Size = new System.Drawing.Size(784, 455);
            this.SearchTabSheet.TabIndex = 5;
            this.SearchTabSheet.Text = "SearchTabSheet";
            // 
            // VFixedAssetSearchFrame1
            // 
            this.VFixedAssetSearchFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetSearchFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VFixedAssetSearchFrame1.Location = new System.Drawing.Point(0, 0);
            this.VFixedAssetSearchFrame1.Name = "VFixedAssetSearchFrame1";
            this.VFixedAssetSearchFrame1.Size = new System.Drawing.Size(784, 455);
            this.VFixedAssetSearchFrame1.TabIndex = 0;
            // 
            // AdditionTabSheet
            // 
            this.ActionList1.SetAction(this.AdditionTabSheet, null);
            this.AdditionTabSheet.Controls.Add(this.VFixedAssetTransactionDetailFrame1_0);
            this.AdditionTabSheet.ImageIndex = 6;
            this.AdditionTabSheet.Location = new System.Drawing.Point(4, 58);
            this.AdditionTabSheet.Name = "AdditionTabSheet";
            this.AdditionTabSheet.Size = new System.Drawing.Size(784, 455);
            this.AdditionTabSheet.TabIndex = 6;
            this.AdditionTabSheet.Text = "AdditionTabSheet";
            // 
            // VFixedAssetTransactionDetailFrame1_0
            // 
            this.VFixedAssetTransactionDetailFrame1_0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetTransactionDetailFrame1_0.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VFixedAssetTransactionDetailFrame1_0.Location = new System.Drawing.Point(0, 0);
            this.VFixedAssetTransactionDetailFrame1_0.Name = "VFixedAssetTransactionDetailFrame1_0";
            this.VFixedAssetTransactionDetailFrame1_0.Size = new System.Drawing.Size(784, 455);
            this.VFixedAssetTransactionDetailFrame1_0.TabIndex = 0;
            // 
            // TransactionsTabSheet
            // 
            this.ActionList1.SetAction(this.TransactionsTabSheet, null);
            this.TransactionsTabSheet.Controls.Add(this.VFixedAssetTransactionsFrame1);
            this.TransactionsTabSheet.ImageIndex = 7;
            this.TransactionsTabSheet.Location = new System.Drawing.Point(4, 58);
            this.TransactionsTabSheet.Name = "TransactionsTabSheet";
            this.TransactionsTabSheet.Size = new System.Drawing.Size(784, 455);
            this.TransactionsTabSheet.TabIndex = 7;
            this.TransactionsTabSheet.Text = "TransactionsTabSheet";
            // 
            // VFixedAssetTransactionsFrame1
            // 
            this.VFixedAssetTransactionsFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetTransactionsFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VFixedAssetTransactionsFrame1.Location = new System.Drawing.Point(0, 0);
            this.VFixedAssetTransactionsFrame1.Name = "VFixedAssetTransactionsFrame1";
            this.VFixedAssetTransactionsFrame1.Size = new System.Drawing.Size(784, 455);
            this.VFixedAssetTransactionsFrame1.TabIndex = 0;
            // 
            // TransactionDetailTabSheet
            // 
            this.ActionList1.SetAction(this.TransactionDetailTabSheet, null);
            this.TransactionDetailTabSheet.Controls.Add(this.VFixedAssetTransactionDetailFrame1_1);
            this.TransactionDetailTabSheet.ImageIndex = 8;
            this.TransactionDetailTabSheet.Location = new System.Drawing.Point(4, 58);
            this.TransactionDetailTabSheet.Name = "TransactionDetailTabSheet";
            this.TransactionDetailTabSheet.Size = new System.Drawing.Size(784, 455);
            this.TransactionDetailTabSheet.TabIndex = 8;
            this.TransactionDetailTabSheet.Text = "TransactionDetailTabSheet";
            // 
            // VFixedAssetTransactionDetailFrame1_1
            // 
            this.VFixedAssetTransactionDetailFrame1_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetTransactionDetailFrame1_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VFixedAssetTransactionDetailFrame1_1.Location = new System.Drawing.Point(0, 0);
            this.VFixedAssetTransactionDetailFrame1_1.Name = "VFixedAssetTransactionDetailFrame1_1";
            this.VFixedAssetTransactionDetailFrame1_1.Size = new System.Drawing.Size(784, 455);
            this.VFixedAssetTransactionDetailFrame1_1.TabIndex = 0;
            // 
            // RepostTabSheet
            // 
            this.ActionList1.SetAction(this.RepostTabSheet, null);
            this.RepostTabSheet.Controls.Add(this.VFixedAssetRepostDetailFrame1);
            this.RepostTabSheet.ImageIndex = 9;
            this.RepostTabSheet.Location = new System.Drawing.Point(4, 58);
            this.RepostTabSheet.Name = "RepostTabSheet";
            this.RepostTabSheet.Size = new System.Drawing.Size(784, 455);
            this.RepostTabSheet.TabIndex = 9;
            this.RepostTabSheet.Text = "RepostTabSheet";
            // 
            // VFixedAssetRepostDetailFrame1
            // 
            this.VFixedAssetRepostDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetRepostDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VFixedAssetRepostDetailFrame1.Location = new System.Drawing.Point(0, 0);
            this.VFixedAssetRepostDetailFrame1.Name = "VFixedAssetRepostDetailFrame1";
            this.VFixedAssetRepostDetailFrame1.Size = new System.Drawing.Size(784, 455);
            this.VFixedAssetRepostDetailFrame1.TabIndex = 0;
            // 
            // ManualDeprTabSheet
            // 
            this.ActionList1.SetAction(this.ManualDeprTabSheet, null);
            this.ManualDeprTabSheet.Controls.Add(this.VFixedAssetManualDeprDetailFrame1);
            this.ManualDeprTabSheet.ImageIndex = 10;
            this.ManualDeprTabSheet.Location = new System.Drawing.Point(4, 58);
            this.ManualDeprTabSheet.Name = "ManualDeprTabSheet";
            this.ManualDeprTabSheet.Size = new System.Drawing.Size(784, 455);
            this.ManualDeprTabSheet.TabIndex = 10;
            this.ManualDeprTabSheet.Text = "ManualDeprTabSheet";
            // 
            // VFixedAssetManualDeprDetailFrame1
            // 
            this.VFixedAssetManualDeprDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetManualDeprDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VFixedAssetManualDeprDetailFrame1.Location = new System.Drawing.Point(0, 0);
            this.VFixedAssetManualDeprDetailFrame1.Name = "VFixedAssetManualDeprDetailFrame1";
            this.VFixedAssetManualDeprDetailFrame1.Size = new System.Drawing.Size(784, 455);
            this.VFixedAssetManualDeprDetailFrame1.TabIndex = 0;
            // 
            // WriteUpDownTabSheet
            // 
            this.ActionList1.SetAction(this.WriteUpDownTabSheet, null);
            this.WriteUpDownTabSheet.Controls.Add(this.VFixedAssetWriteUpDownDetailFrame1);
            this.WriteUpDownTabSheet.ImageIndex = 11;
            this.WriteUpDownTabSheet.Location = new System.Drawing.Point(4, 58);
            this.WriteUpDownTabSheet.Name = "WriteUpDownTabSheet";
            this.WriteUpDownTabSheet.Size = new System.Drawing.Size(784, 455);
            this.WriteUpDownTabSheet.TabIndex = 11;
            this.WriteUpDownTabSheet.Text = "WriteUpDownTabSheet";
            // 
            // VFixedAssetWriteUpDownDetailFrame1
            // 
            this.VFixedAssetWriteUpDownDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetWriteUpDownDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VFixedAssetWriteUpDownDetailFrame1.Location = new System.Drawing.Point(0, 0);
            this.VFixedAssetWriteUpDownDetailFrame1.Name = "VFixedAssetWriteUpDownDetailFrame1";
            this.VFixedAssetWriteUpDownDetailFrame1.Size = new System.Drawing.Size(784, 455);
            this.VFixedAssetWriteUpDownDetailFrame1.TabIndex = 0;
            // 
            // RevaluationTabSheet
            // 
            this.ActionList1.SetAction(this.RevaluationTabSheet, null);
            this.RevaluationTabSheet.Controls.Add(this.VFixedAssetRevaluationDetailFrame1);
            this.RevaluationTabSheet.ImageIndex = 20;
            this.RevaluationTabSheet.Location = new System.Drawing.Point(4, 58);
            this.RevaluationTabSheet.Name = "RevaluationTabSheet";
            this.RevaluationTabSheet.Size = new System.Drawing.Size(784, 455);
            this.RevaluationTabSheet.TabIndex = 20;
            this.RevaluationTabSheet.Text = "RevaluationTabSheet";
            // 
            // VFixedAssetRevaluationDetailFrame1
            // 
            this.VFixedAssetRevaluationDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetRevaluationDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VFixedAssetRevaluationDetailFrame1.Location = new System.Drawing.Point(0, 0);
            this.VFixedAssetRevaluationDetailFrame1.Name = "VFixedAssetRevaluationDetailFrame1";
            this.VFixedAssetRevaluationDetailFrame1.Size = new System.Drawing.Size(784, 455);
            this.VFixedAssetRevaluationDetailFrame1.TabIndex = 0;
            // 
            // JournalTabSheet
            // 
            this.ActionList1.SetAction(this.JournalTabSheet, null);
            this.JournalTabSheet.Controls.Add(this.VFixedAssetJournalFrame1);
            this.JournalTabSheet.ImageIndex = 12;
            this.JournalTabSheet.Location = new System.Drawing.Point(4, 58);
            this.JournalTabSheet.Name = "JournalTabSheet";
            this.JournalTabSheet.Size = new System.Drawing.Size(784, 455);
            this.JournalTabSheet.TabIndex = 12;
            this.JournalTabSheet.Text = "JournalTabSheet";
            // 
            // VFixedAssetJournalFrame1
            // 
            this.VFixedAssetJournalFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetJournalFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VFixedAssetJournalFrame1.Location = new System.Drawing.Point(0, 0);
            this.VFixedAssetJournalFrame1.Name = "VFixedAssetJournalFrame1";
            this.VFixedAssetJournalFrame1.Size = new System.Drawing.Size(784, 455);
            this.VFixedAssetJournalFrame1.TabIndex = 0;
            // 
            // TransactionsEditTabSheet
            // 
            this.ActionList1.SetAction(this.TransactionsEditTabSheet, null);
            this.TransactionsEditTabSheet.Controls.Add(this.VFixedAssetTransactionsEditFrame1);
            this.TransactionsEditTabSheet.ImageIndex = 13;
            this.TransactionsEditTabSheet.Location = new System.Drawing.Point(4, 58);
            this.TransactionsEditTabSheet.Name = "TransactionsEditTabSheet";
            this.TransactionsEditTabSheet.Size = new System.Drawing.Size(784, 455);
            this.TransactionsEditTabSheet.TabIndex = 13;
            this.TransactionsEditTabSheet.Text = "TransactionsEditTabSheet";
            // 
            // VFixedAssetTransactionsEditFrame1
            // 
            this.VFixedAssetTransactionsEditFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetTransactionsEditFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VFixedAssetTransactionsEditFrame1.Location = new System.Drawing.Point(0, 0);
            this.VFixedAssetTransactionsEditFrame1.Name = "VFixedAssetTransactionsEditFrame1";
            this.VFixedAssetTransactionsEditFrame1.Size = new System.Drawing.Size(784, 455);
            this.VFixedAssetTransactionsEditFrame1.TabIndex = 0;
            // 
            // DeprPreviewTabSheet
            // 
            this.ActionList1.SetAction(this.DeprPreviewTabSheet, null);
            this.DeprPreviewTabSheet.Controls.Add(this.VFixedAssetDeprPreviewFrame1);
            this.DeprPreviewTabSheet.ImageIndex = 14;
            this.DeprPreviewTabSheet.Location = new System.Drawing.Point(4, 58);
            this.DeprPreviewTabSheet.Name = "DeprPreviewTabSheet";
            this.DeprPreviewTabSheet.Size = new System.Drawing.Size(784, 455);
            this.DeprPreviewTabSheet.TabIndex = 14;
            this.DeprPreviewTabSheet.Text = "DeprPreviewTabSheet";
            // 
            // VFixedAssetDeprPreviewFrame1
            // 
            this.VFixedAssetDeprPreviewFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetDeprPreviewFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VFixedAssetDeprPreviewFrame1.Location = new System.Drawing.Point(0, 0);
            this.VFixedAssetDeprPreviewFrame1.Name = "VFixedAssetDeprPreviewFrame1";
            this.VFixedAssetDeprPreviewFrame1.Size = new System.Drawing.Size(784, 455);
            this.VFixedAssetDeprPreviewFrame1.TabIndex = 0;
            // 
            // PerformanceListTabSheet
            // 
            this.ActionList1.SetAction(this.PerformanceListTabSheet, null);
            this.PerformanceListTabSheet.Controls.Add(this.VFixedAssetPerformanceListFrame1);
            this.PerformanceListTabSheet.ImageIndex = 15;
            this.PerformanceListTabSheet.Location = new System.Drawing.Point(4, 58);
            this.PerformanceListTabSheet.Name = "PerformanceListTabSheet";
            this.PerformanceListTabSheet.Size = new System.Drawing.Size(784, 455);
            this.PerformanceListTabSheet.TabIndex = 15;
            this.PerformanceListTabSheet.Text = "PerformanceListTabSheet";
            // 
            // VFixedAssetPerformanceListFrame1
            // 
            this.VFixedAssetPerformanceListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetPerformanceListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VFixedAssetPerformanceListFrame1.Location = new System.Drawing.Point(0, 0);
            this.VFixedAssetPerformanceListFrame1.Name = "VFixedAssetPerformanceListFrame1";
            this.VFixedAssetPerformanceListFrame1.Size = new System.Drawing.Size(784, 455);
            this.VFixedAssetPerformanceListFrame1.TabIndex = 0;
            // 
            // PerformanceDetailTabSheet
            // 
            this.ActionList1.SetAction(this.PerformanceDetailTabSheet, null);
            this.PerformanceDetailTabSheet.Controls.Add(this.VFixedAssetPerformanceDetailFrame1);
            this.PerformanceDetailTabSheet.ImageIndex = 16;
            this.PerformanceDetailTabSheet.Location = new System.Drawing.Point(4, 58);
            this.PerformanceDetailTabSheet.Name = "PerformanceDetailTabSheet";
            this.PerformanceDetailTabSheet.Size = new System.Drawing.Size(784, 455);
            this.PerformanceDetailTabSheet.TabIndex = 16;
            this.PerformanceDetailTabSheet.Text = "PerformanceDetailTabSheet";
            // 
            // VFixedAssetPerformanceDetailFrame1
            // 
            this.VFixedAssetPerformanceDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetPerformanceDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VFixedAssetPerformanceDetailFrame1.Location = new System.Drawing.Point(0, 0);
            this.VFixedAssetPerformanceDetailFrame1.Name = "VFixedAssetPerformanceDetailFrame1";
            this.VFixedAssetPerformanceDetailFrame1.Size = new System.Drawing.Size(784, 455);
            this.VFixedAssetPerformanceDetailFrame1.TabIndex = 0;
            // 
            // TransferTabSheet
            // 
            this.ActionList1.SetAction(this.TransferTabSheet, null);
            this.TransferTabSheet.Controls.Add(this.VFixedAssetTransferDetailFrame1);
            this.TransferTabSheet.ImageIndex = 17;
            this.TransferTabSheet.Location = new System.Drawing.Point(4, 58);
            this.TransferTabSheet.Name = "TransferTabSheet";
            this.TransferTabSheet.Size = new System.Drawing.Size(784, 455);
            this.TransferTabSheet.TabIndex = 17;
            this.TransferTabSheet.Text = "TransferTabSheet";
            // 
            // VFixedAssetTransferDetailFrame1
            // 
            this.VFixedAssetTransferDetailFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetTransferDetailFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VFixedAssetTransferDetailFrame1.Location = new System.Drawing.Point(0, 0);
            this.VFixedAssetTransferDetailFrame1.Name = "VFixedAssetTransferDetailFrame1";
            this.VFixedAssetTransferDetailFrame1.Size = new System.Drawing.Size(784, 455);
            this.VFixedAssetTransferDetailFrame1.TabIndex = 0;
            // 
            // HistoryListTabSheet
            // 
            this.ActionList1.SetAction(this.HistoryListTabSheet, null);
            this.HistoryListTabSheet.Controls.Add(this.VFixedAssetHistoryListFrame1);
            this.HistoryListTabSheet.Location = new System.Drawing.Point(4, 58);
            this.HistoryListTabSheet.Name = "HistoryListTabSheet";
            this.HistoryListTabSheet.Size = new System.Drawing.Size(784, 455);
            this.HistoryListTabSheet.TabIndex = 18;
            this.HistoryListTabSheet.Text = "HistoryListTabSheet";
            // 
            // VFixedAssetHistoryListFrame1
            // 
            this.VFixedAssetHistoryListFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetHistoryListFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VFixedAssetHistoryListFrame1.Location = new System.Drawing.Point(0, 0);
            this.VFixedAssetHistoryListFrame1.Name = "VFixedAssetHistoryListFrame1";
            this.VFixedAssetHistoryListFrame1.Size = new System.Drawing.Size(784, 455);
            this.VFixedAssetHistoryListFrame1.TabIndex = 0;
            // 
            // HistoryDetailTabSheet
            // 
            this.ActionList1.SetAction(this.HistoryDetailTabSheet, null);
            this.HistoryDetailTabSheet.Controls.Add(this.VFixedAssetDetailFrame1_1);
            this.HistoryDetailTabSheet.Location = new System.Drawing.Point(4, 58);
            this.HistoryDetailTabSheet.Name = "HistoryDetailTabSheet";
            this.HistoryDetailTabSheet.Size = new System.Drawing.Size(784, 455);
            this.HistoryDetailTabSheet.TabIndex = 19;
            this.HistoryDetailTabSheet.Text = "HistoryDetailTabSheet";
            // 
            // VFixedAssetDetailFrame1_1
            // 
            this.VFixedAssetDetailFrame1_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VFixedAssetDetailFrame1_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VFixedAssetDetailFrame1_1.Location = new System.Drawing.Point(0, 0);
            this.VFixedAssetDetailFrame1_1.Name = "VFixedAssetDetailFrame1_1";
            this.VFixedAssetDetailFrame1_1.Size = new System.Drawing.Size(784, 455);
            this.VFixedAssetDetailFrame1_1.TabIndex = 0;
            // 
            // toolStripStatusLabel1
            // 
            this.ActionList1.SetAction(this.toolStripStatusLabel1, null);
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(87, 19);
            this.toolStripStatusLabel1.Text = "\'Last changed\'";
            // 
            // toolStripStatusLabel2
            // 
            this.ActionList1.SetAction(this.toolStripStatusLabel2, null);
            this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(345, 19);
            this.toolStripStatusLabel2.Spring = true;
            // 
            // toolStripStatusLabel3
            // 
            this.ActionList1.SetAction(this.toolStripStatusLabel3, null);
            this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(345, 19);
            this.toolStripStatusLabel3.Spring = true;
            // 
            // BoStatusBar
            // 
            this.BoStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
            this.BoStatusBar.Location = new System.Drawing.Point(0, 543);
            this.BoStatusBar.Name = "BoStatusBar";
            this.BoStatusBar.Size = new System.Drawing.Size(792, 24);
            this.BoStatusBar.TabIndex = 2;
            this.BoStatusBar.Tag = "950";
            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = this.BaseImageListSmall;
            this.ActionList1.Actions.Add(this.StopAction);
            this.ActionList1.Actions.Add(this.ShowTreeAction);
            this.ActionList1.Actions.Add(this.SearchAssetsAction);
            this.ActionList1.Actions.Add(this.TransactionsAction);
            this.ActionList1.Actions.Add(this.JournalAction);
            this.ActionList1.Actions.Add(this.PreviewAction);
            this.ActionList1.Actions.Add(this.OpenSpecResAction);
            this.ActionList1.Actions.Add(this.PerformanceAction);
            this.ActionList1.Actions.Add(this.SubAssetsAction);
            this.ActionList1.Actions.Add(this.ShowPicturesAction);
            this.ActionList1.Actions.Add(this.ShowDocumentsAction);
            this.ActionList1.Actions.Add(this.HistoryAction);
            this.ActionList1.Actions.Add(this.OpenGroupAction);
            this.ActionList1.Actions.Add(this.ActionCallNativeArchive);
            this.ActionList1.Actions.Add(this.CancellationAction);
            this.ActionList1.Actions.Add(this.ClearAction);
            this.ActionList1.Actions.Add(this.ContinueAction);
            this.ActionList1.Actions.Add(this.ShowLicenseInfoAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(292, 92);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 3;
            this.ActionList1.Visible = false;
            // 
            // StopAction
            // 
            this.StopAction.Category = "";
            this.StopAction.Checked = false;
            this.StopAction.ID = "StopAction";
            this.StopAction.ImageIndex = 42;
            this.StopAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.StopAction.Text = "Stop Loading";
            this.StopAction.ToolTipText = "Stop Loading";
            this.StopAction.Execute += new System.EventHandler(this.StopActionExecute);
            // 
            // ShowTreeAction
            // 
            this.ShowTreeAction.Category = "";
            this.ShowTreeAction.Checked = false;
            this.ShowTreeAction.ID = "ShowTreeAction";
            this.ShowTreeAction.ImageIndex = 36;
            this.ShowTreeAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ShowTreeAction.Text = "Fixed Asset Tree";
            this.ShowTreeAction.ToolTipText = " Fixed Asset Tree";
            this.ShowTreeAction.Execute += new System.EventHandler(this.ShowTreeActionExecute);
            // 
            // SearchAssetsAction
            // 
            this.SearchAssetsAction.Category = "";
            this.SearchAssetsAction.Checked = false;
            this.SearchAssetsAction.ID = "SearchAssetsAction";
            this.SearchAssetsAction.ImageIndex = 13;
            this.SearchAssetsAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.SearchAssetsAction.Text = "Search Fixed Asset";
            this.SearchAssetsAction.ToolTipText = "Search Fixed Asset";
            this.SearchAssetsAction.Execute += new System.EventHandler(this.SearchAssetsActionExecute);
            // 
            // TransactionsAction
            // 
            this.TransactionsAction.Category = "";
            this.TransactionsAction.Checked = false;
            this.TransactionsAction.ID = "TransactionsAction";
            this.TransactionsAction.ImageIndex = 52;
            this.TransactionsAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.TransactionsAction.Text = "Transactions";
            this.TransactionsAction.ToolTipText = "Transactions";
            this.TransactionsAction.Execute += new System.EventHandler(this.TransactionsActionExecute);
            // 
            // JournalAction
            // 
            this.JournalAction.Category = "";
            this.JournalAction.Checked = false;
            this.JournalAction.ID = "JournalAction";
            this.JournalAction.ImageIndex = 78;
            this.JournalAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.JournalAction.Text = "Journal";
            this.JournalAction.ToolTipText = "Journal";
            this.JournalAction.Execute += new System.EventHandler(this.JournalActionExecute);
            // 
            // PreviewAction
            // 
            this.PreviewAction.Category = "";
            this.PreviewAction.Checked = false;
            this.PreviewAction.ID = "PreviewAction";
            this.PreviewAction.ImageIndex = 50;
            this.PreviewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.PreviewAction.Text = "Depreciation Preview";
            this.PreviewAction.ToolTipText = "Preview";
            this.PreviewAction.Execute += new System.EventHandler(this.PreviewActionExecute);
            // 
            // OpenSpecResAction
            // 
            this.OpenSpecResAction.Category = "";
            this.OpenSpecResAction.Checked = false;
            this.OpenSpecResAction.ID = "OpenSpecResAction";
            this.OpenSpecResAction.ImageIndex = 129;
            this.OpenSpecResAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.OpenSpecResAction.Text = "Special Reserve";
            this.OpenSpecResAction.ToolTipText = "Special Reserve";
            this.OpenSpecResAction.Execute += new System.EventHandler(this.OpenSpecResActionExecute);
            // 
            // PerformanceAction
            // 
            this.PerformanceAction.Category = "";
            this.PerformanceAction.Checked = false;
            this.PerformanceAction.ID = "PerformanceAction";
            this.PerformanceAction.ImageIndex = 64;
            this.PerformanceAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.PerformanceAction.Text = "Performance Units";
            this.PerformanceAction.ToolTipText = "Performance Units";
            this.PerformanceAction.Execute += new System.EventHandler(this.PerformanceActionExecute);
            // 
            // SubAssetsAction
            // 
            this.SubAssetsAction.Category = "";
            this.SubAssetsAction.Checked = false;
            this.SubAssetsAction.ID = "SubAssetsAction";
            this.SubAssetsAction.ImageIndex = 106;
            this.SubAssetsAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.SubAssetsAction.Text = "Sub Assets";
            this.SubAssetsAction.ToolTipText = "Sub Assets";
            this.SubAssetsAction.Execute += new System.EventHandler(this.SubAssetsActionExecute);
            // 
            // ShowPicturesAction
            // 
            this.ShowPicturesAction.Category = "";
            this.ShowPicturesAction.Checked = false;
            this.ShowPicturesAction.ID = "ShowPicturesAction";
            this.ShowPicturesAction.ImageIndex = 101;
            this.ShowPicturesAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ShowPicturesAction.Text = "Pictures";
            this.ShowPicturesAction.ToolTipText = "Pictures";
            this.ShowPicturesAction.Execute += new System.EventHandler(this.ShowPicturesActionExecute);
            // 
            // ShowDocumentsAction
            // 
            this.ShowDocumentsAction.Category = "";
            this.ShowDocumentsAction.Checked = false;
            this.ShowDocumentsAction.ID = "ShowDocumentsAction";
            this.ShowDocumentsAction.ImageIndex = 76;
            this.ShowDocumentsAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ShowDocumentsAction.Text = "Documents";
            this.ShowDocumentsAction.ToolTipText = "Documents";
            this.ShowDocumentsAction.Execute += new System.EventHandler(this.ShowDocumentsActionExecute);
            // 
            // HistoryAction
            // 
            this.HistoryAction.Category = "";
            this.HistoryAction.Checked = false;
            this.HistoryAction.ID = "HistoryAction";
            this.HistoryAction.ImageIndex = 33;
            this.HistoryAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.HistoryAction.Text = "History";
            this.HistoryAction.ToolTipText = "History";
            this.HistoryAction.Execute += new System.EventHandler(this.HistoryActionExecute);
            // 
            // OpenGroupAction
            // 
            this.OpenGroupAction.Category = "";
            this.OpenGroupAction.Checked = false;
            this.OpenGroupAction.ID = "OpenGroupAction";
            this.OpenGroupAction.ImageIndex = 94;
            this.OpenGroupAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.OpenGroupAction.Text = "Fixed Asset Group";
            this.OpenGroupAction.ToolTipText = "Fixed Asset Group";
            this.OpenGroupAction.Execute += new System.EventHandler(this.OpenGroupActionExecute);
            // 
            // ActionCallNativeArchive
            // 
            this.ActionCallNativeArchive.Category = "";
            this.ActionCallNativeArchive.Checked = false;
            this.ActionCallNativeArchive.ID = "ActionCallNativeArchive";
            this.ActionCallNativeArchive.ImageIndex = 38;
            this.ActionCallNativeArchive.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ActionCallNativeArchive.Text = "Archive";
            this.ActionCallNativeArchive.ToolTipText = "";
            this.ActionCallNativeArchive.Execute += new System.EventHandler(this.ActionCallNativeArchiveExecute);
            // 
            // CancellationAction
            // 
            this.CancellationAction.Category = "";
            this.CancellationAction.Checked = false;
            this.CancellationAction.ID = "CancellationAction";
            this.CancellationAction.ImageIndex = 47;
            this.CancellationAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.CancellationAction.Text = "Cancellation";
            this.CancellationAction.ToolTipText = "Cancellation";
            this.CancellationAction.Execute += new System.EventHandler(this.CancellationActionExecute);
            // 
            // ClearAction
            // 
            this.ClearAction.Category = "";
            this.ClearAction.Checked = false;
            this.ClearAction.ID = "ClearAction";
            this.ClearAction.ImageIndex = 105;
            this.ClearAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ClearAction.Text = "Clear Selection";
            this.ClearAction.ToolTipText = "Clear Selection";
            this.ClearAction.Execute += new System.EventHandler(this.ClearActionExecute);
            // 
            // ContinueAction
            // 
            this.ContinueAction.Category = "";
            this.ContinueAction.Checked = false;
            this.ContinueAction.ID = "ContinueAction";
            this.ContinueAction.ImageIndex = 22;
            this.ContinueAction.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Right)));
            this.ContinueAction.Text = "Continue";
            this.ContinueAction.ToolTipText = "Continue";
            this.ContinueAction.Execute += new System.EventHandler(this.ContinueActionExecute);
            // 
            // ShowLicenseInfoAction
            // 
            this.ShowLicenseInfoAction.Category = "";
            this.ShowLicenseInfoAction.Checked = false;
            this.ShowLicenseInfoAction.ID = "ShowLicenseInfoAction";
            this.ShowLicenseInfoAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ShowLicenseInfoAction.Text = "Show License Info";
            this.ShowLicenseInfoAction.ToolTipText = "";
            this.ShowLicenseInfoAction.Execute += new System.EventHandler(this.ShowLicenseInfoActionExecute);
            // 
            // Extra
            // 
            this.ActionList1.SetAction(this.Extra, null);
            this.Extra.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Stop1,
            this.N1,
            this.ShowTreeAction1,
            this.SearchAssetsAction1,
            this.N2,
            this.Transactions1,
            this.Journal1,
            this.DepreciationPreview1,
            this.OpenSpecialReserve1,
            this.PerformanceAction1,
            this.SubAssets1,
            this.ShowPictures1,
            this.ShowDocuments1,
            this.N5,
            this.History1,
            this.N4,
            this.FixedAssetGroup1,
            this.Archive1,
            this.N3,
            this.CancellationAction1,
            this.Clear1,
            this.Continue1,
            this.N6,
            this.ShowLicenseInfo1});
            this.Extra.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.Extra.MergeIndex = 6;
            this.Extra.Name = "Extra";
            this.Extra.Size = new System.Drawing.Size(44, 20);
            this.Extra.Text = "E&xtra";
            // 
            // Stop1
            // 
            this.ActionList1.SetAction(this.Stop1, this.StopAction);
            this.Stop1.Image = ((System.Drawing.Image)(resources.GetObject("Stop1.Image")));
            this.Stop1.ImageTransparentColor = System.Drawing.Color.White;
            this.Stop1.Name = "Stop1";
            this.Stop1.Size = new System.Drawing.Size(185, 22);
            this.Stop1.Text = "Stop Loading";
            this.Stop1.ToolTipText = "Stop Loading";
            // 
            // N1
            // 
            this.ActionList1.SetAction(this.N1, null);
            this.N1.Name = "N1";
            this.N1.Size = new System.Drawing.Size(182, 6);
            // 
            // ShowTreeAction1
            // 
            this.ActionList1.SetAction(this.ShowTreeAction1, this.ShowTreeAction);
            this.ShowTreeAction1.Image = ((System.Drawing.Image)(resources.GetObject("ShowTreeAction1.Image")));
            this.ShowTreeAction1.ImageTransparentColor = System.Drawing.Color.White;
            this.ShowTreeAction1.Name = "ShowTreeAction1";
            this.ShowTreeAction1.Size = new System.Drawing.Size(185, 22);
            this.ShowTreeAction1.Text = "Fixed Asset Tree";
            this.ShowTreeAction1.ToolTipText = " Fixed Asset Tree";
            // 
            // SearchAssetsAction1
            // 
            this.ActionList1.SetAction(this.SearchAssetsAction1, this.SearchAssetsAction);
            this.SearchAssetsAction1.Image = ((System.Drawing.Image)(resources.GetObject("SearchAssetsAction1.Image")));
            this.SearchAssetsAction1.ImageTransparentColor = System.Drawing.Color.White;
            this.SearchAssetsAction1.Name = "SearchAssetsAction1";
            this.SearchAssetsAction1.Size = new System.Drawing.Size(185, 22);
            this.SearchAssetsAction1.Text = "Search Fixed Asset";
            this.SearchAssetsAction1.ToolTipText = "Search Fixed Asset";
            // 
            // N2
            // 
            this.ActionList1.SetAction(this.N2, null);
            this.N2.Name = "N2";
            this.N2.Size = new System.Drawing.Size(182, 6);
            // 
            // Transactions1
            // 
            this.ActionList1.SetAction(this.Transactions1, this.TransactionsAction);
            this.Transactions1.Image = ((System.Drawing.Image)(resources.GetObject("Transactions1.Image")));
            this.Transactions1.ImageTransparentColor = System.Drawing.Color.White;
            this.Transactions1.Name = "Transactions1";
            this.Transactions1.Size = new System.Drawing.Size(185, 22);
            this.Transactions1.Text = "Transactions";
            this.Transactions1.ToolTipText = "Transactions";
            // 
            // Journal1
            // 
            this.ActionList1.SetAction(this.Journal1, this.JournalAction);
            this.Journal1.Image = ((System.Drawing.Image)(resources.GetObject("Journal1.Image")));
            this.Journal1.ImageTransparentColor = System.Drawing.Color.White;
            this.Journal1.Name = "Journal1";
            this.Journal1.Size = new System.Drawing.Size(185, 22);
            this.Journal1.Text = "Journal";
            this.Journal1.ToolTipText = "Journal";
            // 
            // DepreciationPreview1
            // 
            this.ActionList1.SetAction(this.DepreciationPreview1, this.PreviewAction);
            this.DepreciationPreview1.Image = ((System.Drawing.Image)(resources.GetObject("DepreciationPreview1.Image")));
            this.DepreciationPreview1.ImageTransparentColor = System.Drawing.Color.White;
            this.DepreciationPreview1.Name = "DepreciationPreview1";
            this.DepreciationPreview1.Size = new System.Drawing.Size(185, 22);
            this.DepreciationPreview1.Text = "Depreciation Preview";
            this.DepreciationPreview1.ToolTipText = "Preview";
            // 
            // OpenSpecialReserve1
            // 
            this.ActionList1.SetAction(this.OpenSpecialReserve1, this.OpenSpecResAction);
            this.OpenSpecialReserve1.Image = ((System.Drawing.Image)(resources.GetObject("OpenSpecialReserve1.Image")));
            this.OpenSpecialReserve1.ImageTransparentColor = System.Drawing.Color.White;
            this.OpenSpecialReserve1.Name = "OpenSpecialReserve1";
            this.OpenSpecialReserve1.Size = new System.Drawing.Size(185, 22);
            this.OpenSpecialReserve1.Text = "Special Reserve";
            this.OpenSpecialReserve1.ToolTipText = "Special Reserve";
            // 
            // PerformanceAction1
            // 
            this.ActionList1.SetAction(this.PerformanceAction1, this.PerformanceAction);
            this.PerformanceAction1.Image = ((System.Drawing.Image)(resources.GetObject("PerformanceAction1.Image")));
            this.PerformanceAction1.ImageTransparentColor = System.Drawing.Color.White;
            this.PerformanceAction1.Name = "PerformanceAction1";
            this.PerformanceAction1.Size = new System.Drawing.Size(185, 22);
            this.PerformanceAction1.Text = "Performance Units";
            this.PerformanceAction1.ToolTipText = "Performance Units";
            // 
            // SubAssets1
            // 
            this.ActionList1.SetAction(this.SubAssets1, this.SubAssetsAction);
            this.SubAssets1.Image = ((System.Drawing.Image)(resources.GetObject("SubAssets1.Image")));
            this.SubAssets1.ImageTransparentColor = System.Drawing.Color.White;
            this.SubAssets1.Name = "SubAssets1";
            this.SubAssets1.Size = new System.Drawing.Size(185, 22);
            this.SubAssets1.Text = "Sub Assets";
            this.SubAssets1.ToolTipText = "Sub Assets";
            // 
            // ShowPictures1
            // 
            this.ActionList1.SetAction(this.ShowPictures1, this.ShowPicturesAction);
            this.ShowPictures1.Image = ((System.Drawing.Image)(resources.GetObject("ShowPictures1.Image")));
            this.ShowPictures1.ImageTransparentColor = System.Drawing.Color.White;
            this.ShowPictures1.Name = "ShowPictures1";
            this.ShowPictures1.Size = new System.Drawing.Size(185, 22);
            this.ShowPictures1.Text = "Pictures";
            this.ShowPictures1.ToolTipText = "Pictures";
            // 
            // ShowDocuments1
            // 
            this.ActionList1.SetAction(this.ShowDocuments1, this.ShowDocumentsAction);
            this.ShowDocuments1.Image = ((System.Drawing.Image)(resources.GetObject("ShowDocuments1.Image")));
            this.ShowDocuments1.ImageTransparentColor = System.Drawing.Color.White;
            this.ShowDocuments1.Name = "ShowDocuments1";
            this.ShowDocuments1.Size = new System.Drawing.Size(185, 22);
            this.ShowDocuments1.Text = "Documents";
            this.ShowDocuments1.ToolTipText = "Documents";
            // 
            // N5
            // 
            this.ActionList1.SetAction(this.N5, null);
            this.N5.Name = "N5";
            this.N5.Size = new System.Drawing.Size(182, 6);
            // 
            // History1
            // 
            this.ActionList1.SetAction(this.History1, this.HistoryAction);
            this.History1.Image = ((System.Drawing.Image)(resources.GetObject("History1.Image")));
            this.History1.ImageTransparentColor = System.Drawing.Color.White;
            this.History1.Name = "History1";
            this.History1.Size = new System.Drawing.Size(185, 22);
            this.History1.Text = "History";
            this.History1.ToolTipText = "History";
            // 
            // N4
            // 
            this.ActionList1.SetAction(this.N4, null);
            this.N4.Name = "N4";
            this.N4.Size = new System.Drawing.Size(182, 6);
            // 
            // FixedAssetGroup1
            // 
            this.ActionList1.SetAction(this.FixedAssetGroup1, this.OpenGroupAction);
            this.FixedAssetGroup1.Image = ((System.Drawing.Image)(resources.GetObject("FixedAssetGroup1.Image")));
            this.FixedAssetGroup1.ImageTransparentColor = System.Drawing.Color.White;
            this.FixedAssetGroup1.Name = "FixedAssetGroup1";
            this.FixedAssetGroup1.Size = new System.Drawing.Size(185, 22);
            this.FixedAssetGroup1.Text = "Fixed Asset Group";
            this.FixedAssetGroup1.ToolTipText = "Fixed Asset Group";
            // 
            // Archive1
            // 
            this.ActionList1.SetAction(this.Archive1, this.ActionCallNativeArchive);
            this.Archive1.Image = ((System.Drawing.Image)(resources.GetObject("Archive1.Image")));
            this.Archive1.ImageTransparentColor = System.Drawing.Color.White;
            this.Archive1.Name = "Archive1";
            this.Archive1.Size = new System.Drawing.Size(185, 22);
            this.Archive1.Text = "Archive";
            // 
            // N3
            // 
            this.ActionList1.SetAction(this.N3, null);
            this.N3.Name = "N3";
            this.N3.Size = new System.Drawing.Size(182, 6);
            // 
            // CancellationAction1
            // 
            this.ActionList1.SetAction(this.CancellationAction1, this.CancellationAction);
            this.CancellationAction1.Image = ((System.Drawing.Image)(resources.GetObject("CancellationAction1.Image")));
            this.CancellationAction1.ImageTransparentColor = System.Drawing.Color.White;
            this.CancellationAction1.Name = "CancellationAction1";
            this.CancellationAction1.Size = new System.Drawing.Size(185, 22);
            this.CancellationAction1.Text = "Cancellation";
            this.CancellationAction1.ToolTipText = "Cancellation";
            // 
            // Clear1
            // 
            this.ActionList1.SetAction(this.Clear1, this.ClearAction);
            this.Clear1.Image = ((System.Drawing.Image)(resources.GetObject("Clear1.Image")));
            this.Clear1.ImageTransparentColor = System.Drawing.Color.White;
            this.Clear1.Name = "Clear1";
            this.Clear1.Size = new System.Drawing.Size(185, 22);
            this.Clear1.Text = "Clear Selection";
            this.Clear1.ToolTipText = "Clear Selection";
            // 
            // Continue1
            // 
            this.ActionList1.SetAction(this.Continue1, this.ContinueAction);
            this.Continue1.Image = ((System.Drawing.Image)(resources.GetObject("Continue1.Image")));
            this.Continue1.ImageTransparentColor = System.Drawing.Color.White;
            this.Continue1.Name = "Continue1";
            this.Continue1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Right)));
            this.Continue1.Size = new System.Drawing.Size(185, 22);
            this.Continue1.Text = "Continue";
            this.Continue1.ToolTipText = "Continue";
            // 
            // N6
            // 
            this.ActionList1.SetAction(this.N6, null);
            this.N6.Name = "N6";
            this.N6.Size = new System.Drawing.Size(182, 6);
            // 
            // ShowLicenseInfo1
            // 
            this.ActionList1.SetAction(this.ShowLicenseInfo1, this.ShowLicenseInfoAction);
            this.ShowLicenseInfo1.ImageTransparentColor = System.Drawing.Color.White;
            this.ShowLicenseInfo1.Name = "ShowLicenseInfo1";
            this.ShowLicenseInfo1.Size = new System.Drawing.Size(185, 22);
            this.ShowLicenseInfo1.Text = "Show License Info";
            // 
            // FormTranslator
            // 
            this.FormTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("FormTranslator.BackgroundImage")));
            this.FormTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.FormTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FormTranslator.DifferentParent = null;
            this.FormTranslator.Location = new System.Drawing.Point(10, 10);
            this.FormTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.FormTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.FormTranslator.Module = "FixedAsset";
            this.FormTranslator.Name = "FormTranslator";
            this.FormTranslator.ParentControl = this;
            this.FormTranslator.Size = new System.Drawing.Size(26, 26);
            this.FormTranslator.TabIndex = 4;
            // 
            // ToolbarTranslator
            // 
            this.ToolbarTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ToolbarTranslator.BackgroundImage")));
            this.ToolbarTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ToolbarTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ToolbarTranslator.DifferentParent = "toolbar";
            this.ToolbarTranslator.Location = new System.Drawing.Point(628, 128);
            this.ToolbarTranslator.MaximumSize = new System.Drawing.Size(26, 26);
            this.ToolbarTranslator.MinimumSize = new System.Drawing.Size(26, 26);
            this.ToolbarTranslator.Module = "base";
            this.ToolbarTranslator.Name = "ToolbarTranslator";
            this.ToolbarTranslator.ParentControl = this.ClientToolBar;
            this.ToolbarTranslator.Size = new System.Drawing.Size(26, 26);
            this.ToolbarTranslator.TabIndex = 5;
            // 
            // VHelpInfo1
            // 
            this.VHelpInfo1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VHelpInfo1.BackgroundImage")));
            this.VHelpInfo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VHelpInfo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VHelpInfo1.HelpFile = "Assetaccounting";
            this.VHelpInfo1.HelpPage = "FixedAsset";
            this.VHelpInfo1.Location = new System.Drawing.Point(128, 88);
            this.VHelpInfo1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.Name = "VHelpInfo1";
            this.VHelpInfo1.Size = new System.Drawing.Size(26, 26);
            this.VHelpInfo1.TabIndex = 6;
            // 
            // MainMenu1
            // 
            this.MainMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Extra});
            this.MainMenu1.Location = new System.Drawing.Point(0, 26);
            this.MainMenu1.Name = "MainMenu1";
            this.MainMenu1.Size = new System.Drawing.Size(792, 24);
            this.MainMenu1.TabIndex = 7;
            this.MainMenu1.Tag = "70";
            this.MainMenu1.Visible = false;
            // 
            // TVFixedAssetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(792, 567);
            this.Controls.Add(this.MainMenu1);
            this.Controls.Add(this.VPageControlWithoutTabs1);
            this.Controls.Add(this.BoStatusBar);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.FormTranslator);
            this.Controls.Add(this.ToolbarTranslator);
            this.Controls.Add(this.VHelpInfo1);
            this.Controls.Add(this.ClientToolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ID = "VFixedAssetForm";
            this.Location = new System.Drawing.Point(246, 206);
            this.Name = "TVFixedAssetForm";
            this.ShowInTaskbar = false;
            this.Tag = "1000";
            this.Text = "FixedAsset";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCloseQuery);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDestroy);
            this.Load += new System.EventHandler(this.TVFixedAssetForm_Load);
            this.ClientToolBar.ResumeLayout(false);
            this.ClientToolBar.PerformLayout();
            this.VPageControlWithoutTabs1.ResumeLayout(false);
            this.ListTabSheet.ResumeLayout(false);
            this.DetailTabSheet.ResumeLayout(false);
            this.ShowPicturesTabSheet.ResumeLayout(false);
            this.SubAssetTabSheet.ResumeLayout(false);
            this.ShowDocumentsTabSheet.ResumeLayout(false);
            this.SearchTabSheet.ResumeLayout(false);
            this.AdditionTabSheet.ResumeLayout(false);
            this.TransactionsTabSheet.ResumeLayout(false);
            this.TransactionDetailTabSheet.ResumeLayout(false);
            this.RepostTabSheet.ResumeLayout(false);
            this.ManualDeprTabSheet.ResumeLayout(false);
            this.WriteUpDownTabSheet.ResumeLayout(false);
            this.RevaluationTabSheet.ResumeLayout(false);
            this.JournalTabSheet.ResumeLayout(false);
            this.TransactionsEditTabSheet.ResumeLayout(false);
            this.DeprPreviewTabSheet.ResumeLayout(false);
            this.PerformanceListTabSheet.ResumeLayout(false);
            this.PerformanceDetailTabSheet.ResumeLayout(false);
            this.TransferTabSheet.ResumeLayout(false);
            this.HistoryListTabSheet.ResumeLayout(false);
            this.HistoryDetailTabSheet.ResumeLayout(false);
            this.BoStatusBar.ResumeLayout(false);
            this.BoStatusBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormTranslator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarTranslator)).EndInit();
            this.MainMenu1.ResumeLayout(false);
            this.MainMenu1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
