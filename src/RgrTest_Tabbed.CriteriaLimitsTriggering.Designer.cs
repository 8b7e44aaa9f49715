using System;
using System.Windows.Forms;


namespace BelriLia
{
    public partial class RgrTest_Tabbed : Form
    {
        #region INITIALIZATION FUNCTIONS
        // ***********************************************************************************************************
        private void InitializeCriteriaLimitsTriggeringLayout()
        {
            udLB_SetOffset.Increment = new decimal(new int[] {5, 0, 0, 65536});
            this.udLB_SetOffset.Location = new System.Drawing.Point(532, 72);
            udLB_SetOffset.Maximum = new decimal(new int[] {210, 0, 0, 0});
            udLB_SetOffset.Minimum = new decimal(new int[] {210, 0, 0, -2147483648});
            this.udLB_SetOffset.Name = "udLB_SetOffset";
            this.udLB_SetOffset.Size = new System.Drawing.Size(79, 20);
            this.udLB_SetOffset.TabIndex = 204;
            this.udLB_SetOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cboLB_SetOffsetEnabled
            // 
            this.cboLB_SetOffsetEnabled.FormattingEnabled = true;
            this.cboLB_SetOffsetEnabled.Items.AddRange(new object[] {
            "ST_OFF",
            "ST_ON"});
            this.cboLB_SetOffsetEnabled.Location = new System.Drawing.Point(532, 15);
            this.cboLB_SetOffsetEnabled.Name = "cboLB_SetOffsetEnabled";
            this.cboLB_SetOffsetEnabled.Size = new System.Drawing.Size(92, 21);
            this.cboLB_SetOffsetEnabled.TabIndex = 203;
            // 
            // lblLB_SetOffsetEnabled
            // 
            this.lblLB_SetOffsetEnabled.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_SetOffsetEnabled.Location = new System.Drawing.Point(630, 14);
            this.lblLB_SetOffsetEnabled.Name = "lblLB_SetOffsetEnabled";
            this.lblLB_SetOffsetEnabled.Size = new System.Drawing.Size(92, 23);
            this.lblLB_SetOffsetEnabled.TabIndex = 202;
            this.lblLB_SetOffsetEnabled.Text = "-";
            this.lblLB_SetOffsetEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLB_GetOffsetEnabled
            // 
            this.lblLB_GetOffsetEnabled.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_GetOffsetEnabled.Location = new System.Drawing.Point(532, 42);
            this.lblLB_GetOffsetEnabled.Name = "lblLB_GetOffsetEnabled";
            this.lblLB_GetOffsetEnabled.Size = new System.Drawing.Size(190, 23);
            this.lblLB_GetOffsetEnabled.TabIndex = 201;
            this.lblLB_GetOffsetEnabled.Text = "-";
            this.lblLB_GetOffsetEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnLB_GetOffsetEnabled
            // 
            this.btnLB_GetOffsetEnabled.Location = new System.Drawing.Point(385, 40);
            this.btnLB_GetOffsetEnabled.Name = "btnLB_GetOffsetEnabled";
            this.btnLB_GetOffsetEnabled.Size = new System.Drawing.Size(141, 23);
            this.btnLB_GetOffsetEnabled.TabIndex = 200;
            this.btnLB_GetOffsetEnabled.Text = "LB_GetOffsetEnabled";
            this.btnLB_GetOffsetEnabled.UseVisualStyleBackColor = true;
            this.btnLB_GetOffsetEnabled.Click += new System.EventHandler(this.btnLB_GetOffsetEnabled_Click);
            // 
            // btnLB_SetOffsetEnabled
            // 
            this.btnLB_SetOffsetEnabled.Location = new System.Drawing.Point(385, 14);
            this.btnLB_SetOffsetEnabled.Name = "btnLB_SetOffsetEnabled";
            this.btnLB_SetOffsetEnabled.Size = new System.Drawing.Size(141, 23);
            this.btnLB_SetOffsetEnabled.TabIndex = 199;
            this.btnLB_SetOffsetEnabled.Text = "LB_SetOffsetEnabled";
            this.btnLB_SetOffsetEnabled.UseVisualStyleBackColor = true;
            this.btnLB_SetOffsetEnabled.Click += new System.EventHandler(this.btnLB_SetOffsetEnabled_Click);
            // 
            // btnGetDutyCyclePerCent
            // 

            this.btnGetDutyCyclePerCent.Location = new System.Drawing.Point(6, 270);
            this.btnGetDutyCyclePerCent.Name = "btnGetDutyCyclePerCent";
            this.btnGetDutyCyclePerCent.Size = new System.Drawing.Size(141, 24);
            this.btnGetDutyCyclePerCent.TabIndex = 198;
            this.btnGetDutyCyclePerCent.Text = "GetDutyCyclePerCent";
            this.btnGetDutyCyclePerCent.UseVisualStyleBackColor = true;
            this.btnGetDutyCyclePerCent.Click += new System.EventHandler(this.btnGetDutyCyclePerCent_Click);
            this.lblGetDutyCyclePerCent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGetDutyCyclePerCent.Location = new System.Drawing.Point(153, 270);
            this.lblGetDutyCyclePerCent.Name = "lblGetDutyCyclePerCent";
            this.lblGetDutyCyclePerCent.Size = new System.Drawing.Size(188, 24);
            this.lblGetDutyCyclePerCent.TabIndex = 197;
            this.lblGetDutyCyclePerCent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cboSetDutyCycleEnabled.FormattingEnabled = true;
            this.cboSetDutyCycleEnabled.Items.AddRange(new object[] { "ST_OFF", "ST_ON" });
            this.cboSetDutyCycleEnabled.Location = new System.Drawing.Point(153, 185);
            this.cboSetDutyCycleEnabled.Name = "cboSetDutyCycleEnabled";
            this.cboSetDutyCycleEnabled.Size = new System.Drawing.Size(92, 21);
            this.cboSetDutyCycleEnabled.TabIndex = 196;
            this.lblSetDutyCycleEnabled.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSetDutyCycleEnabled.Location = new System.Drawing.Point(251, 184);
            this.lblSetDutyCycleEnabled.Name = "lblSetDutyCycleEnabled";
            this.lblSetDutyCycleEnabled.Size = new System.Drawing.Size(92, 23);
            this.lblSetDutyCycleEnabled.TabIndex = 195;
            this.lblSetDutyCycleEnabled.Text = "-";
            this.lblSetDutyCycleEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblGetDutyCycleEnabled.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGetDutyCycleEnabled.Location = new System.Drawing.Point(153, 212);
            this.lblGetDutyCycleEnabled.Name = "lblGetDutyCycleEnabled";
            this.lblGetDutyCycleEnabled.Size = new System.Drawing.Size(190, 23);
            this.lblGetDutyCycleEnabled.TabIndex = 194;
            this.lblGetDutyCycleEnabled.Text = "-";
            this.lblGetDutyCycleEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGetDutyCycleEnabled.Location = new System.Drawing.Point(6, 212);
            this.btnGetDutyCycleEnabled.Name = "btnGetDutyCycleEnabled";
            this.btnGetDutyCycleEnabled.Size = new System.Drawing.Size(141, 23);
            this.btnGetDutyCycleEnabled.TabIndex = 193;
            this.btnGetDutyCycleEnabled.Text = "GetAutoPulseEnabled";
            this.btnGetDutyCycleEnabled.UseVisualStyleBackColor = true;
            this.btnGetDutyCycleEnabled.Click += new System.EventHandler(this.btnGetDutyCycleEnabled_Click);
            this.btnSetDutyCycleEnabled.Location = new System.Drawing.Point(6, 184);
            this.btnSetDutyCycleEnabled.Name = "btnSetDutyCycleEnabled";
            this.btnSetDutyCycleEnabled.Size = new System.Drawing.Size(141, 23);
            this.btnSetDutyCycleEnabled.TabIndex = 192;
            this.btnSetDutyCycleEnabled.Text = "SetDutyCycleEnabled";
            this.btnSetDutyCycleEnabled.UseVisualStyleBackColor = true;
            this.btnSetDutyCycleEnabled.Click += new System.EventHandler(this.btnSetDutyCycleEnabled_Click);
            this.btnSetDutyCyclePerCent.Location = new System.Drawing.Point(6, 241);
            this.btnSetDutyCyclePerCent.Name = "btnSetDutyCyclePerCent";
            this.btnSetDutyCyclePerCent.Size = new System.Drawing.Size(141, 23);
            this.btnSetDutyCyclePerCent.TabIndex = 188;
            this.btnSetDutyCyclePerCent.Text = "SetDutyCyclePerCent";
            this.btnSetDutyCyclePerCent.UseVisualStyleBackColor = true;
            this.btnSetDutyCyclePerCent.Click += new System.EventHandler(this.btnSetDutyCyclePerCent_Click);
            this.lblSetDutyCyclePerCent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSetDutyCyclePerCent.Location = new System.Drawing.Point(251, 241);
            this.lblSetDutyCyclePerCent.Name = "lblSetDutyCyclePerCent";
            this.lblSetDutyCyclePerCent.Size = new System.Drawing.Size(92, 23);
            this.lblSetDutyCyclePerCent.TabIndex = 187;
            this.lblSetDutyCyclePerCent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            udSetDutyCyclePerCent.DecimalPlaces = 2;
            udSetDutyCyclePerCent.Increment = new decimal(new int[] {1, 0, 0, 131072});
            this.udSetDutyCyclePerCent.Location = new System.Drawing.Point(153, 242);
            this.udSetDutyCyclePerCent.Name = "udSetDutyCyclePerCent";
            this.udSetDutyCyclePerCent.Size = new System.Drawing.Size(92, 20);
            this.udSetDutyCyclePerCent.TabIndex = 186;
            this.udSetDutyCyclePerCent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnLB_GetPulseCriteria
            // 
            this.btnLB_GetPulseCriteria.Location = new System.Drawing.Point(6, 154);
            this.btnLB_GetPulseCriteria.Name = "btnLB_GetPulseCriteria";
            this.btnLB_GetPulseCriteria.Size = new System.Drawing.Size(141, 24);
            this.btnLB_GetPulseCriteria.TabIndex = 179;
            this.btnLB_GetPulseCriteria.Text = "LB_GetPulseCriteria";
            this.btnLB_GetPulseCriteria.UseVisualStyleBackColor = true;
            this.btnLB_GetPulseCriteria.Click += new System.EventHandler(this.btnLB_GetPulseCriteria_Click);
            // 
            // lblLB_GetPulseCriteria
            // 
            this.lblLB_GetPulseCriteria.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_GetPulseCriteria.Location = new System.Drawing.Point(153, 154);
            this.lblLB_GetPulseCriteria.Name = "lblLB_GetPulseCriteria";
            this.lblLB_GetPulseCriteria.Size = new System.Drawing.Size(188, 24);
            this.lblLB_GetPulseCriteria.TabIndex = 178;
            this.lblLB_GetPulseCriteria.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnLB_SetPulseCriteria
            // 
            this.btnLB_SetPulseCriteria.Location = new System.Drawing.Point(6, 124);
            this.btnLB_SetPulseCriteria.Name = "btnLB_SetPulseCriteria";
            this.btnLB_SetPulseCriteria.Size = new System.Drawing.Size(141, 24);
            this.btnLB_SetPulseCriteria.TabIndex = 176;
            this.btnLB_SetPulseCriteria.Text = "LB_SetPulseCriteria";
            this.btnLB_SetPulseCriteria.UseVisualStyleBackColor = true;
            this.btnLB_SetPulseCriteria.Click += new System.EventHandler(this.btnLB_SetPulseCriteria_Click);
            // 
            // lblLB_SetPulseCriteria
            //  

            this.lblLB_SetPulseCriteria.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_SetPulseCriteria.Location = new System.Drawing.Point(238, 124);
            this.lblLB_SetPulseCriteria.Name = "lblLB_SetPulseCriteria";
            this.lblLB_SetPulseCriteria.Size = new System.Drawing.Size(103, 24);
            this.lblLB_SetPulseCriteria.TabIndex = 175;
            this.lblLB_SetPulseCriteria.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // udLB_SetPulseCriteria
            // 
            udLB_SetPulseCriteria.DecimalPlaces = 1;
            udLB_SetPulseCriteria.Increment = new decimal(new int[] {5, 0, 0, 65536});
            this.udLB_SetPulseCriteria.Location = new System.Drawing.Point(153, 126);
            udLB_SetPulseCriteria.Maximum = new decimal(new int[] {300, 0, 0, 0});
            udLB_SetPulseCriteria.Minimum = new decimal(new int[] {20, 0, 0, -2147483648});
            this.udLB_SetPulseCriteria.Name = "udLB_SetPulseCriteria";
            this.udLB_SetPulseCriteria.Size = new System.Drawing.Size(79, 20);
            this.udLB_SetPulseCriteria.TabIndex = 174;
            this.udLB_SetPulseCriteria.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cboSetAutoPulseEnabled
            // 
            this.cboSetAutoPulseEnabled.FormattingEnabled = true;
            this.cboSetAutoPulseEnabled.Items.AddRange(new object[] {
            "ST_OFF",
            "ST_ON"});
            this.cboSetAutoPulseEnabled.Location = new System.Drawing.Point(153, 69);
            this.cboSetAutoPulseEnabled.Name = "cboSetAutoPulseEnabled";
            this.cboSetAutoPulseEnabled.Size = new System.Drawing.Size(92, 21);
            this.cboSetAutoPulseEnabled.TabIndex = 173;
            // 
            // lblSetAutoPulseEnabled
            // 
            this.lblSetAutoPulseEnabled.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSetAutoPulseEnabled.Location = new System.Drawing.Point(251, 68);
            this.lblSetAutoPulseEnabled.Name = "lblSetAutoPulseEnabled";
            this.lblSetAutoPulseEnabled.Size = new System.Drawing.Size(92, 23);
            this.lblSetAutoPulseEnabled.TabIndex = 172;
            this.lblSetAutoPulseEnabled.Text = "-";
            this.lblSetAutoPulseEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGetAutoPulseEnabled
            // 
            this.lblGetAutoPulseEnabled.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGetAutoPulseEnabled.Location = new System.Drawing.Point(153, 96);
            this.lblGetAutoPulseEnabled.Name = "lblGetAutoPulseEnabled";
            this.lblGetAutoPulseEnabled.Size = new System.Drawing.Size(190, 23);
            this.lblGetAutoPulseEnabled.TabIndex = 171;
            this.lblGetAutoPulseEnabled.Text = "-";
            this.lblGetAutoPulseEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnGetAutoPulseEnabled
            // 
            this.btnGetAutoPulseEnabled.Location = new System.Drawing.Point(6, 96);
            this.btnGetAutoPulseEnabled.Name = "btnGetAutoPulseEnabled";
            this.btnGetAutoPulseEnabled.Size = new System.Drawing.Size(141, 23);
            this.btnGetAutoPulseEnabled.TabIndex = 170;
            this.btnGetAutoPulseEnabled.Text = "GetAutoPulseEnabled";
            this.btnGetAutoPulseEnabled.UseVisualStyleBackColor = true;
            this.btnGetAutoPulseEnabled.Click += new System.EventHandler(this.btnGetAutoPulseEnabled_Click);
            // 
            // btnSetAutoPulseEnabled
            // 
            this.btnSetAutoPulseEnabled.Location = new System.Drawing.Point(6, 68);
            this.btnSetAutoPulseEnabled.Name = "btnSetAutoPulseEnabled";
            this.btnSetAutoPulseEnabled.Size = new System.Drawing.Size(141, 23);
            this.btnSetAutoPulseEnabled.TabIndex = 169;
            this.btnSetAutoPulseEnabled.Text = "SetAutoPulseEnabled";
            this.btnSetAutoPulseEnabled.UseVisualStyleBackColor = true;
            this.btnSetAutoPulseEnabled.Click += new System.EventHandler(this.btnSetAutoPulseEnabled_Click);
            // 
            // cboLB_SetAntiAliasing
            // 
            this.cboLB_SetAntiAliasing.FormattingEnabled = true;
            this.cboLB_SetAntiAliasing.Items.AddRange(new object[] {
            "ST_OFF",
            "ST_ON"});
            this.cboLB_SetAntiAliasing.Location = new System.Drawing.Point(153, 14);
            this.cboLB_SetAntiAliasing.Name = "cboLB_SetAntiAliasing";
            this.cboLB_SetAntiAliasing.Size = new System.Drawing.Size(92, 21);
            this.cboLB_SetAntiAliasing.TabIndex = 168;
            // 
            // lblLB_SetAntiAliasing
            // 
            this.lblLB_SetAntiAliasing.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_SetAntiAliasing.Location = new System.Drawing.Point(251, 13);
            this.lblLB_SetAntiAliasing.Name = "lblLB_SetAntiAliasing";
            this.lblLB_SetAntiAliasing.Size = new System.Drawing.Size(92, 23);
            this.lblLB_SetAntiAliasing.TabIndex = 115;
            this.lblLB_SetAntiAliasing.Text = "-";
            this.lblLB_SetAntiAliasing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLB_GetAntiAliasing
            // 
            this.lblLB_GetAntiAliasing.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_GetAntiAliasing.Location = new System.Drawing.Point(153, 41);
            this.lblLB_GetAntiAliasing.Name = "lblLB_GetAntiAliasing";
            this.lblLB_GetAntiAliasing.Size = new System.Drawing.Size(190, 22);
            this.lblLB_GetAntiAliasing.TabIndex = 114;
            this.lblLB_GetAntiAliasing.Text = "-";
            this.lblLB_GetAntiAliasing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnLB_GetAntiAliasing
            // 
            this.btnLB_GetAntiAliasing.Location = new System.Drawing.Point(6, 41);
            this.btnLB_GetAntiAliasing.Name = "btnLB_GetAntiAliasing";
            this.btnLB_GetAntiAliasing.Size = new System.Drawing.Size(141, 22);
            this.btnLB_GetAntiAliasing.TabIndex = 112;
            this.btnLB_GetAntiAliasing.Text = "LB_GetAntiAliasing";
            this.btnLB_GetAntiAliasing.UseVisualStyleBackColor = true;
            this.btnLB_GetAntiAliasing.Click += new System.EventHandler(this.btnLB_GetAntiAliasing_Click);
            // 
            // btnLB_SetAntiAliasing
            // 
            this.btnLB_SetAntiAliasing.Location = new System.Drawing.Point(6, 13);
            this.btnLB_SetAntiAliasing.Name = "btnLB_SetAntiAliasing";
            this.btnLB_SetAntiAliasing.Size = new System.Drawing.Size(141, 23);
            this.btnLB_SetAntiAliasing.TabIndex = 111;
            this.btnLB_SetAntiAliasing.Text = "LB_SetAntiAliasing";
            this.btnLB_SetAntiAliasing.UseVisualStyleBackColor = true;
            this.btnLB_SetAntiAliasing.Click += new System.EventHandler(this.btnLB_SetAntiAliasing_Click);
            // 
            // tabLimits
            // 
            this.tabLimits.Controls.Add(this.lblGetDoubleSidedLimit_Rslt);
            this.tabLimits.Controls.Add(this.cboLB_SetDoubleSidedLimit_Rule);
            this.tabLimits.Controls.Add(this.cboSetSingleSidedLimit_Rule);
            this.tabLimits.Controls.Add(this.lblLB_GetLimitEnabled_State);
            this.tabLimits.Controls.Add(this.cboLB_SetLimitEnabled_State);
            this.tabLimits.Controls.Add(this.lblLB_GetLimitEnabled_Rslt);
            this.tabLimits.Controls.Add(this.lblLB_SetLimitEnabled_Rslt);
            this.tabLimits.Controls.Add(this.btnLB_GetLimitEnabled);
            this.tabLimits.Controls.Add(this.btnLB_SetLimitEnabled);
            this.tabLimits.Controls.Add(this.lblLB_SetDoubleSidedLimit);
            this.tabLimits.Controls.Add(this.lblGetDoubleSidedLimit);
            this.tabLimits.Controls.Add(this.btnSetDoubleSidedLimit);
            this.tabLimits.Controls.Add(this.btnGetDoubleSidedLimit);
            this.tabLimits.Controls.Add(this.btnSetSingleSidedLimit);
            this.tabLimits.Controls.Add(this.lblSetSingleSidedLimit);
            this.tabLimits.Controls.Add(this.udSetSingleSidedLimit);
            this.tabLimits.Controls.Add(this.udLB_SetDoubleSidedLimit_Lower);
            this.tabLimits.Controls.Add(this.udLB_SetDoubleSidedLimit_Upper);
            this.tabLimits.Controls.Add(this.btnLB_GetSingleSidedLimit);
            this.tabLimits.Controls.Add(this.lblGetSingleSidedLimit);
            this.tabLimits.Location = new System.Drawing.Point(4, 22);
            this.tabLimits.Name = "tabLimits";
            this.tabLimits.Size = new System.Drawing.Size(935, 444);
            this.tabLimits.TabIndex = 2;
            this.tabLimits.Text = "Limits";
            this.tabLimits.UseVisualStyleBackColor = true;
            // 
            // lblGetDoubleSidedLimit_Rslt
            // 
            this.lblGetDoubleSidedLimit_Rslt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGetDoubleSidedLimit_Rslt.Location = new System.Drawing.Point(356, 186);
            this.lblGetDoubleSidedLimit_Rslt.Name = "lblGetDoubleSidedLimit_Rslt";
            this.lblGetDoubleSidedLimit_Rslt.Size = new System.Drawing.Size(92, 23);
            this.lblGetDoubleSidedLimit_Rslt.TabIndex = 171;
            this.lblGetDoubleSidedLimit_Rslt.Text = "-";
            this.lblGetDoubleSidedLimit_Rslt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboLB_SetDoubleSidedLimit_Rule
            // 
            this.cboLB_SetDoubleSidedLimit_Rule.FormattingEnabled = true;
            this.cboLB_SetDoubleSidedLimit_Rule.Items.AddRange(new object[] {
            "BETWEEN_EXC",
            "BETWEEN_INC",
            "OUTSIDE_EXC",
            "OUTSIDE_INC"});
            this.cboLB_SetDoubleSidedLimit_Rule.Location = new System.Drawing.Point(261, 130);
            this.cboLB_SetDoubleSidedLimit_Rule.Name = "cboLB_SetDoubleSidedLimit_Rule";
            this.cboLB_SetDoubleSidedLimit_Rule.Size = new System.Drawing.Size(92, 21);
            this.cboLB_SetDoubleSidedLimit_Rule.TabIndex = 170;
            // 
            // cboSetSingleSidedLimit_Rule
            // 
            this.cboSetSingleSidedLimit_Rule.FormattingEnabled = true;
            this.cboSetSingleSidedLimit_Rule.Items.AddRange(new object[] {
            "PASS_LT",
            "PASS_LTE",
            "PASS_GT",
            "PASS_GTE"});
            this.cboSetSingleSidedLimit_Rule.Location = new System.Drawing.Point(261, 101);
            this.cboSetSingleSidedLimit_Rule.Name = "cboSetSingleSidedLimit_Rule";
            this.cboSetSingleSidedLimit_Rule.Size = new System.Drawing.Size(92, 21);
            this.cboSetSingleSidedLimit_Rule.TabIndex = 169;
            // 
            // lblLB_GetLimitEnabled_State
            // 
            this.lblLB_GetLimitEnabled_State.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_GetLimitEnabled_State.Location = new System.Drawing.Point(163, 42);
            this.lblLB_GetLimitEnabled_State.Name = "lblLB_GetLimitEnabled_State";
            this.lblLB_GetLimitEnabled_State.Size = new System.Drawing.Size(92, 24);
            this.lblLB_GetLimitEnabled_State.TabIndex = 168;
            this.lblLB_GetLimitEnabled_State.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboLB_SetLimitEnabled_State
            // 
            this.cboLB_SetLimitEnabled_State.FormattingEnabled = true;
            this.cboLB_SetLimitEnabled_State.Items.AddRange(new object[] {
            "LIMITS_OFF",
            "SINGLE_SIDED",
            "DOUBLE_SIDED"});
            this.cboLB_SetLimitEnabled_State.Location = new System.Drawing.Point(163, 13);
            this.cboLB_SetLimitEnabled_State.Name = "cboLB_SetLimitEnabled_State";
            this.cboLB_SetLimitEnabled_State.Size = new System.Drawing.Size(92, 21);
            this.cboLB_SetLimitEnabled_State.TabIndex = 167;
            // 
            // lblLB_GetLimitEnabled_Rslt
            // 
            this.lblLB_GetLimitEnabled_Rslt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_GetLimitEnabled_Rslt.Location = new System.Drawing.Point(259, 42);
            this.lblLB_GetLimitEnabled_Rslt.Name = "lblLB_GetLimitEnabled_Rslt";
            this.lblLB_GetLimitEnabled_Rslt.Size = new System.Drawing.Size(92, 24);
            this.lblLB_GetLimitEnabled_Rslt.TabIndex = 166;
            this.lblLB_GetLimitEnabled_Rslt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLB_SetLimitEnabled_Rslt
            // 
            this.lblLB_SetLimitEnabled_Rslt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_SetLimitEnabled_Rslt.Location = new System.Drawing.Point(259, 13);
            this.lblLB_SetLimitEnabled_Rslt.Name = "lblLB_SetLimitEnabled_Rslt";
            this.lblLB_SetLimitEnabled_Rslt.Size = new System.Drawing.Size(92, 24);
            this.lblLB_SetLimitEnabled_Rslt.TabIndex = 165;
            this.lblLB_SetLimitEnabled_Rslt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnLB_GetLimitEnabled
            // 
            this.btnLB_GetLimitEnabled.Location = new System.Drawing.Point(16, 42);
            this.btnLB_GetLimitEnabled.Name = "btnLB_GetLimitEnabled";
            this.btnLB_GetLimitEnabled.Size = new System.Drawing.Size(141, 23);
            this.btnLB_GetLimitEnabled.TabIndex = 164;
            this.btnLB_GetLimitEnabled.Text = "LB_GetLimitEnabled";
            this.btnLB_GetLimitEnabled.UseVisualStyleBackColor = true;
            this.btnLB_GetLimitEnabled.Click += new System.EventHandler(this.btnLB_GetLimitEnabled_Click);
            // 
            // btnLB_SetLimitEnabled
            // 
            this.btnLB_SetLimitEnabled.Location = new System.Drawing.Point(16, 13);
            this.btnLB_SetLimitEnabled.Name = "btnLB_SetLimitEnabled";
            this.btnLB_SetLimitEnabled.Size = new System.Drawing.Size(141, 23);
            this.btnLB_SetLimitEnabled.TabIndex = 163;
            this.btnLB_SetLimitEnabled.Text = "LB_SetLimitEnabled";
            this.btnLB_SetLimitEnabled.UseVisualStyleBackColor = true;
            this.btnLB_SetLimitEnabled.Click += new System.EventHandler(this.btnLB_SetLimitEnabled_Click);
            // 
            // lblLB_SetDoubleSidedLimit
            // 
            this.lblLB_SetDoubleSidedLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLB_SetDoubleSidedLimit.Location = new System.Drawing.Point(356, 129);
            this.lblLB_SetDoubleSidedLimit.Name = "lblLB_SetDoubleSidedLimit";
            this.lblLB_SetDoubleSidedLimit.Size = new System.Drawing.Size(92, 23);
            this.lblLB_SetDoubleSidedLimit.TabIndex = 162;
            this.lblLB_SetDoubleSidedLimit.Text = "-";
            this.lblLB_SetDoubleSidedLimit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGetDoubleSidedLimit
            // 
            this.lblGetDoubleSidedLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGetDoubleSidedLimit.Location = new System.Drawing.Point(163, 186);
            this.lblGetDoubleSidedLimit.Name = "lblGetDoubleSidedLimit";
            this.lblGetDoubleSidedLimit.Size = new System.Drawing.Size(190, 47);
            this.lblGetDoubleSidedLimit.TabIndex = 159;
            this.lblGetDoubleSidedLimit.Text = "-";
            this.lblGetDoubleSidedLimit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSetDoubleSidedLimit
            // 
            this.btnSetDoubleSidedLimit.Location = new System.Drawing.Point(16, 129);
            this.btnSetDoubleSidedLimit.Name = "btnSetDoubleSidedLimit";
            this.btnSetDoubleSidedLimit.Size = new System.Drawing.Size(141, 23);
            this.btnSetDoubleSidedLimit.TabIndex = 155;
            this.btnSetDoubleSidedLimit.Text = "SetDoubleSidedLimit";
            this.btnSetDoubleSidedLimit.UseVisualStyleBackColor = true;
            this.btnSetDoubleSidedLimit.Click += new System.EventHandler(this.btnSetDoubleSidedLimit_Click);
            // 
            // btnGetDoubleSidedLimit
            // 
            this.btnGetDoubleSidedLimit.Location = new System.Drawing.Point(16, 186);
            this.btnGetDoubleSidedLimit.Name = "btnGetDoubleSidedLimit";
            this.btnGetDoubleSidedLimit.Size = new System.Drawing.Size(141, 23);
            this.btnGetDoubleSidedLimit.TabIndex = 152;
            this.btnGetDoubleSidedLimit.Text = "GetDoubleSidedLimit";
            this.btnGetDoubleSidedLimit.UseVisualStyleBackColor = true;
            this.btnGetDoubleSidedLimit.Click += new System.EventHandler(this.btnGetDoubleSidedLimit_Click);
            // 
            // btnSetSingleSidedLimit
            // 
            this.btnSetSingleSidedLimit.Location = new System.Drawing.Point(16, 100);
            this.btnSetSingleSidedLimit.Name = "btnSetSingleSidedLimit";
            this.btnSetSingleSidedLimit.Size = new System.Drawing.Size(141, 23);
            this.btnSetSingleSidedLimit.TabIndex = 149;
            this.btnSetSingleSidedLimit.Text = "SetSingleSidedLimit";
            this.btnSetSingleSidedLimit.UseVisualStyleBackColor = true;
            this.btnSetSingleSidedLimit.Click += new System.EventHandler(this.btnSetSingleSidedLimit_Click);
            // 
            // lblSetSingleSidedLimit
            // 
            this.lblSetSingleSidedLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSetSingleSidedLimit.Location = new System.Drawing.Point(358, 99);
            this.lblSetSingleSidedLimit.Name = "lblSetSingleSidedLimit";
            this.lblSetSingleSidedLimit.Size = new System.Drawing.Size(90, 24);
            this.lblSetSingleSidedLimit.TabIndex = 148;
            this.lblSetSingleSidedLimit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // udSetSingleSidedLimit
            // 
            udSetSingleSidedLimit.DecimalPlaces = 2;
            udSetSingleSidedLimit.Increment = new decimal(new int[] {1, 0, 0, 65536});
            this.udSetSingleSidedLimit.Location = new System.Drawing.Point(163, 101);
            udSetSingleSidedLimit.Maximum = new decimal(new int[] {200, 0, 0, 0});
            udSetSingleSidedLimit.Minimum = new decimal(new int[] {200, 0, 0, -2147483648});
            this.udSetSingleSidedLimit.Name = "udSetSingleSidedLimit";
            this.udSetSingleSidedLimit.Size = new System.Drawing.Size(92, 20);
            this.udSetSingleSidedLimit.TabIndex = 147;
            this.udSetSingleSidedLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udLB_SetDoubleSidedLimit_Lower
            // 
            udLB_SetDoubleSidedLimit_Lower.DecimalPlaces = 2;
            udLB_SetDoubleSidedLimit_Lower.Increment = new decimal(new int[] {1, 0, 0, 65536});
            this.udLB_SetDoubleSidedLimit_Lower.Location = new System.Drawing.Point(163, 158);
            udLB_SetDoubleSidedLimit_Lower.Maximum = new decimal(new int[] {200, 0, 0, 0});
            udLB_SetDoubleSidedLimit_Lower.Minimum = new decimal(new int[] {200, 0, 0, -2147483648});
            this.udLB_SetDoubleSidedLimit_Lower.Name = "udLB_SetDoubleSidedLimit_Lower";
            this.udLB_SetDoubleSidedLimit_Lower.Size = new System.Drawing.Size(92, 20);
            this.udLB_SetDoubleSidedLimit_Lower.TabIndex = 146;
            this.udLB_SetDoubleSidedLimit_Lower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udLB_SetDoubleSidedLimit_Upper
            // 
            udLB_SetDoubleSidedLimit_Upper.DecimalPlaces = 2;
            udLB_SetDoubleSidedLimit_Upper.Increment = new decimal(new int[] {1, 0, 0, 65536});
            this.udLB_SetDoubleSidedLimit_Upper.Location = new System.Drawing.Point(163, 130);
            udLB_SetDoubleSidedLimit_Upper.Maximum = new decimal(new int[] {200, 0, 0, 0});
            udLB_SetDoubleSidedLimit_Upper.Minimum = new decimal(new int[] {200, 0, 0, -2147483648});
            this.udLB_SetDoubleSidedLimit_Upper.Name = "udLB_SetDoubleSidedLimit_Upper";
            this.udLB_SetDoubleSidedLimit_Upper.Size = new System.Drawing.Size(92, 20);
            this.udLB_SetDoubleSidedLimit_Upper.TabIndex = 143;
            this.udLB_SetDoubleSidedLimit_Upper.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnLB_GetSingleSidedLimit
            // 
            this.btnLB_GetSingleSidedLimit.Location = new System.Drawing.Point(16, 71);
            this.btnLB_GetSingleSidedLimit.Name = "btnLB_GetSingleSidedLimit";
            this.btnLB_GetSingleSidedLimit.Size = new System.Drawing.Size(141, 23);
            this.btnLB_GetSingleSidedLimit.TabIndex = 142;
            this.btnLB_GetSingleSidedLimit.Text = "GetSingleSidedLimit";
            this.btnLB_GetSingleSidedLimit.UseVisualStyleBackColor = true;
            this.btnLB_GetSingleSidedLimit.Click += new System.EventHandler(this.btnLB_GetSingleSidedLimit_Click);
            // 
            // lblGetSingleSidedLimit
            // 
            this.lblGetSingleSidedLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGetSingleSidedLimit.Location = new System.Drawing.Point(164, 70);
            this.lblGetSingleSidedLimit.Name = "lblGetSingleSidedLimit";
            this.lblGetSingleSidedLimit.Size = new System.Drawing.Size(189, 24);
            this.lblGetSingleSidedLimit.TabIndex = 141;
            this.lblGetSingleSidedLimit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabTriggering
            // 
            this.tabTriggering.Controls.Add(this.btnGetTTLTriggerInTimeOut);
            this.tabTriggering.Controls.Add(this.lblGetTTLTriggerInTimeOut);
            this.tabTriggering.Controls.Add(this.btnSetTTLTriggerInTimeOut);
            this.tabTriggering.Controls.Add(this.lblSetTTLTriggerInTimeOut);
            this.tabTriggering.Controls.Add(this.udSetTTLTriggerInTimeOut);
            this.tabTriggering.Controls.Add(this.cboSetTTLTriggerOutInverted);
            this.tabTriggering.Controls.Add(this.lblSetTTLTriggerOutInverted);
            this.tabTriggering.Controls.Add(this.lblGetTTLTriggerOutInverted);
            this.tabTriggering.Controls.Add(this.btnGetTTLTriggerOutInverted);
            this.tabTriggering.Controls.Add(this.btnSetTTLTriggerOutInverted);
            this.tabTriggering.Controls.Add(this.cboSetTTLTriggerOutEnabled);
            this.tabTriggering.Controls.Add(this.lblSetTTLTriggerOutEnabled);
            this.tabTriggering.Controls.Add(this.lblGetTTLTriggerOutEnabled);
            this.tabTriggering.Controls.Add(this.btnGetTTLTriggerOutEnabled);
            this.tabTriggering.Controls.Add(this.btnSetTTLTriggerOutEnabled);
            this.tabTriggering.Controls.Add(this.cboSetTTLTriggerInInverted);
            this.tabTriggering.Controls.Add(this.lblSetTTLTriggerInInverted);
            this.tabTriggering.Controls.Add(this.lblGetTTLTriggerInInverted);
            this.tabTriggering.Controls.Add(this.btnGetTTLTriggerInInverted);
            this.tabTriggering.Controls.Add(this.btnSetTTLTriggerInInverted);
            this.tabTriggering.Controls.Add(this.cboSetTTLTriggerInEnabled);
            this.tabTriggering.Controls.Add(this.lblSetTTLTriggerInEnabled);
            this.tabTriggering.Controls.Add(this.lblGetTTLTriggerInEnabled);
            this.tabTriggering.Controls.Add(this.btnGetTTLTriggerInEnabled);
            this.tabTriggering.Controls.Add(this.btnSetTTLTriggerInEnabled);
            this.tabTriggering.Location = new System.Drawing.Point(4, 22);
            this.tabTriggering.Name = "tabTriggering";
            this.tabTriggering.Padding = new System.Windows.Forms.Padding(3);
            this.tabTriggering.Size = new System.Drawing.Size(935, 444);
            this.tabTriggering.TabIndex = 4;
            this.tabTriggering.Text = "Triggering";
            this.tabTriggering.UseVisualStyleBackColor = true;
            // 
            // btnGetTTLTriggerInTimeOut
            // 
            this.btnGetTTLTriggerInTimeOut.Location = new System.Drawing.Point(6, 101);
            this.btnGetTTLTriggerInTimeOut.Name = "btnGetTTLTriggerInTimeOut";
            this.btnGetTTLTriggerInTimeOut.Size = new System.Drawing.Size(141, 24);
            this.btnGetTTLTriggerInTimeOut.TabIndex = 233;
            this.btnGetTTLTriggerInTimeOut.Text = "GetTTLTriggerInTimeOut";
            this.btnGetTTLTriggerInTimeOut.UseVisualStyleBackColor = true;
            this.btnGetTTLTriggerInTimeOut.Click += new System.EventHandler(this.btnGetTTLTriggerInTimeOut_Click);
            // 
            // lblGetTTLTriggerInTimeOut
            // 
            this.lblGetTTLTriggerInTimeOut.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGetTTLTriggerInTimeOut.Location = new System.Drawing.Point(153, 101);
            this.lblGetTTLTriggerInTimeOut.Name = "lblGetTTLTriggerInTimeOut";
            this.lblGetTTLTriggerInTimeOut.Size = new System.Drawing.Size(188, 24);
            this.lblGetTTLTriggerInTimeOut.TabIndex = 232;
            this.lblGetTTLTriggerInTimeOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSetTTLTriggerInTimeOut
            // 
            this.btnSetTTLTriggerInTimeOut.Location = new System.Drawing.Point(6, 71);
            this.btnSetTTLTriggerInTimeOut.Name = "btnSetTTLTriggerInTimeOut";
            this.btnSetTTLTriggerInTimeOut.Size = new System.Drawing.Size(141, 24);
            this.btnSetTTLTriggerInTimeOut.TabIndex = 231;
            this.btnSetTTLTriggerInTimeOut.Text = "SetTTLTriggerInTimeOut";
            this.btnSetTTLTriggerInTimeOut.UseVisualStyleBackColor = true;
            this.btnSetTTLTriggerInTimeOut.Click += new System.EventHandler(this.btnSetTTLTriggerInTimeOut_Click);
            // 
            // lblSetTTLTriggerInTimeOut
            // 
            this.lblSetTTLTriggerInTimeOut.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSetTTLTriggerInTimeOut.Location = new System.Drawing.Point(251, 72);
            this.lblSetTTLTriggerInTimeOut.Name = "lblSetTTLTriggerInTimeOut";
            this.lblSetTTLTriggerInTimeOut.Size = new System.Drawing.Size(92, 23);
            this.lblSetTTLTriggerInTimeOut.TabIndex = 230;
            this.lblSetTTLTriggerInTimeOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // udSetTTLTriggerInTimeOut
            // 
            this.udSetTTLTriggerInTimeOut.Location = new System.Drawing.Point(153, 73);
            this.udSetTTLTriggerInTimeOut.Maximum = new decimal(new int[] {30000, 0, 0, 0});
            this.udSetTTLTriggerInTimeOut.Name = "udSetTTLTriggerInTimeOut";
            this.udSetTTLTriggerInTimeOut.Size = new System.Drawing.Size(92, 20);
            this.udSetTTLTriggerInTimeOut.TabIndex = 229;
            this.udSetTTLTriggerInTimeOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cboSetTTLTriggerOutInverted
            // 
            this.cboSetTTLTriggerOutInverted.FormattingEnabled = true;
            this.cboSetTTLTriggerOutInverted.Items.AddRange(new object[] {
            "ST_OFF",
            "ST_ON"});
            this.cboSetTTLTriggerOutInverted.Location = new System.Drawing.Point(516, 73);
            this.cboSetTTLTriggerOutInverted.Name = "cboSetTTLTriggerOutInverted";
            this.cboSetTTLTriggerOutInverted.Size = new System.Drawing.Size(92, 21);
            this.cboSetTTLTriggerOutInverted.TabIndex = 228;
            // 
            // lblSetTTLTriggerOutInverted
            // 
            this.lblSetTTLTriggerOutInverted.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSetTTLTriggerOutInverted.Location = new System.Drawing.Point(614, 72);
            this.lblSetTTLTriggerOutInverted.Name = "lblSetTTLTriggerOutInverted";
            this.lblSetTTLTriggerOutInverted.Size = new System.Drawing.Size(92, 23);
            this.lblSetTTLTriggerOutInverted.TabIndex = 227;
            this.lblSetTTLTriggerOutInverted.Text = "-";
            this.lblSetTTLTriggerOutInverted.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGetTTLTriggerOutInverted
            // 
            this.lblGetTTLTriggerOutInverted.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGetTTLTriggerOutInverted.Location = new System.Drawing.Point(516, 102);
            this.lblGetTTLTriggerOutInverted.Name = "lblGetTTLTriggerOutInverted";
            this.lblGetTTLTriggerOutInverted.Size = new System.Drawing.Size(190, 23);
            this.lblGetTTLTriggerOutInverted.TabIndex = 226;
            this.lblGetTTLTriggerOutInverted.Text = "-";
            this.lblGetTTLTriggerOutInverted.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnGetTTLTriggerOutInverted
            // 
            this.btnGetTTLTriggerOutInverted.Location = new System.Drawing.Point(369, 102);
            this.btnGetTTLTriggerOutInverted.Name = "btnGetTTLTriggerOutInverted";
            this.btnGetTTLTriggerOutInverted.Size = new System.Drawing.Size(141, 23);
            this.btnGetTTLTriggerOutInverted.TabIndex = 225;
            this.btnGetTTLTriggerOutInverted.Text = "GetTTLTriggerOutInverted";
            this.btnGetTTLTriggerOutInverted.UseVisualStyleBackColor = true;
            this.btnGetTTLTriggerOutInverted.Click += new System.EventHandler(this.btnGetTTLTriggerOutInverted_Click);
            // 
            // btnSetTTLTriggerOutInverted
            // 
            this.btnSetTTLTriggerOutInverted.Location = new System.Drawing.Point(369, 72);
            this.btnSetTTLTriggerOutInverted.Name = "btnSetTTLTriggerOutInverted";
            this.btnSetTTLTriggerOutInverted.Size = new System.Drawing.Size(141, 23);
            this.btnSetTTLTriggerOutInverted.TabIndex = 224;
            this.btnSetTTLTriggerOutInverted.Text = "SetTTLTriggerOutInverted";
            this.btnSetTTLTriggerOutInverted.UseVisualStyleBackColor = true;
            this.btnSetTTLTriggerOutInverted.Click += new System.EventHandler(this.btnSetTTLTriggerOutInverted_Click);
            // 
            // cboSetTTLTriggerOutEnabled
            // 
            this.cboSetTTLTriggerOutEnabled.FormattingEnabled = true;
            this.cboSetTTLTriggerOutEnabled.Items.AddRange(new object[] {
            "ST_OFF",
            "ST_ON"});
            this.cboSetTTLTriggerOutEnabled.Location = new System.Drawing.Point(516, 14);
            this.cboSetTTLTriggerOutEnabled.Name = "cboSetTTLTriggerOutEnabled";
            this.cboSetTTLTriggerOutEnabled.Size = new System.Drawing.Size(92, 21);
            this.cboSetTTLTriggerOutEnabled.TabIndex = 223;
            // 
            // lblSetTTLTriggerOutEnabled
            // 
            this.lblSetTTLTriggerOutEnabled.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSetTTLTriggerOutEnabled.Location = new System.Drawing.Point(614, 13);
            this.lblSetTTLTriggerOutEnabled.Name = "lblSetTTLTriggerOutEnabled";
            this.lblSetTTLTriggerOutEnabled.Size = new System.Drawing.Size(92, 23);
            this.lblSetTTLTriggerOutEnabled.TabIndex = 222;
            this.lblSetTTLTriggerOutEnabled.Text = "-";
            this.lblSetTTLTriggerOutEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGetTTLTriggerOutEnabled
            // 
            this.lblGetTTLTriggerOutEnabled.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGetTTLTriggerOutEnabled.Location = new System.Drawing.Point(516, 42);
            this.lblGetTTLTriggerOutEnabled.Name = "lblGetTTLTriggerOutEnabled";
            this.lblGetTTLTriggerOutEnabled.Size = new System.Drawing.Size(190, 23);
            this.lblGetTTLTriggerOutEnabled.TabIndex = 221;
            this.lblGetTTLTriggerOutEnabled.Text = "-";
            this.lblGetTTLTriggerOutEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnGetTTLTriggerOutEnabled
            // 
            this.btnGetTTLTriggerOutEnabled.Location = new System.Drawing.Point(369, 42);
            this.btnGetTTLTriggerOutEnabled.Name = "btnGetTTLTriggerOutEnabled";
            this.btnGetTTLTriggerOutEnabled.Size = new System.Drawing.Size(141, 23);
            this.btnGetTTLTriggerOutEnabled.TabIndex = 220;
            this.btnGetTTLTriggerOutEnabled.Text = "GetTTLTriggerOutEnabled";
            this.btnGetTTLTriggerOutEnabled.UseVisualStyleBackColor = true;
            this.btnGetTTLTriggerOutEnabled.Click += new System.EventHandler(this.btnGetTTLTriggerOutEnabled_Click);
            // 
            // btnSetTTLTriggerOutEnabled
            // 
            this.btnSetTTLTriggerOutEnabled.Location = new System.Drawing.Point(369, 13);
            this.btnSetTTLTriggerOutEnabled.Name = "btnSetTTLTriggerOutEnabled";
            this.btnSetTTLTriggerOutEnabled.Size = new System.Drawing.Size(141, 23);
            this.btnSetTTLTriggerOutEnabled.TabIndex = 219;
            this.btnSetTTLTriggerOutEnabled.Text = "SetTTLTriggerOutEnabled";
            this.btnSetTTLTriggerOutEnabled.UseVisualStyleBackColor = true;
            this.btnSetTTLTriggerOutEnabled.Click += new System.EventHandler(this.btnSetTTLTriggerOutEnabled_Click);
            // 
            // cboSetTTLTriggerInInverted
            // 
            this.cboSetTTLTriggerInInverted.FormattingEnabled = true;
            this.cboSetTTLTriggerInInverted.Items.AddRange(new object[] {
            "ST_OFF",
            "ST_ON"});
            this.cboSetTTLTriggerInInverted.Location = new System.Drawing.Point(153, 130);
            this.cboSetTTLTriggerInInverted.Name = "cboSetTTLTriggerInInverted";
            this.cboSetTTLTriggerInInverted.Size = new System.Drawing.Size(92, 21);
            this.cboSetTTLTriggerInInverted.TabIndex = 213;
            // 
            // lblSetTTLTriggerInInverted
            // 
            this.lblSetTTLTriggerInInverted.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSetTTLTriggerInInverted.Location = new System.Drawing.Point(251, 129);
            this.lblSetTTLTriggerInInverted.Name = "lblSetTTLTriggerInInverted";
            this.lblSetTTLTriggerInInverted.Size = new System.Drawing.Size(92, 23);
            this.lblSetTTLTriggerInInverted.TabIndex = 212;
            this.lblSetTTLTriggerInInverted.Text = "-";
            this.lblSetTTLTriggerInInverted.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGetTTLTriggerInInverted
            // 
            this.lblGetTTLTriggerInInverted.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGetTTLTriggerInInverted.Location = new System.Drawing.Point(153, 158);
            this.lblGetTTLTriggerInInverted.Name = "lblGetTTLTriggerInInverted";
            this.lblGetTTLTriggerInInverted.Size = new System.Drawing.Size(190, 23);
            this.lblGetTTLTriggerInInverted.TabIndex = 211;
            this.lblGetTTLTriggerInInverted.Text = "-";
            this.lblGetTTLTriggerInInverted.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnGetTTLTriggerInInverted
            // 
            this.btnGetTTLTriggerInInverted.Location = new System.Drawing.Point(6, 158);
            this.btnGetTTLTriggerInInverted.Name = "btnGetTTLTriggerInInverted";
            this.btnGetTTLTriggerInInverted.Size = new System.Drawing.Size(141, 23);
            this.btnGetTTLTriggerInInverted.TabIndex = 210;
            this.btnGetTTLTriggerInInverted.Text = "GetTTLTriggerInInverted";
            this.btnGetTTLTriggerInInverted.UseVisualStyleBackColor = true;
            this.btnGetTTLTriggerInInverted.Click += new System.EventHandler(this.btnGetTTLTriggerInInverted_Click);
            // 
            // btnSetTTLTriggerInInverted
            // 
            this.btnSetTTLTriggerInInverted.Location = new System.Drawing.Point(6, 129);
            this.btnSetTTLTriggerInInverted.Name = "btnSetTTLTriggerInInverted";
            this.btnSetTTLTriggerInInverted.Size = new System.Drawing.Size(141, 23);
            this.btnSetTTLTriggerInInverted.TabIndex = 209;
            this.btnSetTTLTriggerInInverted.Text = "SetTTLTriggerInInverted";
            this.btnSetTTLTriggerInInverted.UseVisualStyleBackColor = true;
            this.btnSetTTLTriggerInInverted.Click += new System.EventHandler(this.btnSetTTLTriggerInInverted_Click);
            // 
            // cboSetTTLTriggerInEnabled
            // 
            this.cboSetTTLTriggerInEnabled.FormattingEnabled = true;
            this.cboSetTTLTriggerInEnabled.Items.AddRange(new object[] {
            "ST_OFF",
            "ST_ON"});
            this.cboSetTTLTriggerInEnabled.Location = new System.Drawing.Point(153, 14);
            this.cboSetTTLTriggerInEnabled.Name = "cboSetTTLTriggerInEnabled";
            this.cboSetTTLTriggerInEnabled.Size = new System.Drawing.Size(92, 21);
            this.cboSetTTLTriggerInEnabled.TabIndex = 208;
            // 
            // lblSetTTLTriggerInEnabled
            // 
            this.lblSetTTLTriggerInEnabled.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSetTTLTriggerInEnabled.Location = new System.Drawing.Point(251, 13);
            this.lblSetTTLTriggerInEnabled.Name = "lblSetTTLTriggerInEnabled";
            this.lblSetTTLTriggerInEnabled.Size = new System.Drawing.Size(92, 23);
            this.lblSetTTLTriggerInEnabled.TabIndex = 207;
            this.lblSetTTLTriggerInEnabled.Text = "-";
            this.lblSetTTLTriggerInEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGetTTLTriggerInEnabled
            // 
            this.lblGetTTLTriggerInEnabled.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGetTTLTriggerInEnabled.Location = new System.Drawing.Point(153, 42);
            this.lblGetTTLTriggerInEnabled.Name = "lblGetTTLTriggerInEnabled";
            this.lblGetTTLTriggerInEnabled.Size = new System.Drawing.Size(190, 23);
            this.lblGetTTLTriggerInEnabled.TabIndex = 206;
            this.lblGetTTLTriggerInEnabled.Text = "-";
            this.lblGetTTLTriggerInEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnGetTTLTriggerInEnabled
            // 
            this.btnGetTTLTriggerInEnabled.Location = new System.Drawing.Point(6, 42);
            this.btnGetTTLTriggerInEnabled.Name = "btnGetTTLTriggerInEnabled";
            this.btnGetTTLTriggerInEnabled.Size = new System.Drawing.Size(141, 23);
            this.btnGetTTLTriggerInEnabled.TabIndex = 205;
            this.btnGetTTLTriggerInEnabled.Text = "GetTTLTriggerInEnabled";
            this.btnGetTTLTriggerInEnabled.UseVisualStyleBackColor = true;
            this.btnGetTTLTriggerInEnabled.Click += new System.EventHandler(this.btnGetTTLTriggerInEnabled_Click);
            // 
            // btnSetTTLTriggerInEnabled
            // 
            this.btnSetTTLTriggerInEnabled.Location = new System.Drawing.Point(6, 13);
            this.btnSetTTLTriggerInEnabled.Name = "btnSetTTLTriggerInEnabled";
            this.btnSetTTLTriggerInEnabled.Size = new System.Drawing.Size(141, 23);
            this.btnSetTTLTriggerInEnabled.TabIndex = 204;
            this.btnSetTTLTriggerInEnabled.Text = "SetTTLTriggerInEnabled";
            this.btnSetTTLTriggerInEnabled.UseVisualStyleBackColor = true;
            this.btnSetTTLTriggerInEnabled.Click += new System.EventHandler(this.btnSetTTLTriggerInEnabled_Click);
            // 
            // tabRecorderOut
            // 
            this.tabRecorderOut.Controls.Add(this.label8);
            this.tabRecorderOut.Controls.Add(this.label7);
            this.tabRecorderOut.Controls.Add(this.cboSetRecorderOutEnabled);
            this.tabRecorderOut.Controls.Add(this.lblSetRecorderOutEnabled);
            this.tabRecorderOut.Controls.Add(this.lblGetRecorderOutEnabled);
            this.tabRecorderOut.Controls.Add(this.btnGetRecorderOutEnabled);
            this.tabRecorderOut.Controls.Add(this.btnSetRecorderOutEnabled);
            this.tabRecorderOut.Controls.Add(this.udSetRecorderOutSetup_One);
            this.tabRecorderOut.Controls.Add(this.btnGetRecorderOutSetup);
            this.tabRecorderOut.Controls.Add(this.lblGetRecorderOutSetup);
            this.tabRecorderOut.Controls.Add(this.btnSetRecorderOutSetup);
            this.tabRecorderOut.Controls.Add(this.lblSetRecorderOutSetup);
            this.tabRecorderOut.Controls.Add(this.udSetRecorderOutSetup_Zero);
            this.tabRecorderOut.Location = new System.Drawing.Point(4, 22);
            this.tabRecorderOut.Name = "tabRecorderOut";
            this.tabRecorderOut.Padding = new System.Windows.Forms.Padding(3);
            this.tabRecorderOut.Size = new System.Drawing.Size(935, 444);
            this.tabRecorderOut.TabIndex = 5;
            this.tabRecorderOut.Text = "Recorder Out";
            this.tabRecorderOut.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(248, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 13);
            this.label8.TabIndex = 210;
            this.label8.Text = "1.0 V Level";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(160, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 13);
            this.label7.TabIndex = 209;
            this.label7.Text = "O.0 V Level";
            // 
            // cboSetRecorderOutEnabled
            // 
            this.cboSetRecorderOutEnabled.FormattingEnabled = true;
            this.cboSetRecorderOutEnabled.Items.AddRange(new object[] {
            "ST_OFF",
            "ST_ON"});
            this.cboSetRecorderOutEnabled.Location = new System.Drawing.Point(153, 81);
            this.cboSetRecorderOutEnabled.Name = "cboSetRecorderOutEnabled";
            this.cboSetRecorderOutEnabled.Size = new System.Drawing.Size(92, 21);
            this.cboSetRecorderOutEnabled.TabIndex = 208;
            // 
            // lblSetRecorderOutEnabled
            // 
            this.lblSetRecorderOutEnabled.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSetRecorderOutEnabled.Location = new System.Drawing.Point(251, 80);
            this.lblSetRecorderOutEnabled.Name = "lblSetRecorderOutEnabled";
            this.lblSetRecorderOutEnabled.Size = new System.Drawing.Size(92, 23);
            this.lblSetRecorderOutEnabled.TabIndex = 207;
            this.lblSetRecorderOutEnabled.Text = "-";
            this.lblSetRecorderOutEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGetRecorderOutEnabled
            // 
            this.lblGetRecorderOutEnabled.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGetRecorderOutEnabled.Location = new System.Drawing.Point(153, 108);
            this.lblGetRecorderOutEnabled.Name = "lblGetRecorderOutEnabled";
            this.lblGetRecorderOutEnabled.Size = new System.Drawing.Size(190, 23);
            this.lblGetRecorderOutEnabled.TabIndex = 206;
            this.lblGetRecorderOutEnabled.Text = "-";
            this.lblGetRecorderOutEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnGetRecorderOutEnabled
            // 
            this.btnGetRecorderOutEnabled.Location = new System.Drawing.Point(6, 106);
            this.btnGetRecorderOutEnabled.Name = "btnGetRecorderOutEnabled";
            this.btnGetRecorderOutEnabled.Size = new System.Drawing.Size(141, 23);
            this.btnGetRecorderOutEnabled.TabIndex = 205;
            this.btnGetRecorderOutEnabled.Text = "GetRecorderOutEnabled";
            this.btnGetRecorderOutEnabled.UseVisualStyleBackColor = true;
            this.btnGetRecorderOutEnabled.Click += new System.EventHandler(this.btnGetRecorderOutEnabled_Click);
            // 
            // btnSetRecorderOutEnabled
            // 
            this.btnSetRecorderOutEnabled.Location = new System.Drawing.Point(6, 80);
            this.btnSetRecorderOutEnabled.Name = "btnSetRecorderOutEnabled";
            this.btnSetRecorderOutEnabled.Size = new System.Drawing.Size(141, 23);
            this.btnSetRecorderOutEnabled.TabIndex = 204;
            this.btnSetRecorderOutEnabled.Text = "SetRecorderOutEnabled";
            this.btnSetRecorderOutEnabled.UseVisualStyleBackColor = true;
            this.btnSetRecorderOutEnabled.Click += new System.EventHandler(this.btnSetRecorderOutEnabled_Click);
            // 
            // udSetRecorderOutSetup_One
            // 
            udSetRecorderOutSetup_One.DecimalPlaces = 1;
            udSetRecorderOutSetup_One.Increment = new decimal(new int[] {5, 0, 0, 65536});
            this.udSetRecorderOutSetup_One.Location = new System.Drawing.Point(238, 22);
            udSetRecorderOutSetup_One.Maximum = new decimal(new int[] {200, 0, 0, 0});
            udSetRecorderOutSetup_One.Minimum = new decimal(new int[] {200, 0, 0, -2147483648});
            this.udSetRecorderOutSetup_One.Name = "udSetRecorderOutSetup_One";
            this.udSetRecorderOutSetup_One.Size = new System.Drawing.Size(79, 20);
            this.udSetRecorderOutSetup_One.TabIndex = 185;
            this.udSetRecorderOutSetup_One.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnGetRecorderOutSetup
            // 
            this.btnGetRecorderOutSetup.Location = new System.Drawing.Point(6, 50);
            this.btnGetRecorderOutSetup.Name = "btnGetRecorderOutSetup";
            this.btnGetRecorderOutSetup.Size = new System.Drawing.Size(141, 24);
            this.btnGetRecorderOutSetup.TabIndex = 184;
            this.btnGetRecorderOutSetup.Text = "GetRecorderOutSetup";
            this.btnGetRecorderOutSetup.UseVisualStyleBackColor = true;
            this.btnGetRecorderOutSetup.Click += new System.EventHandler(this.btnGetRecorderOutSetup_Click);
            // 
            // lblGetRecorderOutSetup
            // 
            this.lblGetRecorderOutSetup.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGetRecorderOutSetup.Location = new System.Drawing.Point(153, 50);
            this.lblGetRecorderOutSetup.Name = "lblGetRecorderOutSetup";
            this.lblGetRecorderOutSetup.Size = new System.Drawing.Size(273, 24);
            this.lblGetRecorderOutSetup.TabIndex = 183;
            this.lblGetRecorderOutSetup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSetRecorderOutSetup
            // 
            this.btnSetRecorderOutSetup.Location = new System.Drawing.Point(6, 20);
            this.btnSetRecorderOutSetup.Name = "btnSetRecorderOutSetup";
            this.btnSetRecorderOutSetup.Size = new System.Drawing.Size(141, 24);
            this.btnSetRecorderOutSetup.TabIndex = 182;
            this.btnSetRecorderOutSetup.Text = "SetRecorderOutSetup";
            this.btnSetRecorderOutSetup.UseVisualStyleBackColor = true;
            this.btnSetRecorderOutSetup.Click += new System.EventHandler(this.btnSetRecorderOutSetup_Click);
            // 
            // lblSetRecorderOutSetup
            // 
            this.lblSetRecorderOutSetup.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSetRecorderOutSetup.Location = new System.Drawing.Point(323, 20);
            this.lblSetRecorderOutSetup.Name = "lblSetRecorderOutSetup";
            this.lblSetRecorderOutSetup.Size = new System.Drawing.Size(103, 24);
            this.lblSetRecorderOutSetup.TabIndex = 181;
            this.lblSetRecorderOutSetup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // udSetRecorderOutSetup_Zero
            // 
            udSetRecorderOutSetup_Zero.DecimalPlaces = 1;
            udSetRecorderOutSetup_Zero.Increment = new decimal(new int[] {5, 0, 0, 65536});
            this.udSetRecorderOutSetup_Zero.Location = new System.Drawing.Point(153, 22);
            udSetRecorderOutSetup_Zero.Maximum = new decimal(new int[] {200, 0, 0, 0});
            udSetRecorderOutSetup_Zero.Minimum = new decimal(new int[] {200, 0, 0, -2147483648});
            this.udSetRecorderOutSetup_Zero.Name = "udSetRecorderOutSetup_Zero";
            this.udSetRecorderOutSetup_Zero.Size = new System.Drawing.Size(79, 20);
            this.udSetRecorderOutSetup_Zero.TabIndex = 180;
            this.udSetRecorderOutSetup_Zero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tabPPSetup
            // 
            this.tabPPSetup.Controls.Add(this.lblPP_GetTimeOut);
            this.tabPPSetup.Controls.Add(this.btnPP_GetTimeOut);
            this.tabPPSetup.Controls.Add(this.udPP_SetTimeOut);
            this.tabPPSetup.Controls.Add(this.btnPP_SetTimeOut);
            this.tabPPSetup.Controls.Add(this.lblPP_SetTimeOut);
            this.tabPPSetup.Controls.Add(this.cboPP_SetTriggerOut);
            this.tabPPSetup.Controls.Add(this.btnPP_GetTriggerOut);
            this.tabPPSetup.Controls.Add(this.lblPP_GetTriggerOut);
            this.tabPPSetup.Controls.Add(this.btnPP_SetTriggerOut);
            this.tabPPSetup.Controls.Add(this.lblPP_SetTriggerOut);
            this.tabPPSetup.Controls.Add(this.cboPP_SetTriggerEdge);
            this.tabPPSetup.Controls.Add(this.btnPP_GetTriggerEdge);
            this.tabPPSetup.Controls.Add(this.lblPP_GetTriggerEdge);
            this.tabPPSetup.Controls.Add(this.btnPP_SetTriggerEdge);
            this.tabPPSetup.Controls.Add(this.lblPP_SetTriggerEdge);
            this.tabPPSetup.Controls.Add(this.cboSetSweepDelayMode);
            this.tabPPSetup.Controls.Add(this.btnGetSweepDelayMode);
            this.tabPPSetup.Controls.Add(this.lblGetSweepDelayMode);
            this.tabPPSetup.Controls.Add(this.btnSetSweepDelayMode);
            this.tabPPSetup.Controls.Add(this.lblSetSweepDelayMode);
            this.tabPPSetup.Controls.Add(this.lblPP_GetTraceAvgs);
            this.tabPPSetup.Controls.Add(this.lblPP_GetSweepDelay);
            this.tabPPSetup.Controls.Add(this.lblPP_GetPoles);
            this.tabPPSetup.Controls.Add(this.lblPP_GetFilter);
            this.tabPPSetup.Controls.Add(this.btnPP_GetSweepDelay);
            this.tabPPSetup.Controls.Add(this.btnPP_GetPoles);
            this.tabPPSetup.Controls.Add(this.btnPP_GetFilter);
            this.tabPPSetup.Controls.Add(this.btnPP_GetTraceAvgs);
            this.tabPPSetup.Controls.Add(this.udPP_SetTraceAvgs_Avgs);
            this.tabPPSetup.Controls.Add(this.btnPP_SetTraceAvgs);
            this.tabPPSetup.Controls.Add(this.lblPP_SetTraceAvgs);
            this.tabPPSetup.Controls.Add(this.udPP_SetSweepDelay_Delay);
            this.tabPPSetup.Controls.Add(this.btnPP_SetSweepDelay);
            this.tabPPSetup.Controls.Add(this.lblPP_SetSweepDelay);
            this.tabPPSetup.Controls.Add(this.btnPP_SetPoles);
            this.tabPPSetup.Controls.Add(this.cboPP_SetPoles);
            this.tabPPSetup.Controls.Add(this.lblPP_SetPoles);
            this.tabPPSetup.Controls.Add(this.btnPP_SetFilter);
            this.tabPPSetup.Controls.Add(this.cboPP_SetFilter);
            this.tabPPSetup.Controls.Add(this.lblPP_SetFilter);
            this.tabPPSetup.Controls.Add(this.cboPP_SetAvgMode);
            this.tabPPSetup.Controls.Add(this.lblPP_GetAvgMode);
            this.tabPPSetup.Controls.Add(this.lblPP_SetAvgMode);
            this.tabPPSetup.Controls.Add(this.btnPP_GetAvgMode);
            this.tabPPSetup.Controls.Add(this.btnPP_SetAvgMode);
            this.tabPPSetup.Controls.Add(this.lblPP_GetTriggerLevel);
            this.tabPPSetup.Controls.Add(this.btnPP_GetTriggerLevel);
            this.tabPPSetup.Controls.Add(this.udPP_SetTriggerLevel_Level);
            this.tabPPSetup.Controls.Add(this.btnPP_SetTriggerLevel);
            this.tabPPSetup.Controls.Add(this.lblPP_SetTriggerLevel);
            this.tabPPSetup.Controls.Add(this.bntPP_GetTriggerSoure);
        }
        // ***********************************************************************************************************
        #endregion INITIALIZATION FUNCTIONS
    }
}
