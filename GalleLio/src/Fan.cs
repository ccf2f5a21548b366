/*
 * Models a fan's operating point and compares the yearly energy use and cost of four flow-control
 * methods: speed control, dampers, vanes and pitch. Callers store raw inputs in their chosen units
 * and percentages through the setters, then call convertUnitsToSI and convertPercentages; these
 * write the SI and fractional fields that the physical calculations and most getters read, and
 * until they run those fields stay at zero. A typical chain goes from air density (via the partial
 * pressures), to the pressure at a flow (system or fan curve), to power in kW for one control
 * method at a flow fraction, to yearly energy for a dwell-time index, and finally to cost at the
 * electricity price. Each unit converter pivots through SI: it maps the old unit to SI, then maps
 * SI to the new unit, and treats any unit string it does not recognise as SI.
 */
using System;
using ZedGraph;

namespace GalleLio
{
    /// <summary>
    /// Holds one fan's data in three layers: raw values with their unit strings, SI copies, and
    /// fractional copies of the percentages. The two conversion methods copy data from the first
    /// layer into the other two.
    /// </summary>
    public class Fan
    {
        // Let m representative of meters
        private double m_dGasDensity; // in the unit of density
        /// <summary>
        /// convertUnitsToSI turns this into metres; "ft" is the only other length unit recognised.
        /// </summary>
        private double m_dAltitude; // in the unit of length
        /// <summary>
        /// convertTemperature recognises "°F" and "°C"; any other unit string is taken as kelvin.
        /// </summary>
        private double m_dTemperature; // in the unit of temperature
        private double m_dHumidity; // in percents (0%-100%)
        private double m_dFanNominalFlow; // in the unit of flow
        private double m_dFanTotalPressureIncrease; // in the unit of pressure
        private double m_dAbsoluteStaticPressureAtInletOfFan; // in the unit of pressure
        private double m_dMaximumPressure; // in the unit of pressure
        private double m_dNominalEfficiencyOfFan; // in percent (0%-100%)
        private double m_dNominalEfficiencyOfMotor; // in percent (0%-100%)
        private double m_dNominalEfficiencyOfTransmission; // in percent (0%-100%)
        private double m_dNominalEfficiencyOfDrive; // in percent (0%-100%)
        private double m_dRatedPowerOfMotor; // in the unit of power
        private double m_dTotalOperatingTimePerYear; // in hours
        /// <summary>
        /// Holds exactly 11 entries, one for each index the yearly-energy methods accept.
        /// setDwellTimeCurve copies values into this array and never replaces it, so its length
        /// stays 11.
        /// </summary>
        private double[] m_dDwellTimeCurve = new double[11]; // in percent (0%-100%)
        /// <summary>
        /// The yearly-cost methods multiply kWh by this value directly, so it is a price per kWh.
        /// </summary>
        private double m_dPriceOfElectricity; // in EUR/kWh
        private double m_dCostOfDriveSystemInstallation; // in EUR
        private double m_dCostOfDriveSystemComponents; // in EUR
        private double m_dCostOfDampingSystemInstallation; // in EUR
        private double m_dCostOfDampingSystemComponents; // in EUR
        private double m_dCostOfVaneSystemInstallation; // in EUR
        private double m_dCostOfVaneSystemComponents; // in EUR
        private double m_dCostOfPitchSystemInstallation; // in EUR
        private double m_dCostOfPitchSystemComponents; // in EUR
        private double m_dEfficiencyOfFeedingTransformer; // in percent (0%-100%)
        private double m_dEfficiencyOfPowerTransmissionSystem; // in percent (0%-100%)
        private double m_dEfficiencyOfPowerPlant; // in percent (0%-100%)

        /// <summary>
        /// These are empty by default. An empty or unrecognised unit reaches the SI branch of every
        /// converter, so the matching raw value is then used as if it were already SI.
        /// </summary>
        private string m_sUnitOfPressure = "";
        private string m_sUnitOfDensity = "";
        private string m_sUnitOfFlow = "";
        private string m_sUnitOfPower = "";
        private string m_sUnitOfTemperature = "";
        private string m_sUnitOfLength = "";

