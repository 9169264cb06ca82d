/*
 * A small always-on-top tool window that lets the user reveal a divider form. InitializeForm binds
 * it to a frmDividerSmartForm and shows that form's name, and the button calls ShowDividerControls
 * on it. Closing is blocked while the bound form exists, is not disposed and is still hidden, with
 * a tooltip explaining why. Until InitializeForm binds a form, the button and the close guard do
 * nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.Divider
{
	public class frmDividerController : AppGeneralForm
	{
        private IContainer components;
		private Panel pnlMain;
        private Panel pnlTop;
        private Button btnVisible;
        private ToolTip toolTip2;
        private Label lblDividerName;
        private Label lblDividerNameValue;

        /// <summary>
        /// Set only by InitializeForm; while it is null, the click handler and the close guard are
        /// skipped.
        /// </summary>
        private frmDividerSmartForm _dividerSmartForm;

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
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmDividerController));
            this.pnlMain = new Panel();
            this.pnlTop = new Panel();
            this.toolTip2 = new ToolTip(this.components);
            this.btnVisible = new Button();
            this.lblDividerName = new Label();
            this.lblDividerNameValue = new Label();
            this.pnlMain.SuspendLayout();
            this.pnlTop.SuspendLayout();
            base.SuspendLayout();
            this.imgListGeneral2020.ImageStream = (ImageListStreamer)manager.GetObject("imgListGeneral2020.ImageStream");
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
            this.pnlMain.Controls.Add(this.btnVisible);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(0x80, 0x56);
            this.pnlMain.TabIndex = 0;
            this.pnlTop.Controls.Add(this.lblDividerNameValue);
            this.pnlTop.Controls.Add(this.lblDividerName);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(0x80, 0x29);
            this.pnlTop.TabIndex = 0;
            this.btnVisible.FlatAppearance.BorderSize = 0;
            this.btnVisible.FlatStyle = FlatStyle.Popup;
            this.btnVisible.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnVisible.ImageIndex = 4;
            this.btnVisible.ImageList = this.imgListGeneral2020;
            this.btnVisible.Location = new Point(10, 0x2f);
            this.btnVisible.Name = "btnVisible";
            this.btnVisible.Size = new Size(110, 0x20);
            this.btnVisible.TabIndex = 1;
            this.btnVisible.Text = "Show Divider";
            this.btnVisible.TextAlign = ContentAlignment.MiddleRight;
            this.btnVisible.UseVisualStyleBackColor = true;
            this.btnVisible.Click += new EventHandler(this.btnVisible_Click);
            this.lblDividerName.AutoSize = true;
            this.lblDividerName.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDividerName.Location = new Point(6, 6);
            this.lblDividerName.Name = "lblDividerName";
            this.lblDividerName.Size = new Size(0x53, 13);
            this.lblDividerName.TabIndex = 0;
            this.lblDividerName.Text = "Divider Name";
            this.lblDividerNameValue.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblDividerNameValue.Location = new Point(6, 0x17);
            this.lblDividerNameValue.Name = "lblDividerNameValue";
            this.lblDividerNameValue.Size = new Size(0x74, 13);
            this.lblDividerNameValue.TabIndex = 1;
            this.lblDividerNameValue.Text = "Divider Name";
            this.lblDividerNameValue.TextAlign = ContentAlignment.MiddleCenter;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xf2, 250, 0xfe);
            base.ClientSize = new Size(0x80, 0x56);
            base.ControlBox = false;
            base.Controls.Add(this.pnlMain);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmDividerController";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Divider Controller";
            base.TopMost = true;
            base.FormClosing += new FormClosingEventHandler(this.frmDividerController_FormClosing);
            this.pnlMain.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            base.ResumeLayout(false);
        }

        public frmDividerController()
		{
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns false and stores an AppError in the inherited error field when binding fails,
        /// for example a null argument, because reading DividerName then throws.
        /// </summary>
        public bool InitializeForm(frmDividerSmartForm dividerSmartForm)
        {
            try
            {
                this._dividerSmartForm = dividerSmartForm;
                // A null name leaves the placeholder text "Divider Name" from InitializeComponent.
                if (this._dividerSmartForm.DividerName != null)
                {
                    this.lblDividerNameValue.Text = this._dividerSmartForm.DividerName;
                }
            }
            catch (Exception exception)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_DIVIDER_CONTROLLER_FORM, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_DIVIDER_CONTROLLER_FORM_DETAILS, exception.Message + " " + exception.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_DIVIDER_CONTROLLER_FORM_TEXT);
                return false;
            }
            return true;
        }

        private void frmDividerController_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing goes ahead once the divider is visible, disposed or never bound.
            if (this._dividerSmartForm != null && !this._dividerSmartForm.IsDisposed && !this._dividerSmartForm.Visible)
            {
            AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(this.toolTip2, "The Divider is not yet visible. If you close this window now you won't be able to make the Divider visible again.", this.btnVisible);
            e.Cancel = true;
            }
        }

        private void btnVisible_Click(object sender, EventArgs e)
        {
            // The disposed check keeps the click from calling into a form that has already been
            // torn down.
            if (this._dividerSmartForm != null && !this._dividerSmartForm.IsDisposed)
            {
            this._dividerSmartForm.ShowDividerControls();
            }
        }


	}
}
