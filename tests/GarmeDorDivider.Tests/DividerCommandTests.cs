using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using ApplicationGeneral;
using GarmeDor.Divider;
using Xunit;

namespace GarmeDorDivider.Tests
{
    /// <summary>
    /// Job 9: the commands typed on a divider (KeyDown, ExecuteInstruction) and its keys.
    /// </summary>
    public class DividerCommandTests
    {
        [Fact]
        public void TypedCommandsChangeLinesUnitColourNameAndDistance()
        {
            DividerTests.WithDivider((run, divider) =>
            {
                Type(divider, "DELL DELL NEWL");
                Assert.Equal(3, Lines(divider));
                Type(divider, "U CM");
                Assert.Equal(AppDefs.DIVIDER_UNIT.CENTIMETERS, RunningProgram.On(divider, () => divider.DividerUnit));
                Type(divider, "GREEN");
                Assert.Equal(Color.Green, RunningProgram.On(divider, () => divider.DividerLineColor));
                Type(divider, "ANANAME");
                Assert.Equal("ANA", RunningProgram.On(divider, () => divider.DividerName));
                Type(divider, "U PIXEL");
                Type(divider, "30\r");
                Assert.Equal(AppDefs.DIVIDER_UNIT.PIXELS, RunningProgram.On(divider, () => divider.DividerUnit));
                Assert.Equal(31, Gap(divider));
                Assert.Equal(62, RunningProgram.On(divider, () => divider.InitialPoints[2].X - divider.InitialPoints[0].X));

                // A comma-decimal culture still reads the typed period as the decimal point.
                WithCommaDecimals(() => Type(divider, "20.5\r"));
                Assert.Equal(21, Gap(divider));
            });
        }

        /// <summary>
        /// Letters that name no command stay in the typed text; Escape drops them and the typed
        /// distance; Back removes the last digit; a second period is ignored.
        /// </summary>
        [Fact]
        public void UnknownWordsStayTypedUntilEscapeAndBackEditsTheDistance()
        {
            DividerTests.WithDivider((run, divider) =>
            {
                int iLines = Lines(divider);
                Type(divider, "HELLO");
                Assert.Equal("HELLO", RunningProgram.On(divider, () => divider.EnteredInstruction));
                Assert.Equal(iLines, Lines(divider));
                Type(divider, "1..5");
                Assert.Equal("1.5", RunningProgram.On(divider, () => divider.EnteredDistance));
                Press(divider, Keys.Back);
                Assert.Equal("1.", RunningProgram.On(divider, () => divider.EnteredDistance));
                Press(divider, Keys.Escape);
                Assert.Equal("", RunningProgram.On(divider, () => divider.EnteredInstruction));
                Assert.Equal("", RunningProgram.On(divider, () => divider.EnteredDistance));
            });
        }

        /// <summary>DELL keeps two lines; in trial mode NEWL stops at three with its notice.</summary>
        [Fact]
        public void LineCommandsStopAtTwoLinesAndAtTheTrialMaximumOfThree()
        {
            DividerTests.WithDivider((run, divider) =>
            {
                Type(divider, "DELL DELL DELL");
                Assert.Equal(2, Lines(divider));
                Type(divider, "NEW L NEWL");
                Assert.Equal(3, Lines(divider));
                Assert.Equal("Trial version: maximum 3 lines allowed", RunningProgram.On(divider, () => divider.EnteredDistanceError));
            });
        }

        /// <summary>
        /// Return with nothing typed asks for a valid value; over 50 pixels is refused in trial
        /// mode (also when the value is typed in another unit); neither moves the lines.
        /// </summary>
        [Fact]
        public void TypedDistanceIsRefusedWhenNotANumberOrOverTheTrialCap()
        {
            DividerTests.WithDivider((run, divider) =>
            {
                Type(divider, "U PIXEL");
                int iGap = Gap(divider);
                Type(divider, "\r");
                Assert.Equal("Please enter a valid value", RunningProgram.On(divider, () => divider.EnteredDistanceError));
                Type(divider, "51\r");
                Assert.Equal("Trial version: maximum 50 pixels distance allowed!", RunningProgram.On(divider, () => divider.EnteredDistanceError));
                Assert.Equal("", RunningProgram.On(divider, () => divider.EnteredDistance));
                Type(divider, "U INCH");
                RunningProgram.On(divider, () => divider.EnteredDistanceError = "");
                Type(divider, "1\r");
                Assert.Equal("Trial version: maximum 50 pixels distance allowed!", RunningProgram.On(divider, () => divider.EnteredDistanceError));
                Assert.Equal(iGap, Gap(divider));
            });
        }

        /// <summary>
        /// DIVERT SUB sends the typed number to the subdivision line length (one pixel less);
        /// CLEARDIVERT typed right after sends it to the distance again.
        /// </summary>
        [Fact]
        public void DivertSubAndClearDivertRouteTheTypedNumber()
        {
            DividerTests.WithDivider((run, divider) =>
            {
                Type(divider, "U PIXEL");
                int iGap = Gap(divider);
                Type(divider, "DIVERT SUB");
                Assert.True(RunningProgram.On(divider, () => divider.DivertedToSubdivisionLineLength));
                Type(divider, "20\r");
                Assert.Equal(19, RunningProgram.On(divider, () => divider.SubdivisionLineLength));
                Assert.Equal(iGap, Gap(divider));
                Type(divider, "CLEARDIVERT");
                Assert.False(RunningProgram.On(divider, () => divider.DivertedToSubdivisionLineLength));
                Type(divider, "20\r");
                Assert.Equal(21, Gap(divider));
                Assert.Equal(19, RunningProgram.On(divider, () => divider.SubdivisionLineLength));
            });
        }

