/*
 * Moves DXF layer, colour, text and shape settings between a keyed store in DXFutils and the
 * controls of an options form. The load methods fetch a node for each key with DXFutils.GetNode
 * and write every field into a control as text, a back colour, a checked state or a list source.
 * The save methods build a new NodeStruct from the controls, parse the numeric text and store the
 * node under its key with DXFutils.PutNode. InitializeFromDict runs the load methods in a fixed
 * order, and UpdateDictionary runs the save methods inside one try block, so a parse failure stops
 * the remaining saves and is shown in a message box. Numbers are shown and parsed with the current
 * culture, so values round-trip as long as the culture stays the same.
 */
using System;
using System.Windows.Forms;
using calsavan.DXFModels;

namespace calsavan
{
    public partial class DXFOptionsForm : Form
    {
        #region Initialize Tabs

        /// <summary>
        /// Fills the point-name controls from the node stored under "PointText".
        /// UpdateDictFromPointNameTab reads the same controls and writes back under that key, so
        /// each control here has a matching field there.
        /// </summary>
        private void InitializePointNameTab()
        {
            var pd = DXFutils.GetNode("PointText");
            // GetColorFromName does not throw on an unknown name. It returns a colour that is not a
            // known colour and has all ARGB components zero, so the button shows no usable colour
            // while its Text still holds the stored name.
            PointNameColorButton.BackColor = DXFutils.GetColorFromName(pd.textLayerColor);
            // The save path reads the colour name from Text, not BackColor. Text has to carry the
            // stored name even when the colour lookup gives no visible colour.
            PointNameColorButton.Text = pd.textLayerColor;
            PointNameStyleButton.Text = pd.textStyle;
            // ToString uses the current culture, and so does float.Parse on save. For example, 2.5
            // is shown as "2,5" under a comma-decimal culture and parses back to 2.5 under that
            // same culture.
            PointNameTextSizeTextBox.Text = pd.fontSize.ToString();
            PointNameLayerTextBox.Text = pd.textLayerName;
            // On save, Checked is copied straight back into textLayerIsVisible.
            PointNameLayerIsVisibleCheckBox.Checked = pd.textLayerIsVisible;
            // The alignment is shown as its ToString text. On save, the combo box text goes
            // through DXFutils.GetAlignment, so whatever text the box holds at that moment is what
            // gets converted back.
            PointNameAlignmentComboBox.Text = pd.textAlignment.ToString();
            // On save, angle and rotation go through int.Parse, so an edit such as "45.5" throws
            // there and is reported by UpdateDictionary.
            PointNameTextAngleTextBox.Text = pd.textAngle.ToString();
            PointNameRotationTextBox.Text = pd.textRotation.ToString();
            PointNameXOffsetTextBox.Text = pd.x_Offset.ToString();
            PointNameYOffsetTextBox.Text = pd.y_Offset.ToString();
            PointNameZOffsetTextBox.Text = pd.z_Offset.ToString();
        }

        /// <summary>
        /// Uses the same mapping as the point-name tab, applied to the node stored under "CoodText"
        /// and the Coods controls.
        /// </summary>
        private void InitializeCoodsTab()
        {
            var cod = DXFutils.GetNode("CoodText");
            CoodsColorButton.BackColor = DXFutils.GetColorFromName(cod.textLayerColor);
            CoodsColorButton.Text = cod.textLayerColor;
            CoodsStyleButton.Text = cod.textStyle;
            CoodsTextSizeTextBox.Text = cod.fontSize.ToString();
            CoodsLayerTextBox.Text = cod.textLayerName;
            CoodsLayerIsVisibleCheckBox.Checked = cod.textLayerIsVisible;
            CoodsAlignmentComboBox.Text = cod.textAlignment.ToString();
            CoodsTextAngleTextBox.Text = cod.textAngle.ToString();
            CoodsRotationTextBox.Text = cod.textRotation.ToString();
            CoodsXOffsetTextBox.Text = cod.x_Offset.ToString();
            CoodsYOffsetTextBox.Text = cod.y_Offset.ToString();
            CoodsZOffsetTextBox.Text = cod.z_Offset.ToString();
        }

