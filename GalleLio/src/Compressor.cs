using System;

namespace GalleLio {
    /// <summary>
	/// This class is for the calculation of a compressor and its control systems.
	/// No Windows or GUI specific features are used.  This is a simple .Net 
	/// class and nothing specific to Windows is used.
	/// </summary>
	public class Compressor {
		//Conversion constants.
		private string m_sUnitOfPressure = "";
		private string m_sUnitOfFlow = "";
		private string m_sUnitOfPower = "";
		private string m_sUnitOfTemperature = "";

		//Variables
		private double m_dHeatCapacityRatio;
		private double m_dTemperature;
		private double m_dCompressorNominalFlow;
		private double m_dOutputPressure;
		private double m_dInletPressure;
		private double m_dPressureLoss;
		private double m_dMotorRatedPower;
		private double m_dNominalEfficiencyOfCompressor;
		private double m_dNominalEfficiencyOfMotor;
		private double m_dNominalEfficiencyOfTransmission;
		private double m_dNominalEfficiencyOfDrive;
		private double m_dTotalOperatingTimePerYear;
		private double m_dPriceOfElectricity;
		private double m_dCostOfDriveSystemInstallation;
		private double m_dCostOfDriveSystemComponents;
		private double m_dCostOfTurnvalveSystemInstallation;
		private double m_dCostOfTurnvalveSystemComponents;
		private double m_dCostOfModulationSystemInstallation;
		private double m_dCostOfModulationSystemComponents;
		private double m_dCostOfOnOffSystemInstallation;
		private double m_dCostOfOnOffSystemComponents;
		private double m_dEfficiencyOfFeedingTransformer;
		private double m_dEfficiencyOfPowerTransmissionSystem;
		private double m_dEfficiencyOfPowerPlant;

		//Parameters that will store the SI versions of their respective values.
		private double m_dSICompressorNominalFlow;
		private double m_dSIOutputPressure;
		private double m_dSIInletPressure;
		private double m_dSIMotorRatedPower;
		private double m_dSITemperature;

		//Variables.
		private double[] m_dDwellTimeCurve = new double[11];
		private double[] m_dModifiedDwellTimeCurve = new double[11];
		private double m_dModifiedNominalEfficiencyOfCompressor;
		private double m_dModifiedNominalEfficiencyOfMotor;
		private double m_dModifiedNominalEfficiencyOfTransmission;
		private double m_dModifiedNominalEfficiencyOfDrive;

		/// <summary>
		/// The default constructor.
		/// </summary>
		public Compressor() { 
		}
		
		/// <summary>
		/// This method performs the calculations for the required power. The object's properties
		/// must have been set already.  Only the SI versions of the input values will be used. 
		/// </summary>
		/// <returns>The power required in kW.</returns>
		public double calculateRequiredPower() {
			//Polytropic approach.
			double dRV = ((m_dHeatCapacityRatio) / (m_dHeatCapacityRatio - 1));
			// Inlet pressure in Pa times flow in m³/s gives W, and dividing by 1000 gives kW. For
			// example, 100000 Pa × 0.1 m³/s / 1000 = 10.
			double dPIP = ((m_dSIInletPressure * m_dSICompressorNominalFlow) / 1000);

			// Polytropic power is dRV × dPIP × ((p_out/p_in)^((k-1)/k) − 1), divided by the
			// compressor and transmission fractions. For example, with k = 1.4, a pressure ratio
			// of 8, dPIP = 10, and efficiencies of 0.8 and 0.95: 3.5 × 10 × (1.811 − 1) / 0.8 /
			// 0.95 ≈ 37.4 kW. A k of exactly 1 divides by zero, and zero efficiencies make the
			// result infinite rather than throwing.
			double resultPower = dRV * (dPIP * (Math.Pow((m_dSIOutputPressure / m_dSIInletPressure), (
				((m_dHeatCapacityRatio - 1) / m_dHeatCapacityRatio))) - 1)) / m_dModifiedNominalEfficiencyOfCompressor / m_dModifiedNominalEfficiencyOfTransmission;

			// The formula yields kW, so the result is converted back to the unit set with
			// setUnitOfPower. Any unit other than "hp" is returned as kW.
			return convertPower(resultPower, "kW", m_sUnitOfPower);
		}

