// Stand-in for the netDxf library, written from this program's calls (DXFFileSave, Item, Shapes
// and the TextValue drawers); it has only the members they use. Save writes an ASCII DXF of
// version R12 (AC1009), which needs no handles.
namespace netDxf
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using netDxf.Blocks;
    using netDxf.Entities;
    using netDxf.Tables;

    /// <summary>
    /// A drawing: the entities added to it, written out with the layers, text styles and blocks
    /// they use.
    /// </summary>
    public class DxfDocument
    {
        private readonly List<EntityObject> entities = new List<EntityObject>();

        public void AddEntity(EntityObject entity)
        {
            entities.Add(entity);
        }

        /// <summary>
        /// Writes the drawing as text DXF. Layers, styles and blocks are written once per name; the
        /// first object met with a name is the one written.
        /// </summary>
        public void Save(string file, bool isBinary)
        {
            if (isBinary) throw new NotSupportedException("Only text DXF is written.");
            List<Block> blocks = entities.OfType<Insert>().Select(i => i.Block)
                .GroupBy(b => b.Name).Select(g => g.First()).ToList();
            List<EntityObject> all = entities.Concat(blocks.SelectMany(b => b.Entities)).ToList();
            List<Layer> layers = all.Where(e => e.Layer != null).Select(e => e.Layer).Concat(new[] { new Layer("0") })
                .GroupBy(l => l.Name, StringComparer.OrdinalIgnoreCase).Select(g => g.First()).ToList();
            List<string> styles = all.OfType<Text>().Select(t => t.StyleName)
                .Concat(new[] { "STANDARD" }).Distinct(StringComparer.OrdinalIgnoreCase).ToList();

            using (StreamWriter sw = new StreamWriter(file))
            {
                DxfWriter w = new DxfWriter(sw);
                w.Section("HEADER");
                w.Pair(9, "$ACADVER");
                w.Pair(1, "AC1009");
                w.Pair(0, "ENDSEC");

                w.Section("TABLES");
                w.Table("LTYPE", 1);
                w.Pair(0, "LTYPE");
                w.Pair(2, "CONTINUOUS");
                w.Pair(70, 0);
                w.Pair(3, "Solid line");
                w.Pair(72, 65);
                w.Pair(73, 0);
                w.Pair(40, 0.0);
                w.Pair(0, "ENDTAB");
                w.Table("LAYER", layers.Count);
                foreach (Layer l in layers)
                {
                    w.Pair(0, "LAYER");
                    w.Pair(2, l.Name);
                    w.Pair(70, 0);
                    // A negative colour index marks the layer as switched off.
                    int index = l.Color == null ? 7 : l.Color.Index;
                    w.Pair(62, l.IsVisible ? index : -index);
                    w.Pair(6, "CONTINUOUS");
                }
                w.Pair(0, "ENDTAB");
                w.Table("STYLE", styles.Count);
                foreach (string s in styles)
                {
                    w.Pair(0, "STYLE");
                    w.Pair(2, s);
                    w.Pair(70, 0);
                    w.Pair(40, 0.0);
                    w.Pair(41, 1.0);
                    w.Pair(50, 0.0);
                    w.Pair(71, 0);
                    w.Pair(42, 1.0);
                    // The style name doubles as the font: "Arial" asks for arial.ttf.
                    w.Pair(3, s == "STANDARD" ? "txt" : (Path.HasExtension(s) ? s : s + ".ttf"));
                    w.Pair(4, "");
                }
                w.Pair(0, "ENDTAB");
                w.Pair(0, "ENDSEC");

                w.Section("BLOCKS");
                foreach (Block b in blocks)
                {
                    w.Pair(0, "BLOCK");
                    w.Pair(8, "0");
                    w.Pair(2, b.Name);
                    w.Pair(70, 0);
                    w.Point(10, new Vector3(0, 0, 0));
                    w.Pair(3, b.Name);
                    foreach (EntityObject e in b.Entities) e.Write(w);
                    w.Pair(0, "ENDBLK");
                    w.Pair(8, "0");
                }
                w.Pair(0, "ENDSEC");

                w.Section("ENTITIES");
                foreach (EntityObject e in entities) e.Write(w);
                w.Pair(0, "ENDSEC");
                w.Pair(0, "EOF");
            }
        }
    }

    /// <summary>
    /// Writes group code and value pairs, numbers in the invariant culture.
    /// </summary>
    internal class DxfWriter
    {
        private readonly TextWriter tw;

        public DxfWriter(TextWriter tw)
        {
            this.tw = tw;
        }

        public void Pair(int code, object value)
        {
            tw.Write(string.Format(CultureInfo.InvariantCulture, "{0,3}\r\n{1}\r\n", code, value));
        }

        public void Section(string name)
        {
            Pair(0, "SECTION");
            Pair(2, name);
        }

        public void Table(string name, int count)
        {
            Pair(0, "TABLE");
            Pair(2, name);
            Pair(70, count);
        }

        /// <summary>
        /// Writes a point as the codes code, code + 10 and code + 20.
        /// </summary>
        public void Point(int code, Vector3 v)
        {
            Pair(code, v.X);
            Pair(code + 10, v.Y);
            Pair(code + 20, v.Z);
        }

        /// <summary>
        /// Starts an entity with its type, layer and colour; no colour means by layer (256).
        /// </summary>
        public void Entity(string type, EntityObject e)
        {
            Pair(0, type);
            Pair(8, e.Layer == null ? "0" : e.Layer.Name);
            Pair(62, e.Color == null ? 256 : e.Color.Index);
        }
    }

    public struct Vector2
    {
        public double X;
        public double Y;

        public Vector2(double x, double y)
        {
            X = x;
            Y = y;
        }
    }

    public struct Vector3
    {
        public double X;
        public double Y;
        public double Z;

        public Vector3(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }

    /// <summary>
    /// An AutoCAD colour index (1-255).
    /// </summary>
    public class AciColor
    {
        public static AciColor Yellow { get { return new AciColor(2); } }
        public static AciColor Green { get { return new AciColor(3); } }
        public static AciColor Cyan { get { return new AciColor(4); } }

        private static readonly int[][] fixedColors =
        {
            null, new[] { 255, 0, 0 }, new[] { 255, 255, 0 }, new[] { 0, 255, 0 }, new[] { 0, 255, 255 },
            new[] { 0, 0, 255 }, new[] { 255, 0, 255 }, new[] { 255, 255, 255 }, new[] { 128, 128, 128 },
            new[] { 192, 192, 192 }
        };
        private static readonly int[] values = { 255, 165, 127, 76, 38 };
        private static readonly int[] greys = { 51, 80, 105, 130, 190, 255 };

        private AciColor(short index)
        {
            Index = index;
        }

        /// <summary>
        /// Takes the index whose palette colour is nearest in RGB; index 7 counts as both white and
        /// black, as it is drawn in the foreground colour. Alpha is ignored.
        /// </summary>
        public AciColor(System.Drawing.Color color)
        {
            int best = int.MaxValue;
            for (short i = 1; i < 256; i++)
            {
                int[] c = Palette(i);
                int d = Square(c[0] - color.R) + Square(c[1] - color.G) + Square(c[2] - color.B);
                if (i == 7) d = Math.Min(d, Square(color.R) + Square(color.G) + Square(color.B));
                if (d < best)
                {
                    best = d;
                    Index = i;
                }
            }
        }

        public short Index { get; private set; }

        private static int Square(int x)
        {
            return x * x;
        }

        /// <summary>
        /// The standard palette: 1-9 fixed, 10-249 in 24 hues of 15 degrees with five values each
        /// at full and half saturation, 250-255 greys.
        /// </summary>
        private static int[] Palette(int i)
        {
            if (i < 10) return fixedColors[i];
            if (i >= 250) return new[] { greys[i - 250], greys[i - 250], greys[i - 250] };
            double hue = (i - 10) / 10 * 15 / 60.0, v = values[(i - 10) % 10 / 2];
            double s = (i - 10) % 2 == 0 ? 1.0 : 0.5, f = hue - Math.Floor(hue);
            int p = (int)Math.Round(v * (1 - s)), q = (int)Math.Round(v * (1 - s * f));
            int t = (int)Math.Round(v * (1 - s * (1 - f))), n = (int)v;
            switch ((int)hue)
            {
                case 0: return new[] { n, t, p };
                case 1: return new[] { q, n, p };
                case 2: return new[] { p, n, t };
                case 3: return new[] { p, q, n };
                case 4: return new[] { t, p, n };
                default: return new[] { n, p, q };
            }
        }
    }
}

namespace netDxf.Tables
{
    public class Layer
    {
        public Layer(string name)
        {
            Name = name;
            IsVisible = true;
        }

        public string Name { get; private set; }
        public AciColor Color { get; set; }
        public bool IsVisible { get; set; }
    }

    public class TextStyle
    {
        public TextStyle(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}

namespace netDxf.Blocks
{
    using System.Collections.Generic;
    using netDxf.Entities;

    public class Block
    {
        public Block(string name)
        {
            Name = name;
            Entities = new List<EntityObject>();
        }

        public string Name { get; private set; }
        public List<EntityObject> Entities { get; private set; }
    }
}
