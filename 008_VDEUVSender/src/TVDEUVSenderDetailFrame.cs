/*
 * A WinForms user control for viewing and editing one DEÜV sender record. A top panel holds a
 * read-only description and a required valid-from date. Below it, seven tabs hold the sender data
 * and six contact blocks (general, KVdR, AAG, EEL/BEA, UV, eAU), each with name, salutation,
 * phone, fax, e-mail and homepage. Nearly every input is wired to Change, which asks the state
 * object given to SetState to enable saving. The e-mail and homepage buttons pass the field text
 * to that state, and choosing a company in the prefill combo box asks it to fill the company
 * fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;
using PComponents;

namespace VDEUVSender
{
	/// <summary>
	/// The controls are public fields, so code outside the class can read and fill them directly;
	/// only the three later contact tab pages are private.
	/// </summary>
	public class TVDEUVSenderDetailFrame : ImageListUserControl
	{
		public TVPanel TopVPanel;
		public TVLabel VLabel4;
		public TVLabel VLabel5;
		public TVEdit DescriptionVEdit;
		public TVDateField ValidFromVDateField;
		public TVPageControl VPageControl1;
		public TabPage TntTabSheet1;
		public TVLabel StdCompanyNumberVLabel;
		public TVLabel NameVLabel;
		public TVLabel DateOfAdmissionVLabel;
		public TVLabel PersonInChargeVLabel;
		public TVLabel DepartmentVLabel;
		public TVLabel PCompanyVLabel;
		public TVLabel PerfidiaPathVLabel;
		public TVLabel DateOfStartPensionVLabel;
		public TVLabel DeclarationByBreakVLabel;
		public TVLabel DateOfStartZahlsVLabel;
		public TVEdit StdCompanyNumberVEdit;
		public TPAddressPanel PAddressPanel1;
		public TVDateField DateOfAdmissionVDateField;
		public TVEdit PersonInChargeVEdit;
		public TVEdit DepartmentVEdit;
		public TVComboBox PCompanyVComboBox;
		public TVEdit PerfidiaPathVEdit;
		public TVDateField DateOfStartPensionVDateField;
		public TVCheckBox DeclarationByBreakVCheckBox;
		public TVDateField DateOfStartZahlsVDateField;
		public TabPage TntTabSheet2;
		public TVLabel SexVLabel;
		public TVLabel PhoneVLabel;
		public TVLabel EMailVLabel;
		public TVLabel HomepageURLVLabel;
		public TVLabel FaxVLabel;
		public TVLabel ContactPersonVLabel;
		public TVComboBox SexVComboBox;
		public TVEdit PhoneVEdit;
		public TVEdit FaxVEdit;
		public TVEditPanel EMailVEditPanel;
		public TVEditPanel HomepageURLVEditPanel;
		public TVEdit ContactPersonVEdit;
		public TabPage TntTabSheet3;
		public TVLabel SexKvdrVLabel;
		public TVLabel PhoneKvdrVLabel;
		public TVLabel EMailKvdrVLabel;
		public TVLabel HomepageURLKvdrVLabel;
		public TVLabel FaxKvdrVLabel;
		public TVLabel ContactPersonKvdrLabel;
		public TVComboBox SexKvdrVComboBox;
		public TVEdit PhoneKvdrVEdit;
		public TVEdit FaxKvdrVEdit;
		public TVEditPanel EMailKvdrVEditPanel;
		public TVEditPanel HomepageURLKvdrVEditPanel;
		public TVEdit ContactPersonKvdrVEdit;
		public TVLabel DateOfStartEELVLabel;
		public TVDateField DateOfStartEELVDateField;
		public TVLabel DateOfStartAAGVLabel;
		public TVDateField DateOfStartAAGVDateField;
		public TabPage AAGtabPage;
		public TVLabel SexAAGVLabel;
		public TVLabel PhoneAAGVLabel;
		public TVLabel EMailAAGVLabel;
		public TVLabel HomepageURLAAGVLabel;
		public TVLabel FaxAAGVLabel;
		public TVLabel ContactPersonAAGVLabel;
		public TVComboBox SexAAGVComboBox;
		public TVEdit PhoneAAGVEdit;
		public TVEdit FaxAAGVEdit;
		public TVEditPanel EMailAAGVEditPanel;
		public TVEditPanel HomepageURLAAGVEditPanel;
		public TVEdit ContactPersonAAGVEdit;
		private TabPage tabPage1;
		public TVLabel SexEELVLabel;
		public TVLabel PhoneEELVLabel;
		public TVLabel EMailEELVLabel;
		public TVLabel HomepageURLEELVLabel;
		public TVLabel FaxEELVLabel;
		public TVLabel ContactPersonEELVLabel;
		public TVComboBox SexEELVComboBox;
		public TVEdit PhoneEELVEdit;
		public TVEdit FaxEELVEdit;
		public TVEditPanel EMailEELVEditPanel;
		public TVEditPanel HomepageURLEELVEditPanel;
		public TVEdit ContactPersonEELVEdit;
		private TabPage tabPage2;
		public TVLabel SexUVVLabel;
		public TVLabel PhoneUVVLabel;
		public TVLabel EMailUVVLabel;
		public TVLabel HomepageURLUVVLabel;
		public TVLabel FaxUVVLabel;
		public TVLabel ContactPersonUVLabel;
		public TVComboBox SexUVVComboBox;
		public TVEdit PhoneUVVEdit;
		public TVEdit FaxUVVEdit;
		public TVEditPanel EMailUVVEditPanel;
		public TVEditPanel HomepageURLUVVEditPanel;
		public TVEdit ContactPersonUVVEdit;
		public TVMemo NameVMemo;
		private TabPage tabPage3;
		public TVLabel SexEAUVLabel;
		public TVLabel PhoneEAUVLabel;
		public TVLabel EMailEAUVLabel;
		public TVLabel HomepageURLEAUVLabel;
		public TVLabel FaxEAUVLabel;
		public TVLabel ContactPersonEAUVLabel;
		public TVComboBox SexEAUVComboBox;
		public TVEdit PhoneEAUVEdit;
		public TVEdit FaxEAUVEdit;
		public TVEditPanel EMailEAUVEditPanel;
		public TVEditPanel HomepageURLEAUVEditPanel;
		public TVEdit ContactPersonEAUVEdit;
		public TVDateField DateOfStartBEAVDateField;
		public TVLabel DateOfStartBEAVLabel;
		public TVTranslator VTranslator1;
		/// <summary>
		/// The state object is set only through SetState. Every handler checks it for null, so
		/// events raised during InitializeComponent, or before SetState is called, are ignored.
		/// </summary>
		protected DEUVSenderDetailState mState;
		private System.ComponentModel.Container components;

		public TVDEUVSenderDetailFrame()
		{
			// The flag becomes true only after InitializeComponent returns. If that call throws,
			// the finally block disposes the half-built base control, and the exception still
			// propagates to the caller.
			bool blnDoAbort=false;

			try
			{
				InitializeComponent();
				blnDoAbort=true;
			}
			finally
			{
				if(!(blnDoAbort))
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Until this is called, edits neither enable saving nor open mail or browser. Passing null
		/// switches all handlers off again.
		/// </summary>
		public void SetState(DEUVSenderDetailState state)
		{
			mState=state;
		}

		private void dispose()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}

		/// <summary>
		/// Layout on the panels and tabs is suspended, and the translator is kept between BeginInit
		/// and EndInit, until every property is set. The tabs are added in this order:
		/// Absenderdaten, Ansprechpartner, KVdR, AAG, EEL/BEA, UV, eAU. Absenderdaten is active at
		/// index 0.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources=null;

			resources=new System.ComponentModel.ComponentResourceManager(typeof(VDEUVSender.TVDEUVSenderDetailFrame));
			this.TopVPanel=new VarCom10.TVPanel();
			this.VLabel4=new VarCom10.TVLabel();
			this.VLabel5=new VarCom10.TVLabel();
			this.DescriptionVEdit=new VarCom10.TVEdit();
			this.ValidFromVDateField=new VarCom10.TVDateField();
			this.VPageControl1=new VarCom10.TVPageControl();
			tabPage2=new System.Windows.Forms.TabPage();
			this.SexUVVLabel=new VarCom10.TVLabel();
			this.PhoneUVVLabel=new VarCom10.TVLabel();
			this.EMailUVVLabel=new VarCom10.TVLabel();
			this.HomepageURLUVVLabel=new VarCom10.TVLabel();
			this.FaxUVVLabel=new VarCom10.TVLabel();
			this.ContactPersonUVLabel=new VarCom10.TVLabel();
			this.SexUVVComboBox=new VarCom10.TVComboBox();
			this.PhoneUVVEdit=new VarCom10.TVEdit();
			this.FaxUVVEdit=new VarCom10.TVEdit();
			this.EMailUVVEditPanel=new VarCom10.TVEditPanel();
			this.HomepageURLUVVEditPanel=new VarCom10.TVEditPanel();
			this.ContactPersonUVVEdit=new VarCom10.TVEdit();
			this.TntTabSheet1=new System.Windows.Forms.TabPage();
			this.NameVMemo=new VarCom10.TVMemo();
			this.DateOfStartEELVLabel=new VarCom10.TVLabel();
			this.DateOfStartEELVDateField=new VarCom10.TVDateField();
			this.DateOfStartAAGVLabel=new VarCom10.TVLabel();
			this.DateOfStartAAGVDateField=new VarCom10.TVDateField();
			this.StdCompanyNumberVLabel=new VarCom10.TVLabel();
			this.NameVLabel=new VarCom10.TVLabel();
			this.DateOfAdmissionVLabel=new VarCom10.TVLabel();
			this.PersonInChargeVLabel=new VarCom10.TVLabel();
			this.DepartmentVLabel=new VarCom10.TVLabel();
			this.PCompanyVLabel=new VarCom10.TVLabel();
			this.PerfidiaPathVLabel=new VarCom10.TVLabel();
			this.DateOfStartPensionVLabel=new VarCom10.TVLabel();
			this.DeclarationByBreakVLabel=new VarCom10.TVLabel();
			this.DeclarationByBreakVCheckBox=new VarCom10.TVCheckBox();
			this.DateOfStartZahlsVLabel=new VarCom10.TVLabel();
			this.StdCompanyNumberVEdit=new VarCom10.TVEdit();
			this.PAddressPanel1=new PComponents.TPAddressPanel();
			this.DateOfAdmissionVDateField=new VarCom10.TVDateField();
			this.PersonInChargeVEdit=new VarCom10.TVEdit();
			this.DepartmentVEdit=new VarCom10.TVEdit();
			this.PCompanyVComboBox=new VarCom10.TVComboBox();
			this.PerfidiaPathVEdit=new VarCom10.TVEdit();
			this.DateOfStartPensionVDateField=new VarCom10.TVDateField();
			this.DateOfStartZahlsVDateField=new VarCom10.TVDateField();
			this.TntTabSheet2=new System.Windows.Forms.TabPage();
			this.SexVLabel=new VarCom10.TVLabel();
			this.PhoneVLabel=new VarCom10.TVLabel();
			this.EMailVLabel=new VarCom10.TVLabel();
			this.HomepageURLVLabel=new VarCom10.TVLabel();
			this.FaxVLabel=new VarCom10.TVLabel();
			this.ContactPersonVLabel=new VarCom10.TVLabel();
			this.SexVComboBox=new VarCom10.TVComboBox();
			this.PhoneVEdit=new VarCom10.TVEdit();
			this.FaxVEdit=new VarCom10.TVEdit();
			this.EMailVEditPanel=new VarCom10.TVEditPanel();
			this.HomepageURLVEditPanel=new VarCom10.TVEditPanel();
			this.ContactPersonVEdit=new VarCom10.TVEdit();
			this.TntTabSheet3=new System.Windows.Forms.TabPage();
			this.SexKvdrVLabel=new VarCom10.TVLabel();
			this.PhoneKvdrVLabel=new VarCom10.TVLabel();
			this.EMailKvdrVLabel=new VarCom10.TVLabel();
			this.HomepageURLKvdrVLabel=new VarCom10.TVLabel();
			this.FaxKvdrVLabel=new VarCom10.TVLabel();
			this.ContactPersonKvdrLabel=new VarCom10.TVLabel();
			this.SexKvdrVComboBox=new VarCom10.TVComboBox();
			this.PhoneKvdrVEdit=new VarCom10.TVEdit();
			this.FaxKvdrVEdit=new VarCom10.TVEdit();
			this.EMailKvdrVEditPanel=new VarCom10.TVEditPanel();
			this.HomepageURLKvdrVEditPanel=new VarCom10.TVEditPanel();
			this.ContactPersonKvdrVEdit=new VarCom10.TVEdit();
			this.AAGtabPage=new System.Windows.Forms.TabPage();
			this.SexAAGVLabel=new VarCom10.TVLabel();
			this.PhoneAAGVLabel=new VarCom10.TVLabel();
			this.EMailAAGVLabel=new VarCom10.TVLabel();
			this.HomepageURLAAGVLabel=new VarCom10.TVLabel();
			this.FaxAAGVLabel=new VarCom10.TVLabel();
			this.ContactPersonAAGVLabel=new VarCom10.TVLabel();
			this.SexAAGVComboBox=new VarCom10.TVComboBox();
			this.PhoneAAGVEdit=new VarCom10.TVEdit();
			this.FaxAAGVEdit=new VarCom10.TVEdit();
			this.EMailAAGVEditPanel=new VarCom10.TVEditPanel();
			this.HomepageURLAAGVEditPanel=new VarCom10.TVEditPanel();
			this.ContactPersonAAGVEdit=new VarCom10.TVEdit();
			tabPage1=new System.Windows.Forms.TabPage();
			this.SexEELVLabel=new VarCom10.TVLabel();
			this.PhoneEELVLabel=new VarCom10.TVLabel();
			this.EMailEELVLabel=new VarCom10.TVLabel();
			this.HomepageURLEELVLabel=new VarCom10.TVLabel();
			this.FaxEELVLabel=new VarCom10.TVLabel();
			this.ContactPersonEELVLabel=new VarCom10.TVLabel();
			this.SexEELVComboBox=new VarCom10.TVComboBox();
			this.PhoneEELVEdit=new VarCom10.TVEdit();
			this.FaxEELVEdit=new VarCom10.TVEdit();
			this.EMailEELVEditPanel=new VarCom10.TVEditPanel();
			this.HomepageURLEELVEditPanel=new VarCom10.TVEditPanel();
			this.ContactPersonEELVEdit=new VarCom10.TVEdit();
			tabPage3=new System.Windows.Forms.TabPage();
			this.SexEAUVLabel=new VarCom10.TVLabel();
			this.PhoneEAUVLabel=new VarCom10.TVLabel();
			this.EMailEAUVLabel=new VarCom10.TVLabel();
			this.HomepageURLEAUVLabel=new VarCom10.TVLabel();
			this.FaxEAUVLabel=new VarCom10.TVLabel();
			this.ContactPersonEAUVLabel=new VarCom10.TVLabel();
			this.SexEAUVComboBox=new VarCom10.TVComboBox();
			this.PhoneEAUVEdit=new VarCom10.TVEdit();
			this.FaxEAUVEdit=new VarCom10.TVEdit();
			this.EMailEAUVEditPanel=new VarCom10.TVEditPanel();
			this.HomepageURLEAUVEditPanel=new VarCom10.TVEditPanel();
			this.ContactPersonEAUVEdit=new VarCom10.TVEdit();
			this.VTranslator1=new VarCom10.TVTranslator();
			this.DateOfStartBEAVLabel=new VarCom10.TVLabel();
			this.DateOfStartBEAVDateField=new VarCom10.TVDateField();
			this.TopVPanel.SuspendLayout();
			this.VPageControl1.SuspendLayout();
			tabPage2.SuspendLayout();
			this.TntTabSheet1.SuspendLayout();
			this.TntTabSheet2.SuspendLayout();
			this.TntTabSheet3.SuspendLayout();
			this.AAGtabPage.SuspendLayout();
			tabPage1.SuspendLayout();
			tabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
			this.SuspendLayout();
			// 
			// TopVPanel
			// 
			this.TopVPanel.Caption=null;
			this.TopVPanel.Controls.Add(this.VLabel4);
			this.TopVPanel.Controls.Add(this.VLabel5);
			this.TopVPanel.Controls.Add(this.DescriptionVEdit);
			this.TopVPanel.Controls.Add(this.ValidFromVDateField);
			this.TopVPanel.Dock=System.Windows.Forms.DockStyle.Top;
			this.TopVPanel.Location=new System.Drawing.Point(0, 0);
			this.TopVPanel.Name="TopVPanel";
			this.TopVPanel.ShouldTranslate=true;
			this.TopVPanel.Size=new System.Drawing.Size(800, 65);
			this.TopVPanel.TabIndex=0;
			this.TopVPanel.Text=null;
			// 
			// VLabel4
			// 
			this.VLabel4.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VLabel4.AutoTruncate=false;
			this.VLabel4.BackColor=System.Drawing.Color.Transparent;
			this.VLabel4.CheckBox=null;
			this.VLabel4.FocusControl=null;
			this.VLabel4.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.VLabel4.Location=new System.Drawing.Point(107, 14);
			this.VLabel4.Margin=new System.Windows.Forms.Padding(0);
			this.VLabel4.Name="VLabel4";
			this.VLabel4.Size=new System.Drawing.Size(83, 13);
			this.VLabel4.TabIndex=1;
			this.VLabel4.Text="DEÜV-Absender";
			this.VLabel4.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// VLabel5
			// 
			this.VLabel5.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VLabel5.AutoTruncate=false;
			this.VLabel5.BackColor=System.Drawing.Color.Transparent;
			this.VLabel5.CheckBox=null;
			this.VLabel5.FocusControl=null;
			this.VLabel5.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.VLabel5.Location=new System.Drawing.Point(141, 37);
			this.VLabel5.Margin=new System.Windows.Forms.Padding(0);
			this.VLabel5.Name="VLabel5";
			this.VLabel5.Size=new System.Drawing.Size(48, 13);
			this.VLabel5.TabIndex=2;
			this.VLabel5.Text="gültig ab";
			this.VLabel5.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DescriptionVEdit
			// 
			this.DescriptionVEdit.Enabled=false;
			this.DescriptionVEdit.Location=new System.Drawing.Point(194, 10);
			this.DescriptionVEdit.Name="DescriptionVEdit";
			this.DescriptionVEdit.Required=false;
			this.DescriptionVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.DescriptionVEdit.Size=new System.Drawing.Size(449, 21);
			this.DescriptionVEdit.TabIndex=1;
			// 
			// ValidFromVDateField
			// 
			this.ValidFromVDateField.Location=new System.Drawing.Point(193, 33);
			this.ValidFromVDateField.Name="ValidFromVDateField";
			this.ValidFromVDateField.Required=true;
			this.ValidFromVDateField.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.ValidFromVDateField.Size=new System.Drawing.Size(65, 21);
			this.ValidFromVDateField.TabIndex=0;
			this.ValidFromVDateField.TextChanged += new System.EventHandler(this.Change);
			// 
			// VPageControl1
			// 
			this.VPageControl1.ActivePage=this.TntTabSheet1;
			this.VPageControl1.ActivePageIndex=0;
			this.VPageControl1.Controls.Add(this.TntTabSheet1);
			this.VPageControl1.Controls.Add(this.TntTabSheet2);
			this.VPageControl1.Controls.Add(this.TntTabSheet3);
			this.VPageControl1.Controls.Add(this.AAGtabPage);
			this.VPageControl1.Controls.Add(tabPage1);
			this.VPageControl1.Controls.Add(tabPage2);
			this.VPageControl1.Controls.Add(tabPage3);
			this.VPageControl1.Dock=System.Windows.Forms.DockStyle.Fill;
			this.VPageControl1.Location=new System.Drawing.Point(0, 65);
			this.VPageControl1.Name="VPageControl1";
			this.VPageControl1.SelectedIndex=0;
			this.VPageControl1.Size=new System.Drawing.Size(800, 535);
			this.VPageControl1.TabIndex=1;
			// 
			// tabPage2
			// 
			tabPage2.BackColor=System.Drawing.SystemColors.Control;
			tabPage2.Controls.Add(this.SexUVVLabel);
			tabPage2.Controls.Add(this.PhoneUVVLabel);
			tabPage2.Controls.Add(this.EMailUVVLabel);
			tabPage2.Controls.Add(this.HomepageURLUVVLabel);
			tabPage2.Controls.Add(this.FaxUVVLabel);
			tabPage2.Controls.Add(this.ContactPersonUVLabel);
			tabPage2.Controls.Add(this.SexUVVComboBox);
			tabPage2.Controls.Add(this.PhoneUVVEdit);
			tabPage2.Controls.Add(this.FaxUVVEdit);
			tabPage2.Controls.Add(this.EMailUVVEditPanel);
			tabPage2.Controls.Add(this.HomepageURLUVVEditPanel);
			tabPage2.Controls.Add(this.ContactPersonUVVEdit);
			tabPage2.Location=new System.Drawing.Point(4, 22);
			tabPage2.Name="tabPage2";
			tabPage2.Padding=new System.Windows.Forms.Padding(3);
			tabPage2.Size=new System.Drawing.Size(792, 509);
			tabPage2.TabIndex=5;
			tabPage2.Text="UV-Ansprechpartner";
			// 
			// SexUVVLabel
			// 
			this.SexUVVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SexUVVLabel.AutoTruncate=false;
			this.SexUVVLabel.BackColor=System.Drawing.Color.Transparent;
			this.SexUVVLabel.CheckBox=null;
			this.SexUVVLabel.FocusControl=null;
			this.SexUVVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SexUVVLabel.Location=new System.Drawing.Point(144, 37);
			this.SexUVVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.SexUVVLabel.Name="SexUVVLabel";
			this.SexUVVLabel.Size=new System.Drawing.Size(42, 13);
			this.SexUVVLabel.TabIndex=7;
			this.SexUVVLabel.Text="Anrede";
			this.SexUVVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PhoneUVVLabel
			// 
			this.PhoneUVVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PhoneUVVLabel.AutoTruncate=false;
			this.PhoneUVVLabel.BackColor=System.Drawing.Color.Transparent;
			this.PhoneUVVLabel.CheckBox=null;
			this.PhoneUVVLabel.FocusControl=null;
			this.PhoneUVVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PhoneUVVLabel.Location=new System.Drawing.Point(143, 60);
			this.PhoneUVVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.PhoneUVVLabel.Name="PhoneUVVLabel";
			this.PhoneUVVLabel.Size=new System.Drawing.Size(43, 13);
			this.PhoneUVVLabel.TabIndex=8;
			this.PhoneUVVLabel.Text="Telefon";
			this.PhoneUVVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// EMailUVVLabel
			// 
			this.EMailUVVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.EMailUVVLabel.AutoTruncate=false;
			this.EMailUVVLabel.BackColor=System.Drawing.Color.Transparent;
			this.EMailUVVLabel.CheckBox=null;
			this.EMailUVVLabel.FocusControl=null;
			this.EMailUVVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.EMailUVVLabel.Location=new System.Drawing.Point(151, 83);
			this.EMailUVVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.EMailUVVLabel.Name="EMailUVVLabel";
			this.EMailUVVLabel.Size=new System.Drawing.Size(35, 13);
			this.EMailUVVLabel.TabIndex=10;
			this.EMailUVVLabel.Text="E-Mail";
			this.EMailUVVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// HomepageURLUVVLabel
			// 
			this.HomepageURLUVVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.HomepageURLUVVLabel.AutoTruncate=false;
			this.HomepageURLUVVLabel.BackColor=System.Drawing.Color.Transparent;
			this.HomepageURLUVVLabel.CheckBox=null;
			this.HomepageURLUVVLabel.FocusControl=null;
			this.HomepageURLUVVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.HomepageURLUVVLabel.Location=new System.Drawing.Point(128, 106);
			this.HomepageURLUVVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.HomepageURLUVVLabel.Name="HomepageURLUVVLabel";
			this.HomepageURLUVVLabel.Size=new System.Drawing.Size(58, 13);
			this.HomepageURLUVVLabel.TabIndex=11;
			this.HomepageURLUVVLabel.Text="Homepage";
			this.HomepageURLUVVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FaxUVVLabel
			// 
			this.FaxUVVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FaxUVVLabel.AutoTruncate=false;
			this.FaxUVVLabel.BackColor=System.Drawing.Color.Transparent;
			this.FaxUVVLabel.CheckBox=null;
			this.FaxUVVLabel.FocusControl=null;
			this.FaxUVVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FaxUVVLabel.Location=new System.Drawing.Point(398, 60);
			this.FaxUVVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.FaxUVVLabel.Name="FaxUVVLabel";
			this.FaxUVVLabel.Size=new System.Drawing.Size(25, 13);
			this.FaxUVVLabel.TabIndex=9;
			this.FaxUVVLabel.Text="Fax";
			this.FaxUVVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ContactPersonUVLabel
			// 
			this.ContactPersonUVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ContactPersonUVLabel.AutoTruncate=false;
			this.ContactPersonUVLabel.BackColor=System.Drawing.Color.Transparent;
			this.ContactPersonUVLabel.CheckBox=null;
			this.ContactPersonUVLabel.FocusControl=null;
			this.ContactPersonUVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ContactPersonUVLabel.Location=new System.Drawing.Point(152, 14);
			this.ContactPersonUVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.ContactPersonUVLabel.Name="ContactPersonUVLabel";
			this.ContactPersonUVLabel.Size=new System.Drawing.Size(34, 13);
			this.ContactPersonUVLabel.TabIndex=6;
			this.ContactPersonUVLabel.Text="Name";
			this.ContactPersonUVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SexUVVComboBox
			// 
			this.SexUVVComboBox.AdditionalColor=System.Drawing.SystemColors.Info;
			this.SexUVVComboBox.AutoCompleteMode=System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.SexUVVComboBox.AutoCompleteSource=System.Windows.Forms.AutoCompleteSource.ListItems;
			this.SexUVVComboBox.Delimiter='|';
			this.SexUVVComboBox.DropDownColumns=1;
			this.SexUVVComboBox.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SexUVVComboBox.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SexUVVComboBox.ForeColor=System.Drawing.SystemColors.ControlText;
			this.SexUVVComboBox.ItemHeight=13;
			this.SexUVVComboBox.ItemIndex=-1;
			this.SexUVVComboBox.LicenseCode=null;
			this.SexUVVComboBox.Location=new System.Drawing.Point(190, 33);
			this.SexUVVComboBox.Name="SexUVVComboBox";
			this.SexUVVComboBox.OldIndex=0;
			this.SexUVVComboBox.Required=false;
			this.SexUVVComboBox.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.SexUVVComboBox.Size=new System.Drawing.Size(120, 21);
			this.SexUVVComboBox.TabIndex=1;
			this.SexUVVComboBox.VItems=null;
			this.SexUVVComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
			// 
			// PhoneUVVEdit
			// 
			this.PhoneUVVEdit.Location=new System.Drawing.Point(190, 56);
			this.PhoneUVVEdit.Name="PhoneUVVEdit";
			this.PhoneUVVEdit.Required=false;
			this.PhoneUVVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.PhoneUVVEdit.Size=new System.Drawing.Size(121, 21);
			this.PhoneUVVEdit.TabIndex=2;
			this.PhoneUVVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// FaxUVVEdit
			// 
			this.FaxUVVEdit.Location=new System.Drawing.Point(427, 56);
			this.FaxUVVEdit.Name="FaxUVVEdit";
			this.FaxUVVEdit.Required=false;
			this.FaxUVVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.FaxUVVEdit.Size=new System.Drawing.Size(121, 21);
			this.FaxUVVEdit.TabIndex=3;
			this.FaxUVVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// EMailUVVEditPanel
			// 
			this.EMailUVVEditPanel.Bitmap=null;
			this.EMailUVVEditPanel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.EMailUVVEditPanel.Location=new System.Drawing.Point(190, 79);
			this.EMailUVVEditPanel.MaxLength=32767;
			this.EMailUVVEditPanel.Name="EMailUVVEditPanel";
			this.EMailUVVEditPanel.Required=false;
			this.EMailUVVEditPanel.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.EMailUVVEditPanel.Size=new System.Drawing.Size(358, 21);
			this.EMailUVVEditPanel.TabIndex=4;
			this.EMailUVVEditPanel.OnButtonClick+=new ButtonClickEventHandler(this.EMailUVVEditPanelButtonClick);
			this.EMailUVVEditPanel.OnEditChange+=new ChangeEventHandler(this.Change);
			// 
			// HomepageURLUVVEditPanel
			// 
			this.HomepageURLUVVEditPanel.Bitmap=null;
			this.HomepageURLUVVEditPanel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.HomepageURLUVVEditPanel.Location=new System.Drawing.Point(190, 102);
			this.HomepageURLUVVEditPanel.MaxLength=32767;
			this.HomepageURLUVVEditPanel.Name="HomepageURLUVVEditPanel";
			this.HomepageURLUVVEditPanel.Required=false;
			this.HomepageURLUVVEditPanel.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.HomepageURLUVVEditPanel.Size=new System.Drawing.Size(358, 21);
			this.HomepageURLUVVEditPanel.TabIndex=5;
			this.HomepageURLUVVEditPanel.OnButtonClick+=new ButtonClickEventHandler(this.HomepageURLUVVEditPanelButtonClick);
			this.HomepageURLUVVEditPanel.OnEditChange+=new ChangeEventHandler(this.Change);
			// 
			// ContactPersonUVVEdit
			// 
			this.ContactPersonUVVEdit.Location=new System.Drawing.Point(190, 10);
			this.ContactPersonUVVEdit.Name="ContactPersonUVVEdit";
			this.ContactPersonUVVEdit.Required=false;
			this.ContactPersonUVVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.ContactPersonUVVEdit.Size=new System.Drawing.Size(358, 21);
			this.ContactPersonUVVEdit.TabIndex=0;
			this.ContactPersonUVVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// TntTabSheet1
			// 
			this.TntTabSheet1.Controls.Add(this.DateOfStartBEAVDateField);
			this.TntTabSheet1.Controls.Add(this.DateOfStartBEAVLabel);
			this.TntTabSheet1.Controls.Add(this.NameVMemo);
			this.TntTabSheet1.Controls.Add(this.DateOfStartEELVLabel);
			this.TntTabSheet1.Controls.Add(this.DateOfStartEELVDateField);
			this.TntTabSheet1.Controls.Add(this.DateOfStartAAGVLabel);
			this.TntTabSheet1.Controls.Add(this.DateOfStartAAGVDateField);
			this.TntTabSheet1.Controls.Add(this.StdCompanyNumberVLabel);
			this.TntTabSheet1.Controls.Add(this.NameVLabel);
			this.TntTabSheet1.Controls.Add(this.DateOfAdmissionVLabel);
			this.TntTabSheet1.Controls.Add(this.PersonInChargeVLabel);
			this.TntTabSheet1.Controls.Add(this.DepartmentVLabel);
			this.TntTabSheet1.Controls.Add(this.PCompanyVLabel);
			this.TntTabSheet1.Controls.Add(this.PerfidiaPathVLabel);
			this.TntTabSheet1.Controls.Add(this.DateOfStartPensionVLabel);
			this.TntTabSheet1.Controls.Add(this.DeclarationByBreakVLabel);
			this.TntTabSheet1.Controls.Add(this.DateOfStartZahlsVLabel);
			this.TntTabSheet1.Controls.Add(this.StdCompanyNumberVEdit);
			this.TntTabSheet1.Controls.Add(this.PAddressPanel1);
			this.TntTabSheet1.Controls.Add(this.DateOfAdmissionVDateField);
			this.TntTabSheet1.Controls.Add(this.PersonInChargeVEdit);
			this.TntTabSheet1.Controls.Add(this.DepartmentVEdit);
			this.TntTabSheet1.Controls.Add(this.PCompanyVComboBox);
			this.TntTabSheet1.Controls.Add(this.PerfidiaPathVEdit);
			this.TntTabSheet1.Controls.Add(this.DateOfStartPensionVDateField);
			this.TntTabSheet1.Controls.Add(this.DeclarationByBreakVCheckBox);
			this.TntTabSheet1.Controls.Add(this.DateOfStartZahlsVDateField);
			this.TntTabSheet1.Location=new System.Drawing.Point(4, 22);
			this.TntTabSheet1.Name="TntTabSheet1";
			this.TntTabSheet1.Size=new System.Drawing.Size(792, 509);
			this.TntTabSheet1.TabIndex=0;
			this.TntTabSheet1.Text="Absenderdaten";
			// 
			// NameVMemo
			// 
			this.NameVMemo.Location=new System.Drawing.Point(190, 56);
			this.NameVMemo.MaxLength=254;
			this.NameVMemo.MaxLines=-1;
			this.NameVMemo.Multiline=true;
			this.NameVMemo.Name="NameVMemo";
			this.NameVMemo.Required=true;
			this.NameVMemo.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.NameVMemo.Size=new System.Drawing.Size(345, 58);
			this.NameVMemo.TabIndex=2;
			this.NameVMemo.UseMaxDBSize=true;
			this.NameVMemo.TextChanged += new System.EventHandler(this.Change);
			// 
			// DateOfStartEELVLabel
			// 
			this.DateOfStartEELVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DateOfStartEELVLabel.AutoTruncate=false;
			this.DateOfStartEELVLabel.BackColor=System.Drawing.Color.Transparent;
			this.DateOfStartEELVLabel.CheckBox=null;
			this.DateOfStartEELVLabel.FocusControl=null;
			this.DateOfStartEELVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.DateOfStartEELVLabel.Location=new System.Drawing.Point(105, 278);
			this.DateOfStartEELVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.DateOfStartEELVLabel.Name="DateOfStartEELVLabel";
			this.DateOfStartEELVLabel.Size=new System.Drawing.Size(81, 13);
			this.DateOfStartEELVLabel.TabIndex=16;
			this.DateOfStartEELVLabel.Text="Startdatum EEL";
			this.DateOfStartEELVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DateOfStartEELVDateField
			// 
			this.DateOfStartEELVDateField.Location=new System.Drawing.Point(190, 274);
			this.DateOfStartEELVDateField.Name="DateOfStartEELVDateField";
			this.DateOfStartEELVDateField.Required=false;
			this.DateOfStartEELVDateField.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.DateOfStartEELVDateField.Size=new System.Drawing.Size(65, 21);
			this.DateOfStartEELVDateField.TabIndex=10;
			this.DateOfStartEELVDateField.TextChanged += new System.EventHandler(this.Change);
			// 
			// DateOfStartAAGVLabel
			// 
			this.DateOfStartAAGVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DateOfStartAAGVLabel.AutoTruncate=false;
			this.DateOfStartAAGVLabel.BackColor=System.Drawing.Color.Transparent;
			this.DateOfStartAAGVLabel.CheckBox=null;
			this.DateOfStartAAGVLabel.FocusControl=null;
			this.DateOfStartAAGVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.DateOfStartAAGVLabel.Location=new System.Drawing.Point(101, 255);
			this.DateOfStartAAGVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.DateOfStartAAGVLabel.Name="DateOfStartAAGVLabel";
			this.DateOfStartAAGVLabel.Size=new System.Drawing.Size(85, 13);
			this.DateOfStartAAGVLabel.TabIndex=14;
			this.DateOfStartAAGVLabel.Text="Startdatum AAG";
			this.DateOfStartAAGVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DateOfStartAAGVDateField
			// 
			this.DateOfStartAAGVDateField.Location=new System.Drawing.Point(190, 251);
			this.DateOfStartAAGVDateField.Name="DateOfStartAAGVDateField";
			this.DateOfStartAAGVDateField.Required=false;
			this.DateOfStartAAGVDateField.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.DateOfStartAAGVDateField.Size=new System.Drawing.Size(65, 21);
			this.DateOfStartAAGVDateField.TabIndex=9;
			this.DateOfStartAAGVDateField.TextChanged += new System.EventHandler(this.Change);
			// 
			// StdCompanyNumberVLabel
			// 
			this.StdCompanyNumberVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.StdCompanyNumberVLabel.AutoTruncate=false;
			this.StdCompanyNumberVLabel.BackColor=System.Drawing.Color.Transparent;
			this.StdCompanyNumberVLabel.CheckBox=null;
			this.StdCompanyNumberVLabel.FocusControl=null;
			this.StdCompanyNumberVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.StdCompanyNumberVLabel.Location=new System.Drawing.Point(114, 37);
			this.StdCompanyNumberVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.StdCompanyNumberVLabel.Name="StdCompanyNumberVLabel";
			this.StdCompanyNumberVLabel.Size=new System.Drawing.Size(72, 13);
			this.StdCompanyNumberVLabel.TabIndex=0;
			this.StdCompanyNumberVLabel.Text="Absender-Nr.";
			this.StdCompanyNumberVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// NameVLabel
			// 
			this.NameVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.NameVLabel.AutoTruncate=false;
			this.NameVLabel.BackColor=System.Drawing.Color.Transparent;
			this.NameVLabel.CheckBox=null;
			this.NameVLabel.FocusControl=null;
			this.NameVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.NameVLabel.Location=new System.Drawing.Point(103, 60);
			this.NameVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.NameVLabel.Name="NameVLabel";
			this.NameVLabel.Size=new System.Drawing.Size(83, 13);
			this.NameVLabel.TabIndex=1;
			this.NameVLabel.Text="DEÜV-Absender";
			this.NameVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DateOfAdmissionVLabel
			// 
			this.DateOfAdmissionVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DateOfAdmissionVLabel.AutoTruncate=false;
			this.DateOfAdmissionVLabel.BackColor=System.Drawing.Color.Transparent;
			this.DateOfAdmissionVLabel.CheckBox=null;
			this.DateOfAdmissionVLabel.FocusControl=null;
			this.DateOfAdmissionVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.DateOfAdmissionVLabel.Location=new System.Drawing.Point(87, 209);
			this.DateOfAdmissionVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.DateOfAdmissionVLabel.Name="DateOfAdmissionVLabel";
			this.DateOfAdmissionVLabel.Size=new System.Drawing.Size(99, 13);
			this.DateOfAdmissionVLabel.TabIndex=2;
			this.DateOfAdmissionVLabel.Text="DEÜV-Beginndatum";
			this.DateOfAdmissionVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PersonInChargeVLabel
			// 
			this.PersonInChargeVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PersonInChargeVLabel.AutoTruncate=false;
			this.PersonInChargeVLabel.BackColor=System.Drawing.Color.Transparent;
			this.PersonInChargeVLabel.CheckBox=null;
			this.PersonInChargeVLabel.FocusControl=null;
			this.PersonInChargeVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PersonInChargeVLabel.Location=new System.Drawing.Point(106, 324);
			this.PersonInChargeVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.PersonInChargeVLabel.Name="PersonInChargeVLabel";
			this.PersonInChargeVLabel.Size=new System.Drawing.Size(80, 13);
			this.PersonInChargeVLabel.TabIndex=3;
			this.PersonInChargeVLabel.Text="Sachbearbeiter";
			this.PersonInChargeVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DepartmentVLabel
			// 
			this.DepartmentVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DepartmentVLabel.AutoTruncate=false;
			this.DepartmentVLabel.BackColor=System.Drawing.Color.Transparent;
			this.DepartmentVLabel.CheckBox=null;
			this.DepartmentVLabel.FocusControl=null;
			this.DepartmentVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.DepartmentVLabel.Location=new System.Drawing.Point(134, 301);
			this.DepartmentVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.DepartmentVLabel.Name="DepartmentVLabel";
			this.DepartmentVLabel.Size=new System.Drawing.Size(52, 13);
			this.DepartmentVLabel.TabIndex=4;
			this.DepartmentVLabel.Text="Abteilung";
			this.DepartmentVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PCompanyVLabel
			// 
			this.PCompanyVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PCompanyVLabel.AutoTruncate=false;
			this.PCompanyVLabel.BackColor=System.Drawing.Color.Transparent;
			this.PCompanyVLabel.CheckBox=null;
			this.PCompanyVLabel.FocusControl=null;
			this.PCompanyVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PCompanyVLabel.Location=new System.Drawing.Point(70, 14);
			this.PCompanyVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.PCompanyVLabel.Name="PCompanyVLabel";
			this.PCompanyVLabel.Size=new System.Drawing.Size(116, 13);
			this.PCompanyVLabel.TabIndex=5;
			this.PCompanyVLabel.Text="Vorbelegung aus Firma";
			this.PCompanyVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PerfidiaPathVLabel
			// 
			this.PerfidiaPathVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PerfidiaPathVLabel.AutoTruncate=false;
			this.PerfidiaPathVLabel.BackColor=System.Drawing.Color.Transparent;
			this.PerfidiaPathVLabel.CheckBox=null;
			this.PerfidiaPathVLabel.FocusControl=null;
			this.PerfidiaPathVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PerfidiaPathVLabel.Location=new System.Drawing.Point(117, 347);
			this.PerfidiaPathVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.PerfidiaPathVLabel.Name="PerfidiaPathVLabel";
			this.PerfidiaPathVLabel.Size=new System.Drawing.Size(69, 13);
			this.PerfidiaPathVLabel.TabIndex=6;
			this.PerfidiaPathVLabel.Text="Perfidia-Pfad";
			this.PerfidiaPathVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DateOfStartPensionVLabel
			// 
			this.DateOfStartPensionVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DateOfStartPensionVLabel.AutoTruncate=false;
			this.DateOfStartPensionVLabel.BackColor=System.Drawing.Color.Transparent;
			this.DateOfStartPensionVLabel.CheckBox=null;
			this.DateOfStartPensionVLabel.FocusControl=null;
			this.DateOfStartPensionVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.DateOfStartPensionVLabel.Location=new System.Drawing.Point(58, 232);
			this.DateOfStartPensionVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.DateOfStartPensionVLabel.Name="DateOfStartPensionVLabel";
			this.DateOfStartPensionVLabel.Size=new System.Drawing.Size(128, 13);
			this.DateOfStartPensionVLabel.TabIndex=9;
			this.DateOfStartPensionVLabel.Text="Startdatum BV-Verfahren";
			this.DateOfStartPensionVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DeclarationByBreakVLabel
			// 
			this.DeclarationByBreakVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DeclarationByBreakVLabel.AutoTruncate=false;
			this.DeclarationByBreakVLabel.BackColor=System.Drawing.Color.Transparent;
			this.DeclarationByBreakVLabel.CheckBox=this.DeclarationByBreakVCheckBox;
			this.DeclarationByBreakVLabel.FocusControl=null;
			this.DeclarationByBreakVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.DeclarationByBreakVLabel.Location=new System.Drawing.Point(377, 209);
			this.DeclarationByBreakVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.DeclarationByBreakVLabel.Name="DeclarationByBreakVLabel";
			this.DeclarationByBreakVLabel.Size=new System.Drawing.Size(152, 13);
			this.DeclarationByBreakVLabel.TabIndex=5;
			this.DeclarationByBreakVLabel.Text="Anmeldung bei Unterbrechung";
			this.DeclarationByBreakVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DeclarationByBreakVCheckBox
			// 
			this.DeclarationByBreakVCheckBox.Location=new System.Drawing.Point(533, 207);
			this.DeclarationByBreakVCheckBox.Name="DeclarationByBreakVCheckBox";
			this.DeclarationByBreakVCheckBox.Size=new System.Drawing.Size(17, 17);
			this.DeclarationByBreakVCheckBox.TabIndex=6;
			this.DeclarationByBreakVCheckBox.VLabel=this.DeclarationByBreakVLabel;
			this.DeclarationByBreakVCheckBox.Click += new System.EventHandler(this.Change);
			// 
			// DateOfStartZahlsVLabel
			// 
			this.DateOfStartZahlsVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DateOfStartZahlsVLabel.AutoTruncate=false;
			this.DateOfStartZahlsVLabel.BackColor=System.Drawing.Color.Transparent;
			this.DateOfStartZahlsVLabel.CheckBox=null;
			this.DateOfStartZahlsVLabel.FocusControl=null;
			this.DateOfStartZahlsVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.DateOfStartZahlsVLabel.Location=new System.Drawing.Point(347, 232);
			this.DateOfStartZahlsVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.DateOfStartZahlsVLabel.Name="DateOfStartZahlsVLabel";
			this.DateOfStartZahlsVLabel.Size=new System.Drawing.Size(130, 13);
			this.DateOfStartZahlsVLabel.TabIndex=11;
			this.DateOfStartZahlsVLabel.Text="Startdatum ZM-Verfahren";
			this.DateOfStartZahlsVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// StdCompanyNumberVEdit
			// 
			this.StdCompanyNumberVEdit.Location=new System.Drawing.Point(190, 33);
			this.StdCompanyNumberVEdit.Name="StdCompanyNumberVEdit";
			this.StdCompanyNumberVEdit.Required=true;
			this.StdCompanyNumberVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.StdCompanyNumberVEdit.Size=new System.Drawing.Size(121, 21);
			this.StdCompanyNumberVEdit.TabIndex=1;
			this.StdCompanyNumberVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// PAddressPanel1
			// 
			this.PAddressPanel1.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PAddressPanel1.Left0=150;
			this.PAddressPanel1.Location=new System.Drawing.Point(40, 117);
			this.PAddressPanel1.MinimumSize=new System.Drawing.Size(546, 85);
			this.PAddressPanel1.Name="PAddressPanel1";
			this.PAddressPanel1.Required=true;
			this.PAddressPanel1.Size=new System.Drawing.Size(558, 85);
			this.PAddressPanel1.TabIndex=3;
			this.PAddressPanel1.Width0=356;
			this.PAddressPanel1.OnChange += new System.EventHandler(this.Change);
			// 
			// DateOfAdmissionVDateField
			// 
			this.DateOfAdmissionVDateField.Location=new System.Drawing.Point(190, 205);
			this.DateOfAdmissionVDateField.Name="DateOfAdmissionVDateField";
			this.DateOfAdmissionVDateField.Required=true;
			this.DateOfAdmissionVDateField.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.DateOfAdmissionVDateField.Size=new System.Drawing.Size(65, 21);
			this.DateOfAdmissionVDateField.TabIndex=4;
			this.DateOfAdmissionVDateField.TextChanged += new System.EventHandler(this.Change);
			// 
			// PersonInChargeVEdit
			// 
			this.PersonInChargeVEdit.Location=new System.Drawing.Point(190, 320);
			this.PersonInChargeVEdit.Name="PersonInChargeVEdit";
			this.PersonInChargeVEdit.Required=true;
			this.PersonInChargeVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.PersonInChargeVEdit.Size=new System.Drawing.Size(355, 21);
			this.PersonInChargeVEdit.TabIndex=13;
			this.PersonInChargeVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// DepartmentVEdit
			// 
			this.DepartmentVEdit.Location=new System.Drawing.Point(190, 297);
			this.DepartmentVEdit.Name="DepartmentVEdit";
			this.DepartmentVEdit.Required=false;
			this.DepartmentVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.DepartmentVEdit.Size=new System.Drawing.Size(356, 21);
			this.DepartmentVEdit.TabIndex=12;
			this.DepartmentVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// PCompanyVComboBox
			// 
			this.PCompanyVComboBox.AdditionalColor=System.Drawing.SystemColors.Info;
			this.PCompanyVComboBox.AutoCompleteMode=System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.PCompanyVComboBox.AutoCompleteSource=System.Windows.Forms.AutoCompleteSource.ListItems;
			this.PCompanyVComboBox.Delimiter='|';
			this.PCompanyVComboBox.DropDownColumns=1;
			this.PCompanyVComboBox.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PCompanyVComboBox.ForeColor=System.Drawing.SystemColors.ControlText;
			this.PCompanyVComboBox.ItemHeight=13;
			this.PCompanyVComboBox.ItemIndex=-1;
			this.PCompanyVComboBox.LicenseCode=null;
			this.PCompanyVComboBox.Location=new System.Drawing.Point(190, 10);
			this.PCompanyVComboBox.Name="PCompanyVComboBox";
			this.PCompanyVComboBox.OldIndex=-1;
			this.PCompanyVComboBox.Required=false;
			this.PCompanyVComboBox.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.PCompanyVComboBox.Size=new System.Drawing.Size(183, 21);
			this.PCompanyVComboBox.TabIndex=0;
			this.PCompanyVComboBox.VItems=null;
			this.PCompanyVComboBox.SelectionChangeCommitted += new System.EventHandler(this.PCompanyVComboBoxChange);
			// 
			// PerfidiaPathVEdit
			// 
			this.PerfidiaPathVEdit.Location=new System.Drawing.Point(190, 343);
			this.PerfidiaPathVEdit.Name="PerfidiaPathVEdit";
			this.PerfidiaPathVEdit.Required=false;
			this.PerfidiaPathVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.PerfidiaPathVEdit.Size=new System.Drawing.Size(355, 21);
			this.PerfidiaPathVEdit.TabIndex=14;
			this.PerfidiaPathVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// DateOfStartPensionVDateField
			// 
			this.DateOfStartPensionVDateField.Location=new System.Drawing.Point(190, 228);
			this.DateOfStartPensionVDateField.Name="DateOfStartPensionVDateField";
			this.DateOfStartPensionVDateField.Required=false;
			this.DateOfStartPensionVDateField.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.DateOfStartPensionVDateField.Size=new System.Drawing.Size(65, 21);
			this.DateOfStartPensionVDateField.TabIndex=7;
			this.DateOfStartPensionVDateField.TextChanged += new System.EventHandler(this.Change);
			// 
			// DateOfStartZahlsVDateField
			// 
			this.DateOfStartZahlsVDateField.Location=new System.Drawing.Point(481, 228);
			this.DateOfStartZahlsVDateField.Name="DateOfStartZahlsVDateField";
			this.DateOfStartZahlsVDateField.Required=false;
			this.DateOfStartZahlsVDateField.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.DateOfStartZahlsVDateField.Size=new System.Drawing.Size(65, 21);
			this.DateOfStartZahlsVDateField.TabIndex=8;
			this.DateOfStartZahlsVDateField.TextChanged += new System.EventHandler(this.Change);
			// 
			// TntTabSheet2
			// 
			this.TntTabSheet2.Controls.Add(this.SexVLabel);
			this.TntTabSheet2.Controls.Add(this.PhoneVLabel);
			this.TntTabSheet2.Controls.Add(this.EMailVLabel);
			this.TntTabSheet2.Controls.Add(this.HomepageURLVLabel);
			this.TntTabSheet2.Controls.Add(this.FaxVLabel);
			this.TntTabSheet2.Controls.Add(this.ContactPersonVLabel);
			this.TntTabSheet2.Controls.Add(this.SexVComboBox);
			this.TntTabSheet2.Controls.Add(this.PhoneVEdit);
			this.TntTabSheet2.Controls.Add(this.FaxVEdit);
			this.TntTabSheet2.Controls.Add(this.EMailVEditPanel);
			this.TntTabSheet2.Controls.Add(this.HomepageURLVEditPanel);
			this.TntTabSheet2.Controls.Add(this.ContactPersonVEdit);
			this.TntTabSheet2.Location=new System.Drawing.Point(4, 22);
			this.TntTabSheet2.Name="TntTabSheet2";
			this.TntTabSheet2.Size=new System.Drawing.Size(792, 509);
			this.TntTabSheet2.TabIndex=1;
			this.TntTabSheet2.Text="Ansprechpartner";
			// 
			// SexVLabel
			// 
			this.SexVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SexVLabel.AutoTruncate=false;
			this.SexVLabel.BackColor=System.Drawing.Color.Transparent;
			this.SexVLabel.CheckBox=null;
			this.SexVLabel.FocusControl=null;
			this.SexVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SexVLabel.Location=new System.Drawing.Point(144, 37);
			this.SexVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.SexVLabel.Name="SexVLabel";
			this.SexVLabel.Size=new System.Drawing.Size(42, 13);
			this.SexVLabel.TabIndex=0;
			this.SexVLabel.Text="Anrede";
			this.SexVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PhoneVLabel
			// 
			this.PhoneVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PhoneVLabel.AutoTruncate=false;
			this.PhoneVLabel.BackColor=System.Drawing.Color.Transparent;
			this.PhoneVLabel.CheckBox=null;
			this.PhoneVLabel.FocusControl=null;
			this.PhoneVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PhoneVLabel.Location=new System.Drawing.Point(143, 60);
			this.PhoneVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.PhoneVLabel.Name="PhoneVLabel";
			this.PhoneVLabel.Size=new System.Drawing.Size(43, 13);
			this.PhoneVLabel.TabIndex=1;
			this.PhoneVLabel.Text="Telefon";
			this.PhoneVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// EMailVLabel
			// 
			this.EMailVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.EMailVLabel.AutoTruncate=false;
			this.EMailVLabel.BackColor=System.Drawing.Color.Transparent;
			this.EMailVLabel.CheckBox=null;
			this.EMailVLabel.FocusControl=null;
			this.EMailVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.EMailVLabel.Location=new System.Drawing.Point(151, 83);
			this.EMailVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.EMailVLabel.Name="EMailVLabel";
			this.EMailVLabel.Size=new System.Drawing.Size(35, 13);
			this.EMailVLabel.TabIndex=2;
			this.EMailVLabel.Text="E-Mail";
			this.EMailVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// HomepageURLVLabel
			// 
			this.HomepageURLVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.HomepageURLVLabel.AutoTruncate=false;
			this.HomepageURLVLabel.BackColor=System.Drawing.Color.Transparent;
			this.HomepageURLVLabel.CheckBox=null;
			this.HomepageURLVLabel.FocusControl=null;
			this.HomepageURLVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.HomepageURLVLabel.Location=new System.Drawing.Point(128, 106);
			this.HomepageURLVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.HomepageURLVLabel.Name="HomepageURLVLabel";
			this.HomepageURLVLabel.Size=new System.Drawing.Size(58, 13);
			this.HomepageURLVLabel.TabIndex=3;
			this.HomepageURLVLabel.Text="Homepage";
			this.HomepageURLVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FaxVLabel
			// 
			this.FaxVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FaxVLabel.AutoTruncate=false;
			this.FaxVLabel.BackColor=System.Drawing.Color.Transparent;
			this.FaxVLabel.CheckBox=null;
			this.FaxVLabel.FocusControl=null;
			this.FaxVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FaxVLabel.Location=new System.Drawing.Point(398, 60);
			this.FaxVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.FaxVLabel.Name="FaxVLabel";
			this.FaxVLabel.Size=new System.Drawing.Size(25, 13);
			this.FaxVLabel.TabIndex=4;
			this.FaxVLabel.Text="Fax";
			this.FaxVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ContactPersonVLabel
			// 
			this.ContactPersonVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ContactPersonVLabel.AutoTruncate=false;
			this.ContactPersonVLabel.BackColor=System.Drawing.Color.Transparent;
			this.ContactPersonVLabel.CheckBox=null;
			this.ContactPersonVLabel.FocusControl=null;
			this.ContactPersonVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ContactPersonVLabel.Location=new System.Drawing.Point(152, 14);
			this.ContactPersonVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.ContactPersonVLabel.Name="ContactPersonVLabel";
			this.ContactPersonVLabel.Size=new System.Drawing.Size(34, 13);
			this.ContactPersonVLabel.TabIndex=5;
			this.ContactPersonVLabel.Text="Name";
			this.ContactPersonVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SexVComboBox
			// 
			this.SexVComboBox.AdditionalColor=System.Drawing.SystemColors.Info;
			this.SexVComboBox.AutoCompleteMode=System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.SexVComboBox.AutoCompleteSource=System.Windows.Forms.AutoCompleteSource.ListItems;
			this.SexVComboBox.Delimiter='|';
			this.SexVComboBox.DropDownColumns=1;
			this.SexVComboBox.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SexVComboBox.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SexVComboBox.ForeColor=System.Drawing.SystemColors.ControlText;
			this.SexVComboBox.ItemHeight=13;
			this.SexVComboBox.ItemIndex=-1;
			this.SexVComboBox.LicenseCode=null;
			this.SexVComboBox.Location=new System.Drawing.Point(190, 33);
			this.SexVComboBox.Name="SexVComboBox";
			this.SexVComboBox.OldIndex=0;
			this.SexVComboBox.Required=true;
			this.SexVComboBox.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.SexVComboBox.Size=new System.Drawing.Size(120, 21);
			this.SexVComboBox.TabIndex=1;
			this.SexVComboBox.VItems=null;
			this.SexVComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
			// 
			// PhoneVEdit
			// 
			this.PhoneVEdit.Location=new System.Drawing.Point(190, 56);
			this.PhoneVEdit.Name="PhoneVEdit";
			this.PhoneVEdit.Required=true;
			this.PhoneVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.PhoneVEdit.Size=new System.Drawing.Size(121, 21);
			this.PhoneVEdit.TabIndex=2;
			this.PhoneVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// FaxVEdit
			// 
			this.FaxVEdit.Location=new System.Drawing.Point(427, 56);
			this.FaxVEdit.Name="FaxVEdit";
			this.FaxVEdit.Required=false;
			this.FaxVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.FaxVEdit.Size=new System.Drawing.Size(121, 21);
			this.FaxVEdit.TabIndex=3;
			this.FaxVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// EMailVEditPanel
			// 
			this.EMailVEditPanel.Bitmap=null;
			this.EMailVEditPanel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.EMailVEditPanel.Location=new System.Drawing.Point(190, 79);
			this.EMailVEditPanel.MaxLength=32767;
			this.EMailVEditPanel.Name="EMailVEditPanel";
			this.EMailVEditPanel.Required=true;
			this.EMailVEditPanel.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.EMailVEditPanel.Size=new System.Drawing.Size(358, 21);
			this.EMailVEditPanel.TabIndex=4;
			this.EMailVEditPanel.OnButtonClick+=new ButtonClickEventHandler(this.EMailVEditPanelButtonClick);
			this.EMailVEditPanel.OnEditChange+=new ChangeEventHandler(this.Change);
			// 
			// HomepageURLVEditPanel
			// 
			this.HomepageURLVEditPanel.Bitmap=null;
			this.HomepageURLVEditPanel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.HomepageURLVEditPanel.Location=new System.Drawing.Point(190, 102);
			this.HomepageURLVEditPanel.MaxLength=32767;
			this.HomepageURLVEditPanel.Name="HomepageURLVEditPanel";
			this.HomepageURLVEditPanel.Required=false;
			this.HomepageURLVEditPanel.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.HomepageURLVEditPanel.Size=new System.Drawing.Size(358, 21);
			this.HomepageURLVEditPanel.TabIndex=5;
			this.HomepageURLVEditPanel.OnButtonClick+=new ButtonClickEventHandler(this.HomepageURLVEditPanelButtonClick);
			this.HomepageURLVEditPanel.OnEditChange+=new ChangeEventHandler(this.Change);
			// 
			// ContactPersonVEdit
			// 
			this.ContactPersonVEdit.Location=new System.Drawing.Point(190, 10);
			this.ContactPersonVEdit.Name="ContactPersonVEdit";
			this.ContactPersonVEdit.Required=true;
			this.ContactPersonVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.ContactPersonVEdit.Size=new System.Drawing.Size(358, 21);
			this.ContactPersonVEdit.TabIndex=0;
			this.ContactPersonVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// TntTabSheet3
			// 
			this.TntTabSheet3.Controls.Add(this.SexKvdrVLabel);
			this.TntTabSheet3.Controls.Add(this.PhoneKvdrVLabel);
			this.TntTabSheet3.Controls.Add(this.EMailKvdrVLabel);
			this.TntTabSheet3.Controls.Add(this.HomepageURLKvdrVLabel);
			this.TntTabSheet3.Controls.Add(this.FaxKvdrVLabel);
			this.TntTabSheet3.Controls.Add(this.ContactPersonKvdrLabel);
			this.TntTabSheet3.Controls.Add(this.SexKvdrVComboBox);
			this.TntTabSheet3.Controls.Add(this.PhoneKvdrVEdit);
			this.TntTabSheet3.Controls.Add(this.FaxKvdrVEdit);
			this.TntTabSheet3.Controls.Add(this.EMailKvdrVEditPanel);
			this.TntTabSheet3.Controls.Add(this.HomepageURLKvdrVEditPanel);
			this.TntTabSheet3.Controls.Add(this.ContactPersonKvdrVEdit);
			this.TntTabSheet3.Location=new System.Drawing.Point(4, 22);
			this.TntTabSheet3.Name="TntTabSheet3";
			this.TntTabSheet3.Size=new System.Drawing.Size(792, 509);
			this.TntTabSheet3.TabIndex=2;
			this.TntTabSheet3.Text="KVdR-Ansprechpartner";
			// 
			// SexKvdrVLabel
			// 
			this.SexKvdrVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SexKvdrVLabel.AutoTruncate=false;
			this.SexKvdrVLabel.BackColor=System.Drawing.Color.Transparent;
			this.SexKvdrVLabel.CheckBox=null;
			this.SexKvdrVLabel.FocusControl=null;
			this.SexKvdrVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SexKvdrVLabel.Location=new System.Drawing.Point(144, 37);
			this.SexKvdrVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.SexKvdrVLabel.Name="SexKvdrVLabel";
			this.SexKvdrVLabel.Size=new System.Drawing.Size(42, 13);
			this.SexKvdrVLabel.TabIndex=0;
			this.SexKvdrVLabel.Text="Anrede";
			this.SexKvdrVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PhoneKvdrVLabel
			// 
			this.PhoneKvdrVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PhoneKvdrVLabel.AutoTruncate=false;
			this.PhoneKvdrVLabel.BackColor=System.Drawing.Color.Transparent;
			this.PhoneKvdrVLabel.CheckBox=null;
			this.PhoneKvdrVLabel.FocusControl=null;
			this.PhoneKvdrVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PhoneKvdrVLabel.Location=new System.Drawing.Point(143, 60);
			this.PhoneKvdrVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.PhoneKvdrVLabel.Name="PhoneKvdrVLabel";
			this.PhoneKvdrVLabel.Size=new System.Drawing.Size(43, 13);
			this.PhoneKvdrVLabel.TabIndex=1;
			this.PhoneKvdrVLabel.Text="Telefon";
			this.PhoneKvdrVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// EMailKvdrVLabel
			// 
			this.EMailKvdrVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.EMailKvdrVLabel.AutoTruncate=false;
			this.EMailKvdrVLabel.BackColor=System.Drawing.Color.Transparent;
			this.EMailKvdrVLabel.CheckBox=null;
			this.EMailKvdrVLabel.FocusControl=null;
			this.EMailKvdrVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.EMailKvdrVLabel.Location=new System.Drawing.Point(151, 83);
			this.EMailKvdrVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.EMailKvdrVLabel.Name="EMailKvdrVLabel";
			this.EMailKvdrVLabel.Size=new System.Drawing.Size(35, 13);
			this.EMailKvdrVLabel.TabIndex=2;
			this.EMailKvdrVLabel.Text="E-Mail";
			this.EMailKvdrVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// HomepageURLKvdrVLabel
			// 
			this.HomepageURLKvdrVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.HomepageURLKvdrVLabel.AutoTruncate=false;
			this.HomepageURLKvdrVLabel.BackColor=System.Drawing.Color.Transparent;
			this.HomepageURLKvdrVLabel.CheckBox=null;
			this.HomepageURLKvdrVLabel.FocusControl=null;
			this.HomepageURLKvdrVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.HomepageURLKvdrVLabel.Location=new System.Drawing.Point(128, 106);
			this.HomepageURLKvdrVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.HomepageURLKvdrVLabel.Name="HomepageURLKvdrVLabel";
			this.HomepageURLKvdrVLabel.Size=new System.Drawing.Size(58, 13);
			this.HomepageURLKvdrVLabel.TabIndex=3;
			this.HomepageURLKvdrVLabel.Text="Homepage";
			this.HomepageURLKvdrVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FaxKvdrVLabel
			// 
			this.FaxKvdrVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FaxKvdrVLabel.AutoTruncate=false;
			this.FaxKvdrVLabel.BackColor=System.Drawing.Color.Transparent;
			this.FaxKvdrVLabel.CheckBox=null;
			this.FaxKvdrVLabel.FocusControl=null;
			this.FaxKvdrVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FaxKvdrVLabel.Location=new System.Drawing.Point(398, 60);
			this.FaxKvdrVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.FaxKvdrVLabel.Name="FaxKvdrVLabel";
			this.FaxKvdrVLabel.Size=new System.Drawing.Size(25, 13);
			this.FaxKvdrVLabel.TabIndex=4;
			this.FaxKvdrVLabel.Text="Fax";
			this.FaxKvdrVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ContactPersonKvdrLabel
			// 
			this.ContactPersonKvdrLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ContactPersonKvdrLabel.AutoTruncate=false;
			this.ContactPersonKvdrLabel.BackColor=System.Drawing.Color.Transparent;
			this.ContactPersonKvdrLabel.CheckBox=null;
			this.ContactPersonKvdrLabel.FocusControl=null;
			this.ContactPersonKvdrLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ContactPersonKvdrLabel.Location=new System.Drawing.Point(152, 14);
			this.ContactPersonKvdrLabel.Margin=new System.Windows.Forms.Padding(0);
			this.ContactPersonKvdrLabel.Name="ContactPersonKvdrLabel";
			this.ContactPersonKvdrLabel.Size=new System.Drawing.Size(34, 13);
			this.ContactPersonKvdrLabel.TabIndex=5;
			this.ContactPersonKvdrLabel.Text="Name";
			this.ContactPersonKvdrLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SexKvdrVComboBox
			// 
			this.SexKvdrVComboBox.AdditionalColor=System.Drawing.SystemColors.Info;
			this.SexKvdrVComboBox.AutoCompleteMode=System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.SexKvdrVComboBox.AutoCompleteSource=System.Windows.Forms.AutoCompleteSource.ListItems;
			this.SexKvdrVComboBox.Delimiter='|';
			this.SexKvdrVComboBox.DropDownColumns=1;
			this.SexKvdrVComboBox.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SexKvdrVComboBox.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SexKvdrVComboBox.ForeColor=System.Drawing.SystemColors.ControlText;
			this.SexKvdrVComboBox.ItemHeight=13;
			this.SexKvdrVComboBox.ItemIndex=-1;
			this.SexKvdrVComboBox.LicenseCode=null;
			this.SexKvdrVComboBox.Location=new System.Drawing.Point(190, 33);
			this.SexKvdrVComboBox.Name="SexKvdrVComboBox";
			this.SexKvdrVComboBox.OldIndex=0;
			this.SexKvdrVComboBox.Required=false;
			this.SexKvdrVComboBox.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.SexKvdrVComboBox.Size=new System.Drawing.Size(120, 21);
			this.SexKvdrVComboBox.TabIndex=1;
			this.SexKvdrVComboBox.VItems=null;
			this.SexKvdrVComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
			// 
			// PhoneKvdrVEdit
			// 
			this.PhoneKvdrVEdit.Location=new System.Drawing.Point(190, 56);
			this.PhoneKvdrVEdit.Name="PhoneKvdrVEdit";
			this.PhoneKvdrVEdit.Required=false;
			this.PhoneKvdrVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.PhoneKvdrVEdit.Size=new System.Drawing.Size(121, 21);
			this.PhoneKvdrVEdit.TabIndex=2;
			this.PhoneKvdrVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// FaxKvdrVEdit
			// 
			this.FaxKvdrVEdit.Location=new System.Drawing.Point(427, 56);
			this.FaxKvdrVEdit.Name="FaxKvdrVEdit";
			this.FaxKvdrVEdit.Required=false;
			this.FaxKvdrVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.FaxKvdrVEdit.Size=new System.Drawing.Size(121, 21);
			this.FaxKvdrVEdit.TabIndex=3;
			this.FaxKvdrVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// EMailKvdrVEditPanel
			// 
			this.EMailKvdrVEditPanel.Bitmap=null;
			this.EMailKvdrVEditPanel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.EMailKvdrVEditPanel.Location=new System.Drawing.Point(190, 79);
			this.EMailKvdrVEditPanel.MaxLength=32767;
			this.EMailKvdrVEditPanel.Name="EMailKvdrVEditPanel";
			this.EMailKvdrVEditPanel.Required=false;
			this.EMailKvdrVEditPanel.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.EMailKvdrVEditPanel.Size=new System.Drawing.Size(358, 21);
			this.EMailKvdrVEditPanel.TabIndex=4;
			this.EMailKvdrVEditPanel.OnButtonClick+=new ButtonClickEventHandler(this.EMailKvdrVEditPanelButtonClick);
			this.EMailKvdrVEditPanel.OnEditChange+=new ChangeEventHandler(this.Change);
			// 
			// HomepageURLKvdrVEditPanel
			// 
			this.HomepageURLKvdrVEditPanel.Bitmap=null;
			this.HomepageURLKvdrVEditPanel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.HomepageURLKvdrVEditPanel.Location=new System.Drawing.Point(190, 102);
			this.HomepageURLKvdrVEditPanel.MaxLength=32767;
			this.HomepageURLKvdrVEditPanel.Name="HomepageURLKvdrVEditPanel";
			this.HomepageURLKvdrVEditPanel.Required=false;
			this.HomepageURLKvdrVEditPanel.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.HomepageURLKvdrVEditPanel.Size=new System.Drawing.Size(358, 21);
			this.HomepageURLKvdrVEditPanel.TabIndex=5;
			this.HomepageURLKvdrVEditPanel.OnButtonClick+=new ButtonClickEventHandler(this.HomepageURLKvdrVEditPanelButtonClick);
			this.HomepageURLKvdrVEditPanel.OnEditChange+=new ChangeEventHandler(this.Change);
			// 
			// ContactPersonKvdrVEdit
			// 
			this.ContactPersonKvdrVEdit.Location=new System.Drawing.Point(190, 10);
			this.ContactPersonKvdrVEdit.Name="ContactPersonKvdrVEdit";
			this.ContactPersonKvdrVEdit.Required=false;
			this.ContactPersonKvdrVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.ContactPersonKvdrVEdit.Size=new System.Drawing.Size(358, 21);
			this.ContactPersonKvdrVEdit.TabIndex=0;
			this.ContactPersonKvdrVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// AAGtabPage
			// 
			this.AAGtabPage.BackColor=System.Drawing.SystemColors.Control;
			this.AAGtabPage.Controls.Add(this.SexAAGVLabel);
			this.AAGtabPage.Controls.Add(this.PhoneAAGVLabel);
			this.AAGtabPage.Controls.Add(this.EMailAAGVLabel);
			this.AAGtabPage.Controls.Add(this.HomepageURLAAGVLabel);
			this.AAGtabPage.Controls.Add(this.FaxAAGVLabel);
			this.AAGtabPage.Controls.Add(this.ContactPersonAAGVLabel);
			this.AAGtabPage.Controls.Add(this.SexAAGVComboBox);
			this.AAGtabPage.Controls.Add(this.PhoneAAGVEdit);
			this.AAGtabPage.Controls.Add(this.FaxAAGVEdit);
			this.AAGtabPage.Controls.Add(this.EMailAAGVEditPanel);
			this.AAGtabPage.Controls.Add(this.HomepageURLAAGVEditPanel);
			this.AAGtabPage.Controls.Add(this.ContactPersonAAGVEdit);
			this.AAGtabPage.Location=new System.Drawing.Point(4, 22);
			this.AAGtabPage.Name="AAGtabPage";
			this.AAGtabPage.Padding=new System.Windows.Forms.Padding(3);
			this.AAGtabPage.Size=new System.Drawing.Size(792, 509);
			this.AAGtabPage.TabIndex=3;
			this.AAGtabPage.Text="AAG-Ansprechpartner";
			// 
			// SexAAGVLabel
			// 
			this.SexAAGVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SexAAGVLabel.AutoTruncate=false;
			this.SexAAGVLabel.BackColor=System.Drawing.Color.Transparent;
			this.SexAAGVLabel.CheckBox=null;
			this.SexAAGVLabel.FocusControl=null;
			this.SexAAGVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SexAAGVLabel.Location=new System.Drawing.Point(144, 37);
			this.SexAAGVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.SexAAGVLabel.Name="SexAAGVLabel";
			this.SexAAGVLabel.Size=new System.Drawing.Size(42, 13);
			this.SexAAGVLabel.TabIndex=7;
			this.SexAAGVLabel.Text="Anrede";
			this.SexAAGVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PhoneAAGVLabel
			// 
			this.PhoneAAGVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PhoneAAGVLabel.AutoTruncate=false;
			this.PhoneAAGVLabel.BackColor=System.Drawing.Color.Transparent;
			this.PhoneAAGVLabel.CheckBox=null;
			this.PhoneAAGVLabel.FocusControl=null;
			this.PhoneAAGVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PhoneAAGVLabel.Location=new System.Drawing.Point(143, 60);
			this.PhoneAAGVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.PhoneAAGVLabel.Name="PhoneAAGVLabel";
			this.PhoneAAGVLabel.Size=new System.Drawing.Size(43, 13);
			this.PhoneAAGVLabel.TabIndex=9;
			this.PhoneAAGVLabel.Text="Telefon";
			this.PhoneAAGVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// EMailAAGVLabel
			// 
			this.EMailAAGVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.EMailAAGVLabel.AutoTruncate=false;
			this.EMailAAGVLabel.BackColor=System.Drawing.Color.Transparent;
			this.EMailAAGVLabel.CheckBox=null;
			this.EMailAAGVLabel.FocusControl=null;
			this.EMailAAGVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.EMailAAGVLabel.Location=new System.Drawing.Point(151, 83);
			this.EMailAAGVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.EMailAAGVLabel.Name="EMailAAGVLabel";
			this.EMailAAGVLabel.Size=new System.Drawing.Size(35, 13);
			this.EMailAAGVLabel.TabIndex=10;
			this.EMailAAGVLabel.Text="E-Mail";
			this.EMailAAGVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// HomepageURLAAGVLabel
			// 
			this.HomepageURLAAGVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.HomepageURLAAGVLabel.AutoTruncate=false;
			this.HomepageURLAAGVLabel.BackColor=System.Drawing.Color.Transparent;
			this.HomepageURLAAGVLabel.CheckBox=null;
			this.HomepageURLAAGVLabel.FocusControl=null;
			this.HomepageURLAAGVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.HomepageURLAAGVLabel.Location=new System.Drawing.Point(128, 106);
			this.HomepageURLAAGVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.HomepageURLAAGVLabel.Name="HomepageURLAAGVLabel";
			this.HomepageURLAAGVLabel.Size=new System.Drawing.Size(58, 13);
			this.HomepageURLAAGVLabel.TabIndex=13;
			this.HomepageURLAAGVLabel.Text="Homepage";
			this.HomepageURLAAGVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FaxAAGVLabel
			// 
			this.FaxAAGVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FaxAAGVLabel.AutoTruncate=false;
			this.FaxAAGVLabel.BackColor=System.Drawing.Color.Transparent;
			this.FaxAAGVLabel.CheckBox=null;
			this.FaxAAGVLabel.FocusControl=null;
			this.FaxAAGVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FaxAAGVLabel.Location=new System.Drawing.Point(398, 60);
			this.FaxAAGVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.FaxAAGVLabel.Name="FaxAAGVLabel";
			this.FaxAAGVLabel.Size=new System.Drawing.Size(25, 13);
			this.FaxAAGVLabel.TabIndex=15;
			this.FaxAAGVLabel.Text="Fax";
			this.FaxAAGVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ContactPersonAAGVLabel
			// 
			this.ContactPersonAAGVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ContactPersonAAGVLabel.AutoTruncate=false;
			this.ContactPersonAAGVLabel.BackColor=System.Drawing.Color.Transparent;
			this.ContactPersonAAGVLabel.CheckBox=null;
			this.ContactPersonAAGVLabel.FocusControl=null;
			this.ContactPersonAAGVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ContactPersonAAGVLabel.Location=new System.Drawing.Point(152, 14);
			this.ContactPersonAAGVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.ContactPersonAAGVLabel.Name="ContactPersonAAGVLabel";
			this.ContactPersonAAGVLabel.Size=new System.Drawing.Size(34, 13);
			this.ContactPersonAAGVLabel.TabIndex=16;
			this.ContactPersonAAGVLabel.Text="Name";
			this.ContactPersonAAGVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SexAAGVComboBox
			// 
			this.SexAAGVComboBox.AdditionalColor=System.Drawing.SystemColors.Info;
			this.SexAAGVComboBox.AutoCompleteMode=System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.SexAAGVComboBox.AutoCompleteSource=System.Windows.Forms.AutoCompleteSource.ListItems;
			this.SexAAGVComboBox.Delimiter='|';
			this.SexAAGVComboBox.DropDownColumns=1;
			this.SexAAGVComboBox.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SexAAGVComboBox.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SexAAGVComboBox.ForeColor=System.Drawing.SystemColors.ControlText;
			this.SexAAGVComboBox.ItemHeight=13;
			this.SexAAGVComboBox.ItemIndex=-1;
			this.SexAAGVComboBox.LicenseCode=null;
			this.SexAAGVComboBox.Location=new System.Drawing.Point(190, 33);
			this.SexAAGVComboBox.Name="SexAAGVComboBox";
			this.SexAAGVComboBox.OldIndex=0;
			this.SexAAGVComboBox.Required=false;
			this.SexAAGVComboBox.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.SexAAGVComboBox.Size=new System.Drawing.Size(120, 21);
			this.SexAAGVComboBox.TabIndex=8;
			this.SexAAGVComboBox.VItems=null;
			this.SexAAGVComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
			// 
			// PhoneAAGVEdit
			// 
			this.PhoneAAGVEdit.Location=new System.Drawing.Point(190, 56);
			this.PhoneAAGVEdit.Name="PhoneAAGVEdit";
			this.PhoneAAGVEdit.Required=false;
			this.PhoneAAGVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.PhoneAAGVEdit.Size=new System.Drawing.Size(121, 21);
			this.PhoneAAGVEdit.TabIndex=11;
			this.PhoneAAGVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// FaxAAGVEdit
			// 
			this.FaxAAGVEdit.Location=new System.Drawing.Point(427, 56);
			this.FaxAAGVEdit.Name="FaxAAGVEdit";
			this.FaxAAGVEdit.Required=false;
			this.FaxAAGVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.FaxAAGVEdit.Size=new System.Drawing.Size(121, 21);
			this.FaxAAGVEdit.TabIndex=12;
			this.FaxAAGVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// EMailAAGVEditPanel
			// 
			this.EMailAAGVEditPanel.Bitmap=null;
			this.EMailAAGVEditPanel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.EMailAAGVEditPanel.Location=new System.Drawing.Point(190, 79);
			this.EMailAAGVEditPanel.MaxLength=32767;
			this.EMailAAGVEditPanel.Name="EMailAAGVEditPanel";
			this.EMailAAGVEditPanel.Required=false;
			this.EMailAAGVEditPanel.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.EMailAAGVEditPanel.Size=new System.Drawing.Size(358, 21);
			this.EMailAAGVEditPanel.TabIndex=14;
			this.EMailAAGVEditPanel.OnButtonClick+=new ButtonClickEventHandler(this.EMailAagVEditPanelButtonClick);
			this.EMailAAGVEditPanel.OnEditChange+=new ChangeEventHandler(this.Change);
			// 
			// HomepageURLAAGVEditPanel
			// 
			this.HomepageURLAAGVEditPanel.Bitmap=null;
			this.HomepageURLAAGVEditPanel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.HomepageURLAAGVEditPanel.Location=new System.Drawing.Point(190, 102);
			this.HomepageURLAAGVEditPanel.MaxLength=32767;
			this.HomepageURLAAGVEditPanel.Name="HomepageURLAAGVEditPanel";
			this.HomepageURLAAGVEditPanel.Required=false;
			this.HomepageURLAAGVEditPanel.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.HomepageURLAAGVEditPanel.Size=new System.Drawing.Size(358, 21);
			this.HomepageURLAAGVEditPanel.TabIndex=17;
			this.HomepageURLAAGVEditPanel.OnButtonClick+=new ButtonClickEventHandler(this.HomepageURLAagVEditPanelButtonClick);
			this.HomepageURLAAGVEditPanel.OnEditChange+=new ChangeEventHandler(this.Change);
			// 
			// ContactPersonAAGVEdit
			// 
			this.ContactPersonAAGVEdit.Location=new System.Drawing.Point(190, 10);
			this.ContactPersonAAGVEdit.Name="ContactPersonAAGVEdit";
			this.ContactPersonAAGVEdit.Required=false;
			this.ContactPersonAAGVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.ContactPersonAAGVEdit.Size=new System.Drawing.Size(358, 21);
			this.ContactPersonAAGVEdit.TabIndex=6;
			this.ContactPersonAAGVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// tabPage1
			// 
			tabPage1.BackColor=System.Drawing.SystemColors.Control;
			tabPage1.Controls.Add(this.SexEELVLabel);
			tabPage1.Controls.Add(this.PhoneEELVLabel);
			tabPage1.Controls.Add(this.EMailEELVLabel);
			tabPage1.Controls.Add(this.HomepageURLEELVLabel);
			tabPage1.Controls.Add(this.FaxEELVLabel);
			tabPage1.Controls.Add(this.ContactPersonEELVLabel);
			tabPage1.Controls.Add(this.SexEELVComboBox);
			tabPage1.Controls.Add(this.PhoneEELVEdit);
			tabPage1.Controls.Add(this.FaxEELVEdit);
			tabPage1.Controls.Add(this.EMailEELVEditPanel);
			tabPage1.Controls.Add(this.HomepageURLEELVEditPanel);
			tabPage1.Controls.Add(this.ContactPersonEELVEdit);
			tabPage1.Location=new System.Drawing.Point(4, 22);
			tabPage1.Name="tabPage1";
			tabPage1.Padding=new System.Windows.Forms.Padding(3);
			tabPage1.Size=new System.Drawing.Size(792, 509);
			tabPage1.TabIndex=4;
			tabPage1.Text="EEL/BEA-Ansprechpartner";
			// 
			// SexEELVLabel
			// 
			this.SexEELVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SexEELVLabel.AutoTruncate=false;
			this.SexEELVLabel.BackColor=System.Drawing.Color.Transparent;
			this.SexEELVLabel.CheckBox=null;
			this.SexEELVLabel.FocusControl=null;
			this.SexEELVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SexEELVLabel.Location=new System.Drawing.Point(144, 37);
			this.SexEELVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.SexEELVLabel.Name="SexEELVLabel";
			this.SexEELVLabel.Size=new System.Drawing.Size(42, 13);
			this.SexEELVLabel.TabIndex=19;
			this.SexEELVLabel.Text="Anrede";
			this.SexEELVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PhoneEELVLabel
			// 
			this.PhoneEELVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PhoneEELVLabel.AutoTruncate=false;
			this.PhoneEELVLabel.BackColor=System.Drawing.Color.Transparent;
			this.PhoneEELVLabel.CheckBox=null;
			this.PhoneEELVLabel.FocusControl=null;
			this.PhoneEELVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PhoneEELVLabel.Location=new System.Drawing.Point(143, 60);
			this.PhoneEELVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.PhoneEELVLabel.Name="PhoneEELVLabel";
			this.PhoneEELVLabel.Size=new System.Drawing.Size(43, 13);
			this.PhoneEELVLabel.TabIndex=21;
			this.PhoneEELVLabel.Text="Telefon";
			this.PhoneEELVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// EMailEELVLabel
			// 
			this.EMailEELVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.EMailEELVLabel.AutoTruncate=false;
			this.EMailEELVLabel.BackColor=System.Drawing.Color.Transparent;
			this.EMailEELVLabel.CheckBox=null;
			this.EMailEELVLabel.FocusControl=null;
			this.EMailEELVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.EMailEELVLabel.Location=new System.Drawing.Point(151, 83);
			this.EMailEELVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.EMailEELVLabel.Name="EMailEELVLabel";
			this.EMailEELVLabel.Size=new System.Drawing.Size(35, 13);
			this.EMailEELVLabel.TabIndex=22;
			this.EMailEELVLabel.Text="E-Mail";
			this.EMailEELVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// HomepageURLEELVLabel
			// 
			this.HomepageURLEELVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.HomepageURLEELVLabel.AutoTruncate=false;
			this.HomepageURLEELVLabel.BackColor=System.Drawing.Color.Transparent;
			this.HomepageURLEELVLabel.CheckBox=null;
			this.HomepageURLEELVLabel.FocusControl=null;
			this.HomepageURLEELVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.HomepageURLEELVLabel.Location=new System.Drawing.Point(128, 106);
			this.HomepageURLEELVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.HomepageURLEELVLabel.Name="HomepageURLEELVLabel";
			this.HomepageURLEELVLabel.Size=new System.Drawing.Size(58, 13);
			this.HomepageURLEELVLabel.TabIndex=25;
			this.HomepageURLEELVLabel.Text="Homepage";
			this.HomepageURLEELVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FaxEELVLabel
			// 
			this.FaxEELVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FaxEELVLabel.AutoTruncate=false;
			this.FaxEELVLabel.BackColor=System.Drawing.Color.Transparent;
			this.FaxEELVLabel.CheckBox=null;
			this.FaxEELVLabel.FocusControl=null;
			this.FaxEELVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FaxEELVLabel.Location=new System.Drawing.Point(398, 60);
			this.FaxEELVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.FaxEELVLabel.Name="FaxEELVLabel";
			this.FaxEELVLabel.Size=new System.Drawing.Size(25, 13);
			this.FaxEELVLabel.TabIndex=27;
			this.FaxEELVLabel.Text="Fax";
			this.FaxEELVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ContactPersonEELVLabel
			// 
			this.ContactPersonEELVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ContactPersonEELVLabel.AutoTruncate=false;
			this.ContactPersonEELVLabel.BackColor=System.Drawing.Color.Transparent;
			this.ContactPersonEELVLabel.CheckBox=null;
			this.ContactPersonEELVLabel.FocusControl=null;
			this.ContactPersonEELVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ContactPersonEELVLabel.Location=new System.Drawing.Point(152, 14);
			this.ContactPersonEELVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.ContactPersonEELVLabel.Name="ContactPersonEELVLabel";
			this.ContactPersonEELVLabel.Size=new System.Drawing.Size(34, 13);
			this.ContactPersonEELVLabel.TabIndex=28;
			this.ContactPersonEELVLabel.Text="Name";
			this.ContactPersonEELVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SexEELVComboBox
			// 
			this.SexEELVComboBox.AdditionalColor=System.Drawing.SystemColors.Info;
			this.SexEELVComboBox.AutoCompleteMode=System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.SexEELVComboBox.AutoCompleteSource=System.Windows.Forms.AutoCompleteSource.ListItems;
			this.SexEELVComboBox.Delimiter='|';
			this.SexEELVComboBox.DropDownColumns=1;
			this.SexEELVComboBox.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SexEELVComboBox.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SexEELVComboBox.ForeColor=System.Drawing.SystemColors.ControlText;
			this.SexEELVComboBox.ItemHeight=13;
			this.SexEELVComboBox.ItemIndex=-1;
			this.SexEELVComboBox.LicenseCode=null;
			this.SexEELVComboBox.Location=new System.Drawing.Point(190, 33);
			this.SexEELVComboBox.Name="SexEELVComboBox";
			this.SexEELVComboBox.OldIndex=0;
			this.SexEELVComboBox.Required=false;
			this.SexEELVComboBox.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.SexEELVComboBox.Size=new System.Drawing.Size(120, 21);
			this.SexEELVComboBox.TabIndex=20;
			this.SexEELVComboBox.VItems=null;
			this.SexEELVComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
			// 
			// PhoneEELVEdit
			// 
			this.PhoneEELVEdit.Location=new System.Drawing.Point(190, 56);
			this.PhoneEELVEdit.Name="PhoneEELVEdit";
			this.PhoneEELVEdit.Required=false;
			this.PhoneEELVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.PhoneEELVEdit.Size=new System.Drawing.Size(121, 21);
			this.PhoneEELVEdit.TabIndex=23;
			this.PhoneEELVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// FaxEELVEdit
			// 
			this.FaxEELVEdit.Location=new System.Drawing.Point(427, 56);
			this.FaxEELVEdit.Name="FaxEELVEdit";
			this.FaxEELVEdit.Required=false;
			this.FaxEELVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.FaxEELVEdit.Size=new System.Drawing.Size(121, 21);
			this.FaxEELVEdit.TabIndex=24;
			this.FaxEELVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// EMailEELVEditPanel
			// 
			this.EMailEELVEditPanel.Bitmap=null;
			this.EMailEELVEditPanel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.EMailEELVEditPanel.Location=new System.Drawing.Point(190, 79);
			this.EMailEELVEditPanel.MaxLength=32767;
			this.EMailEELVEditPanel.Name="EMailEELVEditPanel";
			this.EMailEELVEditPanel.Required=false;
			this.EMailEELVEditPanel.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.EMailEELVEditPanel.Size=new System.Drawing.Size(358, 21);
			this.EMailEELVEditPanel.TabIndex=26;
			this.EMailEELVEditPanel.OnButtonClick+=new ButtonClickEventHandler(this.EMailEelVEditPanelButtonClick);
			this.EMailEELVEditPanel.OnEditChange+=new ChangeEventHandler(this.Change);
			// 
			// HomepageURLEELVEditPanel
			// 
			this.HomepageURLEELVEditPanel.Bitmap=null;
			this.HomepageURLEELVEditPanel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.HomepageURLEELVEditPanel.Location=new System.Drawing.Point(190, 102);
			this.HomepageURLEELVEditPanel.MaxLength=32767;
			this.HomepageURLEELVEditPanel.Name="HomepageURLEELVEditPanel";
			this.HomepageURLEELVEditPanel.Required=false;
			this.HomepageURLEELVEditPanel.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.HomepageURLEELVEditPanel.Size=new System.Drawing.Size(358, 21);
			this.HomepageURLEELVEditPanel.TabIndex=29;
			this.HomepageURLEELVEditPanel.OnButtonClick+=new ButtonClickEventHandler(this.HomepageURLEelVEditPanelButtonClick);
			this.HomepageURLEELVEditPanel.OnEditChange+=new ChangeEventHandler(this.Change);
			// 
			// ContactPersonEELVEdit
			// 
			this.ContactPersonEELVEdit.Location=new System.Drawing.Point(190, 10);
			this.ContactPersonEELVEdit.Name="ContactPersonEELVEdit";
			this.ContactPersonEELVEdit.Required=false;
			this.ContactPersonEELVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.ContactPersonEELVEdit.Size=new System.Drawing.Size(358, 21);
			this.ContactPersonEELVEdit.TabIndex=18;
			this.ContactPersonEELVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// tabPage3
			// 
			tabPage3.BackColor=System.Drawing.SystemColors.Control;
			tabPage3.Controls.Add(this.SexEAUVLabel);
			tabPage3.Controls.Add(this.PhoneEAUVLabel);
			tabPage3.Controls.Add(this.EMailEAUVLabel);
			tabPage3.Controls.Add(this.HomepageURLEAUVLabel);
			tabPage3.Controls.Add(this.FaxEAUVLabel);
			tabPage3.Controls.Add(this.ContactPersonEAUVLabel);
			tabPage3.Controls.Add(this.SexEAUVComboBox);
			tabPage3.Controls.Add(this.PhoneEAUVEdit);
			tabPage3.Controls.Add(this.FaxEAUVEdit);
			tabPage3.Controls.Add(this.EMailEAUVEditPanel);
			tabPage3.Controls.Add(this.HomepageURLEAUVEditPanel);
			tabPage3.Controls.Add(this.ContactPersonEAUVEdit);
			tabPage3.Location=new System.Drawing.Point(4, 22);
			tabPage3.Name="tabPage3";
			tabPage3.Padding=new System.Windows.Forms.Padding(3);
			tabPage3.Size=new System.Drawing.Size(792, 509);
			tabPage3.TabIndex=6;
			tabPage3.Text="eAU-Ansprechpartner";
			// 
			// SexEAUVLabel
			// 
			this.SexEAUVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SexEAUVLabel.AutoTruncate=false;
			this.SexEAUVLabel.BackColor=System.Drawing.Color.Transparent;
			this.SexEAUVLabel.CheckBox=null;
			this.SexEAUVLabel.FocusControl=null;
			this.SexEAUVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SexEAUVLabel.Location=new System.Drawing.Point(144, 37);
			this.SexEAUVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.SexEAUVLabel.Name="SexEAUVLabel";
			this.SexEAUVLabel.Size=new System.Drawing.Size(42, 13);
			this.SexEAUVLabel.TabIndex=19;
			this.SexEAUVLabel.Text="Anrede";
			this.SexEAUVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PhoneEAUVLabel
			// 
			this.PhoneEAUVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PhoneEAUVLabel.AutoTruncate=false;
			this.PhoneEAUVLabel.BackColor=System.Drawing.Color.Transparent;
			this.PhoneEAUVLabel.CheckBox=null;
			this.PhoneEAUVLabel.FocusControl=null;
			this.PhoneEAUVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PhoneEAUVLabel.Location=new System.Drawing.Point(143, 60);
			this.PhoneEAUVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.PhoneEAUVLabel.Name="PhoneEAUVLabel";
			this.PhoneEAUVLabel.Size=new System.Drawing.Size(43, 13);
			this.PhoneEAUVLabel.TabIndex=20;
			this.PhoneEAUVLabel.Text="Telefon";
			this.PhoneEAUVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// EMailEAUVLabel
			// 
			this.EMailEAUVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.EMailEAUVLabel.AutoTruncate=false;
			this.EMailEAUVLabel.BackColor=System.Drawing.Color.Transparent;
			this.EMailEAUVLabel.CheckBox=null;
			this.EMailEAUVLabel.FocusControl=null;
			this.EMailEAUVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.EMailEAUVLabel.Location=new System.Drawing.Point(151, 83);
			this.EMailEAUVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.EMailEAUVLabel.Name="EMailEAUVLabel";
			this.EMailEAUVLabel.Size=new System.Drawing.Size(35, 13);
			this.EMailEAUVLabel.TabIndex=22;
			this.EMailEAUVLabel.Text="E-Mail";
			this.EMailEAUVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// HomepageURLEAUVLabel
			// 
			this.HomepageURLEAUVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.HomepageURLEAUVLabel.AutoTruncate=false;
			this.HomepageURLEAUVLabel.BackColor=System.Drawing.Color.Transparent;
			this.HomepageURLEAUVLabel.CheckBox=null;
			this.HomepageURLEAUVLabel.FocusControl=null;
			this.HomepageURLEAUVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.HomepageURLEAUVLabel.Location=new System.Drawing.Point(128, 106);
			this.HomepageURLEAUVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.HomepageURLEAUVLabel.Name="HomepageURLEAUVLabel";
			this.HomepageURLEAUVLabel.Size=new System.Drawing.Size(58, 13);
			this.HomepageURLEAUVLabel.TabIndex=23;
			this.HomepageURLEAUVLabel.Text="Homepage";
			this.HomepageURLEAUVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FaxEAUVLabel
			// 
			this.FaxEAUVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FaxEAUVLabel.AutoTruncate=false;
			this.FaxEAUVLabel.BackColor=System.Drawing.Color.Transparent;
			this.FaxEAUVLabel.CheckBox=null;
			this.FaxEAUVLabel.FocusControl=null;
			this.FaxEAUVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FaxEAUVLabel.Location=new System.Drawing.Point(398, 60);
			this.FaxEAUVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.FaxEAUVLabel.Name="FaxEAUVLabel";
			this.FaxEAUVLabel.Size=new System.Drawing.Size(25, 13);
			this.FaxEAUVLabel.TabIndex=21;
			this.FaxEAUVLabel.Text="Fax";
			this.FaxEAUVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ContactPersonEAUVLabel
			// 
			this.ContactPersonEAUVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ContactPersonEAUVLabel.AutoTruncate=false;
			this.ContactPersonEAUVLabel.BackColor=System.Drawing.Color.Transparent;
			this.ContactPersonEAUVLabel.CheckBox=null;
			this.ContactPersonEAUVLabel.FocusControl=null;
			this.ContactPersonEAUVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ContactPersonEAUVLabel.Location=new System.Drawing.Point(152, 14);
			this.ContactPersonEAUVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.ContactPersonEAUVLabel.Name="ContactPersonEAUVLabel";
			this.ContactPersonEAUVLabel.Size=new System.Drawing.Size(34, 13);
			this.ContactPersonEAUVLabel.TabIndex=18;
			this.ContactPersonEAUVLabel.Text="Name";
			this.ContactPersonEAUVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SexEAUVComboBox
			// 
			this.SexEAUVComboBox.AdditionalColor=System.Drawing.SystemColors.Info;
			this.SexEAUVComboBox.AutoCompleteMode=System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.SexEAUVComboBox.AutoCompleteSource=System.Windows.Forms.AutoCompleteSource.ListItems;
			this.SexEAUVComboBox.Delimiter='|';
			this.SexEAUVComboBox.DropDownColumns=1;
			this.SexEAUVComboBox.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SexEAUVComboBox.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SexEAUVComboBox.ForeColor=System.Drawing.SystemColors.ControlText;
			this.SexEAUVComboBox.ItemHeight=13;
			this.SexEAUVComboBox.ItemIndex=-1;
			this.SexEAUVComboBox.LicenseCode=null;
			this.SexEAUVComboBox.Location=new System.Drawing.Point(190, 33);
			this.SexEAUVComboBox.Name="SexEAUVComboBox";
			this.SexEAUVComboBox.OldIndex=0;
			this.SexEAUVComboBox.Required=false;
			this.SexEAUVComboBox.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.SexEAUVComboBox.Size=new System.Drawing.Size(120, 21);
			this.SexEAUVComboBox.TabIndex=13;
			this.SexEAUVComboBox.VItems=null;
			this.SexEAUVComboBox.SelectionChangeCommitted += new System.EventHandler(this.Change);
			// 
			// PhoneEAUVEdit
			// 
			this.PhoneEAUVEdit.Location=new System.Drawing.Point(190, 56);
			this.PhoneEAUVEdit.Name="PhoneEAUVEdit";
			this.PhoneEAUVEdit.Required=false;
			this.PhoneEAUVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.PhoneEAUVEdit.Size=new System.Drawing.Size(121, 21);
			this.PhoneEAUVEdit.TabIndex=14;
			this.PhoneEAUVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// FaxEAUVEdit
			// 
			this.FaxEAUVEdit.Location=new System.Drawing.Point(427, 56);
			this.FaxEAUVEdit.Name="FaxEAUVEdit";
			this.FaxEAUVEdit.Required=false;
			this.FaxEAUVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.FaxEAUVEdit.Size=new System.Drawing.Size(121, 21);
			this.FaxEAUVEdit.TabIndex=15;
			this.FaxEAUVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// EMailEAUVEditPanel
			// 
			this.EMailEAUVEditPanel.Bitmap=null;
			this.EMailEAUVEditPanel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.EMailEAUVEditPanel.Location=new System.Drawing.Point(190, 79);
			this.EMailEAUVEditPanel.MaxLength=32767;
			this.EMailEAUVEditPanel.Name="EMailEAUVEditPanel";
			this.EMailEAUVEditPanel.Required=false;
			this.EMailEAUVEditPanel.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.EMailEAUVEditPanel.Size=new System.Drawing.Size(358, 21);
			this.EMailEAUVEditPanel.TabIndex=16;
			this.EMailEAUVEditPanel.OnButtonClick+=new ButtonClickEventHandler(this.EMailEAUVEditPanelButtonClick);
			this.EMailEAUVEditPanel.OnEditChange+=new ChangeEventHandler(this.Change);
			// 
			// HomepageURLEAUVEditPanel
			// 
			this.HomepageURLEAUVEditPanel.Bitmap=null;
			this.HomepageURLEAUVEditPanel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.HomepageURLEAUVEditPanel.Location=new System.Drawing.Point(190, 102);
			this.HomepageURLEAUVEditPanel.MaxLength=32767;
			this.HomepageURLEAUVEditPanel.Name="HomepageURLEAUVEditPanel";
			this.HomepageURLEAUVEditPanel.Required=false;
			this.HomepageURLEAUVEditPanel.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.HomepageURLEAUVEditPanel.Size=new System.Drawing.Size(358, 21);
			this.HomepageURLEAUVEditPanel.TabIndex=17;
			this.HomepageURLEAUVEditPanel.OnButtonClick+=new ButtonClickEventHandler(this.HomepageURLEAUVEditPanelButtonClick);
			this.HomepageURLEAUVEditPanel.OnEditChange+=new ChangeEventHandler(this.Change);
			// 
			// ContactPersonEAUVEdit
			// 
			this.ContactPersonEAUVEdit.Location=new System.Drawing.Point(190, 10);
			this.ContactPersonEAUVEdit.Name="ContactPersonEAUVEdit";
			this.ContactPersonEAUVEdit.Required=false;
			this.ContactPersonEAUVEdit.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.ContactPersonEAUVEdit.Size=new System.Drawing.Size(358, 21);
			this.ContactPersonEAUVEdit.TabIndex=12;
			this.ContactPersonEAUVEdit.TextChanged += new System.EventHandler(this.Change);
			// 
			// VTranslator1
			// 
			this.VTranslator1.BackgroundImage=((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
			this.VTranslator1.BackgroundImageLayout=System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent=null;
			this.VTranslator1.Location=new System.Drawing.Point(738, 10);
			this.VTranslator1.MaximumSize=new System.Drawing.Size(26, 26);
			this.VTranslator1.MinimumSize=new System.Drawing.Size(26, 26);
			this.VTranslator1.Module="PYDEUVSender";
			this.VTranslator1.Name="VTranslator1";
			this.VTranslator1.ParentControl=this;
			this.VTranslator1.Size=new System.Drawing.Size(26, 26);
			this.VTranslator1.TabIndex=2;
			// 
			// DateOfStartBEAVLabel
			// 
			this.DateOfStartBEAVLabel.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DateOfStartBEAVLabel.AutoTruncate=false;
			this.DateOfStartBEAVLabel.BackColor=System.Drawing.Color.Transparent;
			this.DateOfStartBEAVLabel.CheckBox=null;
			this.DateOfStartBEAVLabel.FocusControl=null;
			this.DateOfStartBEAVLabel.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.DateOfStartBEAVLabel.Location=new System.Drawing.Point(394, 278);
			this.DateOfStartBEAVLabel.Margin=new System.Windows.Forms.Padding(0);
			this.DateOfStartBEAVLabel.Name="DateOfStartBEAVLabel";
			this.DateOfStartBEAVLabel.Size=new System.Drawing.Size(83, 13);
			this.DateOfStartBEAVLabel.TabIndex=17;
			this.DateOfStartBEAVLabel.Text="Startdatum BEA";
			this.DateOfStartBEAVLabel.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DateOfStartBEAVDateField
			// 
			this.DateOfStartBEAVDateField.Location=new System.Drawing.Point(481, 274);
			this.DateOfStartBEAVDateField.Name="DateOfStartBEAVDateField";
			this.DateOfStartBEAVDateField.Required=false;
			this.DateOfStartBEAVDateField.RequiredColor=System.Drawing.SystemColors.ActiveCaption;
			this.DateOfStartBEAVDateField.Size=new System.Drawing.Size(65, 21);
			this.DateOfStartBEAVDateField.TabIndex=11;
			this.DateOfStartBEAVDateField.TextChanged += new System.EventHandler(this.Change);
			// 
			// TVDEUVSenderDetailFrame
			// 
			this.AutoScaleDimensions=new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.VPageControl1);
			this.Controls.Add(this.TopVPanel);
			this.Controls.Add(this.VTranslator1);
			this.Font=new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name="TVDEUVSenderDetailFrame";
			this.Size=new System.Drawing.Size(800, 600);
			this.TopVPanel.ResumeLayout(false);
			this.TopVPanel.PerformLayout();
			this.VPageControl1.ResumeLayout(false);
			tabPage2.ResumeLayout(false);
			tabPage2.PerformLayout();
			this.TntTabSheet1.ResumeLayout(false);
			this.TntTabSheet1.PerformLayout();
			this.TntTabSheet2.ResumeLayout(false);
			this.TntTabSheet2.PerformLayout();
			this.TntTabSheet3.ResumeLayout(false);
			this.TntTabSheet3.PerformLayout();
			this.AAGtabPage.ResumeLayout(false);
			this.AAGtabPage.PerformLayout();
			tabPage1.ResumeLayout(false);
			tabPage1.PerformLayout();
			tabPage3.ResumeLayout(false);
			tabPage3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The current field text goes to the state as it stands. An empty or malformed entry is
		/// passed on unchecked, just like in the other button handlers.
		/// </summary>
		private void HomepageURLKvdrVEditPanelButtonClick(object Sender)
		{
			if(mState!=null)
			{
				mState.DisplayUrlInBrowser(HomepageURLKvdrVEditPanel.Text);
			}
		}

		private void EMailKvdrVEditPanelButtonClick(object Sender)
		{
			if(mState!=null)
			{
				mState.DisplayEmailInBrowser(EMailKvdrVEditPanel.Text);
			}
		}

		private void HomepageURLVEditPanelButtonClick(object Sender)
		{
			if(mState!=null)
			{
				mState.DisplayUrlInBrowser(HomepageURLVEditPanel.Text);
			}
		}

		/// <summary>
		/// Adapter for standard EventHandler events such as TextChanged, Click and
		/// SelectionChangeCommitted. The OnEditChange events of the edit panels bind to the
		/// one-argument overload instead.
		/// </summary>
		private void Change(object sender, System.EventArgs e)
		{
			Change(sender);
		}

		/// <summary>
		/// TextChanged also fires when code assigns Text. If fields are filled after SetState, this
		/// also reaches EnableSave.
		/// </summary>
		private void Change(object Sender)
		{
			if(mState!=null)
			{
				mState.EnableSave();
			}
		}

		private void EMailVEditPanelButtonClick(object Sender)
		{
			if(mState!=null)
			{
				mState.DisplayEmailInBrowser(EMailVEditPanel.Text);
			}
		}

		/// <summary>
		/// SelectionChangeCommitted fires only on a user choice, not when code sets the selection.
		/// This handler fills fields but does not call EnableSave itself; any resulting TextChanged
		/// events do that.
		/// </summary>
		private void PCompanyVComboBoxChange(object Sender, System.EventArgs e)
		{
			if(mState!=null)
			{
				mState.FillPCompanyFields();
			}
		}

		private void EMailAagVEditPanelButtonClick(object sender)
		{
			if(mState!=null)
			{
				mState.DisplayEmailInBrowser(EMailAAGVEditPanel.Text);
			}
		}

		private void HomepageURLAagVEditPanelButtonClick(object sender)
		{
			if(mState!=null)
			{
				mState.DisplayUrlInBrowser(HomepageURLAAGVEditPanel.Text);
			}
		}

		private void EMailEelVEditPanelButtonClick(object sender)
		{
			if(mState!=null)
			{
				mState.DisplayEmailInBrowser(EMailEELVEditPanel.Text);
			}
		}

		private void HomepageURLEelVEditPanelButtonClick(object sender)
		{
			if(mState!=null)
			{
				mState.DisplayUrlInBrowser(HomepageURLEELVEditPanel.Text);
			}
		}

		private void EMailUVVEditPanelButtonClick(object sender)
		{
			if(mState!=null)
			{
				mState.DisplayEmailInBrowser(EMailUVVEditPanel.Text);
			}
		}

		private void HomepageURLUVVEditPanelButtonClick(object sender)
		{
			if(mState!=null)
			{
				mState.DisplayUrlInBrowser(HomepageURLUVVEditPanel.Text);
			}
		}

		private void HomepageURLEAUVEditPanelButtonClick(object sender)
		{
			if(mState!=null)
			{
				mState.DisplayUrlInBrowser(HomepageURLEAUVEditPanel.Text);
			}
		}

		private void EMailEAUVEditPanelButtonClick(object sender)
		{
			if(mState!=null)
			{
				mState.DisplayEmailInBrowser(EMailEAUVEditPanel.Text);
			}
		}

		/// <summary>
		/// When disposing, the components container is released first. The finally block makes sure
		/// the base control is disposed even if that step throws. On the finalizer path, only the
		/// base class cleans up.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				try
				{
					dispose();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
