/*
 * Button handlers on the test form that set and read a device's recorder-output levels and enable
 * state, re-initialise a sensor, and set and read its pulse-analysis settings (trace averaging,
 * trigger, filter, sweep delay and sweep time). Every handler follows the same order: it builds a
 * verbatim string holding the equivalent C# code and appends it to frm when chkAddCode is checked
 * and frm is not null. It then makes the same LB_API2_Declarations call on the shared currAddr and
 * writes a value with MSG_SUCCESS, or MSG_FAILED, to that button's label. Doubled quotes inside
 * the snippets become single quotes in the appended text.
 */
using System;
using System.Windows.Forms;

namespace BelriLia
{
    public partial class RgrTest_Tabbed : Form
    {
        #region select_recorder_output_setup

        /// <summary>
        /// Sends the two recorder-output levels from the up-down controls to the device at
        /// currAddr, always tagged with DBM units, and reports the outcome on
        /// lblSetRecorderOutSetup.
        /// </summary>
        private void btnSetRecorderOutSetup_Click(object sender, EventArgs e)
        {
            // Construct API call for code form.
            String api = @"
int addr = currAddr;
double ro0V = (double)udSetRecorderOutSetup_Zero.Value;
double ro1V = (double)udSetRecorderOutSetup_One.Value;
int rtn = LB_API2_Declarations.LB_SetRecorderOutSetup(addr, ro0V, ro1V, LB_API2_Declarations.PWR_UNITS.DBM);
if (rtn > 0)
    lblSetRecorderOutSetup.Text = MSG_SUCCESS;
else
    lblSetRecorderOutSetup.Text = MSG_FAILED;
";
            // The snippet is appended before the live call runs, so it reaches frm even when the
            // call then fails; with the box unchecked or frm null, only the live call happens.
            if (chkAddCode.Checked && frm != null) 
                frm.AppendText(api);

            int addr = currAddr;
            // Both levels are cast to double from the controls' Value properties, and the units
            // argument is fixed to DBM, so the entered numbers are always sent as dBm values.
            double ro0V = (double)udSetRecorderOutSetup_Zero.Value;
            double ro1V = (double)udSetRecorderOutSetup_One.Value;
            int rtn = LB_API2_Declarations.LB_SetRecorderOutSetup(addr, 
                ro0V, ro1V, LB_API2_Declarations.PWR_UNITS.DBM);
            // Only a positive return code counts as success; zero or any negative code shows
            // MSG_FAILED.
            if (rtn > 0)
                lblSetRecorderOutSetup.Text = MSG_SUCCESS;
            else
                lblSetRecorderOutSetup.Text = MSG_FAILED;
        }  // end select recorder output setup

        /// <summary>
        /// Reads the two recorder-output levels and their units back from the device and shows all
        /// three on one label.
        /// </summary>
        private void btnGetRecorderOutSetup_Click(object sender, EventArgs e)
        {
            // Construct API call for code form.
            String api = @"
int addr = currAddr;
double ro0V = 0.0;
double ro1V = 0.0;
LB_API2_Declarations.PWR_UNITS uts = LB_API2_Declarations.PWR_UNITS.DBM;
int rtn = LB_API2_Declarations.LB_GetRecorderOutSetup(addr, ref ro0V, ref ro1V, ref uts);
if (rtn > 0)
    lblGetRecorderOutSetup.Text = string.Format(""{0:F3} :"", ro0V) +
                                    string.Format(""{0:F3} :"", ro1V) +
                                    uts.ToString() + "": "" + MSG_SUCCESS;
else
    lblGetRecorderOutSetup.Text = MSG_FAILED;
";
            if (chkAddCode.Checked && frm != null) 
                frm.AppendText(api);

            int addr = currAddr;
            // C# needs ref arguments to be assigned before the call, so the levels start at 0.0
            // and the units at DBM; the call is expected to overwrite all three.
            double ro0V = 0.0, ro1V = 0.0;
            LB_API2_Declarations.PWR_UNITS uts = LB_API2_Declarations.PWR_UNITS.DBM;
            int rtn = LB_API2_Declarations.LB_GetRecorderOutSetup(addr, ref ro0V, 
                ref ro1V, ref uts);

            // Each level is formatted to three decimals with a trailing " :". For example ro0V =
            // -12.3456, ro1V = 5 and uts = DBM give "-12.346 :5.000 :DBM: " followed by
            // MSG_SUCCESS. A units value with no enum name would print as its number.
            if (rtn > 0)
                lblGetRecorderOutSetup.Text = string.Format("{0:F3} :", ro0V) +
                                                string.Format("{0:F3} :", ro1V) +
                                                uts.ToString() + ": " + MSG_SUCCESS;
            else
                lblGetRecorderOutSetup.Text = MSG_FAILED;
        }  // end get recorder output setup
        #endregion select_recorder_output_setup


