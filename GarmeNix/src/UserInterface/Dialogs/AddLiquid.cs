#region
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GarmeNix.DataClasses;
using GalleLio;
#endregion

namespace GarmeNix.UserInterface.Dialogs
{
	public class AddLiquid : Form
	{
		private readonly NumberFormatInfo m_SaveNfi = new NumberFormatInfo();
		private IContainer components;
		private Label liquidDensityLabel;
		private Label liquidNameLabel;
		private TextBox liquidNameTextBox;
		private Button addButton;
		private Button cancelButton;
		private Label liquidDensityUnitLabel;
		private TextBox liquidDensityTextBox;
		private Project m_project;
		private string m_sPresetFolder = "";
		private string m_sWater = "";
		private string m_sFileNotFound = "File not found: ";
		private NumberFormatInfo m_nfi;
		private string m_sBrand = "";
		private string m_sDeleteLiquidConfirmation;
		private string m_sReplaceLiquidConfirmation;
		private char m_cDecimalSeparator = '.';
		private char m_cOldDecimalSeparator = ',';
		private readonly System.Collections.Generic.List<string> liquids = new System.Collections.Generic.List<string>();
		public AddLiquid()
		{
			InitializeComponent();

			// Adding of the key press event handlers.
			liquidDensityTextBox.KeyPress += HandleKeyPress;

			// Saved densities always use '.' whatever separator the user types, so the stored text
			// does not depend on the display format.
			m_SaveNfi.NumberDecimalSeparator = ".";
		}


		// Sets selected language.
		public void setLanguage(Language language)
		{
			m_sWater = language.getWater();

			Text = language.getAddLiquid();
			addButton.Text = language.getAddButton();
			cancelButton.Text = language.getCancelButton();
			liquidNameLabel.Text = language.getLiquidName();
			liquidDensityLabel.Text = language.getLiquidDensityLabel();

			m_sReplaceLiquidConfirmation = language.getReplaceLiquidConfirmation();
			m_sDeleteLiquidConfirmation = language.getDeleteLiquidConfirmation();
		}

		#region Event handlers

		// Method for checking the validity of the key pressed.
		private void HandleKeyPress(object sender, KeyPressEventArgs e)
		{
			// If content of the textbox is selected and user writes a decimal separator
			// then text area is changed to contain 0 and a decimal separator 
			if ((sender as TextBox).SelectedText == (sender as TextBox).Text &&
				e.KeyChar.Equals(m_cDecimalSeparator))
			{
				// Fill textbox with 0 and decimal separator.
				(sender as TextBox).Text = "0" + m_cDecimalSeparator.ToString();
				(sender as TextBox).SelectionStart = (sender as TextBox).Text.Length;

				// Discard the key already handled.
				e.Handled = true;
			}

			// If pressed key is not digit nor control character or the decimal 
			// separator is already in written and pressed key is decimal separator,
			// then discard the key (and cancel the key pressing). 
			else if ((!char.IsDigit(e.KeyChar)) && (!char.IsControl(e.KeyChar)) && (!e.KeyChar.Equals(
				m_cDecimalSeparator)) || ((sender as TextBox).Text.Contains(m_cDecimalSeparator.ToString()) &&
					e.KeyChar.Equals(m_cDecimalSeparator)))
			{
				// Discard the key already handled.
				e.Handled = true;
			}
		}


		// Method for checking the validity of the contents in the text box.
		private void checkTextBoxContent(object sender)
		{
			// Adding valid content regex.
			var r = new Regex("^\\d{0,10}\\" + m_cDecimalSeparator + "?\\d{0,10}$");

			// Creating regex for switching the wrongly typed decimal separator
			// to be correct decimal separator.
			var r2 = new Regex("^\\d{0,10}\\" + m_cOldDecimalSeparator + "?\\d{0,10}$");

			// Each side of the separator may hold up to ten digits. Text that matches neither form
			// is cleared.
			if (!r.IsMatch((sender as TextBox).Text))
			{
				if (r2.IsMatch((sender as TextBox).Text))
				{
					(sender as TextBox).Text = (sender as TextBox).Text.Replace(m_cOldDecimalSeparator,
						m_cDecimalSeparator);
				}
				else

				{
					(sender as TextBox).Text = "";
				}
			}
		}


