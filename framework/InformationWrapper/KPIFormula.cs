using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;

namespace InformationWrapper
{
    /// <summary>
    /// A key figure's definition: its formula over variables, unit, descriptions, a target
    /// value (threshold) and five signal-light bands. Band n shows colour n (an image index)
    /// for values up to its upper limit; a band without limit takes every value above the
    /// bands before it. The formulas are the same for all companies.
    /// </summary>
    public class KPIFormula : BusinessObject
    {
        private const string Module = "InformationWrapper";

        public string Code { get; set; }

        public KPIForumlaUnitIdlEnum Unit { get; set; }

        public string Formula { get; set; }

        public LocalizedString Descriptions { get; set; } = new LocalizedString();

        public string Note { get; set; }

        public string CreateUser { get; set; }

        public decimal? Threshold { get; set; }

        public int[] Colors { get; set; } = new int[5];

        public decimal?[] ToValues { get; set; } = new decimal?[5];

        public KPIFormula()
        {
        }

        public KPIFormula(KPIFormula other)
        {
            Assign(other);
        }

        private void Assign(KPIFormula other)
        {
            ObjectID = other.ObjectID;
            Code = other.Code;
            Unit = other.Unit;
            Formula = other.Formula;
            Descriptions = new LocalizedString(other.Descriptions);
            Note = other.Note;
            CreateUser = other.CreateUser;
            Threshold = other.Threshold;
            Colors = (int[])other.Colors.Clone();
            ToValues = (decimal?[])other.ToValues.Clone();
        }

        #region Values

        public VString GetCode() { return new VString(Code); }

        public void SetCode(VString code) { Code = code == null ? "" : code.ToString().Trim(); }

        public KPIForumlaUnitIdlEnum GetUnit() { return Unit; }

        public void SetUnit(KPIForumlaUnitIdlEnum unit) { Unit = unit; }

        public VString GetFormula() { return new VString(Formula); }

        public void SetFormula(VString formula) { Formula = formula == null ? "" : formula.ToString(); }

        /// <summary>
        /// The description in the user interface's language.
        /// </summary>
        public VString GetDescription() { return new VString(Descriptions == null ? "" : Descriptions.GetString()); }

        public LocalizedString GetDescriptions() { return new LocalizedString(Descriptions); }

        public void SetDescriptions(LocalizedString descriptions) { Descriptions = new LocalizedString(descriptions); }

        public VString GetNote() { return new VString(Note); }

        public void SetNote(VString note) { Note = note == null ? "" : note.ToString(); }

        /// <summary>
        /// The code of the user who created the formula.
        /// </summary>
        public VString GetCreateUser() { return new VString(CreateUser); }

        public bool HasThreshold() { return Threshold.HasValue; }

        public VFixed GetThreshold() { return new VFixed(Threshold ?? 0m); }

        public void SetThreshold(VFixed value) { Threshold = value == null ? (decimal?)null : value.ToDecimal(); }

        public void ClearThreshold() { Threshold = null; }

        public int GetColor1() { return Colors[0]; }
        public int GetColor2() { return Colors[1]; }
        public int GetColor3() { return Colors[2]; }
        public int GetColor4() { return Colors[3]; }
        public int GetColor5() { return Colors[4]; }

        public void SetColor1(int color) { Colors[0] = color; }
        public void SetColor2(int color) { Colors[1] = color; }
        public void SetColor3(int color) { Colors[2] = color; }
        public void SetColor4(int color) { Colors[3] = color; }
        public void SetColor5(int color) { Colors[4] = color; }

        public bool HasToValue1() { return ToValues[0].HasValue; }
        public bool HasToValue2() { return ToValues[1].HasValue; }
        public bool HasToValue3() { return ToValues[2].HasValue; }
        public bool HasToValue4() { return ToValues[3].HasValue; }
        public bool HasToValue5() { return ToValues[4].HasValue; }

        public VFixed GetToValue1() { return new VFixed(ToValues[0] ?? 0m); }
        public VFixed GetToValue2() { return new VFixed(ToValues[1] ?? 0m); }
        public VFixed GetToValue3() { return new VFixed(ToValues[2] ?? 0m); }
        public VFixed GetToValue4() { return new VFixed(ToValues[3] ?? 0m); }
        public VFixed GetToValue5() { return new VFixed(ToValues[4] ?? 0m); }

        public void SetToValue1(VFixed value) { ToValues[0] = value.ToDecimal(); }
        public void SetToValue2(VFixed value) { ToValues[1] = value.ToDecimal(); }
        public void SetToValue3(VFixed value) { ToValues[2] = value.ToDecimal(); }
        public void SetToValue4(VFixed value) { ToValues[3] = value.ToDecimal(); }
        public void SetToValue5(VFixed value) { ToValues[4] = value.ToDecimal(); }

