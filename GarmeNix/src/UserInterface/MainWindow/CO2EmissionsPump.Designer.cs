namespace GarmeNix.UserInterface.MainWindow
{
    partial class CO2EmissionsPump
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.efficienciesGroupBox = new System.Windows.Forms.GroupBox();
            this.efficiencyOfPowerPlantTextBox = new System.Windows.Forms.TextBox();
            this.efficiencyOfPowerTransmissionSystemTextBox = new System.Windows.Forms.TextBox();
            this.efficiencyOfFeedingTransformerTextBox = new System.Windows.Forms.TextBox();
            this.efficiencyOfPowerPlantUnitLabel = new System.Windows.Forms.Label();
            this.efficiencyOfPowerTransmissionSystemUnitLabel = new System.Windows.Forms.Label();
            this.efficiencyOfFeedingTransformerUnitLabel = new System.Windows.Forms.Label();
            this.efficiencyOfPowerPlantLabel = new System.Windows.Forms.Label();
            this.efficiencyOfPowerTransmissionSystemLabel = new System.Windows.Forms.Label();
            this.efficiencyOfFeedingTransformerLabel = new System.Windows.Forms.Label();
            this.co2SavingsThrottleLabel = new System.Windows.Forms.Label();
            this.expectedLifetimeLabel = new System.Windows.Forms.Label();
            this.co2EmissionsOfAverageCar = new System.Windows.Forms.Label();
            this.co2EmissionsGroupBox = new System.Windows.Forms.GroupBox();
            this.emissionsUnitLabel = new System.Windows.Forms.Label();
            this.co2SavingOnOffUnitLabel = new System.Windows.Forms.Label();
            this.emissionsValueLabel = new System.Windows.Forms.Label();
            this.co2SavingsOnOffValueLabel = new System.Windows.Forms.Label();
            this.emissionsLabel = new System.Windows.Forms.Label();
            this.co2SavingsOnOffLabel = new System.Windows.Forms.Label();
            this.selectCountryRegionLabel = new System.Windows.Forms.Label();
            this.selectCountryRegionComboBox = new System.Windows.Forms.ComboBox();
            this.expectedLifetimeTextBox = new System.Windows.Forms.TextBox();
            this.co2EmissionsOfAverageCarUnitLabel = new System.Windows.Forms.Label();
            this.ExpectedLifetimeUnitLabel = new System.Windows.Forms.Label();
            this.co2SavingsThrottleUnitLabel = new System.Windows.Forms.Label();
            this.co2EmissionsOfAverageCarValueLabel = new System.Windows.Forms.Label();
            this.co2SavingsThrottleValueLabel = new System.Windows.Forms.Label();
            this.efficienciesGroupBox.SuspendLayout();
            this.co2EmissionsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // efficienciesGroupBox
            // 
            this.efficienciesGroupBox.Controls.Add(this.efficiencyOfPowerPlantTextBox);
            this.efficienciesGroupBox.Controls.Add(this.efficiencyOfPowerTransmissionSystemTextBox);
            this.efficienciesGroupBox.Controls.Add(this.efficiencyOfFeedingTransformerTextBox);
            this.efficienciesGroupBox.Controls.Add(this.efficiencyOfPowerPlantUnitLabel);
            this.efficienciesGroupBox.Controls.Add(this.efficiencyOfPowerTransmissionSystemUnitLabel);
            this.efficienciesGroupBox.Controls.Add(this.efficiencyOfFeedingTransformerUnitLabel);
            this.efficienciesGroupBox.Controls.Add(this.efficiencyOfPowerPlantLabel);
            this.efficienciesGroupBox.Controls.Add(this.efficiencyOfPowerTransmissionSystemLabel);
            this.efficienciesGroupBox.Controls.Add(this.efficiencyOfFeedingTransformerLabel);
            this.efficienciesGroupBox.Location = new System.Drawing.Point(3, 3);
            this.efficienciesGroupBox.Name = "efficienciesGroupBox";
            this.efficienciesGroupBox.Size = new System.Drawing.Size(414, 104);
            this.efficienciesGroupBox.TabIndex = 0;
            this.efficienciesGroupBox.TabStop = false;
            this.efficienciesGroupBox.Text = "Efficiencies";
            // 
            // efficiencyOfPowerPlantTextBox
            // 
            this.efficiencyOfPowerPlantTextBox.Location = new System.Drawing.Point(264, 69);
            this.efficiencyOfPowerPlantTextBox.Name = "efficiencyOfPowerPlantTextBox";
            this.efficiencyOfPowerPlantTextBox.Size = new System.Drawing.Size(65, 20);
            this.efficiencyOfPowerPlantTextBox.TabIndex = 3;
            this.efficiencyOfPowerPlantTextBox.Text = "33";
            this.efficiencyOfPowerPlantTextBox.TextChanged += new System.EventHandler(this.efficiencyOfPowerPlantTextBox_TextChanged);
            // 
            // efficiencyOfPowerTransmissionSystemTextBox
            // 
            this.efficiencyOfPowerTransmissionSystemTextBox.Location = new System.Drawing.Point(264, 44);
            this.efficiencyOfPowerTransmissionSystemTextBox.Name = "efficiencyOfPowerTransmissionSystemTextBox";
            this.efficiencyOfPowerTransmissionSystemTextBox.Size = new System.Drawing.Size(65, 20);
            this.efficiencyOfPowerTransmissionSystemTextBox.TabIndex = 2;
            this.efficiencyOfPowerTransmissionSystemTextBox.Text = "95";
            this.efficiencyOfPowerTransmissionSystemTextBox.TextChanged += new System.EventHandler(this.efficiencyOfPowerTransmissionSystemTextBox_TextChanged);
            // 
            // efficiencyOfFeedingTransformerTextBox
            // 
            this.efficiencyOfFeedingTransformerTextBox.Location = new System.Drawing.Point(264, 19);
            this.efficiencyOfFeedingTransformerTextBox.Name = "efficiencyOfFeedingTransformerTextBox";
            this.efficiencyOfFeedingTransformerTextBox.Size = new System.Drawing.Size(65, 20);
            this.efficiencyOfFeedingTransformerTextBox.TabIndex = 1;
            this.efficiencyOfFeedingTransformerTextBox.Text = "98";
            this.efficiencyOfFeedingTransformerTextBox.TextChanged += new System.EventHandler(this.efficiencyOfFeedingTransformerTextBox_TextChanged);
            // 
            // efficiencyOfPowerPlantUnitLabel
            // 
            this.efficiencyOfPowerPlantUnitLabel.AutoSize = true;
            this.efficiencyOfPowerPlantUnitLabel.Location = new System.Drawing.Point(335, 72);
            this.efficiencyOfPowerPlantUnitLabel.Name = "efficiencyOfPowerPlantUnitLabel";
            this.efficiencyOfPowerPlantUnitLabel.Size = new System.Drawing.Size(15, 13);
            this.efficiencyOfPowerPlantUnitLabel.TabIndex = 9;
            this.efficiencyOfPowerPlantUnitLabel.Text = "%";
            // 
            // efficiencyOfPowerTransmissionSystemUnitLabel
            // 
            this.efficiencyOfPowerTransmissionSystemUnitLabel.AutoSize = true;
            this.efficiencyOfPowerTransmissionSystemUnitLabel.Location = new System.Drawing.Point(335, 47);
            this.efficiencyOfPowerTransmissionSystemUnitLabel.Name = "efficiencyOfPowerTransmissionSystemUnitLabel";
            this.efficiencyOfPowerTransmissionSystemUnitLabel.Size = new System.Drawing.Size(15, 13);
            this.efficiencyOfPowerTransmissionSystemUnitLabel.TabIndex = 8;
            this.efficiencyOfPowerTransmissionSystemUnitLabel.Text = "%";
            // 
            // efficiencyOfFeedingTransformerUnitLabel
            // 
            this.efficiencyOfFeedingTransformerUnitLabel.AutoSize = true;
            this.efficiencyOfFeedingTransformerUnitLabel.Location = new System.Drawing.Point(335, 22);
            this.efficiencyOfFeedingTransformerUnitLabel.Name = "efficiencyOfFeedingTransformerUnitLabel";
            this.efficiencyOfFeedingTransformerUnitLabel.Size = new System.Drawing.Size(15, 13);
            this.efficiencyOfFeedingTransformerUnitLabel.TabIndex = 7;
            this.efficiencyOfFeedingTransformerUnitLabel.Text = "%";
            // 
            // efficiencyOfPowerPlantLabel
            // 
            this.efficiencyOfPowerPlantLabel.AutoSize = true;
            this.efficiencyOfPowerPlantLabel.Location = new System.Drawing.Point(6, 72);
            this.efficiencyOfPowerPlantLabel.Name = "efficiencyOfPowerPlantLabel";
            this.efficiencyOfPowerPlantLabel.Size = new System.Drawing.Size(125, 13);
            this.efficiencyOfPowerPlantLabel.TabIndex = 3;
            this.efficiencyOfPowerPlantLabel.Text = "Efficiency of Power Plant";
            // 
            // efficiencyOfPowerTransmissionSystemLabel
            // 
            this.efficiencyOfPowerTransmissionSystemLabel.AutoSize = true;
            this.efficiencyOfPowerTransmissionSystemLabel.Location = new System.Drawing.Point(6, 47);
            this.efficiencyOfPowerTransmissionSystemLabel.Name = "efficiencyOfPowerTransmissionSystemLabel";
            this.efficiencyOfPowerTransmissionSystemLabel.Size = new System.Drawing.Size(199, 13);
            this.efficiencyOfPowerTransmissionSystemLabel.TabIndex = 2;
            this.efficiencyOfPowerTransmissionSystemLabel.Text = "Efficiency of Power Transmission System";
            // 
            // efficiencyOfFeedingTransformerLabel
            // 
            this.efficiencyOfFeedingTransformerLabel.AutoSize = true;
            this.efficiencyOfFeedingTransformerLabel.Location = new System.Drawing.Point(6, 22);
            this.efficiencyOfFeedingTransformerLabel.Name = "efficiencyOfFeedingTransformerLabel";
            this.efficiencyOfFeedingTransformerLabel.Size = new System.Drawing.Size(165, 13);
            this.efficiencyOfFeedingTransformerLabel.TabIndex = 1;
            this.efficiencyOfFeedingTransformerLabel.Text = "Efficiency of Feeding Transformer";
            // 
            // co2SavingsThrottleLabel
            // 
            this.co2SavingsThrottleLabel.AutoSize = true;
            this.co2SavingsThrottleLabel.Location = new System.Drawing.Point(6, 72);
            this.co2SavingsThrottleLabel.Name = "co2SavingsThrottleLabel";
            this.co2SavingsThrottleLabel.Size = new System.Drawing.Size(165, 13);
            this.co2SavingsThrottleLabel.TabIndex = 1;
            this.co2SavingsThrottleLabel.Text = "Carbon Dioxide Savings - Throttle";
            // 
            // expectedLifetimeLabel
            // 
            this.expectedLifetimeLabel.AutoSize = true;
            this.expectedLifetimeLabel.Location = new System.Drawing.Point(6, 147);
            this.expectedLifetimeLabel.Name = "expectedLifetimeLabel";
            this.expectedLifetimeLabel.Size = new System.Drawing.Size(91, 13);
            this.expectedLifetimeLabel.TabIndex = 2;
            this.expectedLifetimeLabel.Text = "Expected Lifetime";
            // 
            // co2EmissionsOfAverageCar
            // 
            this.co2EmissionsOfAverageCar.AutoSize = true;
            this.co2EmissionsOfAverageCar.Location = new System.Drawing.Point(6, 122);
            this.co2EmissionsOfAverageCar.Name = "co2EmissionsOfAverageCar";
            this.co2EmissionsOfAverageCar.Size = new System.Drawing.Size(202, 13);
            this.co2EmissionsOfAverageCar.TabIndex = 3;
            this.co2EmissionsOfAverageCar.Text = "Carbon Dioxide Emissions of Average Car";
            // 
            // co2EmissionsGroupBox
            // 
            this.co2EmissionsGroupBox.Controls.Add(this.emissionsUnitLabel);
            this.co2EmissionsGroupBox.Controls.Add(this.co2SavingOnOffUnitLabel);
            this.co2EmissionsGroupBox.Controls.Add(this.emissionsValueLabel);
            this.co2EmissionsGroupBox.Controls.Add(this.co2SavingsOnOffValueLabel);
            this.co2EmissionsGroupBox.Controls.Add(this.emissionsLabel);
            this.co2EmissionsGroupBox.Controls.Add(this.co2SavingsOnOffLabel);
            this.co2EmissionsGroupBox.Controls.Add(this.selectCountryRegionLabel);
            this.co2EmissionsGroupBox.Controls.Add(this.selectCountryRegionComboBox);
            this.co2EmissionsGroupBox.Controls.Add(this.expectedLifetimeTextBox);
            this.co2EmissionsGroupBox.Controls.Add(this.co2EmissionsOfAverageCarUnitLabel);
            this.co2EmissionsGroupBox.Controls.Add(this.ExpectedLifetimeUnitLabel);
            this.co2EmissionsGroupBox.Controls.Add(this.co2SavingsThrottleUnitLabel);
            this.co2EmissionsGroupBox.Controls.Add(this.co2EmissionsOfAverageCarValueLabel);
            this.co2EmissionsGroupBox.Controls.Add(this.co2SavingsThrottleValueLabel);
            this.co2EmissionsGroupBox.Controls.Add(this.co2SavingsThrottleLabel);
            this.co2EmissionsGroupBox.Controls.Add(this.co2EmissionsOfAverageCar);
            this.co2EmissionsGroupBox.Controls.Add(this.expectedLifetimeLabel);
            this.co2EmissionsGroupBox.Location = new System.Drawing.Point(3, 113);
            this.co2EmissionsGroupBox.Name = "co2EmissionsGroupBox";
            this.co2EmissionsGroupBox.Size = new System.Drawing.Size(414, 178);
            this.co2EmissionsGroupBox.TabIndex = 4;
            this.co2EmissionsGroupBox.TabStop = false;
            this.co2EmissionsGroupBox.Text = "Carbon Dioxide Emissions";
            // 
            // emissionsUnitLabel
            // 
            this.emissionsUnitLabel.AutoSize = true;
            this.emissionsUnitLabel.Location = new System.Drawing.Point(335, 47);
            this.emissionsUnitLabel.Name = "emissionsUnitLabel";
            this.emissionsUnitLabel.Size = new System.Drawing.Size(41, 13);
            this.emissionsUnitLabel.TabIndex = 4;
            this.emissionsUnitLabel.Text = "g/kWh";
            // 
            // co2SavingOnOffUnitLabel
            // 
            this.co2SavingOnOffUnitLabel.AutoSize = true;
            this.co2SavingOnOffUnitLabel.Location = new System.Drawing.Point(335, 97);
            this.co2SavingOnOffUnitLabel.Name = "co2SavingOnOffUnitLabel";
            this.co2SavingOnOffUnitLabel.Size = new System.Drawing.Size(30, 13);
            this.co2SavingOnOffUnitLabel.TabIndex = 13;
            this.co2SavingOnOffUnitLabel.Text = "kg/a";
            // 
            // emissionsValueLabel
            // 
            this.emissionsValueLabel.AutoSize = true;
            this.emissionsValueLabel.Location = new System.Drawing.Point(264, 47);
            this.emissionsValueLabel.Name = "emissionsValueLabel";
            this.emissionsValueLabel.Size = new System.Drawing.Size(25, 13);
            this.emissionsValueLabel.TabIndex = 3;
            this.emissionsValueLabel.Text = "502";
            // 
            // co2SavingsOnOffValueLabel
            // 
            this.co2SavingsOnOffValueLabel.AutoSize = true;
            this.co2SavingsOnOffValueLabel.Location = new System.Drawing.Point(264, 97);
            this.co2SavingsOnOffValueLabel.Name = "co2SavingsOnOffValueLabel";
            this.co2SavingsOnOffValueLabel.Size = new System.Drawing.Size(13, 13);
            this.co2SavingsOnOffValueLabel.TabIndex = 12;
            this.co2SavingsOnOffValueLabel.Text = "0";
            // 
            // emissionsLabel
            // 
            this.emissionsLabel.AutoSize = true;
            this.emissionsLabel.Location = new System.Drawing.Point(6, 47);
            this.emissionsLabel.Name = "emissionsLabel";
            this.emissionsLabel.Size = new System.Drawing.Size(53, 13);
            this.emissionsLabel.TabIndex = 2;
            this.emissionsLabel.Text = "Emissions";
            // 
            // co2SavingsOnOffLabel
            // 
            this.co2SavingsOnOffLabel.AutoSize = true;
            this.co2SavingsOnOffLabel.Location = new System.Drawing.Point(6, 97);
            this.co2SavingsOnOffLabel.Name = "co2SavingsOnOffLabel";
            this.co2SavingsOnOffLabel.Size = new System.Drawing.Size(160, 13);
            this.co2SavingsOnOffLabel.TabIndex = 11;
            this.co2SavingsOnOffLabel.Text = "Carbon Dioxide Savings - On-Off";
            // 
            // selectCountryRegionLabel
            // 
            this.selectCountryRegionLabel.AutoSize = true;
            this.selectCountryRegionLabel.Location = new System.Drawing.Point(6, 22);
            this.selectCountryRegionLabel.Name = "selectCountryRegionLabel";
            this.selectCountryRegionLabel.Size = new System.Drawing.Size(121, 13);
            this.selectCountryRegionLabel.TabIndex = 1;
            this.selectCountryRegionLabel.Text = "Select Country / Region";
            // 
            // selectCountryRegionComboBox
            // 
            this.selectCountryRegionComboBox.FormattingEnabled = true;
            this.selectCountryRegionComboBox.Items.AddRange(new object[] {
            "World"});
            this.selectCountryRegionComboBox.Location = new System.Drawing.Point(211, 19);
            this.selectCountryRegionComboBox.Name = "selectCountryRegionComboBox";
            this.selectCountryRegionComboBox.Size = new System.Drawing.Size(146, 21);
            this.selectCountryRegionComboBox.TabIndex = 4;
            this.selectCountryRegionComboBox.SelectedIndexChanged += new System.EventHandler(this.selectCountryRegionComboBox_SelectedIndexChanged);
            // 
            // expectedLifetimeTextBox
            // 
            this.expectedLifetimeTextBox.Location = new System.Drawing.Point(264, 144);
            this.expectedLifetimeTextBox.Name = "expectedLifetimeTextBox";
            this.expectedLifetimeTextBox.Size = new System.Drawing.Size(65, 20);
            this.expectedLifetimeTextBox.TabIndex = 5;
            this.expectedLifetimeTextBox.TextChanged += new System.EventHandler(this.expectedLifetimeTextBox_TextChanged);
            // 
            // co2EmissionsOfAverageCarUnitLabel
            // 
            this.co2EmissionsOfAverageCarUnitLabel.AutoSize = true;
            this.co2EmissionsOfAverageCarUnitLabel.Location = new System.Drawing.Point(335, 122);
            this.co2EmissionsOfAverageCarUnitLabel.Name = "co2EmissionsOfAverageCarUnitLabel";
            this.co2EmissionsOfAverageCarUnitLabel.Size = new System.Drawing.Size(30, 13);
            this.co2EmissionsOfAverageCarUnitLabel.TabIndex = 9;
            this.co2EmissionsOfAverageCarUnitLabel.Text = "kg/a";
            // 
            // ExpectedLifetimeUnitLabel
            // 
            this.ExpectedLifetimeUnitLabel.AutoSize = true;
            this.ExpectedLifetimeUnitLabel.Location = new System.Drawing.Point(335, 147);
            this.ExpectedLifetimeUnitLabel.Name = "ExpectedLifetimeUnitLabel";
            this.ExpectedLifetimeUnitLabel.Size = new System.Drawing.Size(13, 13);
            this.ExpectedLifetimeUnitLabel.TabIndex = 8;
            this.ExpectedLifetimeUnitLabel.Text = "a";
            // 
            // co2SavingsThrottleUnitLabel
            // 
            this.co2SavingsThrottleUnitLabel.AutoSize = true;
            this.co2SavingsThrottleUnitLabel.Location = new System.Drawing.Point(335, 72);
            this.co2SavingsThrottleUnitLabel.Name = "co2SavingsThrottleUnitLabel";
            this.co2SavingsThrottleUnitLabel.Size = new System.Drawing.Size(30, 13);
            this.co2SavingsThrottleUnitLabel.TabIndex = 7;
            this.co2SavingsThrottleUnitLabel.Text = "kg/a";
            // 
            // co2EmissionsOfAverageCarValueLabel
            // 
            this.co2EmissionsOfAverageCarValueLabel.AutoSize = true;
            this.co2EmissionsOfAverageCarValueLabel.Location = new System.Drawing.Point(264, 122);
            this.co2EmissionsOfAverageCarValueLabel.Name = "co2EmissionsOfAverageCarValueLabel";
            this.co2EmissionsOfAverageCarValueLabel.Size = new System.Drawing.Size(31, 13);
            this.co2EmissionsOfAverageCarValueLabel.TabIndex = 6;
            this.co2EmissionsOfAverageCarValueLabel.Text = "2970";
            // 
            // co2SavingsThrottleValueLabel
            // 
            this.co2SavingsThrottleValueLabel.AutoSize = true;
            this.co2SavingsThrottleValueLabel.Location = new System.Drawing.Point(264, 72);
            this.co2SavingsThrottleValueLabel.Name = "co2SavingsThrottleValueLabel";
            this.co2SavingsThrottleValueLabel.Size = new System.Drawing.Size(13, 13);
            this.co2SavingsThrottleValueLabel.TabIndex = 4;
            this.co2SavingsThrottleValueLabel.Text = "0";
            // 
            // CO2EmissionsPump
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.co2EmissionsGroupBox);
            this.Controls.Add(this.efficienciesGroupBox);
            this.Name = "CO2EmissionsPump";
            this.Size = new System.Drawing.Size(420, 530);
            this.efficienciesGroupBox.ResumeLayout(false);
            this.efficienciesGroupBox.PerformLayout();
            this.co2EmissionsGroupBox.ResumeLayout(false);
            this.co2EmissionsGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox efficienciesGroupBox;
        private System.Windows.Forms.Label efficiencyOfPowerPlantLabel;
        private System.Windows.Forms.Label efficiencyOfPowerTransmissionSystemLabel;
        private System.Windows.Forms.Label efficiencyOfFeedingTransformerLabel;
        private System.Windows.Forms.Label co2SavingsThrottleLabel;
        private System.Windows.Forms.Label expectedLifetimeLabel;
        private System.Windows.Forms.Label co2EmissionsOfAverageCar;
        private System.Windows.Forms.GroupBox co2EmissionsGroupBox;
        private System.Windows.Forms.Label efficiencyOfPowerPlantUnitLabel;
        private System.Windows.Forms.Label efficiencyOfPowerTransmissionSystemUnitLabel;
        private System.Windows.Forms.Label efficiencyOfFeedingTransformerUnitLabel;
        private System.Windows.Forms.Label co2EmissionsOfAverageCarUnitLabel;
        private System.Windows.Forms.Label ExpectedLifetimeUnitLabel;
        private System.Windows.Forms.Label co2SavingsThrottleUnitLabel;
        private System.Windows.Forms.Label co2EmissionsOfAverageCarValueLabel;
        private System.Windows.Forms.Label co2SavingsThrottleValueLabel;
        private System.Windows.Forms.Label selectCountryRegionLabel;
        private System.Windows.Forms.ComboBox selectCountryRegionComboBox;
        private System.Windows.Forms.Label emissionsUnitLabel;
        private System.Windows.Forms.Label emissionsValueLabel;
        private System.Windows.Forms.Label emissionsLabel;
        private System.Windows.Forms.TextBox efficiencyOfPowerPlantTextBox;
        private System.Windows.Forms.TextBox efficiencyOfPowerTransmissionSystemTextBox;
        private System.Windows.Forms.TextBox efficiencyOfFeedingTransformerTextBox;
        private System.Windows.Forms.TextBox expectedLifetimeTextBox;
        private System.Windows.Forms.Label co2SavingOnOffUnitLabel;
        private System.Windows.Forms.Label co2SavingsOnOffValueLabel;
        private System.Windows.Forms.Label co2SavingsOnOffLabel;
    }
}
