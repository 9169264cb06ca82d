namespace GarmeDor.Divider
{
    partial class frmCalibrateUnits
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

        /// <summary>
        /// A button bar and an explanation on top, column titles lined up with ucCalibratedUnit's
        /// fields, and a scrolling panel below that receives one row (tick box + ucCalibratedUnit)
        /// per unit at run time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnAddUnit = new System.Windows.Forms.Button();
            this.btnDeleteSelected = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblHeaderUnitName = new System.Windows.Forms.Label();
            this.lblHeaderShortUnitName = new System.Windows.Forms.Label();
            this.lblHeaderNumberOfPixels = new System.Windows.Forms.Label();
            this.lblHeaderLengthInUnits = new System.Windows.Forms.Label();
            this.pnlUnits = new System.Windows.Forms.Panel();
            this.pnlTop.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblInfo);
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Controls.Add(this.btnSave);
            this.pnlTop.Controls.Add(this.btnDeleteSelected);
            this.pnlTop.Controls.Add(this.btnAddUnit);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(584, 72);
            this.pnlTop.TabIndex = 0;
            // 
            // btnAddUnit
            // 
            this.btnAddUnit.Location = new System.Drawing.Point(8, 8);
            this.btnAddUnit.Name = "btnAddUnit";
            this.btnAddUnit.Size = new System.Drawing.Size(110, 25);
            this.btnAddUnit.TabIndex = 1;
            this.btnAddUnit.Text = "Add Unit";
            this.btnAddUnit.UseVisualStyleBackColor = true;
            this.btnAddUnit.Click += new System.EventHandler(this.btnAddUnit_Click);
            // 
            // btnDeleteSelected
            // 
            this.btnDeleteSelected.Location = new System.Drawing.Point(124, 8);
            this.btnDeleteSelected.Name = "btnDeleteSelected";
            this.btnDeleteSelected.Size = new System.Drawing.Size(110, 25);
            this.btnDeleteSelected.TabIndex = 2;
            this.btnDeleteSelected.Text = "Delete Selected";
            this.btnDeleteSelected.UseVisualStyleBackColor = true;
            this.btnDeleteSelected.Click += new System.EventHandler(this.btnDeleteSelected_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(240, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 25);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(466, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 25);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(8, 38);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(568, 30);
            this.lblInfo.TabIndex = 5;
            this.lblInfo.Text = "Each unit says how many pixels (Number Of Pixels) make how many units (Length In Units). " +
                "Tick units to delete them. Changes are kept only after pressing Save.";
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.lblHeaderLengthInUnits);
            this.pnlHeader.Controls.Add(this.lblHeaderNumberOfPixels);
            this.pnlHeader.Controls.Add(this.lblHeaderShortUnitName);
            this.pnlHeader.Controls.Add(this.lblHeaderUnitName);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 72);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(584, 18);
            this.pnlHeader.TabIndex = 6;
            // 
            // lblHeaderUnitName
            // 
            this.lblHeaderUnitName.Location = new System.Drawing.Point(25, 2);
            this.lblHeaderUnitName.Name = "lblHeaderUnitName";
            this.lblHeaderUnitName.Size = new System.Drawing.Size(150, 14);
            this.lblHeaderUnitName.TabIndex = 0;
            this.lblHeaderUnitName.Text = "Unit Name";
            // 
            // lblHeaderShortUnitName
            // 
            this.lblHeaderShortUnitName.Location = new System.Drawing.Point(181, 2);
            this.lblHeaderShortUnitName.Name = "lblHeaderShortUnitName";
            this.lblHeaderShortUnitName.Size = new System.Drawing.Size(60, 14);
            this.lblHeaderShortUnitName.TabIndex = 1;
            this.lblHeaderShortUnitName.Text = "Short";
            // 
            // lblHeaderNumberOfPixels
            // 
            this.lblHeaderNumberOfPixels.Location = new System.Drawing.Point(247, 2);
            this.lblHeaderNumberOfPixels.Name = "lblHeaderNumberOfPixels";
            this.lblHeaderNumberOfPixels.Size = new System.Drawing.Size(100, 14);
            this.lblHeaderNumberOfPixels.TabIndex = 2;
            this.lblHeaderNumberOfPixels.Text = "Number Of Pixels";
            // 
            // lblHeaderLengthInUnits
            // 
            this.lblHeaderLengthInUnits.Location = new System.Drawing.Point(353, 2);
            this.lblHeaderLengthInUnits.Name = "lblHeaderLengthInUnits";
            this.lblHeaderLengthInUnits.Size = new System.Drawing.Size(100, 14);
            this.lblHeaderLengthInUnits.TabIndex = 3;
            this.lblHeaderLengthInUnits.Text = "Length In Units";
            // 
            // pnlUnits
            // 
            this.pnlUnits.AutoScroll = true;
            this.pnlUnits.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUnits.Location = new System.Drawing.Point(0, 90);
            this.pnlUnits.Name = "pnlUnits";
            this.pnlUnits.Size = new System.Drawing.Size(584, 272);
            this.pnlUnits.TabIndex = 7;
            // 
            // frmCalibrateUnits
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(584, 362);
            this.Controls.Add(this.pnlUnits);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlTop);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCalibrateUnits";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Calibrate Units";
            this.pnlTop.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Button btnAddUnit;
        private System.Windows.Forms.Button btnDeleteSelected;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblHeaderUnitName;
        private System.Windows.Forms.Label lblHeaderShortUnitName;
        private System.Windows.Forms.Label lblHeaderNumberOfPixels;
        private System.Windows.Forms.Label lblHeaderLengthInUnits;
        private System.Windows.Forms.Panel pnlUnits;
    }
}
