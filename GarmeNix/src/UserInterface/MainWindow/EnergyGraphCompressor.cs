using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalleLio;
using MelroTix;
using GarmeNix.DataClasses;

namespace GarmeNix.UserInterface.MainWindow
{
    /// <summary>
    /// Shows compressor energy curves as a line or bar chart, depending on the chosen control
    /// method. Every change is reported through inputChangedPointer.
    /// </summary>
    public class EnergyGraphCompressor : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox curvesGroupBox;
        private System.Windows.Forms.ComboBox curveTypeComboBox;
        private System.Windows.Forms.CheckBox savingsCheckBox;
        private System.Windows.Forms.CheckBox driveCheckBox;
        private System.Windows.Forms.CheckBox conventionalCheckBox;
        private MelroTix.EnergyGraphBar energyGraphBar1;
        private MelroTix.EnergyGraph energyGraph1;

        //Points to the method called when the input changes.
        public Delegate inputChangedPointer;

        //Strings for the graph's types.
        private string m_sTurnvalve = "";
        private string m_sModulation = "";
        private string m_sOnOff = "";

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

        private void InitializeComponent()
        {
            this.curvesGroupBox = new System.Windows.Forms.GroupBox();
            this.curveTypeComboBox = new System.Windows.Forms.ComboBox();
            this.savingsCheckBox = new System.Windows.Forms.CheckBox();
            this.driveCheckBox = new System.Windows.Forms.CheckBox();
            this.conventionalCheckBox = new System.Windows.Forms.CheckBox();
            this.energyGraphBar1 = new MelroTix.EnergyGraphBar();
            this.energyGraph1 = new MelroTix.EnergyGraph();
            this.curvesGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // curvesGroupBox
            // 
            this.curvesGroupBox.Controls.Add(this.curveTypeComboBox);
            this.curvesGroupBox.Controls.Add(this.savingsCheckBox);
            this.curvesGroupBox.Controls.Add(this.driveCheckBox);
            this.curvesGroupBox.Controls.Add(this.conventionalCheckBox);
            this.curvesGroupBox.Location = new System.Drawing.Point(3, 0);
            this.curvesGroupBox.Name = "curvesGroupBox";
            this.curvesGroupBox.Size = new System.Drawing.Size(459, 81);
            this.curvesGroupBox.TabIndex = 2;
            this.curvesGroupBox.TabStop = false;
            this.curvesGroupBox.Text = "Curves";
            // 
            // curveTypeComboBox
            // 
            this.curveTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.curveTypeComboBox.FormattingEnabled = true;
            this.curveTypeComboBox.Location = new System.Drawing.Point(6, 19);
            this.curveTypeComboBox.Name = "curveTypeComboBox";
            this.curveTypeComboBox.Size = new System.Drawing.Size(121, 21);
            this.curveTypeComboBox.TabIndex = 9;
            this.curveTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.curveTypeComboBox_SelectedIndexChanged);
            // 
            // savingsCheckBox
            // 
            this.savingsCheckBox.AutoSize = true;
            this.savingsCheckBox.Location = new System.Drawing.Point(133, 56);
            this.savingsCheckBox.Name = "savingsCheckBox";
            this.savingsCheckBox.Size = new System.Drawing.Size(64, 17);
            this.savingsCheckBox.TabIndex = 7;
            this.savingsCheckBox.Text = "Savings";
            this.savingsCheckBox.UseVisualStyleBackColor = true;
            this.savingsCheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // driveCheckBox
            // 
            this.driveCheckBox.AutoSize = true;
            this.driveCheckBox.Location = new System.Drawing.Point(133, 36);
            this.driveCheckBox.Name = "driveCheckBox";
            this.driveCheckBox.Size = new System.Drawing.Size(51, 17);
            this.driveCheckBox.TabIndex = 3;
            this.driveCheckBox.Text = "Drive";
            this.driveCheckBox.UseVisualStyleBackColor = true;
            this.driveCheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // conventionalCheckBox
            // 
            this.conventionalCheckBox.AutoSize = true;
            this.conventionalCheckBox.Location = new System.Drawing.Point(133, 16);
            this.conventionalCheckBox.Name = "conventionalCheckBox";
            this.conventionalCheckBox.Size = new System.Drawing.Size(74, 17);
            this.conventionalCheckBox.TabIndex = 2;
            this.conventionalCheckBox.Text = "Turnvalve";
            this.conventionalCheckBox.UseVisualStyleBackColor = true;
            this.conventionalCheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // energyGraphBar1
            // 
            this.energyGraphBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.energyGraphBar1.Location = new System.Drawing.Point(0, 87);
            this.energyGraphBar1.Name = "energyGraphBar1";
            this.energyGraphBar1.Size = new System.Drawing.Size(466, 419);
            this.energyGraphBar1.TabIndex = 3;
            this.energyGraphBar1.Visible = false;
            // 
            // energyGraph1
            // 
            this.energyGraph1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.energyGraph1.Location = new System.Drawing.Point(0, 87);
            this.energyGraph1.Name = "energyGraph1";
            this.energyGraph1.Size = new System.Drawing.Size(466, 419);
            this.energyGraph1.TabIndex = 1;
            // 
            // EnergyGraphCompressor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.energyGraphBar1);
            this.Controls.Add(this.curvesGroupBox);
            this.Controls.Add(this.energyGraph1);
            this.Name = "EnergyGraphCompressor";
            this.Size = new System.Drawing.Size(466, 506);
            this.curvesGroupBox.ResumeLayout(false);
            this.curvesGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A constructor for the EnergyGraphCompressor class.
        /// </summary>
        public EnergyGraphCompressor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This method sets the correct language for all the text in the user control.
        /// </summary>
        /// <param name="pLanguage">The language the text shall be in.</param>
        public void setLanguage(Language pLanguage)
        {
            curvesGroupBox.Text = pLanguage.getCurvesGroupBox();
            conventionalCheckBox.Text = pLanguage.getTurnvalve();
            driveCheckBox.Text = pLanguage.getDrive();
            savingsCheckBox.Text = pLanguage.getSavings();

            // These strings are kept because the selection checks compare the combo text against
            // them.
            m_sTurnvalve = pLanguage.getTurnvalve();
            m_sModulation = pLanguage.getModulation();
            m_sOnOff = pLanguage.getOnOff();
            updateComboBox();
            inputChanged();

        }

