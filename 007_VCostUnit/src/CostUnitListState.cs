/*
 * Drives the cost unit list screen. It fills a multi-select grid from a filtered database
 * callback, builds that filter from the frame's search controls, and supplies the enum,
 * order-number-type and date cells on demand. The constructor binds the grid columns and fills the
 * combo boxes. Initialize runs on entry and again after each company change: it consumes a passed
 * CODE parameter, shows the consolidation notice when the company differs from the last one seen,
 * and reloads only when a code was passed. The costing setup loaded in TranslationStarted decides
 * whether the state filter keeps its fifth entry and whether Delete marks rows or removes them.
 */
namespace VCostUnit
{
   using System;
   using System.Collections.Generic;
   using System.Runtime.InteropServices;
   using System.Windows.Forms;
   using BaseWrapper;
   using BasicCostingWrapper;
   using CostingDialogs;
   using CostingStringLists;
   using FrameworkWrapper;
   using VarCom10;
   using VCostingHelper;
   using VFrameworkComponents;
   using VWE.Framework.Base.Controls;
   using VWE.Framework.Base.Data;
   using static VCostingHelper.CostingHelper;
   using static VCostingHelper.MAStringHelper;

   /// <summary>
   /// List state whose rows are held in mBos and shown in mGrid. Throughout the class a grid row
   /// index is used directly as an index into mBos.
   /// </summary>
   public class CostUnitListState : DBCostingCallbackListState<CostUnit, CostUnitCallback, EmptyData>
   {
      /// <summary>
      /// Frame holding the grid, the search fields and the combo boxes; its translator also serves
      /// as this state's translator.
      /// </summary>
      private TVCostUnitListFrame mFrame;

      private CostUnitController mController;

      /// <summary>
      ///   Lässt sich einen String nach Enum 
      /// </summary>
      private KtrTypStringList mKtrTypStringList;

      /// <summary>
      /// Lässt sich einen String nach Enum holen
      /// </summary>
      private KtrStateStringList mKtrStateStringList;

      private TVSelectFixedAssetForm mSelectFixedAsset;

      /// <summary>
      /// Shared customer selection form: OnCustomerEditPanel opens it, and GetFilterData reads its
      /// last selected customer back.
      /// </summary>
      private TVSelectCustomerForm mSelectCustomer;

      private KoreFixedAssetShort mFixedasset;

      private KoreCustomerShort mCustomer;

      /// <summary>
      /// Fixed asset used for searching; GetFilterData applies it only when the search type index
      /// is 4 and the fixed asset panel has text.
      /// </summary>
      private KoreFixedAssetShort mSearchFixedasset;

      /// <summary>
      /// Customer last taken from the selection dialog; set back to null when a typed code is not
      /// accepted.
      /// </summary>
      private KoreCustomerShort mSearchCustomer;

      /// <summary>
      /// Holds the consolidation notice as entry 0, registered with the translator under
      /// CostUnitListMessages.
      /// </summary>
      private TTntStringList mMessages;

      /// <summary>
      /// Object ID of the company for which Initialize last ran. It starts null, so the first
      /// Initialize counts as a company change.
      /// </summary>
      private string mOidLastCompany;

      /// <summary>
      ///   Zur Verfügungstellung des Stringlists 
      /// </summary>
      private OrderNoTypesStringList mBaseOrderNoTypess;

      /// <summary>
      ///   Lässt sich einen String nach Enum 
      /// </summary>
      private OrderNoTypeStringList mOrderNoTypeStringList;

      private CostCentreBase mClosingCostCentre;

      private CostUnit mClosingCostUnit;

      private ClosingTypeStringList mClosingTypeStringList;

      /// <summary>
      /// Supplies the carry-over combo box; GetFilterData maps the selected index back to an enum
      /// through it.
      /// </summary>
      private OptionalCostUnitCarryOverFilterStringList mCarryOverList;

      /// <summary>
      /// Cache for CostUnitGrid_CellValueNeeded holding the order number type of the last row asked
      /// for in column 13 or 14. It is reloaded only when a row's OID differs from the cached one.
      /// </summary>
      private OrderNoTypes mCurrentOrderNoType;
      /// <summary>
      /// Identifier returned by GetId.
      /// </summary>
      public static String STATE_ID = "CostUnitListState";

