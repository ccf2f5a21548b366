/*
 * Builds per-strategy tables of power and yearly energy for a compressor over eleven flow steps
 * (0% to 100% of maximum flow in steps of 10%), then turns them into ZedGraph point lists, totals,
 * yearly costs and payback figures. Speed, turn-valve, modulation and on/off control each follow
 * the same pipeline. An efficiency table is filled, and a power pass asks the compressor for power
 * at each step using that table. An energy pass then stores per-step energy, which the savings,
 * total, cost and payback methods read later. A compressor must be set before any calculation, and
 * methods that read stored arrays return sums over zeros if the matching energy pass has not run.
 */
using System;
using ZedGraph;
using GalleLio.Enums;

namespace GalleLio
{
    /// <summary>
    /// State lives in one Compressor reference, twelve 11-slot arrays (efficiency, power and energy
    /// for each of four strategies) and four cached totals; slot i of every array always belongs to
    /// flow fraction i/10.
    /// </summary>
    public class CompressorCalculator
    {
        /// <summary>
        /// Every calculation delegates to this object; it stays null until the one-argument
        /// constructor or setCompressor assigns it, and any calculation before then throws
        /// NullReferenceException.
        /// </summary>
        Compressor m_compressor;

        /// <summary>
        /// Leaves m_compressor null, so setCompressor must be called before any other method.
        /// </summary>
        public CompressorCalculator()
        {
        }

        /// <summary>
        /// Stores the compressor as given, without the SI and percentage conversions that
        /// setCompressor invokes.
        /// </summary>
        public CompressorCalculator(Compressor compressor)
        {
            m_compressor = compressor;
        }

        public void setCompressor(Compressor compressor)
        {
            m_compressor = compressor;
            // The unit conversion and then the percentage conversion are invoked right after
            // storing the compressor, before any power or energy pass uses it.
            m_compressor.convertUnitsToSI();
            m_compressor.convertPercentages();
        }

        public double calculateRequiredPower()
        {
            return m_compressor.calculateRequiredPower();
        }

        /// <summary>
        /// Fills the speed-control table with built-in defaults;
        /// calculatePowerRequiredBySpeedControl pairs slot i with flow fraction i/10, so slot 0 is
        /// the zero-flow entry.
        /// </summary>
        public void setCompressorEfficiencyUnderSpeedControlArray()
        {
            m_dCompressorEfficiencyUnderSpeedControl[0] = 1.000;
            m_dCompressorEfficiencyUnderSpeedControl[1] = 0.05;
            m_dCompressorEfficiencyUnderSpeedControl[2] = 0.15;
            m_dCompressorEfficiencyUnderSpeedControl[3] = 0.25;
            m_dCompressorEfficiencyUnderSpeedControl[4] = 0.35;
            m_dCompressorEfficiencyUnderSpeedControl[5] = 0.45;
            m_dCompressorEfficiencyUnderSpeedControl[6] = 0.55;
            m_dCompressorEfficiencyUnderSpeedControl[7] = 0.65;
            m_dCompressorEfficiencyUnderSpeedControl[8] = 0.75;
            m_dCompressorEfficiencyUnderSpeedControl[9] = 0.85;
            m_dCompressorEfficiencyUnderSpeedControl[10] = 0.95;
        }

        /// <summary>
        /// Copies the supplied slots, up to and including slot 10.
        /// </summary>
        public void setCompressorEfficiencyUnderSpeedControlArray(double[] dCompressorEfficiencyUnderSpeedControl)
        {
            // Copies min(11, length) entries: a 5-element array overwrites slots 0 to 4 and leaves
            // 5 to 10 unchanged, extra entries beyond 11 are ignored, and a null array throws
            // NullReferenceException when Length is read.
            for (int i = 0; i < Math.Min(11, dCompressorEfficiencyUnderSpeedControl.Length); i++)
            {
                m_dCompressorEfficiencyUnderSpeedControl[i] = dCompressorEfficiencyUnderSpeedControl[i];
            }
        }

