/*
 * Binds one KPI formula record to a detail frame. FillData copies the record's code, unit,
 * formula, descriptions, threshold, five colour choices and five upper bounds into the controls,
 * and RetrieveData writes them back. Initialize takes the selected record from the data source,
 * keeps a copy in mFormular and drops the variable list when the record differs. A companion
 * short-list state shows the variables that IdentifyVariables finds in the formula text, and
 * ValidateFormula passes them on. Colours are stored as the same numbers that pick the five swatch
 * images from the small image list.
 */
using VarCom10;
using BaseWrapper;
using System.Collections.Generic;
using InformationWrapper;
using NomledgerHelpers;
using VInformationStringLists;

namespace KeyPerformanceIndicators
{
    public class KeyPerformanceIndicatorsFormDetailState : VDetailState<KPIFormula, EmptyData>, KeyPerformanceIndicatorsDetailStateInterface
    {
        public KeyPerformanceIndicatorsFormDetailState(TVKeyPerformanceIndicatorsFormDetailFrame frame, KeyPerformanceIndicatorsController controller, DataSource<KPIFormula, EmptyData> dataSource)
            : base(controller, dataSource)
        {
            mFrame = frame;
            mController = controller;
            // A null copy and a null variable list make the first Initialize call build a fresh
            // copy of whichever record is selected.
            mFormular = null;
            mVariables = null;
            mFromDetail = false;


            mStateHelper = new VAccountingStateHelper();
            // The variable list state gets this instance, is attached to the frame's embedded list
            // frame and is added to the controller. That way it is driven like any other state
            // while sharing mVariables through SetBos.
            mVariablesListState = new KeyPerformanceIndicatorsVarShortListState(mFrame.tvKeyPerformanceIndicatorsVarShortListFrame1, mController, this);
            mFrame.tvKeyPerformanceIndicatorsVarShortListFrame1.SetState(mVariablesListState);
            mController.AddState(mVariablesListState);

            // KPIForumlaUnitIdlEnumStringList
            mKPIForumlaUnitIdlEnumStringList = new KPIForumlaUnitIdlEnumStringList();
            // Combo positions follow the order of the list's Strings. This is what lets GetIndex
            // and GetEnum convert between a combo index and a unit value in FillData, RetrieveData
            // and UnitComboBoxSelectionChange.
            mFrame.UnitComboBox.Items.AddRange(mKPIForumlaUnitIdlEnumStringList.Strings.ToArray());
            // Both string lists are registered with the frame's translator under fixed names.
            // TranslationStarted later reloads the combo from the unit list's Strings.
            GetTranslator().Register(mKPIForumlaUnitIdlEnumStringList, "KPIForumlaUnitIdlEnumStringList");

            // Var Texts
            mVarTexts = new TTntStringList();
            // Order matters: UnitComboBoxSelectionChange reads these by position, with 0 for
            // amount, 1 for number and 2 for percent.
            mVarTexts.Add("To Amount");
            mVarTexts.Add("To Days");
            mVarTexts.Add("To Percent");
            mVarTexts.Add("annual value");
            GetTranslator().Register(mVarTexts, "VarTexts");

            mTVSelectVariableForm = new TVSelectVariableForm();


            // Each swatch takes an image by its index in the small image list. FillData compares
            // and RetrieveData stores these same five numbers as colour values, so a changed index
            // here must be changed in both methods too.
            mFrame.BlueImage.Image = mFrame.BaseImageListSmall.Images[144];
            mFrame.GreenImage.Image = mFrame.BaseImageListSmall.Images[110];
            mFrame.YellowImage.Image = mFrame.BaseImageListSmall.Images[111];
            mFrame.OrangeImage.Image = mFrame.BaseImageListSmall.Images[143];
            mFrame.RedImage.Image = mFrame.BaseImageListSmall.Images[112];

        }

        /// <summary>
        /// Detaches the frame from this state first. It then disposes each owned object that was
        /// created, so a partly built instance can still be released.
        /// </summary>
        void ReleaseResources()
        {
            mFrame.SetState(null);


            if (mStateHelper != null)
                mStateHelper.Dispose();
            if (mKPIForumlaUnitIdlEnumStringList != null)
                mKPIForumlaUnitIdlEnumStringList.Dispose();
            if (mVariablesListState != null)
                mVariablesListState.Dispose();
            if (mTVSelectVariableForm != null)
                mTVSelectVariableForm.Dispose();
            if (mFormular != null)
                mFormular.Dispose();

            NetHelpers.delVec<KPIVariableShort>(ref mVariables);
        }

