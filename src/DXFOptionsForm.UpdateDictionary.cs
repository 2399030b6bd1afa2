/*
 * Reads the settings a user has entered on each tab of the DXF options form, parses them into
 * DXFutils.NodeStruct records and stores each record with DXFutils.PutNode under a fixed string
 * key. A key is "CoodText" or a category prefix such as "AR", "BND" or "PTTOP" followed by
 * "ElevationText" or "Shape". The button handlers drive the round trip. Saving first pushes the
 * controls into that store and then writes it to XML with WriteDXFXML. Loading or reloading
 * defaults fills the store from XML with ReadDXFXML and then calls InitializeFromDict.
 */
using System;
using System.Windows.Forms;
using calsavan.DXFModels;
using CL.CustomFontDialog;


namespace calsavan
{
    public partial class DXFOptionsForm : System.Windows.Forms.Form
    {
        #region  Update dictionary when switching tabs / saving

        /// <summary>
        /// Builds the single "CoodText" node from the coordinate-text controls. The colour and
        /// style come from the Text of two buttons rather than text boxes, so whatever caption
        /// those buttons currently show is what gets stored.
        /// </summary>
        private void UpdateDictFromCoodsTab()
        {
            // Only text-related fields are assigned here; every shape field of this node keeps the
            // default value that NodeStruct gives it.
            DXFutils.NodeStruct coodsValues = new DXFutils.NodeStruct();

            // Layer colour and text style are taken as raw strings with no parsing or checking, so
            // an empty caption is stored as an empty string.
            coodsValues.textLayerColor = CoodsColorButton.Text;
            coodsValues.textStyle = CoodsStyleButton.Text;
            // float.Parse follows the current culture, so a value typed as "2.5" parses as 2.5
            // only where the decimal separator is a point. Empty or non-numeric text throws
            // FormatException and stops the method before PutNode runs.
            coodsValues.fontSize = float.Parse(CoodsTextSizeTextBox.Text);
            coodsValues.textLayerName = CoodsLayerTextBox.Text;
            coodsValues.textLayerIsVisible = CoodsLayerIsVisibleCheckBox.Checked;
            // The alignment combo box text is turned into the stored alignment value by
            // DXFutils.GetAlignment; whatever string the combo shows is passed through unchanged.
            coodsValues.textAlignment = DXFutils.GetAlignment(CoodsAlignmentComboBox.Text);
            // Angle and rotation go through int.Parse, so they must be whole numbers. "30" gives
            // 30, but "30.0" or "30.5" throws FormatException even though the font size and
            // offsets accept decimals.
            coodsValues.textAngle = int.Parse(CoodsTextAngleTextBox.Text);
            coodsValues.textRotation = int.Parse(CoodsRotationTextBox.Text);
            // The three offsets are parsed independently as floats. For example, "0", "-1.5" and
            // "2" give x_Offset 0, y_Offset -1.5 and z_Offset 2.
            coodsValues.x_Offset = float.Parse(CoodsXOffsetTextBox.Text);
            coodsValues.y_Offset = float.Parse(CoodsYOffsetTextBox.Text);
            coodsValues.z_Offset = float.Parse(CoodsZOffsetTextBox.Text);
            
            // The node is written only after every parse above has succeeded, so a bad entry on
            // this tab leaves the stored "CoodText" node as it was.
            DXFutils.PutNode("CoodText", coodsValues);
        }