        /// <summary>
        /// Built-in turn-valve defaults, indexed the same way as the speed table.
        /// </summary>
        public void setCompressorEfficiencyUnderTurnvalveControlArray()
        {
            m_dCompressorEfficiencyUnderTurnvalveControl[0] = 1.0000;
            m_dCompressorEfficiencyUnderTurnvalveControl[1] = 0.269;
            m_dCompressorEfficiencyUnderTurnvalveControl[2] = 0.4035;
            m_dCompressorEfficiencyUnderTurnvalveControl[3] = 0.5205;
            m_dCompressorEfficiencyUnderTurnvalveControl[4] = 0.6105;
            m_dCompressorEfficiencyUnderTurnvalveControl[5] = 0.6665;
            m_dCompressorEfficiencyUnderTurnvalveControl[6] = 0.7060;
            m_dCompressorEfficiencyUnderTurnvalveControl[7] = 0.7610;
            m_dCompressorEfficiencyUnderTurnvalveControl[8] = 0.8250;
            m_dCompressorEfficiencyUnderTurnvalveControl[9] = 0.8905;
            m_dCompressorEfficiencyUnderTurnvalveControl[10] = 0.9625;
        }

        /// <summary>
        /// Copies the supplied slots, up to and including slot 10.
        /// </summary>
        public void setCompressorEfficiencyUnderTurnvalveControlArray(double[] dCompressorEfficiencyUnderTurnvalveControl)
        {
            // Same copy rule as the speed-control overload: at most 11 slots, shorter input leaves
            // the rest unchanged.
            for (int i = 0; i < Math.Min(11, dCompressorEfficiencyUnderTurnvalveControl.Length); i++)
            {
                m_dCompressorEfficiencyUnderTurnvalveControl[i] = dCompressorEfficiencyUnderTurnvalveControl[i];
            }
        }

        /// <summary>
        /// Built-in modulation defaults, slot i for flow fraction i/10.
        /// </summary>
        public void setCompressorEfficiencyUnderModulationControlArray()
        {
            m_dCompressorEfficiencyUnderModulationControl[0] = 1.0000;
            m_dCompressorEfficiencyUnderModulationControl[1] = 0.7245;
            m_dCompressorEfficiencyUnderModulationControl[2] = 0.7535;
            m_dCompressorEfficiencyUnderModulationControl[3] = 0.7825;
            m_dCompressorEfficiencyUnderModulationControl[4] = 0.8115;
            m_dCompressorEfficiencyUnderModulationControl[5] = 0.8405;
            m_dCompressorEfficiencyUnderModulationControl[6] = 0.8695;
            m_dCompressorEfficiencyUnderModulationControl[7] = 0.8985;
            m_dCompressorEfficiencyUnderModulationControl[8] = 0.9275;
            m_dCompressorEfficiencyUnderModulationControl[9] = 0.9565;
            m_dCompressorEfficiencyUnderModulationControl[10] = 0.9855;
        }

        /// <summary>
        /// Copies the supplied slots, up to and including slot 10.
        /// </summary>
        public void setCompressorEfficiencyUnderModulationControlArray(double[] dCompressorEfficiencyUnderModulationControl)
        {
            // Same copy rule as the other overloads, capped at 11 slots.
            for (int i = 0; i < Math.Min(11, dCompressorEfficiencyUnderModulationControl.Length); i++)
            {
                m_dCompressorEfficiencyUnderModulationControl[i] = dCompressorEfficiencyUnderModulationControl[i];
            }
        }

        /// <summary>
        /// The on/off table is filled only by this method within the class.
        /// </summary>
        public void setCompressorEfficiencyUnderOnOffControlArray()
        {
            m_dCompressorEfficiencyUnderOnOffControl[0] = 1.0000;
            m_dCompressorEfficiencyUnderOnOffControl[1] = 0.2925;
            m_dCompressorEfficiencyUnderOnOffControl[2] = 0.4535;
            m_dCompressorEfficiencyUnderOnOffControl[3] = 0.5735;
            m_dCompressorEfficiencyUnderOnOffControl[4] = 0.6735;
            m_dCompressorEfficiencyUnderOnOffControl[5] = 0.7640;
            m_dCompressorEfficiencyUnderOnOffControl[6] = 0.8405;
            m_dCompressorEfficiencyUnderOnOffControl[7] = 0.8985;
            m_dCompressorEfficiencyUnderOnOffControl[8] = 0.9390;
            m_dCompressorEfficiencyUnderOnOffControl[9] = 0.9670;
            m_dCompressorEfficiencyUnderOnOffControl[10] = 0.9890;
        }