        /// <summary>
        /// Only convertUnitsToSI writes these fields. The physical calculations and the getters
        /// read them.
        /// </summary>
        private double m_dSIGasDensity; // in kg/m³
        private double m_dSIAltitude; // in m
        private double m_dSITemperature; // in K (expected to be within 0-50 degrees celcius)
        private double m_dSIFanNominalFlow; // in m³/s
        private double m_dSIFanTotalPressureIncrease; // in Pa
        private double m_dSIAbsoluteStaticPressureAtInletOfFan; // in Pa
        private double m_dSIMaximumPressure; // in Pa
        /// <summary>
        /// This is kW, not W, because convertPower uses kW as its base, with "hp" as the only other
        /// unit.
        /// </summary>
        private double m_dSIRatedPowerOfMotor; // in kW

        /// <summary>
        /// Only convertPercentages writes these fields, dividing each raw percentage by 100, so 85
        /// becomes 0.85.
        /// </summary>
        private double m_dModifiedHumidity; // in percent (0%-1%)
        private double m_dModifiedNominalEfficiencyOfFan; // in percent (0%-1%)
        private double m_dModifiedNominalEfficiencyOfMotor; // in percent (0%-1%)
        private double m_dModifiedNominalEfficiencyOfTransmission; // in percent (0%-1%)
        private double m_dModifiedNominalEfficiencyOfDrive; // in percent (0%-1%)
        private double[] m_dModifiedDwellTimeCurve = new double[11]; // in percent (0%-1%)

        /// <summary>
        /// All numeric fields start at 0 and all unit strings start empty; the setters and both
        /// conversion methods must run before any calculation gives a meaningful result.
        /// </summary>
        public Fan()
        {
        }

        /// <summary>
        /// Multiplies SI density, flow and pressure increase, then divides by the fan and
        /// transmission efficiency fractions and by 1000. Only this calculation converts its result
        /// from kW into the caller's power unit, and the value changes only when that unit is "hp".
        /// If either efficiency fraction is zero the divisor is zero, which gives infinity or NaN.
        /// </summary>
        public double calculateRequiredShaftPower()
        {
            double power = (m_dSIGasDensity * m_dSIFanNominalFlow * m_dSIFanTotalPressureIncrease)/ (m_dModifiedNominalEfficiencyOfFan * m_dModifiedNominalEfficiencyOfTransmission * 1000);
            return convertPower(power, "kW", m_sUnitOfPower);
        }

        /**
         * Pa
        **/
        public double calculatePartialPressureOfWater()
        {
            // The exponent is zero when T = 273.15 K, because 7.5 × 273.15 = 2048.625; the result
            // is then humidity × 617.08 Pa. Trace at 293.15 K: exponent 150 / 257.3 ≈ 0.583,
            // 10^0.583 ≈ 3.83, × 6.1708 ≈ 23.6, × 100 ≈ 2363 Pa, then × the humidity fraction.
            return m_dModifiedHumidity * 6.1708 * Math.Pow(10, (7.5 * m_dSITemperature - 2048.625) / (m_dSITemperature - 35.85))*100.0;
        }

        /**
         * Pa
        **/
        public double calculatePartialPressureOfDryAir()
        {
            double P0 = 101325.0; // Pa
            double T0 = 288.15; // K
            double L = -0.0065; // K/m
            double R = 8.31447; // J/(mol*K)
            double M = 0.0289644; // kg/mol
            double g0 = 9.81; // m/s^2
            // Uses the standard barometric formula with a linear temperature lapse, so the result
            // depends only on altitude. At 0 m the base is 1 and the result is exactly P0 = 101325
            // Pa. The exponent is about 5.26, positive because L is negative, so pressure falls as
            // altitude rises.
            return P0 * Math.Pow(1 + L * m_dSIAltitude / T0, (-g0 * M / (R * L)));
        }

        /**
         * kg/m³
        **/
        public double calculateDensityOfAir(double dPartialPressureOfWater, double dPartialPressureOfDryAir)
        {
            // Adds the ideal-gas densities of dry air and of water vapour, each with its own
            // specific gas constant. Example: 101325 Pa of dry air, no vapour and 288.15 K give
            // about 1.225 kg/m³. The result is only returned; it is not stored in the gas density
            // field.
            return (dPartialPressureOfDryAir)/(287.05 * m_dSITemperature) + (dPartialPressureOfWater)/(461.495 * m_dSITemperature);
        }

        /**
         * Pa
        **/
        public double calculateSystemCurve(double dFlow)
        {
            // A parabola through the origin that passes through the nominal point. Example:
            // nominal flow 2 m³/s and increase 1000 Pa give 250 Pa at 1 m³/s. If the SI nominal
            // flow is zero, the division gives infinity or NaN.
            return (m_dSIFanTotalPressureIncrease / Math.Pow(m_dSIFanNominalFlow, 2))*Math.Pow(dFlow, 2);
        }

