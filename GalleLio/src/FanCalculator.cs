using System;
using ZedGraph;

namespace GalleLio
{
    /// <summary>
    /// Compares yearly energy, cost and payback of speed control against damper, vane and pitch
    /// control for one fan. Slot i of each array is the flow level i/10 of the nominal flow.
    /// setFan converts the fan to SI first, as the pump and compressor calculators do.
    /// </summary>
    public class FanCalculator
    {
        private Fan m_fan;

        /// <summary>
        /// Pressure values at the flow levels, filled by the curve-list methods and read by the
        /// power methods.
        /// </summary>
        double[] m_dSystemCurveArray = new double[11];
        double[] m_dFanCurveArray = new double[11];

        double[] m_dFanEfficiencyUnderSpeedControl = new double[11];
        double[] m_dFanEfficiencyUnderDamperControl = new double[11];

        double[] m_dEnergyRequiredOverOneYearForSpeedControl = new double[11];
        double[] m_dEnergyRequiredOverOneYearForDamperControl = new double[11];
        double[] m_dEnergyRequiredOverOneYearForVaneControl = new double[11];
        double[] m_dEnergyRequiredOverOneYearForPitchControl = new double[11];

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
    
        /// <summary>
        /// The chart spans up to 120 % of nominal flow, but the stored array uses 0 to 100 %, as
        /// in the pump calculator. This method must run before the speed and vane energies.
        /// </summary>
        public PointPairList calculateSystemCurveList()
        {
            PointPairList pointPairList = new PointPairList();
            double dFlowNominal = m_fan.getFanNominalFlow();

            for (int i = 0; i < 11; ++i)
            {
                double dFlowPercentage = i / 10.0;
                pointPairList.Add(m_fan.convertFlowToOriginal(dFlowPercentage * dFlowNominal * 1.2), m_fan.convertPressureToOriginal(m_fan.calculateSystemCurve(dFlowPercentage * dFlowNominal * 1.2)));
                m_dSystemCurveArray[i] = m_fan.calculateSystemCurve(dFlowPercentage * dFlowNominal);
            }

            return pointPairList;
        }

        /// <summary>
        /// Same spans as the system curve. This method must run before the damper energy.
        /// </summary>
        public PointPairList calculateFanCurveList()
        {
            PointPairList pointPairList = new PointPairList();
            double dFlowNominal = m_fan.getFanNominalFlow();

            for (int i = 0; i < 11; ++i)
            {
                double dFlowPercentage = i / 10.0;
                pointPairList.Add(m_fan.convertFlowToOriginal(dFlowPercentage * dFlowNominal * 1.2), m_fan.convertPressureToOriginal(m_fan.calculateFanCurve(dFlowPercentage * dFlowNominal * 1.2)));
                m_dFanCurveArray[i] = m_fan.calculateFanCurve(dFlowPercentage * dFlowNominal);
            }

            return pointPairList;
        }

        /// <summary>
        /// Loads the preset speed-control table, the same values as the pump's.
        /// </summary>
        public void setFanEfficiencyUnderSpeedControlArray()
        {
            m_dFanEfficiencyUnderSpeedControl = new double[] { 1.00, 0.70, 0.95, 1.00, 1.00, 1.00, 1.00, 1.00, 1.00, 1.00, 1.00 };
        }

        /// <summary>
        /// Loads the preset damper table, the same values as the pump's throttling table. Vane
        /// control uses it too.
        /// </summary>
        public void setFanEfficiencyUnderDamperControlArray()
        {
            m_dFanEfficiencyUnderDamperControl = new double[] { 1.00, 0.25, 0.50, 0.65, 0.82, 0.88, 0.93, 0.96, 0.97, 0.99, 1.00 };
        }

        /// <summary>
        /// Yearly energy per flow level from one control method's power, stored for the totals,
        /// savings and paybacks.
        /// </summary>
        private PointPairList calculateEnergyList(double[] dEnergy, Func<int, double, double> power, Func<int, double, double> energy)
        {
            PointPairList pointPairList = new PointPairList();
            double dFlowNominal = m_fan.getFanNominalFlow();
            for (int i = 0; i < 11; i++)
            {
                double dFlowPercentage = i / 10.0;
                dEnergy[i] = energy(i, power(i, dFlowPercentage));
                pointPairList.Add(m_fan.convertFlowToOriginal(dFlowPercentage * dFlowNominal), dEnergy[i]);
            }

            return pointPairList;
        }

        /// <summary>
        /// Uses the system-curve pressure per slot, so calculateSystemCurveList must have run
        /// first.
        /// </summary>
        public PointPairList calculateEnergyRequiredOverOneYearForSpeedControl()
        {
            return calculateEnergyList(m_dEnergyRequiredOverOneYearForSpeedControl,
                (i, dFlowPercentage) => m_fan.calculatePowerRequiredBySpeedControl(dFlowPercentage, m_dFanEfficiencyUnderSpeedControl[i], m_dSystemCurveArray[i]),
                m_fan.calculateEnergyRequiredOverOneYearForSpeedControl);
        }

        /// <summary>
        /// Uses the fan-curve pressure per slot, so calculateFanCurveList must have run first.
        /// </summary>
        public PointPairList calculateEnergyRequiredOverOneYearForDamperControl()
        {
            return calculateEnergyList(m_dEnergyRequiredOverOneYearForDamperControl,
                (i, dFlowPercentage) => m_fan.calculatePowerRequiredByDampers(dFlowPercentage, m_dFanEfficiencyUnderDamperControl[i], m_dFanCurveArray[i]),
                m_fan.calculateEnergyRequiredOverOneYearForDamperControl);
        }

