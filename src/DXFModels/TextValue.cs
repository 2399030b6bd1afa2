/*
 * Builds netDxf entities for survey points. Each TextValue holds a coordinate, text formatting and
 * an optional marker shape, reads them from named configuration nodes through DXFutils.GetNode,
 * and writes them into a DxfDocument. A caller constructs a subclass, which picks the node names,
 * sets the coordinate with SetCoods, then calls AddText, AddShape or, for TSPoint, AddPoint. Font
 * size, offsets and shape size are stored raw and multiplied by Scale only when read, so changing
 * Scale later rescales all of them. Each instance owns its Layer objects, and every add call
 * rewrites that layer's color and visibility.
 */
using netDxf;
using System.Windows.Forms;
using netDxf.Tables;
using netDxf.Entities;
using static calsavan.DXFModels.DXFutils;
using static netDxf.Tables.TextStyle;


namespace calsavan.DXFModels
{
    /// <summary>
    /// Base for every label kind. The subclasses differ only in which configuration nodes their
    /// constructors load.
    /// </summary>
    class TextValue
    {
        /// <summary>
        /// Raw values as read from configuration. The public getters multiply them by scale, so
        /// these fields are never scaled themselves.
        /// </summary>
        float fontsize;
        float x_offset;
        float y_offset;
        float z_offset;
        int shapesize;

        float scale;
        /// <summary>
        /// Insertion point shared by AddText, AddShape and AddPoint. It stays at 0,0,0 until
        /// SetCoods is called.
        /// </summary>
        double xCoord;
        double yCoord;
        double zCoord;
        TextStyle style;
        AciColor textColor;
        TextAlignment alignment;
        int textAngle;
        int textRotation;
        Layer textLayer;
        AciColor layerColor;
        bool layerIsVisible;
        shapeDelegate shape;
        Layer shapeLayer;
        AciColor shapeColor;
        bool shapeLayerIsVisible;

        /// <summary>
        /// Leaves scale at 0, so FontSize, the three offsets and ShapeSize all read as 0 until
        /// Scale is set. TSPoint relies on this constructor and never uses those scaled values.
        /// </summary>
        public TextValue()
        { }

        /// <summary>
        /// Constructor. Initializes scaleing factor.
        /// </summary>
        /// <param name="scale">Scaling factor</param>
        public TextValue(float scale)
        {
            this.Scale = scale;
        }

        /// <summary>
        /// Must be called before any add method for every new point, because the same instance is
        /// reused and keeps the previous coordinate otherwise.
        /// </summary>
        public void SetCoods(double x, double y, double z)
        {
            this.fx = x;
            this.fy = y;
            this.fz = z;
        }

        /// <summary>
        /// Adds code,point,elevation,locus,coordinate,shape, elevation text.
        /// </summary>
        /// <param name="dxf">dxf document</param>
        public virtual void AddText(DxfDocument dxf, string textvalue)
        {
            // The text is displaced from the point by the scaled offsets. With fx = 100, a raw x
            // offset of 0.5 and Scale 2, the text lands at x = 101, while AddShape and AddPoint
            // stay at x = 100.
            Vector3 pos = new Vector3(fx + this.X_Offset, fy + this.Y_Offset, fz + this.Z_Offset);
            //create text
            Text txt1 = new Text(textvalue, pos, this.FontSize, this.Style);
            //assign layer
            txt1.Layer = TextLayer;
            // The color is put on the entity itself as well as on its layer. The text shows
            // LayerColor even when the layer's color is changed later.
            txt1.Color = this.LayerColor;
            // This mutates the Layer object held in TextLayer, not a copy. Every text added by
            // this instance shares that one layer, and the last call's color and visibility apply
            // to all of them.
            txt1.Layer.Color = this.LayerColor;
            txt1.Layer.IsVisible = this.LayerIsVisible;
            //set text alignments
            txt1.Alignment = this.Alignment;
            //set oblique angle
            txt1.ObliqueAngle = this.TextAngle;
            //set text rotation
            txt1.Rotation = this.TextRotation;
            dxf.AddEntity(txt1);
        }