		/// <summary>
		/// Another calculation.  
		/// </summary>
		/// <returns>The maximum flow.</returns>
		public double calculateMaximumFlow() {
			return m_dSICompressorNominalFlow;
		}

		public double calculatePowerRequiredBySpeedControl(double dFlowPercentage, 
			double dCompressorEfficiencyUnderSpeedControl, double dRatedPowerOfMotor) {
			// The speed-control power is scaled by the flow fraction and the compressor efficiency
			// at that point, then divided by both the motor fraction and the drive fraction. The
			// drive fraction appears only in this method.
			return (dRatedPowerOfMotor * dCompressorEfficiencyUnderSpeedControl * 
				dFlowPercentage) / (m_dModifiedNominalEfficiencyOfMotor * m_dModifiedNominalEfficiencyOfDrive);
		}

		public double calculatePowerRequiredByTurnvalveControl(double dFlowPercentage, 
			double dCompressorEfficiencyUnderTurnvalveControl, double dRatedPowerOfMotor) {
			// Unlike speed control, this method divides only by the motor fraction, because there
			// is no drive stage.
			return (dRatedPowerOfMotor * dCompressorEfficiencyUnderTurnvalveControl * 
				dFlowPercentage) / (m_dModifiedNominalEfficiencyOfMotor);
		}

		public double calculatePowerRequiredByModulationControl(double dFlowPercentage, 
			double dCompressorEfficiencyUnderModulationControl, double dRatedPowerOfMotor) {
			return (dRatedPowerOfMotor * dCompressorEfficiencyUnderModulationControl * 
				dFlowPercentage) / (m_dModifiedNominalEfficiencyOfMotor);
		}

		public double calculatePowerRequiredByOnOffControl(double dFlowPercentage, 
			double dCompressorEfficiencyUnderOnOffControl, double dRatedPowerOfMotor) {
			return (dRatedPowerOfMotor * dCompressorEfficiencyUnderOnOffControl * 
				dFlowPercentage) / (m_dModifiedNominalEfficiencyOfMotor);
		}

		public double calculateEnergyRequiredOverOneYearForTurnvalveControl(int iArrayIndexForDwellTimes,
			double dPowerRequiredByTurnvalveControl) {
			// Energy is the dwell fraction at this flow point times the power times the yearly
			// hours. For example, 0.2 × 50 kW × 8000 h = 80000 kWh. The index must be 0 to 10.
			return (m_dModifiedDwellTimeCurve[iArrayIndexForDwellTimes] * dPowerRequiredByTurnvalveControl * 
				m_dTotalOperatingTimePerYear);
		}

		public double calculateEnergyRequiredOverOneYearForModulationControl(int iArrayIndexForDwellTimes,
			double dPowerRequiredByModulationControl) {
			return (m_dModifiedDwellTimeCurve[iArrayIndexForDwellTimes] * dPowerRequiredByModulationControl * 
				m_dTotalOperatingTimePerYear);
		}

		public double calculateEnergyRequiredOverOneYearForVariableSpeedControl(int iArrayIndexForDwellTimes,
			double dPowerRequiredByVariableSpeedControl) {
			return (m_dModifiedDwellTimeCurve[iArrayIndexForDwellTimes] * 
				dPowerRequiredByVariableSpeedControl * m_dTotalOperatingTimePerYear);
		}

		public double calculateEnergyRequiredOverOneYearForSpeedControl(int iArrayIndexForDwellTimes, double dPowerRequiredBySpeedControl) {
			return (m_dModifiedDwellTimeCurve[iArrayIndexForDwellTimes] * dPowerRequiredBySpeedControl * 
				m_dTotalOperatingTimePerYear);
		}

		public double calculateEnergyRequiredOverOneYearForOnOffControl(int iArrayIndexForDwellTimes,
			double dPowerRequiredByOnOffControl) {
			return (m_dModifiedDwellTimeCurve[iArrayIndexForDwellTimes] * 
				dPowerRequiredByOnOffControl * m_dTotalOperatingTimePerYear);
		}

