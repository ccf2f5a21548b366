/*
 * Edits the liquid and pump-system inputs of a Project and keeps the control and the project in
 * step. Each text-box change is checked, reported to the host through inputChangedPointer and
 * written straight back to the project. Liquids and named presets for each system type are read
 * from and saved to the project. Presets and liquid densities hold numbers with a '.' separator in
 * the units the Pump helper converts from, so every load converts them to the units on the labels
 * and every preset save converts back. The host must call setProject before any input event, and
 * setLanguage fills the system-type list that the preset code reads. Three flags,
 * m_bChangingUnits, m_bSettingLanguage and m_bLoadingProject, mute recalculation, preset loading
 * and write-back while the control rewrites its own fields, because each Text assignment raises
 * the same TextChanged handlers as typing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Text.RegularExpressions;
using System.IO;
using GarmeNix.DataClasses;
using GarmeNix.UserInterface.Dialogs;
using GalleLio;

namespace GarmeNix.UserInterface.MainWindow
{
    public partial class SystemOverviewPump : UserControl
    {
        /// <summary>
        /// Project the control reads from and writes to; almost every TextChanged and selection
        /// handler uses it, so setProject must run before any of them fires.
        /// </summary>
        private Project m_project;
        
        /// <summary>
        /// Built-in default values for the two system types, used by loadPreset when the default
        /// entry is chosen. The double values are passed through the Pump ToOriginal conversions,
        /// so they are in the units those methods convert from. The string values go into their
        /// text boxes unchanged.
        /// </summary>
        private double m_dDefaultCirculatingStaticHeadOfThePump = 0.0;
        private double m_dDefaultLiftingPumpNominalFlow = 1.0;
        private double m_dDefaultLiftingNominalHead = 20.0;
        private double m_dDefaultLiftingMaximumHeadOfThePump = 25.0;
        private double m_dDefaultLiftingStaticHeadOfThePump = 5.0;
        private double m_dDefaultLiftingRatedPowerOfMotor = 400.0;
        private string m_sDefaultLiftingSystemVoltage = "400";
        private string m_sDefaultLiftingNominalEfficiencyOfPump = "80";
        private string m_sDefaultLiftingNominalEfficiencyOfMotor = "90";
        private string m_sDefaultLiftingNominalEfficiencyOfTransmission = "98";
        private string m_sDefaultLiftingNominalEfficiencyOfDrive = "97";
        private double m_dDefaultCirculatingPumpNominalFlow = 1.0;
        private double m_dDefaultCirculatingNominalHead = 20.0;
        private double m_dDefaultCirculatingMaximumHeadOfThePump = 25.0;
        private double m_dDefaultCirculatingRatedPowerOfMotor = 400.0;
        private string m_sDefaultCirculatingSystemVoltage = "400";
        private string m_sDefaultCirculatingNominalEfficiencyOfPump = "80";
        private string m_sDefaultCirculatingNominalEfficiencyOfMotor = "90";
        private string m_sDefaultCirculatingNominalEfficiencyOfTransmission = "98";
        private string m_sDefaultCirculatingNominalEfficiencyOfDrive = "97";

        /// <summary>
        /// Display number format given by changeUnits; every value shown in or parsed from the text
        /// boxes uses it.
        /// </summary>
        private NumberFormatInfo m_nfi;
        /// <summary>
        /// Fixed '.' format used only for numbers kept in presets and liquid densities, so stored
        /// text does not depend on the display separator.
        /// </summary>
        private NumberFormatInfo m_SaveNfi = new NumberFormatInfo();
        /// <summary>
        /// Set while changeUnits rewrites the fields; it stops inputChanged, checkMotorPower and
        /// the liquid selection handler from acting on half-converted values.
        /// </summary>
        private bool m_bChangingUnits = false;
        /// <summary>
        /// Set while setLanguage swaps the localized list items, so selection changes raised by the
        /// rebuild neither load a liquid nor trigger a recalculation.
        /// </summary>
        private bool m_bSettingLanguage = false;
        /// <summary>
        /// Set during loadProject so preset loading is skipped and selections are not written back
        /// into the project being read.
        /// </summary>
        private bool m_bLoadingProject = false;
        /// <summary>
        /// The current decimal separator and the other one of '.' and ','; checkTextBoxContent
        /// accepts text written with the old one and rewrites it.
        /// </summary>
        private char m_cDecimalSeparator = '.';
        private char m_cOldDecimalSeparator = ',';

        /// <summary>
        /// Passed on to the AddLiquid dialog; it is set by changeUnits.
        /// </summary>
        private string m_sBrand = "";

        /// <summary>
        /// Host callbacks: the first opens the options window when a unit label is clicked, the
        /// second asks the host to recalculate after any input change.
        /// </summary>
        public Delegate optionsControlPointer;
        public Delegate inputChangedPointer;

        /// <summary>
        /// Localized texts filled by setLanguage. m_sDefault names the built-in preset entry at
        /// index 0 of the preset list, and m_sWater the built-in liquid at index 0 of the liquid
        /// list; both are compared by text, so they must match the list items exactly.
        /// </summary>
        private string m_sDefault = "";
        private string m_sUnitOfDensity = "";
        private string m_sPresetFolder = "";
        private string m_sMotorPowerIsTooSmall = "";
        private string m_sCanNotBeHigherThan = "";
        private string m_sWaterCirculatingSystem = "";
        private string m_sLiftingSystem = "";
        private string m_sWater = "";
        /// <summary>
        /// Density of the built-in water entry, in the unit convertDensityToOriginal converts from.
        /// </summary>
        private double m_dWaterDensity = 1000;
        private string m_sFileNotFound = "File not found: ";
        private string m_sDeletePresetConfirmation = "";
        private string m_sReplacePresetConfirmation = "";
        private string m_sDeleteLiquidConfirmation = "";
        private string m_sReplaceLiquidConfirmation = "";
        
        /// <summary>
        /// Kept so the AddLiquid dialog can be shown in the same language.
        /// </summary>
        private Language m_language;

        /// <summary>
        /// Builds the designer controls, then attaches the hover and key filters that the designer
        /// does not wire. m_SaveNfi gets its '.' separator here, before anything can save or load a
        /// preset.
        /// </summary>
        public SystemOverviewPump()
        {
            InitializeComponent();
            AddUnitLabelMouseEnterAndLeaveEvents();
            AddTextBoxKeyPressHandlers();
            m_SaveNfi.NumberDecimalSeparator = ".";
            
            m_sPresetFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                "\\" + m_sBrand + "\\Welvovia Energy Calculators\\" + "Presets";
            
        }

        /// <summary>
        /// Every numeric text box gets the same key filter, so only digits, control keys and one
        /// decimal separator can be typed.
        /// </summary>
        private void AddTextBoxKeyPressHandlers()
        {
            pumpNominalFlowTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            nominalHeadTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            maximumHeadTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            staticHeadTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            ratedPowerOfMotorTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            systemVoltageTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            nominalEfficiencyOfDriveTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            nominalEfficiencyOfMotorTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            nominalEfficiencyOfPumpTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            nominalEfficiencyOfTransmissionTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
        }

        /// <summary>
        /// Only the clickable, underlined unit labels get the hover effect; the percent and volt
        /// labels do not react.
        /// </summary>
        private void AddUnitLabelMouseEnterAndLeaveEvents()
        {
            pumpNominalFlowUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            pumpNominalFlowUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);

            liquidDensityUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            liquidDensityUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);

            nominalHeadUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            nominalHeadUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);

            staticHeadUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            staticHeadUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);

            maximumHeadUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            maximumHeadUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);

            ratedPowerOfMotorUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            ratedPowerOfMotorUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);

            calculatedPowerOfMotorUnitLabel.MouseEnter += new EventHandler(UnitLabel_MouseEnter);
            calculatedPowerOfMotorUnitLabel.MouseLeave += new EventHandler(UnitLabel_MouseLeave);
        }

        /// <summary>
        /// Must be called before the control raises any TextChanged or selection event that writes
        /// to the project.
        /// </summary>
        public void setProject(Project project)
        {
            m_project = project;
        }

        /// <summary>
        /// Key filter for the unsigned numeric boxes. If the whole text is selected (this includes
        /// an empty box with no selection, as "" equals "") and the key is the decimal separator,
        /// the text becomes "0" plus the separator with the caret at the end; typing ',' into an
        /// empty box with ',' as separator gives "0,". Otherwise the key is dropped when it is not
        /// a digit, a control key or the separator, or when it is a second separator.
        /// </summary>
        private void HandleKeyPress(object sender, KeyPressEventArgs e)
        {
            if ((((sender as TextBox).SelectedText == (sender as TextBox).Text)) &&
                ((Object.Equals(e.KeyChar, m_cDecimalSeparator))))
            {
                ((sender as TextBox).Text) = "0" + m_cDecimalSeparator;
                (sender as TextBox).SelectionStart = (sender as TextBox).Text.Length;
                e.Handled = true;
                return;
            }

            // The second-separator test looks at the whole current text, so a separator inside a
            // partial selection still blocks a new one.
            if (((!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) &&
                !Object.Equals(e.KeyChar, m_cDecimalSeparator))) ||
                (((sender as TextBox).Text.Contains(m_cDecimalSeparator.ToString()))
                && (Object.Equals(e.KeyChar, m_cDecimalSeparator))))  
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as HandleKeyPress but it also admits '-'. A minus is accepted only with the
        /// caret at position 0 and only if the text has no minus yet, so "-12" can be typed but
        /// "1-2" and "--1" cannot.
        /// </summary>
        private void HandleKeyPressWithMinus(object sender, KeyPressEventArgs e)
        {
            if ((((sender as TextBox).SelectedText == (sender as TextBox).Text)) && 
                ((Object.Equals(e.KeyChar, m_cDecimalSeparator))))
            {
                ((sender as TextBox).Text) = "0" + m_cDecimalSeparator;
                (sender as TextBox).SelectionStart = (sender as TextBox).Text.Length;
                e.Handled = true;
                return;
            }

            if ((!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) &&
                !Object.Equals(e.KeyChar, m_cDecimalSeparator) && 
                !Object.Equals(e.KeyChar, '-')) || 
                (((sender as TextBox).Text.Contains(m_cDecimalSeparator.ToString()))
                && (Object.Equals(e.KeyChar, m_cDecimalSeparator)) ||
                ((((sender as TextBox).Text.Contains("-"))
                || (((sender as TextBox).SelectionStart != 0)))
                && (Object.Equals(e.KeyChar, '-')))))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clears or repairs a box after any text change, pasted text included. The pattern allows
        /// up to ten digits, one optional current separator and up to ten more digits, so "", "12"
        /// and "12.5" pass with '.' as separator. Text that only matches with the old separator has
        /// it swapped, so "12,5" becomes "12.5". Anything else, such as "12a" or an eleven-digit
        /// number, is cleared. Writing Text raises TextChanged again, and the second pass matches.
        /// </summary>
        private void checkTextBoxContent(object sender)
        {
            // The backslash before the separator makes the regex read '.' and ',' literally.
            Regex regex = new Regex(@"^\d{0,10}\" + m_cDecimalSeparator + "?\\d{0,10}$");
            Regex regexForOld = new Regex(@"^\d{0,10}\" + m_cOldDecimalSeparator + "?\\d{0,10}$");

            if (!regex.IsMatch((sender as TextBox).Text))
            {
                if (regexForOld.IsMatch((sender as TextBox).Text))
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
        /// Signed version of checkTextBoxContent: the same rules, but the text may start with one
        /// '-', so "-3,5" becomes "-3.5" when '.' is the separator.
        /// </summary>
        private void checkTextBoxContentWithMinus(object sender)
        {
            Regex regex = new Regex(@"^-?\d{0,10}\" + m_cDecimalSeparator + "?\\d{0,10}$");
            Regex regexForOld = new Regex(@"^-?\d{0,10}\" + m_cOldDecimalSeparator + "?\\d{0,10}$");

            if (!regex.IsMatch((sender as TextBox).Text))
            {
                if (regexForOld.IsMatch((sender as TextBox).Text))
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
        /// Forwards the clicked label and its event args to the host's options callback;
        /// optionsControlPointer must be assigned before a unit label can be clicked.
        /// </summary>
        private void openOptionsWindow(object sender, EventArgs e)
        {
            Object[] parameters = { sender, e };
            optionsControlPointer.DynamicInvoke(parameters);
        }

        /// <summary>
        /// Hover adds bold to whatever style the label has, keeping the underline; MouseLeave then
        /// removes the bold again with XOR.
        /// </summary>
        protected void UnitLabel_MouseEnter(object sender, EventArgs e)
        {
            Font oldFont = (sender as Label).Font;
            (sender as Label).Font = new Font(oldFont, oldFont.Style | FontStyle.Bold);
            
        }
        protected void UnitLabel_MouseLeave(object sender, EventArgs e)
        {
            Font oldFont = (sender as Label).Font;
            (sender as Label).Font = new Font(oldFont, oldFont.Style ^ FontStyle.Bold);
        }
        /// <summary>
        /// Rebuilds the preset list for the selected system type: the default entry first, then the
        /// project's preset names for that type. It needs a system type to be selected. The old
        /// index is kept when the new list is long enough. For example, with index 3 and only three
        /// items it falls back to 0, and -1 stays -1 because any count is at least 0. Setting the
        /// index raises systemPresetComboBox_SelectedIndexChanged, which may load that preset.
        /// </summary>
        private void updateSystemPresetCombobox()
        {
            int iIndex = systemPresetComboBox.SelectedIndex;
            systemPresetComboBox.Items.Clear();
            systemPresetComboBox.Items.Add(m_sDefault);

            if (systemTypeComboBox.SelectedItem.Equals(m_sWaterCirculatingSystem))
            {
                if (m_project.getPumpCirculatingSystemPresetNames() != null)
                {
                    systemPresetComboBox.Items.AddRange(m_project.getPumpCirculatingSystemPresetNames());
                }
            }
            else
            {
                if (m_project.getPumpLiftingSystemPresetNames() != null)
                {
                    systemPresetComboBox.Items.AddRange(m_project.getPumpLiftingSystemPresetNames());
                }
            }
 
            if (systemPresetComboBox.Items.Count >= iIndex + 1)
            {
                systemPresetComboBox.SelectedIndex = iIndex;
            }
            else
            {
                systemPresetComboBox.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Rebuilds the liquid list with water first, then the project's liquids. An old index of
        /// -1 selects the last entry; with water and two liquids that is index 2. A valid index is
        /// kept, and an index past the end falls back to water. Unlike the preset names,
        /// getLiquidNames is passed to AddRange without a null check.
        /// </summary>
        private void updateLiquidComboBox()
        {
            int iIndex = selectLiquidComboBox.SelectedIndex;
            selectLiquidComboBox.Items.Clear();
            selectLiquidComboBox.Items.Add(m_sWater);
            selectLiquidComboBox.Items.AddRange(m_project.getLiquidNames());

            if (iIndex == -1)
            {
                selectLiquidComboBox.SelectedIndex = selectLiquidComboBox.Items.Count - 1;
            }
            else if (selectLiquidComboBox.Items.Count >= iIndex + 1)
            {
                selectLiquidComboBox.SelectedIndex = iIndex;
            }
            else
            {
                selectLiquidComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shows the density of the selected liquid in the current density unit. Water uses
        /// m_dWaterDensity. Other liquids are looked up by name and their stored text is parsed
        /// with the '.' format. Both are converted with the Pump helper and written with up to five
        /// decimals, so 1000 shows as "1000". It then asks the host to recalculate, since density
        /// feeds the result.
        /// </summary>
        public void loadLiquid()
        {
            Pump pump = new Pump();
            pump.setUnitOfDensity(liquidDensityUnitLabel.Text);

            if (selectLiquidComboBox.SelectedItem.Equals(m_sWater))
            {
                liquidDensityValueLabel.Text = pump.convertDensityToOriginal(m_dWaterDensity).ToString("0.#####", m_nfi);
            }
            else
            {
                Liquid liquid = m_project.getLiquid((selectLiquidComboBox.SelectedItem).ToString());
                liquidDensityValueLabel.Text = pump.convertDensityToOriginal(double.Parse(liquid.getDensity(), m_SaveNfi)).ToString("0.#####", m_nfi);
            }
            
            inputChanged();
        }
        /// <summary>
        /// Fills every system field from the selected preset. The Pump helper is told the current
        /// flow, length and power units, so stored values come out in display units. Voltage and
        /// the four efficiencies have no unit and are copied as text. Each assignment raises its
        /// TextChanged handler, which validates, recalculates and writes the value into the
        /// project.
        /// </summary>
        public void loadPreset()
        {
            Pump pump = new Pump();
            pump.setUnitOfFlow(pumpNominalFlowUnitLabel.Text);
            pump.setUnitOfLength(nominalHeadUnitLabel.Text);
            pump.setUnitOfPower(ratedPowerOfMotorUnitLabel.Text);

            // Calling Equals on m_sDefault is safe when nothing is selected, because comparing a
            // string with null gives false rather than throwing.
            if (m_sDefault.Equals(systemPresetComboBox.SelectedItem))
            {
                if (systemTypeComboBox.SelectedItem.Equals(m_sWaterCirculatingSystem))
                {
                    pumpNominalFlowTextBox.Text = pump.convertFlowToOriginal(
                        m_dDefaultCirculatingPumpNominalFlow).ToString("0.#####", m_nfi);
                    nominalHeadTextBox.Text = pump.convertLenghtToOriginal(
                        m_dDefaultCirculatingNominalHead).ToString("0.#####", m_nfi);
                    maximumHeadTextBox.Text = pump.convertLenghtToOriginal(
                        m_dDefaultCirculatingMaximumHeadOfThePump).ToString("0.#####", m_nfi);
                    // The circulating default static head is 0, which matches the zero that
                    // systemTypeComboBox_SelectedIndexChanged forces into the disabled static-head
                    // box.
                    staticHeadTextBox.Text = pump.convertLenghtToOriginal(
                        m_dDefaultCirculatingStaticHeadOfThePump).ToString("0.#####", m_nfi);
                    ratedPowerOfMotorTextBox.Text = pump.convertPowerToOriginal(
                        m_dDefaultCirculatingRatedPowerOfMotor).ToString("0.#####", m_nfi);

                    systemVoltageTextBox.Text = m_sDefaultCirculatingSystemVoltage;
                    nominalEfficiencyOfPumpTextBox.Text = m_sDefaultCirculatingNominalEfficiencyOfPump;
                    nominalEfficiencyOfMotorTextBox.Text = m_sDefaultCirculatingNominalEfficiencyOfMotor;
                    nominalEfficiencyOfTransmissionTextBox.Text = m_sDefaultCirculatingNominalEfficiencyOfTransmission;
                    nominalEfficiencyOfDriveTextBox.Text = m_sDefaultCirculatingNominalEfficiencyOfDrive;
                }
                else
                {
                    pumpNominalFlowTextBox.Text = pump.convertFlowToOriginal(
                        m_dDefaultLiftingPumpNominalFlow).ToString("0.#####", m_nfi);
                    nominalHeadTextBox.Text = pump.convertLenghtToOriginal(
                        m_dDefaultLiftingNominalHead).ToString("0.#####", m_nfi);
                    maximumHeadTextBox.Text = pump.convertLenghtToOriginal(
                        m_dDefaultLiftingMaximumHeadOfThePump).ToString("0.#####", m_nfi);
                    staticHeadTextBox.Text = pump.convertLenghtToOriginal(
                        m_dDefaultLiftingStaticHeadOfThePump).ToString("0.#####", m_nfi);
                    ratedPowerOfMotorTextBox.Text = pump.convertPowerToOriginal(
                        m_dDefaultLiftingRatedPowerOfMotor).ToString("0.#####", m_nfi);

                    systemVoltageTextBox.Text = m_sDefaultLiftingSystemVoltage;
                    nominalEfficiencyOfPumpTextBox.Text = m_sDefaultLiftingNominalEfficiencyOfPump;
                    nominalEfficiencyOfMotorTextBox.Text = m_sDefaultLiftingNominalEfficiencyOfMotor;
                    nominalEfficiencyOfTransmissionTextBox.Text = m_sDefaultLiftingNominalEfficiencyOfTransmission;
                    nominalEfficiencyOfDriveTextBox.Text = m_sDefaultLiftingNominalEfficiencyOfDrive;
                }
                
            }
            else
            {
                // Presets are looked up by the combo text in the list for the current system type;
                // if no preset has that name, the fields are left unchanged.
                PumpSystemPreset pumpPreset;

                if (systemTypeComboBox.SelectedItem.Equals(m_sWaterCirculatingSystem))
                {
                    pumpPreset = m_project.getPumpCirculatingSystemPreset(systemPresetComboBox.Text);
                }
                else
                {
                    pumpPreset = m_project.getPumpLiftingSystemPreset(systemPresetComboBox.Text);
                }

                if (pumpPreset != null)
                {
                    pumpNominalFlowTextBox.Text = pump.convertFlowToOriginal(
                        double.Parse(pumpPreset.PumpNominalFlow, m_SaveNfi)).ToString("0.#####", m_nfi);
                    nominalHeadTextBox.Text = pump.convertLenghtToOriginal(
                        double.Parse(pumpPreset.NominalHead, m_SaveNfi)).ToString("0.#####", m_nfi);
                    maximumHeadTextBox.Text = pump.convertLenghtToOriginal(
                        double.Parse(pumpPreset.MaximumHead, m_SaveNfi)).ToString("0.#####", m_nfi);
                    staticHeadTextBox.Text = pump.convertLenghtToOriginal(
                        double.Parse(pumpPreset.StaticHead, m_SaveNfi)).ToString("0.#####", m_nfi);
                    ratedPowerOfMotorTextBox.Text = pump.convertPowerToOriginal(
                        double.Parse(pumpPreset.RatedPowerOfTheMotor, m_SaveNfi)).ToString("0.#####", m_nfi);

                    // These strings were stored as typed, so they may carry the separator in use
                    // when the preset was saved. checkTextBoxContent swaps it for the current one
                    // when the text is assigned.
                    systemVoltageTextBox.Text = pumpPreset.SystemVoltage;
                    nominalEfficiencyOfPumpTextBox.Text = pumpPreset.NominalEfficiencyOfPump;
                    nominalEfficiencyOfMotorTextBox.Text = pumpPreset.NominalEfficiencyOfMotor;
                    nominalEfficiencyOfTransmissionTextBox.Text = pumpPreset.NominalEfficiencyOfTransmission;
                    nominalEfficiencyOfDriveTextBox.Text = pumpPreset.NominalEfficiencyOfDrive;
                }
                
            }
            
        }

        /// <summary>
        /// Switches the control to new units and a new number format. Char.Parse needs the format's
        /// separator to be exactly one character. The steps must run in this order. First every
        /// field has its old separator replaced, so the later parses with the new format succeed.
        /// Then the old unit texts are read from the labels before they are overwritten, and each
        /// non-empty value is converted from the old unit to the new one. Voltage and efficiencies
        /// only get the separator swap.
        /// </summary>
        public void changeUnits(string sUnitOfDensity, string sUnitOfFlow, string sUnitOfLength, string sUnitOfPower,
            NumberFormatInfo nfi, string sBrand)
        {
            // While this flag is set the TextChanged handlers still validate and write to the
            // project, but they skip recalculation and the motor-power check.
            m_bChangingUnits = true;
            m_sUnitOfDensity = sUnitOfDensity;
            m_cDecimalSeparator = Char.Parse(nfi.NumberDecimalSeparator);
            m_nfi = nfi;
            m_sBrand = sBrand;
            // The old separator is always the other one of '.' and ','. When the separator does
            // not change, replacing the other character finds nothing in valid text.
            if (m_cDecimalSeparator == ',')
            {
                m_cOldDecimalSeparator = '.';
            }
            else
            {
                m_cOldDecimalSeparator = ',';
            }

            liquidDensityValueLabel.Text = liquidDensityValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            pumpNominalFlowTextBox.Text = pumpNominalFlowTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            nominalHeadTextBox.Text = nominalHeadTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            maximumHeadTextBox.Text = maximumHeadTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            staticHeadTextBox.Text = staticHeadTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            ratedPowerOfMotorTextBox.Text = ratedPowerOfMotorTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            calculatedPowerOfMotorValueLabel.Text = calculatedPowerOfMotorValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            systemVoltageTextBox.Text = systemVoltageTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            nominalEfficiencyOfDriveTextBox.Text = nominalEfficiencyOfDriveTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            nominalEfficiencyOfMotorTextBox.Text = nominalEfficiencyOfMotorTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            nominalEfficiencyOfPumpTextBox.Text = nominalEfficiencyOfPumpTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            nominalEfficiencyOfTransmissionTextBox.Text = nominalEfficiencyOfTransmissionTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);

            Pump pump = new Pump();

            // The old units come from the labels, so the labels must still show them at this
            // point. The three head fields share the length unit read from nominalHeadUnitLabel.
            string sTempOldUnitOfDensity = liquidDensityUnitLabel.Text;
            string sTempOldUnitOfFlow = pumpNominalFlowUnitLabel.Text;
            string sTempOldUnitOfLength = nominalHeadUnitLabel.Text;
            string sTempOldUnitOfPower = ratedPowerOfMotorUnitLabel.Text;

            liquidDensityUnitLabel.Text = sUnitOfDensity;
            pumpNominalFlowUnitLabel.Text = sUnitOfFlow;
            nominalHeadUnitLabel.Text = sUnitOfLength;
            maximumHeadUnitLabel.Text = sUnitOfLength;
            staticHeadUnitLabel.Text = sUnitOfLength;
            ratedPowerOfMotorUnitLabel.Text = sUnitOfPower;
            calculatedPowerOfMotorUnitLabel.Text = sUnitOfPower;

            // Empty fields are skipped because there is nothing to parse. A cleared box therefore
            // stays empty instead of turning into a converted zero.
            if (!liquidDensityValueLabel.Text.Trim().Equals(""))
            {
                liquidDensityValueLabel.Text = pump.convertDensity(double.Parse(liquidDensityValueLabel.Text, m_nfi),
                    sTempOldUnitOfDensity, sUnitOfDensity).ToString("0.#####", m_nfi);
            }
            if (!pumpNominalFlowTextBox.Text.Trim().Equals(""))
            {
                pumpNominalFlowTextBox.Text = pump.convertFlow(double.Parse(pumpNominalFlowTextBox.Text, m_nfi),
                    sTempOldUnitOfFlow, sUnitOfFlow).ToString("0.#####", m_nfi);
            }
            if (!nominalHeadTextBox.Text.Trim().Equals(""))
            {
                nominalHeadTextBox.Text = pump.convertLength(double.Parse(nominalHeadTextBox.Text, m_nfi),
                    sTempOldUnitOfLength, sUnitOfLength).ToString("0.#####", m_nfi);
            }
            if (!maximumHeadTextBox.Text.Trim().Equals(""))
            {
                maximumHeadTextBox.Text = pump.convertLength(double.Parse(maximumHeadTextBox.Text, m_nfi),
                    sTempOldUnitOfLength, sUnitOfLength).ToString("0.#####", m_nfi);
            }
            if (!staticHeadTextBox.Text.Trim().Equals(""))
            {
                staticHeadTextBox.Text = pump.convertLength(double.Parse(staticHeadTextBox.Text, m_nfi),
                    sTempOldUnitOfLength, sUnitOfLength).ToString("0.#####", m_nfi);
            }
            if (!ratedPowerOfMotorTextBox.Text.Trim().Equals(""))
            {
                ratedPowerOfMotorTextBox.Text = pump.convertPower(double.Parse(ratedPowerOfMotorTextBox.Text, m_nfi),
                    sTempOldUnitOfPower, sUnitOfPower).ToString("0.#####", m_nfi);
            }

            m_bChangingUnits = false;
        }

        /// <summary>
        /// Relabels the control in a new language. It compares the current system type with the old
        /// localized name before m_sWaterCirculatingSystem is overwritten, so this comparison has
        /// to come first. On the first call the list is empty, so lifting is chosen. The type list
        /// is rebuilt with the new names and the same type is reselected. Then the liquid and
        /// preset lists are rebuilt and the two checks run again, so their error texts, which embed
        /// label texts, appear in the new language.
        /// </summary>
        public void setLanguage(Language language)
        {
            m_bSettingLanguage = true;
            m_language = language;
            bool bSystemTypeWasCirculating = false;

            if (systemTypeComboBox.Items.Count > 0)
            {
                if (systemTypeComboBox.SelectedItem.ToString().Equals(m_sWaterCirculatingSystem))
                {
                    bSystemTypeWasCirculating = true;
                }
                else
                {
                    bSystemTypeWasCirculating = false;
                }
            }
            
            liquidGroupBox.Text = language.getLiquidGroupBox();
            selectLiquidLabel.Text = language.getSelectLiquidLabel();
            liquidDensityLabel.Text = language.getLiquidDensityLabel();

            systemGroupBox.Text = language.getSystemGroupBox();
            systemTypeLabel.Text = language.getSystemTypeLabel();
            systemPresetLabel.Text = language.getSystemPresetLabel();
            systemPresetSaveButton.Text = language.getSaveButton();
            selectLiquidAddNewButton.Text = language.getAddNewButton();
            systemPresetDeleteButton.Text = language.getDeleteButton();
            selectLiquidDeleteButton.Text = language.getDeleteButton();
            pumpNominalFlowLabel.Text = language.getPumpNominalFlowLabel();
            nominalHeadLabel.Text = language.getNominalHeadLabel();
            maximumHeadLabel.Text = language.getMaximumHeadLabel();
            staticHeadLabel.Text = language.getStaticHeadLabel();
            ratedPowerOfMotorLabel.Text = language.getRatedPowerOfMotorLabel();
            calculatedPowerOfMotorLabel.Text = language.getCalculatedPowerOfMotorLabel();
            systemVoltageLabel.Text = language.getSystemVoltageLabel();
            nominalEfficiencyOfPumpLabel.Text = language.getNominalEfficiencyOfPumpLabel();
            nominalEfficiencyOfMotorLabel.Text = language.getNominalEfficiencyOfMotorLabel();
            nominalEfficiencyOfTransmissionLabel.Text = language.getNominalEfficiencyOfTransmissionLabel();
            nominalEfficiencyOfDriveLabel.Text = language.getNominalEfficiencyOfDriveLabel();

            m_sWaterCirculatingSystem = language.getWaterCirculatingSystem();
            m_sLiftingSystem = language.getLiftingSystem();
            
            m_sReplacePresetConfirmation = language.getReplacePresetConfirmation();
            m_sDeletePresetConfirmation = language.getDeletePresetConfirmation();
            m_sReplaceLiquidConfirmation = language.getReplaceLiquidConfirmation();
            m_sDeleteLiquidConfirmation = language.getDeleteLiquidConfirmation();
            m_sWater = language.getWater();
            m_sMotorPowerIsTooSmall = language.getMotorPowerIsTooSmall();
            m_sFileNotFound = language.getFileNotFound();
            m_sCanNotBeHigherThan = language.getCanNotBeHigherThan();
            m_sDefault = language.getDefault();
            
            systemTypeComboBox.Items.Clear();
            systemTypeComboBox.Items.Add(m_sWaterCirculatingSystem);
            systemTypeComboBox.Items.Add(m_sLiftingSystem);

            // Reselecting the type raises systemTypeComboBox_SelectedIndexChanged, which the
            // language flag does not stop. It resets the preset to the default entry and, unless a
            // project is loading, writes the type to the project; only its recalculation call is
            // muted here.
            if (bSystemTypeWasCirculating)
            {
                systemTypeComboBox.SelectedItem = m_sWaterCirculatingSystem;
            }
            else
            {
                systemTypeComboBox.SelectedItem = m_sLiftingSystem;
            }
            
            updateLiquidComboBox();
            checkMotorPower();
            checkHeadLimits();
            updateSystemPresetCombobox();
            m_bSettingLanguage = false;
        }

        /// <summary>
        /// Asks the host to recalculate unless units or language are being switched. Any exception,
        /// including the one raised when inputChangedPointer is unset, is shown in a message box
        /// instead of escaping the event handler. DynamicInvoke wraps errors thrown by the callback
        /// in a TargetInvocationException, so that wrapper is what gets shown.
        /// </summary>
        private void inputChanged()
        {
            if (!m_bChangingUnits && !m_bSettingLanguage)
            {
                try
                {
                    Object[] parameters = { null, null };
                    inputChangedPointer.DynamicInvoke(parameters);
                }
                catch (Exception exception)
                {
                    MessageBox.Show("Error: " + exception);
                }
            }
        }

        /// <summary>
        /// Returns a fixed, language-independent key for the project, so a saved type still matches
        /// after the display language changes.
        /// </summary>
        public string getSelectedSystemType()
        {
            if (systemTypeComboBox.SelectedItem.ToString().Equals(m_sWaterCirculatingSystem))
            {
                return "Circulating";
            }
            else
            {
                return "Lifting";
            }
        }

        public string getSystemPreset()
        {
            return systemPresetComboBox.Text.Trim();
        }

        public string getLiquidName()
        {
            return selectLiquidComboBox.Text.Trim();
        }

        /// <summary>
        /// Selects the name when it is a list item; otherwise it only writes the combo text.
        /// </summary>
        public void setLiquidName(string sLiquidName)
        {
            if (selectLiquidComboBox.Items.Contains(sLiquidName))
            {
                selectLiquidComboBox.SelectedItem = sLiquidName;
            }
            else
            {
                selectLiquidComboBox.Text = sLiquidName;
            }
        }

        public void setSelectedLiquid(string sSelectedLiquid)
        {
            selectLiquidComboBox.SelectedItem = sSelectedLiquid;
        }

        /// <summary>
        /// Maps the stored key back to the localized item; any other value leaves the selection as
        /// it is.
        /// </summary>
        public void setSelectedSystemType(string sSelectedSystemType)
        {
            if (sSelectedSystemType.Equals("Circulating"))
            {
                systemTypeComboBox.SelectedItem = m_sWaterCirculatingSystem;
            }
            else if (sSelectedSystemType.Equals("Lifting"))
            {
                systemTypeComboBox.SelectedItem = m_sLiftingSystem;
            }
        }
        
        /// <summary>
        /// The preset combo is editable, so a name that is not in the list can be shown. The index
        /// is cleared first, so no stale item stays selected behind the typed name.
        /// </summary>
        public void setSystemPreset(string sSystemPreset)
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
        /// Loads the density, updates the delete button and, outside loadProject, records the
        /// choice in the project. During a unit or language switch nothing happens, because the
        /// list is being rebuilt.
        /// </summary>
        private void selectLiquidComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bChangingUnits && !m_bSettingLanguage)
            {
                loadLiquid();
                changeButtonStatus();

                if (!m_bLoadingProject)
                {
                    m_project.setPumpSelectedLiquid(getLiquidName());
                }
            }
        }

        /// <summary>
        /// A circulating system has no static head, so the box is set to "0" and disabled. That
        /// assignment also stores "0" in the project through its own handler. The preset is reset
        /// to the default entry and the list is rebuilt for the new type, so any preset loaded from
        /// here comes from the newly selected type.
        /// </summary>
        private void systemTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (systemTypeComboBox.SelectedItem.ToString().Equals(m_sWaterCirculatingSystem))
            {
                staticHeadTextBox.Text = "0";
                staticHeadTextBox.Enabled = false;
            }
            else
            {
                staticHeadTextBox.Enabled = true;
            }
            setSystemPreset(m_sDefault);
            updateSystemPresetCombobox();
            inputChanged();

            if (!m_bLoadingProject)
            {
                m_project.setPumpSelectedSystemType(getSelectedSystemType());
            }
        }

        
        /// <summary>
        /// Marks the rated-power box when it is below the calculated power. With rated 3 and
        /// calculated 3.5 it shows the error; equal values clear it. It is skipped during a unit
        /// switch, when the two values may briefly be in different units, and when the rated box is
        /// empty.
        /// </summary>
        private void checkMotorPower()
        {
            if (!m_bChangingUnits)
            {
                if (!ratedPowerOfMotorTextBox.Text.Equals(""))
                {
                    if (double.Parse(ratedPowerOfMotorTextBox.Text, m_nfi) <
                        double.Parse(calculatedPowerOfMotorValueLabel.Text, m_nfi))
                    {
                        pumpErrorProvider.SetError(ratedPowerOfMotorTextBox, m_sMotorPowerIsTooSmall);
                    }
                    else
                    {
                        pumpErrorProvider.SetError(ratedPowerOfMotorTextBox, "");
                    }
                }
            }
        }
        /// <summary>
        /// Marks nominal or static head when it is higher than the maximum head; equal values pass.
        /// With nominal 30 and maximum 25, the message is the nominal-head label text, the
        /// localized "can not be higher than" text and the maximum-head label text. When either
        /// field of a pair is empty, the existing error on that field is left as it is.
        /// </summary>
        private void checkHeadLimits()
        {
            if (!nominalHeadTextBox.Text.Trim().Equals("") && !maximumHeadTextBox.Text.Trim().Equals(""))
            {
                if (double.Parse(nominalHeadTextBox.Text, m_nfi) > double.Parse(maximumHeadTextBox.Text, m_nfi))
                {
                    pumpErrorProvider.SetError(nominalHeadTextBox, nominalHeadLabel.Text.ToString() +
                        m_sCanNotBeHigherThan + maximumHeadLabel.Text.ToString());
                }
                else
                {
                    pumpErrorProvider.SetError(nominalHeadTextBox, "");
                }
            }

            if (!staticHeadTextBox.Text.Trim().Equals("") && !maximumHeadTextBox.Text.Trim().Equals(""))
            {
                if (double.Parse(staticHeadTextBox.Text, m_nfi) > double.Parse(maximumHeadTextBox.Text, m_nfi))
                {
                    pumpErrorProvider.SetError(staticHeadTextBox, staticHeadLabel.Text.ToString() +
                        m_sCanNotBeHigherThan + maximumHeadLabel.Text.ToString());
                }
                else
                {
                    pumpErrorProvider.SetError(staticHeadTextBox, "");
                }
            }
        }

        private void systemPresetComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 means a typed or cleared name, so there is nothing to load. Button state is
            // still refreshed. During loadProject a preset is not loaded either: its values would be
            // written into the project before the project's own values are read.
            if (!m_bChangingUnits && !m_bSettingLanguage && !m_bLoadingProject && systemPresetComboBox.SelectedIndex != -1)
            {
                loadPreset();
                m_project.setPumpSelectedSystemPreset(systemPresetComboBox.SelectedItem.ToString());
            }
            
            changePresetButtonStatus();
        }

        /// <summary>
        /// Saves the current fields under the typed name in the list for the current system type.
        /// An existing preset is replaced only after the user answers Yes; a No leaves it
        /// unchanged, and nothing is added because bAddNew is false. A new name creates a preset
        /// without asking. The numbers are read through the properties, so empty boxes count as
        /// "0", then converted with convertUnitsToSI and stored with the '.' format and up to five
        /// decimals. The list is rebuilt afterwards and the saved name is reselected.
        /// </summary>
        private void systemPresetSaveButton_Click(object sender, EventArgs e)
        {
            string sName = systemPresetComboBox.Text.Trim();
            bool bAddNew = false;
            PumpSystemPreset pumpPreset;
            DialogResult result = DialogResult.Yes;
            if (systemTypeComboBox.SelectedItem.Equals(m_sWaterCirculatingSystem))
            {
                pumpPreset = m_project.getPumpCirculatingSystemPreset(sName);
            }
            else
            {
                pumpPreset = m_project.getPumpLiftingSystemPreset(sName);
            }

            if (pumpPreset != null)
            {
                result = MessageBox.Show(m_sReplacePresetConfirmation + " " + systemPresetComboBox.Text.Trim() + "?",
                        "", MessageBoxButtons.YesNo);
            }
            else
            {
                pumpPreset = new PumpSystemPreset();
                bAddNew = true;
            }

            Pump pump = new Pump();

            pump.setPumpNominalFlow(double.Parse(PumpNominalFlow, m_nfi));
            pump.setNominalHead(double.Parse(NominalHead, m_nfi));
            pump.setMaximumHead(double.Parse(MaximumHead, m_nfi));
            pump.setStaticHead(double.Parse(StaticHead, m_nfi));
            pump.setMotorRatedPower(double.Parse(RatedPowerOfMotor, m_nfi));
            pump.setUnitOfFlow(pumpNominalFlowUnitLabel.Text);
            pump.setUnitOfLength(nominalHeadUnitLabel.Text);
            pump.setUnitOfPower(ratedPowerOfMotorUnitLabel.Text);
            pump.convertUnitsToSI();

            if (result == DialogResult.Yes)
            {
                pumpPreset.Name = systemPresetComboBox.Text.Trim();
                pumpPreset.PumpNominalFlow = pump.getPumpNominalFlow().ToString("0.#####", m_SaveNfi);
                pumpPreset.NominalHead = pump.getNominalHead().ToString("0.#####", m_SaveNfi);
                pumpPreset.MaximumHead = pump.getMaximumHead().ToString("0.#####", m_SaveNfi);
                pumpPreset.StaticHead = pump.getStaticHead().ToString("0.#####", m_SaveNfi);
                pumpPreset.RatedPowerOfTheMotor = pump.getMotorRatedPower().ToString("0.#####", m_SaveNfi);
                // Voltage and efficiencies have no unit, so they are stored as typed, with the
                // current display separator.
                pumpPreset.SystemVoltage = SystemVoltage;
                pumpPreset.NominalEfficiencyOfPump = NominalEfficiencyOfPump;
                pumpPreset.NominalEfficiencyOfMotor = NominalEfficiencyOfMotor;
                pumpPreset.NominalEfficiencyOfTransmission = NominalEfficiencyOfTransmission;
                pumpPreset.NominalEfficiencyOfDrive = NominalEfficiencyOfDrive;
            }

            if (bAddNew)
            {
                if (systemTypeComboBox.SelectedItem.Equals(m_sWaterCirculatingSystem))
                {
                    m_project.addPumpCirculatingSystemPreset(pumpPreset);
                }
                else
                {
                    m_project.addPumpLiftingSystemPreset(pumpPreset);
                }
            }

            updateSystemPresetCombobox();
            systemPresetComboBox.SelectedItem = sName;
        }

        /// <summary>
        /// Deletes the named preset from the current type's list after confirmation. The selection
        /// is cleared before the rebuild, so updateSystemPresetCombobox keeps index -1 rather than
        /// pointing at a shifted entry. The name is then cleared, which disables both buttons
        /// through the text handler. The field values themselves stay as they were.
        /// </summary>
        private void systemPresetDeleteButton_Click(object sender, EventArgs e)
        {
            DialogResult result =
                MessageBox.Show(m_sDeletePresetConfirmation + " " + systemPresetComboBox.Text.Trim() + "?", "",
                MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                bool bIsDeleted;

                if (systemTypeComboBox.SelectedItem.Equals(m_sWaterCirculatingSystem))
                {
                    bIsDeleted = m_project.removePumpCirculatingSystemPreset(systemPresetComboBox.Text.Trim());
                }
                else
                {
                    bIsDeleted = m_project.removePumpLiftingSystemPreset(systemPresetComboBox.Text.Trim());
                }

                if (!bIsDeleted)
                {
                    MessageBox.Show("Error: preset not deleted");
                }

                systemPresetComboBox.SelectedIndex = -1;
                updateSystemPresetCombobox();
                setSystemPreset("");
            }
        }
        /// <summary>
        /// Opens the liquid editor with the same language, density unit, number format and brand.
        /// The project is given before loadLiquids reads from it. After the modal dialog closes,
        /// the list is rebuilt so added liquids appear.
        /// </summary>
        private void selectLiquidAddNewButton_Click(object sender, EventArgs e)
        {
            AddLiquid addLiquidWindow = new AddLiquid();
            addLiquidWindow.setLanguage(m_language);
            addLiquidWindow.changeUnits(m_sUnitOfDensity, m_nfi, m_sBrand);
            addLiquidWindow.setProject(m_project);
            addLiquidWindow.loadLiquids();
            addLiquidWindow.ShowDialog();
            updateLiquidComboBox();
        }

        /// <summary>
        /// Removes the selected liquid after confirmation. Water is selected before the rebuild, so
        /// the kept index is 0 rather than a slot now held by another liquid. Selecting water also
        /// reloads its density through the selection handler.
        /// </summary>
        private void selectLiquidDeleteButton_Click(object sender, EventArgs e)
        {
            DialogResult result =
                MessageBox.Show(m_sDeleteLiquidConfirmation + " " + selectLiquidComboBox.Text.Trim() + "?", "",
                MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                bool bIsDeleted = m_project.removeLiquid((selectLiquidComboBox.SelectedItem).ToString());

                if (!bIsDeleted)
                {
                    MessageBox.Show("Error: liquid not deleted");
                }

                selectLiquidComboBox.SelectedIndex = 0;
                updateLiquidComboBox();
            }
        }

        /// <summary>
        /// The built-in water entry and an empty name cannot be deleted; any other liquid can.
        /// </summary>
        private void changeButtonStatus()
        {
            if ((selectLiquidComboBox.Text.Trim()).Equals(m_sWater ?? "") ||
                selectLiquidComboBox.Text.Trim().Equals(""))
            {
                selectLiquidDeleteButton.Enabled = false;
            }
            else
            {
                selectLiquidDeleteButton.Enabled = true;
            }
        }

        /// <summary>
        /// Resets the control for an empty project: water, a lifting system, no preset name, empty
        /// measurement boxes and zero efficiencies. Each assignment goes through its TextChanged
        /// handler, and the properties turn an empty box into "0", so the project receives "0" for
        /// every field shown empty.
        /// </summary>
        public void newProject()
        {
            updateLiquidComboBox();
            updateSystemPresetCombobox();
            selectLiquidComboBox.SelectedItem = m_sWater;
            systemTypeComboBox.SelectedItem = m_sLiftingSystem;
            systemPresetComboBox.Text = "";
            pumpNominalFlowTextBox.Text = "";
            staticHeadTextBox.Text = "";
            nominalHeadTextBox.Text = "";
            maximumHeadTextBox.Text = "";
            ratedPowerOfMotorTextBox.Text = "";
            systemVoltageTextBox.Text = "";
            nominalEfficiencyOfPumpTextBox.Text = "0";
            nominalEfficiencyOfMotorTextBox.Text = "0";
            nominalEfficiencyOfTransmissionTextBox.Text = "0";
            nominalEfficiencyOfDriveTextBox.Text = "0";
        }

        /// <summary>
        /// The default entry and an empty name can be neither saved over nor deleted. An existing
        /// preset name allows both. A new typed name allows only saving.
        /// </summary>
        private void changePresetButtonStatus()
        {
            if (systemPresetComboBox.Text.Trim().Equals("") ||
                systemPresetComboBox.Text.Trim().Equals(m_sDefault))
            {
                systemPresetSaveButton.Enabled = false;
                systemPresetDeleteButton.Enabled = false;
            }
            else if (systemPresetComboBox.Items.Contains(systemPresetComboBox.Text.Trim()))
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

        /// <summary>
        /// Copies the project's pump values into the control with the loading flag set, so
        /// selection handlers neither load a preset nor write the selections back. The order
        /// matters: the liquid list exists before a liquid is chosen, and the system type is set
        /// before the preset list, which depends on it, is rebuilt. The values come last, so they
        /// overwrite anything the type handler reset, such as the static head. Their TextChanged
        /// handlers still validate, recalculate and write the same values back.
        /// </summary>
        public void loadProject()
        {
            m_bLoadingProject = true;

            updateLiquidComboBox();
            setSelectedLiquid(m_project.getPumpSelectedLiquid());
            setSelectedSystemType(m_project.getPumpSelectedSystemType());
            updateSystemPresetCombobox();
            systemPresetComboBox.Text = m_project.getPumpSelectedSystemPreset();
            PumpNominalFlow = m_project.getPumpNominalFlow();
            NominalHead = m_project.getPumpNominalHead();
            MaximumHead = m_project.getPumpMaximumHead();
            StaticHead = m_project.getPumpStaticHead();
            RatedPowerOfMotor = m_project.getPumpRatedPowerOfMotor();
            SystemVoltage = m_project.getPumpSystemVoltage();
            NominalEfficiencyOfPump = m_project.getPumpNominalEfficiencyOfPump();
            NominalEfficiencyOfMotor = m_project.getPumpNominalEfficiencyOfMotor();
            NominalEfficiencyOfTransmission = m_project.getPumpNominalEfficiencyOfTransmission();
            NominalEfficiencyOfDrive = m_project.getPumpNominalEfficiencyOfDrive();
            
            m_bLoadingProject = false;
        }

        /// <summary>
        /// Reads and writes the localized item text, not the key used by getSelectedSystemType.
        /// </summary>
        public string SystemType
        {
            get
            {
                return systemTypeComboBox.Text.Trim();
            }
            set
            {
                systemTypeComboBox.SelectedItem = value;
            }
        }
        /// <summary>
        /// The value properties below return "0" for a blank field, so callers can always parse
        /// them. Their setters write the control directly, which raises the field's TextChanged
        /// handler with its validation and project write.
        /// </summary>
        public string LiquidDensity
        {
            get
            {
                string sTemp = liquidDensityValueLabel.Text.Trim();
                if (!sTemp.Equals(""))
                {
                    return sTemp;
                }
                else
                {
                    return "0";
                }
            }
            set
            {
                liquidDensityValueLabel.Text = value;
            }
        }
        public string PumpNominalFlow
        {
            get
            {
                string sTemp = pumpNominalFlowTextBox.Text.Trim();
                if (!sTemp.Equals(""))
                {
                    return sTemp;
                }
                else
                {
                    return "0";
                }
            }
            set
            {
                pumpNominalFlowTextBox.Text = value;
            }
        }
        public string NominalHead
        {
            get
            {
                string sTemp = nominalHeadTextBox.Text.Trim();
                if (!sTemp.Equals(""))
                {
                    return sTemp;
                }
                else
                {
                    return "0";
                }
            }
            set
            {
                nominalHeadTextBox.Text = value;
            }
        }
        public string MaximumHead
        {
            get
            {
                string sTemp = maximumHeadTextBox.Text.Trim();
                if (!sTemp.Equals(""))
                {
                    return sTemp;
                }
                else
                {
                    return "0";
                }
            }
            set
            {
                maximumHeadTextBox.Text = value;
            }
        }
        public string StaticHead
        {
            get
            {
                string sTemp = staticHeadTextBox.Text.Trim();
                if (!sTemp.Equals(""))
                {
                    return sTemp;
                }
                else
                {
                    return "0";
                }
            }
            set
            {
                staticHeadTextBox.Text = value;
            }
        }
        public string RatedPowerOfMotor
        {
            get
            {
                string sTemp = ratedPowerOfMotorTextBox.Text.Trim();
                if (!sTemp.Equals(""))
                {
                    return sTemp;
                }
                else
                {
                    return "0";
                }
            }
            set
            {
                ratedPowerOfMotorTextBox.Text = value;
            }
        }
        /// <summary>
        /// Unlike the other properties, there is no "0" fallback here. The host sets this value
        /// after a calculation, and the label's TextChanged handler then rechecks the rated motor
        /// power against it.
        /// </summary>
        public string CalculatedPowerOfMotor
        {
            get
            {
                return calculatedPowerOfMotorValueLabel.Text.Trim();
            }
            set
            {
                calculatedPowerOfMotorValueLabel.Text = value;
            }
        }
        public string SystemVoltage
        {
            get
            {
                string sTemp = systemVoltageTextBox.Text.Trim();
                if (!sTemp.Equals(""))
                {
                    return sTemp;
                }
                else
                {
                    return "0";
                }
            }
            set
            {
                systemVoltageTextBox.Text = value;
            }
        }
        public string NominalEfficiencyOfTransmission
        {
            get
            {
                string sTemp = nominalEfficiencyOfTransmissionTextBox.Text.Trim();
                if (!sTemp.Equals(""))
                {
                    return sTemp;
                }
                else
                {
                    return "0";
                }
            }
            set
            {
                nominalEfficiencyOfTransmissionTextBox.Text = value;
            }
        }
        public string NominalEfficiencyOfDrive
        {
            get
            {
                string sTemp = nominalEfficiencyOfDriveTextBox.Text.Trim();
                if (!sTemp.Equals(""))
                {
                    return sTemp;
                }
                else
                {
                    return "0";
                }
            }
            set
            {
                nominalEfficiencyOfDriveTextBox.Text = value;
            }
        }
        public string NominalEfficiencyOfMotor
        {
            get
            {
                string sTemp = nominalEfficiencyOfMotorTextBox.Text.Trim();
                if (!sTemp.Equals(""))
                {
                    return sTemp;
                }
                else
                {
                    return "0";
                }
            }
            set
            {
                nominalEfficiencyOfMotorTextBox.Text = value;
            }
        }
        public string NominalEfficiencyOfPump
        {
            get
            {
                string sTemp = nominalEfficiencyOfPumpTextBox.Text.Trim();
                if (!sTemp.Equals(""))
                {
                    return sTemp;
                }
                else
                {
                    return "0";
                }
            }
            set
            {
                nominalEfficiencyOfPumpTextBox.Text = value;
            }
        }

        private void calculatedPowerOfMotorValueLabel_TextChanged(object sender, EventArgs e)
        {
            checkMotorPower();
        }

        private void selectLiquidComboBox_TextChanged(object sender, EventArgs e)
        {
            changeButtonStatus();
        }

        private void systemPresetComboBox_TextChanged(object sender, EventArgs e)
        {
            changePresetButtonStatus();
        }
        
        /// <summary>
        /// The text is validated before recalculating and storing. If validation clears or repairs
        /// the text, the nested TextChanged pass has already stored the corrected value, and this
        /// pass stores it again.
        /// </summary>
        private void pumpNominalFlowTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            inputChanged();

            m_project.setPumpNominalFlow(PumpNominalFlow);
        }

        private void nominalHeadTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            inputChanged();
            checkHeadLimits();

            m_project.setPumpNominalHead(NominalHead);
        }
        private void maximumHeadTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            inputChanged();
            checkHeadLimits();

            m_project.setPumpMaximumHead(MaximumHead);
        }
        private void staticHeadTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            inputChanged();
            checkHeadLimits();

            m_project.setPumpStaticHead(StaticHead);
        }
        /// <summary>
        /// The motor-power check runs before the recalculation, so it compares against the
        /// calculated value still shown from the previous input.
        /// </summary>
        private void ratedPowerOfMotorTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            checkMotorPower();
            inputChanged();

            m_project.setPumpRatedPowerOfTheMotor(RatedPowerOfMotor);
        }
        private void systemVoltageTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            inputChanged();

            m_project.setPumpSystemVoltage(SystemVoltage);
        }
        /// <summary>
        /// The efficiency handlers cap the value at 100, so typing "105" becomes "100". Writing the
        /// capped text raises this handler again, and that nested pass stores 100 before this one
        /// finishes. Empty or cleared text is left empty.
        /// </summary>
        private void nominalEfficiencyOfTransmissionTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            if (!nominalEfficiencyOfTransmissionTextBox.Text.Trim().Equals(""))
            {
                double dValue;
                if (double.TryParse(nominalEfficiencyOfTransmissionTextBox.Text, NumberStyles.Float | NumberStyles.AllowThousands, m_nfi, out dValue) && dValue > 100)
                {
                    nominalEfficiencyOfTransmissionTextBox.Text = "100";
                }
            }
            
            inputChanged();
            
            m_project.setPumpNominalEfficiencyOfTransmission(NominalEfficiencyOfTransmission);
        }

        private void nominalEfficiencyOfPumpTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            if (!nominalEfficiencyOfPumpTextBox.Text.Trim().Equals(""))
            {
                double dValue;
                if (double.TryParse(nominalEfficiencyOfPumpTextBox.Text, NumberStyles.Float | NumberStyles.AllowThousands, m_nfi, out dValue) && dValue > 100)
                {
                    nominalEfficiencyOfPumpTextBox.Text = "100";
                }
            }

            inputChanged();

            m_project.setPumpNominalEfficiencyOfPump(NominalEfficiencyOfPump);
        }

        private void nominalEfficiencyOfMotorTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            if (!nominalEfficiencyOfMotorTextBox.Text.Trim().Equals(""))
            {
                double dValue;
                if (double.TryParse(nominalEfficiencyOfMotorTextBox.Text, NumberStyles.Float | NumberStyles.AllowThousands, m_nfi, out dValue) && dValue > 100)
                {
                    nominalEfficiencyOfMotorTextBox.Text = "100";
                }
            }

            inputChanged();
            
            m_project.setPumpNominalEfficiencyOfMotor(NominalEfficiencyOfMotor);
        }
        private void nominalEfficiencyOfDriveTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            if (!nominalEfficiencyOfDriveTextBox.Text.Trim().Equals(""))
            {
                double dValue;
                if (double.TryParse(nominalEfficiencyOfDriveTextBox.Text, NumberStyles.Float | NumberStyles.AllowThousands, m_nfi, out dValue) && dValue > 100)
                {
                    nominalEfficiencyOfDriveTextBox.Text = "100";
                }
            }

            inputChanged();

            m_project.setPumpNominalEfficiencyOfDrive(NominalEfficiencyOfDrive);
        }
    }
}
