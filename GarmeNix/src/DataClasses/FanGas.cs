/*
 * Holds a gas's name, in the base class's field, together with its density, kept as the unparsed
 * text it was given.
 */
namespace GarmeNix.DataClasses
{
    public class FanGas : AbstractGas
    {
        private string m_sGasDensity;

        public FanGas(string sName, string sDensity)
        {
            m_sGasName = sName;
            m_sGasDensity = sDensity;
        }

        public void setDensity(string sDensity)
        {
            m_sGasDensity = sDensity;
        }

        public string getDensity()
        {
            return m_sGasDensity;
        }
    }
}
