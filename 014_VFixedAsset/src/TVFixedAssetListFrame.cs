/*
 * Hosts a fixed-asset browser: a group tree on the left and a read-only asset grid on the right,
 * separated by a splitter. Nearly every control event and menu action is forwarded to one of two
 * state objects supplied from outside. mState handles the asset grid and its actions, and
 * mGroupState handles the tree, its toggles and drag scrolling. Until SetState and SetGroupState
 * are called, the handlers do nothing except stop timers. A row dragged from the grid can be
 * dropped on the tree, which accepts it only where the group state reports a new target group.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Burkovsky.Controls;
using ForwardSoftware.Windows.Forms;
using VarCom10;

namespace VFixedAsset
{
		public class TVFixedAssetListFrame : ImageListUserControl
		{
			/// <summary>
			/// Fields are public so that the state objects can reach the controls, menus and timers
			/// directly.
			/// </summary>
			public TVPanel Panel_Aligner;
			public Splitter Splitter1;
			public VStateGrid Grid;
			public VStateGrid GroupGrid;
			public TVPanel TreePanel;
			public TVPanel TreeHeadPanel;
			public TVTreeView TreeView;
			public TTntActionList ActionList1;
			public TTntAction NewAction;
			public TTntAction DeleteAction;
			public TTntAction DetailAction;
			public TTntAction CopyAction;
			public TTntAction ExpandAction;
			public TTntAction CollapseAction;
			public TTntAction NewTransactionAction;
			public TTntAction ToggleGroupNameAction;
			public TTntAction ToggleGroupCodeAction;
			public TTntAction OpenGroupAction;
			public ContextMenuStrip GroupPopupMenu;
			public ToolStripMenuItem New1;
			public ToolStripSeparator N1;
			public ToolStripMenuItem ExpandAll1;
			public ToolStripMenuItem CollapseAll1;
			public ToolStripSeparator N4;
			public ToolStripMenuItem ToggleGroupCodeAction1;
			public ToolStripMenuItem ToggleGroupNameAction1;
			public ToolStripSeparator N3;
			public ToolStripMenuItem FixedAssetGroup1;
			public TVTranslator ListTranslator;
			public ContextMenuStrip TablePopupMenu;
			public ToolStripMenuItem New2;
			public ToolStripMenuItem Detail2;
			public ToolStripMenuItem Delete2;
			public ToolStripSeparator N5;
			public ToolStripMenuItem Copy1;
			public ToolStripMenuItem MoveMenu;
			public ToolStripSeparator N11;
			public ToolStripSeparator N2;
			public ToolStripMenuItem NewTransaction1;
			public System.Windows.Forms.Timer ScrollUpTimer;
			public System.Windows.Forms.Timer ScrollDownTimer;
			public System.Windows.Forms.Timer OpenGroupTimer;
			public TVObjectDetails OpenGroupObjectDetails;
			public TVObjectDetails PrintAssetObjectDetails;
			private VDataGridEditColumn Grid_column_0;
			private VDataGridEditColumn Grid_column_1;
			private VDataGridEditColumn Column1;
			private VDataGridEditColumn Grid_column_5;
			private VDataGridEditColumn Grid_column_2;
			private VDataGridEditColumn Grid_column_3;
			private VDataGridEditColumn Column4;
			private VDataGridEditColumn Grid_column_4;
			private VDataGridEditColumn Grid_column_8;
			private VDataGridEditColumn Grid_column_6;
			private VDataGridEditColumn Grid_column_7;
			private VDataGridEditColumn Column2;
			private VDataGridEditColumn Column3;
			private VDataGridEditColumn Column5;
			private VDataGridEditColumn SERIAL_NUMBER_COL;
			private VDataGridEditColumn CodeMainAsset_col;
			public TTntAction ToggleWithFullDisposalAction;
			private ToolStripMenuItem toolStripMenuItem1;
			public TTntAction ToggleWithAddTextAction;
			private ToolStripMenuItem toolStripMenuItem2;
			public VDataGridEditColumn GroupGrid_column_0;

			/// <summary>
			/// If InitializeComponent throws, the partly built components are released by
			/// base.Dispose(true) and the exception still propagates.
			/// </summary>
			public TVFixedAssetListFrame()
			{
				bool success = false;
				try
				{
					this.InitializeComponent();
					success = true;
				}
				finally
				{
					if (!success)
					{
						base.Dispose(true);
					}
				}
			}

			/// <summary>
			/// Both state references stay null until their setters run, and every handler that uses
			/// one checks it for null first.
			/// </summary>
			protected FixedAssetListState mState;
			protected FixedAssetTreeListState mGroupState;
			public void SetState(FixedAssetListState state)
			{
				this.mState = state;
			}

			public void SetGroupState(FixedAssetTreeListState state)
			{
				this.mGroupState = state;
			}

			/// <summary>
			/// Only ODMSG_OBJECTCHANGED is acted on, and it reloads groups through the list state
			/// rather than the group state.
			/// </summary>
			private void OpenGroupObjectDetailsReceiveMessage(int param0, object param1)
			{
				if (this.mState != null)
				{
					if (param0 == ObjectDetailsMsg.ODMSG_OBJECTCHANGED)
					{
						this.mState.ReloadGroups();
					}
				}
			}

			private void OpenGroupTimerTimer(object sender, System.EventArgs e)
			{
				if (this.mGroupState != null)
				{
					this.mGroupState.OpenGroupTimerAction();
				}
			}

			private void ScrollDownTimerTimer(object sender, System.EventArgs e)
			{
				if (this.mGroupState != null)
				{
					this.mGroupState.ScrollDownTimerAction();
				}
			}

			private void ScrollUpTimerTimer(object sender, System.EventArgs e)
			{
				if (this.mGroupState != null)
				{
					this.mGroupState.ScrollUpTimerAction();
				}
			}

			private void TablePopupMenuPopup(object Sender, System.ComponentModel.CancelEventArgs e)
			{
				if (this.mState != null)
				{
					this.mState.TablePopupMenuPopup();
				}
			}

			private void GroupPopupMenuPopup(object Sender, System.ComponentModel.CancelEventArgs e)
			{
				if (this.mGroupState != null)
				{
					this.mGroupState.GroupPopupMenuPopup();
				}
			}

			private void OpenGroupActionExecute(object Sender, System.EventArgs e)
			{
				if (this.mState != null)
				{
					this.mState.ShowFixedAssetGroupObjectDetails();
				}
			}

			private void ToggleGroupCodeActionExecute(object Sender, System.EventArgs e)
			{
				if (this.mGroupState != null)
				{
					this.mGroupState.ToggleGroupCodeAction();
				}
			}

			private void ToggleGroupNameActionExecute(object Sender, System.EventArgs e)
			{
				if (this.mGroupState != null)
				{
					this.mGroupState.ToggleGroupNameAction();
				}
			}

			private void NewTransactionActionExecute(object Sender, System.EventArgs e)
			{
				if (this.mState != null)
				{
					this.mState.GetFixedAssetController().NewTransaction();
				}
			}

			private void CollapseAllExecute(object Sender, System.EventArgs e)
			{
				if (this.mGroupState != null)
				{
					this.mGroupState.CollapseAll();
				}
			}

			private void ExpandAllExecute(object Sender, System.EventArgs e)
			{
				if (this.mGroupState != null)
				{
					this.mGroupState.ExpandAll();
				}
			}

			private void CopyActionExecute(object Sender, System.EventArgs e)
			{
				if (this.mState != null)
				{
					this.mState.CopyFixedAsset();
				}
			}

			private void DetailActionExecute(object Sender, System.EventArgs e)
			{
				if (this.mState != null)
				{
					this.mState.GetController().NextPage();
				}
			}

			private void DeleteActionExecute(object Sender, System.EventArgs e)
			{
				if (this.mState != null)
				{
					this.mState.GetController().Delete();
				}
			}

			private void NewActionExecute(object Sender, System.EventArgs e)
			{
				if (this.mState != null)
				{
					this.mState.GetController().Create();
				}
			}

			/// <summary>
			/// Only left-button presses reach the group state, together with tree client
			/// coordinates.
			/// </summary>
			private void TreeViewMouseDown(object Sender, System.Windows.Forms.MouseEventArgs e)
			{
				if (this.mGroupState != null)
				{
					if (e.Button == MouseButtons.Left)
					{
						this.mGroupState.TreeViewMouseDown(e.X, e.Y);
					}
				}
			}

			private void TreeViewKeyPress(object Sender, System.Windows.Forms.KeyPressEventArgs e)
			{
				if (this.mGroupState != null)
				{
					// The state receives the key as a signed byte by reference, and the value it
					// writes back stays in this local.
					sbyte c;
					c = (sbyte)e.KeyChar;
					this.mGroupState.TreeViewKeyPress(ref c);
				}
			}

			private void TreeViewExpanding(object Sender, System.Windows.Forms.TreeViewCancelEventArgs e)
			{
				if (this.mGroupState != null)
				{
					this.mGroupState.TreeViewExpanding(e.Node);
				}
			}

			/// <summary>
			/// Wired to both DragEnter and DragOver. The effect starts as None, so a drop is
			/// refused unless the group state approves the spot under the pointer.
			/// </summary>
			private void TreeViewDragOver(object Sender, System.Windows.Forms.DragEventArgs e)
			{
				e.Effect = DragDropEffects.None;
				// A drag event from any other sender stops the scroll and open-group timers.
				if (Sender != TreeView)
				{
					this.ScrollUpTimer.Enabled = false;
					this.ScrollDownTimer.Enabled = false;
					this.OpenGroupTimer.Enabled = false;
				}
				else
				{
					if (this.mGroupState != null)
					{
						Point screenPoint;
						// DragEventArgs gives screen coordinates, so they are converted to tree
						// client coordinates before IsNewGroup sees them.
						screenPoint = new Point(e.X, e.Y);
						Point Point2;
						Point2 = TreeView.PointToClient(screenPoint);
						if (this.mGroupState.IsNewGroup(Point2.X, Point2.Y))
						{
							e.Effect = DragDropEffects.Move;
						}
					}
				}
			}

			/// <summary>
			/// Drop receives client coordinates by reference, and nothing it writes back is used
			/// here.
			/// </summary>
			private void TreeViewDragDrop(object Sender, System.Windows.Forms.DragEventArgs e)
			{
				if (this.mGroupState != null)
				{
					Point screenPoint;
					screenPoint = new Point(e.X, e.Y);
					int X;
					int Y;
					Point Point2;
					Point2 = TreeView.PointToClient(screenPoint);
					Y = Point2.Y;
					X = Point2.X;
					this.mGroupState.Drop(ref X, ref Y);
				}
			}

			private void TreeViewCollapsing(object Sender, System.Windows.Forms.TreeViewCancelEventArgs e)
			{
				if (this.mGroupState != null)
				{
					// A false result from the group state becomes e.Cancel = true, which keeps the
					// node expanded.
					byte logicalOperationResult241 = 0;
					if (!this.mGroupState.TreeViewCollapsing(e.Node))
						logicalOperationResult241 = 1;
					e.Cancel = logicalOperationResult241 != 0;
				}
			}

			/// <summary>
			/// Wired to MouseUp. Releasing the left button stops all three timers before the group
			/// state handles the click.
			/// </summary>
			private void TreeViewClick(object sender, System.Windows.Forms.MouseEventArgs e)
			{
				if ((this.mGroupState != null) && e.Button == MouseButtons.Left)
				{
					this.ScrollUpTimer.Enabled = false;
					this.ScrollDownTimer.Enabled = false;
					this.OpenGroupTimer.Enabled = false;
					this.mGroupState.TreeViewClick();
				}
			}

			/// <summary>
			/// Runs after a selection change. The timers are stopped before the null check, so they
			/// stop even when no group state is set.
			/// </summary>
			private void TreeViewChange(object sender, System.Windows.Forms.TreeViewEventArgs e)
			{
				this.ScrollUpTimer.Enabled = false;
				this.ScrollDownTimer.Enabled = false;
				this.OpenGroupTimer.Enabled = false;
				if (this.mGroupState != null)
				{
					this.mGroupState.TreeViewChange(e.Node);
				}
			}

			/// <summary>
			/// Wired to the grid's MouseMove, so it runs while the pointer moves with the left
			/// button held. HitTest returns -1 for headers and empty space, and the check keeps
			/// those from starting a drag.
			/// </summary>
			private void GridMouseDown(object Sender, System.Windows.Forms.MouseEventArgs e)
			{
				if (e.Button == MouseButtons.Left)
				{
					int k;
					int j;
					k = this.Grid.HitTest(e.X, e.Y).ColumnIndex;
					j = this.Grid.HitTest(e.X, e.Y).RowIndex;
					if (k >= 0 && j >= 0)
					{
						if (this.mGroupState != null)
						{
							// The group state is prepared before DoDragDrop, because that call
							// blocks until the drag ends.
							this.mGroupState.InitForDrag();
						}

						// The payload is a bare object, so the tree side works out what is being
						// moved from the state and not from the drag data.
						this.Grid.DoDragDrop(new object(), DragDropEffects.Move);
					}
				}
			}

			private void GridDrawCell(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
			{
				if (this.mState != null)
				{
					this.mState.GridDrawCell(sender, e);
				}
			}

			private void ToggleWithFullDisposalAction_Execute(object sender, System.EventArgs e)
			{
				if (this.mGroupState != null)
				{
					this.mGroupState.ToggleWithFullDisposalAction();
				}
			}

			private void ToggleWithAddTextAction_Execute(object sender, System.EventArgs e)
			{
				if (this.mGroupState != null)
				{
					this.mGroupState.ToggleWithAddTextAction();
				}
			}
			private SharedImageList1 sharedImageList11;
			protected internal System.Windows.Forms.ImageList BaseImageListSmall;
			/// <summary>
			/// Owns the menus, timers, image list and action list created with it, and disposing it
			/// releases them together.
			/// </summary>
			private System.ComponentModel.IContainer components;

			/// <summary>
			/// Cleanup runs only when disposing. base.Dispose receives the same flag in the finally
			/// block, so it runs even if cleanup throws.
			/// </summary>
			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
			protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
			{
				try
				{
					if (disposing)
					{
						this.hh();
					}
				}
				finally
				{
					if (disposing)
					{
						base.Dispose(true);
					}
					else
					{
						base.Dispose(false);
					}
				}
			}

			/// <summary>
			/// Detaches the message handler before the container is disposed, then disposes the
			/// container.
			/// </summary>
			private void hh()
			{
				this.OpenGroupObjectDetails.OnReceiveMessage -= new MasterMessageEvent(this.OpenGroupObjectDetailsReceiveMessage);
				if (this.components != null)
				{
					IDisposable Phy;
					Phy = this.components;
					if (Phy != null)
					{
						Phy.Dispose();
					}
				}
			}

			/// <summary>
			/// Builds two context menus whose items are bound through ActionList1.SetAction to
			/// actions, and each action's Execute handler forwards to a state object. Grid is added
			/// to Panel_Aligner before the splitter and TreePanel. Docking processes the last-added
			/// control first, so TreePanel takes 249 px on the left and Grid fills what remains.
			/// GroupGrid starts hidden. The scroll timers tick every 200 ms, and OpenGroupTimer
			/// keeps the default interval.
			/// </summary>
			private void InitializeComponent()
			{
				System.Windows.Forms.DataGridViewColumn[] gridColumns;
				System.ComponentModel.ComponentResourceManager resources;
				System.Windows.Forms.ToolStripItem[] groupPopupItems, tablePopupItems;
				System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1, dataGridViewCellStyle2;
				dataGridViewCellStyle1 = null;
				dataGridViewCellStyle2 = null;
				resources = null;
				tablePopupItems = null;
				System.Windows.Forms.DataGridViewColumn[] dataGridViewColumn1;
				System.Windows.Forms.ToolStripItem[] moveMenuItems = null;
				groupPopupItems = null;
				gridColumns = null;
				dataGridViewColumn1 = null;
				this.components = new System.ComponentModel.Container();
				dataGridViewCellStyle1 = new DataGridViewCellStyle();
				dataGridViewCellStyle2 = new DataGridViewCellStyle();
				resources = new System.ComponentModel.ComponentResourceManager(typeof(TVFixedAssetListFrame));
				this.TablePopupMenu = new ContextMenuStrip(this.components);
				this.New2 = new ToolStripMenuItem();
				this.Detail2 = new ToolStripMenuItem();
				this.Delete2 = new ToolStripMenuItem();
				this.N5 = new ToolStripSeparator();
				this.Copy1 = new ToolStripMenuItem();
				this.MoveMenu = new ToolStripMenuItem();
				this.N11 = new ToolStripSeparator();
				this.N2 = new ToolStripSeparator();
				this.NewTransaction1 = new ToolStripMenuItem();
				this.GroupPopupMenu = new ContextMenuStrip(this.components);
				this.New1 = new ToolStripMenuItem();
				this.N1 = new ToolStripSeparator();
				this.ExpandAll1 = new ToolStripMenuItem();
				this.CollapseAll1 = new ToolStripMenuItem();
				this.N4 = new ToolStripSeparator();
				this.ToggleGroupCodeAction1 = new ToolStripMenuItem();
				this.ToggleGroupNameAction1 = new ToolStripMenuItem();
				this.toolStripMenuItem2 = new ToolStripMenuItem();
				this.toolStripMenuItem1 = new ToolStripMenuItem();
				this.N3 = new ToolStripSeparator();
				this.FixedAssetGroup1 = new ToolStripMenuItem();
				this.ScrollUpTimer = new System.Windows.Forms.Timer(this.components);
				this.ScrollDownTimer = new System.Windows.Forms.Timer(this.components);
				this.OpenGroupTimer = new System.Windows.Forms.Timer(this.components);
				this.Panel_Aligner = new TVPanel();
				this.Grid = new VStateGrid();
				this.Grid_column_0 = new VDataGridEditColumn();
				this.Grid_column_1 = new VDataGridEditColumn();
				this.Column1 = new VDataGridEditColumn();
				this.Grid_column_5 = new VDataGridEditColumn();
				this.Grid_column_2 = new VDataGridEditColumn();
				this.Grid_column_3 = new VDataGridEditColumn();
				this.Column4 = new VDataGridEditColumn();
				this.Grid_column_4 = new VDataGridEditColumn();
				this.Grid_column_8 = new VDataGridEditColumn();
				this.Column5 = new VDataGridEditColumn();
				this.Grid_column_6 = new VDataGridEditColumn();
				this.Grid_column_7 = new VDataGridEditColumn();
				this.Column2 = new VDataGridEditColumn();
				this.Column3 = new VDataGridEditColumn();
				this.SERIAL_NUMBER_COL = new VDataGridEditColumn();
				this.CodeMainAsset_col = new VDataGridEditColumn();
				this.Splitter1 = new Splitter();
				this.TreePanel = new TVPanel();
				this.TreeView = new TVTreeView();
				this.sharedImageList11 = new SharedImageList1(this.components);
				this.BaseImageListSmall = ((VarCom10.SharedImageList1)this.sharedImageList11).NewImageList(this.components, ((VarCom10.SharedImageList1)(object)this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
				this.TreeHeadPanel = new TVPanel();
				this.GroupGrid = new VStateGrid();
				this.GroupGrid_column_0 = new VDataGridEditColumn();
				this.ActionList1 = new TTntActionList(this.components);
				this.NewAction = new TTntAction();
				this.DetailAction = new TTntAction();
				this.DeleteAction = new TTntAction();
				this.CopyAction = new TTntAction();
				this.NewTransactionAction = new TTntAction();
				this.ExpandAction = new TTntAction();
				this.CollapseAction = new TTntAction();
				this.ToggleGroupCodeAction = new TTntAction();
				this.ToggleGroupNameAction = new TTntAction();
				this.ToggleWithAddTextAction = new TTntAction();
				this.ToggleWithFullDisposalAction = new TTntAction();
				this.OpenGroupAction = new TTntAction();
				this.ListTranslator = new TVTranslator();
				this.OpenGroupObjectDetails = new TVObjectDetails();
				this.PrintAssetObjectDetails = new TVObjectDetails();
				this.TablePopupMenu.SuspendLayout();
				this.GroupPopupMenu.SuspendLayout();
				this.Panel_Aligner.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)this.Grid).BeginInit();
				this.TreePanel.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)this.GroupGrid).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.ActionList1).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.ListTranslator).BeginInit();
				this.SuspendLayout();
				tablePopupItems = new System.Windows.Forms.ToolStripItem[8];
				tablePopupItems[0] = this.New2;
				tablePopupItems[1] = this.Detail2;
				tablePopupItems[2] = this.Delete2;
				tablePopupItems[3] = this.N5;
				tablePopupItems[4] = this.Copy1;
				tablePopupItems[5] = this.MoveMenu;
				tablePopupItems[6] = this.N2;
				tablePopupItems[7] = this.NewTransaction1;
				this.TablePopupMenu.Items.AddRange(tablePopupItems);
				this.TablePopupMenu.Name = "TablePopupMenu";
				System.Drawing.Size tablePopupMenuSize = new System.Drawing.Size(164, 148);
				this.TablePopupMenu.Size = tablePopupMenuSize;
				this.TablePopupMenu.Opening += new System.ComponentModel.CancelEventHandler(this.TablePopupMenuPopup);
				this.ActionList1.SetAction(this.New2, this.NewAction);
				this.New2.Image = (System.Drawing.Image)resources.GetObject("New2.Image");
				System.Drawing.Color transparentColor1 = System.Drawing.Color.White;
				this.New2.ImageTransparentColor = transparentColor1;
				this.New2.Name = "New2";
				System.Drawing.Size size100percentG = new System.Drawing.Size(163, 22);
				this.New2.Size = size100percentG;
				this.New2.Text = "New";
				this.ActionList1.SetAction(this.Detail2, this.DetailAction);
				this.Detail2.Image = (System.Drawing.Image)resources.GetObject("Detail2.Image");
				System.Drawing.Color transparentColor2 = System.Drawing.Color.White;
				this.Detail2.ImageTransparentColor = transparentColor2;
				this.Detail2.Name = "Detail2";
				System.Drawing.Size size100percentG2 = new System.Drawing.Size(163, 22);
				this.Detail2.Size = size100percentG2;
				this.Detail2.Text = "Detail";
				this.ActionList1.SetAction(this.Delete2, this.DeleteAction);
				this.Delete2.Image = (System.Drawing.Image)resources.GetObject("Delete2.Image");
				System.Drawing.Color transparentColor3 = System.Drawing.Color.White;
				this.Delete2.ImageTransparentColor = transparentColor3;
				this.Delete2.Name = "Delete2";
				System.Drawing.Size size100percentG3 = new System.Drawing.Size(163, 22);
				this.Delete2.Size = size100percentG3;
				this.Delete2.Text = "Delete";
				this.ActionList1.SetAction(this.N5, null);
				this.N5.Name = "N5";
				System.Drawing.Size size100percentG4 = new System.Drawing.Size(160, 6);
				this.N5.Size = size100percentG4;
				this.ActionList1.SetAction(this.Copy1, this.CopyAction);
				this.Copy1.Image = (System.Drawing.Image)resources.GetObject("Copy1.Image");
				System.Drawing.Color transparentColor4 = System.Drawing.Color.White;
				this.Copy1.ImageTransparentColor = transparentColor4;
				this.Copy1.Name = "Copy1";
				System.Drawing.Size size100percentG5 = new System.Drawing.Size(163, 22);
				this.Copy1.Size = size100percentG5;
				this.Copy1.Text = "Copy...";
				this.ActionList1.SetAction(this.MoveMenu, null);
				moveMenuItems = new System.Windows.Forms.ToolStripItem[1];
				moveMenuItems[0] = this.N11;
				this.MoveMenu.DropDownItems.AddRange(moveMenuItems);
				this.MoveMenu.Name = "MoveMenu";
				System.Drawing.Size size100percentG6 = new System.Drawing.Size(163, 22);
				this.MoveMenu.Size = size100percentG6;
				this.MoveMenu.Text = "Move to";
				this.ActionList1.SetAction(this.N11, null);
				this.N11.Name = "N11";
				System.Drawing.Size size100percentG7 = new System.Drawing.Size(57, 6);
				this.N11.Size = size100percentG7;
				this.ActionList1.SetAction(this.N2, null);
				this.N2.Name = "N2";
				System.Drawing.Size size100percentG8 = new System.Drawing.Size(160, 6);
				this.N2.Size = size100percentG8;
				this.ActionList1.SetAction(this.NewTransaction1, this.NewTransactionAction);
				System.Drawing.Color transparentColor5 = System.Drawing.Color.White;
				this.NewTransaction1.ImageTransparentColor = transparentColor5;
				this.NewTransaction1.Name = "NewTransaction1";
				System.Drawing.Size size100percentG9 = new System.Drawing.Size(163, 22);
				this.NewTransaction1.Size = size100percentG9;
				this.NewTransaction1.Text = "New Transaction";
				groupPopupItems = new System.Windows.Forms.ToolStripItem[11];
				groupPopupItems[0] = this.New1;
				groupPopupItems[1] = this.N1;
				groupPopupItems[2] = this.ExpandAll1;
				groupPopupItems[3] = this.CollapseAll1;
				groupPopupItems[4] = this.N4;
				groupPopupItems[5] = this.ToggleGroupCodeAction1;
				groupPopupItems[6] = this.ToggleGroupNameAction1;
				groupPopupItems[7] = this.toolStripMenuItem2;
				groupPopupItems[8] = this.toolStripMenuItem1;
				groupPopupItems[9] = this.N3;
				groupPopupItems[10] = this.FixedAssetGroup1;
				this.GroupPopupMenu.Items.AddRange(groupPopupItems);
				this.GroupPopupMenu.Name = "GroupPopupMenu";
				System.Drawing.Size size100percentG10 = new System.Drawing.Size(187, 198);
				this.GroupPopupMenu.Size = size100percentG10;
				this.GroupPopupMenu.Opening += new System.ComponentModel.CancelEventHandler(this.GroupPopupMenuPopup);
				this.ActionList1.SetAction(this.New1, this.NewAction);
				this.New1.Image = (System.Drawing.Image)resources.GetObject("New1.Image");
				System.Drawing.Color transparentColor6 = System.Drawing.Color.White;
				this.New1.ImageTransparentColor = transparentColor6;
				this.New1.Name = "New1";
				System.Drawing.Size size100percentG11 = new System.Drawing.Size(186, 22);
				this.New1.Size = size100percentG11;
				this.New1.Text = "New";
				this.ActionList1.SetAction(this.N1, null);
				this.N1.Name = "N1";
				System.Drawing.Size size100percentG12 = new System.Drawing.Size(183, 6);
				this.N1.Size = size100percentG12;
				this.ActionList1.SetAction(this.ExpandAll1, this.ExpandAction);
				System.Drawing.Color transparentColor7 = System.Drawing.Color.White;
				this.ExpandAll1.ImageTransparentColor = transparentColor7;
				this.ExpandAll1.Name = "ExpandAll1";
				System.Drawing.Size size100percentG13 = new System.Drawing.Size(186, 22);
				this.ExpandAll1.Size = size100percentG13;
				this.ExpandAll1.Text = "Expand All";
				this.ActionList1.SetAction(this.CollapseAll1, this.CollapseAction);
				System.Drawing.Color transparentColor8 = System.Drawing.Color.White;
				this.CollapseAll1.ImageTransparentColor = transparentColor8;
				this.CollapseAll1.Name = "CollapseAll1";
				System.Drawing.Size size100percentG14 = new System.Drawing.Size(186, 22);
				this.CollapseAll1.Size = size100percentG14;
				this.CollapseAll1.Text = "Collapse All";
				this.ActionList1.SetAction(this.N4, null);
				this.N4.Name = "N4";
				System.Drawing.Size size100percentG15 = new System.Drawing.Size(183, 6);
				this.N4.Size = size100percentG15;
				this.ActionList1.SetAction(this.ToggleGroupCodeAction1, this.ToggleGroupCodeAction);
				System.Drawing.Color transparentColor9 = System.Drawing.Color.White;
				this.ToggleGroupCodeAction1.ImageTransparentColor = transparentColor9;
				this.ToggleGroupCodeAction1.Name = "ToggleGroupCodeAction1";
				System.Drawing.Size size100percentG16 = new System.Drawing.Size(186, 22);
				this.ToggleGroupCodeAction1.Size = size100percentG16;
				this.ToggleGroupCodeAction1.Text = "Show Group Codes";
				this.ActionList1.SetAction(this.ToggleGroupNameAction1, this.ToggleGroupNameAction);
				System.Drawing.Color transparentColor10 = System.Drawing.Color.White;
				this.ToggleGroupNameAction1.ImageTransparentColor = transparentColor10;
				this.ToggleGroupNameAction1.Name = "ToggleGroupNameAction1";
				System.Drawing.Size size100percentG17 = new System.Drawing.Size(186, 22);
				this.ToggleGroupNameAction1.Size = size100percentG17;
				this.ToggleGroupNameAction1.Text = "Show Group Names";
				this.ActionList1.SetAction(this.toolStripMenuItem2, this.ToggleWithAddTextAction);
				System.Drawing.Color transparentColor11 = System.Drawing.Color.White;
				this.toolStripMenuItem2.ImageTransparentColor = transparentColor11;
				this.toolStripMenuItem2.Name = "toolStripMenuItem2";
				System.Drawing.Size size100percentG18 = new System.Drawing.Size(186, 22);
				this.toolStripMenuItem2.Size = size100percentG18;
				this.toolStripMenuItem2.Text = "Show Additional Text";
				this.ActionList1.SetAction(this.toolStripMenuItem1, this.ToggleWithFullDisposalAction);
				this.toolStripMenuItem1.Checked = true;
				this.toolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
				System.Drawing.Color transparentColor12 = System.Drawing.Color.White;
				this.toolStripMenuItem1.ImageTransparentColor = transparentColor12;
				this.toolStripMenuItem1.Name = "toolStripMenuItem1";
				System.Drawing.Size size100percentG19 = new System.Drawing.Size(186, 22);
				this.toolStripMenuItem1.Size = size100percentG19;
				this.toolStripMenuItem1.Text = "With Full Disposal";
				this.ActionList1.SetAction(this.N3, null);
				this.N3.Name = "N3";
				System.Drawing.Size size100percentG20 = new System.Drawing.Size(183, 6);
				this.N3.Size = size100percentG20;
				this.ActionList1.SetAction(this.FixedAssetGroup1, this.OpenGroupAction);
				this.FixedAssetGroup1.Image = (System.Drawing.Image)resources.GetObject("FixedAssetGroup1.Image");
				System.Drawing.Color transparentColor13 = System.Drawing.Color.White;
				this.FixedAssetGroup1.ImageTransparentColor = transparentColor13;
				this.FixedAssetGroup1.Name = "FixedAssetGroup1";
				System.Drawing.Size size100percentG21 = new System.Drawing.Size(186, 22);
				this.FixedAssetGroup1.Size = size100percentG21;
				this.FixedAssetGroup1.Text = "Fixed Asset Group";
				this.ScrollUpTimer.Interval = 200;
				this.ScrollUpTimer.Tick += new System.EventHandler(this.ScrollUpTimerTimer);
				this.ScrollDownTimer.Interval = 200;
				this.ScrollDownTimer.Tick += new System.EventHandler(this.ScrollDownTimerTimer);
				this.OpenGroupTimer.Tick += new System.EventHandler(this.OpenGroupTimerTimer);
				this.ActionList1.SetAction(this.Panel_Aligner, null);
				this.Panel_Aligner.Caption = null;
				this.Panel_Aligner.Controls.Add(this.Grid);
				this.Panel_Aligner.Controls.Add(this.Splitter1);
				this.Panel_Aligner.Controls.Add(this.TreePanel);
				this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
				System.Drawing.Point point100percentG = new System.Drawing.Point(0, 0);
				this.Panel_Aligner.Location = point100percentG;
				this.Panel_Aligner.Name = "Panel_Aligner";
				this.Panel_Aligner.ShouldTranslate = true;
				System.Drawing.Size size100percentG22 = new System.Drawing.Size(897, 572);
				this.Panel_Aligner.Size = size100percentG22;
				this.Panel_Aligner.TabIndex = 0;
				this.Panel_Aligner.Text = null;
				this.Grid.AdditionalExcelInfo = null;
				this.Grid.AdvanceOnEnter = true;
				System.Drawing.Color gridAlternatingBackColor = System.Drawing.SystemColors.Info;
				dataGridViewCellStyle1.BackColor = gridAlternatingBackColor;
				dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
				System.Drawing.Color gridBackgroundColor = System.Drawing.SystemColors.Control;
				this.Grid.BackgroundColor = gridBackgroundColor;
				this.Grid.ColumnHeadersHeight = 35;
				this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
				this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
				gridColumns = new System.Windows.Forms.DataGridViewColumn[16];
				gridColumns[0] = this.Grid_column_0;
				gridColumns[1] = this.Grid_column_1;
				gridColumns[2] = this.Column1;
				gridColumns[3] = this.Grid_column_5;
				gridColumns[4] = this.Grid_column_2;
				gridColumns[5] = this.Grid_column_3;
				gridColumns[6] = this.Column4;
				gridColumns[7] = this.Grid_column_4;
				gridColumns[8] = this.Grid_column_8;
				gridColumns[9] = this.Column5;
				gridColumns[10] = this.Grid_column_6;
				gridColumns[11] = this.Grid_column_7;
				gridColumns[12] = this.Column2;
				gridColumns[13] = this.Column3;
				gridColumns[14] = this.SERIAL_NUMBER_COL;
				gridColumns[15] = this.CodeMainAsset_col;
				this.Grid.Columns.AddRange(gridColumns);
				this.Grid.ContextMenuStrip = this.TablePopupMenu;
				this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
				this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
				this.Grid.EditorMode = false;
				this.Grid.FixedCols = 0;
				this.Grid.GridImages = null;
				System.Drawing.Point point100percentG2 = new System.Drawing.Point(252, 0);
				this.Grid.Location = point100percentG2;
				this.Grid.Name = "Grid";
				this.Grid.ReadOnly = true;
				this.Grid.RowsCount = 1;
				this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.Grid.RowTemplate.Height = 21;
				this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
				this.Grid.ShowMaxMinDate = false;
				this.Grid.ShowZero = false;
				System.Drawing.Size size100percentG23 = new System.Drawing.Size(645, 572);
				this.Grid.Size = size100percentG23;
				this.Grid.TabIndex = 1;
				this.Grid.VFixedColumns = 0;
				this.Grid.VRowSelection = true;
				this.Grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GridDrawCell);
				this.Grid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GridMouseDown);
				this.Grid_column_0.HeaderText = "Code";
				this.Grid_column_0.Name = "Grid_column_0";
				this.Grid_column_0.ReadOnly = true;
				this.Grid_column_0.Width = 80;
				this.Grid_column_1.HeaderText = "Shortname";
				this.Grid_column_1.Name = "Grid_column_1";
				this.Grid_column_1.ReadOnly = true;
				this.Grid_column_1.Width = 120;
				this.Column1.HeaderText = "Name";
				this.Column1.Name = "Column1";
				this.Column1.ReadOnly = true;
				this.Grid_column_5.HeaderText = "Location";
				this.Grid_column_5.Name = "Grid_column_5";
				this.Grid_column_5.ReadOnly = true;
				this.Grid_column_5.Width = 50;
				this.Grid_column_2.HeaderText = "Asset Account";
				this.Grid_column_2.Name = "Grid_column_2";
				this.Grid_column_2.ReadOnly = true;
				this.Grid_column_2.Width = 75;
				this.Grid_column_3.HeaderText = "Cost Centre";
				this.Grid_column_3.Name = "Grid_column_3";
				this.Grid_column_3.ReadOnly = true;
				this.Grid_column_3.Width = 75;
				this.Column4.HeaderText = "Project";
				this.Column4.Name = "Column4";
				this.Column4.ReadOnly = true;
				this.Column4.Width = 75;
				this.Grid_column_4.HeaderText = "Acqu. Date";
				this.Grid_column_4.Name = "Grid_column_4";
				this.Grid_column_4.ReadOnly = true;
				this.Grid_column_4.Width = 65;
				this.Grid_column_8.HeaderText = "Retirement Date";
				this.Grid_column_8.Name = "Grid_column_8";
				this.Grid_column_8.ReadOnly = true;
				this.Grid_column_8.Width = 65;
				this.Column5.HeaderText = "Additional Text";
				this.Column5.Name = "Column5";
				this.Column5.ReadOnly = true;
				this.Grid_column_6.HeaderText = "Main-/Subasset";
				this.Grid_column_6.Name = "Grid_column_6";
				this.Grid_column_6.ReadOnly = true;
				this.Grid_column_6.Width = 50;
				this.Grid_column_7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
				this.Grid_column_7.HeaderText = "Asset Type";
				this.Grid_column_7.MinimumWidth = 50;
				this.Grid_column_7.Name = "Grid_column_7";
				this.Grid_column_7.ReadOnly = true;
				this.Column2.HeaderText = "Inventory Number";
				this.Column2.Name = "Column2";
				this.Column2.ReadOnly = true;
				this.Column3.HeaderText = "Responsible Person";
				this.Column3.Name = "Column3";
				this.Column3.ReadOnly = true;
				this.Column3.Width = 50;
				this.SERIAL_NUMBER_COL.HeaderText = "Seriennummer";
				this.SERIAL_NUMBER_COL.Name = "SERIAL_NUMBER_COL";
				this.SERIAL_NUMBER_COL.ReadOnly = true;
				this.CodeMainAsset_col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
				this.CodeMainAsset_col.HeaderText = "Code Main Asset";
				this.CodeMainAsset_col.Name = "CodeMainAsset_col";
				this.CodeMainAsset_col.ReadOnly = true;
				this.Splitter1.Cursor = System.Windows.Forms.Cursors.VSplit;
				System.Drawing.Point point100percentG3 = new System.Drawing.Point(249, 0);
				this.Splitter1.Location = point100percentG3;
				this.Splitter1.Name = "Splitter1";
				System.Drawing.Size size100percentG24 = new System.Drawing.Size(3, 572);
				this.Splitter1.Size = size100percentG24;
				this.Splitter1.TabIndex = 1;
				this.Splitter1.TabStop = false;
				this.ActionList1.SetAction(this.TreePanel, null);
				this.TreePanel.Caption = null;
				this.TreePanel.Controls.Add(this.TreeView);
				this.TreePanel.Controls.Add(this.TreeHeadPanel);
				this.TreePanel.Controls.Add(this.GroupGrid);
				this.TreePanel.Dock = System.Windows.Forms.DockStyle.Left;
				System.Drawing.Point point100percentG4 = new System.Drawing.Point(0, 0);
				this.TreePanel.Location = point100percentG4;
				this.TreePanel.Name = "TreePanel";
				this.TreePanel.ShouldTranslate = true;
				System.Drawing.Size size100percentG25 = new System.Drawing.Size(249, 572);
				this.TreePanel.Size = size100percentG25;
				this.TreePanel.TabIndex = 0;
				this.TreePanel.Text = null;
				this.TreeView.AllowDrop = true;
				this.TreeView.ContextMenuStrip = this.GroupPopupMenu;
				this.TreeView.Dock = System.Windows.Forms.DockStyle.Fill;
				this.TreeView.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				System.Drawing.Color treeViewForeColor = System.Drawing.SystemColors.ControlText;
				this.TreeView.ForeColor = treeViewForeColor;
				this.TreeView.HideSelection = false;
				this.TreeView.HotTracking = true;
				this.TreeView.ImageIndex = 0;
				this.TreeView.ImageList = this.BaseImageListSmall;
				this.TreeView.Indent = 19;
				System.Drawing.Point point100percentG5 = new System.Drawing.Point(0, 23);
				this.TreeView.Location = point100percentG5;
				this.TreeView.Name = "TreeView";
				this.TreeView.SelectedImageIndex = 0;
				System.Drawing.Size size100percentG26 = new System.Drawing.Size(249, 549);
				this.TreeView.Size = size100percentG26;
				this.TreeView.TabIndex = 1;
				this.TreeView.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.TreeViewCollapsing);
				this.TreeView.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.TreeViewExpanding);
				this.TreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeViewChange);
				this.TreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeViewDragDrop);
				this.TreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.TreeViewDragOver);
				this.TreeView.DragOver += new System.Windows.Forms.DragEventHandler(this.TreeViewDragOver);
				this.TreeView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TreeViewKeyPress);
				this.TreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TreeViewMouseDown);
				this.TreeView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TreeViewClick);
				this.ActionList1.SetAction(this.TreeHeadPanel, null);
				System.Drawing.Color treeHeadPanelBackColor = System.Drawing.Color.FromArgb(249, 250, 253);
				this.TreeHeadPanel.BackColor = treeHeadPanelBackColor;
				this.TreeHeadPanel.Caption = null;
				this.TreeHeadPanel.Dock = System.Windows.Forms.DockStyle.Top;
				System.Drawing.Point point100percentG6 = new System.Drawing.Point(0, 0);
				this.TreeHeadPanel.Location = point100percentG6;
				this.TreeHeadPanel.Name = "TreeHeadPanel";
				this.TreeHeadPanel.ShouldTranslate = true;
				System.Drawing.Size size100percentG27 = new System.Drawing.Size(249, 23);
				this.TreeHeadPanel.Size = size100percentG27;
				this.TreeHeadPanel.TabIndex = 0;
				this.TreeHeadPanel.Text = null;
				this.GroupGrid.AdditionalExcelInfo = null;
				this.GroupGrid.AdvanceOnEnter = true;
				this.GroupGrid.AllowUserToResizeColumns = false;
				System.Drawing.Color groupGridAlternatingBackColor = System.Drawing.SystemColors.Info;
				dataGridViewCellStyle2.BackColor = groupGridAlternatingBackColor;
				dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.GroupGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
				System.Drawing.Color groupGridBackgroundColor = System.Drawing.SystemColors.Control;
				this.GroupGrid.BackgroundColor = groupGridBackgroundColor;
				this.GroupGrid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("GroupGrid.ColumnHidden")));
				this.GroupGrid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("GroupGrid.ColumnHide")));
				dataGridViewColumn1 = new System.Windows.Forms.DataGridViewColumn[1];
				dataGridViewColumn1[0] = this.GroupGrid_column_0;
				this.GroupGrid.Columns.AddRange(dataGridViewColumn1);
				this.GroupGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
				this.GroupGrid.EditorMode = false;
				this.GroupGrid.FixedCols = 0;
				this.GroupGrid.GridImages = null;
				System.Drawing.Point point100percentG7 = new System.Drawing.Point(38, 313);
				this.GroupGrid.Location = point100percentG7;
				this.GroupGrid.Name = "GroupGrid";
				this.GroupGrid.RowsCount = 1;
				this.GroupGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.GroupGrid.RowTemplate.Height = 21;
				this.GroupGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
				this.GroupGrid.ShowMaxMinDate = false;
				this.GroupGrid.ShowZero = false;
				System.Drawing.Size size100percentG28 = new System.Drawing.Size(89, 182);
				this.GroupGrid.Size = size100percentG28;
				this.GroupGrid.TabIndex = 2;
				this.GroupGrid.VFixedColumns = 0;
				this.GroupGrid.Visible = false;
				this.GroupGrid.VRowSelection = false;
				this.GroupGrid_column_0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
				this.GroupGrid_column_0.HeaderText = "dummy Asset Group";
				this.GroupGrid_column_0.MinimumWidth = 50;
				this.GroupGrid_column_0.Name = "GroupGrid_column_0";
				this.ActionList1.ActionImages = this.BaseImageListSmall;
				this.ActionList1.Actions.Add(this.NewTransactionAction);
				this.ActionList1.Actions.Add(this.CopyAction);
				this.ActionList1.Actions.Add(this.DeleteAction);
				this.ActionList1.Actions.Add(this.DetailAction);
				this.ActionList1.Actions.Add(this.NewAction);
				this.ActionList1.Actions.Add(this.OpenGroupAction);
				this.ActionList1.Actions.Add(this.ToggleGroupNameAction);
				this.ActionList1.Actions.Add(this.ToggleGroupCodeAction);
				this.ActionList1.Actions.Add(this.CollapseAction);
				this.ActionList1.Actions.Add(this.ExpandAction);
				this.ActionList1.Actions.Add(this.ToggleWithFullDisposalAction);
				this.ActionList1.Actions.Add(this.ToggleWithAddTextAction);
				this.ActionList1.BackgroundImage = (System.Drawing.Image)resources.GetObject("ActionList1.BackgroundImage");
				this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
				this.ActionList1.Location = new System.Drawing.Point(296, 56);
				this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
				this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
				this.ActionList1.Name = "ActionList1";
				this.ActionList1.Size = new System.Drawing.Size(26, 26);
				this.ActionList1.TabIndex = 2;
				this.ActionList1.Visible = false;
				this.NewAction.Category = "";
				this.NewAction.Checked = false;
				this.NewAction.ID = "NewAction";
				this.NewAction.ImageIndex = 166;
				this.NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
				this.NewAction.Text = "New";
				this.NewAction.ToolTipText = "";
				this.NewAction.Execute += new System.EventHandler(this.NewActionExecute);
				this.DetailAction.Category = "";
				this.DetailAction.Checked = false;
				this.DetailAction.ID = "DetailAction";
				this.DetailAction.ImageIndex = 32;
				this.DetailAction.ShortcutKeys = System.Windows.Forms.Keys.None;
				this.DetailAction.Text = "Detail";
				this.DetailAction.ToolTipText = "";
				this.DetailAction.Execute += new System.EventHandler(this.DetailActionExecute);
				this.DeleteAction.Category = "";
				this.DeleteAction.Checked = false;
				this.DeleteAction.ID = "DeleteAction";
				this.DeleteAction.ImageIndex = 10;
				this.DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
				this.DeleteAction.Text = "Delete";
				this.DeleteAction.ToolTipText = "";
				this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
				this.CopyAction.Category = "";
				this.CopyAction.Checked = false;
				this.CopyAction.ID = "CopyAction";
				this.CopyAction.ImageIndex = 5;
				this.CopyAction.ShortcutKeys = System.Windows.Forms.Keys.None;
				this.CopyAction.Text = "Copy...";
				this.CopyAction.ToolTipText = "";
				this.CopyAction.Execute += new System.EventHandler(this.CopyActionExecute);
				this.NewTransactionAction.Category = "";
				this.NewTransactionAction.Checked = false;
				this.NewTransactionAction.ID = "NewTransactionAction";
				this.NewTransactionAction.ShortcutKeys = System.Windows.Forms.Keys.None;
				this.NewTransactionAction.Text = "New Transaction";
				this.NewTransactionAction.ToolTipText = "";
				this.NewTransactionAction.Execute += new System.EventHandler(this.NewTransactionActionExecute);
				this.ExpandAction.Category = "";
				this.ExpandAction.Checked = false;
				this.ExpandAction.ID = "ExpandAction";
				this.ExpandAction.ShortcutKeys = System.Windows.Forms.Keys.None;
				this.ExpandAction.Text = "Expand All";
				this.ExpandAction.ToolTipText = "";
				this.ExpandAction.Execute += new System.EventHandler(this.ExpandAllExecute);
				this.CollapseAction.Category = "";
				this.CollapseAction.Checked = false;
				this.CollapseAction.ID = "CollapseAction";
				this.CollapseAction.ShortcutKeys = System.Windows.Forms.Keys.None;
				this.CollapseAction.Text = "Collapse All";
				this.CollapseAction.ToolTipText = "";
				this.CollapseAction.Execute += new System.EventHandler(this.CollapseAllExecute);
				this.ToggleGroupCodeAction.Category = "";
				this.ToggleGroupCodeAction.Checked = false;
				this.ToggleGroupCodeAction.ID = "ToggleGroupCodeAction";
				this.ToggleGroupCodeAction.ShortcutKeys = System.Windows.Forms.Keys.None;
				this.ToggleGroupCodeAction.Text = "Show Group Codes";
				this.ToggleGroupCodeAction.ToolTipText = "";
				this.ToggleGroupCodeAction.Execute += new System.EventHandler(this.ToggleGroupCodeActionExecute);
				this.ToggleGroupNameAction.Category = "";
				this.ToggleGroupNameAction.Checked = false;
				this.ToggleGroupNameAction.ID = "ToggleGroupNameAction";
				this.ToggleGroupNameAction.ShortcutKeys = System.Windows.Forms.Keys.None;
				this.ToggleGroupNameAction.Text = "Show Group Names";
				this.ToggleGroupNameAction.ToolTipText = "";
				this.ToggleGroupNameAction.Execute += new System.EventHandler(this.ToggleGroupNameActionExecute);
				this.ToggleWithAddTextAction.Category = "";
				this.ToggleWithAddTextAction.Checked = false;
				this.ToggleWithAddTextAction.ID = "ToggleWithAddTextAction";
				this.ToggleWithAddTextAction.ShortcutKeys = System.Windows.Forms.Keys.None;
				this.ToggleWithAddTextAction.Text = "Show Additional Text";
				this.ToggleWithAddTextAction.ToolTipText = "";
				this.ToggleWithAddTextAction.Execute += new System.EventHandler(this.ToggleWithAddTextAction_Execute);
				this.ToggleWithFullDisposalAction.Category = "";
				this.ToggleWithFullDisposalAction.Checked = false;
				this.ToggleWithFullDisposalAction.ID = "ToggleWithFullDisposalAction";
				this.ToggleWithFullDisposalAction.ShortcutKeys = System.Windows.Forms.Keys.None;
				this.ToggleWithFullDisposalAction.Text = "With Full Disposal";
				this.ToggleWithFullDisposalAction.ToolTipText = "";
				this.ToggleWithFullDisposalAction.Execute += new System.EventHandler(this.ToggleWithFullDisposalAction_Execute);
				this.OpenGroupAction.Category = "";
				this.OpenGroupAction.Checked = false;
				this.OpenGroupAction.ID = "OpenGroupAction";
				this.OpenGroupAction.ImageIndex = 8;
				this.OpenGroupAction.ShortcutKeys = System.Windows.Forms.Keys.None;
				this.OpenGroupAction.Text = "Fixed Asset Group";
				this.OpenGroupAction.ToolTipText = "";
				this.OpenGroupAction.Execute += new System.EventHandler(this.OpenGroupActionExecute);
				this.ListTranslator.BackgroundImage = (System.Drawing.Image)resources.GetObject("ListTranslator.BackgroundImage");
				this.ListTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
				this.ListTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.ListTranslator.DifferentParent = null;
				this.ListTranslator.Location = new System.Drawing.Point(16, 32);
				this.ListTranslator.MaximumSize = new System.Drawing.Size(26, 26);
				this.ListTranslator.MinimumSize = new System.Drawing.Size(26, 26);
				this.ListTranslator.Module = "FixedAsset";
				this.ListTranslator.Name = "ListTranslator";
				this.ListTranslator.ParentControl = this;
				this.ListTranslator.Size = new System.Drawing.Size(26, 26);
				this.ListTranslator.TabIndex = 3;
				this.OpenGroupObjectDetails.BackgroundImage = (System.Drawing.Image)resources.GetObject("OpenGroupObjectDetails.BackgroundImage");
				this.OpenGroupObjectDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.OpenGroupObjectDetails.FormClassName = "TVFixedAssetGroupForm";
				this.OpenGroupObjectDetails.ListStateGridName = "Grid";
				this.OpenGroupObjectDetails.Location = new System.Drawing.Point(24, 160);
				this.OpenGroupObjectDetails.MaximumSize = new System.Drawing.Size(24, 24);
				this.OpenGroupObjectDetails.MinimumSize = new System.Drawing.Size(24, 24);
				this.OpenGroupObjectDetails.ModuleType = VarCom10.EnumModuleType.fixedAsset;
				this.OpenGroupObjectDetails.Name = "OpenGroupObjectDetails";
				this.OpenGroupObjectDetails.ObjectID = null;
				this.OpenGroupObjectDetails.OIDCompany = null;
				this.OpenGroupObjectDetails.PackageName = "VFixedAssetGroup.bpl";
				this.OpenGroupObjectDetails.Parameter = null;
				this.OpenGroupObjectDetails.Size = new System.Drawing.Size(24, 24);
				this.OpenGroupObjectDetails.SlaveComponentName = null;
				this.OpenGroupObjectDetails.SwitchToDetail = true;
				this.OpenGroupObjectDetails.TabIndex = 5;
				this.OpenGroupObjectDetails.UseExisting = true;
				this.OpenGroupObjectDetails.OnReceiveMessage += new MasterMessageEvent(this.OpenGroupObjectDetailsReceiveMessage);
				this.PrintAssetObjectDetails.BackgroundImage = (System.Drawing.Image)resources.GetObject("PrintAssetObjectDetails.BackgroundImage");
				this.PrintAssetObjectDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.PrintAssetObjectDetails.FormClassName = "TVFixedAssetRegisterForm";
				this.PrintAssetObjectDetails.ListStateGridName = "Grid";
				this.PrintAssetObjectDetails.Location = new System.Drawing.Point(272, 168);
				this.PrintAssetObjectDetails.MaximumSize = new System.Drawing.Size(24, 24);
				this.PrintAssetObjectDetails.MinimumSize = new System.Drawing.Size(24, 24);
				this.PrintAssetObjectDetails.ModuleType = VarCom10.EnumModuleType.fixedAsset;
				this.PrintAssetObjectDetails.Name = "PrintAssetObjectDetails";
				this.PrintAssetObjectDetails.ObjectID = null;
				this.PrintAssetObjectDetails.OIDCompany = null;
				this.PrintAssetObjectDetails.PackageName = "VFixedAssetReport.bpl";
				this.PrintAssetObjectDetails.Parameter = null;
				this.PrintAssetObjectDetails.Size = new System.Drawing.Size(24, 24);
				this.PrintAssetObjectDetails.SlaveComponentName = null;
				this.PrintAssetObjectDetails.SwitchToDetail = false;
				this.PrintAssetObjectDetails.TabIndex = 6;
				this.PrintAssetObjectDetails.UseExisting = false;
				System.Drawing.SizeF awkwardlyConvertedSizeF = new System.Drawing.SizeF(6f, 13f);
				this.AutoScaleDimensions = awkwardlyConvertedSizeF;
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.Controls.Add(this.Panel_Aligner);
				this.Controls.Add(this.ActionList1);
				this.Controls.Add(this.ListTranslator);
				this.Controls.Add(this.OpenGroupObjectDetails);
				this.Controls.Add(this.PrintAssetObjectDetails);
				this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.Name = "TVFixedAssetListFrame";
				System.Drawing.Size size100percentG29 = new System.Drawing.Size(897, 572);
				this.Size = size100percentG29;
				this.TablePopupMenu.ResumeLayout(false);
				this.GroupPopupMenu.ResumeLayout(false);
				this.Panel_Aligner.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)this.Grid).EndInit();
				this.TreePanel.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)this.GroupGrid).EndInit();
				((System.ComponentModel.ISupportInitialize)this.ActionList1).EndInit();
				((System.ComponentModel.ISupportInitialize)this.ListTranslator).EndInit();
				this.ResumeLayout(false);
			}
		}
}
