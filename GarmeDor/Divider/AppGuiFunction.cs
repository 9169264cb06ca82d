/*
 * Converts between the application's shape and unit objects and their XML files, and supplies list
 * and image helpers for the divider GUI. ReadUnitsIntoList loads calibrated units from a
 * UNITS/UNIT file, and ConstructAppUnitBasedOnUcCalibratedUnit copies one of them into an AppUnit.
 * CreateXMLDocumentForAppShape writes a SHAPE document whose element names and nesting are the
 * ones ReadAppShapeFromShapeFile reads back, so the two must change together.
 * AddShapeToUserDefinedList uses that reader to refresh an existing list entry and reports a
 * failed read through the error field the reader sets. RotateImage and the static DividerInstances
 * list stand apart from the XML code.
 */
using System;
using System.Collections.Generic;

using System.Xml;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Diagnostics;

using System.Windows.Forms;

using ApplicationWrapper;
using GarmeDor.PrimaryProjects;
using GarmeDor.Divider.UserControls;

namespace GarmeDor.Divider
{
    public class AppGuiFunction
    {
        /// <summary>
        /// Assigned by ReadAppShapeFromShapeFile only when a read fails, and then shown by
        /// AddShapeToUserDefinedList. Nothing here clears it, so it is only meaningful right after
        /// the reader has returned null.
        /// </summary>
        public AppError error;
        /// <summary>
        /// Static, so one list is shared by every AppGuiFunction and by all callers of
        /// DividerInstances; it stays null until the setter is called.
        /// </summary>
        private static List<frmDividerSmartForm> _dividerInstances;

        public AppGuiFunction()
        {

        }