        /// <summary>
        /// Places one block reference at the raw coordinate with no offset. It depends on
        /// InitializeShape having set Shape, ShapeLayer and ShapeColor.
        /// </summary>
        public void AddShape(DxfDocument dxf)
        {
            Vector3 pos = new Vector3(fx, fy, fz);
            //add shape block instance

            Insert ins = new Insert(this.Shape(this.ShapeSize, this.ShapeColor), pos);
            ins.Layer = this.ShapeLayer;
            // Only the layer gets the shape color here. The insert entity's own color is left as
            // the library sets it, unlike AddText, which colors the entity directly.
            ins.Layer.Color = this.ShapeColor;
            ins.Layer.IsVisible = this.ShapeLayerIsVisible;
            dxf.AddEntity(ins);
        }

        #region xml stuffs
        /// <summary>
        /// Loads every text setting from one configuration node. A new Layer is created on each
        /// call, so instances never share a text layer object even when the names match.
        /// </summary>
        public void InitializeValues(string nodeName)
        {

            NodeStruct textProperties = DXFutils.GetNode(nodeName);
            //initialize values
            this.Style = new TextStyle(textProperties.textStyle);
            this.FontSize = textProperties.fontSize;
            this.X_Offset = textProperties.x_Offset;
            this.Y_Offset = textProperties.y_Offset;
            this.Z_Offset = textProperties.z_Offset;
            // Scale is not touched here. The raw size and offsets are stored, and the scale given
            // to the constructor is applied when they are read.
            this.Alignment = textProperties.textAlignment;
            this.TextAngle = textProperties.textAngle;
            this.TextRotation = textProperties.textRotation;
            this.TextLayer = new Layer(textProperties.textLayerName);
            this.LayerColor = GetColor(textProperties.textLayerColor);
            this.LayerIsVisible = textProperties.textLayerIsVisible;
        }

        /// <summary>
        /// Loads only the shape settings, which do not overlap the fields set by InitializeValues.
        /// The subclasses may call the two in either order.
        /// </summary>
        public void InitializeShape(string nodeName)
        {

            NodeStruct shapeProperties = DXFutils.GetNode(nodeName);
            this.ShapeLayer = new Layer(shapeProperties.shapeLayerName);
            this.ShapeColor = GetColor(shapeProperties.shapeColor);
            this.ShapeSize = shapeProperties.shapeSize;
            this.ShapeLayerIsVisible = shapeProperties.shapeLayerIsVisible;
            // shapeType is taken as a delegate, so the node itself chooses the drawing routine
            // that AddShape will invoke.
            this.Shape = shapeProperties.shapeType;

        }
        #endregion

        /// <summary>
        /// Converts a color name from configuration into an AutoCAD color index value through
        /// System.Drawing.Color.
        /// </summary>
        public AciColor GetColor(string colorstr)
        {
            // GetColorFromName does not throw on an unrecognised name. It returns a colour whose
            // ARGB value is 0, and that colour is then converted to AciColor as usual.
            System.Drawing.Color color = DXFutils.GetColorFromName(colorstr);
            return new AciColor(color);
        }

        #region Properties

        /// <summary>
        /// Multiplier for FontSize, X_Offset, Y_Offset, Z_Offset and ShapeSize. It is applied on
        /// every read, so it can be changed after the configuration is loaded.
        /// </summary>
        public float Scale
        {
            get
            {
                return scale;
            }

            set
            {
                scale = value;
            }
        }

        /// <summary>
        /// Plain stores for the insertion coordinate, written only through SetCoods in this class.
        /// </summary>
        public double fx
        {
            get
            {
                return xCoord;
            }

            set
            {
                xCoord = value;
            }
        }

        public double fy
        {
            get
            {
                return yCoord;
            }

            set
            {
                yCoord = value;
            }
        }