        /**
         * Pa
        **/
        public double calculateFanCurve(double dFlow)
        {
            // A downward parabola that equals the maximum pressure at zero flow and the total
            // pressure increase at nominal flow. Example: nominal 2 m³/s, increase 1000 Pa and
            // maximum 1500 Pa give (−500 / 4) × 1 + 1500 = 1375 Pa at 1 m³/s.
            return ((m_dSIFanTotalPressureIncrease - m_dSIMaximumPressure) / Math.Pow(m_dSIFanNominalFlow, 2)) * Math.Pow(dFlow, 2)+ m_dSIMaximumPressure;
        }

        /**
         * kW
        **/
        public double calculatePowerRequiredBySpeedControl(double dFlowPercentage, double dFanEfficiencyUnderSpeedControl, double dSystemCurve)
        {
            // dFlowPercentage is a fraction of nominal flow, and dSystemCurve is a pressure in Pa.
            // Dividing by 1000 turns W into kW. Speed control is the only method here whose
            // divisor includes the drive efficiency. Example: 1.2 × 0.5 × 2 × 250 = 300, divided
            // by (1 × 0.8 × 0.9 × 1 × 1 × 1000) ≈ 0.42 kW.
            double q = m_dSIGasDensity * dFlowPercentage * m_dSIFanNominalFlow * dSystemCurve;
            double d = (dFanEfficiencyUnderSpeedControl * m_dModifiedNominalEfficiencyOfFan * m_dModifiedNominalEfficiencyOfMotor * m_dModifiedNominalEfficiencyOfTransmission * m_dModifiedNominalEfficiencyOfDrive * 1000);
            double power = q / d;
            return power;
        }

        /**
         * kW
        **/
        public double calculatePowerRequiredByDampers(double dFlowPercentage, double dFanEfficiencyUnderDampers, double dFanCurve)
        {
            // Takes the pressure from the fan curve, not the system curve, because the damper
            // holds the fan on its own curve. The divisor omits the drive efficiency.
            double q = m_dSIGasDensity * dFlowPercentage * m_dSIFanNominalFlow * dFanCurve;
            double d = (dFanEfficiencyUnderDampers * m_dModifiedNominalEfficiencyOfFan * m_dModifiedNominalEfficiencyOfMotor * m_dModifiedNominalEfficiencyOfTransmission * 1000);
            double power = q / d;
            return power;
        }

        /**
         * kW
        **/
        public double calculatePowerRequiredByVaneControl(double dFlowPercentage, double dFanEfficiencyUnderDampers, double dSystemCurve)
        {
            // Has the same formula as the damper method but takes a system-curve pressure. The
            // efficiency parameter's name is reused from the damper version.
            double q = m_dSIGasDensity * dFlowPercentage * m_dSIFanNominalFlow * dSystemCurve;
            double d = (dFanEfficiencyUnderDampers * m_dModifiedNominalEfficiencyOfFan * m_dModifiedNominalEfficiencyOfMotor * m_dModifiedNominalEfficiencyOfTransmission * 1000);
            double power = q / d;
            return power;
        }

        /**
         * kW
        **/
        public double calculatePowerRequiredByPitchControl(double dFlowPercentage)
        {
            // The flow ratio cancels to dFlowPercentage, so the result is dFlowPercentage^2.8 ×
            // the rated motor power in kW. Example: 0.5^2.8 ≈ 0.1436, so a 100 kW motor gives
            // about 14.4 kW. If the SI nominal flow is zero, the ratio is 0/0 and the result is
            // NaN.
            double power = Math.Pow(((dFlowPercentage * m_dSIFanNominalFlow) / m_dSIFanNominalFlow), 2.8) * m_dSIRatedPowerOfMotor;
            return power;
        }

        /**
         * kWh
        **/
        public double calculateEnergyRequiredOverOneYearForSpeedControl(int iArrayIndexForDwellTimes, double dPowerRequiredBySpeedControl)
        {
            // Multiplies the dwell fraction at the given index by the power in kW and by the
            // yearly hours. Example: 0.2 × 50 kW × 8000 h = 80000 kWh. An index outside 0–10
            // throws IndexOutOfRangeException.
            return (m_dModifiedDwellTimeCurve[iArrayIndexForDwellTimes] * dPowerRequiredBySpeedControl) * m_dTotalOperatingTimePerYear;
        }