        /// <summary>
        /// Stores a shape node and an elevation-text node for each of the AR, FL, LB and VS control
        /// groups, in that order. Each group repeats the same mapping, using the control's numeric
        /// suffix. Suffixes 1 to 5 give shape type, layer, colour, visibility and size. Suffixes 6
        /// to 8 give text style, font size and text colour. Suffixes 10 to 17 give text layer,
        /// visibility, alignment, angle, rotation and the three offsets.
        /// </summary>
        private void UpdateDictFromArtifactTab()
        {
            // Two separate records are used because each group is stored as two dictionary
            // entries. One holds the marker shape and the other holds the elevation label drawn
            // with it.
            DXFutils.NodeStruct elevValues = new DXFutils.NodeStruct();
            DXFutils.NodeStruct shapeValues = new DXFutils.NodeStruct();

            // DXFutils.GetShapeDel maps the shape combo text to the stored shapeType; the rest of
            // the shape node is plain strings, a checkbox flag and an integer size.
            shapeValues.shapeType = DXFutils.GetShapeDel(AR1.Text);
            shapeValues.shapeLayerName = AR2.Text;
            shapeValues.shapeColor = AR3.Text;
            shapeValues.shapeLayerIsVisible = AR4.Checked;
            // Shape size is an integer, so "5" is accepted but "5.5" throws FormatException.
            // Unlike the font size just below, it takes no decimals.
            shapeValues.shapeSize = int.Parse(AR5.Text);

            // The text colour comes from the control numbered 8 and the style from 6, so the
            // assignment order does not follow the control numbering.
            elevValues.textLayerColor = AR8.Text;
            elevValues.textStyle = AR6.Text;
            elevValues.fontSize = float.Parse(AR7.Text);
            elevValues.textLayerName = AR10.Text;
            elevValues.textLayerIsVisible = AR11.Checked;
            elevValues.textAlignment = DXFutils.GetAlignment(AR12.Text);
            elevValues.textAngle = int.Parse(AR13.Text);
            elevValues.textRotation = int.Parse(AR14.Text);
            elevValues.x_Offset = float.Parse(AR15.Text);
            elevValues.y_Offset = float.Parse(AR16.Text);
            elevValues.z_Offset = float.Parse(AR17.Text);

            // Both nodes for a group are stored only once all of that group's parses have passed.
            // An exception in a later group still leaves earlier groups already written, so the
            // store can end up partly updated.
            DXFutils.PutNode("ARElevationText", elevValues);
            DXFutils.PutNode("ARShape", shapeValues);

            // ---
            elevValues = new DXFutils.NodeStruct();
            // Fresh instances are created before each group is filled, so no field set for the
            // previous category carries over into the next key's node.
            shapeValues = new DXFutils.NodeStruct();

            shapeValues.shapeType = DXFutils.GetShapeDel(FL1.Text);
            shapeValues.shapeLayerName = FL2.Text;
            shapeValues.shapeColor = FL3.Text;
            shapeValues.shapeLayerIsVisible = FL4.Checked;
            shapeValues.shapeSize = int.Parse(FL5.Text);

            elevValues.textLayerColor = FL8.Text;
            elevValues.textStyle = FL6.Text;
            elevValues.fontSize = float.Parse(FL7.Text);
            elevValues.textLayerName = FL10.Text;
            elevValues.textLayerIsVisible = FL11.Checked;
            elevValues.textAlignment = DXFutils.GetAlignment(FL12.Text);
            elevValues.textAngle = int.Parse(FL13.Text);
            elevValues.textRotation = int.Parse(FL14.Text);
            elevValues.x_Offset = float.Parse(FL15.Text);
            elevValues.y_Offset = float.Parse(FL16.Text);
            elevValues.z_Offset = float.Parse(FL17.Text);

            // Keys are formed by the same pattern for every group. The FL controls go to
            // "FLElevationText" and "FLShape", mirroring the AR pair above.
            DXFutils.PutNode("FLElevationText", elevValues);
            DXFutils.PutNode("FLShape", shapeValues);

            // ---

            elevValues = new DXFutils.NodeStruct();
            // Same reset as above, so the LB nodes start from default values rather than from the
            // FL values just stored.
            shapeValues = new DXFutils.NodeStruct();

            shapeValues.shapeType = DXFutils.GetShapeDel(LB1.Text);
            shapeValues.shapeLayerName = LB2.Text;
            shapeValues.shapeColor = LB3.Text;
            shapeValues.shapeLayerIsVisible = LB4.Checked;
            shapeValues.shapeSize = int.Parse(LB5.Text);

            elevValues.textLayerColor = LB8.Text;
            elevValues.textStyle = LB6.Text;
            elevValues.fontSize = float.Parse(LB7.Text);
            elevValues.textLayerName = LB10.Text;
            elevValues.textLayerIsVisible = LB11.Checked;
            elevValues.textAlignment = DXFutils.GetAlignment(LB12.Text);
            elevValues.textAngle = int.Parse(LB13.Text);
            elevValues.textRotation = int.Parse(LB14.Text);
            elevValues.x_Offset = float.Parse(LB15.Text);
            elevValues.y_Offset = float.Parse(LB16.Text);
            elevValues.z_Offset = float.Parse(LB17.Text);

            // The LB pair is stored before the VS controls are read; a parse failure in the VS
            // group does not undo these two entries.
            DXFutils.PutNode("LBElevationText", elevValues);
            DXFutils.PutNode("LBShape", shapeValues);

            // ---
            elevValues = new DXFutils.NodeStruct();
            shapeValues = new DXFutils.NodeStruct();

            shapeValues.shapeType = DXFutils.GetShapeDel(VS1.Text);
            shapeValues.shapeLayerName = VS2.Text;
            shapeValues.shapeColor = VS3.Text;
            shapeValues.shapeLayerIsVisible = VS4.Checked;
            shapeValues.shapeSize = int.Parse(VS5.Text);

            elevValues.textLayerColor = VS8.Text;
            elevValues.textStyle = VS6.Text;
            elevValues.fontSize = float.Parse(VS7.Text);
            elevValues.textLayerName = VS10.Text;
            elevValues.textLayerIsVisible = VS11.Checked;
            elevValues.textAlignment = DXFutils.GetAlignment(VS12.Text);
            elevValues.textAngle = int.Parse(VS13.Text);
            elevValues.textRotation = int.Parse(VS14.Text);
            elevValues.x_Offset = float.Parse(VS15.Text);
            elevValues.y_Offset = float.Parse(VS16.Text);
            elevValues.z_Offset = float.Parse(VS17.Text);

            DXFutils.PutNode("VSElevationText", elevValues);
            DXFutils.PutNode("VSShape", shapeValues);
        }

