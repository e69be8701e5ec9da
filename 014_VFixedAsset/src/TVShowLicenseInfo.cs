/*
 * Shows a read-only dialog of fixed-asset license counts. When the form is first shown, FormShow
 * fetches a LicenseInfo, fills the five number fields and marks a negative difference in red. If
 * fetching throws a VException, its reason goes through SetText into the top text panel instead.
 */
namespace VFixedAsset
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using BaseWrapper;

	public partial class TVShowLicenseInfo : VarCom10.TVForm {
        public VarCom10.TVPanel
        Panel1;

        public VarCom10.TVPanel
        TextPanel;

        public VarCom10.TVMemo
        TextMemo;

        public VarCom10.TVNumberField
        AllNumberField,
        LicensedNumberField,
        MaxNumberField,
        ActiveNumberField,
        DifferenceNumberField;

        public VarCom10.TVLabel
        AllLabel,
        LicensedLabel,
        MaxLabel,
        ActiveLabel,
        DifferenceLabel,
        LineLabel;

        public VarCom10.TVPanel
        Panel2;

        public System.Windows.Forms.Button
        OkButton;

        public VarCom10.TVTranslator
		VTranslator1;
		public VarCom10.TVTranslator
		VTranslator2;

        private System.ComponentModel.Container
        components = null;

        public TVShowLicenseInfo() {
			// If building or translating the controls fails, the form is disposed before the
			// exception is rethrown.
			try { InitializeComponent();
			VarCom10.GuiHelper.TranslateComponent(this);
			}
            catch(Exception) { base.Dispose(true); throw; }
		}

        public void SetText(String text) {
            // The incoming text is a format string: a {0} placeholder receives a fixed date
            // formatted for display.
            text = String.Format(text, DateHelper.GetViewDate(new BaseWrapper.VDate(31, 11, 2013)));
            TextMemo.Text = text;
            // An empty message hides the top panel, leaving only the counts.
            TextPanel.Visible = !String.IsNullOrEmpty(text);
        }

        void FormShow(System.Object Sender, System.EventArgs e) {
            AssetAccountingWrapper.LicenseInfo info = null;
            BaseWrapper.VException exception = null;

            try {
                info = AssetAccountingWrapper.LicenseInfo.GetLicenseInfo();
                AllNumberField.SetFixed(info.CountAll);
                LicensedNumberField.SetFixed(info.CountLicensed);
                MaxNumberField.SetFixed(info.CountMax);
                ActiveNumberField.SetFixed(info.CountActive);
                DifferenceNumberField.SetFixed(info.CountDifference);

                Decimal dec = (Decimal)0;
                // A negative difference, e.g. -3, turns the field tomato red; zero or more
                // restores the control colour, so each showing resets it.
                if (info.CountDifference < dec)
                    DifferenceNumberField.BackColor = System.Drawing.Color.Tomato;
                else
                    DifferenceNumberField.BackColor = System.Drawing.SystemColors.Control;
            }
            catch (VException ex) {
                exception = ex;
                // Fields filled before the failure keep their values.
                SetText(exception.Reason());
            }
            OkButton.Focus();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose(bool disposing) {
            if (disposing) {
                // The finally ensures the base form is disposed even if disposing the components
                // throws.
                try { if (components != null) components.Dispose(); }
                finally { base.Dispose(true); }
            } else base.Dispose(false);
        }
	}
}
