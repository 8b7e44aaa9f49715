// Handlers of the "Init, CW & Pulse Mod" and "Limits" tabs, and the first setters and getters
// of the "Meas Criteria & Offsets" tab.

using System;
using System.Windows.Forms;


namespace BelriLia
{
    public partial class RgrTest_Tabbed : Form
    {
        #region Frequency/Measurement Tabs

        /// <summary>
        /// Sets calibration frequency in MHz
        /// </summary>
        private void btnLB_SetFrequency_Click(System.Object sender, System.EventArgs e)
        {
            // When chkAddCode is checked and frm is set, the code that follows is appended to frm
            // as text before it runs, so the snippet is added even if the device call later fails.
            // Inside the verbatim string, each doubled quote stands for one quote character.
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(@"
try
{
    int addr = currAddr;
    double freq = Convert.ToDouble(txtLB_SetFrequency.Text);
    if (LB_API2_Declarations.LB_SetFrequency(addr, freq) > 0)
    {
        txtLB_SetFrequency.Text = string.Format(""{0:f}"", freq);
        lblLB_SetFrequency.Text = MSG_SUCCESS;
    }
    else
    {
        txtLB_SetFrequency.Text = MSG_FAILED;
        lblLB_SetFrequency.Text = MSG_FAILED;
    }
}
catch (Exception)
{
    txtLB_SetFrequency.Text = MSG_FAILED;
    lblLB_SetFrequency.Text = MSG_FAILED;
}
");

            // Both the parse and the device call sit inside the try, so text that is not a number
            // and any exception from LB_SetFrequency end the same way, with both controls showing
            // MSG_FAILED.
            try
            {
                // currAddr is read once, so the whole handler talks to the same address even if
                // currAddr changes while the call runs.
                int addr = currAddr;
                double freq = Convert.ToDouble(txtLB_SetFrequency.Text);
                // Any positive return counts as success; zero or a negative value takes the
                // failure branch.
                if (LB_API2_Declarations.LB_SetFrequency(addr, freq) > 0)
                {
                    // On success the box is rewritten in fixed-point form with the culture's
                    // default number of decimals, so "1000" becomes, for example, "1000.00".
                    txtLB_SetFrequency.Text = string.Format("{0:f}", freq);
                    lblLB_SetFrequency.Text = MSG_SUCCESS;
                }
                else
                {
                    // On failure the input box is overwritten with MSG_FAILED as well, so the user
                    // has to retype the frequency before setting it again.
                    txtLB_SetFrequency.Text = MSG_FAILED;
                    lblLB_SetFrequency.Text = MSG_FAILED;
                }
            }
            catch (Exception)
            {
                // Reached for parse errors and for exceptions thrown by the device call.
                txtLB_SetFrequency.Text = MSG_FAILED;
                lblLB_SetFrequency.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Gets calibration frequency in MHz
        /// </summary>
        private void btnLB_GetFrequency_Click(System.Object sender, System.EventArgs e)
        {
            // Same snippet echo as the setter: it is added before the call, whatever the outcome.
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(@"
int addr = currAddr;
double freq = 0.0;

if (LB_API2_Declarations.LB_GetFrequency(addr, ref freq) > 0)
{
    txtLB_GetFrequency.Text = string.Format(""{0:f}"", freq);
    lblLB_GetFrequency.Text = MSG_SUCCESS;
}
else
{
    txtLB_GetFrequency.Text = ""-"";
    lblLB_GetFrequency.Text = MSG_FAILED;
}
");
            int addr = currAddr;
            // A ref argument must be definitely assigned in C#. The 0.0 is never shown, because
            // the failure branch displays "-" instead.
            double freq = 0.0;

            // LB_GetFrequency writes the frequency into freq through the ref parameter, and the
            // return value only reports success.
            if (LB_API2_Declarations.LB_GetFrequency(addr, ref freq) > 0)
            {
                txtLB_GetFrequency.Text = string.Format("{0:f}", freq);
                lblLB_GetFrequency.Text = MSG_SUCCESS;
            }
            else
            {
                // A dash in the value box marks that no frequency was read, which keeps a stale
                // number from looking current.
                txtLB_GetFrequency.Text = "-";
                lblLB_GetFrequency.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Sets measurement units to the one selected in the combo box.
        /// </summary>
        private void btnLB_SetMeasurementPowerUnits_Click(object sender, System.EventArgs e)
        {
            // Echoes the code that follows to frm when code capture is on.
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(@"
int addr = currAddr;
LB_API2_Declarations.PWR_UNITS units = (LB_API2_Declarations.PWR_UNITS)cboLB_SetMeasurementPowerUnits.SelectedIndex;

if (LB_API2_Declarations.LB_SetMeasurementPowerUnits(addr, units) > 0)
{
    CURR_UNITS = units;
    lblLB_SetMeasurementPowerUnits.Text = MSG_SUCCESS;
}
else
{
    lblLB_SetMeasurementPowerUnits.Text = MSG_FAILED;
}
");
            int addr = currAddr;
            // The combo's position is cast straight to PWR_UNITS, so the item order in
            // cboLB_SetMeasurementPowerUnits must match the enum's order. With nothing selected,
            // SelectedIndex is -1, and the cast passes that value through without throwing.
            LB_API2_Declarations.PWR_UNITS units = (LB_API2_Declarations.PWR_UNITS)cboLB_SetMeasurementPowerUnits.SelectedIndex; 

            // No try/catch here, so an exception from the call reaches the caller of this handler.
            if (LB_API2_Declarations.LB_SetMeasurementPowerUnits(addr, units) > 0)
            {
                // CURR_UNITS is updated only after the device accepts the new units, so a failed
                // set leaves the stored units unchanged.
                CURR_UNITS = units;
                lblLB_SetMeasurementPowerUnits.Text = MSG_SUCCESS;
            }
            else
            {
                lblLB_SetMeasurementPowerUnits.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Gets current measurement units
        /// </summary>
        private void btnLB_GetMeasurementPowerUnits_Click(System.Object sender, System.EventArgs e)
        {
            // Echoes the getter code to frm before it runs when code capture is on.
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(@"
int addr = currAddr;
LB_API2_Declarations.PWR_UNITS units = LB_API2_Declarations.PWR_UNITS.DBM;

if (LB_API2_Declarations.LB_GetMeasurementPowerUnits(addr, ref units) > 0)
{
    lblLB_GetMeasurementPowerUnits.Text = ""Units = "" + units.ToString();
    CURR_UNITS = units;
}
else
{
    lblLB_GetMeasurementPowerUnits.Text = MSG_FAILED;
}
");
            int addr = currAddr;
            // DBM is only the starting value the ref argument requires; the device's answer
            // replaces it on success.
            LB_API2_Declarations.PWR_UNITS units = LB_API2_Declarations.PWR_UNITS.DBM;

            // On success units holds the device's current setting, which the label shows by its
            // enum name.
            if (LB_API2_Declarations.LB_GetMeasurementPowerUnits(addr, ref units) > 0)
            {
                lblLB_GetMeasurementPowerUnits.Text = "Units = " + units.ToString();
                // Reading the units also refreshes CURR_UNITS, keeping it in step with the device
                // after a successful read.
                CURR_UNITS = units;
            }
            else
            {
                lblLB_GetMeasurementPowerUnits.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Sets the number of averages performed in a CW measurement.
        /// </summary>
        private void btnLB_SetAverages_Click(System.Object sender, System.EventArgs e)
        {
            // Echoes the averaging code to frm when code capture is on.
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(@"
try
{
    int addr = currAddr;
    int avgs = Convert.ToInt32(txtLB_SetAverages.Text);
 
    if (LB_API2_Declarations.LB_SetAverages(addr, avgs) > 0)
    {
        txtLB_SetAverages.Text = string.Format(""{0:D}"", avgs);
        lblLB_SetAverages.Text = MSG_SUCCESS;
    }
    else
    {
        lblLB_SetAverages.Text = MSG_FAILED;
    }
}
catch (Exception)
{
    txtLB_SetAverages.Text = MSG_FAILED;
}
");
            try
            {
                int addr = currAddr;
                // Convert.ToInt32 accepts only whole numbers: "16" works, while "16.5", an empty
                // box or a value beyond int range throws and jumps to the catch.
                int avgs = Convert.ToInt32(txtLB_SetAverages.Text);
 
                if (LB_API2_Declarations.LB_SetAverages(addr, avgs) > 0)
                {
                    // Format D writes the integer back with no grouping or decimals, so "016" is
                    // shown as "16".
                    txtLB_SetAverages.Text = string.Format("{0:D}", avgs);
                    lblLB_SetAverages.Text = MSG_SUCCESS;
                }
                else
                {
                    // On a device failure the entered text is kept and only the status label
                    // changes.
                    lblLB_SetAverages.Text = MSG_FAILED;
                }
            }
            catch (Exception)
            {
                // After a parse failure or exception, only the text box shows MSG_FAILED; the
                // status label keeps its earlier text.
                txtLB_SetAverages.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Gets the number of averages that will be performed per CW measurement.
        /// </summary>
        private void btnLB_GetAverages_Click(System.Object sender, System.EventArgs e)
        {
            // Echoes the getter code to frm when code capture is on.
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(@"
int addr = currAddr;
int avgs = 1;
if (LB_API2_Declarations.LB_GetAverages(addr, ref avgs) > 0)
{
    txtLB_GetAverages.Text = string.Format(""{0:D}"", avgs);
    lblLB_GetAverages.Text = MSG_SUCCESS;
}
else
{
    lblLB_GetAverages.Text = MSG_FAILED;
}
");
            int addr = currAddr;
            // The 1 is only the required starting value for the ref argument and is never shown on
            // failure.
            int avgs = 1;

            // LB_GetAverages returns the averaging count through avgs; the text box is left
            // untouched on failure.
            if (LB_API2_Declarations.LB_GetAverages(addr, ref avgs) > 0)
            {
                txtLB_GetAverages.Text = string.Format("{0:D}", avgs);
                lblLB_GetAverages.Text = MSG_SUCCESS;
            }
            else
            {
                lblLB_GetAverages.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Initializes the sensor and, if that succeeds, takes a CW measurement.
        /// </summary>
        private void btnLB_MeasureCW_Click(System.Object sender, System.EventArgs e)
        {
            // Echoes the initialize-and-measure code to frm when code capture is on.
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(@"
int addr = currAddr;
lblLB_MeasureCW.Text = MSG_PLEASE_WAIT;
lblLB_MeasureCW.Refresh();
int rslt = LB_API2_Declarations.LB_InitializeSensor_Addr(addr);
if (rslt >= 1)
{
    MeasCW();
}
else
    lblLB_MeasureCW.Text = MSG_FAILED;
");
            int addr = currAddr;
            // The label shows MSG_PLEASE_WAIT while the sensor initializes.
            lblLB_MeasureCW.Text = MSG_PLEASE_WAIT;
            // Refresh repaints the label at once. Without it, the wait message would not be drawn
            // until the handler returns, because the initialize call below holds up the UI thread.
            lblLB_MeasureCW.Refresh();
            // The sensor at currAddr is initialized before each button-driven CW measurement.
            int rslt = LB_API2_Declarations.LB_InitializeSensor_Addr(addr); 
            // The sensor counts as ready only for a result of 1 or more; otherwise MeasCW is
            // skipped and the label reports failure.
            if (rslt >= 1)
            {
                MeasCW();
            }
            else
                lblLB_MeasureCW.Text = MSG_FAILED;

        }

        /// <summary>
        /// Pulse counterpart of the CW button: it shows a wait message, initializes the sensor at
        /// currAddr, then calls MeasPulse only if initialization returned 1 or more.
        /// </summary>
        private void btnLB_MeasurePulse_Click(System.Object sender, System.EventArgs e)
        {
            // Echoes the pulse-measure code to frm when code capture is on.
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(@"
int addr = currAddr;
lblLB_MeasurePulse.Text = MSG_PLEASE_WAIT;
lblLB_MeasurePulse.Refresh();
int rslt = LB_API2_Declarations.LB_InitializeSensor_Addr(addr);
if (rslt >= 1)
{
    MeasPulse();
}
else
    lblLB_MeasurePulse.Text = MSG_FAILED;
");
            int addr = currAddr;
            lblLB_MeasurePulse.Text = MSG_PLEASE_WAIT;
            lblLB_MeasurePulse.Refresh();
            // As on the CW path, Refresh above makes the wait message visible before this
            // initialize call holds up the UI thread.
            int rslt = LB_API2_Declarations.LB_InitializeSensor_Addr(addr); 
            if (rslt >= 1)
            {
                MeasPulse();
            }
            else
                lblLB_MeasurePulse.Text = MSG_FAILED;
        }

        /// <summary>
        /// Sets the limit state selected in the combo box.
        /// </summary>
        private void btnLB_SetLimitEnabled_Click(System.Object sender, System.EventArgs e)
        {
            // Echoes the limit-enable code to frm when code capture is on.
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(@"
try
{
    LB_API2_Declarations.LIMIT_STYLE ls = LB_API2_Declarations.LIMIT_STYLE.LIMITS_OFF;
    ls = (LB_API2_Declarations.LIMIT_STYLE)cboLB_SetLimitEnabled_State.SelectedIndex;
    int rslt = LB_API2_Declarations.LB_SetLimitEnabled(currAddr, ls);
    if (rslt > 0)
        lblLB_SetLimitEnabled_Rslt.Text = MSG_SUCCESS;
    else
        lblLB_SetLimitEnabled_Rslt.Text = MSG_FAILED;
}
catch (Exception)
{
    lblLB_SetLimitEnabled_Rslt.Text = MSG_FAILED;
}
");
            try
            {
                // The LIMITS_OFF starting value is always replaced by the cast on the next line.
                LB_API2_Declarations.LIMIT_STYLE ls = LB_API2_Declarations.LIMIT_STYLE.LIMITS_OFF;
                // The combo order must follow LIMIT_STYLE. An index of -1 becomes the enum value
                // -1, because an enum cast does not range-check.
                ls = (LB_API2_Declarations.LIMIT_STYLE)cboLB_SetLimitEnabled_State.SelectedIndex;
                // The enum cast cannot throw, so the catch below only handles exceptions from
                // LB_SetLimitEnabled.
                int rslt = LB_API2_Declarations.LB_SetLimitEnabled(currAddr, ls);
                if (rslt > 0)
                    lblLB_SetLimitEnabled_Rslt.Text = MSG_SUCCESS;
                else
                    lblLB_SetLimitEnabled_Rslt.Text = MSG_FAILED;
            }
            catch (Exception)
            {
                // An exception shows the same MSG_FAILED as a non-positive return.
                lblLB_SetLimitEnabled_Rslt.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Get the limit state for LB_GetLimitEnabled.
        /// </summary>
        private void btnLB_GetLimitEnabled_Click(System.Object sender, System.EventArgs e)
        {
            // Echoes the limit-state getter code to frm when code capture is on.
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(@"
try
{
    LB_API2_Declarations.LIMIT_STYLE ls = LB_API2_Declarations.LIMIT_STYLE.LIMITS_OFF;
    int rslt = LB_API2_Declarations.LB_GetLimitEnabled(currAddr, ref ls);
    if (rslt > 0)
    {
        lblLB_GetLimitEnabled_State.Text = ls.ToString();
        lblLB_GetLimitEnabled_Rslt.Text = MSG_SUCCESS;
    }
    else
        lblLB_GetLimitEnabled_Rslt.Text = MSG_FAILED;
}
catch (Exception)
{
    lblLB_GetLimitEnabled_Rslt.Text = MSG_FAILED;
}
");
            try
            {
                // LIMITS_OFF is only the required starting value for the ref argument.
                LB_API2_Declarations.LIMIT_STYLE ls = LB_API2_Declarations.LIMIT_STYLE.LIMITS_OFF;
                int rslt = LB_API2_Declarations.LB_GetLimitEnabled(currAddr, ref ls);
                if (rslt > 0)
                {
                    // The state label is written only on success, so after a failure it still
                    // shows the last state read.
                    lblLB_GetLimitEnabled_State.Text = ls.ToString();
                    lblLB_GetLimitEnabled_Rslt.Text = MSG_SUCCESS;
                }
                else
                    lblLB_GetLimitEnabled_Rslt.Text = MSG_FAILED;
            }
            catch (Exception)
            {
                lblLB_GetLimitEnabled_Rslt.Text = MSG_FAILED;
            }
        }
        #endregion // Frequency/Measurement Tabs

        #region Timer ticks

        /// <summary>
        /// Each tick takes another CW measurement without re-initializing the sensor. Only
        /// btnLB_MeasureCW_Click initializes it.
        /// </summary>
        private void tmrLB_MeasureCW_Tick(System.Object sender, System.EventArgs e)
        {
            MeasCW();
        }

        /// <summary>
        /// Each tick calls MeasPulse directly, with no sensor initialization on this path.
        /// </summary>
        private void tmrLB_MeasurePulse_Tick(System.Object sender, System.EventArgs e)
        {
            MeasPulse();
        }
        #endregion // Timer ticks

        #region handlers

        /// <summary>
        /// enables or disables CW measurement, based on user-selection only
        /// </summary>
        private void cbLB_MeasureCW_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // The checkbox alone starts or stops the timer, with no check that the sensor was
            // initialized first.
            tmrLB_MeasureCW.Enabled = cbLB_MeasureCW.Checked;
        }
        
        /// <summary>
        /// enables or disables pulse measurement, based on user-selection only
        /// </summary>
        private void cbLB_MeasurePulse_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Same checkbox-to-timer link as for CW, here driving tmrLB_MeasurePulse.
            tmrLB_MeasurePulse.Enabled = cbLB_MeasurePulse.Checked;
        }
        #endregion // handlers

        #region Simple Limits

        /// <summary>
        /// Set the single-limit and associated units and limit rule
        /// </summary>
        private void btnSetSingleSidedLimit_Click(System.Object sender, System.EventArgs e)
        {
            // Echoes the single-sided limit code to frm when code capture is on.
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(@"
int addr = currAddr;
double singleSidedLimit = (double)udSetSingleSidedLimit.Value;
LB_API2_Declarations.PWR_UNITS uts = LB_API2_Declarations.PWR_UNITS.DBM;
LB_API2_Declarations.SS_RULE rule = (LB_API2_Declarations.SS_RULE)cboSetSingleSidedLimit_Rule.SelectedIndex;

int rtn = LB_API2_Declarations.LB_SetSingleSidedLimit(addr, singleSidedLimit, uts, rule);
if (rtn > 0)
{
    lblSetSingleSidedLimit.Text = MSG_SUCCESS;
}
else
{
    lblSetSingleSidedLimit.Text = MSG_FAILED;
}
");
            int addr = currAddr;
            // The limit value comes from udSetSingleSidedLimit and is cast to double for the call.
            double singleSidedLimit = (double)udSetSingleSidedLimit.Value;
            // The limit is always sent in DBM, whatever units CURR_UNITS holds or the measurement
            // combo shows.
            LB_API2_Declarations.PWR_UNITS uts = LB_API2_Declarations.PWR_UNITS.DBM;
            // The rule combo must list SS_RULE members in enum order, since its index is cast
            // directly.
            LB_API2_Declarations.SS_RULE rule = (LB_API2_Declarations.SS_RULE)cboSetSingleSidedLimit_Rule.SelectedIndex; 

            int rtn = LB_API2_Declarations.LB_SetSingleSidedLimit(addr, singleSidedLimit, uts, rule);
            if (rtn > 0)
            {
                lblSetSingleSidedLimit.Text = MSG_SUCCESS;
            }
            else
            {
                lblSetSingleSidedLimit.Text = MSG_FAILED;
            }

        }

        /// <summary>
        /// Obtain the single-limit and associated units and limit rule
        /// </summary>
        private void btnLB_GetSingleSidedLimit_Click(System.Object sender, System.EventArgs e)
        {
            // Echoes the single-sided getter code to frm when code capture is on.
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(@"
int addr = currAddr;
double singleSidedLimit = 0.0;
LB_API2_Declarations.PWR_UNITS uts = LB_API2_Declarations.PWR_UNITS.DBM;
LB_API2_Declarations.SS_RULE rule = LB_API2_Declarations.SS_RULE.PASS_GT;

int rtn = LB_API2_Declarations.LB_GetSingleSidedLimit(addr, ref singleSidedLimit, ref uts, ref rule);
if (rtn > 0)
{
    lblGetSingleSidedLimit.Text = string.Format(""{0:F2} "", singleSidedLimit) + uts.ToString() + "":  "" + rule.ToString();
}
else
{
    lblGetSingleSidedLimit.Text = MSG_FAILED;
}
");
            int addr = currAddr;
            // All three outputs are preset so they can be passed by ref; the device overwrites
            // them on success.
            double singleSidedLimit = 0.0;
            LB_API2_Declarations.PWR_UNITS uts = LB_API2_Declarations.PWR_UNITS.DBM;
            LB_API2_Declarations.SS_RULE rule = LB_API2_Declarations.SS_RULE.PASS_GT;

            int rtn = LB_API2_Declarations.LB_GetSingleSidedLimit(addr, ref singleSidedLimit, ref uts, ref rule);
            if (rtn > 0)
            {
                // Shows the limit with two decimals, then the units and rule names. For example, a
                // limit of -10, DBM and PASS_GT gives "-10.00 DBM:  PASS_GT".
                lblGetSingleSidedLimit.Text = string.Format("{0:F2} ", singleSidedLimit) + uts.ToString() + ":  " + rule.ToString();
            }
            else
            {
                lblGetSingleSidedLimit.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Set the double-limit and associated units and limit rule
        /// </summary>
        private void btnSetDoubleSidedLimit_Click(System.Object sender, System.EventArgs e)
        {
            // Echoes the double-sided limit code to frm when code capture is on.
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(@"
int addr = currAddr;
double LL = (double)udLB_SetDoubleSidedLimit_Lower.Value;
double UL = (double)udLB_SetDoubleSidedLimit_Upper.Value;
LB_API2_Declarations.PWR_UNITS uts = LB_API2_Declarations.PWR_UNITS.DBM;
LB_API2_Declarations.DS_RULE rule = (LB_API2_Declarations.DS_RULE)cboLB_SetDoubleSidedLimit_Rule.SelectedIndex;

int rtn = LB_API2_Declarations.LB_SetDoubleSidedLimit(addr, LL, UL, uts, rule);
if (rtn > 0)
{
    lblLB_SetDoubleSidedLimit.Text = MSG_SUCCESS;
}
else
{
    lblLB_SetDoubleSidedLimit.Text = MSG_FAILED;
}
");
            int addr = currAddr;
            // LL and UL are read from separate controls, and nothing here checks that the lower
            // value is below the upper.
            double LL = (double)udLB_SetDoubleSidedLimit_Lower.Value;
            double UL = (double)udLB_SetDoubleSidedLimit_Upper.Value;
            // As with the single-sided limit, both bounds are sent in DBM.
            LB_API2_Declarations.PWR_UNITS uts = LB_API2_Declarations.PWR_UNITS.DBM;
            // The index of cboLB_SetDoubleSidedLimit_Rule is cast to DS_RULE, so its items must
            // follow the enum order.
            LB_API2_Declarations.DS_RULE rule = (LB_API2_Declarations.DS_RULE)cboLB_SetDoubleSidedLimit_Rule.SelectedIndex; 

            int rtn = LB_API2_Declarations.LB_SetDoubleSidedLimit(addr, LL, UL, uts, rule);
            if (rtn > 0)
            {
                lblLB_SetDoubleSidedLimit.Text = MSG_SUCCESS;
            }
            else
            {
                lblLB_SetDoubleSidedLimit.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Obtain the double-limit and associated units and limit rule
        /// </summary>
        private void btnGetDoubleSidedLimit_Click(System.Object sender, System.EventArgs e)
        {
            // Echoes the double-sided getter code to frm when code capture is on.
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(@"
int addr = currAddr;
double LL = 0.0;
double UL = 0.0;
LB_API2_Declarations.PWR_UNITS uts = LB_API2_Declarations.PWR_UNITS.DBM;
LB_API2_Declarations.DS_RULE rule = LB_API2_Declarations.DS_RULE.PASS_BETWEEN_EXC;

int rtn = LB_API2_Declarations.LB_GetDoubleSidedLimit(addr, ref LL, ref UL, ref uts, ref rule);
if (rtn > 0)
{
    lblGetDoubleSidedLimit.Text = ""LL: "" + string.Format(""{0:F2}"", LL) +
                                ""  UL: "" + string.Format(""{0:F2}"", UL) +
                                ""  "" + uts.ToString() + ""  : "" + rule.ToString();
    lblGetDoubleSidedLimit_Rslt.Text = MSG_SUCCESS;
}
else
{
    lblGetDoubleSidedLimit.Text = "" - "";
    lblGetDoubleSidedLimit_Rslt.Text = MSG_FAILED;
}
");
            int addr = currAddr;
            double LL = 0.0;
            double UL = 0.0;
            LB_API2_Declarations.PWR_UNITS uts = LB_API2_Declarations.PWR_UNITS.DBM;
            LB_API2_Declarations.DS_RULE rule = LB_API2_Declarations.DS_RULE.PASS_BETWEEN_EXC;

            int rtn = LB_API2_Declarations.LB_GetDoubleSidedLimit(addr, ref LL, ref UL, ref uts, ref rule);
            if (rtn > 0)
            {
                // For example, LL = -20, UL = 5, DBM and PASS_BETWEEN_EXC display as "LL: -20.00
                // UL: 5.00  DBM  : PASS_BETWEEN_EXC".
                lblGetDoubleSidedLimit.Text = "LL: " + string.Format("{0:F2}", LL) +
                                            "  UL: " + string.Format("{0:F2}", UL) +
                                            "  " + uts.ToString() + "  : " + rule.ToString();
                lblGetDoubleSidedLimit_Rslt.Text = MSG_SUCCESS;
            }
            else
            {
                // On failure the value label is reset to "-", so old limits are not left looking
                // current.
                lblGetDoubleSidedLimit.Text = "-";
                lblGetDoubleSidedLimit_Rslt.Text = MSG_FAILED;
            }
        }
        #endregion // Simple Limits

        #region More Setters/Getters

        /// <summary>
        /// Turns anti-aliasing off or on, based on the selected state
        /// </summary>
        private void btnLB_SetAntiAliasing_Click(System.Object sender, System.EventArgs e)
        {
            // Echoes the anti-aliasing setter code to frm when code capture is on.
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(@"
int addr = currAddr;
LB_API2_Declarations.FEATURE_STATE st = (LB_API2_Declarations.FEATURE_STATE)cboLB_SetAntiAliasing.SelectedIndex;
int rtn = LB_API2_Declarations.LB_SetAntiAliasingEnabled(addr, st);
if (rtn > 0)
{
    lblLB_SetAntiAliasing.Text = MSG_SUCCESS;
}
else
{
    lblLB_SetAntiAliasing.Text = MSG_FAILED;
}
");
            int addr = currAddr;
            // The index of cboLB_SetAntiAliasing is cast to FEATURE_STATE, so the combo's items
            // must be in the enum's order.
            LB_API2_Declarations.FEATURE_STATE st = (LB_API2_Declarations.FEATURE_STATE)cboLB_SetAntiAliasing.SelectedIndex;
            int rtn = LB_API2_Declarations.LB_SetAntiAliasingEnabled(addr, st);
            if (rtn > 0)
            {
                lblLB_SetAntiAliasing.Text = MSG_SUCCESS;
            }
            else
            {
                lblLB_SetAntiAliasing.Text = MSG_FAILED;
            }

        }

        /// <summary>
        /// Reads the anti-aliasing state from the device and shows its enum name followed by a
        /// success note; on failure only MSG_FAILED is shown.
        /// </summary>
        private void btnLB_GetAntiAliasing_Click(System.Object sender, System.EventArgs e)
        {
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(@"
int addr = currAddr;
LB_API2_Declarations.FEATURE_STATE st = LB_API2_Declarations.FEATURE_STATE.ST_OFF;
int rtn = LB_API2_Declarations.LB_GetAntiAliasingEnabled(addr, ref st);
if (rtn > 0)
{
    lblLB_GetAntiAliasing.Text = st.ToString() + "": "" + MSG_SUCCESS;
}
else
{
    lblLB_GetAntiAliasing.Text = MSG_FAILED;
}
");
            int addr = currAddr;
            // ST_OFF is only the starting value the ref argument needs.
            LB_API2_Declarations.FEATURE_STATE st = LB_API2_Declarations.FEATURE_STATE.ST_OFF;
            int rtn = LB_API2_Declarations.LB_GetAntiAliasingEnabled(addr, ref st);
            if (rtn > 0)
            {
                // The label shows the enum name, such as "ST_OFF: Success".
                lblLB_GetAntiAliasing.Text = st.ToString() + ": Success";
            }
            else
            {
                lblLB_GetAntiAliasing.Text = MSG_FAILED;
            }
        }


        /// <summary>
        /// Turns autopulse off or on, based on the selected state.
        /// </summary>
        private void btnSetAutoPulseEnabled_Click(System.Object sender, System.EventArgs e)
        {

            // Echoes the auto-pulse setter code to frm when code capture is on.
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(@"
int addr = currAddr;
LB_API2_Declarations.FEATURE_STATE st = (LB_API2_Declarations.FEATURE_STATE)cboSetAutoPulseEnabled.SelectedIndex;
int rtn = LB_API2_Declarations.LB_SetAutoPulseEnabled(addr, st);
if (rtn > 0)
{
    lblSetAutoPulseEnabled.Text = MSG_SUCCESS;
}
else
{
    lblSetAutoPulseEnabled.Text = MSG_FAILED;
}
");
            int addr = currAddr;
            // The index of cboSetAutoPulseEnabled is cast directly to FEATURE_STATE, so the
            // combo's items must be in the enum's order.
            LB_API2_Declarations.FEATURE_STATE st = (LB_API2_Declarations.FEATURE_STATE)cboSetAutoPulseEnabled.SelectedIndex;
            int rtn = LB_API2_Declarations.LB_SetAutoPulseEnabled(addr, st);
            if (rtn > 0)
            {
                lblSetAutoPulseEnabled.Text = MSG_SUCCESS;
            }
            else
            {
                lblSetAutoPulseEnabled.Text = MSG_FAILED;
            }

        }

        /// <summary>
        /// Reads the auto-pulse state into a preset ST_OFF variable and shows the enum name with a
        /// success note, or MSG_FAILED.
        /// </summary>
        private void btnGetAutoPulseEnabled_Click(System.Object sender, System.EventArgs e)
        {
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(@"
int addr = currAddr;
LB_API2_Declarations.FEATURE_STATE st = LB_API2_Declarations.FEATURE_STATE.ST_OFF;
int rtn = LB_API2_Declarations.LB_GetAutoPulseEnabled(addr, ref st);
if (rtn > 0)
{
    lblGetAutoPulseEnabled.Text = st.ToString() + "": "" + MSG_SUCCESS;
}
else
{
    lblGetAutoPulseEnabled.Text = MSG_FAILED;
}
");
            int addr = currAddr;
            // The ref argument needs a starting value; the device's state replaces it on success.
            LB_API2_Declarations.FEATURE_STATE st = LB_API2_Declarations.FEATURE_STATE.ST_OFF;
            int rtn = LB_API2_Declarations.LB_GetAutoPulseEnabled(addr, ref st);
            if (rtn > 0)
            {
                lblGetAutoPulseEnabled.Text = st.ToString() + ": Success";
            }
            else
            {
                lblGetAutoPulseEnabled.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Sets the Start/End criteria for a pulse from the value in the up-down control.
        /// </summary>
        private void btnLB_SetPulseCriteria_Click(System.Object sender, System.EventArgs e)
        {
            // Echoes the pulse-criteria setter code to frm when code capture is on.
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(@"
int addr = currAddr;
double pulseCrit = (double)udLB_SetPulseCriteria.Value;
int rtn = LB_API2_Declarations.LB_SetPulseCriteria(addr, pulseCrit);
if (rtn > 0)
    lblLB_SetPulseCriteria.Text = MSG_SUCCESS;
else
    lblLB_SetPulseCriteria.Text = MSG_FAILED;
");
            int addr = currAddr;
            // The criterion comes from udLB_SetPulseCriteria as a double and is passed to the
            // device unchecked.
            double pulseCrit = (double)udLB_SetPulseCriteria.Value;

            int rtn = LB_API2_Declarations.LB_SetPulseCriteria(addr, pulseCrit);
            if (rtn > 0)
                lblLB_SetPulseCriteria.Text = MSG_SUCCESS;
            else
                lblLB_SetPulseCriteria.Text = MSG_FAILED;
        }

        /// <summary>
        /// Reads the pulse criterion and shows it with three decimals, e.g. 50 becomes "50.000 : "
        /// followed by MSG_SUCCESS.
        /// </summary>
        private void btnLB_GetPulseCriteria_Click(System.Object sender, System.EventArgs e)
        {
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(@"
int addr = currAddr;
double pulseCrit = 0.0;
int rtn = LB_API2_Declarations.LB_GetPulseCriteria(addr, ref pulseCrit);
if (rtn > 0)
    lblLB_GetPulseCriteria.Text = string.Format(""{0:F3} : "", pulseCrit) + MSG_SUCCESS;
else
    lblLB_GetPulseCriteria.Text = MSG_FAILED;
");

            int addr = currAddr;
            // 0.0 is only the required starting value and is not shown on failure.
            double pulseCrit = 0.0;
            int rtn = LB_API2_Declarations.LB_GetPulseCriteria(addr, ref pulseCrit);
            if (rtn > 0)
                lblLB_GetPulseCriteria.Text = string.Format("{0:F3} : ", pulseCrit) + MSG_SUCCESS;
            else
                lblLB_GetPulseCriteria.Text = MSG_FAILED;
        }


        /// <summary>
        /// Turns duty cycle off or on, based on the selected state
        /// </summary>
        private void btnSetDutyCycleEnabled_Click(System.Object sender, System.EventArgs e)
        {
            // Echoes the duty-cycle setter code to frm when code capture is on.
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(@"
int addr = currAddr;
LB_API2_Declarations.FEATURE_STATE st = (LB_API2_Declarations.FEATURE_STATE)cboSetDutyCycleEnabled.SelectedIndex;
int rtn = LB_API2_Declarations.LB_SetDutyCycleEnabled(addr, st);
if (rtn > 0)
{
    lblSetDutyCycleEnabled.Text = MSG_SUCCESS;
}
else
{
    lblSetDutyCycleEnabled.Text = MSG_FAILED;
}
");
            int addr = currAddr;
            // The index of cboSetDutyCycleEnabled is cast to FEATURE_STATE, so the combo's items
            // must be in the enum's order.
            LB_API2_Declarations.FEATURE_STATE st = (LB_API2_Declarations.FEATURE_STATE)cboSetDutyCycleEnabled.SelectedIndex;
            int rtn = LB_API2_Declarations.LB_SetDutyCycleEnabled(addr, st);
            if (rtn > 0)
            {
                lblSetDutyCycleEnabled.Text = MSG_SUCCESS;
            }
            else
            {
                lblSetDutyCycleEnabled.Text = MSG_FAILED;
            }

        }


        /// <summary>
        /// Duty-cycle counterpart of the other state getters: it shows the enum name with a success
        /// note, or MSG_FAILED.
        /// </summary>
        private void btnGetDutyCycleEnabled_Click(System.Object sender, System.EventArgs e)
        {
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(@"
int addr = currAddr;
LB_API2_Declarations.FEATURE_STATE st = LB_API2_Declarations.FEATURE_STATE.ST_OFF;
int rtn = LB_API2_Declarations.LB_GetDutyCycleEnabled(addr, ref st);
if (rtn > 0)
{
    lblGetDutyCycleEnabled.Text = st.ToString() + "": "" + MSG_SUCCESS;
}
else
{
    lblGetDutyCycleEnabled.Text = MSG_FAILED;
}
");
            int addr = currAddr;
            // ST_OFF only satisfies the ref argument's assignment rule.
            LB_API2_Declarations.FEATURE_STATE st = LB_API2_Declarations.FEATURE_STATE.ST_OFF;
            int rtn = LB_API2_Declarations.LB_GetDutyCycleEnabled(addr, ref st);
            if (rtn > 0)
            {
                // The state is displayed by enum name, for example "ST_OFF: Success".
                lblGetDutyCycleEnabled.Text = st.ToString() + ": Success";
            }
            else
            {
                lblGetDutyCycleEnabled.Text = MSG_FAILED;
            }
        }
        #endregion // More Setters/Getters
    }

}
