namespace MelroTix
{
    public class EnergyGraphBar : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private ZedGraph.ZedGraphControl zedGraphControl1;

        public EnergyGraphBar()
        {
            this.InitializeComponent();
        }

        public void CreateGraph(GraphData graphData)
        {
            ZedGraph.GraphPane pane = this.zedGraphControl1.GraphPane;
            pane.CurveList.Clear();

            pane.Border.IsVisible = false;

            pane.Title.Text = graphData.getTitle();
            pane.YAxis.Title.Text = graphData.getYAxisTitle();

            pane.XAxis.Type = ZedGraph.AxisType.Text;
            pane.XAxis.Title.IsVisible = false;
            pane.YAxis.Scale.MagAuto = false;
            pane.YAxis.Scale.Min = 0.00;

            pane.Legend.Border.IsVisible = false;

            pane.Chart.Fill = new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.FromArgb(235, 255, 235), -45.0f);

            if (graphData.getConventionalCurveVisible() == true)
            {
                pane.AddBar(graphData.getConventionalCurveTitle(), null, graphData.getConventionalTotal(), System.Drawing.Color.FromArgb(241, 79, 17));
            }
            if (graphData.getDriveCurveVisible() == true)
            {
                pane.AddBar(graphData.getDriveCurveTitle(), null, graphData.getDriveTotal(), System.Drawing.Color.FromArgb(0, 116, 45));
            }
            if (graphData.getSavingsCurveVisible() == true)
            {
                pane.AddBar(graphData.getSavingsCurveTitle(), null, graphData.getSavingsTotal(), System.Drawing.Color.FromArgb(0, 82, 151));
            }

            this.zedGraphControl1.AxisChange();
            this.zedGraphControl1.Invalidate();
        }


        public void saveGraphImage()
        {
            System.Drawing.Image img = this.zedGraphControl1.GraphPane.GetImage(1200, 680, 300f);

            img.Save("energygraph.png", System.Drawing.Imaging.ImageFormat.Png);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.SuspendLayout();
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zedGraphControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedGraphControl1.Location = new System.Drawing.Point(0, 0);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0;
            this.zedGraphControl1.ScrollMaxX = 0;
            this.zedGraphControl1.ScrollMaxY = 0;
            this.zedGraphControl1.ScrollMaxY2 = 0;
            this.zedGraphControl1.ScrollMinX = 0;
            this.zedGraphControl1.ScrollMinY = 0;
            this.zedGraphControl1.ScrollMinY2 = 0;
            this.zedGraphControl1.Size = new System.Drawing.Size(313, 341);
            this.zedGraphControl1.TabIndex = 0;

            // 
            // EnergyGraphBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.zedGraphControl1);
            this.Name = "EnergyGraphBar";
            this.Size = new System.Drawing.Size(313, 341);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