		public double calculateTotalEnergyCostPerYearForSpeedControl(double dTotalEnergyRequiredOverOneYearForSpeedControl) {
			// The cost is in whatever currency per energy unit the price was given in, times the
			// energy passed in.
			return dTotalEnergyRequiredOverOneYearForSpeedControl * m_dPriceOfElectricity;
		}

		public double calculateTotalEnergyCostPerYearForTurnvalveControl(double dTotalEnergyRequiredOverOneYearForTurnvalveControl) {
			return dTotalEnergyRequiredOverOneYearForTurnvalveControl * m_dPriceOfElectricity;
		}

		public double calculateTotalEnergyCostPerYearForModulationControl(double dTotalEnergyRequiredOverOneYearForModulationControl) {
			return dTotalEnergyRequiredOverOneYearForModulationControl * m_dPriceOfElectricity;
		}

		public double calculateTotalEnergyCostPerYearForOnOffControl(double dTotalEnergyRequiredOverOneYearForOnOffControl) {
			return dTotalEnergyRequiredOverOneYearForOnOffControl * m_dPriceOfElectricity;
		}

		public double calculateTotalCostOfInstallationForSpeedControl() {
			// The installation total is simply the sum of the two entered costs. No conversion or
			// percentage is applied.
			return m_dCostOfDriveSystemInstallation + m_dCostOfDriveSystemComponents;
		}

		public double calculateTotalCostOfInstallationForTurnvalveControl() {
			return m_dCostOfTurnvalveSystemInstallation + m_dCostOfTurnvalveSystemComponents;
		}

		public double calculateTotalCostOfInstallationForModulationControl() {
			return m_dCostOfModulationSystemInstallation + m_dCostOfModulationSystemComponents;
		}

		public double calculateTotalCostOfInstallationForOnOffControl() {
			return m_dCostOfOnOffSystemInstallation + m_dCostOfOnOffSystemComponents;
		}
		
		/// <summary>
		/// Performs the conversion between two flow rate units.  The only units allowed are:
		/// m³/h, l/s, gallons/s, gallons/min, gallons/h, ft³/s, ft³/min, and ft³/h.
		/// The only possible 
		/// values for the oldUnit and newUnit variables are m³/h, l/s, gallons/s, gallons/min, gallons/h,
		/// ft³/s, ft³/min, and ft³/h.
		/// 
		/// If either unit is not one of them,
		/// or either unit is invalid, the parameter passed oldFlow will be returned 
		/// unmodified.
		/// </summary>
		/// <param name="oldFlow">The flow rate in the current unit to be converted.</param>
		/// <param name="oldUnit">The current unit.</param>
		/// <param name="newUnit">The unit that the current unit is to be converted to.</param>
		/// <returns>Converted flow rate.</returns>
		public double convertFlow(double oldFlow, string oldUnit, string newUnit) {
			double convertedOldFlowRate;
			// Each divisor is the number of this unit in one m³/s. For example, 7200 m³/h / 3600 =
			// 2 m³/s. An unrecognised old unit is treated as already being m³/s. A null unit
			// string throws at Trim.
			if(oldUnit.Trim().Equals("m³/h")) {
				convertedOldFlowRate = oldFlow / 3600;
			}
			else if(oldUnit.Trim().Equals("l/s")) {
				convertedOldFlowRate = oldFlow / 1000;
			}
			else if(oldUnit.Trim().Equals("gallons/s")) {
				convertedOldFlowRate = oldFlow / 264.172052;
			}
			else if(oldUnit.Trim().Equals("gallons/min")) {
				convertedOldFlowRate = oldFlow / 15850.3231;
			}
			else if(oldUnit.Trim().Equals("gallons/h")) {
				convertedOldFlowRate = oldFlow / 951019.388;
			}
			else if(oldUnit.Trim().Equals("ft³/s")) {
				convertedOldFlowRate = oldFlow / 35.3146667;
			}
			else if(oldUnit.Trim().Equals("ft³/min")) {
				convertedOldFlowRate = oldFlow / 2118.88;
			}
			else if(oldUnit.Trim().Equals("ft³/h")) {
				convertedOldFlowRate = oldFlow / 127132.8;
			}
			else {
				//if nothing else, the units are the same.
				convertedOldFlowRate = oldFlow;
			}

			// This multiplies out of m³/s with the same constant used to divide in. Converting to
			// and from the same listed unit returns the input, up to rounding.
			if(newUnit.Trim().Equals("m³/h")) {
				return convertedOldFlowRate * 3600;
			}
			else if(newUnit.Trim().Equals("l/s")) {
				return convertedOldFlowRate * 1000;
			}
			else if(newUnit.Trim().Equals("gallons/s")) {
				return convertedOldFlowRate * 264.172052;
			}
			else if(newUnit.Trim().Equals("gallons/min")) {
				return convertedOldFlowRate * 15850.3231;
			}
			else if(newUnit.Trim().Equals("gallons/h")) {
				return convertedOldFlowRate * 951019.388;
			}
			else if(newUnit.Trim().Equals("ft³/s")) {
				return convertedOldFlowRate * 35.3146667;
			}
			else if(newUnit.Trim().Equals("ft³/min")) {
				return convertedOldFlowRate * 2118.88;
			}
			else if(newUnit.Trim().Equals("ft³/h")) {
				return convertedOldFlowRate * 127132.8;
			}
			else {
				return convertedOldFlowRate;
			}
		}

