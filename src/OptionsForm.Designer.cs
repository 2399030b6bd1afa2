namespace calsavan
{
    partial class OptionsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));
            this.label1 = new System.Windows.Forms.Label();
            this.working_directory_label = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.backup_directory_label = new System.Windows.Forms.Label();
            this.change_working_directory_Button = new System.Windows.Forms.Button();
            this.change_backup_directory_Button = new System.Windows.Forms.Button();
            this.exit = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.change_filter_defaults_Button = new System.Windows.Forms.Button();
            this.filter_defaults_label = new System.Windows.Forms.Label();
            this.no_working_directory_Button = new System.Windows.Forms.Button();
            this.AcceptStringPoints = new System.Windows.Forms.CheckBox();
            this.AcceptAnyLocusName = new System.Windows.Forms.CheckBox();
            this.EditModeOn = new System.Windows.Forms.CheckBox();
            this.DetailsToLocus = new System.Windows.Forms.CheckBox();
            this.DXF_scale_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.EditDXFOptionsButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DXF_scale_numericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(302, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Default Working Directory (\"None\" will remember last directory)";
            // 
            // working_directory_label
            // 
            this.working_directory_label.AutoSize = true;
            this.working_directory_label.Location = new System.Drawing.Point(166, 47);
            this.working_directory_label.Name = "working_directory_label";
            this.working_directory_label.Size = new System.Drawing.Size(87, 13);
            this.working_directory_label.TabIndex = 1;
            this.working_directory_label.Text = "working directory";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Backup Directory";
            // 
            // backup_directory_label
            // 
            this.backup_directory_label.AutoSize = true;
            this.backup_directory_label.Location = new System.Drawing.Point(89, 107);
            this.backup_directory_label.Name = "backup_directory_label";
            this.backup_directory_label.Size = new System.Drawing.Size(86, 13);
            this.backup_directory_label.TabIndex = 3;
            this.backup_directory_label.Text = "backup directory";
            // 
            // change_working_directory_Button
            // 
            this.change_working_directory_Button.Location = new System.Drawing.Point(103, 39);
            this.change_working_directory_Button.Name = "change_working_directory_Button";
            this.change_working_directory_Button.Size = new System.Drawing.Size(57, 29);
            this.change_working_directory_Button.TabIndex = 4;
            this.change_working_directory_Button.Text = "Change";
            this.change_working_directory_Button.UseVisualStyleBackColor = true;
            this.change_working_directory_Button.Click += new System.EventHandler(this.change_working_directory_Click);
            // 
            // change_backup_directory_Button
            // 
            this.change_backup_directory_Button.Location = new System.Drawing.Point(20, 99);
            this.change_backup_directory_Button.Name = "change_backup_directory_Button";
            this.change_backup_directory_Button.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.change_backup_directory_Button.Size = new System.Drawing.Size(57, 29);
            this.change_backup_directory_Button.TabIndex = 5;
            this.change_backup_directory_Button.Text = "Change";
            this.change_backup_directory_Button.UseVisualStyleBackColor = true;
            this.change_backup_directory_Button.Click += new System.EventHandler(this.change_backup_directory_Click);
            // 
            // exit
            // 
            this.exit.Location = new System.Drawing.Point(571, 24);
            this.exit.Name = "exit";
            this.exit.Size = new System.Drawing.Size(101, 44);
            this.exit.TabIndex = 6;
            this.exit.Text = "Exit and Save";
            this.exit.UseVisualStyleBackColor = true;
            this.exit.Click += new System.EventHandler(this.exit_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 142);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(257, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Filter Defaults File (File containing default filter strings)";
            // 
            // change_filter_defaults_Button
            // 
            this.change_filter_defaults_Button.Location = new System.Drawing.Point(20, 160);
            this.change_filter_defaults_Button.Name = "change_filter_defaults_Button";
            this.change_filter_defaults_Button.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.change_filter_defaults_Button.Size = new System.Drawing.Size(57, 29);
            this.change_filter_defaults_Button.TabIndex = 8;
            this.change_filter_defaults_Button.Text = "Change";
            this.change_filter_defaults_Button.UseVisualStyleBackColor = true;
            this.change_filter_defaults_Button.Click += new System.EventHandler(this.change_filter_defaults_Button_Click);
            // 
            // filter_defaults_label
            // 
            this.filter_defaults_label.AutoSize = true;
            this.filter_defaults_label.Location = new System.Drawing.Point(89, 168);
            this.filter_defaults_label.Name = "filter_defaults_label";
            this.filter_defaults_label.Size = new System.Drawing.Size(82, 13);
            this.filter_defaults_label.TabIndex = 9;
            this.filter_defaults_label.Text = "filter defaults file";
            // 
            // no_working_directory_Button
            // 
            this.no_working_directory_Button.Location = new System.Drawing.Point(20, 39);
            this.no_working_directory_Button.Name = "no_working_directory_Button";
            this.no_working_directory_Button.Size = new System.Drawing.Size(57, 29);
            this.no_working_directory_Button.TabIndex = 10;
            this.no_working_directory_Button.Text = "None";
            this.no_working_directory_Button.UseVisualStyleBackColor = true;
            this.no_working_directory_Button.Click += new System.EventHandler(this.no_working_directory_Button_Click);
            // 
            // AcceptStringPoints
            // 
            this.AcceptStringPoints.AutoSize = true;
            this.AcceptStringPoints.Location = new System.Drawing.Point(15, 256);
            this.AcceptStringPoints.Name = "AcceptStringPoints";
            this.AcceptStringPoints.Size = new System.Drawing.Size(266, 17);
            this.AcceptStringPoints.TabIndex = 12;
            this.AcceptStringPoints.Text = "Accept String Based Point Values (Default is False)";
            this.AcceptStringPoints.UseVisualStyleBackColor = true;
            this.AcceptStringPoints.CheckedChanged += new System.EventHandler(this.AcceptStringPoints_CheckedChanged);
            // 
            // AcceptAnyLocusName
            // 
            this.AcceptAnyLocusName.AutoSize = true;
            this.AcceptAnyLocusName.Location = new System.Drawing.Point(15, 291);
            this.AcceptAnyLocusName.Name = "AcceptAnyLocusName";
            this.AcceptAnyLocusName.Size = new System.Drawing.Size(443, 30);
            this.AcceptAnyLocusName.TabIndex = 13;
            this.AcceptAnyLocusName.Text = "Accept Any Locus Name (default is False: Only accepts legitimate names e.g 2012Q001)\r\nNOTE: This is dangerous for the database";
            this.AcceptAnyLocusName.UseVisualStyleBackColor = true;
            this.AcceptAnyLocusName.CheckedChanged += new System.EventHandler(this.AcceptAnyLocusName_CheckedChanged);
            // 
            // EditModeOn
            // 
            this.EditModeOn.AutoSize = true;
            this.EditModeOn.Location = new System.Drawing.Point(15, 219);
            this.EditModeOn.Name = "EditModeOn";
            this.EditModeOn.Size = new System.Drawing.Size(213, 17);
            this.EditModeOn.TabIndex = 14;
            this.EditModeOn.Text = "Edit Mode On By Default (Default is Off)";
            this.EditModeOn.UseVisualStyleBackColor = true;
            this.EditModeOn.CheckedChanged += new System.EventHandler(this.EditModeOn_CheckedChanged);
            // 
            // DetailsToLocus
            // 
            this.DetailsToLocus.AutoSize = true;
            this.DetailsToLocus.Location = new System.Drawing.Point(15, 344);
            this.DetailsToLocus.Name = "DetailsToLocus";
            this.DetailsToLocus.Size = new System.Drawing.Size(476, 30);
            this.DetailsToLocus.TabIndex = 15;
            this.DetailsToLocus.Text = "If the first word in the Details field is a legitimate locus name, then set the locus field to this value\r\n(Default is false)";
            this.DetailsToLocus.UseVisualStyleBackColor = true;
            this.DetailsToLocus.CheckedChanged += new System.EventHandler(this.DetailsToLocus_CheckedChanged);
            // 
            // DXF_scale_numericUpDown
            // 
            this.DXF_scale_numericUpDown.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.DXF_scale_numericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.DXF_scale_numericUpDown.InterceptArrowKeys = false;
            this.DXF_scale_numericUpDown.Location = new System.Drawing.Point(15, 405);
            this.DXF_scale_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.DXF_scale_numericUpDown.Name = "DXF_scale_numericUpDown";
            this.DXF_scale_numericUpDown.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DXF_scale_numericUpDown.Size = new System.Drawing.Size(40, 20);
            this.DXF_scale_numericUpDown.TabIndex = 17;
            this.DXF_scale_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.DXF_scale_numericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.DXF_scale_numericUpDown.ValueChanged += new System.EventHandler(this.DXF_scale_numericUpDown_ValueChanged);
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(70, 399);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(586, 33);
            this.textBox1.TabIndex = 19;
            this.textBox1.Text = "This is the scale value for .dxf file text and icon values. The value of 1.0 should be good for most 5x5M squares. \r\nA value of 3.0 should be good for most Areas";
            // 
            // EditDXFOptionsButton
            // 
            this.EditDXFOptionsButton.Location = new System.Drawing.Point(571, 97);
            this.EditDXFOptionsButton.Name = "EditDXFOptionsButton";
            this.EditDXFOptionsButton.Size = new System.Drawing.Size(101, 49);
            this.EditDXFOptionsButton.TabIndex = 20;
            this.EditDXFOptionsButton.Text = "Edit DXF options";
            this.EditDXFOptionsButton.UseVisualStyleBackColor = true;
            this.EditDXFOptionsButton.Click += new System.EventHandler(this.EditDXFOptionsButton_Click);
            // 
            // OptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(707, 465);
            this.Controls.Add(this.EditDXFOptionsButton);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.DXF_scale_numericUpDown);
            this.Controls.Add(this.DetailsToLocus);
            this.Controls.Add(this.EditModeOn);
            this.Controls.Add(this.AcceptAnyLocusName);
            this.Controls.Add(this.AcceptStringPoints);
            this.Controls.Add(this.no_working_directory_Button);
            this.Controls.Add(this.filter_defaults_label);
            this.Controls.Add(this.change_filter_defaults_Button);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.exit);
            this.Controls.Add(this.change_backup_directory_Button);
            this.Controls.Add(this.change_working_directory_Button);
            this.Controls.Add(this.backup_directory_label);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.working_directory_label);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OptionsForm";
            this.Text = "calsavan options";
            ((System.ComponentModel.ISupportInitialize)(this.DXF_scale_numericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label working_directory_label;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label backup_directory_label;
        private System.Windows.Forms.Button change_working_directory_Button;
        private System.Windows.Forms.Button change_backup_directory_Button;
        private System.Windows.Forms.Button exit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button change_filter_defaults_Button;
        private System.Windows.Forms.Label filter_defaults_label;
        private System.Windows.Forms.Button no_working_directory_Button;
        private System.Windows.Forms.CheckBox AcceptStringPoints;
        private System.Windows.Forms.CheckBox AcceptAnyLocusName;
        private System.Windows.Forms.CheckBox EditModeOn;
        private System.Windows.Forms.CheckBox DetailsToLocus;
        private System.Windows.Forms.NumericUpDown DXF_scale_numericUpDown;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button EditDXFOptionsButton;
    }
}