        /// <summary>
        /// For each step the flow fraction i/10 (0.0, 0.1 … 1.0), the matching efficiency slot and
        /// the motor rated power go to the compressor, and its result lands in slot i; an unfilled
        /// efficiency table passes 0 for every slot.
        /// </summary>
        public void calculatePowerRequiredBySpeedControl()
        {
            for (int i = 0; i < 11; i++)
            {
                double dFlowPercentage = i / 10.0;
                m_dPowerRequiredBySpeedControl[i] = m_compressor.calculatePowerRequiredBySpeedControl(dFlowPercentage, m_dCompressorEfficiencyUnderSpeedControl[i], m_compressor.MotorRatedPower);
            }
        }

        /// <summary>
        /// Same per-step pass as the speed version, using the turn-valve efficiency table and
        /// writing m_dPowerRequiredByTurnvalve.
        /// </summary>
        public void calculatePowerRequiredByTurnvalve()
        {
            for (int i = 0; i < 11; i++)
            {
                double dFlowPercentage = i / 10.0;
                m_dPowerRequiredByTurnvalve[i] = m_compressor.calculatePowerRequiredByTurnvalveControl(dFlowPercentage, m_dCompressorEfficiencyUnderTurnvalveControl[i], m_compressor.MotorRatedPower);
            }
        }

        /// <summary>
        /// Same per-step pass, using the modulation efficiency table and writing
        /// m_dPowerRequiredByModulation.
        /// </summary>
        public void calculatePowerRequiredByModulation()
        {
            for (int i = 0; i < 11; i++)
            {
                double dFlowPercentage = i / 10.0;
                m_dPowerRequiredByModulation[i] = m_compressor.calculatePowerRequiredByModulationControl(dFlowPercentage, m_dCompressorEfficiencyUnderModulationControl[i], m_compressor.MotorRatedPower);
            }
        }

        /// <summary>
        /// Same per-step pass, using the on/off efficiency table and writing
        /// m_dPowerRequiredByOnOff.
        /// </summary>
        public void calculatePowerRequiredByOnOff()
        {
            for (int i = 0; i < 11; i++)
            {
                double dFlowPercentage = i / 10.0;
                m_dPowerRequiredByOnOff[i] = m_compressor.calculatePowerRequiredByOnOffControl(dFlowPercentage, m_dCompressorEfficiencyUnderOnOffControl[i],m_compressor.MotorRatedPower);
            }
        }

        /// <summary>
        /// Reruns the speed power pass first, so results follow the current efficiency table. Each
        /// point's X is i/10 of calculateMaximumFlow converted back to original units, and Y is the
        /// energy the compressor reports for step index i (not the fraction) and that step's power.
        /// The same energy is also stored for the totals, savings and cost methods.
        /// </summary>
        public PointPairList calculateEnergyRequiredOverOneYearForSpeedControl()
        {
            calculatePowerRequiredBySpeedControl();
            PointPairList pointPairList = new PointPairList();
            double dFlowNominal = m_compressor.calculateMaximumFlow();
            for (int i = 0; i < 11; i++)
            {
                double dFlowPercentage = i / 10.0;
                pointPairList.Add(m_compressor.convertFlowToOriginal(dFlowPercentage * dFlowNominal), m_compressor.calculateEnergyRequiredOverOneYearForSpeedControl(i, m_dPowerRequiredBySpeedControl[i]));
                m_dEnergyRequiredOverOneYearForSpeedControl[i] = m_compressor.calculateEnergyRequiredOverOneYearForSpeedControl(i, m_dPowerRequiredBySpeedControl[i]);
            }

            return pointPairList;
        }