		/// <summary>
		/// Performs the conversion between two length units.  The only units allowed are:
		/// ft and m.  The possible 
		/// values for the oldUnit and newUnit variables are ft and m.  If either unit is not
		/// ft or m (or at least one is neither), the parameter oldLength will be returned 
		/// unmodified.
		/// </summary>
		/// <param name="oldLength">The length in the current unit to be converted.</param>
		/// <param name="oldUnit">The current unit.</param>
		/// <param name="newUnit">The unit that the current unit is to be converted to.</param>
		/// <returns></returns>
		public double convertLength(double oldLength, string oldUnit, string newUnit) {
			double convertedOldLengthRate;

			if(oldUnit.Trim().Equals("ft")) {
				// One metre is 3.2808399 ft. Any other old unit is taken as metres.
				convertedOldLengthRate = oldLength / 3.2808399;
			}
			else {
				//if nothing else, the units are the same.
				convertedOldLengthRate = oldLength;
			}

			if(newUnit.Trim().Equals("ft")) {
				return convertedOldLengthRate * 3.2808399;
			}
			else {
				return convertedOldLengthRate;
			}
		}

		/// <summary>
		/// Performs the conversion between two power units.  The only units allowed are:
		/// hp and kW.  The possible 
		/// values for the oldUnit and newUnit variables are hp and kW.  If either unit is
		/// neither, the parameter oldPower will be returned 
		/// unmodified.
		/// </summary>
		/// <param name="oldPower">The power in the current unit to be converted.</param>
		/// <param name="oldUnit">The current unit.</param>
		/// <param name="newUnit">The unit that the current unit is to be converted to.</param>
		/// <returns></returns>
		public double convertPower(double oldPower, string oldUnit, string newUnit) {
			double convertedOldPowerRate;
			if(oldUnit.Trim().Equals("hp")) {
				// One kW is 1.34102209 hp. For example, 10 hp / 1.34102209 ≈ 7.457 kW.
				convertedOldPowerRate = oldPower /1.34102209;
			}
			else {
				//if nothing else, the units are the same.
				convertedOldPowerRate = oldPower;
			}

			if(newUnit.Trim().Equals("hp")) {
				return convertedOldPowerRate * 1.34102209;
			}
			else {
				return convertedOldPowerRate;
			}
		}