        /// <summary>
        /// Fills four groups of controls, each from a pair of nodes. In each group, the controls
        /// numbered 1 to 5 take the "...Shape" node's type, layer name, colour, visibility and
        /// size, and the higher-numbered controls take the "...ElevationText" node's text settings.
        /// The groups differ only in the key prefix and the matching control prefix.
        /// </summary>
        private void InitializeArtifactTab()
        {
            var elevText = DXFutils.GetNode("ARElevationText");
            var shape = DXFutils.GetNode("ARShape");

            // Each list control gets its own List copy of DXFutils.FindShapes. If several controls
            // were bound to one list instance, they would share a CurrencyManager through the
            // form's BindingContext, and picking a shape in one group would change the others.
            // DataSource is set before Text because binding selects the first item; setting Text
            // afterwards selects the entry that matches the name from GetShapeNameFromDel.
            AR1.DataSource = new System.Collections.Generic.List<string>(DXFutils.FindShapes); AR1.Text = DXFutils.GetShapeNameFromDel(shape.shapeType);
            AR2.Text = shape.shapeLayerName;
            // BackColor and Text come from the same stored colour name, so the control shows the
            // looked-up colour and also keeps the name itself.
            AR3.BackColor = DXFutils.GetColorFromName(shape.shapeColor); AR3.Text = shape.shapeColor;
            AR4.Checked = shape.shapeLayerIsVisible;
            AR5.Text = shape.shapeSize.ToString();
            AR6.Text = elevText.textStyle;
            AR7.Text = elevText.fontSize.ToString();
            AR8.BackColor = DXFutils.GetColorFromName(elevText.textLayerColor); AR8.Text = elevText.textLayerColor;
            AR10.Text = elevText.textLayerName;
            AR11.Checked = elevText.textLayerIsVisible;
            AR12.Text = elevText.textAlignment.ToString();
            AR13.Text = elevText.textAngle.ToString();
            AR14.Text = elevText.textRotation.ToString();
            AR15.Text = elevText.x_Offset.ToString();
            AR16.Text = elevText.y_Offset.ToString();
            AR17.Text = elevText.z_Offset.ToString();

            // The same two locals are reassigned for the next group. Nothing read for the previous
            // pair is used after this point, so each group's block stands on its own.
            elevText = DXFutils.GetNode("FLElevationText");
            shape = DXFutils.GetNode("FLShape");

            FL1.DataSource = new System.Collections.Generic.List<string>(DXFutils.FindShapes); FL1.Text = DXFutils.GetShapeNameFromDel(shape.shapeType);
            FL2.Text = shape.shapeLayerName;
            FL3.BackColor = DXFutils.GetColorFromName(shape.shapeColor); FL3.Text = shape.shapeColor;
            FL4.Checked = shape.shapeLayerIsVisible;
            FL5.Text = shape.shapeSize.ToString();
            FL6.Text = elevText.textStyle;
            FL7.Text = elevText.fontSize.ToString();
            FL8.BackColor = DXFutils.GetColorFromName(elevText.textLayerColor); FL8.Text = elevText.textLayerColor;
            FL10.Text = elevText.textLayerName;
            FL11.Checked = elevText.textLayerIsVisible;
            FL12.Text = elevText.textAlignment.ToString();
            FL13.Text = elevText.textAngle.ToString();
            FL14.Text = elevText.textRotation.ToString();
            FL15.Text = elevText.x_Offset.ToString();
            FL16.Text = elevText.y_Offset.ToString();
            FL17.Text = elevText.z_Offset.ToString();

            elevText = DXFutils.GetNode("LBElevationText");
            shape = DXFutils.GetNode("LBShape");

            LB1.DataSource = new System.Collections.Generic.List<string>(DXFutils.FindShapes); LB1.Text = DXFutils.GetShapeNameFromDel(shape.shapeType);
            LB2.Text = shape.shapeLayerName;
            LB3.BackColor = DXFutils.GetColorFromName(shape.shapeColor); LB3.Text = shape.shapeColor;
            LB4.Checked = shape.shapeLayerIsVisible;
            LB5.Text = shape.shapeSize.ToString();
            LB6.Text = elevText.textStyle;
            LB7.Text = elevText.fontSize.ToString();
            LB8.BackColor = DXFutils.GetColorFromName(elevText.textLayerColor); LB8.Text = elevText.textLayerColor;
            LB10.Text = elevText.textLayerName;
            LB11.Checked = elevText.textLayerIsVisible;
            LB12.Text = elevText.textAlignment.ToString();
            LB13.Text = elevText.textAngle.ToString();
            LB14.Text = elevText.textRotation.ToString();
            LB15.Text = elevText.x_Offset.ToString();
            LB16.Text = elevText.y_Offset.ToString();
            LB17.Text = elevText.z_Offset.ToString();

            elevText = DXFutils.GetNode("VSElevationText");
            shape = DXFutils.GetNode("VSShape");

            VS1.DataSource = new System.Collections.Generic.List<string>(DXFutils.FindShapes); VS1.Text = DXFutils.GetShapeNameFromDel(shape.shapeType);
            VS2.Text = shape.shapeLayerName;
            VS3.BackColor = DXFutils.GetColorFromName(shape.shapeColor); VS3.Text = shape.shapeColor;
            VS4.Checked = shape.shapeLayerIsVisible;
            VS5.Text = shape.shapeSize.ToString();
            VS6.Text = elevText.textStyle;
            VS7.Text = elevText.fontSize.ToString();
            VS8.BackColor = DXFutils.GetColorFromName(elevText.textLayerColor); VS8.Text = elevText.textLayerColor;
            VS10.Text = elevText.textLayerName;
            VS11.Checked = elevText.textLayerIsVisible;
            VS12.Text = elevText.textAlignment.ToString();
            VS13.Text = elevText.textAngle.ToString();
            VS14.Text = elevText.textRotation.ToString();
            VS15.Text = elevText.x_Offset.ToString();
            VS16.Text = elevText.y_Offset.ToString();
            VS17.Text = elevText.z_Offset.ToString();
        }

