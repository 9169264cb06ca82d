namespace GarmeDor.Divider {
    partial class frmDividerHelp {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frmDividerHelp ) );
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlMain.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgListGeneral2020
            // 
            this.imgListGeneral2020.ImageStream = ( ( System.Windows.Forms.ImageListStreamer )( resources.GetObject( "imgListGeneral2020.ImageStream" ) ) );
            this.imgListGeneral2020.Images.SetKeyName( 0, "infoToolTip.gif" );
            this.imgListGeneral2020.Images.SetKeyName( 1, "run.gif" );
            this.imgListGeneral2020.Images.SetKeyName( 2, "reset.gif" );
            this.imgListGeneral2020.Images.SetKeyName( 3, "exit2020.gif" );
            this.imgListGeneral2020.Images.SetKeyName( 4, "okAdvanced.gif" );
            this.imgListGeneral2020.Images.SetKeyName( 5, "search2020.gif" );
            this.imgListGeneral2020.Images.SetKeyName( 6, "clearSearch2020.gif" );
            this.imgListGeneral2020.Images.SetKeyName( 7, "copy2020.gif" );
            this.imgListGeneral2020.Images.SetKeyName( 8, "paste2020.gif" );
            this.imgListGeneral2020.Images.SetKeyName( 9, "cut2020.gif" );
            this.imgListGeneral2020.Images.SetKeyName( 10, "copyToClipboard.gif" );
            this.imgListGeneral2020.Images.SetKeyName( 11, "save2020.gif" );
            this.imgListGeneral2020.Images.SetKeyName( 12, "save22020.gif" );
            this.imgListGeneral2020.Images.SetKeyName( 13, "browse.gif" );
            this.imgListGeneral2020.Images.SetKeyName( 14, "user2020.gif" );
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add( this.pnlMiddle );
            this.pnlMain.Controls.Add( this.pnlBottom );
            this.pnlMain.Controls.Add( this.pnlTop );
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point( 0, 0 );
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size( 445, 304 );
            this.pnlMain.TabIndex = 1;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add( this.richTextBox1 );
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point( 0, 5 );
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size( 445, 294 );
            this.pnlMiddle.TabIndex = 3;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Location = new System.Drawing.Point( 0, 0 );
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size( 445, 294 );
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point( 0, 299 );
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size( 445, 5 );
            this.pnlBottom.TabIndex = 2;
            this.pnlBottom.Visible = false;
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point( 0, 0 );
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size( 445, 5 );
            this.pnlTop.TabIndex = 0;
            this.pnlTop.Visible = false;
            // 
            // frmDividerHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 445, 304 );
            this.Controls.Add( this.pnlMain );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmDividerHelp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Help Window";
            this.TopMost = true;
            this.pnlMain.ResumeLayout( false );
            this.pnlMiddle.ResumeLayout( false );
            this.ResumeLayout( false );

        }

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlTop;
    }
}
