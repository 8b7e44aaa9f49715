namespace BelriLia
{
    partial class RgrTest_Tabbed
    {
        private void InitializeFormLayout()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RgrTest_Tabbed));
            this.button37.Size = new System.Drawing.Size(132, 23);
            this.button37.TabIndex = 224;
            this.button37.Text = "PP_GetGateDutyCycle";
            this.button37.UseVisualStyleBackColor = true;
            // 
            // label64
            // 
            this.label64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label64.Location = new System.Drawing.Point(142, 249);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(239, 20);
            this.label64.TabIndex = 223;
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button38
            // 
            this.button38.Location = new System.Drawing.Point(6, 248);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(132, 23);
            this.button38.TabIndex = 221;
            this.button38.Text = "PP_GetGatePRF";
            this.button38.UseVisualStyleBackColor = true;
            // 
            // label65
            // 
            this.label65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label65.Location = new System.Drawing.Point(142, 220);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(239, 20);
            this.label65.TabIndex = 220;
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button39
            // 
            this.button39.Location = new System.Drawing.Point(6, 219);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(132, 23);
            this.button39.TabIndex = 218;
            this.button39.Text = "PP_GetGatePRT";
            this.button39.UseVisualStyleBackColor = true;
            // 
            // label66
            // 
            this.label66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label66.Location = new System.Drawing.Point(142, 191);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(239, 20);
            this.label66.TabIndex = 217;
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button40
            // 
            this.button40.Location = new System.Drawing.Point(6, 190);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(132, 23);
            this.button40.TabIndex = 215;
            this.button40.Text = "PP_GetGatePulseWidth";
            this.button40.UseVisualStyleBackColor = true;
            // 
            // label67
            // 
            this.label67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label67.Location = new System.Drawing.Point(142, 163);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(239, 20);
            this.label67.TabIndex = 214;
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button41
            // 
            this.button41.Location = new System.Drawing.Point(6, 162);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(132, 23);
            this.button41.TabIndex = 212;
            this.button41.Text = "PP_GetGateFallTime";
            this.button41.UseVisualStyleBackColor = true;
            // 
            // label68
            // 
            this.label68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label68.Location = new System.Drawing.Point(142, 134);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(239, 20);
            this.label68.TabIndex = 211;
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button42
            // 
            this.button42.Location = new System.Drawing.Point(6, 133);
            this.button42.Name = "button42";
            this.button42.Size = new System.Drawing.Size(132, 23);
            this.button42.TabIndex = 209;
            this.button42.Text = "PP_GetGateRiseTime";
            this.button42.UseVisualStyleBackColor = true;
            // 
            // label69
            // 
            this.label69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label69.Location = new System.Drawing.Point(142, 105);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(239, 20);
            this.label69.TabIndex = 208;
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button43
            // 
            this.button43.Location = new System.Drawing.Point(6, 104);
            this.button43.Name = "button43";
            this.button43.Size = new System.Drawing.Size(132, 23);
            this.button43.TabIndex = 206;
            this.button43.Text = "PP_GetGateCrestFactor";
            this.button43.UseVisualStyleBackColor = true;
            // 
            // label70
            // 
            this.label70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label70.Location = new System.Drawing.Point(142, 73);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(239, 20);
            this.label70.TabIndex = 205;
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label71.Location = new System.Drawing.Point(235, 16);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(82, 16);
            this.label71.TabIndex = 233;
            this.label71.Text = "Gate Index";
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.numericUpDown6.Location = new System.Drawing.Point(323, 13);
            this.numericUpDown6.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Size = new System.Drawing.Size(58, 22);
            this.numericUpDown6.TabIndex = 232;
            this.numericUpDown6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label72
            // 
            this.label72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label72.Location = new System.Drawing.Point(142, 14);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(87, 20);
            this.label72.TabIndex = 231;
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button44
            // 
            this.button44.Location = new System.Drawing.Point(6, 13);
            this.button44.Name = "button44";
            this.button44.Size = new System.Drawing.Size(132, 23);
            this.button44.TabIndex = 230;
            this.button44.Text = "PP_CurrTrace2AnalysisTrace( )";
            this.button44.UseVisualStyleBackColor = true;
            // 
            // button45
            // 
            this.button45.Location = new System.Drawing.Point(6, 72);
            this.button45.Name = "button45";
            this.button45.Size = new System.Drawing.Size(132, 23);
            this.button45.TabIndex = 203;
            this.button45.Text = "PP_GetGateAveragePower";
            this.button45.UseVisualStyleBackColor = true;
            // 
            // label73
            // 
            this.label73.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label73.Location = new System.Drawing.Point(142, 44);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(239, 20);
            this.label73.TabIndex = 202;
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button46
            // 
            this.button46.Location = new System.Drawing.Point(6, 43);
            this.button46.Name = "button46";
            this.button46.Size = new System.Drawing.Size(132, 23);
            this.button46.TabIndex = 199;
            this.button46.Text = "PP_GetGatePeakPower";
            this.button46.UseVisualStyleBackColor = true;
            // 
            // tmrDiagCW
            // 
            this.tmrDiagCW.Tick += new System.EventHandler(this.tmrDiagCW_Tick);
            // 
            // tmrContSweep
            // 
            this.tmrContSweep.Interval = 500;
            this.tmrContSweep.Tick += new System.EventHandler(this.tmrContSweep_Tick);
            // 
            // button50
            // 
            this.button50.Location = new System.Drawing.Point(823, 41);
            this.button50.Name = "button50";
            this.button50.Size = new System.Drawing.Size(132, 23);
            this.button50.TabIndex = 96;
            this.button50.Text = "Code Window";
            this.button50.UseVisualStyleBackColor = true;
            this.button50.Click += new System.EventHandler(this.button50_Click);
            // 
            // chkAddCode
            // 
            this.chkAddCode.AutoSize = true;
            this.chkAddCode.Location = new System.Drawing.Point(823, 18);
            this.chkAddCode.Name = "chkAddCode";
            this.chkAddCode.Size = new System.Drawing.Size(133, 17);
            this.chkAddCode.TabIndex = 97;
            this.chkAddCode.Text = "Add Code on Btn Click";
            this.chkAddCode.UseVisualStyleBackColor = true;
            this.chkAddCode.CheckedChanged += new System.EventHandler(this.chkAddCode_CheckedChanged);
            // 
            // RgrTest_Tabbed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(971, 705);
            this.Controls.Add(this.chkAddCode);
            this.Controls.Add(this.button50);
            this.Controls.Add(this.grpCurrentDevice);
            this.Controls.Add(this.chkAutoFill);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lstLB_SensorList);
            this.Controls.Add(this.btnLB_SensorList);
            this.Controls.Add(this.lblLB_SensorCount);
            this.Controls.Add(this.btnLB_SensorCount);
            this.Controls.Add(this.btnCloseAll);
            this.Controls.Add(this.tabMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RgrTest_Tabbed";
            this.Text = "RgrTest_Tabbed w/Pulse";
            this.tabMain.ResumeLayout(false);
            this.tabIndexAddress.ResumeLayout(false);
            this.tabIndexAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udLB_IsSensorConnected_Addr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udLB_SetAddress_SN_Addr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udLB_WillAddressConflict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udLB_ChangeAddress_NewAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udLB_SetAddress_Idx_Address)).EndInit();
            this.tabInitCW.ResumeLayout(false);
            this.tabInitCW.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udBurstTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udBurstDelay)).EndInit();
            this.tabMeasSettings_1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udLB_SetCWReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udLB_SetOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSetDutyCyclePerCent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udLB_SetPulseCriteria)).EndInit();
            this.tabLimits.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udSetSingleSidedLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udLB_SetDoubleSidedLimit_Lower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udLB_SetDoubleSidedLimit_Upper)).EndInit();
            this.tabTriggering.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udSetTTLTriggerInTimeOut)).EndInit();
            this.tabRecorderOut.ResumeLayout(false);
            this.tabRecorderOut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udSetRecorderOutSetup_One)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSetRecorderOutSetup_Zero)).EndInit();
            this.tabPPSetup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udPP_SetTimeOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPP_SetTraceAvgs_Avgs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPP_SetSweepDelay_Delay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPP_SetTriggerLevel_Level)).EndInit();
            this.tabGetTrace.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbTrace)).EndInit();
            this.tabPPMarkers.ResumeLayout(false);
            this.tabPPMarkers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udPulseEdgesTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPulseEdgesPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSetGetDeltaMarkerTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSetGetMarkerTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSetGetMarkerPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udMkrIdx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPP_GetPeaks_Idx_MeasThresh_Mkrs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPP_GetPeaks_Idx_PkCrit_Mkrs)).EndInit();
            this.tabPPGates.ResumeLayout(false);
            this.tabPPGates.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udPP_GetPeaks_Idx_MeasThresh_Gates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPP_GetPeaks_Idx_PkCrit_Gates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udGateIdx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udStartEndTime_End)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udStartEndTime_Start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udStartEndPos_End)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udStartEndPos_Start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udGateEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udGateStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udGateEndPosition_Pos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udGateStartPosition_Pos)).EndInit();
            this.tabDiag.ResumeLayout(false);
            this.tabDiag.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udDiagSweepInterval)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udAverages)).EndInit();
            this.grpCurrentDevice.ResumeLayout(false);
            this.grpCurrentDevice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
