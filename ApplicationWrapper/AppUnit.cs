/*
 * Holds a measurement unit's full and short names, a tag, and two decimal amounts, a pixel count
 * and a length in units, all starting empty or zero; only the display text is derived.
 */
namespace ApplicationWrapper
{
    public class AppUnit
    {
        string _unitName;
        string _shortUnitName;
        decimal _numberOfPixels;
        decimal _lengthInUnits;
        string _tag;

        public AppUnit()
        {
            _unitName = string.Empty;
            _shortUnitName = string.Empty;
            _numberOfPixels = 0;
            _lengthInUnits = 0;
            _tag = string.Empty;
        }

        /// <summary>
        /// Short name first, then full name: short "cm" and full "centimeter" give "cm -
        /// centimeter", and the empty defaults give " - ".
        /// </summary>
        public override string ToString()
        {
            return _shortUnitName + " - " + _unitName;
        }

        public string UnitName
        {
            get { return _unitName; }
            set { _unitName = value; }
        }

        public decimal NumberOfPixels
        {
            get { return _numberOfPixels; }
            set { _numberOfPixels = value; }
        }

        public decimal LengthInUnits
        {
            get { return _lengthInUnits; }
            set { _lengthInUnits = value; }
        }

        public string Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        public string ShortUnitName
        {
            get { return _shortUnitName; }
            set { _shortUnitName = value; }
        }
    }
}
