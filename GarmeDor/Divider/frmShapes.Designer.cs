namespace GarmeDor.Divider
{
    partial class frmShapes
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
            this.lstShapes = new System.Windows.Forms.ListView();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnAddToScene = new System.Windows.Forms.Button();
            this.btnReload = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfo.Location = new System.Drawing.Point(0, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Padding = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.lblInfo.Size = new System.Drawing.Size(344, 36);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "User defined shapes from the shapes folder. Select one or more and press 'Add to scene'.";
            // 
            // lstShapes
            // 
            this.lstShapes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstShapes.HideSelection = false;
            this.lstShapes.Location = new System.Drawing.Point(0, 36);
            this.lstShapes.Name = "lstShapes";
            this.lstShapes.Size = new System.Drawing.Size(344, 240);
            this.lstShapes.TabIndex = 1;
            this.lstShapes.UseCompatibleStateImageBehavior = false;
            this.lstShapes.View = System.Windows.Forms.View.List;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Controls.Add(this.btnReload);
            this.pnlBottom.Controls.Add(this.btnAddToScene);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 276);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(344, 40);
            this.pnlBottom.TabIndex = 2;
            // 
            // btnAddToScene
            // 
            this.btnAddToScene.Location = new System.Drawing.Point(8, 8);
            this.btnAddToScene.Name = "btnAddToScene";
            this.btnAddToScene.Size = new System.Drawing.Size(104, 25);
            this.btnAddToScene.TabIndex = 3;
            this.btnAddToScene.Text = "Add to scene";
            this.btnAddToScene.UseVisualStyleBackColor = true;
            this.btnAddToScene.Click += new System.EventHandler(this.btnAddToScene_Click);
            // 
            // btnReload
            // 
            this.btnReload.Location = new System.Drawing.Point(120, 8);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(104, 25);
            this.btnReload.TabIndex = 4;
            this.btnReload.Text = "Reload";
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(232, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(104, 25);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmShapes
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(344, 316);
            this.Controls.Add(this.lstShapes);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.pnlBottom);
            this.MinimumSize = new System.Drawing.Size(360, 200);
            this.Name = "frmShapes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Shapes";
            this.TopMost = true;
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.ListView lstShapes;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnAddToScene;
        private System.Windows.Forms.Button btnReload;
        private System.Windows.Forms.Button btnClose;
    }
}
