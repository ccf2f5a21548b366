/*
 * Runs the fan payback page: nine text boxes take installation and component costs for four
 * systems plus an energy price, and read-only labels show yearly energy use, yearly energy cost,
 * cost differences against the drive system and payback times. Key presses and every text change
 * are filtered so a box holds only digits and at most one decimal separator of the current number
 * format. Each accepted change notifies the host through inputChangedPointer and then writes the
 * string into the Project passed to setProject. The host pushes computed results in through the
 * set methods and reads them back through the get methods. Clicking a currency label calls
 * optionsControlPointer, and changeUnits swaps the currency text and decimal separator across
 * every field.
 */
#region
using System;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GarmeNix.DataClasses;
#endregion

namespace GarmeNix.UserInterface.MainWindow
{
    public partial class PaybackFan : UserControl
    {
        #region

        /// <summary>
        /// Source and sink for the nine input strings; it must be assigned through setProject
        /// before any input box text changes, because every TextChanged handler and loadProject use
        /// it without a null check.
        /// </summary>
        private Project m_project;
        /// <summary>
        /// Format used to write and parse every result label. It stays null until changeUnits runs,
        /// and a null provider makes ToString and double.Parse fall back to the current culture.
        /// </summary>
        private NumberFormatInfo m_nfi;
        /// <summary>
        /// Separator that key filtering and validation accept, kept in step with m_nfi by
        /// changeUnits.
        /// </summary>
        private char m_cDecimalSeparator = '.';
        /// <summary>
        /// The other of '.' and ','; checkTextBoxContent rewrites text typed or loaded with this
        /// character to the current separator instead of clearing it.
        /// </summary>
        private char m_cOldDecimalSeparator = ',';
        /// <summary>
        /// Set only for the duration of changeUnits, so the TextChanged events caused by rewriting
        /// separators do not reach inputChanged.
        /// </summary>
        private bool m_bChangingUnits;
        /// <summary>
        /// Host callback run when a currency label is clicked; it is invoked with the clicked label
        /// and the click EventArgs, so it must take two parameters compatible with those.
        /// </summary>
        public Delegate optionsControlPointer;
        /// <summary>
        /// Host callback run after a valid input edit; it is invoked with two null arguments, so it
        /// must take two parameters that accept null.
        /// </summary>
        public Delegate inputChangedPointer;

        #endregion

        #region Dispose

        /// <summary>
        /// Standard control disposal: the designer container is released only on an explicit
        /// dispose, then the base class releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Handlers are wired after InitializeComponent so the controls exist.
        /// </summary>
        public PaybackFan()
        {
            InitializeComponent();

            AddUnitLabelMouseEnterAndLeaveEvents();
            AddTextBoxKeyPressHandlers();

            // With the default '.' separator the designer text "0.06" already matches the pattern,
            // so this call leaves the box unchanged and its TextChanged handler, which needs
            // m_project, does not run.
            checkTextBoxContent(energyPriceValueTextBox);
        }

        #endregion

        #region Mouse And Key Events

        /// <summary>
        /// The same filter serves all nine input boxes; the read-only result labels take no
        /// keyboard input.
        /// </summary>
        private void AddTextBoxKeyPressHandlers()
        {
            driveSystemInstallationCostTextBox.KeyPress += HandleKeyPress;
            driveSystemComponentCostTextBox.KeyPress += HandleKeyPress;
            dampingControlInstallationCostTextBox.KeyPress += HandleKeyPress;
            dampingControlComponentCostTextBox.KeyPress += HandleKeyPress;
            vaneControlInstallationCostTextBox.KeyPress += HandleKeyPress;
            vaneControlComponentCostTextBox.KeyPress += HandleKeyPress;
            pitchControlInstallationCostTextBox.KeyPress += HandleKeyPress;
            pitchControlComponentCostTextBox.KeyPress += HandleKeyPress;
            energyPriceValueTextBox.KeyPress += HandleKeyPress;
        }

