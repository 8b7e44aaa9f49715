/*
 * Event handlers for one tab of the RgrTest_Tabbed form that drive a device through static
 * LB_API2_Declarations calls: trace checks and measurements, the trigger edge, a trace plot, and
 * per-gate settings and measurements. Each button handler runs in the same order: it builds a
 * verbatim copy of the code it is about to run, appends that text to frm when chkAddCode is ticked
 * and frm exists, then makes the calls and writes either a formatted value or MSG_FAILED to its
 * own label. The handlers share form state instead of passing values. currAddr gives the device
 * address, currMarkerIdx the marker, currGateIdx the gate (kept in step with udGateIdx by its
 * ValueChanged handler), and trAry the samples the draw handler plots. Return codes are not tested
 * the same way in every handler, so one return value can count as success in one place and as
 * failure in another.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelriLia
{
    public partial class RgrTest_Tabbed : System.Windows.Forms.Form
    {
        /// <summary>
        /// Asks the driver whether marker currMarkerIdx on the device at currAddr is at a valid
        /// position. The call's return and the valid flag are checked separately, so a return of
        /// zero or less shows MSG_FAILED whatever valid holds, and any nonzero valid, not only 1,
        /// reads as Valid.
        /// </summary>
        private void btnPP_MarkerPosIsValid_Click(object sender, EventArgs e)
        {
            // Because the string is verbatim, each doubled quote inside it comes out as a single
            // quote mark in the text sent to the viewer.
            string code = @"
int addr = currAddr;
int mkrIdx = currMarkerIdx;
int valid = 0;
int rslt = LB_API2_Declarations.PP_MarkerPosIsValid(addr, mkrIdx, ref valid);
if (rslt <= 0)
    lblPP_MarkerPosIsValid.Text = MSG_FAILED;
else if (valid == 0)
    lblPP_MarkerPosIsValid.Text = ""Pos = Invalid"";
else
    lblPP_MarkerPosIsValid.Text = ""Pos = Valid"";
";
            // The code text goes to the viewer before the driver is called, so it is shown even
            // when the call then fails.
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(code);

            int addr = currAddr;
            int mkrIdx = currMarkerIdx;
            int valid = 0;
            int rslt = LB_API2_Declarations.PP_MarkerPosIsValid(addr, mkrIdx, ref valid);
            // The valid flag is looked at only after a positive return; a zero or negative return
            // takes the failure branch first.
            if (rslt <= 0)
                lblPP_MarkerPosIsValid.Text = MSG_FAILED;
            else if (valid == 0)
                lblPP_MarkerPosIsValid.Text = "Pos = Invalid";
            else
                lblPP_MarkerPosIsValid.Text = "Pos = Valid";
        }
        /// <summary>
        /// Plots trAry as a line graph on pbTrace with a dotted grid. Sample index maps to X and
        /// sample value to Y over a fixed window from 20 down to -80 dBm, so values outside that
        /// window fall beyond the control's edges and are not visible.
        /// </summary>
        private void btnDraw_Click(object sender, System.EventArgs e)
        {
            // The sample text differs a little from the code that runs below: it omits the
            // negative grid pen width and uses a different message format in places.
            string code = @"
btnDraw_Click(object sender, EventArgs e)
{
    try
    {
        Graphics gr = pbTrace.CreateGraphics();
        Pen pn = new Pen(Color.Black);
        Pen pn_gray = new Pen(Color.Gray);
    
        gr.Clear(pbTrace.BackColor);
        gr.TranslateTransform((float)0, (float)-20, MatrixOrder.Append);
        gr.ScaleTransform((float)pbTrace.Width / (float)trAry.GetLength(0), (float)pbTrace.Height / (float)-100.0, MatrixOrder.Append);
        PointF[] t = new PointF[trAry.GetLength(0)];
        for (int i = 0; i < trAry.GetLength(0); i++)
        {
            t[i].X = (float)i;
            t[i].Y = (float)trAry[i];
        }
        gr.DrawLines(pn, t);
        pn.DashStyle = DashStyle.Dot;
        // draw horizontal lines
        pn_gray.DashPattern = new float[] { (float)(trAry.Length) / 200.0F, (float)(trAry.Length) / 200.0F };
        float lvl = (float)0.0;
        for (int i = 1; i < 10; i++)
        {
            lvl = (float)20.0 - (float)i * (float)10.0;
            gr.DrawLine(pn_gray, (float)0.0, lvl, (float)trAry.GetLength(0), lvl);
        }
        // draw vertial lines
        pn_gray.DashPattern = new float[] { 1.0F, 1.0F };
        float incr = (float)trAry.GetLength(0) / (float)10.0;
        for (int i = 1; i < 10; i++)
        {
            gr.DrawLine(pn_gray, incr * (float)i, (float)20.0, incr * (float)i, (float)-80.0);
        }
        pn.Dispose();
        pn_gray.Dispose();
        gr.Dispose();
    }
    catch (Exception)
    {
        MessageBox.Show(""Error occurred while drawing trace...did you take a trace?"");
    }
}
";
            // As in every handler here, the sample text is appended only when the checkbox is
            // ticked and the viewer form exists; the drawing runs either way.
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(code);
            // If no trace has been captured, trAry access throws and lands in the catch below; the
            // graphics and pens are disposed in finally either way.
            Graphics gr = null;
            // Declared outside the try so the finally block can reach them; each stays null if an
            // earlier step throws, and the null checks in finally allow for that.
            Pen pn = null, pn_gray = null;
            try
            {
                // Drawing goes straight onto the control surface rather than through Paint, so the
                // plot lasts only until the picture box is next repainted.
                gr = pbTrace.CreateGraphics();
                pn = new Pen(Color.Black);
                pn_gray = new Pen(Color.Gray);
                // Clearing first removes any earlier plot, because each click redraws everything
                // on the same surface.
                gr.Clear(pbTrace.BackColor);
                // The shift is applied before the scale, so it is measured in dBm, not in pixels;
                // swapping the two calls or the MatrixOrder would move the 20 dBm line off the
                // top.
                gr.TranslateTransform(0.0f, -20.0f, System.Drawing.Drawing2D.MatrixOrder.Append);
                // Appended after the translate, so a trace value y lands at (y - 20) * (Height /
                // -100): 20 dBm maps to the top edge, -80 dBm to the bottom, and higher power
                // plots higher. X is stretched so trAry.GetLength(0) samples span the full width.
                gr.ScaleTransform((float)pbTrace.Width / (float)trAry.GetLength(0), 
                    pbTrace.Height / -100.0f, 
                    System.Drawing.Drawing2D.MatrixOrder.Append);
                // One point per sample, with the sample index as X and the value as Y, both in the
                // transformed dBm/sample space set up above.
                PointF[] t = new PointF[trAry.GetLength(0)];
                // Indexing trAry with a single index shows it is one-dimensional, so GetLength(0)
                // equals trAry.Length, which the dash pattern uses below.
                for (int i = 0; i < trAry.GetLength(0); i++)
                {
                    t[i].X = (float)i;
                    t[i].Y = (float)trAry[i];
                }
                // DrawLines joins consecutive points, so a trace of N samples is drawn as N - 1
                // connected segments.
                gr.DrawLines(pn, t);
                // This style is set after the trace has been drawn, and the pen is not used again,
                // so it changes nothing on the plot.
                pn.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                float lvl = 0.0f;
                // A negative width is kept by GDI+ as a thin line that does not scale with the
                // transform, so the grid stays one pixel wide despite the large X scale.
                pn_gray.Width = -1;
                // The dash lengths are given in pen widths, so the pattern is tied to the trace
                // length: a trace of 1000 samples gives dashes and gaps of 5 units each.
                pn_gray.DashPattern = new float[] { trAry.Length / 200.0f, trAry.Length / 200.0f };
                // Nine levels from 10 down to -70 dBm in 10 dB steps; the 20 and -80 dBm edges of
                // the plot are left undrawn.
                for (int i = 1; i < 10; i++)
                {
                    lvl = 20.0f - i * 10.0f;
                    // Each level line spans X from 0 to the sample count, which the scale
                    // transform stretches across the full width.
                    gr.DrawLine(pn_gray, 0.0f, lvl, trAry.GetLength(0), lvl);
                }
                // The vertical lines use a fixed 1:1 dash pattern instead of the length-based
                // pattern used for the horizontal lines.
                pn_gray.DashPattern = new float[] { 1f, 1f };
                // Nine vertical lines split the trace into tenths; with 1000 samples they fall at
                // 100, 200 ... 900.
                float incr = (float)trAry.GetLength(0) / 10.0f;
                // The loop runs for i = 1 to 9 only, so no line is drawn at X = 0 or at the right
                // edge.
                for (int i = 1; i < 10; i++)
                {
                    // The lines run from 20 to -80 dBm, the same range the transform maps onto the
                    // full picture box height.
                    gr.DrawLine(pn_gray, incr * i, 20, incr * i, -80);
                }
            }
            catch (Exception)
            {
                // Every exception raised in the drawing steps, not only one caused by a missing
                // trace, ends up in this same message.
                MessageBox.Show("Error occurred while drawing trace...did you take a trace?");
            }
            finally
            {
                // Each object is disposed only if it was created, so a failure part way through
                // still releases whatever was already allocated.
                if (pn != null) pn.Dispose();
                if (pn_gray != null) pn_gray.Dispose();
                if (gr != null) gr.Dispose();
            }
        }
        /// <summary>
        /// Reads the average power of the current trace and shows it in dBm to three decimals.
        /// avgPwr starts at 0.0, and the label never shows that starting value because a zero
        /// return takes the failure branch.
        /// </summary>
        private void btnPP_GetTraceAvgPower_Click(object sender, EventArgs e)
        {
            string code = @"
int addr = currAddr;
double avgPwr = 0.0;
int rslt = LB_API2_Declarations.PP_GetTraceAvgPower(addr, ref avgPwr);
if (rslt != 0)
    lblPP_GetTraceAvgPower.Text = string.Format(""{0:F3} dBm"", avgPwr);
else
    lblPP_GetTraceAvgPower.Text = MSG_FAILED;
";
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(code);
            // currAddr is read at click time, so the call goes to whatever address the form holds
            // at that moment.
            int addr = currAddr;
            double avgPwr = 0.0;
            int rslt = LB_API2_Declarations.PP_GetTraceAvgPower(addr, ref avgPwr);
            // A nonzero return counts as success for these trace reads, so a negative return would
            // also be treated as success; the gate handlers below accept only positive values.
            if (rslt != 0)
                lblPP_GetTraceAvgPower.Text = string.Format("{0:F3} dBm", avgPwr);
            else
                lblPP_GetTraceAvgPower.Text = MSG_FAILED;

        }

        /// <summary>
        /// Same flow as the average-power read, for the pulse power. For example, a returned
        /// -3.14159 shows as "-3.142 dBm".
        /// </summary>
        private void btnPP_GetTracePulsePower_Click(object sender, EventArgs e)
        {
            string code = @"
int addr = currAddr;
double plsPwr = 0.0;
int rslt = LB_API2_Declarations.PP_GetTracePulsePower(addr, ref plsPwr);
if (rslt != 0)
    lblPP_GetTracePulsePower.Text = string.Format(""{0:F3} dBm"", plsPwr);
else
    lblPP_GetTracePulsePower.Text = MSG_FAILED;
";
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(code);

            int addr = currAddr;
            double plsPwr = 0.0;
            int rslt = LB_API2_Declarations.PP_GetTracePulsePower(addr, ref plsPwr);
            if (rslt != 0)
                lblPP_GetTracePulsePower.Text = string.Format("{0:F3} dBm", plsPwr);
            else
                lblPP_GetTracePulsePower.Text = MSG_FAILED;
        }

        /// <summary>
        /// Same flow as the other trace reads, but the crest factor is labelled in dB rather than
        /// dBm.
        /// </summary>
        private void btnPP_GetTraceCrestFactor_Click(object sender, EventArgs e)
        {
            string code = @"
int addr = currAddr;
double crFactor = 0.0;
int rslt = LB_API2_Declarations.PP_GetTraceCrestFactor(addr, ref crFactor);
if (rslt != 0)
    lblPP_GetTraceCrestFactor.Text = string.Format(""{0:F3} dB"", crFactor);
else
    lblPP_GetTraceCrestFactor.Text = MSG_FAILED;
";
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(code);

            int addr = currAddr;
            double crFactor = 0.0;
            int rslt = LB_API2_Declarations.PP_GetTraceCrestFactor(addr, ref crFactor);
            if (rslt != 0)
                lblPP_GetTraceCrestFactor.Text = string.Format("{0:F3} dB", crFactor);
            else
                lblPP_GetTraceCrestFactor.Text = MSG_FAILED;
        }

        /// <summary>
        /// Same flow again, for the trace peak power, shown in dBm to three decimals.
        /// </summary>
        private void btnPP_GetTracePkPwr_Click(object sender, EventArgs e)
        {
            string code = @"
int addr = currAddr;
double pkPwr = 0.0;
int rslt = LB_API2_Declarations.PP_GetTracePkPwr(addr, ref pkPwr);
if (rslt != 0)
    lblPP_GetTracePkPwr.Text = string.Format(""{0:F3} dBm"", pkPwr);
else
    lblPP_GetTracePkPwr.Text = MSG_FAILED;
";
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(code);

            int addr = currAddr;
            double pkPwr = 0.0;
            int rslt = LB_API2_Declarations.PP_GetTracePkPwr(addr, ref pkPwr);
            if (rslt != 0)
                lblPP_GetTracePkPwr.Text = string.Format("{0:F3} dBm", pkPwr);
            else
                lblPP_GetTracePkPwr.Text = MSG_FAILED;
        }

        /// <summary>
        /// The driver value is multiplied by 100 before formatting, so it is treated as a fraction.
        /// For example, 0.25 shows as "25.000 %".
        /// </summary>
        private void btnPP_GetTraceDC_Click(object sender, EventArgs e)
        {
            string code = @"
int addr = currAddr;
double DC = 0.0;
int rslt = LB_API2_Declarations.PP_GetTraceDC(addr, ref DC);
if (rslt != 0)
    lblPP_GetTraceDC.Text = string.Format(""{0:F3} %"", DC * 100.0);
else
    lblPP_GetTraceDC.Text = MSG_FAILED;
";
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(code);

            int addr = currAddr;
            double DC = 0.0;
            int rslt = LB_API2_Declarations.PP_GetTraceDC(addr, ref DC);
            if (rslt != 0)
                lblPP_GetTraceDC.Text = string.Format("{0:F3} %", DC * 100);
            else
                lblPP_GetTraceDC.Text = MSG_FAILED;
        }

        /// <summary>
        /// Sends the edge chosen in the combo box and reports only whether the driver accepted it.
        /// Unlike the gate-mode set, nothing is read back to confirm it.
        /// </summary>
        private void btnPP_SetTriggerEdge_Click(object sender, EventArgs e)
        {
            string code = @"
int addr = currAddr;
LB_API2_Declarations.TRIGGER_EDGE trEdge = (LB_API2_Declarations.TRIGGER_EDGE)cboPP_SetTriggerEdge.SelectedIndex;
int rslt = LB_API2_Declarations.PP_SetTriggerEdge(addr, trEdge);
if (rslt < 1)
    lblPP_SetTriggerEdge.Text = MSG_FAILED;
else
    lblPP_SetTriggerEdge.Text = MSG_SUCCESS;
";
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(code);

            int addr = currAddr;
            // The combo box index is cast straight to the enum, so the order of its items must
            // match the TRIGGER_EDGE values; with nothing selected the index is -1.
            LB_API2_Declarations.TRIGGER_EDGE trEdge =
                (LB_API2_Declarations.TRIGGER_EDGE)cboPP_SetTriggerEdge.SelectedIndex;
            int rslt = LB_API2_Declarations.PP_SetTriggerEdge(addr, trEdge);
            // For an int return, rslt < 1 is the same test as the rslt <= 0 used by the gate
            // handlers.
            if (rslt < 1)
                lblPP_SetTriggerEdge.Text = MSG_FAILED;
            else
                lblPP_SetTriggerEdge.Text = MSG_SUCCESS;
        }

        /// <summary>
        /// The edge is shown by its enum member name via ToString; a value that matches no member
        /// would show as its number.
        /// </summary>
        private void btnPP_GetTriggerEdge_Click(object sender, EventArgs e)
        {
            string code = @"
int addr = currAddr;
LB_API2_Declarations.TRIGGER_EDGE trEdge = LB_API2_Declarations.TRIGGER_EDGE.POSITIVE;
int rslt = LB_API2_Declarations.PP_GetTriggerEdge(addr, ref trEdge);
if (rslt < 1)
    lblPP_GetTriggerEdge.Text = MSG_FAILED;
else
    lblPP_GetTriggerEdge.Text = trEdge.ToString();
";
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(code);

            int addr = currAddr;
            // POSITIVE is only a starting value; the label shows it only when the driver reports
            // success.
            LB_API2_Declarations.TRIGGER_EDGE trEdge = LB_API2_Declarations.TRIGGER_EDGE.POSITIVE;
            int rslt = LB_API2_Declarations.PP_GetTriggerEdge(addr, ref trEdge);
            if (rslt < 1)
                lblPP_GetTriggerEdge.Text = MSG_FAILED;
            else
                lblPP_GetTriggerEdge.Text = trEdge.ToString();
        }

        private void udGateIdx_ValueChanged(object sender, EventArgs e)
        {
            // Every gate handler reads currGateIdx, so the up-down control sets which gate the
            // later buttons act on.
            currGateIdx = (int)udGateIdx.Value;
        }

        /// <summary>
        /// Prepares the analysis used by the gate buttons and reports one combined result for three
        /// driver calls. Its two settings come from up-down controls whose names mention GetPeaks.
        /// </summary>
        private void btnPP_CurrTrace2AnalysisTrace_Gates_Click(object sender, EventArgs e)
        {
            string code = @"
double a = 0;
int addr = currAddr;
int rslt = LB_API2_Declarations.PP_CurrTrace2AnalysisTrace(addr, ref a, -1);
if (rslt > 0)
{
    double pkExCrit = (double)udPP_GetPeaks_Idx_PkCrit_Gates.Value;
    double measThresh = (double)udPP_GetPeaks_Idx_MeasThresh_Gates.Value;
    int critRslt = LB_API2_Declarations.LB_SetPulseCriteria(addr, pkExCrit);
    rslt = LB_API2_Declarations.PP_SetMeasurementThreshold(addr, measThresh);
    if (rslt < 0 || critRslt < 0)
        lblPP_CurrTrace2AnalysisTrace_Gates.Text = MSG_FAILED;
    else
        lblPP_CurrTrace2AnalysisTrace_Gates.Text = MSG_SUCCESS;
}
else
    lblPP_CurrTrace2AnalysisTrace_Gates.Text = MSG_FAILED;
";
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(code);
            double a = 0;
            int addr = currAddr;
            // Copies the current trace into the analysis trace before the pulse criteria and
            // threshold are set, so the gate measurements work on this capture.
            int rslt = LB_API2_Declarations.PP_CurrTrace2AnalysisTrace(addr, ref a, -1);
            // The two set calls run only when the copy succeeds; a copy result of zero or less
            // skips them and shows MSG_FAILED.
            if (rslt > 0)
            {
                double pkExCrit = (double)udPP_GetPeaks_Idx_PkCrit_Gates.Value;
                double measThresh = (double)udPP_GetPeaks_Idx_MeasThresh_Gates.Value;
                // The criteria result is kept in its own variable because rslt is reused for the
                // threshold call; both results are checked together below.
                int critRslt = LB_API2_Declarations.LB_SetPulseCriteria(addr, pkExCrit);
                rslt = LB_API2_Declarations.PP_SetMeasurementThreshold(addr, measThresh);
                // Here only a negative return counts as failure, so a zero from either set call
                // still shows MSG_SUCCESS, unlike the copy call above, where zero fails.
                if (rslt < 0 || critRslt < 0)
                    lblPP_CurrTrace2AnalysisTrace_Gates.Text = MSG_FAILED;
                else
                    lblPP_CurrTrace2AnalysisTrace_Gates.Text = MSG_SUCCESS;
            }
            else
                lblPP_CurrTrace2AnalysisTrace_Gates.Text = MSG_FAILED;
        }

        /// <summary>
        /// Sets and then verifies the mode of gate currGateIdx in three steps: a set, a read-back
        /// and a comparison. Any of the three can end the handler with MSG_FAILED.
        /// </summary>
        private void btnPP_SetGateMode_Click(object sender, EventArgs e)
        {
            string code = @"
int addr = currAddr;
int gateIdx = currGateIdx;
// do a set
LB_API2_Declarations.GATE_MODE gateMode = (LB_API2_Declarations.GATE_MODE)cboPP_SetGateMode_Mode.SelectedIndex;
int rslt = LB_API2_Declarations.PP_SetGateMode(addr, gateIdx, gateMode);
if (rslt <= 0)
{
    lblPP_SetGateMode.Text = MSG_FAILED;
    return;
}
// do a get
LB_API2_Declarations.GATE_MODE chkGateMode = LB_API2_Declarations.GATE_MODE.GATE_OFF;
rslt = LB_API2_Declarations.PP_GetGateMode(addr, gateIdx, ref chkGateMode);
if (rslt <= 0)
{
    lblPP_SetGateMode.Text = MSG_FAILED;
    return;
}
// compare the values and report the result
if (gateMode == chkGateMode)
    lblPP_SetGateMode.Text = MSG_SUCCESS + "": "" + chkGateMode.ToString();
else
    lblPP_SetGateMode.Text = MSG_FAILED;
";
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(code);
            int addr = currAddr;
            int gateIdx = currGateIdx;
            // do a set
            LB_API2_Declarations.GATE_MODE gateMode = (LB_API2_Declarations.GATE_MODE)cboPP_SetGateMode_Mode.SelectedIndex;
            // As with the trigger edge, the combo box index is cast straight to the enum, so the
            // order of the items must match the GATE_MODE values.
            int rslt = LB_API2_Declarations.PP_SetGateMode(addr, gateIdx, gateMode);
            if (rslt <= 0)
            {
                lblPP_SetGateMode.Text = MSG_FAILED;
                // Returning early keeps the read-back from running after a failed set, so the
                // label shows a single failure.
                return;
            }
            // do a get
            LB_API2_Declarations.GATE_MODE chkGateMode = LB_API2_Declarations.GATE_MODE.GATE_OFF;
            rslt = LB_API2_Declarations.PP_GetGateMode(addr, gateIdx, ref chkGateMode);
            if (rslt <= 0)
            {
                lblPP_SetGateMode.Text = MSG_FAILED;
                return;
            }
            // compare the values and report the result
            if (gateMode == chkGateMode)
                lblPP_SetGateMode.Text = "Success: " + chkGateMode.ToString();
            else
                lblPP_SetGateMode.Text = MSG_FAILED;
        }

        /// <summary>
        /// Both outcomes of a successful call start with "Success", so the label tells a failed
        /// driver call apart from a gate position that is merely invalid.
        /// </summary>
        private void btnGatePositionIsValid_Click(object sender, EventArgs e)
        {
            string code = @"
int addr = currAddr;
int gateIdx = currGateIdx;
int valid = 0;
int rslt = LB_API2_Declarations.PP_GatePositionIsValid(addr, gateIdx, ref valid);
if (rslt <= 0)
{
    lblGatePositionIsValid.Text = MSG_FAILED;
    return;
}
if (valid == 0)
    lblGatePositionIsValid.Text = ""Success: Invalid"";
else
    lblGatePositionIsValid.Text = ""Success: Valid"";
";
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(code);
            int addr = currAddr;
            int gateIdx = currGateIdx;
            int valid = 0;
            int rslt = LB_API2_Declarations.PP_GatePositionIsValid(addr, gateIdx, ref valid);
            if (rslt <= 0)
            {
                lblGatePositionIsValid.Text = MSG_FAILED;
                return;
            }
            if (valid == 0)
                lblGatePositionIsValid.Text = "Success: Invalid";
            else
                lblGatePositionIsValid.Text = "Success: Valid";

        }

        /// <summary>
        /// Reads the end position of the current gate as a trace index and shows it with {0:D}. For
        /// example, 512 shows as MSG_SUCCESS followed by ": Pos = 512".
        /// </summary>
        private void btnEndPos_Click(object sender, EventArgs e)
        {
            string code = @"
int addr = currAddr;
int gateIdx = currGateIdx;
int trIdx = -1;
int rslt = LB_API2_Declarations.PP_GetGateEndPosition(addr, gateIdx, ref trIdx);
if (rslt <= 0)
{
    lblEndPos.Text = MSG_FAILED;
    return;
}
else
    lblEndPos.Text = MSG_SUCCESS + string.Format("": Pos = {0:D}"", trIdx);
";
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(code);
            int addr = currAddr;
            int gateIdx = currGateIdx;
            // -1 marks "not filled in"; on failure the early return means it is never displayed.
            int trIdx = -1;
            int rslt = LB_API2_Declarations.PP_GetGateEndPosition(addr, gateIdx, ref trIdx);
            if (rslt <= 0)
            {
                lblEndPos.Text = MSG_FAILED;
                return;
            }
            else
                lblEndPos.Text = MSG_SUCCESS + string.Format(": Pos = {0:D}", trIdx);
        }

        /// <summary>
        /// Sets the gate end position from udGateEndPosition_Pos. Unlike the combined start/end
        /// button, it does not read the value back, so the label shows only whether the driver
        /// accepted it.
        /// </summary>
        private void btnGateEndPosition_Click(object sender, EventArgs e)
        {
            string code = @"
int addr = currAddr;
int gateIdx = currGateIdx;
int trIdx = (int)udGateEndPosition_Pos.Value;
int rslt = LB_API2_Declarations.PP_SetGateEndPosition(addr, gateIdx, trIdx);
if (rslt <= 0)
{
    lblGateEndPosition.Text = MSG_FAILED;
    return;
}
else
    lblGateEndPosition.Text = MSG_SUCCESS;
";
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(code);
            int addr = currAddr;
            int gateIdx = currGateIdx;
            // The decimal up-down value is truncated to int, so the control's range must stay
            // within int.
            int trIdx = (int)udGateEndPosition_Pos.Value;
            int rslt = LB_API2_Declarations.PP_SetGateEndPosition(addr, gateIdx, trIdx);
            if (rslt <= 0)
            {
                lblGateEndPosition.Text = MSG_FAILED;
                return;
            }
            else
                lblGateEndPosition.Text = MSG_SUCCESS;
        }

        /// <summary>
        /// Mirror of the end-position read, for the gate's start index, with the same -1 starting
        /// value and early return.
        /// </summary>
        private void btnStartPos_Click(object sender, EventArgs e)
        {
            string code = @"
int addr = currAddr;
int gateIdx = currGateIdx;
int trIdx = -1;
int rslt = LB_API2_Declarations.PP_GetGateStartPosition(addr, gateIdx, ref trIdx);
if (rslt <= 0)
{
    lblStartPos.Text = MSG_FAILED;
    return;
}
else
    lblStartPos.Text = MSG_SUCCESS + string.Format("": Pos = {0:D}"", trIdx);
";
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(code);
            int addr = currAddr;
            int gateIdx = currGateIdx;
            int trIdx = -1;
            int rslt = LB_API2_Declarations.PP_GetGateStartPosition(addr, gateIdx, ref trIdx);
            if (rslt <= 0)
            {
                lblStartPos.Text = MSG_FAILED;
                return;
            }
            else
                lblStartPos.Text = MSG_SUCCESS + string.Format(": Pos = {0:D}", trIdx);

        }

        /// <summary>
        /// Mirror of the end-position set, taking the start index from udGateStartPosition_Pos and
        /// not reading it back.
        /// </summary>
        private void btnGateStartPosition_Click(object sender, EventArgs e)
        {
            string code = @"
int addr = currAddr;
int gateIdx = currGateIdx;
int trIdx = (int)udGateStartPosition_Pos.Value;
int rslt = LB_API2_Declarations.PP_SetGateStartPosition(addr, gateIdx, trIdx);
if (rslt <= 0)
{
    lblGateStartPosition.Text = MSG_FAILED;
    return;
}
else
    lblGateStartPosition.Text = MSG_SUCCESS;
";
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(code);
            int addr = currAddr;
            int gateIdx = currGateIdx;
            int trIdx = (int)udGateStartPosition_Pos.Value;
            int rslt = LB_API2_Declarations.PP_SetGateStartPosition(addr, gateIdx, trIdx);
            if (rslt <= 0)
            {
                lblGateStartPosition.Text = MSG_FAILED;
                return;
            }
            else
                lblGateStartPosition.Text = MSG_SUCCESS;
        }

        /// <summary>
        /// Sends both positions in one call, then reads both back; either call returning zero or
        /// less stops the handler with MSG_FAILED. For example, if start 100 and end 400 are
        /// accepted unchanged, the label reads MSG_SUCCESS followed by ": 100 400".
        /// </summary>
        private void btnStartEndPos_Click(object sender, EventArgs e)
        {
            string code = @"
int addr = currAddr;
int gateIdx = currGateIdx;
int trSttIdx = (int)udStartEndPos_Start.Value;
int trStpIdx = (int)udStartEndPos_End.Value;
int rslt = LB_API2_Declarations.PP_SetGateStartEndPosition(addr, gateIdx, trSttIdx, trStpIdx);
if (rslt <= 0)
{
    lblStartEndPos.Text = MSG_FAILED;
    return;
}
int chkTrSttIdx = -1;
int chkTrStpIdx = -1;
rslt = LB_API2_Declarations.PP_GetGateStartEndPosition(addr, gateIdx, ref chkTrSttIdx, ref chkTrStpIdx);
if (rslt <= 0)
{
    lblStartEndPos.Text = MSG_FAILED;
    return;
}
else
    lblStartEndPos.Text = MSG_SUCCESS + string.Format("": {0:D} {1:D}"", chkTrSttIdx, chkTrStpIdx);
";
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(code);
            int addr = currAddr;
            int gateIdx = currGateIdx;
            int trSttIdx = (int)udStartEndPos_Start.Value;
            int trStpIdx = (int)udStartEndPos_End.Value;
            int rslt = LB_API2_Declarations.PP_SetGateStartEndPosition(addr, gateIdx, trSttIdx, trStpIdx);
            if (rslt <= 0)
            {
                lblStartEndPos.Text = MSG_FAILED;
                return;
            }
            // These -1 starting values reach the label only after a successful read.
            int chkTrSttIdx = -1;
            int chkTrStpIdx = -1;
            // The positions are read back after the set, so the label shows what the driver
            // actually holds, which can differ from the values asked for.
            rslt = LB_API2_Declarations.PP_GetGateStartEndPosition(addr, gateIdx, ref chkTrSttIdx, ref chkTrStpIdx);
            if (rslt <= 0)
            {
                lblStartEndPos.Text = MSG_FAILED;
                return;
            }
            else
                lblStartEndPos.Text = MSG_SUCCESS + string.Format(": {0:D} {1:D}", chkTrSttIdx, chkTrStpIdx);
        }

        /// <summary>
        /// The gate measurement reads share one flow: read one double for currGateIdx, fail on a
        /// return of zero or less, and otherwise show the value after MSG_SUCCESS to three decimals
        /// with its unit.
        /// </summary>
        private void btnPP_GetGatePeakPower_Click(object sender, EventArgs e)
        {
            string code = @"
int addr = currAddr;
int gateIdx = currGateIdx;
double pkPwr = 0.0;
int rslt = LB_API2_Declarations.PP_GetGatePeakPower(addr, gateIdx, ref pkPwr);
if (rslt <= 0)
{
    lblPP_GetGatePeakPower.Text = MSG_FAILED;
    return;
}
else
    lblPP_GetGatePeakPower.Text = MSG_SUCCESS + string.Format("": {0:F3} dBm"", pkPwr);
";
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(code);
            int addr = currAddr;
            int gateIdx = currGateIdx;
            double pkPwr = 0.0;
            int rslt = LB_API2_Declarations.PP_GetGatePeakPower(addr, gateIdx, ref pkPwr);
            if (rslt <= 0)
            {
                lblPP_GetGatePeakPower.Text = MSG_FAILED;
                return;
            }
            else
                lblPP_GetGatePeakPower.Text = MSG_SUCCESS + string.Format(": {0:F3} dBm", pkPwr);
        }

        /// <summary>
        /// Same flow as the gate peak read, for the gate's average power, labelled in dBm.
        /// </summary>
        private void btnPP_GetGateAveragePower_Click(object sender, EventArgs e)
        {
            string code = @"
int addr = currAddr;
int gateIdx = currGateIdx;
double avgPwr = 0.0;
int rslt = LB_API2_Declarations.PP_GetGateAveragePower(addr, gateIdx, ref avgPwr);
if (rslt <= 0)
{
    lblPP_GetGateAveragePower.Text = MSG_FAILED;
    return;
}
else
    lblPP_GetGateAveragePower.Text = MSG_SUCCESS + string.Format("": {0:F3} dBm"", avgPwr);
";
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(code);
            int addr = currAddr;
            int gateIdx = currGateIdx;
            double avgPwr = 0.0;
            int rslt = LB_API2_Declarations.PP_GetGateAveragePower(addr, gateIdx, ref avgPwr);
            if (rslt <= 0)
            {
                lblPP_GetGateAveragePower.Text = MSG_FAILED;
                return;
            }
            else
                lblPP_GetGateAveragePower.Text = MSG_SUCCESS + string.Format(": {0:F3} dBm", avgPwr);
        }

        /// <summary>
        /// Same flow, labelled in dB like the trace crest factor.
        /// </summary>
        private void btnPP_GetGateCrestFactor_Click(object sender, EventArgs e)
        {
            string code = @"
int addr = currAddr;
int gateIdx = currGateIdx;
double crF = 0.0;
int rslt = LB_API2_Declarations.PP_GetGateCrestFactor(addr, gateIdx, ref crF);
if (rslt <= 0)
{
    lblPP_GetGateCrestFactor.Text = MSG_FAILED;
    return;
}
else
    lblPP_GetGateCrestFactor.Text = MSG_SUCCESS + string.Format("": {0:F3} dB"", crF);
";
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(code);
            int addr = currAddr;
            int gateIdx = currGateIdx;
            double crF = 0.0;
            int rslt = LB_API2_Declarations.PP_GetGateCrestFactor(addr, gateIdx, ref crF);
            if (rslt <= 0)
            {
                lblPP_GetGateCrestFactor.Text = MSG_FAILED;
                return;
            }
            else
                lblPP_GetGateCrestFactor.Text = MSG_SUCCESS + string.Format(": {0:F3} dB", crF);
        }

        /// <summary>
        /// Same gate flow with six decimals. For example, 0.0125 shows as MSG_SUCCESS followed by
        /// ": 0.012500 usec".
        /// </summary>
        private void btnPP_GetGateRiseTime_Click(object sender, EventArgs e)
        {
            string code = @"
int addr = currAddr;
int gateIdx = currGateIdx;
double riseTm = 0.0;
int rslt = LB_API2_Declarations.PP_GetGateRiseTime(addr, gateIdx, ref riseTm);
if (rslt <= 0)
{
    lblPP_GetGateRiseTime.Text = MSG_FAILED;
    return;
}
else
    lblPP_GetGateRiseTime.Text = MSG_SUCCESS + string.Format("": {0:F6} usec"", riseTm);
";
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(code);
            int addr = currAddr;
            int gateIdx = currGateIdx;
            double riseTm = 0.0;
            // Rise and fall times are shown to six decimals in microseconds.
            int rslt = LB_API2_Declarations.PP_GetGateRiseTime(addr, gateIdx, ref riseTm);
            if (rslt <= 0)
            {
                lblPP_GetGateRiseTime.Text = MSG_FAILED;
                return;
            }
            else
                lblPP_GetGateRiseTime.Text = MSG_SUCCESS + string.Format(": {0:F6} usec", riseTm);
        }

        /// <summary>
        /// Same flow and format as the rise-time read. For example, 1.5 shows as MSG_SUCCESS
        /// followed by ": 1.500000 usec".
        /// </summary>
        private void btnPP_GetGateFallTime_Click(object sender, EventArgs e)
        {
            string code = @"
int addr = currAddr;
int gateIdx = currGateIdx;
double fallTm = 0.0;
int rslt = LB_API2_Declarations.PP_GetGateFallTime(addr, gateIdx, ref fallTm);
if (rslt <= 0)
{
    lblPP_GetGateFallTime.Text = MSG_FAILED;
    return;
}
else
    lblPP_GetGateFallTime.Text = MSG_SUCCESS + string.Format("": {0:F6} usec"", fallTm);
";
            if (chkAddCode.Checked && frm != null)
                frm.AppendText(code);
            int addr = currAddr;
            int gateIdx = currGateIdx;
            double fallTm = 0.0;
            int rslt = LB_API2_Declarations.PP_GetGateFallTime(addr, gateIdx, ref fallTm);
            if (rslt <= 0)
            {
                lblPP_GetGateFallTime.Text = MSG_FAILED;
                return;
            }
            else
                lblPP_GetGateFallTime.Text = MSG_SUCCESS + string.Format(": {0:F6} usec", fallTm);

        }
    }
}
