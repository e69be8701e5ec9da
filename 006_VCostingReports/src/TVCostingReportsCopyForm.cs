/*
 * Runs a modal dialog for copying a costing report structure. Init takes a source company, report
 * name and hierarchy code, preselects the company, proposes a prefixed name and shows the form.
 * Changing the company rebuilds the hierarchy list for that company. After the dialog closes, the
 * caller reads the choices back through the Get methods. The OK button stays enabled only while
 * the name field holds non-blank text, and Dispose releases the owned lists and the state helper
 * through DisposeResources.
 */
namespace VCostingReports {
public class TVCostingReportsCopyForm : VarCom10.TVForm {
  public VarCom10.TVPanel VPanel1;
  public VarCom10.TVLabel CompanyLabel;
  public VarCom10.TVLabel ReportNameLabel;
  public VarCom10.TVLabel CostTypeListLabel;
  public VarCom10.TVLabel HierarchyVLabel;
  public VarCom10.TVComboBox CompanyComboBox;
  public VarCom10.TVCheckBox CostTypeListCheckBox;
  public VarCom10.TVEdit ReportNameEdit;
  public VarCom10.TVComboBox HierarchyVComboBox;
  public VarCom10.TVPanel VPanel2;
  public VarCom10.TVPanel VPanel5;
  public System.Windows.Forms.Button OkButton;
  public System.Windows.Forms.Button CancelButton;
  public VarCom10.TVTranslator Translator;
  public VarCom10.TVLabel LabelAllCT;
  public VarCom10.TVTranslator OKCancelTranslator;
  private VarCom10.SharedImageList1 sharedImageList11;
  protected internal System.Windows.Forms.ImageList BaseImageListSmall;
  private System.ComponentModel.IContainer components;
  private CostingReportsController mController;
  private VCostingHelper.VCostingStateHelper mStateHelper;
  private VarCom10.CompanyActiveStringList mCompanyStringList;
  private CostingStringLists.CostingHierarchiesStringList mHierarchiesStringList;
  private VarCom10.TTntStringList mTexts;
  /// <summary>
  /// Target hierarchy code to preselect; empty means select the first entry, which is what Init
  /// stores when given "*".
  /// </summary>
  private string mHierarchyCode;
  public TVCostingReportsCopyForm(CostingReportsController controller) {
    mController = controller;
    mHierarchiesStringList = null;
    // Set true on every normal exit, including the design-time returns, so the finally block
    // disposes the form only when an exception escapes the setup below.
    bool Fail = false;
    try {
      InitializeComponent();
      // At design time the runtime objects are not created, so mStateHelper and the string lists
      // stay null.
      if (DesignMode) {
        Fail = true;
        return ;
      } 
      if (VarCom10.NetHelpers.Designing()) {
        Fail = true;
        return ;
      } 
      mStateHelper = new VCostingHelper.VCostingStateHelper();
      mCompanyStringList = new VarCom10.CompanyActiveStringList();
      CompanyComboBox.Items.AddRange(mCompanyStringList.Strings.ToArray());
      mTexts = new VarCom10.TTntStringList();
      mTexts.Add("Copy of ");
      // Registering lets the translator replace "Copy of " with a localized prefix, which Init
      // later reads as mTexts.Strings[0].
      Translator.Register(mTexts, "Texts");
      Translator.TranslateControl(this);
      Fail = true;
      return ;
    } finally {
      if (!Fail) {
        base.Dispose(true);
      } 
    } 
  } 
  /// <summary>
  /// Relies on mStateHelper and mCompanyStringList from the constructor; returns the modal result,
  /// which is OK when the OK button closes the dialog.
  /// </summary>
  public System.Windows.Forms.DialogResult Init(BaseWrapper.CompanyShort company, string reportName, string hierarchyCode) {
    // When the check fails, the company combo keeps its current selection, possibly -1, and
    // GetSelectedCompany then yields a new empty CompanyShort.
    if (mStateHelper.CheckCompany(company)) {
      mStateHelper.SetCompanyShort(company);
      try {
        CompanyComboBox.SelectedIndex = mCompanyStringList.GetIndex(mStateHelper.GetCompanyShort());
      } catch (BaseWrapper.InternalException) {
        // A company missing from the list falls back to the first entry.
        CompanyComboBox.SelectedIndex = 0;
      } 
    } 
    // For example, "Costs" with the untranslated prefix becomes "Copy of Costs"; setting Text
    // raises TextChanged, which updates the OK button.
    ReportNameEdit.Text = mTexts.Strings[0] + reportName;
    CostTypeListCheckBox.Enabled = true;
    CostTypeListCheckBox.Checked = true;
    // The "*" code swaps the hierarchy combo for the bold label placed at the same location, so
    // only one of the two is visible.
    if (hierarchyCode == "*") {
      mHierarchyCode = "";
      LabelAllCT.Visible = true;
      HierarchyVComboBox.Visible = false;
    } else {
      LabelAllCT.Visible = false;
      HierarchyVComboBox.Visible = true;
      mHierarchyCode = hierarchyCode;
    } 
    // Called directly because the handler is wired to SelectionChangeCommitted, which WinForms
    // raises only for user changes, not for SelectedIndex set in code.
    CompanyComboBoxChange();
    System.Windows.Forms.DialogResult result = ShowDialog();
    return result;
  } 
  public BaseWrapper.CompanyShort GetSelectedCompany() {
    BaseWrapper.CompanyShort company;
    if (CompanyComboBox.SelectedIndex == -1) {
      company = new BaseWrapper.CompanyShort();
    } else {
      int item = CompanyComboBox.SelectedIndex;
      company = mCompanyStringList.GetObject(ref item);
    } 
    return company;
  } 
  public string GetReportName() {
    string reportName = ReportNameEdit.Text;
    return reportName;
  } 
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  public bool GetWithCostTypeList() {
    bool withCostTypeList = CostTypeListCheckBox.Checked;
    return withCostTypeList;
  } 
  /// <summary>
  /// The hierarchy chosen to copy to, or null when none is chosen.
  /// </summary>
  public BasicCostingWrapper.CostingHierarchy GetSelectedHierarchy() {
    int item = HierarchyVComboBox.SelectedIndex;
    BasicCostingWrapper.CostingHierarchy hierarchy = mHierarchiesStringList == null ? null : mHierarchiesStringList.GetObject(ref item);
    return hierarchy;
  }
  /// <summary>
  /// Each member is null-checked because construction may stop early at design time or on an
  /// exception.
  /// </summary>
  private void DisposeResources() {
    System.IDisposable disposable;
    if (components != null) {
      System.ComponentModel.IContainer container = components;
      if (container != null) {
        container.Dispose();
      } 
    } 
    {
      VCostingHelper.VCostingStateHelper stateHelper = mStateHelper;
      if (stateHelper != null) {
        stateHelper.Dispose();
      } 
    }
    {
      VarCom10.CompanyActiveStringList companyStringList = mCompanyStringList;
      if (companyStringList != null) {
        companyStringList.Dispose();
      } 
    }
    {
      CostingStringLists.CostingHierarchiesStringList hierarchiesStringList = mHierarchiesStringList;
      if (hierarchiesStringList != null) {
        hierarchiesStringList.Dispose();
      } 
    }
    disposable = mTexts as System.IDisposable;
    if (disposable != null) {
      disposable.Dispose();
    } 
  } 
  /// <summary>
  /// A name of only spaces, such as "   ", trims to empty and disables OK.
  /// </summary>
  private void FieldChange() {
    OkButton.Enabled = !string.IsNullOrEmpty(ReportNameEdit.Text.Trim());
  } 
  private void CompanyComboBoxChange(object Sender, System.EventArgs e) {
    CompanyComboBoxChange();
  } 
  /// <summary>
  /// The previous list is disposed before it is replaced, so only one hierarchy list is live at a
  /// time, and DisposeResources releases that one.
  /// </summary>
  private void CompanyComboBoxChange() {
    if (mHierarchiesStringList != null) {
      {
        CostingStringLists.CostingHierarchiesStringList hierarchiesStringList = mHierarchiesStringList;
        if (hierarchiesStringList != null) {
          hierarchiesStringList.Dispose();
        } 
      }
    } 
    mHierarchiesStringList = new CostingStringLists.CostingHierarchiesStringList(GetSelectedCompany(), BasicCostingWrapper.HierarchyTypeEnum.UNDEFINED, false);
    HierarchyVComboBox.Items.Clear();
    HierarchyVComboBox.Items.AddRange(mHierarchiesStringList.Strings.ToArray());
    // The stored code survives company changes: the same hierarchy is preselected if the new
    // company has it, otherwise the first entry is.
    if (string.IsNullOrEmpty(mHierarchyCode)) {
      HierarchyVComboBox.SelectedIndex = 0;
    } else {
      ShowHierarchyCode();
    } 
  } 
  private void ShowHierarchyCode() {
    // IndexOf gives -1 when the code is absent from the current company's list.
    HierarchyVComboBox.SelectedIndex = mHierarchiesStringList.IndexOf(mHierarchyCode);
    if (HierarchyVComboBox.SelectedIndex == -1) {
      HierarchyVComboBox.SelectedIndex = 0;
    } 
  } 
  /// <summary>
  /// Wires company selection to CompanyComboBoxChange, name edits to ReportNameEditChange, plus
  /// Load and Shown. OK and Cancel close the dialog with those results, and OK also answers the
  /// Enter key.
  /// </summary>
  private void InitializeComponent() {
    System.ComponentModel.ComponentResourceManager resources = null;
    this.components = new System.ComponentModel.Container();
    resources = new System.ComponentModel.ComponentResourceManager(typeof(TVCostingReportsCopyForm));
    this.VPanel1 = new VarCom10.TVPanel();
    this.CompanyLabel = new VarCom10.TVLabel();
    this.ReportNameLabel = new VarCom10.TVLabel();
    this.CostTypeListLabel = new VarCom10.TVLabel();
    this.HierarchyVLabel = new VarCom10.TVLabel();
    this.CompanyComboBox = new VarCom10.TVComboBox();
    this.CostTypeListCheckBox = new VarCom10.TVCheckBox();
    this.ReportNameEdit = new VarCom10.TVEdit();
    this.HierarchyVComboBox = new VarCom10.TVComboBox();
    this.VPanel2 = new VarCom10.TVPanel();
    this.OKCancelTranslator = new VarCom10.TVTranslator();
    this.VPanel5 = new VarCom10.TVPanel();
    this.OkButton = new System.Windows.Forms.Button();
    this.CancelButton = new System.Windows.Forms.Button();
    this.Translator = new VarCom10.TVTranslator();
    this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
    this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1)(object)this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
    this.LabelAllCT = new VarCom10.TVLabel();
    this.VPanel1.SuspendLayout();
    this.VPanel2.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.OKCancelTranslator)).BeginInit();
    this.VPanel5.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.Translator)).BeginInit();
    this.SuspendLayout();
    this.VPanel1.Controls.Add(this.LabelAllCT);
    this.VPanel1.Controls.Add(this.CompanyLabel);
    this.VPanel1.Controls.Add(this.ReportNameLabel);
    this.VPanel1.Controls.Add(this.CostTypeListLabel);
    this.VPanel1.Controls.Add(this.HierarchyVLabel);
    this.VPanel1.Controls.Add(this.CompanyComboBox);
    this.VPanel1.Controls.Add(this.CostTypeListCheckBox);
    this.VPanel1.Controls.Add(this.ReportNameEdit);
    this.VPanel1.Controls.Add(this.HierarchyVComboBox);
    this.VPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
    this.VPanel1.Location = new System.Drawing.Point(0, 0);
    this.VPanel1.Name = "VPanel1";
    this.VPanel1.ShouldTranslate = true;
    this.VPanel1.Size = new System.Drawing.Size(468, 249);
    this.VPanel1.TabIndex = 0;
    this.VPanel1.Text = null;
    this.CompanyLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
    this.CompanyLabel.AutoTruncate = true;
    this.CompanyLabel.CheckBox = null;
    this.CompanyLabel.FocusControl = null;
    this.CompanyLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.CompanyLabel.ForeColor = System.Drawing.SystemColors.ControlText;
    this.CompanyLabel.Location = new System.Drawing.Point(126, 23);
    this.CompanyLabel.Margin = new System.Windows.Forms.Padding(0);
    this.CompanyLabel.Name = "CompanyLabel";
    this.CompanyLabel.Size = new System.Drawing.Size(70, 13);
    this.CompanyLabel.TabIndex = 1;
    this.CompanyLabel.Text = "To Company";
    this.CompanyLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
    this.ReportNameLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
    this.ReportNameLabel.AutoTruncate = true;
    this.ReportNameLabel.CheckBox = null;
    this.ReportNameLabel.FocusControl = null;
    this.ReportNameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.ReportNameLabel.ForeColor = System.Drawing.SystemColors.ControlText;
    this.ReportNameLabel.Location = new System.Drawing.Point(126, 132);
    this.ReportNameLabel.Margin = new System.Windows.Forms.Padding(0);
    this.ReportNameLabel.Name = "ReportNameLabel";
    this.ReportNameLabel.Size = new System.Drawing.Size(115, 13);
    this.ReportNameLabel.TabIndex = 2;
    this.ReportNameLabel.Text = "New Report Structure";
    this.ReportNameLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
    this.CostTypeListLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
    this.CostTypeListLabel.AutoTruncate = true;
    this.CostTypeListLabel.CheckBox = this.CostTypeListCheckBox;
    this.CostTypeListLabel.FocusControl = null;
    this.CostTypeListLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.CostTypeListLabel.ForeColor = System.Drawing.SystemColors.ControlText;
    this.CostTypeListLabel.Location = new System.Drawing.Point(126, 196);
    this.CostTypeListLabel.Margin = new System.Windows.Forms.Padding(0);
    this.CostTypeListLabel.Name = "CostTypeListLabel";
    this.CostTypeListLabel.Size = new System.Drawing.Size(103, 13);
    this.CostTypeListLabel.TabIndex = 3;
    this.CostTypeListLabel.Text = "With Cost Type List";
    this.CostTypeListLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
    this.CostTypeListCheckBox.Location = new System.Drawing.Point(126, 218);
    this.CostTypeListCheckBox.Name = "CostTypeListCheckBox";
    this.CostTypeListCheckBox.Size = new System.Drawing.Size(33, 17);
    this.CostTypeListCheckBox.TabIndex = 2;
    this.CostTypeListCheckBox.VLabel = this.CostTypeListLabel;
    this.HierarchyVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
    this.HierarchyVLabel.AutoTruncate = true;
    this.HierarchyVLabel.CheckBox = null;
    this.HierarchyVLabel.FocusControl = null;
    this.HierarchyVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.HierarchyVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
    this.HierarchyVLabel.Location = new System.Drawing.Point(126, 78);
    this.HierarchyVLabel.Margin = new System.Windows.Forms.Padding(0);
    this.HierarchyVLabel.Name = "HierarchyVLabel";
    this.HierarchyVLabel.Size = new System.Drawing.Size(71, 13);
    this.HierarchyVLabel.TabIndex = 4;
    this.HierarchyVLabel.Text = "To Hierarchy";
    this.HierarchyVLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
    this.CompanyComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
    this.CompanyComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
    this.CompanyComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
    this.CompanyComboBox.Delimiter = '|';
    this.CompanyComboBox.DropDownColumns = 1;
    this.CompanyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.CompanyComboBox.ItemHeight = 13;
    this.CompanyComboBox.ItemIndex = -1;
    this.CompanyComboBox.LicenseCode = null;
    this.CompanyComboBox.Location = new System.Drawing.Point(126, 47);
    this.CompanyComboBox.Name = "CompanyComboBox";
    this.CompanyComboBox.Required = false;
    this.CompanyComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
    this.CompanyComboBox.Size = new System.Drawing.Size(177, 21);
    this.CompanyComboBox.TabIndex = 0;
    this.CompanyComboBox.VItems = null;
    this.CompanyComboBox.SelectionChangeCommitted += new System.EventHandler(this.CompanyComboBoxChange);
    this.ReportNameEdit.Location = new System.Drawing.Point(126, 156);
    this.ReportNameEdit.MaxLength = 40;
    this.ReportNameEdit.Name = "ReportNameEdit";
    this.ReportNameEdit.Required = true;
    this.ReportNameEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
    this.ReportNameEdit.Size = new System.Drawing.Size(177, 21);
    this.ReportNameEdit.TabIndex = 1;
    this.ReportNameEdit.TextChanged += new System.EventHandler(this.ReportNameEditChange);
    this.HierarchyVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
    this.HierarchyVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
    this.HierarchyVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
    this.HierarchyVComboBox.Delimiter = '|';
    this.HierarchyVComboBox.DropDownColumns = 1;
    this.HierarchyVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.HierarchyVComboBox.ItemHeight = 13;
    this.HierarchyVComboBox.ItemIndex = -1;
    this.HierarchyVComboBox.LicenseCode = null;
    this.HierarchyVComboBox.Location = new System.Drawing.Point(126, 100);
    this.HierarchyVComboBox.Name = "HierarchyVComboBox";
    this.HierarchyVComboBox.Required = false;
    this.HierarchyVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
    this.HierarchyVComboBox.Size = new System.Drawing.Size(177, 21);
    this.HierarchyVComboBox.TabIndex = 3;
    this.HierarchyVComboBox.VItems = null;
    this.HierarchyVComboBox.SelectedIndexChanged += new System.EventHandler(this.HierarchyVComboBox_SelectedIndexChanged);
    this.VPanel2.Controls.Add(this.OKCancelTranslator);
    this.VPanel2.Controls.Add(this.VPanel5);
    this.VPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
    this.VPanel2.Location = new System.Drawing.Point(0, 249);
    this.VPanel2.Name = "VPanel2";
    this.VPanel2.ShouldTranslate = true;
    this.VPanel2.Size = new System.Drawing.Size(468, 47);
    this.VPanel2.TabIndex = 1;
    this.VPanel2.Text = null;
    this.OKCancelTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("OKCancelTranslator.BackgroundImage")));
    this.OKCancelTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
    this.OKCancelTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.OKCancelTranslator.DifferentParent = "button";
    this.OKCancelTranslator.Location = new System.Drawing.Point(0, 0);
    this.OKCancelTranslator.MaximumSize = new System.Drawing.Size(26, 26);
    this.OKCancelTranslator.MinimumSize = new System.Drawing.Size(26, 26);
    this.OKCancelTranslator.Module = "base";
    this.OKCancelTranslator.Name = "OKCancelTranslator";
    this.OKCancelTranslator.ParentControl = this;
    this.OKCancelTranslator.Size = new System.Drawing.Size(26, 26);
    this.OKCancelTranslator.TabIndex = 3;
    this.VPanel5.Controls.Add(this.OkButton);
    this.VPanel5.Controls.Add(this.CancelButton);
    this.VPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
    this.VPanel5.Location = new System.Drawing.Point(0, 0);
    this.VPanel5.Name = "VPanel5";
    this.VPanel5.ShouldTranslate = true;
    this.VPanel5.Size = new System.Drawing.Size(468, 47);
    this.VPanel5.TabIndex = 0;
    this.VPanel5.Text = null;
    this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
    this.OkButton.Location = new System.Drawing.Point(298, 10);
    this.OkButton.Name = "OkButton";
    this.OkButton.Size = new System.Drawing.Size(75, 25);
    this.OkButton.TabIndex = 0;
    this.OkButton.Tag = "4160";
    this.OkButton.Text = "OK";
    this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    this.CancelButton.Location = new System.Drawing.Point(383, 10);
    this.CancelButton.Name = "CancelButton";
    this.CancelButton.Size = new System.Drawing.Size(75, 25);
    this.CancelButton.TabIndex = 1;
    this.CancelButton.Text = "Cancel";
    this.Translator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Translator.BackgroundImage")));
    this.Translator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
    this.Translator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.Translator.DifferentParent = null;
    this.Translator.Location = new System.Drawing.Point(10, 10);
    this.Translator.MaximumSize = new System.Drawing.Size(26, 26);
    this.Translator.MinimumSize = new System.Drawing.Size(26, 26);
    this.Translator.Module = "ActivateNewArea";
    this.Translator.Name = "Translator";
    this.Translator.ParentControl = this;
    this.Translator.Size = new System.Drawing.Size(26, 26);
    this.Translator.TabIndex = 2;
    this.LabelAllCT.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
    this.LabelAllCT.AutoTruncate = true;
    this.LabelAllCT.CheckBox = null;
    this.LabelAllCT.FocusControl = null;
    this.LabelAllCT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.LabelAllCT.ForeColor = System.Drawing.SystemColors.ControlText;
    this.LabelAllCT.Location = new System.Drawing.Point(126, 100);
    this.LabelAllCT.Margin = new System.Windows.Forms.Padding(0);
    this.LabelAllCT.Name = "LabelAllCT";
    this.LabelAllCT.Size = new System.Drawing.Size(41, 13);
    this.LabelAllCT.TabIndex = 5;
    this.LabelAllCT.Text = "All CT";
    this.LabelAllCT.TextAlign = System.Drawing.ContentAlignment.TopLeft;
    this.AcceptButton = this.OkButton;
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.BackColor = System.Drawing.SystemColors.Control;
    this.ClientSize = new System.Drawing.Size(468, 296);
    this.Controls.Add(this.VPanel1);
    this.Controls.Add(this.VPanel2);
    this.Controls.Add(this.Translator);
    this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.ForeColor = System.Drawing.SystemColors.ControlText;
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
    this.ID = "VCostingReportsCopyForm";
    this.Location = new System.Drawing.Point(151, 129);
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "TVCostingReportsCopyForm";
    this.ShowInTaskbar = false;
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
    this.Text = "Copy Report Structure";
    this.Load += new System.EventHandler(this.TVCostingReportsCopyForm_Load);
    this.Shown += new System.EventHandler(this.FormShow);
    this.VPanel1.ResumeLayout(false);
    this.VPanel1.PerformLayout();
    this.VPanel2.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.OKCancelTranslator)).EndInit();
    this.VPanel5.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.Translator)).EndInit();
    this.ResumeLayout(false);
  } 
  /// <summary>
  /// Puts the focus on the company combo when the dialog first appears.
  /// </summary>
  private void FormShow(object Sender, System.EventArgs e) {
    CompanyComboBox.Focus();
  } 
  private void ReportNameEditChange(object Sender, System.EventArgs e) {
    FieldChange();
  } 
  /// <summary>
  /// Takes the icon of the first form in the application's open forms list.
  /// </summary>
  private void TVCostingReportsCopyForm_Load(object sender, System.EventArgs e) {
    this.Icon = System.Windows.Forms.Application.OpenForms[0].Icon;
  } 
  private void HierarchyVComboBox_SelectedIndexChanged(object sender, System.EventArgs e) {
  } 
  [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
  protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
    // Owned lists and the helper are released first; the finally block still runs base disposal if
    // one of them throws.
    if (disposing) {
      try {
        DisposeResources();
      } finally {
        base.Dispose(true);
      } 
      return ;
    } 
    base.Dispose(false);
  } 
} 
} 
