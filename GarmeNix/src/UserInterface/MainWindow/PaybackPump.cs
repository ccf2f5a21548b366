using System;
using System.Windows.Forms;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Drawing;

using GarmeNix.DataClasses;

namespace GarmeNix.UserInterface.MainWindow
{
    public partial class PaybackPump : UserControl
    {
        /// <summary>
        /// Inputs are stored on the project as text. This must be set through setProject before any
        /// text box changes.
        /// </summary>
        GarmeNix.DataClasses.Project m_project;
        /// <summary>
        /// Starts as '.', matching the designer's default energy price "0.06".
        /// </summary>
        private char m_cDecimalSeparator = '.';
        private char m_cOldDecimalSeparator = ',';
        /// <summary>
        /// Null until changeUnits runs; formatting and parsing fall back to the current culture
        /// until then.
        /// </summary>
        NumberFormatInfo m_nfi;
        private bool m_bChangingUnits;

        public Delegate optionsControlPointer = null;
        public Delegate inputChangedPointer = null;

        public PaybackPump()
        {
            InitializeComponent();
            AddUnitLabelMouseEnterAndLeaveEvents();
            AddTextBoxKeyPressHandlers();
            // The designer assigns "0.06" before the TextChanged handler is attached, so this is
            // the only check that default text receives. It matches because the separator is still
            // '.'.
            checkTextBoxContent(energyPriceValueTextBox);
        }

        /// <summary>
        /// Only the clickable currency labels get the hover highlight; the kWh and years labels
        /// open nothing and are left out.
        /// </summary>
        private void AddUnitLabelMouseEnterAndLeaveEvents()
        {
            driveSystemInstallationCostUnitLabel.MouseEnter += UnitLabel_MouseEnter;
            driveSystemInstallationCostUnitLabel.MouseLeave += UnitLabel_MouseLeave;
            driveSystemComponentCostUnitLabel.MouseEnter += UnitLabel_MouseEnter;
            driveSystemComponentCostUnitLabel.MouseLeave += UnitLabel_MouseLeave;

            throttlingSystemInstallationCostUnitLabel.MouseEnter += UnitLabel_MouseEnter;
            throttlingSystemInstallationCostUnitLabel.MouseLeave += UnitLabel_MouseLeave;
            throttlingSystemComponentCostUnitLabel.MouseEnter += UnitLabel_MouseEnter;
            throttlingSystemComponentCostUnitLabel.MouseLeave += UnitLabel_MouseLeave;

            onOffSystemInstallationCostUnitLabel.MouseEnter += UnitLabel_MouseEnter;
            onOffSystemInstallationCostUnitLabel.MouseLeave += UnitLabel_MouseLeave;
            onOffSystemComponentCostUnitLabel.MouseEnter += UnitLabel_MouseEnter;
            onOffSystemComponentCostUnitLabel.MouseLeave += UnitLabel_MouseLeave;

            energyPricePerKwhLabel.MouseEnter += UnitLabel_MouseEnter;
            energyPricePerKwhLabel.MouseLeave += UnitLabel_MouseLeave;

            energyCostDriveSystemUnitLabel.MouseEnter += UnitLabel_MouseEnter;
            energyCostDriveSystemUnitLabel.MouseLeave += UnitLabel_MouseLeave;
            energyCostThrottlingControlUnitLabel.MouseEnter += UnitLabel_MouseEnter;
            energyCostThrottlingControlUnitLabel.MouseLeave += UnitLabel_MouseLeave;
            energyCostOnOffControlUnitLabel.MouseEnter += UnitLabel_MouseEnter;
            energyCostOnOffControlUnitLabel.MouseLeave += UnitLabel_MouseLeave;

            driveCostDifferenceThrottlingControlUnitLabel.MouseEnter += UnitLabel_MouseEnter;
            driveCostDifferenceThrottlingControlUnitLabel.MouseLeave += UnitLabel_MouseLeave;
            driveCostDifferenceOnOffControlUnitLabel.MouseEnter += UnitLabel_MouseEnter;
            driveCostDifferenceOnOffControlUnitLabel.MouseLeave += UnitLabel_MouseLeave;
        }

