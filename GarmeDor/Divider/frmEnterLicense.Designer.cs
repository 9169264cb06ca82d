namespace GarmeDor.Divider
{
    partial class frmEnterLicense
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblEnterLicense = new System.Windows.Forms.Label();
            this.txtLicenseKey = new System.Windows.Forms.TextBox();
            this.lblTrialInfo = new System.Windows.Forms.Label();
            this.btnRegister = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblEnterLicense
            // 
            this.lblEnterLicense.AutoSize = true;
            this.lblEnterLicense.Location = new System.Drawing.Point(12, 15);
            this.lblEnterLicense.Name = "lblEnterLicense";
            this.lblEnterLicense.Size = new System.Drawing.Size(170, 13);
            this.lblEnterLicense.TabIndex = 0;
            this.lblEnterLicense.Text = "Please enter your license key:";
            // 
            // txtLicenseKey
            // 
            this.txtLicenseKey.Location = new System.Drawing.Point(12, 35);
            this.txtLicenseKey.Name = "txtLicenseKey";
            this.txtLicenseKey.Size = new System.Drawing.Size(376, 20);
            this.txtLicenseKey.TabIndex = 1;
            // 
            // lblTrialInfo
            // 
            this.lblTrialInfo.Location = new System.Drawing.Point(12, 62);
            this.lblTrialInfo.Name = "lblTrialInfo";
            this.lblTrialInfo.Size = new System.Drawing.Size(376, 30);
            this.lblTrialInfo.TabIndex = 2;
            this.lblTrialInfo.Text = "Until a license key is accepted the application runs in trial mode.";
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new System.Drawing.Point(196, 98);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(92, 25);
            this.btnRegister.TabIndex = 3;
            this.btnRegister.Text = "Register";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(296, 98);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(92, 25);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // frmEnterLicense
            // 
            this.AcceptButton = this.btnRegister;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(400, 135);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.lblTrialInfo);
            this.Controls.Add(this.txtLicenseKey);
            this.Controls.Add(this.lblEnterLicense);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEnterLicense";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enter License Key";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblEnterLicense;
        private System.Windows.Forms.TextBox txtLicenseKey;
        private System.Windows.Forms.Label lblTrialInfo;
        private System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.Button btnClose;
    }
}
