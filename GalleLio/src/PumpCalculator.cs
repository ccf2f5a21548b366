/*
 * Computes pump curves, speed- and throttle-control power and yearly energy over eleven flow
 * steps, then derives totals, costs and payback and returns ZedGraph point lists for plotting.
 * Data moves through stored arrays in a fixed order. The curve list methods store heads sampled at
 * 0% to 100% of maximum flow, and the power passes read those heads with the efficiency tables.
 * The energy passes then store per-step energy for the totals, savings, costs and payback. On/off
 * energy is computed directly from the pump's dwell times, and setPump invokes the pump's
 * conversions before use.
 */
using ZedGraph;

namespace GalleLio
{
    public class PumpCalculator
    {
        /// <summary>
        /// Every calculation delegates to this pump; it stays null after the parameterless
        /// constructor until setPump or the one-argument constructor assigns it.
        /// </summary>
        private Pump m_pump;
        /// <summary>
        /// Totals cached by the cost methods, each holding the last value computed for its control
        /// type.
        /// </summary>
        private double m_dTotalEnergyRequiredForSpeedControl;
        private double m_dTotalEnergyRequiredForThrottleControl;
        private double m_dTotalEnergyRequiredForOnOffControl;

        /// <summary>
        /// Heads sampled at i/10 of maximum flow by the two curve list methods; the system curve
        /// feeds speed power and the pump curve feeds throttle power.
        /// </summary>
        double[] m_dSystemCurveArray = new double[11];
        double[] m_dPumpCurveArray = new double[11];

        /// <summary>
        /// Efficiency tables, zero until a setter fills them.
        /// </summary>
        double[] m_dPumpEfficiencyUnderSpeedControl = new double[11];
        double[] m_dPumpEfficiencyUnderThrottleControl = new double[11];

        double[] m_dPowerRequiredBySpeedControl = new double[11];
        double[] m_dPowerRequiredByThrottling = new double[11];

        double[] m_dEnergyRequiredOverOneYearForSpeedControl = new double[11];
        double[] m_dEnergyRequiredOverOneYearForThrottleControl = new double[11];
        double[] m_dEnergyRequiredOverOneYearForOnOffControl = new double[11];

        /// <summary>
        /// Leaves m_pump null, so setPump must run before any calculation.
        /// </summary>
        public PumpCalculator()
        {
        }

        /// <summary>
        /// Stores the pump as given, without the conversions setPump invokes.
        /// </summary>
        public PumpCalculator(Pump pump)
        {
            m_pump = pump;
        }

        public void setPump(Pump pump)
        {
            m_pump = pump;
            // The unit and percentage conversions are invoked right after storing the pump, before
            // any curve or power calculation.
            m_pump.convertUnitsToSI();
            m_pump.convertPercentages();
        }

        /// <summary>
        /// The plotted curve spans 0% to 120% of maximum flow in 12% steps, while the stored array
        /// uses 0% to 100% in 10% steps. At i = 5 the point is at 0.6 × max, but the stored head is
        /// at 0.5 × max. This must run before calculatePowerRequiredBySpeedControl, which reads the
        /// stored array.
        /// </summary>
        public PointPairList calculateSystemCurveList()
        {
            PointPairList pointPairList = new PointPairList();
            double dFlowNominal = m_pump.calculateMaximumFlow();
            double dFlow = dFlowNominal*1.2;

            for (int i = 0; i < 11; ++i)
            {
                double dFlowPercentage = i / 10.0;
                pointPairList.Add(m_pump.convertFlowToOriginal(dFlowPercentage * dFlow), m_pump.convertLenghtToOriginal(m_pump.calculateSystemCurve(dFlowPercentage * dFlow)));
                m_dSystemCurveArray[i] = m_pump.calculateSystemCurve(dFlowPercentage * dFlowNominal);
            }

            return pointPairList;
        }

        /// <summary>
        /// Same sampling split as calculateSystemCurveList; its stored array feeds
        /// calculatePowerRquiredByThrottling, so it must run before that pass.
        /// </summary>
        public PointPairList calculatePumpCurveList()
        {
            PointPairList pointPairList = new PointPairList();
            double dFlowNominal = m_pump.calculateMaximumFlow();
            double dFlow = dFlowNominal * 1.2;
            
            for (int i = 0; i < 11; ++i)
            {
                double dFlowPercentage = i / 10.0;
                pointPairList.Add(m_pump.convertFlowToOriginal(dFlowPercentage * dFlow), m_pump.convertLenghtToOriginal(m_pump.calculatePumpCurve(dFlowPercentage * dFlow)));
                m_dPumpCurveArray[i] = m_pump.calculatePumpCurve(dFlowPercentage * dFlowNominal);
            }

            return pointPairList;
        }