        /// <summary>
        /// Applies the same two-node mapping to the BND, BOT, TOP and FLR control groups, storing
        /// them in that order under keys built from each prefix. The field-by-field layout matches
        /// the per-group pattern used for the AR group.
        /// </summary>
        private void UpdateDictFromBNDTab()
        {
            // As in the other tabs, the elevation node receives only text fields and the shape
            // node only shape fields.
            DXFutils.NodeStruct elevValues = new DXFutils.NodeStruct();
            DXFutils.NodeStruct shapeValues = new DXFutils.NodeStruct();

            shapeValues.shapeType = DXFutils.GetShapeDel(BND1.Text);
            shapeValues.shapeLayerName = BND2.Text;
            shapeValues.shapeColor = BND3.Text;
            shapeValues.shapeLayerIsVisible = BND4.Checked;
            shapeValues.shapeSize = int.Parse(BND5.Text);

            elevValues.textLayerColor = BND8.Text;
            elevValues.textStyle = BND6.Text;
            elevValues.fontSize = float.Parse(BND7.Text);
            elevValues.textLayerName = BND10.Text;
            elevValues.textLayerIsVisible = BND11.Checked;
            elevValues.textAlignment = DXFutils.GetAlignment(BND12.Text);
            elevValues.textAngle = int.Parse(BND13.Text);
            elevValues.textRotation = int.Parse(BND14.Text);
            elevValues.x_Offset = float.Parse(BND15.Text);
            elevValues.y_Offset = float.Parse(BND16.Text);
            elevValues.z_Offset = float.Parse(BND17.Text);

            DXFutils.PutNode("BNDElevationText", elevValues);
            DXFutils.PutNode("BNDShape", shapeValues);

            // ---
            elevValues = new DXFutils.NodeStruct();
            // Reset before the BOT group so its nodes do not inherit any BND values.
            shapeValues = new DXFutils.NodeStruct();

            shapeValues.shapeType = DXFutils.GetShapeDel(BOT1.Text);
            shapeValues.shapeLayerName = BOT2.Text;
            shapeValues.shapeColor = BOT3.Text;
            shapeValues.shapeLayerIsVisible = BOT4.Checked;
            shapeValues.shapeSize = int.Parse(BOT5.Text);

            elevValues.textLayerColor = BOT8.Text;
            elevValues.textStyle = BOT6.Text;
            elevValues.fontSize = float.Parse(BOT7.Text);
            elevValues.textLayerName = BOT10.Text;
            elevValues.textLayerIsVisible = BOT11.Checked;
            elevValues.textAlignment = DXFutils.GetAlignment(BOT12.Text);
            elevValues.textAngle = int.Parse(BOT13.Text);
            elevValues.textRotation = int.Parse(BOT14.Text);
            elevValues.x_Offset = float.Parse(BOT15.Text);
            elevValues.y_Offset = float.Parse(BOT16.Text);
            elevValues.z_Offset = float.Parse(BOT17.Text);

            DXFutils.PutNode("BOTElevationText", elevValues);
            DXFutils.PutNode("BOTShape", shapeValues);

            // ---
            elevValues = new DXFutils.NodeStruct();
            shapeValues = new DXFutils.NodeStruct();

            shapeValues.shapeType = DXFutils.GetShapeDel(TOP1.Text);
            shapeValues.shapeLayerName = TOP2.Text;
            shapeValues.shapeColor = TOP3.Text;
            shapeValues.shapeLayerIsVisible = TOP4.Checked;
            shapeValues.shapeSize = int.Parse(TOP5.Text);

            elevValues.textLayerColor = TOP8.Text;
            elevValues.textStyle = TOP6.Text;
            elevValues.fontSize = float.Parse(TOP7.Text);
            elevValues.textLayerName = TOP10.Text;
            elevValues.textLayerIsVisible = TOP11.Checked;
            elevValues.textAlignment = DXFutils.GetAlignment(TOP12.Text);
            elevValues.textAngle = int.Parse(TOP13.Text);
            elevValues.textRotation = int.Parse(TOP14.Text);
            elevValues.x_Offset = float.Parse(TOP15.Text);
            elevValues.y_Offset = float.Parse(TOP16.Text);
            elevValues.z_Offset = float.Parse(TOP17.Text);

            DXFutils.PutNode("TOPElevationText", elevValues);
            DXFutils.PutNode("TOPShape", shapeValues);

            // ---
            elevValues = new DXFutils.NodeStruct();
            shapeValues = new DXFutils.NodeStruct();

            shapeValues.shapeType = DXFutils.GetShapeDel(FLR1.Text);
            shapeValues.shapeLayerName = FLR2.Text;
            shapeValues.shapeColor = FLR3.Text;
            shapeValues.shapeLayerIsVisible = FLR4.Checked;
            shapeValues.shapeSize = int.Parse(FLR5.Text);

            elevValues.textLayerColor = FLR8.Text;
            elevValues.textStyle = FLR6.Text;
            elevValues.fontSize = float.Parse(FLR7.Text);
            elevValues.textLayerName = FLR10.Text;
            elevValues.textLayerIsVisible = FLR11.Checked;
            elevValues.textAlignment = DXFutils.GetAlignment(FLR12.Text);
            elevValues.textAngle = int.Parse(FLR13.Text);
            elevValues.textRotation = int.Parse(FLR14.Text);
            elevValues.x_Offset = float.Parse(FLR15.Text);
            elevValues.y_Offset = float.Parse(FLR16.Text);
            elevValues.z_Offset = float.Parse(FLR17.Text);

            DXFutils.PutNode("FLRElevationText", elevValues);
            DXFutils.PutNode("FLRShape", shapeValues);
        }