        /// <summary>
        /// This method updates the comboBox.
        /// </summary>
        private void updateComboBox()
        {
            int iSelected;
            // With nothing selected yet, as on the first call, the first entry is chosen.
            if (curveTypeComboBox.SelectedIndex == -1)
            {
                iSelected = 0;
            }
            else
            {
                iSelected = curveTypeComboBox.SelectedIndex;
            }

            // Clearing the items resets SelectedIndex to -1, so the choice is saved above and
            // restored below. This keeps the same control method selected when only the language
            // changes.
            curveTypeComboBox.Items.Clear();
            curveTypeComboBox.Items.Add(m_sTurnvalve);
            curveTypeComboBox.Items.Add(m_sModulation);
            curveTypeComboBox.Items.Add(m_sOnOff);

            // Setting the index raises SelectedIndexChanged, which relabels the conventional
            // checkbox and triggers a recalculation. setLanguage therefore recalculates twice.
            curveTypeComboBox.SelectedIndex = iSelected;

        }

        /// <summary>
        /// This method updates to the correct graph.
        /// </summary>
        /// <param name="graphData">The data to be drawn.</param>
        public void updateGraph(GraphData graphData)
        {
            
            // This draws even while the line chart is hidden. The caller picks the chart that
            // matches the selection.
            energyGraph1.CreateGraph(graphData);
        }

        /// <summary>
        /// This method updates to the correct bargraph.
        /// </summary>
        /// <param name="graphData">The data to be drawn.</param>
        public void updateBarGraph(GraphData graphData)
        {
            
            energyGraphBar1.CreateGraph(graphData);
            
        }

