namespace GarmeNix.UserInterface.MainWindow
{
    partial class PaybackPump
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
            this.costOfDriveSystemLabel = new System.Windows.Forms.Label();
            this.onOffSystemComponentCostUnitLabel = new System.Windows.Forms.Label();
            this.onOffSystemInstallationCostUnitLabel = new System.Windows.Forms.Label();
            this.throttlingSystemComponentCostUnitLabel = new System.Windows.Forms.Label();
            this.throttlingSystemInstallationCostUnitLabel = new System.Windows.Forms.Label();
            this.driveSystemComponentCostUnitLabel = new System.Windows.Forms.Label();
            this.driveSystemInstallationCostUnitLabel = new System.Windows.Forms.Label();
            this.onOffSystemComponentCostTextBox = new System.Windows.Forms.TextBox();
            this.onOffSystemInstallationCostTextBox = new System.Windows.Forms.TextBox();
            this.costOfOnOffControlLabel = new System.Windows.Forms.Label();
            this.throttlingSystemComponentCostTextBox = new System.Windows.Forms.TextBox();
            this.throttlingSystemInstallationCostTextBox = new System.Windows.Forms.TextBox();
            this.driveSystemComponentCostTextBox = new System.Windows.Forms.TextBox();
            this.driveSystemInstallationCostTextBox = new System.Windows.Forms.TextBox();
            this.installationCostLabel = new System.Windows.Forms.Label();
            this.componentCostLabel = new System.Windows.Forms.Label();
            this.costOfThrottlingControlLabel = new System.Windows.Forms.Label();
            this.systemLabel = new System.Windows.Forms.Label();
            this.energyCalculationsGroupBox = new System.Windows.Forms.GroupBox();
            this.energyPricePerKwhLabel = new System.Windows.Forms.Label();
            this.energyCostOnOffControlUnitLabel = new System.Windows.Forms.Label();
            this.energyPriceValueTextBox = new System.Windows.Forms.TextBox();
            this.energyCostThrottlingControlUnitLabel = new System.Windows.Forms.Label();
            this.energyPriceLabel = new System.Windows.Forms.Label();
            this.energyCostDriveSystemUnitLabel = new System.Windows.Forms.Label();
            this.energyUsedThrottlingControlUnitLabel = new System.Windows.Forms.Label();
            this.energyUsedOnOffControlUnitLabel = new System.Windows.Forms.Label();
            this.energyUsedDriveSystemUnitLabel = new System.Windows.Forms.Label();
            this.energyCostOnOffControlValueLabel = new System.Windows.Forms.Label();
            this.energyCostThrottlingControlValueLabel = new System.Windows.Forms.Label();
            this.energyCostDriveSystemValueLabel = new System.Windows.Forms.Label();
            this.energyUsedOnOffControlValueLabel = new System.Windows.Forms.Label();
            this.energyUsedThrottlingControlValueLabel = new System.Windows.Forms.Label();
            this.energyUsedDriveSystemValueLabel = new System.Windows.Forms.Label();
            this.energyCostOnOffControlLabel = new System.Windows.Forms.Label();
            this.energyCostThrottlingControlLabel = new System.Windows.Forms.Label();
            this.energyCostDriveSystemLabel = new System.Windows.Forms.Label();
            this.energyCostPerYearLabel = new System.Windows.Forms.Label();
            this.energyUsedOnOffControlLabel = new System.Windows.Forms.Label();
            this.energyUsedThrottlingControlLabel = new System.Windows.Forms.Label();
            this.energyUsedDriveSystemLabel = new System.Windows.Forms.Label();
            this.energyUsedPerYearLabel = new System.Windows.Forms.Label();
            this.paybackGroupBox = new System.Windows.Forms.GroupBox();
            this.paybackTimeOnOffValueLabel = new System.Windows.Forms.Label();
            this.paybackTimeOnOffLabel = new System.Windows.Forms.Label();
            this.paybackTimeThrottleLabel = new System.Windows.Forms.Label();
            this.paybackTimeOnOffUnitLabel = new System.Windows.Forms.Label();
            this.driveCostDifferenceOnOffControlUnitLabel = new System.Windows.Forms.Label();
            this.driveCostDifferenceThrottlingControlUnitLabel = new System.Windows.Forms.Label();
            this.driveCostDifferenceOnOffControlValueLabel = new System.Windows.Forms.Label();
            this.driveCostDifferenceThrottlingControlValueLabel = new System.Windows.Forms.Label();
            this.paybackTimeThrottleUnitLabel = new System.Windows.Forms.Label();
            this.paybackTimeThrottleValueLabel = new System.Windows.Forms.Label();
            this.paybackTimeLabel = new System.Windows.Forms.Label();
            this.driveCostDifferenceOnOffControlLabel = new System.Windows.Forms.Label();
            this.driveCostDifferenceThrottlingControlLabel = new System.Windows.Forms.Label();
            this.energyCostSavingsLabel = new System.Windows.Forms.Label();