        #region select_recorder_output_enable

        /// <summary>
        /// Turns the recorder output on or off according to the selected combo box entry.
        /// </summary>
        private void btnSetRecorderOutEnabled_Click(object sender, EventArgs e)
        {
            // Construct API call for code form.
            String api = @"
int addr = currAddr;
LB_API2_Declarations.FEATURE_STATE st = (LB_API2_Declarations.FEATURE_STATE)cboSetRecorderOutEnabled.SelectedIndex;
int rtn = LB_API2_Declarations.LB_SetRecorderOutEnabled(addr, st);
if (rtn > 0)
{
    lblSetRecorderOutEnabled.Text = MSG_SUCCESS;
}
else
{
    lblSetRecorderOutEnabled.Text = MSG_FAILED;
}
";
            if (chkAddCode.Checked && frm != null) 
                frm.AppendText(api);

            int addr = currAddr;
            LB_API2_Declarations.FEATURE_STATE st;
            // The combo box's SelectedIndex is cast directly to FEATURE_STATE, so the order of its
            // items must match the enum's numeric values: index 0 becomes the state whose value is
            // 0, and so on.
            st = (LB_API2_Declarations.FEATURE_STATE)cboSetRecorderOutEnabled.SelectedIndex;
            int rtn = LB_API2_Declarations.LB_SetRecorderOutEnabled(addr, st);
            // As with the setup call, any return code above zero means success.
            if (rtn > 0)
            {
                lblSetRecorderOutEnabled.Text = MSG_SUCCESS;
            }
            else
            {
                lblSetRecorderOutEnabled.Text = MSG_FAILED;
            }
        }  //end set recorder output enabled

        /// <summary>
        /// Reads whether the recorder output is enabled and shows the state's enum name on
        /// lblGetRecorderOutEnabled.
        /// </summary>
        private void btnGetRecorderOutEnabled_Click(object sender, EventArgs e)
        {
            // Construct API call for code form.
            String api = @"
int addr = currAddr;
LB_API2_Declarations.FEATURE_STATE st = LB_API2_Declarations.FEATURE_STATE.ST_OFF;
int rtn = LB_API2_Declarations.LB_GetRecorderOutEnabled(addr, ref st);
if (rtn > 0)
{
    lblGetRecorderOutEnabled.Text = st.ToString() + "" : "" + MSG_SUCCESS;
}
else
{
    lblGetRecorderOutEnabled.Text = MSG_FAILED;
}
";
            if (chkAddCode.Checked && frm != null) 
                frm.AppendText(api);

            int addr = currAddr;
            // ST_OFF is only the initial value the ref parameter requires; after a successful call
            // the label shows whatever state the call wrote.
            LB_API2_Declarations.FEATURE_STATE st = LB_API2_Declarations.FEATURE_STATE.ST_OFF;
            int rtn = LB_API2_Declarations.LB_GetRecorderOutEnabled(addr, ref st);
            if (rtn > 0)
            {
                lblGetRecorderOutEnabled.Text = st.ToString() + " : " + MSG_SUCCESS;
            }
            else
            {
                lblGetRecorderOutEnabled.Text = MSG_FAILED;
            }
        }  // end get recorder output enabled

        #endregion select_recorder_output_enable

        #region select_pulse_analysis

        /// <summary>
        /// Re-initialises the sensor at currAddr, showing a wait message while the call blocks the
        /// form.
        /// </summary>
        private void btnPPInitializeSensor_Addr_Click(object sender, EventArgs e)
        {
            // Construct API call for code form.
            String api = @"
lblPPInitializeSensor_Addr.Text = MSG_PLEASE_WAIT;
lblPPInitializeSensor_Addr.Refresh();
int rslt = LB_API2_Declarations.LB_InitializeSensor_Addr(currAddr);
if (rslt >= 1)
    lblPPInitializeSensor_Addr.Text = MSG_SUCCESS;
else
    lblPPInitializeSensor_Addr.Text = MSG_FAILED;
";
            if (chkAddCode.Checked && frm != null) 
                frm.AppendText(api);

            lblPPInitializeSensor_Addr.Text = MSG_PLEASE_WAIT;
            // Refresh repaints the label right away; otherwise the wait text would not appear
            // until the handler returned, because the call runs on the UI thread.
            lblPPInitializeSensor_Addr.Refresh();
            int rslt = LB_API2_Declarations.LB_InitializeSensor_Addr(currAddr);
            // A result of 1 or more means success, the same threshold as "> 0" for integers.
            if (rslt >= 1)
                lblPPInitializeSensor_Addr.Text = MSG_SUCCESS;
            else
                lblPPInitializeSensor_Addr.Text = MSG_FAILED;
        } // end PPInitializeSensor_Addr

