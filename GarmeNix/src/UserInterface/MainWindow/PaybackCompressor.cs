using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using GarmeNix.DataClasses;
using System.Text.RegularExpressions;

namespace GarmeNix.UserInterface.MainWindow
{
    public partial class PaybackCompressor : UserControl
    {
        /// <summary>
        /// Shared with the caller, not copied. Every TextChanged handler writes into it, so
        /// setProject must run before loadProject and before any input text changes.
        /// </summary>
        private Project m_project;                                                              // The project to be used in the calculator

        /// <summary>
        /// Stays null until changeUnits runs. A null provider makes ToString and double.Parse use
        /// the current culture.
        /// </summary>
        private NumberFormatInfo m_nfi;
        /// <summary>
        /// The separator HandleKeyPress accepts and the regex in checkTextBoxContent expects. Only
        /// '.' and ',' are handled.
        /// </summary>
        private char m_cDecimalSeparator = '.';                                                 // .
        /// <summary>
        /// Always the other of '.' and ','. Text written with it is converted to the current
        /// separator instead of being cleared.
        /// </summary>
        private char m_cOldDecimalSeparator = ',';                                              // ,
        /// <summary>
        /// True only inside changeUnits. It stops inputChanged from asking for a recalculation
        /// while every box and label is rewritten.
        /// </summary>
        private Boolean m_bChangingUnits;

        /// <summary>
        /// Invoked with (sender, e) when a unit label is clicked. It must be assigned before the
        /// first click.
        /// </summary>
        public Delegate optionsControlPointer;
        /// <summary>
        /// Invoked with two null arguments on every input change. If it is null or throws,
        /// inputChanged shows the exception in a message box.
        /// </summary>
        public Delegate inputChangedPointer;

        public PaybackCompressor()
        {
            // Must come first, because the two calls below attach handlers to controls it creates.
            InitializeComponent();
            addUnitLabelMouseEnterAndLeaveEvents();
            addTextBoxKeyPressHandlers();
        }

        // Adds handlers to the unit labels so that the color is changed when the mouse pointer is
        // hovered over a label
        private void addUnitLabelMouseEnterAndLeaveEvents()
        {
            driveSystemInstallationCostUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            driveSystemInstallationCostUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);

            driveSystemComponentCostUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            driveSystemComponentCostUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);

            turnvalveSystemInstallationCostUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            turnvalveSystemInstallationCostUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);

            turnvalveSystemComponentCostUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            turnvalveSystemComponentCostUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);

            modulationSystemInstallationCostUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            modulationSystemInstallationCostUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);

            modulationSystemComponentCostUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            modulationSystemComponentCostUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);

            onOffSystemInstallationCostUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            onOffSystemInstallationCostUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);

            onOffSystemComponentCostUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            onOffSystemComponentCostUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);

            energyPricePerKwhLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            energyPricePerKwhLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);

            energyCostDriveSystemUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            energyCostDriveSystemUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);

            energyCostTurnvalveControlUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            energyCostTurnvalveControlUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);

            energyCostModulationControlUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            energyCostModulationControlUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);

            energyCostOnOffControlUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            energyCostOnOffControlUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);

            driveCostDifferenceTurnvalveControlUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            driveCostDifferenceTurnvalveControlUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);

            driveCostDifferenceModulationControlUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            driveCostDifferenceModulationControlUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);

            driveCostDifferenceOnOffControlUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            driveCostDifferenceOnOffControlUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);
        }

        // Adds handlers to the text boxes so that non numeric characters can't be entered
        private void addTextBoxKeyPressHandlers()
        {
            turnvalveSystemInstallationCostTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            turnvalveSystemComponentCostTextBox.KeyPress    += new KeyPressEventHandler(HandleKeyPress);
            modulationSystemInstallationCostTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            modulationSystemComponentCostTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            driveSystemInstallationCostTextBox.KeyPress     += new KeyPressEventHandler(HandleKeyPress);
            driveSystemComponentCostTextBox.KeyPress        += new KeyPressEventHandler(HandleKeyPress);
            onOffSystemInstallationCostTextBox.KeyPress     += new KeyPressEventHandler(HandleKeyPress);
            onOffSystemComponentCostTextBox.KeyPress        += new KeyPressEventHandler(HandleKeyPress);
            energyPriceValueTextBox.KeyPress                += new KeyPressEventHandler(HandleKeyPress);
            // At construction the separator is '.', so the designer default "0.06" matches and is
            // left alone. The box's Text is only written when it does not match, and that write
            // would raise TextChanged before a project is set.
            checkTextBoxContent(energyPriceValueTextBox);
        }

        // Resets all the input fields
        public void newProject()
        {
            // Each assignment raises TextChanged. The properties read an empty box as "0", so the
            // project receives "0" for every field.
            driveSystemInstallationCostTextBox.Text = "";
            driveSystemComponentCostTextBox.Text    = "";
            turnvalveSystemInstallationCostTextBox.Text = "";
            turnvalveSystemComponentCostTextBox.Text = "";
            modulationSystemInstallationCostTextBox.Text = "";
            modulationSystemComponentCostTextBox.Text = "";
            onOffSystemInstallationCostTextBox.Text = "";
            onOffSystemComponentCostTextBox.Text = "";
            energyPriceValueTextBox.Text = "";
        }

        // Fills the input fields with the information found in the project
        public void loadProject()
        {
            // Each assignment raises TextChanged, which recalculates and writes the value back
            // into m_project. Text that fails the separator regex is cleared and stored as "0".
            DriveSystemInstallationCost = m_project.getCompressorDriveSystemInstallationCost();
            DriveSystemComponentCost = m_project.getCompressorDriveSystemComponentCost();
            TurnvalveSystemInstallationCost = m_project.getCompressorTurnvalveInstallationCost();
            TurnvalveSystemComponentCost = m_project.getCompressorTurnvalveComponentCost();
            ModulationSystemInstallationCost = m_project.getCompressorModulationInstallationCost();
            ModulationSystemComponentCost = m_project.getCompressorModulationComponentCost();
            OnOffSystemInstallationCost = m_project.getCompressorOnOffInstallationCost();
            OnOffSystemComponentCost = m_project.getCompressorOnOffComponentCost();
            EnergyPrice = m_project.getCompressorEnergyPrice();
        }

        // Copies a reference to the used project to the local project variable
        // The local variable and the reference that was passed to the method are pointing at the same address,
        // this means that whatever we change to either of these variables will be actually done to the same object
        public void setProject(Project project)
        {
            // Must be called before loadProject and before any input text changes.
            m_project = project;
        }

        // Makes sure that only numeric characters or a decimal separator can be typed in to the text field
        private void HandleKeyPress(object sender, KeyPressEventArgs e)
        {
            // Zero handler for first decimal separator character (which is not necessarily a period, but whichever the system uses)
            if (((TextBox)sender).SelectedText == ((TextBox)sender).Text && e.KeyChar.Equals(m_cDecimalSeparator))
            {
                ((TextBox)sender).Text = "0" + m_cDecimalSeparator;
                ((TextBox)sender).SelectionStart = ((TextBox)sender).Text.Length;
                // Marking the key handled stops the typed separator from being added after the "0"
                // already written, which would give "0..". An empty box also takes this branch
                // because its SelectedText and Text are both "", so typing '.' there gives "0.".
                e.Handled = true;
            }
            // KeyPress was not numeric (0-9) or not a control (backspace, delete) or a decimal separator character (which is not necessarily a period, but whichever the system uses)
            else if (!System.Char.IsDigit(e.KeyChar) && !System.Char.IsControl(e.KeyChar) && !e.KeyChar.Equals(m_cDecimalSeparator) || ((TextBox)sender).Text.Contains(m_cDecimalSeparator.ToString()) && e.KeyChar.Equals(m_cDecimalSeparator))
            {
                // Block the KeyPress event
                e.Handled = true;
            }
        }

        // Checks the content of the input fields so that the right decimal separator is being used
        private void checkTextBoxContent(System.Object sender)
        {
            // Up to 10 digits, an optional current separator, then up to 10 digits. With '.',
            // "1234.5", "." and "" all match. "12345678901" (11 digits) and "1.2.3" do not.
            Regex regex = new Regex("^\\d{0,10}\\" + m_cDecimalSeparator + "?\\d{0,10}$");        //Create new regex to match string for the current decimal separator
            // Same pattern with the other separator. With ',' current, "12.5" fails the first
            // regex, passes this one and becomes "12,5".
            Regex regex2 = new Regex("^\\d{0,10}\\" + m_cOldDecimalSeparator + "?\\d{0,10}$");    //Create new regex to match string for the previous decimal separator

            // If the content doesn't match the current decimal symbol, then there is a problem
            if (!regex.IsMatch(((TextBox)sender).Text))
            {
                // Does it match the old decimal symbol?
                if (regex2.IsMatch(((TextBox)sender).Text))
                {
                    // Then replace the old with the new
                    ((TextBox)sender).Text = ((TextBox)sender).Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
                }
                // Otherwise clear the content
                else
                {
                    ((TextBox)sender).Text = "";
                }
            }
        }

        // Calls the openOptionsWindow method
        private void UnitLabel_Click(Object sender, EventArgs e)
        {
            // The clicked label is passed on as sender, so the receiver can tell which unit was
            // clicked.
            openOptionsWindow(sender, e);
        }

        // Opens the Options window if the user has clicked on one of the unit labels
        private void openOptionsWindow(Object sender, EventArgs e)
        {
            // The argument count must match the target's signature, or DynamicInvoke throws.
            object[] param = {sender, e};
            // A null optionsControlPointer throws here, and nothing in this method catches it.
            optionsControlPointer.DynamicInvoke(param);
        }

        // Changes the font of a unit label to bold when the cursor is hovered over it
        protected void UnitLabel_MouseEnter(object sender, EventArgs e)
        {
            // OR adds Bold to the designer's Underline style, giving Underline | Bold.
            Font objFont = ((Label)sender).Font;
            ((Label)sender).Font = new Font(objFont, objFont.Style | FontStyle.Bold);
        }

        // Changes the font of a unit label back to regular when the cursor is not hovered over it anymore
        protected void UnitLabel_MouseLeave(object sender, EventArgs e)
        {
            // XOR toggles Bold. It clears the Bold only because each Leave follows an Enter that
            // set it.
            Font objFont = ((Label)sender).Font;
            ((Label)sender).Font = new Font(objFont, objFont.Style ^ FontStyle.Bold);
        }

        // Changes the unit of what currency the calculator uses
        public void changeUnits(String sCurrency, NumberFormatInfo nfi)
        {
            // The Replace calls below raise TextChanged. The handlers still write the converted
            // text into the project, but inputChanged does nothing while this is true.
            m_bChangingUnits = true;
            // Change the unit on each label with a unit
            driveSystemInstallationCostUnitLabel.Text = sCurrency;
            driveSystemComponentCostUnitLabel.Text    = sCurrency;
            turnvalveSystemInstallationCostUnitLabel.Text = sCurrency;
            turnvalveSystemComponentCostUnitLabel.Text = sCurrency;
            modulationSystemInstallationCostUnitLabel.Text = sCurrency;
            modulationSystemComponentCostUnitLabel.Text = sCurrency;
            onOffSystemInstallationCostUnitLabel.Text = sCurrency;
            onOffSystemComponentCostUnitLabel.Text = sCurrency;
            energyPricePerKwhLabel.Text = sCurrency + " / kWh";
            energyCostDriveSystemUnitLabel.Text = sCurrency;
            energyCostTurnvalveControlUnitLabel.Text = sCurrency;
            energyCostModulationControlUnitLabel.Text = sCurrency;
            energyCostOnOffControlUnitLabel.Text = sCurrency;
            driveCostDifferenceTurnvalveControlUnitLabel.Text = sCurrency;
            driveCostDifferenceModulationControlUnitLabel.Text = sCurrency;
            driveCostDifferenceOnOffControlUnitLabel.Text = sCurrency;

            // char.Parse throws FormatException unless NumberDecimalSeparator is exactly one
            // character.
            m_cDecimalSeparator = char.Parse(nfi.NumberDecimalSeparator);
            // Later ToString and double.Parse calls on the result labels use this provider. The
            // labels below must therefore use the same separator.
            m_nfi = nfi;

            // Anything other than ',' is treated as '.', so the old separator is always the other
            // of the two.
            if (m_cDecimalSeparator == ',')
                m_cOldDecimalSeparator = '.';
            else
                m_cOldDecimalSeparator = ',';

            // Change the decimal separator in each text box with a numeric input (as well as in corresponding labels)
            driveSystemInstallationCostTextBox.Text = driveSystemInstallationCostTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            // Replace swaps every old separator. Input boxes never hold a group separator, because
            // HandleKeyPress and the regex reject it.
            driveSystemComponentCostTextBox.Text = driveSystemComponentCostTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            turnvalveSystemInstallationCostTextBox.Text = turnvalveSystemInstallationCostTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            turnvalveSystemComponentCostTextBox.Text = turnvalveSystemComponentCostTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            modulationSystemInstallationCostTextBox.Text = modulationSystemInstallationCostTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            modulationSystemComponentCostTextBox.Text = modulationSystemComponentCostTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            onOffSystemInstallationCostTextBox.Text = onOffSystemInstallationCostTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            onOffSystemComponentCostTextBox.Text = onOffSystemComponentCostTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            energyPriceValueTextBox.Text = energyPriceValueTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            // Result labels are converted too. calculateCostDifferences parses them with the new
            // m_nfi, and a leftover old separator would fail to parse. The "0"-formatted labels
            // hold no separator, but the "0.00" payback labels do.
            energyUsedDriveSystemValueLabel.Text = energyUsedDriveSystemValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            energyUsedTurnvalveControlValueLabel.Text = energyUsedTurnvalveControlValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            energyUsedModulationControlValueLabel.Text = energyUsedModulationControlValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            energyUsedOnOffControlValueLabel.Text = energyUsedOnOffControlValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            energyCostDriveSystemValueLabel.Text = energyCostDriveSystemValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            energyCostTurnvalveControlValueLabel.Text = energyCostTurnvalveControlValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            energyCostModulationControlValueLabel.Text = energyCostModulationControlValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            energyCostOnOffControlValueLabel.Text = energyCostOnOffControlValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            driveCostDifferenceTurnvalveControlValueLabel.Text = driveCostDifferenceTurnvalveControlValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            driveCostDifferenceModulationControlValueLabel.Text = driveCostDifferenceModulationControlValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            driveCostDifferenceOnOffControlValueLabel.Text = driveCostDifferenceOnOffControlValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            paybackTimeTurnvalveValueLabel.Text = paybackTimeTurnvalveValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            paybackTimeModulationValueLabel.Text = paybackTimeModulationValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            paybackTimeOnOffValueLabel.Text = paybackTimeOnOffValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            // No recalculation is requested here. The callers of changeUnits decide whether to
            // recalculate.
            m_bChangingUnits = false;
        }

        // Changes the language used in the calculator
        public void setLanguage(Language language)
        {
            // Each control label is reused for its row in the cost, energy-used and energy-cost
            // sections, so one string sets three labels.
            systemCostGroupBox.Text                                 = language.getSystemCostGroupBox();
            systemLabel.Text                                        = language.getSystemLabel();
            installationCostLabel.Text                              = language.getInstallationCostLabel();
            componentCostLabel.Text                                 = language.getComponentCostLabel();
            costOfDriveSystemLabel.Text                             = language.getDriveSystemLabel();
            energyCostDriveSystemLabel.Text                         = language.getDriveSystemLabel();
            energyUsedDriveSystemLabel.Text                         = language.getDriveSystemLabel();
            costOfTurnvalveControlLabel.Text                        = language.getTurnvalveControlLabel();
            energyCostTurnvalveControlLabel.Text                    = language.getTurnvalveControlLabel();
            energyUsedTurnvalveControlLabel.Text                    = language.getTurnvalveControlLabel();
            costOfModulationControlLabel.Text                       = language.getModulationControlLabel();
            energyCostModulationControlLabel.Text                   = language.getModulationControlLabel();
            energyUsedModulationControlLabel.Text                   = language.getModulationControlLabel();
            costOfOnOffControlLabel.Text                            = language.getOnOffControlLabel();
            energyCostOnOffControlLabel.Text                        = language.getOnOffControlLabel();
            energyUsedOnOffControlLabel.Text                        = language.getOnOffControlLabel();
            energyCalculationsGroupBox.Text                         = language.getEnergyCalculationsGroupBox();
            energyPriceLabel.Text                                   = language.getEnergyPriceLabel();
            energyUsedPerYearLabel.Text                             = language.getEnergyUsedPerYearLabel();
            energyCostPerYearLabel.Text                             = language.getEnergyCostPerYearLabel();
            paybackGroupBox.Text                                    = language.getPaybackGroupBox();
            energyCostSavingsLabel.Text                             = language.getEnergyCostSavingsLabel();
            driveCostDifferenceTurnvalveControlLabel.Text           = language.getDriveCostDifferenceTurnvalveControlLabel();
            driveCostDifferenceModulationControlLabel.Text          = language.getDriveCostDifferenceModulationControlLabel();
            driveCostDifferenceOnOffControlLabel.Text               = language.getDriveCostDifferenceOnOffControlLabel();
            paybackTimeLabel.Text                                   = language.getPaybackTimeLabel();
            paybackTimeTurnvalveUnitLabel.Text                      = language.getPaybackTimeUnitLabel();
            paybackTimeTurnvalveLabel.Text                          = language.getPaybackTimeDriveVsTurnvalve();
            paybackTimeModulationUnitLabel.Text                     = language.getPaybackTimeUnitLabel();
            paybackTimeModulationLabel.Text                         = language.getPaybackTimeDriveVsModulation();
            paybackTimeOnOffUnitLabel.Text                          = language.getPaybackTimeUnitLabel();
            paybackTimeOnOffLabel.Text                              = language.getPaybackTimeDriveVsOnOff();
        }

        // Calculates the difference in the cost of turn valve, modulation or on-off systems compared to the cost of
        // using a drive system to control flow
        public void calculateCostDifferences()
        {
            // Only calculate the difference if the value of the drive system energy cost isn't empty
            if (!energyCostDriveSystemValueLabel.Text.Trim().Equals(""))
            {
                // Only calculate the turnvalve difference if the value of the turnvalve energy cost isn't empty
                if (!energyCostTurnvalveControlValueLabel.Text.Trim().Equals(""))
                {
                    // The result is control cost minus drive cost, rounded to a whole number. Both
                    // inputs are already rounded, because the label setters use "0". For example,
                    // 1500.4 and 899.6 are shown as 1500 and 900, so the difference shows 600, not
                    // 601. The result is negative when the drive costs more.
                    driveCostDifferenceTurnvalveControlValueLabel.Text =
                        (double.Parse(energyCostTurnvalveControlValueLabel.Text, m_nfi) - double.Parse(energyCostDriveSystemValueLabel.Text, m_nfi)).ToString("0", m_nfi);
                }
                // Only calculate the modulation difference if the value of the modulation energy cost isn't empty
                if (!energyCostModulationControlValueLabel.Text.Trim().Equals(""))
                {
                    // Same rule as above: modulation cost minus drive cost.
                    driveCostDifferenceModulationControlValueLabel.Text =
                        (double.Parse(energyCostModulationControlValueLabel.Text, m_nfi) - double.Parse(energyCostDriveSystemValueLabel.Text, m_nfi)).ToString("0", m_nfi);
                }
                // Only calculate the on-off difference if the value of the on-off energy cost isn't empty
                if (!energyCostOnOffControlValueLabel.Text.Trim().Equals(""))
                {
                    // Same rule as above: on-off cost minus drive cost.
                    driveCostDifferenceOnOffControlValueLabel.Text =
                        (double.Parse(energyCostOnOffControlValueLabel.Text, m_nfi) - double.Parse(energyCostDriveSystemValueLabel.Text, m_nfi)).ToString("0", m_nfi);
                }
            }
        }

        // Calls the input changed method in the main window control to initiate a calculation
        // Called when a change has been made to the value inside an input field
        private void inputChanged()
        {
            // Unit changes rewrite every box, and each rewrite would otherwise trigger a
            // recalculation.
            if (m_bChangingUnits == false)
            {
                try
                {
                    // Two nulls, to match the two parameters the target delegate is expected to
                    // take. A different count makes DynamicInvoke throw
                    // TargetParameterCountException.
                    object[] obj = new object[2];
                    inputChangedPointer.DynamicInvoke(obj);
                }
                catch (Exception e1)
                {
                    // DynamicInvoke wraps exceptions from the target in TargetInvocationException.
                    // The whole text, including the inner exception and stack trace, is shown.
                    System.Windows.Forms.MessageBox.Show("Error: " + e1);
                }
            }
        }

        // Sets the energy used for the drive system
        public void setEnergyUsedPerYearDriveSystem(Double dEnergyUsedPerYearDriveSystem)
        {
            // "0" rounds to a whole number, so 1234.6 shows as "1235". The text is written with
            // m_nfi so that it parses back with the same provider.
            energyUsedDriveSystemValueLabel.Text = dEnergyUsedPerYearDriveSystem.ToString("0", m_nfi);
        }

        // Sets the energy used for the turn valve control system
        public void setEnergyUsedPerYearTurnvalveControl(Double dEnergyUSedPerYearTurnvalveControl)
        {
            energyUsedTurnvalveControlValueLabel.Text = dEnergyUSedPerYearTurnvalveControl.ToString("0", m_nfi);
        }

        // Sets the energy used for the modulation control system
        public void setEnergyUsedPerYearModulationControl(Double dEnergyUsedPerYearModulationControl)
        {
            energyUsedModulationControlValueLabel.Text = dEnergyUsedPerYearModulationControl.ToString("0", m_nfi);
        }

        // Sets the energy used for the on-off control system
        public void setEnergyUsedPerYearOnOffControl(Double dEnergyUsedPerYearOnOffControl)
        {
            energyUsedOnOffControlValueLabel.Text = dEnergyUsedPerYearOnOffControl.ToString("0", m_nfi);
        }

        // Sets the energy cost used for the drive system
        public void setEnergyCostPerYearForDriveSystem(Double dEnergyCostPerYearForDriveSystem)
        {
            // The cost labels are parsed back by calculateCostDifferences, so they must keep this
            // whole-number m_nfi format.
            energyCostDriveSystemValueLabel.Text = dEnergyCostPerYearForDriveSystem.ToString("0", m_nfi);
        }

        // Sets the energy cost used for the turn valve control
        public void setEnergyCostPerYearForTurnvalveSystem(Double dEnergyCostPerYearForTurnvalveSystem)
        {
            energyCostTurnvalveControlValueLabel.Text = dEnergyCostPerYearForTurnvalveSystem.ToString("0", m_nfi);
        }

        // Sets the energy cost used for the modulation control
        public void setEnergyCostPerYearForModulationSystem(Double dEnergyCostPerYearForModulationSystem)
        {
            energyCostModulationControlValueLabel.Text = dEnergyCostPerYearForModulationSystem.ToString("0", m_nfi);
        }

        // Sets the energy cost used for the on-off control
        public void setEnergyCostPerYearForOnOffSystem(Double dEnergyCostPerYearForOnOffSystem)
        {
            energyCostOnOffControlValueLabel.Text = dEnergyCostPerYearForOnOffSystem.ToString("0", m_nfi);
        }

        // Sets the payback time for the turn valve control system
        public void setPaybackTimeTurnvalve(Double dPaybackTimeTurnvalve)
        {
            Double toDisplay;
            // A negative payback is shown as 0, so -1.3 shows "0.00" and 2.456 shows "2.46". NaN
            // is not less than 0, so NaN and infinity pass through unclamped and show the
            // provider's symbols.
            if (dPaybackTimeTurnvalve < 0)
            {
                toDisplay = 0;
            }
            else
            {
                toDisplay = dPaybackTimeTurnvalve;
            }
            paybackTimeTurnvalveValueLabel.Text = toDisplay.ToString("0.00", m_nfi);
        }

        // Sets the payback time for the modulation control system
        public void setPaybackTimeModulation(Double dPaybackTimeModulation)
        {
            Double toDisplay;
            // Same clamping and "0.00" format as the turn valve payback.
            if (dPaybackTimeModulation < 0)
            {
                toDisplay = 0;
            }
            else
            {
                toDisplay = dPaybackTimeModulation;
            }
            paybackTimeModulationValueLabel.Text = toDisplay.ToString("0.00", m_nfi);
        }

        // Sets the payback time for the on-off control system
        public void setPaybackTimeOnOff(Double dPaybackTimeOnOff)
        {
            Double toDisplay;
            // Same clamping and "0.00" format as the turn valve payback.
            if (dPaybackTimeOnOff < 0)
            {
                toDisplay = 0;
            }
            else
            {
                toDisplay = dPaybackTimeOnOff;
            }
            paybackTimeOnOffValueLabel.Text = toDisplay.ToString("0.00", m_nfi);
        }

        // Returns the energy used by the drive system
        public String getEnergyUsedPerYearForDriveSystem()
        {
            // These getters return the displayed text, already rounded and written with the
            // current separator, not the value that was set.
            return energyUsedDriveSystemValueLabel.Text.Trim();
        }

        // Returns the energy used by the turn valve control system
        public String getEnergyUsedPerYearForTurnvalveControl()
        {
            return energyUsedTurnvalveControlValueLabel.Text.Trim();
        }

        // Returns the energy used by the modulation control system
        public String getEnergyUsedPerYearForModulationControl()
        {
            return energyUsedModulationControlValueLabel.Text.Trim();
        }

        // Returns the energy used by the on-off control system
        public String getEnergyUsedPerYearForOnOffControl()
        {
            return energyUsedOnOffControlValueLabel.Text.Trim();
        }

        // Returns the cost of running the drive system
        public String getEnergyCostPerYearForDrivesystem()
        {
            return energyCostDriveSystemValueLabel.Text.Trim();
        }

        // Returns the cost of running the turn valve control system
        public String getEnergyCostPerYearForTurnvalveControl()
        {
            return energyCostTurnvalveControlValueLabel.Text.Trim();
        }

        // Returns the cost of running the modulation control system
        public String getEnergyCostPerYearForModulationControl()
        {
            return energyCostModulationControlValueLabel.Text.Trim();
        }

        // Returns the cost of running the on-off control system
        public String getEnergyCostPerYearForOnOffControl()
        {
            return energyCostOnOffControlValueLabel.Text.Trim();
        }

        // Returns how much more it costs to run turn valve control than a drive system
        public String getDriveCostDifferenceForTurnvalve()
        {
            return driveCostDifferenceTurnvalveControlValueLabel.Text.Trim();
        }

        // Returns how much more it costs to run modulation control than a drive system
        public String getDriveCostDifferenceForModulation()
        {
            return driveCostDifferenceModulationControlValueLabel.Text.Trim();
        }

        // Returns how much more it costs to run on-off control than a drive system
        public String getDriveCostDifferenceForOnOff()
        {
            return driveCostDifferenceOnOffControlValueLabel.Text.Trim();
        }

        // Returns the payback time for turn valve control
        public String getPaybackTimeTurnvalve()
        {
            return paybackTimeTurnvalveValueLabel.Text.Trim();
        }

        // Returns the payback time for modulation control
        public String getPaybackTimeModulation()
        {
            return paybackTimeModulationValueLabel.Text.Trim();
        }

        // Returns the payback time for on-off control
        public String getPaybackTimeOnOff()
        {
            return paybackTimeOnOffValueLabel.Text.Trim();
        }

        /// <summary>
        /// The getter never returns an empty string: an empty or blank box reads as "0". The setter
        /// writes raw text, which goes through the TextChanged handler.
        /// </summary>
        public String DriveSystemComponentCost
        {
            get
            {
                // return the text in the textbox without any extra white spaces (the .Trim() method)
                String sDriveSystemComponentCost = driveSystemComponentCostTextBox.Text.Trim();
                if (!sDriveSystemComponentCost.Equals(""))
                    return sDriveSystemComponentCost;
                else
                    return "0";
            }
            set
            {
                driveSystemComponentCostTextBox.Text = value;
            }
        }

        /// <summary>
        /// Same empty-to-"0" rule as DriveSystemComponentCost.
        /// </summary>
        public String DriveSystemInstallationCost
        {
            get
            {
                // return the text in the textbox without any extra white spaces (the .Trim() method)
                String sDriveSystemInstallationCost = driveSystemInstallationCostTextBox.Text.Trim();
                if (!sDriveSystemInstallationCost.Equals(""))
                    return sDriveSystemInstallationCost;
                else
                    return "0";
            }
            set
            {
                driveSystemInstallationCostTextBox.Text = value;
            }
        }

        /// <summary>
        /// Same empty-to-"0" rule as DriveSystemComponentCost.
        /// </summary>
        public String TurnvalveSystemInstallationCost
        {
            get
            {
                // return the text in the textbox without any extra white spaces (the .Trim() method)
                String sTurnvalveSystemInstallationCost = turnvalveSystemInstallationCostTextBox.Text.Trim();
                if (!sTurnvalveSystemInstallationCost.Equals(""))
                    return sTurnvalveSystemInstallationCost;
                else
                    return "0";
            }
            set
            {
                turnvalveSystemInstallationCostTextBox.Text = value;
            }
        }

        public String TurnvalveSystemComponentCost
        {
            get
            {
                // return the text in the textbox without any extra white spaces (the .Trim() method)
                String sTurnvalveSystemComponentCost = turnvalveSystemComponentCostTextBox.Text.Trim();
                if (!sTurnvalveSystemComponentCost.Equals(""))
                {
                    return sTurnvalveSystemComponentCost;
                }
                
                else
                    return "0";
            }
            set
            {
                turnvalveSystemComponentCostTextBox.Text = value;
            }
        }
        // Get and set methods that are used in the calculator

        public String ModulationSystemInstallationCost
        {
            get
            {
                // return the text in the textbox without any extra white spaces (the .Trim() method)
                String sModulationSystemInstallationCost = modulationSystemInstallationCostTextBox.Text.Trim();
                if (!sModulationSystemInstallationCost.Equals(""))
                    return sModulationSystemInstallationCost;
                else
                    return "0";
            }
            set
            {
                modulationSystemInstallationCostTextBox.Text = value;
            }
        }

        public String ModulationSystemComponentCost
        {
            get
            {
                // return the text in the textbox without any extra white spaces (the .Trim() method)
                String sModulationSystemComponentCost = modulationSystemComponentCostTextBox.Text.Trim();
                if (!sModulationSystemComponentCost.Equals(""))
                {
                    return sModulationSystemComponentCost;
                }

                else
                    return "0";
            }
            set
            {
                modulationSystemComponentCostTextBox.Text = value;
            }
        }

        public String OnOffSystemInstallationCost
        {
            get
            {
                // return the text in the textbox without any extra white spaces (the .Trim() method)
                String sOnOffSystemInstallationCost = onOffSystemInstallationCostTextBox.Text.Trim();
                if (!sOnOffSystemInstallationCost.Equals(""))
                    return sOnOffSystemInstallationCost;
                else
                    return "0";
            }
            set
            {
                onOffSystemInstallationCostTextBox.Text = value;
            }
        }

        public String OnOffSystemComponentCost
        {
            get
            {
                // return the text in the textbox without any extra white spaces (the .Trim() method)
                String sOnOffSystemComponentCost = onOffSystemComponentCostTextBox.Text.Trim();
                if (!sOnOffSystemComponentCost.Equals(""))
                    return sOnOffSystemComponentCost;
                else
                    return "0";
           }
            set
            {
                onOffSystemComponentCostTextBox.Text = value;
            }
        }

        /// <summary>
        /// Same empty-to-"0" rule. Writing through the setter runs the separator check and the
        /// recalculation.
        /// </summary>
        public String EnergyPrice
        {
            get
            {
                // return the text in the textbox without any extra white spaces (the .Trim() method)
                String sEnergyPrice = energyPriceValueTextBox.Text.Trim();
                if (!sEnergyPrice.Equals(""))
                    return sEnergyPrice;
                else
                    return "0";
            }
            set
            {
                energyPriceValueTextBox.Text = value;
            }
        }

        // INPUT CHANGED EVENT HANDLERS
        private void driveSystemInstallationCostTextBox_TextChanged(object sender, EventArgs e)
        {
            // Check that the content matches the proper decimal separator
            checkTextBoxContent(sender);
            // Trigger the inputChanged event
            inputChanged();
            // Updates the value in the project
            m_project.setCompressorDriveSystemInstallationCost(DriveSystemInstallationCost);
        }

        /// <summary>
        /// Every TextChanged handler here uses the same order. First checkTextBoxContent may
        /// rewrite the text, which re-enters the handler and runs the whole sequence on the
        /// corrected text. Then the recalculation callback runs while the project still holds the
        /// previous value. Only then is the project updated.
        /// </summary>
        private void driveSystemComponentCostTextBox_TextChanged(object sender, EventArgs e)
        {
            // Check that the content matches the proper decimal separator
            checkTextBoxContent(sender);
            // Trigger the inputChanged event
            inputChanged();
            // Updates the value in the project
            m_project.setCompressorDriveSystemComponentCost(DriveSystemComponentCost);
        }

        private void turnvalveSystemInstallationCostTextBox_TextChanged(object sender, EventArgs e)
        {
            // Check that the content matches the proper decimal separator
            checkTextBoxContent(sender);
            // Trigger the inputChanged event
            inputChanged();
            // Updates the value in the project
            m_project.setCompressorTurnvalveInstallationCost(TurnvalveSystemInstallationCost);
        }

        private void turnvalveSystemComponentCostTextBox_TextChanged(object sender, EventArgs e)
        {
            // Check that the content matches the proper decimal separator
            checkTextBoxContent(sender);
            // Trigger the inputChanged event
            inputChanged();
            // Updates the value in the project
            m_project.setCompressorTurnvalveComponentCost(TurnvalveSystemComponentCost);
        }

        private void modulationSystemInstallationCostTextBox_TextChanged(object sender, EventArgs e)
        {
            // Check that the content matches the proper decimal separator
            checkTextBoxContent(sender);
            // Trigger the inputChanged event
            inputChanged();
            // Updates the value in the project
            m_project.setCompressorModulationInstallationCost(ModulationSystemInstallationCost);
        }

        private void modulationSystemComponentCostTextBox_TextChanged(object sender, EventArgs e)
        {
            // Check that the content matches the proper decimal separator
            checkTextBoxContent(sender);
            // Trigger the inputChanged event
            inputChanged();
            // Updates the value in the project
            m_project.setCompressorModulationComponentCost(ModulationSystemComponentCost);
        }


        private void onOffSystemInstallationCostTextBox_TextChanged(object sender, EventArgs e)
        {
            // Check that the content matches the proper decimal separator
            checkTextBoxContent(sender);
            // Trigger the inputChanged event
            inputChanged();
            // Updates the value in the project
            m_project.setCompressorOnOffInstallationCost(OnOffSystemInstallationCost);
        }

        private void onOffSystemComponentCostTextBox_TextChanged(object sender, EventArgs e)
        {
            // Check that the content matches the proper decimal separator
            checkTextBoxContent(sender);
            // Trigger the inputChanged event
            inputChanged();
            // Updates the value in the project
            m_project.setCompressorOnOffComponentCost(OnOffSystemComponentCost);
        }

        /// <summary>
        /// The energy price follows the same order as the cost handlers. A rewrite by
        /// checkTextBoxContent therefore runs the callback and the project setter twice.
        /// </summary>
        private void energyPriceValueTextBox_TextChanged(object sender, EventArgs e)
        {
            // Check that the content matches the proper decimal separator
            checkTextBoxContent(sender);
            // Trigger the inputChanged event
            inputChanged();
            // Updates the value in the project
            m_project.setCompressorEnergyPrice(EnergyPrice);
        }
    }
}
