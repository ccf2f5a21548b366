/*
 * Holds the program's user interface strings as private fields set to English text and hands them
 * out through parameterless getters. changeLanguage swaps in a translation in two steps. First it
 * reads Options/Options.xml, relative to the current directory, to learn the selected language
 * name. Then it opens Options/Language plus that name plus .xml and copies the text of each
 * recognised element into its field. Getters return whatever the fields hold at the moment of the
 * call, so callers see English until changeLanguage has run and must fetch the strings again after
 * each call. A missing file or malformed XML is reported in a MessageBox, and fields not reached
 * keep their previous text.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace GarmeNix.DataClasses
{
    public class Language
    {
        /// <summary>
        /// The starting value 'English' matters when Options.xml is missing or has no language
        /// element: changeLanguage then goes on to look for Options/LanguageEnglish.xml.
        /// </summary>
        private string m_sLanguage = "English";             // language selected in options / is also used in change language method

        // form title
        private string m_sMainTitle = "Welvovia Energy Calculators";

        /// <summary>
        /// Like the other string fields, this one starts with English text and is only ever
        /// replaced inside changeLanguage. The class has no setters, so the getters are the only
        /// way these values leave the object.
        /// </summary>
        private string m_sOptionsFormTitle = "Options";
        private string m_sGeneralOptionsGroupBox = "General Options";
        private string m_sLanguageLabel = "Language";
        private string m_sUnitsGroupBox = "Units";
        private string m_sUnitOfFlowLabel = "Unit of Flow";
        private string m_sUnitOfDensityLabel = "Unit of Density";
        private string m_sUnitOfPowerLabel = "Unit of Power";
        private string m_sUnitOfTemperatureLabel = "Unit of Temperature";
        private string m_sUnitOfPressureLabel = "Unit of Pressure";
        private string m_sUnitOfLengthLabel = "Unit of Length";
        private string m_sCurrencyLabel = "Currency";
        private string m_sDecimalSeparatorLabel = "Decimal Separator";
        private string m_sCancelButton = "Cancel";

        private string m_sLiquidGroupBox = "Liquid";
        private string m_sLiquidName = "Liquid Name";
        private string m_sSelectLiquidLabel = "Select Liquid";
        /// <summary>
        /// Defaults such as this one carry Greek symbols (ρ, η). XmlTextReader decodes the language
        /// file by its byte order mark or encoding declaration, falling back to UTF-8, so a
        /// translation can carry the same symbols if the file is saved to match its declaration.
        /// </summary>
        private string m_sLiquidDensityLabel = "Liquid Density (ρ)";

        private string m_sSystemGroupBox = "System";
        private string m_sSystemTypeLabel = "System Type";
        private string m_sSystemPresetLabel = "System Preset";
        private string m_sSaveButton = "Save";
        private string m_sDeleteButton = "Delete";
        private string m_sAddButton = "Add";
        private string m_sAddNewButton = "Add New";
        private string m_sImportButton = "Import";
        private string m_sPumpNominalFlowLabel = "Pump Nominal Flow (Qn)";
        private string m_sNominalHeadLabel = "Nominal Head (Hn)";
        private string m_sMaximumHeadLabel = "Maximum Head of the Pump (Hmax)";
        private string m_sStaticHeadLabel = "Static Head of the System (Hst)";
        private string m_sRatedPowerOfMotorLabel = "Rated Power of the Motor (Pn)";
        private string m_sCalculatedPowerOfMotorLabel = "Calculated Power of the Motor";
        private string m_sSystemVoltageLabel = "System Voltage (V)";
        private string m_sNominalEfficiencyOfPumpLabel = "Nominal Efficiency of the Pump (ηp)";
        private string m_sNominalEfficiencyOfMotorLabel = "Nominal Efficiency of the Motor (ηm)";
        private string m_sNominalEfficiencyOfTransmissionLabel = "Nominal Efficiency of the Transmission (ηt)";
        private string m_sNominalEfficiencyOfDriveLabel = "Nominal Efficiency of the Drive (ηd)";

        private string m_sHoursInUsePerYearLabel = "Hours in Use / Year";
        /// <summary>
        /// The 8760 in this default is 365 days × 24 hours. A translation replaces the whole
        /// string, number included, from the hoursInOneYearLabel element.
        /// </summary>
        private string m_sHoursInOneYearLabel = "year = 8760 h";
        /// <summary>
        /// The dwell-times group box text is split over this field and the next one, loaded from
        /// the separate elements dwellTimesGroupBox1 and dwellTimesGroupBox2. A translation that
        /// supplies only one half leaves the other half in its previous language.
        /// </summary>
        private string m_sDwellTimesGroupBox1 = "Dwell Times (%) of";
        private string m_sDwellTimesGroupBox2 = "h at Flow";
        private string m_sDwellTimesSpecifyLabel = "Specify time portions in given flow rates";
        private string m_sFlowRateLabel = "Flow Rate";
        private string m_sTimePercentageLabel = "Time %";
        private string m_sHoursLabel = "Hours";
        private string m_sDwellTimesTotalTextLabel = "Total";
        private string m_sSumMustBe100Label = "Sum must be 100%";

        private string m_sNotAllCouldBeParsedText = "Not All Values Could Be Parsed";
        private string m_sMotorPowerIsTooSmall = "Power of the motor is too small!";

        private string m_sAddGas = "Add Gas";
        private string m_sAddLiquid = "Add Liquid";
        private string m_sGasGroupBox = "Gas";
        private string m_sSelectGasLabel = "Select Gas";
        private string m_sGasNameLabel = "Gas Name";
        private string m_sGasDensityLabel = "Gas Density (ρ)";

        private string m_sGasFactorsGroupBox = "Initial Values for Gas Density";
        private string m_sHumidityLabel = "Humidity (Φ)";
        private string m_sGasTemperatureLabel = "Gas Temperature (T)";
        private string m_sAltitudeLabel = "Altitude (h)";
        private string m_sFanNominalFlowLabel = "Fan Nominal Flow (Qn)";
        private string m_sFanTotalPressureIncreaseLabel = "Fan Total Pressure Increase (pn)";
        private string m_sAbsoluteStaticPressureAtInletOfFanLabel = "Absolute Static Pressure at Inlet of Fan (pa)";
        private string m_sMaximumPressureLabel = "Maximum Pressure (pmax)";
        private string m_sNominalEfficiencyOfFanLabel = "Nominal Efficiency of the Fan (ηp)";

        private string m_sSystemCostGroupBox = "System Cost";
        private string m_sSystemLabel = "System";
        private string m_sInstallationCostLabel = "Installation Cost (Mi)";
        private string m_sComponentCostLabel = "Component Cost (Mc)";
        private string m_sDriveSystemLabel = "Drive System";
        private string m_sThrottlingControlLabel = "Throttling Control";
        private string m_sOnOffControlLabel = "On-Off Control";

        private string m_sEnergyCalculationsGroupBox = "Energy Calculations";
        private string m_sEnergyPriceLabel = "Energy Price";
        private string m_sEnergyUsedPerYearLabel = "Energy Used Per Year";
        private string m_sEnergyCostPerYearLabel = "Energy Cost Per Year";

        private string m_sPaybackGroupBox = "Payback";
        private string m_sEnergyCostSavingsLabel = "Energy Cost Savings";
        private string m_sDriveCostDifferenceThrottlingControlLabel = "Cost Difference (Drive vs. Throttle)";
        private string m_sDriveCostDifferenceOnOffControlLabel = "Cost Difference (Drive vs. On-Off)";
        private string m_sPaybackTimeLabel = "Payback Time";
        private string m_sPaybackTimeUnitLabel = "years";           // extra label within paybacktime
        private string m_sDampingControlLabel = "Damping Control";
        private string m_sVaneControlLabel = "Vane Control";
        private string m_sPitchControlLabel = "Pitch Control";
        private string m_sDriveCostDifferenceDamperControlLabel = "Cost Difference (Drive vs. Damper)";
        private string m_sDriveCostDifferenceVaneControlLabel = "Cost Difference (Drive vs. Vane)";
        private string m_sDriveCostDifferencePitchControlLabel = "Cost Difference (Drive vs. Pitch)";

        private string m_sEfficienciesGroupBox = "Efficiencies";
        private string m_sEfficiencyOfFeedingTransformerLabel = "Efficiency of Feeding Transformer";
        private string m_sEfficiencyOfPowerTransmissionSystemLabel = "Efficiency of Power Transmission System";
        private string m_sEfficiencyOfPowerPlantLabel = "Efficiency of Power Plant";

        private string m_sCo2EmissionsGroupBox = "Carbon Dioxide Emissions";
        private string m_sCo2SavingsThrottleLabel = "Carbon Dioxide Savings (Drive vs. Throttle)";
        private string m_sCo2SavingsOnOffLabel = "Carbon Dioxide Savings (Drive vs. On-Off)";
        private string m_sCo2SavingsDamperLabel = "Carbon Dioxide Savings (Drive vs. Damper)";
        private string m_sCo2SavingsVaneLabel = "Carbon Dioxide Savings (Drive vs. Vane)";
        private string m_sCo2SavingsPitchLabel = "Carbon Dioxide Savings (Drive vs. Pitch)";
        private string m_sExpectedLifetimeLabel = "Expected Lifetime";
        private string m_sCo2EmissionsOfAverageCar = "Carbon Dioxide Emissions of an Average Car";

        private string m_sSelectSystemGroupBox = "Select System";
        private string m_sPumpCalculatorRadioButton = "Pump Calculator";
        private string m_sFanCalculatorRadioButton = "Fan Calculator";

        /// <summary>
        /// If this text is put on a Windows Forms menu item, the '&amp;' marks the letter after it
        /// as the access key. Translations therefore carry their own '&amp;' wherever a key is
        /// wanted.
        /// </summary>
        private string m_sFileToolStripMenuItem = "&File";
        private string m_sToolsToolStripMenuItem = "&Tools";
        private string m_sHelpToolStripMenuItem = "&Help";
        private string m_sNewToolStripMenuItem = "&New";
        private string m_sOpenToolStripMenuItem = "&Open";
        private string m_sImportToolStripMenuItem = "Import";
        private string m_sExportToolStripMenuItem = "Export";
        private string m_sAsPdfToolStripMenuItem = "As PDF";
        private string m_sSaveToolStripMenuItem = "&Save";
        private string m_sSaveAsToolStripMenuItem = "Save &As";
        private string m_sPrintToolStripMenuItem = "&Print";
        private string m_sPrintPreviewToolStripMenuItem = "Print Pre&view";
        private string m_sExitToolStripMenuItem = "E&xit";
        private string m_sOptionsToolStripMenuItem = "&Options";
        private string m_sAboutToolStripMenuItem = "&About...";

        // ToolStrip BUTTONS
        private string m_sNewToolStripButton = "New";
        private string m_sOpenToolStripButton = "Open";
        private string m_sSaveToolStripButton = "Save";
        private string m_sPrintToolStripButton = "Print";

        // tab pages
        private string m_sSystemOverviewTabPage = "System Overview";
        private string m_sDwellTimesTabPage = "Dwell Times";
        private string m_sPayBackTabPage = "Payback";
        private string m_sCO2EmissionsTabPage = "CO2 Emissions";

        // Graphs
        private string m_sFlow = "Flow";
        private string m_sEnergy = "Energy";
        private string m_sHead = "Head";
        private string m_sPressure = "Pressure";
        private string m_sEnergyGraphTitle = "Energy Required Over One Year";
        private string m_sPumpCurve = "Pump Curve";
        private string m_sFanCurve = "Fan Curve";
        private string m_sSystemCurve = "System Curve";
        private string m_sDrive = "Drive";
        private string m_sThrottling = "Throttling";
        private string m_sOnOff = "On-Off";
        private string m_sDamping = "Damping";
        private string m_sVane = "Vane";
        private string m_sPitch = "Pitch";
        private string m_sDwellTimes = "Dwell Times";
        private string m_sSavings = "Savings";

        private string m_sCurvesGroupBox = "Curves";

        // eos attained with the combobox
        private string m_sWaterCirculatingSystem = "Water Circulating System";
        private string m_sLiftingSystem = "Lifting System";

        // Confirmation messages
        private string m_sReplacePresetConfirmation = "Are you sure you want to replace preset";
        private string m_sDeletePresetConfirmation = "Are you sure you want to delete preset";
        private string m_sReplaceLiquidConfirmation = "Are you sure you want to replace liquid";
        private string m_sDeleteLiquidConfirmation = "Are you sure you want to delete liquid";
        private string m_sReplaceGasConfirmation = "Are you sure you want to replace gas";
        private string m_sDeleteGasConfirmation = "Are you sure you want to delete gas";
        private string m_sNewProjectSavingOldConfirmation = "Would you like to save the modifications in current project";

        private string m_sInvalidProjectFile = "File is not a valid project file";

        private string m_sWater = "Water";                          // defaults for the customer and project form's comboboxes 
        private string m_sAir = "Air";

        private string m_sCustomerInformation = "Customer Information";
        private string m_sProjectInformation = "Project Information";
        private string m_sName = "Name";
        private string m_sCompany = "Company";
        private string m_sDate = "Date";

        /// <summary>
        /// The trailing colon and space matter, because changeLanguage appends the current
        /// directory and a relative path straight onto this text when a file is missing.
        /// </summary>
        private string m_sFileNotFound = "File not found: ";
        private string m_sCustomer = "Customer";
        private string m_sProject = "Project";

        /// <summary>
        /// Spaces at both ends keep the words apart from whatever text is joined on either side, so
        /// a translation keeps them too.
        /// </summary>
        private string m_sCanNotBeHigherThan = " can not be higher than ";

        private string m_sCountryRegion = "Country / Region";
        private string m_sSelectCountryRegion = "Select Country / Region";
        private string m_sEmissions = "Emissions";

        private string m_sAboutTitle = "About";
        private string m_sHelpContents = "Contents";

        private string m_sDefault = "(default)";    // standard preset which is shown first in the list but does have (default) text next to the name

        private string m_sPaybackTimeDriveVsThrottle = "Payback Time (Drive vs. Throttle)";
        private string m_sPaybackTimeDriveVsOnOff = "Payback Time (Drive vs. On-Off)";
        private string m_sPaybackTimeDriveVsDamper = "Payback Time (Drive vs. Damper)";
        private string m_sPaybackTimeDriveVsVane = "Payback Time (Drive vs. Vane)";
        private string m_sPaybackTimeDriveVsPitch = "Payback Time (Drive vs. Pitch)";

        private string m_sCompressorCurve = "Compressor Curve";
        private string m_sCompressorCalculatorRadioButton = "Compressor Calculator";
        private string m_sCompressorNominalFlowLabel = "Compressor Nominal Flow (Qn)";
        private string m_sOutputPressureLabel = "Output Pressure (pn)";
        private string m_sInletPressureLabel = "Inlet Pressure (pa)";
        private string m_sGasHeatCapacityRatioLabel = "Gas Heat Capacity Ratio (K)";
        private string m_sNominalEfficiencyOfCompressorLabel = "Nominal Efficiency of the Compressor (ηp)";

        private string m_sReciprocatingSystem = "Reciprocating System";
        private string m_sRotarySystem = "Rotary System";
        private string m_sCentrifugalSystem = "Centrifugal System";

        private string m_sTurnvalve = "Turnvalve";
        private string m_sModulation = "Modulation";

        private string m_sTurnvalveControlLabel = "Turnvalve Control";
        private string m_sModulationControlLabel = "Modulation Control";

        private string m_sDriveCostDifferenceTurnvalveControlLabel = "Cost Difference (Drive vs. Turnvalve)";
        private string m_sDriveCostDifferenceModulationControlLabel = "Cost Difference (Drive vs. Modulation)";

        private string m_sCo2SavingsTurnvalveLabel = "Carbon Dioxide Savings (Drive vs. Turnvalve)";
        private string m_sCo2SavingsModulationLabel = "Carbon Dioxide Savings (Drive vs. Modulation)";

        private string m_sPaybackTimeDriveVsTurnvalve = "Payback Time (Drive vs. Turnvalve)";
        private string m_sPaybackTimeDriveVsModulation = "Payback Time (Drive vs. Modulation)";


        /// <summary>
        /// =========================================== CONSTRUCTOR ==========================================================
        /// 
        /// <summary>
        /// default constructor, default language is english
        /// </summary>
        public Language()
        {
        }

        /// <summary>
        /// =========================================== METHOD ==============================================================
        /// 
        /// <summary>
        /// Changes the current language / sets new string values
        /// </summary>
        public void changeLanguage()
        {
            // open language xml file from default location
            if (File.Exists("Options/Options.xml"))
            {
                // Use the text reader to instantiate the XmlTextReader object:
                try
                {
                    // The relative path resolves against the process's current directory, which is
                    // not necessarily the folder of the executable. With current directory D, the
                    // file read is D/Options/Options.xml, the same path the missing-file message
                    // below shows.
                    XmlTextReader xmlReader = new XmlTextReader("Options/Options.xml");
                    // Setting XmlResolver to null stops the reader from fetching external
                    // resources, such as an external DTD or entities named in the file.
                    xmlReader.XmlResolver = null;
                    // Read walks every node in document order, including end tags, whitespace and
                    // comments, and ignores nesting. A language element anywhere in the file is
                    // therefore picked up, whatever its parent.
                    while (xmlReader.Read())
                    {
                        // Name is tested first, so IsStartElement runs only on a matching node.
                        // For the closing tag of language it returns false, which keeps end tags
                        // from triggering a second assignment. If the file has several language
                        // elements, the last one wins.
                        if (xmlReader.Name.Equals("language") && xmlReader.IsStartElement())
                        {
                            // This Read steps from the start tag to its first child. For text such
                            // as German, that child is a text node whose Value is the name. An
                            // element with no text leaves the reader on the following node, and
                            // that node's Value is stored instead.
                            xmlReader.Read();
                            // The value is used verbatim in the next file name, with no trimming
                            // or case change. For example, text with surrounding spaces such as '
                            // German ' yields the path Options/Language German .xml.
                            m_sLanguage = xmlReader.Value;
                        }
                    }
                    // Closing releases the file handle before the language file is opened in the
                    // second step.
                    xmlReader.Close();
                }
                catch (XmlException e)
                {
                    // Only XmlException is caught here; other errors, such as an IOException from
                    // a locked file, propagate to the caller. After a parse error m_sLanguage
                    // keeps its last assigned value, and the method still goes on to the language
                    // file.
                    MessageBox.Show("Error: " + e.Message);
                }
            }
            else
            {
                // On a first call the prefix is the English default. The method does not stop
                // here: it continues with the language file for the current m_sLanguage, which is
                // initially English.
                MessageBox.Show(m_sFileNotFound + Directory.GetCurrentDirectory() + "/Options/Options.xml");
            }


            // open selected language xml file
            if (File.Exists("Options/Language" + m_sLanguage + ".xml"))
            {
                // Use the text reader to instantiate the XmlTextReader object:
                try
                {
                    // The file name is the language value concatenated onto a fixed prefix:
                    // English gives Options/LanguageEnglish.xml, and German gives
                    // Options/LanguageGerman.xml. The File.Exists check just above chooses between
                    // loading and the missing-file message.
                    XmlTextReader xmlReader = new XmlTextReader("Options/Language" + m_sLanguage + ".xml");
                    // As for Options.xml, no external resources are resolved while the language
                    // file is read.
                    xmlReader.XmlResolver = null;
                    // Each node is tested against the chain of names below. The comparison is
                    // ordinal and case sensitive, and it includes any namespace prefix. Unlisted
                    // elements are skipped without error. A field with no element in this file
                    // keeps its current text, which after an earlier call is the earlier
                    // language's text, not English.
                    while (xmlReader.Read())
                    {
                        // Every branch follows the same three steps: match the element name on a
                        // start tag, Read onto the child text node, then copy its Value, with
                        // entity references such as &amp; already decoded. A new translatable
                        // string needs a field, a branch here and a getter.
                        if (xmlReader.Name.Equals("mainTitle") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            // A repeated element overwrites the earlier value, so the last
                            // occurrence in the file is the one kept.
                            m_sMainTitle = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("optionsFormTitle") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sOptionsFormTitle = xmlReader.Value;
                        }

                        else if (xmlReader.Name.Equals("generalOptionsGroupBox") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sGeneralOptionsGroupBox = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("languageLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sLanguageLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("unitsGroupBox") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sUnitsGroupBox = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("unitOfFlowLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sUnitOfFlowLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("unitOfDensityLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sUnitOfDensityLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("unitOfPowerLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sUnitOfPowerLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("unitOfTemperatureLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sUnitOfTemperatureLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("unitOfPressureLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sUnitOfPressureLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("unitOfLengthLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sUnitOfLengthLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("currencyLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sCurrencyLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("cancelButton") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sCancelButton = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("decimalSeparatorLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sDecimalSeparatorLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("liquidGroupBox") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sLiquidGroupBox = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("liquidName") && xmlReader.IsStartElement())
                        {
                            // The element liquidName has no Label suffix, unlike selectLiquidLabel
                            // and liquidDensityLabel around it, so a translation file must use
                            // this exact spelling.
                            xmlReader.Read();
                            m_sLiquidName = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("selectLiquidLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sSelectLiquidLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("liquidDensityLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sLiquidDensityLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("systemGroupBox") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sSystemGroupBox = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("systemTypeLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sSystemTypeLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("systemPresetLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sSystemPresetLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("saveButton") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sSaveButton = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("deleteButton") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sDeleteButton = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("addButton") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sAddButton = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("addNewButton") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sAddNewButton = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("importButton") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sImportButton = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("pumpNominalFlowLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sPumpNominalFlowLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("compressorNominalFlowLabel") && xmlReader.IsStartElement())
                        {
                            // compressorNominalFlowLabel is matched here among the pump labels.
                            // Its position in the chain does not matter, because every element
                            // name tested in this loop is distinct, so at most one branch can fire
                            // per node.
                            xmlReader.Read();
                            m_sCompressorNominalFlowLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("nominalHeadLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sNominalHeadLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("maximumHeadLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sMaximumHeadLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("staticHeadLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sStaticHeadLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("ratedPowerOfMotorLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sRatedPowerOfMotorLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("calculatedPowerOfMotorLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sCalculatedPowerOfMotorLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("systemVoltageLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sSystemVoltageLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("nominalEfficiencyOfPumpLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sNominalEfficiencyOfPumpLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("nominalEfficiencyOfMotorLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sNominalEfficiencyOfMotorLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("nominalEfficiencyOfTransmissionLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sNominalEfficiencyOfTransmissionLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("nominalEfficiencyOfDriveLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sNominalEfficiencyOfDriveLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("hoursInUsePerYearLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sHoursInUsePerYearLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("hoursInOneYearLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sHoursInOneYearLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("dwellTimesGroupBox1") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sDwellTimesGroupBox1 = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("dwellTimesGroupBox2") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sDwellTimesGroupBox2 = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("dwellTimesSpecifyLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sDwellTimesSpecifyLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("flowRateLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sFlowRateLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("timePercentageLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sTimePercentageLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("hoursLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sHoursLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("dwellTimesTotalTextLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sDwellTimesTotalTextLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("sumMustBe100Label") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sSumMustBe100Label = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("notAllCouldBeParsed") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            // The element name here is notAllCouldBeParsed, without the Text
                            // ending that the field name has.
                            m_sNotAllCouldBeParsedText = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("motorPowerIsTooSmall") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sMotorPowerIsTooSmall = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("addLiquid") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sAddLiquid = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("addGas") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sAddGas = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("gasGroupBox") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sGasGroupBox = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("selectGasLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sSelectGasLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("gasNameLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sGasNameLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("gasDensityLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sGasDensityLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("gasFactorsGroupBox") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sGasFactorsGroupBox = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("humidityLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sHumidityLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("gasTemperatureLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sGasTemperatureLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("altitudeLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sAltitudeLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("fanNominalFlowLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sFanNominalFlowLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("fanTotalPressureIncreaseLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sFanTotalPressureIncreaseLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("absoluteStaticPressureAtInletOfFanLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sAbsoluteStaticPressureAtInletOfFanLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("maximumPressureLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sMaximumPressureLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("nominalEfficiencyOfFanLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sNominalEfficiencyOfFanLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("nominalEfficiencyOfCompressorLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sNominalEfficiencyOfCompressorLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("outputPressureLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            // Loaded from outputPressureLabel. The getter reading this field is
                            // named getCompressorOutputPressureLabel, so the element, field and
                            // getter names do not line up one to one.
                            m_sOutputPressureLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("inletPressureLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            // Loaded from inletPressureLabel and read through
                            // getCompressorInletPressureLabel. The fan's inlet pressure caption
                            // uses the separate element absoluteStaticPressureAtInletOfFanLabel
                            // matched above.
                            m_sInletPressureLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("systemCostGroupBox") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sSystemCostGroupBox = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("systemLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sSystemLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("installationCostLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sInstallationCostLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("componentCostLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sComponentCostLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("driveSystemLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sDriveSystemLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("throttlingControlLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sThrottlingControlLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("onOffControlLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sOnOffControlLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("energyCalculationsGroupBox") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sEnergyCalculationsGroupBox = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("energyPriceLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sEnergyPriceLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("energyUsedPerYearLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sEnergyUsedPerYearLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("energyCostPerYearLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sEnergyCostPerYearLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("paybackGroupBox") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sPaybackGroupBox = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("energyCostSavingsLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sEnergyCostSavingsLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("driveCostDifferenceThrottlingControlLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sDriveCostDifferenceThrottlingControlLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("driveCostDifferenceOnOffControlLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sDriveCostDifferenceOnOffControlLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("paybackTimeLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sPaybackTimeLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("paybackTimeUnitLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sPaybackTimeUnitLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("dampingControlLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sDampingControlLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("vaneControlLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sVaneControlLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("pitchControlLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sPitchControlLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("turnvalveControlLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sTurnvalveControlLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("modulationControlLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sModulationControlLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("driveCostDifferenceDamperControlLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sDriveCostDifferenceDamperControlLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("driveCostDifferenceVaneControlLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sDriveCostDifferenceVaneControlLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("driveCostDifferencePitchControlLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sDriveCostDifferencePitchControlLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("driveCostDifferenceTurnvalveControlLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sDriveCostDifferenceTurnvalveControlLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("driveCostDifferenceModulationControlLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sDriveCostDifferenceModulationControlLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("efficienciesGroupBox") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sEfficienciesGroupBox = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("efficiencyOfFeedingTransformerLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sEfficiencyOfFeedingTransformerLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("efficiencyOfPowerTransmissionSystemLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sEfficiencyOfPowerTransmissionSystemLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("efficiencyOfPowerPlantLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sEfficiencyOfPowerPlantLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("co2EmissionsGroupBox") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sCo2EmissionsGroupBox = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("co2SavingsThrottleLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sCo2SavingsThrottleLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("co2SavingsOnOffLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sCo2SavingsOnOffLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("co2SavingsDamperLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sCo2SavingsDamperLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("co2SavingsVaneLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sCo2SavingsVaneLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("co2SavingsPitchLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sCo2SavingsPitchLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("co2SavingsTurnvalveLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sCo2SavingsTurnvalveLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("co2SavingsModulationLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sCo2SavingsModulationLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("expectedLifetimeLabel") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sExpectedLifetimeLabel = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("co2EmissionsOfAverageCar") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sCo2EmissionsOfAverageCar = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("selectSystemGroupBox") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sSelectSystemGroupBox = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("pumpCalculatorRadioButton") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sPumpCalculatorRadioButton = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("fanCalculatorRadioButton") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sFanCalculatorRadioButton = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("compressorCalculatorRadioButton") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sCompressorCalculatorRadioButton = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("fileToolStripMenuItem") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sFileToolStripMenuItem = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("toolsToolStripMenuItem") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sToolsToolStripMenuItem = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("helpToolStripMenuItem") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sHelpToolStripMenuItem = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("newToolStripMenuItem") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sNewToolStripMenuItem = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("openToolStripMenuItem") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sOpenToolStripMenuItem = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("importToolStripMenuItem") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sImportToolStripMenuItem = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("exportToolStripMenuItem") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sExportToolStripMenuItem = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("asPdfToolStripMenuItem") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sAsPdfToolStripMenuItem = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("saveToolStripMenuItem") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sSaveToolStripMenuItem = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("saveAsToolStripMenuItem") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sSaveAsToolStripMenuItem = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("printToolStripMenuItem") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sPrintToolStripMenuItem = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("printPreviewToolStripMenuItem") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sPrintPreviewToolStripMenuItem = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("exitToolStripMenuItem") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sExitToolStripMenuItem = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("optionsToolStripMenuItem") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sOptionsToolStripMenuItem = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("aboutToolStripMenuItem") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sAboutToolStripMenuItem = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("newToolStripButton") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sNewToolStripButton = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("openToolStripButton") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sOpenToolStripButton = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("saveToolStripButton") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sSaveToolStripButton = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("printToolStripButton") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sPrintToolStripButton = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("systemOverviewTabPage") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sSystemOverviewTabPage = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("dwellTimesTabPage") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sDwellTimesTabPage = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("payBackTabPage") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sPayBackTabPage = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("CO2EmissionsTabPage") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            // This element name starts with capital CO2, while the group box and
                            // savings elements use lower-case co2. Because matching is case
                            // sensitive, the language file must use exactly these capitals.
                            m_sCO2EmissionsTabPage = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("flow") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sFlow = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("energy") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sEnergy = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("head") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sHead = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("pressure") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sPressure = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("energyGraphTitle") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sEnergyGraphTitle = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("pumpCurve") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sPumpCurve = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("fanCurve") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sFanCurve = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("compressorCurve") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sCompressorCurve = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("systemCurve") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sSystemCurve = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("drive") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sDrive = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("throttling") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sThrottling = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("onOff") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sOnOff = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("damping") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sDamping = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("vane") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sVane = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("pitch") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sPitch = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("turnvalve") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sTurnvalve = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("modulation") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sModulation = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("dwellTimes") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sDwellTimes = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("savings") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sSavings = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("curvesGroupBox") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sCurvesGroupBox = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("waterCirculatingSystem") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sWaterCirculatingSystem = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("liftingSystem") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sLiftingSystem = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("reciprocatingSystem") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sReciprocatingSystem = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("rotarySystem") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sRotarySystem = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("centrifugalSystem") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sCentrifugalSystem = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("replacePresetConfirmation") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sReplacePresetConfirmation = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("deletePresetConfirmation") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sDeletePresetConfirmation = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("replaceLiquidConfirmation") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sReplaceLiquidConfirmation = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("deleteLiquidConfirmation") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sDeleteLiquidConfirmation = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("replaceGasConfirmation") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sReplaceGasConfirmation = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("deleteGasConfirmation") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sDeleteGasConfirmation = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("newProjectSavingOldConfirmation") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sNewProjectSavingOldConfirmation = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("water") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sWater = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("air") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sAir = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("customerInformation") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sCustomerInformation = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("projectInformation") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sProjectInformation = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("name") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            // Short generic names such as name, date, company, customer and
                            // default are matched wherever they appear, at any depth. Any other
                            // element with one of these names in the language file would overwrite
                            // this text too.
                            m_sName = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("company") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sCompany = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("date") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sDate = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("customer") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sCustomer = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("project") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sProject = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("canNotBeHigherThan") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sCanNotBeHigherThan = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("countryRegion") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sCountryRegion = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("selectCountryRegion") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sSelectCountryRegion = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("emissions") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sEmissions = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("aboutTitle") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sAboutTitle = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("helpContents") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sHelpContents = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("default") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sDefault = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("paybackTimeDriveVsThrottle") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sPaybackTimeDriveVsThrottle = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("paybackTimeDriveVsOnOff") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sPaybackTimeDriveVsOnOff = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("paybackTimeDriveVsDamper") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sPaybackTimeDriveVsDamper = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("paybackTimeDriveVsVane") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sPaybackTimeDriveVsVane = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("paybackTimeDriveVsPitch") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sPaybackTimeDriveVsPitch = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("paybackTimeDriveVsTurnvalve") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sPaybackTimeDriveVsTurnvalve = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("paybackTimeDriveVsModulation") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sPaybackTimeDriveVsModulation = xmlReader.Value;
                        }
                        else if (xmlReader.Name.Equals("invalidProjectFile") && xmlReader.IsStartElement())
                        {
                            xmlReader.Read();
                            m_sInvalidProjectFile = xmlReader.Value;
                        }
                    }
                    // Reached only after the whole file has been walked; the handle is released
                    // here.
                    xmlReader.Close();
                }
                catch (XmlException e)
                {
                    // A parse error ends the loop at the bad node. Fields assigned before it keep
                    // the new text and the rest keep their previous text, so the interface can
                    // show a mix of two languages.
                    MessageBox.Show("Error: " + e.Message);
                }

            }
            else
            {
                // The message names the path that was checked, for example the current directory
                // followed by /Options/LanguageEnglish.xml. None of the translated fields is
                // changed in this branch.
                MessageBox.Show(m_sFileNotFound + Directory.GetCurrentDirectory() + "/Options/Language" + m_sLanguage + ".xml");
            }
        }



        /// <summary>
        /// =========================================== GET METHODS ==================================================================
        /// 
        /// <summary>
        /// Returns title for the main window
        /// </summary>
        public string getMainTitle()
        {
            // Returns text from the mainTitle element of the last language file loaded. Until such
            // a file is loaded, this is the English title set in the field's initializer.
            return m_sMainTitle;
        }

        /// <summary>
        /// Returns title for the options form
        /// </summary>
        public string getOptionsFormTitle()
        {
            // Holds 'Options' until a language file supplies an optionsFormTitle element.
            return m_sOptionsFormTitle;
        }

        /// <summary>
        /// Returns text for generaloptions group box
        /// </summary>
        public string getGeneralOptionsGroupBox()
        {
            // Replaced by the text of a generalOptionsGroupBox element. Without one it stays
            // 'General Options', or the text of a previous load.
            return m_sGeneralOptionsGroupBox;
        }

        /// <summary>
        /// Returns label for language label
        /// </summary>
        public string getLanguageLabel()
        {
            // This is caption text from the languageLabel element, not the selected language
            // itself; getLanguage returns that.
            return m_sLanguageLabel;
        }

        /// <summary>
        /// Returns text for units group box
        /// </summary>
        public string getUnitsGroupBox()
        {
            // Loaded from the unitsGroupBox element, with 'Units' as the default.
            return m_sUnitsGroupBox;
        }

        /// <summary>
        /// Returns label for unit of flow label
        /// </summary>
        public string getUnitOfFlowLabel()
        {
            // Loaded from unitOfFlowLabel. It is one of six unit captions (flow, density, power,
            // temperature, pressure and length), and each has its own element.
            return m_sUnitOfFlowLabel;
        }

        /// <summary>
        /// Returns label for unit of density label
        /// </summary>
        public string getUnitOfDensityLabel()
        {
            // Comes from unitOfDensityLabel. A language file without that element leaves 'Unit of
            // Density' or the previous translation in place.
            return m_sUnitOfDensityLabel;
        }

        /// <summary>
        /// Returns label for unit of power label
        /// </summary>
        public string getUnitOfPowerLabel()
        {
            // Comes from the unitOfPowerLabel element, read by changeLanguage in the same way as
            // the other unit captions.
            return m_sUnitOfPowerLabel;
        }

        /// <summary>
        /// Returns label for unit of temperature label
        /// </summary>
        public string getUnitOfTemperatureLabel()
        {
            // Comes from the unitOfTemperatureLabel element; the default is 'Unit of Temperature'.
            return m_sUnitOfTemperatureLabel;
        }

        /// <summary>
        /// Returns label for unit of pressure label
        /// </summary>
        public string getUnitOfPressureLabel()
        {
            // Comes from the unitOfPressureLabel element, which is separate from the pressure
            // element used for the graph label.
            return m_sUnitOfPressureLabel;
        }

        /// <summary>
        /// Returns label for unit of length label
        /// </summary>
        public string getUnitOfLengthLabel()
        {
            // Comes from the unitOfLengthLabel element; the default is 'Unit of Length'.
            return m_sUnitOfLengthLabel;
        }

        /// <summary>
        /// Returns label for currency label
        /// </summary>
        public string getCurrencyLabel()
        {
            // Loaded from currencyLabel; only the caption is translated here, not any currency
            // value.
            return m_sCurrencyLabel;
        }

        /// <summary>
        /// Returns label for decimal separator label
        /// </summary>
        public string getDecimalSeparatorLabel()
        {
            // Loaded from decimalSeparatorLabel. Only the caption text changes; no separator
            // character is read or set by this class.
            return m_sDecimalSeparatorLabel;
        }

        /// <summary>
        /// Returns text for the buttons with cancel legend
        /// </summary>
        public string getCancelButton()
        {
            // Loaded from cancelButton. This single string serves every getter caller that wants a
            // cancel caption.
            return m_sCancelButton;
        }

        /// <summary>
        /// Returns text for the liquidproperties group box
        /// </summary>
        public string getLiquidGroupBox()
        {
            // Loaded from liquidGroupBox; the default is 'Liquid'.
            return m_sLiquidGroupBox;
        }

        /// <summary>
        /// Returns label for select liquid label
        /// </summary>
        public string getSelectLiquidLabel()
        {
            // Loaded from selectLiquidLabel; the default is 'Select Liquid'.
            return m_sSelectLiquidLabel;
        }

        /// <summary>
        /// Returns label for liquid density label
        /// </summary>
        public string getLiquidDensityLabel()
        {
            // Loaded from liquidDensityLabel. The default ends with the symbol ρ in parentheses,
            // and a translation supplies its own symbol text.
            return m_sLiquidDensityLabel;
        }

        // *********** PUMP CALCULATOR LABELS
        // *********************************

        /// <summary>
        /// Returns label for system group box
        /// </summary>
        public string getSystemGroupBox()
        {
            // Loaded from systemGroupBox. It is distinct from systemLabel, which getSystemLabel
            // returns.
            return m_sSystemGroupBox;
        }

        /// <summary>
        /// Returns label for system type label
        /// </summary>
        public string getSystemTypeLabel()
        {
            // Loaded from the systemTypeLabel element; the default is 'System Type'.
            return m_sSystemTypeLabel;
        }

        /// <summary>
        /// Returns label for system preset label
        /// </summary>
        public string getSystemPresetLabel()
        {
            // Loaded from the systemPresetLabel element; the default is 'System Preset'.
            return m_sSystemPresetLabel;
        }

        /// <summary>
        /// Returns text for the buttons with save legend
        /// </summary>
        public string getSaveButton()
        {
            // Loaded from saveButton. This is separate from the saveToolStripMenuItem and
            // saveToolStripButton texts, so each can be translated differently.
            return m_sSaveButton;
        }

        /// <summary>
        /// Returns text for the buttons with delete legend
        /// </summary>
        public string getDeleteButton()
        {
            // Loaded from deleteButton; the default is 'Delete'.
            return m_sDeleteButton;
        }

        /// <summary>
        /// Returns label for pump nominal flow label
        /// </summary>
        public string getPumpNominalFlowLabel()
        {
            // Loaded from pumpNominalFlowLabel. The fan and compressor flow captions have their
            // own elements and getters.
            return m_sPumpNominalFlowLabel;
        }

        /// <summary>
        /// Returns label for nominal head label
        /// </summary>
        public string getNominalHeadLabel()
        {
            // Loaded from nominalHeadLabel; the default carries the symbol Hn.
            return m_sNominalHeadLabel;
        }

        /// <summary>
        /// Returns label for maximum head label
        /// </summary>
        public string getMaximumHeadLabel()
        {
            // Loaded from maximumHeadLabel; the default carries the symbol Hmax.
            return m_sMaximumHeadLabel;
        }

        /// <summary>
        /// Returns label for static head label
        /// </summary>
        public string getStaticHeadLabel()
        {
            // Loaded from staticHeadLabel; the default carries the symbol Hst.
            return m_sStaticHeadLabel;
        }

        /// <summary>
        /// Returns label for rated power of motor label
        /// </summary>
        public string getRatedPowerOfMotorLabel()
        {
            // Loaded from ratedPowerOfMotorLabel; the default carries the symbol Pn.
            return m_sRatedPowerOfMotorLabel;
        }

        /// <summary>
        /// Returns label for calculated power of motor label
        /// </summary>
        public string getCalculatedPowerOfMotorLabel()
        {
            // Loaded from calculatedPowerOfMotorLabel. This is a separate string from the rated
            // power caption above.
            return m_sCalculatedPowerOfMotorLabel;
        }

        /// <summary>
        /// Returns label for system voltage label
        /// </summary>
        public string getSystemVoltageLabel()
        {
            // Loaded from systemVoltageLabel; the default is 'System Voltage (V)'.
            return m_sSystemVoltageLabel;
        }

        /// <summary>
        /// Returns label for nominal efficiency of pump label
        /// </summary>
        public string getNominalEfficiencyOfPumpLabel()
        {
            // Loaded from nominalEfficiencyOfPumpLabel. The default shares the symbol ηp with the
            // fan and compressor efficiency captions.
            return m_sNominalEfficiencyOfPumpLabel;
        }

        /// <summary>
        /// Returns label for nominal efficiency of motor label
        /// </summary>
        public string getNominalEfficiencyOfMotorLabel()
        {
            // Loaded from nominalEfficiencyOfMotorLabel; the default carries the symbol ηm.
            return m_sNominalEfficiencyOfMotorLabel;
        }

        /// <summary>
        /// Returns label for nominal efficiency of transmission label
        /// </summary>
        public string getNominalEfficiencyOfTransmissionLabel()
        {
            // Loaded from nominalEfficiencyOfTransmissionLabel; the default carries the symbol ηt.
            return m_sNominalEfficiencyOfTransmissionLabel;
        }

        /// <summary>
        /// Returns label for nominal efficiency of drive label
        /// </summary>
        public string getNominalEfficiencyOfDriveLabel()
        {
            // Loaded from nominalEfficiencyOfDriveLabel; the default carries the symbol ηd.
            return m_sNominalEfficiencyOfDriveLabel;
        }

        /// <summary>
        /// Returns label for hours in use per year label
        /// </summary>
        public string getHoursInUsePerYearLabel()
        {
            // Loaded from hoursInUsePerYearLabel; the default is 'Hours in Use / Year'.
            return m_sHoursInUsePerYearLabel;
        }

        /// <summary>
        /// Returns label for hours in one year label
        /// </summary>
        public string getHoursInOneYearLabel()
        {
            // Loaded from hoursInOneYearLabel. The whole default text, including 8760, is replaced
            // by a translation.
            return m_sHoursInOneYearLabel;
        }

        /// <summary>
        /// Returns label for dwell times group box 1
        /// </summary>
        public string getDwellTimesGroupBox1()
        {
            // The first half of the dwell-times group box text, loaded from dwellTimesGroupBox1.
            return m_sDwellTimesGroupBox1;
        }

        /// <summary>
        /// Returns label for dwell times group box 2
        /// </summary>
        public string getDwellTimesGroupBox2()
        {
            // The second half of the dwell-times group box text, loaded from dwellTimesGroupBox2.
            return m_sDwellTimesGroupBox2;
        }

        /// <summary>
        /// Returns label for dwell times specify label
        /// </summary>
        public string getDwellTimesSpecifyLabel()
        {
            // Loaded from the dwellTimesSpecifyLabel element.
            return m_sDwellTimesSpecifyLabel;
        }

        /// <summary>
        /// Returns label for flow rate label
        /// </summary>
        public string getFlowRateLabel()
        {
            // Loaded from flowRateLabel. This is a different string from the graph's flow text,
            // which getFlow returns.
            return m_sFlowRateLabel;
        }

        /// <summary>
        /// Returns label for time percentage label
        /// </summary>
        public string getTimePercentageLabel()
        {
            // Loaded from timePercentageLabel; the default is 'Time %'.
            return m_sTimePercentageLabel;
        }

        /// <summary>
        /// Returns label for hours label
        /// </summary>
        public string getHoursLabel()
        {
            // Loaded from the hoursLabel element; the default is 'Hours'.
            return m_sHoursLabel;
        }

        /// <summary>
        /// Returns label for dwell times total text label
        /// </summary>
        public string getDwellTimesTotalTextLabel()
        {
            // Loaded from dwellTimesTotalTextLabel; the default is 'Total'.
            return m_sDwellTimesTotalTextLabel;
        }

        /// <summary>
        /// Returns label for sum must be 100% label
        /// </summary>
        public string getSumMustBe100Label()
        {
            // Loaded from sumMustBe100Label. Only the message text lives here; no sum is checked
            // by this class.
            return m_sSumMustBe100Label;
        }

        // MessageBox texts

        /// <summary>
        /// Returns message text for not all could be parsed message
        /// </summary>
        public string getNotAllCouldBeParsedText()
        {
            // Read from the element notAllCouldBeParsed, whose name differs from this getter's
            // name.
            return m_sNotAllCouldBeParsedText;
        }

        /// <summary>
        /// Returns message text for MotorPowerIsTooSmall message
        /// </summary>
        public string getMotorPowerIsTooSmall()
        {
            // Loaded from motorPowerIsTooSmall. The default ends with an exclamation mark, and a
            // translation supplies its own punctuation.
            return m_sMotorPowerIsTooSmall;
        }

        /// <summary>
        /// Returns message text for the buttons with gas legend
        /// </summary>
        public string getGasGroupBox()
        {
            // Loaded from the gasGroupBox element; the default is 'Gas'.
            return m_sGasGroupBox;
        }

        /// <summary>
        /// Returns label for select gas label
        /// </summary>
        public string getSelectGasLabel()
        {
            // Loaded from selectGasLabel; the default is 'Select Gas'.
            return m_sSelectGasLabel;
        }

        /// <summary>
        /// Returns label for gash density
        /// </summary>
        public string getGasDensityLabel()
        {
            // Loaded from gasDensityLabel. Its default carries the same ρ symbol as the liquid
            // density caption.
            return m_sGasDensityLabel;
        }

        /// <summary>
        /// Returns label for pump gas heat capacity ratio label
        /// </summary>
        public string getGasHeatCapacityRatioLabel()
        {
            return m_sGasHeatCapacityRatioLabel;
        }

        // *********** FAN CALCULATOR LABELS
        // ************************************

        /// <summary>
        /// Returns label for gas factors group box
        /// </summary>
        public string getGasFactorsGroupBox()
        {
            // Loaded from gasFactorsGroupBox; the default is 'Initial Values for Gas Density'.
            return m_sGasFactorsGroupBox;
        }

        /// <summary>
        /// Returns label for humidity label
        /// </summary>
        public string getHumidityLabel()
        {
            // Loaded from humidityLabel; the default carries the symbol Φ.
            return m_sHumidityLabel;
        }

        /// <summary>
        /// Returns label for gas temperature label
        /// </summary>
        public string getGasTemperatureLabel()
        {
            // Loaded from gasTemperatureLabel; the default carries the symbol T.
            return m_sGasTemperatureLabel;
        }

        /// <summary>
        /// Returns label for altitude label
        /// </summary>
        public string getAltitudeLabel()
        {
            // Loaded from altitudeLabel; the default carries the symbol h.
            return m_sAltitudeLabel;
        }

        /// <summary>
        /// Returns label for fan nominal flow label
        /// </summary>
        public string getFanNominalFlowLabel()
        {
            // Loaded from fanNominalFlowLabel, which is separate from the pump and compressor flow
            // elements.
            return m_sFanNominalFlowLabel;
        }

        /// <summary>
        /// Returns label for fan total presure increase label
        /// </summary>
        public string getFanTotalPressureIncreaseLabel()
        {
            // Loaded from fanTotalPressureIncreaseLabel; the default carries the symbol pn.
            return m_sFanTotalPressureIncreaseLabel;
        }

        /// <summary>
        /// Returns label for absolute static pressure at inlet of fan
        /// </summary>
        public string getAbsoluteStaticPressureAtInletOfFanLabel()
        {
            // Loaded from absoluteStaticPressureAtInletOfFanLabel; the default carries the symbol
            // pa.
            return m_sAbsoluteStaticPressureAtInletOfFanLabel;
        }

        /// <summary>
        /// Returns label for maximum pressure label
        /// </summary>
        public string getMaximumPressureLabel()
        {
            // Loaded from maximumPressureLabel; the default carries the symbol pmax.
            return m_sMaximumPressureLabel;
        }

        /// <summary>
        /// Returns label for nominal efficiency of fan label
        /// </summary>
        public string getNominalEfficiencyOfFanLabel()
        {
            // Loaded from nominalEfficiencyOfFanLabel; the default carries the symbol ηp.
            return m_sNominalEfficiencyOfFanLabel;
        }

        /// <summary>
        /// Returns label for systemcost group box label
        /// </summary>
        public string getSystemCostGroupBox()
        {
            // Loaded from systemCostGroupBox; the default is 'System Cost'.
            return m_sSystemCostGroupBox;
        }

        /// <summary>
        /// Returns label for system label
        /// </summary>
        public string getSystemLabel()
        {
            // Loaded from the systemLabel element; the default is the single word 'System'.
            return m_sSystemLabel;
        }

        /// <summary>
        /// Returns label for installation cost label
        /// </summary>
        public string getInstallationCostLabel()
        {
            // Loaded from installationCostLabel; the default carries the symbol Mi.
            return m_sInstallationCostLabel;
        }

        /// <summary>
        /// Returns label for component cost label
        /// </summary>
        public string getComponentCostLabel()
        {
            // Loaded from componentCostLabel; the default carries the symbol Mc.
            return m_sComponentCostLabel;
        }

        /// <summary>
        /// Returns label for drive system label
        /// </summary>
        public string getDriveSystemLabel()
        {
            // Loaded from driveSystemLabel; the default is 'Drive System'.
            return m_sDriveSystemLabel;
        }

        /// <summary>
        /// Returns label for throttling control label
        /// </summary>
        public string getThrottlingControlLabel()
        {
            // Loaded from throttlingControlLabel. The short graph word for the same method comes
            // from the throttling element instead.
            return m_sThrottlingControlLabel;
        }

        /// <summary>
        /// Returns label for on off control label
        /// </summary>
        public string getOnOffControlLabel()
        {
            // Loaded from onOffControlLabel. The short graph word comes from the onOff element
            // instead.
            return m_sOnOffControlLabel;
        }

        /// <summary>
        /// Returns label for energy calculations group box
        /// </summary>
        public string getEnergyCalculationsGroupBox()
        {
            // Loaded from energyCalculationsGroupBox; the default is 'Energy Calculations'.
            return m_sEnergyCalculationsGroupBox;
        }

        /// <summary>
        /// Returns label for energy price label
        /// </summary>
        public string getEnergyPriceLabel()
        {
            // Loaded from energyPriceLabel; the default is 'Energy Price'.
            return m_sEnergyPriceLabel;
        }

        /// <summary>
        /// Returns label for energy used per year label
        /// </summary>
        public string getEnergyUsedPerYearLabel()
        {
            // Loaded from energyUsedPerYearLabel; the default is 'Energy Used Per Year'.
            return m_sEnergyUsedPerYearLabel;
        }

        /// <summary>
        /// Returns label for energy cost per year label
        /// </summary>
        public string getEnergyCostPerYearLabel()
        {
            // Loaded from energyCostPerYearLabel; the default is 'Energy Cost Per Year'.
            return m_sEnergyCostPerYearLabel;
        }

        /// <summary>
        /// Returns label for payback group box
        /// </summary>
        public string getPaybackGroupBox()
        {
            // Loaded from paybackGroupBox. The tab page caption with the same default text comes
            // from payBackTabPage instead.
            return m_sPaybackGroupBox;
        }

        /// <summary>
        /// Returns label for energy cost savings label
        /// </summary>
        public string getEnergyCostSavingsLabel()
        {
            // Loaded from energyCostSavingsLabel; the default is 'Energy Cost Savings'.
            return m_sEnergyCostSavingsLabel;
        }

        /// <summary>
        /// Returns label for drive cost difference throttling control label
        /// </summary>
        public string getDriveCostDifferenceThrottlingControlLabel()
        {
            // Loaded from driveCostDifferenceThrottlingControlLabel; the default is 'Cost
            // Difference (Drive vs. Throttle)'.
            return m_sDriveCostDifferenceThrottlingControlLabel;
        }

        /// <summary>
        /// Returns label for drive cost difference on off control label
        /// </summary>
        public string getDriveCostDifferenceOnOffControlLabel()
        {
            // Loaded from driveCostDifferenceOnOffControlLabel; the default is 'Cost Difference
            // (Drive vs. On-Off)'.
            return m_sDriveCostDifferenceOnOffControlLabel;
        }

        /// <summary>
        /// Returns label for payback time label
        /// </summary>
        public string getPaybackTimeLabel()
        {
            // Loaded from paybackTimeLabel. The unit word 'years' is kept separately in
            // paybackTimeUnitLabel.
            return m_sPaybackTimeLabel;
        }

        /// <summary>
        /// Returns label for payback time unit label
        /// </summary>
        public string getPaybackTimeUnitLabel()
        {
            // Loaded from paybackTimeUnitLabel, so the unit word can be translated apart from the
            // caption.
            return m_sPaybackTimeUnitLabel;
        }

        /// <summary>
        /// Returns label for damping control label
        /// </summary>
        public string getDampingControlLabel()
        {
            // Loaded from dampingControlLabel; the short graph word comes from the damping
            // element.
            return m_sDampingControlLabel;
        }

        /// <summary>
        /// Returns label for vane control label
        /// </summary>
        public string getVaneControlLabel()
        {
            // Loaded from vaneControlLabel; the short graph word comes from the vane element.
            return m_sVaneControlLabel;
        }

        /// <summary>
        /// Returns label for pitch control label
        /// </summary>
        public string getPitchControlLabel()
        {
            // Loaded from pitchControlLabel; the short graph word comes from the pitch element.
            return m_sPitchControlLabel;
        }

        /// <summary>
        /// Returns label for drive cost difference damper control label
        /// </summary>
        public string getDriveCostDifferenceDamperControlLabel()
        {
            // Loaded from driveCostDifferenceDamperControlLabel; the default compares Drive with
            // Damper.
            return m_sDriveCostDifferenceDamperControlLabel;
        }

        /// <summary>
        /// Returns label for drive cost difference vane control label
        /// </summary>
        public string getDriveCostDifferenceVaneControlLabel()
        {
            // Loaded from driveCostDifferenceVaneControlLabel; the default compares Drive with
            // Vane.
            return m_sDriveCostDifferenceVaneControlLabel;
        }

        /// <summary>
        /// Returns label for drive cost difference pitch control label
        /// </summary>
        public string getDriveCostDifferencePitchControlLabel()
        {
            // Loaded from driveCostDifferencePitchControlLabel; the default compares Drive with
            // Pitch.
            return m_sDriveCostDifferencePitchControlLabel;
        }


        /// <summary>
        /// Returns label for efficiencies group box
        /// </summary>
        public string getEfficienciesGroupBox()
        {
            // Loaded from the efficienciesGroupBox element; the default is 'Efficiencies'.
            return m_sEfficienciesGroupBox;
        }

        /// <summary>
        /// Returns label for efficiency of feeding transformer label
        /// </summary>
        public string getEfficiencyOfFeedingTransformerLabel()
        {
            // Loaded from efficiencyOfFeedingTransformerLabel; the default is 'Efficiency of
            // Feeding Transformer'.
            return m_sEfficiencyOfFeedingTransformerLabel;
        }

        /// <summary>
        /// Returns label for efficiency of power transmission label
        /// </summary>
        public string getEfficiencyOfPowerTransmissionSystemLabel()
        {
            // Loaded from efficiencyOfPowerTransmissionSystemLabel. The getter name and element
            // name match, though the summary above shortens the name.
            return m_sEfficiencyOfPowerTransmissionSystemLabel;
        }

        /// <summary>
        /// Returns label for efficiency of power plant label
        /// </summary>
        public string getEfficiencyOfPowerPlantLabel()
        {
            // Loaded from efficiencyOfPowerPlantLabel; the default is 'Efficiency of Power Plant'.
            return m_sEfficiencyOfPowerPlantLabel;
        }

        /// <summary>
        /// Returns label for c02 emissions group box
        /// </summary>
        public string getCo2EmissionsGroupBox()
        {
            // Loaded from co2EmissionsGroupBox, which uses lower-case co2, unlike the tab page
            // element.
            return m_sCo2EmissionsGroupBox;
        }

        /// <summary>
        /// Returns label for co2 savings throttle label
        /// </summary>
        public string getCo2SavingsThrottleLabel()
        {
            // Loaded from co2SavingsThrottleLabel; the default compares Drive with Throttle.
            return m_sCo2SavingsThrottleLabel;
        }

        /// <summary>
        /// Returns label for co2 savings on off label
        /// </summary>
        public string getCo2SavingsOnOffLabel()
        {
            // Loaded from co2SavingsOnOffLabel; the default compares Drive with On-Off.
            return m_sCo2SavingsOnOffLabel;
        }

        /// <summary>
        /// Returns the text from the co2SavingsTurnvalveLabel element, or the English default
        /// 'Carbon Dioxide Savings (Drive vs. Turnvalve)' until a language file supplies one.
        /// </summary>
        public string getCo2SavingsTurnvalveLabel()
        {
            return m_sCo2SavingsTurnvalveLabel;
        }

        /// <summary>
        /// Returns the text from the co2SavingsModulationLabel element, or the English default
        /// 'Carbon Dioxide Savings (Drive vs. Modulation)' until a language file supplies one.
        /// </summary>
        public string getCo2SavingsModulationLabel()
        {
            return m_sCo2SavingsModulationLabel;
        }

        /// <summary>
        /// Returns label for co2 savings damper label
        /// </summary>
        public string getCo2SavingsDamperLabel()
        {
            // Loaded from co2SavingsDamperLabel; the default compares Drive with Damper.
            return m_sCo2SavingsDamperLabel;
        }

        /// <summary>
        /// Returns label for co2 savings vane label
        /// </summary>
        public string getCo2SavingsVaneLabel()
        {
            // Loaded from co2SavingsVaneLabel; the default compares Drive with Vane.
            return m_sCo2SavingsVaneLabel;
        }

        /// <summary>
        /// Returns label for co2 savings pitch label
        /// </summary>
        public string getCo2SavingsPitchLabel()
        {
            // Loaded from co2SavingsPitchLabel; the default compares Drive with Pitch.
            return m_sCo2SavingsPitchLabel;
        }

        /// <summary>
        /// Returns label for expected lifetime label
        /// </summary>
        public string getExpectedLifetimeLabel()
        {
            // Loaded from the expectedLifetimeLabel element; the default is 'Expected Lifetime'.
            return m_sExpectedLifetimeLabel;
        }

        /// <summary>
        /// Returns label for co2 emissions of average car label
        /// </summary>
        public string getCo2EmissionsOfAverageCar()
        {
            // Loaded from the co2EmissionsOfAverageCar element, which has no Label suffix.
            return m_sCo2EmissionsOfAverageCar;
        }

        /// <summary>
        /// Returns label for select system group box
        /// </summary>
        public string getSelectSystemGroupBox()
        {
            // Loaded from selectSystemGroupBox; the default is 'Select System'.
            return m_sSelectSystemGroupBox;
        }

        /// <summary>
        /// Returns label for pump calculator radio button
        /// </summary>
        public string getPumpCalculatorRadioButton()
        {
            // Loaded from pumpCalculatorRadioButton; the default is 'Pump Calculator'.
            return m_sPumpCalculatorRadioButton;
        }

        /// <summary>
        /// Returns label for fan calculator radio button
        /// </summary>
        public string getFanCalculatorRadioButton()
        {
            // Loaded from fanCalculatorRadioButton; the default is 'Fan Calculator'.
            return m_sFanCalculatorRadioButton;
        }

        /// <summary>
        /// Returns label for compressor calculator radio button
        /// </summary>
        public string getCompressorCalculatorRadioButton()
        {
            // Loaded from compressorCalculatorRadioButton; the default is 'Compressor Calculator'.
            return m_sCompressorCalculatorRadioButton;
        }

        /// <summary>
        /// Returns label for the file tool strip menu item
        /// </summary>
        public string getFileToolStripMenuItem()
        {
            // Loaded from fileToolStripMenuItem. The default '&File' keeps the access-key marker
            // before F.
            return m_sFileToolStripMenuItem;
        }

        /// <summary>
        /// Returns label for the tools tool strip menu item
        /// </summary>
        public string getToolsToolStripMenuItem()
        {
            // Loaded from toolsToolStripMenuItem. The default '&Tools' marks T.
            return m_sToolsToolStripMenuItem;
        }

        /// <summary>
        /// Returns label for the help tool strip menu item
        /// </summary>
        public string getHelpToolStripMenuItem()
        {
            // Loaded from helpToolStripMenuItem. The default '&Help' marks H.
            return m_sHelpToolStripMenuItem;
        }

        /// <summary>
        /// Returns label for the new tool strip menu item
        /// </summary>
        public string getNewToolStripMenuItem()
        {
            // Loaded from newToolStripMenuItem. It is separate from the newToolStripButton text,
            // which has no '&'.
            return m_sNewToolStripMenuItem;
        }

        /// <summary>
        /// Returns label for the open tool strip menu item
        /// </summary>
        public string getOpenToolStripMenuItem()
        {
            // Loaded from openToolStripMenuItem. It is separate from the openToolStripButton text,
            // which has no '&'.
            return m_sOpenToolStripMenuItem;
        }

        /// <summary>
        /// Returns label for the import tool strip menu item
        /// </summary>
        public string getImportToolStripMenuItem()
        {
            // Loaded from importToolStripMenuItem. The default has no access-key marker, and it is
            // distinct from the importButton text.
            return m_sImportToolStripMenuItem;
        }

        /// <summary>
        /// Returns label for the export tool strip menu item
        /// </summary>
        public string getExportToolStripMenuItem()
        {
            // Loaded from the exportToolStripMenuItem element; the default 'Export' has no
            // access-key marker.
            return m_sExportToolStripMenuItem;
        }

        /// <summary>
        /// Returns label for the as pdf tool strip menu item
        /// </summary>
        public string getAsPdfToolStripMenuItem()
        {
            // Loaded from asPdfToolStripMenuItem; the default is 'As PDF'.
            return m_sAsPdfToolStripMenuItem;
        }

        /// <summary>
        /// Returns label for the save tool strip menu item
        /// </summary>
        public string getSaveToolStripMenuItem()
        {
            // Loaded from saveToolStripMenuItem. The default '&Save' marks S; the toolbar and
            // dialog save texts are separate fields.
            return m_sSaveToolStripMenuItem;
        }

        /// <summary>
        /// Returns label for the save as tool strip menu item
        /// </summary>
        public string getSaveAsToolStripMenuItem()
        {
            // Loaded from saveAsToolStripMenuItem. The default 'Save &As' marks A, not S, which
            // avoids a clash with '&Save'.
            return m_sSaveAsToolStripMenuItem;
        }

        /// <summary>
        /// Returns label for the print tool strip menu item
        /// </summary>
        public string getPrintToolStripMenuItem()
        {
            // Loaded from printToolStripMenuItem. The default '&Print' marks P.
            return m_sPrintToolStripMenuItem;
        }

        /// <summary>
        /// Returns label for the print preview tool strip menu item
        /// </summary>
        public string getPrintPreviewToolStripMenuItem()
        {
            // Loaded from printPreviewToolStripMenuItem. The default 'Print Pre&view' marks v, not
            // P, which avoids a clash with '&Print'.
            return m_sPrintPreviewToolStripMenuItem;
        }

        /// <summary>
        /// Returns label for the exit tool strip menu item
        /// </summary>
        public string getExitToolStripMenuItem()
        {
            // Loaded from exitToolStripMenuItem. The default 'E&xit' marks x.
            return m_sExitToolStripMenuItem;
        }

        /// <summary>
        /// Returns label for the options tool strip menu item
        /// </summary>
        public string getOptionsToolStripMenuItem()
        {
            // Loaded from optionsToolStripMenuItem. It is separate from the options form title,
            // which comes from optionsFormTitle.
            return m_sOptionsToolStripMenuItem;
        }

        /// <summary>
        /// Returns label for the about tool strip menu item
        /// </summary>
        public string getAboutToolStripMenuItem()
        {
            // Loaded from aboutToolStripMenuItem. The default '&About...' ends with an ellipsis;
            // the About window title itself comes from aboutTitle.
            return m_sAboutToolStripMenuItem;
        }

        // ToolStripButtons

        /// <summary>
        /// Returns text for new tool strip button
        /// </summary>
        public string getNewToolStripButton()
        {
            // Loaded from the newToolStripButton element. The default 'New' carries no access-key
            // marker.
            return m_sNewToolStripButton;
        }

        /// <summary>
        /// Returns text for open tool strip button
        /// </summary>
        public string getOpenToolStripButton()
        {
            // Loaded from the openToolStripButton element. The default 'Open' carries no
            // access-key marker.
            return m_sOpenToolStripButton;
        }

        /// <summary>
        /// Returns text for save tool strip button
        /// </summary>
        public string getSaveToolStripButton()
        {
            // Loaded from the saveToolStripButton element. The default 'Save' carries no
            // access-key marker.
            return m_sSaveToolStripButton;
        }

        /// <summary>
        /// Returns text for print tool strip button
        /// </summary>
        public string getPrintToolStripButton()
        {
            // Loaded from the printToolStripButton element. The default 'Print' carries no
            // access-key marker.
            return m_sPrintToolStripButton;
        }

        /// <summary>
        /// Returns text for system overview tab page
        /// </summary>
        public string getSystemOverviewTabPage()
        {
            // Loaded from systemOverviewTabPage; the default is 'System Overview'.
            return m_sSystemOverviewTabPage;
        }

        /// <summary>
        /// Returns text for dwell times tab page
        /// </summary>
        public string getDwellTimesTabPage()
        {
            // Loaded from dwellTimesTabPage. The graph's dwell-times word comes from the separate
            // dwellTimes element.
            return m_sDwellTimesTabPage;
        }

        /// <summary>
        /// Returns text for payback tab page
        /// </summary>
        public string getPayBackTabPage()
        {
            // Loaded from payBackTabPage, whose element name has a capital B, unlike
            // paybackGroupBox.
            return m_sPayBackTabPage;
        }

        /// <summary>
        /// Returns text for co2 emissions tab page
        /// </summary>
        public string getCO2EmissionsTabPage()
        {
            // Loaded from the CO2EmissionsTabPage element, spelled with capitals; a lower-case
            // co2EmissionsTabPage element would not match.
            return m_sCO2EmissionsTabPage;
        }

        // GRAPH LABELS
        // ***************

        /// <summary>
        /// Returns string for flow label on graph
        /// </summary>
        public string getFlow()
        {
            // Loaded from the flow element, a short generic name matched anywhere in the language
            // file.
            return m_sFlow;
        }

        /// <summary>
        /// Returns string for energy label on graph
        /// </summary>
        public string getEnergy()
        {
            // Loaded from the energy element. The energy graph's full title comes from
            // energyGraphTitle.
            return m_sEnergy;
        }

        /// <summary>
        /// Returns string for head label on graph
        /// </summary>
        public string getHead()
        {
            // Loaded from the head element; the default is 'Head'.
            return m_sHead;
        }

        /// <summary>
        /// Returns string for pressure label on graph
        /// </summary>
        public string getPressure()
        {
            // Loaded from the pressure element, which is separate from unitOfPressureLabel and
            // maximumPressureLabel.
            return m_sPressure;
        }

        /// <summary>
        /// Returns string for Energy Graph Title
        /// </summary>
        public string getEnergyGraphTitle()
        {
            // Loaded from energyGraphTitle; the default is 'Energy Required Over One Year'.
            return m_sEnergyGraphTitle;
        }

        /// <summary>
        /// Returns string for Pump Curve
        /// </summary>
        public string getPumpCurve()
        {
            // Loaded from the pumpCurve element; the default is 'Pump Curve'.
            return m_sPumpCurve;
        }

        /// <summary>
        /// Returns string for Fan Curve
        /// </summary>
        public string getFanCurve()
        {
            // Loaded from the fanCurve element; the default is 'Fan Curve'.
            return m_sFanCurve;
        }

        /// <summary>
        /// Returns string for System Curve
        /// </summary>
        public string getSystemCurve()
        {
            // Loaded from the systemCurve element; the default is 'System Curve'.
            return m_sSystemCurve;
        }

        /// <summary>
        /// Returns string for drive
        /// </summary>
        public string getDrive()
        {
            // Loaded from the drive element. Longer drive captions come from driveSystemLabel and
            // nominalEfficiencyOfDriveLabel.
            return m_sDrive;
        }

        /// <summary>
        /// Returns string for throttling
        /// </summary>
        public string getThrottling()
        {
            // Loaded from the throttling element. The longer caption comes from
            // throttlingControlLabel.
            return m_sThrottling;
        }

        /// <summary>
        /// Returns string for on off
        /// </summary>
        public string getOnOff()
        {
            // Loaded from the onOff element. The longer caption comes from onOffControlLabel.
            return m_sOnOff;
        }

        /// <summary>
        /// Returns string for damping
        /// </summary>
        public string getDamping()
        {
            // Loaded from the damping element. The longer caption comes from dampingControlLabel.
            return m_sDamping;
        }

        /// <summary>
        /// Returns string for vane
        /// </summary>
        public string getVane()
        {
            // Loaded from the vane element. The longer caption comes from vaneControlLabel.
            return m_sVane;
        }

        /// <summary>
        /// Returns string for pitch
        /// </summary>
        public string getPitch()
        {
            // Loaded from the pitch element. The longer caption comes from pitchControlLabel.
            return m_sPitch;
        }

        /// <summary>
        /// Returns string for DwellTimes
        /// </summary>
        public string getDwellTimes()
        {
            // Loaded from the dwellTimes element; the tab page caption is the separate
            // dwellTimesTabPage.
            return m_sDwellTimes;
        }

        /// <summary>
        /// Returns string for Savings
        /// </summary>
        public string getSavings()
        {
            // Loaded from the savings element; the default is 'Savings'.
            return m_sSavings;
        }

        /// <summary>
        /// Returns string for curves group box
        /// </summary>
        public string getCurvesGroupBox()
        {
            // Loaded from curvesGroupBox; the default is 'Curves'.
            return m_sCurvesGroupBox;
        }

        /// <summary>
        /// Returns string for Water Circulating System
        /// </summary>
        public string getWaterCirculatingSystem()
        {
            // Loaded from waterCirculatingSystem; the default is 'Water Circulating System'.
            return m_sWaterCirculatingSystem;
        }

        /// <summary>
        /// Returns string for Lifting System
        /// </summary>
        public string getLiftingSystem()
        {
            // Loaded from liftingSystem; the default is 'Lifting System'.
            return m_sLiftingSystem;
        }

        // CONFIRMATION MESSAGES

        /// <summary>
        /// Returns string for replace preset confirmation
        /// </summary>
        public string getReplacePresetConfirmation()
        {
            // Loaded from replacePresetConfirmation. The default ends after the word preset, with
            // no name or question mark.
            return m_sReplacePresetConfirmation;
        }

        /// <summary>
        /// Returns string for delete preset confirmation
        /// </summary>
        public string getDeletePresetConfirmation()
        {
            // Loaded from deletePresetConfirmation. The default ends after the word preset, with
            // no name or question mark.
            return m_sDeletePresetConfirmation;
        }

        /// <summary>
        /// Returns string for replace liquid confirmation
        /// </summary>
        public string getReplaceLiquidConfirmation()
        {
            // Loaded from replaceLiquidConfirmation. The default ends after the word liquid.
            return m_sReplaceLiquidConfirmation;
        }

        /// <summary>
        /// Returns string for delete liquid confirmation
        /// </summary>
        public string getDeleteLiquidConfirmation()
        {
            // Loaded from deleteLiquidConfirmation. The default ends after the word liquid.
            return m_sDeleteLiquidConfirmation;
        }

        /// <summary>
        /// Returns string for replace gas confirmation
        /// </summary>
        public string getReplaceGasConfirmation()
        {
            // Loaded from replaceGasConfirmation. The default ends after the word gas.
            return m_sReplaceGasConfirmation;
        }

        /// <summary>
        /// Returns string for delete gas confirmation
        /// </summary>
        public string getDeleteGasConfirmation()
        {
            // Loaded from deleteGasConfirmation. The default ends after the word gas.
            return m_sDeleteGasConfirmation;
        }

        /// <summary>
        /// Returns new project saving old string
        /// </summary>
        public string getNewProjectSavingOldConfirmation()
        {
            // Loaded from newProjectSavingOldConfirmation. The default has no closing question
            // mark.
            return m_sNewProjectSavingOldConfirmation;
        }

        /// <summary>
        /// Returns water string
        /// </summary>
        public string getWater()
        {
            // Loaded from the water element; the default is 'Water'.
            return m_sWater;
        }

        /// <summary>
        /// Returns air string
        /// </summary>
        public string getAir()
        {
            // Loaded from the air element; the default is 'Air'.
            return m_sAir;
        }

        /// <summary>
        /// Returns customer information string
        /// </summary>
        public string getCustomerInformation()
        {
            // Loaded from customerInformation; the default is 'Customer Information'.
            return m_sCustomerInformation;
        }

        /// <summary>
        /// Returns project information string
        /// </summary>
        public string getProjectInformation()
        {
            // Loaded from projectInformation; the default is 'Project Information'.
            return m_sProjectInformation;
        }

        /// <summary>
        /// Returns name string
        /// </summary>
        public string getName()
        {
            // Loaded from the name element. Because any element called name at any depth matches,
            // this text takes the last such element in the file.
            return m_sName;
        }

        /// <summary>
        /// Returns company string
        /// </summary>
        public string getCompany()
        {
            // Loaded from the company element, with the same any-depth matching as the other short
            // names.
            return m_sCompany;
        }

        /// <summary>
        /// Returns date string
        /// </summary>
        public string getDate()
        {
            // Loaded from the date element. This is only a caption; no date value is read or
            // formatted here.
            return m_sDate;
        }

        /// <summary>
        /// Returns file not found string
        /// </summary>
        public string getFileNotFound()
        {
            // Returns the same prefix that changeLanguage shows before a missing file's path. It
            // ends with ': ', so text appended to it stays separated.
            return m_sFileNotFound;
        }

        /// <summary>
        /// Returns customer string
        /// </summary>
        public string getCustomer()
        {
            // Loaded from the customer element; the default is 'Customer'.
            return m_sCustomer;
        }

        /// <summary>
        /// Returns project string
        /// </summary>
        public string getProject()
        {
            // Loaded from the project element; the default is 'Project'.
            return m_sProject;
        }

        /// <summary>
        /// Returns "can not be higher than" string
        /// </summary>
        public string getCanNotBeHigherThan()
        {
            // Loaded from canNotBeHigherThan. The text read from the file is stored as is, so any
            // spaces a translation needs at its ends must be inside the element.
            return m_sCanNotBeHigherThan;
        }

        /// <summary>
        /// Returns string for country/region
        /// </summary>
        public string getCountryRegion()
        {
            // Loaded from countryRegion; the default is 'Country / Region'.
            return m_sCountryRegion;
        }

        /// <summary>
        /// Returns string for select country/region
        /// </summary>
        public string getSelectCountryRegion()
        {
            // Loaded from selectCountryRegion; the default is 'Select Country / Region'.
            return m_sSelectCountryRegion;
        }

        /// <summary>
        /// Returns string for emissions
        /// </summary>
        public string getEmissions()
        {
            // Loaded from the emissions element; the default is 'Emissions'.
            return m_sEmissions;
        }

        /// <summary>
        /// Returns string for about title
        /// </summary>
        public string getAboutTitle()
        {
            // Loaded from aboutTitle. This is separate from the About menu text, which comes from
            // aboutToolStripMenuItem.
            return m_sAboutTitle;
        }

        /// <summary>
        /// Returns string for help contents
        /// </summary>
        public string getHelpContents()
        {
            // Loaded from helpContents; the default is 'Contents'.
            return m_sHelpContents;
        }

        /// <summary>
        /// Returns current language
        /// </summary>
        public string getLanguage()
        {
            // Returns the name read from the language element of Options/Options.xml, or 'English'
            // before any read. It is also the part of the language file name between 'Language'
            // and '.xml'.
            return m_sLanguage;
        }

        /// <summary>
        /// Returns gas name label
        /// </summary>
        public string getGasNameLabel()
        {
            // Loaded from gasNameLabel; the default is 'Gas Name'.
            return m_sGasNameLabel;
        }

        /// <summary>
        /// Returns add button
        /// </summary>
        public string getAddButton()
        {
            // Loaded from the addButton element, which is separate from addNewButton.
            return m_sAddButton;
        }

        /// <summary>
        /// Returns "Add Gas"
        /// </summary>
        public string getAddGas()
        {
            // Loaded from the addGas element; the default is 'Add Gas'.
            return m_sAddGas;
        }

        /// <summary>
        /// Returns "Add Liquid"
        /// </summary>
        public string getAddLiquid()
        {
            // Loaded from the addLiquid element; the default is 'Add Liquid'.
            return m_sAddLiquid;
        }

        /// <summary>
        /// Returns add new button
        /// </summary>
        public string getAddNewButton()
        {
            // Loaded from the addNewButton element; the default is 'Add New'.
            return m_sAddNewButton;
        }

        /// <summary>
        /// Returns import button
        /// </summary>
        public string getImportButton()
        {
            // Loaded from importButton. It is distinct from the Import menu text, which comes from
            // importToolStripMenuItem.
            return m_sImportButton;
        }

        /// <summary>
        /// Returns liquid name
        /// </summary>
        public string getLiquidName()
        {
            // Loaded from the liquidName element, which lacks the Label suffix.
            return m_sLiquidName;
        }

        /// <summary>
        /// Returns default preset marker
        /// </summary>
        public string getDefault()
        {
            // Loaded from the element named default. Like the other short names, it is matched at
            // any depth in the language file.
            return m_sDefault;
        }

        /// <summary>
        /// Returns payback time drive vs throttle
        /// </summary>
        public string getPaybackTimeDriveVsThrottle()
        {
            // Loaded from paybackTimeDriveVsThrottle; the default compares Drive with Throttle.
            return m_sPaybackTimeDriveVsThrottle;
        }

        /// <summary>
        /// Returns payback time drive vs on off
        /// </summary>
        public string getPaybackTimeDriveVsOnOff()
        {
            // Loaded from paybackTimeDriveVsOnOff; the default compares Drive with On-Off.
            return m_sPaybackTimeDriveVsOnOff;
        }

        /// <summary>
        /// Returns payback time drive vs damper
        /// </summary>
        public string getPaybackTimeDriveVsDamper()
        {
            // Loaded from paybackTimeDriveVsDamper; the default compares Drive with Damper.
            return m_sPaybackTimeDriveVsDamper;
        }

        /// <summary>
        /// Returns payback time drive vs vane
        /// </summary>
        public string getPaybackTimeDriveVsVane()
        {
            // Loaded from paybackTimeDriveVsVane; the default compares Drive with Vane.
            return m_sPaybackTimeDriveVsVane;
        }

        /// <summary>
        /// Returns payback time drive vs pitch
        /// </summary>
        public string getPaybackTimeDriveVsPitch()
        {
            // Loaded from paybackTimeDriveVsPitch; the default compares Drive with Pitch.
            return m_sPaybackTimeDriveVsPitch;
        }

        /// <summary>
        /// Returns invalid project file message
        /// </summary>
        public string getInvalidProjectFile()
        {
            // Loaded from invalidProjectFile; the default is 'File is not a valid project file'.
            return m_sInvalidProjectFile;
        }

        /// <summary>
        /// Returns turnvalve
        /// </summary>
        public string getTurnvalve()
        {
            // Loaded from the turnvalve element. The longer caption comes from
            // turnvalveControlLabel.
            return m_sTurnvalve;
        }

        /// <summary>
        /// Returns modulation
        /// </summary>
        public string getModulation()
        {
            // Loaded from the modulation element. The longer caption comes from
            // modulationControlLabel.
            return m_sModulation;
        }

        /// <summary>
        /// Returns compressor nominal flow label
        /// </summary>
        public string getCompressorNominalFlowLabel()
        {
            // Loaded from compressorNominalFlowLabel; the default carries the symbol Qn.
            return m_sCompressorNominalFlowLabel;
        }

        /// <summary>
        /// Returns compressor output pressure
        /// </summary>
        public string getCompressorOutputPressureLabel()
        {
            // Reads m_sOutputPressureLabel, which is loaded from the outputPressureLabel element;
            // that element name has no compressor prefix.
            return m_sOutputPressureLabel;
        }

        /// <summary>
        /// Returns compressor inlet pressure or fan calc absstatpress at inlet of fan str
        /// </summary>
        public string getCompressorInletPressureLabel()
        {
            // Reads m_sInletPressureLabel, which is loaded from the inletPressureLabel element
            // with the default 'Inlet Pressure (pa)'.
            return m_sInletPressureLabel;
        }

        /// <summary>
        /// Returns nominal efficiency of compressor label
        /// </summary>
        public string getNominalEfficiencyOfCompressorLabel()
        {
            // Loaded from nominalEfficiencyOfCompressorLabel; the default carries the symbol ηp.
            return m_sNominalEfficiencyOfCompressorLabel;
        }

        /// <summary>
        /// Returns centrifugal system label
        /// </summary>
        public string getCentrifugalSystem()
        {
            // Loaded from the centrifugalSystem element; the default is 'Centrifugal System'.
            return m_sCentrifugalSystem;
        }

        /// <summary>
        /// Returns reciprocating system label
        /// </summary>
        public string getReciprocatingSystem()
        {
            // Loaded from the reciprocatingSystem element; the default is 'Reciprocating System'.
            return m_sReciprocatingSystem;
        }

        /// <summary>
        /// Returns rotary system label
        /// </summary>
        public string getRotarySystem()
        {
            // Loaded from the rotarySystem element; the default is 'Rotary System'.
            return m_sRotarySystem;
        }

        /// <summary>
        /// Returns drive cost difference turvalve control label
        /// </summary>
        public string getDriveCostDifferenceTurnvalveControlLabel()
        {
            // Loaded from driveCostDifferenceTurnvalveControlLabel; the default compares Drive
            // with Turnvalve.
            return m_sDriveCostDifferenceTurnvalveControlLabel;
        }

        /// <summary>
        /// Returns drive cost diff modulation control label
        /// </summary>
        public string getDriveCostDifferenceModulationControlLabel()
        {
            // Loaded from driveCostDifferenceModulationControlLabel; the default compares Drive
            // with Modulation.
            return m_sDriveCostDifferenceModulationControlLabel;
        }

        /// <summary>
        /// Returns turnvalve control label
        /// </summary>
        public string getTurnvalveControlLabel()
        {
            // Loaded from turnvalveControlLabel; the default is 'Turnvalve Control'.
            return m_sTurnvalveControlLabel;
        }

        /// <summary>
        /// Returns modulation control label
        /// </summary>
        public string getModulationControlLabel()
        {
            // Loaded from modulationControlLabel; the default is 'Modulation Control'.
            return m_sModulationControlLabel;
        }

        /// <summary>
        /// Returns payback time drive vs turnvalve
        /// </summary>
        public string getPaybackTimeDriveVsTurnvalve()
        {
            // Loaded from paybackTimeDriveVsTurnvalve; the default compares Drive with Turnvalve.
            return m_sPaybackTimeDriveVsTurnvalve;
        }

        /// <summary>
        /// Returns payback time drive vs modulation
        /// </summary>
        public string getPaybackTimeDriveVsModulation()
        {
            // Loaded from paybackTimeDriveVsModulation; the default compares Drive with
            // Modulation.
            return m_sPaybackTimeDriveVsModulation;
        }
    }
}