        /// <summary>
        /// Handles the PT, PTTOP and PTBOT control groups, writing one shape node and one
        /// elevation-text node for each. They are processed in that order with the same
        /// suffix-to-field mapping as the other tabs.
        /// </summary>
        private void UpdateDictFromPTTab()
        {
            DXFutils.NodeStruct elevValues = new DXFutils.NodeStruct();
            DXFutils.NodeStruct shapeValues = new DXFutils.NodeStruct();

            shapeValues.shapeType = DXFutils.GetShapeDel(PT1.Text);
            shapeValues.shapeLayerName = PT2.Text;
            shapeValues.shapeColor = PT3.Text;
            shapeValues.shapeLayerIsVisible = PT4.Checked;
            shapeValues.shapeSize = int.Parse(PT5.Text);

            elevValues.textLayerColor = PT8.Text;
            elevValues.textStyle = PT6.Text;
            elevValues.fontSize = float.Parse(PT7.Text);
            elevValues.textLayerName = PT10.Text;
            elevValues.textLayerIsVisible = PT11.Checked;
            elevValues.textAlignment = DXFutils.GetAlignment(PT12.Text);
            elevValues.textAngle = int.Parse(PT13.Text);
            elevValues.textRotation = int.Parse(PT14.Text);
            elevValues.x_Offset = float.Parse(PT15.Text);
            elevValues.y_Offset = float.Parse(PT16.Text);
            elevValues.z_Offset = float.Parse(PT17.Text);

            DXFutils.PutNode("PTElevationText", elevValues);
            DXFutils.PutNode("PTShape", shapeValues);

            // ---
            elevValues = new DXFutils.NodeStruct();
            shapeValues = new DXFutils.NodeStruct();

            // The PTTOP controls feed the "PTTOPShape" and "PTTOPElevationText" keys. A prefix
            // that differs by one letter from another tab's prefix still maps to its own separate
            // pair of entries.
            shapeValues.shapeType = DXFutils.GetShapeDel(PTTOP1.Text);
            shapeValues.shapeLayerName = PTTOP2.Text;
            shapeValues.shapeColor = PTTOP3.Text;
            shapeValues.shapeLayerIsVisible = PTTOP4.Checked;
            shapeValues.shapeSize = int.Parse(PTTOP5.Text);

            elevValues.textLayerColor = PTTOP8.Text;
            elevValues.textStyle = PTTOP6.Text;
            elevValues.fontSize = float.Parse(PTTOP7.Text);
            elevValues.textLayerName = PTTOP10.Text;
            elevValues.textLayerIsVisible = PTTOP11.Checked;
            elevValues.textAlignment = DXFutils.GetAlignment(PTTOP12.Text);
            elevValues.textAngle = int.Parse(PTTOP13.Text);
            elevValues.textRotation = int.Parse(PTTOP14.Text);
            elevValues.x_Offset = float.Parse(PTTOP15.Text);
            elevValues.y_Offset = float.Parse(PTTOP16.Text);
            elevValues.z_Offset = float.Parse(PTTOP17.Text);

            DXFutils.PutNode("PTTOPElevationText", elevValues);
            DXFutils.PutNode("PTTOPShape", shapeValues);

            // ---
            elevValues = new DXFutils.NodeStruct();
            shapeValues = new DXFutils.NodeStruct();

            shapeValues.shapeType = DXFutils.GetShapeDel(PTBOT1.Text);
            shapeValues.shapeLayerName = PTBOT2.Text;
            shapeValues.shapeColor = PTBOT3.Text;
            shapeValues.shapeLayerIsVisible = PTBOT4.Checked;
            shapeValues.shapeSize = int.Parse(PTBOT5.Text);

            elevValues.textLayerColor = PTBOT8.Text;
            elevValues.textStyle = PTBOT6.Text;
            elevValues.fontSize = float.Parse(PTBOT7.Text);
            elevValues.textLayerName = PTBOT10.Text;
            elevValues.textLayerIsVisible = PTBOT11.Checked;
            elevValues.textAlignment = DXFutils.GetAlignment(PTBOT12.Text);
            elevValues.textAngle = int.Parse(PTBOT13.Text);
            elevValues.textRotation = int.Parse(PTBOT14.Text);
            elevValues.x_Offset = float.Parse(PTBOT15.Text);
            elevValues.y_Offset = float.Parse(PTBOT16.Text);
            elevValues.z_Offset = float.Parse(PTBOT17.Text);

            DXFutils.PutNode("PTBOTElevationText", elevValues);
            DXFutils.PutNode("PTBOTShape", shapeValues);
        }