        /// <summary>
        /// Builds one ucCalibratedUnit per UNITS/UNIT element, in document order. A missing file
        /// gives an empty list rather than an error, but an existing file that is not well-formed
        /// XML makes Load throw, and nothing here catches that.
        /// </summary>
        public static List<ucCalibratedUnit> ReadUnitsIntoList(string pathToUnitsFile)
        {
            XmlDocument xmlDocUnits;
            XmlNodeList xmlNodeListUnits;
            XmlNode xmlNodeUnit;
            
            XmlNode xmlNodeUnitName;
            XmlNode xmlNodeShortUnitName;            
            XmlNode xmlNodeNumberOfPixels;
            XmlNode xmlNodeLengthInUnits;
            XmlNode xmlNodeUniqueTag;

            List<ucCalibratedUnit> result;
            ucCalibratedUnit ucUnit;

            result = new List<ucCalibratedUnit>();
            if (File.Exists(pathToUnitsFile))
            {
                xmlDocUnits = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched.
                xmlDocUnits.XmlResolver = null;
                xmlDocUnits.Load(pathToUnitsFile);

                // Only UNIT elements directly under a root named UNITS are read; a file with any
                // other root gives an empty list.
                xmlNodeListUnits = xmlDocUnits.SelectNodes("UNITS/UNIT");
                if (xmlNodeListUnits.Count > 0)
                {
                    foreach (XmlNode xmlNode in xmlNodeListUnits)
                    {
                        ucUnit = new ucCalibratedUnit();
                        // The unit is added before its fields are read, so a UNIT element with no
                        // recognised children still yields a unit with default values.
                        result.Add(ucUnit);

                        xmlNodeUnitName = xmlNode.SelectSingleNode("UNIT_NAME");
                        if (xmlNodeUnitName != null && xmlNodeUnitName.InnerText != null)
                        {
                            ucUnit.UnitName = xmlNodeUnitName.InnerText;
                        }
                        xmlNodeShortUnitName = xmlNode.SelectSingleNode("SHORT_UNIT_NAME");
                        if (xmlNodeShortUnitName != null && xmlNodeShortUnitName.InnerText != null)
                        {
                            ucUnit.ShortUnitName = xmlNodeShortUnitName.InnerText;
                        }
                        xmlNodeNumberOfPixels = xmlNode.SelectSingleNode("NUMBER_OF_PIXELS");
                        if (xmlNodeNumberOfPixels != null && xmlNodeNumberOfPixels.InnerText != null)
                        {
                            // Decimals are parsed with the current culture's number format. Text
                            // that fails to parse, such as an empty element, is ignored and leaves
                            // the property at its default, the same as a missing element.
                            try
                            {
                                ucUnit.NumberOfPixels = Convert.ToDecimal(xmlNodeNumberOfPixels.InnerText);
                            }
                            catch { }
                        }
                        xmlNodeLengthInUnits = xmlNode.SelectSingleNode("LENGTH_IN_UNITS");
                        if (xmlNodeLengthInUnits != null && xmlNodeLengthInUnits.InnerText != null)
                        {
                            try
                            {
                                ucUnit.LenghtInUnits = Convert.ToDecimal(xmlNodeLengthInUnits.InnerText);
                            }
                            catch { }
                        }
                        xmlNodeUniqueTag = xmlNode.SelectSingleNode("UNIQUE_ID");
                        if (xmlNodeUniqueTag != null && xmlNodeUniqueTag.InnerText != null)
                        {
                            ucUnit.TagForUnit = xmlNodeUniqueTag.InnerText;
                        }
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// Copies the five unit fields across one to one, with no conversion; the argument must not
        /// be null. A NumberOfPixels left at its default by an unparsed file is carried over
        /// unchanged.
        /// </summary>
        public static AppUnit ConstructAppUnitBasedOnUcCalibratedUnit(ucCalibratedUnit calibratedUc)
        {
            AppUnit result = new AppUnit();

            result.Tag = calibratedUc.TagForUnit;
            result.UnitName = calibratedUc.UnitName;
            result.NumberOfPixels = calibratedUc.NumberOfPixels;
            result.LengthInUnits = calibratedUc.LenghtInUnits;
            result.ShortUnitName = calibratedUc.ShortUnitName;

            return result;
        }
        /// <summary>
        /// Builds an in-memory document holding a declaration followed by one SHAPE root; nothing
        /// is written to disk here. Scalar fields come first, then one POINT_GROUP per key of
        /// shape.Points in the collection's enumeration order, then EXCLUDE_GROUP_NAMES only when
        /// there is at least one exclude key.
        /// </summary>
        public XmlDocument CreateXMLDocumentForAppShape(AppShape shape)
        {
            XmlNode xmlDeclaration = null;
            XmlElement xmlSHAPE = null;
            XmlDocument xmlDoc = new XmlDocument();
            XmlNode nodeParent = null;
            XmlNode nodeTemp1 = null;
            XmlNode nodeTemp2 = null;
            XmlNode nodeTemp3 = null;
            XmlNode nodeTemp4 = null;

            // The declaration is appended before the root element because a declaration must be
            // the document's first node.
            xmlDeclaration = xmlDoc.CreateNode(XmlNodeType.XmlDeclaration, "", "");
            xmlDoc.AppendChild(xmlDeclaration);

            xmlSHAPE = xmlDoc.CreateElement("", "SHAPE", "");

            nodeParent = xmlDoc.CreateElement("", "SHAPE_NAME", "");
            nodeParent.InnerText = shape.ShapeName;            
            xmlSHAPE.AppendChild(nodeParent);

            nodeParent = xmlDoc.CreateElement("", "LOCATION_X", "");
            nodeParent.InnerText = shape.Location.X.ToString();
            xmlSHAPE.AppendChild(nodeParent);

            nodeParent = xmlDoc.CreateElement("", "LOCATION_Y", "");
            nodeParent.InnerText = shape.Location.Y.ToString();
            xmlSHAPE.AppendChild(nodeParent);

            nodeParent = xmlDoc.CreateElement("", "WIDTH", "");
            nodeParent.InnerText = shape.Size.Width.ToString();
            xmlSHAPE.AppendChild(nodeParent);

            nodeParent = xmlDoc.CreateElement("", "HEIGHT", "");
            nodeParent.InnerText = shape.Size.Height.ToString();
            xmlSHAPE.AppendChild(nodeParent);

            nodeParent = xmlDoc.CreateElement("", "CORNER_X", "");
            nodeParent.InnerText = shape.CornerLocationX.ToString();
            xmlSHAPE.AppendChild(nodeParent);

            nodeParent = xmlDoc.CreateElement("", "CORNER_Y", "");
            nodeParent.InnerText = shape.CornerLocationY.ToString();
            xmlSHAPE.AppendChild(nodeParent);

            nodeParent = xmlDoc.CreateElement("", "CORNER_NEEDS_REGION", "");
            // Written as lowercase true or false; the reader compares case-insensitively against
            // TRUE, so either case reads back correctly.
            nodeParent.InnerText = (shape.NeedsRegionForCorner == true) ? "true" : "false";
            xmlSHAPE.AppendChild(nodeParent);

            nodeParent = xmlDoc.CreateElement("", "POINT_GROUPS", "");
            xmlSHAPE.AppendChild(nodeParent);
            // Every key gets a POINT_GROUP with its GROUP_NAME, even when its value is neither a
            // point list nor an ellipse, so the group name itself survives a round trip.
            foreach (string key in shape.Points.Keys)
            {
                nodeTemp1 = xmlDoc.CreateElement("", "POINT_GROUP", "");
                nodeParent.AppendChild(nodeTemp1);

                nodeTemp2 = xmlDoc.CreateElement("", "GROUP_NAME", "");
                nodeTemp2.InnerText = key;
                nodeTemp1.AppendChild(nodeTemp2);

                if (shape.Points[key] is List<Point>)
                {
                    List<Point> points = (List<Point>)shape.Points[key];
                    // An empty list produces no POINTS element; when read back, a name without the
                    // ELLIPSE prefix still gets a new empty list, so the group is kept.
                    if (points.Count > 0)
                    {
                        nodeTemp2 = xmlDoc.CreateElement("", "POINTS", "");
                        nodeTemp1.AppendChild(nodeTemp2);

                        foreach (Point point in points)
                        {
                            nodeTemp3 = xmlDoc.CreateElement("", "POINT", "");
                            nodeTemp2.AppendChild(nodeTemp3);

                            nodeTemp4 = xmlDoc.CreateElement("", "POINT_X", "");
                            nodeTemp4.InnerText = point.X.ToString();
                            nodeTemp3.AppendChild(nodeTemp4);

                            nodeTemp4 = xmlDoc.CreateElement("", "POINT_Y", "");
                            nodeTemp4.InnerText = point.Y.ToString();
                            nodeTemp3.AppendChild(nodeTemp4);
                        }
                    }
                }
                else if (key.ToUpper().StartsWith("ELLIPSE"))
                {
                    AppEllipse ellipse = (AppEllipse)shape.Points[key];

                    nodeTemp2 = xmlDoc.CreateElement("", "ELLIPSE", "");
                    nodeTemp1.AppendChild(nodeTemp2);

                    nodeTemp3 = xmlDoc.CreateElement("", "RECTANGLE_X", "");
                    nodeTemp3.InnerText = ellipse.ContainingRectangle.X.ToString();
                    nodeTemp2.AppendChild(nodeTemp3);

                    nodeTemp3 = xmlDoc.CreateElement("", "RECTANGLE_Y", "");
                    nodeTemp3.InnerText = ellipse.ContainingRectangle.Y.ToString();
                    nodeTemp2.AppendChild(nodeTemp3);

                    nodeTemp3 = xmlDoc.CreateElement("", "RECTANGLE_WIDTH", "");
                    nodeTemp3.InnerText = ellipse.ContainingRectangle.Width.ToString();
                    nodeTemp2.AppendChild(nodeTemp3);

                    nodeTemp3 = xmlDoc.CreateElement("", "RECTANGLE_HEIGHT", "");
                    nodeTemp3.InnerText = ellipse.ContainingRectangle.Height.ToString();
                    nodeTemp2.AppendChild(nodeTemp3);

                    // Only the red, green and blue components are written. Alpha is dropped, and
                    // the reader rebuilds the colour as fully opaque.
                    nodeTemp3 = xmlDoc.CreateElement("", "COLOR_R", "");
                    nodeTemp3.InnerText = ellipse.BackColor.R.ToString();
                    nodeTemp2.AppendChild(nodeTemp3);

                    nodeTemp3 = xmlDoc.CreateElement("", "COLOR_G", "");
                    nodeTemp3.InnerText = ellipse.BackColor.G.ToString();
                    nodeTemp2.AppendChild(nodeTemp3);

                    nodeTemp3 = xmlDoc.CreateElement("", "COLOR_B", "");
                    nodeTemp3.InnerText = ellipse.BackColor.B.ToString();
                    nodeTemp2.AppendChild(nodeTemp3);
                }
            }

            if (shape.ExcludeRegionKeys.Count > 0)
            {
                nodeParent = xmlDoc.CreateElement("", "EXCLUDE_GROUP_NAMES", "");
                xmlSHAPE.AppendChild(nodeParent);
                foreach (string key in shape.ExcludeRegionKeys)
                {
                    nodeTemp1 = xmlDoc.CreateElement("", "GROUP_NAME", "");
                    nodeTemp1.InnerText = key;
                    nodeParent.AppendChild(nodeTemp1);
                }
            }

            // The root is attached last, after all of its children have been built.
            xmlDoc.AppendChild(xmlSHAPE);

            return xmlDoc;
        }
        /// <summary>
        /// Matches list entries by FileName, ignoring case through ToUpper on both sides, and
        /// considers only items whose Tag is set. With no match, the new shape is appended under
        /// its ShapeName. With a match, only the first matching item is updated in place, so it
        /// keeps its position in the list.
        /// </summary>
        public void AddShapeToUserDefinedList(ListView listView1, AppShape shape)
        {
            ListViewItem listViewItem = new ListViewItem();
            listViewItem.Tag = shape;
            listViewItem.Text = shape.ShapeName;

            bool bItemAlreadyExists = false;
            AppShape shapeOldItemForSameFile = null;
            ListViewItem existingListViewItem = null;
            AppShape currentShape;
            foreach (ListViewItem lvi in listView1.Items)
            {
                                
                if (lvi.Tag != null)
                {
                    currentShape = (AppShape)lvi.Tag;
                    // shape.FileName and each tagged item's FileName must be non-null, or ToUpper
                    // throws.
                    if (currentShape.FileName.ToUpper().Equals(shape.FileName.ToUpper()))
                    {
                        bItemAlreadyExists = true;
                        existingListViewItem = lvi;
                        // On a match, the entry is reloaded from disk rather than taken from the
                        // argument. If that read fails, its error is shown and the entry stays.
                        shapeOldItemForSameFile = ReadAppShapeFromShapeFile(shape.FullFilePath);
                        if (shapeOldItemForSameFile == null)
                        {
                            error.HandleError(true, false);
                            return;
                        }
                        // ReadAppShapeFromShapeFile does not assign FullFilePath or FileName, so
                        // both are taken from the argument's path; for example, shapes/star.xml
                        // gives the file name star.xml.
                        shapeOldItemForSameFile.FullFilePath = shape.FullFilePath;
                        shapeOldItemForSameFile.FileName = Path.GetFileName(shape.FullFilePath);
                        break;
                    }
                }
            }

            if (!bItemAlreadyExists)
            {
                listView1.Items.Add(listViewItem);
            }
            else
            {
                existingListViewItem.Tag = shapeOldItemForSameFile;
                existingListViewItem.Text = shapeOldItemForSameFile.ShapeName;
            }
        }

        /// <summary>
        /// Returns a new AppShape read from a SHAPE document, or sets error and returns null if
        /// anything throws, including a failed Load. Scalar fields are forgiving: a missing or
        /// unparseable location, size or corner value becomes 0, and anything other than TRUE, in
        /// any case, leaves NeedsRegionForCorner false. Point and ellipse values are not forgiving:
        /// a missing or non-integer value there throws, and the whole read returns null.
        /// </summary>
        public AppShape ReadAppShapeFromShapeFile(string shapeFile)
        {
            AppShape result = null;
            XmlDocument xmlDocumentShape;

            XmlNode xmlNodeShapeName;
            XmlNode xmlNodeLocationX;
            XmlNode xmlNodeLocationY;
            int iLocationX, iLocationY;
            XmlNode xmlNodeWidth;
            XmlNode xmlNodeHeight;
            int iWidth, iHeight;
            XmlNode xmlNodeCornerX;
            XmlNode xmlNodeCornerY;
            int iCornerX, iCornerY;
            XmlNode xmlNodeNeedsRegion;
            bool bNeedsRegion;

            try
            {
                xmlDocumentShape = new XmlDocument();
                xmlDocumentShape.XmlResolver = null;
                xmlDocumentShape.Load(shapeFile);

                result = new AppShape();
                xmlNodeShapeName = xmlDocumentShape.SelectSingleNode("SHAPE/SHAPE_NAME");
                if (xmlNodeShapeName != null && xmlNodeShapeName.InnerText != null)
                {
                    result.ShapeName = xmlNodeShapeName.InnerText;
                }
                
                iLocationX = 0;
                iLocationY = 0;
                xmlNodeLocationX = xmlDocumentShape.SelectSingleNode("SHAPE/LOCATION_X");
                if (xmlNodeLocationX != null && xmlNodeLocationX.InnerText != null)
                {
                    try
                    {
                        iLocationX = Convert.ToInt32(xmlNodeLocationX.InnerText);
                    }
                    catch { }
                }
                xmlNodeLocationY = xmlDocumentShape.SelectSingleNode("SHAPE/LOCATION_Y");
                if (xmlNodeLocationY != null && xmlNodeLocationY.InnerText != null)
                {
                    try
                    {
                        iLocationY = Convert.ToInt32(xmlNodeLocationY.InnerText);
                    }
                    catch { }
                }
                result.Location = new Point(iLocationX, iLocationY);
                
                iWidth = 0;
                iHeight = 0;
                xmlNodeWidth = xmlDocumentShape.SelectSingleNode("SHAPE/WIDTH");
                if (xmlNodeWidth != null && xmlNodeWidth.InnerText != null)
                {
                    try
                    {
                        iWidth = Convert.ToInt32(xmlNodeWidth.InnerText);
                    }
                    catch { }
                }
                xmlNodeHeight = xmlDocumentShape.SelectSingleNode("SHAPE/HEIGHT");
                if (xmlNodeHeight != null && xmlNodeHeight.InnerText != null)
                {
                    try
                    {
                        iHeight = Convert.ToInt32(xmlNodeHeight.InnerText);
                    }
                    catch { }
                }
                result.Size = new Size(iWidth, iHeight);

                iCornerX = 0;
                iCornerY = 0;
                bNeedsRegion = false;
                xmlNodeCornerX = xmlDocumentShape.SelectSingleNode("SHAPE/CORNER_X");
                if (xmlNodeCornerX != null && xmlNodeCornerX.InnerText != null)
                {
                    try
                    {
                        iCornerX = Convert.ToInt32(xmlNodeCornerX.InnerText);
                    }
                    catch { }
                }
                xmlNodeCornerY = xmlDocumentShape.SelectSingleNode("SHAPE/CORNER_Y");
                if (xmlNodeCornerY != null && xmlNodeCornerY.InnerText != null)
                {
                    try
                    {
                        iCornerY = Convert.ToInt32(xmlNodeCornerY.InnerText);
                    }
                    catch { }
                }
                xmlNodeNeedsRegion = xmlDocumentShape.SelectSingleNode("SHAPE/CORNER_NEEDS_REGION");
                if (xmlNodeNeedsRegion != null && xmlNodeNeedsRegion.InnerText != null)
                {
                    try
                    {
                        string sBoolean = xmlNodeNeedsRegion.InnerText;
                        if (sBoolean.ToUpper().Equals("TRUE"))
                        {
                            bNeedsRegion = true;
                        }
                    }
                    catch { }
                }
                result.CornerLocationX = iCornerX;
                result.CornerLocationY = iCornerY;
                result.NeedsRegionForCorner = bNeedsRegion;
                
                {
                    XmlNodeList xmlNodeListGroupPoints;
                    xmlNodeListGroupPoints = xmlDocumentShape.SelectNodes("SHAPE/POINT_GROUPS/POINT_GROUP");
                    if (xmlNodeListGroupPoints.Count > 0)
                    {
                        XmlNode xmlNodePointGroup;
                        XmlNode xmlNodeGroupName;
                        XmlNodeList xmlNodeListPoints;

                        XmlNode xmlNodePointX;
                        XmlNode xmlNodePointY;
                        int iPointX;
                        int iPointY;

                        // Tracks the names already added, so Points.Add runs once per name. Points
                        // from a later group with the same name are appended to the list created
                        // for the first one.
                        List<string> listGroupNames = new List<string>();
                        foreach (XmlNode xmlPointGroup in xmlNodeListGroupPoints)
                        {
                            if (xmlPointGroup != null)
                            {
                                xmlNodeGroupName = xmlPointGroup.SelectSingleNode("GROUP_NAME");
                                if (xmlNodeGroupName != null && xmlNodeGroupName.InnerText != null)
                                {
                                    if (!listGroupNames.Contains(xmlNodeGroupName.InnerText))
                                    {
                                        // An ellipse group starts with a null placeholder that is
                                        // replaced below once its ELLIPSE element is read. Every
                                        // other group starts with an empty list for its POINTS to
                                        // fill.
                                        if (xmlNodeGroupName.InnerText.ToUpper().StartsWith("ELLIPSE"))
                                        {
                                            result.Points.Add(xmlNodeGroupName.InnerText, null);
                                        }
                                        else
                                        {
                                            result.Points.Add(xmlNodeGroupName.InnerText, new List<Point>());
                                        }
                                        listGroupNames.Add(xmlNodeGroupName.InnerText);
                                    }
                                }
                                xmlNodeListPoints = xmlPointGroup.SelectNodes("POINTS/POINT");
                                if (xmlNodeListPoints.Count > 0)
                                {
                                    foreach (XmlNode xmlNodePoint in xmlNodeListPoints)
                                    {
                                        xmlNodePointX = xmlNodePoint.SelectSingleNode("POINT_X");
                                        xmlNodePointY = xmlNodePoint.SelectSingleNode("POINT_Y");
                                        // These conversions are not wrapped in their own try. A
                                        // missing POINT_X or POINT_Y, or non-integer text, throws
                                        // and ends the whole read in the catch below.
                                        iPointX = Convert.ToInt32(xmlNodePointX.InnerText);
                                        iPointY = Convert.ToInt32(xmlNodePointY.InnerText);
                                        ((List<Point>)result.Points[xmlNodeGroupName.InnerText]).Add(new Point(iPointX, iPointY));
                                    }
                                }
                                //Ellipse?
                                XmlNode xmlNodeRectangleX, xmlNodeRectangleY, xmlNodeRectangleWidth, xmlNodeRectangleHeight
                                        , xmlNodeColorR, xmlNodeColorG, xmlNodeColorB ;
                                xmlNodeRectangleX = xmlPointGroup.SelectSingleNode("ELLIPSE/RECTANGLE_X");
                                xmlNodeRectangleY = xmlPointGroup.SelectSingleNode("ELLIPSE/RECTANGLE_Y");
                                xmlNodeRectangleWidth = xmlPointGroup.SelectSingleNode("ELLIPSE/RECTANGLE_WIDTH");
                                xmlNodeRectangleHeight = xmlPointGroup.SelectSingleNode("ELLIPSE/RECTANGLE_HEIGHT");
                                xmlNodeColorR = xmlPointGroup.SelectSingleNode("ELLIPSE/COLOR_R");
                                xmlNodeColorG = xmlPointGroup.SelectSingleNode("ELLIPSE/COLOR_G");
                                xmlNodeColorB = xmlPointGroup.SelectSingleNode("ELLIPSE/COLOR_B");
                                // An ELLIPSE element is used only when all four rectangle values
                                // exist. COLOR_R is then required, while a missing COLOR_G or
                                // COLOR_B defaults to 0; for example, R=255 with no G or B gives
                                // opaque red. A component outside 0 to 255 makes FromArgb throw,
                                // which fails the read.
                                if (xmlNodeRectangleX != null && xmlNodeRectangleY != null && xmlNodeRectangleWidth != null && xmlNodeRectangleHeight != null)
                                {
                                    int iRectangleWidth = 0;
                                    int iRectangleHeight = 0;
                                    int iRectangleX = 0;
                                    int iRectangleY = 0;
                                    iRectangleWidth =  Convert.ToInt32(xmlNodeRectangleWidth.InnerText);
                                    iRectangleHeight =  Convert.ToInt32(xmlNodeRectangleHeight.InnerText);
                                    iRectangleX =  Convert.ToInt32(xmlNodeRectangleX.InnerText);
                                    iRectangleY =  Convert.ToInt32(xmlNodeRectangleY.InnerText);

                                    AppEllipse ellipse = new AppEllipse();
                                    ellipse.ContainingRectangle = new Rectangle(iRectangleX, iRectangleY, iRectangleWidth, iRectangleHeight);

                                    int R = 0;
                                    int G = 0;
                                    int B = 0;
                                    R = Convert.ToInt32(xmlNodeColorR.InnerText);
                                    if (xmlNodeColorG != null)
                                    {
                                        G = Convert.ToInt32(xmlNodeColorG.InnerText);
                                    }
                                    if (xmlNodeColorB != null)
                                    {
                                        B = Convert.ToInt32(xmlNodeColorB.InnerText);
                                    }

                                    ellipse.BackColor = Color.FromArgb(R, G, B);

                                    // Replaces whatever value was stored under the group's name:
                                    // the null placeholder, or the empty list when the name lacks
                                    // the ELLIPSE prefix.
                                    result.Points[xmlNodeGroupName.InnerText] = ellipse;
                                }
                            }
                        }
                    }
                }
                {
                    XmlNodeList xmlNodeListGroupNamesToExclude;
                    xmlNodeListGroupNamesToExclude = xmlDocumentShape.SelectNodes("SHAPE/EXCLUDE_GROUP_NAMES/GROUP_NAME");
                    if (xmlNodeListGroupNamesToExclude.Count > 0)
                    {
                        List<string> excludeKeyNames = new List<string>();
                        foreach (XmlNode xmlNode in xmlNodeListGroupNamesToExclude)
                        {
                            // Duplicate exclude names are dropped, keeping the first-seen order.
                            // ExcludeRegionKeys is replaced only when at least one name is listed;
                            // otherwise it keeps the value a new AppShape starts with.
                            if (xmlNode != null && xmlNode.InnerText != null && !excludeKeyNames.Contains(xmlNode.InnerText))
                            {
                                excludeKeyNames.Add(xmlNode.InnerText);
                            }
                        }
                        result.ExcludeRegionKeys = excludeKeyNames;
                    }
                }
                
            }
            catch (Exception exc)
            {
                // The detail text joins the exception message and stack trace. Showing the error
                // is left to the caller, as AddShapeToUserDefinedList does.
                error = new AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_READ_SHAPE_FROM_SHAPE_FILE,
                                ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_READ_SHAPE_FROM_SHAPE_FILE_DETAILS,
                                exc.Message + " " + exc.StackTrace,
                                ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_READ_SHAPE_FROM_SHAPE_FILE_TEXT);
                return null;
            }

            return result;
        }


        /// <summary>
        /// Returns a new bitmap with the same width and height as the source, with the source drawn
        /// rotated by angle degrees, clockwise on screen, about offset. Parts turned outside the
        /// frame are clipped, and uncovered pixels stay transparent. For a 100 by 100 image with
        /// offset (50,50) and angle 90, the source pixel at (100,50) lands at (50,100).
        /// </summary>
        public static Bitmap RotateImage(Image image, PointF offset, float angle)
        {
            if (image == null)
                throw new ArgumentNullException("image");

            Bitmap rotatedImage = new Bitmap(image.Width, image.Height);
            // A bitmap made in memory by Mono's GDI+ has a resolution of 0, which SetResolution
            // refuses; the new bitmap then keeps its own.
            if (image.HorizontalResolution > 0 && image.VerticalResolution > 0)
            {
                rotatedImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);
            }

            // Together the three transforms move each drawn point so that offset becomes the
            // origin, rotate it, then move it back, which makes offset the pivot. Without the two
            // translations, the image would turn about its top-left corner instead.
            Graphics gfx = Graphics.FromImage(rotatedImage);
            gfx.TranslateTransform(offset.X, offset.Y);
            gfx.RotateTransform(angle);
            gfx.TranslateTransform(-offset.X, -offset.Y);
            gfx.DrawImage(image, new PointF(0, 0));

            return rotatedImage;
        }
        /// <summary>
        /// Exposes the shared static list itself rather than a copy, so a change made through any
        /// caller is seen by all of them.
        /// </summary>
        public static List<frmDividerSmartForm> DividerInstances
        {
            get { return AppGuiFunction._dividerInstances; }
            set { AppGuiFunction._dividerInstances = value; }
        }
    }
}
