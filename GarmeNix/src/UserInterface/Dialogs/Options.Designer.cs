namespace GarmeNix.UserInterface.Dialogs
{
    partial class Options
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.generalOptionsGroupBox = new System.Windows.Forms.GroupBox();
            this.decimalSeparatorComboBox = new System.Windows.Forms.ComboBox();
            this.decimalSeparatorLabel = new System.Windows.Forms.Label();
            this.languageComboBox = new System.Windows.Forms.ComboBox();
            this.languageLabel = new System.Windows.Forms.Label();
            this.unitsGroupBox = new System.Windows.Forms.GroupBox();
            this.currencyTextBox = new System.Windows.Forms.TextBox();
            this.unitOfLengthComboBox = new System.Windows.Forms.ComboBox();
            this.currencyLabel = new System.Windows.Forms.Label();
            this.unitOfLengthLabel = new System.Windows.Forms.Label();
            this.unitOfPressureComboBox = new System.Windows.Forms.ComboBox();
            this.unitOfTemperatureComboBox = new System.Windows.Forms.ComboBox();
            this.unitOfPowerComboBox = new System.Windows.Forms.ComboBox();
            this.unitOfDensityComboBox = new System.Windows.Forms.ComboBox();
            this.unitOfFlowComboBox = new System.Windows.Forms.ComboBox();
            this.unitOfPressureLabel = new System.Windows.Forms.Label();
            this.unitOfTemperatureLabel = new System.Windows.Forms.Label();
            this.unitOfPowerLabel = new System.Windows.Forms.Label();
            this.unitOfDensityLabel = new System.Windows.Forms.Label();
            this.unitOfFlowLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.generalOptionsGroupBox.SuspendLayout();
            this.unitsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // generalOptionsGroupBox
            // 
            this.generalOptionsGroupBox.Controls.Add(this.decimalSeparatorComboBox);
            this.generalOptionsGroupBox.Controls.Add(this.decimalSeparatorLabel);
            this.generalOptionsGroupBox.Controls.Add(this.languageComboBox);
            this.generalOptionsGroupBox.Controls.Add(this.languageLabel);
            this.generalOptionsGroupBox.Location = new System.Drawing.Point(12, 12);
            this.generalOptionsGroupBox.Name = "generalOptionsGroupBox";
            this.generalOptionsGroupBox.Size = new System.Drawing.Size(266, 79);
            this.generalOptionsGroupBox.TabIndex = 0;
            this.generalOptionsGroupBox.TabStop = false;
            this.generalOptionsGroupBox.Text = "General Options";
            this.generalOptionsGroupBox.VisibleChanged += new System.EventHandler(this.generalOptionsGroupBox_VisibleChanged);
            // 
            // decimalSeparatorComboBox
            // 
            this.decimalSeparatorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.decimalSeparatorComboBox.FormattingEnabled = true;
            this.decimalSeparatorComboBox.Items.AddRange(new object[] {
            ".",
            ","});
            this.decimalSeparatorComboBox.Location = new System.Drawing.Point(160, 47);
            this.decimalSeparatorComboBox.Name = "decimalSeparatorComboBox";
            this.decimalSeparatorComboBox.Size = new System.Drawing.Size(93, 21);
            this.decimalSeparatorComboBox.TabIndex = 2;
            // 
            // decimalSeparatorLabel
            // 
            this.decimalSeparatorLabel.AutoSize = true;
            this.decimalSeparatorLabel.Location = new System.Drawing.Point(6, 50);
            this.decimalSeparatorLabel.Name = "decimalSeparatorLabel";
            this.decimalSeparatorLabel.Size = new System.Drawing.Size(94, 13);
            this.decimalSeparatorLabel.TabIndex = 14;
            this.decimalSeparatorLabel.Text = "Decimal Separator";
            // 
            // languageComboBox
            // 
            this.languageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.languageComboBox.FormattingEnabled = true;
            this.languageComboBox.Items.AddRange(new object[] {
            "English",
            "Suomi"});
            this.languageComboBox.Location = new System.Drawing.Point(160, 22);
            this.languageComboBox.Name = "languageComboBox";
            this.languageComboBox.Size = new System.Drawing.Size(93, 21);
            this.languageComboBox.TabIndex = 1;
            // 
            // languageLabel
            // 
            this.languageLabel.AutoSize = true;
            this.languageLabel.Location = new System.Drawing.Point(6, 25);
            this.languageLabel.Name = "languageLabel";
            this.languageLabel.Size = new System.Drawing.Size(55, 13);
            this.languageLabel.TabIndex = 0;
            this.languageLabel.Text = "Language";
            // 
            // unitsGroupBox
            // 
            this.unitsGroupBox.Controls.Add(this.currencyTextBox);
            this.unitsGroupBox.Controls.Add(this.unitOfLengthComboBox);
            this.unitsGroupBox.Controls.Add(this.currencyLabel);
            this.unitsGroupBox.Controls.Add(this.unitOfLengthLabel);
            this.unitsGroupBox.Controls.Add(this.unitOfPressureComboBox);
            this.unitsGroupBox.Controls.Add(this.unitOfTemperatureComboBox);
            this.unitsGroupBox.Controls.Add(this.unitOfPowerComboBox);
            this.unitsGroupBox.Controls.Add(this.unitOfDensityComboBox);
            this.unitsGroupBox.Controls.Add(this.unitOfFlowComboBox);
            this.unitsGroupBox.Controls.Add(this.unitOfPressureLabel);
            this.unitsGroupBox.Controls.Add(this.unitOfTemperatureLabel);
            this.unitsGroupBox.Controls.Add(this.unitOfPowerLabel);
            this.unitsGroupBox.Controls.Add(this.unitOfDensityLabel);
            this.unitsGroupBox.Controls.Add(this.unitOfFlowLabel);
            this.unitsGroupBox.Location = new System.Drawing.Point(12, 97);
            this.unitsGroupBox.Name = "unitsGroupBox";
            this.unitsGroupBox.Size = new System.Drawing.Size(266, 206);
            this.unitsGroupBox.TabIndex = 1;
            this.unitsGroupBox.TabStop = false;
            this.unitsGroupBox.Text = "Units";
            // 
            // currencyTextBox
            // 
            this.currencyTextBox.Location = new System.Drawing.Point(203, 172);
            this.currencyTextBox.Name = "currencyTextBox";
            this.currencyTextBox.Size = new System.Drawing.Size(37, 20);
            this.currencyTextBox.TabIndex = 9;
            this.currencyTextBox.Text = "€";
            this.currencyTextBox.TextChanged += new System.EventHandler(this.currencyTextBox_TextChanged);
            // 
            // unitOfLengthComboBox
            // 
            this.unitOfLengthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitOfLengthComboBox.FormattingEnabled = true;
            this.unitOfLengthComboBox.Items.AddRange(new object[] {
            "m",
            "ft"});
            this.unitOfLengthComboBox.Location = new System.Drawing.Point(160, 147);
            this.unitOfLengthComboBox.Name = "unitOfLengthComboBox";
            this.unitOfLengthComboBox.Size = new System.Drawing.Size(93, 21);
            this.unitOfLengthComboBox.TabIndex = 8;
            // 
            // currencyLabel
            // 
            this.currencyLabel.AutoSize = true;
            this.currencyLabel.Location = new System.Drawing.Point(6, 175);
            this.currencyLabel.Name = "currencyLabel";
            this.currencyLabel.Size = new System.Drawing.Size(49, 13);
            this.currencyLabel.TabIndex = 11;
            this.currencyLabel.Text = "Currency";
            // 
            // unitOfLengthLabel
            // 
            this.unitOfLengthLabel.AutoSize = true;
            this.unitOfLengthLabel.Location = new System.Drawing.Point(6, 150);
            this.unitOfLengthLabel.Name = "unitOfLengthLabel";
            this.unitOfLengthLabel.Size = new System.Drawing.Size(74, 13);
            this.unitOfLengthLabel.TabIndex = 10;
            this.unitOfLengthLabel.Text = "Unit of Length";
            // 
            // unitOfPressureComboBox
            // 
            this.unitOfPressureComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitOfPressureComboBox.FormattingEnabled = true;
            this.unitOfPressureComboBox.Items.AddRange(new object[] {
            "Pa",
            "bar",
            "psi"});
            this.unitOfPressureComboBox.Location = new System.Drawing.Point(160, 122);
            this.unitOfPressureComboBox.Name = "unitOfPressureComboBox";
            this.unitOfPressureComboBox.Size = new System.Drawing.Size(93, 21);
            this.unitOfPressureComboBox.TabIndex = 7;
            // 
            // unitOfTemperatureComboBox
            // 
            this.unitOfTemperatureComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitOfTemperatureComboBox.FormattingEnabled = true;
            this.unitOfTemperatureComboBox.Items.AddRange(new object[] {
            "K",
            "°C",
            "°F"});
            this.unitOfTemperatureComboBox.Location = new System.Drawing.Point(160, 97);
            this.unitOfTemperatureComboBox.Name = "unitOfTemperatureComboBox";
            this.unitOfTemperatureComboBox.Size = new System.Drawing.Size(93, 21);
            this.unitOfTemperatureComboBox.TabIndex = 6;
            // 
            // unitOfPowerComboBox
            // 
            this.unitOfPowerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitOfPowerComboBox.FormattingEnabled = true;
            this.unitOfPowerComboBox.Items.AddRange(new object[] {
            "kW",
            "hp"});
            this.unitOfPowerComboBox.Location = new System.Drawing.Point(160, 72);
            this.unitOfPowerComboBox.Name = "unitOfPowerComboBox";
            this.unitOfPowerComboBox.Size = new System.Drawing.Size(93, 21);
            this.unitOfPowerComboBox.TabIndex = 5;
            // 
            // unitOfDensityComboBox
            // 
            this.unitOfDensityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitOfDensityComboBox.FormattingEnabled = true;
            this.unitOfDensityComboBox.Items.AddRange(new object[] {
            "kg/m³",
            "kg/dm³",
            "g/m³",
            "lb/inch³",
            "lb/ft³"});
            this.unitOfDensityComboBox.Location = new System.Drawing.Point(160, 47);
            this.unitOfDensityComboBox.Name = "unitOfDensityComboBox";
            this.unitOfDensityComboBox.Size = new System.Drawing.Size(93, 21);
            this.unitOfDensityComboBox.TabIndex = 4;
            // 
            // unitOfFlowComboBox
            // 
            this.unitOfFlowComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitOfFlowComboBox.FormattingEnabled = true;
            this.unitOfFlowComboBox.Items.AddRange(new object[] {
            "m³/s",
            "m³/h",
            "l/s",
            "gallons/s",
            "gallons/min",
            "gallons/h",
            "ft³/s",
            "ft³/min",
            "ft³/h"});
            this.unitOfFlowComboBox.Location = new System.Drawing.Point(160, 22);
            this.unitOfFlowComboBox.Name = "unitOfFlowComboBox";
            this.unitOfFlowComboBox.Size = new System.Drawing.Size(93, 21);
            this.unitOfFlowComboBox.TabIndex = 3;
            // 
            // unitOfPressureLabel
            // 
            this.unitOfPressureLabel.AutoSize = true;
            this.unitOfPressureLabel.Location = new System.Drawing.Point(6, 125);
            this.unitOfPressureLabel.Name = "unitOfPressureLabel";
            this.unitOfPressureLabel.Size = new System.Drawing.Size(82, 13);
            this.unitOfPressureLabel.TabIndex = 4;
            this.unitOfPressureLabel.Text = "Unit of Pressure";
            // 
            // unitOfTemperatureLabel
            // 
            this.unitOfTemperatureLabel.AutoSize = true;
            this.unitOfTemperatureLabel.Location = new System.Drawing.Point(6, 100);
            this.unitOfTemperatureLabel.Name = "unitOfTemperatureLabel";
            this.unitOfTemperatureLabel.Size = new System.Drawing.Size(101, 13);
            this.unitOfTemperatureLabel.TabIndex = 3;
            this.unitOfTemperatureLabel.Text = "Unit of Temperature";
            // 
            // unitOfPowerLabel
            // 
            this.unitOfPowerLabel.AutoSize = true;
            this.unitOfPowerLabel.Location = new System.Drawing.Point(6, 75);
            this.unitOfPowerLabel.Name = "unitOfPowerLabel";
            this.unitOfPowerLabel.Size = new System.Drawing.Size(71, 13);
            this.unitOfPowerLabel.TabIndex = 2;
            this.unitOfPowerLabel.Text = "Unit of Power";
            // 
            // unitOfDensityLabel
            // 
            this.unitOfDensityLabel.AutoSize = true;
            this.unitOfDensityLabel.Location = new System.Drawing.Point(6, 50);
            this.unitOfDensityLabel.Name = "unitOfDensityLabel";
            this.unitOfDensityLabel.Size = new System.Drawing.Size(76, 13);
            this.unitOfDensityLabel.TabIndex = 1;
            this.unitOfDensityLabel.Text = "Unit of Density";
            // 
            // unitOfFlowLabel
            // 
            this.unitOfFlowLabel.AutoSize = true;
            this.unitOfFlowLabel.Location = new System.Drawing.Point(6, 25);
            this.unitOfFlowLabel.Name = "unitOfFlowLabel";
            this.unitOfFlowLabel.Size = new System.Drawing.Size(63, 13);
            this.unitOfFlowLabel.TabIndex = 0;
            this.unitOfFlowLabel.Text = "Unit of Flow";
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(122, 316);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(203, 316);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // Options
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(291, 353);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.generalOptionsGroupBox);
            this.Controls.Add(this.unitsGroupBox);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(299, 380);
            this.MinimumSize = new System.Drawing.Size(299, 380);
            this.Name = "Options";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.Shown += new System.EventHandler(this.Options_Shown);
            this.generalOptionsGroupBox.ResumeLayout(false);
            this.generalOptionsGroupBox.PerformLayout();
            this.unitsGroupBox.ResumeLayout(false);
            this.unitsGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }  

        #endregion

        private System.Windows.Forms.GroupBox generalOptionsGroupBox;
        private System.Windows.Forms.GroupBox unitsGroupBox;
        private System.Windows.Forms.ComboBox languageComboBox;
        private System.Windows.Forms.Label languageLabel;
        private System.Windows.Forms.Label unitOfPressureLabel;
        private System.Windows.Forms.Label unitOfTemperatureLabel;
        private System.Windows.Forms.Label unitOfPowerLabel;
        private System.Windows.Forms.Label unitOfDensityLabel;
        private System.Windows.Forms.Label unitOfFlowLabel;
        private System.Windows.Forms.ComboBox unitOfPressureComboBox;
        private System.Windows.Forms.ComboBox unitOfTemperatureComboBox;
        private System.Windows.Forms.ComboBox unitOfPowerComboBox;
        private System.Windows.Forms.ComboBox unitOfDensityComboBox;
        private System.Windows.Forms.ComboBox unitOfFlowComboBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.ComboBox unitOfLengthComboBox;
        private System.Windows.Forms.Label currencyLabel;
        private System.Windows.Forms.Label unitOfLengthLabel;
        private System.Windows.Forms.TextBox currencyTextBox;
        private System.Windows.Forms.ComboBox decimalSeparatorComboBox;
        private System.Windows.Forms.Label decimalSeparatorLabel;
    }
}