        /// <summary>
        /// Uses the same load pattern as InitializeArtifactTab for four groups keyed BND, BOT, TOP
        /// and FLR. Each group reads its own "...Shape" and "...ElevationText" nodes.
        /// </summary>
        private void InitializeBNDTab()
        {
            var elevText = DXFutils.GetNode("BNDElevationText");
            var shape = DXFutils.GetNode("BNDShape");

            BND1.DataSource = new System.Collections.Generic.List<string>(DXFutils.FindShapes); BND1.Text = DXFutils.GetShapeNameFromDel(shape.shapeType);
            BND2.Text = shape.shapeLayerName;
            BND3.BackColor = DXFutils.GetColorFromName(shape.shapeColor); BND3.Text = shape.shapeColor;
            BND4.Checked = shape.shapeLayerIsVisible;
            BND5.Text = shape.shapeSize.ToString();
            BND6.Text = elevText.textStyle;
            BND7.Text = elevText.fontSize.ToString();
            BND8.BackColor = DXFutils.GetColorFromName(elevText.textLayerColor); BND8.Text = elevText.textLayerColor;
            BND10.Text = elevText.textLayerName;
            BND11.Checked = elevText.textLayerIsVisible;
            BND12.Text = elevText.textAlignment.ToString();
            BND13.Text = elevText.textAngle.ToString();
            BND14.Text = elevText.textRotation.ToString();
            BND15.Text = elevText.x_Offset.ToString();
            BND16.Text = elevText.y_Offset.ToString();
            BND17.Text = elevText.z_Offset.ToString();


            elevText = DXFutils.GetNode("BOTElevationText");
            shape = DXFutils.GetNode("BOTShape");

            BOT1.DataSource = new System.Collections.Generic.List<string>(DXFutils.FindShapes); BOT1.Text = DXFutils.GetShapeNameFromDel(shape.shapeType);
            BOT2.Text = shape.shapeLayerName;
            BOT3.BackColor = DXFutils.GetColorFromName(shape.shapeColor); BOT3.Text = shape.shapeColor;
            BOT4.Checked = shape.shapeLayerIsVisible;
            BOT5.Text = shape.shapeSize.ToString();
            BOT6.Text = elevText.textStyle;
            BOT7.Text = elevText.fontSize.ToString();
            BOT8.BackColor = DXFutils.GetColorFromName(elevText.textLayerColor); BOT8.Text = elevText.textLayerColor;
            BOT10.Text = elevText.textLayerName;
            BOT11.Checked = elevText.textLayerIsVisible;
            BOT12.Text = elevText.textAlignment.ToString();
            BOT13.Text = elevText.textAngle.ToString();
            BOT14.Text = elevText.textRotation.ToString();
            BOT15.Text = elevText.x_Offset.ToString();
            BOT16.Text = elevText.y_Offset.ToString();
            BOT17.Text = elevText.z_Offset.ToString();


            elevText = DXFutils.GetNode("TOPElevationText");
            shape = DXFutils.GetNode("TOPShape");

            TOP1.DataSource = new System.Collections.Generic.List<string>(DXFutils.FindShapes); TOP1.Text = DXFutils.GetShapeNameFromDel(shape.shapeType);
            TOP2.Text = shape.shapeLayerName;
            TOP3.BackColor = DXFutils.GetColorFromName(shape.shapeColor); TOP3.Text = shape.shapeColor;
            TOP4.Checked = shape.shapeLayerIsVisible;
            TOP5.Text = shape.shapeSize.ToString();
            TOP6.Text = elevText.textStyle;
            TOP7.Text = elevText.fontSize.ToString();
            TOP8.BackColor = DXFutils.GetColorFromName(elevText.textLayerColor); TOP8.Text = elevText.textLayerColor;
            TOP10.Text = elevText.textLayerName;
            TOP11.Checked = elevText.textLayerIsVisible;
            TOP12.Text = elevText.textAlignment.ToString();
            TOP13.Text = elevText.textAngle.ToString();
            TOP14.Text = elevText.textRotation.ToString();
            TOP15.Text = elevText.x_Offset.ToString();
            TOP16.Text = elevText.y_Offset.ToString();
            TOP17.Text = elevText.z_Offset.ToString();


            elevText = DXFutils.GetNode("FLRElevationText");
            shape = DXFutils.GetNode("FLRShape");

            FLR1.DataSource = new System.Collections.Generic.List<string>(DXFutils.FindShapes); FLR1.Text = DXFutils.GetShapeNameFromDel(shape.shapeType);
            FLR2.Text = shape.shapeLayerName;
            FLR3.BackColor = DXFutils.GetColorFromName(shape.shapeColor); FLR3.Text = shape.shapeColor;
            FLR4.Checked = shape.shapeLayerIsVisible;
            FLR5.Text = shape.shapeSize.ToString();
            FLR6.Text = elevText.textStyle;
            FLR7.Text = elevText.fontSize.ToString();
            FLR8.BackColor = DXFutils.GetColorFromName(elevText.textLayerColor); FLR8.Text = elevText.textLayerColor;
            FLR10.Text = elevText.textLayerName;
            FLR11.Checked = elevText.textLayerIsVisible;
            FLR12.Text = elevText.textAlignment.ToString();
            FLR13.Text = elevText.textAngle.ToString();
            FLR14.Text = elevText.textRotation.ToString();
            FLR15.Text = elevText.x_Offset.ToString();
            FLR16.Text = elevText.y_Offset.ToString();
            FLR17.Text = elevText.z_Offset.ToString();
        }

