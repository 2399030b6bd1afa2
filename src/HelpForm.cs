/*
 * Loads an RTF file into a read-only text box that fills the window, then shows the window;
 * loading comes first so the text is there once the window appears.
 */
using System.Windows.Forms;

namespace calsavan
{
    /// <summary>
    /// Shows an RTF help file. It is not modal, so the Edit screen stays usable beside it.
    /// </summary>
    public class HelpForm : Form
    {
        private System.Windows.Forms.RichTextBox HelpRichTextBox;

        public HelpForm()
        {
            InitializeComponent();
        }

        public void ShowHelp(string rtf_file)
        {
            // If LoadFile throws on a missing file or one that is not RTF, the Show call below is
            // skipped and the window stays hidden.
            HelpRichTextBox.LoadFile(rtf_file);
            Show();
        }

        private void InitializeComponent()
        {
            this.HelpRichTextBox = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // HelpRichTextBox
            // 
            this.HelpRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HelpRichTextBox.Name = "HelpRichTextBox";
            this.HelpRichTextBox.ReadOnly = true;
            this.HelpRichTextBox.TabIndex = 0;
            // 
            // HelpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Controls.Add(this.HelpRichTextBox);
            this.Name = "HelpForm";
            this.Text = "Filter Help";
            this.ResumeLayout(false);
        }
    }
}
