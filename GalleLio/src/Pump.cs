/*
 * Holds the data for one pump system in the user's units and computes shaft power,
 * head-versus-flow curves, yearly energy use, energy cost and installation cost for speed control,
 * throttling and on-off control. Callers set raw values and unit names through the setters, then
 * call convertUnitsToSI and convertPercentages, which fill the SI and fraction fields that the
 * power, curve and energy calculations read. Those calculations return SI results (power in kW),
 * except calculateRequiredShaftPower, and the convertXToOriginal methods turn such results back
 * into the units last set. The four converter methods share one pattern: map the source unit to a
 * base unit, then map the base unit to the target.
 */
using System;
using System.Linq;

namespace GalleLio
{
    public class Pump
    {
        /// <summary>
        /// Raw inputs as set by the caller, in the user's units and with efficiencies in percent;
        /// the physical quantities and efficiencies are read only through the SI and fraction
        /// copies below, while operating time, price and cost values are used as given.
        /// </summary>
        double m_dLiquidDensity,
               m_dPumpNominalFlow,
               m_dNominalHead,
               m_dMaximumHead,
               m_dStaticHead,
               m_dPressureLoss,
               m_dMotorRatedPower,
               m_dNominalEfficiencyOfPump,
               m_dNominalEfficiencyOfMotor,
               m_dNominalEfficiencyOfTransmission,
               m_dNominalEfficiencyOfDrive,
               m_dTotalOperatingTimePerYear,
               m_dPriceOfElectricity,
               m_dCostOfDriveSystemInstallation,
               m_dCostOfDriveSystemComponents,
               m_dCostOfThrottlingSystemInstallation,
               m_dCostOfThrottlingSystemComponents,
               m_dCostOfOnOffSystemInstallation,
               m_dCostOfOnOffSystemComponents,
               m_dEfficiencyOfFeedingTransformer,
               m_dEfficiencyOfPowerTransmissionSystem,
               m_dEfficiencyOfPowerPlant;

        //Values converted to SI-units and efficiencies converted from percentages
        double m_dSILiquidDensity,
               m_dSIPumpNominalFlow,
               m_dSINominalHead,
               m_dSIMaximumHead,
               m_dSIStaticHead,
               m_dSIPressureLoss,
               m_dSIMotorRatedPower,
               m_dModifiedNominalEfficiencyOfPump,
               m_dModifiedNominalEfficiencyOfMotor,
               m_dModifiedNominalEfficiencyOfTransmission,
               m_dModifiedNominalEfficiencyOfDrive;

        /// <summary>
        /// Unit names are compared against the converters' fixed strings after trimming; the empty
        /// default matches none of them, so values pass through unconverted and are taken to be
        /// already in SI.
        /// </summary>
        String m_sUnitOfDensity = "",
               m_sUnitOfFlow = "",
               m_sUnitOfPower = "",
               m_sUnitOfLength = "";

        /// <summary>
        /// Exactly 11 entries are copied in and converted; the energy methods index into the
        /// converted copy, so valid indexes are 0 to 10.
        /// </summary>
        double[] m_dDwellTimeCurve = new double[11]; //Given by user
        //Dwell time curve converted from percentages to fractions.
        double[] m_dModifiedDwellTimeCurve = new double[11];

        //Default constructor
        public Pump()
        {

        }

        //Calculate how much power is required by pump to get the job done.
        //Units of the variables must be in SI-units.
        //Returns value in the user's unit of power.
        public double calculateRequiredShaftPower()
        {
            // Hydraulic power ρ·Q·H·g in watts is divided by pump and transmission efficiency,
            // then by 1000 to give kW. Example: 1000 kg/m³, 0.01 m³/s, 20 m, pump 0.8,
            // transmission 0.95 gives 1962 / 760 ≈ 2.58 kW. Zero efficiencies (convertPercentages
            // not yet called) make the double division yield infinity or NaN rather than throw.
            double dValue = ((m_dSILiquidDensity * m_dSIPumpNominalFlow * m_dSINominalHead * 9.81) / (m_dModifiedNominalEfficiencyOfPump * m_dModifiedNominalEfficiencyOfTransmission * 1000));

            // kW is the base unit of convertPower, so only "hp" changes the value here.
            return convertPower(dValue, "kW", m_sUnitOfPower);
        }

