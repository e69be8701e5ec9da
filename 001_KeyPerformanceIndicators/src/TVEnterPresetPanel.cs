/*
 * Provides a Windows Forms user control for picking a financial year, a reporting currency, a
 * comparison kind and a budget for a KPI preset. The constructor fills the fixed base-currency and
 * comparison lists. SetCompanyShort must then run before SetPreset or the getters, because it
 * builds the year and currency lists for a company. Changing the year or the currency rebuilds the
 * budget list through SetBudgetList, which selects the active budget and raises OnBudgetChange.
 * Choosing a comparison enables the budget box only for the budget comparison and raises
 * OnComparisonChange.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using VarCom10;
using NomledgerHelpers;
using NomledgerStringLists;
using FrameworkStringLists;
using InformationWrapper;
using NomledgerWrapper;
using BaseWrapper;
using FrameworkWrapper;
using VInformationStringLists;

namespace KeyPerformanceIndicators
{
	/// <summary>
	/// Summary description for TVEnterPresetPanel.
	/// </summary>
	public class TVEnterPresetPanel : System.Windows.Forms.UserControl
	{
		public TVLabel FinancialYearLabel;
		public TVComboBox FinancialYearComboBox;
		TVComboBox BudgetComboBox;
		TVComboBox BaseCurrencyComboBox;
		TVComboBox CurrencyComboBox;
		TVLabel BudgetLabel;
		TVLabel CurrencyLabel;
		TVComboBox ComparisonComboBox;
		TVLabel ComparisonLabel;
		TVTranslator VTranslator1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// The panel owns these string lists: each is disposed when it is replaced and again in
		/// Dispose.
		/// </summary>
		FinancialYearStringList	mFinancialYearStringList	= null;
		VAccountingStateHelper	mStateHelper;
		CurrencyStringList		mCurrencyStringList			= null;
		AccountingBudgetShortStringList mBudgetShortStringList	= null;
		BalanceCurrencyTypeStringList mBalanceCurrencyTypeStringList;
		KPIComparisonEnumStringList mKPIComparisonEnumStringList;

		/// <summary>
		/// Holds the last applied year, so FinancialYearComboBoxChange can skip rebuilding the
		/// budgets when the selection is unchanged.
		/// </summary>
		FinancialYear mFinancialYear						= null;

		bool mEnabled										= true;
		/// <summary>
		/// These defaults match the designer positions: the financial year box sits at x 111 and
		/// the comparison box at x 353, and both are 121 wide.
		/// </summary>
		int mLeft0											= 111;
		int mWidth0											= 121;
		int mLeft1											= 353;
		int mWidth1											= 121;
		bool mShowComparison								= true;
		bool mShowBudget									= true;
		
		#region construction / destruction
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public TVEnterPresetPanel() {
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();

			// In the designer the constructor stops after InitializeComponent, so no wrapper
			// objects exist; Dispose checks the same two conditions before disposing them.
			if (this.DesignMode) return;
			if(NetHelpers.Designing()) return;

			this.mStateHelper = new VAccountingStateHelper();

			mFinancialYear	= new FinancialYear();

			this.mBalanceCurrencyTypeStringList	= new BalanceCurrencyTypeStringList();
			// Both lists are registered before Execute runs, and their Strings are read only after
			// it.
			this.VTranslator1.Register(mBalanceCurrencyTypeStringList, "BalanceCurrencyTypeStrings");

			this.mKPIComparisonEnumStringList	= new KPIComparisonEnumStringList();
			this.VTranslator1.Register(mKPIComparisonEnumStringList, "KPIComparisonEnumStringList");

			this.VTranslator1.Execute();

			BaseCurrencyComboBox.Items.AddRange(this.mBalanceCurrencyTypeStringList.Strings.ToArray());
			BaseCurrencyComboBox.SelectedIndex = 0;

			ComparisonComboBox.Items.AddRange(this.mKPIComparisonEnumStringList.Strings.ToArray());
			ComparisonComboBox.SelectedIndex = 0;

			// Applies the budget-box rule for the default comparison at index 0 before any company
			// is set.
			ComparisonComboBoxChange(this, new EventArgs());
		}

		/// <summary>
		/// Does nothing when CheckCompany rejects the company; otherwise it replaces the year list
		/// and the currency list and then re-runs the year and comparison logic.
		/// </summary>
		public void SetCompanyShort(CompanyShort cs, bool withEmptyYear) {
			if (this.mStateHelper.CheckCompany(cs)) {
				this.mStateHelper.SetCompanyShort(cs);
									
				if(this.mFinancialYearStringList != null)
					this.mFinancialYearStringList.Dispose();

				this.mFinancialYearStringList		= new FinancialYearStringList(cs, withEmptyYear);
				this.FinancialYearComboBox.VItems	= this.mFinancialYearStringList;

				int year;
				using (VDate vd = new VDate()) {
					year = this.mFinancialYearStringList.GetIndexOf(vd);
				}

				// If no year matches the new VDate, the last financial year of the company is
				// selected instead.
				if (year < 0)
					year = this.mFinancialYearStringList.GetIndex(this.mStateHelper.GetLastFinancialYear());
					
				this.FinancialYearComboBox.SelectedIndex = year;

				using (FinanceSetupShort fss = new FinanceSetupShort(this.mStateHelper.GetFinanceSetupShort())) {
					if(this.mCurrencyStringList != null)
						this.mCurrencyStringList.Dispose();
					// The base currency goes in first, so index 0 is the base currency;
					// GetCurrencyEnum and SetPreset treat the combo index as the enum value.
					this.mCurrencyStringList = new CurrencyStringList(fss.GetBaseCurrency());

					List<VCurrency> vcl = fss.GetSecondaryCurrencies();
					for (int i = 0; i < vcl.Count; i++) 
						this.mCurrencyStringList.AddCurrency(vcl[i]);
					// vcl is handed to delVec only after every currency has been copied into the
					// string list.
					VarCom10.NetHelpers.delVec<FrameworkWrapper.VCurrency>(ref vcl);

					this.CurrencyComboBox.Items.Clear();
					this.CurrencyComboBox.Items.AddRange(this.mCurrencyStringList.Strings.ToArray());
					this.CurrencyComboBox.SelectedIndex = 0;

					// The year handler rebuilds the budget list only when the selected year
					// differs from mFinancialYear.
					this.FinancialYearComboBoxChange(this.FinancialYearComboBox, new EventArgs());
					this.OnComparisonChange?.Invoke(this.ComparisonComboBox, new EventArgs());
				}
			}
		}

		/// <summary>
		/// Order matters: the currency change rebuilds the budget list before the budget is looked
		/// up in it. The comparison is applied last, and it may reset the budget to index 0 when
		/// the comparison is not the budget comparison.
		/// </summary>
		public void SetPreset(KPIVPreset preset) {
			if(!string.IsNullOrEmpty(preset.GetOidFinancialYear())) {
				FinancialYearComboBox.SelectedIndex = this.mFinancialYearStringList.GetIndexByOid(preset.GetOidFinancialYear());
				this.FinancialYearComboBoxChange(FinancialYearComboBox, new EventArgs());
			}

			this.CurrencyComboBox.SelectedIndex = (int)preset.GetCurrency();
			this.CurrencyComboBoxChange(this.CurrencyComboBox, new EventArgs());

			if(!string.IsNullOrEmpty(preset.GetOidBudget())) {
				this.BudgetComboBox.SelectedIndex = this.mBudgetShortStringList.GetIndexByOid(preset.GetOidBudget());
			}
			else {
				// An empty budget oid selects the first entry of the budget list.
				this.BudgetComboBox.SelectedIndex = 0;
			}
			this.BudgetComboBoxChange(this.BudgetComboBox, new EventArgs());

			// The enum is mapped to a position through the string list, whereas GetComparisonEnum
			// casts the index directly.
			this.ComparisonComboBox.SelectedIndex = this.mKPIComparisonEnumStringList.GetIndex((KPIComparisonEnum)preset.GetComparison());
			this.ComparisonComboBoxChange(this.ComparisonComboBox, new EventArgs());
		}

		/// <summary>
		/// Replaces fy with a new FinancialYear built from the selected item, and throws
		/// InternalException if SetCompanyShort has not run yet.
		/// </summary>
		public void GetFinancialYear(ref FinancialYear fy) {
			if(this.mFinancialYearStringList != null) {
				int index = this.FinancialYearComboBox.SelectedIndex;
				fy = new FinancialYear(this.mFinancialYearStringList.GetObject(ref index));
			}
			else {
				throw new InternalException("TVEnterPresetPanel::GetFinancialYear(): mFinancialYearStringList is nullptr");
			}
		}

		/// <summary>
		/// The budget list exists only after SetBudgetList has run, which happens once a company is
		/// set.
		/// </summary>
		public void GetBudget(ref AccountingBudgetShort bs) {
			if(this.mBudgetShortStringList != null) {
				int index = this.BudgetComboBox.SelectedIndex;
				bs = new AccountingBudgetShort(this.mBudgetShortStringList.GetObject(ref index));
			}
			else {
				throw new InternalException("TVEnterPresetPanel::GetBudget(): mBudgetShortStringList is nullptr");
			}
		}

		public KPICompanyCurrencyIdlEnum GetCurrencyEnum() {
			return (KPICompanyCurrencyIdlEnum)CurrencyComboBox.SelectedIndex;
		}

		public KPIComparisonEnum GetComparisonEnum() {
			return (KPIComparisonEnum)ComparisonComboBox.SelectedIndex;
		}

		/// <summary>
		/// mEnabled is stored even in design mode. BaseCurrencyComboBox is left untouched, and the
		/// budget box is enabled whatever comparison is chosen.
		/// </summary>
		public void SetEnabled(bool b) {
			this.mEnabled = b;

			if(this.DesignMode) return;
			if(NetHelpers.Designing()) return;
			
			this.FinancialYearComboBox.Enabled		= b;
			this.CurrencyComboBox.Enabled			= b;
			this.ComparisonComboBox.Enabled			= b;
			this.BudgetComboBox.Enabled				= b;
		}

		public bool GetEnabled() {
			return this.mEnabled;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose( bool disposing ) {
			// The finally block makes base.Dispose run even when disposing a wrapper list throws.
			try	{
				if ( disposing )
				{
					if(components != null)
					{
						components.Dispose();
					}
						
					if(this.DesignMode == false) {
						if(NetHelpers.Designing() == false) {
							if(this.mBudgetShortStringList != null) 
								this.mBudgetShortStringList.Dispose();

							if(this.mCurrencyStringList != null) 
								this.mCurrencyStringList.Dispose();

							if(this.mFinancialYearStringList != null) 
								this.mFinancialYearStringList.Dispose();

							if(this.mBalanceCurrencyTypeStringList != null)
								this.mBalanceCurrencyTypeStringList.Dispose();

							if(this.mKPIComparisonEnumStringList != null)
								this.mKPIComparisonEnumStringList.Dispose();

							if(this.mStateHelper != null) 
								this.mStateHelper.Dispose();
						}
					}
				}
			}
			finally {
				base.Dispose(disposing);
			}
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		public void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEnterPresetPanel));
			this.FinancialYearLabel = new global::VarCom10.TVLabel();
			this.FinancialYearComboBox = new global::VarCom10.TVComboBox();
			this.VTranslator1 = new global::VarCom10.TVTranslator();
			this.BudgetComboBox = new global::VarCom10.TVComboBox();
			this.BaseCurrencyComboBox = new global::VarCom10.TVComboBox();
			this.CurrencyComboBox = new global::VarCom10.TVComboBox();
			this.BudgetLabel = new global::VarCom10.TVLabel();
			this.CurrencyLabel = new global::VarCom10.TVLabel();
			this.ComparisonComboBox = new global::VarCom10.TVComboBox();
			this.ComparisonLabel = new global::VarCom10.TVLabel();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
			this.SuspendLayout();
			// 
			// FinancialYearLabel
			// 
			this.FinancialYearLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FinancialYearLabel.AutoTruncate = false;
			this.FinancialYearLabel.BackColor = System.Drawing.Color.Transparent;
			this.FinancialYearLabel.CheckBox = null;
			this.FinancialYearLabel.FocusControl = null;
			this.FinancialYearLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.FinancialYearLabel.Location = new System.Drawing.Point(34, 5);
			this.FinancialYearLabel.Margin = new System.Windows.Forms.Padding(0);
			this.FinancialYearLabel.Name = "FinancialYearLabel";
			this.FinancialYearLabel.Size = new System.Drawing.Size(73, 13);
			this.FinancialYearLabel.TabIndex = 0;
			this.FinancialYearLabel.Text = "Financial Year";
			this.FinancialYearLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FinancialYearComboBox
			// 
			this.FinancialYearComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.FinancialYearComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.FinancialYearComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.FinancialYearComboBox.Delimiter = '\0';
			this.FinancialYearComboBox.DropDownColumns = 1;
			this.FinancialYearComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.FinancialYearComboBox.ItemHeight = 13;
			this.FinancialYearComboBox.ItemIndex = -1;
			this.FinancialYearComboBox.LicenseCode = null;
			this.FinancialYearComboBox.Location = new System.Drawing.Point(111, 0);
			this.FinancialYearComboBox.Name = "FinancialYearComboBox";
			this.FinancialYearComboBox.Required = false;
			this.FinancialYearComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.FinancialYearComboBox.Size = new System.Drawing.Size(121, 21);
			this.FinancialYearComboBox.TabIndex = 0;
			this.FinancialYearComboBox.VItems = null;
			this.FinancialYearComboBox.SelectionChangeCommitted += new System.EventHandler(this.FinancialYearComboBoxChange);
			// 
			// VTranslator1
			// 
			this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
			this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = "EnterDateFrame";
			this.VTranslator1.Location = new System.Drawing.Point(199, 7);
			this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
			this.VTranslator1.Module = "nomledger";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new System.Drawing.Size(26, 26);
			this.VTranslator1.TabIndex = 6;
			// 
			// BudgetComboBox
			// 
			this.BudgetComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.BudgetComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.BudgetComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.BudgetComboBox.Delimiter = '\0';
			this.BudgetComboBox.DropDownColumns = 1;
			this.BudgetComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.BudgetComboBox.FormattingEnabled = true;
			this.BudgetComboBox.ItemIndex = -1;
			this.BudgetComboBox.LicenseCode = null;
			this.BudgetComboBox.Location = new System.Drawing.Point(353, 23);
			this.BudgetComboBox.Name = "BudgetComboBox";
			this.BudgetComboBox.Required = false;
			this.BudgetComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.BudgetComboBox.Size = new System.Drawing.Size(121, 21);
			this.BudgetComboBox.TabIndex = 4;
			this.BudgetComboBox.VItems = null;
			this.BudgetComboBox.SelectionChangeCommitted += new System.EventHandler(this.BudgetComboBoxChange);
			// 
			// BaseCurrencyComboBox
			// 
			this.BaseCurrencyComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.BaseCurrencyComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.BaseCurrencyComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.BaseCurrencyComboBox.Delimiter = '\0';
			this.BaseCurrencyComboBox.DropDownColumns = 1;
			this.BaseCurrencyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.BaseCurrencyComboBox.Enabled = false;
			this.BaseCurrencyComboBox.FormattingEnabled = true;
			this.BaseCurrencyComboBox.ItemIndex = -1;
			this.BaseCurrencyComboBox.LicenseCode = null;
			this.BaseCurrencyComboBox.Location = new System.Drawing.Point(111, 23);
			this.BaseCurrencyComboBox.Name = "BaseCurrencyComboBox";
			this.BaseCurrencyComboBox.Required = false;
			this.BaseCurrencyComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.BaseCurrencyComboBox.Size = new System.Drawing.Size(52, 21);
			this.BaseCurrencyComboBox.TabIndex = 1;
			this.BaseCurrencyComboBox.VItems = null;
			// 
			// CurrencyComboBox
			// 
			this.CurrencyComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.CurrencyComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.CurrencyComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.CurrencyComboBox.Delimiter = '\0';
			this.CurrencyComboBox.DropDownColumns = 1;
			this.CurrencyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CurrencyComboBox.FormattingEnabled = true;
			this.CurrencyComboBox.ItemIndex = -1;
			this.CurrencyComboBox.LicenseCode = null;
			this.CurrencyComboBox.Location = new System.Drawing.Point(167, 23);
			this.CurrencyComboBox.Name = "CurrencyComboBox";
			this.CurrencyComboBox.Required = false;
			this.CurrencyComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CurrencyComboBox.Size = new System.Drawing.Size(65, 21);
			this.CurrencyComboBox.TabIndex = 2;
			this.CurrencyComboBox.VItems = null;
			this.CurrencyComboBox.SelectionChangeCommitted += new System.EventHandler(this.CurrencyComboBoxChange);
			// 
			// BudgetLabel
			// 
			this.BudgetLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BudgetLabel.AutoTruncate = false;
			this.BudgetLabel.BackColor = System.Drawing.Color.Transparent;
			this.BudgetLabel.CheckBox = null;
			this.BudgetLabel.FocusControl = null;
			this.BudgetLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.BudgetLabel.Location = new System.Drawing.Point(308, 27);
			this.BudgetLabel.Margin = new System.Windows.Forms.Padding(0);
			this.BudgetLabel.Name = "BudgetLabel";
			this.BudgetLabel.Size = new System.Drawing.Size(41, 13);
			this.BudgetLabel.TabIndex = 10;
			this.BudgetLabel.Text = "Budget";
			this.BudgetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CurrencyLabel
			// 
			this.CurrencyLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CurrencyLabel.AutoTruncate = false;
			this.CurrencyLabel.BackColor = System.Drawing.Color.Transparent;
			this.CurrencyLabel.CheckBox = null;
			this.CurrencyLabel.FocusControl = null;
			this.CurrencyLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.CurrencyLabel.Location = new System.Drawing.Point(56, 27);
			this.CurrencyLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CurrencyLabel.Name = "CurrencyLabel";
			this.CurrencyLabel.Size = new System.Drawing.Size(51, 13);
			this.CurrencyLabel.TabIndex = 9;
			this.CurrencyLabel.Text = "Currency";
			this.CurrencyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ComparisonComboBox
			// 
			this.ComparisonComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.ComparisonComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.ComparisonComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ComparisonComboBox.Delimiter = '\0';
			this.ComparisonComboBox.DropDownColumns = 1;
			this.ComparisonComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComparisonComboBox.FormattingEnabled = true;
			this.ComparisonComboBox.ItemIndex = -1;
			this.ComparisonComboBox.LicenseCode = null;
			this.ComparisonComboBox.Location = new System.Drawing.Point(353, 0);
			this.ComparisonComboBox.Name = "ComparisonComboBox";
			this.ComparisonComboBox.Required = false;
			this.ComparisonComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ComparisonComboBox.Size = new System.Drawing.Size(121, 21);
			this.ComparisonComboBox.TabIndex = 3;
			this.ComparisonComboBox.VItems = null;
			this.ComparisonComboBox.SelectionChangeCommitted += new System.EventHandler(this.ComparisonComboBoxChange);
			// 
			// ComparisonLabel
			// 
			this.ComparisonLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ComparisonLabel.AutoTruncate = false;
			this.ComparisonLabel.BackColor = System.Drawing.Color.Transparent;
			this.ComparisonLabel.CheckBox = null;
			this.ComparisonLabel.FocusControl = null;
			this.ComparisonLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.ComparisonLabel.Location = new System.Drawing.Point(286, 4);
			this.ComparisonLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ComparisonLabel.Name = "ComparisonLabel";
			this.ComparisonLabel.Size = new System.Drawing.Size(63, 13);
			this.ComparisonLabel.TabIndex = 14;
			this.ComparisonLabel.Text = "Comparison";
			this.ComparisonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// TVEnterPresetPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ComparisonComboBox);
			this.Controls.Add(this.ComparisonLabel);
			this.Controls.Add(this.BudgetComboBox);
			this.Controls.Add(this.BaseCurrencyComboBox);
			this.Controls.Add(this.CurrencyComboBox);
			this.Controls.Add(this.BudgetLabel);
			this.Controls.Add(this.CurrencyLabel);
			this.Controls.Add(this.VTranslator1);
			this.Controls.Add(this.FinancialYearLabel);
			this.Controls.Add(this.FinancialYearComboBox);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "TVEnterPresetPanel";
			this.Size = new System.Drawing.Size(539, 46);
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion	
		
		#region properties
		/// <summary>
		/// Each layout setter stores the value and moves the matching controls through its FSet
		/// method.
		/// </summary>
		public int Left0 {
			get {
				return this.mLeft0;
			}
			set {
				this.mLeft0 = value;
				this.FSetLeft0(value);
			}
		}

		public int Left1 {
			get {
				return this.mLeft1;
			}
			set {
				this.mLeft1 = value;
				this.FSetLeft1(value);
			}
		}

		public int Width0 {
			get {
				return this.mWidth0;
			}
			set {
				this.mWidth0 = value;
				this.FSetWidth0(value);
			}
		}

		public int Width1 {
			get {
				return this.mWidth1;
			}
			set {
				this.mWidth1 = value;
				this.FSetWidth1(value);
			}
		}

		public bool ShowComparison {
			get {
				return this.mShowComparison;
			}
			set {
				this.mShowComparison = value;
				this.FSetShowComparison(value);
			}
		}

		public bool ShowBudget {
			get {
				return this.mShowBudget;
			}
			set {
				this.mShowBudget = value;
				this.FSetShowBudget(value);
			}
		}
		#endregion

		#region events
		public event EventHandler OnBudgetChange;
		public event EventHandler OnComparisonChange;
		#endregion

		#region eventhandling
		void CurrencyComboBoxChange(object Sender, EventArgs e) {
			this.SetBudgetList();
		}

		/// <summary>
		/// The index is passed by ref to GetObject.
		/// </summary>
		void FinancialYearComboBoxChange(object Sender, EventArgs e) {
			FinancialYear fy;
			int index = this.FinancialYearComboBox.SelectedIndex;
			using (FinancialYear x = new FinancialYear(this.mFinancialYearStringList.GetObject(ref index))) {
				fy = x;
				// fy aliases x, which the using block disposes, so only what Assign stored in
				// mFinancialYear survives.
				if(this.mFinancialYear.IsEqual(fy)) return;

				this.mFinancialYear.Assign(fy);

				this.SetBudgetList();
			}
		}

		void BudgetComboBoxChange(object sender, EventArgs e) {
			this.OnBudgetChange?.Invoke(this, new EventArgs());
		}

		void ComparisonComboBoxChange(object sender, EventArgs e) {
			// Only the budget comparison enables the budget box; any other choice resets it to
			// index 0 and raises OnBudgetChange.
			bool compBudg = (this.mKPIComparisonEnumStringList.GetEnum(this.ComparisonComboBox.SelectedIndex) == InformationWrapper.KPIComparisonEnum.KPI_COMPARISON_ENUM_T_BUDGET) ? true : false;
			this.BudgetComboBox.Enabled = compBudg;
			if(!this.BudgetComboBox.Enabled) {
				this.BudgetComboBox.SelectedIndex = 0;
				this.BudgetComboBoxChange(this, new EventArgs());
			}
			this.OnComparisonChange?.Invoke(this, new EventArgs());
		}

		/// <summary>
		/// Does nothing until SetCompanyShort has built the currency list, so a currency change
		/// before that point has no effect. It builds a budget list filtered by company, selected
		/// currency oid and selected year oid.
		/// </summary>
		void SetBudgetList() {
			if (this.mCurrencyStringList != null) {
				if(this.mBudgetShortStringList != null)
					this.mBudgetShortStringList.Dispose();

				this.mBudgetShortStringList = new AccountingBudgetShortStringList(this.mStateHelper.GetCompanyShort().ObjectID, true);
				int index = this.CurrencyComboBox.SelectedIndex;
				this.mBudgetShortStringList.SetOidCurrency(this.mCurrencyStringList.GetObject(ref index).ObjectID);

				index = this.FinancialYearComboBox.SelectedIndex;
				this.mBudgetShortStringList.SetOidFinancialYear(this.mFinancialYearStringList.GetObject(ref index).GetObjectID());
					
				this.BudgetComboBox.VItems		= this.mBudgetShortStringList;
				this.BudgetComboBox.SelectedIndex = this.mBudgetShortStringList.GetIndexOfActiveBudget();

				this.BudgetComboBoxChange(this, new EventArgs());
			}
		}
		#endregion

		#region private methods
		void FSetLeft0(int left) {
			this.mLeft0 = left;
			if(this != null) {
				// Each label is right-aligned 3 pixels left of its box: with left 111 and a label
				// width of 73, the label starts at 35.
				this.FinancialYearLabel.Left = left - this.FinancialYearLabel.Width - 3;
				this.FinancialYearComboBox.Left = left;

				this.CurrencyLabel.Left = left - this.CurrencyLabel.Width - 3;
				this.BaseCurrencyComboBox.Left = left;
				// The currency box sits 2 pixels right of the base box: 111 + 52 + 2 = 165.
				this.CurrencyComboBox.Left = left + this.BaseCurrencyComboBox.Width + 2;
			}
		}

		void FSetWidth0(int width) {
			this.mWidth0 = width;
			if(this != null) {
				this.FinancialYearComboBox.Width = width;

				int cw = 65;
				// With width 121, the base box gets 121 − 69 = 52 and the currency box goes to 121
				// + 111 − 65 = 167, so the row ends at left + width = 232. The result depends on
				// BaseCurrencyComboBox.Left, so Left0 should be set before Width0.
				this.BaseCurrencyComboBox.Width = width - (3 + cw + 1);
				this.CurrencyComboBox.Width = cw;
				this.CurrencyComboBox.Left = width + this.BaseCurrencyComboBox.Left - cw;
			}
		}

		/// <summary>
		/// The same right-aligned label rule is applied to the comparison and budget column.
		/// </summary>
		void FSetLeft1(int left) {
			this.mLeft1 = left;
			if(this != null) {
				this.ComparisonLabel.Left = left - this.ComparisonLabel.Width - 3;
				this.ComparisonComboBox.Left = left;

				this.BudgetLabel.Left = left - this.BudgetLabel.Width - 3;
				this.BudgetComboBox.Left = left;
			}
		}

		/// <summary>
		/// Both right-column boxes always share one width.
		/// </summary>
		void FSetWidth1(int width) {
			this.mWidth1 = width;
			if(this != null) {
				this.ComparisonComboBox.Width = width;
				this.BudgetComboBox.Width = width;
			}
		}

		/// <summary>
		/// Hides or shows the combo box and its label together.
		/// </summary>
		void FSetShowComparison(bool show) {
			this.mShowComparison = show;
			if(this != null) {
				this.ComparisonComboBox.Visible = show;
				this.ComparisonLabel.Visible = show;
			}
		}

		void FSetShowBudget(bool show) {
			this.mShowBudget = show;
			if(this != null) {
				this.BudgetComboBox.Visible = show;
				this.BudgetLabel.Visible = show;
			}
		}
		#endregion

	}
}
