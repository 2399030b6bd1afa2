/*
 * A modal dialog that asks for a locus when a file name gives none. Call GetLocus first, then read
 * IsChangeFilenameChecked afterwards.
 */
using System.Windows.Forms;

namespace calsavan
{
    /// <summary>
    /// Asks for the locus of a file whose name is no locus.
    /// </summary>
    public class GetLocusForm : Form
    {
        private System.Windows.Forms.Label FileNameLabel;
        private System.Windows.Forms.TextBox LocusTextBox;
        private System.Windows.Forms.CheckBox ChangeFilenameCheckBox;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button CancelLocusButton;

        public GetLocusForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the dialog modally and returns the typed locus, or "" when it is cancelled.
        /// </summary>
        public string GetLocus(string fileName)
        {
            FileNameLabel.Text = "No locus could be taken from the file name " + fileName + ". Locus (e.g. 2012/Q/001):";
            // Enter or the OK button closes the dialog with OK. Escape or Cancel closes it with
            // Cancel, which drops the typed text and returns "".
            return ShowDialog() == DialogResult.OK ? LocusTextBox.Text : "";
        }

        public bool IsChangeFilenameChecked
        {
            get { return ChangeFilenameCheckBox.Checked; }
        }

        /// <summary>
        /// Builds a fixed-border dialog and sets AcceptButton and CancelButton so the keyboard
        /// reaches both buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.FileNameLabel = new System.Windows.Forms.Label();
            this.LocusTextBox = new System.Windows.Forms.TextBox();
            this.ChangeFilenameCheckBox = new System.Windows.Forms.CheckBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.CancelLocusButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // FileNameLabel
            // 
            this.FileNameLabel.Location = new System.Drawing.Point(12, 9);
            this.FileNameLabel.Name = "FileNameLabel";
            this.FileNameLabel.Size = new System.Drawing.Size(400, 30);
            this.FileNameLabel.TabIndex = 0;
            // 
            // LocusTextBox
            // 
            this.LocusTextBox.Location = new System.Drawing.Point(15, 45);
            this.LocusTextBox.Name = "LocusTextBox";
            this.LocusTextBox.Size = new System.Drawing.Size(200, 20);
            this.LocusTextBox.TabIndex = 1;
            // 
            // ChangeFilenameCheckBox
            // 
            this.ChangeFilenameCheckBox.AutoSize = true;
            this.ChangeFilenameCheckBox.Location = new System.Drawing.Point(15, 75);
            this.ChangeFilenameCheckBox.Name = "ChangeFilenameCheckBox";
            this.ChangeFilenameCheckBox.Size = new System.Drawing.Size(200, 17);
            this.ChangeFilenameCheckBox.TabIndex = 2;
            this.ChangeFilenameCheckBox.Text = "Change the file name to the locus";
            this.ChangeFilenameCheckBox.UseVisualStyleBackColor = true;
            // 
            // OKButton
            // 
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Location = new System.Drawing.Point(256, 105);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 25);
            this.OKButton.TabIndex = 3;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            // 
            // CancelLocusButton
            // 
            this.CancelLocusButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelLocusButton.Location = new System.Drawing.Point(337, 105);
            this.CancelLocusButton.Name = "CancelLocusButton";
            this.CancelLocusButton.Size = new System.Drawing.Size(75, 25);
            this.CancelLocusButton.TabIndex = 4;
            this.CancelLocusButton.Text = "Cancel";
            this.CancelLocusButton.UseVisualStyleBackColor = true;
            // 
            // GetLocusForm
            // 
            this.AcceptButton = this.OKButton;
            this.CancelButton = this.CancelLocusButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 142);
            this.Controls.Add(this.CancelLocusButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.ChangeFilenameCheckBox);
            this.Controls.Add(this.LocusTextBox);
            this.Controls.Add(this.FileNameLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "GetLocusForm";
            this.Text = "Locus";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
