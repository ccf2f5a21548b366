/*
 * A user control for editing a project's fan inputs: a gas whose density comes either from the
 * project's gas list or, for air, from humidity, temperature and altitude, plus the fan and motor
 * values, with named presets. Each text box's TextChanged handler checks the typed text, clamps it
 * where a limit exists, refreshes derived values and error marks, notifies the host through
 * inputChangedPointer and writes the text back into the Project. The host must call setProject,
 * changeUnits and setLanguage before the handlers run, because they use m_project, m_nfi and the
 * localized names for air and the default preset. Four flags hold off reactions during unit
 * changes, language changes, preset list rebuilds and project loads. Stored values use '.' as
 * separator, while the boxes show the current separator and units.
 */
namespace GarmeNix.UserInterface.MainWindow
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using GarmeNix.DataClasses;
    using System.Text.RegularExpressions;
    using System.Globalization;
    using System.IO;
    using GarmeNix.Enums;
    using GarmeNix.UserInterface.Dialogs;
    using GalleLio;

    public partial class SystemOverviewFan : UserControl
    {
        /// <summary>
        /// Built-in values for the default preset, which loadPreset uses. The doubles pass through
        /// a Fan unit conversion before display; the strings below are copied into the boxes
        /// unchanged.
        /// </summary>
        private double m_dDefaultRatedPowerOfMotor = 100.0;
        private double m_dDefaultFanNominalFlow = 300;
        private double m_dDefaultFanTotalPressureIncrease = 150;
        private double m_dDefaultAbsoluteStaticPressureAtInletFan = 50;
        private double m_dDefaultMaximumPressure = 250;
        private String m_sDefaultSystemVoltage = "400";
        private String m_sDefaultNominalEfficiencyOfFan = "80";
        private String m_sDefaultNominalEfficiencyOfMotor = "90";
        private String m_sDefaultNominalEfficiencyOfTransmission = "98";
        private String m_sDefaultNominalEfficiencyOfDrive = "97";

        /// <summary>
        /// Set by setProject; every TextChanged handler and both combo boxes read or write it, so
        /// it must be assigned before any input changes.
        /// </summary>
        private Project m_project;

        /// <summary>
        /// Display format from changeUnits; it stays null until then, and every parse and format of
        /// a shown value uses it.
        /// </summary>
        private NumberFormatInfo m_nfi;
        /// <summary>
        /// Format for strings stored in the project and in presets; the constructor fixes its
        /// separator to '.', so stored numbers do not depend on the display culture.
        /// </summary>
        private NumberFormatInfo m_SaveNfi = new NumberFormatInfo();
        /// <summary>
        /// Set for the whole of changeUnits. It stops air density and motor power checks while
        /// boxes are converted one by one, and keeps the host from being notified.
        /// </summary>
        private bool m_bChangingUnits;
        private bool m_bSettingLanguage;
        /// <summary>
        /// Current and other decimal separator; changeUnits keeps them as the opposite pair '.' and
        /// ','. Text holding the other one is rewritten to the current one.
        /// </summary>
        private char m_cDecimalSeparator = '.';
        private char m_cOldDecimalSeparator = ',';
        /// <summary>
        /// Raised while the preset list is rebuilt, so the index change from Items.Clear does not
        /// load a preset.
        /// </summary>
        private bool m_bUpdatingSystemPresets = false;
        /// <summary>
        /// Localized name of the built-in preset, always item 0 of the preset list.
        /// </summary>
        private String m_sDefault;
        private String m_sBrand = "";

        private String m_sPresetFolder = "";
        private String m_sUnitOfDensity;
        /// <summary>
        /// Raised by loadProject; while it is set, the combo box handlers neither load a preset nor
        /// overwrite the stored gas and preset names.
        /// </summary>
        private bool m_bLoadingProject = false;

        private Language m_language;

        private String m_sDeletePresetConfirmation;
        private String m_sReplacePresetConfirmation;
        private String m_sDeleteGasConfirmation;
        private String m_sReplaceGasConfirmation;
        private String m_sMotorPowerIsTooSmall = "";
        private String m_sCanNotBeHigherThan = "";
        /// <summary>
        /// Localized name of air, always item 0 of the gas list; selecting it switches to
        /// calculated density.
        /// </summary>
        private String m_sAir = "";
        /// <summary>
        /// Fallback air density used when humidity, temperature or altitude cannot be read; it
        /// passes through convertDensityToOriginal before it is shown.
        /// </summary>
        private double m_dAirDensity = 1.200;

        /// <summary>
        /// Host callbacks: the first is invoked with the clicked unit label and its event args, the
        /// second with two nulls after every accepted input change.
        /// </summary>
        public Delegate optionsControlPointer;
        public Delegate inputChangedPointer;

        /// <summary>
        /// Kept so the temperature box's key filter can be removed and swapped when the temperature
        /// unit changes between K and a unit that allows negatives.
        /// </summary>
        private KeyPressEventHandler gasTemperatureEventHandler;

        private string m_sFileNotFound = "File not found: ";

        public SystemOverviewFan()
        {
            // Designer setup comes first. The handlers added next attach to controls that only
            // exist after it.
            InitializeComponent();
            AddUnitLabelMouseEnterAndLeaveEvents();
            AddTextBoxKeyPressHandlers();
            // Checks the designer's default temperature text against the starting separator '.',
            // so a text that does not match is rewritten or cleared.
            checkTextBoxContent(gasTemperatureTextBox);
            m_SaveNfi.NumberDecimalSeparator = ".";
        }

        private void AddTextBoxKeyPressHandlers()
        {
            // The temperature handler starts as the no-minus filter because the designer's unit is
            // K; changeUnits may replace it. Altitude alone gets the minus-aware filter here,
            // since it may be negative.
            gasTemperatureEventHandler = new KeyPressEventHandler(HandleKeyPress);
            gasTemperatureTextBox.KeyPress += gasTemperatureEventHandler;
            humidityTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            altitudeTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPressWithMinus);
            ratedPowerOfMotorTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            systemVoltageTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            fanNominalFlowTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            fanTotalPressureIncreaseTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            absoluteStaticPressureAtInletOfFanTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            nominalEfficiencyOfFanTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            nominalEfficiencyOfDriveTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            nominalEfficiencyOfMotorTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            nominalEfficiencyOfTransmissionTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            maximumPressureTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
        }

        private void AddUnitLabelMouseEnterAndLeaveEvents()
        {
            // Only the clickable, underlined unit labels get hover effects; the percent and volt
            // labels are plain text.
            gasDensityUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            gasDensityUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);
            
            gasTemperatureUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            gasTemperatureUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);
            
            altitudeUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            altitudeUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);
            
            ratedPowerOfMotorUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            ratedPowerOfMotorUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);
            
            calculatedPowerOfMotorUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            calculatedPowerOfMotorUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);

            fanNominalFlowUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            fanNominalFlowUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);
            fanTotalPressureIncreaseUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            fanTotalPressureIncreaseUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);
            absoluteStaticPressureAtInletOfFanUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            absoluteStaticPressureAtInletOfFanUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);
            maximumPressureUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            maximumPressureUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);
        }

        public void setProject(Project project)
        {
            this.m_project = project;
        }

        /// <summary>
        /// Filters keys for non-negative boxes. Digits, control keys such as backspace and one
        /// decimal separator pass. Typing the separator while the whole text is selected writes "0"
        /// plus the separator and moves the caret to the end, so "5" fully selected plus '.' gives
        /// "0.". A second separator is rejected: "1.5" plus '.' is dropped.
        /// </summary>
        private void HandleKeyPress(object sender, KeyPressEventArgs e)
        {
            if ((sender as TextBox).SelectedText == (sender as TextBox).Text && e.KeyChar.Equals(m_cDecimalSeparator))
            {
                (sender as TextBox).Text = "0" + m_cDecimalSeparator;
                (sender as TextBox).SelectionStart = (sender as TextBox).Text.Length;
                e.Handled = true;
            }
            else if ((!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !(object.Equals(e.KeyChar, m_cDecimalSeparator))) || ((sender as TextBox).Text.Contains(m_cDecimalSeparator.ToString()) && object.Equals(e.KeyChar, m_cDecimalSeparator)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Like HandleKeyPress, but also allows one leading minus. '-' is rejected unless the caret
        /// is at position 0, and rejected when the text already holds a minus, unless the whole
        /// text is selected and so replaced. Example: "12" with the caret at 0 takes '-' to give
        /// "-12"; with the caret at 2 it is dropped.
        /// </summary>
        private void HandleKeyPressWithMinus(object sender, KeyPressEventArgs e)
        {
            if ((sender as TextBox).SelectedText == (sender as TextBox).Text && e.KeyChar.Equals(m_cDecimalSeparator))
            {
                (sender as TextBox).Text = "0" + m_cDecimalSeparator;
                (sender as TextBox).SelectionStart = (sender as TextBox).Text.Length;
                e.Handled = true;
            }
            else if ((!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !(object.Equals(e.KeyChar, m_cDecimalSeparator)) && !(object.Equals(e.KeyChar, '-')))
              || ((
              (sender as TextBox).Text.Contains(m_cDecimalSeparator.ToString()) && object.Equals(e.KeyChar, m_cDecimalSeparator))
              || (!((sender as TextBox).SelectedText == (sender as TextBox).Text) && ((sender as TextBox).Text.Contains("-") && object.Equals(e.KeyChar, '-')))
              || ((sender as TextBox).SelectionStart != 0 && (object.Equals(e.KeyChar, '-'))
              )))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Used after any change, including paste, which the key filters do not see. It accepts up
        /// to ten digits, an optional current separator and up to ten more digits; the empty string
        /// matches. Text that matches only with the other separator is rewritten: with '.' current,
        /// "12,5" becomes "12.5". Anything else, such as "abc" or "-3", is cleared to "".
        /// </summary>
        private void checkTextBoxContent(object sender)
        {
            // The separator is escaped with a backslash so '.' matches a literal dot, not any
            // character.
            Regex regexNotNegative = new Regex("^\\d{0,10}\\" + m_cDecimalSeparator + "?\\d{0,10}$");
            Regex regexNotNegativeOtherDecimal = new Regex("^\\d{0,10}\\" + m_cOldDecimalSeparator + "?\\d{0,10}$");

            if (!regexNotNegative.IsMatch((sender as TextBox).Text))
            {
                if (regexNotNegativeOtherDecimal.IsMatch((sender as TextBox).Text))
                {
                    (sender as TextBox).Text = (sender as TextBox).Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
                }
                else
                {
                    (sender as TextBox).Text = "";
                }
            }
        }

        /// <summary>
        /// Same rule as checkTextBoxContent with an optional leading minus, so "-1,5" becomes
        /// "-1.5" under '.', and "1-5" is cleared.
        /// </summary>
        private void checkTextBoxContentWithMinus(object sender)
        {
            Regex regex = new Regex("^-?\\d{0,10}\\" + m_cDecimalSeparator + "?\\d{0,10}$");
            Regex regexOtherDecimal = new Regex("^-?\\d{0,10}\\" + m_cOldDecimalSeparator + "?\\d{0,10}$");

            if (!regex.IsMatch((sender as TextBox).Text))
            {
                if (regexOtherDecimal.IsMatch((sender as TextBox).Text))
                {
                    (sender as TextBox).Text = (sender as TextBox).Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
                }
                else
                {
                    (sender as TextBox).Text = "";
                }
            }
        }

        private void UnitLabel_Click(object sender, EventArgs e)
        {
            openOptionsWindow(sender, e);
        }

        /// <summary>
        /// The host decides what a unit label click opens; optionsControlPointer must be assigned
        /// before any unit label is clicked, and no exception from it is caught here.
        /// </summary>
        private void openOptionsWindow(object sender, EventArgs e)
        {
            object[] parameters = { sender, e };
            optionsControlPointer.DynamicInvoke(parameters);
        }

        /// <summary>
        /// Hover marks the clickable labels: Enter adds bold and Leave toggles it off with XOR,
        /// which relies on Enter and Leave coming in pairs.
        /// </summary>
        protected void UnitLabel_MouseEnter(object sender, EventArgs e)
        {
            Font font = (sender as Label).Font;
            (sender as Label).Font = new Font(font, font.Style | FontStyle.Bold);
        }
         
        protected void UnitLabel_MouseLeave(object sender, EventArgs e)
        {
            Font font = (sender as Label).Font;
            (sender as Label).Font = new Font(font, font.Style ^ FontStyle.Bold);

        }

        /// <summary>
        /// Rebuilds the gas list with air first, then the project's fan gases, and restores the
        /// previous index. With no earlier selection, the last item is chosen, which is air when
        /// the project has no fan gases. If the list shrank past the old index, air is chosen: an
        /// old index 2 with only two items left gives 0.
        /// </summary>
        private void updateGasComboBox()
        {
            int iSelectedIndex = selectGasComboBox.SelectedIndex;
            selectGasComboBox.Items.Clear();
            selectGasComboBox.Items.Add(m_sAir);
            selectGasComboBox.Items.AddRange(m_project.getGasNames(GasType.FanGas));
            if (iSelectedIndex == -1)
            {
                selectGasComboBox.SelectedIndex = selectGasComboBox.Items.Count - 1;
            }
            else
            {
                if (selectGasComboBox.Items.Count >= iSelectedIndex + 1)
                {
                    selectGasComboBox.SelectedIndex = iSelectedIndex;
                }
                else
                {
                    selectGasComboBox.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Shows the selected gas's density in the current density unit. Air is calculated from its
        /// conditions, and any other gas reads its stored density, written with '.', from the
        /// project. The host is notified in both cases.
        /// </summary>
        private void loadGas()
        {
            if (selectGasComboBox.SelectedIndex != -1)
            {
                Fan fan = new Fan();
                fan.setUnitOfDensity(this.gasDensityUnitLabel.Text);

                if (selectGasComboBox.Text.Equals(m_sAir))
                {
                    calculateAirDensity();
                }
                else
                {
                    FanGas fanGas = (FanGas)m_project.getGas(selectGasComboBox.SelectedItem.ToString(), GasType.FanGas);
                    // Format "0.#####" keeps at most five decimals and drops trailing zeros: 1.2
                    // shows as "1.2" and 1.234567 as "1.23457".
                    gasDensityValueLabel.Text = fan.convertDensityToOriginal(double.Parse(fanGas.getDensity(), m_SaveNfi)).ToString("0.#####", m_nfi);
                }
            }
            inputChanged();
        }

        /// <summary>
        /// Calculates air density from the three condition boxes in their current units. It is
        /// skipped during changeUnits, where the boxes would mix old and new units.
        /// </summary>
        private void calculateAirDensity()
        {
            if (!m_bChangingUnits)
            {
                Fan fan = new Fan();
                // Text that cannot yet be parsed, such as an empty box or a lone minus, falls back
                // to the fixed air density, so typing "-" does not throw.
                if (humidityTextBox.Text.Trim().Equals("")
                    || humidityTextBox.Text.Trim().Equals("-")
                    || humidityTextBox.Text.Equals(m_cDecimalSeparator.ToString())
                    || altitudeTextBox.Text.Trim().Equals("")
                    || altitudeTextBox.Text.Trim().Equals("-")
                    || gasTemperatureTextBox.Text.Trim().Equals("")
                    || gasTemperatureTextBox.Text.Trim().Equals("-"))
                {
                    gasDensityValueLabel.Text = fan.convertDensityToOriginal(m_dAirDensity).ToString("0.#####", m_nfi);
                }
                else
                {
                    FanCalculator fanCalculator = new FanCalculator();
                    fan.setAltitude(double.Parse(altitudeTextBox.Text, m_nfi));
                    fan.setHumidity(double.Parse(humidityTextBox.Text, m_nfi));
                    fan.setTemperature(double.Parse(gasTemperatureTextBox.Text, m_nfi));

                    // The Fan is given the label units so FanCalculator can read the typed values
                    // in whatever units are shown.
                    fan.setUnitOfDensity(this.gasDensityUnitLabel.Text);
                    fan.setUnitOfLength(this.altitudeUnitLabel.Text);
                    fan.setUnitOfTemperature(this.gasTemperatureUnitLabel.Text);

                    fanCalculator.setFan(fan);
                    gasDensityValueLabel.Text = fanCalculator.calculateDensityOfAir().ToString("0.#####", m_nfi);
                }
            }
        }

        /// <summary>
        /// Rebuilds the preset list with the default name first, keeping the old index when it
        /// still exists. With no earlier selection the old index is -1; the count is always at
        /// least 0, so -1 is set again and nothing is selected. An old index 3 with only three
        /// items left falls back to 0, the default.
        /// </summary>
        public void updateSystemPresetCombobox()
        {
            m_bUpdatingSystemPresets = true;
            int iSelectedIndex = systemPresetComboBox.SelectedIndex;
            systemPresetComboBox.Items.Clear();
            systemPresetComboBox.Items.Add(m_sDefault);
            systemPresetComboBox.Items.AddRange(m_project.getFanSystemPresetNames());
            if (systemPresetComboBox.Items.Count >= iSelectedIndex + 1)
            {
                systemPresetComboBox.SelectedIndex = iSelectedIndex;
            }
            else
            {
                systemPresetComboBox.SelectedIndex = 0;
            }
            m_bUpdatingSystemPresets = false;
        }

        /// <summary>
        /// Switches separator and units in a fixed order. First every text has its separator
        /// replaced, and only then are values parsed with the new format. The old units are read
        /// from the labels before the labels are overwritten, and each nonempty value is then
        /// converted from the old unit to the new one. The flag stays set until all boxes are
        /// converted, so the rated and calculated power are not compared while one is in the new
        /// unit and the other in the old.
        /// </summary>
        public void changeUnits(string sUnitOfDensity, string sUnitOfFlow, string sUnitOfLength, string sUnitOfPower, string sUnitOfTemperature, string sUnitOfPressure, NumberFormatInfo nfi, string sBrand)
        {
            m_bChangingUnits = true;

            Fan fan = new Fan();

            m_sUnitOfDensity = sUnitOfDensity;
            m_nfi = nfi;
            m_cDecimalSeparator = char.Parse(nfi.NumberDecimalSeparator);
            m_sBrand = sBrand;
            // Builds the presets folder path from the user's application data folder and the brand
            // name.
            m_sPresetFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + m_sBrand + "\\Welvovia Energy Calculators\\Presets";

            if (m_cDecimalSeparator == ',')
            {
                m_cOldDecimalSeparator = '.';
            }
            else
            {
                m_cOldDecimalSeparator = ',';
            }

            // Example: with a ',' format, the old separator is '.', so "293.15" becomes "293,15"
            // before it is parsed with the new format.
            gasDensityValueLabel.Text = gasDensityValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            humidityTextBox.Text = humidityTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            gasTemperatureTextBox.Text = gasTemperatureTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            altitudeTextBox.Text = altitudeTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            
            ratedPowerOfMotorTextBox.Text = ratedPowerOfMotorTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            calculatedPowerOfMotorValueLabel.Text = calculatedPowerOfMotorValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            systemVoltageTextBox.Text = systemVoltageTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);

            fanNominalFlowTextBox.Text = fanNominalFlowTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            fanTotalPressureIncreaseTextBox.Text = fanTotalPressureIncreaseTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            absoluteStaticPressureAtInletOfFanTextBox.Text = absoluteStaticPressureAtInletOfFanTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            maximumPressureTextBox.Text = maximumPressureTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            nominalEfficiencyOfDriveTextBox.Text = nominalEfficiencyOfDriveTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            nominalEfficiencyOfMotorTextBox.Text = nominalEfficiencyOfMotorTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            nominalEfficiencyOfFanTextBox.Text = nominalEfficiencyOfFanTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            nominalEfficiencyOfTransmissionTextBox.Text = nominalEfficiencyOfTransmissionTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);

            String sOldUnitOfDensity = gasDensityUnitLabel.Text;
            String sOldUnitOfFlow = fanNominalFlowUnitLabel.Text;
            String sOldUnitOfLength = altitudeUnitLabel.Text;
            String sOldUnitOfPower = ratedPowerOfMotorUnitLabel.Text;
            String sOldUnitOfTemperature = gasTemperatureUnitLabel.Text;
            // One old pressure unit serves all three pressure boxes, because this method always
            // gives the three pressure labels the same unit.
            String sOldUnitOfPressure = fanTotalPressureIncreaseUnitLabel.Text;

            gasDensityUnitLabel.Text = sUnitOfDensity;
            gasTemperatureUnitLabel.Text = sUnitOfTemperature;
            altitudeUnitLabel.Text = sUnitOfLength;
            ratedPowerOfMotorUnitLabel.Text = sUnitOfPower;
            // The calculated power label follows the rated power unit, so checkMotorPower compares
            // values in the same unit.
            calculatedPowerOfMotorUnitLabel.Text = sUnitOfPower;
            fanNominalFlowUnitLabel.Text = sUnitOfFlow;
            fanTotalPressureIncreaseUnitLabel.Text = sUnitOfPressure;
            absoluteStaticPressureAtInletOfFanUnitLabel.Text = sUnitOfPressure;
            maximumPressureUnitLabel.Text = sUnitOfPressure;

            if (!gasDensityValueLabel.Text.Trim().Equals(""))
            {
                gasDensityValueLabel.Text = fan.convertDensity(double.Parse(gasDensityValueLabel.Text, m_nfi), sOldUnitOfDensity, sUnitOfDensity).ToString("0.#####", m_nfi);
            }
            if (!gasTemperatureTextBox.Text.Trim().Equals(""))
            {
                gasTemperatureTextBox.Text = fan.convertTemperature(double.Parse(gasTemperatureTextBox.Text, m_nfi), sOldUnitOfTemperature, sUnitOfTemperature).ToString("0.#####", m_nfi);
            }
            if (!altitudeTextBox.Text.Trim().Equals(""))
            {
                altitudeTextBox.Text = fan.convertLength(double.Parse(altitudeTextBox.Text, m_nfi), sOldUnitOfLength, sUnitOfLength).ToString("0.#####", m_nfi);
            }
            if (!ratedPowerOfMotorTextBox.Text.Trim().Equals(""))
            {
                ratedPowerOfMotorTextBox.Text = fan.convertPower(double.Parse(ratedPowerOfMotorTextBox.Text, m_nfi), sOldUnitOfPower, sUnitOfPower).ToString("0.#####", m_nfi);
            }
            if (!calculatedPowerOfMotorValueLabel.Text.Trim().Equals(""))
            {
                calculatedPowerOfMotorValueLabel.Text = fan.convertPower(double.Parse(calculatedPowerOfMotorValueLabel.Text, m_nfi), sOldUnitOfPower, sUnitOfPower).ToString("0.#####", m_nfi);
            }
            if (!fanNominalFlowTextBox.Text.Trim().Equals(""))
            {
                fanNominalFlowTextBox.Text = fan.convertFlow(double.Parse(fanNominalFlowTextBox.Text, m_nfi), sOldUnitOfFlow, sUnitOfFlow).ToString("0.#####", m_nfi);
            }
            if (!fanTotalPressureIncreaseTextBox.Text.Trim().Equals(""))
            {
                fanTotalPressureIncreaseTextBox.Text = fan.convertPressure(double.Parse(fanTotalPressureIncreaseTextBox.Text, m_nfi), sOldUnitOfPressure, sUnitOfPressure).ToString("0.#####", m_nfi);
            }
            if (!absoluteStaticPressureAtInletOfFanTextBox.Text.Trim().Equals(""))
            {
                absoluteStaticPressureAtInletOfFanTextBox.Text = fan.convertPressure(double.Parse(absoluteStaticPressureAtInletOfFanTextBox.Text, m_nfi), sOldUnitOfPressure, sUnitOfPressure).ToString("0.#####", m_nfi);
            }
            if (!maximumPressureTextBox.Text.Trim().Equals(""))
            {
                maximumPressureTextBox.Text = fan.convertPressure(double.Parse(maximumPressureTextBox.Text, m_nfi), sOldUnitOfPressure, sUnitOfPressure).ToString("0.#####", m_nfi);
            }
            m_bChangingUnits = false;
            // Only Kelvin forbids negative temperatures; for any other unit the minus-aware filter
            // is attached. The stored handler is removed first, so only one filter is attached to
            // the box at a time.
            if (sUnitOfTemperature.Equals("K"))
            {
                gasTemperatureTextBox.KeyPress -= gasTemperatureEventHandler;
                gasTemperatureEventHandler = new KeyPressEventHandler(HandleKeyPress);
                gasTemperatureTextBox.KeyPress += gasTemperatureEventHandler;
            }
            else
            {
                gasTemperatureTextBox.KeyPress -= gasTemperatureEventHandler;
                gasTemperatureEventHandler = new KeyPressEventHandler(HandleKeyPressWithMinus);
                gasTemperatureTextBox.KeyPress += gasTemperatureEventHandler;
            }
        }


        /// <summary>
        /// Applies localized texts. The flag keeps the host from being notified and keeps presets
        /// from loading while captions and the gas list change. updateGasComboBox runs after m_sAir
        /// is set, so item 0 shows the new name. After the flag is cleared, both error checks run
        /// again so any error text is in the new language, and the preset list is rebuilt with the
        /// new default name.
        /// </summary>
        public void setLanguage(Language language)
        {
            this.m_language = language;
            m_bSettingLanguage = true;
            
            gasGroupBox.Text = language.getGasGroupBox();
            selectGasLabel.Text = language.getSelectGasLabel();
            gasDensityLabel.Text = language.getGasDensityLabel();
            this.initialValuesForGasDensityLabel.Text = language.getGasFactorsGroupBox();
            humidityLabel.Text = language.getHumidityLabel();
            gasTemperatureLabel.Text = language.getGasTemperatureLabel();
            altitudeLabel.Text = language.getAltitudeLabel();

            systemGroupBox.Text = language.getSystemGroupBox();
            systemPresetLabel.Text = language.getSystemPresetLabel();
            systemPresetSaveButton.Text = language.getSaveButton();
            selectGasAddNewButton.Text = language.getAddNewButton();
            systemPresetDeleteButton.Text = language.getDeleteButton();
            selectGasDeleteButton.Text = language.getDeleteButton();
            fanNominalFlowLabel.Text = language.getFanNominalFlowLabel();
            fanTotalPressureIncreaseLabel.Text = language.getFanTotalPressureIncreaseLabel();
            absoluteStaticPressureAtInletOfFanLabel.Text = language.getAbsoluteStaticPressureAtInletOfFanLabel();
            maximumPressureLabel.Text = language.getMaximumPressureLabel();
            ratedPowerOfMotorLabel.Text = language.getRatedPowerOfMotorLabel();
            calculatedPowerOfMotorLabel.Text = language.getCalculatedPowerOfMotorLabel();
            systemVoltageLabel.Text = language.getSystemVoltageLabel();
            nominalEfficiencyOfFanLabel.Text = language.getNominalEfficiencyOfFanLabel();
            nominalEfficiencyOfMotorLabel.Text = language.getNominalEfficiencyOfMotorLabel();
            nominalEfficiencyOfTransmissionLabel.Text = language.getNominalEfficiencyOfTransmissionLabel();
            nominalEfficiencyOfDriveLabel.Text = language.getNominalEfficiencyOfDriveLabel();

            m_sReplacePresetConfirmation = language.getReplacePresetConfirmation();
            m_sDeletePresetConfirmation = language.getDeletePresetConfirmation();
            m_sReplaceGasConfirmation = language.getReplaceGasConfirmation();
            m_sDeleteGasConfirmation = language.getDeleteGasConfirmation();
            m_sAir = language.getAir();
            m_sFileNotFound = language.getFileNotFound();
            m_sMotorPowerIsTooSmall = language.getMotorPowerIsTooSmall();
            m_sCanNotBeHigherThan = language.getCanNotBeHigherThan();
            m_sDefault = language.getDefault();

            updateGasComboBox();

            m_bSettingLanguage = false;
            checkMotorPower();
            checkPressureLimits();
            updateSystemPresetCombobox();
        }

        /// <summary>
        /// Notifies the host unless a unit or language change is running. An exception from the
        /// host callback is shown in a message box, so a failed recalculation does not stop the
        /// handler that called this.
        /// </summary>
        private void inputChanged()
        {
            if (!m_bChangingUnits && !m_bSettingLanguage)
            {
                try
                {
                    object[] parameters = { null, null };
                    inputChangedPointer.DynamicInvoke(parameters);
                }
                catch(Exception ex)
                {
                    MessageBox.Show("Error: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Updates which inputs are enabled, shows the gas's density, notifies the host and, except
        /// during loadProject, stores the selected gas name in the project.
        /// </summary>
        private void selectGasComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            changeGasStatus();
            loadGas();

            inputChanged();

            // During loadProject the restored gas must not be overwritten while the list is
            // rebuilt.
            if (!m_bLoadingProject)
            {
                m_project.setFanSelectedGas(getGasName());
            }
        }

        /// <summary>
        /// Air can be neither deleted nor given a fixed density, so only air enables the condition
        /// boxes; any other gas enables Delete and locks the conditions.
        /// </summary>
        private void changeGasStatus()
        {
            if (selectGasComboBox.Text.Trim().Equals(m_sAir ?? ""))
            {
                selectGasDeleteButton.Enabled = false;

                humidityTextBox.Enabled = true;
                altitudeTextBox.Enabled = true;
                gasTemperatureTextBox.Enabled = true;
            }
            else
            {
                selectGasDeleteButton.Enabled = true;

                humidityTextBox.Enabled = false;
                altitudeTextBox.Enabled = false;
                gasTemperatureTextBox.Enabled = false;
            }
        }

        private void selectGasComboBox_TextChanged(object sender, EventArgs e)
        {
            changeGasStatus();
        }

        /// <summary>
        /// Marks the rated power box when it is below the calculated power, for example rated 90
        /// against calculated 95. An empty rated box, or a running unit change, leaves the mark as
        /// it is.
        /// </summary>
        private void checkMotorPower()
        {
            if (!m_bChangingUnits && !ratedPowerOfMotorTextBox.Text.Equals(""))
            {
                if (double.Parse(ratedPowerOfMotorTextBox.Text, m_nfi) < double.Parse(calculatedPowerOfMotorValueLabel.Text, m_nfi))
                {
                    fanErrorProvider.SetError(ratedPowerOfMotorTextBox, m_sMotorPowerIsTooSmall);
                }
                else
                {
                    fanErrorProvider.SetError(ratedPowerOfMotorTextBox, "");
                }
            }
        }

        /// <summary>
        /// The deleted gas is not reselected. Air is selected first, so the rebuild then restores
        /// index 0.
        /// </summary>
        private void selectGasDeleteButton_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(m_sDeleteGasConfirmation + " " + selectGasComboBox.Text + "?", "", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                bool bSuccess;
                bSuccess = m_project.removeGas(selectGasComboBox.SelectedItem.ToString(), GasType.FanGas);
                if (!bSuccess)
                {
                    MessageBox.Show("Error: gas not deleted");
                }
                selectGasComboBox.SelectedIndex = 0;
                updateGasComboBox();
            }
        }

        /// <summary>
        /// Returns the visible text trimmed, which for a DropDownList is the selected item.
        /// </summary>
        public string getGasName()
        {
            return selectGasComboBox.Text.Trim();
        }

        public String getSystemPreset()
        {
            return this.systemPresetComboBox.Text.Trim();
        }

        /// <summary>
        /// Resets the control for a fresh project. Gas becomes air, the preset box is cleared,
        /// conditions and efficiencies are set to "0", and the other system boxes are emptied. Each
        /// assignment raises TextChanged, so the project receives these values too. The getters
        /// read the empty boxes as "0".
        /// </summary>
        public void newProject()
        {
            updateGasComboBox();
            updateSystemPresetCombobox();

            selectGasComboBox.SelectedItem = m_sAir;
            systemPresetComboBox.Text = "";
            // An already empty text raises no TextChanged, so the buttons are set here.
            changePresetButtonStatus();

            humidityTextBox.Text = "0";
            altitudeTextBox.Text = "0";
            gasTemperatureTextBox.Text = "0";

            fanNominalFlowTextBox.Text = "";
            fanTotalPressureIncreaseTextBox.Text = "";
            absoluteStaticPressureAtInletOfFanTextBox.Text = "";
            maximumPressureTextBox.Text = "";
            ratedPowerOfMotorTextBox.Text = "";
            systemVoltageTextBox.Text = "";
            nominalEfficiencyOfFanTextBox.Text = "0";
            nominalEfficiencyOfMotorTextBox.Text = "0";
            nominalEfficiencyOfTransmissionTextBox.Text = "0";
            nominalEfficiencyOfDriveTextBox.Text = "0";
        }

        /// <summary>
        /// Selects the gas when it is in the list; otherwise the name is assigned to Text.
        /// </summary>
        public void setGasName(String sGasName)
        {
            if (selectGasComboBox.Items.Contains(sGasName))
            {
                selectGasComboBox.SelectedItem = sGasName;
            }
            else
            {
                selectGasComboBox.Text = sGasName;
            }
        }

        public void setSelectedGas(String sSelectedGas)
        {
            selectGasComboBox.SelectedItem = sSelectedGas;
        }

        /// <summary>
        /// A name not in the list first clears the selection, so the typed name does not stay tied
        /// to the previous item. Passing "" leaves the box empty with no preset chosen.
        /// </summary>
        public void setSystemPreset(String sSystemPreset)
        {
            if (systemPresetComboBox.Items.Contains(sSystemPreset))
            {
                systemPresetComboBox.SelectedItem = sSystemPreset;
            }
            else
            {
                systemPresetComboBox.SelectedIndex = -1;
                systemPresetComboBox.Text = sSystemPreset;                
            }
        }

        /// <summary>
        /// A preset is loaded only on a real selection, not during a unit change, a language change,
        /// a list rebuild or a project load, where its values would be written into the project
        /// before the project's own values are read. Convert.ToString gives "" when nothing is
        /// selected.
        /// </summary>
        private void systemPresetComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bChangingUnits && !m_bSettingLanguage && !m_bUpdatingSystemPresets && !m_bLoadingProject && systemPresetComboBox.SelectedIndex != -1)
            {
                loadPreset();
            }
            // Runs on every index change, whatever the flags, so the buttons always match the
            // shown name.
            changePresetButtonStatus();
            if (!m_bLoadingProject)
            {
                m_project.setFanSelectedSystemPreset(Convert.ToString(systemPresetComboBox.SelectedItem));
            }
        }

        /// <summary>
        /// Fills the system boxes from the selected preset. The default preset uses the built-in
        /// constants, and any other reads the project's stored strings, written with '.' and
        /// converted by a Fan that holds the current units. Efficiency and voltage have no unit and
        /// are copied as text. Every assignment raises TextChanged, so the project and the host
        /// follow. A preset name the project no longer holds leaves the boxes unchanged.
        /// </summary>
        public void loadPreset()
        {
            Fan fan = new Fan();

            fan.setUnitOfFlow(fanNominalFlowUnitLabel.Text);
            // The maximum pressure label supplies the unit for all three pressure values;
            // changeUnits keeps all three pressure labels the same.
            fan.setUnitOfPressure(maximumPressureUnitLabel.Text);
            fan.setUnitOfPower(ratedPowerOfMotorUnitLabel.Text);

            if (m_sDefault.Equals(systemPresetComboBox.SelectedItem))
            {
                fanNominalFlowTextBox.Text = fan.convertFlowToOriginal(m_dDefaultFanNominalFlow).ToString("0.#####", m_nfi);
                fanTotalPressureIncreaseTextBox.Text = fan.convertPressureToOriginal(m_dDefaultFanTotalPressureIncrease).ToString("0.#####", m_nfi);
                absoluteStaticPressureAtInletOfFanTextBox.Text = fan.convertPressureToOriginal(m_dDefaultAbsoluteStaticPressureAtInletFan).ToString("0.#####", m_nfi);
                maximumPressureTextBox.Text = fan.convertPressureToOriginal(m_dDefaultMaximumPressure).ToString("0.#####", m_nfi);
                
                ratedPowerOfMotorTextBox.Text = fan.convertPowerToOriginal(m_dDefaultRatedPowerOfMotor).ToString("0.#####", m_nfi);
                systemVoltageTextBox.Text = m_sDefaultSystemVoltage;
                nominalEfficiencyOfFanTextBox.Text = m_sDefaultNominalEfficiencyOfFan;
                nominalEfficiencyOfMotorTextBox.Text = m_sDefaultNominalEfficiencyOfMotor;
                nominalEfficiencyOfTransmissionTextBox.Text = m_sDefaultNominalEfficiencyOfTransmission;
                nominalEfficiencyOfDriveTextBox.Text = m_sDefaultNominalEfficiencyOfDrive;
            }
            else
            {
                FanSystemPreset fanSystemPreset = m_project.getFanSystemPreset(systemPresetComboBox.SelectedItem.ToString());
                if (fanSystemPreset != null)
                {
                    fanNominalFlowTextBox.Text = (fan.convertFlowToOriginal(double.Parse(fanSystemPreset.FanNominalFlow, m_SaveNfi))).ToString("0.#####", m_nfi);
                    fanTotalPressureIncreaseTextBox.Text = (fan.convertPressureToOriginal(double.Parse(fanSystemPreset.FanTotalPressureIncrease, m_SaveNfi))).ToString("0.#####", m_nfi);
                    absoluteStaticPressureAtInletOfFanTextBox.Text = (fan.convertPressureToOriginal(double.Parse(fanSystemPreset.AbsoluteStaticPressureAtInletFan, m_SaveNfi))).ToString("0.#####", m_nfi);
                    maximumPressureTextBox.Text = (fan.convertPressureToOriginal(double.Parse(fanSystemPreset.MaximumPressure, m_SaveNfi))).ToString("0.#####", m_nfi);

                    ratedPowerOfMotorTextBox.Text = (fan.convertPowerToOriginal(double.Parse(fanSystemPreset.RatedPowerOfTheMotor, m_SaveNfi))).ToString("0.#####", m_nfi);
                    systemVoltageTextBox.Text = fanSystemPreset.SystemVoltage;
                    nominalEfficiencyOfFanTextBox.Text = fanSystemPreset.NominalEfficiencyOfFan;
                    nominalEfficiencyOfMotorTextBox.Text = fanSystemPreset.NominalEfficiencyOfMotor;
                    nominalEfficiencyOfTransmissionTextBox.Text = fanSystemPreset.NominalEfficiencyOfTransmission;
                    nominalEfficiencyOfDriveTextBox.Text = fanSystemPreset.NominalEfficiencyOfDrive;
                }
            }
        }

        /// <summary>
        /// Marks the total pressure increase when it exceeds the maximum pressure. For 300 against
        /// 250, the error reads the increase label, then the localized "can not be higher than"
        /// text, then the maximum label. If either box is empty, the earlier mark is left
        /// unchanged.
        /// </summary>
        private void checkPressureLimits()
        {
            if (!fanTotalPressureIncreaseTextBox.Text.Trim().Equals("") && !maximumPressureTextBox.Text.Trim().Equals(""))
            {
                if (double.Parse(fanTotalPressureIncreaseTextBox.Text, m_nfi) > double.Parse(maximumPressureTextBox.Text, m_nfi))
                {
                    fanErrorProvider.SetError(fanTotalPressureIncreaseTextBox, fanTotalPressureIncreaseLabel.Text.ToString() + m_sCanNotBeHigherThan + 
                            maximumPressureLabel.Text.ToString());
                }
                else
                {
                    fanErrorProvider.SetError(fanTotalPressureIncreaseTextBox, "");
                }
            }
        }

        /// <summary>
        /// Saves the shown values under the typed name. An existing preset is replaced only after
        /// the user confirms; a new one is created and added. Values are parsed with the display
        /// format, empty boxes counting as "0", converted by convertUnitsToSI and stored with '.',
        /// so presets do not depend on the display units.
        /// </summary>
        private void systemPresetSaveButton_Click(object sender, EventArgs e)
        {
            String sName = systemPresetComboBox.Text.Trim();
            bool bNew = false;
            DialogResult result = DialogResult.Yes;
            FanSystemPreset fanSystemPreset = m_project.getFanSystemPreset(sName);
            if (fanSystemPreset != null)
            {
                result = MessageBox.Show(m_sReplacePresetConfirmation + " " + systemPresetComboBox.Text.Trim() + "?", "", MessageBoxButtons.YesNo);
            }
            else
            {
                fanSystemPreset = new FanSystemPreset();
                bNew = true;
            }

            Fan fan = new Fan();
            fan.setFanNominalFlow(double.Parse(this.FanNominalFlow, m_nfi));
            fan.setFanTotalPressureIncrease(double.Parse(this.FanTotalPressureIncrease, m_nfi));
            fan.setAbsoluteStaticPressureAtInletOfFan(double.Parse(this.AbsoluteStaticPressureAtInletFan, m_nfi));
            fan.setMaximumPressure(double.Parse(this.MaximumPressure, m_nfi));
            fan.setRatedPowerOfMotor(double.Parse(this.RatedPowerOfMotor, m_nfi));

            fan.setUnitOfFlow(fanNominalFlowUnitLabel.Text);
            fan.setUnitOfPressure(maximumPressureUnitLabel.Text);
            fan.setUnitOfPower(ratedPowerOfMotorUnitLabel.Text);

            fan.convertUnitsToSI();

            if (result == DialogResult.Yes)
            {
                fanSystemPreset.Name = systemPresetComboBox.Text.Trim();
                fanSystemPreset.FanNominalFlow = fan.getFanNominalFlow().ToString("0.#####", m_SaveNfi);
                fanSystemPreset.FanTotalPressureIncrease = fan.getFanTotalPressureIncrease().ToString("0.#####", m_SaveNfi);
                fanSystemPreset.AbsoluteStaticPressureAtInletFan = fan.getAbsoluteStaticPressureAtInletFan().ToString("0.#####", m_SaveNfi);
                fanSystemPreset.MaximumPressure = fan.getMaximumPressure().ToString("0.#####", m_SaveNfi);
                fanSystemPreset.RatedPowerOfTheMotor = fan.getRatedPowerOfTheMotor().ToString("0.#####", m_SaveNfi);

                fanSystemPreset.SystemVoltage = this.SystemVoltage;
                fanSystemPreset.NominalEfficiencyOfFan = this.NominalEfficiencyOfFan;
                fanSystemPreset.NominalEfficiencyOfMotor = this.NominalEfficiencyOfMotor;
                fanSystemPreset.NominalEfficiencyOfTransmission = this.NominalEfficiencyOfTransmission;
                fanSystemPreset.NominalEfficiencyOfDrive = this.NominalEfficiencyOfDrive;
            }
            // A new preset always has result Yes, so it is filled before it is added.
            if (bNew)
            {
                m_project.addFanSystemPreset(fanSystemPreset);
            }

            // Reselecting by name, when it changes the index, is a real selection, so loadPreset
            // writes the saved values back into the boxes in the display units.
            updateSystemPresetCombobox();
            systemPresetComboBox.SelectedItem = sName;
        }

        /// <summary>
        /// Deletes the preset named in the box after the user confirms, rebuilds the list, then
        /// clears the box so no preset is chosen.
        /// </summary>
        private void systemPresetDeleteButton_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(m_sDeletePresetConfirmation + " " + systemPresetComboBox.Text.Trim() + "?", "", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                bool bSuccess;
                bSuccess = m_project.removeFanSystemPreset(systemPresetComboBox.Text.Trim());
                if (!bSuccess)
                {
                    MessageBox.Show("Error: preset not deleted");
                }
                updateSystemPresetCombobox();
                setSystemPreset("");
            }
        }

        private void systemPresetComboBox_TextChanged(object sender, EventArgs e)
        {
            changePresetButtonStatus();
        }

        private void calculatedPowerOfMotorValueLabel_TextChanged(object sender, EventArgs e)
        {
            checkMotorPower();
        }

        /// <summary>
        /// An empty name and the built-in default can be neither saved nor deleted. A listed name
        /// can be replaced or deleted, and a new name can only be saved.
        /// </summary>
        private void changePresetButtonStatus()
        {
            if (systemPresetComboBox.Text.Trim().Equals("") || systemPresetComboBox.Text.Trim().Equals(m_sDefault))
            {
                systemPresetSaveButton.Enabled = false;
                systemPresetDeleteButton.Enabled = false;
            }
            else
            {
                if (systemPresetComboBox.Items.Contains(systemPresetComboBox.Text.Trim()))
                {
                    systemPresetSaveButton.Enabled = true;
                    systemPresetDeleteButton.Enabled = true;
                }
                else
                {
                    systemPresetSaveButton.Enabled = true;
                    systemPresetDeleteButton.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The dialog gets the same language, density unit, format and project. It is modal, so the
        /// gas list is rebuilt only after it closes, showing any gas added.
        /// </summary>
        private void selectGasAddNewButton_Click(object sender, EventArgs e)
        {
            AddFanGas dialog = new AddFanGas();
            dialog.setLanguage(m_language);
            dialog.changeUnits(m_sUnitOfDensity, m_nfi, m_sBrand);
            dialog.setProject(m_project);
            dialog.loadGases();
            dialog.ShowDialog();
            updateGasComboBox();
        }

        /// <summary>
        /// Order matters here. Humidity, temperature and altitude come first, because their
        /// TextChanged recalculates the air density; the gas selected after them leaves its own
        /// density standing. The gas list must exist before the stored gas is selected. A preset
        /// name matching a list item selects it without loading that preset, so the project's own
        /// values follow. Every setter raises TextChanged, which checks the text and writes it back
        /// to the project.
        /// </summary>
        public void loadProject()
        {
            m_bLoadingProject = true;
            Humidity = m_project.getFanHumidity();
            GasTemperature = m_project.getFanTemperature();
            Altitude = m_project.getFanAltitude();

            updateGasComboBox();
            setSelectedGas(m_project.getFanSelectedGas());
            
            updateSystemPresetCombobox();
            systemPresetComboBox.Text = m_project.getFanSelectedSystemPreset();
            
            FanNominalFlow = m_project.getFanNominalFlow();
            FanTotalPressureIncrease = m_project.getFanTotalPressureIncrease();
            AbsoluteStaticPressureAtInletFan = m_project.getFanAbsoluteStaticPressureAtInletOfFan();
            MaximumPressure = m_project.getFanMaximumPressure();
            RatedPowerOfMotor = m_project.getFanRatedPowerOfMotor();
            
            SystemVoltage = m_project.getFanSystemVoltage();
            NominalEfficiencyOfFan = m_project.getFanNominalEfficiencyOfFan();
            NominalEfficiencyOfMotor = m_project.getFanNominalEfficiencyOfMotor();
            NominalEfficiencyOfTransmission = m_project.getFanNominalEfficiencyOfTransmission();
            NominalEfficiencyOfDrive = m_project.getFanNominalEfficiencyOfDrive();

            m_bLoadingProject = false;
        }

        /// <summary>
        /// Humidity is a percentage. An empty box becomes "0" and values above 100 become "100", so
        /// "150" gives "100". Each reassignment raises this handler again; the new text is valid,
        /// so that pass ends without further changes. The content check runs again after clamping,
        /// then the density is recalculated, the host is notified and the project updated.
        /// </summary>
        private void humidityTextBox_TextChanged(object sender, EventArgs e)
        {
            this.checkTextBoxContent(sender);
            double dValue;
            if (humidityTextBox.Text.Equals(""))
            {
                humidityTextBox.Text = "0";
            }
            else if (double.TryParse(humidityTextBox.Text, NumberStyles.Float | NumberStyles.AllowThousands, m_nfi, out dValue) && dValue > 100)
            {
                humidityTextBox.Text = "100";
            }
            this.checkTextBoxContent(sender);
            calculateAirDensity();
            inputChanged();
            m_project.setFanHumidity(this.Humidity);
        }

        /// <summary>
        /// Kelvin boxes reject a minus; other units accept one. Values below absolute zero are
        /// raised to it: -500 °F gives "-459.67" and -300 °C gives "-273.15". Under a ',' format,
        /// the nested TextChanged from that assignment rewrites "-273.15" to "-273,15" through the
        /// separator check.
        /// </summary>
        private void gasTemperatureTextBox_TextChanged(object sender, EventArgs e)
        {
            if (gasTemperatureUnitLabel.Text.Equals("K"))
            {
                this.checkTextBoxContent(sender);
            }
            else
            {
                this.checkTextBoxContentWithMinus(sender);
            }

            if (!gasTemperatureTextBox.Text.Trim().Equals("") && !gasTemperatureTextBox.Text.Trim().Equals("-"))
            {
                if (gasTemperatureUnitLabel.Text.Equals("°F") && double.Parse(gasTemperatureTextBox.Text, m_nfi) < -459.67)
                {
                    gasTemperatureTextBox.Text = "-459.67";
                }
                else if (gasTemperatureUnitLabel.Text.Equals("°C") && double.Parse(gasTemperatureTextBox.Text, m_nfi) < -273.15)
                {
                    gasTemperatureTextBox.Text = "-273.15";
                }
            }

            calculateAirDensity();
            inputChanged();
            m_project.setFanTemperature(this.GasTemperature);
        }

        /// <summary>
        /// Altitude may be negative, so only the minus-aware check applies and there is no clamp.
        /// </summary>
        private void altitudeTextBox_TextChanged(object sender, EventArgs e)
        {
            this.checkTextBoxContentWithMinus(sender);
            calculateAirDensity();
            inputChanged();
            m_project.setFanAltitude(this.Altitude);
        }

        /// <summary>
        /// Rechecks the power mark against the calculated power before the host recalculates.
        /// </summary>
        private void ratedPowerOfMotorTextBox_TextChanged(object sender, EventArgs e)
        {
            this.checkTextBoxContent(sender);
            checkMotorPower();
            inputChanged();
            m_project.setFanRatedPowerOfMotor(this.RatedPowerOfMotor);
        }

        private void systemVoltageTextBox_TextChanged(object sender, EventArgs e)
        {
            this.checkTextBoxContent(sender);
            inputChanged();
            m_project.setFanSystemVoltage(this.SystemVoltage);
        }

        private void fanNominalFlowTextBox_TextChanged(object sender, EventArgs e)
        {
            this.checkTextBoxContent(sender);
            inputChanged();
            m_project.setFanNominalFlow(this.FanNominalFlow);
        }

        /// <summary>
        /// Both pressure handlers recheck the limit, so the mark follows whichever of the two
        /// values changed.
        /// </summary>
        private void fanTotalPressureIncreaseTextBox_TextChanged(object sender, EventArgs e)
        {
            this.checkTextBoxContent(sender);
            inputChanged();
            checkPressureLimits();
            m_project.setFanTotalPressureIncrease(this.FanTotalPressureIncrease);
        }

        private void absoluteStaticPressureAtInletOfFanTextBox_TextChanged(object sender, EventArgs e)
        {
            this.checkTextBoxContent(sender);
            inputChanged();
            m_project.setFanAbsoluteStaticPressureAtInletOfFan(this.AbsoluteStaticPressureAtInletFan);
        }

        /// <summary>
        /// Efficiencies above 100 percent are set to "100"; an empty box is left empty and the
        /// getter reports "0".
        /// </summary>
        private void nominalEfficiencyOfTransmissionTextBox_TextChanged(object sender, EventArgs e)
        {
            this.checkTextBoxContent(sender);
            double dValue;
            if (!nominalEfficiencyOfTransmissionTextBox.Text.Trim().Equals("") && double.TryParse(nominalEfficiencyOfTransmissionTextBox.Text, NumberStyles.Float | NumberStyles.AllowThousands, m_nfi, out dValue) && dValue > 100)
            {
                nominalEfficiencyOfTransmissionTextBox.Text = "100";
            }

            inputChanged();
            m_project.setFanNominalEfficiencyOfTransmission(this.NominalEfficiencyOfTransmission);
        }

        private void nominalEfficiencyOfFanTextBox_TextChanged(object sender, EventArgs e)
        {
            this.checkTextBoxContent(sender);
            double dValue;
            if (!nominalEfficiencyOfFanTextBox.Text.Trim().Equals("") && double.TryParse(nominalEfficiencyOfFanTextBox.Text, NumberStyles.Float | NumberStyles.AllowThousands, m_nfi, out dValue) && dValue > 100)
            {
                nominalEfficiencyOfFanTextBox.Text = "100";
            }
            inputChanged();
            m_project.setFanNominalEfficiencyOfFan(this.NominalEfficiencyOfFan);
        }

        private void nominalEfficiencyOfMotorTextBox_TextChanged(object sender, EventArgs e)
        {
            this.checkTextBoxContent(sender);
            double dValue;
            if (!nominalEfficiencyOfMotorTextBox.Text.Trim().Equals("") && double.TryParse(nominalEfficiencyOfMotorTextBox.Text, NumberStyles.Float | NumberStyles.AllowThousands, m_nfi, out dValue) && dValue > 100)
            {
                nominalEfficiencyOfMotorTextBox.Text = "100";
            }
            inputChanged();
            m_project.setFanNominalEfficiencyOfMotor(this.NominalEfficiencyOfMotor);
        }

        private void nominalEfficiencyOfDriveTextBox_TextChanged(object sender, EventArgs e)
        {
            this.checkTextBoxContent(sender);
            double dValue;
            if (!nominalEfficiencyOfDriveTextBox.Text.Trim().Equals("") && double.TryParse(nominalEfficiencyOfDriveTextBox.Text, NumberStyles.Float | NumberStyles.AllowThousands, m_nfi, out dValue) && dValue > 100)
            {
                nominalEfficiencyOfDriveTextBox.Text = "100";
            }
            inputChanged();
            m_project.setFanNominalEfficiencyOfDrive(this.NominalEfficiencyOfDrive);
        }

        private void maximumPressureTextBox_TextChanged(object sender, EventArgs e)
        {
            this.checkTextBoxContent(sender);
            inputChanged();
            checkPressureLimits();
            m_project.setFanMaximumPressure(this.MaximumPressure);
        }
        
        /// <summary>
        /// Each getter returns the trimmed text, or "0" when it is empty, so callers can always
        /// parse it; each setter assigns the text and so runs that box's TextChanged handler.
        /// </summary>
        public string Humidity
        {
            get
            {
                string sHumidity = humidityTextBox.Text.Trim();
                if (!sHumidity.Equals(""))
                { 
                    return sHumidity;
                }
                else
                { 
                    return "0";
                }
            }
            set { this.humidityTextBox.Text = value; }
        }

        public string Altitude
        {
            get
            { 
                string sAltitude = altitudeTextBox.Text.Trim();
                if (!sAltitude.Equals(""))
                {
                    return sAltitude;
                }
                else
                { 
                    return "0"; 
                }
            }
            set { this.altitudeTextBox.Text = value; }
        }
        
        public string GasTemperature
        {
            get
            {
                string sGasTemperature = gasTemperatureTextBox.Text.Trim();
                if (!sGasTemperature.Equals(""))
                { 
                    return sGasTemperature;
                }
                else
                { 
                    return "0"; 
                }
            }
            set { this.gasTemperatureTextBox.Text = value; }
        }

        /// <summary>
        /// The setter writes the label directly; it has no TextChanged handler, so a set density
        /// goes through no checks and is not stored in the project here.
        /// </summary>
        public string GasDensity
        {
            get
            {
                string sGasDensity = gasDensityValueLabel.Text.Trim();
                if (!sGasDensity.Equals(""))
                { 
                    return sGasDensity;
                }
                else
                { 
                    return "0"; 
                }
            }
            set { this.gasDensityValueLabel.Text = value; }
        }

        public string FanNominalFlow
        {
            get
            {
                string sFanNominalFlow = fanNominalFlowTextBox.Text.Trim();
                if (!sFanNominalFlow.Equals(""))
                { 
                    return sFanNominalFlow;
                }
                else
                { 
                    return "0";
                }
            }
            set { this.fanNominalFlowTextBox.Text = value; }
        }

        public string MaximumPressure
        {
            get
            {
                string sMaximumPressure = maximumPressureTextBox.Text.Trim();
                if (!sMaximumPressure.Equals(""))
                { 
                    return sMaximumPressure;
                }
                else
                { 
                    return "0"; 
                }
            }
            set { this.maximumPressureTextBox.Text = value; }
        }

        public string FanTotalPressureIncrease
        {
            get
            {
                string sFanTotalPressureIncrease = fanTotalPressureIncreaseTextBox.Text.Trim();
                if (!sFanTotalPressureIncrease.Equals(""))
                { 
                    return sFanTotalPressureIncrease;
                }
                else
                { 
                    return "0";
                }
            }
            set { this.fanTotalPressureIncreaseTextBox.Text = value; }
        }

        public string AbsoluteStaticPressureAtInletFan
        {
            get
            {
                string sAbsoluteStaticPressureAtInletFan = absoluteStaticPressureAtInletOfFanTextBox.Text.Trim();
                if (!sAbsoluteStaticPressureAtInletFan.Equals(""))
                { 
                    return sAbsoluteStaticPressureAtInletFan;
                }
                else
                { 
                    return "0"; 
                }
            }
            set { this.absoluteStaticPressureAtInletOfFanTextBox.Text = value; }
        }

        public string RatedPowerOfMotor
        {
            get
            {
                string sRatedPowerOfMotor = ratedPowerOfMotorTextBox.Text.Trim();
                if (!sRatedPowerOfMotor.Equals(""))
                { 
                    return sRatedPowerOfMotor;
                }
                else
                { 
                    return "0"; 
                }
            }
            set { this.ratedPowerOfMotorTextBox.Text = value; }
        }
        /// <summary>
        /// Set by the host after a calculation. Unlike the other properties its getter has no "0"
        /// fallback, and setting it raises the label's TextChanged, which rechecks the rated power.
        /// </summary>
        public string CalculatedPowerOfMotor
        {
            get { return this.calculatedPowerOfMotorValueLabel.Text.Trim(); }
            set { this.calculatedPowerOfMotorValueLabel.Text = value; }
        }

        public string SystemVoltage
        {
            get
            {
                string sSystemVoltage = systemVoltageTextBox.Text.Trim();
                if (!sSystemVoltage.Equals(""))
                { 
                    return sSystemVoltage;
                }
                else
                { 
                    return "0"; 
                }
            }
            set { this.systemVoltageTextBox.Text = value; }
        }

        public string NominalEfficiencyOfFan
        {
            get
            {
                string sNominalEfficiencyOfFan = nominalEfficiencyOfFanTextBox.Text.Trim();
                if (!sNominalEfficiencyOfFan.Equals(""))
                { 
                    return sNominalEfficiencyOfFan;
                }
                else
                { 
                    return "0"; 
                }
            }
            set { this.nominalEfficiencyOfFanTextBox.Text = value; }
        }

        public string NominalEfficiencyOfMotor
        {
            get
            {
                string sNominalEfficiencyOfMotor = nominalEfficiencyOfMotorTextBox.Text.Trim();
                if (!sNominalEfficiencyOfMotor.Equals(""))
                { 
                    return sNominalEfficiencyOfMotor;
                }
                else
                { 
                    return "0"; 
                }
            }
            set { this.nominalEfficiencyOfMotorTextBox.Text = value; }
        }

        public string NominalEfficiencyOfTransmission
        {
            get
            {
                string sNominalEfficiencyOfTransmission = nominalEfficiencyOfTransmissionTextBox.Text.Trim();
                if (!sNominalEfficiencyOfTransmission.Equals(""))
                { 
                    return sNominalEfficiencyOfTransmission;
                }
                else
                { 
                    return "0";
                }
            }
            set { this.nominalEfficiencyOfTransmissionTextBox.Text = value; }
        }

        public string NominalEfficiencyOfDrive
        {
            get
            {
                string sNominalEfficiencyOfDrive = nominalEfficiencyOfDriveTextBox.Text.Trim();
                if (!sNominalEfficiencyOfDrive.Equals(""))
                { 
                    return sNominalEfficiencyOfDrive;
                }
                else
                { 
                    return "0";
                }
            }

            set { this.nominalEfficiencyOfDriveTextBox.Text = value; }
        }
    }
}
