namespace GalleLio
{
    /// <summary>
    /// Runs the fan's formulas for one fan. setFan converts the fan to SI first, as the pump and
    /// compressor calculators do.
    /// </summary>
    public class FanCalculator
    {
        private Fan m_fan;

        public FanCalculator()
        {
        }

        public void setFan(Fan fan)
        {
            m_fan = fan;
            m_fan.convertUnitsToSI();
            m_fan.convertPercentages();
        }

        /// <summary>
        /// Density of humid air from humidity, temperature and altitude, in the user's density
        /// unit.
        /// </summary>
        public double calculateDensityOfAir()
        {
            return m_fan.convertDensityToOriginal(m_fan.calculateDensityOfAir(m_fan.calculatePartialPressureOfWater(), m_fan.calculatePartialPressureOfDryAir()));
        }
    }
}