        //Creates system curve (head v. flow)
        //(x-value is given as a parameter)
        public double calculateSystemCurve(double dFlow)
        {
            // Parabola through the static head at zero flow and the nominal head at nominal flow.
            // Example: static 5 m, nominal 20 m, nominal flow 0.01 m³/s; at 0.005 m³/s the head is
            // 15 / 0.0001 × 0.000025 + 5 = 8.75 m. A nominal flow of zero divides by zero.
            return ((m_dSINominalHead - m_dSIStaticHead) / (Math.Pow(m_dSIPumpNominalFlow, 2))) * Math.Pow(dFlow, 2) + m_dSIStaticHead;
        }

        //Creates pump curve (head v. flow)
        //(x-value is given as a parameter)
        public double calculatePumpCurve(double dFlow)
        {
            // Same parabola shape, anchored at the maximum head at zero flow and the nominal head
            // at nominal flow, so with maximum 30 m and nominal 20 m the head at half of nominal
            // flow is 30 − 2.5 = 27.5 m.
            return ((m_dSINominalHead - m_dSIMaximumHead) / (Math.Pow(m_dSIPumpNominalFlow, 2))) * Math.Pow(dFlow, 2) + m_dSIMaximumHead;
        }

        //Calculates maximum flow
        public double calculateMaximumFlow()
        {
            // The SI nominal flow stands for the maximum flow; no further calculation is made.
            return m_dSIPumpNominalFlow;
        }


        //Calculates power required with 100% flow rate (old: Pump illustration) by using speed control
        //system efficiency.
        public double calculatePowerRequiredBySpeedControl(double dFlowPercentage, double dPumpEfficiencyUnderSpeedControl, double dSystemCurve, double dMaximumFlow)
        {
            // dFlowPercentage multiplies dMaximumFlow directly, so it acts as a fraction (0.5 for
            // half flow), and dSystemCurve is the head at that flow supplied by the caller, such
            // as a calculateSystemCurve result. The denominator adds drive efficiency and a
            // caller-supplied pump efficiency factor to the stored nominal efficiencies.
            double dValue = ((m_dSILiquidDensity * dFlowPercentage * dMaximumFlow * dSystemCurve * 9.81) / 
                (dPumpEfficiencyUnderSpeedControl * m_dModifiedNominalEfficiencyOfPump * m_dModifiedNominalEfficiencyOfMotor * m_dModifiedNominalEfficiencyOfTransmission * m_dModifiedNominalEfficiencyOfDrive * 1000));

            // The result is in kW and is not converted to the user's power unit;
            // convertPowerToOriginal does that.
            return dValue;
        }

        //Calculates power required with 100% flow rate (old: Pump illustration) by using 
        //throttling control system efficiency
        public double calculatePowerRequiredByThrottling(double dFlowPercentage, double dPumpEfficiencyUnderThrottleControl, double dPumpCurve, double dMaximumFlow)
        {
            // Same hydraulic power form as speed control, but the head comes from the pump curve
            // and the denominator has no drive efficiency, only pump, transmission and motor
            // efficiencies plus the caller's throttling factor.
            double dValue = ((m_dSILiquidDensity * dFlowPercentage * dMaximumFlow * dPumpCurve * 9.81) /
                (dPumpEfficiencyUnderThrottleControl * m_dModifiedNominalEfficiencyOfPump * m_dModifiedNominalEfficiencyOfTransmission * m_dModifiedNominalEfficiencyOfMotor * 1000));

            // Also in kW and unconverted.
            return dValue;
        }

        //Calculates the amount of energy required with speed control system by using given power might draw.
        public double calculateEnergyRequiredOverOneYearForSpeedControl(int iArrayIndexForDwellTimes, double dPowerRequiredBySpeedControl)
        {
            // Weights the power by the share of the year spent at this dwell point: 0.2 × 3 kW ×
            // 8000 h = 4800 kWh. The index must be 0 to 10, otherwise IndexOutOfRangeException,
            // and the curve holds fractions only after convertPercentages.
            return m_dModifiedDwellTimeCurve[iArrayIndexForDwellTimes] * dPowerRequiredBySpeedControl * m_dTotalOperatingTimePerYear;
        }

