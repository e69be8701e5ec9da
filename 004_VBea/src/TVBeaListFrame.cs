/*
 * Lays out the BEA list page as two tabs: the certificates under a filter panel, and the
 * employments above a "BEA erstellen" button that starts disabled. Filter fields report to the
 * BeaListState given by SetState; until one is set, tab changes, emptied dates and personnel
 * number edits do nothing. Date fields remember their value on entry so that an emptied period
 * date can be restored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;

namespace VBea
{
	/// <summary>
	/// The list page of the BEA document: the certificates with their filters (period, kind,
	/// advice state, employee) on the first tab, the employments of the company to set up
	/// certificates for on the second ("Aufbau BEA").
	/// </summary>
	public class TVBeaListFrame : ImageListUserControl
	{
		/// <summary>
		/// Column headers only; NewGrid gives each column the same 110-pixel width.
		/// </summary>
		private static readonly string[] sColumns = { "Pers.-Nr.", "Name", "Erstellt am", "Versicherungsnummer", "Abgabegrund", "Meldestatus", "Dateinummer", "Fehlermeldung" };
		private static readonly string[] sEmploymentColumns = { "Aufbau", "Pers.-Nr.", "Name", "Vorname", "Versicherungsnummer", "Vorgaben gespeichert" };

		public TVPageControl VPageControl1;
		public TabPage BeaTabSheet;
		public TabPage AufbauBeaTabSheet;
		public TVPanel FilterVPanel;
		public TVDateField ValidFromVDateField;
		public TVDateField ValidUntilVDateField;
		public TVComboBox TypeOfBeaVComboBox;
		public TVComboBox AdviceStateBeaVComboBox;
		public TVEditPanel PersNumberVEditPanel;
		public TVEdit SurnameVEdit;
		public VStateGrid mGrid;
		public VStateGrid EmploymentVGrid;
		public Button CreateBeaButton;
		public TVTranslator VTranslator1;

		protected BeaListState mState;

		public TVBeaListFrame()
		{
			VTranslator1 = new TVTranslator { Module = "TVBeaListFrame", Name = "VTranslator1" };
			// A height of 64 leaves room for two 26-pixel rows starting at y=8: the second row
			// ends at 34+21=55.
			FilterVPanel = new TVPanel { Dock = DockStyle.Top, Height = 64, Name = "FilterVPanel" };
			ValidFromVDateField = new TVDateField { Name = "ValidFromVDateField", Required = true };
			ValidUntilVDateField = new TVDateField { Name = "ValidUntilVDateField", Required = true };
			TypeOfBeaVComboBox = new TVComboBox { Name = "TypeOfBeaVComboBox", DropDownStyle = ComboBoxStyle.DropDownList };
			AdviceStateBeaVComboBox = new TVComboBox { Name = "AdviceStateBeaVComboBox", DropDownStyle = ComboBoxStyle.DropDownList };
			PersNumberVEditPanel = new TVEditPanel { Name = "PersNumberVEditPanel" };
			SurnameVEdit = new TVEdit { Name = "SurnameVEdit" };
			Place(0, 0, "Erstellt von", ValidFromVDateField, 90);
			Place(1, 0, "bis", ValidUntilVDateField, 90);
			Place(2, 0, "Pers.-Nr., Name", PersNumberVEditPanel, 90);
			FilterVPanel.Controls.Add(SurnameVEdit);
			// Must follow Place(2, 0, ...) because it reads the panel's bounds: the panel sits at
			// x=702 and is 90 wide, so the surname edit starts at 796.
			SurnameVEdit.SetBounds(PersNumberVEditPanel.Right + 4, PersNumberVEditPanel.Top, 150, 21);
			Place(0, 1, "Abgabegrund", TypeOfBeaVComboBox, 190);
			Place(1, 1, "Meldestatus", AdviceStateBeaVComboBox, 190);
			mGrid = NewGrid("mGrid", sColumns);
			BeaTabSheet = new TabPage("BEA") { Name = "BeaTabSheet" };
			BeaTabSheet.Controls.Add(mGrid);
			// Added after the fill-docked grid so that the top-docked filter panel is laid out
			// first and the grid takes the remaining space; the bottom-docked button below follows
			// the same rule.
			BeaTabSheet.Controls.Add(FilterVPanel);
			EmploymentVGrid = NewGrid("EmploymentVGrid", sEmploymentColumns);
			CreateBeaButton = new Button { Name = "CreateBeaButton", Text = "BEA erstellen", Dock = DockStyle.Bottom, Enabled = false };
			AufbauBeaTabSheet = new TabPage("Aufbau BEA") { Name = "AufbauBeaTabSheet" };
			AufbauBeaTabSheet.Controls.Add(EmploymentVGrid);
			AufbauBeaTabSheet.Controls.Add(CreateBeaButton);
			VPageControl1 = new TVPageControl { Dock = DockStyle.Fill, Name = "VPageControl1" };
			VPageControl1.TabPages.Add(BeaTabSheet);
			VPageControl1.TabPages.Add(AufbauBeaTabSheet);
			Controls.Add(VPageControl1);
			Controls.Add(VTranslator1);

			// Any tab switch re-runs the state's Initialize.
			VPageControl1.SelectedIndexChanged += (s, e) => { if (mState != null) mState.Initialize(); };
			foreach (TVDateField field in new[] { ValidFromVDateField, ValidUntilVDateField })
			{
				// Keeps the date shown on entry in Tag so that DateFieldLeave can put it back.
				field.Enter += (s, e) => ((TVDateField)s).Tag = ((TVDateField)s).GetDate();
				field.Leave += DateFieldLeave;
			}
			// The button searches with true, while leaving the panel with a changed number
			// searches with false.
			PersNumberVEditPanel.OnButtonClick += s => { if (mState != null) mState.SearchEmployee(true); };
			PersNumberVEditPanel.OnPanelExit += PersNumberExit;
		}

		public void SetState(BeaListState state)
		{
			mState = state;
		}

		private void Place(int column, int row, string caption, Control control, int width)
		{
			// Places controls on a grid of 300-pixel columns and 26-pixel rows. For example,
			// Place(1, 1, ...) puts the label, 90 wide and right-aligned, at (308, 34), and the
			// control 4 pixels past it at (402, 34).
			int x = 8 + column * 300;
			int y = 8 + row * 26;
			FilterVPanel.Controls.Add(new TVLabel { Text = caption, AutoSize = false, TextAlign = ContentAlignment.MiddleRight, Bounds = new Rectangle(x, y, 90, 21) });
			FilterVPanel.Controls.Add(control);
			control.SetBounds(x + 94, y, width, 21);
		}

		private static VStateGrid NewGrid(string name, string[] columns)
		{
			VStateGrid grid = new VStateGrid { Name = name, Dock = DockStyle.Fill, VRowSelection = true };
			foreach (string column in columns)
				grid.Columns.Add(new VDataGridEditColumn { HeaderText = column, Width = 110 });
			return grid;
		}

		/// <summary>
		/// A period needs both dates: one left empty is refused and the last date comes back.
		/// </summary>
		private void DateFieldLeave(object sender, EventArgs e)
		{
			TVDateField field = (TVDateField)sender;
			// Without a state, an empty date is left as it is.
			if (field.GetVDate().IsEmpty() && mState != null)
			{
				mState.GetNoDateMessage();
				// Falls back to today when Tag holds no DateTime.
				field.SetDate(field.Tag is DateTime ? (DateTime)field.Tag : DateTime.Today);
			}
		}

		/// <summary>
		/// A personnel number typed in looks the employee up; an empty one clears the filter.
		/// </summary>
		private void PersNumberExit(object sender)
		{
			if (mState == null || !PersNumberVEditPanel.IsChanged())
				return;
			// Whitespace-only input counts as empty and clears the employee filter.
			if (PersNumberVEditPanel.Text.Trim().Length == 0)
				mState.ClearEmployee();
			else
				mState.SearchEmployee(false);
		}
	}
}
