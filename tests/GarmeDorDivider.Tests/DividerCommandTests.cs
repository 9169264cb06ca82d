using System;
using System.Drawing;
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
            DividerTests.WithDivider((run, d) =>
            {
            Type(d, "DELL DELL NEWL");
            Assert.Equal(3, Lines(d));
            Type(d, "U CM");
            Assert.Equal(AppDefs.DIVIDER_UNIT.CENTIMETERS, RunningProgram.On(d, () => d.DividerUnit));
            Type(d, "GREEN");
            Assert.Equal(Color.Green, RunningProgram.On(d, () => d.DividerLineColor));
            Type(d, "ANANAME");
            Assert.Equal("ANA", RunningProgram.On(d, () => d.DividerName));
            Type(d, "U PIXEL");
            Type(d, "30\r");
            Assert.Equal(AppDefs.DIVIDER_UNIT.PIXELS, RunningProgram.On(d, () => d.DividerUnit));
            Assert.Equal(31, Gap(d));
            Assert.Equal(62, RunningProgram.On(d, () => d.InitialPoints[2].X - d.InitialPoints[0].X));
            });
        }

        /// <summary>
        /// Letters that name no command stay in the typed text; Escape drops them and the typed
        /// distance; Back removes the last digit; a second period is ignored.
        /// </summary>
        [Fact]
        public void UnknownWordsStayTypedUntilEscapeAndBackEditsTheDistance()
        {
            DividerTests.WithDivider((run, d) =>
            {
            int iLines = Lines(d);
            Type(d, "HELLO");
            Assert.Equal("HELLO", RunningProgram.On(d, () => d.EnteredInstruction));
            Assert.Equal(iLines, Lines(d));
            Type(d, "1..5");
            Assert.Equal("1.5", RunningProgram.On(d, () => d.EnteredDistance));
            Press(d, Keys.Back);
            Assert.Equal("1.", RunningProgram.On(d, () => d.EnteredDistance));
            Press(d, Keys.Escape);
            Assert.Equal("", RunningProgram.On(d, () => d.EnteredInstruction));
            Assert.Equal("", RunningProgram.On(d, () => d.EnteredDistance));
            });
        }

        /// <summary>DELL keeps two lines; in trial mode NEWL stops at three with its notice.</summary>
        [Fact]
        public void LineCommandsStopAtTwoLinesAndAtTheTrialMaximumOfThree()
        {
            DividerTests.WithDivider((run, d) =>
            {
            Type(d, "DELL DELL DELL");
            Assert.Equal(2, Lines(d));
            Type(d, "NEW L NEWL");
            Assert.Equal(3, Lines(d));
            Assert.Equal("Trial version: maximum 3 lines allowed", RunningProgram.On(d, () => d.EnteredDistanceError));
            });
        }

        /// <summary>
        /// Return with nothing typed asks for a valid value; over 50 pixels is refused in trial
        /// mode (also when the value is typed in another unit); neither moves the lines.
        /// </summary>
        [Fact]
        public void TypedDistanceIsRefusedWhenNotANumberOrOverTheTrialCap()
        {
            DividerTests.WithDivider((run, d) =>
            {
            Type(d, "U PIXEL");
            int iGap = Gap(d);
            Type(d, "\r");
            Assert.Equal("Please enter a valid value", RunningProgram.On(d, () => d.EnteredDistanceError));
            Type(d, "51\r");
            Assert.Equal("Trial version: maximum 50 pixels distance allowed!", RunningProgram.On(d, () => d.EnteredDistanceError));
            Assert.Equal("", RunningProgram.On(d, () => d.EnteredDistance));
            Type(d, "U INCH");
            RunningProgram.On(d, () => d.EnteredDistanceError = "");
            Type(d, "1\r");
            Assert.Equal("Trial version: maximum 50 pixels distance allowed!", RunningProgram.On(d, () => d.EnteredDistanceError));
            Assert.Equal(iGap, Gap(d));
            });
        }

        /// <summary>
        /// DIVERT SUB sends the typed number to the subdivision line length (one pixel less);
        /// CLEARDIVERT typed right after sends it to the distance again.
        /// </summary>
        [Fact]
        public void DivertSubAndClearDivertRouteTheTypedNumber()
        {
            DividerTests.WithDivider((run, d) =>
            {
            Type(d, "U PIXEL");
            int iGap = Gap(d);
            Type(d, "DIVERT SUB");
            Assert.True(RunningProgram.On(d, () => d.DivertedToSubdivisionLineLength));
            Type(d, "20\r");
            Assert.Equal(19, RunningProgram.On(d, () => d.SubdivisionLineLength));
            Assert.Equal(iGap, Gap(d));
            Type(d, "CLEARDIVERT");
            Assert.False(RunningProgram.On(d, () => d.DivertedToSubdivisionLineLength));
            Type(d, "20\r");
            Assert.Equal(21, Gap(d));
            Assert.Equal(19, RunningProgram.On(d, () => d.SubdivisionLineLength));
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
                frmDividerSmartForm d = DividerTests.AddDivider(run);
                int iClockwise = AppCurrentContext.GetInstance().DegressToRotateClockwise;
                int iCounterClockwise = AppCurrentContext.GetInstance().DegreesToRotateCounterClockwise;
                try
                {
                    AppCurrentContext.GetInstance().DegressToRotateClockwise = 5;
                    AppCurrentContext.GetInstance().DegreesToRotateCounterClockwise = 15;
                    SetAngle(d, 3);
                    Press(d, Keys.ControlKey);
                    Assert.Equal(358, Angle(d));
                    Press(d, Keys.ShiftKey);
                    Assert.Equal(13, Angle(d));

                    SetAngle(d, 45);
                    Press(d, Keys.Right | Keys.Control | Keys.Alt);
                    Assert.Equal(46, Angle(d));
                    SetAngle(d, 120);
                    Press(d, Keys.Left | Keys.Control | Keys.Alt);
                    Assert.Equal(120, Angle(d));
                    Assert.StartsWith("Trial version: you can use your keyboard", RunningProgram.On(d, () => d.EnteredDistanceError));

                    Point lCenter = RunningProgram.On(d, () => d.DividerCenter);
                    Press(d, Keys.Up);
                    Press(d, Keys.Left | Keys.Control);
                    Assert.Equal(new Point(lCenter.X - 5, lCenter.Y - 1), RunningProgram.On(d, () => d.DividerCenter));
                }
                finally
                {
                    AppCurrentContext.GetInstance().DegressToRotateClockwise = iClockwise;
                    AppCurrentContext.GetInstance().DegreesToRotateCounterClockwise = iCounterClockwise;
                    DividerTests.CloseDivider(d);
                }
            }
        }

        /// <summary>
        /// Types the text on the divider's thread, one KeyDown per character: letters, digits,
        /// space, period and "\r" for Return.
        /// </summary>
        internal static void Type(frmDividerSmartForm d, string text)
        {
            foreach (char c in text)
            {
                Keys lKey;
                if (c == ' ') lKey = Keys.Space;
                else if (c == '.') lKey = Keys.OemPeriod;
                else if (c == '\r') lKey = Keys.Return;
                else if (char.IsDigit(c)) lKey = Keys.D0 + (c - '0');
                else lKey = (Keys)Enum.Parse(typeof(Keys), c.ToString());
                Press(d, lKey);
            }
        }

        internal static void Press(frmDividerSmartForm d, Keys keyData)
        {
            RunningProgram.On(d, () => d.Call_frmDividerSmartForm_KeyDown(d, new KeyEventArgs(keyData)));
        }

        internal static int Lines(frmDividerSmartForm d)
        {
            return RunningProgram.On(d, () => d.InitialPoints.Count);
        }

        internal static int Gap(frmDividerSmartForm d)
        {
            return RunningProgram.On(d, () => d.InitialPoints[1].X - d.InitialPoints[0].X);
        }

        static double Angle(frmDividerSmartForm d)
        {
            return RunningProgram.On(d, () => d.CirclePathMover.Angle);
        }

        static void SetAngle(frmDividerSmartForm d, double angle)
        {
            RunningProgram.On(d, () =>
            {
                d.CirclePathMover.Angle = angle;
                d.CirclePathMover.AfterModifyingAngleOnCirclePathMover();
            });
        }
    }
}