        //Calculates the amount of energy required with throttle control system by using given power might draw.
        public double calculateEnergyRequiredOverOneYearForThrottleControl(int iArrayIndexForDwellTimes, double dPowerRequiredByThrottleControl)
        {
            // Identical to the speed-control version; the two differ only in which power the
            // caller passes in.
            return m_dModifiedDwellTimeCurve[iArrayIndexForDwellTimes] * dPowerRequiredByThrottleControl * m_dTotalOperatingTimePerYear;
        }

        //Calculates the amount of energy required with on-off control system by using given dutycycle and
        //nominal power.
        public double calculateEnergyRequiredPerYearForOnOffControl(double dDutyCycle)
        {
            // Rated motor power in kW, scaled by duty cycle and divided by pump, motor and
            // transmission efficiency, over the yearly operating time. Example: 0.5 × 4 kW / (0.8
            // × 0.9 × 0.95) × 8000 h ≈ 23 392 kWh.
            return dDutyCycle * m_dSIMotorRatedPower / (m_dModifiedNominalEfficiencyOfPump * m_dModifiedNominalEfficiencyOfMotor * m_dModifiedNominalEfficiencyOfTransmission) * m_dTotalOperatingTimePerYear;
        }

        //Calculates the total cost of energy per year when speed control is used
        public double calculateTotalEnergyCostPerYearForSpeedControl(double dTotalEnergyRequiredOverOneYearForSpeedControl)
        {
            // The price is applied as given, so its energy unit must match the energy passed in
            // (kWh when power is in kW and time in hours).
            return dTotalEnergyRequiredOverOneYearForSpeedControl * m_dPriceOfElectricity;
        }

        //Calculates the total cost of energy per year when throttle control is used
        public double calculateTotalEnergyCostPerYearForThrottleControl(double dTotalEnergyRequiredOverOneYearForThrottleControl)
        {
            return dTotalEnergyRequiredOverOneYearForThrottleControl * m_dPriceOfElectricity;
        }

        //Calculates the total cost of energy per year when on-off control is used
        public double calculateTotalEnergyCostPerYearForOnOffControl(double dTotalEnergyRequiredOverOneYearForOnOffControl)
        {
            // Same product as the speed and throttle versions; the control type only decides which
            // energy figure is passed.
            return (dTotalEnergyRequiredOverOneYearForOnOffControl * m_dPriceOfElectricity);
        }

        //Calculates total cost of installation when speed control
        public double calculateTotalCostOfInstallationForSpeedControl()
        {
            // Installation and component costs are summed as set, with no unit conversion; unset
            // costs count as zero.
            return m_dCostOfDriveSystemInstallation + m_dCostOfDriveSystemComponents;
        }

        //Calculates total cost of installation when throttle control
        public double calculateTotalCostOfInstallationForThrottleControl()
        {
            return m_dCostOfThrottlingSystemInstallation + m_dCostOfThrottlingSystemComponents;
        }

        //Calculates total cost of installation when on-off control
        public double calculateTotalCostOfInstallationForOnOffControl()
        {
            return m_dCostOfOnOffSystemInstallation + m_dCostOfOnOffSystemComponents;
        }


        //--------------------------------------------------------------------
        //--------------------CONVERTION METHODS------------------------------
        //--------------------------------------------------------------------