        /// <summary>
        /// Only the currency labels, which open the options window on click, get the hover bolding;
        /// the kWh and years unit labels are left plain.
        /// </summary>
        private void AddUnitLabelMouseEnterAndLeaveEvents()
        {
            driveSystemInstallationCostUnitLabel.MouseEnter += UnitLabel_MouseEnter;
            driveSystemInstallationCostUnitLabel.MouseLeave += UnitLabel_MouseLeave;
            driveSystemComponentCostUnitLabel.MouseEnter += UnitLabel_MouseEnter;
            driveSystemComponentCostUnitLabel.MouseLeave += UnitLabel_MouseLeave;
            dampingControlInstallationCostUnitLabel.MouseEnter += UnitLabel_MouseEnter;
            dampingControlInstallationCostUnitLabel.MouseLeave += UnitLabel_MouseLeave;
            dampingControlComponentCostUnitLabel.MouseEnter += UnitLabel_MouseEnter;
            dampingControlComponentCostUnitLabel.MouseLeave += UnitLabel_MouseLeave;
            vaneControlInstallationCostUnitLabel.MouseEnter += UnitLabel_MouseEnter;
            vaneControlInstallationCostUnitLabel.MouseLeave += UnitLabel_MouseLeave;
            vaneControlComponentCostUnitLabel.MouseEnter += UnitLabel_MouseEnter;
            vaneControlComponentCostUnitLabel.MouseLeave += UnitLabel_MouseLeave;
            pitchControlInstallationCostUnitLabel.MouseEnter += UnitLabel_MouseEnter;
            pitchControlInstallationCostUnitLabel.MouseLeave += UnitLabel_MouseLeave;
            pitchControlComponentCostUnitLabel.MouseEnter += UnitLabel_MouseEnter;
            pitchControlComponentCostUnitLabel.MouseLeave += UnitLabel_MouseLeave;
            energyPricePerKwhLabel.MouseEnter += UnitLabel_MouseEnter;
            energyPricePerKwhLabel.MouseLeave += UnitLabel_MouseLeave;
            energyCostDriveSystemUnitLabel.MouseEnter += UnitLabel_MouseEnter;
            energyCostDriveSystemUnitLabel.MouseLeave += UnitLabel_MouseLeave;
            energyCostDampingControlUnitLabel.MouseEnter += UnitLabel_MouseEnter;
            energyCostDampingControlUnitLabel.MouseLeave += UnitLabel_MouseLeave;
            energyCostVaneControlUnitLabel.MouseEnter += UnitLabel_MouseEnter;
            energyCostVaneControlUnitLabel.MouseLeave += UnitLabel_MouseLeave;
            energyCostPitchControlUnitLabel.MouseEnter += UnitLabel_MouseEnter;
            energyCostPitchControlUnitLabel.MouseLeave += UnitLabel_MouseLeave;
            driveCostDifferenceDamperControlUnitLabel.MouseEnter += UnitLabel_MouseEnter;
            driveCostDifferenceDamperControlUnitLabel.MouseLeave += UnitLabel_MouseLeave;
            driveCostDifferenceVaneControlUnitLabel.MouseEnter += UnitLabel_MouseEnter;
            driveCostDifferenceVaneControlUnitLabel.MouseLeave += UnitLabel_MouseLeave;
            driveCostDifferencePitchControlUnitLabel.MouseEnter += UnitLabel_MouseEnter;
            driveCostDifferencePitchControlUnitLabel.MouseLeave += UnitLabel_MouseLeave;
        }

