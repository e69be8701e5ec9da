/*
 * Shows the employees that match the frame's filter fields in a grid with a tick column, and
 * starts journalizing either for the ticked employees or for every employee the filter matches.
 * Load fetches the list through GetFilter, and FillAndSelect writes one grid row per employee
 * through FillData. From then on, ResetSelect, EnableSave and the grid callbacks work only on the
 * cell values, not on the employee objects. Saving runs through DoSave and SaveImpl, which collect
 * the ticked rows into mResult, confirm the months, set mLoad to true and call Print.
 * JournalizeWithFilter sets mLoad to false and calls Print instead. GetPrintCallback reads mLoad
 * to pick the journalizing call, and the finish event reaches MakeLoad, which reports the end and
 * reloads only after a run over ticked employees. mLoad and mResult must therefore be set before
 * Print is called.
 */
using BaseWrapper;
using VarCom10;

namespace VEEJournalize
{
  public class EEJournalizeListState 
                : VarCom10.VListState< 
                                 PersonnelBosEEWrapper.EmployeeExtended, 
                                 VarCom10.EmptyData>
  {
    /// <summary>
    /// Identifier returned by GetId.
    /// </summary>
    public static string STATE_ID = "EEJournalizeListState";

    /// <summary>
    /// Data column indexes for every grid read and write. FillData fills columns 0 to 12 for the
    /// row at mPos. ResetSelect, GridIsCellEditable and EnableSave later decide from columns 0, 5
    /// and 6 alone.
    /// </summary>
    private const int COL_FLAG_SELECTED = 0;
    private const int COL_PERSONNELNUMBER = 1;
    private const int COL_EENAME = 2;
    private const int COL_LASTJOURNALIZING = 3;
    private const int COL_NEXTJOURN = 4;
    private const int COL_INVEVALUATION = 5;
    private const int COL_STATEOFVALUATION = 6;
    private const int COL_LASTCHECK = 7;
    private const int COL_LASTCHECKSTATUS = 8;
    /// <summary>
    /// Takes the status image added in FillData, while the next column takes the matching text.
    /// </summary>
    private const int COL_LASTCHECKSTATUSIMG = 9;
    private const int COL_LASTCHECKSTATUSIMGTT = 10;
    private const int COL_ENTRYDATE = 11;
    private const int COL_WITHDRAWDATE = 12;

    /// <summary>
    /// Supplies the current company to GetFilter and to the constructor, and its actions are
    /// refreshed from FillAndSelect.
    /// </summary>
    internal EEJournalizeController mController;

    private TVEEJournalizeListFrame mFrame;
    private PersonnelStringLists.InValuationStringList mInValuationStringList;
    private PersonnelStringLists.StateOfValuationStringList mStateOfValuationStringList;
    private VarCom10.DataSource< 
                     PersonnelBosEEWrapper.EmployeeExtended, 
                     VarCom10.EmptyData> mDataSource;

    private PersonnelStringLists.ListDisplayOfEmployeeEnumStringList mListDisplayStringListForFilter;

    /// <summary>
    /// Set only in SaveImpl, when either confirmation dialog is cancelled. DoSave reads it after
    /// base.DoSave returns.
    /// </summary>
    private bool mSaveCanceled; //wenn speichern abgebrochen werden soll
    private bool mLicencePM2;
    private bool mDemoLicence;

    //Liste der Mitarbeiter, bei denen die Auswahlbox markiert ist
    private System.Collections.Generic.List<PersonnelBosEEWrapper.EmployeeExtended> mResult;
    /// <summary>
    /// True after a confirmed save, where the ticked employees in mResult are journalized and the
    /// list is reloaded afterwards. False after JournalizeWithFilter, where the filter is used and
    /// no reload follows.
    /// </summary>
    private bool mLoad;
    /// <summary>
    /// Reset whenever GetPrintCallback builds a callback and set by OnEventException. While it is
    /// set, MakeLoad shows no message and does not reload.
    /// </summary>
    private bool mCallbackError;

    public EEJournalizeListState(TVEEJournalizeListFrame frame, EEJournalizeController controller)
      : base(controller)
    {
      mController = controller;
      mFrame = frame;
      // mGrid must be assigned before Initialize, FillData or any grid callback touches it.
      mGrid = frame.Grid;
      // The state serves as its own data source.
      mDataSource = this;
      mInValuationStringList = new PersonnelStringLists.InValuationStringList();
      mStateOfValuationStringList = new PersonnelStringLists.StateOfValuationStringList();
      mListDisplayStringListForFilter = new PersonnelStringLists.ListDisplayOfEmployeeEnumStringList();
      frame.InValuationVComboBox.VItems = mInValuationStringList;
      frame.StateOfValuationVComboBox.VItems = mStateOfValuationStringList;
      frame.ListDisplayForFilterVComboBox.VItems = mListDisplayStringListForFilter;
      // Presets the list-display filter to all employees, so the first GetFilter does not narrow
      // the list by that choice.
      frame.ListDisplayForFilterVComboBox.SelectedIndex = mListDisplayStringListForFilter.GetIndex(PersonnelWrapper.ListDisplayOfEmployeeEnum.LDOFEE_ALL);
      frame.TPEmployeeExtendedFilterPanel1.SetCompany(controller.GetCurrentCompany().ObjectID);
      // the journalizing runs in the background, the print command stops it
      VarCom10.VPrintHelper printHelper = new VarCom10.VPrintHelper(this, controller);
      printHelper.SetRunInBackground(true);
      SetPrintHelper(printHelper);
    }

    /// <summary>
    /// The employees that meet the filter, shown and ticked by FillAndSelect.
    /// </summary>
    public override void Load()
    {
      // GetFilter reads the frame fields as they are at this moment. The same method runs again
      // from MakeLoad after a run over ticked employees.
      mBos = PersonnelBosEEWrapper.EmployeeExtended.GetEmployeeExtendedList(GetFilter());
      FillAndSelect();
    }

    /// <summary>
    /// Detaches frame and grid from this state before the string lists and mResult are disposed
    /// where they implement IDisposable. Only Dispose(true) calls it.
    /// </summary>
    private void ReleaseResources()
    {
      mFrame.SetState(null);
      mGrid.SetState(null);
      (mInValuationStringList as System.IDisposable)?.Dispose();
      (mStateOfValuationStringList as System.IDisposable)?.Dispose();
      (mListDisplayStringListForFilter as System.IDisposable)?.Dispose();
      (mResult as System.IDisposable)?.Dispose();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // The finally block makes sure base.Dispose(true) still runs if releasing throws.
        try
        {
          ReleaseResources();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
        base.Dispose(false);
    }

    public override string GetId()
    {
      return STATE_ID;
    }

    public override void Initialize()
    {
      // Registers the state with frame and grid before the current row is chosen.
      mFrame.SetState(this);
      mFrame.Grid.SetState(this);
      
      // Without a valid current row, no employee is bound: mPos becomes -1, an empty BO interface
      // is set and the cursor goes to the personnel number field.
      if (!IsValid())
      { 
        mPos = -1;
        mDocumentController.SetBoInterface(new BaseWrapper.EmptyBoInterface());
        mFrame.ActiveControl = mFrame.PersNumberVEdit;
      }
      else
        mDocumentController.SetBoInterface(GetSelected());

      // Index 0 in both combo boxes makes GetFilter clear the in-valuation and state-of-valuation
      // conditions.
      mFrame.InValuationVComboBox.SelectedIndex = 0;
      mFrame.StateOfValuationVComboBox.SelectedIndex = 0;
    }

    /// <summary>
    /// Fills the grid row at mPos from the employee at that position, so the caller must set mPos
    /// first, as the loop in FillAndSelect does. The tick cell is always reset to false here.
    /// </summary>
    public override void FillData()
    {
      PersonnelBosEEWrapper.EmployeeExtended ee = null;
      string dateString = null;

      mGrid.EditorMode = false;

      if (IsValid())
      {
        // The guard is held while the employee's getters run and is disposed in the finally block,
        // even when a getter throws.
        VarCom10.Guard accessScope = new VarCom10.Guard(mDocumentController);
        try
        {
          ee = GetSelected();
          // Auswahlbox
          mGrid.SetCellValue(COL_FLAG_SELECTED, mPos, false);
          // Personalnummer
          mGrid.SetCellValue(COL_PERSONNELNUMBER, mPos, ee.GetEe().GetEeShort().GetPersonnelNumber());
          // Name
          mGrid.SetCellValue(COL_EENAME, mPos, ee.GetEe().GetEeShort().GetSurname() + ", " + ee.GetEe().GetEeShort().GetFirstname());
          // letzte Journalisierung
          mGrid.SetCellValue(COL_LASTJOURNALIZING, mPos, ee.GetEe().GetEeShort().GetJournalizedUntil());
          // nächste Journalisierung Periode
          mGrid.SetCellValue(COL_NEXTJOURN, mPos, ee.GetNextJournalizing());
          // im Bewertungsbestand
          mGrid.SetCellValue(COL_INVEVALUATION, mPos, ee.GetEe().GetInValuation());
          // Bewertungsstand
          mGrid.SetCellValue(COL_STATEOFVALUATION, mPos, ee.GetEe().GetStateOfValMessage());
          // letzte Prüfung
          dateString = ee.GetLastCheck().ToString();
          // An empty text leaves the last-check cell untouched. A text in the form YYYY-MM...
          // becomes "   MM.YYYY", taking characters 5 and 6 as the month and 0 to 3 as the year,
          // so at least seven characters are expected.
          if (!string.IsNullOrEmpty(dateString))
            mGrid.SetCellValue(COL_LASTCHECK, mPos, "   " + dateString.Substring(5, 2) + "." + dateString.Substring(0, 4));
          //Prüfungsstatus
          mGrid.SetCellValue(COL_LASTCHECKSTATUS, mPos, ee.GetStateOfLastCheck());
          // Prüfungsstatus grafisch
          switch (ee.GetWarningStateOfCheck())
          {
            // Warning states 0, 1 and 2 each add one image to a multi-image cell and set the
            // matching text. State 3 only blanks the text, and any other value leaves both columns
            // as they were.
            case 0:// Prüfung bereits mit gesetztem Journalisierungsdatum ausgeführt
              mGrid.AddMultiImage(COL_LASTCHECKSTATUSIMG, mPos, 0, CellHAlign.Center, CellVAlign.Center);
              mGrid.AddCellImage(COL_LASTCHECKSTATUSIMG, mPos, 110);
              mGrid.SetCellValue(COL_LASTCHECKSTATUSIMGTT, mPos, "durchgeführt");
              break;
            case 1: // Prüfung mit gesetztem Journalisierungsdatum durchzuführen
              mGrid.AddMultiImage(COL_LASTCHECKSTATUSIMG, mPos, 0, CellHAlign.Center, CellVAlign.Center);
              mGrid.AddCellImage(COL_LASTCHECKSTATUSIMG, mPos, 111);
              mGrid.SetCellValue(COL_LASTCHECKSTATUSIMGTT, mPos, "durchführen");
              break;
            case 2: // Prüfung mit gesetztem Journalisierungsdatum zur weiteren Journalisierung erforderlich
              mGrid.AddMultiImage(COL_LASTCHECKSTATUSIMG, mPos, 0, CellHAlign.Center, CellVAlign.Center);
              mGrid.AddCellImage(COL_LASTCHECKSTATUSIMG, mPos, 112);
              mGrid.SetCellValue(COL_LASTCHECKSTATUSIMGTT, mPos, "erforderlich für Journalisierung ");
              break;

            case 3:
              mGrid.SetCellValue(COL_LASTCHECKSTATUSIMGTT, mPos, "");
              break;
          }
          // EE Eintritt
          mGrid.SetCellValue(COL_ENTRYDATE, mPos, ee.GetEe().GetEeShort().GetDateOfEntry());
          // EE Austritt
          mGrid.SetCellValue(COL_WITHDRAWDATE, mPos, ee.GetEe().GetEeShort().GetDateOfWithDrawal());
        }
        finally
        {
          accessScope.Dispose();
        }
      }
    }

    public override void RetrieveData()
    {
      // wird nicht benötigt...
    }

    /// <summary>
    /// The tick at mPos is read before base.DoSave, and mSaveCanceled is reset so that only a
    /// cancel during this save counts.
    /// </summary>
    public override void DoSave()
    {
      // Auswahl true
      bool newvalue = mGrid.GetCellValueAsBool(COL_FLAG_SELECTED, mPos);

      // die gerade vorher gültige Auswahl der Mitarbeiter soll die Auswahl sein, die gerade jetzt manuell verändert wurde!!
      mSaveCanceled = false;

      base.DoSave();
      
      // After a cancelled dialog, the tick read earlier is written back and mChanged is kept true,
      // so the ticks still count as unsaved.
      if (mSaveCanceled)
      {
       //invertieren, falls der Happen nicht geschluckt bzw. abgebrochen wird
       mGrid.SetCellValue(COL_FLAG_SELECTED, mPos, newvalue);
       mChanged = true;
      }

    }

    public override void SaveImpl()
    {
      System.Collections.Generic.List<string> journDatesVRDates = null;

      // neu aufbauen
      (mResult as System.IDisposable)?.Dispose();
      // Rebuilt on every save. Grid row i is looked up as mBos[i], which holds because
      // FillAndSelect writes the rows in mBos order.
      mResult = new System.Collections.Generic.List<PersonnelBosEEWrapper.EmployeeExtended>();

      for (int i = 0; i < mGrid.GetRowCount(); ++i)
      {
        if (mGrid.GetCellValueAsBool(COL_FLAG_SELECTED, i))
          mResult.Add(mBos[i]);
      }

      journDatesVRDates = new System.Collections.Generic.List<string>();

      string theJournDate = "";
      string tooltip = "";

      System.Windows.Forms.DialogResult mr;
      System.Windows.Forms.DialogResult mr1;

      // mResult[0] needs at least one ticked row, and EnableSave marks the list changed only when
      // one exists. For example, three ticked employees due in months A, A and B give the list [A,
      // B].
      journDatesVRDates.Add(DateHelper.GetViewDate(new BaseWrapper.VDate(mResult[0].GetNextJournalizing().ToString())));

      for (int i = 0; i < mResult.Count; ++i)
      {
        theJournDate = DateHelper.GetViewDate(new BaseWrapper.VDate(mResult[i].GetNextJournalizing()));

        if (!(journDatesVRDates.Contains(theJournDate)))
          journDatesVRDates.Add(theJournDate);
      }

      // Ticked employees due in more than one month get a warning first. Cancel there stops before
      // the second dialog and before Print.
      if (journDatesVRDates.Count > 1)
      {
        string content;

        content = "Achtung! " +
                  "Die ausgewählten Mitarbeiter haben unterschiedliche Journalisierungsangaben. " +
                  System.Environment.NewLine +
                  "Wollen Sie trotzdem fortfahren ?";

        mr = VarCom10.TVMessageDialog.MessageDlg(content,
                                                 System.Windows.Forms.MessageBoxIcon.Warning,
                                                 System.Windows.Forms.MessageBoxButtons.OKCancel);

        if( mr == System.Windows.Forms.DialogResult.Cancel)
        {
          mSaveCanceled = true;
          return;
        }
      }

      // The dialog text shows a blank line after the heading and then one month per line.
      tooltip = System.Environment.NewLine;
      foreach (string dateStr in journDatesVRDates)
        tooltip += System.Environment.NewLine +
                   dateStr;

      string tmpMessageStr = null;
      // Only the wording changes with the count: one month or several months.
      if (journDatesVRDates.Count == 1)
        tmpMessageStr = "Ausgewählte Mitarbeiter werden für folgenden Monat journalisiert: ";
      else
        tmpMessageStr = "Ausgewählte Mitarbeiter werden für folgende Monate journalisiert: ";

      mr1 = VarCom10.TVMessageDialog.MessageDlg(tmpMessageStr + tooltip,
                                                System.Windows.Forms.MessageBoxIcon.Question,
                                                System.Windows.Forms.MessageBoxButtons.OKCancel);

      // mLoad is set before Print so that GetPrintCallback journalizes mResult and MakeLoad
      // reloads the list afterwards.
      if (mr1 == System.Windows.Forms.DialogResult.OK)
      {
        mLoad = true;
        Print();
      }
      else
        mSaveCanceled = true;

      VarCom10.NetHelpers.delVec(ref journDatesVRDates);
    }
    
    public override bool IsCreateable()
    {
      return false;
    }

    public override bool IsDeleteable()
    {
      return false;
    }

    /// <summary>
    /// Saving is refused while the print stop action is enabled; otherwise the base rule applies.
    /// </summary>
    public override bool IsSaveable()
    {
      if (IsPrintStopActionEnabled())
        return false;
      else
        return base.IsSaveable();
    }

    /// <summary>
    /// Reload follows the same rule as saving.
    /// </summary>
    public override bool IsReloadable()
    {
      if (IsPrintStopActionEnabled())
        return false;
      else
        return base.IsReloadable();
    }
    /// <summary>
    /// zurücksetzen der bisher bestätigten Auswahl der Mitarbeiter
    /// </summary>
    public void ResetSelect()
    {
      //die Mitarbeiter in der Liste, deren im Bewertungsbestand-Box nicht gesetzt ist und Meldung vorhanden sind, sollen markiert/demarkiert werden
      for (int i = 0; i < mGrid.GetRowCount(); ++i)
      {
        // Only rows that are not in valuation and have an empty state-of-valuation text are
        // touched, the same rows whose tick GridIsCellEditable allows. Each tick is flipped, not
        // set, so two calls restore the state. For example, a ticked row A and an unticked row B
        // become unticked A and ticked B.
        if (!mGrid.GetCellValueAsBool(COL_INVEVALUATION, i) &&
            mGrid.GetCellValueAsVString(COL_STATEOFVALUATION, i).size() == 0)
        {
          if(mGrid.GetCellValueAsBool(COL_FLAG_SELECTED, i))
            mGrid.SetCellValue(COL_FLAG_SELECTED, i, false);
          else
            mGrid.SetCellValue(COL_FLAG_SELECTED, i, true);
        }
      }//for-Schleife über die displayten Werte-Ende

      // Recomputes the changed flag from the new ticks.
      EnableSave();
    }

    /// <summary>
    /// Builds the journalizing callback for the run that Print starts. A VException is shown to the
    /// user and null is returned.
    /// </summary>
    public override BaseWrapper.VPrintCallback GetPrintCallback()
    {
      BaseWrapper.VPrintCallback callback = null;

      try
      {
        mCallbackError = false;

        callback = null;
        // mLoad picks the source: the ticked employees from SaveImpl, or the current filter from
        // JournalizeWithFilter.
        if (mLoad)
          callback = PersonnelWrapper.Employee.SetJournalize(mResult);
        else
          callback = PersonnelWrapper.Employee.SetJournalizeWithFilter(GetFilter());

        // The error handler only sets mCallbackError. The finish handler leads through HandleLoad
        // to MakeLoad.
        callback.EventException += OnEventException;
        callback.EventFinish += HandleLoad;
        return callback;
      }
      catch (BaseWrapper.VException e)
      {
        mDocumentController.ShowException(e);
      }

      return null;
    }

    /// <summary>
    /// diese Methode dient zum Anzeigen der DisplayListe mit voher gesetzter Markierung einzelner Mitarbeiter in der Liste
    /// </summary>
    public void FillAndSelect()
    {
      // Row 0 is written without AppendRow, and each later row is appended first, so every mBos
      // index matches its grid row.
      mGrid.Empty();

      for (mPos = 0; mPos < mBos.Count; ++mPos)
      {
        if (mPos > 0)
          mGrid.AppendRow();

        FillData();
      }

      // With no employees, mPos is -1 and no row is selected.
      if (mBos.Count == 0)
      {
        mPos = -1;
        mController.UpdateActions();
      }
      else
      {
        // einzelnen Datensatz zurücksetzen
        mPos = 0;
        mController.UpdateActions();
        if (IsCurrentState())
          mGrid.Focus();
        // markierte Zeile in der Liste setzen
        mGrid.SelectRow(mPos);
        // When the list holds exactly one employee, or the personnel number filter is filled, all
        // editable rows are ticked, because FillData left every tick false before ResetSelect
        // flips them. For example, a personnel number search that finds two eligible rows ticks
        // both and enables save.
        if (mBos.Count == 1
            || (mFrame.PersNumberVEdit.Text.Length > 0
                && mBos.Count > 0))
        {
          ResetSelect();   // es wäre ansonsten unlogisch, weil gespeichert werden will, aber nichts gesetzt ist
        }
        else
          SetChanged(false);
      }
    }

    /// <summary>
    /// The ticks are no edits of the row's employee: the row the user selects is only made the
    /// selected one, no row is filled again, so every tick stays (and mChanged, as in SetSelected).
    /// </summary>
    public override bool GridSetSelected(int pos)
    {
      mPos = pos;
      SelectionChanged();
      return true;
    }

    /// <summary>
    /// mChanged is cleared around base.SetSelected and then put back, so moving the row keeps the
    /// tick state counted as changed or unchanged as it was. The returned value is mChanged as it
    /// stands after UpdateActions.
    /// </summary>
    public override bool SetSelected(int pos) 
    {
      bool val;
      val = mChanged;
      mChanged = false;

      base.SetSelected(pos);

      mChanged = val;

      mDocumentController.UpdateActions();

      val = mChanged;

      return val;
    }

    public override bool IsCompanySelectable()
    {
      return true;
    }

    /// <summary>
    /// Always returns a single filter built from the frame fields and the current company. In both
    /// combo boxes, index 0 clears the condition, index 1 requires true and any other index
    /// requires false.
    /// </summary>
    public System.Collections.Generic.List<PersonnelBosEEWrapper.EmployeeFilter> GetFilter()
    {
      PersonnelBosEEWrapper.EmployeeFilter filter = null;
      System.Collections.Generic.List<PersonnelBosEEWrapper.EmployeeFilter> filterList = null;

      filter = null;
      filterList = new System.Collections.Generic.List<PersonnelBosEEWrapper.EmployeeFilter>();
      filter = new PersonnelBosEEWrapper.EmployeeFilter();

      filter.SetOidPCompany(mController.GetCurrentCompany().ObjectID);
      filter.SetPersonnelnumber(mFrame.PersNumberVEdit.Text);
      filter.SetSurname(mFrame.SurnameVEdit.Text);
      filter.SetJournalizedUntil(mFrame.JournalizedUntilVDateField.GetVDate()); // Zeitfenster der Journalisierung
      //im Bewertungsbestand?
      if (mFrame.InValuationVComboBox.SelectedIndex == 0)
        filter.ClearInValuation();
      else if (mFrame.InValuationVComboBox.SelectedIndex == 1)
        filter.SetInValuation(true);
      else
        filter.SetInValuation(false);
      //Bewertungsstand geprüft?
      if (mFrame.StateOfValuationVComboBox.SelectedIndex == 0)
        filter.ClearStateOfValuation();
      else if (mFrame.StateOfValuationVComboBox.SelectedIndex == 1)
        filter.SetStateOfValuation(true);
      else
        filter.SetStateOfValuation(false);
      //falls hier ein Filter für die Personalnummer gesetzt wird, muss der Filter auf "alle" gesetzt werden
      if (string.IsNullOrEmpty(mFrame.PersNumberVEdit.Text))
        filter.SetListDisplayOfEmployeeEnum(mListDisplayStringListForFilter.GetEnum(mFrame.ListDisplayForFilterVComboBox.SelectedIndex));
      else
      {
        // A personnel number also moves the list-display combo box in the frame back to all, so
        // that number is searched among all employees whatever display was chosen.
        mFrame.ListDisplayForFilterVComboBox.SelectedIndex = mListDisplayStringListForFilter.GetIndex(PersonnelWrapper.ListDisplayOfEmployeeEnum.LDOFEE_ALL);
        filter.SetListDisplayOfEmployeeEnum(mListDisplayStringListForFilter.GetEnum(mFrame.ListDisplayForFilterVComboBox.SelectedIndex));
      }
      filter.SetExtendedFilter(mFrame.TPEmployeeExtendedFilterPanel1.GetFilter());

      filterList.Add(filter);

      return filterList;
    }

    public override VarCom10.VCellFormatter GridGetCellFormatter(int col, int row)
    {
      VarCom10.VCellFormatter formatter;

      VarCom10.VBoolCellFormatter boolcf = null;
      VarCom10.VIntCellFormatter intcf = null;
      VarCom10.VDateCellFormatter dmy = null;

      intcf = null;
      boolcf = null;
      dmy = null;

      // New formatters are created on every call. The name, state-of-valuation, last-check, image
      // and text columns get null.
      dmy = new VarCom10.VDateCellFormatter();
      intcf = new VarCom10.VIntCellFormatter();
      boolcf = new VarCom10.VBoolCellFormatter();

      switch (col)
      {
        case COL_FLAG_SELECTED:
        case COL_INVEVALUATION:
        case COL_LASTCHECKSTATUS:
          formatter = boolcf;
          break;
        case COL_PERSONNELNUMBER:
          formatter = intcf;
          break;
        case COL_LASTJOURNALIZING:
        case COL_NEXTJOURN:
        case COL_ENTRYDATE:
        case COL_WITHDRAWDATE:
          formatter = dmy;
          break;
        default:
          formatter = null;
          break;
      }

      return formatter;
    }

    public override void CompanySelectionChanged(int index)
    {
      base.CompanySelectionChanged(index);

      // Clears the list before the filter fields, and the extended filter panel is pointed at the
      // newly selected company.
      ClearBos();

      ClearFilterFields();
      mFrame.TPEmployeeExtendedFilterPanel1.SetCompany(mController.GetCurrentCompany().ObjectID);

      UpdateActions();
    }

    public override void UpdateActions()
    {
      // Detail, delete and new are always disabled. Reset-select is enabled only while a valid row
      // exists.
      mFrame.DetailAction.Enabled = false;
      mFrame.DeleteAction.Enabled = false;
      mFrame.NewAction.Enabled = false;
      mFrame.ResetSelectAction.Enabled = IsValid();
    }

    /// <summary>
    ///   Prüfung, ob speichern erlaubt ist, entweder wird der Speicher-Button frei gegeben
    ///   oder gesperrt. In jedem Fall vorher 'mChanged' auf false setzen!
    /// </summary>
    public override void EnableSave()
    {
      // Skipped while the document controller is in an update. Otherwise mChanged ends up true
      // exactly when at least one row is ticked, and the loop stops at the first tick found.
      if (!mDocumentController.IsInUpdate())
      {
        SetChanged(false);
        for (int i = 0; i < mGrid.GetRowCount(); ++i)
        {
          if (mGrid.GetCellValueAsBool(COL_FLAG_SELECTED, i))
          {
            SetChanged(true);
            break;
          }
        }
      }
    }

    public override bool ShouldSave()
    {
      return false;
    }

    public void GridDrawCell(System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
    {
      // Grid cell indexes are turned into data indexes before the column is compared with the
      // constants.
      int col = mGrid.CellToDataColumnIndex(e.ColumnIndex);
      int row = mGrid.CellToDataRowIndex(e.RowIndex);

      // Only the personnel number cell of a valid row is handed to PHelper.MarkWithDrawalEE,
      // together with that row's employee.
      if ((col == COL_PERSONNELNUMBER) && mGrid.IsRowIndexValid(row))
      {
        if ((mBos != null) && (mBos.Count > 0))
        {
          PForms.PHelper.MarkWithDrawalEE(e,
            new PersonnelWrapper.EmployeeShort(GetPos(row).GetEe().GetEeShort()), mGrid);
        }
      }
    }

    public override void GridDataChanged(int column, int row)
    {
      // Any change to a tick recomputes the changed flag.
      if (column == COL_FLAG_SELECTED)
        EnableSave();
    }

    public override bool GridIsCellEditable(int column, int row)
    {
      if (!IsValid(row))
        return false;
      if (column == COL_FLAG_SELECTED) 
      {
        // A tick can be edited only on valid rows that are not in valuation and have no
        // state-of-valuation text. Every other column is read-only.
        if(mGrid.GetCellValueAsBool(COL_INVEVALUATION,row)
            || mGrid.GetCellValueAsVString(COL_STATEOFVALUATION,row).size() > 0)
          return false;
        else 
          return true;
      }
      else 
        return false;
    }

    private void HandleLoad(int count)
    {
      // The finish count is ignored. MakeLoad is queued through the document's BeginInvoke, so the
      // dialog and the reload run on the document's own thread rather than on the thread that
      // raised EventFinish.
      mDocumentController.GetVDocument().BeginInvoke(new FinishDelegate(MakeLoad));
    }

    private delegate void FinishDelegate();

    private void MakeLoad()
    {
      // After an exception event, nothing is shown and nothing is reloaded. A filter run does not
      // reload either, because JournalizeWithFilter already emptied the list with ClearBos.
      if (!mCallbackError)
      {
        VarCom10.TVMessageDialog.MessageDlg("Journalisierung beendet!",
                                        System.Windows.Forms.MessageBoxIcon.Information,
                                        System.Windows.Forms.MessageBoxButtons.OK);
        if (mLoad == true)
          Load();
      }
    }
    /// <summary>
    /// Fokus auf den ersten Filterschritt, die persönliche Nummer, setzen
    /// </summary>
    public void FilterFocus()
    {
      mFrame.PersNumberVEdit.Focus();
    }
    /// <summary>
    /// Filterfelder löschen
    /// </summary>
    public void ClearFilterFields()
    {
      mFrame.StateOfValuationVComboBox.SelectedIndex = 0;
      mFrame.InValuationVComboBox.SelectedIndex = 0;
      mFrame.JournalizedUntilVDateField.Text = "";
      mFrame.PersNumberVEdit.Text = "";
      mFrame.SurnameVEdit.Text = "";
      mFrame.TPEmployeeExtendedFilterPanel1.ClearFilterFields();
      mFrame.ListDisplayForFilterVComboBox.SelectedIndex = mListDisplayStringListForFilter.GetIndex(PersonnelWrapper.ListDisplayOfEmployeeEnum.LDOFEE_ALL);
    }
    /// <summary>
    /// Erweiterte Sicht für den Filter anzeigen bzw. auch schließen
    /// </summary>
    public void ManageMoreFilterView()
    { 
      // Closing the extended view also clears its fields, so hidden criteria no longer reach
      // GetFilter through the panel.
      if (mFrame.MoreFilterVCheckBox.Checked)
        mFrame.PageControl1.Height = 250;
      else
      {
        // Filterinhalt löschen
        mFrame.TPEmployeeExtendedFilterPanel1.ClearFilterFields();

        mFrame.PageControl1.Height = 125;
      }
    }

    /// <summary>
    /// Alle Mitarbeiter gemäß Filter nach Rückfrage journalisieren
    /// </summary>
    internal void JournalizeWithFilter()
    {
      // Journalisierungsinformationen holen und ggfs. eine Warnung bzgl. der Informationsdiskrepanzen anzeigen
      System.Collections.Generic.List<string> diffjournifo = null;

      // Nothing happens while the document controller is in an update, and nothing happens when
      // the filter yields no journalizing dates.
      if (!mDocumentController.IsInUpdate())
      {
        diffjournifo = PersonnelWrapper.Employee.GetDifferentJournalizeDates(GetFilter());
        if (diffjournifo.Count == 0)
        {
          return;
        }

        // Each date text is expected in the form YYYY-MM-DD and is shown as DD.MM.YYYY, taking
        // characters 8 and 9, then 5 and 6, then 0 to 3. Several dates get a warning; one date
        // gets a plain confirmation. Any answer other than Yes stops the run.
        if (diffjournifo.Count > 1)
        {
          string message = null;

          message = "Achtung!\n" +
                    "Die Mitarbeiter der ausgewählten Firma, eventuell eingeschränkt durch weitere Filterelemente, haben unterschiedliche Journalisierungsangaben:\n" +
                    diffjournifo[0].Substring(8, 2) + "." +
                    diffjournifo[0].Substring(5, 2) + "." +
                    diffjournifo[0].Substring(0, 4);

          for (int i = 1; i < diffjournifo.Count; ++i)
          {
            message = message + "\n" +
                        diffjournifo[i].Substring(8, 2) + "." +
                        diffjournifo[i].Substring(5, 2) + "." +
                        diffjournifo[i].Substring(0, 4);
          }
          System.Windows.Forms.DialogResult mr = VarCom10.TVMessageDialog.MessageDlg(
            message + " \nWollen Sie trotzdem journalisieren?",
            System.Windows.Forms.MessageBoxIcon.Question,
            System.Windows.Forms.MessageBoxButtons.YesNo,
            0);

          if (mr != System.Windows.Forms.DialogResult.Yes)
          {
            return;
          }
        }
        else
        {
          string message = null;

          message = "Achtung!\n" +
                    "Die Mitarbeiter der ausgewählten Firma, eventuell eingeschränkt durch weitere Filterelemente, werden für folgenden Monat journalisiert:\n" +
                    diffjournifo[0].Substring(8, 2) + "." +
                    diffjournifo[0].Substring(5, 2) + "." +
                    diffjournifo[0].Substring(0, 4);

          System.Windows.Forms.DialogResult mr = VarCom10.TVMessageDialog.MessageDlg(
            message + " \nWollen Sie journalisieren?",
            System.Windows.Forms.MessageBoxIcon.Question,
            System.Windows.Forms.MessageBoxButtons.YesNo,
            0);

          if (mr != System.Windows.Forms.DialogResult.Yes)
          {
            return;
          }
        }
        // mLoad false makes GetPrintCallback journalize by filter and makes MakeLoad skip the
        // reload. ClearBos runs right after Print returns.
        mLoad = false;
        Print();
        ClearBos();
      }
    }

    /// <summary>
    /// Only records that the run failed. MakeLoad reads the flag, and the exception itself is not
    /// used here.
    /// </summary>
    private void OnEventException(BaseWrapper.VException ex)
    {
      mCallbackError = true;
    }
  } // end of the class
} // end of the namespace
