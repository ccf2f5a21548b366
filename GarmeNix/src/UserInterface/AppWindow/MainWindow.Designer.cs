namespace GarmeNix.UserInterface.AppWindow
{
    partial class MainWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.asPdfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.customerInformationGroupBox = new System.Windows.Forms.GroupBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.customerNameTextBox = new System.Windows.Forms.TextBox();
            this.companyLabel = new System.Windows.Forms.Label();
            this.customerCompanyTextBox = new System.Windows.Forms.TextBox();
            this.projectInformationGroupBox = new System.Windows.Forms.GroupBox();
            this.projectNameLabel = new System.Windows.Forms.Label();
            this.projectNameTextBox = new System.Windows.Forms.TextBox();
            this.dateLabel = new System.Windows.Forms.Label();
            this.projectDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectSystemGroupBox = new System.Windows.Forms.GroupBox();
            this.pumpCalculatorRadioButton = new System.Windows.Forms.RadioButton();
            this.fanCalculatorRadioButton = new System.Windows.Forms.RadioButton();
            this.compressorCalculatorRadioButton = new System.Windows.Forms.RadioButton();
            this.pumpTabControl = new System.Windows.Forms.TabControl();
            this.pumpSystemGraph = new MelroTix.SystemGraph();
            this.pumpDwellTimes = new GarmeNix.UserInterface.MainWindow.DwellTimes();
            this.pumpSystemOverviewTabPage = new System.Windows.Forms.TabPage();
            this.pumpDwellTimesTabPage = new System.Windows.Forms.TabPage();
            this.pumpPaybackTabPage = new System.Windows.Forms.TabPage();
            this.pumpCo2EmissionsTabPage = new System.Windows.Forms.TabPage();
            this.systemOverviewPump = new GarmeNix.UserInterface.MainWindow.SystemOverviewPump();
            this.paybackPump = new GarmeNix.UserInterface.MainWindow.PaybackPump();
            this.co2EmissionsPump = new GarmeNix.UserInterface.MainWindow.CO2EmissionsPump();
            this.fanTabControl = new System.Windows.Forms.TabControl();
            this.fanSystemGraph = new MelroTix.SystemGraph();
            this.fanDwellTimes = new GarmeNix.UserInterface.MainWindow.DwellTimes();
            this.fanSystemOverviewTabPage = new System.Windows.Forms.TabPage();
            this.fanDwellTimesTabPage = new System.Windows.Forms.TabPage();
            this.fanPaybackTabPage = new System.Windows.Forms.TabPage();
            this.fanCo2EmissionsTabPage = new System.Windows.Forms.TabPage();
            this.systemOverviewFan = new GarmeNix.UserInterface.MainWindow.SystemOverviewFan();
            this.paybackFan = new GarmeNix.UserInterface.MainWindow.PaybackFan();
            this.co2EmissionsFan = new GarmeNix.UserInterface.MainWindow.CO2EmissionsFan();
            this.compressorTabControl = new System.Windows.Forms.TabControl();
            this.compressorDwellTimes = new GarmeNix.UserInterface.MainWindow.DwellTimes();
            this.compressorSystemOverviewTabPage = new System.Windows.Forms.TabPage();
            this.compressorDwellTimesTabPage = new System.Windows.Forms.TabPage();
            this.compressorPaybackTabPage = new System.Windows.Forms.TabPage();
            this.compressorCo2EmissionsTabPage = new System.Windows.Forms.TabPage();
            this.systemOverviewCompressor = new GarmeNix.UserInterface.MainWindow.SystemOverviewCompressor();
            this.systemOverviewCompressorGraph = new GarmeNix.UserInterface.MainWindow.SystemOverviewCompressorGraph();
            this.paybackCompressor = new GarmeNix.UserInterface.MainWindow.PaybackCompressor();
            this.co2EmissionsCompressor = new GarmeNix.UserInterface.MainWindow.CO2EmissionsCompressor();
            this.energyGraphPump = new GarmeNix.UserInterface.MainWindow.EnergyGraphPump();
            this.energyGraphFan = new GarmeNix.UserInterface.MainWindow.EnergyGraphFan();
            this.energyGraphCompressor = new GarmeNix.UserInterface.MainWindow.EnergyGraphCompressor();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.customerInformationGroupBox.SuspendLayout();
            this.projectInformationGroupBox.SuspendLayout();
            this.selectSystemGroupBox.SuspendLayout();
            this.pumpTabControl.SuspendLayout();
            this.pumpSystemOverviewTabPage.SuspendLayout();
            this.pumpDwellTimesTabPage.SuspendLayout();
            this.pumpPaybackTabPage.SuspendLayout();
            this.pumpCo2EmissionsTabPage.SuspendLayout();
            this.fanTabControl.SuspendLayout();
            this.fanSystemOverviewTabPage.SuspendLayout();
            this.fanDwellTimesTabPage.SuspendLayout();
            this.fanPaybackTabPage.SuspendLayout();
            this.fanCo2EmissionsTabPage.SuspendLayout();
            this.compressorTabControl.SuspendLayout();
            this.compressorSystemOverviewTabPage.SuspendLayout();
            this.compressorDwellTimesTabPage.SuspendLayout();
            this.compressorPaybackTabPage.SuspendLayout();
            this.compressorCo2EmissionsTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1256, 24);
            this.menuStrip.TabIndex = 6;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.printPreviewToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Text = "Save &As";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.asPdfToolStripMenuItem});
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Text = "Export";
            // 
            // asPdfToolStripMenuItem
            // 
            this.asPdfToolStripMenuItem.Name = "asPdfToolStripMenuItem";
            this.asPdfToolStripMenuItem.Text = "As PDF";
            this.asPdfToolStripMenuItem.Click += new System.EventHandler(this.asPdfToolStripMenuItem_Click);
            // 
            // printPreviewToolStripMenuItem
            // 
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printPreviewToolStripMenuItem.Text = "Print Pre&view";
            this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.openToolStripButton,
            this.saveToolStripButton});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1256, 25);
            this.toolStrip.TabIndex = 9;
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Text = "New";
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Text = "Open";
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Text = "Save";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // customerInformationGroupBox
            // 
            this.customerInformationGroupBox.Controls.Add(this.nameLabel);
            this.customerInformationGroupBox.Controls.Add(this.customerNameTextBox);
            this.customerInformationGroupBox.Controls.Add(this.companyLabel);
            this.customerInformationGroupBox.Controls.Add(this.customerCompanyTextBox);
            this.customerInformationGroupBox.Location = new System.Drawing.Point(482, 55);
            this.customerInformationGroupBox.Name = "customerInformationGroupBox";
            this.customerInformationGroupBox.Size = new System.Drawing.Size(380, 46);
            this.customerInformationGroupBox.TabIndex = 10;
            this.customerInformationGroupBox.TabStop = false;
            this.customerInformationGroupBox.Text = "Customer Information";
            // 
            // nameLabel
            // 
            this.nameLabel.Location = new System.Drawing.Point(6, 19);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(50, 20);
            this.nameLabel.Text = "Name";
            this.nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // customerNameTextBox
            // 
            this.customerNameTextBox.Location = new System.Drawing.Point(58, 16);
            this.customerNameTextBox.Name = "customerNameTextBox";
            this.customerNameTextBox.Size = new System.Drawing.Size(120, 20);
            this.customerNameTextBox.TextChanged += new System.EventHandler(this.information_Changed);
            // 
            // companyLabel
            // 
            this.companyLabel.Location = new System.Drawing.Point(186, 19);
            this.companyLabel.Name = "companyLabel";
            this.companyLabel.Size = new System.Drawing.Size(60, 20);
            this.companyLabel.Text = "Company";
            this.companyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // customerCompanyTextBox
            // 
            this.customerCompanyTextBox.Location = new System.Drawing.Point(248, 16);
            this.customerCompanyTextBox.Name = "customerCompanyTextBox";
            this.customerCompanyTextBox.Size = new System.Drawing.Size(125, 20);
            this.customerCompanyTextBox.TextChanged += new System.EventHandler(this.information_Changed);
            // 
            // projectInformationGroupBox
            // 
            this.projectInformationGroupBox.Controls.Add(this.projectNameLabel);
            this.projectInformationGroupBox.Controls.Add(this.projectNameTextBox);
            this.projectInformationGroupBox.Controls.Add(this.dateLabel);
            this.projectInformationGroupBox.Controls.Add(this.projectDateTimePicker);
            this.projectInformationGroupBox.Location = new System.Drawing.Point(868, 55);
            this.projectInformationGroupBox.Name = "projectInformationGroupBox";
            this.projectInformationGroupBox.Size = new System.Drawing.Size(380, 46);
            this.projectInformationGroupBox.TabIndex = 11;
            this.projectInformationGroupBox.TabStop = false;
            this.projectInformationGroupBox.Text = "Project Information";
            // 
            // projectNameLabel
            // 
            this.projectNameLabel.Location = new System.Drawing.Point(6, 19);
            this.projectNameLabel.Name = "projectNameLabel";
            this.projectNameLabel.Size = new System.Drawing.Size(50, 20);
            this.projectNameLabel.Text = "Name";
            this.projectNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // projectNameTextBox
            // 
            this.projectNameTextBox.Location = new System.Drawing.Point(58, 16);
            this.projectNameTextBox.Name = "projectNameTextBox";
            this.projectNameTextBox.Size = new System.Drawing.Size(120, 20);
            this.projectNameTextBox.TextChanged += new System.EventHandler(this.information_Changed);
            // 
            // dateLabel
            // 
            this.dateLabel.Location = new System.Drawing.Point(186, 19);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(40, 20);
            this.dateLabel.Text = "Date";
            this.dateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // projectDateTimePicker
            // 
            this.projectDateTimePicker.Location = new System.Drawing.Point(228, 16);
            this.projectDateTimePicker.Name = "projectDateTimePicker";
            this.projectDateTimePicker.Size = new System.Drawing.Size(145, 20);
            this.projectDateTimePicker.ValueChanged += new System.EventHandler(this.information_Changed);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Text = "&Options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // selectSystemGroupBox
            // 
            this.selectSystemGroupBox.Controls.Add(this.pumpCalculatorRadioButton);
            this.selectSystemGroupBox.Controls.Add(this.fanCalculatorRadioButton);
            this.selectSystemGroupBox.Controls.Add(this.compressorCalculatorRadioButton);
            this.selectSystemGroupBox.Location = new System.Drawing.Point(6, 55);
            this.selectSystemGroupBox.Name = "selectSystemGroupBox";
            this.selectSystemGroupBox.Size = new System.Drawing.Size(470, 46);
            this.selectSystemGroupBox.TabIndex = 0;
            this.selectSystemGroupBox.TabStop = false;
            this.selectSystemGroupBox.Text = "Select System";
            // 
            // pumpCalculatorRadioButton
            // 
            this.pumpCalculatorRadioButton.AutoSize = true;
            this.pumpCalculatorRadioButton.Checked = true;
            this.pumpCalculatorRadioButton.Location = new System.Drawing.Point(10, 19);
            this.pumpCalculatorRadioButton.Name = "pumpCalculatorRadioButton";
            this.pumpCalculatorRadioButton.Size = new System.Drawing.Size(140, 17);
            this.pumpCalculatorRadioButton.TabIndex = 0;
            this.pumpCalculatorRadioButton.TabStop = true;
            this.pumpCalculatorRadioButton.Text = "Pump Calculator";
            this.pumpCalculatorRadioButton.UseVisualStyleBackColor = true;
            this.pumpCalculatorRadioButton.CheckedChanged += new System.EventHandler(this.calculatorRadioButton_CheckedChanged);
            // 
            // fanCalculatorRadioButton
            // 
            this.fanCalculatorRadioButton.AutoSize = true;
            this.fanCalculatorRadioButton.Location = new System.Drawing.Point(160, 19);
            this.fanCalculatorRadioButton.Name = "fanCalculatorRadioButton";
            this.fanCalculatorRadioButton.Size = new System.Drawing.Size(140, 17);
            this.fanCalculatorRadioButton.TabIndex = 1;
            this.fanCalculatorRadioButton.Text = "Fan Calculator";
            this.fanCalculatorRadioButton.UseVisualStyleBackColor = true;
            this.fanCalculatorRadioButton.CheckedChanged += new System.EventHandler(this.calculatorRadioButton_CheckedChanged);
            // 
            // compressorCalculatorRadioButton
            // 
            this.compressorCalculatorRadioButton.AutoSize = true;
            this.compressorCalculatorRadioButton.Location = new System.Drawing.Point(310, 19);
            this.compressorCalculatorRadioButton.Name = "compressorCalculatorRadioButton";
            this.compressorCalculatorRadioButton.Size = new System.Drawing.Size(140, 17);
            this.compressorCalculatorRadioButton.TabIndex = 2;
            this.compressorCalculatorRadioButton.Text = "Compressor Calculator";
            this.compressorCalculatorRadioButton.UseVisualStyleBackColor = true;
            this.compressorCalculatorRadioButton.CheckedChanged += new System.EventHandler(this.calculatorRadioButton_CheckedChanged);
            // 
            // pumpTabControl
            // 
            this.pumpTabControl.Controls.Add(this.pumpSystemOverviewTabPage);
            this.pumpTabControl.Controls.Add(this.pumpDwellTimesTabPage);
            this.pumpTabControl.Controls.Add(this.pumpPaybackTabPage);
            this.pumpTabControl.Controls.Add(this.pumpCo2EmissionsTabPage);
            this.pumpTabControl.Location = new System.Drawing.Point(6, 107);
            this.pumpTabControl.Name = "pumpTabControl";
            this.pumpTabControl.SelectedIndex = 0;
            this.pumpTabControl.Size = new System.Drawing.Size(770, 626);
            this.pumpTabControl.TabIndex = 1;
            // 
            // pumpSystemOverviewTabPage
            // 
            this.pumpSystemOverviewTabPage.Controls.Add(this.systemOverviewPump);
            this.pumpSystemOverviewTabPage.Controls.Add(this.pumpSystemGraph);
            this.pumpSystemOverviewTabPage.Location = new System.Drawing.Point(4, 22);
            this.pumpSystemOverviewTabPage.Name = "pumpSystemOverviewTabPage";
            this.pumpSystemOverviewTabPage.Size = new System.Drawing.Size(762, 600);
            this.pumpSystemOverviewTabPage.TabIndex = 0;
            this.pumpSystemOverviewTabPage.Text = "System Overview";
            this.pumpSystemOverviewTabPage.UseVisualStyleBackColor = true;
            // 
            // pumpDwellTimesTabPage
            // 
            this.pumpDwellTimesTabPage.Controls.Add(this.pumpDwellTimes);
            this.pumpDwellTimesTabPage.Location = new System.Drawing.Point(4, 22);
            this.pumpDwellTimesTabPage.Name = "pumpDwellTimesTabPage";
            this.pumpDwellTimesTabPage.Size = new System.Drawing.Size(762, 600);
            this.pumpDwellTimesTabPage.TabIndex = 1;
            this.pumpDwellTimesTabPage.Text = "Dwell Times";
            this.pumpDwellTimesTabPage.UseVisualStyleBackColor = true;
            // 
            // pumpPaybackTabPage
            // 
            this.pumpPaybackTabPage.Controls.Add(this.paybackPump);
            this.pumpPaybackTabPage.Location = new System.Drawing.Point(4, 22);
            this.pumpPaybackTabPage.Name = "pumpPaybackTabPage";
            this.pumpPaybackTabPage.Size = new System.Drawing.Size(762, 600);
            this.pumpPaybackTabPage.TabIndex = 2;
            this.pumpPaybackTabPage.Text = "Payback";
            this.pumpPaybackTabPage.UseVisualStyleBackColor = true;
            // 
            // pumpCo2EmissionsTabPage
            // 
            this.pumpCo2EmissionsTabPage.Controls.Add(this.co2EmissionsPump);
            this.pumpCo2EmissionsTabPage.Location = new System.Drawing.Point(4, 22);
            this.pumpCo2EmissionsTabPage.Name = "pumpCo2EmissionsTabPage";
            this.pumpCo2EmissionsTabPage.Size = new System.Drawing.Size(762, 600);
            this.pumpCo2EmissionsTabPage.TabIndex = 3;
            this.pumpCo2EmissionsTabPage.Text = "CO2 Emissions";
            this.pumpCo2EmissionsTabPage.UseVisualStyleBackColor = true;
            // 
            // systemOverviewPump
            // 
            this.systemOverviewPump.Location = new System.Drawing.Point(0, 0);
            this.systemOverviewPump.Name = "systemOverviewPump";
            this.systemOverviewPump.TabIndex = 0;
            // 
            // paybackPump
            // 
            this.paybackPump.Location = new System.Drawing.Point(0, 0);
            this.paybackPump.Name = "paybackPump";
            this.paybackPump.TabIndex = 0;
            // 
            // co2EmissionsPump
            // 
            this.co2EmissionsPump.Location = new System.Drawing.Point(0, 0);
            this.co2EmissionsPump.Name = "co2EmissionsPump";
            this.co2EmissionsPump.TabIndex = 0;
            // 
            // fanTabControl
            // 
            this.fanTabControl.Controls.Add(this.fanSystemOverviewTabPage);
            this.fanTabControl.Controls.Add(this.fanDwellTimesTabPage);
            this.fanTabControl.Controls.Add(this.fanPaybackTabPage);
            this.fanTabControl.Controls.Add(this.fanCo2EmissionsTabPage);
            this.fanTabControl.Location = new System.Drawing.Point(6, 107);
            this.fanTabControl.Name = "fanTabControl";
            this.fanTabControl.SelectedIndex = 0;
            this.fanTabControl.Size = new System.Drawing.Size(770, 626);
            this.fanTabControl.TabIndex = 2;
            this.fanTabControl.Visible = false;
            // 
            // fanSystemOverviewTabPage
            // 
            this.fanSystemOverviewTabPage.Controls.Add(this.systemOverviewFan);
            this.fanSystemOverviewTabPage.Controls.Add(this.fanSystemGraph);
            this.fanSystemOverviewTabPage.Location = new System.Drawing.Point(4, 22);
            this.fanSystemOverviewTabPage.Name = "fanSystemOverviewTabPage";
            this.fanSystemOverviewTabPage.Size = new System.Drawing.Size(762, 600);
            this.fanSystemOverviewTabPage.TabIndex = 0;
            this.fanSystemOverviewTabPage.Text = "System Overview";
            this.fanSystemOverviewTabPage.UseVisualStyleBackColor = true;
            // 
            // fanDwellTimesTabPage
            // 
            this.fanDwellTimesTabPage.Controls.Add(this.fanDwellTimes);
            this.fanDwellTimesTabPage.Location = new System.Drawing.Point(4, 22);
            this.fanDwellTimesTabPage.Name = "fanDwellTimesTabPage";
            this.fanDwellTimesTabPage.Size = new System.Drawing.Size(762, 600);
            this.fanDwellTimesTabPage.TabIndex = 1;
            this.fanDwellTimesTabPage.Text = "Dwell Times";
            this.fanDwellTimesTabPage.UseVisualStyleBackColor = true;
            // 
            // fanPaybackTabPage
            // 
            this.fanPaybackTabPage.Controls.Add(this.paybackFan);
            this.fanPaybackTabPage.Location = new System.Drawing.Point(4, 22);
            this.fanPaybackTabPage.Name = "fanPaybackTabPage";
            this.fanPaybackTabPage.Size = new System.Drawing.Size(762, 600);
            this.fanPaybackTabPage.TabIndex = 2;
            this.fanPaybackTabPage.Text = "Payback";
            this.fanPaybackTabPage.UseVisualStyleBackColor = true;
            // 
            // fanCo2EmissionsTabPage
            // 
            this.fanCo2EmissionsTabPage.Controls.Add(this.co2EmissionsFan);
            this.fanCo2EmissionsTabPage.Location = new System.Drawing.Point(4, 22);
            this.fanCo2EmissionsTabPage.Name = "fanCo2EmissionsTabPage";
            this.fanCo2EmissionsTabPage.Size = new System.Drawing.Size(762, 600);
            this.fanCo2EmissionsTabPage.TabIndex = 3;
            this.fanCo2EmissionsTabPage.Text = "CO2 Emissions";
            this.fanCo2EmissionsTabPage.UseVisualStyleBackColor = true;
            // 
            // systemOverviewFan
            // 
            this.systemOverviewFan.Location = new System.Drawing.Point(0, 0);
            this.systemOverviewFan.Name = "systemOverviewFan";
            this.systemOverviewFan.TabIndex = 0;
            // 
            // paybackFan
            // 
            this.paybackFan.Location = new System.Drawing.Point(0, 0);
            this.paybackFan.Name = "paybackFan";
            this.paybackFan.TabIndex = 0;
            // 
            // co2EmissionsFan
            // 
            this.co2EmissionsFan.Location = new System.Drawing.Point(0, 0);
            this.co2EmissionsFan.Name = "co2EmissionsFan";
            this.co2EmissionsFan.TabIndex = 0;
            // 
            // compressorTabControl
            // 
            this.compressorTabControl.Controls.Add(this.compressorSystemOverviewTabPage);
            this.compressorTabControl.Controls.Add(this.compressorDwellTimesTabPage);
            this.compressorTabControl.Controls.Add(this.compressorPaybackTabPage);
            this.compressorTabControl.Controls.Add(this.compressorCo2EmissionsTabPage);
            this.compressorTabControl.Location = new System.Drawing.Point(6, 107);
            this.compressorTabControl.Name = "compressorTabControl";
            this.compressorTabControl.SelectedIndex = 0;
            this.compressorTabControl.Size = new System.Drawing.Size(770, 626);
            this.compressorTabControl.TabIndex = 3;
            this.compressorTabControl.Visible = false;
            // 
            // compressorSystemOverviewTabPage
            // 
            this.compressorSystemOverviewTabPage.Controls.Add(this.systemOverviewCompressor);
            this.compressorSystemOverviewTabPage.Controls.Add(this.systemOverviewCompressorGraph);
            this.compressorSystemOverviewTabPage.Location = new System.Drawing.Point(4, 22);
            this.compressorSystemOverviewTabPage.Name = "compressorSystemOverviewTabPage";
            this.compressorSystemOverviewTabPage.Size = new System.Drawing.Size(762, 600);
            this.compressorSystemOverviewTabPage.TabIndex = 0;
            this.compressorSystemOverviewTabPage.Text = "System Overview";
            this.compressorSystemOverviewTabPage.UseVisualStyleBackColor = true;
            // 
            // compressorDwellTimesTabPage
            // 
            this.compressorDwellTimesTabPage.Controls.Add(this.compressorDwellTimes);
            this.compressorDwellTimesTabPage.Location = new System.Drawing.Point(4, 22);
            this.compressorDwellTimesTabPage.Name = "compressorDwellTimesTabPage";
            this.compressorDwellTimesTabPage.Size = new System.Drawing.Size(762, 600);
            this.compressorDwellTimesTabPage.TabIndex = 1;
            this.compressorDwellTimesTabPage.Text = "Dwell Times";
            this.compressorDwellTimesTabPage.UseVisualStyleBackColor = true;
            // 
            // compressorPaybackTabPage
            // 
            this.compressorPaybackTabPage.Controls.Add(this.paybackCompressor);
            this.compressorPaybackTabPage.Location = new System.Drawing.Point(4, 22);
            this.compressorPaybackTabPage.Name = "compressorPaybackTabPage";
            this.compressorPaybackTabPage.Size = new System.Drawing.Size(762, 600);
            this.compressorPaybackTabPage.TabIndex = 2;
            this.compressorPaybackTabPage.Text = "Payback";
            this.compressorPaybackTabPage.UseVisualStyleBackColor = true;
            // 
            // compressorCo2EmissionsTabPage
            // 
            this.compressorCo2EmissionsTabPage.Controls.Add(this.co2EmissionsCompressor);
            this.compressorCo2EmissionsTabPage.Location = new System.Drawing.Point(4, 22);
            this.compressorCo2EmissionsTabPage.Name = "compressorCo2EmissionsTabPage";
            this.compressorCo2EmissionsTabPage.Size = new System.Drawing.Size(762, 600);
            this.compressorCo2EmissionsTabPage.TabIndex = 3;
            this.compressorCo2EmissionsTabPage.Text = "CO2 Emissions";
            this.compressorCo2EmissionsTabPage.UseVisualStyleBackColor = true;
            // 
            // systemOverviewCompressor
            // 
            this.systemOverviewCompressor.Location = new System.Drawing.Point(0, 0);
            this.systemOverviewCompressor.Name = "systemOverviewCompressor";
            this.systemOverviewCompressor.TabIndex = 0;
            // 
            // systemOverviewCompressorGraph
            // 
            this.systemOverviewCompressorGraph.Location = new System.Drawing.Point(424, 0);
            this.systemOverviewCompressorGraph.Name = "systemOverviewCompressorGraph";
            this.systemOverviewCompressorGraph.Size = new System.Drawing.Size(334, 481);
            this.systemOverviewCompressorGraph.TabIndex = 0;
            // 
            // paybackCompressor
            // 
            this.paybackCompressor.Location = new System.Drawing.Point(0, 0);
            this.paybackCompressor.Name = "paybackCompressor";
            this.paybackCompressor.TabIndex = 0;
            // 
            // co2EmissionsCompressor
            // 
            this.co2EmissionsCompressor.Location = new System.Drawing.Point(0, 0);
            this.co2EmissionsCompressor.Name = "co2EmissionsCompressor";
            this.co2EmissionsCompressor.TabIndex = 0;
            // 
            // pumpDwellTimes
            // 
            this.pumpDwellTimes.Location = new System.Drawing.Point(0, 0);
            this.pumpDwellTimes.Name = "pumpDwellTimes";
            this.pumpDwellTimes.TabIndex = 0;
            // 
            // fanDwellTimes
            // 
            this.fanDwellTimes.Location = new System.Drawing.Point(0, 0);
            this.fanDwellTimes.Name = "fanDwellTimes";
            this.fanDwellTimes.TabIndex = 0;
            // 
            // compressorDwellTimes
            // 
            this.compressorDwellTimes.Location = new System.Drawing.Point(0, 0);
            this.compressorDwellTimes.Name = "compressorDwellTimes";
            this.compressorDwellTimes.TabIndex = 0;
            // 
            // pumpSystemGraph
            // 
            this.pumpSystemGraph.Location = new System.Drawing.Point(424, 0);
            this.pumpSystemGraph.Name = "pumpSystemGraph";
            this.pumpSystemGraph.Size = new System.Drawing.Size(334, 481);
            this.pumpSystemGraph.TabIndex = 1;
            // 
            // fanSystemGraph
            // 
            this.fanSystemGraph.Location = new System.Drawing.Point(424, 0);
            this.fanSystemGraph.Name = "fanSystemGraph";
            this.fanSystemGraph.Size = new System.Drawing.Size(334, 481);
            this.fanSystemGraph.TabIndex = 1;
            // 
            // energyGraphFan
            // 
            this.energyGraphFan.Location = new System.Drawing.Point(782, 129);
            this.energyGraphFan.Name = "energyGraphFan";
            this.energyGraphFan.Size = new System.Drawing.Size(466, 506);
            this.energyGraphFan.TabIndex = 8;
            this.energyGraphFan.Visible = false;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel});
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.TabIndex = 7;
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            // 
            // energyGraphPump
            // 
            this.energyGraphPump.Location = new System.Drawing.Point(782, 129);
            this.energyGraphPump.Name = "energyGraphPump";
            this.energyGraphPump.Size = new System.Drawing.Size(466, 506);
            this.energyGraphPump.TabIndex = 4;
            // 
            // energyGraphCompressor
            // 
            this.energyGraphCompressor.Location = new System.Drawing.Point(782, 129);
            this.energyGraphCompressor.Name = "energyGraphCompressor";
            this.energyGraphCompressor.Size = new System.Drawing.Size(466, 506);
            this.energyGraphCompressor.TabIndex = 5;
            this.energyGraphCompressor.Visible = false;
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1256, 761);
            this.Controls.Add(this.energyGraphCompressor);
            this.Controls.Add(this.energyGraphPump);
            this.Controls.Add(this.energyGraphFan);
            this.Controls.Add(this.compressorTabControl);
            this.Controls.Add(this.fanTabControl);
            this.Controls.Add(this.pumpTabControl);
            this.Controls.Add(this.selectSystemGroupBox);
            this.Controls.Add(this.customerInformationGroupBox);
            this.Controls.Add(this.projectInformationGroupBox);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.statusStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainWindow";
            this.Text = "MainWindow";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainWindow_FormClosing);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.customerInformationGroupBox.ResumeLayout(false);
            this.customerInformationGroupBox.PerformLayout();
            this.projectInformationGroupBox.ResumeLayout(false);
            this.projectInformationGroupBox.PerformLayout();
            this.selectSystemGroupBox.ResumeLayout(false);
            this.selectSystemGroupBox.PerformLayout();
            this.pumpSystemOverviewTabPage.ResumeLayout(false);
            this.pumpDwellTimesTabPage.ResumeLayout(false);
            this.pumpPaybackTabPage.ResumeLayout(false);
            this.pumpCo2EmissionsTabPage.ResumeLayout(false);
            this.pumpTabControl.ResumeLayout(false);
            this.fanSystemOverviewTabPage.ResumeLayout(false);
            this.fanDwellTimesTabPage.ResumeLayout(false);
            this.fanPaybackTabPage.ResumeLayout(false);
            this.fanCo2EmissionsTabPage.ResumeLayout(false);
            this.fanTabControl.ResumeLayout(false);
            this.compressorSystemOverviewTabPage.ResumeLayout(false);
            this.compressorDwellTimesTabPage.ResumeLayout(false);
            this.compressorPaybackTabPage.ResumeLayout(false);
            this.compressorCo2EmissionsTabPage.ResumeLayout(false);
            this.compressorTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem asPdfToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.GroupBox customerInformationGroupBox;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.TextBox customerNameTextBox;
        private System.Windows.Forms.Label companyLabel;
        private System.Windows.Forms.TextBox customerCompanyTextBox;
        private System.Windows.Forms.GroupBox projectInformationGroupBox;
        private System.Windows.Forms.Label projectNameLabel;
        private System.Windows.Forms.TextBox projectNameTextBox;
        private System.Windows.Forms.Label dateLabel;
        private System.Windows.Forms.DateTimePicker projectDateTimePicker;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.GroupBox selectSystemGroupBox;
        private System.Windows.Forms.RadioButton pumpCalculatorRadioButton;
        private System.Windows.Forms.RadioButton fanCalculatorRadioButton;
        private System.Windows.Forms.RadioButton compressorCalculatorRadioButton;
        private System.Windows.Forms.TabControl pumpTabControl;
        private System.Windows.Forms.TabPage pumpSystemOverviewTabPage;
        private System.Windows.Forms.TabPage pumpDwellTimesTabPage;
        private GarmeNix.UserInterface.MainWindow.DwellTimes pumpDwellTimes;
        private System.Windows.Forms.TabPage pumpPaybackTabPage;
        private System.Windows.Forms.TabPage pumpCo2EmissionsTabPage;
        private GarmeNix.UserInterface.MainWindow.SystemOverviewPump systemOverviewPump;
        private MelroTix.SystemGraph pumpSystemGraph;
        private GarmeNix.UserInterface.MainWindow.PaybackPump paybackPump;
        private GarmeNix.UserInterface.MainWindow.CO2EmissionsPump co2EmissionsPump;
        private System.Windows.Forms.TabControl fanTabControl;
        private System.Windows.Forms.TabPage fanSystemOverviewTabPage;
        private System.Windows.Forms.TabPage fanDwellTimesTabPage;
        private GarmeNix.UserInterface.MainWindow.DwellTimes fanDwellTimes;
        private System.Windows.Forms.TabPage fanPaybackTabPage;
        private System.Windows.Forms.TabPage fanCo2EmissionsTabPage;
        private GarmeNix.UserInterface.MainWindow.SystemOverviewFan systemOverviewFan;
        private MelroTix.SystemGraph fanSystemGraph;
        private GarmeNix.UserInterface.MainWindow.PaybackFan paybackFan;
        private GarmeNix.UserInterface.MainWindow.CO2EmissionsFan co2EmissionsFan;
        private System.Windows.Forms.TabControl compressorTabControl;
        private System.Windows.Forms.TabPage compressorSystemOverviewTabPage;
        private System.Windows.Forms.TabPage compressorDwellTimesTabPage;
        private GarmeNix.UserInterface.MainWindow.DwellTimes compressorDwellTimes;
        private System.Windows.Forms.TabPage compressorPaybackTabPage;
        private System.Windows.Forms.TabPage compressorCo2EmissionsTabPage;
        private GarmeNix.UserInterface.MainWindow.SystemOverviewCompressor systemOverviewCompressor;
        private GarmeNix.UserInterface.MainWindow.SystemOverviewCompressorGraph systemOverviewCompressorGraph;
        private GarmeNix.UserInterface.MainWindow.PaybackCompressor paybackCompressor;
        private GarmeNix.UserInterface.MainWindow.CO2EmissionsCompressor co2EmissionsCompressor;
        private GarmeNix.UserInterface.MainWindow.EnergyGraphPump energyGraphPump;
        private GarmeNix.UserInterface.MainWindow.EnergyGraphFan energyGraphFan;
        private GarmeNix.UserInterface.MainWindow.EnergyGraphCompressor energyGraphCompressor;
    }
}
