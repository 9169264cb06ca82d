namespace GarmeDor.Divider
{
    partial class frmControlPanel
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

        /// <summary>
        /// Builds the controls in code; the form has no resources of its own. Left column: the
        /// divider's numbers and colour. Right column: unit, functionality mode and the switches.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblDistance = new System.Windows.Forms.Label();
            this.nudDistance = new System.Windows.Forms.NumericUpDown();
            this.lblLength = new System.Windows.Forms.Label();
            this.nudLength = new System.Windows.Forms.NumericUpDown();
            this.lblLineWidth = new System.Windows.Forms.Label();
            this.nudLineWidth = new System.Windows.Forms.NumericUpDown();
            this.lblLines = new System.Windows.Forms.Label();
            this.nudLines = new System.Windows.Forms.NumericUpDown();
            this.lblRadius = new System.Windows.Forms.Label();
            this.nudRadius = new System.Windows.Forms.NumericUpDown();
            this.lblColor = new System.Windows.Forms.Label();
            this.btnColor = new System.Windows.Forms.Button();
            this.lblUnit = new System.Windows.Forms.Label();
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.lblFunctionalityMode = new System.Windows.Forms.Label();
            this.cmbFunctionalityMode = new System.Windows.Forms.ComboBox();
            this.chkProtection = new System.Windows.Forms.CheckBox();
            this.chkShowAboveAndBelowAngles = new System.Windows.Forms.CheckBox();
            this.chkHideDividerName = new System.Windows.Forms.CheckBox();
            this.chkHideSmallControls = new System.Windows.Forms.CheckBox();
            this.chkShowFourSmallRectangles = new System.Windows.Forms.CheckBox();
            this.btnAddDivider = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLineWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRadius)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDistance
            // 
            this.lblDistance.AutoSize = true;
            this.lblDistance.Location = new System.Drawing.Point(8, 11);
            this.lblDistance.Name = "lblDistance";
            this.lblDistance.Text = "Distance (px)";
            // 
            // nudDistance
            // 
            this.nudDistance.Location = new System.Drawing.Point(85, 8);
            this.nudDistance.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.nudDistance.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDistance.Name = "nudDistance";
            this.nudDistance.Size = new System.Drawing.Size(65, 20);
            this.nudDistance.TabIndex = 0;
            this.nudDistance.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // lblLength
            // 
            this.lblLength.AutoSize = true;
            this.lblLength.Location = new System.Drawing.Point(8, 37);
            this.lblLength.Name = "lblLength";
            this.lblLength.Text = "Line length";
            // 
            // nudLength
            // 
            this.nudLength.Location = new System.Drawing.Point(85, 34);
            this.nudLength.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.nudLength.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudLength.Name = "nudLength";
            this.nudLength.Size = new System.Drawing.Size(65, 20);
            this.nudLength.TabIndex = 1;
            this.nudLength.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // lblLineWidth
            // 
            this.lblLineWidth.AutoSize = true;
            this.lblLineWidth.Location = new System.Drawing.Point(8, 63);
            this.lblLineWidth.Name = "lblLineWidth";
            this.lblLineWidth.Text = "Line width";
            // 
            // nudLineWidth
            // 
            this.nudLineWidth.Location = new System.Drawing.Point(85, 60);
            this.nudLineWidth.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudLineWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudLineWidth.Name = "nudLineWidth";
            this.nudLineWidth.Size = new System.Drawing.Size(65, 20);
            this.nudLineWidth.TabIndex = 2;
            this.nudLineWidth.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // lblLines
            // 
            this.lblLines.AutoSize = true;
            this.lblLines.Location = new System.Drawing.Point(8, 89);
            this.lblLines.Name = "lblLines";
            this.lblLines.Text = "Lines";
            // 
            // nudLines
            // 
            this.nudLines.Location = new System.Drawing.Point(85, 86);
            this.nudLines.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudLines.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.nudLines.Name = "nudLines";
            this.nudLines.Size = new System.Drawing.Size(65, 20);
            this.nudLines.TabIndex = 3;
            this.nudLines.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // lblRadius
            // 
            this.lblRadius.AutoSize = true;
            this.lblRadius.Location = new System.Drawing.Point(8, 115);
            this.lblRadius.Name = "lblRadius";
            this.lblRadius.Text = "Radius";
            // 
            // nudRadius
            // 
            this.nudRadius.Location = new System.Drawing.Point(85, 112);
            this.nudRadius.Maximum = new decimal(new int[] { 400, 0, 0, 0 });
            this.nudRadius.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudRadius.Name = "nudRadius";
            this.nudRadius.Size = new System.Drawing.Size(65, 20);
            this.nudRadius.TabIndex = 4;
            this.nudRadius.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new System.Drawing.Point(8, 143);
            this.lblColor.Name = "lblColor";
            this.lblColor.Text = "Line colour";
            // 
            // btnColor
            // 
            this.btnColor.BackColor = System.Drawing.Color.Red;
            this.btnColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColor.Location = new System.Drawing.Point(85, 138);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(65, 23);
            this.btnColor.TabIndex = 5;
            this.btnColor.UseVisualStyleBackColor = false;
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(165, 11);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Text = "Unit";
            // 
            // cmbUnit
            // 
            this.cmbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit.Location = new System.Drawing.Point(210, 8);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(225, 21);
            this.cmbUnit.TabIndex = 6;
            // 
            // lblFunctionalityMode
            // 
            this.lblFunctionalityMode.AutoSize = true;
            this.lblFunctionalityMode.Location = new System.Drawing.Point(165, 37);
            this.lblFunctionalityMode.Name = "lblFunctionalityMode";
            this.lblFunctionalityMode.Text = "Mode";
            // 
            // cmbFunctionalityMode
            // 
            this.cmbFunctionalityMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFunctionalityMode.DropDownWidth = 300;
            this.cmbFunctionalityMode.Location = new System.Drawing.Point(210, 34);
            this.cmbFunctionalityMode.Name = "cmbFunctionalityMode";
            this.cmbFunctionalityMode.Size = new System.Drawing.Size(225, 21);
            this.cmbFunctionalityMode.TabIndex = 7;
            // 
            // chkProtection
            // 
            this.chkProtection.AutoSize = true;
            this.chkProtection.Location = new System.Drawing.Point(168, 62);
            this.chkProtection.Name = "chkProtection";
            this.chkProtection.TabIndex = 8;
            this.chkProtection.Text = "Protection";
            // 
            // chkShowAboveAndBelowAngles
            // 
            this.chkShowAboveAndBelowAngles.AutoSize = true;
            this.chkShowAboveAndBelowAngles.Location = new System.Drawing.Point(168, 84);
            this.chkShowAboveAndBelowAngles.Name = "chkShowAboveAndBelowAngles";
            this.chkShowAboveAndBelowAngles.TabIndex = 9;
            this.chkShowAboveAndBelowAngles.Text = "Show above and below angles";
            // 
            // chkHideDividerName
            // 
            this.chkHideDividerName.AutoSize = true;
            this.chkHideDividerName.Location = new System.Drawing.Point(168, 106);
            this.chkHideDividerName.Name = "chkHideDividerName";
            this.chkHideDividerName.TabIndex = 10;
            this.chkHideDividerName.Text = "Hide divider name";
            // 
            // chkHideSmallControls
            // 
            this.chkHideSmallControls.AutoSize = true;
            this.chkHideSmallControls.Location = new System.Drawing.Point(168, 128);
            this.chkHideSmallControls.Name = "chkHideSmallControls";
            this.chkHideSmallControls.TabIndex = 11;
            this.chkHideSmallControls.Text = "Hide small controls";
            // 
            // chkShowFourSmallRectangles
            // 
            this.chkShowFourSmallRectangles.AutoSize = true;
            this.chkShowFourSmallRectangles.Location = new System.Drawing.Point(168, 150);
            this.chkShowFourSmallRectangles.Name = "chkShowFourSmallRectangles";
            this.chkShowFourSmallRectangles.TabIndex = 12;
            this.chkShowFourSmallRectangles.Text = "Show four small rectangles";
            // 
            // btnAddDivider
            // 
            this.btnAddDivider.Location = new System.Drawing.Point(330, 160);
            this.btnAddDivider.Name = "btnAddDivider";
            this.btnAddDivider.Size = new System.Drawing.Size(105, 40);
            this.btnAddDivider.TabIndex = 13;
            this.btnAddDivider.Text = "Add Divider";
            this.btnAddDivider.UseVisualStyleBackColor = true;
            this.btnAddDivider.Click += new System.EventHandler(this.btnAddDivider_Click);
            // 
            // frmControlPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 210);
            this.Controls.Add(this.lblDistance);
            this.Controls.Add(this.nudDistance);
            this.Controls.Add(this.lblLength);
            this.Controls.Add(this.nudLength);
            this.Controls.Add(this.lblLineWidth);
            this.Controls.Add(this.nudLineWidth);
            this.Controls.Add(this.lblLines);
            this.Controls.Add(this.nudLines);
            this.Controls.Add(this.lblRadius);
            this.Controls.Add(this.nudRadius);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.btnColor);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.cmbUnit);
            this.Controls.Add(this.lblFunctionalityMode);
            this.Controls.Add(this.cmbFunctionalityMode);
            this.Controls.Add(this.chkProtection);
            this.Controls.Add(this.chkShowAboveAndBelowAngles);
            this.Controls.Add(this.chkHideDividerName);
            this.Controls.Add(this.chkHideSmallControls);
            this.Controls.Add(this.chkShowFourSmallRectangles);
            this.Controls.Add(this.btnAddDivider);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmControlPanel";
            this.ShowInTaskbar = false;
            this.Text = "Control Panel";
            this.toolTip1.ShowAlways = true;
            this.toolTip1.SetToolTip(this.btnAddDivider, "Adds a new divider with the settings shown here.");
            this.toolTip1.SetToolTip(this.btnColor, "Click to choose the colour of the divider lines.");
            this.toolTip1.SetToolTip(this.nudDistance, "Distance in pixels between two adjacent divider lines.");
            ((System.ComponentModel.ISupportInitialize)(this.nudDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLineWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRadius)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDistance;
        private System.Windows.Forms.NumericUpDown nudDistance;
        private System.Windows.Forms.Label lblLength;
        private System.Windows.Forms.NumericUpDown nudLength;
        private System.Windows.Forms.Label lblLineWidth;
        private System.Windows.Forms.NumericUpDown nudLineWidth;
        private System.Windows.Forms.Label lblLines;
        private System.Windows.Forms.NumericUpDown nudLines;
        private System.Windows.Forms.Label lblRadius;
        private System.Windows.Forms.NumericUpDown nudRadius;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.Button btnColor;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.ComboBox cmbUnit;
        private System.Windows.Forms.Label lblFunctionalityMode;
        private System.Windows.Forms.ComboBox cmbFunctionalityMode;
        private System.Windows.Forms.CheckBox chkProtection;
        private System.Windows.Forms.CheckBox chkShowAboveAndBelowAngles;
        private System.Windows.Forms.CheckBox chkHideDividerName;
        private System.Windows.Forms.CheckBox chkHideSmallControls;
        private System.Windows.Forms.CheckBox chkShowFourSmallRectangles;
        private System.Windows.Forms.Button btnAddDivider;
    }
}