        //Converts flow from old-unit to new-unit
        public double convertFlow(double oldFlow, String oldUnit, String newUnit)
        {
            double dTemp = -1;
            // The first stage turns the source flow into m³/s by dividing by the number of source
            // units per m³/s. Any unit not listed, including "m³/s" itself and the empty default,
            // is treated as m³/s. A null unit throws on Trim.
            if (oldUnit.Trim().Equals("m³/h"))
            {
                dTemp = oldFlow / 3600;
            }
            else if (oldUnit.Trim().Equals("l/s"))
            {
                dTemp = oldFlow / 1000;
            }
            else if (oldUnit.Trim().Equals("gallons/s"))
            {
                dTemp = oldFlow / 264.172052;
            }
            else if (oldUnit.Trim().Equals("gallons/min"))
            {
                dTemp = oldFlow / 15850.3231;
            }
            else if (oldUnit.Trim().Equals("gallons/h"))
            {
                dTemp = oldFlow / 951019.388;
            }
            else if (oldUnit.Trim().Equals("ft³/s"))
            {
                dTemp = oldFlow / 35.3146667;
            }
            else if (oldUnit.Trim().Equals("ft³/min"))
            {
                dTemp = oldFlow / 2118.88;
            }
            else if (oldUnit.Trim().Equals("ft³/h"))
            {
                dTemp = oldFlow / 127132.8;
            }
            else
                dTemp = oldFlow;

            if (newUnit.Trim().Equals("m³/h"))
            {
                // The second stage multiplies by the target units per m³/s. Example: 36 m³/h → 36
                // / 3600 = 0.01 m³/s → × 1000 = 10 l/s.
                return dTemp * 3600;
            }
            else if (newUnit.Trim().Equals("l/s"))
            {
                return dTemp * 1000;
            }
            else if (newUnit.Trim().Equals("gallons/s"))
            {
                return dTemp * 264.172052;
            }
            else if (newUnit.Trim().Equals("gallons/min"))
            {
                return dTemp * 15850.3231;
            }
            else if (newUnit.Trim().Equals("gallons/h"))
            {
                return dTemp * 951019.388;
            }
            else if (newUnit.Trim().Equals("ft³/s"))
            {
                return dTemp * 35.3146667;
            }
            else if (newUnit.Trim().Equals("ft³/min"))
            {
                return dTemp * 2118.88;
            }
            else if (newUnit.Trim().Equals("ft³/h"))
            {
                return dTemp * 127132.8;
            }

            // Unlisted targets such as "m³/s" get the m³/s value, which is how convertUnitsToSI
            // obtains SI flow.
            return dTemp;
        }

        //Converts density from old-unit to new-unit
        public double convertDensity(double oldDensity, String oldUnit, String newUnit)
        {
            double dTemp = -1;
            // The base unit is kg/m³, and each factor is source units per kg/m³, so 1 kg/dm³ /
            // 0.001 = 1000 kg/m³ and 1000 g/m³ / 1000 = 1 kg/m³. Unlisted units, including
            // "kg/m³", pass through.
            if (oldUnit.Trim().Equals("kg/dm³"))
            {
                dTemp = oldDensity / 0.001;
            }
            else if (oldUnit.Trim().Equals("g/m³"))
            {
                dTemp = oldDensity / 1000;
            }
            else if (oldUnit.Trim().Equals("lb/inch³"))
            {
                dTemp = oldDensity / 0.000036127292;
            }
            else if (oldUnit.Trim().Equals("lb/ft³"))
            {
                dTemp = oldDensity / 0.0624279606;
            }
            else
                dTemp = oldDensity;

            // Example: 1000 kg/m³ to lb/ft³ gives 1000 × 0.0624279606 ≈ 62.43.
            if (newUnit.Trim().Equals("kg/dm³"))
            {
                return dTemp * 0.001;
            }
            else if (newUnit.Trim().Equals("g/m³"))
            {
                return dTemp * 1000;
            }
            else if (newUnit.Trim().Equals("lb/inch³"))
            {
                return dTemp * 0.000036127292;
            }
            else if (newUnit.Trim().Equals("lb/ft³"))
            {
                return dTemp * 0.0624279606;
            }
            else
                return dTemp;
        }

        //Converts length from old-unit to new-unit
        public double convertLength(double oldLength, String oldUnit, String newUnit)
        {
            double dTemp = -1;
            // The base unit is the metre and only "ft" is recognised, so 10 ft becomes 10 /
            // 3.2808399 ≈ 3.048 m, while every other name, "m" included, passes through.
            if (oldUnit.Trim().Equals("ft"))
            {
                dTemp = oldLength / 3.2808399;
            }
            else
                dTemp = oldLength;

            if (newUnit.Trim().Equals("ft"))
            {
                return dTemp * 3.2808399;
            }
            else
                return dTemp;
        }

        //Converts power from old-unit to new-unit
        public double convertPower(double oldPower, String oldUnit, String newUnit)
        {
            double dTemp = -1;
            // The base unit is kW and only "hp" is recognised, at 1.34102209 hp per kW, so 10 hp ≈
            // 7.457 kW.
            if (oldUnit.Trim().Equals("hp"))
            {
                dTemp = oldPower / 1.34102209;
            }
            else
                dTemp = oldPower;

            if (newUnit.Trim().Equals("hp"))
            {
                return dTemp * 1.34102209;
            }
            else
                return dTemp;
        }

