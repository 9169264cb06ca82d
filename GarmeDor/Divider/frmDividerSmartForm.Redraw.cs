/*
 * Renders one divider onto a new bitmap the size of the form and sets it as the form's background
 * image, so the form shows whatever the last call drew. Each marker in _initialPoints is placed
 * around _dividerCenter from its stored radius and angle, turned by _dividerAngle.
 * _functionalityMode then picks what is drawn from that marker: arms, circles, ascending or
 * descending lines, rays through the centre, or a rotated ellipse, custom shape or image bitmap.
 * While looping, the method collects _unitePoints, draws subdivision ticks, publishes this
 * divider's angle into the shared DividerPoints table and, when enabled, sends a Cobb angle
 * report. After the loop it joins or stamps the collected points, adds optional overlays and
 * writes the distance readout at the centre.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;
using System.Diagnostics.Eventing.Reader;
using Divider;
using GarmeDor.Divider;
using System.Xml.Linq;

namespace GarmeDor.Divider
{
    public partial class frmDividerSmartForm : AppGeneralForm
    {
      //  ***************** main drawing function *****************
       public void RedrawDivider()
       {
            // Returning here leaves the previous background image on screen. Nothing later checks
            // _initialPoints again. _initialRadiuses and _initialAngles are indexed by the same
            // position, so they must hold at least as many entries as _initialPoints.
            if (_initialPoints == null)
                return;

            // The trial limit caps the line length at 75. The check uses Math.Abs, but the cap
            // always sets a positive 75, so a negative length with a magnitude over 75 becomes
            // +75.
            if (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) ||
                AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty))
            {
                // this is just a trial check
                if (Math.Abs(_lineLength) > 75)
                {
                    // The cap is written back into the field itself, not into a local copy. Every
                    // later use of _lineLength therefore sees 75: the arm tips, the circles, the
                    // ascending steps and the length labels, and also the redraws that follow.
                    _lineLength = 75;
                }
            }

            // A new bitmap the size of the form is drawn on each call and becomes the background
            // image at the end. The previous background image is not disposed here.
            formBitmap = new Bitmap(Width, Height);
            // g is a form field, not a local, so the drawing surface is shared by every step
            // below. It is replaced on each call and disposed at the end, so it is only valid
            // while this method runs.
            g = Graphics.FromImage(formBitmap);
            // Anti-aliasing set here applies to every line, ellipse and string drawn onto
            // formBitmap for the rest of the call.
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // The divider image is drawn before the lines when the lines are meant to lie over it.
            // Otherwise it is drawn near the end of the method, so that it covers them.
            if (_lineOverDivider && _dividerVisibility )
            {
                // The image is skipped in ONLY_DIVIDER_CONTROLS mode unless the form is fully opaque.
                if (AppCurrentContext.GetInstance().OpacityMode == AppDefs.OPACITY_MODE.ALL)
                {
                    // The image's top-left corner is placed 35 pixels up and to the left of
                    // _dividerCenter, so the image is centred on the divider only when it is 70
                    // pixels square.
                    g.DrawImage(_image1, _dividerCenter.X - 35, _dividerCenter.Y - 35);
                }
                else if (AppCurrentContext.GetInstance().OpacityMode == AppDefs.OPACITY_MODE.ONLY_DIVIDER_CONTROLS &&
                                                                            Opacity == 1.0)
                {
                    // Same position as the ALL case. The only extra condition is that the form's
                    // Opacity must be exactly 1.0; any lower value leaves the image out in this
                    // mode.
                    g.DrawImage(_image1, _dividerCenter.X - 35, _dividerCenter.Y - 35);
                }

                // The white disc has a radius of 10 and covers the middle of the image. It is
                // drawn only in this image-under-lines order, so the lines and readout drawn later
                // sit on top of it. The image-over-lines order near the end draws no disc.
                g.FillEllipse(Brushes.White, new Rectangle(_dividerCenter.X - 10, _dividerCenter.Y - 10, 20, 20));
            }

            // The instruction strip is drawn right after the divider image, so the arms,
            // subdivisions and readouts drawn later in this call can cover it.
            if (_showSliderInstructions)
            {
                // When the flag is on but the string is null, nothing is drawn, not even the cyan
                // background strip.
                if (_showSliderInstructionString != null)
                {
                    // The instructions are drawn one character per row, 15 pixels apart, starting
                    // 100 pixels above the anchor, on a strip 360 pixels tall.
                    startDrawY = _showSliderInstructionsY - 100;

                    // The strip runs from 10 pixels left of the anchor to 30 pixels right of it,
                    // and from 10 pixels above the first character for 360 pixels. At 15 pixels
                    // per row, about 24 characters fit before the text runs past the strip's
                    // bottom edge.
                    g.FillRectangle(_alphaCyanBrush,
                            new RectangleF(_showSliderInstructionsX - 10,
                            startDrawY - 10,
                            40,
                            360));

                    // Drawing each character as its own string, one row apart, makes the text read
                    // top to bottom instead of across.
                    foreach (char c in _showSliderInstructionString)
                    {

                        g.DrawString(c.ToString(), new Font("Verdana", 12, FontStyle.Bold),
                                   Brushes.Red, _showSliderInstructionsX, startDrawY);
                        // The 15-pixel step is smaller than a 12-point bold line height, so the
                        // rows are packed tightly on purpose.
                        startDrawY += 15;
                    }
                }
            }


            //do the circle math
            index = -1;
            // Resetting to zero means a call whose loop body never reaches index 0 would carry
            // zero into the subdivision test and the readout. Index 0 is never skipped by the
            // trial check, so it is always reached when the list is not empty.
            distance2Points = 0;

            // _unitePoints collects the connector points for the current mode. It is cleared each
            // call, so the connector drawing only sees this redraw's points.
            _unitePoints.Clear();
            // Each flag belongs to one image mode: ellipse, custom shape and image, in that order.
            // Only one mode is active in a call, so at most one flag is ever set, and it keeps
            // that mode's bitmap from being rebuilt for every marker.
            bool alreadyRotatedBitmapCreated = false;
            bool alreadyRotatedBitmapCreated2 = false;
            bool alreadyRotatedBitmapCreated3 = false;

            // Markers are visited in list order. That order decides the order of _unitePoints, and
            // so which points are joined or paired after the loop.
            foreach (Point point in _initialPoints)
            {
                // The index is advanced before the trial skip, so it always equals the marker's
                // position in _initialPoints. This keeps the lookups into _initialRadiuses and
                // _initialAngles and the first and last tests lined up, even when markers are
                // skipped.
                index++;
                // With no license key or no PrimaryA value, only the first three markers are
                // processed. The loop still runs to the end, so the Cobb angle block further down
                // runs once for every point.
                if ((AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) ||
                                AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) && index > 2)
                {
                    // The continue ends this iteration at once. In trial mode, markers from the
                    // fourth on add no arms, unite points or subdivisions, and the DividerPoints
                    // update and the Cobb angle block below are skipped for them too, so those
                    // blocks run for at most three markers.
                    continue;
                }
                // Index 0 sets the spacing before any mode branch reads it. The first marker's own
                // drawing, such as the circle radius and the ellipse bitmap size, therefore
                // already uses the right gap.
                if (index == 0)
                {
                    // Every branch below uses the gap between markers 0 and 1 as the common
                    // spacing. This needs at least two initial points, and it only reads the X
                    // coordinates, so the initial points must lie on one horizontal line.
                    distance2Points = Math.Abs(_initialPoints[1].X - _initialPoints[0].X);
                }
                // This gives the same value as index 0, because the markers do not move during the
                // loop.
                if (index == 1)
                {
                    distance2Points = Math.Abs(_initialPoints[1].X - _initialPoints[0].X);
                }
            
                // newPoint is this marker's rotated position. It comes from MovePointOnCircle with
                // the divider centre, this marker's stored radius and angle, and the current
                // _dividerAngle. It is a field reused by every iteration, so it only holds the
                // current marker's position.
                newPoint = AppGeometryOperations.MovePointOnCircle(_dividerCenter, _initialRadiuses[index], _initialAngles[index], _dividerAngle);

                // The modes form one else-if chain, so exactly one drawing branch runs per marker.
                // A mode that matches none of them draws nothing here, but may still reach the
                // subdivision step below.
                if (_functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.NORMAL)
                {
                   // The arm points are 270 degrees from the marker, so the arm stands
                   // perpendicular to the rotated divider. The shorter point is 5 pixels less, so
                   // the thick overlay stops before the thin tip.
                   newperpendicularPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength, 270, _dividerAngle);
                   // Both arm ends come from the same origin and angle and differ only in length,
                   // so they lie on one straight line.
                   newperpendicularShorterPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength - 5, 270, _dividerAngle);
                   // The base line is drawn first from the marker to the full tip. The optional
                   // wide line then goes over most of it and leaves the last 5 pixels thin.
                   g.DrawLine(_normalPenWithDividerLineColorAnd1, newPoint, newperpendicularPoint);
                    // At width 1 the base line already has the requested width, so the overlay is
                    // skipped.
                    if (_lineWidth > 1)
                    {
                        g.DrawLine(new Pen(_dividerLineColor, _lineWidth), newPoint, newperpendicularShorterPoint);
                    }
                }
                else if (_functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.NORMAL_SHOW_ONLY_ODD_ARMS)                 
                {
                      
                    // index + 1 is the marker's 1-based number, so this keeps the 1st, 3rd and 5th
                    // markers (index 0, 2, 4). Subdivision ticks are not filtered by this test and
                    // still appear after every marker with a next one.
                    if (((index + 1) % 2 != 0))
                    {
                        newperpendicularPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength, 270, _dividerAngle);
                        newperpendicularShorterPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength - 5, 270, _dividerAngle);
                        g.DrawLine(_normalPenWithDividerLineColorAnd1, newPoint, newperpendicularPoint);
                        if (_lineWidth > 1)
                        {
                            g.DrawLine(new Pen(_dividerLineColor, _lineWidth), newPoint, newperpendicularShorterPoint);
                        }
                    }
                }
                else if (_functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.NORMAL_SHOW_ONLY_EVEN_ARMS)                 
                {
                    // The even test keeps the 2nd, 4th and 6th markers (index 1, 3, 5). Together
                    // with the odd-arms mode, the two modes split the arms between them.
                    if (((index + 1) % 2 == 0))
                    {
                        newperpendicularPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength, 270, _dividerAngle);
                        newperpendicularShorterPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength - 5, 270, _dividerAngle);
                        g.DrawLine(_normalPenWithDividerLineColorAnd1, newPoint, newperpendicularPoint);
                        if (_lineWidth > 1)
                        {
                            g.DrawLine(new Pen(_dividerLineColor, _lineWidth), newPoint, newperpendicularShorterPoint);
                        }
                    }
                }

                else if (_functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.BOTTOM_POINT_COMMON)                
                {
                    newperpendicularPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength, 270, _dividerAngle);
                    // These modes shorten the overlay by 2 pixels instead of 5, so the wide line
                    // runs closer to the tip.
                    newperpendicularShorterPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength - 2, 270, _dividerAngle);
                    // In these modes the lines start at the divider centre rather than at the
                    // marker.
                    g.DrawLine(_normalPenWithDividerLineColorAnd1, _dividerCenter, newperpendicularPoint);
                    // Both lines start at the shared centre, so the wide overlay fans out from the
                    // middle rather than from each marker.
                    if (_lineWidth > 1)
                    {
                        g.DrawLine(new Pen(_dividerLineColor, _lineWidth), _dividerCenter, newperpendicularShorterPoint);
                    }
                }
                else if (_functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.NORMAL_PARALLEL_LINE_ON_TOP)
                {
                    newperpendicularPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength, 270, _dividerAngle);
                    newperpendicularShorterPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength - 5, 270, _dividerAngle);
                    // The full tip is recorded for every marker. After the loop these points fall
                    // into the default branch, which joins each one to the previous one, giving a
                    // line across the arm tips.
                    _unitePoints.Add(newperpendicularPoint);
                    g.DrawLine(_normalPenWithDividerLineColorAnd1, newPoint, newperpendicularPoint);
                    if (_lineWidth > 1)
                    {
                        g.DrawLine(new Pen(_dividerLineColor, _lineWidth), newPoint, newperpendicularShorterPoint);
                    }
                }

                else if (_functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.SHAPE_ELLIPSE)
                {

                       // The ellipse bitmap is built once per redraw, on the first marker. The
                       // flags are local, so every call to RedrawDivider rebuilds it. It is only
                       // stamped onto the form after the loop, centred between the first and last
                       // unite points.
                       if (alreadyRotatedBitmapCreated == false)
                        { 
                            // The cast drops the fraction of the spacing. A gap of 40.7 gives a
                            // length of 40.
                            rotatedBitmapLength = (int)distance2Points;
                            // The minimum of 10 keeps the bitmap from having zero size when the
                            // first two markers coincide.
                            if (rotatedBitmapLength < 10)
                            {
                                rotatedBitmapLength = 10;
                            }

                            // A square bitmap with side length times the speed factor can grow
                            // very large. When it would exceed _ellipseBitmapLimit, a bitmap of
                            // the limit size is used, and it shows a warning text instead of the
                            // ellipse.
                            if (rotatedBitmapLength * rotatedBitmapSpeedFactor > _ellipseBitmapLimit)
                            {
                                // At the limit the canvas is square and _ellipseBitmapLimit on
                                // each side, whatever the spacing.
                                rotatedBitmap = new Bitmap(_ellipseBitmapLimit, _ellipseBitmapLimit);
                            }
                            else
                            {
                                // The canvas side is the spacing times rotatedBitmapSpeedFactor.
                                // For example, a gap of 40 and a factor of 3 give a 120 by 120
                                // canvas, which leaves room for the ellipse to rotate without its
                                // corners leaving the canvas.
                                rotatedBitmap = new Bitmap(rotatedBitmapLength * rotatedBitmapSpeedFactor, rotatedBitmapLength * rotatedBitmapSpeedFactor);
                            }

                            // gRotate is a form field and is reused by every image mode. It is
                            // disposed at the end of each block, so it is only valid inside the
                            // block that created it.
                            gRotate = Graphics.FromImage(rotatedBitmap);
                            gRotate.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                            if (rotatedBitmapLength * rotatedBitmapSpeedFactor > _ellipseBitmapLimit)
                            {
                                // The text starts at the canvas centre rather than being centred
                                // on it, so it extends to the right and down from the middle.
                                gRotate.DrawString("Ellipse parameters are too high!", _fontVerdanaTenRegular, Brushes.Blue, new PointF(rotatedBitmap.Width / 2, rotatedBitmap.Height / 2));
                            }
                            else
                            {
                                if (_functionalityModeShapeEllipseMode == AppDefs.FUNCTIONALIT_MODE_ELLIPSE.FILLED)
                                {
                                    // The ellipse box is rotatedBitmapLength wide and
                                    // _subdivisionLineLength tall and is centred on the canvas.
                                    // For example, a 120 canvas, length 40 and subdivision length
                                    // 20 give the box 40, 50, 40, 20.
                                    gRotate.FillEllipse(new SolidBrush(_functionalityModeShapeColor),
                                                         new Rectangle(rotatedBitmap.Width / 2 - rotatedBitmapLength / 2, rotatedBitmap.Height / 2 - _subdivisionLineLength / 2, rotatedBitmapLength, _subdivisionLineLength));
                                }
                                else if (_functionalityModeShapeEllipseMode == AppDefs.FUNCTIONALIT_MODE_ELLIPSE.NORMAL)
                                {
                                    // The outline is drawn in the same centred box, using
                                    // _widthForEllipsePen as the pen width.
                                    gRotate.DrawEllipse(new Pen(_functionalityModeShapeColor, _widthForEllipsePen),
                                                        new Rectangle(rotatedBitmap.Width / 2 - rotatedBitmapLength / 2, rotatedBitmap.Height / 2 - _subdivisionLineLength / 2, rotatedBitmapLength, _subdivisionLineLength));
                                }

                                // The axes are drawn in the same colour for both the filled and
                                // the outlined ellipse.
                                if (_showHideAxes)
                                {
                                    // Subtracting and then adding the same half length leaves
                                    // exactly the canvas centre X, so this vertical axis runs
                                    // through the middle, from the top of the ellipse box to its
                                    // bottom.
                                    gRotate.DrawLine(new Pen(_functionalityModeShapeEllipseAxesColor),
                                                         new Point(rotatedBitmap.Width / 2 - rotatedBitmapLength / 2 + rotatedBitmapLength / 2, rotatedBitmap.Height / 2 - _subdivisionLineLength / 2),
                                                         new Point(rotatedBitmap.Width / 2 - rotatedBitmapLength / 2 + rotatedBitmapLength / 2, rotatedBitmap.Height / 2 - _subdivisionLineLength / 2 + _subdivisionLineLength)
                                                         );

                                    // The horizontal axis lies on the canvas centre Y, where the
                                    // top plus half the height comes back to, and spans the full
                                    // width of the ellipse box from its left edge.
                                    gRotate.DrawLine(new Pen(_functionalityModeShapeEllipseAxesColor),
                                                         new Point(rotatedBitmap.Width / 2 - rotatedBitmapLength / 2, rotatedBitmap.Height / 2 - _subdivisionLineLength / 2 + _subdivisionLineLength / 2),
                                                         new Point(rotatedBitmap.Width / 2 - rotatedBitmapLength / 2 + rotatedBitmapLength, rotatedBitmap.Height / 2 - _subdivisionLineLength / 2 + _subdivisionLineLength / 2)
                                                         );
                                }

                            }
                            // The image is rotated about its own centre by the divider angle. The
                            // result replaces rotatedBitmap, and the old bitmap is not disposed
                            // here.
                            rotatedBitmap = AppGuiFunction.RotateImage(rotatedBitmap, new PointF((float)(rotatedBitmap.Width / 2), (float)(rotatedBitmap.Height / 2)), (float)_dividerAngle);
                            // The flag is set only after the rotated bitmap replaces
                            // rotatedBitmap, so later markers in this call reuse the finished,
                            // rotated image.
                            alreadyRotatedBitmapCreated = true;
                            // gRotate was created on the canvas before rotation. It is disposed
                            // after RotateImage has read that canvas, so the drawing on it is
                            // complete when it is rotated.
                            gRotate.Dispose();
                        }

                        newperpendicularPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength, 270, _dividerAngle);
                        newperpendicularShorterPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength - 5, 270, _dividerAngle);
                        // The tip is recorded even when the arms are hidden. The stamp step after
                        // the loop needs these points to find where the ellipse goes.
                        _unitePoints.Add(newperpendicularPoint);
                        // This flag hides only the arm lines. The unite points are still recorded,
                        // and the subdivision step checks the same flag.
                        if (_functionalityModeShapeEllipseShowHideDividerArms == true)
                        {
                            g.DrawLine(_normalPenWithDividerLineColorAnd1, newPoint, newperpendicularPoint);
                            if (_lineWidth > 1)
                            {
                                g.DrawLine(new Pen(_dividerLineColor, _lineWidth), newPoint, newperpendicularShorterPoint);
                            }
                        }
                }

                else if (_functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.SHAPE_CUSTOM)
                {
                        // The custom shape canvas is built once per call, on the first marker, in
                        // the same way as the ellipse.
                        if (alreadyRotatedBitmapCreated2 == false)
                        {
                            // Custom shape mode uses twice the spacing, so the attached image has
                            // a canvas two gaps wide before the speed factor is applied.
                            rotatedBitmapLength = (int)distance2Points * 2;
                            if (rotatedBitmapLength < 10)
                            {
                                rotatedBitmapLength = 10;
                            }
                            // Unlike the ellipse mode, no size cap is applied here. The canvas
                            // side is always twice the spacing, at least 10, times
                            // rotatedBitmapSpeedFactor.
                            rotatedBitmap = new Bitmap(rotatedBitmapLength * rotatedBitmapSpeedFactor, rotatedBitmapLength * rotatedBitmapSpeedFactor);
                            gRotate = Graphics.FromImage(rotatedBitmap);
                            gRotate.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                            // With no attached form, the canvas is rotated and stamped blank.
                            if (_attachedFormForCustomShapeMode != null)
                            {
                                // The image is fetched through Invoke on the attached form's
                                // delegate, so the attached form's thread produces the image.
                                Image imageSkin = (Image)_attachedFormForCustomShapeMode.Invoke(_attachedFormForCustomShapeMode._returnThisElementImageDelegate);
                                // The image is drawn at the canvas's top-left corner at its own
                                // size, not scaled. Parts larger than the canvas are cut off, and
                                // a smaller image is not centred before the canvas is rotated
                                // about its centre.
                                gRotate.DrawImage(imageSkin, new Point(0, 0));
                            }

                            // The canvas is rotated about its own centre by _dividerAngle, so the
                            // attached image turns with the divider.
                            rotatedBitmap = AppGuiFunction.RotateImage(rotatedBitmap, new PointF((float)(rotatedBitmap.Width / 2), (float)(rotatedBitmap.Height / 2)), (float)_dividerAngle);
                            alreadyRotatedBitmapCreated2 = true;
                            gRotate.Dispose();
                        }
                        
                        newperpendicularPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength, 270, _dividerAngle);
                        newperpendicularShorterPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength - 5, 270, _dividerAngle);
                        // The custom mode always draws its arms. The arms-visibility flag used by
                        // the ellipse and image modes is not checked in this branch.
                        _unitePoints.Add(newperpendicularPoint);
                        g.DrawLine(_normalPenWithDividerLineColorAnd1, newPoint, newperpendicularPoint);
                        if (_lineWidth > 1)
                        {
                            g.DrawLine(new Pen(_dividerLineColor, _lineWidth), newPoint, newperpendicularShorterPoint);
                        }
                }

                else if (_functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.IMAGE)
                {
                    // This mode builds the bitmap only when _rotateImage is set. When it is null,
                    // rotatedBitmap keeps whatever value it had before, and the stamp step after
                    // the loop may draw that image.
                    if (alreadyRotatedBitmapCreated3 == false && _rotateImage != null)
                    {
                        // The image mode sizes its canvas from one spacing, like the ellipse, and
                        // not from two like the custom shape.
                        rotatedBitmapLength = (int)distance2Points;
                        if (rotatedBitmapLength < 10)
                        {
                            rotatedBitmapLength = 10;
                        }
                        // No size cap is applied here. The canvas side is the spacing, at least
                        // 10, times rotatedBitmapSpeedFactor.
                        rotatedBitmap = new Bitmap(rotatedBitmapLength * rotatedBitmapSpeedFactor, rotatedBitmapLength * rotatedBitmapSpeedFactor);
                        gRotate = Graphics.FromImage(rotatedBitmap);
                        gRotate.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                        // The whole source image is stretched into a box one spacing wide and
                        // _subdivisionLineLength tall, centred on the canvas.
                        gRotate.DrawImage(_rotateImage, new Rectangle(rotatedBitmap.Width / 2 - rotatedBitmapLength / 2, rotatedBitmap.Height / 2 - _subdivisionLineLength / 2, rotatedBitmapLength, _subdivisionLineLength), new Rectangle(0, 0, _rotateImage.Width, _rotateImage.Height), GraphicsUnit.Pixel);
                        if (_dividerModeImageShowImageRectangle)
                        {                               
                            // The red outline marks the exact box the image was stretched into,
                            // before rotation.
                            gRotate.DrawRectangle(new Pen(Color.Red, 1), new Rectangle(rotatedBitmap.Width / 2 - rotatedBitmapLength / 2, rotatedBitmap.Height / 2 - _subdivisionLineLength / 2, rotatedBitmapLength, _subdivisionLineLength));
                        }
                        // The whole canvas, including the optional red box, is rotated as one
                        // picture.
                        rotatedBitmap = AppGuiFunction.RotateImage(rotatedBitmap, new PointF((float)(rotatedBitmap.Width / 2), (float)(rotatedBitmap.Height / 2)), (float)_dividerAngle);
                        alreadyRotatedBitmapCreated3 = true;
                        gRotate.Dispose();
                    }

                    newperpendicularPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength, 270, _dividerAngle);
                    newperpendicularShorterPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength - 5, 270, _dividerAngle);
                    // The tip is recorded whether or not the arms are shown, because the stamp
                    // step after the loop places the image from these points.
                    _unitePoints.Add(newperpendicularPoint);
                    if (_functionalityModeShapeEllipseShowHideDividerArms == true)
                    {
                        g.DrawLine(_normalPenWithDividerLineColorAnd1, newPoint, newperpendicularPoint);
                        if (_lineWidth > 1)
                        {
                            g.DrawLine(new Pen(_dividerLineColor, _lineWidth), newPoint, newperpendicularShorterPoint);
                        }
                    }
                }


                else if (_functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.NORMAL_PARALLEL_LINE_NEAR_TOP)          
                {
                    // This mode draws its arms the same way as the other line-over modes. It
                    // differs only in which tip is recorded below.
                    newperpendicularPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength, 270, _dividerAngle);
                    newperpendicularShorterPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength - 5, 270, _dividerAngle);
                    // Fixed modes join the shorter end points, while the variable modes join the
                    // full end points.
                    _unitePoints.Add(newperpendicularShorterPoint);
                    g.DrawLine(_normalPenWithDividerLineColorAnd1, newPoint, newperpendicularPoint);
                    if (_lineWidth > 1)
                    {
                        g.DrawLine(new Pen(_dividerLineColor, _lineWidth), newPoint, newperpendicularShorterPoint);
                    }
                }

                else if (_functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.BOTTOM_POINT_COMMON_PARALLEL_LINE_ON_TOP)        
                {
                        // This mode is the bottom-point layout with a join over the tips. The
                        // lines come from the centre and the full tips are recorded.
                        newperpendicularPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength, 270, _dividerAngle);
                        newperpendicularShorterPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength - 2, 270, _dividerAngle);
                        _unitePoints.Add(newperpendicularPoint);
                        g.DrawLine(_normalPenWithDividerLineColorAnd1, _dividerCenter, newperpendicularPoint);
                        if (_lineWidth > 1)
                        {
                            g.DrawLine(new Pen(_dividerLineColor, _lineWidth), _dividerCenter, newperpendicularShorterPoint);
                        }
                }

                else if (_functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.BOTTOM_POINT_COMMON_PARALLEL_LINE_NEAR_TOP)        
                {
                        newperpendicularPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength, 270, _dividerAngle);
                        newperpendicularShorterPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength - 2, 270, _dividerAngle);
                        // The shorter tip, 2 pixels in from the end in this family, is recorded,
                        // so the joining line sits just below the full tips.
                        _unitePoints.Add(newperpendicularShorterPoint);
                        g.DrawLine(_normalPenWithDividerLineColorAnd1, _dividerCenter, newperpendicularPoint);
                        if (_lineWidth > 1)
                        {
                            g.DrawLine(new Pen(_dividerLineColor, _lineWidth), _dividerCenter, newperpendicularShorterPoint);
                        }
                }

                else if (_functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.PARALLEL_ABOVE ||          
                                 _functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.PARALLEL_ABOVE_UNITE_ALL_POINTS ) 
                {
                        // These modes draw no arms at all in the loop. They only record points,
                        // and only for the first and last markers, so markers in between add
                        // nothing.
                        if (index == 0)
                        {
                            // The marker itself is the first point of each end's set, so the
                            // pairing after the loop also joins the first marker to the last.
                            _unitePoints.Add(newPoint);

                            // The second point sits 2 pixels past where a normal arm would end,
                            // along the same direction.
                            newperpendicularPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength + 2,
                                270, _dividerAngle);
                            _unitePoints.Add(newperpendicularPoint);
                            // The roof and bottom rectangle modes record only the first and last
                            // markers. Each one adds the marker, a point just past the line end,
                            // and then one point per marker, stepped outward by the spacing. Both
                            // ends therefore add the same number of points, and the roof drawing
                            // pairs point j with point j plus half the count.
                            for (int b = 1; b <= _initialPoints.Count; b++)
                            {
                                // Point b lies _lineLength + 2 + spacing times b from the marker.
                                // For example, length 50, spacing 20 and 4 markers give offsets
                                // 72, 92, 112 and 132. With the marker and the 52 point, each end
                                // records 6 points, and pairing point j with j + 6 joins the
                                // matching levels.
                                newperpendicularPoint =
                                    AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength + 2 +
                                        (int) distance2Points*b, 270,
                                        _dividerAngle);
                                _unitePoints.Add(newperpendicularPoint);
                            }
                        }
                        else if(index == _initialPoints.Count - 1)
                        {
                            // The last marker records the same sequence as the first: the marker,
                            // the point 2 past the line end, and one point per marker. Both halves
                            // therefore have equal length.
                            _unitePoints.Add(newPoint);

                            newperpendicularPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength + 2,
                                270, _dividerAngle);
                            _unitePoints.Add(newperpendicularPoint);
                            // The loop bound is the full marker count even in trial mode. The
                            // markers the trial skips only decide which marker counts as last, not
                            // how many points each end records.
                            for (int b = 1; b <= _initialPoints.Count; b++)
                            {
                                newperpendicularPoint =
                                    AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength + 2 +
                                                                                        (int) distance2Points * b, 270,
                                        _dividerAngle);
                                _unitePoints.Add(newperpendicularPoint);
                            }
                        }
                }

                else if (_functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.CIRCLE_IN_EACH_POINT)
                {
                        newperpendicularPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength, 270, _dividerAngle);
                        newperpendicularShorterPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength - 5, 270, _dividerAngle);
                        // These circle modes draw the usual arm first, and the circle is then
                        // centred on the arm's full tip.
                        g.DrawLine(_normalPenWithDividerLineColorAnd1, newPoint, newperpendicularPoint);
                        if (_lineWidth > 1)
                        {
                            g.DrawLine(new Pen(_dividerLineColor, _lineWidth), newPoint, newperpendicularShorterPoint);
                        }
                        // The circle has a radius of one spacing and is centred on the arm tip.
                        g.DrawEllipse(_normalPenWithDividerLineColorAnd1,
                             new Rectangle(newperpendicularPoint.X - (int)distance2Points, newperpendicularPoint.Y - (int)distance2Points,
                             (int)distance2Points * 2, (int)distance2Points * 2));
                }

                else if (_functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.CIRCLE_EVERY_OTHER_POINT)
                {
                        newperpendicularPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength, 270, _dividerAngle);
                        newperpendicularShorterPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength - 5, 270, _dividerAngle);
                        g.DrawLine(_normalPenWithDividerLineColorAnd1, newPoint, newperpendicularPoint);
                        if (_lineWidth > 1)
                        {
                            g.DrawLine(new Pen(_dividerLineColor, _lineWidth), newPoint, newperpendicularShorterPoint);
                        }

                        // The index is zero-based here, so the circles fall on the 1st, 3rd and
                        // 5th markers. The odd-lines mode above tests index + 1.
                        if (index % 2 == 0)
                        {
                            // The circle's bounding square is two spacings wide and centred on the
                            // full tip.
                            g.DrawEllipse(_normalPenWithDividerLineColorAnd1,
                                 new Rectangle(newperpendicularPoint.X - (int)distance2Points, newperpendicularPoint.Y - (int)distance2Points,
                                 (int)distance2Points * 2, (int)distance2Points * 2));
                        }
                }

                else if (_functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.CIRCLE_IN_FIRST_AND_LAST_POINTS)
                {
                        newperpendicularPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength, 270, _dividerAngle);
                        newperpendicularShorterPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength - 5, 270, _dividerAngle);
                        g.DrawLine(_normalPenWithDividerLineColorAnd1, newPoint, newperpendicularPoint);
                        if (_lineWidth > 1)
                        {
                            g.DrawLine(new Pen(_dividerLineColor, _lineWidth), newPoint, newperpendicularShorterPoint);
                        }

                        // Both tests compare with the full marker count. In trial mode with more
                        // than three markers, the last marker is skipped, so only the first circle
                        // appears.
                        if (index == 0 || index == _initialPoints.Count - 1)
                        {
                            g.DrawEllipse(_normalPenWithDividerLineColorAnd1,
                                 new Rectangle(newperpendicularPoint.X - (int)distance2Points, newperpendicularPoint.Y - (int)distance2Points,
                                 (int)distance2Points * 2, (int)distance2Points * 2));
                        }
                }

                else if (_functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.CIRCLE_EVERY_OTHER_POINT_START_WITH_SECOND) 
                {
                        newperpendicularPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength, 270, _dividerAngle);
                        newperpendicularShorterPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength - 5, 270, _dividerAngle);
                        g.DrawLine(_normalPenWithDividerLineColorAnd1, newPoint, newperpendicularPoint);
                        if (_lineWidth > 1)
                        {
                            g.DrawLine(new Pen(_dividerLineColor, _lineWidth), newPoint, newperpendicularShorterPoint);
                        }

                        // An odd zero-based index means the 2nd, 4th and 6th markers, the opposite
                        // of the every-other mode above.
                        if (index % 2 != 0)
                        {
                            g.DrawEllipse(_normalPenWithDividerLineColorAnd1,
                                 new Rectangle(newperpendicularPoint.X - (int)distance2Points, newperpendicularPoint.Y - (int)distance2Points,
                                 (int)distance2Points * 2, (int)distance2Points * 2));
                        }
                }

                else if (_functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.CIRCLE_AROUND_EACH_DIVIDER_ARM) 
                {
                        newperpendicularPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength, 270, _dividerAngle);
                        newperpendicularShorterPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength - 5, 270, _dividerAngle);
                        // The arm and its overlay are drawn before the circle, so the circle's
                        // outline goes over them.
                        g.DrawLine(_normalPenWithDividerLineColorAnd1, newPoint, newperpendicularPoint);
                        if (_lineWidth > 1)
                        {
                            g.DrawLine(new Pen(_dividerLineColor, _lineWidth), newPoint, newperpendicularShorterPoint);
                        }
                        // This circle is centred on the marker and its radius is the full line
                        // length.
                        g.DrawEllipse(_normalPenWithDividerLineColorAnd1,
                              new Rectangle(newPoint.X - _lineLength, newPoint.Y - _lineLength,
                              _lineLength * 2, _lineLength * 2));
                }

                else if (_functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.ASCENDING_LINES)
                {

                        // Splitter lengths rise in steps of the integer part of length over count.
                        // For example, length 100 with 3 markers gives 33 and 66, and the last
                        // marker is forced to the full 100 so the integer remainder is not lost.
                        int perpendicularLineLength = _lineLength / _initialPoints.Count * (index + 1);
                        if (index == _initialPoints.Count - 1)
                        {
                            perpendicularLineLength = _lineLength;
                        }

                        // The ascending and descending modes draw only the base pen and never use
                        // _lineWidth, so their lines stay thin at any width setting.
                        newperpendicularPoint = AppGeometryOperations.MovePointOnCircle(newPoint, perpendicularLineLength, 270, _dividerAngle);
                        g.DrawLine(_normalPenWithDividerLineColorAnd1, newPoint, newperpendicularPoint);
                        
                }

                else if (_functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.ASCENDING_LINES_WITH_LINES_ON_TOP)
                {

                        int perpendicularLineLength = _lineLength / _initialPoints.Count * (index + 1);
                        if (index == _initialPoints.Count - 1)
                        {
                            perpendicularLineLength = _lineLength;
                        }

                        newperpendicularPoint = AppGeometryOperations.MovePointOnCircle(newPoint, perpendicularLineLength, 270, _dividerAngle);
                        // The varying tips are recorded in marker order. The default join after
                        // the loop then draws a stepped line over the rising tips.
                        _unitePoints.Add(newperpendicularPoint);
                        g.DrawLine(_normalPenWithDividerLineColorAnd1, newPoint, newperpendicularPoint);
                        
                }

                else if (_functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.DESCENDING_LINES)
                {

                        // The reverse order mirrors this. The first marker gets the full length,
                        // and the later ones get (count - index) steps. For example, length 100
                        // with 3 markers gives 100, 66 and 33.
                        int perpendicularLineLength = _lineLength / _initialPoints.Count * (_initialPoints.Count + 1 - (index + 1));
                        if (index == 0)
                        {
                            perpendicularLineLength = _lineLength;
                        }

                        // Only the full-length tip is drawn. These modes do not add a wider
                        // overlay line.
                        newperpendicularPoint = AppGeometryOperations.MovePointOnCircle(newPoint, perpendicularLineLength, 270, _dividerAngle);
                        g.DrawLine(_normalPenWithDividerLineColorAnd1, newPoint, newperpendicularPoint);
                      
                }

                else if (_functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.DESCENDING_LINES_WITH_LINES_ON_TOP)
                {

                        int perpendicularLineLength = _lineLength / _initialPoints.Count * (_initialPoints.Count + 1 - (index + 1));
                        if (index == 0)
                        {
                            perpendicularLineLength = _lineLength;
                        }

                        newperpendicularPoint = AppGeometryOperations.MovePointOnCircle(newPoint, perpendicularLineLength, 270, _dividerAngle);
                        // Joining these tips gives a line that falls from the first marker to the
                        // last.
                        _unitePoints.Add(newperpendicularPoint);
                        g.DrawLine(_normalPenWithDividerLineColorAnd1, newPoint, newperpendicularPoint);
                      
                }

                else if (_functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.VANISHING_POINT)
                {

                        // Every line in this mode starts at the divider centre, so all of them
                        // meet at one point.
                        Point intersectPoint = _dividerCenter;
                        newperpendicularPoint = AppGeometryOperations.MovePointOnCircle(newPoint, _lineLength, 270, _dividerAngle);
                        // The first ray runs from the centre to the tip of this marker's arm.
                        g.DrawLine(_normalPenWithDividerLineColorAnd1, intersectPoint, newperpendicularPoint);


                        float angleAbtainedBasedOnOpositeAndNear = 0;
                        int j = 0;
                        // The step 5 sets how fast the sample offsets grow. Changing it moves
                        // every sampled point and the lines joined through them.
                        int incrementalValue = 5;

                        if (index == 0 || index == _initialPoints.Count - 1)
                        {
                           // For the end markers, points are sampled along the line from the
                           // centre through the line end. The offsets grow by j += 1 + 5i, giving
                           // 1, 7, 18 and so on, up to 951 after 20 steps, in both directions.
                           angleAbtainedBasedOnOpositeAndNear = (float)AppGeometryOperations.GetAngleBasedOnOpositeAndNearSides(_dividerCenter, newperpendicularPoint);

                            // Twenty samples per direction gives 40 points per end marker, 80 in
                            // all, which the pairing after the loop splits into two halves of 40.
                            for (int i = 0; i < 20; i++)
                            {
                                j = j + 1 + (i * incrementalValue);
                                // Each sample is computed by PointOnCircle from the current offset
                                // j, the angle found from the centre to the line end, and the
                                // centre as origin.
                                PointF pointFGot = AppGeometryOperations.PointOnCircle(j, angleAbtainedBasedOnOpositeAndNear,
                                                        new PointF(_dividerCenter.X, _dividerCenter.Y));
                                // The cast truncates the fractional coordinates before the point
                                // is stored.
                                _unitePoints.Add(new Point((int)pointFGot.X, (int)pointFGot.Y));

                                if (index == 0)
                                {
                                    // The second and third point lists are only appended here and
                                    // are not cleared in this method, so they keep growing across
                                    // redraws.
                                    _unitePointsSecond.Add(new Point((int)pointFGot.X, (int)pointFGot.Y));
                                }
                                // Positive samples from the last marker go into the third list,
                                // and those from the first marker go into the second.
                                if (index == _initialPoints.Count - 1)
                                {
                                    _unitePointsThird.Add(new Point((int)pointFGot.X, (int)pointFGot.Y));
                                }
                            }

                            // j is reset so the negative pass uses the same offsets, 1, 7, 18 and
                            // so on, mirrored through the centre.
                            j = 0;
                            for (int i = 0; i < 20; i++)
                            {
                                j = j + 1 + (i * incrementalValue);
                                // The negated offset puts each sample on the opposite side of the
                                // centre, along the same line.
                                PointF pointFGot = AppGeometryOperations.PointOnCircle(-1 * j, angleAbtainedBasedOnOpositeAndNear,
                                                        new PointF(_dividerCenter.X, _dividerCenter.Y));
                                _unitePoints.Add(new Point((int)pointFGot.X, (int)pointFGot.Y));
                                if (index == _initialPoints.Count - 1)
                                {
                                    // The negative pass swaps the lists. The last marker's
                                    // negative samples go into the second list and the first
                                    // marker's into the third, so each of those lists holds one
                                    // end's positive samples and the other end's negative ones.
                                    _unitePointsSecond.Add(new Point((int)pointFGot.X, (int)pointFGot.Y));
                                }
                                if (index == 0)
                                {
                                    _unitePointsThird.Add(new Point((int)pointFGot.X, (int)pointFGot.Y));
                                }
                            }

                        }


                        // second line
                        newperpendicularPoint = AppGeometryOperations.MovePointOnCircle(newPoint, -1 * _lineLength, 270, _dividerAngle);
                        // The negated length sends the second ray from the centre to a point on
                        // the other side of the marker, opposite the first ray's tip.
                        g.DrawLine(_normalPenWithDividerLineColorAnd1, _dividerCenter, newperpendicularPoint);

                }

                //check subdivision mode

                if (_functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.NORMAL ||               
                       _functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.NORMAL_SHOW_ONLY_ODD_ARMS ||   
                       _functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.NORMAL_SHOW_ONLY_EVEN_ARMS || 
                       _functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.NORMAL_PARALLEL_LINE_ON_TOP ||   
                       _functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.NORMAL_PARALLEL_LINE_NEAR_TOP || 
                       _functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.PARALLEL_ABOVE ||    
                       _functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.PARALLEL_ABOVE_UNITE_ALL_POINTS ||    
                       _functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.CIRCLE_IN_EACH_POINT ||
                       _functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.CIRCLE_EVERY_OTHER_POINT || 
                       _functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.CIRCLE_EVERY_OTHER_POINT_START_WITH_SECOND ||
                       _functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.CIRCLE_IN_FIRST_AND_LAST_POINTS ||
                       _functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.ASCENDING_LINES ||             
                       _functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.DESCENDING_LINES ||
                       _functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.ASCENDING_LINES_WITH_LINES_ON_TOP ||
                       _functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.DESCENDING_LINES_WITH_LINES_ON_TOP ||
                       _functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.SHAPE_CUSTOM ||
                       _functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.SHAPE_ELLIPSE ||
                       _functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.IMAGE
                )
                {

                    // Subdivisions are drawn only after markers that have a next marker, and only
                    // when the gap is at least 6 pixels. The IndexOf lookup returns the first
                    // equal point, so duplicate marker points are treated as the earliest one.
                    if (_subdivisionCount > 0 && _initialPoints.IndexOf(point) < _initialPoints.Count - 1 && distance2Points >= 6)
                    {
                        //subdivition lines 
                        for (int i = 1; i <= _subdivisionCount; i++)
                        {
                                   // In the ellipse, custom shape and image modes, the ticks
                                   // follow the arms-visibility flag. In all other modes in this
                                   // list the test always passes and the ticks are drawn.
                                   if (_functionalityModeShapeEllipseShowHideDividerArms == true
                                   || (_functionalityMode != AppDefs.DIVIDER_FUNCTIONALITY_MODE.SHAPE_ELLIPSE && _functionalityMode != AppDefs.DIVIDER_FUNCTIONALITY_MODE.SHAPE_CUSTOM
                                   && _functionalityMode != AppDefs.DIVIDER_FUNCTIONALITY_MODE.IMAGE))
                                   {
                                        // Each tick is placed on the unrotated baseline first,
                                        // then converted to angle and radius and rotated with the
                                        // divider. The spacing is truncated to an integer before
                                        // it is multiplied. For example, a gap of 50 with 3
                                        // subdivisions gives 12 per step, so ticks sit at +12, +24
                                        // and +36, not at 12.5 steps.
                                        angleAndRadius = GetInitialAngleAndInitialRadiusBasedOnPoint(new Point(point.X + (int)(distance2Points / (_subdivisionCount + 1)) * i, point.Y));
                                        // The returned size holds the angle in Width and the
                                        // radius in Height, which is why they are passed in that
                                        // order.
                                        newPointIntermediary = AppGeometryOperations.MovePointOnCircle(_dividerCenter, angleAndRadius.Height, angleAndRadius.Width, _dividerAngle);
                                        // The ticks use _subdivisionLineLength, the same value
                                        // that sets the ellipse and image box height, so changing
                                        // it alters both.
                                        newPerpendicularPointIntermediary = AppGeometryOperations.MovePointOnCircle(newPointIntermediary, _subdivisionLineLength, 270, _dividerAngle);
                                        g.DrawLine(_normalPenWithDividerLineColorAnd1, newPointIntermediary, newPerpendicularPointIntermediary);
                                        // A wide tick adds an overlay that stops 5 pixels short of
                                        // the tick end, like the main arms.
                                        if (_subdivisionLineWidth > 1)
                                        {
                                            newPerpendicularPointIntermediaryShorter = AppGeometryOperations.MovePointOnCircle(newPointIntermediary, _subdivisionLineLength - 5, 270, _dividerAngle);
                                            // The wide tick is drawn in _dividerLineColor with the
                                            // subdivision width, not the main line width.
                                            g.DrawLine(new Pen(_dividerLineColor, _subdivisionLineWidth), newPointIntermediary, newPerpendicularPointIntermediaryShorter);
                                        }
                                    }
                                            //end 
                        }
                    }
                }

                else if (_functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.BOTTOM_POINT_COMMON_PARALLEL_LINE_ON_TOP ||       
                     _functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.BOTTOM_POINT_COMMON_PARALLEL_LINE_NEAR_TOP ||          
                      _functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.BOTTOM_POINT_COMMON)                                                 
                {
                    // The same guard applies here. A tick needs a marker with a next marker, a
                    // positive count and a gap of at least 6 pixels.
                    if (_subdivisionCount > 0 && _initialPoints.IndexOf(point) < _initialPoints.Count - 1 && distance2Points >= 6)
                    {
                        //subdivition lines 
                        for (int i = 1; i <= _subdivisionCount; i++)
                        {
                            
                            // Tick positions are found the same way as in the normal family, on
                            // the unrotated baseline between this marker and the next.
                            angleAndRadius = GetInitialAngleAndInitialRadiusBasedOnPoint(new Point(point.X + (int)(distance2Points / (_subdivisionCount + 1)) * i, point.Y));
                            newPointIntermediary = AppGeometryOperations.MovePointOnCircle(_dividerCenter, angleAndRadius.Height, angleAndRadius.Width, _dividerAngle);
                            newPerpendicularPointIntermediary = AppGeometryOperations.MovePointOnCircle(newPointIntermediary, _subdivisionLineLength, 270, _dividerAngle);
                            // In the bottom-point family each tick is a line from the shared
                            // centre to the tick end, matching the way the arms are drawn from the
                            // centre.
                            g.DrawLine(_normalPenWithDividerLineColorAnd1, _dividerCenter , newPerpendicularPointIntermediary);
                            if (_subdivisionLineWidth > 1)
                            {
                                newPerpendicularPointIntermediaryShorter = AppGeometryOperations.MovePointOnCircle(newPointIntermediary, _subdivisionLineLength - 5, 270, _dividerAngle);
                                // The wide overlay also starts at the centre and stops 5 pixels
                                // short of the tick end.
                                g.DrawLine(new Pen(_dividerLineColor, _subdivisionLineWidth), _dividerCenter, newPerpendicularPointIntermediaryShorter);
                            }
                            //end 
                        }
                    }
                }


                // The second marker's pass stores this divider's current angle under its name in
                // the shared DividerPoints table. The Cobb angle loop reads that table.
                if (index == 1 && _circlePathMover != null)
                {
                    // The value stored is the path mover's Angle, not _dividerAngle. It is written
                    // every redraw in which a second marker is processed, so with only one marker
                    // this divider never enters the table.
                    ApplicationGeneral.AppCurrentContext.GetInstance().DividerPoints[_dividerName] = _circlePathMover.Angle;
                }

                // This block sits inside the marker loop, so the whole report is rebuilt and sent
                // once for every processed marker. Three processed markers mean three identical
                // sends per redraw.
                if (AppCurrentContext.GetInstance().CobbAngleEnabled == true)
                {
                            // The table is the same shared instance that every divider writes its
                            // angle into, so the report covers all dividers that have stored an
                            // angle, not just this one.
                            Hashtable dividerPoints = AppCurrentContext.GetInstance().DividerPoints;

                            int p = 0;
                            String dividerAngleTmp = string.Empty;
                            String dividerAngleTmp2 = string.Empty;
                            double angle1 = 0;
                            double angle2 = 0;
                            double angle3 = 0;
                            double angle4 = 0;
                            double cobbAngle = 0;

                            List<string> dividerPointsConvertedToList = new List<string>();

                            // The key order is copied into a list, so each pair of dividers is
                            // compared only once: a key is paired only with keys at the same or a
                            // later position. Keys that are equal when upper-cased are skipped.
                            foreach (string idx in dividerPoints.Keys)
                            {
                                // The list fixes a position for each key. The IndexOf test below
                                // compares positions in it to decide whether a pair has already
                                // been seen.
                                dividerPointsConvertedToList.Add(idx);
                            }

                            if (dividerPoints != null)
                            {
                                StringBuilder sb = new StringBuilder();

                                // For example, keys A, B and C in that order give the pairs A with
                                // A, A with B, A with C, B with B, B with C and C with C. The
                                // same-name pairs are then removed by the test below.
                                foreach (String divName in dividerPoints.Keys)
                                {
                                    if (divName != null)
                                    {
                                        foreach (String divName2 in dividerPoints.Keys)
                                        {
                                            // IndexOf does a linear search, so the pairing does
                                            // work that grows with the cube of the number of
                                            // dividers.
                                            if (divName2 != null && dividerPointsConvertedToList.IndexOf(divName2) >= dividerPointsConvertedToList.IndexOf(divName))
                                            {
                                                // A divider whose stored value is null is left out
                                                // of every pair.
                                                if (dividerPoints[divName] != null && dividerPoints[divName2] != null)
                                                {
                                                    angle1 = Convert.ToDouble(dividerPoints[divName]);
                                                    angle2 = Convert.ToDouble(dividerPoints[divName2]);
                                                    // The Cobb angle is the absolute difference of the
                                                    // two 360-degree angles, folded to at most 180. For
                                                    // example, 350 and 10 give 340, which becomes 20.
                                                    angle3 = Get360DegreesCobbAngle(Convert.ToDouble(dividerPoints[divName]));
                                                    // Both angles are mapped through
                                                    // Get360DegreesCobbAngle before they are compared,
                                                    // so the difference below is taken on that scale.
                                                    angle4 = Get360DegreesCobbAngle(Convert.ToDouble(dividerPoints[divName2]));
                                                    dividerAngleTmp = string.Empty;
                                                    dividerAngleTmp2 = string.Empty;

                                                    // The comparison ignores case, so names that differ
                                                    // only in case count as the same divider and give no
                                                    // measurement.
                                                    if (!divName.ToUpper().Equals(divName2.ToUpper()))
                                                    {

                                                        if (divName != null)
                                                        {
                                                            dividerAngleTmp = " " + angle3.ToString() + "°";
                                                        }
                                                        dividerAngleTmp = dividerAngleTmp + " " + divName;

                                                        if (divName2 != null)
                                                        {
                                                            dividerAngleTmp2 = " " + angle4.ToString() + "°";
                                                        }
                                                        dividerAngleTmp2 = dividerAngleTmp2 + " " + divName2;

                                                        cobbAngle = 0;

                                                        // Subtracting the smaller angle from the larger
                                                        // gives the absolute difference without calling
                                                        // Math.Abs.
                                                        if (angle3 >= angle4)
                                                        {
                                                            cobbAngle = angle3 - angle4;
                                                        }
                                                        else
                                                        {
                                                            cobbAngle = angle4 - angle3;
                                                        }
                                                        // A difference above 180 is replaced by its
                                                        // complement, so the result is always the smaller of
                                                        // the two angles between the dividers.
                                                        if (cobbAngle > 180)
                                                        {
                                                            cobbAngle = 360 - cobbAngle;
                                                        }

                                                        // Each pair adds a block of six lines and a blank
                                                        // line. The angle between the dividers and the Cobb
                                                        // angle print the same value.
                                                        sb.Append("Start New Measurement *****" + AppDefs.NEWLINE);
                                                        sb.Append("   Divider 1: " + divName + " has " + angle3 + "°" + AppDefs.NEWLINE );
                                                        sb.Append("   Divider 2: " + divName2 + " has " + angle4 + "°" + AppDefs.NEWLINE);
                                                        sb.Append("    - Angle Between Dividers " + cobbAngle + AppDefs.NEWLINE);
                                                        sb.Append("    - Cobb Angle " + cobbAngle + AppDefs.NEWLINE);
                                                        sb.Append("End Measurement *****" + AppDefs.NEWLINE);
                                                        sb.Append(AppDefs.NEWLINE);
                                                        // The running total p is only incremented and is not
                                                        // read anywhere in this method.
                                                        p = p + 40;

                                                    }
                                                }
                                            }

                                        }
                                    }
                                }

                                // In the trial, the pairs are still computed, but only the trial
                                // notice is sent to the container.
                                if (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) ||
                                   AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty))
                                {

                                    // The trial message replaces the report entirely, so no
                                    // measured angles leave this method in trial mode.
                                    SendResultsToContainer("Trial version: Cobb angle calculation is available only in the full version");


                                }
                                else
                                {
                                    // With fewer than two distinct named dividers, no pair
                                    // qualifies and an empty string is sent.
                                    SendResultsToContainer(sb.ToString());
                                }

                            }
                }

            }


            // At least two points are needed for any join. Modes that record no unite points skip
            // this whole step.
            if (_unitePoints.Count > 1)
            {
                    if (_functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.PARALLEL_ABOVE ||                 
                        _functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.VANISHING_POINT)
                    {
                        // The pairing works because the points come in two equal halves in the
                        // same order: the first marker's set and the last marker's set. In cross
                        // mode, the halves are the twenty positive and twenty negative offsets
                        // from each end.
                        for (int j = 0; j < _unitePoints.Count / 2; j++)
                        {
                                 // Point j of the first half is joined to the point at the same
                                 // position in the second half. In the cross mode, with 80 points,
                                 // point 0 is the first marker's first positive sample and point
                                 // 40 is the last marker's first positive sample.
                                 g.DrawLine(_normalPenWithDividerLineColorAnd1, _unitePoints[j], _unitePoints[j + _unitePoints.Count / 2]);
                        }
                    }
                    else if (_functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.PARALLEL_ABOVE_UNITE_ALL_POINTS)  
                    {
                        // Bottom mode joins every recorded point to every other one, so the work
                        // grows with the square of the point count.
                        for (int j = 0; j < _unitePoints.Count; j++)
                        {
                            for (int k = 0; k < _unitePoints.Count; k++)
                            {
                                    // Every ordered pair is drawn, so each pair of points is
                                    // joined twice and every point also gets a zero-length line to
                                    // itself. Fourteen points give 196 DrawLine calls.
                                    g.DrawLine(_normalPenWithDividerLineColorAnd1, _unitePoints[j], _unitePoints[k]);
                            }
                        }
                    }

                    else if (_functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.SHAPE_ELLIPSE ||      
                        _functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.SHAPE_CUSTOM ||   
                        _functionalityMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.IMAGE          
                        )
                    {
                        // The image is stamped only when at least three tips were recorded and a
                        // rotated bitmap exists. With two markers processed, no shape or image
                        // appears.
                        if (_unitePoints.Count > 2 && rotatedBitmap != null)
                        {
                            // Both operands are integers, so dividing by 2 drops the odd half
                            // pixel before the value is stored as a double.
                            double correctionDistanceHalfX = Math.Abs(_unitePoints[_unitePoints.Count - 1].X - _unitePoints[0].X) / 2;
                            // The Y half distance is absolute as well. For example, tips at Y 100
                            // and 160 give 30.
                            double correctionDistanceHalfY = Math.Abs(_unitePoints[(_unitePoints.Count - 1)].Y - _unitePoints[0].Y) / 2;

                            // The quadrant of the divider angle decides which way to shift from
                            // the first unite point to reach the midpoint of the first and last
                            // points. The half distances are absolute values, so the sign has to
                            // come from the angle. Angles that match none of the ranges draw no
                            // image.
                            if ((270 + _dividerAngle <= 0) && (270 + _dividerAngle >= -90) || (_dividerAngle >= 0 && _dividerAngle <= 90))
                            {
                                // This branch covers divider angles from 0 to 90 and from -360 to
                                // -270. It shifts right and down from the first tip, then
                                // subtracts half the bitmap size to centre the image on the
                                // midpoint.
                                g.DrawImage(rotatedBitmap,
                                   new Point((int)(_unitePoints[0].X + (int)correctionDistanceHalfX - (rotatedBitmap.Width / 2)),
                                    (int)(_unitePoints[0].Y + (int)correctionDistanceHalfY - (rotatedBitmap.Height / 2))));
                            }
                            else if ((270 + _dividerAngle <= -90) && (270 + _dividerAngle >= -180) || (_dividerAngle <= 0 && _dividerAngle >= -90))
                            {
                                // Angles from -90 to 0 and from -450 to -360 shift right and up.
                                // An angle of exactly 0 or -360 is already caught by the first
                                // branch.
                                g.DrawImage(rotatedBitmap,
                                   new Point((int)(_unitePoints[0].X + (int)correctionDistanceHalfX - (rotatedBitmap.Width / 2)), 
                                   (int)(_unitePoints[0].Y - (int)correctionDistanceHalfY - (rotatedBitmap.Height / 2))));
                            }
                            else if ((270 + _dividerAngle <= 180) && (270 + _dividerAngle >= 90))
                            {
                                // Angles from -180 to -90 shift left and up from the first tip.
                                g.DrawImage(rotatedBitmap,
                                  new Point((int)(_unitePoints[0].X - (int)correctionDistanceHalfX - (rotatedBitmap.Width / 2)), (int)(
                                  _unitePoints[0].Y - (int)correctionDistanceHalfY - (rotatedBitmap.Height / 2))));
                            }
                            else if ((270 + _dividerAngle <= 90) && (270 + _dividerAngle >= 0))
                            {
                                // Angles from -270 to -180 shift left and down. Taken together,
                                // the four branches cover -450 to 90, so angles above 90 or below
                                // -450 stamp nothing.
                                g.DrawImage(rotatedBitmap,
                                       new Point((int)(_unitePoints[0].X - (int)correctionDistanceHalfX - (rotatedBitmap.Width / 2)), (int)(
                                       _unitePoints[0].Y + (int)correctionDistanceHalfY - (rotatedBitmap.Height / 2))));
                            }
                        }
                    }
                    else
                    {
                        for (int j = 1; j < _unitePoints.Count; j++)
                        {
                                // The default join links the recorded points in the order they
                                // were added. This gives an open polyline across the tips; the
                                // last point is not joined back to the first.
                                g.DrawLine(_normalPenWithDividerLineColorAnd1, _unitePoints[j], _unitePoints[j - 1]);
                        }
                    }
            }



            if (_showDividerCirclePath && _circlePathMover != null)
            {
                // The circle marks the radius of the path mover around the divider centre, so it
                // shows where the mover can travel.
                g.DrawEllipse(_penBrushRed, 
                    new Rectangle(_dividerCenter.X - _circlePathMover.Radius, _dividerCenter.Y - _circlePathMover.Radius,
                                    _circlePathMover.Radius * 2, _circlePathMover.Radius * 2));
                // The radius label sits 50 pixels left of and below the centre, under the circle's
                // midpoint.
                g.DrawString("Radius= " + _circlePathMover.Radius+ " pixel(s)", new Font("Verdana", 9), 
                        Brushes.Red, _dividerCenter.X - 50, _dividerCenter.Y + 50);
            }


            if (_showRadius && _circlePathMover != null)
            {
                // The label is drawn at the same spot as the one in the circle path block, so with
                // both options on the same text is drawn twice in one place.
                g.DrawString("Radius= " + _circlePathMover.Radius + " pixel(s)", new Font("Verdana", 9),
                    Brushes.Red, _dividerCenter.X - 50, _dividerCenter.Y + 50);
            }

            if (_showScreenSplitterLines)
            {
                    // The vertical splitter spans the full bitmap height through the centre X, and
                    // the horizontal one below spans the full width through the centre Y.
                    g.DrawLine(_penBrushRed, new Point(_dividerCenter.X, 0), new Point(_dividerCenter.X, formBitmap.Height));
                    g.DrawLine(_penBrushRed, new Point(0, _dividerCenter.Y), new Point(formBitmap.Width, _dividerCenter.Y));
            }

            // The length labels are positioned next to the _lineDraggerVerticalLineSize control.
            // Without that control they are not drawn at all.
            if (_showLineLength && _lineDraggerVerticalLineSize!=null)
            {
                              
                        if (_dividerUnit == AppDefs.DIVIDER_UNIT.PIXELS)
                        {
                            // The divider value sits 7 pixels above the control's vertical middle
                            // and its unit 5 pixels below it. The subdivision pair repeats this 25
                            // pixels lower. The pixel values are shown plus one.
                            g.DrawString("Divider Line: " + (_lineLength + 1).ToString(),
                                new Font("Verdana", 9), Brushes.Red, _lineDraggerVerticalLineSize.Left + 40, _lineDraggerVerticalLineSize.Top + _lineDraggerVerticalLineSize.Height / 2f - 7);
                            g.DrawString("pixel",
                                new Font("Verdana", 9), Brushes.Red, _lineDraggerVerticalLineSize.Left + 40, _lineDraggerVerticalLineSize.Top + _lineDraggerVerticalLineSize.Height / 2f + 5);
                            
                            g.DrawString("Subdivision Line: " + (_subdivisionLineLength + 1).ToString(),
                                new Font("Verdana", 9), Brushes.Red, _lineDraggerVerticalLineSize.Left + 40, _lineDraggerVerticalLineSize.Top + _lineDraggerVerticalLineSize.Height / 2f - 7 + 25);
                            g.DrawString("pixel",
                                new Font("Verdana", 9), Brushes.Red, _lineDraggerVerticalLineSize.Left + 40, _lineDraggerVerticalLineSize.Top + _lineDraggerVerticalLineSize.Height / 2f + 5 + 25);

                        }
                        else if (_dividerUnit == AppDefs.DIVIDER_UNIT.CENTIMETERS)
                        {
                                    // 2.54 cm to an inch:
                                    // we need to get the resolution of the image
                                    // for example: 320 px/inch  - so if it is 320 pixels for one inch - that is
                                    //  320 pixels for 2.54cm
                                    //  so if we have 550 divider line pixels that is ---  (2.54 cm * 550 px) / (320px/inch) = X cm

                                _lineLengthValueTransformed = (decimal)(2.54 * (_lineLength + 1)) / AppCurrentContext.GetInstance().DotsPerInchX;

                                // The value is scaled to hundredths before
                                // ArrangeValueAccordingToInterpretationSetting is applied, and
                                // scaled back after. The setting therefore acts at the second
                                // decimal place. For example, 2.54 × 321 / 320 is about 2.548,
                                // which becomes about 254.8 before the setting is applied.
                                _lineLengthValueTransformedTmp = _lineLengthValueTransformed * 100;
                                _lineLengthValueTransformedTmp = ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);
                                _lineLengthValueTransformed = _lineLengthValueTransformedTmp / 100;

                                g.DrawString("Divider Line: " + _lineLengthValueTransformed.ToString(),
                                new Font("Verdana", 9), Brushes.Red, _lineDraggerVerticalLineSize.Left + 40, _lineDraggerVerticalLineSize.Top + _lineDraggerVerticalLineSize.Height / 2f - 7);
                                g.DrawString("cm",
                                    new Font("Verdana", 9), Brushes.Red, _lineDraggerVerticalLineSize.Left + 40, _lineDraggerVerticalLineSize.Top + _lineDraggerVerticalLineSize.Height / 2f + 5);

                                // The subdivision length uses the same centimetre formula and the
                                // same hundredths step. A DotsPerInchX of zero makes these decimal
                                // divisions throw.
                                _lineLengthValueTransformed = (decimal)(2.54 * (_subdivisionLineLength + 1)) / AppCurrentContext.GetInstance().DotsPerInchX;

                                _lineLengthValueTransformedTmp = _lineLengthValueTransformed * 100;
                                _lineLengthValueTransformedTmp = ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);
                                _lineLengthValueTransformed = _lineLengthValueTransformedTmp / 100;
                          
                                g.DrawString("Subdivision Line: " + _lineLengthValueTransformed.ToString(),
                                    new Font("Verdana", 9), Brushes.Red, _lineDraggerVerticalLineSize.Left + 40, _lineDraggerVerticalLineSize.Top + _lineDraggerVerticalLineSize.Height / 2f - 7 + 25);
                                g.DrawString("cm",
                                    new Font("Verdana", 9), Brushes.Red, _lineDraggerVerticalLineSize.Left + 40, _lineDraggerVerticalLineSize.Top + _lineDraggerVerticalLineSize.Height / 2f + 5 + 25);
                        }
                        else if (_dividerUnit == AppDefs.DIVIDER_UNIT.INCHES)
                        {

                                // The inch conversion is pixels over DPI. For example, 321 pixels
                                // at 320 DPI gives about 1.003.
                                _lineLengthValueTransformed = ((decimal)(_lineLength + 1) / AppCurrentContext.GetInstance().DotsPerInchX);

                                // The hundredths step is the same as for centimetres. For example,
                                // 1.003 inches becomes 100.3 before
                                // ArrangeValueAccordingToInterpretationSetting is applied.
                                _lineLengthValueTransformedTmp = _lineLengthValueTransformed * 100;
                                _lineLengthValueTransformedTmp = ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);
                                _lineLengthValueTransformed = _lineLengthValueTransformedTmp / 100;

                                g.DrawString("Divider Line: " + _lineLengthValueTransformed.ToString(),
                                new Font("Verdana", 9), Brushes.Red, _lineDraggerVerticalLineSize.Left + 40, _lineDraggerVerticalLineSize.Top + _lineDraggerVerticalLineSize.Height / 2f - 7);
                                g.DrawString("inch",
                                    new Font("Verdana", 9), Brushes.Red, _lineDraggerVerticalLineSize.Left + 40, _lineDraggerVerticalLineSize.Top + _lineDraggerVerticalLineSize.Height / 2f + 5);

                                // The subdivision conversion mirrors the divider line: length plus
                                // one, over DotsPerInchX.
                                _lineLengthValueTransformed = (decimal)(_subdivisionLineLength + 1) / AppCurrentContext.GetInstance().DotsPerInchX;
                                _lineLengthValueTransformedTmp = _lineLengthValueTransformed * 100;
                                _lineLengthValueTransformedTmp = ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);
                                _lineLengthValueTransformed = _lineLengthValueTransformedTmp / 100;

                                g.DrawString("Subdivision Line: " + _lineLengthValueTransformed.ToString(),
                                    new Font("Verdana", 9), Brushes.Red, _lineDraggerVerticalLineSize.Left + 40, _lineDraggerVerticalLineSize.Top + _lineDraggerVerticalLineSize.Height / 2f - 7 + 25);
                                g.DrawString("inch",
                                    new Font("Verdana", 9), Brushes.Red, _lineDraggerVerticalLineSize.Left + 40, _lineDraggerVerticalLineSize.Top + _lineDraggerVerticalLineSize.Height / 2f + 5 + 25);
                        }
                        else if (_dividerUnit == AppDefs.DIVIDER_UNIT.MILLIMETERS)
                        {
                                // The mm conversion is 25.4 times pixels over DPI, which is ten
                                // times the cm value.
                                _lineLengthValueTransformed = (decimal)(25.4 * (_lineLength + 1)) / AppCurrentContext.GetInstance().DotsPerInchX;

                                // The same hundredths step applies. For example, 321 pixels at 320
                                // DPI gives about 25.48 mm, scaled to about 2548 before the
                                // setting.
                                _lineLengthValueTransformedTmp = _lineLengthValueTransformed * 100;
                                _lineLengthValueTransformedTmp = ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);
                                _lineLengthValueTransformed = _lineLengthValueTransformedTmp / 100;

                                g.DrawString("Divider Line: " + _lineLengthValueTransformed.ToString(),
                                new Font("Verdana", 9), Brushes.Red, _lineDraggerVerticalLineSize.Left + 40, _lineDraggerVerticalLineSize.Top + _lineDraggerVerticalLineSize.Height / 2f - 7);
                                g.DrawString("mm",
                                    new Font("Verdana", 9), Brushes.Red, _lineDraggerVerticalLineSize.Left + 40, _lineDraggerVerticalLineSize.Top + _lineDraggerVerticalLineSize.Height / 2f + 5);

                                // The subdivision conversion mirrors the divider line with the
                                // millimetre factor.
                                _lineLengthValueTransformed = (decimal)(25.4 * (_subdivisionLineLength + 1)) / AppCurrentContext.GetInstance().DotsPerInchX;

                                _lineLengthValueTransformedTmp = _lineLengthValueTransformed * 100;
                                _lineLengthValueTransformedTmp = ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);
                                _lineLengthValueTransformed = _lineLengthValueTransformedTmp / 100;

                                g.DrawString("Subdivision Line: " + _lineLengthValueTransformed.ToString(),
                                    new Font("Verdana", 9), Brushes.Red, _lineDraggerVerticalLineSize.Left + 40, _lineDraggerVerticalLineSize.Top + _lineDraggerVerticalLineSize.Height / 2f - 7 + 25);
                                g.DrawString("mm",
                                    new Font("Verdana", 9), Brushes.Red, _lineDraggerVerticalLineSize.Left + 40, _lineDraggerVerticalLineSize.Top + _lineDraggerVerticalLineSize.Height / 2f + 5 + 25);
                        }
                        else if (_dividerUnit == AppDefs.DIVIDER_UNIT.CUSTOM_UNIT)
                        {

                            // Without a custom unit definition, no length labels are drawn in this
                            // unit mode.
                            if (_customDividerUnit != null)
                            {
                                // for example one inch = 320 pixels (resolution of the image). and we need ten inches
                                // so 320 pixels is 10 inches - that is one pixel is 10 / 320 inches - that is the formula
                                _lineLengthValueTransformed = (_customDividerUnit.LengthInUnits * (decimal)(_lineLength + 1)) / (_customDividerUnit.NumberOfPixels);

                                _lineLengthValueTransformedTmp = _lineLengthValueTransformed * 100;
                                _lineLengthValueTransformedTmp = ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);
                                _lineLengthValueTransformed = _lineLengthValueTransformedTmp / 100;

                                g.DrawString("Divider Line: " + _lineLengthValueTransformed.ToString(),
                                    new Font("Verdana", 9), Brushes.Red, _lineDraggerVerticalLineSize.Left + 40, _lineDraggerVerticalLineSize.Top + _lineDraggerVerticalLineSize.Height / 2f - 7);
                                g.DrawString(_customDividerUnit.ShortUnitName, 
                                    new Font("Verdana", 9), Brushes.Red, _lineDraggerVerticalLineSize.Left + 40, _lineDraggerVerticalLineSize.Top + _lineDraggerVerticalLineSize.Height / 2f + 5);

                                // The subdivision value uses the same custom ratio, so both labels
                                // share one scale.
                                _lineLengthValueTransformed = (_customDividerUnit.LengthInUnits * (decimal)(_subdivisionLineLength + 1)) / (_customDividerUnit.NumberOfPixels);

                                _lineLengthValueTransformedTmp = _lineLengthValueTransformed * 100;
                                _lineLengthValueTransformedTmp = ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);
                                _lineLengthValueTransformed = _lineLengthValueTransformedTmp / 100;

                                g.DrawString("Subdivision Line: " + _lineLengthValueTransformed.ToString(),
                                    new Font("Verdana", 9), Brushes.Red, _lineDraggerVerticalLineSize.Left + 40, _lineDraggerVerticalLineSize.Top + _lineDraggerVerticalLineSize.Height / 2f - 7 + 25);
                                g.DrawString(_customDividerUnit.ShortUnitName, 
                                    new Font("Verdana", 9), Brushes.Red, _lineDraggerVerticalLineSize.Left + 40, _lineDraggerVerticalLineSize.Top + _lineDraggerVerticalLineSize.Height / 2f + 5 + 25);
                            }
                        }

            }

            
            if (_showTrigonometry)
            {

                    // The cyan panel is 460 by 75 pixels, placed 85 right of and 40 below the
                    // centre. The values are laid out in two columns, at offsets 85 and 270, and
                    // five rows 15 pixels apart starting at offset 40.
                    g.FillRectangle(
                        _alphaCyanBrush,
                        new RectangleF(_dividerCenter.X + 85,
                        _dividerCenter.Y + 40,
                        460,
                        75));

                    // This reads _circlePathMover without the null check used by the radius code
                    // above, so the trigonometry display assumes a path mover exists.
                    _angleContainer = _circlePathMover.Angle;

                    // The angle shown is truncated, not rounded, to two decimals. The function
                    // results are truncated to six decimals the same way. Math.Floor truncates
                    // negative values toward a more negative number.
                    _angleContainer2Decimals = Math.Floor(_angleContainer*100);
                    // For example, 12.347 becomes 1234.7, is floored to 1234 and shows as 12.34. A
                    // negative angle of -12.341 floors to -1235 and shows as -12.35.
                    _angleContainer2Decimals = _angleContainer2Decimals/100;

                 // The functions below work in radians, so the unrounded angle in degrees is
                 // converted once and reused by every row.
                 _trigonometryAngleInRadians = (Math.PI* _angleContainer) / 180;
                _trigonometryValueContainer = Math.Sin(_trigonometryAngleInRadians);
                      _trigonometryValueContainer = Math.Floor(_trigonometryValueContainer*1000000);
                      // For example, sin of 30 degrees computed as 0.49999999 is floored at six
                      // decimals to 0.499999 rather than rounded to 0.5.
                      _trigonometryValueContainer = _trigonometryValueContainer/1000000;
                      g.DrawString(
                            "SIN(" + _angleContainer2Decimals + "°) = " + _trigonometryValueContainer,
                            new Font("Verdana", 9), Brushes.Red, _dividerCenter.X + 85, _dividerCenter.Y + 40);

                 _trigonometryValueContainer = Math.Cos(_trigonometryAngleInRadians);
                    _trigonometryValueContainer = Math.Floor(_trigonometryValueContainer * 1000000);
                      _trigonometryValueContainer = _trigonometryValueContainer / 1000000;
                      g.DrawString(
                          "COS(" + _angleContainer2Decimals + "°) = " + _trigonometryValueContainer,
                          new Font("Verdana", 9), Brushes.Red, _dividerCenter.X + 270, _dividerCenter.Y + 40);
               
                // Sinh and the other hyperbolic rows take the same radian value, so they show the
                // hyperbolic function of the angle's radian measure.
                _trigonometryValueContainer = Math.Sinh(_trigonometryAngleInRadians);
                _trigonometryValueContainer = Math.Floor(_trigonometryValueContainer * 1000000);
                      _trigonometryValueContainer = _trigonometryValueContainer / 1000000;
                      g.DrawString(
                          "SINH(" + _angleContainer2Decimals + "°) = " + _trigonometryValueContainer,
                          new Font("Verdana", 9), Brushes.Red, _dividerCenter.X + 85, _dividerCenter.Y + 55);

                 _trigonometryValueContainer = Math.Cosh(_trigonometryAngleInRadians);
                _trigonometryValueContainer = Math.Floor(_trigonometryValueContainer * 1000000);
                      _trigonometryValueContainer = _trigonometryValueContainer / 1000000;
                      g.DrawString(
                           "COSH(" + _angleContainer2Decimals + "°) = " + _trigonometryValueContainer,
                           new Font("Verdana", 9), Brushes.Red, _dividerCenter.X + 270, _dividerCenter.Y + 55);
               
                      // Only exactly 90 and 270 are shown as infinity. Nearby angles give very
                      // large tangent values, and other multiples such as -90 or 450 still go
                      // through Math.Tan.
                      if (_angleContainer != 270 && _angleContainer != 90)
                      {
                          // Tangent uses the unrounded radian value, while the label shows the
                          // two-decimal angle.
                          _trigonometryValueContainer = Math.Tan(_trigonometryAngleInRadians);
                          _trigonometryValueContainer = Math.Floor(_trigonometryValueContainer * 1000000);
                          _trigonometryValueContainer = _trigonometryValueContainer / 1000000;
                          g.DrawString(
                              "TAN(" + _angleContainer2Decimals + "°) = " + _trigonometryValueContainer,
                              new Font("Verdana", 9), Brushes.Red, _dividerCenter.X + 85, _dividerCenter.Y + 70);
                      }
                      else
                      {
                          // The text is fixed, so no floored value is computed for these two
                          // angles.
                          g.DrawString(
                             "TAN(" + _angleContainer2Decimals + "°) = INFINITY",
                             new Font("Verdana", 9), Brushes.Red, _dividerCenter.X + 85, _dividerCenter.Y + 70);

                      }
                      // ATAN is applied to the angle in radians, not to the tangent value, so it
                      // shows the arctangent of that radian number.
                      _trigonometryValueContainer = Math.Atan(_trigonometryAngleInRadians);
                _trigonometryValueContainer = Math.Floor(_trigonometryValueContainer * 1000000);
                      _trigonometryValueContainer = _trigonometryValueContainer / 1000000;
                      g.DrawString(
                          "ATAN(" + _angleContainer2Decimals + "°) = " + _trigonometryValueContainer,
                          new Font("Verdana", 9), Brushes.Red, _dividerCenter.X + 270, _dividerCenter.Y + 70);
                      
                // Tanh is floored like the other rows, so negative results move one millionth
                // further from zero.
                _trigonometryValueContainer = Math.Tanh(_trigonometryAngleInRadians);
                _trigonometryValueContainer = Math.Floor(_trigonometryValueContainer * 1000000);
                      _trigonometryValueContainer = _trigonometryValueContainer / 1000000;
                      g.DrawString(
                          "TANH(" + _angleContainer2Decimals + "°) = " + _trigonometryValueContainer,
                          new Font("Verdana", 9), Brushes.Red, _dividerCenter.X + 85, _dividerCenter.Y + 85);

                      // The product equals half of sin(2θ), floored at six decimals like the other
                      // rows.
                      _trigonometryValueContainer = Math.Sin(_trigonometryAngleInRadians) * Math.Cos(_trigonometryAngleInRadians);
                      _trigonometryValueContainer = Math.Floor(_trigonometryValueContainer * 1000000);
                      _trigonometryValueContainer = _trigonometryValueContainer / 1000000;
                      g.DrawString(
                          "Sin(" + _angleContainer2Decimals + "°) * Cos (" + _angleContainer2Decimals + "°) = " + _trigonometryValueContainer,
                          new Font("Verdana", 9), Brushes.Red, _dividerCenter.X + 270, _dividerCenter.Y + 85);

                // The radian value is floored at six decimals. For example, 180 degrees shows
                // 3.141592.
                _trigonometryValueContainer = _trigonometryAngleInRadians;
                _trigonometryValueContainer = Math.Floor(_trigonometryValueContainer * 1000000);
                      _trigonometryValueContainer = _trigonometryValueContainer / 1000000;
                      g.DrawString(
                          "Radian(" + _angleContainer2Decimals + "°) = " + _trigonometryValueContainer,
                          new Font("Verdana", 9), Brushes.Red, _dividerCenter.X + 85, _dividerCenter.Y + 100);
            }


            if (_showDividerName)
            {
                    // The name position is worked out even when the name is hidden, because the
                    // entered distance text below is placed from _nameX and _nameY. The offset is
                    // about 6.5 pixels per half name length, and integer division halves odd
                    // lengths downward.
                    _nameX = _dividerCenter.X - (int)((_dividerName.Length / 2) * 6.5);
                    _nameY = _dividerCenter.Y + 35;
            
                    // The name is drawn 35 pixels below the centre in black with the ten-point
                    // Verdana font.
                    g.DrawString(_dividerName, _fontVerdanaTenRegular, Brushes.Black, _nameX, _nameY);
            }
            else
            {
                      _nameX = _dividerCenter.X - (int)((_dividerName.Length / 2) * 6.5);
                      _nameY = _dividerCenter.Y + 35;
            }

              
            // The entered distance is always drawn, 15 pixels below the name position, whether or
            // not the name itself is shown.
            g.DrawString(_enteredDistance,  new Font("Verdana", 10, FontStyle.Regular), Brushes.ForestGreen, _nameX, _nameY + 15);
            // Equals is called on _enteredDistanceError, so the field must not be null here. An
            // empty string means there is no error to show.
            if (!_enteredDistanceError.Equals(string.Empty))
            {
                // The error text goes 30 pixels below the name, under the entered distance line.
                g.DrawString(_enteredDistanceError, _fontVerdanaTenRegular, Brushes.Red, _nameX, _nameY + 30);
            }


            // In this order the image is drawn after all lines and overlays, so it covers them
            // near the centre. Only the readout and unit label drawn next can appear over it.
            if (!_lineOverDivider && _dividerVisibility)
            {
                if (AppCurrentContext.GetInstance().OpacityMode == AppDefs.OPACITY_MODE.ALL)
                {
                    g.DrawImage(_image1, _dividerCenter.X - 35, _dividerCenter.Y - 35);
                }
                else if (AppCurrentContext.GetInstance().OpacityMode == AppDefs.OPACITY_MODE.ONLY_DIVIDER_CONTROLS &&
                                                                            Opacity == 1.0)
                {
                    // The opacity rule matches the earlier image-under-lines drawing, so both
                    // orders skip the image under the same conditions.
                    g.DrawImage(_image1, _dividerCenter.X - 35, _dividerCenter.Y - 35);
                }
            }



            // The pixel readout shows one less than the gap between the first two marker points.
            // For example, markers at X 100 and 150 give a gap of 50, so the label reads 49. The
            // length labels do the opposite and add one to the line length.
            distance2Points = distance2Points - 1;

            // The string is cleared first. A custom unit with no definition leaves it empty, and
            // only a blank readout is drawn.
            distance2PointsAsString = string.Empty;

            if (_dividerUnit == AppDefs.DIVIDER_UNIT.PIXELS)
            {
                distance2PointsAsString = distance2Points.ToString();
                // _latestDistanceShownInRedrawDivider keeps the value as displayed, in the current
                // unit. Other members can read the last shown distance without recomputing it.
                _latestDistanceShownInRedrawDivider = (decimal)distance2Points;
            }
            else if (_dividerUnit == AppDefs.DIVIDER_UNIT.CENTIMETERS)
            {

                // The non-pixel readouts use the _distanceIn fields, which are set elsewhere, not
                // distance2Points. They are reduced to two decimals through the same scale-by-100
                // step.
                decimal distanceInCms2Decimals = _distanceInCms;
                // The centimetre readout is reduced to hundredths the same way as the length
                // labels, then stored both as text and as the latest shown value.
                distanceInCms2Decimals = distanceInCms2Decimals * 100;
                distanceInCms2Decimals = ArrangeValueAccordingToInterpretationSetting(distanceInCms2Decimals);
                distanceInCms2Decimals = distanceInCms2Decimals / 100;

                distance2PointsAsString = distanceInCms2Decimals.ToString();
                _latestDistanceShownInRedrawDivider = distanceInCms2Decimals;
            }
            else if (_dividerUnit == AppDefs.DIVIDER_UNIT.INCHES)
            {
                // The inch readout follows the same hundredths step.
                decimal distanceInInches2Decimals = _distanceInInches;
                distanceInInches2Decimals = distanceInInches2Decimals * 100;
                distanceInInches2Decimals = ArrangeValueAccordingToInterpretationSetting(distanceInInches2Decimals);
                distanceInInches2Decimals = distanceInInches2Decimals / 100;

                distance2PointsAsString = distanceInInches2Decimals.ToString();
                _latestDistanceShownInRedrawDivider = distanceInInches2Decimals;
            }
            else if (_dividerUnit == AppDefs.DIVIDER_UNIT.MILLIMETERS)
            {
                // The millimetre readout follows the same hundredths step.
                decimal distanceInMillimeters2Decimals = _distanceInMillimeters;
                distanceInMillimeters2Decimals = distanceInMillimeters2Decimals * 100;
                distanceInMillimeters2Decimals = ArrangeValueAccordingToInterpretationSetting(distanceInMillimeters2Decimals);
                distanceInMillimeters2Decimals = distanceInMillimeters2Decimals / 100;

                distance2PointsAsString = distanceInMillimeters2Decimals.ToString();
                _latestDistanceShownInRedrawDivider = distanceInMillimeters2Decimals;
            }
            else if (_dividerUnit == AppDefs.DIVIDER_UNIT.CUSTOM_UNIT)
            {
                // Without a definition, neither the string nor _latestDistanceShownInRedrawDivider
                // is updated, so the field keeps the value from an earlier redraw.
                if (_customDividerUnit != null)
                {
                    decimal distanceInCustomUnit2Decimals = _distanceInCustomUnit;
                    distanceInCustomUnit2Decimals = distanceInCustomUnit2Decimals * 100;
                    distanceInCustomUnit2Decimals = ArrangeValueAccordingToInterpretationSetting(distanceInCustomUnit2Decimals);
                    distanceInCustomUnit2Decimals = distanceInCustomUnit2Decimals / 100;

                    distance2PointsAsString = distanceInCustomUnit2Decimals.ToString();
                    _latestDistanceShownInRedrawDivider = distanceInCustomUnit2Decimals;
                }
            }

            fontSize = (float)_fontSize;
            // brush and fontSize are form fields set from the skin settings here, just before the
            // readout and unit label use them.
            brush = _brushForSkin;

            //center it

            if (_showWhiteEllipse)
            {
                // The translucent white ellipse is 55 by 20 pixels and sits just above the centre,
                // behind the readout text drawn next.
                g.FillEllipse(_alphaWhiteBrush, new System.Drawing.Rectangle(_dividerCenter.X - 26, _dividerCenter.Y - 15, 55, 20));
            }

            // The horizontal offset grows with the string length to roughly centre the value on
            // the divider. Strings of seven or more characters all use the same offset of 30.
            if (distance2PointsAsString.Length == 1)
            {
                // The left offset grows with the string length. For example, a readout of 49 has
                // two characters and starts 10 pixels left of the centre, while 2.55 has four and
                // starts 17 pixels left.
                g.DrawString(distance2PointsAsString, new Font("Verdana", fontSize, FontStyle.Bold), brush,
                  _dividerCenter.X - 5, _dividerCenter.Y - 12);
            }
            else if (distance2PointsAsString.Length == 2)
            {
                g.DrawString(distance2PointsAsString, new Font("Verdana", fontSize, FontStyle.Bold), brush,
                   _dividerCenter.X - 10, _dividerCenter.Y - 12);
            }
            else if (distance2PointsAsString.Length == 3)
            {
                g.DrawString(distance2PointsAsString, new Font("Verdana", fontSize, FontStyle.Bold), brush,
                   _dividerCenter.X - 15, _dividerCenter.Y - 12);
            }
            else if (distance2PointsAsString.Length == 4)
            {
                g.DrawString(distance2PointsAsString, new Font("Verdana", fontSize, FontStyle.Bold), brush,
                    _dividerCenter.X - 17, _dividerCenter.Y - 12);
            }
            else if (distance2PointsAsString.Length == 5)
            {
                g.DrawString(distance2PointsAsString, new Font("Verdana", fontSize, FontStyle.Bold), brush,
                  _dividerCenter.X - 22, _dividerCenter.Y - 12);
            }
            else if (distance2PointsAsString.Length == 6)
            {
                g.DrawString(distance2PointsAsString, new Font("Verdana", fontSize, FontStyle.Bold), brush,
                      _dividerCenter.X - 27, _dividerCenter.Y - 12);
            }
            else
            {
                // Strings of seven or more characters and the empty string both land here. An
                // empty string draws nothing visible.
                g.DrawString(distance2PointsAsString, new Font("Verdana", fontSize, FontStyle.Bold), brush,
                  _dividerCenter.X - 30, _dividerCenter.Y - 12);
            }
                

            if (_showWhiteEllipse)
            {
                // The second, smaller ellipse sits just below the centre, behind the unit label.
                g.FillEllipse(_alphaWhiteBrush, new System.Drawing.Rectangle(_dividerCenter.X - 13, _dividerCenter.Y + 3, 30, 20));
            }
            if (_dividerUnit == AppDefs.DIVIDER_UNIT.PIXELS)
            {
                // The unit label is drawn 8 pixels below the centre in the six-point bold font.
                // Its left offset is set per unit to roughly centre each identifier string.
                g.DrawString(AppDefs.PIXEL_IDENTIFIER_AS_STRING, _fontVerdana6Bold, brush,
                    _dividerCenter.X - 10, _dividerCenter.Y + 8);
            }
            else if (_dividerUnit == AppDefs.DIVIDER_UNIT.CENTIMETERS)
            {
                g.DrawString(AppDefs.CENTIMETER_IDENTIFIER_AS_STRING, _fontVerdana6Bold, brush,
                    _dividerCenter.X - 5, _dividerCenter.Y + 8);
            }
            else if (_dividerUnit == AppDefs.DIVIDER_UNIT.INCHES)
            {
                g.DrawString(AppDefs.INCH_IDENTIFIER_AS_STRING, _fontVerdana6Bold, brush,
                    _dividerCenter.X - 8, _dividerCenter.Y + 8);
            }
            else if (_dividerUnit == AppDefs.DIVIDER_UNIT.MILLIMETERS)
            {
                g.DrawString(AppDefs.MILLIMETER_IDENTIFIER_AS_STRING, _fontVerdana6Bold, brush,
                   _dividerCenter.X - 5, _dividerCenter.Y + 8);
            }
            else if (_dividerUnit == AppDefs.DIVIDER_UNIT.CUSTOM_UNIT)
            {
                if (_customDividerUnit != null)
                {
                    if (_customDividerUnit.UnitName != null)
                    {
                        // The test is on UnitName, but ShortUnitName is the value drawn and used
                        // for the offset.
                        g.DrawString(_customDividerUnit.ShortUnitName, _fontVerdana6Bold, brush,
                            _dividerCenter.X - _customDividerUnit.ShortUnitName.Length * 2 - 2, _dividerCenter.Y + 8);
                    }
                }
            }

            // The IsDisposed check keeps a closed path mover from being read here. The line runs
            // from the centre to the mover's Left and Top plus 35.
            if (_showRadius && _circlePathMover != null && _circlePathMover.IsDisposed == false)
            {
                // The +35 offsets point at the centre of the path mover, and match the 35-pixel
                // offset used to centre the divider image.
                g.DrawLine(_normalPenWithDividerLineColorAnd1, _dividerCenter.X, _dividerCenter.Y, _circlePathMover.Left+35, _circlePathMover.Top+35);
            }

            // The Graphics object is disposed before the bitmap is assigned, which finishes
            // drawing. The bitmap itself stays in use as the background image.
            g.Dispose();               
            // Assigning BackgroundImage is what makes the new drawing appear on the form.
            // formBitmap stays in use as that image after this method returns.
            BackgroundImage = formBitmap;    
        }
    }
}
