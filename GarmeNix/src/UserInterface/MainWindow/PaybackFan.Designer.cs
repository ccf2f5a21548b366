namespace GarmeNix.UserInterface.MainWindow
{
    partial class PaybackFan
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;        

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.paybackGroupBox = new System.Windows.Forms.GroupBox();
            this.paybackTimePitchValueLabel = new System.Windows.Forms.Label();
            this.paybackTimePitchLabel = new System.Windows.Forms.Label();
            this.paybackTimePitchUnitLabel = new System.Windows.Forms.Label();
            this.paybackTimeVaneValueLabel = new System.Windows.Forms.Label();
            this.paybackTimeVaneLabel = new System.Windows.Forms.Label();
            this.paybackTimeDamperLabel = new System.Windows.Forms.Label();
            this.paybackTimeVaneUnitLabel = new System.Windows.Forms.Label();
            this.paybackTimeDamperUnitLabel = new System.Windows.Forms.Label();
            this.paybackTimeDamperValueLabel = new System.Windows.Forms.Label();
            this.driveCostDifferencePitchControlUnitLabel = new System.Windows.Forms.Label();
            this.driveCostDifferencePitchControlValueLabel = new System.Windows.Forms.Label();
            this.driveCostDifferencePitchControlLabel = new System.Windows.Forms.Label();
            this.driveCostDifferenceVaneControlUnitLabel = new System.Windows.Forms.Label();
            this.driveCostDifferenceDamperControlUnitLabel = new System.Windows.Forms.Label();
            this.driveCostDifferenceVaneControlValueLabel = new System.Windows.Forms.Label();
            this.driveCostDifferenceDamperControlValueLabel = new System.Windows.Forms.Label();
            this.paybackTimeLabel = new System.Windows.Forms.Label();
            this.driveCostDifferenceVaneControlLabel = new System.Windows.Forms.Label();
            this.driveCostDifferenceDamperControlLabel = new System.Windows.Forms.Label();
            this.energyCostSavingsLabel = new System.Windows.Forms.Label();
            this.energyCalculationsGroupBox = new System.Windows.Forms.GroupBox();
            this.energyCostPitchControlUnitLabel = new System.Windows.Forms.Label();
            this.energyCostPitchControlValueLabel = new System.Windows.Forms.Label();
            this.energyCostPitchControlLabel = new System.Windows.Forms.Label();
            this.energyUsedPitchControlUnitLabel = new System.Windows.Forms.Label();
            this.energyUsedPitchControlValueLabel = new System.Windows.Forms.Label();
            this.energyUsedPitchControlLabel = new System.Windows.Forms.Label();
            this.energyPricePerKwhLabel = new System.Windows.Forms.Label();
            this.energyCostVaneControlUnitLabel = new System.Windows.Forms.Label();
            this.energyPriceValueTextBox = new System.Windows.Forms.TextBox();
            this.energyCostDampingControlUnitLabel = new System.Windows.Forms.Label();
            this.energyPriceLabel = new System.Windows.Forms.Label();
            this.energyCostDriveSystemUnitLabel = new System.Windows.Forms.Label();
            this.energyUsedDampingControlUnitLabel = new System.Windows.Forms.Label();
            this.energyUsedVaneControlUnitLabel = new System.Windows.Forms.Label();
            this.energyUsedDriveSystemUnitLabel = new System.Windows.Forms.Label();
            this.energyCostVaneControlValueLabel = new System.Windows.Forms.Label();
            this.energyCostDampingControlValueLabel = new System.Windows.Forms.Label();
            this.energyCostDriveSystemValueLabel = new System.Windows.Forms.Label();
            this.energyUsedVaneControlValueLabel = new System.Windows.Forms.Label();
            this.energyUsedDampingControlValueLabel = new System.Windows.Forms.Label();
            this.energyUsedDriveSystemValueLabel = new System.Windows.Forms.Label();
            this.energyCostVaneControlLabel = new System.Windows.Forms.Label();
            this.energyCostDampingControlLabel = new System.Windows.Forms.Label();
            this.energyCostDriveSystemLabel = new System.Windows.Forms.Label();
            this.energyCostPerYearLabel = new System.Windows.Forms.Label();
            this.energyUsedVaneControlLabel = new System.Windows.Forms.Label();
            this.energyUsedDampingControlLabel = new System.Windows.Forms.Label();
            this.energyUsedDriveSystemLabel = new System.Windows.Forms.Label();
            this.energyUsedPerYearLabel = new System.Windows.Forms.Label();
            this.systemCostGroupBox = new System.Windows.Forms.GroupBox();
            this.costOfDriveSystemLabel = new System.Windows.Forms.Label();
            this.pitchControlComponentCostUnitLabel = new System.Windows.Forms.Label();
            this.pitchControlInstallationCostUnitLabel = new System.Windows.Forms.Label();
            this.pitchControlComponentCostTextBox = new System.Windows.Forms.TextBox();
            this.pitchControlInstallationCostTextBox = new System.Windows.Forms.TextBox();
            this.costOfPitchControlLabel = new System.Windows.Forms.Label();
            this.vaneControlComponentCostUnitLabel = new System.Windows.Forms.Label();
            this.vaneControlInstallationCostUnitLabel = new System.Windows.Forms.Label();
            this.dampingControlComponentCostUnitLabel = new System.Windows.Forms.Label();
            this.dampingControlInstallationCostUnitLabel = new System.Windows.Forms.Label();
            this.driveSystemComponentCostUnitLabel = new System.Windows.Forms.Label();
            this.driveSystemInstallationCostUnitLabel = new System.Windows.Forms.Label();
            this.vaneControlComponentCostTextBox = new System.Windows.Forms.TextBox();
            this.vaneControlInstallationCostTextBox = new System.Windows.Forms.TextBox();
            this.costOfVaneControlLabel = new System.Windows.Forms.Label();
            this.dampingControlComponentCostTextBox = new System.Windows.Forms.TextBox();
            this.dampingControlInstallationCostTextBox = new System.Windows.Forms.TextBox();
            this.driveSystemComponentCostTextBox = new System.Windows.Forms.TextBox();
            this.driveSystemInstallationCostTextBox = new System.Windows.Forms.TextBox();
            this.installationCostLabel = new System.Windows.Forms.Label();
            this.componentCostLabel = new System.Windows.Forms.Label();
            this.costOfDampingControlLabel = new System.Windows.Forms.Label();
            this.systemLabel = new System.Windows.Forms.Label();
            this.paybackGroupBox.SuspendLayout();
            this.energyCalculationsGroupBox.SuspendLayout();
            this.systemCostGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // paybackGroupBox
            // 
            this.paybackGroupBox.Controls.Add(this.paybackTimePitchValueLabel);
            this.paybackGroupBox.Controls.Add(this.paybackTimePitchLabel);
            this.paybackGroupBox.Controls.Add(this.paybackTimePitchUnitLabel);
            this.paybackGroupBox.Controls.Add(this.paybackTimeVaneValueLabel);
            this.paybackGroupBox.Controls.Add(this.paybackTimeVaneLabel);
            this.paybackGroupBox.Controls.Add(this.paybackTimeDamperLabel);
            this.paybackGroupBox.Controls.Add(this.paybackTimeVaneUnitLabel);
            this.paybackGroupBox.Controls.Add(this.paybackTimeDamperUnitLabel);
            this.paybackGroupBox.Controls.Add(this.paybackTimeDamperValueLabel);

            this.paybackGroupBox.Controls.Add(this.driveCostDifferencePitchControlUnitLabel);
            this.paybackGroupBox.Controls.Add(this.driveCostDifferencePitchControlValueLabel);
            this.paybackGroupBox.Controls.Add(this.driveCostDifferencePitchControlLabel);
            this.paybackGroupBox.Controls.Add(this.driveCostDifferenceVaneControlUnitLabel);
            this.paybackGroupBox.Controls.Add(this.driveCostDifferenceDamperControlUnitLabel);
            this.paybackGroupBox.Controls.Add(this.driveCostDifferenceVaneControlValueLabel);
            this.paybackGroupBox.Controls.Add(this.driveCostDifferenceDamperControlValueLabel);
            this.paybackGroupBox.Controls.Add(this.paybackTimeLabel);
            this.paybackGroupBox.Controls.Add(this.driveCostDifferenceVaneControlLabel);
            this.paybackGroupBox.Controls.Add(this.driveCostDifferenceDamperControlLabel);
            this.paybackGroupBox.Controls.Add(this.energyCostSavingsLabel);

            this.paybackGroupBox.Location = new System.Drawing.Point(3, 409);
            this.paybackGroupBox.Name = "paybackGroupBox";
            this.paybackGroupBox.Size = new System.Drawing.Size(414, 182);
            this.paybackGroupBox.TabIndex = 5;
            this.paybackGroupBox.TabStop = false;
            this.paybackGroupBox.Text = "Payback";

            // 
            // paybackTimePitchValueLabel
            // 

            this.paybackTimePitchValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paybackTimePitchValueLabel.Location = new System.Drawing.Point(294, 162);
            this.paybackTimePitchValueLabel.Name = "paybackTimePitchValueLabel";
            this.paybackTimePitchValueLabel.Size = new System.Drawing.Size(35, 13);
            this.paybackTimePitchValueLabel.TabIndex = 26;
            this.paybackTimePitchValueLabel.Text = "0";
            this.paybackTimePitchValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // paybackTimePitchLabel
            // 
            this.paybackTimePitchLabel.Location = new System.Drawing.Point(12, 162);
            this.paybackTimePitchLabel.Name = "paybackTimePitchLabel";
            this.paybackTimePitchLabel.Size = new System.Drawing.Size(282, 16);
            this.paybackTimePitchLabel.TabIndex = 25;
            this.paybackTimePitchLabel.Text = "- Pitch Control";
            // 
            // paybackTimePitchUnitLabel
            // 
            this.paybackTimePitchUnitLabel.AutoSize = true;
            this.paybackTimePitchUnitLabel.Location = new System.Drawing.Point(335, 162);
            this.paybackTimePitchUnitLabel.Name = "paybackTimePitchUnitLabel";
            this.paybackTimePitchUnitLabel.Size = new System.Drawing.Size(32, 13);
            this.paybackTimePitchUnitLabel.TabIndex = 24;
            this.paybackTimePitchUnitLabel.Text = "years";
            // 
            // paybackTimeVaneValueLabel
            // 
            this.paybackTimeVaneValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paybackTimeVaneValueLabel.Location = new System.Drawing.Point(294, 142);
            this.paybackTimeVaneValueLabel.Name = "paybackTimeVaneValueLabel";
            this.paybackTimeVaneValueLabel.Size = new System.Drawing.Size(35, 13);
            this.paybackTimeVaneValueLabel.TabIndex = 23;
            this.paybackTimeVaneValueLabel.Text = "0";
            this.paybackTimeVaneValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // paybackTimeVaneLabel
            // 
            this.paybackTimeVaneLabel.Location = new System.Drawing.Point(12, 142);
            this.paybackTimeVaneLabel.Name = "paybackTimeVaneLabel";
            this.paybackTimeVaneLabel.Size = new System.Drawing.Size(282, 16);
            this.paybackTimeVaneLabel.TabIndex = 22;
            this.paybackTimeVaneLabel.Text = "- Vane Control";
            // 
            // paybackTimeDamperLabel
            // 
            this.paybackTimeDamperLabel.Location = new System.Drawing.Point(12, 122);
            this.paybackTimeDamperLabel.Name = "paybackTimeDamperLabel";
            this.paybackTimeDamperLabel.Size = new System.Drawing.Size(282, 16);
            this.paybackTimeDamperLabel.TabIndex = 21;
            this.paybackTimeDamperLabel.Text = "- Damping Control";
            // 
            // paybackTimeVaneUnitLabel
            // 
            this.paybackTimeVaneUnitLabel.AutoSize = true;
            this.paybackTimeVaneUnitLabel.Location = new System.Drawing.Point(335, 142);
            this.paybackTimeVaneUnitLabel.Name = "paybackTimeVaneUnitLabel";
            this.paybackTimeVaneUnitLabel.Size = new System.Drawing.Size(32, 13);
            this.paybackTimeVaneUnitLabel.TabIndex = 20;
            this.paybackTimeVaneUnitLabel.Text = "years";
            // 
            // paybackTimeDamperUnitLabel
            // 
            this.paybackTimeDamperUnitLabel.AutoSize = true;
            this.paybackTimeDamperUnitLabel.Location = new System.Drawing.Point(335, 122);
            this.paybackTimeDamperUnitLabel.Name = "paybackTimeDamperUnitLabel";
            this.paybackTimeDamperUnitLabel.Size = new System.Drawing.Size(32, 13);
            this.paybackTimeDamperUnitLabel.TabIndex = 19;
            this.paybackTimeDamperUnitLabel.Text = "years";
            // 
            // paybackTimeDamperValueLabel
            // 
            this.paybackTimeDamperValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paybackTimeDamperValueLabel.Location = new System.Drawing.Point(294, 122);
            this.paybackTimeDamperValueLabel.Name = "paybackTimeDamperValueLabel";
            this.paybackTimeDamperValueLabel.Size = new System.Drawing.Size(35, 13);
            this.paybackTimeDamperValueLabel.TabIndex = 18;
            this.paybackTimeDamperValueLabel.Text = "0";
            this.paybackTimeDamperValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // driveCostDifferencePitchControlUnitLabel
            // 
            this.driveCostDifferencePitchControlUnitLabel.AutoSize = true;
            this.driveCostDifferencePitchControlUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.driveCostDifferencePitchControlUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.driveCostDifferencePitchControlUnitLabel.Location = new System.Drawing.Point(335, 82);
            this.driveCostDifferencePitchControlUnitLabel.Name = "driveCostDifferencePitchControlUnitLabel";
            this.driveCostDifferencePitchControlUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.driveCostDifferencePitchControlUnitLabel.TabIndex = 17;
            this.driveCostDifferencePitchControlUnitLabel.Text = "{0}";
            this.driveCostDifferencePitchControlUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // driveCostDifferencePitchControlValueLabel
            // 
            this.driveCostDifferencePitchControlValueLabel.Location = new System.Drawing.Point(264, 82);
            this.driveCostDifferencePitchControlValueLabel.Name = "driveCostDifferencePitchControlValueLabel";
            this.driveCostDifferencePitchControlValueLabel.Size = new System.Drawing.Size(65, 13);
            this.driveCostDifferencePitchControlValueLabel.TabIndex = 16;
            this.driveCostDifferencePitchControlValueLabel.Text = "0";
            this.driveCostDifferencePitchControlValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // driveCostDifferencePitchControlLabel
            // 
            this.driveCostDifferencePitchControlLabel.Location = new System.Drawing.Point(12, 82);
            this.driveCostDifferencePitchControlLabel.Name = "driveCostDifferencePitchControlLabel";
            this.driveCostDifferencePitchControlLabel.Size = new System.Drawing.Size(282, 13);
            this.driveCostDifferencePitchControlLabel.TabIndex = 14;
            this.driveCostDifferencePitchControlLabel.Text = "- Drive Cost Difference (Pitch Control)";
            // 
            // driveCostDifferenceVaneControlUnitLabel
            // 
            this.driveCostDifferenceVaneControlUnitLabel.AutoSize = true;
            this.driveCostDifferenceVaneControlUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.driveCostDifferenceVaneControlUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.driveCostDifferenceVaneControlUnitLabel.Location = new System.Drawing.Point(335, 62);
            this.driveCostDifferenceVaneControlUnitLabel.Name = "driveCostDifferenceVaneControlUnitLabel";
            this.driveCostDifferenceVaneControlUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.driveCostDifferenceVaneControlUnitLabel.TabIndex = 13;
            this.driveCostDifferenceVaneControlUnitLabel.Text = "{0}";
            this.driveCostDifferenceVaneControlUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // driveCostDifferenceDamperControlUnitLabel
            // 
            this.driveCostDifferenceDamperControlUnitLabel.AutoSize = true;
            this.driveCostDifferenceDamperControlUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.driveCostDifferenceDamperControlUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.driveCostDifferenceDamperControlUnitLabel.Location = new System.Drawing.Point(335, 42);
            this.driveCostDifferenceDamperControlUnitLabel.Name = "driveCostDifferenceDamperControlUnitLabel";
            this.driveCostDifferenceDamperControlUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.driveCostDifferenceDamperControlUnitLabel.TabIndex = 12;
            this.driveCostDifferenceDamperControlUnitLabel.Text = "{0}";
            this.driveCostDifferenceDamperControlUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // driveCostDifferenceVaneControlValueLabel
            // 
            this.driveCostDifferenceVaneControlValueLabel.Location = new System.Drawing.Point(264, 62);
            this.driveCostDifferenceVaneControlValueLabel.Name = "driveCostDifferenceVaneControlValueLabel";
            this.driveCostDifferenceVaneControlValueLabel.Size = new System.Drawing.Size(65, 13);
            this.driveCostDifferenceVaneControlValueLabel.TabIndex = 11;
            this.driveCostDifferenceVaneControlValueLabel.Text = "0";
            this.driveCostDifferenceVaneControlValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // driveCostDifferenceDamperControlValueLabel
            // 
            this.driveCostDifferenceDamperControlValueLabel.Location = new System.Drawing.Point(264, 42);
            this.driveCostDifferenceDamperControlValueLabel.Name = "driveCostDifferenceDamperControlValueLabel";
            this.driveCostDifferenceDamperControlValueLabel.Size = new System.Drawing.Size(65, 13);
            this.driveCostDifferenceDamperControlValueLabel.TabIndex = 10;
            this.driveCostDifferenceDamperControlValueLabel.Text = "0";
            this.driveCostDifferenceDamperControlValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            // driveCostDifferenceVaneControlLabel
            // 
            this.driveCostDifferenceVaneControlLabel.Location = new System.Drawing.Point(12, 62);
            this.driveCostDifferenceVaneControlLabel.Name = "driveCostDifferenceVaneControlLabel";
            this.driveCostDifferenceVaneControlLabel.Size = new System.Drawing.Size(282, 13);
            this.driveCostDifferenceVaneControlLabel.TabIndex = 2;
            this.driveCostDifferenceVaneControlLabel.Text = "- Drive Cost Difference (Vane Control)";
            // 
            // driveCostDifferenceDamperControlLabel
            // 
            this.driveCostDifferenceDamperControlLabel.Location = new System.Drawing.Point(12, 42);
            this.driveCostDifferenceDamperControlLabel.Name = "driveCostDifferenceDamperControlLabel";
            this.driveCostDifferenceDamperControlLabel.Size = new System.Drawing.Size(282, 16);
            this.driveCostDifferenceDamperControlLabel.TabIndex = 1;
            this.driveCostDifferenceDamperControlLabel.Text = "- Drive Cost Difference (Damper Control)";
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
            // energyCalculationsGroupBox
            // 
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostPitchControlUnitLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostPitchControlValueLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostPitchControlLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedPitchControlUnitLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedPitchControlValueLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedPitchControlLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyPricePerKwhLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostVaneControlUnitLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyPriceValueTextBox);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostDampingControlUnitLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyPriceLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostDriveSystemUnitLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedDampingControlUnitLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedVaneControlUnitLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedDriveSystemUnitLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostVaneControlValueLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostDampingControlValueLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostDriveSystemValueLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedVaneControlValueLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedDampingControlValueLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedDriveSystemValueLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostVaneControlLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostDampingControlLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostDriveSystemLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyCostPerYearLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedVaneControlLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedDampingControlLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedDriveSystemLabel);
            this.energyCalculationsGroupBox.Controls.Add(this.energyUsedPerYearLabel);
            this.energyCalculationsGroupBox.Location = new System.Drawing.Point(3, 160);
            this.energyCalculationsGroupBox.Name = "energyCalculationsGroupBox";
            this.energyCalculationsGroupBox.Size = new System.Drawing.Size(414, 243);
            this.energyCalculationsGroupBox.TabIndex = 4;
            this.energyCalculationsGroupBox.TabStop = false;
            this.energyCalculationsGroupBox.Text = "Energy Calculations";
            // 
            // energyCostPitchControlUnitLabel
            // 
            this.energyCostPitchControlUnitLabel.AutoSize = true;
            this.energyCostPitchControlUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyCostPitchControlUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.energyCostPitchControlUnitLabel.Location = new System.Drawing.Point(335, 222);
            this.energyCostPitchControlUnitLabel.Name = "energyCostPitchControlUnitLabel";
            this.energyCostPitchControlUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.energyCostPitchControlUnitLabel.TabIndex = 25;
            this.energyCostPitchControlUnitLabel.Text = "{0}";
            this.energyCostPitchControlUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // energyCostPitchControlValueLabel
            // 
            this.energyCostPitchControlValueLabel.Location = new System.Drawing.Point(264, 222);
            this.energyCostPitchControlValueLabel.Name = "energyCostPitchControlValueLabel";
            this.energyCostPitchControlValueLabel.Size = new System.Drawing.Size(65, 13);
            this.energyCostPitchControlValueLabel.TabIndex = 24;
            this.energyCostPitchControlValueLabel.Text = "0";
            this.energyCostPitchControlValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // energyCostPitchControlLabel
            // 
            this.energyCostPitchControlLabel.AutoSize = true;
            this.energyCostPitchControlLabel.Location = new System.Drawing.Point(12, 222);
            this.energyCostPitchControlLabel.Name = "energyCostPitchControlLabel";
            this.energyCostPitchControlLabel.Size = new System.Drawing.Size(73, 13);
            this.energyCostPitchControlLabel.TabIndex = 23;
            this.energyCostPitchControlLabel.Text = "- Pitch Control";
            // 
            // energyUsedPitchControlUnitLabel
            // 
            this.energyUsedPitchControlUnitLabel.AutoSize = true;
            this.energyUsedPitchControlUnitLabel.Location = new System.Drawing.Point(335, 122);
            this.energyUsedPitchControlUnitLabel.Name = "energyUsedPitchControlUnitLabel";
            this.energyUsedPitchControlUnitLabel.Size = new System.Drawing.Size(30, 13);
            this.energyUsedPitchControlUnitLabel.TabIndex = 22;
            this.energyUsedPitchControlUnitLabel.Text = "kWh";
            // 
            // energyUsedPitchControlValueLabel
            // 
            this.energyUsedPitchControlValueLabel.Location = new System.Drawing.Point(264, 122);
            this.energyUsedPitchControlValueLabel.Name = "energyUsedPitchControlValueLabel";
            this.energyUsedPitchControlValueLabel.Size = new System.Drawing.Size(65, 13);
            this.energyUsedPitchControlValueLabel.TabIndex = 21;
            this.energyUsedPitchControlValueLabel.Text = "0";
            this.energyUsedPitchControlValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // energyUsedPitchControlLabel
            // 
            this.energyUsedPitchControlLabel.AutoSize = true;
            this.energyUsedPitchControlLabel.Location = new System.Drawing.Point(12, 122);
            this.energyUsedPitchControlLabel.Name = "energyUsedPitchControlLabel";
            this.energyUsedPitchControlLabel.Size = new System.Drawing.Size(73, 13);
            this.energyUsedPitchControlLabel.TabIndex = 20;
            this.energyUsedPitchControlLabel.Text = "- Pitch Control";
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
            // energyCostVaneControlUnitLabel
            // 
            this.energyCostVaneControlUnitLabel.AutoSize = true;
            this.energyCostVaneControlUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyCostVaneControlUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.energyCostVaneControlUnitLabel.Location = new System.Drawing.Point(335, 202);
            this.energyCostVaneControlUnitLabel.Name = "energyCostVaneControlUnitLabel";
            this.energyCostVaneControlUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.energyCostVaneControlUnitLabel.TabIndex = 19;
            this.energyCostVaneControlUnitLabel.Text = "{0}";
            this.energyCostVaneControlUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // energyPriceValueTextBox
            // 
            this.energyPriceValueTextBox.Location = new System.Drawing.Point(264, 19);
            this.energyPriceValueTextBox.Name = "energyPriceValueTextBox";
            this.energyPriceValueTextBox.Size = new System.Drawing.Size(65, 20);
            this.energyPriceValueTextBox.TabIndex = 9;
            this.energyPriceValueTextBox.Text = "0.06";
            this.energyPriceValueTextBox.TextChanged += new System.EventHandler(this.energyPriceValueTextBox_TextChanged);
            // 
            // energyCostDampingControlUnitLabel
            // 
            this.energyCostDampingControlUnitLabel.AutoSize = true;
            this.energyCostDampingControlUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.energyCostDampingControlUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.energyCostDampingControlUnitLabel.Location = new System.Drawing.Point(335, 182);
            this.energyCostDampingControlUnitLabel.Name = "energyCostDampingControlUnitLabel";
            this.energyCostDampingControlUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.energyCostDampingControlUnitLabel.TabIndex = 18;
            this.energyCostDampingControlUnitLabel.Text = "{0}";
            this.energyCostDampingControlUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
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
            this.energyCostDriveSystemUnitLabel.Location = new System.Drawing.Point(335, 162);
            this.energyCostDriveSystemUnitLabel.Name = "energyCostDriveSystemUnitLabel";
            this.energyCostDriveSystemUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.energyCostDriveSystemUnitLabel.TabIndex = 17;
            this.energyCostDriveSystemUnitLabel.Text = "{0}";
            this.energyCostDriveSystemUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // energyUsedDampingControlUnitLabel
            // 
            this.energyUsedDampingControlUnitLabel.AutoSize = true;
            this.energyUsedDampingControlUnitLabel.Location = new System.Drawing.Point(335, 82);
            this.energyUsedDampingControlUnitLabel.Name = "energyUsedDampingControlUnitLabel";
            this.energyUsedDampingControlUnitLabel.Size = new System.Drawing.Size(30, 13);
            this.energyUsedDampingControlUnitLabel.TabIndex = 16;
            this.energyUsedDampingControlUnitLabel.Text = "kWh";
            // 
            // energyUsedVaneControlUnitLabel
            // 
            this.energyUsedVaneControlUnitLabel.AutoSize = true;
            this.energyUsedVaneControlUnitLabel.Location = new System.Drawing.Point(335, 102);
            this.energyUsedVaneControlUnitLabel.Name = "energyUsedVaneControlUnitLabel";
            this.energyUsedVaneControlUnitLabel.Size = new System.Drawing.Size(30, 13);
            this.energyUsedVaneControlUnitLabel.TabIndex = 15;
            this.energyUsedVaneControlUnitLabel.Text = "kWh";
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
            // energyCostVaneControlValueLabel
            // 
            this.energyCostVaneControlValueLabel.Location = new System.Drawing.Point(264, 202);
            this.energyCostVaneControlValueLabel.Name = "energyCostVaneControlValueLabel";
            this.energyCostVaneControlValueLabel.Size = new System.Drawing.Size(65, 13);
            this.energyCostVaneControlValueLabel.TabIndex = 13;
            this.energyCostVaneControlValueLabel.Text = "0";
            this.energyCostVaneControlValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // energyCostDampingControlValueLabel
            // 
            this.energyCostDampingControlValueLabel.Location = new System.Drawing.Point(264, 182);
            this.energyCostDampingControlValueLabel.Name = "energyCostDampingControlValueLabel";
            this.energyCostDampingControlValueLabel.Size = new System.Drawing.Size(65, 13);
            this.energyCostDampingControlValueLabel.TabIndex = 12;
            this.energyCostDampingControlValueLabel.Text = "0";
            this.energyCostDampingControlValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // energyCostDriveSystemValueLabel
            // 
            this.energyCostDriveSystemValueLabel.Location = new System.Drawing.Point(264, 162);
            this.energyCostDriveSystemValueLabel.Name = "energyCostDriveSystemValueLabel";
            this.energyCostDriveSystemValueLabel.Size = new System.Drawing.Size(65, 13);
            this.energyCostDriveSystemValueLabel.TabIndex = 11;
            this.energyCostDriveSystemValueLabel.Text = "0";
            this.energyCostDriveSystemValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // energyUsedVaneControlValueLabel
            // 
            this.energyUsedVaneControlValueLabel.Location = new System.Drawing.Point(264, 102);
            this.energyUsedVaneControlValueLabel.Name = "energyUsedVaneControlValueLabel";
            this.energyUsedVaneControlValueLabel.Size = new System.Drawing.Size(65, 13);
            this.energyUsedVaneControlValueLabel.TabIndex = 10;
            this.energyUsedVaneControlValueLabel.Text = "0";
            this.energyUsedVaneControlValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // energyUsedDampingControlValueLabel
            // 
            this.energyUsedDampingControlValueLabel.Location = new System.Drawing.Point(264, 82);
            this.energyUsedDampingControlValueLabel.Name = "energyUsedDampingControlValueLabel";
            this.energyUsedDampingControlValueLabel.Size = new System.Drawing.Size(65, 13);
            this.energyUsedDampingControlValueLabel.TabIndex = 9;
            this.energyUsedDampingControlValueLabel.Text = "0";
            this.energyUsedDampingControlValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            // energyCostVaneControlLabel
            // 
            this.energyCostVaneControlLabel.AutoSize = true;
            this.energyCostVaneControlLabel.Location = new System.Drawing.Point(12, 202);
            this.energyCostVaneControlLabel.Name = "energyCostVaneControlLabel";
            this.energyCostVaneControlLabel.Size = new System.Drawing.Size(74, 13);
            this.energyCostVaneControlLabel.TabIndex = 7;
            this.energyCostVaneControlLabel.Text = "- Vane Control";
            // 
            // energyCostDampingControlLabel
            // 
            this.energyCostDampingControlLabel.AutoSize = true;
            this.energyCostDampingControlLabel.Location = new System.Drawing.Point(12, 182);
            this.energyCostDampingControlLabel.Name = "energyCostDampingControlLabel";
            this.energyCostDampingControlLabel.Size = new System.Drawing.Size(91, 13);
            this.energyCostDampingControlLabel.TabIndex = 6;
            this.energyCostDampingControlLabel.Text = "- Damping Control";
            // 
            // energyCostDriveSystemLabel
            // 
            this.energyCostDriveSystemLabel.AutoSize = true;
            this.energyCostDriveSystemLabel.Location = new System.Drawing.Point(12, 162);
            this.energyCostDriveSystemLabel.Name = "energyCostDriveSystemLabel";
            this.energyCostDriveSystemLabel.Size = new System.Drawing.Size(75, 13);
            this.energyCostDriveSystemLabel.TabIndex = 5;
            this.energyCostDriveSystemLabel.Text = "- Drive System";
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
            // energyUsedVaneControlLabel
            // 
            this.energyUsedVaneControlLabel.AutoSize = true;
            this.energyUsedVaneControlLabel.Location = new System.Drawing.Point(12, 102);
            this.energyUsedVaneControlLabel.Name = "energyUsedVaneControlLabel";
            this.energyUsedVaneControlLabel.Size = new System.Drawing.Size(74, 13);
            this.energyUsedVaneControlLabel.TabIndex = 3;
            this.energyUsedVaneControlLabel.Text = "- Vane Control";
            // 
            // energyUsedDampingControlLabel
            // 
            this.energyUsedDampingControlLabel.AutoSize = true;
            this.energyUsedDampingControlLabel.Location = new System.Drawing.Point(12, 82);
            this.energyUsedDampingControlLabel.Name = "energyUsedDampingControlLabel";
            this.energyUsedDampingControlLabel.Size = new System.Drawing.Size(91, 13);
            this.energyUsedDampingControlLabel.TabIndex = 2;
            this.energyUsedDampingControlLabel.Text = "- Damping Control";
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
            // systemCostGroupBox
            // 
            this.systemCostGroupBox.Controls.Add(this.costOfDriveSystemLabel);
            this.systemCostGroupBox.Controls.Add(this.pitchControlComponentCostUnitLabel);
            this.systemCostGroupBox.Controls.Add(this.pitchControlInstallationCostUnitLabel);
            this.systemCostGroupBox.Controls.Add(this.pitchControlComponentCostTextBox);
            this.systemCostGroupBox.Controls.Add(this.pitchControlInstallationCostTextBox);
            this.systemCostGroupBox.Controls.Add(this.costOfPitchControlLabel);

            this.systemCostGroupBox.Controls.Add(this.vaneControlComponentCostUnitLabel);
            this.systemCostGroupBox.Controls.Add(this.vaneControlInstallationCostUnitLabel);
            this.systemCostGroupBox.Controls.Add(this.dampingControlComponentCostUnitLabel);
            this.systemCostGroupBox.Controls.Add(this.dampingControlInstallationCostUnitLabel);
            this.systemCostGroupBox.Controls.Add(this.driveSystemComponentCostUnitLabel);
            this.systemCostGroupBox.Controls.Add(this.driveSystemInstallationCostUnitLabel);
            this.systemCostGroupBox.Controls.Add(this.vaneControlComponentCostTextBox);
            this.systemCostGroupBox.Controls.Add(this.vaneControlInstallationCostTextBox);
            this.systemCostGroupBox.Controls.Add(this.costOfVaneControlLabel);
            this.systemCostGroupBox.Controls.Add(this.dampingControlComponentCostTextBox);
            this.systemCostGroupBox.Controls.Add(this.dampingControlInstallationCostTextBox);
            this.systemCostGroupBox.Controls.Add(this.driveSystemComponentCostTextBox);
            this.systemCostGroupBox.Controls.Add(this.driveSystemInstallationCostTextBox);
            this.systemCostGroupBox.Controls.Add(this.installationCostLabel);
            this.systemCostGroupBox.Controls.Add(this.componentCostLabel);
            this.systemCostGroupBox.Controls.Add(this.costOfDampingControlLabel);
            this.systemCostGroupBox.Controls.Add(this.systemLabel);
            this.systemCostGroupBox.Location = new System.Drawing.Point(3, 3);
            this.systemCostGroupBox.Name = "systemCostGroupBox";
            this.systemCostGroupBox.Size = new System.Drawing.Size(414, 151);
            this.systemCostGroupBox.TabIndex = 3;
            this.systemCostGroupBox.TabStop = false;
            this.systemCostGroupBox.Text = "System Cost";
            // 
            // costOfDriveSystemLabel
            // 
            this.costOfDriveSystemLabel.AutoSize = true;
            this.costOfDriveSystemLabel.Location = new System.Drawing.Point(12, 47);
            this.costOfDriveSystemLabel.Name = "costOfDriveSystemLabel";
            this.costOfDriveSystemLabel.Size = new System.Drawing.Size(75, 13);
            this.costOfDriveSystemLabel.TabIndex = 28;
            this.costOfDriveSystemLabel.Text = "- Drive System";
            // 
            // pitchControlComponentCostUnitLabel
            // 
            this.pitchControlComponentCostUnitLabel.AutoSize = true;
            this.pitchControlComponentCostUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pitchControlComponentCostUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.pitchControlComponentCostUnitLabel.Location = new System.Drawing.Point(328, 122);
            this.pitchControlComponentCostUnitLabel.Name = "pitchControlComponentCostUnitLabel";
            this.pitchControlComponentCostUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.pitchControlComponentCostUnitLabel.TabIndex = 27;
            this.pitchControlComponentCostUnitLabel.Text = "{0}";
            this.pitchControlComponentCostUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // pitchControlInstallationCostUnitLabel
            // 
            this.pitchControlInstallationCostUnitLabel.AutoSize = true;
            this.pitchControlInstallationCostUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pitchControlInstallationCostUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.pitchControlInstallationCostUnitLabel.Location = new System.Drawing.Point(188, 122);
            this.pitchControlInstallationCostUnitLabel.Name = "pitchControlInstallationCostUnitLabel";
            this.pitchControlInstallationCostUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.pitchControlInstallationCostUnitLabel.TabIndex = 26;
            this.pitchControlInstallationCostUnitLabel.Text = "{0}";
            this.pitchControlInstallationCostUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // pitchControlComponentCostTextBox
            // 
            this.pitchControlComponentCostTextBox.Location = new System.Drawing.Point(257, 119);
            this.pitchControlComponentCostTextBox.Name = "pitchControlComponentCostTextBox";
            this.pitchControlComponentCostTextBox.Size = new System.Drawing.Size(65, 20);
            this.pitchControlComponentCostTextBox.TabIndex = 8;
            this.pitchControlComponentCostTextBox.TextChanged += new System.EventHandler(this.pitchControlComponentCostTextBox_TextChanged);
            // 
            // pitchControlInstallationCostTextBox
            // 
            this.pitchControlInstallationCostTextBox.Location = new System.Drawing.Point(117, 119);
            this.pitchControlInstallationCostTextBox.Name = "pitchControlInstallationCostTextBox";
            this.pitchControlInstallationCostTextBox.Size = new System.Drawing.Size(65, 20);
            this.pitchControlInstallationCostTextBox.TabIndex = 7;
            this.pitchControlInstallationCostTextBox.TextChanged += new System.EventHandler(this.pitchControlInstallationCostTextBox_TextChanged);
            // 
            // costOfPitchControlLabel
            // 
            this.costOfPitchControlLabel.AutoSize = true;
            this.costOfPitchControlLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.costOfPitchControlLabel.Location = new System.Drawing.Point(12, 122);
            this.costOfPitchControlLabel.Name = "costOfPitchControlLabel";
            this.costOfPitchControlLabel.Size = new System.Drawing.Size(73, 13);
            this.costOfPitchControlLabel.TabIndex = 21;
            this.costOfPitchControlLabel.Text = "- Pitch Control";

            // 
            // vaneControlComponentCostUnitLabel
            // 
            this.vaneControlComponentCostUnitLabel.AutoSize = true;
            this.vaneControlComponentCostUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vaneControlComponentCostUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.vaneControlComponentCostUnitLabel.Location = new System.Drawing.Point(328, 97);
            this.vaneControlComponentCostUnitLabel.Name = "vaneControlComponentCostUnitLabel";
            this.vaneControlComponentCostUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.vaneControlComponentCostUnitLabel.TabIndex = 20;
            this.vaneControlComponentCostUnitLabel.Text = "{0}";
            this.vaneControlComponentCostUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // vaneControlInstallationCostUnitLabel
            // 
            this.vaneControlInstallationCostUnitLabel.AutoSize = true;
            this.vaneControlInstallationCostUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vaneControlInstallationCostUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.vaneControlInstallationCostUnitLabel.Location = new System.Drawing.Point(188, 97);
            this.vaneControlInstallationCostUnitLabel.Name = "vaneControlInstallationCostUnitLabel";
            this.vaneControlInstallationCostUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.vaneControlInstallationCostUnitLabel.TabIndex = 19;
            this.vaneControlInstallationCostUnitLabel.Text = "{0}";
            this.vaneControlInstallationCostUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // dampingControlComponentCostUnitLabel
            // 
            this.dampingControlComponentCostUnitLabel.AutoSize = true;
            this.dampingControlComponentCostUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dampingControlComponentCostUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.dampingControlComponentCostUnitLabel.Location = new System.Drawing.Point(328, 72);
            this.dampingControlComponentCostUnitLabel.Name = "dampingControlComponentCostUnitLabel";
            this.dampingControlComponentCostUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.dampingControlComponentCostUnitLabel.TabIndex = 18;
            this.dampingControlComponentCostUnitLabel.Text = "{0}";
            this.dampingControlComponentCostUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // dampingControlInstallationCostUnitLabel
            // 
            this.dampingControlInstallationCostUnitLabel.AutoSize = true;
            this.dampingControlInstallationCostUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dampingControlInstallationCostUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.dampingControlInstallationCostUnitLabel.Location = new System.Drawing.Point(188, 72);
            this.dampingControlInstallationCostUnitLabel.Name = "dampingControlInstallationCostUnitLabel";
            this.dampingControlInstallationCostUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.dampingControlInstallationCostUnitLabel.TabIndex = 17;
            this.dampingControlInstallationCostUnitLabel.Text = "{0}";
            this.dampingControlInstallationCostUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // driveSystemComponentCostUnitLabel
            // 
            this.driveSystemComponentCostUnitLabel.AutoSize = true;
            this.driveSystemComponentCostUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.driveSystemComponentCostUnitLabel.ForeColor = System.Drawing.Color.Blue;
            this.driveSystemComponentCostUnitLabel.Location = new System.Drawing.Point(328, 47);
            this.driveSystemComponentCostUnitLabel.Name = "driveSystemComponentCostUnitLabel";
            this.driveSystemComponentCostUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.driveSystemComponentCostUnitLabel.TabIndex = 16;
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
            this.driveSystemInstallationCostUnitLabel.TabIndex = 15;
            this.driveSystemInstallationCostUnitLabel.Text = "{0}";
            this.driveSystemInstallationCostUnitLabel.Click += new System.EventHandler(this.UnitLabel_Click);
            // 
            // vaneControlComponentCostTextBox
            // 
            this.vaneControlComponentCostTextBox.Location = new System.Drawing.Point(257, 94);
            this.vaneControlComponentCostTextBox.Name = "vaneControlComponentCostTextBox";
            this.vaneControlComponentCostTextBox.Size = new System.Drawing.Size(65, 20);
            this.vaneControlComponentCostTextBox.TabIndex = 6;
            this.vaneControlComponentCostTextBox.TextChanged += new System.EventHandler(this.vaneControlComponentCostTextBox_TextChanged);
            // 
            // vaneControlInstallationCostTextBox
            // 
            this.vaneControlInstallationCostTextBox.Location = new System.Drawing.Point(117, 94);
            this.vaneControlInstallationCostTextBox.Name = "vaneControlInstallationCostTextBox";
            this.vaneControlInstallationCostTextBox.Size = new System.Drawing.Size(65, 20);
            this.vaneControlInstallationCostTextBox.TabIndex = 5;
            this.vaneControlInstallationCostTextBox.TextChanged += new System.EventHandler(this.vaneControlInstallationCostTextBox_TextChanged);
            // 
            // costOfVaneControlLabel
            // 
            this.costOfVaneControlLabel.AutoSize = true;
            this.costOfVaneControlLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.costOfVaneControlLabel.Location = new System.Drawing.Point(12, 97);
            this.costOfVaneControlLabel.Name = "costOfVaneControlLabel";
            this.costOfVaneControlLabel.Size = new System.Drawing.Size(74, 13);
            this.costOfVaneControlLabel.TabIndex = 10;
            this.costOfVaneControlLabel.Text = "- Vane Control";
            // 
            // dampingControlComponentCostTextBox
            // 
            this.dampingControlComponentCostTextBox.Location = new System.Drawing.Point(257, 69);
            this.dampingControlComponentCostTextBox.Name = "dampingControlComponentCostTextBox";
            this.dampingControlComponentCostTextBox.Size = new System.Drawing.Size(65, 20);
            this.dampingControlComponentCostTextBox.TabIndex = 4;
            this.dampingControlComponentCostTextBox.TextChanged += new System.EventHandler(this.dampingControlComponentCostTextBox_TextChanged);
            // 
            // dampingControlInstallationCostTextBox
            // 
            this.dampingControlInstallationCostTextBox.Location = new System.Drawing.Point(117, 69);
            this.dampingControlInstallationCostTextBox.Name = "dampingControlInstallationCostTextBox";
            this.dampingControlInstallationCostTextBox.Size = new System.Drawing.Size(65, 20);
            this.dampingControlInstallationCostTextBox.TabIndex = 3;
            this.dampingControlInstallationCostTextBox.TextChanged += new System.EventHandler(this.dampingControlInstallationCostTextBox_TextChanged);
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
            this.installationCostLabel.TabIndex = 3;
            this.installationCostLabel.Text = "Installation Cost";
            // 
            // componentCostLabel
            // 
            this.componentCostLabel.AutoSize = true;
            this.componentCostLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.componentCostLabel.Location = new System.Drawing.Point(240, 21);
            this.componentCostLabel.Name = "componentCostLabel";
            this.componentCostLabel.Size = new System.Drawing.Size(99, 13);
            this.componentCostLabel.TabIndex = 2;
            this.componentCostLabel.Text = "Component Cost";
            // 
            // costOfDampingControlLabel
            // 
            this.costOfDampingControlLabel.AutoSize = true;
            this.costOfDampingControlLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.costOfDampingControlLabel.Location = new System.Drawing.Point(12, 72);
            this.costOfDampingControlLabel.Name = "costOfDampingControlLabel";
            this.costOfDampingControlLabel.Size = new System.Drawing.Size(91, 13);
            this.costOfDampingControlLabel.TabIndex = 1;
            this.costOfDampingControlLabel.Text = "- Damping Control";
            // 
            // systemLabel
            // 
            this.systemLabel.AutoSize = true;
            this.systemLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.systemLabel.Location = new System.Drawing.Point(20, 22);
            this.systemLabel.Name = "systemLabel";
            this.systemLabel.Size = new System.Drawing.Size(47, 13);
            this.systemLabel.TabIndex = 0;
            this.systemLabel.Text = "System";
            // 
            // PaybackFan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.Controls.Add(this.paybackGroupBox);
            this.Controls.Add(this.energyCalculationsGroupBox);
            this.Controls.Add(this.systemCostGroupBox);
            this.Name = "PaybackFan";
            this.Size = new System.Drawing.Size(420, 594);
            
            this.paybackGroupBox.ResumeLayout(false);
            this.paybackGroupBox.PerformLayout();
            this.energyCalculationsGroupBox.ResumeLayout(false);
            this.energyCalculationsGroupBox.PerformLayout();
            this.systemCostGroupBox.ResumeLayout(false);
            this.systemCostGroupBox.PerformLayout();

            this.ResumeLayout(false);
        }

        #endregion      

        private System.Windows.Forms.GroupBox paybackGroupBox;
        private System.Windows.Forms.Label driveCostDifferenceVaneControlUnitLabel;
        private System.Windows.Forms.Label driveCostDifferenceDamperControlUnitLabel;
        private System.Windows.Forms.Label driveCostDifferenceVaneControlValueLabel;
        private System.Windows.Forms.Label driveCostDifferenceDamperControlValueLabel;
        private System.Windows.Forms.Label paybackTimeLabel;
        private System.Windows.Forms.Label driveCostDifferenceVaneControlLabel;
        private System.Windows.Forms.Label driveCostDifferenceDamperControlLabel;
        private System.Windows.Forms.Label energyCostSavingsLabel;
        private System.Windows.Forms.GroupBox energyCalculationsGroupBox;
        /// <summary>
        /// The designer text "{0} / kWh" is replaced by changeUnits with the currency followed by "
        /// / kWh".
        /// </summary>
        private System.Windows.Forms.Label energyPricePerKwhLabel;
        private System.Windows.Forms.Label energyCostVaneControlUnitLabel;
        /// <summary>
        /// The designer sets "0.06" before attaching TextChanged, so that default reaches neither
        /// the listener nor the project until the text next changes. The constructor validates it
        /// once.
        /// </summary>
        private System.Windows.Forms.TextBox energyPriceValueTextBox;
        private System.Windows.Forms.Label energyCostDampingControlUnitLabel;
        private System.Windows.Forms.Label energyPriceLabel;
        private System.Windows.Forms.Label energyCostDriveSystemUnitLabel;
        private System.Windows.Forms.Label energyUsedDampingControlUnitLabel;
        private System.Windows.Forms.Label energyUsedVaneControlUnitLabel;
        /// <summary>
        /// The kWh unit labels have fixed text. changeUnits, setLanguage and the hover handlers all
        /// leave them alone.
        /// </summary>
        private System.Windows.Forms.Label energyUsedDriveSystemUnitLabel;
        private System.Windows.Forms.Label energyCostVaneControlValueLabel;
        private System.Windows.Forms.Label energyCostDampingControlValueLabel;
        private System.Windows.Forms.Label energyCostDriveSystemValueLabel;
        private System.Windows.Forms.Label energyUsedVaneControlValueLabel;
        private System.Windows.Forms.Label energyUsedDampingControlValueLabel;
        /// <summary>
        /// Result value labels start as "0", so the getters and calculateCostDifferences find a
        /// parseable number before any result is set.
        /// </summary>
        private System.Windows.Forms.Label energyUsedDriveSystemValueLabel;
        private System.Windows.Forms.Label energyCostVaneControlLabel;
        private System.Windows.Forms.Label energyCostDampingControlLabel;
        private System.Windows.Forms.Label energyCostDriveSystemLabel;
        private System.Windows.Forms.Label energyCostPerYearLabel;
        private System.Windows.Forms.Label energyUsedVaneControlLabel;
        private System.Windows.Forms.Label energyUsedDampingControlLabel;
        private System.Windows.Forms.Label energyUsedDriveSystemLabel;
        private System.Windows.Forms.Label energyUsedPerYearLabel;
        private System.Windows.Forms.GroupBox systemCostGroupBox;
        private System.Windows.Forms.Label vaneControlComponentCostUnitLabel;
        private System.Windows.Forms.Label vaneControlInstallationCostUnitLabel;
        private System.Windows.Forms.Label dampingControlComponentCostUnitLabel;
        private System.Windows.Forms.Label dampingControlInstallationCostUnitLabel;
        private System.Windows.Forms.Label driveSystemComponentCostUnitLabel;
        /// <summary>
        /// Currency unit labels start as "{0}", underlined in blue, with Click wired to
        /// UnitLabel_Click. changeUnits replaces the text, and the hover bolding is attached in
        /// code.
        /// </summary>
        private System.Windows.Forms.Label driveSystemInstallationCostUnitLabel;
        private System.Windows.Forms.TextBox vaneControlComponentCostTextBox;
        private System.Windows.Forms.TextBox vaneControlInstallationCostTextBox;
        private System.Windows.Forms.Label costOfVaneControlLabel;
        private System.Windows.Forms.TextBox dampingControlComponentCostTextBox;
        private System.Windows.Forms.TextBox dampingControlInstallationCostTextBox;
        private System.Windows.Forms.TextBox driveSystemComponentCostTextBox;
        private System.Windows.Forms.TextBox driveSystemInstallationCostTextBox;
        private System.Windows.Forms.Label installationCostLabel;
        private System.Windows.Forms.Label componentCostLabel;
        private System.Windows.Forms.Label costOfDampingControlLabel;
        private System.Windows.Forms.Label systemLabel;
        private System.Windows.Forms.Label pitchControlComponentCostUnitLabel;
        private System.Windows.Forms.Label pitchControlInstallationCostUnitLabel;
        private System.Windows.Forms.TextBox pitchControlComponentCostTextBox;
        private System.Windows.Forms.TextBox pitchControlInstallationCostTextBox;
        private System.Windows.Forms.Label costOfPitchControlLabel;
        private System.Windows.Forms.Label energyUsedPitchControlUnitLabel;
        private System.Windows.Forms.Label energyUsedPitchControlValueLabel;
        private System.Windows.Forms.Label energyUsedPitchControlLabel;
        private System.Windows.Forms.Label energyCostPitchControlUnitLabel;
        private System.Windows.Forms.Label energyCostPitchControlValueLabel;
        private System.Windows.Forms.Label energyCostPitchControlLabel;
        private System.Windows.Forms.Label driveCostDifferencePitchControlUnitLabel;
        private System.Windows.Forms.Label driveCostDifferencePitchControlValueLabel;
        private System.Windows.Forms.Label driveCostDifferencePitchControlLabel;
        private System.Windows.Forms.Label costOfDriveSystemLabel;
        private System.Windows.Forms.Label paybackTimePitchValueLabel;
        private System.Windows.Forms.Label paybackTimePitchLabel;
        private System.Windows.Forms.Label paybackTimePitchUnitLabel;
        private System.Windows.Forms.Label paybackTimeVaneValueLabel;
        private System.Windows.Forms.Label paybackTimeVaneLabel;
        private System.Windows.Forms.Label paybackTimeDamperLabel;
        private System.Windows.Forms.Label paybackTimeVaneUnitLabel;
        /// <summary>
        /// setLanguage replaces the designer text "years".
        /// </summary>
        private System.Windows.Forms.Label paybackTimeDamperUnitLabel;
        private System.Windows.Forms.Label paybackTimeDamperValueLabel;
    }
}
