/*
 * Event handlers for a Windows Forms test form that call the sensor's pulse, peak, trace and
 * marker functions through LB_API2_Declarations, using the sensor address held in currAddr. Each
 * handler builds a text copy of its own logic, appends it to frm when chkAddCode is checked, then
 * runs the same calls and writes the outcome to its label. The trace handler fills the shared
 * StringBuilder sb, which btnCopy_Click later puts on the clipboard, so copying only yields data
 * after a trace fetch has succeeded. The marker handlers all act on currMarkerIdx, which
 * udMkrIdx_ValueChanged keeps in step with the up-down control. The peak handlers push the pulse
 * criteria and measurement threshold from the two _Mkrs up-down controls to the sensor before
 * asking it for peaks.
 */
using System;
using System.Windows.Forms;
using System.Text;

namespace BelriLia
{
	public partial class RgrTest_Tabbed : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs four stages in order: connection check, initialization, trace length query, then
		/// trace fetch. A failed stage puts its own message in the label and skips every later
		/// stage, so the label shows where the chain stopped.
		/// </summary>
		private void btnPP_GetTrace_Click(object sender, System.EventArgs e)
		{
			// This text is only shown to the user and never compiled. Keep it in step with the
			// statements below, because editing one does not change the other.
			string code = @"
private void btnPP_GetTrace_Click(object sender, EventArgs e)
    {
    int addr = currAddr;
     
    sb = new StringBuilder();
    lblPP_GetTrace.Text = string.Format(MSG_SENSOR_TRYING_TO_INITALIZE, addr);
    lblPP_GetTrace.Refresh();
    if (LB_API2_Declarations.LB_IsSensorConnected_Addr(addr) >= 1)
    {
        if (LB_API2_Declarations.LB_InitializeSensor_Addr(addr) >= 1)
        {
            int trLen = LB_API2_Declarations.PP_GetTraceLength(addr);
            if (trLen > 0)
            {
                int trUsed = 0;
                int rslt;
     
                trAry = new double[trLen];
                rslt = LB_API2_Declarations.PP_GetTrace(addr, ref trAry[0], trLen, ref trUsed);
                if (rslt >= 1)
                {
                    lblPP_GetTrace.Text = string.Format(MSG_GET_TRACE_SUCCEEDED, addr, trLen, trUsed);
                    lstPP_GetTrace.Items.Clear();
                    lstPP_GetTrace.Items.Add(""  Idx      Amp(dBm)"");
                    for (int i = 0; i < trUsed; i++)
                    {
                        lstPP_GetTrace.Items.Add(string.Format(""{0,6:d}{1,12:F3}"", i, trAry[i]));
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
";
			// The snippet is appended only when the checkbox is ticked and the output form exists;
			// the sensor calls below run either way.
			if (this.chkAddCode.Checked && this.frm != null)
				frm.AppendText(code);
			int addr = this.currAddr;
 
			// sb is replaced before any sensor call, so a run that fails at any stage leaves it
			// empty, and a later copy has no earlier trace in it.
			this.sb = new StringBuilder();
			this.lblPP_GetTrace.Text = string.Format(MSG_SENSOR_TRYING_TO_INITALIZE, addr);
			// Refresh repaints the label at once, so the "trying" message is visible while the
			// blocking native calls below run.
			this.lblPP_GetTrace.Refresh();
			int isSensConn = LB_API2_Declarations.LB_IsSensorConnected_Addr(addr);
			if (isSensConn >= 1)
			{
				if (LB_API2_Declarations.LB_InitializeSensor_Addr(addr) >= 1)
				{
					// A length of zero or less is treated as an error; the value is also used as
					// the buffer size, so a non-positive size must never reach the array
					// allocation.
					int trLen = LB_API2_Declarations.PP_GetTraceLength(addr);
					if (trLen > 0)
					{
						int trUsed = 0;
						int rslt;
 
						// The buffer is kept in the trAry field, not a local, so the fetched
						// samples stay on the form after the handler returns.
						this.trAry = new double[trLen];
						// Passing ref to element 0 hands the native call the start of the array,
						// with trLen as its capacity. trUsed receives how many samples were
						// actually written; for example, trLen 5000 with trUsed 4200 leaves the
						// last 800 slots unfilled.
						rslt = LB_API2_Declarations.PP_GetTrace(addr, ref this.trAry[0], trLen, ref trUsed);
						if (rslt >= 1)
						{
							this.lblPP_GetTrace.Text = string.Format(MSG_GET_TRACE_SUCCEEDED, addr, trLen, trUsed);
							this.lstPP_GetTrace.Items.Clear();
							this.lstPP_GetTrace.Items.Add("  Idx      Amp(dBm)");
							// The loop stops at trUsed, not trLen, so unfilled slots at the end of
							// the buffer are neither listed nor copied.
							for (int i = 0; i < trUsed; i++)
							{
								// Index right-aligned in 6 characters, amplitude right-aligned in
								// 12 with three decimals; for example i = 7 and -12.3456 give "
								// 7     -12.346".
								this.lstPP_GetTrace.Items.Add(string.Format("{0,6:d}{1,12:F3}", i, trAry[i]));
								// sb holds one tab-separated "index, amplitude" line per sample,
								// ended with '\n' only, which is the text btnCopy_Click places on
								// the clipboard.
								this.sb.Append(i);
								this.sb.Append('\t');
								this.sb.Append(trAry[i]);
								this.sb.Append('\n');
							}
						}
						else
						{
							this.lblPP_GetTrace.Text = string.Format(MSG_GET_TRACE_ERROR, addr);
						}
					}
					else
					{
						this.lblPP_GetTrace.Text = string.Format(MSG_TRACE_LENGTH_ERROR, addr);
					}
				}
				else
				{
					this.lblPP_GetTrace.Text = string.Format(MSG_SENSOR_FAILED_INITIALIZATION, addr);
				}
			}
			else
			{
				this.lblPP_GetTrace.Text = string.Format(MSG_SENSOR_IS_NOT_CONNECTED, addr);
			}
		}

		/// <summary>
		/// Copies the text collected by the last trace fetch to the clipboard; any exception from
		/// the clipboard calls, such as the clipboard being held by another program, ends in a
		/// message box.
		/// </summary>
		private void btnCopy_Click(object sender, System.EventArgs e)
		{
			string code = @"
try
{
    Clipboard.Clear();
    if (!Clipboard.ContainsText())
        Clipboard.SetText(sb.ToString());
}
catch (Exception)
{
    MessageBox.Show(""Unable to copy to clipboard"", ""Copy"", MessageBoxButtons.OK);
}
";
			if (this.chkAddCode.Checked && this.frm != null)
				frm.AppendText(code);
			try
			{
				Clipboard.Clear();
				// Clear runs first, so this check normally finds no text and the copy goes ahead.
				if (!Clipboard.ContainsText())
					Clipboard.SetText(sb.ToString());
			}
			catch (Exception)
			{
				MessageBox.Show("Unable to copy to clipboard", "Copy", MessageBoxButtons.OK);
			}
		}
		/// <summary>
		/// Asks the sensor to copy its current trace into the analysis trace that the peak and
		/// marker handlers work on; here an array is supplied, so the data also comes back to the
		/// caller.
		/// </summary>
		private void btnPP_CurrTrace2AnalysisTrace_Click(object sender, System.EventArgs e)
		{
			string code = @"
double[] tr = new double[10001]; // By setting a = NULL and trLen = -1 the
 // trace would not be handed back. We are
 // sending an array and the lenght of the 
 // array...so we'll get the data back. This
 // is for demonstration purposes since we
 // are clearly not using the trace data 
 // returned in the array.
int trLen = 10000;
int addr = currAddr;
int rslt = LB_API2_Declarations.PP_CurrTrace2AnalysisTrace(addr, ref tr[0], trLen);
if (rslt > 0)
    lblPP_CurrTrace2AnalysisTrace.Text = MSG_SUCCESS;
else
    lblPP_CurrTrace2AnalysisTrace.Text = MSG_FAILED;
";
			if (this.chkAddCode.Checked && this.frm != null)
				frm.AppendText(code);
			double[] tr = new double[10001]; // By setting a = NULL and trLen = -1 the
			// trace would not be handed back. We are
			// sending an array and the lenght of the 
			// array...so we'll get the data back. This
			// is for demonstration purposes since we
			// are clearly not using the trace data 
			// returned in the array.
			int trLen = 10000;
			int addr = this.currAddr;
			// A positive result is success; zero or a negative value shows MSG_FAILED. The
			// returned samples in tr are dropped when the handler ends.
			int rslt = LB_API2_Declarations.PP_CurrTrace2AnalysisTrace(addr, ref tr[0], trLen);
			if (rslt > 0)
				this.lblPP_CurrTrace2AnalysisTrace.Text = MSG_SUCCESS;
			else
				this.lblPP_CurrTrace2AnalysisTrace.Text = MSG_FAILED;
		}

		/// <summary>
		/// Sets the analysis trace without taking the data back, then applies the pulse criteria
		/// and measurement threshold from the up-down controls, so that later marker moves use
		/// these settings.
		/// </summary>
		private void btnPP_CurrTrace2AnalysisTrace_Mrks_Click(object sender, System.EventArgs e)
		{
			string code = @"
double a = 0;
int addr = currAddr;
int rslt = LB_API2_Declarations.PP_CurrTrace2AnalysisTrace(addr, ref a, -1);
if (rslt > 0)
{
    double pkExCrit = (double)udPP_GetPeaks_Idx_PkCrit_Mkrs.Value;
    double measThresh = (double)udPP_GetPeaks_Idx_MeasThresh_Mkrs.Value;
    int critRslt = LB_API2_Declarations.LB_SetPulseCriteria(addr, pkExCrit);
    rslt = LB_API2_Declarations.PP_SetMeasurementThreshold(addr, measThresh);
    if (rslt < 0 || critRslt < 0)
        lblPP_CurrTrace2AnalysisTrace_Mrks.Text = MSG_FAILED;
    else
        lblPP_CurrTrace2AnalysisTrace_Mrks.Text = MSG_SUCCESS;
}
else
    lblPP_CurrTrace2AnalysisTrace_Mrks.Text = MSG_FAILED;
";
			if (this.chkAddCode.Checked && this.frm != null)
				frm.AppendText(code);
			double a = 0;
			int addr = this.currAddr;
			// A scalar with length -1 is the form that returns no trace data, as the comment in
			// the previous handler explains.
			int rslt = LB_API2_Declarations.PP_CurrTrace2AnalysisTrace(addr, ref a, -1);
			if (rslt > 0)
			{
				// These are the same two up-down controls the peak handlers read, so both groups
				// of buttons share one set of settings.
				double pkExCrit = (double)udPP_GetPeaks_Idx_PkCrit_Mkrs.Value;
				double measThresh = (double)udPP_GetPeaks_Idx_MeasThresh_Mkrs.Value;
				int critRslt = LB_API2_Declarations.LB_SetPulseCriteria(addr, pkExCrit);
				rslt = LB_API2_Declarations.PP_SetMeasurementThreshold(addr, measThresh);
				// Only negative results count as failure here, so a zero from either setter is
				// reported as success, unlike the first call, which needs a positive result.
				if (rslt < 0 || critRslt < 0)
					this.lblPP_CurrTrace2AnalysisTrace_Mrks.Text = MSG_FAILED;
				else
					this.lblPP_CurrTrace2AnalysisTrace_Mrks.Text = MSG_SUCCESS;
			}
			else
				this.lblPP_CurrTrace2AnalysisTrace_Mrks.Text = MSG_FAILED;
		}

		/// <summary>
		/// Lists peaks from the analysis trace by trace index after applying the pulse criteria and
		/// measurement threshold from the up-down controls. The list and count are driven by
		/// pksUsed alone; the integer results of the calls below are overwritten in turn and not
		/// checked.
		/// </summary>
		private void btnPP_GetPeaks_Idx_Click(object sender, System.EventArgs e)
		{
			string code = @"
int pksUsed = 0;
int maxPks = 3000;
int addr = currAddr;
double orgPulseCrit = 0.0;
double orgMeasThresh = 0.0;
double newPulseCrit = (double)udPP_GetPeaks_Idx_PkCrit_Mkrs.Value;
double newMeasThresh = (double)udPP_GetPeaks_Idx_MeasThresh_Mkrs.Value;
lstPP_GetPeaks_Idx.Items.Clear();
lblPP_GetPeaks_Idx_Count.Text = MSG_COUNT_UNKNOWN;
LB_API2_Declarations.Peak[] pks = new LB_API2_Declarations.Peak[maxPks];
int rslt = LB_API2_Declarations.LB_GetPulseCriteria(addr, ref orgPulseCrit);
rslt = LB_API2_Declarations.LB_SetPulseCriteria(addr, newPulseCrit);
rslt = LB_API2_Declarations.PP_GetMeasurementThreshold(addr, ref orgMeasThresh);
rslt = LB_API2_Declarations.PP_SetMeasurementThreshold(addr, newMeasThresh);
rslt = LB_API2_Declarations.PP_GetPeaks_Idx(addr, ref pks[0], maxPks, ref pksUsed);
if (pksUsed != 0)
{
    for (int j = 0; j < pksUsed; j++) lstPP_GetPeaks_Idx.Items.Add(string.Format(FMT_INDEX_POWER, pks[j].trIdx, pks[j].value));
    lblPP_GetPeaks_Idx_Count.Text = string.Concat(MSG_COUNT_KNOWN, pksUsed.ToString());
}
else lblPP_GetPeaks_Idx_Count.Text = MSG_COUNT_UNKNOWN;
";
			if (this.chkAddCode.Checked && this.frm != null)
				frm.AppendText(code);
			int pksUsed = 0;
			// Capacity passed to the native call; at most 3000 peaks can come back in one call,
			// whatever the trace holds.
			int maxPks = 3000;
			int addr = this.currAddr;
			double orgPulseCrit = 0.0;
			double orgMeasThresh = 0.0;
			double newPulseCrit = (double)udPP_GetPeaks_Idx_PkCrit_Mkrs.Value;
			double newMeasThresh = (double)udPP_GetPeaks_Idx_MeasThresh_Mkrs.Value;
 
			lstPP_GetPeaks_Idx.Items.Clear();
			// The list is cleared and the count reset before any call, so a failure cannot leave
			// entries from an earlier run.
			lblPP_GetPeaks_Idx_Count.Text = MSG_COUNT_UNKNOWN;
			// ref pks[0] with maxPks as capacity gives the native call the start of this
			// preallocated array to fill.
			LB_API2_Declarations.Peak[] pks = new LB_API2_Declarations.Peak[maxPks];
			int rslt = LB_API2_Declarations.LB_GetPulseCriteria(addr, ref orgPulseCrit);
			rslt = LB_API2_Declarations.LB_SetPulseCriteria(addr, newPulseCrit);
			rslt = LB_API2_Declarations.PP_GetMeasurementThreshold(addr, ref orgMeasThresh);
			rslt = LB_API2_Declarations.PP_SetMeasurementThreshold(addr, newMeasThresh);
			rslt = LB_API2_Declarations.PP_GetPeaks_Idx(addr, ref pks[0], maxPks, ref pksUsed);
			// A zero count shows MSG_COUNT_UNKNOWN, so "no peaks found" and a failed call look the
			// same on screen.
			if (pksUsed != 0)
			{
				// Only the first pksUsed entries are listed; each shows its trace index and value
				// through FMT_INDEX_POWER.
				for (int j = 0; j < pksUsed; j++)
					this.lstPP_GetPeaks_Idx.Items.Add(string.Format(FMT_INDEX_POWER, pks[j].trIdx, pks[j].value));
				// For example, 12 peaks give MSG_COUNT_KNOWN followed by "12".
				this.lblPP_GetPeaks_Idx_Count.Text = MSG_COUNT_KNOWN + pksUsed.ToString();
			}
			else
				this.lblPP_GetPeaks_Idx_Count.Text = MSG_COUNT_UNKNOWN;
		}

		/// <summary>
		/// Same flow as the index handler but calls PP_GetPeaks_Val and fills the _Val list and
		/// label. It also reads the threshold back after setting it.
		/// </summary>
		private void btnPP_GetPeaksFromTr_Val_Click(object sender, System.EventArgs e)
		{
			string code = @"
int pksUsed = 0;
int maxPks = 3000;
int addr = currAddr;
double orgPulseCrit = 0.0;
double orgMeasThresh = 0.0;
double chkMeasThresh = 0.0;
double newPulseCrit = (double)udPP_GetPeaks_Idx_PkCrit_Mkrs.Value;
double newMeasThresh = (double)udPP_GetPeaks_Idx_MeasThresh_Mkrs.Value;
lstPP_GetPeaks_Val.Items.Clear();
lblPP_GetPeaks_Val_Count.Text = MSG_COUNT_UNKNOWN;
LB_API2_Declarations.Peak[] pks = new LB_API2_Declarations.Peak[maxPks];
int rslt = LB_API2_Declarations.LB_GetPulseCriteria(addr, ref orgPulseCrit);
rslt = LB_API2_Declarations.LB_SetPulseCriteria(addr, newPulseCrit);

rslt = LB_API2_Declarations.PP_GetMeasurementThreshold(addr, ref orgMeasThresh);
rslt = LB_API2_Declarations.PP_SetMeasurementThreshold(addr, newMeasThresh);
rslt = LB_API2_Declarations.PP_GetMeasurementThreshold(addr, ref chkMeasThresh);
if (chkMeasThresh != newMeasThresh)
{
    MessageBox.Show(""Error in setting measurement threshhold"");
}

rslt = LB_API2_Declarations.PP_GetPeaks_Val(addr, ref pks[0], maxPks, ref pksUsed);
if (pksUsed != 0)
{
    for (int j = 0; j < pksUsed; j++) lstPP_GetPeaks_Val.Items.Add(string.Format(FMT_INDEX_POWER, pks[j].trIdx, pks[j].value));
    lblPP_GetPeaks_Val_Count.Text = string.Concat(MSG_COUNT_KNOWN, pksUsed.ToString());
}
else lblPP_GetPeaks_Val_Count.Text = MSG_COUNT_UNKNOWN;
";
			if (this.chkAddCode.Checked && this.frm != null)
				frm.AppendText(code);
			int pksUsed = 0;
			int maxPks = 3000;
			int addr = this.currAddr;
			double orgPulseCrit = 0.0;
			double orgMeasThresh = 0.0;
			double chkMeasThresh = 0.0;
			double newPulseCrit = (double)udPP_GetPeaks_Idx_PkCrit_Mkrs.Value;
			double newMeasThresh = (double)udPP_GetPeaks_Idx_MeasThresh_Mkrs.Value;
 
			lstPP_GetPeaks_Val.Items.Clear();
			lblPP_GetPeaks_Val_Count.Text = MSG_COUNT_UNKNOWN;
			LB_API2_Declarations.Peak[] pks = new LB_API2_Declarations.Peak[maxPks];
			int rslt = LB_API2_Declarations.LB_GetPulseCriteria(addr, ref orgPulseCrit);
			rslt = LB_API2_Declarations.LB_SetPulseCriteria(addr, newPulseCrit);
 
			rslt = LB_API2_Declarations.PP_GetMeasurementThreshold(addr, ref orgMeasThresh);
			rslt = LB_API2_Declarations.PP_SetMeasurementThreshold(addr, newMeasThresh);
			rslt = LB_API2_Declarations.PP_GetMeasurementThreshold(addr, ref chkMeasThresh);
			// Exact double comparison between the read-back value and the one sent. A mismatch
			// shows a message box, but the peak fetch still runs afterwards.
			if (chkMeasThresh != newMeasThresh)
			{
				MessageBox.Show("Error in setting measurement threshhold");
			}

			// As in the index handler, a zero pksUsed resets the count label to unknown whatever
			// rslt holds.
			rslt = LB_API2_Declarations.PP_GetPeaks_Val(addr, ref pks[0], maxPks, ref pksUsed);
			if (pksUsed != 0)
			{
				for (int j = 0; j < pksUsed; j++)
					this.lstPP_GetPeaks_Val.Items.Add(string.Format(FMT_INDEX_POWER, pks[j].trIdx, pks[j].value));
				this.lblPP_GetPeaks_Val_Count.Text = MSG_COUNT_KNOWN + pksUsed.ToString();
			}
			else
				this.lblPP_GetPeaks_Val_Count.Text = MSG_COUNT_UNKNOWN;
		}

		/// <summary>
		/// The return value is either the analysis trace length or an error code; below 1 counts as
		/// failure. For example, 4200 shows "4200 : " followed by MSG_SUCCESS.
		/// </summary>
		private void btnPP_GetAnalysisTraceLength_Click(object sender, System.EventArgs e)
		{
			string code = @"
int addr = currAddr;
int rslt = LB_API2_Declarations.PP_GetAnalysisTraceLength(addr);
if (rslt < 1)
{
    lblPP_GetAnalysisTraceLength.Text = MSG_FAILED;
}
else
{
    lblPP_GetAnalysisTraceLength.Text = rslt.ToString() + "" : "" + MSG_SUCCESS;
}
";
			if (this.chkAddCode.Checked && this.frm != null)
				frm.AppendText(code);
			int addr = this.currAddr;
			int rslt = LB_API2_Declarations.PP_GetAnalysisTraceLength(addr);
			if (rslt < 1)
			{
				this.lblPP_GetAnalysisTraceLength.Text = MSG_FAILED;
			}
			else
			{
				this.lblPP_GetAnalysisTraceLength.Text = rslt.ToString() + " : " + MSG_SUCCESS;
			}
		}

		/// <summary>
		/// Sets the mode of the marker chosen by udMkrIdx to the item picked in the combo box.
		/// </summary>
		private void btnPP_SetMarkerMode_Click(object sender, System.EventArgs e)
		{
			string code = @"
int addr = currAddr;
int idx = currMarkerIdx;
LB_API2_Declarations.MARKER_MODE mode = (LB_API2_Declarations.MARKER_MODE)cboPP_SetMarkerMode.SelectedIndex;
int rslt = LB_API2_Declarations.PP_SetMarkerMode(addr, idx, mode);
if (rslt >= 1)
    lblPP_SetMarkerMode.Text = MSG_SUCCESS;
else lblPP_SetMarkerMode.Text = MSG_FAILED;
";
			if (this.chkAddCode.Checked && this.frm != null)
				frm.AppendText(code);
			int addr = this.currAddr;
			int idx = this.currMarkerIdx;
			// The combo's SelectedIndex is cast straight to MARKER_MODE, so the order of the combo
			// items must match the enum's numeric values.
			LB_API2_Declarations.MARKER_MODE mode = (LB_API2_Declarations.MARKER_MODE)cboPP_SetMarkerMode.SelectedIndex;
			int rslt = LB_API2_Declarations.PP_SetMarkerMode(addr, idx, mode);
			if (rslt >= 1)
				this.lblPP_SetMarkerMode.Text = MSG_SUCCESS;
			else 
				this.lblPP_SetMarkerMode.Text = MSG_FAILED;
		}

		/// <summary>
		/// currMarkerIdx is the marker index that every marker handler in this file reads, so
		/// changing the up-down retargets all of them.
		/// </summary>
		private void udMkrIdx_ValueChanged(object sender, System.EventArgs e)
		{
			currMarkerIdx = (int)this.udMkrIdx.Value;
		}

		/// <summary>
		/// Reads the current marker's mode and shows it using the matching combo box item text.
		/// </summary>
		private void btnPP_GetMarkerMode_Click(object sender, System.EventArgs e)
		{
			string code = @"
int addr = currAddr;
int idx = currMarkerIdx;
LB_API2_Declarations.MARKER_MODE mode = LB_API2_Declarations.MARKER_MODE.MKR_OFF;
int rslt = LB_API2_Declarations.PP_GetMarkerMode(addr, idx, ref mode);
if (rslt >= 1)
    lblPP_GetMarkerMode.Text = cboPP_SetMarkerMode.Items[(int)mode].ToString();
else lblPP_GetMarkerMode.Text = MSG_FAILED;
";
			if (this.chkAddCode.Checked && this.frm != null)
				frm.AppendText(code);
			int addr = this.currAddr;
			int idx = this.currMarkerIdx;
			// The initial value only fills the ref parameter; on success it is replaced by the
			// sensor's value.
			LB_API2_Declarations.MARKER_MODE mode = LB_API2_Declarations.MARKER_MODE.MKR_OFF;
			int rslt = LB_API2_Declarations.PP_GetMarkerMode(addr, idx, ref mode);
			if (rslt >= 1)
				this.lblPP_GetMarkerMode.Text = cboPP_SetMarkerMode.Items[(int)mode].ToString();
			else 
				this.lblPP_GetMarkerMode.Text = MSG_FAILED;
		}

		/// <summary>
		/// Moves the current marker to a peak, then reads its amplitude and time position. Each of
		/// the three calls must return a positive value before the next runs; otherwise the label
		/// shows MSG_FAILED.
		/// </summary>
		private void btnPP_MarkerToPk_Click(object sender, System.EventArgs e)
		{
			string code = @"
long pkIdx = 0;
double amp = 0.0, time = 0.0;
int addr = currAddr;
int idx = currMarkerIdx;
int rslt = LB_API2_Declarations.PP_MarkerToPk(addr, idx);
if (rslt > 0)
{
    pkIdx = rslt;
    rslt = LB_API2_Declarations.PP_GetMarkerAmp(addr, idx, ref amp);
    if (rslt > 0)
    {
        rslt = LB_API2_Declarations.PP_GetMarkerPositionTime(addr, idx, ref time);
        if (rslt > 0)
        {
            lblPP_MarkerToPk.Text = ""Idx = "" + pkIdx.ToString() + ""  "" + amp.ToString(""##0.0## dBm"") + ""  "" + time.ToString(""##0.0##E+00"");
            tt.SetToolTip(lblPP_MarkerToPk,
                ""Idx = "" + pkIdx.ToString() + ""\nAmp = "" + amp.ToString(""##0.0## dBm"") + "" \nTime = "" + time.ToString(""##0.0##E+00 sec""));
        }
        else lblPP_MarkerToPk.Text = MSG_FAILED;
    }
    else lblPP_MarkerToPk.Text = MSG_FAILED;
}
else lblPP_MarkerToPk.Text = MSG_FAILED;
";
			if (this.chkAddCode.Checked && this.frm != null)
				frm.AppendText(code);
			long pkIdx = 0;
			double amp = 0.0, time = 0.0;
			int addr = this.currAddr;
			int idx = this.currMarkerIdx;
			// A positive return is taken as the peak's trace index, so an index of 0 would fall
			// into the failure branch.
			int rslt = LB_API2_Declarations.PP_MarkerToPk(addr, idx);
			if (rslt > 0)
			{
				pkIdx = rslt;
				rslt = LB_API2_Declarations.PP_GetMarkerAmp(addr, idx, ref amp);
				if (rslt > 0)
				{
					rslt = LB_API2_Declarations.PP_GetMarkerPositionTime(addr, idx, ref time);
					if (rslt > 0)
					{
						// "##0.0## dBm" prints one to three decimals, for example -3.14159 gives
						// "-3.142 dBm" and 12 gives "12.0 dBm".
						this.lblPP_MarkerToPk.Text = "Idx = " + pkIdx.ToString() + "  " + amp.ToString("##0.0## dBm") + "  " + time.ToString("##0.0##E+00");
						// The tooltip repeats the same three values on separate lines and adds the
						// "sec" unit to the time.
						this.tt.SetToolTip(lblPP_MarkerToPk, 
							"Idx = " + pkIdx.ToString() + "\nAmp = " + amp.ToString("##0.0## dBm") + " \nTime = " + time.ToString("##0.0##E+00 sec"));
					}
					else
						this.lblPP_MarkerToPk.Text = MSG_FAILED;
				}
				else
					this.lblPP_MarkerToPk.Text = MSG_FAILED;
			}
			else this.lblPP_MarkerToPk.Text = MSG_FAILED;	
		}

		/// <summary>
		/// Same three-step flow as btnPP_MarkerToPk_Click, but moves the marker with
		/// PP_MarkerToLowestPk and writes to its own label and tooltip.
		/// </summary>
		private void btnPP_MarkerToLowestPk_Click(object sender, System.EventArgs e)
		{
			string code = @"
long pkIdx = 0;
double amp = 0.0, time = 0.0;
int addr = currAddr;
int idx = currMarkerIdx;
int rslt = LB_API2_Declarations.PP_MarkerToLowestPk(addr, idx);
if (rslt > 0)
{
    pkIdx = rslt;
    rslt = LB_API2_Declarations.PP_GetMarkerAmp(addr, idx, ref amp);
    if (rslt > 0)
    {
        rslt = LB_API2_Declarations.PP_GetMarkerPositionTime(addr, idx, ref time);
        if (rslt > 0)
        {
            lblPP_MarkerToLowestPk.Text = ""Idx = "" + pkIdx.ToString() + ""  "" + amp.ToString(""##0.0## dBm"") + ""  "" + time.ToString(""##0.0##E+00"");
            tt.SetToolTip(lblPP_MarkerToLowestPk,
                ""Idx = "" + pkIdx.ToString() + ""\nAmp = "" + amp.ToString(""##0.0## dBm"") + "" \nTime = "" + time.ToString(""##0.0##E+00 sec""));
        }
        else lblPP_MarkerToLowestPk.Text = MSG_FAILED;
    }
    else lblPP_MarkerToLowestPk.Text = MSG_FAILED;
}
else lblPP_MarkerToLowestPk.Text = MSG_FAILED;
";
			if (this.chkAddCode.Checked && this.frm != null)
				frm.AppendText(code);
			long pkIdx = 0;
			double amp = 0.0, time = 0.0;
			int addr = this.currAddr;
			int idx = this.currMarkerIdx;
			// As with the other marker moves, a positive result doubles as the peak index shown to
			// the user.
			int rslt = LB_API2_Declarations.PP_MarkerToLowestPk(addr, idx);
			if (rslt > 0)
			{
				pkIdx = rslt;
				rslt = LB_API2_Declarations.PP_GetMarkerAmp(addr, idx, ref amp);
				if (rslt > 0)
				{
					rslt = LB_API2_Declarations.PP_GetMarkerPositionTime(addr, idx, ref time);
					if (rslt > 0)
					{
						this.lblPP_MarkerToLowestPk.Text = "Idx = " + pkIdx.ToString() + "  " + amp.ToString("##0.0## dBm") + "  " + time.ToString("##0.0##E+00");
						this.tt.SetToolTip(this.lblPP_MarkerToLowestPk, 
							"Idx = " + pkIdx.ToString() + "\nAmp = " + amp.ToString("##0.0## dBm") + " \nTime = " + time.ToString("##0.0##E+00 sec"));
					}
					else
						this.lblPP_MarkerToLowestPk.Text = MSG_FAILED;
				}
				else
					this.lblPP_MarkerToLowestPk.Text = MSG_FAILED;
			}
			else this.lblPP_MarkerToLowestPk.Text = MSG_FAILED;
		}

		/// <summary>
		/// Same three-step flow as the other marker moves, using PP_MarkerPkLower and its own label
		/// and tooltip.
		/// </summary>
		private void btnPP_MarkerPkLower_Click(object sender, System.EventArgs e)
		{
			string code = @"
long pkIdx = 0;
double amp = 0.0, time = 0.0;
int addr = currAddr;
int idx = currMarkerIdx;
int rslt = LB_API2_Declarations.PP_MarkerPkLower(addr, idx);
if (rslt > 0)
{
    pkIdx = rslt;
    rslt = LB_API2_Declarations.PP_GetMarkerAmp(addr, idx, ref amp);
    if (rslt > 0)
    {
        rslt = LB_API2_Declarations.PP_GetMarkerPositionTime(addr, idx, ref time);
        if (rslt > 0)
        {
            lblPP_MarkerPkLower.Text = ""Idx = "" + pkIdx.ToString() + ""  "" + amp.ToString(""##0.0## dBm"") + ""  "" + time.ToString(""##0.0##E+00"");
            tt.SetToolTip(lblPP_MarkerPkLower,
                ""Idx = "" + pkIdx.ToString() + ""\nAmp = "" + amp.ToString(""##0.0## dBm"") + "" \nTime = "" + time.ToString(""##0.0##E+00 sec""));
        }
        else lblPP_MarkerPkLower.Text = MSG_FAILED;
    }
    else lblPP_MarkerPkLower.Text = MSG_FAILED;
}
else lblPP_MarkerPkLower.Text = MSG_FAILED;
";
			if (this.chkAddCode.Checked && this.frm != null)
				frm.AppendText(code);
			long pkIdx = 0;
			double amp = 0.0, time = 0.0;
			int addr = this.currAddr;
			int idx = this.currMarkerIdx;
			// A result of zero or less stops here with MSG_FAILED, and the amplitude and time are
			// not read.
			int rslt = LB_API2_Declarations.PP_MarkerPkLower(addr, idx);
			if (rslt > 0)
			{
				pkIdx = rslt;
				rslt = LB_API2_Declarations.PP_GetMarkerAmp(addr, idx, ref amp);
				if (rslt > 0)
				{
					rslt = LB_API2_Declarations.PP_GetMarkerPositionTime(addr, idx, ref time);
					if (rslt > 0)
					{
						this.lblPP_MarkerPkLower.Text = "Idx = " + pkIdx.ToString() + "  " + amp.ToString("##0.0## dBm") + "  " + time.ToString("##0.0##E+00");
						this.tt.SetToolTip(this.lblPP_MarkerPkLower, 
							"Idx = " + pkIdx.ToString() + "\nAmp = " + amp.ToString("##0.0## dBm") + " \nTime = " + time.ToString("##0.0##E+00 sec"));
					}
					else
						this.lblPP_MarkerPkLower.Text = MSG_FAILED;
				}
				else
					this.lblPP_MarkerPkLower.Text = MSG_FAILED;
			}
			else this.lblPP_MarkerPkLower.Text = MSG_FAILED;
		}
	

    }
}