        public double fz
        {
            get
            {
                return zCoord;
            }

            set
            {
                zCoord = value;
            }
        }
        /// <summary>
        /// Text style
        /// </summary>
        public TextStyle Style
        {
            get
            {
                return style;
            }

            set
            {
                style = value;
            }
        }
        /// <summary>
        /// font size
        /// </summary>
        public float FontSize
        {
            get
            {
                // Scaled on read. A configured size of 2.5 with Scale 2 returns 5, and with the
                // parameterless constructor it returns 0.
                return Scale * fontsize;
            }

            set
            {
                fontsize = value;
            }
        }
        /// <summary>
        /// font color
        /// </summary>
        public AciColor TextColor
        {
            get
            {
                return textColor;
            }

            set
            {
                textColor = value;
            }
        }

        /// <summary>
        /// Text X Offset
        /// </summary>
        public float X_Offset
        {
            get
            {
                // The three offsets scale the same way as FontSize, so label spacing grows with
                // the text size.
                return Scale * x_offset;
            }

            set
            {
                x_offset = value;
            }
        }
        /// <summary>
        /// Text Y Offset
        /// </summary>
        public float Y_Offset
        {
            get
            {
                return Scale * y_offset;
            }

            set
            {
                y_offset = value;
            }
        }
        /// <summary>
        /// Text Z Offset
        /// </summary>
        public float Z_Offset
        {
            get
            {
                return Scale * z_offset;
            }

            set
            {
                z_offset = value;
            }
        }

        public TextAlignment Alignment
        {
            get
            {
                return alignment;
            }

            set
            {
                alignment = value;
            }
        }

        public int TextAngle
        {
            get
            {
                return textAngle;
            }

            set
            {
                textAngle = value;
            }
        }

        public int TextRotation
        {
            get
            {
                return textRotation;
            }

            set
            {
                textRotation = value;
            }
        }

        public Layer TextLayer
        {
            get
            {
                return textLayer;
            }

            set
            {
                textLayer = value;
            }
        }

        public AciColor LayerColor
        {
            get
            {
                return layerColor;
            }

            set
            {
                layerColor = value;
            }
        }

        public bool LayerIsVisible
        {
            get
            {
                return layerIsVisible;
            }

            set
            {
                layerIsVisible = value;
            }
        }
        public shapeDelegate Shape
        {
            get
            {
                return shape;
            }

            set
            {
                shape = value;
            }
        }

        public int ShapeSize
        {
            get
            {
                // The product is truncated to an int. Scale 1.5 with a size of 3 gives 4.5, which
                // becomes 4, and Scale 0.3 gives 0.9, which becomes 0.
                return (int)(Scale * shapesize);
            }

            set
            {
                shapesize = value;
            }
        }

        public Layer ShapeLayer
        {
            get
            {
                return shapeLayer;
            }

            set
            {
                shapeLayer = value;
            }
        }

        public AciColor ShapeColor
        {
            get
            {
                return shapeColor;
            }

            set
            {
                shapeColor = value;
            }
        }

        public bool ShapeLayerIsVisible
        {
            get
            {
                return shapeLayerIsVisible;
            }

            set
            {
                shapeLayerIsVisible = value;
            }
        }


        #endregion
    }

    /// <summary>
    /// Draws a bare point entity rather than text. Its constructor loads only the layer settings
    /// from the "TSPoint" node, so Style, FontSize and the shape fields stay unset.
    /// </summary>
    class TSPoint : TextValue
    {

        public TSPoint()
        {
            // Uses the parameterless base constructor, so Scale stays 0. AddPoint does not read
            // any scaled value.
            NodeStruct nodeDetails = DXFutils.GetNode("TSPoint");
            this.TextLayer = new Layer(nodeDetails.textLayerName);
            this.LayerColor = GetColor(nodeDetails.textLayerColor);
            this.LayerIsVisible = nodeDetails.textLayerIsVisible;
        }

