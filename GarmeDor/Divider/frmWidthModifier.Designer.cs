namespace GarmeDor.Divider
{
    partial class frmWidthModifier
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

        /// <summary>
        /// Four flat buttons in one row, from left to right: big narrowing step, small narrowing
        /// step, small widening step, big widening step. Their captions are set by
        /// RenderButtonValuesAccordingToMeasurementUnit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnLeftBig = new System.Windows.Forms.Button();
            this.btnLeftSmall = new System.Windows.Forms.Button();
            this.btnRightSmall = new System.Windows.Forms.Button();
            this.btnRightBig = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnLeftBig
            // 
            this.btnLeftBig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLeftBig.Font = new System.Drawing.Font("Verdana", 5.5F, System.Drawing.FontStyle.Regular);
            this.btnLeftBig.Location = new System.Drawing.Point(0, 18);
            this.btnLeftBig.Margin = new System.Windows.Forms.Padding(0);
            this.btnLeftBig.Name = "btnLeftBig";
            this.btnLeftBig.Size = new System.Drawing.Size(45, 18);
            this.btnLeftBig.TabIndex = 0;
            this.btnLeftBig.Text = "-3 px";
            this.btnLeftBig.UseVisualStyleBackColor = false;
            this.btnLeftBig.Click += new System.EventHandler(this.btnLeftBig_Click);
            // 
            // btnLeftSmall
            // 
            this.btnLeftSmall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLeftSmall.Font = new System.Drawing.Font("Verdana", 5.5F, System.Drawing.FontStyle.Regular);
            this.btnLeftSmall.Location = new System.Drawing.Point(0, 0);
            this.btnLeftSmall.Margin = new System.Windows.Forms.Padding(0);
            this.btnLeftSmall.Name = "btnLeftSmall";
            this.btnLeftSmall.Size = new System.Drawing.Size(45, 18);
            this.btnLeftSmall.TabIndex = 1;
            this.btnLeftSmall.Text = "-1 px";
            this.btnLeftSmall.UseVisualStyleBackColor = false;
            this.btnLeftSmall.Click += new System.EventHandler(this.btnLeftSmall_Click);
            // 
            // btnRightSmall
            // 
            this.btnRightSmall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRightSmall.Font = new System.Drawing.Font("Verdana", 5.5F, System.Drawing.FontStyle.Regular);
            this.btnRightSmall.Location = new System.Drawing.Point(45, 0);
            this.btnRightSmall.Margin = new System.Windows.Forms.Padding(0);
            this.btnRightSmall.Name = "btnRightSmall";
            this.btnRightSmall.Size = new System.Drawing.Size(45, 18);
            this.btnRightSmall.TabIndex = 2;
            this.btnRightSmall.Text = "+1 px";
            this.btnRightSmall.UseVisualStyleBackColor = false;
            this.btnRightSmall.Click += new System.EventHandler(this.btnRightSmall_Click);
            // 
            // btnRightBig
            // 
            this.btnRightBig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRightBig.Font = new System.Drawing.Font("Verdana", 5.5F, System.Drawing.FontStyle.Regular);
            this.btnRightBig.Location = new System.Drawing.Point(45, 18);
            this.btnRightBig.Margin = new System.Windows.Forms.Padding(0);
            this.btnRightBig.Name = "btnRightBig";
            this.btnRightBig.Size = new System.Drawing.Size(45, 18);
            this.btnRightBig.TabIndex = 3;
            this.btnRightBig.Text = "+3 px";
            this.btnRightBig.UseVisualStyleBackColor = false;
            this.btnRightBig.Click += new System.EventHandler(this.btnRightBig_Click);
            // 
            // frmWidthModifier
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            // The border style comes first: Mono keeps the outer size of a form whose border is
            // taken away, which would leave a strip beside the buttons.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.ClientSize = new System.Drawing.Size(90, 36);
            this.Controls.Add(this.btnRightBig);
            this.Controls.Add(this.btnRightSmall);
            this.Controls.Add(this.btnLeftSmall);
            this.Controls.Add(this.btnLeftBig);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWidthModifier";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Width Modifier";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnLeftBig;
        private System.Windows.Forms.Button btnLeftSmall;
        private System.Windows.Forms.Button btnRightSmall;
        private System.Windows.Forms.Button btnRightBig;
    }
}
