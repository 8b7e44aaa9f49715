using System;
using System.Windows.Forms;

namespace BelriLia
{
    /// <summary>
    /// Dialog for the frequency response. The caller puts the array the driver filled in
    /// Response and calls ShowDialog; after OK, Response holds the edited points from element 0
    /// on and numPts their count.
    /// </summary>
    public class RgrTst_SetGetResponse : System.Windows.Forms.Form
    {
        /// <summary>
        /// The response points. Shown up to the first element with Freq == 0 (the unused
        /// elements are zero, and the caller does not pass the count).
        /// </summary>
        public LB_API2_Declarations.ResponsePoints[] Response;
        /// <summary>Number of points in Response after OK.</summary>
        public int numPts;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgvResponse;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFreq;
        private System.Windows.Forms.DataGridViewTextBoxColumn coldB;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public RgrTst_SetGetResponse()
        {
            InitializeComponent();
        }

        private void RgrTst_SetGetResponse_Load(object sender, EventArgs e)
        {
            dgvResponse.Rows.Clear();
            numPts = 0;
            if (Response == null)
                return;
            // "R" keeps every digit, so an unchanged point goes back exactly as it came.
            foreach (LB_API2_Declarations.ResponsePoints p in Response)
            {
                if (p.Freq == 0.0)
                    break;
                dgvResponse.Rows.Add(p.Freq.ToString("R"), p.dB.ToString("R"));
                numPts++;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commit a cell that is still being edited (a click on OK from code does not move
            // the focus off the grid).
            dgvResponse.EndEdit();

            // The array keeps at least MAX_NUM_RESP_PTS elements, since the caller passes
            // rsp[0] by ref; points past the edited ones are zero.
            int size = LB_API2_Declarations.MAX_NUM_RESP_PTS;
            if (Response != null && Response.Length > size)
                size = Response.Length;
            LB_API2_Declarations.ResponsePoints[] rsp = new LB_API2_Declarations.ResponsePoints[size];

            // A row is taken only when both cells parse and the frequency is not 0 (0 marks the
            // end of the list); other rows are left out. Rows past the array size are dropped.
            int n = 0;
            foreach (DataGridViewRow row in dgvResponse.Rows)
            {
                if (row.IsNewRow || n >= size)
                    continue;
                double freq, dB;
                if (double.TryParse(Convert.ToString(row.Cells[0].Value), out freq) &&
                    double.TryParse(Convert.ToString(row.Cells[1].Value), out dB) &&
                    freq != 0.0)
                {
                    rsp[n].Freq = freq;
                    rsp[n].dB = dB;
                    n++;
                }
            }
            Response = rsp;
            numPts = n;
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
            this.dgvResponse = new System.Windows.Forms.DataGridView();
            this.colFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.coldB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResponse)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvResponse
            // 
            this.dgvResponse.AllowUserToAddRows = true;
            this.dgvResponse.AllowUserToDeleteRows = true;
            this.dgvResponse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvResponse.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResponse.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFreq,
            this.coldB});
            this.dgvResponse.Location = new System.Drawing.Point(12, 12);
            this.dgvResponse.Name = "dgvResponse";
            this.dgvResponse.Size = new System.Drawing.Size(300, 300);
            this.dgvResponse.TabIndex = 0;
            // 
            // colFreq
            // 
            this.colFreq.HeaderText = "Frequency";
            this.colFreq.Name = "colFreq";
            this.colFreq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFreq.Width = 120;
            // 
            // coldB
            // 
            this.coldB.HeaderText = "Correction (dB)";
            this.coldB.Name = "coldB";
            this.coldB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.coldB.Width = 120;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(156, 322);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(237, 322);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // RgrTst_SetGetResponse
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 357);
            this.Controls.Add(this.dgvResponse);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MinimizeBox = false;
            this.Name = "RgrTst_SetGetResponse";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Response";
            ((System.ComponentModel.ISupportInitialize)(this.dgvResponse)).EndInit();
            this.Load += new System.EventHandler(this.RgrTst_SetGetResponse_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
