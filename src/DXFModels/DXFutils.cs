/*
 * Keeps the drawing settings for each kind of label and symbol in one static dictionary keyed by
 * XML element name and shared by every caller: text style, font size, offsets, alignment, layer
 * names, colours and marker shape. Creating a DXFutils loads Resources/DXFDefaults.xml into it.
 * ReadDXFXML can load other files, WriteDXFXML saves the current entries back in the same layout,
 * and GetNode and PutNode read and replace single entries. The string helpers turn stored names
 * into shape delegates, text alignments and colours, and back. GetNode throws until a file holding
 * that key has been read, so a load must come first.
 */
namespace calsavan.DXFModels
{
    using System;
    using netDxf;
    using netDxf.Tables;
    using netDxf.Entities;
    using netDxf.Blocks;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Xml;
    using System.IO;
    using System.Xml.Serialization;

    internal class DXFutils
    {
        /// <summary>
        /// Holds one entry's settings: the text fields serve labels and the shape fields serve
        /// symbols. Because it is a struct, GetNode hands out a copy, and an edit only takes effect
        /// once it is passed back through PutNode.
        /// </summary>
        public struct NodeStruct
        {
            public string textStyle;
            public float fontSize;
            public float x_Offset;
            public float y_Offset;
            public float z_Offset;
            public TextAlignment textAlignment;
            public int textAngle;
            public int textRotation;
            public string textLayerName;
            public string textLayerColor;
            public bool textLayerIsVisible;

            public shapeDelegate shapeType;
            public int shapeSize;
            public string shapeLayerName;
            public string shapeColor;
            public bool shapeLayerIsVisible;
        }

        /// <summary>
        /// Static, so every DXFutils instance and every static helper share one table. Reads add or
        /// replace keys but never remove them, so keys from a previously read file stay.
        /// </summary>
        private static Dictionary<string, NodeStruct> dict = new Dictionary<string, NodeStruct>();
        /// <summary>
        /// The sixteen shape names that GetShapeDel recognises, spelled as it matches them.
        /// </summary>
        public static List<string> FindShapes = new List<string>() { "Cross", "Crossed_Diamond", "Diagonal_Cross", "Crossed_Box", "Circled_Point", "Crossed_Triangle", "Crossed_Box_With_Z", "Filled_Circle", "Filled_Triangle", "Empty_Triangle", "Filled_Inverted_Triangle", "Empty_Inverted_Triangle", "Filled_Diamond", "Empty_Diamond", "Filled_Chevron", "Empty_Chevron" };

        #region Public methods
        /// <summary>
        /// The path is relative, so it is resolved from the process's current directory. Each new
        /// instance reads the file again into the shared dictionary.
        /// </summary>
        public DXFutils()
        {
            ReadDXFXML("Resources/DXFDefaults.xml");
        }

