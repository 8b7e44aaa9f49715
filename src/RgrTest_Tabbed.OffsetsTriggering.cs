/*
 * Button handlers on this part of the tabbed test form drive a device library through static
 * LB_API2_Declarations calls. They cover duty cycle, offset, CW and pulse references, the response
 * point table, and TTL trigger input and output settings. Every handler reads the target address
 * from the shared currAddr field and makes one or more library calls. It then writes a success or
 * failure message to the label paired with its button. Before any call, each handler appends a
 * text copy of its own body to the object in the frm field when chkAddCode is checked and frm is
 * non-null. Most handlers treat a positive return code as success, while the pulse reference
 * handler stops only on negative results and confirms its write by reading the values back.
 */
using System;
using System.Windows.Forms;

namespace BelriLia
{
    public partial class RgrTest_Tabbed : Form
    {

        /// <summary>
        /// Sends the duty cycle percentage from udSetDutyCyclePerCent to the device at currAddr and
        /// reports the outcome in lblSetDutyCyclePerCent.
        /// </summary>
        private void btnSetDutyCyclePerCent_Click(object sender, EventArgs e)
        {
            // Text copy of the statements below that is only echoed and never executed, so edits
            // to the live code do not change it and the two have to be kept matching by hand.
            const string method =
                @"
int addr = currAddr;
double dutyCyclePerCent = (double)udSetDutyCyclePerCent.Value;
int rtn = LB_API2_Declarations.LB_SetDutyCyclePerCent(addr, dutyCyclePerCent);
if (rtn > 0)
    lblSetDutyCyclePerCent.Text = MSG_SUCCESS;
else
    lblSetDutyCyclePerCent.Text = MSG_FAILED;
";
            // The echo happens before the device call, so the text appears even when the call then
            // fails; a null frm skips the echo without error.
            if ((chkAddCode.Checked) && (frm != null)) frm.AppendText(method);

            // currAddr is the shared field that picks the target device; every handler in this
            // file reads it the same way at the start.
            int addr = currAddr;

            // NumericUpDown.Value is a decimal, so it is converted to double for the library; the
            // control's Minimum, Maximum and DecimalPlaces set the usable range, and 25.5 is sent
            // as 25.5.
            double dutyCyclePerCent = (double)udSetDutyCyclePerCent.Value;
            int rtn = LB_API2_Declarations.LB_SetDutyCyclePerCent(addr, dutyCyclePerCent);
            // Only a strictly positive return code counts as success; zero and negative codes both
            // show MSG_FAILED.
            if (rtn > 0)
                lblSetDutyCyclePerCent.Text = MSG_SUCCESS;
            else
                lblSetDutyCyclePerCent.Text = MSG_FAILED;
        }

        /// <summary>
        /// Reads the device's duty cycle percentage and shows it with three decimals ahead of the
        /// success text.
        /// </summary>
        private void btnGetDutyCyclePerCent_Click(object sender, EventArgs e)
        {
            // Inside this verbatim string each doubled quote stands for one quote character in the
            // echoed text.
            const string method =
                @"
int addr = currAddr;
double dutyCyclePerCent = 0.0;
int rtn = LB_API2_Declarations.LB_GetDutyCyclePerCent(addr, ref dutyCyclePerCent);
if (rtn > 0)
    lblGetDutyCyclePerCent.Text = string.Format(""{0:F3}% :"", dutyCyclePerCent) + MSG_SUCCESS;
else
    lblGetDutyCyclePerCent.Text = MSG_FAILED;
";
            if ((chkAddCode.Checked) && (frm != null)) frm.AppendText(method);

            int addr = currAddr;

            // Starts at 0.0 and is passed by ref so the library can write the reading into it; on
            // a failed call the value is not shown.
            double dutyCyclePerCent = 0.0;
            int rtn = LB_API2_Declarations.LB_GetDutyCyclePerCent(addr, ref dutyCyclePerCent);
            // On success a reading of 12.5 formats as 12.500% : followed by MSG_SUCCESS.
            if (rtn > 0)
                lblGetDutyCyclePerCent.Text = string.Format("{0:F3}% :", dutyCyclePerCent) + MSG_SUCCESS;
            else
                lblGetDutyCyclePerCent.Text = MSG_FAILED;
        }