        /// <summary>
        /// Reads the pulse-analysis trace length, which comes back as the call's return value
        /// itself rather than through a ref parameter.
        /// </summary>
        private void btnPP_GetTraceLength_Click(object sender, EventArgs e)
        {
            // Construct API call for code form.
            String api = @"
int addr = currAddr;
int rslt = LB_API2_Declarations.PP_GetTraceLength(addr);
if (rslt < 1)
{
    lblPP_GetTraceLength.Text = MSG_FAILED;
    lblPP_GetTraceLength_Tr.Text = MSG_FAILED;
}
else
{
    lblPP_GetTraceLength.Text = rslt.ToString() + "" : "" + MSG_SUCCESS;
    lblPP_GetTraceLength_Tr.Text = rslt.ToString() + "" : "" + MSG_SUCCESS;
}
";
            if (chkAddCode.Checked && frm != null) 
                frm.AppendText(api);

            int addr = currAddr;
            int rslt = LB_API2_Declarations.PP_GetTraceLength(addr);
            // Because the length and the status share one return value, a length of 0 or a
            // negative value is reported as failure.
            if (rslt < 1)
            {
                lblPP_GetTraceLength.Text = MSG_FAILED;
                lblPP_GetTraceLength_Tr.Text = MSG_FAILED;
            }
            else
            {
                // Both length labels get the same text; for example a result of 500 shows "500 : "
                // followed by MSG_SUCCESS on each.
                lblPP_GetTraceLength.Text = rslt.ToString() + " : " + MSG_SUCCESS;
                lblPP_GetTraceLength_Tr.Text = rslt.ToString() + " : " + MSG_SUCCESS;
            }
        } // end PP_GetTraceLength

        /// <summary>
        /// Reads the trace averaging count through a ref parameter; the return value here is only a
        /// status.
        /// </summary>
        private void btnPP_GetTraceAvgs_Click(object sender, EventArgs e)
        {
            // Construct API call for code form.
            String api = @"
int addr = currAddr;
int avgs = 0;
int rslt = LB_API2_Declarations.PP_GetTraceAvgs(addr, ref avgs);
if (rslt < 1)
    lblPP_GetTraceAvgs.Text = MSG_FAILED;
else
    lblPP_GetTraceAvgs.Text = avgs.ToString() + "" : "" + MSG_SUCCESS;
";
            if (chkAddCode.Checked && frm != null) 
                frm.AppendText(api);

            int addr = currAddr;
            int avgs = 0;
            int rslt = LB_API2_Declarations.PP_GetTraceAvgs(addr, ref avgs);
            // Any status below 1 means failure, and avgs is then not shown.
            if (rslt < 1)
                lblPP_GetTraceAvgs.Text = MSG_FAILED;
            else
                lblPP_GetTraceAvgs.Text = avgs.ToString() + " : " + MSG_SUCCESS;
        } // end PP_GetTraceAvgs


        /// <summary>
        /// Reads the averaging mode and shows its enum name.
        /// </summary>
        private void btnPP_GetAvgMode_Click(object sender, EventArgs e)
        {
            // Construct API call for code form.
            String api = @"
int addr = currAddr;
LB_API2_Declarations.AVG_MODE avgMode = LB_API2_Declarations.AVG_MODE.AVG_OFF;
int rslt = LB_API2_Declarations.PP_GetAvgMode(addr, ref avgMode);
if (rslt < 1)
    lblPP_GetAvgMode.Text = MSG_FAILED;
else
    lblPP_GetAvgMode.Text = avgMode.ToString() + "" : "" + MSG_SUCCESS;
";
            if (chkAddCode.Checked && frm != null) 
                frm.AppendText(api);

            int addr = currAddr;
            // AVG_OFF is only the initial value the ref parameter requires; the call is expected
            // to replace it.
            LB_API2_Declarations.AVG_MODE avgMode = LB_API2_Declarations.AVG_MODE.AVG_OFF;
            int rslt = LB_API2_Declarations.PP_GetAvgMode(addr, ref avgMode);
            if (rslt < 1)
                lblPP_GetAvgMode.Text = MSG_FAILED;
            else
                lblPP_GetAvgMode.Text = avgMode.ToString() + " : " + MSG_SUCCESS;
        } // end PP_GetAvgMode

