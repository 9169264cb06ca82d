/*
 * Shows the screen divider's display modes in a tool window and sends the chosen mode to a divider
 * form. InitializeForm stores the target divider form and fills the list view, where each row's
 * Tag holds a pair: the mode value in Object1 and its description in Object2. A single click
 * copies the selected row's description into the label under the list. A double click or the Enter
 * key unboxes the mode and passes it to SetDividerModeFromOutside on the stored form. That form
 * must be set through InitializeForm or the DividerSmartForm property before a mode is chosen.
 * Escape hides the window rather than closing it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.Divider
{
    public partial class frmDividerModes : AppGeneralForm
    {
        /// <summary>
        /// Target that receives the chosen mode; null until InitializeForm or the DividerSmartForm
        /// property sets it.
        /// </summary>
        private frmDividerSmartForm _dividerSmartForm;

        public frmDividerModes()
        {
            // Creates the controls declared in the designer part; every later member relies on
            // lstView and the labels existing.
            InitializeComponent();

            _dividerSmartForm = null;
        }

        /// <summary>
        /// Returns true only when the list was filled. A false from PopulateDividerModes returns at
        /// once, because that method already builds and handles its own error.
        /// </summary>
        public bool InitializeForm(frmDividerSmartForm dividerSmartForm)
        {
            try
            {
                // Stored before the list is filled, so the form already has its target when rows
                // appear.
                _dividerSmartForm = dividerSmartForm;

                if (!this.PopulateDividerModes())
                    return false;
            }
            catch (Exception ex)
            {
                // Reached only for exceptions that PopulateDividerModes does not catch itself. The
                // message joins the exception text and stack trace with a space.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_DIVIDER_FORMS_WINDOW,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_DIVIDER_FORMS_WINDOW_DETAILS,
                                     (ex.Message + " " + ex.StackTrace),
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_DIVIDER_FORMS_WINDOW_TEXT);

                error.HandleError(true, false);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds a name-to-mode table and adds one list row per entry. It appends to lstView
        /// without clearing it, so calling it twice lists each mode twice. Returns false after
        /// handling the error if anything throws.
        /// </summary>
        public bool PopulateDividerModes()
        {
            Dictionary<string, AppGenericObject> dividerModes;
            AppGenericObject modeObj;
            ListViewItem item;

            try
            {
                #region Populate Divider Modes Instruction List
                // Keys are the names shown in the Mode Name column and must be unique.
                // Dictionary.Add throws on a duplicate name, which lands in the catch below.
                dividerModes = new Dictionary<string, AppGenericObject>();

                // Object1 holds the enum value that is sent to the divider form. Object2 holds the
                // text shown in the Description column and in the label below the list.
                modeObj       = new AppGenericObject();
                modeObj.Object1 = AppDefs.DIVIDER_FUNCTIONALITY_MODE.NORMAL;
                modeObj.Object2 = "The default mode of the divider. Simply shows the Divider arms.";
                dividerModes.Add("NORMAL", modeObj);

                modeObj         = new AppGenericObject();
                modeObj.Object1 = AppDefs.DIVIDER_FUNCTIONALITY_MODE.NORMAL_SHOW_ONLY_ODD_ARMS;
                modeObj.Object2 = "Shows only the odd Divider arms.";
                dividerModes.Add("NORMAL - SHOW ONLY ODD ARMS", modeObj);

                modeObj         = new AppGenericObject();
                modeObj.Object1 = AppDefs.DIVIDER_FUNCTIONALITY_MODE.NORMAL_SHOW_ONLY_EVEN_ARMS;
                modeObj.Object2 = "Shows only the even Divider arms.";
                dividerModes.Add("NORMAL - SHOW ONLY EVEN ARMS", modeObj);

                modeObj         = new AppGenericObject();
                modeObj.Object1 = AppDefs.DIVIDER_FUNCTIONALITY_MODE.NORMAL_PARALLEL_LINE_ON_TOP;
                modeObj.Object2 = "Shows the Divider arms with a line which connects all top Divider arm points.";
                dividerModes.Add("NORMAL WITH LINE ON TOP", modeObj);

                modeObj         = new AppGenericObject();
                modeObj.Object1 = AppDefs.DIVIDER_FUNCTIONALITY_MODE.NORMAL_PARALLEL_LINE_NEAR_TOP;
                modeObj.Object2 = "Shows the Divider arms with a line which runs close to the top Divider arm points (5 pixels lower).";
                dividerModes.Add("NORMAL WITH LINE NEAR TOP", modeObj);

                modeObj         = new AppGenericObject();
                modeObj.Object1 = AppDefs.DIVIDER_FUNCTIONALITY_MODE.BOTTOM_POINT_COMMON;
                modeObj.Object2 = "All divider arms are united in the center of the divider.";
                dividerModes.Add("COMMON POINT", modeObj);

                modeObj         = new AppGenericObject();
                modeObj.Object1 = AppDefs.DIVIDER_FUNCTIONALITY_MODE.BOTTOM_POINT_COMMON_PARALLEL_LINE_ON_TOP;
                modeObj.Object2 = "All Divider arms are united in the center of the divider and there is a line which connects all top points.";
                dividerModes.Add("COMMON POINT WITH LINE ON TOP", modeObj);

                modeObj         = new AppGenericObject();
                modeObj.Object1 = AppDefs.DIVIDER_FUNCTIONALITY_MODE.BOTTOM_POINT_COMMON_PARALLEL_LINE_NEAR_TOP;
                modeObj.Object2 = "All Divider arms are united in the center of the divider and there is a line which connects all points near the top (5 pixels below the top point).";
                dividerModes.Add("COMMON WITH LINE NEAR TOP", modeObj);

                modeObj         = new AppGenericObject();
                modeObj.Object1 = AppDefs.DIVIDER_FUNCTIONALITY_MODE.PARALLEL_ABOVE;
                modeObj.Object2 = "The Divider arms are shown as parallel lines one on top of the other.";
                dividerModes.Add("PARALLELS ABOVE", modeObj);

                modeObj         = new AppGenericObject();
                modeObj.Object1 = AppDefs.DIVIDER_FUNCTIONALITY_MODE.PARALLEL_ABOVE_UNITE_ALL_POINTS;
                modeObj.Object2 = "The Divider arms are shown as parallel lines one on top of the other and all existing points are connected by lines.";
                dividerModes.Add("PARALLELS ABOVE UNITE ALL POINTS", modeObj);
                
                modeObj         = new AppGenericObject();
                modeObj.Object1 = AppDefs.DIVIDER_FUNCTIONALITY_MODE.ASCENDING_LINES;
                modeObj.Object2 = "The Divider arms are shown in ascending height.";
                dividerModes.Add("ASCENDING LINES", modeObj);

                modeObj         = new AppGenericObject();
                modeObj.Object1 = AppDefs.DIVIDER_FUNCTIONALITY_MODE.ASCENDING_LINES_WITH_LINES_ON_TOP;
                modeObj.Object2 = "The Divider arms are shown in ascending height and the top points are connected by a line.";
                dividerModes.Add("ASCENDING LINES WITH LINE ON TOP", modeObj);

                modeObj         = new AppGenericObject();
                modeObj.Object1 = AppDefs.DIVIDER_FUNCTIONALITY_MODE.DESCENDING_LINES;
                modeObj.Object2 = "The Divider arms are shown in descending height.";
                dividerModes.Add("DESCENDING LINES", modeObj);

                modeObj         = new AppGenericObject();
                modeObj.Object1 = AppDefs.DIVIDER_FUNCTIONALITY_MODE.DESCENDING_LINES_WITH_LINES_ON_TOP;
                modeObj.Object2 = "The Divider arms are shown in descending height and the top points are connected by a line.";
                dividerModes.Add("DESCENDING LINES WITH LINE ON TOP", modeObj);

                modeObj         = new AppGenericObject();
                modeObj.Object1 = AppDefs.DIVIDER_FUNCTIONALITY_MODE.VANISHING_POINT;
                modeObj.Object2 = "The Divider arms are showing both upwards and downwards and there are vertical lines connecting the first and last arm of the Divider. The Divider controls also become hidden.";
                dividerModes.Add("VANISHING POINT", modeObj);

                modeObj         = new AppGenericObject();
                modeObj.Object1 = AppDefs.DIVIDER_FUNCTIONALITY_MODE.CIRCLE_IN_EACH_POINT;
                modeObj.Object2 = "Shows the Divider arms in the normal/default way but shows circle in each of the top points.";
                dividerModes.Add("CIRCLES IN EACH POINT", modeObj);

                modeObj         = new AppGenericObject();
                modeObj.Object1 = AppDefs.DIVIDER_FUNCTIONALITY_MODE.CIRCLE_EVERY_OTHER_POINT;
                modeObj.Object2 = "Shows the Divider arms in the normal/default way but shows circle every other top point starting with the first.";
                dividerModes.Add("CIRCLES EVERY OTHER POINT - START WITH FIRST", modeObj);

                modeObj         = new AppGenericObject();
                modeObj.Object1 = AppDefs.DIVIDER_FUNCTIONALITY_MODE.CIRCLE_EVERY_OTHER_POINT_START_WITH_SECOND;
                modeObj.Object2 = "Shows the Divider arms in the normal/default way but shows circle every other top point starting with the second.";
                dividerModes.Add("CIRCLES EVERY OTHER POINT - START WITH SECOND", modeObj);

                modeObj         = new AppGenericObject();
                modeObj.Object1 = AppDefs.DIVIDER_FUNCTIONALITY_MODE.CIRCLE_IN_FIRST_AND_LAST_POINTS;
                modeObj.Object2 = "Shows the Divider arms in the normal/default way but shows circle only in the first and last top points.";
                dividerModes.Add("CIRCLES IN FIRST AND LAST POINTS", modeObj);

                modeObj         = new AppGenericObject();
                modeObj.Object1 = AppDefs.DIVIDER_FUNCTIONALITY_MODE.CIRCLE_AROUND_EACH_DIVIDER_ARM;
                modeObj.Object2 = "Shows the Divider arms in the normal/default way but shows circle around each Divider arm.";
                dividerModes.Add("CIRCLE AROUND EACH DIVIDER ARM", modeObj);

                modeObj         = new AppGenericObject();
                modeObj.Object1 = AppDefs.DIVIDER_FUNCTIONALITY_MODE.SHAPE_ELLIPSE;
                modeObj.Object2 = "Shows an ellipse between the Divider arms. You can use the distance between the arms and the length of the subdivision lines to modify the parameters of the ellipse.";
                dividerModes.Add("SHAPE ELLIPSE", modeObj);

                modeObj         = new AppGenericObject();
                modeObj.Object1 = AppDefs.DIVIDER_FUNCTIONALITY_MODE.LINE_OVER_DIVIDER;
                modeObj.Object2 = "Shows the Divider center.";
                dividerModes.Add("LINE OVER DIVIDER", modeObj);

                modeObj         = new AppGenericObject();
                modeObj.Object1 = AppDefs.DIVIDER_FUNCTIONALITY_MODE.SHOW_DIVIDER_CIRCLE_PATH;
                modeObj.Object2 = "Shows the Divider circle path.";
                dividerModes.Add("SHOW DIVIDER CIRCLE PATH", modeObj);

                modeObj         = new AppGenericObject();
                modeObj.Object1 = AppDefs.DIVIDER_FUNCTIONALITY_MODE.SHOW_SCREEN_SPLITTER_LINES;
                modeObj.Object2 = "Shows two lines, one vertical and one horizontal both uniting in the center of the Divider and extending till the screen edges.";
                dividerModes.Add("SHOW SCREEN SPLITTER LINES", modeObj);

                modeObj         = new AppGenericObject();
                modeObj.Object1 = AppDefs.DIVIDER_FUNCTIONALITY_MODE.SHOW_WIDTH_MODIFIER_CONTROLS;
                modeObj.Object2 = "Shows (if they're hidden) or hides (if they're showing) the width modifier controls.";
                dividerModes.Add("SHOW WIDTH MODIFIER CONTROLS", modeObj);                               

                // Rows are added only after the whole table is built, so an exception in the Add
                // calls above leaves the list empty.
                foreach (string key in dividerModes.Keys)
                {
                    // A new ListViewItem already has one subitem, which holds its own text. The
                    // two added below bring the count to three, so index 1 is the Description
                    // column.
                    item = new ListViewItem();

                    item.SubItems.Add(new ListViewItem.ListViewSubItem());
                    item.SubItems.Add(new ListViewItem.ListViewSubItem());
                    // The whole pair is kept on the row so the click handlers can read both the
                    // description and the mode without looking the name up again.
                    item.Tag = dividerModes[key];
                    item.Text = key;
                    // For example, the "NORMAL" row shows "The default mode of the divider. Simply
                    // shows the Divider arms." in the second column.
                    item.SubItems[1].Text = ((string)dividerModes[key].Object2);
                    this.lstView.Items.Add(item);
                }

                #endregion // Populate Divider Modes Instruction List
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_POPULATE_THE_DIVIDER_MODES,
                                     AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_POPULATE_THE_DIVIDER_MODES_DETAILS,
                                     (ex.Message + " " + ex.StackTrace),
                                     AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_POPULATE_THE_DIVIDER_MODES_TEXT);

                error.HandleError(true, false);

                return false;
            }

            return true;
        }
        #region Class Properties

        /// <summary>
        /// Points at the same field that InitializeForm sets, so a caller can change the target
        /// form without filling the list again.
        /// </summary>
        public frmDividerSmartForm DividerSmartForm
        {
            get { return _dividerSmartForm; }
            set { _dividerSmartForm = value; }
        }

        #endregion // Class Properties

        #region Event Handlers

        /// <summary>
        /// Because KeyPreview is on, the form sees Escape even while the list has focus. Hide keeps
        /// the instance and its list, so it can be shown again as it was.
        /// </summary>
        private void frmDividerModes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Hide();
        }

        /// <summary>
        /// Only updates the description label; it does not change the divider's mode.
        /// </summary>
        private void lstView_Click(object sender, EventArgs e)
        {
            try
            {
                // A click on empty space leaves nothing selected, and the label keeps its previous
                // text.
                if (this.lstView.SelectedItems.Count > 0)
                {
                    // Only the first selected row is used, even when several rows are selected.
                    ListViewItem item = this.lstView.SelectedItems[0];
                    AppGenericObject appGenericObject = ((AppGenericObject)item.Tag);

                    // A null description also leaves the previous text in the label.
                    if (appGenericObject.Object2 != null)
                        this.lblModeDescriptionValue.Text = ((string)appGenericObject.Object2);
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in the label itself instead of going through AppError.
                this.lblModeDescriptionValue.Text = "Could not show description because " + ex.Message;
            }
        }

        /// <summary>
        /// Applies the selected row's mode to the stored divider form. With nothing selected it
        /// does nothing.
        /// </summary>
        private void lstView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (this.lstView.SelectedItems.Count > 0)
                {
                    AppDefs.DIVIDER_FUNCTIONALITY_MODE modeToSet;
                    ListViewItem item = this.lstView.SelectedItems[0];
                    AppGenericObject appGenericObject = ((AppGenericObject)item.Tag);

                    // Object1 holds a boxed enum value, so the cast below unboxes it. A value of
                    // another type would throw and be reported by the catch.
                    if (appGenericObject.Object1 != null)
                    {
                        modeToSet = ((AppDefs.DIVIDER_FUNCTIONALITY_MODE)appGenericObject.Object1);

                        // If no divider form was stored, this throws a NullReferenceException,
                        // which the catch reports as a failure to set the mode.
                        _dividerSmartForm.SetDividerModeFromOutside(modeToSet);
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_SELECTED_DIVIDER_MODE,
                                     AppDefs.ERROR_GUI_COULD_NOT_SET_SELECTED_DIVIDER_MODE_DETAILS,
                                     (ex.Message + " " + ex.StackTrace),
                                     AppDefs.ERROR_GUI_COULD_NOT_SET_SELECTED_DIVIDER_MODE_TEXT);

                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Enter applies the selection the same way a double click does. KeyUp is used, so the mode
        /// is sent once when the key is released.
        /// </summary>
        private void lstView_KeyUp(object sender, KeyEventArgs e)
        {
            // Null sender and arguments are fine here, because the double-click handler reads only
            // lstView.
            if (e.KeyCode == Keys.Return)
                lstView_DoubleClick(null, null);
        }

        #endregion // Event Handlers
    }
}