        /// <summary>
        /// Loads three groups keyed PT, PTTOP and PTBOT, using the shape-plus-elevation-text
        /// pattern of InitializeArtifactTab.
        /// </summary>
        private void InitializePTTab()
        {
            var elevText = DXFutils.GetNode("PTElevationText");
            var shape = DXFutils.GetNode("PTShape");

            PT1.DataSource = new System.Collections.Generic.List<string>(DXFutils.FindShapes); PT1.Text = DXFutils.GetShapeNameFromDel(shape.shapeType);
            PT2.Text = shape.shapeLayerName;
            PT3.BackColor = DXFutils.GetColorFromName(shape.shapeColor); PT3.Text = shape.shapeColor;
            PT4.Checked = shape.shapeLayerIsVisible;
            PT5.Text = shape.shapeSize.ToString();
            PT6.Text = elevText.textStyle;
            PT7.Text = elevText.fontSize.ToString();
            PT8.BackColor = DXFutils.GetColorFromName(elevText.textLayerColor); PT8.Text = elevText.textLayerColor;
            PT10.Text = elevText.textLayerName;
            PT11.Checked = elevText.textLayerIsVisible;
            PT12.Text = elevText.textAlignment.ToString();
            PT13.Text = elevText.textAngle.ToString();
            PT14.Text = elevText.textRotation.ToString();
            PT15.Text = elevText.x_Offset.ToString();
            PT16.Text = elevText.y_Offset.ToString();
            PT17.Text = elevText.z_Offset.ToString();


            elevText = DXFutils.GetNode("PTTOPElevationText");
            shape = DXFutils.GetNode("PTTOPShape");

            PTTOP1.DataSource = new System.Collections.Generic.List<string>(DXFutils.FindShapes); PTTOP1.Text = DXFutils.GetShapeNameFromDel(shape.shapeType);
            PTTOP2.Text = shape.shapeLayerName;
            PTTOP3.BackColor = DXFutils.GetColorFromName(shape.shapeColor); PTTOP3.Text = shape.shapeColor;
            PTTOP4.Checked = shape.shapeLayerIsVisible;
            PTTOP5.Text = shape.shapeSize.ToString();
            PTTOP6.Text = elevText.textStyle;
            PTTOP7.Text = elevText.fontSize.ToString();
            PTTOP8.BackColor = DXFutils.GetColorFromName(elevText.textLayerColor); PTTOP8.Text = elevText.textLayerColor;
            PTTOP10.Text = elevText.textLayerName;
            PTTOP11.Checked = elevText.textLayerIsVisible;
            PTTOP12.Text = elevText.textAlignment.ToString();
            PTTOP13.Text = elevText.textAngle.ToString();
            PTTOP14.Text = elevText.textRotation.ToString();
            PTTOP15.Text = elevText.x_Offset.ToString();
            PTTOP16.Text = elevText.y_Offset.ToString();
            PTTOP17.Text = elevText.z_Offset.ToString();


            elevText = DXFutils.GetNode("PTBOTElevationText");
            shape = DXFutils.GetNode("PTBOTShape");

            PTBOT1.DataSource = new System.Collections.Generic.List<string>(DXFutils.FindShapes); PTBOT1.Text = DXFutils.GetShapeNameFromDel(shape.shapeType);
            PTBOT2.Text = shape.shapeLayerName;
            PTBOT3.BackColor = DXFutils.GetColorFromName(shape.shapeColor); PTBOT3.Text = shape.shapeColor;
            PTBOT4.Checked = shape.shapeLayerIsVisible;
            PTBOT5.Text = shape.shapeSize.ToString();
            PTBOT6.Text = elevText.textStyle;
            PTBOT7.Text = elevText.fontSize.ToString();
            PTBOT8.BackColor = DXFutils.GetColorFromName(elevText.textLayerColor); PTBOT8.Text = elevText.textLayerColor;
            PTBOT10.Text = elevText.textLayerName;
            PTBOT11.Checked = elevText.textLayerIsVisible;
            PTBOT12.Text = elevText.textAlignment.ToString();
            PTBOT13.Text = elevText.textAngle.ToString();
            PTBOT14.Text = elevText.textRotation.ToString();
            PTBOT15.Text = elevText.x_Offset.ToString();
            PTBOT16.Text = elevText.y_Offset.ToString();
            PTBOT17.Text = elevText.z_Offset.ToString();

        }

