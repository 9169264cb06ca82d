using System.Windows.Forms;

namespace Divider
{
    partial class frmDivider
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmDivider
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 337);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmDivider";
            this.Text = "frmDivider";
            this.TopMost = true;
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmDivider_MouseUp);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmDivider_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmDivider_MouseMove);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