        /// <summary>
        /// All seven input boxes share one filter, so each accepts only digits, control keys and a
        /// single separator.
        /// </summary>
        private void AddTextBoxKeyPressHandlers()
        {
            driveSystemInstallationCostTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            driveSystemComponentCostTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            throttlingSystemInstallationCostTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            throttlingSystemComponentCostTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            onOffSystemInstallationCostTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            onOffSystemComponentCostTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            energyPriceValueTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);

        }

        public void setProject(GarmeNix.DataClasses.Project project)
        {
            m_project = project;
        }

        private void HandleKeyPress(object sender, KeyPressEventArgs e)
        {
            // An empty box also takes this branch, because its SelectedText and Text are both
            // empty. Typing the separator first therefore yields "0" plus the separator rather
            // than a bare separator.
            if ((sender as TextBox).SelectedText ==
                                    (sender as TextBox).Text && e.KeyChar == m_cDecimalSeparator)
            {
                (sender as TextBox).Text = "0" + m_cDecimalSeparator;
                (sender as TextBox).SelectionStart = (sender as TextBox).Text.Length;
                e.Handled = true;
            }
            else if (!Char.IsDigit(e.KeyChar) &&
                    !Char.IsControl(e.KeyChar) &&
                    e.KeyChar != m_cDecimalSeparator ||
                    (sender as TextBox).Text.Contains(m_cDecimalSeparator.ToString()) && e.KeyChar == m_cDecimalSeparator)
            {
                e.Handled = true;
            }
        }

        private void checkTextBoxContent(object sender)
        {
            // The pattern allows up to ten digits, an optional separator, then up to ten digits,
            // and the empty string also matches. The separator is escaped so that '.' is taken
            // literally.
            Regex regexMatch = new Regex(@"^\d{0,10}\" + m_cDecimalSeparator + "?\\d{0,10}$");
            Regex regexMatchOldDecimalSeparator = new Regex(@"^\d{0,10}\" + m_cOldDecimalSeparator + "?\\d{0,10}$");

            if (!regexMatch.IsMatch((sender as TextBox).Text))
            {
                // Text written with the other separator is converted, e.g. "12.5" becomes "12,5"
                // when the separator is ','. Anything else, such as pasted letters, is wiped.
                // Either assignment raises TextChanged again, so the calling handler re-enters
                // once with the corrected text.
                if (regexMatchOldDecimalSeparator.IsMatch((sender as TextBox).Text))
                {
                    (sender as TextBox).Text =
                        (sender as TextBox).Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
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

        private void openOptionsWindow(object sender, EventArgs e)
        {
            object[] args = { sender, e };
            // The delegate must accept (object, EventArgs) and be assigned before any unit label
            // is clicked; a null delegate throws here.
            optionsControlPointer.DynamicInvoke(args);
        }

        protected void UnitLabel_MouseEnter(object sender, EventArgs e)
        {
            // The font is replaced rather than edited because a Font's style cannot be changed
            // after creation.
            Font fontOld = (sender as Label).Font;
            (sender as Label).Font = new Font(fontOld, fontOld.Style | FontStyle.Bold);
        }

        protected void UnitLabel_MouseLeave(object sender, EventArgs e)
        {
            // XOR removes the Bold added on MouseEnter, which relies on Enter and Leave arriving
            // in pairs.
            Font fontOld = (sender as Label).Font;
            (sender as Label).Font = new Font(fontOld, fontOld.Style ^ FontStyle.Bold);
        }

        public void changeUnits(string sCurrency, NumberFormatInfo nfi)
        {
            // Lets stop validating the input when changing the units
            m_bChangingUnits = true;
            // Changing the unit text
            driveSystemInstallationCostUnitLabel.Text = sCurrency;
            driveSystemComponentCostUnitLabel.Text = sCurrency;

            throttlingSystemInstallationCostUnitLabel.Text = sCurrency;
            throttlingSystemComponentCostUnitLabel.Text = sCurrency;

            onOffSystemInstallationCostUnitLabel.Text = sCurrency;
            onOffSystemComponentCostUnitLabel.Text = sCurrency;

            energyPricePerKwhLabel.Text = sCurrency + " / kWh";

            energyCostDriveSystemUnitLabel.Text = sCurrency;
            energyCostThrottlingControlUnitLabel.Text = sCurrency;
            energyCostOnOffControlUnitLabel.Text = sCurrency;

            driveCostDifferenceThrottlingControlUnitLabel.Text = sCurrency;
            driveCostDifferenceOnOffControlUnitLabel.Text = sCurrency;

            // changing the decimal separator
            m_cDecimalSeparator = char.Parse(nfi.NumberDecimalSeparator);
            m_nfi = nfi;
            // The "old" separator is not the previous one but simply the other of '.' and ','. Any
            // separator other than ',' makes ',' the one converted away.
            if (m_cDecimalSeparator == ',')
            {
                m_cOldDecimalSeparator = '.';
            }
            else
            {
                m_cOldDecimalSeparator = ',';
            }

            // replacing all the old decimal separators in the textboxes and labels
            driveSystemInstallationCostTextBox.Text = driveSystemInstallationCostTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            driveSystemComponentCostTextBox.Text = driveSystemComponentCostTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);

            throttlingSystemInstallationCostTextBox.Text = throttlingSystemInstallationCostTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            throttlingSystemComponentCostTextBox.Text = throttlingSystemComponentCostTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);

            onOffSystemInstallationCostTextBox.Text = onOffSystemInstallationCostTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            onOffSystemComponentCostTextBox.Text = onOffSystemComponentCostTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);

            energyPriceValueTextBox.Text = energyPriceValueTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);

            energyUsedDriveSystemValueLabel.Text = energyUsedDriveSystemValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            energyUsedThrottlingControlValueLabel.Text = energyUsedThrottlingControlValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            energyUsedOnOffControlValueLabel.Text = energyUsedOnOffControlValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);

            energyCostDriveSystemValueLabel.Text = energyCostDriveSystemValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            energyCostThrottlingControlValueLabel.Text = energyCostThrottlingControlValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            energyCostOnOffControlValueLabel.Text = energyCostOnOffControlValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);

