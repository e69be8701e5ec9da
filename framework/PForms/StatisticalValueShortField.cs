using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PForms
{
    /// <summary>
    /// A statistical value of the payroll: a typed number is looked up when the user leaves
    /// the field, the button lists the values to choose from.
    /// </summary>
    public class StatisticalValueShortField : TVEditPanel
    {
        private readonly ValueSearch mSearch = new ValueSearch();
        private StatisticalValueShortWrapper mValue;

        public StatisticalValueShort GetStatisticalValueShort()
        {
            return new StatisticalValueShort(mValue);
        }

        /// <summary>
        /// Shows the statistical value with the ObjectID ("" or an unknown one clears the field).
        /// </summary>
        public void SetOidStatisticalValue(string oid)
        {
            Take(DataStore.Current.Get<StatisticalValueShortWrapper>(oid));
        }

        protected override void PanelExited()
        {
            base.PanelExited();
            if (!IsChanged())
                return;
            string number = Text.Trim().Split(' ')[0];
            List<StatisticalValueShortWrapper> values = StatisticalValueShortWrapper.GetStatisticalValues();
            StatisticalValueShortWrapper exact = values.FirstOrDefault(v => v.Number.ToString() == number);
            if (number.Length == 0 || exact != null)
                Take(exact);
            else
                Choose(values);
        }

        protected override void ButtonClicked()
        {
            base.ButtonClicked();
            Choose(StatisticalValueShortWrapper.GetStatisticalValues());
        }

        private void Choose(List<StatisticalValueShortWrapper> values)
        {
            StatisticalValueShortWrapper chosen = mSearch.Choose(values);
            Take(chosen ?? mValue);
        }

        private void Take(StatisticalValueShortWrapper value)
        {
            mValue = value;
            Text = value == null ? "" : value.ToString();
        }

        /// <summary>
        /// The list the user chooses a statistical value from.
        /// </summary>
        private sealed class ValueSearch : TVSelectListForm
        {
            public StatisticalValueShortWrapper Choose(List<StatisticalValueShortWrapper> values)
            {
                int index = ChooseRow("Statistische Werte", new[] { "Nummer", "Bezeichnung" },
                    values.Select(v => new[] { v.Number.ToString(), v.Description }).ToList());
                return index < 0 ? null : values[index];
            }
        }
    }
}
