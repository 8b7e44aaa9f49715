/*
 * These are the form's handlers for one device at currAddr: per-gate pulse readings and timing,
 * the trigger-out mode, the driver version, pulse-edge queries, and a continuous-wave diagnostic
 * that can run once or on a timer. Most handlers follow one pattern: build a text copy of their
 * own code, append it to frm when chkAddCode is checked, then make the same LB_API2_Declarations
 * call and show MSG_SUCCESS or MSG_FAILED on a label. A driver result of zero or less is treated
 * as failure throughout. MeasureOnce is shared by the diagnostic button and the timer tick; the
 * inMeasurement and overWriteComplete fields coordinate re-entry and whether the log file is
 * overwritten or appended.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;

namespace BelriLia
{
    public partial class RgrTest_Tabbed : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads the pulse width of gate currGateIdx on device currAddr and shows it with six
        /// decimals in microseconds, for example 1.2345678 shown as "1.234568 usec".
        /// </summary>
        private void btnPP_GetGatePulseWidth_Click(object sender, System.EventArgs e)
        {
            // The verbatim string holds the same statements as the live code below, with quotes
            // doubled so that the appended text reads as normal C#. Edits to the live code are not
            // carried into this text, so the two must be kept in step by hand.
            string progString = @"
int addr = currAddr;
int gateIdx = currGateIdx;
double plsWidth = 0.0;
int rslt = LB_API2_Declarations.PP_GetGatePulseWidth(addr, gateIdx, ref plsWidth);
if (rslt <= 0)
{
    lblPP_GetGatePulseWidth.Text = MSG_FAILED;
    return;
}
else
    lblPP_GetGatePulseWidth.Text = MSG_SUCCESS + string.Format("": {0:F6} usec"", plsWidth);
";
            // The code text is appended only when the checkbox is ticked and the target form
            // exists; the device call below runs in either case.
            if (chkAddCode.Checked && frm != null) frm.AppendText(progString);

            int addr = currAddr;
            int gateIdx = currGateIdx;
            double plsWidth = 0.0;
            int rslt = LB_API2_Declarations.PP_GetGatePulseWidth(addr, gateIdx, ref plsWidth);
            // Any result of zero or less counts as failure. The label then shows only MSG_FAILED,
            // and the out value is not displayed.
            if (rslt <= 0)
            {
                lblPP_GetGatePulseWidth.Text = MSG_FAILED;
                return;
            }
            else
                lblPP_GetGatePulseWidth.Text = MSG_SUCCESS + string.Format(": {0:F6} usec", plsWidth);
        }

        /// <summary>
        /// Reads the gate's pulse repetition time and shows it with three decimals, labelled in
        /// microseconds.
        /// </summary>
        private void btnPP_GetGatePRT_Click(object sender, System.EventArgs e)
        {
			string progString = @"
int addr = currAddr;
int gateIdx = currGateIdx;
double PRT = 0.0;
int rslt = LB_API2_Declarations.PP_GetGatePRT(addr, gateIdx, ref PRT);
if (rslt <= 0)
{
    lblPP_GetGatePRT.Text = MSG_FAILED;
    return;
}
else
    lblPP_GetGatePRT.Text = MSG_SUCCESS + string.Format("": {0:F3} usec"", PRT);
";
			if (chkAddCode.Checked && frm != null) frm.AppendText(progString);

            int addr = currAddr;
            int gateIdx = currGateIdx;
            double PRT = 0.0;
            int rslt = LB_API2_Declarations.PP_GetGatePRT(addr, gateIdx, ref PRT);
            if (rslt <= 0)
            {
                lblPP_GetGatePRT.Text = MSG_FAILED;
                return;
            }
            else
                lblPP_GetGatePRT.Text = MSG_SUCCESS + string.Format(": {0:F3} usec", PRT);
        }

        /// <summary>
        /// Reads the gate's pulse repetition frequency. The value is divided by 1000 before it is
        /// labelled kHz, so a returned 2500 is shown as "2.500 kHz".
        /// </summary>
        private void btnPP_GetGatePRF_Click(object sender, System.EventArgs e)
        {
			string progString = @"
int addr = currAddr;
int gateIdx = currGateIdx;
double PRF = 0.0;
int rslt = LB_API2_Declarations.PP_GetGatePRF(addr, gateIdx, ref PRF);
if (rslt <= 0)
{
    lblPP_GetGatePRF.Text = MSG_FAILED;
    return;
}
else
    lblPP_GetGatePRF.Text = MSG_SUCCESS + string.Format("": {0:F3} kHz"", PRF / 1000.0);
";
			if (chkAddCode.Checked && frm != null) frm.AppendText(progString);

            int addr = currAddr;
            int gateIdx = currGateIdx;
            double PRF = 0.0;
            int rslt = LB_API2_Declarations.PP_GetGatePRF(addr, gateIdx, ref PRF);
            if (rslt <= 0)
            {
                lblPP_GetGatePRF.Text = MSG_FAILED;
                return;
            }
            else
                lblPP_GetGatePRF.Text = MSG_SUCCESS + string.Format(": {0:F3} kHz", PRF / 1000.0);			
        }

        /// <summary>
        /// Reads the gate's duty cycle as a fraction and multiplies it by 100 for display, so 0.125
        /// is shown as "12.500 %".
        /// </summary>
        private void btnPP_GetGateDutyCycle_Click(object sender, System.EventArgs e)
        {
            string progString = @"
int addr = currAddr;
int gateIdx = currGateIdx;
double DC = 0.0;
int rslt = LB_API2_Declarations.PP_GetGateDutyCycle(addr, gateIdx, ref DC);
if (rslt <= 0)
{
    lblPP_GetGateDutyCycle.Text = MSG_FAILED;
    return;
}
else
    lblPP_GetGateDutyCycle.Text = MSG_SUCCESS + string.Format("": {0:F3} %"", DC * 100.0);
";
            if (chkAddCode.Checked && frm != null) frm.AppendText(progString);

            int addr = currAddr;
            int gateIdx = currGateIdx;
            double DC = 0.0;
            int rslt = LB_API2_Declarations.PP_GetGateDutyCycle(addr, gateIdx, ref DC);
            if (rslt <= 0)
            {
                lblPP_GetGateDutyCycle.Text = MSG_FAILED;
                return;
            }
            else
                lblPP_GetGateDutyCycle.Text = MSG_SUCCESS + string.Format(": {0:F3} %", DC * 100.0);
        }

        /// <summary>
        /// Reads the gate's droop and shows it with three decimals, labelled in dB.
        /// </summary>
        private void btnPP_GetGateDroop_Click(object sender, System.EventArgs e)
        {
            string progString = @"
int addr = currAddr;
int gateIdx = currGateIdx;
double droop = 0.0;
int rslt = LB_API2_Declarations.PP_GetGateDroop(addr, gateIdx, ref droop);
if (rslt <= 0)
{
    lblPP_GetGateDroop.Text = MSG_FAILED;
    return;
}
else
    lblPP_GetGateDroop.Text = MSG_SUCCESS + string.Format("": {0:F3} dB"", droop);
";
            if (chkAddCode.Checked && frm != null) frm.AppendText(progString);

            int addr = currAddr;
            int gateIdx = currGateIdx;
            double droop = 0.0;
            int rslt = LB_API2_Declarations.PP_GetGateDroop(addr, gateIdx, ref droop);
            if (rslt <= 0)
            {
                lblPP_GetGateDroop.Text = MSG_FAILED;
                return;
            }
            else
                lblPP_GetGateDroop.Text = MSG_SUCCESS + string.Format(": {0:F3} dB", droop);
        }

        /// <summary>
        /// Sends the start-time up-down value to the current gate. Only success or failure is
        /// shown; the value the device now holds is not read back here.
        /// </summary>
        private void btnGateStartTime_Click(object sender, System.EventArgs e)
        {
            string progString = @"
int addr = currAddr;
int gateIdx = currGateIdx;
double gateTm = (double)udGateStartTime.Value;
int rslt = LB_API2_Declarations.PP_SetGateStartTime(addr, gateIdx, gateTm);
if (rslt <= 0)
{
    lblGateStartTime.Text = MSG_FAILED;
    return;
}
else
    lblGateStartTime.Text = MSG_SUCCESS;
";
            if (chkAddCode.Checked && frm != null) frm.AppendText(progString);

            int addr = currAddr;
            int gateIdx = currGateIdx;
            double gateTm = (double)udGateStartTime.Value;
            int rslt = LB_API2_Declarations.PP_SetGateStartTime(addr, gateIdx, gateTm);
            if (rslt <= 0)
            {
                lblGateStartTime.Text = MSG_FAILED;
                return;
            }
            else
                lblGateStartTime.Text = MSG_SUCCESS;
        }

        /// <summary>
        /// Reads the gate's start time and shows it on lblStartTime with three decimals, labelled
        /// in microseconds.
        /// </summary>
        private void btnStartTime_Click(object sender, System.EventArgs e)
        {
            string progString = @"
int addr = currAddr;
int gateIdx = currGateIdx;
double gateTm = (double)udGateStartTime.Value;
int rslt = LB_API2_Declarations.PP_GetGateStartTime(addr, gateIdx, ref gateTm);
if (rslt <= 0)
{
    lblStartTime.Text = MSG_FAILED;
    return;
}
else
    lblStartTime.Text = MSG_SUCCESS + string.Format("": {0:F3} usec"", gateTm);
";
            if (chkAddCode.Checked && frm != null) frm.AppendText(progString);

            int addr = currAddr;
            int gateIdx = currGateIdx;
            // The seed from the up-down is only an initial value; on success the driver call's ref
            // argument supplies the displayed number.
            double gateTm = (double)udGateStartTime.Value;
            int rslt = LB_API2_Declarations.PP_GetGateStartTime(addr, gateIdx, ref gateTm);
            if (rslt <= 0)
            {
                lblStartTime.Text = MSG_FAILED;
                return;
            }
            else
                lblStartTime.Text = MSG_SUCCESS + string.Format(": {0:F3} usec", gateTm);
        }

        /// <summary>
        /// Sets both the start and end times of the current gate from two up-downs, then reads them
        /// back to confirm. Three driver calls run in sequence, and a failure at any step stops the
        /// sequence with MSG_FAILED.
        /// </summary>
        private void btnStartEndTime_Click(object sender, System.EventArgs e)
        {
            string progString = @"
int addr = currAddr;
int gateIdx = currGateIdx;
double gateTm = (double)udGateStartTime.Value;
int rslt = LB_API2_Declarations.PP_GetGateStartTime(addr, gateIdx, ref gateTm);
if (rslt <= 0)
{
    lblStartEndTime.Text = MSG_FAILED;
    return;
}
else
    lblStartEndTime.Text = MSG_SUCCESS + string.Format("": {0:F3} usec"", gateTm); ;
double gateSttTm = (double)udStartEndTime_Start.Value;
double gateStpTm = (double)udStartEndTime_End.Value;
rslt = LB_API2_Declarations.PP_SetGateStartEndTime(addr, gateIdx, gateSttTm, gateStpTm);
if (rslt <= 0)
{
    lblStartEndTime.Text = MSG_FAILED;
    return;
}
else
{
    double chkGateSttTm = 0.0;
    double chkGateStpTm = 0.0;
    rslt = LB_API2_Declarations.PP_GetGateStartEndTime(addr, gateIdx, ref chkGateSttTm, ref chkGateStpTm);
    if (rslt <= 0)
    {
        lblStartEndTime.Text = MSG_FAILED;
        return;
    }
    if ((gateStpTm == chkGateStpTm) && (gateSttTm == chkGateSttTm))
    {
        lblStartEndTime.Text = MSG_SUCCESS + string.Format("": {0:F3} {1:F3} "", chkGateSttTm, chkGateStpTm);
    }
    else lblStartEndTime.Text = MSG_FAILED + string.Format("": {0:F3} {1:F3} "", chkGateSttTm, chkGateStpTm);
}
";
            if (chkAddCode.Checked && frm != null) frm.AppendText(progString);

            int addr = currAddr;
            int gateIdx = currGateIdx;
            double gateTm = (double)udGateStartTime.Value;
            // Reads the current start time before setting the pair. If this read fails, the
            // new start/end times are never applied.
            int rslt = LB_API2_Declarations.PP_GetGateStartTime(addr, gateIdx, ref gateTm);
            if (rslt <= 0)
            {
                lblStartEndTime.Text = MSG_FAILED;
                return;
            }
            else
                lblStartEndTime.Text = MSG_SUCCESS + string.Format(": {0:F3} usec", gateTm);
            // The requested pair comes from the start/end up-downs, not from udGateStartTime,
            // which only seeds the earlier read.
            double gateSttTm = (double)udStartEndTime_Start.Value;
            double gateStpTm = (double)udStartEndTime_End.Value;
            // Writes the start and end times together in one call. The label still holds the
            // start-time text from the first read until this call or the read-back replaces it.
            rslt = LB_API2_Declarations.PP_SetGateStartEndTime(addr, gateIdx, gateSttTm, gateStpTm);
            if (rslt <= 0)
            {
                lblStartEndTime.Text = MSG_FAILED;
                return;
            }
            else
            {
                double chkGateSttTm = 0.0;
                double chkGateStpTm = 0.0;
                // Reads back into fresh zeroed locals so that the comparison below reflects only
                // what the device reports.
                rslt = LB_API2_Declarations.PP_GetGateStartEndTime(addr, gateIdx, ref chkGateSttTm, ref chkGateStpTm);
                if (rslt <= 0)
                {
                    lblStartEndTime.Text = MSG_FAILED;
                    return;
                }
                // The comparison is exact double equality on both values. Any difference between
                // requested and read-back times, however small, shows the failure text followed by
                // the values that were actually read.
                if ((gateStpTm == chkGateStpTm) && (gateSttTm == chkGateSttTm))
                {
                    lblStartEndTime.Text = MSG_SUCCESS + string.Format(": {0:F3} {1:F3} ", chkGateSttTm, chkGateStpTm);
                }
                else lblStartEndTime.Text = MSG_FAILED + string.Format(": {0:F3} {1:F3} ", chkGateSttTm, chkGateStpTm);
            }
        }

        /// <summary>
        /// Reads the gate's end time and shows it with three decimals, labelled "usec" with no
        /// space.
        /// </summary>
        private void btnEndTime_Click(object sender, System.EventArgs e)
        {
            string progString = @"
int addr = currAddr;
int gateIdx = currGateIdx;
double gateTm = 0.0;
int rslt = LB_API2_Declarations.PP_GetGateEndTime(addr, gateIdx, ref gateTm);
if (rslt <= 0)
{
    lblEndTime.Text = MSG_FAILED;
    return;
}
else
    lblEndTime.Text = MSG_SUCCESS + string.Format("": {0:F3}usec"", gateTm);
";
            if (chkAddCode.Checked && frm != null) frm.AppendText(progString);

            int addr = currAddr;
            int gateIdx = currGateIdx;
            double gateTm = 0.0;
            int rslt = LB_API2_Declarations.PP_GetGateEndTime(addr, gateIdx, ref gateTm);
            if (rslt <= 0)
            {
                lblEndTime.Text = MSG_FAILED;
                return;
            }
            else
                lblEndTime.Text = MSG_SUCCESS + string.Format(": {0:F3}usec", gateTm);
        }

        /// <summary>
        /// Sends the end-time up-down value to the current gate and reports only success or
        /// failure.
        /// </summary>
        private void btnGateEndTime_Click(object sender, System.EventArgs e)
        {
            string progString = @"
int addr = currAddr;
int gateIdx = currGateIdx;
double gateTm = (double)udGateEndTime.Value;
int rslt = LB_API2_Declarations.PP_SetGateEndTime(addr, gateIdx, gateTm);
if (rslt <= 0)
{
    lblGateEndTime.Text = MSG_FAILED;
    return;
}
else
    lblGateEndTime.Text = MSG_SUCCESS;
";
            if (chkAddCode.Checked && frm != null) frm.AppendText(progString);

            int addr = currAddr;
            int gateIdx = currGateIdx;
            double gateTm = (double)udGateEndTime.Value;
            int rslt = LB_API2_Declarations.PP_SetGateEndTime(addr, gateIdx, gateTm);
            if (rslt <= 0)
            {
                lblGateEndTime.Text = MSG_FAILED;
                return;
            }
            else
                lblGateEndTime.Text = MSG_SUCCESS;
        }

        /// <summary>
        /// Sets the device's trigger-out mode from the combo box selection.
        /// </summary>
        private void btnPP_SetTriggerOut_Click(object sender, System.EventArgs e)
        {
            string progString = @"
int addr = currAddr;
LB_API2_Declarations.TRIGGER_OUT_MODE trgOutMode = (LB_API2_Declarations.TRIGGER_OUT_MODE)cboPP_SetTriggerOut.SelectedIndex;
int rslt = LB_API2_Declarations.PP_SetTriggerOut(addr, trgOutMode);
if (rslt < 1)
    lblPP_SetTriggerOut.Text = MSG_FAILED;
else
    lblPP_SetTriggerOut.Text = MSG_SUCCESS;
";
            if (chkAddCode.Checked && frm != null) frm.AppendText(progString);

            int addr = currAddr;
            // The combo's SelectedIndex is cast directly to the enum, so the order of the combo
            // items must match the enum's numeric values. With nothing selected, -1 is passed.
            LB_API2_Declarations.TRIGGER_OUT_MODE trgOutMode = (LB_API2_Declarations.TRIGGER_OUT_MODE)cboPP_SetTriggerOut.SelectedIndex;
            int rslt = LB_API2_Declarations.PP_SetTriggerOut(addr, trgOutMode);
            if (rslt < 1)
                lblPP_SetTriggerOut.Text = MSG_FAILED;
            else
                lblPP_SetTriggerOut.Text = MSG_SUCCESS;
        }

        /// <summary>
        /// Reads the trigger-out mode and shows the enum member's name after the success text.
        /// </summary>
        private void btnPP_GetTriggerOut_Click(object sender, System.EventArgs e)
        {
            string progString = @"
int addr = currAddr;
LB_API2_Declarations.TRIGGER_OUT_MODE trgOutMode = LB_API2_Declarations.TRIGGER_OUT_MODE.TRG_OUT_DISABLED;
int rslt = LB_API2_Declarations.PP_GetTriggerOut(addr, ref trgOutMode);
if (rslt < 1)
    lblPP_GetTriggerOut.Text = MSG_FAILED;
else
    lblPP_GetTriggerOut.Text = MSG_SUCCESS + "": "" + trgOutMode.ToString();
";
            if (chkAddCode.Checked && frm != null) frm.AppendText(progString);

            int addr = currAddr;
            // The local starts as TRG_OUT_DISABLED. It is shown only when the call returns 1 or
            // more, so this start value never reaches the label on failure.
            LB_API2_Declarations.TRIGGER_OUT_MODE trgOutMode = LB_API2_Declarations.TRIGGER_OUT_MODE.TRG_OUT_DISABLED;
            int rslt = LB_API2_Declarations.PP_GetTriggerOut(addr, ref trgOutMode);
            if (rslt < 1)
                lblPP_GetTriggerOut.Text = MSG_FAILED;
            else
                lblPP_GetTriggerOut.Text = "Success: " + trgOutMode.ToString();
        }

        /// <summary>
        /// Reads the gate's overshoot and shows it with three decimals, labelled in dB.
        /// </summary>
        private void btnPP_GetGateOverShoot_Click(object sender, System.EventArgs e)
        {
            string progString = @"
int addr = currAddr;
int gateIdx = currGateIdx;
double overShoot = 0.0;
int rslt = LB_API2_Declarations.PP_GetGateOverShoot(addr, gateIdx, ref overShoot);
if (rslt <= 0)
{
    lblPP_GetGateOverShoot.Text = MSG_FAILED;
    return;
}
else
    lblPP_GetGateOverShoot.Text = MSG_SUCCESS + string.Format("": {0:F3} dB"", overShoot);
";
            if (chkAddCode.Checked && frm != null) frm.AppendText(progString);

            int addr = currAddr;
            int gateIdx = currGateIdx;
            double overShoot = 0.0;
            int rslt = LB_API2_Declarations.PP_GetGateOverShoot(addr, gateIdx, ref overShoot);
            if (rslt <= 0)
            {
                lblPP_GetGateOverShoot.Text = MSG_FAILED;
                return;
            }
            else
                lblPP_GetGateOverShoot.Text = MSG_SUCCESS + string.Format(": {0:F3} dB", overShoot);
        }

        /// <summary>
        /// Shows the driver version number exactly as the driver returns it.
        /// </summary>
        private void btnLB_DriverVersion_Click(object sender, System.EventArgs e)
        {
            string progString = @"
int driverVersion = LB_API2_Declarations.LB_DriverVersion();
lblLB_DriverVersion.Text = driverVersion.ToString();
";
            if (chkAddCode.Checked && frm != null) frm.AppendText(progString);

            // No result check is made here, so whatever integer comes back, including zero or a
            // negative value, is displayed as is.
            int driverVersion = LB_API2_Declarations.LB_DriverVersion();
            lblLB_DriverVersion.Text = driverVersion.ToString();
        }

        /// <summary>
        /// Reads the gate's pulse power and shows it with three decimals, labelled in dBm.
        /// </summary>
        private void btnPP_GetGatePulsePower_Click(object sender, System.EventArgs e)
        {
			string progString = @"
int addr = currAddr;
int gateIdx = currGateIdx;
double plsPwr = 0.0;
int rslt = LB_API2_Declarations.PP_GetGatePulsePower(addr, gateIdx, ref plsPwr);
if (rslt <= 0)
{
    lblPP_GetGatePulsePower.Text = MSG_FAILED;
    return;
}
else
    lblPP_GetGatePulsePower.Text = MSG_SUCCESS + string.Format("": {0:F3} dBm"", plsPwr);
";
			if (chkAddCode.Checked && frm != null) frm.AppendText(progString);

            int addr = currAddr;
            int gateIdx = currGateIdx;
            double plsPwr = 0.0;
            int rslt = LB_API2_Declarations.PP_GetGatePulsePower(addr, gateIdx, ref plsPwr);
            if (rslt <= 0)
            {
                lblPP_GetGatePulsePower.Text = MSG_FAILED;
                return;
            }
            else
                lblPP_GetGatePulsePower.Text = MSG_SUCCESS + string.Format(": {0:F3} dBm", plsPwr);
		}

        /// <summary>
        /// A manual measurement runs only while the timer is stopped. This keeps manual clicks out
        /// of the timed run and its overwrite-then-append file handling.
        /// </summary>
        private void btnLB_DiagCW_Click(object sender, System.EventArgs e)
        {
            if (!tmrDiagCW.Enabled) MeasureOnce();
        }

        /// <summary>
        /// Clears only the on-screen result list; the log file is not touched.
        /// </summary>
        private void btnClr_Click(object sender, System.EventArgs e)
        {
            lstDiagRslt.Items.Clear();
        }


        /// <summary>
        /// Converts dBm to watts: 10^(dBm/10) gives milliwatts, and multiplying by 1e-3 gives
        /// watts. For example, 30 dBm gives 1000 mW, which is 1 W.
        /// </summary>
        private double DBM2WATTS(double DBM)
        {
            return Math.Pow(10, (DBM / 10)) * 1E-3;
        }

        /// <summary>
        /// Inverse of DBM2WATTS: 1 W is 1000 mW, and 10·log10(1000) = 30 dBm. Zero watts gives
        /// negative infinity and negative input gives NaN, as Math.Log10 returns for those values.
        /// </summary>
        private double WATTS2DBM(double WATTS)
        {
            return 10 * Math.Log10(WATTS / 1E-3);
        }
        
        /// <summary>
        /// Runs one diagnostic measurement, formats the twelve returned values into one line, and
        /// then writes that line to the log file, the result list, or both, depending on the two
        /// checkboxes.
        /// </summary>
        private void MeasureOnce()
        {
			string progString = @"
int addr = currAddr;
int rslt = 0;
double LoSenseDBM = 100.0, LoAvgTemp = 0.0, LoAvgCnt = 0.0, LoStdDev = 0.0, HiSenseDBM = 100.0, HiAvgTemp = 0.0, HiAvgCnt = 0.0, HiStdDev = 0.0;
double LSTempDev = 0.0, LSdBDev = 0.0;
double HSTempDev = 0.0, HSdBDev = 0.0;
string strRslt;

int averages = (int)udAverages.Value;

if (inMeasurement)
{
    return;
}
inMeasurement = true;
rslt = LB_API2_Declarations.LB_DiagCW(addr,
              averages,
              ref LoAvgTemp,
              ref LSTempDev,
              ref LoAvgCnt,
              ref LoStdDev,
              ref LoSenseDBM,
              ref LSdBDev,
              ref HiAvgTemp,
              ref HSTempDev,
              ref HiAvgCnt,
              ref HiStdDev,
              ref HiSenseDBM,
              ref HSdBDev);

strRslt = LoSenseDBM.ToString(""##0.000"") + ""   "" + LSdBDev.ToString(""##0.000"") + ""   "" +
          LoAvgTemp.ToString(""####0"") + ""   "" + LSTempDev.ToString(""####0"") + ""   "" +
          LoAvgCnt.ToString(""####0"") + ""   "" + LoStdDev.ToString(""####0"") + ""   "" +
          HiSenseDBM.ToString(""##0.000"") + ""   "" + HSdBDev.ToString(""##0.000"") + ""   "" +
          HiAvgTemp.ToString(""####0"") + ""   "" + HSTempDev.ToString(""####0"") + ""   "" +
          HiAvgCnt.ToString(""####0"") + ""   "" + HiStdDev.ToString(""####0"");
if (rslt <= 0)
    strRslt = MSG_ERROR_START + rslt.ToString();


if (chkLog2File.Checked)
{
    string pathFile = txtPath.Text + ""\"" + txtFileName.Text;
    try
    {
        TextWriter sw;
        if (tmrDiagCW.Enabled)
        {
            sw = new StreamWriter(pathFile, overWriteComplete);
            overWriteComplete = true;
        }
        else sw = new StreamWriter(pathFile, rbAppend.Checked);
        sw.WriteLine(DateTime.Now.Date.ToString(""yyyy/MM/dd"") + ""\t"" + DateTime.Now.TimeOfDay.ToString() + ""	"" + strRslt);
        sw.Flush();
        sw.Close();
        sw.Dispose();
    }
    catch (Exception)
    {
        MessageBox.Show(""Unable to open file..."", ""Write Data to File"", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
}
if (chkLogToList.Checked)
{
    lstDiagRslt.Items.Add(strRslt);
    if (lstDiagRslt.Items.Count - (lstDiagRslt.ClientRectangle.Height / lstDiagRslt.GetItemHeight(0)) > 0)
        lstDiagRslt.TopIndex = lstDiagRslt.Items.Count - (lstDiagRslt.ClientRectangle.Height / lstDiagRslt.GetItemHeight(0));
}
inMeasurement = false;
";
			if (chkAddCode.Checked && frm != null) frm.AppendText(progString);

			int addr = currAddr;
			int rslt = 0;
			double LoSenseDBM = 100.0, LoAvgTemp = 0.0, LoAvgCnt = 0.0, LoStdDev = 0.0, HiSenseDBM = 100.0, HiAvgTemp = 0.0, HiAvgCnt = 0.0, HiStdDev = 0.0;
			double LSTempDev = 0.0, LSdBDev = 0.0;
			double HSTempDev = 0.0, HSdBDev = 0.0;
			string strRslt;

			// The average count is read from the same up-down that sets the timer interval in
			// chkContinuousDiag_CheckedChanged and udAverages_ValueChanged.
			int averages = (int)udAverages.Value;

			// The flag makes any re-entry return at once, such as a tick that arrives while the
			// error message box below is still open.
			if (inMeasurement)
			{
				return;
			}
			inMeasurement = true;
			// A failed call logs the error in place of the values, which keep their starting
			// values if the driver does not write them.
			rslt = LB_API2_Declarations.LB_DiagCW(addr,
						  averages,
						  ref LoAvgTemp,
						  ref LSTempDev,
						  ref LoAvgCnt,
						  ref LoStdDev,
						  ref LoSenseDBM,
						  ref LSdBDev,
						  ref HiAvgTemp,
						  ref HSTempDev,
						  ref HiAvgCnt,
						  ref HiStdDev,
						  ref HiSenseDBM,
						  ref HSdBDev);

			// The line holds twelve fields separated by three spaces, in low-sense then high-sense
			// order. The dBm values and their deviations keep three decimals; the rest are rounded
			// to whole numbers, so -12.3456 becomes "-12.346" and 1234.6 becomes "1235".
			strRslt = LoSenseDBM.ToString("##0.000") + "   " + LSdBDev.ToString("##0.000") + "   " +
					  LoAvgTemp.ToString("####0") + "   " + LSTempDev.ToString("####0") + "   " +
					  LoAvgCnt.ToString("####0") + "   " + LoStdDev.ToString("####0") + "   " +
					  HiSenseDBM.ToString("##0.000") + "   " + HSdBDev.ToString("##0.000") + "   " +
					  HiAvgTemp.ToString("####0") + "   " + HSTempDev.ToString("####0") + "   " +
					  HiAvgCnt.ToString("####0") + "   " + HiStdDev.ToString("####0");
			// On failure the whole line is replaced by the error prefix and the result code, so no
			// measured values are logged for that call.
			if (rslt <= 0)
				strRslt = MSG_ERROR_START + rslt.ToString();


			// The file path is built by joining the folder and the file name with a backslash. No
			// check is made that either text box is filled in.
			if (chkLog2File.Checked)
			{
				string pathFile = txtPath.Text + "\\" + txtFileName.Text;
				try
				{
					TextWriter sw;
					// While the timer runs, overWriteComplete decides the file mode. It is false
					// for the first write after the continuous checkbox changes, which truncates
					// the file, and is then set true so that later ticks append. A manual
					// measurement instead follows the Append radio button.
					if (tmrDiagCW.Enabled)
					{
						sw = new StreamWriter(pathFile, overWriteComplete);
						overWriteComplete = true;
					}
					else sw = new StreamWriter(pathFile, rbAppend.Checked);
					// The date is written as year/month/day ("yyyy/MM/dd").
					// The two fields after it are separated by tabs.
					sw.WriteLine(DateTime.Now.Date.ToString("yyyy/MM/dd") + "\t" + DateTime.Now.TimeOfDay.ToString() + "	" + strRslt);
					// Closing the writer after every line releases the file, so the next tick can
					// open it again. Each line reaches disk as soon as it is written.
					sw.Flush();
					sw.Close();
					sw.Dispose();
				}
				catch (Exception)
				{
					MessageBox.Show("Unable to open file...", "Write Data to File", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			// Adds the line to the list and, once the list holds more items than fit on screen,
			// scrolls so that the newest item sits at the bottom.
			if (chkLogToList.Checked)
			{
				lstDiagRslt.Items.Add(strRslt);
				// The number of visible rows is the client height divided by the item height,
				// using integer division. For example, a height of 160 and items 16 high give 10
				// rows; with 25 items, TopIndex becomes 15 and items 15 to 24 show. Item 0 exists
				// here because an item was just added.
				if (lstDiagRslt.Items.Count - (lstDiagRslt.ClientRectangle.Height / lstDiagRslt.GetItemHeight(0)) > 0)
					lstDiagRslt.TopIndex = lstDiagRslt.Items.Count - (lstDiagRslt.ClientRectangle.Height / lstDiagRslt.GetItemHeight(0));
			}
			// This clears the guard so that the next tick or click can measure.
			inMeasurement = false;
		}

        /// <summary>
        /// Each timer tick takes one measurement; ticks that arrive during a measurement in
        /// progress are dropped by the inMeasurement guard.
        /// </summary>
        private void tmrDiagCW_Tick(object sender, System.EventArgs e)
        {
            MeasureOnce();
        }

        /// <summary>
        /// Builds a default log name of the serial number, a date part and a time part, then
        /// ".txt". The year is unpadded, and month, day, hour, minute and second are padded to two
        /// digits.
        /// </summary>
        private void btnNewDefault_Click(object sender, System.EventArgs e)
        {
            txtFileName.Text = currSN + "_" + DateTime.Now.Year + DateTime.Now.Month.ToString("00") + DateTime.Now.Day.ToString("00") + "_" +
                DateTime.Now.Hour.ToString("00") + DateTime.Now.Minute.ToString("00") + DateTime.Now.Second.ToString("00") + ".txt";
        }

        /// <summary>
        /// The dialog's result is not checked, so the path box takes whatever SelectedPath holds
        /// after the dialog closes.
        /// </summary>
        private void btnBrowse_Click(object sender, System.EventArgs e)
        {
            brwsPath.ShowDialog();
            txtPath.Text = brwsPath.SelectedPath;
        }

        private void chkContinuousDiag_CheckedChanged(object sender, System.EventArgs e)
        {
            // The timer interval in milliseconds is half the average count, with a minimum of 100.
            // For example, 1000 averages give 500 ms, and 150 averages give 75, which is raised to
            // 100.
            tmrDiagCW.Interval = (int)((double)udAverages.Value / 2.0);
            if (tmrDiagCW.Interval < 100) tmrDiagCW.Interval = 100;
            // Starting or stopping the timer follows the checkbox directly.
            tmrDiagCW.Enabled = chkContinuousDiag.Checked;
            // Resetting the flag makes the first timed write of the next run overwrite the log
            // file.
            overWriteComplete = false;
        }

        /// <summary>
        /// Recomputes the interval with the same rule as the checkbox handler, leaving the timer's
        /// running state unchanged.
        /// </summary>
        private void udAverages_ValueChanged(object sender, System.EventArgs e)
        {
            tmrDiagCW.Interval = (int)((double)udAverages.Value / 2.0);
            if (tmrDiagCW.Interval < 100) tmrDiagCW.Interval = 100;
        }

        /// <summary>
        /// Asks the device for the left and right edge positions of the pulse whose index is given
        /// in the up-down, and shows them as whole numbers.
        /// </summary>
        private void btnPP_GetPulseEdgesPosition_Click(object sender, System.EventArgs e)
        {
            string progString = @"
int rslt = 0;
int addr = currAddr;
int pkIdx = (int)udPulseEdgesPos.Value;
int leftSide = 0, rightSide = 0;
string strRslt;
rslt = LB_API2_Declarations.PP_GetPulseEdgesPosition(addr, pkIdx, ref leftSide, ref rightSide);
if (rslt > 0)
{
    strRslt = ""Left: "" + leftSide.ToString(""#####0"") +
              ""    Right: "" + rightSide.ToString(""#####0"");
}
else
{
    strRslt = ""Error - PP_GetPulseEdgesPosition"";
}
lblPulseEdgesPos.Text = strRslt;
return;
";
            if (chkAddCode.Checked && frm != null) frm.AppendText(progString);

            int rslt = 0;
            int addr = currAddr;
            int pkIdx = (int)udPulseEdgesPos.Value;
            int leftSide = 0, rightSide = 0;
            string strRslt;
            // Here success is tested as a result greater than zero, which is the same rule as the
            // zero-or-less failure test elsewhere. On failure a fixed error text is shown instead
            // of the positions.
            rslt = LB_API2_Declarations.PP_GetPulseEdgesPosition(addr, pkIdx, ref leftSide, ref rightSide);
            if (rslt > 0)
            {
                strRslt = "Left: " + leftSide.ToString("#####0") +
                          "    Right: " + rightSide.ToString("#####0");
            }
            else
            {
                strRslt = "Error - PP_GetPulseEdgesPosition";
            }
            lblPulseEdgesPos.Text = strRslt;
        }

        /// <summary>
        /// Asks the device for the left and right edges of the pulse at the time given in the
        /// up-down, and shows both with three decimals, labelled in microseconds.
        /// </summary>
        private void btnPP_GetPulseEdgesTime_Click(object sender, System.EventArgs e)
        {
            string progString = @"
int rslt = 0;
int addr = currAddr;
double pkTime = (double)udPulseEdgesTime.Value;
double leftSide = 0, rightSide = 0;
string strRslt;
rslt = LB_API2_Declarations.PP_GetPulseEdgesTime(addr, pkTime, ref leftSide, ref rightSide);
if (rslt > 0)
{
    strRslt = ""Left: "" + leftSide.ToString(""#####0.000"") + ""usec    "" +
              ""Right: "" + rightSide.ToString(""#####0.000"") + ""usec"";
}
else
{
    strRslt = ""Error - PP_GetPulseEdgesTime"";
}
lblPulseEdgesTime.Text = strRslt;
return;
";
            if (chkAddCode.Checked && frm != null) frm.AppendText(progString);

            int rslt = 0;
            int addr = currAddr;
            double pkTime = (double)udPulseEdgesTime.Value;
            double leftSide = 0, rightSide = 0;
            string strRslt;
            // On a result of zero or less, the label shows a fixed error text naming the call, and
            // the edge values are not displayed.
            rslt = LB_API2_Declarations.PP_GetPulseEdgesTime(addr, pkTime, ref leftSide, ref rightSide);
            if (rslt > 0)
            {
                strRslt = "Left: " + leftSide.ToString("#####0.000") + "usec    " +
                          "Right: " + rightSide.ToString("#####0.000") + "usec";
            }
            else
            {
                strRslt = "Error - PP_GetPulseEdgesTime";
            }
            lblPulseEdgesTime.Text = strRslt;
        }
    }
}
