namespace MelroTix
{
    public class EnergyGraph : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private ZedGraph.ZedGraphControl zedGraphControl1;

        public EnergyGraph()
        {
            this.InitializeComponent();
        }

        public void CreateGraph(GraphData graphData)
        {
            ZedGraph.GraphPane pane = this.zedGraphControl1.GraphPane;
            pane.CurveList.Clear();

            pane.Border.IsVisible = false;

            pane.Title.Text = graphData.getTitle();
            pane.XAxis.Title.Text = graphData.getXAxisTitle();
            pane.YAxis.Title.Text = graphData.getYAxisTitle();
            pane.Y2Axis.Title.Text = graphData.getDwellTimesTitle();

            pane.YAxis.Scale.MagAuto = false;
            pane.Y2Axis.Scale.MagAuto = false;
            pane.Y2Axis.IsVisible = true;

            pane.XAxis.MajorGrid.IsVisible = true;
            pane.YAxis.MajorGrid.IsVisible = true;

            pane.YAxis.Scale.Min = 0.00;
            pane.XAxis.Scale.Min = 0.00;
            pane.XAxis.Scale.MinGrace = 0;
            pane.XAxis.Scale.MaxGrace = 0;

            pane.Legend.Border.IsVisible = false;

            pane.Chart.Fill = new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.FromArgb(235, 255, 235), -45.0f);

            if (graphData.getConventionalCurveVisible() == true)
            {
                ZedGraph.LineItem curveConventional = pane.AddCurve(graphData.getConventionalCurveTitle(), graphData.getConventionalCurveList(), System.Drawing.Color.FromArgb(241, 79, 17), ZedGraph.SymbolType.None);
                curveConventional.Line.IsSmooth = true;
                curveConventional.Line.SmoothTension = 0.4F;
                curveConventional.Line.IsAntiAlias = true;
                curveConventional.Line.Width = 2.0f;
            }

            if (graphData.getDriveCurveVisible() == true)
            {
                ZedGraph.LineItem curveDrive = pane.AddCurve(graphData.getDriveCurveTitle(), graphData.getDriveCurveList(), System.Drawing.Color.FromArgb(0, 116, 45), ZedGraph.SymbolType.None);
                curveDrive.Line.IsSmooth = true;
                curveDrive.Line.SmoothTension = 0.4F;
                curveDrive.Line.IsAntiAlias = true;
                curveDrive.Line.Width = 2.0f;
            }

            if (graphData.getSavingsCurveVisible() == true)
            {
                ZedGraph.LineItem curveSavings = pane.AddCurve(graphData.getSavingsCurveTitle(), graphData.getSavingsCurveList(), System.Drawing.Color.FromArgb(0, 82, 151), ZedGraph.SymbolType.None);
                curveSavings.Line.IsSmooth = true;
                curveSavings.Line.SmoothTension = 0.4F;
                curveSavings.Line.IsAntiAlias = true;
                curveSavings.Line.Width = 2.0f;
            }

            ZedGraph.BarItem curveBar = pane.AddBar(graphData.getDwellTimesTitle(), graphData.getDwellTimesList(), System.Drawing.Color.FromArgb(254, 162, 121));
            curveBar.IsY2Axis = true;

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
            this.zedGraphControl1.Size = new System.Drawing.Size(350, 425);
            this.zedGraphControl1.TabIndex = 0;

            // 
            // EnergyGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.zedGraphControl1);
            this.Name = "EnergyGraph";
            this.Size = new System.Drawing.Size(350, 425);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