            driveCostDifferenceThrottlingControlValueLabel.Text = driveCostDifferenceThrottlingControlValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            driveCostDifferenceOnOffControlValueLabel.Text = driveCostDifferenceOnOffControlValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);

            paybackTimeThrottleValueLabel.Text = paybackTimeThrottleValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            paybackTimeOnOffValueLabel.Text = paybackTimeOnOffValueLabel.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);

            // Only the recalculation callback was held back; every box whose text changed still
            // went through checkTextBoxContent and wrote its value to the project.
            m_bChangingUnits = false;
        }

        public void setLanguage(Language language)
        {
            // System Cost
            systemCostGroupBox.Text = language.getSystemCostGroupBox();
            systemLabel.Text = language.getSystemLabel();
            installationCostLabel.Text = language.getInstallationCostLabel();
            componentCostLabel.Text = language.getComponentCostLabel();
            costOfDriveSystemLabel.Text = language.getDriveSystemLabel();
            // One translated string is shared by the cost, energy-used and energy-cost rows of the
            // same system.
            energyCostDriveSystemLabel.Text = language.getDriveSystemLabel();
            energyUsedDriveSystemLabel.Text = language.getDriveSystemLabel();

            costOfThrottlingControlLabel.Text = language.getThrottlingControlLabel();
            energyCostThrottlingControlLabel.Text = language.getThrottlingControlLabel();
            energyUsedThrottlingControlLabel.Text = language.getThrottlingControlLabel();

            costOfOnOffControlLabel.Text = language.getOnOffControlLabel();
            energyCostOnOffControlLabel.Text = language.getOnOffControlLabel();
            energyUsedOnOffControlLabel.Text = language.getOnOffControlLabel();

            // Energy Calculations
            energyCalculationsGroupBox.Text = language.getEnergyCalculationsGroupBox();
            energyPriceLabel.Text = language.getEnergyPriceLabel();
            energyUsedPerYearLabel.Text = language.getEnergyUsedPerYearLabel();
            energyCostPerYearLabel.Text = language.getEnergyCostPerYearLabel();

            // Payback
            paybackGroupBox.Text = language.getPaybackGroupBox();
            energyCostSavingsLabel.Text = language.getEnergyCostSavingsLabel();
            driveCostDifferenceThrottlingControlLabel.Text = language.getDriveCostDifferenceThrottlingControlLabel();
            driveCostDifferenceOnOffControlLabel.Text = language.getDriveCostDifferenceOnOffControlLabel();
            paybackTimeLabel.Text = language.getPaybackTimeLabel();
            paybackTimeThrottleUnitLabel.Text = language.getPaybackTimeUnitLabel();
            paybackTimeOnOffUnitLabel.Text = language.getPaybackTimeUnitLabel();
            paybackTimeOnOffLabel.Text = language.getPaybackTimeDriveVsOnOff();
            paybackTimeThrottleLabel.Text = language.getPaybackTimeDriveVsThrottle();
        }

        private void inputChanged()
        {
            if (!m_bChangingUnits)
            {
                try
                {
                    // The callback receives a null sender and null EventArgs. Any failure,
                    // including an unassigned delegate, is shown in a message box instead of
                    // propagating. Exceptions thrown by the handler arrive wrapped in
                    // TargetInvocationException.
                    object[] args = { null, null };

                    inputChangedPointer.DynamicInvoke(args);
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Error: " + exc);
                }
            }
        }

        public void setEnergyUsedPerYearDriveSystem(double dEnergyUsedPerYearDriveSystem)
        {
            // The "0" format rounds to a whole number with no separators, e.g. 12345.6 shows
            // "12346". That keeps the text parseable in calculateCostDifferences whatever the
            // decimal separator.
            energyUsedDriveSystemValueLabel.Text =
                dEnergyUsedPerYearDriveSystem.ToString("0", m_nfi);
        }

        public void setEnergyUsedPerYearThrottlingControl(double dEnergyUSedPerYearThrottlingControl)
        {
            energyUsedThrottlingControlValueLabel.Text =
                dEnergyUSedPerYearThrottlingControl.ToString("0", m_nfi);
        }

        public void setEnergyUsedPerYearOnOffControl(double dEnergyUsedPerYearOnOffControl)
        {
            energyUsedOnOffControlValueLabel.Text =
                dEnergyUsedPerYearOnOffControl.ToString("0", m_nfi);
        }

        public void setEnergyCostPerYearForDriveSystem(double dEnergyCostPerYearForDriveSystem)
        {
            energyCostDriveSystemValueLabel.Text =
                dEnergyCostPerYearForDriveSystem.ToString("0", m_nfi);
        }

        public void setEnergyCostPerYearForThrottlingSystem(double dEnergyCostPerYearForThrottlingSystem)
        {
            energyCostThrottlingControlValueLabel.Text =
                dEnergyCostPerYearForThrottlingSystem.ToString("0", m_nfi);
        }

        public void setEnergyCostPerYearForOnOffSystem(double dEnergyCostPerYearForOnOffSystem)
        {
            energyCostOnOffControlValueLabel.Text =
                dEnergyCostPerYearForOnOffSystem.ToString("0", m_nfi);
        }

        public void setPaybackTimeThrottle(double dPaybackTimeThrottle)
        {
            double dPaybackTime;
            // Negative times are shown as zero. NaN and infinity are not below zero and are
            // formatted as they are. For example, 3.456 shows "3.46" and -2 shows "0.00".
            if (dPaybackTimeThrottle < 0)
            {
                dPaybackTime = 0;
            }
            else
            {
                dPaybackTime = dPaybackTimeThrottle;
            }

            paybackTimeThrottleValueLabel.Text =
                dPaybackTime.ToString("0.00", m_nfi);
        }

        public void setPaybackTimeOnOff(double dPaybackTimeOnOff)
        {
            double dPaybackTime;
            if (dPaybackTimeOnOff < 0)
            {
                dPaybackTime = 0;
            }
            else
            {
                dPaybackTime = dPaybackTimeOnOff;
            }
            paybackTimeOnOffValueLabel.Text =
                dPaybackTime.ToString("0.00", m_nfi);
        }

        public void calculateCostDifferences()
        {
            // Nothing is updated while the drive cost label is blank, and each difference label
            // then keeps its previous text. A positive result means the drive system costs less
            // per year.
            if (!energyCostDriveSystemValueLabel.Text.Trim().Equals(""))
            {
                if (!energyCostThrottlingControlValueLabel.Text.Trim().Equals(""))
                {
                    // Both operands are the rounded whole-number texts shown on screen, not the
                    // raw doubles, so the difference is between rounded values. For example,
                    // throttling 1234.6 shows "1235" and drive 800.4 shows "800", giving "435",
                    // where the exact difference 434.2 would give "434".
                    driveCostDifferenceThrottlingControlValueLabel.Text =
                        (Double.Parse(energyCostThrottlingControlValueLabel.Text, m_nfi) -
                        Double.Parse(energyCostDriveSystemValueLabel.Text, m_nfi)).ToString("0", m_nfi);
                }

                if (!energyCostOnOffControlValueLabel.Text.Trim().Equals(""))
                {
                    driveCostDifferenceOnOffControlValueLabel.Text =
                        (Double.Parse(energyCostOnOffControlValueLabel.Text, m_nfi) -
                        Double.Parse(energyCostDriveSystemValueLabel.Text, m_nfi)).ToString("0", m_nfi);
                }
            }
        }

        /// <summary>
        /// The getters return the displayed, already rounded text, not the values that were passed
        /// in.
        /// </summary>
        public String getEnergyUsedPerYearForDriveSystem()
        {
            return energyUsedDriveSystemValueLabel.Text.Trim();
        }

        public String getEnergyUsedPerYearForThrottlingControl()
        {
            return energyUsedThrottlingControlValueLabel.Text.Trim();
        }

        public String getEnergyUsedPerYearForOnOffControl()
        {
            return energyUsedOnOffControlValueLabel.Text.Trim();
        }

        public String getEnergyCostPerYearForDrivesystem()
        {
            return energyCostDriveSystemValueLabel.Text.Trim();
        }

        public String getEnergyCostPerYearForThrottlingControl()
        {
            return energyCostThrottlingControlValueLabel.Text.Trim();
        }

        public String getEnergyCostPerYearForOnOffControl()
        {
            return energyCostOnOffControlValueLabel.Text.Trim();
        }

        public String getDriveCostDifferenceForThrottle()
        {
            return driveCostDifferenceThrottlingControlValueLabel.Text.Trim();
        }

        public String getDriveCostDifferenceForOnOff()
        {
            return driveCostDifferenceOnOffControlValueLabel.Text.Trim();
        }

        public String getPaybackTimeThrottle()
        {
            return paybackTimeThrottleValueLabel.Text.Trim();
        }

        public String getPaybackTimeOnOff()
        {
            return paybackTimeOnOffValueLabel.Text.Trim();
        }

        public void newProject()
        {
            // Each clear raises TextChanged, so the project receives "0" for every field and a
            // recalculation runs once per box. The energy price is cleared as well rather than
            // reset to the designer's 0.06.
            driveSystemInstallationCostTextBox.Text = "";
            driveSystemComponentCostTextBox.Text = "";
            throttlingSystemInstallationCostTextBox.Text = "";
            throttlingSystemComponentCostTextBox.Text = "";
            onOffSystemInstallationCostTextBox.Text = "";
            onOffSystemComponentCostTextBox.Text = "";
            energyPriceValueTextBox.Text = "";
        }

        public void loadProject()
        {
            // Each assignment raises TextChanged, which starts a recalculation and writes the
            // value straight back to the project. Empty stored values therefore come back as "0",
            // and values using the other separator are converted. Each handler writes only its own
            // field, so fields not yet loaded are not overwritten.
            DriveSystemInstallationCost = m_project.getPumpDriveSystemInstallationCost();
            DriveSystemComponentCost = m_project.getPumpDriveSystemComponentCost();

            ThrottlingSystemInstallationCost = m_project.getPumpThrottlingInstallationCost();
            ThrottlingSystemComponentCost = m_project.getPumpThrottlingComponentCost();

            OnOffSystemInstallationCost = m_project.getPumpOnOffInstallationCost();
            OnOffSystemComponentCost = m_project.getPumpOnOffComponentCost();

            EnergyPrice = m_project.getPumpEnergyPrice();
        }

        public String DriveSystemComponentCost
        {
            get
            {
                if (!driveSystemComponentCostTextBox.Text.Trim().Equals(""))
                {
                    // Returns the text with the current display separator, e.g. "12,5", not an
                    // invariant number. An empty box reads as "0".
                    return driveSystemComponentCostTextBox.Text.Trim();
                }
                else
                {
                    return "0";
                }
            }

            set
            {
                driveSystemComponentCostTextBox.Text = value;
            }
        }

        public String DriveSystemInstallationCost
        {
            get
            {
                if (!driveSystemInstallationCostTextBox.Text.Trim().Equals(""))
                {
                    return driveSystemInstallationCostTextBox.Text.Trim();
                }
                else
                {
                    return "0";
                }
            }

            set
            {
                driveSystemInstallationCostTextBox.Text = value;
            }
        }

        public String ThrottlingSystemComponentCost
        {
            get
            {
                if (!throttlingSystemComponentCostTextBox.Text.Trim().Equals(""))
                {
                    return throttlingSystemComponentCostTextBox.Text.Trim();
                }
                else
                {
                    return "0";
                }
            }

            set
            {
                throttlingSystemComponentCostTextBox.Text = value;
            }
        }

        public String ThrottlingSystemInstallationCost
        {
            get
            {
                if (!throttlingSystemInstallationCostTextBox.Text.Trim().Equals(""))
                {
                    return throttlingSystemInstallationCostTextBox.Text.Trim();
                }
                else
                {
                    return "0";
                }
            }

            set
            {
                throttlingSystemInstallationCostTextBox.Text = value;
            }
        }

        public String OnOffSystemInstallationCost
        {
            get
            {
                if (!onOffSystemInstallationCostTextBox.Text.Trim().Equals(""))
                {
                    return onOffSystemInstallationCostTextBox.Text.Trim();
                }
                else
                {
                    return "0";
                }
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
                if (!onOffSystemComponentCostTextBox.Text.Trim().Equals(""))
                {
                    return onOffSystemComponentCostTextBox.Text.Trim();
                }
                else
                {
                    return "0";
                }
            }

            set
            {
                onOffSystemComponentCostTextBox.Text = value;
            }
        }

        public String EnergyPrice
        {
            get
            {
                if (!energyPriceValueTextBox.Text.Trim().Equals(""))
                {
                    return energyPriceValueTextBox.Text.Trim();
                }
                else
                {
                    return "0";
                }
            }

            set
            {
                energyPriceValueTextBox.Text = value;
            }
        }

        private void driveSystemInstallationCostTextBox_TextChanged(object sender, EventArgs e)
        {
            // Validation runs first so invalid text is cleared before anything reads it. The
            // recalculation callback fires before the value reaches m_project, so a callback that
            // reads the project still sees the previous value. setProject must have been called
            // before any box changes its text.
            checkTextBoxContent(sender);
            inputChanged();
            m_project.setPumpDriveSystemInstallationCost(DriveSystemInstallationCost);
        }

        private void driveSystemComponentCostTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            inputChanged();
            m_project.setPumpDriveSystemComponentCost(DriveSystemComponentCost);
        }

        private void throttlingSystemInstallationCostTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            inputChanged();
            m_project.setPumpThrottlingInstallationCost(ThrottlingSystemInstallationCost);
        }

        private void throttlingSystemComponentCostTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            inputChanged();
            m_project.setPumpThrottlingComponentCost(ThrottlingSystemComponentCost);
        }

        private void onOffSystemInstallationCostTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            inputChanged();
            m_project.setPumpOnOffInstallationCost(OnOffSystemInstallationCost);
        }

        private void onOffSystemComponentCostTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            inputChanged();
            m_project.setPumpOnOffComponentCost(OnOffSystemComponentCost);
        }

        private void energyPriceValueTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            inputChanged();
            m_project.setPumpEnergyPrice(EnergyPrice);
        }
    }
}
