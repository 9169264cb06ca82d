/*
 * Holds the display and measurement options for one measuring line as private fields behind
 * get/set properties that store and return values unchanged, with no validation, conversion or
 * change notification. Defaults come from field initializers and are then assigned again by the
 * constructor, so a changed default has to be edited in both places to stay consistent. No
 * property is linked to another: choosing a unit does not touch the distance fields or the custom
 * unit, so callers decide which values belong together.
 */
using System.Drawing;

using ApplicationWrapper;


namespace ApplicationWrapper
{
    /// <summary>
    /// Plain holder for the measuring line's settings. Every field is reset to the same value in
    /// the constructor, so a new instance starts in pixels, in non-split mode, with a red line.
    /// </summary>
    public class AppDividerSettings
    {
        /// <summary>
        /// Both line sizes start at 0, and their setters accept any int, including negative values.
        /// </summary>
        int _lineLength = 0;
        int _lineWidth = 0;
        /// <summary>
        /// Has no initializer, so it is null until the constructor runs. The constructor sets it to
        /// string.Empty, so after construction it is null only if a caller assigns null.
        /// </summary>
        string _skinName;
        /// <summary>
        /// Has no initializer, so before the constructor body runs it holds the enum's zero value.
        /// The constructor then sets PIXELS. The functionality mode field below works the same way,
        /// ending as NORMAL.
        /// </summary>
        ApplicationGeneral.AppDefs.DIVIDER_UNIT _dividerUnit;
        /// <summary>
        /// Stays null until a calibrated unit is chosen. Read it only when DividerUnit selects the
        /// custom unit.
        /// </summary>
        AppUnit _customDividerUnit = null;
        /// <summary>
        /// The distance fields are stored side by side with no conversion between them. Whoever
        /// sets one must keep the others in step.
        /// </summary>
        decimal _distanceInPixels = 0;
        decimal _distanceInMillimeters = 0;
        decimal _distanceInCms = 0;
        decimal _distanceInInches = 0;
        decimal _distanceInCustomUnit = 0;
        /// <summary>
        /// Red is set here and again in the constructor, so both places must change together.
        /// </summary>
        Color _dividerLineColor = Color.Red;
        bool _showWhiteEllipse = false;
        ApplicationGeneral.AppDefs.DIVIDER_FUNCTIONALITY_MODE _functionalityMode;
        bool _showLineLength = false;
        bool _showTrigonometry = false;
        bool _lineOverDivider = false;
        bool _showDividerCirclePath = false;
        bool _showScreenSplitterLines = false;
        /// <summary>
        /// The subdivision count starts at 0 and is stored as given, with no clamping of negative
        /// values.
        /// </summary>
        int _subdivisionCount = 0;
        /// <summary>
        /// Subdivisions default to zero lines, each 1 pixel wide and 50 long.
        /// </summary>
        int _subdivisionLineWidth = 1;
        int _subdivisionLineLength = 50;
        bool _showDividerName = true;
        bool _showAboveAndBelowAngles = false;
        bool _dividersmallControlsVisibility = true;
        /// <summary>
        /// Default radius is 100.
        /// </summary>
        int _radius = 100;
        bool _showFourSmallRectangles = false;

        /// <summary>
        /// Reassigns the values the field initializers already give. The custom unit is not touched
        /// here, so a new instance has a null CustomDividerUnit.
        /// </summary>
        public AppDividerSettings()
        {
            _lineLength = 0;
            _lineWidth = 0;
            _dividerUnit = ApplicationGeneral.AppDefs.DIVIDER_UNIT.PIXELS;
            _distanceInPixels = 0;
            _distanceInCms = 0;
            _distanceInInches = 0;
            // _distanceInMillimeters is not reset here. It relies on its field initializer of 0.
            _distanceInCustomUnit = 0;
            
            _dividerLineColor = Color.Red;

            // The only default for the skin name. Without this line, SkinName would return null on
            // a new instance.
            _skinName = string.Empty;
            _showWhiteEllipse = false;
            _functionalityMode = ApplicationGeneral.AppDefs.DIVIDER_FUNCTIONALITY_MODE.NORMAL;
            _showLineLength = false;
            _showTrigonometry = false;
            _lineOverDivider = false;
            _showDividerCirclePath = false;
            _showScreenSplitterLines = false;
            // Zero subdivisions by default, while the width of 1 and length of 50 still apply once
            // a count is set.
            _subdivisionCount = 0;
            _subdivisionLineWidth = 1;
            _subdivisionLineLength = 50;
            _showDividerName = true;
            _showAboveAndBelowAngles = false;
            _dividersmallControlsVisibility = true;
            _radius = 100;
            _showFourSmallRectangles = false;
        }

