namespace GarmeNix.UserInterface.Dialogs
{
    partial class AddFanGas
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gasDensityTextBox = new System.Windows.Forms.TextBox();
            this.gasDensityUnitLabel = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.addButton = new System.Windows.Forms.Button();
            this.gasNameTextBox = new System.Windows.Forms.TextBox();
            this.gasNameLabel = new System.Windows.Forms.Label();
            this.gasDensityLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // gasDensityTextBox
            // 
            this.gasDensityTextBox.Location = new System.Drawing.Point(154, 37);
            this.gasDensityTextBox.Name = "gasDensityTextBox";
            this.gasDensityTextBox.Size = new System.Drawing.Size(65, 20);
            this.gasDensityTextBox.TabIndex = 2;
            this.gasDensityTextBox.TextChanged += new System.EventHandler(this.gasDensityTextBox_TextChanged);
            // 
            // gasDensityUnitLabel
            // 
            this.gasDensityUnitLabel.AutoSize = true;
            this.gasDensityUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gasDensityUnitLabel.ForeColor = System.Drawing.Color.Black;
            this.gasDensityUnitLabel.Location = new System.Drawing.Point(225, 40);
            this.gasDensityUnitLabel.Name = "gasDensityUnitLabel";
            this.gasDensityUnitLabel.Size = new System.Drawing.Size(35, 13);
            this.gasDensityUnitLabel.TabIndex = 29;
            this.gasDensityUnitLabel.Text = "kg/m³";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(198, 73);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // addButton
            // 
            this.addButton.Enabled = false;
            this.addButton.Location = new System.Drawing.Point(117, 73);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(75, 23);
            this.addButton.TabIndex = 3;
            this.addButton.Text = "Add";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // gasNameTextBox
            // 
            this.gasNameTextBox.Location = new System.Drawing.Point(112, 12);
            this.gasNameTextBox.Name = "gasNameTextBox";
            this.gasNameTextBox.Size = new System.Drawing.Size(107, 20);
            this.gasNameTextBox.TabIndex = 1;
            this.gasNameTextBox.TextChanged += new System.EventHandler(this.gasNameTextBox_TextChanged);
            // 
            // gasNameLabel
            // 
            this.gasNameLabel.AutoSize = true;
            this.gasNameLabel.Location = new System.Drawing.Point(6, 15);
            this.gasNameLabel.Name = "gasNameLabel";
            this.gasNameLabel.Size = new System.Drawing.Size(57, 13);
            this.gasNameLabel.TabIndex = 33;
            this.gasNameLabel.Text = "Gas Name";
            // 
            // gasDensityLabel
            // 
            this.gasDensityLabel.AutoSize = true;
            this.gasDensityLabel.Location = new System.Drawing.Point(6, 40);
            this.gasDensityLabel.Name = "gasDensityLabel";
            this.gasDensityLabel.Size = new System.Drawing.Size(79, 13);
            this.gasDensityLabel.TabIndex = 34;
            this.gasDensityLabel.Text = "Gas Density (ρ)";
            // 
            // AddFanGas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(285, 108);
            this.Controls.Add(this.gasDensityLabel);
            this.Controls.Add(this.gasNameLabel);
            this.Controls.Add(this.gasNameTextBox);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.gasDensityUnitLabel);
            this.Controls.Add(this.gasDensityTextBox);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(293, 135);
            this.MinimumSize = new System.Drawing.Size(293, 135);
            this.Name = "AddGas";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Gas";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox gasDensityTextBox;
        private System.Windows.Forms.Label gasDensityUnitLabel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.TextBox gasNameTextBox;
        private System.Windows.Forms.Label gasNameLabel;
        private System.Windows.Forms.Label gasDensityLabel;
    }
}
