/*
 * Holds the titles, point lists, visibility flags and totals that the graph controls read when
 * they draw, and does no work beyond wrapping each total in an array. Callers fill it through the
 * set methods and then pass it to CreateGraph on EnergyGraph, EnergyGraphBar or SystemGraph, which
 * read it back through the get methods. Each setter keeps the reference it is given. Any value
 * never set stays at its C# default: null for lists, strings and arrays, and false for the flags.
 */
using System.Windows.Forms;
using ZedGraph;

namespace MelroTix
{
    /// <summary>
    /// Encapsulate data inserted by the user in the GarmeNixtemplate
    /// </summary>
    public class GraphData
    {
        //Chart/Screen
        private string m_sTitle;
        /// <summary>
        /// Read by EnergyGraph and SystemGraph for the X axis title; EnergyGraphBar hides its X
        /// axis title and uses a text axis instead.
        /// </summary>
        private string m_sXAxisTitle;
        /// <summary>
        /// Y axis title, read by all three graph controls.
        /// </summary>
        private string m_sYAxixTitle;

        //Curve Data
        private PointPairList m_conventionalCurveList;
        private PointPairList m_driveCurveList;
        private PointPairList m_savingsCurveList;
        /// <summary>
        /// EnergyGraph draws these points as bars on the second Y axis, so they are scaled apart
        /// from the line curves on the first Y axis.
        /// </summary>
        private PointPairList m_dwellTimesList;
        
        //Labels
        private string m_sConventionalCurveTitle;
        private string m_sDriveCurveTitle;
        private string m_sSavingsCurveTitle;
        private string m_sDwellTimesTitle;

        //Curve visibility
        private bool m_bConventionalCurveVisible;
        private bool m_bDriveCurveVisible;
        private bool m_bSavingsCurveVisible;
        /// <summary>
        /// This list and m_systemCurveList are read only by SystemGraph, which always adds both as
        /// unsmoothed lines and checks no visibility flag for them.
        /// </summary>
        private PointPairList m_pumpFanCompressorCurveList;
        private PointPairList m_systemCurveList;
       
        private string m_sSystemCurveTitle;
        private string m_sPumpFanCompressorCurveTitle;

        /// <summary>
        /// Each total is kept as a one-element array because EnergyGraphBar passes it to AddBar as
        /// the Y values with null X values, giving one bar per series on its text X axis.
        /// </summary>
        private double[] m_dConventionalTotal;
        private double[] m_dDriveTotal;
        private double[] m_dSavingsTotal;

        /// <summary>
        /// Sets nothing, so every field starts at its default until a setter is called.
        /// </summary>
        public GraphData() 
        { 
        
        }

        /// <summary>
        /// Set the each points from the conventional curve list.
        /// </summary>
        public void setConventionalCuverList(PointPairList conventionalCurveList)
        {
            // Stores the caller's list reference, so later changes to that list are seen through
            // getConventionalCurveList.
            this.m_conventionalCurveList = conventionalCurveList;
        }


        public void setDriveCurveList(PointPairList driveCurveList)
        {
            this.m_driveCurveList = driveCurveList;
        }


        public void setSavingsCurveList(PointPairList savingsCurveList)
        {
            this.m_savingsCurveList = savingsCurveList;
        }


        public void setDwellTimeList(PointPairList dwellTimeList)
        {
            this.m_dwellTimesList = dwellTimeList;
        }


        public void setConventionalCurveTitle(string conventionalCurveTitle)
        {
            this.m_sConventionalCurveTitle = conventionalCurveTitle;
        }


        public void setDriveCurveTitle(string driveCurveTitle)
        {
            this.m_sDriveCurveTitle = driveCurveTitle;
        }


        public void setSavingsCurveTitle(string savingsCurveTitle)
        {
            this.m_sSavingsCurveTitle = savingsCurveTitle;
        }


        /// <summary>
        /// This title is used twice by EnergyGraph: as the legend label of the bars and as the
        /// title of the second Y axis.
        /// </summary>
        public void setDwellTimesTitle(string dwellTimesTitle)
        {
            this.m_sDwellTimesTitle = dwellTimesTitle;
        }


        public void setTitle(string title)
        {
            this.m_sTitle = title;
        }


        public void setXAxisTitle(string xAxisTitle)
        {
            this.m_sXAxisTitle = xAxisTitle;
        }


        public void setYAxisTitle(string yAxisTitle)
        {
            this.m_sYAxixTitle = yAxisTitle;
        }


