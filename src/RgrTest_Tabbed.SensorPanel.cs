/*
 * Drives a Windows Forms test panel for power sensors through the static LB_API2_Declarations
 * calls. It counts and lists connected sensors, reads the chosen sensor's model and options, looks
 * up and changes addresses, and takes CW and pulse readings. Selecting a listed sensor with auto
 * fill on copies its address, index and serial number into currAddr, currIdx and currSN. Every
 * later lookup, address change and measurement reads those fields, so a sensor should be listed
 * and selected first. Each handler also builds a C# snippet string and appends it to frm when
 * chkAddCode is checked and frm is not null. Results and failures are shown in labels, list boxes
 * and message boxes rather than returned.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace BelriLia
{
    public partial class RgrTest_Tabbed : System.Windows.Forms.Form
    {
        /// <summary>
        /// Unchecks chkAddCode. Every handler below tests that box before calling frm.AppendText,
        /// so after this call snippets stop being appended while the sensor calls themselves still
        /// run.
        /// </summary>
        public void DisableAddText()
        {
            this.chkAddCode.Checked = false;
        }

        #region Member Variables...
        /// <summary>
        /// Designer container for components; it stays null unless the designer code assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Address of the chosen sensor, or -1 until a row is selected with auto fill on. MeasCW
        /// and MeasPulse pass it unchanged to the measurement calls, so with no selection they send
        /// -1 and show whatever the call returns. btnClear_Click sets it back to -1.
        /// </summary>
        private int currAddr = -1;
        /// <summary>
        /// Index of the chosen sensor, using the same -1 convention as currAddr. The
        /// LB_GetAddress_Idx and LB_SetAddress_Idx handlers pass it to the API as it stands.
        /// </summary>
        private int currIdx = -1;
        private int currMarkerIdx = 0;
        private int currGateIdx = 0;
        /// <summary>
        /// Decides only which unit suffix and number format MeasCW and MeasPulse put on their
        /// labels; the reading itself is displayed as returned and never converted here. Starts at
        /// dBm, so a reading of -12.3456 is shown as "-12.35 dBm" until this changes.
        /// </summary>
        private LB_API2_Declarations.PWR_UNITS CURR_UNITS = LB_API2_Declarations.PWR_UNITS.DBM;
        private bool inMeasurement = false;
        private bool overWriteComplete = false;

        private long diagSweepPassCntr = 0;
        private long diagSweepFailCntr = 0;

        /// <summary>
        /// Receives the snippet text. Each handler checks it for null before appending, so snippets
        /// are dropped, and no exception is raised, while it is null even if chkAddCode is checked.
        /// </summary>
        private frmCode frm = null;
        #endregion

        #region Constructor...
        /// <summary>
        /// InitializeComponent creates the controls that every handler below reads and writes, so
        /// it must run before any of them can fire.
        /// </summary>
        public RgrTest_Tabbed()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Closes this form only. Any separate snippet window is not closed by this call.
        /// </summary>
        private void btnCloseAll_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
     
        #region LB_SensorCnt


        /// <summary>
        /// Shows the raw value from LB_SensorCnt as text. Zero or a negative result is displayed as
        /// the number itself with no failure message, unlike the other handlers.
        /// </summary>
        private void btnSensorCount_Click(object sender, EventArgs e)
        {
            string code = Constants.vbCrLf + "private void btnSensorCount_Click(object sender, EventArgs e)" + Constants.vbCrLf +
                "{" + Constants.vbCrLf +
                "    lblLB_SensorCount.Text = LB_API2_Declarations.LB_SensorCnt().ToString();" + Constants.vbCrLf + "}";
            // The two checks are independent: the box can be checked while no snippet window
            // exists. The && short-circuits, so frm.AppendText is reached only when both
            // conditions hold.
            if ((chkAddCode.Checked) && (frm!=null)) frm.AppendText(code);

            lblLB_SensorCount.Text = LB_API2_Declarations.LB_SensorCnt().ToString();
        }

        #endregion

        #region LB_SensorList

        /// <summary>
        /// Rebuilds both the sensDesc array and the list box from a fresh count, so that row i of
        /// lstLB_SensorList always describes sensDesc[i]. The selection handler depends on that
        /// match.
        /// </summary>
        private void btnLB_SensorList_Click(object sender, EventArgs e)
        {
            // Text version of the listing steps, appended to frm only when the snippet conditions
            // hold. It has no effect on the real listing below.
            string code = Constants.vbCrLf +
                "int cnt = LB_API2_Declarations.LB_SensorCnt();" + Constants.vbCrLf +
                "lstLB_SensorList.Items.Clear();" + Constants.vbCrLf +
                "if (cnt > 0)" + Constants.vbCrLf +
                "{" + Constants.vbCrLf +
                "    // declare and array of sensor descriptions" + Constants.vbCrLf +
                "    sensDesc = new LB_API2_Declarations.SDByte[cnt];" + Constants.vbCrLf +
                "    // get the descriptoins" + Constants.vbCrLf +
                "    int rslt = LB_API2_Declarations.LB_SensorList(ref sensDesc[0], cnt);" + Constants.vbCrLf +
                "    // if we got descriptions then put them in the list box for all to see" + Constants.vbCrLf +
                "    if (rslt >= 1)" + Constants.vbCrLf +
                "    {" + Constants.vbCrLf +
                "        for (int i = 0; i < cnt; i++)" + Constants.vbCrLf +
                "        {" + Constants.vbCrLf +
                "            string strSensDesc = string.Concat(string.Format(\"{0,3:d}    {1,3:d}    \"," + Constants.vbCrLf +
                "                            sensDesc[i].DeviceIndex, sensDesc[i].DeviceAddress), sensDesc[i].SN());" + Constants.vbCrLf +
                "            lstLB_SensorList.Items.Add(strSensDesc);" + Constants.vbCrLf +
                "        }" + Constants.vbCrLf +
                "    }" + Constants.vbCrLf +
                "    else" + Constants.vbCrLf +
                "    {" + Constants.vbCrLf +
                "        sensDesc = new LB_API2_Declarations.SDByte[0];" + Constants.vbCrLf +
                "        lstLB_SensorList.Items.Add(string.Concat(MSG_ERROR_START, rslt.ToString()));" + Constants.vbCrLf +
                "    }" + Constants.vbCrLf +
                "}" + Constants.vbCrLf +
                "else" + Constants.vbCrLf +
                "{" + Constants.vbCrLf +
                "    sensDesc = new LB_API2_Declarations.SDByte[0];" + Constants.vbCrLf +
                "    lstLB_SensorList.Items.Add(MSG_NO_SENSOR_CONNECTED);" + Constants.vbCrLf +
                "}" + Constants.vbCrLf;
            if (((this.chkAddCode.Checked)) && (frm != null)) frm.AppendText(code);

            // The count is read again on every click, so the array is sized to the sensors present
            // at that moment rather than to an earlier count.
            int cnt = LB_API2_Declarations.LB_SensorCnt();
            // Clearing first means the box never mixes rows from two listings, and its count ends
            // equal to cnt on success or to 1 otherwise.
            lstLB_SensorList.Items.Clear();
            // With no sensors, or when the list call fails, the array is emptied and a single
            // message row is added; the row count then differs from the array length, which is
            // what stops the selection handler from using stale entries.
            if (cnt > 0)
            {
                // declare and array of sensor descriptions
                sensDesc = new LB_API2_Declarations.SDByte[cnt];
                // get the descriptoins
                int rslt = LB_API2_Declarations.LB_SensorList(ref sensDesc[0], cnt);
                // if we got descriptions then put them in the list box for all to see
                if (rslt >= 1)
                {
                    // All cnt slots are listed whenever rslt is at least 1. rslt only chooses
                    // between the full listing and the single error row; it does not limit how
                    // many rows are added.
                    for (int i = 0; i < cnt; i++)
                    {
                        // Right-aligns index and address in three-character fields. For example,
                        // index 0 and address 5 give "  0      5    ", followed by the serial
                        // number from SN().
                        string strSensDesc = String.Format("{0,3:d}    {1,3:d}    ",
                                        sensDesc[i].DeviceIndex, sensDesc[i].DeviceAddress) + sensDesc[i].SN();
                        // Rows are added in array order, so lstLB_SensorList.SelectedIndex can
                        // later be used directly as an index into sensDesc.
                        lstLB_SensorList.Items.Add(strSensDesc);
                    }
                }
                else
                {
                    // Replaces the partly filled array with an empty one. MSG_ERROR_START is
                    // followed by the numeric result, so a result of -3 is shown as that prefix
                    // followed by "-3".
                    sensDesc = new LB_API2_Declarations.SDByte[0];
                    lstLB_SensorList.Items.Add(MSG_ERROR_START + rslt.ToString());
                }
            }
            else
            {
                // No list call is made when the count is zero or negative. The message row is the
                // only entry and the array stays empty.
                sensDesc = new LB_API2_Declarations.SDByte[0];
                lstLB_SensorList.Items.Add(MSG_NO_SENSOR_CONNECTED);
            }
        }

        #endregion

        #region Get sensor address
        /// <summary>
        /// When a listed row is selected and auto fill is on, copies that sensor's address, index
        /// and serial number into the shared fields and the input controls. It then reads the model
        /// number and a fixed series of options into lblCurrMN and lstOptions. The reads stop at
        /// the first one that fails.
        /// </summary>
        private void lstLB_SensorList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Text version of the selection steps, appended only under the usual snippet
            // conditions. It does not affect the live code below.
            string code = Constants.vbCrLf +
                "try" + Constants.vbCrLf +
                "{" + Constants.vbCrLf +
                "    if (sensDesc.Length == lstLB_SensorList.Items.Count)" + Constants.vbCrLf +
                "    {" + Constants.vbCrLf +
                "        if (lstLB_SensorList.SelectedIndex >= 0)" + Constants.vbCrLf +
                "        {" + Constants.vbCrLf +
                "            if (chkAutoFill.CheckState == CheckState.Checked)" + Constants.vbCrLf +
                "            {" + Constants.vbCrLf +
                "                int rslt = 0;" + Constants.vbCrLf +
                "                int yr = 0, mo = 0, da = 0;" + Constants.vbCrLf +
                "                LB_API2_Declarations.MODEL_NUMBER mn = LB_API2_Declarations.MODEL_NUMBER.GUknwn;" + Constants.vbCrLf +
                "                LB_API2_Declarations.FEATURE_STATE optVal = LB_API2_Declarations.FEATURE_STATE.ST_OFF;" + Constants.vbCrLf +
                "                LB_API2_Declarations.CONN_TYPES connType = LB_API2_Declarations.CONN_TYPES.NOT_SET;" + Constants.vbCrLf +
                Constants.vbCrLf +
                "                currAddr = sensDesc[lstLB_SensorList.SelectedIndex].DeviceAddress;" + Constants.vbCrLf +
                "                currIdx = sensDesc[lstLB_SensorList.SelectedIndex].DeviceIndex;" + Constants.vbCrLf +
                "                currSN = sensDesc[lstLB_SensorList.SelectedIndex].SN();" + Constants.vbCrLf +
                Constants.vbCrLf +
                "                txtSerNo.Text = currSN;" + Constants.vbCrLf +
                "                udAddress.Value = currAddr;" + Constants.vbCrLf +
                "                udIndex.Value = currIdx;" + Constants.vbCrLf +
                "                rslt = LB_API2_Declarations.LB_GetModelNumber_Addr(currAddr, ref mn);" + Constants.vbCrLf +
                "                if (rslt <= 0)" + Constants.vbCrLf +
                "                {" + Constants.vbCrLf +
                "                    MessageBox.Show(\"Error getting model number\");" + Constants.vbCrLf +
                "                    return;" + Constants.vbCrLf +
                "                }" + Constants.vbCrLf +
                "                lblCurrMN.Text = mn.ToString();" + Constants.vbCrLf +
                "                lstOptions.Items.Clear();" + Constants.vbCrLf +
                "                optVal = LB_API2_Declarations.FEATURE_STATE.ST_OFF;" + Constants.vbCrLf +
                "                rslt = LB_API2_Declarations.LB_GetFilterOpt(currSN, ref optVal);" + Constants.vbCrLf +
                "                if (rslt <= 0)" + Constants.vbCrLf +
                "                {" + Constants.vbCrLf +
                "                    MessageBox.Show(\"Error getting filter option\");" + Constants.vbCrLf +
                "                    return;" + Constants.vbCrLf +
                "                }" + Constants.vbCrLf +
                "                lstOptions.Items.Add(\"Flt Opt = \" + ((LB_API2_Declarations.FEATURE_STATE)optVal).ToString());" + Constants.vbCrLf +
                Constants.vbCrLf +
                "                optVal = LB_API2_Declarations.FEATURE_STATE.ST_OFF;" + Constants.vbCrLf +
                "                rslt = LB_API2_Declarations.LB_GetTriggerOpt(currSN, ref optVal);" + Constants.vbCrLf +
                "                if (rslt <= 0)" + Constants.vbCrLf +
                "                {" + Constants.vbCrLf +
                "                    MessageBox.Show(\"Error getting trigger option\");" + Constants.vbCrLf +
                "                    return;" + Constants.vbCrLf +
                "                }" + Constants.vbCrLf +
                "                lstOptions.Items.Add(\"Trg Opt = \" + ((LB_API2_Declarations.FEATURE_STATE)optVal).ToString());" + Constants.vbCrLf +
                Constants.vbCrLf +
                "                optVal = LB_API2_Declarations.FEATURE_STATE.ST_OFF;" + Constants.vbCrLf +
                "                rslt = LB_API2_Declarations.LB_GetRecorderOutOption(currSN, ref optVal);" + Constants.vbCrLf +
                "                if (rslt <= 0)" + Constants.vbCrLf +
                "                {" + Constants.vbCrLf +
                "                    MessageBox.Show(\"Error getting recorder out option\");" + Constants.vbCrLf +
                "                    return;" + Constants.vbCrLf +
                "                }" + Constants.vbCrLf +
                "                lstOptions.Items.Add(\"Rec Out Opt = \" + ((LB_API2_Declarations.FEATURE_STATE)optVal).ToString());" + Constants.vbCrLf +
                Constants.vbCrLf +
                "                rslt = LB_API2_Declarations.LB_GetConnectorOption(currSN, ref connType);" + Constants.vbCrLf +
                "                if (rslt <= 0)" + Constants.vbCrLf +
                "                {" + Constants.vbCrLf +
                "                    MessageBox.Show(\"Error getting connect type option\");" + Constants.vbCrLf +
                "                    return;" + Constants.vbCrLf +
                "                }" + Constants.vbCrLf +
                "                lstOptions.Items.Add(\"Conn type = \" + connType.ToString());" + Constants.vbCrLf +
                Constants.vbCrLf +
                "                optVal = LB_API2_Declarations.FEATURE_STATE.ST_OFF;" + Constants.vbCrLf +
                "                rslt = LB_API2_Declarations.LB_GetCalAndWtyOption(currSN, ref optVal);" + Constants.vbCrLf +
                "                if (rslt <= 0)" + Constants.vbCrLf +
                "                {" + Constants.vbCrLf +
                "                    MessageBox.Show(\"Error getting cal and warranty option\");" + Constants.vbCrLf +
                "                    return;" + Constants.vbCrLf +
                "                }" + Constants.vbCrLf +
                "                lstOptions.Items.Add(\"Cal & Wty Opt = \" + ((LB_API2_Declarations.FEATURE_STATE)optVal).ToString());" + Constants.vbCrLf +
                Constants.vbCrLf +
                "                optVal = LB_API2_Declarations.FEATURE_STATE.ST_OFF;" + Constants.vbCrLf +
                "                rslt = LB_API2_Declarations.LB_GetBestMatchOpt(currSN, ref optVal);" + Constants.vbCrLf +
                "                if (rslt <= 0)" + Constants.vbCrLf +
                "                {" + Constants.vbCrLf +
                "                    MessageBox.Show(\"Error getting best match option\");" + Constants.vbCrLf +
                "                    return;" + Constants.vbCrLf +
                "                }" + Constants.vbCrLf +
                "                lstOptions.Items.Add(\"Best Match Opt = \" + ((LB_API2_Declarations.FEATURE_STATE)optVal).ToString());" + Constants.vbCrLf +
                Constants.vbCrLf +
                "                rslt = LB_API2_Declarations.LB_GetWtyOptExpDate(currSN, ref yr, ref mo, ref da);" + Constants.vbCrLf +
                "                if (rslt <= 0)" + Constants.vbCrLf +
                "                {" + Constants.vbCrLf +
                "                    MessageBox.Show(\"Error getting warranty option expiration date\");" + Constants.vbCrLf +
                "                    return;" + Constants.vbCrLf +
                "                }" + Constants.vbCrLf +
                "                lstOptions.Items.Add(\"Wty Opt Exp = \" + string.Format(\"{0:D2}/\", mo) + string.Format(\"{0:D2}/\", da) + string.Format(\"{0:D2}\", yr));" + Constants.vbCrLf +
                Constants.vbCrLf +
                "                rslt = LB_API2_Declarations.LB_GetCalOptExpDate(currSN, ref yr, ref mo, ref da);" + Constants.vbCrLf +
                "                if (rslt <= 0)" + Constants.vbCrLf +
                "                {" + Constants.vbCrLf +
                "                    MessageBox.Show(\"Error getting cal option expiration date\");" + Constants.vbCrLf +
                "                    return;" + Constants.vbCrLf +
                "                }" + Constants.vbCrLf +
                "                lstOptions.Items.Add(\"Cal Opt Exp = \" + string.Format(\"{0:D2}/\", mo) + string.Format(\"{0:D2}/\", da) + string.Format(\"{0:D2}\", yr));" + Constants.vbCrLf +
                "            }" + Constants.vbCrLf +
                "        }" + Constants.vbCrLf +
                "    }" + Constants.vbCrLf +
                "}" + Constants.vbCrLf +
                "catch (Exception)" + Constants.vbCrLf +
                "{" + Constants.vbCrLf +
                "    // do nothing    " + Constants.vbCrLf +
                "}" + Constants.vbCrLf;
            if ((chkAddCode.Checked) && (frm != null)) frm.AppendText(code);

            // Any exception is swallowed. This covers sensDesc being null, and a NumericUpDown
            // rejecting an address or index outside its range. The UI is then left with whatever
            // was updated before the throw.
            try
            {
                // Equal lengths mean the list box holds one row per array entry. After a failed or
                // empty listing there is one message row and no entries, so nothing is read.
                if (sensDesc.Length == lstLB_SensorList.Items.Count)
                {
                    // SelectedIndex is -1 when no row is selected, which would otherwise index
                    // outside the array.
                    if (lstLB_SensorList.SelectedIndex >= 0)
                    {
                        // With auto fill unchecked, a selection changes nothing: the shared
                        // fields, the controls and the option list keep their earlier values.
                        if (chkAutoFill.CheckState == CheckState.Checked)
                        {
                            // Starting values for the out parameters. The option variables are
                            // reset again before each call that uses them.
                            int rslt = 0;
                            int yr = 0, mo = 0, da = 0;
                            LB_API2_Declarations.MODEL_NUMBER mn = LB_API2_Declarations.MODEL_NUMBER.MNUknwn;
                            LB_API2_Declarations.FEATURE_STATE optVal = LB_API2_Declarations.FEATURE_STATE.ST_OFF;
                            LB_API2_Declarations.CONN_TYPES connType = LB_API2_Declarations.CONN_TYPES.NOT_SET;

                            // The three shared fields are set before any API call. They keep the
                            // new sensor's values even if a later read fails and the method
                            // returns early.
                            currAddr = sensDesc[lstLB_SensorList.SelectedIndex].DeviceAddress;
                            currIdx = sensDesc[lstLB_SensorList.SelectedIndex].DeviceIndex;
                            currSN = sensDesc[lstLB_SensorList.SelectedIndex].SN();

                            // Writing to the up-down controls can throw if the value is outside
                            // their range. The catch below hides that, leaving the later reads
                            // undone.
                            txtSerNo.Text = currSN;
                            udAddress.Value = currAddr;
                            udIndex.Value = currIdx;
                            // The model number is looked up by address. The option and date reads
                            // that follow all use the serial number instead.
                            rslt = LB_API2_Declarations.LB_GetModelNumber_Addr(currAddr, ref mn);
                            // A result of zero or less counts as failure. Returning here leaves
                            // lblCurrMN and lstOptions showing the previously selected sensor's
                            // data, because neither has been touched yet.
                            if (rslt <= 0)
                            {
                                MessageBox.Show("Error getting model number");
                                return;
                            }
                            lblCurrMN.Text = mn.ToString();
                            // The option list is cleared only once the model read has succeeded. A
                            // later failure therefore leaves a partial list for the new sensor,
                            // not mixed rows from two sensors.
                            lstOptions.Items.Clear();
                            // Resetting to ST_OFF before each read means a row never shows the
                            // value left over from the previous option.
                            optVal = LB_API2_Declarations.FEATURE_STATE.ST_OFF;
                            rslt = LB_API2_Declarations.LB_GetFilterOpt(currSN, ref optVal);
                            if (rslt <= 0)
                            {
                                MessageBox.Show("Error getting filter option");
                                return;
                            }
                            // Each option row is the feature state's enum name after a fixed
                            // label, for example "Flt Opt = ST_OFF".
                            lstOptions.Items.Add("Flt Opt = " + optVal.ToString());

                            optVal = LB_API2_Declarations.FEATURE_STATE.ST_OFF;
                            rslt = LB_API2_Declarations.LB_GetTriggerOpt(currSN, ref optVal);
                            if (rslt <= 0)
                            {
                                MessageBox.Show("Error getting trigger option");
                                return;
                            }
                            lstOptions.Items.Add("Trg Opt = " + optVal.ToString());

                            optVal = LB_API2_Declarations.FEATURE_STATE.ST_OFF;
                            rslt = LB_API2_Declarations.LB_GetRecorderOutOption(currSN, ref optVal);
                            if (rslt <= 0)
                            {
                                MessageBox.Show("Error getting recorder out option");
                                return;
                            }
                            lstOptions.Items.Add("Rec Out Opt = " + optVal.ToString());

                            // connType has its own variable and is read only once, so it needs no
                            // reset between calls.
                            rslt = LB_API2_Declarations.LB_GetConnectorOption(currSN, ref connType);
                            if (rslt <= 0)
                            {
                                MessageBox.Show("Error getting connect type option");
                                return;
                            }
                            lstOptions.Items.Add("Conn type = " + connType.ToString());

                            optVal = LB_API2_Declarations.FEATURE_STATE.ST_OFF;
                            rslt = LB_API2_Declarations.LB_GetCalAndWtyOption(currSN, ref optVal);
                            if (rslt <= 0)
                            {
                                MessageBox.Show("Error getting cal and warranty option");
                                return;
                            }
                            lstOptions.Items.Add("Cal & Wty Opt = " + optVal.ToString());

                            optVal = LB_API2_Declarations.FEATURE_STATE.ST_OFF;
                            rslt = LB_API2_Declarations.LB_GetBestMatchOpt(currSN, ref optVal);
                            if (rslt <= 0)
                            {
                                MessageBox.Show("Error getting best match option");
                                return;
                            }
                            lstOptions.Items.Add("Best Match Opt = " + optVal.ToString());

                            // The date comes back as separate year, month and day values through
                            // the three ref parameters.
                            rslt = LB_API2_Declarations.LB_GetWtyOptExpDate(currSN, ref yr, ref mo, ref da);
                            if (rslt <= 0)
                            {
                                MessageBox.Show("Error getting warranty option expiration date");
                                return;
                            }
                            // D2 pads each part to at least two digits: month 3, day 7 and year 24
                            // give "Wty Opt Exp = 03/07/24". A four-digit year such as 2024 is
                            // kept whole, since D2 sets only a minimum width.
                            lstOptions.Items.Add("Wty Opt Exp = " + string.Format("{0:D2}/", mo) + string.Format("{0:D2}/", da) + string.Format("{0:D2}", yr));

                            // The same yr, mo and da variables are reused. The call overwrites
                            // them before they are formatted again.
                            rslt = LB_API2_Declarations.LB_GetCalOptExpDate(currSN, ref yr, ref mo, ref da);
                            if (rslt <= 0)
                            {
                                MessageBox.Show("Error getting cal option expiration date");
                                return;
                            }
                            lstOptions.Items.Add("Cal Opt Exp = " + string.Format("{0:D2}/", mo) + string.Format("{0:D2}/", da) + string.Format("{0:D2}", yr));
                        }
                    }
                }
            }
            catch (Exception)
            {
                // do nothing    
            }
        }

        #endregion

        #region Clear current
        /// <summary>
        /// Resets the chosen sensor to "none": an empty serial number, -1 for address and index,
        /// and an empty option list. lblCurrMN and the result labels keep their text.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Text version of the reset, appended only under the usual snippet conditions.
            string code = Constants.vbCrLf +
                "currSN = \"\";" + Constants.vbCrLf +
                "txtSerNo.Text = \"\";" + Constants.vbCrLf +
                "currAddr = -1;" + Constants.vbCrLf +
                "udAddress.Value = -1;" + Constants.vbCrLf +
                "currIdx = -1;" + Constants.vbCrLf +
                "udIndex.Value = -1;" + Constants.vbCrLf +
                "lstOptions.Items.Clear();" + Constants.vbCrLf;
            if ((chkAddCode.Checked) && (frm != null)) frm.AppendText(code);

            // After this, the serial-number lookup pads the empty string to six spaces, and the
            // index lookup and measurements send -1.
            currSN = "";
            txtSerNo.Text = "";
            currAddr = -1;
            // Setting -1 depends on the control's Minimum allowing it; there is no try block
            // around these assignments.
            udAddress.Value = -1;
            currIdx = -1;
            udIndex.Value = -1;
            lstOptions.Items.Clear();
        }
        #endregion


        #region LB_GetAddress_SN
        /// <summary>
        /// Looks up a sensor address from currSN after forcing the serial number to exactly six
        /// characters. The result or a failure message is shown in lblLB_GetAddress_SN.
        /// </summary>
        private void btnLB_GetAddress_SN_Click(object sender, EventArgs e)
        {
            // Text version of the lookup, appended only when chkAddCode is checked and frm exists.
            // It is not executed.
            string code = Constants.vbCrLf +
                "try" + Constants.vbCrLf +
                "{" + Constants.vbCrLf +
                "    int rslt = 0;" + Constants.vbCrLf +
                "    if (currSN.Length < 6)" + Constants.vbCrLf +
                "    {" + Constants.vbCrLf +
                "        currSN += currSN + new string(' ', 6 - currSN.Length);" + Constants.vbCrLf +
                "    }" + Constants.vbCrLf +
                "    else if (currSN.Length > 6)" + Constants.vbCrLf +
                "    {" + Constants.vbCrLf +
                "        currSN = currSN.Substring(0, 6);" + Constants.vbCrLf +
                "    }" + Constants.vbCrLf +
                "    rslt = LB_API2_Declarations.LB_GetAddress_SN(currSN);" + Constants.vbCrLf +
                "    if (rslt > 0)" + Constants.vbCrLf +
                "        lblLB_GetAddress_SN.Text = rslt.ToString();" + Constants.vbCrLf +
                "    else" + Constants.vbCrLf +
                "        lblLB_GetAddress_SN.Text = MSG_FAILED;" + Constants.vbCrLf +
                "}" + Constants.vbCrLf +
                "catch (Exception)" + Constants.vbCrLf +
                "{" + Constants.vbCrLf +
                "    lblLB_GetAddress_SN.Text = MSG_FAILED;" + Constants.vbCrLf +
                "}" + Constants.vbCrLf;
            if ((chkAddCode.Checked) && (frm != null)) frm.AppendText(code);

            try
            {
                // The length checks read currSN.Length, so a null currSN throws here and the catch
                // shows MSG_FAILED.
                int rslt = 0;
                if (currSN.Length < 6)
                {
                    // Pads on the right with spaces. For example, "1234" becomes "1234  " (two
                    // trailing spaces) and "" becomes six spaces. The field itself is updated, so
                    // the padded value is what later handlers use.
                    currSN = currSN + new string(' ', 6 - currSN.Length);
                }
                else if (currSN.Length > 6)
                {
                    // Keeps only the first six characters, so "12345678" becomes "123456". The
                    // shortened value replaces currSN.
                    currSN = currSN.Substring(0, 6);
                }
                // The call receives the six-character serial number and returns an address, or
                // zero or less on failure.
                rslt = LB_API2_Declarations.LB_GetAddress_SN(currSN);

                // Only a positive result is shown as an address. Zero and negative values fall
                // through to MSG_FAILED.
                if (rslt > 0)
                    lblLB_GetAddress_SN.Text = rslt.ToString();
                else
                    lblLB_GetAddress_SN.Text = MSG_FAILED;
            }
            catch (Exception)
            {
                // Any exception, including a null currSN, ends with the same failure text as an
                // unsuccessful lookup.
                lblLB_GetAddress_SN.Text = MSG_FAILED;
            }
        }

        #endregion

        #region LB_GetAddress_Idx
        /// <summary>
        /// Asks the API for the address of the sensor at currIdx and shows it, or MSG_FAILED when
        /// the result is not positive.
        /// </summary>
        private void btnLB_GetAddress_Idx_Click(object sender, EventArgs e)
        {
            // Snippet text for this lookup. It is appended only under the usual conditions.
            string code = Constants.vbCrLf +
                "int rslt = LB_API2_Declarations.LB_GetAddress_Idx(currIdx);" + Constants.vbCrLf +
                "if (rslt > 0)" + Constants.vbCrLf +
                "    lblLB_GetAddress_Idx.Text = rslt.ToString();" + Constants.vbCrLf +
                "else" + Constants.vbCrLf +
                "    lblLB_GetAddress_Idx.Text = MSG_FAILED;";
            if ((chkAddCode.Checked) && (frm != null)) frm.AppendText(code);

            // currIdx is passed as it stands, including -1 before any selection or after Clear.
            // The API's result then decides what is shown.
            int rslt = LB_API2_Declarations.LB_GetAddress_Idx(currIdx);

            // As in the serial-number lookup, only a positive value counts as a valid address.
            if (rslt > 0)
                lblLB_GetAddress_Idx.Text = rslt.ToString();
            else
                lblLB_GetAddress_Idx.Text = MSG_FAILED;
        }
        #endregion

        #region LB_SetAddress_Idx
        /// <summary>
        /// Writes a new address to the sensor at currIdx. The user is asked to reconnect the
        /// sensor, and the address is then read back to confirm it.
        /// </summary>
        private void btnLB_SetAddress_Idx_Click(object sender, EventArgs e)
        {
            // Snippet text, appended only when chkAddCode is checked and frm is not null. It is
            // built purely as text and has no effect on the live code below.
            string code = Constants.vbCrLf +
                "int addr = Decimal.ToInt32(udLB_SetAddress_Idx_Address.Value);" + Constants.vbCrLf +
                "if ((chkAddCode.Checked) && (frm!=null)) frm.AppendText(code);" + Constants.vbCrLf +
                "string code = Constants.vbCrLf +" + Constants.vbCrLf + Constants.vbCrLf +
                "if ((chkAddCode.Checked) && (frm!=null)) frm.AppendText(code);" + Constants.vbCrLf +
                "int addr = Decimal.ToInt32(udLB_SetAddress_Idx_Address.Value);" + Constants.vbCrLf +
                "if (LB_API2_Declarations.LB_SetAddress_Idx(currIdx, addr) >= 1)" + Constants.vbCrLf +
                "{" + Constants.vbCrLf +
                "    DialogResult rslt = MessageBox.Show(MSG_DISCONNECT_RECONNECT_SENSOR);" + Constants.vbCrLf +
                "    if (rslt == DialogResult.OK)" + Constants.vbCrLf +
                "    {" + Constants.vbCrLf +
                "        if (addr == LB_API2_Declarations.LB_GetAddress_Idx(currIdx))" + Constants.vbCrLf +
                "        {" + Constants.vbCrLf +
                "            lblLB_SetAddress_Idx.Text = MSG_SUCCESS;" + Constants.vbCrLf +
                "        }" + Constants.vbCrLf +
                "        else" + Constants.vbCrLf +
                "        {" + Constants.vbCrLf +
                "            lblLB_SetAddress_Idx.Text = MSG_FAILED;" + Constants.vbCrLf +
                "        }" + Constants.vbCrLf +
                "    }" + Constants.vbCrLf +
                "}" + Constants.vbCrLf +
                "else" + Constants.vbCrLf +
                "{" + Constants.vbCrLf +
                "    lblLB_SetAddress_Idx.Text = MSG_FAILED;" + Constants.vbCrLf +
                "}" + Constants.vbCrLf;
            if ((chkAddCode.Checked) && (frm != null)) frm.AppendText(code);

            // Decimal.ToInt32 drops any fractional part, so 12.7 becomes 12. A value outside the
            // int range would throw, and there is no try block here.
            int addr = Decimal.ToInt32(udLB_SetAddress_Idx_Address.Value);
            // A result of 1 or more means the write was accepted. Anything lower goes straight to
            // MSG_FAILED without prompting.
            if (LB_API2_Declarations.LB_SetAddress_Idx(currIdx, addr) >= 1)
            {
                // The message box blocks until dismissed, which gives the user time to reconnect
                // the sensor before the address is read back.
                DialogResult rslt = MessageBox.Show(MSG_DISCONNECT_RECONNECT_SENSOR);
                // If the box returns anything other than OK, the label is left as it was.
                if (rslt == DialogResult.OK)
                {
                    // Success is decided by reading the address back by index and comparing it
                    // with the value written. A failed read returning zero or less cannot match a
                    // positive address, so it shows MSG_FAILED.
                    if (addr == LB_API2_Declarations.LB_GetAddress_Idx(currIdx))
                    {
                        lblLB_SetAddress_Idx.Text = MSG_SUCCESS;
                    }
                    else
                    {
                        lblLB_SetAddress_Idx.Text = MSG_FAILED;
                    }
                }
            }
            else
            {
                lblLB_SetAddress_Idx.Text = MSG_FAILED;
            }
        }

        #endregion

        /// <summary>
        /// Takes one CW reading from the sensor at currAddr, optionally with a pass/fail result,
        /// and writes it to lblLB_MeasureCW in the format chosen by CURR_UNITS. A non-positive
        /// result shows MSG_FAILED instead.
        /// </summary>
        private void MeasCW()
        {
            // Snippet text of this method, appended only under the usual snippet conditions.
            string code = Constants.vbCrLf +
                "private void MeasCW()" + Constants.vbCrLf +
                "{    " + Constants.vbCrLf +
                "    int addr = currAddr;" + Constants.vbCrLf +
                "    LB_API2_Declarations.PASS_FAIL_RESULT pf = LB_API2_Declarations.PASS_FAIL_RESULT.NO_DETERMINATION;" + Constants.vbCrLf +
                "    double cw = 0.0;" + Constants.vbCrLf +
                "    int rslt = 0;" + Constants.vbCrLf +
                "    if (ckCWPF.Checked == true)" + Constants.vbCrLf +
                "    {" + Constants.vbCrLf +
                "        rslt = LB_API2_Declarations.LB_MeasureCW_PF(addr, ref cw, ref pf);" + Constants.vbCrLf +
                "    }" + Constants.vbCrLf +
                "    else" + Constants.vbCrLf +
                "    {" + Constants.vbCrLf +
                "        rslt = LB_API2_Declarations.LB_MeasureCW(addr, ref cw);" + Constants.vbCrLf +
                "    }" + Constants.vbCrLf +
                "    if (rslt > 0)            // if rslt is positive everything is ok" + Constants.vbCrLf +
                "    {" + Constants.vbCrLf +
                "        switch (CURR_UNITS)" + Constants.vbCrLf +
                "        {" + Constants.vbCrLf +
                "            case LB_API2_Declarations.PWR_UNITS.DBKW:" + Constants.vbCrLf +
                "                lblLB_MeasureCW.Text = string.Format(\"{0:F} dBkW\", cw);" + Constants.vbCrLf +
                "                break;" + Constants.vbCrLf +
                "            case LB_API2_Declarations.PWR_UNITS.DBM:" + Constants.vbCrLf +
                "                lblLB_MeasureCW.Text = string.Format(\"{0:F} dBm\", cw);" + Constants.vbCrLf +
                "                break;" + Constants.vbCrLf +
                "            case LB_API2_Declarations.PWR_UNITS.DBREL:" + Constants.vbCrLf +
                "                lblLB_MeasureCW.Text = string.Format(\"{0:F} dB (rel)\", cw);" + Constants.vbCrLf +
                "                break;" + Constants.vbCrLf +
                "            case LB_API2_Declarations.PWR_UNITS.DBUV:" + Constants.vbCrLf +
                "                lblLB_MeasureCW.Text = string.Format(\"{0:F} dBuV\", cw);" + Constants.vbCrLf +
                "                break;" + Constants.vbCrLf +
                "            case LB_API2_Declarations.PWR_UNITS.DBW:" + Constants.vbCrLf +
                "                lblLB_MeasureCW.Text = string.Format(\"{0:F} dBW\", cw);" + Constants.vbCrLf +
                "                break;" + Constants.vbCrLf +
                "            case LB_API2_Declarations.PWR_UNITS.V:" + Constants.vbCrLf +
                "                lblLB_MeasureCW.Text = string.Format(\"{0:E} V\", cw);" + Constants.vbCrLf +
                "                break;" + Constants.vbCrLf +
                "            case LB_API2_Declarations.PWR_UNITS.W:" + Constants.vbCrLf +
                "                lblLB_MeasureCW.Text = string.Format(\"{0:E} W\", cw);" + Constants.vbCrLf +
                "                break;" + Constants.vbCrLf +
                "        }" + Constants.vbCrLf +
                "        if (ckCWPF.Checked == true)" + Constants.vbCrLf +
                "        {" + Constants.vbCrLf +
                "            lblLB_MeasureCW.Text = lblLB_MeasureCW.Text + \" - \" + pf.ToString();" + Constants.vbCrLf +
                "        }" + Constants.vbCrLf +
                "    }" + Constants.vbCrLf +
                "    else" + Constants.vbCrLf +
                "        lblLB_MeasureCW.Text = MSG_FAILED;" + Constants.vbCrLf +
                "}" + Constants.vbCrLf;
            if ((chkAddCode.Checked) && (frm != null)) frm.AppendText(code);


            // Takes a local copy of currAddr, so the whole method uses one address. With no sensor
            // selected this is -1.
            int addr = currAddr;
            // pf keeps NO_DETERMINATION when the plain CW call is used. It is appended to the
            // label only when ckCWPF is checked, so that default is never shown.
            LB_API2_Declarations.PASS_FAIL_RESULT pf = LB_API2_Declarations.PASS_FAIL_RESULT.NO_DETERMINATION;
            double cw = 0.0;
            int rslt = 0;
            // The checkbox chooses between two API calls. It is read again after the call to
            // decide whether to append the pass/fail text; both reads happen within this one
            // handler.
            if (ckCWPF.Checked == true)
            {
                rslt = LB_API2_Declarations.LB_MeasureCW_PF(addr, ref cw, ref pf);
            }
            else
            {
                rslt = LB_API2_Declarations.LB_MeasureCW(addr, ref cw);
            }
            // Only a positive result is treated as a valid reading. Zero or a negative value
            // replaces the label text with MSG_FAILED.
            if (rslt > 0)            // if rslt is positive everything is ok
            {
                // The switch only picks the suffix and the number format. A CURR_UNITS value not
                // listed here leaves the label's previous text, and the pass/fail text may then be
                // appended to it.
                switch (CURR_UNITS)
                {
                    case LB_API2_Declarations.PWR_UNITS.DBKW:
                        // F formats a fixed-point number with the culture's default decimal
                        // digits, usually two. For example, -3.14159 becomes "-3.14 dBkW".
                        lblLB_MeasureCW.Text = String.Format("{0:F} dBkW", cw);
                        break;
                    case LB_API2_Declarations.PWR_UNITS.DBM:
                        lblLB_MeasureCW.Text = String.Format("{0:F} dBm", cw);
                        break;
                    case LB_API2_Declarations.PWR_UNITS.DBREL:
                        lblLB_MeasureCW.Text = String.Format("{0:F} dB (rel)", cw);
                        break;
                    case LB_API2_Declarations.PWR_UNITS.DBUV:
                        lblLB_MeasureCW.Text = String.Format("{0:F} dBuV", cw);
                        break;
                    case LB_API2_Declarations.PWR_UNITS.DBW:
                        lblLB_MeasureCW.Text = String.Format("{0:F} dBW", cw);
                        break;
                    case LB_API2_Declarations.PWR_UNITS.V:
                        // The linear units use E notation, which gives six decimals and a
                        // three-digit exponent. For example, 0.00123 becomes "1.230000E-003 V".
                        lblLB_MeasureCW.Text = String.Format("{0:E} V", cw);
                        break;
                    case LB_API2_Declarations.PWR_UNITS.W:
                        lblLB_MeasureCW.Text = String.Format("{0:E} W", cw);
                        break;
                }

                if (ckCWPF.Checked == true)
                {
                    // Adds the enum name of the pass/fail result after " - ", for example "-12.35
                    // dBm - " followed by the result's name.
                    lblLB_MeasureCW.Text = lblLB_MeasureCW.Text + " - " + pf.ToString();
                }
            }
            else
                lblLB_MeasureCW.Text = MSG_FAILED;
        }

        /// <summary>
        /// Takes one pulse reading from the sensor at currAddr: pulse power, peak power, CW power
        /// and duty cycle, optionally with a pass/fail result. It formats all four into
        /// lblLB_MeasurePulse according to CURR_UNITS, or shows MSG_FAILED when the result is not
        /// positive.
        /// </summary>
        private void MeasPulse()
        {
            // Snippet text of this method, appended only when chkAddCode is checked and frm is not
            // null.
            string code = Constants.vbCrLf +
                "private void MeasPulse()" + Constants.vbCrLf +
                "{" + Constants.vbCrLf +
                "    int addr = currAddr;" + Constants.vbCrLf +
                "    int rslt = 0;" + Constants.vbCrLf +
                "    LB_API2_Declarations.PASS_FAIL_RESULT pf = LB_API2_Declarations.PASS_FAIL_RESULT.NO_DETERMINATION;" + Constants.vbCrLf +
                "    double pls = 0.0;" + Constants.vbCrLf +
                "    double pk = 0.0;" + Constants.vbCrLf +
                "    double cw = 0.0;" + Constants.vbCrLf +
                "    double dc = 0.0;" + Constants.vbCrLf +
                "    if (ckPulsePF.Checked == true)" + Constants.vbCrLf +
                "    {" + Constants.vbCrLf +
                "        rslt = LB_API2_Declarations.LB_MeasurePulse_PF(addr, ref pls, ref pk, ref cw, ref dc, ref pf);" + Constants.vbCrLf +
                "    }" + Constants.vbCrLf +
                "    else" + Constants.vbCrLf +
                "    {" + Constants.vbCrLf +
                "        rslt = LB_API2_Declarations.LB_MeasurePulse(addr, ref pls, ref pk, ref cw, ref dc);" + Constants.vbCrLf +
                "    }" + Constants.vbCrLf +
                "    if (rslt > 0)            // if rslt is positive everything is ok" + Constants.vbCrLf +
                "    {" + Constants.vbCrLf +
                "        switch (CURR_UNITS)" + Constants.vbCrLf +
                "        {" + Constants.vbCrLf +
                "            case LB_API2_Declarations.PWR_UNITS.DBKW:" + Constants.vbCrLf +
                "                lblLB_MeasurePulse.Text = string.Format(\"Pulse={0:F} dBkW,  Peak={1:F} dBkW, CW={2:F} dBkW, DC={3:F}%,\"," + Constants.vbCrLf +
                "                                                        pls, pk, cw, dc * 100.0);" + Constants.vbCrLf +
                "                break;" + Constants.vbCrLf +
                "            case LB_API2_Declarations.PWR_UNITS.DBM:" + Constants.vbCrLf +
                "                lblLB_MeasurePulse.Text = string.Format(\"Pulse={0:F} dBm,  Peak={1:F} dBm, CW={2:F} dBm, DC={3:F}%,\"," + Constants.vbCrLf +
                "                                                        pls, pk, cw, dc * 100.0);" + Constants.vbCrLf +
                "                break;" + Constants.vbCrLf +
                "            case LB_API2_Declarations.PWR_UNITS.DBREL:" + Constants.vbCrLf +
                "                lblLB_MeasurePulse.Text = string.Format(\"Pulse={0:F} dB,  Peak={1:F} dB, CW={2:F} dB, DC={3:F}%,\"," + Constants.vbCrLf +
                "                                                        pls, pk, cw, dc * 100.0);" + Constants.vbCrLf +
                "                break;" + Constants.vbCrLf +
                "            case LB_API2_Declarations.PWR_UNITS.DBUV:" + Constants.vbCrLf +
                "                lblLB_MeasurePulse.Text = string.Format(\"Pulse={0:F} dBuV,  Peak={1:F} dBuV, CW={2:F} dBuV, DC={3:F}%,\"," + Constants.vbCrLf +
                "                                                        pls, pk, cw, dc * 100.0);" + Constants.vbCrLf +
                "                break;" + Constants.vbCrLf +
                "            case LB_API2_Declarations.PWR_UNITS.DBW:" + Constants.vbCrLf +
                "                lblLB_MeasurePulse.Text = string.Format(\"Pulse={0:F} dBW,  Peak={1:F} dBW, CW={2:F} dBW, DC={3:F}%,\"," + Constants.vbCrLf +
                "                                                        pls, pk, cw, dc * 100.0);" + Constants.vbCrLf +
                "                break;" + Constants.vbCrLf +
                "            case LB_API2_Declarations.PWR_UNITS.V:" + Constants.vbCrLf +
                "                lblLB_MeasurePulse.Text = string.Format(\"Pulse={0:E} V,  Peak={1:E} V, CW={2:E} V, DC={3:F}%,\"," + Constants.vbCrLf +
                "                                                        pls, pk, cw, dc * 100.0);" + Constants.vbCrLf +
                "                break;" + Constants.vbCrLf +
                "            case LB_API2_Declarations.PWR_UNITS.W:" + Constants.vbCrLf +
                "                lblLB_MeasurePulse.Text = string.Format(\"Pulse={0:E} W,  Peak={1:E} W, CW={2:E} W, DC={3:F}%,\"," + Constants.vbCrLf +
                "                                                        pls, pk, cw, dc * 100.0);" + Constants.vbCrLf +
                "                break;" + Constants.vbCrLf +
                "        }" + Constants.vbCrLf +
                "        if (ckPulsePF.Checked == true)" + Constants.vbCrLf +
                "        {" + Constants.vbCrLf +
                "            lblLB_MeasurePulse.Text = lblLB_MeasurePulse.Text + \" - \" + pf.ToString();" + Constants.vbCrLf +
                "        }" + Constants.vbCrLf +
                "    }" + Constants.vbCrLf +
                "    else" + Constants.vbCrLf +
                "        lblLB_MeasurePulse.Text = MSG_FAILED;" + Constants.vbCrLf +
                "}" + Constants.vbCrLf;
            if ((chkAddCode.Checked) && (frm != null)) frm.AppendText(code);

            // Local copy of the shared address, which is -1 when no sensor has been selected.
            int addr = currAddr;
            int rslt = 0;
            // As in MeasCW, pf is displayed only when ckPulsePF is checked, so its default value
            // never reaches the label.
            LB_API2_Declarations.PASS_FAIL_RESULT pf = LB_API2_Declarations.PASS_FAIL_RESULT.NO_DETERMINATION;
            double pls = 0.0;
            double pk = 0.0;
            double cw = 0.0;
            // The duty cycle arrives as a fraction and is multiplied by 100 only for display. For
            // example, 0.25 is shown as "DC=25.00%".
            double dc = 0.0;
            // The checkbox chooses between the pass/fail variant and the plain call. Both fill the
            // same four ref values.
            if (ckPulsePF.Checked == true)
            {
                rslt = LB_API2_Declarations.LB_MeasurePulse_PF(addr, ref pls, ref pk, ref cw, ref dc, ref pf);
            }
            else
            {
                rslt = LB_API2_Declarations.LB_MeasurePulse(addr, ref pls, ref pk, ref cw, ref dc);
            }
            // Any result of zero or less replaces the whole label with MSG_FAILED, discarding all
            // four values.
            if (rslt > 0)            // if rslt is positive everything is ok
            {
                // Every case prints all four values. Only the unit suffix changes, and the linear
                // units switch the three power values to E notation. An unlisted unit leaves the
                // previous label text.
                switch (CURR_UNITS)
                {
                    case LB_API2_Declarations.PWR_UNITS.DBKW:
                        // Example: pls -10, pk -7.5, cw -13 and dc 0.5 give "Pulse=-10.00 dBkW,
                        // Peak=-7.50 dBkW, CW=-13.00 dBkW, DC=50.00%,".
                        lblLB_MeasurePulse.Text = String.Format("Pulse={0:F} dBkW,  Peak={1:F} dBkW, CW={2:F} dBkW, DC={3:F}%,",
                                                                pls, pk, cw, dc * 100.0);
                        break;
                    case LB_API2_Declarations.PWR_UNITS.DBM:
                        lblLB_MeasurePulse.Text = String.Format("Pulse={0:F} dBm,  Peak={1:F} dBm, CW={2:F} dBm, DC={3:F}%,",
                                                                pls, pk, cw, dc * 100.0);
                        break;
                    case LB_API2_Declarations.PWR_UNITS.DBREL:
                        lblLB_MeasurePulse.Text = String.Format("Pulse={0:F} dB,  Peak={1:F} dB, CW={2:F} dB, DC={3:F}%,",
                                                                pls, pk, cw, dc * 100.0);
                        break;
                    case LB_API2_Declarations.PWR_UNITS.DBUV:
                        lblLB_MeasurePulse.Text = String.Format("Pulse={0:F} dBuV,  Peak={1:F} dBuV, CW={2:F} dBuV, DC={3:F}%,",
                                                                pls, pk, cw, dc * 100.0);
                        break;
                    case LB_API2_Declarations.PWR_UNITS.DBW:
                        lblLB_MeasurePulse.Text = String.Format("Pulse={0:F} dBW,  Peak={1:F} dBW, CW={2:F} dBW, DC={3:F}%,",
                                                                pls, pk, cw, dc * 100.0);
                        break;
                    case LB_API2_Declarations.PWR_UNITS.V:
                        // The power values use E notation, but the duty cycle stays in F format as
                        // a percentage. For example, cw 0.002 is shown as "CW=2.000000E-003 V".
                        lblLB_MeasurePulse.Text = String.Format("Pulse={0:E} V,  Peak={1:E} V, CW={2:E} V, DC={3:F}%,",
                                                                pls, pk, cw, dc * 100.0);
                        break;
                    case LB_API2_Declarations.PWR_UNITS.W:
                        lblLB_MeasurePulse.Text = String.Format("Pulse={0:E} W,  Peak={1:E} W, CW={2:E} W, DC={3:F}%,",
                                                                pls, pk, cw, dc * 100.0);
                        break;
                }

                if (ckPulsePF.Checked == true)
                {
                    // Appends the pass/fail enum name after the trailing comma of the formatted
                    // text, separated by " - ".
                    lblLB_MeasurePulse.Text = lblLB_MeasurePulse.Text + " - " + pf.ToString();
                }
            }
            else
                lblLB_MeasurePulse.Text = MSG_FAILED;
        }
    }
}