        /// <summary>
        /// Same as the speed version but with turn-valve power; it refreshes
        /// m_dEnergyRequiredOverOneYearForTurnvalveControl, which the turn-valve savings and
        /// payback read.
        /// </summary>
        public PointPairList calculateEnergyRequiredOverOneYearForTurnvalveControl()
        {
            calculatePowerRequiredByTurnvalve();
            PointPairList pointPairList = new PointPairList();
            double dFlowNominal = m_compressor.calculateMaximumFlow();
            for (int i = 0; i < 11; i++)
            {
                double dFlowPercentage = i / 10.0;
                pointPairList.Add(m_compressor.convertFlowToOriginal(dFlowPercentage * dFlowNominal), m_compressor.calculateEnergyRequiredOverOneYearForTurnvalveControl(i, m_dPowerRequiredByTurnvalve[i]));
                m_dEnergyRequiredOverOneYearForTurnvalveControl[i] = m_compressor.calculateEnergyRequiredOverOneYearForTurnvalveControl(i, m_dPowerRequiredByTurnvalve[i]);
            }

            return pointPairList;
        }

        /// <summary>
        /// Same as the speed version but with modulation power; it refreshes the modulation energy
        /// array.
        /// </summary>
        public PointPairList calculateEnergyRequiredOverOneYearForModulationControl()
        {
            calculatePowerRequiredByModulation();
            PointPairList pointPairList = new PointPairList();
            double dFlowNominal = m_compressor.calculateMaximumFlow();
            for (int i = 0; i < 11; i++)
            {
                double dFlowPercentage = i / 10.0;
                pointPairList.Add(m_compressor.convertFlowToOriginal(dFlowPercentage * dFlowNominal), m_compressor.calculateEnergyRequiredOverOneYearForModulationControl(i, m_dPowerRequiredByModulation[i]));
                m_dEnergyRequiredOverOneYearForModulationControl[i] = m_compressor.calculateEnergyRequiredOverOneYearForModulationControl(i, m_dPowerRequiredByModulation[i]);
            }

            return pointPairList;
        }

        /// <summary>
        /// Same as the speed version but with on/off power; it refreshes the on/off energy array
        /// used by the on/off total and savings.
        /// </summary>
        public PointPairList calculateEnergyRequiredOverOneYearForOnOffControl()
        {
            calculatePowerRequiredByOnOff();
            PointPairList pointPairList = new PointPairList();
            double dFlowNominal = m_compressor.calculateMaximumFlow();
            for (int i = 0; i < 11; i++)
            {
                double dFlowPercentage = i / 10.0;
                pointPairList.Add(m_compressor.convertFlowToOriginal(dFlowPercentage * dFlowNominal), m_compressor.calculateEnergyRequiredOverOneYearForOnOffControl(i, m_dPowerRequiredByOnOff[i]));
                m_dEnergyRequiredOverOneYearForOnOffControl[i] = m_compressor.calculateEnergyRequiredOverOneYearForOnOffControl(i, m_dPowerRequiredByOnOff[i]);
            }

            return pointPairList;
        }

        /// <summary>
        /// Reads the stored turn-valve and speed energies without recomputing, so both energy
        /// passes must run first; each Y is turn-valve minus speed energy, positive where speed
        /// control uses less.
        /// </summary>
        public PointPairList calculateEnergySavingsBetweenSpeedAndTurnvalveControl()
        {
            PointPairList pointPairList = new PointPairList();
            double dFlowNominal = m_compressor.calculateMaximumFlow();
            for (int i = 0; i < 11; i++)
            {
                double dFlowPercentage = i / 10.0;
                pointPairList.Add(m_compressor.convertFlowToOriginal(dFlowPercentage * dFlowNominal), m_dEnergyRequiredOverOneYearForTurnvalveControl[i] - m_dEnergyRequiredOverOneYearForSpeedControl[i]);
            }

            return pointPairList;
        }

        /// <summary>
        /// Same as the turn-valve savings list, using the stored modulation energy minus speed
        /// energy at each step.
        /// </summary>
        public PointPairList calculateEnergySavingsBetweenSpeedAndModulationControl()
        {
            PointPairList pointPairList = new PointPairList();
            double dFlowNominal = m_compressor.calculateMaximumFlow();
            for (int i = 0; i < 11; i++)
            {
                double dFlowPercentage = i / 10.0;
                pointPairList.Add(m_compressor.convertFlowToOriginal(dFlowPercentage * dFlowNominal), m_dEnergyRequiredOverOneYearForModulationControl[i] - m_dEnergyRequiredOverOneYearForSpeedControl[i]);
            }

            return pointPairList;
        }