		/// <summary>
		/// Performs the conversion between two temperature units.  The only units allowed are:
		/// °F, °C, and K. All three are possible values for the oldUnit and newUnit variables.  If either 
		/// unit is not
		/// any of these three,
		/// the parameter oldTemperature will be returned 
		/// unmodified.
		/// </summary>
		/// <param name="oldTemperature">The temperature in the current unit to be converted.</param>
		/// <param name="oldUnit">The current unit.</param>
		/// <param name="newUnit">The unit that the current unit is to be converted to.</param>
		/// <returns></returns>
		public double convertTemperature(double oldTemperature, string oldUnit, string newUnit) {
			double convertedTempurature;
			if(oldUnit.Trim().Equals("°F")) {
				// °F to K is (F + 459.67) × 5/9. For example, 212 °F gives 373.15 K.
				convertedTempurature = (oldTemperature + 459.67) * 5 / 9;
			}
			else if(oldUnit.Trim().Equals("°C")) {
				convertedTempurature = oldTemperature + 273.15;
			}
			else {
				//if nothing else, the units are the same.
				convertedTempurature = oldTemperature;
			}

			if(newUnit.Trim().Equals("°F")) {
				// This is the inverse of the °F branch above. For example, 373.15 K gives 212 °F.
				return 9 * convertedTempurature / 5 - 459.67;
			}
			else if(newUnit.Trim().Equals("°C")) {
				return convertedTempurature - 273.15;
			}
			else {
				return convertedTempurature;
			}
		}

		/// <summary>
		/// Performs the conversion between two pressure units.  The only units allowed are:
		/// psi, bar, and Pa. All three are possible values for the oldUnit and newUnit variables. If either 
		/// unit is not
		/// any of these three,
		/// the parameter oldPressure will be returned 
		/// unmodified.
		/// </summary>
		/// <param name="oldPressure">The pressure in the current unit to be converted.</param>
		/// <param name="oldUnit">The current unit.</param>
		/// <param name="newUnit">The unit that the current unit is to be converted to.</param>
		/// <returns></returns>
		public double convertPressure(double oldPressure, string oldUnit, string newUnit) {
			double convertedPressure;
			if(oldUnit.Trim().Equals("psi")) {
				// One Pa is 0.000145037738 psi, so dividing by it yields Pa. For example, 1 bar /
				// 0.00001 = 100000 Pa.
				convertedPressure = oldPressure / 0.000145037738;
			}
			else if(oldUnit.Trim().Equals("bar")) {
				convertedPressure = oldPressure / 0.00001;
			}
			else {
				//if nothing else, the units are the same.
				convertedPressure = oldPressure;
			}

			if(newUnit.Trim().Equals("psi")) {
				return convertedPressure * 0.000145037738;
			}
			else if(newUnit.Trim().Equals("bar")) {
				return convertedPressure * 0.00001;
			}
			else {
				return convertedPressure;
			}
		}

		/// <summary>
		/// This method converts all relevant parameters to SI.
		/// </summary>
		public void convertUnitsToSI() {

			// "m³/s" matches no branch in convertFlow, so the else branch returns the internal
			// base value, which is already m³/s. Every flow branch divides into or multiplies out
			// of m³/s.
			m_dSICompressorNominalFlow = convertFlow(m_dCompressorNominalFlow, m_sUnitOfFlow, "m³/s");
			// Pressures are converted through Pa, which is the base unit of convertPressure. Both
			// pressures use the same unit string.
			m_dSIOutputPressure = convertPressure(m_dOutputPressure, m_sUnitOfPressure, "Pa");
			m_dSIInletPressure = convertPressure(m_dInletPressure, m_sUnitOfPressure, "Pa");
			m_dSIMotorRatedPower = convertPower(m_dMotorRatedPower, m_sUnitOfPower, "kW");
			// Kelvin is the base of convertTemperature, so "K" falls to the else branch and
			// returns the Kelvin value unchanged.
			m_dSITemperature = convertTemperature(m_dTemperature, m_sUnitOfTemperature, "K");
		}

