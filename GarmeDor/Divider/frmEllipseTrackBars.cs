/*
 * A small tool window with a vertical and a horizontal track bar, whose scroll positions are sent
 * to the attached shape dialog as "ELLIPSE_TRACKBARS" instructions tagged "VERTICAL" or
 * "HORIZONTAL". Four buttons change each bar's range from its min and max number boxes. Each
 * button first checks that min does not exceed max. If the check fails, it shows a warning through
 * AppError and leaves the bar untouched. The caller must set ShapeDialogWindow for scrolling to
 * reach anything. Escape hides the window instead of closing it, so the instance and its ranges
 * stay available.
 */
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.Divider
{
    public class frmEllipseTrackBars : AppGeneralForm
    {
        #region Variables Definitions

        /// <summary>
        /// Receiver of the track bar values; while it is null, scrolling has no effect.
        /// </summary>
        private frmShapeDialogWindow _shapeDialogWindow;
        private frmDividerSmartForm _dividerSmartForm;

        #endregion Variables Definitions

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.TrackBar trackBarVertical;
        private System.Windows.Forms.TrackBar trackBarHorizontal;
        private System.Windows.Forms.Label lblSetMaxVertical;
        private System.Windows.Forms.Button btnVerticalDecrease;
        private System.Windows.Forms.Button btnVerticalIncrease;
        private System.Windows.Forms.NumericUpDown txtSetMinVertical;
        private System.Windows.Forms.NumericUpDown txtSetMaxVertical;
        private System.Windows.Forms.Label lblSetMinVertical;
        private System.Windows.Forms.Button btnHorizontalIncrease;
        private System.Windows.Forms.Button btnHorizontalDecrease;
        private System.Windows.Forms.NumericUpDown txtSetMinHorizontal;
        private System.Windows.Forms.NumericUpDown txtSetMaxHorizontal;
        private System.Windows.Forms.Label lblSetMinHorizontal;
        private System.Windows.Forms.Label lblSetMaxHorizontal;

        #region Constructors and Destructors

        public frmEllipseTrackBars()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Does no setup and always returns true.
        /// </summary>
        public bool InitializeForm()
        {
            return true;
        }

        #endregion Constructors and Destructors

        #region Properties Definitions

        public frmShapeDialogWindow ShapeDialogWindow
        {
            get
            {
                return _shapeDialogWindow;
            }
            set
            {
                _shapeDialogWindow = value;
            }
        }

        public frmDividerSmartForm DividerSmartForm
        {
            get
            {
                return _dividerSmartForm;
            }
            set
            {
                _dividerSmartForm = value;
            }
        }
        #endregion Properties Definitions

        #region Private Methods

        /// <summary>
        /// Sends the vertical bar's position, as a decimal, to the shape dialog. The dialog is
        /// skipped if none is attached or it has been disposed, so a closed dialog is never called.
        /// </summary>
        private void trackBarVertical_Scroll(object sender, System.EventArgs e)
        {
            if (_shapeDialogWindow != null)
                if (!_shapeDialogWindow.IsDisposed)
                {
                    _shapeDialogWindow.GetInstruction("ELLIPSE_TRACKBARS",
                        "VERTICAL", (decimal)trackBarVertical.Value);
                }
        }

        /// <summary>
        /// Horizontal counterpart of trackBarVertical_Scroll, with the same null and disposed
        /// checks.
        /// </summary>
        private void trackBarHorizontal_Scroll(object sender, System.EventArgs e)
        {
            if (_shapeDialogWindow != null)
            if (!_shapeDialogWindow.IsDisposed)
            {
                _shapeDialogWindow.GetInstruction("ELLIPSE_TRACKBARS",
                    "HORIZONTAL", (decimal)trackBarHorizontal.Value);
            }
        }

        /// <summary>
        /// Compares the two number boxes, not the bar's current Minimum. Equal values pass. For
        /// example, max 100 with min 200 raises the warning and returns before the bar changes.
        /// </summary>
        private void btnVerticalIncrease_Click(object sender, System.EventArgs e)
        {
            if (txtSetMaxVertical.Value < txtSetMinVertical.Value)
            {
                error = new AppError(AppDefs.ERROR_GUI_ELLIPSE_THE_MAX_VALUE_SHOULD_BE_HIGHER_THAN_THE_MIN_VALUE, AppPrimaryDefs.ERROR_TYPE_WARNING,
                    AppDefs.ERROR_GUI_ELLIPSE_THE_MAX_VALUE_SHOULD_BE_HIGHER_THAN_THE_MIN_VALUE_DETAILS,
                    AppDefs.ERROR_GUI_ELLIPSE_THE_MAX_VALUE_SHOULD_BE_HIGHER_THAN_THE_MIN_VALUE_DETAILS,
                    AppDefs.ERROR_GUI_ELLIPSE_THE_MAX_VALUE_SHOULD_BE_HIGHER_THAN_THE_MIN_VALUE_TEXT);
                error.HandleError(true, false);
                return;
            }
            // The number boxes keep their default of zero decimal places, so this cast drops no
            // fraction. Their range is 0 to 2048.
            trackBarVertical.Maximum = (int)txtSetMaxVertical.Value;
        }

        /// <summary>
        /// Mirror of the max check: a min of 300 with a max of 250 is rejected, while 250 and 250
        /// is accepted.
        /// </summary>
        private void btnVerticalDecrease_Click(object sender, System.EventArgs e)
        {
            if (txtSetMinVertical.Value > txtSetMaxVertical.Value)
            {
                error = new AppError(AppDefs.ERROR_GUI_ELLIPSE_THE_MIN_VALUE_SHOULD_BE_LOWER_THAN_THE_MAX_VALUE, AppPrimaryDefs.ERROR_TYPE_WARNING,
                    AppDefs.ERROR_GUI_ELLIPSE_THE_MIN_VALUE_SHOULD_BE_LOWER_THAN_THE_MAX_VALUE_DETAILS,
                    AppDefs.ERROR_GUI_ELLIPSE_THE_MIN_VALUE_SHOULD_BE_LOWER_THAN_THE_MAX_VALUE_DETAILS,
                    AppDefs.ERROR_GUI_ELLIPSE_THE_MIN_VALUE_SHOULD_BE_LOWER_THAN_THE_MAX_VALUE_TEXT);
                error.HandleError(true, false);
                return;
            }
            // Only the Minimum is applied here. The max box is used just for the check above.
            trackBarVertical.Minimum = (int)txtSetMinVertical.Value;
        }

        /// <summary>
        /// Same rule as the vertical max button, applied to the horizontal pair of boxes and bar.
        /// </summary>
        private void btnHorizontalIncrease_Click(object sender, System.EventArgs e)
        {
            if (txtSetMaxHorizontal.Value < txtSetMinHorizontal.Value)
            {
                error = new AppError(AppDefs.ERROR_GUI_ELLIPSE_THE_MAX_VALUE_SHOULD_BE_HIGHER_THAN_THE_MIN_VALUE, AppPrimaryDefs.ERROR_TYPE_WARNING,
                    AppDefs.ERROR_GUI_ELLIPSE_THE_MAX_VALUE_SHOULD_BE_HIGHER_THAN_THE_MIN_VALUE_DETAILS,
                    AppDefs.ERROR_GUI_ELLIPSE_THE_MAX_VALUE_SHOULD_BE_HIGHER_THAN_THE_MIN_VALUE_DETAILS,
                    AppDefs.ERROR_GUI_ELLIPSE_THE_MAX_VALUE_SHOULD_BE_HIGHER_THAN_THE_MIN_VALUE_TEXT);
                error.HandleError(true, false);
                return;
            }
            trackBarHorizontal.Maximum = (int)txtSetMaxHorizontal.Value;
        }

        /// <summary>
        /// Same rule as the vertical min button, applied to the horizontal pair.
        /// </summary>
        private void btnHorizontalDecrease_Click(object sender, System.EventArgs e)
        {
            if (txtSetMinHorizontal.Value > txtSetMaxHorizontal.Value)
            {
                error = new AppError(AppDefs.ERROR_GUI_ELLIPSE_THE_MIN_VALUE_SHOULD_BE_LOWER_THAN_THE_MAX_VALUE, AppPrimaryDefs.ERROR_TYPE_WARNING,
                    AppDefs.ERROR_GUI_ELLIPSE_THE_MIN_VALUE_SHOULD_BE_LOWER_THAN_THE_MAX_VALUE_DETAILS,
                    AppDefs.ERROR_GUI_ELLIPSE_THE_MIN_VALUE_SHOULD_BE_LOWER_THAN_THE_MAX_VALUE_DETAILS,
                    AppDefs.ERROR_GUI_ELLIPSE_THE_MIN_VALUE_SHOULD_BE_LOWER_THAN_THE_MAX_VALUE_TEXT);
                error.HandleError(true, false);
                return;
            }
            trackBarHorizontal.Minimum = (int)txtSetMinHorizontal.Value;
        }

        #endregion Private Methods

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so Escape reaches this handler even while a
        /// number box or bar has focus.
        /// </summary>
        private void frmEllipseTrackBars_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Hide();
                return;
            }
        }

        /// <summary>
        /// Releases designer components before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The number boxes are capped at 2048, matching both bars' Maximum, so
        /// any accepted value fits the bars' starting range. Both bars start at Value 1. The button
        /// ImageIndex values 15 to 18 point at the arrow images named in imgListGeneral2020, which
        /// this form inherits rather than declares.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEllipseTrackBars));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.txtSetMinHorizontal = new System.Windows.Forms.NumericUpDown();
            this.txtSetMaxHorizontal = new System.Windows.Forms.NumericUpDown();
            this.lblSetMinHorizontal = new System.Windows.Forms.Label();
            this.lblSetMaxHorizontal = new System.Windows.Forms.Label();
            this.btnHorizontalDecrease = new System.Windows.Forms.Button();
            this.btnHorizontalIncrease = new System.Windows.Forms.Button();
            this.btnVerticalDecrease = new System.Windows.Forms.Button();
            this.btnVerticalIncrease = new System.Windows.Forms.Button();
            this.txtSetMinVertical = new System.Windows.Forms.NumericUpDown();
            this.txtSetMaxVertical = new System.Windows.Forms.NumericUpDown();
            this.lblSetMinVertical = new System.Windows.Forms.Label();
            this.lblSetMaxVertical = new System.Windows.Forms.Label();
            this.trackBarVertical = new System.Windows.Forms.TrackBar();
            this.trackBarHorizontal = new System.Windows.Forms.TrackBar();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetMinHorizontal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetMaxHorizontal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetMinVertical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetMaxVertical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVertical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarHorizontal)).BeginInit();
            this.SuspendLayout();
            // 
            // imgListGeneral2020
            // 
            this.imgListGeneral2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListGeneral2020.ImageStream")));
            this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
            this.imgListGeneral2020.Images.SetKeyName(1, "run.gif");
            this.imgListGeneral2020.Images.SetKeyName(2, "reset.gif");
            this.imgListGeneral2020.Images.SetKeyName(3, "exit2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(4, "okAdvanced.gif");
            this.imgListGeneral2020.Images.SetKeyName(5, "search2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(6, "clearSearch2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(7, "copy2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(8, "paste2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(9, "cut2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(10, "copyToClipboard.gif");
            this.imgListGeneral2020.Images.SetKeyName(11, "save2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(12, "save22020.gif");
            this.imgListGeneral2020.Images.SetKeyName(13, "browse.gif");
            this.imgListGeneral2020.Images.SetKeyName(14, "user2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(15, "goDown.gif");
            this.imgListGeneral2020.Images.SetKeyName(16, "goUp.gif");
            this.imgListGeneral2020.Images.SetKeyName(17, "goLeft.gif");
            this.imgListGeneral2020.Images.SetKeyName(18, "goRight.gif");
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlMain.Controls.Add(this.txtSetMinHorizontal);
            this.pnlMain.Controls.Add(this.txtSetMaxHorizontal);
            this.pnlMain.Controls.Add(this.lblSetMinHorizontal);
            this.pnlMain.Controls.Add(this.lblSetMaxHorizontal);
            this.pnlMain.Controls.Add(this.btnHorizontalDecrease);
            this.pnlMain.Controls.Add(this.btnHorizontalIncrease);
            this.pnlMain.Controls.Add(this.btnVerticalDecrease);
            this.pnlMain.Controls.Add(this.btnVerticalIncrease);
            this.pnlMain.Controls.Add(this.txtSetMinVertical);
            this.pnlMain.Controls.Add(this.txtSetMaxVertical);
            this.pnlMain.Controls.Add(this.lblSetMinVertical);
            this.pnlMain.Controls.Add(this.lblSetMaxVertical);
            this.pnlMain.Controls.Add(this.trackBarVertical);
            this.pnlMain.Controls.Add(this.trackBarHorizontal);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(315, 226);
            this.pnlMain.TabIndex = 0;
            // 
            // txtSetMinHorizontal
            // 
            this.txtSetMinHorizontal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSetMinHorizontal.Location = new System.Drawing.Point(111, 133);
            this.txtSetMinHorizontal.Maximum = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.txtSetMinHorizontal.Name = "txtSetMinHorizontal";
            this.txtSetMinHorizontal.Size = new System.Drawing.Size(81, 20);
            this.txtSetMinHorizontal.TabIndex = 11000;
            // 
            // txtSetMaxHorizontal
            // 
            this.txtSetMaxHorizontal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSetMaxHorizontal.Location = new System.Drawing.Point(111, 105);
            this.txtSetMaxHorizontal.Maximum = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.txtSetMaxHorizontal.Name = "txtSetMaxHorizontal";
            this.txtSetMaxHorizontal.Size = new System.Drawing.Size(81, 20);
            this.txtSetMaxHorizontal.TabIndex = 8000;
            // 
            // lblSetMinHorizontal
            // 
            this.lblSetMinHorizontal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSetMinHorizontal.AutoSize = true;
            this.lblSetMinHorizontal.Location = new System.Drawing.Point(9, 135);
            this.lblSetMinHorizontal.Name = "lblSetMinHorizontal";
            this.lblSetMinHorizontal.Size = new System.Drawing.Size(93, 13);
            this.lblSetMinHorizontal.TabIndex = 10000;
            this.lblSetMinHorizontal.Text = "Set Min Horizontal";
            // 
            // lblSetMaxHorizontal
            // 
            this.lblSetMaxHorizontal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSetMaxHorizontal.AutoSize = true;
            this.lblSetMaxHorizontal.Location = new System.Drawing.Point(9, 107);
            this.lblSetMaxHorizontal.Name = "lblSetMaxHorizontal";
            this.lblSetMaxHorizontal.Size = new System.Drawing.Size(96, 13);
            this.lblSetMaxHorizontal.TabIndex = 7000;
            this.lblSetMaxHorizontal.Text = "Set Max Horizontal";
            // 
            // btnHorizontalDecrease
            // 
            this.btnHorizontalDecrease.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHorizontalDecrease.FlatAppearance.BorderSize = 0;
            this.btnHorizontalDecrease.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHorizontalDecrease.ImageIndex = 17;
            this.btnHorizontalDecrease.ImageList = this.imgListGeneral2020;
            this.btnHorizontalDecrease.Location = new System.Drawing.Point(12, 143);
            this.btnHorizontalDecrease.Name = "btnHorizontalDecrease";
            this.btnHorizontalDecrease.Size = new System.Drawing.Size(32, 32);
            this.btnHorizontalDecrease.TabIndex = 12000;
            this.btnHorizontalDecrease.UseVisualStyleBackColor = true;
            this.btnHorizontalDecrease.Click += new System.EventHandler(this.btnHorizontalDecrease_Click);
            // 
            // btnHorizontalIncrease
            // 
            this.btnHorizontalIncrease.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHorizontalIncrease.FlatAppearance.BorderSize = 0;
            this.btnHorizontalIncrease.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHorizontalIncrease.ImageIndex = 18;
            this.btnHorizontalIncrease.ImageList = this.imgListGeneral2020;
            this.btnHorizontalIncrease.Location = new System.Drawing.Point(232, 143);
            this.btnHorizontalIncrease.Name = "btnHorizontalIncrease";
            this.btnHorizontalIncrease.Size = new System.Drawing.Size(32, 32);
            this.btnHorizontalIncrease.TabIndex = 9000;
            this.btnHorizontalIncrease.UseVisualStyleBackColor = true;
            this.btnHorizontalIncrease.Click += new System.EventHandler(this.btnHorizontalIncrease_Click);
            // 
            // btnVerticalDecrease
            // 
            this.btnVerticalDecrease.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVerticalDecrease.FlatAppearance.BorderSize = 0;
            this.btnVerticalDecrease.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerticalDecrease.ImageIndex = 15;
            this.btnVerticalDecrease.ImageList = this.imgListGeneral2020;
            this.btnVerticalDecrease.Location = new System.Drawing.Point(232, 107);
            this.btnVerticalDecrease.Name = "btnVerticalDecrease";
            this.btnVerticalDecrease.Size = new System.Drawing.Size(32, 32);
            this.btnVerticalDecrease.TabIndex = 6000;
            this.btnVerticalDecrease.UseVisualStyleBackColor = true;
            this.btnVerticalDecrease.Click += new System.EventHandler(this.btnVerticalDecrease_Click);
            // 
            // btnVerticalIncrease
            // 
            this.btnVerticalIncrease.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVerticalIncrease.FlatAppearance.BorderSize = 0;
            this.btnVerticalIncrease.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerticalIncrease.ImageIndex = 16;
            this.btnVerticalIncrease.ImageList = this.imgListGeneral2020;
            this.btnVerticalIncrease.Location = new System.Drawing.Point(232, 3);
            this.btnVerticalIncrease.Name = "btnVerticalIncrease";
            this.btnVerticalIncrease.Size = new System.Drawing.Size(32, 32);
            this.btnVerticalIncrease.TabIndex = 3000;
            this.btnVerticalIncrease.UseVisualStyleBackColor = true;
            this.btnVerticalIncrease.Click += new System.EventHandler(this.btnVerticalIncrease_Click);
            // 
            // txtSetMinVertical
            // 
            this.txtSetMinVertical.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSetMinVertical.Location = new System.Drawing.Point(145, 29);
            this.txtSetMinVertical.Maximum = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.txtSetMinVertical.Name = "txtSetMinVertical";
            this.txtSetMinVertical.Size = new System.Drawing.Size(81, 20);
            this.txtSetMinVertical.TabIndex = 5000;
            // 
            // txtSetMaxVertical
            // 
            this.txtSetMaxVertical.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSetMaxVertical.Location = new System.Drawing.Point(145, 3);
            this.txtSetMaxVertical.Maximum = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.txtSetMaxVertical.Name = "txtSetMaxVertical";
            this.txtSetMaxVertical.Size = new System.Drawing.Size(81, 20);
            this.txtSetMaxVertical.TabIndex = 2000;
            // 
            // lblSetMinVertical
            // 
            this.lblSetMinVertical.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSetMinVertical.AutoSize = true;
            this.lblSetMinVertical.Location = new System.Drawing.Point(55, 33);
            this.lblSetMinVertical.Name = "lblSetMinVertical";
            this.lblSetMinVertical.Size = new System.Drawing.Size(81, 13);
            this.lblSetMinVertical.TabIndex = 4000;
            this.lblSetMinVertical.Text = "Set Min Vertical";
            // 
            // lblSetMaxVertical
            // 
            this.lblSetMaxVertical.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSetMaxVertical.AutoSize = true;
            this.lblSetMaxVertical.Location = new System.Drawing.Point(55, 5);
            this.lblSetMaxVertical.Name = "lblSetMaxVertical";
            this.lblSetMaxVertical.Size = new System.Drawing.Size(84, 13);
            this.lblSetMaxVertical.TabIndex = 1000;
            this.lblSetMaxVertical.Text = "Set Max Vertical";
            // 
            // trackBarVertical
            // 
            this.trackBarVertical.Dock = System.Windows.Forms.DockStyle.Right;
            this.trackBarVertical.Location = new System.Drawing.Point(270, 0);
            this.trackBarVertical.Maximum = 2048;
            this.trackBarVertical.Name = "trackBarVertical";
            this.trackBarVertical.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarVertical.Size = new System.Drawing.Size(45, 181);
            this.trackBarVertical.TabIndex = 6500;
            this.trackBarVertical.Value = 1;
            this.trackBarVertical.Scroll += new System.EventHandler(this.trackBarVertical_Scroll);
            // 
            // trackBarHorizontal
            // 
            this.trackBarHorizontal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.trackBarHorizontal.Location = new System.Drawing.Point(0, 181);
            this.trackBarHorizontal.Maximum = 2048;
            this.trackBarHorizontal.Name = "trackBarHorizontal";
            this.trackBarHorizontal.Size = new System.Drawing.Size(315, 45);
            this.trackBarHorizontal.TabIndex = 12500;
            this.trackBarHorizontal.Value = 1;
            this.trackBarHorizontal.Scroll += new System.EventHandler(this.trackBarHorizontal_Scroll);
            // 
            // frmEllipseTrackBars
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(315, 226);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEllipseTrackBars";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Control Ellipse Mode";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmEllipseTrackBars_KeyUp);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetMinHorizontal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetMaxHorizontal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetMinVertical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetMaxVertical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVertical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarHorizontal)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