      /// <summary>
      /// Order matters here: the string lists must exist before TranslationStarted fills the combo
      /// boxes from them, and mBos must be assigned before FillData binds it to the grid.
      /// </summary>
      public CostUnitListState(TVCostUnitListFrame frame, CostUnitController controller)
         : base(controller, frame.CostUnitGrid)
      {
         mFrame = frame;
         mController = controller;
         // Delete takes every selected row.
         mGrid.MultiSelect = true;
         mKtrTypStringList = new KtrTypStringList();
         mKtrStateStringList = new KtrStateStringList();
         mMessages = new TTntStringList();
         // Entry 0 is read by Initialize; the translator may replace it once the list is
         // registered below.
         mMessages.Add("These cost units belong to the consolidation company and are therefore visible in the other connected companies too.");
         mBaseOrderNoTypess = new OrderNoTypesStringList(false);
         mOrderNoTypeStringList = new OrderNoTypeStringList();
         mClosingTypeStringList = new ClosingTypeStringList();
         mCarryOverList = new OptionalCostUnitCarryOverFilterStringList();
         // Created up front because GetFilterData reads its selection even before any customer
         // lookup has run.
         mSelectCustomer = new TVSelectCustomerForm();
         // Only these three lists are registered with the translator; ClearState unregisters the
         // type and closing type lists again.
         GetTranslator().Register(mKtrTypStringList, "KtrTypStringList");
         GetTranslator().Register(mClosingTypeStringList, "ClosingTypeStringList");
         GetTranslator().Register(mMessages, "CostUnitListMessages");
         SetPrintHelper(new VPrintHelper(this, controller));
         // The grid shows an empty list until the first Reload.
         mBos = new SortableBindingList<CostUnit>();
         FillData();
         // Fills the search, state and carry-over combo boxes and loads the costing setup for the
         // current company.
         TranslationStarted();
      }

      /// <summary>
      /// When disposing is true, the state is cleared first, and the base dispose still runs if
      /// clearing throws. When it is false, only the base dispose runs.
      /// </summary>
      protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         if (disposing)
         {
            try {
            ClearState();
            }
            finally
            {
               base.Dispose(true);
            }
         }
         else
         {
            base.Dispose(false);
            return;
         }
      }

      /// <summary>
      /// Detaches the state from the frame, unregisters the translated lists and disposes the
      /// helpers. Fields that may never have been assigned are disposed null-safely, and the short
      /// objects are disposed only if they implement IDisposable.
      /// </summary>
      private void ClearState()
      {
         mFrame.SetState(null);

         GetTranslator().UnRegister(mKtrTypStringList);

         mKtrTypStringList?.Dispose();

         mKtrStateStringList?.Dispose();

         mSelectFixedAsset?.Dispose();

         mSelectCustomer?.Dispose();

         (mSearchCustomer as IDisposable)?.Dispose();


         GetTranslator().UnRegister(mClosingTypeStringList);
         mClosingTypeStringList?.Dispose();

         // Objecte freigeben
         mBaseOrderNoTypess?.Dispose();

         mOrderNoTypeStringList?.Dispose();
         (mClosingCostCentre as IDisposable)?.Dispose();
         (mClosingCostUnit as IDisposable)?.Dispose();

      }

      public override TVTranslator GetTranslator()
      {
         return mFrame.Translator;
      }