        /// <summary>
        /// Returns one number rather than a list: the summed stored on/off energy minus the summed
        /// stored speed energy.
        /// </summary>
        public double calculateEnergySavingsBetweenSpeedAndOnOffControl()
        {
            return this.calculateTotalEnergyRequiredOverOneYearForOnOffControl() - this.calculateTotalEnergyRequiredOverOneYearForSpeedControl();
        }

        /// <summary>
        /// Y at each step is the dwell entry times TotalOperatingTimePerYear, e.g. 0.2 with a total
        /// of 8000 gives 1600. Only entries 0 to 10 are read, so getDwellTimes must return at least
        /// 11 values or indexing throws.
        /// </summary>
        public PointPairList getDwellTimesList()
        {
            PointPairList pointPairList = new PointPairList();
            double dFlowNominal = m_compressor.calculateMaximumFlow();
            double dFlowPercentage;
            double dTotalHoursPerYear = m_compressor.TotalOperatingTimePerYear;
            double[] pDwellTimes = m_compressor.getDwellTimes();
            for (int i = 0; i < 11; ++i)
            {
                dFlowPercentage = i/10.0;
                pointPairList.Add(m_compressor.convertFlowToOriginal(dFlowPercentage*dFlowNominal), pDwellTimes[i]*dTotalHoursPerYear);
            }

            return pointPairList;
        }

        /// <summary>
        /// Sums the 11 stored speed energies; gives 0 if
        /// calculateEnergyRequiredOverOneYearForSpeedControl has not run.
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
        /// Sums the stored turn-valve energies, 0 before its energy pass.
        /// </summary>
        public double calculateTotalEnergyRequiredOverOneYearForTurnvalveControl()
        {
            double dEnergyReq = 0.0;

            for (int i = 0; i < 11; ++i)
            {
                dEnergyReq = dEnergyReq + m_dEnergyRequiredOverOneYearForTurnvalveControl[i];
            }

            return dEnergyReq;
        }

        /// <summary>
        /// Sums the stored modulation energies, 0 before its energy pass.
        /// </summary>
        public double calculateTotalEnergyRequiredOverOneYearForModulationControl()
        {
            double dEnergyReq = 0.0;

            for (int i = 0; i < 11; ++i)
            {
                dEnergyReq = dEnergyReq + m_dEnergyRequiredOverOneYearForModulationControl[i];
            }

            return dEnergyReq;
        }

        /// <summary>
        /// Sums the stored on/off energies, 0 before its energy pass.
        /// </summary>
        public double calculateTotalEnergyRequiredOverOneYearForOnOffControl()
        {
            double dEnergyReq = 0.0;

            for (int i = 0; i < 11; ++i)
            {
                dEnergyReq = dEnergyReq + m_dEnergyRequiredOverOneYearForOnOffControl[i];
            }

            return dEnergyReq;
        }

        /// <summary>
        /// Recomputes the chosen total from stored per-step energy, caches it in the matching
        /// m_dTotalEnergyRequiredFor… field and lets the compressor price it. Any enum value
        /// outside the four cases throws NotSupportedException.
        /// </summary>
        public double calculateTotalEnergyCostPerYearForCompressorControlType(CompressorControlType controlType)
        {
            switch (controlType)
            {
                case CompressorControlType.Speed:
                    m_dTotalEnergyRequiredForSpeedControl = this.calculateTotalEnergyRequiredOverOneYearForSpeedControl();
                    return m_compressor.calculateTotalEnergyCostPerYearForSpeedControl(m_dTotalEnergyRequiredForSpeedControl);

                case CompressorControlType.Turnvalve:
                    m_dTotalEnergyRequiredForTurnvalveControl = this.calculateTotalEnergyRequiredOverOneYearForTurnvalveControl();
                    return m_compressor.calculateTotalEnergyCostPerYearForTurnvalveControl(m_dTotalEnergyRequiredForTurnvalveControl);

                case CompressorControlType.Modulation:
                    m_dTotalEnergyRequiredForModulationControl = this.calculateTotalEnergyRequiredOverOneYearForModulationControl();
                    return m_compressor.calculateTotalEnergyCostPerYearForModulationControl(m_dTotalEnergyRequiredForModulationControl);

                case CompressorControlType.OnOff:
                    m_dTotalEnergyRequiredForOnOffControl = this.calculateTotalEnergyRequiredOverOneYearForOnOffControl();
                    return m_compressor.calculateTotalEnergyCostPerYearForOnOffControl(m_dTotalEnergyRequiredForOnOffControl);

                default:
                    throw new NotSupportedException("Compressor control type not supported.");
            }
        }