        /// <summary>
        /// The point sits at the raw coordinate, and its layer color and visibility are rewritten
        /// on each call, as in AddText.
        /// </summary>
        public void AddPoint(DxfDocument dxf)
        {
            Vector3 pos = new Vector3(fx, fy, fz);
            Point pt1 = new Point(pos);
            pt1.Layer = TextLayer;
            pt1.Layer.IsVisible = this.LayerIsVisible;
            pt1.Layer.Color = this.LayerColor;
            dxf.AddEntity(pt1);
        }
    }

    /// <summary>
    /// For AddCode
    /// </summary>
    class CodeText : TextValue
    {
        /// <summary>
        /// Scale is passed to the base constructor first. Only the raw values from the "CodeText"
        /// node are stored after it, and they are scaled when read.
        /// </summary>
        public CodeText(float scale)
            : base(scale)
        {
            InitializeValues("CodeText");
        }
    }

    /// <summary>
    /// For AddLocus</summary>
    class LocusText : TextValue
    {
        /// <summary>
        /// Same pattern as CodeText, but reading the "LocusText" node.
        /// </summary>
        public LocusText(float scale)
            : base(scale)
        {
            InitializeValues("LocusText");
        }
    }

    /// <summary>
    /// For AddPoint
    /// </summary>
    class PointText : TextValue
    {
        /// <summary>
        /// Reads the "PointText" node. This is the label counterpart of the marker that TSPoint
        /// draws.
        /// </summary>
        public PointText(float scale)
            : base(scale)
        {
            InitializeValues("PointText");
        }
    }

    /// <summary>
    /// For AddCoordinate
    /// </summary>
    class CoodText : TextValue
    {
        /// <summary>
        /// Reads the "CoodText" node. The spelling must match the node name that GetNode looks up.
        /// </summary>
        public CoodText(float scale)
            : base(scale)
        {
            InitializeValues("CoodText");
        }
    }

    /// <summary>
    /// For elevation and shape - code Bnd
    /// </summary>
    class BNDShapeAndText : TextValue
    {
        /// <summary>
        /// Each ShapeAndText class pairs an elevation label node with a shape node, whose names are
        /// built from the same code prefix. One instance can then emit both AddText and AddShape
        /// for one point.
        /// </summary>
        public BNDShapeAndText(float scale)
            : base(scale)
        {
            // The text and shape settings come from two separate nodes, so their layers, colors
            // and visibility are configured independently.
            InitializeValues("BNDElevationText");
            InitializeShape("BNDShape");
        }
    }

    /// <summary>
    /// For elevation and shape - code Bot
    /// </summary>
    class BOTShapeAndText : TextValue
    {
        public BOTShapeAndText(float scale)
            : base(scale)
        {
            InitializeValues("BOTElevationText");
            InitializeShape("BOTShape");
        }
    }

    /// <summary>
    /// For elevation and shape - code Top
    /// </summary>
    class TOPShapeAndText : TextValue
    {
        public TOPShapeAndText(float scale)
            : base(scale)
        {
            InitializeValues("TOPElevationText");
            InitializeShape("TOPShape");
        }
    }

    /// <summary>
    /// For elevation and shape - code FLR
    /// </summary>
    class FLRShapeAndText : TextValue
    {
        public FLRShapeAndText(float scale)
            : base(scale)
        {
            InitializeValues("FLRElevationText");
            InitializeShape("FLRShape");
        }
    }

    /// <summary>
    /// For elevation and shape - code PT
    /// </summary>
    class PTShapeAndText : TextValue
    {
        /// <summary>
        /// The PT, PTTOP and PTBOT variants load distinct nodes. Nothing in this class links them
        /// beyond their shared prefix.
        /// </summary>
        public PTShapeAndText(float scale)
            : base(scale)
        {
            InitializeValues("PTElevationText");
            InitializeShape("PTShape");
        }
    }

