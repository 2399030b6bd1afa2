/*
 * Drives the DXF options window through its private controls, fetched by name with Dialogs.Get,
 * and compares what it shows or applies with the static node settings held in DXFutils. Every test
 * runs inside WithForm. WithForm loads Resources/DXFDefaults.xml before the window is created and
 * loads it again when the test ends, so edits applied to the shared static settings never reach
 * the next test. Settings turns the whole static dictionary into one string per node, so a test
 * can compare complete before and after snapshots in one assertion.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using calsavan.DXFModels;
using Xunit;

namespace calsavan.Tests
{
    /// <summary>
    /// The DXF options window against the shared settings loaded from Resources/DXFDefaults.xml.
    /// </summary>
    public class DXFOptionsFormTests
    {
        /// <summary>
        /// A relative path, so it is resolved against the current directory; WithForm reads it both
        /// before and after each test.
        /// </summary>
        private const string Defaults = "Resources/DXFDefaults.xml";

        /// <summary>
        /// The (T) cast makes a wrong type fail here with InvalidCastException rather than later in
        /// the test.
        /// </summary>
        private static T Field<T>(DXFOptionsForm form, string name)
        {
            return (T)Dialogs.Get(form, name);
        }

        /// <summary>
        /// Buttons are read the same way: the style and colour buttons carry the stored style or
        /// colour name as their Text.
        /// </summary>
        private static string Text(DXFOptionsForm form, string name)
        {
            return Field<Control>(form, name).Text;
        }

        /// <summary>
        /// Setting Text skips any picker the control would open. The value reaches DXFutils only
        /// when SaveChangesButton is clicked afterwards, as ApplyPutsChangedValuesInTheSettings
        /// shows.
        /// </summary>
        private static void SetText(DXFOptionsForm form, string name, string text)
        {
            Field<Control>(form, name).Text = text;
        }

        /// <summary>
        /// Every stored node written out field by field, so two settings can be compared.
        /// </summary>
        private static Dictionary<string, string> Settings()
        {
            // The field is looked up as static with both public and non-public flags and read with
            // a null target. Casting to the non-generic IDictionary avoids naming its key and
            // value types.
            IDictionary dict = (IDictionary)typeof(DXFutils)
                .GetField("dict", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);
            Dictionary<string, string> result = new Dictionary<string, string>();
            foreach (DictionaryEntry entry in dict)
            {
                DXFutils.NodeStruct node = (DXFutils.NodeStruct)entry.Value;
                // Fields are joined with "|" in a fixed order, so two snapshots differ exactly
                // where a node's stored values differ. A node without a shape delegate contributes
                // "" instead of a shape name.
                result[(string)entry.Key] = string.Join("|", node.textStyle, node.fontSize, node.x_Offset, node.y_Offset,
                    node.z_Offset, node.textAlignment, node.textAngle, node.textRotation, node.textLayerName,
                    node.textLayerColor, node.textLayerIsVisible,
                    node.shapeType == null ? "" : DXFutils.GetShapeNameFromDel(node.shapeType),
                    node.shapeSize, node.shapeLayerName, node.shapeColor, node.shapeLayerIsVisible);
            }
            // Keys are node names such as "CodeText" or "BNDShape", the same names given to
            // DXFutils.GetNode.
            return result;
        }

        /// <summary>
        /// Opens the window with the defaults loaded, runs the test, then closes it and loads the
        /// defaults again for the next test. Message boxes are closed and collected.
        /// </summary>
        private static void WithForm(Action<DXFOptionsForm, Dialogs> test, Action<Form> answer = null)
        {
            Start.Program();
            // Loaded before the window is constructed, so the values it shows come from the file
            // and not from what an earlier test applied.
            DXFutils.ReadDXFXML(Defaults);
            // The options window itself is kept from the callback, so answer only sees windows the
            // test makes it open, such as file dialogs; with no answer they are left to Dialogs.
            using (Dialogs dialogs = new Dialogs(f => { if (!(f is DXFOptionsForm) && answer != null) answer(f); }))
            using (DXFOptionsForm form = new DXFOptionsForm())
            {
                try
                {
                    form.Show();
                    // DoEvents runs the messages queued by Show, such as load and layout, before
                    // the test reads any control.
                    Application.DoEvents();
                    test(form, dialogs);
                }
                finally
                {
                    // Runs even when the test throws, so the static settings are always restored
                    // from the file.
                    form.Close();
                    DXFutils.ReadDXFXML(Defaults);
                }
                // Reached only after a test that did not throw; any message box collected during
                // it fails the test.
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void EachPageShowsTheStoredValues()
        {
            WithForm((form, dialogs) =>
            {
                // Eight tab pages, with the code page selected on opening.
                Assert.Equal(8, Field<TabControl>(form, "OptionsTabControl").TabPages.Count);
                Assert.Same(Field<TabPage>(form, "CodeTabPage"), Field<TabControl>(form, "OptionsTabControl").SelectedTab);

                Assert.Equal(DXFutils.GetNode("TSPoint").textLayerName, Text(form, "PointLayerTextBox"));
                Assert.Equal(DXFutils.GetNode("CodeText").textLayerName, Text(form, "CodeTextLayerTextBox"));
                Assert.Equal(DXFutils.GetNode("CodeText").textStyle, Text(form, "CodeTextStyleButton"));
                Assert.Equal(DXFutils.GetNode("PointText").textLayerColor, Text(form, "PointNameColorButton"));
                Assert.Equal(DXFutils.GetNode("LocusText").x_Offset.ToString(), Text(form, "LocusXOffsetTextBox"));
                Assert.Equal(DXFutils.GetNode("CoodText").textLayerName, Text(form, "CoodsLayerTextBox"));
                // Each symbol code has its own controls, named the code plus a number, and the
                // number selects the field: 1 shape, 2 shape layer, 3 shape colour, 8 text colour,
                // 10 text layer, 12 alignment, 17 z offset. For example, "BND2" shows
                // BNDShape.shapeLayerName and "BND10" shows BNDElevationText.textLayerName.
                foreach (string code in new[] { "PT", "PTBOT", "AR", "VS", "BND", "FLR", "WL", "WLBOT", "SCT", "UNK" })
                {
                    DXFutils.NodeStruct shape = DXFutils.GetNode(code + "Shape");
                    DXFutils.NodeStruct text = DXFutils.GetNode(code + "ElevationText");
                    Assert.Equal(shape.shapeLayerName, Text(form, code + "2"));
                    Assert.Equal(shape.shapeColor, Text(form, code + "3"));
                    // shapeType holds a delegate, so the expected text is the shape name derived
                    // from it.
                    Assert.Equal(DXFutils.GetShapeNameFromDel(shape.shapeType), Text(form, code + "1"));
                    Assert.Equal(text.textLayerColor, Text(form, code + "8"));
                    Assert.Equal(text.textLayerName, Text(form, code + "10"));
                    // Enum and float values are compared as their default ToString text.
                    Assert.Equal(text.textAlignment.ToString(), Text(form, code + "12"));
                    Assert.Equal(text.z_Offset.ToString(), Text(form, code + "17"));
                }
            });
        }

        [Fact]
        public void ApplyPutsChangedValuesInTheSettings()
        {
            WithForm((form, dialogs) =>
            {
                Dictionary<string, string> before = Settings();
                // The checkbox is set to the opposite of the stored value, so the edit is a real
                // change whatever the defaults say.
                bool visible = DXFutils.GetNode("SCTShape").shapeLayerIsVisible;
                // The four edits land on four different nodes: BNDElevationText, CodeText,
                // LocusText and SCTShape.
                SetText(form, "BND10", "CHANGED_LAYER");
                SetText(form, "CodeTextXOffsetTextBox", 1.5f.ToString());
                SetText(form, "LocusStyleButton", "Courier New Bold");
                Field<CheckBox>(form, "SCT4").Checked = !visible;
                Dialogs.Click(form, "SaveChangesButton");

                Assert.Equal("CHANGED_LAYER", DXFutils.GetNode("BNDElevationText").textLayerName);
                Assert.Equal(1.5f, DXFutils.GetNode("CodeText").x_Offset);
                Assert.Equal("Courier New Bold", DXFutils.GetNode("LocusText").textStyle);
                Assert.Equal(!visible, DXFutils.GetNode("SCTShape").shapeLayerIsVisible);
                // Nothing else changes when the window is applied as it stands.
                Dictionary<string, string> after = Settings();
                Assert.Equal(before.Keys.OrderBy(k => k), after.Keys.OrderBy(k => k));
                // Exactly four node strings differ, one per edited node. If applying rewrote any
                // other node, for instance by reformatting a value, the count would be larger.
                Assert.Equal(4, before.Keys.Count(k => before[k] != after[k]));
            });
        }

        [Fact]
        public void SaveXmlThenLoadXmlGivesTheSameSettings()
        {
            // A name with a space, starting with a digit, is no XML name as it stands.
            string file = Path.Combine(Path.GetTempPath(), "1 dxfoptions-" + Guid.NewGuid().ToString("N") + ".xml");
            // A colour picked from the spectrum is stored under its ARGB hex name.
            Color picked = Color.FromArgb(0x1e, 0x90, 0xc8);
            // The finally deletes the file even when an assertion fails; File.Delete does not
            // throw when the file was never written.
            try
            {
                // The same answer serves both the save and the open dialog, so the load reads the
                // file just written.
                WithForm((form, dialogs) =>
                {
                    // The file dialogs open in the tests' own folder, as the other tests' do.
                    Field<FileDialog>(form, "saveFileDialog1").InitialDirectory = Path.GetTempPath();
                    Field<FileDialog>(form, "openFileDialog1").InitialDirectory = Path.GetTempPath();
                    SetText(form, "WL2", "ROUND_TRIP");
                    SetText(form, "UNK7", 3.25f.ToString());
                    // The colour reaches the button as its name text, without going through the
                    // colour dialog.
                    SetText(form, "CodeTextColorButton", picked.Name);
                    Dialogs.Click(form, "SaveXMLFileButton");
                    Assert.True(File.Exists(file));
                    // Taken after saving, so it holds what the save applied and is the state the
                    // load must reproduce.
                    Dictionary<string, string> saved = Settings();

                    // Back to the defaults, then the saved file again.
                    Dialogs.Click(form, "ReloadDefaultButton");
                    // Confirms the reload really replaced the edit, so the later match proves the
                    // load rather than a leftover value.
                    Assert.NotEqual("ROUND_TRIP", Text(form, "WL2"));
                    Dialogs.Click(form, "LoadXMLFileButton");

                    Assert.Equal("ROUND_TRIP", Text(form, "WL2"));
                    Assert.Equal(3.25f.ToString(), Text(form, "UNK7"));
                    // Compared by ToArgb, because Color equality also compares the name and
                    // known-colour state, which can differ for the same ARGB value.
                    Assert.Equal(picked.ToArgb(), Field<Button>(form, "CodeTextColorButton").BackColor.ToArgb());
                    // The whole settings dictionary must equal the snapshot taken after saving.
                    Assert.Equal(saved, Settings());
                }, dialog => Dialogs.Choose(dialog, file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ReloadDefaultsBringsBackTheFileValues()
        {
            WithForm((form, dialogs) =>
            {
                // Taken right after WithForm loaded the defaults, so it is the file's state.
                Dictionary<string, string> defaults = Settings();
                // Kept to check that the reload restores the layer the window shows, not only the
                // stored one.
                string layer = Text(form, "FLR2");
                SetText(form, "FLR2", "NOT_THE_DEFAULT");
                SetText(form, "PointNameLayerTextBox", "NOT_THE_DEFAULT");
                Dialogs.Click(form, "SaveChangesButton");
                // Confirms the edit was applied, so the reload below has something to undo.
                Assert.Equal("NOT_THE_DEFAULT", DXFutils.GetNode("FLRShape").shapeLayerName);

                Dialogs.Click(form, "ReloadDefaultButton");

                Assert.Equal(layer, Text(form, "FLR2"));
                Assert.Equal(DXFutils.GetNode("PointText").textLayerName, Text(form, "PointNameLayerTextBox"));
                // Every node, not only the two edited, must be back at the file's values.
                Assert.Equal(defaults, Settings());
            });
        }
    }
}
