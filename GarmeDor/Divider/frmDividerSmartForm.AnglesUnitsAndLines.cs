/*
 * Handles the divider form's unit conversion, point spacing, dragging and menu commands. The
 * divider's shape lives in _initialPoints: the X gap between the first two points sets the spacing
 * for all of them. That gap is converted to and from pixels, centimetres, inches, millimetres or a
 * custom unit, with one pixel taken off when reading and added back when placing. Nearly every
 * change rebuilds _initialAngles and _initialRadiuses from the points and then calls
 * RedrawDivider, in that order. When ActiveLicenseKey or PrimaryA is empty, spacing, line count,
 * line lengths and widths are capped.
 */
#pragma warning disable CA1416
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Collections.Generic;

using GarmeDor.PrimaryProjects;

namespace GarmeDor.Divider
{
    public partial class frmDividerSmartForm : AppGeneralForm
    {
        /// <summary>
        /// Converts a length already in pixels to a whole number of pixels using the current
        /// interpretation setting: FLOOR truncates, LESSTHAN5FLOOR_GREATERISCEIL rounds half up on
        /// the first decimal, CEIL takes the ceiling. Any other setting returns the value unchanged.
        /// </summary>
        public Decimal ArrangeValueAccordingToInterpretationSetting(Decimal _lineLengthValueTransformedTmp)
        {
            // The unit factors (e.g. 96 / 2.54) are not exact in Decimal, so a length of exactly
            // 43 px can arrive as 42.999...998; ten decimals drop that residue before the rule.
            _lineLengthValueTransformedTmp = Math.Round(_lineLengthValueTransformedTmp, 10);
            // The setting is read from the shared context on each call. A setting that matches
            // none of the three branches returns the value rounded to ten decimals rather than a
            // whole number, and callers that cast to int then truncate it.
            if (ApplicationGeneral.AppCurrentContext.GetInstance().UnitOfMeasurementInterpretation == ApplicationGeneral.AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.FLOOR)
            {
                _lineLengthValueTransformedTmp = Math.Floor(_lineLengthValueTransformedTmp);
            }
            else if (ApplicationGeneral.AppCurrentContext.GetInstance().UnitOfMeasurementInterpretation == ApplicationGeneral.AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.LESSTHAN5FLOOR_GREATERISCEIL)
            {
                Decimal _remainder = _lineLengthValueTransformedTmp - Math.Floor(_lineLengthValueTransformedTmp);
                Decimal _secondDecimalPoint = Math.Floor(_remainder * 10);
                // Only the first decimal digit decides the direction. For 37.795 the remainder is
                // 0.795, the digit is 7 and the result is 38; for 42.49 the digit is 4 and the
                // result is 42.
                if (_secondDecimalPoint < 5)
                {
                    _lineLengthValueTransformedTmp = Math.Floor(_lineLengthValueTransformedTmp);
                }
                else
                {
                    _lineLengthValueTransformedTmp = Math.Floor(_lineLengthValueTransformedTmp + 1);
                }
                // IF THE REMAINDER IS 0.5 OR GREATER ADD 1 POINT TO THE PRIMARY LINE LENGTH
            }
            else if (ApplicationGeneral.AppCurrentContext.GetInstance().UnitOfMeasurementInterpretation == ApplicationGeneral.AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.CEIL)
            {
                _lineLengthValueTransformedTmp = Math.Ceiling(_lineLengthValueTransformedTmp);
            }
            return _lineLengthValueTransformedTmp;
        }
		/// <summary>
		/// Drops the fraction by flooring, then adds 360 once to a negative result. For example,
		/// -30.4 floors to -31 and becomes 329. Inputs from -360 up to below 360 end in the range 0
		/// to 359, while values of 360 or more are returned unchanged.
		/// </summary>
		public double Get360DegreesAngle(double angle)
		{
			double _angle = angle;
			_angle = Math.Floor(_angle);
			if (_angle < 0)
			{
				_angle = 360 + _angle;
			}
			return _angle;
		}
		/// <summary>
		/// Like Get360DegreesAngle, but it keeps two decimals by flooring the value times 100. For
		/// example, -12.345 gives floor(-1234.5) / 100 = -12.35, which becomes about 347.65. The
		/// result is a double, so the two decimals are approximate.
		/// </summary>
		public double Get360DegreesCobbAngle(double angle)
		{
			double _angle = angle;
			_angle = Math.Floor(_angle * 100) / 100;
			if (_angle < 0)
			{
				_angle = 360 + _angle;
			}
			return _angle;
		}
		/// <summary>
		/// Rebuilds both lists so that index i of each describes _initialPoints[i]. Only X is used:
		/// the angle records which side of the middle point's X the point lies on, and the radius
		/// is the horizontal distance to that X. With null points the lists are left as they were.
		/// </summary>
		public void RecalculateInitialAnglesAndRadiuses()
		{
            if (_initialPoints == null)
            {
                return;
            }
            Point _pointMiddle = AppGeometryOperations.GetMiddlePointX(_initialPoints);
			_initialAngles.Clear();
			_initialRadiuses.Clear();
			foreach (Point _point in _initialPoints)
			{
				// A point exactly at the middle X counts as the right side and gets angle 0.
				if (_point.X < _pointMiddle.X)
				{
					_initialAngles.Add(180);
				}
				else
				{
					_initialAngles.Add(0);
				}
				_initialRadiuses.Add(Math.Abs(_pointMiddle.X - _point.X));
			}
		}
		/// <summary>
		/// Applies the same side-and-distance rule to a single point and packs the result into a
		/// Size, with Width as the angle (0 or 180) and Height as the radius. Returns 0, 0 when
		/// there are no initial points.
		/// </summary>
		public Size GetInitialAngleAndInitialRadiusBasedOnPoint(Point point)
		{
            if (_initialPoints == null)
            {
                return new Size(0, 0);
            }
            Point _pointMiddle = AppGeometryOperations.GetMiddlePointX(_initialPoints);
			int _angle = 0;
			if (point.X < _pointMiddle.X)
			{
				_angle = 180;
			}
			else
			{
				_angle = 0;
			}
			int _radius = Math.Abs(_pointMiddle.X - point.X);
			return new Size(_angle, _radius);
		}
		private void frmDividerSmartForm_MouseMove(object sender, MouseEventArgs e)
		{
			if (_isDragging)
			{
				// The two assignments together move the centre by e.X minus the last recorded
				// mouse X. For example, a last X of 100 and e.X of 105 shift the centre 5 px
				// right.
				xMouseMove = e.X + _dividerCenter.X;
				yMouseMove = e.Y + _dividerCenter.Y;
				_dividerCenter.X = xMouseMove - _startDraggingDividerCenterX;
				_dividerCenter.Y = yMouseMove - _startDraggingDividerCenterY;
				RedrawDivider();
				// The recorded position is reset after each move, so the next event applies only
				// the movement since this one and shifts do not add up.
				_startDraggingDividerCenterX = e.X;
				_startDraggingDividerCenterY = e.Y;
				// Runs after the centre has been updated and redrawn, so the helper forms are
				// placed from the new centre.
				DividerIsMovingSoMoveDependantForms();
			}
		}
		public void DividerIsMovingSoMoveDependantForms()
		{
			// Any change to _dividerCenter has to be followed by this call, or the mover and the
			// four line-dragger forms stay where they were.
			CirclePathMover.PointOfOrigin = _dividerCenter;
			// Both mover calls receive the divider angle negated and shifted by -90, so an angle
			// of 30 gives -120. The line draggers take no angle.
			CirclePathMover.ModifyLeftAndTop(-_dividerAngle - 90);
			CirclePathMover.ModifyLeftAndTopForCirclePathMoverHelperForms(-_dividerAngle - 90);
			LineDraggerVerticalLineSize.ModifyLeftAndTop();
			LineDraggerWidthLine.ModifyLeftAndTop();
			LineDraggerWidthLineSubdivision.ModifyLeftAndTop();
			LineDraggerVerticalLineSizeSubdivision.ModifyLeftAndTop();
		}
		private void frmDividerSmartForm_MouseUp(object sender, MouseEventArgs e)
		{
			// Ends the drag, and later MouseMove events are ignored until the next button press.
			_isDragging = false;
		}
		private void frmDividerSmartForm_MouseDown(object sender, MouseEventArgs e)
		{
			_startDraggingX = e.X;
			_startDraggingY = e.Y;
			// Seeds the drag reference with the press position. MouseMove measures each step from
			// here and then replaces it.
			_startDraggingDividerCenterX = e.X;
			_startDraggingDividerCenterY = e.Y;
			_isDragging = true;
		}
		/// <summary>
		/// Changes the spacing between divider points by addValue, given in the current unit. The
		/// first pass only checks the new spacing and returns with nothing changed if it would be
		/// under 1 px or, when the license values are empty, over 51 px. The second pass stores the
		/// new unit distance snapped to whole pixels and re-places every point after the first.
		/// </summary>
		public void AddXValueBetweenPoints(Decimal addValue)
		{
			if (_dividerUnit == ApplicationGeneral.AppDefs.DIVIDER_UNIT.PIXELS)
			{
				int x = 0;
				// The loop runs at most once. With two or more points, x is points[1].X minus
				// points[0].X; with fewer, x stays 0.
				for (int i = 1; i < _initialPoints.Count; i++)
				{
					if (i == 1)
					{
						x = _initialPoints[1].X - _initialPoints[0].X;
						break;
					}
				}
				if ((Decimal)x + addValue < 1)
				{
					return;
				}
                // In pixels the cap tests the new spacing itself, whatever the sign of addValue.
                // The other units cap only growth (addValue > 0), so a spacing above 51 px can
                // still be reduced there.
                if ((ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) || AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) && (Decimal)x + addValue > 51)
				{
					return;
				}
			}
			else if (_dividerUnit == ApplicationGeneral.AppDefs.DIVIDER_UNIT.CENTIMETERS)
			{
				Decimal _cmCandidate = _distanceInCms + addValue;
				if (_cmCandidate <= 0)
				{
					return;
				}
				// Pixels per centimetre. At 96 DPI this is 96 / 2.54, about 37.795, so a 1 cm
				// candidate becomes 38 px under the rounding setting.
				Decimal _axisXUpdated = ApplicationGeneral.AppCurrentContext.GetInstance().DotsPerInchX / (Decimal)2.54;
				Decimal _lineLengthValueTransformedTmp = _axisXUpdated * _cmCandidate;
				int _x = (int)ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);
				if (_x <= 0)
				{
					return;
				}
                if ((ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) || AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) && (addValue > 0 && _x > 51))
				{
					return;
				}
			}
			else if (_dividerUnit == ApplicationGeneral.AppDefs.DIVIDER_UNIT.INCHES)
			{
				Decimal _inCandidate = _distanceInInches + addValue;
				if (_inCandidate <= 0)
				{
					return;
				}
				// One inch is DotsPerInchX pixels, so 0.5 in at 96 DPI is exactly 48 px.
				Decimal _axisXUpdated = ApplicationGeneral.AppCurrentContext.GetInstance().DotsPerInchX;
				Decimal _lineLengthValueTransformedTmp = _axisXUpdated * _inCandidate;
				int _x = (int)ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);
				if (_x <= 0)
				{
					return;
				}
                if ((ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) || AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) && (addValue > 0 && _x > 51))
				{
					return;
				}
			}
			else if (_dividerUnit == ApplicationGeneral.AppDefs.DIVIDER_UNIT.MILLIMETERS)
			{
				Decimal _mlCandidate = _distanceInMillimeters + addValue;
				if (_mlCandidate <= 0)
				{
					return;
				}
				// Pixels per millimetre. At 96 DPI this is 96 / 25.4, about 3.7795, so 10 mm is
				// about 37.795 px.
				Decimal _axisXUpdated = ApplicationGeneral.AppCurrentContext.GetInstance().DotsPerInchX / (Decimal)25.4;
				Decimal _lineLengthValueTransformedTmp = _axisXUpdated * _mlCandidate;
				int _x = (int)ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);
				if (_x <= 0)
				{
					return;
				}
                if ((ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) || AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) && (addValue > 0 && _x > 51))
				{
					return;
				}
			}
			else if (_dividerUnit == ApplicationGeneral.AppDefs.DIVIDER_UNIT.CUSTOM_UNIT)
			{
                if (_customDividerUnit != null)
                {
                    Decimal _customCandidate = _distanceInCustomUnit + addValue;
                    if (_customCandidate <= 0)
                    {
                        return;
                    }
                    Decimal _axisXUpdated = 1;
                    // The custom unit sets its own scale as NumberOfPixels per LengthInUnits. For
                    // example, 100 pixels for 2 units gives 50 px per unit.
                    _axisXUpdated = _customDividerUnit.NumberOfPixels / _customDividerUnit.LengthInUnits;
                    Decimal _lineLengthValueTransformedTmp = _axisXUpdated * _customCandidate;
                    int _x = (int)ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);
                    if (_x <= 0)
                    {
                        return;
                    }
                    if (ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) || AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty))
                    {
                        if (addValue > 0 && _x > 51)
                        {
                            return;
                        }
                    }
                }
            }
            // From here on the checks have passed, and the state is changed.
            Point _pointMiddle = AppGeometryOperations.GetMiddlePointX(_initialPoints);
			Decimal _xConvertedValue = 0;
			if (_dividerUnit == ApplicationGeneral.AppDefs.DIVIDER_UNIT.PIXELS)
			{
				int _x = 0;
				for (int i = 1; i < _initialPoints.Count; i++)
				{
					if (i == 1)
					{
                        _x = _initialPoints[1].X - _initialPoints[0].X;
						break;
					}
                }
				// Records the pixel gap as it was before addValue is applied.
				_distanceInPixels = _x;
				// Holds the new length minus one pixel. The loop below adds the pixel back, so a
				// gap of 20 px with addValue 1 becomes 21 px.
				_xConvertedValue = (Decimal)(_x - 1) + addValue;
            }
			else if (_dividerUnit == ApplicationGeneral.AppDefs.DIVIDER_UNIT.CENTIMETERS)
			{
				_distanceInCms = _distanceInCms + addValue;
				Decimal _dividerOperationSizeAxisX = ApplicationGeneral.AppCurrentContext.GetInstance().DotsPerInchX / (Decimal)2.54;
				Decimal _lineLengthValueTransformedTmp = _dividerOperationSizeAxisX * _distanceInCms;
				// After adding, the distance is snapped to whole pixels and then converted back,
				// so the stored unit value always matches a drawable pixel gap. For example, at 96
				// DPI 1 cm is 37.795 px; rounding gives 38, and the stored distance becomes 38 /
				// 37.795, about 1.0054 cm.
				_xConvertedValue = ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);
				_distanceInCms = _xConvertedValue / _dividerOperationSizeAxisX;
            }
			else if (_dividerUnit == ApplicationGeneral.AppDefs.DIVIDER_UNIT.INCHES)
			{
				// The new inch distance is snapped to whole pixels and converted back, the same
				// way as the centimetre branch above.
				_distanceInInches = _distanceInInches + addValue;
				Decimal _dividerOperationSizeAxisX = ApplicationGeneral.AppCurrentContext.GetInstance().DotsPerInchX;
				Decimal _lineLengthValueTransformedTmp = _dividerOperationSizeAxisX * _distanceInInches;
				_xConvertedValue = ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);
				_distanceInInches = _xConvertedValue / _dividerOperationSizeAxisX;
            }
			else if (_dividerUnit == ApplicationGeneral.AppDefs.DIVIDER_UNIT.MILLIMETERS)
			{
				_distanceInMillimeters = _distanceInMillimeters + addValue;
				Decimal _dividerOperationSizeAxisX = ApplicationGeneral.AppCurrentContext.GetInstance().DotsPerInchX / (Decimal)25.4;
				Decimal _lineLengthValueTransformedTmp = _dividerOperationSizeAxisX * _distanceInMillimeters;
				_xConvertedValue = ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);
				_distanceInMillimeters = _xConvertedValue / _dividerOperationSizeAxisX;
			}
			else if (_dividerUnit == ApplicationGeneral.AppDefs.DIVIDER_UNIT.CUSTOM_UNIT)
			{
                if (_customDividerUnit != null)
                {
                    // The result is snapped to whole pixels and converted back through the custom
                    // scale, so the stored distance matches a pixel gap.
                    _distanceInCustomUnit = _distanceInCustomUnit + addValue;
                    Decimal _dividerOperationSizeAxisX = 1;
                    _dividerOperationSizeAxisX = _customDividerUnit.NumberOfPixels / _customDividerUnit.LengthInUnits;
                    Decimal _lineLengthValueTransformedTmp = _dividerOperationSizeAxisX * _distanceInCustomUnit;
                    _xConvertedValue = ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);
                    _distanceInCustomUnit = _xConvertedValue / _dividerOperationSizeAxisX;
                }
            }
			// SET AUTOMATICALLY THE INITIAL POINTS !
			for (int i = 1; i < _initialPoints.Count; i++)
			{
				// Each point is placed from the previous one, which has already been moved, so
				// point 0 stays fixed and every gap becomes (int)(_xConvertedValue + 1). For
				// example, 38 px gives points 39 px apart, which ConvertFromCurrentUnitTo reads
				// back as 38 by taking one off.
				int x = _initialPoints[i - 1].X;
				if (_dividerUnit == ApplicationGeneral.AppDefs.DIVIDER_UNIT.PIXELS)
				{
					x = x + (int)(_xConvertedValue + 1);
				}
				else
				{
					x = x + (int)(_xConvertedValue + 1);
				}
				// Only X is changed; each point keeps its own Y.
				_initialPoints[i] = new Point(x, _initialPoints[i].Y);
			}
			// Angles and radii depend on the X positions just changed, so they are rebuilt before
			// the redraw.
			RecalculateInitialAnglesAndRadiuses();
			RedrawDivider();
		}
		/// <summary>
		/// Plain storage. Setting it neither redraws nor moves the helper forms;
		/// DividerIsMovingSoMoveDependantForms uses the value on its next call.
		/// </summary>
		public Double DividerAngle
		{
			get
			{
				return _dividerAngle;
			}
			set
			{
				_dividerAngle = value;
			}
		}
		/// <summary>
		/// Returns and stores the list reference itself. Methods here add to, remove from and
		/// rewrite this list in place, so a caller holding it sees those changes.
		/// </summary>
		public List<Point> InitialPoints
		{
			get
			{
				return _initialPoints;
			}
			set
			{
				_initialPoints = value;
			}
		}
		public int LineLength
		{
			get
			{
				return _lineLength;
			}
			set
			{
				_lineLength = value;
			}
		}
		/// <summary>
		/// Point is a struct, so the getter returns a copy. Changing the returned value does not
		/// move the divider; assign a new Point through the setter instead.
		/// </summary>
		public Point DividerCenter
		{
			get
			{
				return _dividerCenter;
			}
			set
			{
				_dividerCenter = value;
			}
		}
		/// <summary>
		/// RecalculateInitialAnglesAndRadiuses clears and refills whatever list is stored here.
		/// </summary>
		public List<int> InitialAngles
		{
			get
			{
				return _initialAngles;
			}
			set
			{
				_initialAngles = value;
			}
		}
		public frmCirclePathMover CirclePathMover
		{
			get
			{
				return _circlePathMover;
			}
			set
			{
				_circlePathMover = value;
			}
		}
        private void pixelsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears the custom unit first so that it does not stay attached when a built-in unit
            // is chosen. The same is done in the other unit handlers below.
            _customDividerUnit = null;
            ConvertFromCurrentUnitTo(ApplicationGeneral.AppDefs.DIVIDER_UNIT.PIXELS);
            SetUnitsMenuItemCheck(0);
        }
        /// <summary>
        /// Works out the distance in toUnit from the current pixel gap between the first two points
        /// minus one. The distance in the old unit is not read. For example, a 39 px gap at 96 DPI
        /// gives 38 px, which is about 1.0054 cm, 0.3958 in or 10.054 mm.
        /// </summary>
        public void ConvertFromCurrentUnitTo(ApplicationGeneral.AppDefs.DIVIDER_UNIT toUnit)
        {
            if (toUnit == ApplicationGeneral.AppDefs.DIVIDER_UNIT.PIXELS)
            {
                int _x = 0;
                for (int i = 1; i < _initialPoints.Count; i++)
                {
                    if (i == 1)
                    {
                        _x = _initialPoints[1].X - _initialPoints[0].X;
                        // Taking one pixel off undoes the +1 that AddXValueBetweenPoints adds when
                        // it places points.
                        _x = _x - 1;
                        break;
                    }
                }
                _distanceInPixels = _x;
            }
            else if (toUnit == ApplicationGeneral.AppDefs.DIVIDER_UNIT.CENTIMETERS)
            {
                int _x = 0;
                for (int i = 1; i < _initialPoints.Count; i++)
                {
                    if (i == 1)
                    {
                        _x = _initialPoints[1].X - _initialPoints[0].X;
                        _x = _x - 1;
                        break;
                    }
                }
                // The product is computed in double and then cast to Decimal before dividing by
                // the DPI, so it carries double precision.
                _distanceInCms = (Decimal)(2.54 * (Double)_x) / ApplicationGeneral.AppCurrentContext.GetInstance().DotsPerInchX;
            }
            else if (toUnit == ApplicationGeneral.AppDefs.DIVIDER_UNIT.INCHES)
            {
                int _x = 0;
                for (int i = 1; i < _initialPoints.Count; i++)
                {
                    if (i == 1)
                    {
                        _x = _initialPoints[1].X - _initialPoints[0].X;
                        _x = _x - 1;
                        break;
                    }
                }
                _distanceInInches = (Decimal)_x / ApplicationGeneral.AppCurrentContext.GetInstance().DotsPerInchX;
            }
            else if (toUnit == ApplicationGeneral.AppDefs.DIVIDER_UNIT.MILLIMETERS)
            {
                int _x = 0;
                for (int i = 1; i < _initialPoints.Count; i++)
                {
                    if (i == 1)
                    {
                        _x = _initialPoints[1].X - _initialPoints[0].X;
                        _x = _x - 1;
                        break;
                    }
                }
                _distanceInMillimeters = (Decimal)(25.4 * (Double)_x) / ApplicationGeneral.AppCurrentContext.GetInstance().DotsPerInchX;
            }
            else if (toUnit == ApplicationGeneral.AppDefs.DIVIDER_UNIT.CUSTOM_UNIT)
            {
                int _x = 0;
                // Without a custom unit the stored custom distance is left as it is, but
                // _dividerUnit still switches to CUSTOM_UNIT below.
                if (_customDividerUnit != null)
                {
                    for (int i = 1; i < _initialPoints.Count; i++)
                    {
                        if (i == 1)
                        {
                            _x = _initialPoints[1].X - _initialPoints[0].X;
                            _x = _x - 1; // IMPORTANT !
                            break;
                        }
                    }
                    _distanceInCustomUnit = _customDividerUnit.LengthInUnits * (Decimal)_x / _customDividerUnit.NumberOfPixels;
                }
            }
            // The unit is assigned before the width form re-renders its button values and before
            // the redraw.
            _dividerUnit = toUnit;
            if (_circlePathMover != null && _circlePathMover.WidthModifierForm != null)
            {
                _circlePathMover.WidthModifierForm.RenderButtonValuesAccordingToMeasurementUnit();
            }
            RecalculateInitialAnglesAndRadiuses();
            RedrawDivider();
        }

        private void centimetersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _customDividerUnit = null;
            ConvertFromCurrentUnitTo(ApplicationGeneral.AppDefs.DIVIDER_UNIT.CENTIMETERS);
            SetUnitsMenuItemCheck(1);
        }
        private void inchesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _customDividerUnit = null;
            ConvertFromCurrentUnitTo(ApplicationGeneral.AppDefs.DIVIDER_UNIT.INCHES);
            SetUnitsMenuItemCheck(2);
        }
        /// <summary>
        /// 0 = pixels, 1 = centimetres, 2 = inches, 3 = millimetres. Any other index leaves all
        /// four unchecked, after UncheckAllDinamicallyBuiltMenus has run.
        /// </summary>
        public void SetUnitsMenuItemCheck(int unitIndex)
        {
            UncheckAllDinamicallyBuiltMenus();
            pixelsToolStripMenuItem.Checked = false;
            centimetersToolStripMenuItem.Checked = false;
            inchesToolStripMenuItem.Checked = false;
            millimetersToolStripMenuItem.Checked = false;
            if (unitIndex == 0)
            {
                pixelsToolStripMenuItem.Checked = true;
                return;
            }
            if (unitIndex == 1)
            {
                centimetersToolStripMenuItem.Checked = true;
                return;
            }
            if (unitIndex == 2)
            {
                inchesToolStripMenuItem.Checked = true;
                return;
            }
            if (unitIndex == 3)
            {
                millimetersToolStripMenuItem.Checked = true;
                return;
            }
        }
        /// <summary>
        /// Only a is used; b, c and d are ignored by all four instructions. An instruction that
        /// matches none of them does nothing. Each handled instruction stores the value, applies
        /// the cap when the license values are empty, and then rebuilds and redraws.
        /// </summary>
        public void ReceiveInstruction(ApplicationGeneral.AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS instruction, int a, int b, int c, int d)
        {
            if (instruction == ApplicationGeneral.AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_VERTICAL_LINE_SIZE)
            {
                // Raises only values whose absolute value is under 10, so 3 and -5 become 10 while
                // -15 is kept.
                if (Math.Abs(a) < 10)
                {
                    a = 10;
                }
                _lineLength = a;
                // With either license value empty, the length is capped at 75 after the minimum of
                // 10 is applied.
                if (ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) || AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty))
                {
                    if (_lineLength > 75)
                    {
                        _lineLength = 75;
                    }
                }
                RecalculateInitialAnglesAndRadiuses();
                RedrawDivider();
                return;
            }
            if (instruction == ApplicationGeneral.AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_VERTICAL_LINE_SIZE_SUBDIVISION)
            {
                if (Math.Abs(a) < 10)
                {
                    a = 10;
                }
                _subdivisionLineLength = a;
                if (ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) || AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty))
                {
                    if (_subdivisionLineLength > 75)
                    {
                        _subdivisionLineLength = 75;
                    }
                }
                RecalculateInitialAnglesAndRadiuses();
                RedrawDivider();
                return;
            }
            if (instruction == ApplicationGeneral.AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_LINE_WIDTH)
            {
                // Widths have no lower bound here; only the cap of 10 applies when the license
                // values are empty.
                _lineWidth = a;
                if (ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) || AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty))
                {
                    if (_lineWidth > 10)
                    {
                        _lineWidth = 10;
                    }
                }
                RecalculateInitialAnglesAndRadiuses();
                RedrawDivider();
                return;
            }
            if (instruction == ApplicationGeneral.AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_LINE_WIDTH_SUBDIVISION)
            {
                _subdivisionLineWidth = a;
                if (ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) || AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty))
                {
                    if (_subdivisionLineWidth > 10)
                    {
                        _subdivisionLineWidth = 10;
                    }
                }
                RecalculateInitialAnglesAndRadiuses();
                RedrawDivider();
                return;
            }
        }
		/// <summary>
		/// Sets the opacity of each of the four line-dragger forms that exists and skips any that
		/// are null.
		/// </summary>
		public void SetDependandFormsOpacity(Double opacity)
		{
			if (_lineDraggerVerticalLineSize != null)
			{
				_lineDraggerVerticalLineSize.Opacity = opacity;
			}
			if (_lineDraggerVerticalLineSizeSubdivision != null)
			{
				_lineDraggerVerticalLineSizeSubdivision.Opacity = opacity;
			}
			if (_lineDraggerWidthLine != null)
			{
				_lineDraggerWidthLine.Opacity = opacity;
			}
			if (_lineDraggerWidthLineSubdivision != null)
			{
				_lineDraggerWidthLineSubdivision.Opacity = opacity;
			}
		}
		public frmLineDragger LineDraggerVerticalLineSize
		{
			get
			{
				return _lineDraggerVerticalLineSize;
			}
			set
			{
				_lineDraggerVerticalLineSize = value;
			}
		}
		public frmLineDragger LineDraggerVerticalLineSizeSubdivision
		{
			get
			{
				return _lineDraggerVerticalLineSizeSubdivision;
			}
			set
			{
				_lineDraggerVerticalLineSizeSubdivision = value;
			}
		}
		public frmLineDragger LineDraggerWidthLine
		{
			get
			{
				return _lineDraggerWidthLine;
			}
			set
			{
				_lineDraggerWidthLine = value;
			}
		}
		public frmLineDragger LineDraggerWidthLineSubdivision
		{
			get
			{
				return _lineDraggerWidthLineSubdivision;
			}
			set
			{
				_lineDraggerWidthLineSubdivision = value;
			}
		}
        /// <summary>
        /// Lets other forms trigger the menu command. The handler does not use sender or e, so null
        /// is passed for both.
        /// </summary>
        public void Call_addNewLineToolStripMenuItem_Click()
        {
            addNewLineToolStripMenuItem_Click(null, null);
        }
        private void addNewLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from adding, rebuilding or redrawing is reported through AppError
                // instead of escaping the menu event.
                AddNewDividerLine();
                RecalculateInitialAnglesAndRadiuses();
                RedrawDivider();
            }
            catch (Exception ex)
            {
                error = new AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_DIVIDER_LINE, ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_DIVIDER_LINE_DETAILS, ex.Message + " " + ex.Source, ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_DIVIDER_LINE_TEXT);
                error.HandleError(true, false);
            }
        }
        /// <summary>
        /// Appends one point to the right of the last one, at the same gap as between the first two
        /// points and with the same Y. With fewer than two points the gap is 0. An empty list makes
        /// the index -1 and throws, which the click handler reports.
        /// </summary>
        public void AddNewDividerLine()
        {
            if (ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) || AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty))
            {
                // With three or more points the trial limit is reached. The method records a
                // message in _enteredDistanceError and returns without adding or throwing.
                if (_initialPoints != null && _initialPoints.Count > 2)
                {
                    _enteredDistanceError = "Trial version: maximum 3 lines allowed";
                    return;
                }
            }
            int x = 0;
            for (int i = 1; i < _initialPoints.Count; i++)
            {
                if (i == 1)
                {
                    x = _initialPoints[1].X - _initialPoints[0].X;
                    break;
                }
            }
            Point _lastPoint = _initialPoints[_initialPoints.Count - 1];
            Point newPoint = new Point(_lastPoint.X + x, _lastPoint.Y);
            _initialPoints.Add(newPoint);
        }
		private void exitApplicationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				AppError _appError = new AppError(ApplicationGeneral.AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THE_DIVIDER_APPLICATION, AppPrimaryDefs.ERROR_TYPE_QUESTION, ApplicationGeneral.AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THE_DIVIDER_APPLICATION_DETAILS, ApplicationGeneral.AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THE_DIVIDER_APPLICATION_DETAILS, ApplicationGeneral.AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THE_DIVIDER_APPLICATION_TEXT);
				_appError.HandleError(true, false);
				// The application exits only when the question is confirmed.
				if (_appError.IsOkOrCancel)
				{
					// Invoke runs the control panel's delegate on that panel's thread and waits
					// for it, so the panel handles the exit notice before Application.Exit is
					// called.
					FrmControlPanel.Invoke(FrmControlPanel._performActionOnResultContainer, new Object[] { "USER_PRESSED_EXIT_ON_DIVIDER", null, null, null });
					Application.Exit();
				}
			}
            catch
            {
			}
		}
		private void closeDividerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only close the Divider without exiting the Software
            try
            {
                // Marks the divider as stopped and removes its entry under _dividerName from the
                // shared DividerPoints. Any failure here is ignored so that the thread still
                // exits.
                _dividerOperations.DividerIsRunning = false;
                ApplicationGeneral.AppCurrentContext.GetInstance().DividerPoints.Remove(_dividerName);
                // Short pauses with message pumping let pending window messages be handled before
                // the thread's message loop is ended.
                Thread.Sleep(250);
                Application.DoEvents();
                Thread.Sleep(10);
                Application.DoEvents();
                Thread.Sleep(10);
                Application.DoEvents();
            }
            catch
            {
            }
            try
            {
                // ExitThread ends the message loop on this thread and closes its windows, while
                // the rest of the application keeps running.
                Application.ExitThread();
            }
            catch
            {
            }
        }
        public void Call_lastLineToolStripMenuItem_Click()
        {
            lastLineToolStripMenuItem_Click(null, null);
        }
        private void lastLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes the last point only when more than two points exist, so at least two always
            // remain to define the spacing.
            if (_initialPoints.Count > 2)
            {
                Point _lastPoint = _initialPoints[_initialPoints.Count - 1];
                _initialPoints.Remove(_lastPoint);
                RecalculateInitialAnglesAndRadiuses();
                RedrawDivider();
            }
        }
        private void frmDividerSmartForm_KeyUp(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Lets other forms route a key press through this form's KeyDown handler.
        /// </summary>
        public void Call_frmDividerSmartForm_KeyDown(object sender, KeyEventArgs e)
        {
            frmDividerSmartForm_KeyDown(sender, e);
        }
    }
}
#pragma warning restore CA1416
