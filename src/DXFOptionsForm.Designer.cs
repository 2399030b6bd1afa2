using System;
using System.Drawing;
using System.Windows.Forms;

namespace calsavan
{
    partial class DXFOptionsForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Creates every control of the window and lays out its pages. The PT/PTTOP/PTBOT page and
        /// most of the AR/FL/LB/VS page are laid out by LayoutPTAndARTabs.
        /// </summary>
        private void InitializeComponent()
        {
            this.OptionsTabControl = new TabControl();
            this.CodeTabPage = new TabPage();
            this.PointNameTagPage = new TabPage();
            this.PT_PTTOP_PTBOT_Tab = new TabPage();
            this.AR_FL_LB_VS_Tab = new TabPage();
            this.BND_BOT_TOP_FLR_Tab = new TabPage();
            this.colorDialog1 = new ColorDialog();
            this.CodeTextStyleButton = new Button();
            this.CodeTextColorButton = new Button();
            this.label3 = new Label();
            this.CodeTextLayerTextBox = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.CodeTextAlignmentComboBox = new ComboBox();
            this.CodeTextXOffsetTextBox = new TextBox();
            this.label10 = new Label();
            this.CodeTextYOffsetTextBox = new TextBox();
            this.label9 = new Label();
            this.CodeTextZOffsetTextBox = new TextBox();
            this.label8 = new Label();
            this.CodeTextRotationTextBox = new TextBox();
            this.label7 = new Label();
            this.CodeTextTextAngleTextBox = new TextBox();
            this.label6 = new Label();
            this.label5 = new Label();
            this.CodeTextLayerIsVisibleCheckBox = new CheckBox();
            this.label4 = new Label();
            this.CodeTextSizeTextBox = new TextBox();
            this.label11 = new Label();
            this.PointTabPage = new TabPage();
            this.panel5 = new Panel();
            this.PointLayerIsVisibleCheckBox = new CheckBox();
            this.label52 = new Label();
            this.label53 = new Label();
            this.PointLayerTextBox = new TextBox();
            this.label54 = new Label();
            this.PointColorButton = new Button();
            this.SaveXMLFileButton = new Button();
            this.label73 = new Label();
            this.label72 = new Label();
            this.label71 = new Label();
            this.label70 = new Label();
            this.label59 = new Label();
            this.label60 = new Label();
            this.label61 = new Label();
            this.label62 = new Label();
            this.label63 = new Label();
            this.label64 = new Label();
            this.label65 = new Label();
            this.label66 = new Label();
            this.label67 = new Label();
            this.label68 = new Label();
            this.label69 = new Label();
            this.AR1 = new ComboBox();
            this.AR2 = new TextBox();
            this.AR3 = new Button();
            this.AR4 = new CheckBox();
            this.AR7 = new TextBox();
            this.AR13 = new TextBox();
            this.AR14 = new TextBox();
            this.AR15 = new TextBox();
            this.AR16 = new TextBox();
            this.AR12 = new ComboBox();
            this.AR10 = new TextBox();
            this.AR17 = new TextBox();
            this.AR11 = new CheckBox();
            this.AR8 = new Button();
            this.AR6 = new Button();
            this.groupBox1 = new GroupBox();
            this.groupBox3 = new GroupBox();
            this.FL1 = new ComboBox();
            this.FL2 = new TextBox();
            this.FL3 = new Button();
            this.FL4 = new CheckBox();
            this.FL7 = new TextBox();
            this.FL13 = new TextBox();
            this.FL14 = new TextBox();
            this.FL15 = new TextBox();
            this.FL16 = new TextBox();
            this.FL12 = new ComboBox();
            this.FL10 = new TextBox();
            this.FL17 = new TextBox();
            this.FL11 = new CheckBox();
            this.FL8 = new Button();
            this.FL6 = new Button();
            this.label74 = new Label();
            this.groupBox5 = new GroupBox();
            this.VS5 = new TextBox();
            this.textBox77 = new TextBox();
            this.VS1 = new ComboBox();
            this.VS2 = new TextBox();
            this.VS3 = new Button();
            this.VS4 = new CheckBox();
            this.VS7 = new TextBox();
            this.VS13 = new TextBox();
            this.VS14 = new TextBox();
            this.VS15 = new TextBox();
            this.VS16 = new TextBox();
            this.VS12 = new ComboBox();
            this.VS10 = new TextBox();
            this.VS17 = new TextBox();
            this.VS11 = new CheckBox();
            this.VS8 = new Button();
            this.VS6 = new Button();
            this.groupBox7 = new GroupBox();
            this.LB5 = new TextBox();
            this.textBox75 = new TextBox();
            this.LB1 = new ComboBox();
            this.LB2 = new TextBox();
            this.LB3 = new Button();
            this.LB4 = new CheckBox();
            this.LB7 = new TextBox();
            this.LB13 = new TextBox();
            this.LB14 = new TextBox();
            this.LB15 = new TextBox();
            this.LB16 = new TextBox();
            this.LB12 = new ComboBox();
            this.LB10 = new TextBox();
            this.LB17 = new TextBox();
            this.LB11 = new CheckBox();
            this.LB8 = new Button();
            this.LB6 = new Button();
            this.FL5 = new TextBox();
            this.AR5 = new TextBox();
            this.label75 = new Label();
            this.groupBox9 = new GroupBox();
            this.FLR5 = new TextBox();
            this.FLR1 = new ComboBox();
            this.FLR2 = new TextBox();
            this.FLR3 = new Button();
            this.FLR4 = new CheckBox();
            this.FLR7 = new TextBox();
            this.FLR13 = new TextBox();
            this.FLR14 = new TextBox();
            this.FLR15 = new TextBox();
            this.FLR16 = new TextBox();
            this.FLR12 = new ComboBox();
            this.FLR10 = new TextBox();
            this.FLR17 = new TextBox();
            this.FLR11 = new CheckBox();
            this.FLR8 = new Button();
            this.FLR6 = new Button();
            this.groupBox11 = new GroupBox();
            this.TOP5 = new TextBox();
            this.TOP1 = new ComboBox();
            this.TOP2 = new TextBox();
            this.TOP3 = new Button();
            this.TOP4 = new CheckBox();
            this.TOP7 = new TextBox();
            this.TOP13 = new TextBox();
            this.TOP14 = new TextBox();
            this.TOP15 = new TextBox();
            this.TOP16 = new TextBox();
            this.TOP12 = new ComboBox();
            this.TOP10 = new TextBox();
            this.TOP17 = new TextBox();
            this.TOP11 = new CheckBox();
            this.TOP8 = new Button();
            this.TOP6 = new Button();
            this.groupBox13 = new GroupBox();
            this.BOT5 = new TextBox();
            this.BOT1 = new ComboBox();
            this.BOT2 = new TextBox();
            this.BOT3 = new Button();
            this.BOT4 = new CheckBox();
            this.BOT7 = new TextBox();
            this.BOT13 = new TextBox();
            this.BOT14 = new TextBox();
            this.BOT15 = new TextBox();
            this.BOT16 = new TextBox();
            this.BOT12 = new ComboBox();
            this.BOT10 = new TextBox();
            this.BOT17 = new TextBox();
            this.BOT11 = new CheckBox();
            this.BOT8 = new Button();
            this.BOT6 = new Button();
            this.groupBox15 = new GroupBox();
            this.BND5 = new TextBox();
            this.BND1 = new ComboBox();
            this.BND2 = new TextBox();
            this.BND3 = new Button();
            this.BND4 = new CheckBox();
            this.BND7 = new TextBox();
            this.BND13 = new TextBox();
            this.BND14 = new TextBox();
            this.BND15 = new TextBox();
            this.BND16 = new TextBox();
            this.BND12 = new ComboBox();
            this.BND10 = new TextBox();
            this.BND17 = new TextBox();
            this.BND11 = new CheckBox();
            this.BND8 = new Button();
            this.BND6 = new Button();
            this.label76 = new Label();
            this.label77 = new Label();
            this.label78 = new Label();
            this.label79 = new Label();
            this.label80 = new Label();
            this.label81 = new Label();
            this.label82 = new Label();
            this.label83 = new Label();
            this.label84 = new Label();
            this.label85 = new Label();
            this.label86 = new Label();
            this.label87 = new Label();
            this.label88 = new Label();
            this.label89 = new Label();
            this.label90 = new Label();
            this.SaveChangesButton = new Button();
            this.LoadXMLFileButton = new Button();
            this.openFileDialog1 = new OpenFileDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.ReloadDefaultButton = new Button();
            this.label45 = new Label();
            this.groupBox2 = new GroupBox();
            this.PTBOT5 = new TextBox();
            this.textBox2 = new TextBox();
            this.PTBOT1 = new ComboBox();
            this.PTBOT2 = new TextBox();
            this.PTBOT3 = new Button();
            this.PTBOT4 = new CheckBox();
            this.PTBOT7 = new TextBox();
            this.PTBOT13 = new TextBox();
            this.PTBOT14 = new TextBox();
            this.PTBOT15 = new TextBox();
            this.PTBOT16 = new TextBox();
            this.PTBOT12 = new ComboBox();
            this.PTBOT10 = new TextBox();
            this.PTBOT17 = new TextBox();
            this.PTBOT11 = new CheckBox();
            this.PTBOT8 = new Button();
            this.PTBOT6 = new Button();
            this.groupBox4 = new GroupBox();
            this.PTTOP5 = new TextBox();
            this.PTTOP1 = new ComboBox();
            this.PTTOP2 = new TextBox();
            this.PTTOP3 = new Button();
            this.PTTOP4 = new CheckBox();
            this.PTTOP7 = new TextBox();
            this.PTTOP13 = new TextBox();
            this.PTTOP14 = new TextBox();
            this.PTTOP15 = new TextBox();
            this.PTTOP16 = new TextBox();
            this.PTTOP12 = new ComboBox();
            this.PTTOP10 = new TextBox();
            this.PTTOP17 = new TextBox();
            this.PTTOP11 = new CheckBox();
            this.PTTOP8 = new Button();
            this.PTTOP6 = new Button();
            this.groupBox6 = new GroupBox();
            this.PT5 = new TextBox();
            this.PT1 = new ComboBox();
            this.PT2 = new TextBox();
            this.PT3 = new Button();
            this.PT4 = new CheckBox();
            this.PT7 = new TextBox();
            this.PT13 = new TextBox();
            this.PT14 = new TextBox();
            this.PT15 = new TextBox();
            this.PT16 = new TextBox();
            this.PT12 = new ComboBox();
            this.PT10 = new TextBox();
            this.PT17 = new TextBox();
            this.PT11 = new CheckBox();
            this.PT8 = new Button();
            this.PT6 = new Button();
            this.label46 = new Label();
            this.label47 = new Label();
            this.label48 = new Label();
            this.label49 = new Label();
            this.label50 = new Label();
            this.label51 = new Label();
            this.label55 = new Label();
            this.label56 = new Label();
            this.label57 = new Label();
            this.label58 = new Label();
            this.label91 = new Label();
            this.label92 = new Label();
            this.label93 = new Label();
            this.label94 = new Label();
            this.label95 = new Label();
            this.WL_WLTOP_WLBOT_Tab = new TabPage();
            this.label96 = new Label();
            this.groupBox8 = new GroupBox();
            this.WLBOT5 = new TextBox();
            this.textBox3 = new TextBox();
            this.WLBOT1 = new ComboBox();
            this.WLBOT2 = new TextBox();
            this.WLBOT3 = new Button();
            this.WLBOT4 = new CheckBox();
            this.WLBOT7 = new TextBox();
            this.WLBOT13 = new TextBox();
            this.WLBOT14 = new TextBox();
            this.WLBOT15 = new TextBox();
            this.WLBOT16 = new TextBox();
            this.WLBOT12 = new ComboBox();
            this.WLBOT10 = new TextBox();
            this.WLBOT17 = new TextBox();
            this.WLBOT11 = new CheckBox();
            this.WLBOT8 = new Button();
            this.WLBOT6 = new Button();
            this.groupBox10 = new GroupBox();
            this.WLTOP5 = new TextBox();
            this.WLTOP1 = new ComboBox();
            this.WLTOP2 = new TextBox();
            this.WLTOP3 = new Button();
            this.WLTOP4 = new CheckBox();
            this.WLTOP7 = new TextBox();
            this.WLTOP13 = new TextBox();
            this.WLTOP14 = new TextBox();
            this.WLTOP15 = new TextBox();
            this.WLTOP16 = new TextBox();
            this.WLTOP12 = new ComboBox();
            this.WLTOP10 = new TextBox();
            this.WLTOP17 = new TextBox();
            this.WLTOP11 = new CheckBox();
            this.WLTOP8 = new Button();
            this.WLTOP6 = new Button();
            this.groupBox12 = new GroupBox();
            this.WL5 = new TextBox();
            this.WL1 = new ComboBox();
            this.WL2 = new TextBox();
            this.WL3 = new Button();
            this.WL4 = new CheckBox();
            this.WL7 = new TextBox();
            this.WL13 = new TextBox();
            this.WL14 = new TextBox();
            this.WL15 = new TextBox();
            this.WL16 = new TextBox();
            this.WL12 = new ComboBox();
            this.WL10 = new TextBox();
            this.WL17 = new TextBox();
            this.WL11 = new CheckBox();
            this.WL8 = new Button();
            this.WL6 = new Button();
            this.label97 = new Label();
            this.label98 = new Label();
            this.label99 = new Label();
            this.label100 = new Label();
            this.label101 = new Label();
            this.label102 = new Label();
            this.label103 = new Label();
            this.label104 = new Label();
            this.label105 = new Label();
            this.label106 = new Label();
            this.label107 = new Label();
            this.label108 = new Label();
            this.label109 = new Label();
            this.label110 = new Label();
            this.label111 = new Label();
            this.SCT_MSC_UNK_Tab = new TabPage();
            this.label112 = new Label();
            this.groupBox14 = new GroupBox();
            this.UNK5 = new TextBox();
            this.textBox4 = new TextBox();
            this.UNK1 = new ComboBox();
            this.UNK2 = new TextBox();
            this.UNK3 = new Button();
            this.UNK4 = new CheckBox();
            this.UNK7 = new TextBox();
            this.UNK13 = new TextBox();
            this.UNK14 = new TextBox();
            this.UNK15 = new TextBox();
            this.UNK16 = new TextBox();
            this.UNK12 = new ComboBox();
            this.UNK10 = new TextBox();
            this.UNK17 = new TextBox();
            this.UNK11 = new CheckBox();
            this.UNK8 = new Button();
            this.UNK6 = new Button();
            this.groupBox16 = new GroupBox();
            this.MSC5 = new TextBox();
            this.MSC1 = new ComboBox();
            this.MSC2 = new TextBox();
            this.MSC3 = new Button();
            this.MSC4 = new CheckBox();
            this.MSC7 = new TextBox();
            this.MSC13 = new TextBox();
            this.MSC14 = new TextBox();
            this.MSC15 = new TextBox();
            this.MSC16 = new TextBox();
            this.MSC12 = new ComboBox();
            this.MSC10 = new TextBox();
            this.MSC17 = new TextBox();
            this.MSC11 = new CheckBox();
            this.MSC8 = new Button();
            this.MSC6 = new Button();
            this.groupBox17 = new GroupBox();
            this.SCT5 = new TextBox();
            this.SCT1 = new ComboBox();
            this.SCT2 = new TextBox();
            this.SCT3 = new Button();
            this.SCT4 = new CheckBox();
            this.SCT7 = new TextBox();
            this.SCT13 = new TextBox();
            this.SCT14 = new TextBox();
            this.SCT15 = new TextBox();
            this.SCT16 = new TextBox();
            this.SCT12 = new ComboBox();
            this.SCT10 = new TextBox();
            this.SCT17 = new TextBox();
            this.SCT11 = new CheckBox();
            this.SCT8 = new Button();
            this.SCT6 = new Button();
            this.label113 = new Label();
            this.label114 = new Label();
            this.label115 = new Label();
            this.label116 = new Label();
            this.label117 = new Label();
            this.label118 = new Label();
            this.label119 = new Label();
            this.label120 = new Label();
            this.label121 = new Label();
            this.label122 = new Label();
            this.label123 = new Label();
            this.label124 = new Label();
            this.label125 = new Label();
            this.label126 = new Label();
            this.label127 = new Label();
            this.groupBox18 = new GroupBox();
            this.PointNameTextSizeTextBox = new TextBox();
            this.PointNameAlignmentComboBox = new ComboBox();
            this.PointNameXOffsetTextBox = new TextBox();
            this.PointNameYOffsetTextBox = new TextBox();
            this.PointNameZOffsetTextBox = new TextBox();
            this.PointNameRotationTextBox = new TextBox();
            this.PointNameTextAngleTextBox = new TextBox();
            this.PointNameLayerIsVisibleCheckBox = new CheckBox();
            this.PointNameLayerTextBox = new TextBox();
            this.PointNameColorButton = new Button();
            this.PointNameStyleButton = new Button();
            this.label23 = new Label();
            this.label24 = new Label();
            this.label25 = new Label();
            this.label26 = new Label();
            this.label27 = new Label();
            this.label28 = new Label();
            this.label29 = new Label();
            this.label30 = new Label();
            this.label31 = new Label();
            this.label32 = new Label();
            this.label33 = new Label();
            this.groupBox19 = new GroupBox();
            this.groupBox20 = new GroupBox();
            this.LocusTextSizeTextBox = new TextBox();
            this.LocusAlignmentComboBox = new ComboBox();
            this.LocusXOffsetTextBox = new TextBox();
            this.LocusYOffsetTextBox = new TextBox();
            this.LocusZOffsetTextBox = new TextBox();
            this.LocusRotationTextBox = new TextBox();
            this.LocusTextAngleTextBox = new TextBox();
            this.LocusLayerIsVisibleCheckBox = new CheckBox();
            this.LocusLayerTextBox = new TextBox();
            this.LocusColorButton = new Button();
            this.LocusStyleButton = new Button();
            this.groupBox21 = new GroupBox();
            this.CoodsTextSizeTextBox = new TextBox();
            this.CoodsAlignmentComboBox = new ComboBox();
            this.CoodsXOffsetTextBox = new TextBox();
            this.CoodsYOffsetTextBox = new TextBox();
            this.CoodsZOffsetTextBox = new TextBox();
            this.CoodsRotationTextBox = new TextBox();
            this.CoodsTextAngleTextBox = new TextBox();
            this.CoodsLayerIsVisibleCheckBox = new CheckBox();
            this.CoodsLayerTextBox = new TextBox();
            this.CoodsColorButton = new Button();
            this.CoodsStyleButton = new Button();
            this.OptionsTabControl.SuspendLayout();
            this.CodeTabPage.SuspendLayout();
            this.PointNameTagPage.SuspendLayout();
            this.PT_PTTOP_PTBOT_Tab.SuspendLayout();
            this.AR_FL_LB_VS_Tab.SuspendLayout();
            this.BND_BOT_TOP_FLR_Tab.SuspendLayout();
            this.PointTabPage.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.WL_WLTOP_WLBOT_Tab.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.SCT_MSC_UNK_Tab.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.SuspendLayout();
            //
            // OptionsTabControl
            //
            this.OptionsTabControl.Controls.Add(this.PointTabPage);
            this.OptionsTabControl.Controls.Add(this.CodeTabPage);
            this.OptionsTabControl.Controls.Add(this.PointNameTagPage);
            this.OptionsTabControl.Controls.Add(this.PT_PTTOP_PTBOT_Tab);
            this.OptionsTabControl.Controls.Add(this.AR_FL_LB_VS_Tab);
            this.OptionsTabControl.Controls.Add(this.BND_BOT_TOP_FLR_Tab);
            this.OptionsTabControl.Controls.Add(this.WL_WLTOP_WLBOT_Tab);
            this.OptionsTabControl.Controls.Add(this.SCT_MSC_UNK_Tab);
            this.OptionsTabControl.Location = new Point(12, 12);
            this.OptionsTabControl.Name = "OptionsTabControl";
            this.OptionsTabControl.SelectedIndex = 0;
            this.OptionsTabControl.Size = new Size(746, 415);
            this.OptionsTabControl.TabIndex = 0;
            //
            // PointTabPage
            //
            this.PointTabPage.Controls.Add(this.panel5);
            this.PointTabPage.Location = new Point(4, 22);
            this.PointTabPage.Name = "PointTabPage";
            this.PointTabPage.Padding = new Padding(3);
            this.PointTabPage.Size = new Size(738, 389);
            this.PointTabPage.TabIndex = 2;
            this.PointTabPage.Text = "Point";
            this.PointTabPage.UseVisualStyleBackColor = true;
            //
            // panel5
            //
            this.panel5.Controls.Add(this.label54);
            this.panel5.Controls.Add(this.PointColorButton);
            this.panel5.Controls.Add(this.label53);
            this.panel5.Controls.Add(this.PointLayerTextBox);
            this.panel5.Controls.Add(this.label52);
            this.panel5.Controls.Add(this.PointLayerIsVisibleCheckBox);
            this.panel5.Location = new Point(20, 20);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(320, 90);
            this.panel5.TabIndex = 0;
            //
            // label54
            //
            this.label54.AutoSize = true;
            this.label54.Location = new Point(10, 14);
            this.label54.Name = "label54";
            this.label54.Size = new Size(99, 13);
            this.label54.TabIndex = 0;
            this.label54.Text = "Point Layer Color :";
            //
            // PointColorButton
            //
            this.PointColorButton.Location = new Point(160, 10);
            this.PointColorButton.Name = "PointColorButton";
            this.PointColorButton.Size = new Size(75, 21);
            this.PointColorButton.TabIndex = 1;
            this.PointColorButton.Text = "Pick Color";
            this.PointColorButton.UseVisualStyleBackColor = true;
            this.PointColorButton.Click += new EventHandler(this.ColorButton_Click);
            //
            // label53
            //
            this.label53.AutoSize = true;
            this.label53.Location = new Point(10, 40);
            this.label53.Name = "label53";
            this.label53.Size = new Size(99, 13);
            this.label53.TabIndex = 2;
            this.label53.Text = "Point Layer Name :";
            //
            // PointLayerTextBox
            //
            this.PointLayerTextBox.Location = new Point(160, 36);
            this.PointLayerTextBox.Name = "PointLayerTextBox";
            this.PointLayerTextBox.Size = new Size(120, 20);
            this.PointLayerTextBox.TabIndex = 3;
            this.PointLayerTextBox.Text = "Layer Name";
            //
            // label52
            //
            this.label52.AutoSize = true;
            this.label52.Location = new Point(10, 66);
            this.label52.Name = "label52";
            this.label52.Size = new Size(126, 13);
            this.label52.TabIndex = 4;
            this.label52.Text = "Point Layer Is Visible? :";
            //
            // PointLayerIsVisibleCheckBox
            //
            this.PointLayerIsVisibleCheckBox.AutoSize = true;
            this.PointLayerIsVisibleCheckBox.Location = new Point(163, 66);
            this.PointLayerIsVisibleCheckBox.Name = "PointLayerIsVisibleCheckBox";
            this.PointLayerIsVisibleCheckBox.Size = new Size(15, 14);
            this.PointLayerIsVisibleCheckBox.TabIndex = 5;
            this.PointLayerIsVisibleCheckBox.UseVisualStyleBackColor = true;
            //
            // CodeTabPage
            //
            this.LayoutRowLabels(this.CodeTabPage, 30, 20, TextRowTexts, TextRowTops, 0, 1, 0,
                this.label1, this.label2, this.label3, this.label4, this.label5, this.label6,
                this.label7, this.label8, this.label9, this.label10, this.label11);
            this.LayoutTextRows(this.CodeTabPage, "CodeText", 170, 20, 20,
                this.CodeTextColorButton, this.CodeTextStyleButton, this.CodeTextSizeTextBox,
                this.CodeTextLayerTextBox, this.CodeTextLayerIsVisibleCheckBox, this.CodeTextAlignmentComboBox,
                this.CodeTextTextAngleTextBox, this.CodeTextRotationTextBox, this.CodeTextXOffsetTextBox,
                this.CodeTextYOffsetTextBox, this.CodeTextZOffsetTextBox);
            this.CodeTextSizeTextBox.Name = "CodeTextSizeTextBox";
            this.CodeTabPage.Location = new Point(4, 22);
            this.CodeTabPage.Name = "CodeTabPage";
            this.CodeTabPage.Padding = new Padding(3);
            this.CodeTabPage.Size = new Size(738, 389);
            this.CodeTabPage.TabIndex = 3;
            this.CodeTabPage.Text = "Code Text";
            this.CodeTabPage.UseVisualStyleBackColor = true;
            //
            // PointNameTagPage
            //
            this.PointNameTagPage.Controls.Add(this.groupBox19);
            this.PointNameTagPage.Controls.Add(this.groupBox18);
            this.PointNameTagPage.Controls.Add(this.groupBox20);
            this.PointNameTagPage.Controls.Add(this.groupBox21);
            this.PointNameTagPage.Location = new Point(4, 22);
            this.PointNameTagPage.Name = "PointNameTagPage";
            this.PointNameTagPage.Padding = new Padding(3);
            this.PointNameTagPage.Size = new Size(738, 389);
            this.PointNameTagPage.TabIndex = 4;
            this.PointNameTagPage.Text = "Point Name/Locus/Coordinates";
            this.PointNameTagPage.UseVisualStyleBackColor = true;
            //
            // groupBox19
            //
            this.LayoutRowLabels(this.groupBox19, 8, 20, TextRowTexts, TextRowTops, 0, 23, 0,
                this.label23, this.label24, this.label25, this.label26, this.label27, this.label28,
                this.label29, this.label30, this.label31, this.label32, this.label33);
            this.groupBox19.Location = new Point(10, 10);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new Size(130, 320);
            this.groupBox19.TabIndex = 0;
            this.groupBox19.TabStop = false;
            //
            // groupBox18
            //
            this.LayoutTextRows(this.groupBox18, "PointName", 10, 20, 0,
                this.PointNameColorButton, this.PointNameStyleButton, this.PointNameTextSizeTextBox,
                this.PointNameLayerTextBox, this.PointNameLayerIsVisibleCheckBox, this.PointNameAlignmentComboBox,
                this.PointNameTextAngleTextBox, this.PointNameRotationTextBox, this.PointNameXOffsetTextBox,
                this.PointNameYOffsetTextBox, this.PointNameZOffsetTextBox);
            this.groupBox18.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox18.Location = new Point(145, 10);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new Size(160, 320);
            this.groupBox18.TabIndex = 1;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Point Name";
            //
            // groupBox20
            //
            this.LayoutTextRows(this.groupBox20, "Locus", 10, 20, 0,
                this.LocusColorButton, this.LocusStyleButton, this.LocusTextSizeTextBox,
                this.LocusLayerTextBox, this.LocusLayerIsVisibleCheckBox, this.LocusAlignmentComboBox,
                this.LocusTextAngleTextBox, this.LocusRotationTextBox, this.LocusXOffsetTextBox,
                this.LocusYOffsetTextBox, this.LocusZOffsetTextBox);
            this.groupBox20.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox20.Location = new Point(310, 10);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new Size(160, 320);
            this.groupBox20.TabIndex = 2;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Locus";
            //
            // groupBox21
            //
            this.LayoutTextRows(this.groupBox21, "Coods", 10, 20, 0,
                this.CoodsColorButton, this.CoodsStyleButton, this.CoodsTextSizeTextBox,
                this.CoodsLayerTextBox, this.CoodsLayerIsVisibleCheckBox, this.CoodsAlignmentComboBox,
                this.CoodsTextAngleTextBox, this.CoodsRotationTextBox, this.CoodsXOffsetTextBox,
                this.CoodsYOffsetTextBox, this.CoodsZOffsetTextBox);
            this.groupBox21.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox21.Location = new Point(475, 10);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new Size(160, 320);
            this.groupBox21.TabIndex = 3;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Coordinates";
            //
            // PT_PTTOP_PTBOT_Tab and AR_FL_LB_VS_Tab (up to AR2)
            //
            this.LayoutPTAndARTabs();
            //
            // AR3 to AR17 (groupBox1 itself, AR1, AR2, AR5 and the page are set in LayoutPTAndARTabs)
            //
            this.LayoutCodeGroup(null, "AR", null, null, this.AR3, this.AR4, null,
                this.AR6, this.AR7, this.AR8, this.AR10, this.AR11, this.AR12,
                this.AR13, this.AR14, this.AR15, this.AR16, this.AR17, null, Point.Empty, 0);
            //
            // label59 to label73 (label74 is set in LayoutPTAndARTabs)
            //
            this.LayoutRowLabels(null, 10, 29, CodeRowTexts, CodeRowTops, 0, 59, 107,
                this.label59, this.label60, this.label61, this.label62);
            this.LayoutRowLabels(null, 10, 29, CodeRowTexts, CodeRowTops, 5, 63, 111,
                this.label63, this.label64, this.label65, this.label66, this.label67, this.label68,
                this.label69, this.label70, this.label71, this.label72, this.label73);
            //
            // BND_BOT_TOP_FLR_Tab
            //
            this.LayoutRowLabels(this.BND_BOT_TOP_FLR_Tab, 10, 29, CodeRowTexts, CodeRowTops, 0, 75, 106,
                this.label75, this.label76, this.label77, this.label78, this.label79, this.label80,
                this.label81, this.label82, this.label83, this.label84, this.label85, this.label86,
                this.label87, this.label88, this.label89, this.label90);
            this.BND_BOT_TOP_FLR_Tab.Controls.Add(this.groupBox15);
            this.BND_BOT_TOP_FLR_Tab.Controls.Add(this.groupBox13);
            this.BND_BOT_TOP_FLR_Tab.Controls.Add(this.groupBox11);
            this.BND_BOT_TOP_FLR_Tab.Controls.Add(this.groupBox9);
            this.BND_BOT_TOP_FLR_Tab.Location = new Point(4, 22);
            this.BND_BOT_TOP_FLR_Tab.Name = "BND_BOT_TOP_FLR_Tab";
            this.BND_BOT_TOP_FLR_Tab.Padding = new Padding(3);
            this.BND_BOT_TOP_FLR_Tab.Size = new Size(738, 389);
            this.BND_BOT_TOP_FLR_Tab.TabIndex = 7;
            this.BND_BOT_TOP_FLR_Tab.Text = "BND/BOT/TOP/FLR";
            this.BND_BOT_TOP_FLR_Tab.UseVisualStyleBackColor = true;
            //
            // groupBox15
            //
            this.LayoutCodeGroup(this.groupBox15, "BND", this.BND1, this.BND2, this.BND3, this.BND4, this.BND5,
                this.BND6, this.BND7, this.BND8, this.BND10, this.BND11, this.BND12,
                this.BND13, this.BND14, this.BND15, this.BND16, this.BND17, null, new Point(120, 29), 102);
            this.groupBox15.Name = "groupBox15";
            //
            // groupBox13
            //
            this.LayoutCodeGroup(this.groupBox13, "BOT", this.BOT1, this.BOT2, this.BOT3, this.BOT4, this.BOT5,
                this.BOT6, this.BOT7, this.BOT8, this.BOT10, this.BOT11, this.BOT12,
                this.BOT13, this.BOT14, this.BOT15, this.BOT16, this.BOT17, null, new Point(251, 29), 103);
            this.groupBox13.Name = "groupBox13";
            //
            // groupBox11
            //
            this.LayoutCodeGroup(this.groupBox11, "TOP", this.TOP1, this.TOP2, this.TOP3, this.TOP4, this.TOP5,
                this.TOP6, this.TOP7, this.TOP8, this.TOP10, this.TOP11, this.TOP12,
                this.TOP13, this.TOP14, this.TOP15, this.TOP16, this.TOP17, null, new Point(382, 29), 104);
            this.groupBox11.Name = "groupBox11";
            //
            // groupBox9
            //
            this.LayoutCodeGroup(this.groupBox9, "FLR", this.FLR1, this.FLR2, this.FLR3, this.FLR4, this.FLR5,
                this.FLR6, this.FLR7, this.FLR8, this.FLR10, this.FLR11, this.FLR12,
                this.FLR13, this.FLR14, this.FLR15, this.FLR16, this.FLR17, null, new Point(513, 29), 105);
            this.groupBox9.Name = "groupBox9";
            //
            // WL_WLTOP_WLBOT_Tab
            //
            this.LayoutRowLabels(this.WL_WLTOP_WLBOT_Tab, 82, 20, CodeRowTexts, CodeRowTops, 0, 96, 107,
                this.label96, this.label97, this.label98, this.label99, this.label100, this.label101,
                this.label102, this.label103, this.label104, this.label105, this.label106, this.label107,
                this.label108, this.label109, this.label110, this.label111);
            this.WL_WLTOP_WLBOT_Tab.Controls.Add(this.groupBox12);
            this.WL_WLTOP_WLBOT_Tab.Controls.Add(this.groupBox10);
            this.WL_WLTOP_WLBOT_Tab.Controls.Add(this.groupBox8);
            this.WL_WLTOP_WLBOT_Tab.Location = new Point(4, 22);
            this.WL_WLTOP_WLBOT_Tab.Name = "WL_WLTOP_WLBOT_Tab";
            this.WL_WLTOP_WLBOT_Tab.Padding = new Padding(3);
            this.WL_WLTOP_WLBOT_Tab.Size = new Size(738, 389);
            this.WL_WLTOP_WLBOT_Tab.TabIndex = 8;
            this.WL_WLTOP_WLBOT_Tab.Text = "WL/WLTOP/WLBOT";
            this.WL_WLTOP_WLBOT_Tab.UseVisualStyleBackColor = true;
            //
            // groupBox12
            //
            this.LayoutCodeGroup(this.groupBox12, "WL", this.WL1, this.WL2, this.WL3, this.WL4, this.WL5,
                this.WL6, this.WL7, this.WL8, this.WL10, this.WL11, this.WL12,
                this.WL13, this.WL14, this.WL15, this.WL16, this.WL17, null, new Point(192, 20), 122);
            this.groupBox12.Name = "groupBox12";
            //
            // groupBox10
            //
            this.LayoutCodeGroup(this.groupBox10, "WLTOP", this.WLTOP1, this.WLTOP2, this.WLTOP3, this.WLTOP4, this.WLTOP5,
                this.WLTOP6, this.WLTOP7, this.WLTOP8, this.WLTOP10, this.WLTOP11, this.WLTOP12,
                this.WLTOP13, this.WLTOP14, this.WLTOP15, this.WLTOP16, this.WLTOP17, null, new Point(323, 20), 123);
            this.groupBox10.Name = "groupBox10";
            //
            // groupBox8
            //
            this.LayoutCodeGroup(this.groupBox8, "WLBOT", this.WLBOT1, this.WLBOT2, this.WLBOT3, this.WLBOT4, this.WLBOT5,
                this.WLBOT6, this.WLBOT7, this.WLBOT8, this.WLBOT10, this.WLBOT11, this.WLBOT12,
                this.WLBOT13, this.WLBOT14, this.WLBOT15, this.WLBOT16, this.WLBOT17, this.textBox3, new Point(454, 20), 124);
            this.groupBox8.Name = "groupBox8";
            this.textBox3.Name = "textBox3";
            //
            // SCT_MSC_UNK_Tab
            //
            this.LayoutRowLabels(this.SCT_MSC_UNK_Tab, 82, 20, CodeRowTexts, CodeRowTops, 0, 112, 107,
                this.label112, this.label113, this.label114, this.label115, this.label116, this.label117,
                this.label118, this.label119, this.label120, this.label121, this.label122, this.label123,
                this.label124, this.label125, this.label126, this.label127);
            this.SCT_MSC_UNK_Tab.Controls.Add(this.groupBox17);
            this.SCT_MSC_UNK_Tab.Controls.Add(this.groupBox16);
            this.SCT_MSC_UNK_Tab.Controls.Add(this.groupBox14);
            this.SCT_MSC_UNK_Tab.Location = new Point(4, 22);
            this.SCT_MSC_UNK_Tab.Name = "SCT_MSC_UNK_Tab";
            this.SCT_MSC_UNK_Tab.Padding = new Padding(3);
            this.SCT_MSC_UNK_Tab.Size = new Size(738, 389);
            this.SCT_MSC_UNK_Tab.TabIndex = 9;
            this.SCT_MSC_UNK_Tab.Text = "SCT/MSC/UNK";
            this.SCT_MSC_UNK_Tab.UseVisualStyleBackColor = true;
            //
            // groupBox17
            //
            this.LayoutCodeGroup(this.groupBox17, "SCT", this.SCT1, this.SCT2, this.SCT3, this.SCT4, this.SCT5,
                this.SCT6, this.SCT7, this.SCT8, this.SCT10, this.SCT11, this.SCT12,
                this.SCT13, this.SCT14, this.SCT15, this.SCT16, this.SCT17, null, new Point(192, 20), 122);
            this.groupBox17.Name = "groupBox17";
            //
            // groupBox16
            //
            this.LayoutCodeGroup(this.groupBox16, "MSC", this.MSC1, this.MSC2, this.MSC3, this.MSC4, this.MSC5,
                this.MSC6, this.MSC7, this.MSC8, this.MSC10, this.MSC11, this.MSC12,
                this.MSC13, this.MSC14, this.MSC15, this.MSC16, this.MSC17, null, new Point(323, 20), 123);
            this.groupBox16.Name = "groupBox16";
            //
            // groupBox14
            //
            this.LayoutCodeGroup(this.groupBox14, "UNK", this.UNK1, this.UNK2, this.UNK3, this.UNK4, this.UNK5,
                this.UNK6, this.UNK7, this.UNK8, this.UNK10, this.UNK11, this.UNK12,
                this.UNK13, this.UNK14, this.UNK15, this.UNK16, this.UNK17, this.textBox4, new Point(454, 20), 124);
            this.groupBox14.Name = "groupBox14";
            this.textBox4.Name = "textBox4";
            //
            // colorDialog1
            //
            this.colorDialog1.AnyColor = true;
            this.colorDialog1.FullOpen = true;
            //
            // openFileDialog1
            //
            this.openFileDialog1.DefaultExt = "xml";
            this.openFileDialog1.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
            this.openFileDialog1.Title = "Load DXF options";
            //
            // saveFileDialog1
            //
            this.saveFileDialog1.DefaultExt = "xml";
            this.saveFileDialog1.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
            this.saveFileDialog1.Title = "Save DXF options";
            //
            // ReloadDefaultButton
            //
            this.ReloadDefaultButton.Location = new Point(12, 436);
            this.ReloadDefaultButton.Name = "ReloadDefaultButton";
            this.ReloadDefaultButton.Size = new Size(110, 28);
            this.ReloadDefaultButton.TabIndex = 4;
            this.ReloadDefaultButton.Text = "Reload Defaults";
            this.ReloadDefaultButton.UseVisualStyleBackColor = true;
            this.ReloadDefaultButton.Click += new EventHandler(this.ReloadDefaultButton_Click);
            //
            // LoadXMLFileButton
            //
            this.LoadXMLFileButton.Location = new Point(432, 436);
            this.LoadXMLFileButton.Name = "LoadXMLFileButton";
            this.LoadXMLFileButton.Size = new Size(100, 28);
            this.LoadXMLFileButton.TabIndex = 3;
            this.LoadXMLFileButton.Text = "Load XML";
            this.LoadXMLFileButton.UseVisualStyleBackColor = true;
            this.LoadXMLFileButton.Click += new EventHandler(this.LoadXMLFileButton_Click);
            //
            // SaveXMLFileButton
            //
            this.SaveXMLFileButton.Location = new Point(545, 436);
            this.SaveXMLFileButton.Name = "SaveXMLFileButton";
            this.SaveXMLFileButton.Size = new Size(100, 28);
            this.SaveXMLFileButton.TabIndex = 2;
            this.SaveXMLFileButton.Text = "Save XML";
            this.SaveXMLFileButton.UseVisualStyleBackColor = true;
            this.SaveXMLFileButton.Click += new EventHandler(this.SaveXMLFileButton_Click);
            //
            // SaveChangesButton
            //
            this.SaveChangesButton.Location = new Point(658, 436);
            this.SaveChangesButton.Name = "SaveChangesButton";
            this.SaveChangesButton.Size = new Size(100, 28);
            this.SaveChangesButton.TabIndex = 1;
            this.SaveChangesButton.Text = "Apply";
            this.SaveChangesButton.UseVisualStyleBackColor = true;
            this.SaveChangesButton.Click += new EventHandler(this.SaveChangesButton_Click);
            //
            // DXFOptionsForm
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(770, 476);
            this.Controls.Add(this.OptionsTabControl);
            this.Controls.Add(this.SaveChangesButton);
            this.Controls.Add(this.SaveXMLFileButton);
            this.Controls.Add(this.LoadXMLFileButton);
            this.Controls.Add(this.ReloadDefaultButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DXFOptionsForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "DXF options";
            this.OptionsTabControl.ResumeLayout(false);
            this.CodeTabPage.ResumeLayout(false);
            this.CodeTabPage.PerformLayout();
            this.PointNameTagPage.ResumeLayout(false);
            this.PointNameTagPage.PerformLayout();
            this.PT_PTTOP_PTBOT_Tab.ResumeLayout(false);
            this.PT_PTTOP_PTBOT_Tab.PerformLayout();
            this.AR_FL_LB_VS_Tab.ResumeLayout(false);
            this.AR_FL_LB_VS_Tab.PerformLayout();
            this.BND_BOT_TOP_FLR_Tab.ResumeLayout(false);
            this.BND_BOT_TOP_FLR_Tab.PerformLayout();
            this.PointTabPage.ResumeLayout(false);
            this.PointTabPage.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.WL_WLTOP_WLBOT_Tab.ResumeLayout(false);
            this.WL_WLTOP_WLBOT_Tab.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.SCT_MSC_UNK_Tab.ResumeLayout(false);
            this.SCT_MSC_UNK_Tab.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Row names of a code group, from top to bottom, and their distance from the group's top.
        /// </summary>
        private static readonly string[] CodeRowTexts = new string[] {
            "Shape : ", "Shape Layer Name:", "Shape Color:", "Shape Layer Visible? :", "Shape Size:",
            "Elevation Font: ", "Elevation Text Size :", "Layer Color :", "Layer Name :", "Layer Is Visible? :",
            "Text Alignment :", "Text Angle :", "Text Rotation :", "X Offset :", "Y Offset :", "Z Offset :"};
        private static readonly int[] CodeRowTops = new int[] {
            16, 35, 55, 73, 91, 136, 155, 173, 192, 210, 228, 246, 264, 284, 303, 321};

        /// <summary>
        /// Row names of a text-only layout (code text, point name, locus, coordinates), one row
        /// every 26 pixels.
        /// </summary>
        private static readonly string[] TextRowTexts = new string[] {
            "Layer Color :", "Text Font :", "Text Size :", "Layer Name :", "Layer Is Visible? :",
            "Text Alignment :", "Text Angle :", "Text Rotation :", "X Offset :", "Y Offset :", "Z Offset :"};
        private static readonly int[] TextRowTops = new int[] {
            4, 30, 56, 82, 108, 134, 160, 186, 212, 238, 264};

        private static readonly object[] ShapeItems = new object[] {
            "Cross",
            "Crossed_Diamond",
            "Diagonal_Cross",
            "Crossed_Box",
            "Circled_Point",
            "Crossed_Triangle",
            "Crossed_Box_With_Z"};

        private static readonly object[] AlignmentItems = new object[] {
            "TopLeft",
            "TopCenter",
            "TopRight",
            "MiddleLeft",
            "MiddleCenter",
            "MiddleRight",
            "BottomLeft",
            "BottomCenter",
            "BottomRight"};

        /// <summary>
        /// Sets a column of row labels named "label" + (firstNumber + i), taking their texts and
        /// heights from the given row tables starting at firstRow. A null parent leaves the labels
        /// where they are (the AR page adds its own in LayoutPTAndARTabs).
        /// </summary>
        private void LayoutRowLabels(Control parent, int x, int top, string[] texts, int[] tops,
            int firstRow, int firstNumber, int tabIndex, params Label[] labels)
        {
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Location = new Point(x, top + tops[firstRow + i]);
                labels[i].Name = "label" + (firstNumber + i);
                labels[i].TabIndex = tabIndex + i;
                labels[i].Text = texts[firstRow + i];
                if (parent != null)
                    parent.Controls.Add(labels[i]);
            }
        }

        /// <summary>
        /// Lays out one code's group box the way LayoutPTAndARTabs lays out PTBOT: controls
        /// 1 to 5 are the shape, 6 to 17 the elevation text (there is no 9), hidden is the spare box
        /// some groups keep behind box 5. With a null group only the controls are set, and null
        /// controls are skipped, for the AR group whose box and first controls LayoutPTAndARTabs sets.
        /// </summary>
        private void LayoutCodeGroup(GroupBox group, string code,
            ComboBox c1, TextBox c2, Button c3,
            CheckBox c4, TextBox c5, Button c6,
            TextBox c7, Button c8, TextBox c10,
            CheckBox c11, ComboBox c12, TextBox c13,
            TextBox c14, TextBox c15, TextBox c16,
            TextBox c17, TextBox hidden, Point location, int tabIndex)
        {
            if (group != null)
            {
                group.Controls.Add(c5);
                if (hidden != null)
                    group.Controls.Add(hidden);
                group.Controls.Add(c1);
                group.Controls.Add(c2);
                group.Controls.Add(c3);
                group.Controls.Add(c4);
                group.Controls.Add(c7);
                group.Controls.Add(c13);
                group.Controls.Add(c14);
                group.Controls.Add(c15);
                group.Controls.Add(c16);
                group.Controls.Add(c12);
                group.Controls.Add(c10);
                group.Controls.Add(c17);
                group.Controls.Add(c11);
                group.Controls.Add(c8);
                group.Controls.Add(c6);
                group.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                group.Location = location;
                group.Size = new Size(130, 349);
                group.TabIndex = tabIndex;
                group.TabStop = false;
                group.Text = code;
            }
            if (c5 != null)
            {
                c5.Font = new Font("Microsoft Sans Serif", 7F);
                c5.Location = new Point(51, 89);
                c5.Name = code + "5";
                c5.Size = new Size(27, 18);
                c5.TabIndex = 107;
                c5.Text = "100";
                c5.TextAlign = HorizontalAlignment.Right;
            }
            if (hidden != null)
            {
                hidden.Font = new Font("Microsoft Sans Serif", 7F);
                hidden.Location = new Point(51, 89);
                hidden.Size = new Size(27, 18);
                hidden.TabIndex = 106;
                hidden.Text = "100";
            }
            if (c1 != null)
            {
                c1.Font = new Font("Microsoft Sans Serif", 7F);
                c1.FormattingEnabled = true;
                c1.Items.AddRange(ShapeItems);
                c1.Location = new Point(10, 14);
                c1.Name = code + "1";
                c1.Size = new Size(115, 20);
                c1.TabIndex = 101;
                c1.Text = "Crossed_Box_With_Z";
            }
            if (c2 != null)
            {
                c2.Font = new Font("Microsoft Sans Serif", 7F);
                c2.Location = new Point(10, 34);
                c2.Name = code + "2";
                c2.Size = new Size(108, 18);
                c2.TabIndex = 100;
                c2.Text = "Very Long Name Layer";
            }
            c3.Font = new Font("Microsoft Sans Serif", 6F);
            c3.Location = new Point(26, 52);
            c3.Name = code + "3";
            c3.Size = new Size(75, 21);
            c3.TabIndex = 99;
            c3.Text = "Pick Color";
            c3.UseVisualStyleBackColor = true;
            c3.Click += new EventHandler(this.ColorButton_Click);
            c4.AutoSize = true;
            c4.Font = new Font("Microsoft Sans Serif", 7F);
            c4.Location = new Point(63, 74);
            c4.Name = code + "4";
            c4.Size = new Size(15, 14);
            c4.TabIndex = 98;
            c4.UseVisualStyleBackColor = true;
            c7.Font = new Font("Microsoft Sans Serif", 7F);
            c7.Location = new Point(39, 151);
            c7.Name = code + "7";
            c7.Size = new Size(39, 18);
            c7.TabIndex = 97;
            c7.Text = "0.0";
            c7.TextAlign = HorizontalAlignment.Right;
            c13.Font = new Font("Microsoft Sans Serif", 7F);
            c13.Location = new Point(51, 244);
            c13.Name = code + "13";
            c13.Size = new Size(27, 18);
            c13.TabIndex = 96;
            c13.Text = "100";
            c13.TextAlign = HorizontalAlignment.Right;
            c14.Font = new Font("Microsoft Sans Serif", 7F);
            c14.Location = new Point(51, 262);
            c14.Name = code + "14";
            c14.Size = new Size(27, 18);
            c14.TabIndex = 95;
            c14.Text = "100";
            c14.TextAlign = HorizontalAlignment.Right;
            c15.Font = new Font("Microsoft Sans Serif", 7F);
            c15.Location = new Point(39, 282);
            c15.Name = code + "15";
            c15.Size = new Size(39, 18);
            c15.TabIndex = 94;
            c15.Text = "0.0";
            c15.TextAlign = HorizontalAlignment.Right;
            c16.Font = new Font("Microsoft Sans Serif", 7F);
            c16.Location = new Point(39, 301);
            c16.Name = code + "16";
            c16.Size = new Size(39, 18);
            c16.TabIndex = 93;
            c16.Text = "0.0";
            c16.TextAlign = HorizontalAlignment.Right;
            c12.Font = new Font("Microsoft Sans Serif", 7F);
            c12.FormattingEnabled = true;
            c12.Items.AddRange(AlignmentItems);
            c12.Location = new Point(26, 223);
            c12.Name = code + "12";
            c12.Size = new Size(80, 20);
            c12.TabIndex = 91;
            c12.Text = "BottomCenter";
            c10.Font = new Font("Microsoft Sans Serif", 7F);
            c10.Location = new Point(9, 190);
            c10.Name = code + "10";
            c10.Size = new Size(108, 18);
            c10.TabIndex = 89;
            c10.Text = "Very Long Name Layer";
            c17.Font = new Font("Microsoft Sans Serif", 7F);
            c17.Location = new Point(39, 319);
            c17.Name = code + "17";
            c17.Size = new Size(39, 18);
            c17.TabIndex = 88;
            c17.Text = "0.0";
            c17.TextAlign = HorizontalAlignment.Right;
            c11.AutoSize = true;
            c11.Font = new Font("Microsoft Sans Serif", 7F);
            c11.Location = new Point(63, 209);
            c11.Name = code + "11";
            c11.Size = new Size(15, 14);
            c11.TabIndex = 85;
            c11.UseVisualStyleBackColor = true;
            c8.Font = new Font("Microsoft Sans Serif", 6F);
            c8.Location = new Point(26, 169);
            c8.Name = code + "8";
            c8.Size = new Size(75, 21);
            c8.TabIndex = 83;
            c8.Text = "Pick Color";
            c8.UseVisualStyleBackColor = true;
            c8.Click += new EventHandler(this.ColorButton_Click);
            c6.Font = new Font("Microsoft Sans Serif", 7F);
            c6.Location = new Point(10, 113);
            c6.Name = code + "6";
            c6.Size = new Size(96, 36);
            c6.TabIndex = 82;
            c6.Text = "Pick Font";
            c6.UseVisualStyleBackColor = true;
            c6.TextChanged += new EventHandler(this.StyleButton_TextChanged);
            c6.Click += new EventHandler(this.StyleButton_Click);
        }

        /// <summary>
        /// Lays out the eleven controls of a text-only layout in one column, one row every 26
        /// pixels from (left, top), named prefix + "ColorButton", prefix + "StyleButton" and so on.
        /// </summary>
        private void LayoutTextRows(Control parent, string prefix, int left, int top, int tabIndex,
            Button color, Button style, TextBox size,
            TextBox layer, CheckBox visible, ComboBox alignment,
            TextBox angle, TextBox rotation, TextBox xOffset,
            TextBox yOffset, TextBox zOffset)
        {
            TextBox[] numbers = new TextBox[] { size, angle, rotation, xOffset, yOffset, zOffset };
            string[] numberNames = new string[] { "TextSizeTextBox", "TextAngleTextBox", "RotationTextBox", "XOffsetTextBox", "YOffsetTextBox", "ZOffsetTextBox" };
            int[] numberRows = new int[] { 2, 6, 7, 8, 9, 10 };
            color.Font = new Font("Microsoft Sans Serif", 8.25F);
            color.Location = new Point(left, top);
            color.Name = prefix + "ColorButton";
            color.Size = new Size(100, 23);
            color.TabIndex = tabIndex;
            color.Text = "Pick Color";
            color.UseVisualStyleBackColor = true;
            color.Click += new EventHandler(this.ColorButton_Click);
            style.Font = new Font("Microsoft Sans Serif", 8.25F);
            style.Location = new Point(left, top + 26);
            style.Name = prefix + "StyleButton";
            style.Size = new Size(135, 23);
            style.TabIndex = tabIndex + 1;
            style.Text = "Pick Font";
            style.UseVisualStyleBackColor = true;
            style.TextChanged += new EventHandler(this.StyleButton_TextChanged);
            style.Click += new EventHandler(this.StyleButton_Click);
            layer.Font = new Font("Microsoft Sans Serif", 8.25F);
            layer.Location = new Point(left, top + 78);
            layer.Name = prefix + "LayerTextBox";
            layer.Size = new Size(135, 20);
            layer.TabIndex = tabIndex + 3;
            layer.Text = "Layer Name";
            visible.AutoSize = true;
            visible.Location = new Point(left + 3, top + 107);
            visible.Name = prefix + "LayerIsVisibleCheckBox";
            visible.Size = new Size(15, 14);
            visible.TabIndex = tabIndex + 4;
            visible.UseVisualStyleBackColor = true;
            alignment.Font = new Font("Microsoft Sans Serif", 8.25F);
            alignment.FormattingEnabled = true;
            alignment.Items.AddRange(AlignmentItems);
            alignment.Location = new Point(left, top + 130);
            alignment.Name = prefix + "AlignmentComboBox";
            alignment.Size = new Size(110, 21);
            alignment.TabIndex = tabIndex + 5;
            alignment.Text = "BottomCenter";
            for (int i = 0; i < numbers.Length; i++)
            {
                numbers[i].Font = new Font("Microsoft Sans Serif", 8.25F);
                numbers[i].Location = new Point(left, top + 26 * numberRows[i]);
                numbers[i].Name = prefix + numberNames[i];
                numbers[i].Size = new Size(50, 20);
                numbers[i].TabIndex = tabIndex + numberRows[i];
                numbers[i].Text = "0";
                numbers[i].TextAlign = HorizontalAlignment.Right;
            }
            parent.Controls.Add(color);
            parent.Controls.Add(style);
            parent.Controls.Add(size);
            parent.Controls.Add(layer);
            parent.Controls.Add(visible);
            parent.Controls.Add(alignment);
            parent.Controls.Add(angle);
            parent.Controls.Add(rotation);
            parent.Controls.Add(xOffset);
            parent.Controls.Add(yOffset);
            parent.Controls.Add(zOffset);
        }
    }
}