            this.systemCostGroupBox.SuspendLayout();
            this.energyCalculationsGroupBox.SuspendLayout();
            this.paybackGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // systemCostGroupBox
            // 
            this.systemCostGroupBox.Controls.Add(this.costOfDriveSystemLabel);
            this.systemCostGroupBox.Controls.Add(this.onOffSystemComponentCostUnitLabel);
            this.systemCostGroupBox.Controls.Add(this.onOffSystemInstallationCostUnitLabel);
            this.systemCostGroupBox.Controls.Add(this.throttlingSystemComponentCostUnitLabel);
            this.systemCostGroupBox.Controls.Add(this.throttlingSystemInstallationCostUnitLabel);
            this.systemCostGroupBox.Controls.Add(this.driveSystemComponentCostUnitLabel);
            this.systemCostGroupBox.Controls.Add(this.driveSystemInstallationCostUnitLabel);
            this.systemCostGroupBox.Controls.Add(this.onOffSystemComponentCostTextBox);
            this.systemCostGroupBox.Controls.Add(this.onOffSystemInstallationCostTextBox);
            this.systemCostGroupBox.Controls.Add(this.costOfOnOffControlLabel);
            this.systemCostGroupBox.Controls.Add(this.throttlingSystemComponentCostTextBox);
            this.systemCostGroupBox.Controls.Add(this.throttlingSystemInstallationCostTextBox);
            this.systemCostGroupBox.Controls.Add(this.driveSystemComponentCostTextBox);
            this.systemCostGroupBox.Controls.Add(this.driveSystemInstallationCostTextBox);
            this.systemCostGroupBox.Controls.Add(this.installationCostLabel);
            this.systemCostGroupBox.Controls.Add(this.componentCostLabel);
            this.systemCostGroupBox.Controls.Add(this.costOfThrottlingControlLabel);
            this.systemCostGroupBox.Controls.Add(this.systemLabel);
            this.systemCostGroupBox.Location = new System.Drawing.Point(3, 3);
            this.systemCostGroupBox.Name = "systemCostGroupBox";
            this.systemCostGroupBox.Size = new System.Drawing.Size(414, 129);
            this.systemCostGroupBox.TabIndex = 0;
            this.systemCostGroupBox.TabStop = false;
            this.systemCostGroupBox.Text = "System Cost";
            // 
            // costOfDriveSystemLabel
            // 
            this.costOfDriveSystemLabel.AutoSize = true;
            this.costOfDriveSystemLabel.Location = new System.Drawing.Point(12, 47);
            this.costOfDriveSystemLabel.Name = "costOfDriveSystemLabel";
            this.costOfDriveSystemLabel.Size = new System.Drawing.Size(75, 13);
            this.costOfDriveSystemLabel.TabIndex = 51;
            this.costOfDriveSystemLabel.Text = "- Drive System";

