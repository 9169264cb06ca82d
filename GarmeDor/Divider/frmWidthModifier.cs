using System;
using System.Drawing;
using System.Windows.Forms;

using ApplicationGeneral;
using ApplicationWrapper;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.Divider
{
    /// <summary>
    /// The four small buttons that ride on the circle path mover, 90 pixels wide so they fit
    /// between the divider's left and right line draggers (small steps on top, big steps below).
    /// The left buttons narrow the gap between the divider's lines, the right buttons widen it.
    /// The steps are pixel counts (3/1/1/3, or the user's values from the behaviour settings when
    /// OverrideWidthModifierValues is set), shown and applied in the divider's current unit.
    /// </summary>
    public partial class frmWidthModifier : AppGeneralForm
    {
        private frmDividerSmartForm _dividerSmartForm;
        private decimal _leftBigValue;
        private decimal _leftSmallValue;
        private decimal _rightSmallValue;
        private decimal _rightBigValue;

        public frmWidthModifier()
        {
            InitializeComponent();
            _dividerSmartForm = null;
            ChangeSkinTo(AppCurrentContext.GetInstance().SkinName);
        }

        /// <summary>
        /// The divider whose gap the buttons change. Assigning it renders the captions in that
        /// divider's unit straight away.
        /// </summary>
        public frmDividerSmartForm DividerSmartForm
        {
            get
            {
                return _dividerSmartForm;
            }
            set
            {
                _dividerSmartForm = value;
                RenderButtonValuesAccordingToMeasurementUnit();
            }
        }

        /// <summary>
        /// Skins hold no image for this bar, so a skin change only recolours the captions with the
        /// context's default font colour; the skin name itself is not needed.
        /// </summary>
        public void ChangeSkinTo(string skinName)
        {
            Color lColor = AppCurrentContext.GetInstance().DefaultFontColor;
            btnLeftBig.ForeColor = lColor;
            btnLeftSmall.ForeColor = lColor;
            btnRightSmall.ForeColor = lColor;
            btnRightBig.ForeColor = lColor;
        }

        /// <summary>
        /// Works out the four steps in the divider's unit and writes them on the buttons, e.g.
        /// "-3 px" in pixels or "+0.08 cm" for 3 pixels at 96 DPI. Without a divider the steps
        /// stay in pixels.
        /// </summary>
        public void RenderButtonValuesAccordingToMeasurementUnit()
        {
            try
            {
                int iLeftBig = 3;
                int iLeftSmall = 1;
                int iRightSmall = 1;
                int iRightBig = 3;
                // The user's values replace the defaults only when the settings say so.
                if (AppCurrentContext.GetInstance().OverrideWidthModifierValues)
                {
                    iLeftBig = AppCurrentContext.GetInstance().WidthModiferLeftBigValue;
                    iLeftSmall = AppCurrentContext.GetInstance().WidthModiferLeftSmallValue;
                    iRightSmall = AppCurrentContext.GetInstance().WidthModiferRightSmallValue;
                    iRightBig = AppCurrentContext.GetInstance().WidthModiferRightBigValue;
                }

                _leftBigValue = ConvertPixelsToDividerUnit(iLeftBig);
                _leftSmallValue = ConvertPixelsToDividerUnit(iLeftSmall);
                _rightSmallValue = ConvertPixelsToDividerUnit(iRightSmall);
                _rightBigValue = ConvertPixelsToDividerUnit(iRightBig);

                string sUnit = GetDividerUnitShortName();
                btnLeftBig.Text = "-" + FormatValue(_leftBigValue) + " " + sUnit;
                btnLeftSmall.Text = "-" + FormatValue(_leftSmallValue) + " " + sUnit;
                btnRightSmall.Text = "+" + FormatValue(_rightSmallValue) + " " + sUnit;
                btnRightBig.Text = "+" + FormatValue(_rightBigValue) + " " + sUnit;
            }
            catch (Exception exc)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_WIDTH_MODIFIER_FORM,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_WIDTH_MODIFIER_FORM_DETAILS,
                                     exc.StackTrace + " " + exc.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_WIDTH_MODIFIER_FORM_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Pixels to the divider's unit, with the same factors the divider uses: DotsPerInchX
        /// pixels per inch, 2.54 cm and 25.4 mm per inch, and NumberOfPixels pixels per
        /// LengthInUnits for a calibrated unit.
        /// </summary>
        private decimal ConvertPixelsToDividerUnit(int pixels)
        {
            if (_dividerSmartForm == null)
            {
                return (decimal)pixels;
            }
            decimal lDpi = AppCurrentContext.GetInstance().DotsPerInchX;
            switch (_dividerSmartForm.DividerUnit)
            {
                case AppDefs.DIVIDER_UNIT.CENTIMETERS:
                    return (decimal)2.54 * pixels / lDpi;
                case AppDefs.DIVIDER_UNIT.INCHES:
                    return (decimal)pixels / lDpi;
                case AppDefs.DIVIDER_UNIT.MILLIMETERS:
                    return (decimal)25.4 * pixels / lDpi;
                case AppDefs.DIVIDER_UNIT.CUSTOM_UNIT:
                    AppUnit lUnit = _dividerSmartForm.CustomDividerUnit;
                    if (lUnit != null && lUnit.NumberOfPixels != 0)
                    {
                        return lUnit.LengthInUnits * pixels / lUnit.NumberOfPixels;
                    }
                    return (decimal)pixels;
                default:
                    return (decimal)pixels;
            }
        }

        private string GetDividerUnitShortName()
        {
            if (_dividerSmartForm == null)
            {
                return "px";
            }
            switch (_dividerSmartForm.DividerUnit)
            {
                case AppDefs.DIVIDER_UNIT.CENTIMETERS:
                    return "cm";
                case AppDefs.DIVIDER_UNIT.INCHES:
                    return "in";
                case AppDefs.DIVIDER_UNIT.MILLIMETERS:
                    return "mm";
                case AppDefs.DIVIDER_UNIT.CUSTOM_UNIT:
                    if (_dividerSmartForm.CustomDividerUnit != null && _dividerSmartForm.CustomDividerUnit.NumberOfPixels != 0)
                    {
                        return _dividerSmartForm.CustomDividerUnit.ShortUnitName;
                    }
                    return "px";
                default:
                    return "px";
            }
        }

        /// <summary>
        /// Whole numbers as they are, fractions to two decimals (0.0794 shows as 0.08).
        /// </summary>
        private static string FormatValue(decimal value)
        {
            return Math.Round(value, 2).ToString("0.##");
        }

        /// <summary>
        /// Hands the step to the divider, which takes it in its current unit and refuses a gap
        /// that would drop to zero or pass its trial limit.
        /// </summary>
        private void AddValueToDivider(decimal addValue)
        {
            try
            {
                if (_dividerSmartForm != null && !_dividerSmartForm.IsDisposed)
                {
                    _dividerSmartForm.AddXValueBetweenPoints(addValue);
                }
            }
            catch (Exception exc)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_EXECUTE_INSTRUCTION,
                                     AppDefs.ERROR_GUI_COULD_NOT_EXECUTE_INSTRUCTION_TEXT,
                                     exc.StackTrace + " " + exc.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_EXECUTE_INSTRUCTION_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnLeftBig_Click(object sender, EventArgs e)
        {
            AddValueToDivider(-_leftBigValue);
        }

        private void btnLeftSmall_Click(object sender, EventArgs e)
        {
            AddValueToDivider(-_leftSmallValue);
        }

        private void btnRightSmall_Click(object sender, EventArgs e)
        {
            AddValueToDivider(_rightSmallValue);
        }

        private void btnRightBig_Click(object sender, EventArgs e)
        {
            AddValueToDivider(_rightBigValue);
        }

        /// <summary>
        /// A tool window, like the circle path mover, so the bar stays out of the task switcher.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x80;
                return cp;
            }
        }
    }
}
