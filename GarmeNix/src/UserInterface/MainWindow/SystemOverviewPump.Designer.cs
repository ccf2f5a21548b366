namespace GarmeNix.UserInterface.MainWindow
{
    partial class SystemOverviewPump
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.systemGroupBox = new System.Windows.Forms.GroupBox();
            this.systemTypeLabel = new System.Windows.Forms.Label();
            this.systemTypeComboBox = new System.Windows.Forms.ComboBox();
            this.systemPresetDeleteButton = new System.Windows.Forms.Button();
            this.systemPresetSaveButton = new System.Windows.Forms.Button();
            this.systemPresetComboBox = new System.Windows.Forms.ComboBox();
            this.systemPresetLabel = new System.Windows.Forms.Label();
            this.calculatedPowerOfMotorUnitLabel = new System.Windows.Forms.Label();
            this.calculatedPowerOfMotorValueLabel = new System.Windows.Forms.Label();
            this.calculatedPowerOfMotorLabel = new System.Windows.Forms.Label();
            this.nominalEfficiencyOfDriveUnitLabel = new System.Windows.Forms.Label();
            this.nominalEfficiencyOfTransmissionUnitLabel = new System.Windows.Forms.Label();
            this.nominalEfficiencyOfMotorUnitLabel = new System.Windows.Forms.Label();
            this.systemVoltageUnitLabel = new System.Windows.Forms.Label();
            this.ratedPowerOfMotorUnitLabel = new System.Windows.Forms.Label();
            this.nominalEfficiencyOfPumpUnitLabel = new System.Windows.Forms.Label();
            this.staticHeadUnitLabel = new System.Windows.Forms.Label();
            this.maximumHeadUnitLabel = new System.Windows.Forms.Label();
            this.nominalHeadUnitLabel = new System.Windows.Forms.Label();
            this.pumpNominalFlowUnitLabel = new System.Windows.Forms.Label();
            this.nominalEfficiencyOfDriveTextBox = new System.Windows.Forms.TextBox();
            this.nominalEfficiencyOfTransmissionTextBox = new System.Windows.Forms.TextBox();
            this.nominalEfficiencyOfMotorTextBox = new System.Windows.Forms.TextBox();
            this.systemVoltageTextBox = new System.Windows.Forms.TextBox();
            this.ratedPowerOfMotorTextBox = new System.Windows.Forms.TextBox();
            this.nominalEfficiencyOfPumpTextBox = new System.Windows.Forms.TextBox();
            this.staticHeadTextBox = new System.Windows.Forms.TextBox();
            this.maximumHeadTextBox = new System.Windows.Forms.TextBox();
            this.nominalHeadTextBox = new System.Windows.Forms.TextBox();
            this.pumpNominalFlowTextBox = new System.Windows.Forms.TextBox();
            this.nominalEfficiencyOfDriveLabel = new System.Windows.Forms.Label();
            this.nominalEfficiencyOfTransmissionLabel = new System.Windows.Forms.Label();
            this.nominalEfficiencyOfMotorLabel = new System.Windows.Forms.Label();
            this.systemVoltageLabel = new System.Windows.Forms.Label();
            this.ratedPowerOfMotorLabel = new System.Windows.Forms.Label();
            this.nominalEfficiencyOfPumpLabel = new System.Windows.Forms.Label();
            this.staticHeadLabel = new System.Windows.Forms.Label();
            this.maximumHeadLabel = new System.Windows.Forms.Label();
            this.nominalHeadLabel = new System.Windows.Forms.Label();
            this.pumpNominalFlowLabel = new System.Windows.Forms.Label();
            this.liquidGroupBox = new System.Windows.Forms.GroupBox();
            this.liquidDensityValueLabel = new System.Windows.Forms.Label();
            this.selectLiquidLabel = new System.Windows.Forms.Label();
            this.selectLiquidDeleteButton = new System.Windows.Forms.Button();
            this.liquidDensityUnitLabel = new System.Windows.Forms.Label();
            this.selectLiquidAddNewButton = new System.Windows.Forms.Button();
            this.selectLiquidComboBox = new System.Windows.Forms.ComboBox();
            this.liquidDensityLabel = new System.Windows.Forms.Label();
            this.pumpErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.systemGroupBox.SuspendLayout();
            this.liquidGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pumpErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // systemGroupBox
            // 
            this.systemGroupBox.Controls.Add(this.systemTypeLabel);
            this.systemGroupBox.Controls.Add(this.systemTypeComboBox);
            this.systemGroupBox.Controls.Add(this.systemPresetDeleteButton);
            this.systemGroupBox.Controls.Add(this.systemPresetSaveButton);
            this.systemGroupBox.Controls.Add(this.systemPresetComboBox);
            this.systemGroupBox.Controls.Add(this.systemPresetLabel);
            this.systemGroupBox.Controls.Add(this.calculatedPowerOfMotorUnitLabel);
            this.systemGroupBox.Controls.Add(this.calculatedPowerOfMotorValueLabel);
            this.systemGroupBox.Controls.Add(this.calculatedPowerOfMotorLabel);
            this.systemGroupBox.Controls.Add(this.nominalEfficiencyOfDriveUnitLabel);
            this.systemGroupBox.Controls.Add(this.nominalEfficiencyOfTransmissionUnitLabel);
            this.systemGroupBox.Controls.Add(this.nominalEfficiencyOfMotorUnitLabel);
            this.systemGroupBox.Controls.Add(this.systemVoltageUnitLabel);
            this.systemGroupBox.Controls.Add(this.ratedPowerOfMotorUnitLabel);
            this.systemGroupBox.Controls.Add(this.nominalEfficiencyOfPumpUnitLabel);
            this.systemGroupBox.Controls.Add(this.staticHeadUnitLabel);
            this.systemGroupBox.Controls.Add(this.maximumHeadUnitLabel);
            this.systemGroupBox.Controls.Add(this.nominalHeadUnitLabel);
            this.systemGroupBox.Controls.Add(this.pumpNominalFlowUnitLabel);
            this.systemGroupBox.Controls.Add(this.nominalEfficiencyOfDriveTextBox);
            this.systemGroupBox.Controls.Add(this.nominalEfficiencyOfTransmissionTextBox);
            this.systemGroupBox.Controls.Add(this.nominalEfficiencyOfMotorTextBox);
            this.systemGroupBox.Controls.Add(this.systemVoltageTextBox);
            this.systemGroupBox.Controls.Add(this.ratedPowerOfMotorTextBox);
            this.systemGroupBox.Controls.Add(this.nominalEfficiencyOfPumpTextBox);
            this.systemGroupBox.Controls.Add(this.staticHeadTextBox);
            this.systemGroupBox.Controls.Add(this.maximumHeadTextBox);
            this.systemGroupBox.Controls.Add(this.nominalHeadTextBox);
            this.systemGroupBox.Controls.Add(this.pumpNominalFlowTextBox);
            this.systemGroupBox.Controls.Add(this.nominalEfficiencyOfDriveLabel);
            this.systemGroupBox.Controls.Add(this.nominalEfficiencyOfTransmissionLabel);
            this.systemGroupBox.Controls.Add(this.nominalEfficiencyOfMotorLabel);
            this.systemGroupBox.Controls.Add(this.systemVoltageLabel);
            this.systemGroupBox.Controls.Add(this.ratedPowerOfMotorLabel);
            this.systemGroupBox.Controls.Add(this.nominalEfficiencyOfPumpLabel);
            this.systemGroupBox.Controls.Add(this.staticHeadLabel);
            this.systemGroupBox.Controls.Add(this.maximumHeadLabel);
            this.systemGroupBox.Controls.Add(this.nominalHeadLabel);
            this.systemGroupBox.Controls.Add(this.pumpNominalFlowLabel);
            this.systemGroupBox.Location = new System.Drawing.Point(3, 88);
            this.systemGroupBox.Name = "systemGroupBox";
            this.systemGroupBox.Size = new System.Drawing.Size(414, 390);
            this.systemGroupBox.TabIndex = 1;
            this.systemGroupBox.TabStop = false;
            this.systemGroupBox.Text = "System";
            // 
            // systemTypeLabel
            // 
            this.systemTypeLabel.AutoSize = true;
            this.systemTypeLabel.Location = new System.Drawing.Point(6, 25);
            this.systemTypeLabel.Name = "systemTypeLabel";
            this.systemTypeLabel.Size = new System.Drawing.Size(68, 13);
            this.systemTypeLabel.TabIndex = 52;
            this.systemTypeLabel.Text = "System Type";
            // 
            // systemTypeComboBox
            // 
            this.systemTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.systemTypeComboBox.FormattingEnabled = true;
            this.systemTypeComboBox.Location = new System.Drawing.Point(174, 22);
            this.systemTypeComboBox.Name = "systemTypeComboBox";
            this.systemTypeComboBox.Size = new System.Drawing.Size(196, 21);
            this.systemTypeComboBox.TabIndex = 5;
            this.systemTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.systemTypeComboBox_SelectedIndexChanged);
            // 
            // systemPresetDeleteButton
            // 
            this.systemPresetDeleteButton.Location = new System.Drawing.Point(335, 74);
            this.systemPresetDeleteButton.Name = "systemPresetDeleteButton";
            this.systemPresetDeleteButton.Size = new System.Drawing.Size(61, 23);
            this.systemPresetDeleteButton.TabIndex = 8;
            this.systemPresetDeleteButton.Text = "Delete";
            this.systemPresetDeleteButton.UseVisualStyleBackColor = true;
            this.systemPresetDeleteButton.Click += new System.EventHandler(this.systemPresetDeleteButton_Click);
            // 
            // systemPresetSaveButton
            // 
            this.systemPresetSaveButton.Location = new System.Drawing.Point(240, 74);
            this.systemPresetSaveButton.Name = "systemPresetSaveButton";
            this.systemPresetSaveButton.Size = new System.Drawing.Size(89, 23);
            this.systemPresetSaveButton.TabIndex = 7;
            this.systemPresetSaveButton.Text = "Save";
            this.systemPresetSaveButton.UseVisualStyleBackColor = true;
            this.systemPresetSaveButton.Click += new System.EventHandler(this.systemPresetSaveButton_Click);
            // 
            // systemPresetComboBox
            // 
            this.systemPresetComboBox.FormattingEnabled = true;
            this.systemPresetComboBox.Location = new System.Drawing.Point(174, 47);
            this.systemPresetComboBox.Name = "systemPresetComboBox";
            this.systemPresetComboBox.Size = new System.Drawing.Size(196, 21);
            this.systemPresetComboBox.TabIndex = 6;
            this.systemPresetComboBox.SelectedIndexChanged += new System.EventHandler(this.systemPresetComboBox_SelectedIndexChanged);
            this.systemPresetComboBox.TextChanged += new System.EventHandler(this.systemPresetComboBox_TextChanged);
            // 
            // systemPresetLabel
            // 
            this.systemPresetLabel.AutoSize = true;
            this.systemPresetLabel.Location = new System.Drawing.Point(6, 50);
            this.systemPresetLabel.Name = "systemPresetLabel";
            this.systemPresetLabel.Size = new System.Drawing.Size(74, 13);
            this.systemPresetLabel.TabIndex = 46;
            this.systemPresetLabel.Text = "System Preset";
            // 
            // calculatedPowerOfMotorUnitLabel
            // 
            this.calculatedPowerOfMotorUnitLabel.AutoSize = true;
            this.calculatedPowerOfMotorUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calculatedPowerOfMotorUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.calculatedPowerOfMotorUnitLabel.Location = new System.Drawing.Point(335, 235);
            this.calculatedPowerOfMotorUnitLabel.Name = "calculatedPowerOfMotorUnitLabel";
            this.calculatedPowerOfMotorUnitLabel.Size = new System.Drawing.Size(24, 13);
            this.calculatedPowerOfMotorUnitLabel.TabIndex = 41;
            this.calculatedPowerOfMotorUnitLabel.Text = "kW";
            this.calculatedPowerOfMotorUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // calculatedPowerOfMotorValueLabel
            // 
            this.calculatedPowerOfMotorValueLabel.AutoSize = true;
            this.calculatedPowerOfMotorValueLabel.Location = new System.Drawing.Point(264, 235);
            this.calculatedPowerOfMotorValueLabel.Name = "calculatedPowerOfMotorValueLabel";
            this.calculatedPowerOfMotorValueLabel.Size = new System.Drawing.Size(13, 13);
            this.calculatedPowerOfMotorValueLabel.TabIndex = 40;
            this.calculatedPowerOfMotorValueLabel.Text = "0";
            this.calculatedPowerOfMotorValueLabel.TextChanged += new System.EventHandler(this.calculatedPowerOfMotorValueLabel_TextChanged);
            // 
            // calculatedPowerOfMotorLabel
            // 
            this.calculatedPowerOfMotorLabel.AutoSize = true;
            this.calculatedPowerOfMotorLabel.Location = new System.Drawing.Point(6, 235);
            this.calculatedPowerOfMotorLabel.Name = "calculatedPowerOfMotorLabel";
            this.calculatedPowerOfMotorLabel.Size = new System.Drawing.Size(150, 13);
            this.calculatedPowerOfMotorLabel.TabIndex = 39;
            this.calculatedPowerOfMotorLabel.Text = "Calculated Power of the Motor";
            // 
            // nominalEfficiencyOfDriveUnitLabel
            // 
            this.nominalEfficiencyOfDriveUnitLabel.AutoSize = true;
            this.nominalEfficiencyOfDriveUnitLabel.Location = new System.Drawing.Point(335, 360);
            this.nominalEfficiencyOfDriveUnitLabel.Name = "nominalEfficiencyOfDriveUnitLabel";
            this.nominalEfficiencyOfDriveUnitLabel.Size = new System.Drawing.Size(15, 13);
            this.nominalEfficiencyOfDriveUnitLabel.TabIndex = 38;
            this.nominalEfficiencyOfDriveUnitLabel.Text = "%";
            // 
            // nominalEfficiencyOfTransmissionUnitLabel
            // 
            this.nominalEfficiencyOfTransmissionUnitLabel.AutoSize = true;
            this.nominalEfficiencyOfTransmissionUnitLabel.Location = new System.Drawing.Point(335, 335);
            this.nominalEfficiencyOfTransmissionUnitLabel.Name = "nominalEfficiencyOfTransmissionUnitLabel";
            this.nominalEfficiencyOfTransmissionUnitLabel.Size = new System.Drawing.Size(15, 13);
            this.nominalEfficiencyOfTransmissionUnitLabel.TabIndex = 37;
            this.nominalEfficiencyOfTransmissionUnitLabel.Text = "%";
            // 
            // nominalEfficiencyOfMotorUnitLabel
            // 
            this.nominalEfficiencyOfMotorUnitLabel.AutoSize = true;
            this.nominalEfficiencyOfMotorUnitLabel.Location = new System.Drawing.Point(335, 310);
            this.nominalEfficiencyOfMotorUnitLabel.Name = "nominalEfficiencyOfMotorUnitLabel";
            this.nominalEfficiencyOfMotorUnitLabel.Size = new System.Drawing.Size(15, 13);
            this.nominalEfficiencyOfMotorUnitLabel.TabIndex = 36;
            this.nominalEfficiencyOfMotorUnitLabel.Text = "%";
            // 
            // systemVoltageUnitLabel
            // 
            this.systemVoltageUnitLabel.AutoSize = true;
            this.systemVoltageUnitLabel.Location = new System.Drawing.Point(335, 260);
            this.systemVoltageUnitLabel.Name = "systemVoltageUnitLabel";
            this.systemVoltageUnitLabel.Size = new System.Drawing.Size(14, 13);
            this.systemVoltageUnitLabel.TabIndex = 35;
            this.systemVoltageUnitLabel.Text = "V";
            // 
            // ratedPowerOfMotorUnitLabel
            // 
            this.ratedPowerOfMotorUnitLabel.AutoSize = true;
            this.ratedPowerOfMotorUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ratedPowerOfMotorUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.ratedPowerOfMotorUnitLabel.Location = new System.Drawing.Point(335, 210);
            this.ratedPowerOfMotorUnitLabel.Name = "ratedPowerOfMotorUnitLabel";
            this.ratedPowerOfMotorUnitLabel.Size = new System.Drawing.Size(24, 13);
            this.ratedPowerOfMotorUnitLabel.TabIndex = 34;
            this.ratedPowerOfMotorUnitLabel.Text = "kW";
            this.ratedPowerOfMotorUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // nominalEfficiencyOfPumpUnitLabel
            // 
            this.nominalEfficiencyOfPumpUnitLabel.AutoSize = true;
            this.nominalEfficiencyOfPumpUnitLabel.Location = new System.Drawing.Point(335, 285);
            this.nominalEfficiencyOfPumpUnitLabel.Name = "nominalEfficiencyOfPumpUnitLabel";
            this.nominalEfficiencyOfPumpUnitLabel.Size = new System.Drawing.Size(15, 13);
            this.nominalEfficiencyOfPumpUnitLabel.TabIndex = 33;
            this.nominalEfficiencyOfPumpUnitLabel.Text = "%";
            // 
            // staticHeadUnitLabel
            // 
            this.staticHeadUnitLabel.AutoSize = true;
            this.staticHeadUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.staticHeadUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.staticHeadUnitLabel.Location = new System.Drawing.Point(335, 185);
            this.staticHeadUnitLabel.Name = "staticHeadUnitLabel";
            this.staticHeadUnitLabel.Size = new System.Drawing.Size(15, 13);
            this.staticHeadUnitLabel.TabIndex = 32;
            this.staticHeadUnitLabel.Text = "m";
            this.staticHeadUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // maximumHeadUnitLabel
            // 
            this.maximumHeadUnitLabel.AutoSize = true;
            this.maximumHeadUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maximumHeadUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.maximumHeadUnitLabel.Location = new System.Drawing.Point(335, 160);
            this.maximumHeadUnitLabel.Name = "maximumHeadUnitLabel";
            this.maximumHeadUnitLabel.Size = new System.Drawing.Size(15, 13);
            this.maximumHeadUnitLabel.TabIndex = 31;
            this.maximumHeadUnitLabel.Text = "m";
            this.maximumHeadUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // nominalHeadUnitLabel
            // 
            this.nominalHeadUnitLabel.AutoSize = true;
            this.nominalHeadUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nominalHeadUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.nominalHeadUnitLabel.Location = new System.Drawing.Point(335, 135);
            this.nominalHeadUnitLabel.Name = "nominalHeadUnitLabel";
            this.nominalHeadUnitLabel.Size = new System.Drawing.Size(15, 13);
            this.nominalHeadUnitLabel.TabIndex = 30;
            this.nominalHeadUnitLabel.Text = "m";
            this.nominalHeadUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // pumpNominalFlowUnitLabel
            // 
            this.pumpNominalFlowUnitLabel.AutoSize = true;
            this.pumpNominalFlowUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pumpNominalFlowUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.pumpNominalFlowUnitLabel.Location = new System.Drawing.Point(335, 110);
            this.pumpNominalFlowUnitLabel.Name = "pumpNominalFlowUnitLabel";
            this.pumpNominalFlowUnitLabel.Size = new System.Drawing.Size(28, 13);
            this.pumpNominalFlowUnitLabel.TabIndex = 29;
            this.pumpNominalFlowUnitLabel.Text = "m³/s";
            this.pumpNominalFlowUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // nominalEfficiencyOfDriveTextBox
            // 
            this.nominalEfficiencyOfDriveTextBox.Location = new System.Drawing.Point(264, 357);
            this.nominalEfficiencyOfDriveTextBox.Name = "nominalEfficiencyOfDriveTextBox";
            this.nominalEfficiencyOfDriveTextBox.Size = new System.Drawing.Size(65, 20);
            this.nominalEfficiencyOfDriveTextBox.TabIndex = 18;
            this.nominalEfficiencyOfDriveTextBox.Text = "0";
            this.nominalEfficiencyOfDriveTextBox.TextChanged += new System.EventHandler(this.nominalEfficiencyOfDriveTextBox_TextChanged);
            // 
            // nominalEfficiencyOfTransmissionTextBox
            // 
            this.nominalEfficiencyOfTransmissionTextBox.Location = new System.Drawing.Point(264, 332);
            this.nominalEfficiencyOfTransmissionTextBox.Name = "nominalEfficiencyOfTransmissionTextBox";
            this.nominalEfficiencyOfTransmissionTextBox.Size = new System.Drawing.Size(65, 20);
            this.nominalEfficiencyOfTransmissionTextBox.TabIndex = 17;
            this.nominalEfficiencyOfTransmissionTextBox.Text = "0";
            this.nominalEfficiencyOfTransmissionTextBox.TextChanged += new System.EventHandler(this.nominalEfficiencyOfTransmissionTextBox_TextChanged);
            // 
            // nominalEfficiencyOfMotorTextBox
            // 
            this.nominalEfficiencyOfMotorTextBox.Location = new System.Drawing.Point(264, 307);
            this.nominalEfficiencyOfMotorTextBox.Name = "nominalEfficiencyOfMotorTextBox";
            this.nominalEfficiencyOfMotorTextBox.Size = new System.Drawing.Size(65, 20);
            this.nominalEfficiencyOfMotorTextBox.TabIndex = 16;
            this.nominalEfficiencyOfMotorTextBox.Text = "0";
            this.nominalEfficiencyOfMotorTextBox.TextChanged += new System.EventHandler(this.nominalEfficiencyOfMotorTextBox_TextChanged);
            // 
            // systemVoltageTextBox
            // 
            this.systemVoltageTextBox.Location = new System.Drawing.Point(264, 257);
            this.systemVoltageTextBox.Name = "systemVoltageTextBox";
            this.systemVoltageTextBox.Size = new System.Drawing.Size(65, 20);
            this.systemVoltageTextBox.TabIndex = 14;
            this.systemVoltageTextBox.Text = "0";
            this.systemVoltageTextBox.TextChanged += new System.EventHandler(this.systemVoltageTextBox_TextChanged);
            // 
            // ratedPowerOfMotorTextBox
            // 
            this.pumpErrorProvider.SetIconAlignment(this.ratedPowerOfMotorTextBox, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.ratedPowerOfMotorTextBox.Location = new System.Drawing.Point(264, 207);
            this.ratedPowerOfMotorTextBox.Name = "ratedPowerOfMotorTextBox";
            this.ratedPowerOfMotorTextBox.Size = new System.Drawing.Size(65, 20);
            this.ratedPowerOfMotorTextBox.TabIndex = 13;
            this.ratedPowerOfMotorTextBox.Text = "0";
            this.ratedPowerOfMotorTextBox.TextChanged += new System.EventHandler(this.ratedPowerOfMotorTextBox_TextChanged);
            // 
            // nominalEfficiencyOfPumpTextBox
            // 
            this.nominalEfficiencyOfPumpTextBox.Location = new System.Drawing.Point(264, 282);
            this.nominalEfficiencyOfPumpTextBox.Name = "nominalEfficiencyOfPumpTextBox";
            this.nominalEfficiencyOfPumpTextBox.Size = new System.Drawing.Size(65, 20);
            this.nominalEfficiencyOfPumpTextBox.TabIndex = 15;
            this.nominalEfficiencyOfPumpTextBox.Text = "0";
            this.nominalEfficiencyOfPumpTextBox.TextChanged += new System.EventHandler(this.nominalEfficiencyOfPumpTextBox_TextChanged);
            // 
            // staticHeadTextBox
            // 
            this.pumpErrorProvider.SetIconAlignment(this.staticHeadTextBox, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.staticHeadTextBox.Location = new System.Drawing.Point(264, 182);
            this.staticHeadTextBox.Name = "staticHeadTextBox";
            this.staticHeadTextBox.Size = new System.Drawing.Size(65, 20);
            this.staticHeadTextBox.TabIndex = 12;
            this.staticHeadTextBox.Text = "0";
            this.staticHeadTextBox.TextChanged += new System.EventHandler(this.staticHeadTextBox_TextChanged);
            // 
            // maximumHeadTextBox
            // 
            this.maximumHeadTextBox.Location = new System.Drawing.Point(264, 157);
            this.maximumHeadTextBox.Name = "maximumHeadTextBox";
            this.maximumHeadTextBox.Size = new System.Drawing.Size(65, 20);
            this.maximumHeadTextBox.TabIndex = 11;
            this.maximumHeadTextBox.Text = "0";
            this.maximumHeadTextBox.TextChanged += new System.EventHandler(this.maximumHeadTextBox_TextChanged);
            // 
            // nominalHeadTextBox
            // 
            this.pumpErrorProvider.SetIconAlignment(this.nominalHeadTextBox, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.nominalHeadTextBox.Location = new System.Drawing.Point(264, 132);
            this.nominalHeadTextBox.Name = "nominalHeadTextBox";
            this.nominalHeadTextBox.Size = new System.Drawing.Size(65, 20);
            this.nominalHeadTextBox.TabIndex = 10;
            this.nominalHeadTextBox.Text = "0";
            this.nominalHeadTextBox.TextChanged += new System.EventHandler(this.nominalHeadTextBox_TextChanged);
            // 
            // pumpNominalFlowTextBox
            // 
            this.pumpNominalFlowTextBox.Location = new System.Drawing.Point(264, 107);
            this.pumpNominalFlowTextBox.Name = "pumpNominalFlowTextBox";
            this.pumpNominalFlowTextBox.Size = new System.Drawing.Size(65, 20);
            this.pumpNominalFlowTextBox.TabIndex = 9;
            this.pumpNominalFlowTextBox.Text = "0";
            this.pumpNominalFlowTextBox.TextChanged += new System.EventHandler(this.pumpNominalFlowTextBox_TextChanged);
            // 
            // nominalEfficiencyOfDriveLabel
            // 
            this.nominalEfficiencyOfDriveLabel.AutoSize = true;
            this.nominalEfficiencyOfDriveLabel.Location = new System.Drawing.Point(6, 360);
            this.nominalEfficiencyOfDriveLabel.Name = "nominalEfficiencyOfDriveLabel";
            this.nominalEfficiencyOfDriveLabel.Size = new System.Drawing.Size(173, 13);
            this.nominalEfficiencyOfDriveLabel.TabIndex = 12;
            this.nominalEfficiencyOfDriveLabel.Text = "Nominal Efficiency of the Drive (ηd)";
            // 
            // nominalEfficiencyOfTransmissionLabel
            // 
            this.nominalEfficiencyOfTransmissionLabel.AutoSize = true;
            this.nominalEfficiencyOfTransmissionLabel.Location = new System.Drawing.Point(6, 335);
            this.nominalEfficiencyOfTransmissionLabel.Name = "nominalEfficiencyOfTransmissionLabel";
            this.nominalEfficiencyOfTransmissionLabel.Size = new System.Drawing.Size(206, 13);
            this.nominalEfficiencyOfTransmissionLabel.TabIndex = 11;
            this.nominalEfficiencyOfTransmissionLabel.Text = "Nominal Efficiency of the Transmission (ηt)";
            // 
            // nominalEfficiencyOfMotorLabel
            // 
            this.nominalEfficiencyOfMotorLabel.AutoSize = true;
            this.nominalEfficiencyOfMotorLabel.Location = new System.Drawing.Point(6, 310);
            this.nominalEfficiencyOfMotorLabel.Name = "nominalEfficiencyOfMotorLabel";
            this.nominalEfficiencyOfMotorLabel.Size = new System.Drawing.Size(177, 13);
            this.nominalEfficiencyOfMotorLabel.TabIndex = 10;
            this.nominalEfficiencyOfMotorLabel.Text = "Nominal Efficiency of the Motor (ηm)";
            // 
            // systemVoltageLabel
            // 
            this.systemVoltageLabel.AutoSize = true;
            this.systemVoltageLabel.Location = new System.Drawing.Point(6, 260);
            this.systemVoltageLabel.Name = "systemVoltageLabel";
            this.systemVoltageLabel.Size = new System.Drawing.Size(96, 13);
            this.systemVoltageLabel.TabIndex = 9;
            this.systemVoltageLabel.Text = "System Voltage (V)";
            // 
            // ratedPowerOfMotorLabel
            // 
            this.ratedPowerOfMotorLabel.AutoSize = true;
            this.ratedPowerOfMotorLabel.Location = new System.Drawing.Point(6, 210);
            this.ratedPowerOfMotorLabel.Name = "ratedPowerOfMotorLabel";
            this.ratedPowerOfMotorLabel.Size = new System.Drawing.Size(151, 13);
            this.ratedPowerOfMotorLabel.TabIndex = 8;
            this.ratedPowerOfMotorLabel.Text = "Rated Power of the Motor (Pn)";
            // 
            // nominalEfficiencyOfPumpLabel
            // 
            this.nominalEfficiencyOfPumpLabel.AutoSize = true;
            this.nominalEfficiencyOfPumpLabel.Location = new System.Drawing.Point(6, 285);
            this.nominalEfficiencyOfPumpLabel.Name = "nominalEfficiencyOfPumpLabel";
            this.nominalEfficiencyOfPumpLabel.Size = new System.Drawing.Size(175, 13);
            this.nominalEfficiencyOfPumpLabel.TabIndex = 7;
            this.nominalEfficiencyOfPumpLabel.Text = "Nominal Efficiency of the Pump (ηp)";
            // 
            // staticHeadLabel
            // 
            this.staticHeadLabel.AutoSize = true;
            this.staticHeadLabel.Location = new System.Drawing.Point(6, 185);
            this.staticHeadLabel.Name = "staticHeadLabel";
            this.staticHeadLabel.Size = new System.Drawing.Size(155, 13);
            this.staticHeadLabel.TabIndex = 6;
            this.staticHeadLabel.Text = "Static Head of the System (Hst)";
            // 
            // maximumHeadLabel
            // 
            this.maximumHeadLabel.AutoSize = true;
            this.maximumHeadLabel.Location = new System.Drawing.Point(6, 160);
            this.maximumHeadLabel.Name = "maximumHeadLabel";
            this.maximumHeadLabel.Size = new System.Drawing.Size(176, 13);
            this.maximumHeadLabel.TabIndex = 5;
            this.maximumHeadLabel.Text = "Maximum Head of the Pump (Hmax)";
            // 
            // nominalHeadLabel
            // 
            this.nominalHeadLabel.AutoSize = true;
            this.nominalHeadLabel.Location = new System.Drawing.Point(6, 135);
            this.nominalHeadLabel.Name = "nominalHeadLabel";
            this.nominalHeadLabel.Size = new System.Drawing.Size(97, 13);
            this.nominalHeadLabel.TabIndex = 4;
            this.nominalHeadLabel.Text = "Nominal Head (Hn)";
            // 
            // pumpNominalFlowLabel
            // 
            this.pumpNominalFlowLabel.AutoSize = true;
            this.pumpNominalFlowLabel.Location = new System.Drawing.Point(6, 110);
            this.pumpNominalFlowLabel.Name = "pumpNominalFlowLabel";
            this.pumpNominalFlowLabel.Size = new System.Drawing.Size(123, 13);
            this.pumpNominalFlowLabel.TabIndex = 3;
            this.pumpNominalFlowLabel.Text = "Pump Nominal Flow (Qn)";
            // 
            // liquidGroupBox
            // 
            this.liquidGroupBox.Controls.Add(this.liquidDensityValueLabel);
            this.liquidGroupBox.Controls.Add(this.selectLiquidLabel);
            this.liquidGroupBox.Controls.Add(this.selectLiquidDeleteButton);
            this.liquidGroupBox.Controls.Add(this.liquidDensityUnitLabel);
            this.liquidGroupBox.Controls.Add(this.selectLiquidAddNewButton);
            this.liquidGroupBox.Controls.Add(this.selectLiquidComboBox);
            this.liquidGroupBox.Controls.Add(this.liquidDensityLabel);
            this.liquidGroupBox.Location = new System.Drawing.Point(3, 3);
            this.liquidGroupBox.Name = "liquidGroupBox";
            this.liquidGroupBox.Size = new System.Drawing.Size(414, 79);
            this.liquidGroupBox.TabIndex = 1;
            this.liquidGroupBox.TabStop = false;
            this.liquidGroupBox.Text = "Liquid";
            // 
            // liquidDensityValueLabel
            // 
            this.liquidDensityValueLabel.Location = new System.Drawing.Point(166, 50);
            this.liquidDensityValueLabel.Name = "liquidDensityValueLabel";
            this.liquidDensityValueLabel.Size = new System.Drawing.Size(65, 13);
            this.liquidDensityValueLabel.TabIndex = 50;
            this.liquidDensityValueLabel.Text = "0";
            this.liquidDensityValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // selectLiquidLabel
            // 
            this.selectLiquidLabel.AutoSize = true;
            this.selectLiquidLabel.Location = new System.Drawing.Point(6, 25);
            this.selectLiquidLabel.Name = "selectLiquidLabel";
            this.selectLiquidLabel.Size = new System.Drawing.Size(68, 13);
            this.selectLiquidLabel.TabIndex = 49;
            this.selectLiquidLabel.Text = "Select Liquid";
            // 
            // selectLiquidDeleteButton
            // 
            this.selectLiquidDeleteButton.Location = new System.Drawing.Point(335, 19);
            this.selectLiquidDeleteButton.Name = "selectLiquidDeleteButton";
            this.selectLiquidDeleteButton.Size = new System.Drawing.Size(61, 23);
            this.selectLiquidDeleteButton.TabIndex = 3;
            this.selectLiquidDeleteButton.Text = "Delete";
            this.selectLiquidDeleteButton.UseVisualStyleBackColor = true;
            this.selectLiquidDeleteButton.Click += new System.EventHandler(this.selectLiquidDeleteButton_Click);
            // 
            // liquidDensityUnitLabel
            // 
            this.liquidDensityUnitLabel.AutoSize = true;
            this.liquidDensityUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.liquidDensityUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.liquidDensityUnitLabel.Location = new System.Drawing.Point(237, 50);
            this.liquidDensityUnitLabel.Name = "liquidDensityUnitLabel";
            this.liquidDensityUnitLabel.Size = new System.Drawing.Size(35, 13);
            this.liquidDensityUnitLabel.TabIndex = 28;
            this.liquidDensityUnitLabel.Text = "kg/m³";
            this.liquidDensityUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // selectLiquidAddNewButton
            // 
            this.selectLiquidAddNewButton.Location = new System.Drawing.Point(240, 20);
            this.selectLiquidAddNewButton.Name = "selectLiquidAddNewButton";
            this.selectLiquidAddNewButton.Size = new System.Drawing.Size(89, 23);
            this.selectLiquidAddNewButton.TabIndex = 2;
            this.selectLiquidAddNewButton.Text = "Add New";
            this.selectLiquidAddNewButton.UseVisualStyleBackColor = true;
            this.selectLiquidAddNewButton.Click += new System.EventHandler(this.selectLiquidAddNewButton_Click);
            // 
            // selectLiquidComboBox
            // 
            this.selectLiquidComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.selectLiquidComboBox.FormattingEnabled = true;
            this.selectLiquidComboBox.Location = new System.Drawing.Point(114, 22);
            this.selectLiquidComboBox.Name = "selectLiquidComboBox";
            this.selectLiquidComboBox.Size = new System.Drawing.Size(120, 21);
            this.selectLiquidComboBox.TabIndex = 1;
            this.selectLiquidComboBox.SelectedIndexChanged += new System.EventHandler(this.selectLiquidComboBox_SelectedIndexChanged);
            this.selectLiquidComboBox.TextChanged += new System.EventHandler(this.selectLiquidComboBox_TextChanged);
            // 
            // liquidDensityLabel
            // 
            this.liquidDensityLabel.AutoSize = true;
            this.liquidDensityLabel.Location = new System.Drawing.Point(6, 50);
            this.liquidDensityLabel.Name = "liquidDensityLabel";
            this.liquidDensityLabel.Size = new System.Drawing.Size(88, 13);
            this.liquidDensityLabel.TabIndex = 1;
            this.liquidDensityLabel.Text = "Liquid Density (ρ)";
            // 
            // pumpErrorProvider
            // 
            this.pumpErrorProvider.BlinkRate = 125;
            this.pumpErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.pumpErrorProvider.ContainerControl = this;
            // 
            // SystemOverviewPump
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.liquidGroupBox);
            this.Controls.Add(this.systemGroupBox);
            this.Name = "SystemOverviewPump";
            this.Size = new System.Drawing.Size(420, 481);
            this.systemGroupBox.ResumeLayout(false);
            this.systemGroupBox.PerformLayout();
            this.liquidGroupBox.ResumeLayout(false);
            this.liquidGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pumpErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox systemGroupBox;
        private System.Windows.Forms.Label systemVoltageLabel;
        private System.Windows.Forms.Label ratedPowerOfMotorLabel;
        private System.Windows.Forms.Label nominalEfficiencyOfPumpLabel;
        private System.Windows.Forms.Label staticHeadLabel;
        private System.Windows.Forms.Label maximumHeadLabel;
        private System.Windows.Forms.Label nominalHeadLabel;
        private System.Windows.Forms.Label pumpNominalFlowLabel;
        private System.Windows.Forms.Label nominalEfficiencyOfTransmissionLabel;
        private System.Windows.Forms.Label nominalEfficiencyOfMotorLabel;
        private System.Windows.Forms.Label nominalEfficiencyOfDriveLabel;
        private System.Windows.Forms.TextBox pumpNominalFlowTextBox;
        private System.Windows.Forms.TextBox nominalEfficiencyOfTransmissionTextBox;
        private System.Windows.Forms.TextBox nominalEfficiencyOfMotorTextBox;
        private System.Windows.Forms.TextBox systemVoltageTextBox;
        private System.Windows.Forms.TextBox ratedPowerOfMotorTextBox;
        private System.Windows.Forms.TextBox nominalEfficiencyOfPumpTextBox;
        private System.Windows.Forms.TextBox staticHeadTextBox;
        private System.Windows.Forms.TextBox maximumHeadTextBox;
        private System.Windows.Forms.TextBox nominalHeadTextBox;
        private System.Windows.Forms.TextBox nominalEfficiencyOfDriveTextBox;
        private System.Windows.Forms.Label pumpNominalFlowUnitLabel;
        private System.Windows.Forms.Label nominalEfficiencyOfPumpUnitLabel;
        private System.Windows.Forms.Label staticHeadUnitLabel;
        private System.Windows.Forms.Label maximumHeadUnitLabel;
        private System.Windows.Forms.Label nominalHeadUnitLabel;
        private System.Windows.Forms.Label nominalEfficiencyOfDriveUnitLabel;
        private System.Windows.Forms.Label nominalEfficiencyOfTransmissionUnitLabel;
        private System.Windows.Forms.Label nominalEfficiencyOfMotorUnitLabel;
        private System.Windows.Forms.Label systemVoltageUnitLabel;
        private System.Windows.Forms.Label ratedPowerOfMotorUnitLabel;
        private System.Windows.Forms.Label calculatedPowerOfMotorUnitLabel;
        private System.Windows.Forms.Label calculatedPowerOfMotorValueLabel;
        private System.Windows.Forms.Label calculatedPowerOfMotorLabel;
        private System.Windows.Forms.GroupBox liquidGroupBox;
        private System.Windows.Forms.Button selectLiquidDeleteButton;
        private System.Windows.Forms.Label liquidDensityUnitLabel;
        private System.Windows.Forms.Button selectLiquidAddNewButton;
        private System.Windows.Forms.ComboBox selectLiquidComboBox;
        private System.Windows.Forms.Label liquidDensityLabel;
        private System.Windows.Forms.Label selectLiquidLabel;
        private System.Windows.Forms.Label systemTypeLabel;
        private System.Windows.Forms.ComboBox systemTypeComboBox;
        private System.Windows.Forms.Button systemPresetDeleteButton;
        private System.Windows.Forms.Button systemPresetSaveButton;
        private System.Windows.Forms.ComboBox systemPresetComboBox;
        private System.Windows.Forms.Label systemPresetLabel;
        private System.Windows.Forms.ErrorProvider pumpErrorProvider;
        private System.Windows.Forms.Label liquidDensityValueLabel;

    }
}