        /// <summary>
        /// Loads three groups keyed WL, WLTOP and WLBOT in the same way. Each key prefix matches
        /// the prefix of the controls it fills.
        /// </summary>
        private void InitializeWLTab()
        {
            var elevText = DXFutils.GetNode("WLElevationText");
            var shape = DXFutils.GetNode("WLShape");

            WL1.DataSource = new System.Collections.Generic.List<string>(DXFutils.FindShapes); WL1.Text = DXFutils.GetShapeNameFromDel(shape.shapeType);
            WL2.Text = shape.shapeLayerName;
            WL3.BackColor = DXFutils.GetColorFromName(shape.shapeColor); WL3.Text = shape.shapeColor;
            WL4.Checked = shape.shapeLayerIsVisible;
            WL5.Text = shape.shapeSize.ToString();
            WL6.Text = elevText.textStyle;
            WL7.Text = elevText.fontSize.ToString();
            WL8.BackColor = DXFutils.GetColorFromName(elevText.textLayerColor); WL8.Text = elevText.textLayerColor;
            WL10.Text = elevText.textLayerName;
            WL11.Checked = elevText.textLayerIsVisible;
            WL12.Text = elevText.textAlignment.ToString();
            WL13.Text = elevText.textAngle.ToString();
            WL14.Text = elevText.textRotation.ToString();
            WL15.Text = elevText.x_Offset.ToString();
            WL16.Text = elevText.y_Offset.ToString();
            WL17.Text = elevText.z_Offset.ToString();

            
            elevText = DXFutils.GetNode("WLTOPElevationText");
            shape = DXFutils.GetNode("WLTOPShape");

            WLTOP1.DataSource = new System.Collections.Generic.List<string>(DXFutils.FindShapes); WLTOP1.Text = DXFutils.GetShapeNameFromDel(shape.shapeType);
            WLTOP2.Text = shape.shapeLayerName;
            WLTOP3.BackColor = DXFutils.GetColorFromName(shape.shapeColor); WLTOP3.Text = shape.shapeColor;
            WLTOP4.Checked = shape.shapeLayerIsVisible;
            WLTOP5.Text = shape.shapeSize.ToString();
            WLTOP6.Text = elevText.textStyle;
            WLTOP7.Text = elevText.fontSize.ToString();
            WLTOP8.BackColor = DXFutils.GetColorFromName(elevText.textLayerColor); WLTOP8.Text = elevText.textLayerColor;
            WLTOP10.Text = elevText.textLayerName;
            WLTOP11.Checked = elevText.textLayerIsVisible;
            WLTOP12.Text = elevText.textAlignment.ToString();
            WLTOP13.Text = elevText.textAngle.ToString();
            WLTOP14.Text = elevText.textRotation.ToString();
            WLTOP15.Text = elevText.x_Offset.ToString();
            WLTOP16.Text = elevText.y_Offset.ToString();
            WLTOP17.Text = elevText.z_Offset.ToString();


            elevText = DXFutils.GetNode("WLBOTElevationText");
            shape = DXFutils.GetNode("WLBOTShape");

            WLBOT1.DataSource = new System.Collections.Generic.List<string>(DXFutils.FindShapes); WLBOT1.Text = DXFutils.GetShapeNameFromDel(shape.shapeType);
            WLBOT2.Text = shape.shapeLayerName;
            WLBOT3.BackColor = DXFutils.GetColorFromName(shape.shapeColor); WLBOT3.Text = shape.shapeColor;
            WLBOT4.Checked = shape.shapeLayerIsVisible;
            WLBOT5.Text = shape.shapeSize.ToString();
            WLBOT6.Text = elevText.textStyle;
            WLBOT7.Text = elevText.fontSize.ToString();
            WLBOT8.BackColor = DXFutils.GetColorFromName(elevText.textLayerColor); WLBOT8.Text = elevText.textLayerColor;
            WLBOT10.Text = elevText.textLayerName;
            WLBOT11.Checked = elevText.textLayerIsVisible;
            WLBOT12.Text = elevText.textAlignment.ToString();
            WLBOT13.Text = elevText.textAngle.ToString();
            WLBOT14.Text = elevText.textRotation.ToString();
            WLBOT15.Text = elevText.x_Offset.ToString();
            WLBOT16.Text = elevText.y_Offset.ToString();
            WLBOT17.Text = elevText.z_Offset.ToString();

        }

