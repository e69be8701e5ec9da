using PReportsWrapper;

namespace VBea
{
	public partial class TVorgabenBeaOkCancelDialog
	{
		/// <summary>
		/// The request for the certificate: the kind chosen and the preset of its page as the
		/// user left it. A page the user did not open first gets the employee's defaults; when
		/// they cannot be had the dialog asks for nothing (GetBeaAdvice stays null).
		/// </summary>
		void SetBeaAdvice()
		{
			if(mBeaAdvice != null)
			{
				mBeaAdvice.Dispose();
				mBeaAdvice = null;
			}
			TypeOfBeaRecordEnum type = mController.GetTypeOfBeaRecordLangEnumStringList().GetEnum(TypeOfBeaRecordVComboBox.SelectedIndex);
			if(type == TypeOfBeaRecordEnum.DSNE)
			{
				if(mPresetDsne == null) SetPresetDsne();
				if(mPresetDsne == null) return;
				PresetDsne presetDsne = null;
				GetPresetDsne(ref presetDsne);
				mBeaAdvice = new BeaAdvice(type, null, presetDsne);
			}
			else
			{
				if(mPreset == null) SetPreset();
				if(mPreset == null) return;
				Preset preset = null;
				GetPreset(ref preset);
				mBeaAdvice = new BeaAdvice(type, preset, null);
			}
		}
	}
}