		/// <summary>
		/// This method converts all the percentages to decimals.
		/// </summary>
		public void convertPercentages() {
			// Efficiencies are entered as percentages. For example, 95 becomes 0.95. A value left
			// at zero makes every formula that divides by it infinite.
			m_dModifiedNominalEfficiencyOfDrive =  m_dNominalEfficiencyOfDrive / 100;
			m_dModifiedNominalEfficiencyOfCompressor = m_dNominalEfficiencyOfCompressor / 100;
			m_dModifiedNominalEfficiencyOfTransmission = m_dNominalEfficiencyOfTransmission / 100;
			m_dModifiedNominalEfficiencyOfMotor = m_dNominalEfficiencyOfMotor / 100;

			// The dwell curve always has 11 points, so indices 0 to 10 are valid in the energy
			// methods. Each share is converted from percent to a fraction of the operating time.
			for(int i = 0; i < 11; i++) {
				m_dModifiedDwellTimeCurve[i] = m_dDwellTimeCurve[i] / 100;
			}
		}

		#region SIToOriginalConversions
		public double convertPowerToOriginal(double dSIPower) {
			return convertPower(dSIPower, "kW", m_sUnitOfPower);
		}

		public double convertFlowToOriginal(double dFlow) {
			// The SI flow is in m³/s, which convertFlow treats as its base, so only the target
			// unit matters here.
			return convertFlow(dFlow, "m³/s", m_sUnitOfFlow);
		}

		public double convertPressureToOriginal(double dSIPressure) {
			return convertPressure(dSIPressure, "Pa", m_sUnitOfPressure);
		}

		public double convertTemperatureToOriginal(double dSITemperature) {
			// The input must be in kelvin, the base of convertTemperature.
			return convertTemperature(dSITemperature, "K", m_sUnitOfTemperature);
		}
		#endregion

		#region Setters
		//setters
		public void setPressureLoss(double dPressureLoss) { 
			m_dPressureLoss = dPressureLoss;
		}

		public void setNominalEfficiencyOfCompressor(double dNominalEfficiencyOfCompressor) {
			m_dNominalEfficiencyOfCompressor = dNominalEfficiencyOfCompressor;
		}

		public void setNominalEfficiencyOfMotor(double dNominalEfficiencyOfMotor) { 
			m_dNominalEfficiencyOfMotor = dNominalEfficiencyOfMotor;
		}
		
		public void setNominalEfficiencyOfTransmission(double dNominalEfficiencyOfTransmission) { 
			m_dNominalEfficiencyOfTransmission = dNominalEfficiencyOfTransmission;
		}

		public void setNominalEfficiencyOfDrive(double dNominalEfficiencyOfDrive) {
			m_dNominalEfficiencyOfDrive = dNominalEfficiencyOfDrive;
		}

		public void setDwellTimeCurve(double[] dDwellTimeCurve) {
			// The source array needs at least 11 elements, or this throws
			// IndexOutOfRangeException. Any elements beyond index 10 are ignored. The values are
			// copied, so later changes to the caller's array have no effect.
			for(int i = 0; i < 11; i++) {
				m_dDwellTimeCurve[i] = dDwellTimeCurve[i];
			}
		}

		public void setPriceOfElectricity(double dPriceOfElectricity) {
			m_dPriceOfElectricity = dPriceOfElectricity;
		}
		public void setCostOfDriveSystemInstallation(double dCostOfDriveSystemInstallation) { 
			m_dCostOfDriveSystemInstallation = dCostOfDriveSystemInstallation; 
		}

		public void setCostOfDriveSystemComponents(double dCostOfDriveSystemComponents) {
			m_dCostOfDriveSystemComponents = dCostOfDriveSystemComponents;
		}

		public void setCostOfTurnvalveSystemInstallation(double dCostOfTurnvalveSystemInstallation) {
			m_dCostOfTurnvalveSystemInstallation = dCostOfTurnvalveSystemInstallation;
		}

		public void setCostOfTurnvalveSystemComponents(double dCostOfTurnvalveSystemComponents) {
			m_dCostOfTurnvalveSystemComponents = dCostOfTurnvalveSystemComponents;
		}

		public void setCostOfModulationSystemInstallation(double dCostOfModulationSystemInstallation) { 
			m_dCostOfModulationSystemInstallation = dCostOfModulationSystemInstallation;
		}

