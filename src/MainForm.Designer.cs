namespace calsavan
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.OpenFilesButton = new System.Windows.Forms.Button();
            this.EditModeCheckBox = new System.Windows.Forms.CheckBox();
            this.OptionsButton = new System.Windows.Forms.Button();
            this.StatusTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // OpenFilesButton
            // 
            this.OpenFilesButton.Location = new System.Drawing.Point(12, 12);
            this.OpenFilesButton.Name = "OpenFilesButton";
            this.OpenFilesButton.Size = new System.Drawing.Size(101, 29);
            this.OpenFilesButton.TabIndex = 0;
            this.OpenFilesButton.Text = "Open Files";
            this.OpenFilesButton.UseVisualStyleBackColor = true;
            this.OpenFilesButton.Click += new System.EventHandler(this.OpenFilesButton_Click);
            // 
            // EditModeCheckBox
            // 
            this.EditModeCheckBox.AutoSize = true;
            this.EditModeCheckBox.Location = new System.Drawing.Point(130, 18);
            this.EditModeCheckBox.Name = "EditModeCheckBox";
            this.EditModeCheckBox.Size = new System.Drawing.Size(74, 17);
            this.EditModeCheckBox.TabIndex = 1;
            this.EditModeCheckBox.Text = "Edit Mode";
            this.EditModeCheckBox.UseVisualStyleBackColor = true;
            // 
            // OptionsButton
            // 
            this.OptionsButton.Location = new System.Drawing.Point(571, 12);
            this.OptionsButton.Name = "OptionsButton";
            this.OptionsButton.Size = new System.Drawing.Size(101, 29);
            this.OptionsButton.TabIndex = 2;
            this.OptionsButton.Text = "Options";
            this.OptionsButton.UseVisualStyleBackColor = true;
            this.OptionsButton.Click += new System.EventHandler(this.OptionsButton_Click);
            // 
            // StatusTextBox
            // 
            this.StatusTextBox.Location = new System.Drawing.Point(12, 52);
            this.StatusTextBox.Multiline = true;
            this.StatusTextBox.Name = "StatusTextBox";
            this.StatusTextBox.ReadOnly = true;
            this.StatusTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.StatusTextBox.Size = new System.Drawing.Size(660, 380);
            this.StatusTextBox.TabIndex = 3;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 444);
            this.Controls.Add(this.StatusTextBox);
            this.Controls.Add(this.OptionsButton);
            this.Controls.Add(this.EditModeCheckBox);
            this.Controls.Add(this.OpenFilesButton);
            this.Name = "MainForm";
            this.Text = "calsavan";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button OpenFilesButton;
        private System.Windows.Forms.CheckBox EditModeCheckBox;
        private System.Windows.Forms.Button OptionsButton;
        private System.Windows.Forms.TextBox StatusTextBox;
    }
}
