/*
 * Pairs an energy chart with a group box holding a drop-down list of three control methods and
 * three curve check boxes. setLanguage loads the localized method names, rebuilds the list while
 * keeping the chosen position, and tells the owner. Each user change, whether a method selection
 * or a check box, goes through inputChanged to the owner's delegate. The owner then reads the
 * state through the getters and selection tests and pushes chart data back through updateGraph.
 * inputChangedPointer must be set before setLanguage runs or any control event fires, because
 * inputChanged invokes it without checking.
 */
using System;
using System.Windows.Forms;

namespace GarmeNix.UserInterface.MainWindow {
    /// <summary>
    /// Panel comparing fan energy under damper, vane or pitch control with a variable-speed drive.
    /// Every control change goes through inputChanged to the owner's delegate, and the owner
    /// supplies chart data through updateGraph.
    /// </summary>
    public class EnergyGraphFan : UserControl {
        /// <summary>
        /// Invoked with two null arguments on every change; assigned by the owner.
        /// </summary>
        public Delegate inputChangedPointer;

        private System.ComponentModel.IContainer components = null;
        private MelroTix.EnergyGraph energyGraph1;
        private System.Windows.Forms.GroupBox curvesGroupBox;
        private System.Windows.Forms.CheckBox savingsCheckBox;
        private System.Windows.Forms.CheckBox driveCheckBox;
        private System.Windows.Forms.CheckBox conventionalCheckBox;
        private System.Windows.Forms.ComboBox curveTypeComboBox;

        /// <summary>
        /// Localized names of the three methods. The selection is identified by comparing the combo
        /// box text to these.
        /// </summary>
        private string m_sDamping = "";
        private string m_sVane = "";
        private string m_sPitch = "";

        public EnergyGraphFan () {
            InitializeComponent();
        }

        public void setLanguage (GarmeNix.DataClasses.Language language) {
            curvesGroupBox.Text = language.getCurvesGroupBox();

            // This text is overwritten when updateComboBox sets the selection, because the
            // selection handler copies the chosen method name here. With vane selected, the check
            // box ends up showing the vane name.
            conventionalCheckBox.Text = language.getDamping();
            driveCheckBox.Text = language.getDrive();
            savingsCheckBox.Text = language.getSavings();

            m_sDamping = language.getDamping();
            m_sVane = language.getVane();
            m_sPitch = language.getPitch();

            updateComboBox();
            inputChanged();
        }

        /// <summary>
        /// Rebuilds the method list in the current language while keeping the user's choice.
        /// </summary>
        private void updateComboBox () {
            // On the first call the list is empty, so the index is -1 and damping (0) is chosen.
            // With vane at index 1, a language switch selects index 1 again, now under its new
            // name.
            int iIndex = curveTypeComboBox.SelectedIndex == -1 ? 0 : curveTypeComboBox.SelectedIndex;

            curveTypeComboBox.Items.Clear();

            // Index 0 is damping, 1 vane and 2 pitch in every language.
            curveTypeComboBox.Items.Add(m_sDamping);
            curveTypeComboBox.Items.Add(m_sVane);
            curveTypeComboBox.Items.Add(m_sPitch);

            // Clearing the list leaves no selection, so this assignment is a real change and
            // raises SelectedIndexChanged. That relabels the conventional check box and notifies
            // the owner before setLanguage notifies it again.
            curveTypeComboBox.SelectedIndex = iIndex;
        }

        public void updateGraph (MelroTix.GraphData graphData) {
            // Chart data comes from the owner, usually in answer to the notification sent by
            // inputChanged.
            energyGraph1.CreateGraph (graphData);
        }

        public bool getDriveCheckBoxStatus () {
            return driveCheckBox.Checked;
        }

        public bool getConventionalCheckBoxStatus () {
            return conventionalCheckBox.Checked;
        }

        public bool getSavingsCheckBoxStatus () {
            return savingsCheckBox.Checked;
        }

        /// <summary>
        /// The test compares text. Before setLanguage, the names and the combo text are all empty,
        /// so all three tests return true.
        /// </summary>
        public bool dampingSelected () {
            return curveTypeComboBox.Text.Equals(m_sDamping);
        }

        public bool vaneSelected () {
            return curveTypeComboBox.Text.Equals(m_sVane);
        }

        public bool pitchSelected () {
            return curveTypeComboBox.Text.Equals(m_sPitch);
        }

        private void inputChanged () {
            // DynamicInvoke needs as many arguments as the delegate has parameters, so the owner's
            // delegate must take exactly two.
            Object[] arguments = new Object[2];
            inputChangedPointer.DynamicInvoke (arguments);
        }

        /**
         * Save the current graph to a file
         */
        public void saveGraphImage () {
            energyGraph1.saveGraphImage();
        }

        private void curveTypeComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            // The conventional curve is the curve of whichever method is chosen, so its check box
            // is labelled with that method's name.
            conventionalCheckBox.Text = curveTypeComboBox.Text;
            inputChanged();
        }

        /// <summary>
        /// Shared by all three check boxes; the owner reads each state itself through the getters.
        /// </summary>
        private void CheckBox_CheckedChanged (object sender, EventArgs e) {
            inputChanged();
        }

        protected override void Dispose (bool disposing) {
            // Only the designer container is disposed here; child controls are disposed by the
            // base class.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the group box sits at the top and the chart fills the area below it.
        /// </summary>
        private void InitializeComponent () {
            this.curvesGroupBox = new System.Windows.Forms.GroupBox();
            this.curveTypeComboBox = new System.Windows.Forms.ComboBox();
            this.savingsCheckBox = new System.Windows.Forms.CheckBox();
            this.driveCheckBox = new System.Windows.Forms.CheckBox();
            this.conventionalCheckBox = new System.Windows.Forms.CheckBox();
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
            // Each check box is wired to the same handler, so any toggle produces one owner
            // notification.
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
            this.conventionalCheckBox.Size = new System.Drawing.Size(70, 17);
            this.conventionalCheckBox.TabIndex = 2;
            this.conventionalCheckBox.Text = "Damping";
            this.conventionalCheckBox.UseVisualStyleBackColor = true;
            this.conventionalCheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // energyGraph1
            // 
            this.energyGraph1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // Anchored on all four sides, the chart grows and shrinks with the control while the
            // group box keeps its size.
            this.energyGraph1.Location = new System.Drawing.Point(0, 87);
            this.energyGraph1.Name = "energyGraph1";
            this.energyGraph1.Size = new System.Drawing.Size(466, 419);
            this.energyGraph1.TabIndex = 1;
            // 
            // EnergyGraphFan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.curvesGroupBox);
            // Added after the group box; the two do not overlap, because the chart starts at y 87
            // and the group box ends at y 81.
            this.Controls.Add(this.energyGraph1);
            this.Name = "EnergyGraphFan";
            this.Size = new System.Drawing.Size(466, 506);
            this.curvesGroupBox.ResumeLayout(false);
            this.curvesGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
