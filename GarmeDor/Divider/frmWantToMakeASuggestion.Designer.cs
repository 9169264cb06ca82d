namespace GarmeDor.Divider {
    partial class frmWantToMakeASuggestion {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frmWantToMakeASuggestion ) );
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblNewMeasurementToolExplain = new System.Windows.Forms.Label();
            this.lblNewFeatureExplain = new System.Windows.Forms.Label();
            this.lblANewMeasurementTool = new System.Windows.Forms.LinkLabel();
            this.lblANewFeature = new System.Windows.Forms.LinkLabel();
            this.lblWantToMakeASuggestion = new System.Windows.Forms.Label();
            this.lblClickingTheLinkAbove = new System.Windows.Forms.Label();
            this.picNewFeature = new System.Windows.Forms.Panel();
            this.picNewMeasurementTool = new System.Windows.Forms.Panel();
            this.pnlMain.SuspendLayout();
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
            this.pnlMain.Controls.Add( this.picNewMeasurementTool );
            this.pnlMain.Controls.Add( this.picNewFeature );
            this.pnlMain.Controls.Add( this.lblClickingTheLinkAbove );
            this.pnlMain.Controls.Add( this.lblNewMeasurementToolExplain );
            this.pnlMain.Controls.Add( this.lblNewFeatureExplain );
            this.pnlMain.Controls.Add( this.lblANewMeasurementTool );
            this.pnlMain.Controls.Add( this.lblANewFeature );
            this.pnlMain.Controls.Add( this.lblWantToMakeASuggestion );
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point( 0, 0 );
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size( 470, 206 );
            this.pnlMain.TabIndex = 0;
            // 
            // lblNewMeasurementToolExplain
            // 
            this.lblNewMeasurementToolExplain.Location = new System.Drawing.Point( 73, 126 );
            this.lblNewMeasurementToolExplain.Name = "lblNewMeasurementToolExplain";
            this.lblNewMeasurementToolExplain.Size = new System.Drawing.Size( 389, 45 );
            this.lblNewMeasurementToolExplain.TabIndex = 4;
            this.lblNewMeasurementToolExplain.Text = resources.GetString( "lblNewMeasurementToolExplain.Text" );
            // 
            // lblNewFeatureExplain
            // 
            this.lblNewFeatureExplain.Location = new System.Drawing.Point( 73, 49 );
            this.lblNewFeatureExplain.Name = "lblNewFeatureExplain";
            this.lblNewFeatureExplain.Size = new System.Drawing.Size( 389, 36 );
            this.lblNewFeatureExplain.TabIndex = 3;
            this.lblNewFeatureExplain.Text = "If you would like a new feature added to this application then please let us know" +
                " by clicking the link above.";
            // 
            // lblANewMeasurementTool
            // 
            this.lblANewMeasurementTool.AutoSize = true;
            this.lblANewMeasurementTool.Font = new System.Drawing.Font( "Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lblANewMeasurementTool.Location = new System.Drawing.Point( 73, 101 );
            this.lblANewMeasurementTool.Name = "lblANewMeasurementTool";
            this.lblANewMeasurementTool.Size = new System.Drawing.Size( 170, 17 );
            this.lblANewMeasurementTool.TabIndex = 2;
            this.lblANewMeasurementTool.TabStop = true;
            this.lblANewMeasurementTool.Text = "A New Measurement Tool";
            this.lblANewMeasurementTool.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lblANewMeasurementTool_LinkClicked );
            // 
            // lblANewFeature
            // 
            this.lblANewFeature.AutoSize = true;
            this.lblANewFeature.Font = new System.Drawing.Font( "Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lblANewFeature.Location = new System.Drawing.Point( 73, 27 );
            this.lblANewFeature.Name = "lblANewFeature";
            this.lblANewFeature.Size = new System.Drawing.Size( 101, 17 );
            this.lblANewFeature.TabIndex = 1;
            this.lblANewFeature.TabStop = true;
            this.lblANewFeature.Text = "A New Feature";
            this.lblANewFeature.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lblANewFeature_LinkClicked );
            // 
            // lblWantToMakeASuggestion
            // 
            this.lblWantToMakeASuggestion.AutoSize = true;
            this.lblWantToMakeASuggestion.Font = new System.Drawing.Font( "Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lblWantToMakeASuggestion.Location = new System.Drawing.Point( 8, 5 );
            this.lblWantToMakeASuggestion.Name = "lblWantToMakeASuggestion";
            this.lblWantToMakeASuggestion.Size = new System.Drawing.Size( 174, 17 );
            this.lblWantToMakeASuggestion.TabIndex = 0;
            this.lblWantToMakeASuggestion.Text = "Make a suggestion for:";
            // 
            // lblClickingTheLinkAbove
            // 
            this.lblClickingTheLinkAbove.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lblClickingTheLinkAbove.ForeColor = System.Drawing.Color.Red;
            this.lblClickingTheLinkAbove.Location = new System.Drawing.Point( 105, 175 );
            this.lblClickingTheLinkAbove.Name = "lblClickingTheLinkAbove";
            this.lblClickingTheLinkAbove.Size = new System.Drawing.Size( 271, 20 );
            this.lblClickingTheLinkAbove.TabIndex = 5;
            this.lblClickingTheLinkAbove.Text = "Clicking either link above will open a browser window.";
            // 
            // picNewFeature
            // 
            this.picNewFeature.BackgroundImage = global::GarmeDor.Divider.Properties.Resources.Note_Book;
            this.picNewFeature.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picNewFeature.Location = new System.Drawing.Point( 3, 27 );
            this.picNewFeature.Name = "picNewFeature";
            this.picNewFeature.Size = new System.Drawing.Size( 64, 58 );
            this.picNewFeature.TabIndex = 6;
            // 
            // picNewMeasurementTool
            // 
            this.picNewMeasurementTool.BackgroundImage = global::GarmeDor.Divider.Properties.Resources.Control_Panel;
            this.picNewMeasurementTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picNewMeasurementTool.Location = new System.Drawing.Point( 3, 101 );
            this.picNewMeasurementTool.Name = "picNewMeasurementTool";
            this.picNewMeasurementTool.Size = new System.Drawing.Size( 64, 58 );
            this.picNewMeasurementTool.TabIndex = 7;
            // 
            // frmWantToMakeASuggestion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 242 ) ) ) ), ( ( int )( ( ( byte )( 250 ) ) ) ), ( ( int )( ( ( byte )( 254 ) ) ) ) );
            this.ClientSize = new System.Drawing.Size( 470, 206 );
            this.Controls.Add( this.pnlMain );
            this.Name = "frmWantToMakeASuggestion";
            this.Text = "frmWantToMakeASuggestion";
            this.pnlMain.ResumeLayout( false );
            this.pnlMain.PerformLayout();
            this.ResumeLayout( false );
        }

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lblWantToMakeASuggestion;
        private System.Windows.Forms.LinkLabel lblANewMeasurementTool;
        private System.Windows.Forms.LinkLabel lblANewFeature;
        private System.Windows.Forms.Label lblNewMeasurementToolExplain;
        private System.Windows.Forms.Label lblNewFeatureExplain;
        private System.Windows.Forms.Label lblClickingTheLinkAbove;
        private System.Windows.Forms.Panel picNewFeature;
        private System.Windows.Forms.Panel picNewMeasurementTool;
    }
}
