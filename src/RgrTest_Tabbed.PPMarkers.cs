/*
 * Runs marker operations against the device library for the marker selected on the form. Each
 * button handler reads currAddr and currMarkerIdx, calls one or more LB_API2_Declarations
 * functions in a fixed order, and writes the result into a matching label and its tooltip through
 * tt. Each handler also holds the same steps as C# source text. When chkAddCode is checked and frm
 * exists, that text is appended to frm before the calls run, so the sample is added whatever the
 * calls return. A library result of zero or less counts as failure and most failures set the label
 * to MSG_FAILED, except in the two plain amplitude readers, which show the value without testing
 * the result.
 */
using System;

using System.Windows.Forms;

namespace BelriLia
{
    public partial class RgrTest_Tabbed : Form
    {
        /// <summary>
        /// Moves the current marker to a higher peak with PP_MarkerPkHigher, then reads the
        /// marker's amplitude and time and shows them together with the returned index. The three
        /// calls run in order, and each must return above zero before the next is made. A failure
        /// at any step leaves MSG_FAILED in the label and skips the rest, including the tooltip
        /// update.
        /// </summary>
        private void btnPP_MarkerPkHigher_Click(object sender, EventArgs e) // The PP_MarkerPkHigher button
        {
            // Source text that repeats the steps below but writes the test as rslt > 0 instead of
            // rslt <= 0. The branches are swapped, yet every outcome is the same. Escaped quotes
            // and \\n inside the literal keep the pasted code valid C#. If the live logic changes,
            // this text must be edited by hand to match, because nothing links the two.
            string s =
            "\r\n" +
            "long pkIdx = 0;\r\n" +
            "double amp = 0.0, time = 0.0;\r\n" +
            "int addr = currAddr;\r\n" +
            "int idx = currMarkerIdx;\r\n" +
            "int rslt = LB_API2_Declarations.PP_MarkerPkHigher(addr, idx);\r\n" +
            "if (rslt > 0)\r\n" +
            "{\r\n" +
            "    pkIdx = rslt;\r\n" +
            "    rslt = LB_API2_Declarations.PP_GetMarkerAmp(addr, idx, ref amp);\r\n" +
            "    if (rslt > 0)\r\n" +
            "    {\r\n" +
            "        rslt = LB_API2_Declarations.PP_GetMarkerPositionTime(addr, idx, ref time);\r\n" +
            "        if (rslt > 0)\r\n" +
            "        {\r\n" +
            "            lblPP_MarkerPkHigher.Text = \"Idx = \" + pkIdx.ToString() + \"  \" + amp.ToString(\"##0.0## dBm\") + \"  \" + time.ToString(\"##0.0##E+00\");\r\n" +
            "            tt.SetToolTip(lblPP_MarkerPkHigher,\r\n" +
            "                \"Idx = \" + pkIdx.ToString() + \"\\nAmp = \" + amp.ToString(\"##0.0## dBm\") + \" \\nTime = \" + time.ToString(\"##0.0##E+00 sec\"));\r\n" +
            "        }\r\n" +
            "        else lblPP_MarkerPkHigher.Text = MSG_FAILED;\r\n" +
            "    }\r\n" +
            "    else lblPP_MarkerPkHigher.Text = MSG_FAILED;\r\n" +
            "}\r\n" +
            "else lblPP_MarkerPkHigher.Text = MSG_FAILED;\r\n";

            // Appended before any device call, so the sample text is added even when the calls
            // below fail. The frm null check lets the handler still run when frm has not been set.
            if (chkAddCode.Checked && frm != null) frm.AppendText(s);

            long pkIdx = 0;
            double amp = 0.0, time = 0.0;
            int addr = currAddr;
            int idx = currMarkerIdx;
            // The return value does two jobs: zero or below means failure, and a positive value is
            // kept and shown after "Idx = ".
            int rslt = LB_API2_Declarations.PP_MarkerPkHigher(addr, idx);
            if (rslt <= 0) lblPP_MarkerPkHigher.Text = MSG_FAILED;
            else
            {
                // Saved here because rslt is reused and overwritten by the next two calls.
                pkIdx = rslt;
                // Amplitude and time are read only after the move succeeded, using the same addr
                // and idx, so the label shows values read after the move. Each value goes through
                // a ref double that starts at 0.0.
                rslt = LB_API2_Declarations.PP_GetMarkerAmp(addr, idx, ref amp);
                if (rslt <= 0) lblPP_MarkerPkHigher.Text = MSG_FAILED;
                else
                {
                    // Uses the same time getter that the set-time handler relies on for its
                    // read-back.
                    rslt = LB_API2_Declarations.PP_GetMarkerPositionTime(addr, idx, ref time);
                    if (rslt <= 0) lblPP_MarkerPkHigher.Text = MSG_FAILED;
                    else
                    {
                        // Shows index, amplitude and time on one line, separated by two spaces.
                        // "##0.0##" keeps at least one digit on each side of the point and at most
                        // three decimals, so -12.34567 shows as -12.346 dBm and 5 shows as 5.0
                        // dBm. Time uses scientific form with a signed exponent of at least two
                        // digits.
                        lblPP_MarkerPkHigher.Text = "Idx = " + pkIdx.ToString() + "  " + amp.ToString("##0.0## dBm") + "  " + time.ToString("##0.0##E+00");
                        // The tooltip repeats the same values on separate labelled lines, and its
                        // time format adds a sec suffix.
                        tt.SetToolTip(lblPP_MarkerPkHigher, "Idx = " + pkIdx.ToString() + 
                            "\nAmp = " + amp.ToString("##0.0## dBm") + " \nTime = " + time.ToString("##0.0##E+00 sec"));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same three-step chain as the higher-peak handler, but the first call is
        /// PP_MarkerToFirstPk. Its positive return is kept as the shown index, and any step at zero
        /// or below ends with MSG_FAILED.
        /// </summary>
        private void btnPP_MarkerToFirstPk_Click(object sender, EventArgs e) // PP_MarkerToFirstPk() button.
        {
            string s =
            "\r\n" +
            "long pkIdx = 0;\r\n" +
            "double amp = 0.0, time = 0.0;\r\n" +
            "int addr = currAddr;\r\n" +
            "int idx = currMarkerIdx;\r\n" +
            "int rslt = LB_API2_Declarations.PP_MarkerToFirstPk(addr, idx);\r\n" +
            "if (rslt > 0)\r\n" +
            "{\r\n" +
            "    pkIdx = rslt;\r\n" +
            "    rslt = LB_API2_Declarations.PP_GetMarkerAmp(addr, idx, ref amp);\r\n" +
            "    if (rslt > 0)\r\n" +
            "    {\r\n" +
            "        rslt = LB_API2_Declarations.PP_GetMarkerPositionTime(addr, idx, ref time);\r\n" +
            "        if (rslt > 0)\r\n" +
            "        {\r\n" +
            "            lblPP_MarkerToFirstPk.Text = \"Idx = \" + pkIdx.ToString() + \"  \" + amp.ToString(\"##0.0## dBm\") + \"  \" + time.ToString(\"##0.0##E+00\");\r\n" +
            "            tt.SetToolTip(lblPP_MarkerToFirstPk,\r\n" +
            "                \"Idx = \" + pkIdx.ToString() + \"\\nAmp = \" + amp.ToString(\"##0.0## dBm\") + \" \\nTime = \" + time.ToString(\"##0.0##E+00 sec\"));\r\n" +
            "        }\r\n" +
            "        else lblPP_MarkerToFirstPk.Text = MSG_FAILED;\r\n" +
            "    }\r\n" +
            "    else lblPP_MarkerToFirstPk.Text = MSG_FAILED;\r\n" +
            "}\r\n" +
            "else lblPP_MarkerToFirstPk.Text = MSG_FAILED;\r\n";

            if (chkAddCode.Checked && frm != null) frm.AppendText(s);

            long pkIdx = 0;
            double amp = 0.0, time = 0.0;
            int addr = currAddr;
            int idx = currMarkerIdx;
            // Only this call differs from the other peak handlers; the amplitude and time reads
            // that follow are identical.
            int rslt = LB_API2_Declarations.PP_MarkerToFirstPk(addr, idx);
            if (rslt <= 0) lblPP_MarkerToFirstPk.Text = MSG_FAILED;
            else
            {
                pkIdx = rslt;
                rslt = LB_API2_Declarations.PP_GetMarkerAmp(addr, idx, ref amp);
                if (rslt <= 0) lblPP_MarkerToFirstPk.Text = MSG_FAILED;
                else
                {
                    rslt = LB_API2_Declarations.PP_GetMarkerPositionTime(addr, idx, ref time);
                    if (rslt <= 0) lblPP_MarkerToFirstPk.Text = MSG_FAILED;
                    else
                    {
                        lblPP_MarkerToFirstPk.Text = "Idx = " + pkIdx.ToString() + "  " + amp.ToString("##0.0## dBm") + "  " + time.ToString("##0.0##E+00");
                        tt.SetToolTip(lblPP_MarkerToFirstPk, "Idx = " + pkIdx.ToString() +
                            "\nAmp = " + amp.ToString("##0.0## dBm") + " \nTime = " + time.ToString("##0.0##E+00 sec"));
                    }
                }
            }
        }

        /// <summary>
        /// Moves the marker with PP_MarkerToLastPk and reports the result in lblPP_MarkerToLastPk
        /// through the same chain: move, read amplitude, read time. The label and tooltip get
        /// values only when all three calls return above zero.
        /// </summary>
        private void btnPP_MarkerToLastPk_Click(object sender, EventArgs e) // PP_MarkerToLastPk() button
        {
            string s =
            "\r\n" +
            "long pkIdx = 0;\r\n" +
            "double amp = 0.0, time = 0.0;\r\n" +
            "int addr = currAddr;\r\n" +
            "int idx = currMarkerIdx;\r\n" +
            "int rslt = LB_API2_Declarations.PP_MarkerToLastPk(addr, idx);\r\n" +
            "if (rslt > 0)\r\n" +
            "{\r\n" +
            "    pkIdx = rslt;\r\n" +
            "    rslt = LB_API2_Declarations.PP_GetMarkerAmp(addr, idx, ref amp);\r\n" +
            "    if (rslt > 0)\r\n" +
            "    {\r\n" +
            "        rslt = LB_API2_Declarations.PP_GetMarkerPositionTime(addr, idx, ref time);\r\n" +
            "        if (rslt > 0)\r\n" +
            "        {\r\n" +
            "            lblPP_MarkerToLastPk.Text = \"Idx = \" + pkIdx.ToString() + \"  \" + amp.ToString(\"##0.0## dBm\") + \"  \" + time.ToString(\"##0.0##E+00\");\r\n" +
            "            tt.SetToolTip(lblPP_MarkerToLastPk,\r\n" +
            "                \"Idx = \" + pkIdx.ToString() + \"\\nAmp = \" + amp.ToString(\"##0.0## dBm\") + \" \\nTime = \" + time.ToString(\"##0.0##E+00 sec\"));\r\n" +
            "        }\r\n" +
            "        else lblPP_MarkerToLastPk.Text = MSG_FAILED;\r\n" +
            "    }\r\n" +
            "    else lblPP_MarkerToLastPk.Text = MSG_FAILED;\r\n" +
            "}\r\n" +
            "else lblPP_MarkerToLastPk.Text = MSG_FAILED;\r\n";

            if (chkAddCode.Checked && frm != null) frm.AppendText(s);

            long pkIdx = 0;
            double amp = 0.0, time = 0.0;
            int addr = currAddr;
            int idx = currMarkerIdx;
            int rslt = LB_API2_Declarations.PP_MarkerToLastPk(addr, idx);
            if (rslt <= 0) lblPP_MarkerToLastPk.Text = MSG_FAILED;
            else
            {
                // The Idx shown is this move result itself; it is not read again from the device.
                pkIdx = rslt;
                rslt = LB_API2_Declarations.PP_GetMarkerAmp(addr, idx, ref amp);
                if (rslt <= 0) lblPP_MarkerToLastPk.Text = MSG_FAILED;
                else
                {
                    rslt = LB_API2_Declarations.PP_GetMarkerPositionTime(addr, idx, ref time);
                    if (rslt <= 0) lblPP_MarkerToLastPk.Text = MSG_FAILED;
                    else
                    {
                        lblPP_MarkerToLastPk.Text = "Idx = " + pkIdx.ToString() + "  " + amp.ToString("##0.0## dBm") + "  " + time.ToString("##0.0##E+00");
                        tt.SetToolTip(lblPP_MarkerToLastPk, "Idx = " + pkIdx.ToString() +
                            "\nAmp = " + amp.ToString("##0.0## dBm") + " \nTime = " + time.ToString("##0.0##E+00 sec"));
                    }
                }
            }
        }

        /// <summary>
        /// PP_MarkerPrevPk variant of the chain: move, then amplitude, then time, each gated on a
        /// result above zero, with output to lblPP_MarkerPrevPk.
        /// </summary>
        private void btnPP_MarkerPrevPk_Click(object sender, EventArgs e) // PP_MarkerPrevPk() button
        {
            string s =
            "\r\n" +
            "long pkIdx = 0;\r\n" +
            "double amp = 0.0, time = 0.0;\r\n" +
            "int addr = currAddr;\r\n" +
            "int idx = currMarkerIdx;\r\n" +
            "int rslt = LB_API2_Declarations.PP_MarkerPrevPk(addr, idx);\r\n" +
            "if (rslt > 0)\r\n" +
            "{\r\n" +
            "    pkIdx = rslt;\r\n" +
            "    rslt = LB_API2_Declarations.PP_GetMarkerAmp(addr, idx, ref amp);\r\n" +
            "    if (rslt > 0)\r\n" +
            "    {\r\n" +
            "        rslt = LB_API2_Declarations.PP_GetMarkerPositionTime(addr, idx, ref time);\r\n" +
            "        if (rslt > 0)\r\n" +
            "        {\r\n" +
            "            lblPP_MarkerPrevPk.Text = \"Idx = \" + pkIdx.ToString() + \"  \" + amp.ToString(\"##0.0## dBm\") + \"  \" + time.ToString(\"##0.0##E+00\");\r\n" +
            "            tt.SetToolTip(lblPP_MarkerPrevPk,\r\n" +
            "                \"Idx = \" + pkIdx.ToString() + \"\\nAmp = \" + amp.ToString(\"##0.0## dBm\") + \" \\nTime = \" + time.ToString(\"##0.0##E+00 sec\"));\r\n" +
            "        }\r\n" +
            "        else lblPP_MarkerPrevPk.Text = MSG_FAILED;\r\n" +
            "    }\r\n" +
            "    else lblPP_MarkerPrevPk.Text = MSG_FAILED;\r\n" +
            "}\r\n" +
            "else lblPP_MarkerPrevPk.Text = MSG_FAILED;\r\n";

            if (chkAddCode.Checked && frm != null) frm.AppendText(s);

            long pkIdx = 0;
            double amp = 0.0, time = 0.0;
            int addr = currAddr;
            int idx = currMarkerIdx;
            // On failure only the label text is replaced. The tooltip keeps whatever it showed
            // after the last successful click.
            int rslt = LB_API2_Declarations.PP_MarkerPrevPk(addr, idx);
            if (rslt <= 0) lblPP_MarkerPrevPk.Text = MSG_FAILED;
            else
            {
                pkIdx = rslt;
                rslt = LB_API2_Declarations.PP_GetMarkerAmp(addr, idx, ref amp);
                if (rslt <= 0) lblPP_MarkerPrevPk.Text = MSG_FAILED;
                else
                {
                    rslt = LB_API2_Declarations.PP_GetMarkerPositionTime(addr, idx, ref time);
                    if (rslt <= 0) lblPP_MarkerPrevPk.Text = MSG_FAILED;
                    else
                    {
                        lblPP_MarkerPrevPk.Text = "Idx = " + pkIdx.ToString() + "  " + amp.ToString("##0.0## dBm") + "  " + time.ToString("##0.0##E+00");
                        tt.SetToolTip(lblPP_MarkerPrevPk, "Idx = " + pkIdx.ToString() +
                            "\nAmp = " + amp.ToString("##0.0## dBm") + " \nTime = " + time.ToString("##0.0##E+00 sec"));
                    }
                }
            }
        }

        /// <summary>
        /// PP_MarkerNextPk variant. The label and tooltip layout is the same in all five peak
        /// handlers, so a change to the display format must be made in each handler and in each
        /// generated string.
        /// </summary>
        private void btnPP_MarkerNextPk_Click(object sender, EventArgs e) // PP_MarkerNextPk() button
        {
            string s =
            "\r\n" +
            "long pkIdx = 0;\r\n" +
            "double amp = 0.0, time = 0.0;\r\n" +
            "int addr = currAddr;\r\n" +
            "int idx = currMarkerIdx;\r\n" +
            "int rslt = LB_API2_Declarations.PP_MarkerNextPk(addr, idx);\r\n" +
            "if (rslt > 0)\r\n" +
            "{\r\n" +
            "    pkIdx = rslt;\r\n" +
            "    rslt = LB_API2_Declarations.PP_GetMarkerAmp(addr, idx, ref amp);\r\n" +
            "    if (rslt > 0)\r\n" +
            "    {\r\n" +
            "        rslt = LB_API2_Declarations.PP_GetMarkerPositionTime(addr, idx, ref time);\r\n" +
            "        if (rslt > 0)\r\n" +
            "        {\r\n" +
            "            lblPP_MarkerNextPk.Text = \"Idx = \" + pkIdx.ToString() + \"  \" + amp.ToString(\"##0.0## dBm\") + \"  \" + time.ToString(\"##0.0##E+00\");\r\n" +
            "            tt.SetToolTip(lblPP_MarkerNextPk,\r\n" +
            "                \"Idx = \" + pkIdx.ToString() + \"\\nAmp = \" + amp.ToString(\"##0.0## dBm\") + \" \\nTime = \" + time.ToString(\"##0.0##E+00 sec\"));\r\n" +
            "        }\r\n" +
            "        else lblPP_MarkerNextPk.Text = MSG_FAILED;\r\n" +
            "    }\r\n" +
            "    else lblPP_MarkerNextPk.Text = MSG_FAILED;\r\n" +
            "}\r\n" +
            "else lblPP_MarkerNextPk.Text = MSG_FAILED;\r\n";

            if (chkAddCode.Checked && frm != null) frm.AppendText(s);

            long pkIdx = 0;
            double amp = 0.0, time = 0.0;
            int addr = currAddr;
            int idx = currMarkerIdx;
            // A return of exactly zero is treated as failure, not as index zero.
            int rslt = LB_API2_Declarations.PP_MarkerNextPk(addr, idx);
            if (rslt <= 0) lblPP_MarkerNextPk.Text = MSG_FAILED;
            else
            {
                pkIdx = rslt;
                rslt = LB_API2_Declarations.PP_GetMarkerAmp(addr, idx, ref amp);
                if (rslt <= 0) lblPP_MarkerNextPk.Text = MSG_FAILED;
                else
                {
                    rslt = LB_API2_Declarations.PP_GetMarkerPositionTime(addr, idx, ref time);
                    if (rslt <= 0) lblPP_MarkerNextPk.Text = MSG_FAILED;
                    else
                    {
                        lblPP_MarkerNextPk.Text = "Idx = " + pkIdx.ToString() + "  " + amp.ToString("##0.0## dBm") + "  " + time.ToString("##0.0##E+00");
                        tt.SetToolTip(lblPP_MarkerNextPk, "Idx = " + pkIdx.ToString() +
                            "\nAmp = " + amp.ToString("##0.0## dBm") + " \nTime = " + time.ToString("##0.0##E+00 sec"));
                    }
                }
            }
        }

        /// <summary>
        /// Reads the current marker's amplitude with one call and shows it in dBm whatever the call
        /// returns. Because amp starts at 0.0, the label reads 0.0 dBm if the call leaves amp
        /// unwritten.
        /// </summary>
        private void btnGetMarkerAmp_Click(object sender, EventArgs e) // PP_GetMarkerAmp() button
        {
            // This generated text matches the runtime steps exactly, including showing the value
            // without testing rslt.
            string s =
            "\r\n" +
            "double amp = 0.0;\r\n" +
            "int addr = currAddr;\r\n" +
            "int idx = currMarkerIdx;\r\n" +
            "int rslt = LB_API2_Declarations.PP_GetMarkerAmp(addr, idx, ref amp);\r\n" +
            "lblGetMarkerAmp.Text = amp.ToString(\"##0.0## dBm\");\r\n" +
            "tt.SetToolTip(lblGetMarkerAmp, \"Amp = \" + amp.ToString(\"##0.0## dBm\"));\r\n";

            if (chkAddCode.Checked && frm != null) frm.AppendText(s);

            double amp = 0.0;
            int addr = currAddr;
            int idx = currMarkerIdx;
            int rslt = LB_API2_Declarations.PP_GetMarkerAmp(addr, idx, ref amp);
            lblGetMarkerAmp.Text = amp.ToString("##0.0## dBm"); // display even if call fails
            tt.SetToolTip(lblGetMarkerAmp, "Amp = " + amp.ToString("##0.0## dBm"));
        }

        /// <summary>
        /// Same single-call pattern as the amplitude reader, but it calls PP_GetMarkerDeltaAmp. The
        /// label keeps the dBm suffix, and the tooltip prefix stays "Amp = ".
        /// </summary>
        private void btnGetMarkerDeltaAmp_Click(object sender, EventArgs e) // PP_GetMarkerDeltaAmp() button
        {
            string s =
            "\r\n" +
            "double amp = 0.0;\r\n" +
            "int addr = currAddr;\r\n" +
            "int idx = currMarkerIdx;\r\n" +
            "int rslt = LB_API2_Declarations.PP_GetMarkerDeltaAmp(addr, idx, ref amp);\r\n" +
            "lblGetMarkerDeltaAmp.Text = amp.ToString(\"##0.0## dBm\");\r\n" +
            "tt.SetToolTip(lblGetMarkerDeltaAmp, \"Amp = \" + amp.ToString(\"##0.0## dBm\"));\r\n";

            if (chkAddCode.Checked && frm != null) frm.AppendText(s);

            double amp = 0.0;
            int addr = currAddr;
            int idx = currMarkerIdx;
            int rslt = LB_API2_Declarations.PP_GetMarkerDeltaAmp(addr, idx, ref amp);
            lblGetMarkerDeltaAmp.Text = amp.ToString("##0.0## dBm"); // display even if call fails
            tt.SetToolTip(lblGetMarkerDeltaAmp, "Amp = " + amp.ToString("##0.0## dBm"));
        }

        /// <summary>
        /// This handler writes the marker position from the up-down control and then reads it back
        /// to confirm it.
        /// </summary>
        private void btnSetGetMarkerPosition_Click(object sender, EventArgs e) // PP_Get/SetMarkerPosition() button
        {
            // The generated sample uses early return statements where the live code nests else
            // branches. Both forms leave the same label text for every outcome.
            string s =
            "\r\n" +
            "double amp = 0.0, time = 0.0;\r\n" +
            "int addr = currAddr;\r\n" +
            "int mkrIdx = currMarkerIdx;\r\n" +
            "int trIdx = (int)udSetGetMarkerPosition.Value;\r\n" +
            "int rslt = LB_API2_Declarations.PP_SetMarkerPosition(addr, mkrIdx, trIdx);\r\n" +
            "if (rslt > 0)\r\n" +
            "{\r\n" +
            "    int chkTrIdx = 0;\r\n" +
            "    rslt = LB_API2_Declarations.PP_GetMarkerPosition(addr, mkrIdx, ref chkTrIdx);\r\n" +
            "    if (rslt <= 0)\r\n" +
            "    {\r\n" +
            "        lblSetGetMarkerPosition.Text = MSG_FAILED;\r\n" +
            "        return;\r\n" +
            "    }\r\n" +
            "    if (chkTrIdx != trIdx)\r\n" +
            "    {\r\n" +
            "        lblSetGetMarkerPosition.Text = MSG_FAILED + \": Set != Get\";\r\n" +
            "        return;\r\n" +
            "    }\r\n" +
            "    lblSetGetMarkerPosition.Text = MSG_SUCCESS;\r\n" +
            "}\r\n" +
            "else lblSetGetMarkerPosition.Text = MSG_FAILED;\r\n";

            if (chkAddCode.Checked && frm != null) frm.AppendText(s);

            int addr = currAddr;
            int mkrIdx = currMarkerIdx;
            // The decimal from the up-down control is cast to int, which drops any fractional part
            // toward zero; for example, 12.7 becomes 12.
            int trIdx = (int)udSetGetMarkerPosition.Value; 
            // The write runs first; the read-back happens only when the write returns above zero.
            int rslt = LB_API2_Declarations.PP_SetMarkerPosition(addr, mkrIdx, trIdx);
            if (rslt <= 0) lblSetGetMarkerPosition.Text = MSG_FAILED;
            else
            {
                int chkTrIdx = 0;
                // chkTrIdx starts at 0 and is filled through ref by the read. It is compared with
                // the requested index instead of relying on the write's result alone.
                rslt = LB_API2_Declarations.PP_GetMarkerPosition(addr, mkrIdx, ref chkTrIdx);
                if (rslt <= 0) lblSetGetMarkerPosition.Text = MSG_FAILED;
                else
                {
                    // There are three outcomes. Either call failing gives MSG_FAILED. A different
                    // index coming back gives MSG_FAILED plus ": Set != Get"; for example,
                    // requesting 12 and reading 11. Otherwise the label shows MSG_SUCCESS.
                    if (chkTrIdx != trIdx) lblSetGetMarkerPosition.Text = MSG_FAILED + ": Set != Get";
                    else lblSetGetMarkerPosition.Text = MSG_SUCCESS;
                }
            }
        }

        /// <summary>
        /// Sets the marker by time from udSetGetMarkerTime, then reads back the time, the amplitude
        /// and the index position, and shows position, amplitude and the requested time. The four
        /// calls run in order, each gated on a result above zero; the first failure writes
        /// MSG_FAILED and skips the rest.
        /// </summary>
        private void btnSetGetMarkerTime_Click(object sender, EventArgs e) // PP_Get/SetMarkerPositionTime() button
        {
            string s =
            "\r\n" +
            "double amp = 0.0, time = 0.0;\r\n" +
            "int addr = currAddr;\r\n" +
            "int mkrIdx = currMarkerIdx;\r\n" +
            "double mkrTime = ((double)udSetGetMarkerTime.Value);\r\n" +
            "int rslt = LB_API2_Declarations.PP_SetMarkerPositionTime(addr, mkrIdx, mkrTime);\r\n" +
            "if (rslt > 0)\r\n" +
            "{\r\n" +
            "    double chkMkrTime = 0.0;\r\n" +
            "    rslt = LB_API2_Declarations.PP_GetMarkerPositionTime(addr, mkrIdx, ref chkMkrTime);\r\n" +
            "    if (rslt <= 0)\r\n" +
            "    {\r\n" +
            "        lblSetGetMarkerTime.Text = MSG_FAILED;\r\n" +
            "        return;\r\n" +
            "    }\r\n" +
            "    rslt = LB_API2_Declarations.PP_GetMarkerAmp(addr, mkrIdx, ref amp);\r\n" +
            "    if (rslt > 0)\r\n" +
            "    {\r\n" +
            "        int pos = 0;\r\n" +
            "        rslt = LB_API2_Declarations.PP_GetMarkerPosition(addr, mkrIdx, ref pos);\r\n" +
            "        if (rslt > 0)\r\n" +
            "        {\r\n" +
            "            lblSetGetMarkerTime.Text = pos.ToString() +\r\n" +
            "                                    \"  \" + amp.ToString(\"##0.0##\") +\r\n" +
            "                                    \"  \" + mkrTime.ToString(\"##0.0##E+00\");\r\n" +
            "            tt.SetToolTip(lblSetGetMarkerTime,\r\n" +
            "                                    pos.ToString() +\r\n" +
            "                                    \"\\nAmp = \" + amp.ToString(\"##0.0##\") +\r\n" +
            "                                    \"\\nTime =  \" + mkrTime.ToString(\"##0.0##E+00\"));\r\n" +
            "        }\r\n" +
            "        else lblSetGetMarkerTime.Text = MSG_FAILED;\r\n" +
            "    }\r\n" +
            "    else lblSetGetMarkerTime.Text = MSG_FAILED;\r\n" +
            "}\r\n" +
            "else lblSetGetMarkerTime.Text = MSG_FAILED;\r\n";

            if (chkAddCode.Checked && frm != null) frm.AppendText(s);

            double amp = 0.0;
            int addr = currAddr;
            int mkrIdx = currMarkerIdx;
            // The decimal control value is converted to double. The label later shows this
            // requested value, not chkMkrTime.
            double mkrTime = ((double)udSetGetMarkerTime.Value); 
            int rslt = LB_API2_Declarations.PP_SetMarkerPositionTime(addr, mkrIdx, mkrTime);
            if (rslt <= 0) lblSetGetMarkerTime.Text = MSG_FAILED;
            else
            {
                double chkMkrTime = 0.0;
                // The read-back lands in chkMkrTime, and only the call's result code decides
                // whether the chain continues.
                rslt = LB_API2_Declarations.PP_GetMarkerPositionTime(addr, mkrIdx, ref chkMkrTime);
                if (rslt <= 0) lblSetGetMarkerTime.Text = MSG_FAILED;
                else
                {
                    // Amplitude is read only after the time read-back succeeded.
                    rslt = LB_API2_Declarations.PP_GetMarkerAmp(addr, mkrIdx, ref amp);
                    if (rslt <= 0) lblSetGetMarkerTime.Text = MSG_FAILED;
                    else
                    {
                        int pos = 0;
                        // Position is read last, so the label shows the index the device reports
                        // after the time was set.
                        rslt = LB_API2_Declarations.PP_GetMarkerPosition(addr, mkrIdx, ref pos);
                        if (rslt <= 0) lblSetGetMarkerTime.Text = MSG_FAILED;
                        else
                        {
                            // Unlike the peak handlers, amplitude here has no dBm unit and time
                            // has no sec unit. The tooltip's first line is the bare position, with
                            // no Idx prefix.
                            lblSetGetMarkerTime.Text = pos.ToString() +
                                                    "  " + amp.ToString("##0.0##") +
                                                    "  " + mkrTime.ToString("##0.0##E+00");
                            tt.SetToolTip(lblSetGetMarkerTime,
                                                    pos.ToString() +
                                                    "\nAmp = " + amp.ToString("##0.0##") +
                                                    "\nTime =  " + mkrTime.ToString("##0.0##E+00"));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets a delta-marker time, but first requires the marker to be in DELTA_MKR mode. After
        /// the write it reads back the delta time, the delta amplitude and the position, and shows
        /// them. Mode problems are reported in a MessageBox and leave the label unchanged, while a
        /// failed set or read call puts MSG_FAILED in the label.
        /// </summary>
        private void btnSetGetDeltaMarkerTime_Click(object sender, EventArgs e) // PP_Get/SetMarkerDeltaTime() button
        {
            // The sample text carries a comment line of its own and uses early returns; its
            // outcomes match the nested branches below.
            string s =
            "\r\n" +
            "double amp = 0.0, time = 0.0;\r\n" +
            "int addr = currAddr;\r\n" +
            "int mkrIdx = currMarkerIdx;\r\n" +
            "LB_API2_Declarations.MARKER_MODE mode = LB_API2_Declarations.MARKER_MODE.MKR_OFF;\r\n" +
            "// check the marker mode first!!!\r\n" +
            "int rslt = LB_API2_Declarations.PP_GetMarkerMode(addr, mkrIdx, ref mode);\r\n" +
            "if (rslt <= 0)\r\n" +
            "{\r\n" +
            "    MessageBox.Show(\"Error in getting the marker mode, check address and marker...\\n...did you forget to initialize the sensor?\\n...take a sweep?\\n...move the trace to analysis?\");\r\n" +
            "    return;\r\n" +
            "}\r\n" +
            "if (mode != LB_API2_Declarations.MARKER_MODE.DELTA_MKR)\r\n" +
            "{\r\n" +
            "    MessageBox.Show(\"Marker \" + mkrIdx.ToString() + \" mode must be: \" +\r\n" +
            "                LB_API2_Declarations.MARKER_MODE.DELTA_MKR.ToString() + \"\\n\" +\r\n" +
            "                \"Marker \" + mkrIdx.ToString() + \" mode is: \" +\r\n" +
            "                mode.ToString());\r\n" +
            "    return;\r\n" +
            "}\r\n" +
            "double mkrTime = ((double)udSetGetDeltaMarkerTime.Value);\r\n" +
            "rslt = LB_API2_Declarations.PP_SetMarkerDeltaTime(addr, mkrIdx, mkrTime);\r\n" +
            "if (rslt > 0)\r\n" +
            "{\r\n" +
            "    double chkMkrTime = 0.0;\r\n" +
            "    rslt = LB_API2_Declarations.PP_GetMarkerDeltaTime(addr, mkrIdx, ref chkMkrTime);\r\n" +
            "    if (rslt <= 0)\r\n" +
            "    {\r\n" +
            "        lblSetGetDeltaMarkerTime.Text = MSG_FAILED;\r\n" +
            "        return;\r\n" +
            "    }\r\n" +
            "    rslt = LB_API2_Declarations.PP_GetMarkerDeltaAmp(addr, mkrIdx, ref amp);\r\n" +
            "    if (rslt > 0)\r\n" +
            "    {\r\n" +
            "        int pos = 0;\r\n" +
            "        rslt = LB_API2_Declarations.PP_GetMarkerPosition(addr, mkrIdx, ref pos);\r\n" +
            "        if (rslt > 0)\r\n" +
            "        {\r\n" +
            "            lblSetGetDeltaMarkerTime.Text = pos.ToString() +\r\n" +
            "                                                \"  \" + amp.ToString(\"##0.0##\") +\r\n" +
            "                                                \"  \" + mkrTime.ToString(\"##0.0##E+00\");\r\n" +
            "            tt.SetToolTip(lblSetGetDeltaMarkerTime,\r\n" +
            "                                                \"Idx = \" + pos.ToString() +\r\n" +
            "                                                \"\\nAmp = \" + amp.ToString(\"##0.0##\") +\r\n" +
            "                                                \"\\nTime = \" + mkrTime.ToString(\"##0.0##E+00\"));\r\n" +
            "        }\r\n" +
            "        else lblSetGetDeltaMarkerTime.Text = MSG_FAILED;\r\n" +
            "    }\r\n" +
            "    else lblSetGetDeltaMarkerTime.Text = MSG_FAILED;\r\n" +
            "}\r\n" +
            "else lblSetGetDeltaMarkerTime.Text = MSG_FAILED;\r\n";

            if (chkAddCode.Checked && frm != null) frm.AppendText(s);

            double amp = 0.0;
            int addr = currAddr;
            int mkrIdx = currMarkerIdx;
            // MKR_OFF is only a starting value for the ref argument. If the mode read fails, the
            // code stops before mode is compared.
            LB_API2_Declarations.MARKER_MODE mode = LB_API2_Declarations.MARKER_MODE.MKR_OFF;
            int rslt = LB_API2_Declarations.PP_GetMarkerMode(addr, mkrIdx, ref mode);
            // A failed mode read shows a message listing things to check (address, marker, sensor
            // initialization, a sweep, moving the trace to analysis) and changes no label.
            if (rslt <= 0) MessageBox.Show("Error in getting the marker mode, check address and marker...\n...did you forget to initialize the sensor?\n...take a sweep?\n...move the trace to analysis?");
            else
            {
                // Any mode other than DELTA_MKR stops the handler here. The message names both the
                // required and the actual mode through the enum's ToString; for example, required
                // DELTA_MKR against actual MKR_OFF.
                if (mode != LB_API2_Declarations.MARKER_MODE.DELTA_MKR) MessageBox.Show("Marker " + mkrIdx.ToString() + " mode must be: " +
                    LB_API2_Declarations.MARKER_MODE.DELTA_MKR.ToString() + "\n" +
                    "Marker " + mkrIdx.ToString() + " mode is: " +
                    mode.ToString());
                else
                {
                    // The control value is read only after the mode check passes, so a wrong mode
                    // leads to no write call from this handler.
                    double mkrTime = ((double)udSetGetDeltaMarkerTime.Value);
                    rslt = LB_API2_Declarations.PP_SetMarkerDeltaTime(addr, mkrIdx, mkrTime);
                    if (rslt <= 0) lblSetGetDeltaMarkerTime.Text = MSG_FAILED;
                    else
                    {
                        double chkMkrTime = 0.0;
                        // The delta time is read into chkMkrTime and only its result code is
                        // checked; the label shows mkrTime.
                        rslt = LB_API2_Declarations.PP_GetMarkerDeltaTime(addr, mkrIdx, ref chkMkrTime);
                        if (rslt <= 0) lblSetGetDeltaMarkerTime.Text = MSG_FAILED;
                        else
                        {
                            // Uses PP_GetMarkerDeltaAmp rather than PP_GetMarkerAmp, so the
                            // amplitude shown comes from the delta getter.
                            rslt = LB_API2_Declarations.PP_GetMarkerDeltaAmp(addr, mkrIdx, ref amp);
                            if (rslt <= 0) lblSetGetDeltaMarkerTime.Text = MSG_FAILED;
                            else
                            {
                                int pos = 0;
                                // Position comes from the same PP_GetMarkerPosition call used by
                                // the absolute-time handler.
                                rslt = LB_API2_Declarations.PP_GetMarkerPosition(addr, mkrIdx, ref pos);
                                if (rslt <= 0) lblSetGetDeltaMarkerTime.Text = MSG_FAILED;
                                else
                                {
                                    // The label layout matches the absolute-time handler; the
                                    // tooltip here adds an Idx prefix to the position line.
                                    lblSetGetDeltaMarkerTime.Text = pos.ToString() +
                                                                        "  " + amp.ToString("##0.0##") +
                                                                        "  " + mkrTime.ToString("##0.0##E+00");
                                    tt.SetToolTip(lblSetGetDeltaMarkerTime,
                                                                        "Idx = " + pos.ToString() +
                                                                        "\nAmp = " + amp.ToString("##0.0##") +
                                                                        "\nTime = " + mkrTime.ToString("##0.0##E+00"));
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
