/*
 * Backs a WinForms panel that turns a fan project's energy figures into yearly carbon dioxide
 * savings for damper, vane and pitch control, and keeps the panel's text boxes in step with a
 * Project object. Countries from Emissions fill the region combo box; picking one copies its
 * emission factor into a label, reruns calculateCo2savings and stores the region name in the
 * project. HandleKeyPress filters typed characters, and every TextChanged pass cleans the text,
 * caps efficiencies at 100 and writes the result into m_project. Parsing and formatting go through
 * m_nfi, which changeUnits sets; setProject swaps the project and loadProject pushes its values
 * into the controls.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Globalization;
using GarmeNix.DataClasses;


namespace GarmeNix.UserInterface.MainWindow
{
	/// <summary>
	/// Description of CO2EmissionsFan.
	/// </summary>
	public partial class CO2EmissionsFan : UserControl
	{
		/// <summary>
		/// Filled by updateRegionCombobox; setCountryRegionComboBox searches its country list, so
		/// that call has to have run first.
		/// </summary>
		Emissions emissions;
		/// <summary>
		/// Starts as an empty project so the event handlers have somewhere to write before
		/// setProject supplies the real one.
		/// </summary>
		private Project m_project = new Project();
        /// <summary>
        /// The separator that typed input must use; m_cOldDecimalSeparator is the other one, which
        /// checkTextBoxContent rewrites into this one, and changeUnits keeps the pair opposite.
        /// </summary>
        private char m_cDecimalSeparator = '.';
        private char m_cOldDecimalSeparator = ',';
        private double m_dEnergySavingsDamper;
        private double m_dEnergySavingsVane;
        private double m_dEnergySavingsPitch;
        /// <summary>
        /// Null until changeUnits runs; with a null provider, Double.Parse, TryParse and ToString
        /// use the current culture.
        /// </summary>
        private NumberFormatInfo m_nfi;
        
        /// <summary>
        /// InitializeComponent must come first so the controls exist; filling the combo can select
        /// index 0 and already raise the selection handler. The key filters are attached last.
        /// </summary>
        public CO2EmissionsFan() {
			InitializeComponent();
			updateRegionCombobox();
			calculateCo2savings();
            AddTextBoxKeyPressHandlers();
        }

        private void AddTextBoxKeyPressHandlers() {
            efficiencyOfFeedingTransformerTextBox.KeyPress += HandleKeyPress;
            efficiencyOfPowerPlantTextBox.KeyPress += HandleKeyPress;
            efficiencyOfPowerTransmissionSystemTextBox.KeyPress += HandleKeyPress;
            expectedLifetimeTextBox.KeyPress += HandleKeyPress;

        }
        
        /// <summary>
        /// Only captions change; unit labels, values and combo entries keep their text.
        /// </summary>
        public void setLanguage(Language language){
			efficienciesGroupBox.Text = language.getEfficienciesGroupBox();
			efficiencyOfFeedingTransformerLabel.Text = language.getEfficiencyOfFeedingTransformerLabel();
			efficiencyOfPowerTransmissionSystemLabel.Text = language.getEfficiencyOfPowerTransmissionSystemLabel();
			efficiencyOfPowerPlantLabel.Text = language.getEfficiencyOfPowerPlantLabel();
			co2EmissionsGroupBox.Text = language.getCo2EmissionsGroupBox();
			co2SavingsDamperLabel.Text = language.getCo2SavingsDamperLabel();
			co2SavingsVaneLabel.Text = language.getCo2SavingsVaneLabel();
			co2SavingsPitchLabel.Text = language.getCo2SavingsPitchLabel();
			expectedLifetimeLabel.Text = language.getExpectedLifetimeLabel();
			co2EmissionsOfAverageCar.Text = language.getCo2EmissionsOfAverageCar();
			selectCountryRegionLabel.Text = language.getSelectCountryRegion();
			emissionsLabel.Text = language.getEmissions();
		}

        /// <summary>
        /// Updates combobox content from the loaded emission values
        /// </summary>
        public void updateRegionCombobox(){
			//country combobox
			emissions = new Emissions();
			emissions.loadValues();
			List<Country> countryList = emissions.getCountryList();
			
			//clear comboBox before adding new items
			selectCountryRegionComboBox.Items.Clear();
			
			countryList.ForEach(delegate(Country c)
			                   {
			                   	selectCountryRegionComboBox.Items.Add(c);
			                   });
			// Choosing the first entry raises SelectedIndexChanged when the index actually
			// changes, which sets the emission label and recomputes the savings; with no countries
			// the selection is left alone.
			if (selectCountryRegionComboBox.Items.Count != 0){
			    selectCountryRegionComboBox.SelectedIndex = 0;
			} 
		}
		
		/// <summary>
        /// Checks if textbox's content is empty or if it is an input with unvalid pattern, ie. "w124"
        /// </summary>
        /// <param name="sender"></param>
		private void checkTextBoxContent(object sender) {
            // The separator is escaped and optional, with at most ten digits on each side, so with
            // '.' the strings "", "12", ".5" and "12." all match.
            Regex regex = new Regex("^\\d{0,10}\\" + m_cDecimalSeparator + "?\\d{0,10}$");
            Regex regexOldSeparator = new Regex("^\\d{0,10}\\" + m_cOldDecimalSeparator + "?\\d{0,10}$");


			// Example with '.' as separator: "12,5" fails the first pattern, fits the
			// old-separator one and becomes "12.5"; "w124" fits neither and is cleared. Each
			// rewrite of Text raises TextChanged again, and that second pass finds a matching
			// string and stops.
			if (!regex.IsMatch((sender as TextBox).Text)){
                if (regexOldSeparator.IsMatch((sender as TextBox).Text))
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
        /// Handles the KeyPress event of textBoxes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleKeyPress(object sender, KeyPressEventArgs e)
        {
            var text = ((TextBox)sender).Text;

            // If the user wants the decimal separator to be the first character
            if ((sender as TextBox).SelectedText == (sender as TextBox).Text && e.KeyChar.Equals(m_cDecimalSeparator))
            {
                text = "0" + m_cDecimalSeparator;
                (sender as TextBox).Text = text;
                (sender as TextBox).SelectionStart = (sender as TextBox).Text.Length;
                e.Handled = true;
            }
            else if ((!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !e.KeyChar.Equals(m_cDecimalSeparator)) ||
                ((sender as TextBox).Text.Contains(m_cDecimalSeparator.ToString()) && e.KeyChar.Equals(m_cDecimalSeparator)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks the value of efficiency textboxes and converts the value to max percentage if needed
        /// </summary>
        /// <param name="sender"></param>
        private void checkMaxPercentage(object sender){
			// Blank text is skipped so a cleared box stays empty. Example: "250" parses above 100
			// and becomes "100", raising TextChanged once more; text that fails to parse is left
			// as it is.
			if (!(sender as TextBox).Text.Trim().Equals("")){
                double dValue;
                if (Double.TryParse((sender as TextBox).Text, NumberStyles.Float | NumberStyles.AllowThousands, m_nfi, out dValue) && dValue > 100)
                {
                    (sender as TextBox).Text = "100";
                }
            }
		}
				
		/// <summary>
		/// Sets energy savings
		/// </summary>
        public void setEnergySavingsDamper(double energySavingsDamper) {
        	m_dEnergySavingsDamper = energySavingsDamper;
		}

        public void setEnergySavingsVane(double energySavingsVane)
        {
            m_dEnergySavingsVane = energySavingsVane;
        }

        public void setEnergySavingsPitch(double energySavingsPitch)
        {
            m_dEnergySavingsPitch = energySavingsPitch;
        }

        /// <summary>
        /// Changes decimal separator ',' or '.'
        /// </summary>
        /// <param name="nfi"></param>
        public void changeUnits(NumberFormatInfo nfi)
        {
            // char.Parse throws unless the format's separator is exactly one character. After this
            // call the other of ',' and '.' counts as the old separator.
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
        /// SelectCountryRegionComboBox SelectedIndexchanged Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void selectCountryRegionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        { 
			// Runs on every selection change, including those made by updateRegionCombobox and
			// setCountryRegionComboBox. The label is set before the recalculation because
			// calculateCo2savings parses the factor back from it.
			Country temp = (Country)selectCountryRegionComboBox.SelectedItem;
			emissionsValueLabel.Text = temp.getValue().ToString();
			calculateCo2savings();
			// Stores the combo's display text, not the Country object; setCountryRegionComboBox
			// later matches that name against getName.
			m_project.setFanSelectCountryRegion(getCountryRegionComboBox());
		}
		
		/// <summary>
		/// Calculates co2 savings
		/// </summary>
		public void calculateCo2savings() {
        	double sourceEnergyUsed;
        	double energyUsedDampderPost;
        	double energyUsedVanePost;
        	double energyUsedPitchPost;
            double dEmissions;
			
			//If null, set 0
			if (m_project.getFanEnergyUsedDriveSystem() == null){
				sourceEnergyUsed = Double.Parse("0", m_nfi);
			} else {
				sourceEnergyUsed = Double.Parse(m_project.getFanEnergyUsedDriveSystem(), m_nfi);
			}
			if (m_project.getFanEnergyUsedDamper() == null){
				energyUsedDampderPost = Double.Parse("0", m_nfi);
			} else {
				energyUsedDampderPost = Double.Parse(m_project.getFanEnergyUsedDamper(), m_nfi);
			}

            if (m_project.getFanEnergyUsedVane() == null)
            {
                energyUsedVanePost = Double.Parse("0", m_nfi);
            }
            else
            {
                energyUsedVanePost = Double.Parse(m_project.getFanEnergyUsedVane(), m_nfi);
            }

            if (m_project.getFanEnergyUsedPitch() == null)
            {
                energyUsedPitchPost = Double.Parse("0", m_nfi);
            }
            else
            {
                energyUsedPitchPost = Double.Parse(m_project.getFanEnergyUsedPitch(), m_nfi);
            }
            // Reads whatever the selection handler last wrote into the label.
            dEmissions = double.Parse(emissionsValueLabel.Text, m_nfi);

            // Damper control
			co2SavingsDamperValueLabel.Text = ((sourceEnergyUsed * dEmissions) / 1000 - (energyUsedDampderPost * dEmissions) / 1000 ).ToString("0", m_nfi);
			
            // Vane control
            co2SavingsVaneValueLabel.Text = ((sourceEnergyUsed * dEmissions) / 1000 - (energyUsedVanePost * dEmissions) / 1000).ToString("0", m_nfi);

            // Pitch control
			co2SavingsPitchValueLabel.Text = ((sourceEnergyUsed * dEmissions) / 1000 - (energyUsedPitchPost * dEmissions) / 1000).ToString("0", m_nfi);
        }
        
        										//---------getters-and-setters---------
        /// <summary>
        /// Sets country/region combobox value
        /// </summary>
        /// <param name="sCountryRegionComboBox"></param>
        public void setCountryRegionComboBox(string sCountryRegionComboBox){
        	// An unknown name, including null, or a country not in the combo falls back to the
        	// first entry, which is what newProject's "World" lookup also reaches when no such
        	// name exists.
        	List<Country> localCountryList = emissions.getCountryList();
			
			//Find countryregion by name to get emission value
			Country country = localCountryList.Find(delegate(Country c2)
			                                        {return c2.getName().Equals(sCountryRegionComboBox);});
			if (country != null && selectCountryRegionComboBox.Items.Contains(country)){
				selectCountryRegionComboBox.SelectedItem = country;
			} else {     //when open/create new
				selectCountryRegionComboBox.SelectedIndex = 0;
			}
		}
		
		/// <summary>
		/// Returns country/region combobox value
		/// </summary>
		/// <returns></returns>
		public string getCountryRegionComboBox(){
			// Returns the shown text of the selected item, which is what gets saved as the region
			// name.
			return selectCountryRegionComboBox.Text;
		}
		
		public string getEmissions(){
			return emissionsValueLabel.Text;
		}
		
		/// <summary>
		/// Returns co2 savings of damper control
		/// </summary>
		/// <returns></returns>
		public string getCO2SavingsDamper(){			
			return co2SavingsDamperValueLabel.Text;
		}

        public string getCO2SavingsVane()
        {
            return co2SavingsVaneValueLabel.Text;
        }

        public string getCO2SavingsPitch()
        {
            return co2SavingsPitchValueLabel.Text;
        }

		/// <summary>
		/// Returns co2Emissions of average car
		/// </summary>
		/// <returns></returns>
		public string getCO2EmissionsOfAverageCar(){
			return co2EmissionsOfAverageCarValueLabel.Text;
		}
        
        /// <summary>
        /// UI reset
        /// </summary>
        public void newProject() {
			// Clearing a box that held text raises TextChanged, and the handler then stores "0" in
			// the project through the property getter.
			efficiencyOfPowerTransmissionSystemTextBox.Text = "";
			efficiencyOfFeedingTransformerTextBox.Text = "";
			efficiencyOfPowerPlantTextBox.Text = "";
			expectedLifetimeTextBox.Text = "";
			//Update region
			setCountryRegionComboBox("World");
        }
        
        /// <summary>
        /// Loads project from project class (set by setProject method)
        /// </summary>
		public void loadProject() {			
			// Each setter assigns Text, so the TextChanged handler validates the value and writes
			// it back into m_project; a stored "150" efficiency shows and is saved as "100". Text
			// equal to what the box already shows raises no event.
			EfficiencyOfFeedingTransformer = m_project.getFanEfficiencyOfFeedingTransformer();
			EfficiencyOfPowerTransmissionSystem = m_project.getFanEfficiencyOfPowerTransmissionSystem();
			EfficiencyOfPowerPlant = m_project.getFanEfficiencyOfPowerPlant();
			setCountryRegionComboBox(m_project.getFanSelectCountryRegion());
			ExpectedLifetime = m_project.getFanExpectedLifetime();
		}
		
		/// <summary>
		/// Sets project for the fan
		/// </summary>
		/// <param name="project"></param>
		public void setProject(Project project){
			// Only the reference changes; the controls keep their old values until loadProject
			// reads from the new project, while later edits go to this one.
			m_project = project;
		}

		/// <summary>
		/// Returns efficiency of feeding transformer textbox's value
		/// </summary>
		public string EfficiencyOfFeedingTransformer {
			get{
				string temp = efficiencyOfFeedingTransformerTextBox.Text.Trim();
				// Blank or whitespace-only input reads as "0", so the project gets "0" rather than
				// an empty string.
				if (!temp.Equals("")){
					return temp;
				} else {
					return "0";
				}
			}
			set{
				// A whitespace-only value clears the box instead of showing spaces.
				if (value.Trim().Equals("")){
					efficiencyOfFeedingTransformerTextBox.Text = "";
				} else {
					efficiencyOfFeedingTransformerTextBox.Text = value;
				}
			}
		}
		
		/// <summary>
		/// Returns efficiency of power transmission system textbox's value
		/// </summary>
		public string EfficiencyOfPowerTransmissionSystem {
			get{
				string temp = efficiencyOfPowerTransmissionSystemTextBox.Text.Trim();
				if (!temp.Equals(""))	{
					return temp;
				} else {
					return  "0";
				}
			}
			set{
				if (value.Trim().Equals("")){
					efficiencyOfPowerTransmissionSystemTextBox.Text = "";
				} else {
					efficiencyOfPowerTransmissionSystemTextBox.Text = value;
				}
			}
		}
		
		/// <summary>
		/// Returns efficiency of power plant textbox's value
		/// </summary>
		public string EfficiencyOfPowerPlant {
			get{
				string temp = efficiencyOfPowerPlantTextBox.Text.Trim();
				if (!temp.Equals(""))	{
					return temp;
				} else {
					return  "0";
				}
			}
			set{
				if (value.Trim().Equals("")){
					efficiencyOfPowerPlantTextBox.Text = "";
				} else {
					efficiencyOfPowerPlantTextBox.Text = value;
				}
			}
		}
		
		/// <summary>
		/// Returns exepected life time textbox's value
		/// </summary>
		public string ExpectedLifetime {
			get{
				string temp = expectedLifetimeTextBox.Text.Trim();
				if (!temp.Equals("")){
					return temp;
				}
				return "0";
			}
			set{
				if (value.Trim().Equals("")){
					expectedLifetimeTextBox.Text = "";
				} else {
					expectedLifetimeTextBox.Text = value;
				}
			}
		}
		
		#region Events

		/// <summary>
		/// Content is cleaned before the 100 cap so the cap parses a legal number, and the value is
		/// saved only after both checks; nested TextChanged passes caused by those rewrites save as
		/// well.
		/// </summary>
		void efficiencyOfFeedingTransformerTextBox_TextChanged(object sender, EventArgs e){
			checkTextBoxContent(sender);
			checkMaxPercentage(sender);
			m_project.setFanEfficiencyOfFeedingTransformer(EfficiencyOfFeedingTransformer);
		}
		void efficiencyOfPowerTransmissionSystemTextBox_TextChanged(object sender, EventArgs e){
			checkTextBoxContent(sender);
			checkMaxPercentage(sender);
			m_project.setFanEfficiencyOfPowerTransmissionSystem(EfficiencyOfPowerTransmissionSystem);
		}
		void efficiencyOfPowerPlantTextBox_TextChanged(object sender, EventArgs e){
			checkTextBoxContent(sender);
			checkMaxPercentage(sender);
			m_project.setFanEfficiencyOfPowerPlant(EfficiencyOfPowerPlant);
		}
		/// <summary>
		/// The lifetime gets the format check but no 100 cap.
		/// </summary>
		void expectedLifetimeTextBox_TextChanged(object sender, EventArgs e){
			checkTextBoxContent(sender);
			m_project.setFanExpectedLifetime(ExpectedLifetime);
		}
		
		#endregion
	}
}