        /// <summary>
        /// Reads the trigger level and shows it in dBm.
        /// </summary>
        private void btnPP_GetTriggerLevel_Click(object sender, EventArgs e)
        {
            // Construct API call for code form.
            String api = @"
int addr = currAddr;
double trgLvl = 0.0;
int rslt = LB_API2_Declarations.PP_GetTriggerLevel(addr, ref trgLvl);
if (rslt < 1)
    lblPP_GetTriggerLevel.Text = MSG_FAILED;
else
   lblPP_GetTriggerLevel.Text = string.Format(""{0:F3} dBm : "", trgLvl) + MSG_SUCCESS;
";
            if (chkAddCode.Checked && frm != null) 
                frm.AppendText(api);

            int addr = currAddr;
            double trgLvl = 0.0;
            int rslt = LB_API2_Declarations.PP_GetTriggerLevel(addr, ref trgLvl);
            if (rslt < 1)
                lblPP_GetTriggerLevel.Text = MSG_FAILED;
            else
                lblPP_GetTriggerLevel.Text = string.Format("{0:F3} dBm : ", trgLvl) + MSG_SUCCESS;
        } // end PP_GetTriggerLevel

        /// <summary>
        /// Reads the trigger source and shows its enum name; INT_AUTO_LEVEL is only the required
        /// initial value of the ref argument.
        /// </summary>
        private void bntPP_GetTriggerSoure_Click(object sender, EventArgs e)
        {
            // Construct API call for code form.
            String api = @"
int addr = currAddr;
LB_API2_Declarations.TRIGGER_SOURCE trgSrc = LB_API2_Declarations.TRIGGER_SOURCE.INT_AUTO_LEVEL;
int rslt = LB_API2_Declarations.PP_GetTriggerSoure(addr, ref trgSrc);
if (rslt < 1)
    lblPP_GetTriggerSoure.Text = MSG_FAILED;
else
    lblPP_GetTriggerSoure.Text = trgSrc.ToString() + "" : "" + MSG_SUCCESS;
";
            if (chkAddCode.Checked && frm != null) 
                frm.AppendText(api);

            int addr = currAddr;
            LB_API2_Declarations.TRIGGER_SOURCE trgSrc = LB_API2_Declarations.TRIGGER_SOURCE.INT_AUTO_LEVEL;
            int rslt = LB_API2_Declarations.PP_GetTriggerSoure(addr, ref trgSrc);
            if (rslt < 1)
                lblPP_GetTriggerSoure.Text = MSG_FAILED;
            else
                lblPP_GetTriggerSoure.Text = trgSrc.ToString() + " : " + MSG_SUCCESS;
        } // end PP_GetTriggerSource

        /// <summary>
        /// Reads the filter setting as a FLT_CO_FREQ value and shows its enum name; FLT_UNK is only
        /// the initial value, overwritten on a successful call.
        /// </summary>
        private void btnPP_GetFilter_Click(object sender, EventArgs e)
        {
            // Construct API call for code form.
            String api = @"
int addr = currAddr;
LB_API2_Declarations.FLT_CO_FREQ fltCOFreq = LB_API2_Declarations.FLT_CO_FREQ.FLT_UNK;
int rslt = LB_API2_Declarations.PP_GetFilter(addr, ref fltCOFreq);
if (rslt < 1)
    lblPP_GetFilter.Text = MSG_FAILED;
else
   lblPP_GetFilter.Text = fltCOFreq.ToString() + "" : "" + MSG_SUCCESS;
";
            if (chkAddCode.Checked && frm != null) 
                frm.AppendText(api);

            int addr = currAddr;
            LB_API2_Declarations.FLT_CO_FREQ fltCOFreq = LB_API2_Declarations.FLT_CO_FREQ.FLT_UNK;
            int rslt = LB_API2_Declarations.PP_GetFilter(addr, ref fltCOFreq);
            if (rslt < 1)
                lblPP_GetFilter.Text = MSG_FAILED;
            else
                lblPP_GetFilter.Text = fltCOFreq.ToString() + " : " + MSG_SUCCESS;
        } // end PP_GetFilter

