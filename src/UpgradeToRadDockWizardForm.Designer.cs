using Telerik.WinControls.UI;

namespace Telerik.WinControls.Docking.Design
{
    partial class UpgradeToRadDockWizardForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.rbDeleteOldDocking = new Telerik.WinControls.UI.RadRadioButton();
            this.rbHideOldDocking = new Telerik.WinControls.UI.RadRadioButton();
            this.btnProceed = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.rbLeaveOldDocking = new Telerik.WinControls.UI.RadRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbDeleteOldDocking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbHideOldDocking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProceed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbLeaveOldDocking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.BackColor = System.Drawing.Color.Transparent;
            this.radLabel1.Location = new System.Drawing.Point(13, 13);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(156, 18);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "How do you want to proceed ?";
            // 
            // rbDeleteOldDocking
            // 
            this.rbDeleteOldDocking.AllowShowFocusCues = true;
            this.rbDeleteOldDocking.BackColor = System.Drawing.Color.Transparent;
            this.rbDeleteOldDocking.Location = new System.Drawing.Point(13, 34);
            this.rbDeleteOldDocking.Name = "rbDeleteOldDocking";
            this.rbDeleteOldDocking.RadioCheckAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbDeleteOldDocking.Size = new System.Drawing.Size(368, 20);
            this.rbDeleteOldDocking.TabIndex = 1;
            this.rbDeleteOldDocking.Text = "Delete the selected DockingManager and the associated components";
            // 
            // rbHideOldDocking
            // 
            this.rbHideOldDocking.AllowShowFocusCues = true;
            this.rbHideOldDocking.BackColor = System.Drawing.Color.Transparent;
            this.rbHideOldDocking.Location = new System.Drawing.Point(13, 57);
            this.rbHideOldDocking.Name = "rbHideOldDocking";
            this.rbHideOldDocking.RadioCheckAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbHideOldDocking.Size = new System.Drawing.Size(196, 20);
            this.rbHideOldDocking.TabIndex = 2;
            this.rbHideOldDocking.Text = "Hide the selected DockingManager";
            // 
            // btnProceed
            // 
            this.btnProceed.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnProceed.Location = new System.Drawing.Point(242, 101);
            this.btnProceed.Name = "btnProceed";
            // 
            // 
            // 
            this.btnProceed.RootElement.StretchHorizontally = false;
            this.btnProceed.RootElement.StretchVertically = false;
            this.btnProceed.Size = new System.Drawing.Size(75, 24);
            this.btnProceed.TabIndex = 3;
            this.btnProceed.Text = "Proceed";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(323, 101);
            this.btnCancel.Name = "btnCancel";
            // 
            // 
            // 
            this.btnCancel.RootElement.StretchHorizontally = false;
            this.btnCancel.RootElement.StretchVertically = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            // 
            // rbLeaveOldDocking
            // 
            this.rbLeaveOldDocking.AllowShowFocusCues = true;
            this.rbLeaveOldDocking.BackColor = System.Drawing.Color.Transparent;
            this.rbLeaveOldDocking.Location = new System.Drawing.Point(13, 80);
            this.rbLeaveOldDocking.Name = "rbLeaveOldDocking";
            this.rbLeaveOldDocking.RadioCheckAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbLeaveOldDocking.Size = new System.Drawing.Size(230, 20);
            this.rbLeaveOldDocking.TabIndex = 5;
            this.rbLeaveOldDocking.Text = "Leave the selected DockingManager as is";
            // 
            // UpgradeToRadDockWizardForm
            // 
            this.AcceptButton = this.btnProceed;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(410, 136);
            this.Controls.Add(this.rbLeaveOldDocking);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnProceed);
            this.Controls.Add(this.rbHideOldDocking);
            this.Controls.Add(this.rbDeleteOldDocking);
            this.Controls.Add(this.radLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpgradeToRadDockWizardForm";
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.MinSize = new System.Drawing.Size(150, 36);
            this.Text = "Upgrade To RadDock Wizard";
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbDeleteOldDocking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbHideOldDocking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProceed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbLeaveOldDocking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadRadioButton rbDeleteOldDocking;
        private Telerik.WinControls.UI.RadRadioButton rbHideOldDocking;
        private Telerik.WinControls.UI.RadButton btnProceed;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadRadioButton rbLeaveOldDocking;
    }
}
