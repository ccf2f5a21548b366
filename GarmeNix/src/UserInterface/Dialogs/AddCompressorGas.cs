/*
 * Dialog that collects a compressor gas name, heat capacity ratio and temperature and adds the gas
 * to a project. The caller calls setLanguage, setProject, loadGases and changeUnits: the first
 * supplies the air name that loadGases puts in the blocked list, and the last sets the decimal
 * separator, number format and temperature unit. Keystroke filtering and text-change checks keep
 * each numeric box to digits with at most one separator. changeButtonStatus enables Add only for a
 * new, non-empty name with both numbers filled. Add parses the values with the display format,
 * converts them to SI through Compressor and stores them as '.'-separated strings.
 */
namespace GarmeNix.UserInterface.Dialogs
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using GalleLio;
    using GarmeNix.DataClasses;
    using GarmeNix.Enums;

    public class AddCompressorGas : Form
    {

        #region Data members

        private IContainer components;
        private Label gasNameLabel;
        private Label gasHeatCapacityRatioLabel;
        private Label gasTemperatureLabel;
        private TextBox gasNameTextBox;
        private TextBox gasHeatCapacityRatioTextBox;
        private TextBox gasTemperatureTextBox;
        private Label gasTemperatureUnitLabel;
        private Button addButton;
        private Button cancelButton;

        private Project m_project;
        /// <summary>
        /// Names that keep Add disabled, filled by loadGases; the typed name is trimmed and
        /// compared case-sensitively.
        /// </summary>
        private List<string> gases = new List<string>();
        private NumberFormatInfo m_nfi;
        /// <summary>
        /// Fixed '.' separator used when storing values, so the saved strings do not depend on the
        /// display culture.
        /// </summary>
        private NumberFormatInfo m_SaveNfi = new NumberFormatInfo();
        private string m_sPresetFolder = "";
        private string m_sAir = "";
        private string m_sBrand = "";
        /// <summary>
        /// The current separator is accepted as typed; the other one is only accepted in pasted
        /// text, which checkTextBoxContent rewrites.
        /// </summary>
        private char m_cDecimalSeparator = '.';
        private char m_cOldDecimalSeparator = ',';
        private string m_sDeleteGasConfirmation;
        private string m_sReplaceGasConfirmation;

        #endregion

        #region Constructors

        public AddCompressorGas()
        {
            InitializeComponent();
            // Only the two numeric boxes are filtered per keystroke; the name box accepts any
            // text.
            gasTemperatureTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            gasHeatCapacityRatioTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            m_SaveNfi.NumberDecimalSeparator = ".";
        }

        #endregion

        #region Overrides

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gasNameLabel = new System.Windows.Forms.Label();
            this.gasHeatCapacityRatioLabel = new System.Windows.Forms.Label();
            this.gasTemperatureLabel = new System.Windows.Forms.Label();
            this.gasNameTextBox = new System.Windows.Forms.TextBox();
            this.gasHeatCapacityRatioTextBox = new System.Windows.Forms.TextBox();
            this.gasTemperatureTextBox = new System.Windows.Forms.TextBox();
            this.gasTemperatureUnitLabel = new System.Windows.Forms.Label();
            this.addButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // gasNameLabel
            // 
            this.gasNameLabel.AutoSize = true;
            this.gasNameLabel.Location = new System.Drawing.Point(6, 15);
            this.gasNameLabel.Name = "gasNameLabel";
            this.gasNameLabel.Size = new System.Drawing.Size(57, 13);
            this.gasNameLabel.TabIndex = 34;
            this.gasNameLabel.Text = "Gas Name";
            // 
            // gasHeatCapacityRatioLabel
            // 
            this.gasHeatCapacityRatioLabel.AutoSize = true;
            this.gasHeatCapacityRatioLabel.Location = new System.Drawing.Point(6, 40);
            this.gasHeatCapacityRatioLabel.Name = "gasHeatCapacityRatioLabel";
            this.gasHeatCapacityRatioLabel.Size = new System.Drawing.Size(118, 13);
            this.gasHeatCapacityRatioLabel.TabIndex = 35;
            this.gasHeatCapacityRatioLabel.Text = "Heat Capacity Ratio (K)";
            // 
            // gasTemperatureLabel
            // 
            this.gasTemperatureLabel.AutoSize = true;
            this.gasTemperatureLabel.Location = new System.Drawing.Point(6, 65);
            this.gasTemperatureLabel.Name = "gasTemperatureLabel";
            this.gasTemperatureLabel.Size = new System.Drawing.Size(83, 13);
            this.gasTemperatureLabel.TabIndex = 36;
            this.gasTemperatureLabel.Text = "Temperature (T)";
            // 
            // gasNameTextBox
            // 
            this.gasNameTextBox.Location = new System.Drawing.Point(131, 12);
            this.gasNameTextBox.Name = "gasNameTextBox";
            this.gasNameTextBox.Size = new System.Drawing.Size(107, 20);
            this.gasNameTextBox.TabIndex = 1;
            this.gasNameTextBox.TextChanged += new System.EventHandler(this.gasNameTextBox_TextChanged);
            // 
            // gasHeatCapacityRatioTextBox
            // 
            this.gasHeatCapacityRatioTextBox.Location = new System.Drawing.Point(173, 37);
            this.gasHeatCapacityRatioTextBox.Name = "gasHeatCapacityRatioTextBox";
            this.gasHeatCapacityRatioTextBox.Size = new System.Drawing.Size(65, 20);
            this.gasHeatCapacityRatioTextBox.TabIndex = 2;
            this.gasHeatCapacityRatioTextBox.TextChanged += new System.EventHandler(this.gasHeatCapacityRatioTextBox_TextChanged);
            // 
            // gasTemperatureTextBox
            // 
            this.gasTemperatureTextBox.Location = new System.Drawing.Point(173, 62);
            this.gasTemperatureTextBox.Name = "gasTemperatureTextBox";
            this.gasTemperatureTextBox.Size = new System.Drawing.Size(65, 20);
            this.gasTemperatureTextBox.TabIndex = 3;
            this.gasTemperatureTextBox.TextChanged += new System.EventHandler(this.gasTemperatureTextBox_TextChanged);
            // 
            // gasTemperatureUnitLabel
            // 
            this.gasTemperatureUnitLabel.AutoSize = true;
            this.gasTemperatureUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gasTemperatureUnitLabel.ForeColor = System.Drawing.Color.Black;
            this.gasTemperatureUnitLabel.Location = new System.Drawing.Point(244, 65);
            this.gasTemperatureUnitLabel.Name = "gasTemperatureUnitLabel";
            this.gasTemperatureUnitLabel.Size = new System.Drawing.Size(14, 13);
            this.gasTemperatureUnitLabel.TabIndex = 40;
            this.gasTemperatureUnitLabel.Text = "K";
            // 
            // addButton
            // 
            this.addButton.Enabled = false;
            this.addButton.Location = new System.Drawing.Point(117, 98);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(75, 23);
            this.addButton.TabIndex = 41;
            this.addButton.Text = "Add";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(198, 98);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 42;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // AddCompressorGas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(285, 126);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.gasTemperatureUnitLabel);
            this.Controls.Add(this.gasTemperatureTextBox);
            this.Controls.Add(this.gasHeatCapacityRatioTextBox);
            this.Controls.Add(this.gasNameTextBox);
            this.Controls.Add(this.gasTemperatureLabel);
            this.Controls.Add(this.gasHeatCapacityRatioLabel);
            this.Controls.Add(this.gasNameLabel);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(293, 160);
            this.MinimumSize = new System.Drawing.Size(293, 160);
            this.Name = "AddCompressorGas";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Gas";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Methods

        public void setLanguage(Language language)
        {
            m_sAir = language.getAir();
            this.Text = language.getAddGas();
            this.addButton.Text = language.getAddButton();
            this.cancelButton.Text = language.getCancelButton();
            this.gasNameLabel.Text = language.getGasNameLabel();
            this.gasTemperatureLabel.Text = language.getGasTemperatureLabel();
            this.gasHeatCapacityRatioLabel.Text = language.getGasHeatCapacityRatioLabel();
            this.m_sReplaceGasConfirmation = language.getReplaceGasConfirmation();
            this.m_sDeleteGasConfirmation = language.getDeleteGasConfirmation();
        }

        /// <summary>
        /// Typing the separator while the whole text is selected replaces it with "0" plus the
        /// separator, so selecting "12" and typing '.' gives "0." with the caret at the end.
        /// Otherwise the key is rejected if it is not a digit, control key or separator, or if it
        /// is a second separator.
        /// </summary>
        void HandleKeyPress(object sender, KeyPressEventArgs e)
        {
            if ((sender as TextBox).SelectedText == (sender as TextBox).Text && Equals(e.KeyChar, m_cDecimalSeparator))
            {
                (sender as TextBox).Text = "0" + m_cDecimalSeparator;
                (sender as TextBox).SelectionStart = (sender as TextBox).Text.Length;
                e.Handled = true;
            }
            else if (!(char.IsDigit(e.KeyChar)) && !char.IsControl(e.KeyChar) && !Equals(e.KeyChar, m_cDecimalSeparator) || ((sender as TextBox).Text.Contains(m_cDecimalSeparator.ToString()) && Equals(e.KeyChar, m_cDecimalSeparator)))
            {
                e.Handled = true;
            }
        }

        private void checkTextBoxContent(object sender)
        {
            // Allows up to ten digits, an optional separator, then up to ten digits. With '.'
            // current, pasted "3,5" fails rx, matches rxOld and becomes "3.5"; "abc" clears the
            // box. Setting Text raises TextChanged again, which rechecks the new text.
            Regex rx = new Regex(@"^\d{0,10}\" + m_cDecimalSeparator + @"?\d{0,10}$");
            Regex rxOld = new Regex(@"^\d{0,10}\" + m_cOldDecimalSeparator + @"?\d{0,10}$");
            if (!rx.IsMatch((sender as TextBox).Text))
            {
                if (rxOld.IsMatch((sender as TextBox).Text))
                {
                    (sender as TextBox).Text = (sender as TextBox).Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
                }
                else
                {
                    (sender as TextBox).Text = "";
                }
            }
        }

        public void setProject(Project project)
        {
            m_project = project;
        }

        public void loadGases()
        {
            gases.Clear();
            // Air goes first so a user gas cannot take its name; m_project must already be set.
            gases.Add(m_sAir);

            string[] currentGases = m_project.getGasNames(GasType.CompressorGas);

            for (int i = 0; i < currentGases.Length; i++)
            {
                this.gases.Add(currentGases[i]);
            }
        }

        public void changeUnits(string sUnitOfTemperature, NumberFormatInfo nfi, string sBrand)
        {
            // Char.Parse throws if the format's separator is not exactly one character.
            m_cDecimalSeparator = Char.Parse(nfi.NumberDecimalSeparator);

            if (m_cDecimalSeparator == ',')
            {
                m_cOldDecimalSeparator = '.';
            }
            else
            {
                m_cOldDecimalSeparator = ',';
            }
            this.m_nfi = nfi;
            this.m_sBrand = sBrand;
            this.m_sPresetFolder =
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
            "\\" + this.m_sBrand + "\\Welvovia Energy Calculators" + "\\" +
            "Presets";
            // This label text is passed to Compressor.setUnitOfTemperature on Add, so it is the
            // unit the typed temperature is read in.
            gasTemperatureUnitLabel.Text = sUnitOfTemperature;
        }

        #endregion

        #region EventHandlers

        private void gasNameTextBox_TextChanged(object sender, EventArgs e)
        {
            changeButtonStatus();
        }

        private void gasHeatCapacityRatioTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            changeButtonStatus();
        }

        private void gasTemperatureTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);
            changeButtonStatus();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Parsing uses the display format, and the values are converted to SI before they are
        /// stored with up to five decimals, so a ratio of 1.4 is saved as "1.4". The dialog then
        /// closes without setting a DialogResult.
        /// </summary>
        private void addButton_Click(object sender, EventArgs e)
        {
            Compressor c = new Compressor();
            c.setUnitOfTemperature(gasTemperatureUnitLabel.Text);
            c.GasHeatCapacityRatio = Double.Parse(gasHeatCapacityRatioTextBox.Text, m_nfi);
            c.GasTemperature = Double.Parse(gasTemperatureTextBox.Text, m_nfi);

            c.convertUnitsToSI();

            m_project.addGas(new CompressorGas(gasNameTextBox.Text.Trim(), c.GasHeatCapacityRatio.ToString("0.#####", m_SaveNfi),
                                        c.GasTemperature.ToString("0.#####", m_SaveNfi)));

            Close();
        }

        private void changeButtonStatus()
        {
            // A box holding only the separator counts as empty here because Double.Parse would
            // fail on it in addButton_Click.
            if (gasNameTextBox.Text.Trim().Equals("") || gases.Contains(gasNameTextBox.Text.Trim()) ||
                gasHeatCapacityRatioTextBox.Text.Trim().Equals("") || gasTemperatureTextBox.Text.Trim().Equals("") ||
                gasHeatCapacityRatioTextBox.Text.Equals(m_cDecimalSeparator.ToString()) || gasTemperatureTextBox.Text.Equals(m_cDecimalSeparator.ToString()))
            {
                addButton.Enabled = false;
            }
            else
            {
                addButton.Enabled = true;
            }
        }

        #endregion
    }
}