        /**
         * kWh
        **/
        public double calculateEnergyRequiredOverOneYearForDamperControl(int iArrayIndexForDwellTimes, double dPowerRequiredByDamperControl)
        {
            // The four yearly-energy methods use the same product; they differ only in which
            // control method's power the caller passes in.
            return (m_dModifiedDwellTimeCurve[iArrayIndexForDwellTimes] * dPowerRequiredByDamperControl) * m_dTotalOperatingTimePerYear;
        }

        /**
         * kWh
        **/
        public double calculateEnergyRequiredOverOneYearForVaneControl(int iArrayIndexForDwellTimes, double dPowerRequiredByVaneControl)
        {
            return (m_dModifiedDwellTimeCurve[iArrayIndexForDwellTimes] * dPowerRequiredByVaneControl) * m_dTotalOperatingTimePerYear;
        }

        /**
         * kWh
        **/
        public double calculateEnergyRequiredOverOneYearForPitchControl(int iArrayIndexForDwellTimes, double dPowerRequiredByPitchControl)
        {
            return (m_dModifiedDwellTimeCurve[iArrayIndexForDwellTimes] * dPowerRequiredByPitchControl) * m_dTotalOperatingTimePerYear;
        }



        /**
         * currency
        **/
        public double calculateTotalEnergyCostPerYearForSpeedControl(double dTotalEnergyRequiredOverOneYearForSpeedControl)
        {
            // Multiplies kWh by the price per kWh. The four yearly-cost methods differ only in
            // which energy total the caller passes in.
            return dTotalEnergyRequiredOverOneYearForSpeedControl * m_dPriceOfElectricity;
        }

        /**
         * currency
        **/
        public double calculateTotalEnergyCostPerYearForDamperControl(double dTotalEnergyRequiredOverOneYearForDamperControl)
        {
            return dTotalEnergyRequiredOverOneYearForDamperControl * m_dPriceOfElectricity;
        }

        /**
         * currency
        **/
        public double calculateTotalEnergyCostPerYearForVaneControl(double dTotalEnergyRequiredOverOneYearForVaneControl)
        {
            return dTotalEnergyRequiredOverOneYearForVaneControl * m_dPriceOfElectricity;
        }

        /**
         * currency
        **/
        public double calculateTotalEnergyCostPerYearForPitchControl(double dTotalEnergyRequiredOverOneYearForPitchControl)
        {
            return dTotalEnergyRequiredOverOneYearForPitchControl * m_dPriceOfElectricity;
        }

        /**
         * currency
        **/
        public double calculateTotalCostOfInstallationForSpeedControl()
        {
            // Adds the raw cost fields. No conversion step touches these fields, so the setters
            // alone determine the result.
            return m_dCostOfDriveSystemInstallation + m_dCostOfDriveSystemComponents;
        }

        /**
         * currency
        **/
        public double calculateTotalCostOfInstallationForDamperControl()
        {
            return m_dCostOfDampingSystemInstallation + m_dCostOfDampingSystemComponents;
        }

        /**
         * currency
        **/
        public double calculateTotalCostOfInstallationForVaneControl()
        {
            return m_dCostOfVaneSystemInstallation + m_dCostOfVaneSystemComponents;
        }

        /**
         * currency
        **/
        public double calculateTotalCostOfInstallationForPitchControl()
        {
            return m_dCostOfPitchSystemInstallation + m_dCostOfPitchSystemComponents;
        }