      public override void Initialize()
      {
         mController.UpdateActions();
         mClosingCostCentre = null;
         // Disables the order number and fixed asset search fields.
         SearchTypeComboBoxChange();
         // Example: switching from company A to company B shows the notice once, if B has a
         // consolidation company; calling Initialize again while B stays selected shows nothing.
         if (mOidLastCompany != mController.GetCurrentCompany().ObjectID)
         {
            // Alert im Anlegen/Bearbeiten der Kostenträger in der Konzernfirma.
            if (!string.IsNullOrEmpty(mController.GetCurrentCompany().OidConsolidationCompany))
            {
               // Diese Kostenträger bzw. Betriebsaufträge gehören zur Konzernfirma und sind dadurch auch in den anderen verbundenen Firmen sichtbar.
               mDocumentController.ShowMessage(mMessages.Strings[0]);
            }
            mOidLastCompany = mController.GetCurrentCompany().ObjectID;
         }

         var key = "CODE";
         // The CODE parameter is read and then all parameters are cleared, so a passed code
         // affects only this one entry into the state.
         var code = mDocumentController.GetParameterValue(ref key);
         mDocumentController.ClearParameter();
         if (!string.IsNullOrEmpty(code))
         {
            // Setting both code bounds to the same value narrows the list to that code before
            // reloading.
            mFrame.FromCodeEdit.Text = code;
            mFrame.UntilCodeEdit.Text = code;
            Reload();
         }
         {
            // Filter setzen
            var short1 = mController.GetCurrentCompany();
            // Points the analysis filter at the current company and at cost unit analysis codes;
            // this happens on every Initialize.
            mFrame.AnalysisFilterPanel1.SetCompanyShort(short1);mFrame.AnalysisFilterPanel1.SetAnalysisCodeCategory( AnalysisCodeCategoryEnum.CostUnit);
         }
      }

      

      /// <summary>
      /// Setzt die Bindings zwischen dem Grid und der Datenliste
      /// </summary>
      public override void FillData()
      {
         using var guard = new Guard(mDocumentController);
         // Property names in grid column order. The empty names mark columns 4, 6, 13, 14 and 16,
         // whose values CostUnitGrid_CellValueNeeded supplies; SortGrid and CellFormatting use the
         // same indices.
         mGrid.SetDataSource(ref mBos, new string[] { "DBShortCode", "DBShortPosition", "DBShortShortName", "DBShortDescription", "", "DBShortUnit", "", "DBShortCustomerCode", "DBShortOrder", "DBShortFixedAssetCode", "DBShortValidFrom", "DBShortValidUntil", "ReorgDate", "", "", "Work", "", "DBClosingCostCentre", "EndDate", "DeliveryStoreDate", "DBClosingCostUnit", "DBOptionalCostUnitCarryOver", "DBManager", "DBEMailManager" });
      }


      public override void RetrieveData()
      {
         IsValid();
      }


      public override String GetId()
      {
         return STATE_ID;
      }

      public override void Create()
      {
         base.Create();
         // After the base creation, the document switches to the state registered as the next one.
         mDocumentController.SetState(GetState(StateNavigation.NEXT_STATE));
      }

      /// <summary>
      ///   Löschen
      /// </summary>
      public override void Delete()
      {
         // nachfragen: soll jetzt wirklich gelöscht werden?
         if (ShouldDelete())
         {
            // The selected rows are collected first, so the loop below works on a fixed set of
            // cost units while committing or deleting them.
            var count = mGrid.SelectedRows.Count;
            var currs = new List<CostUnit>(count);
            for (var i = 0; i < count; i++)
            {
               currs.Add(mBos[mGrid.SelectedRows[i].Index]);
            }

            for (var i = 0; i < count; i++)
            {
               var curr = currs[i];
               // With logical delete, the unit is kept, set to ALL_BOOKINGS with both validity
               // bounds at DateTime.MinValue, and committed. Otherwise it is deleted from the
               // database, unless it was never stored.
               if (mController.CostingSetup.IsLogicalDelete)
               {
                  // The ask-save flag is switched off around the commit so no save prompt appears,
                  // and is restored afterwards; the changed flag is set for the commit and reset
                  // after it.
                  var was = mAskSave;
                  curr.CostUnitShort.State = KtrStateEnum.ALL_BOOKINGS;
                  curr.CostUnitShort.ValidPeriod.ValidFrom = DateTime.MinValue;
                  curr.CostUnitShort.ValidPeriod.ValidUntil = DateTime.MinValue;
                  SetChanged(true);
                  SetAskSave(false);
                  curr.Commit();
                  SetAskSave(was);
                  SetChanged(false);
               }
               else
               {
                  if (!curr.IsNew())
                  {
                     curr.Delete();
                  }
               }
            }

            // Reloads once after all rows are handled, so the grid shows the marked or removed
            // units.
            Reload();
         }
      }

