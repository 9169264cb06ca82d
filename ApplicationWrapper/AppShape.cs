/*
 * Holds a shape's description as plain settable state: its kind, naming and file location,
 * geometry, a keyed point table, keys to exclude, and corner data. No member computes anything;
 * each property returns or replaces its backing field, so the hashtable and list are shared by
 * reference with callers.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Collections;

namespace ApplicationWrapper
{
    public class AppShape
    {
        SHAPE_TYPE _shapeType;
        string _fileName;
        string _fullFilePath;
        string _shapeName;
        /// <summary>
        /// Keys and values are untyped objects, so readers have to cast whatever entries callers
        /// put in.
        /// </summary>
        Hashtable _points;
        List<string> _excludeRegionKeys;
        Size _size;
        Point _location;
        /// <summary>
        /// This flag and the two coordinates below are independent fields; nothing here ties them
        /// together, and the coordinates stay zero when unset.
        /// </summary>
        bool _needsRegionForCorner;
        int _cornerLocationX;
        int _cornerLocationY;
        
        public enum SHAPE_TYPE
        {
            PREDEFINED,USER_DEFINED
        }

        /// <summary>
        /// Starts as a predefined shape with empty strings, empty collections and zero size and
        /// location, so no property is null until a setter assigns null.
        /// </summary>
        public AppShape()
        {
            _shapeType = SHAPE_TYPE.PREDEFINED;
            _shapeName = string.Empty;
            _points = new Hashtable();
            _excludeRegionKeys = new List<string>();
            _size = new Size(0, 0);
            _location = new Point(0, 0);
            _fileName = string.Empty;
            _fullFilePath = string.Empty;
        }

        public SHAPE_TYPE ShapeType
        {
            get { return _shapeType; }
            set { _shapeType = value; }
        }

        public Size Size
        {
            get { return _size; }
            set { _size = value; }
        }

        public Point Location
        {
            get { return _location; }
            set { _location = value; }
        }

        public List<string> ExcludeRegionKeys
        {
            get { return _excludeRegionKeys; }
            set { _excludeRegionKeys = value; }
        }

        public string ShapeName
        {
            get { return _shapeName; }
            set { _shapeName = value; }
        }

        public Hashtable Points
        {
            get { return _points; }
            set { _points = value; }
        }

        public bool NeedsRegionForCorner
        {
            get { return _needsRegionForCorner; }
            set { _needsRegionForCorner = value; }
        }

        public int CornerLocationX
        {
            get { return _cornerLocationX; }
            set { _cornerLocationX = value; }
        }

        public int CornerLocationY
        {
            get { return _cornerLocationY; }
            set { _cornerLocationY = value; }
        }

        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        public string FullFilePath
        {
            get { return _fullFilePath; }
            set { _fullFilePath = value; }
        }
    }
}
