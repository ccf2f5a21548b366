namespace GarmeNix.UserInterface.MainWindow
{
    partial class SystemOverviewCompressorGraph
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.systemGraph = new MelroTix.SystemGraph();
            this.SuspendLayout();
            // 
            // systemGraph
            // 
            this.systemGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.systemGraph.AutoSize = true;
            this.systemGraph.Location = new System.Drawing.Point(0, 229);
            this.systemGraph.Name = "systemGraph";
            this.systemGraph.Size = new System.Drawing.Size(380, 352);
            this.systemGraph.TabIndex = 3;
            this.systemGraph.Visible = false;
            // 
            // SystemOverviewCompressorGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.systemGraph);
            this.Enabled = false;
            this.Name = "SystemOverviewCompressorGraph";
            this.Size = new System.Drawing.Size(380, 580);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.PictureBox pictureBox1;
        private MelroTix.SystemGraph systemGraph;
    }
}
