/*
 * Backs a WinForms panel that turns a compressor project's stored energy figures into carbon
 * dioxide savings for a chosen country or region, and edits the efficiency and lifetime inputs
 * kept in the Project. Country emission factors come from Emissions: picking a region shows its
 * g/kWh factor, recomputes the three savings labels and stores the region in the Project. Each
 * input box is filtered twice: HandleKeyPress rejects keys as they are typed, and the TextChanged
 * handlers revalidate the whole text, cap the efficiency percentages at 100 and write the result
 * back to the Project. setProject only swaps the Project reference, and loadProject then copies
 * its values into the boxes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GarmeNix.DataClasses;

namespace GarmeNix.UserInterface.MainWindow
{
    public partial class CO2EmissionsCompressor : UserControl
    {
        /// <summary>
        /// Created up front because the TextChanged handlers already write to it while
        /// InitializeComponent assigns the designer's default texts, before any setProject call.
        /// </summary>
        Project m_project = new Project();
        /// <summary>
        /// Replaced by each updateRegionComboBox call; setCountryRegionComboBox searches this list,
        /// so it must run after the combo box has been filled.
        /// </summary>
        Emissions emissions;

        private Double m_dEnergySavingsTurnvalve;
        private Double m_dEnergySavingsModulation;
        private Double m_dEnergySavingsOnOff;
        /// <summary>
        /// Each of these four properties returns the trimmed box text, or "0" when the box is
        /// blank, so the Project never receives an empty efficiency or lifetime from the handlers.
        /// The setters store blank or whitespace input as "" and anything else untrimmed; they call
        /// Trim, so value must not be null. Every assignment raises TextChanged and goes through
        /// the same validation as typing.
        /// </summary>
        public String EfficiencyOfPowerTransmissionSystem
        {
            get 
            {
                String s = efficiencyOfPowerTransmissionSystemTextBox.Text.Trim();

                if (!s.Equals(""))
                {
                    return s;
                }
                else
                {
                    return "0";
                }
            }
            set 
            {
                if ((value.Trim().Equals("")))
                {
                    efficiencyOfPowerTransmissionSystemTextBox.Text = "";
                }
                else
                {
                    efficiencyOfPowerTransmissionSystemTextBox.Text = value;
                }
            }
        }
        public String EfficiencyOfPowerPlant
        {
            get 
            {
                String s = efficiencyOfPowerPlantTextBox.Text.Trim();

                if (!s.Equals(""))
                {
                    return s;
                }
                else
                {
                    return "0";
                }
            }
            set 
            {
                if ((value.Trim().Equals("")))
                {
                    efficiencyOfPowerPlantTextBox.Text = "";
                }
                else
                {
                    efficiencyOfPowerPlantTextBox.Text = value;
                }
            }
        }
        public String EfficiencyOfFeedingTransformer
        {
            get 
            {
                String s = efficiencyOfFeedingTransformerTextBox.Text.Trim();

                if (!s.Equals(""))
                {
                    return s;
                }
                else
                {
                    return "0";
                }
            }
            set 
            {
                if ((value.Trim().Equals("")))
                {
                    efficiencyOfFeedingTransformerTextBox.Text = "";
                }
                else
                {
                    efficiencyOfFeedingTransformerTextBox.Text = value;
                }
            }
        }
        public String ExpectedLifetime
        {
            get 
            {
                String s = expectedLifetimeTextBox.Text.Trim();

                if (!s.Equals(""))
                {
                    return s;
                }
                else
                {
                    return "0";
                }
            }
            set 
            {
                if ((value.Trim().Equals("")))
                {
                    expectedLifetimeTextBox.Text = "";
                }
                else
                {
                    expectedLifetimeTextBox.Text = value;
                }
            }
        }

        /// <summary>
        /// Separator accepted in input; the old separator is the other of '.' and ',' and is
        /// converted rather than rejected by checkTextBoxContent.
        /// </summary>
        private char m_cDecimalSeparator = '.';
        private char m_cOldDecimalSeparator = ',';

        /// <summary>
        /// Stays null until changeUnits runs, so parsing before then uses the current culture's
        /// number format.
        /// </summary>
        NumberFormatInfo m_nfi;

        /// <summary>
        /// Order matters: filling the combo box selects its first region, which sets the emission
        /// factor that calculateCo2savings then parses. Key filters are attached only after the
        /// designer's default texts are in place.
        /// </summary>
        public CO2EmissionsCompressor()
        {
            InitializeComponent();
            updateRegionComboBox();
            calculateCo2savings();
            AddTextBoxKeyPressHandlers();
        }

        private void AddTextBoxKeyPressHandlers()
        {
            efficiencyOfFeedingTransformerTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            efficiencyOfPowerPlantTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            efficiencyOfPowerTransmissionSystemTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            expectedLifetimeTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
        }

        public void setProject(Project project)
        {
            m_project = project;
        }

        /// <summary>
        /// Each assignment fires the matching TextChanged handler, which writes the validated value
        /// back to the Project, so a blank stored value comes back as "0".
        /// </summary>
        public void loadProject()
        {
            this.EfficiencyOfFeedingTransformer = m_project.getCompressorEfficiencyOfFeedingTransformer();
            this.EfficiencyOfPowerTransmissionSystem = m_project.getCompressorEfficiencyOfPowerTransmissionSystem();
            this.EfficiencyOfPowerPlant = m_project.getCompressorEfficiencyOfPowerPlant();
            setCountryRegionComboBox(m_project.getCompressorSelectCountryRegion());
            this.ExpectedLifetime = m_project.getCompressorExpectedLifetime();
        }

        public void setLanguage(Language language)
        {
            efficienciesGroupBox.Text = language.getEfficienciesGroupBox();
            efficiencyOfFeedingTransformerLabel.Text = language.getEfficiencyOfFeedingTransformerLabel();
            efficiencyOfPowerTransmissionSystemLabel.Text = language.getEfficiencyOfPowerTransmissionSystemLabel();
            efficiencyOfPowerPlantLabel.Text = language.getEfficiencyOfPowerPlantLabel();

            co2EmissionsGroupBox.Text = language.getCo2EmissionsGroupBox();
            co2SavingsTurnvalveLabel.Text = language.getCo2SavingsTurnvalveLabel();
            co2SavingsModulationLabel.Text = language.getCo2SavingsModulationLabel();
            co2SavingsOnOffLabel.Text = language.getCo2SavingsOnOffLabel();
            co2EmissionsOfAverageCar.Text = language.getCo2EmissionsOfAverageCar();
            expectedLifetimeLabel.Text = language.getExpectedLifetimeLabel();
            selectCountryRegionLabel.Text = language.getSelectCountryRegion();
            emissionsLabel.Text = language.getEmissions();
        }

        /// <summary>
        /// Setting SelectedIndex from -1 (after Clear) to 0 raises SelectedIndexChanged, which
        /// updates the emission label and the savings. With an empty country list nothing is
        /// selected and the old label values stay.
        /// </summary>
        public void updateRegionComboBox()
        {
            emissions = new Emissions();
            emissions.loadValues();
            List<Country> list = emissions.getCountryList();

            selectCountryRegionComboBox.Items.Clear();

            list.ForEach(delegate(Country c)
            {
                selectCountryRegionComboBox.Items.Add(c);
            });
            if (selectCountryRegionComboBox.Items.Count != 0)
            {
                selectCountryRegionComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Accepts up to ten digits, one optional separator and up to ten more digits; the empty
        /// string matches too. Text that fails with the current separator but fits with the old one
        /// has that separator swapped, e.g. "12,5" becomes "12.5" when '.' is active; anything else
        /// is cleared. Either rewrite raises TextChanged again, and the new text then passes the
        /// check.
        /// </summary>
        public void checkTextBoxContent(Object sender)
        {
            Regex reg = new Regex(@"^\d{0,10}\" + m_cDecimalSeparator +"?\\d{0,10}$");
            Regex reg_old = new Regex(@"^\d{0,10}\" + m_cOldDecimalSeparator + "?\\d{0,10}$");

            if (!reg.IsMatch((sender as TextBox).Text))
            {
                if (reg_old.IsMatch((sender as TextBox).Text))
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
        /// When the whole text is selected, which includes an empty box, typing the separator
        /// writes "0" plus the separator and puts the caret at the end, e.g. "." becomes "0.".
        /// Otherwise only digits, control keys such as backspace, and a first separator get
        /// through. Pasted text bypasses this and is caught by checkTextBoxContent.
        /// </summary>
        private void HandleKeyPress(object sender, KeyPressEventArgs e)
        {
            if ((sender as TextBox).SelectedText == (sender as TextBox).Text && Object.Equals(e.KeyChar, m_cDecimalSeparator))
            {
                (sender as TextBox).Text = "0" + m_cDecimalSeparator;
                (sender as TextBox).SelectionStart = (sender as TextBox).Text.Length;
                e.Handled = true;
            } 
            else if (!(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || Object.Equals(e.KeyChar, m_cDecimalSeparator))
                || (((sender as TextBox).Text.Contains("" + m_cDecimalSeparator) && Object.Equals(e.KeyChar, m_cDecimalSeparator))))
            {
                e.Handled = true;
            }
        }
        public void setEnergySavingsTurnvalve(Double energySavingsTurnvalve)
        {
            m_dEnergySavingsTurnvalve = energySavingsTurnvalve;
        }
        public void setEnergySavingsModulation(Double energySavingsModulation)
        {
            m_dEnergySavingsModulation = energySavingsModulation;
        }
        public void setEnergySavingsOnOff(Double energySavingsOnOff)
        {
            m_dEnergySavingsOnOff = energySavingsOnOff;
        }
        /// <summary>
        /// char.Parse throws a FormatException unless the culture's decimal separator is exactly
        /// one character.
        /// </summary>
        public void changeUnits(NumberFormatInfo nfi)
        {
            m_cDecimalSeparator = char.Parse(nfi.NumberDecimalSeparator);
            m_nfi = nfi;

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
        /// The label must be set before calculateCo2savings, which reads the factor back from it.
        /// </summary>
        private void selectCountryRegionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Country c = (Country)selectCountryRegionComboBox.SelectedItem;
            emissionsValueLabel.Text = c.getValue().ToString();

            calculateCo2savings();
            m_project.setCompressorSelectCountryRegion(getCountryRegionComboBox());
        }
        /// <summary>
        /// Each saving is (drive energy - variant energy) × factor / 1000 and is rounded to a whole
        /// number. Example: drive 10000, turnvalve 8000, factor 502 gives 5020 - 4016 = 1004.
        /// Energies missing from the Project count as 0, and a variant that uses more energy than
        /// the drive system gives a negative saving.
        /// </summary>
        public void calculateCo2savings()
        {
            double driveSystemEnergy;
            double turnvalveEnergy;
            double modulationEnergy;
            double onOffEnergy;

            if (m_project.getCompressorEnergyUsedDriveSystem() == null)
            {
                driveSystemEnergy = double.Parse("0", m_nfi);
            }
            else
            {
                driveSystemEnergy = double.Parse(m_project.getCompressorEnergyUsedDriveSystem(), m_nfi);
            }

            if (m_project.getCompressorEnergyUsedTurnvalve() == null)
            {
                turnvalveEnergy = double.Parse("0", m_nfi);
            }
            else
            {
                turnvalveEnergy = double.Parse(m_project.getCompressorEnergyUsedTurnvalve(), m_nfi);
            }

            if (m_project.getCompressorEnergyUsedModulation() == null)
            {
                modulationEnergy = double.Parse("0", m_nfi);
            }
            else
            {
                modulationEnergy = double.Parse(m_project.getCompressorEnergyUsedModulation(), m_nfi);
            }

            if (m_project.getCompressorEnergyUsedOnOff() == null)
            {
                onOffEnergy = double.Parse("0", m_nfi);
            }
            else
            {
                onOffEnergy = double.Parse(m_project.getCompressorEnergyUsedOnOff(), m_nfi);
            }

            co2SavingsTurnvalveValueLabel.Text = ((driveSystemEnergy * double.Parse(emissionsValueLabel.Text, m_nfi) / 1000
                                                - turnvalveEnergy * double.Parse(emissionsValueLabel.Text, m_nfi) / 1000)).ToString("0", m_nfi);
            co2SavingsModulationValueLabel.Text = ((driveSystemEnergy * double.Parse(emissionsValueLabel.Text, m_nfi) / 1000
                                                - modulationEnergy * double.Parse(emissionsValueLabel.Text, m_nfi) / 1000)).ToString("0", m_nfi);
            co2SavingsOnOffValueLabel.Text = ((driveSystemEnergy * double.Parse(emissionsValueLabel.Text, m_nfi) / 1000
                                            - onOffEnergy * double.Parse(emissionsValueLabel.Text, m_nfi) / 1000)).ToString("0", m_nfi);
        }

        /// <summary>
        /// Only selects a Country instance found by name in the current emissions list. An unknown
        /// name falls back to the first entry, which needs a non-empty combo box.
        /// </summary>
        public void setCountryRegionComboBox(String sCountryRegionComboBox)
        {
            List<Country> list = emissions.getCountryList();
            Country c = list.Find(delegate(Country c2) { return c2.getName().Equals(sCountryRegionComboBox); });

            if (c != null && selectCountryRegionComboBox.Items.Contains(c))
            {
                selectCountryRegionComboBox.SelectedItem = c;
            } 
            else
            {
                selectCountryRegionComboBox.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Returns the displayed text of the selected item, and this text is what gets stored in
        /// the Project.
        /// </summary>
        public String getCountryRegionComboBox()
        {
            if (selectCountryRegionComboBox.Text == null)
            {
                return "";
            }
            return selectCountryRegionComboBox.Text;
        }
        public String getEmissions()
        {
            return emissionsValueLabel.Text;
        }
        public String getCO2SavingsTurnvalve()
        {
            return co2SavingsTurnvalveValueLabel.Text;
        }
        public String getCO2SavingsModulation()
        {
            return co2SavingsModulationValueLabel.Text;
        }
        public String getCO2SavingsOnOff()
        {
            return co2SavingsOnOffValueLabel.Text;
        }
        public String getCO2EmissionsOfAverageCar()
        {
            return co2EmissionsOfAverageCarValueLabel.Text;
        }

        /// <summary>
        /// Clearing a box that was not already empty raises TextChanged, which stores "0" in the
        /// Project. "World" falls back to the first entry if no country has that name.
        /// </summary>
        public void newProject()
        {
            efficiencyOfPowerTransmissionSystemTextBox.Text = "";
            efficiencyOfFeedingTransformerTextBox.Text = "";
            efficiencyOfPowerPlantTextBox.Text = "";
            expectedLifetimeTextBox.Text = "";
            setCountryRegionComboBox("World");

        }
        /// <summary>
        /// Content is validated first, so the percentage cap and the Project write see text that
        /// has already been cleaned or cleared.
        /// </summary>
        private void efficiencyOfFeedingTransformerTextBox_TextChanged(object sender, EventArgs e)
        {
            this.checkTextBoxContent(sender);
            this.checkMaxPercentage(sender);
            m_project.setCompressorEfficiencyOfFeedingTransformer(this.EfficiencyOfFeedingTransformer);
        }

        private void efficiencyOfPowerTransmissionSystemTextBox_TextChanged(object sender, EventArgs e)
        {
            this.checkTextBoxContent(sender);
            this.checkMaxPercentage(sender);
            m_project.setCompressorEfficiencyOfPowerTransmissionSystem(this.EfficiencyOfPowerTransmissionSystem);
        }

        private void efficiencyOfPowerPlantTextBox_TextChanged(object sender, EventArgs e)
        {
            this.checkTextBoxContent(sender);
            this.checkMaxPercentage(sender);
            m_project.setCompressorEfficiencyOfPowerPlant(this.EfficiencyOfPowerPlant);
        }

        /// <summary>
        /// Lifetime is not a percentage, so it skips the 100 cap.
        /// </summary>
        private void expectedLifetimeTextBox_TextChanged(object sender, EventArgs e)
        {
            this.checkTextBoxContent(sender);
            m_project.setCompressorExpectedLifetime(this.ExpectedLifetime);
        }

        /// <summary>
        /// Values that parse with the current number format and exceed 100 are replaced with "100",
        /// e.g. "150" becomes "100". Text that does not parse is left as it is.
        /// </summary>
        private void checkMaxPercentage(Object sender)
        {
            if (!(sender as TextBox).Text.Trim().Equals(""))
            {
                Double dValue;
                if (Double.TryParse((sender as TextBox).Text, NumberStyles.Float | NumberStyles.AllowThousands, m_nfi, out dValue) && dValue > 100)
                {
                    (sender as TextBox).Text = "100";
                }
            }
        }
    }
}
