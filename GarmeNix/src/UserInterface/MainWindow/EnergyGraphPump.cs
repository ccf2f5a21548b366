/*
 * Hosts a curve-selection panel above two graph controls, a line graph and a bar graph, that fill
 * the same rectangle; only one of them is visible, chosen by the curve-type combo box. The parent
 * calls setLanguage to set the labels and fill the combo. That call, a combo selection change and
 * each check box toggle all go through inputChanged, which invokes the parent-supplied
 * inputChangedPointer delegate. The parent then reads the check boxes and curve type through the
 * getters and pushes new data back through updateGraph or updateBarGraph. inputChangedPointer must
 * be assigned before setLanguage or any user input, because inputChanged invokes it directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using GarmeNix.DataClasses;
using GarmeNix.UserInterface;
using GarmeNix.UserInterface.AppWindow;
using System.Drawing.Drawing2D;
using MelroTix;

namespace GarmeNix.UserInterface.MainWindow {
    public class EnergyGraphPump : UserControl {
        /// <summary>
        /// Invoked through DynamicInvoke with two null arguments, so the target must take exactly
        /// two parameters that accept null.
        /// </summary>
        public Delegate inputChangedPointer;

        private System.ComponentModel.IContainer components = null;
        private MelroTix.EnergyGraph energyGraph1;
        private System.Windows.Forms.GroupBox curvesGroupBox;
        private System.Windows.Forms.CheckBox savingsCheckBox;
        private System.Windows.Forms.CheckBox driveCheckBox;
        private System.Windows.Forms.CheckBox conventionalCheckBox;
        private MelroTix.EnergyGraphBar energyGraphBar1;
        private System.Windows.Forms.ComboBox curveTypeComboBox;

        /// <summary>
        /// Localized item texts of the combo box, also compared with curveTypeComboBox.Text to tell
        /// which curve type is selected; both stay empty until setLanguage runs.
        /// </summary>
        private string m_sThrottling = "";
        private string m_sOnOff = "";

        public EnergyGraphPump () {
            InitializeComponent();
        }

        /**
         * 
         * Called from the parent to set the language of this component
         * 
         * @param language - containes all of the language strings that has been loaded
         * 
         */
        public void setLanguage (GarmeNix.DataClasses.Language language) {
            curvesGroupBox.Text = language.getCurvesGroupBox();

            conventionalCheckBox.Text = language.getThrottling();
            driveCheckBox.Text = language.getDrive();
            savingsCheckBox.Text = language.getSavings();

            // These must be stored before updateComboBox, which rebuilds the combo items from
            // them.
            m_sThrottling = language.getThrottling();
            m_sOnOff = language.getOnOff();

            // Assigning SelectedIndex inside updateComboBox fires
            // curveTypeComboBox_SelectedIndexChanged, which already calls inputChanged, so the
            // parent's delegate can run more than once during this call.
            updateComboBox();

            inputChanged();
        }

        /// <summary>
        /// Refills the combo with the current localized texts while keeping the selected position;
        /// e.g. with On/Off at index 1 selected, a language change re-selects index 1 under its new
        /// text, and on the first call (index -1) the throttling item at 0 is chosen.
        /// </summary>
        private void updateComboBox () {
            int iIndex;

            if (curveTypeComboBox.SelectedIndex == -1)
            {
                iIndex = 0;
            }
            else
            {
                iIndex = curveTypeComboBox.SelectedIndex;
            }

            // Clearing the items drops the selection, which is why the index is read first.
            curveTypeComboBox.Items.Clear();

            curveTypeComboBox.Items.Add(m_sThrottling);
            curveTypeComboBox.Items.Add(m_sOnOff);

            curveTypeComboBox.SelectedIndex = iIndex;
        }

        /// <summary>
        /// Feeds the line graph; it is only visible while throttling is selected.
        /// </summary>
        public void updateGraph (MelroTix.GraphData graphData) {
            energyGraph1.CreateGraph (graphData);
        }

        /**
         * Sends the graph data to the bar graph
         * 
         * @param graphData
         */
        public void updateBarGraph (MelroTix.GraphData graphData) {
            energyGraphBar1.CreateGraph (graphData);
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
        /// Compares displayed text rather than index, so the result depends on m_sThrottling
        /// matching the item text added in updateComboBox.
        /// </summary>
        public bool throttlingSelected () {
            if (curveTypeComboBox.Text.Equals(m_sThrottling)) {
                return true;
            } else {
                return false;
            }
        }

        public bool onOffSelected () {
            if (curveTypeComboBox.Text.Equals(m_sOnOff)) {
                return true;
            }
            else {
                return false;
            }
        }

        /**
         * Called to redraw the graph after a control change has occurded
         */
        private void inputChanged () {
            // Both elements are null and are passed as the target method's two arguments.
            Object[] arguments = new Object[2];
            inputChangedPointer.DynamicInvoke (arguments);
        }

        /**
         * Save the current graph to a file
         */
        public void saveGraphImage () {
            // Saves whichever graph the selection handler made visible: the line graph for
            // throttling, otherwise the bar graph.
            if (curveTypeComboBox.Text.Equals(m_sThrottling)) {
                energyGraph1.saveGraphImage();
            }
            else {
                energyGraphBar1.saveGraphImage();
            }
        }

        private void curveTypeComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            // The first check box's label follows the chosen curve type, so it reads the
            // throttling or on/off text; this overwrites the label set in setLanguage once
            // updateComboBox changes the selection.
            conventionalCheckBox.Text = curveTypeComboBox.Text;

            // The two graphs share the same location and size, so switching them only toggles
            // visibility.
            if (curveTypeComboBox.Text.Equals(m_sThrottling)) {
                energyGraph1.Visible    = true;
                energyGraphBar1.Visible = false;
            }
            else {
                energyGraph1.Visible = false;
                energyGraphBar1.Visible = true;
            }

            // The parent is notified after visibility is set, so it can read the new curve type
            // through throttlingSelected or onOffSelected.
            inputChanged();
        }

        /// <summary>
        /// Shared CheckedChanged handler for all three check boxes; it only asks the parent to
        /// redraw.
        /// </summary>
        private void CheckBox_CheckedChanged (object sender, EventArgs e) {
            inputChanged();
        }

        protected override void Dispose (bool disposing) {
            // Owned components are released only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panel at the top (y 0, height 81) and stacks both graphs at y 87, sized 466
        /// by 419, inside a 466 by 506 control.
        /// </summary>
        private void InitializeComponent () {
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
            // Wiring this handler here means later selection changes in updateComboBox also reach
            // inputChanged.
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
            // All three check boxes are wired to the same handler.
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
            // Placeholder text, replaced by setLanguage and then by the combo selection text.
            this.conventionalCheckBox.Text = "Throttling";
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
            // The bar graph starts hidden, so the line graph shows until the selection handler
            // switches them.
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
            // EnergyGraphPump
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Both graphs are added to the same parent; which one shows is decided by the Visible
            // flags, not by the order they are added.
            this.Controls.Add(this.energyGraphBar1);
            this.Controls.Add(this.curvesGroupBox);
            this.Controls.Add(this.energyGraph1);
            this.Name = "EnergyGraphPump";
            this.Size = new System.Drawing.Size(466, 506);
            // Ends the SuspendLayout calls above, so the layout is worked out once after all
            // properties are set.
            this.curvesGroupBox.ResumeLayout(false);
            this.curvesGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
