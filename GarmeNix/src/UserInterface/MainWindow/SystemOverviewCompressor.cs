/*
 * Provides a Windows Forms panel where the user picks a gas (built-in air or a stored gas), a
 * compressor system type and a preset, and types the system's flow, pressures, motor power,
 * voltage and efficiencies. Each keystroke in a numeric box passes a key filter. The box's
 * TextChanged handler then cleans the text with a regex, asks for a recalculation through
 * inputChangedPointer and writes the value to the shared Project. Presets and gases are kept in
 * base units with '.', while the boxes show the units named on the unit labels and the separator
 * from the last changeUnits call. Three flags, for unit changes, language changes and project
 * loading, hold back recalculation, preset loading or project writes while many controls are
 * rewritten at once. setLanguage already reads gas and preset names from the project, so
 * setProject has to come before it.
 */
namespace GarmeNix.UserInterface.MainWindow {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;
    using GalleLio.Enums;
    using GalleLio;
    using System.Text.RegularExpressions;
    using System.Globalization;
    using GarmeNix.Enums;
    using GarmeNix.DataClasses;
    using GarmeNix.Helpers;
    using GarmeNix.UserInterface.Dialogs;

    /// <summary>
    /// The text boxes and value labels hold the values the user sees; the string properties near
    /// the end expose them, and m_project holds the copy that is saved.
    /// </summary>
    public class SystemOverviewCompressor : UserControl {
        /// <summary>
        /// Shared with the rest of the program through setProject. It is read when the lists are
        /// rebuilt or a project is loaded, and every value and selection handler writes to it.
        /// </summary>
        private GarmeNix.DataClasses.Project m_project;
        /// <summary>
        /// Display format from the last changeUnits call, used to parse and format every shown
        /// number. It stays null until changeUnits runs, and Parse and ToString with a null
        /// provider then fall back to the current culture.
        /// </summary>
        private System.Globalization.NumberFormatInfo m_nfi;
        /// <summary>
        /// Set only inside changeUnits.
        /// </summary>
        private bool m_bChangingUnits;
        /// <summary>
        /// Set only inside setLanguage.
        /// </summary>
        private bool m_bSettingLanguage;
        /// <summary>
        /// Set only inside loadProject; it keeps the selection handlers from writing to the
        /// project.
        /// </summary>
        private bool m_bLoadingProject;
        /// <summary>
        /// Both delegates must be assigned before the panel is used. openOptionsWindow has no catch
        /// around its call.
        /// </summary>
        public System.Delegate optionsControlPointer;
        /// <summary>
        /// optionsControlPointer is called from openOptionsWindow with the clicked unit label as
        /// sender and the original EventArgs, in that order.
        /// </summary>
        public System.Delegate inputChangedPointer;
        /// <summary>
        /// Translated name of the built-in preset entry, null until setLanguage runs. loadPreset
        /// compares it with the selected item to choose between these defaults and a saved preset.
        /// </summary>
        private string m_sDefault;
        /// <summary>
        /// Defaults per system type, used by loadPreset when the default entry is selected. The
        /// numeric ones pass through the unit converters, while the string ones are copied as text,
        /// so voltage and efficiencies show these digits whatever units are chosen.
        /// </summary>
        private double m_dDefaultReciprocatingNominalFlow = 1;
        private double m_dDefaultReciprocatingOutputPressure = 200000;
        private double m_dDefaultReciprocatingInletPressure = 101300;
        private double m_dDefaultReciprocatingRatedPowerOfMotor = 400;
        private string m_sDefaultReciprocatingSystemVoltage = "400";
        private string m_sDefaultReciprocatingNominalEfficiencyOfCompressor = "87.5";
        private string m_sDefaultReciprocatingNominalEfficiencyOfMotor = "90";
        private string m_sDefaultReciprocatingNominalEfficiencyOfTransmission = "98";
        private string m_sDefaultReciprocatingNominalEfficiencyOfDrive = "97";

        /// <summary>
        /// The rotary defaults differ from the reciprocating ones only in compressor efficiency,
        /// 72.5 against 87.5.
        /// </summary>
        private double m_dDefaultRotaryNominalFlow = 1;
        private double m_dDefaultRotaryOutputPressure = 200000;
        private double m_dDefaultRotaryInletPressure = 101300;
        private double m_dDefaultRotaryRatedPowerOfMotor = 400;
        private string m_sDefaultRotarySystemVoltage = "400";
        private string m_sDefaultRotaryNominalEfficiencyOfCompressor = "72.5";
        private string m_sDefaultRotaryNominalEfficiencyOfMotor = "90";
        private string m_sDefaultRotaryNominalEfficiencyOfTransmission = "98";
        private string m_sDefaultRotaryNominalEfficiencyOfDrive = "97";

        /// <summary>
        /// The centrifugal defaults match the rotary ones field for field.
        /// </summary>
        private double m_dDefaultCentrifugalNominalFlow = 1;
        private double m_dDefaultCentrifugalOutputPressure = 200000;
        private double m_dDefaultCentrifugalInletPressure = 101300;
        private double m_dDefaultCentrifugalRatedPowerOfMotor = 400;
        private string m_sDefaultCentrifugalSystemVoltage = "400";
        private string m_sDefaultCentrifugalNominalEfficiencyOfCompressor = "72.5";
        private string m_sDefaultCentrifugalNominalEfficiencyOfMotor = "90";
        private string m_sDefaultCentrifugalNominalEfficiencyOfTransmission = "98";
        private string m_sDefaultCentrifugalNominalEfficiencyOfDrive = "97";

        /// <summary>
        /// Stored numbers always use '.' regardless of the display culture.
        /// </summary>
        private NumberFormatInfo m_SaveNfi = new NumberFormatInfo();
        /// <summary>
        /// The only separator the key filter lets in and the regex cleanup keeps. changeUnits sets
        /// it from the display format; it starts as '.'.
        /// </summary>
        private char m_cDecimalSeparator = '.';
        /// <summary>
        /// Always the other of ',' and '.', relative to m_cDecimalSeparator.
        /// </summary>
        private char m_cOldDecimalSeparator = ',';
        /// <summary>
        /// Set by changeUnits and handed on to the add-gas dialog's changeUnits.
        /// </summary>
        private string m_sBrand = "";
        private string m_sPresetFolder = "";
        /// <summary>
        /// Error text that checkMotorPower attaches to the rated power box; it stays "" until
        /// setLanguage supplies the translation.
        /// </summary>
        private string m_sMotorPowerIsTooSmall = "";
        private string m_sCanNotBeHigherThan = "";
        /// <summary>
        /// loadPreset, updateSystemPresetCombobox and getSelectedSystemType pick the type by
        /// comparing text with these names. setLanguage and the preset save and delete handlers go
        /// by the enum value stored in the item instead.
        /// </summary>
        private string m_sReciprocatingSystem = "";
        private string m_sRotarySystem = "";
        private string m_sCentrifugalSystem = "";
        /// <summary>
        /// Kept only so it can be passed to the add-gas dialog.
        /// </summary>
        private GarmeNix.DataClasses.Language m_language;
        /// <summary>
        /// Start of the Yes/No questions; the name in question and a '?' are added after it.
        /// </summary>
        private string m_sDeletePresetConfirmation;
        private string m_sReplacePresetConfirmation;
        private string m_sDeleteGasConfirmation;
        private string m_sReplaceGasConfirmation;
        /// <summary>
        /// Translated name of air, always item 0 of the gas list. loadGas and changeGasStatus
        /// recognise air only by this text.
        /// </summary>
        private string m_sAir = "";
        /// <summary>
        /// Air values, shown when air is selected; the temperature is converted to the displayed
        /// unit.
        /// </summary>
        private double m_dGasTemperature = 273.15;
        /// <summary>
        /// Shown as is for air, with up to five decimals, so 1.403 appears as "1.403" or "1,403"
        /// depending on the separator.
        /// </summary>
        private double m_dGasHeatCapacityRatio = 1.403;
        /// <summary>
        /// Last temperature unit passed to changeUnits. It is only passed on to the add-gas dialog;
        /// conversions in this panel read the unit labels instead.
        /// </summary>
        private string m_sUnitOfTemperature;
        private string m_sFileNotFound = "File not found: ";

        /// <summary>
        /// InitializeComponent must run before any handler is attached. The project must be set
        /// before any box changes, because every TextChanged handler writes to it.
        /// </summary>
        public SystemOverviewCompressor() {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Unit labels get a bold hover effect. Their Click handlers, attached in
            // InitializeComponent, open the options through optionsControlPointer.
            AddUnitLabelMouseEnterAndLeaveEvents();

            // The nine numeric boxes share one key filter, which lets no '-' through.
            AddTextBoxKeyPressHandlers();

            // m_SaveNfi is used wherever stored numbers are read or written: gas and preset values
            // parsed in loadGas and loadPreset, and preset values written by the save handler.
            m_SaveNfi.NumberDecimalSeparator = ".";

            m_sPresetFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + m_sBrand
                + "\\Welvovia Energy Calculators\\Presets";
        }

        /// <summary>
        /// Called once, from the constructor. Each += adds one more subscription, so a second call
        /// would filter every keystroke twice.
        /// </summary>
        private void AddTextBoxKeyPressHandlers() {
            this.compressorNominalFlowTextBox.KeyPress += new KeyPressEventHandler(this.HandleKeyPress);
            this.compressorOutputPressureTextBox.KeyPress += new KeyPressEventHandler(this.HandleKeyPress);
            this.compressorInletPressureTextBox.KeyPress += new KeyPressEventHandler(this.HandleKeyPress);
            this.ratedPowerOfMotorTextBox.KeyPress += new KeyPressEventHandler(this.HandleKeyPress);
            this.systemVoltageTextBox.KeyPress += new KeyPressEventHandler(this.HandleKeyPress);
            this.nominalEfficiencyOfDriveTextBox.KeyPress += new KeyPressEventHandler(this.HandleKeyPress);
            this.nominalEfficiencyOfMotorTextBox.KeyPress += new KeyPressEventHandler(this.HandleKeyPress);
            this.nominalEfficiencyOfCompressorTextBox.KeyPress += new KeyPressEventHandler(this.HandleKeyPress);
            this.nominalEfficiencyOfTransmissionTextBox.KeyPress += new KeyPressEventHandler(this.HandleKeyPress);
        }

        /// <summary>
        /// The calculated-power unit label is included, so it gets the same hover and click
        /// behaviour even though its value cannot be edited.
        /// </summary>
        private void AddUnitLabelMouseEnterAndLeaveEvents() {
            this.gasTemperatureUnitLabel.MouseEnter += new EventHandler(this.UnitLabel_MouseEnter);
            this.gasTemperatureUnitLabel.MouseLeave += new EventHandler(this.UnitLabel_MouseLeave);
            this.compressorNominalFlowUnitLabel.MouseEnter += new EventHandler(this.UnitLabel_MouseEnter);
            this.compressorNominalFlowUnitLabel.MouseLeave += new EventHandler(this.UnitLabel_MouseLeave);
            this.compressorOutputPressureUnitLabel.MouseEnter += new EventHandler(this.UnitLabel_MouseEnter);
            this.compressorOutputPressureUnitLabel.MouseLeave += new EventHandler(this.UnitLabel_MouseLeave);
            this.compressorInletPressureUnitLabel.MouseEnter += new EventHandler(this.UnitLabel_MouseEnter);
            this.compressorInletPressureUnitLabel.MouseLeave += new EventHandler(this.UnitLabel_MouseLeave);
            this.ratedPowerOfMotorUnitLabel.MouseEnter += new EventHandler(this.UnitLabel_MouseEnter);
            this.ratedPowerOfMotorUnitLabel.MouseLeave += new EventHandler(this.UnitLabel_MouseLeave);
            this.calculatedPowerOfMotorUnitLabel.MouseEnter += new EventHandler(this.UnitLabel_MouseEnter);
            this.calculatedPowerOfMotorUnitLabel.MouseLeave += new EventHandler(this.UnitLabel_MouseLeave);
        }

        /// <summary>
        /// Only stores the reference. Nothing is read until loadProject, newProject or a list
        /// rebuild, so the controls keep their current values until then.
        /// </summary>
        public void setProject(Project project) {
            this.m_project = project;
        }

        /// <summary>
        /// Recalculation is requested only outside a units or language change, so a batch of
        /// rewrites triggers none. The delegate gets two null arguments. If it is unset or throws,
        /// the error is shown rather than passed on.
        /// </summary>
        private void inputChanged() {
            // Both flags are checked here, so every handler can call this freely during batch
            // rewrites.
            if (!m_bChangingUnits && !m_bSettingLanguage) {
                try {
                    // new object[2] passes two nulls as the argument list, so the target must take
                    // exactly two parameters. A wrong count throws inside the try and is shown by
                    // the catch.
                    this.inputChangedPointer.DynamicInvoke(new object[2]);
                }
                catch (Exception e) {
                    // The exception is turned into its full ToString text, so the message includes
                    // the type and stack trace.
                    MessageBox.Show("Error: " + e);
                }
            }
        }