        /// <summary>
        /// Converts the old unit to m³/s, then converts m³/s to the new unit. Example: 7200 m³/h ÷
        /// 3600 = 2 m³/s, and 2 × 1000 = 2000 l/s. A null unit string throws NullReferenceException
        /// when Trim is called on it.
        /// </summary>
        public double convertFlow(double oldFlow, string oldUnit, string newUnit)
        {
            double SIValue;

            // Matching is an exact, case-sensitive comparison after trimming surrounding spaces,
            // so "M³/h" or "m3/h" falls through to the SI branch.
            if (oldUnit.Trim().Equals("m³/h"))
            {
                SIValue = oldFlow / 3600;
            }
            else if (oldUnit.Trim().Equals("l/s"))
            {
                SIValue = oldFlow / 1000;
            }
            else if (oldUnit.Trim().Equals("gallons/s"))
            {
                SIValue = oldFlow / 264.172052;
            }
            else if (oldUnit.Trim().Equals("gallons/min"))
            {
                SIValue = oldFlow / 15850.3231;
            }
            else if (oldUnit.Trim().Equals("gallons/h"))
            {
                SIValue = oldFlow / 951019.388;
            }
            else if (oldUnit.Trim().Equals("ft³/s"))
            {
                SIValue = oldFlow / 35.3146667;
            }
            else if (oldUnit.Trim().Equals("ft³/min"))
            {
                SIValue = oldFlow / 2118.88;
            }
            else if (oldUnit.Trim().Equals("ft³/h"))
            {
                SIValue = oldFlow / 127132.8;
            }
            else
            {
                // An unrecognised old unit, including "" and "m³/s", leaves the value unchanged as
                // m³/s.
                SIValue = oldFlow;
            }

            // convertUnitsToSI passes "m³/s" as the new unit, which matches no branch here, so the
            // value leaves through the final else unchanged.
            if (newUnit.Trim().Equals("m³/h"))
            {
                return SIValue * 3600;
            }
            else if (newUnit.Trim().Equals("l/s"))
            {
                return SIValue * 1000;
            }
            else if (newUnit.Trim().Equals("gallons/s"))
            {
                return SIValue * 264.172052;
            }
            else if (newUnit.Trim().Equals("gallons/min"))
            {
                return SIValue * 15850.3231;
            }
            else if (newUnit.Trim().Equals("gallons/h"))
            {
                return SIValue * 951019.388;
            }
            else if (newUnit.Trim().Equals("ft³/s"))
            {
                return SIValue * 35.3146667;
            }
            else if (newUnit.Trim().Equals("ft³/min"))
            {
                return SIValue * 2118.88;
            }
            else if (newUnit.Trim().Equals("ft³/h"))
            {
                return SIValue * 127132.8;
            }
            else
            {
                return SIValue;
            }
        }

        /// <summary>
        /// Pivots through kg/m³ in the same two-stage way as convertFlow.
        /// </summary>
        public double convertDensity(double oldDensity, string oldUnit, string newUnit)
        {
            double SIValue;

            if (oldUnit.Trim().Equals("kg/dm³"))
            {
                // Dividing by 0.001 multiplies by 1000, so 0.0012 kg/dm³ becomes 1.2 kg/m³.
                SIValue = oldDensity / 0.001;
            }
            else if (oldUnit.Trim().Equals("g/m³"))
            {
                SIValue = oldDensity / 1000;
            }
            else if (oldUnit.Trim().Equals("lb/inch³"))
            {
                SIValue = oldDensity / 0.000036127292;
            }
            else if (oldUnit.Trim().Equals("lb/ft³"))
            {
                SIValue = oldDensity / 0.0624279606;
            }
            else
            {
                SIValue = oldDensity;
            }

            if (newUnit.Trim().Equals("kg/dm³"))
            {
                return SIValue * 0.001;
            }
            else if (newUnit.Trim().Equals("g/m³"))
            {
                return SIValue * 1000;
            }
            else if (newUnit.Trim().Equals("lb/inch³"))
            {
                return SIValue * 0.000036127292;
            }
            else if (newUnit.Trim().Equals("lb/ft³"))
            {
                return SIValue * 0.0624279606;
            }
            else
            {
                return SIValue;
            }
        }

        /// <summary>
        /// Pivots through metres; "ft" is the only unit converted. Example: 1000 ft ÷ 3.2808399 ≈
        /// 304.8 m.
        /// </summary>
        public double convertLength(double oldLength, string oldUnit, string newUnit)
        {
            double SIValue;

            if (oldUnit.Trim().Equals("ft"))
            {
                SIValue = oldLength / 3.2808399;
            }
            else
            {
                SIValue = oldLength;
            }

            if (newUnit.Trim().Equals("ft"))
            {
                return SIValue * 3.2808399;
            }
            else
            {
                return SIValue;
            }
        }

        /// <summary>
        /// Pivots through kW, with "hp" the only unit converted. Example: 10 kW × 1.34102209 ≈
        /// 13.41 hp.
        /// </summary>
        public double convertPower(double oldPower, string oldUnit, string newUnit)
        {
            double SIValue;

            if (oldUnit.Trim().Equals("hp"))
            {
                SIValue = oldPower / 1.34102209;
            }
            else
            {
                SIValue = oldPower;
            }

            if (newUnit.Trim().Equals("hp"))
            {
                return SIValue * 1.34102209;
            }
            else
            {
                return SIValue;
            }
        }