            // 
            // onOffSystemComponentCostUnitLabel
            // 
            this.onOffSystemComponentCostUnitLabel.AutoSize = true;
            this.onOffSystemComponentCostUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.onOffSystemComponentCostUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.onOffSystemComponentCostUnitLabel.Location = new System.Drawing.Point(328, 97);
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
            this.onOffSystemInstallationCostUnitLabel.Location = new System.Drawing.Point(188, 97);
            this.onOffSystemInstallationCostUnitLabel.Name = "onOffSystemInstallationCostUnitLabel";
            this.onOffSystemInstallationCostUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.onOffSystemInstallationCostUnitLabel.TabIndex = 44;
            this.onOffSystemInstallationCostUnitLabel.Text = "{0}";
            this.onOffSystemInstallationCostUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // throttlingSystemComponentCostUnitLabel
            // 
            this.throttlingSystemComponentCostUnitLabel.AutoSize = true;
            this.throttlingSystemComponentCostUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.throttlingSystemComponentCostUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.throttlingSystemComponentCostUnitLabel.Location = new System.Drawing.Point(328, 72);
            this.throttlingSystemComponentCostUnitLabel.Name = "throttlingSystemComponentCostUnitLabel";
            this.throttlingSystemComponentCostUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.throttlingSystemComponentCostUnitLabel.TabIndex = 43;
            this.throttlingSystemComponentCostUnitLabel.Text = "{0}";
            this.throttlingSystemComponentCostUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // throttlingSystemInstallationCostUnitLabel
            // 
            this.throttlingSystemInstallationCostUnitLabel.AutoSize = true;
            this.throttlingSystemInstallationCostUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.throttlingSystemInstallationCostUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.throttlingSystemInstallationCostUnitLabel.Location = new System.Drawing.Point(188, 72);
            this.throttlingSystemInstallationCostUnitLabel.Name = "throttlingSystemInstallationCostUnitLabel";
            this.throttlingSystemInstallationCostUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.throttlingSystemInstallationCostUnitLabel.TabIndex = 42;
            this.throttlingSystemInstallationCostUnitLabel.Text = "{0}";
            this.throttlingSystemInstallationCostUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // driveSystemComponentCostUnitLabel
            // 
            this.driveSystemComponentCostUnitLabel.AutoSize = true;
            this.driveSystemComponentCostUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.driveSystemComponentCostUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.driveSystemComponentCostUnitLabel.Location = new System.Drawing.Point(328, 47);
            this.driveSystemComponentCostUnitLabel.Name = "driveSystemComponentCostUnitLabel";
            this.driveSystemComponentCostUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.driveSystemComponentCostUnitLabel.TabIndex = 41;
            this.driveSystemComponentCostUnitLabel.Text = "{0}";
            this.driveSystemComponentCostUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // driveSystemInstallationCostUnitLabel
            // 
            this.driveSystemInstallationCostUnitLabel.AutoSize = true;
            this.driveSystemInstallationCostUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.driveSystemInstallationCostUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.driveSystemInstallationCostUnitLabel.Location = new System.Drawing.Point(188, 47);
            this.driveSystemInstallationCostUnitLabel.Name = "driveSystemInstallationCostUnitLabel";
            this.driveSystemInstallationCostUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.driveSystemInstallationCostUnitLabel.TabIndex = 40;
            this.driveSystemInstallationCostUnitLabel.Text = "{0}";
            this.driveSystemInstallationCostUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // onOffSystemComponentCostTextBox
            // 
            this.onOffSystemComponentCostTextBox.Location = new System.Drawing.Point(257, 94);
            this.onOffSystemComponentCostTextBox.Name = "onOffSystemComponentCostTextBox";
            this.onOffSystemComponentCostTextBox.Size = new System.Drawing.Size(65, 20);
            this.onOffSystemComponentCostTextBox.TabIndex = 6;
            this.onOffSystemComponentCostTextBox.TextChanged += new System.EventHandler(this.onOffSystemComponentCostTextBox_TextChanged);
            // 
            // onOffSystemInstallationCostTextBox
            // 
            this.onOffSystemInstallationCostTextBox.Location = new System.Drawing.Point(117, 94);
            this.onOffSystemInstallationCostTextBox.Name = "onOffSystemInstallationCostTextBox";
            this.onOffSystemInstallationCostTextBox.Size = new System.Drawing.Size(65, 20);
            this.onOffSystemInstallationCostTextBox.TabIndex = 5;
            this.onOffSystemInstallationCostTextBox.TextChanged += new System.EventHandler(this.onOffSystemInstallationCostTextBox_TextChanged);
            // 
            // costOfOnOffControlLabel
            // 
            this.costOfOnOffControlLabel.AutoSize = true;
            this.costOfOnOffControlLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.costOfOnOffControlLabel.Location = new System.Drawing.Point(12, 97);
            this.costOfOnOffControlLabel.Name = "costOfOnOffControlLabel";
            this.costOfOnOffControlLabel.Size = new System.Drawing.Size(80, 13);
            this.costOfOnOffControlLabel.TabIndex = 37;
            this.costOfOnOffControlLabel.Text = "- On-Off Control";
            // 
            // throttlingSystemComponentCostTextBox
            // 
            this.throttlingSystemComponentCostTextBox.Location = new System.Drawing.Point(257, 69);
            this.throttlingSystemComponentCostTextBox.Name = "throttlingSystemComponentCostTextBox";
            this.throttlingSystemComponentCostTextBox.Size = new System.Drawing.Size(65, 20);
            this.throttlingSystemComponentCostTextBox.TabIndex = 4;
            this.throttlingSystemComponentCostTextBox.TextChanged += new System.EventHandler(this.throttlingSystemComponentCostTextBox_TextChanged);
            // 
            // throttlingSystemInstallationCostTextBox
            // 
            this.throttlingSystemInstallationCostTextBox.Location = new System.Drawing.Point(117, 69);
            this.throttlingSystemInstallationCostTextBox.Name = "throttlingSystemInstallationCostTextBox";
            this.throttlingSystemInstallationCostTextBox.Size = new System.Drawing.Size(65, 20);
            this.throttlingSystemInstallationCostTextBox.TabIndex = 3;
            this.throttlingSystemInstallationCostTextBox.TextChanged += new System.EventHandler(this.throttlingSystemInstallationCostTextBox_TextChanged);
            // 
            // driveSystemComponentCostTextBox
            // 
            this.driveSystemComponentCostTextBox.Location = new System.Drawing.Point(257, 42);
            this.driveSystemComponentCostTextBox.Name = "driveSystemComponentCostTextBox";
            this.driveSystemComponentCostTextBox.Size = new System.Drawing.Size(65, 20);
            this.driveSystemComponentCostTextBox.TabIndex = 2;
            this.driveSystemComponentCostTextBox.TextChanged += new System.EventHandler(this.driveSystemComponentCostTextBox_TextChanged);
            // 
            // driveSystemInstallationCostTextBox
            // 
            this.driveSystemInstallationCostTextBox.Location = new System.Drawing.Point(117, 44);
            this.driveSystemInstallationCostTextBox.Name = "driveSystemInstallationCostTextBox";
            this.driveSystemInstallationCostTextBox.Size = new System.Drawing.Size(65, 20);
            this.driveSystemInstallationCostTextBox.TabIndex = 1;
            this.driveSystemInstallationCostTextBox.TextChanged += new System.EventHandler(this.driveSystemInstallationCostTextBox_TextChanged);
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
            // costOfThrottlingControlLabel
            // 
            this.costOfThrottlingControlLabel.AutoSize = true;
            this.costOfThrottlingControlLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.costOfThrottlingControlLabel.Location = new System.Drawing.Point(12, 72);
            this.costOfThrottlingControlLabel.Name = "costOfThrottlingControlLabel";
            this.costOfThrottlingControlLabel.Size = new System.Drawing.Size(93, 13);
            this.costOfThrottlingControlLabel.TabIndex = 30;
            this.costOfThrottlingControlLabel.Text = "- Throttling Control";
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
            this.energyCalculationsGroupBox.Controls.Add(this.energyPricePerKwhLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostOnOffControlUnitLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyPriceValueTextBox);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostThrottlingControlUnitLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyPriceLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostDriveSystemUnitLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedThrottlingControlUnitLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedOnOffControlUnitLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedDriveSystemUnitLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostOnOffControlValueLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostThrottlingControlValueLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostDriveSystemValueLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedOnOffControlValueLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedThrottlingControlValueLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedDriveSystemValueLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostOnOffControlLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostThrottlingControlLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostDriveSystemLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostPerYearLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedOnOffControlLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedThrottlingControlLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedDriveSystemLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedPerYearLabel);
            this.energyCalculationsGroupBox.Location = new System.Drawing.Point(3, 138);
            this.energyCalculationsGroupBox.Name = "energyCalculationsGroupBox";
            this.energyCalculationsGroupBox.Size = new System.Drawing.Size(414, 214);
            this.energyCalculationsGroupBox.TabIndex = 1;
            this.energyCalculationsGroupBox.TabStop = false;
            this.energyCalculationsGroupBox.Text = "Energy Calculations";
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
            this.energyCostOnOffControlUnitLabel.Location = new System.Drawing.Point(335, 182);
            this.energyCostOnOffControlUnitLabel.Name = "energyCostOnOffControlUnitLabel";
            this.energyCostOnOffControlUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.energyCostOnOffControlUnitLabel.TabIndex = 19;
            this.energyCostOnOffControlUnitLabel.Text = "{0}";
            this.energyCostOnOffControlUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // energyPriceValueTextBox
            // 
            this.energyPriceValueTextBox.Location = new System.Drawing.Point(264, 22);
            this.energyPriceValueTextBox.Name = "energyPriceValueTextBox";
            this.energyPriceValueTextBox.Size = new System.Drawing.Size(65, 20);
            this.energyPriceValueTextBox.TabIndex = 7;
            this.energyPriceValueTextBox.Text = "0.06";
            this.energyPriceValueTextBox.TextChanged += new System.EventHandler(this.energyPriceValueTextBox_TextChanged);
            // 
            // energyCostThrottlingControlUnitLabel
            // 
            this.energyCostThrottlingControlUnitLabel.AutoSize = true;
            this.energyCostThrottlingControlUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyCostThrottlingControlUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.energyCostThrottlingControlUnitLabel.Location = new System.Drawing.Point(335, 162);
            this.energyCostThrottlingControlUnitLabel.Name = "energyCostThrottlingControlUnitLabel";
            this.energyCostThrottlingControlUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.energyCostThrottlingControlUnitLabel.TabIndex = 18;
            this.energyCostThrottlingControlUnitLabel.Text = "{0}";
            this.energyCostThrottlingControlUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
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
            // energyCostDriveSystemUnitLabel
            // 
            this.energyCostDriveSystemUnitLabel.AutoSize = true;
            this.energyCostDriveSystemUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyCostDriveSystemUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.energyCostDriveSystemUnitLabel.Location = new System.Drawing.Point(335, 142);
            this.energyCostDriveSystemUnitLabel.Name = "energyCostDriveSystemUnitLabel";
            this.energyCostDriveSystemUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.energyCostDriveSystemUnitLabel.TabIndex = 17;
            this.energyCostDriveSystemUnitLabel.Text = "{0}";
            this.energyCostDriveSystemUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // energyUsedThrottlingControlUnitLabel
            // 
            this.energyUsedThrottlingControlUnitLabel.AutoSize = true;
            this.energyUsedThrottlingControlUnitLabel.Location = new System.Drawing.Point(335, 82);
            this.energyUsedThrottlingControlUnitLabel.Name = "energyUsedThrottlingControlUnitLabel";
            this.energyUsedThrottlingControlUnitLabel.Size = new System.Drawing.Size(30, 13);
            this.energyUsedThrottlingControlUnitLabel.TabIndex = 16;
            this.energyUsedThrottlingControlUnitLabel.Text = "kWh";
            // 
            // energyUsedOnOffControlUnitLabel
            // 
            this.energyUsedOnOffControlUnitLabel.AutoSize = true;
            this.energyUsedOnOffControlUnitLabel.Location = new System.Drawing.Point(335, 102);
            this.energyUsedOnOffControlUnitLabel.Name = "energyUsedOnOffControlUnitLabel";
            this.energyUsedOnOffControlUnitLabel.Size = new System.Drawing.Size(30, 13);
            this.energyUsedOnOffControlUnitLabel.TabIndex = 15;
            this.energyUsedOnOffControlUnitLabel.Text = "kWh";
            // 
            // energyUsedDriveSystemUnitLabel
            // 
            this.energyUsedDriveSystemUnitLabel.AutoSize = true;
            this.energyUsedDriveSystemUnitLabel.Location = new System.Drawing.Point(335, 62);
            this.energyUsedDriveSystemUnitLabel.Name = "energyUsedDriveSystemUnitLabel";
            this.energyUsedDriveSystemUnitLabel.Size = new System.Drawing.Size(30, 13);
            this.energyUsedDriveSystemUnitLabel.TabIndex = 14;
            this.energyUsedDriveSystemUnitLabel.Text = "kWh";
            // 
            // energyCostOnOffControlValueLabel
            // 
            this.energyCostOnOffControlValueLabel.Location = new System.Drawing.Point(264, 182);
            this.energyCostOnOffControlValueLabel.Name = "energyCostOnOffControlValueLabel";
            this.energyCostOnOffControlValueLabel.Size = new System.Drawing.Size(65, 13);
            this.energyCostOnOffControlValueLabel.TabIndex = 13;
            this.energyCostOnOffControlValueLabel.Text = "0";
            this.energyCostOnOffControlValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // energyCostThrottlingControlValueLabel
            // 
            this.energyCostThrottlingControlValueLabel.Location = new System.Drawing.Point(264, 162);
            this.energyCostThrottlingControlValueLabel.Name = "energyCostThrottlingControlValueLabel";
            this.energyCostThrottlingControlValueLabel.Size = new System.Drawing.Size(65, 13);
            this.energyCostThrottlingControlValueLabel.TabIndex = 12;
            this.energyCostThrottlingControlValueLabel.Text = "0";
            this.energyCostThrottlingControlValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // energyCostDriveSystemValueLabel
            // 
            this.energyCostDriveSystemValueLabel.Location = new System.Drawing.Point(264, 142);
            this.energyCostDriveSystemValueLabel.Name = "energyCostDriveSystemValueLabel";
            this.energyCostDriveSystemValueLabel.Size = new System.Drawing.Size(65, 13);
            this.energyCostDriveSystemValueLabel.TabIndex = 11;
            this.energyCostDriveSystemValueLabel.Text = "0";
            this.energyCostDriveSystemValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // energyUsedOnOffControlValueLabel
            // 
            this.energyUsedOnOffControlValueLabel.Location = new System.Drawing.Point(264, 102);
            this.energyUsedOnOffControlValueLabel.Name = "energyUsedOnOffControlValueLabel";
            this.energyUsedOnOffControlValueLabel.Size = new System.Drawing.Size(65, 13);
            this.energyUsedOnOffControlValueLabel.TabIndex = 10;
            this.energyUsedOnOffControlValueLabel.Text = "0";
            this.energyUsedOnOffControlValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // energyUsedThrottlingControlValueLabel
            // 
            this.energyUsedThrottlingControlValueLabel.Location = new System.Drawing.Point(264, 82);
            this.energyUsedThrottlingControlValueLabel.Name = "energyUsedThrottlingControlValueLabel";
            this.energyUsedThrottlingControlValueLabel.Size = new System.Drawing.Size(65, 13);
            this.energyUsedThrottlingControlValueLabel.TabIndex = 9;
            this.energyUsedThrottlingControlValueLabel.Text = "0";
            this.energyUsedThrottlingControlValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // energyUsedDriveSystemValueLabel
            // 
            this.energyUsedDriveSystemValueLabel.Location = new System.Drawing.Point(264, 62);
            this.energyUsedDriveSystemValueLabel.Name = "energyUsedDriveSystemValueLabel";
            this.energyUsedDriveSystemValueLabel.Size = new System.Drawing.Size(65, 13);
            this.energyUsedDriveSystemValueLabel.TabIndex = 8;
            this.energyUsedDriveSystemValueLabel.Text = "0";
            this.energyUsedDriveSystemValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // energyCostOnOffControlLabel
            // 
            this.energyCostOnOffControlLabel.AutoSize = true;
            this.energyCostOnOffControlLabel.Location = new System.Drawing.Point(12, 182);
            this.energyCostOnOffControlLabel.Name = "energyCostOnOffControlLabel";
            this.energyCostOnOffControlLabel.Size = new System.Drawing.Size(80, 13);
            this.energyCostOnOffControlLabel.TabIndex = 7;
            this.energyCostOnOffControlLabel.Text = "- On-Off Control";
            // 
            // energyCostThrottlingControlLabel
            // 
            this.energyCostThrottlingControlLabel.AutoSize = true;
            this.energyCostThrottlingControlLabel.Location = new System.Drawing.Point(12, 162);
            this.energyCostThrottlingControlLabel.Name = "energyCostThrottlingControlLabel";
            this.energyCostThrottlingControlLabel.Size = new System.Drawing.Size(93, 13);
            this.energyCostThrottlingControlLabel.TabIndex = 6;
            this.energyCostThrottlingControlLabel.Text = "- Throttling Control";
            // 
            // energyCostDriveSystemLabel
            // 
            this.energyCostDriveSystemLabel.AutoSize = true;
            this.energyCostDriveSystemLabel.Location = new System.Drawing.Point(12, 142);
            this.energyCostDriveSystemLabel.Name = "energyCostDriveSystemLabel";
            this.energyCostDriveSystemLabel.Size = new System.Drawing.Size(75, 13);
            this.energyCostDriveSystemLabel.TabIndex = 5;
            this.energyCostDriveSystemLabel.Text = "- Drive System";
            // 
            // energyCostPerYearLabel
            // 
            this.energyCostPerYearLabel.AutoSize = true;
            this.energyCostPerYearLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyCostPerYearLabel.Location = new System.Drawing.Point(6, 122);
            this.energyCostPerYearLabel.Name = "energyCostPerYearLabel";
            this.energyCostPerYearLabel.Size = new System.Drawing.Size(128, 13);
            this.energyCostPerYearLabel.TabIndex = 4;
            this.energyCostPerYearLabel.Text = "Energy Cost Per Year";
            // 
            // energyUsedOnOffControlLabel
            // 
            this.energyUsedOnOffControlLabel.AutoSize = true;
            this.energyUsedOnOffControlLabel.Location = new System.Drawing.Point(12, 102);
            this.energyUsedOnOffControlLabel.Name = "energyUsedOnOffControlLabel";
            this.energyUsedOnOffControlLabel.Size = new System.Drawing.Size(80, 13);
            this.energyUsedOnOffControlLabel.TabIndex = 3;
            this.energyUsedOnOffControlLabel.Text = "- On-Off Control";
            // 
            // energyUsedThrottlingControlLabel
            // 
            this.energyUsedThrottlingControlLabel.AutoSize = true;
            this.energyUsedThrottlingControlLabel.Location = new System.Drawing.Point(12, 82);
            this.energyUsedThrottlingControlLabel.Name = "energyUsedThrottlingControlLabel";
            this.energyUsedThrottlingControlLabel.Size = new System.Drawing.Size(93, 13);
            this.energyUsedThrottlingControlLabel.TabIndex = 2;
            this.energyUsedThrottlingControlLabel.Text = "- Throttling Control";
            // 
            // energyUsedDriveSystemLabel
            // 
            this.energyUsedDriveSystemLabel.AutoSize = true;
            this.energyUsedDriveSystemLabel.Location = new System.Drawing.Point(12, 62);
            this.energyUsedDriveSystemLabel.Name = "energyUsedDriveSystemLabel";
            this.energyUsedDriveSystemLabel.Size = new System.Drawing.Size(75, 13);
            this.energyUsedDriveSystemLabel.TabIndex = 1;
            this.energyUsedDriveSystemLabel.Text = "- Drive System";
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
            this.paybackGroupBox.Controls.Add(this.paybackTimeOnOffValueLabel);
            this.paybackGroupBox.Controls.Add(this.paybackTimeOnOffLabel);
            this.paybackGroupBox.Controls.Add(this.paybackTimeThrottleLabel);
            this.paybackGroupBox.Controls.Add(this.paybackTimeOnOffUnitLabel);
            this.paybackGroupBox.Controls.Add(this.driveCostDifferenceOnOffControlUnitLabel);
            this.paybackGroupBox.Controls.Add(this.driveCostDifferenceThrottlingControlUnitLabel);
            this.paybackGroupBox.Controls.Add(this.driveCostDifferenceOnOffControlValueLabel);
            this.paybackGroupBox.Controls.Add(this.driveCostDifferenceThrottlingControlValueLabel);
            this.paybackGroupBox.Controls.Add(this.paybackTimeThrottleUnitLabel);
            this.paybackGroupBox.Controls.Add(this.paybackTimeThrottleValueLabel);
            this.paybackGroupBox.Controls.Add(this.paybackTimeLabel);
            this.paybackGroupBox.Controls.Add(this.driveCostDifferenceOnOffControlLabel);
            this.paybackGroupBox.Controls.Add(this.driveCostDifferenceThrottlingControlLabel);
            this.paybackGroupBox.Controls.Add(this.energyCostSavingsLabel);
            this.paybackGroupBox.Location = new System.Drawing.Point(3, 358);
            this.paybackGroupBox.Name = "paybackGroupBox";
            this.paybackGroupBox.Size = new System.Drawing.Size(414, 146);
            this.paybackGroupBox.TabIndex = 2;
            this.paybackGroupBox.TabStop = false;
            this.paybackGroupBox.Text = "Payback";
            // 
            // paybackTimeOnOffValueLabel
            // 
            this.paybackTimeOnOffValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paybackTimeOnOffValueLabel.Location = new System.Drawing.Point(294, 122);
            this.paybackTimeOnOffValueLabel.Name = "paybackTimeOnOffValueLabel";
            this.paybackTimeOnOffValueLabel.Size = new System.Drawing.Size(35, 13);
            this.paybackTimeOnOffValueLabel.TabIndex = 17;
            this.paybackTimeOnOffValueLabel.Text = "0";
            this.paybackTimeOnOffValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // paybackTimeOnOffLabel
            // 
            this.paybackTimeOnOffLabel.Location = new System.Drawing.Point(12, 122);
            this.paybackTimeOnOffLabel.Name = "paybackTimeOnOffLabel";
            this.paybackTimeOnOffLabel.Size = new System.Drawing.Size(282, 16);
            this.paybackTimeOnOffLabel.TabIndex = 16;
            this.paybackTimeOnOffLabel.Text = "- On-Off Control";
            // 
            // paybackTimeThrottleLabel
            // 
            this.paybackTimeThrottleLabel.Location = new System.Drawing.Point(12, 102);
            this.paybackTimeThrottleLabel.Name = "paybackTimeThrottleLabel";
            this.paybackTimeThrottleLabel.Size = new System.Drawing.Size(282, 16);
            this.paybackTimeThrottleLabel.TabIndex = 15;
            this.paybackTimeThrottleLabel.Text = "- Throttling Control";
            // 
            // paybackTimeOnOffUnitLabel
            // 
            this.paybackTimeOnOffUnitLabel.AutoSize = true;
            this.paybackTimeOnOffUnitLabel.Location = new System.Drawing.Point(335, 122);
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
            this.driveCostDifferenceOnOffControlUnitLabel.Location = new System.Drawing.Point(335, 62);
            this.driveCostDifferenceOnOffControlUnitLabel.Name = "driveCostDifferenceOnOffControlUnitLabel";
            this.driveCostDifferenceOnOffControlUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.driveCostDifferenceOnOffControlUnitLabel.TabIndex = 13;
            this.driveCostDifferenceOnOffControlUnitLabel.Text = "{0}";
            this.driveCostDifferenceOnOffControlUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // driveCostDifferenceThrottlingControlUnitLabel
            // 
            this.driveCostDifferenceThrottlingControlUnitLabel.AutoSize = true;
            this.driveCostDifferenceThrottlingControlUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.driveCostDifferenceThrottlingControlUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.driveCostDifferenceThrottlingControlUnitLabel.Location = new System.Drawing.Point(335, 42);
            this.driveCostDifferenceThrottlingControlUnitLabel.Name = "driveCostDifferenceThrottlingControlUnitLabel";
            this.driveCostDifferenceThrottlingControlUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.driveCostDifferenceThrottlingControlUnitLabel.TabIndex = 12;
            this.driveCostDifferenceThrottlingControlUnitLabel.Text = "{0}";
            this.driveCostDifferenceThrottlingControlUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // driveCostDifferenceOnOffControlValueLabel
            // 
            this.driveCostDifferenceOnOffControlValueLabel.Location = new System.Drawing.Point(264, 62);
            this.driveCostDifferenceOnOffControlValueLabel.Name = "driveCostDifferenceOnOffControlValueLabel";
            this.driveCostDifferenceOnOffControlValueLabel.Size = new System.Drawing.Size(65, 13);
            this.driveCostDifferenceOnOffControlValueLabel.TabIndex = 11;
            this.driveCostDifferenceOnOffControlValueLabel.Text = "0";
            this.driveCostDifferenceOnOffControlValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // driveCostDifferenceThrottlingControlValueLabel
            // 
            this.driveCostDifferenceThrottlingControlValueLabel.Location = new System.Drawing.Point(264, 42);
            this.driveCostDifferenceThrottlingControlValueLabel.Name = "driveCostDifferenceThrottlingControlValueLabel";
            this.driveCostDifferenceThrottlingControlValueLabel.Size = new System.Drawing.Size(65, 13);
            this.driveCostDifferenceThrottlingControlValueLabel.TabIndex = 10;
            this.driveCostDifferenceThrottlingControlValueLabel.Text = "0";
            this.driveCostDifferenceThrottlingControlValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // paybackTimeThrottleUnitLabel
            // 
            this.paybackTimeThrottleUnitLabel.AutoSize = true;
            this.paybackTimeThrottleUnitLabel.Location = new System.Drawing.Point(335, 102);
            this.paybackTimeThrottleUnitLabel.Name = "paybackTimeThrottleUnitLabel";
            this.paybackTimeThrottleUnitLabel.Size = new System.Drawing.Size(32, 13);
            this.paybackTimeThrottleUnitLabel.TabIndex = 7;
            this.paybackTimeThrottleUnitLabel.Text = "years";
            // 
            // paybackTimeThrottleValueLabel
            // 
            this.paybackTimeThrottleValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paybackTimeThrottleValueLabel.Location = new System.Drawing.Point(294, 102);
            this.paybackTimeThrottleValueLabel.Name = "paybackTimeThrottleValueLabel";
            this.paybackTimeThrottleValueLabel.Size = new System.Drawing.Size(35, 13);
            this.paybackTimeThrottleValueLabel.TabIndex = 6;
            this.paybackTimeThrottleValueLabel.Text = "0";
            this.paybackTimeThrottleValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // paybackTimeLabel
            // 
            this.paybackTimeLabel.AutoSize = true;
            this.paybackTimeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paybackTimeLabel.Location = new System.Drawing.Point(6, 82);
            this.paybackTimeLabel.Name = "paybackTimeLabel";
            this.paybackTimeLabel.Size = new System.Drawing.Size(87, 13);
            this.paybackTimeLabel.TabIndex = 3;
            this.paybackTimeLabel.Text = "Payback Time";
            // 
            // driveCostDifferenceOnOffControlLabel
            // 
            this.driveCostDifferenceOnOffControlLabel.Location = new System.Drawing.Point(12, 62);
            this.driveCostDifferenceOnOffControlLabel.Name = "driveCostDifferenceOnOffControlLabel";
            this.driveCostDifferenceOnOffControlLabel.Size = new System.Drawing.Size(282, 13);
            this.driveCostDifferenceOnOffControlLabel.TabIndex = 2;
            this.driveCostDifferenceOnOffControlLabel.Text = "- Drive Cost Difference (On-Off Control)";
            // 
            // driveCostDifferenceThrottlingControlLabel
            // 
            this.driveCostDifferenceThrottlingControlLabel.Location = new System.Drawing.Point(12, 42);
            this.driveCostDifferenceThrottlingControlLabel.Name = "driveCostDifferenceThrottlingControlLabel";
            this.driveCostDifferenceThrottlingControlLabel.Size = new System.Drawing.Size(282, 16);
            this.driveCostDifferenceThrottlingControlLabel.TabIndex = 1;
            this.driveCostDifferenceThrottlingControlLabel.Text = "- Drive Cost Difference (Throttle Control)";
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
            // PaybackPump
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.paybackGroupBox);
            this.Controls.Add(this.energyCalculationsGroupBox);
            this.Controls.Add(this.systemCostGroupBox);
            this.Name = "PaybackPump";
            this.Size = new System.Drawing.Size(420, 507);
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
        private System.Windows.Forms.GroupBox energyCalculationsGroupBox;
        private System.Windows.Forms.GroupBox paybackGroupBox;
        private System.Windows.Forms.Label energyCostOnOffControlLabel;
        private System.Windows.Forms.Label energyCostThrottlingControlLabel;
        private System.Windows.Forms.Label energyCostDriveSystemLabel;
        private System.Windows.Forms.Label energyCostPerYearLabel;
        private System.Windows.Forms.Label energyUsedOnOffControlLabel;
        private System.Windows.Forms.Label energyUsedThrottlingControlLabel;
        private System.Windows.Forms.Label energyUsedDriveSystemLabel;
        private System.Windows.Forms.Label energyUsedPerYearLabel;
        private System.Windows.Forms.Label paybackTimeLabel;
        private System.Windows.Forms.Label driveCostDifferenceOnOffControlLabel;
        private System.Windows.Forms.Label driveCostDifferenceThrottlingControlLabel;
        private System.Windows.Forms.Label energyCostSavingsLabel;
        private System.Windows.Forms.Label energyCostOnOffControlUnitLabel;
        private System.Windows.Forms.Label energyCostThrottlingControlUnitLabel;
        private System.Windows.Forms.Label energyCostDriveSystemUnitLabel;
        private System.Windows.Forms.Label energyUsedThrottlingControlUnitLabel;
        private System.Windows.Forms.Label energyUsedOnOffControlUnitLabel;
        private System.Windows.Forms.Label energyUsedDriveSystemUnitLabel;
        private System.Windows.Forms.Label energyCostOnOffControlValueLabel;
        private System.Windows.Forms.Label energyCostThrottlingControlValueLabel;
        private System.Windows.Forms.Label energyCostDriveSystemValueLabel;
        private System.Windows.Forms.Label energyUsedOnOffControlValueLabel;
        private System.Windows.Forms.Label energyUsedThrottlingControlValueLabel;
        private System.Windows.Forms.Label energyUsedDriveSystemValueLabel;
        private System.Windows.Forms.Label paybackTimeThrottleUnitLabel;
        private System.Windows.Forms.Label paybackTimeThrottleValueLabel;
        private System.Windows.Forms.Label energyPriceLabel;
        private System.Windows.Forms.TextBox energyPriceValueTextBox;
        private System.Windows.Forms.Label energyPricePerKwhLabel;
        private System.Windows.Forms.Label driveCostDifferenceOnOffControlUnitLabel;
        private System.Windows.Forms.Label driveCostDifferenceThrottlingControlUnitLabel;
        private System.Windows.Forms.Label driveCostDifferenceOnOffControlValueLabel;
        private System.Windows.Forms.Label driveCostDifferenceThrottlingControlValueLabel;
        private System.Windows.Forms.Label costOfDriveSystemLabel;
        private System.Windows.Forms.Label onOffSystemComponentCostUnitLabel;
        private System.Windows.Forms.Label onOffSystemInstallationCostUnitLabel;
        private System.Windows.Forms.Label throttlingSystemComponentCostUnitLabel;
        private System.Windows.Forms.Label throttlingSystemInstallationCostUnitLabel;
        private System.Windows.Forms.Label driveSystemComponentCostUnitLabel;
        private System.Windows.Forms.Label driveSystemInstallationCostUnitLabel;
        private System.Windows.Forms.TextBox onOffSystemComponentCostTextBox;
        private System.Windows.Forms.TextBox onOffSystemInstallationCostTextBox;
        private System.Windows.Forms.Label costOfOnOffControlLabel;
        private System.Windows.Forms.TextBox throttlingSystemComponentCostTextBox;
        private System.Windows.Forms.TextBox throttlingSystemInstallationCostTextBox;
        private System.Windows.Forms.TextBox driveSystemComponentCostTextBox;
        private System.Windows.Forms.TextBox driveSystemInstallationCostTextBox;
        private System.Windows.Forms.Label installationCostLabel;
        private System.Windows.Forms.Label componentCostLabel;
        private System.Windows.Forms.Label costOfThrottlingControlLabel;
        private System.Windows.Forms.Label systemLabel;
        private System.Windows.Forms.Label paybackTimeOnOffValueLabel;
        private System.Windows.Forms.Label paybackTimeOnOffLabel;
        private System.Windows.Forms.Label paybackTimeThrottleLabel;
        private System.Windows.Forms.Label paybackTimeOnOffUnitLabel;
    }
}
