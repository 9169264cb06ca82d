using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using ApplicationGeneral;
using ApplicationWrapper;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.Divider
{
    /// <summary>
    /// The shapes window: lists the user defined shapes (the .xml shape files in the user defined
    /// shapes folder) and adds the selected ones to the scene through the control panel.
    /// </summary>
    public partial class frmShapes : AppGeneralForm
    {
        private frmControlPanel _frmControlPanel;
        private AppGuiFunction _guiFunction;

        public frmShapes()
        {
            InitializeComponent();
            _frmControlPanel = null;
            _guiFunction = new AppGuiFunction();
        }

        /// <summary>
        /// Keeps the control panel that places the shapes and fills the list. Returns false with
        /// error set on failure.
        /// </summary>
        public bool InitializeForm(frmControlPanel controlPanel)
        {
            try
            {
                _frmControlPanel = controlPanel;
                LoadUserDefinedShapes();
                return true;
            }
            catch (Exception exc)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SHAPES_WINDOW,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SHAPES_WINDOW_DETAILS,
                                     exc.StackTrace + " " + exc.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SHAPES_WINDOW_TEXT);
                return false;
            }
        }

        /// <summary>
        /// Empties the list and reads every shape file again. A file that cannot be read or
        /// listed is reported and skipped, so one bad file does not hide the others.
        /// </summary>
        private void LoadUserDefinedShapes()
        {
            lstShapes.Items.Clear();
            string sFolder = AppCurrentContext.GetInstance().FolderUserDefinedShapes;
            if (!Directory.Exists(sFolder))
            {
                return;
            }
            string[] shapeFiles = Directory.GetFiles(sFolder, "*.xml");
            Array.Sort(shapeFiles, StringComparer.OrdinalIgnoreCase);
            foreach (string sShapeFile in shapeFiles)
            {
                AppShape lShape = _guiFunction.ReadAppShapeFromShapeFile(sShapeFile);
                if (lShape == null)
                {
                    // ReadAppShapeFromShapeFile leaves its 1063 error on the helper.
                    error = _guiFunction.error;
                    error.HandleError(true, false);
                    continue;
                }
                lShape.ShapeType = AppShape.SHAPE_TYPE.USER_DEFINED;
                lShape.FullFilePath = sShapeFile;
                lShape.FileName = Path.GetFileName(sShapeFile);
                try
                {
                    _guiFunction.AddShapeToUserDefinedList(lstShapes, lShape);
                }
                catch (Exception exc)
                {
                    error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_IN_THE_USER_DEFINED_SHAPE_LIST,
                                         AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_IN_THE_USER_DEFINED_SHAPE_LIST_DETAILS,
                                         exc.StackTrace + " " + exc.Message,
                                         AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_IN_THE_USER_DEFINED_SHAPE_LIST_TEXT);
                    error.HandleError(true, false);
                }
            }
        }

        /// <summary>
        /// Each selected shape goes to the scene in red, at the size and place stored in its
        /// file, as a shape defined by points (no predefined shape).
        /// </summary>
        private void btnAddToScene_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstShapes.SelectedItems.Count == 0)
                {
                    error = new AppError(AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE,
                                         AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_DETAILS,
                                         string.Empty,
                                         AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_TEXT);
                    error.HandleError(true, false);
                    return;
                }
                foreach (ListViewItem lvi in lstShapes.SelectedItems)
                {
                    AppShape appShape = (AppShape)lvi.Tag;
                    _frmControlPanel.AddShapeToScene(null, Color.Red, appShape.Size, appShape.Location,
                                                     AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.DEFINED_BY_POINTS,
                                                     AppDefs.PREDEFINED_SHAPE.NONE, appShape);
                }
            }
            catch (Exception exc)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE_DETAILS,
                                     exc.StackTrace + " " + exc.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
            try
            {
                LoadUserDefinedShapes();
            }
            catch (Exception exc)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_RELOAD_SHAPES,
                                     AppDefs.ERROR_GUI_COULD_NOT_RELOAD_SHAPES_DETAILS,
                                     exc.StackTrace + " " + exc.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_RELOAD_SHAPES_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