        /// <summary>
        /// Managed cleanup runs inside try so that base.Dispose(true) still runs if releasing a
        /// member throws. The finalizer path only reaches the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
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

        /// <summary>
        /// Translations go through the frame's DetailTranslator, which is where the constructor
        /// registered the unit and variable-text lists.
        /// </summary>
        public override TVTranslator GetTranslator()  // : KeyPerformanceIndicatorsFormDetailState::GetTranslator()
        {
            return mFrame.DetailTranslator;
        }

        public override void FillData() // : KeyPerformanceIndicatorsFormDetailState::FillData()
        {
            // Every control update runs inside a Guard on the document controller, and the Guard
            // is disposed when the block ends, even if a getter throws.
            using (Guard guard = new Guard(mDocumentController))
            {
                mFrame.CodeEdit.Text = mBo.GetCode().ToString();
                mFrame.DescriptionEdit.Text = mBo.GetDescription().ToString();
                mFrame.CreatedByEdit.Text = mBo.GetCreateUser().ToString();

                // The unit is chosen first, and the selection handler is called directly. This
                // sets decimal places and the values label before the threshold and bounds are
                // written below.
                mFrame.UnitComboBox.SelectedIndex = mKPIForumlaUnitIdlEnumStringList.GetIndex(mBo.GetUnit());
                UnitComboBoxSelectionChange();

                mFrame.Formula.Text = mBo.GetFormula().ToString();
                // Any result left from an earlier validation is cleared.
                mFrame.Result.Text = "";
                // The list shows whatever IdentifyVariables last produced. Initialize throws this
                // away when it switches to a different record.
                mVariablesListState.SetBos(mVariables);
                mVariablesListState.Initialize();

                mFrame.VLanguageStringGrid1.SetLanguages(Language.GetLanguagesUsedForDependentText(), true);
                mFrame.VLanguageStringGrid1.SetStrings(mBo.GetDescriptions());

                // An absent threshold is shown as empty text, and RetrieveData turns empty text
                // back into a cleared threshold, so the absence survives a round trip.
                if (mBo.HasThreshold())
                    mFrame.ThresholdNumberField.SetFixed(mBo.GetThreshold());
                else
                    mFrame.ThresholdNumberField.Text = "";


                // For each of the five colour slots, only the radio whose swatch number matches
                // the stored value is checked. For example, GetColor1() == 110 checks
                // GreenRadioButton1 alone. A stored value that matches none of the five leaves
                // that slot with nothing checked.
                mFrame.BlueRadioButton1.Checked = mBo.GetColor1() == 144;
                mFrame.BlueRadioButton2.Checked = mBo.GetColor2() == 144;
                mFrame.BlueRadioButton3.Checked = mBo.GetColor3() == 144;
                mFrame.BlueRadioButton4.Checked = mBo.GetColor4() == 144;
                mFrame.BlueRadioButton5.Checked = mBo.GetColor5() == 144;

                mFrame.GreenRadioButton1.Checked = mBo.GetColor1() == 110;
                mFrame.GreenRadioButton2.Checked = mBo.GetColor2() == 110;
                mFrame.GreenRadioButton3.Checked = mBo.GetColor3() == 110;
                mFrame.GreenRadioButton4.Checked = mBo.GetColor4() == 110;
                mFrame.GreenRadioButton5.Checked = mBo.GetColor5() == 110;

                mFrame.YellowRadioButton1.Checked = mBo.GetColor1() == 111;
                mFrame.YellowRadioButton2.Checked = mBo.GetColor2() == 111;
                mFrame.YellowRadioButton3.Checked = mBo.GetColor3() == 111;
                mFrame.YellowRadioButton4.Checked = mBo.GetColor4() == 111;
                mFrame.YellowRadioButton5.Checked = mBo.GetColor5() == 111;

                mFrame.OrangeRadioButton1.Checked = mBo.GetColor1() == 143;
                mFrame.OrangeRadioButton2.Checked = mBo.GetColor2() == 143;
                mFrame.OrangeRadioButton3.Checked = mBo.GetColor3() == 143;
                mFrame.OrangeRadioButton4.Checked = mBo.GetColor4() == 143;
                mFrame.OrangeRadioButton5.Checked = mBo.GetColor5() == 143;

                mFrame.RedRadioButton1.Checked = mBo.GetColor1() == 112;
                mFrame.RedRadioButton2.Checked = mBo.GetColor2() == 112;
                mFrame.RedRadioButton3.Checked = mBo.GetColor3() == 112;
                mFrame.RedRadioButton4.Checked = mBo.GetColor4() == 112;
                mFrame.RedRadioButton5.Checked = mBo.GetColor5() == 112;

                // The five bounds follow the threshold pattern: the value if present, empty text
                // if not.
                if (mBo.HasToValue1())
                    mFrame.ToValueNumberField1.SetFixed(mBo.GetToValue1());
                else
                    mFrame.ToValueNumberField1.Text = "";


                if (mBo.HasToValue2())
                    mFrame.ToValueNumberField2.SetFixed(mBo.GetToValue2());
                else
                    mFrame.ToValueNumberField2.Text = "";

                if (mBo.HasToValue3())
                    mFrame.ToValueNumberField3.SetFixed(mBo.GetToValue3());
                else
                    mFrame.ToValueNumberField3.Text = "";

                if (mBo.HasToValue4())
                    mFrame.ToValueNumberField4.SetFixed(mBo.GetToValue4());
                else
                    mFrame.ToValueNumberField4.Text = "";

                if (mBo.HasToValue5())
                    mFrame.ToValueNumberField5.SetFixed(mBo.GetToValue5());
                else
                    mFrame.ToValueNumberField5.Text = "";

                mFrame.NoteMemo.Text = mBo.GetNote().ToString();
            }
        }