        /// <summary>
        /// Handles the WL, WLTOP and WLBOT control groups in that order. Each group is parsed into
        /// a shape node and an elevation-text node and stored under its own prefix.
        /// </summary>
        private void UpdateDictFromWLTab()
        {
            DXFutils.NodeStruct elevValues = new DXFutils.NodeStruct();
            DXFutils.NodeStruct shapeValues = new DXFutils.NodeStruct();

            shapeValues.shapeType = DXFutils.GetShapeDel(WL1.Text);
            shapeValues.shapeLayerName = WL2.Text;
            shapeValues.shapeColor = WL3.Text;
            shapeValues.shapeLayerIsVisible = WL4.Checked;
            shapeValues.shapeSize = int.Parse(WL5.Text);

            elevValues.textLayerColor = WL8.Text;
            elevValues.textStyle = WL6.Text;
            elevValues.fontSize = float.Parse(WL7.Text);
            elevValues.textLayerName = WL10.Text;
            elevValues.textLayerIsVisible = WL11.Checked;
            elevValues.textAlignment = DXFutils.GetAlignment(WL12.Text);
            elevValues.textAngle = int.Parse(WL13.Text);
            elevValues.textRotation = int.Parse(WL14.Text);
            elevValues.x_Offset = float.Parse(WL15.Text);
            elevValues.y_Offset = float.Parse(WL16.Text);
            elevValues.z_Offset = float.Parse(WL17.Text);

            DXFutils.PutNode("WLElevationText", elevValues);
            DXFutils.PutNode("WLShape", shapeValues);

            // ---
            elevValues = new DXFutils.NodeStruct();
            shapeValues = new DXFutils.NodeStruct();

            shapeValues.shapeType = DXFutils.GetShapeDel(WLTOP1.Text);
            shapeValues.shapeLayerName = WLTOP2.Text;
            shapeValues.shapeColor = WLTOP3.Text;
            shapeValues.shapeLayerIsVisible = WLTOP4.Checked;
            shapeValues.shapeSize = int.Parse(WLTOP5.Text);

            elevValues.textLayerColor = WLTOP8.Text;
            elevValues.textStyle = WLTOP6.Text;
            elevValues.fontSize = float.Parse(WLTOP7.Text);
            elevValues.textLayerName = WLTOP10.Text;
            elevValues.textLayerIsVisible = WLTOP11.Checked;
            elevValues.textAlignment = DXFutils.GetAlignment(WLTOP12.Text);
            elevValues.textAngle = int.Parse(WLTOP13.Text);
            elevValues.textRotation = int.Parse(WLTOP14.Text);
            elevValues.x_Offset = float.Parse(WLTOP15.Text);
            elevValues.y_Offset = float.Parse(WLTOP16.Text);
            elevValues.z_Offset = float.Parse(WLTOP17.Text);

            DXFutils.PutNode("WLTOPElevationText", elevValues);
            DXFutils.PutNode("WLTOPShape", shapeValues);

            // ---
            elevValues = new DXFutils.NodeStruct();
            shapeValues = new DXFutils.NodeStruct();

            shapeValues.shapeType = DXFutils.GetShapeDel(WLBOT1.Text);
            shapeValues.shapeLayerName = WLBOT2.Text;
            shapeValues.shapeColor = WLBOT3.Text;
            shapeValues.shapeLayerIsVisible = WLBOT4.Checked;
            shapeValues.shapeSize = int.Parse(WLBOT5.Text);

            elevValues.textLayerColor = WLBOT8.Text;
            elevValues.textStyle = WLBOT6.Text;
            elevValues.fontSize = float.Parse(WLBOT7.Text);
            elevValues.textLayerName = WLBOT10.Text;
            elevValues.textLayerIsVisible = WLBOT11.Checked;
            elevValues.textAlignment = DXFutils.GetAlignment(WLBOT12.Text);
            elevValues.textAngle = int.Parse(WLBOT13.Text);
            elevValues.textRotation = int.Parse(WLBOT14.Text);
            elevValues.x_Offset = float.Parse(WLBOT15.Text);
            elevValues.y_Offset = float.Parse(WLBOT16.Text);
            elevValues.z_Offset = float.Parse(WLBOT17.Text);

            DXFutils.PutNode("WLBOTElevationText", elevValues);
            DXFutils.PutNode("WLBOTShape", shapeValues);
        }

