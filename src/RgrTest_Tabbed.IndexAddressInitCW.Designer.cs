using System.Drawing;
using System.Windows.Forms;

namespace BelriLia
{
    public partial class RgrTest_Tabbed : Form
    {
        /// <summary>
        /// Decimal bit arrays here: {1,0,0,-2147483648} is -1, {5,0,0,65536} is 0.5.
        /// </summary>
        private void InitializeIndexAddressInitCWLayout()
        {
            btnLB_GetModelNumber_Idx.Location = new Point(358, 219);
            btnLB_GetModelNumber_Idx.Name = "btnLB_GetModelNumber_Idx";
            btnLB_GetModelNumber_Idx.Size = new Size(141, 23);
            btnLB_GetModelNumber_Idx.TabIndex = 120;
            btnLB_GetModelNumber_Idx.Text = "GetModelNumber_Idx( )";
            btnLB_GetModelNumber_Idx.UseVisualStyleBackColor = true;
            btnLB_GetModelNumber_Idx.Click += new System.EventHandler(btnLB_GetModelNumber_Idx_Click);
            lblLB_GetModelNumber_SN.BorderStyle = BorderStyle.Fixed3D;
            lblLB_GetModelNumber_SN.Location = new Point(505, 189);
            lblLB_GetModelNumber_SN.Name = "lblLB_GetModelNumber_SN";
            lblLB_GetModelNumber_SN.Size = new Size(190, 20);
            lblLB_GetModelNumber_SN.TabIndex = 116;
            lblLB_GetModelNumber_SN.TextAlign = ContentAlignment.MiddleCenter;
            btnLB_GetModelNumber_SN.AutoSize = true;
            btnLB_GetModelNumber_SN.Location = new Point(358, 188);
            btnLB_GetModelNumber_SN.Name = "btnLB_GetModelNumber_SN";
            btnLB_GetModelNumber_SN.Size = new Size(141, 27);
            btnLB_GetModelNumber_SN.TabIndex = 115;
            btnLB_GetModelNumber_SN.Text = "GetModelNumber_SN( )";
            btnLB_GetModelNumber_SN.UseVisualStyleBackColor = true;
            btnLB_GetModelNumber_SN.Click += new System.EventHandler(btnLB_GetModelNumber_SN_Click);
            lblLB_SetCalDueDate.BorderStyle = BorderStyle.Fixed3D;
            lblLB_SetCalDueDate.Location = new Point(603, 159);
            lblLB_SetCalDueDate.Name = "lblLB_SetCalDueDate";
            lblLB_SetCalDueDate.Size = new Size(92, 23);
            lblLB_SetCalDueDate.TabIndex = 114;
            lblLB_SetCalDueDate.Text = "-";
            lblLB_SetCalDueDate.TextAlign = ContentAlignment.MiddleCenter;
            lblLB_GetCalDueDate.BorderStyle = BorderStyle.Fixed3D;
            lblLB_GetCalDueDate.Location = new Point(505, 130);
            lblLB_GetCalDueDate.Name = "lblLB_GetCalDueDate";
            lblLB_GetCalDueDate.Size = new Size(92, 23);
            lblLB_GetCalDueDate.TabIndex = 113;
            lblLB_GetCalDueDate.Text = "-";
            lblLB_GetCalDueDate.TextAlign = ContentAlignment.MiddleCenter;
            btnLB_GetCalDueDate.Location = new Point(358, 130);
            btnLB_GetCalDueDate.Name = "btnLB_GetCalDueDate";
            btnLB_GetCalDueDate.Size = new Size(141, 23);
            btnLB_GetCalDueDate.TabIndex = 112;
            btnLB_GetCalDueDate.Text = "LB_GetCalDueDate()";
            btnLB_GetCalDueDate.UseVisualStyleBackColor = true;
            btnLB_GetCalDueDate.Click += new System.EventHandler(btnLB_GetCalDueDate_Click);
            dtLB_SetCalDueDate.CustomFormat = "MM/dd/yy";
            dtLB_SetCalDueDate.Format = DateTimePickerFormat.Custom;
            dtLB_SetCalDueDate.Location = new Point(505, 160);
            dtLB_SetCalDueDate.Name = "dtLB_SetCalDueDate";
            dtLB_SetCalDueDate.Size = new Size(92, 20);
            dtLB_SetCalDueDate.TabIndex = 111;
            btnLB_SetCalDueDate.Location = new Point(358, 159);
            btnLB_SetCalDueDate.Name = "btnLB_SetCalDueDate";
            btnLB_SetCalDueDate.Size = new Size(141, 23);
            btnLB_SetCalDueDate.TabIndex = 110;
            btnLB_SetCalDueDate.Text = "LB_SetCalDueDate()";
            btnLB_SetCalDueDate.UseVisualStyleBackColor = true;
            btnLB_SetCalDueDate.Click += new System.EventHandler(btnLB_SetCalDueDate_Click);
            lblLB_BlinkLED_SN.BorderStyle = BorderStyle.Fixed3D;
            lblLB_BlinkLED_SN.Location = new Point(505, 72);
            lblLB_BlinkLED_SN.Name = "lblLB_BlinkLED_SN";
            lblLB_BlinkLED_SN.Size = new Size(92, 23);
            lblLB_BlinkLED_SN.TabIndex = 109;
            lblLB_BlinkLED_SN.Text = "-";
            lblLB_BlinkLED_SN.TextAlign = ContentAlignment.MiddleCenter;
            lblLB_BlinkLED_Addr.BorderStyle = BorderStyle.Fixed3D;
            lblLB_BlinkLED_Addr.Location = new Point(505, 42);
            lblLB_BlinkLED_Addr.Name = "lblLB_BlinkLED_Addr";
            lblLB_BlinkLED_Addr.Size = new Size(92, 23);
            lblLB_BlinkLED_Addr.TabIndex = 108;
            lblLB_BlinkLED_Addr.Text = "-";
            lblLB_BlinkLED_Addr.TextAlign = ContentAlignment.MiddleCenter;
            lblLB_BlinkLED_Idx.BorderStyle = BorderStyle.Fixed3D;
            lblLB_BlinkLED_Idx.Location = new Point(505, 13);
            lblLB_BlinkLED_Idx.Name = "lblLB_BlinkLED_Idx";
            lblLB_BlinkLED_Idx.Size = new Size(92, 23);
            lblLB_BlinkLED_Idx.TabIndex = 107;
            lblLB_BlinkLED_Idx.Text = "-";
            lblLB_BlinkLED_Idx.TextAlign = ContentAlignment.MiddleCenter;
            lblLB_ChangeAddress.BorderStyle = BorderStyle.Fixed3D;
            lblLB_ChangeAddress.Location = new Point(249, 129);
            lblLB_ChangeAddress.Name = "lblLB_ChangeAddress";
            lblLB_ChangeAddress.Size = new Size(92, 23);
            lblLB_ChangeAddress.TabIndex = 106;
            lblLB_ChangeAddress.Text = "-";
            lblLB_ChangeAddress.TextAlign = ContentAlignment.MiddleCenter;
            lblLB_ChangeAddress.Click += new System.EventHandler(lblLB_ChangeAddress_Click);
            lblLB_SetAddress_SN.BorderStyle = BorderStyle.Fixed3D;
            lblLB_SetAddress_SN.Location = new Point(249, 100);
            lblLB_SetAddress_SN.Name = "lblLB_SetAddress_SN";
            lblLB_SetAddress_SN.Size = new Size(92, 23);
            lblLB_SetAddress_SN.TabIndex = 105;
            lblLB_SetAddress_SN.Text = "-";
            lblLB_SetAddress_SN.TextAlign = ContentAlignment.MiddleCenter;
            udLB_SetAddress_SN_Addr.Location = new Point(153, 101);
            udLB_SetAddress_SN_Addr.Maximum = new decimal(new int[] { 256, 0, 0, 0 });
            udLB_SetAddress_SN_Addr.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            udLB_SetAddress_SN_Addr.Name = "udLB_SetAddress_SN_Addr";
            udLB_SetAddress_SN_Addr.Size = new Size(92, 20);
            udLB_SetAddress_SN_Addr.TabIndex = 103;
            udLB_SetAddress_SN_Addr.TextAlign = HorizontalAlignment.Right;
            udLB_SetAddress_SN_Addr.Value = new decimal(new int[] { 1, 0, 0, 0 });
            btnLB_SetAddress_SN.Location = new Point(6, 100);
            btnLB_SetAddress_SN.Name = "btnLB_SetAddress_SN";
            btnLB_SetAddress_SN.Size = new Size(141, 23);
            btnLB_SetAddress_SN.TabIndex = 102;
            btnLB_SetAddress_SN.Text = "LB_SetAddress_SN( )";
            btnLB_SetAddress_SN.UseVisualStyleBackColor = true;
            btnLB_SetAddress_SN.Click += new System.EventHandler(btnLB_SetAddress_SN_Click);
            lblLB_SetAddress_Idx.BorderStyle = BorderStyle.Fixed3D;
            lblLB_SetAddress_Idx.Location = new Point(249, 71);
            lblLB_SetAddress_Idx.Name = "lblLB_SetAddress_Idx";
            lblLB_SetAddress_Idx.Size = new Size(92, 23);
            lblLB_SetAddress_Idx.TabIndex = 101;
            lblLB_SetAddress_Idx.Text = "-";
            lblLB_SetAddress_Idx.TextAlign = ContentAlignment.MiddleCenter;
            lblVersion.BorderStyle = BorderStyle.Fixed3D;
            lblVersion.Location = new Point(505, 101);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new Size(92, 23);
            lblVersion.TabIndex = 97;
            lblVersion.Text = "-";
            lblVersion.TextAlign = ContentAlignment.MiddleCenter;
            btnLB_GetFirmwareVersion.Location = new Point(358, 101);
            btnLB_GetFirmwareVersion.Name = "btnLB_GetFirmwareVersion";
            btnLB_GetFirmwareVersion.Size = new Size(141, 23);
            btnLB_GetFirmwareVersion.TabIndex = 96;
            btnLB_GetFirmwareVersion.Text = "LB_GetFirmwareVersion()";
            btnLB_GetFirmwareVersion.UseVisualStyleBackColor = true;
            btnLB_GetFirmwareVersion.Click += new System.EventHandler(btnLB_GetFirmwareVersion_Click);
            lblLB_GetIndex_SN.BorderStyle = BorderStyle.Fixed3D;
            lblLB_GetIndex_SN.Location = new Point(153, 187);
            lblLB_GetIndex_SN.Name = "lblLB_GetIndex_SN";
            lblLB_GetIndex_SN.Size = new Size(92, 23);
            lblLB_GetIndex_SN.TabIndex = 93;
            lblLB_GetIndex_SN.Text = "-";
            lblLB_GetIndex_SN.TextAlign = ContentAlignment.MiddleCenter;
            btnLB_GetIndex_SN.Location = new Point(6, 187);
            btnLB_GetIndex_SN.Name = "btnLB_GetIndex_SN";
            btnLB_GetIndex_SN.Size = new Size(141, 23);
            btnLB_GetIndex_SN.TabIndex = 91;
            btnLB_GetIndex_SN.Text = "LB_GetIndex_SN( )";
            btnLB_GetIndex_SN.UseVisualStyleBackColor = true;
            btnLB_GetIndex_SN.Click += new System.EventHandler(btnLB_GetIndex_SN_Click);
            lblLB_GetIndex_Addr.BorderStyle = BorderStyle.Fixed3D;
            lblLB_GetIndex_Addr.Location = new Point(153, 158);
            lblLB_GetIndex_Addr.Name = "lblLB_GetIndex_Addr";
            lblLB_GetIndex_Addr.Size = new Size(92, 23);
            lblLB_GetIndex_Addr.TabIndex = 90;
            lblLB_GetIndex_Addr.Text = "-";
            lblLB_GetIndex_Addr.TextAlign = ContentAlignment.MiddleCenter;
            btnLB_GetIndex_Addr.Location = new Point(6, 158);
            btnLB_GetIndex_Addr.Name = "btnLB_GetIndex_Addr";
            btnLB_GetIndex_Addr.Size = new Size(141, 23);
            btnLB_GetIndex_Addr.TabIndex = 86;
            btnLB_GetIndex_Addr.Text = "LB_GetIndex_Addr( )";
            btnLB_GetIndex_Addr.UseVisualStyleBackColor = true;
            btnLB_GetIndex_Addr.Click += new System.EventHandler(btnLB_GetIndex_Addr_Click);
            btnLB_BlinkLED_SN.Location = new Point(358, 72);
            btnLB_BlinkLED_SN.Name = "btnLB_BlinkLED_SN";
            btnLB_BlinkLED_SN.Size = new Size(141, 23);
            btnLB_BlinkLED_SN.TabIndex = 81;
            btnLB_BlinkLED_SN.Text = "LB_BlinkLED_SN( )";
            btnLB_BlinkLED_SN.UseVisualStyleBackColor = true;
            btnLB_BlinkLED_SN.Click += new System.EventHandler(btnLB_BlinkLED_SN_Click);
            btnLB_BlinkLED_Addr.Location = new Point(358, 42);
            btnLB_BlinkLED_Addr.Name = "btnLB_BlinkLED_Addr";
            btnLB_BlinkLED_Addr.Size = new Size(141, 23);
            btnLB_BlinkLED_Addr.TabIndex = 79;
            btnLB_BlinkLED_Addr.Text = "LB_BlinkLED_Addr( )";
            btnLB_BlinkLED_Addr.UseVisualStyleBackColor = true;
            btnLB_BlinkLED_Addr.Click += new System.EventHandler(btnLB_BlinkLED_Addr_Click);
            btnLB_BlinkLED_Idx.Location = new Point(358, 13);
            btnLB_BlinkLED_Idx.Name = "btnLB_BlinkLED_Idx";
            btnLB_BlinkLED_Idx.Size = new Size(141, 23);
            btnLB_BlinkLED_Idx.TabIndex = 77;
            btnLB_BlinkLED_Idx.Text = "LB_BlinkLED_Idx( )";
            btnLB_BlinkLED_Idx.UseVisualStyleBackColor = true;
            btnLB_BlinkLED_Idx.Click += new System.EventHandler(btnLB_BlinkLED_Idx_Click);
            lblLB_WillAddressConflict.BorderStyle = BorderStyle.Fixed3D;
            lblLB_WillAddressConflict.Location = new Point(249, 248);
            lblLB_WillAddressConflict.Name = "lblLB_WillAddressConflict";
            lblLB_WillAddressConflict.Size = new Size(94, 23);
            lblLB_WillAddressConflict.TabIndex = 73;
            lblLB_WillAddressConflict.Text = "not tested";
            lblLB_WillAddressConflict.TextAlign = ContentAlignment.MiddleCenter;
            udLB_WillAddressConflict.Location = new Point(153, 249);
            udLB_WillAddressConflict.Maximum = new decimal(new int[] { 256, 0, 0, 0 });
            udLB_WillAddressConflict.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            udLB_WillAddressConflict.Name = "udLB_WillAddressConflict";
            udLB_WillAddressConflict.Size = new Size(92, 20);
            udLB_WillAddressConflict.TabIndex = 72;
            udLB_WillAddressConflict.TextAlign = HorizontalAlignment.Right;
            udLB_WillAddressConflict.Value = new decimal(new int[] { 1, 0, 0, 0 });
            btnLB_WillAddressConflict.Location = new Point(6, 248);
            btnLB_WillAddressConflict.Name = "btnLB_WillAddressConflict";
            btnLB_WillAddressConflict.Size = new Size(141, 23);
            btnLB_WillAddressConflict.TabIndex = 71;
            btnLB_WillAddressConflict.Text = "LB_WillAddressConflict( )";
            btnLB_WillAddressConflict.UseVisualStyleBackColor = true;
            btnLB_WillAddressConflict.Click += new System.EventHandler(btnLB_WillAddressConflict_Click);
            lblLB_AddressConflictExists.BorderStyle = BorderStyle.Fixed3D;
            lblLB_AddressConflictExists.Location = new Point(153, 219);
            lblLB_AddressConflictExists.Name = "lblLB_AddressConflictExists";
            lblLB_AddressConflictExists.Size = new Size(92, 23);
            lblLB_AddressConflictExists.TabIndex = 70;
            lblLB_AddressConflictExists.Text = "not tested";
            lblLB_AddressConflictExists.TextAlign = ContentAlignment.MiddleCenter;
            btnLB_AddressConflictExists.Location = new Point(6, 219);
            btnLB_AddressConflictExists.Name = "btnLB_AddressConflictExists";
            btnLB_AddressConflictExists.Size = new Size(141, 23);
            btnLB_AddressConflictExists.TabIndex = 69;
            btnLB_AddressConflictExists.Text = "LB_AddressConflictExists( )";
            btnLB_AddressConflictExists.UseVisualStyleBackColor = true;
            btnLB_AddressConflictExists.Click += new System.EventHandler(btnLB_AddressConflictExists_Click);
            udLB_ChangeAddress_NewAddress.Location = new Point(153, 130);
            udLB_ChangeAddress_NewAddress.Maximum = new decimal(new int[] { 256, 0, 0, 0 });
            udLB_ChangeAddress_NewAddress.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            udLB_ChangeAddress_NewAddress.Name = "udLB_ChangeAddress_NewAddress";
            udLB_ChangeAddress_NewAddress.Size = new Size(92, 20);
            udLB_ChangeAddress_NewAddress.TabIndex = 66;
            udLB_ChangeAddress_NewAddress.TextAlign = HorizontalAlignment.Right;
            udLB_ChangeAddress_NewAddress.Value = new decimal(new int[] { 1, 0, 0, 0 });
            btnLB_ChangeAddress.Location = new Point(6, 129);
            btnLB_ChangeAddress.Name = "btnLB_ChangeAddress";
            btnLB_ChangeAddress.Size = new Size(141, 23);
            btnLB_ChangeAddress.TabIndex = 64;
            btnLB_ChangeAddress.Text = "LB_ChangeAddress";
            btnLB_ChangeAddress.UseVisualStyleBackColor = true;
            btnLB_ChangeAddress.Click += new System.EventHandler(btnLB_ChangeAddress_Click);
            udLB_SetAddress_Idx_Address.Location = new Point(153, 72);
            udLB_SetAddress_Idx_Address.Maximum = new decimal(new int[] { 256, 0, 0, 0 });
            udLB_SetAddress_Idx_Address.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            udLB_SetAddress_Idx_Address.Name = "udLB_SetAddress_Idx_Address";
            udLB_SetAddress_Idx_Address.Size = new Size(92, 20);
            udLB_SetAddress_Idx_Address.TabIndex = 61;
            udLB_SetAddress_Idx_Address.TextAlign = HorizontalAlignment.Right;
            udLB_SetAddress_Idx_Address.Value = new decimal(new int[] { 1, 0, 0, 0 });
            btnLB_SetAddress_Idx.Location = new Point(6, 71);
            btnLB_SetAddress_Idx.Name = "btnLB_SetAddress_Idx";
            btnLB_SetAddress_Idx.Size = new Size(141, 23);
            btnLB_SetAddress_Idx.TabIndex = 59;
            btnLB_SetAddress_Idx.Text = "LB_SetAddress_Idx( )";
            btnLB_SetAddress_Idx.UseVisualStyleBackColor = true;
            btnLB_SetAddress_Idx.Click += new System.EventHandler(btnLB_SetAddress_Idx_Click);
            lblLB_GetAddress_Idx.BorderStyle = BorderStyle.Fixed3D;
            lblLB_GetAddress_Idx.Location = new Point(153, 13);
            lblLB_GetAddress_Idx.Name = "lblLB_GetAddress_Idx";
            lblLB_GetAddress_Idx.Size = new Size(92, 23);
            lblLB_GetAddress_Idx.TabIndex = 58;
            lblLB_GetAddress_Idx.Text = "-";
            lblLB_GetAddress_Idx.TextAlign = ContentAlignment.MiddleCenter;
            btnLB_GetAddress_Idx.Location = new Point(6, 13);
            btnLB_GetAddress_Idx.Name = "btnLB_GetAddress_Idx";
            btnLB_GetAddress_Idx.Size = new Size(141, 23);
            btnLB_GetAddress_Idx.TabIndex = 56;
            btnLB_GetAddress_Idx.Text = "LB_GetAddress_Idx( )";
            btnLB_GetAddress_Idx.UseVisualStyleBackColor = true;
            btnLB_GetAddress_Idx.Click += new System.EventHandler(btnLB_GetAddress_Idx_Click);
            lblLB_GetAddress_SN.BorderStyle = BorderStyle.Fixed3D;
            lblLB_GetAddress_SN.Location = new Point(153, 42);
            lblLB_GetAddress_SN.Name = "lblLB_GetAddress_SN";
            lblLB_GetAddress_SN.Size = new Size(92, 23);
            lblLB_GetAddress_SN.TabIndex = 55;
            lblLB_GetAddress_SN.Text = "-";
            lblLB_GetAddress_SN.TextAlign = ContentAlignment.MiddleCenter;
            btnLB_GetAddress_SN.Location = new Point(6, 42);
            btnLB_GetAddress_SN.Name = "btnLB_GetAddress_SN";
            btnLB_GetAddress_SN.Size = new Size(141, 23);
            btnLB_GetAddress_SN.TabIndex = 53;
            btnLB_GetAddress_SN.Text = "LB_GetAddress_SN( )";
            btnLB_GetAddress_SN.UseVisualStyleBackColor = true;
            btnLB_GetAddress_SN.Click += new System.EventHandler(btnLB_GetAddress_SN_Click);
            // tabInitCW
            this.tabInitCW.Controls.Add(this.label77);
            this.tabInitCW.Controls.Add(this.label78);
            this.tabInitCW.Controls.Add(this.label79);
            this.tabInitCW.Controls.Add(this.label80);
            this.tabInitCW.Controls.Add(this.label81);
            this.tabInitCW.Controls.Add(this.lblBurstMin);
            this.tabInitCW.Controls.Add(this.chkBurstTrigExt);
            this.tabInitCW.Controls.Add(this.lblBurstAvg);
            this.tabInitCW.Controls.Add(this.udBurstTime);
            this.tabInitCW.Controls.Add(this.udBurstDelay);
            this.tabInitCW.Controls.Add(this.lblBurstPeak);
            this.tabInitCW.Controls.Add(this.button49);
            this.tabInitCW.Controls.Add(this.lblLB_GetAverages);
            this.tabInitCW.Controls.Add(this.lblLB_SetFrequency);
            this.tabInitCW.Controls.Add(this.ckPulsePF);
            this.tabInitCW.Controls.Add(this.ckCWPF);
            this.tabInitCW.Controls.Add(this.cboLB_SetMeasurementPowerUnits);
            this.tabInitCW.Controls.Add(this.label2);
            this.tabInitCW.Controls.Add(this.lblLB_GetMeasurementPowerUnits);
            this.tabInitCW.Controls.Add(this.btnLB_GetMeasurementPowerUnits);
            this.tabInitCW.Controls.Add(this.lblLB_SetMeasurementPowerUnits);
            this.tabInitCW.Controls.Add(this.btnLB_SetMeasurementPowerUnits);
            this.tabInitCW.Controls.Add(this.label3);
            this.tabInitCW.Controls.Add(this.label4);
            this.tabInitCW.Controls.Add(this.txtLB_GetAverages);
            this.tabInitCW.Controls.Add(this.txtLB_SetAverages);
            this.tabInitCW.Controls.Add(this.btnLB_GetAverages);
            this.tabInitCW.Controls.Add(this.lblLB_SetAverages);
            this.tabInitCW.Controls.Add(this.btnLB_SetAverages);
            this.tabInitCW.Controls.Add(this.label6);
            this.tabInitCW.Controls.Add(this.label5);
            this.tabInitCW.Controls.Add(this.txtLB_GetFrequency);
            this.tabInitCW.Controls.Add(this.txtLB_SetFrequency);
            this.tabInitCW.Controls.Add(this.lblLB_GetFrequency);
            this.tabInitCW.Controls.Add(this.btnLB_GetFrequency);
            this.tabInitCW.Controls.Add(this.btnLB_SetFrequency);
            this.tabInitCW.Controls.Add(this.cbLB_MeasurePulse);
            this.tabInitCW.Controls.Add(this.lblLB_MeasurePulse);
            this.tabInitCW.Controls.Add(this.btnLB_MeasurePulse);
            this.tabInitCW.Controls.Add(this.cbLB_MeasureCW);
            this.tabInitCW.Controls.Add(this.lblLB_MeasureCW);
            this.tabInitCW.Controls.Add(this.btnLB_MeasureCW);
            this.tabInitCW.Controls.Add(this.lblLB_InitializeSensor_SN);
            this.tabInitCW.Controls.Add(this.lblLB_InitializeSensor_Addr);
            this.tabInitCW.Controls.Add(this.lblLB_InitializeSensor_Idx);
            this.tabInitCW.Controls.Add(this.btnLB_InitializeSensor_SN);
            this.tabInitCW.Controls.Add(this.btnLB_InitializeSensor_Addr);
            this.tabInitCW.Controls.Add(this.btnLB_InitializeSensor_Idx);
            this.tabInitCW.Location = new System.Drawing.Point(4, 22);
            this.tabInitCW.Name = "tabInitCW";
            this.tabInitCW.Padding = new System.Windows.Forms.Padding(3);
            this.tabInitCW.Size = new System.Drawing.Size(935, 444);
            this.tabInitCW.TabIndex = 1;
            this.tabInitCW.Text = "Init, CW && Pulse Mod";
            this.tabInitCW.UseVisualStyleBackColor = true;
            // label77
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(751, 219);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(54, 13);
            this.label77.TabIndex = 196;
            this.label77.Text = "Min (dBm)";
            // label78
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(661, 219);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(56, 13);
            this.label78.TabIndex = 195;
            this.label78.Text = "Avg (dBm)";
            // label79
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(569, 219);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(62, 13);
            this.label79.TabIndex = 194;
            this.label79.Text = "Peak (dBm)";
            // label80
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(635, 173);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(62, 13);
            this.label80.TabIndex = 193;
            this.label80.Text = "Time (usec)";
            // label81
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(556, 173);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(66, 13);
            this.label81.TabIndex = 192;
            this.label81.Text = "Delay (usec)";
            // lblBurstMin
            this.lblBurstMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBurstMin.Location = new System.Drawing.Point(737, 235);
            this.lblBurstMin.Name = "lblBurstMin";
            this.lblBurstMin.Size = new System.Drawing.Size(83, 23);
            this.lblBurstMin.TabIndex = 191;
            this.lblBurstMin.Text = "-";
            this.lblBurstMin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // chkBurstTrigExt
            this.chkBurstTrigExt.AutoSize = true;
            this.chkBurstTrigExt.Location = new System.Drawing.Point(720, 193);
            this.chkBurstTrigExt.Name = "chkBurstTrigExt";
            this.chkBurstTrigExt.Size = new System.Drawing.Size(100, 17);
            this.chkBurstTrigExt.TabIndex = 190;
            this.chkBurstTrigExt.Text = "External Trigger";
            this.chkBurstTrigExt.UseVisualStyleBackColor = true;
            // lblBurstAvg
            this.lblBurstAvg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBurstAvg.Location = new System.Drawing.Point(648, 235);
            this.lblBurstAvg.Name = "lblBurstAvg";
            this.lblBurstAvg.Size = new System.Drawing.Size(83, 23);
            this.lblBurstAvg.TabIndex = 189;
            this.lblBurstAvg.Text = "-";
            this.lblBurstAvg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // udBurstTime
            this.udBurstTime.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udBurstTime.Location = new System.Drawing.Point(633, 191);
            this.udBurstTime.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.udBurstTime.Name = "udBurstTime";
            this.udBurstTime.Size = new System.Drawing.Size(68, 20);
            this.udBurstTime.TabIndex = 188;
            this.udBurstTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udBurstTime.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // udBurstDelay
            this.udBurstDelay.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udBurstDelay.Location = new System.Drawing.Point(559, 191);
            this.udBurstDelay.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.udBurstDelay.Name = "udBurstDelay";
            this.udBurstDelay.Size = new System.Drawing.Size(68, 20);
            this.udBurstDelay.TabIndex = 187;
            this.udBurstDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udBurstDelay.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // lblBurstPeak
            this.lblBurstPeak.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBurstPeak.Location = new System.Drawing.Point(559, 235);
            this.lblBurstPeak.Name = "lblBurstPeak";
            this.lblBurstPeak.Size = new System.Drawing.Size(83, 23);
            this.lblBurstPeak.TabIndex = 186;
            this.lblBurstPeak.Text = "-";
            this.lblBurstPeak.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // button49
            this.button49.Location = new System.Drawing.Point(410, 190);
            this.button49.Name = "button49";
            this.button49.Size = new System.Drawing.Size(141, 23);
            this.button49.TabIndex = 185;
            this.button49.Text = "LB_MeasureBurst_DBM( )";
            this.button49.UseVisualStyleBackColor = true;
            this.button49.Click += new System.EventHandler(this.button49_Click);
            // lblLB_GetAverages
            this.lblLB_GetAverages.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_GetAverages.Location = new System.Drawing.Point(310, 304);
            this.lblLB_GetAverages.Name = "lblLB_GetAverages";
            this.lblLB_GetAverages.Size = new System.Drawing.Size(92, 23);
            this.lblLB_GetAverages.TabIndex = 135;
            this.lblLB_GetAverages.Text = "-";
            this.lblLB_GetAverages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblLB_SetFrequency
            this.lblLB_SetFrequency.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_SetFrequency.Location = new System.Drawing.Point(310, 111);
            this.lblLB_SetFrequency.Name = "lblLB_SetFrequency";
            this.lblLB_SetFrequency.Size = new System.Drawing.Size(92, 23);
            this.lblLB_SetFrequency.TabIndex = 134;
            this.lblLB_SetFrequency.Text = "-";
            this.lblLB_SetFrequency.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // ckPulsePF
            this.ckPulsePF.AutoSize = true;
            this.ckPulsePF.Location = new System.Drawing.Point(557, 75);
            this.ckPulsePF.Name = "ckPulsePF";
            this.ckPulsePF.Size = new System.Drawing.Size(68, 17);
            this.ckPulsePF.TabIndex = 133;
            this.ckPulsePF.Text = "Pass Fail";
            this.ckPulsePF.UseVisualStyleBackColor = true;
            // ckCWPF
            this.ckCWPF.AutoSize = true;
            this.ckCWPF.Location = new System.Drawing.Point(557, 19);
            this.ckCWPF.Name = "ckCWPF";
            this.ckCWPF.Size = new System.Drawing.Size(68, 17);
            this.ckCWPF.TabIndex = 132;
            this.ckCWPF.Text = "Pass Fail";
            this.ckCWPF.UseVisualStyleBackColor = true;
            // cboLB_SetMeasurementPowerUnits
            this.cboLB_SetMeasurementPowerUnits.FormattingEnabled = true;
            this.cboLB_SetMeasurementPowerUnits.Items.AddRange(new object[] {
            "DBM = 0",
            "DBW = 1",
            "DBKW = 2",
            "DBUV = 3",
            "W = 4",
            "V = 5",
            "DBREL = 6"});
            this.cboLB_SetMeasurementPowerUnits.Location = new System.Drawing.Point(153, 190);
            this.cboLB_SetMeasurementPowerUnits.Name = "cboLB_SetMeasurementPowerUnits";
            this.cboLB_SetMeasurementPowerUnits.Size = new System.Drawing.Size(151, 21);
            this.cboLB_SetMeasurementPowerUnits.TabIndex = 131;
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(190, 174);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 130;
            this.label2.Text = "Power Units";
            // lblLB_GetMeasurementPowerUnits
            this.lblLB_GetMeasurementPowerUnits.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_GetMeasurementPowerUnits.Location = new System.Drawing.Point(153, 228);
            this.lblLB_GetMeasurementPowerUnits.Name = "lblLB_GetMeasurementPowerUnits";
            this.lblLB_GetMeasurementPowerUnits.Size = new System.Drawing.Size(151, 23);
            this.lblLB_GetMeasurementPowerUnits.TabIndex = 129;
            this.lblLB_GetMeasurementPowerUnits.Text = "-";
            this.lblLB_GetMeasurementPowerUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // btnLB_GetMeasurementPowerUnits
            this.btnLB_GetMeasurementPowerUnits.Location = new System.Drawing.Point(6, 228);
            this.btnLB_GetMeasurementPowerUnits.Name = "btnLB_GetMeasurementPowerUnits";
            this.btnLB_GetMeasurementPowerUnits.Size = new System.Drawing.Size(141, 23);
            this.btnLB_GetMeasurementPowerUnits.TabIndex = 128;
            this.btnLB_GetMeasurementPowerUnits.Text = "GetMeasPowerUnits";
            this.btnLB_GetMeasurementPowerUnits.UseVisualStyleBackColor = true;
            this.btnLB_GetMeasurementPowerUnits.Click += new System.EventHandler(this.btnLB_GetMeasurementPowerUnits_Click);
            // lblLB_SetMeasurementPowerUnits
            this.lblLB_SetMeasurementPowerUnits.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_SetMeasurementPowerUnits.Location = new System.Drawing.Point(310, 189);
            this.lblLB_SetMeasurementPowerUnits.Name = "lblLB_SetMeasurementPowerUnits";
            this.lblLB_SetMeasurementPowerUnits.Size = new System.Drawing.Size(92, 23);
            this.lblLB_SetMeasurementPowerUnits.TabIndex = 127;
            this.lblLB_SetMeasurementPowerUnits.Text = "-";
            this.lblLB_SetMeasurementPowerUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // btnLB_SetMeasurementPowerUnits
            this.btnLB_SetMeasurementPowerUnits.Location = new System.Drawing.Point(6, 189);
            this.btnLB_SetMeasurementPowerUnits.Name = "btnLB_SetMeasurementPowerUnits";
            this.btnLB_SetMeasurementPowerUnits.Size = new System.Drawing.Size(141, 23);
            this.btnLB_SetMeasurementPowerUnits.TabIndex = 126;
            this.btnLB_SetMeasurementPowerUnits.Text = "SetMeasPowerUnits";
            this.btnLB_SetMeasurementPowerUnits.UseVisualStyleBackColor = true;
            this.btnLB_SetMeasurementPowerUnits.Click += new System.EventHandler(this.btnLB_SetMeasurementPowerUnits_Click);
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(202, 290);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 125;
            this.label3.Text = "Averages";
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(202, 251);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 124;
            this.label4.Text = "Averages";
            // txtLB_GetAverages
            this.txtLB_GetAverages.Location = new System.Drawing.Point(153, 306);
            this.txtLB_GetAverages.Name = "txtLB_GetAverages";
            this.txtLB_GetAverages.Size = new System.Drawing.Size(151, 20);
            this.txtLB_GetAverages.TabIndex = 123;
            this.txtLB_GetAverages.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // txtLB_SetAverages
            this.txtLB_SetAverages.Location = new System.Drawing.Point(153, 267);
            this.txtLB_SetAverages.Name = "txtLB_SetAverages";
            this.txtLB_SetAverages.Size = new System.Drawing.Size(151, 20);
            this.txtLB_SetAverages.TabIndex = 122;
            this.txtLB_SetAverages.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // btnLB_GetAverages
            this.btnLB_GetAverages.Location = new System.Drawing.Point(6, 304);
            this.btnLB_GetAverages.Name = "btnLB_GetAverages";
            this.btnLB_GetAverages.Size = new System.Drawing.Size(141, 23);
            this.btnLB_GetAverages.TabIndex = 121;
            this.btnLB_GetAverages.Text = "LB_GetAverages( )";
            this.btnLB_GetAverages.UseVisualStyleBackColor = true;
            this.btnLB_GetAverages.Click += new System.EventHandler(this.btnLB_GetAverages_Click);
            // lblLB_SetAverages
            this.lblLB_SetAverages.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_SetAverages.Location = new System.Drawing.Point(310, 265);
            this.lblLB_SetAverages.Name = "lblLB_SetAverages";
            this.lblLB_SetAverages.Size = new System.Drawing.Size(92, 23);
            this.lblLB_SetAverages.TabIndex = 120;
            this.lblLB_SetAverages.Text = "-";
            this.lblLB_SetAverages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // btnLB_SetAverages
            this.btnLB_SetAverages.Location = new System.Drawing.Point(6, 267);
            this.btnLB_SetAverages.Name = "btnLB_SetAverages";
            this.btnLB_SetAverages.Size = new System.Drawing.Size(141, 23);
            this.btnLB_SetAverages.TabIndex = 119;
            this.btnLB_SetAverages.Text = "LB_SetAverages( )";
            this.btnLB_SetAverages.UseVisualStyleBackColor = true;
            this.btnLB_SetAverages.Click += new System.EventHandler(this.btnLB_SetAverages_Click);
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(188, 137);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 13);
            this.label6.TabIndex = 118;
            this.label6.Text = "Frequency (Hz)";
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(188, 94);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 13);
            this.label5.TabIndex = 117;
            this.label5.Text = "Frequency (Hz)";
            // txtLB_GetFrequency
            this.txtLB_GetFrequency.Location = new System.Drawing.Point(153, 151);
            this.txtLB_GetFrequency.Name = "txtLB_GetFrequency";
            this.txtLB_GetFrequency.Size = new System.Drawing.Size(151, 20);
            this.txtLB_GetFrequency.TabIndex = 116;
            this.txtLB_GetFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // txtLB_SetFrequency
            this.txtLB_SetFrequency.Location = new System.Drawing.Point(153, 113);
            this.txtLB_SetFrequency.Name = "txtLB_SetFrequency";
            this.txtLB_SetFrequency.Size = new System.Drawing.Size(151, 20);
            this.txtLB_SetFrequency.TabIndex = 115;
            this.txtLB_SetFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // lblLB_GetFrequency
            this.lblLB_GetFrequency.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_GetFrequency.Location = new System.Drawing.Point(310, 150);
            this.lblLB_GetFrequency.Name = "lblLB_GetFrequency";
            this.lblLB_GetFrequency.Size = new System.Drawing.Size(92, 23);
            this.lblLB_GetFrequency.TabIndex = 114;
            this.lblLB_GetFrequency.Text = "-";
            this.lblLB_GetFrequency.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // btnLB_GetFrequency
            this.btnLB_GetFrequency.Location = new System.Drawing.Point(6, 150);
            this.btnLB_GetFrequency.Name = "btnLB_GetFrequency";
            this.btnLB_GetFrequency.Size = new System.Drawing.Size(141, 23);
            this.btnLB_GetFrequency.TabIndex = 113;
            this.btnLB_GetFrequency.Text = "LB_GetFrequency( )";
            this.btnLB_GetFrequency.UseVisualStyleBackColor = true;
            this.btnLB_GetFrequency.Click += new System.EventHandler(this.btnLB_GetFrequency_Click);
            // btnLB_SetFrequency
            this.btnLB_SetFrequency.Location = new System.Drawing.Point(6, 110);
            this.btnLB_SetFrequency.Name = "btnLB_SetFrequency";
            this.btnLB_SetFrequency.Size = new System.Drawing.Size(141, 23);
            this.btnLB_SetFrequency.TabIndex = 112;
            this.btnLB_SetFrequency.Text = "LB_SetFrequency( )";
            this.btnLB_SetFrequency.UseVisualStyleBackColor = true;
            this.btnLB_SetFrequency.Click += new System.EventHandler(this.btnLB_SetFrequency_Click);
            // cbLB_MeasurePulse
            this.cbLB_MeasurePulse.AutoSize = true;
            this.cbLB_MeasurePulse.Location = new System.Drawing.Point(631, 77);
            this.cbLB_MeasurePulse.Name = "cbLB_MeasurePulse";
            this.cbLB_MeasurePulse.Size = new System.Drawing.Size(48, 17);
            this.cbLB_MeasurePulse.TabIndex = 111;
            this.cbLB_MeasurePulse.Text = "Cont";
            this.cbLB_MeasurePulse.UseVisualStyleBackColor = true;
            this.cbLB_MeasurePulse.CheckedChanged += new System.EventHandler(this.cbLB_MeasurePulse_CheckedChanged);
            // lblLB_MeasurePulse
            this.lblLB_MeasurePulse.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_MeasurePulse.Location = new System.Drawing.Point(410, 102);
            this.lblLB_MeasurePulse.Name = "lblLB_MeasurePulse";
            this.lblLB_MeasurePulse.Size = new System.Drawing.Size(468, 58);
            this.lblLB_MeasurePulse.TabIndex = 110;
            this.lblLB_MeasurePulse.Text = "-";
            this.lblLB_MeasurePulse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // btnLB_MeasurePulse
            this.btnLB_MeasurePulse.Location = new System.Drawing.Point(410, 71);
            this.btnLB_MeasurePulse.Name = "btnLB_MeasurePulse";
            this.btnLB_MeasurePulse.Size = new System.Drawing.Size(141, 23);
            this.btnLB_MeasurePulse.TabIndex = 109;
            this.btnLB_MeasurePulse.Text = "LB_MeasurePulse( )";
            this.btnLB_MeasurePulse.UseVisualStyleBackColor = true;
            this.btnLB_MeasurePulse.Click += new System.EventHandler(this.btnLB_MeasurePulse_Click);
            // cbLB_MeasureCW
            this.cbLB_MeasureCW.AutoSize = true;
            this.cbLB_MeasureCW.Location = new System.Drawing.Point(631, 19);
            this.cbLB_MeasureCW.Name = "cbLB_MeasureCW";
            this.cbLB_MeasureCW.Size = new System.Drawing.Size(48, 17);
            this.cbLB_MeasureCW.TabIndex = 108;
            this.cbLB_MeasureCW.Text = "Cont";
            this.cbLB_MeasureCW.UseVisualStyleBackColor = true;
            this.cbLB_MeasureCW.CheckedChanged += new System.EventHandler(this.cbLB_MeasureCW_CheckedChanged);
            // lblLB_MeasureCW
            this.lblLB_MeasureCW.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_MeasureCW.Location = new System.Drawing.Point(410, 42);
            this.lblLB_MeasureCW.Name = "lblLB_MeasureCW";
            this.lblLB_MeasureCW.Size = new System.Drawing.Size(468, 23);
            this.lblLB_MeasureCW.TabIndex = 107;
            this.lblLB_MeasureCW.Text = "-";
            this.lblLB_MeasureCW.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // btnLB_MeasureCW
            this.btnLB_MeasureCW.Location = new System.Drawing.Point(410, 13);
            this.btnLB_MeasureCW.Name = "btnLB_MeasureCW";
            this.btnLB_MeasureCW.Size = new System.Drawing.Size(141, 23);
            this.btnLB_MeasureCW.TabIndex = 106;
            this.btnLB_MeasureCW.Text = "LB_MeasureCW( )";
            this.btnLB_MeasureCW.UseVisualStyleBackColor = true;
            this.btnLB_MeasureCW.Click += new System.EventHandler(this.btnLB_MeasureCW_Click);
            // lblLB_InitializeSensor_SN
            this.lblLB_InitializeSensor_SN.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_InitializeSensor_SN.Location = new System.Drawing.Point(153, 71);
            this.lblLB_InitializeSensor_SN.Name = "lblLB_InitializeSensor_SN";
            this.lblLB_InitializeSensor_SN.Size = new System.Drawing.Size(92, 23);
            this.lblLB_InitializeSensor_SN.TabIndex = 61;
            this.lblLB_InitializeSensor_SN.Text = "-";
            this.lblLB_InitializeSensor_SN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblLB_InitializeSensor_Addr
            this.lblLB_InitializeSensor_Addr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_InitializeSensor_Addr.Location = new System.Drawing.Point(153, 42);
            this.lblLB_InitializeSensor_Addr.Name = "lblLB_InitializeSensor_Addr";
            this.lblLB_InitializeSensor_Addr.Size = new System.Drawing.Size(92, 23);
            this.lblLB_InitializeSensor_Addr.TabIndex = 60;
            this.lblLB_InitializeSensor_Addr.Text = "-";
            this.lblLB_InitializeSensor_Addr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblLB_InitializeSensor_Idx
            this.lblLB_InitializeSensor_Idx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_InitializeSensor_Idx.Location = new System.Drawing.Point(153, 13);
            this.lblLB_InitializeSensor_Idx.Name = "lblLB_InitializeSensor_Idx";
            this.lblLB_InitializeSensor_Idx.Size = new System.Drawing.Size(92, 23);
            this.lblLB_InitializeSensor_Idx.TabIndex = 59;
            this.lblLB_InitializeSensor_Idx.Text = "-";
            this.lblLB_InitializeSensor_Idx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // btnLB_InitializeSensor_SN
            this.btnLB_InitializeSensor_SN.Location = new System.Drawing.Point(6, 71);
            this.btnLB_InitializeSensor_SN.Name = "btnLB_InitializeSensor_SN";
            this.btnLB_InitializeSensor_SN.Size = new System.Drawing.Size(141, 23);
            this.btnLB_InitializeSensor_SN.TabIndex = 57;
            this.btnLB_InitializeSensor_SN.Text = "LB_InitializeSensor_SN( )";
            this.btnLB_InitializeSensor_SN.UseVisualStyleBackColor = true;
            this.btnLB_InitializeSensor_SN.Click += new System.EventHandler(this.btnLB_InitializeSensor_SN_Click);
            // btnLB_InitializeSensor_Addr
            this.btnLB_InitializeSensor_Addr.Location = new System.Drawing.Point(6, 42);
            this.btnLB_InitializeSensor_Addr.Name = "btnLB_InitializeSensor_Addr";
            this.btnLB_InitializeSensor_Addr.Size = new System.Drawing.Size(141, 23);
            this.btnLB_InitializeSensor_Addr.TabIndex = 55;
            this.btnLB_InitializeSensor_Addr.Text = "LB_InitializeSensor_Addr( )";
            this.btnLB_InitializeSensor_Addr.UseVisualStyleBackColor = true;
            this.btnLB_InitializeSensor_Addr.Click += new System.EventHandler(this.btnLB_InitializeSensor_Addr_Click);
            // btnLB_InitializeSensor_Idx
            this.btnLB_InitializeSensor_Idx.Location = new System.Drawing.Point(6, 13);
            this.btnLB_InitializeSensor_Idx.Name = "btnLB_InitializeSensor_Idx";
            this.btnLB_InitializeSensor_Idx.Size = new System.Drawing.Size(141, 23);
            this.btnLB_InitializeSensor_Idx.TabIndex = 53;
            this.btnLB_InitializeSensor_Idx.Text = "LB_InitializeSensor_Idx( )";
            this.btnLB_InitializeSensor_Idx.UseVisualStyleBackColor = true;
            this.btnLB_InitializeSensor_Idx.Click += new System.EventHandler(this.btnLB_InitializeSensor_Idx_Click);
            // tabMeasSettings_1
            this.tabMeasSettings_1.Controls.Add(this.lblLB_SetResponse);
            this.tabMeasSettings_1.Controls.Add(this.lblLB_SetPulseReference);
            this.tabMeasSettings_1.Controls.Add(this.cboLB_SetResponseEnabled);
            this.tabMeasSettings_1.Controls.Add(this.lblLB_SetResponseEnabled);
            this.tabMeasSettings_1.Controls.Add(this.lblLB_GetResponseEnabled);
            this.tabMeasSettings_1.Controls.Add(this.btnLB_GetResponseEnabled);
            this.tabMeasSettings_1.Controls.Add(this.btnLB_SetResponseEnabled);
            this.tabMeasSettings_1.Controls.Add(this.btnLB_SetResponse);
            this.tabMeasSettings_1.Controls.Add(this.btnLB_SetPulseReference);
            this.tabMeasSettings_1.Controls.Add(this.btnLB_GetCWReference);
            this.tabMeasSettings_1.Controls.Add(this.lblLB_GetCWReference);
            this.tabMeasSettings_1.Controls.Add(this.btnLB_SetCWReference);
            this.tabMeasSettings_1.Controls.Add(this.lblLB_SetCWReference);
            this.tabMeasSettings_1.Controls.Add(this.udLB_SetCWReference);
            this.tabMeasSettings_1.Controls.Add(this.btnLB_GetOffset);
            this.tabMeasSettings_1.Controls.Add(this.lblLB_GetOffset);
            this.tabMeasSettings_1.Controls.Add(this.btnLB_SetOffset);
            this.tabMeasSettings_1.Controls.Add(this.lblLB_SetOffset);
            this.tabMeasSettings_1.Controls.Add(this.udLB_SetOffset);
            this.tabMeasSettings_1.Controls.Add(this.cboLB_SetOffsetEnabled);
            this.tabMeasSettings_1.Controls.Add(this.lblLB_SetOffsetEnabled);
            this.tabMeasSettings_1.Controls.Add(this.lblLB_GetOffsetEnabled);
            this.tabMeasSettings_1.Controls.Add(this.btnLB_GetOffsetEnabled);
            this.tabMeasSettings_1.Controls.Add(this.btnLB_SetOffsetEnabled);
            this.tabMeasSettings_1.Controls.Add(this.btnGetDutyCyclePerCent);
            this.tabMeasSettings_1.Controls.Add(this.lblGetDutyCyclePerCent);
            this.tabMeasSettings_1.Controls.Add(this.cboSetDutyCycleEnabled);
            this.tabMeasSettings_1.Controls.Add(this.lblSetDutyCycleEnabled);
            this.tabMeasSettings_1.Controls.Add(this.lblGetDutyCycleEnabled);
            this.tabMeasSettings_1.Controls.Add(this.btnGetDutyCycleEnabled);
            this.tabMeasSettings_1.Controls.Add(this.btnSetDutyCycleEnabled);
            this.tabMeasSettings_1.Controls.Add(this.btnSetDutyCyclePerCent);
            this.tabMeasSettings_1.Controls.Add(this.lblSetDutyCyclePerCent);
            this.tabMeasSettings_1.Controls.Add(this.udSetDutyCyclePerCent);
            this.tabMeasSettings_1.Controls.Add(this.btnLB_GetPulseCriteria);
            this.tabMeasSettings_1.Controls.Add(this.lblLB_GetPulseCriteria);
            this.tabMeasSettings_1.Controls.Add(this.btnLB_SetPulseCriteria);
            this.tabMeasSettings_1.Controls.Add(this.lblLB_SetPulseCriteria);
            this.tabMeasSettings_1.Controls.Add(this.udLB_SetPulseCriteria);
            this.tabMeasSettings_1.Controls.Add(this.cboSetAutoPulseEnabled);
            this.tabMeasSettings_1.Controls.Add(this.lblSetAutoPulseEnabled);
            this.tabMeasSettings_1.Controls.Add(this.lblGetAutoPulseEnabled);
            this.tabMeasSettings_1.Controls.Add(this.btnGetAutoPulseEnabled);
            this.tabMeasSettings_1.Controls.Add(this.btnSetAutoPulseEnabled);
            this.tabMeasSettings_1.Controls.Add(this.cboLB_SetAntiAliasing);
            this.tabMeasSettings_1.Controls.Add(this.lblLB_SetAntiAliasing);
            this.tabMeasSettings_1.Controls.Add(this.lblLB_GetAntiAliasing);
            this.tabMeasSettings_1.Controls.Add(this.btnLB_GetAntiAliasing);
            this.tabMeasSettings_1.Controls.Add(this.btnLB_SetAntiAliasing);
            this.tabMeasSettings_1.Location = new System.Drawing.Point(4, 22);
            this.tabMeasSettings_1.Name = "tabMeasSettings_1";
            this.tabMeasSettings_1.Size = new System.Drawing.Size(935, 444);
            this.tabMeasSettings_1.TabIndex = 3;
            this.tabMeasSettings_1.Text = "Meas Criteria & Offsets";
            this.tabMeasSettings_1.UseVisualStyleBackColor = true;
            // lblLB_SetResponse
            this.lblLB_SetResponse.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_SetResponse.Location = new System.Drawing.Point(559, 273);
            this.lblLB_SetResponse.Name = "lblLB_SetResponse";
            this.lblLB_SetResponse.Size = new System.Drawing.Size(161, 23);
            this.lblLB_SetResponse.TabIndex = 222;
            this.lblLB_SetResponse.Text = "-";
            this.lblLB_SetResponse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblLB_SetPulseReference
            this.lblLB_SetPulseReference.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_SetPulseReference.Location = new System.Drawing.Point(559, 190);
            this.lblLB_SetPulseReference.Name = "lblLB_SetPulseReference";
            this.lblLB_SetPulseReference.Size = new System.Drawing.Size(161, 23);
            this.lblLB_SetPulseReference.TabIndex = 221;
            this.lblLB_SetPulseReference.Text = "-";
            this.lblLB_SetPulseReference.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // cboLB_SetResponseEnabled
            this.cboLB_SetResponseEnabled.FormattingEnabled = true;
            this.cboLB_SetResponseEnabled.Items.AddRange(new object[] {
            "ST_OFF",
            "ST_ON"});
            this.cboLB_SetResponseEnabled.Location = new System.Drawing.Point(532, 220);
            this.cboLB_SetResponseEnabled.Name = "cboLB_SetResponseEnabled";
            this.cboLB_SetResponseEnabled.Size = new System.Drawing.Size(92, 21);
            this.cboLB_SetResponseEnabled.TabIndex = 220;
            // lblLB_SetResponseEnabled
            this.lblLB_SetResponseEnabled.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_SetResponseEnabled.Location = new System.Drawing.Point(630, 219);
            this.lblLB_SetResponseEnabled.Name = "lblLB_SetResponseEnabled";
            this.lblLB_SetResponseEnabled.Size = new System.Drawing.Size(92, 23);
            this.lblLB_SetResponseEnabled.TabIndex = 219;
            this.lblLB_SetResponseEnabled.Text = "-";
            this.lblLB_SetResponseEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblLB_GetResponseEnabled
            this.lblLB_GetResponseEnabled.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_GetResponseEnabled.Location = new System.Drawing.Point(532, 247);
            this.lblLB_GetResponseEnabled.Name = "lblLB_GetResponseEnabled";
            this.lblLB_GetResponseEnabled.Size = new System.Drawing.Size(190, 23);
            this.lblLB_GetResponseEnabled.TabIndex = 218;
            this.lblLB_GetResponseEnabled.Text = "-";
            this.lblLB_GetResponseEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // btnLB_GetResponseEnabled
            this.btnLB_GetResponseEnabled.Location = new System.Drawing.Point(385, 245);
            this.btnLB_GetResponseEnabled.Name = "btnLB_GetResponseEnabled";
            this.btnLB_GetResponseEnabled.Size = new System.Drawing.Size(141, 23);
            this.btnLB_GetResponseEnabled.TabIndex = 217;
            this.btnLB_GetResponseEnabled.Text = "LB_GetResponseEnabled";
            this.btnLB_GetResponseEnabled.UseVisualStyleBackColor = true;
            this.btnLB_GetResponseEnabled.Click += new System.EventHandler(this.btnLB_GetResponseEnabled_Click);
            // btnLB_SetResponseEnabled
            this.btnLB_SetResponseEnabled.Location = new System.Drawing.Point(385, 219);
            this.btnLB_SetResponseEnabled.Name = "btnLB_SetResponseEnabled";
            this.btnLB_SetResponseEnabled.Size = new System.Drawing.Size(141, 23);
            this.btnLB_SetResponseEnabled.TabIndex = 216;
            this.btnLB_SetResponseEnabled.Text = "LB_SetResponseEnabled";
            this.btnLB_SetResponseEnabled.UseVisualStyleBackColor = true;
            this.btnLB_SetResponseEnabled.Click += new System.EventHandler(this.btnLB_SetResponseEnabled_Click);
            // btnLB_SetResponse
            this.btnLB_SetResponse.Location = new System.Drawing.Point(385, 273);
            this.btnLB_SetResponse.Name = "btnLB_SetResponse";
            this.btnLB_SetResponse.Size = new System.Drawing.Size(168, 23);
            this.btnLB_SetResponse.TabIndex = 215;
            this.btnLB_SetResponse.Text = "LB_Get(Set)Response...";
            this.btnLB_SetResponse.UseVisualStyleBackColor = true;
            this.btnLB_SetResponse.Click += new System.EventHandler(this.btnLB_SetResponse_Click);
            // btnLB_SetPulseReference
            this.btnLB_SetPulseReference.Location = new System.Drawing.Point(385, 190);
            this.btnLB_SetPulseReference.Name = "btnLB_SetPulseReference";
            this.btnLB_SetPulseReference.Size = new System.Drawing.Size(168, 23);
            this.btnLB_SetPulseReference.TabIndex = 214;
            this.btnLB_SetPulseReference.Text = "LB_Get(Set)PulseReference...";
            this.btnLB_SetPulseReference.UseVisualStyleBackColor = true;
            this.btnLB_SetPulseReference.Click += new System.EventHandler(this.btnLB_SetPulseReference_Click);
            // btnLB_GetCWReference
            this.btnLB_GetCWReference.Location = new System.Drawing.Point(385, 160);
            this.btnLB_GetCWReference.Name = "btnLB_GetCWReference";
            this.btnLB_GetCWReference.Size = new System.Drawing.Size(141, 24);
            this.btnLB_GetCWReference.TabIndex = 213;
            this.btnLB_GetCWReference.Text = "LB_GetCWReference";
            this.btnLB_GetCWReference.UseVisualStyleBackColor = true;
            this.btnLB_GetCWReference.Click += new System.EventHandler(this.btnLB_GetCWReference_Click);
            // lblLB_GetCWReference
            this.lblLB_GetCWReference.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_GetCWReference.Location = new System.Drawing.Point(532, 160);
            this.lblLB_GetCWReference.Name = "lblLB_GetCWReference";
            this.lblLB_GetCWReference.Size = new System.Drawing.Size(188, 24);
            this.lblLB_GetCWReference.TabIndex = 212;
            this.lblLB_GetCWReference.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // btnLB_SetCWReference
            this.btnLB_SetCWReference.Location = new System.Drawing.Point(385, 130);
            this.btnLB_SetCWReference.Name = "btnLB_SetCWReference";
            this.btnLB_SetCWReference.Size = new System.Drawing.Size(141, 24);
            this.btnLB_SetCWReference.TabIndex = 211;
            this.btnLB_SetCWReference.Text = "LB_SetCWReference";
            this.btnLB_SetCWReference.UseVisualStyleBackColor = true;
            this.btnLB_SetCWReference.Click += new System.EventHandler(this.btnLB_SetCWReference_Click);
            // lblLB_SetCWReference
            this.lblLB_SetCWReference.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_SetCWReference.Location = new System.Drawing.Point(617, 130);
            this.lblLB_SetCWReference.Name = "lblLB_SetCWReference";
            this.lblLB_SetCWReference.Size = new System.Drawing.Size(103, 24);
            this.lblLB_SetCWReference.TabIndex = 210;
            this.lblLB_SetCWReference.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // udLB_SetCWReference
            this.udLB_SetCWReference.DecimalPlaces = 1;
            this.udLB_SetCWReference.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.udLB_SetCWReference.Location = new System.Drawing.Point(532, 132);
            this.udLB_SetCWReference.Maximum = new decimal(new int[] {
            210,
            0,
            0,
            0});
            this.udLB_SetCWReference.Minimum = new decimal(new int[] {
            210,
            0,
            0,
            -2147483648});
            this.udLB_SetCWReference.Name = "udLB_SetCWReference";
            this.udLB_SetCWReference.Size = new System.Drawing.Size(79, 20);
            this.udLB_SetCWReference.TabIndex = 209;
            this.udLB_SetCWReference.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // btnLB_GetOffset
            this.btnLB_GetOffset.Location = new System.Drawing.Point(385, 100);
            this.btnLB_GetOffset.Name = "btnLB_GetOffset";
            this.btnLB_GetOffset.Size = new System.Drawing.Size(141, 24);
            this.btnLB_GetOffset.TabIndex = 208;
            this.btnLB_GetOffset.Text = "LB_GetOffset";
            this.btnLB_GetOffset.UseVisualStyleBackColor = true;
            this.btnLB_GetOffset.Click += new System.EventHandler(this.btnLB_GetOffset_Click);
            // lblLB_GetOffset
            this.lblLB_GetOffset.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_GetOffset.Location = new System.Drawing.Point(532, 100);
            this.lblLB_GetOffset.Name = "lblLB_GetOffset";
            this.lblLB_GetOffset.Size = new System.Drawing.Size(188, 24);
            this.lblLB_GetOffset.TabIndex = 207;
            this.lblLB_GetOffset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // btnLB_SetOffset
            this.btnLB_SetOffset.Location = new System.Drawing.Point(385, 70);
            this.btnLB_SetOffset.Name = "btnLB_SetOffset";
            this.btnLB_SetOffset.Size = new System.Drawing.Size(141, 24);
            this.btnLB_SetOffset.TabIndex = 206;
            this.btnLB_SetOffset.Text = "LB_SetOffset";
            this.btnLB_SetOffset.UseVisualStyleBackColor = true;
            this.btnLB_SetOffset.Click += new System.EventHandler(this.btnLB_SetOffset_Click);
            // lblLB_SetOffset
            this.lblLB_SetOffset.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_SetOffset.Location = new System.Drawing.Point(617, 70);
            this.lblLB_SetOffset.Name = "lblLB_SetOffset";
            this.lblLB_SetOffset.Size = new System.Drawing.Size(103, 24);
            this.lblLB_SetOffset.TabIndex = 205;
            this.lblLB_SetOffset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // udLB_SetOffset
            this.udLB_SetOffset.DecimalPlaces = 1;
        }
    }
}
