namespace BelriLia
{
    public partial class RgrTest_Tabbed
    {
        private void InitializePPMarkersGatesLayout()
        {
            lblGetMarkerDeltaAmp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblGetMarkerDeltaAmp.Location = new System.Drawing.Point(585, 172);
            lblGetMarkerDeltaAmp.Name = "lblGetMarkerDeltaAmp";
            lblGetMarkerDeltaAmp.Size = new System.Drawing.Size(332, 23);
            lblGetMarkerDeltaAmp.TabIndex = 166;
            lblGetMarkerDeltaAmp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnGetMarkerDeltaAmp
            // 
            btnGetMarkerDeltaAmp.Location = new System.Drawing.Point(447, 172);
            btnGetMarkerDeltaAmp.Name = "btnGetMarkerDeltaAmp";
            btnGetMarkerDeltaAmp.Size = new System.Drawing.Size(132, 23);
            btnGetMarkerDeltaAmp.TabIndex = 165;
            btnGetMarkerDeltaAmp.Text = "GetMarkerDeltaAmp";
            btnGetMarkerDeltaAmp.UseVisualStyleBackColor = true;
            btnGetMarkerDeltaAmp.Click += new System.EventHandler(this.btnGetMarkerDeltaAmp_Click);
            // 
            // udSetGetDeltaMarkerTime
            // 
            udSetGetDeltaMarkerTime.DecimalPlaces = 3;
            udSetGetDeltaMarkerTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            udSetGetDeltaMarkerTime.Location = new System.Drawing.Point(585, 318);
            udSetGetDeltaMarkerTime.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            udSetGetDeltaMarkerTime.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            udSetGetDeltaMarkerTime.Name = "udSetGetDeltaMarkerTime";
            udSetGetDeltaMarkerTime.Size = new System.Drawing.Size(94, 20);
            udSetGetDeltaMarkerTime.TabIndex = 164;
            udSetGetDeltaMarkerTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSetGetDeltaMarkerTime
            // 
            lblSetGetDeltaMarkerTime.AutoEllipsis = true;
            lblSetGetDeltaMarkerTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblSetGetDeltaMarkerTime.Location = new System.Drawing.Point(685, 316);
            lblSetGetDeltaMarkerTime.Name = "lblSetGetDeltaMarkerTime";
            lblSetGetDeltaMarkerTime.Size = new System.Drawing.Size(234, 23);
            lblSetGetDeltaMarkerTime.TabIndex = 163;
            lblSetGetDeltaMarkerTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSetGetDeltaMarkerTime
            // 
            btnSetGetDeltaMarkerTime.Location = new System.Drawing.Point(447, 317);
            btnSetGetDeltaMarkerTime.Name = "btnSetGetDeltaMarkerTime";
            btnSetGetDeltaMarkerTime.Size = new System.Drawing.Size(132, 23);
            btnSetGetDeltaMarkerTime.TabIndex = 162;
            btnSetGetDeltaMarkerTime.Text = "Set(Get)DeltaMarkerTime";
            btnSetGetDeltaMarkerTime.UseVisualStyleBackColor = true;
            btnSetGetDeltaMarkerTime.Click += new System.EventHandler(this.btnSetGetDeltaMarkerTime_Click);
            // 
            // udSetGetMarkerTime
            // 
            udSetGetMarkerTime.DecimalPlaces = 3;
            udSetGetMarkerTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            udSetGetMarkerTime.Location = new System.Drawing.Point(585, 260);
            udSetGetMarkerTime.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            udSetGetMarkerTime.Name = "udSetGetMarkerTime";
            udSetGetMarkerTime.Size = new System.Drawing.Size(94, 20);
            udSetGetMarkerTime.TabIndex = 158;
            udSetGetMarkerTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSetGetMarkerTime
            // 
            lblSetGetMarkerTime.AutoEllipsis = true;
            lblSetGetMarkerTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblSetGetMarkerTime.Location = new System.Drawing.Point(685, 259);
            lblSetGetMarkerTime.Name = "lblSetGetMarkerTime";
            lblSetGetMarkerTime.Size = new System.Drawing.Size(233, 23);
            lblSetGetMarkerTime.TabIndex = 157;
            lblSetGetMarkerTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSetGetMarkerTime
            // 
            btnSetGetMarkerTime.Location = new System.Drawing.Point(447, 259);
            btnSetGetMarkerTime.Name = "btnSetGetMarkerTime";
            btnSetGetMarkerTime.Size = new System.Drawing.Size(132, 23);
            btnSetGetMarkerTime.TabIndex = 156;
            btnSetGetMarkerTime.Text = "Set(Get)MarkerTime";
            btnSetGetMarkerTime.UseVisualStyleBackColor = true;
            btnSetGetMarkerTime.Click += new System.EventHandler(this.btnSetGetMarkerTime_Click);
            // 
            // udSetGetMarkerPosition
            // 
            udSetGetMarkerPosition.Location = new System.Drawing.Point(585, 202);
            udSetGetMarkerPosition.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            udSetGetMarkerPosition.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            udSetGetMarkerPosition.Name = "udSetGetMarkerPosition";
            udSetGetMarkerPosition.Size = new System.Drawing.Size(75, 20);
            udSetGetMarkerPosition.TabIndex = 155;
            udSetGetMarkerPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSetGetMarkerPosition
            // 
            lblSetGetMarkerPosition.AutoEllipsis = true;
            lblSetGetMarkerPosition.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblSetGetMarkerPosition.Location = new System.Drawing.Point(633, 201);
            lblSetGetMarkerPosition.Name = "lblSetGetMarkerPosition";
            lblSetGetMarkerPosition.Size = new System.Drawing.Size(284, 23);
            lblSetGetMarkerPosition.TabIndex = 154;
            lblSetGetMarkerPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSetGetMarkerPosition
            // 
            btnSetGetMarkerPosition.Location = new System.Drawing.Point(447, 201);
            btnSetGetMarkerPosition.Name = "btnSetGetMarkerPosition";
            btnSetGetMarkerPosition.Size = new System.Drawing.Size(132, 23);
            btnSetGetMarkerPosition.TabIndex = 153;
            btnSetGetMarkerPosition.Text = "Set(Get)MarkerPosition";
            btnSetGetMarkerPosition.UseVisualStyleBackColor = true;
            btnSetGetMarkerPosition.Click += new System.EventHandler(this.btnSetGetMarkerPosition_Click);
            // 
            // lblPP_MarkerNextPk
            // 
            lblPP_MarkerNextPk.AutoEllipsis = true;
            lblPP_MarkerNextPk.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPP_MarkerNextPk.Location = new System.Drawing.Point(585, 112);
            lblPP_MarkerNextPk.Name = "lblPP_MarkerNextPk";
            lblPP_MarkerNextPk.Size = new System.Drawing.Size(332, 23);
            lblPP_MarkerNextPk.TabIndex = 146;
            lblPP_MarkerNextPk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPP_MarkerNextPk
            // 
            btnPP_MarkerNextPk.Location = new System.Drawing.Point(447, 112);
            btnPP_MarkerNextPk.Name = "btnPP_MarkerNextPk";
            btnPP_MarkerNextPk.Size = new System.Drawing.Size(132, 23);
            btnPP_MarkerNextPk.TabIndex = 145;
            btnPP_MarkerNextPk.Text = "PP_MarkerNextPk( )";
            btnPP_MarkerNextPk.UseVisualStyleBackColor = true;
            btnPP_MarkerNextPk.Click += new System.EventHandler(this.btnPP_MarkerNextPk_Click);
            // 
            // lblPP_MarkerToLowestPk
            // 
            lblPP_MarkerToLowestPk.AutoEllipsis = true;
            lblPP_MarkerToLowestPk.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPP_MarkerToLowestPk.Location = new System.Drawing.Point(142, 345);
            lblPP_MarkerToLowestPk.Name = "lblPP_MarkerToLowestPk";
            lblPP_MarkerToLowestPk.Size = new System.Drawing.Size(297, 23);
            lblPP_MarkerToLowestPk.TabIndex = 144;
            lblPP_MarkerToLowestPk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPP_MarkerToLowestPk
            // 
            btnPP_MarkerToLowestPk.Location = new System.Drawing.Point(6, 345);
            btnPP_MarkerToLowestPk.Name = "btnPP_MarkerToLowestPk";
            btnPP_MarkerToLowestPk.Size = new System.Drawing.Size(132, 23);
            btnPP_MarkerToLowestPk.TabIndex = 143;
            btnPP_MarkerToLowestPk.Text = "PP_MarkerToLowestPk( )";
            btnPP_MarkerToLowestPk.UseVisualStyleBackColor = true;
            btnPP_MarkerToLowestPk.Click += new System.EventHandler(this.btnPP_MarkerToLowestPk_Click);
            // 
            // lblPP_MarkerPrevPk
            // 
            lblPP_MarkerPrevPk.AutoEllipsis = true;
            lblPP_MarkerPrevPk.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPP_MarkerPrevPk.Location = new System.Drawing.Point(585, 83);
            lblPP_MarkerPrevPk.Name = "lblPP_MarkerPrevPk";
            lblPP_MarkerPrevPk.Size = new System.Drawing.Size(332, 23);
            lblPP_MarkerPrevPk.TabIndex = 142;
            lblPP_MarkerPrevPk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPP_MarkerPrevPk
            // 
            btnPP_MarkerPrevPk.Location = new System.Drawing.Point(447, 83);
            btnPP_MarkerPrevPk.Name = "btnPP_MarkerPrevPk";
            btnPP_MarkerPrevPk.Size = new System.Drawing.Size(132, 23);
            btnPP_MarkerPrevPk.TabIndex = 141;
            btnPP_MarkerPrevPk.Text = "PP_MarkerPrevPk( )";
            btnPP_MarkerPrevPk.UseVisualStyleBackColor = true;
            btnPP_MarkerPrevPk.Click += new System.EventHandler(this.btnPP_MarkerPrevPk_Click);
            // 
            // lblPP_MarkerToLastPk
            // 
            lblPP_MarkerToLastPk.AutoEllipsis = true;
            lblPP_MarkerToLastPk.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPP_MarkerToLastPk.Location = new System.Drawing.Point(585, 54);
            lblPP_MarkerToLastPk.Name = "lblPP_MarkerToLastPk";
            lblPP_MarkerToLastPk.Size = new System.Drawing.Size(332, 23);
            lblPP_MarkerToLastPk.TabIndex = 140;
            lblPP_MarkerToLastPk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPP_MarkerToLastPk
            // 
            btnPP_MarkerToLastPk.Location = new System.Drawing.Point(447, 54);
            btnPP_MarkerToLastPk.Name = "btnPP_MarkerToLastPk";
            btnPP_MarkerToLastPk.Size = new System.Drawing.Size(132, 23);
            btnPP_MarkerToLastPk.TabIndex = 139;
            btnPP_MarkerToLastPk.Text = "PP_MarkerToLastPk( )";
            btnPP_MarkerToLastPk.UseVisualStyleBackColor = true;
            btnPP_MarkerToLastPk.Click += new System.EventHandler(this.btnPP_MarkerToLastPk_Click);
            // 
            // lblPP_MarkerToFirstPk
            // 
            lblPP_MarkerToFirstPk.AutoEllipsis = true;
            lblPP_MarkerToFirstPk.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPP_MarkerToFirstPk.Location = new System.Drawing.Point(585, 25);
            lblPP_MarkerToFirstPk.Name = "lblPP_MarkerToFirstPk";
            lblPP_MarkerToFirstPk.Size = new System.Drawing.Size(332, 23);
            lblPP_MarkerToFirstPk.TabIndex = 138;
            lblPP_MarkerToFirstPk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPP_MarkerToFirstPk
            // 
            btnPP_MarkerToFirstPk.Location = new System.Drawing.Point(447, 25);
            btnPP_MarkerToFirstPk.Name = "btnPP_MarkerToFirstPk";
            btnPP_MarkerToFirstPk.Size = new System.Drawing.Size(132, 23);
            btnPP_MarkerToFirstPk.TabIndex = 137;
            btnPP_MarkerToFirstPk.Text = "PP_MarkerToFirstPk( )";
            btnPP_MarkerToFirstPk.UseVisualStyleBackColor = true;
            btnPP_MarkerToFirstPk.Click += new System.EventHandler(this.btnPP_MarkerToFirstPk_Click);
            // 
            // lblPP_MarkerPkHigher
            // 
            lblPP_MarkerPkHigher.AutoEllipsis = true;
            lblPP_MarkerPkHigher.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPP_MarkerPkHigher.Location = new System.Drawing.Point(142, 404);
            lblPP_MarkerPkHigher.Name = "lblPP_MarkerPkHigher";
            lblPP_MarkerPkHigher.Size = new System.Drawing.Size(297, 23);
            lblPP_MarkerPkHigher.TabIndex = 136;
            lblPP_MarkerPkHigher.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPP_MarkerPkHigher
            // 
            btnPP_MarkerPkHigher.Location = new System.Drawing.Point(6, 404);
            btnPP_MarkerPkHigher.Name = "btnPP_MarkerPkHigher";
            btnPP_MarkerPkHigher.Size = new System.Drawing.Size(132, 23);
            btnPP_MarkerPkHigher.TabIndex = 135;
            btnPP_MarkerPkHigher.Text = "PP_MarkerPkHigher( )";
            btnPP_MarkerPkHigher.UseVisualStyleBackColor = true;
            btnPP_MarkerPkHigher.Click += new System.EventHandler(this.btnPP_MarkerPkHigher_Click);
            // 
            // lblPP_MarkerPkLower
            // 
            lblPP_MarkerPkLower.AutoEllipsis = true;
            lblPP_MarkerPkLower.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPP_MarkerPkLower.Location = new System.Drawing.Point(142, 375);
            lblPP_MarkerPkLower.Name = "lblPP_MarkerPkLower";
            lblPP_MarkerPkLower.Size = new System.Drawing.Size(297, 23);
            lblPP_MarkerPkLower.TabIndex = 134;
            lblPP_MarkerPkLower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPP_MarkerPkLower
            // 
            btnPP_MarkerPkLower.Location = new System.Drawing.Point(6, 375);
            btnPP_MarkerPkLower.Name = "btnPP_MarkerPkLower";
            btnPP_MarkerPkLower.Size = new System.Drawing.Size(132, 23);
            btnPP_MarkerPkLower.TabIndex = 133;
            btnPP_MarkerPkLower.Text = "PP_MarkerPkLower( )";
            btnPP_MarkerPkLower.UseVisualStyleBackColor = true;
            btnPP_MarkerPkLower.Click += new System.EventHandler(this.btnPP_MarkerPkLower_Click);
            // 
            // lblPP_SetMarkerMode
            // 
            lblPP_SetMarkerMode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPP_SetMarkerMode.Location = new System.Drawing.Point(242, 258);
            lblPP_SetMarkerMode.Name = "lblPP_SetMarkerMode";
            lblPP_SetMarkerMode.Size = new System.Drawing.Size(199, 23);
            lblPP_SetMarkerMode.TabIndex = 132;
            lblPP_SetMarkerMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPP_MarkerToPk
            // 
            lblPP_MarkerToPk.AutoEllipsis = true;
            lblPP_MarkerToPk.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPP_MarkerToPk.Location = new System.Drawing.Point(142, 316);
            lblPP_MarkerToPk.Name = "lblPP_MarkerToPk";
            lblPP_MarkerToPk.Size = new System.Drawing.Size(297, 23);
            lblPP_MarkerToPk.TabIndex = 131;
            lblPP_MarkerToPk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPP_MarkerToPk
            // 
            btnPP_MarkerToPk.Location = new System.Drawing.Point(6, 316);
            btnPP_MarkerToPk.Name = "btnPP_MarkerToPk";
            btnPP_MarkerToPk.Size = new System.Drawing.Size(132, 23);
            btnPP_MarkerToPk.TabIndex = 130;
            btnPP_MarkerToPk.Text = "PP_MarkerToPk( )";
            btnPP_MarkerToPk.UseVisualStyleBackColor = true;
            btnPP_MarkerToPk.Click += new System.EventHandler(this.btnPP_MarkerToPk_Click);
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label36.Location = new System.Drawing.Point(64, 232);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(74, 16);
            label36.TabIndex = 129;
            label36.Text = "Mkr Index";
            // 
            // lblPP_GetMarkerMode
            // 
            lblPP_GetMarkerMode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPP_GetMarkerMode.Location = new System.Drawing.Point(142, 287);
            lblPP_GetMarkerMode.Name = "lblPP_GetMarkerMode";
            lblPP_GetMarkerMode.Size = new System.Drawing.Size(297, 23);
            lblPP_GetMarkerMode.TabIndex = 128;
            lblPP_GetMarkerMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPP_GetMarkerMode
            // 
            btnPP_GetMarkerMode.Location = new System.Drawing.Point(6, 287);
            btnPP_GetMarkerMode.Name = "btnPP_GetMarkerMode";
            btnPP_GetMarkerMode.Size = new System.Drawing.Size(132, 23);
            btnPP_GetMarkerMode.TabIndex = 127;
            btnPP_GetMarkerMode.Text = "PP_GetMarkerMode( )";
            btnPP_GetMarkerMode.UseVisualStyleBackColor = true;
            btnPP_GetMarkerMode.Click += new System.EventHandler(this.btnPP_GetMarkerMode_Click);
            // 
            // cboPP_SetMarkerMode
            // 
            cboPP_SetMarkerMode.FormattingEnabled = true;
            cboPP_SetMarkerMode.Items.AddRange(new object[] {
            "MKR_OFF = 0,",
            "NORMAL_MKR = 1,",
            "DELTA_MKR = 2"});
            cboPP_SetMarkerMode.Location = new System.Drawing.Point(142, 259);
            cboPP_SetMarkerMode.Name = "cboPP_SetMarkerMode";
            cboPP_SetMarkerMode.Size = new System.Drawing.Size(92, 21);
            cboPP_SetMarkerMode.TabIndex = 125;
            // 
            // udMkrIdx
            // 
            udMkrIdx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            udMkrIdx.Location = new System.Drawing.Point(142, 229);
            udMkrIdx.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            udMkrIdx.Name = "udMkrIdx";
            udMkrIdx.Size = new System.Drawing.Size(58, 22);
            udMkrIdx.TabIndex = 124;
            udMkrIdx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            udMkrIdx.ValueChanged += new System.EventHandler(this.udMkrIdx_ValueChanged);
            // 
            // btnPP_SetMarkerMode
            // 
            btnPP_SetMarkerMode.Location = new System.Drawing.Point(6, 258);
            btnPP_SetMarkerMode.Name = "btnPP_SetMarkerMode";
            btnPP_SetMarkerMode.Size = new System.Drawing.Size(132, 23);
            btnPP_SetMarkerMode.TabIndex = 123;
            btnPP_SetMarkerMode.Text = "PP_SetMarkerMode( )";
            btnPP_SetMarkerMode.UseVisualStyleBackColor = true;
            btnPP_SetMarkerMode.Click += new System.EventHandler(this.btnPP_SetMarkerMode_Click);
            // 
            // lblPP_GetPeaks_Val_Count
            // 
            lblPP_GetPeaks_Val_Count.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPP_GetPeaks_Val_Count.Location = new System.Drawing.Point(6, 182);
            lblPP_GetPeaks_Val_Count.Name = "lblPP_GetPeaks_Val_Count";
            lblPP_GetPeaks_Val_Count.Size = new System.Drawing.Size(132, 20);
            lblPP_GetPeaks_Val_Count.TabIndex = 100;
            lblPP_GetPeaks_Val_Count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPP_GetPeaks_Idx_Count
            // 
            lblPP_GetPeaks_Idx_Count.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPP_GetPeaks_Idx_Count.Location = new System.Drawing.Point(6, 112);
            lblPP_GetPeaks_Idx_Count.Name = "lblPP_GetPeaks_Idx_Count";
            lblPP_GetPeaks_Idx_Count.Size = new System.Drawing.Size(132, 20);
            lblPP_GetPeaks_Idx_Count.TabIndex = 99;
            lblPP_GetPeaks_Idx_Count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lstPP_GetPeaks_Idx
            // 
            lstPP_GetPeaks_Idx.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lstPP_GetPeaks_Idx.FormattingEnabled = true;
            lstPP_GetPeaks_Idx.IntegralHeight = false;
            lstPP_GetPeaks_Idx.ItemHeight = 14;
            lstPP_GetPeaks_Idx.Location = new System.Drawing.Point(142, 83);
            lstPP_GetPeaks_Idx.Name = "lstPP_GetPeaks_Idx";
            lstPP_GetPeaks_Idx.Size = new System.Drawing.Size(297, 66);
            lstPP_GetPeaks_Idx.TabIndex = 98;
            // 
            // btnPP_GetPeaks_Idx
            // 
            btnPP_GetPeaks_Idx.Location = new System.Drawing.Point(6, 83);
            btnPP_GetPeaks_Idx.Name = "btnPP_GetPeaks_Idx";
            btnPP_GetPeaks_Idx.Size = new System.Drawing.Size(132, 23);
            btnPP_GetPeaks_Idx.TabIndex = 97;
            btnPP_GetPeaks_Idx.Text = "PP_GetPeaks_Idx( )";
            btnPP_GetPeaks_Idx.UseVisualStyleBackColor = true;
            btnPP_GetPeaks_Idx.Click += new System.EventHandler(this.btnPP_GetPeaks_Idx_Click);
            // 
            // lstPP_GetPeaks_Val
            // 
            lstPP_GetPeaks_Val.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lstPP_GetPeaks_Val.FormattingEnabled = true;
            lstPP_GetPeaks_Val.IntegralHeight = false;
            lstPP_GetPeaks_Val.ItemHeight = 14;
            lstPP_GetPeaks_Val.Location = new System.Drawing.Point(142, 157);
            lstPP_GetPeaks_Val.Name = "lstPP_GetPeaks_Val";
            lstPP_GetPeaks_Val.Size = new System.Drawing.Size(297, 63);
            lstPP_GetPeaks_Val.TabIndex = 96;
            // 
            // btnPP_GetPeaksFromTr_Val
            // 
            btnPP_GetPeaksFromTr_Val.Location = new System.Drawing.Point(6, 156);
            btnPP_GetPeaksFromTr_Val.Name = "btnPP_GetPeaksFromTr_Val";
            btnPP_GetPeaksFromTr_Val.Size = new System.Drawing.Size(132, 23);
            btnPP_GetPeaksFromTr_Val.TabIndex = 95;
            btnPP_GetPeaksFromTr_Val.Text = "PP_GetPeaks_Val()";
            btnPP_GetPeaksFromTr_Val.UseVisualStyleBackColor = true;
            btnPP_GetPeaksFromTr_Val.Click += new System.EventHandler(this.btnPP_GetPeaksFromTr_Val_Click);
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(182, 58);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(54, 13);
            label30.TabIndex = 83;
            label30.Text = "Threshold";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(12, 58);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(68, 13);
            label31.TabIndex = 82;
            label31.Text = "Peak Ex. Crit";
            // 
            // udPP_GetPeaks_Idx_MeasThresh_Mkrs
            // 
            udPP_GetPeaks_Idx_MeasThresh_Mkrs.DecimalPlaces = 2;
            udPP_GetPeaks_Idx_MeasThresh_Mkrs.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            udPP_GetPeaks_Idx_MeasThresh_Mkrs.Location = new System.Drawing.Point(242, 54);
            udPP_GetPeaks_Idx_MeasThresh_Mkrs.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            65536});
            udPP_GetPeaks_Idx_MeasThresh_Mkrs.Minimum = new decimal(new int[] {
            800,
            0,
            0,
            -2147418112});
            udPP_GetPeaks_Idx_MeasThresh_Mkrs.Name = "udPP_GetPeaks_Idx_MeasThresh_Mkrs";
            udPP_GetPeaks_Idx_MeasThresh_Mkrs.Size = new System.Drawing.Size(80, 20);
            udPP_GetPeaks_Idx_MeasThresh_Mkrs.TabIndex = 81;
            udPP_GetPeaks_Idx_MeasThresh_Mkrs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            udPP_GetPeaks_Idx_MeasThresh_Mkrs.Value = new decimal(new int[] {
            500,
            0,
            0,
            -2147418112});
            // 
            // udPP_GetPeaks_Idx_PkCrit_Mkrs
            // 
            udPP_GetPeaks_Idx_PkCrit_Mkrs.DecimalPlaces = 2;
            udPP_GetPeaks_Idx_PkCrit_Mkrs.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            udPP_GetPeaks_Idx_PkCrit_Mkrs.Location = new System.Drawing.Point(86, 54);
            udPP_GetPeaks_Idx_PkCrit_Mkrs.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            udPP_GetPeaks_Idx_PkCrit_Mkrs.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            udPP_GetPeaks_Idx_PkCrit_Mkrs.Name = "udPP_GetPeaks_Idx_PkCrit_Mkrs";
            udPP_GetPeaks_Idx_PkCrit_Mkrs.Size = new System.Drawing.Size(80, 20);
            udPP_GetPeaks_Idx_PkCrit_Mkrs.TabIndex = 80;
            udPP_GetPeaks_Idx_PkCrit_Mkrs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            udPP_GetPeaks_Idx_PkCrit_Mkrs.Value = new decimal(new int[] {
            30,
            0,
            0,
            65536});
            // 
            // lblPP_CurrTrace2AnalysisTrace_Mrks
            // 
            lblPP_CurrTrace2AnalysisTrace_Mrks.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPP_CurrTrace2AnalysisTrace_Mrks.Location = new System.Drawing.Point(142, 26);
            lblPP_CurrTrace2AnalysisTrace_Mrks.Name = "lblPP_CurrTrace2AnalysisTrace_Mrks";
            lblPP_CurrTrace2AnalysisTrace_Mrks.Size = new System.Drawing.Size(182, 20);
            lblPP_CurrTrace2AnalysisTrace_Mrks.TabIndex = 79;
            lblPP_CurrTrace2AnalysisTrace_Mrks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPP_CurrTrace2AnalysisTrace_Mrks
            // 
            btnPP_CurrTrace2AnalysisTrace_Mrks.Location = new System.Drawing.Point(6, 25);
            btnPP_CurrTrace2AnalysisTrace_Mrks.Name = "btnPP_CurrTrace2AnalysisTrace_Mrks";
            btnPP_CurrTrace2AnalysisTrace_Mrks.Size = new System.Drawing.Size(132, 23);
            btnPP_CurrTrace2AnalysisTrace_Mrks.TabIndex = 78;
            btnPP_CurrTrace2AnalysisTrace_Mrks.Text = "PP_CurrTrace2AnalysisTrace( )";
            btnPP_CurrTrace2AnalysisTrace_Mrks.UseVisualStyleBackColor = true;
            btnPP_CurrTrace2AnalysisTrace_Mrks.Click += new System.EventHandler(this.btnPP_CurrTrace2AnalysisTrace_Mrks_Click);
            // 
            // tabPPGates
            // 
            tabPPGates.Controls.Add(lblPP_GetGatePulsePower);
            tabPPGates.Controls.Add(btnPP_GetGatePulsePower);
            tabPPGates.Controls.Add(lblPP_GetGateOverShoot);
            tabPPGates.Controls.Add(btnPP_GetGateOverShoot);
            tabPPGates.Controls.Add(label22);
            tabPPGates.Controls.Add(label75);
            tabPPGates.Controls.Add(udPP_GetPeaks_Idx_MeasThresh_Gates);
            tabPPGates.Controls.Add(udPP_GetPeaks_Idx_PkCrit_Gates);
            tabPPGates.Controls.Add(lblPP_GetGateDroop);
            tabPPGates.Controls.Add(btnPP_GetGateDroop);
            tabPPGates.Controls.Add(lblPP_GetGateDutyCycle);
            tabPPGates.Controls.Add(btnPP_GetGateDutyCycle);
            tabPPGates.Controls.Add(lblPP_GetGatePRF);
            tabPPGates.Controls.Add(btnPP_GetGatePRF);
            tabPPGates.Controls.Add(lblPP_GetGatePRT);
            tabPPGates.Controls.Add(btnPP_GetGatePRT);
            tabPPGates.Controls.Add(lblPP_GetGatePulseWidth);
            tabPPGates.Controls.Add(btnPP_GetGatePulseWidth);
            tabPPGates.Controls.Add(lblPP_GetGateFallTime);
            tabPPGates.Controls.Add(btnPP_GetGateFallTime);
            tabPPGates.Controls.Add(lblPP_GetGateRiseTime);
            tabPPGates.Controls.Add(btnPP_GetGateRiseTime);
            tabPPGates.Controls.Add(lblPP_GetGateCrestFactor);
            tabPPGates.Controls.Add(btnPP_GetGateCrestFactor);
            tabPPGates.Controls.Add(lblPP_GetGateAveragePower);
            tabPPGates.Controls.Add(btnPP_GetGateAveragePower);
            tabPPGates.Controls.Add(lblPP_GetGatePeakPower);
            tabPPGates.Controls.Add(btnPP_GetGatePeakPower);
            tabPPGates.Controls.Add(label17);
            tabPPGates.Controls.Add(udGateIdx);
            tabPPGates.Controls.Add(lblPP_CurrTrace2AnalysisTrace_Gates);
            tabPPGates.Controls.Add(btnPP_CurrTrace2AnalysisTrace_Gates);
            tabPPGates.Controls.Add(udStartEndTime_End);
            tabPPGates.Controls.Add(udStartEndTime_Start);
            tabPPGates.Controls.Add(lblStartEndTime);
            tabPPGates.Controls.Add(btnStartEndTime);
            tabPPGates.Controls.Add(udStartEndPos_End);
            tabPPGates.Controls.Add(udStartEndPos_Start);
            tabPPGates.Controls.Add(lblStartEndPos);
            tabPPGates.Controls.Add(btnStartEndPos);
            tabPPGates.Controls.Add(lblStartTime);
            tabPPGates.Controls.Add(btnStartTime);
            tabPPGates.Controls.Add(lblStartPos);
            tabPPGates.Controls.Add(btnStartPos);
            tabPPGates.Controls.Add(lblEndTime);
            tabPPGates.Controls.Add(btnEndTime);
            tabPPGates.Controls.Add(lblEndPos);
            tabPPGates.Controls.Add(btnEndPos);
            tabPPGates.Controls.Add(udGateEndTime);
            tabPPGates.Controls.Add(lblGateEndTime);
            tabPPGates.Controls.Add(btnGateEndTime);
            tabPPGates.Controls.Add(udGateStartTime);
            tabPPGates.Controls.Add(lblGateStartTime);
            tabPPGates.Controls.Add(btnGateStartTime);
            tabPPGates.Controls.Add(lblGatePositionIsValid);
            tabPPGates.Controls.Add(btnGatePositionIsValid);
            tabPPGates.Controls.Add(udGateEndPosition_Pos);
            tabPPGates.Controls.Add(lblGateEndPosition);
            tabPPGates.Controls.Add(btnGateEndPosition);
            tabPPGates.Controls.Add(label13);
            tabPPGates.Controls.Add(label15);
            tabPPGates.Controls.Add(udGateStartPosition_Pos);
            tabPPGates.Controls.Add(lblGateStartPosition);
            tabPPGates.Controls.Add(btnGateStartPosition);
            tabPPGates.Controls.Add(lblPP_SetGateMode);
            tabPPGates.Controls.Add(cboPP_SetGateMode_Mode);
            tabPPGates.Controls.Add(btnPP_SetGateMode);
            tabPPGates.Location = new System.Drawing.Point(4, 22);
            tabPPGates.Name = "tabPPGates";
            tabPPGates.Size = new System.Drawing.Size(935, 444);
            tabPPGates.TabIndex = 8;
            tabPPGates.Text = "PP - Gates";
            tabPPGates.UseVisualStyleBackColor = true;
            // 
            // lblPP_GetGatePulsePower
            // 
            lblPP_GetGatePulsePower.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPP_GetGatePulsePower.Location = new System.Drawing.Point(526, 405);
            lblPP_GetGatePulsePower.Name = "lblPP_GetGatePulsePower";
            lblPP_GetGatePulsePower.Size = new System.Drawing.Size(389, 20);
            lblPP_GetGatePulsePower.TabIndex = 265;
            lblPP_GetGatePulsePower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPP_GetGatePulsePower
            // 
            btnPP_GetGatePulsePower.Location = new System.Drawing.Point(390, 404);
            btnPP_GetGatePulsePower.Name = "btnPP_GetGatePulsePower";
            btnPP_GetGatePulsePower.Size = new System.Drawing.Size(132, 23);
            btnPP_GetGatePulsePower.TabIndex = 264;
            btnPP_GetGatePulsePower.Text = "PP_GetGatePulsePower";
            btnPP_GetGatePulsePower.UseVisualStyleBackColor = true;
            btnPP_GetGatePulsePower.Click += new System.EventHandler(this.btnPP_GetGatePulsePower_Click);
            // 
            // lblPP_GetGateOverShoot
            // 
            lblPP_GetGateOverShoot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPP_GetGateOverShoot.Location = new System.Drawing.Point(526, 376);
            lblPP_GetGateOverShoot.Name = "lblPP_GetGateOverShoot";
            lblPP_GetGateOverShoot.Size = new System.Drawing.Size(389, 20);
            lblPP_GetGateOverShoot.TabIndex = 263;
            lblPP_GetGateOverShoot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPP_GetGateOverShoot
            // 
            btnPP_GetGateOverShoot.Location = new System.Drawing.Point(390, 375);
            btnPP_GetGateOverShoot.Name = "btnPP_GetGateOverShoot";
            btnPP_GetGateOverShoot.Size = new System.Drawing.Size(132, 23);
            btnPP_GetGateOverShoot.TabIndex = 262;
            btnPP_GetGateOverShoot.Text = "PP_GetGateOverShoot";
            btnPP_GetGateOverShoot.UseVisualStyleBackColor = true;
            btnPP_GetGateOverShoot.Click += new System.EventHandler(this.btnPP_GetGateOverShoot_Click);
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(163, 48);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(54, 13);
            label22.TabIndex = 261;
            label22.Text = "Threshold";
            // 
            // label75
            // 
            label75.AutoSize = true;
            label75.Location = new System.Drawing.Point(3, 48);
            label75.Name = "label75";
            label75.Size = new System.Drawing.Size(68, 13);
            label75.TabIndex = 260;
            label75.Text = "Peak Ex. Crit";
            // 
            // udPP_GetPeaks_Idx_MeasThresh_Gates
            // 
            udPP_GetPeaks_Idx_MeasThresh_Gates.DecimalPlaces = 2;
            udPP_GetPeaks_Idx_MeasThresh_Gates.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            udPP_GetPeaks_Idx_MeasThresh_Gates.Location = new System.Drawing.Point(223, 44);
            udPP_GetPeaks_Idx_MeasThresh_Gates.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            65536});
            udPP_GetPeaks_Idx_MeasThresh_Gates.Minimum = new decimal(new int[] {
            800,
            0,
            0,
            -2147418112});
            udPP_GetPeaks_Idx_MeasThresh_Gates.Name = "udPP_GetPeaks_Idx_MeasThresh_Gates";
            udPP_GetPeaks_Idx_MeasThresh_Gates.Size = new System.Drawing.Size(80, 20);
            udPP_GetPeaks_Idx_MeasThresh_Gates.TabIndex = 259;
            udPP_GetPeaks_Idx_MeasThresh_Gates.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            udPP_GetPeaks_Idx_MeasThresh_Gates.Value = new decimal(new int[] {
            500,
            0,
            0,
            -2147418112});
            // 
            // udPP_GetPeaks_Idx_PkCrit_Gates
            // 
            udPP_GetPeaks_Idx_PkCrit_Gates.DecimalPlaces = 2;
            udPP_GetPeaks_Idx_PkCrit_Gates.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            udPP_GetPeaks_Idx_PkCrit_Gates.Location = new System.Drawing.Point(77, 44);
            udPP_GetPeaks_Idx_PkCrit_Gates.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            udPP_GetPeaks_Idx_PkCrit_Gates.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            udPP_GetPeaks_Idx_PkCrit_Gates.Name = "udPP_GetPeaks_Idx_PkCrit_Gates";
            udPP_GetPeaks_Idx_PkCrit_Gates.Size = new System.Drawing.Size(80, 20);
            udPP_GetPeaks_Idx_PkCrit_Gates.TabIndex = 258;
            udPP_GetPeaks_Idx_PkCrit_Gates.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            udPP_GetPeaks_Idx_PkCrit_Gates.Value = new decimal(new int[] {
            30,
            0,
            0,
            65536});
            // 
            // lblPP_GetGateDroop
            // 
            lblPP_GetGateDroop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPP_GetGateDroop.Location = new System.Drawing.Point(526, 347);
            lblPP_GetGateDroop.Name = "lblPP_GetGateDroop";
            lblPP_GetGateDroop.Size = new System.Drawing.Size(389, 20);
            lblPP_GetGateDroop.TabIndex = 257;
            lblPP_GetGateDroop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPP_GetGateDroop
            // 
            btnPP_GetGateDroop.Location = new System.Drawing.Point(390, 346);
            btnPP_GetGateDroop.Name = "btnPP_GetGateDroop";
            btnPP_GetGateDroop.Size = new System.Drawing.Size(132, 23);
            btnPP_GetGateDroop.TabIndex = 256;
            btnPP_GetGateDroop.Text = "PP_GetGateDroop";
            btnPP_GetGateDroop.UseVisualStyleBackColor = true;
            btnPP_GetGateDroop.Click += new System.EventHandler(this.btnPP_GetGateDroop_Click);
            // 
            // lblPP_GetGateDutyCycle
            // 
            lblPP_GetGateDutyCycle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPP_GetGateDutyCycle.Location = new System.Drawing.Point(526, 318);
            lblPP_GetGateDutyCycle.Name = "lblPP_GetGateDutyCycle";
            lblPP_GetGateDutyCycle.Size = new System.Drawing.Size(389, 20);
            lblPP_GetGateDutyCycle.TabIndex = 255;
            lblPP_GetGateDutyCycle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPP_GetGateDutyCycle
            // 
            btnPP_GetGateDutyCycle.Location = new System.Drawing.Point(390, 317);
            btnPP_GetGateDutyCycle.Name = "btnPP_GetGateDutyCycle";
            btnPP_GetGateDutyCycle.Size = new System.Drawing.Size(132, 23);
            btnPP_GetGateDutyCycle.TabIndex = 254;
            btnPP_GetGateDutyCycle.Text = "PP_GetGateDutyCycle";
            btnPP_GetGateDutyCycle.UseVisualStyleBackColor = true;
            btnPP_GetGateDutyCycle.Click += new System.EventHandler(this.btnPP_GetGateDutyCycle_Click);
            // 
            // lblPP_GetGatePRF
            // 
            lblPP_GetGatePRF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPP_GetGatePRF.Location = new System.Drawing.Point(526, 289);
            lblPP_GetGatePRF.Name = "lblPP_GetGatePRF";
            lblPP_GetGatePRF.Size = new System.Drawing.Size(389, 20);
            lblPP_GetGatePRF.TabIndex = 253;
            lblPP_GetGatePRF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPP_GetGatePRF
            // 
            btnPP_GetGatePRF.Location = new System.Drawing.Point(390, 288);
            btnPP_GetGatePRF.Name = "btnPP_GetGatePRF";
            btnPP_GetGatePRF.Size = new System.Drawing.Size(132, 23);
            btnPP_GetGatePRF.TabIndex = 252;
            btnPP_GetGatePRF.Text = "PP_GetGatePRF";
            btnPP_GetGatePRF.UseVisualStyleBackColor = true;
            btnPP_GetGatePRF.Click += new System.EventHandler(this.btnPP_GetGatePRF_Click);
            // 
            // lblPP_GetGatePRT
            // 
            lblPP_GetGatePRT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPP_GetGatePRT.Location = new System.Drawing.Point(526, 260);
            lblPP_GetGatePRT.Name = "lblPP_GetGatePRT";
            lblPP_GetGatePRT.Size = new System.Drawing.Size(389, 20);
            lblPP_GetGatePRT.TabIndex = 251;
            lblPP_GetGatePRT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPP_GetGatePRT
            // 
            btnPP_GetGatePRT.Location = new System.Drawing.Point(390, 259);
            btnPP_GetGatePRT.Name = "btnPP_GetGatePRT";
            btnPP_GetGatePRT.Size = new System.Drawing.Size(132, 23);
            btnPP_GetGatePRT.TabIndex = 250;
            btnPP_GetGatePRT.Text = "PP_GetGatePRT";
            btnPP_GetGatePRT.UseVisualStyleBackColor = true;
            btnPP_GetGatePRT.Click += new System.EventHandler(this.btnPP_GetGatePRT_Click);
            // 
            // lblPP_GetGatePulseWidth
            // 
            lblPP_GetGatePulseWidth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPP_GetGatePulseWidth.Location = new System.Drawing.Point(526, 231);
            lblPP_GetGatePulseWidth.Name = "lblPP_GetGatePulseWidth";
            lblPP_GetGatePulseWidth.Size = new System.Drawing.Size(389, 20);
            lblPP_GetGatePulseWidth.TabIndex = 249;
            lblPP_GetGatePulseWidth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPP_GetGatePulseWidth
            // 
            btnPP_GetGatePulseWidth.Location = new System.Drawing.Point(390, 230);
            btnPP_GetGatePulseWidth.Name = "btnPP_GetGatePulseWidth";
            btnPP_GetGatePulseWidth.Size = new System.Drawing.Size(132, 23);
            btnPP_GetGatePulseWidth.TabIndex = 248;
            btnPP_GetGatePulseWidth.Text = "PP_GetGatePulseWidth";
            btnPP_GetGatePulseWidth.UseVisualStyleBackColor = true;
            btnPP_GetGatePulseWidth.Click += new System.EventHandler(this.btnPP_GetGatePulseWidth_Click);
            // 
            // lblPP_GetGateFallTime
            // 
            lblPP_GetGateFallTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPP_GetGateFallTime.Location = new System.Drawing.Point(526, 206);
            lblPP_GetGateFallTime.Name = "lblPP_GetGateFallTime";
            lblPP_GetGateFallTime.Size = new System.Drawing.Size(389, 20);
            lblPP_GetGateFallTime.TabIndex = 247;
            lblPP_GetGateFallTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPP_GetGateFallTime
            // 
            btnPP_GetGateFallTime.Location = new System.Drawing.Point(390, 205);
            btnPP_GetGateFallTime.Name = "btnPP_GetGateFallTime";
            btnPP_GetGateFallTime.Size = new System.Drawing.Size(132, 23);
            btnPP_GetGateFallTime.TabIndex = 246;
            btnPP_GetGateFallTime.Text = "PP_GetGateFallTime";
            btnPP_GetGateFallTime.UseVisualStyleBackColor = true;
            btnPP_GetGateFallTime.Click += new System.EventHandler(this.btnPP_GetGateFallTime_Click);
            // 
            // lblPP_GetGateRiseTime
            // 
            lblPP_GetGateRiseTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPP_GetGateRiseTime.Location = new System.Drawing.Point(526, 179);
            lblPP_GetGateRiseTime.Name = "lblPP_GetGateRiseTime";
            lblPP_GetGateRiseTime.Size = new System.Drawing.Size(389, 20);
            lblPP_GetGateRiseTime.TabIndex = 245;
            lblPP_GetGateRiseTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPP_GetGateRiseTime
            // 
            btnPP_GetGateRiseTime.Location = new System.Drawing.Point(390, 178);
            btnPP_GetGateRiseTime.Name = "btnPP_GetGateRiseTime";
            btnPP_GetGateRiseTime.Size = new System.Drawing.Size(132, 23);
            btnPP_GetGateRiseTime.TabIndex = 244;
            btnPP_GetGateRiseTime.Text = "PP_GetGateRiseTime";
            btnPP_GetGateRiseTime.UseVisualStyleBackColor = true;
            btnPP_GetGateRiseTime.Click += new System.EventHandler(this.btnPP_GetGateRiseTime_Click);
            // 
            // lblPP_GetGateCrestFactor
            // 
            lblPP_GetGateCrestFactor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPP_GetGateCrestFactor.Location = new System.Drawing.Point(526, 152);
            lblPP_GetGateCrestFactor.Name = "lblPP_GetGateCrestFactor";
            lblPP_GetGateCrestFactor.Size = new System.Drawing.Size(389, 20);
            lblPP_GetGateCrestFactor.TabIndex = 243;
            lblPP_GetGateCrestFactor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPP_GetGateCrestFactor
            // 
            btnPP_GetGateCrestFactor.Location = new System.Drawing.Point(390, 151);
            btnPP_GetGateCrestFactor.Name = "btnPP_GetGateCrestFactor";
            btnPP_GetGateCrestFactor.Size = new System.Drawing.Size(132, 23);
            btnPP_GetGateCrestFactor.TabIndex = 242;
            btnPP_GetGateCrestFactor.Text = "PP_GetGateCrestFactor";
            btnPP_GetGateCrestFactor.UseVisualStyleBackColor = true;
            btnPP_GetGateCrestFactor.Click += new System.EventHandler(this.btnPP_GetGateCrestFactor_Click);
            // 
            // lblPP_GetGateAveragePower
            // 
            lblPP_GetGateAveragePower.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPP_GetGateAveragePower.Location = new System.Drawing.Point(526, 123);
            lblPP_GetGateAveragePower.Name = "lblPP_GetGateAveragePower";
            lblPP_GetGateAveragePower.Size = new System.Drawing.Size(389, 20);
            lblPP_GetGateAveragePower.TabIndex = 241;
            lblPP_GetGateAveragePower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPP_GetGateAveragePower
            // 
            btnPP_GetGateAveragePower.Location = new System.Drawing.Point(390, 122);
            btnPP_GetGateAveragePower.Name = "btnPP_GetGateAveragePower";
            btnPP_GetGateAveragePower.Size = new System.Drawing.Size(132, 23);
            btnPP_GetGateAveragePower.TabIndex = 240;
            btnPP_GetGateAveragePower.Text = "PP_GetGateAveragePower";
            btnPP_GetGateAveragePower.UseVisualStyleBackColor = true;
            btnPP_GetGateAveragePower.Click += new System.EventHandler(this.btnPP_GetGateAveragePower_Click);
            // 
            // lblPP_GetGatePeakPower
            // 
            lblPP_GetGatePeakPower.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPP_GetGatePeakPower.Location = new System.Drawing.Point(526, 94);
            lblPP_GetGatePeakPower.Name = "lblPP_GetGatePeakPower";
            lblPP_GetGatePeakPower.Size = new System.Drawing.Size(389, 20);
            lblPP_GetGatePeakPower.TabIndex = 239;
            lblPP_GetGatePeakPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPP_GetGatePeakPower
            // 
            btnPP_GetGatePeakPower.Location = new System.Drawing.Point(390, 93);
            btnPP_GetGatePeakPower.Name = "btnPP_GetGatePeakPower";
            btnPP_GetGatePeakPower.Size = new System.Drawing.Size(132, 23);
            btnPP_GetGatePeakPower.TabIndex = 238;
            btnPP_GetGatePeakPower.Text = "PP_GetGatePeakPower";
            btnPP_GetGatePeakPower.UseVisualStyleBackColor = true;
            btnPP_GetGatePeakPower.Click += new System.EventHandler(this.btnPP_GetGatePeakPower_Click);
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label17.Location = new System.Drawing.Point(235, 16);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(82, 16);
            label17.TabIndex = 237;
            label17.Text = "Gate Index";
            // 
            // udGateIdx
            // 
            udGateIdx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            udGateIdx.Location = new System.Drawing.Point(323, 13);
            udGateIdx.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            udGateIdx.Name = "udGateIdx";
            udGateIdx.Size = new System.Drawing.Size(58, 22);
            udGateIdx.TabIndex = 236;
            udGateIdx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            udGateIdx.ValueChanged += new System.EventHandler(this.udGateIdx_ValueChanged);
            // 
            // lblPP_CurrTrace2AnalysisTrace_Gates
            // 
            lblPP_CurrTrace2AnalysisTrace_Gates.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPP_CurrTrace2AnalysisTrace_Gates.Location = new System.Drawing.Point(142, 16);
            lblPP_CurrTrace2AnalysisTrace_Gates.Name = "lblPP_CurrTrace2AnalysisTrace_Gates";
            lblPP_CurrTrace2AnalysisTrace_Gates.Size = new System.Drawing.Size(87, 20);
            lblPP_CurrTrace2AnalysisTrace_Gates.TabIndex = 235;
            lblPP_CurrTrace2AnalysisTrace_Gates.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPP_CurrTrace2AnalysisTrace_Gates
            // 
            btnPP_CurrTrace2AnalysisTrace_Gates.Location = new System.Drawing.Point(6, 13);
            btnPP_CurrTrace2AnalysisTrace_Gates.Name = "btnPP_CurrTrace2AnalysisTrace_Gates";
            btnPP_CurrTrace2AnalysisTrace_Gates.Size = new System.Drawing.Size(132, 23);
            btnPP_CurrTrace2AnalysisTrace_Gates.TabIndex = 234;
            btnPP_CurrTrace2AnalysisTrace_Gates.Text = "PP_CurrTrace2AnalysisTrace( )";
            btnPP_CurrTrace2AnalysisTrace_Gates.UseVisualStyleBackColor = true;
            btnPP_CurrTrace2AnalysisTrace_Gates.Click += new System.EventHandler(this.btnPP_CurrTrace2AnalysisTrace_Gates_Click);
            // 
            // udStartEndTime_End
            // 
            udStartEndTime_End.DecimalPlaces = 3;
            udStartEndTime_End.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            udStartEndTime_End.Location = new System.Drawing.Point(619, 46);
            udStartEndTime_End.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            udStartEndTime_End.Name = "udStartEndTime_End";
            udStartEndTime_End.Size = new System.Drawing.Size(88, 20);
            udStartEndTime_End.TabIndex = 190;
            udStartEndTime_End.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udStartEndTime_Start
            // 
            udStartEndTime_Start.DecimalPlaces = 3;
            udStartEndTime_Start.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            udStartEndTime_Start.Location = new System.Drawing.Point(525, 46);
            udStartEndTime_Start.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            udStartEndTime_Start.Name = "udStartEndTime_Start";
            udStartEndTime_Start.Size = new System.Drawing.Size(88, 20);
            udStartEndTime_Start.TabIndex = 189;
            udStartEndTime_Start.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblStartEndTime
            // 
            lblStartEndTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblStartEndTime.Location = new System.Drawing.Point(713, 45);
            lblStartEndTime.Name = "lblStartEndTime";
            lblStartEndTime.Size = new System.Drawing.Size(202, 22);
            lblStartEndTime.TabIndex = 188;
            lblStartEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStartEndTime
            // 
            btnStartEndTime.Location = new System.Drawing.Point(387, 45);
            btnStartEndTime.Name = "btnStartEndTime";
            btnStartEndTime.Size = new System.Drawing.Size(132, 23);
            btnStartEndTime.TabIndex = 186;
            btnStartEndTime.Text = "GateStartEndTime";
            btnStartEndTime.UseVisualStyleBackColor = true;
            btnStartEndTime.Click += new System.EventHandler(this.btnStartEndTime_Click);
            // 
            // udStartEndPos_End
            // 
            udStartEndPos_End.Location = new System.Drawing.Point(619, 17);
            udStartEndPos_End.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            udStartEndPos_End.Name = "udStartEndPos_End";
            udStartEndPos_End.Size = new System.Drawing.Size(88, 20);
            udStartEndPos_End.TabIndex = 185;
            udStartEndPos_End.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udStartEndPos_Start
            // 
            udStartEndPos_Start.Location = new System.Drawing.Point(525, 17);
            udStartEndPos_Start.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            udStartEndPos_Start.Name = "udStartEndPos_Start";
            udStartEndPos_Start.Size = new System.Drawing.Size(88, 20);
            udStartEndPos_Start.TabIndex = 184;
            udStartEndPos_Start.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblStartEndPos
            // 
            lblStartEndPos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblStartEndPos.Location = new System.Drawing.Point(713, 16);
            lblStartEndPos.Name = "lblStartEndPos";
            lblStartEndPos.Size = new System.Drawing.Size(202, 22);
            lblStartEndPos.TabIndex = 183;
            lblStartEndPos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStartEndPos
            // 
            btnStartEndPos.Location = new System.Drawing.Point(387, 16);
            btnStartEndPos.Name = "btnStartEndPos";
            btnStartEndPos.Size = new System.Drawing.Size(132, 23);
            btnStartEndPos.TabIndex = 181;
            btnStartEndPos.Text = "GateStartEndPosition";
            btnStartEndPos.UseVisualStyleBackColor = true;
            btnStartEndPos.Click += new System.EventHandler(this.btnStartEndPos_Click);
            // 
            // lblStartTime
            // 
            lblStartTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblStartTime.Location = new System.Drawing.Point(142, 345);
            lblStartTime.Name = "lblStartTime";
            lblStartTime.Size = new System.Drawing.Size(241, 20);
            lblStartTime.TabIndex = 180;
            lblStartTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStartTime
            // 
            btnStartTime.Location = new System.Drawing.Point(6, 344);
            btnStartTime.Name = "btnStartTime";
            btnStartTime.Size = new System.Drawing.Size(132, 23);
            btnStartTime.TabIndex = 178;
            btnStartTime.Text = "GetGateStartTime";
            btnStartTime.UseVisualStyleBackColor = true;
            btnStartTime.Click += new System.EventHandler(this.btnStartTime_Click);
            // 
            // lblStartPos
            // 
            lblStartPos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblStartPos.Location = new System.Drawing.Point(142, 234);
            lblStartPos.Name = "lblStartPos";
            lblStartPos.Size = new System.Drawing.Size(241, 20);
            lblStartPos.TabIndex = 177;
            lblStartPos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStartPos
            // 
            btnStartPos.Location = new System.Drawing.Point(6, 232);
            btnStartPos.Name = "btnStartPos";
            btnStartPos.Size = new System.Drawing.Size(132, 23);
            btnStartPos.TabIndex = 175;
            btnStartPos.Text = "GetGateStartPosition";
            btnStartPos.UseVisualStyleBackColor = true;
            btnStartPos.Click += new System.EventHandler(this.btnStartPos_Click);
            // 
            // lblEndTime
            // 
            lblEndTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblEndTime.Location = new System.Drawing.Point(142, 287);
            lblEndTime.Name = "lblEndTime";
            lblEndTime.Size = new System.Drawing.Size(241, 20);
            lblEndTime.TabIndex = 174;
            lblEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnEndTime
            // 
            btnEndTime.Location = new System.Drawing.Point(6, 286);
            btnEndTime.Name = "btnEndTime";
            btnEndTime.Size = new System.Drawing.Size(132, 23);
            btnEndTime.TabIndex = 172;
            btnEndTime.Text = "GetGateEndTime";
            btnEndTime.UseVisualStyleBackColor = true;
            btnEndTime.Click += new System.EventHandler(this.btnEndTime_Click);
            // 
            // lblEndPos
            // 
            lblEndPos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblEndPos.Location = new System.Drawing.Point(142, 179);
            lblEndPos.Name = "lblEndPos";
            lblEndPos.Size = new System.Drawing.Size(241, 20);
            lblEndPos.TabIndex = 171;
            lblEndPos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnEndPos
            // 
            btnEndPos.Location = new System.Drawing.Point(6, 178);
            btnEndPos.Name = "btnEndPos";
            btnEndPos.Size = new System.Drawing.Size(132, 23);
            btnEndPos.TabIndex = 169;
            btnEndPos.Text = "GetGateEndPosition";
            btnEndPos.UseVisualStyleBackColor = true;
            btnEndPos.Click += new System.EventHandler(this.btnEndPos_Click);
            // 
            // udGateEndTime
            // 
            udGateEndTime.DecimalPlaces = 3;
            udGateEndTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            udGateEndTime.Location = new System.Drawing.Point(142, 259);
            udGateEndTime.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            udGateEndTime.Name = "udGateEndTime";
            udGateEndTime.Size = new System.Drawing.Size(115, 20);
            udGateEndTime.TabIndex = 168;
            udGateEndTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGateEndTime
            // 
            lblGateEndTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblGateEndTime.Location = new System.Drawing.Point(265, 259);
            lblGateEndTime.Name = "lblGateEndTime";
            lblGateEndTime.Size = new System.Drawing.Size(119, 20);
            lblGateEndTime.TabIndex = 167;
            lblGateEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnGateEndTime
            // 
            btnGateEndTime.Location = new System.Drawing.Point(6, 257);
            btnGateEndTime.Name = "btnGateEndTime";
            btnGateEndTime.Size = new System.Drawing.Size(132, 23);
            btnGateEndTime.TabIndex = 164;
            btnGateEndTime.Text = "SetGateEndTime";
            btnGateEndTime.UseVisualStyleBackColor = true;
            btnGateEndTime.Click += new System.EventHandler(this.btnGateEndTime_Click);
            // 
            // udGateStartTime
            // 
            udGateStartTime.DecimalPlaces = 3;
            udGateStartTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            udGateStartTime.Location = new System.Drawing.Point(142, 317);
            udGateStartTime.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            udGateStartTime.Name = "udGateStartTime";
            udGateStartTime.Size = new System.Drawing.Size(115, 20);
            udGateStartTime.TabIndex = 163;
            udGateStartTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGateStartTime
            // 
            lblGateStartTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblGateStartTime.Location = new System.Drawing.Point(265, 317);
            lblGateStartTime.Name = "lblGateStartTime";
            lblGateStartTime.Size = new System.Drawing.Size(119, 20);
            lblGateStartTime.TabIndex = 162;
            lblGateStartTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnGateStartTime
            // 
            btnGateStartTime.Location = new System.Drawing.Point(6, 315);
            btnGateStartTime.Name = "btnGateStartTime";
            btnGateStartTime.Size = new System.Drawing.Size(132, 23);
            btnGateStartTime.TabIndex = 159;
            btnGateStartTime.Text = "SetGateStartTime";
            btnGateStartTime.UseVisualStyleBackColor = true;
            btnGateStartTime.Click += new System.EventHandler(this.btnGateStartTime_Click);
            // 
            // lblGatePositionIsValid
            // 
            lblGatePositionIsValid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblGatePositionIsValid.Location = new System.Drawing.Point(142, 121);
            lblGatePositionIsValid.Name = "lblGatePositionIsValid";
            lblGatePositionIsValid.Size = new System.Drawing.Size(239, 20);
            lblGatePositionIsValid.TabIndex = 158;
            lblGatePositionIsValid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnGatePositionIsValid
            // 
            btnGatePositionIsValid.Location = new System.Drawing.Point(6, 120);
            btnGatePositionIsValid.Name = "btnGatePositionIsValid";
            btnGatePositionIsValid.Size = new System.Drawing.Size(132, 23);
            btnGatePositionIsValid.TabIndex = 155;
            btnGatePositionIsValid.Text = "GatePositionIsValid";
            btnGatePositionIsValid.UseVisualStyleBackColor = true;
            btnGatePositionIsValid.Click += new System.EventHandler(this.btnGatePositionIsValid_Click);
            // 
            // udGateEndPosition_Pos
            // 
            udGateEndPosition_Pos.Location = new System.Drawing.Point(142, 150);
            udGateEndPosition_Pos.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            udGateEndPosition_Pos.Name = "udGateEndPosition_Pos";
            udGateEndPosition_Pos.Size = new System.Drawing.Size(115, 20);
            udGateEndPosition_Pos.TabIndex = 154;
            udGateEndPosition_Pos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGateEndPosition
            // 
            lblGateEndPosition.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        }
    }
}
