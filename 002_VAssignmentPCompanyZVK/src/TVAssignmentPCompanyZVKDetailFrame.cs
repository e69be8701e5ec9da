/*
 * Declares the public controls of a tabbed detail form built on ImageListUserControl, and links
 * the form to an AssignmentPCompanyZVKDetailState object. A page control holds tab pages for
 * recipient data, contact numbers and addresses, notes, admission and sender data, messages with a
 * contact person, and three sets of bank details. The constructor builds the controls through
 * InitializeComponent and disposes the control if that build throws. SetState stores the state
 * object for later use, and ReleaseComponents disposes the components container when one exists.
 */
using VarCom10;



namespace VAssignmentPCompanyZVK
{
  public partial class TVAssignmentPCompanyZVKDetailFrame : ImageListUserControl
  {
    /// <summary>
    /// PageControl1 holds the tab pages declared below, and each tab page holds its own labels and
    /// editors. All of these fields are public, so code outside the class can read and replace each
    /// control directly.
    /// </summary>
    public TVPageControl PageControl1;
    public System.Windows.Forms.TabPage TabSheet1;
    public TVLabel HealthfundLabel;
    public TVLabel IdentNumberVLabel;
    public TVLabel PossibleCertificateVLabel;
    public TVLabel MonthlyrecapitalisationAmountVLabel;
    public TVLabel CalculateAddContZvkVLabel;
    public TVLabel CalculateAssessmZvkVLabel;
    public TVEditPanel RecipientVEditPanel;
    public TVEdit IdentNumberVEdit;
    public TVComboBox PossibleCertificateVComboBox;
    public TVNumberField MonthlyrecapitalisationAmountVNumberField;
    public TVCheckBox CalculateAddContZvkVCheckBox;
    public TVCheckBox CalculateAssessmZvkVCheckBox;
    public System.Windows.Forms.TabPage TabSheet3;
    public TVPanel VPanel1;
    public TVLabel Label4;
    public TVLabel VLabel2;
    public TVLabel TelephoneNumberVLabel;
    public TVLabel EMailAddressVLabel;
    public TVLabel InternetAddressVLabel;
    public TVLabel FaxNumberVLabel;
    public TVEdit TelephoneNumberVEdit;
    public TVEdit FaxNumberVEdit;
    public TVEditPanel EMailAddressVEditPanel;
    public TVEditPanel InternetAddressVEditPanel;
    public TVEdit RecipientVEdit2;
    public PComponents.TPContactPanel PContactPanel1;
    public System.Windows.Forms.TabPage TabSheet4;
    public TVPanel VPanel2;
    public TVLabel Label7;
    public TVEdit RecipientVEdit3;
    public PComponents.TPNotePanel PNotePanel1;
    public TVPanel TopVPanel;
    public TVLabel KeyVLabel;
    public TVLabel ValidFromVLabel;
    public TVEditPanel KeyVEditPanel;
    public TVEdit DescriptionVEdit;
    public TVDateField ValidFromVDateField;
    /// <summary>
    /// The action list declares a New action and a Delete action. Each of the two context menus
    /// also has its own New item and Delete item.
    /// </summary>
    public TTntActionList ActionList1;
    public Burkovsky.Controls.TTntAction NewAction;
    public Burkovsky.Controls.TTntAction DeleteAction;
    public System.Windows.Forms.ContextMenuStrip PopupMenu1;
    public System.Windows.Forms.ToolStripMenuItem New1;
    public System.Windows.Forms.ToolStripMenuItem Delete1;
    public System.Windows.Forms.ContextMenuStrip PopupMenu2;
    public System.Windows.Forms.ToolStripMenuItem New2;
    public System.Windows.Forms.ToolStripMenuItem Delete2;
    public System.Windows.Forms.TabPage TabPageZVERecipient;
    public TVLabel FileNumberVLabel;
    public TVEdit AdmissionNumberVEdit;
    public TVLabel AdmissionNumberVLabel;
    public TVCheckBox AdmissionVCheckBox;
    public TVLabel AdmissionVLabel;
    public TVNumberField FileNumberVNumberField;
    public TVLabel DateOfAdmissionVLabel;
    public TVDateField DateOfAdmissionVDateField;
    public TVLabel tvLabel1;
    public TVEdit SenderDescriptionVEdit;
    public TVLabel SenderDescriptionVLabel;
    public TVEdit SenderTextVEdit;
    public TVLabel SenderTextVLabel;
    public System.Windows.Forms.TabPage TabPageZVEMessages;
    public TVEditPanel RecipientAdviceVEditPanel;
    public TVLabel RecipientAdviceVLabel;
    public TVLabel Label8;
    public TVEdit RecipientVEdit4;
    public TVLabel Label9;
    public TVEdit RecipientVEdit5;
    public TVEdit ContactPersonVEdit;
    public TVLabel ContactPersonVLabel;
    public TVEdit MobilNumberVEdit;
    public TVLabel MobilNumberVLabel;
    public TVLabel DateOfAdmissionMonthlyVLabel;
    public TVDateField DateOfAdmissionMonthlyVDateField;
    public System.Windows.Forms.TabPage TntTabSheet1;
    /// <summary>
    /// The number at the end of each bank field name groups these controls into three parallel
    /// sets. Each set has an IBAN box, a bank code, an account number, a company account choice, a
    /// BIC, reasons for the current and previous year, and an overwrite check box.
    /// </summary>
    public TVMaskedIbanTextBox Iban3TextBox;
    public TVMaskedIbanTextBox Iban2TextBox;
    public TVMaskedIbanTextBox Iban1TextBox;
    public TVLabel BLZ1VLabel;
    public TVLabel AccountNumber1VLabel;
    public TVLabel CompanyAccount1VLabel;
    public TVLabel ReasonOfTransferCurrentYear1VLabel;
    public TVLabel BLZ2VLabel;
    public TVLabel AccountNumber2VLabel;
    public TVLabel CompanyAccount2VLabel;
    public TVLabel ReasonOfTransferCurrentYear2VLabel;
    public TVLabel BLZ3VLabel;
    public TVLabel AccountNumber3VLabel;
    public TVLabel CompanyAccount3VLabel;
    public TVLabel ReasonOfTransferCurrentYear3VLabel;
    public TVLabel Overwrite1VLabel;
    public TVLabel Overwrite2VLabel;
    public TVLabel Overwrite3VLabel;
    public TVLabel ReasonOfTransferPreviousYear1VLabel;
    public TVLabel ReasonOfTransferPreviousYear3VLabel;
    public TVLabel ReasonOfTransferPreviousYear2VLabel;
    public TVLabel VLabel1;
    public TVEdit BankCodeNumber1VEdit;
    public TVEdit AccountNumber1VEdit;
    public TVComboBox CompanyAccount1VComboBox;
    public TVEdit ReasonOfTransferCurrentYear1VEdit;
    public TVEdit BicCode1VEdit;
    public TVEdit BankCodeNumber2VEdit;
    public TVEdit AccountNumber2VEdit;
    public TVComboBox CompanyAccount2VComboBox;
    public TVEdit ReasonOfTransferCurrentYear2VEdit;
    public TVEdit BicCode2VEdit;
    public TVEdit BankCodeNumber3VEdit;
    public TVEdit AccountNumber3VEdit;
    public TVComboBox CompanyAccount3VComboBox;
    public TVEdit ReasonOfTransferCurrentYear3VEdit;
    public TVEdit BicCode3VEdit;
    public TVCheckBox Overwrite1VCheckBox;
    public TVCheckBox Overwrite2VCheckBox;
    public TVCheckBox Overwrite3VCheckBox;
    public TVEdit ReasonOfTransferPreviousYear1VEdit;
    public TVEdit ReasonOfTransferPreviousYear3VEdit;
    public TVEdit ReasonOfTransferPreviousYear2VEdit;
    public TVEditPanel Bank1VEditPanel;
    public TVEditPanel Bank2VEditPanel;
    public TVEditPanel Bank3VEditPanel;
    public TVEdit RecipientVEdit1;
    public TVTranslator VTranslator1;
    /// <summary>
    /// This field holds whatever SetState last stored. The constructor never assigns it, so it
    /// stays null until SetState is called.
    /// </summary>
    protected AssignmentPCompanyZVKDetailState mState;
    public TVAssignmentPCompanyZVKDetailFrame()
    {
      // The flag becomes true only after InitializeComponent returns. This lets the finally block
      // tell a normal return apart from an exception thrown partway through building the controls.
      bool complete = false;
      try
      {
        InitializeComponent();
        complete = true;
      }
      finally
      {
        // When InitializeComponent has thrown, the partly built control is disposed here. The
        // finally block does not catch the exception, so it still reaches the code that called the
        // constructor.
        if (!complete)
          base.Dispose(true);
      }
    }
    // Sets the State object
    public void SetState(AssignmentPCompanyZVKDetailState state)
    {
      // The new state replaces any earlier one without a null check. Passing null therefore clears
      // the stored state.
      mState = state;
    }
    /// <summary>
    /// This method disposes the components container only when it is not null. When the container
    /// is null, the method does nothing.
    /// </summary>
    void ReleaseComponents()
    {
      if (components != null)
        components.Dispose();
    }
  }
}