        /// <summary>
        /// Handles the SCT, MSC and UNK control groups in that order. This follows the same mapping
        /// and the same partial-write behaviour on a parse failure as the other tabs.
        /// </summary>
        private void UpdateDictFromSCTTab()
        {
            DXFutils.NodeStruct elevValues = new DXFutils.NodeStruct();
            DXFutils.NodeStruct shapeValues = new DXFutils.NodeStruct();

            shapeValues.shapeType = DXFutils.GetShapeDel(SCT1.Text);
            shapeValues.shapeLayerName = SCT2.Text;
            shapeValues.shapeColor = SCT3.Text;
            shapeValues.shapeLayerIsVisible = SCT4.Checked;
            shapeValues.shapeSize = int.Parse(SCT5.Text);

            elevValues.textLayerColor = SCT8.Text;
            elevValues.textStyle = SCT6.Text;
            elevValues.fontSize = float.Parse(SCT7.Text);
            elevValues.textLayerName = SCT10.Text;
            elevValues.textLayerIsVisible = SCT11.Checked;
            elevValues.textAlignment = DXFutils.GetAlignment(SCT12.Text);
            elevValues.textAngle = int.Parse(SCT13.Text);
            elevValues.textRotation = int.Parse(SCT14.Text);
            elevValues.x_Offset = float.Parse(SCT15.Text);
            elevValues.y_Offset = float.Parse(SCT16.Text);
            elevValues.z_Offset = float.Parse(SCT17.Text);

            DXFutils.PutNode("SCTElevationText", elevValues);
            DXFutils.PutNode("SCTShape", shapeValues);

            // ---
            elevValues = new DXFutils.NodeStruct();
            shapeValues = new DXFutils.NodeStruct();

            shapeValues.shapeType = DXFutils.GetShapeDel(MSC1.Text);
            shapeValues.shapeLayerName = MSC2.Text;
            shapeValues.shapeColor = MSC3.Text;
            shapeValues.shapeLayerIsVisible = MSC4.Checked;
            shapeValues.shapeSize = int.Parse(MSC5.Text);

            elevValues.textLayerColor = MSC8.Text;
            elevValues.textStyle = MSC6.Text;
            elevValues.fontSize = float.Parse(MSC7.Text);
            elevValues.textLayerName = MSC10.Text;
            elevValues.textLayerIsVisible = MSC11.Checked;
            elevValues.textAlignment = DXFutils.GetAlignment(MSC12.Text);
            elevValues.textAngle = int.Parse(MSC13.Text);
            elevValues.textRotation = int.Parse(MSC14.Text);
            elevValues.x_Offset = float.Parse(MSC15.Text);
            elevValues.y_Offset = float.Parse(MSC16.Text);
            elevValues.z_Offset = float.Parse(MSC17.Text);

            DXFutils.PutNode("MSCElevationText", elevValues);
            DXFutils.PutNode("MSCShape", shapeValues);

            // ---
            elevValues = new DXFutils.NodeStruct();
            shapeValues = new DXFutils.NodeStruct();

            // The UNK group is the last one read on this tab, so a bad entry here leaves the SCT
            // and MSC entries already updated.
            shapeValues.shapeType = DXFutils.GetShapeDel(UNK1.Text);
            shapeValues.shapeLayerName = UNK2.Text;
            shapeValues.shapeColor = UNK3.Text;
            shapeValues.shapeLayerIsVisible = UNK4.Checked;
            shapeValues.shapeSize = int.Parse(UNK5.Text);

            elevValues.textLayerColor = UNK8.Text;
            elevValues.textStyle = UNK6.Text;
            elevValues.fontSize = float.Parse(UNK7.Text);
            elevValues.textLayerName = UNK10.Text;
            elevValues.textLayerIsVisible = UNK11.Checked;
            elevValues.textAlignment = DXFutils.GetAlignment(UNK12.Text);
            elevValues.textAngle = int.Parse(UNK13.Text);
            elevValues.textRotation = int.Parse(UNK14.Text);
            elevValues.x_Offset = float.Parse(UNK15.Text);
            elevValues.y_Offset = float.Parse(UNK16.Text);
            elevValues.z_Offset = float.Parse(UNK17.Text);

            DXFutils.PutNode("UNKElevationText", elevValues);
            // This is the final PutNode in the tab methods; after it, every key this tab handles
            // has been replaced with the values currently shown.
            DXFutils.PutNode("UNKShape", shapeValues);
        }

