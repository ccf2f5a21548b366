namespace GarmeNix.DataClasses
{
    /// <summary>
    /// Stores the heat capacity ratio and the temperature (in kelvin) as the strings they were
    /// given.
    /// </summary>
    public class CompressorGas : AbstractGas
    {
        private string m_sHeatCapacityRatio;
        private string m_sTemperature;

        public CompressorGas(string sName, string sHeatCapacityRatio, string sTemperature)
        {
            m_sGasName = sName;
            m_sHeatCapacityRatio = sHeatCapacityRatio;
            m_sTemperature = sTemperature;
        }

        public string HeatCapacityRatio
        {
            get { return m_sHeatCapacityRatio; }
        }

        public string Temperature
        {
            get { return m_sTemperature; }
        }
    }
}