        //Converts all possible units into SI-units
        public void convertUnitsToSI()
        {
            // Must run after the values and unit names are set and before any calculation or SI
            // getter. The targets are not in the converters' lists, so each call returns the base
            // value, which is the SI value.
            m_dSILiquidDensity = convertDensity(m_dLiquidDensity, m_sUnitOfDensity, "kg/m³");

            m_dSIPumpNominalFlow = convertFlow(m_dPumpNominalFlow, m_sUnitOfFlow, "m³/s");

            m_dSINominalHead = convertLength(m_dNominalHead, m_sUnitOfLength, "m");

            m_dSIMaximumHead = convertLength(m_dMaximumHead, m_sUnitOfLength, "m");

            m_dSIStaticHead = convertLength(m_dStaticHead, m_sUnitOfLength, "m");

            // Rated power ends up in kW, which the on-off energy calculation uses directly.
            m_dSIMotorRatedPower = convertPower(m_dMotorRatedPower, m_sUnitOfPower, "kW");
        }

        //Converts efficiencies given in percentage to be floatin point
        public void convertPercentages()
        {
            // Divides each value by 100, so 80 becomes 0.8. This must run before any power or
            // energy calculation, otherwise the efficiency products are zero and the divisions
            // give infinity or NaN.
            m_dModifiedNominalEfficiencyOfDrive = m_dNominalEfficiencyOfDrive / 100;
            m_dModifiedNominalEfficiencyOfPump = m_dNominalEfficiencyOfPump / 100;
            m_dModifiedNominalEfficiencyOfTransmission = m_dNominalEfficiencyOfTransmission / 100;
            m_dModifiedNominalEfficiencyOfMotor = m_dNominalEfficiencyOfMotor / 100;

            // Converts all 11 dwell-time entries into the separate array that the energy methods
            // and getDwellTimes read. It recomputes from the raw curve, so calling it twice gives
            // the same result.
            for (int i = 0; i < 11; i++)
            {
                m_dModifiedDwellTimeCurve[i] = m_dDwellTimeCurve[i] / 100;
            }
        }

        //-----------------convert results to user specified units----------------------

        //Converts power print from SI-units to old-unit
        public double convertPowerToOriginal(double dSIPower)
        {
            // Results from the power methods are in kW, so this maps them into the user's power
            // unit; with no unit set they come back unchanged.
            return convertPower(dSIPower, "kW", m_sUnitOfPower);
        }

        //Converts density print from SI-units to old-unit
        public double convertDensityToOriginal(double dSIDensity)
        {
            return convertDensity(dSIDensity, "kg/m³", m_sUnitOfDensity);
        }

        //Converts lenght print from SI-units to old-unit
        public double convertLenghtToOriginal(double dSILength)
        {
            // Example with unit "ft": 3.048 m comes back as 10 ft.
            return convertLength(dSILength, "m", m_sUnitOfLength);
        }

        //Converts flow print from SI-units to old-unit
        public double convertFlowToOriginal(double dFlow)
        {
            return convertFlow(dFlow, "m³/s", m_sUnitOfFlow);
        }


        //--------------------------------------------------------------------
        //--------------------SETTER METHODS----------------------------------
        //--------------------------------------------------------------------

        public void setLiquidDensity(double dLiquidDensity)
        {
            // The raw setters store values in the user's units or in percent; nothing derived
            // changes until convertUnitsToSI or convertPercentages runs again.
            m_dLiquidDensity = dLiquidDensity;
        }

        public void setPumpNominalFlow(double dPumpNominalFlow)
        {
            m_dPumpNominalFlow = dPumpNominalFlow;
        }

        public void setNominalHead(double dNominalHead)
        {
            m_dNominalHead = dNominalHead;
        }

        public void setMaximumHead(double dMaximumHead)
        {
            m_dMaximumHead = dMaximumHead;
        }

        public void setStaticHead(double dStaticHead)
        {
            m_dStaticHead = dStaticHead;
        }

