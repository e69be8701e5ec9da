/*
 * Builds the BEA document window: a toolbar of action buttons and a company box above a tab-less
 * page control, whose page 0 holds the list frame and page 1 the detail frame. Initialize creates
 * the controller and four states, links which state follows which and gives each a page. Until it
 * has run, UpdateVActions and the closing check do nothing. When the window closes, the controller
 * may refuse; once it is closed, the states and then the controller are disposed, with the
 * controller field cleared first.
 */
using System;
using System.Windows.Forms;
using VarCom10;

namespace VBea
{
	/// <summary>
	/// The BEA document: the list of certificates with its set-up tab (page 0) and the detail
	/// of a certificate or of an employee's kept data blocks (page 1). Its toolbar is bound to
	/// the main window's actions.
	/// </summary>
	public class TVBeaForm : TVDocument
	{
		/// <summary>
		/// Each id yields a button named by replacing "Action" with "Button" and captioned without
		/// it; for example, "BackAction" gives BackButton captioned "Back". FormLoad binds the same
		/// ids to the main window.
		/// </summary>
		private static readonly string[] sButtons =
		{
			"BackAction", "DetailAction", "SaveAction", "DeleteAction",
			"FirstAction", "PreviousAction", "NextAction", "LastAction", "ReloadAction",
		};

		public TVToolBar ClientToolBar;
		public TVCompanyComboBox FirmaComboBox;
		public TVPageControlWithoutTabs VPageControlWithoutTabs1;
		public TVBeaListFrame BeaListFrame1;
		public TVBeaDetailFrame BeaDetailFrame1;

		public BeaController mController;
		public BeaListState mBeaListState;
		public BeaEmploymentCBListState mBeaEmploymentCBListState;
		public BeaDetailState mBeaDetailState;
		public BeaEmplPresetDetailState mBeaEmplPresetDetailState;

		public TVBeaForm()
		{
			ID = "VBeaForm";
			Text = "BEA - Bescheinigungen";
			Width = 900;
			Height = 720;
			ClientToolBar = new TVToolBar { Name = "ClientToolBar" };
			foreach (string id in sButtons)
				ClientToolBar.Items.Add(new ToolStripButton(id.Replace("Action", "")) { Name = id.Replace("Action", "Button") });
			FirmaComboBox = new TVCompanyComboBox { Name = "FirmaComboBox", Width = 200 };
			ClientToolBar.Items.Add(new ToolStripSeparator());
			ClientToolBar.Items.Add(FirmaComboBox);
			VPageControlWithoutTabs1 = new TVPageControlWithoutTabs { Dock = DockStyle.Fill, Name = "VPageControlWithoutTabs1" };
			BeaListFrame1 = new TVBeaListFrame { Dock = DockStyle.Fill, Name = "BeaListFrame1" };
			BeaDetailFrame1 = new TVBeaDetailFrame { Dock = DockStyle.Fill, Name = "BeaDetailFrame1" };
			// The order of this array fixes the page indexes: the list frame lands on page 0 and
			// the detail frame on page 1, the numbers Initialize passes to SetPageIndex.
			foreach (Control frame in new Control[] { BeaListFrame1, BeaDetailFrame1 })
			{
				TabPage page = new TabPage { Name = frame.Name + "TabSheet" };
				page.Controls.Add(frame);
				VPageControlWithoutTabs1.TabPages.Add(page);
			}
			Controls.Add(VPageControlWithoutTabs1);
			Controls.Add(ClientToolBar);
			Load += FormLoad;
			// Closing is refused only while a controller exists and its OnClose returns false;
			// before Initialize or after FormDestroy nothing blocks it.
			FormClosing += (s, e) => e.Cancel = mController != null && !mController.OnClose();
			FormClosed += FormDestroy;
		}

		public override VDocumentController GetDocumentController()
		{
			return mController;
		}

		public override void Initialize()
		{
			mController = new BeaController(this);
			mBeaListState = new BeaListState(BeaListFrame1, mController);
			mBeaEmploymentCBListState = new BeaEmploymentCBListState(BeaListFrame1, mController);
			mBeaDetailState = new BeaDetailState(BeaDetailFrame1, mController, mBeaListState);
			mBeaEmplPresetDetailState = new BeaEmplPresetDetailState(BeaDetailFrame1, mController, mBeaEmploymentCBListState);
			mBeaListState.SetEmploymentCBListState(mBeaEmploymentCBListState);

			mController.AddState(mBeaListState);
			mController.AddState(mBeaEmploymentCBListState);
			mController.AddState(mBeaDetailState);
			mController.AddState(mBeaEmplPresetDetailState);
			// Each list state leads forward to its own detail. The preset detail, however, leads
			// back to the certificate list rather than the employment list, while its navigator
			// stays the employment list.
			mBeaListState.AddState(StateNavigation.NEXT_STATE, mBeaDetailState);
			mBeaDetailState.AddState(StateNavigation.PREVIOUS_STATE, mBeaListState);
			mBeaDetailState.SetNavigator(mBeaListState);
			mBeaEmploymentCBListState.AddState(StateNavigation.NEXT_STATE, mBeaEmplPresetDetailState);
			mBeaEmplPresetDetailState.AddState(StateNavigation.PREVIOUS_STATE, mBeaListState);
			mBeaEmplPresetDetailState.SetNavigator(mBeaEmploymentCBListState);
			// Both list states share page 0 and both detail states page 1, so a change of state
			// only switches between the two frames.
			mBeaListState.SetPageIndex(0);
			mBeaEmploymentCBListState.SetPageIndex(0);
			mBeaDetailState.SetPageIndex(1);
			mBeaEmplPresetDetailState.SetPageIndex(1);

			mController.SetState(mBeaListState);
			mController.InitCompanyComboBox(FirmaComboBox);
			UpdateVActions();
		}

		public override void UpdateVActions()
		{
			// Covers calls made before Initialize and after FormDestroy, when no controller is
			// set.
			if (mController == null)
				return;
			FirmaComboBox.Visible = mController.IsCompanySelectionEnabled();
			FirmaComboBox.Enabled = mController.IsCompanySelectable();
			SetReload(mController.IsReloadable());
			SetBack(mController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
			SetDetail(mController.IsStateEnabled(StateNavigation.NEXT_STATE));
			// Next and Last go together, as do Previous and First; each pair is off at the end of
			// the list it points toward.
			SetNext(!mController.IsLastItem());
			SetPrevious(!mController.IsFirstItem());
			SetLast(!mController.IsLastItem());
			SetFirst(!mController.IsFirstItem());
			SetSave(mController.IsSaveable());
			SetNew(mController.IsCreateable());
			SetDelete(mController.IsDeleteable());
			SetPrint(mController.IsPrintable());
		}

		public override void SetActivePageIndex(int index)
		{
			VPageControlWithoutTabs1.ActivePageIndex = index;
		}

		/// <summary>
		/// Binds each toolbar button to the main window's action of the same purpose.
		/// </summary>
		private void FormLoad(object sender, EventArgs e)
		{
			BindToMainWindow(ClientToolBar, sButtons);
		}

		private void FormDestroy(object sender, FormClosedEventArgs e)
		{
			BeaController controller = mController;
			// The field is cleared before disposal so that UpdateVActions and the closing check do
			// nothing while the states go away; the controller, kept in a local, is disposed after
			// all four states.
			mController = null;
			foreach (IDisposable state in new IDisposable[] { mBeaDetailState, mBeaEmplPresetDetailState, mBeaEmploymentCBListState, mBeaListState })
				if (state != null)
					state.Dispose();
			if (controller != null)
				controller.Dispose();
		}
	}
}