        public override void RetrieveData() // : KeyPerformanceIndicatorsFormDetailState::RetrieveData()
        {
            // Nothing is written unless the form was changed, so an untouched record keeps the
            // values it was loaded with.
            if (mChanged)
            {
                // Each text is wrapped in a temporary VString, which is disposed as soon as the
                // setter returns.
                using (VString temp = new VString(mFrame.CodeEdit.Text))
                {
                    mBo.SetCode(temp);
                }

                mBo.SetUnit(mKPIForumlaUnitIdlEnumStringList.GetEnum(mFrame.UnitComboBox.SelectedIndex));

                using (VString temp = new VString(mFrame.Formula.Text))
                {
                    mBo.SetFormula(temp);
                }

                mBo.SetDescriptions(mFrame.VLanguageStringGrid1.GetStrings());

                // Text that is empty after trimming clears the threshold. For example, "   " calls
                // ClearThreshold, while "12.50" goes through GetFixed and SetThreshold.
                if (!string.IsNullOrEmpty(mFrame.ThresholdNumberField.Text.Trim()))
                    mBo.SetThreshold(mFrame.ThresholdNumberField.GetFixed());
                else
                    mBo.ClearThreshold();

                // For each slot, the first checked radio in the order blue, green, yellow, orange,
                // red decides the stored number. If none is checked, the setter is not called and
                // the record keeps its earlier colour.
                if (mFrame.BlueRadioButton1.Checked)
                    mBo.SetColor1(144);
                else if (mFrame.GreenRadioButton1.Checked)
                    mBo.SetColor1(110);
                else if (mFrame.YellowRadioButton1.Checked)
                    mBo.SetColor1(111);
                else if (mFrame.OrangeRadioButton1.Checked)
                    mBo.SetColor1(143);
                else if (mFrame.RedRadioButton1.Checked)
                    mBo.SetColor1(112);

                if (mFrame.BlueRadioButton2.Checked)
                    mBo.SetColor2(144);
                else if (mFrame.GreenRadioButton2.Checked)
                    mBo.SetColor2(110);
                else if (mFrame.YellowRadioButton2.Checked)
                    mBo.SetColor2(111);
                else if (mFrame.OrangeRadioButton2.Checked)
                    mBo.SetColor2(143);
                else if (mFrame.RedRadioButton2.Checked)
                    mBo.SetColor2(112);

                if (mFrame.BlueRadioButton3.Checked)
                    mBo.SetColor3(144);
                else if (mFrame.GreenRadioButton3.Checked)
                    mBo.SetColor3(110);
                else if (mFrame.YellowRadioButton3.Checked)
                    mBo.SetColor3(111);
                else if (mFrame.OrangeRadioButton3.Checked)
                    mBo.SetColor3(143);
                else if (mFrame.RedRadioButton3.Checked)
                    mBo.SetColor3(112);

                if (mFrame.BlueRadioButton4.Checked)
                    mBo.SetColor4(144);
                else if (mFrame.GreenRadioButton4.Checked)
                    mBo.SetColor4(110);
                else if (mFrame.YellowRadioButton4.Checked)
                    mBo.SetColor4(111);
                else if (mFrame.OrangeRadioButton4.Checked)
                    mBo.SetColor4(143);
                else if (mFrame.RedRadioButton4.Checked)
                    mBo.SetColor4(112);

                if (mFrame.BlueRadioButton5.Checked)
                    mBo.SetColor5(144);
                else if (mFrame.GreenRadioButton5.Checked)
                    mBo.SetColor5(110);
                else if (mFrame.YellowRadioButton5.Checked)
                    mBo.SetColor5(111);
                else if (mFrame.OrangeRadioButton5.Checked)
                    mBo.SetColor5(143);
                else if (mFrame.RedRadioButton5.Checked)
                    mBo.SetColor5(112);


                // Bounds use the same trimmed-empty test as the threshold: blank text clears the
                // bound, and anything else is parsed by GetFixed.
                if (!string.IsNullOrEmpty(mFrame.ToValueNumberField1.Text.Trim()))
                    mBo.SetToValue1(mFrame.ToValueNumberField1.GetFixed());
                else
                    mBo.ClearToValue1();


                if (!string.IsNullOrEmpty(mFrame.ToValueNumberField2.Text.Trim()))
                    mBo.SetToValue2(mFrame.ToValueNumberField2.GetFixed());
                else
                    mBo.ClearToValue2();

                if (!string.IsNullOrEmpty(mFrame.ToValueNumberField3.Text.Trim()))
                    mBo.SetToValue3(mFrame.ToValueNumberField3.GetFixed());
                else
                    mBo.ClearToValue3();

                if (!string.IsNullOrEmpty(mFrame.ToValueNumberField4.Text.Trim()))
                    mBo.SetToValue4(mFrame.ToValueNumberField4.GetFixed());
                else
                    mBo.ClearToValue4();

                if (!string.IsNullOrEmpty(mFrame.ToValueNumberField5.Text.Trim()))
                    mBo.SetToValue5(mFrame.ToValueNumberField5.GetFixed());
                else
                    mBo.ClearToValue5();

                using (VString temp = new VString(mFrame.NoteMemo.Text))
                {
                    mBo.SetNote(temp);
                }
            }
        }