		public void setCostOfModulationSystemComponents(double dCostOfModulationSystemComponents) { 
			m_dCostOfModulationSystemComponents = dCostOfModulationSystemComponents;
		}

		public void setCostOfOnOffSystemInstallation(double dCostOfOnOffSystemInstallation) { 
			m_dCostOfOnOffSystemInstallation = dCostOfOnOffSystemInstallation;
		}

		public void setCostOfOnOffSystemComponents(double dCostOfOnOffSystemComponents) { 
			m_dCostOfOnOffSystemComponents = dCostOfOnOffSystemComponents;
		}

		public void setEfficiencyOfFeedingTransformer(double dEfficiencyOfFeedingTransformer) { 
			m_dEfficiencyOfFeedingTransformer = dEfficiencyOfFeedingTransformer;
		}

		public void setEfficiencyOfPowerTransmissionSystem(double dEfficiencyOfPowerTransmissionSystem) { 
			m_dEfficiencyOfPowerTransmissionSystem = dEfficiencyOfPowerTransmissionSystem;
		}

		public void setEfficiencyOfPowerPlant(double dEfficiencyOfPowerPlant) { 
			m_dEfficiencyOfPowerPlant = dEfficiencyOfPowerPlant;
		}

		public void setUnitOfFlow(string sUnitOfFlow) {
			m_sUnitOfFlow = sUnitOfFlow; 
		}

		public void setUnitOfPressure(string sUnitOfPressure) { 
			m_sUnitOfPressure = sUnitOfPressure;
		}

		public void setUnitOfPower(string sUnitOfPower) {
			m_sUnitOfPower = sUnitOfPower; 
		}
		public void setUnitOfTemperature(string sUnitOfTemperature) { 
			m_sUnitOfTemperature = sUnitOfTemperature;
		}
		
		public double TotalOperatingTimePerYear { 
			get { return m_dTotalOperatingTimePerYear; } 
			set { m_dTotalOperatingTimePerYear = value; }
		}
		
		/// <summary>
		/// the Compressors flow.
		/// </summary>
		public double CompressorNominalFlow { 
			// The getter returns the SI value, m³/s, filled only by convertUnitsToSI. It is not
			// the value just set, which is held in the original unit.
			get { return m_dSICompressorNominalFlow; }   
			set { m_dCompressorNominalFlow = value; } 
		}
		
		/// <summary>
		/// The Compressors inlet pressure.
		/// </summary>
		public double InletPressure { 
			// The getter returns Pa after convertUnitsToSI, while the setter stores the value in
			// the unit given by setUnitOfPressure.
			get { return m_dSIInletPressure; } 
			set { m_dInletPressure = value; }  
		}
		
		/// <summary>
		/// The Compressors output pressure.
		/// </summary>
		public double OutputPressure { 
			get { return m_dSIOutputPressure; }
			set { m_dOutputPressure = value; }  
		}
		
		/// <summary>
		/// The Compressors gas heat capacity ratio. 
		/// </summary>
		public double GasHeatCapacityRatio  
		{ 
			get { return m_dHeatCapacityRatio; } 
			set { m_dHeatCapacityRatio = value; }  
		}
		
		/// <summary>
		/// The Compressors gas temperature.
		/// </summary>
		public double GasTemperature { 
			// The getter returns kelvin after convertUnitsToSI, and the setter takes the original
			// unit.
			get { return m_dSITemperature; } 
			set { m_dTemperature = value; }  
		}
		
		/// <summary>
		/// The Compressors motors rated power.
		/// </summary>
		public double MotorRatedPower 
		{ 
			// The getter returns kW after convertUnitsToSI, and the setter takes the original
			// unit.
			get { return m_dSIMotorRatedPower; } 
			set { m_dMotorRatedPower = value; }  
		}
		#endregion

		public double[] getDwellTimes() {
			// This returns the internal array itself, so a caller that writes to it changes the
			// fractions the energy methods use. The values are fractions only after
			// convertPercentages has run.
			return m_dModifiedDwellTimeCurve;
		}
	}
}