        /// <summary>
        /// Reads the filter pole setting and shows its enum name; ONE_POLE is only the initial
        /// value the ref parameter needs.
        /// </summary>
        private void btnPP_GetPoles_Click(object sender, EventArgs e)
        {
            // Construct API call for code form.
            String api = @"
int addr = currAddr;
LB_API2_Declarations.FLT_POLES fltPoles = LB_API2_Declarations.FLT_POLES.ONE_POLE;
int rslt = LB_API2_Declarations.PP_GetPoles(addr, ref fltPoles);
if (rslt < 1)
    lblPP_GetPoles.Text = MSG_FAILED;
else
    lblPP_GetPoles.Text = fltPoles.ToString() + "" : "" + MSG_SUCCESS;
";
            if (chkAddCode.Checked && frm != null) 
                frm.AppendText(api);

            int addr = currAddr;
            LB_API2_Declarations.FLT_POLES fltPoles = LB_API2_Declarations.FLT_POLES.ONE_POLE;
            int rslt = LB_API2_Declarations.PP_GetPoles(addr, ref fltPoles);
            if (rslt < 1)
                lblPP_GetPoles.Text = MSG_FAILED;
            else
                lblPP_GetPoles.Text = fltPoles.ToString() + " : " + MSG_SUCCESS;
        } // end PP_GetPoles

        /// <summary>
        /// Reads the sweep delay as a plain integer and shows it with no units.
        /// </summary>
        private void btnPP_GetSweepDelay_Click(object sender, EventArgs e)
        {
            // Construct API call for code form.
            String api = @"
int addr = currAddr;
int swpDelay = 0;
int rslt = LB_API2_Declarations.PP_GetSweepDelay(addr, ref swpDelay);
if (rslt < 1)
    lblPP_GetSweepDelay.Text = MSG_FAILED;
else
    lblPP_GetSweepDelay.Text = swpDelay.ToString() + "" : "" + MSG_SUCCESS;
";
            if (chkAddCode.Checked && frm != null) 
                frm.AppendText(api);

            int addr = currAddr;
            int swpDelay = 0;
            int rslt = LB_API2_Declarations.PP_GetSweepDelay(addr, ref swpDelay);
            if (rslt < 1)
                lblPP_GetSweepDelay.Text = MSG_FAILED;
            else
                lblPP_GetSweepDelay.Text = swpDelay.ToString() + " : " + MSG_SUCCESS;
        } // end PP_GetSweepDelay

        /// <summary>
        /// Reads the sweep delay mode as an integer and turns it into text rather than showing the
        /// number.
        /// </summary>
        private void btnGetSweepDelayMode_Click(object sender, EventArgs e)
        {
            // Construct API call for code form.
            String api = @"
int addr = currAddr;
int swpDelayMode = 0;
int rslt = LB_API2_Declarations.PP_GetSweepDelayMode(addr, ref swpDelayMode);
if (rslt < 1)
    lblGetSweepDelayMode.Text = MSG_FAILED;
else
{
    if (swpDelayMode == 0)
        lblGetSweepDelayMode.Text = ""OFF : "" + MSG_SUCCESS;
    else
        lblGetSweepDelayMode.Text = ""ON : "" + MSG_SUCCESS;
}
";
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(api);

            int addr = currAddr;
            int swpDelayMode = 0;
            int rslt = LB_API2_Declarations.PP_GetSweepDelayMode(addr, ref swpDelayMode);
            if (rslt < 1)
                lblGetSweepDelayMode.Text = MSG_FAILED;
            else
            {
                // Only 0 is shown as OFF; any other value, such as 1 or -1, is shown as ON.
                if (swpDelayMode == 0) lblGetSweepDelayMode.Text = "OFF : " + MSG_SUCCESS;
                else lblGetSweepDelayMode.Text = "ON : " + MSG_SUCCESS;
            }
        } // end PP_GetSweepDelayMode

