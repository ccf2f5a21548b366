namespace GarmeNix.DataClasses
{
    /// <summary>
    /// This class represents a liquid for pumps.
    /// </summary>
    public class Liquid
    {
        /// <summary>
        /// Name and density are stored as given. Nothing here parses, converts or checks them, so
        /// the density's format and unit are whatever the caller passes.
        /// </summary>
        private string m_sLiquidName;
        private string m_sLiquidDensity;

        /// <summary>
        /// Creates a new instance of <see cref="Liquid"/>
        /// </summary>
        /// <param name="sName">
        /// Name of liquid as a string
        /// </param>                
        /// <param name="sDensity">
        /// Density of liquid as a string
        /// </param>
        public Liquid(string sName, string sDensity)
        {
            // Null or duplicate names are not rejected here.
            m_sLiquidName = sName;
            m_sLiquidDensity = sDensity;
        }

        /// <summary>
        /// Sets the name of liquid.
        /// </summary>
        /// <param name="sName">
        /// Name of liquid as a string
        /// </param>
        public void setName(string sName)
        {
            m_sLiquidName = sName;
        }

        /// <summary>
        /// Sets the density of liquid.
        /// </summary>
        /// <param name="sDensity">
        /// Density of liquid as a string
        /// </param>
        public void setDensity(string sDensity)
        {
            m_sLiquidDensity = sDensity;
        }

        /// <summary>
        /// Gets the name of liquid.
        /// </summary>
        /// <returns>
        /// Name of liquid as a string
        /// </returns>
        public string getName()
        {
            return m_sLiquidName;
        }

        /// <summary>
        /// Gets the density of liquid.
        /// </summary>
        /// <returns>
        /// Density of liquid as a string
        /// </returns>
        public string getDensity()
        {
            return m_sLiquidDensity;
        }
    }
}