        /// <summary>
        /// This method returns if the drive checkbox is checked or not.
        /// </summary>
        /// <returns>Checked or not.</returns>
        public bool getDriveCheckBoxStatus()
        {
            return driveCheckBox.Checked;
        }

        /// <summary>
        /// This method returns if the conventional checkbox is checked or not.
        /// </summary>
        /// <returns>Checked or not.</returns>
        public bool getConventionalCheckBoxStatus()
        {
            return conventionalCheckBox.Checked;
        }
        /// <summary>
        /// This method returns if the saving checkbox is checked or not.
        /// </summary>
        /// <returns>Checked or not.</returns>
        public bool getSavingsCheckBoxStatus()
        {
            return savingsCheckBox.Checked;
        }

        /// <summary>
        /// This method returns if the combobox contains the word Turnvalve.
        /// </summary>
        /// <returns>Yes or no</returns>
        public bool turnvalveSelected()
        {
            //returns true if the combobox contains Turnvalve.
            return curveTypeComboBox.Text.Equals(m_sTurnvalve);
        }

        /// <summary>
        /// This method returns if the combobox contains the word Modulation.
        /// </summary>
        /// <returns>Yes or no</returns>
        public bool modulationSelected()
        {
            //returns true if the combobox contains Modulation.
            return curveTypeComboBox.Text.Equals(m_sModulation);
            
        }

        /// <summary>
        /// This method returns if the combobox contains the word OnOff.
        /// </summary>
        /// <returns>Yes or no</returns>
        public bool onOffSelected()
        {
            //returns true if the combobox contains OnOff.
            return curveTypeComboBox.Text.Equals(m_sOnOff);
            
        }

        /// <summary>
        /// This method delegates a call to the method behind the input changed pointer.
        /// </summary>
        private void inputChanged()
        {
            object[] objects = new object[2];
            // Each call passes two null arguments. The delegate must take exactly two parameters
            // of a type that accepts null, or DynamicInvoke throws. inputChangedPointer must be
            // set before setLanguage runs or any control changes.
            this.inputChangedPointer.DynamicInvoke(objects);
        }
        /// <summary>
        /// This method delegates a call to the method to save the graph.
        /// </summary>
        public void saveGraphImage()
        {
            // This must match the visibility rule in curveTypeComboBox_SelectedIndexChanged so
            // that the chart being shown is the one saved.
            if (curveTypeComboBox.Text.Equals(m_sTurnvalve)||curveTypeComboBox.Text.Equals(m_sModulation))
            {
                energyGraph1.saveGraphImage();
            }
            else
            {
                energyGraphBar1.saveGraphImage();
            }
            
        }

        /// <summary>
        /// This methos controls what graph that is displayed.
        /// </summary>
        /// <param name="sender">The object that sent the event.</param>
        /// <param name="e">The paramaters for the event.</param>
        private void curveTypeComboBox_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // The conventional curve is labelled with the chosen control method. This replaces the
            // text that setLanguage put on this checkbox.
            conventionalCheckBox.Text = curveTypeComboBox.Text;
            // Turnvalve and modulation use the line chart, and on/off uses the bar chart. Both
            // charts share the same bounds, so exactly one is made visible.
            if (curveTypeComboBox.Text.Equals(m_sTurnvalve) || curveTypeComboBox.Text.Equals(m_sModulation))
            {
                energyGraph1.Visible = true;
                energyGraphBar1.Visible = false;
            }
            else
            {
                energyGraph1.Visible = false;
                energyGraphBar1.Visible = true;
            }
            inputChanged();
        }

        /// <summary>
        /// This method delegates a call to the inputchanged method when the checkboxes changes status.
        /// </summary>
        /// <param name="sender">The object that sent the event.</param>
        /// <param name="e">The paramaters for the event.</param>
        private void CheckBox_CheckedChanged(Object sender, EventArgs e)
        {

            inputChanged();

        }
    }
}