        /// <summary>
        /// Reads the sweep time as an integer and shows it with a "usec" suffix, so the label
        /// assumes the value is in microseconds.
        /// </summary>
        private void btnGetSweepTime_Click(object sender, EventArgs e)
        {
            // Construct API call for code form.
            String api = @"
int addr = currAddr;
int swpTm = 0;
int rslt = LB_API2_Declarations.PP_GetSweepTime(addr, ref swpTm);
if (rslt < 1)
    lblGetSweepTime.Text = MSG_FAILED;
else
    lblGetSweepTime.Text = swpTm.ToString() + "" usec : "" + MSG_SUCCESS;
";
            if (chkAddCode.Checked && frm != null) 
                frm.AppendText(api);

            int addr = currAddr;
            int swpTm = 0;
            int rslt = LB_API2_Declarations.PP_GetSweepTime(addr, ref swpTm);
            if (rslt < 1)
                lblGetSweepTime.Text = MSG_FAILED;
            else
                lblGetSweepTime.Text = swpTm.ToString() + " usec : " + MSG_SUCCESS;
        } // end PP_GetSweepTime

        /// <summary>
        /// Sends the trace averaging count from the up-down control to the device.
        /// </summary>
        private void btnPP_SetTraceAvgs_Click(object sender, EventArgs e)
        {
            // Construct API call for code form.
            String api = @"
int addr = currAddr;
int trcAvgs = (int)udPP_SetTraceAvgs_Avgs.Value;
int rslt = LB_API2_Declarations.PP_SetTraceAvgs(addr, trcAvgs);
if (rslt < 1)
    lblPP_SetTraceAvgs.Text = MSG_FAILED;
else
    lblPP_SetTraceAvgs.Text = MSG_SUCCESS;
";
            if (chkAddCode.Checked && frm != null) 
                frm.AppendText(api);

            int addr = currAddr;
            // The cast to int drops any fractional part of the control's value, so 7.9 would be
            // sent as 7.
            int trcAvgs = (int)udPP_SetTraceAvgs_Avgs.Value;
            int rslt = LB_API2_Declarations.PP_SetTraceAvgs(addr, trcAvgs);
            if (rslt < 1)
                lblPP_SetTraceAvgs.Text = MSG_FAILED;
            else
                lblPP_SetTraceAvgs.Text = MSG_SUCCESS;
        } // end PP_SetTraceAvgs

        /// <summary>
        /// Sets the averaging mode from the combo box.
        /// </summary>
        private void btnPP_SetAvgMode_Click(object sender, EventArgs e)
        {
            // Construct API call for code form.
            String api = @"
int addr = currAddr;
LB_API2_Declarations.AVG_MODE avgMode = (LB_API2_Declarations.AVG_MODE)cboPP_SetAvgMode.SelectedIndex;
int rslt = LB_API2_Declarations.PP_SetAvgMode(addr, avgMode);
if (rslt < 1)
    lblPP_SetAvgMode.Text = MSG_FAILED;
else
    lblPP_SetAvgMode.Text = MSG_SUCCESS;
";
            if (chkAddCode.Checked && frm != null) 
                frm.AppendText(api);

            int addr = currAddr;
            // SelectedIndex is cast straight to AVG_MODE, so the combo items must be listed in the
            // enum's numeric order.
            LB_API2_Declarations.AVG_MODE avgMode = (LB_API2_Declarations.AVG_MODE)cboPP_SetAvgMode.SelectedIndex;
            int rslt = LB_API2_Declarations.PP_SetAvgMode(addr, avgMode);
            if (rslt < 1)
                lblPP_SetAvgMode.Text = MSG_FAILED;
            else
                lblPP_SetAvgMode.Text = MSG_SUCCESS;
        } // end PP_SetAvgMode

        /// <summary>
        /// Sends the trigger level from the up-down control as a double; no units are passed, and
        /// the read handler shows this setting in dBm.
        /// </summary>
        private void btnPP_SetTriggerLevel_Click(object sender, EventArgs e)
        {
            // Construct API call for code form.
            String api = @"
int addr = currAddr;
double trgLvl = (double)udPP_SetTriggerLevel_Level.Value;
int rslt = LB_API2_Declarations.PP_SetTriggerLevel(addr, trgLvl);
if (rslt < 1)
    lblPP_SetTriggerLevel.Text = MSG_FAILED;
else
    lblPP_SetTriggerLevel.Text = MSG_SUCCESS;
";
            if (chkAddCode.Checked && frm != null) 
                frm.AppendText(api);

            int addr = currAddr;
            double trgLvl = (double)udPP_SetTriggerLevel_Level.Value;
            int rslt = LB_API2_Declarations.PP_SetTriggerLevel(addr, trgLvl);
            if (rslt < 1)
                lblPP_SetTriggerLevel.Text = MSG_FAILED;
            else
                lblPP_SetTriggerLevel.Text = MSG_SUCCESS;
        } // end PP_SetTriggerLevel