        /// <summary>
        /// Pivots through Pa. Example: 1 bar ÷ 0.00001 = 100000 Pa, and 100000 Pa × 0.000145037738
        /// ≈ 14.5 psi.
        /// </summary>
        public double convertPressure(double oldPressure, string oldUnit, string newUnit)
        {
            double SIValue;

            if (oldUnit.Trim().Equals("psi"))
            {
                SIValue = oldPressure / 0.000145037738;
            }
            else if (oldUnit.Trim().Equals("bar"))
            {
                SIValue = oldPressure / 0.00001;
            }
            else
            {
                SIValue = oldPressure;
            }

            if (newUnit.Trim().Equals("psi"))
            {
                return SIValue * 0.000145037738;
            }
            else if (newUnit.Trim().Equals("bar"))
            {
                return SIValue * 0.00001;
            }
            else
            {
                return SIValue;
            }
        }

        /// <summary>
        /// Pivots through kelvin. Both variables start at 0, but every branch overwrites them
        /// before they are used.
        /// </summary>
        public double convertTemperature(double oldTemperature, string oldUnit, string newUnit)
        {
            double dSITemperature = 0;

            if(oldUnit.Trim().Equals("°F"))
            {
                // Converts through the Rankine offset: 68 °F gives (68 + 459.67) × 5 / 9 = 293.15
                // K.
                dSITemperature = (oldTemperature + 459.67)*5/9;
            }
            else if (oldUnit.Trim().Equals("°C"))
            {
                dSITemperature = oldTemperature + 273.15;
            }
            else
            {
                dSITemperature = oldTemperature;
            }

            double newTemperature = 0;

            if (newUnit.Trim().Equals("°F"))
            {
                newTemperature = (9 * dSITemperature / 5) - 459.67;
            }
            else if (newUnit.Trim().Equals("°C"))
            {
                newTemperature = dSITemperature - 273.15;
            }
            else
            {
                newTemperature = dSITemperature;
            }

            return newTemperature;
        }

        /// <summary>
        /// Must run after the raw values and unit strings are set and before any physical
        /// calculation or getter reads the SI fields. Setting a raw value again has no effect on
        /// the calculations until this method runs again. All three pressures share one unit
        /// string.
        /// </summary>
        public void convertUnitsToSI()
        {
            m_dSIFanTotalPressureIncrease = convertPressure(m_dFanTotalPressureIncrease, m_sUnitOfPressure, "Pa");
            m_dSIAbsoluteStaticPressureAtInletOfFan = convertPressure(m_dAbsoluteStaticPressureAtInletOfFan, m_sUnitOfPressure, "Pa");
            m_dSIMaximumPressure = convertPressure(m_dMaximumPressure, m_sUnitOfPressure, "Pa");

            // The "kg/m³" target matches no branch in convertDensity, so the result leaves through
            // the SI fallback. The same holds for "Pa", "m", "K" and "kW" in the neighbouring
            // calls.
            m_dSIGasDensity = convertDensity(m_dGasDensity, m_sUnitOfDensity, "kg/m³");

            m_dSIFanNominalFlow = convertFlow(m_dFanNominalFlow, m_sUnitOfFlow, "m³/s");

            m_dSIAltitude = convertLength(m_dAltitude, m_sUnitOfLength, "m");

            m_dSITemperature = convertTemperature(m_dTemperature, m_sUnitOfTemperature, "K");

            m_dSIRatedPowerOfMotor = convertPower(m_dRatedPowerOfMotor, m_sUnitOfPower, "kW");
        }

        /// <summary>
        /// Must run before the efficiency, humidity and dwell-time fractions are used. Without it
        /// they stay at 0, which makes the power divisors zero and every yearly energy value zero.
        /// </summary>
        public void convertPercentages()
        {
            m_dModifiedNominalEfficiencyOfDrive = m_dNominalEfficiencyOfDrive / 100;
            m_dModifiedNominalEfficiencyOfFan = m_dNominalEfficiencyOfFan / 100;
            m_dModifiedNominalEfficiencyOfTransmission = m_dNominalEfficiencyOfTransmission / 100;
            m_dModifiedNominalEfficiencyOfMotor = m_dNominalEfficiencyOfMotor / 100;
            m_dModifiedHumidity = m_dHumidity / 100;
            // The loop bound is fixed at 11, matching both dwell-time arrays.
            for (int i = 0; i < 11; i++)
            {
                m_dModifiedDwellTimeCurve[i] = m_dDwellTimeCurve[i] / 100;
            }
        }


