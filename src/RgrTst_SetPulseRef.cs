/*
 * Edits the four pulse reference values for one sensor and shows its address. The Load handler
 * copies the public fields into the text boxes, and the OK handler parses each box back into its
 * field. Cancel and Escape skip that step, so the fields keep whatever the caller set.
 */
using System;
using System.Windows.Forms;

namespace BelriLia
{
    /// <summary>
    /// Dialog for the pulse reference values. The caller sets the fields, calls ShowDialog and,
    /// after OK, reads the edited values back from the same fields.
    /// </summary>
    public class RgrTst_SetPulseRef : System.Windows.Forms.Form
    {
        /// <summary>Sensor address, shown only.</summary>
        public int Addr;
        /// <summary>
        /// These four values are written back only on OK, and each one only when its box holds a
        /// number that parses.
        /// </summary>
        public double Pulse;
        public double Peak;
        public double Avg;
        public double DCRef;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblAddr;
        private System.Windows.Forms.TextBox txtPulse;
        private System.Windows.Forms.TextBox txtPeak;
        private System.Windows.Forms.TextBox txtAvg;
        private System.Windows.Forms.TextBox txtDCRef;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public RgrTst_SetPulseRef()
        {
            InitializeComponent();
        }

        private void RgrTst_SetPulseRef_Load(object sender, EventArgs e)
        {
            // "R" keeps every digit, so OK on an unchanged field gives back the very same value.
            lblAddr.Text = Addr.ToString();
            txtPulse.Text = Pulse.ToString("R");
            txtPeak.Text = Peak.ToString("R");
            txtAvg.Text = Avg.ToString("R");
            txtDCRef.Text = DCRef.ToString("R");
        }

        /// <summary>
        /// This runs on a click or on Enter (btnOK is the AcceptButton) before the dialog closes
        /// with OK. TryParse reads the current culture, the same culture that "R" used in Load, so
        /// unchanged text parses back to the same value.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // An entry that does not parse leaves its value as it was.
            double d;
            if (double.TryParse(txtPulse.Text, out d)) Pulse = d;
            if (double.TryParse(txtPeak.Text, out d)) Peak = d;
            if (double.TryParse(txtAvg.Text, out d)) Avg = d;
            if (double.TryParse(txtDCRef.Text, out d)) DCRef = d;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblAddr = new System.Windows.Forms.Label();
            this.txtPulse = new System.Windows.Forms.TextBox();
            this.txtPeak = new System.Windows.Forms.TextBox();
            this.txtAvg = new System.Windows.Forms.TextBox();
            this.txtDCRef = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Address";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAddr
            // 
            this.lblAddr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAddr.Location = new System.Drawing.Point(118, 15);
            this.lblAddr.Name = "lblAddr";
            this.lblAddr.Size = new System.Drawing.Size(120, 20);
            this.lblAddr.TabIndex = 1;
            this.lblAddr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Pulse";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPulse
            // 
            this.txtPulse.Location = new System.Drawing.Point(118, 45);
            this.txtPulse.Name = "txtPulse";
            this.txtPulse.Size = new System.Drawing.Size(120, 20);
            this.txtPulse.TabIndex = 3;
            this.txtPulse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "Peak";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPeak
            // 
            this.txtPeak.Location = new System.Drawing.Point(118, 75);
            this.txtPeak.Name = "txtPeak";
            this.txtPeak.Size = new System.Drawing.Size(120, 20);
            this.txtPeak.TabIndex = 5;
            this.txtPeak.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "Average";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAvg
            // 
            this.txtAvg.Location = new System.Drawing.Point(118, 105);
            this.txtAvg.Name = "txtAvg";
            this.txtAvg.Size = new System.Drawing.Size(120, 20);
            this.txtAvg.TabIndex = 7;
            this.txtAvg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 135);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 20);
            this.label5.TabIndex = 8;
            this.label5.Text = "Duty Cycle Ref";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDCRef
            // 
            this.txtDCRef.Location = new System.Drawing.Point(118, 135);
            this.txtDCRef.Name = "txtDCRef";
            this.txtDCRef.Size = new System.Drawing.Size(120, 20);
            this.txtDCRef.TabIndex = 9;
            this.txtDCRef.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(82, 172);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(163, 172);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // RgrTst_SetPulseRef
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(254, 207);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblAddr);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPulse);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtPeak);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtAvg);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtDCRef);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RgrTst_SetPulseRef";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Pulse Reference";
            this.Load += new System.EventHandler(this.RgrTst_SetPulseRef_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
