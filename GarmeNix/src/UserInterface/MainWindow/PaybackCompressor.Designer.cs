namespace GarmeNix.UserInterface.MainWindow
{
    partial class PaybackCompressor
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
            this.systemCostGroupBox = new System.Windows.Forms.GroupBox();
            this.driveSystemComponentCostUnitLabel = new System.Windows.Forms.Label();
            this.driveSystemComponentCostTextBox = new System.Windows.Forms.TextBox();
            this.driveSystemInstallationCostUnitLabel = new System.Windows.Forms.Label();
            this.driveSystemInstallationCostTextBox = new System.Windows.Forms.TextBox();
            this.costOfDriveSystemLabel = new System.Windows.Forms.Label();
            this.modulationSystemComponentCostUnitLabel = new System.Windows.Forms.Label();
            this.modulationSystemComponentCostTextBox = new System.Windows.Forms.TextBox();
            this.modulationSystemInstallationCostUnitLabel = new System.Windows.Forms.Label();
            this.modulationSystemInstallationCostTextBox = new System.Windows.Forms.TextBox();
            this.costOfModulationControlLabel = new System.Windows.Forms.Label();
            this.onOffSystemComponentCostUnitLabel = new System.Windows.Forms.Label();
            this.onOffSystemInstallationCostUnitLabel = new System.Windows.Forms.Label();
            this.turnvalveSystemComponentCostUnitLabel = new System.Windows.Forms.Label();
            this.turnvalveSystemInstallationCostUnitLabel = new System.Windows.Forms.Label();
            this.onOffSystemComponentCostTextBox = new System.Windows.Forms.TextBox();
            this.onOffSystemInstallationCostTextBox = new System.Windows.Forms.TextBox();
            this.costOfOnOffControlLabel = new System.Windows.Forms.Label();
            this.turnvalveSystemComponentCostTextBox = new System.Windows.Forms.TextBox();
            this.turnvalveSystemInstallationCostTextBox = new System.Windows.Forms.TextBox();
            this.installationCostLabel = new System.Windows.Forms.Label();
            this.componentCostLabel = new System.Windows.Forms.Label();
            this.costOfTurnvalveControlLabel = new System.Windows.Forms.Label();
            this.systemLabel = new System.Windows.Forms.Label();
            this.energyCalculationsGroupBox = new System.Windows.Forms.GroupBox();
            this.energyCostDriveSystemUnitLabel = new System.Windows.Forms.Label();
            this.energyCostDriveSystemValueLabel = new System.Windows.Forms.Label();
            this.energyCostDriveSystemLabel = new System.Windows.Forms.Label();
            this.energyUsedDriveSystemUnitLabel = new System.Windows.Forms.Label();
            this.energyUsedDriveSystemValueLabel = new System.Windows.Forms.Label();
            this.energyUsedDriveSystemLabel = new System.Windows.Forms.Label();
            this.energyCostModulationControlUnitLabel = new System.Windows.Forms.Label();
            this.energyCostModulationControlValueLabel = new System.Windows.Forms.Label();
            this.energyCostModulationControlLabel = new System.Windows.Forms.Label();
            this.energyUsedModulationControlUnitLabel = new System.Windows.Forms.Label();
            this.energyUsedModulationControlValueLabel = new System.Windows.Forms.Label();
            this.energyUsedModulationControlLabel = new System.Windows.Forms.Label();
            this.energyPricePerKwhLabel = new System.Windows.Forms.Label();
            this.energyCostOnOffControlUnitLabel = new System.Windows.Forms.Label();
            this.energyPriceValueTextBox = new System.Windows.Forms.TextBox();
            this.energyCostTurnvalveControlUnitLabel = new System.Windows.Forms.Label();
            this.energyPriceLabel = new System.Windows.Forms.Label();
            this.energyUsedTurnvalveControlUnitLabel = new System.Windows.Forms.Label();
            this.energyUsedOnOffControlUnitLabel = new System.Windows.Forms.Label();
            this.energyCostOnOffControlValueLabel = new System.Windows.Forms.Label();
            this.energyCostTurnvalveControlValueLabel = new System.Windows.Forms.Label();
            this.energyUsedOnOffControlValueLabel = new System.Windows.Forms.Label();
            this.energyUsedTurnvalveControlValueLabel = new System.Windows.Forms.Label();
            this.energyCostOnOffControlLabel = new System.Windows.Forms.Label();
            this.energyCostTurnvalveControlLabel = new System.Windows.Forms.Label();
            this.energyCostPerYearLabel = new System.Windows.Forms.Label();
            this.energyUsedOnOffControlLabel = new System.Windows.Forms.Label();
            this.energyUsedTurnvalveControlLabel = new System.Windows.Forms.Label();
            this.energyUsedPerYearLabel = new System.Windows.Forms.Label();
            this.paybackGroupBox = new System.Windows.Forms.GroupBox();
            this.paybackTimeModulationLabel = new System.Windows.Forms.Label();
            this.paybackTimeModulationUnitLabel = new System.Windows.Forms.Label();
            this.paybackTimeModulationValueLabel = new System.Windows.Forms.Label();
            this.driveCostDifferenceModulationControlUnitLabel = new System.Windows.Forms.Label();
            this.driveCostDifferenceModulationControlValueLabel = new System.Windows.Forms.Label();
            this.driveCostDifferenceModulationControlLabel = new System.Windows.Forms.Label();
            this.paybackTimeOnOffValueLabel = new System.Windows.Forms.Label();
            this.paybackTimeOnOffLabel = new System.Windows.Forms.Label();
            this.paybackTimeTurnvalveLabel = new System.Windows.Forms.Label();
            this.paybackTimeOnOffUnitLabel = new System.Windows.Forms.Label();
            this.driveCostDifferenceOnOffControlUnitLabel = new System.Windows.Forms.Label();
            this.driveCostDifferenceTurnvalveControlUnitLabel = new System.Windows.Forms.Label();
            this.driveCostDifferenceOnOffControlValueLabel = new System.Windows.Forms.Label();
            this.driveCostDifferenceTurnvalveControlValueLabel = new System.Windows.Forms.Label();
            this.paybackTimeTurnvalveUnitLabel = new System.Windows.Forms.Label();
            this.paybackTimeTurnvalveValueLabel = new System.Windows.Forms.Label();
            this.paybackTimeLabel = new System.Windows.Forms.Label();
            this.driveCostDifferenceOnOffControlLabel = new System.Windows.Forms.Label();
            this.driveCostDifferenceTurnvalveControlLabel = new System.Windows.Forms.Label();
            this.energyCostSavingsLabel = new System.Windows.Forms.Label();
            this.systemCostGroupBox.SuspendLayout();
            this.energyCalculationsGroupBox.SuspendLayout();
            this.paybackGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // systemCostGroupBox
            // 
            this.systemCostGroupBox.Controls.Add(this.driveSystemComponentCostUnitLabel);
            this.systemCostGroupBox.Controls.Add(this.driveSystemComponentCostTextBox);
            this.systemCostGroupBox.Controls.Add(this.driveSystemInstallationCostUnitLabel);
            this.systemCostGroupBox.Controls.Add(this.driveSystemInstallationCostTextBox);
            this.systemCostGroupBox.Controls.Add(this.costOfDriveSystemLabel);
            this.systemCostGroupBox.Controls.Add(this.modulationSystemComponentCostUnitLabel);
            this.systemCostGroupBox.Controls.Add(this.modulationSystemComponentCostTextBox);
            this.systemCostGroupBox.Controls.Add(this.modulationSystemInstallationCostUnitLabel);
            this.systemCostGroupBox.Controls.Add(this.modulationSystemInstallationCostTextBox);
            this.systemCostGroupBox.Controls.Add(this.costOfModulationControlLabel);
            this.systemCostGroupBox.Controls.Add(this.onOffSystemComponentCostUnitLabel);
            this.systemCostGroupBox.Controls.Add(this.onOffSystemInstallationCostUnitLabel);
            this.systemCostGroupBox.Controls.Add(this.turnvalveSystemComponentCostUnitLabel);
            this.systemCostGroupBox.Controls.Add(this.turnvalveSystemInstallationCostUnitLabel);
            this.systemCostGroupBox.Controls.Add(this.onOffSystemComponentCostTextBox);
            this.systemCostGroupBox.Controls.Add(this.onOffSystemInstallationCostTextBox);
            this.systemCostGroupBox.Controls.Add(this.costOfOnOffControlLabel);
            this.systemCostGroupBox.Controls.Add(this.turnvalveSystemComponentCostTextBox);
            this.systemCostGroupBox.Controls.Add(this.turnvalveSystemInstallationCostTextBox);
            this.systemCostGroupBox.Controls.Add(this.installationCostLabel);
            this.systemCostGroupBox.Controls.Add(this.componentCostLabel);
            this.systemCostGroupBox.Controls.Add(this.costOfTurnvalveControlLabel);
            this.systemCostGroupBox.Controls.Add(this.systemLabel);
            this.systemCostGroupBox.Location = new System.Drawing.Point(3, 3);
            this.systemCostGroupBox.Name = "systemCostGroupBox";
            this.systemCostGroupBox.Size = new System.Drawing.Size(414, 151);
            this.systemCostGroupBox.TabIndex = 1;
            this.systemCostGroupBox.TabStop = false;
            this.systemCostGroupBox.Text = "System Cost";
            // 
            // driveSystemComponentCostUnitLabel
            // 
            this.driveSystemComponentCostUnitLabel.AutoSize = true;
            this.driveSystemComponentCostUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.driveSystemComponentCostUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.driveSystemComponentCostUnitLabel.Location = new System.Drawing.Point(328, 47);
            this.driveSystemComponentCostUnitLabel.Name = "driveSystemComponentCostUnitLabel";
            this.driveSystemComponentCostUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.driveSystemComponentCostUnitLabel.TabIndex = 66;
            this.driveSystemComponentCostUnitLabel.Text = "{0}";
            this.driveSystemComponentCostUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // driveSystemComponentCostTextBox
            // 
            this.driveSystemComponentCostTextBox.Location = new System.Drawing.Point(257, 42);
            this.driveSystemComponentCostTextBox.Name = "driveSystemComponentCostTextBox";
            this.driveSystemComponentCostTextBox.Size = new System.Drawing.Size(65, 20);
            this.driveSystemComponentCostTextBox.TabIndex = 65;
            this.driveSystemComponentCostTextBox.TextChanged += new System.EventHandler(this.driveSystemComponentCostTextBox_TextChanged);
            // 
            // driveSystemInstallationCostUnitLabel
            // 
            this.driveSystemInstallationCostUnitLabel.AutoSize = true;
            this.driveSystemInstallationCostUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.driveSystemInstallationCostUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.driveSystemInstallationCostUnitLabel.Location = new System.Drawing.Point(188, 47);
            this.driveSystemInstallationCostUnitLabel.Name = "driveSystemInstallationCostUnitLabel";
            this.driveSystemInstallationCostUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.driveSystemInstallationCostUnitLabel.TabIndex = 64;
            this.driveSystemInstallationCostUnitLabel.Text = "{0}";
            this.driveSystemInstallationCostUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // driveSystemInstallationCostTextBox
            // 
            this.driveSystemInstallationCostTextBox.Location = new System.Drawing.Point(117, 44);
            this.driveSystemInstallationCostTextBox.Name = "driveSystemInstallationCostTextBox";
            this.driveSystemInstallationCostTextBox.Size = new System.Drawing.Size(65, 20);
            this.driveSystemInstallationCostTextBox.TabIndex = 63;
            this.driveSystemInstallationCostTextBox.TextChanged += new System.EventHandler(this.driveSystemInstallationCostTextBox_TextChanged);
            // 
            // costOfDriveSystemLabel
            // 
            this.costOfDriveSystemLabel.AutoSize = true;
            this.costOfDriveSystemLabel.Location = new System.Drawing.Point(12, 47);
            this.costOfDriveSystemLabel.Name = "costOfDriveSystemLabel";
            this.costOfDriveSystemLabel.Size = new System.Drawing.Size(75, 13);
            this.costOfDriveSystemLabel.TabIndex = 62;
            this.costOfDriveSystemLabel.Text = "- Drive System";
            // 
            // modulationSystemComponentCostUnitLabel
            // 
            this.modulationSystemComponentCostUnitLabel.AutoSize = true;
            this.modulationSystemComponentCostUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modulationSystemComponentCostUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.modulationSystemComponentCostUnitLabel.Location = new System.Drawing.Point(328, 97);
            this.modulationSystemComponentCostUnitLabel.Name = "modulationSystemComponentCostUnitLabel";
            this.modulationSystemComponentCostUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.modulationSystemComponentCostUnitLabel.TabIndex = 60;
            this.modulationSystemComponentCostUnitLabel.Text = "{0}";
            this.modulationSystemComponentCostUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // modulationSystemComponentCostTextBox
            // 
            this.modulationSystemComponentCostTextBox.Location = new System.Drawing.Point(257, 94);
            this.modulationSystemComponentCostTextBox.Name = "modulationSystemComponentCostTextBox";
            this.modulationSystemComponentCostTextBox.Size = new System.Drawing.Size(65, 20);
            this.modulationSystemComponentCostTextBox.TabIndex = 58;
            this.modulationSystemComponentCostTextBox.TextChanged += new System.EventHandler(this.modulationSystemComponentCostTextBox_TextChanged);
            // 
            // modulationSystemInstallationCostUnitLabel
            // 
            this.modulationSystemInstallationCostUnitLabel.AutoSize = true;
            this.modulationSystemInstallationCostUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modulationSystemInstallationCostUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.modulationSystemInstallationCostUnitLabel.Location = new System.Drawing.Point(188, 97);
            this.modulationSystemInstallationCostUnitLabel.Name = "modulationSystemInstallationCostUnitLabel";
            this.modulationSystemInstallationCostUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.modulationSystemInstallationCostUnitLabel.TabIndex = 57;
            this.modulationSystemInstallationCostUnitLabel.Text = "{0}";
            this.modulationSystemInstallationCostUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // modulationSystemInstallationCostTextBox
            // 
            this.modulationSystemInstallationCostTextBox.Location = new System.Drawing.Point(117, 94);
            this.modulationSystemInstallationCostTextBox.Name = "modulationSystemInstallationCostTextBox";
            this.modulationSystemInstallationCostTextBox.Size = new System.Drawing.Size(65, 20);
            this.modulationSystemInstallationCostTextBox.TabIndex = 56;
            this.modulationSystemInstallationCostTextBox.TextChanged += new System.EventHandler(this.modulationSystemInstallationCostTextBox_TextChanged);
            // 
            // costOfModulationControlLabel
            // 
            this.costOfModulationControlLabel.AutoSize = true;
            this.costOfModulationControlLabel.Location = new System.Drawing.Point(12, 97);
            this.costOfModulationControlLabel.Name = "costOfModulationControlLabel";
            this.costOfModulationControlLabel.Size = new System.Drawing.Size(101, 13);
            this.costOfModulationControlLabel.TabIndex = 52;
            this.costOfModulationControlLabel.Text = "- Modulation Control";
            // 
            // onOffSystemComponentCostUnitLabel
            // 
            this.onOffSystemComponentCostUnitLabel.AutoSize = true;
            this.onOffSystemComponentCostUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.onOffSystemComponentCostUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.onOffSystemComponentCostUnitLabel.Location = new System.Drawing.Point(328, 122);
            this.onOffSystemComponentCostUnitLabel.Name = "onOffSystemComponentCostUnitLabel";
            this.onOffSystemComponentCostUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.onOffSystemComponentCostUnitLabel.TabIndex = 45;
            this.onOffSystemComponentCostUnitLabel.Text = "{0}";
            this.onOffSystemComponentCostUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // onOffSystemInstallationCostUnitLabel
            // 
            this.onOffSystemInstallationCostUnitLabel.AutoSize = true;
            this.onOffSystemInstallationCostUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.onOffSystemInstallationCostUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.onOffSystemInstallationCostUnitLabel.Location = new System.Drawing.Point(188, 122);
            this.onOffSystemInstallationCostUnitLabel.Name = "onOffSystemInstallationCostUnitLabel";
            this.onOffSystemInstallationCostUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.onOffSystemInstallationCostUnitLabel.TabIndex = 44;
            this.onOffSystemInstallationCostUnitLabel.Text = "{0}";
            this.onOffSystemInstallationCostUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // turnvalveSystemComponentCostUnitLabel
            // 
            this.turnvalveSystemComponentCostUnitLabel.AutoSize = true;
            this.turnvalveSystemComponentCostUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.turnvalveSystemComponentCostUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.turnvalveSystemComponentCostUnitLabel.Location = new System.Drawing.Point(328, 72);
            this.turnvalveSystemComponentCostUnitLabel.Name = "turnvalveSystemComponentCostUnitLabel";
            this.turnvalveSystemComponentCostUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.turnvalveSystemComponentCostUnitLabel.TabIndex = 43;
            this.turnvalveSystemComponentCostUnitLabel.Text = "{0}";
            this.turnvalveSystemComponentCostUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // turnvalveSystemInstallationCostUnitLabel
            // 
            this.turnvalveSystemInstallationCostUnitLabel.AutoSize = true;
            this.turnvalveSystemInstallationCostUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.turnvalveSystemInstallationCostUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.turnvalveSystemInstallationCostUnitLabel.Location = new System.Drawing.Point(188, 72);
            this.turnvalveSystemInstallationCostUnitLabel.Name = "turnvalveSystemInstallationCostUnitLabel";
            this.turnvalveSystemInstallationCostUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.turnvalveSystemInstallationCostUnitLabel.TabIndex = 42;
            this.turnvalveSystemInstallationCostUnitLabel.Text = "{0}";
            this.turnvalveSystemInstallationCostUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // onOffSystemComponentCostTextBox
            // 
            this.onOffSystemComponentCostTextBox.Location = new System.Drawing.Point(257, 119);
            this.onOffSystemComponentCostTextBox.Name = "onOffSystemComponentCostTextBox";
            this.onOffSystemComponentCostTextBox.Size = new System.Drawing.Size(65, 20);
            this.onOffSystemComponentCostTextBox.TabIndex = 6;
            this.onOffSystemComponentCostTextBox.TextChanged += new System.EventHandler(this.onOffSystemComponentCostTextBox_TextChanged);
            // 
            // onOffSystemInstallationCostTextBox
            // 
            this.onOffSystemInstallationCostTextBox.Location = new System.Drawing.Point(117, 119);
            this.onOffSystemInstallationCostTextBox.Name = "onOffSystemInstallationCostTextBox";
            this.onOffSystemInstallationCostTextBox.Size = new System.Drawing.Size(65, 20);
            this.onOffSystemInstallationCostTextBox.TabIndex = 5;
            this.onOffSystemInstallationCostTextBox.TextChanged += new System.EventHandler(this.onOffSystemInstallationCostTextBox_TextChanged);
            // 
            // costOfOnOffControlLabel
            // 
            this.costOfOnOffControlLabel.AutoSize = true;
            this.costOfOnOffControlLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.costOfOnOffControlLabel.Location = new System.Drawing.Point(12, 122);
            this.costOfOnOffControlLabel.Name = "costOfOnOffControlLabel";
            this.costOfOnOffControlLabel.Size = new System.Drawing.Size(80, 13);
            this.costOfOnOffControlLabel.TabIndex = 37;
            this.costOfOnOffControlLabel.Text = "- On-Off Control";
            // 
            // turnvalveSystemComponentCostTextBox
            // 
            this.turnvalveSystemComponentCostTextBox.Location = new System.Drawing.Point(257, 69);
            this.turnvalveSystemComponentCostTextBox.Name = "turnvalveSystemComponentCostTextBox";
            this.turnvalveSystemComponentCostTextBox.Size = new System.Drawing.Size(65, 20);
            this.turnvalveSystemComponentCostTextBox.TabIndex = 4;
            this.turnvalveSystemComponentCostTextBox.TextChanged += new System.EventHandler(this.turnvalveSystemComponentCostTextBox_TextChanged);
            // 
            // turnvalveSystemInstallationCostTextBox
            // 
            this.turnvalveSystemInstallationCostTextBox.Location = new System.Drawing.Point(117, 69);
            this.turnvalveSystemInstallationCostTextBox.Name = "turnvalveSystemInstallationCostTextBox";
            this.turnvalveSystemInstallationCostTextBox.Size = new System.Drawing.Size(65, 20);
            this.turnvalveSystemInstallationCostTextBox.TabIndex = 3;
            this.turnvalveSystemInstallationCostTextBox.TextChanged += new System.EventHandler(this.turnvalveSystemInstallationCostTextBox_TextChanged);
            // 
            // installationCostLabel
            // 
            this.installationCostLabel.AutoSize = true;
            this.installationCostLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.installationCostLabel.Location = new System.Drawing.Point(100, 22);
            this.installationCostLabel.Name = "installationCostLabel";
            this.installationCostLabel.Size = new System.Drawing.Size(98, 13);
            this.installationCostLabel.TabIndex = 32;
            this.installationCostLabel.Text = "Installation Cost";
            // 
            // componentCostLabel
            // 
            this.componentCostLabel.AutoSize = true;
            this.componentCostLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.componentCostLabel.Location = new System.Drawing.Point(240, 21);
            this.componentCostLabel.Name = "componentCostLabel";
            this.componentCostLabel.Size = new System.Drawing.Size(99, 13);
            this.componentCostLabel.TabIndex = 31;
            this.componentCostLabel.Text = "Component Cost";
            // 
            // costOfTurnvalveControlLabel
            // 
            this.costOfTurnvalveControlLabel.AutoSize = true;
            this.costOfTurnvalveControlLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.costOfTurnvalveControlLabel.Location = new System.Drawing.Point(12, 72);
            this.costOfTurnvalveControlLabel.Name = "costOfTurnvalveControlLabel";
            this.costOfTurnvalveControlLabel.Size = new System.Drawing.Size(97, 13);
            this.costOfTurnvalveControlLabel.TabIndex = 30;
            this.costOfTurnvalveControlLabel.Text = "- Turnvalve Control";
            // 
            // systemLabel
            // 
            this.systemLabel.AutoSize = true;
            this.systemLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.systemLabel.Location = new System.Drawing.Point(20, 22);
            this.systemLabel.Name = "systemLabel";
            this.systemLabel.Size = new System.Drawing.Size(47, 13);
            this.systemLabel.TabIndex = 29;
            this.systemLabel.Text = "System";
            // 
            // energyCalculationsGroupBox
            // 
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostDriveSystemUnitLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostDriveSystemValueLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostDriveSystemLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedDriveSystemUnitLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedDriveSystemValueLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedDriveSystemLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostModulationControlUnitLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostModulationControlValueLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostModulationControlLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedModulationControlUnitLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedModulationControlValueLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedModulationControlLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyPricePerKwhLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostOnOffControlUnitLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyPriceValueTextBox);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostTurnvalveControlUnitLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyPriceLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedTurnvalveControlUnitLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedOnOffControlUnitLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostOnOffControlValueLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostTurnvalveControlValueLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedOnOffControlValueLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedTurnvalveControlValueLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostOnOffControlLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostTurnvalveControlLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostPerYearLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedOnOffControlLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedTurnvalveControlLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedPerYearLabel);
            this.energyCalculationsGroupBox.Location = new System.Drawing.Point(3, 160);
            this.energyCalculationsGroupBox.Name = "energyCalculationsGroupBox";
            this.energyCalculationsGroupBox.Size = new System.Drawing.Size(414, 243);
            this.energyCalculationsGroupBox.TabIndex = 2;
            this.energyCalculationsGroupBox.TabStop = false;
            this.energyCalculationsGroupBox.Text = "Energy Calculations";
            // 
            // energyCostDriveSystemUnitLabel
            // 
            this.energyCostDriveSystemUnitLabel.AutoSize = true;
            this.energyCostDriveSystemUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyCostDriveSystemUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.energyCostDriveSystemUnitLabel.Location = new System.Drawing.Point(335, 162);
            this.energyCostDriveSystemUnitLabel.Name = "energyCostDriveSystemUnitLabel";
            this.energyCostDriveSystemUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.energyCostDriveSystemUnitLabel.TabIndex = 37;
            this.energyCostDriveSystemUnitLabel.Text = "{0}";
            this.energyCostDriveSystemUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // energyCostDriveSystemValueLabel
            // 
            this.energyCostDriveSystemValueLabel.Location = new System.Drawing.Point(264, 162);
            this.energyCostDriveSystemValueLabel.Name = "energyCostDriveSystemValueLabel";
            this.energyCostDriveSystemValueLabel.Size = new System.Drawing.Size(65, 13);
            this.energyCostDriveSystemValueLabel.TabIndex = 36;
            this.energyCostDriveSystemValueLabel.Text = "0";
            this.energyCostDriveSystemValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // energyCostDriveSystemLabel
            // 
            this.energyCostDriveSystemLabel.AutoSize = true;
            this.energyCostDriveSystemLabel.Location = new System.Drawing.Point(9, 162);
            this.energyCostDriveSystemLabel.Name = "energyCostDriveSystemLabel";
            this.energyCostDriveSystemLabel.Size = new System.Drawing.Size(75, 13);
            this.energyCostDriveSystemLabel.TabIndex = 35;
            this.energyCostDriveSystemLabel.Text = "- Drive System";
            // 
            // energyUsedDriveSystemUnitLabel
            // 
            this.energyUsedDriveSystemUnitLabel.AutoSize = true;
            this.energyUsedDriveSystemUnitLabel.Location = new System.Drawing.Point(335, 62);
            this.energyUsedDriveSystemUnitLabel.Name = "energyUsedDriveSystemUnitLabel";
            this.energyUsedDriveSystemUnitLabel.Size = new System.Drawing.Size(30, 13);
            this.energyUsedDriveSystemUnitLabel.TabIndex = 34;
            this.energyUsedDriveSystemUnitLabel.Text = "kWh";
            // 
            // energyUsedDriveSystemValueLabel
            // 
            this.energyUsedDriveSystemValueLabel.Location = new System.Drawing.Point(264, 62);
            this.energyUsedDriveSystemValueLabel.Name = "energyUsedDriveSystemValueLabel";
            this.energyUsedDriveSystemValueLabel.Size = new System.Drawing.Size(65, 13);
            this.energyUsedDriveSystemValueLabel.TabIndex = 33;
            this.energyUsedDriveSystemValueLabel.Text = "0";
            this.energyUsedDriveSystemValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // energyUsedDriveSystemLabel
            // 
            this.energyUsedDriveSystemLabel.AutoSize = true;
            this.energyUsedDriveSystemLabel.Location = new System.Drawing.Point(12, 62);
            this.energyUsedDriveSystemLabel.Name = "energyUsedDriveSystemLabel";
            this.energyUsedDriveSystemLabel.Size = new System.Drawing.Size(75, 13);
            this.energyUsedDriveSystemLabel.TabIndex = 32;
            this.energyUsedDriveSystemLabel.Text = "- Drive System";
            // 
            // energyCostModulationControlUnitLabel
            // 
            this.energyCostModulationControlUnitLabel.AutoSize = true;
            this.energyCostModulationControlUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyCostModulationControlUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.energyCostModulationControlUnitLabel.Location = new System.Drawing.Point(335, 202);
            this.energyCostModulationControlUnitLabel.Name = "energyCostModulationControlUnitLabel";
            this.energyCostModulationControlUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.energyCostModulationControlUnitLabel.TabIndex = 28;
            this.energyCostModulationControlUnitLabel.Text = "{0}";
            this.energyCostModulationControlUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // energyCostModulationControlValueLabel
            // 
            this.energyCostModulationControlValueLabel.Location = new System.Drawing.Point(264, 202);
            this.energyCostModulationControlValueLabel.Name = "energyCostModulationControlValueLabel";
            this.energyCostModulationControlValueLabel.Size = new System.Drawing.Size(65, 13);
            this.energyCostModulationControlValueLabel.TabIndex = 27;
            this.energyCostModulationControlValueLabel.Text = "0";
            this.energyCostModulationControlValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // energyCostModulationControlLabel
            // 
            this.energyCostModulationControlLabel.AutoSize = true;
            this.energyCostModulationControlLabel.Location = new System.Drawing.Point(9, 202);
            this.energyCostModulationControlLabel.Name = "energyCostModulationControlLabel";
            this.energyCostModulationControlLabel.Size = new System.Drawing.Size(101, 13);
            this.energyCostModulationControlLabel.TabIndex = 26;
            this.energyCostModulationControlLabel.Text = "- Modulation Control";
            // 
            // energyUsedModulationControlUnitLabel
            // 
            this.energyUsedModulationControlUnitLabel.AutoSize = true;
            this.energyUsedModulationControlUnitLabel.Location = new System.Drawing.Point(335, 102);
            this.energyUsedModulationControlUnitLabel.Name = "energyUsedModulationControlUnitLabel";
            this.energyUsedModulationControlUnitLabel.Size = new System.Drawing.Size(30, 13);
            this.energyUsedModulationControlUnitLabel.TabIndex = 22;
            this.energyUsedModulationControlUnitLabel.Text = "kWh";
            // 
            // energyUsedModulationControlValueLabel
            // 
            this.energyUsedModulationControlValueLabel.Location = new System.Drawing.Point(264, 102);
            this.energyUsedModulationControlValueLabel.Name = "energyUsedModulationControlValueLabel";
            this.energyUsedModulationControlValueLabel.Size = new System.Drawing.Size(65, 13);
            this.energyUsedModulationControlValueLabel.TabIndex = 21;
            this.energyUsedModulationControlValueLabel.Text = "0";
            this.energyUsedModulationControlValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // energyUsedModulationControlLabel
            // 
            this.energyUsedModulationControlLabel.AutoSize = true;
            this.energyUsedModulationControlLabel.Location = new System.Drawing.Point(12, 102);
            this.energyUsedModulationControlLabel.Name = "energyUsedModulationControlLabel";
            this.energyUsedModulationControlLabel.Size = new System.Drawing.Size(101, 13);
            this.energyUsedModulationControlLabel.TabIndex = 20;
            this.energyUsedModulationControlLabel.Text = "- Modulation Control";
            // 
            // energyPricePerKwhLabel
            // 
            this.energyPricePerKwhLabel.AutoSize = true;
            this.energyPricePerKwhLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyPricePerKwhLabel.ForeColor = System.Drawing.Color.Blue;
            this.energyPricePerKwhLabel.Location = new System.Drawing.Point(335, 25);
            this.energyPricePerKwhLabel.Name = "energyPricePerKwhLabel";
            this.energyPricePerKwhLabel.Size = new System.Drawing.Size(55, 13);
            this.energyPricePerKwhLabel.TabIndex = 7;
            this.energyPricePerKwhLabel.Text = "{0} / kWh";
            this.energyPricePerKwhLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // energyCostOnOffControlUnitLabel
            // 
            this.energyCostOnOffControlUnitLabel.AutoSize = true;
            this.energyCostOnOffControlUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyCostOnOffControlUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.energyCostOnOffControlUnitLabel.Location = new System.Drawing.Point(335, 222);
            this.energyCostOnOffControlUnitLabel.Name = "energyCostOnOffControlUnitLabel";
            this.energyCostOnOffControlUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.energyCostOnOffControlUnitLabel.TabIndex = 19;
            this.energyCostOnOffControlUnitLabel.Text = "{0}";
            this.energyCostOnOffControlUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // energyPriceValueTextBox
            // 
            this.energyPriceValueTextBox.Location = new System.Drawing.Point(264, 19);
            this.energyPriceValueTextBox.Name = "energyPriceValueTextBox";
            this.energyPriceValueTextBox.Size = new System.Drawing.Size(65, 20);
            this.energyPriceValueTextBox.TabIndex = 7;
            this.energyPriceValueTextBox.Text = "0.06";
            this.energyPriceValueTextBox.TextChanged += new System.EventHandler(this.energyPriceValueTextBox_TextChanged);
            // 
            // energyCostTurnvalveControlUnitLabel
            // 
            this.energyCostTurnvalveControlUnitLabel.AutoSize = true;
            this.energyCostTurnvalveControlUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyCostTurnvalveControlUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.energyCostTurnvalveControlUnitLabel.Location = new System.Drawing.Point(335, 182);
            this.energyCostTurnvalveControlUnitLabel.Name = "energyCostTurnvalveControlUnitLabel";
            this.energyCostTurnvalveControlUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.energyCostTurnvalveControlUnitLabel.TabIndex = 18;
            this.energyCostTurnvalveControlUnitLabel.Text = "{0}";
            this.energyCostTurnvalveControlUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // energyPriceLabel
            // 
            this.energyPriceLabel.AutoSize = true;
            this.energyPriceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyPriceLabel.Location = new System.Drawing.Point(6, 22);
            this.energyPriceLabel.Name = "energyPriceLabel";
            this.energyPriceLabel.Size = new System.Drawing.Size(79, 13);
            this.energyPriceLabel.TabIndex = 3;
            this.energyPriceLabel.Text = "Energy Price";
            // 
            // energyUsedTurnvalveControlUnitLabel
            // 
            this.energyUsedTurnvalveControlUnitLabel.AutoSize = true;
            this.energyUsedTurnvalveControlUnitLabel.Location = new System.Drawing.Point(335, 82);
            this.energyUsedTurnvalveControlUnitLabel.Name = "energyUsedTurnvalveControlUnitLabel";
            this.energyUsedTurnvalveControlUnitLabel.Size = new System.Drawing.Size(30, 13);
            this.energyUsedTurnvalveControlUnitLabel.TabIndex = 16;
            this.energyUsedTurnvalveControlUnitLabel.Text = "kWh";
            // 
            // energyUsedOnOffControlUnitLabel
            // 
            this.energyUsedOnOffControlUnitLabel.AutoSize = true;
            this.energyUsedOnOffControlUnitLabel.Location = new System.Drawing.Point(335, 122);
            this.energyUsedOnOffControlUnitLabel.Name = "energyUsedOnOffControlUnitLabel";
            this.energyUsedOnOffControlUnitLabel.Size = new System.Drawing.Size(30, 13);
            this.energyUsedOnOffControlUnitLabel.TabIndex = 15;
            this.energyUsedOnOffControlUnitLabel.Text = "kWh";
            // 
            // energyCostOnOffControlValueLabel
            // 
            this.energyCostOnOffControlValueLabel.Location = new System.Drawing.Point(264, 222);
            this.energyCostOnOffControlValueLabel.Name = "energyCostOnOffControlValueLabel";
            this.energyCostOnOffControlValueLabel.Size = new System.Drawing.Size(65, 13);
            this.energyCostOnOffControlValueLabel.TabIndex = 13;
            this.energyCostOnOffControlValueLabel.Text = "0";
            this.energyCostOnOffControlValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // energyCostTurnvalveControlValueLabel
            // 
            this.energyCostTurnvalveControlValueLabel.Location = new System.Drawing.Point(264, 182);
            this.energyCostTurnvalveControlValueLabel.Name = "energyCostTurnvalveControlValueLabel";
            this.energyCostTurnvalveControlValueLabel.Size = new System.Drawing.Size(65, 13);
            this.energyCostTurnvalveControlValueLabel.TabIndex = 12;
            this.energyCostTurnvalveControlValueLabel.Text = "0";
            this.energyCostTurnvalveControlValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // energyUsedOnOffControlValueLabel
            // 
            this.energyUsedOnOffControlValueLabel.Location = new System.Drawing.Point(264, 122);
            this.energyUsedOnOffControlValueLabel.Name = "energyUsedOnOffControlValueLabel";
            this.energyUsedOnOffControlValueLabel.Size = new System.Drawing.Size(65, 13);
            this.energyUsedOnOffControlValueLabel.TabIndex = 10;
            this.energyUsedOnOffControlValueLabel.Text = "0";
            this.energyUsedOnOffControlValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // energyUsedTurnvalveControlValueLabel
            // 
            this.energyUsedTurnvalveControlValueLabel.Location = new System.Drawing.Point(264, 82);
            this.energyUsedTurnvalveControlValueLabel.Name = "energyUsedTurnvalveControlValueLabel";
            this.energyUsedTurnvalveControlValueLabel.Size = new System.Drawing.Size(65, 13);
            this.energyUsedTurnvalveControlValueLabel.TabIndex = 9;
            this.energyUsedTurnvalveControlValueLabel.Text = "0";
            this.energyUsedTurnvalveControlValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // energyCostOnOffControlLabel
            // 
            this.energyCostOnOffControlLabel.AutoSize = true;
            this.energyCostOnOffControlLabel.Location = new System.Drawing.Point(9, 222);
            this.energyCostOnOffControlLabel.Name = "energyCostOnOffControlLabel";
            this.energyCostOnOffControlLabel.Size = new System.Drawing.Size(80, 13);
            this.energyCostOnOffControlLabel.TabIndex = 7;
            this.energyCostOnOffControlLabel.Text = "- On-Off Control";
            // 
            // energyCostTurnvalveControlLabel
            // 
            this.energyCostTurnvalveControlLabel.AutoSize = true;
            this.energyCostTurnvalveControlLabel.Location = new System.Drawing.Point(9, 182);
            this.energyCostTurnvalveControlLabel.Name = "energyCostTurnvalveControlLabel";
            this.energyCostTurnvalveControlLabel.Size = new System.Drawing.Size(97, 13);
            this.energyCostTurnvalveControlLabel.TabIndex = 6;
            this.energyCostTurnvalveControlLabel.Text = "- Turnvalve Control";
            // 
            // energyCostPerYearLabel
            // 
            this.energyCostPerYearLabel.AutoSize = true;
            this.energyCostPerYearLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyCostPerYearLabel.Location = new System.Drawing.Point(6, 142);
            this.energyCostPerYearLabel.Name = "energyCostPerYearLabel";
            this.energyCostPerYearLabel.Size = new System.Drawing.Size(128, 13);
            this.energyCostPerYearLabel.TabIndex = 4;
            this.energyCostPerYearLabel.Text = "Energy Cost Per Year";
            // 
            // energyUsedOnOffControlLabel
            // 
            this.energyUsedOnOffControlLabel.AutoSize = true;
            this.energyUsedOnOffControlLabel.Location = new System.Drawing.Point(12, 122);
            this.energyUsedOnOffControlLabel.Name = "energyUsedOnOffControlLabel";
            this.energyUsedOnOffControlLabel.Size = new System.Drawing.Size(80, 13);
            this.energyUsedOnOffControlLabel.TabIndex = 3;
            this.energyUsedOnOffControlLabel.Text = "- On-Off Control";
            // 
            // energyUsedTurnvalveControlLabel
            // 
            this.energyUsedTurnvalveControlLabel.AutoSize = true;
            this.energyUsedTurnvalveControlLabel.Location = new System.Drawing.Point(12, 82);
            this.energyUsedTurnvalveControlLabel.Name = "energyUsedTurnvalveControlLabel";
            this.energyUsedTurnvalveControlLabel.Size = new System.Drawing.Size(97, 13);
            this.energyUsedTurnvalveControlLabel.TabIndex = 2;
            this.energyUsedTurnvalveControlLabel.Text = "- Turnvalve Control";
            // 
            // energyUsedPerYearLabel
            // 
            this.energyUsedPerYearLabel.AutoSize = true;
            this.energyUsedPerYearLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyUsedPerYearLabel.Location = new System.Drawing.Point(6, 42);
            this.energyUsedPerYearLabel.Name = "energyUsedPerYearLabel";
            this.energyUsedPerYearLabel.Size = new System.Drawing.Size(132, 13);
            this.energyUsedPerYearLabel.TabIndex = 0;
            this.energyUsedPerYearLabel.Text = "Energy Used Per Year";
            // 
            // paybackGroupBox
            // 
            this.paybackGroupBox.Controls.Add(this.paybackTimeModulationLabel);
            this.paybackGroupBox.Controls.Add(this.paybackTimeModulationUnitLabel);
            this.paybackGroupBox.Controls.Add(this.paybackTimeModulationValueLabel);
            this.paybackGroupBox.Controls.Add(this.driveCostDifferenceModulationControlUnitLabel);
            this.paybackGroupBox.Controls.Add(this.driveCostDifferenceModulationControlValueLabel);
            this.paybackGroupBox.Controls.Add(this.driveCostDifferenceModulationControlLabel);
            this.paybackGroupBox.Controls.Add(this.paybackTimeOnOffValueLabel);
            this.paybackGroupBox.Controls.Add(this.paybackTimeOnOffLabel);
            this.paybackGroupBox.Controls.Add(this.paybackTimeTurnvalveLabel);
            this.paybackGroupBox.Controls.Add(this.paybackTimeOnOffUnitLabel);
            this.paybackGroupBox.Controls.Add(this.driveCostDifferenceOnOffControlUnitLabel);
            this.paybackGroupBox.Controls.Add(this.driveCostDifferenceTurnvalveControlUnitLabel);
            this.paybackGroupBox.Controls.Add(this.driveCostDifferenceOnOffControlValueLabel);
            this.paybackGroupBox.Controls.Add(this.driveCostDifferenceTurnvalveControlValueLabel);
            this.paybackGroupBox.Controls.Add(this.paybackTimeTurnvalveUnitLabel);
            this.paybackGroupBox.Controls.Add(this.paybackTimeTurnvalveValueLabel);
            this.paybackGroupBox.Controls.Add(this.paybackTimeLabel);
            this.paybackGroupBox.Controls.Add(this.driveCostDifferenceOnOffControlLabel);
            this.paybackGroupBox.Controls.Add(this.driveCostDifferenceTurnvalveControlLabel);
            this.paybackGroupBox.Controls.Add(this.energyCostSavingsLabel);
            this.paybackGroupBox.Location = new System.Drawing.Point(3, 409);
            this.paybackGroupBox.Name = "paybackGroupBox";
            this.paybackGroupBox.Size = new System.Drawing.Size(414, 182);
            this.paybackGroupBox.TabIndex = 3;
            this.paybackGroupBox.TabStop = false;
            this.paybackGroupBox.Text = "Payback";
            // 
            // paybackTimeModulationLabel
            // 
            this.paybackTimeModulationLabel.Location = new System.Drawing.Point(12, 142);
            this.paybackTimeModulationLabel.Name = "paybackTimeModulationLabel";
            this.paybackTimeModulationLabel.Size = new System.Drawing.Size(249, 16);
            this.paybackTimeModulationLabel.TabIndex = 26;
            this.paybackTimeModulationLabel.Text = "- Modulation Control";
            // 
            // paybackTimeModulationUnitLabel
            // 
            this.paybackTimeModulationUnitLabel.AutoSize = true;
            this.paybackTimeModulationUnitLabel.Location = new System.Drawing.Point(332, 142);
            this.paybackTimeModulationUnitLabel.Name = "paybackTimeModulationUnitLabel";
            this.paybackTimeModulationUnitLabel.Size = new System.Drawing.Size(32, 13);
            this.paybackTimeModulationUnitLabel.TabIndex = 25;
            this.paybackTimeModulationUnitLabel.Text = "years";
            // 
            // paybackTimeModulationValueLabel
            // 
            this.paybackTimeModulationValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paybackTimeModulationValueLabel.Location = new System.Drawing.Point(291, 142);
            this.paybackTimeModulationValueLabel.Name = "paybackTimeModulationValueLabel";
            this.paybackTimeModulationValueLabel.Size = new System.Drawing.Size(35, 13);
            this.paybackTimeModulationValueLabel.TabIndex = 24;
            this.paybackTimeModulationValueLabel.Text = "0";
            this.paybackTimeModulationValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // driveCostDifferenceModulationControlUnitLabel
            // 
            this.driveCostDifferenceModulationControlUnitLabel.AutoSize = true;
            this.driveCostDifferenceModulationControlUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.driveCostDifferenceModulationControlUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.driveCostDifferenceModulationControlUnitLabel.Location = new System.Drawing.Point(335, 62);
            this.driveCostDifferenceModulationControlUnitLabel.Name = "driveCostDifferenceModulationControlUnitLabel";
            this.driveCostDifferenceModulationControlUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.driveCostDifferenceModulationControlUnitLabel.TabIndex = 20;
            this.driveCostDifferenceModulationControlUnitLabel.Text = "{0}";
            this.driveCostDifferenceModulationControlUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // driveCostDifferenceModulationControlValueLabel
            // 
            this.driveCostDifferenceModulationControlValueLabel.Location = new System.Drawing.Point(264, 62);
            this.driveCostDifferenceModulationControlValueLabel.Name = "driveCostDifferenceModulationControlValueLabel";
            this.driveCostDifferenceModulationControlValueLabel.Size = new System.Drawing.Size(65, 13);
            this.driveCostDifferenceModulationControlValueLabel.TabIndex = 19;
            this.driveCostDifferenceModulationControlValueLabel.Text = "0";
            this.driveCostDifferenceModulationControlValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // driveCostDifferenceModulationControlLabel
            // 
            this.driveCostDifferenceModulationControlLabel.Location = new System.Drawing.Point(12, 62);
            this.driveCostDifferenceModulationControlLabel.Name = "driveCostDifferenceModulationControlLabel";
            this.driveCostDifferenceModulationControlLabel.Size = new System.Drawing.Size(246, 16);
            this.driveCostDifferenceModulationControlLabel.TabIndex = 18;
            this.driveCostDifferenceModulationControlLabel.Text = "- Drive Cost Difference (Modulation Control)";
            // 
            // paybackTimeOnOffValueLabel
            // 
            this.paybackTimeOnOffValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paybackTimeOnOffValueLabel.Location = new System.Drawing.Point(291, 162);
            this.paybackTimeOnOffValueLabel.Name = "paybackTimeOnOffValueLabel";
            this.paybackTimeOnOffValueLabel.Size = new System.Drawing.Size(35, 13);
            this.paybackTimeOnOffValueLabel.TabIndex = 17;
            this.paybackTimeOnOffValueLabel.Text = "0";
            this.paybackTimeOnOffValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // paybackTimeOnOffLabel
            // 
            this.paybackTimeOnOffLabel.Location = new System.Drawing.Point(12, 162);
            this.paybackTimeOnOffLabel.Name = "paybackTimeOnOffLabel";
            this.paybackTimeOnOffLabel.Size = new System.Drawing.Size(246, 16);
            this.paybackTimeOnOffLabel.TabIndex = 16;
            this.paybackTimeOnOffLabel.Text = "- On-Off Control";
            // 
            // paybackTimeTurnvalveLabel
            // 
            this.paybackTimeTurnvalveLabel.Location = new System.Drawing.Point(12, 122);
            this.paybackTimeTurnvalveLabel.Name = "paybackTimeTurnvalveLabel";
            this.paybackTimeTurnvalveLabel.Size = new System.Drawing.Size(249, 16);
            this.paybackTimeTurnvalveLabel.TabIndex = 15;
            this.paybackTimeTurnvalveLabel.Text = "- Turnvalve Control";
            // 
            // paybackTimeOnOffUnitLabel
            // 
            this.paybackTimeOnOffUnitLabel.AutoSize = true;
            this.paybackTimeOnOffUnitLabel.Location = new System.Drawing.Point(332, 162);
            this.paybackTimeOnOffUnitLabel.Name = "paybackTimeOnOffUnitLabel";
            this.paybackTimeOnOffUnitLabel.Size = new System.Drawing.Size(32, 13);
            this.paybackTimeOnOffUnitLabel.TabIndex = 14;
            this.paybackTimeOnOffUnitLabel.Text = "years";
            // 
            // driveCostDifferenceOnOffControlUnitLabel
            // 
            this.driveCostDifferenceOnOffControlUnitLabel.AutoSize = true;
            this.driveCostDifferenceOnOffControlUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.driveCostDifferenceOnOffControlUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.driveCostDifferenceOnOffControlUnitLabel.Location = new System.Drawing.Point(335, 82);
            this.driveCostDifferenceOnOffControlUnitLabel.Name = "driveCostDifferenceOnOffControlUnitLabel";
            this.driveCostDifferenceOnOffControlUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.driveCostDifferenceOnOffControlUnitLabel.TabIndex = 13;
            this.driveCostDifferenceOnOffControlUnitLabel.Text = "{0}";
            this.driveCostDifferenceOnOffControlUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // driveCostDifferenceTurnvalveControlUnitLabel
            // 
            this.driveCostDifferenceTurnvalveControlUnitLabel.AutoSize = true;
            this.driveCostDifferenceTurnvalveControlUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.driveCostDifferenceTurnvalveControlUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.driveCostDifferenceTurnvalveControlUnitLabel.Location = new System.Drawing.Point(335, 42);
            this.driveCostDifferenceTurnvalveControlUnitLabel.Name = "driveCostDifferenceTurnvalveControlUnitLabel";
            this.driveCostDifferenceTurnvalveControlUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.driveCostDifferenceTurnvalveControlUnitLabel.TabIndex = 12;
            this.driveCostDifferenceTurnvalveControlUnitLabel.Text = "{0}";
            this.driveCostDifferenceTurnvalveControlUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // driveCostDifferenceOnOffControlValueLabel
            // 
            this.driveCostDifferenceOnOffControlValueLabel.Location = new System.Drawing.Point(264, 82);
            this.driveCostDifferenceOnOffControlValueLabel.Name = "driveCostDifferenceOnOffControlValueLabel";
            this.driveCostDifferenceOnOffControlValueLabel.Size = new System.Drawing.Size(65, 13);
            this.driveCostDifferenceOnOffControlValueLabel.TabIndex = 11;
            this.driveCostDifferenceOnOffControlValueLabel.Text = "0";
            this.driveCostDifferenceOnOffControlValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // driveCostDifferenceTurnvalveControlValueLabel
            // 
            this.driveCostDifferenceTurnvalveControlValueLabel.Location = new System.Drawing.Point(264, 42);
            this.driveCostDifferenceTurnvalveControlValueLabel.Name = "driveCostDifferenceTurnvalveControlValueLabel";
            this.driveCostDifferenceTurnvalveControlValueLabel.Size = new System.Drawing.Size(65, 13);
            this.driveCostDifferenceTurnvalveControlValueLabel.TabIndex = 10;
            this.driveCostDifferenceTurnvalveControlValueLabel.Text = "0";
            this.driveCostDifferenceTurnvalveControlValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // paybackTimeTurnvalveUnitLabel
            // 
            this.paybackTimeTurnvalveUnitLabel.AutoSize = true;
            this.paybackTimeTurnvalveUnitLabel.Location = new System.Drawing.Point(332, 122);
            this.paybackTimeTurnvalveUnitLabel.Name = "paybackTimeTurnvalveUnitLabel";
            this.paybackTimeTurnvalveUnitLabel.Size = new System.Drawing.Size(32, 13);
            this.paybackTimeTurnvalveUnitLabel.TabIndex = 7;
            this.paybackTimeTurnvalveUnitLabel.Text = "years";
            // 
            // paybackTimeTurnvalveValueLabel
            // 
            this.paybackTimeTurnvalveValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paybackTimeTurnvalveValueLabel.Location = new System.Drawing.Point(291, 122);
            this.paybackTimeTurnvalveValueLabel.Name = "paybackTimeTurnvalveValueLabel";
            this.paybackTimeTurnvalveValueLabel.Size = new System.Drawing.Size(35, 13);
            this.paybackTimeTurnvalveValueLabel.TabIndex = 6;
            this.paybackTimeTurnvalveValueLabel.Text = "0";
            this.paybackTimeTurnvalveValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // paybackTimeLabel
            // 
            this.paybackTimeLabel.AutoSize = true;
            this.paybackTimeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paybackTimeLabel.Location = new System.Drawing.Point(6, 102);
            this.paybackTimeLabel.Name = "paybackTimeLabel";
            this.paybackTimeLabel.Size = new System.Drawing.Size(87, 13);
            this.paybackTimeLabel.TabIndex = 3;
            this.paybackTimeLabel.Text = "Payback Time";
            // 
            // driveCostDifferenceOnOffControlLabel
            // 
            this.driveCostDifferenceOnOffControlLabel.Location = new System.Drawing.Point(12, 82);
            this.driveCostDifferenceOnOffControlLabel.Name = "driveCostDifferenceOnOffControlLabel";
            this.driveCostDifferenceOnOffControlLabel.Size = new System.Drawing.Size(246, 13);
            this.driveCostDifferenceOnOffControlLabel.TabIndex = 2;
            this.driveCostDifferenceOnOffControlLabel.Text = "- Drive Cost Difference (On-Off Control)";
            // 
            // driveCostDifferenceTurnvalveControlLabel
            // 
            this.driveCostDifferenceTurnvalveControlLabel.Location = new System.Drawing.Point(12, 42);
            this.driveCostDifferenceTurnvalveControlLabel.Name = "driveCostDifferenceTurnvalveControlLabel";
            this.driveCostDifferenceTurnvalveControlLabel.Size = new System.Drawing.Size(246, 16);
            this.driveCostDifferenceTurnvalveControlLabel.TabIndex = 1;
            this.driveCostDifferenceTurnvalveControlLabel.Text = "- Drive Cost Difference (Turnvalve Control)";
            // 
            // energyCostSavingsLabel
            // 
            this.energyCostSavingsLabel.AutoSize = true;
            this.energyCostSavingsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyCostSavingsLabel.Location = new System.Drawing.Point(6, 22);
            this.energyCostSavingsLabel.Name = "energyCostSavingsLabel";
            this.energyCostSavingsLabel.Size = new System.Drawing.Size(124, 13);
            this.energyCostSavingsLabel.TabIndex = 0;
            this.energyCostSavingsLabel.Text = "Energy Cost Savings";
            // 
            // PaybackCompressor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.paybackGroupBox);
            this.Controls.Add(this.energyCalculationsGroupBox);
            this.Controls.Add(this.systemCostGroupBox);
            this.Name = "PaybackCompressor";
            this.Size = new System.Drawing.Size(420, 594);
            this.systemCostGroupBox.ResumeLayout(false);
            this.systemCostGroupBox.PerformLayout();
            this.energyCalculationsGroupBox.ResumeLayout(false);
            this.energyCalculationsGroupBox.PerformLayout();
            this.paybackGroupBox.ResumeLayout(false);
            this.paybackGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox systemCostGroupBox;
        private System.Windows.Forms.Label onOffSystemComponentCostUnitLabel;
        private System.Windows.Forms.Label onOffSystemInstallationCostUnitLabel;
        private System.Windows.Forms.Label turnvalveSystemComponentCostUnitLabel;
        private System.Windows.Forms.Label turnvalveSystemInstallationCostUnitLabel;
        private System.Windows.Forms.TextBox onOffSystemComponentCostTextBox;
        private System.Windows.Forms.TextBox onOffSystemInstallationCostTextBox;
        private System.Windows.Forms.Label costOfOnOffControlLabel;
        private System.Windows.Forms.TextBox turnvalveSystemComponentCostTextBox;
        private System.Windows.Forms.TextBox turnvalveSystemInstallationCostTextBox;
        private System.Windows.Forms.Label installationCostLabel;
        private System.Windows.Forms.Label componentCostLabel;
        private System.Windows.Forms.Label costOfTurnvalveControlLabel;
        private System.Windows.Forms.Label systemLabel;
        private System.Windows.Forms.GroupBox energyCalculationsGroupBox;
        private System.Windows.Forms.Label energyPricePerKwhLabel;
        private System.Windows.Forms.Label energyCostOnOffControlUnitLabel;
        private System.Windows.Forms.TextBox energyPriceValueTextBox;
        private System.Windows.Forms.Label energyCostTurnvalveControlUnitLabel;
        private System.Windows.Forms.Label energyPriceLabel;
        private System.Windows.Forms.Label energyUsedTurnvalveControlUnitLabel;
        private System.Windows.Forms.Label energyUsedOnOffControlUnitLabel;
        private System.Windows.Forms.Label energyCostOnOffControlValueLabel;
        private System.Windows.Forms.Label energyCostTurnvalveControlValueLabel;
        private System.Windows.Forms.Label energyUsedOnOffControlValueLabel;
        private System.Windows.Forms.Label energyUsedTurnvalveControlValueLabel;
        private System.Windows.Forms.Label energyCostOnOffControlLabel;
        private System.Windows.Forms.Label energyCostTurnvalveControlLabel;
        private System.Windows.Forms.Label energyCostPerYearLabel;
        private System.Windows.Forms.Label energyUsedOnOffControlLabel;
        private System.Windows.Forms.Label energyUsedTurnvalveControlLabel;
        private System.Windows.Forms.Label energyUsedPerYearLabel;
        private System.Windows.Forms.GroupBox paybackGroupBox;
        private System.Windows.Forms.Label paybackTimeOnOffValueLabel;
        private System.Windows.Forms.Label paybackTimeOnOffLabel;
        private System.Windows.Forms.Label paybackTimeTurnvalveLabel;
        private System.Windows.Forms.Label paybackTimeOnOffUnitLabel;
        private System.Windows.Forms.Label driveCostDifferenceOnOffControlUnitLabel;
        private System.Windows.Forms.Label driveCostDifferenceTurnvalveControlUnitLabel;
        private System.Windows.Forms.Label driveCostDifferenceOnOffControlValueLabel;
        private System.Windows.Forms.Label driveCostDifferenceTurnvalveControlValueLabel;
        private System.Windows.Forms.Label paybackTimeTurnvalveUnitLabel;
        private System.Windows.Forms.Label paybackTimeTurnvalveValueLabel;
        private System.Windows.Forms.Label paybackTimeLabel;
        private System.Windows.Forms.Label driveCostDifferenceOnOffControlLabel;
        private System.Windows.Forms.Label driveCostDifferenceTurnvalveControlLabel;
        private System.Windows.Forms.Label energyCostSavingsLabel;
        private System.Windows.Forms.Label costOfModulationControlLabel;
        private System.Windows.Forms.Label modulationSystemInstallationCostUnitLabel;
        private System.Windows.Forms.TextBox modulationSystemInstallationCostTextBox;
        private System.Windows.Forms.Label modulationSystemComponentCostUnitLabel;
        private System.Windows.Forms.TextBox modulationSystemComponentCostTextBox;
        private System.Windows.Forms.Label energyUsedModulationControlUnitLabel;
        private System.Windows.Forms.Label energyUsedModulationControlValueLabel;
        private System.Windows.Forms.Label energyUsedModulationControlLabel;
        private System.Windows.Forms.Label energyCostModulationControlUnitLabel;
        private System.Windows.Forms.Label energyCostModulationControlValueLabel;
        private System.Windows.Forms.Label energyCostModulationControlLabel;
        private System.Windows.Forms.Label driveCostDifferenceModulationControlUnitLabel;
        private System.Windows.Forms.Label driveCostDifferenceModulationControlValueLabel;
        private System.Windows.Forms.Label driveCostDifferenceModulationControlLabel;
        private System.Windows.Forms.Label paybackTimeModulationLabel;
        private System.Windows.Forms.Label paybackTimeModulationUnitLabel;
        private System.Windows.Forms.Label paybackTimeModulationValueLabel;
        private System.Windows.Forms.Label driveSystemComponentCostUnitLabel;
        private System.Windows.Forms.TextBox driveSystemComponentCostTextBox;
        private System.Windows.Forms.Label driveSystemInstallationCostUnitLabel;
        private System.Windows.Forms.TextBox driveSystemInstallationCostTextBox;
        private System.Windows.Forms.Label costOfDriveSystemLabel;
        private System.Windows.Forms.Label energyCostDriveSystemUnitLabel;
        private System.Windows.Forms.Label energyCostDriveSystemValueLabel;
        private System.Windows.Forms.Label energyCostDriveSystemLabel;
        private System.Windows.Forms.Label energyUsedDriveSystemUnitLabel;
        private System.Windows.Forms.Label energyUsedDriveSystemValueLabel;
        private System.Windows.Forms.Label energyUsedDriveSystemLabel;
    }
}
