using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelriLia
{
    public partial class RgrTest_Tabbed : Form
    {
        /// <summary>
        /// Decimal int arrays encode values: high sign bit makes -60; flag 65536 makes 0.1.
        /// </summary>
        void InitializePPSetupGetTraceLayout()
        {
            tabPPSetup.Controls.AddRange(new Control[] { lblPP_GetTriggerSoure, btnPP_SetTriggerSoure, cboPP_SetTriggerSoure, lblPP_SetTriggerSoure, btnPP_GetTraceLength, lblPP_GetTraceLength, btnGetSweepTime, lblGetSweepTime, btnPP_SetSweepTime, cboSetSweepTime, lblSetSweepTime, lblPPInitializeSensor_Addr, btnPPInitializeSensor_Addr });
            tabPPSetup.Location = new System.Drawing.Point(4, 22);
            tabPPSetup.Name = "tabPPSetup";
            tabPPSetup.Size = new System.Drawing.Size(935, 444);
            tabPPSetup.TabIndex = 6;
            tabPPSetup.Text = "PP - Setup";
            tabPPSetup.UseVisualStyleBackColor = true;
            // 
            // lblPP_GetTimeOut
            // 
            lblPP_GetTimeOut.BorderStyle = BorderStyle.Fixed3D;
            lblPP_GetTimeOut.Location = new Point(479, 362);
            lblPP_GetTimeOut.Name = "lblPP_GetTimeOut";
            lblPP_GetTimeOut.Size = new Size(190, 21);
            lblPP_GetTimeOut.TabIndex = 149;
            lblPP_GetTimeOut.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnPP_GetTimeOut
            // 
            btnPP_GetTimeOut.Location = new Point(341, 361);
            btnPP_GetTimeOut.Name = "btnPP_GetTimeOut";
            btnPP_GetTimeOut.Size = new Size(132, 23);
            btnPP_GetTimeOut.TabIndex = 148;
            btnPP_GetTimeOut.Text = "PP_GetTimeOut()";
            btnPP_GetTimeOut.UseVisualStyleBackColor = true;
            btnPP_GetTimeOut.Click += new EventHandler(btnPP_GetTimeOut_Click);
            // 
            // udPP_SetTimeOut
            // 
            udPP_SetTimeOut.Location = new Point(145, 362);
            udPP_SetTimeOut.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            udPP_SetTimeOut.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            udPP_SetTimeOut.Name = "udPP_SetTimeOut";
            udPP_SetTimeOut.Size = new Size(92, 20);
            udPP_SetTimeOut.TabIndex = 147;
            udPP_SetTimeOut.TextAlign = HorizontalAlignment.Right;
            tt.SetToolTip(this.udPP_SetTimeOut, "Time out in usec");
            udPP_SetTimeOut.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btnPP_SetTimeOut
            // 
            btnPP_SetTimeOut.Location = new Point(7, 361);
            btnPP_SetTimeOut.Name = "btnPP_SetTimeOut";
            btnPP_SetTimeOut.Size = new Size(132, 23);
            btnPP_SetTimeOut.TabIndex = 145;
            btnPP_SetTimeOut.Text = "PP_SetTimeOut()";
            btnPP_SetTimeOut.UseVisualStyleBackColor = true;
            btnPP_SetTimeOut.Click += new EventHandler(btnPP_SetTimeOut_Click);
            // 
            // lblPP_SetTimeOut
            // 
            lblPP_SetTimeOut.BorderStyle = BorderStyle.Fixed3D;
            lblPP_SetTimeOut.Location = new Point(243, 362);
            lblPP_SetTimeOut.Name = "lblPP_SetTimeOut";
            lblPP_SetTimeOut.Size = new Size(92, 21);
            lblPP_SetTimeOut.TabIndex = 146;
            lblPP_SetTimeOut.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cboPP_SetTriggerOut
            // 
            cboPP_SetTriggerOut.FormattingEnabled = true;
            cboPP_SetTriggerOut.Items.AddRange(new object[] {
            "DISABLED",
            "EN_NON_INV",
            "EN_INV"});
            cboPP_SetTriggerOut.Location = new Point(144, 159);
            cboPP_SetTriggerOut.Name = "cboPP_SetTriggerOut";
            cboPP_SetTriggerOut.Size = new Size(92, 21);
            cboPP_SetTriggerOut.TabIndex = 144;
            // 
            // btnPP_GetTriggerOut
            // 
            btnPP_GetTriggerOut.Location = new Point(340, 158);
            btnPP_GetTriggerOut.Name = "btnPP_GetTriggerOut";
            btnPP_GetTriggerOut.Size = new Size(132, 23);
            btnPP_GetTriggerOut.TabIndex = 142;
            btnPP_GetTriggerOut.Text = "PP_GetTriggerOut";
            btnPP_GetTriggerOut.UseVisualStyleBackColor = true;
            btnPP_GetTriggerOut.Click += new EventHandler(btnPP_GetTriggerOut_Click);
            // 
            // lblPP_GetTriggerOut
            // 
            lblPP_GetTriggerOut.BorderStyle = BorderStyle.Fixed3D;
            lblPP_GetTriggerOut.Location = new Point(478, 159);
            lblPP_GetTriggerOut.Name = "lblPP_GetTriggerOut";
            lblPP_GetTriggerOut.Size = new Size(190, 21);
            lblPP_GetTriggerOut.TabIndex = 143;
            lblPP_GetTriggerOut.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnPP_SetTriggerOut
            // 
            btnPP_SetTriggerOut.Location = new Point(6, 158);
            btnPP_SetTriggerOut.Name = "btnPP_SetTriggerOut";
            btnPP_SetTriggerOut.Size = new Size(132, 23);
            btnPP_SetTriggerOut.TabIndex = 140;
            btnPP_SetTriggerOut.Text = "PP_SetTriggerOut";
            btnPP_SetTriggerOut.UseVisualStyleBackColor = true;
            btnPP_SetTriggerOut.Click += new EventHandler(btnPP_SetTriggerOut_Click);
            // 
            // lblPP_SetTriggerOut
            // 
            lblPP_SetTriggerOut.BorderStyle = BorderStyle.Fixed3D;
            lblPP_SetTriggerOut.Location = new Point(242, 159);
            lblPP_SetTriggerOut.Name = "lblPP_SetTriggerOut";
            lblPP_SetTriggerOut.Size = new Size(92, 21);
            lblPP_SetTriggerOut.TabIndex = 141;
            lblPP_SetTriggerOut.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cboPP_SetTriggerEdge
            // 
            cboPP_SetTriggerEdge.FormattingEnabled = true;
            cboPP_SetTriggerEdge.Items.AddRange(new object[] {
            "POSITIVE",
            "NEGATIVE"});
            cboPP_SetTriggerEdge.Location = new Point(144, 130);
            cboPP_SetTriggerEdge.Name = "cboPP_SetTriggerEdge";
            cboPP_SetTriggerEdge.Size = new Size(92, 21);
            cboPP_SetTriggerEdge.TabIndex = 139;
            // 
            // btnPP_GetTriggerEdge
            // 
            btnPP_GetTriggerEdge.Location = new Point(340, 129);
            btnPP_GetTriggerEdge.Name = "btnPP_GetTriggerEdge";
            btnPP_GetTriggerEdge.Size = new Size(132, 23);
            btnPP_GetTriggerEdge.TabIndex = 137;
            btnPP_GetTriggerEdge.Text = "PP_GetTriggerEdge";
            btnPP_GetTriggerEdge.UseVisualStyleBackColor = true;
            btnPP_GetTriggerEdge.Click += new EventHandler(btnPP_GetTriggerEdge_Click);
            // 
            // lblPP_GetTriggerEdge
            // 
            lblPP_GetTriggerEdge.BorderStyle = BorderStyle.Fixed3D;
            lblPP_GetTriggerEdge.Location = new Point(478, 130);
            lblPP_GetTriggerEdge.Name = "lblPP_GetTriggerEdge";
            lblPP_GetTriggerEdge.Size = new Size(190, 21);
            lblPP_GetTriggerEdge.TabIndex = 138;
            lblPP_GetTriggerEdge.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnPP_SetTriggerEdge
            // 
            btnPP_SetTriggerEdge.Location = new Point(6, 129);
            btnPP_SetTriggerEdge.Name = "btnPP_SetTriggerEdge";
            btnPP_SetTriggerEdge.Size = new Size(132, 23);
            btnPP_SetTriggerEdge.TabIndex = 135;
            btnPP_SetTriggerEdge.Text = "PP_SetTriggerEdge";
            btnPP_SetTriggerEdge.UseVisualStyleBackColor = true;
            btnPP_SetTriggerEdge.Click += new EventHandler(btnPP_SetTriggerEdge_Click);
            // 
            // lblPP_SetTriggerEdge
            // 
            lblPP_SetTriggerEdge.BorderStyle = BorderStyle.Fixed3D;
            lblPP_SetTriggerEdge.Location = new Point(242, 130);
            lblPP_SetTriggerEdge.Name = "lblPP_SetTriggerEdge";
            lblPP_SetTriggerEdge.Size = new Size(92, 21);
            lblPP_SetTriggerEdge.TabIndex = 136;
            lblPP_SetTriggerEdge.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cboSetSweepDelayMode
            // 
            cboSetSweepDelayMode.FormattingEnabled = true;
            cboSetSweepDelayMode.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            cboSetSweepDelayMode.Location = new Point(144, 333);
            cboSetSweepDelayMode.Name = "cboSetSweepDelayMode";
            cboSetSweepDelayMode.Size = new Size(92, 21);
            cboSetSweepDelayMode.TabIndex = 134;
            // 
            // btnGetSweepDelayMode
            // 
            btnGetSweepDelayMode.Location = new Point(340, 332);
            btnGetSweepDelayMode.Name = "btnGetSweepDelayMode";
            btnGetSweepDelayMode.Size = new Size(132, 23);
            btnGetSweepDelayMode.TabIndex = 132;
            btnGetSweepDelayMode.Text = "GetSweepDelayMode";
            btnGetSweepDelayMode.UseVisualStyleBackColor = true;
            btnGetSweepDelayMode.Click += new EventHandler(btnGetSweepDelayMode_Click);
            // 
            // lblGetSweepDelayMode
            // 
            lblGetSweepDelayMode.BorderStyle = BorderStyle.Fixed3D;
            lblGetSweepDelayMode.Location = new Point(478, 333);
            lblGetSweepDelayMode.Name = "lblGetSweepDelayMode";
            lblGetSweepDelayMode.Size = new Size(190, 21);
            lblGetSweepDelayMode.TabIndex = 133;
            lblGetSweepDelayMode.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnSetSweepDelayMode
            // 
            btnSetSweepDelayMode.Location = new Point(6, 332);
            btnSetSweepDelayMode.Name = "btnSetSweepDelayMode";
            btnSetSweepDelayMode.Size = new Size(132, 23);
            btnSetSweepDelayMode.TabIndex = 130;
            btnSetSweepDelayMode.Text = "SetSweepDelayMode";
            btnSetSweepDelayMode.UseVisualStyleBackColor = true;
            btnSetSweepDelayMode.Click += new EventHandler(btnSetSweepDelayMode_Click);
            // 
            // lblSetSweepDelayMode
            // 
            lblSetSweepDelayMode.BorderStyle = BorderStyle.Fixed3D;
            lblSetSweepDelayMode.Location = new Point(242, 333);
            lblSetSweepDelayMode.Name = "lblSetSweepDelayMode";
            lblSetSweepDelayMode.Size = new Size(92, 21);
            lblSetSweepDelayMode.TabIndex = 131;
            lblSetSweepDelayMode.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblPP_GetTraceAvgs
            // 
            lblPP_GetTraceAvgs.BorderStyle = BorderStyle.Fixed3D;
            lblPP_GetTraceAvgs.Location = new Point(478, 246);
            lblPP_GetTraceAvgs.Name = "lblPP_GetTraceAvgs";
            lblPP_GetTraceAvgs.Size = new Size(190, 21);
            lblPP_GetTraceAvgs.TabIndex = 124;
            lblPP_GetTraceAvgs.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblPP_GetSweepDelay
            // 
            lblPP_GetSweepDelay.BorderStyle = BorderStyle.Fixed3D;
            lblPP_GetSweepDelay.Location = new Point(478, 304);
            lblPP_GetSweepDelay.Name = "lblPP_GetSweepDelay";
            lblPP_GetSweepDelay.Size = new Size(190, 21);
            lblPP_GetSweepDelay.TabIndex = 123;
            lblPP_GetSweepDelay.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblPP_GetPoles
            // 
            lblPP_GetPoles.BorderStyle = BorderStyle.Fixed3D;
            lblPP_GetPoles.Location = new Point(478, 217);
            lblPP_GetPoles.Name = "lblPP_GetPoles";
            lblPP_GetPoles.Size = new Size(190, 21);
            lblPP_GetPoles.TabIndex = 122;
            lblPP_GetPoles.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblPP_GetFilter
            // 
            lblPP_GetFilter.BorderStyle = BorderStyle.Fixed3D;
            lblPP_GetFilter.Location = new Point(478, 188);
            lblPP_GetFilter.Name = "lblPP_GetFilter";
            lblPP_GetFilter.Size = new Size(190, 21);
            lblPP_GetFilter.TabIndex = 121;
            lblPP_GetFilter.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnPP_GetSweepDelay
            // 
            btnPP_GetSweepDelay.Location = new Point(340, 303);
            btnPP_GetSweepDelay.Name = "btnPP_GetSweepDelay";
            btnPP_GetSweepDelay.Size = new Size(132, 23);
            btnPP_GetSweepDelay.TabIndex = 116;
            btnPP_GetSweepDelay.Text = "PP_GetSweepDelay()";
            btnPP_GetSweepDelay.UseVisualStyleBackColor = true;
            btnPP_GetSweepDelay.Click += new EventHandler(btnPP_GetSweepDelay_Click);
            // 
            // btnPP_GetPoles
            // 
            btnPP_GetPoles.Location = new Point(340, 216);
            btnPP_GetPoles.Name = "btnPP_GetPoles";
            btnPP_GetPoles.Size = new Size(132, 23);
            btnPP_GetPoles.TabIndex = 115;
            btnPP_GetPoles.Text = "PP_GetPoles()";
            btnPP_GetPoles.UseVisualStyleBackColor = true;
            btnPP_GetPoles.Click += new EventHandler(btnPP_GetPoles_Click);
            // 
            // btnPP_GetFilter
            // 
            btnPP_GetFilter.Location = new Point(340, 187);
            btnPP_GetFilter.Name = "btnPP_GetFilter";
            btnPP_GetFilter.Size = new Size(132, 23);
            btnPP_GetFilter.TabIndex = 114;
            btnPP_GetFilter.Text = "PP_GetFilter()";
            btnPP_GetFilter.UseVisualStyleBackColor = true;
            btnPP_GetFilter.Click += new EventHandler(btnPP_GetFilter_Click);
            // 
            // btnPP_GetTraceAvgs
            // 
            btnPP_GetTraceAvgs.Location = new Point(340, 245);
            btnPP_GetTraceAvgs.Name = "btnPP_GetTraceAvgs";
            btnPP_GetTraceAvgs.Size = new Size(132, 23);
            btnPP_GetTraceAvgs.TabIndex = 113;
            btnPP_GetTraceAvgs.Text = "PP_GetTraceAvgs";
            btnPP_GetTraceAvgs.UseVisualStyleBackColor = true;
            btnPP_GetTraceAvgs.Click += new EventHandler(btnPP_GetTraceAvgs_Click);
            // 
            // udPP_SetTraceAvgs_Avgs
            // 
            udPP_SetTraceAvgs_Avgs.Location = new Point(144, 246);
            udPP_SetTraceAvgs_Avgs.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            udPP_SetTraceAvgs_Avgs.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            udPP_SetTraceAvgs_Avgs.Name = "udPP_SetTraceAvgs_Avgs";
            udPP_SetTraceAvgs_Avgs.Size = new Size(92, 20);
            udPP_SetTraceAvgs_Avgs.TabIndex = 112;
            udPP_SetTraceAvgs_Avgs.TextAlign = HorizontalAlignment.Right;
            udPP_SetTraceAvgs_Avgs.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btnPP_SetTraceAvgs
            // 
            btnPP_SetTraceAvgs.Location = new Point(6, 245);
            btnPP_SetTraceAvgs.Name = "btnPP_SetTraceAvgs";
            btnPP_SetTraceAvgs.Size = new Size(132, 23);
            btnPP_SetTraceAvgs.TabIndex = 110;
            btnPP_SetTraceAvgs.Text = "PP_SetTraceAvgs";
            btnPP_SetTraceAvgs.UseVisualStyleBackColor = true;
            btnPP_SetTraceAvgs.Click += new EventHandler(btnPP_SetTraceAvgs_Click);
            // 
            // lblPP_SetTraceAvgs
            // 
            lblPP_SetTraceAvgs.BorderStyle = BorderStyle.Fixed3D;
            lblPP_SetTraceAvgs.Location = new Point(242, 246);
            lblPP_SetTraceAvgs.Name = "lblPP_SetTraceAvgs";
            lblPP_SetTraceAvgs.Size = new Size(92, 21);
            lblPP_SetTraceAvgs.TabIndex = 111;
            lblPP_SetTraceAvgs.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // udPP_SetSweepDelay_Delay
            // 
            udPP_SetSweepDelay_Delay.Location = new Point(144, 304);
            udPP_SetSweepDelay_Delay.Maximum = new decimal(new int[] { 999000, 0, 0, 0 });
            udPP_SetSweepDelay_Delay.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            udPP_SetSweepDelay_Delay.Name = "udPP_SetSweepDelay_Delay";
            udPP_SetSweepDelay_Delay.Size = new Size(92, 20);
            udPP_SetSweepDelay_Delay.TabIndex = 109;
            udPP_SetSweepDelay_Delay.TextAlign = HorizontalAlignment.Right;
            udPP_SetSweepDelay_Delay.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btnPP_SetSweepDelay
            // 
            btnPP_SetSweepDelay.Location = new Point(6, 303);
            btnPP_SetSweepDelay.Name = "btnPP_SetSweepDelay";
            btnPP_SetSweepDelay.Size = new Size(132, 23);
            btnPP_SetSweepDelay.TabIndex = 107;
            btnPP_SetSweepDelay.Text = "PP_SetSweepDelay()";
            btnPP_SetSweepDelay.UseVisualStyleBackColor = true;
            btnPP_SetSweepDelay.Click += new EventHandler(btnPP_SetSweepDelay_Click);
            // 
            // lblPP_SetSweepDelay
            // 
            lblPP_SetSweepDelay.BorderStyle = BorderStyle.Fixed3D;
            lblPP_SetSweepDelay.Location = new Point(242, 304);
            lblPP_SetSweepDelay.Name = "lblPP_SetSweepDelay";
            lblPP_SetSweepDelay.Size = new Size(92, 21);
            lblPP_SetSweepDelay.TabIndex = 108;
            lblPP_SetSweepDelay.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnPP_SetPoles
            // 
            btnPP_SetPoles.Location = new Point(6, 216);
            btnPP_SetPoles.Name = "btnPP_SetPoles";
            btnPP_SetPoles.Size = new Size(132, 23);
            btnPP_SetPoles.TabIndex = 104;
            btnPP_SetPoles.Text = "PP_SetPoles()";
            btnPP_SetPoles.UseVisualStyleBackColor = true;
            btnPP_SetPoles.Click += new EventHandler(btnPP_SetPoles_Click);
            // 
            // cboPP_SetPoles
            // 
            cboPP_SetPoles.FormattingEnabled = true;
            cboPP_SetPoles.Items.AddRange(new object[] {
            "ONE_POLE = 0",
            "TWO_POLES = 1",
            "FOUR_POLES = 2"});
            cboPP_SetPoles.Location = new Point(144, 217);
            cboPP_SetPoles.Name = "cboPP_SetPoles";
            cboPP_SetPoles.Size = new Size(92, 21);
            cboPP_SetPoles.TabIndex = 106;
            // 
            // lblPP_SetPoles
            // 
            lblPP_SetPoles.BorderStyle = BorderStyle.Fixed3D;
            lblPP_SetPoles.Location = new Point(242, 217);
            lblPP_SetPoles.Name = "lblPP_SetPoles";
            lblPP_SetPoles.Size = new Size(92, 21);
            lblPP_SetPoles.TabIndex = 105;
            lblPP_SetPoles.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnPP_SetFilter
            // 
            btnPP_SetFilter.Location = new Point(6, 187);
            btnPP_SetFilter.Name = "btnPP_SetFilter";
            btnPP_SetFilter.Size = new Size(132, 23);
            btnPP_SetFilter.TabIndex = 101;
            btnPP_SetFilter.Text = "PP_SetFilter()";
            btnPP_SetFilter.UseVisualStyleBackColor = true;
            btnPP_SetFilter.Click += new EventHandler(btnPP_SetFilter_Click);
            // 
            // cboPP_SetFilter
            // 
            cboPP_SetFilter.FormattingEnabled = true;
            cboPP_SetFilter.Items.AddRange(new object[] {
            "FLT_100K = 1",
            "FLT_200K = 2",
            "FLT_300K = 3",
            "FLT_500K = 4",
            "FLT_1M = 5",
            "FLT_2M = 6",
            "FLT_3M = 7",
            "FLT_5M = 8",
            "FLT_MAX = 9"});
            cboPP_SetFilter.Location = new Point(144, 188);
            cboPP_SetFilter.Name = "cboPP_SetFilter";
            cboPP_SetFilter.Size = new Size(92, 21);
            cboPP_SetFilter.TabIndex = 103;
            // 
            // lblPP_SetFilter
            // 
            lblPP_SetFilter.BorderStyle = BorderStyle.Fixed3D;
            lblPP_SetFilter.Location = new Point(242, 188);
            lblPP_SetFilter.Name = "lblPP_SetFilter";
            lblPP_SetFilter.Size = new Size(92, 21);
            lblPP_SetFilter.TabIndex = 102;
            lblPP_SetFilter.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cboPP_SetAvgMode
            // 
            cboPP_SetAvgMode.FormattingEnabled = true;
            cboPP_SetAvgMode.Items.AddRange(new object[] {
            "OFF",
            "AUTO_RESET",
            "MANUAL_RESET"});
            cboPP_SetAvgMode.Location = new Point(144, 275);
            cboPP_SetAvgMode.Name = "cboPP_SetAvgMode";
            cboPP_SetAvgMode.Size = new Size(92, 21);
            cboPP_SetAvgMode.TabIndex = 100;
            // 
            // lblPP_GetAvgMode
            // 
            lblPP_GetAvgMode.BorderStyle = BorderStyle.Fixed3D;
            lblPP_GetAvgMode.Location = new Point(478, 275);
            lblPP_GetAvgMode.Name = "lblPP_GetAvgMode";
            lblPP_GetAvgMode.Size = new Size(190, 21);
            lblPP_GetAvgMode.TabIndex = 99;
            lblPP_GetAvgMode.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblPP_SetAvgMode
            // 
            lblPP_SetAvgMode.BorderStyle = BorderStyle.Fixed3D;
            lblPP_SetAvgMode.Location = new Point(242, 275);
            lblPP_SetAvgMode.Name = "lblPP_SetAvgMode";
            lblPP_SetAvgMode.Size = new Size(92, 21);
            lblPP_SetAvgMode.TabIndex = 97;
            lblPP_SetAvgMode.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnPP_GetAvgMode
            // 
            btnPP_GetAvgMode.Location = new Point(340, 274);
            btnPP_GetAvgMode.Name = "btnPP_GetAvgMode";
            btnPP_GetAvgMode.Size = new Size(132, 23);
            btnPP_GetAvgMode.TabIndex = 96;
            btnPP_GetAvgMode.Text = "PP_GetAvgMode( )";
            btnPP_GetAvgMode.UseVisualStyleBackColor = true;
            btnPP_GetAvgMode.Click += new EventHandler(btnPP_GetAvgMode_Click);
            // 
            // btnPP_SetAvgMode
            // 
            btnPP_SetAvgMode.Location = new Point(6, 274);
            btnPP_SetAvgMode.Name = "btnPP_SetAvgMode";
            btnPP_SetAvgMode.Size = new Size(132, 23);
            btnPP_SetAvgMode.TabIndex = 93;
            btnPP_SetAvgMode.Text = "PP_SetAvgMode( )";
            btnPP_SetAvgMode.UseVisualStyleBackColor = true;
            btnPP_SetAvgMode.Click += new EventHandler(btnPP_SetAvgMode_Click);
            // 
            // lblPP_GetTriggerLevel
            // 
            lblPP_GetTriggerLevel.BorderStyle = BorderStyle.Fixed3D;
            lblPP_GetTriggerLevel.Location = new Point(478, 72);
            lblPP_GetTriggerLevel.Name = "lblPP_GetTriggerLevel";
            lblPP_GetTriggerLevel.Size = new Size(190, 21);
            lblPP_GetTriggerLevel.TabIndex = 92;
            lblPP_GetTriggerLevel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnPP_GetTriggerLevel
            // 
            btnPP_GetTriggerLevel.Location = new Point(340, 71);
            btnPP_GetTriggerLevel.Name = "btnPP_GetTriggerLevel";
            btnPP_GetTriggerLevel.Size = new Size(132, 23);
            btnPP_GetTriggerLevel.TabIndex = 91;
            btnPP_GetTriggerLevel.Text = "PP_GetTriggerLevel( )";
            btnPP_GetTriggerLevel.UseVisualStyleBackColor = true;
            btnPP_GetTriggerLevel.Click += new EventHandler(btnPP_GetTriggerLevel_Click);
            // 
            // udPP_SetTriggerLevel_Level
            // 
            udPP_SetTriggerLevel_Level.DecimalPlaces = 1;
            udPP_SetTriggerLevel_Level.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            udPP_SetTriggerLevel_Level.Location = new Point(144, 72);
            udPP_SetTriggerLevel_Level.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            udPP_SetTriggerLevel_Level.Minimum = new decimal(new int[] { 60, 0, 0, -2147483648 });
            udPP_SetTriggerLevel_Level.Name = "udPP_SetTriggerLevel_Level";
            udPP_SetTriggerLevel_Level.Size = new Size(92, 20);
            udPP_SetTriggerLevel_Level.TabIndex = 90;
            udPP_SetTriggerLevel_Level.TextAlign = HorizontalAlignment.Right;
            // 
            // btnPP_SetTriggerLevel
            // 
            btnPP_SetTriggerLevel.Location = new Point(6, 71);
            btnPP_SetTriggerLevel.Name = "btnPP_SetTriggerLevel";
            btnPP_SetTriggerLevel.Size = new Size(132, 23);
            btnPP_SetTriggerLevel.TabIndex = 88;
            btnPP_SetTriggerLevel.Text = "PP_SetTriggerLevel( )";
            btnPP_SetTriggerLevel.UseVisualStyleBackColor = true;
            btnPP_SetTriggerLevel.Click += new EventHandler(btnPP_SetTriggerLevel_Click);
            // 
            // lblPP_SetTriggerLevel
            // 
            lblPP_SetTriggerLevel.BorderStyle = BorderStyle.Fixed3D;
            lblPP_SetTriggerLevel.Location = new Point(242, 72);
            lblPP_SetTriggerLevel.Name = "lblPP_SetTriggerLevel";
            lblPP_SetTriggerLevel.Size = new Size(92, 21);
            lblPP_SetTriggerLevel.TabIndex = 89;
            lblPP_SetTriggerLevel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // bntPP_GetTriggerSoure
            // 
            bntPP_GetTriggerSoure.Location = new Point(340, 100);
            bntPP_GetTriggerSoure.Name = "bntPP_GetTriggerSoure";
            bntPP_GetTriggerSoure.Size = new Size(132, 23);
            bntPP_GetTriggerSoure.TabIndex = 77;
            bntPP_GetTriggerSoure.Text = "PP_GetTriggerSoure( )";
            bntPP_GetTriggerSoure.UseVisualStyleBackColor = true;
            bntPP_GetTriggerSoure.Click += new EventHandler(bntPP_GetTriggerSoure_Click);
            // 
            // lblPP_GetTriggerSoure
            // 
            lblPP_GetTriggerSoure.BorderStyle = BorderStyle.Fixed3D;
            lblPP_GetTriggerSoure.Location = new Point(478, 101);
            lblPP_GetTriggerSoure.Name = "lblPP_GetTriggerSoure";
            lblPP_GetTriggerSoure.Size = new Size(190, 21);
            lblPP_GetTriggerSoure.TabIndex = 76;
            lblPP_GetTriggerSoure.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnPP_SetTriggerSoure
            // 
            btnPP_SetTriggerSoure.Location = new Point(6, 100);
            btnPP_SetTriggerSoure.Name = "btnPP_SetTriggerSoure";
            btnPP_SetTriggerSoure.Size = new Size(132, 23);
            btnPP_SetTriggerSoure.TabIndex = 73;
            btnPP_SetTriggerSoure.Text = "PP_SetTriggerSoure( )";
            btnPP_SetTriggerSoure.UseVisualStyleBackColor = true;
            btnPP_SetTriggerSoure.Click += new EventHandler(btnPP_SetTriggerSoure_Click);
            // 
            // cboPP_SetTriggerSoure
            // 
            cboPP_SetTriggerSoure.FormattingEnabled = true;
            cboPP_SetTriggerSoure.Items.AddRange(new object[] {
            "INT_AUTO_LEVEL = 0,",
            "INTERNAL = 1,",
            "EXTERNAL = 2"});
            cboPP_SetTriggerSoure.Location = new Point(144, 101);
            cboPP_SetTriggerSoure.Name = "cboPP_SetTriggerSoure";
            cboPP_SetTriggerSoure.Size = new Size(92, 21);
            cboPP_SetTriggerSoure.TabIndex = 75;
            // 
            // lblPP_SetTriggerSoure
            // 
            lblPP_SetTriggerSoure.BorderStyle = BorderStyle.Fixed3D;
            lblPP_SetTriggerSoure.Location = new Point(242, 101);
            lblPP_SetTriggerSoure.Name = "lblPP_SetTriggerSoure";
            lblPP_SetTriggerSoure.Size = new Size(92, 21);
            lblPP_SetTriggerSoure.TabIndex = 74;
            lblPP_SetTriggerSoure.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnPP_GetTraceLength
            // 
            btnPP_GetTraceLength.Location = new Point(340, 14);
            btnPP_GetTraceLength.Name = "btnPP_GetTraceLength";
            btnPP_GetTraceLength.Size = new Size(132, 23);
            btnPP_GetTraceLength.TabIndex = 71;
            btnPP_GetTraceLength.Text = "PP_GetTraceLength( )";
            btnPP_GetTraceLength.UseVisualStyleBackColor = true;
            btnPP_GetTraceLength.Click += new EventHandler(btnPP_GetTraceLength_Click);
            // 
            // lblPP_GetTraceLength
            // 
            lblPP_GetTraceLength.BorderStyle = BorderStyle.Fixed3D;
            lblPP_GetTraceLength.Location = new Point(478, 15);
            lblPP_GetTraceLength.Name = "lblPP_GetTraceLength";
            lblPP_GetTraceLength.Size = new Size(190, 21);
            lblPP_GetTraceLength.TabIndex = 72;
            lblPP_GetTraceLength.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnGetSweepTime
            // 
            btnGetSweepTime.Location = new Point(340, 42);
            btnGetSweepTime.Name = "btnGetSweepTime";
            btnGetSweepTime.Size = new Size(132, 23);
            btnGetSweepTime.TabIndex = 68;
            btnGetSweepTime.Text = "PP_GetSweepTime( )";
            btnGetSweepTime.UseVisualStyleBackColor = true;
            btnGetSweepTime.Click += new EventHandler(btnGetSweepTime_Click);
            // 
            // lblGetSweepTime
            // 
            lblGetSweepTime.BorderStyle = BorderStyle.Fixed3D;
            lblGetSweepTime.Location = new Point(478, 43);
            lblGetSweepTime.Name = "lblGetSweepTime";
            lblGetSweepTime.Size = new Size(190, 21);
            lblGetSweepTime.TabIndex = 70;
            lblGetSweepTime.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnPP_SetSweepTime
            // 
            btnPP_SetSweepTime.Location = new Point(6, 42);
            btnPP_SetSweepTime.Name = "btnPP_SetSweepTime";
            btnPP_SetSweepTime.Size = new Size(132, 23);
            btnPP_SetSweepTime.TabIndex = 63;
            btnPP_SetSweepTime.Text = "PP_SetSweepTime( )";
            btnPP_SetSweepTime.UseVisualStyleBackColor = true;
            btnPP_SetSweepTime.Click += new EventHandler(btnPP_SetSweepTime_Click);
            // 
            // cboSetSweepTime
            // 
            cboSetSweepTime.FormattingEnabled = true;
            cboSetSweepTime.Items.AddRange(new object[] {
            "10",
            "20",
            "50",
            "100",
            "200",
            "500",
            "1000",
            "2000",
            "5000",
            "10000",
            "20000",
            "50000",
            "100000",
            "200000",
            "500000",
            "1000000"});
            cboSetSweepTime.Location = new Point(144, 43);
            cboSetSweepTime.Name = "cboSetSweepTime";
            cboSetSweepTime.Size = new Size(92, 21);
            cboSetSweepTime.TabIndex = 64;
            // 
            // lblSetSweepTime
            // 
            lblSetSweepTime.BorderStyle = BorderStyle.Fixed3D;
            lblSetSweepTime.Location = new Point(242, 43);
            lblSetSweepTime.Name = "lblSetSweepTime";
            lblSetSweepTime.Size = new Size(92, 21);
            lblSetSweepTime.TabIndex = 65;
            lblSetSweepTime.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblPPInitializeSensor_Addr
            // 
            lblPPInitializeSensor_Addr.BorderStyle = BorderStyle.Fixed3D;
            lblPPInitializeSensor_Addr.Location = new Point(144, 14);
            lblPPInitializeSensor_Addr.Name = "lblPPInitializeSensor_Addr";
            lblPPInitializeSensor_Addr.Size = new Size(190, 21);
            lblPPInitializeSensor_Addr.TabIndex = 62;
            lblPPInitializeSensor_Addr.Text = "-";
            lblPPInitializeSensor_Addr.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnPPInitializeSensor_Addr
            // 
            btnPPInitializeSensor_Addr.Location = new Point(6, 13);
            btnPPInitializeSensor_Addr.Name = "btnPPInitializeSensor_Addr";
            btnPPInitializeSensor_Addr.Size = new Size(132, 23);
            btnPPInitializeSensor_Addr.TabIndex = 61;
            btnPPInitializeSensor_Addr.Text = "InitializeSensor_Addr( )";
            btnPPInitializeSensor_Addr.UseVisualStyleBackColor = true;
            btnPPInitializeSensor_Addr.Click += new EventHandler(btnPPInitializeSensor_Addr_Click);




            //tabGetTrace Tab
            tabGetTrace.Controls.AddRange(new Control[] { lblPP_GetTraceDC, lblPP_GetTracePkPwr ,lblPP_GetTraceCrestFactor,lblPP_GetTracePulsePower,lblPP_GetTraceAvgPower,btnPP_GetTraceDC,btnPP_GetTracePkPwr,btnPP_GetTraceCrestFactor,btnPP_GetTracePulsePower,btnPP_GetTraceAvgPower,btnDraw,pbTrace,btnCopy,btnPP_GetTraceLength_Tr,lblPP_GetTraceLength_Tr, btnPP_GetAnalysisTraceLength, lblPP_GetAnalysisTraceLength, lblPP_CurrTrace2AnalysisTrace, btnPP_CurrTrace2AnalysisTrace, btnPP_GetTrace, lblPP_GetTrace, lstPP_GetTrace });

            // 
            // tabGetTrace
            // 
            tabGetTrace.Location = new System.Drawing.Point(4, 22);
            tabGetTrace.Name = "tabGetTrace";
            tabGetTrace.Size = new System.Drawing.Size(935, 444);
            tabGetTrace.TabIndex = 9;
            tabGetTrace.Text = "PP - Get Trace";
            tabGetTrace.UseVisualStyleBackColor = true;


            // 
            // lblPP_GetTraceDC
            // 
            lblPP_GetTraceDC.BorderStyle = BorderStyle.Fixed3D;
            lblPP_GetTraceDC.Location = new Point(144, 336);
            lblPP_GetTraceDC.Name = "lblPP_GetTraceDC";
            lblPP_GetTraceDC.Size = new Size(190, 21);
            lblPP_GetTraceDC.TabIndex = 137;
            lblPP_GetTraceDC.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblPP_GetTracePkPwr
            // 
            lblPP_GetTracePkPwr.BorderStyle = BorderStyle.Fixed3D;
            lblPP_GetTracePkPwr.Location = new Point(144, 307);
            lblPP_GetTracePkPwr.Name = "lblPP_GetTracePkPwr";
            lblPP_GetTracePkPwr.Size = new Size(190, 21);
            lblPP_GetTracePkPwr.TabIndex = 136;
            lblPP_GetTracePkPwr.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblPP_GetTraceCrestFactor
            // 
            lblPP_GetTraceCrestFactor.BorderStyle = BorderStyle.Fixed3D;
            lblPP_GetTraceCrestFactor.Location = new Point(144, 278);
            lblPP_GetTraceCrestFactor.Name = "lblPP_GetTraceCrestFactor";
            lblPP_GetTraceCrestFactor.Size = new Size(190, 21);
            lblPP_GetTraceCrestFactor.TabIndex = 135;
            lblPP_GetTraceCrestFactor.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblPP_GetTracePulsePower
            // 
            lblPP_GetTracePulsePower.BorderStyle = BorderStyle.Fixed3D;
            lblPP_GetTracePulsePower.Location = new Point(144, 249);
            lblPP_GetTracePulsePower.Name = "lblPP_GetTracePulsePower";
            lblPP_GetTracePulsePower.Size = new Size(190, 21);
            lblPP_GetTracePulsePower.TabIndex = 134;
            lblPP_GetTracePulsePower.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblPP_GetTraceAvgPower
            // 
            lblPP_GetTraceAvgPower.BorderStyle = BorderStyle.Fixed3D;
            lblPP_GetTraceAvgPower.Location = new Point(144, 220);
            lblPP_GetTraceAvgPower.Name = "lblPP_GetTraceAvgPower";
            lblPP_GetTraceAvgPower.Size = new Size(190, 21);
            lblPP_GetTraceAvgPower.TabIndex = 133;
            lblPP_GetTraceAvgPower.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnPP_GetTraceDC
            // 
            btnPP_GetTraceDC.Location = new Point(6, 335);
            btnPP_GetTraceDC.Name = "btnPP_GetTraceDC";
            btnPP_GetTraceDC.Size = new Size(132, 23);
            btnPP_GetTraceDC.TabIndex = 132;
            btnPP_GetTraceDC.Text = "PP_GetTraceDC";
            btnPP_GetTraceDC.UseVisualStyleBackColor = true;
            btnPP_GetTraceDC.Click += new EventHandler(btnPP_GetTraceDC_Click);
            // 
            // btnPP_GetTracePkPwr
            // 
            btnPP_GetTracePkPwr.Location = new Point(6, 306);
            btnPP_GetTracePkPwr.Name = "btnPP_GetTracePkPwr";
            btnPP_GetTracePkPwr.Size = new Size(132, 23);
            btnPP_GetTracePkPwr.TabIndex = 131;
            btnPP_GetTracePkPwr.Text = "PP_GetTracePkPwr";
            btnPP_GetTracePkPwr.UseVisualStyleBackColor = true;
            btnPP_GetTracePkPwr.Click += new EventHandler(btnPP_GetTracePkPwr_Click);
            // 
            // btnPP_GetTraceCrestFactor
            // 
            btnPP_GetTraceCrestFactor.Location = new Point(6, 277);
            btnPP_GetTraceCrestFactor.Name = "btnPP_GetTraceCrestFactor";
            btnPP_GetTraceCrestFactor.Size = new Size(132, 23);
            btnPP_GetTraceCrestFactor.TabIndex = 130;
            btnPP_GetTraceCrestFactor.Text = "PP_GetTraceCrestFactor";
            btnPP_GetTraceCrestFactor.UseVisualStyleBackColor = true;
            btnPP_GetTraceCrestFactor.Click += new EventHandler(btnPP_GetTraceCrestFactor_Click);
            // 
            // btnPP_GetTracePulsePower
            // 
            btnPP_GetTracePulsePower.Location = new Point(6, 248);
            btnPP_GetTracePulsePower.Name = "btnPP_GetTracePulsePower";
            btnPP_GetTracePulsePower.Size = new Size(132, 23);
            btnPP_GetTracePulsePower.TabIndex = 129;
            btnPP_GetTracePulsePower.Text = "PP_GetTracePulsePower";
            btnPP_GetTracePulsePower.UseVisualStyleBackColor = true;
            btnPP_GetTracePulsePower.Click += new EventHandler(btnPP_GetTracePulsePower_Click);
            // 
            // btnPP_GetTraceAvgPower
            // 
            btnPP_GetTraceAvgPower.Location = new Point(6, 219);
            btnPP_GetTraceAvgPower.Name = "btnPP_GetTraceAvgPower";
            btnPP_GetTraceAvgPower.Size = new Size(132, 23);
            btnPP_GetTraceAvgPower.TabIndex = 128;
            btnPP_GetTraceAvgPower.Text = "PP_GetTraceAvgPower";
            btnPP_GetTraceAvgPower.UseVisualStyleBackColor = true;
            btnPP_GetTraceAvgPower.Click += new EventHandler(btnPP_GetTraceAvgPower_Click);
            // 
            // btnDraw
            // 
            btnDraw.Location = new Point(244, 71);
            btnDraw.Name = "btnDraw";
            btnDraw.Size = new Size(85, 23);
            btnDraw.TabIndex = 127;
            btnDraw.Text = "Draw Trace";
            btnDraw.UseVisualStyleBackColor = true;
            btnDraw.Click += new EventHandler(btnDraw_Click);
            // 
            // pbTrace
            // 
            pbTrace.BackColor = System.Drawing.SystemColors.ControlLight;
            pbTrace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pbTrace.Location = new Point(340, 100);
            pbTrace.Name = "pbTrace";
            pbTrace.Size = new Size(535, 280);
            pbTrace.TabIndex = 126;
            pbTrace.TabStop = false;
            // 
            // btnCopy
            // 
            btnCopy.Location = new Point(244, 42);
            btnCopy.Name = "btnCopy";
            btnCopy.Size = new Size(85, 23);
            btnCopy.TabIndex = 125;
            btnCopy.Text = "Copy";
            btnCopy.UseVisualStyleBackColor = true;
            btnCopy.Click += new EventHandler(btnCopy_Click);
            // 
            // btnPP_GetTraceLength_Tr
            // 
            btnPP_GetTraceLength_Tr.Location = new Point(6, 132);
            btnPP_GetTraceLength_Tr.Name = "btnPP_GetTraceLength_Tr";
            btnPP_GetTraceLength_Tr.Size = new Size(132, 23);
            btnPP_GetTraceLength_Tr.TabIndex = 123;
            btnPP_GetTraceLength_Tr.Text = "PP_GetTraceLength( )";
            btnPP_GetTraceLength_Tr.UseVisualStyleBackColor = true;
            btnPP_GetTraceLength_Tr.Click += new EventHandler(btnPP_GetTraceLength_Click);
            // 
            // lblPP_GetTraceLength_Tr
            // 
            lblPP_GetTraceLength_Tr.BorderStyle = BorderStyle.Fixed3D;
            lblPP_GetTraceLength_Tr.Location = new Point(144, 133);
            lblPP_GetTraceLength_Tr.Name = "lblPP_GetTraceLength_Tr";
            lblPP_GetTraceLength_Tr.Size = new Size(190, 21);
            lblPP_GetTraceLength_Tr.TabIndex = 124;
            lblPP_GetTraceLength_Tr.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnPP_GetAnalysisTraceLength
            // 
            btnPP_GetAnalysisTraceLength.Location = new Point(6, 190);
            btnPP_GetAnalysisTraceLength.Name = "btnPP_GetAnalysisTraceLength";
            btnPP_GetAnalysisTraceLength.Size = new Size(132, 23);
            btnPP_GetAnalysisTraceLength.TabIndex = 121;
            btnPP_GetAnalysisTraceLength.Text = "GetAnalysisTraceLength";
            btnPP_GetAnalysisTraceLength.UseVisualStyleBackColor = true;
            btnPP_GetAnalysisTraceLength.Click += new EventHandler(btnPP_GetAnalysisTraceLength_Click);
            // 
            // lblPP_GetAnalysisTraceLength
            // 
            lblPP_GetAnalysisTraceLength.BorderStyle = BorderStyle.Fixed3D;
            lblPP_GetAnalysisTraceLength.Location = new Point(144, 191);
            lblPP_GetAnalysisTraceLength.Name = "lblPP_GetAnalysisTraceLength";
            lblPP_GetAnalysisTraceLength.Size = new Size(190, 21);
            lblPP_GetAnalysisTraceLength.TabIndex = 122;
            lblPP_GetAnalysisTraceLength.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblPP_CurrTrace2AnalysisTrace
            // 
            lblPP_CurrTrace2AnalysisTrace.BorderStyle = BorderStyle.Fixed3D;
            lblPP_CurrTrace2AnalysisTrace.Location = new Point(144, 162);
            lblPP_CurrTrace2AnalysisTrace.Name = "lblPP_CurrTrace2AnalysisTrace";
            lblPP_CurrTrace2AnalysisTrace.Size = new Size(190, 21);
            lblPP_CurrTrace2AnalysisTrace.TabIndex = 120;
            lblPP_CurrTrace2AnalysisTrace.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnPP_CurrTrace2AnalysisTrace
            // 
            btnPP_CurrTrace2AnalysisTrace.Location = new Point(6, 161);
            btnPP_CurrTrace2AnalysisTrace.Name = "btnPP_CurrTrace2AnalysisTrace";
            btnPP_CurrTrace2AnalysisTrace.Size = new Size(132, 23);
            btnPP_CurrTrace2AnalysisTrace.TabIndex = 119;
            btnPP_CurrTrace2AnalysisTrace.Text = "PP_CurrTrace2AnalysisTrace( )";
            btnPP_CurrTrace2AnalysisTrace.UseVisualStyleBackColor = true;
            btnPP_CurrTrace2AnalysisTrace.Click += new EventHandler(btnPP_CurrTrace2AnalysisTrace_Click);
            // 
            // btnPP_GetTrace
            // 
            btnPP_GetTrace.Location = new Point(6, 13);
            btnPP_GetTrace.Name = "btnPP_GetTrace";
            btnPP_GetTrace.Size = new Size(132, 23);
            btnPP_GetTrace.TabIndex = 83;
            btnPP_GetTrace.Text = "PP_GetTrace()";
            btnPP_GetTrace.UseVisualStyleBackColor = true;
            btnPP_GetTrace.Click += new EventHandler(btnPP_GetTrace_Click);
            // 
            // lblPP_GetTrace
            // 
            lblPP_GetTrace.BorderStyle = BorderStyle.Fixed3D;
            lblPP_GetTrace.Location = new Point(146, 13);
            lblPP_GetTrace.Name = "lblPP_GetTrace";
            lblPP_GetTrace.Size = new Size(183, 21);
            lblPP_GetTrace.TabIndex = 85;
            lblPP_GetTrace.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lstPP_GetTrace
            // 
            lstPP_GetTrace.Font = new System.Drawing.Font("Courier New", 8.25F);
            lstPP_GetTrace.FormattingEnabled = true;
            lstPP_GetTrace.IntegralHeight = false;
            lstPP_GetTrace.ItemHeight = 14;
            lstPP_GetTrace.Location = new Point(6, 42);
            lstPP_GetTrace.Name = "lstPP_GetTrace";
            lstPP_GetTrace.Size = new Size(232, 84);
            lstPP_GetTrace.TabIndex = 84;


            // tabPPMarkers
            tabPPMarkers.Controls.AddRange(new Control[] { lblGetDeltaMarkerTime, btnGetDeltaMarkerTime, lblGetMarkerTime,button2, lblGetMarkerPosition, btnGetMarkerPosition, udPulseEdgesTime, lblPulseEdgesTime, btnPP_GetPulseEdgesTime, udPulseEdgesPos, lblPulseEdgesPos, btnPP_GetPulseEdgesPosition, lblPP_MarkerPosIsValid, btnPP_MarkerPosIsValid, lblGetMarkerAmp,btnGetMarkerAmp,lblGetMarkerDeltaAmp,btnGetMarkerDeltaAmp,udSetGetDeltaMarkerTime,lblSetGetDeltaMarkerTime,btnSetGetDeltaMarkerTime,udSetGetMarkerTime, lblSetGetMarkerTime, btnSetGetMarkerTime, udSetGetMarkerPosition, lblSetGetMarkerPosition, btnSetGetMarkerPosition, lblPP_MarkerNextPk, btnPP_MarkerNextPk, lblPP_MarkerToLowestPk, btnPP_MarkerToLowestPk, lblPP_MarkerPrevPk, btnPP_MarkerPrevPk, lblPP_MarkerToLastPk, btnPP_MarkerToLastPk, lblPP_MarkerToFirstPk, btnPP_MarkerToFirstPk, lblPP_MarkerPkHigher, btnPP_MarkerPkHigher, lblPP_MarkerPkLower, btnPP_MarkerPkLower, lblPP_SetMarkerMode, lblPP_MarkerToPk, btnPP_MarkerToPk, label36, lblPP_GetMarkerMode, btnPP_GetMarkerMode, cboPP_SetMarkerMode, udMkrIdx, btnPP_SetMarkerMode, lblPP_GetPeaks_Val_Count, lblPP_GetPeaks_Idx_Count, lstPP_GetPeaks_Idx, btnPP_GetPeaks_Idx, lstPP_GetPeaks_Val, btnPP_GetPeaksFromTr_Val, label30, label31, udPP_GetPeaks_Idx_MeasThresh_Mkrs, udPP_GetPeaks_Idx_PkCrit_Mkrs, lblPP_CurrTrace2AnalysisTrace_Mrks, btnPP_CurrTrace2AnalysisTrace_Mrks });
            // 
            // tabPPMarkers
            // 
            tabPPMarkers.Location = new System.Drawing.Point(4, 22);
            tabPPMarkers.Name = "tabPPMarkers";
            tabPPMarkers.Size = new System.Drawing.Size(935, 444);
            tabPPMarkers.TabIndex = 7;
            tabPPMarkers.Text = "PP - Markers";
            tabPPMarkers.UseVisualStyleBackColor = true;




            // 
            // lblGetDeltaMarkerTime
            // 
            lblGetDeltaMarkerTime.AutoEllipsis = true;
            lblGetDeltaMarkerTime.BorderStyle = BorderStyle.Fixed3D;
            lblGetDeltaMarkerTime.Location = new Point(826, 287);
            lblGetDeltaMarkerTime.Name = "lblGetDeltaMarkerTime";
            lblGetDeltaMarkerTime.Size = new Size(91, 23);
            lblGetDeltaMarkerTime.TabIndex = 182;
            lblGetDeltaMarkerTime.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnGetDeltaMarkerTime
            // 
            btnGetDeltaMarkerTime.Location = new Point(688, 288);
            btnGetDeltaMarkerTime.Name = "btnGetDeltaMarkerTime";
            btnGetDeltaMarkerTime.Size = new Size(132, 23);
            btnGetDeltaMarkerTime.TabIndex = 181;
            btnGetDeltaMarkerTime.Text = "GetDeltaMarkerTime";
            btnGetDeltaMarkerTime.UseVisualStyleBackColor = true;
            btnGetDeltaMarkerTime.Click += new EventHandler(btnGetDeltaMarkerTime_Click);
            // 
            // lblGetMarkerTime
            // 
            lblGetMarkerTime.AutoEllipsis = true;
            lblGetMarkerTime.BorderStyle = BorderStyle.Fixed3D;
            lblGetMarkerTime.Location = new Point(585, 288);
            lblGetMarkerTime.Name = "lblGetMarkerTime";
            lblGetMarkerTime.Size = new Size(90, 23);
            lblGetMarkerTime.TabIndex = 180;
            lblGetMarkerTime.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // button2
            // 
            button2.Location = new Point(447, 288);
            button2.Name = "button2";
            button2.Size = new Size(132, 23);
            button2.TabIndex = 179;
            button2.Text = "GetMarkerTime";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(button2_Click);
            // 
            // lblGetMarkerPosition
            // 
            lblGetMarkerPosition.AutoEllipsis = true;
            lblGetMarkerPosition.BorderStyle = BorderStyle.Fixed3D;
            lblGetMarkerPosition.Location = new Point(585, 230);
            lblGetMarkerPosition.Name = "lblGetMarkerPosition";
            lblGetMarkerPosition.Size = new Size(334, 23);
            lblGetMarkerPosition.TabIndex = 178;
            lblGetMarkerPosition.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnGetMarkerPosition
            // 
            btnGetMarkerPosition.Location = new Point(447, 230);
            btnGetMarkerPosition.Name = "btnGetMarkerPosition";
            btnGetMarkerPosition.Size = new Size(132, 23);
            btnGetMarkerPosition.TabIndex = 177;
            btnGetMarkerPosition.Text = "PP_GetMarkerPosition";
            btnGetMarkerPosition.UseVisualStyleBackColor = true;
            btnGetMarkerPosition.Click += new EventHandler(btnGetMarkerPosition_Click);
            // 
            // udPulseEdgesTime
            // 
            udPulseEdgesTime.DecimalPlaces = 3;
            udPulseEdgesTime.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            udPulseEdgesTime.Location = new Point(585, 405);
            udPulseEdgesTime.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            udPulseEdgesTime.Name = "udPulseEdgesTime";
            udPulseEdgesTime.Size = new Size(94, 20);
            udPulseEdgesTime.TabIndex = 176;
            udPulseEdgesTime.TextAlign = HorizontalAlignment.Right;
            // 
            // lblPulseEdgesTime
            // 
            lblPulseEdgesTime.AutoEllipsis = true;
            lblPulseEdgesTime.BorderStyle = BorderStyle.Fixed3D;
            lblPulseEdgesTime.Location = new Point(685, 405);
            lblPulseEdgesTime.Name = "lblPulseEdgesTime";
            lblPulseEdgesTime.Size = new Size(233, 23);
            lblPulseEdgesTime.TabIndex = 175;
            lblPulseEdgesTime.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnPP_GetPulseEdgesTime
            // 
            btnPP_GetPulseEdgesTime.Location = new Point(447, 404);
            btnPP_GetPulseEdgesTime.Name = "btnPP_GetPulseEdgesTime";
            btnPP_GetPulseEdgesTime.Size = new Size(132, 23);
            btnPP_GetPulseEdgesTime.TabIndex = 174;
            btnPP_GetPulseEdgesTime.Text = "GetPulseEdgesTime";
            btnPP_GetPulseEdgesTime.UseVisualStyleBackColor = true;
            btnPP_GetPulseEdgesTime.Click += new EventHandler(btnPP_GetPulseEdgesTime_Click);
            // 
            // udPulseEdgesPos
            // 
            udPulseEdgesPos.Location = new Point(585, 376);
            udPulseEdgesPos.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            udPulseEdgesPos.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            udPulseEdgesPos.Name = "udPulseEdgesPos";
            udPulseEdgesPos.Size = new Size(75, 20);
            udPulseEdgesPos.TabIndex = 173;
            udPulseEdgesPos.TextAlign = HorizontalAlignment.Right;
            // 
            // lblPulseEdgesPos
            // 
            lblPulseEdgesPos.AutoEllipsis = true;
            lblPulseEdgesPos.BorderStyle = BorderStyle.Fixed3D;
            lblPulseEdgesPos.Location = new Point(665, 376);
            lblPulseEdgesPos.Name = "lblPulseEdgesPos";
            lblPulseEdgesPos.Size = new Size(252, 23);
            lblPulseEdgesPos.TabIndex = 172;
            lblPulseEdgesPos.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnPP_GetPulseEdgesPosition
            // 
            btnPP_GetPulseEdgesPosition.Location = new Point(447, 375);
            btnPP_GetPulseEdgesPosition.Name = "btnPP_GetPulseEdgesPosition";
            btnPP_GetPulseEdgesPosition.Size = new Size(132, 23);
            btnPP_GetPulseEdgesPosition.TabIndex = 171;
            btnPP_GetPulseEdgesPosition.Text = "GetPulseEdgesPosition";
            btnPP_GetPulseEdgesPosition.UseVisualStyleBackColor = true;
            btnPP_GetPulseEdgesPosition.Click += new EventHandler(btnPP_GetPulseEdgesPosition_Click);
            // 
            // lblPP_MarkerPosIsValid
            // 
            lblPP_MarkerPosIsValid.AutoEllipsis = true;
            lblPP_MarkerPosIsValid.BorderStyle = BorderStyle.Fixed3D;
            lblPP_MarkerPosIsValid.Location = new Point(585, 346);
            lblPP_MarkerPosIsValid.Name = "lblPP_MarkerPosIsValid";
            lblPP_MarkerPosIsValid.Size = new Size(332, 23);
            lblPP_MarkerPosIsValid.TabIndex = 170;
            lblPP_MarkerPosIsValid.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnPP_MarkerPosIsValid
            // 
            btnPP_MarkerPosIsValid.Location = new Point(447, 346);
            btnPP_MarkerPosIsValid.Name = "btnPP_MarkerPosIsValid";
            btnPP_MarkerPosIsValid.Size = new Size(132, 23);
            btnPP_MarkerPosIsValid.TabIndex = 169;
            btnPP_MarkerPosIsValid.Text = "PP_MarkerPosIsValid";
            btnPP_MarkerPosIsValid.UseVisualStyleBackColor = true;
            btnPP_MarkerPosIsValid.Click += new EventHandler(btnPP_MarkerPosIsValid_Click);
            // 
            // lblGetMarkerAmp
            // 
            lblGetMarkerAmp.AutoEllipsis = true;
            lblGetMarkerAmp.BorderStyle = BorderStyle.Fixed3D;
            lblGetMarkerAmp.Location = new Point(585, 143);
            lblGetMarkerAmp.Name = "lblGetMarkerAmp";
            lblGetMarkerAmp.Size = new Size(332, 23);
            lblGetMarkerAmp.TabIndex = 168;
            lblGetMarkerAmp.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnGetMarkerAmp
            // 
            btnGetMarkerAmp.Location = new Point(447, 143);
            btnGetMarkerAmp.Name = "btnGetMarkerAmp";
            btnGetMarkerAmp.Size = new Size(132, 23);
            btnGetMarkerAmp.TabIndex = 167;
            btnGetMarkerAmp.Text = "GetMarkerAmp";
            btnGetMarkerAmp.UseVisualStyleBackColor = true;
            btnGetMarkerAmp.Click += new EventHandler(btnGetMarkerAmp_Click);
            // 
            // lblGetMarkerDeltaAmp
            // 
            lblGetMarkerDeltaAmp.AutoEllipsis = true;
        }
    }


}
