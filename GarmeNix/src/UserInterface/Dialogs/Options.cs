/*
 * Runs a dialog that loads user settings from Options/Options.xml, relative to the working
 * directory, into its combo boxes and currency box, and writes the edited values back when OK is
 * pressed. The constructor fills the language list from Language*.xml files before reading the
 * settings, so a stored language name can be matched to a list item. A caller may pass translated
 * texts through setLanguage and choose a control to focus through setFocusedElement. The Shown
 * event then calls focusElement. Cancel closes the dialog without touching the file.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace GarmeNix.UserInterface.Dialogs
{
    public partial class Options : Form
    {
        /// <summary>
        /// Prefix for the missing-file message. It still holds this default during the
        /// constructor's readOptions call, because setLanguage can only be called after
        /// construction.
        /// </summary>
        private String m_sFileNotFound = "File not found: ";

        /// <summary>
        /// Key set by setFocusedElement and read by focusElement when the form is shown.
        /// </summary>
        private String m_sFocusedElement = "";
        
        public Options()
        {
            InitializeComponent();

            // Must run before readOptions: the stored language is selected by matching item text,
            // so the items have to exist first.
            getLanguages();
            readOptions();

            currencyTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(HandleKeyPress);
        }

        /// <summary>
        /// Caps typing in the currency box at three characters. Once the text holds more than two,
        /// printable keys are swallowed unless the whole text is selected, in which case typing
        /// replaces it. Control characters such as Backspace are never blocked. Example: with "EUR"
        /// in the box, typing "x" is dropped; after selecting all three letters, "x" replaces them.
        /// </summary>
        private void HandleKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((sender as TextBox).Text.Length > 2 &&
                !char.IsControl(e.KeyChar) &&
                 (sender as TextBox).SelectedText != (sender as TextBox).Text)
            {
                e.Handled = true;
            }
        }

        public void setFocusedElement(String sFocusedElement)
        {
            m_sFocusedElement = sFocusedElement;
        }

        /// <summary>
        /// Compares the stored key against fixed names and focuses the matching control. Any other
        /// key focuses nothing.
        /// </summary>
        public void focusElement()
        {
            if (m_sFocusedElement.Equals("density"))
            {
                this.unitOfDensityComboBox.Focus();
            }
            else if (m_sFocusedElement.Equals("flow"))
            {
                this.unitOfFlowComboBox.Focus();
            }
            else if (m_sFocusedElement.Equals("length"))
            {
                this.unitOfLengthComboBox.Focus();
            }
            else if (m_sFocusedElement.Equals("power"))
            {
                this.unitOfPowerComboBox.Focus();
            }
            else if (m_sFocusedElement.Equals("pressure"))
            {
                this.unitOfPressureComboBox.Focus();
            }
            else if (m_sFocusedElement.Equals("temperature"))
            {
                this.unitOfTemperatureComboBox.Focus();
            }
            else if (m_sFocusedElement.Equals("currency"))
            {
                this.currencyTextBox.Focus();
            }
        }

        /// <summary>
        /// Replaces the designer's language list with one entry per Language*.xml file in the
        /// Options folder.
        /// </summary>
        private void getLanguages()
        {
            languageComboBox.Items.Clear();

            DirectoryInfo dInfo = new DirectoryInfo("Options");
            FileInfo[] files = dInfo.GetFiles("Language*.xml");
            foreach (FileInfo file in files)
            {
                // Strips the 8-character "Language" prefix and the 4-character ".xml" suffix. For
                // example, "LanguageSuomi.xml" is 17 characters long, so Substring(8, 5) gives
                // "Suomi".
                languageComboBox.Items.Add(file.Name.Substring(8, file.Name.Length - 12));
            }
        }

        /// <summary>
        /// Replaces the visible texts with the strings the Language object supplies, including the
        /// prefix used in missing-file messages.
        /// </summary>
        public void setLanguage(GarmeNix.DataClasses.Language language)
        {
            this.Text = language.getOptionsFormTitle();
            this.generalOptionsGroupBox.Text = language.getGeneralOptionsGroupBox();
            this.languageLabel.Text = language.getLanguageLabel();
            this.unitsGroupBox.Text = language.getUnitsGroupBox();
            this.unitOfFlowLabel.Text = language.getUnitOfFlowLabel();
            this.unitOfDensityLabel.Text = language.getUnitOfDensityLabel();
            this.unitOfPowerLabel.Text = language.getUnitOfPowerLabel();
            this.unitOfTemperatureLabel.Text = language.getUnitOfTemperatureLabel();
            this.unitOfPressureLabel.Text = language.getUnitOfPressureLabel();
            this.unitOfLengthLabel.Text = language.getUnitOfLengthLabel();
            this.currencyLabel.Text = language.getCurrencyLabel();
            this.cancelButton.Text = language.getCancelButton();
            this.decimalSeparatorLabel.Text = language.getDecimalSeparatorLabel();
            
            m_sFileNotFound = language.getFileNotFound();
        }

        private void readOptions()
        {
            // A missing file only produces a message, and the controls keep their designer state;
            // for example, the currency box stays "€".
            if(File.Exists("Options/Options.xml"))
            {
                try
                {
                    XmlTextReader reader = new XmlTextReader("Options/Options.xml");
                    // Stops the reader from resolving external resources such as DTDs.
                    reader.XmlResolver = null;

                    while (reader.Read())
                    {
                        // Each branch steps from the start tag onto its text node and applies that
                        // text. A matching element is found at any depth, and a later duplicate
                        // overwrites an earlier one.
                        if (reader.Name.Equals("language") && reader.IsStartElement())
                        {
                            reader.Read();
                            this.languageComboBox.SelectedItem = reader.Value;
                        }
                        else if(reader.Name.Equals("unitOfFlow") && reader.IsStartElement())
                        {
                            reader.Read();
                            this.unitOfFlowComboBox.SelectedItem = reader.Value;
                        }
                        else if (reader.Name.Equals("unitOfDensity") && reader.IsStartElement())
                        {
                            reader.Read();
                            this.unitOfDensityComboBox.SelectedItem = reader.Value;
                        }
                        else if (reader.Name.Equals("unitOfPower") && reader.IsStartElement())
                        {
                            reader.Read();
                            this.unitOfPowerComboBox.SelectedItem = reader.Value;
                        }
                        else if (reader.Name.Equals("unitOfPressure") && reader.IsStartElement())
                        {
                            reader.Read();
                            this.unitOfPressureComboBox.SelectedItem = reader.Value;
                        }
                        else if (reader.Name.Equals("unitOfLength") && reader.IsStartElement())
                        {
                            reader.Read();
                            this.unitOfLengthComboBox.SelectedItem = reader.Value;
                        }
                        else if (reader.Name.Equals("unitOfTemperature") && reader.IsStartElement())
                        {
                            reader.Read();
                            this.unitOfTemperatureComboBox.SelectedItem = reader.Value;
                        }
                        else if (reader.Name.Equals("currency") && reader.IsStartElement())
                        {
                            reader.Read();
                            // Currency is free text, so it is assigned directly instead of being
                            // matched to a list item.
                            this.currencyTextBox.Text = reader.Value;
                        }
                        else if (reader.Name.Equals("decimalSeparator") && reader.IsStartElement())
                        {
                            reader.Read();
                            this.decimalSeparatorComboBox.SelectedItem = reader.Value;
                        }
                    }

                    reader.Close();
                }
                catch (XmlException ex)
                {
                    // Malformed XML stops the reading, and values applied before the error stay in
                    // the controls.
                    MessageBox.Show("Error: " + ex.Message);
                }
            }
            else
            {
                MessageBox.Show(m_sFileNotFound + Directory.GetCurrentDirectory() + "/Options/Options.xml");
            }
        }

        /// <summary>
        /// Closes without writing, so any selections made in the dialog are discarded.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Rewrites only those direct children of the root whose names match a setting; other
        /// elements, and the element order, stay as loaded. Close runs afterwards in every case,
        /// including after an error or a missing file, and no file is created when it is absent.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (File.Exists("Options/Options.xml"))
            {
                try
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load("Options/Options.xml");

                    XmlNode rootNode = xmlDoc.DocumentElement;
                    foreach (XmlNode node in rootNode.ChildNodes)
                    {
                        if (node.Name == "language")
                        {
                            // A combo box with no selection keeps the text already stored in the
                            // file.
                            node.InnerText = (this.languageComboBox.SelectedItem ?? node.InnerText).ToString();
                        }
                        else if (node.Name == "unitOfFlow")
                        {
                            node.InnerText = (this.unitOfFlowComboBox.SelectedItem ?? node.InnerText).ToString();
                        }
                        else if (node.Name == "unitOfPressure")
                        {
                            node.InnerText = (this.unitOfPressureComboBox.SelectedItem ?? node.InnerText).ToString();
                        }
                        else if (node.Name == "unitOfLength")
                        {
                            node.InnerText = (this.unitOfLengthComboBox.SelectedItem ?? node.InnerText).ToString();
                        }
                        else if (node.Name == "unitOfDensity")
                        {
                            node.InnerText = (this.unitOfDensityComboBox.SelectedItem ?? node.InnerText).ToString();
                        }
                        else if (node.Name == "unitOfPower")
                        {
                            node.InnerText = (this.unitOfPowerComboBox.SelectedItem ?? node.InnerText).ToString();
                        }
                        else if (node.Name == "unitOfTemperature")
                        {
                            node.InnerText = (this.unitOfTemperatureComboBox.SelectedItem ?? node.InnerText).ToString();
                        }
                        else if (node.Name == "currency")
                        {
                            // Trimmed, so spaces typed around the symbol are not stored.
                            node.InnerText = this.currencyTextBox.Text.Trim();
                        }
                        else if (node.Name == "decimalSeparator")
                        {
                            // Uses the combo text instead of SelectedItem, so with no selection
                            // this writes an empty value rather than keeping the stored one.
                            node.InnerText = this.decimalSeparatorComboBox.Text.Trim();
                        }

                        xmlDoc.Save("Options/Options.xml");
                    }
                }
                catch (XmlException ex)
                {
                    MessageBox.Show("Error: " + ex.Message);
                }
            }
            else
            {
                MessageBox.Show(m_sFileNotFound + Directory.GetCurrentDirectory() + "/Options/Options.xml");
            }

            Close();
        }

        /// <summary>
        /// Attached by the designer; the currency length limit is enforced in HandleKeyPress
        /// instead.
        /// </summary>
        private void currencyTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void generalOptionsGroupBox_VisibleChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Focus is applied here because controls take focus only once the form is visible.
        /// </summary>
        private void Options_Shown(object sender, EventArgs e)
        {
            focusElement();
        }
    }
}