        /// <summary>
        /// Filters one typed character. Control characters such as backspace pass, so editing keys
        /// keep working; pasted text is not filtered here and is caught later by
        /// checkTextBoxContent.
        /// </summary>
        private void HandleKeyPress(object sender, KeyPressEventArgs e)
        {
            // When the whole text is selected, including an empty box with no selection because ""
            // equals "", typing the separator replaces the content with a leading zero. Example
            // with '.': a blank box plus '.' becomes "0." with the caret after the dot.
            if (((TextBox)(sender)).SelectedText == ((TextBox)(sender)).Text && Equals(e.KeyChar, m_cDecimalSeparator))
            {
                ((TextBox)(sender)).Text = "0" + m_cDecimalSeparator;
                ((TextBox)(sender)).SelectionStart = ((TextBox)(sender)).Text.Length;
                // Marking the key handled stops the box from also inserting the separator after
                // the text has been set by hand.
                e.Handled = true;
                // Return here so the second check does not also run on this key.
                return;
            }

            // Rejects anything that is not a digit, control character or the separator, and
            // rejects a second separator. Example: "12.5" plus '.' is blocked, while "12" plus ','
            // is blocked only when the separator is '.'.
            if ((!char.IsDigit(e.KeyChar)
                && !char.IsControl(e.KeyChar)
                && !Equals(e.KeyChar, m_cDecimalSeparator))
                ||
                (((TextBox)(sender)).Text.Contains(m_cDecimalSeparator.ToString())
                && Equals(e.KeyChar, m_cDecimalSeparator)))
            {
                // A handled key is discarded and never reaches the text.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Validates a box after any change, including pasted or loaded text that bypasses
        /// HandleKeyPress. The pattern allows up to ten digits, an optional separator and up to ten
        /// more digits, so the empty string passes and up to twenty digits pass with no separator
        /// at all.
        /// </summary>
        private void checkTextBoxContent(Object sender)
        {
            // The backslash escapes the separator so '.' matches only a literal dot rather than
            // any character.
            var regex = new Regex(@"^\d{0,10}\" + m_cDecimalSeparator + "?\\d{0,10}$");
            // Same shape with the other separator, used to recognise text written under the
            // previous number format.
            var oldRegex = new Regex(@"^\d{0,10}\" + m_cOldDecimalSeparator + "?\\d{0,10}$");

            // Text that matches the current format is left as is, which also ends the nested
            // TextChanged that the rewrites below cause.
            if (!regex.IsMatch(((TextBox)(sender)).Text))
            {
                // Example with ',' as separator: "12.5" fails the first pattern, matches this one
                // and becomes "12,5". Something like "12a" matches neither and is cleared. Either
                // assignment raises TextChanged again, so the caller's handler runs once more on
                // the corrected text before this one finishes.
                if (oldRegex.IsMatch(((TextBox)(sender)).Text))
                {
                    ((TextBox)(sender)).Text = ((TextBox)(sender)).Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
                }
                else
                {
                    ((TextBox)(sender)).Text = "";
                }
            }                    
        }        

        #endregion

        #region Event Handlers

        /// <summary>
        /// Every currency label shares this handler through the designer wiring.
        /// </summary>
        private void UnitLabel_Click(object sender, EventArgs e)
        {
            openOptionsWindow(sender, e);
        }

        /// <summary>
        /// DynamicInvoke passes the array as the callback's argument list, here the sender and the
        /// event args.
        /// </summary>
        private void openOptionsWindow(object sender, EventArgs e)
        {
            // The order must match the callback's parameter order, sender first.
            object[] parameters = new object[] {sender, e};
            // Any exception thrown by the callback comes back wrapped in a
            // TargetInvocationException and is not caught here.
            optionsControlPointer.DynamicInvoke(parameters);
        }

        #endregion

        #region Fonts

        /// <summary>
        /// Adds bold on hover and keeps the underline the designer set. Example: Underline becomes
        /// Underline | Bold.
        /// </summary>
        protected void UnitLabel_MouseEnter(object sender, EventArgs e)
        {
            // The new Font is built from the current one so family and size stay the same.
            Font temp = ((Label)sender).Font;
            ((Label)sender).Font = new Font(temp, ((FontStyle)temp.Style) | FontStyle.Bold);
        }

        /// <summary>
        /// XOR flips the bold bit that MouseEnter set, so Underline | Bold goes back to Underline.
        /// </summary>
        protected void UnitLabel_MouseLeave(object sender, EventArgs e)
        {
            Font temp = ((Label)sender).Font;
            ((Label)sender).Font = new Font(temp, ((FontStyle)temp.Style) ^ FontStyle.Bold);
        }

        #endregion

        #region Unit Conversions

        /// <summary>
        /// Applies a currency symbol and number format to the whole page: it relabels the currency
        /// labels, switches the accepted separator, and rewrites every input box and result label
        /// from the old separator to the new one.
        /// </summary>
        public void changeUnits(string sCurrency, NumberFormatInfo nfi)
        {
            // Set before any text is rewritten so the resulting TextChanged events skip
            // inputChanged; checkTextBoxContent and the Project setters in those handlers still
            // run.
            m_bChangingUnits = true;

            driveSystemInstallationCostUnitLabel.Text = sCurrency;
            driveSystemComponentCostUnitLabel.Text = sCurrency;
            dampingControlInstallationCostUnitLabel.Text = sCurrency;
            dampingControlComponentCostUnitLabel.Text = sCurrency;
            vaneControlInstallationCostUnitLabel.Text = sCurrency;
            vaneControlComponentCostUnitLabel.Text = sCurrency;
            pitchControlInstallationCostUnitLabel.Text = sCurrency;
            pitchControlComponentCostUnitLabel.Text = sCurrency;
            // The price label keeps its per-kWh suffix after the currency.
            energyPricePerKwhLabel.Text = sCurrency + " / kWh";
            energyCostDriveSystemUnitLabel.Text = sCurrency;
            energyCostDampingControlUnitLabel.Text = sCurrency;
            energyCostVaneControlUnitLabel.Text = sCurrency;
            energyCostPitchControlUnitLabel.Text = sCurrency;
            driveCostDifferenceDamperControlUnitLabel.Text = sCurrency;
            driveCostDifferenceVaneControlUnitLabel.Text = sCurrency;
            driveCostDifferencePitchControlUnitLabel.Text = sCurrency;

            // char.Parse throws FormatException unless the separator string is exactly one
            // character, so formats with longer separators are rejected before any state changes.
            m_cDecimalSeparator = char.Parse(nfi.NumberDecimalSeparator);
            m_nfi = nfi;

            // Only '.' and ',' are paired; the old separator is always set to the other of the
            // two, whatever the previous format was.
            if (m_cDecimalSeparator == ',')
            {
                m_cOldDecimalSeparator = '.';
            }
            else
            {
                m_cOldDecimalSeparator = ',';
            }

            // The separator fields are updated first, so the TextChanged validation fired by each
            // rewrite checks against the new separator. Example after switching to ',': "0.06"
            // becomes "0,06" and then matches the pattern.
            driveSystemInstallationCostTextBox.Text = driveSystemInstallationCostTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            driveSystemComponentCostTextBox.Text = driveSystemComponentCostTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            dampingControlInstallationCostTextBox.Text = dampingControlInstallationCostTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            dampingControlComponentCostTextBox.Text = dampingControlComponentCostTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            vaneControlInstallationCostTextBox.Text = vaneControlInstallationCostTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            vaneControlComponentCostTextBox.Text = vaneControlComponentCostTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            pitchControlInstallationCostTextBox.Text = pitchControlInstallationCostTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            pitchControlComponentCostTextBox.Text = pitchControlComponentCostTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            energyPriceValueTextBox.Text = energyPriceValueTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            // Result labels are rewritten too so they can still be parsed with the new m_nfi.
            // Values formatted with "0" contain no separator, so only the payback labels,
            // formatted with "0.00", actually change.
            energyUsedDriveSystemValueLabel.Text = energyUsedDriveSystemValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            energyUsedDampingControlValueLabel.Text = energyUsedDampingControlValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            energyUsedVaneControlValueLabel.Text = energyUsedVaneControlValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            energyUsedPitchControlValueLabel.Text = energyUsedPitchControlValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            energyCostDriveSystemValueLabel.Text = energyCostDriveSystemValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            energyCostDampingControlValueLabel.Text = energyCostDampingControlValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            energyCostVaneControlValueLabel.Text = energyCostVaneControlValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            energyCostPitchControlValueLabel.Text = energyCostPitchControlValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            driveCostDifferenceDamperControlValueLabel.Text = driveCostDifferenceDamperControlValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            driveCostDifferenceVaneControlValueLabel.Text = driveCostDifferenceVaneControlValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            driveCostDifferencePitchControlValueLabel.Text = driveCostDifferencePitchControlValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            paybackTimeDamperValueLabel.Text = paybackTimeDamperValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            paybackTimeVaneValueLabel.Text = paybackTimeVaneValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            paybackTimePitchValueLabel.Text = paybackTimePitchValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);

            // Cleared only at the end; an exception above, such as from char.Parse, would leave it
            // true and silence later inputChanged calls.
            m_bChangingUnits = false;
        }

        #endregion


        #region Language

        /// <summary>
        /// Fills every caption from the Language object; one getter serves each row name in all
        /// three sections, for example the drive system label in costs, energy used and energy
        /// cost.
        /// </summary>
        public void setLanguage(Language language)
        {
            systemCostGroupBox.Text = language.getSystemCostGroupBox();
            systemLabel.Text = language.getSystemLabel();
            installationCostLabel.Text = language.getInstallationCostLabel();
            componentCostLabel.Text = language.getComponentCostLabel();
            costOfDriveSystemLabel.Text = language.getDriveSystemLabel();
            energyCostDriveSystemLabel.Text = language.getDriveSystemLabel();
            energyUsedDriveSystemLabel.Text = language.getDriveSystemLabel();
            costOfDampingControlLabel.Text = language.getDampingControlLabel();
            energyCostDampingControlLabel.Text = language.getDampingControlLabel();
            energyUsedDampingControlLabel.Text = language.getDampingControlLabel();
            costOfVaneControlLabel.Text = language.getVaneControlLabel();
            energyCostVaneControlLabel.Text = language.getVaneControlLabel();
            energyUsedVaneControlLabel.Text = language.getVaneControlLabel();
            costOfPitchControlLabel.Text = language.getPitchControlLabel();
            energyCostPitchControlLabel.Text = language.getPitchControlLabel();
            energyUsedPitchControlLabel.Text = language.getPitchControlLabel();

            energyCalculationsGroupBox.Text = language.getEnergyCalculationsGroupBox();
            energyPriceLabel.Text = language.getEnergyPriceLabel();
            energyUsedPerYearLabel.Text = language.getEnergyUsedPerYearLabel();
            energyCostPerYearLabel.Text = language.getEnergyCostPerYearLabel();

            paybackGroupBox.Text = language.getPaybackGroupBox();
            energyCostSavingsLabel.Text = language.getEnergyCostSavingsLabel();
            driveCostDifferenceDamperControlLabel.Text = language.getDriveCostDifferenceDamperControlLabel();
            driveCostDifferenceVaneControlLabel.Text = language.getDriveCostDifferenceVaneControlLabel();
            driveCostDifferencePitchControlLabel.Text = language.getDriveCostDifferencePitchControlLabel();
            paybackTimeLabel.Text = language.getPaybackTimeLabel();
            // The three payback rows share one unit caption.
            paybackTimeDamperUnitLabel.Text = language.getPaybackTimeUnitLabel();
            paybackTimeVaneUnitLabel.Text = language.getPaybackTimeUnitLabel();
            paybackTimePitchUnitLabel.Text = language.getPaybackTimeUnitLabel();
            paybackTimeDamperLabel.Text = language.getPaybackTimeDriveVsDamper();
            paybackTimeVaneLabel.Text = language.getPaybackTimeDriveVsVane();
            paybackTimePitchLabel.Text = language.getPaybackTimeDriveVsPitch();
        }

        #endregion


        #region Set Project

        /// <summary>
        /// Only stores the reference; loadProject must be called separately to copy its values into
        /// the boxes.
        /// </summary>
        public void setProject(Project project)
        {
            m_project = project;
        }

        #endregion


        #region Input Changed

        /// <summary>
        /// Tells the host an input changed, unless changeUnits is rewriting separators. It runs
        /// before the TextChanged handler passes the new value to m_project, so a listener that
        /// reads the project at this point still sees the previous value.
        /// </summary>
        private void inputChanged()
        {
            if (!m_bChangingUnits)
            {
                try
                {
                    // Both arguments are null; the array only gives DynamicInvoke the right
                    // argument count.
                    object[] parameters = new object[2];
                    inputChangedPointer.DynamicInvoke(parameters);
                }
                catch (Exception Exception)
                {
                    // Any failure, including an unassigned callback or one wrapped by
                    // DynamicInvoke, is shown to the user rather than thrown back into the
                    // TextChanged handler.
                    MessageBox.Show("Error: " + Exception);
                }
            }
        }

        #endregion


        #region Set EnergyCostPerYear Labels

        /// <summary>
        /// Format "0" rounds to a whole currency amount with no group separators. Example: 1234.6
        /// shows as "1235", which calculateCostDifferences later parses back with the same m_nfi.
        /// </summary>
        public void setEnergyCostPerYearForDriveSystem(double dEnergyCostPerYearForDriveSystem)
        {
            energyCostDriveSystemValueLabel.Text = dEnergyCostPerYearForDriveSystem.ToString("0", m_nfi);
        }

        public void setEnergyCostPerYearForDamperSystem(double dEnergyCostPerYearForDamperSystem)
        {
            energyCostDampingControlValueLabel.Text = dEnergyCostPerYearForDamperSystem.ToString("0", m_nfi);
        }

        public void setEnergyCostPerYearForVaneSystem(double dEnergyCostPerYearForVaneSystem)
        {
            energyCostVaneControlValueLabel.Text = dEnergyCostPerYearForVaneSystem.ToString("0", m_nfi);
        }

        public void setEnergyCostPerYearForPitchSystem(double dEnergyCostPerYearForPitchSystem)
        {
            energyCostPitchControlValueLabel.Text = dEnergyCostPerYearForPitchSystem.ToString("0", m_nfi);
        }

        #endregion


        #region Set Payback Time Labels

        /// <summary>
        /// Negative payback times are shown as zero, and the value is shown with two decimals.
        /// Examples: -3.2 shows "0.00", and 4.567 shows "4.57", or "4,57" under a comma format.
        /// </summary>
        public void setPaybackTimeDamping(double dPaybackTimeDamping)
        {
            double paybackTimeDamping;

            if (dPaybackTimeDamping < 0)
            {
                paybackTimeDamping = 0;
            }
            else {
                paybackTimeDamping = dPaybackTimeDamping;
            }

            paybackTimeDamperValueLabel.Text = paybackTimeDamping.ToString("0.00", m_nfi);
        }

        /// <summary>
        /// Same clamp to zero and two-decimal format as the damping row.
        /// </summary>
        public void setPaybackTimeVane(double dPaybackTimeVane)
        {
            double paybackTimeVane;

            if (dPaybackTimeVane < 0)
            {
                paybackTimeVane = 0;
            }
            else
            {
                paybackTimeVane = dPaybackTimeVane;
            }

            paybackTimeVaneValueLabel.Text = paybackTimeVane.ToString("0.00", m_nfi);
        }

        /// <summary>
        /// Same clamp to zero and two-decimal format as the damping row.
        /// </summary>
        public void setPaybackTimePitch(double dPaybackTimePitch)
        {
            double paybackTimePitch;

            if (dPaybackTimePitch < 0)
            {
                paybackTimePitch = 0;
            }
            else
            {
                paybackTimePitch = dPaybackTimePitch;
            }

            paybackTimePitchValueLabel.Text = paybackTimePitch.ToString("0.00", m_nfi);
        }

        #endregion


        #region Set EnergyUsedPerYear Labels

        /// <summary>
        /// Whole kWh figures in format "0", so these labels hold no separator.
        /// </summary>
        public void setEnergyUsedPerYearDriveSystem(double dEnergyUsedPerYearDriveSystem)
        {
            energyUsedDriveSystemValueLabel.Text = dEnergyUsedPerYearDriveSystem.ToString("0", m_nfi);
        }

        public void setEnergyUsedPerYearDamperControl(double dEnergyUSedPerYearDamperControl)
        {
            energyUsedDampingControlValueLabel.Text = dEnergyUSedPerYearDamperControl.ToString("0", m_nfi);
        }

        public void setEnergyUsedPerYearVaneControl(double dEnergyUsedPerYearVaneControl)
        {
            energyUsedVaneControlValueLabel.Text = dEnergyUsedPerYearVaneControl.ToString("0", m_nfi);
        }

        public void setEnergyUsedPerYearPitchControl(double dEnergyUsedPerYearPitchControl)
        {
            energyUsedPitchControlValueLabel.Text = dEnergyUsedPerYearPitchControl.ToString("0", m_nfi);
        }

        #endregion


        #region Get EnergyUsedPerYear Labels

        /// <summary>
        /// These getters return the text exactly as displayed, trimmed and formatted with m_nfi,
        /// not a parsed number.
        /// </summary>
        public string getEnergyUsedPerYearForDriveSystem()
        {
            return energyUsedDriveSystemValueLabel.Text.Trim();
        }

        public string getEnergyUsedPerYearForDamperControl()
        {
            return energyUsedDampingControlValueLabel.Text.Trim();
        }

        public string getEnergyUsedPerYearForVaneControl()
        {
            return energyUsedVaneControlValueLabel.Text.Trim();
        }

        public string getEnergyUsedPerYearForPitchControl()
        {
            return energyUsedPitchControlValueLabel.Text.Trim();
        }

        #endregion


        #region Get EnergyCostPerYear Labels

        /// <summary>
        /// Values come back as rounded whole-currency strings, as written by the setters above.
        /// </summary>
        public string getEnergyCostPerYearForDrivesystem()
        {
            return energyCostDriveSystemValueLabel.Text.Trim();
        }

        public string getEnergyCostPerYearForDampingControl()
        {
            return energyCostDampingControlValueLabel.Text.Trim();
        }

        public string getEnergyCostPerYearForVaneControl()
        {
            return energyCostVaneControlValueLabel.Text.Trim();
        }

        public string getEnergyCostPerYearForPitchControl()
        {
            return energyCostPitchControlValueLabel.Text.Trim();
        }

        #endregion

        #region Get DriveCostDifference Labels

        /// <summary>
        /// Each value is the difference computed by calculateCostDifferences; it holds its designer
        /// "0" until that method runs.
        /// </summary>
        public string getDriveCostDifferenceForDamping()
        {
            return driveCostDifferenceDamperControlValueLabel.Text.Trim();
        }

        public string getDriveCostDifferenceForVane()
        {
            return driveCostDifferenceVaneControlValueLabel.Text.Trim();
        }

        public string getDriveCostDifferenceForPitch()
        {
            return driveCostDifferencePitchControlValueLabel.Text.Trim();
        }

        #endregion

        #region Get PaybackTime Labels

        /// <summary>
        /// Two-decimal strings, never negative because the setters clamp them.
        /// </summary>
        public string getPaybackTimeDamping()
        {
            return paybackTimeDamperValueLabel.Text.Trim();
        }

        public string getPaybackTimeVane()
        {
            return paybackTimeVaneValueLabel.Text.Trim();
        }

        public string getPaybackTimePitch()
        {
            return paybackTimePitchValueLabel.Text.Trim();
        }

        #endregion

        #region New Project

        /// <summary>
        /// Clearing each box raises TextChanged, so for each of the nine boxes the host is notified
        /// and the project receives "0", the value the properties return for a blank box.
        /// </summary>
        public void newProject()
        {
            driveSystemInstallationCostTextBox.Text = "";
            driveSystemComponentCostTextBox.Text = "";
            dampingControlInstallationCostTextBox.Text = "";
            dampingControlComponentCostTextBox.Text = "";
            vaneControlInstallationCostTextBox.Text = "";
            vaneControlComponentCostTextBox.Text = "";
            pitchControlInstallationCostTextBox.Text = "";
            pitchControlComponentCostTextBox.Text = "";
            energyPriceValueTextBox.Text = "";
        }

        #endregion


        #region Calculate Differences

        //Result of difference is calculated directly onto UI
        public void calculateCostDifferences()
        {
            // The drive system cost is the baseline, so nothing is computed without it. Each
            // difference is control cost minus drive cost. Example: damping 1500 and drive 900
            // give "600"; a negative result is kept, unlike the payback times.
            if (!energyCostDriveSystemValueLabel.Text.Trim().Equals("")) //Checks if drive system value is filled.
            {
                // A row whose cost label is blank keeps its previous difference.
                if (!energyCostDampingControlValueLabel.Text.Trim().Equals(""))  // Checks if damping value is filled.
                {
                    // Parsing uses the same m_nfi that formatted the labels, so it stays
                    // consistent after changeUnits.
                    driveCostDifferenceDamperControlValueLabel.Text = (double.Parse(energyCostDampingControlValueLabel.Text, m_nfi) - double.Parse(energyCostDriveSystemValueLabel.Text, m_nfi)).ToString("0", m_nfi);
                }

                if (!energyCostVaneControlValueLabel.Text.Trim().Equals(""))  // Checks if vane value is filled. 
                {
                    driveCostDifferenceVaneControlValueLabel.Text = (double.Parse(energyCostVaneControlValueLabel.Text, m_nfi) - double.Parse(energyCostDriveSystemValueLabel.Text, m_nfi)).ToString("0", m_nfi);
                }

                if (!energyCostPitchControlValueLabel.Text.Trim().Equals("")) // Checks if pitch value is filled.
                {
                    driveCostDifferencePitchControlValueLabel.Text = (double.Parse(energyCostPitchControlValueLabel.Text, m_nfi) - double.Parse(energyCostDriveSystemValueLabel.Text, m_nfi)).ToString("0", m_nfi);
                }
            }
        }

        #endregion


        #region Load Project

        /// <summary>
        /// Each assignment goes through a property setter into a text box, which raises
        /// TextChanged. Every loaded value is therefore validated, reported to the host and written
        /// back to the project. A stored value using the other separator is converted, and any
        /// other invalid value clears its box and is stored back as "0".
        /// </summary>
        public void loadProject()
        {
            DriveSystemInstallationCost = m_project.getFanDriveSystemInstallationCost();
            DriveSystemComponentCost = m_project.getFanDriveSystemComponentCost();
            DampingControlInstallationCost = m_project.getFanDamperInstallationCost();
            DampingControlComponentCost = m_project.getFanDamperComponentCost();
            VaneControlInstallationCost = m_project.getFanVaneInstallationCost();
            VaneControlComponentCost = m_project.getFanVaneComponentCost();
            PitchControlInstallationCost = m_project.getFanPitchInstallationCost();
            PitchControlComponentCost = m_project.getFanPitchComponentCost();
            // The price is loaded last, after the eight cost boxes.
            EnergyPrice = m_project.getFanEnergyPrice();
        }

        #endregion

        #region Textbox Events

        /// <summary>
        /// All nine handlers share this order: validate, which may rewrite the text and re-enter
        /// this handler; notify the host; then store the trimmed text, or "0" if blank, in the
        /// project.
        /// </summary>
        private void driveSystemInstallationCostTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            inputChanged();
            // Reads through the property, so a box cleared by validation is stored as "0" rather
            // than an empty string.
            m_project.setFanDriveSystemInstallationCost(DriveSystemInstallationCost);
        }


        private void driveSystemComponentCostTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            inputChanged();
            m_project.setFanDriveSystemComponentCost(DriveSystemComponentCost);
        }

        
        private void dampingControlInstallationCostTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            inputChanged();
            m_project.setFanDamperInstallationCost(DampingControlInstallationCost);
        }