        /// <summary>
        /// Built-in speed-control defaults, slot i paired with desired flow fraction i/10.
        /// </summary>
        public void setPumpEfficiencyUnderSpeedControlArray()
        {
            m_dPumpEfficiencyUnderSpeedControl[0] = 1.00;
            m_dPumpEfficiencyUnderSpeedControl[1] = 0.70;
            m_dPumpEfficiencyUnderSpeedControl[2] = 0.95;
            m_dPumpEfficiencyUnderSpeedControl[3] = 1.00;
            m_dPumpEfficiencyUnderSpeedControl[4] = 1.00;
            m_dPumpEfficiencyUnderSpeedControl[5] = 1.00;
            m_dPumpEfficiencyUnderSpeedControl[6] = 1.00;
            m_dPumpEfficiencyUnderSpeedControl[7] = 1.00;
            m_dPumpEfficiencyUnderSpeedControl[8] = 1.00;
            m_dPumpEfficiencyUnderSpeedControl[9] = 1.00;
            m_dPumpEfficiencyUnderSpeedControl[10] = 1.00;
        }

        /// <summary>
        /// Copies the supplied slots, up to and including slot 10.
        /// </summary>
        public void setPumpEfficiencyUnderSpeedControlArray(double[] dPumpEfficiencyUnderSpeedControl)
        {
            // Copies while i is below both 11 and the input length: shorter input leaves higher
            // slots unchanged, extra entries are ignored, and null throws on Length.
            for (int i = 0; i < 11 && i < dPumpEfficiencyUnderSpeedControl.Length; i++)
            {
                m_dPumpEfficiencyUnderSpeedControl[i] = dPumpEfficiencyUnderSpeedControl[i];
            }
        }

        /// <summary>
        /// Built-in throttle defaults, indexed like the speed table.
        /// </summary>
        public void setPumpEfficiencyUnderThrottleControlArray()
        {
            m_dPumpEfficiencyUnderThrottleControl[0] = 1.00;
            m_dPumpEfficiencyUnderThrottleControl[1] = 0.25;
            m_dPumpEfficiencyUnderThrottleControl[2] = 0.50;
            m_dPumpEfficiencyUnderThrottleControl[3] = 0.65;
            m_dPumpEfficiencyUnderThrottleControl[4] = 0.82;
            m_dPumpEfficiencyUnderThrottleControl[5] = 0.88;
            m_dPumpEfficiencyUnderThrottleControl[6] = 0.93;
            m_dPumpEfficiencyUnderThrottleControl[7] = 0.96;
            m_dPumpEfficiencyUnderThrottleControl[8] = 0.97;
            m_dPumpEfficiencyUnderThrottleControl[9] = 0.99;
            m_dPumpEfficiencyUnderThrottleControl[10] = 1.00;
        }

        /// <summary>
        /// Copies the supplied slots, up to and including slot 10.
        /// </summary>
        public void setPumpEfficiencyUnderThrottleControlArray(double[] dPumpEfficiencyUnderThrottleControl)
        {
            // Same copy rule as the speed overload.
            for (int i = 0; i < 11 && i < dPumpEfficiencyUnderThrottleControl.Length; i++)
            {
                m_dPumpEfficiencyUnderThrottleControl[i] = dPumpEfficiencyUnderThrottleControl[i];
            }
        }

        /// <summary>
        /// Each step passes the desired fraction i/10, its efficiency slot, the system head stored
        /// for that step and the maximum flow to the pump; before calculateSystemCurveList runs,
        /// every head passed is 0.
        /// </summary>
        public void calculatePowerRequiredBySpeedControl()
        {
            double dFlowMax = m_pump.calculateMaximumFlow();

            for (int i = 0; i < 11; i++)
            {
                double dDesiredFlowPercentage = i / 10.0;
                m_dPowerRequiredBySpeedControl[i] = m_pump.calculatePowerRequiredBySpeedControl(dDesiredFlowPercentage, m_dPumpEfficiencyUnderSpeedControl[i], m_dSystemCurveArray[i], dFlowMax);
            }
        }

        /// <summary>
        /// Same pass using throttle efficiency and the stored pump-curve head, so
        /// calculatePumpCurveList must run first.
        /// </summary>
        public void calculatePowerRquiredByThrottling()
        {
            double dFlowMax = m_pump.calculateMaximumFlow();

            for (int i = 0; i < 11; i++)
            {
                double dDesiredFlowPercentage = i / 10.0;
                m_dPowerRequiredByThrottling[i] = m_pump.calculatePowerRequiredByThrottling(dDesiredFlowPercentage, m_dPumpEfficiencyUnderThrottleControl[i], m_dPumpCurveArray[i], dFlowMax);
            }
        }