        public override void Initialize()  // : KeyPerformanceIndicatorsFormDetailState::Initialize()
        {
            // The frame is attached to this state before anything else. ReleaseResources undoes
            // this by setting it back to null.
            mFrame.SetState(this);

            // The company is checked before the record is used, so ReloadImpl and
            // IdentifyVariables work with the current company short.
            CheckCompany();

            // On a return flagged by SetFromDetail, the record is not taken again and the form is
            // not refilled. The flag is only reset, so the next Initialize behaves normally.
            if (!mFromDetail)
            {
                KPIFormula temp = mDataSource.GetSelected();
                mBo = temp;
                mDocumentController.SetBoInterface(temp);

                // The copy is rebuilt only when none exists or IsEqual reports that it differs
                // from the selected record. The variable list is released at the same moment, so
                // variables found for another formula are not shown for this one.
                if (mFormular == null || !mFormular.IsEqual(mBo))
                {
                    if (mFormular != null)
                        mFormular.Dispose();

                    mFormular = new KPIFormula(mBo);
                    NetHelpers.delVec<KPIVariableShort>(ref mVariables);
                }


                // The form is filled only on this path. On the flagged path the controls keep
                // whatever they held.
                FillData();
            }
            else
                mFromDetail = false;


            // For a new record, focus goes to the code field.
            if (mBo.IsNew())
                mFrame.CodeEdit.Focus();

            // The actions are updated and the page is switched last, after the record and the form
            // are settled.
            mDocumentController.UpdateActions();
            mDocumentController.SetActivePageIndex(GetPageIndex());
        }

        public override bool IsReloadable()  // : KeyPerformanceIndicatorsFormDetailState::IsReloadable()
        {
            // A record that has never been saved cannot be reloaded.
            return !mBo.IsNew();
        }

        /// <summary>
        /// Dropping the copy makes the next Initialize rebuild it and discard the variable list.
        /// The record is then reloaded for the company held by the state helper.
        /// </summary>
        public override void ReloadImpl()  // : KeyPerformanceIndicatorsFormDetailState::ReloadImpl()
        {
            if (mFormular != null)
                mFormular.Dispose();
            mFormular = null;

            mBo.Reload(mStateHelper.GetCompanyShort());
        }