        /// <summary>
        /// The three visibility flags decide, in both EnergyGraph and EnergyGraphBar, whether the
        /// matching curve or bar is added at all; a flag left unset is false, so that series is not
        /// drawn.
        /// </summary>
        public void setConventionalCurveVisible(bool convetionalCurveVisible)
        {
            this.m_bConventionalCurveVisible = convetionalCurveVisible;
        }


        public void setDriveCurveVisible(bool driveCurveVisible)
        {
            this.m_bDriveCurveVisible = driveCurveVisible;
        }


        public void setSavingsCurveVisible(bool savingsCurveVisible)
        {
            this.m_bSavingsCurveVisible = savingsCurveVisible;
        }


        public void setPumpFanCompressorCuverList(PointPairList pumpFanCompressorCurveList)
        {
            this.m_pumpFanCompressorCurveList = pumpFanCompressorCurveList;
        }


        public void setSystemCurveList(PointPairList systemCurveList)
        {
            this.m_systemCurveList = systemCurveList;
        }


        public void setPumpFanCurveTitle(string pumpFanCompressorCurveTitle)
        {
            this.m_sPumpFanCompressorCurveTitle = pumpFanCompressorCurveTitle;
        }


        public void setSystemCurveTitle(string systemCurveTitle)
        {
            this.m_sSystemCurveTitle = systemCurveTitle;
        }


        /// <summary>
        /// Summation of the consumting energy at conventional method 
        /// </summary>
        public void setConventionalTotal(double dConventionalTotal)
        {
            // Wraps the single value in a new array each call, replacing any earlier one; for
            // example setConventionalTotal(1250.5) stores {1250.5}, which EnergyGraphBar draws as
            // one bar of height 1250.5.
            double[] conventionalTotal = { dConventionalTotal };
            this.m_dConventionalTotal = conventionalTotal;
        }


        /// <summary>
        /// Summation of the consuming energy at the drive control method 
        /// </summary>
        public void setDriveTotal(double dDriveTotal)
        {
            double[] driveTotal = { dDriveTotal };
            this.m_dDriveTotal = driveTotal;
        }


        /// <summary>
        /// Summation of the saved energy after using drive control method 
        /// </summary>
        public void setSavingsTotal(double dSavingsTotal)
        {
            double[] savingsTotal = { dSavingsTotal };
            this.m_dSavingsTotal = savingsTotal;
        }


        public PointPairList getConventionalCurveList()
        {
            return this.m_conventionalCurveList;
        }


        public PointPairList getDriveCurveList()
        {
            return this.m_driveCurveList;
        }


        public PointPairList getSavingsCurveList()
        {
            return this.m_savingsCurveList;
        }


        public PointPairList getDwellTimesList()
        {
            return this.m_dwellTimesList;
        }


        public string getConventionalCurveTitle()
        {
            return this.m_sConventionalCurveTitle;
        }


        public string getDriveCurveTitle()
        {
            return this.m_sDriveCurveTitle;
        }


        public string getSavingsCurveTitle()
        {
            return this.m_sSavingsCurveTitle;
        }


        public string getDwellTimesTitle()
        {
            return this.m_sDwellTimesTitle;
        }


        public string getTitle()
        {
            return this.m_sTitle;
        }

        public string getXAxisTitle()
        {
            return this.m_sXAxisTitle;
        }


        public string getYAxisTitle()
        {
            return this.m_sYAxixTitle;
        }


        public bool getConventionalCurveVisible()
        {
            return this.m_bConventionalCurveVisible;
        }


        public bool getDriveCurveVisible()
        {
            return this.m_bDriveCurveVisible;
        }


        public bool getSavingsCurveVisible()
        {
            return this.m_bSavingsCurveVisible;
        }


        public PointPairList getPumpFanCurveList()
        {
            return this.m_pumpFanCompressorCurveList;
        }


        public PointPairList getSystemCurveList()
        {
            return this.m_systemCurveList;
        }

        public string getSystemCurveTitle()
        {
            return this.m_sSystemCurveTitle;
        }


        public string getPumpFanCurveTitle()
        {
            return this.m_sPumpFanCompressorCurveTitle;
        }


        /// <summary>
        /// Returns the stored array itself, so a caller writing to element 0 changes the total that
        /// the next EnergyGraphBar.CreateGraph call draws.
        /// </summary>
        public double[] getConventionalTotal()
        {
            return this.m_dConventionalTotal;
        }


        public double[] getDriveTotal()
        {
            // Null until setDriveTotal has been called at least once.
            return this.m_dDriveTotal;
        }


        public double[] getSavingsTotal()
        {
            // Null until setSavingsTotal has been called at least once.
            return this.m_dSavingsTotal;
        }
    }
}
