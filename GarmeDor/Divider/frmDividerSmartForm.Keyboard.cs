using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

using GarmeDor.PrimaryProjects;
using ApplicationGeneral;

namespace GarmeDor.Divider
{
	public partial class frmDividerSmartForm : AppGeneralForm
	{

		#region Event listeners

		/// <summary>
		/// Key down occurred on the divider form -- shortcuts are implemented in here
		/// </summary>
		private void frmDividerSmartForm_KeyDown(Object sender , System.Windows.Forms.KeyEventArgs e)
		{
			// Every key on the form passes through here; any exception is reported through
			// AppError instead of escaping the key event.
			try
			{
				//  Control key rotates clockwise, Shift key rotates counterclockwise
				if(e.KeyCode == System.Windows.Forms.Keys.ControlKey)
				{
					if(this._circlePathMover != null)
					{
						// Control lowers the angle by the configured clockwise step, and Shift
						// raises it by the counterclockwise step.
						this._circlePathMover.Angle -= ApplicationGeneral.AppCurrentContext.GetInstance().DegressToRotateClockwise;
						// Wraps a negative angle back into 0..360; for example 3 - 5 = -2 becomes
						// 358.
						if(this._circlePathMover.Angle < 0)
						{
							this._circlePathMover.Angle = 360 - Math.Abs(this._circlePathMover.Angle);
						}
						// The mover is told after each angle change so that it can update from the
						// new value.
						this._circlePathMover.AfterModifyingAngleOnCirclePathMover();
					}
				}
				else if(e.KeyCode == System.Windows.Forms.Keys.ShiftKey)
				{
					if(this._circlePathMover != null)
					{
						// This side has no upper wrap, so the angle can grow past 360 here.
						this._circlePathMover.Angle += ApplicationGeneral.AppCurrentContext.GetInstance().DegreesToRotateCounterClockwise;
						this._circlePathMover.AfterModifyingAngleOnCirclePathMover();
					}
				}

				////////////////////////////////////////////////////////////////////////////
				//		Escape key pressed: restart the initial settings for the divider
				// 
				if(e.KeyCode == System.Windows.Forms.Keys.Escape)
				{
					// Escape clears the typed distance, the word command and the error text
					// together, so no partial input is left after the redraw.
					this._enteredInstruction = string.Empty;
					this._enteredDistance = string.Empty;
					this._enteredDistanceError = string.Empty;
					this.RecalculateInitialAnglesAndRadiuses();
					this.RedrawDivider();
					return;
				}
				// back button
				else if(e.KeyCode == System.Windows.Forms.Keys.Back && this._enteredDistance != null && this._enteredDistance.Length > 0)
				{
					// Drops the last typed character. The condition above means this only runs
					// when the distance is not empty, so Substring never gets a negative length.
					this._enteredDistance = this._enteredDistance.Substring(0,this._enteredDistance.Length -1);
					this.RecalculateInitialAnglesAndRadiuses();
					this.RedrawDivider();
					return;
				}

				// The key is turned into text first so that digit keys, which all share one check,
				// can be appended as characters.
				string pressedChar = AppPrimaryCurrentContext.StringFromKeyStatic(e.KeyCode);
				if(Char.IsNumber(pressedChar,0) || e.KeyCode == System.Windows.Forms.Keys.OemPeriod)
				{
					// A multi-character key name that starts with a digit is ignored here, except
					// for the period key.
					if(pressedChar.Length == 1 || e.KeyCode == Keys.OemPeriod)
					{
						try
						{
							// Only one decimal point is allowed; a second period is dropped
							// without any message.
							if(Char.IsNumber(pressedChar,0))
								this._enteredDistance += pressedChar;
							else if(e.KeyCode == Keys.OemPeriod && this._enteredDistance != null && !this._enteredDistance.Contains("."))
								this._enteredDistance += ".";
							this.RecalculateInitialAnglesAndRadiuses();
							this.RedrawDivider();
							return;
						}
						catch(Exception ex){}
					}
				}
				else if(Char.IsLetter(e.KeyCode.ToString(),0))
				{
					// Every key whose enum name starts with a letter lands here, including Return,
					// arrows and modifier keys, so their names are appended to the instruction
					// text as well.
					if(e.KeyCode == Keys.Space)
						this._enteredInstruction += " ";
                    else
                        this._enteredInstruction +=  e.KeyCode.ToString();
					// A copy is taken before ExecuteInstruction runs because a matched command
					// clears _enteredInstruction.
					string viewedInstruction = this._enteredInstruction;
					this.ExecuteInstruction();
					// After a close, exit or take-off command the form may no longer be usable, so
					// recalculating and redrawing are skipped.
					if(	viewedInstruction.ToUpper().Contains("CLOSE")		||
						viewedInstruction.ToUpper().Contains("EXIT")		||
						viewedInstruction.ToUpper().Contains("CLOSE")		||
						viewedInstruction.ToUpper().Contains("TAKEOFF")		||
						viewedInstruction.ToUpper().Contains("TAKE OFF"))
					{
						return;
					}
					// Unmatched letters stay in _enteredInstruction and keep adding up until some
					// command word appears in the text.
					this.RecalculateInitialAnglesAndRadiuses();
					this.RedrawDivider();
				}
				//	Return keyboard: the distance has been entered by keyboard and the user has pressed the enter key (this distance input should be saved)
				if(e.KeyCode == System.Windows.Forms.Keys.Return)
				{
					try
					{
						// When input is diverted, Return sets the subdivision line length instead
						// of the spacing between points, and the typed text is cleared.
						if(this._divertedToSubdivisionLineLength)
						{
							// A trial cap returns -1 from this call, and that -1 is stored as the
							// length unchanged.
							int iValue = this.ReturnEnteredDistanceForSubdivisionLineLength(this._enteredDistance);
							this._subdivisionLineLength = iValue;
							this.RecalculateInitialAnglesAndRadiuses();
							this.RedrawDivider();
							this._enteredDistance = string.Empty;
							return;
						}
						// An empty or non-numeric entry throws at this point and ends in the
						// "Please enter a valid value" message. The typed text is kept, so the
						// user can correct it with Back.
						decimal decimalValue = Convert.ToDecimal(this._enteredDistance, System.Globalization.CultureInfo.InvariantCulture);
						
						// Entries above 5000 in any unit are rejected through the same catch that
						// handles bad numbers.
						if(decimalValue > 5000)
						{
							throw new Exception();
						}
						// here we have all entered strokes in this._enteredDistance --> assign it
						int iValue1 = 0;
						switch(this._dividerUnit)
						{		
							case ApplicationGeneral.AppDefs.DIVIDER_UNIT.PIXELS:
								// Pixels are taken as typed; the cast drops any fraction, so 12.9
								// becomes 12.
								iValue1 = (int)decimalValue;
								//  Trial version: restrict distance lenth
								if((AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) ||
									AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) &&
									iValue1 > 50)
								{ 
									this._enteredDistance = string.Empty;
									// Under a trial licence any result above 50 pixels is refused.
									// The typed text is cleared and nothing moves. The same check
									// is repeated after each unit conversion, so the cap always
									// applies to pixels.
									this._enteredDistanceError = "Trial version: maximum 50 pixels distance allowed!"; 
									RecalculateInitialAnglesAndRadiuses();
									this.RedrawDivider();
									return;
								}
								break;
							// At 96 dots per inch, 5 cm gives 5 * 96 / 2.54 = 188.97 pixels. The
							// interpretation setting adjusts this value before the cast drops any
							// fraction.
							case ApplicationGeneral.AppDefs.DIVIDER_UNIT.CENTIMETERS:
								//  1 centimeter is 0.3937008 inches ---> the below computation is with "if 1 inch is 96 dots, then 1 cm is X dots ---> X = (96 * 1cm) / 2.54cms"
								iValue1 =  (int)ArrangeValueAccordingToInterpretationSetting(((decimalValue * AppCurrentContext.GetInstance().DotsPerInchX) / 2.54M));
								//  Trial version: restrict distance lenth
								if((AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) ||
									AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) &&
									iValue1 > 50)
								{ 
									this._enteredDistance = string.Empty;
									this._enteredDistanceError = "Trial version: maximum 50 pixels distance allowed!"; 
									RecalculateInitialAnglesAndRadiuses();
									this.RedrawDivider();
									return;
								}
								// The stored centimetre value is worked back from the whole-pixel
								// result, not from the typed number. With 188 pixels at 96 dpi it
								// is 2.54 * 188 / 96 = 4.97.
								this._distanceInCms = (((decimal)(2.54 * iValue1)) / ApplicationGeneral.AppCurrentContext.GetInstance().DotsPerInchX);
								break;
							case ApplicationGeneral.AppDefs.DIVIDER_UNIT.INCHES:
								// Inches scale straight by the horizontal dots per inch; 2 inches
								// at 96 dpi is 192 pixels before interpretation.
								iValue1 =  (int)ArrangeValueAccordingToInterpretationSetting((decimalValue * AppCurrentContext.GetInstance().DotsPerInchX));
								//  Trial version: restrict distance lenth
								if((AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) ||
									AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) &&
									iValue1 > 50)
								{ 
									this._enteredDistance = string.Empty;
									this._enteredDistanceError = "Trial version: maximum 50 pixels distance allowed!"; 
									RecalculateInitialAnglesAndRadiuses();
									this.RedrawDivider();
									return;
								}
								// Like the other units, this is worked back from the whole pixel
								// count, so it can differ slightly from the typed value.
								this._distanceInInches = ((decimal)iValue1)/ ApplicationGeneral.AppCurrentContext.GetInstance().DotsPerInchX;
								break;
							// At 96 dpi, 10 mm gives 10 * 96 / 25.4 = 37.8 pixels before
							// interpretation.
							case ApplicationGeneral.AppDefs.DIVIDER_UNIT.MILLIMETERS:
								//  1 millimeter is 0.003937008 inches ---> the below computation is with "if 1 inch is 96 dots, then 1 mm is X dots ---> X = (96 * 1mm) / 25.4mms"
								iValue1 =  (int)ArrangeValueAccordingToInterpretationSetting((decimalValue * AppCurrentContext.GetInstance().DotsPerInchX / 25.4M));
								//  Trial version: restrict distance lenth
								if((AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) ||
									AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) &&
									iValue1 > 50)
								{ 
									this._enteredDistance = string.Empty;
									this._enteredDistanceError = "Trial version: maximum 50 pixels distance allowed!"; 
									RecalculateInitialAnglesAndRadiuses();
									this.RedrawDivider();
									return;
								}
								this._distanceInMillimeters = ((decimal)(25.4 * iValue1 ))/ ApplicationGeneral.AppCurrentContext.GetInstance().DotsPerInchX;
								break;
							// A custom unit defines NumberOfPixels for LengthInUnits. For example,
							// 100 pixels per 4 units means 2 units becomes 50 pixels.
							case ApplicationGeneral.AppDefs.DIVIDER_UNIT.CUSTOM_UNIT:
								//  make sure a divider unit of the given name is successfully returned
								if(this._customDividerUnit != null)
								{
									// When _customDividerUnit is null, iValue1 stays 0 and the
									// points below end up 1 pixel apart.
									iValue1 = (int)ArrangeValueAccordingToInterpretationSetting(((decimalValue * this._customDividerUnit.NumberOfPixels) / this._customDividerUnit.LengthInUnits));
									//  Trial version: restrict distance lenth
									if((AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) ||
										AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) &&
										iValue1 > 50)
									{ 
										this._enteredDistance = string.Empty;
										this._enteredDistanceError = "Trial version: maximum 50 pixels distance allowed!"; 
										RecalculateInitialAnglesAndRadiuses();
										this.RedrawDivider();
										return;
									}
									this._distanceInCustomUnit = ((this._customDividerUnit.LengthInUnits  * iValue1 ))/ this._customDividerUnit.NumberOfPixels;
								}
								// Only the custom branch updates _distanceInCustomUnit; the other
								// units each keep their own stored field.
								break;
						}
						