      /// <summary>
      ///   Setzt die Enable/Disable Zustände der Aktions-Menüpunkte
      /// </summary>
      public override void UpdateActions()
      {
         // Aktionen
         mFrame.NewAction.Enabled = mController.IsCreateable();
         mFrame.DeleteAction.Enabled = mController.IsDeleteable();
         // Detail is enabled only when the controller allows moving to the next state.
         mFrame.DetailAction.Enabled = mController.IsStateEnabled(StateNavigation.NEXT_STATE);
      }

      [return: MarshalAs(UnmanagedType.U1)]
      public override bool IsCompanySelectable()
      {
         return true;
      }

      public override void CompanySelectionChanged(int index)
      {
         // Stops the running load before the old company's rows are cleared.
         StopCallback();

         // Bisherige Daten löschen
         mBos.Clear();

         // Neue daten laden
         Initialize();
         // Reloads the costing setup for the new company and refills the combo boxes.
         TranslationStarted();
         UpdateActions();
      }

      public override void SaveImpl()
      {
         // Only the entry behind the grid's current row is committed.
         mBos[mGrid.CurrentRow.Index].Commit();
      }

      public override void TranslationStarted()
      {
         {
            // Keeps the selected search type across the refill with translated strings.
            var index = mFrame.CostUnitSearchTypeComboBox.SelectedIndex;
            mFrame.CostUnitSearchTypeComboBox.Items.Clear();mFrame.CostUnitSearchTypeComboBox.Items.AddRange(mKtrTypStringList.Strings.ToArray());
            mFrame.CostUnitSearchTypeComboBox.SelectedIndex = index;
         }

         {
            mFrame.StateVComboBox.Items.Clear();mFrame.StateVComboBox.Items.AddRange(mKtrStateStringList.Strings.ToArray());
            // The state filter goes back to its first entry on each translation.
            mFrame.StateVComboBox.SelectedIndex = 0;
         }

         try
         {
            // If loading the setup fails, the error is reported and a default setup is used, so
            // later code such as Delete still finds a setup.
            mController.CostingSetup = BasicCostingWrapper.CostingSetup.GetCostingSetup(mController.GetCurrentCompany().ObjectID, "");
         }
         catch (VException ex)
         {
            GeneralExceptionHandler(ex);
            mController.CostingSetup = new CostingSetup();
         }

         if (!mController.CostingSetup.IsLogicalDelete)
         {
            // Without logical delete, the entry at index 4 is dropped; the count check keeps
            // RemoveAt from failing on a shorter list.
            if (mFrame.StateVComboBox.Items.Count > 4)
            {
               mFrame.StateVComboBox.Items.RemoveAt(4);
            }
         }


         {
            mFrame.tvComboBoxCarryOver.Items.Clear();mFrame.tvComboBoxCarryOver.Items.AddRange(mCarryOverList.Strings.ToArray());
            // The carry-over filter starts at its first entry.
            mFrame.tvComboBoxCarryOver.SelectedIndex = (0);
         }
      }

      /// <summary>
      ///   Diese Methode liefert der Ressourceliste die Daten die im
      ///   Grid angezeigt werden.
      ///   Das ist die Methode LoadData anderer Applikationen.
      ///   Hier wird der Aufruf an Datenbank delegiert.
      /// </summary>
      /// <returns> CostUnitCallback
      /// 
      /// @throws VException 
      /// </returns>
      public override CostUnitCallback GetCallback()
      {
         // The filter is rebuilt from the frame's current inputs each time a load starts.
         return CostUnitShort.GetAllCostUnitsForDisplayWithFilter(GetFilterData());
      }


      [return: MarshalAs(UnmanagedType.U1)]
      public bool IsReloadEnabled()
      {
         return true;
      }

      public void DataChanged()
      {
         // Any data change enables saving.
         EnableSave();
      }

