using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.Divider.UserControls
{
    /// <summary>
    /// One calibrated unit as an editable row: unit name, short name, number of pixels and the
    /// length in units those pixels span. TagForUnit is the unit's unique id and is not shown.
    /// AppGuiFunction.ReadUnitsIntoList fills one row per UNITS/UNIT element of units.xml.
    /// </summary>
    public class ucCalibratedUnit : UserControl
    {
        private TextBox txtUnitName;
        private TextBox txtShortUnitName;
        private NumericUpDown nudNumberOfPixels;
        private NumericUpDown nudLenghtInUnits;
        private string _strTagForUnit = string.Empty;

        public ucCalibratedUnit()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtUnitName = new TextBox();
            this.txtShortUnitName = new TextBox();
            this.nudNumberOfPixels = new NumericUpDown();
            this.nudLenghtInUnits = new NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumberOfPixels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLenghtInUnits)).BeginInit();
            this.SuspendLayout();
            // 
            // txtUnitName
            // 
            this.txtUnitName.Location = new Point(3, 3);
            this.txtUnitName.Name = "txtUnitName";
            this.txtUnitName.Size = new Size(150, 20);
            this.txtUnitName.TabIndex = 0;
            // 
            // txtShortUnitName
            // 
            this.txtShortUnitName.Location = new Point(159, 3);
            this.txtShortUnitName.Name = "txtShortUnitName";
            this.txtShortUnitName.Size = new Size(60, 20);
            this.txtShortUnitName.TabIndex = 1;
            // 
            // nudNumberOfPixels
            // 
            this.nudNumberOfPixels.DecimalPlaces = 4;
            this.nudNumberOfPixels.Location = new Point(225, 3);
            this.nudNumberOfPixels.Maximum = new decimal(1000000);
            this.nudNumberOfPixels.Name = "nudNumberOfPixels";
            this.nudNumberOfPixels.Size = new Size(100, 20);
            this.nudNumberOfPixels.TabIndex = 2;
            // 
            // nudLenghtInUnits
            // 
            this.nudLenghtInUnits.DecimalPlaces = 4;
            this.nudLenghtInUnits.Location = new Point(331, 3);
            this.nudLenghtInUnits.Maximum = new decimal(1000000);
            this.nudLenghtInUnits.Name = "nudLenghtInUnits";
            this.nudLenghtInUnits.Size = new Size(100, 20);
            this.nudLenghtInUnits.TabIndex = 3;
            // 
            // ucCalibratedUnit
            // 
            this.Controls.Add(this.txtUnitName);
            this.Controls.Add(this.txtShortUnitName);
            this.Controls.Add(this.nudNumberOfPixels);
            this.Controls.Add(this.nudLenghtInUnits);
            this.Name = "ucCalibratedUnit";
            this.Size = new Size(435, 27);
            ((System.ComponentModel.ISupportInitialize)(this.nudNumberOfPixels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLenghtInUnits)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public string UnitName
        {
            get { return txtUnitName.Text; }
            set { txtUnitName.Text = value; }
        }

        public string ShortUnitName
        {
            get { return txtShortUnitName.Text; }
            set { txtShortUnitName.Text = value; }
        }

        /// <summary>
        /// Pixels that span LenghtInUnits units. A value outside 0 to 1000000 throws.
        /// </summary>
        public decimal NumberOfPixels
        {
            get { return nudNumberOfPixels.Value; }
            set { nudNumberOfPixels.Value = value; }
        }

        /// <summary>
        /// Length in units spanned by NumberOfPixels pixels. A value outside 0 to 1000000 throws.
        /// </summary>
        public decimal LenghtInUnits
        {
            get { return nudLenghtInUnits.Value; }
            set { nudLenghtInUnits.Value = value; }
        }

        /// <summary>
        /// The unit's unique id (UNIQUE_ID in units.xml).
        /// </summary>
        public string TagForUnit
        {
            get { return _strTagForUnit; }
            set { _strTagForUnit = value; }
        }
    }
}
