/*
 * Builds the detail view in code: a top strip with the employee key and a read-only description,
 * then four tab pages whose fields are placed by helpers that share one row counter. Each helper
 * takes the next grid slot, adds a label left of the field and hooks the field's change event to
 * Change, which asks the state to enable saving once SetState has supplied one. The certificate
 * year and the tax bracket have extra handlers, and the bracket's number field and combo box keep
 * each other in step. Most positions follow from the order of calls, so inserting a field moves
 * every later field on that page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PersonnelStringLists;
using VarCom10;

namespace VEECarriedForwardOfEntry
{
  /// <summary>
  /// The detail of one record of carried-forward tax figures: the employee at the top, the
  /// certificate's general data, taxes, tax-free pay and social insurance on their own pages.
  /// Every edit tells the state (EnableSave); the certificate year shows or hides the letters B
  /// and V, the tax bracket decides on the percentage split.
  /// </summary>
  public class TVEECarriedForwardOfEntryDetailFrame : ImageListUserControl
  {
    public TVPanel TopVPanel;
    public TVLabel KeyVLabel;
    public TVEditPanel KeyVEditPanel;
    public TVEdit DescriptionVEdit;
    public TVPageControl PageControl1;
    public TVNumberField YearOfCertificateOfWageTaxDeducationVNumberField;
    public TVNumberField SerialNumberVNumberField;
    public TVDateField EmploymentFromVDateField;
    public TVDateField EmploymentUntilVDateField;
    public TVNumberField TaxBracketVNumberField;
    public TVNumberField PercentageSplitVNumberField;
    public TVComboBox ChurchTaxComboBox;
    public TVComboBox ChurchTaxSpouseComboBox;
    public TVNumberField NumberOfUVNumberField;
    public TVCheckBox ExclusionAnnualIncomeTaxReturnVCheckBox;
    public TVCheckBox NoSignificanceVCheckBox;
    public TVComboBox TaxBracketComboBox;
    public TVCheckBox LetterSVCheckBox;
    public TVCheckBox LetterBVCheckBox;
    public TVCheckBox LetterVVCheckBox;
    public TVCheckBox LetterFVCheckBox;
    public TVCheckBox LetterMVCheckBox;
    public TVMemo AddressPreviousERVMemo;
    public TVNumberField GrossPayVNumberField;
    public TVNumberField GrossPayTherefromBonusVNumberField;
    public TVNumberField IncomeTaxVNumberField;
    public TVNumberField SolidarityChargeVNumberField;
    public TVNumberField ChurchTaxEEVNumberField;
    public TVNumberField ChurchTaxSpouseVNumberField;
    public TVNumberField TaxPrivilegedPensionsOfOneYearVNumberField;
    public TVNumberField TaxPrivilegedPensionsDiverseYearsVNumberField;
    public TVNumberField ReducedTaxedPayDiverseYearsVNumberField;
    public TVNumberField IncomeTaxDiverseYearsVNumberField;
    public TVNumberField SolidarityChargeDiverseYearsVNumberField;
    public TVNumberField ChurchTaxEEDiverseYearsVNumberField;
    public TVNumberField ChurchTaxSpouseDiverseYearsVNumberField;
    public TVNumberField DoubleTaxacationAgreementTurkeyVNumberField;
    public TVNumberField TaxFreeContributionsOfERVNumberField;
    public TVNumberField TaxableCompensationsVNumberField;
    public TVNumberField TaxableCompensationVNumberField;
    public TVNumberField WageReplacementBenefitVNumberField;
    public TVNumberField TaxfreeWageDBAVNumberField;
    public TVNumberField TaxfreeWageATEVNumberField;
    public TVNumberField TaxfreeERWorkOfDriveVNumberField;
    public TVNumberField LumpSumTaxationERWorkOfDriveVNumberField;
    public TVNumberField TaxfreeCarFaresVNumberField;
    public TVNumberField TaxfreeAllowanceOfBoardVNumberField;
    public TVNumberField TaxfreeERWorkOfHauseholdVNumberField;
    public TVNumberField TaxableERAdditionalPensionVNumberField;
    public TVNumberField TaxableEEAdditionalPensionVNumberField;
    public TVNumberField ErPIVNumberField;
    public TVNumberField EePIVNumberField;
    public TVNumberField ErBVVNumberField;
    public TVNumberField EeBVVNumberField;
    public TVNumberField EeTotalSIVNumberField;
    public TVNumberField EeNIVNumberField;
    public TVNumberField EeUIVNumberField;
    public TVNumberField EeRateVHIandVNIVNumberField;
    public TVNumberField RateToPHIandPNIevidencedVNumberField;
    public TVNumberField TaxfreeERAllowanceHIandNIVNumberField;
    public TVNumberField TaxfreeERAllowanceVHIVNumberField;
    public TVNumberField TaxfreeERAllowanceNIandPNIVNumberField;
    public TVNumberField TaxfreeERAllowancePensionVNumberField;
    public TVNumberField ChildAllowanceVNumberField;
    public TVNumberField ChildReliefVNumberField;
    public TVNumberField FreeAllowanceYYVNumberField;
    public TVNumberField AddAmountYYVNumberField;
    public TVNumberField DeathInServiceBenefitVNumberField;
    public TVNumberField DuesOfEmployeeAssociationVNumberField;
    /// <summary>
    /// This is null until SetState, and every handler checks it, so edits made before then enable
    /// nothing.
    /// </summary>
    private EECarriedForwardOfEntryDetailState mState;
    /// <summary>
    /// Slot index n lands in column n / 10 and row n % 10.
    /// </summary>
    private const int RowsPerColumn = 10;
    /// <summary>
    /// This is the width reserved left of each field for its label, which is drawn 6 pixels
    /// narrower.
    /// </summary>
    private const int LabelWidth = 220;
    /// <summary>
    /// The slot index of the next field on the current page; Page resets it and Slot advances it.
    /// </summary>
    private int mRow;

    public TVEECarriedForwardOfEntryDetailFrame()
    {
      InitializeComponent();
    }

    public void SetState(EECarriedForwardOfEntryDetailState state)
    {
      mState = state;
    }

    /// <summary>
    /// On the general page the first nine fields take slots 0 to 8. Setting mRow to 10 skips slot 9
    /// and starts the second column, so the two check boxes take slots 10 and 11, the letter row
    /// takes 12 and the memo takes 13. The bracket combo box takes no slot and sits 6 pixels right
    /// of the bracket field. PageControl1 is added before TopVPanel so that the top panel is docked
    /// first and the page control fills the remaining height.
    /// </summary>
    private void InitializeComponent()
    {
      SuspendLayout();
      TopVPanel = new TVPanel { Dock = DockStyle.Top, Height = 34, Name = "TopVPanel" };
      KeyVLabel = new TVLabel { Text = "Mitarbeiter", Location = new Point(8, 11), Size = new Size(70, 13), Name = "KeyVLabel" };
      KeyVEditPanel = new TVEditPanel { Location = new Point(80, 6), Size = new Size(90, 21), Name = "KeyVEditPanel", Enabled = false };
      DescriptionVEdit = new TVEdit { Location = new Point(176, 6), Size = new Size(450, 21), Name = "DescriptionVEdit", ReadOnly = true, TabStop = false };
      TopVPanel.Controls.AddRange(new Control[] { KeyVLabel, KeyVEditPanel, DescriptionVEdit });
      PageControl1 = new TVPageControl { Dock = DockStyle.Fill, Name = "PageControl1" };
      TabPage page = Page("Allgemeines");
      YearOfCertificateOfWageTaxDeducationVNumberField = Number(page, "YearOfCertificateOfWageTaxDeducationVNumberField", "Jahr LStB");
      YearOfCertificateOfWageTaxDeducationVNumberField.MaxLength = 4;
      YearOfCertificateOfWageTaxDeducationVNumberField.TextChanged += YearOfCertificateOfWageTaxDeducationChange;
      SerialNumberVNumberField = Number(page, "SerialNumberVNumberField", "lfd.-Nr.");
      EmploymentFromVDateField = Date(page, "EmploymentFromVDateField", "Dienstverhältnis von");
      EmploymentUntilVDateField = Date(page, "EmploymentUntilVDateField", "Dienstverhältnis bis");
      TaxBracketVNumberField = Number(page, "TaxBracketVNumberField", "Steuerklasse");
      TaxBracketVNumberField.MaxLength = 1;
      TaxBracketVNumberField.TextChanged += TaxBracketChange;
      PercentageSplitVNumberField = Amount(page, "PercentageSplitVNumberField", "Faktor (Steuerklasse IV)");
      ChurchTaxComboBox = Combo(page, "ChurchTaxComboBox", "Konfession Arbeitnehmer");
      ChurchTaxSpouseComboBox = Combo(page, "ChurchTaxSpouseComboBox", "Konfession Ehegatte");
      NumberOfUVNumberField = Number(page, "NumberOfUVNumberField", "Anzahl Großbuchstabe U");
      mRow = RowsPerColumn;
      ExclusionAnnualIncomeTaxReturnVCheckBox = Check(page, "ExclusionAnnualIncomeTaxReturnVCheckBox", "Kein Lohnsteuer-Jahresausgleich");
      NoSignificanceVCheckBox = Check(page, "NoSignificanceVCheckBox", "Ohne Bedeutung");
      TaxBracketComboBox = new TVComboBox { Name = "TaxBracketComboBox", DropDownStyle = ComboBoxStyle.DropDownList, Width = 140 };
      TaxBracketComboBox.Location = new Point(TaxBracketVNumberField.Right + 6, TaxBracketVNumberField.Top);
      TaxBracketComboBox.SelectionChangeCommitted += TaxBracketComboBoxChange;
      page.Controls.Add(TaxBracketComboBox);
      Point letter = Slot();
      LetterSVCheckBox = Letter(page, "LetterSVCheckBox", "S", letter, 0);
      LetterBVCheckBox = Letter(page, "LetterBVCheckBox", "B", letter, 1);
      LetterVVCheckBox = Letter(page, "LetterVVCheckBox", "V", letter, 2);
      LetterFVCheckBox = Letter(page, "LetterFVCheckBox", "F", letter, 3);
      LetterMVCheckBox = Letter(page, "LetterMVCheckBox", "M", letter, 4);
      page.Controls.Add(new TVLabel { Text = "Großbuchstaben", Location = new Point(letter.X - LabelWidth, letter.Y + 3), Size = new Size(LabelWidth - 6, 13) });
      AddressPreviousERVMemo = new TVMemo { Name = "AddressPreviousERVMemo", Location = Slot(), Size = new Size(250, 70), ScrollBars = ScrollBars.Vertical };
      AddressPreviousERVMemo.TextChanged += Change;
      page.Controls.Add(new TVLabel { Text = "Anschrift früherer Arbeitgeber", Location = new Point(AddressPreviousERVMemo.Left - LabelWidth, AddressPreviousERVMemo.Top + 3), Size = new Size(LabelWidth - 6, 13) });
      page.Controls.Add(AddressPreviousERVMemo);
      page = Page("Steuern");
      GrossPayVNumberField = Amount(page, "GrossPayVNumberField", "Bruttoarbeitslohn");
      GrossPayTherefromBonusVNumberField = Amount(page, "GrossPayTherefromBonusVNumberField", "davon Bonus");
      IncomeTaxVNumberField = Amount(page, "IncomeTaxVNumberField", "Einbehaltene Lohnsteuer");
      SolidarityChargeVNumberField = Amount(page, "SolidarityChargeVNumberField", "Solidaritätszuschlag");
      ChurchTaxEEVNumberField = Amount(page, "ChurchTaxEEVNumberField", "Kirchensteuer Arbeitnehmer");
      ChurchTaxSpouseVNumberField = Amount(page, "ChurchTaxSpouseVNumberField", "Kirchensteuer Ehegatte");
      TaxPrivilegedPensionsOfOneYearVNumberField = Amount(page, "TaxPrivilegedPensionsOfOneYearVNumberField", "Versorgungsbezüge (ein Jahr)");
      TaxPrivilegedPensionsDiverseYearsVNumberField = Amount(page, "TaxPrivilegedPensionsDiverseYearsVNumberField", "Versorgungsbezüge (mehrere Jahre)");
      ReducedTaxedPayDiverseYearsVNumberField = Amount(page, "ReducedTaxedPayDiverseYearsVNumberField", "Arbeitslohn für mehrere Jahre");
      IncomeTaxDiverseYearsVNumberField = Amount(page, "IncomeTaxDiverseYearsVNumberField", "Lohnsteuer (mehrere Jahre)");
      SolidarityChargeDiverseYearsVNumberField = Amount(page, "SolidarityChargeDiverseYearsVNumberField", "Solidaritätszuschlag (mehrere Jahre)");
      ChurchTaxEEDiverseYearsVNumberField = Amount(page, "ChurchTaxEEDiverseYearsVNumberField", "Kirchensteuer AN (mehrere Jahre)");
      ChurchTaxSpouseDiverseYearsVNumberField = Amount(page, "ChurchTaxSpouseDiverseYearsVNumberField", "Kirchensteuer Ehegatte (mehrere Jahre)");
      DoubleTaxacationAgreementTurkeyVNumberField = Amount(page, "DoubleTaxacationAgreementTurkeyVNumberField", "Steuerfrei nach DBA Türkei");
      page = Page("Steuerfreie Bezüge");
      TaxFreeContributionsOfERVNumberField = Amount(page, "TaxFreeContributionsOfERVNumberField", "Steuerfreie Arbeitgeberleistungen");
      TaxableCompensationsVNumberField = Amount(page, "TaxableCompensationsVNumberField", "Steuerpflichtige Entschädigungen");
      TaxableCompensationVNumberField = Amount(page, "TaxableCompensationVNumberField", "Entschädigung, nicht ermäßigt");
      WageReplacementBenefitVNumberField = Amount(page, "WageReplacementBenefitVNumberField", "Kurzarbeitergeld, Lohnersatzleistungen");
      TaxfreeWageDBAVNumberField = Amount(page, "TaxfreeWageDBAVNumberField", "Steuerfreier Arbeitslohn nach DBA");
      TaxfreeWageATEVNumberField = Amount(page, "TaxfreeWageATEVNumberField", "Steuerfreier Arbeitslohn nach ATE");
      TaxfreeERWorkOfDriveVNumberField = Amount(page, "TaxfreeERWorkOfDriveVNumberField", "Steuerfrei Wohnung/Arbeit");
      LumpSumTaxationERWorkOfDriveVNumberField = Amount(page, "LumpSumTaxationERWorkOfDriveVNumberField", "Pauschal besteuert Wohnung/Arbeit");
      TaxfreeCarFaresVNumberField = Amount(page, "TaxfreeCarFaresVNumberField", "Steuerfreie Sammelbeförderung");
      TaxfreeAllowanceOfBoardVNumberField = Amount(page, "TaxfreeAllowanceOfBoardVNumberField", "Steuerfreie Verpflegungszuschüsse");
      TaxfreeERWorkOfHauseholdVNumberField = Amount(page, "TaxfreeERWorkOfHauseholdVNumberField", "Steuerfrei doppelte Haushaltsführung");
      TaxableERAdditionalPensionVNumberField = Amount(page, "TaxableERAdditionalPensionVNumberField", "Steuerpfl. AG-Beitrag Zusatzversorgung");
      TaxableEEAdditionalPensionVNumberField = Amount(page, "TaxableEEAdditionalPensionVNumberField", "Steuerpfl. AN-Beitrag Zusatzversorgung");
      page = Page("Sozialversicherung und Freibeträge");
      ErPIVNumberField = Amount(page, "ErPIVNumberField", "AG-Anteil Rentenversicherung");
      EePIVNumberField = Amount(page, "EePIVNumberField", "AN-Anteil Rentenversicherung");
      ErBVVNumberField = Amount(page, "ErBVVNumberField", "AG-Anteil berufsständische Versorgung");
      EeBVVNumberField = Amount(page, "EeBVVNumberField", "AN-Anteil berufsständische Versorgung");
      EeTotalSIVNumberField = Amount(page, "EeTotalSIVNumberField", "AN-Anteil Sozialversicherung gesamt");
      EeNIVNumberField = Amount(page, "EeNIVNumberField", "AN-Anteil Pflegeversicherung");
      EeUIVNumberField = Amount(page, "EeUIVNumberField", "AN-Anteil Arbeitslosenversicherung");
      EeRateVHIandVNIVNumberField = Amount(page, "EeRateVHIandVNIVNumberField", "AN-Beitrag freiwillige KV/PV");
      RateToPHIandPNIevidencedVNumberField = Amount(page, "RateToPHIandPNIevidencedVNumberField", "Nachgewiesene Beiträge private KV/PV");
      TaxfreeERAllowanceHIandNIVNumberField = Amount(page, "TaxfreeERAllowanceHIandNIVNumberField", "Steuerfreie AG-Zuschüsse KV/PV");
      TaxfreeERAllowanceVHIVNumberField = Amount(page, "TaxfreeERAllowanceVHIVNumberField", "Steuerfreie AG-Zuschüsse freiwillige KV");
      TaxfreeERAllowanceNIandPNIVNumberField = Amount(page, "TaxfreeERAllowanceNIandPNIVNumberField", "Steuerfreie AG-Zuschüsse PV/private PV");
      TaxfreeERAllowancePensionVNumberField = Amount(page, "TaxfreeERAllowancePensionVNumberField", "Steuerfreie AG-Zuschüsse Versorgung");
      ChildAllowanceVNumberField = Amount(page, "ChildAllowanceVNumberField", "Kindergeld");
      ChildReliefVNumberField = Amount(page, "ChildReliefVNumberField", "Kinderfreibeträge");
      FreeAllowanceYYVNumberField = Amount(page, "FreeAllowanceYYVNumberField", "Jahresfreibetrag");
      AddAmountYYVNumberField = Amount(page, "AddAmountYYVNumberField", "Jahreshinzurechnungsbetrag");
      DeathInServiceBenefitVNumberField = Amount(page, "DeathInServiceBenefitVNumberField", "Sterbegeld");
      DuesOfEmployeeAssociationVNumberField = Amount(page, "DuesOfEmployeeAssociationVNumberField", "Beiträge Arbeitnehmerkammer");
      Controls.Add(PageControl1);
      Controls.Add(TopVPanel);
      Name = "TVEECarriedForwardOfEntryDetailFrame";
      Size = new Size(794, 500);
      ResumeLayout(false);
    }

    #region Layout

    private TabPage Page(string text)
    {
      // Resetting mRow makes each new page start at slot 0; AutoScroll lets a page scroll when its
      // columns are wider than the frame.
      TabPage page = new TabPage(text) { AutoScroll = true };
      PageControl1.TabPages.Add(page);
      mRow = 0;
      return page;
    }

    /// <summary>
    /// The place of the next field: two columns of RowsPerColumn rows, the label left of it.
    /// </summary>
    private Point Slot()
    {
      // For example, mRow 13 gives column 1, row 3, so X = 8 + 220 + 340 = 568 and Y = 10 + 3 * 26
      // = 88. Columns are not capped, so slot 20 would open a third column at X 908.
      Point slot = new Point(8 + LabelWidth + (mRow / RowsPerColumn) * 340, 10 + (mRow % RowsPerColumn) * 26);
      mRow++;
      return slot;
    }

    private T Field<T>(TabPage page, T field, string name, string label, int width) where T : Control
    {
      field.Name = name;
      field.Location = Slot();
      field.Width = width;
      // An empty label adds no label, which is what Check passes. The label sits LabelWidth to the
      // left of the field and 3 pixels lower, and FocusControl ties it to the field.
      if (label.Length > 0)
        page.Controls.Add(new TVLabel { Text = label, Location = new Point(field.Left - LabelWidth, field.Top + 3), Size = new Size(LabelWidth - 6, 13), FocusControl = field });
      page.Controls.Add(field);
      return field;
    }

    private TVNumberField Number(TabPage page, string name, string label)
    {
      TVNumberField field = Field(page, new TVNumberField { IntegerOnly = true, PositiveValuesOnly = true, TextAlign = HorizontalAlignment.Right }, name, label, 50);
      field.TextChanged += Change;
      return field;
    }

    private TVNumberField Amount(TabPage page, string name, string label)
    {
      // Amounts have two decimals and a thousands separator, in a field 110 pixels wide.
      TVNumberField field = Field(page, new TVNumberField { DecimalPlaces = 2, ShowThousandSeparator = true, TextAlign = HorizontalAlignment.Right }, name, label, 110);
      field.TextChanged += Change;
      return field;
    }

    private TVDateField Date(TabPage page, string name, string label)
    {
      TVDateField field = Field(page, new TVDateField(), name, label, 80);
      field.TextChanged += Change;
      return field;
    }

    private TVComboBox Combo(TabPage page, string name, string label)
    {
      // SelectionChangeCommitted fires only when the user commits a choice, not when code sets
      // SelectedIndex, so selecting items from code does not enable saving.
      TVComboBox combo = Field(page, new TVComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, name, label, 200);
      combo.SelectionChangeCommitted += Change;
      return combo;
    }

    private TVCheckBox Check(TabPage page, string name, string label)
    {
      // The check box carries its own text and still uses up a slot.
      TVCheckBox check = Field(page, new TVCheckBox { Text = label }, name, "", 250);
      check.CheckedChanged += Change;
      return check;
    }

    private TVCheckBox Letter(TabPage page, string name, string text, Point row, int index)
    {
      // The five letters share the one slot the caller took, 44 pixels apart: index 4 (M) sits 176
      // pixels to the right of S.
      TVCheckBox check = new TVCheckBox { Name = name, Text = text, Location = new Point(row.X + index * 44, row.Y), Width = 40 };
      check.CheckedChanged += Change;
      page.Controls.Add(check);
      return check;
    }

    #endregion

    #region Events

    private void Change(object sender, EventArgs e)
    {
      // Any edit on any page only enables saving; before SetState the edit is ignored.
      if (mState != null)
        mState.EnableSave();
    }

    /// <summary>
    /// The year field also has Change attached by Number, which was hooked first, so on each text
    /// change both handlers run, in that order.
    /// </summary>
    private void YearOfCertificateOfWageTaxDeducationChange(object sender, EventArgs e)
    {
      if (mState != null)
        mState.YearOfCertificateOfWageTaxDeducationUpdate();
    }

    /// <summary>
    /// The tax bracket typed: the combo box shows it, the percentage split follows it.
    /// </summary>
    private void TaxBracketChange(object sender, EventArgs e)
    {
      // If the combo box holds no TaxBracketStringList, the combo box is left unchanged. Setting
      // SelectedIndex from code does not raise SelectionChangeCommitted, so
      // TaxBracketComboBoxChange is not triggered and the two handlers do not call each other in a
      // loop.
      TaxBracketStringList brackets = TaxBracketComboBox.VItems as TaxBracketStringList;
      if (brackets != null)
        TaxBracketComboBox.SelectedIndex = brackets.IndexOfTb(TaxBracketVNumberField.GetInt());
      if (mState != null)
        mState.PercentageSplitVNumberFieldEnabled(TaxBracketVNumberField.Enabled);
    }

    /// <summary>
    /// The tax bracket chosen: the number field takes it.
    /// </summary>
    private void TaxBracketComboBoxChange(object sender, EventArgs e)
    {
      TaxBracketStringList brackets = TaxBracketComboBox.VItems as TaxBracketStringList;
      // SelectedIndex is -1 when nothing is chosen, which is not a valid position in the list.
      if (brackets != null && TaxBracketComboBox.SelectedIndex >= 0)
        TaxBracketVNumberField.SetInt(brackets.GetTb(TaxBracketComboBox.SelectedIndex));
    }

    #endregion
  }
}