        /// <summary>
        /// Loads three groups keyed SCT, MSC and UNK, with the same mapping from each node's fields
        /// to the numbered controls.
        /// </summary>
        private void InitializeSCTTab()
        {
            var elevText = DXFutils.GetNode("SCTElevationText");
            var shape = DXFutils.GetNode("SCTShape");

            SCT1.DataSource = new System.Collections.Generic.List<string>(DXFutils.FindShapes); SCT1.Text = DXFutils.GetShapeNameFromDel(shape.shapeType);
            SCT2.Text = shape.shapeLayerName;
            SCT3.BackColor = DXFutils.GetColorFromName(shape.shapeColor); SCT3.Text = shape.shapeColor;
            SCT4.Checked = shape.shapeLayerIsVisible;
            SCT5.Text = shape.shapeSize.ToString();
            SCT6.Text = elevText.textStyle;
            SCT7.Text = elevText.fontSize.ToString();
            SCT8.BackColor = DXFutils.GetColorFromName(elevText.textLayerColor); SCT8.Text = elevText.textLayerColor;
            SCT10.Text = elevText.textLayerName;
            SCT11.Checked = elevText.textLayerIsVisible;
            SCT12.Text = elevText.textAlignment.ToString();
            SCT13.Text = elevText.textAngle.ToString();
            SCT14.Text = elevText.textRotation.ToString();
            SCT15.Text = elevText.x_Offset.ToString();
            SCT16.Text = elevText.y_Offset.ToString();
            SCT17.Text = elevText.z_Offset.ToString();


            elevText = DXFutils.GetNode("MSCElevationText");
            shape = DXFutils.GetNode("MSCShape");

            MSC1.DataSource = new System.Collections.Generic.List<string>(DXFutils.FindShapes); MSC1.Text = DXFutils.GetShapeNameFromDel(shape.shapeType);
            MSC2.Text = shape.shapeLayerName;
            MSC3.BackColor = DXFutils.GetColorFromName(shape.shapeColor); MSC3.Text = shape.shapeColor;
            MSC4.Checked = shape.shapeLayerIsVisible;
            MSC5.Text = shape.shapeSize.ToString();
            MSC6.Text = elevText.textStyle;
            MSC7.Text = elevText.fontSize.ToString();
            MSC8.BackColor = DXFutils.GetColorFromName(elevText.textLayerColor); MSC8.Text = elevText.textLayerColor;
            MSC10.Text = elevText.textLayerName;
            MSC11.Checked = elevText.textLayerIsVisible;
            MSC12.Text = elevText.textAlignment.ToString();
            MSC13.Text = elevText.textAngle.ToString();
            MSC14.Text = elevText.textRotation.ToString();
            MSC15.Text = elevText.x_Offset.ToString();
            MSC16.Text = elevText.y_Offset.ToString();
            MSC17.Text = elevText.z_Offset.ToString();


            elevText = DXFutils.GetNode("UNKElevationText");
            shape = DXFutils.GetNode("UNKShape");

            UNK1.DataSource = new System.Collections.Generic.List<string>(DXFutils.FindShapes); UNK1.Text = DXFutils.GetShapeNameFromDel(shape.shapeType);
            UNK2.Text = shape.shapeLayerName;
            UNK3.BackColor = DXFutils.GetColorFromName(shape.shapeColor); UNK3.Text = shape.shapeColor;
            UNK4.Checked = shape.shapeLayerIsVisible;
            UNK5.Text = shape.shapeSize.ToString();
            UNK6.Text = elevText.textStyle;
            UNK7.Text = elevText.fontSize.ToString();
            UNK8.BackColor = DXFutils.GetColorFromName(elevText.textLayerColor); UNK8.Text = elevText.textLayerColor;
            UNK10.Text = elevText.textLayerName;
            UNK11.Checked = elevText.textLayerIsVisible;
            UNK12.Text = elevText.textAlignment.ToString();
            UNK13.Text = elevText.textAngle.ToString();
            UNK14.Text = elevText.textRotation.ToString();
            UNK15.Text = elevText.x_Offset.ToString();
            UNK16.Text = elevText.y_Offset.ToString();
            UNK17.Text = elevText.z_Offset.ToString();
        }
        #endregion

