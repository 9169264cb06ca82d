using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

using ApplicationGeneral;
using ApplicationWrapper;
using GarmeDor.PrimaryProjects;
using GarmeDor.Divider.UserControls;

namespace GarmeDor.Divider
{
    /// <summary>
    /// Edits the calibrated units kept in units.xml in the working folder: one ucCalibratedUnit
    /// row per unit, with add, delete-ticked and save. The file is written in the layout that
    /// AppGuiFunction.ReadUnitsIntoList reads back (UNITS/UNIT/UNIT_NAME, SHORT_UNIT_NAME,
    /// NUMBER_OF_PIXELS, LENGTH_IN_UNITS, UNIQUE_ID).
    /// </summary>
    public partial class frmCalibrateUnits : AppGeneralForm
    {
        private string _strUnitsFile;
        private AppUnit _currentCustomUnit;
        private bool _bSaveUnitsOccuredAtLeastOnce;
        /// <summary>
        /// One tick box per row; its Tag is the row's ucCalibratedUnit and its Parent the row.
        /// </summary>
        private List<CheckBox> _unitSelectors;

        public frmCalibrateUnits()
        {
            InitializeComponent();
            _strUnitsFile = string.Empty;
            _currentCustomUnit = null;
            _bSaveUnitsOccuredAtLeastOnce = false;
            _unitSelectors = new List<CheckBox>();
        }

        /// <summary>
        /// Loads the units from units.xml into rows. The row of the divider's current calibrated
        /// unit, if any, is highlighted. Returns false with error set (1049 when the file cannot
        /// be read, 1041 otherwise); the caller shows it.
        /// </summary>
        public bool InitializeForm(AppUnit currentCustomUnit)
        {
            try
            {
                _currentCustomUnit = currentCustomUnit;
                _strUnitsFile = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, "units.xml");

                List<ucCalibratedUnit> lUnits;
                try
                {
                    lUnits = AppGuiFunction.ReadUnitsIntoList(_strUnitsFile);
                }
                catch (Exception exc)
                {
                    error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_READ_CALIBRATED_UNITS,
                                         AppDefs.ERROR_GUI_COULD_NOT_READ_CALIBRATED_UNITS_DETAILS,
                                         exc.StackTrace + " " + exc.Message,
                                         AppDefs.ERROR_GUI_COULD_NOT_READ_CALIBRATED_UNITS_TEXT);
                    return false;
                }