        /// <summary>
        /// Reruns the speed power pass, then plots and stores the energy the pump reports for step
        /// index i and that step's power. X is i/10 of maximum flow in original units.
        /// </summary>
        public PointPairList calculateEnergyRequiredOverOneYearForSpeedControl()
        {
            this.calculatePowerRequiredBySpeedControl();
            PointPairList pointPairList = new PointPairList();
            double dFlowNominal = m_pump.calculateMaximumFlow();
            for (int i = 0; i < 11; i++)
            {
                double dFlowPercentage = i / 10.0;
                pointPairList.Add(m_pump.convertFlowToOriginal(dFlowPercentage * dFlowNominal), m_pump.calculateEnergyRequiredOverOneYearForSpeedControl(i, m_dPowerRequiredBySpeedControl[i]));
                m_dEnergyRequiredOverOneYearForSpeedControl[i] = m_pump.calculateEnergyRequiredOverOneYearForSpeedControl(i, m_dPowerRequiredBySpeedControl[i]);
            }

            return pointPairList;
        }

        /// <summary>
        /// Throttle counterpart of the speed energy list, refreshing the stored throttle energy
        /// used by savings, totals and payback.
        /// </summary>
        public PointPairList calculateEnergyRequiredOverOneYearForThrottleControl()
        {
            this.calculatePowerRquiredByThrottling();
            PointPairList pointPairList = new PointPairList();
            double dFlowNominal = m_pump.calculateMaximumFlow();
            for (int i = 0; i < 11; i++)
            {
                double dFlowPercentage = i / 10.0;
                pointPairList.Add(m_pump.convertFlowToOriginal(dFlowPercentage * dFlowNominal), m_pump.calculateEnergyRequiredOverOneYearForThrottleControl(i, m_dPowerRequiredByThrottling[i]));
                m_dEnergyRequiredOverOneYearForThrottleControl[i] = m_pump.calculateEnergyRequiredOverOneYearForThrottleControl(i, m_dPowerRequiredByThrottling[i]);
            }

            return pointPairList;
        }

        /// <summary>
        /// Reads stored energies only, so both energy passes must run first; each Y is throttle
        /// minus speed energy at that step.
        /// </summary>
        public PointPairList calculateEnergySavingsBetweenSpeedAndThrottleControl()
        {
            PointPairList pointPairList = new PointPairList();
            double dFlowNominal = m_pump.calculateMaximumFlow();
            for (int i = 0; i < 11; i++)
            {
                double dFlowPercentage = i / 10.0;
                pointPairList.Add(m_pump.convertFlowToOriginal(dFlowPercentage * dFlowNominal), m_dEnergyRequiredOverOneYearForThrottleControl[i] - m_dEnergyRequiredOverOneYearForSpeedControl[i]);
            }

            return pointPairList;
        }

        /// <summary>
        /// Y per step is the dwell entry times getTotalHoursPerYear, e.g. 0.25 with 6000 gives
        /// 1500. The first 11 dwell entries must exist.
        /// </summary>
        public PointPairList getDwellTimesList()
        {
            PointPairList pointPairList = new PointPairList();
            double dFlowNominal = m_pump.calculateMaximumFlow();
            double dFlowPercentage;
            double dTotalHoursPerYear = m_pump.getTotalHoursPerYear();
            double[] pDwellTimes = m_pump.getDwellTimes();
            for (int i = 0; i < 11; ++i)
            {
                dFlowPercentage = i / 10.0;
                pointPairList.Add(m_pump.convertFlowToOriginal(dFlowPercentage * dFlowNominal), pDwellTimes[i] * dTotalHoursPerYear);
            }

            return pointPairList;
        }

        /// <summary>
        /// Sums the stored speed energies, 0 before
        /// calculateEnergyRequiredOverOneYearForSpeedControl runs.
        /// </summary>
        public double calculateTotalEnergyRequiredOverOneYearForSpeedControl()
        {
            double dEnergyReq = 0.0;
            
            for (int i = 0; i < 11; ++i)
            {
                dEnergyReq = dEnergyReq + m_dEnergyRequiredOverOneYearForSpeedControl[i];
            }

            return dEnergyReq;
        }

        /// <summary>
        /// Sums the stored throttle energies, 0 before its energy pass.
        /// </summary>
        public double calculateTotalEnergyRequiredOverOneYearForThrottleControl()
        {
            double dEnergyReq = 0.0;

            for (int i = 0; i < 11; ++i)
            {
                dEnergyReq = dEnergyReq + m_dEnergyRequiredOverOneYearForThrottleControl[i];
            }

            return dEnergyReq;
        }