        /// <summary>
        /// A request for a disabled state is ignored completely.
        /// </summary>
        public override void NextState(int stateId)  // : KeyPerformanceIndicatorsFormDetailState::NextState(int)
        {
            if (IsStateEnabled(stateId))
            {
                // Going back drops the copy, so coming into this state again rebuilds it and
                // starts with no variable list.
                if (stateId == StateNavigation.PREVIOUS_STATE)
                {
                    if (mFormular != null)
                        mFormular.Dispose();
                    mFormular = null;
                }

                base.NextState(stateId);
            }
        }

        public override void CheckValues()  // : KeyPerformanceIndicatorsFormDetailState::CheckValues()
        {
            // The only check is that the description text is not empty. Empty text raises error
            // 10001 from the KeyPerformanceIndicators group, while an empty code or formula
            // passes.
            if (string.IsNullOrEmpty(mFrame.DescriptionEdit.Text))
                VExceptionMgr.ThrowException("KeyPerformanceIndicators", 10001);
        }

        public override string GetId()  // : KeyPerformanceIndicatorsFormDetailState::GetId()
        {
            // Returns the static STATE_ID.
            return STATE_ID;
        }

        public override void TranslationStarted()  // : KeyPerformanceIndicatorsFormDetailState::TranslationStarted()
        {
            // Clearing the items loses the selection, so the index is saved first and restored
            // once the translated strings are loaded.
            int selectIndex = mFrame.UnitComboBox.SelectedIndex;
            mFrame.UnitComboBox.Items.Clear();
            mFrame.UnitComboBox.Items.AddRange(mKPIForumlaUnitIdlEnumStringList.Strings.ToArray());
            mFrame.UnitComboBox.SelectedIndex = selectIndex;
        }

        public void UnitComboBoxSelectionChange()   // : KeyPerformanceIndicatorsFormDetailState::UnitComboBoxSelectionChange()
        {
            // Decimal places are reset to 2 on every call, and only the number unit lowers them to
            // 0. For example, NUMBER gives whole-number fields and the label mVarTexts.Strings[1].
            // REAL blanks the label, and a unit outside the four tested values leaves the label as
            // it was.
            InformationWrapper.KPIForumlaUnitIdlEnum id = mKPIForumlaUnitIdlEnumStringList.GetEnum(mFrame.UnitComboBox.SelectedIndex);

            mFrame.ThresholdNumberField.DecimalPlaces = 2;
            mFrame.ToValueNumberField1.DecimalPlaces = 2;
            mFrame.ToValueNumberField2.DecimalPlaces = 2;
            mFrame.ToValueNumberField3.DecimalPlaces = 2;
            mFrame.ToValueNumberField4.DecimalPlaces = 2;
            mFrame.ToValueNumberField5.DecimalPlaces = 2;

            if (id == InformationWrapper.KPIForumlaUnitIdlEnum.K_P_I_FORUMLA_UNIT_IDL_REAL)
                mFrame.ValuesLabel.Text = "";
            else if (id == InformationWrapper.KPIForumlaUnitIdlEnum.K_P_I_FORUMLA_UNIT_IDL_AMOUNT)
                mFrame.ValuesLabel.Text = mVarTexts.Strings[0];
            else if (id == InformationWrapper.KPIForumlaUnitIdlEnum.K_P_I_FORUMLA_UNIT_IDL_NUMBER)
            {
                mFrame.ThresholdNumberField.DecimalPlaces = 0;
                mFrame.ToValueNumberField1.DecimalPlaces = 0;
                mFrame.ToValueNumberField2.DecimalPlaces = 0;
                mFrame.ToValueNumberField3.DecimalPlaces = 0;
                mFrame.ToValueNumberField4.DecimalPlaces = 0;
                mFrame.ToValueNumberField5.DecimalPlaces = 0;
                mFrame.ValuesLabel.Text = mVarTexts.Strings[1];
            }
            else if (id == InformationWrapper.KPIForumlaUnitIdlEnum.K_P_I_FORUMLA_UNIT_IDL_PERCENT)
                mFrame.ValuesLabel.Text = mVarTexts.Strings[2];
        }