        /// <summary>
        /// Each child element of the root becomes one dictionary entry named after it; a later
        /// element with the same name replaces an earlier one. Children that are missing keep their
        /// default value, such as 0, null or false.
        /// </summary>
        public static void ReadDXFXML(string xmlfilename)
        {
            // Any failure is shown in a message box and not rethrown: a missing file, malformed
            // XML, a number that will not parse or an unknown child. Entries stored before the
            // failure stay, while the element being read and all elements after it are dropped.
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                
                xmlDoc.Load(xmlfilename);
                // SelectNodes("*") returns element children only, so comments and text between
                // elements are skipped.
                foreach (XmlNode parentNode in xmlDoc.DocumentElement.SelectNodes("*"))
                {
                    NodeStruct node = new NodeStruct();
                    foreach (XmlNode childNode in parentNode.SelectNodes("*"))
                    {
                        switch (childNode.Name)
                        {
                            case "Style":
                                node.textStyle = childNode.InnerText;
                                break;
                            case "FontSize":
                                // float.Parse uses the current culture, matching the ToString
                                // calls in WriteDXFXML on the same machine. A file written under a
                                // culture with a different decimal separator may read back as a
                                // different number.
                                node.fontSize = float.Parse(childNode.InnerText);
                                break;
                            case "TextLayer":
                                node.textLayerName = childNode.InnerText;
                                break;
                            case "LayerColor":
                                node.textLayerColor = childNode.InnerText;
                                break;
                            case "LayerIsVisible":
                                // Only the exact lowercase text true turns visibility on; True or
                                // 1 read as false.
                                node.textLayerIsVisible = childNode.InnerText == "true";
                                break;
                            case "Alignment":
                                node.textAlignment = GetAlignment(childNode.InnerText);
                                break;
                            case "TextAngle":
                                // Int16.Parse limits angles and shape size to -32768..32767. A
                                // larger value throws and ends the read.
                                node.textAngle = Int16.Parse(childNode.InnerText);
                                break;
                            case "TextRotation":
                                node.textRotation = Int16.Parse(childNode.InnerText);
                                break;
                            case "X_Offset":
                                node.x_Offset = float.Parse(childNode.InnerText);
                                break;
                            case "Y_Offset":
                                node.y_Offset = float.Parse(childNode.InnerText);
                                break;
                            case "Z_Offset":
                                node.z_Offset = float.Parse(childNode.InnerText);
                                break;
                            case "Shape":
                                // An unknown shape name does not fail here, because GetShapeDel
                                // returns the circled point instead.
                                node.shapeType = GetShapeDel(childNode.InnerText);
                                break;
                            case "ShapeLayer":
                                node.shapeLayerName = childNode.InnerText;
                                break;
                            case "ShapeColor":
                                node.shapeColor = childNode.InnerText;
                                break;
                            case "ShapeSize":
                                node.shapeSize = Int16.Parse(childNode.InnerText);
                                break;
                            case "ShapeLayerIsVisible":
                                node.shapeLayerIsVisible = childNode.InnerText == "true";
                                break;
                            default:
                                // Element names are case-sensitive, so e.g. fontsize lands here
                                // and stops the whole read.
                                throw new Exception("Unknown Element in XML file: " + xmlfilename + " Bad Element: " + childNode.Name);
                        }
                    }
                    // Keyed by the parent element's name, so a <TSPoint> element gives the key
                    // TSPoint.
                    dict[parentNode.Name] = node;
                }                
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error reading DXFDefault.xml: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes the dictionary back in the layout ReadDXFXML expects; the root element is named
        /// after the file name without its extension, encoded where it is no valid XML name.
        /// </summary>
        public static void WriteDXFXML(string filename)
        {
            // Indentation only changes layout, since ReadDXFXML picks out elements and ignores
            // whitespace between them.
            XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
            xmlWriterSettings.NewLineOnAttributes = true;
            xmlWriterSettings.Indent = true;
            // Unlike ReadDXFXML, errors here are not caught and reach the caller; the using block
            // still closes the writer.
            using (XmlWriter xmlWriter = XmlWriter.Create(filename, xmlWriterSettings))
            {                
                xmlWriter.WriteStartDocument();
                xmlWriter.WriteStartElement(XmlConvert.EncodeLocalName(System.IO.Path.GetFileNameWithoutExtension(filename)));
                foreach (var entry in dict)
                {
                    var str = entry.Key;
                    xmlWriter.WriteStartElement(str);
                    
                    // Keys containing Shape (case-sensitive) are written with shape fields only,
                    // and every other key with text fields only. The unwritten half of each entry
                    // therefore comes back as defaults after a round trip.
                    if (str.IndexOf("Shape") == -1)
                    {                        
                        // An empty layer name or colour is left out, so reading the file back
                        // stores null for it, not an empty string.
                        if (!String.IsNullOrEmpty(entry.Value.textLayerName)) xmlWriter.WriteElementString("TextLayer", entry.Value.textLayerName);
                        if (!String.IsNullOrEmpty(entry.Value.textLayerColor)) xmlWriter.WriteElementString("LayerColor", entry.Value.textLayerColor);
                        xmlWriter.WriteElementString("LayerIsVisible", (entry.Value.textLayerIsVisible ? "true" : "false"));
                        // TSPoint keeps only its layer settings; its style, font, alignment,
                        // angles and offsets are not saved.
                        if (str != "TSPoint")
                        {
                            xmlWriter.WriteElementString("Style", entry.Value.textStyle);
                            xmlWriter.WriteElementString("FontSize", entry.Value.fontSize.ToString());
                            // Writes the enum name, e.g. TopLeft, which GetAlignment maps back.
                            // Aligned, and any value outside its nine cases, comes back as
                            // Aligned.
                            xmlWriter.WriteElementString("Alignment", entry.Value.textAlignment.ToString());
                            xmlWriter.WriteElementString("TextAngle", entry.Value.textAngle.ToString());
                            xmlWriter.WriteElementString("TextRotation", entry.Value.textRotation.ToString());
                            xmlWriter.WriteElementString("X_Offset", entry.Value.x_Offset.ToString());
                            xmlWriter.WriteElementString("Y_Offset", entry.Value.y_Offset.ToString());
                            xmlWriter.WriteElementString("Z_Offset", entry.Value.z_Offset.ToString());
                        }
                    }
                    else
                    {
                        // A null or unrecognised delegate is written as Circled_Point, so it reads
                        // back as the circled point shape.
                        xmlWriter.WriteElementString("Shape", GetShapeNameFromDel(entry.Value.shapeType));
                        xmlWriter.WriteElementString("ShapeLayer", entry.Value.shapeLayerName);
                        xmlWriter.WriteElementString("ShapeColor", entry.Value.shapeColor);
                        xmlWriter.WriteElementString("ShapeSize", entry.Value.shapeSize.ToString());                        
                        xmlWriter.WriteElementString("ShapeLayerIsVisible", (entry.Value.shapeLayerIsVisible ? "true" : "false"));
                    }
                    xmlWriter.WriteEndElement();     
                }
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }
        }

        /// <summary>
        /// Compares the argument by delegate equality against each delegate held by Shapes in turn
        /// and returns the first match's name. Anything unmatched, null included, gives
        /// Circled_Point.
        /// </summary>
        public static string GetShapeNameFromDel(shapeDelegate shapedel)
        {
            if (shapedel == Shapes.crossDel) return "Cross";
            else if (shapedel == Shapes.crossedDiamondDel) return "Crossed_Diamond";
            else if (shapedel == Shapes.diagonalCrossDel) return "Diagonal_Cross";
            else if (shapedel == Shapes.crossedBoxDel) return "Crossed_Box";
            else if (shapedel == Shapes.circledPointDel) return "Circled_Point";
            else if (shapedel == Shapes.crossedTriangleDel) return "Crossed_Triangle";
            else if (shapedel == Shapes.crossedBoxWithZDel) return "Crossed_Box_With_Z";
            else if (shapedel == Shapes.filledTriangleDel) return "Filled_Triangle";
            else if (shapedel == Shapes.filledCircleDel) return "Filled_Circle";
            else if (shapedel == Shapes.emptyTriangleDel) return "Empty_Triangle";
            else if (shapedel == Shapes.filledInvertedTriangleDel) return "Filled_Inverted_Triangle";
            else if (shapedel == Shapes.emptyInvertedTriangleDel) return "Empty_Inverted_Triangle";
            else if (shapedel == Shapes.filledDiamondDel) return "Filled_Diamond";
            else if (shapedel == Shapes.emptyDiamondDel) return "Empty_Diamond";
            else if (shapedel == Shapes.filledChevronDel) return "Filled_Chevron";
            else if (shapedel == Shapes.emptyChevronDel) return "Empty_Chevron";
            else return "Circled_Point"; //default shape not in list.
        }
        public static shapeDelegate GetShapeDel(string str)
        {
            // Exact, case-sensitive match. Any other text, empty or null included, gives the
            // circled point delegate, so a misspelt shape never fails a read.
            switch (str)
            {
                case "Cross":                       return Shapes.crossDel;
                case "Crossed_Diamond":             return Shapes.crossedDiamondDel;
                case "Diagonal_Cross":              return Shapes.diagonalCrossDel;
                case "Crossed_Box":                 return Shapes.crossedBoxDel;
                case "Circled_Point":               return Shapes.circledPointDel;
                case "Crossed_Triangle":            return Shapes.crossedTriangleDel;
                case "Crossed_Box_With_Z":          return Shapes.crossedBoxWithZDel;
                case "Filled_Triangle":             return Shapes.filledTriangleDel;
                case "Filled_Circle":               return Shapes.filledCircleDel;
                case "Empty_Triangle":              return Shapes.emptyTriangleDel;
                case "Filled_Inverted_Triangle":    return Shapes.filledInvertedTriangleDel;
                case "Empty_Inverted_Triangle":     return Shapes.emptyInvertedTriangleDel;
                case "Filled_Diamond":              return Shapes.filledDiamondDel;
                case "Empty_Diamond":               return Shapes.emptyDiamondDel;
                case "Filled_Chevron":              return Shapes.filledChevronDel;
                case "Empty_Chevron":               return Shapes.emptyChevronDel;
                default:                            return Shapes.circledPointDel;   


            }
        }
        public static TextAlignment GetAlignment(string str)
        {
            // Nine names map to the matching alignment; anything else, null included, gives
            // Aligned.
            switch (str)
            {
                case "TopLeft":       return TextAlignment.TopLeft;
                case "TopCenter":     return TextAlignment.TopCenter;
                case "TopRight":      return TextAlignment.TopRight;
                case "MiddleLeft":    return TextAlignment.MiddleLeft;
                case "MiddleCenter":  return TextAlignment.MiddleCenter;
                case "MiddleRight":   return TextAlignment.MiddleRight;
                case "BottomLeft":    return TextAlignment.BottomLeft;
                case "BottomCenter":  return TextAlignment.BottomCenter;
                case "BottomRight":   return TextAlignment.BottomRight;
                default:              return TextAlignment.Aligned;
            }
        }

        /// <summary>
        /// Reads a stored colour: a known name such as "Blue", or the ARGB hex text that a colour
        /// picked from the spectrum is stored as, such as "ff1e90c8". Any other text gives a colour
        /// whose ARGB value is zero, as Color.FromName does.
        /// </summary>
        public static System.Drawing.Color GetColorFromName(string str)
        {
            System.Drawing.Color color = System.Drawing.Color.FromName(str);
            int argb;
            // Known names win, so Red stays red. Hex text takes no 0x prefix and may be short: ff
            // parses to 0x000000FF, alpha 0 and blue 255, which is a fully transparent blue. Eight
            // digits above 7fffffff parse to a negative int, which FromArgb still reads bit for
            // bit.
            if (!color.IsKnownColor && int.TryParse(str, System.Globalization.NumberStyles.HexNumber, null, out argb))
                color = System.Drawing.Color.FromArgb(argb);
            return color;
        }

        #endregion

        /// <summary>
        /// Returns a copy of the stored entry. An unknown key throws rather than giving defaults.
        /// </summary>
        public static NodeStruct GetNode(string node)
        {
            
            NodeStruct retvalue;
            if (dict.TryGetValue(node, out retvalue))
            {                
                return retvalue;
            }
            else
            {
                throw new Exception("Node name not found in dictionary");
            }
        }

        /// <summary>
        /// Adds the key or replaces its entry. Only a null key fails, and that failure is shown in
        /// a message box instead of being thrown.
        /// </summary>
        public static void PutNode(string key, NodeStruct node)
        {
            try
            {
                dict[key] = node;
            }
            catch (Exception e)
            {
                MessageBox.Show("Error in writing to dictionary: " + e.Message);
            }            
        }


        /// <summary>
        /// Returns null when the entry's XML had no ShapeColor. Throws as GetNode does for an
        /// unknown key.
        /// </summary>
        public static string GetShapeColor(string node)
        {
            return GetNode(node).shapeColor;
        }
    }
}