        /// <summary>
        /// Divides the installation-cost difference (speed minus turn-valve) by the yearly cost
        /// difference (turn-valve minus speed). For example, 12000 over 4000 gives 3. Both costs
        /// come from stored energy arrays, so both energy passes must have run.
        /// </summary>
        public double calculatePaybackTimeTurnvalveControl()
        {
            double dMonths = (m_compressor.calculateTotalCostOfInstallationForSpeedControl() - m_compressor.calculateTotalCostOfInstallationForTurnvalveControl()) /
                (this.calculateTotalEnergyCostPerYearForCompressorControlType(CompressorControlType.Turnvalve) - this.calculateTotalEnergyCostPerYearForCompressorControlType(CompressorControlType.Speed));

            // A negative ratio, from exactly one negative difference, is reported as 0. A zero
            // cost difference gives infinity or NaN under double division, and NaN passes this
            // check because NaN < 0 is false.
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
        /// Same payback formula with modulation in place of turn-valve, e.g. 9000 over 3000 gives
        /// 3.
        /// </summary>
        public double calculatePaybackTimeModulationControl()
        {
            double dMonths = (m_compressor.calculateTotalCostOfInstallationForSpeedControl() - m_compressor.calculateTotalCostOfInstallationForModulationControl()) /
                (this.calculateTotalEnergyCostPerYearForCompressorControlType(CompressorControlType.Modulation) - this.calculateTotalEnergyCostPerYearForCompressorControlType(CompressorControlType.Speed));

            // Same clamp as the turn-valve payback: negatives become 0 and NaN passes through.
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
        /// Same payback formula with on/off control; the speed and on/off energy passes must have
        /// run.
        /// </summary>
        public double calculatePaybackTimeOnOffControl()
        {
            double dMonths = (m_compressor.calculateTotalCostOfInstallationForSpeedControl() - m_compressor.calculateTotalCostOfInstallationForOnOffControl()) /
                (this.calculateTotalEnergyCostPerYearForCompressorControlType(CompressorControlType.OnOff) - this.calculateTotalEnergyCostPerYearForCompressorControlType(CompressorControlType.Speed));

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

        #region "PRIVATE VARIABLES"

        /// <summary>
        /// Written only by calculateTotalEnergyCostPerYearForCompressorControlType, each keeping
        /// the last total computed for its control type.
        /// </summary>
        private double m_dTotalEnergyRequiredForSpeedControl;
        private double m_dTotalEnergyRequiredForTurnvalveControl;
        private double m_dTotalEnergyRequiredForModulationControl;
        private double m_dTotalEnergyRequiredForOnOffControl;

        /// <summary>
        /// Efficiency tables, zero until a setter fills them; slot i pairs with flow fraction i/10.
        /// </summary>
        double[] m_dCompressorEfficiencyUnderSpeedControl = new double[11];
        double[] m_dCompressorEfficiencyUnderTurnvalveControl = new double[11];
        double[] m_dCompressorEfficiencyUnderModulationControl= new double[11];
        double[] m_dCompressorEfficiencyUnderOnOffControl = new double[11];

        /// <summary>
        /// Per-step power from the calculatePowerRequiredBy… passes, read by the energy passes.
        /// </summary>
        double[] m_dPowerRequiredBySpeedControl = new double[11];
        double[] m_dPowerRequiredByTurnvalve = new double[11];
        double[] m_dPowerRequiredByModulation= new double[11];
        double[] m_dPowerRequiredByOnOff = new double[11];

        /// <summary>
        /// Per-step yearly energy written by the energy passes and read by the savings, total, cost
        /// and payback methods.
        /// </summary>
        double[] m_dEnergyRequiredOverOneYearForSpeedControl = new double[11];
        double[] m_dEnergyRequiredOverOneYearForTurnvalveControl = new double[11];
        double[] m_dEnergyRequiredOverOneYearForModulationControl = new double[11];
        double[] m_dEnergyRequiredOverOneYearForOnOffControl = new double[11];
        #endregion
    }
}