        public void ShowFormulars()  // : KeyPerformanceIndicatorsFormDetailState::ShowFormulars()
        {
            // When the dialog returns OK, the chosen variable's code replaces the current
            // selection in the formula box, or is inserted at the caret. Focus then returns there
            // so editing can go on.
            if (mTVSelectVariableForm.ShowVariables("", true, false) == System.Windows.Forms.DialogResult.OK)
            {
                mFrame.Formula.SelectedText = mTVSelectVariableForm.GetSelectedVariable().GetShort().GetCode().ToString();
                mFrame.Formula.Focus();
            }
        }

        public void IdentifyVariables()  // : KeyPerformanceIndicatorsFormDetailState::IdentifyVariables()
        {
            // The old list is released before parsing. If parsing throws a VException, the error
            // is shown and the list state is not refreshed with a new list.
            NetHelpers.delVec<KPIVariableShort>(ref mVariables);

            try
            {
                using (VString temp = new VString(mFrame.Formula.Text))
                {
                    // Variables are looked up from the current formula text for the object ID of
                    // the state helper's company.
                    mVariables = KPIFormula.GetTempVariablesValues(mStateHelper.GetCompanyShort().ObjectID, temp);
                }

                mVariablesListState.SetBos(mVariables);
                mVariablesListState.Initialize();
            }
            catch (VException e)
            {
                mDocumentController.ShowException(e);
            }
        }

        public void ValidateFormula()  // : KeyPerformanceIndicatorsFormDetailState::ValidateFormula()
        {
            // Variables are identified only when the list state is empty. Otherwise the current
            // list is passed to ValidateFormula as it is, even if the formula text has changed
            // since.
            if (mVariablesListState.IsEmpty())
                IdentifyVariables();

            try
            {
                using (VString formula = new VString(mFrame.Formula.Text))
                {
                    // The formula is validated in the current UI language, and the returned value
                    // is shown as text in the result field.
                    mFrame.Result.Text = KPIFormula.ValidateFormula(LocaleManager.Instance().GetCurrentLanguage().ObjectID, formula, mVariables).ToString();
                }
            }
            catch (VException e)
            {
                mDocumentController.ShowException(e);
            }
        }

        public KeyPerformanceIndicatorsVarShortListState GetVarListState()  // : KeyPerformanceIndicatorsFormDetailState::GetVarListState()
        {
            return mVariablesListState;
        }

        public virtual void GetPreset(ref KPIVPreset preset)  // : KeyPerformanceIndicatorsFormDetailState::GetPreset(KPIVPreset&)
        {
            // The caller's reference is replaced with a preset built from a freshly created
            // default one, and the temporary preset is disposed on leaving the block.
            using (KPIVPreset temp = new KPIVPreset())
            {
                preset = new KPIVPreset(temp);
            }
        }


        public virtual void SetFromDetail(bool fromDetail)  // : KeyPerformanceIndicatorsFormDetailState::SetFromDetail(bool)
        {
            // Setting true makes the next Initialize skip taking the record and refilling the form
            // once.
            mFromDetail = fromDetail;
        }

        void CheckCompany()  // : KeyPerformanceIndicatorsFormDetailState::CheckCompany()
        {
            CompanyShort currentCompany = mDocumentController.GetCurrentCompany();

            // The current company is adopted only when the helper's check returns true. Otherwise
            // the helper keeps its earlier company.
            if (mStateHelper.CheckCompany(currentCompany))
                mStateHelper.SetCompanyShort(currentCompany);
        }

        public static string STATE_ID = "KeyPerformanceIndicatorsFormDetailState";

        private TVKeyPerformanceIndicatorsFormDetailFrame mFrame;
        private KeyPerformanceIndicatorsController mController;
        private VAccountingStateHelper mStateHelper;
        private KPIForumlaUnitIdlEnumStringList mKPIForumlaUnitIdlEnumStringList;
        private KeyPerformanceIndicatorsVarShortListState mVariablesListState;
        private TVSelectVariableForm mTVSelectVariableForm;

        /// <summary>
        /// Copy of the record made in Initialize. A null value means the next Initialize must build
        /// a new copy and release the variable list.
        /// </summary>
        private KPIFormula mFormular;
        /// <summary>
        /// Result of the last IdentifyVariables. It is shown by the list state through SetBos and
        /// passed to ValidateFormula.
        /// </summary>
        private List<KPIVariableShort> mVariables;
        private TTntStringList mVarTexts;
        /// <summary>
        /// Set through SetFromDetail and reset by the next Initialize that sees it.
        /// </summary>
        private bool mFromDetail;

    }

}