        /// <summary>
        /// These five helpers take an SI value and convert it back into the unit string the caller
        /// set, using "" or any unrecognised unit to leave the value as SI.
        /// </summary>
        public double convertDensityToOriginal(double dSIDensity)
        {
            return convertDensity(dSIDensity, "kg/m³", m_sUnitOfDensity);
        }

        public double convertPowerToOriginal(double dSIPower)
        {
            return convertPower(dSIPower, "kW", m_sUnitOfPower);
        }

        /// <summary>
        /// The method name is spelled as it stands; callers must use this spelling.
        /// </summary>
        public double convertLenghtToOriginal(double dSILength)
        {
            return convertLength(dSILength, "m", m_sUnitOfLength);
        }

        public double convertFlowToOriginal(double dSIFlow)
        {
            return convertFlow(dSIFlow, "m³/s", m_sUnitOfFlow);
        }

        public double convertPressureToOriginal(double dSIPressure)
        {
            return convertPressure(dSIPressure, "Pa", m_sUnitOfPressure);
        }



        /// <summary>
        /// The setters store raw values only; the SI and fractional copies stay as they were until
        /// the conversion methods run again.
        /// </summary>
        public void setGasDensity(double dGasDensity)
        {
            m_dGasDensity = dGasDensity;
        }

        public void setTemperature(double dTemperature)
        {
            m_dTemperature = dTemperature;
        }

        public void setFanNominalFlow(double dFanNominalFlow)
        {
            m_dFanNominalFlow = dFanNominalFlow;
        }

        public void setFanTotalPressureIncrease(double dFanTotalPressureIncrease)
        {
            m_dFanTotalPressureIncrease = dFanTotalPressureIncrease;
        }

        public void setAbsoluteStaticPressureAtInletOfFan(double dAbsoluteStaticPressureAtInletOfFan)
        {
            m_dAbsoluteStaticPressureAtInletOfFan = dAbsoluteStaticPressureAtInletOfFan;
        }

        public void setMaximumPressure(double dMaximumPressure)
        {
            m_dMaximumPressure = dMaximumPressure;
        }

        public void setHumidity(double dHumidity)
        {
            m_dHumidity = dHumidity;
        }

        public void setAltitude(double dAltitude)
        {
            m_dAltitude = dAltitude;
        }

        public void setNominalEfficiencyOfFan(double dNominalEfficiencyOfFan)
        {
            m_dNominalEfficiencyOfFan = dNominalEfficiencyOfFan;
        }

        public void setNominalEfficiencyOfMotor(double dNominalEfficiencyOfMotor)
        {
            m_dNominalEfficiencyOfMotor = dNominalEfficiencyOfMotor;
        }

        public void setNominalEfficiencyOfTransmission(double dNominalEfficiencyOfTransmission)
        {
            m_dNominalEfficiencyOfTransmission = dNominalEfficiencyOfTransmission;
        }

        public void setNominalEfficiencyOfDrive(double dNominalEfficiencyOfDrive)
        {
            m_dNominalEfficiencyOfDrive = dNominalEfficiencyOfDrive;
        }

        public void setRatedPowerOfMotor(double dRatedPowerOfMotor)
        {
            m_dRatedPowerOfMotor = dRatedPowerOfMotor;
        }

        public void setTotalOperatingTimePerYear(double dTotalOperatingTimePerYear)
        {
            m_dTotalOperatingTimePerYear = dTotalOperatingTimePerYear;
        }

        /// <summary>
        /// Copies the first 11 elements; a shorter array throws IndexOutOfRangeException and any
        /// extra elements are ignored. Values are percentages, so 20 means 20 % of the yearly
        /// hours.
        /// </summary>
        public void setDwellTimeCurve(double[] dDwellTimeCurve)
        {
            for(int i = 0; i < 11; i++)
            {
                m_dDwellTimeCurve[i] = dDwellTimeCurve[i];
            }
        }

        public void setPriceOfElectricity(double dPriceOfElectricity)
        {
            m_dPriceOfElectricity = dPriceOfElectricity;
        }

