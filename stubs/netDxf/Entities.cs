// Stand-in for the netDxf library's entities, written from this program's calls; each entity
// writes itself as R12 DXF through DxfWriter.
namespace netDxf.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using netDxf.Blocks;
    using netDxf.Tables;

    public abstract class EntityObject
    {
        /// <summary>
        /// No layer means layer "0".
        /// </summary>
        public Layer Layer { get; set; }

        /// <summary>
        /// No colour means the layer's colour.
        /// </summary>
        public AciColor Color { get; set; }

        internal abstract void Write(DxfWriter w);
    }

    public class Point : EntityObject
    {
        private readonly Vector3 position;

        public Point()
        {
        }

        public Point(Vector3 position)
        {
            this.position = position;
        }

        internal override void Write(DxfWriter w)
        {
            w.Entity("POINT", this);
            w.Point(10, position);
        }
    }

    public class Line : EntityObject
    {
        private readonly Vector3 start;
        private readonly Vector3 end;

        public Line(Vector3 start, Vector3 end)
        {
            this.start = start;
            this.end = end;
        }

        internal override void Write(DxfWriter w)
        {
            w.Entity("LINE", this);
            w.Point(10, start);
            w.Point(11, end);
        }
    }

    public class Circle : EntityObject
    {
        internal readonly Vector3 Center;
        internal readonly double Radius;

        public Circle(Vector3 center, double radius)
        {
            Center = center;
            Radius = radius;
        }

        internal override void Write(DxfWriter w)
        {
            w.Entity("CIRCLE", this);
            w.Point(10, Center);
            w.Pair(40, Radius);
        }
    }

    /// <summary>
    /// The nine placements of a text on its point, and Aligned.
    /// </summary>
    public enum TextAlignment
    {
        TopLeft, TopCenter, TopRight,
        MiddleLeft, MiddleCenter, MiddleRight,
        BottomLeft, BottomCenter, BottomRight,
        Aligned
    }

    public class Text : EntityObject
    {
        private readonly string value;
        private readonly Vector3 position;
        private readonly double height;

        public Text(string value, Vector3 position, double height, TextStyle style)
        {
            this.value = value;
            this.position = position;
            this.height = height;
            Style = style;
        }

        public TextStyle Style { get; private set; }
        public TextAlignment Alignment { get; set; }
        public double ObliqueAngle { get; set; }
        public double Rotation { get; set; }

        internal string StyleName
        {
            get { return Style == null || string.IsNullOrEmpty(Style.Name) ? "STANDARD" : Style.Name; }
        }

        /// <summary>
        /// The nine placements write 72/73 with the position as second alignment point too. Aligned
        /// needs a second point that this program never gives, so it is written as the default
        /// left baseline. Characters beyond ASCII are written as \U+XXXX.
        /// </summary>
        internal override void Write(DxfWriter w)
        {
            w.Entity("TEXT", this);
            w.Point(10, position);
            w.Pair(40, height);
            w.Pair(1, string.Concat((value ?? "").Select(c => c < 128 ? c.ToString() : string.Format("\\U+{0:X4}", (int)c))));
            w.Pair(50, Rotation);
            w.Pair(51, ObliqueAngle);
            w.Pair(7, StyleName);
            if (Alignment != TextAlignment.Aligned)
            {
                int a = (int)Alignment;
                w.Pair(72, a % 3);
                w.Point(11, position);
                w.Pair(73, 3 - a / 3);
            }
        }
    }

    public class Solid : EntityObject
    {
        public Vector2 FirstVertex { get; set; }
        public Vector2 SecondVertex { get; set; }
        public Vector2 ThirdVertex { get; set; }
        public Vector2 FourthVertex { get; set; }

        internal override void Write(DxfWriter w)
        {
            w.Entity("SOLID", this);
            Vector2[] v = { FirstVertex, SecondVertex, ThirdVertex, FourthVertex };
            for (int i = 0; i < 4; i++) w.Point(10 + i, new Vector3(v[i].X, v[i].Y, 0));
        }
    }

    public class HatchPattern
    {
        public static HatchPattern Solid { get { return new HatchPattern(); } }
    }

    public class HatchBoundaryPath
    {
        internal readonly List<EntityObject> Edges;

        public HatchBoundaryPath(List<EntityObject> edges)
        {
            Edges = edges;
        }
    }

    /// <summary>
    /// A solid fill. R12 has no hatch entity, so each circle of the boundary is written as a fan of
    /// 32 triangular solids; other boundary edges are not drawn (this program only uses circles).
    /// </summary>
    public class Hatch : EntityObject
    {
        private readonly List<HatchBoundaryPath> paths;

        public Hatch(HatchPattern pattern, List<HatchBoundaryPath> paths, bool associative)
        {
            this.paths = paths;
        }

        internal override void Write(DxfWriter w)
        {
            foreach (Circle c in paths.SelectMany(p => p.Edges).OfType<Circle>())
            {
                for (int i = 0; i < 32; i++)
                {
                    w.Entity("SOLID", this);
                    w.Point(10, c.Center);
                    for (int k = 0; k < 3; k++)
                    {
                        double angle = (i + Math.Min(k, 1)) * Math.PI / 16;
                        w.Point(11 + k, new Vector3(c.Center.X + c.Radius * Math.Cos(angle), c.Center.Y + c.Radius * Math.Sin(angle), c.Center.Z));
                    }
                }
            }
        }
    }

    public class Insert : EntityObject
    {
        private readonly Vector3 position;

        public Insert(Block block, Vector3 position)
        {
            Block = block;
            this.position = position;
        }

        internal Block Block { get; private set; }

        internal override void Write(DxfWriter w)
        {
            w.Entity("INSERT", this);
            w.Pair(2, Block.Name);
            w.Point(10, position);
        }
    }
}