        private void dampingControlComponentCostTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            inputChanged();
            m_project.setFanDamperComponentCost(DampingControlComponentCost);
        }


        private void vaneControlInstallationCostTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            inputChanged();
            m_project.setFanVaneInstallationCost(VaneControlInstallationCost);
        }

        private void vaneControlComponentCostTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            inputChanged();
            m_project.setFanVaneComponentCost(VaneControlComponentCost);
        }


        private void pitchControlInstallationCostTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            inputChanged();
            m_project.setFanPitchInstallationCost(PitchControlInstallationCost);
        }

        private void pitchControlComponentCostTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            inputChanged();
            m_project.setFanPitchComponentCost(PitchControlComponentCost);
        }

        /// <summary>
        /// The price box follows the same validate, notify and store order as the cost boxes.
        /// </summary>
        private void energyPriceValueTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            inputChanged();
            m_project.setFanEnergyPrice(EnergyPrice);
        }

        #endregion

        #region  Get/Set Properties

        /// <summary>
        /// Each property returns the trimmed box text, or "0" when it is blank, so callers never
        /// receive an empty string. The setters write raw text, which the TextChanged validation
        /// then checks.
        /// </summary>
        public string DriveSystemInstallationCost
        {
            get
            {
                string sTemp = driveSystemInstallationCostTextBox.Text.Trim();
                if (!sTemp.Equals(""))
                {
                    return sTemp;
                }
                return "0";
            }

            // Setting a value raises the box's TextChanged, so the value is also pushed to the
            // project and the host is notified.
            set { driveSystemInstallationCostTextBox.Text = value; }
        }

        public string DriveSystemComponentCost
        {
            get
            {
                string sTemp = driveSystemComponentCostTextBox.Text.Trim();
                if (!sTemp.Equals(""))
                {
                    return sTemp;
                }
                return "0";
            }

            set { driveSystemComponentCostTextBox.Text = value; }
        }

        public string DampingControlComponentCost
        {
            get
            {
                string sTemp = dampingControlComponentCostTextBox.Text.Trim();
                if (!sTemp.Equals(""))
                {
                    return sTemp;
                }
                return "0";
            }

            set { dampingControlComponentCostTextBox.Text = value; }
        }

        public string DampingControlInstallationCost
        {
            get
            {
                string sTemp = dampingControlInstallationCostTextBox.Text.Trim();
                if (!sTemp.Equals(""))
                {
                    return sTemp;
                }
                return "0";
            }

            set { dampingControlInstallationCostTextBox.Text = value; }
        }

        public string VaneControlComponentCost
        {
            get
            {
                string sTemp = vaneControlComponentCostTextBox.Text.Trim();
                if (!sTemp.Equals(""))
                {
                    return sTemp;
                }
                return "0";
            }

            set { vaneControlComponentCostTextBox.Text = value; }
        }

        public string VaneControlInstallationCost
        {
            get
            {
                string sTemp = vaneControlInstallationCostTextBox.Text.Trim();
                if (!sTemp.Equals(""))
                {
                    return sTemp;
                }
                return "0";
            }

            set { vaneControlInstallationCostTextBox.Text = value; }
        }

        public string PitchControlInstallationCost
        {
            get
            {
                string sTemp = pitchControlInstallationCostTextBox.Text.Trim();
                if (!sTemp.Equals(""))
                {
                    return sTemp;
                }
                return "0";
            }

            set { pitchControlInstallationCostTextBox.Text = value; }
        }

        public string PitchControlComponentCost
        {
            get
            {
                string sTemp = pitchControlComponentCostTextBox.Text.Trim();
                if (!sTemp.Equals(""))
                {
                    return sTemp;
                }
                return "0";
            }

            set { pitchControlComponentCostTextBox.Text = value; }
        }

        /// <summary>
        /// Blank price reads as "0"; the text uses the current separator, which depends on the last
        /// changeUnits call.
        /// </summary>
        public string EnergyPrice
        {
            get
            {
                string sTemp = energyPriceValueTextBox.Text.Trim();
                if (!sTemp.Equals(""))
                {
                    return sTemp;
                }
                return "0";
            }

            set { energyPriceValueTextBox.Text = value; }
        }

        #endregion
    }
}