        public void setCostOfDriveSystemInstallation(double dCostOfDriveSystemInstallation)
        {
            m_dCostOfDriveSystemInstallation = dCostOfDriveSystemInstallation;
        }

        public void setCostOfDriveSystemComponents(double dCostOfDriveSystemComponents)
        {
            m_dCostOfDriveSystemComponents = dCostOfDriveSystemComponents;
        }

        public void setCostOfDampingSystemInstallation(double dCostOfDampingSystemInstallation)
        {
            m_dCostOfDampingSystemInstallation = dCostOfDampingSystemInstallation;
        }

        public void setCostOfDampingSystemComponents(double dCostOfDampingSystemComponents)
        {
            m_dCostOfDampingSystemComponents = dCostOfDampingSystemComponents;
        }

        public void setCostOfVaneSystemInstallation(double dCostOfVaneSystemInstallation)
        {
            m_dCostOfVaneSystemInstallation = dCostOfVaneSystemInstallation;
        }

        public void setCostOfVaneSystemComponents(double dCostOfVaneSystemComponents)
        {
            m_dCostOfVaneSystemComponents = dCostOfVaneSystemComponents;
        }

        public void setCostOfPitchSystemInstallation(double dCostOfPitchSystemInstallation)
        {
            m_dCostOfPitchSystemInstallation = dCostOfPitchSystemInstallation;
        }

        public void setCostOfPitchSystemComponents(double dCostOfPitchSystemComponents)
        {
            m_dCostOfPitchSystemComponents = dCostOfPitchSystemComponents;
        }

        public void setEfficiencyOfFeedingTransformer(double dEfficiencyOfFeedingTransformer)
        {
            m_dEfficiencyOfFeedingTransformer = dEfficiencyOfFeedingTransformer;
        }

        public void setEfficiencyOfPowerTransmissionSystem(double dEfficiencyOfPowerTransmissionSystem)
        {
            m_dEfficiencyOfPowerTransmissionSystem = dEfficiencyOfPowerTransmissionSystem;
        }

        public void setEfficiencyOfPowerPlant(double dEfficiencyOfPowerPlant)
        {
            m_dEfficiencyOfPowerPlant = dEfficiencyOfPowerPlant;
        }

        /// <summary>
        /// Converters compare unit strings exactly after trimming, so these must be spelled exactly
        /// as the converters expect, e.g. "m³/h", "°C", "psi".
        /// </summary>
        public void setUnitOfPressure(string sUnitOfPressure)
        {
            m_sUnitOfPressure = sUnitOfPressure;
        }

        public void setUnitOfDensity(string sUnitOfDensity)
        {
            m_sUnitOfDensity = sUnitOfDensity;
        }

        public void setUnitOfFlow(string sUnitOfFlow)
        {
            m_sUnitOfFlow = sUnitOfFlow;
        }

        public void setUnitOfPower(string sUnitOfPower)
        {
            m_sUnitOfPower = sUnitOfPower;
        }

        public void setUnitOfTemperature(string sUnitOfTemperature)
        {
            m_sUnitOfTemperature = sUnitOfTemperature;
        }

        public void setUnitOfLength(string sUnitOfLength)
        {
            m_sUnitOfLength = sUnitOfLength;
        }



        /// <summary>
        /// These getters return the SI copies, not the raw inputs, so they read 0 until
        /// convertUnitsToSI has run.
        /// </summary>
        public double getGasDensity()
        {
            return m_dSIGasDensity;
        }

        public double getFanNominalFlow()
        {
            return m_dSIFanNominalFlow;
        }

        public double getFanTotalPressureIncrease()
        {
            return m_dSIFanTotalPressureIncrease;
        }

        public double getAbsoluteStaticPressureAtInletFan()
        {
            return m_dSIAbsoluteStaticPressureAtInletOfFan;
        }

        public double getMaximumPressure()
        {
            return m_dSIMaximumPressure;
        }

        public double getRatedPowerOfTheMotor()
        {
            return m_dSIRatedPowerOfMotor;
        }

        public double getTotalHoursPerYear()
        {
            // Returns the raw hours; no conversion step applies to this field.
            return m_dTotalOperatingTimePerYear;
        }

        public double[] getDwellTimes()
        {
            // Returns the internal fractional array itself, so a caller that writes into it
            // changes the values the yearly-energy methods read, until convertPercentages
            // overwrites them.
            return m_dModifiedDwellTimeCurve;
        }

    }
}