        /// <summary>
        /// Allows digits, control keys and one decimal separator. Typing the separator into a fully
        /// selected box, or into an empty one where both texts are "", gives "0" plus the separator
        /// with the caret at the end. So an empty box plus ',' becomes "0,".
        /// </summary>
        private void HandleKeyPress(System.Object sender, KeyPressEventArgs e) {
            if ((sender as TextBox).SelectedText == (sender as TextBox).Text && e.KeyChar.Equals(m_cDecimalSeparator)) {
                (sender as TextBox).Text = "0" + m_cDecimalSeparator.ToString();
                (sender as TextBox).SelectionStart = (sender as TextBox).Text.Length;
                // Handled stops the typed separator from also being inserted after the
                // replacement, which would otherwise give "0,,".
                e.Handled = true;
            }
            else if ((!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !e.KeyChar.Equals(m_cDecimalSeparator))
                || (((sender as TextBox).Text.Contains(m_cDecimalSeparator.ToString()))
                && e.KeyChar.Equals(m_cDecimalSeparator))) {
                // Rejects letters, signs and a second separator. With '.' as separator and "12.5"
                // in the box, '.' and '-' are refused while '7' and Backspace pass. A separator is
                // refused whenever the text already holds one, even if the selection covers it,
                // unless the whole text is selected.
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same rules as HandleKeyPress, plus at most one '-', and only at caret position 0.
        /// </summary>
        private void HandleKeyPressWithMinus(System.Object sender, KeyPressEventArgs e) {
            if ((sender as TextBox).SelectedText == (sender as TextBox).Text && e.KeyChar.Equals(m_cDecimalSeparator)) {
                (sender as TextBox).Text = "0" + m_cDecimalSeparator.ToString();
                (sender as TextBox).SelectionStart = (sender as TextBox).Text.Length;
                e.Handled = true;
            }
            else if ((!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)
                && !e.KeyChar.Equals(m_cDecimalSeparator) && !e.KeyChar.Equals('-'))
                || (((sender as TextBox).Text.Contains(m_cDecimalSeparator.ToString()))
                    && e.KeyChar.Equals(m_cDecimalSeparator))
                    || ((sender as TextBox).Text.Contains("-")
                    && e.KeyChar.Equals('-')) || (((sender as TextBox).SelectionStart != 0) 
                                                     && e.KeyChar.Equals('-'))) {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Cleans text that got past the key filter, such as pasted text or values written by code.
        /// It accepts up to 10 digits, an optional current separator, and up to 10 more digits; the
        /// empty string also matches. Text using the other separator is converted, and anything
        /// else is blanked. With ',' as the current separator, "12.5" becomes "12,5", while "1e5"
        /// and "12345678901" become "". Setting Text raises TextChanged again, so the calling
        /// handler re-enters once with the cleaned text.
        /// </summary>
        private void checkTextBoxContent(object sender) {
            // The backslash makes '.' a literal; for ',' the escape matches the comma itself.
            Regex reg1 = new Regex(@"^\d{0,10}\" + m_cDecimalSeparator + "?\\d{0,10}$");
            // reg2 is the same pattern with the other separator and is tried only after reg1
            // fails. Text with no separator, such as "42", matches reg1 and is left alone.
            Regex reg2 = new Regex(@"^\d{0,10}\" + m_cOldDecimalSeparator + "?\\d{0,10}$");
            if (!reg1.IsMatch((sender as TextBox).Text)) {
                // Text such as "1.2.3" or "-5" matches neither pattern and is blanked. The box
                // then shows "", and its property reports "0".
                if (reg2.IsMatch((sender as TextBox).Text)) {
                    (sender as TextBox).Text = (sender as TextBox).Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
                }
                else {
                    (sender as TextBox).Text = "";
                }
            }
        }

        private void checkTextBoxContentWithMinus(object sender) {
            Regex reg1 = new Regex(@"^-?\d{0,10}\" + m_cDecimalSeparator + "?\\d{0,10}$");
            Regex reg2 = new Regex(@"^-?\d{0,10}\" + m_cOldDecimalSeparator + "?\\d{0,10}$");
            if (!reg1.IsMatch((sender as TextBox).Text)) {
                if (reg2.IsMatch((sender as TextBox).Text)) {
                    (sender as TextBox).Text = (sender as TextBox).Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
                }
                else {
                    (sender as TextBox).Text = "";
                }
            }
        }

        /// <summary>
        /// Every clickable unit label comes here, and the label is passed on unchanged as sender.
        /// </summary>
        private void UnitLabel_Click(object sender, EventArgs e) {
            openOptionsWindow(sender, e);
        }

        private void openOptionsWindow(object sender, EventArgs e) {
            this.optionsControlPointer.DynamicInvoke(sender, e);
        }

        /// <summary>
        /// Each call creates a new Font with the bold flag added.
        /// </summary>
        protected void UnitLabel_MouseEnter(object sender, EventArgs e) {
            // OR keeps the designer's Underline, so the hovered label is both bold and underlined.
            Font font = (sender as Label).Font;
            (sender as Label).Font = new Font(font, font.Style | System.Drawing.FontStyle.Bold);
        }

        /// <summary>
        /// XOR removes the bold flag added on enter.
        /// </summary>
        protected void UnitLabel_MouseLeave(object sender, EventArgs e) {
            // Underline is left as it is, so the label goes back to the designer's underlined
            // style.
            Font font = (sender as Label).Font;
            (sender as Label).Font = new Font(font, font.Style ^ System.Drawing.FontStyle.Bold);
        }

        /// <summary>
        /// Rebuilds the preset list: the default entry at index 0, then the names saved for the
        /// type shown in systemTypeComboBox. The previous index is kept while it is still in range,
        /// otherwise the default is chosen. A previous index of -1 always passes the test, so an
        /// unselected list stays unselected. For example, old index 3 with two presets left (Count
        /// 3) falls back to 0.
        /// </summary>
        private void updateSystemPresetCombobox() {
            int selectIndex = this.systemPresetComboBox.SelectedIndex;
            this.systemPresetComboBox.Items.Clear();
            this.systemPresetComboBox.Items.Add(m_sDefault);
            // The type is matched by its shown text. Any text that matches neither of the first
            // two names, including "", gets the centrifugal list.
            if (this.systemTypeComboBox.Text.Equals(m_sReciprocatingSystem)) {
                // A null name list leaves only the default entry, so Count is 1.
                if (this.m_project.getCompressorReciprocatingSystemPresetNames() != null) {
                    this.systemPresetComboBox.Items.AddRange(this.m_project.getCompressorReciprocatingSystemPresetNames());
                }
            }
            else if (this.systemTypeComboBox.Text.Equals(m_sRotarySystem)) {
                if (this.m_project.getCompressorRotarySystemPresetNames() != null) {
                    this.systemPresetComboBox.Items.AddRange(this.m_project.getCompressorRotarySystemPresetNames());
                }
            }
            else {
                if (this.m_project.getCompressorCentrifugalSystemPresetNames() != null) {
                    this.systemPresetComboBox.Items.AddRange(this.m_project.getCompressorCentrifugalSystemPresetNames());
                }
            }

            // Count >= selectIndex + 1 means the old index still exists in the new list.
            if (this.systemPresetComboBox.Items.Count >= selectIndex + 1) {
                // For example, old index 2 with three items (default plus two names) keeps index
                // 2. If the names changed, that index may now show a different preset.
                this.systemPresetComboBox.SelectedIndex = selectIndex;
            }
            else {
                // Reached only when the list has become shorter than the old index.
                this.systemPresetComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Air is always item 0 and the stored gases follow. Unlike the preset lists, the gas names
        /// are added without a null check.
        /// </summary>
        private void updateGasComboBox() {
            int selectIndex = this.selectGasComboBox.SelectedIndex;
            this.selectGasComboBox.Items.Clear();
            this.selectGasComboBox.Items.Add(m_sAir);

            // A null result makes AddRange throw, so the project must always return an array,
            // which may be empty.
            this.selectGasComboBox.Items.AddRange(this.m_project.getCompressorGasNames());

            // With no previous selection the last item is chosen.
            if (selectIndex == -1) {
                // For example, air plus two stored gases gives Count 3 and selects index 2, the
                // last stored gas. With no stored gases, air is selected.
                this.selectGasComboBox.SelectedIndex = this.selectGasComboBox.Items.Count - 1;
            }
            else if (this.selectGasComboBox.Items.Count >= selectIndex + 1) {
                this.selectGasComboBox.SelectedIndex = selectIndex;
            }
            else {
                // For example, old index 4 after the list shrinks to Count 3 falls back to air.
                this.selectGasComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Stored gas temperatures are in base units with '.'. The heat capacity ratio is shown as
        /// stored.
        /// </summary>
        public void loadGas() {
            // -1 happens when nothing is selected. The labels then keep their old values, but a
            // recalculation is still requested below.
            if (this.selectGasComboBox.SelectedIndex != -1) {
                // This Compressor is used only as a unit converter, with the temperature label's
                // unit as its target.
                Compressor compressor = new Compressor();
                compressor.setUnitOfTemperature(this.gasTemperatureUnitLabel.Text);
                if (this.selectGasComboBox.SelectedItem.Equals(m_sAir)) {
                    // Air uses the fixed fields and the display format; the ratio needs no unit
                    // conversion.
                    this.gasHeatCapacityRatioValueLabel.Text = m_dGasHeatCapacityRatio.ToString("0.#####", this.m_nfi);
                    this.gasTemperatureValueLabel.Text = compressor.convertTemperatureToOriginal(m_dGasTemperature).ToString("0.#####", this.m_nfi);
                }
                else {
                    // The gas is looked up by its shown name, and the result is cast straight to
                    // CompressorGas.
                    CompressorGas gas = (CompressorGas)m_project.getGas(this.selectGasComboBox.SelectedItem.ToString(), GasType.CompressorGas);
                    // The stored ratio text is shown unchanged, so it keeps '.' even when the
                    // display separator is ','.
                    this.gasHeatCapacityRatioValueLabel.Text = gas.HeatCapacityRatio;
                    // The stored temperature is parsed with '.', converted to the label's unit and
                    // written with the display separator and at most five decimals.
                    this.gasTemperatureValueLabel.Text = compressor.convertTemperatureToOriginal(Double.Parse(gas.Temperature, this.m_SaveNfi)).ToString("0.#####", this.m_nfi);
                }
            }
            // This call sits outside the if, so even an empty selection asks for a recalculation.
            // The gas selection handler calls inputChanged again right after loadGas.
            this.inputChanged();
        }

        /// <summary>
        /// Fills the system fields from the defaults or from a saved preset. Each assignment raises
        /// that box's TextChanged, which cleans the text, notifies and stores the value in the
        /// project. Defaults are recognised only by the selected item, so a typed name equal to the
        /// default text goes down the preset path.
        /// </summary>
        public void loadPreset() {
            Compressor compressor = new Compressor();
            // The converter takes its target units from the current labels, so loaded values
            // appear in the units the user sees.
            compressor.setUnitOfFlow(this.compressorNominalFlowUnitLabel.Text);
            // changeUnits gives both pressure labels the same unit, so the next call sets the same
            // unit again.
            compressor.setUnitOfPressure(this.compressorOutputPressureUnitLabel.Text);
            compressor.setUnitOfPressure(this.compressorInletPressureUnitLabel.Text);
            compressor.setUnitOfPower(this.ratedPowerOfMotorUnitLabel.Text);
            // With nothing selected, SelectedItem is null and Equals returns false, so that case
            // also goes down the preset path.
            if (m_sDefault.Equals(this.systemPresetComboBox.SelectedItem)) {
                // SelectedItem.ToString() throws if no type is selected; each branch below depends
                // on it.
                if (this.systemTypeComboBox.SelectedItem.ToString().Equals(m_sReciprocatingSystem)) {
                    // Default numbers are in the base units that convertXToOriginal maps into the
                    // displayed unit.
                    this.compressorNominalFlowTextBox.Text = compressor.convertFlowToOriginal(m_dDefaultReciprocatingNominalFlow).ToString("0.#####", this.m_nfi);
                    this.compressorOutputPressureTextBox.Text = compressor.convertPressureToOriginal(m_dDefaultReciprocatingOutputPressure).ToString("0.####", this.m_nfi);
                    this.compressorInletPressureTextBox.Text = compressor.convertPressureToOriginal(m_dDefaultReciprocatingInletPressure).ToString("0.####", this.m_nfi);
                    this.ratedPowerOfMotorTextBox.Text = compressor.convertPowerToOriginal(m_dDefaultReciprocatingRatedPowerOfMotor).ToString("0.#####", this.m_nfi);
                    // The default strings use '.'; with ',' as separator, the text-box cleanup
                    // rewrites them.
                    this.systemVoltageTextBox.Text = m_sDefaultReciprocatingSystemVoltage;
                    this.nominalEfficiencyOfCompressorTextBox.Text = m_sDefaultReciprocatingNominalEfficiencyOfCompressor;
                    this.nominalEfficiencyOfMotorTextBox.Text = m_sDefaultReciprocatingNominalEfficiencyOfMotor;
                    this.nominalEfficiencyOfTransmissionTextBox.Text = m_sDefaultReciprocatingNominalEfficiencyOfTransmission;
                    this.nominalEfficiencyOfDriveTextBox.Text = m_sDefaultReciprocatingNominalEfficiencyOfDrive;
                }
                else if (this.systemTypeComboBox.SelectedItem.ToString().Equals(m_sRotarySystem)) {
                    this.compressorNominalFlowTextBox.Text = compressor.convertFlowToOriginal(m_dDefaultRotaryNominalFlow).ToString("0.#####", this.m_nfi);
                    this.compressorOutputPressureTextBox.Text = compressor.convertPressureToOriginal(m_dDefaultRotaryOutputPressure).ToString("0.####", this.m_nfi);
                    this.compressorInletPressureTextBox.Text = compressor.convertPressureToOriginal(m_dDefaultRotaryInletPressure).ToString("0.####", this.m_nfi);
                    this.ratedPowerOfMotorTextBox.Text = compressor.convertPowerToOriginal(m_dDefaultRotaryRatedPowerOfMotor).ToString("0.#####", this.m_nfi);
                    this.systemVoltageTextBox.Text = m_sDefaultRotarySystemVoltage;
                    this.nominalEfficiencyOfCompressorTextBox.Text = m_sDefaultRotaryNominalEfficiencyOfCompressor;
                    this.nominalEfficiencyOfMotorTextBox.Text = m_sDefaultRotaryNominalEfficiencyOfMotor;
                    this.nominalEfficiencyOfTransmissionTextBox.Text = m_sDefaultRotaryNominalEfficiencyOfTransmission;
                    this.nominalEfficiencyOfDriveTextBox.Text = m_sDefaultRotaryNominalEfficiencyOfDrive;
                }
                else {
                    this.compressorNominalFlowTextBox.Text = compressor.convertFlowToOriginal(m_dDefaultCentrifugalNominalFlow).ToString("0.#####", this.m_nfi);
                    this.compressorOutputPressureTextBox.Text = compressor.convertPressureToOriginal(m_dDefaultCentrifugalOutputPressure).ToString("0.####", this.m_nfi);
                    this.compressorInletPressureTextBox.Text = compressor.convertPressureToOriginal(m_dDefaultCentrifugalInletPressure).ToString("0.####", this.m_nfi);
                    this.ratedPowerOfMotorTextBox.Text = compressor.convertPowerToOriginal(m_dDefaultCentrifugalRatedPowerOfMotor).ToString("0.#####", this.m_nfi);
                    this.systemVoltageTextBox.Text = m_sDefaultCentrifugalSystemVoltage;
                    this.nominalEfficiencyOfCompressorTextBox.Text = m_sDefaultCentrifugalNominalEfficiencyOfCompressor;
                    this.nominalEfficiencyOfMotorTextBox.Text = m_sDefaultCentrifugalNominalEfficiencyOfMotor;
                    this.nominalEfficiencyOfTransmissionTextBox.Text = m_sDefaultCentrifugalNominalEfficiencyOfTransmission;
                    this.nominalEfficiencyOfDriveTextBox.Text = m_sDefaultCentrifugalNominalEfficiencyOfDrive;
                }
            }
            else {
                // The preset is looked up by the typed text; an unknown name returns null and
                // leaves the boxes unchanged.
                CompressorSystemPreset systemPreset;
                if (this.systemTypeComboBox.SelectedItem.ToString().Equals(m_sReciprocatingSystem)) {
                    systemPreset = m_project.getCompressorReciprocatingSystemPreset(this.systemPresetComboBox.Text);
                }
                else if (this.systemTypeComboBox.SelectedItem.ToString().Equals(m_sRotarySystem)) {
                    systemPreset = m_project.getCompressorRotarySystemPreset(this.systemPresetComboBox.Text);
                }
                else {
                    systemPreset = m_project.getCompressorCentrifugalSystemPreset(this.systemPresetComboBox.Text);
                }

                if (systemPreset != null) {
                    // Saved values are always written with '.', so they are parsed with m_SaveNfi
                    // whatever the display separator.
                    this.compressorNominalFlowTextBox.Text = compressor.convertFlowToOriginal(Double.Parse(systemPreset.CompressorNominalFlow, this.m_SaveNfi)).ToString("0.#####", this.m_nfi);
                    this.compressorOutputPressureTextBox.Text = compressor.convertPressureToOriginal(Double.Parse(systemPreset.OutputPressure, this.m_SaveNfi)).ToString("0.#####", this.m_nfi);
                    this.compressorInletPressureTextBox.Text = compressor.convertPressureToOriginal(Double.Parse(systemPreset.InletPressure, this.m_SaveNfi)).ToString("0.#####", this.m_nfi);
                    this.ratedPowerOfMotorTextBox.Text = compressor.convertPowerToOriginal(Double.Parse(systemPreset.RatedPowerOfTheMotor, this.m_SaveNfi)).ToString("0.#####", this.m_nfi);
                    // Voltage and efficiencies are stored as text and assigned directly. Their
                    // TextChanged handlers then clean them and clamp the efficiencies at 100.
                    this.systemVoltageTextBox.Text = systemPreset.SystemVoltage;
                    this.nominalEfficiencyOfCompressorTextBox.Text = systemPreset.NominalEfficiencyOfCompressor;
                    this.nominalEfficiencyOfMotorTextBox.Text = systemPreset.NominalEfficiencyOfMotor;
                    this.nominalEfficiencyOfTransmissionTextBox.Text = systemPreset.NominalEfficiencyOfTransmission;
                    this.nominalEfficiencyOfDriveTextBox.Text = systemPreset.NominalEfficiencyOfDrive;
                }
            }
        }

        /// <summary>
        /// Changes separator and units of every displayed value. The order matters. The separator
        /// in each text is swapped first so the later Double.Parse with the new nfi can read it.
        /// The old unit names are read from the labels before the labels are overwritten, and
        /// values are then converted from old to new unit. For example, "1,5" with a new '.'
        /// separator becomes "1.5" and is then converted from the old flow unit to the new one.
        /// </summary>
        public void changeUnits(string sUnitOfFlow, string sUnitOfPower, string sUnitOfTemperature, string sUnitOfPressure, NumberFormatInfo nfi, string sBrand) {
            // Keeps inputChanged and checkMotorPower quiet while the texts are half converted. The
            // text-box handlers still run their cleanup and still store each value in the project.
            this.m_bChangingUnits = true;
            // This converter is used only for its convertX methods, which take the old and new
            // unit as arguments.
            Compressor compressor = new Compressor();
            this.m_sUnitOfTemperature = sUnitOfTemperature;
            m_nfi = nfi;
            // Char.Parse throws unless the separator is exactly one character.
            this.m_cDecimalSeparator = Char.Parse(nfi.NumberDecimalSeparator);
            this.m_sBrand = sBrand;

            // Only ',' and '.' are paired; any other separator makes ',' the one converted on
            // input.
            if (this.m_cDecimalSeparator == ',') {
                this.m_cOldDecimalSeparator = '.';
            }
            else {
                this.m_cOldDecimalSeparator = ',';
            }
            // Replace changes each old separator into the new one. A text without one, such as
            // "400", is left as it is.
            this.gasTemperatureValueLabel.Text = this.gasTemperatureValueLabel.Text.Replace(this.m_cOldDecimalSeparator, this.m_cDecimalSeparator);
            // Because m_cDecimalSeparator was already changed, a rewritten text such as "1.5"
            // passes reg1 in the cleanup that this assignment triggers.
            this.compressorNominalFlowTextBox.Text = this.compressorNominalFlowTextBox.Text.Replace(this.m_cOldDecimalSeparator, this.m_cDecimalSeparator);
            this.compressorOutputPressureTextBox.Text = this.compressorOutputPressureTextBox.Text.Replace(this.m_cOldDecimalSeparator, this.m_cDecimalSeparator);
            this.compressorInletPressureTextBox.Text = this.compressorInletPressureTextBox.Text.Replace(this.m_cOldDecimalSeparator, this.m_cDecimalSeparator);
            this.ratedPowerOfMotorTextBox.Text = this.ratedPowerOfMotorTextBox.Text.Replace(this.m_cOldDecimalSeparator, this.m_cDecimalSeparator);
            // Only the separator is swapped here, so checkMotorPower can parse this label with the
            // new nfi.
            this.calculatedPowerOfMotorValueLabel.Text = this.calculatedPowerOfMotorValueLabel.Text.Replace(this.m_cOldDecimalSeparator, this.m_cDecimalSeparator);
            // Voltage and efficiencies have no unit, so the separator swap is the only change they
            // get.
            this.systemVoltageTextBox.Text = this.systemVoltageTextBox.Text.Replace(this.m_cOldDecimalSeparator, this.m_cDecimalSeparator);
            this.nominalEfficiencyOfDriveTextBox.Text = this.nominalEfficiencyOfDriveTextBox.Text.Replace(this.m_cOldDecimalSeparator, this.m_cDecimalSeparator);
            this.nominalEfficiencyOfMotorTextBox.Text = this.nominalEfficiencyOfMotorTextBox.Text.Replace(this.m_cOldDecimalSeparator, this.m_cDecimalSeparator);
            this.nominalEfficiencyOfCompressorTextBox.Text = this.nominalEfficiencyOfCompressorTextBox.Text.Replace(this.m_cOldDecimalSeparator, this.m_cDecimalSeparator);
            this.nominalEfficiencyOfTransmissionTextBox.Text = this.nominalEfficiencyOfTransmissionTextBox.Text.Replace(this.m_cOldDecimalSeparator, this.m_cDecimalSeparator);

            // The labels are the record of which unit each shown value is in, so they must be read
            // before they are overwritten below.
            string sOldFlow = this.compressorNominalFlowUnitLabel.Text;
            string sOldPower = this.ratedPowerOfMotorUnitLabel.Text;
            string sOldTemperature = this.gasTemperatureUnitLabel.Text;            
            // Both pressure boxes share one unit, so the output label's old unit serves for both
            // conversions.
            string sOldPressure = this.compressorOutputPressureUnitLabel.Text;

            this.gasTemperatureUnitLabel.Text = sUnitOfTemperature;
            this.compressorNominalFlowUnitLabel.Text = sUnitOfFlow;
            this.compressorOutputPressureUnitLabel.Text = sUnitOfPressure;
            this.compressorInletPressureUnitLabel.Text = sUnitOfPressure;
            this.ratedPowerOfMotorUnitLabel.Text = sUnitOfPower;
            // The calculated power's unit label changes too, but this method does not convert its
            // number.
            this.calculatedPowerOfMotorUnitLabel.Text = sUnitOfPower;
            // The test is on the unit label, not the value; the value label must hold a number
            // parseable with the new nfi.
            if (!this.gasTemperatureUnitLabel.Text.Trim().Equals("")) {
                this.gasTemperatureValueLabel.Text = compressor.convertTemperature(Double.Parse(this.gasTemperatureValueLabel.Text, this.m_nfi), sOldTemperature, sUnitOfTemperature).ToString("0.#####", this.m_nfi);
            }
            // Blank boxes are skipped because Double.Parse throws on "". For example, flow "2.5"
            // is parsed, passed to convertFlow(2.5, old unit, new unit) and written back with up
            // to five decimals.
            if (!this.compressorNominalFlowTextBox.Text.Trim().Equals("")) {
                this.compressorNominalFlowTextBox.Text = compressor.convertFlow(Double.Parse(this.compressorNominalFlowTextBox.Text, this.m_nfi), sOldFlow, sUnitOfFlow).ToString("0.#####", this.m_nfi);
            }
            if (!this.compressorOutputPressureTextBox.Text.Trim().Equals("")) {
                this.compressorOutputPressureTextBox.Text = compressor.convertPressure(Double.Parse(this.compressorOutputPressureTextBox.Text, this.m_nfi), sOldPressure, sUnitOfPressure).ToString("0.#####", this.m_nfi);
            }
            if (!this.compressorInletPressureTextBox.Text.Trim().Equals("")) {
                this.compressorInletPressureTextBox.Text = compressor.convertPressure(Double.Parse(this.compressorInletPressureTextBox.Text, this.m_nfi), sOldPressure, sUnitOfPressure).ToString("0.#####", this.m_nfi);
            }
            if (!this.ratedPowerOfMotorTextBox.Text.Trim().Equals("")) {
                this.ratedPowerOfMotorTextBox.Text = compressor.convertPower(Double.Parse(this.ratedPowerOfMotorTextBox.Text, this.m_nfi), sOldPower, sUnitOfPower).ToString("0.#####", this.m_nfi);
            }
            this.m_bChangingUnits = false;
        }

        /// <summary>
        /// Applies a language. The selected type is remembered by the enum value in its
        /// ComboBoxItem rather than by its translated text, so it survives the rebuild. On the
        /// first call, with no items, the type defaults to Reciprocating. If items exist, one must
        /// be selected, or the cast of SelectedItem fails.
        /// </summary>
        public void setLanguage(GarmeNix.DataClasses.Language language) {
            // While set, inputChanged and loadPreset are skipped, so rebuilding the combo boxes
            // does not overwrite the user's values.
            this.m_bSettingLanguage = true;
            this.m_language = language;
            GalleLio.Enums.CompressorSystemType systemType = GalleLio.Enums.CompressorSystemType.Reciprocating;
            if (systemTypeComboBox.Items.Count > 0) {
                // The item's Value holds the enum's int, as added below. Its ToString gives the
                // number as text, which Enum.Parse accepts.
                GalleLio.Enums.CompressorSystemType selectedSystemType = (GalleLio.Enums.CompressorSystemType)Enum.Parse(typeof(GalleLio.Enums.CompressorSystemType), ((ComboBoxItem)systemTypeComboBox.SelectedItem).Value.ToString());
                // Each member maps to itself, so a value outside the three members keeps
                // Reciprocating.
                switch (selectedSystemType) {
                    case GalleLio.Enums.CompressorSystemType.Reciprocating:
                        systemType = GalleLio.Enums.CompressorSystemType.Reciprocating;
                        break;
                    case GalleLio.Enums.CompressorSystemType.Rotary:
                        systemType = GalleLio.Enums.CompressorSystemType.Rotary;
                        break;
                    case GalleLio.Enums.CompressorSystemType.Centrifugal:
                        systemType = GalleLio.Enums.CompressorSystemType.Centrifugal;
                        break;
                }
            }

            // Each caption is replaced with the new language's text; the values in the boxes are
            // left untouched.
            this.selectGasLabel.Text = language.getSelectGasLabel();
            this.gasTemperatureLabel.Text = language.getGasTemperatureLabel();
            this.systemGroupBox.Text = language.getSystemGroupBox();
            this.systemTypeLabel.Text = language.getSystemTypeLabel();
            this.systemPresetLabel.Text = language.getSystemPresetLabel();
            this.systemPresetSaveButton.Text = language.getSaveButton();
            this.systemPresetDeleteButton.Text = language.getDeleteButton();
            this.compressorNominalFlowLabel.Text = language.getCompressorNominalFlowLabel();
            this.compressorOutputPressureLabel.Text = language.getCompressorOutputPressureLabel();
            this.compressorInletPressureLabel.Text = language.getCompressorInletPressureLabel();
            this.ratedPowerOfMotorLabel.Text = language.getRatedPowerOfMotorLabel();
            this.calculatedPowerOfMotorLabel.Text = language.getCalculatedPowerOfMotorLabel();
            this.systemVoltageLabel.Text = language.getSystemVoltageLabel();
            this.nominalEfficiencyOfCompressorLabel.Text = language.getNominalEfficiencyOfCompressorLabel();
            this.nominalEfficiencyOfMotorLabel.Text = language.getNominalEfficiencyOfMotorLabel();
            this.nominalEfficiencyOfTransmissionLabel.Text = language.getNominalEfficiencyOfTransmissionLabel();
            this.nominalEfficiencyOfDriveLabel.Text = language.getNominalEfficiencyOfDriveLabel();

            this.m_sReciprocatingSystem = language.getReciprocatingSystem();
            this.m_sRotarySystem = language.getRotarySystem();
            this.m_sCentrifugalSystem = language.getCentrifugalSystem();

            this.m_sReplacePresetConfirmation = language.getReplacePresetConfirmation();
            this.m_sDeletePresetConfirmation = language.getDeletePresetConfirmation();
            this.m_sDeleteGasConfirmation = language.getDeleteGasConfirmation();
            this.m_sReplaceGasConfirmation = language.getReplaceGasConfirmation();
            this.m_sAir = language.getAir();
            this.m_sMotorPowerIsTooSmall = language.getMotorPowerIsTooSmall();
            this.m_sFileNotFound = language.getFileNotFound();
            this.m_sCanNotBeHigherThan = language.getCanNotBeHigherThan();
            // All translated names must be set before the lists are rebuilt, since air and the
            // default entry head those lists and every later comparison uses these strings.
            this.m_sDefault = language.getDefault();

            // Clearing the list removes the selection. Setting Text below then selects the item
            // whose shown text equals the name, which runs the type handler while
            // m_bSettingLanguage is set.
            this.systemTypeComboBox.Items.Clear();
            this.systemTypeComboBox.Items.Add(new ComboBoxItem(m_sReciprocatingSystem, (int)GalleLio.Enums.CompressorSystemType.Reciprocating));
            this.systemTypeComboBox.Items.Add(new ComboBoxItem(m_sRotarySystem, (int)GalleLio.Enums.CompressorSystemType.Rotary));
            this.systemTypeComboBox.Items.Add(new ComboBoxItem(m_sCentrifugalSystem, (int)GalleLio.Enums.CompressorSystemType.Centrifugal));
            switch (systemType) {
                case GalleLio.Enums.CompressorSystemType.Reciprocating:
                    this.systemTypeComboBox.Text = m_sReciprocatingSystem;
                    break;
                case GalleLio.Enums.CompressorSystemType.Rotary:
                    this.systemTypeComboBox.Text = m_sRotarySystem;
                    break;
                case GalleLio.Enums.CompressorSystemType.Centrifugal:
                    this.systemTypeComboBox.Text = m_sCentrifugalSystem;
                    break;
            }

            // The gas list comes first, then the motor warning, then the preset list, which needs
            // the system type reselected above.
            this.updateGasComboBox();
            // Runs the check again so that a still-too-small rated power gets the warning in the
            // new language.
            this.checkMotorPower();
            this.updateSystemPresetCombobox();

            this.m_bSettingLanguage = false;
        }

        /// <summary>
        /// Warns when the rated power is below the calculated power, for example rated 37 against
        /// calculated 41.2. It is skipped while units change, because the texts may be in
        /// mid-conversion, and when the rated box is empty. The calculated label must always hold a
        /// number in the current format; it starts as "0".
        /// </summary>
        private void checkMotorPower() {
            if (!this.m_bChangingUnits && !this.ratedPowerOfMotorTextBox.Text.Equals("")) {
                if (Double.Parse(this.ratedPowerOfMotorTextBox.Text, this.m_nfi) < Double.Parse(this.calculatedPowerOfMotorValueLabel.Text, this.m_nfi)) {
                    // A non-empty message shows the error icon to the left of the box, as set in
                    // InitializeComponent; an empty message removes it.
                    this.compressorErrorProvider.SetError(this.ratedPowerOfMotorTextBox, this.m_sMotorPowerIsTooSmall);
                }
                else {
                    this.compressorErrorProvider.SetError(this.ratedPowerOfMotorTextBox, "");
                }
            }
        }

        /// <summary>
        /// A known name selects that preset and loads it. Any other name clears the selection and
        /// shows the text without changing the fields.
        /// </summary>
        public void setSystemPreset(string sSystemPreset) {
            if (this.systemPresetComboBox.Items.Contains(sSystemPreset)) {
                this.systemPresetComboBox.SelectedItem = sSystemPreset;
            }
            else {
                // Clearing the index first stops an earlier item from staying selected under a
                // different text.
                this.systemPresetComboBox.SelectedIndex = -1;
                // Setting Text now only updates the buttons through the TextChanged handler.
                // setSystemPreset("") leaves an empty box with both buttons off.
                this.systemPresetComboBox.Text = sSystemPreset;
            }
        }

        /// <summary>
        /// Selecting a gas updates the delete button, loads the gas values and requests a
        /// recalculation.
        /// </summary>
        private void selectGasComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            // Button state comes first, then the values. loadGas already calls inputChanged, so a
            // gas change asks for a recalculation twice.
            this.changeGasStatus();
            this.loadGas();
            this.inputChanged();
            // During loadProject the restored gas must not be overwritten while the list is
            // rebuilt.
            if (!this.m_bLoadingProject) {
                // The trimmed shown text is stored, so choosing air stores the translated air
                // name.
                m_project.setCompressorSelectedGas(this.getGasName());
            }
        }

        /// <summary>
        /// Air is built in and cannot be deleted. The ?? guards a null air text.
        /// </summary>
        private void changeGasStatus() {
            // For example, with air shown the delete button is off; choosing any stored gas turns
            // it on.
            if (this.selectGasComboBox.Text.Trim().Equals(m_sAir ?? "")) {
                this.selectGasDeleteButton.Enabled = false;
            }
            else {
                this.selectGasDeleteButton.Enabled = true;
            }
        }

        /// <summary>
        /// Also runs when text is assigned or the list is rebuilt, so the button stays correct
        /// without a selection change.
        /// </summary>
        private void selectGasComboBox_TextChanged(object sender, EventArgs e) {
            this.changeGasStatus();
        }

        /// <summary>
        /// The default entry is selected while the old list is still present, then the list is
        /// rebuilt for the new type.
        /// </summary>
        private void systemTypeComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            this.setSystemPreset(m_sDefault);
            // If the default entry was not already selected, selecting it runs the preset handler.
            // loadPreset reads the type from the type list, so it loads the new type's defaults.
            // The rebuild then keeps index 0.
            this.updateSystemPresetCombobox();
            inputChanged();
            // During loadProject the restored type must not be written back while it is being
            // read.
            if (!this.m_bLoadingProject) {
                this.m_project.setCompressorSelectedSystemType(this.getSelectedSystemType());
            }
        }

        /// <summary>
        /// A preset is loaded only for a real selection, not a typed name, and never during a units
        /// or language change. Button states are refreshed in every case.
        /// </summary>
        private void systemPresetComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            // During loadProject a preset is not loaded either: its values would be written into the
            // project before the project's own values are read.
            if (!m_bChangingUnits && !m_bSettingLanguage && !this.m_bLoadingProject) {
                // -1 happens when the user types a name or the list is cleared; no values are
                // loaded then.
                if (systemPresetComboBox.SelectedIndex != -1) {
                    this.loadPreset();
                    // The selected item's text, not the typed text, is stored as the project's
                    // preset name.
                    this.m_project.setCompressorSelectedSystemPreset(this.systemPresetComboBox.SelectedItem.ToString());
                }
            }
            this.changePresetButtonStatus();
        }

        /// <summary>
        /// Typing a name only changes which buttons are on; nothing loads until a list item is
        /// picked.
        /// </summary>
        private void systemPresetComboBox_TextChanged(object sender, EventArgs e) {
            this.changePresetButtonStatus();
        }

        /// <summary>
        /// Deletes the typed preset of the current type after confirmation. The type is parsed from
        /// the selected item's value. After the rebuild, "" clears the shown name.
        /// </summary>
        private void systemPresetDeleteButton_Click(object sender, EventArgs e) {
            // The question shows the trimmed name. Answering No leaves the list and the fields as
            // they are.
            if (MessageBox.Show(m_sDeletePresetConfirmation + " " + this.systemPresetComboBox.Text.Trim() + "?", "",
                   MessageBoxButtons.YesNo) == DialogResult.Yes) {
                // Stays false when the type value matches none of the three cases, and the error
                // message is then shown.
                bool success = false;
                switch ((GalleLio.Enums.CompressorSystemType)Enum.Parse(typeof(GalleLio.Enums.CompressorSystemType), ((ComboBoxItem)this.systemTypeComboBox.SelectedItem).Value.ToString())) {
                    case GalleLio.Enums.CompressorSystemType.Reciprocating:
                        success = this.m_project.removeCompressorReciprocatingSystemPreset(this.systemPresetComboBox.Text.Trim());
                        break;
                    case GalleLio.Enums.CompressorSystemType.Rotary:
                        success = this.m_project.removeCompressorRotarySystemPreset(this.systemPresetComboBox.Text.Trim());
                        break;
                    case GalleLio.Enums.CompressorSystemType.Centrifugal:
                        success = this.m_project.removeCompressorCentrifugalSystemPreset(this.systemPresetComboBox.Text.Trim());
                        break;
                }
                if (!success) {
                    MessageBox.Show("Error: preset not deleted");
                }
                // Clearing the index before the rebuild stops the deleted preset's old position
                // from being selected again, which would load whatever preset moved into that
                // position.
                this.systemPresetComboBox.SelectedIndex = -1;
                this.updateSystemPresetCombobox();
                // The boxes keep the deleted preset's values; only the name is cleared.
                this.setSystemPreset("");
            }
        }

        /// <summary>
        /// Saves the typed preset name under the selected type. An existing name asks to replace;
        /// answering No leaves it unchanged but still rebuilds the list. Flow, pressures and power
        /// are converted from the displayed units to base units. They are stored with '.' and at
        /// most five decimals, so 0.1234567 is saved as "0.12346". Voltage and efficiencies are
        /// stored as displayed text; on load, the text-box cleanup converts a foreign separator.
        /// </summary>
        private void systemPresetSaveButton_Click(object sender, EventArgs e) {
            // The trimmed name is used both for the lookup and as the saved name, so "  A " and
            // "A" are the same preset.
            String sSelectedItem = systemPresetComboBox.Text.Trim();
            bool bNewItem = false;
            CompressorSystemPreset systemPreset = new CompressorSystemPreset();
            // Starts as Yes, so a new preset is filled in without a question.
            DialogResult result = DialogResult.Yes;
            GalleLio.Enums.CompressorSystemType selectedSystemType = (GalleLio.Enums.CompressorSystemType)Enum.Parse(typeof(GalleLio.Enums.CompressorSystemType), ((ComboBoxItem)systemTypeComboBox.SelectedItem).Value.ToString());
            switch (selectedSystemType) {
                case GalleLio.Enums.CompressorSystemType.Reciprocating:
                    systemPreset = m_project.getCompressorReciprocatingSystemPreset(sSelectedItem);
                    break;
                case GalleLio.Enums.CompressorSystemType.Rotary:
                    systemPreset = m_project.getCompressorRotarySystemPreset(sSelectedItem);
                    break;
                case GalleLio.Enums.CompressorSystemType.Centrifugal:
                    systemPreset = m_project.getCompressorCentrifugalSystemPreset(sSelectedItem);
                    break;
            }
            if (systemPreset != null) {
                result = MessageBox.Show(m_sReplacePresetConfirmation + " " + this.systemPresetComboBox.Text.Trim() + "?", "",
                MessageBoxButtons.YesNo);
            }
            else {
                // A missed lookup returns null, so a new object is made and marked to be added.
                systemPreset = new CompressorSystemPreset();
                bNewItem = true;
            }
            Compressor compressor = new Compressor();
            // Empty boxes report "0" through their properties, so these parses do not fail on
            // blanks.
            compressor.CompressorNominalFlow = Double.Parse(this.CompressorNominalFlow, m_nfi);
            compressor.OutputPressure = Double.Parse(this.OutputPressure, m_nfi);
            compressor.InletPressure = Double.Parse(this.InletPressure, m_nfi);
            compressor.MotorRatedPower = Double.Parse(this.RatedPowerOfMotor, m_nfi);
            // The units come from the labels, so the saved base-unit numbers are the same
            // whichever unit the user is viewing.
            compressor.setUnitOfFlow(this.compressorNominalFlowUnitLabel.Text);
            compressor.setUnitOfPressure(this.compressorOutputPressureUnitLabel.Text);
            compressor.setUnitOfTemperature(this.gasTemperatureUnitLabel.Text);
            compressor.setUnitOfPower(this.ratedPowerOfMotorUnitLabel.Text);
            compressor.convertUnitsToSI();
            
            if (result == DialogResult.Yes) {
                systemPreset.Name = this.systemPresetComboBox.Text.Trim();
                systemPreset.CompressorNominalFlow = compressor.CompressorNominalFlow.ToString("0.#####", this.m_SaveNfi);
                systemPreset.OutputPressure = compressor.OutputPressure.ToString("0.#####", this.m_SaveNfi);
                systemPreset.InletPressure = compressor.InletPressure.ToString("0.#####", this.m_SaveNfi);
                systemPreset.RatedPowerOfTheMotor = compressor.MotorRatedPower.ToString("0.#####", this.m_SaveNfi);
                // Blank boxes save as "0" through the properties. "87,5" typed with ',' as
                // separator is saved as "87,5".
                systemPreset.SystemVoltage = this.SystemVoltage;
                systemPreset.NominalEfficiencyOfCompressor = this.NominalEfficiencyOfCompressor;
                systemPreset.NominalEfficiencyOfMotor = this.NominalEfficiencyOfMotor;
                systemPreset.NominalEfficiencyOfTransmission = this.NominalEfficiencyOfTransmission;
                systemPreset.NominalEfficiencyOfDrive = this.NominalEfficiencyOfDrive;
            }
            // Only a new preset is added; an existing one only has its fields overwritten above.
            if (bNewItem) {
                switch ((GalleLio.Enums.CompressorSystemType)Enum.Parse(typeof(GalleLio.Enums.CompressorSystemType), ((ComboBoxItem)systemTypeComboBox.SelectedItem).Value.ToString())) {
                    case GalleLio.Enums.CompressorSystemType.Reciprocating:
                        m_project.addCompressorReciprocatingSystemPreset(systemPreset);
                        break;
                    case GalleLio.Enums.CompressorSystemType.Rotary:
                        m_project.addCompressorRotarySystemPreset(systemPreset);
                        break;
                    case GalleLio.Enums.CompressorSystemType.Centrifugal:
                        m_project.addCompressorCentrifugalSystemPreset(systemPreset);
                        break;
                }
            }
            // The rebuild keeps the old index, which may point elsewhere once a new name is in the
            // list; the assignment below selects by name instead.
            this.updateSystemPresetCombobox();
            // Reselecting the saved name after the rebuild can raise SelectedIndexChanged, which
            // reloads the stored values through loadPreset.
            systemPresetComboBox.SelectedItem = sSelectedItem;
        }

        /// <summary>
        /// Trimmed shown text; when air is chosen, this is the translated air name.
        /// </summary>
        public string getGasName() {
            return this.selectGasComboBox.Text.Trim();
        }

        /// <summary>
        /// Returns the translated type name. getSelectedSystemType returns the enum member name
        /// instead.
        /// </summary>
        public string getSystemType() {
            return this.systemTypeComboBox.Text.Trim();
        }

        /// <summary>
        /// The typed text, which may not be the name of any saved preset.
        /// </summary>
        public string getSystemPreset() {
            return this.systemPresetComboBox.Text.Trim();
        }

        /// <summary>
        /// Clean first, because cleanup may rewrite the text; then notify; then store the displayed
        /// text, or "0" when empty.
        /// </summary>
        private void compressorNominalFlowTextBox_TextChanged(object sender, EventArgs e) {
            checkTextBoxContent(sender);
            inputChanged();
            // The project gets the shown text in the shown unit and separator, and loadProject
            // writes it back without conversion; only presets are converted to base units.
            m_project.setCompressorNominalFlow(this.CompressorNominalFlow);
        }

        private void compressorOutputPressureTextBox_TextChanged(object sender, EventArgs e) {
            // Same order as the nominal flow handler: clean, notify, store.
            checkTextBoxContent(sender);
            inputChanged();
            m_project.setCompressorOutputPressure(this.OutputPressure);
        }

        private void compressorInletPressureTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            inputChanged();
            m_project.setCompressorInletPressure(this.InletPressure);
        }

        /// <summary>
        /// The warning is updated before the change is reported.
        /// </summary>
        private void ratedPowerOfMotorTextBox_TextChanged(object sender, EventArgs e) {
            checkTextBoxContent(sender);
            this.checkMotorPower();
            this.inputChanged();
            // The project gets the cleaned text, or "0" when the box is blank.
            m_project.setCompressorRatedPowerOfTheMotor(this.RatedPowerOfMotor);
        }

        /// <summary>
        /// The calculated value is set from outside the panel, so the warning is rechecked whenever
        /// it changes.
        /// </summary>
        private void calculatedPowerOfMotorValueLabel_TextChanged(object sender, EventArgs e) {
            checkMotorPower();
        }

        private void systemVoltageTextBox_TextChanged(object sender, EventArgs e) {
            // Voltage has no upper limit; any text the regex keeps is stored, for example
            // "1234567890.5".
            checkTextBoxContent(sender);
            this.inputChanged();
            m_project.setCompressorSystemVoltage(this.SystemVoltage);
        }

        /// <summary>
        /// Values above 100 are clamped, so "105" becomes "100". Assigning re-enters this handler,
        /// which then passes. The key filter rejects '-' and the regex blanks pasted negatives, so
        /// no lower bound is needed.
        /// </summary>
        private void nominalEfficiencyOfCompressorTextBox_TextChanged(object sender, EventArgs e) {
            checkTextBoxContent(sender);
            if (!this.nominalEfficiencyOfCompressorTextBox.Text.Trim().Equals("")) {
                Double dValue;
                // A cleaned text holds only digits and at most one separator. A lone separator
                // such as ",", which the regex accepts, fails TryParse and is left unchanged.
                if (Double.TryParse(this.nominalEfficiencyOfCompressorTextBox.Text, NumberStyles.Float | NumberStyles.AllowThousands, this.m_nfi, out dValue) && dValue > 100) {
                    this.nominalEfficiencyOfCompressorTextBox.Text = "100";
                }
            }
            this.inputChanged();
            // When clamping happens, the inner call made by the assignment stores "100" first, and
            // this outer call then stores the same text again.
            m_project.setCompressorNominalEfficiencyOfCompressor(this.NominalEfficiencyOfCompressor);
        }

        /// <summary>
        /// Same clean, clamp, notify and store sequence as the compressor efficiency handler.
        /// </summary>
        private void nominalEfficiencyOfMotorTextBox_TextChanged(object sender, EventArgs e) {
            checkTextBoxContent(sender);
            if (!this.nominalEfficiencyOfMotorTextBox.Text.Trim().Equals("")) {
                Double dValue;
                if (Double.TryParse(this.nominalEfficiencyOfMotorTextBox.Text, NumberStyles.Float | NumberStyles.AllowThousands, this.m_nfi, out dValue) && dValue > 100) {
                    this.nominalEfficiencyOfMotorTextBox.Text = "100";
                }
            }
            this.inputChanged();
            m_project.setCompressorNominalEfficiencyOfMotor(this.NominalEfficiencyOfMotor);
        }

        private void nominalEfficiencyOfTransmissionTextBox_TextChanged(object sender, EventArgs e) {
            checkTextBoxContent(sender);
            if (!this.nominalEfficiencyOfTransmissionTextBox.Text.Trim().Equals("")) {
                Double dValue;
                if (Double.TryParse(this.nominalEfficiencyOfTransmissionTextBox.Text, NumberStyles.Float | NumberStyles.AllowThousands, this.m_nfi, out dValue) && dValue > 100) {
                    this.nominalEfficiencyOfTransmissionTextBox.Text = "100";
                }
            }
            this.inputChanged();
            m_project.setCompressorNominalEfficiencyOfTransmission(this.NominalEfficiencyOfTransmission);
        }

        private void nominalEfficiencyOfDriveTextBox_TextChanged(object sender, EventArgs e) {
            checkTextBoxContent(sender);
            if (!this.nominalEfficiencyOfDriveTextBox.Text.Trim().Equals("")) {
                Double dValue;
                if (Double.TryParse(this.nominalEfficiencyOfDriveTextBox.Text, NumberStyles.Float | NumberStyles.AllowThousands, this.m_nfi, out dValue) && dValue > 100) {
                    this.nominalEfficiencyOfDriveTextBox.Text = "100";
                }
            }
            this.inputChanged();
            m_project.setCompressorNominalEfficiencyOfDrive(this.NominalEfficiencyOfDrive);
        }

        public void setSelectedGas(string sGasName) {
            // A stored name that is not in the list, such as a deleted gas, goes to the else
            // branch.
            if (this.selectGasComboBox.Items.Contains(sGasName)) {
                this.selectGasComboBox.SelectedItem = sGasName;
            }
            else {
                this.selectGasComboBox.Text = sGasName;
            }
        }

        /// <summary>
        /// Maps the displayed name back to an enum member name. Anything other than reciprocating
        /// or rotary is reported as Centrifugal. A type must be selected.
        /// </summary>
        public string getSelectedSystemType() {
            // Compares SelectedItem's ToString text with the translated names, so it follows the
            // current language.
            if (this.systemTypeComboBox.SelectedItem.ToString().Equals(m_sReciprocatingSystem)) {
                return "Reciprocating";
            }
            else if (this.systemTypeComboBox.SelectedItem.ToString().Equals(m_sRotarySystem)) {
                return "Rotary";
            }
            else {
                return "Centrifugal";
            }
        }

        /// <summary>
        /// The argument must be a CompressorSystemType member name, or Enum.Parse throws.
        /// </summary>
        public void setSelectedSystemType(string sSelectedSystemType) {
            // getSelectedSystemType returns member names and the project gives them back here, so
            // "Rotary" stored by one method is parsed by the other.
            switch ((GalleLio.Enums.CompressorSystemType)Enum.Parse(typeof(GalleLio.Enums.CompressorSystemType), sSelectedSystemType)) {
                case GalleLio.Enums.CompressorSystemType.Reciprocating:
                    this.systemTypeComboBox.SelectedItem = m_sReciprocatingSystem;
                    break;
                case GalleLio.Enums.CompressorSystemType.Rotary:
                    this.systemTypeComboBox.SelectedItem = m_sRotarySystem;
                    break;
                case GalleLio.Enums.CompressorSystemType.Centrifugal:
                    this.systemTypeComboBox.SelectedItem = m_sCentrifugalSystem;
                    break;
            }
        }

        /// <summary>
        /// Blank or default name: no buttons. A new name: save only. An existing preset: save and
        /// delete.
        /// </summary>
        private void changePresetButtonStatus() {
            if (this.systemPresetComboBox.Text.Trim().Equals("") 
                || this.systemPresetComboBox.Text.Trim().Equals(m_sDefault)) {
                this.systemPresetSaveButton.Enabled = false;
                this.systemPresetDeleteButton.Enabled = false;
            }
            else {
                // Compares the trimmed text with the list items, so "A " counts as the existing
                // preset "A".
                if (this.systemPresetComboBox.Items.Contains(this.systemPresetComboBox.Text.Trim())) {
                    this.systemPresetSaveButton.Enabled = true;
                    this.systemPresetDeleteButton.Enabled = true;
                }
                else {
                    this.systemPresetSaveButton.Enabled = true;
                    this.systemPresetDeleteButton.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Clears the inputs. Empty boxes still report "0" through their properties. Efficiencies
        /// restart at "0".
        /// </summary>
        public void newProject() {
            // Both lists are rebuilt from the new project before air and the reciprocating type
            // are selected.
            this.updateGasComboBox();
            this.updateSystemPresetCombobox();
            // Selecting air runs the gas handler, which loads air's values and stores air as the
            // project's gas.
            this.selectGasComboBox.SelectedItem = this.m_sAir;
            this.systemTypeComboBox.SelectedItem = m_sReciprocatingSystem;
            // Only the preset name is cleared. Any defaults the type handler loaded are
            // overwritten by the blanks below.
            this.systemPresetComboBox.Text = "";
            // Each blank runs the box's handler, which stores "0" in the project.
            this.compressorNominalFlowTextBox.Text = "";
            this.compressorOutputPressureTextBox.Text = "";
            this.compressorInletPressureTextBox.Text = "";
            this.ratedPowerOfMotorTextBox.Text = "";
            this.systemVoltageTextBox.Text = "";
            this.nominalEfficiencyOfCompressorTextBox.Text = "0";
            this.nominalEfficiencyOfMotorTextBox.Text = "0";
            this.nominalEfficiencyOfTransmissionTextBox.Text = "0";
            this.nominalEfficiencyOfDriveTextBox.Text = "0";
        }

        /// <summary>
        /// Restores the panel from the project. The gas list is filled before the gas is selected,
        /// and the system type is set before the preset list is rebuilt, because that list depends
        /// on the type. The flag stops the selection handlers from writing the type and preset back
        /// while they are being read.
        /// </summary>
        public void loadProject() {
            this.m_bLoadingProject = true;
            this.updateGasComboBox();
            this.setSelectedGas(this.m_project.getCompressorSelectedGas());
            this.setSelectedSystemType(this.m_project.getCompressorSelectedSystemType());
            this.updateSystemPresetCombobox();
            // Only the preset name is shown here; the field values come from the project below.
            this.systemPresetComboBox.Text = this.m_project.getCompressorSelectedSystemPreset();
            // Each property setter raises TextChanged, and the handler cleans the value, notifies
            // and writes the same value back to the project; the flag does not stop these writes.
            this.CompressorNominalFlow = this.m_project.getCompressorNominalFlow();
            this.OutputPressure = this.m_project.getCompressorOutputPressure();
            this.InletPressure = this.m_project.getCompressorInletPressure();
            this.RatedPowerOfMotor = this.m_project.getCompressorRatedPowerOfMotor();
            this.SystemVoltage = this.m_project.getCompressorSystemVoltage();
            this.NominalEfficiencyOfCompressor = this.m_project.getCompressorNominalEfficiencyOfCompressor();
            this.NominalEfficiencyOfMotor = this.m_project.getCompressorNominalEfficiencyOfMotor();
            this.NominalEfficiencyOfTransmission = this.m_project.getCompressorNominalEfficiencyOfTransmission();
            this.NominalEfficiencyOfDrive = this.m_project.getCompressorNominalEfficiencyOfDrive();

            // Cleared only after every value is restored, so later user selections write to the
            // project again.
            this.m_bLoadingProject = false;
        }
        
        /// <summary>
        /// The dialog receives the language, units, separator and project before it loads its
        /// gases. It is modal, so the list is rebuilt only after it closes.
        /// </summary>
        private void selectGasAddNewButton_Click(object sender, EventArgs e) {
            AddCompressorGas dialog = new AddCompressorGas();
            dialog.setLanguage(m_language);
            dialog.changeUnits(this.m_sUnitOfTemperature, m_nfi, this.m_sBrand);
            dialog.setProject(m_project);
            dialog.loadGases();
            // ShowDialog returns only after the dialog closes. Its result is ignored, and the list
            // is rebuilt either way.
            dialog.ShowDialog();
            this.updateGasComboBox();
        }

        /// <summary>
        /// Deletes the selected stored gas after confirmation. Air is selected before the rebuild,
        /// so the kept index 0 stays valid after the list shrinks.
        /// </summary>
        private void selectGasDeleteButton_Click(object sender, EventArgs e) {
            // The question uses the shown text, but the delete call uses SelectedItem, which must
            // not be null.
            if (MessageBox.Show(m_sDeleteGasConfirmation + " " + this.selectGasComboBox.Text + "?", "",
                MessageBoxButtons.YesNo) == DialogResult.Yes) {
                bool success = m_project.removeGas(this.selectGasComboBox.SelectedItem.ToString(), GasType.CompressorGas);
                if (!success) {
                    MessageBox.Show("Error: gas not deleted");
                }
                this.selectGasComboBox.SelectedIndex = 0;
                // Because index 0 is kept, air is shown after the rebuild.
                this.updateGasComboBox();
            }
        }
        
        /// <summary>
        /// Blank displays report "0" so callers can always parse the value.
        /// </summary>
        public string GasHeatCapacityRatio {
            get {
                string sValue = this.gasHeatCapacityRatioValueLabel.Text.Trim();
                if (!sValue.Equals("")) {
                    return sValue;
                }
                else {
                    return "0";
                }
            }
        }

        /// <summary>
        /// Like the ratio, the text uses the display separator. It is also in the unit shown on the
        /// temperature label.
        /// </summary>
        public string GasTemperature {
            get {
                string sValue = this.gasTemperatureValueLabel.Text.Trim();
                if (!sValue.Equals("")) {
                    return sValue;
                }
                else {
                    return "0";
                }
            }
        }

        /// <summary>
        /// The getter and setter differ: setting "" leaves the box empty, while the getter then
        /// reports "0".
        /// </summary>
        public string CompressorNominalFlow {
            get {
                string sValue = this.compressorNominalFlowTextBox.Text.Trim();
                if (!sValue.Equals("")) {
                    return sValue;
                }
                else {
                    return "0";
                }
            }
            // Setting raises the box's TextChanged, so the value is cleaned and stored in the
            // project.
            set {
                this.compressorNominalFlowTextBox.Text = value;
            }
        }
        public string OutputPressure {
            get {
                string sValue = this.compressorOutputPressureTextBox.Text.Trim();
                if (!sValue.Equals("")) {
                    return sValue;
                }
                else {
                    return "0";
                }
            }
            set {
                this.compressorOutputPressureTextBox.Text = value;
            }
        }

        public string InletPressure {
            get {
                string sValue = this.compressorInletPressureTextBox.Text.Trim();
                if (!sValue.Equals("")) {
                    return sValue;
                }
                else {
                    return "0";
                }
            }
            set {
                this.compressorInletPressureTextBox.Text = value;
            }
        }

        /// <summary>
        /// Setting also checks the motor power warning again through the box's handler.
        /// </summary>
        public string RatedPowerOfMotor {
            get {
                string sValue = this.ratedPowerOfMotorTextBox.Text.Trim();
                if (!sValue.Equals("")) {
                    return sValue;
                }
                else {
                    return "0";
                }
            }
            set {
                this.ratedPowerOfMotorTextBox.Text = value;
            }
        }
        /// <summary>
        /// Unlike the other properties, this returns the raw text, which may be empty.
        /// </summary>
        public string CalculatedPowerOfMotor {
            get {
                return this.calculatedPowerOfMotorValueLabel.Text.Trim();
            }
            // Setting raises the label's TextChanged, which runs checkMotorPower, so the value
            // must parse with the display format.
            set {
                this.calculatedPowerOfMotorValueLabel.Text = value;
            }
        }
        public string SystemVoltage {
            get {
                string sValue = this.systemVoltageTextBox.Text.Trim();
                if (!sValue.Equals("")) {
                    return sValue;
                }
                else {
                    return "0";
                }
            }
            set {
                this.systemVoltageTextBox.Text = value;
            }
        }
        /// <summary>
        /// The efficiency setters go through the clamp in the TextChanged handler, so setting "150"
        /// leaves "100".
        /// </summary>
        public string NominalEfficiencyOfDrive {
            get {
                string sValue = this.nominalEfficiencyOfDriveTextBox.Text.Trim();
                if (!sValue.Equals("")) {
                    return sValue;
                }
                else {
                    return "0";
                }
            }
            set {
                this.nominalEfficiencyOfDriveTextBox.Text = value;
            }
        }
        public string NominalEfficiencyOfTransmission {
            get {
                string sValue = this.nominalEfficiencyOfTransmissionTextBox.Text.Trim();
                if (!sValue.Equals("")) {
                    return sValue;
                }
                else {
                    return "0";
                }
            }
            set {
                this.nominalEfficiencyOfTransmissionTextBox.Text = value;
            }
        }
        public string NominalEfficiencyOfMotor {
            get {
                string sValue = this.nominalEfficiencyOfMotorTextBox.Text.Trim();
                if (!sValue.Equals("")) {
                    return sValue;
                }
                else {
                    return "0";
                }
            }
            set {
                this.nominalEfficiencyOfMotorTextBox.Text = value;
            }
        }
        public string NominalEfficiencyOfCompressor {
            get {
                string sValue = this.nominalEfficiencyOfCompressorTextBox.Text.Trim();
                if (!sValue.Equals("")) {
                    return sValue;
                }
                else {
                    return "0";
                }
            }
            set {
                this.nominalEfficiencyOfCompressorTextBox.Text = value;
            }
        }


        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void
        Dispose(bool disposing) {
            // components holds the ErrorProvider, which was created with it in
            // InitializeComponent, so disposing components releases the provider.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gasGroupBox;
        private System.Windows.Forms.Label gasHeatCapacityRatioValueLabel;
        private System.Windows.Forms.Label gasTemperatureLabel;
        private System.Windows.Forms.Label gasTemperatureUnitLabel;
        private System.Windows.Forms.ComboBox selectGasComboBox;
        private System.Windows.Forms.Label gasHeatCapacityRatioLabel;
        private System.Windows.Forms.Label selectGasLabel;
        /// <summary>
        /// Shows the motor power warning next to the rated power box and never blinks.
        /// </summary>
        private System.Windows.Forms.ErrorProvider compressorErrorProvider;
        private System.Windows.Forms.GroupBox systemGroupBox;
        private System.Windows.Forms.Button systemPresetDeleteButton;
        private System.Windows.Forms.Label nominalEfficiencyOfMotorLabel;
        private System.Windows.Forms.Label nominalEfficiencyOfTransmissionLabel;
        private System.Windows.Forms.Label nominalEfficiencyOfDriveLabel;
        private System.Windows.Forms.TextBox nominalEfficiencyOfMotorTextBox;
        private System.Windows.Forms.TextBox nominalEfficiencyOfTransmissionTextBox;
        private System.Windows.Forms.TextBox nominalEfficiencyOfDriveTextBox;
        private System.Windows.Forms.Label compressorInletPressureUnitLabel;
        private System.Windows.Forms.Label calculatedPowerOfMotorUnitLabel;
        private System.Windows.Forms.Label compressorOutputPressureUnitLabel;
        private System.Windows.Forms.Label nominalEfficiencyOfMotorUnitLabel;
        private System.Windows.Forms.Button systemPresetSaveButton;
        private System.Windows.Forms.Label calculatedPowerOfMotorValueLabel;
        private System.Windows.Forms.ComboBox systemPresetComboBox;
        private System.Windows.Forms.Label compressorNominalFlowUnitLabel;
        private System.Windows.Forms.Label nominalEfficiencyOfTransmissionUnitLabel;
        private System.Windows.Forms.Label calculatedPowerOfMotorLabel;
        private System.Windows.Forms.TextBox compressorInletPressureTextBox;
        private System.Windows.Forms.Label systemPresetLabel;
        private System.Windows.Forms.Label nominalEfficiencyOfDriveUnitLabel;
        private System.Windows.Forms.TextBox compressorOutputPressureTextBox;
        private System.Windows.Forms.Label systemVoltageUnitLabel;
        private System.Windows.Forms.Label nominalEfficiencyOfCompressorLabel;
        private System.Windows.Forms.TextBox compressorNominalFlowTextBox;
        private System.Windows.Forms.Label ratedPowerOfMotorUnitLabel;
        private System.Windows.Forms.Label ratedPowerOfMotorLabel;
        private System.Windows.Forms.Label nominalEfficiencyOfFanUnitLabel;
        private System.Windows.Forms.Label systemVoltageLabel;
        private System.Windows.Forms.TextBox nominalEfficiencyOfCompressorTextBox;
        private System.Windows.Forms.TextBox ratedPowerOfMotorTextBox;
        private System.Windows.Forms.Label compressorInletPressureLabel;
        private System.Windows.Forms.TextBox systemVoltageTextBox;
        private System.Windows.Forms.Label compressorOutputPressureLabel;
        private System.Windows.Forms.Label compressorNominalFlowLabel;
        private System.Windows.Forms.Label systemTypeLabel;
        private System.Windows.Forms.Label gasTemperatureValueLabel;
        private System.Windows.Forms.Button selectGasAddNewButton;
        private System.Windows.Forms.Button selectGasDeleteButton;
        private System.Windows.Forms.ComboBox systemTypeComboBox;

        /// <summary>
        /// Each box and value label gets its starting Text before its TextChanged handler is
        /// attached, so the starting "0" values run no handler. The gas list is DropDownList, while
        /// the preset list can be edited so that names can be typed.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.gasGroupBox = new System.Windows.Forms.GroupBox();
            this.selectGasDeleteButton = new System.Windows.Forms.Button();
            this.selectGasAddNewButton = new System.Windows.Forms.Button();
            this.gasTemperatureValueLabel = new System.Windows.Forms.Label();
            this.gasHeatCapacityRatioValueLabel = new System.Windows.Forms.Label();
            this.gasTemperatureLabel = new System.Windows.Forms.Label();
            this.gasTemperatureUnitLabel = new System.Windows.Forms.Label();
            this.selectGasComboBox = new System.Windows.Forms.ComboBox();
            this.gasHeatCapacityRatioLabel = new System.Windows.Forms.Label();
            this.selectGasLabel = new System.Windows.Forms.Label();
            this.compressorErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.ratedPowerOfMotorTextBox = new System.Windows.Forms.TextBox();
            this.systemGroupBox = new System.Windows.Forms.GroupBox();
            this.systemTypeComboBox = new System.Windows.Forms.ComboBox();
            this.systemTypeLabel = new System.Windows.Forms.Label();
            this.systemPresetDeleteButton = new System.Windows.Forms.Button();
            this.nominalEfficiencyOfMotorLabel = new System.Windows.Forms.Label();
            this.nominalEfficiencyOfTransmissionLabel = new System.Windows.Forms.Label();
            this.nominalEfficiencyOfDriveLabel = new System.Windows.Forms.Label();
            this.nominalEfficiencyOfMotorTextBox = new System.Windows.Forms.TextBox();
            this.nominalEfficiencyOfTransmissionTextBox = new System.Windows.Forms.TextBox();
            this.nominalEfficiencyOfDriveTextBox = new System.Windows.Forms.TextBox();
            this.compressorInletPressureUnitLabel = new System.Windows.Forms.Label();
            this.calculatedPowerOfMotorUnitLabel = new System.Windows.Forms.Label();
            this.compressorOutputPressureUnitLabel = new System.Windows.Forms.Label();
            this.nominalEfficiencyOfMotorUnitLabel = new System.Windows.Forms.Label();
            this.systemPresetSaveButton = new System.Windows.Forms.Button();
            this.calculatedPowerOfMotorValueLabel = new System.Windows.Forms.Label();
            this.systemPresetComboBox = new System.Windows.Forms.ComboBox();
            this.compressorNominalFlowUnitLabel = new System.Windows.Forms.Label();
            this.nominalEfficiencyOfTransmissionUnitLabel = new System.Windows.Forms.Label();
            this.calculatedPowerOfMotorLabel = new System.Windows.Forms.Label();
            this.compressorInletPressureTextBox = new System.Windows.Forms.TextBox();
            this.systemPresetLabel = new System.Windows.Forms.Label();
            this.nominalEfficiencyOfDriveUnitLabel = new System.Windows.Forms.Label();
            this.compressorOutputPressureTextBox = new System.Windows.Forms.TextBox();
            this.systemVoltageUnitLabel = new System.Windows.Forms.Label();
            this.nominalEfficiencyOfCompressorLabel = new System.Windows.Forms.Label();
            this.compressorNominalFlowTextBox = new System.Windows.Forms.TextBox();
            this.ratedPowerOfMotorUnitLabel = new System.Windows.Forms.Label();
            this.ratedPowerOfMotorLabel = new System.Windows.Forms.Label();
            this.nominalEfficiencyOfFanUnitLabel = new System.Windows.Forms.Label();
            this.systemVoltageLabel = new System.Windows.Forms.Label();
            this.nominalEfficiencyOfCompressorTextBox = new System.Windows.Forms.TextBox();
            this.compressorInletPressureLabel = new System.Windows.Forms.Label();
            this.systemVoltageTextBox = new System.Windows.Forms.TextBox();
            this.compressorOutputPressureLabel = new System.Windows.Forms.Label();
            this.compressorNominalFlowLabel = new System.Windows.Forms.Label();
            this.gasGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.compressorErrorProvider)).BeginInit();
            this.systemGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // gasGroupBox
            // 
            this.gasGroupBox.Controls.Add(this.selectGasDeleteButton);
            this.gasGroupBox.Controls.Add(this.selectGasAddNewButton);
            this.gasGroupBox.Controls.Add(this.gasTemperatureValueLabel);
            this.gasGroupBox.Controls.Add(this.gasHeatCapacityRatioValueLabel);
            this.gasGroupBox.Controls.Add(this.gasTemperatureLabel);
            this.gasGroupBox.Controls.Add(this.gasTemperatureUnitLabel);
            this.gasGroupBox.Controls.Add(this.selectGasComboBox);
            this.gasGroupBox.Controls.Add(this.gasHeatCapacityRatioLabel);
            this.gasGroupBox.Controls.Add(this.selectGasLabel);
            this.gasGroupBox.Location = new System.Drawing.Point(1, 3);
            this.gasGroupBox.Name = "gasGroupBox";
            this.gasGroupBox.Size = new System.Drawing.Size(416, 103);
            this.gasGroupBox.TabIndex = 2;
            this.gasGroupBox.TabStop = false;
            this.gasGroupBox.Text = "Gas";
            // 
            // selectGasDeleteButton
            // 
            this.selectGasDeleteButton.Location = new System.Drawing.Point(335, 19);
            this.selectGasDeleteButton.Name = "selectGasDeleteButton";
            this.selectGasDeleteButton.Size = new System.Drawing.Size(61, 23);
            this.selectGasDeleteButton.TabIndex = 59;
            this.selectGasDeleteButton.Text = "Delete";
            this.selectGasDeleteButton.UseVisualStyleBackColor = true;
            this.selectGasDeleteButton.Click += new System.EventHandler(this.selectGasDeleteButton_Click);
            // 
            // selectGasAddNewButton
            // 
            this.selectGasAddNewButton.Location = new System.Drawing.Point(240, 20);
            this.selectGasAddNewButton.Name = "selectGasAddNewButton";
            this.selectGasAddNewButton.Size = new System.Drawing.Size(89, 23);
            this.selectGasAddNewButton.TabIndex = 58;
            this.selectGasAddNewButton.Text = "Add New";
            this.selectGasAddNewButton.UseVisualStyleBackColor = true;
            this.selectGasAddNewButton.Click += new System.EventHandler(this.selectGasAddNewButton_Click);
            // 
            // gasTemperatureValueLabel
            // 
            this.gasTemperatureValueLabel.Location = new System.Drawing.Point(166, 50);
            this.gasTemperatureValueLabel.Name = "gasTemperatureValueLabel";
            this.gasTemperatureValueLabel.Size = new System.Drawing.Size(65, 13);
            this.gasTemperatureValueLabel.TabIndex = 57;
            this.gasTemperatureValueLabel.Text = "273.15";
            this.gasTemperatureValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gasHeatCapacityRatioValueLabel
            // 
            this.gasHeatCapacityRatioValueLabel.Location = new System.Drawing.Point(166, 76);
            this.gasHeatCapacityRatioValueLabel.Name = "gasHeatCapacityRatioValueLabel";
            this.gasHeatCapacityRatioValueLabel.Size = new System.Drawing.Size(65, 13);
            this.gasHeatCapacityRatioValueLabel.TabIndex = 56;
            this.gasHeatCapacityRatioValueLabel.Text = "0";
            this.gasHeatCapacityRatioValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gasTemperatureLabel
            // 
            this.gasTemperatureLabel.AutoSize = true;
            this.gasTemperatureLabel.Location = new System.Drawing.Point(6, 50);
            this.gasTemperatureLabel.Name = "gasTemperatureLabel";
            this.gasTemperatureLabel.Size = new System.Drawing.Size(105, 13);
            this.gasTemperatureLabel.TabIndex = 46;
            this.gasTemperatureLabel.Text = "Gas Temperature (T)";
            // 
            // gasTemperatureUnitLabel
            // 
            this.gasTemperatureUnitLabel.AutoSize = true;
            this.gasTemperatureUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gasTemperatureUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.gasTemperatureUnitLabel.Location = new System.Drawing.Point(240, 51);
            this.gasTemperatureUnitLabel.Name = "gasTemperatureUnitLabel";
            this.gasTemperatureUnitLabel.Size = new System.Drawing.Size(14, 13);
            this.gasTemperatureUnitLabel.TabIndex = 50;
            this.gasTemperatureUnitLabel.Text = "K";
            this.gasTemperatureUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // selectGasComboBox
            // 
            this.selectGasComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.selectGasComboBox.Location = new System.Drawing.Point(114, 22);
            this.selectGasComboBox.Name = "selectGasComboBox";
            this.selectGasComboBox.Size = new System.Drawing.Size(120, 21);
            this.selectGasComboBox.TabIndex = 1;
            this.selectGasComboBox.SelectedIndexChanged += new System.EventHandler(this.selectGasComboBox_SelectedIndexChanged);
            this.selectGasComboBox.TextChanged += new System.EventHandler(this.selectGasComboBox_TextChanged);
            // 
            // gasHeatCapacityRatioLabel
            // 
            this.gasHeatCapacityRatioLabel.AutoSize = true;
            this.gasHeatCapacityRatioLabel.Location = new System.Drawing.Point(6, 76);
            this.gasHeatCapacityRatioLabel.Name = "gasHeatCapacityRatioLabel";
            this.gasHeatCapacityRatioLabel.Size = new System.Drawing.Size(140, 13);
            this.gasHeatCapacityRatioLabel.TabIndex = 1;
            this.gasHeatCapacityRatioLabel.Text = "Gas Heat Capacity Ratio (K)";
            // 
            // selectGasLabel
            // 
            this.selectGasLabel.AutoSize = true;
            this.selectGasLabel.Location = new System.Drawing.Point(6, 25);
            this.selectGasLabel.Name = "selectGasLabel";
            this.selectGasLabel.Size = new System.Drawing.Size(59, 13);
            this.selectGasLabel.TabIndex = 0;
            this.selectGasLabel.Text = "Select Gas";
            // 
            // compressorErrorProvider
            // 
            this.compressorErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.compressorErrorProvider.ContainerControl = this;
            this.compressorErrorProvider.SetIconAlignment(this.ratedPowerOfMotorTextBox, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            // 
            // ratedPowerOfMotorTextBox
            // 
            this.ratedPowerOfMotorTextBox.Location = new System.Drawing.Point(264, 187);
            this.ratedPowerOfMotorTextBox.Name = "ratedPowerOfMotorTextBox";
            this.ratedPowerOfMotorTextBox.Size = new System.Drawing.Size(65, 20);
            this.ratedPowerOfMotorTextBox.TabIndex = 11;
            this.ratedPowerOfMotorTextBox.Text = "0";
            this.ratedPowerOfMotorTextBox.TextChanged += new System.EventHandler(this.ratedPowerOfMotorTextBox_TextChanged);
            // 
            // systemGroupBox
            // 
            this.systemGroupBox.Controls.Add(this.systemTypeComboBox);
            this.systemGroupBox.Controls.Add(this.systemTypeLabel);
            this.systemGroupBox.Controls.Add(this.systemPresetDeleteButton);
            this.systemGroupBox.Controls.Add(this.nominalEfficiencyOfMotorLabel);
            this.systemGroupBox.Controls.Add(this.nominalEfficiencyOfTransmissionLabel);
            this.systemGroupBox.Controls.Add(this.nominalEfficiencyOfDriveLabel);
            this.systemGroupBox.Controls.Add(this.nominalEfficiencyOfMotorTextBox);
            this.systemGroupBox.Controls.Add(this.nominalEfficiencyOfTransmissionTextBox);
            this.systemGroupBox.Controls.Add(this.nominalEfficiencyOfDriveTextBox);
            this.systemGroupBox.Controls.Add(this.compressorInletPressureUnitLabel);
            this.systemGroupBox.Controls.Add(this.calculatedPowerOfMotorUnitLabel);
            this.systemGroupBox.Controls.Add(this.compressorOutputPressureUnitLabel);
            this.systemGroupBox.Controls.Add(this.nominalEfficiencyOfMotorUnitLabel);
            this.systemGroupBox.Controls.Add(this.systemPresetSaveButton);
            this.systemGroupBox.Controls.Add(this.calculatedPowerOfMotorValueLabel);
            this.systemGroupBox.Controls.Add(this.systemPresetComboBox);
            this.systemGroupBox.Controls.Add(this.compressorNominalFlowUnitLabel);
            this.systemGroupBox.Controls.Add(this.nominalEfficiencyOfTransmissionUnitLabel);
            this.systemGroupBox.Controls.Add(this.calculatedPowerOfMotorLabel);
            this.systemGroupBox.Controls.Add(this.compressorInletPressureTextBox);
            this.systemGroupBox.Controls.Add(this.systemPresetLabel);
            this.systemGroupBox.Controls.Add(this.nominalEfficiencyOfDriveUnitLabel);
            this.systemGroupBox.Controls.Add(this.compressorOutputPressureTextBox);
            this.systemGroupBox.Controls.Add(this.systemVoltageUnitLabel);
            this.systemGroupBox.Controls.Add(this.nominalEfficiencyOfCompressorLabel);
            this.systemGroupBox.Controls.Add(this.compressorNominalFlowTextBox);
            this.systemGroupBox.Controls.Add(this.ratedPowerOfMotorUnitLabel);
            this.systemGroupBox.Controls.Add(this.ratedPowerOfMotorLabel);
            this.systemGroupBox.Controls.Add(this.nominalEfficiencyOfFanUnitLabel);
            this.systemGroupBox.Controls.Add(this.systemVoltageLabel);
            this.systemGroupBox.Controls.Add(this.nominalEfficiencyOfCompressorTextBox);
            this.systemGroupBox.Controls.Add(this.ratedPowerOfMotorTextBox);
            this.systemGroupBox.Controls.Add(this.compressorInletPressureLabel);
            this.systemGroupBox.Controls.Add(this.systemVoltageTextBox);
            this.systemGroupBox.Controls.Add(this.compressorOutputPressureLabel);
            this.systemGroupBox.Controls.Add(this.compressorNominalFlowLabel);
            this.systemGroupBox.Location = new System.Drawing.Point(3, 112);
            this.systemGroupBox.Name = "systemGroupBox";
            this.systemGroupBox.Size = new System.Drawing.Size(414, 360);
            this.systemGroupBox.TabIndex = 4;
            this.systemGroupBox.TabStop = false;
            this.systemGroupBox.Text = "System";
            // 
            // systemTypeComboBox
            // 
            this.systemTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.systemTypeComboBox.FormattingEnabled = true;
            this.systemTypeComboBox.Location = new System.Drawing.Point(174, 22);
            this.systemTypeComboBox.Name = "systemTypeComboBox";
            this.systemTypeComboBox.Size = new System.Drawing.Size(196, 21);
            this.systemTypeComboBox.TabIndex = 43;
            this.systemTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.systemTypeComboBox_SelectedIndexChanged);
            // 
            // systemTypeLabel
            // 
            this.systemTypeLabel.AutoSize = true;
            this.systemTypeLabel.Location = new System.Drawing.Point(6, 25);
            this.systemTypeLabel.Name = "systemTypeLabel";
            this.systemTypeLabel.Size = new System.Drawing.Size(68, 13);
            this.systemTypeLabel.TabIndex = 42;
            this.systemTypeLabel.Text = "System Type";
            // 
            // systemPresetDeleteButton
            // 
            this.systemPresetDeleteButton.Location = new System.Drawing.Point(336, 79);
            this.systemPresetDeleteButton.Name = "systemPresetDeleteButton";
            this.systemPresetDeleteButton.Size = new System.Drawing.Size(61, 23);
            this.systemPresetDeleteButton.TabIndex = 10;
            this.systemPresetDeleteButton.Text = "Delete";
            this.systemPresetDeleteButton.UseVisualStyleBackColor = true;
            this.systemPresetDeleteButton.Click += new System.EventHandler(this.systemPresetDeleteButton_Click);
            // 
            // nominalEfficiencyOfMotorLabel
            // 
            this.nominalEfficiencyOfMotorLabel.AutoSize = true;
            this.nominalEfficiencyOfMotorLabel.Location = new System.Drawing.Point(6, 290);
            this.nominalEfficiencyOfMotorLabel.Name = "nominalEfficiencyOfMotorLabel";
            this.nominalEfficiencyOfMotorLabel.Size = new System.Drawing.Size(177, 13);
            this.nominalEfficiencyOfMotorLabel.TabIndex = 10;
            this.nominalEfficiencyOfMotorLabel.Text = "Nominal Efficiency of the Motor (ηm)";
            // 
            // nominalEfficiencyOfTransmissionLabel
            // 
            this.nominalEfficiencyOfTransmissionLabel.AutoSize = true;
            this.nominalEfficiencyOfTransmissionLabel.Location = new System.Drawing.Point(6, 315);
            this.nominalEfficiencyOfTransmissionLabel.Name = "nominalEfficiencyOfTransmissionLabel";
            this.nominalEfficiencyOfTransmissionLabel.Size = new System.Drawing.Size(206, 13);
            this.nominalEfficiencyOfTransmissionLabel.TabIndex = 11;
            this.nominalEfficiencyOfTransmissionLabel.Text = "Nominal Efficiency of the Transmission (ηt)";
            // 
            // nominalEfficiencyOfDriveLabel
            // 
            this.nominalEfficiencyOfDriveLabel.AutoSize = true;
            this.nominalEfficiencyOfDriveLabel.Location = new System.Drawing.Point(6, 340);
            this.nominalEfficiencyOfDriveLabel.Name = "nominalEfficiencyOfDriveLabel";
            this.nominalEfficiencyOfDriveLabel.Size = new System.Drawing.Size(173, 13);
            this.nominalEfficiencyOfDriveLabel.TabIndex = 12;
            this.nominalEfficiencyOfDriveLabel.Text = "Nominal Efficiency of the Drive (ηd)";
            // 
            // nominalEfficiencyOfMotorTextBox
            // 
            this.nominalEfficiencyOfMotorTextBox.Location = new System.Drawing.Point(264, 283);
            this.nominalEfficiencyOfMotorTextBox.Name = "nominalEfficiencyOfMotorTextBox";
            this.nominalEfficiencyOfMotorTextBox.Size = new System.Drawing.Size(65, 20);
            this.nominalEfficiencyOfMotorTextBox.TabIndex = 18;
            this.nominalEfficiencyOfMotorTextBox.Text = "0";
            this.nominalEfficiencyOfMotorTextBox.TextChanged += new System.EventHandler(this.nominalEfficiencyOfMotorTextBox_TextChanged);
            // 
            // nominalEfficiencyOfTransmissionTextBox
            // 
            this.nominalEfficiencyOfTransmissionTextBox.Location = new System.Drawing.Point(264, 307);
            this.nominalEfficiencyOfTransmissionTextBox.Name = "nominalEfficiencyOfTransmissionTextBox";
            this.nominalEfficiencyOfTransmissionTextBox.Size = new System.Drawing.Size(65, 20);
            this.nominalEfficiencyOfTransmissionTextBox.TabIndex = 19;
            this.nominalEfficiencyOfTransmissionTextBox.Text = "0";
            this.nominalEfficiencyOfTransmissionTextBox.TextChanged += new System.EventHandler(this.nominalEfficiencyOfTransmissionTextBox_TextChanged);
            // 
            // nominalEfficiencyOfDriveTextBox
            // 
            this.nominalEfficiencyOfDriveTextBox.Location = new System.Drawing.Point(264, 333);
            this.nominalEfficiencyOfDriveTextBox.Name = "nominalEfficiencyOfDriveTextBox";
            this.nominalEfficiencyOfDriveTextBox.Size = new System.Drawing.Size(65, 20);
            this.nominalEfficiencyOfDriveTextBox.TabIndex = 20;
            this.nominalEfficiencyOfDriveTextBox.Text = "0";
            this.nominalEfficiencyOfDriveTextBox.TextChanged += new System.EventHandler(this.nominalEfficiencyOfDriveTextBox_TextChanged);
            // 
            // compressorInletPressureUnitLabel
            // 
            this.compressorInletPressureUnitLabel.AutoSize = true;
            this.compressorInletPressureUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.compressorInletPressureUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.compressorInletPressureUnitLabel.Location = new System.Drawing.Point(335, 165);
            this.compressorInletPressureUnitLabel.Name = "compressorInletPressureUnitLabel";
            this.compressorInletPressureUnitLabel.Size = new System.Drawing.Size(20, 13);
            this.compressorInletPressureUnitLabel.TabIndex = 32;
            this.compressorInletPressureUnitLabel.Text = "Pa";
            this.compressorInletPressureUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // calculatedPowerOfMotorUnitLabel
            // 
            this.calculatedPowerOfMotorUnitLabel.AutoSize = true;
            this.calculatedPowerOfMotorUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calculatedPowerOfMotorUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.calculatedPowerOfMotorUnitLabel.Location = new System.Drawing.Point(335, 212);
            this.calculatedPowerOfMotorUnitLabel.Name = "calculatedPowerOfMotorUnitLabel";
            this.calculatedPowerOfMotorUnitLabel.Size = new System.Drawing.Size(24, 13);
            this.calculatedPowerOfMotorUnitLabel.TabIndex = 41;
            this.calculatedPowerOfMotorUnitLabel.Text = "kW";
            this.calculatedPowerOfMotorUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // compressorOutputPressureUnitLabel
            // 
            this.compressorOutputPressureUnitLabel.AutoSize = true;
            this.compressorOutputPressureUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.compressorOutputPressureUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.compressorOutputPressureUnitLabel.Location = new System.Drawing.Point(335, 140);
            this.compressorOutputPressureUnitLabel.Name = "compressorOutputPressureUnitLabel";
            this.compressorOutputPressureUnitLabel.Size = new System.Drawing.Size(20, 13);
            this.compressorOutputPressureUnitLabel.TabIndex = 31;
            this.compressorOutputPressureUnitLabel.Text = "Pa";
            this.compressorOutputPressureUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // nominalEfficiencyOfMotorUnitLabel
            // 
            this.nominalEfficiencyOfMotorUnitLabel.AutoSize = true;
            this.nominalEfficiencyOfMotorUnitLabel.Location = new System.Drawing.Point(335, 286);
            this.nominalEfficiencyOfMotorUnitLabel.Name = "nominalEfficiencyOfMotorUnitLabel";
            this.nominalEfficiencyOfMotorUnitLabel.Size = new System.Drawing.Size(15, 13);
            this.nominalEfficiencyOfMotorUnitLabel.TabIndex = 36;
            this.nominalEfficiencyOfMotorUnitLabel.Text = "%";
            // 
            // systemPresetSaveButton
            // 
            this.systemPresetSaveButton.Location = new System.Drawing.Point(241, 79);
            this.systemPresetSaveButton.Name = "systemPresetSaveButton";
            this.systemPresetSaveButton.Size = new System.Drawing.Size(89, 23);
            this.systemPresetSaveButton.TabIndex = 9;
            this.systemPresetSaveButton.Text = "Save";
            this.systemPresetSaveButton.UseVisualStyleBackColor = true;
            this.systemPresetSaveButton.Click += new System.EventHandler(this.systemPresetSaveButton_Click);
            // 
            // calculatedPowerOfMotorValueLabel
            // 
            this.calculatedPowerOfMotorValueLabel.AutoSize = true;
            this.calculatedPowerOfMotorValueLabel.Location = new System.Drawing.Point(264, 212);
            this.calculatedPowerOfMotorValueLabel.Name = "calculatedPowerOfMotorValueLabel";
            this.calculatedPowerOfMotorValueLabel.Size = new System.Drawing.Size(13, 13);
            this.calculatedPowerOfMotorValueLabel.TabIndex = 40;
            this.calculatedPowerOfMotorValueLabel.Text = "0";
            this.calculatedPowerOfMotorValueLabel.TextChanged += new System.EventHandler(this.calculatedPowerOfMotorValueLabel_TextChanged);
            // 
            // systemPresetComboBox
            // 
            this.systemPresetComboBox.FormattingEnabled = true;
            this.systemPresetComboBox.Location = new System.Drawing.Point(174, 47);
            this.systemPresetComboBox.Name = "systemPresetComboBox";
            this.systemPresetComboBox.Size = new System.Drawing.Size(196, 21);
            this.systemPresetComboBox.TabIndex = 8;
            this.systemPresetComboBox.SelectedIndexChanged += new System.EventHandler(this.systemPresetComboBox_SelectedIndexChanged);
            this.systemPresetComboBox.TextChanged += new System.EventHandler(this.systemPresetComboBox_TextChanged);
            // 
            // compressorNominalFlowUnitLabel
            // 
            this.compressorNominalFlowUnitLabel.AutoSize = true;
            this.compressorNominalFlowUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.compressorNominalFlowUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.compressorNominalFlowUnitLabel.Location = new System.Drawing.Point(335, 115);
            this.compressorNominalFlowUnitLabel.Name = "compressorNominalFlowUnitLabel";
            this.compressorNominalFlowUnitLabel.Size = new System.Drawing.Size(28, 13);
            this.compressorNominalFlowUnitLabel.TabIndex = 29;
            this.compressorNominalFlowUnitLabel.Text = "m³/s";
            this.compressorNominalFlowUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // nominalEfficiencyOfTransmissionUnitLabel
            // 
            this.nominalEfficiencyOfTransmissionUnitLabel.AutoSize = true;
            this.nominalEfficiencyOfTransmissionUnitLabel.Location = new System.Drawing.Point(335, 310);
            this.nominalEfficiencyOfTransmissionUnitLabel.Name = "nominalEfficiencyOfTransmissionUnitLabel";
            this.nominalEfficiencyOfTransmissionUnitLabel.Size = new System.Drawing.Size(15, 13);
            this.nominalEfficiencyOfTransmissionUnitLabel.TabIndex = 37;
            this.nominalEfficiencyOfTransmissionUnitLabel.Text = "%";
            // 
            // calculatedPowerOfMotorLabel
            // 
            this.calculatedPowerOfMotorLabel.AutoSize = true;
            this.calculatedPowerOfMotorLabel.Location = new System.Drawing.Point(6, 215);
            this.calculatedPowerOfMotorLabel.Name = "calculatedPowerOfMotorLabel";
            this.calculatedPowerOfMotorLabel.Size = new System.Drawing.Size(150, 13);
            this.calculatedPowerOfMotorLabel.TabIndex = 39;
            this.calculatedPowerOfMotorLabel.Text = "Calculated Power of the Motor";
            // 
            // compressorInletPressureTextBox
            // 
            this.compressorInletPressureTextBox.Location = new System.Drawing.Point(264, 162);
            this.compressorInletPressureTextBox.Name = "compressorInletPressureTextBox";
            this.compressorInletPressureTextBox.Size = new System.Drawing.Size(65, 20);
            this.compressorInletPressureTextBox.TabIndex = 15;
            this.compressorInletPressureTextBox.Text = "0";
            this.compressorInletPressureTextBox.TextChanged += new System.EventHandler(this.compressorInletPressureTextBox_TextChanged);
            // 
            // systemPresetLabel
            // 
            this.systemPresetLabel.AutoSize = true;
            this.systemPresetLabel.Location = new System.Drawing.Point(6, 50);
            this.systemPresetLabel.Name = "systemPresetLabel";
            this.systemPresetLabel.Size = new System.Drawing.Size(74, 13);
            this.systemPresetLabel.TabIndex = 2;
            this.systemPresetLabel.Text = "System Preset";
            // 
            // nominalEfficiencyOfDriveUnitLabel
            // 
            this.nominalEfficiencyOfDriveUnitLabel.AutoSize = true;
            this.nominalEfficiencyOfDriveUnitLabel.Location = new System.Drawing.Point(335, 336);
            this.nominalEfficiencyOfDriveUnitLabel.Name = "nominalEfficiencyOfDriveUnitLabel";
            this.nominalEfficiencyOfDriveUnitLabel.Size = new System.Drawing.Size(15, 13);
            this.nominalEfficiencyOfDriveUnitLabel.TabIndex = 38;
            this.nominalEfficiencyOfDriveUnitLabel.Text = "%";
            // 
            // compressorOutputPressureTextBox
            // 
            this.compressorOutputPressureTextBox.Location = new System.Drawing.Point(264, 137);
            this.compressorOutputPressureTextBox.Name = "compressorOutputPressureTextBox";
            this.compressorOutputPressureTextBox.Size = new System.Drawing.Size(65, 20);
            this.compressorOutputPressureTextBox.TabIndex = 14;
            this.compressorOutputPressureTextBox.Text = "0";
            this.compressorOutputPressureTextBox.TextChanged += new System.EventHandler(this.compressorOutputPressureTextBox_TextChanged);
            // 
            // systemVoltageUnitLabel
            // 
            this.systemVoltageUnitLabel.AutoSize = true;
            this.systemVoltageUnitLabel.Location = new System.Drawing.Point(335, 236);
            this.systemVoltageUnitLabel.Name = "systemVoltageUnitLabel";
            this.systemVoltageUnitLabel.Size = new System.Drawing.Size(14, 13);
            this.systemVoltageUnitLabel.TabIndex = 35;
            this.systemVoltageUnitLabel.Text = "V";
            // 
            // nominalEfficiencyOfCompressorLabel
            // 
            this.nominalEfficiencyOfCompressorLabel.AutoSize = true;
            this.nominalEfficiencyOfCompressorLabel.Location = new System.Drawing.Point(6, 265);
            this.nominalEfficiencyOfCompressorLabel.Name = "nominalEfficiencyOfCompressorLabel";
            this.nominalEfficiencyOfCompressorLabel.Size = new System.Drawing.Size(203, 13);
            this.nominalEfficiencyOfCompressorLabel.TabIndex = 7;
            this.nominalEfficiencyOfCompressorLabel.Text = "Nominal Efficiency of the Compressor (ηp)";
            // 
            // compressorNominalFlowTextBox
            // 
            this.compressorNominalFlowTextBox.Location = new System.Drawing.Point(264, 112);
            this.compressorNominalFlowTextBox.Name = "compressorNominalFlowTextBox";
            this.compressorNominalFlowTextBox.Size = new System.Drawing.Size(65, 20);
            this.compressorNominalFlowTextBox.TabIndex = 13;
            this.compressorNominalFlowTextBox.Text = "0";
            this.compressorNominalFlowTextBox.TextChanged += new System.EventHandler(this.compressorNominalFlowTextBox_TextChanged);
            // 
            // ratedPowerOfMotorUnitLabel
            // 
            this.ratedPowerOfMotorUnitLabel.AutoSize = true;
            this.ratedPowerOfMotorUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ratedPowerOfMotorUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.ratedPowerOfMotorUnitLabel.Location = new System.Drawing.Point(335, 189);
            this.ratedPowerOfMotorUnitLabel.Name = "ratedPowerOfMotorUnitLabel";
            this.ratedPowerOfMotorUnitLabel.Size = new System.Drawing.Size(24, 13);
            this.ratedPowerOfMotorUnitLabel.TabIndex = 34;
            this.ratedPowerOfMotorUnitLabel.Text = "kW";
            this.ratedPowerOfMotorUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // ratedPowerOfMotorLabel
            // 
            this.ratedPowerOfMotorLabel.AutoSize = true;
            this.ratedPowerOfMotorLabel.Location = new System.Drawing.Point(6, 190);
            this.ratedPowerOfMotorLabel.Name = "ratedPowerOfMotorLabel";
            this.ratedPowerOfMotorLabel.Size = new System.Drawing.Size(151, 13);
            this.ratedPowerOfMotorLabel.TabIndex = 8;
            this.ratedPowerOfMotorLabel.Text = "Rated Power of the Motor (Pn)";
            // 
            // nominalEfficiencyOfFanUnitLabel
            // 
            this.nominalEfficiencyOfFanUnitLabel.AutoSize = true;
            this.nominalEfficiencyOfFanUnitLabel.Location = new System.Drawing.Point(335, 261);
            this.nominalEfficiencyOfFanUnitLabel.Name = "nominalEfficiencyOfFanUnitLabel";
            this.nominalEfficiencyOfFanUnitLabel.Size = new System.Drawing.Size(15, 13);
            this.nominalEfficiencyOfFanUnitLabel.TabIndex = 33;
            this.nominalEfficiencyOfFanUnitLabel.Text = "%";
            // 
            // systemVoltageLabel
            // 
            this.systemVoltageLabel.AutoSize = true;
            this.systemVoltageLabel.Location = new System.Drawing.Point(6, 240);
            this.systemVoltageLabel.Name = "systemVoltageLabel";
            this.systemVoltageLabel.Size = new System.Drawing.Size(96, 13);
            this.systemVoltageLabel.TabIndex = 9;
            this.systemVoltageLabel.Text = "System Voltage (V)";
            // 
            // nominalEfficiencyOfCompressorTextBox
            // 
            this.nominalEfficiencyOfCompressorTextBox.Location = new System.Drawing.Point(264, 258);
            this.nominalEfficiencyOfCompressorTextBox.Name = "nominalEfficiencyOfCompressorTextBox";
            this.nominalEfficiencyOfCompressorTextBox.Size = new System.Drawing.Size(65, 20);
            this.nominalEfficiencyOfCompressorTextBox.TabIndex = 17;
            this.nominalEfficiencyOfCompressorTextBox.Text = "0";
            this.nominalEfficiencyOfCompressorTextBox.TextChanged += new System.EventHandler(this.nominalEfficiencyOfCompressorTextBox_TextChanged);
            // 
            // compressorInletPressureLabel
            // 
            this.compressorInletPressureLabel.AutoSize = true;
            this.compressorInletPressureLabel.Location = new System.Drawing.Point(6, 165);
            this.compressorInletPressureLabel.Name = "compressorInletPressureLabel";
            this.compressorInletPressureLabel.Size = new System.Drawing.Size(150, 13);
            this.compressorInletPressureLabel.TabIndex = 6;
            this.compressorInletPressureLabel.Text = "Compressor Inlet Pressure (pa)";
            // 
            // systemVoltageTextBox
            // 
            this.systemVoltageTextBox.Location = new System.Drawing.Point(264, 233);
            this.systemVoltageTextBox.Name = "systemVoltageTextBox";
            this.systemVoltageTextBox.Size = new System.Drawing.Size(65, 20);
            this.systemVoltageTextBox.TabIndex = 12;
            this.systemVoltageTextBox.Text = "0";
            this.systemVoltageTextBox.TextChanged += new System.EventHandler(this.systemVoltageTextBox_TextChanged);
            // 
            // compressorOutputPressureLabel
            // 
            this.compressorOutputPressureLabel.AutoSize = true;
            this.compressorOutputPressureLabel.Location = new System.Drawing.Point(6, 140);
            this.compressorOutputPressureLabel.Name = "compressorOutputPressureLabel";
            this.compressorOutputPressureLabel.Size = new System.Drawing.Size(162, 13);
            this.compressorOutputPressureLabel.TabIndex = 5;
            this.compressorOutputPressureLabel.Text = "Compressor Output Pressure (pn)";
            // 
            // compressorNominalFlowLabel
            // 
            this.compressorNominalFlowLabel.AutoSize = true;
            this.compressorNominalFlowLabel.Location = new System.Drawing.Point(6, 115);
            this.compressorNominalFlowLabel.Name = "compressorNominalFlowLabel";
            this.compressorNominalFlowLabel.Size = new System.Drawing.Size(151, 13);
            this.compressorNominalFlowLabel.TabIndex = 3;
            this.compressorNominalFlowLabel.Text = "Compressor Nominal Flow (Qn)";
            // 
            // SystemOverviewCompressor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.systemGroupBox);
            this.Controls.Add(this.gasGroupBox);
            this.Name = "SystemOverviewCompressor";
            this.Size = new System.Drawing.Size(420, 481);
            this.gasGroupBox.ResumeLayout(false);
            this.gasGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.compressorErrorProvider)).EndInit();
            this.systemGroupBox.ResumeLayout(false);
            this.systemGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