        /// <summary>
        /// Writes the offset on/off state chosen in cboLB_SetOffsetEnabled.
        /// </summary>
        private void btnLB_SetOffsetEnabled_Click(object sender, EventArgs e)
        {
            const string method =
                @"
int addr = currAddr;
LB_API2_Declarations.FEATURE_STATE st = (LB_API2_Declarations.FEATURE_STATE)cboLB_SetOffsetEnabled.SelectedIndex;
int rtn = LB_API2_Declarations.LB_SetOffsetEnabled(addr, st);
if (rtn > 0)
{
    lblLB_SetOffsetEnabled.Text = MSG_SUCCESS;
}
else
{
    lblLB_SetOffsetEnabled.Text = MSG_FAILED;
}
";
            if ((chkAddCode.Checked) && (frm != null)) frm.AppendText(method);

            int addr = currAddr;

            // SelectedIndex is cast straight to FEATURE_STATE, so the item order in the combo must
            // match the enum's numeric values; with nothing selected the index is -1 and that
            // value is passed through unchanged.
            LB_API2_Declarations.FEATURE_STATE st = (LB_API2_Declarations.FEATURE_STATE)cboLB_SetOffsetEnabled.SelectedIndex;
            int rtn = LB_API2_Declarations.LB_SetOffsetEnabled(addr, st);
            if (rtn > 0)
            {
                lblLB_SetOffsetEnabled.Text = MSG_SUCCESS;
            }
            else
            {
                lblLB_SetOffsetEnabled.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Reads the offset enable state; st starts as ST_OFF and the library can overwrite it
        /// through ref.
        /// </summary>
        private void btnLB_GetOffsetEnabled_Click(object sender, EventArgs e)
        {
            const string method =
                @"
int addr = currAddr;
LB_API2_Declarations.FEATURE_STATE st = LB_API2_Declarations.FEATURE_STATE.ST_OFF;
int rtn = LB_API2_Declarations.LB_GetOffsetEnabled(addr, ref st);
if (rtn > 0)
{
    lblLB_GetOffsetEnabled.Text = st.ToString() + "": "" + MSG_SUCCESS;
}
else
{
    lblLB_GetOffsetEnabled.Text = MSG_FAILED;
}
";
            if ((chkAddCode.Checked) && (frm != null)) frm.AppendText(method);

            int addr = currAddr;

            LB_API2_Declarations.FEATURE_STATE st = LB_API2_Declarations.FEATURE_STATE.ST_OFF;
            int rtn = LB_API2_Declarations.LB_GetOffsetEnabled(addr, ref st);
            if (rtn > 0)
            {
                // The literal text ': Success' is used here rather than MSG_SUCCESS, so changing
                // MSG_SUCCESS does not alter this label, while the echoed text does use the
                // constant.
                lblLB_GetOffsetEnabled.Text = st.ToString() + ": Success";
            }
            else
            {
                lblLB_GetOffsetEnabled.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Sends the offset value from udLB_SetOffset, converting the up-down's decimal to double
        /// like the other setters.
        /// </summary>
        private void btnLB_SetOffset_Click(object sender, EventArgs e)
        {
            const string method =
                @"
int addr = currAddr;
double offset = (double)udLB_SetOffset.Value;
int rtn = LB_API2_Declarations.LB_SetOffset(addr, offset);
if (rtn > 0)
    lblLB_SetOffset.Text = MSG_SUCCESS;
else
    lblLB_SetOffset.Text = MSG_FAILED;
";
            if ((chkAddCode.Checked) && (frm != null)) frm.AppendText(method);

            int addr = currAddr;

            // For example 1.5 in the up-down is sent as 1.5 and can be read back with
            // btnLB_GetOffset_Click.
            double offset = (double)udLB_SetOffset.Value;
            int rtn = LB_API2_Declarations.LB_SetOffset(addr, offset);
            if (rtn > 0)
                lblLB_SetOffset.Text = MSG_SUCCESS;
            else
                lblLB_SetOffset.Text = MSG_FAILED;
        }

        /// <summary>
        /// Reads the stored offset and shows it in dB with three decimals.
        /// </summary>
        private void btnLB_GetOffset_Click(object sender, EventArgs e)
        {
            const string method =
                @"
int addr = currAddr;
double offset = 0.0;
int rtn = LB_API2_Declarations.LB_GetOffset(addr, ref offset);
if (rtn > 0)
    lblLB_GetOffset.Text = string.Format(""{0:F3} dB :"", offset) + MSG_SUCCESS;
else
    lblLB_GetOffset.Text = MSG_FAILED;
";
            if ((chkAddCode.Checked) && (frm != null)) frm.AppendText(method);

            int addr = currAddr;

            double offset = 0.0;
            int rtn = LB_API2_Declarations.LB_GetOffset(addr, ref offset);
            // A stored offset of 0.25 shows as 0.250 dB : followed by MSG_SUCCESS.
            if (rtn > 0)
                lblLB_GetOffset.Text = string.Format("{0:F3} dB :", offset) + MSG_SUCCESS;
            else
                lblLB_GetOffset.Text = MSG_FAILED;
        }

        /// <summary>
        /// Sets the CW reference level from udLB_SetCWReference.
        /// </summary>
        private void btnLB_SetCWReference_Click(object sender, EventArgs e)
        {
            const string method =
                @"
int addr = currAddr;
double cwRef = (double)udLB_SetCWReference.Value;
LB_API2_Declarations.PWR_UNITS uts = LB_API2_Declarations.PWR_UNITS.DBM;
int rtn = LB_API2_Declarations.LB_SetCWReference(addr, cwRef, uts);
if (rtn > 0)
    lblLB_SetCWReference.Text = MSG_SUCCESS;
else
    lblLB_SetCWReference.Text = MSG_FAILED;
";
            if ((chkAddCode.Checked) && (frm != null)) frm.AppendText(method);

            int addr = currAddr;

            double cwRef = (double)udLB_SetCWReference.Value;
            // The units are fixed at DBM, so the up-down value is always sent as a dBm figure;
            // this handler offers no unit choice.
            LB_API2_Declarations.PWR_UNITS uts = LB_API2_Declarations.PWR_UNITS.DBM;
            int rtn = LB_API2_Declarations.LB_SetCWReference(addr, cwRef, uts);
            if (rtn > 0)
                lblLB_SetCWReference.Text = MSG_SUCCESS;
            else
                lblLB_SetCWReference.Text = MSG_FAILED;
        }

        /// <summary>
        /// Reads the CW reference level together with the units the library reports for it.
        /// </summary>
        private void btnLB_GetCWReference_Click(object sender, EventArgs e)
        {
            const string method =
                @"
int addr = currAddr;
double cwRef = 0.0;
LB_API2_Declarations.PWR_UNITS uts = LB_API2_Declarations.PWR_UNITS.DBM;
int rtn = LB_API2_Declarations.LB_GetCWReference(addr, ref cwRef, ref uts);
if (rtn > 0)
    lblLB_GetCWReference.Text = string.Format(""{0:F3} "", cwRef) + uts.ToString() + "": "" + MSG_SUCCESS;
else
    lblLB_GetCWReference.Text = MSG_FAILED;
";
            if ((chkAddCode.Checked) && (frm != null)) frm.AppendText(method);

            int addr = currAddr;

            double cwRef = 0.0;
            // DBM is only a starting value; passing uts by ref lets the library replace it, and
            // the label shows whichever unit comes back.
            LB_API2_Declarations.PWR_UNITS uts = LB_API2_Declarations.PWR_UNITS.DBM;
            int rtn = LB_API2_Declarations.LB_GetCWReference(addr, ref cwRef, ref uts);
            // For example a reading of -10.5 in DBM units shows as -10.500 DBM: Success.
            if (rtn > 0)
                lblLB_GetCWReference.Text = string.Format("{0:F3} ", cwRef) + uts.ToString() + ": Success";
            else
                lblLB_GetCWReference.Text = MSG_FAILED;
        }

        /// <summary>
        /// Edits the pulse reference values in a dialog: it reads the current set, lets the user
        /// change it, writes it back and reads it again to confirm the write.
        /// </summary>
        private void btnLB_SetPulseReference_Click(object sender, EventArgs e)
        {
            const string method =
                @"
int addr = currAddr;
// get the reference values as they are currently set so we can put them in the list box
double pulseRef = 0.0, peakRef = 0.0, averageRef = 0.0, dutyCycleRef = 0.0;
LB_API2_Declarations.PWR_UNITS pwrUnits = LB_API2_Declarations.PWR_UNITS.DBM;
int rslt = LB_API2_Declarations.LB_GetPulseReference(addr, ref pulseRef, ref peakRef, ref averageRef, ref dutyCycleRef, ref pwrUnits);
if (rslt < 0)
{
    lblLB_SetPulseReference.Text = ""Error on get..."";
    return;
}
RgrTst_SetPulseRef frm = new RgrTst_SetPulseRef();
frm.Addr = addr;
frm.Pulse = pulseRef;
frm.Peak = peakRef;
frm.Avg = averageRef;
frm.DCRef = dutyCycleRef;
frm.ShowDialog();
frm.Dispose();
if (frm.DialogResult == DialogResult.Cancel)
{
    lblLB_SetPulseReference.Text = ""Cancelled"";
    return;
}
pulseRef = frm.Pulse;
peakRef = frm.Peak;
averageRef = frm.Avg;
dutyCycleRef = frm.DCRef;
// set the reference values
rslt = LB_API2_Declarations.LB_SetPulseReference(addr, pulseRef, peakRef, averageRef, dutyCycleRef, pwrUnits);
if (rslt < 0)
{
    lblLB_SetPulseReference.Text = ""Error on set..."";
    return;
}
double chkPulseRef = 0.0, chkPeakRef = 0.0, chkAverageRef = 0.0, chkDutyCycleRef = 0.0;
LB_API2_Declarations.PWR_UNITS chkPwrUnits = LB_API2_Declarations.PWR_UNITS.DBM;
// get the reference values again and compare to set values for error checking
rslt = LB_API2_Declarations.LB_GetPulseReference(addr, ref chkPulseRef, ref chkPeakRef, ref chkAverageRef, ref chkDutyCycleRef, ref chkPwrUnits);
if (rslt < 0)
{
    lblLB_SetPulseReference.Text = ""Error on get check..."";
    return;
}
if ((chkPwrUnits == pwrUnits) && (chkPulseRef == pulseRef) && (chkPeakRef == peakRef) && (chkDutyCycleRef == dutyCycleRef) && (chkPwrUnits == pwrUnits))
    lblLB_SetPulseReference.Text = MSG_SUCCESS;
else
    lblLB_SetPulseReference.Text = MSG_FAILED;
";
            // this.frm is written out because the local frm declared further down shadows the
            // field for the whole method body; a plain frm here would name that local before its
            // declaration and would not compile.
            if ((chkAddCode.Checked) && (this.frm != null)) this.frm.AppendText(method);

            int addr = currAddr;

            // get the reference values as they are currently set so we can put them in the list box
            double pulseRef = 0.0, peakRef = 0.0, averageRef = 0.0, dutyCycleRef = 0.0;
            // pwrUnits is filled by the first read and reused unchanged for the write, so the
            // dialog can change the four values but not their units.
            LB_API2_Declarations.PWR_UNITS pwrUnits = LB_API2_Declarations.PWR_UNITS.DBM;
            int rslt = LB_API2_Declarations.LB_GetPulseReference(addr, ref pulseRef, ref peakRef, ref averageRef, ref dutyCycleRef, ref pwrUnits);
            // Only a negative result stops here; zero continues into the dialog, unlike the
            // setters that require a positive code.
            if (rslt < 0)
            {
                lblLB_SetPulseReference.Text = "Error on get...";
                return;
            }

            // A new modal dialog is built on each click and seeded with the address and the four
            // values just read.
            RgrTst_SetPulseRef frm = new RgrTst_SetPulseRef();
            frm.Addr = addr;
            frm.Pulse = pulseRef;
            frm.Peak = peakRef;
            frm.Avg = averageRef;
            frm.DCRef = dutyCycleRef;
            // ShowDialog blocks until the dialog closes, so the values read below are the ones the
            // user left in it.
            frm.ShowDialog();
            frm.Dispose();

            // Only Cancel aborts; any other result, such as OK, falls through and writes the
            // values.
            if (frm.DialogResult == DialogResult.Cancel)
            {
                lblLB_SetPulseReference.Text = "Cancelled";
                return;
            }

            // The edited values replace the ones read earlier, and these exact values are what the
            // read-back below is compared against.
            pulseRef = frm.Pulse;
            peakRef = frm.Peak;
            averageRef = frm.Avg;
            dutyCycleRef = frm.DCRef;

            // set the reference values
            rslt = LB_API2_Declarations.LB_SetPulseReference(addr, pulseRef, peakRef, averageRef, dutyCycleRef, pwrUnits);
            // A failed write stops before the read-back, so nothing is compared.
            if (rslt < 0)
            {
                lblLB_SetPulseReference.Text = "Error on set...";
                return;
            }

            // Separate chk variables keep the read-back apart from the written values so that the
            // comparison can see both.
            double chkPulseRef = 0.0, chkPeakRef = 0.0, chkAverageRef = 0.0, chkDutyCycleRef = 0.0;
            LB_API2_Declarations.PWR_UNITS chkPwrUnits = LB_API2_Declarations.PWR_UNITS.DBM;

            // get the reference values again and compare to set values for error checking
            rslt = LB_API2_Declarations.LB_GetPulseReference(addr, ref chkPulseRef, ref chkPeakRef, ref chkAverageRef, ref chkDutyCycleRef, ref chkPwrUnits);
            // Each stage has its own error text, so the label tells a failed first read, write or
            // check read apart.
            if (rslt < 0)
            {
                lblLB_SetPulseReference.Text = "Error on get check...";
                return;
            }
            // Doubles are compared with ==, so the check passes only when the device returns
            // exactly the written values; a stored 10.0004 against a written 10.0 shows MSG_FAILED
            // even though the write call succeeded.
            if ((chkPwrUnits == pwrUnits) && (chkPulseRef == pulseRef) && (chkPeakRef == peakRef) && (chkDutyCycleRef == dutyCycleRef) && (chkAverageRef == averageRef))
                lblLB_SetPulseReference.Text = MSG_SUCCESS;
            else
                lblLB_SetPulseReference.Text = MSG_FAILED;

        }

        /// <summary>
        /// Lets the user edit the device's response point table in a dialog and writes the edited
        /// table back.
        /// </summary>
        private void btnLB_SetResponse_Click(object sender, EventArgs e)
        {
            const string method =
                @"
int addr = currAddr;
LB_API2_Declarations.ResponsePoints[] rsp = new LB_API2_Declarations.ResponsePoints[LB_API2_Declarations.MAX_NUM_RESP_PTS];
int numPts = LB_API2_Declarations.MAX_NUM_RESP_PTS;
int rslt = LB_API2_Declarations.LB_GetResponse(addr, ref rsp[0], ref numPts);
if (rslt <= 0)
{
    lblLB_SetResponse.Text = MSG_FAILED;
    return;
}
// get the current response...
RgrTst_SetGetResponse frm = new RgrTst_SetGetResponse();
frm.Response = rsp;
frm.ShowDialog();
frm.Dispose();
if (frm.DialogResult == DialogResult.OK)
{
    rsp = frm.Response;
    numPts = frm.numPts;
}
else
{
    lblLB_SetResponse.Text = ""Cancelled"";
    return;
}
rslt = LB_API2_Declarations.LB_SetResponse(addr, ref rsp[0], numPts);
if (rslt > 0)
    lblLB_SetResponse.Text = MSG_SUCCESS;
else
    lblLB_SetResponse.Text = MSG_FAILED;
";
            if ((chkAddCode.Checked) && (this.frm != null)) this.frm.AppendText(method);

            int addr = currAddr;

            // The array is sized to MAX_NUM_RESP_PTS so the library has room for the largest table
            // it can return.
            LB_API2_Declarations.ResponsePoints[] rsp = new LB_API2_Declarations.ResponsePoints[LB_API2_Declarations.MAX_NUM_RESP_PTS];
            int numPts = LB_API2_Declarations.MAX_NUM_RESP_PTS;
            // rsp[0] is passed by ref so the API can fill the whole array from its first element.
            // The array must therefore have at least numPts elements. On input numPts gives the
            // capacity, MAX_NUM_RESP_PTS. A failed read stops before the dialog opens.
            int rslt = LB_API2_Declarations.LB_GetResponse(addr, ref rsp[0], ref numPts);
            if (rslt <= 0)
            {
                lblLB_SetResponse.Text = MSG_FAILED;
                return;
            }

            // get the current response...
            RgrTst_SetGetResponse frm = new RgrTst_SetGetResponse();
            // The dialog receives the whole array but not the count the read returned, so it gets
            // no count from this handler.
            frm.Response = rsp;
            frm.ShowDialog();
            frm.Dispose();
            // Only OK takes the edited table; every other result, not just Cancel, ends with the
            // Cancelled label.
            if (frm.DialogResult == DialogResult.OK)
            {
                rsp = frm.Response;
                // The count now comes from the dialog and, together with rsp, sets how many points
                // the write sends.
                numPts = frm.numPts;
            }
            else
            {
                lblLB_SetResponse.Text = "Cancelled";
                return;
            }

            // rsp[0] is passed by ref so the library reads numPts consecutive points from the
            // start of the array; rsp must therefore hold at least one element and at least numPts
            // of them.
            rslt = LB_API2_Declarations.LB_SetResponse(addr, ref rsp[0], numPts);
            if (rslt > 0)
                lblLB_SetResponse.Text = MSG_SUCCESS;
            else
                lblLB_SetResponse.Text = MSG_FAILED;
        }

        /// <summary>
        /// Writes the response on/off state chosen in cboLB_SetResponseEnabled, using the same
        /// index-to-enum cast as the offset setter.
        /// </summary>
        private void btnLB_SetResponseEnabled_Click(object sender, EventArgs e)
        {
            const string method =
                @"
int addr = currAddr;
LB_API2_Declarations.FEATURE_STATE st = (LB_API2_Declarations.FEATURE_STATE)cboLB_SetResponseEnabled.SelectedIndex;
int rtn = LB_API2_Declarations.LB_SetResponseEnabled(addr, st);
if (rtn > 0)
{
    lblLB_SetResponseEnabled.Text = MSG_SUCCESS;
}
else
{
    lblLB_SetResponseEnabled.Text = MSG_FAILED;
}
";
            if ((chkAddCode.Checked) && (frm != null)) frm.AppendText(method);

            int addr = currAddr;

            LB_API2_Declarations.FEATURE_STATE st = (LB_API2_Declarations.FEATURE_STATE)cboLB_SetResponseEnabled.SelectedIndex;
            int rtn = LB_API2_Declarations.LB_SetResponseEnabled(addr, st);
            if (rtn > 0)
            {
                lblLB_SetResponseEnabled.Text = MSG_SUCCESS;
            }
            else
            {
                lblLB_SetResponseEnabled.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Reads whether the response feature is on and shows the enum name in front of the success
        /// text.
        /// </summary>
        private void btnLB_GetResponseEnabled_Click(object sender, EventArgs e)
        {
            const string method =
                @"
int addr = currAddr;
LB_API2_Declarations.FEATURE_STATE st = LB_API2_Declarations.FEATURE_STATE.ST_OFF;
int rtn = LB_API2_Declarations.LB_GetResponseEnabled(addr, ref st);
if (rtn > 0)
{
    lblLB_GetResponseEnabled.Text = st.ToString() + "": "" + MSG_SUCCESS;
}
else
{
    lblLB_GetResponseEnabled.Text = MSG_FAILED;
}
";
            if ((chkAddCode.Checked) && (frm != null)) frm.AppendText(method);

            int addr = currAddr;

            LB_API2_Declarations.FEATURE_STATE st = LB_API2_Declarations.FEATURE_STATE.ST_OFF;
            int rtn = LB_API2_Declarations.LB_GetResponseEnabled(addr, ref st);
            if (rtn > 0)
            {
                lblLB_GetResponseEnabled.Text = st.ToString() + ": Success";
            }
            else
            {
                lblLB_GetResponseEnabled.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Enables or disables the TTL trigger input from cboSetTTLTriggerInEnabled.
        /// </summary>
        private void btnSetTTLTriggerInEnabled_Click(object sender, EventArgs e)
        {
            const string method =
                @"
int addr = currAddr;
LB_API2_Declarations.FEATURE_STATE st = (LB_API2_Declarations.FEATURE_STATE)cboSetTTLTriggerInEnabled.SelectedIndex;
int rtn = LB_API2_Declarations.LB_SetTTLTriggerInEnabled(addr, st);
if (rtn > 0)
{
    lblSetTTLTriggerInEnabled.Text = MSG_SUCCESS;
}
else
{
    lblSetTTLTriggerInEnabled.Text = MSG_FAILED;
}
";
            if ((chkAddCode.Checked) && (frm != null)) frm.AppendText(method);

            int addr = currAddr;

            // SelectedIndex 0 becomes enum value 0 and 1 becomes 1, so adding or reordering combo
            // items changes which state is sent.
            LB_API2_Declarations.FEATURE_STATE st = (LB_API2_Declarations.FEATURE_STATE)cboSetTTLTriggerInEnabled.SelectedIndex;
            int rtn = LB_API2_Declarations.LB_SetTTLTriggerInEnabled(addr, st);
            if (rtn > 0)
            {
                lblSetTTLTriggerInEnabled.Text = MSG_SUCCESS;
            }
            else
            {
                lblSetTTLTriggerInEnabled.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Reads the TTL trigger input enable state.
        /// </summary>
        private void btnGetTTLTriggerInEnabled_Click(object sender, EventArgs e)
        {
            const string method =
                @"
int addr = currAddr;
LB_API2_Declarations.FEATURE_STATE st = LB_API2_Declarations.FEATURE_STATE.ST_OFF;
int rtn = LB_API2_Declarations.LB_GetTTLTriggerInEnabled(addr, ref st);
if (rtn > 0)
{
    lblGetTTLTriggerInEnabled.Text = st.ToString() + "": "" + MSG_SUCCESS;
}
else
{
    lblGetTTLTriggerInEnabled.Text = MSG_FAILED;
}
";
            if ((chkAddCode.Checked) && (frm != null)) frm.AppendText(method);

            int addr = currAddr;

            // ST_OFF is what gets shown if the library reports success without writing st.
            LB_API2_Declarations.FEATURE_STATE st = LB_API2_Declarations.FEATURE_STATE.ST_OFF;
            int rtn = LB_API2_Declarations.LB_GetTTLTriggerInEnabled(addr, ref st);
            if (rtn > 0)
            {
                lblGetTTLTriggerInEnabled.Text = st.ToString() + ": Success";
            }
            else
            {
                lblGetTTLTriggerInEnabled.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Sets whether the TTL trigger input is inverted, again by casting the combo's
        /// SelectedIndex.
        /// </summary>
        private void btnSetTTLTriggerInInverted_Click(object sender, EventArgs e)
        {
            const string method =
                @"
int addr = currAddr;
LB_API2_Declarations.FEATURE_STATE st = (LB_API2_Declarations.FEATURE_STATE)cboSetTTLTriggerInInverted.SelectedIndex;
int rtn = LB_API2_Declarations.LB_SetTTLTriggerInInverted(addr, st);
if (rtn > 0)
{
    lblSetTTLTriggerInInverted.Text = MSG_SUCCESS;
}
else
{
    lblSetTTLTriggerInInverted.Text = MSG_FAILED;
}
";
            if ((chkAddCode.Checked) && (frm != null)) frm.AppendText(method);

            int addr = currAddr;

            LB_API2_Declarations.FEATURE_STATE st = (LB_API2_Declarations.FEATURE_STATE)cboSetTTLTriggerInInverted.SelectedIndex;
            int rtn = LB_API2_Declarations.LB_SetTTLTriggerInInverted(addr, st);
            if (rtn > 0)
            {
                lblSetTTLTriggerInInverted.Text = MSG_SUCCESS;
            }
            else
            {
                lblSetTTLTriggerInInverted.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Reads the TTL trigger input inversion state.
        /// </summary>
        private void btnGetTTLTriggerInInverted_Click(object sender, EventArgs e)
        {
            const string method =
                @"
int addr = currAddr;
LB_API2_Declarations.FEATURE_STATE st = LB_API2_Declarations.FEATURE_STATE.ST_OFF;
int rtn = LB_API2_Declarations.LB_GetTTLTriggerInInverted(addr, ref st);
if (rtn > 0)
{
    lblGetTTLTriggerInInverted.Text = st.ToString() + "": "" + MSG_SUCCESS;
}
else
{
    lblGetTTLTriggerInInverted.Text = MSG_FAILED;
}
";
            if ((chkAddCode.Checked) && (frm != null)) frm.AppendText(method);

            int addr = currAddr;

            LB_API2_Declarations.FEATURE_STATE st = LB_API2_Declarations.FEATURE_STATE.ST_OFF;
            int rtn = LB_API2_Declarations.LB_GetTTLTriggerInInverted(addr, ref st);
            if (rtn > 0)
            {
                lblGetTTLTriggerInInverted.Text = st.ToString() + ": Success";
            }
            else
            {
                lblGetTTLTriggerInInverted.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Enables or disables the TTL trigger output from cboSetTTLTriggerOutEnabled.
        /// </summary>
        private void btnSetTTLTriggerOutEnabled_Click(object sender, EventArgs e)
        {
            const string method =
                @"
int addr = currAddr;
LB_API2_Declarations.FEATURE_STATE st = (LB_API2_Declarations.FEATURE_STATE)cboSetTTLTriggerOutEnabled.SelectedIndex;
int rtn = LB_API2_Declarations.LB_SetTTLTriggerOutEnabled(addr, st);
if (rtn > 0)
{
    lblSetTTLTriggerOutEnabled.Text = MSG_SUCCESS;
}
else
{
    lblSetTTLTriggerOutEnabled.Text = MSG_FAILED;
}
";
            if ((chkAddCode.Checked) && (frm != null)) frm.AppendText(method);

            int addr = currAddr;

            LB_API2_Declarations.FEATURE_STATE st = (LB_API2_Declarations.FEATURE_STATE)cboSetTTLTriggerOutEnabled.SelectedIndex;
            int rtn = LB_API2_Declarations.LB_SetTTLTriggerOutEnabled(addr, st);
            if (rtn > 0)
            {
                lblSetTTLTriggerOutEnabled.Text = MSG_SUCCESS;
            }
            else
            {
                lblSetTTLTriggerOutEnabled.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Reads the TTL trigger output enable state.
        /// </summary>
        private void btnGetTTLTriggerOutEnabled_Click(object sender, EventArgs e)
        {
            const string method =
                @"
int addr = currAddr;
LB_API2_Declarations.FEATURE_STATE st = LB_API2_Declarations.FEATURE_STATE.ST_OFF;
int rtn = LB_API2_Declarations.LB_GetTTLTriggerOutEnabled(addr, ref st);
if (rtn > 0)
{
    lblGetTTLTriggerOutEnabled.Text = st.ToString() + "": "" + MSG_SUCCESS;
}
else
{
    lblGetTTLTriggerOutEnabled.Text = MSG_FAILED;
}
";
            if ((chkAddCode.Checked) && (frm != null)) frm.AppendText(method);

            int addr = currAddr;

            LB_API2_Declarations.FEATURE_STATE st = LB_API2_Declarations.FEATURE_STATE.ST_OFF;
            int rtn = LB_API2_Declarations.LB_GetTTLTriggerOutEnabled(addr, ref st);
            if (rtn > 0)
            {
                lblGetTTLTriggerOutEnabled.Text = st.ToString() + ": Success";
            }
            else
            {
                lblGetTTLTriggerOutEnabled.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Sets whether the TTL trigger output is inverted from cboSetTTLTriggerOutInverted.
        /// </summary>
        private void btnSetTTLTriggerOutInverted_Click(object sender, EventArgs e)
        {
            const string method =
                @"
int addr = currAddr;
LB_API2_Declarations.FEATURE_STATE st = (LB_API2_Declarations.FEATURE_STATE)cboSetTTLTriggerOutInverted.SelectedIndex;
int rtn = LB_API2_Declarations.LB_SetTTLTriggerOutInverted(addr, st);
if (rtn > 0)
{
    lblSetTTLTriggerOutInverted.Text = MSG_SUCCESS;
}
else
{
    lblSetTTLTriggerOutInverted.Text = MSG_FAILED;
}
";
            if ((chkAddCode.Checked) && (frm != null)) frm.AppendText(method);

            int addr = currAddr;

            LB_API2_Declarations.FEATURE_STATE st = (LB_API2_Declarations.FEATURE_STATE)cboSetTTLTriggerOutInverted.SelectedIndex;
            int rtn = LB_API2_Declarations.LB_SetTTLTriggerOutInverted(addr, st);
            if (rtn > 0)
            {
                lblSetTTLTriggerOutInverted.Text = MSG_SUCCESS;
            }
            else
            {
                lblSetTTLTriggerOutInverted.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Reads the TTL trigger output inversion state.
        /// </summary>
        private void btnGetTTLTriggerOutInverted_Click(object sender, EventArgs e)
        {
            const string method =
                @"
int addr = currAddr;
LB_API2_Declarations.FEATURE_STATE st = LB_API2_Declarations.FEATURE_STATE.ST_OFF;
int rtn = LB_API2_Declarations.LB_GetTTLTriggerOutInverted(addr, ref st);
if (rtn > 0)
{
    lblGetTTLTriggerOutInverted.Text = st.ToString() + "": "" + MSG_SUCCESS;
}
else
{
    lblGetTTLTriggerOutInverted.Text = MSG_FAILED;
}
";
            if ((chkAddCode.Checked) && (frm != null)) frm.AppendText(method);

            int addr = currAddr;

            LB_API2_Declarations.FEATURE_STATE st = LB_API2_Declarations.FEATURE_STATE.ST_OFF;
            int rtn = LB_API2_Declarations.LB_GetTTLTriggerOutInverted(addr, ref st);
            if (rtn > 0)
            {
                lblGetTTLTriggerOutInverted.Text = st.ToString() + ": Success";
            }
            else
            {
                lblGetTTLTriggerOutInverted.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Sends the trigger input timeout from udSetTTLTriggerInTimeOut as a whole number.
        /// </summary>
        private void btnSetTTLTriggerInTimeOut_Click(object sender, EventArgs e)
        {
            const string method =
                @"
int addr = currAddr;
int tmOut = (int)udSetTTLTriggerInTimeOut.Value;
int rtn = LB_API2_Declarations.LB_SetTTLTriggerInTimeOut(addr, tmOut);
if (rtn > 0)
    lblSetTTLTriggerInTimeOut.Text = MSG_SUCCESS;
else
    lblSetTTLTriggerInTimeOut.Text = MSG_FAILED;
";
            if ((chkAddCode.Checked) && (frm != null)) frm.AppendText(method);

            int addr = currAddr;

            // The decimal-to-int cast truncates toward zero, so 250.9 becomes 250; the up-down's
            // DecimalPlaces decides whether fractions can appear at all.
            int tmOut = (int)udSetTTLTriggerInTimeOut.Value;
            int rtn = LB_API2_Declarations.LB_SetTTLTriggerInTimeOut(addr, tmOut);
            if (rtn > 0)
                lblSetTTLTriggerInTimeOut.Text = MSG_SUCCESS;
            else
                lblSetTTLTriggerInTimeOut.Text = MSG_FAILED;
        }

        /// <summary>
        /// Reads the trigger input timeout and shows it with the unit msec.
        /// </summary>
        private void btnGetTTLTriggerInTimeOut_Click(object sender, EventArgs e)
        {
            const string method =
                @"
int addr = currAddr;
int tmOut = 0;
int rtn = LB_API2_Declarations.LB_GetTTLTriggerInTimeOut(addr, ref tmOut);
if (rtn > 0)
    lblGetTTLTriggerInTimeOut.Text = string.Format(""{0:D} msec :"", tmOut) + MSG_SUCCESS;
else
    lblGetTTLTriggerInTimeOut.Text = MSG_FAILED;
";
            if ((chkAddCode.Checked) && (frm != null)) frm.AppendText(method);

            int addr = currAddr;

            int tmOut = 0;
            int rtn = LB_API2_Declarations.LB_GetTTLTriggerInTimeOut(addr, ref tmOut);
            // The D format prints the integer without grouping, so 1500 shows as 1500 msec :
            // followed by MSG_SUCCESS.
            if (rtn > 0)
                lblGetTTLTriggerInTimeOut.Text = string.Format("{0:D} msec :", tmOut) + MSG_SUCCESS;
            else
                lblGetTTLTriggerInTimeOut.Text = MSG_FAILED;
        }

    }       // end class RgrTest_Tabbed
}           // end namespace BelriLia