      /// <summary>
      ///   Erstellt den Filter für die Kostenträgerliste aus den Sucheingaben
      /// </summary>
      public CostUnitFilter GetFilterData()
      {
         // Reads the search controls into a new filter. Combo box indices become enums through the
         // string lists, and an empty OID means no fixed asset or customer restriction.
         var filter = new CostUnitFilter(); // Eigentlicher Filter
         mDocumentController.ExitEditor(); // Damit auch alles im GridRead landet
         filter.IsOnlyOpenCostUnits = mFrame.OnlyOpenCheckBox.Checked;
         filter.OidFirma = mController.GetCurrentCompany().ObjectID;
         {
            var index = mFrame.CostUnitSearchTypeComboBox.SelectedIndex;
            filter.Type = mKtrTypStringList.GetEnum(index);
         }

         filter.FromCode = mFrame.FromCodeEdit.Text;
         filter.UntilCode = mFrame.UntilCodeEdit.Text;
         // Auftragsnummer
         filter.ExtOrder = mFrame.OrderNumberSearchEdit.Text;
         // untergeordneter Kostenträger Anlage
         if (mSearchFixedasset != null && mFrame.CostUnitSearchTypeComboBox.SelectedIndex == 4
            && !string.IsNullOrEmpty(mFrame.KoreFixedAssetSearchEditPanel.Text))
         {
            // The stored fixed asset is used only with search type index 4 and non-empty panel
            // text; otherwise the OID is empty.
            filter.OidFixedAsset = mSearchFixedasset.ObjectID;
         }
         else
         {
            filter.OidFixedAsset = "";
         }

         // The customer comes from the selection form rather than mSearchCustomer. It counts only
         // while the customer panel shows text, so clearing the field drops the restriction even
         // though the form still holds a selection.
         var customer = mSelectCustomer.GetSelectedCustomer();
         if (customer != null && !string.IsNullOrEmpty(mFrame.CustomerEditPanel.Text))
         {
            filter.OidCustomer = customer.ObjectID;
         }
         else
         {
            filter.OidCustomer = "";
         }

         filter.ShortName = mFrame.ShortNameVEdit.Text;
         if (string.IsNullOrEmpty(mFrame.DescriptionVEdit.Text))
         {
            var ls = new LocalizedString();
            ls.SetString(mFrame.DescriptionVEdit.Text);
            filter.Description = new LocalizedString(ls);
         }
         else
         {
            var ls = new LocalizedString();
            ls.SetString(mFrame.DescriptionVEdit.Text);
            filter.Description = new LocalizedString(ls);
         }

         // Validity filtering applies only when the checkbox is ticked; both bounds are then read
         // from the valid-from date field.
         if (mFrame.withOnDateValidCheckBox.Checked)
         {
            filter.IsOnlyValid = mFrame.withOnDateValidCheckBox.Checked;
            filter.ValidPeriod.ValidFrom = mFrame.ValidFromVDateField.GetDate();
            filter.ValidPeriod.ValidUntil = mFrame.ValidFromVDateField.GetDate();
         }

         {
            var index = mFrame.StateVComboBox.SelectedIndex;
            filter.State = mKtrStateStringList.GetEnum(index);
         }

         // Copied into a new list, so the filter holds its own collection of analysis codes.
         filter.AnalysisCodes = new List<string>(mFrame.AnalysisFilterPanel1.GetAnalysisCodesStringList());

         filter.OptionalCostUnitCarryoverFilter = mCarryOverList.GetEnum(mFrame.tvComboBoxCarryOver.SelectedIndex);
         // The end date filter comes from the closing date field.
         filter.EndDate = mFrame.ClosingDateField.GetDate();
         return filter;
      }

      ///////////////////////////////
      // Events                    //
      ///////////////////////////////

      /// <summary>
      ///   Suche nach
      /// </summary>
      public void SearchTypeComboBoxChange()
      {
         // Both fields are disabled here, whichever search type is selected.
         mFrame.OrderNumberSearchEdit.Enabled = false;
         mFrame.KoreFixedAssetSearchEditPanel.Enabled = false;
      }

