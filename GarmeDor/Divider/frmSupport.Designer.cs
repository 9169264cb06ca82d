namespace GarmeDor.Divider
{
    partial class frmSupport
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
            this.lblMovies = new System.Windows.Forms.LinkLabel();
            this.lblMoviesExplain = new System.Windows.Forms.Label();
            this.lblContact = new System.Windows.Forms.LinkLabel();
            this.lblContactExplain = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMovies
            // 
            this.lblMovies.AutoSize = true;
            this.lblMovies.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblMovies.Location = new System.Drawing.Point(12, 12);
            this.lblMovies.Name = "lblMovies";
            this.lblMovies.Size = new System.Drawing.Size(110, 17);
            this.lblMovies.TabIndex = 0;
            this.lblMovies.TabStop = true;
            this.lblMovies.Text = "Watch the movies";
            this.lblMovies.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMovies_LinkClicked);
            // 
            // lblMoviesExplain
            // 
            this.lblMoviesExplain.Location = new System.Drawing.Point(24, 33);
            this.lblMoviesExplain.Name = "lblMoviesExplain";
            this.lblMoviesExplain.Size = new System.Drawing.Size(360, 18);
            this.lblMoviesExplain.TabIndex = 1;
            this.lblMoviesExplain.Text = "Short movies that show how to use the application.";
            // 
            // lblContact
            // 
            this.lblContact.AutoSize = true;
            this.lblContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblContact.Location = new System.Drawing.Point(12, 60);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new System.Drawing.Size(80, 17);
            this.lblContact.TabIndex = 2;
            this.lblContact.TabStop = true;
            this.lblContact.Text = "Contact us";
            this.lblContact.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblContact_LinkClicked);
            // 
            // lblContactExplain
            // 
            this.lblContactExplain.Location = new System.Drawing.Point(24, 81);
            this.lblContactExplain.Name = "lblContactExplain";
            this.lblContactExplain.Size = new System.Drawing.Size(360, 18);
            this.lblContactExplain.TabIndex = 3;
            this.lblContactExplain.Text = "Questions, problems or ideas: the contact page.";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(296, 110);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(92, 25);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // frmSupport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(400, 147);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblContactExplain);
            this.Controls.Add(this.lblContact);
            this.Controls.Add(this.lblMoviesExplain);
            this.Controls.Add(this.lblMovies);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSupport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Movies Help and Contact Information";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.LinkLabel lblMovies;
        private System.Windows.Forms.Label lblMoviesExplain;
        private System.Windows.Forms.LinkLabel lblContact;
        private System.Windows.Forms.Label lblContactExplain;
        private System.Windows.Forms.Button btnClose;
    }
}
