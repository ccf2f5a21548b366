/*
 * Keeps one project's state for the pump, fan and compressor calculators as plain strings,
 * together with named lists of liquids, gases and system presets, and moves that state to and from
 * an XML project file. Callers fill the fields through the set methods. Project-information, pump
 * and compressor input setters raise a shared modified flag only when the text really changes,
 * while most fan input setters raise it on every call and result setters never touch it.
 * saveProject builds a project element with fixed child sections and clears the flag after a
 * successful write. loadProject checks for projectFileVersion, copies the file's unit settings
 * into Options/Options.xml, reads the three calculator sections and then rebuilds every list from
 * scratch. newProject empties the lists but keeps all scalar fields.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;

using GarmeNix.Enums;
using System.Globalization;

namespace GarmeNix.DataClasses
{
    /// <summary>
    /// A plain data holder with no validation: every numeric input is kept as the exact text the
    /// caller passed, so nothing in this class parses or range-checks it. The only conversions here
    /// are Int64.Parse of the project date on load and DateTime construction from ticks in
    /// getProjectDate.
    /// </summary>
    public class Project
    {
        /// <summary>
        /// Liquids known to the pump calculator. saveProject writes them under project/pumpLiquids
        /// as liquid elements holding name and density. loadPumpLiquids replaces the contents, and
        /// newProject empties the list. Names are not kept unique, so every lookup returns the
        /// first match.
        /// </summary>
        List<Liquid> pumpLiquidList = new List<Liquid>();

        /// <summary>
        /// Lifting and circulating pump presets share the PumpSystemPreset type but live in two
        /// separate lists, saved under pumpLiftingSystemPresets and pumpCirculatingSystemPresets.
        /// Each add, remove and lookup method searches only the list for its own system type, so
        /// the same name can appear in both lists.
        /// </summary>
        List<PumpSystemPreset> pumpLiftingSystemPresetList = new List<PumpSystemPreset>();
        List<PumpSystemPreset> pumpCirculatingSystemPresetList = new List<PumpSystemPreset>();

        /// <summary>
        /// Gases for the fan calculator, written as fanGases/gas elements with name and density.
        /// addGas(FanGas), removeGas and getGas with GasType.FanGas, and getGasNames all work on
        /// this list.
        /// </summary>
        List<FanGas> fanGasList = new List<FanGas>();
        /// <summary>
        /// Fan presets form a single list, unlike pumps and compressors, because the fan calculator
        /// has no system type field. The list is saved under fanSystemPresets.
        /// </summary>
        List<FanSystemPreset> fanSystemPresetList = new List<FanSystemPreset>();

        /// <summary>
        /// Gases for the compressor calculator, written as compressorGases/gas elements with name,
        /// heatCapacityRatio and gasTemperature. Two add paths reach this list,
        /// addGas(CompressorGas) and addCompressorGas, and two lookup paths, getGas with
        /// GasType.CompressorGas and getCompressorGas.
        /// </summary>
        List<CompressorGas> compressorGasList = new List<CompressorGas>();
        /// <summary>
        /// The three compressor preset lists are kept apart by compressor kind and are saved as
        /// separate sections. loadCompressorSystemPresets clears and refills all three in the order
        /// rotary, reciprocating, centrifugal.
        /// </summary>
        List<CompressorSystemPreset> compressorReciprocatingSystemPresetList = new List<CompressorSystemPreset>();
        List<CompressorSystemPreset> compressorRotarySystemPresetList = new List<CompressorSystemPreset>();
        List<CompressorSystemPreset> compressorCentrifugalSystemPresetList = new List<CompressorSystemPreset>();

        /// <summary>
        /// The localized message shown when a loaded file has no projectFileVersion element. Only
        /// setLanguage assigns it, so it stays null until that call, and loadProject then falls
        /// back to an empty message text.
        /// </summary>
        string m_sInvalidProjectFile;

        /// <summary>
        /// Dirty flag shared by all mutators. Add and remove calls and changed inputs set it true.
        /// It turns false after a successful saveProject, through setModified, and inside the
        /// fan-preset loop of loadFanSystemPresets.
        /// </summary>
        bool m_bModified;

        /// <summary>
        /// Only stored and returned. saveProject does not write it; the file carries the fixed
        /// projectFileVersion text 1.0 instead.
        /// </summary>
        string m_sVersion;

		/// <summary>
		/// Only stored through setNumberFormatInfo and handed back by getNumberFormatInfo. No
		/// method in this class formats or parses a number with it.
		/// </summary>
		NumberFormatInfo m_nfi;

        /// <summary>
        /// The unit fields are written by saveProject into the units section. loadProject does not
        /// read them back into these fields; it copies the file's units into Options/Options.xml,
        /// so these fields keep their old values until a caller sets them again.
        /// </summary>
        string m_sUnitOfDensity;
        string m_sUnitOfFlow;
        string m_sUnitOfLength;
        string m_sUnitOfPower;
        string m_sUnitOfTemperature;
        string m_sUnitOfPressure;
        /// <summary>
        /// Kept as text and saved under units/decimalSeparator. It is not applied to m_nfi here, so
        /// the two can differ unless the caller keeps them aligned.
        /// </summary>
        string m_sDecimalSeparator;
        string m_sCurrency;

        /// <summary>
        /// Customer and project information, saved under projectInformation as customerName,
        /// customerCompany and projectName.
        /// </summary>
        string m_sCustomerInformationName;
        string m_sCustomerInformationCompany;

        string m_sProjectInformationName;
        /// <summary>
        /// Tick count passed to the DateTime constructor by getProjectDate. It is saved as integer
        /// text and read back with Int64.Parse. Its default of 0 makes getProjectDate return
        /// DateTime.MinValue.
        /// </summary>
        long m_lProjectDate;
        /// <summary>
        /// Display text for the date. It is never saved or loaded, and setting it does not mark the
        /// project as modified.
        /// </summary>
        string m_sProjectDateText;




        #region Pump calculator

        /// <summary>
        /// Saved as pumpCalculator/selectedLiquid. It is meant to name an entry of pumpLiquidList,
        /// but nothing here checks that the name exists there.
        /// </summary>
        string m_sPumpSelectedLiquid;
        /// <summary>
        /// Not part of the project file: saveProject skips it and loadProject leaves it alone, so
        /// after a reload it keeps whatever value was last set in memory.
        /// </summary>
        string m_sPumpLiquidDensity;
        /// <summary>
        /// Saved as selectedSystemType; alongside it, selectedSystemPreset names a preset the
        /// caller looks up in the matching lifting or circulating list.
        /// </summary>
        string m_sPumpSelectedSystemType;
        string m_sPumpSelectedSystemPreset;
        /// <summary>
        /// Head and flow inputs map to the tags pumpNominalFlow, nominalHead, maximumHead and
        /// staticHead in both the calculator section and the pump presets.
        /// </summary>
        string m_sPumpNominalFlow;
        string m_sPumpNominalHead;
        string m_sPumpMaximumHead;
        string m_sPumpStaticHead;
        /// <summary>
        /// Saved under the tag ratedPower, while the pump presets use ratedPowerOfMotor for the
        /// same kind of value. Its setter is named setPumpRatedPowerOfTheMotor.
        /// </summary>
        string m_sPumpRatedPowerOfMotor;
        string m_sPumpSystemVoltage;
        /// <summary>
        /// The four nominal efficiencies are saved as nominalEfficiencyOfPump,
        /// nominalEfficiencyOfMotor, nominalEfficiencyOfTransmission and nominalEfficiencyOfDrive.
        /// </summary>
        string m_sPumpNominalEfficiencyOfPump;
        string m_sPumpNominalEfficiencyOfMotor;
        string m_sPumpNominalEfficiencyOfTransmission;
        string m_sPumpNominalEfficiencyOfDrive;
        /// <summary>
        /// Saved as hoursInUsePerYear. Its setter compares text, so entering the same hours again
        /// does not dirty the project.
        /// </summary>
        string m_sPumpHoursInUsePerYear;
        /// <summary>
        /// Ten dwell-time slots saved as dwellTimes1 to dwellTimes10. setPumpDwellTimes fills slot
        /// n from array index n, while getPumpDwellTimes returns slot n at index n-1.
        /// </summary>
        string m_sPumpDwellTimes1;
        string m_sPumpDwellTimes2;
        string m_sPumpDwellTimes3;
        string m_sPumpDwellTimes4;
        string m_sPumpDwellTimes5;
        string m_sPumpDwellTimes6;
        string m_sPumpDwellTimes7;
        string m_sPumpDwellTimes8;
        string m_sPumpDwellTimes9;
        string m_sPumpDwellTimes10;
        /// <summary>
        /// Installation and component costs for each control method. They are saved as
        /// driveSystem*, throttlingControl* and onOffControl* tags, each with an InstallationCost
        /// or ComponentCost suffix.
        /// </summary>
        string m_sPumpDriveSystemInstallationCost;
        string m_sPumpDriveSystemComponentCost;
        string m_sPumpThrottlingInstallationCost;
        string m_sPumpThrottlingComponentCost;
        string m_sPumpOnOffInstallationCost;
        string m_sPumpOnOffComponentCost;
        string m_sPumpEnergyPrice;
        /// <summary>
        /// Efficiencies of the supply chain (feeding transformer, transmission system and power
        /// plant), each saved under a tag named after the field without its prefix.
        /// </summary>
        string m_sPumpEfficiencyOfFeedingTransformer;
        string m_sPumpEfficiencyOfPowerTransmissionSystem;
        string m_sPumpEfficiencyOfPowerPlant;
        /// <summary>
        /// The selected country or region, saved under the tag countryRegionCombobox.
        /// </summary>
        string m_sPumpSelectCountryRegion;
        string m_sPumpExpectedLifetime;
        /// <summary>
        /// Calculated results for the pump. saveProject does not write them and loadProject does
        /// not read them, and their setters leave the modified flag alone, so storing new results
        /// never prompts a save.
        /// </summary>
        string m_sPumpCalculatedPowerOfMotor;
        string m_sPumpEnergyUsedDriveSystem;
        string m_sPumpEnergyUsedThrottle;
        string m_sPumpEnergyUsedOnOff;
        string m_sPumpEnergyCostDriveSystem;
        string m_sPumpEnergyCostThrottle;
        string m_sPumpEnergyCostOnOff;
        string m_sPumpCostDifferenceDriveThrottle;
        string m_sPumpCostDifferenceDriveOnOff;
        string m_sPumpPaybackTimeDriveThrottle;
        string m_sPumpPaybackTimeDriveOnOff;
        string m_sPumpCarbonDioxideEmissions;
        string m_sPumpCarbonDioxideSavingsThrottle;
        string m_sPumpCarbonDioxideSavingsOnOff;
        string m_sPumpCarbonDioxideSavingsOfAverageCar;


        #endregion

        #region Fan calculator


        /// <summary>
        /// Saved as fanCalculator/selectedGas. It is meant to match a name in fanGasList, which is
        /// not checked.
        /// </summary>
        string m_sFanSelectedGas;
        /// <summary>
        /// Like the pump liquid density, this is neither saved nor loaded, and its setter does not
        /// mark the project as modified.
        /// </summary>
        string m_sFanGasDensity;
        /// <summary>
        /// Ambient inputs. Humidity and altitude keep their own tags, while the fan temperature is
        /// saved under gasTemperature inside the fan section.
        /// </summary>
        string m_sFanHumidity;
        string m_sFanAltitude;
        string m_sFanTemperature;
        /// <summary>
        /// Saved under systemPreset, unlike the pump and compressor sections, which use
        /// selectedSystemPreset. The fan calculator has no system type field.
        /// </summary>
        string m_sFanSelectedSystemPreset;
        string m_sFanNominalFlow;
        string m_sFanTotalPressureIncrease;
        /// <summary>
        /// The calculator section uses the tag absoluteStaticPressureAtInletFan, while fan presets
        /// store the same kind of value under absoluteStaticPressureOfInletFan; each tag must stay
        /// in step with its own loader.
        /// </summary>
        string m_sFanAbsoluteStaticPressureAtInletOfFan;
        string m_sFanMaximumPressure;
        /// <summary>
        /// Saved under ratedPower, the same tag the pump and compressor sections use within their
        /// own parent elements.
        /// </summary>
        string m_sFanRatedPowerOfMotor;
        string m_sFanSystemVoltage;
        string m_sFanNominalEfficiencyOfFan;
        string m_sFanNominalEfficiencyOfMotor;
        string m_sFanNominalEfficiencyOfTransmission;
        string m_sFanNominalEfficiencyOfDrive;
        string m_sFanHoursInUsePerYear;
        /// <summary>
        /// Ten fan dwell-time slots with the same 1-to-10 tag scheme and index shift as the pump
        /// slots.
        /// </summary>
        string m_sFanDwellTimes1;
        string m_sFanDwellTimes2;
        string m_sFanDwellTimes3;
        string m_sFanDwellTimes4;
        string m_sFanDwellTimes5;
        string m_sFanDwellTimes6;
        string m_sFanDwellTimes7;
        string m_sFanDwellTimes8;
        string m_sFanDwellTimes9;
        string m_sFanDwellTimes10;
        string m_sFanDriveSystemInstallationCost;
        string m_sFanDriveSystemComponentCost;
        /// <summary>
        /// Damper, vane and pitch costs are saved as dampingControl*, vaneControl* and
        /// pitchControl* tags.
        /// </summary>
        string m_sFanDamperInstallationCost;
        string m_sFanDamperComponentCost;
        string m_sFanVaneInstallationCost;
        string m_sFanVaneComponentCost;
        string m_sFanPitchInstallationCost;
        string m_sFanPitchComponentCost;
        string m_sFanEnergyPrice;
        string m_sFanEfficiencyOfFeedingTransformer;
        string m_sFanEfficiencyOfPowerTransmissionSystem;
        string m_sFanEfficiencyOfPowerPlant;
        string m_sFanSelectCountryRegion;
        string m_sFanExpectedLifetime;
        /// <summary>
        /// Calculated fan results. They are not saved or loaded, and their setters do not mark the
        /// project as modified.
        /// </summary>
        string m_sFanCalculatedPowerOfMotor;
        string m_sFanEnergyUsedDriveSystem;
        string m_sFanEnergyUsedDamper;
        string m_sFanEnergyUsedVane;
        string m_sFanEnergyUsedPitch;
        string m_sFanEnergyCostDriveSystem;
        string m_sFanEnergyCostDamper;
        string m_sFanEnergyCostVane;
        string m_sFanEnergyCostPitch;
        string m_sFanCostDifferenceDriveDamper;
        string m_sFanCostDifferenceDriveVane;
        string m_sFanCostDifferenceDrivePitch;
        string m_sFanPaybackTimeDriveDamper;
        string m_sFanPaybackTimeDriveVane;
        string m_sFanPaybackTimeDrivePitch;
        string m_sFanCarbonDioxideEmissions;
        string m_sFanCarbonDioxideSavingsDamper;
        string m_sFanCarbonDioxideSavingsVane;
        string m_sFanCarbonDioxideSavingsPitch;
        string m_sFanCarbonDioxideSavingsOfAverageCar;

        #endregion

        #region Compressor calculator

        /// <summary>
        /// Saved as compressorCalculator/selectedGas and meant to name an entry of
        /// compressorGasList.
        /// </summary>
        string m_sCompressorSelectedGas;
        /// <summary>
        /// Unlike the pump and fan densities, the compressor gas heat capacity ratio and
        /// temperature are saved (gasHeatCapacityRatio, gasTemperature) and loaded back, even
        /// though their setters do not set the modified flag.
        /// </summary>
        string m_sCompressorGasHeatCapacityRatio;
        string m_sCompressorGasTemperature;
        /// <summary>
        /// Saved as selectedSystemType. The selected preset name is resolved against the
        /// reciprocating, rotary or centrifugal list by the caller.
        /// </summary>
        string m_sCompressorSelectedSystemType;
        string m_sCompressorSelectedSystemPreset;
        /// <summary>
        /// Flow and pressure inputs map to compressorNominalFlow, outputPressure and inletPressure,
        /// both in the calculator section and in the compressor presets.
        /// </summary>
        string m_sCompressorNominalFlow;
        string m_sCompressorOutputPressure;
        string m_sCompressorInletPressure;
        string m_sCompressorRatedPowerOfMotor;
        string m_sCompressorSystemVoltage;
        string m_sCompressorNominalEfficiencyOfCompressor;
        string m_sCompressorNominalEfficiencyOfMotor;
        string m_sCompressorNominalEfficiencyOfTransmission;
        string m_sCompressorNominalEfficiencyOfDrive;
        string m_sCompressorHoursInUsePerYear;
        /// <summary>
        /// Ten compressor dwell-time slots with the same tag scheme and index shift as the pump and
        /// fan slots.
        /// </summary>
        string m_sCompressorDwellTimes1;
        string m_sCompressorDwellTimes2;
        string m_sCompressorDwellTimes3;
        string m_sCompressorDwellTimes4;
        string m_sCompressorDwellTimes5;
        string m_sCompressorDwellTimes6;
        string m_sCompressorDwellTimes7;
        string m_sCompressorDwellTimes8;
        string m_sCompressorDwellTimes9;
        string m_sCompressorDwellTimes10;
        string m_sCompressorDriveSystemInstallationCost;
        string m_sCompressorDriveSystemComponentCost;
        /// <summary>
        /// Turnvalve, modulation and on/off costs are saved as turnvalveControl*,
        /// modulationControl* and onOffControl* tags.
        /// </summary>
        string m_sCompressorTurnvalveInstallationCost;
        string m_sCompressorTurnvalveComponentCost;
        string m_sCompressorModulationInstallationCost;
        string m_sCompressorModulationComponentCost;
        string m_sCompressorOnOffInstallationCost;
        string m_sCompressorOnOffComponentCost;
        string m_sCompressorEnergyPrice;
        string m_sCompressorEfficiencyOfFeedingTransformer;
        string m_sCompressorEfficiencyOfPowerTransmissionSystem;
        string m_sCompressorEfficiencyOfPowerPlant;
        string m_sCompressorSelectCountryRegion;
        string m_sCompressorExpectedLifetime;
        /// <summary>
        /// Calculated compressor results. They are not saved or loaded, and their setters do not
        /// mark the project as modified.
        /// </summary>
        string m_sCompressorCalculatedPowerOfMotor;
        string m_sCompressorEnergyUsedDriveSystem;
        string m_sCompressorEnergyUsedTurnvalve; 
        string m_sCompressorEnergyUsedModulation;
        string m_sCompressorEnergyUsedOnOff;
        string m_sCompressorEnergyCostDriveSystem;
        string m_sCompressorEnergyCostTurnvalve;
        string m_sCompressorEnergyCostModulation;
        string m_sCompressorEnergyCostOnOff;
        string m_sCompressorCostDifferenceDriveTurnvalve;
        string m_sCompressorCostDifferenceDriveModulation;
        string m_sCompressorCostDifferenceDriveOnOff;
        string m_sCompressorPaybackTimeDriveTurnvalve;
        string m_sCompressorPaybackTimeDriveModulation;
        string m_sCompressorPaybackTimeDriveOnOff;
        string m_sCompressorCarbonDioxideEmissions;
        string m_sCompressorCarbonDioxideSavingsTurnvalve;
        string m_sCompressorCarbonDioxideSavingsModulation;
        string m_sCompressorCarbonDioxideSavingsOnOff;
        string m_sCompressorCarbonDioxideSavingsOfAverageCar;

        #endregion




        /// <summary>
        /// Leaves every string field null, the project date at 0, all lists empty and the modified
        /// flag false. Getters return null until a setter or loadProject fills a value.
        /// </summary>
        public Project()
        {

        }

        /// <summary>
        /// Stores the text without comparing it or setting the modified flag.
        /// </summary>
        public void setVersion(string sVersion)
        {
            m_sVersion = sVersion;
        }

        /// <summary>
        /// None of the unit, currency or separator setters sets the modified flag, so changing
        /// units alone leaves isModified false even though saveProject writes these values.
        /// </summary>
        public void setUnitOfDensity(string sUnitOfDensity)
        {
            m_sUnitOfDensity = sUnitOfDensity;
        }

        public void setUnitOfFlow(string sUnitOfFlow)
        {
            m_sUnitOfFlow = sUnitOfFlow;
        }

        public void setUnitOfLength(string sUnitOfLength)
        {
            m_sUnitOfLength = sUnitOfLength;
        }

        public void setUnitOfPower(string sUnitOfPower)
        {
            m_sUnitOfPower = sUnitOfPower;
        }

        public void setUnitOfTemperature(string sUnitOfTemperature)
        {
            m_sUnitOfTemperature = sUnitOfTemperature;
        }

        public void setUnitOfPressure(string sUnitOfPressure)
        {
            m_sUnitOfPressure = sUnitOfPressure;
        }

        public void setCurrency(string sCurrency)
        {
            m_sCurrency = sCurrency;
        }

        public void setDecimalSeparator(string sDecimalSeparator)
        {
            m_sDecimalSeparator = sDecimalSeparator;
        }

        /// <summary>
        /// Compares by calling Equals on the argument, so a null argument throws
        /// NullReferenceException. While the field is still null, any non-null text counts as a
        /// change. Example: with the field holding "A", passing "A" leaves the flag alone, while
        /// passing "B" stores it and sets the flag.
        /// </summary>
        public void setCustomerInformationName(string sCustomerInformationName)
        {
            if (!sCustomerInformationName.Equals(m_sCustomerInformationName))
            {
                m_sCustomerInformationName = sCustomerInformationName;
                m_bModified = true;
            }
        }

        /// <summary>
        /// Same compare-then-flag rule as the customer name: the comparison is an exact,
        /// case-sensitive string match.
        /// </summary>
        public void setCustomerInformationCompany(string sCustomerInformationCompany)
        {
            if (!sCustomerInformationCompany.Equals(m_sCustomerInformationCompany))
            {
                m_sCustomerInformationCompany = sCustomerInformationCompany;
                m_bModified = true;
            }
        }

        /// <summary>
        /// Same compare-then-flag rule; the value is written under projectInformation/projectName.
        /// </summary>
        public void setProjectInformationName(string sProjectInformationName)
        {
            if (!sProjectInformationName.Equals(m_sProjectInformationName))
            {
                m_sProjectInformationName = sProjectInformationName;
                m_bModified = true;
            }
        }

        /// <summary>
        /// Compares raw tick counts. Example: two DateTime values on the same day but with
        /// different times of day have different ticks and therefore dirty the project.
        /// </summary>
        public void setProjectDate(long lProjectDate)
        {
            if (lProjectDate != m_lProjectDate)
            {
                m_lProjectDate = lProjectDate;
                m_bModified = true;
            }
        }

        /// <summary>
        /// Assigned without any comparison and without setting the flag, which matches the field
        /// never being saved.
        /// </summary>
        public void setProjectDateText(string sProjectDateText)
        {
            m_sProjectDateText = sProjectDateText;
        }

        /// <summary>
        /// Compare-then-flag: reselecting the same liquid name does not dirty the project, and a
        /// null argument throws.
        /// </summary>
        public void setPumpSelectedLiquid(string sPumpSelectedLiquid)
        {
            if (!sPumpSelectedLiquid.Equals(m_sPumpSelectedLiquid))
            {
                m_sPumpSelectedLiquid = sPumpSelectedLiquid;
                m_bModified = true;
            }
        }

        /// <summary>
        /// Unconditional store with no flag. The value is not persisted, so a caller that needs it
        /// after loading must set it again.
        /// </summary>
        public void setPumpLiquidDensity(string sPumpLiquidDensity)
        {
            m_sPumpLiquidDensity = sPumpLiquidDensity;
        }

        /// <summary>
        /// Compare-then-flag on the system type text, which is persisted as selectedSystemType.
        /// </summary>
        public void setPumpSelectedSystemType(string sPumpSelectedSystemType)
        {
            if (!sPumpSelectedSystemType.Equals(m_sPumpSelectedSystemType))
            {
                m_sPumpSelectedSystemType = sPumpSelectedSystemType;
                m_bModified = true;
            }
        }

        /// <summary>
        /// Compare-then-flag on the preset name. The name is not checked against either pump preset
        /// list.
        /// </summary>
        public void setPumpSelectedSystemPreset(string sPumpSelectedSystemPreset)
        {
            if (!sPumpSelectedSystemPreset.Equals(m_sPumpSelectedSystemPreset))
            {
                m_sPumpSelectedSystemPreset = sPumpSelectedSystemPreset;
                m_bModified = true;
            }
        }

        /// <summary>
        /// Compare-then-flag; a null argument throws NullReferenceException from the Equals call.
        /// </summary>
        public void setPumpNominalFlow(string sPumpNominalFlow)
        {
            if (!sPumpNominalFlow.Equals(m_sPumpNominalFlow))
            {
                m_sPumpNominalFlow = sPumpNominalFlow;
                m_bModified = true;
            }
        }

        public void setPumpNominalHead(string sPumpNominalHead)
        {
            if (!sPumpNominalHead.Equals(m_sPumpNominalHead))
            {
                m_sPumpNominalHead = sPumpNominalHead;
                m_bModified = true;
            }
        }

        public void setPumpMaximumHead(string sPumpMaximumHead)
        {
            if (!sPumpMaximumHead.Equals(m_sPumpMaximumHead))
            {
                m_sPumpMaximumHead = sPumpMaximumHead;
                m_bModified = true;
            }
        }

        public void setPumpStaticHead(string sPumpStaticHead)
        {
            if (!sPumpStaticHead.Equals(m_sPumpStaticHead))
            {
                m_sPumpStaticHead = sPumpStaticHead;
                m_bModified = true;
            }
        }

        /// <summary>
        /// The parameter name mentions TheMotor, but the value lands in m_sPumpRatedPowerOfMotor,
        /// which getPumpRatedPowerOfMotor reads and saveProject writes as ratedPower.
        /// </summary>
        public void setPumpRatedPowerOfTheMotor(string sPumpRatedPowerOfTheMotor)
        {
            if (!sPumpRatedPowerOfTheMotor.Equals(m_sPumpRatedPowerOfMotor))
            {
                m_sPumpRatedPowerOfMotor = sPumpRatedPowerOfTheMotor;
                m_bModified = true;
            }
        }

        public void setPumpSystemVoltage(string sPumpSystemVoltage)
        {
            if (!sPumpSystemVoltage.Equals(m_sPumpSystemVoltage))
            {
                m_sPumpSystemVoltage = sPumpSystemVoltage;
                m_bModified = true;
            }
        }

        /// <summary>
        /// Compare-then-flag for each of the four nominal efficiency setters that follow; the text
        /// is stored as given, with no range check.
        /// </summary>
        public void setPumpNominalEfficiencyOfPump(string sPumpNominalEfficiencyOfPump)
        {
            if (!sPumpNominalEfficiencyOfPump.Equals(m_sPumpNominalEfficiencyOfPump))
            {
                m_sPumpNominalEfficiencyOfPump = sPumpNominalEfficiencyOfPump;
                m_bModified = true;
            }
        }

        public void setPumpNominalEfficiencyOfMotor(string sPumpNominalEfficiencyOfMotor)
        {
            if (!sPumpNominalEfficiencyOfMotor.Equals(m_sPumpNominalEfficiencyOfMotor))
            {
                m_sPumpNominalEfficiencyOfMotor = sPumpNominalEfficiencyOfMotor;
                m_bModified = true;
            }
        }

        public void setPumpNominalEfficiencyOfTransmission(string sPumpNominalEfficiencyOfTransmission)
        {
            if (!sPumpNominalEfficiencyOfTransmission.Equals(m_sPumpNominalEfficiencyOfTransmission))
            {
                m_sPumpNominalEfficiencyOfTransmission = sPumpNominalEfficiencyOfTransmission;
                m_bModified = true;
            }
        }

        public void setPumpNominalEfficiencyOfDrive(string sPumpNominalEfficiencyOfDrive)
        {
            if (!sPumpNominalEfficiencyOfDrive.Equals(m_sPumpNominalEfficiencyOfDrive))
            {
                m_sPumpNominalEfficiencyOfDrive = sPumpNominalEfficiencyOfDrive;
                m_bModified = true;
            }
        }

        /// <summary>
        /// Appends with no duplicate-name check and sets the flag. Two liquids with the same name
        /// are both kept, and every name lookup then finds only the first.
        /// </summary>
        public void addLiquid(Liquid liquid)
        {
            pumpLiquidList.Add(liquid);
            m_bModified = true;
        }

        /// <summary>
        /// Finds the first liquid whose name matches exactly (ordinal and case-sensitive), removes
        /// it and sets the flag. It returns false and leaves the flag alone when nothing matches.
        /// Example: with [Water, Oil, Water], removing "Water" leaves [Oil, Water] and returns
        /// true.
        /// </summary>
        public bool removeLiquid(string sLiquidName)
        {
            // The predicate calls getName() on each element, so a null entry in the list would
            // throw before a later match is reached.
            Liquid liq = pumpLiquidList.Find(delegate(Liquid l) { return l.getName().Equals(sLiquidName); });
            if (liq != null)
            {
                pumpLiquidList.Remove(liq);
                m_bModified = true;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the first liquid with an exactly equal name, or null when none matches. Callers
        /// must handle null.
        /// </summary>
        public Liquid getLiquid(string sLiquidName)
        {
            return pumpLiquidList.Find(delegate(Liquid l) { return l.getName().Equals(sLiquidName); });
        }

        /// <summary>
        /// Builds a fresh array sized to the current count and filled in list order, so index i
        /// matches the i-th added or loaded liquid. An empty list gives a zero-length array.
        /// </summary>
        public string[] getLiquidNames()
        {
            string[] temp = new string[pumpLiquidList.Count];
            int counter = 0;

            // The anonymous delegate captures counter by reference, so each call writes the next
            // slot; the loop relies on ForEach visiting elements in index order.
            pumpLiquidList.ForEach(delegate(Liquid l) { temp[counter] = l.getName(); counter++; });

            return temp;
        }

        /// <summary>
        /// Appends without checking names and sets the flag. The preset is stored as the same
        /// reference the caller passed in.
        /// </summary>
        public void addPumpLiftingSystemPreset(PumpSystemPreset preset)
        {
            pumpLiftingSystemPresetList.Add(preset);
            m_bModified = true;
        }

        /// <summary>
        /// Removes only the first lifting preset whose Name matches exactly and reports whether one
        /// was found. The flag changes only on success.
        /// </summary>
        public bool removePumpLiftingSystemPreset(string sPresetName)
        {
            PumpSystemPreset psp = pumpLiftingSystemPresetList.Find(delegate(PumpSystemPreset p) { return p.Name.Equals(sPresetName); });
            if (psp != null)
            {
                pumpLiftingSystemPresetList.Remove(psp);
                m_bModified = true;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the first lifting preset with that Name, or null. A preset whose Name is null
        /// makes the predicate throw.
        /// </summary>
        public PumpSystemPreset getPumpLiftingSystemPreset(string sPresetName)
        {
            return pumpLiftingSystemPresetList.Find(delegate(PumpSystemPreset p) { return p.Name.Equals(sPresetName); });
        }

        /// <summary>
        /// The names come back in list order; the same capture-and-count pattern as getLiquidNames
        /// fills the array.
        /// </summary>
        public string[] getPumpLiftingSystemPresetNames()
        {
            string[] temp = new string[pumpLiftingSystemPresetList.Count];
            int counter = 0;

            pumpLiftingSystemPresetList.ForEach(delegate(PumpSystemPreset psp) { temp[counter] = psp.Name; counter++; });

            return temp;
        }





        /// <summary>
        /// Same add rule as for lifting presets, but on the circulating list only.
        /// </summary>
        public void addPumpCirculatingSystemPreset(PumpSystemPreset preset)
        {
            pumpCirculatingSystemPresetList.Add(preset);
            m_bModified = true;
        }

        /// <summary>
        /// Searches only the circulating list, so a lifting preset with the same name is
        /// unaffected.
        /// </summary>
        public bool removePumpCirculatingSystemPreset(string sPresetName)
        {
            PumpSystemPreset psp = pumpCirculatingSystemPresetList.Find(delegate(PumpSystemPreset p) { return p.Name.Equals(sPresetName); });
            if (psp != null)
            {
                pumpCirculatingSystemPresetList.Remove(psp);
                m_bModified = true;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the first circulating preset with that Name, or null.
        /// </summary>
        public PumpSystemPreset getPumpCirculatingSystemPreset(string sPresetName)
        {
            return pumpCirculatingSystemPresetList.Find(delegate(PumpSystemPreset p) { return p.Name.Equals(sPresetName); });
        }

        /// <summary>
        /// The names come back in circulating-list order; an empty list gives a zero-length array.
        /// </summary>
        public string[] getPumpCirculatingSystemPresetNames()
        {
            string[] temp = new string[pumpCirculatingSystemPresetList.Count];
            int counter = 0;

            pumpCirculatingSystemPresetList.ForEach(delegate(PumpSystemPreset psp) { temp[counter] = psp.Name; counter++; });

            return temp;
        }

        /// <summary>
        /// Compare-then-flag, like the other pump input setters.
        /// </summary>
        public void setPumpHoursInUsePerYear(string sPumpHoursInUsePerYear)
        {
            if (!sPumpHoursInUsePerYear.Equals(m_sPumpHoursInUsePerYear))
            {
                m_sPumpHoursInUsePerYear = sPumpHoursInUsePerYear;
                m_bModified = true;
            }
        }

        /// <summary>
        /// Reads indices 1 to 10, so the array needs at least 11 elements and element 0 is ignored.
        /// The assignments run in order, so a shorter array updates the slots it reaches and then
        /// throws IndexOutOfRangeException without setting the flag. Example: a 6-element array
        /// fills slots 1 to 5, then fails at index 6.
        /// </summary>
        public void setPumpDwellTimes(string[] dwellTimes)
        {
            m_sPumpDwellTimes1 = dwellTimes[1];
            m_sPumpDwellTimes2 = dwellTimes[2];
            m_sPumpDwellTimes3 = dwellTimes[3];
            m_sPumpDwellTimes4 = dwellTimes[4];
            m_sPumpDwellTimes5 = dwellTimes[5];
            m_sPumpDwellTimes6 = dwellTimes[6];
            m_sPumpDwellTimes7 = dwellTimes[7];
            m_sPumpDwellTimes8 = dwellTimes[8];
            m_sPumpDwellTimes9 = dwellTimes[9];
            m_sPumpDwellTimes10 = dwellTimes[10];

            // Reached only after all ten slots are assigned, and it sets the flag even when every
            // value is unchanged.
            m_bModified = true;
        }

        /// <summary>
        /// Compare-then-flag for each of the six pump cost setters that follow.
        /// </summary>
        public void setPumpDriveSystemInstallationCost(string sDriveSystemInstallationCost)
        {
            if (!sDriveSystemInstallationCost.Equals(m_sPumpDriveSystemInstallationCost))
            {
                m_sPumpDriveSystemInstallationCost = sDriveSystemInstallationCost;
                m_bModified = true;
            }
        }

        public void setPumpDriveSystemComponentCost(string sDriveSystemComponentCost)
        {
            if (!sDriveSystemComponentCost.Equals(m_sPumpDriveSystemComponentCost))
            {
                m_sPumpDriveSystemComponentCost = sDriveSystemComponentCost;
                m_bModified = true;
            }
        }

        public void setPumpThrottlingInstallationCost(string sThrottlingInstallationCost)
        {
            if (!sThrottlingInstallationCost.Equals(m_sPumpThrottlingInstallationCost))
            {
                m_sPumpThrottlingInstallationCost = sThrottlingInstallationCost;
                m_bModified = true;
            }
        }

        public void setPumpThrottlingComponentCost(string sThrottlingComponentCost)
        {
            if (!sThrottlingComponentCost.Equals(m_sPumpThrottlingComponentCost))
            {
                m_sPumpThrottlingComponentCost = sThrottlingComponentCost;
                m_bModified = true;
            }
        }

        public void setPumpOnOffInstallationCost(string sOnOffInstallationCost)
        {
            if (!sOnOffInstallationCost.Equals(m_sPumpOnOffInstallationCost))
            {
                m_sPumpOnOffInstallationCost = sOnOffInstallationCost;
                m_bModified = true;
            }
        }

        public void setPumpOnOffComponentCost(string sOnOffComponentCost)
        {
            if (!sOnOffComponentCost.Equals(m_sPumpOnOffComponentCost))
            {
                m_sPumpOnOffComponentCost = sOnOffComponentCost;
                m_bModified = true;
            }
        }

        /// <summary>
        /// Compare-then-flag on the price text, which is saved as energyPrice.
        /// </summary>
        public void setPumpEnergyPrice(string sEnergyPrice)
        {
            if (!sEnergyPrice.Equals(m_sPumpEnergyPrice))
            {
                m_sPumpEnergyPrice = sEnergyPrice;
                m_bModified = true;
            }
        }

        /// <summary>
        /// Compare-then-flag for the three supply-chain efficiencies that follow.
        /// </summary>
        public void setPumpEfficiencyOfFeedingTransformer(string sPumpEfficiencyOfFeedingTransformer)
        {
            if (!sPumpEfficiencyOfFeedingTransformer.Equals(m_sPumpEfficiencyOfFeedingTransformer))
            {
                m_sPumpEfficiencyOfFeedingTransformer = sPumpEfficiencyOfFeedingTransformer;
                m_bModified = true;
            }
        }

        public void setPumpEfficiencyOfPowerTransmissionSystem(string sPumpEfficiencyOfPowerTransmissionSystem)
        {
            if (!sPumpEfficiencyOfPowerTransmissionSystem.Equals(m_sPumpEfficiencyOfPowerTransmissionSystem))
            {
                m_sPumpEfficiencyOfPowerTransmissionSystem = sPumpEfficiencyOfPowerTransmissionSystem;
                m_bModified = true;
            }
        }

        public void setPumpEfficiencyOfPowerPlant(string sPumpEfficiencyOfPowerPlant)
        {
            if (!sPumpEfficiencyOfPowerPlant.Equals(m_sPumpEfficiencyOfPowerPlant))
            {
                m_sPumpEfficiencyOfPowerPlant = sPumpEfficiencyOfPowerPlant;
                m_bModified = true;
            }
        }

        /// <summary>
        /// Compare-then-flag; the value is persisted under countryRegionCombobox.
        /// </summary>
        public void setPumpSelectCountryRegion(string sPumpSelectCountryRegion)
        {
            if (!sPumpSelectCountryRegion.Equals(m_sPumpSelectCountryRegion))
            {
                m_sPumpSelectCountryRegion = sPumpSelectCountryRegion;
                m_bModified = true;
            }
        }

        /// <summary>
        /// Compare-then-flag; the value is saved as expectedLifetime.
        /// </summary>
        public void setPumpExpectedLifetime(string sPumpExpectedLifetime)
        {
            if (!sPumpExpectedLifetime.Equals(m_sPumpExpectedLifetime))
            {
                m_sPumpExpectedLifetime = sPumpExpectedLifetime;
                m_bModified = true;
            }
        }

        /// <summary>
        /// Plain store with no flag. This and the following pump result setters only cache figures
        /// for display and are lost when the object is discarded.
        /// </summary>
        public void setPumpCalculatedPowerOfMotor(string sCalculatedPowerOfMotor)
        {
            m_sPumpCalculatedPowerOfMotor = sCalculatedPowerOfMotor;
        }

        /// <summary>
        /// Result setter for the drive-system energy; like the other result setters, it does not
        /// dirty the project.
        /// </summary>
        public void setPumpEnergyUsedDriveSystem(string sPumpEnergyUsedDriveSystem)
        {
            m_sPumpEnergyUsedDriveSystem = sPumpEnergyUsedDriveSystem;
        }

        public void setPumpEnergyUsedThrottle(string sPumpEnergyUsedThrottle)
        {
            m_sPumpEnergyUsedThrottle = sPumpEnergyUsedThrottle;
        }

        public void setPumpEnergyUsedOnOff(string sPumpEnergyUsedOnOff)
        {
            m_sPumpEnergyUsedOnOff = sPumpEnergyUsedOnOff;
        }

        public void setPumpEnergyCostDriveSystem(string sPumpEnergyCostDriveSystem)
        {
            m_sPumpEnergyCostDriveSystem = sPumpEnergyCostDriveSystem;
        }

        public void setPumpEnergyCostThrottle(string sPumpEnergyCostThrottle)
        {
            m_sPumpEnergyCostThrottle = sPumpEnergyCostThrottle;
        }

        public void setPumpEnergyCostOnOff(string sPumpEnergyCostOnOff)
        {
            m_sPumpEnergyCostOnOff = sPumpEnergyCostOnOff;
        }

        /// <summary>
        /// Cost-difference and payback results are stored as given, with no check that they match
        /// the energy costs stored next to them.
        /// </summary>
        public void setPumpCostDifferenceDriveThrottle(string sPumpCostDifferenceDriveThrottle)
        {
            m_sPumpCostDifferenceDriveThrottle = sPumpCostDifferenceDriveThrottle;
        }

        public void setPumpCostDifferenceDriveOnOff(string sPumpCostDifferenceDriveOnOff)
        {
            m_sPumpCostDifferenceDriveOnOff = sPumpCostDifferenceDriveOnOff;
        }

        public void setPumpPaybackTimeDriveThrottle(string sPumpPaybackTimeDriveThrottle)
        {
            m_sPumpPaybackTimeDriveThrottle = sPumpPaybackTimeDriveThrottle;
        }

        public void setPumpPaybackTimeDriveOnOff(string sPumpPaybackTimeDriveOnOff)
        {
            m_sPumpPaybackTimeDriveOnOff = sPumpPaybackTimeDriveOnOff;
        }

        /// <summary>
        /// The CO2 result setters follow; each is an unflagged plain store.
        /// </summary>
        public void setPumpCarbonDioxideEmissions(string sPumpCarbonDioxideEmissions)
        {
            m_sPumpCarbonDioxideEmissions = sPumpCarbonDioxideEmissions;
        }

        public void setPumpCarbonDioxideSavingsThrottle(string sPumpCarbonDioxideSavingsThrottle)
        {
            m_sPumpCarbonDioxideSavingsThrottle = sPumpCarbonDioxideSavingsThrottle;
        }

        public void setPumpCarbonDioxideSavingsOnOff(string sPumpCarbonDioxideSavingsOnOff)
        {
            m_sPumpCarbonDioxideSavingsOnOff = sPumpCarbonDioxideSavingsOnOff;
        }

        public void setPumpCarbonDioxideSavingsOfAverageCar(string sPumpCarbonDioxideSavingsOfAverageCar)
        {
            m_sPumpCarbonDioxideSavingsOfAverageCar = sPumpCarbonDioxideSavingsOfAverageCar;
        }


        /// <summary>
        /// The one fan input setter that compares before flagging, so reselecting the same gas
        /// keeps the project clean. A null argument throws.
        /// </summary>
        public void setFanSelectedGas(string sFanSelectedGas)
        {
            if (!sFanSelectedGas.Equals(m_sFanSelectedGas))
            {
                m_sFanSelectedGas = sFanSelectedGas;
                m_bModified = true;
            }
        }

        /// <summary>
        /// Neither saved nor flagged, like the pump liquid density.
        /// </summary>
        public void setFanGasDensity(string sFanGasDensity)
        {
            m_sFanGasDensity = sFanGasDensity;
        }

        /// <summary>
        /// Unlike the pump setters, this and the fan input setters below store without comparing
        /// and set the flag on every call. A null argument is stored without error, and a repeated
        /// value still dirties the project.
        /// </summary>
        public void setFanHumidity(string sFanHumidity)
        {
            m_sFanHumidity = sFanHumidity;
            m_bModified = true;
        }

        public void setFanAltitude(string sFanAltitude)
        {
            m_sFanAltitude = sFanAltitude;
            m_bModified = true;
        }

        public void setFanTemperature(string sFanTemperature)
        {
            m_sFanTemperature = sFanTemperature;
            m_bModified = true;
        }

        /// <summary>
        /// Unconditional store and flag; the value is persisted under the fan tag systemPreset.
        /// </summary>
        public void setFanSelectedSystemPreset(string sFanSelectedSystemPreset)
        {
            m_sFanSelectedSystemPreset = sFanSelectedSystemPreset;
            m_bModified = true;
        }

        public void setFanNominalFlow(string sFanNominalFlow)
        {
            m_sFanNominalFlow = sFanNominalFlow;
            m_bModified = true;
        }

        public void setFanTotalPressureIncrease(string sFanTotalPressureIncrease)
        {
            m_sFanTotalPressureIncrease = sFanTotalPressureIncrease;
            m_bModified = true;
        }

        /// <summary>
        /// Maps to the calculator tag absoluteStaticPressureAtInletFan on save and load.
        /// </summary>
        public void setFanAbsoluteStaticPressureAtInletOfFan(string sFanAbsoluteStaticPressureAtInletOfFan)
        {
            m_sFanAbsoluteStaticPressureAtInletOfFan = sFanAbsoluteStaticPressureAtInletOfFan;
            m_bModified = true;
        }

        public void setFanMaximumPressure(string sFanMaximumPressure)
        {
            m_sFanMaximumPressure = sFanMaximumPressure;
            m_bModified = true;
        }

        /// <summary>
        /// Persisted as ratedPower in the fan section.
        /// </summary>
        public void setFanRatedPowerOfMotor(string sFanRatedPowerOfMotor)
        {
            m_sFanRatedPowerOfMotor = sFanRatedPowerOfMotor;
            m_bModified = true;
        }

        public void setFanSystemVoltage(string sFanSystemVoltage)
        {
            m_sFanSystemVoltage = sFanSystemVoltage;
            m_bModified = true;
        }

        public void setFanNominalEfficiencyOfFan(string sFanNominalEfficiencyOfFan)
        {
            m_sFanNominalEfficiencyOfFan = sFanNominalEfficiencyOfFan;
            m_bModified = true;
        }

        public void setFanNominalEfficiencyOfMotor(string sFanNominalEfficiencyOfMotor)
        {
            m_sFanNominalEfficiencyOfMotor = sFanNominalEfficiencyOfMotor;
            m_bModified = true;
        }

        public void setFanNominalEfficiencyOfTransmission(string sFanNominalEfficiencyOfTransmission)
        {
            m_sFanNominalEfficiencyOfTransmission = sFanNominalEfficiencyOfTransmission;
            m_bModified = true;
        }

        public void setFanNominalEfficiencyOfDrive(string sFanNominalEfficiencyOfDrive)
        {
            m_sFanNominalEfficiencyOfDrive = sFanNominalEfficiencyOfDrive;
            m_bModified = true;
        }

        /// <summary>
        /// The overload is picked at compile time from the argument's static type, so a FanGas goes
        /// to fanGasList. The call appends without checking the name and sets the flag.
        /// </summary>
        public void addGas(FanGas gas)
        {
            fanGasList.Add(gas);
            m_bModified = true;
        }

        /// <summary>
        /// Has the same effect as addCompressorGas: both append to compressorGasList and set the
        /// flag.
        /// </summary>
        public void addGas(CompressorGas gas)
        {
            compressorGasList.Add(gas);
            m_bModified = true;
        }

        /// <summary>
        /// GasType picks the list, and the first exact-name match is removed. It returns false when
        /// the name is absent, and any GasType value other than the two handled throws
        /// NotSupportedException.
        /// </summary>
        public bool removeGas(string sGasName, GasType gas)
        {
            switch (gas)
            {
                case GasType.FanGas:
                    FanGas fg = fanGasList.Find(delegate(FanGas g) { return g.getName().Equals(sGasName); });
                    if (fg != null)
                    {
                        fanGasList.Remove(fg);
                        m_bModified = true;
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                case GasType.CompressorGas:
                    CompressorGas cg = compressorGasList.Find(delegate(CompressorGas g) { return g.getName().Equals(sGasName); });
                    if (cg != null)
                    {
                        compressorGasList.Remove(cg);
                        m_bModified = true;
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                default:
                    throw new NotSupportedException("Gas type not supported");
            }
        }

        /// <summary>
        /// Returns the first match as AbstractGas, so callers cast to FanGas or CompressorGas by
        /// the type they asked for. It returns null when no gas matches and throws
        /// NotSupportedException for an unhandled GasType.
        /// </summary>
        public AbstractGas getGas(string sGasName, GasType gas)
        {
            switch (gas)
            {
                case GasType.FanGas:
                    return fanGasList.Find(delegate(FanGas g) { return g.getName().Equals(sGasName); });
                case GasType.CompressorGas:
                    return compressorGasList.Find(delegate(CompressorGas g) { return g.getName().Equals(sGasName); });
                default:
                    throw new NotSupportedException("Gas type not supported");
            }
        }

        /// <summary>
        /// Both branches assign temp and counter before the delegate runs, which the compiler
        /// requires. The default branch throws instead of returning an empty array.
        /// </summary>
        public string[] getGasNames(GasType gas)
        {
            string[] temp;
            int counter;

            switch (gas)
            {
                case GasType.FanGas:
                    temp = new string[fanGasList.Count];
                    counter = 0;
                    // The delegate captures counter, so the names fill temp in list order.
                    fanGasList.ForEach(delegate(FanGas g) { temp[counter] = g.getName(); counter++; });
                    break;
                case GasType.CompressorGas:
                    temp = new string[compressorGasList.Count];
                    counter = 0;
                    compressorGasList.ForEach(delegate(CompressorGas g) { temp[counter] = g.getName(); counter++; });
                    break;
                default:
                    throw new NotSupportedException("Gas type not supported");
            }

            return temp;
        }

        /// <summary>
        /// Appends without checking names and sets the flag.
        /// </summary>
        public void addFanSystemPreset(FanSystemPreset preset)
        {
            fanSystemPresetList.Add(preset);
            m_bModified = true;
        }

        /// <summary>
        /// Removes the first fan preset with an exactly matching Name and sets the flag only on
        /// success.
        /// </summary>
        public bool removeFanSystemPreset(string sPresetName)
        {
            FanSystemPreset fsp = fanSystemPresetList.Find(delegate(FanSystemPreset f) { return f.Name.Equals(sPresetName); });
            if (fsp != null)
            {
                fanSystemPresetList.Remove(fsp);
                m_bModified = true;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the first fan preset whose Name matches, or null.
        /// </summary>
        public FanSystemPreset getFanSystemPreset(string sPresetName)
        {
            return fanSystemPresetList.Find(delegate(FanSystemPreset f) { return f.Name.Equals(sPresetName); });
        }

        /// <summary>
        /// The names come back in list order; an empty list gives a zero-length array.
        /// </summary>
        public string[] getFanSystemPresetNames()
        {
            string[] temp = new string[fanSystemPresetList.Count];
            int counter = 0;

            fanSystemPresetList.ForEach(delegate(FanSystemPreset fsp) { temp[counter] = fsp.Name; counter++; });

            return temp;
        }

        /// <summary>
        /// Unconditional store and flag, like the other fan inputs.
        /// </summary>
        public void setFanHoursInUsePerYear(string sFanHoursInUsePerYear)
        {
            m_sFanHoursInUsePerYear = sFanHoursInUsePerYear;
            m_bModified = true;
        }

        /// <summary>
        /// Same layout rule as setPumpDwellTimes: indices 1 to 10 are read, element 0 is ignored,
        /// and an array shorter than 11 throws partway through without setting the flag.
        /// </summary>
        public void setFanDwellTimes(string[] dwellTimes)
        {
            m_sFanDwellTimes1 = dwellTimes[1];
            m_sFanDwellTimes2 = dwellTimes[2];
            m_sFanDwellTimes3 = dwellTimes[3];
            m_sFanDwellTimes4 = dwellTimes[4];
            m_sFanDwellTimes5 = dwellTimes[5];
            m_sFanDwellTimes6 = dwellTimes[6];
            m_sFanDwellTimes7 = dwellTimes[7];
            m_sFanDwellTimes8 = dwellTimes[8];
            m_sFanDwellTimes9 = dwellTimes[9];
            m_sFanDwellTimes10 = dwellTimes[10];

            m_bModified = true;
        }

        /// <summary>
        /// Each fan cost setter below stores the text and sets the flag on every call.
        /// </summary>
        public void setFanDriveSystemInstallationCost(string sFanDriveSystemInstallationCost)
        {
            m_sFanDriveSystemInstallationCost = sFanDriveSystemInstallationCost;
            m_bModified = true;
        }

        public void setFanDriveSystemComponentCost(string sFanDriveSystemComponentCost)
        {
            m_sFanDriveSystemComponentCost = sFanDriveSystemComponentCost;
            m_bModified = true;
        }

        public void setFanDamperInstallationCost(string sFanDamperInstallationCost)
        {
            m_sFanDamperInstallationCost = sFanDamperInstallationCost;
            m_bModified = true;
        }

        public void setFanDamperComponentCost(string sFanDamperComponentCost)
        {
            m_sFanDamperComponentCost = sFanDamperComponentCost;
            m_bModified = true;
        }

        public void setFanVaneInstallationCost(string sFanVaneInstallationCost)
        {
            m_sFanVaneInstallationCost = sFanVaneInstallationCost;
            m_bModified = true;
        }

        public void setFanVaneComponentCost(string sFanVaneComponentCost)
        {
            m_sFanVaneComponentCost = sFanVaneComponentCost;
            m_bModified = true;
        }

        public void setFanPitchInstallationCost(string sFanPitchInstallationCost)
        {
            m_sFanPitchInstallationCost = sFanPitchInstallationCost;
            m_bModified = true;
        }

        public void setFanPitchComponentCost(string sFanPitchComponentCost)
        {
            m_sFanPitchComponentCost = sFanPitchComponentCost;
            m_bModified = true;
        }

        /// <summary>
        /// Unconditional store and flag; the value is saved as energyPrice in the fan section.
        /// </summary>
        public void setFanEnergyPrice(string sFanEnergyPrice)
        {
            m_sFanEnergyPrice = sFanEnergyPrice;
            m_bModified = true;
        }

        public void setFanEfficiencyOfFeedingTransformer(string sFanEfficiencyOfFeedingTransformer)
        {
            m_sFanEfficiencyOfFeedingTransformer = sFanEfficiencyOfFeedingTransformer;
            m_bModified = true;
        }

        public void setFanEfficiencyOfPowerTransmissionSystem(string sFanEfficiencyOfPowerTransmissionSystem)
        {
            m_sFanEfficiencyOfPowerTransmissionSystem = sFanEfficiencyOfPowerTransmissionSystem;
            m_bModified = true;
        }

        public void setFanEfficiencyOfPowerPlant(string sFanEfficiencyOfPowerPlant)
        {
            m_sFanEfficiencyOfPowerPlant = sFanEfficiencyOfPowerPlant;
            m_bModified = true;
        }

        /// <summary>
        /// Persisted under countryRegionCombobox in the fan section.
        /// </summary>
        public void setFanSelectCountryRegion(string sFanSelectCountryRegion)
        {
            m_sFanSelectCountryRegion = sFanSelectCountryRegion;
            m_bModified = true;
        }

        public void setFanExpectedLifetime(string sFanExpectedLifetime)
        {
            m_sFanExpectedLifetime = sFanExpectedLifetime;
            m_bModified = true;
        }

        /// <summary>
        /// Fan result setters from here on are plain unflagged stores whose values are not
        /// persisted.
        /// </summary>
        public void setFanCalculatedPowerOfMotor(string sFanCalculatedPowerOfMotor)
        {
            m_sFanCalculatedPowerOfMotor = sFanCalculatedPowerOfMotor;
        }

        public void setFanEnergyUsedDriveSystem(string sFanEnergyUsedDriveSystem)
        {
            m_sFanEnergyUsedDriveSystem = sFanEnergyUsedDriveSystem;
        }

        public void setFanEnergyUsedDamper(string sFanEnergyUsedDamper)
        {
            m_sFanEnergyUsedDamper = sFanEnergyUsedDamper;
        }

        public void setFanEnergyUsedVane(string sFanEnergyUsedVane)
        {
            m_sFanEnergyUsedVane = sFanEnergyUsedVane;
        }

        public void setFanEnergyUsedPitch(string sFanEnergyUsedPitch)
        {
            m_sFanEnergyUsedPitch = sFanEnergyUsedPitch;
        }

        public void setFanEnergyCostDriveSystem(string sFanEnergyCostDriveSystem)
        {
            m_sFanEnergyCostDriveSystem = sFanEnergyCostDriveSystem;
        }

        public void setFanEnergyCostDamper(string sFanEnergyCostDamper)
        {
            m_sFanEnergyCostDamper = sFanEnergyCostDamper;
        }

        public void setFanEnergyCostVane(string sFanEnergyCostVane)
        {
            m_sFanEnergyCostVane = sFanEnergyCostVane;
        }

        public void setFanEnergyCostPitch(string sFanEnergyCostPitch)
        {
            m_sFanEnergyCostPitch = sFanEnergyCostPitch;
        }

        public void setFanCostDifferenceDriveDamper(string sFanCostDifferenceDriveDamper)
        {
            m_sFanCostDifferenceDriveDamper = sFanCostDifferenceDriveDamper;
        }

        public void setFanCostDifferenceDriveVane(string sFanCostDifferenceDriveVane)
        {
            m_sFanCostDifferenceDriveVane = sFanCostDifferenceDriveVane;
        }

        public void setFanCostDifferenceDrivePitch(string sFanCostDifferenceDrivePitch)
        {
            m_sFanCostDifferenceDrivePitch = sFanCostDifferenceDrivePitch;
        }

        public void setFanPaybackTimeDriveDamper(string sFanPaybackTimeDriveDamper)
        {
            m_sFanPaybackTimeDriveDamper = sFanPaybackTimeDriveDamper;
        }

        public void setFanPaybackTimeDriveVane(string sFanPaybackTimeDriveVane)
        {
            m_sFanPaybackTimeDriveVane = sFanPaybackTimeDriveVane;
        }

        public void setFanPaybackTimeDrivePitch(string sFanPaybackTimeDrivePitch)
        {
            m_sFanPaybackTimeDrivePitch = sFanPaybackTimeDrivePitch;
        }

        public void setFanCarbonDioxideEmissions(string sFanCarbonDioxideEmissions)
        {
            m_sFanCarbonDioxideEmissions = sFanCarbonDioxideEmissions;
        }

        public void setFanCarbonDioxideSavingsDamper(string sFanCarbonDioxideSavingsDamper)
        {
            m_sFanCarbonDioxideSavingsDamper = sFanCarbonDioxideSavingsDamper;
        }

        public void setFanCarbonDioxideSavingsVane(string sFanCarbonDioxideSavingsVane)
        {
            m_sFanCarbonDioxideSavingsVane = sFanCarbonDioxideSavingsVane;
        }

        public void setFanCarbonDioxideSavingsPitch(string sFanCarbonDioxideSavingsPitch)
        {
            m_sFanCarbonDioxideSavingsPitch = sFanCarbonDioxideSavingsPitch;
        }

        public void setFanCarbonDioxideSavingsOfAverageCar(string sFanCarbonDioxideSavingsOfAverageCar)
        {
            m_sFanCarbonDioxideSavingsOfAverageCar = sFanCarbonDioxideSavingsOfAverageCar;
        }

		/// <summary>
		/// Only stores the reference. This class reads it nowhere except getNumberFormatInfo.
		/// </summary>
		public void setNumberFormatInfo(NumberFormatInfo nfi)
		{
			m_nfi = nfi;
		}

        /// <summary>
        /// Returns the in-memory value only; loadProject does not change it.
        /// </summary>
        public string getVersion()
        {
            return m_sVersion;
        }

        /// <summary>
        /// The unit getters return the last values set through the setters, not the units read by
        /// loadProject, which go to Options/Options.xml.
        /// </summary>
        public string getUnitOfDensity()
        {
            return m_sUnitOfDensity;
        }

        public string getUnitOfFlow()
        {
            return m_sUnitOfFlow;
        }

        public string getUnitOfLength()
        {
            return m_sUnitOfLength;
        }

        public string getUnitOfPower()
        {
            return m_sUnitOfPower;
        }

        public string getUnitOfTemperature()
        {
            return m_sUnitOfTemperature;
        }

        /// <summary>
        /// Returns the pressure unit; note the capital F in the method name when calling it.
        /// </summary>
        public string getUnitOFPressure()
        {
            return m_sUnitOfPressure;
        }

        public string getCurrency()
        {
            return m_sCurrency;
        }

        public string getDecimalSeparator()
        {
            return m_sDecimalSeparator;
        }

        public string getCustomerInformationName()
        {
            return m_sCustomerInformationName;
        }

        public string getCustomerInformationCompany()
        {
            return m_sCustomerInformationCompany;
        }

        public string getProjectInformationName()
        {
            return m_sProjectInformationName;
        }

        /// <summary>
        /// Builds a DateTime from the stored ticks on every call. A stored 0 gives
        /// DateTime.MinValue, and a value outside the DateTime tick range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public DateTime getProjectDate()
        {
            return new DateTime(m_lProjectDate);
        }

        public string getProjectDateText()
        {
            return m_sProjectDateText;
        }

        /// <summary>
        /// Returns the stored name, which may not match any entry of pumpLiquidList.
        /// </summary>
        public string getPumpSelectedLiquid()
        {
            return m_sPumpSelectedLiquid;
        }

        public string getPumpSelectedSystemType()
        {
            return m_sPumpSelectedSystemType;
        }

        public string getPumpSelectedSystemPreset()
        {
            return m_sPumpSelectedSystemPreset;
        }

        public string getPumpNominalFlow()
        {
            return m_sPumpNominalFlow;
        }

        public string getPumpNominalHead()
        {
            return m_sPumpNominalHead;
        }

        public string getPumpMaximumHead()
        {
            return m_sPumpMaximumHead;
        }

        public string getPumpStaticHead()
        {
            return m_sPumpStaticHead;
        }

        public string getPumpRatedPowerOfMotor()
        {
            return m_sPumpRatedPowerOfMotor;
        }

        public string getPumpSystemVoltage()
        {
            return m_sPumpSystemVoltage;
        }

        public string getPumpNominalEfficiencyOfPump()
        {
            return m_sPumpNominalEfficiencyOfPump;
        }

        public string getPumpNominalEfficiencyOfMotor()
        {
            return m_sPumpNominalEfficiencyOfMotor;
        }

        public string getPumpNominalEfficiencyOfTransmission()
        {
            return m_sPumpNominalEfficiencyOfTransmission;
        }

        public string getPumpNominalEfficiencyOfDrive()
        {
            return m_sPumpNominalEfficiencyOfDrive;
        }

        public string getPumpHoursInUsePerYear()
        {
            return m_sPumpHoursInUsePerYear;
        }

        /// <summary>
        /// Returns a new ten-element array on each call, so changing it does not affect the
        /// project. Slot n sits at index n-1; to pass the array back to setPumpDwellTimes, shift
        /// each entry up by one.
        /// </summary>
        public string[] getPumpDwellTimes()
        {
            return new string[] {m_sPumpDwellTimes1, m_sPumpDwellTimes2, m_sPumpDwellTimes3, m_sPumpDwellTimes4, m_sPumpDwellTimes5, m_sPumpDwellTimes6, m_sPumpDwellTimes7, m_sPumpDwellTimes8, m_sPumpDwellTimes9, m_sPumpDwellTimes10};
        }

        public string getPumpDriveSystemInstallationCost()
        {
            return m_sPumpDriveSystemInstallationCost;
        }

        public string getPumpDriveSystemComponentCost()
        {
            return m_sPumpDriveSystemComponentCost;
        }

        public string getPumpThrottlingInstallationCost()
        {
            return m_sPumpThrottlingInstallationCost;
        }

        public string getPumpThrottlingComponentCost()
        {
            return m_sPumpThrottlingComponentCost;
        }

        public string getPumpOnOffInstallationCost()
        {
            return m_sPumpOnOffInstallationCost;
        }

        public string getPumpOnOffComponentCost()
        {
            return m_sPumpOnOffComponentCost;
        }

        public string getPumpEnergyPrice()
        {
            return m_sPumpEnergyPrice;
        }

        public string getPumpEfficiencyOfFeedingTransformer()
        {
            return m_sPumpEfficiencyOfFeedingTransformer;
        }

        public string getPumpEfficiencyOfPowerTransmissionSystem()
        {
            return m_sPumpEfficiencyOfPowerTransmissionSystem;
        }

        public string getPumpEfficiencyOfPowerPlant()
        {
            return m_sPumpEfficiencyOfPowerPlant;
        }

        public string getPumpSelectCountryRegion()
        {
            return m_sPumpSelectCountryRegion;
        }

        public string getPumpExpectedLifetime()
        {
            return m_sPumpExpectedLifetime;
        }

        /// <summary>
        /// Fan getters return the stored text or null when nothing was set or loaded.
        /// </summary>
        public string getFanSelectedGas()
        {
            return m_sFanSelectedGas;
        }

        public string getFanHumidity()
        {
            return m_sFanHumidity;
        }

        public string getFanAltitude()
        {
            return m_sFanAltitude;
        }

        public string getFanTemperature()
        {
            return m_sFanTemperature;
        }

        public string getFanSelectedSystemPreset()
        {
            return m_sFanSelectedSystemPreset;
        }

        public string getFanNominalFlow()
        {
            return m_sFanNominalFlow;
        }

        public string getFanTotalPressureIncrease()
        {
            return m_sFanTotalPressureIncrease;
        }

        public string getFanAbsoluteStaticPressureAtInletOfFan()
        {
            return m_sFanAbsoluteStaticPressureAtInletOfFan;
        }

        public string getFanMaximumPressure()
        {
            return m_sFanMaximumPressure;
        }

        public string getFanRatedPowerOfMotor()
        {
            return m_sFanRatedPowerOfMotor;
        }

        public string getFanSystemVoltage()
        {
            return m_sFanSystemVoltage;
        }

        public string getFanNominalEfficiencyOfFan()
        {
            return m_sFanNominalEfficiencyOfFan;
        }

        public string getFanNominalEfficiencyOfMotor()
        {
            return m_sFanNominalEfficiencyOfMotor;
        }

        public string getFanNominalEfficiencyOfTransmission()
        {
            return m_sFanNominalEfficiencyOfTransmission;
        }

        public string getFanNominalEfficiencyOfDrive()
        {
            return m_sFanNominalEfficiencyOfDrive;
        }

        public string getFanHoursInUsePerYear()
        {
            return m_sFanHoursInUsePerYear;
        }

        /// <summary>
        /// New ten-element array with slot n at index n-1, the same layout as the pump version.
        /// </summary>
        public string[] getFanDwellTimes()
        {
            return new string[] { m_sFanDwellTimes1, m_sFanDwellTimes2, m_sFanDwellTimes3, m_sFanDwellTimes4, m_sFanDwellTimes5, m_sFanDwellTimes6, m_sFanDwellTimes7, m_sFanDwellTimes8, m_sFanDwellTimes9, m_sFanDwellTimes10 };
        }

        public string getFanDriveSystemInstallationCost()
        {
            return m_sFanDriveSystemInstallationCost;
        }

        public string getFanDriveSystemComponentCost()
        {
            return m_sFanDriveSystemComponentCost;
        }

        public string getFanDamperInstallationCost()
        {
            return m_sFanDamperInstallationCost;
        }

        public string getFanDamperComponentCost()
        {
            return m_sFanDamperComponentCost;
        }

        public string getFanVaneInstallationCost()
        {
            return m_sFanVaneInstallationCost;
        }

        public string getFanVaneComponentCost()
        {
            return m_sFanVaneComponentCost;
        }

        public string getFanPitchInstallationCost()
        {
            return m_sFanPitchInstallationCost;
        }

        public string getFanPitchComponentCost()
        {
            return m_sFanPitchComponentCost;
        }

        public string getFanEnergyPrice()
        {
            return m_sFanEnergyPrice;
        }

        public string getFanEfficiencyOfFeedingTransformer()
        {
            return m_sFanEfficiencyOfFeedingTransformer;
        }

        public string getFanEfficiencyOfPowerTransmissionSystem()
        {
            return m_sFanEfficiencyOfPowerTransmissionSystem;
        }

        public string getFanEfficiencyOfPowerPlant()
        {
            return m_sFanEfficiencyOfPowerPlant;
        }

        public string getFanSelectCountryRegion()
        {
            return m_sFanSelectCountryRegion;
        }

        public string getFanExpectedLifetime()
        {
            return m_sFanExpectedLifetime;
        }

        /// <summary>
        /// Pump result getters return whatever the result setters last cached; after loadProject
        /// they still hold results from before the load.
        /// </summary>
        public string getPumpCalculatedPowerOfMotor()
        {
            return m_sPumpCalculatedPowerOfMotor;
        }

        public string getPumpEnergyUsedDriveSystem()
        {
            return m_sPumpEnergyUsedDriveSystem;
        }

        public string getPumpEnergyUsedThrottle()
        {
            return m_sPumpEnergyUsedThrottle;
        }

        public string getPumpEnergyUsedOnOff()
        {
            return m_sPumpEnergyUsedOnOff;
        }

        public string getPumpEnergyCostDriveSystem()
        {
            return m_sPumpEnergyCostDriveSystem;
        }

        public string getPumpEnergyCostThrottle()
        {
            return m_sPumpEnergyCostThrottle;
        }

        public string getPumpEnergyCostOnOff()
        {
            return m_sPumpEnergyCostOnOff;
        }

        public string getPumpCostDifferenceDriveThrottle()
        {
            return m_sPumpCostDifferenceDriveThrottle;
        }

        public string getPumpCostDifferenceDriveOnOff()
        {
            return m_sPumpCostDifferenceDriveOnOff;
        }

        public string getPumpPaybackTimeDriveThrottle()
        {
            return m_sPumpPaybackTimeDriveThrottle;
        }

        public string getPumpPaybackTimeDriveOnOff()
        {
            return m_sPumpPaybackTimeDriveOnOff;
        }

        public string getPumpCarbonDioxideEmissions()
        {
            return m_sPumpCarbonDioxideEmissions;
        }

        public string getPumpCarbonDioxideSavingsThrottle()
        {
            return m_sPumpCarbonDioxideSavingsThrottle;
        }

        public string getPumpCarbonDioxideSavingsOnOff()
        {
            return m_sPumpCarbonDioxideSavingsOnOff;
        }

        public string getPumpCarbonDioxideSavingsOfAverageCar()
        {
            return m_sPumpCarbonDioxideSavingsOfAverageCar;
        }

        public string getFanCalculatedPowerOfMotor()
        {
            return m_sFanCalculatedPowerOfMotor;
        }

        public string getFanEnergyUsedDriveSystem()
        {
            return m_sFanEnergyUsedDriveSystem;
        }

        public string getFanEnergyUsedDamper()
        {
            return m_sFanEnergyUsedDamper;
        }

        public string getFanEnergyUsedVane()
        {
            return m_sFanEnergyUsedVane;
        }

        public string getFanEnergyUsedPitch()
        {
            return m_sFanEnergyUsedPitch;
        }

        public string getFanEnergyCostDriveSystem()
        {
            return m_sFanEnergyCostDriveSystem;
        }

        public string getFanEnergyCostDamper()
        {
            return m_sFanEnergyCostDamper;
        }

        public string getFanEnergyCostVane()
        {
            return m_sFanEnergyCostVane;
        }

        public string getFanEnergyCostPitch()
        {
            return m_sFanEnergyCostPitch;
        }

        public string getFanCostDifferenceDriveDamper()
        {
            return m_sFanCostDifferenceDriveDamper;
        }

        public string getFanCostDifferenceDriveVane()
        {
            return m_sFanCostDifferenceDriveVane;
        }

        public string getFanCostDifferenceDrivePitch()
        {
            return m_sFanCostDifferenceDrivePitch;
        }

        public string getFanPaybackTimeDriveDamper()
        {
            return m_sFanPaybackTimeDriveDamper;
        }

        public string getFanPaybackTimeDriveVane()
        {
            return m_sFanPaybackTimeDriveVane;
        }

        public string getFanPaybackTimeDrivePitch()
        {
            return m_sFanPaybackTimeDrivePitch;
        }

        public string getFanCarbonDioxideEmissions()
        {
            return m_sFanCarbonDioxideEmissions;
        }

        public string getFanCarbonDioxideSavingsDamper()
        {
            return m_sFanCarbonDioxideSavingsDamper;
        }

        public string getFanCarbonDioxideSavingsVane()
        {
            return m_sFanCarbonDioxideSavingsVane;
        }

        public string getFanCarbonDioxideSavingsPitch()
        {
            return m_sFanCarbonDioxideSavingsPitch;
        }

        public string getFanCarbonDioxideSavingsOfAverageCar()
        {
            return m_sFanCarbonDioxideSavingsOfAverageCar;
        }

        /// <summary>
        /// Returns the in-memory density, which saveProject does not write.
        /// </summary>
        public string getPumpLiquidDensity()
        {
            return m_sPumpLiquidDensity;
        }

        public string getFanGasDensity()
        {
            return m_sFanGasDensity;
        }

        /// <summary>
        /// A typed shortcut for getGas with GasType.CompressorGas, returning the first exact-name
        /// match or null without a cast.
        /// </summary>
        public CompressorGas getCompressorGas(string sGasName)
        {
            return compressorGasList.Find(delegate(CompressorGas g) { return g.getName().Equals(sGasName); });
        }

        /// <summary>
        /// Returns the same names as getGasNames(GasType.CompressorGas), in list order.
        /// </summary>
        public string[] getCompressorGasNames()
        {
            string[] temp = new string[compressorGasList.Count];
            int counter = 0;

            compressorGasList.ForEach(delegate(CompressorGas g) { temp[counter] = g.getName(); counter++; });

            return temp;
        }

        /// <summary>
        /// Searches only the reciprocating list and returns the first preset with that Name, or
        /// null.
        /// </summary>
        public CompressorSystemPreset getCompressorReciprocatingSystemPreset(string sPresetName)
        {
            return compressorReciprocatingSystemPresetList.Find(delegate(CompressorSystemPreset c) { return c.Name.Equals(sPresetName); });
        }

        /// <summary>
        /// The names come back in reciprocating-list order.
        /// </summary>
        public string[] getCompressorReciprocatingSystemPresetNames()
        {
            string[] temp = new string[compressorReciprocatingSystemPresetList.Count];
            int counter = 0;

            compressorReciprocatingSystemPresetList.ForEach(delegate(CompressorSystemPreset csp) { temp[counter] = csp.Name; counter++; });

            return temp;
        }

        /// <summary>
        /// Searches only the rotary list; the first match by Name is returned, or null.
        /// </summary>
        public CompressorSystemPreset getCompressorRotarySystemPreset(string sPresetName)
        {
            return compressorRotarySystemPresetList.Find(delegate(CompressorSystemPreset c) { return c.Name.Equals(sPresetName); });
        }

        public string[] getCompressorRotarySystemPresetNames()
        {
            string[] temp = new string[compressorRotarySystemPresetList.Count];
            int counter = 0;

            compressorRotarySystemPresetList.ForEach(delegate(CompressorSystemPreset csp) { temp[counter] = csp.Name; counter++; });

            return temp;
        }

        /// <summary>
        /// Searches only the centrifugal list; the first match by Name is returned, or null.
        /// </summary>
        public CompressorSystemPreset getCompressorCentrifugalSystemPreset(string sPresetName)
        {
            return compressorCentrifugalSystemPresetList.Find(delegate(CompressorSystemPreset c) { return c.Name.Equals(sPresetName); });
        }

        public string[] getCompressorCentrifugalSystemPresetNames()
        {
            string[] temp = new string[compressorCentrifugalSystemPresetList.Count];
            int counter = 0;

            compressorCentrifugalSystemPresetList.ForEach(delegate(CompressorSystemPreset csp) { temp[counter] = csp.Name; counter++; });

            return temp;
        }

        public string getCompressorSelectedGas()
        {
            return m_sCompressorSelectedGas;
        }

        public string getCompressorSelectedSystemType()
        {
            return m_sCompressorSelectedSystemType;
        }

        public string getCompressorSelectedSystemPreset()
        {
            return m_sCompressorSelectedSystemPreset;
        }

        public string getCompressorNominalFlow()
        {
            return m_sCompressorNominalFlow;
        }

        public string getCompressorOutputPressure()
        {
            return m_sCompressorOutputPressure;
        }

        public string getCompressorInletPressure()
        {
            return m_sCompressorInletPressure;
        }

        public string getCompressorRatedPowerOfMotor()
        {
            return m_sCompressorRatedPowerOfMotor;
        }

        public string getCompressorSystemVoltage()
        {
            return m_sCompressorSystemVoltage;
        }

        public string getCompressorNominalEfficiencyOfCompressor()
        {
            return m_sCompressorNominalEfficiencyOfCompressor;
        }

        public string getCompressorNominalEfficiencyOfMotor()
        {
            return m_sCompressorNominalEfficiencyOfMotor;
        }

        public string getCompressorNominalEfficiencyOfTransmission()
        {
            return m_sCompressorNominalEfficiencyOfTransmission;
        }

        public string getCompressorNominalEfficiencyOfDrive()
        {
            return m_sCompressorNominalEfficiencyOfDrive;
        }

        public string getCompressorHoursInUsePerYear()
        {
            return m_sCompressorHoursInUsePerYear;
        }

        /// <summary>
        /// Fresh ten-element copy with slot n at index n-1.
        /// </summary>
        public string[] getCompressorDwellTimes()
        {
            return new string[] { m_sCompressorDwellTimes1, m_sCompressorDwellTimes2, m_sCompressorDwellTimes3, m_sCompressorDwellTimes4, m_sCompressorDwellTimes5, m_sCompressorDwellTimes6, m_sCompressorDwellTimes7, m_sCompressorDwellTimes8, m_sCompressorDwellTimes9, m_sCompressorDwellTimes10 };
        }

        public string getCompressorDriveSystemInstallationCost()
        {
            return m_sCompressorDriveSystemInstallationCost;
        }

        public string getCompressorDriveSystemComponentCost()
        {
            return m_sCompressorDriveSystemComponentCost;
        }

        public string getCompressorTurnvalveInstallationCost()
        {
            return m_sCompressorTurnvalveInstallationCost;
        }

        public string getCompressorTurnvalveComponentCost()
        {
            return m_sCompressorTurnvalveComponentCost;
        }

        public string getCompressorModulationInstallationCost()
        {
            return m_sCompressorModulationInstallationCost;
        }

        public string getCompressorModulationComponentCost()
        {
            return m_sCompressorModulationComponentCost;
        }

        public string getCompressorOnOffInstallationCost()
        {
            return m_sCompressorOnOffInstallationCost;
        }

        public string getCompressorOnOffComponentCost()
        {
            return m_sCompressorOnOffComponentCost;
        }

        public string getCompressorEnergyPrice()
        {
            return m_sCompressorEnergyPrice;
        }

        public string getCompressorEfficiencyOfFeedingTransformer()
        {
            return m_sCompressorEfficiencyOfFeedingTransformer;
        }

        public string getCompressorEfficiencyOfPowerTransmissionSystem()
        {
            return m_sCompressorEfficiencyOfPowerTransmissionSystem;
        }

        public string getCompressorEfficiencyOfPowerPlant()
        {
            return m_sCompressorEfficiencyOfPowerPlant;
        }

        public string getCompressorSelectCountryRegion()
        {
            return m_sCompressorSelectCountryRegion;
        }

        public string getCompressorExpectedLifetime()
        {
            return m_sCompressorExpectedLifetime;
        }

        public string getCompressorCalculatedPowerOfMotor()
        {
            return m_sCompressorCalculatedPowerOfMotor;
        }

        public string getCompressorEnergyUsedDriveSystem()
        {
            return m_sCompressorEnergyUsedDriveSystem;
        }

        public string getCompressorEnergyUsedTurnvalve()
        {
            return m_sCompressorEnergyUsedTurnvalve;
        }

        public string getCompressorEnergyUsedModulation()
        {
            return m_sCompressorEnergyUsedModulation;
        }

        public string getCompressorEnergyUsedOnOff()
        {
            return m_sCompressorEnergyUsedOnOff;
        }

        public string getCompressorEnergyCostDriveSystem()
        {
            return m_sCompressorEnergyCostDriveSystem;
        }

        public string getCompressorEnergyCostTurnvalve()
        {
            return m_sCompressorEnergyCostTurnvalve;
        }

        public string getCompressorEnergyCostModulation()
        {
            return m_sCompressorEnergyCostModulation;
        }

        public string getCompressorEnergyCostOnOff()
        {
            return m_sCompressorEnergyCostOnOff;
        }

        public string getCompressorCostDifferenceDriveTurnvalve()
        {
            return m_sCompressorCostDifferenceDriveTurnvalve;
        }

        public string getCompressorCostDifferenceDriveModulation()
        {
            return m_sCompressorCostDifferenceDriveModulation;
        }

        public string getCompressorCostDifferenceDriveOnOff()
        {
            return m_sCompressorCostDifferenceDriveOnOff;
        }

        public string getCompressorPaybackTimeDriveTurnvalve()
        {
            return m_sCompressorPaybackTimeDriveTurnvalve;
        }

        public string getCompressorPaybackTimeDriveModulation()
        {
            return m_sCompressorPaybackTimeDriveModulation;
        }

        public string getCompressorPaybackTimeDriveOnOff()
        {
            return m_sCompressorPaybackTimeDriveOnOff;
        }

        public string getCompressorCarbonDioxideEmissions()
        {
            return m_sCompressorCarbonDioxideEmissions;
        }

        public string getCompressorCarbonDioxideSavingsTurnvalve()
        {
            return m_sCompressorCarbonDioxideSavingsTurnvalve;
        }

        public string getCompressorCarbonDioxideSavingsModulation()
        {
            return m_sCompressorCarbonDioxideSavingsModulation;
        }

        public string getCompressorCarbonDioxideSavingsOnOff()
        {
            return m_sCompressorCarbonDioxideSavingsOnOff;
        }

        public string getCompressorCarbonDioxideSavingsOfAverageCar()
        {
            return m_sCompressorCarbonDioxideSavingsOfAverageCar;
        }

        /// <summary>
        /// Returns the ratio text, which loadProject reads from gasHeatCapacityRatio.
        /// </summary>
        public string getCompressorGasHeatCapacityRatio()
        {
            return m_sCompressorGasHeatCapacityRatio;
        }

        public string getCompressorGasTemperature()
        {
            return m_sCompressorGasTemperature;
        }

        /// <summary>
        /// Compare-then-flag, like the pump setters; a null argument throws.
        /// </summary>
        public void setCompressorSelectedGas(string sCompressorSelectedGas)
        {
            if (!sCompressorSelectedGas.Equals(m_sCompressorSelectedGas))
            {
                m_sCompressorSelectedGas = sCompressorSelectedGas;
                m_bModified = true;
            }
        }

        /// <summary>
        /// Stores without comparing or flagging, although saveProject writes this value. A change
        /// made only here leaves isModified false.
        /// </summary>
        public void setCompressorGasHeatCapacityRatio(string sCompressorHeatCapacityRatio)
        {
            m_sCompressorGasHeatCapacityRatio = sCompressorHeatCapacityRatio;
        }

        /// <summary>
        /// Same as the heat capacity ratio: persisted as gasTemperature in the compressor section,
        /// but setting it does not dirty the project.
        /// </summary>
        public void setCompressorGasTemperature(string sCompressorGasTemperature)
        {
            m_sCompressorGasTemperature = sCompressorGasTemperature;
        }

        /// <summary>
        /// Compare-then-flag; the value is persisted as selectedSystemType in the compressor
        /// section.
        /// </summary>
        public void setCompressorSelectedSystemType(string sCompressorSelectedSystemType)
        {
            if (!sCompressorSelectedSystemType.Equals(m_sCompressorSelectedSystemType))
            {
                m_sCompressorSelectedSystemType = sCompressorSelectedSystemType;
                m_bModified = true;
            }
        }

        public void setCompressorSelectedSystemPreset(string sCompressorSelectedSystemPreset)
        {
            if (!sCompressorSelectedSystemPreset.Equals(m_sCompressorSelectedSystemPreset))
            {
                m_sCompressorSelectedSystemPreset = sCompressorSelectedSystemPreset;
                m_bModified = true;
            }
        }

        /// <summary>
        /// Compare-then-flag for the flow, pressure, power, voltage and efficiency setters that
        /// follow.
        /// </summary>
        public void setCompressorNominalFlow(string sCompressorNominalFlow)
        {
            if (!sCompressorNominalFlow.Equals(m_sCompressorNominalFlow))
            {
                m_sCompressorNominalFlow = sCompressorNominalFlow;
                m_bModified = true;
            }
        }

        public void setCompressorOutputPressure(string sCompressorOutputPressure)
        {
            if (!sCompressorOutputPressure.Equals(m_sCompressorOutputPressure))
            {
                m_sCompressorOutputPressure = sCompressorOutputPressure;
                m_bModified = true;
            }
        }

        public void setCompressorInletPressure(string sCompressorInletPressure)
        {
            if (!sCompressorInletPressure.Equals(m_sCompressorInletPressure))
            {
                m_sCompressorInletPressure = sCompressorInletPressure;
                m_bModified = true;
            }
        }

        /// <summary>
        /// The parameter name mentions TheMotor, but the value goes to
        /// m_sCompressorRatedPowerOfMotor, which is saved under ratedPower.
        /// </summary>
        public void setCompressorRatedPowerOfTheMotor(string sCompressorRatedPowerOfTheMotor)
        {
            if (!sCompressorRatedPowerOfTheMotor.Equals(m_sCompressorRatedPowerOfMotor))
            {
                m_sCompressorRatedPowerOfMotor = sCompressorRatedPowerOfTheMotor;
                m_bModified = true;
            }
        }

        public void setCompressorSystemVoltage(string sCompressorSystemVoltage)
        {
            if (!sCompressorSystemVoltage.Equals(m_sCompressorSystemVoltage))
            {
                m_sCompressorSystemVoltage = sCompressorSystemVoltage;
                m_bModified = true;
            }
        }

        public void setCompressorNominalEfficiencyOfCompressor(string sCompressorNominalEfficiencyOfCompressor)
        {
            if (!sCompressorNominalEfficiencyOfCompressor.Equals(m_sCompressorNominalEfficiencyOfCompressor))
            {
                m_sCompressorNominalEfficiencyOfCompressor = sCompressorNominalEfficiencyOfCompressor;
                m_bModified = true;
            }
        }

        public void setCompressorNominalEfficiencyOfMotor(string sCompressorNominalEfficiencyOfMotor)
        {
            if (!sCompressorNominalEfficiencyOfMotor.Equals(m_sCompressorNominalEfficiencyOfMotor))
            {
                m_sCompressorNominalEfficiencyOfMotor = sCompressorNominalEfficiencyOfMotor;
                m_bModified = true;
            }
        }

        public void setCompressorNominalEfficiencyOfTransmission(string sCompressorNominalEfficiencyOfTransmission)
        {
            if (!sCompressorNominalEfficiencyOfTransmission.Equals(m_sCompressorNominalEfficiencyOfTransmission))
            {
                m_sCompressorNominalEfficiencyOfTransmission = sCompressorNominalEfficiencyOfTransmission;
                m_bModified = true;
            }
        }

        public void setCompressorNominalEfficiencyOfDrive(string sCompressorNominalEfficiencyOfDrive)
        {
            if (!sCompressorNominalEfficiencyOfDrive.Equals(m_sCompressorNominalEfficiencyOfDrive))
            {
                m_sCompressorNominalEfficiencyOfDrive = sCompressorNominalEfficiencyOfDrive;
                m_bModified = true;
            }
        }

        /// <summary>
        /// Compare-then-flag; the value is saved as hoursInUsePerYear.
        /// </summary>
        public void setCompressorHoursInUsePerYear(string sCompressorHoursInUsePerYear)
        {
            if (!sCompressorHoursInUsePerYear.Equals(m_sCompressorHoursInUsePerYear))
            {
                m_sCompressorHoursInUsePerYear = sCompressorHoursInUsePerYear;
                m_bModified = true;
            }
        }

        /// <summary>
        /// Same rule as the pump and fan versions: reads indices 1 to 10, needs at least 11
        /// elements, and sets the flag only after all ten assignments succeed.
        /// </summary>
        public void setCompressorDwellTimes(string[] dwellTimes)
        {
            m_sCompressorDwellTimes1 = dwellTimes[1];
            m_sCompressorDwellTimes2 = dwellTimes[2];
            m_sCompressorDwellTimes3 = dwellTimes[3];
            m_sCompressorDwellTimes4 = dwellTimes[4];
            m_sCompressorDwellTimes5 = dwellTimes[5];
            m_sCompressorDwellTimes6 = dwellTimes[6];
            m_sCompressorDwellTimes7 = dwellTimes[7];
            m_sCompressorDwellTimes8 = dwellTimes[8];
            m_sCompressorDwellTimes9 = dwellTimes[9];
            m_sCompressorDwellTimes10 = dwellTimes[10];

            m_bModified = true;
        }

        /// <summary>
        /// Compare-then-flag for each of the eight compressor cost setters that follow.
        /// </summary>
        public void setCompressorDriveSystemInstallationCost(string sDriveSystemInstallationCost)
        {
            if (!sDriveSystemInstallationCost.Equals(m_sCompressorDriveSystemInstallationCost))
            {
                m_sCompressorDriveSystemInstallationCost = sDriveSystemInstallationCost;
                m_bModified = true;
            }
        }

        public void setCompressorDriveSystemComponentCost(string sDriveSystemComponentCost)
        {
            if (!sDriveSystemComponentCost.Equals(m_sCompressorDriveSystemComponentCost))
            {
                m_sCompressorDriveSystemComponentCost = sDriveSystemComponentCost;
                m_bModified = true;
            }
        }

        public void setCompressorTurnvalveInstallationCost(string sTurnvalveInstallationCost)
        {
            if (!sTurnvalveInstallationCost.Equals(m_sCompressorTurnvalveInstallationCost))
            {
                m_sCompressorTurnvalveInstallationCost = sTurnvalveInstallationCost;
                m_bModified = true;
            }
        }

        public void setCompressorTurnvalveComponentCost(string sTurnvalveComponentCost)
        {
            if (!sTurnvalveComponentCost.Equals(m_sCompressorTurnvalveComponentCost))
            {
                m_sCompressorTurnvalveComponentCost = sTurnvalveComponentCost;
                m_bModified = true;
            }
        }

        public void setCompressorModulationInstallationCost(string sModulationInstallationCost)
        {
            if (!sModulationInstallationCost.Equals(m_sCompressorModulationInstallationCost))
            {
                m_sCompressorModulationInstallationCost = sModulationInstallationCost;
                m_bModified = true;
            }
        }

        public void setCompressorModulationComponentCost(string sModulationComponentCost)
        {
            if (!sModulationComponentCost.Equals(m_sCompressorModulationComponentCost))
            {
                m_sCompressorModulationComponentCost = sModulationComponentCost;
                m_bModified = true;
            }
        }

        public void setCompressorOnOffInstallationCost(string sOnOffInstallationCost)
        {
            if (!sOnOffInstallationCost.Equals(m_sCompressorOnOffInstallationCost))
            {
                m_sCompressorOnOffInstallationCost = sOnOffInstallationCost;
                m_bModified = true;
            }
        }

        public void setCompressorOnOffComponentCost(string sOnOffComponentCost)
        {
            if (!sOnOffComponentCost.Equals(m_sCompressorOnOffComponentCost))
            {
                m_sCompressorOnOffComponentCost = sOnOffComponentCost;
                m_bModified = true;
            }
        }

        /// <summary>
        /// Compare-then-flag; the value is saved as energyPrice in the compressor section.
        /// </summary>
        public void setCompressorEnergyPrice(string sEnergyPrice)
        {
            if (!sEnergyPrice.Equals(m_sCompressorEnergyPrice))
            {
                m_sCompressorEnergyPrice = sEnergyPrice;
                m_bModified = true;
            }
        }

        public void setCompressorEfficiencyOfFeedingTransformer(string sCompressorEfficiencyOfFeedingTransformer)
        {
            if (!sCompressorEfficiencyOfFeedingTransformer.Equals(m_sCompressorEfficiencyOfFeedingTransformer))
            {
                m_sCompressorEfficiencyOfFeedingTransformer = sCompressorEfficiencyOfFeedingTransformer;
                m_bModified = true;
            }
        }

        public void setCompressorEfficiencyOfPowerTransmissionSystem(string sCompressorEfficiencyOfPowerTransmissionSystem)
        {
            if (!sCompressorEfficiencyOfPowerTransmissionSystem.Equals(m_sCompressorEfficiencyOfPowerTransmissionSystem))
            {
                m_sCompressorEfficiencyOfPowerTransmissionSystem = sCompressorEfficiencyOfPowerTransmissionSystem;
                m_bModified = true;
            }
        }

        public void setCompressorEfficiencyOfPowerPlant(string sCompressorEfficiencyOfPowerPlant)
        {
            if (!sCompressorEfficiencyOfPowerPlant.Equals(m_sCompressorEfficiencyOfPowerPlant))
            {
                m_sCompressorEfficiencyOfPowerPlant = sCompressorEfficiencyOfPowerPlant;
                m_bModified = true;
            }
        }

        /// <summary>
        /// Compare-then-flag; the value is persisted under countryRegionCombobox.
        /// </summary>
        public void setCompressorSelectCountryRegion(string sCompressorSelectCountryRegion)
        {
            if (!sCompressorSelectCountryRegion.Equals(m_sCompressorSelectCountryRegion))
            {
                m_sCompressorSelectCountryRegion = sCompressorSelectCountryRegion;
                m_bModified = true;
            }
        }

        public void setCompressorExpectedLifetime(string sCompressorExpectedLifetime)
        {
            if (!sCompressorExpectedLifetime.Equals(m_sCompressorExpectedLifetime))
            {
                m_sCompressorExpectedLifetime = sCompressorExpectedLifetime;
                m_bModified = true;
            }
        }

        /// <summary>
        /// Compressor result setters from here on are plain stores that neither flag nor persist.
        /// </summary>
        public void setCompressorCalculatedPowerOfMotor(string sCalculatedPowerOfMotor)
        {
            m_sCompressorCalculatedPowerOfMotor = sCalculatedPowerOfMotor;
        }
        public void setCompressorEnergyUsedDriveSystem(string sCompressorEnergyUsedDriveSystem)
        {
            m_sCompressorEnergyUsedDriveSystem = sCompressorEnergyUsedDriveSystem;
        }

        public void setCompressorEnergyUsedTurnvalve(string sCompressorEnergyUsedTurnvalve)
        {
            m_sCompressorEnergyUsedTurnvalve = sCompressorEnergyUsedTurnvalve;
        }

        public void setCompressorEnergyUsedModulation(string sCompressorEnergyUsedModulation)
        {
            m_sCompressorEnergyUsedModulation = sCompressorEnergyUsedModulation;
        }

        public void setCompressorEnergyUsedOnOff(string sCompressorEnergyUsedOnOff)
        {
            m_sCompressorEnergyUsedOnOff = sCompressorEnergyUsedOnOff;
        }

        public void setCompressorEnergyCostDriveSystem(string sCompressorEnergyCostDriveSystem)
        {
            m_sCompressorEnergyCostDriveSystem = sCompressorEnergyCostDriveSystem;
        }

        public void setCompressorEnergyCostTurnvalve(string sCompressorEnergyCostTurnvalve)
        {
            m_sCompressorEnergyCostTurnvalve = sCompressorEnergyCostTurnvalve;
        }

        public void setCompressorEnergyCostModulation(string sCompressorEnergyCostModulation)
        {
            m_sCompressorEnergyCostModulation = sCompressorEnergyCostModulation;
        }

        public void setCompressorEnergyCostOnOff(string sCompressorEnergyCostOnOff)
        {
            m_sCompressorEnergyCostOnOff = sCompressorEnergyCostOnOff;
        }

        public void setCompressorCostDifferenceDriveTurnvalve(string sCompressorCostDifferenceDriveTurnvalve)
        {
            m_sCompressorCostDifferenceDriveTurnvalve = sCompressorCostDifferenceDriveTurnvalve;
        }

        public void setCompressorCostDifferenceDriveModulation(string sCompressorCostDifferenceDriveModulation)
        {
            m_sCompressorCostDifferenceDriveModulation = sCompressorCostDifferenceDriveModulation;
        }

        public void setCompressorCostDifferenceDriveOnOff(string sCompressorCostDifferenceDriveOnOff)
        {
            m_sCompressorCostDifferenceDriveOnOff = sCompressorCostDifferenceDriveOnOff;
        }

        public void setCompressorPaybackTimeDriveTurnvalve(string sCompressorPaybackTimeDriveTurnvalve)
        {
            m_sCompressorPaybackTimeDriveTurnvalve = sCompressorPaybackTimeDriveTurnvalve;
        }

        public void setCompressorPaybackTimeDriveModulation(string sCompressorPaybackTimeDriveModulation)
        {
            m_sCompressorPaybackTimeDriveModulation = sCompressorPaybackTimeDriveModulation;
        }

        public void setCompressorPaybackTimeDriveOnOff(string sCompressorPaybackTimeDriveOnOff)
        {
            m_sCompressorPaybackTimeDriveOnOff = sCompressorPaybackTimeDriveOnOff;
        }

        public void setCompressorCarbonDioxideEmissions(string sCompressorCarbonDioxideEmissions)
        {
            m_sCompressorCarbonDioxideEmissions = sCompressorCarbonDioxideEmissions;
        }

        public void setCompressorCarbonDioxideSavingsTurnvalve(string sCompressorCarbonDioxideSavingsTurnvalve)
        {
            m_sCompressorCarbonDioxideSavingsTurnvalve = sCompressorCarbonDioxideSavingsTurnvalve;
        }

        public void setCompressorCarbonDioxideSavingsModulation(string sCompressorCarbonDioxideSavingsModulation)
        {
            m_sCompressorCarbonDioxideSavingsModulation = sCompressorCarbonDioxideSavingsModulation;
        }

        public void setCompressorCarbonDioxideSavingsOnOff(string sCompressorCarbonDioxideSavingsOnOff)
        {
            m_sCompressorCarbonDioxideSavingsOnOff = sCompressorCarbonDioxideSavingsOnOff;
        }

        public void setCompressorCarbonDioxideSavingsOfAverageCar(string sCompressorCarbonDioxideSavingsOfAverageCar)
        {
            m_sCompressorCarbonDioxideSavingsOfAverageCar = sCompressorCarbonDioxideSavingsOfAverageCar;
        }

        /// <summary>
        /// Appends to the same list as addGas(CompressorGas) and sets the flag; duplicate names are
        /// kept.
        /// </summary>
        public void addCompressorGas(CompressorGas gas)
        {
            compressorGasList.Add(gas);
            m_bModified = true;
        }

        /// <summary>
        /// Removes the first compressor gas with an exactly matching name. It returns false and
        /// leaves the flag alone when none is found.
        /// </summary>
        public bool removeCompressorGas(string sGasName)
        {
            CompressorGas cg = compressorGasList.Find(delegate(CompressorGas g) { return g.getName().Equals(sGasName); });
            if (cg != null)
            {
                compressorGasList.Remove(cg);
                m_bModified = true;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Appends to the reciprocating list without a name check and sets the flag.
        /// </summary>
        public void addCompressorReciprocatingSystemPreset(CompressorSystemPreset preset)
        {
            compressorReciprocatingSystemPresetList.Add(preset);
            m_bModified = true;
        }

        /// <summary>
        /// Removes the first reciprocating preset whose Name matches; the flag is set only when one
        /// is removed.
        /// </summary>
        public bool removeCompressorReciprocatingSystemPreset(string sPresetName)
        {
            CompressorSystemPreset c = compressorReciprocatingSystemPresetList.Find(delegate(CompressorSystemPreset p) { return p.Name.Equals(sPresetName); });
            if (c != null)
            {
                compressorReciprocatingSystemPresetList.Remove(c);
                m_bModified = true;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Appends to the rotary list and sets the flag.
        /// </summary>
        public void addCompressorRotarySystemPreset(CompressorSystemPreset preset)
        {
            compressorRotarySystemPresetList.Add(preset);
            m_bModified = true;
        }

        /// <summary>
        /// Removes the first rotary preset whose Name matches and reports whether one was found.
        /// </summary>
        public bool removeCompressorRotarySystemPreset(string sPresetName)
        {
            CompressorSystemPreset c = compressorRotarySystemPresetList.Find(delegate(CompressorSystemPreset p) { return p.Name.Equals(sPresetName); });
            if (c != null)
            {
                compressorRotarySystemPresetList.Remove(c);
                m_bModified = true;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Appends to the centrifugal list and sets the flag.
        /// </summary>
        public void addCompressorCentrifugalSystemPreset(CompressorSystemPreset preset)
        {
            compressorCentrifugalSystemPresetList.Add(preset);
            m_bModified = true;
        }

        /// <summary>
        /// Removes the first centrifugal preset whose Name matches and reports success.
        /// </summary>
        public bool removeCompressorCentrifugalSystemPreset(string sPresetName)
        {
            CompressorSystemPreset c = compressorCentrifugalSystemPresetList.Find(delegate(CompressorSystemPreset p) { return p.Name.Equals(sPresetName); });
            if (c != null)
            {
                compressorCentrifugalSystemPresetList.Remove(c);
                m_bModified = true;
                return true;
            }
            else
            {
                return false;
            }
        }

		/// <summary>
		/// Returns the reference stored by setNumberFormatInfo, or null if it was never set.
		/// </summary>
		public NumberFormatInfo getNumberFormatInfo()
		{
			return m_nfi;
		}

        /// <summary>
        /// Lets callers force the dirty state, for example to mark a freshly filled project as
        /// clean.
        /// </summary>
        public void setModified(bool bModified)
        {
            m_bModified = bModified;
        }

        /// <summary>
        /// Reflects only the changes routed through this class's mutators, under the flagging rules
        /// described on each setter.
        /// </summary>
        public bool isModified()
        {
            return m_bModified;
        }

        /// <summary>
        /// Returns false only when an XmlException is caught. It returns true after a successful
        /// load, and also when projectFileVersion is missing, in which case a message is shown and
        /// no state changes. Other failures, such as a missing file, a missing child element or an
        /// unparsable date, throw out of the method.
        /// </summary>
        public bool loadProject(string fileName)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, the parser fetches no external DTDs or entities named in the
                // project file.
                xmlDoc.XmlResolver = null;

                // Malformed XML raises XmlException, which the catch below turns into a message
                // and a false return.
                xmlDoc.Load(fileName);

                // Check project file validality:
                XmlElement pfv = (XmlElement)xmlDoc.SelectSingleNode("project/projectFileVersion");
                // Presence is the only check: the version text itself is not compared, so any
                // projectFileVersion content is accepted.
                if (pfv == null)
                {
                    MessageBox.Show(m_sInvalidProjectFile ?? "");
                }
                else
                {
                    // Load to options.xml
                    XmlDocument xmlOption = new XmlDocument();
                    // The path is relative, so it resolves against the process's current working
                    // directory, which must contain Options/Options.xml.
                    xmlOption.Load("Options/Options.xml");

                    // Units
                    XmlElement xeUnits = (XmlElement)xmlDoc.SelectSingleNode("project/units");
                    XmlElement xeOption = (XmlElement)xmlOption.SelectSingleNode("options");

                    // Each indexer returns the first child element with that name or null. A unit
                    // missing from either document makes InnerText throw NullReferenceException,
                    // which escapes because only XmlException is caught.
                    xeOption["unitOfDensity"].InnerText = xeUnits["unitOfDensity"].InnerText;
                    xeOption["unitOfFlow"].InnerText = xeUnits["unitOfFlow"].InnerText;
                    xeOption["unitOfLength"].InnerText = xeUnits["unitOfLength"].InnerText;
                    xeOption["unitOfPower"].InnerText = xeUnits["unitOfPower"].InnerText;
                    xeOption["unitOfTemperature"].InnerText = xeUnits["unitOfTemperature"].InnerText;
                    xeOption["unitOfPressure"].InnerText = xeUnits["unitOfPressure"].InnerText;
                    xeOption["currency"].InnerText = xeUnits["currency"].InnerText;
                    xeOption["decimalSeparator"].InnerText = xeUnits["decimalSeparator"].InnerText;

                    // The options file is rewritten before any project field is read, so if a
                    // later step throws, the options already hold the new units while the project
                    // keeps its old state.
                    xmlOption.Save("Options/Options.xml");


                    // From here on, fields are assigned directly and not through the setters, so
                    // loading does not set the modified flag.
                    XmlElement projectInformation = (XmlElement)xmlDoc.SelectSingleNode("project/projectInformation");
                    m_sCustomerInformationName = projectInformation["customerName"].InnerText;
                    m_sCustomerInformationCompany = projectInformation["customerCompany"].InnerText;
                    m_sProjectInformationName = projectInformation["projectName"].InnerText;
                    // Int64.Parse uses the current culture and throws FormatException or
                    // OverflowException on bad text, which escapes the method.
                    m_lProjectDate = Int64.Parse(projectInformation["projectDate"].InnerText);

                    // Every child tag read below must exist in the file, because a missing one
                    // yields a null element and InnerText throws.
                    XmlElement pumpProject = (XmlElement)xmlDoc.SelectSingleNode("project/pumpCalculator");
                    m_sPumpSelectedLiquid = pumpProject["selectedLiquid"].InnerText;
                    m_sPumpSelectedSystemType = pumpProject["selectedSystemType"].InnerText;
                    m_sPumpSelectedSystemPreset = pumpProject["selectedSystemPreset"].InnerText;
                    m_sPumpNominalFlow = pumpProject["pumpNominalFlow"].InnerText;
                    m_sPumpNominalHead = pumpProject["nominalHead"].InnerText;
                    m_sPumpMaximumHead = pumpProject["maximumHead"].InnerText;
                    m_sPumpStaticHead = pumpProject["staticHead"].InnerText;
                    // Reads ratedPower, the tag saveProject writes for the pump's rated motor
                    // power.
                    m_sPumpRatedPowerOfMotor = pumpProject["ratedPower"].InnerText;
                    m_sPumpSystemVoltage = pumpProject["systemVoltage"].InnerText;
                    m_sPumpNominalEfficiencyOfPump = pumpProject["nominalEfficiencyOfPump"].InnerText;
                    m_sPumpNominalEfficiencyOfMotor = pumpProject["nominalEfficiencyOfMotor"].InnerText;
                    m_sPumpNominalEfficiencyOfTransmission = pumpProject["nominalEfficiencyOfTransmission"].InnerText;
                    m_sPumpNominalEfficiencyOfDrive = pumpProject["nominalEfficiencyOfDrive"].InnerText;
                    m_sPumpHoursInUsePerYear = pumpProject["hoursInUsePerYear"].InnerText;
                    // The dwell slots are read by tag, so child order in the file does not matter.
                    m_sPumpDwellTimes1 = pumpProject["dwellTimes1"].InnerText;
                    m_sPumpDwellTimes2 = pumpProject["dwellTimes2"].InnerText;
                    m_sPumpDwellTimes3 = pumpProject["dwellTimes3"].InnerText;
                    m_sPumpDwellTimes4 = pumpProject["dwellTimes4"].InnerText;
                    m_sPumpDwellTimes5 = pumpProject["dwellTimes5"].InnerText;
                    m_sPumpDwellTimes6 = pumpProject["dwellTimes6"].InnerText;
                    m_sPumpDwellTimes7 = pumpProject["dwellTimes7"].InnerText;
                    m_sPumpDwellTimes8 = pumpProject["dwellTimes8"].InnerText;
                    m_sPumpDwellTimes9 = pumpProject["dwellTimes9"].InnerText;
                    m_sPumpDwellTimes10 = pumpProject["dwellTimes10"].InnerText;
                    m_sPumpDriveSystemInstallationCost = pumpProject["driveSystemInstallationCost"].InnerText;
                    m_sPumpDriveSystemComponentCost = pumpProject["driveSystemComponentCost"].InnerText;
                    m_sPumpThrottlingInstallationCost = pumpProject["throttlingControlInstallationCost"].InnerText;
                    m_sPumpThrottlingComponentCost = pumpProject["throttlingControlComponentCost"].InnerText;
                    m_sPumpOnOffInstallationCost = pumpProject["onOffControlInstallationCost"].InnerText;
                    m_sPumpOnOffComponentCost = pumpProject["onOffControlComponentCost"].InnerText;
                    m_sPumpEnergyPrice = pumpProject["energyPrice"].InnerText;
                    m_sPumpEfficiencyOfFeedingTransformer = pumpProject["efficiencyOfFeedingTransformer"].InnerText;
                    m_sPumpEfficiencyOfPowerTransmissionSystem = pumpProject["efficiencyOfPowerTransmissionSystem"].InnerText;
                    m_sPumpEfficiencyOfPowerPlant = pumpProject["efficiencyOfPowerPlant"].InnerText;
                    m_sPumpExpectedLifetime = pumpProject["expectedLifetime"].InnerText;
                    // Reads the country or region text from countryRegionCombobox, the same tag
                    // saveProject writes for the pump section.
                    m_sPumpSelectCountryRegion = pumpProject["countryRegionCombobox"].InnerText;

                    // In the fan section, the gas temperature comes from gasTemperature and the
                    // preset from systemPreset, matching what saveProject writes.
                    XmlElement fanProject = (XmlElement)xmlDoc.SelectSingleNode("project/fanCalculator");
                    m_sFanSelectedGas = fanProject["selectedGas"].InnerText;
                    m_sFanHumidity = fanProject["humidity"].InnerText;
                    m_sFanAltitude = fanProject["altitude"].InnerText;
                    m_sFanTemperature = fanProject["gasTemperature"].InnerText;
                    m_sFanSelectedSystemPreset = fanProject["systemPreset"].InnerText;
                    m_sFanNominalFlow = fanProject["fanNominalFlow"].InnerText;
                    m_sFanTotalPressureIncrease = fanProject["fanTotalPressureIncrease"].InnerText;
                    // Uses the calculator-section spelling absoluteStaticPressureAtInletFan.
                    m_sFanAbsoluteStaticPressureAtInletOfFan = fanProject["absoluteStaticPressureAtInletFan"].InnerText;
                    m_sFanMaximumPressure = fanProject["maximumPressure"].InnerText;
                    m_sFanRatedPowerOfMotor = fanProject["ratedPower"].InnerText;
                    m_sFanSystemVoltage = fanProject["systemVoltage"].InnerText;
                    m_sFanNominalEfficiencyOfFan = fanProject["nominalEfficiencyOfFan"].InnerText;
                    m_sFanNominalEfficiencyOfMotor = fanProject["nominalEfficiencyOfMotor"].InnerText;
                    m_sFanNominalEfficiencyOfTransmission = fanProject["nominalEfficiencyOfTransmission"].InnerText;
                    m_sFanNominalEfficiencyOfDrive = fanProject["nominalEfficiencyOfDrive"].InnerText;
                    m_sFanHoursInUsePerYear = fanProject["hoursInUsePerYear"].InnerText;
                    m_sFanDwellTimes1 = fanProject["dwellTimes1"].InnerText;
                    m_sFanDwellTimes2 = fanProject["dwellTimes2"].InnerText;
                    m_sFanDwellTimes3 = fanProject["dwellTimes3"].InnerText;
                    m_sFanDwellTimes4 = fanProject["dwellTimes4"].InnerText;
                    m_sFanDwellTimes5 = fanProject["dwellTimes5"].InnerText;
                    m_sFanDwellTimes6 = fanProject["dwellTimes6"].InnerText;
                    m_sFanDwellTimes7 = fanProject["dwellTimes7"].InnerText;
                    m_sFanDwellTimes8 = fanProject["dwellTimes8"].InnerText;
                    m_sFanDwellTimes9 = fanProject["dwellTimes9"].InnerText;
                    m_sFanDwellTimes10 = fanProject["dwellTimes10"].InnerText;
                    m_sFanDriveSystemInstallationCost = fanProject["driveSystemInstallationCost"].InnerText;
                    m_sFanDriveSystemComponentCost = fanProject["driveSystemComponentCost"].InnerText;
                    m_sFanDamperInstallationCost = fanProject["dampingControlInstallationCost"].InnerText;
                    m_sFanDamperComponentCost = fanProject["dampingControlComponentCost"].InnerText;
                    m_sFanVaneInstallationCost = fanProject["vaneControlInstallationCost"].InnerText;
                    m_sFanVaneComponentCost = fanProject["vaneControlComponentCost"].InnerText;
                    m_sFanPitchInstallationCost = fanProject["pitchControlInstallationCost"].InnerText;
                    m_sFanPitchComponentCost = fanProject["pitchControlComponentCost"].InnerText;
                    m_sFanEnergyPrice = fanProject["energyPrice"].InnerText;
                    m_sFanEfficiencyOfFeedingTransformer = fanProject["efficiencyOfFeedingTransformer"].InnerText;
                    m_sFanEfficiencyOfPowerTransmissionSystem = fanProject["efficiencyOfPowerTransmissionSystem"].InnerText;
                    m_sFanEfficiencyOfPowerPlant = fanProject["efficiencyOfPowerPlant"].InnerText;
                    m_sFanExpectedLifetime = fanProject["expectedLifetime"].InnerText;
                    m_sFanSelectCountryRegion = fanProject["countryRegionCombobox"].InnerText;

                    // The compressor section also restores the gas heat capacity ratio and
                    // temperature, which the pump and fan sections have no counterpart for.
                    XmlElement compressorProject = (XmlElement)xmlDoc.SelectSingleNode("project/compressorCalculator");
                    m_sCompressorSelectedGas = compressorProject["selectedGas"].InnerText;
                    m_sCompressorSelectedSystemType = compressorProject["selectedSystemType"].InnerText;
                    m_sCompressorSelectedSystemPreset = compressorProject["selectedSystemPreset"].InnerText;
                    m_sCompressorGasHeatCapacityRatio = compressorProject["gasHeatCapacityRatio"].InnerText;
                    m_sCompressorGasTemperature = compressorProject["gasTemperature"].InnerText;
                    m_sCompressorNominalFlow = compressorProject["compressorNominalFlow"].InnerText;
                    m_sCompressorOutputPressure = compressorProject["outputPressure"].InnerText;
                    m_sCompressorInletPressure = compressorProject["inletPressure"].InnerText;
                    m_sCompressorRatedPowerOfMotor = compressorProject["ratedPower"].InnerText;
                    m_sCompressorSystemVoltage = compressorProject["systemVoltage"].InnerText;
                    m_sCompressorNominalEfficiencyOfCompressor = compressorProject["nominalEfficiencyOfCompressor"].InnerText;
                    m_sCompressorNominalEfficiencyOfMotor = compressorProject["nominalEfficiencyOfMotor"].InnerText;
                    m_sCompressorNominalEfficiencyOfTransmission = compressorProject["nominalEfficiencyOfTransmission"].InnerText;
                    m_sCompressorNominalEfficiencyOfDrive = compressorProject["nominalEfficiencyOfDrive"].InnerText;
                    m_sCompressorHoursInUsePerYear = compressorProject["hoursInUsePerYear"].InnerText;
                    m_sCompressorDwellTimes1 = compressorProject["dwellTimes1"].InnerText;
                    m_sCompressorDwellTimes2 = compressorProject["dwellTimes2"].InnerText;
                    m_sCompressorDwellTimes3 = compressorProject["dwellTimes3"].InnerText;
                    m_sCompressorDwellTimes4 = compressorProject["dwellTimes4"].InnerText;
                    m_sCompressorDwellTimes5 = compressorProject["dwellTimes5"].InnerText;
                    m_sCompressorDwellTimes6 = compressorProject["dwellTimes6"].InnerText;
                    m_sCompressorDwellTimes7 = compressorProject["dwellTimes7"].InnerText;
                    m_sCompressorDwellTimes8 = compressorProject["dwellTimes8"].InnerText;
                    m_sCompressorDwellTimes9 = compressorProject["dwellTimes9"].InnerText;
                    m_sCompressorDwellTimes10 = compressorProject["dwellTimes10"].InnerText;
                    m_sCompressorDriveSystemInstallationCost = compressorProject["driveSystemInstallationCost"].InnerText;
                    m_sCompressorDriveSystemComponentCost = compressorProject["driveSystemComponentCost"].InnerText;
                    m_sCompressorTurnvalveInstallationCost = compressorProject["turnvalveControlInstallationCost"].InnerText;
                    m_sCompressorTurnvalveComponentCost = compressorProject["turnvalveControlComponentCost"].InnerText;
                    m_sCompressorModulationInstallationCost = compressorProject["modulationControlInstallationCost"].InnerText;
                    m_sCompressorModulationComponentCost = compressorProject["modulationControlComponentCost"].InnerText;
                    m_sCompressorOnOffInstallationCost = compressorProject["onOffControlInstallationCost"].InnerText;
                    m_sCompressorOnOffComponentCost = compressorProject["onOffControlComponentCost"].InnerText;
                    m_sCompressorEnergyPrice = compressorProject["energyPrice"].InnerText;
                    m_sCompressorEfficiencyOfFeedingTransformer = compressorProject["efficiencyOfFeedingTransformer"].InnerText;
                    m_sCompressorEfficiencyOfPowerTransmissionSystem = compressorProject["efficiencyOfPowerTransmissionSystem"].InnerText;
                    m_sCompressorEfficiencyOfPowerPlant = compressorProject["efficiencyOfPowerPlant"].InnerText;
                    m_sCompressorExpectedLifetime = compressorProject["expectedLifetime"].InnerText;
                    m_sCompressorSelectCountryRegion = compressorProject["countryRegionCombobox"].InnerText;


                    // Each helper clears its list before filling it, so lists are replaced rather
                    // than merged. A section absent from the file produces an empty node list and
                    // therefore an empty project list.
                    loadFanGases(xmlDoc);
                    loadCompressorGases(xmlDoc);
                    loadPumpLiquids(xmlDoc);

                    // The preset loaders run after the gases and liquids, and they too replace
                    // their lists wholesale.
                    loadPumpSystemPresets(xmlDoc);
                    loadFanSystemPresets(xmlDoc);
                    loadCompressorSystemPresets(xmlDoc);
                }

                // Reached on success and also on the missing-version path after the message box.
                return true;
            }
            catch (XmlException error)
            {
                // The message includes the full exception text from XmlException.ToString,
                // including its stack trace.
                MessageBox.Show("Error in loading project: " + error);
                return false;
            }
        }

        /// <summary>
        /// Rebuilds the three compressor preset lists from their sections, in the order rotary,
        /// reciprocating, centrifugal. Each preset element must contain all ten child tags.
        /// </summary>
        void loadCompressorSystemPresets(XmlDocument xmlDoc)
        {
            XmlNodeList rotaryNodeList = xmlDoc.SelectNodes("project/compressorRotarySystemPresets/preset");
            
            // Clearing before the loop means a file with no rotary presets leaves the rotary list
            // empty.
            compressorRotarySystemPresetList.Clear();

            // The foreach casts each selected node to XmlElement; the path selects only preset
            // elements, so the cast holds.
            foreach (XmlElement preset in rotaryNodeList)
            {
                // A missing child yields null here, and the InnerText read below then throws
                // NullReferenceException, which loadProject does not catch.
                XmlElement name = (XmlElement)preset["name"];
                XmlElement cNomFlow = (XmlElement)preset["compressorNominalFlow"];
                XmlElement outputPressure = (XmlElement)preset["outputPressure"];
                XmlElement inletPressure = (XmlElement)preset["inletPressure"];
                XmlElement ratedPowerOfMotor = (XmlElement)preset["ratedPowerOfMotor"];
                XmlElement systemVoltage = (XmlElement)preset["systemVoltage"];
                XmlElement nomEffOfC = (XmlElement)preset["nominalEfficiencyOfCompressor"];
                XmlElement nomEffOfM = (XmlElement)preset["nominalEfficiencyOfMotor"];
                // The tag nominalEfficinecyOfTransmission is spelled exactly as saveProject writes
                // it for presets; changing it on one side only breaks round-tripping.
                XmlElement nomEffOfT = (XmlElement)preset["nominalEfficinecyOfTransmission"];
                XmlElement nomEffOfD = (XmlElement)preset["nominalEfficiencyOfDrive"];

                // A fresh preset per element, so loaded presets share no references with earlier
                // ones.
                CompressorSystemPreset csp = new CompressorSystemPreset();
                csp.Name = name.InnerText;
                csp.CompressorNominalFlow = cNomFlow.InnerText;
                csp.OutputPressure = outputPressure.InnerText;
                csp.InletPressure = inletPressure.InnerText;
                csp.RatedPowerOfTheMotor = ratedPowerOfMotor.InnerText;
                csp.SystemVoltage = systemVoltage.InnerText;
                csp.NominalEfficiencyOfCompressor = nomEffOfC.InnerText;
                csp.NominalEfficiencyOfMotor = nomEffOfM.InnerText;
                csp.NominalEfficiencyOfTransmission = nomEffOfT.InnerText;
                csp.NominalEfficiencyOfDrive = nomEffOfD.InnerText;

                compressorRotarySystemPresetList.Add(csp);
            }

            // Same field mapping as the rotary loop, but reading
            // compressorReciprocatingSystemPresets.
            XmlNodeList recipNodeList = xmlDoc.SelectNodes("project/compressorReciprocatingSystemPresets/preset");

            compressorReciprocatingSystemPresetList.Clear();

            foreach (XmlElement preset in recipNodeList)
            {
                XmlElement name = (XmlElement)preset["name"];
                XmlElement cNomFlow = (XmlElement)preset["compressorNominalFlow"];
                XmlElement outputPressure = (XmlElement)preset["outputPressure"];
                XmlElement inletPressure = (XmlElement)preset["inletPressure"];
                XmlElement ratedPowerOfMotor = (XmlElement)preset["ratedPowerOfMotor"];
                XmlElement systemVoltage = (XmlElement)preset["systemVoltage"];
                XmlElement nomEffOfC = (XmlElement)preset["nominalEfficiencyOfCompressor"];
                XmlElement nomEffOfM = (XmlElement)preset["nominalEfficiencyOfMotor"];
                XmlElement nomEffOfT = (XmlElement)preset["nominalEfficinecyOfTransmission"];
                XmlElement nomEffOfD = (XmlElement)preset["nominalEfficiencyOfDrive"];

                CompressorSystemPreset csp = new CompressorSystemPreset();
                csp.Name = name.InnerText;
                csp.CompressorNominalFlow = cNomFlow.InnerText;
                csp.OutputPressure = outputPressure.InnerText;
                csp.InletPressure = inletPressure.InnerText;
                csp.RatedPowerOfTheMotor = ratedPowerOfMotor.InnerText;
                csp.SystemVoltage = systemVoltage.InnerText;
                csp.NominalEfficiencyOfCompressor = nomEffOfC.InnerText;
                csp.NominalEfficiencyOfMotor = nomEffOfM.InnerText;
                csp.NominalEfficiencyOfTransmission = nomEffOfT.InnerText;
                csp.NominalEfficiencyOfDrive = nomEffOfD.InnerText;

                compressorReciprocatingSystemPresetList.Add(csp);
            }

            // Same field mapping again, for compressorCentrifugalSystemPresets.
            XmlNodeList centNodeList = xmlDoc.SelectNodes("project/compressorCentrifugalSystemPresets/preset");

            compressorCentrifugalSystemPresetList.Clear();

            foreach (XmlElement preset in centNodeList)
            {
                XmlElement name = (XmlElement)preset["name"];
                XmlElement cNomFlow = (XmlElement)preset["compressorNominalFlow"];
                XmlElement outputPressure = (XmlElement)preset["outputPressure"];
                XmlElement inletPressure = (XmlElement)preset["inletPressure"];
                XmlElement ratedPowerOfMotor = (XmlElement)preset["ratedPowerOfMotor"];
                XmlElement systemVoltage = (XmlElement)preset["systemVoltage"];
                XmlElement nomEffOfC = (XmlElement)preset["nominalEfficiencyOfCompressor"];
                XmlElement nomEffOfM = (XmlElement)preset["nominalEfficiencyOfMotor"];
                XmlElement nomEffOfT = (XmlElement)preset["nominalEfficinecyOfTransmission"];
                XmlElement nomEffOfD = (XmlElement)preset["nominalEfficiencyOfDrive"];

                CompressorSystemPreset csp = new CompressorSystemPreset();
                csp.Name = name.InnerText;
                csp.CompressorNominalFlow = cNomFlow.InnerText;
                csp.OutputPressure = outputPressure.InnerText;
                csp.InletPressure = inletPressure.InnerText;
                csp.RatedPowerOfTheMotor = ratedPowerOfMotor.InnerText;
                csp.SystemVoltage = systemVoltage.InnerText;
                csp.NominalEfficiencyOfCompressor = nomEffOfC.InnerText;
                csp.NominalEfficiencyOfMotor = nomEffOfM.InnerText;
                csp.NominalEfficiencyOfTransmission = nomEffOfT.InnerText;
                csp.NominalEfficiencyOfDrive = nomEffOfD.InnerText;

                compressorCentrifugalSystemPresetList.Add(csp);
            }
        }

        /// <summary>
        /// Rebuilds fanSystemPresetList from fanSystemPresets/preset elements, each holding eleven
        /// child tags.
        /// </summary>
        void loadFanSystemPresets(XmlDocument xmlDoc)
        {
            XmlNodeList nodeList = xmlDoc.SelectNodes("project/fanSystemPresets/preset");

            fanSystemPresetList.Clear();

            foreach (XmlElement preset in nodeList)
            {
                XmlElement name = (XmlElement)preset["name"];
                XmlElement fanNomFlow = (XmlElement)preset["fanNominalFlow"];
                XmlElement fanTotalPresIncrease = (XmlElement)preset["fanTotalPressureIncrease"];
                // Presets use absoluteStaticPressureOfInletFan, which differs from the
                // calculator-section tag; the saver writes this same spelling.
                XmlElement absStatPresInFan = (XmlElement)preset["absoluteStaticPressureOfInletFan"];
                XmlElement maxPress = (XmlElement)preset["maximumPressure"];
                XmlElement ratedPowerOfMotor = (XmlElement)preset["ratedPowerOfMotor"];
                XmlElement systemVoltage = (XmlElement)preset["systemVoltage"];
                XmlElement nomEffOfFan = (XmlElement)preset["nominalEfficiencyOfFan"];
                XmlElement nomEffOfM = (XmlElement)preset["nominalEfficiencyOfMotor"];
                XmlElement nomEffOfT = (XmlElement)preset["nominalEfficinecyOfTransmission"];
                XmlElement nomEffOfD = (XmlElement)preset["nominalEfficiencyOfDrive"];

                FanSystemPreset fsp = new FanSystemPreset();
                fsp.Name = name.InnerText;
                fsp.FanNominalFlow = fanNomFlow.InnerText;
                fsp.FanTotalPressureIncrease = fanTotalPresIncrease.InnerText;
                fsp.AbsoluteStaticPressureAtInletFan = absStatPresInFan.InnerText;
                fsp.MaximumPressure = maxPress.InnerText;
                fsp.RatedPowerOfTheMotor = ratedPowerOfMotor.InnerText;
                fsp.SystemVoltage = systemVoltage.InnerText;
                fsp.NominalEfficiencyOfFan = nomEffOfFan.InnerText;
                fsp.NominalEfficiencyOfMotor = nomEffOfM.InnerText;
                fsp.NominalEfficiencyOfTransmission = nomEffOfT.InnerText;
                fsp.NominalEfficiencyOfDrive = nomEffOfD.InnerText;

                fanSystemPresetList.Add(fsp);
                // Runs inside the loop, once per fan preset and not at all when the file has none.
                m_bModified = false;
            }
        }

        /// <summary>
        /// Rebuilds the lifting and circulating lists from their own sections using identical
        /// per-preset field mapping.
        /// </summary>
        void loadPumpSystemPresets(XmlDocument xmlDoc)
        {
            XmlNodeList liftingNodeList = xmlDoc.SelectNodes("project/pumpLiftingSystemPresets/preset");

            pumpLiftingSystemPresetList.Clear();

            foreach (XmlElement preset in liftingNodeList)
            {
                XmlElement name = (XmlElement)preset["name"];
                XmlElement pumpNomFlow = (XmlElement)preset["pumpNominalFlow"];
                XmlElement nomHeadPres = (XmlElement)preset["nominalHead"];
                XmlElement maxHeadPres = (XmlElement)preset["maximumHead"];
                XmlElement sHead = (XmlElement)preset["staticHead"];
                XmlElement ratedPowerOfMotor = (XmlElement)preset["ratedPowerOfMotor"];
                XmlElement systemVoltage = (XmlElement)preset["systemVoltage"];
                XmlElement nomEffOfP = (XmlElement)preset["nominalEfficiencyOfPump"];
                XmlElement nomEffOfM = (XmlElement)preset["nominalEfficiencyOfMotor"];
                // Must use the same nominalEfficinecyOfTransmission spelling that saveProject
                // writes for pump presets.
                XmlElement nomEffOfT = (XmlElement)preset["nominalEfficinecyOfTransmission"];
                XmlElement nomEffOfD = (XmlElement)preset["nominalEfficiencyOfDrive"];

                PumpSystemPreset psp = new PumpSystemPreset();
                psp.Name = name.InnerText;
                psp.PumpNominalFlow = pumpNomFlow.InnerText;
                psp.NominalHead = nomHeadPres.InnerText;
                psp.MaximumHead = maxHeadPres.InnerText;
                psp.StaticHead = sHead.InnerText;
                psp.RatedPowerOfTheMotor = ratedPowerOfMotor.InnerText;
                psp.SystemVoltage = systemVoltage.InnerText;
                psp.NominalEfficiencyOfPump = nomEffOfP.InnerText;
                psp.NominalEfficiencyOfMotor = nomEffOfM.InnerText;
                psp.NominalEfficiencyOfTransmission = nomEffOfT.InnerText;
                psp.NominalEfficiencyOfDrive = nomEffOfD.InnerText;

                pumpLiftingSystemPresetList.Add(psp);
            }

            // The circulating presets are read after the lifting ones, into a separately cleared
            // list.
            XmlNodeList circulatingNodeList = xmlDoc.SelectNodes("project/pumpCirculatingSystemPresets/preset");

            pumpCirculatingSystemPresetList.Clear();

            foreach (XmlElement preset in circulatingNodeList)
            {
                XmlElement name = (XmlElement)preset["name"];
                XmlElement pumpNomFlow = (XmlElement)preset["pumpNominalFlow"];
                XmlElement nomHeadPres = (XmlElement)preset["nominalHead"];
                XmlElement maxHeadPres = (XmlElement)preset["maximumHead"];
                XmlElement sHead = (XmlElement)preset["staticHead"];
                XmlElement ratedPowerOfMotor = (XmlElement)preset["ratedPowerOfMotor"];
                XmlElement systemVoltage = (XmlElement)preset["systemVoltage"];
                XmlElement nomEffOfP = (XmlElement)preset["nominalEfficiencyOfPump"];
                XmlElement nomEffOfM = (XmlElement)preset["nominalEfficiencyOfMotor"];
                XmlElement nomEffOfT = (XmlElement)preset["nominalEfficinecyOfTransmission"];
                XmlElement nomEffOfD = (XmlElement)preset["nominalEfficiencyOfDrive"];


                PumpSystemPreset psp = new PumpSystemPreset();
                psp.Name = name.InnerText;
                psp.PumpNominalFlow = pumpNomFlow.InnerText;
                psp.NominalHead = nomHeadPres.InnerText;
                psp.MaximumHead = maxHeadPres.InnerText;
                psp.StaticHead = sHead.InnerText;
                psp.RatedPowerOfTheMotor = ratedPowerOfMotor.InnerText;
                psp.SystemVoltage = systemVoltage.InnerText;
                psp.NominalEfficiencyOfPump = nomEffOfP.InnerText;
                psp.NominalEfficiencyOfMotor = nomEffOfM.InnerText;
                psp.NominalEfficiencyOfTransmission = nomEffOfT.InnerText;
                psp.NominalEfficiencyOfDrive = nomEffOfD.InnerText;

                pumpCirculatingSystemPresetList.Add(psp);
            }
        }

        /// <summary>
        /// Each liquid element needs name and density children; the density stays as text.
        /// </summary>
        void loadPumpLiquids(XmlDocument xmlDoc)
        {
            XmlNodeList nodeList = xmlDoc.SelectNodes("project/pumpLiquids/liquid");

            pumpLiquidList.Clear();

            foreach (XmlElement liquid in nodeList)
            {
                XmlElement name = (XmlElement)liquid["name"];
                XmlElement density = (XmlElement)liquid["density"];

                // The Liquid constructor receives name and density in that order, matching
                // liquid.getName() and liquid.getDensity() used when saving.
                pumpLiquidList.Add(new Liquid(name.InnerText, density.InnerText));
            }
        }

        /// <summary>
        /// Fan gases are read like liquids, as a name plus a density text.
        /// </summary>
        void loadFanGases(XmlDocument xmlDoc)
        {
            XmlNodeList nodeList = xmlDoc.SelectNodes("project/fanGases/gas");

            fanGasList.Clear();

            foreach (XmlElement gas in nodeList)
            {
                XmlElement name = (XmlElement)gas["name"];
                XmlElement density = (XmlElement)gas["density"];

                fanGasList.Add(new FanGas(name.InnerText, density.InnerText));
            }
        }

        /// <summary>
        /// Compressor gases carry name, heatCapacityRatio and gasTemperature, passed to the
        /// constructor in that order.
        /// </summary>
        void loadCompressorGases(XmlDocument xmlDoc)
        {
            XmlNodeList nodeList = xmlDoc.SelectNodes("project/compressorGases/gas");

            compressorGasList.Clear();

            foreach (XmlElement gas in nodeList)
            {
                XmlElement name = (XmlElement)gas["name"];
                XmlElement heatCapacityRatio = (XmlElement)gas["heatCapacityRatio"];
                XmlElement gasTemperature = (XmlElement)gas["gasTemperature"];

                // The second and third constructor arguments are read back on save through the
                // HeatCapacityRatio and Temperature properties.
                compressorGasList.Add(new CompressorGas(name.InnerText, heatCapacityRatio.InnerText, gasTemperature.InnerText));
            }
        }

        /// <summary>
        /// Builds the whole document in memory and only then writes it, so nothing reaches the file
        /// unless building succeeds. Only XmlException is caught; any other exception, such as a
        /// file-system error, propagates and leaves the modified flag unchanged.
        /// </summary>
        public void saveProject(string fileName)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();

                // Prepare xml data for writing

                // Build needed elements
                XmlDeclaration xmlDeclaration = xmlDoc.CreateXmlDeclaration("1.0", null, null);
                // The declaration states version 1.0 with no encoding or standalone attributes.
                xmlDoc.AppendChild(xmlDeclaration);

                XmlElement project = xmlDoc.CreateElement("project");
                // project becomes the document element; its sections are attached near the end, in
                // a fixed order.
                xmlDoc.AppendChild(project);

                XmlElement projectFileVersion = xmlDoc.CreateElement("projectFileVersion");
                // The fixed text 1.0 is written regardless of m_sVersion; loadProject only checks
                // that this element exists.
                projectFileVersion.InnerText = "1.0";

                // These unit values are what loadProject later copies into Options/Options.xml.
                XmlElement units = xmlDoc.CreateElement("units");
                XmlElement unitOfDensity = xmlDoc.CreateElement("unitOfDensity");
                unitOfDensity.InnerText = m_sUnitOfDensity;
                units.AppendChild(unitOfDensity);
                XmlElement unitOfFlow = xmlDoc.CreateElement("unitOfFlow");
                unitOfFlow.InnerText = m_sUnitOfFlow;
                units.AppendChild(unitOfFlow);
                XmlElement unitOfLength = xmlDoc.CreateElement("unitOfLength");
                unitOfLength.InnerText = m_sUnitOfLength;
                units.AppendChild(unitOfLength);
                XmlElement unitOfPower = xmlDoc.CreateElement("unitOfPower");
                unitOfPower.InnerText = m_sUnitOfPower;
                units.AppendChild(unitOfPower);
                XmlElement unitOfTemperature = xmlDoc.CreateElement("unitOfTemperature");
                unitOfTemperature.InnerText = m_sUnitOfTemperature;
                units.AppendChild(unitOfTemperature);
                XmlElement unitOfPressure = xmlDoc.CreateElement("unitOfPressure");
                unitOfPressure.InnerText = m_sUnitOfPressure;
                units.AppendChild(unitOfPressure);

                XmlElement currency = xmlDoc.CreateElement("currency");
                currency.InnerText = m_sCurrency;
                units.AppendChild(currency);
                XmlElement decimalSeparator = xmlDoc.CreateElement("decimalSeparator");
                decimalSeparator.InnerText = m_sDecimalSeparator;
                units.AppendChild(decimalSeparator);

                // The date is stored as its raw tick count so that Int64.Parse can restore it
                // exactly.
                XmlElement projectInformation = xmlDoc.CreateElement("projectInformation");
                XmlElement customerName = xmlDoc.CreateElement("customerName");
                customerName.InnerText = m_sCustomerInformationName;
                projectInformation.AppendChild(customerName);
                XmlElement customerCompany = xmlDoc.CreateElement("customerCompany");
                customerCompany.InnerText = m_sCustomerInformationCompany;
                projectInformation.AppendChild(customerCompany);
                XmlElement projectName = xmlDoc.CreateElement("projectName");
                projectName.InnerText = m_sProjectInformationName;
                projectInformation.AppendChild(projectName);
                XmlElement projectDate = xmlDoc.CreateElement("projectDate");
                projectDate.InnerText = "" + m_lProjectDate;
                projectInformation.AppendChild(projectDate);

                // The compressor section is built first but appended after the pump and fan
                // sections, so its position in the file follows the append order at the end, not
                // this build order.
                XmlElement compressorCalculator = xmlDoc.CreateElement("compressorCalculator");
                XmlElement selectedGas = xmlDoc.CreateElement("selectedGas");
                selectedGas.InnerText = m_sCompressorSelectedGas;
                compressorCalculator.AppendChild(selectedGas);
                XmlElement gasHeatCapacityRatio = xmlDoc.CreateElement("gasHeatCapacityRatio");
                gasHeatCapacityRatio.InnerText = m_sCompressorGasHeatCapacityRatio;
                compressorCalculator.AppendChild(gasHeatCapacityRatio);
                XmlElement gasTemperature = xmlDoc.CreateElement("gasTemperature");
                gasTemperature.InnerText = m_sCompressorGasTemperature;
                compressorCalculator.AppendChild(gasTemperature);
                XmlElement selectedSystemType = xmlDoc.CreateElement("selectedSystemType");
                selectedSystemType.InnerText = m_sCompressorSelectedSystemType;
                compressorCalculator.AppendChild(selectedSystemType);
                XmlElement selectedSystemPreset = xmlDoc.CreateElement("selectedSystemPreset");
                selectedSystemPreset.InnerText = m_sCompressorSelectedSystemPreset;
                compressorCalculator.AppendChild(selectedSystemPreset);
                XmlElement compressorNominalFlow = xmlDoc.CreateElement("compressorNominalFlow");
                compressorNominalFlow.InnerText = m_sCompressorNominalFlow;
                compressorCalculator.AppendChild(compressorNominalFlow);
                XmlElement outputPressure = xmlDoc.CreateElement("outputPressure");
                outputPressure.InnerText = m_sCompressorOutputPressure;
                compressorCalculator.AppendChild(outputPressure);
                XmlElement inletPressure = xmlDoc.CreateElement("inletPressure");
                inletPressure.InnerText = m_sCompressorInletPressure;
                compressorCalculator.AppendChild(inletPressure);
                // The variable name differs, but the tag is ratedPower, the tag loadProject reads
                // for the compressor.
                XmlElement ratedPowerOfCompressor = xmlDoc.CreateElement("ratedPower");
                ratedPowerOfCompressor.InnerText = m_sCompressorRatedPowerOfMotor;
                compressorCalculator.AppendChild(ratedPowerOfCompressor);
                XmlElement systemVoltage = xmlDoc.CreateElement("systemVoltage");
                systemVoltage.InnerText = m_sCompressorSystemVoltage;
                compressorCalculator.AppendChild(systemVoltage);
                XmlElement nominalEfficiencyOfCompressor = xmlDoc.CreateElement("nominalEfficiencyOfCompressor");
                nominalEfficiencyOfCompressor.InnerText = m_sCompressorNominalEfficiencyOfCompressor;
                compressorCalculator.AppendChild(nominalEfficiencyOfCompressor);
                XmlElement nominalEfficiencyOfMotor = xmlDoc.CreateElement("nominalEfficiencyOfMotor");
                nominalEfficiencyOfMotor.InnerText = m_sCompressorNominalEfficiencyOfMotor;
                compressorCalculator.AppendChild(nominalEfficiencyOfMotor);
                // Despite its variable name, this element holds the transmission efficiency under
                // the tag nominalEfficiencyOfTransmission.
                XmlElement nominalEfficiencyOfCompressor_Compressor = xmlDoc.CreateElement("nominalEfficiencyOfTransmission");
                nominalEfficiencyOfCompressor_Compressor.InnerText = m_sCompressorNominalEfficiencyOfTransmission;
                compressorCalculator.AppendChild(nominalEfficiencyOfCompressor_Compressor);
                XmlElement nominalEfficiencyOfDrive = xmlDoc.CreateElement("nominalEfficiencyOfDrive");
                nominalEfficiencyOfDrive.InnerText = m_sCompressorNominalEfficiencyOfDrive;
                compressorCalculator.AppendChild(nominalEfficiencyOfDrive);
                XmlElement hoursInUsePerYear = xmlDoc.CreateElement("hoursInUsePerYear");
                hoursInUsePerYear.InnerText = m_sCompressorHoursInUsePerYear;
                compressorCalculator.AppendChild(hoursInUsePerYear);
                // The ten dwell slots are written one by one as dwellTimes1 to dwellTimes10,
                // matching the loader's tag reads.
                XmlElement dwellTimes1 = xmlDoc.CreateElement("dwellTimes1");
                dwellTimes1.InnerText = m_sCompressorDwellTimes1;
                compressorCalculator.AppendChild(dwellTimes1);
                XmlElement dwellTimes2 = xmlDoc.CreateElement("dwellTimes2");
                dwellTimes2.InnerText = m_sCompressorDwellTimes2;
                compressorCalculator.AppendChild(dwellTimes2);
                XmlElement dwellTimes3 = xmlDoc.CreateElement("dwellTimes3");
                dwellTimes3.InnerText = m_sCompressorDwellTimes3;
                compressorCalculator.AppendChild(dwellTimes3);
                XmlElement dwellTimes4 = xmlDoc.CreateElement("dwellTimes4");
                dwellTimes4.InnerText = m_sCompressorDwellTimes4;
                compressorCalculator.AppendChild(dwellTimes4);
                XmlElement dwellTimes5 = xmlDoc.CreateElement("dwellTimes5");
                dwellTimes5.InnerText = m_sCompressorDwellTimes5;
                compressorCalculator.AppendChild(dwellTimes5);
                XmlElement dwellTimes6 = xmlDoc.CreateElement("dwellTimes6");
                dwellTimes6.InnerText = m_sCompressorDwellTimes6;
                compressorCalculator.AppendChild(dwellTimes6);
                XmlElement dwellTimes7 = xmlDoc.CreateElement("dwellTimes7");
                dwellTimes7.InnerText = m_sCompressorDwellTimes7;
                compressorCalculator.AppendChild(dwellTimes7);
                XmlElement dwellTimes8 = xmlDoc.CreateElement("dwellTimes8");
                dwellTimes8.InnerText = m_sCompressorDwellTimes8;
                compressorCalculator.AppendChild(dwellTimes8);
                XmlElement dwellTimes9 = xmlDoc.CreateElement("dwellTimes9");
                dwellTimes9.InnerText = m_sCompressorDwellTimes9;
                compressorCalculator.AppendChild(dwellTimes9);
                XmlElement dwellTimes10 = xmlDoc.CreateElement("dwellTimes10");
                dwellTimes10.InnerText = m_sCompressorDwellTimes10;
                compressorCalculator.AppendChild(dwellTimes10);
                XmlElement driveSystemInstallationCost = xmlDoc.CreateElement("driveSystemInstallationCost");
                driveSystemInstallationCost.InnerText = m_sCompressorDriveSystemInstallationCost;
                compressorCalculator.AppendChild(driveSystemInstallationCost);
                XmlElement driveSystemComponentCost = xmlDoc.CreateElement("driveSystemComponentCost");
                driveSystemComponentCost.InnerText = m_sCompressorDriveSystemComponentCost;
                compressorCalculator.AppendChild(driveSystemComponentCost);
                XmlElement turnvalveControlInstallationCost = xmlDoc.CreateElement("turnvalveControlInstallationCost");
                turnvalveControlInstallationCost.InnerText = m_sCompressorTurnvalveInstallationCost;
                compressorCalculator.AppendChild(turnvalveControlInstallationCost);
                XmlElement turnvalveControlComponentCost = xmlDoc.CreateElement("turnvalveControlComponentCost");
                turnvalveControlComponentCost.InnerText = m_sCompressorTurnvalveComponentCost;
                compressorCalculator.AppendChild(turnvalveControlComponentCost);
                XmlElement modulationControlInstallationCost = xmlDoc.CreateElement("modulationControlInstallationCost");
                modulationControlInstallationCost.InnerText = m_sCompressorModulationInstallationCost;
                compressorCalculator.AppendChild(modulationControlInstallationCost);
                XmlElement modulationControlComponentCost = xmlDoc.CreateElement("modulationControlComponentCost");
                modulationControlComponentCost.InnerText = m_sCompressorModulationComponentCost;
                compressorCalculator.AppendChild(modulationControlComponentCost);
                XmlElement onOffControlInstallationCost = xmlDoc.CreateElement("onOffControlInstallationCost");
                onOffControlInstallationCost.InnerText = m_sCompressorOnOffInstallationCost;
                compressorCalculator.AppendChild(onOffControlInstallationCost);
                XmlElement onOffControlComponentCost = xmlDoc.CreateElement("onOffControlComponentCost");
                onOffControlComponentCost.InnerText = m_sCompressorOnOffComponentCost;
                compressorCalculator.AppendChild(onOffControlComponentCost);
                XmlElement energyPrice = xmlDoc.CreateElement("energyPrice");
                energyPrice.InnerText = m_sCompressorEnergyPrice;
                compressorCalculator.AppendChild(energyPrice);
                XmlElement efficiencyOfFeedingTransformer = xmlDoc.CreateElement("efficiencyOfFeedingTransformer");
                efficiencyOfFeedingTransformer.InnerText = m_sCompressorEfficiencyOfFeedingTransformer;
                compressorCalculator.AppendChild(efficiencyOfFeedingTransformer);
                XmlElement efficiencyOfPowerTransmissionSystem = xmlDoc.CreateElement("efficiencyOfPowerTransmissionSystem");
                efficiencyOfPowerTransmissionSystem.InnerText = m_sCompressorEfficiencyOfPowerTransmissionSystem;
                compressorCalculator.AppendChild(efficiencyOfPowerTransmissionSystem);
                XmlElement efficiencyOfPowerPlant = xmlDoc.CreateElement("efficiencyOfPowerPlant");
                efficiencyOfPowerPlant.InnerText = m_sCompressorEfficiencyOfPowerPlant;
                compressorCalculator.AppendChild(efficiencyOfPowerPlant);
                XmlElement expectedLifetime = xmlDoc.CreateElement("expectedLifetime");
                expectedLifetime.InnerText = m_sCompressorExpectedLifetime;
                compressorCalculator.AppendChild(expectedLifetime);
                XmlElement countryRegionCombobox = xmlDoc.CreateElement("countryRegionCombobox");
                countryRegionCombobox.InnerText = m_sCompressorSelectCountryRegion;
                compressorCalculator.AppendChild(countryRegionCombobox);

                // Pump section tags reuse names from the compressor section; they stay distinct in
                // the file because each sits under its own parent element.
                XmlElement pumpCalculator = xmlDoc.CreateElement("pumpCalculator");
                XmlElement selectedLiquid = xmlDoc.CreateElement("selectedLiquid");
                selectedLiquid.InnerText = m_sPumpSelectedLiquid;
                pumpCalculator.AppendChild(selectedLiquid);
                XmlElement selectedSystemTypePump = xmlDoc.CreateElement("selectedSystemType");
                selectedSystemTypePump.InnerText = m_sPumpSelectedSystemType;
                pumpCalculator.AppendChild(selectedSystemTypePump);
                XmlElement selectedSystemPresetPump = xmlDoc.CreateElement("selectedSystemPreset");
                selectedSystemPresetPump.InnerText = m_sPumpSelectedSystemPreset;
                pumpCalculator.AppendChild(selectedSystemPresetPump);
                XmlElement pumpNominalFlow = xmlDoc.CreateElement("pumpNominalFlow");
                pumpNominalFlow.InnerText = m_sPumpNominalFlow;
                pumpCalculator.AppendChild(pumpNominalFlow);
                XmlElement nominalHead = xmlDoc.CreateElement("nominalHead");
                nominalHead.InnerText = m_sPumpNominalHead;
                pumpCalculator.AppendChild(nominalHead);
                XmlElement maximumHead = xmlDoc.CreateElement("maximumHead");
                maximumHead.InnerText = m_sPumpMaximumHead;
                pumpCalculator.AppendChild(maximumHead);
                XmlElement staticHead = xmlDoc.CreateElement("staticHead");
                staticHead.InnerText = m_sPumpStaticHead;
                pumpCalculator.AppendChild(staticHead);
                XmlElement ratedPowerOfPump = xmlDoc.CreateElement("ratedPower");
                ratedPowerOfPump.InnerText = m_sPumpRatedPowerOfMotor;
                pumpCalculator.AppendChild(ratedPowerOfPump);
                XmlElement systemVoltagePump = xmlDoc.CreateElement("systemVoltage");
                systemVoltagePump.InnerText = m_sPumpSystemVoltage;
                pumpCalculator.AppendChild(systemVoltagePump);
                XmlElement nominalEfficiencyOfPump = xmlDoc.CreateElement("nominalEfficiencyOfPump");
                nominalEfficiencyOfPump.InnerText = m_sPumpNominalEfficiencyOfPump;
                pumpCalculator.AppendChild(nominalEfficiencyOfPump);
                XmlElement nominalEfficiencyOfMotorPump = xmlDoc.CreateElement("nominalEfficiencyOfMotor");
                nominalEfficiencyOfMotorPump.InnerText = m_sPumpNominalEfficiencyOfMotor;
                pumpCalculator.AppendChild(nominalEfficiencyOfMotorPump);
                // This element holds the pump transmission efficiency under
                // nominalEfficiencyOfTransmission, despite its variable name.
                XmlElement nominalEfficiencyOfPump_Pump = xmlDoc.CreateElement("nominalEfficiencyOfTransmission");
                nominalEfficiencyOfPump_Pump.InnerText = m_sPumpNominalEfficiencyOfTransmission;
                pumpCalculator.AppendChild(nominalEfficiencyOfPump_Pump);
                XmlElement nominalEfficiencyOfDrivePump = xmlDoc.CreateElement("nominalEfficiencyOfDrive");
                nominalEfficiencyOfDrivePump.InnerText = m_sPumpNominalEfficiencyOfDrive;
                pumpCalculator.AppendChild(nominalEfficiencyOfDrivePump);
                XmlElement hoursInUsePerYearPump = xmlDoc.CreateElement("hoursInUsePerYear");
                hoursInUsePerYearPump.InnerText = m_sPumpHoursInUsePerYear;
                pumpCalculator.AppendChild(hoursInUsePerYearPump);
                XmlElement dwellTimesPump1 = xmlDoc.CreateElement("dwellTimes1");
                dwellTimesPump1.InnerText = m_sPumpDwellTimes1;
                pumpCalculator.AppendChild(dwellTimesPump1);
                XmlElement dwellTimesPump2 = xmlDoc.CreateElement("dwellTimes2");
                dwellTimesPump2.InnerText = m_sPumpDwellTimes2;
                pumpCalculator.AppendChild(dwellTimesPump2);
                XmlElement dwellTimesPump3 = xmlDoc.CreateElement("dwellTimes3");
                dwellTimesPump3.InnerText = m_sPumpDwellTimes3;
                pumpCalculator.AppendChild(dwellTimesPump3);
                XmlElement dwellTimesPump4 = xmlDoc.CreateElement("dwellTimes4");
                dwellTimesPump4.InnerText = m_sPumpDwellTimes4;
                pumpCalculator.AppendChild(dwellTimesPump4);
                XmlElement dwellTimesPump5 = xmlDoc.CreateElement("dwellTimes5");
                dwellTimesPump5.InnerText = m_sPumpDwellTimes5;
                pumpCalculator.AppendChild(dwellTimesPump5);
                XmlElement dwellTimesPump6 = xmlDoc.CreateElement("dwellTimes6");
                dwellTimesPump6.InnerText = m_sPumpDwellTimes6;
                pumpCalculator.AppendChild(dwellTimesPump6);
                XmlElement dwellTimesPump7 = xmlDoc.CreateElement("dwellTimes7");
                dwellTimesPump7.InnerText = m_sPumpDwellTimes7;
                pumpCalculator.AppendChild(dwellTimesPump7);
                XmlElement dwellTimesPump8 = xmlDoc.CreateElement("dwellTimes8");
                dwellTimesPump8.InnerText = m_sPumpDwellTimes8;
                pumpCalculator.AppendChild(dwellTimesPump8);
                XmlElement dwellTimesPump9 = xmlDoc.CreateElement("dwellTimes9");
                dwellTimesPump9.InnerText = m_sPumpDwellTimes9;
                pumpCalculator.AppendChild(dwellTimesPump9);
                XmlElement dwellTimesPump10 = xmlDoc.CreateElement("dwellTimes10");
                dwellTimesPump10.InnerText = m_sPumpDwellTimes10;
                pumpCalculator.AppendChild(dwellTimesPump10);
                XmlElement driveSystemInstallationCostPump = xmlDoc.CreateElement("driveSystemInstallationCost");
                driveSystemInstallationCostPump.InnerText = m_sPumpDriveSystemInstallationCost;
                pumpCalculator.AppendChild(driveSystemInstallationCostPump);
                XmlElement driveSystemComponentCostPump = xmlDoc.CreateElement("driveSystemComponentCost");
                driveSystemComponentCostPump.InnerText = m_sPumpDriveSystemComponentCost;
                pumpCalculator.AppendChild(driveSystemComponentCostPump);
                XmlElement throttlingControlInstallationCost = xmlDoc.CreateElement("throttlingControlInstallationCost");
                throttlingControlInstallationCost.InnerText = m_sPumpThrottlingInstallationCost;
                pumpCalculator.AppendChild(throttlingControlInstallationCost);
                XmlElement throttlingControlComponentCost = xmlDoc.CreateElement("throttlingControlComponentCost");
                throttlingControlComponentCost.InnerText = m_sPumpThrottlingComponentCost;
                pumpCalculator.AppendChild(throttlingControlComponentCost);
                XmlElement onOffControlInstallationCostPump = xmlDoc.CreateElement("onOffControlInstallationCost");
                onOffControlInstallationCostPump.InnerText = m_sPumpOnOffInstallationCost;
                pumpCalculator.AppendChild(onOffControlInstallationCostPump);
                XmlElement onOffControlComponentCostPump = xmlDoc.CreateElement("onOffControlComponentCost");
                onOffControlComponentCostPump.InnerText = m_sPumpOnOffComponentCost;
                pumpCalculator.AppendChild(onOffControlComponentCostPump);
                XmlElement energyPricePump = xmlDoc.CreateElement("energyPrice");
                energyPricePump.InnerText = m_sPumpEnergyPrice;
                pumpCalculator.AppendChild(energyPricePump);
                XmlElement efficiencyOfFeedingTransformerPump = xmlDoc.CreateElement("efficiencyOfFeedingTransformer");
                efficiencyOfFeedingTransformerPump.InnerText = m_sPumpEfficiencyOfFeedingTransformer;
                pumpCalculator.AppendChild(efficiencyOfFeedingTransformerPump);
                XmlElement efficiencyOfPowerTransmissionSystemPump = xmlDoc.CreateElement("efficiencyOfPowerTransmissionSystem");
                efficiencyOfPowerTransmissionSystemPump.InnerText = m_sPumpEfficiencyOfPowerTransmissionSystem;
                pumpCalculator.AppendChild(efficiencyOfPowerTransmissionSystemPump);
                XmlElement efficiencyOfPowerPlantPump = xmlDoc.CreateElement("efficiencyOfPowerPlant");
                efficiencyOfPowerPlantPump.InnerText = m_sPumpEfficiencyOfPowerPlant;
                pumpCalculator.AppendChild(efficiencyOfPowerPlantPump);
                XmlElement expectedLifetimePump = xmlDoc.CreateElement("expectedLifetime");
                expectedLifetimePump.InnerText = m_sPumpExpectedLifetime;
                pumpCalculator.AppendChild(expectedLifetimePump);
                XmlElement countryRegionComboboxPump = xmlDoc.CreateElement("countryRegionCombobox");
                countryRegionComboboxPump.InnerText = m_sPumpSelectCountryRegion;
                pumpCalculator.AppendChild(countryRegionComboboxPump);

                // Fan section. The temperature goes under gasTemperature and the preset under
                // systemPreset, the tags the loader expects.
                XmlElement fanCalculator = xmlDoc.CreateElement("fanCalculator");
                XmlElement selectedGasFan = xmlDoc.CreateElement("selectedGas");
                selectedGasFan.InnerText = m_sFanSelectedGas;
                fanCalculator.AppendChild(selectedGasFan);
                XmlElement humidity = xmlDoc.CreateElement("humidity");
                humidity.InnerText = m_sFanHumidity;
                fanCalculator.AppendChild(humidity);
                XmlElement altitude = xmlDoc.CreateElement("altitude");
                altitude.InnerText = m_sFanAltitude;
                fanCalculator.AppendChild(altitude);
                XmlElement gasTemperatureFan = xmlDoc.CreateElement("gasTemperature");
                gasTemperatureFan.InnerText = m_sFanTemperature;
                fanCalculator.AppendChild(gasTemperatureFan);
                XmlElement selectedSystemPresetFan = xmlDoc.CreateElement("systemPreset");
                selectedSystemPresetFan.InnerText = m_sFanSelectedSystemPreset;
                fanCalculator.AppendChild(selectedSystemPresetFan);
                XmlElement fanNominalFlow = xmlDoc.CreateElement("fanNominalFlow");
                fanNominalFlow.InnerText = m_sFanNominalFlow;
                fanCalculator.AppendChild(fanNominalFlow);
                XmlElement fanTotalPressureIncrease = xmlDoc.CreateElement("fanTotalPressureIncrease");
                fanTotalPressureIncrease.InnerText = m_sFanTotalPressureIncrease;
                fanCalculator.AppendChild(fanTotalPressureIncrease);
                // The calculator-section spelling absoluteStaticPressureAtInletFan is used here,
                // unlike in the fan presets.
                XmlElement absoluteStaticPressure = xmlDoc.CreateElement("absoluteStaticPressureAtInletFan");
                absoluteStaticPressure.InnerText = m_sFanAbsoluteStaticPressureAtInletOfFan;
                fanCalculator.AppendChild(absoluteStaticPressure);
                XmlElement maximumPressure = xmlDoc.CreateElement("maximumPressure");
                maximumPressure.InnerText = m_sFanMaximumPressure;
                fanCalculator.AppendChild(maximumPressure);
                XmlElement ratedPowerOfFan = xmlDoc.CreateElement("ratedPower");
                ratedPowerOfFan.InnerText = m_sFanRatedPowerOfMotor;
                fanCalculator.AppendChild(ratedPowerOfFan);
                XmlElement systemVoltageFan = xmlDoc.CreateElement("systemVoltage");
                systemVoltageFan.InnerText = m_sFanSystemVoltage;
                fanCalculator.AppendChild(systemVoltageFan);
                XmlElement nominalEfficiencyOfFan = xmlDoc.CreateElement("nominalEfficiencyOfFan");
                nominalEfficiencyOfFan.InnerText = m_sFanNominalEfficiencyOfFan;
                fanCalculator.AppendChild(nominalEfficiencyOfFan);
                XmlElement nominalEfficiencyOfMotorFan = xmlDoc.CreateElement("nominalEfficiencyOfMotor");
                nominalEfficiencyOfMotorFan.InnerText = m_sFanNominalEfficiencyOfMotor;
                fanCalculator.AppendChild(nominalEfficiencyOfMotorFan);
                XmlElement nominalEfficiencyOfFan_Fan = xmlDoc.CreateElement("nominalEfficiencyOfTransmission");
                nominalEfficiencyOfFan_Fan.InnerText = m_sFanNominalEfficiencyOfTransmission;
                fanCalculator.AppendChild(nominalEfficiencyOfFan_Fan);
                XmlElement nominalEfficiencyOfDriveFan = xmlDoc.CreateElement("nominalEfficiencyOfDrive");
                nominalEfficiencyOfDriveFan.InnerText = m_sFanNominalEfficiencyOfDrive;
                fanCalculator.AppendChild(nominalEfficiencyOfDriveFan);
                XmlElement hoursInUsePerYearFan = xmlDoc.CreateElement("hoursInUsePerYear");
                hoursInUsePerYearFan.InnerText = m_sFanHoursInUsePerYear;
                fanCalculator.AppendChild(hoursInUsePerYearFan);
                XmlElement dwellTimesFan1 = xmlDoc.CreateElement("dwellTimes1");
                dwellTimesFan1.InnerText = m_sFanDwellTimes1;
                fanCalculator.AppendChild(dwellTimesFan1);
                XmlElement dwellTimesFan2 = xmlDoc.CreateElement("dwellTimes2");
                dwellTimesFan2.InnerText = m_sFanDwellTimes2;
                fanCalculator.AppendChild(dwellTimesFan2);
                XmlElement dwellTimesFan3 = xmlDoc.CreateElement("dwellTimes3");
                dwellTimesFan3.InnerText = m_sFanDwellTimes3;
                fanCalculator.AppendChild(dwellTimesFan3);
                XmlElement dwellTimesFan4 = xmlDoc.CreateElement("dwellTimes4");
                dwellTimesFan4.InnerText = m_sFanDwellTimes4;
                fanCalculator.AppendChild(dwellTimesFan4);
                XmlElement dwellTimesFan5 = xmlDoc.CreateElement("dwellTimes5");
                dwellTimesFan5.InnerText = m_sFanDwellTimes5;
                fanCalculator.AppendChild(dwellTimesFan5);
                XmlElement dwellTimesFan6 = xmlDoc.CreateElement("dwellTimes6");
                dwellTimesFan6.InnerText = m_sFanDwellTimes6;
                fanCalculator.AppendChild(dwellTimesFan6);
                XmlElement dwellTimesFan7 = xmlDoc.CreateElement("dwellTimes7");
                dwellTimesFan7.InnerText = m_sFanDwellTimes7;
                fanCalculator.AppendChild(dwellTimesFan7);
                XmlElement dwellTimesFan8 = xmlDoc.CreateElement("dwellTimes8");
                dwellTimesFan8.InnerText = m_sFanDwellTimes8;
                fanCalculator.AppendChild(dwellTimesFan8);
                XmlElement dwellTimesFan9 = xmlDoc.CreateElement("dwellTimes9");
                dwellTimesFan9.InnerText = m_sFanDwellTimes9;
                fanCalculator.AppendChild(dwellTimesFan9);
                XmlElement dwellTimesFan10 = xmlDoc.CreateElement("dwellTimes10");
                dwellTimesFan10.InnerText = m_sFanDwellTimes10;
                fanCalculator.AppendChild(dwellTimesFan10);
                XmlElement driveSystemInstallationCostFan = xmlDoc.CreateElement("driveSystemInstallationCost");
                driveSystemInstallationCostFan.InnerText = m_sFanDriveSystemInstallationCost;
                fanCalculator.AppendChild(driveSystemInstallationCostFan);
                XmlElement driveSystemComponentCostFan = xmlDoc.CreateElement("driveSystemComponentCost");
                driveSystemComponentCostFan.InnerText = m_sFanDriveSystemComponentCost;
                fanCalculator.AppendChild(driveSystemComponentCostFan);
                XmlElement dampingControlInstallationCost = xmlDoc.CreateElement("dampingControlInstallationCost");
                dampingControlInstallationCost.InnerText = m_sFanDamperInstallationCost;
                fanCalculator.AppendChild(dampingControlInstallationCost);
                XmlElement dampingControlComponentCost = xmlDoc.CreateElement("dampingControlComponentCost");
                dampingControlComponentCost.InnerText = m_sFanDamperComponentCost;
                fanCalculator.AppendChild(dampingControlComponentCost);
                XmlElement vaneControlInstallationCost = xmlDoc.CreateElement("vaneControlInstallationCost");
                vaneControlInstallationCost.InnerText = m_sFanVaneInstallationCost;
                fanCalculator.AppendChild(vaneControlInstallationCost);
                XmlElement vaneControlComponentCost = xmlDoc.CreateElement("vaneControlComponentCost");
                vaneControlComponentCost.InnerText = m_sFanVaneComponentCost;
                fanCalculator.AppendChild(vaneControlComponentCost);
                XmlElement pitchControlInstallationCost = xmlDoc.CreateElement("pitchControlInstallationCost");
                pitchControlInstallationCost.InnerText = m_sFanPitchInstallationCost;
                fanCalculator.AppendChild(pitchControlInstallationCost);
                XmlElement pitchControlComponentCost = xmlDoc.CreateElement("pitchControlComponentCost");
                pitchControlComponentCost.InnerText = m_sFanPitchComponentCost;
                fanCalculator.AppendChild(pitchControlComponentCost);
                XmlElement energyPriceFan = xmlDoc.CreateElement("energyPrice");
                energyPriceFan.InnerText = m_sFanEnergyPrice;
                fanCalculator.AppendChild(energyPriceFan);
                XmlElement efficiencyOfFeedingTransformerFan = xmlDoc.CreateElement("efficiencyOfFeedingTransformer");
                efficiencyOfFeedingTransformerFan.InnerText = m_sFanEfficiencyOfFeedingTransformer;
                fanCalculator.AppendChild(efficiencyOfFeedingTransformerFan);
                XmlElement efficiencyOfPowerTransmissionSystemFan = xmlDoc.CreateElement("efficiencyOfPowerTransmissionSystem");
                efficiencyOfPowerTransmissionSystemFan.InnerText = m_sFanEfficiencyOfPowerTransmissionSystem;
                fanCalculator.AppendChild(efficiencyOfPowerTransmissionSystemFan);
                XmlElement efficiencyOfPowerPlantFan = xmlDoc.CreateElement("efficiencyOfPowerPlant");
                efficiencyOfPowerPlantFan.InnerText = m_sFanEfficiencyOfPowerPlant;
                fanCalculator.AppendChild(efficiencyOfPowerPlantFan);
                XmlElement expectedLifetimeFan = xmlDoc.CreateElement("expectedLifetime");
                expectedLifetimeFan.InnerText = m_sFanExpectedLifetime;
                fanCalculator.AppendChild(expectedLifetimeFan);
                XmlElement countryRegionComboboxFan = xmlDoc.CreateElement("countryRegionCombobox");
                countryRegionComboboxFan.InnerText = m_sFanSelectCountryRegion;
                fanCalculator.AppendChild(countryRegionComboboxFan);

                // One liquid element per list entry, in list order, which becomes the reload order
                // and hence the order of the name arrays.
                XmlElement pumpLiquidsElement = xmlDoc.CreateElement("pumpLiquids");

                // The delegate captures xmlDoc and pumpLiquidsElement, appending each liquid
                // directly to the section element.
                pumpLiquidList.ForEach(delegate(Liquid liquid)
                {
                    XmlElement liquidElement = xmlDoc.CreateElement("liquid");

                    XmlElement liquidName = xmlDoc.CreateElement("name");
                    liquidName.InnerText = liquid.getName();
                    liquidElement.AppendChild(liquidName);

                    XmlElement liquidDensity = xmlDoc.CreateElement("density");
                    liquidDensity.InnerText = liquid.getDensity();
                    liquidElement.AppendChild(liquidDensity);

                    pumpLiquidsElement.AppendChild(liquidElement);
                });

                // Fan gases are written like liquids, as name and density.
                XmlElement fanGasesElement = xmlDoc.CreateElement("fanGases");

                fanGasList.ForEach(delegate(FanGas gas)
                {
                    XmlElement gasElement = xmlDoc.CreateElement("gas");

                    XmlElement gasName = xmlDoc.CreateElement("name");
                    gasName.InnerText = gas.getName();
                    gasElement.AppendChild(gasName);

                    XmlElement gasDensity = xmlDoc.CreateElement("density");
                    gasDensity.InnerText = gas.getDensity();
                    gasElement.AppendChild(gasDensity);

                    fanGasesElement.AppendChild(gasElement);
                });

                // Each compressor gas element carries the three values the loader passes to the
                // CompressorGas constructor.
                XmlElement compressorGasesElement = xmlDoc.CreateElement("compressorGases");

                compressorGasList.ForEach(delegate(CompressorGas gas)
                {
                    XmlElement gasElement = xmlDoc.CreateElement("gas");

                    XmlElement gasName = xmlDoc.CreateElement("name");
                    gasName.InnerText = gas.getName();
                    gasElement.AppendChild(gasName);

                    // The variable name says conductivity, but the tag and value are the heat
                    // capacity ratio that loadCompressorGases reads.
                    XmlElement gasHeatConductivity = xmlDoc.CreateElement("heatCapacityRatio");
                    gasHeatConductivity.InnerText = gas.HeatCapacityRatio;
                    gasElement.AppendChild(gasHeatConductivity);

                    XmlElement gasUserGasTemperature = xmlDoc.CreateElement("gasTemperature");
                    gasUserGasTemperature.InnerText = gas.Temperature;
                    gasElement.AppendChild(gasUserGasTemperature);

                    compressorGasesElement.AppendChild(gasElement);
                });

                // Reciprocating presets are written with the same eleven-tag layout used for
                // rotary and centrifugal ones.
                XmlElement compressorReciprocatingSystemPresetsElement = xmlDoc.CreateElement("compressorReciprocatingSystemPresets");

                compressorReciprocatingSystemPresetList.ForEach(delegate(CompressorSystemPreset csp)
                {
                    XmlElement cspElement = xmlDoc.CreateElement("preset");

                    XmlElement cspName = xmlDoc.CreateElement("name");
                    cspName.InnerText = csp.Name;
                    cspElement.AppendChild(cspName);
                    XmlElement compressorNomFlow = xmlDoc.CreateElement("compressorNominalFlow");
                    compressorNomFlow.InnerText = csp.CompressorNominalFlow;
                    cspElement.AppendChild(compressorNomFlow);
                    XmlElement outputPres = xmlDoc.CreateElement("outputPressure");
                    outputPres.InnerText = csp.OutputPressure;
                    cspElement.AppendChild(outputPres);
                    XmlElement inletPressure = xmlDoc.CreateElement("inletPressure");
                    inletPressure.InnerText = csp.InletPressure;
                    cspElement.AppendChild(inletPressure);
                    XmlElement ratedPowerOfMotor = xmlDoc.CreateElement("ratedPowerOfMotor");
                    ratedPowerOfMotor.InnerText = csp.RatedPowerOfTheMotor;
                    cspElement.AppendChild(ratedPowerOfMotor);
                    XmlElement systemVoltage = xmlDoc.CreateElement("systemVoltage");
                    systemVoltage.InnerText = csp.SystemVoltage;
                    cspElement.AppendChild(systemVoltage);
                    XmlElement nomEffOfC = xmlDoc.CreateElement("nominalEfficiencyOfCompressor");
                    nomEffOfC.InnerText = csp.NominalEfficiencyOfCompressor;
                    cspElement.AppendChild(nomEffOfC);
                    XmlElement nomEffOfM = xmlDoc.CreateElement("nominalEfficiencyOfMotor");
                    nomEffOfM.InnerText = csp.NominalEfficiencyOfMotor;
                    cspElement.AppendChild(nomEffOfM);
                    // Written as nominalEfficinecyOfTransmission to match what the preset loaders
                    // read.
                    XmlElement nomEffOfT = xmlDoc.CreateElement("nominalEfficinecyOfTransmission");
                    nomEffOfT.InnerText = csp.NominalEfficiencyOfTransmission;
                    cspElement.AppendChild(nomEffOfT);
                    XmlElement nomEffOfD = xmlDoc.CreateElement("nominalEfficiencyOfDrive");
                    nomEffOfD.InnerText = csp.NominalEfficiencyOfDrive;
                    cspElement.AppendChild(nomEffOfD);

                    compressorReciprocatingSystemPresetsElement.AppendChild(cspElement);
                });

                // Rotary presets go under compressorRotarySystemPresets, which the loader reads
                // first.
                XmlElement compressorRotarySystemPresetsElement = xmlDoc.CreateElement("compressorRotarySystemPresets");

                compressorRotarySystemPresetList.ForEach(delegate(CompressorSystemPreset csp)
                {
                    XmlElement cspElement = xmlDoc.CreateElement("preset");

                    XmlElement cspName = xmlDoc.CreateElement("name");
                    cspName.InnerText = csp.Name;
                    cspElement.AppendChild(cspName);
                    XmlElement compressorNomFlow = xmlDoc.CreateElement("compressorNominalFlow");
                    compressorNomFlow.InnerText = csp.CompressorNominalFlow;
                    cspElement.AppendChild(compressorNomFlow);
                    XmlElement outputPres = xmlDoc.CreateElement("outputPressure");
                    outputPres.InnerText = csp.OutputPressure;
                    cspElement.AppendChild(outputPres);
                    XmlElement inletPressure = xmlDoc.CreateElement("inletPressure");
                    inletPressure.InnerText = csp.InletPressure;
                    cspElement.AppendChild(inletPressure);
                    XmlElement ratedPowerOfMotor = xmlDoc.CreateElement("ratedPowerOfMotor");
                    ratedPowerOfMotor.InnerText = csp.RatedPowerOfTheMotor;
                    cspElement.AppendChild(ratedPowerOfMotor);
                    XmlElement systemVoltage = xmlDoc.CreateElement("systemVoltage");
                    systemVoltage.InnerText = csp.SystemVoltage;
                    cspElement.AppendChild(systemVoltage);
                    XmlElement nomEffOfC = xmlDoc.CreateElement("nominalEfficiencyOfCompressor");
                    nomEffOfC.InnerText = csp.NominalEfficiencyOfCompressor;
                    cspElement.AppendChild(nomEffOfC);
                    XmlElement nomEffOfM = xmlDoc.CreateElement("nominalEfficiencyOfMotor");
                    nomEffOfM.InnerText = csp.NominalEfficiencyOfMotor;
                    cspElement.AppendChild(nomEffOfM);
                    XmlElement nomEffOfT = xmlDoc.CreateElement("nominalEfficinecyOfTransmission");
                    nomEffOfT.InnerText = csp.NominalEfficiencyOfTransmission;
                    cspElement.AppendChild(nomEffOfT);
                    XmlElement nomEffOfD = xmlDoc.CreateElement("nominalEfficiencyOfDrive");
                    nomEffOfD.InnerText = csp.NominalEfficiencyOfDrive;
                    cspElement.AppendChild(nomEffOfD);

                    compressorRotarySystemPresetsElement.AppendChild(cspElement);
                });

                // Centrifugal presets go under compressorCentrifugalSystemPresets.
                XmlElement compressorCentrifugalSystemPresetsElement = xmlDoc.CreateElement("compressorCentrifugalSystemPresets");

                compressorCentrifugalSystemPresetList.ForEach(delegate(CompressorSystemPreset csp)
                {
                    XmlElement cspElement = xmlDoc.CreateElement("preset");

                    XmlElement cspName = xmlDoc.CreateElement("name");
                    cspName.InnerText = csp.Name;
                    cspElement.AppendChild(cspName);
                    XmlElement compressorNomFlow = xmlDoc.CreateElement("compressorNominalFlow");
                    compressorNomFlow.InnerText = csp.CompressorNominalFlow;
                    cspElement.AppendChild(compressorNomFlow);
                    XmlElement outputPres = xmlDoc.CreateElement("outputPressure");
                    outputPres.InnerText = csp.OutputPressure;
                    cspElement.AppendChild(outputPres);
                    XmlElement inletPressure = xmlDoc.CreateElement("inletPressure");
                    inletPressure.InnerText = csp.InletPressure;
                    cspElement.AppendChild(inletPressure);
                    XmlElement ratedPowerOfMotor = xmlDoc.CreateElement("ratedPowerOfMotor");
                    ratedPowerOfMotor.InnerText = csp.RatedPowerOfTheMotor;
                    cspElement.AppendChild(ratedPowerOfMotor);
                    XmlElement systemVoltage = xmlDoc.CreateElement("systemVoltage");
                    systemVoltage.InnerText = csp.SystemVoltage;
                    cspElement.AppendChild(systemVoltage);
                    XmlElement nomEffOfC = xmlDoc.CreateElement("nominalEfficiencyOfCompressor");
                    nomEffOfC.InnerText = csp.NominalEfficiencyOfCompressor;
                    cspElement.AppendChild(nomEffOfC);
                    XmlElement nomEffOfM = xmlDoc.CreateElement("nominalEfficiencyOfMotor");
                    nomEffOfM.InnerText = csp.NominalEfficiencyOfMotor;
                    cspElement.AppendChild(nomEffOfM);
                    XmlElement nomEffOfT = xmlDoc.CreateElement("nominalEfficinecyOfTransmission");
                    nomEffOfT.InnerText = csp.NominalEfficiencyOfTransmission;
                    cspElement.AppendChild(nomEffOfT);
                    XmlElement nomEffOfD = xmlDoc.CreateElement("nominalEfficiencyOfDrive");
                    nomEffOfD.InnerText = csp.NominalEfficiencyOfDrive;
                    cspElement.AppendChild(nomEffOfD);

                    compressorCentrifugalSystemPresetsElement.AppendChild(cspElement);
                });

                // Lifting pump presets use the pump field set, with the same transmission tag
                // spelling as the loader.
                XmlElement pumpLiftingSystemPresetsElement = xmlDoc.CreateElement("pumpLiftingSystemPresets");

                pumpLiftingSystemPresetList.ForEach(delegate(PumpSystemPreset psp)
                {
                    XmlElement pspElement = xmlDoc.CreateElement("preset");

                    XmlElement pspName = xmlDoc.CreateElement("name");
                    pspName.InnerText = psp.Name;
                    pspElement.AppendChild(pspName);
                    XmlElement pumpNomFlow = xmlDoc.CreateElement("pumpNominalFlow");
                    pumpNomFlow.InnerText = psp.PumpNominalFlow;
                    pspElement.AppendChild(pumpNomFlow);
                    XmlElement nomHeadOfPres = xmlDoc.CreateElement("nominalHead");
                    nomHeadOfPres.InnerText = psp.NominalHead;
                    pspElement.AppendChild(nomHeadOfPres);
                    XmlElement maxHeadOfPres = xmlDoc.CreateElement("maximumHead");
                    maxHeadOfPres.InnerText = psp.MaximumHead;
                    pspElement.AppendChild(maxHeadOfPres);
                    XmlElement staticHead = xmlDoc.CreateElement("staticHead");
                    staticHead.InnerText = psp.StaticHead;
                    pspElement.AppendChild(staticHead);
                    XmlElement ratedPowerOfMotor = xmlDoc.CreateElement("ratedPowerOfMotor");
                    ratedPowerOfMotor.InnerText = psp.RatedPowerOfTheMotor;
                    pspElement.AppendChild(ratedPowerOfMotor);
                    XmlElement systemVoltage = xmlDoc.CreateElement("systemVoltage");
                    systemVoltage.InnerText = psp.SystemVoltage;
                    pspElement.AppendChild(systemVoltage);
                    XmlElement nomEffOfP = xmlDoc.CreateElement("nominalEfficiencyOfPump");
                    nomEffOfP.InnerText = psp.NominalEfficiencyOfPump;
                    pspElement.AppendChild(nomEffOfP);
                    XmlElement nomEffOfM = xmlDoc.CreateElement("nominalEfficiencyOfMotor");
                    nomEffOfM.InnerText = psp.NominalEfficiencyOfMotor;
                    pspElement.AppendChild(nomEffOfM);
                    XmlElement nomEffOfT = xmlDoc.CreateElement("nominalEfficinecyOfTransmission");
                    nomEffOfT.InnerText = psp.NominalEfficiencyOfTransmission;
                    pspElement.AppendChild(nomEffOfT);
                    XmlElement nomEffOfD = xmlDoc.CreateElement("nominalEfficiencyOfDrive");
                    nomEffOfD.InnerText = psp.NominalEfficiencyOfDrive;
                    pspElement.AppendChild(nomEffOfD);

                    pumpLiftingSystemPresetsElement.AppendChild(pspElement);
                });

                // Circulating presets are written separately so each list reloads into its own
                // collection.
                XmlElement pumpCirculatingSystemPresetsElement = xmlDoc.CreateElement("pumpCirculatingSystemPresets");

                pumpCirculatingSystemPresetList.ForEach(delegate(PumpSystemPreset psp)
                {
                    XmlElement pspElement = xmlDoc.CreateElement("preset");

                    XmlElement pspName = xmlDoc.CreateElement("name");
                    pspName.InnerText = psp.Name;
                    pspElement.AppendChild(pspName);
                    XmlElement pumpNomFlow = xmlDoc.CreateElement("pumpNominalFlow");
                    pumpNomFlow.InnerText = psp.PumpNominalFlow;
                    pspElement.AppendChild(pumpNomFlow);
                    XmlElement nomHeadOfPres = xmlDoc.CreateElement("nominalHead");
                    nomHeadOfPres.InnerText = psp.NominalHead;
                    pspElement.AppendChild(nomHeadOfPres);
                    XmlElement maxHeadOfPres = xmlDoc.CreateElement("maximumHead");
                    maxHeadOfPres.InnerText = psp.MaximumHead;
                    pspElement.AppendChild(maxHeadOfPres);
                    XmlElement staticHead = xmlDoc.CreateElement("staticHead");
                    staticHead.InnerText = psp.StaticHead;
                    pspElement.AppendChild(staticHead);
                    XmlElement ratedPowerOfMotor = xmlDoc.CreateElement("ratedPowerOfMotor");
                    ratedPowerOfMotor.InnerText = psp.RatedPowerOfTheMotor;
                    pspElement.AppendChild(ratedPowerOfMotor);
                    XmlElement systemVoltage = xmlDoc.CreateElement("systemVoltage");
                    systemVoltage.InnerText = psp.SystemVoltage;
                    pspElement.AppendChild(systemVoltage);
                    XmlElement nomEffOfP = xmlDoc.CreateElement("nominalEfficiencyOfPump");
                    nomEffOfP.InnerText = psp.NominalEfficiencyOfPump;
                    pspElement.AppendChild(nomEffOfP);
                    XmlElement nomEffOfM = xmlDoc.CreateElement("nominalEfficiencyOfMotor");
                    nomEffOfM.InnerText = psp.NominalEfficiencyOfMotor;
                    pspElement.AppendChild(nomEffOfM);
                    XmlElement nomEffOfT = xmlDoc.CreateElement("nominalEfficinecyOfTransmission");
                    nomEffOfT.InnerText = psp.NominalEfficiencyOfTransmission;
                    pspElement.AppendChild(nomEffOfT);
                    XmlElement nomEffOfD = xmlDoc.CreateElement("nominalEfficiencyOfDrive");
                    nomEffOfD.InnerText = psp.NominalEfficiencyOfDrive;
                    pspElement.AppendChild(nomEffOfD);

                    pumpCirculatingSystemPresetsElement.AppendChild(pspElement);
                });

                // Fan presets use absoluteStaticPressureOfInletFan for the inlet pressure,
                // matching loadFanSystemPresets.
                XmlElement fanSystemPresetsElement = xmlDoc.CreateElement("fanSystemPresets");

                fanSystemPresetList.ForEach(delegate(FanSystemPreset fsp)
                {
                    XmlElement fspElement = xmlDoc.CreateElement("preset");

                    XmlNode root = xmlDoc.DocumentElement;

                    XmlElement fspName = xmlDoc.CreateElement("name");
                    fspName.InnerText = fsp.Name;
                    fspElement.AppendChild(fspName);

                    XmlElement fanNomFlow = xmlDoc.CreateElement("fanNominalFlow");
                    fanNomFlow.InnerText = fsp.FanNominalFlow;
                    fspElement.AppendChild(fanNomFlow);
                    XmlElement fanTotalPresIncrease = xmlDoc.CreateElement("fanTotalPressureIncrease");
                    fanTotalPresIncrease.InnerText = fsp.FanTotalPressureIncrease;
                    fspElement.AppendChild(fanTotalPresIncrease);
                    XmlElement absStatPresInFan = xmlDoc.CreateElement("absoluteStaticPressureOfInletFan");
                    absStatPresInFan.InnerText = fsp.AbsoluteStaticPressureAtInletFan;
                    fspElement.AppendChild(absStatPresInFan);
                    XmlElement maxPress = xmlDoc.CreateElement("maximumPressure");
                    maxPress.InnerText = fsp.MaximumPressure;
                    fspElement.AppendChild(maxPress);
                    XmlElement ratedPowerOfMotor = xmlDoc.CreateElement("ratedPowerOfMotor");
                    ratedPowerOfMotor.InnerText = fsp.RatedPowerOfTheMotor;
                    fspElement.AppendChild(ratedPowerOfMotor);
                    XmlElement systemVoltage = xmlDoc.CreateElement("systemVoltage");
                    systemVoltage.InnerText = fsp.SystemVoltage;
                    fspElement.AppendChild(systemVoltage);
                    XmlElement nomEffOfFan = xmlDoc.CreateElement("nominalEfficiencyOfFan");
                    nomEffOfFan.InnerText = fsp.NominalEfficiencyOfFan;
                    fspElement.AppendChild(nomEffOfFan);
                    XmlElement nomEffOfM = xmlDoc.CreateElement("nominalEfficiencyOfMotor");
                    nomEffOfM.InnerText = fsp.NominalEfficiencyOfMotor;
                    fspElement.AppendChild(nomEffOfM);
                    XmlElement nomEffOfT = xmlDoc.CreateElement("nominalEfficinecyOfTransmission");
                    nomEffOfT.InnerText = fsp.NominalEfficiencyOfTransmission;
                    fspElement.AppendChild(nomEffOfT);
                    XmlElement nomEffOfD = xmlDoc.CreateElement("nominalEfficiencyOfDrive");
                    nomEffOfD.InnerText = fsp.NominalEfficiencyOfDrive;
                    fspElement.AppendChild(nomEffOfD);

                    fanSystemPresetsElement.AppendChild(fspElement);
                });

                // This append order fixes the section order in the saved file; the loader finds
                // sections by path, so the order does not affect loading.
                project.AppendChild(projectFileVersion);
                project.AppendChild(units);
                project.AppendChild(projectInformation);
                project.AppendChild(pumpCalculator);
                project.AppendChild(fanCalculator);
                project.AppendChild(compressorCalculator);

                project.AppendChild(pumpLiquidsElement);
                project.AppendChild(fanGasesElement);
                project.AppendChild(compressorGasesElement);

                project.AppendChild(pumpLiftingSystemPresetsElement);
                project.AppendChild(pumpCirculatingSystemPresetsElement);
                project.AppendChild(compressorReciprocatingSystemPresetsElement);
                project.AppendChild(compressorRotarySystemPresetsElement);
                project.AppendChild(compressorCentrifugalSystemPresetsElement);
                project.AppendChild(fanSystemPresetsElement);

                // Save to specified project file.

                xmlDoc.Save(fileName);
                // Cleared only after Save returns, so a failed write keeps the project marked as
                // changed.
                m_bModified = false;
            }
            catch (XmlException error)
            {
                // The message shows the full exception text; the method returns normally, and
                // callers can tell that saving failed only because isModified stays true.
                MessageBox.Show("Error in saving project: " + error);
            }

        }

        /// <summary>
        /// Caches the invalid-file message text from the given Language object. Call this before
        /// loadProject so that message is not blank.
        /// </summary>
        public void setLanguage(Language l)
        {
            m_sInvalidProjectFile = l.getInvalidProjectFile();
        }

        /// <summary>
        /// Empties all nine lists without setting the modified flag and without resetting any
        /// scalar field, so calculator inputs, results and project information from the previous
        /// project remain until overwritten.
        /// </summary>
        public void newProject()
        {
            pumpLiquidList.Clear();

            pumpLiftingSystemPresetList.Clear();
            pumpCirculatingSystemPresetList.Clear();

            fanGasList.Clear();
            fanSystemPresetList.Clear();

            compressorGasList.Clear();
            compressorReciprocatingSystemPresetList.Clear();
            compressorRotarySystemPresetList.Clear();
            compressorCentrifugalSystemPresetList.Clear();
        }
    }
}
