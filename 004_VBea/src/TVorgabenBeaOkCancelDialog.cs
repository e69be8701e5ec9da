/*
 * Shows an OK/Cancel dialog where a record type is chosen and its defaults are edited for one
 * employee. The controller constructor fills the type list and builds one contact list that all
 * four contact combo boxes share. It then opens on the selection page with Panel2 on, and Panel3
 * and the button panel off. Choosing a type enables Panel2 or Panel3. Moving to the matching tab
 * loads that preset from Bea for the current company and mOidEmployee, and resets the other tab.
 * SetOidEmployee must therefore come before the tab switch, and GetPreset or GetPresetDsne only
 * work after the matching load has succeeded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ForwardSoftware.Windows.Forms;
using BaseWrapper;
using FrameworkWrapper;
using PReportsWrapper;
using PersonnelStringLists;
using PersonnelWrapper;
using VarCom10;

namespace VBea
{
	public partial class TVorgabenBeaOkCancelDialog : TVForm
	{
		private IContainer components = null;
		public TVLabel VLabel1;
		public TVPanel Panel4;
		public Button CancelButton;
		public Button OkButton;
		public TVPanel VPanel1;
		public TVLabel PersNrVLabel;
		public TVEdit PnrVEdit;
		public TVEdit NameVornameVEdit;
		public TVTranslator ButtonTranslator;
		public TVPageControl VorgabenVPageControl;
		public TabPage DsabDseuTabPage;
		public TVPanel Panel2;
		public PForms.StatisticalValueShortField FiktivesBruttoStatisticalValueShortField;
		public TVLabel FiktivesBruttoVLabel;
		public TVComboBox PersonInCharge1VComboBox;
		public TVComboBox PersonInCharge2VComboBox;
		public TVLabel OidBearbeiterPersonalVLabel;
		public TVLabel OidBearbeiterEntgeltVLabel;
		public PForms.StatisticalValueShortField AbfindungenStatisticalValueShortField;
		public PForms.StatisticalValueShortField UrlaubsAbgeltungenStatisticalValueShortField;
		public TVLabel AbfindungenVLabel;
		public TVLabel UrlaubsAbgeltungenVLabel;
		public TVLabel GueltigFuerVLabel;
		public TVDateField GueltigFuerVDateField;
		public TabPage AuswahlTabPage;
		public TabPage DsneTabPage;
		public TVPanel Panel3;
		public TVComboBox PersonInCharge1VComboBox1;
		public TVComboBox PersonInCharge2VComboBox1;
		public TVLabel PersonInCharge2VLabel1;
		public TVLabel PersonInCharge1VLabel1;
		public TVLabel AusHeimarbeitVLabel1;
		public TVCheckBox AusHeimarbeitVCheckBox1;
		public TVLabel GueltigFuerVLabel1;
		public TVDateField GueltigFuerVDateField1;
		public TVPanel Panel1;
		private TVLabel TypeOfBeaRecordVLabel;
		private TVComboBox TypeOfBeaRecordVComboBox;
		/// <summary>
		/// One list shared as VItems by both contact combo boxes on each tab, so a combo index maps
		/// straight to a list index. The dialog owns it and disposes it in Dispose.
		/// </summary>
		public PersonInChargeStringList mPersonInChargeStringList = null;
		private BeaController mController;
		/// <summary>
		/// When true, TntFormKeyPress turns Return into a move to the next control; read from the
		/// controller at construction.
		/// </summary>
		private bool mEnterLikeTab;
		private Preset mPreset;
		private PresetDsne mPresetDsne;
		/// <summary>
		/// Stays null until SetBeaAdvice runs from OkButtonClick, so GetBeaAdvice returns null
		/// after Cancel.
		/// </summary>
		private BeaAdvice mBeaAdvice;
		private string mOidEmployee ;
		public TVCheckBox HeimarbeitVCheckBox;
		public TVLabel HeimarbeitVLabel;
		private TVLabel tvLabel4;
		public TVTranslator VTranslator1;
		private VarCom10.SharedImageList1 sharedImageList11;
		protected internal ImageList BaseImageListSmall;
		/// <summary>
		/// Releases the owned presets, advice and contact list before the designer components;
		/// base.Dispose runs in finally even if one of them throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try
			{
				if(disposing)
				{
					if(mPreset != null) mPreset.Dispose();
					if(mPresetDsne != null) mPresetDsne.Dispose();
					if(mBeaAdvice != null) mBeaAdvice.Dispose();
					if(mPersonInChargeStringList != null) mPersonInChargeStringList.Dispose();
					if(components != null)
					{
						components.Dispose();
					}
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		/*
		 * Methoden
		 */
		public TVorgabenBeaOkCancelDialog(BeaController beaController) : base()
		{
			// Assigned before InitializeComponent because the SelectedIndexChanged handler it
			// wires reads mController once the type combo's index is set below.
			mController = beaController;
			mEnterLikeTab = false;
			mPreset = null;
			mPresetDsne = null;
			mBeaAdvice = null;
			mOidEmployee = "";
			try
			{
				//
				// Das Klassendesigner-Support ist für Aufruf von InitializeComponents notwendig.
				//
				InitializeComponent();
				// Default ist die Auswahl-Tabsheet
				VorgabenVPageControl.ActivePage = AuswahlTabPage;
				// Starting state: only Panel2 is enabled, and the button panel stays off until a
				// detail tab is chosen.
				Panel2.Enabled = true;
				Panel3.Enabled = false;
				Panel4.Enabled = false;
				// Gültigkeit der Combobox TypeOfBeaRecordVComboBox
				TypeOfBeaRecordVComboBox.Items.Clear();
				// Replaces the designer's fixed entries with the controller's list, so a combo
				// index can be mapped back with GetEnum on that same list.
				TypeOfBeaRecordVComboBox.Items.AddRange(mController.GetTypeOfBeaRecordLangEnumStringList().Strings.ToArray());
				TypeOfBeaRecordVComboBox.SelectedIndex = 0;
				// Gültigkeit der Combobox PersonInCharge1VComboBox und PersonInCharge2VComboBox
				if(mPersonInChargeStringList != null)
				{
					mPersonInChargeStringList.Dispose();
				}
				// Both bounds are VDate.MAXDATE; the list is built with them and an empty first
				// argument.
				VDate laterDate = new VDate(VDate.MAXDATE);
				VDate earlierDate = new VDate(VDate.MAXDATE);
				mPersonInChargeStringList = new PersonInChargeStringList("", earlierDate ,laterDate ,true);
				// Both tabs are bound to the new list and reset to index 0 before the dialog is
				// first shown.
				InitializeDsne();
				InitializeDsabDseu();
				mEnterLikeTab = mController.GetEnterLikeTab();
			}
			catch
			{
				// A failed construction releases the form's resources before the exception reaches
				// the caller.
				base.Dispose(true);
				throw;
			}
		}

		/// <summary>
		/// Designer-only constructor: it builds the layout but sets no controller or contact list,
		/// which the controller constructor supplies.
		/// </summary>
		public TVorgabenBeaOkCancelDialog() : base()
		{
			try
			{
				//
				// Das Klassendesigner-Support ist für Aufruf von InitializeComponents notwendig.
				//
				InitializeComponent();
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public BeaAdvice GetBeaAdvice()
		{
			return mBeaAdvice;
		}
		public string GetOidEmployee()
		{
			return mOidEmployee;
		}
		public void SetOidEmployee(string oidEmployee)
		{
			mOidEmployee = oidEmployee;
		}
		public void SetPnr(string pnr)
		{
			PnrVEdit.Text = pnr;
		}
		public void SetNameVorname(string nameVorname)
		{
			NameVornameVEdit.Text = nameVorname;
		}

		/// <summary>
		/// Clears the date and flag and selects entry 0 in both contacts, which the Get methods
		/// read back as an empty oid.
		/// </summary>
		public void InitializeDsabDseu()
		{
			GueltigFuerVDateField.Text = "";
			HeimarbeitVCheckBox.Checked = false;
			PersonInCharge1VComboBox.VItems = mPersonInChargeStringList;
			PersonInCharge1VComboBox.SelectedIndex = 0;
			PersonInCharge2VComboBox.VItems = mPersonInChargeStringList;
			PersonInCharge2VComboBox.SelectedIndex = 0;
		}
		public void InitializeDsne()
		{
			GueltigFuerVDateField1.Text = "";
			AusHeimarbeitVCheckBox1.Checked = false;
			PersonInCharge1VComboBox1.VItems = mPersonInChargeStringList;
			PersonInCharge1VComboBox1.SelectedIndex = 0;
			PersonInCharge2VComboBox1.VItems = mPersonInChargeStringList;
			PersonInCharge2VComboBox1.SelectedIndex = 0;
		}
		/// <summary>
		/// If Bea.GetPreset throws a VException, the error is shown and every field keeps its
		/// value. Otherwise the date and the three statistical values are replaced; an empty oid
		/// clears its field. Contacts and the home-work flag are not touched here.
		/// </summary>
		public void SetPreset()
		{
			try
			{
				// The preset key is the current company, mOidEmployee and the enum for the type
				// selected on the first tab.
				mPreset = new Preset(Bea.GetPreset(mController.GetCurrentCompany().ObjectID, mOidEmployee, mController.GetTypeOfBeaRecordLangEnumStringList().GetEnum(TypeOfBeaRecordVComboBox.SelectedIndex)));
			}
			catch(VException e)
			{
				mController.ShowException(e);
				return;
			}
			SetGueltigFuer(mPreset.GetGueltigFuer());
			if(mPreset.GetOidFiktivBrutto().Length > 0)
			{
				FiktivesBruttoStatisticalValueShortField.SetOidStatisticalValue(mPreset.GetOidFiktivBrutto());
			}
			else
			{
				FiktivesBruttoStatisticalValueShortField.SetOidStatisticalValue("");
			}
			if(mPreset.GetOidUrlaubsAbgeltungen().Length > 0)
			{
				UrlaubsAbgeltungenStatisticalValueShortField.SetOidStatisticalValue(mPreset.GetOidUrlaubsAbgeltungen());
			}
			else
			{
				UrlaubsAbgeltungenStatisticalValueShortField.SetOidStatisticalValue("");
			}
			if(mPreset.GetOidAbfindungen().Length > 0)
			{
				AbfindungenStatisticalValueShortField.SetOidStatisticalValue(mPreset.GetOidAbfindungen());
			}
			else
			{
				AbfindungenStatisticalValueShortField.SetOidStatisticalValue("");
			}
			return;
		}
		/// <summary>
		/// Precondition: SetPreset has succeeded, since mPreset is written to directly. The caller
		/// gets a new Preset copied from it.
		/// </summary>
		public void GetPreset(ref Preset preset)
		{
			// Preset
			mPreset.SetOidEmployee(mOidEmployee);
			VDate GueltigFuer = null;
			// GetGueltigFuer creates a new VDate; it is disposed once it has been handed to
			// mPreset, even if SetGueltigFuer throws.
			GetGueltigFuer(ref GueltigFuer);
			try
			{
				mPreset.SetGueltigFuer(GueltigFuer);
			}
			finally
			{
				GueltigFuer.Dispose();
			}
			mPreset.SetHeimarbeit(GetHeimarbeit());
			mPreset.SetOidFiktivBrutto(GetOidStatValueFiktivBrutto());
			mPreset.SetOidUrlaubsAbgeltungen(GetOidStatValueUrlaubsAbgeltungen());
			mPreset.SetOidAbfindungen(GetOidStatValueAbfindungen());
			mPreset.SetOidBearbeiterEntgelt(GetOidBearbeiterEntgelt());
			mPreset.SetOidBearbeiterPersonal(GetOidBearbeiterPersonal());
			preset = new Preset(mPreset);
		}
		public void GetGueltigFuer(ref VDate gueltigFuer)
		{
			gueltigFuer = new VDate(GueltigFuerVDateField.GetVDate());
		}
		public string GetOidStatValueFiktivBrutto()
		{
			return ((StatisticalValueShortWrapper)FiktivesBruttoStatisticalValueShortField.GetStatisticalValueShort().GetRoot()).GetObjectID();
		}

		public string GetOidStatValueUrlaubsAbgeltungen()
		{
			return ((StatisticalValueShortWrapper)UrlaubsAbgeltungenStatisticalValueShortField.GetStatisticalValueShort().GetRoot()).GetObjectID();
		}
		public string GetOidStatValueAbfindungen()
		{
			return ((StatisticalValueShortWrapper)AbfindungenStatisticalValueShortField.GetStatisticalValueShort().GetRoot()).GetObjectID();
		}
		/// <summary>
		/// Index 0 is treated as no selection. With SelectedIndex 3, entry 3 of the shared list is
		/// read and its ObjectID returned; with 0 or -1 the result is an empty string.
		/// </summary>
		public string GetOidBearbeiterEntgelt()
		{
			if(mPersonInChargeStringList != null && PersonInCharge1VComboBox.SelectedIndex > 0)
			{
				int index = PersonInCharge1VComboBox.SelectedIndex;
				return ((PersonInCharge)mPersonInChargeStringList.GetObject(ref index)).GetObjectID();
			}
			else
			{
				return "";
			}
		}

		public string GetOidBearbeiterPersonal()
		{
			if(mPersonInChargeStringList != null && PersonInCharge2VComboBox.SelectedIndex > 0)
			{
				int index = PersonInCharge2VComboBox.SelectedIndex;
				return ((PersonInCharge)mPersonInChargeStringList.GetObject(ref index)).GetObjectID();
			}
			else
			{
				return "";
			}
		}
		public bool GetHeimarbeit()
		{
			return HeimarbeitVCheckBox.Checked;
		}

		public void SetGueltigFuer(VDate gueltigFuer)
		{
			GueltigFuerVDateField.SetDate(gueltigFuer);
		}

		/// <summary>
		/// The index from GetIndexByOid is assigned unchecked, so the combo shows whatever position
		/// the list reports for the oid.
		/// </summary>
		public void SetOidBearbeiterEntgelt(string oid)
		{
			PersonInCharge1VComboBox.SelectedIndex = mPersonInChargeStringList.GetIndexByOid(oid);
		}
		public void SetOidBearbeiterPersonal(string oid)
		{
			PersonInCharge2VComboBox.SelectedIndex = mPersonInChargeStringList.GetIndexByOid(oid);
		}
		//DSNE
		public void SetPresetDsne()
		{
			// As in SetPreset, a VException is shown to the user and leaves the fields untouched.
			// Only the date is taken from the loaded defaults; contacts and the home-work flag
			// keep their current values.
			try
			{
				mPresetDsne = new PresetDsne(Bea.GetPresetDsne(mController.GetCurrentCompany().ObjectID, mOidEmployee));
			}
			catch(VException e)
			{
				mController.ShowException(e);
				return;
			}
			SetGueltigFuerDsne(mPresetDsne.GetGueltigFuer());
		}
		/// <summary>
		/// Same steps as GetPreset, for the second tab's fields and mPresetDsne; it needs a
		/// successful SetPresetDsne first.
		/// </summary>
		public void GetPresetDsne(ref PresetDsne presetDsne)
		{
			// Preset
			mPresetDsne.SetOidEmployee(mOidEmployee);
			VDate GueltigFuer = null;
			GetGueltigFuerDsne(ref GueltigFuer);
			try
			{
				mPresetDsne.SetGueltigFuer(GueltigFuer);
			}
			finally
			{
				GueltigFuer.Dispose();
			}
			mPresetDsne.SetAusHeimarbeit(GetAusHeimarbeitDsne());
			mPresetDsne.SetOidBearbeiterEntgelt(GetOidBearbeiterEntgeltDsne());
			mPresetDsne.SetOidBearbeiterPersonal(GetOidBearbeiterPersonalDsne());
			presetDsne = new PresetDsne(mPresetDsne);
		}
		public void GetGueltigFuerDsne(ref VDate gueltigFuer)
		{
			gueltigFuer = new VDate(GueltigFuerVDateField1.GetVDate());
		}

		/// <summary>
		/// Same rule as GetOidBearbeiterEntgelt, applied to the second tab's first contact combo.
		/// </summary>
		public string GetOidBearbeiterEntgeltDsne()
		{
			if(mPersonInChargeStringList != null && PersonInCharge1VComboBox1.SelectedIndex > 0)
			{
				int index = PersonInCharge1VComboBox1.SelectedIndex;
				return ((PersonInCharge)mPersonInChargeStringList.GetObject(ref index)).GetObjectID();
			}
			else
			{
				return "";
			}
		}

		public string GetOidBearbeiterPersonalDsne()
		{
			if(mPersonInChargeStringList != null && PersonInCharge2VComboBox1.SelectedIndex > 0)
			{
				int index = PersonInCharge2VComboBox1.SelectedIndex;
				return ((PersonInCharge)mPersonInChargeStringList.GetObject(ref index)).GetObjectID();
			}
			else
			{
				return "";
			}
		}
		public bool GetAusHeimarbeitDsne()
		{
			return AusHeimarbeitVCheckBox1.Checked;
		}

		public void SetGueltigFuerDsne(VDate gueltigFuer)
		{
			GueltigFuerVDateField1.SetDate(gueltigFuer);
		}

		public void SetOidBearbeiterEntgeltDsne(string oid)
		{
			PersonInCharge1VComboBox1.SelectedIndex = mPersonInChargeStringList.GetIndexByOid(oid);
		}
		public void SetOidBearbeiterPersonalDsne(string oid)
		{
			PersonInCharge2VComboBox1.SelectedIndex = mPersonInChargeStringList.GetIndexByOid(oid);
		}
		/*
		 * Form-Designer-Unterstützung, nicht mit dem Code-Editor nachbearbeiten !
		 */
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVorgabenBeaOkCancelDialog));
			this.Panel4 = new TVPanel();
			this.CancelButton = new Button();
			this.OkButton = new Button();
			this.VPanel1 = new TVPanel();
			this.PersNrVLabel = new TVLabel();
			this.PnrVEdit = new TVEdit();
			this.NameVornameVEdit = new TVEdit();
			this.ButtonTranslator = new TVTranslator();
			this.VTranslator1 = new TVTranslator();
			this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
			this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1)sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
			this.VorgabenVPageControl = new TVPageControl();
			this.AuswahlTabPage = new TabPage();
			this.Panel1 = new TVPanel();
			this.TypeOfBeaRecordVLabel = new TVLabel();
			this.TypeOfBeaRecordVComboBox = new TVComboBox();
			this.DsabDseuTabPage = new TabPage();
			this.Panel2 = new TVPanel();
			this.HeimarbeitVCheckBox = new TVCheckBox();
			this.HeimarbeitVLabel = new TVLabel();
			this.tvLabel4 = new TVLabel();
			this.FiktivesBruttoStatisticalValueShortField = new PForms.StatisticalValueShortField();
			this.FiktivesBruttoVLabel = new TVLabel();
			this.PersonInCharge1VComboBox = new TVComboBox();
			this.PersonInCharge2VComboBox = new TVComboBox();
			this.OidBearbeiterPersonalVLabel = new TVLabel();
			this.OidBearbeiterEntgeltVLabel = new TVLabel();
			this.AbfindungenStatisticalValueShortField = new PForms.StatisticalValueShortField();
			this.UrlaubsAbgeltungenStatisticalValueShortField = new PForms.StatisticalValueShortField();
			this.AbfindungenVLabel = new TVLabel();
			this.UrlaubsAbgeltungenVLabel = new TVLabel();
			this.GueltigFuerVLabel = new TVLabel();
			this.GueltigFuerVDateField = new TVDateField();
			this.DsneTabPage = new TabPage();
			this.Panel3 = new TVPanel();
			this.PersonInCharge1VComboBox1 = new TVComboBox();
			this.PersonInCharge2VComboBox1 = new TVComboBox();
			this.PersonInCharge2VLabel1 = new TVLabel();
			this.PersonInCharge1VLabel1 = new TVLabel();
			this.AusHeimarbeitVLabel1 = new TVLabel();
			this.AusHeimarbeitVCheckBox1 = new TVCheckBox();
			this.GueltigFuerVLabel1 = new TVLabel();
			this.GueltigFuerVDateField1 = new TVDateField();
			this.Panel4.SuspendLayout();
			this.VPanel1.SuspendLayout();
			this.ButtonTranslator.BeginInit();
			this.VTranslator1.BeginInit();
			this.VorgabenVPageControl.SuspendLayout();
			this.AuswahlTabPage.SuspendLayout();
			this.Panel1.SuspendLayout();
			this.DsabDseuTabPage.SuspendLayout();
			this.Panel2.SuspendLayout();
			this.DsneTabPage.SuspendLayout();
			this.Panel3.SuspendLayout();
			this.SuspendLayout();
			//
			// Panel4
			//
			this.Panel4.Caption = null;
			this.Panel4.Controls.Add(this.CancelButton);
			this.Panel4.Controls.Add(this.OkButton);
			Panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			Panel4.Location = new System.Drawing.Point(0, 281);
			Panel4.Name = "Panel4";
			Panel4.ShouldTranslate = true;
			Panel4.Size = new System.Drawing.Size(636, 41);
			Panel4.TabIndex = 1;
			Panel4.Text = null;
			//
			// CancelButton
			//
			CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			CancelButton.Location = new System.Drawing.Point(533, 10);
			CancelButton.Name = "CancelButton";
			CancelButton.Size = new System.Drawing.Size(75, 25);
			CancelButton.TabIndex = 1;
			CancelButton.Text = "Abbrechen";
			//
			// OkButton
			//
			OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			OkButton.Location = new System.Drawing.Point(448, 10);
			OkButton.Name = "OkButton";
			OkButton.Size = new System.Drawing.Size(75, 25);
			OkButton.TabIndex = 0;
			OkButton.Text = "OK";
			OkButton.Click += new System.EventHandler(this.OkButtonClick);
			//
			// VPanel1
			//
			this.VPanel1.Caption = null;
			this.VPanel1.Controls.Add(this.PersNrVLabel);
			this.VPanel1.Controls.Add(this.PnrVEdit);
			this.VPanel1.Controls.Add(this.NameVornameVEdit);
			VPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			VPanel1.Location = new System.Drawing.Point(0, 0);
			VPanel1.Name = "VPanel1";
			VPanel1.ShouldTranslate = true;
			VPanel1.Size = new System.Drawing.Size(636, 41);
			VPanel1.TabIndex = 2;
			VPanel1.Text = null;
			//
			// PersNrVLabel
			//
			PersNrVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			PersNrVLabel.AutoTruncate = false;
			PersNrVLabel.BackColor = System.Drawing.Color.Transparent;
			PersNrVLabel.CheckBox = null;
			PersNrVLabel.FocusControl = null;
			PersNrVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			PersNrVLabel.Location = new System.Drawing.Point(125, 14);
			PersNrVLabel.Margin = new System.Windows.Forms.Padding(0);
			PersNrVLabel.Name = "PersNrVLabel";
			PersNrVLabel.Size = new System.Drawing.Size(51, 13);
			PersNrVLabel.TabIndex = 1;
			PersNrVLabel.Text = "Pers.-Nr.";
			PersNrVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// PnrVEdit
			//
			PnrVEdit.Enabled = false;
			PnrVEdit.Location = new System.Drawing.Point(180, 10);
			PnrVEdit.Name = "PnrVEdit";
			PnrVEdit.Required = false;
			PnrVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			PnrVEdit.Size = new System.Drawing.Size(65, 21);
			PnrVEdit.TabIndex = 0;
			//
			// NameVornameVEdit
			//
			NameVornameVEdit.Enabled = false;
			NameVornameVEdit.Location = new System.Drawing.Point(247, 10);
			NameVornameVEdit.Name = "NameVornameVEdit";
			NameVornameVEdit.Required = false;
			NameVornameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			NameVornameVEdit.Size = new System.Drawing.Size(361, 21);
			NameVornameVEdit.TabIndex = 1;
			//
			// ButtonTranslator
			//
			ButtonTranslator.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("ButtonTranslator.BackgroundImage")));
			ButtonTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			ButtonTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			ButtonTranslator.DifferentParent = "button";
			ButtonTranslator.Location = new System.Drawing.Point(592, 90);
			ButtonTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			ButtonTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			ButtonTranslator.Module = "base";
			ButtonTranslator.Name = "ButtonTranslator";
			ButtonTranslator.ParentControl = this;
			ButtonTranslator.Size = new System.Drawing.Size(26, 26);
			ButtonTranslator.TabIndex = 3;
			//
			// VTranslator1
			//
			VTranslator1.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("VTranslator1.BackgroundImage")));
			VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			VTranslator1.DifferentParent = null;
			VTranslator1.Location = new System.Drawing.Point(592, 56);
			VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
			VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
			VTranslator1.Module = "OkCancelDialog";
			VTranslator1.Name = "VTranslator1";
			VTranslator1.ParentControl = this;
			VTranslator1.Size = new System.Drawing.Size(26, 26);
			VTranslator1.TabIndex = 4;
			//
			// VorgabenVPageControl
			//
			VorgabenVPageControl.ActivePage = AuswahlTabPage;
			VorgabenVPageControl.ActivePageIndex = 0;
			this.VorgabenVPageControl.Controls.Add(this.AuswahlTabPage);
			this.VorgabenVPageControl.Controls.Add(this.DsabDseuTabPage);
			this.VorgabenVPageControl.Controls.Add(this.DsneTabPage);
			VorgabenVPageControl.Dock = System.Windows.Forms.DockStyle.Fill;
			VorgabenVPageControl.Location = new System.Drawing.Point(0, 41);
			VorgabenVPageControl.Name = "VorgabenVPageControl";
			VorgabenVPageControl.SelectedIndex = 0;
			VorgabenVPageControl.Size = new System.Drawing.Size(636, 240);
			VorgabenVPageControl.TabIndex = 5;
			this.VorgabenVPageControl.SelectedIndexChanged += new System.EventHandler(this.VorgabenVPageControl_SelectedIndexChanged);
			//
			// AuswahlTabPage
			//
			this.AuswahlTabPage.Controls.Add(this.Panel1);
			this.AuswahlTabPage.Location = new System.Drawing.Point(4, 22);
			this.AuswahlTabPage.Name = "AuswahlTabPage";
			this.AuswahlTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.AuswahlTabPage.Size = new System.Drawing.Size(628, 214);
			this.AuswahlTabPage.TabIndex = 0;
			this.AuswahlTabPage.Text = "Auswahl";
			this.AuswahlTabPage.UseVisualStyleBackColor = true;
			//
			// Panel1
			//
			this.Panel1.BackColor = System.Drawing.SystemColors.Control;
			this.Panel1.Caption = null;
			this.Panel1.Controls.Add(this.TypeOfBeaRecordVLabel);
			this.Panel1.Controls.Add(this.TypeOfBeaRecordVComboBox);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel1.Location = new System.Drawing.Point(3, 3);
			this.Panel1.Name = "Panel1";
			this.Panel1.ShouldTranslate = true;
			this.Panel1.Size = new System.Drawing.Size(622, 208);
			this.Panel1.TabIndex = 0;
			this.Panel1.Text = null;
			//
			// TypeOfBeaRecordVLabel
			//
			this.TypeOfBeaRecordVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TypeOfBeaRecordVLabel.AutoTruncate = false;
			this.TypeOfBeaRecordVLabel.BackColor = System.Drawing.Color.Transparent;
			this.TypeOfBeaRecordVLabel.CheckBox = null;
			this.TypeOfBeaRecordVLabel.FocusControl = null;
			this.TypeOfBeaRecordVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.TypeOfBeaRecordVLabel.Location = new System.Drawing.Point(97, 51);
			this.TypeOfBeaRecordVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.TypeOfBeaRecordVLabel.Name = "TypeOfBeaRecordVLabel";
			this.TypeOfBeaRecordVLabel.Size = new System.Drawing.Size(72, 13);
			this.TypeOfBeaRecordVLabel.TabIndex = 1;
			this.TypeOfBeaRecordVLabel.Text = "Abgabegrund";
			//
			// TypeOfBeaRecordVComboBox
			//
			TypeOfBeaRecordVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			TypeOfBeaRecordVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			TypeOfBeaRecordVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			TypeOfBeaRecordVComboBox.Delimiter = '\0';
			TypeOfBeaRecordVComboBox.DropDownColumns = 1;
			TypeOfBeaRecordVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			TypeOfBeaRecordVComboBox.FormattingEnabled = true;
			TypeOfBeaRecordVComboBox.ItemIndex = -1;
			TypeOfBeaRecordVComboBox.Items.AddRange(new object[] {
									"",
									"Arbeitsbescheinigung (DSAB)",
									"Nebeneinkommensbescheinigung (DSNE)",
									"Arbeitsbescheinigung international (DSNE)"});
			TypeOfBeaRecordVComboBox.LicenseCode = null;
			TypeOfBeaRecordVComboBox.Location = new System.Drawing.Point(173, 47);
			TypeOfBeaRecordVComboBox.Name = "TypeOfBeaRecordVComboBox";
			TypeOfBeaRecordVComboBox.OldIndex = 0;
			TypeOfBeaRecordVComboBox.Required = false;
			TypeOfBeaRecordVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			TypeOfBeaRecordVComboBox.Size = new System.Drawing.Size(343, 21);
			TypeOfBeaRecordVComboBox.TabIndex = 0;
			TypeOfBeaRecordVComboBox.VItems = null;
			this.TypeOfBeaRecordVComboBox.SelectedIndexChanged += new System.EventHandler(this.TypeOfBeaRecordVComboBox_SelectedIndexChanged);
			//
			// DsabDseuTabPage
			//
			this.DsabDseuTabPage.Controls.Add(this.Panel2);
			this.DsabDseuTabPage.Location = new System.Drawing.Point(4, 22);
			this.DsabDseuTabPage.Name = "DsabDseuTabPage";
			this.DsabDseuTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.DsabDseuTabPage.Size = new System.Drawing.Size(628, 214);
			this.DsabDseuTabPage.TabIndex = 1;
			this.DsabDseuTabPage.Text = "Arbeitsbescheinigung";
			this.DsabDseuTabPage.UseVisualStyleBackColor = true;
			//
			// Panel2
			//
			this.Panel2.BackColor = System.Drawing.SystemColors.Control;
			this.Panel2.Caption = null;
			this.Panel2.Controls.Add(this.HeimarbeitVCheckBox);
			this.Panel2.Controls.Add(this.HeimarbeitVLabel);
			this.Panel2.Controls.Add(this.tvLabel4);
			this.Panel2.Controls.Add(this.FiktivesBruttoStatisticalValueShortField);
			this.Panel2.Controls.Add(this.FiktivesBruttoVLabel);
			this.Panel2.Controls.Add(this.PersonInCharge1VComboBox);
			this.Panel2.Controls.Add(this.PersonInCharge2VComboBox);
			this.Panel2.Controls.Add(this.OidBearbeiterPersonalVLabel);
			this.Panel2.Controls.Add(this.OidBearbeiterEntgeltVLabel);
			this.Panel2.Controls.Add(this.AbfindungenStatisticalValueShortField);
			this.Panel2.Controls.Add(this.UrlaubsAbgeltungenStatisticalValueShortField);
			this.Panel2.Controls.Add(this.AbfindungenVLabel);
			this.Panel2.Controls.Add(this.UrlaubsAbgeltungenVLabel);
			this.Panel2.Controls.Add(this.GueltigFuerVLabel);
			this.Panel2.Controls.Add(this.GueltigFuerVDateField);
			this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel2.Location = new System.Drawing.Point(3, 3);
			this.Panel2.Name = "Panel2";
			this.Panel2.ShouldTranslate = true;
			this.Panel2.ShowBorderFrame = true;
			this.Panel2.Size = new System.Drawing.Size(622, 208);
			this.Panel2.TabIndex = 1;
			this.Panel2.Text = null;
			//
			// HeimarbeitVCheckBox
			//
			HeimarbeitVCheckBox.AutoSize = true;
			HeimarbeitVCheckBox.Location = new System.Drawing.Point(180, 83);
			HeimarbeitVCheckBox.Name = "HeimarbeitVCheckBox";
			HeimarbeitVCheckBox.Size = new System.Drawing.Size(15, 14);
			HeimarbeitVCheckBox.TabIndex = 3;
			HeimarbeitVCheckBox.UseVisualStyleBackColor = true;
			HeimarbeitVCheckBox.VLabel = HeimarbeitVLabel;
			//
			// HeimarbeitVLabel
			//
			HeimarbeitVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			HeimarbeitVLabel.AutoTruncate = false;
			HeimarbeitVLabel.BackColor = System.Drawing.Color.Transparent;
			HeimarbeitVLabel.CheckBox = this.HeimarbeitVCheckBox;
			HeimarbeitVLabel.FocusControl = null;
			HeimarbeitVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			HeimarbeitVLabel.Location = new System.Drawing.Point(55, 83);
			HeimarbeitVLabel.Margin = new System.Windows.Forms.Padding(0);
			HeimarbeitVLabel.Name = "HeimarbeitVLabel";
			HeimarbeitVLabel.Size = new System.Drawing.Size(122, 13);
			HeimarbeitVLabel.TabIndex = 27;
			HeimarbeitVLabel.Text = "Angaben zur Heimarbeit";
			//
			// tvLabel4
			//
			tvLabel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			tvLabel4.AutoTruncate = false;
			tvLabel4.BackColor = System.Drawing.Color.Transparent;
			tvLabel4.CheckBox = null;
			tvLabel4.FocusControl = null;
			tvLabel4.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			tvLabel4.Location = new System.Drawing.Point(65, 112);
			tvLabel4.Margin = new System.Windows.Forms.Padding(0);
			tvLabel4.Name = "tvLabel4";
			tvLabel4.Size = new System.Drawing.Size(112, 13);
			tvLabel4.TabIndex = 26;
			tvLabel4.Text = "Statistische Werte";
			//
			// FiktivesBruttoStatisticalValueShortField
			//
			FiktivesBruttoStatisticalValueShortField.Bitmap = null;
			FiktivesBruttoStatisticalValueShortField.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			FiktivesBruttoStatisticalValueShortField.Location = new System.Drawing.Point(180, 131);
			FiktivesBruttoStatisticalValueShortField.MaxLength = 32767;
			FiktivesBruttoStatisticalValueShortField.Name = "FiktivesBruttoStatisticalValueShortField";
			FiktivesBruttoStatisticalValueShortField.Required = false;
			FiktivesBruttoStatisticalValueShortField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			FiktivesBruttoStatisticalValueShortField.Size = new System.Drawing.Size(257, 20);
			FiktivesBruttoStatisticalValueShortField.TabIndex = 4;
			//
			// FiktivesBruttoVLabel
			//
			FiktivesBruttoVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			FiktivesBruttoVLabel.AutoTruncate = false;
			FiktivesBruttoVLabel.BackColor = System.Drawing.Color.Transparent;
			FiktivesBruttoVLabel.CheckBox = null;
			FiktivesBruttoVLabel.FocusControl = null;
			FiktivesBruttoVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			FiktivesBruttoVLabel.Location = new System.Drawing.Point(100, 135);
			FiktivesBruttoVLabel.Margin = new System.Windows.Forms.Padding(0);
			FiktivesBruttoVLabel.Name = "FiktivesBruttoVLabel";
			FiktivesBruttoVLabel.Size = new System.Drawing.Size(76, 13);
			FiktivesBruttoVLabel.TabIndex = 23;
			FiktivesBruttoVLabel.Text = "Fiktives Brutto";
			//
			// PersonInCharge1VComboBox
			//
			PersonInCharge1VComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			PersonInCharge1VComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			PersonInCharge1VComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			PersonInCharge1VComboBox.Delimiter = '|';
			PersonInCharge1VComboBox.DropDownColumns = 1;
			PersonInCharge1VComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			PersonInCharge1VComboBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			PersonInCharge1VComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
			PersonInCharge1VComboBox.ItemHeight = 13;
			PersonInCharge1VComboBox.ItemIndex = -1;
			PersonInCharge1VComboBox.LicenseCode = null;
			PersonInCharge1VComboBox.Location = new System.Drawing.Point(180, 33);
			PersonInCharge1VComboBox.Name = "PersonInCharge1VComboBox";
			PersonInCharge1VComboBox.OldIndex = 0;
			PersonInCharge1VComboBox.Required = false;
			PersonInCharge1VComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			PersonInCharge1VComboBox.Size = new System.Drawing.Size(257, 21);
			PersonInCharge1VComboBox.TabIndex = 1;
			PersonInCharge1VComboBox.VItems = null;
			//
			// PersonInCharge2VComboBox
			//
			PersonInCharge2VComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			PersonInCharge2VComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			PersonInCharge2VComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			PersonInCharge2VComboBox.Delimiter = '|';
			PersonInCharge2VComboBox.DropDownColumns = 1;
			PersonInCharge2VComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			PersonInCharge2VComboBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			PersonInCharge2VComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
			PersonInCharge2VComboBox.ItemHeight = 13;
			PersonInCharge2VComboBox.ItemIndex = -1;
			PersonInCharge2VComboBox.LicenseCode = null;
			PersonInCharge2VComboBox.Location = new System.Drawing.Point(180, 56);
			PersonInCharge2VComboBox.Name = "PersonInCharge2VComboBox";
			PersonInCharge2VComboBox.OldIndex = 0;
			PersonInCharge2VComboBox.Required = false;
			PersonInCharge2VComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			PersonInCharge2VComboBox.Size = new System.Drawing.Size(257, 21);
			PersonInCharge2VComboBox.TabIndex = 2;
			PersonInCharge2VComboBox.VItems = null;
			//
			// OidBearbeiterPersonalVLabel
			//
			OidBearbeiterPersonalVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			OidBearbeiterPersonalVLabel.AutoTruncate = false;
			OidBearbeiterPersonalVLabel.BackColor = System.Drawing.Color.Transparent;
			OidBearbeiterPersonalVLabel.CheckBox = null;
			OidBearbeiterPersonalVLabel.FocusControl = null;
			OidBearbeiterPersonalVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			OidBearbeiterPersonalVLabel.Location = new System.Drawing.Point(45, 60);
			OidBearbeiterPersonalVLabel.Margin = new System.Windows.Forms.Padding(0);
			OidBearbeiterPersonalVLabel.Name = "OidBearbeiterPersonalVLabel";
			OidBearbeiterPersonalVLabel.Size = new System.Drawing.Size(132, 13);
			OidBearbeiterPersonalVLabel.TabIndex = 13;
			OidBearbeiterPersonalVLabel.Text = "Ansprechpartner Personal";
			OidBearbeiterPersonalVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// OidBearbeiterEntgeltVLabel
			//
			OidBearbeiterEntgeltVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			OidBearbeiterEntgeltVLabel.AutoTruncate = false;
			OidBearbeiterEntgeltVLabel.BackColor = System.Drawing.Color.Transparent;
			OidBearbeiterEntgeltVLabel.CheckBox = null;
			OidBearbeiterEntgeltVLabel.FocusControl = null;
			OidBearbeiterEntgeltVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			OidBearbeiterEntgeltVLabel.Location = new System.Drawing.Point(52, 37);
			OidBearbeiterEntgeltVLabel.Margin = new System.Windows.Forms.Padding(0);
			OidBearbeiterEntgeltVLabel.Name = "OidBearbeiterEntgeltVLabel";
			OidBearbeiterEntgeltVLabel.Size = new System.Drawing.Size(125, 13);
			OidBearbeiterEntgeltVLabel.TabIndex = 12;
			OidBearbeiterEntgeltVLabel.Text = "Ansprechpartner Entgelt";
			OidBearbeiterEntgeltVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// AbfindungenStatisticalValueShortField
			//
			AbfindungenStatisticalValueShortField.Bitmap = null;
			AbfindungenStatisticalValueShortField.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			AbfindungenStatisticalValueShortField.Location = new System.Drawing.Point(180, 177);
			AbfindungenStatisticalValueShortField.MaxLength = 32767;
			AbfindungenStatisticalValueShortField.Name = "AbfindungenStatisticalValueShortField";
			AbfindungenStatisticalValueShortField.Required = false;
			AbfindungenStatisticalValueShortField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			AbfindungenStatisticalValueShortField.Size = new System.Drawing.Size(257, 20);
			AbfindungenStatisticalValueShortField.TabIndex = 6;
			//
			// UrlaubsAbgeltungenStatisticalValueShortField
			//
			UrlaubsAbgeltungenStatisticalValueShortField.Bitmap = null;
			UrlaubsAbgeltungenStatisticalValueShortField.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			UrlaubsAbgeltungenStatisticalValueShortField.Location = new System.Drawing.Point(180, 154);
			UrlaubsAbgeltungenStatisticalValueShortField.MaxLength = 32767;
			UrlaubsAbgeltungenStatisticalValueShortField.Name = "UrlaubsAbgeltungenStatisticalValueShortField";
			UrlaubsAbgeltungenStatisticalValueShortField.Required = false;
			UrlaubsAbgeltungenStatisticalValueShortField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			UrlaubsAbgeltungenStatisticalValueShortField.Size = new System.Drawing.Size(257, 20);
			UrlaubsAbgeltungenStatisticalValueShortField.TabIndex = 5;
			//
			// AbfindungenVLabel
			//
			AbfindungenVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			AbfindungenVLabel.AutoTruncate = false;
			AbfindungenVLabel.BackColor = System.Drawing.Color.Transparent;
			AbfindungenVLabel.CheckBox = null;
			AbfindungenVLabel.FocusControl = null;
			AbfindungenVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			AbfindungenVLabel.Location = new System.Drawing.Point(108, 181);
			AbfindungenVLabel.Margin = new System.Windows.Forms.Padding(0);
			AbfindungenVLabel.Name = "AbfindungenVLabel";
			AbfindungenVLabel.Size = new System.Drawing.Size(68, 13);
			AbfindungenVLabel.TabIndex = 22;
			AbfindungenVLabel.Text = "Abfindungen";
			//
			// UrlaubsAbgeltungenVLabel
			//
			UrlaubsAbgeltungenVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			UrlaubsAbgeltungenVLabel.AutoTruncate = false;
			UrlaubsAbgeltungenVLabel.BackColor = System.Drawing.Color.Transparent;
			UrlaubsAbgeltungenVLabel.CheckBox = null;
			UrlaubsAbgeltungenVLabel.FocusControl = null;
			UrlaubsAbgeltungenVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			UrlaubsAbgeltungenVLabel.Location = new System.Drawing.Point(73, 158);
			UrlaubsAbgeltungenVLabel.Margin = new System.Windows.Forms.Padding(0);
			UrlaubsAbgeltungenVLabel.Name = "UrlaubsAbgeltungenVLabel";
			UrlaubsAbgeltungenVLabel.Size = new System.Drawing.Size(103, 13);
			UrlaubsAbgeltungenVLabel.TabIndex = 21;
			UrlaubsAbgeltungenVLabel.Text = "Urlaubsabgeltungen";
			//
			// GueltigFuerVLabel
			//
			GueltigFuerVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			GueltigFuerVLabel.AutoTruncate = false;
			GueltigFuerVLabel.BackColor = System.Drawing.Color.Transparent;
			GueltigFuerVLabel.CheckBox = null;
			GueltigFuerVLabel.FocusControl = null;
			GueltigFuerVLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			GueltigFuerVLabel.Location = new System.Drawing.Point(129, 14);
			GueltigFuerVLabel.Margin = new System.Windows.Forms.Padding(0);
			GueltigFuerVLabel.Name = "GueltigFuerVLabel";
			GueltigFuerVLabel.Size = new System.Drawing.Size(48, 13);
			GueltigFuerVLabel.TabIndex = 11;
			GueltigFuerVLabel.Text = "gültig ab";
			GueltigFuerVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// GueltigFuerVDateField
			//
			GueltigFuerVDateField.Location = new System.Drawing.Point(180, 10);
			GueltigFuerVDateField.Name = "GueltigFuerVDateField";
			GueltigFuerVDateField.Required = true;
			GueltigFuerVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			GueltigFuerVDateField.Size = new System.Drawing.Size(65, 21);
			GueltigFuerVDateField.TabIndex = 0;
			//
			// DsneTabPage
			//
			this.DsneTabPage.Controls.Add(this.Panel3);
			this.DsneTabPage.Location = new System.Drawing.Point(4, 22);
			this.DsneTabPage.Name = "DsneTabPage";
			this.DsneTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.DsneTabPage.Size = new System.Drawing.Size(628, 214);
			this.DsneTabPage.TabIndex = 2;
			this.DsneTabPage.Text = "Nebeneinkommensbescheinigung";
			this.DsneTabPage.UseVisualStyleBackColor = true;
			//
			// Panel3
			//
			this.Panel3.BackColor = System.Drawing.SystemColors.Control;
			this.Panel3.Caption = null;
			this.Panel3.Controls.Add(this.PersonInCharge1VComboBox1);
			this.Panel3.Controls.Add(this.PersonInCharge2VComboBox1);
			this.Panel3.Controls.Add(this.PersonInCharge2VLabel1);
			this.Panel3.Controls.Add(this.PersonInCharge1VLabel1);
			this.Panel3.Controls.Add(this.AusHeimarbeitVLabel1);
			this.Panel3.Controls.Add(this.AusHeimarbeitVCheckBox1);
			this.Panel3.Controls.Add(this.GueltigFuerVLabel1);
			this.Panel3.Controls.Add(this.GueltigFuerVDateField1);
			this.Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel3.Location = new System.Drawing.Point(3, 3);
			this.Panel3.Name = "Panel3";
			this.Panel3.ShouldTranslate = true;
			this.Panel3.ShowBorderFrame = true;
			this.Panel3.Size = new System.Drawing.Size(622, 208);
			this.Panel3.TabIndex = 1;
			this.Panel3.Text = null;
			//
			// PersonInCharge1VComboBox1
			//
			PersonInCharge1VComboBox1.AdditionalColor = System.Drawing.SystemColors.Info;
			PersonInCharge1VComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			PersonInCharge1VComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			PersonInCharge1VComboBox1.Delimiter = '|';
			PersonInCharge1VComboBox1.DropDownColumns = 1;
			PersonInCharge1VComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			PersonInCharge1VComboBox1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			PersonInCharge1VComboBox1.ForeColor = System.Drawing.SystemColors.ControlText;
			PersonInCharge1VComboBox1.ItemHeight = 13;
			PersonInCharge1VComboBox1.ItemIndex = -1;
			PersonInCharge1VComboBox1.LicenseCode = null;
			PersonInCharge1VComboBox1.Location = new System.Drawing.Point(172, 33);
			PersonInCharge1VComboBox1.Name = "PersonInCharge1VComboBox1";
			PersonInCharge1VComboBox1.OldIndex = 0;
			PersonInCharge1VComboBox1.Required = false;
			PersonInCharge1VComboBox1.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			PersonInCharge1VComboBox1.Size = new System.Drawing.Size(250, 21);
			PersonInCharge1VComboBox1.TabIndex = 1;
			PersonInCharge1VComboBox1.VItems = null;
			//
			// PersonInCharge2VComboBox1
			//
			PersonInCharge2VComboBox1.AdditionalColor = System.Drawing.SystemColors.Info;
			PersonInCharge2VComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			PersonInCharge2VComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			PersonInCharge2VComboBox1.Delimiter = '|';
			PersonInCharge2VComboBox1.DropDownColumns = 1;
			PersonInCharge2VComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			PersonInCharge2VComboBox1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			PersonInCharge2VComboBox1.ForeColor = System.Drawing.SystemColors.ControlText;
			PersonInCharge2VComboBox1.ItemHeight = 13;
			PersonInCharge2VComboBox1.ItemIndex = -1;
			PersonInCharge2VComboBox1.LicenseCode = null;
			PersonInCharge2VComboBox1.Location = new System.Drawing.Point(172, 56);
			PersonInCharge2VComboBox1.Name = "PersonInCharge2VComboBox1";
			PersonInCharge2VComboBox1.OldIndex = 0;
			PersonInCharge2VComboBox1.Required = false;
			PersonInCharge2VComboBox1.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			PersonInCharge2VComboBox1.Size = new System.Drawing.Size(250, 21);
			PersonInCharge2VComboBox1.TabIndex = 2;
			PersonInCharge2VComboBox1.VItems = null;
			//
			// PersonInCharge2VLabel1
			//
			PersonInCharge2VLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			PersonInCharge2VLabel1.AutoTruncate = false;
			PersonInCharge2VLabel1.BackColor = System.Drawing.Color.Transparent;
			PersonInCharge2VLabel1.CheckBox = null;
			PersonInCharge2VLabel1.FocusControl = null;
			PersonInCharge2VLabel1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			PersonInCharge2VLabel1.Location = new System.Drawing.Point(36, 60);
			PersonInCharge2VLabel1.Margin = new System.Windows.Forms.Padding(0);
			PersonInCharge2VLabel1.Name = "PersonInCharge2VLabel1";
			PersonInCharge2VLabel1.Size = new System.Drawing.Size(132, 13);
			PersonInCharge2VLabel1.TabIndex = 10;
			PersonInCharge2VLabel1.Text = "Ansprechpartner Personal";
			PersonInCharge2VLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// PersonInCharge1VLabel1
			//
			PersonInCharge1VLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			PersonInCharge1VLabel1.AutoTruncate = false;
			PersonInCharge1VLabel1.BackColor = System.Drawing.Color.Transparent;
			PersonInCharge1VLabel1.CheckBox = null;
			PersonInCharge1VLabel1.FocusControl = null;
			PersonInCharge1VLabel1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			PersonInCharge1VLabel1.Location = new System.Drawing.Point(43, 37);
			PersonInCharge1VLabel1.Margin = new System.Windows.Forms.Padding(0);
			PersonInCharge1VLabel1.Name = "PersonInCharge1VLabel1";
			PersonInCharge1VLabel1.Size = new System.Drawing.Size(125, 13);
			PersonInCharge1VLabel1.TabIndex = 9;
			PersonInCharge1VLabel1.Text = "Ansprechpartner Entgelt";
			PersonInCharge1VLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// AusHeimarbeitVLabel1
			//
			AusHeimarbeitVLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			AusHeimarbeitVLabel1.AutoTruncate = false;
			AusHeimarbeitVLabel1.BackColor = System.Drawing.Color.Transparent;
			AusHeimarbeitVLabel1.CheckBox = AusHeimarbeitVCheckBox1;
			AusHeimarbeitVLabel1.FocusControl = null;
			AusHeimarbeitVLabel1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			AusHeimarbeitVLabel1.Location = new System.Drawing.Point(3, 83);
			AusHeimarbeitVLabel1.Margin = new System.Windows.Forms.Padding(0);
			AusHeimarbeitVLabel1.Name = "AusHeimarbeitVLabel1";
			AusHeimarbeitVLabel1.Size = new System.Drawing.Size(165, 13);
			AusHeimarbeitVLabel1.TabIndex = 12;
			AusHeimarbeitVLabel1.Text = "Nebeneinkommen aus Heimarbeit";
			AusHeimarbeitVLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// AusHeimarbeitVCheckBox1
			//
			AusHeimarbeitVCheckBox1.Location = new System.Drawing.Point(172, 83);
			AusHeimarbeitVCheckBox1.Name = "AusHeimarbeitVCheckBox1";
			AusHeimarbeitVCheckBox1.Size = new System.Drawing.Size(17, 17);
			AusHeimarbeitVCheckBox1.TabIndex = 3;
			AusHeimarbeitVCheckBox1.VLabel = AusHeimarbeitVLabel1;
			//
			// GueltigFuerVLabel1
			//
			GueltigFuerVLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			GueltigFuerVLabel1.AutoTruncate = false;
			GueltigFuerVLabel1.BackColor = System.Drawing.Color.Transparent;
			GueltigFuerVLabel1.CheckBox = null;
			GueltigFuerVLabel1.FocusControl = null;
			GueltigFuerVLabel1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			GueltigFuerVLabel1.Location = new System.Drawing.Point(118, 14);
			GueltigFuerVLabel1.Margin = new System.Windows.Forms.Padding(0);
			GueltigFuerVLabel1.Name = "GueltigFuerVLabel1";
			GueltigFuerVLabel1.Size = new System.Drawing.Size(50, 13);
			GueltigFuerVLabel1.TabIndex = 7;
			GueltigFuerVLabel1.Text = "gültig für";
			GueltigFuerVLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// GueltigFuerVDateField1
			//
			GueltigFuerVDateField1.Location = new System.Drawing.Point(172, 10);
			GueltigFuerVDateField1.Name = "GueltigFuerVDateField1";
			GueltigFuerVDateField1.Required = true;
			GueltigFuerVDateField1.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			GueltigFuerVDateField1.Size = new System.Drawing.Size(65, 21);
			GueltigFuerVDateField1.TabIndex = 0;
			//
			// TVorgabenBeaOkCancelDialog
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(636, 322);
			this.Controls.Add(VorgabenVPageControl);
			this.Controls.Add(Panel4);
			this.Controls.Add(VPanel1);
			this.Controls.Add(ButtonTranslator);
			this.Controls.Add(VTranslator1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.ID = "TVorgabenBeaOkCancelDialog";
			this.Location = new System.Drawing.Point(388, 329);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(646, 361);
			this.Name = "TVorgabenBeaOkCancelDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Vorgaben";
			this.Load += new System.EventHandler(this.TVorgabenBeaOkCancelDialog_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TntFormKeyPress);
			this.Panel4.ResumeLayout(false);
			this.VPanel1.ResumeLayout(false);
			this.VPanel1.PerformLayout();
			this.ButtonTranslator.EndInit();
			this.VTranslator1.EndInit();
			this.VorgabenVPageControl.ResumeLayout(false);
			this.AuswahlTabPage.ResumeLayout(false);
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			this.DsabDseuTabPage.ResumeLayout(false);
			this.Panel2.ResumeLayout(false);
			this.Panel2.PerformLayout();
			this.DsneTabPage.ResumeLayout(false);
			this.Panel3.ResumeLayout(false);
			this.Panel3.PerformLayout();
			this.ResumeLayout(false);
		}

		void TntFormKeyPress(object sender, KeyEventArgs e)
		{
			// Return-Taste soll wie Tab-Taste agieren
			if(mEnterLikeTab == false) return;
			// The key is marked handled, and focus moves forward through tab stops and into nested
			// controls, wrapping after the last one.
			if(e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				SelectNextControl(ActiveControl, true, true, true, true);
			}
		}
		/// <summary>
		/// The button's DialogResult is OK, so the dialog closes after this handler; SetBeaAdvice
		/// runs only while the button is enabled.
		/// </summary>
		void OkButtonClick(object Sender, EventArgs e)
		{
			if(OkButton.Enabled == true) SetBeaAdvice();
		}
		void TVorgabenBeaOkCancelDialog_Load(object sender, System.EventArgs e)
		{
			// Takes its icon from the first open form, so at least one other form must already be
			// open.
			Icon = Application.OpenForms[0].Icon;
			VorgabenVPageControl.InitializeOriginalState();
		}

		/// <summary>
		/// The panel matching the chosen type is enabled and the other is disabled; the tab change
		/// handler checks this to decide which preset to load.
		/// </summary>
		void TypeOfBeaRecordVComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Abgabegrund

			if(mController.GetTypeOfBeaRecordLangEnumStringList().GetEnum(TypeOfBeaRecordVComboBox.SelectedIndex) == TypeOfBeaRecordEnum.DSNE)
			{// DSNE
				Panel2.Enabled = false;
				Panel3.Enabled = true;
			}
			else
			{// alle anderen 
				Panel2.Enabled = true;
				Panel3.Enabled = false;
				// The home-work flag and its label are shown only for DSAB; for other non-DSNE
				// types they are hidden but keep their checked state.
				if(mController.GetTypeOfBeaRecordLangEnumStringList().GetEnum(TypeOfBeaRecordVComboBox.SelectedIndex) == TypeOfBeaRecordEnum.DSAB)
				{// DSAB
					HeimarbeitVLabel.Visible = true;
					HeimarbeitVCheckBox.Visible = true;
				}
				else
				{
					HeimarbeitVLabel.Visible = false;
					HeimarbeitVCheckBox.Visible = false;
				}
			}
		}
        
        /// <summary>
        /// Each time a detail tab is entered, its preset is reloaded only if its panel is enabled,
        /// and the other tab is reset. Edits are lost if the user leaves and returns; for example,
        /// moving from tab 1 to tab 2 and back calls SetPreset again.
        /// </summary>
        void VorgabenVPageControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch(VorgabenVPageControl.SelectedIndex)
			{
				case 0: // Auswahl
				{
					// OK and Cancel stay disabled while the selection tab is shown.
					Panel4.Enabled = false;
					break;
				}
				case 1: // DSAB
				{
					Panel4.Enabled = true;
					if(Panel2.Enabled == true)
					{
						SetPreset();
						InitializeDsne();
					}
					break;
				}
				case 2: // DSNE
				{
					Panel4.Enabled = true;
					if(Panel3.Enabled == true)
					{
						SetPresetDsne();
						InitializeDsabDseu();
					}
					break;
				}
				default: // alle anderen
				{
					Panel4.Enabled = true;
					break;
				}
			}
		}
	}
}