      public void OnCustomerEditPanel([MarshalAs(UnmanagedType.U1)] bool showForced)
      {
         // Leaving the field emptied clears the description, leaving it unchanged keeps the
         // customer. A typed code is looked up as the button does, but a single fitting customer
         // is taken without the dialog unless showForced is true.
         if (!showForced && (string.IsNullOrEmpty(mFrame.CustomerEditPanel.Text) || !mFrame.CustomerEditPanel.IsChanged()))
         {
            if (string.IsNullOrEmpty(mFrame.CustomerEditPanel.Text))
            {
               mFrame.CustomerVEdit.Text = "";
            }
         }
         else
         {
            // No lookup runs when there is no current company.
            var company = mController.GetCurrentCompany();
            if (company != null)
            {
               var result = DialogResult.Cancel;
               var filter = new KoreCustomerFilter();
               filter.OidFirma = company.ObjectID;
               filter.FromCode = mFrame.CustomerEditPanel.Text;
               try
               {
                  // A lookup error is reported and leaves result at Cancel, so the cancel branch
                  // below runs.
                  result = mSelectCustomer.ShowForm(filter, company, showForced);
               }
               catch (VException ex)
               {
                  LoadExceptionHandler(ex);
               }

               if (result == DialogResult.OK)
               {
                  KoreCustomerShort customer = mSelectCustomer.GetSelectedCustomer();
                  // mSearchCustomer is replaced even when the form returns no customer; the two
                  // fields are filled only for a stored customer.
                  mSearchCustomer = customer;
                  if (customer != null)
                  {
                     if (!customer.IsNew())
                     {
                        mFrame.CustomerEditPanel.Text = mSearchCustomer.Code;
                        mFrame.CustomerVEdit.Text = mSearchCustomer.Description;
                     }
                  }
               }
               else
               {
                  // After a cancelled dialog of the button the previous customer selection is
                  // kept; a typed code that was not taken is dropped.
                  if (!showForced)
                  {
                     mSearchCustomer = null;
                     mFrame.CustomerEditPanel.Text = "";
                     mFrame.CustomerVEdit.Text = "";
                  }
               }

               // Actions are refreshed after every lookup attempt, whatever its result.
               mDocumentController.UpdateActions();
            }
         }
      }

      /// <summary>
      /// Zeigt die Analysezuordnungsdetails für den aktuell ausgewählten Kostenträger
      /// </summary>
      public void ShowAnalysis()
      {
         // Opens the details panel and sends it user message 2 with the ObjectID of the row under
         // the current cell.
         mFrame.VObjectDetails1.ShowObjectDetails();
         mFrame.VObjectDetails1.SendMsg( ObjectDetailsMsg.ODMSG_USER + 2, mBos[mGrid.CurrentCell.RowIndex].ObjectID);
      }

      /// <summary>
      /// Sucht das DB-Grid 
      /// </summary>
      /// <returns>DB-Grid der CostUnit</returns>
      public DBGrid GetGrid()
      {
         return mGrid;
      }
      
      /// <summary>
      ///   Läd den aktuellen(selectierten) Kostenträger aus Datenbank neu
      /// </summary> 
      public void LoadLong()
      {
         // Aktueller Eintrag ist in der Datenbank, wurde aber nicht (neu) geladen,
         int index = mGrid.CurrentRow.Index;
         // Only a stored row within range is reloaded, and the fresh record replaces the list
         // entry at the same position. Example: with 5 rows and current index 2, entry 2 is
         // replaced by the version read from the database.
         if (index >= 0 && index < mGrid.RowCount && HasData()
            && !mBos[mGrid.CurrentRow.Index].IsNew()
            )
         {
            try
            {
               String oid = mBos[mGrid.CurrentRow.Index].ObjectID;

               // im Grid OidKostenträger wie er in der Datenbank ist
               mBos[mGrid.CurrentRow.Index] = new CostUnit(CostUnit.GetCostUnit(oid));
            }
            catch (VException ex)
            {
               GeneralExceptionHandler(ex);
            }
         }
      }

      [return: MarshalAs(UnmanagedType.U1)]
      public bool HasData()
      {
         // False for a null list or an empty one.
         var hasData = mBos != null && mBos.Count > 0;
         return hasData;
      }

      public void SortGrid(DataGridViewCellMouseEventArgs e)
      {
         // Gives explicit sort keys to the computed columns 4, 6, 13, 14 and 16 and to columns 22
         // and 23; other columns are not handled here. Columns 13 and 14 both sort by the order
         // number type OID.
         switch (e.ColumnIndex)
         {
         case 4: this.SortGridColumn(e.ColumnIndex, "DBShortType"); 
         break;

         case 6: SortGridColumn(e.ColumnIndex, "DBShortState"); break;

         case 13: SortGridColumn(e.ColumnIndex, "OidOrderNoTypes");
         break;

         case 14: SortGridColumn(e.ColumnIndex, "OidOrderNoTypes");
         break; 

         case 16: SortGridColumn(e.ColumnIndex, "ClosingType"); break;

         case 22:
               SortGridColumn(e.ColumnIndex, "DBManager");
               break;

         case 23:

            SortGridColumn(e.ColumnIndex, "DBEMailManager");
            break;
         }
      }