		// Cancel button click handler.
		private void cancelButton_Click(object sender, EventArgs e)
		{
			Close();
		}


		// Event handler for liquid name textbox.
		private void liquidNameTextBox_TextChanged(object sender, EventArgs e)
		{
			// Update button status.
			changeButtonStatus();
		}


		// Event handler for liquid density textbox.
		private void liquidDensityTextBox_TextChanged(object sender, EventArgs e)
		{
			// Discard the invalid characters.
			checkTextBoxContent(sender);

			// Update button status.
			changeButtonStatus();
		}

		#endregion

		// Sets project.
		public void setProject(Project project)
		{
			m_project = project;
		}

		// Loading of all the currently added liquids into list.
		public void loadLiquids()
		{
			liquids.Clear();
			// Water is always reserved, so its localised name is refused. setLanguage must run
			// first, and setProject must run before this method.
			liquids.Add(m_sWater);
			string[] liquidTemp = m_project.getLiquidNames();
			for (int index = 0; index < liquidTemp.Length; index++)
			{
				liquids.Add(liquidTemp[index]);
			}
		}


		// Changes units of density.
		public void changeUnits(string sUnitOfDensity, NumberFormatInfo nfi, string sBrand)
		{
			// char.Parse throws unless the separator is exactly one character. Call this before
			// the user types or clicks Add, so the key filter, the regex and m_nfi agree on one
			// separator.
			m_cDecimalSeparator = char.Parse(nfi.NumberDecimalSeparator);
			// The other of '.' and ',' is kept so that checkTextBoxContent can swap it. With ','
			// as the separator, "12.5" becomes "12,5".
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
			m_sPresetFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" +
				m_sBrand + "\\Welvovia Energy Calculators\\Presets";

			liquidDensityUnitLabel.Text = sUnitOfDensity;
		}


		// Method that checks the textboxes to see if that add button is enabled.
		private void changeButtonStatus()
		{
			// Names are compared trimmed and case-sensitively, and only against the list built by
			// loadLiquids. The saved name is trimmed the same way.
			if (liquidNameTextBox.Text.Trim().Equals("") ||
				liquids.Contains(liquidNameTextBox.Text.Trim()) ||
				liquidDensityTextBox.Text.Trim().Equals("") ||
				liquidDensityTextBox.Text.Trim().Equals(m_cDecimalSeparator.ToString()))
			{
				addButton.Enabled = false;
			}
			else
			{
				addButton.Enabled = true;
			}
		}