        /// <summary>
        /// Sets the trigger source from the combo box; as with the other enum setters, the item
        /// order must match TRIGGER_SOURCE's numeric values.
        /// </summary>
        private void btnPP_SetTriggerSoure_Click(object sender, EventArgs e)
        {
            // Construct API call for code form.
            String api = @"
int addr = currAddr;
LB_API2_Declarations.TRIGGER_SOURCE trgScr = (LB_API2_Declarations.TRIGGER_SOURCE)cboPP_SetTriggerSoure.SelectedIndex;
int rslt = LB_API2_Declarations.PP_SetTriggerSoure(addr, trgScr);
if (rslt < 1)
    lblPP_SetTriggerSoure.Text = MSG_FAILED;
else
    lblPP_SetTriggerSoure.Text = MSG_SUCCESS;
";
            if (chkAddCode.Checked && frm != null) 
                frm.AppendText(api);

            int addr = currAddr;
            LB_API2_Declarations.TRIGGER_SOURCE trgScr = (LB_API2_Declarations.TRIGGER_SOURCE)cboPP_SetTriggerSoure.SelectedIndex;
            int rslt = LB_API2_Declarations.PP_SetTriggerSoure(addr, trgScr);
            if (rslt < 1)
                lblPP_SetTriggerSoure.Text = MSG_FAILED;
            else
                lblPP_SetTriggerSoure.Text = MSG_SUCCESS;
        } // end PP_SetTriggerSource

        /// <summary>
        /// Sets the sweep time from the value of the selected combo box item rather than from its
        /// index.
        /// </summary>
        private void btnPP_SetSweepTime_Click(object sender, EventArgs e)
        {
            // Construct API call for code form.
            String api = @"
int addr = currAddr;
if (cboSetSweepTime.SelectedIndex < 0)
{
    MessageBox.Show(""Select a sweep time before attempting to set the sweep time"");
    return;
}
int swpTm = Convert.ToInt32(cboSetSweepTime.Items[cboSetSweepTime.SelectedIndex]);
int rslt = LB_API2_Declarations.PP_SetSweepTime(addr, swpTm);
if (rslt < 1)
    lblSetSweepTime.Text = MSG_FAILED;
else
    lblSetSweepTime.Text = MSG_SUCCESS;
";
            // The snippet is appended before the selection check, so it is written to frm even
            // when the handler then stops with the message box.
            if (chkAddCode.Checked && frm != null) 
                frm.AppendText(api);

            int addr = currAddr;
            // SelectedIndex is -1 when nothing is selected; the handler warns and returns before
            // any device call is made.
            if (cboSetSweepTime.SelectedIndex < 0)
            {
                System.Windows.Forms.MessageBox.Show(
                            "Select a sweep time before attempting to set the sweep time");
                return;
            }
            // Convert.ToInt32 converts the selected item object itself, so an item such as the
            // string "100" becomes 100, and an item text that is not a valid integer throws
            // instead of reaching the device.
            int swpTm = Convert.ToInt32(cboSetSweepTime.Items[cboSetSweepTime.SelectedIndex]);
            int rslt = LB_API2_Declarations.PP_SetSweepTime(addr, swpTm);
            if (rslt < 1)
                lblSetSweepTime.Text = MSG_FAILED;
            else
                lblSetSweepTime.Text = MSG_SUCCESS;
        } // end PP_SetSweepTime

        /// <summary>
        /// Sets the filter from the combo box, with an offset of one between item index and enum
        /// value.
        /// </summary>
        private void btnPP_SetFilter_Click(object sender, EventArgs e)
        {
            // Construct API call for code form.
            String api = @"
int addr = currAddr;
LB_API2_Declarations.FLT_CO_FREQ fltrIdx = (LB_API2_Declarations.FLT_CO_FREQ)(cboPP_SetFilter.SelectedIndex + 1);
int rslt = LB_API2_Declarations.PP_SetFilter(addr, fltrIdx);
if (rslt < 1)
    lblPP_SetFilter.Text = MSG_FAILED;
else
    lblPP_SetFilter.Text = MSG_SUCCESS;
";
            if (chkAddCode.Checked && frm != null) 
                frm.AppendText(api);

            int addr = currAddr;
            // Adding 1 makes combo index 0 map to FLT_CO_FREQ value 1, and index 2 to value 3, so
            // the enum value 0 cannot be chosen from this list.
            LB_API2_Declarations.FLT_CO_FREQ fltrIdx = (LB_API2_Declarations.FLT_CO_FREQ)(cboPP_SetFilter.SelectedIndex + 1);
            int rslt = LB_API2_Declarations.PP_SetFilter(addr, fltrIdx);
            if (rslt < 1)
                lblPP_SetFilter.Text = MSG_FAILED;
            else
                lblPP_SetFilter.Text = MSG_SUCCESS;
        } // end PP_SetFilter

