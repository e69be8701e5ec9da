/*
 * A WinForms user control that lays out a picture viewer. It has a header with code and short-name
 * fields, navigation buttons and zoom and rotation combos, a central scroll area holding a
 * stretched PictureBox, a hidden right-hand grid of picture names, a footer with a name label and
 * zoom trackbar, and a bottom panel for all pictures. Buttons and menu items are bound through
 * PictureActionList to actions, and most Execute handlers, like the resize, popup, combo,
 * trackbar, mouse and grid handlers, only forward to the ShowPicturesState held in mState. Until
 * SetState supplies that object those handlers do nothing and GetState throws.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Specialized;
using VarCom10;
using BaseWrapper;
using AssetAccountingWrapper;

namespace VFixedAsset{
/// <summary>
/// Holds layout and event wiring only; the picture logic lives in the ShowPicturesState that the
/// handlers call.
/// </summary>
public class TVShowPicturesFrame: VarCom10.ImageListUserControl{
	public VarCom10.TVPanel SinglePanel;
	public VarCom10.TVPanel GridPanel;
	public VarCom10.VGrid PictureGrid;
	public VarCom10.TVPanel ScrollPanel;
	public VarCom10.TVPanel PictureScrollBox;
	public VarCom10.TVPanel PicturePanel;
	public System.Windows.Forms.PictureBox PictureImage;
	public VarCom10.TVPanel FootPanel;
	public VarCom10.TVLabel PictureNameLabel;
	public VarCom10.TVPanel TrackBarPanel;
	public VarCom10.TVLabel ZoomLabel;
	public VarCom10.TVLabel IncreaseLabel;
	public System.Windows.Forms.TrackBar TrackBar;
	public VarCom10.TVPanel AllPanel;
	public VarCom10.TVPanel AllScrollBox;
	public VarCom10.TVPanel HeadPanel;
	public VarCom10.TVLabel CodeLabel;
	public VarCom10.TVLabel ShortNameLabel;
	public VarCom10.TVLabel WhatLabel;
	public VarCom10.TVLabel SizeLabel;
	public VarCom10.TVLabel RotationLabel;
	public VarCom10.TVEdit CodeEdit;
	public VarCom10.TVEdit ShortNameEdit;
	public System.Windows.Forms.Button FirstBitBtn;
	public System.Windows.Forms.Button PrevBitBtn;
	public System.Windows.Forms.Button NextBitBtn;
	public System.Windows.Forms.Button LastBitBtn;
	public VarCom10.TVComboBox SizeComboBox;
	public VarCom10.TVComboBox RotationComboBox;
	public System.Windows.Forms.Button Button1;
	public System.Windows.Forms.Button Button2;
	public System.Windows.Forms.Button Button3;
	public System.Windows.Forms.OpenFileDialog OpenPictureDialog;
	public System.Windows.Forms.SaveFileDialog SavePictureDialog;
	public VarCom10.TTntActionList PictureActionList;
	public Burkovsky.Controls.TTntAction LoadPictureAction;
	public Burkovsky.Controls.TTntAction DeletePictureAction;
	public Burkovsky.Controls.TTntAction SavePictureAction;
	public Burkovsky.Controls.TTntAction DeletePictureActionB;
	public Burkovsky.Controls.TTntAction SavePictureActionB;
	public Burkovsky.Controls.TTntAction PrintAction;
	public Burkovsky.Controls.TTntAction ShowAllAction;
	public Burkovsky.Controls.TTntAction LargerPictureAction;
	public Burkovsky.Controls.TTntAction SmallerPictureAction;
	public Burkovsky.Controls.TTntAction OriginalSizeAction;
	public Burkovsky.Controls.TTntAction OptimalSizeAction;
	public Burkovsky.Controls.TTntAction LargerPictureActionB;
	public Burkovsky.Controls.TTntAction SmallerPictureActionB;
	public Burkovsky.Controls.TTntAction OriginalSizeActionB;
	public Burkovsky.Controls.TTntAction OptimalSizeActionB;
	public Burkovsky.Controls.TTntAction UserDefinedSizeAction;
	public Burkovsky.Controls.TTntAction FirstPicAction;
	public Burkovsky.Controls.TTntAction PreviousPicAction;
	public Burkovsky.Controls.TTntAction NextPicAction;
	public Burkovsky.Controls.TTntAction LastPicAction;
	public Burkovsky.Controls.TTntAction MaximizeAction;
	public Burkovsky.Controls.TTntAction AdjustToFitAction;
	public Burkovsky.Controls.TTntAction MirrorHorizAction;
	public Burkovsky.Controls.TTntAction MirrorVertAction;
	public Burkovsky.Controls.TTntAction InvertAction;
	public System.Windows.Forms.ContextMenuStrip PicturePopupMenu;
	public System.Windows.Forms.ToolStripMenuItem LoadPictureAction1;
	public System.Windows.Forms.ToolStripMenuItem DeletePictureAction1;
	public System.Windows.Forms.ToolStripMenuItem Print1;
	public System.Windows.Forms.ToolStripMenuItem SavePictureAction1;
	public System.Windows.Forms.ToolStripSeparator N3;
	public System.Windows.Forms.ToolStripMenuItem AllPictures1;
	public System.Windows.Forms.ToolStripMenuItem Zoom1;
	public System.Windows.Forms.ToolStripMenuItem Userdefined2;
	public System.Windows.Forms.ToolStripSeparator N6;
	public System.Windows.Forms.ToolStripMenuItem MaximizePicture1;
	public System.Windows.Forms.ToolStripMenuItem MinimizePicture1;
	public System.Windows.Forms.ToolStripSeparator N2;
	public System.Windows.Forms.ToolStripMenuItem OriginalSize1;
	public System.Windows.Forms.ToolStripMenuItem OptimalSize1;
	public System.Windows.Forms.ToolStripMenuItem Maximize2;
	public System.Windows.Forms.ContextMenuStrip PicturePopupMenu2;
	public System.Windows.Forms.ToolStripMenuItem LoadPictureAction2;
	public System.Windows.Forms.ToolStripMenuItem DeletePictureAction2;
	public System.Windows.Forms.ToolStripMenuItem Print2;
	public System.Windows.Forms.ToolStripMenuItem SavePictureAction2;
	public System.Windows.Forms.ToolStripSeparator N4;
	public System.Windows.Forms.ToolStripMenuItem AllPictures2;
	public System.Windows.Forms.ToolStripMenuItem Zoom2;
	public System.Windows.Forms.ToolStripMenuItem Userdefined1;
	public System.Windows.Forms.ToolStripSeparator N5;
	public System.Windows.Forms.ToolStripMenuItem Maximize1;
	public System.Windows.Forms.ToolStripMenuItem Minimize1;
	public System.Windows.Forms.ToolStripSeparator N1;
	public System.Windows.Forms.ToolStripMenuItem OriginalSize2;
	public System.Windows.Forms.ToolStripMenuItem OptimalSize2;
	public System.Windows.Forms.ToolStripMenuItem Maximize3;
	public System.Windows.Forms.ToolStripMenuItem AdjustToFitAction1;
	public VarCom10.TVTranslator DetailTranslator;
	public System.Windows.Forms.PrintDialog PrintDialog;
	public System.Windows.Forms.ToolTip toolTip1;
	private System.Windows.Forms.Button SizeMinusButton;
	private System.Windows.Forms.Button SizePlusButton;
	public VarCom10.VDataGridEditColumn PictureGrid_column_0;
	/// <summary>
	/// Shared target of nearly every handler below; each checks it for null, so events arriving
	/// before SetState are ignored.
	/// </summary>
	protected ShowPicturesState mState;
	private VarCom10.SharedImageList1 sharedImageList11;
	/// <summary>
	/// Built from the shared small image list and assigned as the action list's ActionImages, so
	/// the ImageIndex values 0 to 3 of the first, previous, next and last actions select button
	/// glyphs from it.
	/// </summary>
	protected internal ImageList BaseImageListSmall;
	private System.ComponentModel.IContainer components;

	public TVShowPicturesFrame(){
	
		// If building the controls fails, the base control is disposed before the exception is
		// rethrown unchanged, so a half-built control is not left alive.
		try{
			InitializeComponent();
		}
		catch{
			base.Dispose(true);
			throw;
		}
	}

	//------------------------------------------------------------------------
	//
	//  GetState, SetState
	//
	//------------------------------------------------------------------------
	public VarCom10.VState GetState(){
		// Throws instead of returning null, so callers may use the result without checking it.
		if (mState != null)
			return mState;
		else
			throw new InternalException("ShowPicturesFrame::GetState()");
	}

	//------------------------------------------------------------------------
	//
	//  GetState, SetState
	//
	//------------------------------------------------------------------------
	public void SetState(ShowPicturesState state){
		// Takes the value as given, without a null check; setting null makes the forwarding
		// handlers inert again and makes GetState throw.
		mState = state;
	}

	//------------------------------------------------------------------------
	//
	//  Clean up any resources being used.
	//
	//------------------------------------------------------------------------
	private void DisposeComponents(){
	
		// The container owns the components created with it in InitializeComponent, such as the
		// tooltip, both context menus, the action list and the shared image list, so disposing it
		// releases them all.
		if (components != null){
		
			((System.IDisposable)(components)).Dispose();
		}
	}

	/// <summary>
	/// Layout is suspended and ISupportInitialize components are in BeginInit while properties are
	/// set, then resumed, so layout runs once. Docked controls are laid out in reverse order of
	/// adding, so HeadPanel (75 high, top) and AllPanel (200, bottom) take space first, then
	/// FootPanel (25, bottom), and SinglePanel fills the rest: 509 - 75 - 200 - 25 = 209.
	/// </summary>
	private void InitializeComponent(){
	
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof(TVShowPicturesFrame) );
		this.toolTip1 = new System.Windows.Forms.ToolTip( this.components );
		this.FirstBitBtn = new System.Windows.Forms.Button();
		this.PrevBitBtn = new System.Windows.Forms.Button();
		this.NextBitBtn = new System.Windows.Forms.Button();
		this.LastBitBtn = new System.Windows.Forms.Button();
		this.SinglePanel = new VarCom10.TVPanel();
		this.ScrollPanel = new VarCom10.TVPanel();
		this.PictureScrollBox = new VarCom10.TVPanel();
		this.PicturePopupMenu = new System.Windows.Forms.ContextMenuStrip( this.components );
		this.LoadPictureAction1 = new System.Windows.Forms.ToolStripMenuItem();
		this.DeletePictureAction1 = new System.Windows.Forms.ToolStripMenuItem();
		this.Print1 = new System.Windows.Forms.ToolStripMenuItem();
		this.SavePictureAction1 = new System.Windows.Forms.ToolStripMenuItem();
		this.N3 = new System.Windows.Forms.ToolStripSeparator();
		this.AllPictures1 = new System.Windows.Forms.ToolStripMenuItem();
		this.Zoom1 = new System.Windows.Forms.ToolStripMenuItem();
		this.Userdefined2 = new System.Windows.Forms.ToolStripMenuItem();
		this.N6 = new System.Windows.Forms.ToolStripSeparator();
		this.MaximizePicture1 = new System.Windows.Forms.ToolStripMenuItem();
		this.MinimizePicture1 = new System.Windows.Forms.ToolStripMenuItem();
		this.N2 = new System.Windows.Forms.ToolStripSeparator();
		this.OriginalSize1 = new System.Windows.Forms.ToolStripMenuItem();
		this.OptimalSize1 = new System.Windows.Forms.ToolStripMenuItem();
		this.Maximize2 = new System.Windows.Forms.ToolStripMenuItem();
		this.PicturePanel = new VarCom10.TVPanel();
		this.PictureImage = new System.Windows.Forms.PictureBox();
		this.PicturePopupMenu2 = new System.Windows.Forms.ContextMenuStrip( this.components );
		this.LoadPictureAction2 = new System.Windows.Forms.ToolStripMenuItem();
		this.DeletePictureAction2 = new System.Windows.Forms.ToolStripMenuItem();
		this.Print2 = new System.Windows.Forms.ToolStripMenuItem();
		this.SavePictureAction2 = new System.Windows.Forms.ToolStripMenuItem();
		this.N4 = new System.Windows.Forms.ToolStripSeparator();
		this.AllPictures2 = new System.Windows.Forms.ToolStripMenuItem();
		this.Zoom2 = new System.Windows.Forms.ToolStripMenuItem();
		this.Userdefined1 = new System.Windows.Forms.ToolStripMenuItem();
		this.N5 = new System.Windows.Forms.ToolStripSeparator();
		this.Maximize1 = new System.Windows.Forms.ToolStripMenuItem();
		this.Minimize1 = new System.Windows.Forms.ToolStripMenuItem();
		this.N1 = new System.Windows.Forms.ToolStripSeparator();
		this.OriginalSize2 = new System.Windows.Forms.ToolStripMenuItem();
		this.OptimalSize2 = new System.Windows.Forms.ToolStripMenuItem();
		this.Maximize3 = new System.Windows.Forms.ToolStripMenuItem();
		this.AdjustToFitAction1 = new System.Windows.Forms.ToolStripMenuItem();
		this.GridPanel = new VarCom10.TVPanel();
		this.PictureGrid = new VarCom10.VGrid();
		this.PictureGrid_column_0 = new VarCom10.VDataGridEditColumn();
		this.FootPanel = new VarCom10.TVPanel();
		this.PictureNameLabel = new VarCom10.TVLabel();
		this.TrackBarPanel = new VarCom10.TVPanel();
		this.SizeMinusButton = new System.Windows.Forms.Button();
		this.SizePlusButton = new System.Windows.Forms.Button();
		this.ZoomLabel = new VarCom10.TVLabel();
		this.IncreaseLabel = new VarCom10.TVLabel();
		this.TrackBar = new System.Windows.Forms.TrackBar();
		this.AllPanel = new VarCom10.TVPanel();
		this.AllScrollBox = new VarCom10.TVPanel();
		this.HeadPanel = new VarCom10.TVPanel();
		this.CodeLabel = new VarCom10.TVLabel();
		this.ShortNameLabel = new VarCom10.TVLabel();
		this.WhatLabel = new VarCom10.TVLabel();
		this.SizeLabel = new VarCom10.TVLabel();
		this.RotationLabel = new VarCom10.TVLabel();
		this.CodeEdit = new VarCom10.TVEdit();
		this.ShortNameEdit = new VarCom10.TVEdit();
		this.SizeComboBox = new VarCom10.TVComboBox();
		this.RotationComboBox = new VarCom10.TVComboBox();
		this.Button1 = new System.Windows.Forms.Button();
		this.Button2 = new System.Windows.Forms.Button();
		this.Button3 = new System.Windows.Forms.Button();
		this.OpenPictureDialog = new System.Windows.Forms.OpenFileDialog();
		this.SavePictureDialog = new System.Windows.Forms.SaveFileDialog();
		this.PictureActionList = new VarCom10.TTntActionList( this.components );
		this.FirstPicAction = new Burkovsky.Controls.TTntAction();
		this.PreviousPicAction = new Burkovsky.Controls.TTntAction();
		this.NextPicAction = new Burkovsky.Controls.TTntAction();
		this.LastPicAction = new Burkovsky.Controls.TTntAction();
		this.LoadPictureAction = new Burkovsky.Controls.TTntAction();
		this.DeletePictureAction = new Burkovsky.Controls.TTntAction();
		this.PrintAction = new Burkovsky.Controls.TTntAction();
		this.SavePictureAction = new Burkovsky.Controls.TTntAction();
		this.ShowAllAction = new Burkovsky.Controls.TTntAction();
		this.UserDefinedSizeAction = new Burkovsky.Controls.TTntAction();
		this.LargerPictureAction = new Burkovsky.Controls.TTntAction();
		this.SmallerPictureAction = new Burkovsky.Controls.TTntAction();
		this.OriginalSizeAction = new Burkovsky.Controls.TTntAction();
		this.OptimalSizeAction = new Burkovsky.Controls.TTntAction();
		this.MaximizeAction = new Burkovsky.Controls.TTntAction();
		this.DeletePictureActionB = new Burkovsky.Controls.TTntAction();
		this.SavePictureActionB = new Burkovsky.Controls.TTntAction();
		this.LargerPictureActionB = new Burkovsky.Controls.TTntAction();
		this.SmallerPictureActionB = new Burkovsky.Controls.TTntAction();
		this.OriginalSizeActionB = new Burkovsky.Controls.TTntAction();
		this.OptimalSizeActionB = new Burkovsky.Controls.TTntAction();
		this.AdjustToFitAction = new Burkovsky.Controls.TTntAction();
		this.MirrorHorizAction = new Burkovsky.Controls.TTntAction();
		this.MirrorVertAction = new Burkovsky.Controls.TTntAction();
		this.InvertAction = new Burkovsky.Controls.TTntAction();
		this.sharedImageList11 = new VarCom10.SharedImageList1( this.components );
		this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists)(this.sharedImageList11)).NewImageList( components, (((VarCom10.SharedImageList1)(this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall) );
		this.DetailTranslator = new VarCom10.TVTranslator();
		this.PrintDialog = new System.Windows.Forms.PrintDialog();
		this.SinglePanel.SuspendLayout();
		this.ScrollPanel.SuspendLayout();
		this.PictureScrollBox.SuspendLayout();
		this.PicturePopupMenu.SuspendLayout();
		this.PicturePanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.PictureImage)).BeginInit();
		this.PicturePopupMenu2.SuspendLayout();
		this.GridPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.PictureGrid)).BeginInit();
		this.FootPanel.SuspendLayout();
		this.TrackBarPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.TrackBar)).BeginInit();
		this.AllPanel.SuspendLayout();
		this.HeadPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.PictureActionList)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).BeginInit();
		this.SuspendLayout();
		// 
		// FirstBitBtn
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.FirstBitBtn, this.FirstPicAction );
		this.FirstBitBtn.Image = ((System.Drawing.Image)(resources.GetObject( "FirstBitBtn.Image" )));
		this.FirstBitBtn.Location = new System.Drawing.Point( 152, 43 );
		this.FirstBitBtn.Name = "FirstBitBtn";
		this.FirstBitBtn.Size = new System.Drawing.Size( 25, 24 );
		this.FirstBitBtn.TabIndex = 2;
		// 
		// PrevBitBtn
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.PrevBitBtn, this.PreviousPicAction );
		this.PrevBitBtn.Image = ((System.Drawing.Image)(resources.GetObject( "PrevBitBtn.Image" )));
		this.PrevBitBtn.Location = new System.Drawing.Point( 192, 43 );
		this.PrevBitBtn.Name = "PrevBitBtn";
		this.PrevBitBtn.Size = new System.Drawing.Size( 25, 24 );
		this.PrevBitBtn.TabIndex = 3;
		// 
		// NextBitBtn
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.NextBitBtn, this.NextPicAction );
		this.NextBitBtn.Image = ((System.Drawing.Image)(resources.GetObject( "NextBitBtn.Image" )));
		this.NextBitBtn.Location = new System.Drawing.Point( 232, 43 );
		this.NextBitBtn.Name = "NextBitBtn";
		this.NextBitBtn.Size = new System.Drawing.Size( 25, 24 );
		this.NextBitBtn.TabIndex = 4;
		// 
		// LastBitBtn
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.LastBitBtn, this.LastPicAction );
		this.LastBitBtn.Image = ((System.Drawing.Image)(resources.GetObject( "LastBitBtn.Image" )));
		this.LastBitBtn.Location = new System.Drawing.Point( 272, 43 );
		this.LastBitBtn.Name = "LastBitBtn";
		this.LastBitBtn.Size = new System.Drawing.Size( 25, 24 );
		this.LastBitBtn.TabIndex = 5;
		// 
		// SinglePanel
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.SinglePanel, null );
		this.SinglePanel.Caption = null;
		this.SinglePanel.Controls.Add( this.ScrollPanel );
		this.SinglePanel.Controls.Add( this.GridPanel );
		this.SinglePanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.SinglePanel.Location = new System.Drawing.Point( 0, 75 );
		this.SinglePanel.Name = "SinglePanel";
		this.SinglePanel.ShouldTranslate = true;
		this.SinglePanel.Size = new System.Drawing.Size( 751, 209 );
		this.SinglePanel.TabIndex = 1;
		this.SinglePanel.Text = null;
		// 
		// ScrollPanel
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.ScrollPanel, null );
		this.ScrollPanel.Caption = null;
		this.ScrollPanel.Controls.Add( this.PictureScrollBox );
		this.ScrollPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.ScrollPanel.Location = new System.Drawing.Point( 0, 0 );
		this.ScrollPanel.Name = "ScrollPanel";
		this.ScrollPanel.ShouldTranslate = true;
		this.ScrollPanel.Size = new System.Drawing.Size( 731, 209 );
		this.ScrollPanel.TabIndex = 0;
		this.ScrollPanel.Text = null;
		// 
		// PictureScrollBox
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.PictureScrollBox, null );
		this.PictureScrollBox.AutoScroll = true;
		this.PictureScrollBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.PictureScrollBox.Caption = null;
		this.PictureScrollBox.ContextMenuStrip = this.PicturePopupMenu;
		this.PictureScrollBox.Controls.Add( this.PicturePanel );
		this.PictureScrollBox.Dock = System.Windows.Forms.DockStyle.Fill;
		this.PictureScrollBox.Location = new System.Drawing.Point( 0, 0 );
		this.PictureScrollBox.Name = "PictureScrollBox";
		this.PictureScrollBox.ShouldTranslate = true;
		this.PictureScrollBox.Size = new System.Drawing.Size( 731, 209 );
		this.PictureScrollBox.TabIndex = 0;
		this.PictureScrollBox.Text = null;
		// 
		// PicturePopupMenu
		// 
		this.PicturePopupMenu.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
			this.LoadPictureAction1,
			this.DeletePictureAction1,
			this.Print1,
			this.SavePictureAction1,
			this.N3,
			this.AllPictures1,
			this.Zoom1} );
		this.PicturePopupMenu.Name = "PicturePopupMenu";
		this.PicturePopupMenu.Size = new System.Drawing.Size( 134, 142 );
		this.PicturePopupMenu.Opening += new System.ComponentModel.CancelEventHandler( this.PicturePopupMenuPopup );
		// 
		// LoadPictureAction1
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.LoadPictureAction1, this.LoadPictureAction );
		this.LoadPictureAction1.ImageTransparentColor = System.Drawing.Color.White;
		this.LoadPictureAction1.Name = "LoadPictureAction1";
		this.LoadPictureAction1.Size = new System.Drawing.Size( 133, 22 );
		this.LoadPictureAction1.Text = "Load...";
		// 
		// DeletePictureAction1
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.DeletePictureAction1, this.DeletePictureAction );
		this.DeletePictureAction1.ImageTransparentColor = System.Drawing.Color.White;
		this.DeletePictureAction1.Name = "DeletePictureAction1";
		this.DeletePictureAction1.Size = new System.Drawing.Size( 133, 22 );
		this.DeletePictureAction1.Text = "Delete";
		// 
		// Print1
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.Print1, this.PrintAction );
		this.Print1.ImageTransparentColor = System.Drawing.Color.White;
		this.Print1.Name = "Print1";
		this.Print1.Size = new System.Drawing.Size( 133, 22 );
		this.Print1.Text = "Print";
		// 
		// SavePictureAction1
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.SavePictureAction1, this.SavePictureAction );
		this.SavePictureAction1.ImageTransparentColor = System.Drawing.Color.White;
		this.SavePictureAction1.Name = "SavePictureAction1";
		this.SavePictureAction1.Size = new System.Drawing.Size( 133, 22 );
		this.SavePictureAction1.Text = "Save As ...";
		// 
		// N3
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.N3, null );
		this.N3.Name = "N3";
		this.N3.Size = new System.Drawing.Size( 130, 6 );
		// 
		// AllPictures1
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.AllPictures1, this.ShowAllAction );
		this.AllPictures1.ImageTransparentColor = System.Drawing.Color.White;
		this.AllPictures1.Name = "AllPictures1";
		this.AllPictures1.Size = new System.Drawing.Size( 133, 22 );
		this.AllPictures1.Text = "All Pictures";
		// 
		// Zoom1
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.Zoom1, null );
		this.Zoom1.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
			this.Userdefined2,
			this.N6,
			this.MaximizePicture1,
			this.MinimizePicture1,
			this.N2,
			this.OriginalSize1,
			this.OptimalSize1,
			this.Maximize2} );
		this.Zoom1.Name = "Zoom1";
		this.Zoom1.Size = new System.Drawing.Size( 133, 22 );
		this.Zoom1.Text = "Zoom";
		// 
		// Userdefined2
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.Userdefined2, this.UserDefinedSizeAction );
		this.Userdefined2.ImageTransparentColor = System.Drawing.Color.White;
		this.Userdefined2.Name = "Userdefined2";
		this.Userdefined2.Size = new System.Drawing.Size( 151, 22 );
		this.Userdefined2.Text = "User-defined...";
		// 
		// N6
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.N6, null );
		this.N6.Name = "N6";
		this.N6.Size = new System.Drawing.Size( 148, 6 );
		// 
		// MaximizePicture1
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.MaximizePicture1, this.LargerPictureAction );
		this.MaximizePicture1.ImageTransparentColor = System.Drawing.Color.White;
		this.MaximizePicture1.Name = "MaximizePicture1";
		this.MaximizePicture1.Size = new System.Drawing.Size( 151, 22 );
		this.MaximizePicture1.Text = "Larger";
		// 
		// MinimizePicture1
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.MinimizePicture1, this.SmallerPictureAction );
		this.MinimizePicture1.ImageTransparentColor = System.Drawing.Color.White;
		this.MinimizePicture1.Name = "MinimizePicture1";
		this.MinimizePicture1.Size = new System.Drawing.Size( 151, 22 );
		this.MinimizePicture1.Text = "Smaller";
		// 
		// N2
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.N2, null );
		this.N2.Name = "N2";
		this.N2.Size = new System.Drawing.Size( 148, 6 );
		// 
		// OriginalSize1
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.OriginalSize1, this.OriginalSizeAction );
		this.OriginalSize1.ImageTransparentColor = System.Drawing.Color.White;
		this.OriginalSize1.Name = "OriginalSize1";
		this.OriginalSize1.Size = new System.Drawing.Size( 151, 22 );
		this.OriginalSize1.Text = "Original Size";
		// 
		// OptimalSize1
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.OptimalSize1, this.OptimalSizeAction );
		this.OptimalSize1.ImageTransparentColor = System.Drawing.Color.White;
		this.OptimalSize1.Name = "OptimalSize1";
		this.OptimalSize1.Size = new System.Drawing.Size( 151, 22 );
		this.OptimalSize1.Text = "Optimal Size";
		// 
		// Maximize2
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.Maximize2, this.MaximizeAction );
		this.Maximize2.Font = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Bold );
		this.Maximize2.ImageTransparentColor = System.Drawing.Color.White;
		this.Maximize2.Name = "Maximize2";
		this.Maximize2.Size = new System.Drawing.Size( 151, 22 );
		this.Maximize2.Text = "Maximize";
		// 
		// PicturePanel
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.PicturePanel, null );
		this.PicturePanel.AutoSize = true;
		this.PicturePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.PicturePanel.Caption = null;
		this.PicturePanel.Controls.Add( this.PictureImage );
		this.PicturePanel.Location = new System.Drawing.Point( 0, 1 );
		this.PicturePanel.Name = "PicturePanel";
		this.PicturePanel.ShouldTranslate = true;
		this.PicturePanel.Size = new System.Drawing.Size( 134, 134 );
		this.PicturePanel.TabIndex = 0;
		this.PicturePanel.Text = null;
		// 
		// PictureImage
		// 
		this.PictureImage.ContextMenuStrip = this.PicturePopupMenu2;
		this.PictureImage.Location = new System.Drawing.Point( 1, 1 );
		this.PictureImage.Name = "PictureImage";
		this.PictureImage.Size = new System.Drawing.Size( 130, 130 );
		this.PictureImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		this.PictureImage.TabIndex = 1;
		this.PictureImage.TabStop = false;
		this.PictureImage.MouseDown += new System.Windows.Forms.MouseEventHandler( this.PictureImageMouseDown );
		this.PictureImage.MouseMove += new System.Windows.Forms.MouseEventHandler( this.PictureImageMouseMove );
		// 
		// PicturePopupMenu2
		// 
		this.PicturePopupMenu2.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
			this.LoadPictureAction2,
			this.DeletePictureAction2,
			this.Print2,
			this.SavePictureAction2,
			this.N4,
			this.AllPictures2,
			this.Zoom2} );
		this.PicturePopupMenu2.Name = "PicturePopupMenu2";
		this.PicturePopupMenu2.Size = new System.Drawing.Size( 134, 142 );
		this.PicturePopupMenu2.Opening += new System.ComponentModel.CancelEventHandler( this.PicturePopupMenu2Popup );
		// 
		// LoadPictureAction2
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.LoadPictureAction2, this.LoadPictureAction );
		this.LoadPictureAction2.ImageTransparentColor = System.Drawing.Color.White;
		this.LoadPictureAction2.Name = "LoadPictureAction2";
		this.LoadPictureAction2.Size = new System.Drawing.Size( 133, 22 );
		this.LoadPictureAction2.Text = "Load...";
		// 
		// DeletePictureAction2
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.DeletePictureAction2, this.DeletePictureActionB );
		this.DeletePictureAction2.ImageTransparentColor = System.Drawing.Color.White;
		this.DeletePictureAction2.Name = "DeletePictureAction2";
		this.DeletePictureAction2.Size = new System.Drawing.Size( 133, 22 );
		this.DeletePictureAction2.Text = "Delete";
		// 
		// Print2
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.Print2, this.PrintAction );
		this.Print2.ImageTransparentColor = System.Drawing.Color.White;
		this.Print2.Name = "Print2";
		this.Print2.Size = new System.Drawing.Size( 133, 22 );
		this.Print2.Text = "Print";
		// 
		// SavePictureAction2
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.SavePictureAction2, this.SavePictureActionB );
		this.SavePictureAction2.ImageTransparentColor = System.Drawing.Color.White;
		this.SavePictureAction2.Name = "SavePictureAction2";
		this.SavePictureAction2.Size = new System.Drawing.Size( 133, 22 );
		this.SavePictureAction2.Text = "Save As ...";
		// 
		// N4
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.N4, null );
		this.N4.Name = "N4";
		this.N4.Size = new System.Drawing.Size( 130, 6 );
		// 
		// AllPictures2
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.AllPictures2, this.ShowAllAction );
		this.AllPictures2.ImageTransparentColor = System.Drawing.Color.White;
		this.AllPictures2.Name = "AllPictures2";
		this.AllPictures2.Size = new System.Drawing.Size( 133, 22 );
		this.AllPictures2.Text = "All Pictures";
		// 
		// Zoom2
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.Zoom2, null );
		this.Zoom2.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
			this.Userdefined1,
			this.N5,
			this.Maximize1,
			this.Minimize1,
			this.N1,
			this.OriginalSize2,
			this.OptimalSize2,
			this.Maximize3,
			this.AdjustToFitAction1} );
		this.Zoom2.Name = "Zoom2";
		this.Zoom2.Size = new System.Drawing.Size( 133, 22 );
		this.Zoom2.Text = "Zoom";
		// 
		// Userdefined1
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.Userdefined1, this.UserDefinedSizeAction );
		this.Userdefined1.ImageTransparentColor = System.Drawing.Color.White;
		this.Userdefined1.Name = "Userdefined1";
		this.Userdefined1.Size = new System.Drawing.Size( 151, 22 );
		this.Userdefined1.Text = "User-defined...";
		// 
		// N5
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.N5, null );
		this.N5.Name = "N5";
		this.N5.Size = new System.Drawing.Size( 148, 6 );
		// 
		// Maximize1
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.Maximize1, this.LargerPictureActionB );
		this.Maximize1.ImageTransparentColor = System.Drawing.Color.White;
		this.Maximize1.Name = "Maximize1";
		this.Maximize1.Size = new System.Drawing.Size( 151, 22 );
		this.Maximize1.Text = "Larger";
		// 
		// Minimize1
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.Minimize1, this.SmallerPictureActionB );
		this.Minimize1.ImageTransparentColor = System.Drawing.Color.White;
		this.Minimize1.Name = "Minimize1";
		this.Minimize1.Size = new System.Drawing.Size( 151, 22 );
		this.Minimize1.Text = "Smaller";
		// 
		// N1
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.N1, null );
		this.N1.Name = "N1";
		this.N1.Size = new System.Drawing.Size( 148, 6 );
		// 
		// OriginalSize2
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.OriginalSize2, this.OriginalSizeActionB );
		this.OriginalSize2.ImageTransparentColor = System.Drawing.Color.White;
		this.OriginalSize2.Name = "OriginalSize2";
		this.OriginalSize2.Size = new System.Drawing.Size( 151, 22 );
		this.OriginalSize2.Text = "Original Size";
		// 
		// OptimalSize2
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.OptimalSize2, this.OptimalSizeActionB );
		this.OptimalSize2.ImageTransparentColor = System.Drawing.Color.White;
		this.OptimalSize2.Name = "OptimalSize2";
		this.OptimalSize2.Size = new System.Drawing.Size( 151, 22 );
		this.OptimalSize2.Text = "Optimal Size";
		// 
		// Maximize3
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.Maximize3, this.MaximizeAction );
		this.Maximize3.Font = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Bold );
		this.Maximize3.ImageTransparentColor = System.Drawing.Color.White;
		this.Maximize3.Name = "Maximize3";
		this.Maximize3.Size = new System.Drawing.Size( 151, 22 );
		this.Maximize3.Text = "Maximize";
		// 
		// AdjustToFitAction1
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.AdjustToFitAction1, this.AdjustToFitAction );
		this.AdjustToFitAction1.Font = new System.Drawing.Font( "Segoe UI", 9F );
		this.AdjustToFitAction1.ImageTransparentColor = System.Drawing.Color.White;
		this.AdjustToFitAction1.Name = "AdjustToFitAction1";
		this.AdjustToFitAction1.Size = new System.Drawing.Size( 151, 22 );
		this.AdjustToFitAction1.Text = "Adjust to Fit";
		// 
		// GridPanel
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.GridPanel, null );
		this.GridPanel.Caption = null;
		this.GridPanel.Controls.Add( this.PictureGrid );
		this.GridPanel.Dock = System.Windows.Forms.DockStyle.Right;
		this.GridPanel.Location = new System.Drawing.Point( 731, 0 );
		this.GridPanel.Name = "GridPanel";
		this.GridPanel.ShouldTranslate = true;
		this.GridPanel.Size = new System.Drawing.Size( 20, 209 );
		this.GridPanel.TabIndex = 1;
		this.GridPanel.Text = null;
		this.GridPanel.Visible = false;
		// 
		// PictureGrid
		// 
		this.PictureGrid.AdditionalExcelInfo = null;
		this.PictureGrid.AdvanceOnEnter = true;
		this.PictureGrid.AllowUserToResizeColumns = false;
		this.PictureGrid.BackgroundColor = System.Drawing.SystemColors.Control;
		this.PictureGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject( "PictureGrid.ColumnHidden" )));
		this.PictureGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject( "PictureGrid.ColumnHide" )));
		this.PictureGrid.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
			this.PictureGrid_column_0} );
		this.PictureGrid.Dock = System.Windows.Forms.DockStyle.Fill;
		this.PictureGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
		this.PictureGrid.EditorMode = false;
		this.PictureGrid.FixedCols = 0;
		this.PictureGrid.GridImages = null;
		this.PictureGrid.Location = new System.Drawing.Point( 0, 0 );
		this.PictureGrid.Name = "PictureGrid";
		this.PictureGrid.RowsCount = 0;
		this.PictureGrid.RowTemplate.Height = 21;
		this.PictureGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.PictureGrid.ShowMaxMinDate = false;
		this.PictureGrid.ShowZero = false;
		this.PictureGrid.Size = new System.Drawing.Size( 20, 209 );
		this.PictureGrid.TabIndex = 0;
		this.PictureGrid.VFixedColumns = 0;
		this.PictureGrid.VRowSelection = true;
		this.PictureGrid.OnRowChanging += new OnRowChangingEvent( this.PictureGridRowChanging );
		this.PictureGrid.OnCanEditCell += new OnCanEditCellEvent( this.PictureGridVOnCanEditCell );
		this.PictureGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.PictureGridClickCell );
		this.PictureGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.PictureGridKeyPress );
		// 
		// PictureGrid_column_0
		// 
		this.PictureGrid_column_0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.PictureGrid_column_0.HeaderText = "Picturename";
		this.PictureGrid_column_0.MinimumWidth = 50;
		this.PictureGrid_column_0.Name = "PictureGrid_column_0";
		// 
		// FootPanel
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.FootPanel, null );
		this.FootPanel.Caption = null;
		this.FootPanel.Controls.Add( this.PictureNameLabel );
		this.FootPanel.Controls.Add( this.TrackBarPanel );
		this.FootPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.FootPanel.Location = new System.Drawing.Point( 0, 284 );
		this.FootPanel.Name = "FootPanel";
		this.FootPanel.Padding = new System.Windows.Forms.Padding( 1 );
		this.FootPanel.ShouldTranslate = true;
		this.FootPanel.ShowBorderFrame = true;
		this.FootPanel.Size = new System.Drawing.Size( 751, 25 );
		this.FootPanel.TabIndex = 2;
		this.FootPanel.Text = null;
		// 
		// PictureNameLabel
		// 
		this.PictureNameLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.PictureNameLabel.AutoTruncate = false;
		this.PictureNameLabel.BackColor = System.Drawing.Color.Transparent;
		this.PictureNameLabel.CheckBox = null;
		this.PictureNameLabel.FocusControl = null;
		this.PictureNameLabel.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
		this.PictureNameLabel.ForeColor = System.Drawing.SystemColors.ControlText;
		this.PictureNameLabel.Location = new System.Drawing.Point( 3, 6 );
		this.PictureNameLabel.Margin = new System.Windows.Forms.Padding( 0 );
		this.PictureNameLabel.Name = "PictureNameLabel";
		this.PictureNameLabel.Size = new System.Drawing.Size( 16, 13 );
		this.PictureNameLabel.TabIndex = 1;
		this.PictureNameLabel.Text = "...";
		// 
		// TrackBarPanel
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.TrackBarPanel, null );
		this.TrackBarPanel.Caption = null;
		this.TrackBarPanel.Controls.Add( this.SizeMinusButton );
		this.TrackBarPanel.Controls.Add( this.SizePlusButton );
		this.TrackBarPanel.Controls.Add( this.ZoomLabel );
		this.TrackBarPanel.Controls.Add( this.IncreaseLabel );
		this.TrackBarPanel.Controls.Add( this.TrackBar );
		this.TrackBarPanel.Dock = System.Windows.Forms.DockStyle.Right;
		this.TrackBarPanel.Location = new System.Drawing.Point( 333, 1 );
		this.TrackBarPanel.Name = "TrackBarPanel";
		this.TrackBarPanel.ShouldTranslate = true;
		this.TrackBarPanel.Size = new System.Drawing.Size( 417, 23 );
		this.TrackBarPanel.TabIndex = 0;
		this.TrackBarPanel.Text = null;
		// 
		// SizeMinusButton
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.SizeMinusButton, null );
		this.SizeMinusButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.SizeMinusButton.Font = new System.Drawing.Font( "Tahoma", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
		this.SizeMinusButton.Location = new System.Drawing.Point( 89, 1 );
		this.SizeMinusButton.Name = "SizeMinusButton";
		this.SizeMinusButton.Size = new System.Drawing.Size( 20, 20 );
		this.SizeMinusButton.TabIndex = 4;
		this.SizeMinusButton.Text = "-";
		this.SizeMinusButton.UseVisualStyleBackColor = true;
		this.SizeMinusButton.Click += new System.EventHandler( this.SizeMinusButton_Click );
		// 
		// SizePlusButton
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.SizePlusButton, null );
		this.SizePlusButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.SizePlusButton.Font = new System.Drawing.Font( "Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
		this.SizePlusButton.Location = new System.Drawing.Point( 397, 1 );
		this.SizePlusButton.Name = "SizePlusButton";
		this.SizePlusButton.Size = new System.Drawing.Size( 20, 20 );
		this.SizePlusButton.TabIndex = 3;
		this.SizePlusButton.Text = "+";
		this.SizePlusButton.UseVisualStyleBackColor = true;
		this.SizePlusButton.Click += new System.EventHandler( this.SizePlusButton_Click );
		// 
		// ZoomLabel
		// 
		this.ZoomLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.ZoomLabel.AutoTruncate = false;
		this.ZoomLabel.BackColor = System.Drawing.Color.Transparent;
		this.ZoomLabel.CheckBox = null;
		this.ZoomLabel.FocusControl = null;
		this.ZoomLabel.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
		this.ZoomLabel.ForeColor = System.Drawing.SystemColors.ControlText;
		this.ZoomLabel.Location = new System.Drawing.Point( 54, 5 );
		this.ZoomLabel.Margin = new System.Windows.Forms.Padding( 0 );
		this.ZoomLabel.Name = "ZoomLabel";
		this.ZoomLabel.Size = new System.Drawing.Size( 44, 13 );
		this.ZoomLabel.TabIndex = 1;
		this.ZoomLabel.Text = "Zoom: -";
		this.ZoomLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// IncreaseLabel
		// 
		this.IncreaseLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.IncreaseLabel.AutoTruncate = false;
		this.IncreaseLabel.BackColor = System.Drawing.Color.Transparent;
		this.IncreaseLabel.CheckBox = null;
		this.IncreaseLabel.FocusControl = null;
		this.IncreaseLabel.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
		this.IncreaseLabel.ForeColor = System.Drawing.SystemColors.ControlText;
		this.IncreaseLabel.Location = new System.Drawing.Point( 402, 4 );
		this.IncreaseLabel.Margin = new System.Windows.Forms.Padding( 0 );
		this.IncreaseLabel.Name = "IncreaseLabel";
		this.IncreaseLabel.Size = new System.Drawing.Size( 16, 13 );
		this.IncreaseLabel.TabIndex = 2;
		this.IncreaseLabel.Text = "+";
		// 
		// TrackBar
		// 
		this.TrackBar.Location = new System.Drawing.Point( 103, 0 );
		this.TrackBar.Maximum = 800;
		this.TrackBar.Name = "TrackBar";
		this.TrackBar.Size = new System.Drawing.Size( 300, 45 );
		this.TrackBar.TabIndex = 0;
		this.TrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
		this.TrackBar.ValueChanged += new System.EventHandler( this.TrackBarChange );
		// 
		// AllPanel
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.AllPanel, null );
		this.AllPanel.Caption = "Hallo";
		this.AllPanel.Controls.Add( this.AllScrollBox );
		this.AllPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.AllPanel.Location = new System.Drawing.Point( 0, 309 );
		this.AllPanel.Name = "AllPanel";
		this.AllPanel.ShouldTranslate = true;
		this.AllPanel.Size = new System.Drawing.Size( 751, 200 );
		this.AllPanel.TabIndex = 3;
		this.AllPanel.Text = "Hallo";
		// 
		// AllScrollBox
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.AllScrollBox, null );
		this.AllScrollBox.AutoScroll = true;
		this.AllScrollBox.Caption = null;
		this.AllScrollBox.ContextMenuStrip = this.PicturePopupMenu;
		this.AllScrollBox.Dock = System.Windows.Forms.DockStyle.Fill;
		this.AllScrollBox.Location = new System.Drawing.Point( 0, 0 );
		this.AllScrollBox.Name = "AllScrollBox";
		this.AllScrollBox.ShouldTranslate = true;
		this.AllScrollBox.Size = new System.Drawing.Size( 751, 200 );
		this.AllScrollBox.TabIndex = 0;
		this.AllScrollBox.Text = null;
		// 
		// HeadPanel
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.HeadPanel, null );
		this.HeadPanel.Caption = null;
		this.HeadPanel.ContextMenuStrip = this.PicturePopupMenu;
		this.HeadPanel.Controls.Add( this.CodeLabel );
		this.HeadPanel.Controls.Add( this.ShortNameLabel );
		this.HeadPanel.Controls.Add( this.WhatLabel );
		this.HeadPanel.Controls.Add( this.SizeLabel );
		this.HeadPanel.Controls.Add( this.RotationLabel );
		this.HeadPanel.Controls.Add( this.CodeEdit );
		this.HeadPanel.Controls.Add( this.ShortNameEdit );
		this.HeadPanel.Controls.Add( this.FirstBitBtn );
		this.HeadPanel.Controls.Add( this.PrevBitBtn );
		this.HeadPanel.Controls.Add( this.NextBitBtn );
		this.HeadPanel.Controls.Add( this.LastBitBtn );
		this.HeadPanel.Controls.Add( this.SizeComboBox );
		this.HeadPanel.Controls.Add( this.RotationComboBox );
		this.HeadPanel.Controls.Add( this.Button1 );
		this.HeadPanel.Controls.Add( this.Button2 );
		this.HeadPanel.Controls.Add( this.Button3 );
		this.HeadPanel.Dock = System.Windows.Forms.DockStyle.Top;
		this.HeadPanel.Location = new System.Drawing.Point( 0, 0 );
		this.HeadPanel.Name = "HeadPanel";
		this.HeadPanel.ShouldTranslate = true;
		this.HeadPanel.Size = new System.Drawing.Size( 751, 75 );
		this.HeadPanel.TabIndex = 0;
		this.HeadPanel.Text = null;
		// 
		// CodeLabel
		// 
		this.CodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.CodeLabel.AutoTruncate = false;
		this.CodeLabel.BackColor = System.Drawing.Color.Transparent;
		this.CodeLabel.CheckBox = null;
		this.CodeLabel.FocusControl = null;
		this.CodeLabel.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
		this.CodeLabel.Location = new System.Drawing.Point( 116, 20 );
		this.CodeLabel.Margin = new System.Windows.Forms.Padding( 0 );
		this.CodeLabel.Name = "CodeLabel";
		this.CodeLabel.Size = new System.Drawing.Size( 32, 13 );
		this.CodeLabel.TabIndex = 1;
		this.CodeLabel.Text = "Code";
		this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// ShortNameLabel
		// 
		this.ShortNameLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.ShortNameLabel.AutoTruncate = false;
		this.ShortNameLabel.BackColor = System.Drawing.Color.Transparent;
		this.ShortNameLabel.CheckBox = null;
		this.ShortNameLabel.FocusControl = null;
		this.ShortNameLabel.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
		this.ShortNameLabel.Location = new System.Drawing.Point( 385, 20 );
		this.ShortNameLabel.Margin = new System.Windows.Forms.Padding( 0 );
		this.ShortNameLabel.Name = "ShortNameLabel";
		this.ShortNameLabel.Size = new System.Drawing.Size( 59, 13 );
		this.ShortNameLabel.TabIndex = 2;
		this.ShortNameLabel.Text = "Shortname";
		this.ShortNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// WhatLabel
		// 
		this.WhatLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.WhatLabel.AutoTruncate = false;
		this.WhatLabel.BackColor = System.Drawing.Color.Transparent;
		this.WhatLabel.CheckBox = null;
		this.WhatLabel.FocusControl = null;
		this.WhatLabel.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
		this.WhatLabel.ForeColor = System.Drawing.SystemColors.ControlText;
		this.WhatLabel.Location = new System.Drawing.Point( 90, 48 );
		this.WhatLabel.Margin = new System.Windows.Forms.Padding( 0 );
		this.WhatLabel.Name = "WhatLabel";
		this.WhatLabel.Size = new System.Drawing.Size( 53, 13 );
		this.WhatLabel.TabIndex = 3;
		this.WhatLabel.Text = "Pictures";
		this.WhatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// SizeLabel
		// 
		this.SizeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.SizeLabel.AutoTruncate = false;
		this.SizeLabel.BackColor = System.Drawing.Color.Transparent;
		this.SizeLabel.CheckBox = null;
		this.SizeLabel.FocusControl = null;
		this.SizeLabel.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
		this.SizeLabel.Location = new System.Drawing.Point( 411, 48 );
		this.SizeLabel.Margin = new System.Windows.Forms.Padding( 0 );
		this.SizeLabel.Name = "SizeLabel";
		this.SizeLabel.Size = new System.Drawing.Size( 33, 13 );
		this.SizeLabel.TabIndex = 4;
		this.SizeLabel.Text = "Zoom";
		this.SizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// RotationLabel
		// 
		this.RotationLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.RotationLabel.AutoTruncate = false;
		this.RotationLabel.BackColor = System.Drawing.Color.Transparent;
		this.RotationLabel.CheckBox = null;
		this.RotationLabel.FocusControl = null;
		this.RotationLabel.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
		this.RotationLabel.Location = new System.Drawing.Point( 588, 48 );
		this.RotationLabel.Margin = new System.Windows.Forms.Padding( 0 );
		this.RotationLabel.Name = "RotationLabel";
		this.RotationLabel.Size = new System.Drawing.Size( 48, 13 );
		this.RotationLabel.TabIndex = 5;
		this.RotationLabel.Text = "Rotation";
		this.RotationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// CodeEdit
		// 
		this.CodeEdit.Enabled = false;
		this.CodeEdit.Location = new System.Drawing.Point( 152, 16 );
		this.CodeEdit.MaxLength = 20;
		this.CodeEdit.Name = "CodeEdit";
		this.CodeEdit.Required = false;
		this.CodeEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.CodeEdit.Size = new System.Drawing.Size( 145, 21 );
		this.CodeEdit.TabIndex = 0;
		// 
		// ShortNameEdit
		// 
		this.ShortNameEdit.Enabled = false;
		this.ShortNameEdit.Location = new System.Drawing.Point( 448, 16 );
		this.ShortNameEdit.MaxLength = 100;
		this.ShortNameEdit.Name = "ShortNameEdit";
		this.ShortNameEdit.Required = false;
		this.ShortNameEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.ShortNameEdit.Size = new System.Drawing.Size( 273, 21 );
		this.ShortNameEdit.TabIndex = 1;
		// 
		// SizeComboBox
		// 
		this.SizeComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
		this.SizeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.SizeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.SizeComboBox.Delimiter = '|';
		this.SizeComboBox.DropDownColumns = 1;
		this.SizeComboBox.ItemHeight = 13;
		this.SizeComboBox.ItemIndex = -1;
		this.SizeComboBox.LicenseCode = null;
		this.SizeComboBox.Location = new System.Drawing.Point( 448, 44 );
		this.SizeComboBox.Name = "SizeComboBox";
		this.SizeComboBox.Required = false;
		this.SizeComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.SizeComboBox.Size = new System.Drawing.Size( 81, 21 );
		this.SizeComboBox.TabIndex = 6;
		this.SizeComboBox.VItems = null;
		this.SizeComboBox.SelectionChangeCommitted += new System.EventHandler( this.SizeComboBoxChange );
		this.SizeComboBox.Leave += new System.EventHandler( this.SizeComboBoxExit );
		// 
		// RotationComboBox
		// 
		this.RotationComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
		this.RotationComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.RotationComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.RotationComboBox.Delimiter = '|';
		this.RotationComboBox.DropDownColumns = 1;
		this.RotationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.RotationComboBox.ItemHeight = 13;
		this.RotationComboBox.ItemIndex = -1;
		this.RotationComboBox.LicenseCode = null;
		this.RotationComboBox.Location = new System.Drawing.Point( 640, 44 );
		this.RotationComboBox.Name = "RotationComboBox";
		this.RotationComboBox.Required = false;
		this.RotationComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
		this.RotationComboBox.Size = new System.Drawing.Size( 81, 21 );
		this.RotationComboBox.TabIndex = 7;
		this.RotationComboBox.VItems = null;
		this.RotationComboBox.SelectionChangeCommitted += new System.EventHandler( this.RotationComboBoxChange );
		// 
		// Button1
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.Button1, this.MirrorHorizAction );
		this.Button1.Location = new System.Drawing.Point( 304, 43 );
		this.Button1.Name = "Button1";
		this.Button1.Size = new System.Drawing.Size( 25, 25 );
		this.Button1.TabIndex = 8;
		this.Button1.Text = "Mirror Horizontal";
		this.Button1.Visible = false;
		// 
		// Button2
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.Button2, this.MirrorVertAction );
		this.Button2.Location = new System.Drawing.Point( 334, 43 );
		this.Button2.Name = "Button2";
		this.Button2.Size = new System.Drawing.Size( 25, 25 );
		this.Button2.TabIndex = 9;
		this.Button2.Text = "Mirror Vertical";
		this.Button2.Visible = false;
		// 
		// Button3
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).SetAction( this.Button3, this.InvertAction );
		this.Button3.Location = new System.Drawing.Point( 364, 43 );
		this.Button3.Name = "Button3";
		this.Button3.Size = new System.Drawing.Size( 23, 25 );
		this.Button3.TabIndex = 10;
		this.Button3.Text = "Invert";
		this.Button3.Visible = false;
		// 
		// PictureActionList
		// 
		((VarCom10.TTntActionList)(this.PictureActionList)).ActionImages = this.BaseImageListSmall;
		((VarCom10.TTntActionList)(this.PictureActionList)).Actions.Add( this.FirstPicAction );
		((VarCom10.TTntActionList)(this.PictureActionList)).Actions.Add( this.PreviousPicAction );
		((VarCom10.TTntActionList)(this.PictureActionList)).Actions.Add( this.NextPicAction );
		((VarCom10.TTntActionList)(this.PictureActionList)).Actions.Add( this.LastPicAction );
		((VarCom10.TTntActionList)(this.PictureActionList)).Actions.Add( this.MirrorHorizAction );
		((VarCom10.TTntActionList)(this.PictureActionList)).Actions.Add( this.MirrorVertAction );
		((VarCom10.TTntActionList)(this.PictureActionList)).Actions.Add( this.InvertAction );
		((VarCom10.TTntActionList)(this.PictureActionList)).Actions.Add( this.AdjustToFitAction );
		((VarCom10.TTntActionList)(this.PictureActionList)).Actions.Add( this.MaximizeAction );
		((VarCom10.TTntActionList)(this.PictureActionList)).Actions.Add( this.OptimalSizeActionB );
		((VarCom10.TTntActionList)(this.PictureActionList)).Actions.Add( this.OriginalSizeActionB );
		((VarCom10.TTntActionList)(this.PictureActionList)).Actions.Add( this.SmallerPictureActionB );
		((VarCom10.TTntActionList)(this.PictureActionList)).Actions.Add( this.LargerPictureActionB );
		((VarCom10.TTntActionList)(this.PictureActionList)).Actions.Add( this.UserDefinedSizeAction );
		((VarCom10.TTntActionList)(this.PictureActionList)).Actions.Add( this.ShowAllAction );
		((VarCom10.TTntActionList)(this.PictureActionList)).Actions.Add( this.SavePictureActionB );
		((VarCom10.TTntActionList)(this.PictureActionList)).Actions.Add( this.PrintAction );
		((VarCom10.TTntActionList)(this.PictureActionList)).Actions.Add( this.DeletePictureActionB );
		((VarCom10.TTntActionList)(this.PictureActionList)).Actions.Add( this.LoadPictureAction );
		((VarCom10.TTntActionList)(this.PictureActionList)).Actions.Add( this.OptimalSizeAction );
		((VarCom10.TTntActionList)(this.PictureActionList)).Actions.Add( this.OriginalSizeAction );
		((VarCom10.TTntActionList)(this.PictureActionList)).Actions.Add( this.SmallerPictureAction );
		((VarCom10.TTntActionList)(this.PictureActionList)).Actions.Add( this.LargerPictureAction );
		((VarCom10.TTntActionList)(this.PictureActionList)).Actions.Add( this.SavePictureAction );
		((VarCom10.TTntActionList)(this.PictureActionList)).Actions.Add( this.DeletePictureAction );
		this.PictureActionList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject( "PictureActionList.BackgroundImage" )));
		this.PictureActionList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		this.PictureActionList.Location = new System.Drawing.Point( 240, 240 );
		this.PictureActionList.MaximumSize = new System.Drawing.Size( 26, 26 );
		this.PictureActionList.MinimumSize = new System.Drawing.Size( 26, 26 );
		this.PictureActionList.Name = "PictureActionList";
		this.PictureActionList.Size = new System.Drawing.Size( 26, 26 );
		this.PictureActionList.TabIndex = 4;
		this.PictureActionList.Visible = false;
		// 
		// FirstPicAction
		// 
		this.FirstPicAction.Category = "";
		this.FirstPicAction.Checked = false;
		this.FirstPicAction.ID = "FirstPicAction";
		this.FirstPicAction.ImageIndex = 0;
		this.FirstPicAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		this.FirstPicAction.Text = "";
		this.FirstPicAction.ToolTipText = "First Picture";
		this.FirstPicAction.Execute += new System.EventHandler( this.FirstPicActionExecute );
		// 
		// PreviousPicAction
		// 
		this.PreviousPicAction.Category = "";
		this.PreviousPicAction.Checked = false;
		this.PreviousPicAction.ID = "PreviousPicAction";
		this.PreviousPicAction.ImageIndex = 1;
		this.PreviousPicAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		this.PreviousPicAction.Text = "";
		this.PreviousPicAction.ToolTipText = "Previous Picture";
		this.PreviousPicAction.Execute += new System.EventHandler( this.PreviousPicActionExecute );
		// 
		// NextPicAction
		// 
		this.NextPicAction.Category = "";
		this.NextPicAction.Checked = false;
		this.NextPicAction.ID = "NextPicAction";
		this.NextPicAction.ImageIndex = 2;
		this.NextPicAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		this.NextPicAction.Text = "";
		this.NextPicAction.ToolTipText = "Next Picture";
		this.NextPicAction.Execute += new System.EventHandler( this.NextPicActionExecute );
		// 
		// LastPicAction
		// 
		this.LastPicAction.Category = "";
		this.LastPicAction.Checked = false;
		this.LastPicAction.ID = "LastPicAction";
		this.LastPicAction.ImageIndex = 3;
		this.LastPicAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		this.LastPicAction.Text = "";
		this.LastPicAction.ToolTipText = "Last Picture";
		this.LastPicAction.Execute += new System.EventHandler( this.LastPicActionExecute );
		// 
		// LoadPictureAction
		// 
		this.LoadPictureAction.Category = "";
		this.LoadPictureAction.Checked = false;
		this.LoadPictureAction.ID = "LoadPictureAction";
		this.LoadPictureAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		this.LoadPictureAction.Text = "Load...";
		this.LoadPictureAction.ToolTipText = "";
		this.LoadPictureAction.Execute += new System.EventHandler( this.LoadPictureActionExecute );
		// 
		// DeletePictureAction
		// 
		this.DeletePictureAction.Category = "";
		this.DeletePictureAction.Checked = false;
		this.DeletePictureAction.ID = "DeletePictureAction";
		this.DeletePictureAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		this.DeletePictureAction.Text = "Delete";
		this.DeletePictureAction.ToolTipText = "";
		this.DeletePictureAction.Execute += new System.EventHandler( this.DeletePictureActionExecute );
		// 
		// PrintAction
		// 
		this.PrintAction.Category = "";
		this.PrintAction.Checked = false;
		this.PrintAction.ID = "PrintAction";
		this.PrintAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		this.PrintAction.Text = "Print";
		this.PrintAction.ToolTipText = "";
		this.PrintAction.Execute += new System.EventHandler( this.PrintActionExecute );
		// 
		// SavePictureAction
		// 
		this.SavePictureAction.Category = "";
		this.SavePictureAction.Checked = false;
		this.SavePictureAction.ID = "SavePictureAction";
		this.SavePictureAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		this.SavePictureAction.Text = "Save As ...";
		this.SavePictureAction.ToolTipText = "";
		this.SavePictureAction.Execute += new System.EventHandler( this.SavePictureActionExecute );
		// 
		// ShowAllAction
		// 
		this.ShowAllAction.Category = "";
		this.ShowAllAction.Checked = false;
		this.ShowAllAction.ID = "ShowAllAction";
		this.ShowAllAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		this.ShowAllAction.Text = "All Pictures";
		this.ShowAllAction.ToolTipText = "";
		this.ShowAllAction.Execute += new System.EventHandler( this.ShowAllActionExecute );
		// 
		// UserDefinedSizeAction
		// 
		this.UserDefinedSizeAction.Category = "";
		this.UserDefinedSizeAction.Checked = false;
		this.UserDefinedSizeAction.ID = "UserDefinedSizeAction";
		this.UserDefinedSizeAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		this.UserDefinedSizeAction.Text = "User-defined...";
		this.UserDefinedSizeAction.ToolTipText = "";
		this.UserDefinedSizeAction.Execute += new System.EventHandler( this.UserDefinedSizeActionExecute );
		// 
		// LargerPictureAction
		// 
		this.LargerPictureAction.Category = "";
		this.LargerPictureAction.Checked = false;
		this.LargerPictureAction.ID = "LargerPictureAction";
		this.LargerPictureAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		this.LargerPictureAction.Text = "Larger";
		this.LargerPictureAction.ToolTipText = "";
		this.LargerPictureAction.Execute += new System.EventHandler( this.LargerPictureActionExecute );
		// 
		// SmallerPictureAction
		// 
		this.SmallerPictureAction.Category = "";
		this.SmallerPictureAction.Checked = false;
		this.SmallerPictureAction.ID = "SmallerPictureAction";
		this.SmallerPictureAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		this.SmallerPictureAction.Text = "Smaller";
		this.SmallerPictureAction.ToolTipText = "";
		this.SmallerPictureAction.Execute += new System.EventHandler( this.SmallerPictureActionExecute );
		// 
		// OriginalSizeAction
		// 
		this.OriginalSizeAction.Category = "";
		this.OriginalSizeAction.Checked = false;
		this.OriginalSizeAction.ID = "OriginalSizeAction";
		this.OriginalSizeAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		this.OriginalSizeAction.Text = "Original Size";
		this.OriginalSizeAction.ToolTipText = "";
		this.OriginalSizeAction.Execute += new System.EventHandler( this.OriginalSizeActionExecute );
		// 
		// OptimalSizeAction
		// 
		this.OptimalSizeAction.Category = "";
		this.OptimalSizeAction.Checked = false;
		this.OptimalSizeAction.ID = "OptimalSizeAction";
		this.OptimalSizeAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		this.OptimalSizeAction.Text = "Optimal Size";
		this.OptimalSizeAction.ToolTipText = "";
		this.OptimalSizeAction.Execute += new System.EventHandler( this.OptimalSizeActionExecute );
		// 
		// MaximizeAction
		// 
		this.MaximizeAction.Category = "";
		this.MaximizeAction.Checked = false;
		this.MaximizeAction.ID = "MaximizeAction";
		this.MaximizeAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		this.MaximizeAction.Text = "Maximize";
		this.MaximizeAction.ToolTipText = "";
		this.MaximizeAction.Execute += new System.EventHandler( this.MaximizeActionExecute );
		// 
		// DeletePictureActionB
		// 
		this.DeletePictureActionB.Category = "";
		this.DeletePictureActionB.Checked = false;
		this.DeletePictureActionB.ID = "DeletePictureActionB";
		this.DeletePictureActionB.ShortcutKeys = System.Windows.Forms.Keys.None;
		this.DeletePictureActionB.Text = "Delete";
		this.DeletePictureActionB.ToolTipText = "";
		this.DeletePictureActionB.Execute += new System.EventHandler( this.DeletePictureActionBExecute );
		// 
		// SavePictureActionB
		// 
		this.SavePictureActionB.Category = "";
		this.SavePictureActionB.Checked = false;
		this.SavePictureActionB.ID = "SavePictureActionB";
		this.SavePictureActionB.ShortcutKeys = System.Windows.Forms.Keys.None;
		this.SavePictureActionB.Text = "Save As ...";
		this.SavePictureActionB.ToolTipText = "";
		this.SavePictureActionB.Execute += new System.EventHandler( this.SavePictureActionBExecute );
		// 
		// LargerPictureActionB
		// 
		this.LargerPictureActionB.Category = "";
		this.LargerPictureActionB.Checked = false;
		this.LargerPictureActionB.ID = "LargerPictureActionB";
		this.LargerPictureActionB.ShortcutKeys = System.Windows.Forms.Keys.None;
		this.LargerPictureActionB.Text = "Larger";
		this.LargerPictureActionB.ToolTipText = "";
		this.LargerPictureActionB.Execute += new System.EventHandler( this.LargerPictureActionBExecute );
		// 
		// SmallerPictureActionB
		// 
		this.SmallerPictureActionB.Category = "";
		this.SmallerPictureActionB.Checked = false;
		this.SmallerPictureActionB.ID = "SmallerPictureActionB";
		this.SmallerPictureActionB.ShortcutKeys = System.Windows.Forms.Keys.None;
		this.SmallerPictureActionB.Text = "Smaller";
		this.SmallerPictureActionB.ToolTipText = "";
		this.SmallerPictureActionB.Execute += new System.EventHandler( this.SmallerPictureActionBExecute );
		// 
		// OriginalSizeActionB
		// 
		this.OriginalSizeActionB.Category = "";
		this.OriginalSizeActionB.Checked = false;
		this.OriginalSizeActionB.ID = "OriginalSizeActionB";
		this.OriginalSizeActionB.ShortcutKeys = System.Windows.Forms.Keys.None;
		this.OriginalSizeActionB.Text = "Original Size";
		this.OriginalSizeActionB.ToolTipText = "";
		this.OriginalSizeActionB.Execute += new System.EventHandler( this.OriginalSizeActionBExecute );
		// 
		// OptimalSizeActionB
		// 
		this.OptimalSizeActionB.Category = "";
		this.OptimalSizeActionB.Checked = false;
		this.OptimalSizeActionB.ID = "OptimalSizeActionB";
		this.OptimalSizeActionB.ShortcutKeys = System.Windows.Forms.Keys.None;
		this.OptimalSizeActionB.Text = "Optimal Size";
		this.OptimalSizeActionB.ToolTipText = "";
		this.OptimalSizeActionB.Execute += new System.EventHandler( this.OptimalSizeActionBExecute );
		// 
		// AdjustToFitAction
		// 
		this.AdjustToFitAction.Category = "";
		this.AdjustToFitAction.Checked = false;
		this.AdjustToFitAction.ID = "AdjustToFitAction";
		this.AdjustToFitAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		this.AdjustToFitAction.Text = "Adjust to Fit";
		this.AdjustToFitAction.ToolTipText = "";
		this.AdjustToFitAction.Execute += new System.EventHandler( this.AdjustToFitActionExecute );
		// 
		// MirrorHorizAction
		// 
		this.MirrorHorizAction.Category = "";
		this.MirrorHorizAction.Checked = false;
		this.MirrorHorizAction.ID = "MirrorHorizAction";
		this.MirrorHorizAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		this.MirrorHorizAction.Text = "Mirror Horizontal";
		this.MirrorHorizAction.ToolTipText = "";
		this.MirrorHorizAction.Execute += new System.EventHandler( this.MirrorHorizActionExecute );
		// 
		// MirrorVertAction
		// 
		this.MirrorVertAction.Category = "";
		this.MirrorVertAction.Checked = false;
		this.MirrorVertAction.ID = "MirrorVertAction";
		this.MirrorVertAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		this.MirrorVertAction.Text = "Mirror Vertical";
		this.MirrorVertAction.ToolTipText = "";
		this.MirrorVertAction.Execute += new System.EventHandler( this.MirrorVertActionExecute );
		// 
		// InvertAction
		// 
		this.InvertAction.Category = "";
		this.InvertAction.Checked = false;
		this.InvertAction.ID = "InvertAction";
		this.InvertAction.ShortcutKeys = System.Windows.Forms.Keys.None;
		this.InvertAction.Text = "Invert";
		this.InvertAction.ToolTipText = "";
		this.InvertAction.Execute += new System.EventHandler( this.InvertActionExecute );
		// 
		// DetailTranslator
		// 
		this.DetailTranslator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject( "DetailTranslator.BackgroundImage" )));
		this.DetailTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		this.DetailTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.DetailTranslator.DifferentParent = null;
		this.DetailTranslator.Location = new System.Drawing.Point( 8, 8 );
		this.DetailTranslator.MaximumSize = new System.Drawing.Size( 26, 26 );
		this.DetailTranslator.MinimumSize = new System.Drawing.Size( 26, 26 );
		this.DetailTranslator.Module = "FixedAsset";
		this.DetailTranslator.Name = "DetailTranslator";
		this.DetailTranslator.ParentControl = this;
		this.DetailTranslator.Size = new System.Drawing.Size( 26, 26 );
		this.DetailTranslator.TabIndex = 5;
		// 
		// TVShowPicturesFrame
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add( this.SinglePanel );
		this.Controls.Add( this.FootPanel );
		this.Controls.Add( this.AllPanel );
		this.Controls.Add( this.HeadPanel );
		this.Controls.Add( this.PictureActionList );
		this.Controls.Add( this.DetailTranslator );
		this.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
		this.Name = "TVShowPicturesFrame";
		this.Size = new System.Drawing.Size( 751, 509 );
		this.Resize += new System.EventHandler( this.FrameResize );
		this.SinglePanel.ResumeLayout( false );
		this.ScrollPanel.ResumeLayout( false );
		this.PictureScrollBox.ResumeLayout( false );
		this.PictureScrollBox.PerformLayout();
		this.PicturePopupMenu.ResumeLayout( false );
		this.PicturePanel.ResumeLayout( false );
		((System.ComponentModel.ISupportInitialize)(this.PictureImage)).EndInit();
		this.PicturePopupMenu2.ResumeLayout( false );
		this.GridPanel.ResumeLayout( false );
		((System.ComponentModel.ISupportInitialize)(this.PictureGrid)).EndInit();
		this.FootPanel.ResumeLayout( false );
		this.FootPanel.PerformLayout();
		this.TrackBarPanel.ResumeLayout( false );
		this.TrackBarPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.TrackBar)).EndInit();
		this.AllPanel.ResumeLayout( false );
		this.HeadPanel.ResumeLayout( false );
		this.HeadPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.PictureActionList)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.DetailTranslator)).EndInit();
		this.ResumeLayout( false );

	}

	private void FrameResize(
		object sender, 
		System.EventArgs e
	){
	
		if (mState != null)
			mState.FrameResize();
	}

	/// <summary>
	/// The CancelEventArgs is not passed on, so the state is told the menu is opening but cannot
	/// stop it.
	/// </summary>
	private void PicturePopupMenu2Popup(
		object Sender, 
		System.ComponentModel.CancelEventArgs e
	){
	
		if (mState != null)
			mState.PicturePopupMenu2Popup();
	}

	private void PicturePopupMenuPopup(
		object Sender, 
		System.ComponentModel.CancelEventArgs e
	){
	
		if (mState != null)
			mState.PicturePopupMenuPopup();
	}

	private void InvertActionExecute(
		object Sender, 
		System.EventArgs e
	){
	}

	/// <summary>
	/// Both mirror actions share one state method and differ only in the EffectEnum value passed.
	/// </summary>
	private void MirrorVertActionExecute(
		object Sender, 
		System.EventArgs e
	){
	
		if (mState != null)
			mState.Effect(EffectEnum.MirrorVertEffect);
	}

	private void MirrorHorizActionExecute(
		object Sender, 
		System.EventArgs e
	){
	
		if (mState != null)
			mState.Effect(EffectEnum.MirrorHorizEffect);
	}

	private void AdjustToFitActionExecute(
		object Sender, 
		System.EventArgs e
	){
	
		if (mState != null)
			mState.AdjustToFitActionExecute();
	}

	/// <summary>
	/// Sender and event args are passed through unchanged; this action is bound to the Maximize
	/// item in both context menus.
	/// </summary>
	private void MaximizeActionExecute(
		object Sender, 
		System.EventArgs e
	){
	
		if (mState != null)
			mState.OverallPicture(Sender, e);
	}

	private void LastPicActionExecute(
		object Sender, 
		System.EventArgs e
	){
	
		if (mState != null)
			mState.LastPicActionExecute();
	}

	private void NextPicActionExecute(
		object Sender, 
		System.EventArgs e
	){
	
		if (mState != null)
			mState.NextPicActionExecute();
	}

	private void PreviousPicActionExecute(
		object Sender, 
		System.EventArgs e
	){
	
		if (mState != null)
			mState.PreviousPicActionExecute();
	}

	private void FirstPicActionExecute(
		object Sender, 
		System.EventArgs e
	){
	
		if (mState != null)
			mState.FirstPicActionExecute();
	}

	/// <summary>
	/// Does not use mState. It moves focus to SizeComboBox so the user can type a zoom, which the
	/// state then reads through SizeComboBoxChange or SizeComboBoxExit.
	/// </summary>
	private void UserDefinedSizeActionExecute(
		object Sender, 
		System.EventArgs e
	){
	
		SizeComboBox.Focus();
	}

	/// <summary>
	/// The B-suffixed actions serve the items of PicturePopupMenu2, the menu on the PictureImage
	/// itself. The unsuffixed ones serve PicturePopupMenu on the scroll boxes and header.
	/// </summary>
	private void OptimalSizeActionBExecute(
		object Sender, 
		System.EventArgs e
	){
	
		if (mState != null)
			mState.OptimalSizeActionBExecute();
	}

	private void OriginalSizeActionBExecute(
		object Sender, 
		System.EventArgs e
	){
	
		if (mState != null)
			mState.OriginalSizeActionBExecute();
	}

	private void SmallerPictureActionBExecute(
		object Sender, 
		System.EventArgs e
	){
	
		if (mState != null)
			mState.SmallerPictureActionBExecute();
	}

	private void LargerPictureActionBExecute(
		object Sender, 
		System.EventArgs e
	){
	
		if (mState != null)
			mState.LargerPictureActionBExecute();
	}

	private void OptimalSizeActionExecute(
		object Sender, 
		System.EventArgs e
	){
	
		if (mState != null)
			mState.OptimalSizeActionExecute();
	}

	private void OriginalSizeActionExecute(
		object Sender, 
		System.EventArgs e
	){
	
		if (mState != null)
			mState.OriginalSizeActionExecute();
	}

	private void SmallerPictureActionExecute(
		object Sender, 
		System.EventArgs e
	){
	
		if (mState != null)
			mState.SmallerPictureActionExecute();
	}

	private void LargerPictureActionExecute(
		object Sender, 
		System.EventArgs e
	){
	
		if (mState != null)
			mState.LargerPictureActionExecute();
	}

	private void ShowAllActionExecute(
		object Sender, 
		System.EventArgs e
	){
	
		if (mState != null)
			mState.ShowAllAction();
	}

	private void PrintActionExecute(
		object Sender, 
		System.EventArgs e
	){
	
		if (mState != null)
			mState.PrintPictureActionExecute();
	}

	private void SavePictureActionBExecute(
		object Sender, 
		System.EventArgs e
	){
	
		if (mState != null)
			mState.SavePictureActionBExecute();
	}

	private void DeletePictureActionBExecute(
		object Sender, 
		System.EventArgs e
	){
	
		if (mState != null)
			mState.DeletePictureActionBExecute();
	}

	private void SavePictureActionExecute(
		object Sender, 
		System.EventArgs e
	){
	
		if (mState != null)
			mState.SavePictureActionExecute();
	}

	private void DeletePictureActionExecute(
		object Sender, 
		System.EventArgs e
	){
	
		if (mState != null)
			mState.DeletePictureActionExecute();
	}

	private void LoadPictureActionExecute(
		object Sender, 
		System.EventArgs e
	){
	
		if (mState != null)
			mState.LoadPictureActionExecute();
	}

	/**
	<summary> This Event procedure acknowledge that
	the combobox Rotation was changed. </summary>
	*/
	private void RotationComboBoxChange(
		object Sender, 
		System.EventArgs e
	){
	
		// Wired to SelectionChangeCommitted, which WinForms raises only for a user choice, so
		// setting the combo from code does not call back into the state.
		if (mState != null)
			mState.RotationComboBoxChange();
	}

	/// <summary>
	/// Paired with SizeComboBoxChange: a list pick is handled when committed, while a typed zoom
	/// value reaches the state only when focus leaves the combo.
	/// </summary>
	private void SizeComboBoxExit(
		object Sender, 
		System.EventArgs e
	){
	
		if (mState != null)
			mState.SizeComboBoxExit();
	}

	private void SizeComboBoxChange(
		object Sender, 
		System.EventArgs e
	){
	
		if (mState != null)
			mState.SizeComboBoxChange();
	}

	private void TrackBarChange(
		object sender, 
		System.EventArgs e
	){
	
		// ValueChanged also fires when code sets TrackBar.Value, so a state that moves the
		// trackbar itself comes back through this handler. The range is 0 to 800 as set in
		// InitializeComponent.
		if (mState != null)
			mState.TrackBarChange();
	}

	private void PictureImageMouseMove(
		object sender, 
		System.Windows.Forms.MouseEventArgs e
	){
	
		if (mState != null)
			mState.PictureImageMouseMove(e);
	}

	private void PictureImageMouseDown(
		object sender, 
		System.Windows.Forms.MouseEventArgs e
	){
	
		if (mState != null)
			mState.PictureImageMouseDown(e);
	}

	private void PictureGridVOnCanEditCell(
		object Sender, 
		int ACol, 
		int ARow, 
		ref bool CanEdit
	){
	
		// Grid cell coordinates are converted to data indexes and passed row first, then column,
		// the reverse of this event's order. CanEdit stays as the grid set it when there is no
		// state.
		if (mState != null)
			mState.PictureGridVOnCanEditCell(PictureGrid.CellToDataRowIndex(ARow), PictureGrid.CellToDataColumnIndex(ACol), ref CanEdit);
	}

	private void PictureGridRowChanging(
		object Sender, 
		int OldRow, 
		int NewRow, 
		ref bool Allow
	){
	
		// Only the new row is forwarded and Allow is not passed, so the state is informed of the
		// change but cannot veto it.
		if (mState != null)
			mState.PictureGridRowChanging(PictureGrid.CellToDataRowIndex(NewRow));
	}

	private void PictureGridKeyPress(
		object Sender, 
		System.Windows.Forms.KeyPressEventArgs e
	){
	
		if (mState != null){
		
			// The unchecked narrowing keeps only the low byte, so a character code of 233 arrives
			// as -23. Any change the state makes to Key is not copied back to e.KeyChar.
			sbyte Key = (sbyte)e.KeyChar;
			mState.PictureGridKeyPress(ref Key);
		}
	}

	private void PictureGridClickCell(
		object sender, 
		System.Windows.Forms.DataGridViewCellEventArgs e
	){

		// Negative indexes (header clicks) are skipped, so only clicks on real grid rows reach the
		// state object; the index is converted to a data row before it is handed on.
		if (mState != null && e.RowIndex >= 0)
		{
			// The optimal size for the clicked row is computed before the click itself is handled,
			// which passes true as its second argument.
			mState.CalculateOptimalSize(PictureGrid.CellToDataRowIndex(e.RowIndex));
			mState.PictureGridClickCell(PictureGrid.CellToDataRowIndex(e.RowIndex), true);
		}
	}

	private void SplitterMoved(
		object sender, 
		System.Windows.Forms.SplitterEventArgs e
	){
	
		if (mState != null)
			mState.SplitterMoved();
	}

	private void SizeMinusButton_Click(
		object sender, 
		System.EventArgs e
	){

		// The minus and plus buttons flank the trackbar in the footer and step the zoom through
		// the state.
		if (mState != null)
			mState.SizeMinus();		
	}

	private void SizePlusButton_Click(
		object sender, 
		System.EventArgs e
	){

		if (mState != null)
			mState.SizePlus();
	}

	/// <summary> 
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing){

		if (disposing){
		
			// The finally block ensures the base control is disposed even when disposing the
			// component container throws.
			try{
				DisposeComponents();
			}
			finally{
			
				base.Dispose(true);
			}
		}
		else{
		
			// On the finalizer path only the base is released; the managed components container is
			// not touched.
			base.Dispose(false);
		}
	}
}
}
