using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GarmeNix.DataClasses;
using System.Globalization;
using System.Text.RegularExpressions;

namespace GarmeNix.UserInterface.MainWindow
{
    public partial class CO2EmissionsPump : UserControl
    {
        /// <summary>
        /// This starts as a fresh Project because constructor-time events store values here before
        /// setProject is called.
        /// </summary>
        private Project m_project = new Project();
        private Emissions emissions;
        private double m_dEnergySavingsThrottle = 0.0d;
        private double m_dEnergySavingsOnOff = 0.0d;
        private char m_cDecimalSeparator = '.';
        private char m_cOldDecimalSeparator = ',';
        /// <summary>
        /// This stays null until changeUnits runs. Parse and TryParse with a null provider use the
        /// current culture.
        /// </summary>
        private NumberFormatInfo m_nfi;

        public CO2EmissionsPump()
        {
            InitializeComponent();
            updateRegionCombobox();
            // The country selection above already fired SelectedIndexChanged against the default
            // project; this recomputes once more. m_nfi is still null here, so parsing uses the
            // current culture.
            calculateCo2savings();
            AddTextBoxKeyPressHandlers();
        }

        private void AddTextBoxKeyPressHandlers()
        {
            this.efficiencyOfFeedingTransformerTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HandleKeyPress);
            this.efficiencyOfPowerPlantTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HandleKeyPress);
            this.efficiencyOfPowerTransmissionSystemTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HandleKeyPress);
            this.expectedLifetimeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HandleKeyPress);
        }

        /// <summary>
        /// Set the project
        /// </summary>
        /// <param name="project">project</param>
        public void setProject(Project project)
        {
            m_project = project;
        }


        /// <summary>
        /// Set the language for the dialog
        /// <param name="language">contains the texts for the selected language</param>
        /// </summary>
        public void setLanguage(Language language)
        {
            efficienciesGroupBox.Text = language.getEfficienciesGroupBox();
            efficiencyOfFeedingTransformerLabel.Text = language.getEfficiencyOfFeedingTransformerLabel();
            efficiencyOfPowerTransmissionSystemLabel.Text = language.getEfficiencyOfPowerTransmissionSystemLabel();
            efficiencyOfPowerPlantLabel.Text = language.getEfficiencyOfPowerPlantLabel();

            co2EmissionsGroupBox.Text = language.getCo2EmissionsGroupBox();
            co2SavingsThrottleLabel.Text = language.getCo2SavingsThrottleLabel();
            co2SavingsOnOffLabel.Text = language.getCo2SavingsOnOffLabel();
            expectedLifetimeLabel.Text = language.getExpectedLifetimeLabel();
            co2EmissionsOfAverageCar.Text = language.getCo2EmissionsOfAverageCar();
            selectCountryRegionLabel.Text = language.getSelectCountryRegion();
            emissionsLabel.Text = language.getEmissions();
        }

        /// <summary>
        /// Setup country/region dialog combobox
        /// </summary>
        public void updateRegionCombobox()
        {
            // Each call reloads the list into a new Emissions instance.
            emissions = new Emissions();
            emissions.loadValues();

            List<Country> countries = emissions.getCountryList();
            // After Clear the selection is -1, so setting index 0 always raises
            // SelectedIndexChanged. That recalculates and stores the country in m_project.
            selectCountryRegionComboBox.Items.Clear();
            countries.ForEach(c => selectCountryRegionComboBox.Items.Add(c));
            if (selectCountryRegionComboBox.Items.Count != 0)
            {
                selectCountryRegionComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Handles key press event 
        /// </summary>
        /// <param name="sender">Control which made key press event</param>
        /// <param name="e">key press event</param>
        private void HandleKeyPress(object sender, KeyPressEventArgs e)
        {
            // An empty box also matches, since both strings are then empty. Typing the separator
            // gives "0" plus the separator, with the caret at the end.
            if ((sender as TextBox).SelectedText == (sender as TextBox).Text
                && Equals(e.KeyChar, m_cDecimalSeparator))
            {
                (sender as TextBox).Text = "0" + m_cDecimalSeparator;
                (sender as TextBox).SelectionStart = (sender as TextBox).Text.Length;
                e.Handled = true;
            }

            // Only digits, control keys and a single separator get through. Pasted text skips
            // KeyPress and is caught by checkTextBoxContent.
            if ((!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !Equals(e.KeyChar, m_cDecimalSeparator))
                || ((sender as TextBox).Text.Contains(m_cDecimalSeparator.ToString()) && Equals(e.KeyChar, m_cDecimalSeparator)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Sets the value of energy savings throttle.
        /// </summary>
        /// <param name="energySavingsThrottle">Energy Savings Throttle</param>
        public void setEnergySavingsThrottle(double energySavingsThrottle)
        {
            this.m_dEnergySavingsThrottle = energySavingsThrottle;
        }

        /// <summary>
        /// Sets the value of energy savings on off.
        /// </summary>
        /// <param name="energySavingsOnOff">Energy Savings On Off</param>
        public void setEnergySavingsOnOff(double energySavingsOnOff)
        {
            this.m_dEnergySavingsOnOff = energySavingsOnOff;
        }

        /// <summary>
        /// Changes the Units (Decimal Seperator) on controls
        /// </summary>
        /// <param name="nfi">Number Format</param>
        public void changeUnits(NumberFormatInfo nfi)
        {
            // char.Parse throws FormatException unless the separator is exactly one character.
            m_cDecimalSeparator = char.Parse(nfi.NumberDecimalSeparator);
            m_nfi = nfi;

            // The old separator is always the other of ',' and '.'. checkTextBoxContent converts
            // text written with it.
            if (m_cDecimalSeparator == ',')
            {
                m_cOldDecimalSeparator = '.';
            }
            else
            {
                m_cOldDecimalSeparator = ',';
            }
        }

        /// <summary>
        /// Triggers when selection is changed from the combobox
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">combobox</param>
        private void selectCountryRegionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Country c = (Country)selectCountryRegionComboBox.SelectedItem;
            emissionsValueLabel.Text = c.getValue().ToString();
            // This must run after the label update above, because calculateCo2savings parses the
            // emission factor from that label.
            calculateCo2savings();
            m_project.setPumpSelectCountryRegion(getCountryRegionComboBox());
        }

        /// <summary>
        /// Calculates the carbon dioxide savings of throttle and on-off
        /// </summary>
        public void calculateCo2savings()
        {
            double d1;
            // A missing energy value counts as 0. A stored value must be a number in m_nfi's
            // format, or Parse throws FormatException.
            if (m_project.getPumpEnergyUsedDriveSystem() == null)
            {
                d1 = double.Parse("0", m_nfi);
            }
            else
            {
                d1 = double.Parse(m_project.getPumpEnergyUsedDriveSystem(), m_nfi);
            }

            double d2;
            if (m_project.getPumpEnergyUsedThrottle() == null)
            {
                d2 = double.Parse("0", m_nfi);
            }
            else
            {
                d2 = double.Parse(m_project.getPumpEnergyUsedThrottle(), m_nfi);
            }

            double d3;
            if (m_project.getPumpEnergyUsedOnOff() == null)
            {
                d3 = double.Parse("0", m_nfi);
            }
            else
            {
                d3 = double.Parse(m_project.getPumpEnergyUsedOnOff(), m_nfi);
            }

            // Each energy value times the factor, which is in g/kWh, divided by 1000 gives
            // kilograms, and the "0" format rounds to whole kg. For example, 2000 and 5000 with
            // 502 give 1004 - 2510 = -1506. The factor is read back from the label, so the label
            // must already hold the new country's value.
            this.co2SavingsThrottleValueLabel.Text = (d1 * double.Parse(emissionsValueLabel.Text, m_nfi) / 1000.0 - d2 * double.Parse(emissionsValueLabel.Text, m_nfi) / 1000.0).ToString("0", m_nfi);
            this.co2SavingsOnOffValueLabel.Text = (d1 * double.Parse(emissionsValueLabel.Text, m_nfi) / 1000.0 - d3 * double.Parse(emissionsValueLabel.Text, m_nfi) / 1000.0).ToString("0", m_nfi);
        }

        /// <summary>
        /// Sets the countryRegion string in combobox
        /// </summary>
        /// <param name="sCountryRegionComboBox">String which is set to ComboBox</param>
        public void setCountryRegionComboBox(string sCountryRegionComboBox)
        {
            List<Country> countries = emissions.getCountryList();
            // The name must match exactly, with case-sensitive ordinal comparison. An unknown name
            // falls back to the first entry.
            Country cMatch = countries.Find((c) => { return c.getName().Equals(sCountryRegionComboBox); });

            if (cMatch != null && selectCountryRegionComboBox.Items.Contains(cMatch))
            {
                selectCountryRegionComboBox.SelectedItem = cMatch;
            }
            else
            {
                selectCountryRegionComboBox.SelectedIndex = 0;
            }
        }
        
        /// <summary>
        /// Gets the country string in combobox
        /// </summary>
        /// <returns>country/region string</returns>
        public string getCountryRegionComboBox()
        {
            // An empty string is returned rather than null.
            return selectCountryRegionComboBox.Text == null ? "" : selectCountryRegionComboBox.Text;
        }

        /// <summary>
        /// Gets the Emissions string
        /// </summary>
        /// <returns>Emissions string</returns>
        public string getEmissions()
        {
            return emissionsValueLabel.Text;
        }

        /// <summary>
        /// Gets CO2 savings throttle string
        /// </summary>
        public string getCO2SavingsThrottle()
        {
            return co2SavingsThrottleValueLabel.Text;
        }

        /// <summary>
        /// Gets CO2 savings On-Off string
        /// </summary>
        public string getCO2SavingsOnOff()
        {
            return co2SavingsOnOffValueLabel.Text;
        }

        /// <summary>
        /// Gets CO2 emissions of average car string
        /// </summary>
        public string getCO2EmissionsOfAverageCar()
        {
            return co2EmissionsOfAverageCarValueLabel.Text;
        }

        /// <summary>
        /// Initializes the view data
        /// </summary>
        public void newProject()
        {
            // Each cleared box raises TextChanged, which stores "0" in the project.
            efficiencyOfPowerTransmissionSystemTextBox.Text = "";
            efficiencyOfFeedingTransformerTextBox.Text = "";
            efficiencyOfPowerPlantTextBox.Text = "";

            expectedLifetimeTextBox.Text = "";

            setCountryRegionComboBox("World");
        }

        /// <summary>
        /// Sets the view data from the imported object
        /// </summary>
        public void loadProject()
        {
            this.EfficiencyOfFeedingTransformer = m_project.getPumpEfficiencyOfFeedingTransformer();
            this.EfficiencyOfPowerTransmissionSystem = m_project.getPumpEfficiencyOfPowerTransmissionSystem();
            this.EfficiencyOfPowerPlant = m_project.getPumpEfficiencyOfPowerPlant();

            this.setCountryRegionComboBox(m_project.getPumpSelectCountryRegion());

            this.ExpectedLifetime = m_project.getPumpExpectedLifetime();
        }

        /// <summary>
        /// Setup the output object
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">text</param>
        private void expectedLifetimeTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            // Lifetime has no upper bound, unlike the three percentages.
            m_project.setPumpExpectedLifetime(this.ExpectedLifetime);
        }

        /// <summary>
        /// Setup the output object
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">text</param>
        private void efficiencyOfFeedingTransformerTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            // The content check runs first so that the clamp parses text that already uses the
            // current separator.
            checkMaxPercentage(sender);
            m_project.setPumpEfficiencyOfFeedingTransformer(this.EfficiencyOfFeedingTransformer);
        }

        /// <summary>
        /// Setup the output object
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">text</param>
        private void efficiencyOfPowerTransmissionSystemTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            checkMaxPercentage(sender);
            m_project.setPumpEfficiencyOfPowerTransmissionSystem(this.EfficiencyOfPowerTransmissionSystem);
        }

        /// <summary>
        /// Setup the output object
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">text</param>
        private void efficiencyOfPowerPlantTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            checkMaxPercentage(sender);
            m_project.setPumpEfficiencyOfPowerPlant(this.EfficiencyOfPowerPlant);
        }

        /// <summary>
        /// Checks if the textbox contains wanted content
        /// </summary>
        /// <param name="sender">sender object</param>
        private void checkTextBoxContent(object sender)
        {
            // This allows up to 10 digits, one optional separator, then up to 10 digits, and the
            // empty string matches. The backslash makes a '.' separator literal instead of "any
            // character".
            Regex regex = new Regex(@"^\d{0,10}\" + m_cDecimalSeparator + @"?\d{0,10}$");
            Regex oldRegex = new Regex(@"^\d{0,10}\" + m_cOldDecimalSeparator + @"?\d{0,10}$");

            // Text in the other separator style, for example "12,5" when '.' is current, is
            // rewritten to "12.5". Anything else is cleared. Either rewrite raises TextChanged
            // again, and the new text then passes.
            if (!regex.IsMatch((sender as TextBox).Text))
            {
                if (oldRegex.IsMatch((sender as TextBox).Text))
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
        /// Checks if the value is bigger than 100 percentage
        /// </summary>
        /// <param name="sender">sender object</param>
        private void checkMaxPercentage(object sender)
        {
            double dValue;
            // Values over 100 are replaced by "100", which raises TextChanged again. Empty or
            // unparsable text is left unchanged.
            if (!(sender as System.Windows.Forms.TextBox).Text.Trim().Equals("") 
                && double.TryParse((sender as System.Windows.Forms.TextBox).Text, NumberStyles.Float | NumberStyles.AllowThousands, m_nfi, out dValue)
                && dValue > 100)
            {
                (sender as System.Windows.Forms.TextBox).Text = "100";
            }
        }

        /// <summary>
        /// Gets the efficiencyOfFeedingTransformer textbox content
        /// </summary>
        /// <returns>value of efficiencyOfFeedingTransformer textbox</returns>
        public String EfficiencyOfFeedingTransformer
        {
            get
            {
                string s = this.efficiencyOfFeedingTransformerTextBox.Text.Trim();
                // Empty text is reported as "0", so the project gets "0" rather than an empty
                // string.
                return s.Equals("") ? "0" : s;
            }
            set
            {
                // Whitespace-only input empties the box. The TextChanged this raises then stores
                // "0" through the getter.
                if (value.Trim().Equals(""))
                {
                    this.efficiencyOfFeedingTransformerTextBox.Text = "";
                }
                else
                {
                    this.efficiencyOfFeedingTransformerTextBox.Text = value;
                }
            }
        }

        /// <summary>
        /// Gets the efficiencyOfPowerTransmissionSystem textbox content
        /// </summary>
        /// <returns>value of efficiencyOfPowerTransmissionSystem textbox</returns>
        public String EfficiencyOfPowerTransmissionSystem
        {
            get
            {
                string s = this.efficiencyOfPowerTransmissionSystemTextBox.Text.Trim();
                return s.Equals("") ? "0" : s;
            }
            set
            {
                if (value.Trim().Equals(""))
                {
                    this.efficiencyOfPowerTransmissionSystemTextBox.Text = "";
                }
                else
                {
                    this.efficiencyOfPowerTransmissionSystemTextBox.Text = value;
                }
            }
        }

        /// <summary>
        /// Gets the efficiencyOfPowerPlant textbox content
        /// </summary>
        /// <returns>value of efficiencyOfPowerPlant textbox</returns>
        public String EfficiencyOfPowerPlant
        {
            get
            {
                string s = this.efficiencyOfPowerPlantTextBox.Text.Trim();
                return s.Equals("") ? "0" : s;
            }
            set
            {
                if (value.Trim().Equals(""))
                {
                    this.efficiencyOfPowerPlantTextBox.Text = "";
                }
                else
                {
                    this.efficiencyOfPowerPlantTextBox.Text = value;
                }
            }
        }

        /// <summary>
        /// Gets the ExpectedLifetime textbox content
        /// </summary>
        /// <returns>value of ExpectedLifetime textbox</returns>
        public String ExpectedLifetime
        {
            get
            {
                string s = this.expectedLifetimeTextBox.Text.Trim();
                return s.Equals("") ? "0" : s;
            }
            set
            {
                if (value.Trim().Equals(""))
                {
                    this.expectedLifetimeTextBox.Text = "";
                }
                else
                {
                    this.expectedLifetimeTextBox.Text = value;
                }
            }
        }

        /// <summary>
        /// Cleans up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
