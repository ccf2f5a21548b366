/*
 * Hosts a graph control that starts out hidden, inside a white, bordered user control that is laid
 * out as disabled, and draws graphs by passing graph data straight to that hosted control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeNix.UserInterface.MainWindow
{
    public partial class SystemOverviewCompressorGraph : UserControl
    {
        public SystemOverviewCompressorGraph()
        {
            InitializeComponent();
        }

        public void changeSystemType(string systemType)
        {
            if (systemType.Equals("reciprocating"))
            {
            }
            else if (systemType.Equals("rotary"))
            {
            }
            else if (systemType.Equals("centrifugal"))
            {
            }
        }

        private void SystemOverviewPumpGraph_Resize(object sender, EventArgs e)
        {
            pictureBox1.Location = new Point((this.Width - pictureBox1.Width) / 2, pictureBox1.Location.Y);
        }

        /// <summary>
        /// The hosted control builds and draws the graph from the data it is given; this class
        /// stores none of the data itself.
        /// </summary>
        public void updateGraph(MelroTix.GraphData graphData)
        {
            systemGraph.CreateGraph(graphData);
        }
    }
}