    /// <summary>
    /// For elevation and shape - code PTTOP
    /// </summary>
    class PTTOPShapeAndText : TextValue
    {
        public PTTOPShapeAndText(float scale)
            : base(scale)
        {
            InitializeValues("PTTOPElevationText");
            InitializeShape("PTTOPShape");
        }
    }

    /// <summary>
    /// For elevation and shape - code PTBOT
    /// </summary>
    class PTBOTShapeAndText : TextValue
    {
        public PTBOTShapeAndText(float scale)
            : base(scale)
        {
            InitializeValues("PTBOTElevationText");
            InitializeShape("PTBOTShape");
        }
    }

    /// <summary>
    /// For elevation and shape - code AR
    /// </summary>
    class ARShapeAndText : TextValue
    {
        public ARShapeAndText(float scale)
            : base(scale)
        {
            InitializeValues("ARElevationText");
            InitializeShape("ARShape");
        }
    }

    /// <summary>
    /// For elevation and shape - code FL
    /// </summary>
    class FLShapeAndText : TextValue
    {
        public FLShapeAndText(float scale)
            : base(scale)
        {
            InitializeValues("FLElevationText");
            InitializeShape("FLShape");
        }
    }

    /// <summary>
    /// For elevation and shape - code LB
    /// </summary>
    class LBShapeAndText : TextValue
    {
        public LBShapeAndText(float scale)
            : base(scale)
        {
            InitializeValues("LBElevationText");
            InitializeShape("LBShape");
        }
    }

    /// <summary>
    /// For elevation and shape - code VS
    /// </summary>
    class VSShapeAndText : TextValue
    {
        public VSShapeAndText(float scale)
            : base(scale)
        {
            InitializeValues("VSElevationText");
            InitializeShape("VSShape");
        }
    }

    /// <summary>
    /// For elevation and shape - code WL
    /// </summary>
    class WLShapeAndText : TextValue
    {
        /// <summary>
        /// The WL, WLTOP and WLBOT variants follow the same pattern. Each node name must exist in
        /// the configuration read by GetNode.
        /// </summary>
        public WLShapeAndText(float scale)
            : base(scale)
        {
            InitializeValues("WLElevationText");
            InitializeShape("WLShape");
        }
    }

    /// <summary>
    /// For elevation and shape - code WLTOP
    /// </summary>
    class WLTOPShapeAndText : TextValue
    {
        public WLTOPShapeAndText(float scale)
            : base(scale)
        {
            InitializeValues("WLTOPElevationText");
            InitializeShape("WLTOPShape");
        }
    }

    /// <summary>
    /// For elevation and shape - code WLBOT
    /// </summary>
    class WLBOTShapeAndText : TextValue
    {
        public WLBOTShapeAndText(float scale)
            : base(scale)
        {
            InitializeValues("WLBOTElevationText");
            InitializeShape("WLBOTShape");
        }
    }

    /// <summary>
    /// For elevation and shape - code SCT
    /// </summary>
    class SCTShapeAndText : TextValue
    {
        public SCTShapeAndText(float scale)
            : base(scale)
        {
            InitializeValues("SCTElevationText");
            InitializeShape("SCTShape");
        }
    }

    /// <summary>
    /// For elevation and shape - code MSC
    /// </summary>
    class MSCShapeAndText : TextValue
    {
        public MSCShapeAndText(float scale)
            : base(scale)
        {
            InitializeValues("MSCElevationText");
            InitializeShape("MSCShape");
        }
    }

    /// <summary>
    /// For elevation and shape - code UNK
    /// </summary>
    class UNKShapeAndText : TextValue
    {
        /// <summary>
        /// Loads the "UNKElevationText" and "UNKShape" nodes in the same way as every other
        /// ShapeAndText class.
        /// </summary>
        public UNKShapeAndText(float scale)
            : base(scale)
        {
            InitializeValues("UNKElevationText");
            InitializeShape("UNKShape");
        }
    }
}
