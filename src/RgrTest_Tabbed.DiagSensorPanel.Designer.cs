namespace BelriLia
{
    partial class RgrTest_Tabbed
    {
        private void InitializeDiagSensorPanelLayout()
        {
            this.lblGateEndPosition.Location = new System.Drawing.Point(265, 150);
            this.lblGateEndPosition.Name = "lblGateEndPosition";
            this.lblGateEndPosition.Size = new System.Drawing.Size(119, 20);
            this.lblGateEndPosition.TabIndex = 153;
            this.lblGateEndPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnGateEndPosition
            // 
            this.btnGateEndPosition.Location = new System.Drawing.Point(6, 148);
            this.btnGateEndPosition.Name = "btnGateEndPosition";
            this.btnGateEndPosition.Size = new System.Drawing.Size(132, 23);
            this.btnGateEndPosition.TabIndex = 150;
            this.btnGateEndPosition.Text = "SetGateEndPosition";
            this.btnGateEndPosition.UseVisualStyleBackColor = true;
            this.btnGateEndPosition.Click += new System.EventHandler(this.btnGateEndPosition_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(142, 103);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(34, 13);
            this.label13.TabIndex = 152;
            this.label13.Text = "Value";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(265, 103);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(37, 13);
            this.label15.TabIndex = 151;
            this.label15.Text = "Result";
            // 
            // udGateStartPosition_Pos
            // 
            this.udGateStartPosition_Pos.Location = new System.Drawing.Point(142, 206);
            this.udGateStartPosition_Pos.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.udGateStartPosition_Pos.Name = "udGateStartPosition_Pos";
            this.udGateStartPosition_Pos.Size = new System.Drawing.Size(115, 20);
            this.udGateStartPosition_Pos.TabIndex = 149;
            this.udGateStartPosition_Pos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGateStartPosition
            // 
            this.lblGateStartPosition.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGateStartPosition.Location = new System.Drawing.Point(265, 206);
            this.lblGateStartPosition.Name = "lblGateStartPosition";
            this.lblGateStartPosition.Size = new System.Drawing.Size(119, 20);
            this.lblGateStartPosition.TabIndex = 148;
            this.lblGateStartPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnGateStartPosition
            // 
            this.btnGateStartPosition.Location = new System.Drawing.Point(6, 204);
            this.btnGateStartPosition.Name = "btnGateStartPosition";
            this.btnGateStartPosition.Size = new System.Drawing.Size(132, 23);
            this.btnGateStartPosition.TabIndex = 145;
            this.btnGateStartPosition.Text = "SetGateStartPosition";
            this.btnGateStartPosition.UseVisualStyleBackColor = true;
            this.btnGateStartPosition.Click += new System.EventHandler(this.btnGateStartPosition_Click);
            // 
            // lblPP_SetGateMode
            // 
            this.lblPP_SetGateMode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPP_SetGateMode.Location = new System.Drawing.Point(265, 73);
            this.lblPP_SetGateMode.Name = "lblPP_SetGateMode";
            this.lblPP_SetGateMode.Size = new System.Drawing.Size(119, 20);
            this.lblPP_SetGateMode.TabIndex = 144;
            this.lblPP_SetGateMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboPP_SetGateMode_Mode
            // 
            this.cboPP_SetGateMode_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPP_SetGateMode_Mode.FormattingEnabled = true;
            this.cboPP_SetGateMode_Mode.Items.AddRange(new object[] {
            "GATE_OFF",
            "GATE_ON"});
            this.cboPP_SetGateMode_Mode.Location = new System.Drawing.Point(142, 72);
            this.cboPP_SetGateMode_Mode.Name = "cboPP_SetGateMode_Mode";
            this.cboPP_SetGateMode_Mode.Size = new System.Drawing.Size(115, 21);
            this.cboPP_SetGateMode_Mode.TabIndex = 143;
            // 
            // btnPP_SetGateMode
            // 
            this.btnPP_SetGateMode.Location = new System.Drawing.Point(6, 71);
            this.btnPP_SetGateMode.Name = "btnPP_SetGateMode";
            this.btnPP_SetGateMode.Size = new System.Drawing.Size(132, 23);
            this.btnPP_SetGateMode.TabIndex = 142;
            this.btnPP_SetGateMode.Text = "PP_SetGateMode( )";
            this.btnPP_SetGateMode.UseVisualStyleBackColor = true;
            this.btnPP_SetGateMode.Click += new System.EventHandler(this.btnPP_SetGateMode_Click);
            // 
            // tabDiag
            // 
            this.tabDiag.Controls.Add(this.groupBox2);
            this.tabDiag.Controls.Add(this.button48);
            this.tabDiag.Controls.Add(this.button47);
            this.tabDiag.Controls.Add(this.listBox1);
            this.tabDiag.Controls.Add(this.button1);
            this.tabDiag.Controls.Add(this.label76);
            this.tabDiag.Controls.Add(this.groupBox1);
            this.tabDiag.Controls.Add(this.label9);
            this.tabDiag.Controls.Add(this.udAverages);
            this.tabDiag.Controls.Add(this.chkLogToList);
            this.tabDiag.Controls.Add(this.chkContinuousDiag);
            this.tabDiag.Controls.Add(this.btnClrDiagList);
            this.tabDiag.Controls.Add(this.lstDiagRslt);
            this.tabDiag.Controls.Add(this.btnLB_DiagCW);
            this.tabDiag.Location = new System.Drawing.Point(4, 22);
            this.tabDiag.Name = "tabDiag";
            this.tabDiag.Padding = new System.Windows.Forms.Padding(3);
            this.tabDiag.Size = new System.Drawing.Size(935, 444);
            this.tabDiag.TabIndex = 10;
            this.tabDiag.Text = "Diag";
            this.tabDiag.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblDiagSweepFail);
            this.groupBox2.Controls.Add(this.rbDiagCont);
            this.groupBox2.Controls.Add(this.rbDiagSgl);
            this.groupBox2.Controls.Add(this.cmdDiagSweep);
            this.groupBox2.Controls.Add(this.udDiagSweepInterval);
            this.groupBox2.Controls.Add(this.lblDiagSweepPass);
            this.groupBox2.Location = new System.Drawing.Point(392, 305);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(330, 126);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Diag Sweep";
            // 
            // lblDiagSweepFail
            // 
            this.lblDiagSweepFail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDiagSweepFail.Location = new System.Drawing.Point(10, 98);
            this.lblDiagSweepFail.Name = "lblDiagSweepFail";
            this.lblDiagSweepFail.Size = new System.Drawing.Size(312, 20);
            this.lblDiagSweepFail.TabIndex = 5;
            this.lblDiagSweepFail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbDiagCont
            // 
            this.rbDiagCont.AutoSize = true;
            this.rbDiagCont.Location = new System.Drawing.Point(10, 47);
            this.rbDiagCont.Name = "rbDiagCont";
            this.rbDiagCont.Size = new System.Drawing.Size(153, 17);
            this.rbDiagCont.TabIndex = 1;
            this.rbDiagCont.Text = "Continuous, interval (ms):";
            this.rbDiagCont.UseVisualStyleBackColor = true;
            this.rbDiagCont.Click += new System.EventHandler(this.rbDiagCont_Click);
            // 
            // rbDiagSgl
            // 
            this.rbDiagSgl.AutoSize = true;
            this.rbDiagSgl.Checked = true;
            this.rbDiagSgl.Location = new System.Drawing.Point(10, 22);
            this.rbDiagSgl.Name = "rbDiagSgl";
            this.rbDiagSgl.Size = new System.Drawing.Size(54, 17);
            this.rbDiagSgl.TabIndex = 0;
            this.rbDiagSgl.TabStop = true;
            this.rbDiagSgl.Text = "Single";
            this.rbDiagSgl.UseVisualStyleBackColor = true;
            this.rbDiagSgl.CheckedChanged += new System.EventHandler(this.rbDiagSgl_CheckedChanged);
            // 
            // cmdDiagSweep
            // 
            this.cmdDiagSweep.Location = new System.Drawing.Point(247, 19);
            this.cmdDiagSweep.Name = "cmdDiagSweep";
            this.cmdDiagSweep.Size = new System.Drawing.Size(75, 23);
            this.cmdDiagSweep.TabIndex = 3;
            this.cmdDiagSweep.Text = "Sweep";
            this.cmdDiagSweep.UseVisualStyleBackColor = true;
            this.cmdDiagSweep.Click += new System.EventHandler(this.cmdDiagSweep_Click);
            // 
            // udDiagSweepInterval
            // 
            this.udDiagSweepInterval.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.udDiagSweepInterval.Location = new System.Drawing.Point(172, 46);
            this.udDiagSweepInterval.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.udDiagSweepInterval.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.udDiagSweepInterval.Name = "udDiagSweepInterval";
            this.udDiagSweepInterval.Size = new System.Drawing.Size(70, 20);
            this.udDiagSweepInterval.TabIndex = 2;
            this.udDiagSweepInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udDiagSweepInterval.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.udDiagSweepInterval.ValueChanged += new System.EventHandler(this.udDiagSweepInterval_ValueChanged);
            // 
            // lblDiagSweepPass
            // 
            this.lblDiagSweepPass.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDiagSweepPass.Location = new System.Drawing.Point(10, 74);
            this.lblDiagSweepPass.Name = "lblDiagSweepPass";
            this.lblDiagSweepPass.Size = new System.Drawing.Size(312, 20);
            this.lblDiagSweepPass.TabIndex = 4;
            this.lblDiagSweepPass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button48
            // 
            this.button48.Location = new System.Drawing.Point(728, 305);
            this.button48.Name = "button48";
            this.button48.Size = new System.Drawing.Size(95, 23);
            this.button48.TabIndex = 13;
            this.button48.Text = "Get Raw Buff";
            this.button48.UseVisualStyleBackColor = true;
            this.button48.Click += new System.EventHandler(this.button48_Click);
            // 
            // button47
            // 
            this.button47.Location = new System.Drawing.Point(728, 334);
            this.button47.Name = "button47";
            this.button47.Size = new System.Drawing.Size(95, 23);
            this.button47.TabIndex = 12;
            this.button47.Text = "Clear";
            this.button47.UseVisualStyleBackColor = true;
            this.button47.Click += new System.EventHandler(this.button47_Click);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.IntegralHeight = false;
            this.listBox1.Location = new System.Drawing.Point(829, 305);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(100, 126);
            this.listBox1.TabIndex = 11;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(728, 363);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(95, 23);
            this.button1.TabIndex = 10;
            this.button1.Text = "Store Coeff";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label76.Location = new System.Drawing.Point(8, 37);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(595, 14);
            this.label76.TabIndex = 9;
            this.label76.Text = "Lo dBm   dBDev   Temp   TDev   Cnt   SDev   Hi dBm   dBDev   Temp   TDev   Cnt   SDev";
            // 
            // chkLog2File
            // 
            this.chkLog2File.AutoSize = true;
            this.chkLog2File.Location = new System.Drawing.Point(8, 0);
            this.chkLog2File.Name = "chkLog2File";
            this.chkLog2File.Size = new System.Drawing.Size(77, 17);
            this.chkLog2File.TabIndex = 8;
            this.chkLog2File.Text = "Log to File";
            this.chkLog2File.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkLog2File);
            this.groupBox1.Controls.Add(this.txtFileName);
            this.groupBox1.Controls.Add(this.btnNewDefault);
            this.groupBox1.Controls.Add(this.label74);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.btnBrowse);
            this.groupBox1.Controls.Add(this.txtPath);
            this.groupBox1.Controls.Add(this.rbCreateOverwrite);
            this.groupBox1.Controls.Add(this.rbAppend);
            this.groupBox1.Location = new System.Drawing.Point(6, 305);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(380, 126);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(48, 53);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(240, 20);
            this.txtFileName.TabIndex = 4;
            // 
            // btnNewDefault
            // 
            this.btnNewDefault.Location = new System.Drawing.Point(296, 51);
            this.btnNewDefault.Name = "btnNewDefault";
            this.btnNewDefault.Size = new System.Drawing.Size(76, 23);
            this.btnNewDefault.TabIndex = 5;
            this.btnNewDefault.Text = "New Default";
            this.btnNewDefault.UseVisualStyleBackColor = true;
            this.btnNewDefault.Click += new System.EventHandler(this.btnNewDefault_Click);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(8, 56);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(23, 13);
            this.label74.TabIndex = 3;
            this.label74.Text = "File";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 27);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 13);
            this.label16.TabIndex = 2;
            this.label16.Text = "Path";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(296, 22);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(76, 23);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(48, 24);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(240, 20);
            this.txtPath.TabIndex = 0;
            // 
            // rbCreateOverwrite
            // 
            this.rbCreateOverwrite.AutoSize = true;
            this.rbCreateOverwrite.Checked = true;
            this.rbCreateOverwrite.Location = new System.Drawing.Point(48, 84);
            this.rbCreateOverwrite.Name = "rbCreateOverwrite";
            this.rbCreateOverwrite.Size = new System.Drawing.Size(111, 17);
            this.rbCreateOverwrite.TabIndex = 6;
            this.rbCreateOverwrite.TabStop = true;
            this.rbCreateOverwrite.Text = "Create / Overwrite";
            this.rbCreateOverwrite.UseVisualStyleBackColor = true;
            // 
            // rbAppend
            // 
            this.rbAppend.AutoSize = true;
            this.rbAppend.Location = new System.Drawing.Point(180, 84);
            this.rbAppend.Name = "rbAppend";
            this.rbAppend.Size = new System.Drawing.Size(62, 17);
            this.rbAppend.TabIndex = 7;
            this.rbAppend.Text = "Append";
            this.rbAppend.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(148, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Averages";
            // 
            // udAverages
            // 
            this.udAverages.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.udAverages.Location = new System.Drawing.Point(204, 8);
            this.udAverages.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.udAverages.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udAverages.Name = "udAverages";
            this.udAverages.Size = new System.Drawing.Size(80, 20);
            this.udAverages.TabIndex = 5;
            this.udAverages.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udAverages.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.udAverages.ValueChanged += new System.EventHandler(this.udAverages_ValueChanged);
            // 
            // chkLogToList
            // 
            this.chkLogToList.AutoSize = true;
            this.chkLogToList.Checked = true;
            this.chkLogToList.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLogToList.Location = new System.Drawing.Point(392, 10);
            this.chkLogToList.Name = "chkLogToList";
            this.chkLogToList.Size = new System.Drawing.Size(77, 17);
            this.chkLogToList.TabIndex = 4;
            this.chkLogToList.Text = "Log to List";
            this.chkLogToList.UseVisualStyleBackColor = true;
            // 
            // chkContinuousDiag
            // 
            this.chkContinuousDiag.AutoSize = true;
            this.chkContinuousDiag.Location = new System.Drawing.Point(298, 10);
            this.chkContinuousDiag.Name = "chkContinuousDiag";
            this.chkContinuousDiag.Size = new System.Drawing.Size(79, 17);
            this.chkContinuousDiag.TabIndex = 3;
            this.chkContinuousDiag.Text = "Continuous";
            this.chkContinuousDiag.UseVisualStyleBackColor = true;
            this.chkContinuousDiag.CheckedChanged += new System.EventHandler(this.chkContinuousDiag_CheckedChanged);
            // 
            // btnClrDiagList
            // 
            this.btnClrDiagList.Location = new System.Drawing.Point(854, 6);
            this.btnClrDiagList.Name = "btnClrDiagList";
            this.btnClrDiagList.Size = new System.Drawing.Size(75, 23);
            this.btnClrDiagList.TabIndex = 2;
            this.btnClrDiagList.Text = "Clear List";
            this.btnClrDiagList.UseVisualStyleBackColor = true;
            this.btnClrDiagList.Click += new System.EventHandler(this.btnClr_Click);
            // 
            // lstDiagRslt
            // 
            this.lstDiagRslt.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstDiagRslt.FormattingEnabled = true;
            this.lstDiagRslt.HorizontalScrollbar = true;
            this.lstDiagRslt.IntegralHeight = false;
            this.lstDiagRslt.ItemHeight = 14;
            this.lstDiagRslt.Location = new System.Drawing.Point(6, 53);
            this.lstDiagRslt.Name = "lstDiagRslt";
            this.lstDiagRslt.Size = new System.Drawing.Size(923, 242);
            this.lstDiagRslt.TabIndex = 1;
            // 
            // btnLB_DiagCW
            // 
            this.btnLB_DiagCW.Location = new System.Drawing.Point(6, 6);
            this.btnLB_DiagCW.Name = "btnLB_DiagCW";
            this.btnLB_DiagCW.Size = new System.Drawing.Size(132, 23);
            this.btnLB_DiagCW.TabIndex = 0;
            this.btnLB_DiagCW.Text = "LB_DiagCW( )";
            this.btnLB_DiagCW.UseVisualStyleBackColor = true;
            this.btnLB_DiagCW.Click += new System.EventHandler(this.btnLB_DiagCW_Click);
            // 
            // btnCloseAll
            // 
            this.btnCloseAll.Location = new System.Drawing.Point(884, 672);
            this.btnCloseAll.Name = "btnCloseAll";
            this.btnCloseAll.Size = new System.Drawing.Size(75, 23);
            this.btnCloseAll.TabIndex = 95;
            this.btnCloseAll.Text = "Close";
            this.btnCloseAll.UseVisualStyleBackColor = true;
            this.btnCloseAll.Click += new System.EventHandler(this.btnCloseAll_Click);
            // 
            // lstLB_SensorList
            // 
            this.lstLB_SensorList.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstLB_SensorList.FormattingEnabled = true;
            this.lstLB_SensorList.IntegralHeight = false;
            this.lstLB_SensorList.ItemHeight = 14;
            this.lstLB_SensorList.Location = new System.Drawing.Point(154, 60);
            this.lstLB_SensorList.Name = "lstLB_SensorList";
            this.lstLB_SensorList.Size = new System.Drawing.Size(260, 116);
            this.lstLB_SensorList.TabIndex = 6;
            this.lstLB_SensorList.SelectedIndexChanged += new System.EventHandler(this.lstLB_SensorList_SelectedIndexChanged);
            // 
            // btnLB_SensorList
            // 
            this.btnLB_SensorList.Location = new System.Drawing.Point(16, 41);
            this.btnLB_SensorList.Name = "btnLB_SensorList";
            this.btnLB_SensorList.Size = new System.Drawing.Size(132, 23);
            this.btnLB_SensorList.TabIndex = 3;
            this.btnLB_SensorList.Text = "LB_SensorList( )";
            this.btnLB_SensorList.UseVisualStyleBackColor = true;
            this.btnLB_SensorList.Click += new System.EventHandler(this.btnLB_SensorList_Click);
            // 
            // lblLB_SensorCount
            // 
            this.lblLB_SensorCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_SensorCount.Location = new System.Drawing.Point(154, 13);
            this.lblLB_SensorCount.Name = "lblLB_SensorCount";
            this.lblLB_SensorCount.Size = new System.Drawing.Size(60, 20);
            this.lblLB_SensorCount.TabIndex = 2;
            this.lblLB_SensorCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnLB_SensorCount
            // 
            this.btnLB_SensorCount.Location = new System.Drawing.Point(16, 12);
            this.btnLB_SensorCount.Name = "btnLB_SensorCount";
            this.btnLB_SensorCount.Size = new System.Drawing.Size(132, 23);
            this.btnLB_SensorCount.TabIndex = 1;
            this.btnLB_SensorCount.Text = "LB_SensorCnt( )";
            this.btnLB_SensorCount.UseVisualStyleBackColor = true;
            this.btnLB_SensorCount.Click += new System.EventHandler(this.btnSensorCount_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(156, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 14);
            this.label1.TabIndex = 5;
            this.label1.Text = "Idx   Addr    SerNo";
            // 
            // chkAutoFill
            // 
            this.chkAutoFill.AutoSize = true;
            this.chkAutoFill.Checked = true;
            this.chkAutoFill.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoFill.Location = new System.Drawing.Point(16, 72);
            this.chkAutoFill.Name = "chkAutoFill";
            this.chkAutoFill.Size = new System.Drawing.Size(68, 17);
            this.chkAutoFill.TabIndex = 4;
            this.chkAutoFill.Text = "Auto Fill";
            this.chkAutoFill.UseVisualStyleBackColor = true;
            // 
            // grpCurrentDevice
            // 
            this.grpCurrentDevice.Controls.Add(this.btnClear);
            this.grpCurrentDevice.Controls.Add(this.label21);
            this.grpCurrentDevice.Controls.Add(this.lstOptions);
            this.grpCurrentDevice.Controls.Add(this.lblCurrMN);
            this.grpCurrentDevice.Controls.Add(this.label20);
            this.grpCurrentDevice.Controls.Add(this.udAddress);
            this.grpCurrentDevice.Controls.Add(this.label19);
            this.grpCurrentDevice.Controls.Add(this.udIndex);
            this.grpCurrentDevice.Controls.Add(this.label18);
            this.grpCurrentDevice.Controls.Add(this.txtSerNo);
            this.grpCurrentDevice.Location = new System.Drawing.Point(430, 6);
            this.grpCurrentDevice.Name = "grpCurrentDevice";
            this.grpCurrentDevice.Size = new System.Drawing.Size(380, 170);
            this.grpCurrentDevice.TabIndex = 7;
            this.grpCurrentDevice.TabStop = false;
            this.grpCurrentDevice.Text = "Current Device";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(70, 132);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 8;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 103);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(36, 13);
            this.label21.TabIndex = 6;
            this.label21.Text = "Model";
            // 
            // lstOptions
            // 
            this.lstOptions.FormattingEnabled = true;
            this.lstOptions.IntegralHeight = false;
            this.lstOptions.Location = new System.Drawing.Point(190, 22);
            this.lstOptions.Name = "lstOptions";
            this.lstOptions.Size = new System.Drawing.Size(180, 134);
            this.lstOptions.TabIndex = 9;
            // 
            // lblCurrMN
            // 
            this.lblCurrMN.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCurrMN.Location = new System.Drawing.Point(70, 100);
            this.lblCurrMN.Name = "lblCurrMN";
            this.lblCurrMN.Size = new System.Drawing.Size(110, 20);
            this.lblCurrMN.TabIndex = 7;
            this.lblCurrMN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 51);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(45, 13);
            this.label20.TabIndex = 2;
            this.label20.Text = "Address";
            // 
            // udAddress
            // 
            this.udAddress.Location = new System.Drawing.Point(70, 49);
            this.udAddress.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.udAddress.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.udAddress.Name = "udAddress";
            this.udAddress.Size = new System.Drawing.Size(60, 20);
            this.udAddress.TabIndex = 3;
            this.udAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udAddress.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.udAddress.ValueChanged += new System.EventHandler(this.udAddress_ValueChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 77);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(33, 13);
            this.label19.TabIndex = 4;
            this.label19.Text = "Index";
            // 
            // udIndex
            // 
            this.udIndex.Location = new System.Drawing.Point(70, 75);
            this.udIndex.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.udIndex.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.udIndex.Name = "udIndex";
            this.udIndex.Size = new System.Drawing.Size(60, 20);
            this.udIndex.TabIndex = 5;
            this.udIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udIndex.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.udIndex.ValueChanged += new System.EventHandler(this.udIndex_ValueChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 25);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(50, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "Serial No";
            // 
            // txtSerNo
            // 
            this.txtSerNo.Location = new System.Drawing.Point(70, 22);
            this.txtSerNo.Name = "txtSerNo";
            this.txtSerNo.Size = new System.Drawing.Size(110, 20);
            this.txtSerNo.TabIndex = 1;
            this.txtSerNo.TextChanged += new System.EventHandler(this.txtSerNo_TextChanged);
            // 
            // tmrLB_MeasureCW
            // 
            this.tmrLB_MeasureCW.Interval = 500;
            this.tmrLB_MeasureCW.Tick += new System.EventHandler(this.tmrLB_MeasureCW_Tick);
            // 
            // tmrLB_MeasurePulse
            // 
            this.tmrLB_MeasurePulse.Interval = 500;
            this.tmrLB_MeasurePulse.Tick += new System.EventHandler(this.tmrLB_MeasurePulse_Tick);
            // 
            // button37
            // 
            this.button37.Location = new System.Drawing.Point(6, 277);
            this.button37.Name = "button37";
        }
    }
}
