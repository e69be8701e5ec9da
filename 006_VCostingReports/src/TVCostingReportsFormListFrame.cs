/*
 * A WinForms user control that shows a read-only, full-row-select grid with four columns and a
 * right-click menu. Its New, Detail, Delete and Copy menu items are bound through an action list
 * to four handlers. Each handler forwards to the state object passed to SetState, and does nothing
 * until SetState has been called.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Burkovsky.Controls;
using VarCom10;

namespace VCostingReports
{
  public class TVCostingReportsFormListFrame : ImageListUserControl
    {
        public TVPanel Panel_Aligner;
		public VStateGrid Grid;
		public TVTranslator ListTranslator;
		public TTntActionList ActionList1;
		public TTntAction NewAction;
		public TTntAction DeleteAction;
		public TTntAction DetailAction;
		public TTntAction CopyAction;
		public ContextMenuStrip TablePopupMenu;
		public ToolStripMenuItem New1;
		public ToolStripMenuItem Detail1;
		public ToolStripMenuItem Delete1;
		public ToolStripSeparator toolStripSeparator1;
		public ToolStripMenuItem Copy1;
		private VDataGridEditColumn Grid_column_0;
		private VDataGridEditColumn Grid_column_1;
		private VDataGridEditColumn COL_ALLCT;
		private VDataGridEditColumn Grid_column_2;
		/// <summary>
		/// Null until SetState is called, so every action handler checks it first.
		/// </summary>
		protected CostingReportsFormListState mState=null;

		public TVCostingReportsFormListFrame(): base()
		{
			InitializeComponent();
		}

        public void SetState(CostingReportsFormListState state)
        {
            this.mState=state;
        }

        /// <summary>
        /// Disposes the components container, which owns the popup menu and the action list.
        /// </summary>
        void fn()
        {
			if( components  !=  null ) 
			{
				components.Dispose();
			}
		}

		private System.ComponentModel.IContainer components;
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle6=null;
			System.ComponentModel.ComponentResourceManager resources=null;
			ToolStripItem[] toolStrip=null;

			components=new System.ComponentModel.Container();
			dataGridViewCellStyle6=new DataGridViewCellStyle();
			resources=new System.ComponentModel.ComponentResourceManager(typeof(VCostingReports.TVCostingReportsFormListFrame));
			Panel_Aligner=new VarCom10.TVPanel();
			Grid=new VarCom10.VStateGrid();
			Grid_column_0=new VarCom10.VDataGridEditColumn();
			Grid_column_1=new VarCom10.VDataGridEditColumn();
			COL_ALLCT=new VarCom10.VDataGridEditColumn();
			Grid_column_2=new VarCom10.VDataGridEditColumn();
			TablePopupMenu=new System.Windows.Forms.ContextMenuStrip(this.components);
			New1=new System.Windows.Forms.ToolStripMenuItem();
			Detail1=new System.Windows.Forms.ToolStripMenuItem();
			Delete1=new System.Windows.Forms.ToolStripMenuItem();
			
			Copy1=new System.Windows.Forms.ToolStripMenuItem();
			ActionList1=new VarCom10.TTntActionList(this.components);
			NewAction=new Burkovsky.Controls.TTntAction();
			DetailAction=new Burkovsky.Controls.TTntAction();
			DeleteAction=new Burkovsky.Controls.TTntAction();
			CopyAction=new Burkovsky.Controls.TTntAction();
			ListTranslator=new VarCom10.TVTranslator();
			toolStripSeparator1=new System.Windows.Forms.ToolStripSeparator();
			Panel_Aligner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.Grid).BeginInit();
			this.TablePopupMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.ActionList1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ListTranslator).BeginInit();
			this.SuspendLayout();
			// 
			// Panel_Aligner
			// 
			this.ActionList1.SetAction(this.Panel_Aligner,((Burkovsky.Controls.TTntAction)(null)));
			this.Panel_Aligner.Controls.Add(this.Grid);
			this.Panel_Aligner.Dock=System.Windows.Forms.DockStyle.Fill;
			this.Panel_Aligner.Location=new System.Drawing.Point(0,0);
			this.Panel_Aligner.Name="Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate=true;
			this.Panel_Aligner.Size=new System.Drawing.Size(658,388);
			this.Panel_Aligner.TabIndex=0;
			this.Panel_Aligner.Text=null;
			// 
			// Grid
			// 
			this.Grid.AdditionalExcelInfo=null;
			this.Grid.AdvanceOnEnter=true;
			this.Grid.AllowUserToOrderColumns=false;
			this.Grid.ColumnHidden=((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
			this.Grid.ColumnHide=((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
		
			dataGridViewCellStyle6.BackColor=System.Drawing.SystemColors.Info;
			dataGridViewCellStyle6.Font=new System.Drawing.Font("Tahoma",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(0)));
			this.Grid.AlternatingRowsDefaultCellStyle=dataGridViewCellStyle6;
			this.Grid.BackgroundColor=System.Drawing.SystemColors.Control;
			
			this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Grid_column_0,
			this.Grid_column_1,
			this.COL_ALLCT,			
			this.Grid_column_2
			});
			this.Grid.ContextMenuStrip=this.TablePopupMenu;
			this.Grid.Dock=System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode=System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode=false;
			this.Grid.FixedCols=0;
			this.Grid.GridImages=null;
			this.Grid.Location=new System.Drawing.Point(0,0);
			this.Grid.Name="Grid";
			this.Grid.ReadOnly=true;
			this.Grid.RowsCount=1;
			this.Grid.RowTemplate.DefaultCellStyle.Font=new System.Drawing.Font("Tahoma",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(0)));
			this.Grid.RowTemplate.Height=21;
			this.Grid.SelectionMode=System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Grid.ShowMaxMinDate=false;
			this.Grid.ShowZero=false;
			this.Grid.Size=new System.Drawing.Size(658,388);
			this.Grid.TabIndex=0;
			this.Grid.VFixedColumns=0;
			this.Grid.VRowSelection=true;
			// 
			// Grid_column_0
			// 
			this.Grid_column_0.HeaderText="Report Scheme";
			this.Grid_column_0.Name="Grid_column_0";
			this.Grid_column_0.ReadOnly=true;
			this.Grid_column_0.Width=158;
			// 
			// Grid_column_1
			// 
			this.Grid_column_1.HeaderText="Report Type";
			this.Grid_column_1.Name="Grid_column_1";
			this.Grid_column_1.ReadOnly=true;
			this.Grid_column_1.Width=162;
			// 
			// COL_ALLCT
			// 
			this.COL_ALLCT.HeaderText="ALLCT";
			this.COL_ALLCT.Name="COL_ALLCT";
			this.COL_ALLCT.ReadOnly=true;
			// 
			// Grid_column_2
			// 
			this.Grid_column_2.AutoSizeMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Grid_column_2.HeaderText="Hierarchy";
			this.Grid_column_2.MinimumWidth=100;
			this.Grid_column_2.Name="Grid_column_2";
			this.Grid_column_2.ReadOnly=true;
			// 
			// TablePopupMenu
			// 
			toolStrip= new ToolStripItem[] {
			this.New1,
			this.Detail1,
			this.Delete1,
			this.toolStripSeparator1,			
			this.Copy1
			};

			this.TablePopupMenu.Items.AddRange(toolStrip);
			this.TablePopupMenu.Name="TablePopupMenu";
			this.TablePopupMenu.Size=new System.Drawing.Size(153,120);
			// 
			// New1
			// 
			this.ActionList1.SetAction(this.New1,this.NewAction);
			this.New1.ImageTransparentColor=System.Drawing.Color.White;
			this.New1.Name="New1";
			this.New1.Size=new System.Drawing.Size(152,22);
			this.New1.Text="New";
			// 
			// Detail1
			// 
			this.ActionList1.SetAction(this.Detail1,this.DetailAction);
			this.Detail1.ImageTransparentColor=System.Drawing.Color.White;
			this.Detail1.Name="Detail1";
			this.Detail1.Size=new System.Drawing.Size(152,22);
			this.Detail1.Text="Detail";
			// 
			// Delete1
			// 
			this.ActionList1.SetAction(this.Delete1,this.DeleteAction);
			this.Delete1.ImageTransparentColor=System.Drawing.Color.White;
			this.Delete1.Name="Delete1";
			this.Delete1.Size=new System.Drawing.Size(152,22);
			this.Delete1.Text="Delete";
			// 
			// Copy1
			// 
			this.ActionList1.SetAction(this.Copy1,this.CopyAction);
			this.Copy1.ImageTransparentColor=System.Drawing.Color.White;
			this.Copy1.Name="Copy1";
			this.Copy1.Size=new System.Drawing.Size(152,22);
			this.Copy1.Text="Copy";
			// 
			// ActionList1
			// 
			this.ActionList1.ActionImages=null;
			this.ActionList1.Actions.Add(this.CopyAction);
			this.ActionList1.Actions.Add(this.DeleteAction);
			this.ActionList1.Actions.Add(this.DetailAction);
			this.ActionList1.Actions.Add(this.NewAction);
			this.ActionList1.BackgroundImage=((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
			this.ActionList1.BackgroundImageLayout=System.Windows.Forms.ImageLayout.Center;
			this.ActionList1.Location=new System.Drawing.Point(248,48);
			this.ActionList1.MaximumSize=new System.Drawing.Size(26,26);
			this.ActionList1.MinimumSize=new System.Drawing.Size(26,26);
			this.ActionList1.Name="ActionList1";
			this.ActionList1.Size=new System.Drawing.Size(26,26);
			this.ActionList1.TabIndex=1;
			this.ActionList1.Visible=false;
			// 
			// NewAction
			// 
			this.NewAction.Category="";
			this.NewAction.Checked=false;
			this.NewAction.ID="NewAction";
			this.NewAction.ShortcutKeys=System.Windows.Forms.Keys.None;
			this.NewAction.Text="New";
			this.NewAction.ToolTipText="";
			this.NewAction.Execute+=new System.EventHandler(this.NewActionExecute);
			// 
			// DetailAction
			// 
			this.DetailAction.Category="";
			this.DetailAction.Checked=false;
			this.DetailAction.ID="DetailAction";
			this.DetailAction.ShortcutKeys=System.Windows.Forms.Keys.None;
			this.DetailAction.Text="Detail";
			this.DetailAction.ToolTipText="";
			this.DetailAction.Execute+=new System.EventHandler(this.DetailActionExecute);
			// 
			// DeleteAction
			// 
			this.DeleteAction.Category="";
			this.DeleteAction.Checked=false;
			this.DeleteAction.ID="DeleteAction";
			this.DeleteAction.ShortcutKeys=System.Windows.Forms.Keys.None;
			this.DeleteAction.Text="Delete";
			this.DeleteAction.ToolTipText="";
			this.DeleteAction.Execute+=new System.EventHandler(this.DeleteActionExecute);
			// 
			// CopyAction
			// 
			this.CopyAction.Category="";
			this.CopyAction.Checked=false;
			this.CopyAction.ID="CopyAction";
			this.CopyAction.ShortcutKeys=System.Windows.Forms.Keys.None;
			this.CopyAction.Text="Copy";
			this.CopyAction.ToolTipText="";
			this.CopyAction.Execute+=new System.EventHandler(this.CopyActionExecute);
			// 
			// ListTranslator
			// 
			this.ListTranslator.BackgroundImage=((System.Drawing.Image)(resources.GetObject("ListTranslator.BackgroundImage")));
			this.ListTranslator.BackgroundImageLayout=System.Windows.Forms.ImageLayout.Center;
			this.ListTranslator.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.ListTranslator.DifferentParent=null;
			this.ListTranslator.Location=new System.Drawing.Point(136,16);
			this.ListTranslator.MaximumSize=new System.Drawing.Size(26,26);
			this.ListTranslator.MinimumSize=new System.Drawing.Size(26,26);
			this.ListTranslator.Module="CostingReportsForm";
			this.ListTranslator.Name="ListTranslator";
			this.ListTranslator.ParentControl=this;
			this.ListTranslator.Size=new System.Drawing.Size(26,26);
			this.ListTranslator.TabIndex=2;
			// 
			// toolStripSeparator1
			// 
			this.ActionList1.SetAction(this.toolStripSeparator1,((Burkovsky.Controls.TTntAction)(null)));
			this.toolStripSeparator1.Name="toolStripSeparator1";
			this.toolStripSeparator1.Size=new System.Drawing.Size(149,6);
			// 			
			// TVCostingReportsFormListFrame
			// 
			this.AutoScaleDimensions=new System.Drawing.SizeF(6F,13F);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Panel_Aligner);
			this.Controls.Add(this.ActionList1);
			this.Controls.Add(this.ListTranslator);
			this.Font=new System.Drawing.Font("Tahoma",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(0)));
			this.Name="TVCostingReportsFormListFrame";
			this.Size=new System.Drawing.Size(658,388);
			this.Panel_Aligner.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.Grid).EndInit();
			this.TablePopupMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.ActionList1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ListTranslator).EndInit();
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Copy calls the state directly, while the other three actions go through its controller.
		/// </summary>
		private void  CopyActionExecute (System.Object Sender , System.EventArgs e)
		{
			if( mState != null )
			{	
				mState.CopyStructure();
			}
		}

		private void  DetailActionExecute (System.Object Sender , System.EventArgs e)
		{
			if( mState != null )
			{	
				// Detail moves the controller to its next page.
				mState.GetController().NextPage();
			}
		}

		private void  DeleteActionExecute (System.Object Sender , System.EventArgs e)
		{
			if( mState != null )
			{	
				mState.GetController().Delete();
			}
		}

		private void  NewActionExecute (System.Object Sender , System.EventArgs e)
		{
			if( mState != null )
			{	
				mState.GetController().Create();
			}				
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override  void Dispose ([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
		{
			if( disposing )
			{
			    // The finally block makes sure base disposal still runs if disposing the container
			    // throws.
			    try
				{
			        fn();
				}
				finally
				{
			        base.Dispose(true);
				}
			}
			else
			{
		       	base.Dispose(false);
			}
		} 
	}
}