        /// <summary>
        /// Sets the number of filter poles, casting SelectedIndex directly to FLT_POLES, so item
        /// order must follow the enum's values.
        /// </summary>
        private void btnPP_SetPoles_Click(object sender, EventArgs e)
        {
            // Construct API call for code form.
            String api = @"
int addr = currAddr;
LB_API2_Declarations.FLT_POLES fltrPoles = (LB_API2_Declarations.FLT_POLES)cboPP_SetPoles.SelectedIndex;
int rslt = LB_API2_Declarations.PP_SetPoles(addr, fltrPoles);
if (rslt < 1)
    lblPP_SetPoles.Text = MSG_FAILED;
else
    lblPP_SetPoles.Text = MSG_SUCCESS;
";
            if (chkAddCode.Checked && frm != null) 
                frm.AppendText(api);

            int addr = currAddr;
            LB_API2_Declarations.FLT_POLES fltrPoles = (LB_API2_Declarations.FLT_POLES)cboPP_SetPoles.SelectedIndex;
            int rslt = LB_API2_Declarations.PP_SetPoles(addr, fltrPoles);
            if (rslt < 1)
                lblPP_SetPoles.Text = MSG_FAILED;
            else
                lblPP_SetPoles.Text = MSG_SUCCESS;
        } // end PP_SetPoles

        /// <summary>
        /// Sends the sweep delay from the up-down control, truncated to an int by the cast.
        /// </summary>
        private void btnPP_SetSweepDelay_Click(object sender, EventArgs e)
        {
            // Construct API call for code form.
            String api = @"
int addr = currAddr;
int swpDly = (int)udPP_SetSweepDelay_Delay.Value;
int rslt = LB_API2_Declarations.PP_SetSweepDelay(addr, swpDly);
if (rslt < 1)
    lblPP_SetSweepDelay.Text = MSG_FAILED;
else
    lblPP_SetSweepDelay.Text = MSG_SUCCESS;
";
            if (chkAddCode.Checked && frm != null) 
                frm.AppendText(api);

            int addr = currAddr;
            int swpDly = (int)udPP_SetSweepDelay_Delay.Value;
            int rslt = LB_API2_Declarations.PP_SetSweepDelay(addr, swpDly);
            if (rslt < 1)
                lblPP_SetSweepDelay.Text = MSG_FAILED;
            else
                lblPP_SetSweepDelay.Text = MSG_SUCCESS;
        }  // end PP_SetSweepDelay

        /// <summary>
        /// Sets the sweep delay mode by sending the combo box's SelectedIndex as a raw integer.
        /// </summary>
        private void btnSetSweepDelayMode_Click(object sender, EventArgs e)
        {
            // Construct API call for code form.
            String api = @"
int addr = currAddr;
int swpDlyMode = (int)cboSetSweepDelayMode.SelectedIndex;
int rslt = LB_API2_Declarations.PP_SetSweepDelayMode(addr, swpDlyMode);
if (rslt < 1)
    lblSetSweepDelayMode.Text = MSG_FAILED;
else
    lblSetSweepDelayMode.Text = MSG_SUCCESS;
";
            if (chkAddCode.Checked && frm != null) 
                frm.AppendText(api);

            int addr = currAddr;
            // No enum sits between the index and the call, so item 0 sends 0, which the read
            // handler shows as OFF, and any later item sends a nonzero value, shown as ON.
            int swpDlyMode = cboSetSweepDelayMode.SelectedIndex;
            int rslt = LB_API2_Declarations.PP_SetSweepDelayMode(addr, swpDlyMode);
            if (rslt < 1)
                lblSetSweepDelayMode.Text = MSG_FAILED;
            else
                lblSetSweepDelayMode.Text = MSG_SUCCESS;
        } // end PP_SetSweepDelayMode

        #endregion select_pulse_analysis

    }
}
