using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using GarmeDor.Divider;
using GarmeDor.PrimaryProjects;
using Xunit;

namespace GarmeDorDivider.Tests
{
    /// <summary>
    /// Job 13: the arrow keys move the selected shape, and the mouse hook reaches the movers and
    /// draggers that listen to it. Shapes are reached through the main window's thread, which
    /// owns them (see ShapeTests).
    /// </summary>
    public class KeyTests
    {
        [Fact]
        public void ArrowKeyThroughTheMessageLoopMovesTheClickedShape()
        {
            using (RunningProgram run = RunningProgram.Start("normal"))
            {
                frmElementDragger lShape = AddClickedShape(run);
                int iLeft = RunningProgram.On(run.Main, () => lShape.Left);

                // A key-down message posted to the shape goes through the main thread's message
                // loop, where the key filter that Program installed hands it to PressedKey.
                PostKeyDown(run, lShape, Keys.Left);
                RunningProgram.WaitUntil(() => RunningProgram.On(run.Main, () => lShape.Left) == iLeft - 1, 10000);
                PostKeyDown(run, lShape, Keys.Right);
                PostKeyDown(run, lShape, Keys.Right);
                RunningProgram.WaitUntil(() => RunningProgram.On(run.Main, () => lShape.Left) == iLeft + 1, 10000);

                run.Click("closeAllShapesToolStripMenuItem_Click");
            }
        }

        /// <summary>
        /// PressedKey: Left wins over Right, keys without an arrow and the form's own KeyEventArgs
        /// move nothing, disabled key actions move nothing, and a closed shape is no longer selected.
        /// </summary>
        [Fact]
        public void PressedKeyMovesOnlyForArrowsFromOutsideWhileEnabled()
        {
            using (RunningProgram run = RunningProgram.Start("normal"))
            {
                frmElementDragger lShape = AddClickedShape(run);
                int iLeft = RunningProgram.On(run.Main, () => lShape.Left);
                Func<int> lMoved = () => RunningProgram.On(run.Main, () => lShape.Left) - iLeft;

                Press(run, null, Keys.Left, Keys.Right);
                Assert.Equal(-1, lMoved());
                Press(run, null, Keys.Right, Keys.Shift);
                Assert.Equal(0, lMoved());
                Press(run, null, Keys.Up, Keys.Control);
                Press(run, new KeyEventArgs(Keys.Left));
                Assert.Equal(0, lMoved());

                FieldInfo lEnabled = typeof(frmMain).GetField("_bEnableKeyActions", BindingFlags.Instance | BindingFlags.NonPublic);
                lEnabled.SetValue(run.Main, false);
                try
                {
                    Press(run, null, Keys.Left);
                    Assert.Equal(0, lMoved());
                }
                finally
                {
                    lEnabled.SetValue(run.Main, true);
                }

                run.Click("closeAllShapesToolStripMenuItem_Click");
                Press(run, null, Keys.Left);
                Assert.Null(RunningProgram.Field<frmElementDragger>(RunningProgram.Field<frmControlPanel>(run.Main, "_controlPanel"), "_selectedShape"));
            }
        }

        [Fact]
        public void MouseHookDrivesTheCirclePathMoverWhileItIsDragged()
        {
            using (RunningProgram run = RunningProgram.Start("normal"))
            {
                frmDividerSmartForm lDivider = DividerTests.AddDivider(run);
                try
                {
                    frmCirclePathMover lMover = lDivider.CirclePathMover;
                    Point lOrigin = RunningProgram.On(lMover, () => lMover.PointOfOrigin);
                    RunningProgram.On(lMover, () => RunningProgram.Call(lMover, "frmCirclePathMover_MouseDown", lMover, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));

                    // The pointer above the centre is angle 90 on the circle path, left of it 180.
                    Cursor.Position = new Point(lOrigin.X, lOrigin.Y - 100);
                    RunningProgram.WaitUntil(() => RunningProgram.On(lDivider, () => lDivider.DividerAngle) == -180.0, 10000);
                    Cursor.Position = new Point(lOrigin.X - 100, lOrigin.Y);
                    RunningProgram.WaitUntil(() => RunningProgram.On(lDivider, () => lDivider.DividerAngle) == -270.0, 10000);

                    RunningProgram.On(lMover, () => RunningProgram.Call(lMover, "frmCirclePathMover_MouseUp", lMover, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                }
                finally
                {
                    DividerTests.CloseDivider(lDivider);
                }
            }
        }

        /// <summary>Adds a circle from the Shapes menu and clicks it, which selects it.</summary>
        static frmElementDragger AddClickedShape(RunningProgram run)
        {
            frmControlPanel lPanel = RunningProgram.Field<frmControlPanel>(run.Main, "_controlPanel");
            List<frmElementDragger> lShapes = RunningProgram.Field<List<frmElementDragger>>(lPanel, "_lstShapes");
            run.Click("addCircleToolStripMenuItem_Click");
            frmElementDragger lShape = RunningProgram.On(run.Main, () => lShapes.Single());
            RunningProgram.On(run.Main, () => RunningProgram.Call(lShape, "frmElementDragger_MouseClick", lShape, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0)));
            return lShape;
        }

        /// <summary>Calls PressedKey on the main thread, as the key interception does.</summary>
        static void Press(RunningProgram run, KeyEventArgs keyEvent, params Keys[] keys)
        {
            AppGenericObject lKeys = null;
            if (keyEvent == null)
            {
                lKeys = new AppGenericObject();
                lKeys.Object1 = keys.ToList();
            }
            RunningProgram.On(run.Main, () => run.Main.PressedKey(null, keyEvent, lKeys));
        }

        /// <summary>
        /// Posts WM_KEYDOWN to the control through Mono's window system driver, as the X server's
        /// key press would arrive.
        /// </summary>
        static void PostKeyDown(RunningProgram run, Control control, Keys key)
        {
            Type lXplatUI = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            Type lMsg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            MethodInfo lPost = lXplatUI.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null,
                new Type[] { typeof(IntPtr), lMsg, typeof(IntPtr), typeof(IntPtr) }, null);
            IntPtr lHandle = RunningProgram.On(run.Main, () => control.Handle);
            lPost.Invoke(null, new object[] { lHandle, Enum.ToObject(lMsg, 0x100), (IntPtr)(int)key, IntPtr.Zero });
        }
    }
}
