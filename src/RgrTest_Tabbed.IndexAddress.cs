/*
 * Drives the addressing and sensor-information buttons of the form: each handler calls one
 * LB_API2_Declarations function and writes a status or value into the label next to its button.
 * Every handler first builds a verbatim copy of its own logic and, when chkAddCode is checked and
 * frm is not null, appends that text to frm before running the live code. Sensors are targeted
 * through the shared fields currIdx, currSN and currAddr, which the change handlers at the end
 * keep in step with their controls. Return codes are read per call, so success thresholds differ
 * between handlers.
 */
using System;

using System.Data;
using System.Text;
using System.Windows.Forms;


namespace BelriLia
{
    public partial class RgrTest_Tabbed : System.Windows.Forms.Form
    {

        /// <summary>
        /// Assigns the address in udLB_SetAddress_SN_Addr to the sensor whose serial number is
        /// currSN, then verifies it. The steps must stay in this order: write the address, ask the
        /// user to disconnect and reconnect, then read the address back by the same serial number.
        /// The label shows MSG_SUCCESS only when the read-back equals the requested value.
        /// </summary>
        private void btnLB_SetAddress_SN_Click(object sender, EventArgs e)
        {
            // Verbatim copy of the live logic below, shown to the user as sample code. It is never
            // compiled or executed, so any change to the live code needs the same change here to
            // keep the two matching.
            string codeStr = @"
try
{
    int addr = Decimal.ToInt32(udLB_SetAddress_SN_Addr.Value);
    if (LB_API2_Declarations.LB_SetAddress_SN(currSN, addr) >= 1)
    {
        DialogResult rslt = MessageBox.Show(MSG_DISCONNECT_RECONNECT_SENSOR);
        if (rslt == DialogResult.OK)
        {
            if (addr == LB_API2_Declarations.LB_GetAddress_SN(currSN))
            {
                lblLB_SetAddress_SN.Text = MSG_SUCCESS;
            }
            else
            {
                lblLB_SetAddress_SN.Text = MSG_FAILED;
            }
        }
    }
    else
    {
        lblLB_SetAddress_SN.Text = MSG_FAILED;
    }
}
catch (Exception)
{
    lblLB_SetAddress_SN.Text = MSG_FAILED;
}
";
            // Appending happens before the API call, so the sample text is emitted even if the
            // call then fails or throws. The null check on frm lets the handler still run when
            // there is no output target.
            if (chkAddCode.Checked && (frm != null)) frm.AppendText(codeStr);
            try
            {
                // Decimal.ToInt32 truncates any fraction toward zero, so 12.7 becomes 12. A value
                // outside the int range throws OverflowException, which the catch below turns into
                // MSG_FAILED.
                int addr = Decimal.ToInt32(udLB_SetAddress_SN_Addr.Value);
                if (LB_API2_Declarations.LB_SetAddress_SN(currSN, addr) >= 1)
                {
                    // The one-argument MessageBox.Show blocks the UI thread until dismissed,
                    // giving the user time to reconnect the sensor before the read-back.
                    DialogResult rslt = MessageBox.Show(MSG_DISCONNECT_RECONNECT_SENSOR);
                    if (rslt == DialogResult.OK)
                    {
                        // Reading back by the same currSN confirms that the sensor now reports the
                        // new address; a mismatch means the write did not take effect.
                        if (addr == LB_API2_Declarations.LB_GetAddress_SN(currSN))
                        {
                            lblLB_SetAddress_SN.Text = MSG_SUCCESS;
                        }
                        else
                        {
                            lblLB_SetAddress_SN.Text = MSG_FAILED;
                        }
                    }
                }
                else
                {
                    // A return below 1 means the write was refused, so no reconnect prompt is
                    // shown.
                    lblLB_SetAddress_SN.Text = MSG_FAILED;
                }
            }
            catch (Exception)
            {
                // Any exception from the conversion, the API call or the dialog lands here and is
                // reported only as MSG_FAILED; the exception detail is discarded.
                lblLB_SetAddress_SN.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Moves the sensor currently at currAddr to the address in udLB_ChangeAddress_NewAddress,
        /// using the same write, reconnect and verify sequence as the serial-number version.
        /// Verification reads the address by index through currIdx rather than by address, so
        /// currIdx must point at the same sensor for a true success. With currIdx aimed elsewhere,
        /// the comparison checks a different device.
        /// </summary>
        private void btnLB_ChangeAddress_Click(object sender, EventArgs e)
        {
            string codeStr = @"
try
{
    DialogResult rslt = DialogResult.None;
    int newAddress = Decimal.ToInt32(udLB_ChangeAddress_NewAddress.Value);
    if (LB_API2_Declarations.LB_ChangeAddress(currAddr, newAddress) >= 1)
    {
        //get the user to disconnect and reconnect to reinitialize the sensor
        rslt = MessageBox.Show(MSG_DISCONNECT_RECONNECT_SENSOR);
        if (rslt == DialogResult.OK)
        {
            // now check address
            if (newAddress == LB_API2_Declarations.LB_GetAddress_Idx(currIdx))
            {
                lblLB_ChangeAddress.Text = MSG_SUCCESS;
            }
            else
            {
                lblLB_ChangeAddress.Text = MSG_FAILED;
            }
        }
    }
    else
    {
        lblLB_ChangeAddress.Text = MSG_FAILED;
    }
}
catch (Exception)
{
    lblLB_ChangeAddress.Text = MSG_FAILED;
}
";
            if (chkAddCode.Checked && (frm != null)) frm.AppendText(codeStr);
            try
            {
                // Starts as None so the variable has a value even on the path where the change
                // call fails and no dialog is shown.
                DialogResult rslt = DialogResult.None;
                int newAddress = Decimal.ToInt32(udLB_ChangeAddress_NewAddress.Value);
                if (LB_API2_Declarations.LB_ChangeAddress(currAddr, newAddress) >= 1)
                {
                    //get the user to disconnect and reconnect to reinitialize the sensor
                    rslt = MessageBox.Show(MSG_DISCONNECT_RECONNECT_SENSOR);
                    // If the box returns anything other than OK, the label is left unchanged and
                    // keeps whatever text it held before this click.
                    if (rslt == DialogResult.OK)
                    {
                        // now check address
                        if (newAddress == LB_API2_Declarations.LB_GetAddress_Idx(currIdx))
                        {
                            lblLB_ChangeAddress.Text = MSG_SUCCESS;
                        }
                        else
                        {
                            lblLB_ChangeAddress.Text = MSG_FAILED;
                        }
                    }
                }
                else
                {
                    lblLB_ChangeAddress.Text = MSG_FAILED;
                }
            }
            catch (Exception)
            {
                lblLB_ChangeAddress.Text = MSG_FAILED;
            }

        }
        private void lblLB_ChangeAddress_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Looks up the index of the sensor at currAddr. A result below 1 is treated as failure, so
        /// a valid index is 1 or greater. For example, a return of 3 shows "3", while 0 or a
        /// negative value shows MSG_FAILED. No try/catch wraps this call, so an exception from it
        /// propagates out of the click handler.
        /// </summary>
        private void btnLB_GetIndex_Addr_Click(object sender, EventArgs e)
        {
            string codeStr = @"
int addr = currAddr;
int rslt = LB_API2_Declarations.LB_GetIndex_Addr(addr);
if (rslt < 1)
    lblLB_GetIndex_Addr.Text = MSG_FAILED;
else
    lblLB_GetIndex_Addr.Text = rslt.ToString();
";
            if (chkAddCode.Checked && (frm != null)) frm.AppendText(codeStr);
            int addr = currAddr;
            int rslt = LB_API2_Declarations.LB_GetIndex_Addr(addr);
            if (rslt < 1)
                lblLB_GetIndex_Addr.Text = MSG_FAILED;
            else
                lblLB_GetIndex_Addr.Text = rslt.ToString();

        }

        /// <summary>
        /// Same lookup keyed by serial number. currSN is passed exactly as typed in txtSerNo, and
        /// results below 1 show MSG_FAILED instead of an index.
        /// </summary>
        private void btnLB_GetIndex_SN_Click(object sender, EventArgs e)
        {
            string codeStr = @"
string sn = currSN;
int rslt = LB_API2_Declarations.LB_GetIndex_SN(sn);
if (rslt < 1)
    lblLB_GetIndex_SN.Text = MSG_FAILED;
else
    lblLB_GetIndex_SN.Text = rslt.ToString();
";
            if (chkAddCode.Checked && (frm != null)) frm.AppendText(codeStr);
            string sn = currSN;
            int rslt = LB_API2_Declarations.LB_GetIndex_SN(sn);
            if (rslt < 1)
                lblLB_GetIndex_SN.Text = MSG_FAILED;
            else
                lblLB_GetIndex_SN.Text = rslt.ToString();

        }

        /// <summary>
        /// Asks whether any two connected sensors share an address. The return is split three ways:
        /// a negative value is a call failure, 1 or more means a conflict, and exactly 0 means
        /// none. A return of 2 therefore still shows MSG_ADRESSCONFLICTEXISTS_TRUE.
        /// </summary>
        private void btnLB_AddressConflictExists_Click(object sender, EventArgs e)
        {
            string codeStr = @"
int rslt = LB_API2_Declarations.LB_AddressConflictExists();
if (rslt < 0)
{
    lblLB_AddressConflictExists.Text = MSG_FAILED;
}
else if (rslt >= 1)
{
    lblLB_AddressConflictExists.Text = MSG_ADRESSCONFLICTEXISTS_TRUE;
}
else
{
    lblLB_AddressConflictExists.Text = MSG_ADRESSCONFLICTEXISTS_FALSE;
}
";
            if (chkAddCode.Checked && (frm != null)) frm.AppendText(codeStr);
            int rslt = LB_API2_Declarations.LB_AddressConflictExists();
            if (rslt < 0)
            {
                lblLB_AddressConflictExists.Text = MSG_FAILED;
            }
            else
            {
                if (rslt >= 1)
                {
                    lblLB_AddressConflictExists.Text = MSG_ADRESSCONFLICTEXISTS_TRUE;
                }
                else
                {
                    lblLB_AddressConflictExists.Text = MSG_ADRESSCONFLICTEXISTS_FALSE;
                }
            }

        }

        /// <summary>
        /// Checks whether assigning the address in udLB_WillAddressConflict would clash with a
        /// connected sensor. It uses the same negative, zero and positive split as the conflict
        /// query, but with its own failure text.
        /// </summary>
        private void btnLB_WillAddressConflict_Click(object sender, EventArgs e)
        {
            string codeStr = @"
int addr = (int)udLB_WillAddressConflict.Value;

int rslt = LB_API2_Declarations.LB_WillAddressConflict(addr);
if (rslt < 0)
{
    lblLB_WillAddressConflict.Text = MSG_ADRESSCONFLICTEXISTS_FAILED;
}
else if (rslt >= 1)
{
    lblLB_WillAddressConflict.Text = MSG_ADRESSCONFLICTEXISTS_TRUE;
}
else
{
    lblLB_WillAddressConflict.Text = MSG_ADRESSCONFLICTEXISTS_FALSE;
}
";
            if (chkAddCode.Checked && (frm != null)) frm.AppendText(codeStr);
            // The explicit cast truncates like Decimal.ToInt32 and throws OverflowException
            // outside the int range. With no try/catch here, that exception leaves the handler.
            int addr = (int)udLB_WillAddressConflict.Value;
            int rslt = LB_API2_Declarations.LB_WillAddressConflict(addr);
            if (rslt < 0)
            {
                lblLB_WillAddressConflict.Text = MSG_ADRESSCONFLICTEXISTS_FAILED;
            }
            else
            {
                if (rslt >= 1)
                {
                    lblLB_WillAddressConflict.Text = MSG_ADRESSCONFLICTEXISTS_TRUE;
                }
                else
                {
                    lblLB_WillAddressConflict.Text = MSG_ADRESSCONFLICTEXISTS_FALSE;
                }
            }

        }

        /// <summary>
        /// Blinks the LED of the sensor at index currIdx. Unlike most handlers, success requires a
        /// return of exactly 1, so a return of 2 or any other value shows MSG_FAILED.
        /// </summary>
        private void btnLB_BlinkLED_Idx_Click(object sender, EventArgs e)
        {
            string codeStr = @"
int idx = currIdx;
int rslt = LB_API2_Declarations.LB_BlinkLED_Idx(idx);
if (rslt != 1)
    lblLB_BlinkLED_Idx.Text = MSG_FAILED;
else lblLB_BlinkLED_Idx.Text = MSG_SUCCESS;
";
            if (chkAddCode.Checked && (frm != null)) frm.AppendText(codeStr);
            int idx = currIdx;
            int rslt = LB_API2_Declarations.LB_BlinkLED_Idx(idx);
            if (rslt != 1)
                lblLB_BlinkLED_Idx.Text = MSG_FAILED;
            else lblLB_BlinkLED_Idx.Text = MSG_SUCCESS;

        }

        /// <summary>
        /// Address-keyed version of the blink, with the same exactly-1 success rule and no
        /// exception handling.
        /// </summary>
        private void btnLB_BlinkLED_Addr_Click(object sender, EventArgs e)
        {
            string codeStr = @"
int addr = currAddr;
int rslt = LB_API2_Declarations.LB_BlinkLED_Addr(addr);
if (rslt != 1)
    lblLB_BlinkLED_Addr.Text = MSG_FAILED;
else lblLB_BlinkLED_Addr.Text = MSG_SUCCESS;
";
            if (chkAddCode.Checked && (frm != null)) frm.AppendText(codeStr);
            int addr = currAddr;
            int rslt = LB_API2_Declarations.LB_BlinkLED_Addr(addr);
            if (rslt != 1)
                lblLB_BlinkLED_Addr.Text = MSG_FAILED;
            else lblLB_BlinkLED_Addr.Text = MSG_SUCCESS;

        }

        /// <summary>
        /// Serial-number-keyed blink. Here the call sits inside try/catch, so an exception also
        /// shows MSG_FAILED rather than escaping the handler.
        /// </summary>
        private void btnLB_BlinkLED_SN_Click(object sender, EventArgs e)
        {
            string codeStr = @"
try
{
    string sn = currSN;
    int rslt = LB_API2_Declarations.LB_BlinkLED_SN(sn);
    if (rslt != 1)
        lblLB_BlinkLED_SN.Text = MSG_FAILED;
    else lblLB_BlinkLED_SN.Text = MSG_SUCCESS;
}
catch (Exception)
{
    lblLB_BlinkLED_SN.Text = MSG_FAILED;
}
";
            if (chkAddCode.Checked && (frm != null)) frm.AppendText(codeStr);
            try
            {
                string sn = currSN;
                int rslt = LB_API2_Declarations.LB_BlinkLED_SN(sn);
                if (rslt != 1)
                    lblLB_BlinkLED_SN.Text = MSG_FAILED;
                else lblLB_BlinkLED_SN.Text = MSG_SUCCESS;
            }
            catch (Exception)
            {
                lblLB_BlinkLED_SN.Text = MSG_FAILED;
            }



        }

        /// <summary>
        /// Reads the firmware version of the sensor at currAddr into a byte buffer and shows it as
        /// ASCII text.
        /// </summary>
        private void btnLB_GetFirmwareVersion_Click(object sender, EventArgs e)
        {
            string codeStr = @"
byte[] ver = new byte[20];
int addr = currAddr;
try
{
    int rslt = LB_API2_Declarations.LB_GetFirmwareVersion(addr, ref ver[0], 20);
    if (rslt >= 1)
        lblVersion.Text = Encoding.ASCII.GetString(ver);
    else
        lblVersion.Text = MSG_FAILED;
}
catch (Exception)
{
    lblVersion.Text = MSG_FAILED;
}
";
            if (chkAddCode.Checked && (frm != null)) frm.AppendText(codeStr);
            // The buffer size must stay equal to the 20 passed to the call, since the call
            // receives only a reference to the first element and that number.
            byte[] ver = new byte[20];
            int addr = currAddr;
            try
            {
                // Passing ref ver[0] hands over the first element by reference, which lets the
                // call write into the array starting there.
                int rslt = LB_API2_Declarations.LB_GetFirmwareVersion(addr, ref ver[0], 20);
                // GetString decodes the whole 20-byte array. Bytes the call did not fill stay zero
                // and appear as NUL characters at the end of the label text.
                if (rslt >= 1)
                    lblVersion.Text = System.Text.Encoding.ASCII.GetString(ver);
                else
                    lblVersion.Text = MSG_FAILED;
            }
            catch (Exception)
            {
                lblVersion.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Writes the date picked in dtLB_SetCalDueDate to the sensor identified by currSN as
        /// separate year, month and day integers. Any return above 0 counts as success.
        /// </summary>
        private void btnLB_SetCalDueDate_Click(object sender, EventArgs e)
        {
            string codeStr = @"
try
{
    string sn = currSN;
    int yr = dtLB_SetCalDueDate.Value.Year % 100;
    int mo = dtLB_SetCalDueDate.Value.Month;
    int da = dtLB_SetCalDueDate.Value.Day;
    int rtn = LB_API2_Declarations.LB_SetCalDueDate(sn, yr, mo, da);
    if (rtn > 0)
    {
        lblLB_SetCalDueDate.Text = MSG_SUCCESS;
    }
    else
    {
        lblLB_SetCalDueDate.Text = MSG_FAILED;
    }
}
catch (Exception)
{
    lblLB_SetCalDueDate.Text = MSG_FAILED;
}
";
            if (chkAddCode.Checked && (frm != null)) frm.AppendText(codeStr);
            try
            {
                string sn = currSN;
                // Only the last two digits of the year are sent: a year ending in 07 yields 7, and
                // a year ending in 00 yields 0.
                int yr = dtLB_SetCalDueDate.Value.Year % 100;
                int mo = dtLB_SetCalDueDate.Value.Month;
                int da = dtLB_SetCalDueDate.Value.Day;
                int rtn = LB_API2_Declarations.LB_SetCalDueDate(sn, yr, mo, da);
                if (rtn > 0)
                {
                    lblLB_SetCalDueDate.Text = MSG_SUCCESS;
                }
                else
                {
                    lblLB_SetCalDueDate.Text = MSG_FAILED;
                }
            }
            catch (Exception)
            {
                lblLB_SetCalDueDate.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Reads the calibration due date of the sensor at currSN and shows it as month/day/year,
        /// with two digits for each part.
        /// </summary>
        private void btnLB_GetCalDueDate_Click(object sender, EventArgs e)
        {
            string codeStr = @"
try
{
    string sn = currSN;
    int yr = 0;
    int mo = 0;
    int da = 0;

    int rtn = LB_API2_Declarations.LB_GetCalDueDate(sn, ref yr, ref mo, ref da);
    if (rtn > 0)
    {
        lblLB_GetCalDueDate.Text = string.Format(""{0:D2}/"", mo) + string.Format(""{0:D2}/"", da) + string.Format(""{0:D2}"", yr);
    }
    else
    {
        lblLB_GetCalDueDate.Text = MSG_FAILED;
    }
}
catch (Exception)
{
    lblLB_GetCalDueDate.Text = MSG_FAILED;
}
";
            if (chkAddCode.Checked && (frm != null)) frm.AppendText(codeStr);
            try
            {
                string sn = currSN;
                // The three fields start at 0 because ref arguments must be definitely assigned
                // before the call.
                int yr = 0;
                int mo = 0;
                int da = 0;

                int rtn = LB_API2_Declarations.LB_GetCalDueDate(sn, ref yr, ref mo, ref da);
                if(rtn > 0)
                {
                    // D2 pads each number to two digits, so month 3, day 9 and year 7 display as
                    // 03/09/07. A value of 100 or more prints all its digits.
                    lblLB_GetCalDueDate.Text = string.Format("{0:D2}/", mo) + string.Format("{0:D2}/", da) + string.Format("{0:D2}", yr);
                }
                else
                {
                    lblLB_GetCalDueDate.Text = MSG_FAILED;
                }
            }
            catch (Exception)
            {
                lblLB_GetCalDueDate.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Reads the model number of the sensor at currSN into a MODEL_NUMBER value and shows its
        /// name.
        /// </summary>
        private void btnLB_GetModelNumber_SN_Click(object sender, EventArgs e)
        {
            string codeStr = @"
string sn = currSN;
LB_API2_Declarations.MODEL_NUMBER mn = LB_API2_Declarations.MODEL_NUMBER.MNUknwn;
try
{
    int rslt = LB_API2_Declarations.LB_GetModelNumber_SN(sn, ref mn);
    if (rslt >= 1)
    {
        lblLB_GetModelNumber_SN.Text = mn.ToString();
    }
    else
    {
        lblLB_GetModelNumber_SN.Text = MSG_FAILED;
    }
}
catch (Exception)
{
    lblLB_GetModelNumber_SN.Text = MSG_FAILED;
}
";
            if (chkAddCode.Checked && (frm != null)) frm.AppendText(codeStr);
            string sn = currSN;
            // Initialised to MNUknwn so the ref argument is assigned. On a failing return the
            // label shows MSG_FAILED and this value is not displayed.
            LB_API2_Declarations.MODEL_NUMBER mn = LB_API2_Declarations.MODEL_NUMBER.MNUknwn;
            try
            {
                int rslt = LB_API2_Declarations.LB_GetModelNumber_SN(sn, ref mn);
                if(rslt >= 1)
                {
                    // Enum ToString gives the member name, or the numeric value if the call stored
                    // a number that the enum does not define.
                    lblLB_GetModelNumber_SN.Text = mn.ToString();
                }
                else
                {
                    lblLB_GetModelNumber_SN.Text = MSG_FAILED;
                }
            }
            catch (Exception)
            {
                lblLB_GetModelNumber_SN.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Index-keyed model-number read. Without try/catch, an exception from the call propagates
        /// out of the handler.
        /// </summary>
        private void btnLB_GetModelNumber_Idx_Click(object sender, EventArgs e)
        {
            string codeStr = @"
int idx = currIdx;
LB_API2_Declarations.MODEL_NUMBER mn = LB_API2_Declarations.MODEL_NUMBER.MNUknwn;
int rslt = LB_API2_Declarations.LB_GetModelNumber_Idx(idx, ref mn);
if (rslt >= 1)
{
    lblLB_GetModelNumber_Idx.Text = mn.ToString();
}
else
{
    lblLB_GetModelNumber_Idx.Text = MSG_FAILED;
}
";
            if (chkAddCode.Checked && (frm != null)) frm.AppendText(codeStr);
            int idx = currIdx;
            LB_API2_Declarations.MODEL_NUMBER mn = LB_API2_Declarations.MODEL_NUMBER.MNUknwn;
            int rslt = LB_API2_Declarations.LB_GetModelNumber_Idx(idx, ref mn);
            if(rslt >= 1)
            {
                lblLB_GetModelNumber_Idx.Text = mn.ToString();
            }
            else
            {
                lblLB_GetModelNumber_Idx.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Reads the serial number of the sensor at currIdx as raw ASCII bytes into a six-byte
        /// buffer.
        /// </summary>
        private void btnLB_GetSerNo_Idx_Click(object sender, EventArgs e)
        {
            string codeStr = @"
try
{
    ASCIIEncoding AE = new ASCIIEncoding();
    int idx = currIdx;
    byte[] sn = new byte[6];
    int rslt = LB_API2_Declarations.LB_GetSerNo_Idx(idx, ref sn[0]);
    if (rslt >= 1)
        lblLB_GetSerNo_Idx.Text = AE.GetString(sn);
    else
        lblLB_GetSerNo_Idx.Text = MSG_FAILED;
}
catch (Exception)
{
    lblLB_GetSerNo_Idx.Text = MSG_FAILED;
}
";
            if (chkAddCode.Checked && (frm != null)) frm.AppendText(codeStr);
            try
            {
                ASCIIEncoding AE = new ASCIIEncoding();
                int idx = currIdx;
                // The buffer is fixed at six bytes and only its first element is passed by
                // reference. All six bytes are decoded, so any the call leaves at zero appear as
                // NUL characters in the label.
                byte[] sn = new byte[6];
                int rslt = LB_API2_Declarations.LB_GetSerNo_Idx(idx, ref sn[0]);
                if (rslt >= 1)
                    lblLB_GetSerNo_Idx.Text = AE.GetString(sn);
                else
                    lblLB_GetSerNo_Idx.Text = MSG_FAILED;
            }
            catch (Exception)
            {
                lblLB_GetSerNo_Idx.Text = MSG_FAILED;
            }

        }

        /// <summary>
        /// Address-keyed serial-number read, using the same six-byte buffer and ASCII decoding.
        /// </summary>
        private void btnLB_GetSerNo_Addr_Click(object sender, EventArgs e)
        {
            string codeStr = @"
try
{
    ASCIIEncoding AE = new ASCIIEncoding();
    int addr = currAddr;
    byte[] sn = new byte[6];
    int rslt = LB_API2_Declarations.LB_GetSerNo_Addr(addr, ref sn[0]);
    lblLB_GetSerNo_Addr.Text = AE.GetString(sn);
    if (rslt >= 1)
        lblLB_GetSerNo_Addr.Text = AE.GetString(sn);
    else
        lblLB_GetSerNo_Addr.Text = MSG_FAILED;
}
catch (Exception)
{
    lblLB_GetSerNo_Addr.Text = MSG_FAILED;
}
";
            if (chkAddCode.Checked && (frm != null)) frm.AppendText(codeStr);
            try
            {
                ASCIIEncoding AE = new ASCIIEncoding();
                int addr = currAddr;
                byte[] sn = new byte[6];
                int rslt = LB_API2_Declarations.LB_GetSerNo_Addr(addr, ref sn[0]);
                // The label is set from the buffer before the result is checked. The branch below
                // then either sets it again to the same text or replaces it with MSG_FAILED, so
                // only the final value is visible once the handler returns.
                lblLB_GetSerNo_Addr.Text = AE.GetString(sn);
                if (rslt >= 1)
                    lblLB_GetSerNo_Addr.Text = AE.GetString(sn);
                else
                    lblLB_GetSerNo_Addr.Text = MSG_FAILED;
            }
            catch (Exception)
            {
                lblLB_GetSerNo_Addr.Text = MSG_FAILED;
            }

        }

        /// <summary>
        /// Address-keyed model-number read, wrapped in try/catch so that exceptions also show
        /// MSG_FAILED.
        /// </summary>
        private void btnLB_GetModelNumber_Addr_Click(object sender, EventArgs e)
        {
            string codeStr = @"
try
{
    int addr = currAddr;
    LB_API2_Declarations.MODEL_NUMBER mn = LB_API2_Declarations.MODEL_NUMBER.MNUknwn;
    int rslt = LB_API2_Declarations.LB_GetModelNumber_Addr(addr, ref mn);
    if (rslt >= 1)
    {
        lblLB_GetModelNumber_Addr.Text = mn.ToString();
    }
    else
    {
        lblLB_GetModelNumber_Addr.Text = MSG_FAILED;
    }
}
catch (Exception)
{
    lblLB_GetModelNumber_Addr.Text = MSG_FAILED;
}
";
            if (chkAddCode.Checked && (frm != null)) frm.AppendText(codeStr);
            try
            {
                int addr = currAddr;
                LB_API2_Declarations.MODEL_NUMBER mn = LB_API2_Declarations.MODEL_NUMBER.MNUknwn;
                int rslt = LB_API2_Declarations.LB_GetModelNumber_Addr(addr, ref mn);
                if (rslt >= 1)
                {
                    lblLB_GetModelNumber_Addr.Text = mn.ToString();
                }
                else
                {
                    lblLB_GetModelNumber_Addr.Text = MSG_FAILED;
                }
            }
            catch (Exception)
            {
                lblLB_GetModelNumber_Addr.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Asks whether a sensor with the serial number typed in txtLB_IsSensorConnected_SN is
        /// connected. Unlike the other handlers, it reads its own text box rather than currSN.
        /// </summary>
        private void btnLB_IsSensorConnected_SN_Click(object sender, EventArgs e)
        {
            string codeStr = @"
try
{
    string sn = txtLB_IsSensorConnected_SN.Text;
    int rslt = LB_API2_Declarations.LB_IsSensorConnected_SN(sn);
    switch (rslt)
    {
        case 0:
            lblLB_IsSensorConnected_SN.Text = ""No"";
            break;
        case 1:
            lblLB_IsSensorConnected_SN.Text = ""Yes"";
            break;
        default:
            lblLB_IsSensorConnected_SN.Text = MSG_FAILED;
            break;
    }
}
catch (Exception)
{
    lblLB_IsSensorConnected_SN.Text = MSG_FAILED;
}
";
            if (chkAddCode.Checked && (frm != null)) frm.AppendText(codeStr);
            try
            {
                string sn = txtLB_IsSensorConnected_SN.Text;
                int rslt = LB_API2_Declarations.LB_IsSensorConnected_SN(sn);
                // Only 0 and 1 are treated as answers, and they reuse the conflict-query texts for
                // no and yes; any other value shows MSG_FAILED. The sample string shows the
                // literal words No and Yes instead of these constants.
                switch (rslt)
                {
                    case 0:
                        lblLB_IsSensorConnected_SN.Text = MSG_ADRESSCONFLICTEXISTS_FALSE;
                        break;
                    case 1:
                        lblLB_IsSensorConnected_SN.Text = MSG_ADRESSCONFLICTEXISTS_TRUE;
                        break;
                    default:
                        lblLB_IsSensorConnected_SN.Text = MSG_FAILED;
                        break;
                }
            }
            catch (Exception)
            {
                lblLB_IsSensorConnected_SN.Text = MSG_FAILED;
            }
        }

        /// <summary>
        /// Address version of the connection check. It reads its own up-down control instead of
        /// currAddr and maps 0, 1 and other returns the same way.
        /// </summary>
        private void btnLB_IsSensorConnected_Addr_Click(object sender, EventArgs e)
        {
            string codeStr = @"
try
{
    int addr = (int)udLB_IsSensorConnected_Addr.Value;
    int rslt = LB_API2_Declarations.LB_IsSensorConnected_Addr(addr);
    switch (rslt)
    {
        case 0:
            lblLB_IsSensorConnected_Addr.Text = ""No"";
            break;
        case 1:
            lblLB_IsSensorConnected_Addr.Text = ""Yes"";
            break;
        default:
            lblLB_IsSensorConnected_Addr.Text = MSG_FAILED;
            break;
    }
}
catch (Exception)
{
    lblLB_IsSensorConnected_Addr.Text = MSG_FAILED;
}
";
            if (chkAddCode.Checked && (frm != null)) frm.AppendText(codeStr);
            try
            {
                int addr = (int)udLB_IsSensorConnected_Addr.Value;
                int rslt = LB_API2_Declarations.LB_IsSensorConnected_Addr(addr);
                switch (rslt)
                {
                    case 0:
                        lblLB_IsSensorConnected_Addr.Text = MSG_ADRESSCONFLICTEXISTS_FALSE;
                        break;
                    case 1:
                        lblLB_IsSensorConnected_Addr.Text = MSG_ADRESSCONFLICTEXISTS_TRUE;
                        break;
                    default:
                        lblLB_IsSensorConnected_Addr.Text = MSG_FAILED;
                        break;
                }
            }
            catch (Exception)
            {
                lblLB_IsSensorConnected_Addr.Text = MSG_FAILED;
            }

        }

        /// <summary>
        /// Initialises the sensor at currIdx. The call that follows runs on the UI thread and
        /// blocks message processing until it returns. Setting MSG_PLEASE_WAIT and calling Refresh
        /// forces the label to repaint immediately, so the wait text appears before the block.
        /// </summary>
        private void btnLB_InitializeSensor_Idx_Click(object sender, EventArgs e)
        {
            string codeStr = @"
lblLB_InitializeSensor_Idx.Text = MSG_PLEASE_WAIT;
lblLB_InitializeSensor_Idx.Refresh();
int rslt = LB_API2_Declarations.LB_InitializeSensor_Idx(currIdx);
if (rslt >= 1)
    lblLB_InitializeSensor_Idx.Text = MSG_SUCCESS;
else
    lblLB_InitializeSensor_Idx.Text = MSG_FAILED;";
            if (chkAddCode.Checked && (frm != null)) frm.AppendText(codeStr);
            lblLB_InitializeSensor_Idx.Text = MSG_PLEASE_WAIT;
            lblLB_InitializeSensor_Idx.Refresh();
            int rslt = LB_API2_Declarations.LB_InitializeSensor_Idx(currIdx);
            if (rslt >= 1)
                lblLB_InitializeSensor_Idx.Text = MSG_SUCCESS;
            else
                lblLB_InitializeSensor_Idx.Text = MSG_FAILED;
        }

        /// <summary>
        /// Address version of initialisation, with the same wait message and repaint before the
        /// blocking call, and no exception handling.
        /// </summary>
        private void btnLB_InitializeSensor_Addr_Click(object sender, EventArgs e)
        {
            string codeStr = @"
lblLB_InitializeSensor_Addr.Text = MSG_PLEASE_WAIT;
lblLB_InitializeSensor_Addr.Refresh();
int rslt = LB_API2_Declarations.LB_InitializeSensor_Addr(currAddr);
if (rslt >= 1)
    lblLB_InitializeSensor_Addr.Text = MSG_SUCCESS;
else
    lblLB_InitializeSensor_Addr.Text = MSG_FAILED;
";
            if (chkAddCode.Checked && (frm != null)) frm.AppendText(codeStr);
            lblLB_InitializeSensor_Addr.Text = MSG_PLEASE_WAIT;
            lblLB_InitializeSensor_Addr.Refresh();
            int rslt = LB_API2_Declarations.LB_InitializeSensor_Addr(currAddr);
            if (rslt >= 1)
                lblLB_InitializeSensor_Addr.Text = MSG_SUCCESS;
            else
                lblLB_InitializeSensor_Addr.Text = MSG_FAILED;
        }



        /// <summary>
        /// Serial-number version of initialisation. The try/catch means an exception after the wait
        /// message replaces it with MSG_FAILED instead of leaving MSG_PLEASE_WAIT showing.
        /// </summary>
        private void btnLB_InitializeSensor_SN_Click(object sender, EventArgs e)
        {
            string codeStr = @"
try
{
    lblLB_InitializeSensor_SN.Text = MSG_PLEASE_WAIT;
    lblLB_InitializeSensor_SN.Refresh();
    int rslt = LB_API2_Declarations.LB_InitializeSensor_SN(currSN);
    if (rslt >= 1)
        lblLB_InitializeSensor_SN.Text = MSG_SUCCESS;
    else
        lblLB_InitializeSensor_SN.Text = MSG_FAILED;
}
catch (Exception)
{
    lblLB_InitializeSensor_SN.Text = MSG_FAILED;
}
";
            if (chkAddCode.Checked && (frm != null)) frm.AppendText(codeStr);
            try
            {
                lblLB_InitializeSensor_SN.Text = MSG_PLEASE_WAIT;
                lblLB_InitializeSensor_SN.Refresh();
                int rslt = LB_API2_Declarations.LB_InitializeSensor_SN(currSN);
                if (rslt >= 1)
                    lblLB_InitializeSensor_SN.Text = MSG_SUCCESS;
                else
                    lblLB_InitializeSensor_SN.Text = MSG_FAILED;
            }
            catch (Exception)
            {
                lblLB_InitializeSensor_SN.Text = MSG_FAILED;
            }



        }


        /// <summary>
        /// Keeps currIdx equal to the index control. Every index-keyed handler reads this field, so
        /// it holds the new value only after this event has fired.
        /// </summary>
        private void udIndex_ValueChanged(object sender, EventArgs e)
        {
            // The cast truncates any fraction of the decimal Value.
            currIdx = (int)udIndex.Value;
        }



        /// <summary>
        /// Copies the serial-number text on every edit, so currSN holds the text exactly as typed,
        /// including partial or empty entries.
        /// </summary>
        private void txtSerNo_TextChanged(object sender, EventArgs e)
        {
            currSN = txtSerNo.Text;
        }

        /// <summary>
        /// Keeps currAddr in step with the address control for the address-keyed handlers.
        /// ChangeAddress uses it as the old address of the sensor being moved.
        /// </summary>
        private void udAddress_ValueChanged(object sender, EventArgs e)
        {
            currAddr = (int)udAddress.Value;
        }


    }


}