        public int LineLength
        {
            get { return _lineLength; }
            set { _lineLength = value; }
        }
        public int LineWidth
        {
            get { return _lineWidth; }
            set { _lineWidth = value; }
        }
        /// <summary>
        /// Accepts null and empty strings without checking.
        /// </summary>
        public string SkinName
        {
            get { return _skinName; }
            set { _skinName = value; }
        }
        /// <summary>
        /// Setting the unit does not convert, clear or recompute any distance field, and it does
        /// not check whether CustomDividerUnit has been assigned.
        /// </summary>
        public ApplicationGeneral.AppDefs.DIVIDER_UNIT DividerUnit
        {
            get { return _dividerUnit; }
            set { _dividerUnit = value; }
        }
        /// <summary>
        /// Accepts null, which clears a previously chosen calibrated unit without changing
        /// DividerUnit.
        /// </summary>
        public AppUnit CustomDividerUnit
        {
            get { return _customDividerUnit; }
            set { _customDividerUnit = value; }
        }
        /// <summary>
        /// Each distance setter writes only its own field. For example, setting 100 pixels leaves
        /// the millimeter, centimeter, inch and custom values as they were.
        /// </summary>
        public decimal DistanceInPixels
        {
            get { return _distanceInPixels; }
            set { _distanceInPixels = value; }
        }
        public decimal DistanceInMillimeters
        {
            get { return _distanceInMillimeters; }
            set { _distanceInMillimeters = value; }
        }
        public decimal DistanceInCms
        {
            get { return _distanceInCms; }
            set { _distanceInCms = value; }
        }
        public decimal DistanceInInches
        {
            get { return _distanceInInches; }
            set { _distanceInInches = value; }
        }
        public decimal DistanceInCustomUnit
        {
            get { return _distanceInCustomUnit; }
            set { _distanceInCustomUnit = value; }
        }
        /// <summary>
        /// Any Color is accepted, including transparent ones, and it is stored as given.
        /// </summary>
        public Color DividerLineColor
        {
            get { return _dividerLineColor; }
            set { _dividerLineColor = value; }
        }
        public bool ShowWhiteEllipse
        {
            get { return _showWhiteEllipse; }
            set { _showWhiteEllipse = value; }
        }
        public ApplicationGeneral.AppDefs.DIVIDER_FUNCTIONALITY_MODE FunctionalityMode
        {
            get { return _functionalityMode; }
            set { _functionalityMode = value; }
        }
        public bool ShowLineLength
        {
            get { return _showLineLength; }
            set { _showLineLength = value; }
        }
        public bool ShowTrigonometry
        {
            get { return _showTrigonometry; }
            set { _showTrigonometry = value; }
        }
        public bool LineOverDivider
        {
            get { return _lineOverDivider; }
            set { _lineOverDivider = value; }
        }
        public bool ShowDividerCirclePath
        {
            get { return _showDividerCirclePath; }
            set { _showDividerCirclePath = value; }
        }
        public bool ShowScreenSplitterLines
        {
            get { return _showScreenSplitterLines; }
            set { _showScreenSplitterLines = value; }
        }
        /// <summary>
        /// Stored as given, so 0 or a negative count reaches callers unchanged.
        /// </summary>
        public int SubdivisionCount
        {
            get { return _subdivisionCount; }
            set { _subdivisionCount = value; }
        }
        public int SubdivisionLineWidth
        {
            get { return _subdivisionLineWidth; }
            set { _subdivisionLineWidth = value; }
        }
        public int SubdivisionLineLength
        {
            get { return _subdivisionLineLength; }
            set { _subdivisionLineLength = value; }
        }
        public bool ShowDividerName
        {
            get { return _showDividerName; }
            set { _showDividerName = value; }
        }
        public bool ShowAboveAndBelowAngles
        {
            get { return _showAboveAndBelowAngles; }
            set { _showAboveAndBelowAngles = value; }
        }
        public bool DividersmallControlsVisibility
        {
            get { return _dividersmallControlsVisibility; }
            set { _dividersmallControlsVisibility = value; }
        }
        /// <summary>
        /// No range check is made: 0 or a negative radius is stored and returned as is.
        /// </summary>
        public int Radius
        {
            get { return _radius; }
            set { _radius = value; }
        }
        /// <summary>
        /// Defaults to false both here and in the constructor.
        /// </summary>
        public bool ShowFourSmallRectangles
        {
            get { return _showFourSmallRectangles; }
            set { _showFourSmallRectangles = value; }
        }
    }
}