                foreach (ucCalibratedUnit lUnit in lUnits)
                {
                    AddUnitRow(lUnit);
                }
                return true;
            }
            catch (Exception exc)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CALIBRATE_UNITS_WINDOW,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CALIBRATE_UNITS_WINDOW_DETAILS,
                                     exc.StackTrace + " " + exc.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CALIBRATE_UNITS_WINDOW_TEXT);
                return false;
            }
        }

        /// <summary>
        /// True once units.xml has been written by this dialog, so the divider rebuilds its unit
        /// menu after the dialog closes.
        /// </summary>
        public bool SaveUnitsOccuredAtLeastOnce
        {
            get
            {
                return _bSaveUnitsOccuredAtLeastOnce;
            }
        }

        /// <summary>
        /// Puts the unit in a new row under the existing ones: a tick box on the left, the unit
        /// control filling the rest.
        /// </summary>
        private void AddUnitRow(ucCalibratedUnit unit)
        {
            Panel pnlRow = new Panel();
            CheckBox chkSelect = new CheckBox();

            pnlRow.Height = unit.Height;
            pnlRow.Dock = DockStyle.Top;

            chkSelect.Dock = DockStyle.Left;
            chkSelect.Width = 20;
            chkSelect.Tag = unit;

            unit.Dock = DockStyle.Fill;

            pnlRow.Controls.Add(unit);
            pnlRow.Controls.Add(chkSelect);

            if (_currentCustomUnit != null && _currentCustomUnit.Tag != null && unit.TagForUnit != null &&
                unit.TagForUnit.ToUpper().Equals(_currentCustomUnit.Tag.ToUpper()))
            {
                pnlRow.BackColor = Color.LightSteelBlue;
            }

            pnlUnits.Controls.Add(pnlRow);
            // Docked rows stack in reverse order of the collection, so the new row goes to the
            // front to land below the others.
            pnlRow.BringToFront();
            _unitSelectors.Add(chkSelect);
        }

        /// <summary>
        /// Adds an empty unit with a fresh unique id; it reaches the file at the next save.
        /// </summary>
        private void btnAddUnit_Click(object sender, EventArgs e)
        {
            try
            {
                ucCalibratedUnit lUnit = new ucCalibratedUnit();
                lUnit.TagForUnit = Guid.NewGuid().ToString();
                AddUnitRow(lUnit);
                pnlUnits.ScrollControlIntoView(lUnit.Parent);
            }
            catch (Exception exc)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_UNIT,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_UNIT_DETAILS,
                                     exc.StackTrace + " " + exc.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_UNIT_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Removes the ticked rows after the user confirms. The file changes only at the next
        /// save.
        /// </summary>
        private void btnDeleteSelected_Click(object sender, EventArgs e)
        {
            try
            {
                List<CheckBox> lSelected = new List<CheckBox>();
                foreach (CheckBox chkSelect in _unitSelectors)
                {
                    if (chkSelect.Checked)
                    {
                        lSelected.Add(chkSelect);
                    }
                }
                if (lSelected.Count == 0)
                {
                    return;
                }

                AppError lQuestion = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_SELECTED_UNITS,
                                                  AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                                  AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_SELECTED_UNITS_DETAILS,
                                                  AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_SELECTED_UNITS_DETAILS,
                                                  AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_SELECTED_UNITS_TEXT);
                lQuestion.HandleError(true, false);
                if (!lQuestion.IsOkOrCancel)
                {
                    return;
                }

                foreach (CheckBox chkSelect in lSelected)
                {
                    Control pnlRow = chkSelect.Parent;
                    _unitSelectors.Remove(chkSelect);
                    pnlUnits.Controls.Remove(pnlRow);
                    pnlRow.Dispose();
                }
            }
            catch (Exception exc)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_DELETE_SELECTED_UNITS,
                                     AppDefs.ERROR_GUI_COULD_NOT_DELETE_SELECTED_UNITS_DETAILS,
                                     exc.StackTrace + " " + exc.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_DELETE_SELECTED_UNITS_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Checks every row (names not empty, pixels and length not 0), then writes all rows to
        /// units.xml. The first failed check is shown and nothing is written.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (CheckBox chkSelect in _unitSelectors)
                {
                    ucCalibratedUnit lUnit = (ucCalibratedUnit)chkSelect.Tag;
                    if (lUnit.UnitName == null || lUnit.UnitName.Trim().Equals(string.Empty))
                    {
                        error = new AppError(AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_NAME,
                                             AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_NAME_DETAILS,
                                             string.Empty,
                                             AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_NAME_TEXT);
                        error.HandleError(true, false);
                        return;
                    }
                    if (lUnit.ShortUnitName == null || lUnit.ShortUnitName.Trim().Equals(string.Empty))
                    {
                        error = new AppError(AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_SHORT_NAME,
                                             AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_SHORT_NAME_DETAILS,
                                             string.Empty,
                                             AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_SHORT_NAME_TEXT);
                        error.HandleError(true, false);
                        return;
                    }
                    if (lUnit.NumberOfPixels == 0)
                    {
                        error = new AppError(AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_NUMBER_OF_PIXELS_COLUMN,
                                             AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_NUMBER_OF_PIXELS_COLUMN_DETAILS,
                                             string.Empty,
                                             AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_NUMBER_OF_PIXELS_COLUMN_TEXT);
                        error.HandleError(true, false);
                        return;
                    }
                    if (lUnit.LenghtInUnits == 0)
                    {
                        error = new AppError(AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_LENGTH_IN_UNITS_COLUMN,
                                             AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_LENGTH_IN_UNITS_COLUMN_DETAILS,
                                             string.Empty,
                                             AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_LENGTH_IN_UNITS_COLUMN_TEXT);
                        error.HandleError(true, false);
                        return;
                    }
                }

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null));
                XmlElement xmlUNITS = xmlDoc.CreateElement("UNITS");
                xmlDoc.AppendChild(xmlUNITS);
                foreach (CheckBox chkSelect in _unitSelectors)
                {
                    ucCalibratedUnit lUnit = (ucCalibratedUnit)chkSelect.Tag;
                    XmlElement xmlUNIT = xmlDoc.CreateElement("UNIT");
                    xmlUNITS.AppendChild(xmlUNIT);
                    AppendTextElement(xmlDoc, xmlUNIT, "UNIT_NAME", lUnit.UnitName);
                    AppendTextElement(xmlDoc, xmlUNIT, "SHORT_UNIT_NAME", lUnit.ShortUnitName);
                    // Written with the current culture, which is what ReadUnitsIntoList's
                    // Convert.ToDecimal expects.
                    AppendTextElement(xmlDoc, xmlUNIT, "NUMBER_OF_PIXELS", lUnit.NumberOfPixels.ToString());
                    AppendTextElement(xmlDoc, xmlUNIT, "LENGTH_IN_UNITS", lUnit.LenghtInUnits.ToString());
                    AppendTextElement(xmlDoc, xmlUNIT, "UNIQUE_ID", lUnit.TagForUnit);
                }
                xmlDoc.Save(_strUnitsFile);
                _bSaveUnitsOccuredAtLeastOnce = true;
            }
            catch (Exception exc)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_UNITS,
                                     AppDefs.ERROR_GUI_COULD_NOT_SAVE_UNITS_DETAILS,
                                     exc.StackTrace + " " + exc.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_SAVE_UNITS_TEXT);
                error.HandleError(true, false);
            }
        }

        private static void AppendTextElement(XmlDocument xmlDoc, XmlElement parent, string name, string text)
        {
            XmlElement xmlElement = xmlDoc.CreateElement(name);
            xmlElement.InnerText = (text == null) ? string.Empty : text;
            parent.AppendChild(xmlElement);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