        /// <summary>
        /// Adds dwell[i] × nominal flow × i/10 and divides by nominal flow, so the flow cancels to
        /// a dwell-weighted fraction. With every dwell entry 0.1, the fractions 0 to 1.0 sum to
        /// 5.5, giving 0.55. A nominal flow of 0 yields NaN. No stored array is read, so this total
        /// needs no earlier pass.
        /// </summary>
        public double calculateTotalEnergyRequiredOverOneYearForOnOffControl()
        {
            double[] dDwellTimes = m_pump.getDwellTimes();
            double dFlowNominal = m_pump.getPumpNominalFlow();
            double dEnergyReqToFlowAndDwellTimeRatio = 0.0;
            double dFlowPercentage = 0.0;

            for( int i = 0; i < 11; ++i )
            {
                dFlowPercentage = i/10.0;
                dEnergyReqToFlowAndDwellTimeRatio = dEnergyReqToFlowAndDwellTimeRatio + dDwellTimes[i]*dFlowNominal*dFlowPercentage;
            }

            double dOperatingTime = dEnergyReqToFlowAndDwellTimeRatio/dFlowNominal;
            return m_pump.calculateEnergyRequiredPerYearForOnOffControl(dOperatingTime);
        }

        /// <summary>
        /// The on/off side is computed fresh from dwell times, while the speed side comes from the
        /// stored speed energy.
        /// </summary>
        public double calculateEnergySavingsBetweenSpeedAndOnOffControl()
        {
            return this.calculateTotalEnergyRequiredOverOneYearForOnOffControl() - this.calculateTotalEnergyRequiredOverOneYearForSpeedControl();
        }

        /// <summary>
        /// Caches the summed speed energy, then lets the pump price it.
        /// </summary>
        public double calculateTotalEnergyCostPerYearForSpeedControl()
        {
            m_dTotalEnergyRequiredForSpeedControl = this.calculateTotalEnergyRequiredOverOneYearForSpeedControl();
            return m_pump.calculateTotalEnergyCostPerYearForSpeedControl(m_dTotalEnergyRequiredForSpeedControl);
        }

        /// <summary>
        /// Caches the summed throttle energy, then lets the pump price it.
        /// </summary>
        public double calculateTotalEnergyCostPerYearForThrottleControl()
        {
            m_dTotalEnergyRequiredForThrottleControl = this.calculateTotalEnergyRequiredOverOneYearForThrottleControl();
            return m_pump.calculateTotalEnergyCostPerYearForThrottleControl(m_dTotalEnergyRequiredForThrottleControl);
        }

        /// <summary>
        /// Caches the dwell-based on/off energy, then lets the pump price it.
        /// </summary>
        public double calculateTotalEnergyCostPerYearForOnOffControl()
        {
            m_dTotalEnergyRequiredForOnOffControl = this.calculateTotalEnergyRequiredOverOneYearForOnOffControl();
            return m_pump.calculateTotalEnergyCostPerYearForOnOffControl(m_dTotalEnergyRequiredForOnOffControl);
        }

        /// <summary>
        /// Installation-cost difference (speed minus throttle) over yearly cost difference
        /// (throttle minus speed), e.g. 10000 over 2500 gives 4.
        /// </summary>
        public double calculatePaybackTimeThrottleControl()
        {
            double dMonths = (m_pump.calculateTotalCostOfInstallationForSpeedControl() - m_pump.calculateTotalCostOfInstallationForThrottleControl()) /
                (this.calculateTotalEnergyCostPerYearForThrottleControl() - this.calculateTotalEnergyCostPerYearForSpeedControl());

            // Negative ratios become 0; a zero cost difference gives infinity or NaN, and NaN
            // passes because NaN < 0 is false.
            if (dMonths < 0)
            {
                return 0;
            }
            else
            {
                return dMonths;
            }
        }

        /// <summary>
        /// Same formula against on/off control, whose cost needs no earlier energy pass, though the
        /// speed cost does.
        /// </summary>
        public double calculatePaybackTimeOnOffControl()
        {
            double dMonths = (m_pump.calculateTotalCostOfInstallationForSpeedControl() - m_pump.calculateTotalCostOfInstallationForOnOffControl()) /
                (this.calculateTotalEnergyCostPerYearForOnOffControl() - this.calculateTotalEnergyCostPerYearForSpeedControl());

            // Same clamp: negatives become 0.
            if (dMonths < 0)
            {
                return 0;
            }
            else
            {
                return dMonths;
            }
        }

        public double calculateRequiredShaftPower()
        {
            return m_pump.calculateRequiredShaftPower();
        }
    }
}
