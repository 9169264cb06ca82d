/*
 * Drives the running program through its tray menu, shape windows and shapes window, checking what
 * each action does to the control panel's list of open shapes. Every test starts the program, or
 * gets one through DividerTests.WithDivider, and reads private state by field name with
 * RunningProgram.Field. Any read or call that touches a shape's form goes through
 * RunningProgram.On with the owning window. Each test ends with the close-all-shapes menu so no
 * shape window outlives its run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using ApplicationGeneral;
using ApplicationWrapper;
using GarmeDor.Divider;
using Xunit;

namespace GarmeDorDivider.Tests
{
    /// <summary>
    /// Job 12: the shapes of the tray menu's Shapes menu, the shape windows and the shapes window
    /// with the user defined shape files. Shapes live on the main window's thread and are reached
    /// through it: under Mono an Invoke on a shape whose handle is being recreated would create
    /// the handle on the calling (test) thread.
    /// </summary>
    public class ShapeTests
    {
        [Fact]
        public void AllPredefinedShapesAreAddedFromTheMenuArrangedAndClosed()
        {
            using (RunningProgram run = RunningProgram.Start("normal"))
            {
                // The panel and its private shape list are fetched once; the list object is then
                // read again after each menu click to see what was added or removed.
                frmControlPanel lPanel = RunningProgram.Field<frmControlPanel>(run.Main, "_controlPanel");
                List<frmElementDragger> lShapes = RunningProgram.Field<List<frmElementDragger>>(lPanel, "_lstShapes");

                run.Click("addAllPredefinedShapesToSceneToolStripMenuItem_Click");
                List<frmElementDragger> lAdded = RunningProgram.On(run.Main, () => lShapes.ToList());
                // Sixteen is the count of predefined shape kinds once NONE is left out, so each
                // kind is added exactly once, as the next assertion checks by comparing the two
                // sorted sequences.
                Assert.Equal(16, lAdded.Count);
                Assert.Equal(Enum.GetValues(typeof(AppDefs.PREDEFINED_SHAPE)).Cast<AppDefs.PREDEFINED_SHAPE>().Where(kind => kind != AppDefs.PREDEFINED_SHAPE.NONE).OrderBy(kind => kind),
                             lAdded.Select(shape => shape.PredefinedShape).OrderBy(kind => kind));
                // Trial mode: the 100x100 of the menu is held to 75x75, centred on the working area.
                Rectangle lArea = Screen.PrimaryScreen.WorkingArea;
                // Integer halving of 75 gives 37, so on a 1920-wide area the left edge is 960 - 37
                // = 923; the rectangle is built from the area's width and height alone.
                Rectangle lCentred = new Rectangle(lArea.Width / 2 - 37, lArea.Height / 2 - 37, 75, 75);
                // A hidden shape reports Rectangle.Empty, so an invisible shape fails the
                // comparison instead of passing on stale bounds.
                Assert.All(lAdded, shape => Assert.Equal(lCentred, RunningProgram.On(run.Main, () => shape.Visible ? shape.Bounds : Rectangle.Empty)));

                run.Click("arrangeShapesToolStripMenuItem_Click");
                List<Point> lPlaces = RunningProgram.On(run.Main, () => lAdded.Select(shape => shape.Location).ToList());
                // Arranging starts 10 pixels in from the working area's top-left corner.
                Assert.Equal(new Point(lArea.Left + 10, lArea.Top + 10), lPlaces[0]);
                // The second shape sits 85 pixels to the right of the first: its 75-pixel width
                // plus a 10-pixel gap.
                Assert.Equal(new Point(lArea.Left + 95, lArea.Top + 10), lPlaces[1]);
                // Sixteen distinct locations means no two shapes were stacked on the same spot.
                Assert.Equal(16, lPlaces.Distinct().Count());

                run.Click("closeAllShapesToolStripMenuItem_Click");
                Assert.Empty(lShapes);
                // Closing all shapes disposes each form, not only removes it from the list.
                Assert.All(lAdded, shape => Assert.True(shape.IsDisposed));
            }
        }

        [Fact]
        public void ShapesWindowListsTheShapeFilesSkipsABadOneAndAddsTheSelectedShape()
        {
            using (RunningProgram run = RunningProgram.Start("normal"))
            {
                string sFolder = AppCurrentContext.GetInstance().FolderUserDefinedShapes;
                // The good file is written from MakeShape through the program's own XML writer, so
                // this test checks a full write-and-read round trip.
                string sGood = Path.Combine(sFolder, "testArrow.xml");
                string sBad = Path.Combine(sFolder, "testBroken.xml");
                new AppGuiFunction().CreateXMLDocumentForAppShape(MakeShape()).Save(sGood);
                // Well-formed, but a point that is no number fails the whole read: no partial shape is listed.
                File.WriteAllText(sBad, "<SHAPE><POINT_GROUPS><POINT_GROUP><GROUP_NAME>g</GROUP_NAME><POINTS><POINT><POINT_X>x</POINT_X></POINT></POINTS></POINT_GROUP></POINT_GROUPS></SHAPE>");
                try
                {
                    frmControlPanel lPanel = RunningProgram.Field<frmControlPanel>(run.Main, "_controlPanel");
                    List<frmElementDragger> lShapes = RunningProgram.Field<List<frmElementDragger>>(lPanel, "_lstShapes");

                    run.Click("showShapesWindowToolStripMenuItem_Click");
                    frmShapes lWindow = RunningProgram.Field<frmShapes>(lPanel, "_frmShapes");
                    ListView lList = RunningProgram.Field<ListView>(lWindow, "lstShapes");
                    Assert.True(RunningProgram.On(run.Main, () => lWindow.Visible));
                    // The broken file is reported through a message; this waits for it up to 10000
                    // before the list is checked.
                    RunningProgram.WaitUntil(() => RunningProgram.SawMessage(AppDefs.ERROR_GUI_COULD_NOT_READ_SHAPE_FROM_SHAPE_FILE_TEXT), 10000);

                    RunningProgram.On(run.Main, () =>
                    {
                        // Only the good file's shape is listed, which assumes the user-defined
                        // shapes folder holds no other shape files.
                        Assert.Equal(new[] { "Arrow" }, lList.Items.Cast<ListViewItem>().Select(item => item.Text));
                        lList.Items[0].Selected = true;
                        // The add button's handler is called directly with the first row selected,
                        // so it acts on that row.
                        RunningProgram.Call(lWindow, "btnAddToScene_Click", null, EventArgs.Empty);
                    });

                    frmElementDragger lShape = RunningProgram.On(run.Main, () => lShapes.Single());
                    Assert.Equal(AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.DEFINED_BY_POINTS, lShape.ShapeType);
                    Assert.Equal("Arrow", lShape.Shape.ShapeName);
                    // Centred on the stored location, at the stored size, with all the file holds.
                    Assert.Equal(new Rectangle(270, 270, 60, 60), RunningProgram.On(run.Main, () => lShape.Bounds));
                    Assert.Equal(new object[] { 40, 45, true }, new object[] { lShape.Shape.CornerLocationX, lShape.Shape.CornerLocationY, lShape.Shape.NeedsRegionForCorner });
                    Assert.Equal(new[] { new Point(0, 30), new Point(30, 0), new Point(60, 30) }, (List<Point>)lShape.Shape.Points["outline"]);
                    AppEllipse lEllipse = (AppEllipse)lShape.Shape.Points["ELLIPSE_hole"];
                    Assert.Equal(new Rectangle(20, 20, 10, 10), lEllipse.ContainingRectangle);
                    // Only R, G and B are stored: the colour reads back opaque.
                    Assert.Equal(Color.FromArgb(255, 1, 2, 3), lEllipse.BackColor);
                    Assert.Equal(new[] { "ELLIPSE_hole" }, lShape.Shape.ExcludeRegionKeys);
                    // Its own menu turns it into a circle: the region takes in a point below the arrow.
                    RunningProgram.On(run.Main, () => RunningProgram.Call(lShape, "circleToolStripMenuItem_Click", null, EventArgs.Empty));
                    // The arrow's outline stops at y = 30, so the point (30, 50) lies inside the
                    // region only once it is a 60x60 circle.
                    Assert.True(RunningProgram.On(run.Main, () => lShape.Region.IsVisible(30, 50)));

                    // The shapes window is closed after the shapes, on the main window's thread.
                    run.Click("closeAllShapesToolStripMenuItem_Click");
                    RunningProgram.On(run.Main, () => lWindow.Close());
                }
                finally
                {
                    // Both files are deleted even when an assertion fails, so the next listing of
                    // the folder does not meet them.
                    File.Delete(sGood);
                    File.Delete(sBad);
                }
            }
        }

        /// <summary>
        /// The circles a divider adds at the top of its arms: the centre of one is the shape's own,
        /// not its resize grip's, so a drag there moves it and a click selects it.
        /// </summary>
        [Fact]
        public void AReferencePointFromADividerIsDraggedAndSelectedAtItsCentre()
        {
            DividerTests.WithDivider((run, divider) =>
            {
                frmControlPanel lPanel = RunningProgram.Field<frmControlPanel>(run.Main, "_controlPanel");
                List<frmElementDragger> lShapes = RunningProgram.Field<List<frmElementDragger>>(lPanel, "_lstShapes");
                // The menu handler runs through RunningProgram.On with the divider, not the main
                // window, since it is the divider's own menu.
                RunningProgram.On(divider, () => RunningProgram.Call(divider, "addNewReferencePointAtTheTopOfEachArmToolStripMenuItem_Click", null, EventArgs.Empty));
                frmElementDragger lPoint = RunningProgram.On(run.Main, () => lShapes.First());
                // One reference point is added for each of the divider's initial points.
                Assert.Equal(RunningProgram.On(divider, () => divider.InitialPoints.Count), RunningProgram.On(run.Main, () => lShapes.Count));

                RunningProgram.On(run.Main, () =>
                {
                    Point lCentre = new Point(lPoint.Width / 2, lPoint.Height / 2);
                    // No child control lies at the centre, so the mouse events below go to the
                    // shape itself and not to its resize grip.
                    Assert.Null(lPoint.GetChildAtPoint(lCentre));
                    Point lStart = lPoint.Location;
                    RunningProgram.Call(lPoint, "frmElementDragger_MouseDown", lPoint, new MouseEventArgs(MouseButtons.Left, 1, lCentre.X, lCentre.Y, 0));
                    RunningProgram.Call(lPoint, "frmElementDragger_MouseMove", lPoint, new MouseEventArgs(MouseButtons.Left, 0, lCentre.X + 30, lCentre.Y + 20, 0));
                    RunningProgram.Call(lPoint, "frmElementDragger_MouseUp", lPoint, new MouseEventArgs(MouseButtons.Left, 1, lCentre.X + 30, lCentre.Y + 20, 0));
                    // The shape moves by exactly the mouse's offset, 30 right and 20 down.
                    Assert.Equal(new Point(lStart.X + 30, lStart.Y + 20), lPoint.Location);
                    RunningProgram.Call(lPoint, "frmElementDragger_MouseClick", lPoint, new MouseEventArgs(MouseButtons.Left, 1, lCentre.X, lCentre.Y, 0));
                    // A click at the centre makes this shape the panel's selected shape.
                    Assert.Same(lPoint, RunningProgram.Field<frmElementDragger>(lPanel, "_selectedShape"));
                });
                run.Click("closeAllShapesToolStripMenuItem_Click");
            });
        }

        /// <summary>
        /// A shape's context menu: its background image goes to every shape. Click-through needs
        /// user32, which Mono lacks: the failure is reported and the shape stays clickable.
        /// </summary>
        [Fact]
        public void ShapeMenuSharesTheBackgroundAndReportsAFailedClickThrough()
        {
            using (RunningProgram run = RunningProgram.Start("normal"))
            {
                frmControlPanel lPanel = RunningProgram.Field<frmControlPanel>(run.Main, "_controlPanel");
                List<frmElementDragger> lShapes = RunningProgram.Field<List<frmElementDragger>>(lPanel, "_lstShapes");
                run.Click("addCircleToolStripMenuItem_Click");
                run.Click("addRhombusToolStripMenuItem_Click");
                frmElementDragger lFirst = lShapes[0];
                frmElementDragger lSecond = lShapes[1];
                Bitmap lImage = new Bitmap(8, 8);

                RunningProgram.On(run.Main, () =>
                {
                    // The image is set only on the first shape; the menu then copies it to the
                    // second.
                    lFirst.SelectedBackgroundImage = lImage;
                    RunningProgram.Call(lFirst, "makeShapesSameBackgroundImageToolStripMenuItem_Click", null, EventArgs.Empty);
                    Assert.Same(lImage, lSecond.BackgroundImage);

                    RunningProgram.Call(lSecond, "makeShapeClickThroughAbleToolStripMenuItem_Click", null, EventArgs.Empty);
                    // The click-through attempt failed, so the flag stays false and the shape
                    // keeps taking clicks.
                    Assert.False(RunningProgram.Field<bool>(lSecond, "_isClickThrough"));
                });
                // The failure shows up as the program's error message.
                Assert.True(RunningProgram.SawMessage(AppDefs.ERROR_GUI_COULD_NOT_MAKE_SHAPE_TRANSPARENT_TEXT));

                run.Click("closeAllShapesToolStripMenuItem_Click");
            }
        }

        /// <summary>
        /// The resize grip: in trial mode the shape stays within 75x75, and never below 30x30.
        /// </summary>
        [Fact]
        public void GripResizeKeepsTheTrialCapAndTheMinimum()
        {
            using (RunningProgram run = RunningProgram.Start("normal"))
            {
                frmControlPanel lPanel = RunningProgram.Field<frmControlPanel>(run.Main, "_controlPanel");
                List<frmElementDragger> lShapes = RunningProgram.Field<List<frmElementDragger>>(lPanel, "_lstShapes");
                run.Click("addRectangleToolStripMenuItem_Click");
                frmElementDragger lShape = RunningProgram.On(run.Main, () => lShapes.Single());

                Size lSmall = RunningProgram.On(run.Main, () => Drag(lShape, -30, -60));
                // From the trial size of 75x75, width 75 - 30 = 45 is kept, while height 75 - 60 =
                // 15 is raised to the minimum of 30.
                Assert.Equal(new Size(45, 30), lSmall);
                Size lBig = RunningProgram.On(run.Main, () => Drag(lShape, 200, 200));
                // Growing 45x30 by 200 each way would give 245x230, which is capped at 75x75.
                Assert.Equal(new Size(75, 75), lBig);

                run.Click("closeAllShapesToolStripMenuItem_Click");
            }
        }

        /// <summary>Presses the grip, moves it by dx, dy and releases it, as the mouse does.</summary>
        static Size Drag(frmElementDragger shape, int dx, int dy)
        {
            // The grip is pressed at (5, 5) within the picture box; the move and release use the
            // same point plus the offset, so dx and dy give the size change.
            RunningProgram.Call(shape, "pictureBox1_MouseDown", shape.PictureBox1, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            RunningProgram.Call(shape, "pictureBox1_MouseMove", shape.PictureBox1, new MouseEventArgs(MouseButtons.Left, 0, 5 + dx, 5 + dy, 0));
            RunningProgram.Call(shape, "pictureBox1_MouseUp", shape.PictureBox1, new MouseEventArgs(MouseButtons.Left, 1, 5 + dx, 5 + dy, 0));
            return shape.Size;
        }

        /// <summary>
        /// Builds the shape that the shapes-window test saves and then checks after reading it
        /// back. The ellipse's alpha of 128 is set on purpose, so the test can see that only R, G
        /// and B survive the file.
        /// </summary>
        static AppShape MakeShape()
        {
            AppShape lShape = new AppShape();
            lShape.ShapeName = "Arrow";
            lShape.Location = new Point(300, 300);
            lShape.Size = new Size(60, 60);
            lShape.CornerLocationX = 40;
            lShape.CornerLocationY = 45;
            lShape.NeedsRegionForCorner = true;
            lShape.Points.Add("outline", new List<Point> { new Point(0, 30), new Point(30, 0), new Point(60, 30) });
            AppEllipse lEllipse = new AppEllipse();
            lEllipse.ContainingRectangle = new Rectangle(20, 20, 10, 10);
            lEllipse.BackColor = Color.FromArgb(128, 1, 2, 3);
            lShape.Points.Add("ELLIPSE_hole", lEllipse);
            lShape.ExcludeRegionKeys.Add("ELLIPSE_hole");
            return lShape;
        }
    }
}
