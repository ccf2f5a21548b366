namespace GarmeNix.UserInterface.MainWindow
{
	partial class CO2EmissionsFan
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the control.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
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
			this.expectedLifetimeLabel = new System.Windows.Forms.Label();
			this.co2EmissionsOfAverageCar = new System.Windows.Forms.Label();
			this.co2SavingsDamperLabel = new System.Windows.Forms.Label();
			this.co2SavingsDamperValueLabel = new System.Windows.Forms.Label();
			this.co2EmissionsOfAverageCarValueLabel = new System.Windows.Forms.Label();
			this.co2SavingsThrottleUnitLabel = new System.Windows.Forms.Label();
			this.ExpectedLifetimeUnitLabel = new System.Windows.Forms.Label();
			this.co2EmissionsOfAverageCarUnitLabel = new System.Windows.Forms.Label();
			this.expectedLifetimeTextBox = new System.Windows.Forms.TextBox();
			this.co2SavingsVaneLabel = new System.Windows.Forms.Label();
			this.co2SavingsVaneValueLabel = new System.Windows.Forms.Label();
			this.co2SavingVaneUnitLabel = new System.Windows.Forms.Label();
			this.co2SavingsPitchLabel = new System.Windows.Forms.Label();
			this.co2SavingsPitchValueLabel = new System.Windows.Forms.Label();
			this.co2SavingPitchUnitLabel = new System.Windows.Forms.Label();
			this.co2EmissionsGroupBox = new System.Windows.Forms.GroupBox();
			this.emissionsUnitLabel = new System.Windows.Forms.Label();
			this.emissionsValueLabel = new System.Windows.Forms.Label();
			this.emissionsLabel = new System.Windows.Forms.Label();
			this.selectCountryRegionLabel = new System.Windows.Forms.Label();
			this.selectCountryRegionComboBox = new System.Windows.Forms.ComboBox();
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
			this.efficienciesGroupBox.TabIndex = 6;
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
			// expectedLifetimeLabel
			// 
			this.expectedLifetimeLabel.AutoSize = true;
			this.expectedLifetimeLabel.Location = new System.Drawing.Point(6, 172);
			this.expectedLifetimeLabel.Name = "expectedLifetimeLabel";
			this.expectedLifetimeLabel.Size = new System.Drawing.Size(91, 13);
			this.expectedLifetimeLabel.TabIndex = 2;
			this.expectedLifetimeLabel.Text = "Expected Lifetime";
			// 
			// co2EmissionsOfAverageCar
			// 
			this.co2EmissionsOfAverageCar.AutoSize = true;
			this.co2EmissionsOfAverageCar.Location = new System.Drawing.Point(6, 147);
			this.co2EmissionsOfAverageCar.Name = "co2EmissionsOfAverageCar";
			this.co2EmissionsOfAverageCar.Size = new System.Drawing.Size(202, 13);
			this.co2EmissionsOfAverageCar.TabIndex = 3;
			this.co2EmissionsOfAverageCar.Text = "Carbon Dioxide Emissions of Average Car";
			// 
			// co2SavingsDamperLabel
			// 
			this.co2SavingsDamperLabel.AutoSize = true;
			this.co2SavingsDamperLabel.Location = new System.Drawing.Point(6, 72);
			this.co2SavingsDamperLabel.Name = "co2SavingsDamperLabel";
			this.co2SavingsDamperLabel.Size = new System.Drawing.Size(166, 13);
			this.co2SavingsDamperLabel.TabIndex = 1;
			this.co2SavingsDamperLabel.Text = "Carbon Dioxide Savings - Damper";
			// 
			// co2SavingsDamperValueLabel
			// 
			this.co2SavingsDamperValueLabel.AutoSize = true;
			this.co2SavingsDamperValueLabel.Location = new System.Drawing.Point(264, 72);
			this.co2SavingsDamperValueLabel.Name = "co2SavingsDamperValueLabel";
			this.co2SavingsDamperValueLabel.Size = new System.Drawing.Size(13, 13);
			this.co2SavingsDamperValueLabel.TabIndex = 4;
			this.co2SavingsDamperValueLabel.Text = "0";
			// 
			// co2EmissionsOfAverageCarValueLabel
			// 
			this.co2EmissionsOfAverageCarValueLabel.AutoSize = true;
			this.co2EmissionsOfAverageCarValueLabel.Location = new System.Drawing.Point(264, 147);
			this.co2EmissionsOfAverageCarValueLabel.Name = "co2EmissionsOfAverageCarValueLabel";
			this.co2EmissionsOfAverageCarValueLabel.Size = new System.Drawing.Size(31, 13);
			this.co2EmissionsOfAverageCarValueLabel.TabIndex = 6;
			this.co2EmissionsOfAverageCarValueLabel.Text = "2970";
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
			// ExpectedLifetimeUnitLabel
			// 
			this.ExpectedLifetimeUnitLabel.AutoSize = true;
			this.ExpectedLifetimeUnitLabel.Location = new System.Drawing.Point(335, 172);
			this.ExpectedLifetimeUnitLabel.Name = "ExpectedLifetimeUnitLabel";
			this.ExpectedLifetimeUnitLabel.Size = new System.Drawing.Size(13, 13);
			this.ExpectedLifetimeUnitLabel.TabIndex = 8;
			this.ExpectedLifetimeUnitLabel.Text = "a";
			// 
			// co2EmissionsOfAverageCarUnitLabel
			// 
			this.co2EmissionsOfAverageCarUnitLabel.AutoSize = true;
			this.co2EmissionsOfAverageCarUnitLabel.Location = new System.Drawing.Point(335, 147);
			this.co2EmissionsOfAverageCarUnitLabel.Name = "co2EmissionsOfAverageCarUnitLabel";
			this.co2EmissionsOfAverageCarUnitLabel.Size = new System.Drawing.Size(30, 13);
			this.co2EmissionsOfAverageCarUnitLabel.TabIndex = 9;
			this.co2EmissionsOfAverageCarUnitLabel.Text = "kg/a";
			// 
			// expectedLifetimeTextBox
			// 
			this.expectedLifetimeTextBox.Location = new System.Drawing.Point(264, 169);
			this.expectedLifetimeTextBox.Name = "expectedLifetimeTextBox";
			this.expectedLifetimeTextBox.Size = new System.Drawing.Size(65, 20);
			this.expectedLifetimeTextBox.TabIndex = 5;
			this.expectedLifetimeTextBox.TextChanged += new System.EventHandler(this.expectedLifetimeTextBox_TextChanged);
			// 
			// co2SavingsVaneLabel
			// 
			this.co2SavingsVaneLabel.AutoSize = true;
			this.co2SavingsVaneLabel.Location = new System.Drawing.Point(6, 97);
			this.co2SavingsVaneLabel.Name = "co2SavingsVaneLabel";
			this.co2SavingsVaneLabel.Size = new System.Drawing.Size(154, 13);
			this.co2SavingsVaneLabel.TabIndex = 11;
			this.co2SavingsVaneLabel.Text = "Carbon Dioxide Savings - Vane";
			// 
			// co2SavingsVaneValueLabel
			// 
			this.co2SavingsVaneValueLabel.AutoSize = true;
			this.co2SavingsVaneValueLabel.Location = new System.Drawing.Point(264, 97);
			this.co2SavingsVaneValueLabel.Name = "co2SavingsVaneValueLabel";
			this.co2SavingsVaneValueLabel.Size = new System.Drawing.Size(13, 13);
			this.co2SavingsVaneValueLabel.TabIndex = 12;
			this.co2SavingsVaneValueLabel.Text = "0";
			// 
			// co2SavingVaneUnitLabel
			// 
			this.co2SavingVaneUnitLabel.AutoSize = true;
			this.co2SavingVaneUnitLabel.Location = new System.Drawing.Point(335, 97);
			this.co2SavingVaneUnitLabel.Name = "co2SavingVaneUnitLabel";
			this.co2SavingVaneUnitLabel.Size = new System.Drawing.Size(30, 13);
			this.co2SavingVaneUnitLabel.TabIndex = 13;
			this.co2SavingVaneUnitLabel.Text = "kg/a";
			// 
			// co2SavingsPitchLabel
			// 
			this.co2SavingsPitchLabel.AutoSize = true;
			this.co2SavingsPitchLabel.Location = new System.Drawing.Point(6, 122);
			this.co2SavingsPitchLabel.Name = "co2SavingsPitchLabel";
			this.co2SavingsPitchLabel.Size = new System.Drawing.Size(153, 13);
			this.co2SavingsPitchLabel.TabIndex = 14;
			this.co2SavingsPitchLabel.Text = "Carbon Dioxide Savings - Pitch";
			// 
			// co2SavingsPitchValueLabel
			// 
			this.co2SavingsPitchValueLabel.AutoSize = true;
			this.co2SavingsPitchValueLabel.Location = new System.Drawing.Point(264, 122);
			this.co2SavingsPitchValueLabel.Name = "co2SavingsPitchValueLabel";
			this.co2SavingsPitchValueLabel.Size = new System.Drawing.Size(13, 13);
			this.co2SavingsPitchValueLabel.TabIndex = 15;
			this.co2SavingsPitchValueLabel.Text = "0";
			// 
			// co2SavingPitchUnitLabel
			// 
			this.co2SavingPitchUnitLabel.AutoSize = true;
			this.co2SavingPitchUnitLabel.Location = new System.Drawing.Point(335, 122);
			this.co2SavingPitchUnitLabel.Name = "co2SavingPitchUnitLabel";
			this.co2SavingPitchUnitLabel.Size = new System.Drawing.Size(30, 13);
			this.co2SavingPitchUnitLabel.TabIndex = 16;
			this.co2SavingPitchUnitLabel.Text = "kg/a";
			// 
			// co2EmissionsGroupBox
			// 
			this.co2EmissionsGroupBox.Controls.Add(this.emissionsUnitLabel);
			this.co2EmissionsGroupBox.Controls.Add(this.co2SavingPitchUnitLabel);
			this.co2EmissionsGroupBox.Controls.Add(this.emissionsValueLabel);
			this.co2EmissionsGroupBox.Controls.Add(this.co2SavingsPitchValueLabel);
			this.co2EmissionsGroupBox.Controls.Add(this.emissionsLabel);
			this.co2EmissionsGroupBox.Controls.Add(this.co2SavingsPitchLabel);
			this.co2EmissionsGroupBox.Controls.Add(this.selectCountryRegionLabel);
			this.co2EmissionsGroupBox.Controls.Add(this.selectCountryRegionComboBox);
			this.co2EmissionsGroupBox.Controls.Add(this.co2SavingVaneUnitLabel);
			this.co2EmissionsGroupBox.Controls.Add(this.co2SavingsVaneValueLabel);
			this.co2EmissionsGroupBox.Controls.Add(this.co2SavingsVaneLabel);
			this.co2EmissionsGroupBox.Controls.Add(this.expectedLifetimeTextBox);
			this.co2EmissionsGroupBox.Controls.Add(this.co2EmissionsOfAverageCarUnitLabel);
			this.co2EmissionsGroupBox.Controls.Add(this.ExpectedLifetimeUnitLabel);
			this.co2EmissionsGroupBox.Controls.Add(this.co2SavingsThrottleUnitLabel);
			this.co2EmissionsGroupBox.Controls.Add(this.co2EmissionsOfAverageCarValueLabel);
			this.co2EmissionsGroupBox.Controls.Add(this.co2SavingsDamperValueLabel);
			this.co2EmissionsGroupBox.Controls.Add(this.co2SavingsDamperLabel);
			this.co2EmissionsGroupBox.Controls.Add(this.co2EmissionsOfAverageCar);
			this.co2EmissionsGroupBox.Controls.Add(this.expectedLifetimeLabel);
			this.co2EmissionsGroupBox.Location = new System.Drawing.Point(3, 113);
			this.co2EmissionsGroupBox.Name = "co2EmissionsGroupBox";
			this.co2EmissionsGroupBox.Size = new System.Drawing.Size(414, 204);
			this.co2EmissionsGroupBox.TabIndex = 7;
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
			// emissionsValueLabel
			// 
			this.emissionsValueLabel.AutoSize = true;
			this.emissionsValueLabel.Location = new System.Drawing.Point(264, 47);
			this.emissionsValueLabel.Name = "emissionsValueLabel";
			this.emissionsValueLabel.Size = new System.Drawing.Size(25, 13);
			this.emissionsValueLabel.TabIndex = 3;
			this.emissionsValueLabel.Text = "502";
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
			// CO2EmissionsFan
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.co2EmissionsGroupBox);
			this.Controls.Add(this.efficienciesGroupBox);
			this.Name = "CO2EmissionsFan";
			this.Size = new System.Drawing.Size(420, 530);
			this.efficienciesGroupBox.ResumeLayout(false);
			this.efficienciesGroupBox.PerformLayout();
			this.co2EmissionsGroupBox.ResumeLayout(false);
			this.co2EmissionsGroupBox.PerformLayout();
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.GroupBox efficienciesGroupBox;
		private System.Windows.Forms.TextBox efficiencyOfPowerPlantTextBox;
		private System.Windows.Forms.TextBox efficiencyOfPowerTransmissionSystemTextBox;
		private System.Windows.Forms.TextBox efficiencyOfFeedingTransformerTextBox;
		private System.Windows.Forms.Label efficiencyOfPowerPlantUnitLabel;
		private System.Windows.Forms.Label efficiencyOfPowerTransmissionSystemUnitLabel;
		private System.Windows.Forms.Label efficiencyOfFeedingTransformerUnitLabel;
		private System.Windows.Forms.Label efficiencyOfPowerPlantLabel;
		private System.Windows.Forms.Label efficiencyOfPowerTransmissionSystemLabel;
		private System.Windows.Forms.Label efficiencyOfFeedingTransformerLabel;
		private System.Windows.Forms.Label expectedLifetimeLabel;
		private System.Windows.Forms.Label co2EmissionsOfAverageCar;
		private System.Windows.Forms.Label co2SavingsDamperLabel;
		private System.Windows.Forms.Label co2SavingsDamperValueLabel;
		private System.Windows.Forms.Label co2EmissionsOfAverageCarValueLabel;
		private System.Windows.Forms.Label co2SavingsThrottleUnitLabel;
		private System.Windows.Forms.Label ExpectedLifetimeUnitLabel;
		private System.Windows.Forms.Label co2EmissionsOfAverageCarUnitLabel;
		private System.Windows.Forms.TextBox expectedLifetimeTextBox;
		private System.Windows.Forms.Label co2SavingsVaneLabel;
		private System.Windows.Forms.Label co2SavingsVaneValueLabel;
		private System.Windows.Forms.Label co2SavingVaneUnitLabel;
		private System.Windows.Forms.Label co2SavingsPitchLabel;
		private System.Windows.Forms.Label co2SavingsPitchValueLabel;
		private System.Windows.Forms.Label co2SavingPitchUnitLabel;
		private System.Windows.Forms.GroupBox co2EmissionsGroupBox;
		private System.Windows.Forms.Label emissionsUnitLabel;
		private System.Windows.Forms.Label emissionsValueLabel;
		private System.Windows.Forms.Label emissionsLabel;
		private System.Windows.Forms.Label selectCountryRegionLabel;
		private System.Windows.Forms.ComboBox selectCountryRegionComboBox;
	}
}