        public void ClearToValue1() { ToValues[0] = null; }
        public void ClearToValue2() { ToValues[1] = null; }
        public void ClearToValue3() { ToValues[2] = null; }
        public void ClearToValue4() { ToValues[3] = null; }
        public void ClearToValue5() { ToValues[4] = null; }

        /// <summary>
        /// The colour (image index) of the first band that takes value; 0 for none.
        /// </summary>
        public int GetColorOf(decimal value)
        {
            for (int band = 0; band < 5; band++)
                if (Colors[band] > 0 && (!ToValues[band].HasValue || value <= ToValues[band].Value))
                    return Colors[band];
            return 0;
        }

        #endregion

        public bool IsEqual(KPIFormula other)
        {
            return other != null && (IsNew() ? ReferenceEquals(this, other) : ObjectID == other.ObjectID);
        }

        /// <summary>
        /// Shows the stored formula again (a new one stays as it is).
        /// </summary>
        public void Reload(CompanyShort company)
        {
            if (IsNew())
                return;
            KPIFormula stored = DataStore.Current.Get<KPIFormula>(ObjectID);
            if (stored == null)
                throw new VException(Module, "The formula " + Code + " no longer exists.", 20301);
            Assign(stored);
        }

        /// <summary>
        /// Stores the formula: its code must be given and no other formula's, its formula must
        /// be readable and use existing variables only. A new formula notes who created it.
        /// </summary>
        public void Commit(CompanyShort company)
        {
            if (string.IsNullOrEmpty(Code))
                throw new VException(Module, "The formula needs a code.", 20302);
            if (DataStore.Current.Select<KPIFormula>(f => f.ObjectID != ObjectID && string.Equals(f.Code, Code, StringComparison.OrdinalIgnoreCase)).Count > 0)
                throw new VException(Module, "A formula with the code " + Code + " exists already.", 20303);
            List<KPIVariable> variables = KPIVariable.GetKPIVariables();
            foreach (string code in new KPIFormulaParser(Formula).GetVariables())
                if (!variables.Exists(v => string.Equals(v.Short.Code, code, StringComparison.OrdinalIgnoreCase)))
                    throw new VException(Module, "The variable " + code + " does not exist.", 20204);
            if (IsNew())
            {
                User user = User.GetCurrentUser();
                CreateUser = user == null ? "" : user.Code;
            }
            base.Commit();
        }

        public override void Commit()
        {
            Commit(null);
        }

        /// <summary>
        /// Deletes the formula; one that a company's key figures use is kept.
        /// </summary>
        public override void Delete()
        {
            if (DataStore.Current.Select<KPIFormulaComp>(c => c.FormulaOid == ObjectID).Count > 0)
                throw new VException(Module, "The formula " + Code + " is used in the key figures of a company.", 20304);
            base.Delete();
        }

        /// <summary>
        /// All formulas, by code.
        /// </summary>
        public static List<KPIFormula> GetKPIFormulas()
        {
            return DataStore.Current.Select<KPIFormula>().OrderBy(f => f.Code, StringComparer.OrdinalIgnoreCase).ToList();
        }

        /// <summary>
        /// The variables the formula text uses, with their values for the company (actual
        /// figures of the current financial year in the base currency).
        /// </summary>
        public static List<KPIVariableShort> GetTempVariablesValues(string companyOid, VString formula)
        {
            KPIFormulaParser parser = new KPIFormulaParser(formula);
            return new KPICalculation(companyOid, null).GetVariableValues(parser, -1, false);
        }

        /// <summary>
        /// The value of the formula text with the given values of its variables, written for the
        /// language; a formula that can't be read, a variable without value or a division by
        /// zero throw a VException.
        /// </summary>
        public static VString ValidateFormula(string languageOid, VString formula, List<KPIVariableShort> variables)
        {
            KPIFormulaParser parser = new KPIFormulaParser(formula);
            decimal value = parser.Evaluate(code =>
            {
                KPIVariableShort variable = variables == null ? null : variables.Find(v => string.Equals(v.Code, code, StringComparison.OrdinalIgnoreCase));
                if (variable == null)
                    throw new VException(Module, "The variable " + code + " has no value: identify the variables first.", 20305);
                return variable.Value;
            });
            return new VString(value.ToString("N2", LanguageCulture(languageOid)));
        }

        /// <summary>
        /// The culture numbers are written in for a language (by its code), else the current one.
        /// </summary>
        internal static CultureInfo LanguageCulture(string languageOid)
        {
            Language language = DataStore.Current.Get<Language>(languageOid);
            if (language != null && !string.IsNullOrEmpty(language.Code))
            {
                try
                {
                    return CultureInfo.GetCultureInfo(language.Code.ToLowerInvariant());
                }
                catch (CultureNotFoundException)
                {
                }
            }
            return CultureInfo.CurrentCulture;
        }
    }
}