        #region Update Dictionary

        /// <summary>
        /// Unlike UpdateDictionary, these calls are not inside a try block. An exception thrown by
        /// one loader propagates to the caller, and the loaders after it do not run, leaving their
        /// tabs unfilled.
        /// </summary>
        private void InitializeFromDict()
        {
            InitializePointTab();
            InitializeCodeTextTab();
            InitializeLocusTab();
            InitializePointNameTab();
            InitializeCoodsTab();
            InitializeArtifactTab();
            InitializeBNDTab();
            InitializePTTab();
            InitializeWLTab();
            InitializeSCTTab();
        }

        /// <summary>
        /// Saves tab by tab in this order. UpdateDictFromCodeTextTab, UpdateDictFromLocusTab and
        /// UpdateDictFromPointNameTab call PutNode only after all their fields parse, so a bad
        /// field leaves that tab's node as it was. Tabs saved before the failure stay saved, and
        /// tabs after it are skipped. Example: if CodeTextSizeTextBox holds "abc", float.Parse
        /// throws FormatException after "TSPoint" has been stored, and "CodeText", "LocusText",
        /// "PointText" and the later tabs are not stored.
        /// </summary>
        private void UpdateDictionary()
        {
            try
            {
                UpdateDictFromPointTab();
                UpdateDictFromCodeTextTab();
                UpdateDictFromLocusTab();
                UpdateDictFromPointNameTab();
                UpdateDictFromCoodsTab();
                UpdateDictFromArtifactTab();
                UpdateDictFromBNDTab();
                UpdateDictFromPTTab();
                UpdateDictFromWLTab();
                UpdateDictFromSCTTab();
            }
            catch (Exception E)
            {
                // Any exception from the save calls lands here, not only parse errors. The message
                // and stack trace are shown and the method returns normally, so the caller gets no
                // signal that saving stopped early.
                MessageBox.Show("Bad Input in Field: " + E.Message + System.Environment.NewLine + System.Environment.NewLine + E.StackTrace);
            }
        }

        /// <summary>
        /// Builds a fresh NodeStruct and fills only the colour name, layer name and visibility.
        /// Every other field keeps the default of a new NodeStruct when the node is stored under
        /// "TSPoint".
        /// </summary>
        private void UpdateDictFromPointTab()
        {
            var pd = new DXFutils.NodeStruct();

            // The colour is stored by the name in the button's Text, so Text must hold the chosen
            // colour's name; BackColor is not stored.
            pd.textLayerColor = PointColorButton.Text;
            pd.textLayerName =  PointLayerTextBox.Text;
            pd.textLayerIsVisible = PointLayerIsVisibleCheckBox.Checked;

            DXFutils.PutNode("TSPoint", pd);
        }

