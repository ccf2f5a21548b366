/*
 * Runs the main window of a pump, fan and compressor energy calculator. It reads the language,
 * units, currency and decimal separator from Options/Options.xml and hands them, together with one
 * shared Project, to the panels. It then turns every panel change into a full recalculation of
 * that one calculator: each value is parsed with the current decimal separator, a device object is
 * built, its calculator runs, and the results go back to the payback, CO2 and graph panels and
 * into the project. The m_bInitializing flag silences these handlers while many boxes are
 * rewritten, after which recalculateAll runs all three calculators once. The file commands swap or
 * save the project, and the export commands render the selected calculator's report as a PDF or as
 * a table preview.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using MelroTix;
using MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes;
using MigraDocCore.Rendering;
using PointPairList = ZedGraph.PointPairList;
using GalleLio;
using GalleLio.Enums;
using GarmeNix.DataClasses;
using GarmeNix.Enums;
using GarmeNix.UserInterface.Dialogs;

namespace GarmeNix.UserInterface.AppWindow
{
    /// <summary>
    /// The program's window. It owns the project, the language and the unit settings, hands them
    /// to the panels, and recalculates a calculator whenever one of its panels reports a change.
    /// </summary>
    public partial class MainWindow : Form
    {
        /// <summary>
        /// The nine panels given to setProjectToPanels share this instance by reference.
        /// openProject replaces it, so setProjectToPanels must run again after any swap, or the
        /// panels would keep reading and writing the old project.
        /// </summary>
        private Project m_project;
        /// <summary>
        /// When the language option changes, this object is replaced rather than reloaded. The
        /// project and every panel must then be given the new object, as optionsChanged does.
        /// </summary>
        private Language m_language;
        /// <summary>
        /// Rebuilt by applyUnits from m_sDecimalSeparator and handed to the panels, the project and
        /// parse. It stays null until applyUnits first runs, which the constructor does before any
        /// calculation can take place.
        /// </summary>
        private NumberFormatInfo m_nfi;

        /// <summary>
        /// These hold the unit and format strings as read from Options/Options.xml. They start
        /// empty. An element missing from the file keeps whatever value was read for it before.
        /// </summary>
        private string m_sLanguage = "";
        private string m_sUnitOfDensity = "";
        private string m_sUnitOfFlow = "";
        private string m_sUnitOfLength = "";
        private string m_sUnitOfPower = "";
        private string m_sUnitOfTemperature = "";
        private string m_sUnitOfPressure = "";
        private string m_sCurrency = "";
        private string m_sDecimalSeparator = "";
        private string m_sBrand = "";

        /// <summary>
        /// While set, the panels' change notifications do not recalculate. Start-up, unit and
        /// language changes and New/Open rewrite many boxes and recalculate once at the end.
        /// </summary>
        private bool m_bInitializing = true;

        /// <summary>
        /// Set by parse when a value can't be read, so that a half-typed input skips the
        /// calculation instead of showing an error on each keystroke.
        /// </summary>
        private bool m_bNotAllParsed = false;

        /// <summary>
        /// The file last opened or saved; Save writes there. Null for a new project.
        /// </summary>
        private string m_sFileName = null;

        /// <summary>
        /// The order here matters. The change handlers are wired before setLanguage can invoke
        /// them. m_bInitializing is still true from its initializer, so those early calls return at
        /// once. readOptions fills the strings that applyUnits and the handlers use. newProject
        /// ends by clearing the flag and running the first calculation.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();

            // changeLanguage is called on the fresh object before anything reads a text from it;
            // optionsChanged repeats the same pair when the language changes.
            m_language = new Language();
            m_language.changeLanguage();

            m_project = new Project();
            m_project.setLanguage(m_language);
            // The project records the running application's version. openProject stamps a loaded
            // project the same way before reading its file.
            m_project.setVersion(Application.ProductVersion);

            // The panels invoke these with two arguments, and the energy graph panels already do
            // so from setLanguage, so they are assigned first.
            systemOverviewPump.inputChangedPointer = new EventHandler(pumpInputChanged);
            paybackPump.inputChangedPointer = new EventHandler(pumpInputChanged);
            energyGraphPump.inputChangedPointer = new EventHandler(pumpInputChanged);
            pumpDwellTimes.inputChangedPointer = new EventHandler(pumpDwellTimesChanged);
            systemOverviewFan.inputChangedPointer = new EventHandler(fanInputChanged);
            paybackFan.inputChangedPointer = new EventHandler(fanInputChanged);
            energyGraphFan.inputChangedPointer = new EventHandler(fanInputChanged);
            fanDwellTimes.inputChangedPointer = new EventHandler(fanDwellTimesChanged);
            systemOverviewCompressor.inputChangedPointer = new EventHandler(compressorInputChanged);
            paybackCompressor.inputChangedPointer = new EventHandler(compressorInputChanged);
            energyGraphCompressor.inputChangedPointer = new EventHandler(compressorInputChanged);
            compressorDwellTimes.inputChangedPointer = new EventHandler(compressorDwellTimesChanged);

            // Only the system overview and payback panels receive this pointer. The sender they
            // pass must be a Label, because openOptions casts it to one without checking.
            systemOverviewPump.optionsControlPointer = new EventHandler(openOptions);
            paybackPump.optionsControlPointer = new EventHandler(openOptions);
            systemOverviewFan.optionsControlPointer = new EventHandler(openOptions);
            paybackFan.optionsControlPointer = new EventHandler(openOptions);
            systemOverviewCompressor.optionsControlPointer = new EventHandler(openOptions);
            paybackCompressor.optionsControlPointer = new EventHandler(openOptions);

            // The panels get the project reference before any unit, language or new-project call
            // reaches them.
            setProjectToPanels();

            // readOptions has to come before applyUnits, which copies the strings it fills into
            // the project and the panels.
            readOptions();
            applyUnits();
            applyLanguage();

            newProject();
        }

        /// <summary>
        /// The dwell-time and energy graph panels are not given the project. Dwell times reach the
        /// project through their change handlers and setValues, and the graphs receive GraphData
        /// from the change handlers.
        /// </summary>
        private void setProjectToPanels()
        {
            systemOverviewPump.setProject(m_project);
            paybackPump.setProject(m_project);
            co2EmissionsPump.setProject(m_project);
            systemOverviewFan.setProject(m_project);
            paybackFan.setProject(m_project);
            co2EmissionsFan.setProject(m_project);
            systemOverviewCompressor.setProject(m_project);
            paybackCompressor.setProject(m_project);
            co2EmissionsCompressor.setProject(m_project);
        }

        /// <summary>
        /// Clears the project, the panels, the dwell times and the information fields.
        /// </summary>
        private void newProject()
        {
            // Set first so that clearing each box does not start a calculation on inputs that are
            // only half cleared.
            m_bInitializing = true;
            m_project.newProject();
            systemOverviewPump.newProject();
            paybackPump.newProject();
            co2EmissionsPump.newProject();
            systemOverviewFan.newProject();
            paybackFan.newProject();
            co2EmissionsFan.newProject();
            systemOverviewCompressor.newProject();
            paybackCompressor.newProject();
            co2EmissionsCompressor.newProject();
            pumpDwellTimes.newProject();
            fanDwellTimes.newProject();
            compressorDwellTimes.newProject();
            customerNameTextBox.Text = "";
            customerCompanyTextBox.Text = "";
            projectNameTextBox.Text = "";
            // The date picker is set to today rather than left at the previous project's date.
            // storeInformation then copies the cleared boxes and this date into the project,
            // because information_Changed skips them while the flag is set.
            projectDateTimePicker.Value = DateTime.Today;
            storeInformation();
            // With no file name, the next Save goes through saveAs and asks where to write.
            m_sFileName = null;

            m_bInitializing = false;
            // The flag must be cleared before this call, since each handler returns at once while
            // it is set. The recalculation fills the result boxes from the panels' reset values.
            recalculateAll();
            // Cleared after the recalculation, because the recalculation writes its results into
            // the project. A project nobody has edited therefore raises no save prompt in
            // askToSave.
            m_project.setModified(false);
        }

        /// <summary>
        /// Reads the language, units, currency and decimal separator from Options/Options.xml, in
        /// the way the Options dialog reads them.
        /// </summary>
        private void readOptions()
        {
            // The relative path resolves against the process's current directory. Nothing here
            // catches exceptions, so a missing or malformed file passes its exception to the
            // caller. A null XmlResolver keeps the reader from fetching external resources the
            // document refers to.
            XmlTextReader reader = new XmlTextReader("Options/Options.xml");
            reader.XmlResolver = null;

            // Each start element is followed by one extra Read, which moves onto its content. For
            // an element that holds only text, Value is that text: for example,
            // <currency>EUR</currency> stores "EUR" in m_sCurrency. Names not listed below are
            // skipped, and a name that appears twice keeps the later value.
            while (reader.Read())
            {
                if (reader.IsStartElement())
                {
                    string sName = reader.Name;
                    reader.Read();

                    if (sName.Equals("language"))
                    {
                        m_sLanguage = reader.Value;
                    }
                    else if (sName.Equals("unitOfFlow"))
                    {
                        m_sUnitOfFlow = reader.Value;
                    }
                    else if (sName.Equals("unitOfDensity"))
                    {
                        m_sUnitOfDensity = reader.Value;
                    }
                    else if (sName.Equals("unitOfPower"))
                    {
                        m_sUnitOfPower = reader.Value;
                    }
                    else if (sName.Equals("unitOfPressure"))
                    {
                        m_sUnitOfPressure = reader.Value;
                    }
                    else if (sName.Equals("unitOfLength"))
                    {
                        m_sUnitOfLength = reader.Value;
                    }
                    else if (sName.Equals("unitOfTemperature"))
                    {
                        m_sUnitOfTemperature = reader.Value;
                    }
                    else if (sName.Equals("currency"))
                    {
                        m_sCurrency = reader.Value;
                    }
                    else if (sName.Equals("decimalSeparator"))
                    {
                        m_sDecimalSeparator = reader.Value;
                    }
                }
            }

            // Closing releases the file, which the Options dialog and loading a project both write
            // to.
            reader.Close();
        }

        /// <summary>
        /// Hands the current units, currency and decimal separator to the project and the panels.
        /// The panels convert the values in their boxes themselves.
        /// </summary>
        private void applyUnits()
        {
            // A new NumberFormatInfo starts with invariant values, so only the decimal separator
            // follows the options and the negative sign stays "-". With "," as the separator, the
            // text "1,5" parses as 1.5, and 1.5 formats as "1,5".
            m_nfi = new NumberFormatInfo();
            m_nfi.NumberDecimalSeparator = m_sDecimalSeparator;

            // This writes into whichever project m_project holds at that moment. openProject
            // therefore calls it again after swapping in the loaded project.
            setUnitsToProject();

            // Each panel receives only the units it displays. The pump overview gets no
            // temperature or pressure, the compressor overview gets no density or length, and the
            // CO2 and dwell-time panels get only the number format.
            systemOverviewPump.changeUnits(m_sUnitOfDensity, m_sUnitOfFlow, m_sUnitOfLength, m_sUnitOfPower, m_nfi, m_sBrand);
            systemOverviewFan.changeUnits(m_sUnitOfDensity, m_sUnitOfFlow, m_sUnitOfLength, m_sUnitOfPower, m_sUnitOfTemperature, m_sUnitOfPressure, m_nfi, m_sBrand);
            systemOverviewCompressor.changeUnits(m_sUnitOfFlow, m_sUnitOfPower, m_sUnitOfTemperature, m_sUnitOfPressure, m_nfi, m_sBrand);
            paybackPump.changeUnits(m_sCurrency, m_nfi);
            paybackFan.changeUnits(m_sCurrency, m_nfi);
            paybackCompressor.changeUnits(m_sCurrency, m_nfi);
            co2EmissionsPump.changeUnits(m_nfi);
            co2EmissionsFan.changeUnits(m_nfi);
            co2EmissionsCompressor.changeUnits(m_nfi);
            pumpDwellTimes.changeUnits(m_nfi);
            fanDwellTimes.changeUnits(m_nfi);
            compressorDwellTimes.changeUnits(m_nfi);
        }

        /// <summary>
        /// m_nfi must already be rebuilt, as applyUnits does just before calling this.
        /// </summary>
        private void setUnitsToProject()
        {
            m_project.setUnitOfDensity(m_sUnitOfDensity);
            m_project.setUnitOfFlow(m_sUnitOfFlow);
            m_project.setUnitOfLength(m_sUnitOfLength);
            m_project.setUnitOfPower(m_sUnitOfPower);
            m_project.setUnitOfTemperature(m_sUnitOfTemperature);
            m_project.setUnitOfPressure(m_sUnitOfPressure);
            m_project.setCurrency(m_sCurrency);
            m_project.setDecimalSeparator(m_sDecimalSeparator);
            m_project.setNumberFormatInfo(m_nfi);
        }

        /// <summary>
        /// Relabels the window and every panel from the current language.
        /// </summary>
        private void applyLanguage()
        {
            // Only labels change here, not values, so no recalculation starts. Callers recalculate
            // themselves after clearing m_bInitializing.
            this.Text = m_language.getMainTitle();
            toolsToolStripMenuItem.Text = m_language.getToolsToolStripMenuItem();
            optionsToolStripMenuItem.Text = m_language.getOptionsToolStripMenuItem();
            fileToolStripMenuItem.Text = m_language.getFileToolStripMenuItem();
            newToolStripMenuItem.Text = m_language.getNewToolStripMenuItem();
            openToolStripMenuItem.Text = m_language.getOpenToolStripMenuItem();
            saveToolStripMenuItem.Text = m_language.getSaveToolStripMenuItem();
            saveAsToolStripMenuItem.Text = m_language.getSaveAsToolStripMenuItem();
            exitToolStripMenuItem.Text = m_language.getExitToolStripMenuItem();
            exportToolStripMenuItem.Text = m_language.getExportToolStripMenuItem();
            asPdfToolStripMenuItem.Text = m_language.getAsPdfToolStripMenuItem();
            printPreviewToolStripMenuItem.Text = m_language.getPrintPreviewToolStripMenuItem();
            newToolStripButton.Text = m_language.getNewToolStripButton();
            openToolStripButton.Text = m_language.getOpenToolStripButton();
            saveToolStripButton.Text = m_language.getSaveToolStripButton();
            customerInformationGroupBox.Text = m_language.getCustomerInformation();
            projectInformationGroupBox.Text = m_language.getProjectInformation();
            nameLabel.Text = m_language.getName();
            companyLabel.Text = m_language.getCompany();
            // The project name label reuses the generic name text, just like the customer name
            // label.
            projectNameLabel.Text = m_language.getName();
            dateLabel.Text = m_language.getDate();
            selectSystemGroupBox.Text = m_language.getSelectSystemGroupBox();
            pumpCalculatorRadioButton.Text = m_language.getPumpCalculatorRadioButton();
            fanCalculatorRadioButton.Text = m_language.getFanCalculatorRadioButton();
            compressorCalculatorRadioButton.Text = m_language.getCompressorCalculatorRadioButton();

            // Each calculator's TabControl must hold at least four pages, in this order: overview,
            // dwell times, payback, CO2.
            foreach (TabControl tabControl in new TabControl[] { pumpTabControl, fanTabControl, compressorTabControl })
            {
                tabControl.TabPages[0].Text = m_language.getSystemOverviewTabPage();
                tabControl.TabPages[1].Text = m_language.getDwellTimesTabPage();
                tabControl.TabPages[2].Text = m_language.getPayBackTabPage();
                tabControl.TabPages[3].Text = m_language.getCO2EmissionsTabPage();
            }

            // Every caller has m_bInitializing set at this point. The handler calls that the
            // energy graph panels make from setLanguage therefore return without calculating.
            systemOverviewPump.setLanguage(m_language);
            paybackPump.setLanguage(m_language);
            co2EmissionsPump.setLanguage(m_language);
            energyGraphPump.setLanguage(m_language);
            pumpDwellTimes.setLanguage(m_language);
            systemOverviewFan.setLanguage(m_language);
            paybackFan.setLanguage(m_language);
            co2EmissionsFan.setLanguage(m_language);
            energyGraphFan.setLanguage(m_language);
            fanDwellTimes.setLanguage(m_language);
            systemOverviewCompressor.setLanguage(m_language);
            paybackCompressor.setLanguage(m_language);
            co2EmissionsCompressor.setLanguage(m_language);
            energyGraphCompressor.setLanguage(m_language);
            compressorDwellTimes.setLanguage(m_language);
        }

        /// <summary>
        /// Reads a panel's value in the current decimal separator. A value that can't be read
        /// counts as 0 and sets m_bNotAllParsed.
        /// </summary>
        private double parse(string sValue)
        {
            // With NumberStyles.Float, TryParse accepts surrounding whitespace, a leading sign,
            // the decimal separator and an exponent, but no thousands separator. With "," as the
            // separator, "2,5" gives 2.5 and "1e3" gives 1000, while "2.5" and "" fail.
            double dValue;
            if (!double.TryParse(sValue, NumberStyles.Float, m_nfi, out dValue))
            {
                // Only this line sets the flag. Each change handler resets it before parsing, so a
                // single failure among that handler's values stops its run.
                m_bNotAllParsed = true;
            }
            // On failure, TryParse leaves dValue at 0, which is handed on. allParsed then stops
            // the calculation, so that 0 is never used.
            return dValue;
        }

        /// <summary>
        /// The dwell times as the calculators want them: slot i is the flow i/10, slot 0 is 0.
        /// </summary>
        private double[] parseDwellTimes(GarmeNix.UserInterface.MainWindow.DwellTimes dwellTimes)
        {
            // getDwellTimes must return at least 11 strings. Index 0 is never read, so the
            // returned array keeps 0 there whatever the panel holds.
            string[] sDwellTimes = dwellTimes.getDwellTimes();
            double[] dDwellTimes = new double[11];
            for (int i = 1; i < 11; i++)
            {
                // Each slot goes through parse, so one unreadable dwell time blocks the whole
                // calculation, not just its own slot.
                dDwellTimes[i] = parse(sDwellTimes[i]);
            }
            return dDwellTimes;
        }

        /// <summary>
        /// Shows the message for values that can't be read, or clears it. Returns true when the
        /// calculation can go on.
        /// </summary>
        private bool allParsed()
        {
            // statusLabel is shared by all three calculators, so it shows the outcome of the
            // latest run. After recalculateAll it reflects the compressor's inputs, because that
            // calculator runs last.
            statusLabel.Text = m_bNotAllParsed ? m_language.getNotAllCouldBeParsedText() : "";
            return !m_bNotAllParsed;
        }

        /// <summary>
        /// The raw strings go into the project before the calculation, and even while
        /// m_bInitializing is set, because only pumpInputChanged checks the flag. A value that
        /// fails to parse is therefore still stored and saved as typed.
        /// </summary>
        private void pumpDwellTimesChanged(object sender, EventArgs e)
        {
            m_project.setPumpHoursInUsePerYear(pumpDwellTimes.HoursInUsePerYear);
            m_project.setPumpDwellTimes(pumpDwellTimes.getDwellTimes());
            pumpInputChanged(sender, e);
        }

        /// <summary>
        /// Rebuilds the pump calculation from scratch on every change. It parses every pump input
        /// from the overview, dwell-time, payback and CO2 panels into a new Pump and stops if any
        /// value failed. Otherwise it runs a PumpCalculator and pushes the results into the panels,
        /// the project and both graphs. Nothing carries over between runs except what the panels
        /// and the project hold.
        /// </summary>
        private void pumpInputChanged(object sender, EventArgs e)
        {
            if (m_bInitializing)
            {
                return;
            }

            // Reset here so that a failure left over from an earlier run, or from another
            // calculator, does not block this one.
            m_bNotAllParsed = false;
            Pump pump = new Pump();
            // The unit strings handed over are the same ones applyUnits gave the panels, so the
            // Pump reads the numbers in the units shown next to the boxes.
            pump.setUnitOfDensity(m_sUnitOfDensity);
            pump.setUnitOfFlow(m_sUnitOfFlow);
            pump.setUnitOfLength(m_sUnitOfLength);
            pump.setUnitOfPower(m_sUnitOfPower);
            // Every value is parsed before the check below, so the flag covers every box on the
            // pump's four panels.
            pump.setLiquidDensity(parse(systemOverviewPump.LiquidDensity));
            pump.setPumpNominalFlow(parse(systemOverviewPump.PumpNominalFlow));
            pump.setNominalHead(parse(systemOverviewPump.NominalHead));
            pump.setMaximumHead(parse(systemOverviewPump.MaximumHead));
            pump.setStaticHead(parse(systemOverviewPump.StaticHead));
            pump.setMotorRatedPower(parse(systemOverviewPump.RatedPowerOfMotor));
            pump.setNominalEfficiencyOfPump(parse(systemOverviewPump.NominalEfficiencyOfPump));
            pump.setNominalEfficiencyOfMotor(parse(systemOverviewPump.NominalEfficiencyOfMotor));
            pump.setNominalEfficiencyOfTransmission(parse(systemOverviewPump.NominalEfficiencyOfTransmission));
            pump.setNominalEfficiencyOfDrive(parse(systemOverviewPump.NominalEfficiencyOfDrive));
            // The operating hours are read from the dwell-time panel, not from the project, even
            // though pumpDwellTimesChanged also stores them there.
            pump.setTotalOperatingTimePerYear(parse(pumpDwellTimes.HoursInUsePerYear));
            pump.setDwellTimeCurve(parseDwellTimes(pumpDwellTimes));
            pump.setPriceOfElectricity(parse(paybackPump.EnergyPrice));
            pump.setCostOfDriveSystemInstallation(parse(paybackPump.DriveSystemInstallationCost));
            pump.setCostOfDriveSystemComponents(parse(paybackPump.DriveSystemComponentCost));
            pump.setCostOfThrottlingSystemInstallation(parse(paybackPump.ThrottlingSystemInstallationCost));
            pump.setCostOfThrottlingSystemComponents(parse(paybackPump.ThrottlingSystemComponentCost));
            pump.setCostOfOnOffSystemInstallation(parse(paybackPump.OnOffSystemInstallationCost));
            pump.setCostOfOnOffSystemComponents(parse(paybackPump.OnOffSystemComponentCost));
            pump.setEfficiencyOfFeedingTransformer(parse(co2EmissionsPump.EfficiencyOfFeedingTransformer));
            pump.setEfficiencyOfPowerTransmissionSystem(parse(co2EmissionsPump.EfficiencyOfPowerTransmissionSystem));
            pump.setEfficiencyOfPowerPlant(parse(co2EmissionsPump.EfficiencyOfPowerPlant));
            // On failure, the status text is shown and the method returns before touching any
            // panel or the project. The results of the last good run stay visible and stored.
            if (!allParsed())
            {
                return;
            }

            PumpCalculator calculator = new PumpCalculator();
            calculator.setPump(pump);
            // Both efficiency arrays are filled on this calculator before any of the curve, energy
            // or cost calls below.
            calculator.setPumpEfficiencyUnderSpeedControlArray();
            calculator.setPumpEfficiencyUnderThrottleControlArray();
            // The per-flow lists feed the line charts; the yearly totals further down feed the
            // payback panel and the on/off bar chart.
            PointPairList systemCurve = calculator.calculateSystemCurveList();
            PointPairList pumpCurve = calculator.calculatePumpCurveList();
            PointPairList speed = calculator.calculateEnergyRequiredOverOneYearForSpeedControl();
            PointPairList throttle = calculator.calculateEnergyRequiredOverOneYearForThrottleControl();
            PointPairList savings = calculator.calculateEnergySavingsBetweenSpeedAndThrottleControl();
            PointPairList dwell = calculator.getDwellTimesList();
            // These totals are kept in locals because each one goes both to the payback panel and
            // to the bar chart.
            double dSpeed = calculator.calculateTotalEnergyRequiredOverOneYearForSpeedControl();
            double dThrottle = calculator.calculateTotalEnergyRequiredOverOneYearForThrottleControl();
            double dOnOff = calculator.calculateTotalEnergyRequiredOverOneYearForOnOffControl();
            double dSavingsOnOff = calculator.calculateEnergySavingsBetweenSpeedAndOnOffControl();

            // "0.##" keeps at most two decimals and drops trailing zeros, using m_nfi's separator.
            // For example, 7.456 shows as "7.46", or "7,46" with a comma separator, and 7.0 shows
            // as "7".
            systemOverviewPump.CalculatedPowerOfMotor = calculator.calculateRequiredShaftPower().ToString("0.##", m_nfi);
            paybackPump.setEnergyUsedPerYearDriveSystem(dSpeed);
            paybackPump.setEnergyUsedPerYearThrottlingControl(dThrottle);
            paybackPump.setEnergyUsedPerYearOnOffControl(dOnOff);
            paybackPump.setEnergyCostPerYearForDriveSystem(calculator.calculateTotalEnergyCostPerYearForSpeedControl());
            paybackPump.setEnergyCostPerYearForThrottlingSystem(calculator.calculateTotalEnergyCostPerYearForThrottleControl());
            paybackPump.setEnergyCostPerYearForOnOffSystem(calculator.calculateTotalEnergyCostPerYearForOnOffControl());
            paybackPump.setPaybackTimeThrottle(calculator.calculatePaybackTimeThrottleControl());
            paybackPump.setPaybackTimeOnOff(calculator.calculatePaybackTimeOnOffControl());
            // Called only after every payback value of this run has been set on the panel.
            paybackPump.calculateCostDifferences();

            // The project stores the strings as shown in the boxes and the values read back from
            // the payback panel, so a saved file and the report carry what the user saw.
            m_project.setPumpCalculatedPowerOfMotor(systemOverviewPump.CalculatedPowerOfMotor);
            m_project.setPumpLiquidDensity(systemOverviewPump.LiquidDensity);
            m_project.setPumpEnergyUsedDriveSystem(paybackPump.getEnergyUsedPerYearForDriveSystem());
            m_project.setPumpEnergyUsedThrottle(paybackPump.getEnergyUsedPerYearForThrottlingControl());
            m_project.setPumpEnergyUsedOnOff(paybackPump.getEnergyUsedPerYearForOnOffControl());
            m_project.setPumpEnergyCostDriveSystem(paybackPump.getEnergyCostPerYearForDrivesystem());
            m_project.setPumpEnergyCostThrottle(paybackPump.getEnergyCostPerYearForThrottlingControl());
            m_project.setPumpEnergyCostOnOff(paybackPump.getEnergyCostPerYearForOnOffControl());
            m_project.setPumpCostDifferenceDriveThrottle(paybackPump.getDriveCostDifferenceForThrottle());
            m_project.setPumpCostDifferenceDriveOnOff(paybackPump.getDriveCostDifferenceForOnOff());
            m_project.setPumpPaybackTimeDriveThrottle(paybackPump.getPaybackTimeThrottle());
            m_project.setPumpPaybackTimeDriveOnOff(paybackPump.getPaybackTimeOnOff());

            // Run before its getters are read, so the CO2 figures stored below belong to this run.
            co2EmissionsPump.calculateCo2savings();
            m_project.setPumpSelectCountryRegion(co2EmissionsPump.getCountryRegionComboBox());
            m_project.setPumpCarbonDioxideEmissions(co2EmissionsPump.getEmissions());
            m_project.setPumpCarbonDioxideSavingsThrottle(co2EmissionsPump.getCO2SavingsThrottle());
            m_project.setPumpCarbonDioxideSavingsOnOff(co2EmissionsPump.getCO2SavingsOnOff());
            m_project.setPumpCarbonDioxideSavingsOfAverageCar(co2EmissionsPump.getCO2EmissionsOfAverageCar());

            // The y-axis shows head in the length unit; systemGraphData adds the flow axis title.
            pumpSystemGraph.CreateGraph(systemGraphData(m_language.getHead() + " (" + m_sUnitOfLength + ")", systemCurve, m_language.getPumpCurve(), pumpCurve));

            // Only the chart for the selected conventional method is redrawn: throttling as a
            // per-flow line chart, on/off as bars of yearly totals. With neither selected, the
            // energy graph keeps its earlier content.
            if (energyGraphPump.throttlingSelected())
            {
                energyGraphPump.updateGraph(energyGraphData(m_language.getThrottling(), throttle, speed, savings, dwell,
                    energyGraphPump.getConventionalCheckBoxStatus(), energyGraphPump.getDriveCheckBoxStatus(), energyGraphPump.getSavingsCheckBoxStatus()));
            }
            else if (energyGraphPump.onOffSelected())
            {
                energyGraphPump.updateBarGraph(energyBarGraphData(m_language.getOnOff(), dOnOff, dSpeed, dSavingsOnOff,
                    energyGraphPump.getConventionalCheckBoxStatus(), energyGraphPump.getDriveCheckBoxStatus(), energyGraphPump.getSavingsCheckBoxStatus()));
            }
        }

        /// <summary>
        /// Data for a system graph: the system curve and the pump's or fan's own curve.
        /// </summary>
        private GraphData systemGraphData(string sYAxisTitle, PointPairList systemCurve, string sCurveTitle, PointPairList curve)
        {
            // The x-axis title joins the language's flow text with the flow unit in parentheses,
            // so a flow unit "U" with the text "Flow" gives "Flow (U)".
            GraphData graphData = new GraphData();
            graphData.setXAxisTitle(m_language.getFlow() + " (" + m_sUnitOfFlow + ")");
            graphData.setYAxisTitle(sYAxisTitle);
            graphData.setSystemCurveList(systemCurve);
            graphData.setSystemCurveTitle(m_language.getSystemCurve());
            // The pump and the fan share this list setter; in this window, only the pump and fan
            // handlers call systemGraphData.
            graphData.setPumpFanCompressorCuverList(curve);
            graphData.setPumpFanCurveTitle(sCurveTitle);
            return graphData;
        }

        /// <summary>
        /// Data for an energy line chart: one conventional method, the drive and the savings per
        /// flow, over the dwell-time bars.
        /// </summary>
        private GraphData energyGraphData(string sConventionalTitle, PointPairList conventional, PointPairList drive,
            PointPairList savings, PointPairList dwell, bool bConventionalVisible, bool bDriveVisible, bool bSavingsVisible)
        {
            // The y-axis unit is the fixed text kWh, whatever power unit the options select.
            GraphData graphData = new GraphData();
            graphData.setTitle(m_language.getEnergyGraphTitle());
            graphData.setXAxisTitle(m_language.getFlow() + " (" + m_sUnitOfFlow + ")");
            graphData.setYAxisTitle(m_language.getEnergy() + " (kWh)");
            graphData.setDwellTimesTitle(m_language.getDwellTimes());
            // The dwell-time bars come from the same calculator run as the three curves.
            graphData.setDwellTimeList(dwell);
            graphData.setConventionalCuverList(conventional);
            graphData.setConventionalCurveTitle(sConventionalTitle);
            // Visibility follows the energy graph panel's check boxes as they stand when the run
            // happens.
            graphData.setConventionalCurveVisible(bConventionalVisible);
            graphData.setDriveCurveList(drive);
            graphData.setDriveCurveTitle(m_language.getDrive());
            graphData.setDriveCurveVisible(bDriveVisible);
            graphData.setSavingsCurveList(savings);
            graphData.setSavingsCurveTitle(m_language.getSavings());
            graphData.setSavingsCurveVisible(bSavingsVisible);
            return graphData;
        }

        /// <summary>
        /// Data for an energy bar chart: the yearly totals of one conventional method, the drive
        /// and the savings.
        /// </summary>
        private GraphData energyBarGraphData(string sConventionalTitle, double dConventional, double dDrive, double dSavings,
            bool bConventionalVisible, bool bDriveVisible, bool bSavingsVisible)
        {
            // Bar chart data has no x-axis title and no lists. Only the three yearly totals, their
            // titles and their visibility are set.
            GraphData graphData = new GraphData();
            graphData.setTitle(m_language.getEnergyGraphTitle());
            graphData.setYAxisTitle(m_language.getEnergy() + " (kWh)");
            graphData.setConventionalCurveTitle(sConventionalTitle);
            graphData.setConventionalCurveVisible(bConventionalVisible);
            graphData.setConventionalTotal(dConventional);
            graphData.setDriveCurveTitle(m_language.getDrive());
            graphData.setDriveCurveVisible(bDriveVisible);
            graphData.setDriveTotal(dDrive);
            graphData.setSavingsCurveTitle(m_language.getSavings());
            graphData.setSavingsCurveVisible(bSavingsVisible);
            graphData.setSavingsTotal(dSavings);
            return graphData;
        }

        /// <summary>
        /// Follows the pattern of pumpDwellTimesChanged: the raw strings go into the project first,
        /// then the fan is recalculated, or skipped while m_bInitializing is set.
        /// </summary>
        private void fanDwellTimesChanged(object sender, EventArgs e)
        {
            m_project.setFanHoursInUsePerYear(fanDwellTimes.HoursInUsePerYear);
            m_project.setFanDwellTimes(fanDwellTimes.getDwellTimes());
            fanInputChanged(sender, e);
        }

        /// <summary>
        /// Altitude and a °C or °F temperature may hold a lone "-" while being typed; it reads as 0.
        /// </summary>
        private double parseSigned(string sValue)
        {
            // Because of Trim, " - " also counts as the lone sign. "-5" and everything else go
            // through parse, so "--" still sets m_bNotAllParsed.
            return sValue.Trim().Equals("-") ? 0 : parse(sValue);
        }

        /// <summary>
        /// The fan counterpart of pumpInputChanged. Damper, vane and pitch control take the place
        /// of throttling and on/off. Every energy chart it draws is a per-flow line chart, never a
        /// bar chart.
        /// </summary>
        private void fanInputChanged(object sender, EventArgs e)
        {
            if (m_bInitializing)
            {
                return;
            }

            m_bNotAllParsed = false;
            Fan fan = new Fan();
            fan.setUnitOfPressure(m_sUnitOfPressure);
            fan.setUnitOfDensity(m_sUnitOfDensity);
            fan.setUnitOfFlow(m_sUnitOfFlow);
            fan.setUnitOfPower(m_sUnitOfPower);
            fan.setUnitOfTemperature(m_sUnitOfTemperature);
            fan.setUnitOfLength(m_sUnitOfLength);
            // Altitude and gas temperature use parseSigned. Every other fan value uses parse, so a
            // lone "-" in any of them blocks the run.
            fan.setGasDensity(parse(systemOverviewFan.GasDensity));
            fan.setHumidity(parse(systemOverviewFan.Humidity));
            fan.setAltitude(parseSigned(systemOverviewFan.Altitude));
            fan.setTemperature(parseSigned(systemOverviewFan.GasTemperature));
            fan.setFanNominalFlow(parse(systemOverviewFan.FanNominalFlow));
            fan.setFanTotalPressureIncrease(parse(systemOverviewFan.FanTotalPressureIncrease));
            fan.setAbsoluteStaticPressureAtInletOfFan(parse(systemOverviewFan.AbsoluteStaticPressureAtInletFan));
            fan.setMaximumPressure(parse(systemOverviewFan.MaximumPressure));
            fan.setRatedPowerOfMotor(parse(systemOverviewFan.RatedPowerOfMotor));
            fan.setNominalEfficiencyOfFan(parse(systemOverviewFan.NominalEfficiencyOfFan));
            fan.setNominalEfficiencyOfMotor(parse(systemOverviewFan.NominalEfficiencyOfMotor));
            fan.setNominalEfficiencyOfTransmission(parse(systemOverviewFan.NominalEfficiencyOfTransmission));
            fan.setNominalEfficiencyOfDrive(parse(systemOverviewFan.NominalEfficiencyOfDrive));
            fan.setTotalOperatingTimePerYear(parse(fanDwellTimes.HoursInUsePerYear));
            fan.setDwellTimeCurve(parseDwellTimes(fanDwellTimes));
            fan.setPriceOfElectricity(parse(paybackFan.EnergyPrice));
            fan.setCostOfDriveSystemInstallation(parse(paybackFan.DriveSystemInstallationCost));
            fan.setCostOfDriveSystemComponents(parse(paybackFan.DriveSystemComponentCost));
            fan.setCostOfDampingSystemInstallation(parse(paybackFan.DampingControlInstallationCost));
            fan.setCostOfDampingSystemComponents(parse(paybackFan.DampingControlComponentCost));
            fan.setCostOfVaneSystemInstallation(parse(paybackFan.VaneControlInstallationCost));
            fan.setCostOfVaneSystemComponents(parse(paybackFan.VaneControlComponentCost));
            fan.setCostOfPitchSystemInstallation(parse(paybackFan.PitchControlInstallationCost));
            fan.setCostOfPitchSystemComponents(parse(paybackFan.PitchControlComponentCost));
            // As for the pump, nothing reaches the panels or the project unless every fan value
            // parsed.
            if (!allParsed())
            {
                return;
            }

            FanCalculator calculator = new FanCalculator();
            calculator.setFan(fan);
            // Only the speed and damper efficiency arrays are prepared, before any of the curve or
            // energy calls.
            calculator.setFanEfficiencyUnderSpeedControlArray();
            calculator.setFanEfficiencyUnderDamperControlArray();
            PointPairList systemCurve = calculator.calculateSystemCurveList();
            PointPairList fanCurve = calculator.calculateFanCurveList();
            PointPairList speed = calculator.calculateEnergyRequiredOverOneYearForSpeedControl();
            PointPairList damper = calculator.calculateEnergyRequiredOverOneYearForDamperControl();
            PointPairList vane = calculator.calculateEnergyRequiredOverOneYearForVaneControl();
            PointPairList pitch = calculator.calculateEnergyRequiredOverOneYearForPitchControl();

            // Same "0.##" formatting with m_nfi as for the pump.
            systemOverviewFan.CalculatedPowerOfMotor = calculator.calculateRequiredShaftPower().ToString("0.##", m_nfi);
            paybackFan.setEnergyUsedPerYearDriveSystem(calculator.calculateTotalEnergyRequiredOverOneYearForSpeedControl());
            paybackFan.setEnergyUsedPerYearDamperControl(calculator.calculateTotalEnergyRequiredOverOneYearForDamperControl());
            paybackFan.setEnergyUsedPerYearVaneControl(calculator.calculateTotalEnergyRequiredOverOneYearForVaneControl());
            paybackFan.setEnergyUsedPerYearPitchControl(calculator.calculateTotalEnergyRequiredOverOneYearForPitchControl());
            paybackFan.setEnergyCostPerYearForDriveSystem(calculator.calculateTotalEnergyCostPerYearForSpeedControl());
            paybackFan.setEnergyCostPerYearForDamperSystem(calculator.calculateTotalEnergyCostPerYearForDamperControl());
            paybackFan.setEnergyCostPerYearForVaneSystem(calculator.calculateTotalEnergyCostPerYearForVaneControl());
            paybackFan.setEnergyCostPerYearForPitchSystem(calculator.calculateTotalEnergyCostPerYearForPitchControl());
            paybackFan.setPaybackTimeDamping(calculator.calculatePaybackTimeDamperControl());
            paybackFan.setPaybackTimeVane(calculator.calculatePaybackTimeVaneControl());
            paybackFan.setPaybackTimePitch(calculator.calculatePaybackTimePitchControl());
            paybackFan.calculateCostDifferences();

            // The gas density is stored as typed, like the pump's liquid density.
            m_project.setFanCalculatedPowerOfMotor(systemOverviewFan.CalculatedPowerOfMotor);
            m_project.setFanGasDensity(systemOverviewFan.GasDensity);
            m_project.setFanEnergyUsedDriveSystem(paybackFan.getEnergyUsedPerYearForDriveSystem());
            m_project.setFanEnergyUsedDamper(paybackFan.getEnergyUsedPerYearForDamperControl());
            m_project.setFanEnergyUsedVane(paybackFan.getEnergyUsedPerYearForVaneControl());
            m_project.setFanEnergyUsedPitch(paybackFan.getEnergyUsedPerYearForPitchControl());
            m_project.setFanEnergyCostDriveSystem(paybackFan.getEnergyCostPerYearForDrivesystem());
            m_project.setFanEnergyCostDamper(paybackFan.getEnergyCostPerYearForDampingControl());
            m_project.setFanEnergyCostVane(paybackFan.getEnergyCostPerYearForVaneControl());
            m_project.setFanEnergyCostPitch(paybackFan.getEnergyCostPerYearForPitchControl());
            m_project.setFanCostDifferenceDriveDamper(paybackFan.getDriveCostDifferenceForDamping());
            m_project.setFanCostDifferenceDriveVane(paybackFan.getDriveCostDifferenceForVane());
            m_project.setFanCostDifferenceDrivePitch(paybackFan.getDriveCostDifferenceForPitch());
            m_project.setFanPaybackTimeDriveDamper(paybackFan.getPaybackTimeDamping());
            m_project.setFanPaybackTimeDriveVane(paybackFan.getPaybackTimeVane());
            m_project.setFanPaybackTimeDrivePitch(paybackFan.getPaybackTimePitch());

            co2EmissionsFan.calculateCo2savings();
            m_project.setFanSelectCountryRegion(co2EmissionsFan.getCountryRegionComboBox());
            m_project.setFanCarbonDioxideEmissions(co2EmissionsFan.getEmissions());
            m_project.setFanCarbonDioxideSavingsDamper(co2EmissionsFan.getCO2SavingsDamper());
            m_project.setFanCarbonDioxideSavingsVane(co2EmissionsFan.getCO2SavingsVane());
            m_project.setFanCarbonDioxideSavingsPitch(co2EmissionsFan.getCO2SavingsPitch());
            m_project.setFanCarbonDioxideSavingsOfAverageCar(co2EmissionsFan.getCO2EmissionsOfAverageCar());

            // The fan's system graph plots pressure in the pressure unit where the pump's plots
            // head.
            fanSystemGraph.CreateGraph(systemGraphData(m_language.getPressure() + " (" + m_sUnitOfPressure + ")", systemCurve, m_language.getFanCurve(), fanCurve));

            // The savings and dwell lists are computed only inside the branch that uses them. If
            // no method is selected, the energy graph is left as it was.
            if (energyGraphFan.dampingSelected())
            {
                energyGraphFan.updateGraph(energyGraphData(m_language.getDamping(), damper, speed, calculator.calculateEnergySavingsBetweenSpeedAndDamperControl(),
                    calculator.getDwellTimesList(), energyGraphFan.getConventionalCheckBoxStatus(), energyGraphFan.getDriveCheckBoxStatus(), energyGraphFan.getSavingsCheckBoxStatus()));
            }
            else if (energyGraphFan.vaneSelected())
            {
                energyGraphFan.updateGraph(energyGraphData(m_language.getVane(), vane, speed, calculator.calculateEnergySavingsBetweenSpeedAndVaneControl(),
                    calculator.getDwellTimesList(), energyGraphFan.getConventionalCheckBoxStatus(), energyGraphFan.getDriveCheckBoxStatus(), energyGraphFan.getSavingsCheckBoxStatus()));
            }
            else if (energyGraphFan.pitchSelected())
            {
                energyGraphFan.updateGraph(energyGraphData(m_language.getPitch(), pitch, speed, calculator.calculateEnergySavingsBetweenSpeedAndPitchControl(),
                    calculator.getDwellTimesList(), energyGraphFan.getConventionalCheckBoxStatus(), energyGraphFan.getDriveCheckBoxStatus(), energyGraphFan.getSavingsCheckBoxStatus()));
            }
        }

        /// <summary>
        /// Same order as for pump and fan: store the raw dwell strings, then recalculate the
        /// compressor.
        /// </summary>
        private void compressorDwellTimesChanged(object sender, EventArgs e)
        {
            m_project.setCompressorHoursInUsePerYear(compressorDwellTimes.HoursInUsePerYear);
            m_project.setCompressorDwellTimes(compressorDwellTimes.getDwellTimes());
            compressorInputChanged(sender, e);
        }

        /// <summary>
        /// The compressor counterpart, with turn valve, modulation and on/off as the conventional
        /// methods. Several inputs are set through properties rather than setter methods. The
        /// system overview graph is switched by system type instead of being given curves.
        /// </summary>
        private void compressorInputChanged(object sender, EventArgs e)
        {
            if (m_bInitializing)
            {
                return;
            }

            m_bNotAllParsed = false;
            Compressor compressor = new Compressor();
            compressor.setUnitOfFlow(m_sUnitOfFlow);
            compressor.setUnitOfPressure(m_sUnitOfPressure);
            compressor.setUnitOfPower(m_sUnitOfPower);
            compressor.setUnitOfTemperature(m_sUnitOfTemperature);
            // The gas temperature goes through parse, not parseSigned, so here a lone "-" blocks
            // the calculation.
            compressor.GasHeatCapacityRatio = parse(systemOverviewCompressor.GasHeatCapacityRatio);
            compressor.GasTemperature = parse(systemOverviewCompressor.GasTemperature);
            compressor.CompressorNominalFlow = parse(systemOverviewCompressor.CompressorNominalFlow);
            compressor.OutputPressure = parse(systemOverviewCompressor.OutputPressure);
            compressor.InletPressure = parse(systemOverviewCompressor.InletPressure);
            compressor.MotorRatedPower = parse(systemOverviewCompressor.RatedPowerOfMotor);
            compressor.setNominalEfficiencyOfCompressor(parse(systemOverviewCompressor.NominalEfficiencyOfCompressor));
            compressor.setNominalEfficiencyOfMotor(parse(systemOverviewCompressor.NominalEfficiencyOfMotor));
            compressor.setNominalEfficiencyOfTransmission(parse(systemOverviewCompressor.NominalEfficiencyOfTransmission));
            compressor.setNominalEfficiencyOfDrive(parse(systemOverviewCompressor.NominalEfficiencyOfDrive));
            compressor.TotalOperatingTimePerYear = parse(compressorDwellTimes.HoursInUsePerYear);
            compressor.setDwellTimeCurve(parseDwellTimes(compressorDwellTimes));
            compressor.setPriceOfElectricity(parse(paybackCompressor.EnergyPrice));
            compressor.setCostOfDriveSystemInstallation(parse(paybackCompressor.DriveSystemInstallationCost));
            compressor.setCostOfDriveSystemComponents(parse(paybackCompressor.DriveSystemComponentCost));
            compressor.setCostOfTurnvalveSystemInstallation(parse(paybackCompressor.TurnvalveSystemInstallationCost));
            compressor.setCostOfTurnvalveSystemComponents(parse(paybackCompressor.TurnvalveSystemComponentCost));
            compressor.setCostOfModulationSystemInstallation(parse(paybackCompressor.ModulationSystemInstallationCost));
            compressor.setCostOfModulationSystemComponents(parse(paybackCompressor.ModulationSystemComponentCost));
            compressor.setCostOfOnOffSystemInstallation(parse(paybackCompressor.OnOffSystemInstallationCost));
            compressor.setCostOfOnOffSystemComponents(parse(paybackCompressor.OnOffSystemComponentCost));
            if (!allParsed())
            {
                return;
            }

            CompressorCalculator calculator = new CompressorCalculator();
            calculator.setCompressor(compressor);
            // Four efficiency arrays, one per control type, are filled before any energy call.
            calculator.setCompressorEfficiencyUnderSpeedControlArray();
            calculator.setCompressorEfficiencyUnderTurnvalveControlArray();
            calculator.setCompressorEfficiencyUnderModulationControlArray();
            calculator.setCompressorEfficiencyUnderOnOffControlArray();
            PointPairList speed = calculator.calculateEnergyRequiredOverOneYearForSpeedControl();
            PointPairList turnvalve = calculator.calculateEnergyRequiredOverOneYearForTurnvalveControl();
            PointPairList modulation = calculator.calculateEnergyRequiredOverOneYearForModulationControl();
            calculator.calculateEnergyRequiredOverOneYearForOnOffControl();
            PointPairList savingsTurnvalve = calculator.calculateEnergySavingsBetweenSpeedAndTurnvalveControl();
            PointPairList savingsModulation = calculator.calculateEnergySavingsBetweenSpeedAndModulationControl();
            // The on/off savings is a single yearly number, not a per-flow list, so on/off can
            // only be shown as a bar chart.
            double dSavingsOnOff = calculator.calculateEnergySavingsBetweenSpeedAndOnOffControl();
            PointPairList dwell = calculator.getDwellTimesList();
            double dSpeed = calculator.calculateTotalEnergyRequiredOverOneYearForSpeedControl();
            double dOnOff = calculator.calculateTotalEnergyRequiredOverOneYearForOnOffControl();

            systemOverviewCompressor.CalculatedPowerOfMotor = calculator.calculateRequiredPower().ToString("0.##", m_nfi);
            paybackCompressor.setEnergyUsedPerYearDriveSystem(dSpeed);
            paybackCompressor.setEnergyUsedPerYearTurnvalveControl(calculator.calculateTotalEnergyRequiredOverOneYearForTurnvalveControl());
            paybackCompressor.setEnergyUsedPerYearModulationControl(calculator.calculateTotalEnergyRequiredOverOneYearForModulationControl());
            paybackCompressor.setEnergyUsedPerYearOnOffControl(dOnOff);
            // Energy costs come from one method keyed by CompressorControlType, instead of one
            // method per control type as for the pump and the fan.
            paybackCompressor.setEnergyCostPerYearForDriveSystem(calculator.calculateTotalEnergyCostPerYearForCompressorControlType(CompressorControlType.Speed));
            paybackCompressor.setEnergyCostPerYearForTurnvalveSystem(calculator.calculateTotalEnergyCostPerYearForCompressorControlType(CompressorControlType.Turnvalve));
            paybackCompressor.setEnergyCostPerYearForModulationSystem(calculator.calculateTotalEnergyCostPerYearForCompressorControlType(CompressorControlType.Modulation));
            paybackCompressor.setEnergyCostPerYearForOnOffSystem(calculator.calculateTotalEnergyCostPerYearForCompressorControlType(CompressorControlType.OnOff));
            paybackCompressor.setPaybackTimeTurnvalve(calculator.calculatePaybackTimeTurnvalveControl());
            paybackCompressor.setPaybackTimeModulation(calculator.calculatePaybackTimeModulationControl());
            paybackCompressor.setPaybackTimeOnOff(calculator.calculatePaybackTimeOnOffControl());
            paybackCompressor.calculateCostDifferences();

            // The heat capacity ratio and the gas temperature are stored as the typed strings.
            m_project.setCompressorCalculatedPowerOfMotor(systemOverviewCompressor.CalculatedPowerOfMotor);
            m_project.setCompressorGasHeatCapacityRatio(systemOverviewCompressor.GasHeatCapacityRatio);
            m_project.setCompressorGasTemperature(systemOverviewCompressor.GasTemperature);
            m_project.setCompressorEnergyUsedDriveSystem(paybackCompressor.getEnergyUsedPerYearForDriveSystem());
            m_project.setCompressorEnergyUsedTurnvalve(paybackCompressor.getEnergyUsedPerYearForTurnvalveControl());
            m_project.setCompressorEnergyUsedModulation(paybackCompressor.getEnergyUsedPerYearForModulationControl());
            m_project.setCompressorEnergyUsedOnOff(paybackCompressor.getEnergyUsedPerYearForOnOffControl());
            m_project.setCompressorEnergyCostDriveSystem(paybackCompressor.getEnergyCostPerYearForDrivesystem());
            m_project.setCompressorEnergyCostTurnvalve(paybackCompressor.getEnergyCostPerYearForTurnvalveControl());
            m_project.setCompressorEnergyCostModulation(paybackCompressor.getEnergyCostPerYearForModulationControl());
            m_project.setCompressorEnergyCostOnOff(paybackCompressor.getEnergyCostPerYearForOnOffControl());
            m_project.setCompressorCostDifferenceDriveTurnvalve(paybackCompressor.getDriveCostDifferenceForTurnvalve());
            m_project.setCompressorCostDifferenceDriveModulation(paybackCompressor.getDriveCostDifferenceForModulation());
            m_project.setCompressorCostDifferenceDriveOnOff(paybackCompressor.getDriveCostDifferenceForOnOff());
            m_project.setCompressorPaybackTimeDriveTurnvalve(paybackCompressor.getPaybackTimeTurnvalve());
            m_project.setCompressorPaybackTimeDriveModulation(paybackCompressor.getPaybackTimeModulation());
            m_project.setCompressorPaybackTimeDriveOnOff(paybackCompressor.getPaybackTimeOnOff());

            co2EmissionsCompressor.calculateCo2savings();
            m_project.setCompressorSelectCountryRegion(co2EmissionsCompressor.getCountryRegionComboBox());
            m_project.setCompressorCarbonDioxideEmissions(co2EmissionsCompressor.getEmissions());
            m_project.setCompressorCarbonDioxideSavingsTurnvalve(co2EmissionsCompressor.getCO2SavingsTurnvalve());
            m_project.setCompressorCarbonDioxideSavingsModulation(co2EmissionsCompressor.getCO2SavingsModulation());
            m_project.setCompressorCarbonDioxideSavingsOnOff(co2EmissionsCompressor.getCO2SavingsOnOff());
            m_project.setCompressorCarbonDioxideSavingsOfAverageCar(co2EmissionsCompressor.getCO2EmissionsOfAverageCar());

            // The selected type's name is lowered with the current culture's casing rules before
            // it reaches changeSystemType.
            systemOverviewCompressorGraph.changeSystemType(systemOverviewCompressor.getSelectedSystemType().ToLower());

            // As for the pump: turn valve and modulation are drawn as line charts, on/off as bars
            // of yearly totals, and nothing is redrawn when no method is selected.
            if (energyGraphCompressor.turnvalveSelected())
            {
                energyGraphCompressor.updateGraph(energyGraphData(m_language.getTurnvalve(), turnvalve, speed, savingsTurnvalve, dwell,
                    energyGraphCompressor.getConventionalCheckBoxStatus(), energyGraphCompressor.getDriveCheckBoxStatus(), energyGraphCompressor.getSavingsCheckBoxStatus()));
            }
            else if (energyGraphCompressor.modulationSelected())
            {
                energyGraphCompressor.updateGraph(energyGraphData(m_language.getModulation(), modulation, speed, savingsModulation, dwell,
                    energyGraphCompressor.getConventionalCheckBoxStatus(), energyGraphCompressor.getDriveCheckBoxStatus(), energyGraphCompressor.getSavingsCheckBoxStatus()));
            }
            else if (energyGraphCompressor.onOffSelected())
            {
                energyGraphCompressor.updateBarGraph(energyBarGraphData(m_language.getOnOff(), dOnOff, dSpeed, dSavingsOnOff,
                    energyGraphCompressor.getConventionalCheckBoxStatus(), energyGraphCompressor.getDriveCheckBoxStatus(), energyGraphCompressor.getSavingsCheckBoxStatus()));
            }
        }

        /// <summary>
        /// Recalculates the three calculators once, after a change that rewrote many boxes.
        /// </summary>
        private void recalculateAll()
        {
            // Callers must clear m_bInitializing first, or all three handlers return at once. A
            // null sender and null args are fine, since the handlers read neither. The dwell-time
            // handlers are not called, so the project's dwell strings are not rewritten here.
            pumpInputChanged(null, null);
            fanInputChanged(null, null);
            compressorInputChanged(null, null);
        }

        /// <summary>
        /// Opens the dialog with an empty focus name, the same value openOptions passes when a
        /// label matches no unit.
        /// </summary>
        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showOptions("");
        }

        /// <summary>
        /// Called by the panels with the unit or currency label that was clicked. The label's unit
        /// tells which box of the dialog gets the focus.
        /// </summary>
        private void openOptions(object sender, EventArgs e)
        {
            // Assumes every sender is a Label carrying the clicked unit's text.
            string sUnit = ((Label)sender).Text;
            string sFocusedElement = "";

            // The branches are checked in this order and the first match wins. If the currency and
            // the density unit had the same text, "currency" would be chosen. A label reading
            // exactly m_sUnitOfFlow gives "flow", and a label matching nothing leaves "".
            if (sUnit.Equals(m_sCurrency))
            {
                sFocusedElement = "currency";
            }
            else if (sUnit.Equals(m_sUnitOfDensity))
            {
                sFocusedElement = "density";
            }
            else if (sUnit.Equals(m_sUnitOfFlow))
            {
                sFocusedElement = "flow";
            }
            else if (sUnit.Equals(m_sUnitOfLength))
            {
                sFocusedElement = "length";
            }
            else if (sUnit.Equals(m_sUnitOfPower))
            {
                sFocusedElement = "power";
            }
            else if (sUnit.Equals(m_sUnitOfPressure))
            {
                sFocusedElement = "pressure";
            }
            else if (sUnit.Equals(m_sUnitOfTemperature))
            {
                sFocusedElement = "temperature";
            }

            showOptions(sFocusedElement);
        }

        /// <summary>
        /// The dialog writes Options/Options.xml on OK and exposes nothing, so the file is read
        /// again when it closes and what changed is handed on.
        /// </summary>
        private void showOptions(string sFocusedElement)
        {
            // A fresh dialog is made each time. It receives the current language and the focus
            // name before ShowDialog blocks until it closes.
            Options options = new Options();
            options.setLanguage(m_language);
            options.setFocusedElement(sFocusedElement);
            options.ShowDialog();
            options.Dispose();

            // Runs whatever the dialog returned, so even Cancel re-reads the file and
            // recalculates.
            optionsChanged();
        }

        private void optionsChanged()
        {
            // Snapshots of the old settings, taken before readOptions overwrites the fields.
            string sOldLanguage = m_sLanguage;
            // All units, the currency and the separator are compared as one joined string. Any
            // change among them reapplies every unit through applyUnits.
            string sOldUnits = m_sUnitOfDensity + m_sUnitOfFlow + m_sUnitOfLength + m_sUnitOfPower + m_sUnitOfTemperature
                + m_sUnitOfPressure + m_sCurrency + m_sDecimalSeparator;

            readOptions();

            // Set after reading and before applying, so the panel updates from applyUnits and
            // applyLanguage do not each start a calculation.
            m_bInitializing = true;

            if (!sOldUnits.Equals(m_sUnitOfDensity + m_sUnitOfFlow + m_sUnitOfLength + m_sUnitOfPower + m_sUnitOfTemperature
                + m_sUnitOfPressure + m_sCurrency + m_sDecimalSeparator))
            {
                applyUnits();
            }

            // Labels are rebuilt only when the language name itself changed.
            if (!sOldLanguage.Equals(m_sLanguage))
            {
                // A new object, so that no string of the old language stays where the new file
                // lacks one.
                m_language = new Language();
                m_language.changeLanguage();
                m_project.setLanguage(m_language);
                applyLanguage();
            }

            m_bInitializing = false;
            // One recalculation covers all three calculators, even when no option changed.
            recalculateAll();
        }

        /// <summary>
        /// Ignored while m_bInitializing is set, because New and Open fill the boxes and then store
        /// all the fields at once with storeInformation.
        /// </summary>
        private void information_Changed(object sender, EventArgs e)
        {
            if (m_bInitializing)
            {
                return;
            }
            storeInformation();
        }

        /// <summary>
        /// The customer and project information goes to the project, which the report and the
        /// project file read.
        /// </summary>
        private void storeInformation()
        {
            m_project.setCustomerInformationName(customerNameTextBox.Text);
            m_project.setCustomerInformationCompany(customerCompanyTextBox.Text);
            m_project.setProjectInformationName(projectNameTextBox.Text);
            // The date is kept twice: as ticks, and as ToShortDateString text, which follows the
            // current culture's short date pattern.
            m_project.setProjectDate(projectDateTimePicker.Value.Ticks);
            m_project.setProjectDateText(projectDateTimePicker.Value.ToShortDateString());
        }

        /// <summary>
        /// Asks whether to save a modified project first. Returns false when the user cancels.
        /// </summary>
        private bool askToSave()
        {
            // Only a modified project prompts. Yes saves and returns the result of that save, so
            // cancelling its Save As dialog also cancels the caller. No returns true, and the
            // unsaved changes are dropped.
            if (m_project.isModified())
            {
                DialogResult result = MessageBox.Show(m_language.getNewProjectSavingOldConfirmation(), this.Text, MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Cancel)
                {
                    return false;
                }
                if (result == DialogResult.Yes)
                {
                    return save();
                }
            }
            return true;
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (askToSave())
            {
                newProject();
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (askToSave())
            {
                // The dialog has no filter, so any file can be chosen; openProject decides whether
                // it loads.
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.RestoreDirectory = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    openProject(dialog.FileName);
                }
                dialog.Dispose();
            }
        }

        /// <summary>
        /// Loading the file also writes its units into Options/Options.xml, so they are applied to
        /// the panels first, while the panels still hold the old project; then the panels are
        /// filled from the loaded one.
        /// </summary>
        public void openProject(string sFileName)
        {
            // The file is loaded into a separate Project so that a refused file leaves m_project
            // and the panels untouched.
            Project project = new Project();
            project.setLanguage(m_language);
            project.setVersion(Application.ProductVersion);
            project.loadProject(sFileName);

            // A refused file leaves the project's information unread; the current project stays.
            if (project.getCustomerInformationName() == null)
            {
                return;
            }

            // From here on, every panel rewrite happens with calculations suppressed.
            m_bInitializing = true;
            // applyUnits calls setUnitsToProject on the project still held in m_project. The
            // loaded project gets its units from the explicit call after the swap.
            readOptions();
            applyUnits();

            m_project = project;
            setUnitsToProject();
            // Must come before the loadProject calls below.
            setProjectToPanels();
            systemOverviewPump.loadProject();
            paybackPump.loadProject();
            co2EmissionsPump.loadProject();
            systemOverviewFan.loadProject();
            paybackFan.loadProject();
            co2EmissionsFan.loadProject();
            systemOverviewCompressor.loadProject();
            paybackCompressor.loadProject();
            co2EmissionsCompressor.loadProject();
            // The dwell-time panels hold no project reference, so they receive the stored hours
            // and strings directly.
            pumpDwellTimes.setValues(m_project.getPumpHoursInUsePerYear(), m_project.getPumpDwellTimes());
            fanDwellTimes.setValues(m_project.getFanHoursInUsePerYear(), m_project.getFanDwellTimes());
            compressorDwellTimes.setValues(m_project.getCompressorHoursInUsePerYear(), m_project.getCompressorDwellTimes());
            customerNameTextBox.Text = m_project.getCustomerInformationName();
            customerCompanyTextBox.Text = m_project.getCustomerInformationCompany();
            projectNameTextBox.Text = m_project.getProjectInformationName();
            // Setting Value throws if the stored date lies outside the picker's MinDate and
            // MaxDate.
            projectDateTimePicker.Value = m_project.getProjectDate();
            // Copying the boxes back rewrites the project's date text in the current culture's
            // short date format.
            storeInformation();

            m_bInitializing = false;
            // As in newProject: recalculate with the flag cleared, then mark the project
            // unmodified, since the recalculation writes results into it.
            recalculateAll();
            m_project.setModified(false);
            // The file name is remembered only after a successful load, so Save then writes back
            // to this file.
            m_sFileName = sFileName;
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            save();
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveAs();
        }

        /// <summary>
        /// Writes to the file last opened or saved, else asks for one. Returns false when nothing
        /// was written.
        /// </summary>
        private bool save()
        {
            // A new project has no file, so Save acts as Save As. Its result tells askToSave
            // whether anything was written.
            if (m_sFileName == null)
            {
                return saveAs();
            }
            saveProject(m_sFileName);
            return true;
        }

        private bool saveAs()
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.RestoreDirectory = true;
            // The dialog sets no filter or default extension, so the chosen name is used as it
            // stands.
            bool bSave = dialog.ShowDialog() == DialogResult.OK;
            if (bSave)
            {
                saveProject(dialog.FileName);
            }
            dialog.Dispose();
            return bSave;
        }

        public void saveProject(string sFileName)
        {
            // The information boxes are stored first, so text whose change notification was
            // skipped during m_bInitializing is still written.
            storeInformation();
            m_project.saveProject(sFileName);
            // Remembered so that later Saves write here without asking.
            m_sFileName = sFileName;
        }

        /// <summary>
        /// The calculator whose pages show.
        /// </summary>
        private CalculatorType selectedCalculator()
        {
            // Fan is checked before compressor. If neither is checked, including when no button is
            // checked at all, the pump is chosen.
            if (fanCalculatorRadioButton.Checked)
            {
                return CalculatorType.Fan;
            }
            if (compressorCalculatorRadioButton.Checked)
            {
                return CalculatorType.Compressor;
            }
            return CalculatorType.Pump;
        }

        private void asPdfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.RestoreDirectory = true;
            // Only .pdf files are listed, unlike the project Open and Save dialogs.
            dialog.Filter = "PDF (*.pdf)|*.pdf";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                exportPdf(dialog.FileName);
            }
            dialog.Dispose();
        }

        /// <summary>
        /// Writes the report of the selected calculator. The report reads its energy graph from
        /// energygraph.png, so the calculator's graph is saved there first.
        /// </summary>
        public void exportPdf(string sFileName)
        {
            // ImageSource.ImageSourceImpl is static and shared by the whole process. It is set
            // once, on the first export, before MigraDoc renders any image.
            if (ImageSource.ImageSourceImpl == null)
            {
                ImageSource.ImageSourceImpl = new PdfSharpCore.Utils.ImageSharpImageSource<SixLabors.ImageSharp.PixelFormats.Rgba32>();
            }

            // Only the selected calculator's energy graph is written to energygraph.png, so the
            // image matches the report's type.
            CalculatorType type = selectedCalculator();
            if (type == CalculatorType.Pump)
            {
                energyGraphPump.saveGraphImage();
            }
            else if (type == CalculatorType.Fan)
            {
                energyGraphFan.saveGraphImage();
            }
            else
            {
                energyGraphCompressor.saveGraphImage();
            }

            // CreateDocument returns the renderer; RenderDocument lays out the pages, and Save
            // then writes them to the chosen file.
            PdfDocumentRenderer renderer = new Report(m_language, m_project, type).CreateDocument();
            renderer.RenderDocument();
            renderer.Save(sFileName);
        }

        /// <summary>
        /// Shows the selected calculator's report as a table of header, value and unit.
        /// </summary>
        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The report is built from the project's stored values. After a failed parse, it shows
            // the results of the last successful calculation.
            CalculatorType type = selectedCalculator();
            Report report = new Report(m_language, m_project, type);

            Form preview = new Form();
            preview.Text = m_language.getMainTitle();
            // Size in pixels. The grid fills the form and sizes its columns to fit all cells.
            preview.Size = new System.Drawing.Size(640, 720);
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.RowHeadersVisible = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            // The table method is picked in the same type order that selectedCalculator uses.
            grid.DataSource = type == CalculatorType.Pump ? report.createTablePump()
                : type == CalculatorType.Fan ? report.createTableFan() : report.createTableCompressor();
            preview.Controls.Add(grid);
            // Modal; the form and its grid are disposed once it closes.
            preview.ShowDialog();
            preview.Dispose();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so exiting from the menu asks to save just like closing
            // the window.
            Close();
        }

        private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled when the user cancels the prompt or the Save As dialog reached
            // from it. No lets the window close without saving.
            e.Cancel = !askToSave();
        }

        /// <summary>
        /// Shows the pages of the calculator whose radio button is checked.
        /// </summary>
        private void calculatorRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Each visibility is computed from all three buttons, so the result is the same
            // whichever button's event arrives first when the selection moves. A calculator's tab
            // control and its energy graph are always shown or hidden together.
            pumpTabControl.Visible = pumpCalculatorRadioButton.Checked;
            energyGraphPump.Visible = pumpCalculatorRadioButton.Checked;
            fanTabControl.Visible = fanCalculatorRadioButton.Checked;
            energyGraphFan.Visible = fanCalculatorRadioButton.Checked;
            compressorTabControl.Visible = compressorCalculatorRadioButton.Checked;
            energyGraphCompressor.Visible = compressorCalculatorRadioButton.Checked;
        }
    }
}
