namespace MelroTix
{
    public class SystemGraph : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZedGraph.ZedGraphControl zedGraphControl1;

        public SystemGraph()
        {
            this.InitializeComponent();
        }

        private void SystemCurve_Load(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// create the system curve and the characteristic curve
        /// </summary>
        public void CreateGraph(GraphData graphData)
        {
            ZedGraph.GraphPane pane = this.zedGraphControl1.GraphPane;
            pane.CurveList.Clear();

            pane.Title.IsVisible = false;

            pane.XAxis.Title.Text = graphData.getXAxisTitle();
            pane.YAxis.Title.Text = graphData.getYAxisTitle();

            pane.YAxis.Scale.Min = 0.00;
            pane.XAxis.Scale.MinGrace = 0;
            pane.XAxis.Scale.MaxGrace = 0;

            pane.Legend.Border.IsVisible = false;
            pane.Border.IsVisible = false;

            pane.XAxis.MajorGrid.IsVisible = true;
            pane.YAxis.MajorGrid.IsVisible = true;

            pane.Chart.Fill = new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.FromArgb(235, 255, 235), -45.0f);

            ZedGraph.LineItem curveSystem = pane.AddCurve(graphData.getSystemCurveTitle(), graphData.getSystemCurveList(), System.Drawing.Color.FromArgb(0, 82, 151), ZedGraph.SymbolType.None);
            curveSystem.Line.Width = 2.0f;
            curveSystem.Line.IsAntiAlias = true;

            ZedGraph.LineItem curveCharacteristic = pane.AddCurve(graphData.getPumpFanCurveTitle(), graphData.getPumpFanCurveList(), System.Drawing.Color.FromArgb(241, 79, 17), ZedGraph.SymbolType.None);
            curveCharacteristic.Line.Width = 2.0f;
            curveCharacteristic.Line.IsAntiAlias = true;

            this.zedGraphControl1.AxisChange();
            this.zedGraphControl1.Invalidate();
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
            this.zedGraphControl1.Size = new System.Drawing.Size(301, 327);
            this.zedGraphControl1.TabIndex = 0;
            // 
            // SystemCurve
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.zedGraphControl1);
            this.Name = "SystemCurve";
            this.Size = new System.Drawing.Size(301, 327);
            this.Load += new System.EventHandler(this.SystemCurve_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
