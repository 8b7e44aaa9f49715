using System;
using System.Windows.Forms;

namespace BelriLia
{
    /// <summary>
    /// The code window: shows the sample code of the handlers run while "Add Code on Btn Click"
    /// is ticked, newest sample at the top. Closing it only hides it, so the main form can show
    /// the same instance again.
    /// </summary>
    public class frmCode : System.Windows.Forms.Form
    {
        /// <summary>The form that opened this window; told when the window is closed.</summary>
        public RgrTest_Tabbed MainForm;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtCode;

        public frmCode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts a sample at the top of the window, above the earlier ones, and scrolls to it.
        /// Bare line feeds (from verbatim strings) are turned into CR/LF so every line breaks.
        /// </summary>
        public void AppendText(string s)
        {
            if (string.IsNullOrEmpty(s))
                return;
            s = s.Replace("\r\n", "\n").Replace("\n", "\r\n");
            if (!s.EndsWith("\r\n") && txtCode.TextLength > 0)
                s += "\r\n";
            txtCode.Text = s + txtCode.Text;
            txtCode.SelectionStart = 0;
            txtCode.SelectionLength = 0;
            txtCode.ScrollToCaret();
        }

        private void frmCode_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the application or the owner is going away, let the window close for real.
            if (e.CloseReason == CloseReason.ApplicationExitCall ||
                e.CloseReason == CloseReason.WindowsShutDown ||
                e.CloseReason == CloseReason.TaskManagerClosing ||
                e.CloseReason == CloseReason.FormOwnerClosing ||
                MainForm == null || MainForm.IsDisposed || MainForm.Disposing)
                return;

            // The user closed it: keep the instance, hide it and stop adding samples.
            e.Cancel = true;
            this.Hide();
            MainForm.DisableAddText();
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
            this.txtCode = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCode.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
            this.txtCode.Location = new System.Drawing.Point(0, 0);
            this.txtCode.Multiline = true;
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCode.Size = new System.Drawing.Size(684, 561);
            this.txtCode.TabIndex = 0;
            this.txtCode.WordWrap = false;
            // 
            // frmCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 561);
            this.Controls.Add(this.txtCode);
            this.Name = "frmCode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Code";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCode_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