        /// <summary>
        /// Builds the "CodeText" node from the code-text controls. Any field that fails to parse
        /// throws, which leaves this method before PutNode.
        /// </summary>
        private void UpdateDictFromCodeTextTab()
        {
            var ctd = new DXFutils.NodeStruct();

            ctd.textLayerColor = CodeTextColorButton.Text;
            ctd.textStyle =  CodeTextStyleButton.Text;
            // float.Parse uses the current culture and accepts group separators. Under a
            // comma-decimal culture, "2.5" is read as 25 instead of throwing, and an empty box
            // throws FormatException. Text written by the load path with ToString parses back
            // unchanged.
            ctd.fontSize = float.Parse(CodeTextSizeTextBox.Text);
            ctd.textLayerName = CodeTextLayerTextBox.Text;
            ctd.textLayerIsVisible = CodeTextLayerIsVisibleCheckBox.Checked;
            // Converts the combo box text back to an alignment value through
            // DXFutils.GetAlignment, the reverse of the textAlignment.ToString used when loading.
            ctd.textAlignment = DXFutils.GetAlignment(CodeTextAlignmentComboBox.Text);
            // int.Parse rejects fractional text: "30" gives 30, while "30.5" throws
            // FormatException, which UpdateDictionary reports. Text outside the int range throws
            // OverflowException.
            ctd.textAngle = int.Parse(CodeTextTextAngleTextBox.Text);
            ctd.textRotation = int.Parse(CodeTextRotationTextBox.Text);
            ctd.x_Offset = float.Parse(CodeTextXOffsetTextBox.Text);
            ctd.y_Offset = float.Parse(CodeTextYOffsetTextBox.Text);
            ctd.z_Offset = float.Parse(CodeTextZOffsetTextBox.Text);

            // Runs only after every field above has parsed, so a partly filled node is never
            // stored from this tab.
            DXFutils.PutNode("CodeText", ctd);
        }

        /// <summary>
        /// Uses the same field mapping and parse rules as the code-text save, and stores the node
        /// under "LocusText".
        /// </summary>
        private void UpdateDictFromLocusTab()
        {
            var ld = new DXFutils.NodeStruct();

            ld.textLayerColor = LocusColorButton.Text;
            ld.textStyle = LocusStyleButton.Text;
            ld.fontSize = float.Parse(LocusTextSizeTextBox.Text);
            ld.textLayerName = LocusLayerTextBox.Text;
            ld.textLayerIsVisible = LocusLayerIsVisibleCheckBox.Checked;
            ld.textAlignment = DXFutils.GetAlignment(LocusAlignmentComboBox.Text);
            ld.textAngle = int.Parse(LocusTextAngleTextBox.Text);
            ld.textRotation = int.Parse(LocusRotationTextBox.Text);
            ld.x_Offset = float.Parse(LocusXOffsetTextBox.Text);
            ld.y_Offset = float.Parse(LocusYOffsetTextBox.Text);
            ld.z_Offset = float.Parse(LocusZOffsetTextBox.Text);
            DXFutils.PutNode("LocusText", ld);
        }

        /// <summary>
        /// The reverse of InitializePointNameTab: reads the same controls and stores under
        /// "PointText", the key that method loads, so values saved here reappear the next time the
        /// tab is filled.
        /// </summary>
        private void UpdateDictFromPointNameTab()
        {
            // Starts from a new NodeStruct, so nothing from the stored node carries over; all
            // eleven fields are set below.
            var pn = new DXFutils.NodeStruct();

            pn.textLayerColor = PointNameColorButton.Text;
            pn.textStyle = PointNameStyleButton.Text;
            // Font size and offsets go through float.Parse and the two angles through int.Parse,
            // with the culture and failure rules described for the code-text save.
            pn.fontSize = float.Parse(PointNameTextSizeTextBox.Text);
            pn.textLayerName = PointNameLayerTextBox.Text;
            pn.textLayerIsVisible = PointNameLayerIsVisibleCheckBox.Checked;
            pn.textAlignment = DXFutils.GetAlignment(PointNameAlignmentComboBox.Text);
            pn.textAngle = int.Parse(PointNameTextAngleTextBox.Text);
            pn.textRotation = int.Parse(PointNameRotationTextBox.Text);
            pn.x_Offset = float.Parse(PointNameXOffsetTextBox.Text);
            pn.y_Offset = float.Parse(PointNameYOffsetTextBox.Text);
            pn.z_Offset = float.Parse(PointNameZOffsetTextBox.Text);

            // Reached only after all eleven fields are filled. An earlier exception skips this
            // call, and the previous "PointText" node is not replaced.
            DXFutils.PutNode("PointText", pn);
        }
        #endregion
    }
}
