/*
 * Event handlers for a tabbed test form that call native functions in LB_API2_Declarations for the
 * sensor selected by currAddr: marker readings, a diagnostic raw buffer, trace capture, random
 * sweep settings, burst measurement and time-out get/set. When chkAddCode is checked and the code
 * window frm exists, most handlers first pass a text snippet of the calls they make to
 * frm.AppendText, then make those calls themselves. A native result above zero counts as success,
 * and any other value shows a failure text in the handler's label. Several handlers share form
 * state: the trace buffer trAry, the StringBuilder sb, and the pass and fail counters for
 * diagnostic sweeps. rbDiagCont_Click starts tmrContSweep, and each tick then runs TakeASweep
 * until rbDiagSgl_CheckedChanged stops the timer.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace BelriLia
{
    public partial class RgrTest_Tabbed : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shows the marker position for the current sensor and marker index. It gets the trace
        /// index from PP_GetMarkerPosition, then the amplitude from PP_GetMarkerAmp.
        /// </summary>
        private void btnGetMarkerPosition_Click(object sender, EventArgs e)
        {
            // The snippet is only text for the code window and is never executed. Each handler
            // builds a string like this, and it is shown only when chkAddCode is checked and frm
            // has been created.
            string strMsg = "\r\n" +
            "int rslt;\r\n" +
            "double amp = 0.0, time = 0.0;\r\n" +
            "int addr = currAddr;\r\n" +
            "int mkrIdx = currMarkerIdx;\r\n" +
            "int trIdx = 0;\r\n" +
            "rslt = LB_API2_Declarations.PP_GetMarkerPosition(addr, mkrIdx, ref trIdx);\r\n" +
            "if (rslt > 0)\r\n" +
            "{\r\n" +
            "    rslt = LB_API2_Declarations.PP_GetMarkerAmp(addr, mkrIdx, ref amp);\r\n" +
            "    if (rslt > 0)\r\n" +
            "        lblGetMarkerPosition.Text = trIdx.ToString() + \"  \" + amp.ToString(\"##0.0##\");\r\n" +
            "    else lblGetMarkerPosition.Text = MSG_FAILED;\r\n" +
            "    return;\r\n" +
            "}\r\n" +
            "else lblGetMarkerPosition.Text = MSG_FAILED;\r\n";

            int rslt;
            double amp = 0.0;
            int addr = currAddr;
            int mkrIdx = currMarkerIdx;
            int trIdx = 0;


            // frm stays null until button50_Click creates the code window, so the null check keeps
            // a ticked box from causing a null dereference.
            if (this.chkAddCode.Checked && frm != null)
                frm.AppendText(strMsg); // AppendText puts the text at the top of the code window


            // The amplitude is requested only after the position call succeeds, so a failure in
            // either call shows MSG_FAILED.
            rslt = LB_API2_Declarations.PP_GetMarkerPosition(addr, mkrIdx, ref trIdx);
            if (rslt > 0)
            {
                rslt = LB_API2_Declarations.PP_GetMarkerAmp(addr, mkrIdx, ref amp);

                if (rslt > 0)
                    lblGetMarkerPosition.Text = trIdx.ToString() + "  " + amp.ToString("##0.0##");
                else lblGetMarkerPosition.Text = MSG_FAILED;
            }

            else lblGetMarkerPosition.Text = MSG_FAILED;

        }

        /// <summary>
        /// Shows the marker position as a time together with its amplitude. It follows the same
        /// two-step pattern as btnGetMarkerPosition_Click but calls PP_GetMarkerPositionTime.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string strMsg = "\r\n" +
            "int addr = currAddr;\r\n" +
            "int mkrIdx = currMarkerIdx;\r\n" +
            "double mkrTime = 0.0;\r\n" +
            "int rslt = LB_API2_Declarations.PP_GetMarkerPositionTime(addr, mkrIdx, ref mkrTime);\r\n" +
            "if (rslt > 0)\r\n" +
            "{\r\n" +
            "    double amp = 0.0;\r\n" +
            "    rslt = LB_API2_Declarations.PP_GetMarkerAmp(addr, mkrIdx, ref amp);\r\n" +
            "    if (rslt > 0)\r\n" +
            "    {\r\n" +
            "        lblGetMarkerTime.Text = mkrTime.ToString(\"##0.00### usec\") + \":   \" + amp.ToString(\"##0.0##\");\r\n" +
            "    }\r\n" +
            "    else lblGetMarkerTime.Text = MSG_FAILED;\r\n" +
            "}\r\n" +
            "else lblGetMarkerTime.Text = MSG_FAILED;\r\n";

            int addr, mkrIdx, rslt;
            double mkrTime;
            double amp;

            if (this.chkAddCode.Checked && frm != null)
                frm.AppendText( strMsg ); // AppendText puts the text at the top of the code window

            addr = currAddr;
            mkrIdx = currMarkerIdx;
            mkrTime = 0.0;

            // mkrTime starts at 0.0 because C# requires a ref argument to be definitely assigned
            // before the call.
            rslt = LB_API2_Declarations.PP_GetMarkerPositionTime(addr, mkrIdx, ref mkrTime);
            if (rslt > 0)
            {
                amp = 0.0;
                rslt = LB_API2_Declarations.PP_GetMarkerAmp(addr, mkrIdx, ref amp);

                if (rslt > 0)
                {
                    // The format appends the unit text after at least two decimals. For example,
                    // mkrTime 2.5 and amp -3.2 give "2.50 usec:   -3.2".
                    lblGetMarkerTime.Text = mkrTime.ToString("##0.00### usec") + ":   " + amp.ToString("##0.0##");
                }
                else lblGetMarkerTime.Text = MSG_FAILED;
            }

            else lblGetMarkerTime.Text = MSG_FAILED;
        }

        /// <summary>
        /// Issues LB_DiagStoreCoeff for the sensor at currAddr. This handler appends no snippet and
        /// updates no label.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int addr = currAddr;
            int rslt = 0;

            rslt = LB_API2_Declarations.LB_DiagStoreCoeff(addr);
        }

        /// <summary>
        /// listBox1 is only appended to by button48_Click, so this is the one place it is emptied.
        /// </summary>
        private void button47_Click(object sender, EventArgs e)
        {
            listBox1.Items.Clear();
        }

        /// <summary>
        /// Reads the diagnostic raw buffer into two 2-element arrays and two 126-element arrays.
        /// The values go to listBox1 and to the clipboard.
        /// </summary>
        private void button48_Click(object sender, EventArgs e)
        {
            string strMsg = "\r\n" +
            "int addr = currAddr;\r\n" +
            "int rslt = 0;\r\n" +
            "double[] LSTmp = new double[2];\r\n" +
            "double[] LSPwr = new double[126];\r\n" +
            "double[] HSTmp = new double[2];\r\n" +
            "double[] HSPwr = new double[126];\r\n" +
            "StringBuilder s = new StringBuilder(\"\");\r\n" +
            "\r\n" +
            "rslt = LB_API2_Declarations.LB_DiagGetRawBuff(addr, LSTmp, LSPwr, HSTmp, HSPwr);\r\n" +
            "if (rslt <= 0)\r\n" +
            "{\r\n" +
            "    listBox1.Items.Add(MSG_FAILED);\r\n" +
            "    return;\r\n" +
            "}\r\n" +
            "s.Append(LSTmp[0].ToString(\"#####0\") + \"\\n\");\r\n" +
            "s.Append(LSTmp[1].ToString(\"#####0\") + \"\\n\");\r\n" +
            "for (long i = 0; i < 126; i++)\r\n" +
            "{\r\n" +
            "    s.Append(LSPwr[i].ToString(\"#####0\") + \"\\n\");\r\n" +
            "    listBox1.Items.Add(LSPwr[i].ToString(\"#####0\"));\r\n" +
            "}\r\n" +
            "s.Append(HSTmp[0].ToString(\"#####0\") + \"\\n\");\r\n" +
            "s.Append(HSTmp[1].ToString(\"#####0\") + \"\\n\");\r\n" +
            "for (long i = 0; i < 126; i++)\r\n" +
            "{\r\n" +
            "    s.Append(HSPwr[i].ToString(\"#####0\") + \"\\n\");\r\n" +
            "    listBox1.Items.Add(HSPwr[i].ToString(\"#####0\"));\r\n" +
            "}\r\n" +
            "Clipboard.Clear();\r\n" +
            "Clipboard.SetText(s.ToString());\r\n";

            int addr,  rslt;
            double[] LSTmp, LSPwr, HSTmp, HSPwr;
            StringBuilder s;
            long i;

            if (this.chkAddCode.Checked && frm != null)
                frm.AppendText(strMsg); // AppendText puts the text at the top of the code window

            addr = currAddr;
            rslt = 0;
            // The arrays are allocated here at fixed sizes and passed as arrays for the native
            // call to fill. Their lengths match the loop bounds of 2 and 126 used below.
            LSTmp = new double[2];
            LSPwr = new double[126];
            HSTmp = new double[2];
            HSPwr = new double[126];
            s = new StringBuilder("");

            // A failed call lists MSG_FAILED and leaves the clipboard as it was.
            rslt = LB_API2_Declarations.LB_DiagGetRawBuff(addr, LSTmp, LSPwr, HSTmp, HSPwr);
            if (rslt <= 0)
            {
                listBox1.Items.Add(MSG_FAILED);
                return;
            }
            // The clipboard text holds 256 lines, one integer each: LSTmp[0], LSTmp[1], the 126
            // LSPwr values, HSTmp[0], HSTmp[1], then the 126 HSPwr values. "#####0" rounds to a
            // whole number, so 23.6 becomes "24".
            s.Append(LSTmp[0].ToString("#####0") + "\n");
            s.Append(LSTmp[1].ToString("#####0") + "\n");
            for (i = 0; i < 126; i++)
            {
                s.Append(LSPwr[i].ToString("#####0") + "\n");
                // Only the power values reach listBox1, 252 items per successful call, and they
                // are added after any items already there.
                listBox1.Items.Add(LSPwr[i].ToString("#####0"));
            }

            s.Append(HSTmp[0].ToString("#####0") + "\n");
            s.Append(HSTmp[1].ToString("#####0") + "\n");
            for (i = 0; i < 126; i++)
            {
                s.Append(HSPwr[i].ToString("#####0") + "\n");
                listBox1.Items.Add(HSPwr[i].ToString("#####0"));
            }
            // Clipboard.SetText rejects an empty string, but s always holds 256 lines by this
            // point, so the call receives non-empty text.
            Clipboard.Clear();
            Clipboard.SetText(s.ToString());
        }

        /// <summary>
        /// Shows the delta time and delta amplitude for the current marker. The amplitude is read
        /// through PP_GetMarkerDeltaAmp only if PP_GetMarkerDeltaTime succeeds.
        /// </summary>
        private void btnGetDeltaMarkerTime_Click(object sender, EventArgs e)
        {
            string strMsg = "\r\n" +
            "int addr = currAddr;\r\n" +
            "int mkrIdx = currMarkerIdx;\r\n" +
            "double mkrDeltaTime = 0.0;\r\n" +
            "int rslt = LB_API2_Declarations.PP_GetMarkerDeltaTime(addr, mkrIdx, ref mkrDeltaTime);\r\n" +
            "if (rslt > 0)\r\n" +
            "{\r\n" +
            "    double deltaAmp = 0.0;\r\n" +
            "    rslt = LB_API2_Declarations.PP_GetMarkerDeltaAmp(addr, mkrIdx, ref deltaAmp);\r\n" +
            "    if (rslt > 0)\r\n" +
            "    {\r\n" +
            "        lblGetDeltaMarkerTime.Text = mkrDeltaTime.ToString(\"##0.00### usec\") + \":   \" + deltaAmp.ToString(\"##0.0##\");\r\n" +
            "    }\r\n" +
            "    else lblGetDeltaMarkerTime.Text = MSG_FAILED;\r\n" +
            "}\r\n" +
            "else lblGetDeltaMarkerTime.Text = MSG_FAILED;\r\n";

            int addr;
            int mkrIdx;
            double mkrDeltaTime;
            int rslt;
            double deltaAmp;


            if (this.chkAddCode.Checked && frm != null)
                frm.AppendText(strMsg); // AppendText puts the text at the top of the code window


            addr = currAddr;
            mkrIdx = currMarkerIdx;
            mkrDeltaTime = 0.0;

            rslt = LB_API2_Declarations.PP_GetMarkerDeltaTime(addr, mkrIdx, ref mkrDeltaTime);
            if (rslt > 0)
            {
                deltaAmp = 0.0;
                rslt = LB_API2_Declarations.PP_GetMarkerDeltaAmp(addr, mkrIdx, ref deltaAmp);

                if (rslt > 0)
                {
                    // For example, a delta time of 0.125 and a delta amplitude of 1.05 display as
                    // "0.125 usec:   1.05".
                    lblGetDeltaMarkerTime.Text = mkrDeltaTime.ToString("##0.00### usec") + ":   " + deltaAmp.ToString("##0.0##");
                }
                else lblGetDeltaMarkerTime.Text = MSG_FAILED;
            }

            else lblGetDeltaMarkerTime.Text = MSG_FAILED;
        }


        /// <summary>
        /// Captures one trace and lists it. The steps run in order: the connection check, sensor
        /// initialization, the trace length query, then the trace read. The first step that fails
        /// writes its message to lblPP_GetTrace and ends the handler.
        /// </summary>
        private void cmdSweep_Click(object sender, EventArgs e)
        {
            string strMsg = "\r\n" +
            "int addr = currAddr;\r\n" +
            "\r\n" +
            "sb = new StringBuilder();\r\n" +
            "lblPP_GetTrace.Text = string.Format(MSG_SENSOR_TRYING_TO_INITALIZE, addr);\r\n" +
            "lblPP_GetTrace.Refresh();\r\n" +
            "if (LB_API2_Declarations.LB_IsSensorConnected_Addr(addr) >= 1)\r\n" +
            "{\r\n" +
            "    if (LB_API2_Declarations.LB_InitializeSensor_Addr(addr) >= 1)\r\n" +
            "    {\r\n" +
            "        int trLen = LB_API2_Declarations.PP_GetTraceLength(addr);\r\n" +
            "        if (trLen > 0)\r\n" +
            "        {\r\n" +
            "            int trUsed = 0;\r\n" +
            "            int rslt;\r\n" +
            "\r\n" +
            "            trAry = new double[trLen];\r\n" +
            "            rslt = LB_API2_Declarations.PP_GetTrace(addr, ref trAry[0], trLen, ref trUsed);\r\n" +
            "            if (rslt >= 1)\r\n" +
            "            {\r\n" +
            "                lblPP_GetTrace.Text = string.Format(MSG_GET_TRACE_SUCCEEDED, addr, trLen, trUsed);\r\n" +
            "                lstPP_GetTrace.Items.Clear();\r\n" +
            "                lstPP_GetTrace.Items.Add(\"  Idx      Amp(dBm)\");\r\n" +
            "                for (int i = 0; i < trUsed; i++)\r\n" +
            "                {\r\n" +
            "                    lstPP_GetTrace.Items.Add(string.Format(\"{0,6:d}{1,12:F3}\", i, trAry[i]));\r\n" +
            "                    sb.Append(i);\r\n" +
            "                    sb.Append('\\t');\r\n" +
            "                    sb.Append(trAry[i]);\r\n" +
            "                    sb.Append('\\n');\r\n" +
            "                }\r\n" +
            "            }\r\n" +
            "            else\r\n" +
            "            {\r\n" +
            "                lblPP_GetTrace.Text = string.Format(MSG_GET_TRACE_ERROR, addr);\r\n" +
            "            }\r\n" +
            "        }\r\n" +
            "        else\r\n" +
            "        {\r\n" +
            "            lblPP_GetTrace.Text = string.Format(MSG_TRACE_LENGTH_ERROR, addr);\r\n" +
            "        }\r\n" +
            "    }\r\n" +
            "    else\r\n" +
            "    {\r\n" +
            "        lblPP_GetTrace.Text = string.Format(MSG_SENSOR_FAILED_INITIALIZATION, addr);\r\n" +
            "    }\r\n" +
            "}\r\n" +
            "else\r\n" +
            "{\r\n" +
            "    lblPP_GetTrace.Text = string.Format(MSG_SENSOR_IS_NOT_CONNECTED, addr);\r\n" +
            "}\r\n";

            int addr, trLen, trUsed, rslt;
            int i;

            if (this.chkAddCode.Checked && frm != null)
                frm.AppendText(strMsg); // AppendText puts the text at the top of the code window

            addr = currAddr;

            // sb is a form field, replaced on every run. After a successful read it holds one
            // "index<TAB>value" line per used trace point.
            sb = new StringBuilder();
            lblPP_GetTrace.Text = string.Format(MSG_SENSOR_TRYING_TO_INITALIZE, addr);
            // Refresh repaints the label at once, so the status text appears before the blocking
            // native calls tie up the UI thread.
            lblPP_GetTrace.Refresh();

            if (LB_API2_Declarations.LB_IsSensorConnected_Addr(addr) >= 1)
            {
                if (LB_API2_Declarations.LB_InitializeSensor_Addr(addr) >= 1)
                {
                    trLen = LB_API2_Declarations.PP_GetTraceLength(addr);
                    // The trLen > 0 guard is needed because trAry[0] is passed by reference below,
                    // and a zero-length array would throw IndexOutOfRangeException.
                    if (trLen > 0)
                    {
                        trUsed = 0;

                        // trAry is a form field, so the latest trace stays available after the
                        // handler returns.
                        trAry = new double[trLen];
                        // The first element is passed by reference with trLen as the capacity.
                        // trUsed receives how many points were filled, which can be fewer than
                        // trLen.
                        rslt = LB_API2_Declarations.PP_GetTrace(addr, ref trAry[0], trLen, ref trUsed);
                        if (rslt >= 1)
                        {
                            lblPP_GetTrace.Text = string.Format(MSG_GET_TRACE_SUCCEEDED, addr, trLen, trUsed);
                            lstPP_GetTrace.Items.Clear();
                            // The header row goes in after Clear, so the list always starts with
                            // column titles followed by trUsed data rows.
                            lstPP_GetTrace.Items.Add("  Idx      Amp(dBm)");

                            for (i = 0; i < trUsed; i++)
                            {
                                // Index 5 with value -20.1234 gives "     5     -20.123": the
                                // index is right-aligned in 6 characters and the value is
                                // right-aligned in 12 characters with 3 decimals.
                                lstPP_GetTrace.Items.Add(string.Format("{0,6:d}{1,12:F3}", i, trAry[i]));
                                //capture the array values in the stringbuilder
                                sb.Append(i);
                                sb.Append('\t');
                                sb.Append(trAry[i]);
                                sb.Append('\n');
                            }
                        }
                        else
                        {
                            lblPP_GetTrace.Text = string.Format(MSG_GET_TRACE_ERROR, addr);
                        }
                    }
                    else
                    {
                        lblPP_GetTrace.Text = string.Format(MSG_TRACE_LENGTH_ERROR, addr);
                    }
                }
                else
                {
                    lblPP_GetTrace.Text = string.Format(MSG_SENSOR_FAILED_INITIALIZATION, addr);
                }
            }
            else
            {
                lblPP_GetTrace.Text = string.Format(MSG_SENSOR_IS_NOT_CONNECTED, addr);
            }
        }
     
        /// <summary>
        /// Runs one diagnostic sweep with randomly chosen settings: a sweep time, a sweep delay and
        /// a delay mode. It then reads a trace and adds one to the pass counter or the fail
        /// counter. A failed setting only changes that setting's label and does not stop the sweep.
        /// It is shared by cmdDiagSweep_Click and tmrContSweep_Tick.
        /// </summary>
        private void TakeASweep()
        {
            string strMsg = "\r\n" +
            "int addr = currAddr;\r\n" +
            "int rslt = 0;\r\n" +
            "\r\n" +
            "int currSwpTimeIndex = (int)((int)(9 - 0 + 1) * VBMath.Rnd() + 0);\r\n" +
            "\r\n" +
            "// set the sweep time randomly            \r\n" +
            "cboSetSweepTime.SelectedIndex = currSwpTimeIndex;\r\n" +
            "int swpTm = Convert.ToInt32(cboSetSweepTime.Items[cboSetSweepTime.SelectedIndex]);\r\n" +
            "rslt = LB_API2_Declarations.PP_SetSweepTime(addr, swpTm);\r\n" +
            "if (rslt < 1)\r\n" +
            "    lblSetSweepTime.Text = MSG_FAILED;\r\n" +
            "else\r\n" +
            "    lblSetSweepTime.Text = MSG_SUCCESS;\r\n" +
            "\r\n" +
            "// set the delay randomly\r\n" +
            "int swpDly = (int)((int)(10000 - 1 + 1) * VBMath.Rnd() + 1);\r\n" +
            "rslt = LB_API2_Declarations.PP_SetSweepDelay(addr, swpDly);\r\n" +
            "if (rslt < 1)\r\n" +
            "    lblPP_SetSweepDelay.Text = MSG_FAILED;\r\n" +
            "else\r\n" +
            "{\r\n" +
            "    lblPP_SetSweepDelay.Text = MSG_SUCCESS;\r\n" +
            "    udPP_SetSweepDelay_Delay.Value = (decimal)swpDly;\r\n" +
            "}\r\n" +
            "\r\n" +
            "// turn the sweep mode off/on randomly\r\n" +
            "int swpMode = (int)((int)(1 - 0 + 1) * VBMath.Rnd());\r\n" +
            "rslt = LB_API2_Declarations.PP_SetSweepDelayMode(addr, swpMode);\r\n" +
            "if (rslt < 1)\r\n" +
            "    lblSetSweepDelayMode.Text = MSG_FAILED;\r\n" +
            "else\r\n" +
            "{\r\n" +
            "    cboSetSweepDelayMode.SelectedIndex = swpMode;\r\n" +
            "    lblSetSweepDelayMode.Text = MSG_SUCCESS;\r\n" +
            "}\r\n" +
            "\r\n" +
            "// now take a sweep\r\n" +
            "lblPP_GetTrace.Text = string.Format(MSG_SENSOR_TRYING_TO_INITALIZE, addr);\r\n" +
            "lblPP_GetTrace.Refresh();\r\n" +
            "if (LB_API2_Declarations.LB_IsSensorConnected_Addr(addr) >= 1)\r\n" +
            "{\r\n" +
            "    if (LB_API2_Declarations.LB_InitializeSensor_Addr(addr) >= 1)\r\n" +
            "    {\r\n" +
            "        int trLen = LB_API2_Declarations.PP_GetTraceLength(addr);\r\n" +
            "        if (trLen > 0)\r\n" +
            "        {\r\n" +
            "            int trUsed = 0;\r\n" +
            "            double val = 0;\r\n" +
            "\r\n" +
            "            trAry = new double[trLen];\r\n" +
            "            rslt = LB_API2_Declarations.PP_GetTrace(addr, ref trAry[0], trLen, ref trUsed);\r\n" +
            "            for (int j = trAry.GetLowerBound(0); j <= trAry.GetUpperBound(0); j++)\r\n" +
            "                val = trAry[j];\r\n" +
            "            if (rslt >= 1)\r\n" +
            "            {\r\n" +
            "                diagSweepPassCntr++;\r\n" +
            "                lblDiagSweepPass.Text = string.Concat(\"Success: \", diagSweepPassCntr.ToString());\r\n" +
            "                lblDiagSweepPass.Refresh();\r\n" +
            "            }\r\n" +
            "            else\r\n" +
            "            {\r\n" +
            "                diagSweepFailCntr++;\r\n" +
            "                lblDiagSweepFail.Text = string.Concat(\"Error: \", diagSweepFailCntr.ToString());\r\n" +
            "                lblDiagSweepFail.Refresh();\r\n" +
            "            }\r\n" +
            "        }\r\n" +
            "        else\r\n" +
            "        {\r\n" +
            "            lblDiagSweepPass.Text = string.Format(MSG_TRACE_LENGTH_ERROR, addr);\r\n" +
            "            lblDiagSweepPass.Refresh();\r\n" +
            "        }\r\n" +
            "    }\r\n" +
            "    else\r\n" +
            "    {\r\n" +
            "        lblDiagSweepPass.Text = string.Format(MSG_SENSOR_FAILED_INITIALIZATION, addr);\r\n" +
            "        lblDiagSweepPass.Refresh();\r\n" +
            "    }\r\n" +
            "}\r\n" +
            "else\r\n" +
            "{\r\n" +
            "    lblDiagSweepPass.Text = string.Format(MSG_SENSOR_IS_NOT_CONNECTED, addr);\r\n" +
            "    lblDiagSweepPass.Refresh();\r\n" +
            "}\r\n";

            int addr;
            int rslt;
            int currSwpTimeIndex;
            int swpTm;
            int swpDly;
            int swpMode;
            int trUsed, j;
            double val;
            int trLen;

            if (this.chkAddCode.Checked && frm != null)
                frm.AppendText(strMsg); // AppendText puts the text at the top of the code window

            addr = currAddr;
            rslt = 0;

            // VBMath.Rnd returns a value in [0, 1), so 10 * Rnd() truncates to an index from 0 to
            // 9. For example, 0.37 gives 3.7, which becomes 3. cboSetSweepTime must therefore hold
            // at least ten items.
            currSwpTimeIndex = (int)((9 - 0 + 1) * Microsoft.VisualBasic.VBMath.Rnd() + 0);

            // set the sweep time randomly            
            cboSetSweepTime.SelectedIndex = currSwpTimeIndex;
            // The selected item is converted to an int sweep time. An item that Convert.ToInt32
            // cannot parse would throw here.
            swpTm = Convert.ToInt32(cboSetSweepTime.Items[cboSetSweepTime.SelectedIndex]);
            rslt = LB_API2_Declarations.PP_SetSweepTime(addr, swpTm);
            if (rslt < 1)
                lblSetSweepTime.Text = MSG_FAILED;
            else
                lblSetSweepTime.Text = MSG_SUCCESS;

            // set the delay randomly
            swpDly = (int)((10000 - 1 + 1) * Microsoft.VisualBasic.VBMath.Rnd() + 1);
            // swpDly ranges from 1 to 10000. For example, Rnd() of 0.5 gives 5000.0 + 1, which
            // becomes 5001.
            rslt = LB_API2_Declarations.PP_SetSweepDelay(addr, swpDly);
            if (rslt < 1)
                lblPP_SetSweepDelay.Text = MSG_FAILED;
            else
            {
                lblPP_SetSweepDelay.Text = MSG_SUCCESS;
                // Assigning Value throws ArgumentOutOfRangeException if swpDly is outside the
                // up-down control's Minimum and Maximum, so its range has to cover 1 to 10000.
                udPP_SetSweepDelay_Delay.Value = swpDly;
            }

            // turn the sweep mode off/on randomly
            swpMode = (int)((1 - 0 + 1) * Microsoft.VisualBasic.VBMath.Rnd());
            // 2 * Rnd() truncates to 0 or 1. For example, 0.73 gives 1.46, which becomes 1. The
            // same value later becomes cboSetSweepDelayMode's index, so that combo needs at least
            // two items.
            rslt = LB_API2_Declarations.PP_SetSweepDelayMode(addr, swpMode);
            if (rslt < 1)
                lblSetSweepDelayMode.Text = MSG_FAILED;
            else
            {
                cboSetSweepDelayMode.SelectedIndex = swpMode;
                lblSetSweepDelayMode.Text = MSG_SUCCESS;
            }

            // now take a sweep
            lblPP_GetTrace.Text = string.Format(MSG_SENSOR_TRYING_TO_INITALIZE, addr);
            // Uses the same connect, initialize and length sequence as cmdSweep_Click. Only a
            // failed trace read increments diagSweepFailCntr, while the earlier failures just
            // write their message into lblDiagSweepPass.
            lblPP_GetTrace.Refresh();
            if (LB_API2_Declarations.LB_IsSensorConnected_Addr(addr) >= 1)
            {
                if (LB_API2_Declarations.LB_InitializeSensor_Addr(addr) >= 1)
                {
                    trLen = LB_API2_Declarations.PP_GetTraceLength(addr);
                    if (trLen > 0)
                    {
                        trUsed = 0;
                        val = 0;

                        // A fresh trAry of trLen elements replaces the field on each sweep. The
                        // loop below reads every slot from 0 to trLen - 1 into val, which ends up
                        // holding the last element.
                        trAry = new double[trLen];
                        rslt = LB_API2_Declarations.PP_GetTrace(addr, ref trAry[0], trLen, ref trUsed);
                        for (j = trAry.GetLowerBound(0); j <= trAry.GetUpperBound(0); j++)
                            val = trAry[j];
                        // Each label is refreshed immediately, so the running totals stay visible
                        // while timer-driven sweeps keep the UI thread busy.
                        if (rslt >= 1)
                        {
                            diagSweepPassCntr++;
                            lblDiagSweepPass.Text = "Success: " + diagSweepPassCntr.ToString();
                            lblDiagSweepPass.Refresh();
                        }
                        else
                        {
                            diagSweepFailCntr++;
                            lblDiagSweepFail.Text = "Error: " + diagSweepFailCntr.ToString();
                            lblDiagSweepFail.Refresh();
                        }
                    }
                    else
                    {
                        lblDiagSweepPass.Text = string.Format(MSG_TRACE_LENGTH_ERROR, addr);
                        lblDiagSweepPass.Refresh();
                    }
                }
                else
                {
                    lblDiagSweepPass.Text = string.Format(MSG_SENSOR_FAILED_INITIALIZATION, addr);
                    lblDiagSweepPass.Refresh();
                }
            }
            else
            {
                lblDiagSweepPass.Text = string.Format(MSG_SENSOR_IS_NOT_CONNECTED, addr);
                lblDiagSweepPass.Refresh();
            }
        }

        /// <summary>
        /// Runs a single diagnostic sweep on demand. rbDiagCont_Click disables this button while
        /// continuous sweeping runs.
        /// </summary>
        private void cmdDiagSweep_Click(object sender, EventArgs e)
        {
            TakeASweep();
        }   

        /// <summary>
        /// Switches back to single-sweep mode. It stops the timer, re-enables the manual sweep
        /// button and zeroes the pass counter.
        /// </summary>
        private void rbDiagSgl_CheckedChanged(object sender, EventArgs e)
        {
            tmrContSweep.Enabled = false;
            cmdDiagSweep.Enabled = true;
            diagSweepPassCntr = 0;
        }

        private void udDiagSweepInterval_ValueChanged(object sender, EventArgs e)
        {
            // The decimal is truncated to whole milliseconds, so 250.7 becomes 250. A Windows
            // Forms Timer rejects an Interval below 1, so the up-down control's minimum must be at
            // least 1.
            tmrContSweep.Interval = (int)udDiagSweepInterval.Value;

        }

        /// <summary>
        /// Each tick runs a full sweep on the UI thread. A sweep that takes longer than the
        /// interval delays the following ticks.
        /// </summary>
        private void tmrContSweep_Tick(object sender, EventArgs e)
        {
            TakeASweep();
        }

        /// <summary>
        /// Starts continuous sweeping. It zeroes both counters and their labels, then enables
        /// tmrContSweep and disables the manual button, so sweeps come only from timer ticks until
        /// rbDiagSgl_CheckedChanged runs.
        /// </summary>
        private void rbDiagCont_Click(object sender, EventArgs e)
        {
            string strMsg = "\r\n" +
           "diagSweepPassCntr = 0;\r\n" +
           "diagSweepFailCntr = 0;\r\n" +
           "lblDiagSweepPass.Text = string.Concat(\" - success: \", diagSweepPassCntr.ToString());\r\n" +
           "lblDiagSweepFail.Text = string.Concat(\" - error: \", diagSweepFailCntr.ToString());\r\n" +
           "tmrContSweep.Enabled = true;\r\n" +
           "cmdDiagSweep.Enabled = false;\r\n";

            if (this.chkAddCode.Checked && frm != null)
                frm.AppendText(strMsg); // AppendText puts the text at the top of the code window

            diagSweepPassCntr = 0;
            diagSweepFailCntr = 0;
            lblDiagSweepPass.Text = " - success: " + diagSweepPassCntr.ToString();
            lblDiagSweepFail.Text = " - error: " + diagSweepFailCntr.ToString();
            tmrContSweep.Enabled = true;
            cmdDiagSweep.Enabled = false;
        }

        /// <summary>
        /// Measures a burst in dBm. The delay and duration come from udBurstDelay and udBurstTime,
        /// and the trigger source from chkBurstTrigExt. The peak, average and minimum go into three
        /// labels.
        /// </summary>
        private void button49_Click(object sender, EventArgs e)
        {
            string strMsg = "\r\n" +
            "int addr = currAddr;\r\n" +
            "int rslt;\r\n" +
            "int dly = (int)udBurstDelay.Value;\r\n" +
            "int tm = (int)udBurstTime.Value;\r\n" +
            "int trgExt = 0;\r\n" +
            "if (chkBurstTrigExt.Checked) trgExt = 1;\r\n" +
            "double pk = -1000.0, avg = -1000.0, min = -1000.0;\r\n" +
            "\r\n" +
            "rslt = LB_API2_Declarations.LB_MeasureBurst_DBM(addr, dly, tm, trgExt, ref pk, ref avg, ref min);\r\n" +
            "if (rslt > 0)\r\n" +
            "{\r\n" +
            "    lblBurstPeak.Text = pk.ToString(\"###0.0####\");\r\n" +
            "    lblBurstAvg.Text = avg.ToString(\"###0.0####\");\r\n" +
            "    lblBurstMin.Text = min.ToString(\"###0.0####\");\r\n" +
            "}\r\n" +
            "else\r\n" +
            "{\r\n" +
            "    lblBurstPeak.Text = \"Error\";\r\n" +
            "    lblBurstAvg.Text = \"Error\";\r\n" +
            "    lblBurstMin.Text = \"Errlr\";\r\n" +
            "}\r\n";

            int addr;
            int rslt;
            int dly;
            int tm;
            int trgExt;
            double pk, avg, min;

            if (this.chkAddCode.Checked && frm != null)
                frm.AppendText(strMsg); // AppendText puts the text at the top of the code window

            addr = currAddr;
            // The casts from decimal truncate toward zero, so an up-down value of 12.9 is sent as
            // 12.
            dly = (int)udBurstDelay.Value;
            tm = (int)udBurstTime.Value;
            trgExt = 0;
            // The trigger flag is 1 for an external trigger when the box is checked, and 0
            // otherwise.
            if (chkBurstTrigExt.Checked) trgExt = 1;
            // All three outputs start at -1000 because C# requires ref arguments to be definitely
            // assigned before LB_MeasureBurst_DBM receives them.
            pk = -1000;
            avg = -1000;
            min = -1000;

            rslt = LB_API2_Declarations.LB_MeasureBurst_DBM(addr, dly, tm, trgExt, ref pk, ref avg, ref min);

            if (rslt > 0)
            {
                // "###0.0####" keeps between one and five decimals. For example, -23.123456 shows
                // as "-23.12346".
                lblBurstPeak.Text = pk.ToString("###0.0####");
                lblBurstAvg.Text = avg.ToString("###0.0####");
                lblBurstMin.Text = min.ToString("###0.0####");
            }
            else
            {
                lblBurstPeak.Text = "Error";
                lblBurstAvg.Text = "Error";
                lblBurstMin.Text = "Error";

            }



        }

        /// <summary>
        /// Reads the sensor's time-out value through PP_GetTimeOut and shows it. MSG_FAILED appears
        /// if the result is below 1.
        /// </summary>
        private void btnPP_GetTimeOut_Click(object sender, System.EventArgs e)
        {
            string strMsg = "\r\n" +
            "int addr = currAddr;\r\n" +
            "int timeOut = 0;\r\n" +
            "int rslt = LB_API2_Declarations.PP_GetTimeOut(addr, ref timeOut);\r\n" +
            "if (rslt < 1)\r\n" +
            "    lblPP_GetTimeOut.Text = MSG_FAILED;\r\n" +
            "else\r\n" +
            "{\r\n" +
            "    lblPP_GetTimeOut.Text = timeOut.ToString();\r\n" +
            "}\r\n";

            int addr;
            int rslt;
            int timeOut;

            if (this.chkAddCode.Checked && frm != null)
                frm.AppendText(strMsg); // AppendText puts the text at the top of the code window

            addr = currAddr;
            timeOut = 0;

            rslt = LB_API2_Declarations.PP_GetTimeOut(addr, ref timeOut);
            if (rslt < 1)
                lblPP_GetTimeOut.Text = MSG_FAILED;
            else
            {
                lblPP_GetTimeOut.Text = timeOut.ToString();
            }
        }

        /// <summary>
        /// Sends the time-out from udPP_SetTimeOut, truncated to an int, to PP_SetTimeOut.
        /// </summary>
        private void btnPP_SetTimeOut_Click(object sender, System.EventArgs e)
        {
            string strMsg = "\r\n" +
            "int addr = currAddr;\r\n" +
            "int timeOut = (int)udPP_SetTimeOut.Value;\r\n" +
            "int rslt = LB_API2_Declarations.PP_SetTimeOut(addr, timeOut);\r\n" +
            "if (rslt < 1)\r\n" +
            "    lblPP_SetTimeOut.Text = MSG_FAILED;\r\n" +
            "else\r\n" +
            "    lblPP_SetTimeOut.Text = timeOut.ToString();\r\n";
            int addr;
            int rslt;
            int timeOut;

            if (this.chkAddCode.Checked && frm != null)
                frm.AppendText(strMsg); // AppendText puts the text at the top of the code window

            addr = currAddr;

            timeOut = (int)udPP_SetTimeOut.Value;

            rslt = LB_API2_Declarations.PP_SetTimeOut(addr, timeOut);
            if (rslt < 1)
                lblPP_SetTimeOut.Text = MSG_FAILED;
            else
                lblPP_SetTimeOut.Text = timeOut.ToString();

        }

        /// <summary>
        /// Creates the code window once, links it back to this form through MainForm, and shows it.
        /// Later clicks reuse the same frm instance.
        /// </summary>
        private void button50_Click(object sender, EventArgs e)
        {
            if (frm == null)
            {
                frm = new frmCode();
                frm.MainForm = this;
                
            }
            frm.Show();
        }

        /// <summary>
        /// Checking the box opens the code window by simulating a click on button50, so frm exists
        /// before later handlers append snippets. Unchecking the box does nothing here.
        /// </summary>
        private void chkAddCode_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkAddCode.Checked )
                button50.PerformClick();   
        }
    }
}