        #endregion

        /// <summary>
        /// Pushes the on-screen values into the store and then, if the user picks a file,
        /// serializes the whole store to that file as XML.
        /// </summary>
        private void SaveXMLFileButton_Click(object sender, EventArgs e)
        {
            // This runs before the dialog opens, so the store is updated even when the user then
            // cancels. A parse exception here ends the handler before any dialog appears.
            UpdateDictionary();

            // Only an OK result leads to writing; cancel or close leaves the file system
            // untouched.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // WriteDXFXML reads from the shared DXFutils store rather than from the controls,
                // which is why UpdateDictionary has to be called first.
                DXFutils.WriteDXFXML(saveFileDialog1.FileName);
            }

        }

        /// <summary>
        /// Commits the current control values to the shared store without writing any file.
        /// </summary>
        private void SaveChangesButton_Click(object sender, EventArgs e)
        {
            // Any FormatException or OverflowException from the tab parsers propagates out of this
            // handler unhandled.
            UpdateDictionary();
        }

        /// <summary>
        /// Lets the user choose an XML file, loads it into the shared store and then refreshes the
        /// form from the store.
        /// </summary>
        private void LoadXMLFileButton_Click(object sender, EventArgs e)
        {
            // On cancel the read is skipped, but the refresh below still runs.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // ReadDXFXML fills the shared DXFutils store. The controls only reflect the file
                // once InitializeFromDict has run.
                DXFutils.ReadDXFXML(openFileDialog1.FileName);
            }

            // This runs whether or not a file was chosen. After a cancel it works from the store
            // as it already stood.
            InitializeFromDict();
        }

        /// <summary>
        /// Restores the settings from the bundled defaults file and then refreshes the controls
        /// from the store.
        /// </summary>
        private void ReloadDefaultButton_Click(object sender, EventArgs e)
        {
            // The path is relative, so .NET resolves it against the process's current working
            // directory rather than the form's or executable's location.
            DXFutils.ReadDXFXML("Resources/DXFDefaults.xml");
            // Same refresh as after a user-chosen load, run only after the defaults have been
            // read.
            InitializeFromDict();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose; when disposing is
            // false, the managed objects it holds are not touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form disposal runs in both the disposing and non-disposing cases, after the
            // components container has been handled.
            base.Dispose(disposing);
        }


    }
}