						// Point 0 is left where it is; the other points are laid out from a fixed
						// x of 50. With 100 pixels, point 1 lands at 151 and point 2 at 252. The
						// extra 1 counts each marking pixel.
						int tempX0 = 50;
						int tempXi = 0;
						for(int p = 1 ; p < this._initialPoints.Count ; p++)
						{
							if(p == 1)
							{
								tempXi = tempX0 + iValue1 + 1;
							}
							else
							{
								tempXi = tempXi + iValue1 + 1;
							}
							// Only X is replaced, so each point keeps its current Y.
							this._initialPoints[p] = new Point(tempXi,this._initialPoints[p].Y);
						}
						//set the text back to empty
						this._enteredDistance = string.Empty;
					}
					catch(Exception ex)
					{
						// Any failure in parsing or converting ends here with a general message,
						// and the screen is still redrawn below.
						this._enteredDistanceError = "Please enter a valid value";
					}
					this.RecalculateInitialAnglesAndRadiuses();
					this.RedrawDivider();
					return;
				}

				// Keys that none of the branches above handled go on to arrow-key movement and
				// rotation.
				this.KeyPressed(sender,e);
			}
			catch(Exception ex)
			{
				error = new AppError(
				ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_HANDLE_KEY_DOWN_EVENT,
				ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_HANDLE_KEY_DOWN_EVENT_DETAILS,
				ex.Message + " " + ex.StackTrace, 
				ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_HANDLE_KEY_DOWN_EVENT_TEXT);
				error.HandleError(true,false);
			}
		}

		/// <summary>
		/// Turns typed text into a subdivision line length in pixels, using the current divider
		/// unit. Bad text throws to the caller. Under a trial licence, a result above 50 returns -1
		/// and sets the error text.
		/// </summary>
		public int ReturnEnteredDistanceForSubdivisionLineLength(string _enteredDistance)
		{
			decimal decimalValue = Convert.ToDecimal(_enteredDistance, System.Globalization.CultureInfo.InvariantCulture);
			int iValue = 0;
			// This truncated value is only kept for pixels; every other unit overwrites it with
			// its own conversion.
			iValue = (int)decimalValue;
			switch(this._dividerUnit)
			{		
				// One pixel is taken off in every unit after conversion, so 20 typed pixels give a
				// length of 19.
				case ApplicationGeneral.AppDefs.DIVIDER_UNIT.PIXELS:
					//  remove 1 that's not part of the divider and has been part of the divider in the previous versions
					//  this to support backwards compatibility because markings of all divider started from 
					//  1 point instead of 0 point; this affects subdivisions, too
					iValue -= 1;
					//  Trial version: restrict distance lenth
					if((AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) ||
						AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) &&
						iValue > 50)
					{ 
						// Inside this method the parameter hides the field name, so
						// this.-qualified access is needed to clear the form's typed text.
						this._enteredDistance = string.Empty;
						this._enteredDistanceError = "Trial version: maximum 50 pixels distance allowed!"; 
						return -1;
					}
					break;
				case ApplicationGeneral.AppDefs.DIVIDER_UNIT.CENTIMETERS:
					//  1 centimeter is 0.3937008 inches ---> the below computation is with "if 1 inch is 96 dots, then 1 cm is X dots ---> X = (96 * 1cm) / 2.54cms"
					iValue =  (int)ArrangeValueAccordingToInterpretationSetting(((decimalValue * AppCurrentContext.GetInstance().DotsPerInchX) / 2.54M));
					//  remove 1 that's not part of the divider and has been part of the divider in the previous versions
					//  this to support backwards compatibility because markings of all divider started from 
					//  1 point instead of 0 point; this affects subdivisions, too
					iValue -= 1;
                    //  Trial version: restrict distance lenth
                    if ((AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) ||
						AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) &&
						iValue > 50)
					{ 
						this._enteredDistance = string.Empty;
						this._enteredDistanceError = "Trial version: maximum 50 pixels distance allowed!"; 
						return -1;
					}
					break;
				case ApplicationGeneral.AppDefs.DIVIDER_UNIT.INCHES:
					iValue =  (int)ArrangeValueAccordingToInterpretationSetting((decimalValue * AppCurrentContext.GetInstance().DotsPerInchX));
					//  remove 1 that's not part of the divider and has been part of the divider in the previous versions
					//  this to support backwards compatibility because markings of all divider started from 
					//  1 point instead of 0 point; this affects subdivisions, too
					iValue -= 1;
					//  Trial version: restrict distance lenth
					if((AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) ||
						AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) &&
						iValue > 50)
					{ 
						this._enteredDistance = string.Empty;
						this._enteredDistanceError = "Trial version: maximum 50 pixels distance allowed!"; 
						return -1;
					}
					break;
				case ApplicationGeneral.AppDefs.DIVIDER_UNIT.MILLIMETERS:
					//  1 millimeter is 0.003937008 inches ---> the below computation is with "if 1 inch is 96 dots, then 1 mm is X dots ---> X = (96 * 1mm) / 25.4mms"
					iValue =  (int)ArrangeValueAccordingToInterpretationSetting((decimalValue * AppCurrentContext.GetInstance().DotsPerInchX / 25.4M));
					//  remove 1 that's not part of the divider and has been part of the divider in the previous versions
					//  this to support backwards compatibility because markings of all divider started from 
					//  1 point instead of 0 point; this affects subdivisions, too
					iValue -= 1;
					//  Trial version: restrict distance lenth
					if((AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) || 
						AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) &&
						iValue > 50)
					{ 
						this._enteredDistance = string.Empty;
						this._enteredDistanceError = "Trial version: maximum 50 pixels distance allowed!"; 
						return -1;
					}
					break;
				// If no custom unit is set, the truncated number is returned as typed, without
				// conversion and without subtracting 1.
				case ApplicationGeneral.AppDefs.DIVIDER_UNIT.CUSTOM_UNIT:
					//  make sure a divider unit of the given name is successfully returned
					if(this._customDividerUnit != null)
					{
						iValue = (int)ArrangeValueAccordingToInterpretationSetting(((decimalValue * this._customDividerUnit.NumberOfPixels) / this._customDividerUnit.LengthInUnits));
						//  remove 1 that's not part of the divider and has been part of the divider in the previous versions
						//  this to support backwards compatibility because markings of all divider started from 
						//  1 point instead of 0 point; this affects subdivisions, too
						iValue -= 1;
						//  Trial version: restrict distance lenth
						if((AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) ||
							AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) &&
							iValue > 50)
						{ 
							this._enteredDistance = string.Empty;
							this._enteredDistanceError = "Trial version: maximum 50 pixels distance allowed!"; 
							return -1;
						}
					}
					break;
			}
			return iValue;
		}

		/// <summary>
		/// Runs the first command whose word appears anywhere in the typed letters, read in upper
		/// case. The order of the checks matters: "SELECT COLOR" must be tested before the single
		/// colour words, and a text holding several words runs only the earliest match below.
		/// Matched commands clear the text.
		/// </summary>
		public void ExecuteInstruction()
		{
			//  Cobb measurement
			if(this._enteredInstruction.ToUpper().Contains("COBB"))
			{
				// The text is cleared before the menu handler is called, so the command runs only
				// once for the same letters.
				this._enteredInstruction = string.Empty;
				// Menu handlers are called with null sender and args, so these command words
				// behave the same as the context menu entries.
				this.showCobbAngleToolStripMenuItem_Click(null,null);
				return;
			}
			//  results container
			else if(this._enteredInstruction.ToUpper().Contains("RESULT"))
			{
				this._enteredInstruction = string.Empty;
				this.showResultsContainerToolStripMenuItem_Click(null,null);
				return;
			}
			//  New Divider
			else if(this._enteredInstruction.ToUpper().Contains("NEWD") || this._enteredInstruction.ToUpper().Contains("NEW D"))
			{
				this._enteredInstruction = string.Empty;
				this.addNewDividerToolStripMenuItem_Click(null,null);
				return;
			}
			//  New Line
			else if(this._enteredInstruction.ToUpper().Contains("NEWL") || this._enteredInstruction.ToUpper().Contains("NEW L"))
			{
				this._enteredInstruction = string.Empty;
				this.addNewLineToolStripMenuItem_Click(null,null);
				return;
			}
			//  Unit "Pixels"
			else if(this._enteredInstruction.ToUpper().Contains("UPIXEL") || this._enteredInstruction.ToUpper().Contains("U PIXEL"))
			{
				this._enteredInstruction = string.Empty;
				this.pixelsToolStripMenuItem_Click(null,null);
				return;
			}
			//  Unit "Centimeters"
			else if(this._enteredInstruction.ToUpper().Contains("UCM") || this._enteredInstruction.ToUpper().Contains("U CM"))
			{
				this._enteredInstruction = string.Empty;
				this.centimetersToolStripMenuItem_Click(null,null);
				return;
			}
			//  Unit "Inches"
			else if(this._enteredInstruction.ToUpper().Contains("UINCH") || this._enteredInstruction.ToUpper().Contains("U INCH"))
			{
				this._enteredInstruction = string.Empty;
				this.inchesToolStripMenuItem_Click(null,null);
				return;
			}
			//  Copy distance
			else if(this._enteredInstruction.ToUpper().Contains("COPYDD") || this._enteredInstruction.ToUpper().Contains("COPY DD"))
			{
				this._enteredInstruction = string.Empty;
				this.clipCopyDistanceToolStripMenuItem_Click(null,null);
				return;
			}
			//  Copy angle
			else if(this._enteredInstruction.ToUpper().Contains("COPYDA") || this._enteredInstruction.ToUpper().Contains("COPY DA"))
			{
				this._enteredInstruction = string.Empty;
				this.clipCopyAngleToolStripMenuItem_Click(null,null);
				return;
			}
			//  metal skin
			else if(this._enteredInstruction.ToUpper().Contains("METAL"))
			{
				this._enteredInstruction = string.Empty;
				this.metalSkinToolStripMenuItem_Click(null,null);
				return;
			}
			//  coin skin
			else if(this._enteredInstruction.ToUpper().Contains("COIN"))
			{
				this._enteredInstruction = string.Empty;
				this.coinSkinToolStripMenuItem_Click(null,null);
				return;
			}
			//  select line color
			else if(this._enteredInstruction.ToUpper().Contains("SELECT COLOR") || this._enteredInstruction.ToUpper().Contains("SELECTCOLOR"))
			{
				this._enteredInstruction = string.Empty;
				this.lineColorSelectToolStripMenuItem_Click(null,null);
				return;
			}
			//  red line color
			else if(this._enteredInstruction.ToUpper().Contains("RED"))
			{
				this._enteredInstruction = string.Empty;
				this.lineColorRedToolStripMenuItem_Click(null,null);
				return;
			}
			//  green line color
			else if(this._enteredInstruction.ToUpper().Contains("GREEN"))
			{
				this._enteredInstruction = string.Empty;
				this.lineColorGreenToolStripMenuItem_Click(null,null);
				return;
			}
			//  blue line color
			else if(this._enteredInstruction.ToUpper().Contains("BLUE"))
			{
				this._enteredInstruction = string.Empty;
				this.lineColorBlueToolStripMenuItem_Click(null,null);
				return;
			}
			//  orange line color
			else if(this._enteredInstruction.ToUpper().Contains("ORANGE"))
			{
				this._enteredInstruction = string.Empty;
				this.lineColorOrangeToolStripMenuItem_Click(null,null);
				return;
			}
			//  yellow line color
			else if(this._enteredInstruction.ToUpper().Contains("YELLOW"))
			{
				this._enteredInstruction = string.Empty;
				this.lineColorYellowToolStripMenuItem_Click(null,null);
				return;
			}
			//  white line color
			else if(this._enteredInstruction.ToUpper().Contains("WHITE"))
			{
				this._enteredInstruction = string.Empty;
				this.lineColorWhiteToolStripMenuItem_Click(null,null);
				return;
			}
			//  black line color
			else if(this._enteredInstruction.ToUpper().Contains("BLACK"))
			{
				this._enteredInstruction = string.Empty;
				this.lineColorBlackToolStripMenuItem_Click(null,null);
				return;
			}
			//  set the divider name
			else if(this._enteredInstruction.ToUpper().EndsWith("NAME"))
			{
				if(this._enteredInstruction.Length > 4)
				{
					// The name keeps its typed form, which includes key names such as "Space"
					// letters rather than spaces only where the space key was pressed.
					this._dividerName = this._enteredInstruction.Substring(0,this._enteredInstruction.Length-4);
					this._enteredInstruction = string.Empty;
					this.RecalculateInitialAnglesAndRadiuses();
					this.RedrawDivider();
					return;
				}
			}
			//  remove last line
			else if(this._enteredInstruction.ToUpper().Contains("DELL") || 
				this._enteredInstruction.ToUpper().Contains("DEL L") ||
				this._enteredInstruction.ToUpper().Contains("REMOVEL") || 
				this._enteredInstruction.ToUpper().Contains("REMOVE L") ||
				this._enteredInstruction.ToUpper().Contains("CLEARL") || 
				this._enteredInstruction.ToUpper().Contains("CLEAR L"))
			{
				this._enteredInstruction = string.Empty;
				this.lastLineToolStripMenuItem_Click(null,null);
				return;
			}
			//  takeoff
			else if(this._enteredInstruction.ToUpper().Contains("TAKEOFF") || 
				this._enteredInstruction.ToUpper().Contains("TAKE OFF"))
			{
				this._enteredInstruction = string.Empty;
				this.dividerTakeOffToolStripMenuItem_Click(null,null);
				return;
			}
			//  close the divider
			else if(this._enteredInstruction.ToUpper().Contains("CLOSE"))
			{
				this._enteredInstruction = string.Empty;
				this.closeDividerToolStripMenuItem_Click(null,null);
				return;
			}
			//  exit the application
			else if(this._enteredInstruction.ToUpper().Contains("EXIT"))
			{
				this._enteredInstruction = string.Empty;
				this.exitApplicationToolStripMenuItem_Click(null,null);
				return;
			}
			//  divert the typing to the subdivision line length
			else if(this._enteredInstruction.ToUpper().Contains("DIVERTSUB") || 
				this._enteredInstruction.ToUpper().Contains("DIVERT_SUB") || 
				this._enteredInstruction.ToUpper().Contains("DIVERT_SUBDIVION") || 
				this._enteredInstruction.ToUpper().Contains("DIVERT_SUBDIVION_LINE") || 
				this._enteredInstruction.ToUpper().Contains("DIVERT_SUBDIVION_LINE_LENGTH") ||
				this._enteredInstruction.ToUpper().Contains("DIVERT SUB") || 
				this._enteredInstruction.ToUpper().Contains("DIVERT SUBDIVION") || 
				this._enteredInstruction.ToUpper().Contains("DIVERT SUBDIVION LINE") || 
				this._enteredInstruction.ToUpper().Contains("DIVERT SUBDIVION LINE LENGTH"))
			{
				// The typed words are cleared as every other command does; left in place they
				// would match again on each key and hide a CLEARDIVERT typed after them.
				this._enteredInstruction = string.Empty;
				this._divertedToSubdivisionLineLength = true;
				this._enteredDistanceError = "Keyboard input is now diverted to the subdivision line length!";
				return;
			}
			//  clear the divert
			else if(this._enteredInstruction.ToUpper().Contains("CLEARDIVERT") || 
				this._enteredInstruction.ToUpper().Contains("CLEAR_DIVERT") || 
				this._enteredInstruction.ToUpper().Contains("CLEAR_DIVERTS") || 
				this._enteredInstruction.ToUpper().Contains("CLEAR DIVERT") || 
				this._enteredInstruction.ToUpper().Contains("CLEAR DIVERTS") ||
				this._enteredInstruction.ToUpper().Contains("CLEARDIVERTS"))
			{
				this._enteredInstruction = string.Empty;
				this._divertedToSubdivisionLineLength = false;
				this._enteredDistanceError = "Keyboard input is not diverted anymore!";
				return;
			}
		}

		/// <summary>
		/// Arrow handling. Control+Alt(+Shift) with Left/Right rotates by 1 or 5 degrees; otherwise
		/// arrows move the centre by 1 pixel, or 5 with Control. Errors are swallowed so that a key
		/// press never stops the form.
		/// </summary>
		public void KeyPressed(Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{	
				// The angle is floored and brought into 0..360 only for the trial check. For
				// example, -2.5 floors to -3 and becomes 357, and 357 is above 90, so trial
				// rotation is blocked.
				double dAngle = this._circlePathMover.Angle;
				dAngle = Math.Floor(dAngle);
				if(dAngle < 0)
				{
					dAngle = 360 + dAngle;
				}
				if(e.KeyCode == System.Windows.Forms.Keys.Left)
				{
					//  Divert the movements of the ball using arrow keys  in 5 degrees distance
					if(e.Control && e.Alt && e.Shift)
					{
						if(AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) ||
							AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty))
						{
							// Under a trial licence, keyboard rotation works only while the angle
							// is at most 90; past that, both directions are refused.
							if(dAngle > 90)
							{
								this._enteredDistanceError = "Trial version: you can use your keyboard to set only angle values between 0° and 90° (full version goes all the way to 360°)"; 
							}
							else
							{
								if(this._circlePathMover != null)
								{
									this._circlePathMover.Angle -= 5;
									// Left rotation lets the angle go negative. It is reset to 0
									// once it would pass -359.
									if(this._circlePathMover.Angle < -359)
									{
										this._circlePathMover.Angle = 0;
									}
									this._circlePathMover.AfterModifyingAngleOnCirclePathMover();
								}
							}
						}
						else
						{
							if(this._circlePathMover != null)
							{
								this._circlePathMover.Angle -= 5;
								if(this._circlePathMover.Angle < -359)
								{
									this._circlePathMover.Angle = 0;
								}
								this._circlePathMover.AfterModifyingAngleOnCirclePathMover();
							}
						}
						// The rotation branches return early, so the dependent forms are not
						// moved; only the centre moves do that below.
						this.RecalculateInitialAnglesAndRadiuses();
						this.RedrawDivider();
						return;
					}
						//  Divert the movements of the ball using arrow keys  in 1 degrees distance
					else if(e.Control && e.Alt)
					{
						if(AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) ||
							AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty))
						{
							if(dAngle > 90)
							{
								this._enteredDistanceError = "Trial version: you can use your keyboard to set only angle values between 0° and 90° (full version goes all the way to 360°)"; 
							}
							else
							{
								if(this._circlePathMover != null)
								{
									this._circlePathMover.Angle -= 1;
									if(this._circlePathMover.Angle < -359)
									{
										this._circlePathMover.Angle = 0;
									}
									this._circlePathMover.AfterModifyingAngleOnCirclePathMover();
								}
							}
						}
						else
						{
							if(this._circlePathMover != null)
							{
								this._circlePathMover.Angle -= 1;
								if(this._circlePathMover.Angle < -359)
								{
									this._circlePathMover.Angle = 0;
								}
								this._circlePathMover.AfterModifyingAngleOnCirclePathMover();
							}
						}
						this.RecalculateInitialAnglesAndRadiuses();
						this.RedrawDivider();
						return;
					}
				}
				// Without Control+Alt, Left and Right fall through to the movement branches
				// further down.
				if(e.KeyCode == System.Windows.Forms.Keys.Right)
				{
					//  Divert the movements of the ball using arrow keys  in 5 degrees distance
					if(e.Control && e.Alt && e.Shift)
					{
						if(AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) ||
							AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty))
						{
							if(dAngle > 90)
							{
								this._enteredDistanceError = "Trial version: you can use your keyboard to set only angle values between 0° and 90° (full version goes all the way to 360°)"; 
							}
							else
							{
								if(this._circlePathMover != null)
								{
									this._circlePathMover.Angle += 5;
									this._circlePathMover.AfterModifyingAngleOnCirclePathMover();
								}
							}
						}
						else
						{
							if(this._circlePathMover != null)
							{
								this._circlePathMover.Angle += 5;
								this._circlePathMover.AfterModifyingAngleOnCirclePathMover();
							}
						}
						this.RecalculateInitialAnglesAndRadiuses();
						this.RedrawDivider();
						return;
					}
						//  Divert the movements of the ball using arrow keys  in 1 degrees distance
					else if(e.Control && e.Alt)
					{
						if(AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) ||
							AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty))
						{
							if(dAngle > 90)
							{		
								this._enteredDistanceError = "Trial version: you can use your keyboard to set only angle values between 0° and 90° (full version goes all the way to 360°)"; 
							}
							else
							{
								if(this._circlePathMover != null)
								{
									this._circlePathMover.Angle += 1;
									this._circlePathMover.AfterModifyingAngleOnCirclePathMover();
								}
							}
						}
						else
						{
							if(this._circlePathMover != null)
							{
								this._circlePathMover.Angle += 1;
								this._circlePathMover.AfterModifyingAngleOnCirclePathMover();
							}
						}
						this.RecalculateInitialAnglesAndRadiuses();
						this.RedrawDivider();
						return;
					}
				}
				if(e.KeyCode == System.Windows.Forms.Keys.Up)
				{
					//  Move the divider using arrow keys in 5 points distance
					if(e.Control)
					{
						// Screen Y grows downward, so Up subtracts.
						this._dividerCenter.Y = this._dividerCenter.Y - 5;
					}
							//  Move the divider using arrow keys in 1 point distance
					else
					{
						this._dividerCenter.Y = this._dividerCenter.Y - 1;
					}
				}
				else if(e.KeyCode == System.Windows.Forms.Keys.Down)
				{
					//  Move the divider using arrow keys in 5 points distance
					if(e.Control)
					{
						this._dividerCenter.Y = this._dividerCenter.Y + 5;
					}
							//  Move the divider using arrow keys in 1 point distance
					else
					{
						this._dividerCenter.Y = this._dividerCenter.Y + 1;
					}
				}
				else if(e.KeyCode == System.Windows.Forms.Keys.Left)
				{
					//  Move the divider using arrow keys in 5 points distance
					if(e.Control)
					{
						this._dividerCenter.X = this._dividerCenter.X - 5;
					}
							//  Move the divider using arrow keys in 1 point distance
					else
					{
						this._dividerCenter.X = this._dividerCenter.X - 1;
					}
				}
				else if(e.KeyCode == System.Windows.Forms.Keys.Right)
				{
					//  Move the divider using arrow keys in 5 points distance
					if(e.Control)
					{
						this._dividerCenter.X = this._dividerCenter.X + 5;
					}
							//  Move the divider using arrow keys in 1 point distance
					else
					{
						this._dividerCenter.X = this._dividerCenter.X + 1;
					}
				}
				// Dependent forms follow first, then the angles and radii are recalculated from
				// the new centre and the divider is redrawn.
				this.DividerIsMovingSoMoveDependantForms();
				this.RecalculateInitialAnglesAndRadiuses();
				this.RedrawDivider();
			}
			catch(Exception ex){}
		}
		#endregion

		#region ContextMentStripHandlers

		private void contextMenuStrip1_Opening(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The menu text is set each time the menu opens, so it always matches the current
				// Cobb angle state.
				if(ApplicationGeneral.AppCurrentContext.GetInstance().CobbAngleEnabled)
				{
					this.showCobbAngleToolStripMenuItem.Text = "Hide Cobb Angle";
				}
				else
				{
					this.showCobbAngleToolStripMenuItem.Text = "Show Cobb Angle";
				}
			}
			catch
			{}
		}
		
		/// <summary>
		/// Clears every skin check mark, then checks the one that matches the name. Colour and
		/// animal skins also check their group item. An empty name falls back to the current skin;
		/// an unknown name leaves everything unchecked.
		/// </summary>
		public void ChangeSkinCheckMarkTo(string skinName)
		{
			if(skinName.Equals(string.Empty))
				skinName = ApplicationGeneral.AppCurrentContext.GetInstance().SkinName;
			
			this.metalSkinToolStripMenuItem.Checked = false;
			this.coinSkinToolStripMenuItem.Checked = false;

			this.skinBlueToolStripMenuItem.Checked = false;
			this.skinGrayToolStripMenuItem.Checked = false;
			this.skinYellowToolStripMenuItem.Checked = false;
			this.skinOrangeToolStripMenuItem.Checked = false;
			this.skinRedToolStripMenuItem.Checked = false;
			this.skinPurpleToolStripMenuItem.Checked = false;

			this.skinSmileyGlassesToolStripMenuItem.Checked = false;

			this.skinGiraffeToolStripMenuItem.Checked = false;
			this.skinOwlToolStripMenuItem.Checked = false;
			this.skinGoatToolStripMenuItem.Checked = false;
			this.skinCowToolStripMenuItem.Checked = false;
			this.skinPenguinToolStripMenuItem.Checked = false;
			this.skinPigToolStripMenuItem.Checked = false;
			this.skinHippoToolStripMenuItem.Checked = false;
			this.skinZebraToolStripMenuItem.Checked = false;
			this.skinMonkeyToolStripMenuItem.Checked = false;
			this.skinSquirelToolStripMenuItem.Checked = false;
			this.skinAnimalsToolStripMenuItem.Checked = false;

			this.skinColorsToolStripMenuItem.Checked = false;
			this.greenToolStripMenuItem.Checked = false;
			
			// Names are compared in upper case, so any capitalisation matches. Note that the skin
			// name here is "COINS", while the typed command is "COIN".
			if(skinName.ToUpper().Equals("METAL"))
			{
				this.metalSkinToolStripMenuItem.Checked = true;
				return;
			}
			if(skinName.ToUpper().Equals("COINS"))
			{
				this.coinSkinToolStripMenuItem.Checked = true;
				return;
			}
			if(skinName.ToUpper().Equals("GREEN"))
			{
				this.greenToolStripMenuItem.Checked = true;
				this.skinColorsToolStripMenuItem.Checked = true;
				return;
			}
			if(skinName.ToUpper().Equals("BLUE"))
			{
				this.skinBlueToolStripMenuItem.Checked = true;
				this.skinColorsToolStripMenuItem.Checked = true;
				return;
			}
            if(skinName.ToUpper().Equals("GRAY"))
			{
				this.skinGrayToolStripMenuItem.Checked = true;
				this.skinColorsToolStripMenuItem.Checked = true;
				return;
			}
            if(skinName.ToUpper().Equals("YELLOW"))
			{
				this.skinYellowToolStripMenuItem.Checked = true;
				this.skinColorsToolStripMenuItem.Checked = true;
				return;
			}
            if(skinName.ToUpper().Equals("ORANGE"))
			{
				this.skinOrangeToolStripMenuItem.Checked = true;
				this.skinColorsToolStripMenuItem.Checked = true;
				return;
			}
            if(skinName.ToUpper().Equals("RED"))
			{
				this.skinRedToolStripMenuItem.Checked = true;
				this.skinColorsToolStripMenuItem.Checked = true;
				return;
			}
            if(skinName.ToUpper().Equals("PURPLE"))
			{
				this.skinPurpleToolStripMenuItem.Checked = true;
				this.skinColorsToolStripMenuItem.Checked = true;
				return;
			}
			if(skinName.ToUpper().Equals("SMILEYGLASSES"))
			{
				this.skinSmileyGlassesToolStripMenuItem.Checked = true;
				return;
			}
			if(skinName.ToUpper().Equals("GIRAFFE"))
			{
				this.skinGiraffeToolStripMenuItem.Checked = true;
				this.skinAnimalsToolStripMenuItem.Checked = true;
				return;
			}
            if(skinName.ToUpper().Equals("OWL"))
			{
				this.skinOwlToolStripMenuItem.Checked = true;
				this.skinAnimalsToolStripMenuItem.Checked = true;
				return;
			}
			if(skinName.ToUpper().Equals("GOAT"))
			{
				this.skinGoatToolStripMenuItem.Checked = true;
				this.skinAnimalsToolStripMenuItem.Checked = true;
				return;
			}
			if(skinName.ToUpper().Equals("COW"))
			{
				this.skinCowToolStripMenuItem.Checked = true;
				this.skinAnimalsToolStripMenuItem.Checked = true;
				return;
			}
			if(skinName.ToUpper().Equals("PENGUIN"))
			{
				this.skinPenguinToolStripMenuItem.Checked = true;
				this.skinAnimalsToolStripMenuItem.Checked = true;
				return;
			}
			if(skinName.ToUpper().Equals("PIG"))
			{
				this.skinPigToolStripMenuItem.Checked = true;
				this.skinAnimalsToolStripMenuItem.Checked = true;
				return;
			}
			if(skinName.ToUpper().Equals("HIPPO"))
			{
				this.skinHippoToolStripMenuItem.Checked = true;
				this.skinAnimalsToolStripMenuItem.Checked = true;
				return;
			}
			if(skinName.ToUpper().Equals("ZEBRA"))
			{
				this.skinZebraToolStripMenuItem.Checked = true;
				this.skinAnimalsToolStripMenuItem.Checked = true;
				return;
			}
			if(skinName.ToUpper().Equals("MONKEY"))
			{
				this.skinMonkeyToolStripMenuItem.Checked = true;
				this.skinAnimalsToolStripMenuItem.Checked = true;
				return;
			}
			if(skinName.ToUpper().Equals("SQUIREL"))
			{
				this.skinSquirelToolStripMenuItem.Checked = true;
				this.skinAnimalsToolStripMenuItem.Checked = true;
				return;
			}
		}
		#endregion
	}
}