		// Define method for Dispose.
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		// Defining the look of the add liquid dialog.
		private void InitializeComponent()
		{
			liquidDensityLabel = new Label();
			liquidNameLabel = new Label();
			liquidNameTextBox = new TextBox();
			addButton = new Button();
			cancelButton = new Button();
			liquidDensityUnitLabel = new Label();
			liquidDensityTextBox = new TextBox();
			SuspendLayout();

			//  
			// liquidDensityLabel
			//  
			liquidDensityLabel.AutoSize = true;
			liquidDensityLabel.Location = new Point(6, 40);
			liquidDensityLabel.Name = "liquidDensityLabel";
			liquidDensityLabel.Size = new Size(88, 13);
			liquidDensityLabel.TabIndex = 41;
			liquidDensityLabel.Text = "Liquid Density (ρ)";

			// 
			// liquidNameLabel
			// 
			liquidNameLabel.AutoSize = true;
			liquidNameLabel.Location = new Point(6, 15);
			liquidNameLabel.Name = "liquidNameLabel";
			liquidNameLabel.Size = new Size(66, 13);
			liquidNameLabel.TabIndex = 40;
			liquidNameLabel.Text = "Liquid Name";
			// 
			// liquidNameTextBox
			// 
			liquidNameTextBox.Location = new Point(112, 12);
			liquidNameTextBox.Name = "liquidNameTextBox";
			liquidNameTextBox.Size = new Size(107, 20);
			liquidNameTextBox.TabIndex = 35;
			liquidNameTextBox.TextChanged += liquidNameTextBox_TextChanged;

			// 
			// addButton
			// 
			addButton.Enabled = false;
			addButton.Location = new Point(117, 73);
			addButton.Name = "addButton";
			addButton.Size = new Size(75, 23);
			addButton.TabIndex = 37;
			addButton.Text = "Add";
			addButton.UseVisualStyleBackColor = true;
			addButton.Click += addButton_Click;
			// 
			// cancelButton
			// 
			cancelButton.DialogResult = DialogResult.Cancel;
			cancelButton.Location = new Point(198, 73);
			cancelButton.Name = "cancelButton";
			cancelButton.Size = new Size(75, 23);
			cancelButton.TabIndex = 38;
			cancelButton.Text = "Cancel";
			cancelButton.UseVisualStyleBackColor = true;
			cancelButton.Click += cancelButton_Click;
			// 
			// liquidDensityUnitLabel
			// 
			liquidDensityUnitLabel.AutoSize = true;
			liquidDensityUnitLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular,
				GraphicsUnit.Point, ((byte)(0)));
			liquidDensityUnitLabel.ForeColor = Color.Black;
			liquidDensityUnitLabel.Location = new Point(225, 40);
			liquidDensityUnitLabel.Name = "liquidDensityUnitLabel";
			liquidDensityUnitLabel.Size = new Size(35, 13);
			liquidDensityUnitLabel.TabIndex = 39;
			liquidDensityUnitLabel.Text = "kg/m³";
			// 
			// liquidDensityTextBox
			//
			liquidDensityTextBox.Location = new Point(154, 37);
			liquidDensityTextBox.Name = "liquidDensityTextBox";
			liquidDensityTextBox.Size = new Size(65, 20);
			liquidDensityTextBox.TabIndex = 36;
			liquidDensityTextBox.TextChanged += liquidDensityTextBox_TextChanged;

			//  
			// AddLiquid
			//  
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(285, 108);
			Controls.Add(liquidDensityLabel);
			Controls.Add(liquidNameLabel);
			Controls.Add(liquidNameTextBox);
			Controls.Add(addButton);
			Controls.Add(cancelButton);
			Controls.Add(liquidDensityUnitLabel);
			Controls.Add(liquidDensityTextBox);
			MaximizeBox = false;
			MaximumSize = new Size(293, 135);
			MinimumSize = new Size(293, 135);
			Name = "AddLiquid";
			SizeGripStyle = SizeGripStyle.Hide;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Add Liquid";
			ResumeLayout(false);
			PerformLayout();
		}

		// Handling the add button click event.
		private void addButton_Click(object sender, EventArgs e)
		{
			// Create pump to re-calculate density to right units.
			var pump = new Pump();

			// The unit label set in changeUnits tells Pump which unit the typed value is in.
			pump.setUnitOfDensity(liquidDensityUnitLabel.Text);

			// The text must be parsed with the display format that the text box accepted.
			pump.setLiquidDensity(double.Parse(liquidDensityTextBox.Text, m_nfi));

			// Converting the content of the textbox back to SI unit for presetss.
			pump.convertUnitsToSI();

			// "0.#####" keeps at most five decimals and drops trailing zeros. For example,
			// 998.20000 is saved as "998.2".
			m_project.addLiquid(new Liquid(liquidNameTextBox.Text.Trim(), pump.getLiquidDensity().ToString("0.#####", m_SaveNfi)));
			
			Close();
		}
	}
}