        public PointPairList calculateEnergyRequiredOverOneYearForVaneControl()
        {
            return calculateEnergyList(m_dEnergyRequiredOverOneYearForVaneControl,
                (i, dFlowPercentage) => m_fan.calculatePowerRequiredByVaneControl(dFlowPercentage, m_dFanEfficiencyUnderDamperControl[i], m_dSystemCurveArray[i]),
                m_fan.calculateEnergyRequiredOverOneYearForVaneControl);
        }

        public PointPairList calculateEnergyRequiredOverOneYearForPitchControl()
        {
            return calculateEnergyList(m_dEnergyRequiredOverOneYearForPitchControl,
                (i, dFlowPercentage) => m_fan.calculatePowerRequiredByPitchControl(dFlowPercentage),
                m_fan.calculateEnergyRequiredOverOneYearForPitchControl);
        }

        /// <summary>
        /// Reads stored energy only; the speed list and the other method's list must run first. A
        /// positive point means speed control saves energy at that flow.
        /// </summary>
        private PointPairList calculateEnergySavings(double[] dEnergyRequired)
        {
            PointPairList pointPairList = new PointPairList();
            double dFlowNominal = m_fan.getFanNominalFlow();
            for (int i = 0; i < 11; i++)
            {
                pointPairList.Add(m_fan.convertFlowToOriginal(i / 10.0 * dFlowNominal), dEnergyRequired[i] - m_dEnergyRequiredOverOneYearForSpeedControl[i]);
            }

            return pointPairList;
        }

        public PointPairList calculateEnergySavingsBetweenSpeedAndDamperControl()
        {
            return calculateEnergySavings(m_dEnergyRequiredOverOneYearForDamperControl);
        }

        public PointPairList calculateEnergySavingsBetweenSpeedAndVaneControl()
        {
            return calculateEnergySavings(m_dEnergyRequiredOverOneYearForVaneControl);
        }

        public PointPairList calculateEnergySavingsBetweenSpeedAndPitchControl()
        {
            return calculateEnergySavings(m_dEnergyRequiredOverOneYearForPitchControl);
        }

        public PointPairList getDwellTimesList()
        {
            PointPairList pointPairList = new PointPairList();
            double dFlowNominal = m_fan.getFanNominalFlow();
            double[] pDwellTimes = m_fan.getDwellTimes();
            for (int i = 0; i < 11; ++i)
            {
                pointPairList.Add(m_fan.convertFlowToOriginal(i / 10.0 * dFlowNominal), pDwellTimes[i] * m_fan.getTotalHoursPerYear());
            }

            return pointPairList;
        }

        private static double sum(double[] dValues)
        {
            double dSum = 0.0;
            for (int i = 0; i < 11; ++i)
            {
                dSum = dSum + dValues[i];
            }

            return dSum;
        }

        public double calculateTotalEnergyRequiredOverOneYearForSpeedControl()
        {
            return sum(m_dEnergyRequiredOverOneYearForSpeedControl);
        }

        public double calculateTotalEnergyRequiredOverOneYearForDamperControl()
        {
            return sum(m_dEnergyRequiredOverOneYearForDamperControl);
        }

        public double calculateTotalEnergyRequiredOverOneYearForVaneControl()
        {
            return sum(m_dEnergyRequiredOverOneYearForVaneControl);
        }

        public double calculateTotalEnergyRequiredOverOneYearForPitchControl()
        {
            return sum(m_dEnergyRequiredOverOneYearForPitchControl);
        }

        public double calculateTotalEnergyCostPerYearForSpeedControl()
        {
            return m_fan.calculateTotalEnergyCostPerYearForSpeedControl(calculateTotalEnergyRequiredOverOneYearForSpeedControl());
        }

        public double calculateTotalEnergyCostPerYearForDamperControl()
        {
            return m_fan.calculateTotalEnergyCostPerYearForDamperControl(calculateTotalEnergyRequiredOverOneYearForDamperControl());
        }

        public double calculateTotalEnergyCostPerYearForVaneControl()
        {
            return m_fan.calculateTotalEnergyCostPerYearForVaneControl(calculateTotalEnergyRequiredOverOneYearForVaneControl());
        }

        public double calculateTotalEnergyCostPerYearForPitchControl()
        {
            return m_fan.calculateTotalEnergyCostPerYearForPitchControl(calculateTotalEnergyRequiredOverOneYearForPitchControl());
        }

        /// <summary>
        /// Extra installation cost of speed control divided by the yearly cost saved, as in the
        /// pump calculator. A negative result is reported as 0.
        /// </summary>
        private double calculatePaybackTime(double dInstallationCost, double dEnergyCostPerYear)
        {
            double dYears = (m_fan.calculateTotalCostOfInstallationForSpeedControl() - dInstallationCost) /
                (dEnergyCostPerYear - this.calculateTotalEnergyCostPerYearForSpeedControl());

            return dYears < 0 ? 0 : dYears;
        }

        public double calculatePaybackTimeDamperControl()
        {
            return calculatePaybackTime(m_fan.calculateTotalCostOfInstallationForDamperControl(), calculateTotalEnergyCostPerYearForDamperControl());
        }

        public double calculatePaybackTimeVaneControl()
        {
            return calculatePaybackTime(m_fan.calculateTotalCostOfInstallationForVaneControl(), calculateTotalEnergyCostPerYearForVaneControl());
        }

        public double calculatePaybackTimePitchControl()
        {
            return calculatePaybackTime(m_fan.calculateTotalCostOfInstallationForPitchControl(), calculateTotalEnergyCostPerYearForPitchControl());
        }

        public double calculateRequiredShaftPower()
        {
            return m_fan.calculateRequiredShaftPower();
        }
    }
}