        public void setPressureLoss(double dPressureLoss)
        {
            m_dPressureLoss = dPressureLoss;
        }

        public void setMotorRatedPower(double dMotorRatedPower)
        {
            m_dMotorRatedPower = dMotorRatedPower;
        }

        public void setNominalEfficiencyOfPump(double dNominalEfficiencyOfPump)
        {
            m_dNominalEfficiencyOfPump = dNominalEfficiencyOfPump;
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

        /// <summary>
        /// Used as given by the energy methods, with no unit conversion.
        /// </summary>
        public void setTotalOperatingTimePerYear(double dTotalOperatingTimePerYear)
        {
            m_dTotalOperatingTimePerYear = dTotalOperatingTimePerYear;
        }
        
        public void setDwellTimeCurve(double[] dDwellTimeCurve)
        {
            // Copies exactly 11 values, so a shorter or null array throws and extra entries are
            // ignored. Later changes to the caller's array do not affect this object, and the
            // values are expected in percent.
            for (int i = 0; i < 11; i++)
            {
                m_dDwellTimeCurve[i] = dDwellTimeCurve[i];
            }
        }

        /// <summary>
        /// Used unconverted by all three energy cost methods.
        /// </summary>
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

        public void setCostOfThrottlingSystemInstallation(double dCostOfThrottlingSystemInstallation)
        {
            m_dCostOfThrottlingSystemInstallation = dCostOfThrottlingSystemInstallation;
        }

        public void setCostOfThrottlingSystemComponents(double dCostOfThrottlingSystemComponents)
        {
            m_dCostOfThrottlingSystemComponents = dCostOfThrottlingSystemComponents;
        }

        public void setCostOfOnOffSystemInstallation(double dCostOfOnOffSystemInstallation)
        {
            m_dCostOfOnOffSystemInstallation = dCostOfOnOffSystemInstallation;
        }

        public void setCostOfOnOffSystemComponents(double dCostOfOnOffSystemComponents)
        {
            m_dCostOfOnOffSystemComponents = dCostOfOnOffSystemComponents;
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

        //Changes unit-variable's value
        public void setUnitOfDensity(String sUnitOfDensity)
        {
            // Unit names must match the converters' strings exactly after trimming (for example
            // "m³/h" or "ft"); anything else is treated as the SI unit.
            m_sUnitOfDensity = sUnitOfDensity;
        }

        //Changes unit-variable's value
        public void setUnitOfFlow(String sUnitOfFlow)
        {
            m_sUnitOfFlow = sUnitOfFlow;
        }

        //Changes unit-variable's value
        public void setUnitOfPower(String sUnitOfPower)
        {
            m_sUnitOfPower = sUnitOfPower;
        }

        //Changes unit-variable's value
        public void setUnitOfLength(String sUnitOfLength)
        {
            m_sUnitOfLength = sUnitOfLength;
        }

        //--------------------------------------------------------------------
        //--------------------GETTER METHODS----------------------------------
        //--------------------------------------------------------------------

        //Returns dwell time curve
        public double[] getDwellTimes()
        {
            // Returns the internal fraction array itself, not a copy, so writing into it changes
            // what the energy methods read. It holds zeros until convertPercentages runs.
            return m_dModifiedDwellTimeCurve;
        }

        //Returns total operating time
        public double getTotalHoursPerYear()
        {
            return m_dTotalOperatingTimePerYear;
        }

        //Returns liquid density (SI-units)
        public double getLiquidDensity()
        {
            // The SI getters return zero until convertUnitsToSI has run.
            return m_dSILiquidDensity;
        }

        //Returns pump's nominal flow (SI-units)
        public double getPumpNominalFlow()
        {
            return m_dSIPumpNominalFlow;
        }

        //Returns nominal head (SI-units)
        public double getNominalHead()
        {
            return m_dSINominalHead;
        }

        //Returns maximum head (SI-units)
        public double getMaximumHead()
        {
            return m_dSIMaximumHead;
        }

        //Returns static head (SI-units)
        public double getStaticHead()
        {
            return m_dSIStaticHead;
        }

        //Returns motor rated power (SI-units)
        public double getMotorRatedPower()
        {
            // The value is in kW whatever power unit was set.
            return m_dSIMotorRatedPower;
        }
    }
}
