/*
 * Builds small marker symbols as netDxf blocks, one static builder per shape, each taking a size
 * and an ACI colour and returning a new Block named from the shape, the size and the colour index.
 * Every builder multiplies 0.01 by the size to get a half-extent r, so each shape is centred on
 * the origin and spans about 2r. Triangles and chevrons place their lower corners at r divided by
 * the square root of two on each axis, so those corners lie r from the centre. Filled shapes use a
 * Solid or a solid Hatch plus a black centre Point, while the empty outlines use Line entities and
 * a Point in the given colour. The delegate fields at the end expose all sixteen builders,
 * fourteen of them private, through the shared shapeDelegate signature.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using netDxf;
using netDxf.Blocks;
using netDxf.Entities;
using netDxf.Tables;

namespace calsavan.DXFModels
{
    /// <summary>
    /// The signature of every shape builder below; the settings store one per shape node.
    /// </summary>
    delegate Block shapeDelegate(int size, AciColor color);

    /// <summary>
    /// Holds only static builders and the delegate fields that point to them; it keeps no instance
    /// state.
    /// </summary>
    class Shapes
    {
        /// <summary>
        /// This function builds a cross block.
        /// </summary>
        /// <param name="size">Block size.</param>
        /// <param name="color">Block color.</param>
        /// <returns>Returns a cross block.</returns>
        public static Block Cross(int size, AciColor color)
        {
            // The name is the prefix, the size and the colour index, so size 10 with index 1 gives
            // "Cross_10_1"; two calls with the same size and index produce blocks with the same
            // name.
            Block block = new Block("Cross_" + size.ToString() + "_" + color.Index);

            // c1 and c2 are both zero and give the origin's coordinates; r becomes the half-length
            // of each arm.
            float c1 = 0.0f, c2 = 0.0f, r = 0.01f;
            // r grows linearly with size: size 10 gives r = 0.1, so each arm runs from -0.1 to
            // 0.1, and size 0 collapses both lines onto the origin.
            r *= size;

            // Vertical arm along Y through the origin, lying in the plane Z = 0.
            Line l1 = new Line(new Vector3(c1,  r, c2),
                          new Vector3(c1, -r, c2));
            // Colour is set on each entity, since the builder sets nothing on the block itself
            // apart from adding entities.
            l1.Color = color;
            block.Entities.Add(l1);
            // The first Line is already in the block's collection, so l1 can be reused for the
            // horizontal arm along X.
            l1 = new Line(new Vector3(-r, c1, c2),
                          new Vector3(r, c1,  c2));
            l1.Color = color;
            block.Entities.Add(l1);

            return block;
        }

        /// <summary>
        /// This function builds a crossed diamond block.
        /// </summary>
        /// <param name="size">Block size.</param>
        /// <param name="color">Block color.</param>
        /// <returns>Returns a crossed diamond block.</returns>
        public static Block Crossed_Diamond(int size, AciColor color)
        {
            // Same naming scheme as Cross with its own prefix; for example, size 5 with index 3
            // gives "Crossed_Diamond_5_3".
            Block block = new Block("Crossed_Diamond_" + size.ToString() + "_" + color.Index);

            float c1 = 0.0f, c2 = 0.0f, r = 0.01f;
            r *= size;

            // These first two lines repeat the plus sign built by Cross.
            Line l1 = new Line(new Vector3(c1,  r, c2),
                          new Vector3(c1, -r, c2));
            l1.Color = color;
            block.Entities.Add(l1);
            l1 = new Line(new Vector3(-r, c1, c2),
                          new Vector3(r, c1,  c2));
            l1.Color = color;
            block.Entities.Add(l1);
            // The next four edges join the arm tips in turn, (0, r) to (r, 0) to (0, -r) to (-r,
            // 0) and back, so the diamond's corners sit on the cross's tips.
            l1 = new Line(new Vector3(c1, r, c2),
                          new Vector3(r, c1, c2));
            l1.Color = color;
            block.Entities.Add(l1);
            l1 = new Line(new Vector3(r, c1, c2),
                          new Vector3(c1, -r, c2));
            l1.Color = color;
            block.Entities.Add(l1);
            l1 = new Line(new Vector3(c1, -r, c2),
                          new Vector3(-r, c1, c2));
            l1.Color = color;
            block.Entities.Add(l1);
            l1 = new Line(new Vector3(-r, c1, c2),
                          new Vector3(c1, r, c2));
            l1.Color = color;
            block.Entities.Add(l1);

            return block;
        }

        /// <summary>
        /// This function builds a diagonal cross block.
        /// </summary>
        /// <param name="size">Block size.</param>
        /// <param name="color">Block color.</param>
        /// <returns>Returns a diagonal cross block.</returns>
        private static Block Diagonal_Cross(int size, AciColor color)
        {
            // The name follows the same prefix, size and colour-index pattern.
            Block block = new Block("Diagonal_Cross_" + size.ToString() + "_" + color.Index);

            // Here c1 is only the Z coordinate; with size 10, r = 0.1 and the lines run corner to
            // corner of a 0.2 by 0.2 square.
            float c1 = 0.0f, r = 0.01f;
            r *= size;

            // The two diagonals form an X whose tips lie r times the square root of two from the
            // centre, about 0.141 for size 10.
            Line l1 = new Line(new Vector3(-r, -r, c1),
                          new Vector3(r, r, c1));
            l1.Color = color;
            block.Entities.Add(l1);
            l1 = new Line(new Vector3(r, -r, c1),
                          new Vector3(-r, r, c1));
            l1.Color = color;
            block.Entities.Add(l1);

            return block;
        }

        /// <summary>
        /// This function builds a crossed box block.
        /// </summary>
        /// <param name="size">Block size.</param>
        /// <param name="color">Block color.</param>
        /// <returns>Returns a crossed box block.</returns>
        private static Block Crossed_Box(int size, AciColor color)
        {
            Block block = new Block("Crossed_Box_" + size.ToString() + "_" + color.Index);

            float c1 = 0.0f, r = 0.01f;
            r *= size;

            // The X matches Diagonal_Cross; the four lines after it trace the square with corners
            // at plus or minus r, so the X ends on the square's corners.
            Line l1 = new Line(new Vector3(-r, -r, c1),
                          new Vector3(r, r, c1));
            l1.Color = color;
            block.Entities.Add(l1);
            l1 = new Line(new Vector3(r, -r, c1),
                          new Vector3(-r, r, c1));
            l1.Color = color;
            block.Entities.Add(l1);
            // Edges run left side up, top across, right side down, bottom back, closing the square
            // at (-r, -r).
            l1 = new Line(new Vector3(-r, -r, c1),
                          new Vector3(-r, r, c1));
            l1.Color = color;
            block.Entities.Add(l1);
            l1 = new Line(new Vector3(-r, r, c1),
                          new Vector3(r, r, c1));
            l1.Color = color;
            block.Entities.Add(l1);
            l1 = new Line(new Vector3(r, r, c1),
                          new Vector3(r, -r, c1));
            l1.Color = color;
            block.Entities.Add(l1);
            l1 = new Line(new Vector3(r, -r, c1),
                          new Vector3(-r, -r, c1));
            l1.Color = color;
            block.Entities.Add(l1);

            return block;
        }

        /// <summary>
        /// This function builds a circled point block.
        /// </summary>
        /// <param name="size">Block size.</param>
        /// <param name="color">Block color.</param>
        /// <returns>Returns a circled point block.</returns>
        private static Block Circled_Point(int size, AciColor color)
        {
            Block block = new Block("Circled_Point_" + size.ToString() + "_" + color.Index);

            // c1 supplies zero for all three coordinates of the centre.
            float r = 0.01f, c1 = 0.0f;
            r *= size;

            // The radius is r itself, so size 10 gives a circle 0.2 across, the same span as
            // Cross.
            Circle cir = new Circle(new Vector3(c1, c1, c1), r);
            cir.Color = color;
            block.Entities.Add(cir);

            // A Point in the same colour marks the centre inside the outline.
            Point p = new Point(new Vector3(c1, c1, c1));
            p.Color = color;
            block.Entities.Add(p);

            return block;
        }

        /// <summary>
        /// This function builds a crossed triangle block.
        /// </summary>
        /// <param name="size">Block size.</param>
        /// <param name="color">Block color.</param>
        /// <returns>Returns a crossed triangle block.</returns>
        private static Block Crossed_Triangle(int size, AciColor color)
        {
            Block block = new Block("Crossed_Triangle_" + size.ToString() + "_" + color.Index);

            // r2 is r divided by the square root of two, so (r2, -r2) lies exactly r from the
            // origin; size 10 gives r = 0.1 and r2 about 0.0707, putting all three corners on a
            // circle of radius 0.1.
            float r = 0.01f, r2 = 0.01f / (float)Math.Sqrt(2), c1 = 0.0f, c2 = 0.0f;
            r *= size;
            r2 *= size;

            // Three spokes run from the centre to the top corner (0, r) and the lower corners (r2,
            // -r2) and (-r2, -r2).
            Line l1 = new Line(new Vector3(c1, c1, c2),
                          new Vector3(c1, r, c2));
            l1.Color = color;
            block.Entities.Add(l1);
            l1 = new Line(new Vector3(c1, c1, c2),
                          new Vector3(r2, -r2, c2));
            l1.Color = color;
            block.Entities.Add(l1);
            l1 = new Line(new Vector3(c1, c1, c2),
                          new Vector3(-r2, -r2, c2));
            l1.Color = color;
            block.Entities.Add(l1);
            // The remaining three lines close the triangle through the same corners, so each spoke
            // ends at a corner.
            l1 = new Line(new Vector3(c1, r, c2),
                          new Vector3(r2, -r2, c2));
            l1.Color = color;
            block.Entities.Add(l1);
            l1 = new Line(new Vector3(r2, -r2, c2),
                          new Vector3(-r2, -r2, c2));
            l1.Color = color;
            block.Entities.Add(l1);
            l1 = new Line(new Vector3(-r2, -r2, c2),
                          new Vector3(c1, r, c2));
            l1.Color = color;
            block.Entities.Add(l1);

            return block;
        }

        /// <summary>
        /// This function builds a crossed box with z block.
        /// </summary>
        /// <param name="size">Block size.</param>
        /// <param name="color">Block color.</param>
        /// <returns>Returns a crossed box with z block.</returns>
        private static Block Crossed_Box_with_Z(int size, AciColor color)
        {
            Block block = new Block("Crossed_Box_with_Z_" + size.ToString() + "_" + color.Index);

            // c2 is the zero coordinate; placing it in the Z, Y or X slot below chooses the plane
            // each group of lines lies in.
            float c2 = 0.0f, r = 0.01f;
            r *= size;

            // The X and the square in the XY plane (Z = 0) use the given colour, as in
            // Crossed_Box.
            Line l1 = new Line(new Vector3(-r, -r, c2),
                          new Vector3(r, r, c2));
            l1.Color = color;
            block.Entities.Add(l1);
            l1 = new Line(new Vector3(r, -r, c2),
                          new Vector3(-r, r, c2));
            l1.Color = color;
            block.Entities.Add(l1);

            // This X lies in the XZ plane (Y = 0) and is always green, whatever colour is passed.
            l1 = new Line(new Vector3(-r, c2, -r),
                          new Vector3(r, c2, r));
            l1.Color = AciColor.Green;
            block.Entities.Add(l1);
            l1 = new Line(new Vector3(r, c2, -r),
                          new Vector3(-r, c2, r));
            l1.Color = AciColor.Green;
            block.Entities.Add(l1);

            // This X lies in the YZ plane (X = 0) and is always yellow.
            l1 = new Line(new Vector3(c2, -r, -r),
                          new Vector3(c2, r, r));
            l1.Color = AciColor.Yellow;
            block.Entities.Add(l1);
            l1 = new Line(new Vector3(c2, r, -r),
                          new Vector3(c2, -r, r));
            l1.Color = AciColor.Yellow;
            block.Entities.Add(l1);

            // Square outline in the XY plane, in the given colour.
            l1 = new Line(new Vector3(-r, -r, c2),
                          new Vector3(-r, r, c2));
            l1.Color = color;
            block.Entities.Add(l1);
            l1 = new Line(new Vector3(-r, r, c2),
                          new Vector3(r, r, c2));
            l1.Color = color;
            block.Entities.Add(l1);
            l1 = new Line(new Vector3(r, r, c2),
                          new Vector3(r, -r, c2));
            l1.Color = color;
            block.Entities.Add(l1);
            l1 = new Line(new Vector3(r, -r, c2),
                          new Vector3(-r, -r, c2));
            l1.Color = color;
            block.Entities.Add(l1);

            // Square outline in the XZ plane, green like its X.
            l1 = new Line(new Vector3(-r, c2, -r),
                          new Vector3(-r, c2, r));
            l1.Color = AciColor.Green;
            block.Entities.Add(l1);
            l1 = new Line(new Vector3(-r, c2, r),
                          new Vector3(r, c2, r));
            l1.Color = AciColor.Green;
            block.Entities.Add(l1);
            l1 = new Line(new Vector3(r, c2, r),
                          new Vector3(r, c2, -r));
            l1.Color = AciColor.Green;
            block.Entities.Add(l1);
            l1 = new Line(new Vector3(r, c2, -r),
                          new Vector3(-r, c2, -r));
            l1.Color = AciColor.Green;
            block.Entities.Add(l1);

            // The YZ-plane square is cyan while its X above is yellow, so that plane shows two
            // colours; the block name records only the passed colour's index.
            l1 = new Line(new Vector3(c2, -r, -r),
                          new Vector3(c2, -r, r));
            l1.Color = AciColor.Cyan;
            block.Entities.Add(l1);
            l1 = new Line(new Vector3(c2, -r, r),
                          new Vector3(c2, r, r));
            l1.Color = AciColor.Cyan;
            block.Entities.Add(l1);
            l1 = new Line(new Vector3(c2, r, r),
                          new Vector3(c2, r, -r));
            l1.Color = AciColor.Cyan;
            block.Entities.Add(l1);
            l1 = new Line(new Vector3(c2, r, -r),
                          new Vector3(c2, -r, -r));
            l1.Color = AciColor.Cyan;
            block.Entities.Add(l1);

            return block;
        }

        /// <summary>
        /// This function builds a filled circle block.
        /// </summary>
        /// <param name="size">Block size.</param>
        /// <param name="color">Block color.</param>
        /// <returns>Returns a filled circle block.</returns>
        private static Block Filled_Circle(int size, AciColor color)
        {
            Block block = new Block("Filled_Circle_" + size.ToString() + "_" + color.Index);

            float r = 0.01f, c1 = 0.0f;
            r *= size;

            // The circle both draws the rim and serves as the only edge of the hatch boundary.
            Circle cir = new Circle(new Vector3(c1, c1, c1), r);
            // One boundary path built from the circle entity; the hatch fills the area it
            // encloses.
            List<HatchBoundaryPath> boundaryPaths = new List<HatchBoundaryPath> { new HatchBoundaryPath(new List<EntityObject> { cir }) };
            // A solid pattern fills the circle, and the true argument makes the hatch associative
            // with its boundary entity.
            Hatch hatch = new Hatch(HatchPattern.Solid, boundaryPaths, true);
            // Colours are set after the hatch is built; the rim and the fill both take the given
            // colour.
            cir.Color = color;
            hatch.Color = color;
            // The circle is added before the hatch, so the hatch comes after it in the block's
            // entity order.
            block.Entities.Add(cir);
            block.Entities.Add(hatch);

            // The centre point is black rather than the given colour, unlike the point in
            // Circled_Point.
            Point p = new Point(new Vector3(c1, c1, c1));
            p.Color = new AciColor(System.Drawing.Color.Black);
            block.Entities.Add(p);

            return block;
        }

        /// <summary>
        /// This function builds a filled triangle block.
        /// </summary>
        /// <param name="size">Block size.</param>
        /// <param name="color">Block color.</param>
        /// <returns>Returns a filled triangle block.</returns>
        private static Block Filled_Triangle(int size, AciColor color)
        {
            Block block = new Block("Filled_Triangle_" + size.ToString() + "_" + color.Index);

            // r and r2 are computed as in Crossed_Triangle, so this triangle has the same corners.
            float r = 0.01f, r2 = 0.01f / (float)Math.Sqrt(2), c1 = 0.0f;
            r *= size;
            r2 *= size;

            // A DXF Solid takes four corners and fills them in the order first, second, fourth,
            // third; repeating the first corner as the fourth reduces it to a triangle.
            Solid s = new Solid();
            s.FirstVertex = new Vector2(c1, r);
            s.SecondVertex = new Vector2(r2, -r2);
            s.ThirdVertex = new Vector2(-r2, -r2);
            s.FourthVertex = new Vector2(c1, r);
            s.Color = color;

            // The parameterless Point sits at the origin, the centre of the circle through the
            // three corners rather than the triangle's centroid.
            Point p = new Point();
            p.Color = new AciColor(System.Drawing.Color.Black);
            
            // The Solid is added first and the black Point after it.
            block.Entities.Add(s);
            block.Entities.Add(p);

            return block;
        }

        /// <summary>
        /// This function builds an empty triangle block.
        /// </summary>
        /// <param name="size">Block size.</param>
        /// <param name="color">Block color.</param>
        /// <returns>Returns an empty triangle block.</returns>
        private static Block Empty_Triangle(int size, AciColor color)
        {
            Block block = new Block("Empty_Triangle_" + size.ToString() + "_" + color.Index);

            float r = 0.01f, r2 = 0.01f / (float)Math.Sqrt(2), c1 = 0.0f, c2 = 0.0f;
            r *= size;
            r2 *= size;

            // The outline uses the same corners as Filled_Triangle: tip at (0, r) and base corners
            // at (r2, -r2) and (-r2, -r2).
            Line l1 = new Line(new Vector3(c1, r, c2),
                          new Vector3(r2, -r2, c2));
            l1.Color = color;
            block.Entities.Add(l1);

            l1 = new Line(new Vector3(r2, -r2, c2),
                          new Vector3(-r2, -r2, c2));
            l1.Color = color;
            block.Entities.Add(l1);

            // The closing edge is created here but added below, after the Point is made; all three
            // edges still end up in the block.
            l1 = new Line(new Vector3(-r2, -r2, c2),
                          new Vector3(c1, r, c2));
            l1.Color = color;

            // The centre point takes the given colour, unlike the black point of the filled
            // triangle.
            Point p = new Point();
            p.Color = color;
            
            block.Entities.Add(l1);
            block.Entities.Add(p);

            return block;
        }

        /// <summary>
        /// This function builds a filled inverted triangle block.
        /// </summary>
        /// <param name="size">Block size.</param>
        /// <param name="color">Block color.</param>
        /// <returns>Returns a filled inverted triangle block.</returns>
        private static Block Filled_Inverted_Triangle(int size, AciColor color)
        {
            Block block = new Block("Filled_Inverted_Triangle_" + size.ToString() + "_" + color.Index);

            // Same r and r2 as the upright triangle with the Y signs flipped: tip at (0, -r), base
            // corners at (r2, r2) and (-r2, r2).
            float r = 0.01f, r2 = 0.01f / (float)Math.Sqrt(2), c1 = 0.0f;
            r *= size;
            r2 *= size;

            // The fourth corner repeats the first so the Solid draws a triangle; size 10 gives
            // corners (0, -0.1), (0.0707, 0.0707) and (-0.0707, 0.0707).
            Solid s = new Solid();
            s.FirstVertex = new Vector2(c1, -r);
            s.SecondVertex = new Vector2(r2, r2);
            s.ThirdVertex = new Vector2(-r2, r2);
            s.FourthVertex = new Vector2(c1, -r);
            s.Color = color;

            // A black Point at the origin, as in the other filled shapes.
            Point p = new Point();
            p.Color = new AciColor(System.Drawing.Color.Black);

            block.Entities.Add(s);
            block.Entities.Add(p);

            return block;
        }

        /// <summary>
        /// This function builds an empty inverted triangle block.
        /// </summary>
        /// <param name="size">Block size.</param>
        /// <param name="color">Block color.</param>
        /// <returns>Returns an empty inverted triangle block.</returns>
        private static Block Empty_Inverted_Triangle(int size, AciColor color)
        {
            Block block = new Block("Empty_Inverted_Triangle_" + size.ToString() + "_" + color.Index);

            float r = 0.01f, r2 = 0.01f / (float)Math.Sqrt(2), c1 = 0.0f, c2 = 0.0f;
            r *= size;
            r2 *= size;

            // The outline follows the filled inverted triangle's corners: tip, right, left and
            // back to the tip.
            Line l1 = new Line(new Vector3(c1, -r, c2),
                          new Vector3(r2, r2, c2));
            l1.Color = color;
            block.Entities.Add(l1);

            l1 = new Line(new Vector3(r2, r2, c2),
                          new Vector3(-r2, r2, c2));
            l1.Color = color;
            block.Entities.Add(l1);

            // As in Empty_Triangle, this last edge is added together with the coloured Point
            // below.
            l1 = new Line(new Vector3(-r2, r2, c2),
                          new Vector3(c1, -r, c2));
            l1.Color = color;

            Point p = new Point();
            p.Color = color;
            
            block.Entities.Add(l1);
            block.Entities.Add(p);

            return block;
        }

        /// <summary>
        /// This function builds a filled diamond block.
        /// </summary>
        /// <param name="size">Block size.</param>
        /// <param name="color">Block color.</param>
        /// <returns>Returns a filled diamond block.</returns>
        private static Block Filled_Diamond(int size, AciColor color)
        {
            // The prefix runs straight into the size here, so size 10 with index 1 gives
            // "Filled_Diamond10_1".
            Block block = new Block("Filled_Diamond" + size.ToString() + "_" + color.Index);

            // The diamond reaches r up and down but only r2 left and right, so size 10 gives a
            // shape 0.2 tall and about 0.141 wide.
            float r = 0.01f, r2 = 0.01f / (float)Math.Sqrt(2), c1 = 0.0f;
            r *= size;
            r2 *= size;

            // Corners are given bottom, right, left, top because the Solid's first, second,
            // fourth, third fill order then walks bottom, right, top, left around the diamond.
            Solid s = new Solid();
            s.FirstVertex = new Vector2(c1, -r);
            s.SecondVertex = new Vector2(r2, c1);
            s.ThirdVertex = new Vector2(-r2, c1);
            s.FourthVertex = new Vector2(c1, r);
            s.Color = color;

            // A black Point at the origin marks the diamond's centre.
            Point p = new Point();
            p.Color = new AciColor(System.Drawing.Color.Black);

            block.Entities.Add(s);
            block.Entities.Add(p);

            return block;
        }

        /// <summary>
        /// This function builds an empty diamond block.
        /// </summary>
        /// <param name="size">Block size.</param>
        /// <param name="color">Block color.</param>
        /// <returns>Returns an empty diamond block.</returns>
        private static Block Empty_Diamond(int size, AciColor color)
        {
            Block block = new Block("Empty_Diamond_" + size.ToString() + "_" + color.Index);

            // Same r and r2 as Filled_Diamond, so the outline has the same narrow proportions.
            float r = 0.01f, r2 = 0.01f / (float)Math.Sqrt(2), c1 = 0.0f, c2 = 0.0f;
            r *= size;
            r2 *= size;

            // The four edges walk bottom, right, top, left and back to the bottom, matching the
            // filled diamond's outline.
            Line l1 = new Line(new Vector3(c1, -r, c2),
                          new Vector3(r2, c1, c2));
            l1.Color = color;
            block.Entities.Add(l1);

            l1 = new Line(new Vector3(r2, c1, c2),
                          new Vector3(c1, r, c2));
            l1.Color = color;
            block.Entities.Add(l1);

            l1 = new Line(new Vector3(c1, r, c2),
                          new Vector3(-r2, c1, c2));
            l1.Color = color;
            block.Entities.Add(l1);

            // This closing edge is added below, after the coloured Point is created.
            l1 = new Line(new Vector3(-r2, c1, c2),
                          new Vector3(c1, -r, c2));
            l1.Color = color;

            Point p = new Point();
            p.Color = color;
            
            block.Entities.Add(l1);
            block.Entities.Add(p);

            return block;
        }

        /// <summary>
        /// This function builds a filled chevron block.
        /// </summary>
        /// <param name="size">Block size.</param>
        /// <param name="color">Block color.</param>
        /// <returns>Returns a filled chevron block.</returns>
        private static Block Filled_Chevron(int size, AciColor color)
        {
            // As in Filled_Diamond, the size follows the prefix with no separator, for example
            // "Filled_Chevron10_1".
            Block block = new Block("Filled_Chevron" + size.ToString() + "_" + color.Index);

            float r = 0.01f, r2 = 0.01f / (float)Math.Sqrt(2), c1 = 0.0f;
            r *= size;
            r2 *= size;

            // Corners are tip (0, r), lower right, lower left, then the origin; in the Solid's
            // first, second, fourth, third fill order this outlines tip, lower right, origin,
            // lower left, an arrowhead notched up to the centre.
            Solid s = new Solid();
            s.FirstVertex = new Vector2(c1, r);
            s.SecondVertex = new Vector2(r2, -r2);
            s.ThirdVertex = new Vector2(-r2, -r2);
            s.FourthVertex = new Vector2(c1, c1);
            s.Color = color;

            // The black Point at the origin sits on the notch's inner corner.
            Point p = new Point();
            p.Color = new AciColor(System.Drawing.Color.Black);

            block.Entities.Add(s);
            block.Entities.Add(p);

            return block;
        }

        /// <summary>
        /// This function builds an empty chevron block.
        /// </summary>
        /// <param name="size">Block size.</param>
        /// <param name="color">Block color.</param>
        /// <returns>Returns an empty chevron block.</returns>
        private static Block Empty_Chevron(int size, AciColor color)
        {
            Block block = new Block("Empty_Chevron_" + size.ToString() + "_" + color.Index);

            float r = 0.01f, r2 = 0.01f / (float)Math.Sqrt(2), c1 = 0.0f, c2 = 0.0f;
            r *= size;
            r2 *= size;

            // The edges trace the same four corners as Filled_Chevron: tip to lower right, lower
            // right to the origin, lower left to tip and origin to lower left, which closes the
            // outline even though they are not added in walking order.
            Line l1 = new Line(new Vector3(c1, r, c2),
                          new Vector3(r2, -r2, c2));
            l1.Color = color;
            block.Entities.Add(l1);

            l1 = new Line(new Vector3(r2, -r2, c2),
                          new Vector3(c1, c1, c2));
            l1.Color = color;
            block.Entities.Add(l1);

            l1 = new Line(new Vector3(-r2, -r2, c2),
                          new Vector3(c1, r, c2));
            l1.Color = color;
            block.Entities.Add(l1);

            // The last edge, from the notch at the origin to the lower left corner, is added below
            // along with the coloured Point.
            l1 = new Line(new Vector3(c1, c1, c2),
                          new Vector3(-r2, -r2, c2));
            l1.Color = color;

            Point p = new Point();
            p.Color = color;
            
            block.Entities.Add(l1);
            block.Entities.Add(p);

            return block;
        }

        /// <summary>
        /// Each field wraps one builder in shapeDelegate so it can be called from outside the
        /// class; calling one, for example crossDel(10, color), runs the builder and returns a
        /// newly built Block every time.
        /// </summary>
        public static shapeDelegate crossDel = new shapeDelegate(Cross);
        public static shapeDelegate crossedDiamondDel = new shapeDelegate(Crossed_Diamond);
        public static shapeDelegate diagonalCrossDel = new shapeDelegate(Diagonal_Cross);
        public static shapeDelegate crossedBoxDel = new shapeDelegate(Crossed_Box);
        public static shapeDelegate circledPointDel = new shapeDelegate(Circled_Point);
        public static shapeDelegate crossedTriangleDel = new shapeDelegate(Crossed_Triangle);
        /// <summary>
        /// Blocks from this delegate keep their fixed green, yellow and cyan lines whatever colour
        /// is passed.
        /// </summary>
        public static shapeDelegate crossedBoxWithZDel = new shapeDelegate(Crossed_Box_with_Z);
        /// <summary>
        /// The filled delegates return blocks whose centre Point is black regardless of the colour
        /// argument.
        /// </summary>
        public static shapeDelegate filledCircleDel = new shapeDelegate(Filled_Circle);
        public static shapeDelegate filledTriangleDel = new shapeDelegate(Filled_Triangle);
        public static shapeDelegate emptyTriangleDel = new shapeDelegate(Empty_Triangle);
        public static shapeDelegate filledInvertedTriangleDel = new shapeDelegate(Filled_Inverted_Triangle);
        public static shapeDelegate emptyInvertedTriangleDel = new shapeDelegate(Empty_Inverted_Triangle);
        public static shapeDelegate filledDiamondDel = new shapeDelegate(Filled_Diamond);
        public static shapeDelegate emptyDiamondDel = new shapeDelegate(Empty_Diamond);
        public static shapeDelegate filledChevronDel = new shapeDelegate(Filled_Chevron);
        public static shapeDelegate emptyChevronDel = new shapeDelegate(Empty_Chevron);
    }
}
