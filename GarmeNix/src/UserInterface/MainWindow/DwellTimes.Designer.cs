namespace GarmeNix.UserInterface.MainWindow
{
    partial class DwellTimes
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.hoursInUsePerYearLabel = new System.Windows.Forms.Label();
            this.hoursInUsePerYearTextBox = new System.Windows.Forms.TextBox();
            this.hoursInOneYearLabel = new System.Windows.Forms.Label();
            this.dwellTimesGroupBox = new System.Windows.Forms.GroupBox();
            this.dwellTimesSpecifyLabel = new System.Windows.Forms.Label();
            this.flowRateLabel = new System.Windows.Forms.Label();
            this.timePercentageLabel = new System.Windows.Forms.Label();
            this.hoursLabel = new System.Windows.Forms.Label();
            this.flowRate1Label = new System.Windows.Forms.Label();
            this.timePercentage1TextBox = new System.Windows.Forms.TextBox();
            this.hours1ValueLabel = new System.Windows.Forms.Label();
            this.flowRate2Label = new System.Windows.Forms.Label();
            this.timePercentage2TextBox = new System.Windows.Forms.TextBox();
            this.hours2ValueLabel = new System.Windows.Forms.Label();
            this.flowRate3Label = new System.Windows.Forms.Label();
            this.timePercentage3TextBox = new System.Windows.Forms.TextBox();
            this.hours3ValueLabel = new System.Windows.Forms.Label();
            this.flowRate4Label = new System.Windows.Forms.Label();
            this.timePercentage4TextBox = new System.Windows.Forms.TextBox();
            this.hours4ValueLabel = new System.Windows.Forms.Label();
            this.flowRate5Label = new System.Windows.Forms.Label();
            this.timePercentage5TextBox = new System.Windows.Forms.TextBox();
            this.hours5ValueLabel = new System.Windows.Forms.Label();
            this.flowRate6Label = new System.Windows.Forms.Label();
            this.timePercentage6TextBox = new System.Windows.Forms.TextBox();
            this.hours6ValueLabel = new System.Windows.Forms.Label();
            this.flowRate7Label = new System.Windows.Forms.Label();
            this.timePercentage7TextBox = new System.Windows.Forms.TextBox();
            this.hours7ValueLabel = new System.Windows.Forms.Label();
            this.flowRate8Label = new System.Windows.Forms.Label();
            this.timePercentage8TextBox = new System.Windows.Forms.TextBox();
            this.hours8ValueLabel = new System.Windows.Forms.Label();
            this.flowRate9Label = new System.Windows.Forms.Label();
            this.timePercentage9TextBox = new System.Windows.Forms.TextBox();
            this.hours9ValueLabel = new System.Windows.Forms.Label();
            this.flowRate10Label = new System.Windows.Forms.Label();
            this.timePercentage10TextBox = new System.Windows.Forms.TextBox();
            this.hours10ValueLabel = new System.Windows.Forms.Label();
            this.dwellTimesTotalTextLabel = new System.Windows.Forms.Label();
            this.totalTimePercentageValueLabel = new System.Windows.Forms.Label();
            this.totalHoursValueLabel = new System.Windows.Forms.Label();
            this.sumMustBe100Label = new System.Windows.Forms.Label();
            this.dwellTimesGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // hoursInUsePerYearLabel
            // 
            this.hoursInUsePerYearLabel.Location = new System.Drawing.Point(9, 12);
            this.hoursInUsePerYearLabel.Name = "hoursInUsePerYearLabel";
            this.hoursInUsePerYearLabel.Size = new System.Drawing.Size(170, 17);
            this.hoursInUsePerYearLabel.Text = "Hours in Use / Year";
            // 
            // hoursInUsePerYearTextBox
            // 
            this.hoursInUsePerYearTextBox.Location = new System.Drawing.Point(185, 9);
            this.hoursInUsePerYearTextBox.Name = "hoursInUsePerYearTextBox";
            this.hoursInUsePerYearTextBox.Size = new System.Drawing.Size(70, 20);
            this.hoursInUsePerYearTextBox.TabIndex = 0;
            this.hoursInUsePerYearTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hoursInUsePerYearTextBox.TextChanged += new System.EventHandler(this.valueTextBox_TextChanged);
            // 
            // hoursInOneYearLabel
            // 
            this.hoursInOneYearLabel.Location = new System.Drawing.Point(265, 12);
            this.hoursInOneYearLabel.Name = "hoursInOneYearLabel";
            this.hoursInOneYearLabel.Size = new System.Drawing.Size(140, 17);
            this.hoursInOneYearLabel.Text = "year = 8760 h";
            // 
            // dwellTimesSpecifyLabel
            // 
            this.dwellTimesSpecifyLabel.Location = new System.Drawing.Point(6, 20);
            this.dwellTimesSpecifyLabel.Name = "dwellTimesSpecifyLabel";
            this.dwellTimesSpecifyLabel.Size = new System.Drawing.Size(390, 17);
            this.dwellTimesSpecifyLabel.Text = "Specify time portions in given flow rates";
            // 
            // flowRateLabel
            // 
            this.flowRateLabel.Location = new System.Drawing.Point(6, 45);
            this.flowRateLabel.Name = "flowRateLabel";
            this.flowRateLabel.Size = new System.Drawing.Size(120, 17);
            this.flowRateLabel.Text = "Flow Rate";
            // 
            // timePercentageLabel
            // 
            this.timePercentageLabel.Location = new System.Drawing.Point(140, 45);
            this.timePercentageLabel.Name = "timePercentageLabel";
            this.timePercentageLabel.Size = new System.Drawing.Size(80, 17);
            this.timePercentageLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.timePercentageLabel.Text = "Time %";
            // 
            // hoursLabel
            // 
            this.hoursLabel.Location = new System.Drawing.Point(240, 45);
            this.hoursLabel.Name = "hoursLabel";
            this.hoursLabel.Size = new System.Drawing.Size(80, 17);
            this.hoursLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.hoursLabel.Text = "Hours";
            // 
            // flowRate1Label
            // 
            this.flowRate1Label.Location = new System.Drawing.Point(6, 74);
            this.flowRate1Label.Name = "flowRate1Label";
            this.flowRate1Label.Size = new System.Drawing.Size(120, 17);
            this.flowRate1Label.Text = "0 - 10 %";
            // 
            // timePercentage1TextBox
            // 
            this.timePercentage1TextBox.Location = new System.Drawing.Point(150, 71);
            this.timePercentage1TextBox.Name = "timePercentage1TextBox";
            this.timePercentage1TextBox.Size = new System.Drawing.Size(70, 20);
            this.timePercentage1TextBox.TabIndex = 1;
            this.timePercentage1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.timePercentage1TextBox.TextChanged += new System.EventHandler(this.valueTextBox_TextChanged);
            // 
            // hours1ValueLabel
            // 
            this.hours1ValueLabel.Location = new System.Drawing.Point(240, 74);
            this.hours1ValueLabel.Name = "hours1ValueLabel";
            this.hours1ValueLabel.Size = new System.Drawing.Size(80, 17);
            this.hours1ValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.hours1ValueLabel.Text = "0";
            // 
            // flowRate2Label
            // 
            this.flowRate2Label.Location = new System.Drawing.Point(6, 100);
            this.flowRate2Label.Name = "flowRate2Label";
            this.flowRate2Label.Size = new System.Drawing.Size(120, 17);
            this.flowRate2Label.Text = "10 - 20 %";
            // 
            // timePercentage2TextBox
            // 
            this.timePercentage2TextBox.Location = new System.Drawing.Point(150, 97);
            this.timePercentage2TextBox.Name = "timePercentage2TextBox";
            this.timePercentage2TextBox.Size = new System.Drawing.Size(70, 20);
            this.timePercentage2TextBox.TabIndex = 2;
            this.timePercentage2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.timePercentage2TextBox.TextChanged += new System.EventHandler(this.valueTextBox_TextChanged);
            // 
            // hours2ValueLabel
            // 
            this.hours2ValueLabel.Location = new System.Drawing.Point(240, 100);
            this.hours2ValueLabel.Name = "hours2ValueLabel";
            this.hours2ValueLabel.Size = new System.Drawing.Size(80, 17);
            this.hours2ValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.hours2ValueLabel.Text = "0";
            // 
            // flowRate3Label
            // 
            this.flowRate3Label.Location = new System.Drawing.Point(6, 126);
            this.flowRate3Label.Name = "flowRate3Label";
            this.flowRate3Label.Size = new System.Drawing.Size(120, 17);
            this.flowRate3Label.Text = "20 - 30 %";
            // 
            // timePercentage3TextBox
            // 
            this.timePercentage3TextBox.Location = new System.Drawing.Point(150, 123);
            this.timePercentage3TextBox.Name = "timePercentage3TextBox";
            this.timePercentage3TextBox.Size = new System.Drawing.Size(70, 20);
            this.timePercentage3TextBox.TabIndex = 3;
            this.timePercentage3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.timePercentage3TextBox.TextChanged += new System.EventHandler(this.valueTextBox_TextChanged);
            // 
            // hours3ValueLabel
            // 
            this.hours3ValueLabel.Location = new System.Drawing.Point(240, 126);
            this.hours3ValueLabel.Name = "hours3ValueLabel";
            this.hours3ValueLabel.Size = new System.Drawing.Size(80, 17);
            this.hours3ValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.hours3ValueLabel.Text = "0";
            // 
            // flowRate4Label
            // 
            this.flowRate4Label.Location = new System.Drawing.Point(6, 152);
            this.flowRate4Label.Name = "flowRate4Label";
            this.flowRate4Label.Size = new System.Drawing.Size(120, 17);
            this.flowRate4Label.Text = "30 - 40 %";
            // 
            // timePercentage4TextBox
            // 
            this.timePercentage4TextBox.Location = new System.Drawing.Point(150, 149);
            this.timePercentage4TextBox.Name = "timePercentage4TextBox";
            this.timePercentage4TextBox.Size = new System.Drawing.Size(70, 20);
            this.timePercentage4TextBox.TabIndex = 4;
            this.timePercentage4TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.timePercentage4TextBox.TextChanged += new System.EventHandler(this.valueTextBox_TextChanged);
            // 
            // hours4ValueLabel
            // 
            this.hours4ValueLabel.Location = new System.Drawing.Point(240, 152);
            this.hours4ValueLabel.Name = "hours4ValueLabel";
            this.hours4ValueLabel.Size = new System.Drawing.Size(80, 17);
            this.hours4ValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.hours4ValueLabel.Text = "0";
            // 
            // flowRate5Label
            // 
            this.flowRate5Label.Location = new System.Drawing.Point(6, 178);
            this.flowRate5Label.Name = "flowRate5Label";
            this.flowRate5Label.Size = new System.Drawing.Size(120, 17);
            this.flowRate5Label.Text = "40 - 50 %";
            // 
            // timePercentage5TextBox
            // 
            this.timePercentage5TextBox.Location = new System.Drawing.Point(150, 175);
            this.timePercentage5TextBox.Name = "timePercentage5TextBox";
            this.timePercentage5TextBox.Size = new System.Drawing.Size(70, 20);
            this.timePercentage5TextBox.TabIndex = 5;
            this.timePercentage5TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.timePercentage5TextBox.TextChanged += new System.EventHandler(this.valueTextBox_TextChanged);
            // 
            // hours5ValueLabel
            // 
            this.hours5ValueLabel.Location = new System.Drawing.Point(240, 178);
            this.hours5ValueLabel.Name = "hours5ValueLabel";
            this.hours5ValueLabel.Size = new System.Drawing.Size(80, 17);
            this.hours5ValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.hours5ValueLabel.Text = "0";
            // 
            // flowRate6Label
            // 
            this.flowRate6Label.Location = new System.Drawing.Point(6, 204);
            this.flowRate6Label.Name = "flowRate6Label";
            this.flowRate6Label.Size = new System.Drawing.Size(120, 17);
            this.flowRate6Label.Text = "50 - 60 %";
            // 
            // timePercentage6TextBox
            // 
            this.timePercentage6TextBox.Location = new System.Drawing.Point(150, 201);
            this.timePercentage6TextBox.Name = "timePercentage6TextBox";
            this.timePercentage6TextBox.Size = new System.Drawing.Size(70, 20);
            this.timePercentage6TextBox.TabIndex = 6;
            this.timePercentage6TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.timePercentage6TextBox.TextChanged += new System.EventHandler(this.valueTextBox_TextChanged);
            // 
            // hours6ValueLabel
            // 
            this.hours6ValueLabel.Location = new System.Drawing.Point(240, 204);
            this.hours6ValueLabel.Name = "hours6ValueLabel";
            this.hours6ValueLabel.Size = new System.Drawing.Size(80, 17);
            this.hours6ValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.hours6ValueLabel.Text = "0";
            // 
            // flowRate7Label
            // 
            this.flowRate7Label.Location = new System.Drawing.Point(6, 230);
            this.flowRate7Label.Name = "flowRate7Label";
            this.flowRate7Label.Size = new System.Drawing.Size(120, 17);
            this.flowRate7Label.Text = "60 - 70 %";
            // 
            // timePercentage7TextBox
            // 
            this.timePercentage7TextBox.Location = new System.Drawing.Point(150, 227);
            this.timePercentage7TextBox.Name = "timePercentage7TextBox";
            this.timePercentage7TextBox.Size = new System.Drawing.Size(70, 20);
            this.timePercentage7TextBox.TabIndex = 7;
            this.timePercentage7TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.timePercentage7TextBox.TextChanged += new System.EventHandler(this.valueTextBox_TextChanged);
            // 
            // hours7ValueLabel
            // 
            this.hours7ValueLabel.Location = new System.Drawing.Point(240, 230);
            this.hours7ValueLabel.Name = "hours7ValueLabel";
            this.hours7ValueLabel.Size = new System.Drawing.Size(80, 17);
            this.hours7ValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.hours7ValueLabel.Text = "0";
            // 
            // flowRate8Label
            // 
            this.flowRate8Label.Location = new System.Drawing.Point(6, 256);
            this.flowRate8Label.Name = "flowRate8Label";
            this.flowRate8Label.Size = new System.Drawing.Size(120, 17);
            this.flowRate8Label.Text = "70 - 80 %";
            // 
            // timePercentage8TextBox
            // 
            this.timePercentage8TextBox.Location = new System.Drawing.Point(150, 253);
            this.timePercentage8TextBox.Name = "timePercentage8TextBox";
            this.timePercentage8TextBox.Size = new System.Drawing.Size(70, 20);
            this.timePercentage8TextBox.TabIndex = 8;
            this.timePercentage8TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.timePercentage8TextBox.TextChanged += new System.EventHandler(this.valueTextBox_TextChanged);
            // 
            // hours8ValueLabel
            // 
            this.hours8ValueLabel.Location = new System.Drawing.Point(240, 256);
            this.hours8ValueLabel.Name = "hours8ValueLabel";
            this.hours8ValueLabel.Size = new System.Drawing.Size(80, 17);
            this.hours8ValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.hours8ValueLabel.Text = "0";
            // 
            // flowRate9Label
            // 
            this.flowRate9Label.Location = new System.Drawing.Point(6, 282);
            this.flowRate9Label.Name = "flowRate9Label";
            this.flowRate9Label.Size = new System.Drawing.Size(120, 17);
            this.flowRate9Label.Text = "80 - 90 %";
            // 
            // timePercentage9TextBox
            // 
            this.timePercentage9TextBox.Location = new System.Drawing.Point(150, 279);
            this.timePercentage9TextBox.Name = "timePercentage9TextBox";
            this.timePercentage9TextBox.Size = new System.Drawing.Size(70, 20);
            this.timePercentage9TextBox.TabIndex = 9;
            this.timePercentage9TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.timePercentage9TextBox.TextChanged += new System.EventHandler(this.valueTextBox_TextChanged);
            // 
            // hours9ValueLabel
            // 
            this.hours9ValueLabel.Location = new System.Drawing.Point(240, 282);
            this.hours9ValueLabel.Name = "hours9ValueLabel";
            this.hours9ValueLabel.Size = new System.Drawing.Size(80, 17);
            this.hours9ValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.hours9ValueLabel.Text = "0";
            // 
            // flowRate10Label
            // 
            this.flowRate10Label.Location = new System.Drawing.Point(6, 308);
            this.flowRate10Label.Name = "flowRate10Label";
            this.flowRate10Label.Size = new System.Drawing.Size(120, 17);
            this.flowRate10Label.Text = "90 - 100 %";
            // 
            // timePercentage10TextBox
            // 
            this.timePercentage10TextBox.Location = new System.Drawing.Point(150, 305);
            this.timePercentage10TextBox.Name = "timePercentage10TextBox";
            this.timePercentage10TextBox.Size = new System.Drawing.Size(70, 20);
            this.timePercentage10TextBox.TabIndex = 10;
            this.timePercentage10TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.timePercentage10TextBox.TextChanged += new System.EventHandler(this.valueTextBox_TextChanged);
            // 
            // hours10ValueLabel
            // 
            this.hours10ValueLabel.Location = new System.Drawing.Point(240, 308);
            this.hours10ValueLabel.Name = "hours10ValueLabel";
            this.hours10ValueLabel.Size = new System.Drawing.Size(80, 17);
            this.hours10ValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.hours10ValueLabel.Text = "0";
            // 
            // dwellTimesTotalTextLabel
            // 
            this.dwellTimesTotalTextLabel.Location = new System.Drawing.Point(6, 335);
            this.dwellTimesTotalTextLabel.Name = "dwellTimesTotalTextLabel";
            this.dwellTimesTotalTextLabel.Size = new System.Drawing.Size(120, 17);
            this.dwellTimesTotalTextLabel.Text = "Total";
            // 
            // totalTimePercentageValueLabel
            // 
            this.totalTimePercentageValueLabel.Location = new System.Drawing.Point(140, 335);
            this.totalTimePercentageValueLabel.Name = "totalTimePercentageValueLabel";
            this.totalTimePercentageValueLabel.Size = new System.Drawing.Size(80, 17);
            this.totalTimePercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.totalTimePercentageValueLabel.Text = "0";
            // 
            // totalHoursValueLabel
            // 
            this.totalHoursValueLabel.Location = new System.Drawing.Point(240, 335);
            this.totalHoursValueLabel.Name = "totalHoursValueLabel";
            this.totalHoursValueLabel.Size = new System.Drawing.Size(80, 17);
            this.totalHoursValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.totalHoursValueLabel.Text = "0";
            // 
            // sumMustBe100Label
            // 
            this.sumMustBe100Label.Location = new System.Drawing.Point(6, 361);
            this.sumMustBe100Label.Name = "sumMustBe100Label";
            this.sumMustBe100Label.Size = new System.Drawing.Size(390, 17);
            this.sumMustBe100Label.ForeColor = System.Drawing.Color.Red;
            this.sumMustBe100Label.Text = "Sum must be 100%";
            // 
            // dwellTimesGroupBox
            // 
            this.dwellTimesGroupBox.Controls.Add(this.dwellTimesSpecifyLabel);
            this.dwellTimesGroupBox.Controls.Add(this.flowRateLabel);
            this.dwellTimesGroupBox.Controls.Add(this.timePercentageLabel);
            this.dwellTimesGroupBox.Controls.Add(this.hoursLabel);
            this.dwellTimesGroupBox.Controls.Add(this.flowRate1Label);
            this.dwellTimesGroupBox.Controls.Add(this.timePercentage1TextBox);
            this.dwellTimesGroupBox.Controls.Add(this.hours1ValueLabel);
            this.dwellTimesGroupBox.Controls.Add(this.flowRate2Label);
            this.dwellTimesGroupBox.Controls.Add(this.timePercentage2TextBox);
            this.dwellTimesGroupBox.Controls.Add(this.hours2ValueLabel);
            this.dwellTimesGroupBox.Controls.Add(this.flowRate3Label);
            this.dwellTimesGroupBox.Controls.Add(this.timePercentage3TextBox);
            this.dwellTimesGroupBox.Controls.Add(this.hours3ValueLabel);
            this.dwellTimesGroupBox.Controls.Add(this.flowRate4Label);
            this.dwellTimesGroupBox.Controls.Add(this.timePercentage4TextBox);
            this.dwellTimesGroupBox.Controls.Add(this.hours4ValueLabel);
            this.dwellTimesGroupBox.Controls.Add(this.flowRate5Label);
            this.dwellTimesGroupBox.Controls.Add(this.timePercentage5TextBox);
            this.dwellTimesGroupBox.Controls.Add(this.hours5ValueLabel);
            this.dwellTimesGroupBox.Controls.Add(this.flowRate6Label);
            this.dwellTimesGroupBox.Controls.Add(this.timePercentage6TextBox);
            this.dwellTimesGroupBox.Controls.Add(this.hours6ValueLabel);
            this.dwellTimesGroupBox.Controls.Add(this.flowRate7Label);
            this.dwellTimesGroupBox.Controls.Add(this.timePercentage7TextBox);
            this.dwellTimesGroupBox.Controls.Add(this.hours7ValueLabel);
            this.dwellTimesGroupBox.Controls.Add(this.flowRate8Label);
            this.dwellTimesGroupBox.Controls.Add(this.timePercentage8TextBox);
            this.dwellTimesGroupBox.Controls.Add(this.hours8ValueLabel);
            this.dwellTimesGroupBox.Controls.Add(this.flowRate9Label);
            this.dwellTimesGroupBox.Controls.Add(this.timePercentage9TextBox);
            this.dwellTimesGroupBox.Controls.Add(this.hours9ValueLabel);
            this.dwellTimesGroupBox.Controls.Add(this.flowRate10Label);
            this.dwellTimesGroupBox.Controls.Add(this.timePercentage10TextBox);
            this.dwellTimesGroupBox.Controls.Add(this.hours10ValueLabel);
            this.dwellTimesGroupBox.Controls.Add(this.dwellTimesTotalTextLabel);
            this.dwellTimesGroupBox.Controls.Add(this.totalTimePercentageValueLabel);
            this.dwellTimesGroupBox.Controls.Add(this.totalHoursValueLabel);
            this.dwellTimesGroupBox.Controls.Add(this.sumMustBe100Label);
            this.dwellTimesGroupBox.Location = new System.Drawing.Point(3, 38);
            this.dwellTimesGroupBox.Name = "dwellTimesGroupBox";
            this.dwellTimesGroupBox.Size = new System.Drawing.Size(414, 387);
            this.dwellTimesGroupBox.TabIndex = 11;
            this.dwellTimesGroupBox.TabStop = false;
            this.dwellTimesGroupBox.Text = "Dwell Times (%) of 0 h at Flow";
            // 
            // DwellTimes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dwellTimesGroupBox);
            this.Controls.Add(this.hoursInUsePerYearLabel);
            this.Controls.Add(this.hoursInUsePerYearTextBox);
            this.Controls.Add(this.hoursInOneYearLabel);
            this.Name = "DwellTimes";
            this.Size = new System.Drawing.Size(420, 430);
            this.dwellTimesGroupBox.ResumeLayout(false);
            this.dwellTimesGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label hoursInUsePerYearLabel;
        private System.Windows.Forms.TextBox hoursInUsePerYearTextBox;
        private System.Windows.Forms.Label hoursInOneYearLabel;
        private System.Windows.Forms.GroupBox dwellTimesGroupBox;
        private System.Windows.Forms.Label dwellTimesSpecifyLabel;
        private System.Windows.Forms.Label flowRateLabel;
        private System.Windows.Forms.Label timePercentageLabel;
        private System.Windows.Forms.Label hoursLabel;
        private System.Windows.Forms.Label flowRate1Label;
        private System.Windows.Forms.TextBox timePercentage1TextBox;
        private System.Windows.Forms.Label hours1ValueLabel;
        private System.Windows.Forms.Label flowRate2Label;
        private System.Windows.Forms.TextBox timePercentage2TextBox;
        private System.Windows.Forms.Label hours2ValueLabel;
        private System.Windows.Forms.Label flowRate3Label;
        private System.Windows.Forms.TextBox timePercentage3TextBox;
        private System.Windows.Forms.Label hours3ValueLabel;
        private System.Windows.Forms.Label flowRate4Label;
        private System.Windows.Forms.TextBox timePercentage4TextBox;
        private System.Windows.Forms.Label hours4ValueLabel;
        private System.Windows.Forms.Label flowRate5Label;
        private System.Windows.Forms.TextBox timePercentage5TextBox;
        private System.Windows.Forms.Label hours5ValueLabel;
        private System.Windows.Forms.Label flowRate6Label;
        private System.Windows.Forms.TextBox timePercentage6TextBox;
        private System.Windows.Forms.Label hours6ValueLabel;
        private System.Windows.Forms.Label flowRate7Label;
        private System.Windows.Forms.TextBox timePercentage7TextBox;
        private System.Windows.Forms.Label hours7ValueLabel;
        private System.Windows.Forms.Label flowRate8Label;
        private System.Windows.Forms.TextBox timePercentage8TextBox;
        private System.Windows.Forms.Label hours8ValueLabel;
        private System.Windows.Forms.Label flowRate9Label;
        private System.Windows.Forms.TextBox timePercentage9TextBox;
        private System.Windows.Forms.Label hours9ValueLabel;
        private System.Windows.Forms.Label flowRate10Label;
        private System.Windows.Forms.TextBox timePercentage10TextBox;
        private System.Windows.Forms.Label hours10ValueLabel;
        private System.Windows.Forms.Label dwellTimesTotalTextLabel;
        private System.Windows.Forms.Label totalTimePercentageValueLabel;
        private System.Windows.Forms.Label totalHoursValueLabel;
        private System.Windows.Forms.Label sumMustBe100Label;
    }
}