        /// <summary>
        /// Control and Shift rotate by the behaviour settings' steps (wrapping below 0 and past 360);
        /// Control+Alt+arrow rotates by 1 degree, refused in trial mode past 90 degrees; the arrows
        /// move the divider by 1 pixel, 5 with Control.
        /// </summary>
        [Fact]
        public void RotationKeysAndArrowsMoveTheDivider()
        {
            using (RunningProgram run = RunningProgram.Start("normal"))
            {
                frmDividerSmartForm lDivider = DividerTests.AddDivider(run);
                int iClockwise = AppCurrentContext.GetInstance().DegressToRotateClockwise;
                int iCounterClockwise = AppCurrentContext.GetInstance().DegreesToRotateCounterClockwise;
                try
                {
                    AppCurrentContext.GetInstance().DegressToRotateClockwise = 5;
                    AppCurrentContext.GetInstance().DegreesToRotateCounterClockwise = 15;
                    SetAngle(lDivider, 3);
                    Press(lDivider, Keys.ControlKey);
                    Assert.Equal(358, Angle(lDivider));
                    Press(lDivider, Keys.ShiftKey);
                    Assert.Equal(13, Angle(lDivider));

                    SetAngle(lDivider, 45);
                    Press(lDivider, Keys.Right | Keys.Control | Keys.Alt);
                    Assert.Equal(46, Angle(lDivider));
                    SetAngle(lDivider, 120);
                    Press(lDivider, Keys.Left | Keys.Control | Keys.Alt);
                    Assert.Equal(120, Angle(lDivider));
                    Assert.StartsWith("Trial version: you can use your keyboard", RunningProgram.On(lDivider, () => lDivider.EnteredDistanceError));

                    // An angle typed on the circle path mover, under a comma-decimal culture.
                    WithCommaDecimals(() =>
                    {
                        foreach (Keys lKey in new[] { Keys.D4, Keys.D5, Keys.OemPeriod, Keys.D5, Keys.Return })
                        {
                            RunningProgram.On(lDivider, () => RunningProgram.Call(lDivider.CirclePathMover, "frmCirclePathMover_KeyDown", null, new KeyEventArgs(lKey)));
                        }
                    });
                    Assert.Equal(45.5, Angle(lDivider));

                    Point lCenter = RunningProgram.On(lDivider, () => lDivider.DividerCenter);
                    Press(lDivider, Keys.Up);
                    Press(lDivider, Keys.Left | Keys.Control);
                    Assert.Equal(new Point(lCenter.X - 5, lCenter.Y - 1), RunningProgram.On(lDivider, () => lDivider.DividerCenter));
                }
                finally
                {
                    AppCurrentContext.GetInstance().DegressToRotateClockwise = iClockwise;
                    AppCurrentContext.GetInstance().DegreesToRotateCounterClockwise = iCounterClockwise;
                    DividerTests.CloseDivider(lDivider);
                }
            }
        }

        /// <summary>
        /// Types the text on the divider's thread, one KeyDown per character: letters, digits,
        /// space, period and "\r" for Return.
        /// </summary>
        internal static void Type(frmDividerSmartForm divider, string text)
        {
            foreach (char lCharacter in text)
            {
                Keys lKey;
                if (lCharacter == ' ') lKey = Keys.Space;
                else if (lCharacter == '.') lKey = Keys.OemPeriod;
                else if (lCharacter == '\r') lKey = Keys.Return;
                else if (char.IsDigit(lCharacter)) lKey = Keys.D0 + (lCharacter - '0');
                else lKey = (Keys)Enum.Parse(typeof(Keys), lCharacter.ToString());
                Press(divider, lKey);
            }
        }

        internal static void Press(frmDividerSmartForm divider, Keys keyData)
        {
            RunningProgram.On(divider, () => divider.Call_frmDividerSmartForm_KeyDown(divider, new KeyEventArgs(keyData)));
        }

        internal static int Lines(frmDividerSmartForm divider)
        {
            return RunningProgram.On(divider, () => divider.InitialPoints.Count);
        }

        internal static int Gap(frmDividerSmartForm divider)
        {
            return RunningProgram.On(divider, () => divider.InitialPoints[1].X - divider.InitialPoints[0].X);
        }

        /// <summary>
        /// Runs the action under a culture whose decimal separator is a comma; Mono's Invoke runs
        /// the divider's handlers under the culture of the thread that invokes them.
        /// </summary>
        static void WithCommaDecimals(Action action)
        {
            CultureInfo lCulture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                action();
            }
            finally
            {
                CultureInfo.CurrentCulture = lCulture;
            }
        }

        static double Angle(frmDividerSmartForm divider)
        {
            return RunningProgram.On(divider, () => divider.CirclePathMover.Angle);
        }

        static void SetAngle(frmDividerSmartForm divider, double angle)
        {
            RunningProgram.On(divider, () =>
            {
                divider.CirclePathMover.Angle = angle;
                divider.CirclePathMover.AfterModifyingAngleOnCirclePathMover();
            });
        }
    }
}
