using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Globalization;
using GarmeNix.DataClasses;
using GarmeNix.Enums;
using GalleLio;

namespace GarmeNix.UserInterface.Dialogs
{
    /// <summary>
    /// This class is used as dialog to add new gas for fans.
    /// </summary>
    public partial class AddFanGas : Form
    {
        /// <summary>
        /// Holds the localized Air name plus the project's fan gas names. It is used only to block
        /// duplicate names.
        /// </summary>
        private List<string> gases = new List<string>();
        private Project m_project;
        private NumberFormatInfo m_nfi;

        private string m_sDeleteGasConfirmation;
        private string m_sReplaceGasConfirmation;

        private NumberFormatInfo m_SaveNfi = new NumberFormatInfo();
        private string m_sPresetFolder = "";

        private String m_sAir = "";
        private String m_sFileNotFound = "File not found: ";
        private String m_sBrand = "";
        private char m_cDecimalSeparator = '.';
        private char m_cOldDecimalSeparator = ',';

        public AddFanGas()
        {
            InitializeComponent();            
            gasDensityTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            // Stored densities always use '.', whatever separator the user interface shows, so
            // saved values read the same under any culture.
            m_SaveNfi.NumberDecimalSeparator = ".";
        }

        /// <summary>
        /// Changes the language of user interface by using the selected language.
        /// </summary>
        /// <param name="language">
        /// See <see cref="Language"/>
        /// </param>
        public void setLanguage(Language language)
        {
            m_sAir = language.getAir();
            this.Text = language.getAddGas();
            this.addButton.Text = language.getAddButton();
            this.cancelButton.Text = language.getCancelButton();
            this.gasNameLabel.Text = language.getGasNameLabel();
            this.gasDensityLabel.Text = language.getGasDensityLabel();
            this.m_sReplaceGasConfirmation = language.getReplaceGasConfirmation();
            this.m_sDeleteGasConfirmation = language.getDeleteGasConfirmation();
        }

        private void HandleKeyPress(object sender, KeyPressEventArgs e)
        {
            // If the whole text is selected and the separator is typed, the text becomes "0" plus
            // the separator, with the caret at the end. Handled stops the key from being inserted
            // a second time.
            if ((sender as TextBox).SelectedText == (sender as TextBox).Text && e.KeyChar.Equals(m_cDecimalSeparator))
            {
                (sender as TextBox).Text = "0" + m_cDecimalSeparator.ToString();
                (sender as TextBox).SelectionStart = (sender as TextBox).Text.Length;
                e.Handled = true;
            }
            else if (!(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || e.KeyChar.Equals(m_cDecimalSeparator)) ||
                    ((sender as TextBox).Text.Contains(m_cDecimalSeparator.ToString()) && e.KeyChar.Equals(m_cDecimalSeparator)))
            {
                // Only digits, control keys such as Backspace, and a single separator get through.
                // This filters typed keys only; pasted text is checked in checkTextBoxContent.
                e.Handled = true;
            }
        }

        private void checkTextBoxContent(object sender)
        {
            // Allows up to 10 digits, an optional literal separator, then up to 10 digits. An
            // empty text matches. With ',' as separator, "12.5" becomes "12,5" and "1a" is
            // cleared.
            Regex regexDecimalSeparator = new Regex(@"^\d{0,10}\" + m_cDecimalSeparator + "?\\d{0,10}$");
            Regex regexOldDecimalSeparator = new Regex(@"^\d{0,10}\" + m_cOldDecimalSeparator + "?\\d{0,10}$");

            // Setting Text here raises TextChanged again, but the new text always matches, so it
            // recurses only once.
            if (!regexDecimalSeparator.IsMatch((sender as TextBox).Text))
            {
                if (regexOldDecimalSeparator.IsMatch((sender as TextBox).Text))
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
        /// Sets the project to be edited.
        /// </summary>
        /// <param name="project">
        /// See <see cref="Project"/>
        /// </param>
        public void setProject(Project project)
        {
            m_project = project;
        }

        /// <summary>
        /// Loads gases for fans.
        /// </summary>
        public void loadGases()
        {
            gases.Clear();
            // Call setLanguage first so the localized Air name is here. Call setProject before
            // this method.
            gases.Add(m_sAir);

            string[] gasNames = m_project.getGasNames(GasType.FanGas);
            for (int i = 0; i < gasNames.Length; ++i)
            {
                gases.Add(gasNames[i]);
            }
        }

        /// <summary>
        /// Changes the unit of density.
        /// </summary>
        /// <param name="sUnitOfDensity">
        /// Unit of density as a string.
        /// </param>
        /// <param name="nfi">
        /// Contains information about the NumberFormatInfo of the current decimal separator.
        /// </param>
        /// <param name="sBrand">
        /// Contains information about the brand of the GarmeNix.
        /// </param>
        public void changeUnits(string sUnitOfDensity, NumberFormatInfo nfi, String sBrand)
        {
            // Char.Parse throws unless the separator is exactly one character. The old separator
            // is always the other one of '.' and ','.
            m_cDecimalSeparator = Char.Parse(nfi.NumberDecimalSeparator);
            if (m_cDecimalSeparator == ',')
            {
                m_cOldDecimalSeparator = '.';
            }
            else
            {
                m_cOldDecimalSeparator = ',';
            }
            m_nfi = nfi;
            m_sBrand = sBrand;
            m_sPresetFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                                   "\\" + m_sBrand + "\\Welvovia Energy Calculators\\Presets";
            gasDensityUnitLabel.Text = sUnitOfDensity;
        }


        private void cancelButton_Click(object sender, EventArgs e)  //Cancel button
        {
            this.Close();
        }

        private void gasNameTextBox_TextChanged(object sender, EventArgs e)
        {
            changeButtonStatus();
        }

        private void gasDensityTextBox_TextChanged(object sender, EventArgs e)
        {
            checkTextBoxContent(sender);

            changeButtonStatus();
        }

        private void addButton_Click(object sender, EventArgs e)  //Add button
        {
            Fan fan = new Fan();
            // The unit must be set before conversion so the typed value is read in the unit shown.
            fan.setUnitOfDensity(gasDensityUnitLabel.Text);

            // m_nfi comes from changeUnits and must match the separator the key filter enforces.
            fan.setGasDensity(Double.Parse(gasDensityTextBox.Text, m_nfi));
            fan.convertUnitsToSI();
            // For example, 1.2345678 is stored as "1.23457" and 2.0 as "2".
            m_project.addGas(new FanGas(gasNameTextBox.Text.Trim(), fan.getGasDensity().ToString("0.#####", m_SaveNfi)));

            this.Close();
        }

        // change button status
        private void changeButtonStatus()
        {
            // The name must not be blank and must not exactly match a listed name
            // (case-sensitive), and the density must not be empty or a lone separator.
            if (gasNameTextBox.Text.Trim().Equals("") || gases.Contains(gasNameTextBox.Text) || gasDensityTextBox.Text.Trim().Equals("") ||
                gasDensityTextBox.Text.Equals(m_cDecimalSeparator.ToString()))
            {
                addButton.Enabled = false;
            }
            else
            {
                addButton.Enabled = true;
            }
        }
    }
}