      public void CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
      {
         SortableBindingList<CostUnit> list = mBos;
         // Column 0 is right-aligned and all other columns left-aligned, before the
         // column-specific formats below.
         if (list != null && list.Count >= e.RowIndex)
         {
            if (e.ColumnIndex == 0)
            {
               e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            else
            {
               e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            switch (e.ColumnIndex)
            {
            case 10:
            case 11:
            case 12:
            case 18:
            case 19:
               // Date columns 10, 11, 12, 18 and 19: a date that OneOfDefines matches is shown
               // blank; any other date is centred and shown in the short date format "d".
               var date = ToDateTime(e.Value);
               if (OneOfDefines(date))
               {
                  e.Value = "";
               }
               else
               {
                  e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                  {
                     string dateString = "d";
                     e.CellStyle.Format = dateString;
                  }
               }

               break;

            case 1:
               {
                  {
                     // Position column 1 uses thousands grouping; for example, 12345 shows as
                     // 12,345 under an English culture and 0 shows as 0.
                     var format0 = "###,##0";
                     e.CellStyle.Format = format0;
                  }
               }
               break;
            }
         }
      }

      public void CostUnitGrid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
      {
         // Rows with a negative index get no value.
         if (e.RowIndex >= 0)
         {
            // Columns 13 and 14 share the cached order number type. A row without an OID shows
            // blank in both and returns before the switch.
            if (e.ColumnIndex == 14 || e.ColumnIndex == 13)
            {
               // Oid Auftragsnummerkreis
               String orderNoTypeOid = mBos[e.RowIndex].OidOrderNoTypes;
               if (String.IsNullOrEmpty(orderNoTypeOid))
               {
                  e.Value = "";
                  return;
               }
               else
               {
                  // Example: three consecutive rows with the same OID cause one GetObjectByOid
                  // call; a fourth row with a different OID triggers a new lookup.
                  if (mCurrentOrderNoType == null || mCurrentOrderNoType.ObjectID != orderNoTypeOid)
                  {
                     // Auftragsnummerkreis neu ermitteln
                     mCurrentOrderNoType = mBaseOrderNoTypess.GetObjectByOid(orderNoTypeOid);
                  }
               }
            }

            switch (e.ColumnIndex)
            {
            case 4:
               {
                  // Each enum column translates the row's value through its string list; a
                  // VException leaves the cell blank instead of propagating.
                  try {  var ktrtyp =  mBos[e.RowIndex].DBShortType;
                     e.Value = mKtrTypStringList.GetString(ktrtyp);
                     }
                     catch (VException)
                    {
                     e.Value = "";
                    }
               }
               break;

            case 6:
               {
                  try { var state = mBos[e.RowIndex].DBShortState;
                     e.Value = mKtrStateStringList.GetString(state);
                     }
                     catch (VException)
                     {
                        e.Value = "";
                     }
               }
               break;

            case 13:
               {
                  try
                  {
                     // Code of the order number type cached for this row.
                     e.Value = mCurrentOrderNoType.Code;
                  }
                  catch (VException)
                  {
                     e.Value = "";
                  }
               }
               break;
            case 14:
               {
                  try
                  {
                     // Kind of the cached order number type, translated through
                     // mOrderNoTypeStringList.
                     e.Value = mOrderNoTypeStringList.GetString(mCurrentOrderNoType.OrderNoType);
                  }
                  catch (VException)
                  {
                     e.Value = "";
                  }
               }
               break;

            case 16:
               {
                  try
                  {
                     var closingTyp =  mBos[e.RowIndex].ClosingType;
                     e.Value = mClosingTypeStringList.GetString(closingTyp);
                  }
                  catch (VException)
                  {
                     e.Value = "";
                  }
               }
               break;
            }
         }
      }

      public void CostUnitGrid_DrawImageInCell(object sender, DrawImageInCellEventArgs e)
      {
      }

      /// <summary>
      /// The cells are painted as the grid paints them; no cell of the list is drawn otherwise.
      /// </summary>
      public void CostUnitGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
      {
      }
   }
}
