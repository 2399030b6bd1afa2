/*
 * Windows Forms dialog for editing layer, colour, text style, alignment and offset settings, laid
 * out over several tabs of controls. The colour and style buttons are the dialog's pickers: each
 * click opens a dialog and writes the choice into the clicked button. A colour button keeps a
 * colour name in Text and a swatch in BackColor. A style button keeps a font name with optional "
 * Bold" and " Italic" words, and StyleButton_TextChanged turns those words into the button's own
 * font style. The InitializeCodeTextTab, InitializeLocusTab and InitializePointTab methods each
 * read one node from DXFutils.GetNode and copy its fields into a tab's controls, using the same
 * text forms the pickers write.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using calsavan.DXFModels;

namespace calsavan
{
    public partial class DXFOptionsForm : Form
    {
        /// <summary>
        /// Holds every options tab; the constructor makes CodeTabPage the selected tab once the
        /// other set-up calls are done.
        /// </summary>
        private System.Windows.Forms.TabControl OptionsTabControl;
        private System.Windows.Forms.TabPage CodeTabPage;
        private System.Windows.Forms.TabPage PointNameTagPage;
        /// <summary>
        /// Several tab pages are named after the control-name prefixes they group, such as PT,
        /// PTTOP and PTBOT here, and AR, FL, LB and VS on the next page.
        /// </summary>
        private System.Windows.Forms.TabPage PT_PTTOP_PTBOT_Tab;
        private System.Windows.Forms.TabPage AR_FL_LB_VS_Tab;
        private System.Windows.Forms.TabPage BND_BOT_TOP_FLR_Tab;
        /// <summary>
        /// A single colour dialog serves every colour button on every tab, so its CustomColors and
        /// its last chosen Color are shared by all of them.
        /// </summary>
        private System.Windows.Forms.ColorDialog colorDialog1;
        /// <summary>
        /// Its Text holds the style string written by StyleButton_Click or loaded from the CodeText
        /// node, such as "Arial Bold Italic", and its Font shows that style.
        /// </summary>
        private System.Windows.Forms.Button CodeTextStyleButton;
        /// <summary>
        /// Its Text holds a colour name that DXFutils.GetColorFromName can read, and its BackColor
        /// shows the same colour as a swatch.
        /// </summary>
        private System.Windows.Forms.Button CodeTextColorButton;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox CodeTextLayerTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Filled from the node's textAlignment through the Text property rather than by index, so
        /// the shown value is the alignment's ToString form.
        /// </summary>
        private System.Windows.Forms.ComboBox CodeTextAlignmentComboBox;
        /// <summary>
        /// The X, Y and Z offset boxes, like the angle, rotation and size boxes, hold plain text
        /// copied from the node, and nothing in this class checks that the text is a number.
        /// </summary>
        private System.Windows.Forms.TextBox CodeTextXOffsetTextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox CodeTextYOffsetTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox CodeTextZOffsetTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox CodeTextRotationTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox CodeTextTextAngleTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Checked mirrors the node's textLayerIsVisible flag when the code text tab is filled.
        /// </summary>
        private System.Windows.Forms.CheckBox CodeTextLayerIsVisibleCheckBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox CodeTextSizeTextBox;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// The point tab carries only a colour button, a layer name box and a visibility check box,
        /// matching the three values InitializePointTab copies.
        /// </summary>
        private System.Windows.Forms.TabPage PointTabPage;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.CheckBox PointLayerIsVisibleCheckBox;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox PointLayerTextBox;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Button PointColorButton;
        private System.Windows.Forms.Button SaveXMLFileButton;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        /// <summary>
        /// Every prefix group from here on (AR, FL, VS, LB, FLR, TOP, BOT, BND, PTBOT, PTTOP, PT,
        /// WLBOT, WLTOP, WL, UNK, MSC, SCT) has the same sixteen suffixes with the same control
        /// types: 1 and 12 are combo boxes, 3, 6 and 8 are buttons, 4 and 11 are check boxes, and
        /// 2, 5, 7, 10 and 13 to 17 are text boxes; no group has a suffix 9.
        /// </summary>
        private System.Windows.Forms.ComboBox AR1;
        private System.Windows.Forms.TextBox AR2;
        private System.Windows.Forms.Button AR3;
        private System.Windows.Forms.CheckBox AR4;
        private System.Windows.Forms.TextBox AR7;
        private System.Windows.Forms.TextBox AR13;
        private System.Windows.Forms.TextBox AR14;
        private System.Windows.Forms.TextBox AR15;
        private System.Windows.Forms.TextBox AR16;
        private System.Windows.Forms.ComboBox AR12;
        private System.Windows.Forms.TextBox AR10;
        private System.Windows.Forms.TextBox AR17;
        private System.Windows.Forms.CheckBox AR11;
        private System.Windows.Forms.Button AR8;
        private System.Windows.Forms.Button AR6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// FL group, with the same suffix-to-type layout as AR; FL5 is declared further down with
        /// AR5 but belongs to this set.
        /// </summary>
        private System.Windows.Forms.ComboBox FL1;
        private System.Windows.Forms.TextBox FL2;
        private System.Windows.Forms.Button FL3;
        private System.Windows.Forms.CheckBox FL4;
        private System.Windows.Forms.TextBox FL7;
        private System.Windows.Forms.TextBox FL13;
        private System.Windows.Forms.TextBox FL14;
        private System.Windows.Forms.TextBox FL15;
        private System.Windows.Forms.TextBox FL16;
        private System.Windows.Forms.ComboBox FL12;
        private System.Windows.Forms.TextBox FL10;
        private System.Windows.Forms.TextBox FL17;
        private System.Windows.Forms.CheckBox FL11;
        private System.Windows.Forms.Button FL8;
        private System.Windows.Forms.Button FL6;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.GroupBox groupBox5;
        /// <summary>
        /// VS group with the shared sixteen-suffix layout; textBox77, declared inside this run,
        /// does not follow the prefix naming and is not part of the set.
        /// </summary>
        private System.Windows.Forms.TextBox VS5;
        private System.Windows.Forms.TextBox textBox77;
        private System.Windows.Forms.ComboBox VS1;
        private System.Windows.Forms.TextBox VS2;
        private System.Windows.Forms.Button VS3;
        private System.Windows.Forms.CheckBox VS4;
        private System.Windows.Forms.TextBox VS7;
        private System.Windows.Forms.TextBox VS13;
        private System.Windows.Forms.TextBox VS14;
        private System.Windows.Forms.TextBox VS15;
        private System.Windows.Forms.TextBox VS16;
        private System.Windows.Forms.ComboBox VS12;
        private System.Windows.Forms.TextBox VS10;
        private System.Windows.Forms.TextBox VS17;
        private System.Windows.Forms.CheckBox VS11;
        private System.Windows.Forms.Button VS8;
        private System.Windows.Forms.Button VS6;
        private System.Windows.Forms.GroupBox groupBox7;
        /// <summary>
        /// LB group with the shared layout; textBox75 sits among its fields without a prefix name.
        /// </summary>
        private System.Windows.Forms.TextBox LB5;
        private System.Windows.Forms.TextBox textBox75;
        private System.Windows.Forms.ComboBox LB1;
        private System.Windows.Forms.TextBox LB2;
        private System.Windows.Forms.Button LB3;
        private System.Windows.Forms.CheckBox LB4;
        private System.Windows.Forms.TextBox LB7;
        private System.Windows.Forms.TextBox LB13;
        private System.Windows.Forms.TextBox LB14;
        private System.Windows.Forms.TextBox LB15;
        private System.Windows.Forms.TextBox LB16;
        private System.Windows.Forms.ComboBox LB12;
        private System.Windows.Forms.TextBox LB10;
        private System.Windows.Forms.TextBox LB17;
        private System.Windows.Forms.CheckBox LB11;
        private System.Windows.Forms.Button LB8;
        private System.Windows.Forms.Button LB6;
        /// <summary>
        /// FL5 and AR5 complete the FL and AR sets, whose other members are declared above.
        /// </summary>
        private System.Windows.Forms.TextBox FL5;
        private System.Windows.Forms.TextBox AR5;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.GroupBox groupBox9;
        /// <summary>
        /// FLR group, one of the four sets on the BND_BOT_TOP_FLR tab, with the same suffix-to-type
        /// layout.
        /// </summary>
        private System.Windows.Forms.TextBox FLR5;
        private System.Windows.Forms.ComboBox FLR1;
        private System.Windows.Forms.TextBox FLR2;
        private System.Windows.Forms.Button FLR3;
        private System.Windows.Forms.CheckBox FLR4;
        private System.Windows.Forms.TextBox FLR7;
        private System.Windows.Forms.TextBox FLR13;
        private System.Windows.Forms.TextBox FLR14;
        private System.Windows.Forms.TextBox FLR15;
        private System.Windows.Forms.TextBox FLR16;
        private System.Windows.Forms.ComboBox FLR12;
        private System.Windows.Forms.TextBox FLR10;
        private System.Windows.Forms.TextBox FLR17;
        private System.Windows.Forms.CheckBox FLR11;
        private System.Windows.Forms.Button FLR8;
        private System.Windows.Forms.Button FLR6;
        private System.Windows.Forms.GroupBox groupBox11;
        /// <summary>
        /// TOP group with the shared sixteen-suffix layout.
        /// </summary>
        private System.Windows.Forms.TextBox TOP5;
        private System.Windows.Forms.ComboBox TOP1;
        private System.Windows.Forms.TextBox TOP2;
        private System.Windows.Forms.Button TOP3;
        private System.Windows.Forms.CheckBox TOP4;
        private System.Windows.Forms.TextBox TOP7;
        private System.Windows.Forms.TextBox TOP13;
        private System.Windows.Forms.TextBox TOP14;
        private System.Windows.Forms.TextBox TOP15;
        private System.Windows.Forms.TextBox TOP16;
        private System.Windows.Forms.ComboBox TOP12;
        private System.Windows.Forms.TextBox TOP10;
        private System.Windows.Forms.TextBox TOP17;
        private System.Windows.Forms.CheckBox TOP11;
        private System.Windows.Forms.Button TOP8;
        private System.Windows.Forms.Button TOP6;
        private System.Windows.Forms.GroupBox groupBox13;
        /// <summary>
        /// BOT group with the shared sixteen-suffix layout.
        /// </summary>
        private System.Windows.Forms.TextBox BOT5;
        private System.Windows.Forms.ComboBox BOT1;
        private System.Windows.Forms.TextBox BOT2;
        private System.Windows.Forms.Button BOT3;
        private System.Windows.Forms.CheckBox BOT4;
        private System.Windows.Forms.TextBox BOT7;
        private System.Windows.Forms.TextBox BOT13;
        private System.Windows.Forms.TextBox BOT14;
        private System.Windows.Forms.TextBox BOT15;
        private System.Windows.Forms.TextBox BOT16;
        private System.Windows.Forms.ComboBox BOT12;
        private System.Windows.Forms.TextBox BOT10;
        private System.Windows.Forms.TextBox BOT17;
        private System.Windows.Forms.CheckBox BOT11;
        private System.Windows.Forms.Button BOT8;
        private System.Windows.Forms.Button BOT6;
        private System.Windows.Forms.GroupBox groupBox15;
        /// <summary>
        /// BND group with the shared sixteen-suffix layout.
        /// </summary>
        private System.Windows.Forms.TextBox BND5;
        private System.Windows.Forms.ComboBox BND1;
        private System.Windows.Forms.TextBox BND2;
        private System.Windows.Forms.Button BND3;
        private System.Windows.Forms.CheckBox BND4;
        private System.Windows.Forms.TextBox BND7;
        private System.Windows.Forms.TextBox BND13;
        private System.Windows.Forms.TextBox BND14;
        private System.Windows.Forms.TextBox BND15;
        private System.Windows.Forms.TextBox BND16;
        private System.Windows.Forms.ComboBox BND12;
        private System.Windows.Forms.TextBox BND10;
        private System.Windows.Forms.TextBox BND17;
        private System.Windows.Forms.CheckBox BND11;
        private System.Windows.Forms.Button BND8;
        private System.Windows.Forms.Button BND6;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        /// <summary>
        /// Save, load and reload-default buttons plus the open and save file dialogs are declared
        /// here next to each other.
        /// </summary>
        private System.Windows.Forms.Button SaveChangesButton;
        private System.Windows.Forms.Button LoadXMLFileButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button ReloadDefaultButton;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// PTBOT group, one of the three sets on the PT_PTTOP_PTBOT tab; textBox2 declared with it
        /// has no prefix name.
        /// </summary>
        private System.Windows.Forms.TextBox PTBOT5;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.ComboBox PTBOT1;
        private System.Windows.Forms.TextBox PTBOT2;
        private System.Windows.Forms.Button PTBOT3;
        private System.Windows.Forms.CheckBox PTBOT4;
        private System.Windows.Forms.TextBox PTBOT7;
        private System.Windows.Forms.TextBox PTBOT13;
        private System.Windows.Forms.TextBox PTBOT14;
        private System.Windows.Forms.TextBox PTBOT15;
        private System.Windows.Forms.TextBox PTBOT16;
        private System.Windows.Forms.ComboBox PTBOT12;
        private System.Windows.Forms.TextBox PTBOT10;
        private System.Windows.Forms.TextBox PTBOT17;
        private System.Windows.Forms.CheckBox PTBOT11;
        private System.Windows.Forms.Button PTBOT8;
        private System.Windows.Forms.Button PTBOT6;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// PTTOP group with the shared sixteen-suffix layout.
        /// </summary>
        private System.Windows.Forms.TextBox PTTOP5;
        private System.Windows.Forms.ComboBox PTTOP1;
        private System.Windows.Forms.TextBox PTTOP2;
        private System.Windows.Forms.Button PTTOP3;
        private System.Windows.Forms.CheckBox PTTOP4;
        private System.Windows.Forms.TextBox PTTOP7;
        private System.Windows.Forms.TextBox PTTOP13;
        private System.Windows.Forms.TextBox PTTOP14;
        private System.Windows.Forms.TextBox PTTOP15;
        private System.Windows.Forms.TextBox PTTOP16;
        private System.Windows.Forms.ComboBox PTTOP12;
        private System.Windows.Forms.TextBox PTTOP10;
        private System.Windows.Forms.TextBox PTTOP17;
        private System.Windows.Forms.CheckBox PTTOP11;
        private System.Windows.Forms.Button PTTOP8;
        private System.Windows.Forms.Button PTTOP6;
        private System.Windows.Forms.GroupBox groupBox6;
        /// <summary>
        /// PT group with the shared sixteen-suffix layout, a separate set from the point tab's
        /// three controls.
        /// </summary>
        private System.Windows.Forms.TextBox PT5;
        private System.Windows.Forms.ComboBox PT1;
        private System.Windows.Forms.TextBox PT2;
        private System.Windows.Forms.Button PT3;
        private System.Windows.Forms.CheckBox PT4;
        private System.Windows.Forms.TextBox PT7;
        private System.Windows.Forms.TextBox PT13;
        private System.Windows.Forms.TextBox PT14;
        private System.Windows.Forms.TextBox PT15;
        private System.Windows.Forms.TextBox PT16;
        private System.Windows.Forms.ComboBox PT12;
        private System.Windows.Forms.TextBox PT10;
        private System.Windows.Forms.TextBox PT17;
        private System.Windows.Forms.CheckBox PT11;
        private System.Windows.Forms.Button PT8;
        private System.Windows.Forms.Button PT6;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label95;
        /// <summary>
        /// Tab page that holds the WL, WLTOP and WLBOT sets declared below.
        /// </summary>
        private System.Windows.Forms.TabPage WL_WLTOP_WLBOT_Tab;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.GroupBox groupBox8;
        /// <summary>
        /// WLBOT group with the shared layout; textBox3 in this run is not one of its suffixes.
        /// </summary>
        private System.Windows.Forms.TextBox WLBOT5;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.ComboBox WLBOT1;
        private System.Windows.Forms.TextBox WLBOT2;
        private System.Windows.Forms.Button WLBOT3;
        private System.Windows.Forms.CheckBox WLBOT4;
        private System.Windows.Forms.TextBox WLBOT7;
        private System.Windows.Forms.TextBox WLBOT13;
        private System.Windows.Forms.TextBox WLBOT14;
        private System.Windows.Forms.TextBox WLBOT15;
        private System.Windows.Forms.TextBox WLBOT16;
        private System.Windows.Forms.ComboBox WLBOT12;
        private System.Windows.Forms.TextBox WLBOT10;
        private System.Windows.Forms.TextBox WLBOT17;
        private System.Windows.Forms.CheckBox WLBOT11;
        private System.Windows.Forms.Button WLBOT8;
        private System.Windows.Forms.Button WLBOT6;
        private System.Windows.Forms.GroupBox groupBox10;
        /// <summary>
        /// WLTOP group with the shared sixteen-suffix layout.
        /// </summary>
        private System.Windows.Forms.TextBox WLTOP5;
        private System.Windows.Forms.ComboBox WLTOP1;
        private System.Windows.Forms.TextBox WLTOP2;
        private System.Windows.Forms.Button WLTOP3;
        private System.Windows.Forms.CheckBox WLTOP4;
        private System.Windows.Forms.TextBox WLTOP7;
        private System.Windows.Forms.TextBox WLTOP13;
        private System.Windows.Forms.TextBox WLTOP14;
        private System.Windows.Forms.TextBox WLTOP15;
        private System.Windows.Forms.TextBox WLTOP16;
        private System.Windows.Forms.ComboBox WLTOP12;
        private System.Windows.Forms.TextBox WLTOP10;
        private System.Windows.Forms.TextBox WLTOP17;
        private System.Windows.Forms.CheckBox WLTOP11;
        private System.Windows.Forms.Button WLTOP8;
        private System.Windows.Forms.Button WLTOP6;
        private System.Windows.Forms.GroupBox groupBox12;
        /// <summary>
        /// WL group with the shared sixteen-suffix layout.
        /// </summary>
        private System.Windows.Forms.TextBox WL5;
        private System.Windows.Forms.ComboBox WL1;
        private System.Windows.Forms.TextBox WL2;
        private System.Windows.Forms.Button WL3;
        private System.Windows.Forms.CheckBox WL4;
        private System.Windows.Forms.TextBox WL7;
        private System.Windows.Forms.TextBox WL13;
        private System.Windows.Forms.TextBox WL14;
        private System.Windows.Forms.TextBox WL15;
        private System.Windows.Forms.TextBox WL16;
        private System.Windows.Forms.ComboBox WL12;
        private System.Windows.Forms.TextBox WL10;
        private System.Windows.Forms.TextBox WL17;
        private System.Windows.Forms.CheckBox WL11;
        private System.Windows.Forms.Button WL8;
        private System.Windows.Forms.Button WL6;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label111;
        /// <summary>
        /// Tab page that holds the SCT, MSC and UNK sets declared below.
        /// </summary>
        private System.Windows.Forms.TabPage SCT_MSC_UNK_Tab;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.GroupBox groupBox14;
        /// <summary>
        /// UNK group with the shared layout; textBox4 in this run is not one of its suffixes.
        /// </summary>
        private System.Windows.Forms.TextBox UNK5;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.ComboBox UNK1;
        private System.Windows.Forms.TextBox UNK2;
        private System.Windows.Forms.Button UNK3;
        private System.Windows.Forms.CheckBox UNK4;
        private System.Windows.Forms.TextBox UNK7;
        private System.Windows.Forms.TextBox UNK13;
        private System.Windows.Forms.TextBox UNK14;
        private System.Windows.Forms.TextBox UNK15;
        private System.Windows.Forms.TextBox UNK16;
        private System.Windows.Forms.ComboBox UNK12;
        private System.Windows.Forms.TextBox UNK10;
        private System.Windows.Forms.TextBox UNK17;
        private System.Windows.Forms.CheckBox UNK11;
        private System.Windows.Forms.Button UNK8;
        private System.Windows.Forms.Button UNK6;
        private System.Windows.Forms.GroupBox groupBox16;
        /// <summary>
        /// MSC group with the shared sixteen-suffix layout.
        /// </summary>
        private System.Windows.Forms.TextBox MSC5;
        private System.Windows.Forms.ComboBox MSC1;
        private System.Windows.Forms.TextBox MSC2;
        private System.Windows.Forms.Button MSC3;
        private System.Windows.Forms.CheckBox MSC4;
        private System.Windows.Forms.TextBox MSC7;
        private System.Windows.Forms.TextBox MSC13;
        private System.Windows.Forms.TextBox MSC14;
        private System.Windows.Forms.TextBox MSC15;
        private System.Windows.Forms.TextBox MSC16;
        private System.Windows.Forms.ComboBox MSC12;
        private System.Windows.Forms.TextBox MSC10;
        private System.Windows.Forms.TextBox MSC17;
        private System.Windows.Forms.CheckBox MSC11;
        private System.Windows.Forms.Button MSC8;
        private System.Windows.Forms.Button MSC6;
        private System.Windows.Forms.GroupBox groupBox17;
        /// <summary>
        /// SCT group with the shared sixteen-suffix layout.
        /// </summary>
        private System.Windows.Forms.TextBox SCT5;
        private System.Windows.Forms.ComboBox SCT1;
        private System.Windows.Forms.TextBox SCT2;
        private System.Windows.Forms.Button SCT3;
        private System.Windows.Forms.CheckBox SCT4;
        private System.Windows.Forms.TextBox SCT7;
        private System.Windows.Forms.TextBox SCT13;
        private System.Windows.Forms.TextBox SCT14;
        private System.Windows.Forms.TextBox SCT15;
        private System.Windows.Forms.TextBox SCT16;
        private System.Windows.Forms.ComboBox SCT12;
        private System.Windows.Forms.TextBox SCT10;
        private System.Windows.Forms.TextBox SCT17;
        private System.Windows.Forms.CheckBox SCT11;
        private System.Windows.Forms.Button SCT8;
        private System.Windows.Forms.Button SCT6;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.GroupBox groupBox18;
        /// <summary>
        /// Point-name text settings use the same eleven controls as the code text tab (size,
        /// alignment, three offsets, rotation, angle, visibility, layer, colour and style), so one
        /// node's fields can be copied into either set in the same way.
        /// </summary>
        private System.Windows.Forms.TextBox PointNameTextSizeTextBox;
        private System.Windows.Forms.ComboBox PointNameAlignmentComboBox;
        private System.Windows.Forms.TextBox PointNameXOffsetTextBox;
        private System.Windows.Forms.TextBox PointNameYOffsetTextBox;
        private System.Windows.Forms.TextBox PointNameZOffsetTextBox;
        private System.Windows.Forms.TextBox PointNameRotationTextBox;
        private System.Windows.Forms.TextBox PointNameTextAngleTextBox;
        private System.Windows.Forms.CheckBox PointNameLayerIsVisibleCheckBox;
        private System.Windows.Forms.TextBox PointNameLayerTextBox;
        private System.Windows.Forms.Button PointNameColorButton;
        private System.Windows.Forms.Button PointNameStyleButton;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.GroupBox groupBox20;
        /// <summary>
        /// Locus text settings, filled by InitializeLocusTab from the LocusText node with the same
        /// field-to-control pairing as the code text tab.
        /// </summary>
        private System.Windows.Forms.TextBox LocusTextSizeTextBox;
        private System.Windows.Forms.ComboBox LocusAlignmentComboBox;
        private System.Windows.Forms.TextBox LocusXOffsetTextBox;
        private System.Windows.Forms.TextBox LocusYOffsetTextBox;
        private System.Windows.Forms.TextBox LocusZOffsetTextBox;
        private System.Windows.Forms.TextBox LocusRotationTextBox;
        private System.Windows.Forms.TextBox LocusTextAngleTextBox;
        private System.Windows.Forms.CheckBox LocusLayerIsVisibleCheckBox;
        private System.Windows.Forms.TextBox LocusLayerTextBox;
        private System.Windows.Forms.Button LocusColorButton;
        private System.Windows.Forms.Button LocusStyleButton;
        private System.Windows.Forms.GroupBox groupBox21;
        /// <summary>
        /// A third text-settings set with the same eleven-control layout as the point-name and
        /// locus sets.
        /// </summary>
        private System.Windows.Forms.TextBox CoodsTextSizeTextBox;
        private System.Windows.Forms.ComboBox CoodsAlignmentComboBox;
        private System.Windows.Forms.TextBox CoodsXOffsetTextBox;
        private System.Windows.Forms.TextBox CoodsYOffsetTextBox;
        private System.Windows.Forms.TextBox CoodsZOffsetTextBox;
        private System.Windows.Forms.TextBox CoodsRotationTextBox;
        private System.Windows.Forms.TextBox CoodsTextAngleTextBox;
        private System.Windows.Forms.CheckBox CoodsLayerIsVisibleCheckBox;
        private System.Windows.Forms.TextBox CoodsLayerTextBox;
        private System.Windows.Forms.Button CoodsColorButton;
        private System.Windows.Forms.Button CoodsStyleButton;
        /// <summary>
        /// Container for non-control components created with the form; it starts as null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order matters: InitializeComponent runs first, so the control fields above are no
        /// longer null when InitializeFromDict runs, and the tab is selected last so the form opens
        /// on the code text tab.
        /// </summary>
        public DXFOptionsForm()
        {
            this.InitializeComponent();
            this.InitializeFromDict();
            this.OptionsTabControl.SelectedTab = this.CodeTabPage;
        }

        /// <summary>
        /// Shared Click handler for every colour button. On OK it writes the chosen colour into the
        /// clicked button's BackColor and Text; on Cancel or close the button is left as it was.
        /// The cast to Button means the handler can only be attached to Button controls, or it
        /// throws InvalidCastException.
        /// </summary>
        private void ColorButton_Click(object sender, EventArgs e)
        {
            // The sixteen custom swatches are reset on every click, so any custom colour the user
            // added in an earlier session of the dialog is replaced by these presets. ToWin32
            // turns each colour into the integer COLORREF form that CustomColors expects, and
            // Color.FromName gives the colour for each known name.
            this.colorDialog1.CustomColors = new int[] { ColorTranslator.ToWin32(Color.FromName("White")),
                ColorTranslator.ToWin32(Color.FromName("WhiteSmoke")),
                ColorTranslator.ToWin32(Color.FromName("Red")),
                ColorTranslator.ToWin32(Color.FromName("Magenta")),
                ColorTranslator.ToWin32(Color.FromName("Orange")), 
                ColorTranslator.ToWin32(Color.FromName("Pink")),
                ColorTranslator.ToWin32(Color.FromName("Yellow")), 
                ColorTranslator.ToWin32(Color.FromName("LightGreen")), 
                ColorTranslator.ToWin32(Color.FromName("Green")), 
                ColorTranslator.ToWin32(Color.FromName("DarkGreen")),
                ColorTranslator.ToWin32(Color.FromName("Blue")), 
                ColorTranslator.ToWin32(Color.FromName("LightBlue")), 
                ColorTranslator.ToWin32(Color.FromName("Gray")),
                ColorTranslator.ToWin32(Color.FromName("Cyan")),
                ColorTranslator.ToWin32(Color.FromName("Indigo")), 
                ColorTranslator.ToWin32(Color.FromName("Violet"))};
            // Color is not set from the button before showing, so the dialog opens on the last
            // colour picked by any button, not on the clicked button's own colour.
            DialogResult result = this.colorDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The chosen colour is read only after OK, so an earlier value in
                // colorDialog1.Color is not applied when the user cancels.
                Color color = this.colorDialog1.Color;
                Button button = (Button)sender;
                // BackColor gives the user a swatch of the choice, and Text carries the colour
                // name that the loaders read back through DXFutils.GetColorFromName.
                button.BackColor = color;
                // For a named colour such as Red, Name is "Red" and reads back unchanged. For a
                // colour picked from the spectrum, Name is the ARGB hex string, for example
                // "ff1e90c8", which GetColorFromName reads back as the same colour.
                button.Text = color.Name;
            }
        }

        /// <summary>
        /// Shared Click handler for every style button. On OK it writes a style string into the
        /// button's Text and gives the button a small font of the picked family and style; on
        /// Cancel the button is unchanged.
        /// </summary>
        private void StyleButton_Click(object sender, EventArgs e)
        {
            // A new font dialog is made on each click, so unlike the shared colour dialog it does
            // not open on the previous choice.
            CustomFontDialog.FontDialog fontDialog = new CustomFontDialog.FontDialog();
            DialogResult result = fontDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The style string is the family name followed by " Bold" and then " Italic" when
                // set. For example, Arial with bold and italic gives "Arial Bold Italic", and
                // plain Arial gives "Arial".
                Font font = fontDialog.Font;
                string fontName = font.Name;
                if (font.Bold)
                    fontName += " Bold";
                // Underline and strikeout add no words to the string, so they do not survive a
                // round trip through the button text.
                if (font.Italic)
                    fontName += " Italic";
                // The display font is always 7 points, whatever size the user picked. That size is
                // only for showing the choice on the button; the text size is taken from its own
                // box on each tab. The family is the font's own name, without the style words.
                Font displayFont = new Font(font.Name, 7, font.Style);
                // Text is set before Font, so if StyleButton_TextChanged is attached it runs first
                // on the old font, and the next line then replaces that result with displayFont,
                // which carries the picked family and every style flag.
                Button button = (Button)sender;
                button.Text = fontName;
                button.Font = displayFont;
            }
        }

        /// <summary>
        /// Rebuilds the button's font style from the words in its text, whether the text came from
        /// StyleButton_Click or from a loader such as InitializeCodeTextTab. Only the style
        /// changes: family and size stay those of the current button font, so a family named in the
        /// text is not applied here.
        /// </summary>
        private void StyleButton_TextChanged(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            string buttonText = button.Text;
            // Bold or plain replaces the current style rather than adding to it, so a style left
            // from earlier text is cleared. It has to come before the Italic step, so that a name
            // with both words ends up bold and italic.
            button.Font = new System.Drawing.Font(button.Font, buttonText.Contains("Bold") ? FontStyle.Bold : FontStyle.Regular);
            // The match is case-sensitive and looks anywhere in the text, so "italic" in lower
            // case is ignored, and a family name that itself contains "Italic" or "Bold" also sets
            // that style. For example, "Arial Italic" gives Regular and then Italic, and "Arial
            // Bold Italic" gives Bold and then Bold plus Italic.
            if (buttonText.Contains("Italic"))
                button.Font = new System.Drawing.Font(button.Font, button.Font.Style | FontStyle.Italic);
        }

        
        /// <summary>
        /// Copies the CodeText node into the code text tab, one control for each field, writing
        /// colour and style as the same text forms that ColorButton_Click and StyleButton_Click
        /// produce.
        /// </summary>
        private void InitializeCodeTextTab()
        {
            // The node is looked up by the fixed key "CodeText", and what GetNode returns for that
            // key is used as is.
            DXFutils.NodeStruct node = DXFutils.GetNode("CodeText");
            // The background is rebuilt from the stored colour name. For a name it does not know,
            // DXFutils.GetColorFromName returns a colour whose ARGB value is zero.
            this.CodeTextColorButton.BackColor = DXFutils.GetColorFromName(node.textLayerColor);
            // The colour name goes into Text unchanged, so it is shown as stored even when the
            // swatch above is the zero colour.
            this.CodeTextColorButton.Text = node.textLayerColor;
            // Setting the style text raises TextChanged, so with StyleButton_TextChanged attached
            // the button's bold and italic follow the stored style words.
            this.CodeTextStyleButton.Text = node.textStyle;
            // Each value becomes text through its own ToString, so the size, angle, rotation and
            // offsets appear in that type's default format for the current culture.
            this.CodeTextSizeTextBox.Text = node.fontSize.ToString();
            this.CodeTextLayerTextBox.Text = node.textLayerName;
            this.CodeTextLayerIsVisibleCheckBox.Checked = node.textLayerIsVisible;
            // Setting Text on the combo box shows the alignment's ToString form and selects a list
            // item only when one has exactly that text.
            this.CodeTextAlignmentComboBox.Text = node.textAlignment.ToString();
            this.CodeTextTextAngleTextBox.Text = node.textAngle.ToString();
            this.CodeTextRotationTextBox.Text = node.textRotation.ToString();
            this.CodeTextXOffsetTextBox.Text = node.x_Offset.ToString();
            this.CodeTextYOffsetTextBox.Text = node.y_Offset.ToString();
            this.CodeTextZOffsetTextBox.Text = node.z_Offset.ToString();
        }

        
        /// <summary>
        /// Copies the LocusText node into the locus controls in the same order and with the same
        /// field pairing as InitializeCodeTextTab.
        /// </summary>
        private void InitializeLocusTab()
        {
            // The fixed key "LocusText" picks this node, which supplies the same fields as the
            // CodeText node.
            DXFutils.NodeStruct node = DXFutils.GetNode("LocusText");
            // A colour name that GetColorFromName does not know gives a zero colour, as on the code
            // text tab.
            this.LocusColorButton.BackColor = DXFutils.GetColorFromName(node.textLayerColor);
            this.LocusColorButton.Text = node.textLayerColor;
            // As on the code text tab, this raises TextChanged on the style button, so its bold
            // and italic follow the stored words when the handler is attached.
            this.LocusStyleButton.Text = node.textStyle;
            // The size, angle, rotation and offsets are shown through ToString, as on the code
            // text tab.
            this.LocusTextSizeTextBox.Text = node.fontSize.ToString();
            this.LocusLayerTextBox.Text = node.textLayerName;
            this.LocusLayerIsVisibleCheckBox.Checked = node.textLayerIsVisible;
            this.LocusAlignmentComboBox.Text = node.textAlignment.ToString();
            this.LocusTextAngleTextBox.Text = node.textAngle.ToString();
            this.LocusRotationTextBox.Text = node.textRotation.ToString();
            this.LocusXOffsetTextBox.Text = node.x_Offset.ToString();
            this.LocusYOffsetTextBox.Text = node.y_Offset.ToString();
            this.LocusZOffsetTextBox.Text = node.z_Offset.ToString();
        }

        
        /// <summary>
        /// Fills the point tab with just three fields of the TSPoint node: the colour, the layer
        /// name and the visibility flag. The node's text style, size, alignment and offsets are not
        /// shown on this tab.
        /// </summary>
        private void InitializePointTab()
        {
            // The fixed key "TSPoint" picks this node.
            DXFutils.NodeStruct node = DXFutils.GetNode("TSPoint");
            // GetColorFromName gives a zero colour for a name it does not know, as on the other
            // tabs.
            this.PointColorButton.BackColor = DXFutils.GetColorFromName(node.textLayerColor);
            // The colour name is written as stored, matching the text a colour pick would put on
            // the button.
            this.PointColorButton.Text = node.textLayerColor;
            // The layer name box and the check box are set from the node's textLayerName and
            // textLayerIsVisible, the same fields the text tabs use for their layers.
            this.PointLayerTextBox.Text = node.textLayerName;
            this.PointLayerIsVisibleCheckBox.Checked = node.textLayerIsVisible;
        }

    }
}
