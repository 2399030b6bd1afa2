/*
 * Sets up two option tab pages of the form. It assigns position, size, caption, font, tab order
 * and starting text to controls that already exist as fields, and hooks the shared colour-picking
 * and font-picking handlers. The first page holds three side-by-side group boxes captioned PT,
 * PTTOP and PTBOT, and the second holds four captioned AR, FL, LB and VS. Each group box repeats
 * one stack of child controls, placed so that each row lines up with a caption label in a column
 * at the page's left. Nothing is created here, so every field used must already hold an instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using netDxf;
using netDxf.Tables;
using netDxf.Entities;


namespace calsavan
{
    public partial class DXFOptionsForm : Form
    {

        /// <summary>
        /// Configures both pages in one pass. For each page it adds the tab-level children, then
        /// sets the page's own properties, then gives each group box its children and geometry,
        /// then sets each child's properties. It only assigns properties and subscribes events, and
        /// it returns nothing. Any field that is still null when reached throws a
        /// NullReferenceException at that line, so every referenced control must be constructed
        /// before this runs.
        /// </summary>
        private void LayoutPTAndARTabs()
        {
            // Controls.Add appends, and in Windows Forms the child at index 0 is at the front of
            // the z-order. So label45 sits in front of the three group boxes, and the labels added
            // after them sit behind. Add order only matters where rectangles overlap; otherwise
            // Location alone decides what appears where.
            this.PT_PTTOP_PTBOT_Tab.Controls.Add(this.label45);
            // The boxes are added in the order PTBOT, PTTOP, PT, while their x positions are 454,
            // 323 and 192. The left-to-right order on screen comes from Location, and keyboard
            // order comes from TabIndex, not from this sequence.
            this.PT_PTTOP_PTBOT_Tab.Controls.Add(this.groupBox2);
            this.PT_PTTOP_PTBOT_Tab.Controls.Add(this.groupBox4);
            this.PT_PTTOP_PTBOT_Tab.Controls.Add(this.groupBox6);
            // The caption labels are added in name order, not top-to-bottom order. Their Location
            // values below decide where they appear, so reordering these calls changes nothing
            // visible unless two controls overlap.
            this.PT_PTTOP_PTBOT_Tab.Controls.Add(this.label46);
            this.PT_PTTOP_PTBOT_Tab.Controls.Add(this.label47);
            this.PT_PTTOP_PTBOT_Tab.Controls.Add(this.label48);
            this.PT_PTTOP_PTBOT_Tab.Controls.Add(this.label49);
            this.PT_PTTOP_PTBOT_Tab.Controls.Add(this.label50);
            this.PT_PTTOP_PTBOT_Tab.Controls.Add(this.label51);
            this.PT_PTTOP_PTBOT_Tab.Controls.Add(this.label55);
            this.PT_PTTOP_PTBOT_Tab.Controls.Add(this.label56);
            this.PT_PTTOP_PTBOT_Tab.Controls.Add(this.label57);
            this.PT_PTTOP_PTBOT_Tab.Controls.Add(this.label58);
            this.PT_PTTOP_PTBOT_Tab.Controls.Add(this.label91);
            this.PT_PTTOP_PTBOT_Tab.Controls.Add(this.label92);
            this.PT_PTTOP_PTBOT_Tab.Controls.Add(this.label93);
            this.PT_PTTOP_PTBOT_Tab.Controls.Add(this.label94);
            this.PT_PTTOP_PTBOT_Tab.Controls.Add(this.label95);

            // The page is 389 pixels high, which bounds the boxes placed on it. They start at y 20
            // and are 349 high, so they end at 369, leaving 20 pixels free below. A child placed
            // past 389 would be cut off by the page.
            this.PT_PTTOP_PTBOT_Tab.Location = new System.Drawing.Point(4, 22);
            this.PT_PTTOP_PTBOT_Tab.Name = "PT_PTTOP_PTBOT_Tab";
            this.PT_PTTOP_PTBOT_Tab.Padding = new System.Windows.Forms.Padding(3);
            this.PT_PTTOP_PTBOT_Tab.Size = new System.Drawing.Size(738, 389);
            this.PT_PTTOP_PTBOT_Tab.TabIndex = 5;
            // This string is the caption shown on the page's tab. It joins the three group
            // captions set below.
            this.PT_PTTOP_PTBOT_Tab.Text = "PT/PTTOP/PTBOT";
            // With UseVisualStyleBackColor true, the page paints the themed background when visual
            // styles are enabled, instead of a flat BackColor.
            this.PT_PTTOP_PTBOT_Tab.UseVisualStyleBackColor = true;

            //
            // label45
            //
            this.label45.AutoSize = true;
            // Caption rows match rows inside the group boxes. A child at y 89 in a box placed at y
            // 20 lands at y 109 on the page, and this label at 111 sits beside the size boxes PT5,
            // PTTOP5 and PTBOT5.
            this.label45.Location = new System.Drawing.Point(82, 111);
            this.label45.Name = "label45";
            // Because AutoSize is true, Windows Forms recomputes this Size from the text and font.
            // Editing these numbers alone has no lasting effect; the size follows Text and Font.
            this.label45.Size = new System.Drawing.Size(64, 13);
            // Labels do not take focus, so the TabIndex values 107 to 125 on this page's labels
            // create no Tab stops. They only take up numbers among the page's children.
            this.label45.TabIndex = 125;
            this.label45.Text = "Shape Size:";

            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.PTBOT5);
            // groupBox2 receives seventeen children: the sixteen PTBOT-named controls plus
            // textBox2. The order here sets z-order inside the box, with PTBOT5 at the front. A
            // control can have only one parent, so adding one of these to another box would move
            // it out of this one.
            this.groupBox2.Controls.Add(this.textBox2);
            this.groupBox2.Controls.Add(this.PTBOT1);
            this.groupBox2.Controls.Add(this.PTBOT2);
            this.groupBox2.Controls.Add(this.PTBOT3);
            this.groupBox2.Controls.Add(this.PTBOT4);
            this.groupBox2.Controls.Add(this.PTBOT7);
            this.groupBox2.Controls.Add(this.PTBOT13);
            this.groupBox2.Controls.Add(this.PTBOT14);
            this.groupBox2.Controls.Add(this.PTBOT15);
            this.groupBox2.Controls.Add(this.PTBOT16);
            this.groupBox2.Controls.Add(this.PTBOT12);
            this.groupBox2.Controls.Add(this.PTBOT10);
            this.groupBox2.Controls.Add(this.PTBOT17);
            this.groupBox2.Controls.Add(this.PTBOT11);
            this.groupBox2.Controls.Add(this.PTBOT8);
            this.groupBox2.Controls.Add(this.PTBOT6);
            // The group caption is bold 8.25 point. Font is an ambient property, so any child
            // without its own Font inherits this bold face. That is why each child below sets a
            // plain 7- or 6-point font explicitly. Dropping one of those Font lines makes that
            // child bold and larger inside a fixed Size.
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The three boxes are each 130 wide and step 131 along x: 192, then 323 (192 + 131),
            // then 454 (323 + 131). This leaves a one-pixel gap between them. Widening one box
            // without shifting its neighbours makes them overlap.
            this.groupBox2.Location = new System.Drawing.Point(454, 20);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(130, 349);
            // PT, PTTOP and PTBOT take TabIndex 122, 123 and 124, so keyboard focus moves between
            // the boxes left to right.
            this.groupBox2.TabIndex = 124;
            // With TabStop false the box itself never takes focus. Tab passes straight to the
            // box's children.
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "PTBOT";

            //
            // PTBOT5
            //
            this.PTBOT5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // PTBOT5 is this column's size box. At child y 89 it lands at page y 109, beside
            // 'Shape Size:'. It starts at "100" and right-aligns its text like the other numeric
            // boxes here.
            this.PTBOT5.Location = new System.Drawing.Point(51, 89);
            this.PTBOT5.Name = "PTBOT5";
            this.PTBOT5.Size = new System.Drawing.Size(27, 18);
            // TabIndex 107 is the highest in groupBox2; the others range from 82 to 106. So within
            // this box the Tab key reaches PTBOT5 last, even though it is the fifth row from the
            // top.
            this.PTBOT5.TabIndex = 107;
            this.PTBOT5.Text = "100";
            this.PTBOT5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // textBox2
            //
            this.textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.textBox2.Location = new System.Drawing.Point(51, 89);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(27, 18);
            this.textBox2.TabIndex = 106;
            this.textBox2.Text = "100";
            //
            // PTBOT1
            //
            this.PTBOT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // FormattingEnabled lets the list apply Format and FormatString when turning items
            // into display text. The items here are plain strings, so they show as written.
            this.PTBOT1.FormattingEnabled = true;
            // The seven shape names are stored in this order. An index therefore counts from 0 at
            // "Cross" to 6 at "Crossed_Box_With_Z". Each shape list in this method gets the same
            // seven strings in the same order, so a given index means the same entry in every
            // group.
            this.PTBOT1.Items.AddRange(new object[] {
            "Cross",
            "Crossed_Diamond",
            "Diagonal_Cross",
            "Crossed_Box",
            "Circled_Point",
            "Crossed_Triangle",
            "Crossed_Box_With_Z"});
            // At child (10, 14) inside a box at y 20, the list lands at page y 34, beside the
            // 'Shape : ' caption at 36. Its width of 115 starts at x 10 and ends at 125, five
            // pixels short of the box's 130-pixel edge.
            this.PTBOT1.Location = new System.Drawing.Point(10, 14);
            this.PTBOT1.Name = "PTBOT1";
            this.PTBOT1.Size = new System.Drawing.Size(115, 20);
            this.PTBOT1.TabIndex = 101;
            // The starting text is the last of the seven items. Keep it spelled exactly like an
            // item so that the shown text and the list agree.
            this.PTBOT1.Text = "Crossed_Box_With_Z";
            //
            // PTBOT2
            //
            this.PTBOT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // PTBOT2 is the first name box. At child y 34 it lands at page y 54, beside 'Shape
            // Layer Name:' at 55. It starts with the text "Very Long Name Layer" at 7 point in a
            // box 108 wide.
            this.PTBOT2.Location = new System.Drawing.Point(10, 34);
            this.PTBOT2.Name = "PTBOT2";
            this.PTBOT2.Size = new System.Drawing.Size(108, 18);
            this.PTBOT2.TabIndex = 100;
            this.PTBOT2.Text = "Very Long Name Layer";
            //
            // PTBOT3
            //
            this.PTBOT3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            // Colour buttons use 6 point, one size below the other children. This one is 75 by 21;
            // at child y 52 it lands at page y 72, beside 'Shape Color:' at 75.
            this.PTBOT3.Location = new System.Drawing.Point(26, 52);
            this.PTBOT3.Name = "PTBOT3";
            this.PTBOT3.Size = new System.Drawing.Size(75, 21);
            this.PTBOT3.TabIndex = 99;
            this.PTBOT3.Text = "Pick Color";
            this.PTBOT3.UseVisualStyleBackColor = true;
            // ColorButton_Click is the one handler for each button captioned "Pick Color" in this
            // method, so its sender argument is what identifies the pressed button. The Name set a
            // few lines up is one value that differs between those senders. A new colour button
            // needs its own += line like this, or pressing it does nothing.
            this.PTBOT3.Click += new System.EventHandler(this.ColorButton_Click);
            //
            // PTBOT4
            //
            this.PTBOT4.AutoSize = true;
            // PTBOT4 has no caption and AutoSize on, so its recorded 15 by 14 size is recomputed
            // from its empty text. At child (63, 74) it lands at page y 94, beside 'Shape Layer
            // Visible? :' at 93.
            this.PTBOT4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.PTBOT4.Location = new System.Drawing.Point(63, 74);
            this.PTBOT4.Name = "PTBOT4";
            this.PTBOT4.Size = new System.Drawing.Size(15, 14);
            this.PTBOT4.TabIndex = 98;
            this.PTBOT4.UseVisualStyleBackColor = true;
            //
            // PTBOT7
            //
            this.PTBOT7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // PTBOT7 lands at page y 171 (20 + 151), beside 'Elevation Text Size :' at 175, and
            // starts at "0.0". It is 39 wide, 12 pixels wider than the 27-wide size boxes.
            this.PTBOT7.Location = new System.Drawing.Point(39, 151);
            this.PTBOT7.Name = "PTBOT7";
            this.PTBOT7.Size = new System.Drawing.Size(39, 18);
            this.PTBOT7.TabIndex = 97;
            this.PTBOT7.Text = "0.0";
            // Right alignment keeps the digits against the box's right edge. These starting values
            // are strings, so any code reading them works on text and has to parse it; nothing
            // here restricts what can be typed.
            this.PTBOT7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // PTBOT13
            //
            this.PTBOT13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // PTBOT13 (child y 244, page y 264) faces 'Text Angle :' at 266 and starts at "100".
            // The numbers in these names do not follow vertical order (13 sits above 10 is false,
            // yet 7 sits above 10 and 13 below 12), so locate a row by its Location, not by the
            // digits in its name.
            this.PTBOT13.Location = new System.Drawing.Point(51, 244);
            this.PTBOT13.Name = "PTBOT13";
            this.PTBOT13.Size = new System.Drawing.Size(27, 18);
            this.PTBOT13.TabIndex = 96;
            this.PTBOT13.Text = "100";
            this.PTBOT13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // PTBOT14
            //
            this.PTBOT14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // PTBOT14 lands at page y 282, beside 'Text Rotation :' at 284, and also starts at
            // "100". Angle and rotation are separate boxes with separate starting values.
            this.PTBOT14.Location = new System.Drawing.Point(51, 262);
            this.PTBOT14.Name = "PTBOT14";
            this.PTBOT14.Size = new System.Drawing.Size(27, 18);
            this.PTBOT14.TabIndex = 95;
            this.PTBOT14.Text = "100";
            this.PTBOT14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // PTBOT15
            //
            this.PTBOT15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // The three offset boxes stack at child y 282, 301 and 319. They land at page y 302,
            // 321 and 339, beside the X, Y and Z offset captions at 304, 323 and 341, and all
            // three start at "0.0".
            this.PTBOT15.Location = new System.Drawing.Point(39, 282);
            this.PTBOT15.Name = "PTBOT15";
            this.PTBOT15.Size = new System.Drawing.Size(39, 18);
            this.PTBOT15.TabIndex = 94;
            this.PTBOT15.Text = "0.0";
            this.PTBOT15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // PTBOT16
            //
            this.PTBOT16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // PTBOT16 is the middle, Y, box of that offset stack.
            this.PTBOT16.Location = new System.Drawing.Point(39, 301);
            this.PTBOT16.Name = "PTBOT16";
            this.PTBOT16.Size = new System.Drawing.Size(39, 18);
            this.PTBOT16.TabIndex = 93;
            this.PTBOT16.Text = "0.0";
            this.PTBOT16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // PTBOT12
            //
            this.PTBOT12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.PTBOT12.FormattingEnabled = true;
            // The nine alignment names run in reading order over a 3-by-3 grid: top row first,
            // left to right within each row. So index 0 is TopLeft, 4 is MiddleCenter and 8 is
            // BottomRight. Each alignment list given items in this method gets this same list.
            this.PTBOT12.Items.AddRange(new object[] {
            "TopLeft",
            "TopCenter",
            "TopRight",
            "MiddleLeft",
            "MiddleCenter",
            "MiddleRight",
            "BottomLeft",
            "BottomCenter",
            "BottomRight"});
            // At child (26, 223) the list lands at page y 243, beside 'Text Alignment :' at 248.
            // It is 80 wide, so it ends at child x 106, inside the box.
            this.PTBOT12.Location = new System.Drawing.Point(26, 223);
            this.PTBOT12.Name = "PTBOT12";
            this.PTBOT12.Size = new System.Drawing.Size(80, 20);
            this.PTBOT12.TabIndex = 91;
            // The starting text is "BottomCenter", the eighth entry, at index 7.
            this.PTBOT12.Text = "BottomCenter";
            //
            // PTBOT10
            //
            this.PTBOT10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // PTBOT10 is the second name box, under 'Layer Name :' at 212. Child (9, 190) lands at
            // page y 210. Its x is 9, one pixel left of PTBOT2's 10, with the same width of 108.
            this.PTBOT10.Location = new System.Drawing.Point(9, 190);
            this.PTBOT10.Name = "PTBOT10";
            this.PTBOT10.Size = new System.Drawing.Size(108, 18);
            this.PTBOT10.TabIndex = 89;
            this.PTBOT10.Text = "Very Long Name Layer";
            //
            // PTBOT17
            //
            this.PTBOT17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // PTBOT17 is the lowest row. At child y 319 with a height of 18 it ends at 337, inside
            // the box's height of 349. On the page it faces 'Z Offset :' at 341.
            this.PTBOT17.Location = new System.Drawing.Point(39, 319);
            this.PTBOT17.Name = "PTBOT17";
            this.PTBOT17.Size = new System.Drawing.Size(39, 18);
            this.PTBOT17.TabIndex = 88;
            this.PTBOT17.Text = "0.0";
            this.PTBOT17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // PTBOT11
            //
            this.PTBOT11.AutoSize = true;
            this.PTBOT11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // PTBOT11 repeats PTBOT4's caption-less, auto-sized form at child (63, 209). It lands
            // at page y 229, beside 'Layer Is Visible? :' at 230. The two are separate controls,
            // one for each visibility row.
            this.PTBOT11.Location = new System.Drawing.Point(63, 209);
            this.PTBOT11.Name = "PTBOT11";
            this.PTBOT11.Size = new System.Drawing.Size(15, 14);
            this.PTBOT11.TabIndex = 85;
            this.PTBOT11.UseVisualStyleBackColor = true;
            //
            // PTBOT8
            //
            this.PTBOT8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            // PTBOT8 is the box's second colour button. At child y 169 it lands at page y 189,
            // beside 'Layer Color :' at 193. It shares ColorButton_Click with PTBOT3, so the
            // handler tells the two apart through sender.
            this.PTBOT8.Location = new System.Drawing.Point(26, 169);
            this.PTBOT8.Name = "PTBOT8";
            this.PTBOT8.Size = new System.Drawing.Size(75, 21);
            this.PTBOT8.TabIndex = 83;
            this.PTBOT8.Text = "Pick Color";
            this.PTBOT8.UseVisualStyleBackColor = true;
            this.PTBOT8.Click += new System.EventHandler(this.ColorButton_Click);
            //
            // PTBOT6
            //
            this.PTBOT6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // PTBOT6 is 96 by 36, about twice the height of the other rows. From child y 113 it
            // spans page y 133 to 169, and 'Elevation Font: ' at 156 falls inside that span.
            this.PTBOT6.Location = new System.Drawing.Point(10, 113);
            this.PTBOT6.Name = "PTBOT6";
            this.PTBOT6.Size = new System.Drawing.Size(96, 36);
            // TabIndex 82 is the lowest in the box, so Tab enters groupBox2 at this font button,
            // not at the shape list at the top. From here it goes to 83 (PTBOT8), 85 (PTBOT11), 88
            // (PTBOT17), 89 (PTBOT10), 91 (PTBOT12), then 93 to 97 through the offsets, angle and
            // PTBOT7, then up to 101 (PTBOT1).
            this.PTBOT6.TabIndex = 82;
            this.PTBOT6.Text = "Pick Font";
            this.PTBOT6.UseVisualStyleBackColor = true;
            // TextChanged is subscribed after the Text assignment above, so setting "Pick Font"
            // here does not call StyleButton_TextChanged. Later code that rewrites this caption
            // will call it. Moving this subscription above the Text line would run the handler
            // partway through this method, while most controls are still unconfigured.
            this.PTBOT6.TextChanged += new System.EventHandler(this.StyleButton_TextChanged);
            // StyleButton_Click serves each "Pick Font" button configured in this method. As with
            // the colour buttons, sender is what distinguishes them.
            this.PTBOT6.Click += new System.EventHandler(this.StyleButton_Click);
            //
            // groupBox4
            //
            this.groupBox4.Controls.Add(this.PTTOP5);
            // groupBox4 gets sixteen PTTOP-named controls, in the same order and with the same
            // roles as the PTBOT set.
            this.groupBox4.Controls.Add(this.PTTOP1);
            this.groupBox4.Controls.Add(this.PTTOP2);
            this.groupBox4.Controls.Add(this.PTTOP3);
            this.groupBox4.Controls.Add(this.PTTOP4);
            this.groupBox4.Controls.Add(this.PTTOP7);
            this.groupBox4.Controls.Add(this.PTTOP13);
            this.groupBox4.Controls.Add(this.PTTOP14);
            this.groupBox4.Controls.Add(this.PTTOP15);
            this.groupBox4.Controls.Add(this.PTTOP16);
            this.groupBox4.Controls.Add(this.PTTOP12);
            this.groupBox4.Controls.Add(this.PTTOP10);
            this.groupBox4.Controls.Add(this.PTTOP17);
            this.groupBox4.Controls.Add(this.PTTOP11);
            this.groupBox4.Controls.Add(this.PTTOP8);
            this.groupBox4.Controls.Add(this.PTTOP6);
            // This is the same bold caption font as the other boxes. The PTTOP children below set
            // their own fonts for the same ambient-font reason.
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Placed at x 323, one pixel right of PT's right edge (192 + 130 = 322). It shares y
            // 20 with its neighbours so that the rows of all three boxes line up with the single
            // caption column.
            this.groupBox4.Location = new System.Drawing.Point(323, 20);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(130, 349);
            // TabIndex 123 keeps this middle box between PT (122) and PTBOT (124) in Tab order.
            this.groupBox4.TabIndex = 123;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "PTTOP";
            //
            // PTTOP5
            //
            this.PTTOP5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // PTTOP5 has TabIndex 105, where PTBOT5 has 107 and PT5 has 104. TabIndex is compared
            // only among siblings, so within each box the size box is still the highest number and
            // the last stop.
            this.PTTOP5.Location = new System.Drawing.Point(51, 89);
            this.PTTOP5.Name = "PTTOP5";
            this.PTTOP5.Size = new System.Drawing.Size(27, 18);
            this.PTTOP5.TabIndex = 105;
            this.PTTOP5.Text = "100";
            this.PTTOP5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // PTTOP1
            //
            this.PTTOP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.PTTOP1.FormattingEnabled = true;
            this.PTTOP1.Items.AddRange(new object[] {
            "Cross",
            "Crossed_Diamond",
            "Diagonal_Cross",
            "Crossed_Box",
            "Circled_Point",
            "Crossed_Triangle",
            "Crossed_Box_With_Z"});
            // The geometry matches PTBOT1 exactly. The columns stay aligned only because each
            // child's Location is repeated by hand in every group, so a change to one column's row
            // has to be repeated in the others to stay level with its caption.
            this.PTTOP1.Location = new System.Drawing.Point(10, 14);
            this.PTTOP1.Name = "PTTOP1";
            this.PTTOP1.Size = new System.Drawing.Size(115, 20);
            this.PTTOP1.TabIndex = 101;
            // The same starting shape as the PTBOT list, the last of the seven entries.
            this.PTTOP1.Text = "Crossed_Box_With_Z";
            //
            // PTTOP2
            //
            this.PTTOP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // This is PTTOP's own name box. Each column keeps its value in its own field, so the
            // three columns can hold different names.
            this.PTTOP2.Location = new System.Drawing.Point(10, 34);
            this.PTTOP2.Name = "PTTOP2";
            this.PTTOP2.Size = new System.Drawing.Size(108, 18);
            this.PTTOP2.TabIndex = 100;
            this.PTTOP2.Text = "Very Long Name Layer";
            //
            // PTTOP3
            //
            this.PTTOP3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.PTTOP3.Location = new System.Drawing.Point(26, 52);
            this.PTTOP3.Name = "PTTOP3";
            this.PTTOP3.Size = new System.Drawing.Size(75, 21);
            this.PTTOP3.TabIndex = 99;
            this.PTTOP3.Text = "Pick Color";
            this.PTTOP3.UseVisualStyleBackColor = true;
            // The same shared colour handler as the PTBOT buttons. The PTTOP column therefore
            // depends on ColorButton_Click handling any sender from this set.
            this.PTTOP3.Click += new System.EventHandler(this.ColorButton_Click);
            //
            // PTTOP4
            //
            this.PTTOP4.AutoSize = true;
            // Caption-less and auto-sized, on the shape visibility row at page y 94.
            this.PTTOP4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.PTTOP4.Location = new System.Drawing.Point(63, 74);
            this.PTTOP4.Name = "PTTOP4";
            this.PTTOP4.Size = new System.Drawing.Size(15, 14);
            this.PTTOP4.TabIndex = 98;
            this.PTTOP4.UseVisualStyleBackColor = true;
            //
            // PTTOP7
            //
            this.PTTOP7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // Starts at "0.0", like PTBOT7, on the elevation text size row at page y 171.
            this.PTTOP7.Location = new System.Drawing.Point(39, 151);
            this.PTTOP7.Name = "PTTOP7";
            this.PTTOP7.Size = new System.Drawing.Size(39, 18);
            this.PTTOP7.TabIndex = 97;
            this.PTTOP7.Text = "0.0";
            this.PTTOP7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // PTTOP13
            //
            this.PTTOP13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // PTTOP13 and PTTOP14 start at "100" for the angle and rotation rows at page y 264 and
            // 282.
            this.PTTOP13.Location = new System.Drawing.Point(51, 244);
            this.PTTOP13.Name = "PTTOP13";
            this.PTTOP13.Size = new System.Drawing.Size(27, 18);
            this.PTTOP13.TabIndex = 96;
            this.PTTOP13.Text = "100";
            this.PTTOP13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // PTTOP14
            //
            this.PTTOP14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.PTTOP14.Location = new System.Drawing.Point(51, 262);
            this.PTTOP14.Name = "PTTOP14";
            this.PTTOP14.Size = new System.Drawing.Size(27, 18);
            this.PTTOP14.TabIndex = 95;
            this.PTTOP14.Text = "100";
            this.PTTOP14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // PTTOP15
            //
            this.PTTOP15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // The PTTOP offset boxes occupy the same rows as PTBOT's: page y 302, 321 and 339.
            this.PTTOP15.Location = new System.Drawing.Point(39, 282);
            this.PTTOP15.Name = "PTTOP15";
            this.PTTOP15.Size = new System.Drawing.Size(39, 18);
            this.PTTOP15.TabIndex = 94;
            this.PTTOP15.Text = "0.0";
            this.PTTOP15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // PTTOP16
            //
            this.PTTOP16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.PTTOP16.Location = new System.Drawing.Point(39, 301);
            this.PTTOP16.Name = "PTTOP16";
            this.PTTOP16.Size = new System.Drawing.Size(39, 18);
            this.PTTOP16.TabIndex = 93;
            this.PTTOP16.Text = "0.0";
            this.PTTOP16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // PTTOP12
            //
            this.PTTOP12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.PTTOP12.FormattingEnabled = true;
            // The same nine alignment names as the other columns, so an index selects the same
            // alignment in any column.
            this.PTTOP12.Items.AddRange(new object[] {
            "TopLeft",
            "TopCenter",
            "TopRight",
            "MiddleLeft",
            "MiddleCenter",
            "MiddleRight",
            "BottomLeft",
            "BottomCenter",
            "BottomRight"});
            this.PTTOP12.Location = new System.Drawing.Point(26, 223);
            this.PTTOP12.Name = "PTTOP12";
            this.PTTOP12.Size = new System.Drawing.Size(80, 20);
            this.PTTOP12.TabIndex = 91;
            // Starts at "BottomCenter", index 7, matching the other columns.
            this.PTTOP12.Text = "BottomCenter";
            //
            // PTTOP10
            //
            this.PTTOP10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // The second PTTOP name box, at x 9 and page y 210 beside 'Layer Name :'.
            this.PTTOP10.Location = new System.Drawing.Point(9, 190);
            this.PTTOP10.Name = "PTTOP10";
            this.PTTOP10.Size = new System.Drawing.Size(108, 18);
            this.PTTOP10.TabIndex = 89;
            this.PTTOP10.Text = "Very Long Name Layer";
            //
            // PTTOP17
            //
            this.PTTOP17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.PTTOP17.Location = new System.Drawing.Point(39, 319);
            this.PTTOP17.Name = "PTTOP17";
            this.PTTOP17.Size = new System.Drawing.Size(39, 18);
            this.PTTOP17.TabIndex = 88;
            this.PTTOP17.Text = "0.0";
            this.PTTOP17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // PTTOP11
            //
            this.PTTOP11.AutoSize = true;
            this.PTTOP11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // PTTOP11 faces 'Layer Is Visible? :' at page y 229.
            this.PTTOP11.Location = new System.Drawing.Point(63, 209);
            this.PTTOP11.Name = "PTTOP11";
            this.PTTOP11.Size = new System.Drawing.Size(15, 14);
            this.PTTOP11.TabIndex = 85;
            this.PTTOP11.UseVisualStyleBackColor = true;
            //
            // PTTOP8
            //
            this.PTTOP8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            // PTTOP8 is the lower colour button, at page y 189 beside 'Layer Color :'. Both PTTOP
            // colour buttons go to the one shared handler.
            this.PTTOP8.Location = new System.Drawing.Point(26, 169);
            this.PTTOP8.Name = "PTTOP8";
            this.PTTOP8.Size = new System.Drawing.Size(75, 21);
            this.PTTOP8.TabIndex = 83;
            this.PTTOP8.Text = "Pick Color";
            this.PTTOP8.UseVisualStyleBackColor = true;
            this.PTTOP8.Click += new System.EventHandler(this.ColorButton_Click);
            //
            // PTTOP6
            //
            this.PTTOP6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // The tall font button spans page y 133 to 169, like PTBOT6.
            this.PTTOP6.Location = new System.Drawing.Point(10, 113);
            this.PTTOP6.Name = "PTTOP6";
            this.PTTOP6.Size = new System.Drawing.Size(96, 36);
            this.PTTOP6.TabIndex = 82;
            this.PTTOP6.Text = "Pick Font";
            this.PTTOP6.UseVisualStyleBackColor = true;
            // Subscribed after the caption is set, so "Pick Font" does not trigger
            // StyleButton_TextChanged during this method.
            this.PTTOP6.TextChanged += new System.EventHandler(this.StyleButton_TextChanged);
            this.PTTOP6.Click += new System.EventHandler(this.StyleButton_Click);
            //
            // groupBox6
            //
            this.groupBox6.Controls.Add(this.PT5);
            // groupBox6 gets the sixteen PT-named controls, in the same order as the other two
            // boxes on this page.
            this.groupBox6.Controls.Add(this.PT1);
            this.groupBox6.Controls.Add(this.PT2);
            this.groupBox6.Controls.Add(this.PT3);
            this.groupBox6.Controls.Add(this.PT4);
            this.groupBox6.Controls.Add(this.PT7);
            this.groupBox6.Controls.Add(this.PT13);
            this.groupBox6.Controls.Add(this.PT14);
            this.groupBox6.Controls.Add(this.PT15);
            this.groupBox6.Controls.Add(this.PT16);
            this.groupBox6.Controls.Add(this.PT12);
            this.groupBox6.Controls.Add(this.PT10);
            this.groupBox6.Controls.Add(this.PT17);
            this.groupBox6.Controls.Add(this.PT11);
            this.groupBox6.Controls.Add(this.PT8);
            this.groupBox6.Controls.Add(this.PT6);
            // Another bold 8.25-point caption. It is overridden by each PT child's own font below.
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // PT is the leftmost box, at x 192. The caption labels at x 82 take the 110 pixels to
            // its left.
            this.groupBox6.Location = new System.Drawing.Point(192, 20);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(130, 349);
            // TabIndex 122 is the lowest of the three boxes, so Tab reaches PT first among them.
            this.groupBox6.TabIndex = 122;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "PT";
            //
            // PT5
            //
            this.PT5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // PT5 has TabIndex 104, the highest among groupBox6's children, so it is that box's
            // last Tab stop.
            this.PT5.Location = new System.Drawing.Point(51, 89);
            this.PT5.Name = "PT5";
            this.PT5.Size = new System.Drawing.Size(27, 18);
            this.PT5.TabIndex = 104;
            this.PT5.Text = "100";
            this.PT5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // PT1
            //
            this.PT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.PT1.FormattingEnabled = true;
            // The same seven shape names as every other shape list here, index 0 to 6.
            this.PT1.Items.AddRange(new object[] {
            "Cross",
            "Crossed_Diamond",
            "Diagonal_Cross",
            "Crossed_Box",
            "Circled_Point",
            "Crossed_Triangle",
            "Crossed_Box_With_Z"});
            // At child (10, 14), the PT list lands at page y 34, level with 'Shape : '.
            this.PT1.Location = new System.Drawing.Point(10, 14);
            this.PT1.Name = "PT1";
            this.PT1.Size = new System.Drawing.Size(115, 20);
            this.PT1.TabIndex = 101;
            // Starts at the last of the seven entries.
            this.PT1.Text = "Crossed_Box_With_Z";
            //
            // PT2
            //
            this.PT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // The PT shape layer name box, at page y 54.
            this.PT2.Location = new System.Drawing.Point(10, 34);
            this.PT2.Name = "PT2";
            this.PT2.Size = new System.Drawing.Size(108, 18);
            this.PT2.TabIndex = 100;
            this.PT2.Text = "Very Long Name Layer";
            //
            // PT3
            //
            this.PT3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            // The upper PT colour button, 6 point, at page y 72 beside 'Shape Color:'.
            this.PT3.Location = new System.Drawing.Point(26, 52);
            this.PT3.Name = "PT3";
            this.PT3.Size = new System.Drawing.Size(75, 21);
            this.PT3.TabIndex = 99;
            this.PT3.Text = "Pick Color";
            this.PT3.UseVisualStyleBackColor = true;
            // Wired to ColorButton_Click like the PTTOP and PTBOT colour buttons.
            this.PT3.Click += new System.EventHandler(this.ColorButton_Click);
            //
            // PT4
            //
            this.PT4.AutoSize = true;
            // The PT caption-less control on the shape visibility row at page y 94.
            this.PT4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.PT4.Location = new System.Drawing.Point(63, 74);
            this.PT4.Name = "PT4";
            this.PT4.Size = new System.Drawing.Size(15, 14);
            this.PT4.TabIndex = 98;
            this.PT4.UseVisualStyleBackColor = true;
            //
            // PT7
            //
            this.PT7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // The PT elevation text size box, starting at "0.0".
            this.PT7.Location = new System.Drawing.Point(39, 151);
            this.PT7.Name = "PT7";
            this.PT7.Size = new System.Drawing.Size(39, 18);
            this.PT7.TabIndex = 97;
            this.PT7.Text = "0.0";
            this.PT7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // PT13
            //
            this.PT13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // The PT text angle box, starting at "100", at page y 264.
            this.PT13.Location = new System.Drawing.Point(51, 244);
            this.PT13.Name = "PT13";
            this.PT13.Size = new System.Drawing.Size(27, 18);
            this.PT13.TabIndex = 96;
            this.PT13.Text = "100";
            this.PT13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // PT14
            //
            this.PT14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // The PT text rotation box, starting at "100", at page y 282.
            this.PT14.Location = new System.Drawing.Point(51, 262);
            this.PT14.Name = "PT14";
            this.PT14.Size = new System.Drawing.Size(27, 18);
            this.PT14.TabIndex = 95;
            this.PT14.Text = "100";
            this.PT14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // PT15
            //
            this.PT15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // PT's X offset box at page y 302. PT16 and PT17 below take the Y and Z rows.
            this.PT15.Location = new System.Drawing.Point(39, 282);
            this.PT15.Name = "PT15";
            this.PT15.Size = new System.Drawing.Size(39, 18);
            this.PT15.TabIndex = 94;
            this.PT15.Text = "0.0";
            this.PT15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // PT16
            //
            this.PT16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.PT16.Location = new System.Drawing.Point(39, 301);
            this.PT16.Name = "PT16";
            this.PT16.Size = new System.Drawing.Size(39, 18);
            this.PT16.TabIndex = 93;
            this.PT16.Text = "0.0";
            this.PT16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // PT12
            //
            this.PT12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.PT12.FormattingEnabled = true;
            // The nine alignment names in grid order, the same as in the other columns.
            this.PT12.Items.AddRange(new object[] {
            "TopLeft",
            "TopCenter",
            "TopRight",
            "MiddleLeft",
            "MiddleCenter",
            "MiddleRight",
            "BottomLeft",
            "BottomCenter",
            "BottomRight"});
            this.PT12.Location = new System.Drawing.Point(26, 223);
            this.PT12.Name = "PT12";
            this.PT12.Size = new System.Drawing.Size(80, 20);
            this.PT12.TabIndex = 91;
            // The starting alignment is "BottomCenter", index 7.
            this.PT12.Text = "BottomCenter";
            //
            // PT10
            //
            this.PT10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // The second PT name box, at x 9, one pixel left of PT2.
            this.PT10.Location = new System.Drawing.Point(9, 190);
            this.PT10.Name = "PT10";
            this.PT10.Size = new System.Drawing.Size(108, 18);
            this.PT10.TabIndex = 89;
            this.PT10.Text = "Very Long Name Layer";
            //
            // PT17
            //
            this.PT17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // The Z offset box, ending at child y 337, inside the 349-high box.
            this.PT17.Location = new System.Drawing.Point(39, 319);
            this.PT17.Name = "PT17";
            this.PT17.Size = new System.Drawing.Size(39, 18);
            this.PT17.TabIndex = 88;
            this.PT17.Text = "0.0";
            this.PT17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // PT11
            //
            this.PT11.AutoSize = true;
            // PT11 is on the layer visibility row at page y 229.
            this.PT11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.PT11.Location = new System.Drawing.Point(63, 209);
            this.PT11.Name = "PT11";
            this.PT11.Size = new System.Drawing.Size(15, 14);
            this.PT11.TabIndex = 85;
            this.PT11.UseVisualStyleBackColor = true;
            //
            // PT8
            //
            this.PT8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            // The lower PT colour button, at page y 189.
            this.PT8.Location = new System.Drawing.Point(26, 169);
            this.PT8.Name = "PT8";
            this.PT8.Size = new System.Drawing.Size(75, 21);
            this.PT8.TabIndex = 83;
            this.PT8.Text = "Pick Color";
            this.PT8.UseVisualStyleBackColor = true;
            // The same handler as PT3. The sender differs while the code run is the same.
            this.PT8.Click += new System.EventHandler(this.ColorButton_Click);
            //
            // PT6
            //
            this.PT6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // The PT font button, 96 by 36, spanning page y 133 to 169.
            this.PT6.Location = new System.Drawing.Point(10, 113);
            this.PT6.Name = "PT6";
            this.PT6.Size = new System.Drawing.Size(96, 36);
            // TabIndex 82 is the lowest in groupBox6, so Tab enters the PT box at this button.
            this.PT6.TabIndex = 82;
            this.PT6.Text = "Pick Font";
            this.PT6.UseVisualStyleBackColor = true;
            // Subscribed after the Text line, so the initial caption does not call
            // StyleButton_TextChanged.
            this.PT6.TextChanged += new System.EventHandler(this.StyleButton_TextChanged);
            this.PT6.Click += new System.EventHandler(this.StyleButton_Click);
            //
            // label46
            //
            this.label46.AutoSize = true;
            // This label sits at y 93, beside the caption-less controls at page y 94. Its recorded
            // width of 112 from x 82 reaches 194, two pixels into the PT box at 192. The box,
            // added earlier, is drawn in front there.
            this.label46.Location = new System.Drawing.Point(82, 93);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(112, 13);
            this.label46.TabIndex = 121;
            this.label46.Text = "Shape Layer Visible? :";
            //
            // label47
            //
            this.label47.AutoSize = true;
            // 'Shape Color:' at y 75 faces the upper colour buttons at page y 72.
            this.label47.Location = new System.Drawing.Point(82, 75);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(68, 13);
            this.label47.TabIndex = 120;
            this.label47.Text = "Shape Color:";
            //
            // label48
            //
            this.label48.AutoSize = true;
            // 'Shape Layer Name:' at y 55 faces the first name boxes at page y 54.
            this.label48.Location = new System.Drawing.Point(82, 55);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(101, 13);
            this.label48.TabIndex = 119;
            this.label48.Text = "Shape Layer Name:";
            //
            // label49
            //
            this.label49.AutoSize = true;
            // 'Shape : ' at y 36 heads the first row, beside the shape lists at page y 34. The
            // text keeps its trailing space.
            this.label49.Location = new System.Drawing.Point(82, 36);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(47, 13);
            this.label49.TabIndex = 118;
            this.label49.Text = "Shape : ";
            //
            // label50
            //
            this.label50.AutoSize = true;
            // 'Elevation Text Size :' at y 175 faces the boxes starting at "0.0" at page y 171.
            this.label50.Location = new System.Drawing.Point(82, 175);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(104, 13);
            this.label50.TabIndex = 117;
            this.label50.Text = "Elevation Text Size :";
            //
            // label51
            //
            this.label51.AutoSize = true;
            // 'X Offset :' at y 304 faces the first offset boxes at page y 302.
            this.label51.Location = new System.Drawing.Point(82, 304);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(51, 13);
            this.label51.TabIndex = 116;
            this.label51.Text = "X Offset :";
            //
            // label55
            //
            this.label55.AutoSize = true;
            // 'Y Offset :' at y 323 faces the middle offset boxes at page y 321.
            this.label55.Location = new System.Drawing.Point(82, 323);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(51, 13);
            this.label55.TabIndex = 115;
            this.label55.Text = "Y Offset :";
            //
            // label56
            //
            this.label56.AutoSize = true;
            // 'Z Offset :' at y 341 faces the last row at page y 339, the lowest caption on this
            // page.
            this.label56.Location = new System.Drawing.Point(82, 341);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(51, 13);
            this.label56.TabIndex = 114;
            this.label56.Text = "Z Offset :";
            //
            // label57
            //
            this.label57.AutoSize = true;
            // 'Text Rotation :' at y 284 faces the *14 boxes at page y 282.
            this.label57.Location = new System.Drawing.Point(82, 284);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(77, 13);
            this.label57.TabIndex = 113;
            this.label57.Text = "Text Rotation :";
            //
            // label58
            //
            this.label58.AutoSize = true;
            // 'Text Angle :' at y 266 faces the *13 boxes at page y 264.
            this.label58.Location = new System.Drawing.Point(82, 266);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(64, 13);
            this.label58.TabIndex = 112;
            this.label58.Text = "Text Angle :";
            //
            // label91
            //
            this.label91.AutoSize = true;
            // 'Text Alignment :' at y 248 faces the alignment lists, which land at page y 243 and
            // are 20 high.
            this.label91.Location = new System.Drawing.Point(82, 248);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(83, 13);
            this.label91.TabIndex = 111;
            this.label91.Text = "Text Alignment :";
            //
            // label92
            //
            this.label92.AutoSize = true;
            // 'Layer Is Visible? :' at y 230 faces the *11 controls at page y 229.
            this.label92.Location = new System.Drawing.Point(82, 230);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(89, 13);
            this.label92.TabIndex = 110;
            this.label92.Text = "Layer Is Visible? :";
            //
            // label93
            //
            this.label93.AutoSize = true;
            // 'Layer Name :' at y 212 faces the second name boxes at page y 210.
            this.label93.Location = new System.Drawing.Point(82, 212);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(70, 13);
            this.label93.TabIndex = 109;
            this.label93.Text = "Layer Name :";
            //
            // label94
            //
            this.label94.AutoSize = true;
            // 'Layer Color :' at y 193 faces the lower colour buttons at page y 189.
            this.label94.Location = new System.Drawing.Point(82, 193);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(66, 13);
            this.label94.TabIndex = 108;
            this.label94.Text = "Layer Color :";
            //
            // label95
            //
            this.label95.AutoSize = true;
            // 'Elevation Font: ' at y 156 falls within the font buttons' span of page y 133 to
            // 169.
            this.label95.Location = new System.Drawing.Point(82, 156);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(81, 13);
            this.label95.TabIndex = 107;
            this.label95.Text = "Elevation Font: ";


            // The second page follows the same pattern. label74 goes first, at the front of the
            // z-order, then the four boxes are added right to left as VS, LB, FL, AR, then the
            // other labels.
            this.AR_FL_LB_VS_Tab.Controls.Add(this.label74);
            this.AR_FL_LB_VS_Tab.Controls.Add(this.groupBox5);
            this.AR_FL_LB_VS_Tab.Controls.Add(this.groupBox7);
            this.AR_FL_LB_VS_Tab.Controls.Add(this.groupBox3);
            this.AR_FL_LB_VS_Tab.Controls.Add(this.groupBox1);
            this.AR_FL_LB_VS_Tab.Controls.Add(this.label73);
            this.AR_FL_LB_VS_Tab.Controls.Add(this.label72);
            this.AR_FL_LB_VS_Tab.Controls.Add(this.label71);
            this.AR_FL_LB_VS_Tab.Controls.Add(this.label70);
            this.AR_FL_LB_VS_Tab.Controls.Add(this.label59);
            this.AR_FL_LB_VS_Tab.Controls.Add(this.label60);
            this.AR_FL_LB_VS_Tab.Controls.Add(this.label61);
            this.AR_FL_LB_VS_Tab.Controls.Add(this.label62);
            this.AR_FL_LB_VS_Tab.Controls.Add(this.label63);
            this.AR_FL_LB_VS_Tab.Controls.Add(this.label64);
            this.AR_FL_LB_VS_Tab.Controls.Add(this.label65);
            this.AR_FL_LB_VS_Tab.Controls.Add(this.label66);
            this.AR_FL_LB_VS_Tab.Controls.Add(this.label67);
            this.AR_FL_LB_VS_Tab.Controls.Add(this.label68);
            this.AR_FL_LB_VS_Tab.Controls.Add(this.label69);
            // This page has the same location and size as the first. Its boxes start at y 29, nine
            // pixels lower than on the first page, and end at 378 (29 + 349), inside the page's
            // height of 389.
            this.AR_FL_LB_VS_Tab.Location = new System.Drawing.Point(4, 22);
            this.AR_FL_LB_VS_Tab.Name = "AR_FL_LB_VS_Tab";
            this.AR_FL_LB_VS_Tab.Padding = new System.Windows.Forms.Padding(3);
            this.AR_FL_LB_VS_Tab.Size = new System.Drawing.Size(738, 389);
            // TabIndex 6, one above the first page's 5.
            this.AR_FL_LB_VS_Tab.TabIndex = 6;
            // The tab caption joins the four group captions set below.
            this.AR_FL_LB_VS_Tab.Text = "AR/FL/LB/VS";
            this.AR_FL_LB_VS_Tab.UseVisualStyleBackColor = true;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            // label74 sits at x 10, since the boxes on this page begin at x 120. At y 120 it faces
            // the size boxes, whose child y 89 lands at 29 + 89 = 118.
            this.label74.Location = new System.Drawing.Point(10, 120);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(64, 13);
            this.label74.TabIndex = 106;
            // The same 'Shape Size:' text as label45 on the first page, for this page's four size
            // boxes.
            this.label74.Text = "Shape Size:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.VS5);
            // groupBox5 receives seventeen children: the sixteen VS-named controls plus textBox77.
            // The VS children are configured just below.
            this.groupBox5.Controls.Add(this.textBox77);
            this.groupBox5.Controls.Add(this.VS1);
            this.groupBox5.Controls.Add(this.VS2);
            this.groupBox5.Controls.Add(this.VS3);
            this.groupBox5.Controls.Add(this.VS4);
            this.groupBox5.Controls.Add(this.VS7);
            this.groupBox5.Controls.Add(this.VS13);
            this.groupBox5.Controls.Add(this.VS14);
            this.groupBox5.Controls.Add(this.VS15);
            this.groupBox5.Controls.Add(this.VS16);
            this.groupBox5.Controls.Add(this.VS12);
            this.groupBox5.Controls.Add(this.VS10);
            this.groupBox5.Controls.Add(this.VS17);
            this.groupBox5.Controls.Add(this.VS11);
            this.groupBox5.Controls.Add(this.VS8);
            this.groupBox5.Controls.Add(this.VS6);
            // Bold 8.25-point caption. As on the first page, each VS child sets its own plain font
            // to avoid inheriting this one.
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The four boxes step 131 apart: 120, 251, 382 and 513. VS is the rightmost, ending at
            // 643 (513 + 130) on the 738-wide page.
            this.groupBox5.Location = new System.Drawing.Point(513, 29);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(130, 349);
            // AR, FL, LB and VS take TabIndex 102, 103, 104 and 105, so Tab moves between them
            // left to right.
            this.groupBox5.TabIndex = 105;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "VS";
            // 
            // VS5
            // 
            this.VS5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // VS5 is the size box, at page y 118, beside label74 at 120.
            this.VS5.Location = new System.Drawing.Point(51, 89);
            this.VS5.Name = "VS5";
            this.VS5.Size = new System.Drawing.Size(27, 18);
            // TabIndex 109 is the highest in groupBox5, so this box is the last stop in the VS
            // column.
            this.VS5.TabIndex = 109;
            this.VS5.Text = "100";
            this.VS5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox77
            // 
            this.textBox77.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.textBox77.Location = new System.Drawing.Point(51, 89);
            this.textBox77.Name = "textBox77";
            this.textBox77.Size = new System.Drawing.Size(27, 18);
            this.textBox77.TabIndex = 108;
            this.textBox77.Text = "100";
            // 
            // VS1
            // 
            this.VS1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.VS1.FormattingEnabled = true;
            // The same seven shape names, index 0 "Cross" to 6 "Crossed_Box_With_Z".
            this.VS1.Items.AddRange(new object[] {
            "Cross",
            "Crossed_Diamond",
            "Diagonal_Cross",
            "Crossed_Box",
            "Circled_Point",
            "Crossed_Triangle",
            "Crossed_Box_With_Z"});
            // Child y 14 plus box y 29 puts this list at page y 43. Every row on this page sits
            // nine pixels lower than the matching row on the first page.
            this.VS1.Location = new System.Drawing.Point(10, 14);
            this.VS1.Name = "VS1";
            this.VS1.Size = new System.Drawing.Size(115, 20);
            this.VS1.TabIndex = 101;
            // Starts at the last of the seven entries, like the other shape lists.
            this.VS1.Text = "Crossed_Box_With_Z";
            // 
            // VS2
            // 
            this.VS2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // The first VS name box, at page y 63.
            this.VS2.Location = new System.Drawing.Point(10, 34);
            this.VS2.Name = "VS2";
            this.VS2.Size = new System.Drawing.Size(108, 18);
            this.VS2.TabIndex = 100;
            this.VS2.Text = "Very Long Name Layer";
            // 
            // VS3
            // 
            this.VS3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            // The upper VS colour button, 6 point, at page y 81.
            this.VS3.Location = new System.Drawing.Point(26, 52);
            this.VS3.Name = "VS3";
            this.VS3.Size = new System.Drawing.Size(75, 21);
            this.VS3.TabIndex = 99;
            this.VS3.Text = "Pick Color";
            this.VS3.UseVisualStyleBackColor = true;
            // The same shared ColorButton_Click, which now also receives VS buttons as sender.
            this.VS3.Click += new System.EventHandler(this.ColorButton_Click);
            // 
            // VS4
            // 
            this.VS4.AutoSize = true;
            // Caption-less and auto-sized, at page y 103 (29 + 74).
            this.VS4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.VS4.Location = new System.Drawing.Point(63, 74);
            this.VS4.Name = "VS4";
            this.VS4.Size = new System.Drawing.Size(15, 14);
            this.VS4.TabIndex = 98;
            this.VS4.UseVisualStyleBackColor = true;
            // 
            // VS7
            // 
            this.VS7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // The VS elevation text size box, starting at "0.0" at page y 180.
            this.VS7.Location = new System.Drawing.Point(39, 151);
            this.VS7.Name = "VS7";
            this.VS7.Size = new System.Drawing.Size(39, 18);
            this.VS7.TabIndex = 97;
            this.VS7.Text = "0.0";
            this.VS7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // VS13
            // 
            this.VS13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // The VS angle and rotation boxes start at "100", at page y 273 and 291.
            this.VS13.Location = new System.Drawing.Point(51, 244);
            this.VS13.Name = "VS13";
            this.VS13.Size = new System.Drawing.Size(27, 18);
            this.VS13.TabIndex = 96;
            this.VS13.Text = "100";
            this.VS13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // VS14
            // 
            this.VS14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.VS14.Location = new System.Drawing.Point(51, 262);
            this.VS14.Name = "VS14";
            this.VS14.Size = new System.Drawing.Size(27, 18);
            this.VS14.TabIndex = 95;
            this.VS14.Text = "100";
            this.VS14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // VS15
            // 
            this.VS15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // The VS offset boxes land at page y 311, 330 and 348.
            this.VS15.Location = new System.Drawing.Point(39, 282);
            this.VS15.Name = "VS15";
            this.VS15.Size = new System.Drawing.Size(39, 18);
            this.VS15.TabIndex = 94;
            this.VS15.Text = "0.0";
            this.VS15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // VS16
            // 
            this.VS16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.VS16.Location = new System.Drawing.Point(39, 301);
            this.VS16.Name = "VS16";
            this.VS16.Size = new System.Drawing.Size(39, 18);
            this.VS16.TabIndex = 93;
            this.VS16.Text = "0.0";
            this.VS16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // VS12
            // 
            this.VS12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.VS12.FormattingEnabled = true;
            // The nine alignment names, in the same grid order as the first page.
            this.VS12.Items.AddRange(new object[] {
            "TopLeft",
            "TopCenter",
            "TopRight",
            "MiddleLeft",
            "MiddleCenter",
            "MiddleRight",
            "BottomLeft",
            "BottomCenter",
            "BottomRight"});
            this.VS12.Location = new System.Drawing.Point(26, 223);
            this.VS12.Name = "VS12";
            this.VS12.Size = new System.Drawing.Size(80, 20);
            this.VS12.TabIndex = 91;
            // Starts at "BottomCenter", index 7.
            this.VS12.Text = "BottomCenter";
            // 
            // VS10
            // 
            this.VS10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // The second VS name box, at page y 219.
            this.VS10.Location = new System.Drawing.Point(9, 190);
            this.VS10.Name = "VS10";
            this.VS10.Size = new System.Drawing.Size(108, 18);
            this.VS10.TabIndex = 89;
            this.VS10.Text = "Very Long Name Layer";
            // 
            // VS17
            // 
            this.VS17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // At child y 319 with a height of 18 it ends at 337, which is page y 366, inside the
            // box's lower edge at 378.
            this.VS17.Location = new System.Drawing.Point(39, 319);
            this.VS17.Name = "VS17";
            this.VS17.Size = new System.Drawing.Size(39, 18);
            this.VS17.TabIndex = 88;
            this.VS17.Text = "0.0";
            this.VS17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // VS11
            // 
            this.VS11.AutoSize = true;
            this.VS11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // The VS layer visibility control, at page y 238.
            this.VS11.Location = new System.Drawing.Point(63, 209);
            this.VS11.Name = "VS11";
            this.VS11.Size = new System.Drawing.Size(15, 14);
            this.VS11.TabIndex = 85;
            this.VS11.UseVisualStyleBackColor = true;
            // 
            // VS8
            // 
            this.VS8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            // The lower VS colour button, at page y 198, sharing the handler with VS3.
            this.VS8.Location = new System.Drawing.Point(26, 169);
            this.VS8.Name = "VS8";
            this.VS8.Size = new System.Drawing.Size(75, 21);
            this.VS8.TabIndex = 83;
            this.VS8.Text = "Pick Color";
            this.VS8.UseVisualStyleBackColor = true;
            this.VS8.Click += new System.EventHandler(this.ColorButton_Click);
            // 
            // VS6
            // 
            this.VS6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // The tall VS font button spans page y 142 to 178.
            this.VS6.Location = new System.Drawing.Point(10, 113);
            this.VS6.Name = "VS6";
            this.VS6.Size = new System.Drawing.Size(96, 36);
            this.VS6.TabIndex = 82;
            this.VS6.Text = "Pick Font";
            this.VS6.UseVisualStyleBackColor = true;
            // Subscribed after the caption is set, so "Pick Font" does not fire the handler here.
            this.VS6.TextChanged += new System.EventHandler(this.StyleButton_TextChanged);
            this.VS6.Click += new System.EventHandler(this.StyleButton_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.LB5);
            // groupBox7 likewise takes the sixteen LB-named controls plus textBox75, seventeen
            // children in all.
            this.groupBox7.Controls.Add(this.textBox75);
            this.groupBox7.Controls.Add(this.LB1);
            this.groupBox7.Controls.Add(this.LB2);
            this.groupBox7.Controls.Add(this.LB3);
            this.groupBox7.Controls.Add(this.LB4);
            this.groupBox7.Controls.Add(this.LB7);
            this.groupBox7.Controls.Add(this.LB13);
            this.groupBox7.Controls.Add(this.LB14);
            this.groupBox7.Controls.Add(this.LB15);
            this.groupBox7.Controls.Add(this.LB16);
            this.groupBox7.Controls.Add(this.LB12);
            this.groupBox7.Controls.Add(this.LB10);
            this.groupBox7.Controls.Add(this.LB17);
            this.groupBox7.Controls.Add(this.LB11);
            this.groupBox7.Controls.Add(this.LB8);
            this.groupBox7.Controls.Add(this.LB6);
            this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // LB sits at x 382, one pixel past FL's right edge at 381 (251 + 130).
            this.groupBox7.Location = new System.Drawing.Point(382, 29);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(130, 349);
            // TabIndex 104 puts LB third of the four boxes in Tab order.
            this.groupBox7.TabIndex = 104;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "LB";
            // 
            // LB5
            // 
            this.LB5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // LB5 has TabIndex 107, the highest in groupBox7, so it is the last Tab stop there.
            this.LB5.Location = new System.Drawing.Point(51, 89);
            this.LB5.Name = "LB5";
            this.LB5.Size = new System.Drawing.Size(27, 18);
            this.LB5.TabIndex = 107;
            this.LB5.Text = "100";
            this.LB5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox75
            // 
            this.textBox75.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.textBox75.Location = new System.Drawing.Point(51, 89);
            this.textBox75.Name = "textBox75";
            this.textBox75.Size = new System.Drawing.Size(27, 18);
            this.textBox75.TabIndex = 106;
            this.textBox75.Text = "100";
            // 
            // LB1
            // 
            this.LB1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.LB1.FormattingEnabled = true;
            // Shape list items identical to the other columns.
            this.LB1.Items.AddRange(new object[] {
            "Cross",
            "Crossed_Diamond",
            "Diagonal_Cross",
            "Crossed_Box",
            "Circled_Point",
            "Crossed_Triangle",
            "Crossed_Box_With_Z"});
            this.LB1.Location = new System.Drawing.Point(10, 14);
            this.LB1.Name = "LB1";
            this.LB1.Size = new System.Drawing.Size(115, 20);
            this.LB1.TabIndex = 101;
            // Starting shape is the last entry.
            this.LB1.Text = "Crossed_Box_With_Z";
            // 
            // LB2
            // 
            this.LB2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.LB2.Location = new System.Drawing.Point(10, 34);
            this.LB2.Name = "LB2";
            this.LB2.Size = new System.Drawing.Size(108, 18);
            this.LB2.TabIndex = 100;
            // The LB name box starts with the same text as the other columns' name boxes.
            this.LB2.Text = "Very Long Name Layer";
            // 
            // LB3
            // 
            this.LB3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.LB3.Location = new System.Drawing.Point(26, 52);
            this.LB3.Name = "LB3";
            this.LB3.Size = new System.Drawing.Size(75, 21);
            this.LB3.TabIndex = 99;
            this.LB3.Text = "Pick Color";
            this.LB3.UseVisualStyleBackColor = true;
            // The upper LB colour button, routed to the shared ColorButton_Click.
            this.LB3.Click += new System.EventHandler(this.ColorButton_Click);
            // 
            // LB4
            // 
            this.LB4.AutoSize = true;
            // The LB shape visibility control, caption-less and auto-sized.
            this.LB4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.LB4.Location = new System.Drawing.Point(63, 74);
            this.LB4.Name = "LB4";
            this.LB4.Size = new System.Drawing.Size(15, 14);
            this.LB4.TabIndex = 98;
            this.LB4.UseVisualStyleBackColor = true;
            // 
            // LB7
            // 
            this.LB7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.LB7.Location = new System.Drawing.Point(39, 151);
            this.LB7.Name = "LB7";
            this.LB7.Size = new System.Drawing.Size(39, 18);
            this.LB7.TabIndex = 97;
            // The LB elevation text size box starts at "0.0".
            this.LB7.Text = "0.0";
            this.LB7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LB13
            // 
            this.LB13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.LB13.Location = new System.Drawing.Point(51, 244);
            this.LB13.Name = "LB13";
            this.LB13.Size = new System.Drawing.Size(27, 18);
            this.LB13.TabIndex = 96;
            // The LB angle box starts at "100". LB14 below holds rotation.
            this.LB13.Text = "100";
            this.LB13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LB14
            // 
            this.LB14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.LB14.Location = new System.Drawing.Point(51, 262);
            this.LB14.Name = "LB14";
            this.LB14.Size = new System.Drawing.Size(27, 18);
            this.LB14.TabIndex = 95;
            this.LB14.Text = "100";
            this.LB14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LB15
            // 
            this.LB15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.LB15.Location = new System.Drawing.Point(39, 282);
            this.LB15.Name = "LB15";
            this.LB15.Size = new System.Drawing.Size(39, 18);
            this.LB15.TabIndex = 94;
            // The LB offsets start at "0.0".
            this.LB15.Text = "0.0";
            this.LB15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LB16
            // 
            this.LB16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.LB16.Location = new System.Drawing.Point(39, 301);
            this.LB16.Name = "LB16";
            this.LB16.Size = new System.Drawing.Size(39, 18);
            this.LB16.TabIndex = 93;
            this.LB16.Text = "0.0";
            this.LB16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LB12
            // 
            this.LB12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.LB12.FormattingEnabled = true;
            // The nine alignment names, in grid order.
            this.LB12.Items.AddRange(new object[] {
            "TopLeft",
            "TopCenter",
            "TopRight",
            "MiddleLeft",
            "MiddleCenter",
            "MiddleRight",
            "BottomLeft",
            "BottomCenter",
            "BottomRight"});
            this.LB12.Location = new System.Drawing.Point(26, 223);
            this.LB12.Name = "LB12";
            this.LB12.Size = new System.Drawing.Size(80, 20);
            this.LB12.TabIndex = 91;
            // Starting alignment is index 7, "BottomCenter".
            this.LB12.Text = "BottomCenter";
            // 
            // LB10
            // 
            this.LB10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.LB10.Location = new System.Drawing.Point(9, 190);
            this.LB10.Name = "LB10";
            this.LB10.Size = new System.Drawing.Size(108, 18);
            this.LB10.TabIndex = 89;
            // The second LB name box, at x 9.
            this.LB10.Text = "Very Long Name Layer";
            // 
            // LB17
            // 
            this.LB17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.LB17.Location = new System.Drawing.Point(39, 319);
            this.LB17.Name = "LB17";
            this.LB17.Size = new System.Drawing.Size(39, 18);
            this.LB17.TabIndex = 88;
            this.LB17.Text = "0.0";
            this.LB17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LB11
            // 
            this.LB11.AutoSize = true;
            this.LB11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.LB11.Location = new System.Drawing.Point(63, 209);
            this.LB11.Name = "LB11";
            this.LB11.Size = new System.Drawing.Size(15, 14);
            this.LB11.TabIndex = 85;
            // The LB layer visibility control, at child y 209.
            this.LB11.UseVisualStyleBackColor = true;
            // 
            // LB8
            // 
            this.LB8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.LB8.Location = new System.Drawing.Point(26, 169);
            this.LB8.Name = "LB8";
            this.LB8.Size = new System.Drawing.Size(75, 21);
            this.LB8.TabIndex = 83;
            this.LB8.Text = "Pick Color";
            this.LB8.UseVisualStyleBackColor = true;
            // The lower LB colour button. Both LB colour buttons use the same handler.
            this.LB8.Click += new System.EventHandler(this.ColorButton_Click);
            // 
            // LB6
            // 
            this.LB6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.LB6.Location = new System.Drawing.Point(10, 113);
            this.LB6.Name = "LB6";
            this.LB6.Size = new System.Drawing.Size(96, 36);
            // TabIndex 82 makes this font button the first Tab stop inside groupBox7.
            this.LB6.TabIndex = 82;
            this.LB6.Text = "Pick Font";
            this.LB6.UseVisualStyleBackColor = true;
            // Subscribed after the Text assignment, so the initial caption does not call
            // StyleButton_TextChanged.
            this.LB6.TextChanged += new System.EventHandler(this.StyleButton_TextChanged);
            this.LB6.Click += new System.EventHandler(this.StyleButton_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.FL5);
            // groupBox3 takes sixteen children, all FL-named, in the same order as groupBox4 on
            // the first page.
            this.groupBox3.Controls.Add(this.FL1);
            this.groupBox3.Controls.Add(this.FL2);
            this.groupBox3.Controls.Add(this.FL3);
            this.groupBox3.Controls.Add(this.FL4);
            this.groupBox3.Controls.Add(this.FL7);
            this.groupBox3.Controls.Add(this.FL13);
            this.groupBox3.Controls.Add(this.FL14);
            this.groupBox3.Controls.Add(this.FL15);
            this.groupBox3.Controls.Add(this.FL16);
            this.groupBox3.Controls.Add(this.FL12);
            this.groupBox3.Controls.Add(this.FL10);
            this.groupBox3.Controls.Add(this.FL17);
            this.groupBox3.Controls.Add(this.FL11);
            this.groupBox3.Controls.Add(this.FL8);
            this.groupBox3.Controls.Add(this.FL6);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // FL sits at x 251, one pixel past AR's right edge at 250 (120 + 130).
            this.groupBox3.Location = new System.Drawing.Point(251, 29);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(130, 349);
            // TabIndex 103 puts FL second in Tab order.
            this.groupBox3.TabIndex = 103;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "FL";
            // 
            // FL5
            // 
            this.FL5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.FL5.Location = new System.Drawing.Point(51, 89);
            this.FL5.Name = "FL5";
            this.FL5.Size = new System.Drawing.Size(27, 18);
            // FL5 has TabIndex 105, the highest in groupBox3.
            this.FL5.TabIndex = 105;
            this.FL5.Text = "100";
            this.FL5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // FL1
            // 
            this.FL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.FL1.FormattingEnabled = true;
            // The seven shape names again, in the shared order.
            this.FL1.Items.AddRange(new object[] {
            "Cross",
            "Crossed_Diamond",
            "Diagonal_Cross",
            "Crossed_Box",
            "Circled_Point",
            "Crossed_Triangle",
            "Crossed_Box_With_Z"});
            this.FL1.Location = new System.Drawing.Point(10, 14);
            this.FL1.Name = "FL1";
            this.FL1.Size = new System.Drawing.Size(115, 20);
            this.FL1.TabIndex = 101;
            // The same starting shape as the other columns.
            this.FL1.Text = "Crossed_Box_With_Z";
            // 
            // FL2
            // 
            this.FL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.FL2.Location = new System.Drawing.Point(10, 34);
            this.FL2.Name = "FL2";
            this.FL2.Size = new System.Drawing.Size(108, 18);
            this.FL2.TabIndex = 100;
            this.FL2.Text = "Very Long Name Layer";
            // 
            // FL3
            // 
            this.FL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.FL3.Location = new System.Drawing.Point(26, 52);
            this.FL3.Name = "FL3";
            this.FL3.Size = new System.Drawing.Size(75, 21);
            this.FL3.TabIndex = 99;
            this.FL3.Text = "Pick Color";
            this.FL3.UseVisualStyleBackColor = true;
            // The upper FL colour button, on the shared colour handler.
            this.FL3.Click += new System.EventHandler(this.ColorButton_Click);
            // 
            // FL4
            // 
            this.FL4.AutoSize = true;
            // The FL shape visibility control.
            this.FL4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.FL4.Location = new System.Drawing.Point(63, 74);
            this.FL4.Name = "FL4";
            this.FL4.Size = new System.Drawing.Size(15, 14);
            this.FL4.TabIndex = 98;
            this.FL4.UseVisualStyleBackColor = true;
            // 
            // FL7
            // 
            this.FL7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.FL7.Location = new System.Drawing.Point(39, 151);
            this.FL7.Name = "FL7";
            this.FL7.Size = new System.Drawing.Size(39, 18);
            this.FL7.TabIndex = 97;
            // The FL elevation text size box starts at "0.0".
            this.FL7.Text = "0.0";
            this.FL7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // FL13
            // 
            this.FL13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.FL13.Location = new System.Drawing.Point(51, 244);
            this.FL13.Name = "FL13";
            this.FL13.Size = new System.Drawing.Size(27, 18);
            this.FL13.TabIndex = 96;
            // The FL angle and rotation boxes start at "100".
            this.FL13.Text = "100";
            this.FL13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // FL14
            // 
            this.FL14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.FL14.Location = new System.Drawing.Point(51, 262);
            this.FL14.Name = "FL14";
            this.FL14.Size = new System.Drawing.Size(27, 18);
            this.FL14.TabIndex = 95;
            this.FL14.Text = "100";
            this.FL14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // FL15
            // 
            this.FL15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.FL15.Location = new System.Drawing.Point(39, 282);
            this.FL15.Name = "FL15";
            this.FL15.Size = new System.Drawing.Size(39, 18);
            this.FL15.TabIndex = 94;
            this.FL15.Text = "0.0";
            this.FL15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // FL16
            // 
            this.FL16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.FL16.Location = new System.Drawing.Point(39, 301);
            this.FL16.Name = "FL16";
            this.FL16.Size = new System.Drawing.Size(39, 18);
            this.FL16.TabIndex = 93;
            this.FL16.Text = "0.0";
            this.FL16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // FL12
            // 
            this.FL12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.FL12.FormattingEnabled = true;
            // The nine alignment names, the same list as in every other alignment box given items
            // here.
            this.FL12.Items.AddRange(new object[] {
            "TopLeft",
            "TopCenter",
            "TopRight",
            "MiddleLeft",
            "MiddleCenter",
            "MiddleRight",
            "BottomLeft",
            "BottomCenter",
            "BottomRight"});
            this.FL12.Location = new System.Drawing.Point(26, 223);
            this.FL12.Name = "FL12";
            this.FL12.Size = new System.Drawing.Size(80, 20);
            this.FL12.TabIndex = 91;
            // Starts at "BottomCenter".
            this.FL12.Text = "BottomCenter";
            // 
            // FL10
            // 
            this.FL10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.FL10.Location = new System.Drawing.Point(9, 190);
            this.FL10.Name = "FL10";
            this.FL10.Size = new System.Drawing.Size(108, 18);
            this.FL10.TabIndex = 89;
            // The second FL name box.
            this.FL10.Text = "Very Long Name Layer";
            // 
            // FL17
            // 
            this.FL17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.FL17.Location = new System.Drawing.Point(39, 319);
            this.FL17.Name = "FL17";
            this.FL17.Size = new System.Drawing.Size(39, 18);
            this.FL17.TabIndex = 88;
            this.FL17.Text = "0.0";
            this.FL17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // FL11
            // 
            this.FL11.AutoSize = true;
            this.FL11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.FL11.Location = new System.Drawing.Point(63, 209);
            this.FL11.Name = "FL11";
            this.FL11.Size = new System.Drawing.Size(15, 14);
            this.FL11.TabIndex = 85;
            this.FL11.UseVisualStyleBackColor = true;
            // 
            // FL8
            // 
            this.FL8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.FL8.Location = new System.Drawing.Point(26, 169);
            this.FL8.Name = "FL8";
            this.FL8.Size = new System.Drawing.Size(75, 21);
            this.FL8.TabIndex = 83;
            this.FL8.Text = "Pick Color";
            this.FL8.UseVisualStyleBackColor = true;
            // The lower FL colour button, sharing ColorButton_Click with FL3.
            this.FL8.Click += new System.EventHandler(this.ColorButton_Click);
            // 
            // FL6
            // 
            this.FL6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.FL6.Location = new System.Drawing.Point(10, 113);
            this.FL6.Name = "FL6";
            this.FL6.Size = new System.Drawing.Size(96, 36);
            // TabIndex 82 makes this the first Tab stop in groupBox3.
            this.FL6.TabIndex = 82;
            this.FL6.Text = "Pick Font";
            this.FL6.UseVisualStyleBackColor = true;
            // Subscribed after the Text line, so setting the caption here does not run
            // StyleButton_TextChanged.
            this.FL6.TextChanged += new System.EventHandler(this.StyleButton_TextChanged);
            this.FL6.Click += new System.EventHandler(this.StyleButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.AR5);
            // groupBox1 takes sixteen AR-named children, in the same order as groupBox3.
            this.groupBox1.Controls.Add(this.AR1);
            this.groupBox1.Controls.Add(this.AR2);
            this.groupBox1.Controls.Add(this.AR3);
            this.groupBox1.Controls.Add(this.AR4);
            this.groupBox1.Controls.Add(this.AR7);
            this.groupBox1.Controls.Add(this.AR13);
            this.groupBox1.Controls.Add(this.AR14);
            this.groupBox1.Controls.Add(this.AR15);
            this.groupBox1.Controls.Add(this.AR16);
            this.groupBox1.Controls.Add(this.AR12);
            this.groupBox1.Controls.Add(this.AR10);
            this.groupBox1.Controls.Add(this.AR17);
            this.groupBox1.Controls.Add(this.AR11);
            this.groupBox1.Controls.Add(this.AR8);
            this.groupBox1.Controls.Add(this.AR6);
            // Bold caption font. The AR children set their own fonts so they do not inherit it.
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // AR is the leftmost box, at x 120, with label74 at x 10 to its left.
            this.groupBox1.Location = new System.Drawing.Point(120, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(130, 349);
            // TabIndex 102 is the lowest of the four boxes on this page, so Tab reaches AR first.
            this.groupBox1.TabIndex = 102;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "AR";
            // 
            // AR5
            // 
            this.AR5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // AR5 is the size box, at page y 118, beside label74 at 120.
            this.AR5.Location = new System.Drawing.Point(51, 89);
            this.AR5.Name = "AR5";
            this.AR5.Size = new System.Drawing.Size(27, 18);
            // TabIndex 104 is the highest among the AR children configured here.
            this.AR5.TabIndex = 104;
            this.AR5.Text = "100";
            this.AR5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // AR1
            // 
            this.AR1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.AR1.FormattingEnabled = true;
            // The seven shape names, the same list and order as the other six shape lists.
            this.AR1.Items.AddRange(new object[] {
            "Cross",
            "Crossed_Diamond",
            "Diagonal_Cross",
            "Crossed_Box",
            "Circled_Point",
            "Crossed_Triangle",
            "Crossed_Box_With_Z"});
            // At child (10, 14), the AR list lands at page y 43, level with the other shape lists
            // on this page.
            this.AR1.Location = new System.Drawing.Point(10, 14);
            this.AR1.Name = "AR1";
            this.AR1.Size = new System.Drawing.Size(115, 20);
            this.AR1.TabIndex = 101;
            // Starts at the last of the seven entries.
            this.AR1.Text = "Crossed_Box_With_Z";
            // 
            // AR2
            // 
            this.AR2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // The first AR name box, at child (10, 34), which is page y 63.
            this.AR2.Location = new System.Drawing.Point(10, 34);
            this.AR2.Name = "AR2";
            this.AR2.Size = new System.Drawing.Size(108, 18);
            this.AR2.TabIndex = 100;
            // Starts with the same name text as the other columns' first name boxes.
            this.AR2.Text = "Very Long Name Layer";
            // 
            // AR3
            // 
            this.AR3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);

        }
    }
}
