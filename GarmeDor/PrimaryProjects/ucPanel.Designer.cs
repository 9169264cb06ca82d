namespace GarmeDor.PrimaryProjects
{
    partial class ucPanel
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPanel));
            this.imgListPanel = new System.Windows.Forms.ImageList(this.components);
            this.toolTipPanel = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // imgListPanel
            // 
            this.imgListPanel.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListPanel.ImageStream")));
            // 
            // ucPanel
            // 
            this.Name = "ucPanel";
            this.Size = new System.Drawing.Size(60, 53);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ImageList imgListPanel;
        private System.Windows.Forms.ToolTip toolTipPanel;
    }
}
