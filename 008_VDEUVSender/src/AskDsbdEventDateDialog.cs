/*
 * Modal dialog that asks from which date the changed contact also applies to the DSBD. When it is
 * shown, it clears its date field. The OK button stays disabled until the field holds text. OK and
 * Cancel close the dialog through their DialogResult values, and the caller then reads the entered
 * date with GetDsbdEventDate.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;
using System.Runtime.InteropServices;

namespace VDEUVSender
{
/// <summary>
/// Stellt den Dialog zur Erfassung des Ereignisdatum DSBD zur Verfügung.
/// </summary>
public class AskDsbdEventDateDialog : TVForm
{

    public VarCom10.TVPanel Panel2;
    public System.Windows.Forms.Button CancelButton;
    public System.Windows.Forms.Button OkButton;

    private VarCom10.TVLabel Label1;
    private VarCom10.TVLabel Label2;
    private VarCom10.TVDateField DsbdEventVDateField;
    private VarCom10.TVLabel tvLabel1;

    private System.ComponentModel.Container components;

    //########################################################################
    // lifecycle
    //########################################################################

    public AskDsbdEventDateDialog()
    {
        InitializeComponent();
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if( disposing )
        {
            try
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }
            finally
            {
                // The base class is disposed in finally, so it is released even when disposing the
                // components throws.
                base.Dispose( disposing );
            }
        }
        else{
            base.Dispose( disposing );
        }
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.Panel2 = new VarCom10.TVPanel();
        this.CancelButton = new System.Windows.Forms.Button();
        this.OkButton = new System.Windows.Forms.Button();
        this.Label1 = new VarCom10.TVLabel();
        this.Label2 = new VarCom10.TVLabel();
        this.DsbdEventVDateField = new VarCom10.TVDateField();
        this.tvLabel1 = new VarCom10.TVLabel();
        this.Panel2.SuspendLayout();
        this.SuspendLayout();
        // 
        // Panel2
        // 
        this.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Panel2.Caption = null;
        this.Panel2.Controls.Add(this.CancelButton);
        this.Panel2.Controls.Add(this.OkButton);
        this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.Panel2.Location = new System.Drawing.Point(0, 120);
        this.Panel2.Name = "Panel2";
        this.Panel2.ShouldTranslate = true;
        this.Panel2.Size = new System.Drawing.Size(424, 41);
        this.Panel2.TabIndex = 2;
        this.Panel2.Text = null;
        // 
        // CancelButton
        // 
        this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.CancelButton.Location = new System.Drawing.Point(309, 10);
        this.CancelButton.Name = "CancelButton";
        this.CancelButton.Size = new System.Drawing.Size(75, 25);
        this.CancelButton.TabIndex = 1;
        this.CancelButton.Text = "Abbrechen";
        // 
        // OkButton
        // 
        this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.OkButton.Location = new System.Drawing.Point(224, 10);
        this.OkButton.Name = "OkButton";
        this.OkButton.Size = new System.Drawing.Size(75, 25);
        this.OkButton.TabIndex = 0;
        this.OkButton.Text = "OK";
        // 
        // Label1
        // 
        this.Label1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Label1.AutoTruncate = false;
        this.Label1.BackColor = System.Drawing.Color.Transparent;
        this.Label1.CheckBox = null;
        this.Label1.FocusControl = null;
        this.Label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Label1.Location = new System.Drawing.Point(10, 10);
        this.Label1.Margin = new System.Windows.Forms.Padding(0);
        this.Label1.Name = "Label1";
        this.Label1.Size = new System.Drawing.Size(385, 13);
        this.Label1.TabIndex = 3;
        this.Label1.Text = "Der Ansprechparter wurde verändert und wird auch für den DSBD verwendet. ";
        // 
        // Label2
        // 
        this.Label2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Label2.AutoTruncate = false;
        this.Label2.BackColor = System.Drawing.Color.Transparent;
        this.Label2.CheckBox = null;
        this.Label2.FocusControl = null;
        this.Label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Label2.Location = new System.Drawing.Point(10, 30);
        this.Label2.Margin = new System.Windows.Forms.Padding(0);
        this.Label2.Name = "Label2";
        this.Label2.Size = new System.Drawing.Size(252, 13);
        this.Label2.TabIndex = 4;
        this.Label2.Text = "Zu welchem Datum treten die Änderungen in Kraft?";
        // 
        // DsbdEventVDateField
        // 
        this.DsbdEventVDateField.Location = new System.Drawing.Point(340, 66);
        this.DsbdEventVDateField.Name = "DsbdEventVDateField";
        this.DsbdEventVDateField.Required = false;
        this.DsbdEventVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
        this.DsbdEventVDateField.Size = new System.Drawing.Size(65, 21);
        this.DsbdEventVDateField.TabIndex = 5;
        this.DsbdEventVDateField.TextChanged += new System.EventHandler(this.Changed);
        // 
        // tvLabel1
        // 
        this.tvLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tvLabel1.AutoTruncate = false;
        this.tvLabel1.BackColor = System.Drawing.Color.Transparent;
        this.tvLabel1.CheckBox = null;
        this.tvLabel1.FocusControl = null;
        this.tvLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tvLabel1.Location = new System.Drawing.Point(236, 69);
        this.tvLabel1.Margin = new System.Windows.Forms.Padding(0);
        this.tvLabel1.Name = "tvLabel1";
        this.tvLabel1.Size = new System.Drawing.Size(103, 13);
        this.tvLabel1.TabIndex = 6;
        this.tvLabel1.Text = "Ereignisdatum DSBD";
        // 
        // AskDsbdEventDateDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(424, 161);
        this.Controls.Add(this.tvLabel1);
        this.Controls.Add(this.DsbdEventVDateField);
        this.Controls.Add(this.Label2);
        this.Controls.Add(this.Label1);
        this.Controls.Add(this.Panel2);
        this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ID = "AskDsbdEventDateDialog";
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "AskDsbdEventDateDialog";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Ereignisdatum DSBD";
        this.Shown += new System.EventHandler(this.FormShow);
        this.Panel2.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion

    #region Methods
    private void FormShow(Object Sender, EventArgs e)
    {
        // Clearing the field on every Shown event lets one instance be reused. Changed is then
        // called directly, so the OK state is recomputed even if no TextChanged fired.
        DsbdEventVDateField.Text = "";
        Changed(Sender, e);
    }

    private void Changed(Object Sender, EventArgs e)
    {
        // Only emptiness is checked here; whether the text forms a valid date is left to the date
        // field.
        OkButton.Enabled = !String.IsNullOrEmpty(DsbdEventVDateField.Text);
    }

    public DateTime GetDsbdEventDate()
    {
        return DsbdEventVDateField.GetDate();
    }
    #endregion
}
}
