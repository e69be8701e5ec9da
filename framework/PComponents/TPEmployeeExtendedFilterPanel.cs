/*
 * Collects extra employee search criteria: a plant and a range of entry dates. The plant is kept
 * as an object id in mOidPlant. Only SearchPlant sets it, through the plant search form for the
 * company given to SetCompany, and the edit panel then shows the chosen plant's key. GetFilter
 * hands the plant id and both dates to an EmployeeExtendedFilter. SetCompany should be called
 * before searching, since the company id starts empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;
using PForms;
using VarCom10;

namespace PComponents
{
    /// <summary>
    /// Further criteria of an employee search: the plant (Betriebsstätte, picked with the plant
    /// search of the company set by SetCompany) and a range of entry dates. GetFilter gives
    /// them to the search.
    /// </summary>
    public class TPEmployeeExtendedFilterPanel : UserControl
    {
        private readonly TVLabel mPlantLabel = new TVLabel { Text = "Betriebsstätte", AutoSize = true };
        private readonly TVLabel mEntryFromLabel = new TVLabel { Text = "Eintritt von", AutoSize = true };
        private readonly TVLabel mEntryUntilLabel = new TVLabel { Text = "Eintritt bis", AutoSize = true };
        private readonly TVPlantSearchForm mPlantSearchForm = new TVPlantSearchForm();
        private string mOidPCompany = "";
        /// <summary>
        /// Object id of the chosen plant; empty means no plant. Every search, SetCompany and
        /// ClearFilterFields reset it first.
        /// </summary>
        private string mOidPlant = "";
        private int mLeft1 = 110;
        private int mLeft2 = 460;

        public readonly TVEditPanel PlantVEditPanel = new TVEditPanel { Width = 210, Height = 21 };
        public readonly TVDateField EntryFromVDateField = new TVDateField { Width = 80 };
        public readonly TVDateField EntryUntilVDateField = new TVDateField { Width = 80 };

        public TPEmployeeExtendedFilterPanel()
        {
            Controls.AddRange(new Control[] { mPlantLabel, PlantVEditPanel, mEntryFromLabel, EntryFromVDateField, mEntryUntilLabel, EntryUntilVDateField });
            // The button always shows the list of matches, even for an empty text.
            PlantVEditPanel.OnButtonClick += sender => SearchPlant(true);
            PlantVEditPanel.OnPanelExit += sender =>
            {
                // Leaving the panel searches only when IsChanged reports a change, so tabbing
                // through keeps the chosen plant.
                if (PlantVEditPanel.IsChanged())
                    SearchPlant(false);
            };
            Arrange();
        }

        public int LeftMarginColumn1
        {
            get { return mLeft1; }
            set
            {
                mLeft1 = value;
                Arrange();
            }
        }

        public int LeftMarginColumn2
        {
            get { return mLeft2; }
            set
            {
                mLeft2 = value;
                Arrange();
            }
        }

        private void Arrange()
        {
            PlantVEditPanel.Location = new Point(mLeft1, 4);
            EntryFromVDateField.Location = new Point(mLeft2, 4);
            EntryUntilVDateField.Location = new Point(mLeft2, 28);
            // Labels sit 90 and 75 pixels left of their fields and 4 pixels lower; Math.Max keeps
            // them from moving past the left edge.
            mPlantLabel.Location = new Point(Math.Max(0, mLeft1 - 90), 8);
            mEntryFromLabel.Location = new Point(Math.Max(0, mLeft2 - 75), 8);
            mEntryUntilLabel.Location = new Point(Math.Max(0, mLeft2 - 75), 32);
        }

        /// <summary>
        /// The company whose plants are offered; a plant chosen before is dropped.
        /// </summary>
        public void SetCompany(string oidPCompany)
        {
            mOidPCompany = oidPCompany ?? "";
            mOidPlant = "";
            PlantVEditPanel.Text = "";
        }

        /// <summary>
        /// Looks the plant up by the text typed (mustShow: always lists the matches); an empty
        /// text or a cancelled search leaves no plant.
        /// </summary>
        private void SearchPlant(bool mustShow)
        {
            // Cleared first, so a search that finds nothing leaves no earlier plant id behind.
            mOidPlant = "";
            // On panel exit an empty text stops here with no plant.
            if (!mustShow && PlantVEditPanel.Text.Trim().Length == 0)
                return;
            mPlantSearchForm.ShowPlants(mustShow, mOidPCompany, PlantVEditPanel.Text, new VDate(DateTime.Today));
            // A dialog closed without OK counts as no plant.
            PPlantFoundation plant = mPlantSearchForm.DialogResult == DialogResult.OK ? mPlantSearchForm.GetSelected() : null;
            if (plant != null)
                mOidPlant = plant.ObjectID;
            // The panel then shows the plant key instead of the typed text, or nothing, so the
            // text always matches mOidPlant.
            PlantVEditPanel.Text = plant == null ? "" : plant.GetPlant().GetPlantKey();
        }

        public void ClearFilterFields()
        {
            mOidPlant = "";
            PlantVEditPanel.Text = "";
            EntryFromVDateField.Text = "";
            EntryUntilVDateField.Text = "";
        }

        public EmployeeExtendedFilter GetFilter()
        {
            return new EmployeeExtendedFilter
            {
                OidPlant = mOidPlant,
                DateOfEntryFrom = EntryFromVDateField.GetVDate(),
                DateOfEntryUntil = EntryUntilVDateField.GetVDate(),
            };
        }

        protected override void Dispose(bool disposing)
        {
            // The search form is not among Controls, so it is disposed here, and only on the
            // disposing path.
            if (disposing)
                mPlantSearchForm.Dispose();
            base.Dispose(disposing);
        }
    }
}
