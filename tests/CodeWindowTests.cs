/*
 * Checks the code window: with chkAddCode ticked, each clicked handler adds its sample to txtCode
 * with the newest on top. Closing the window unticks the box and stops further samples without
 * disposing it, and button50 shows that same window again.
 */
using System.Windows.Forms;
using Xunit;

namespace BelriLia.Tests
{
    /// <summary>Job 52: the code window.</summary>
    public class CodeWindowTests
    {
        [Fact]
        public void TickedBoxAddsEachHandlersSampleUntilTheWindowCloses()
        {
            using (var h = new FormHarness())
            {
                h.Set("chkAddCode", true);
                var frm = h.Get<frmCode>("frm");
                Assert.True(frm.Visible);
                var code = FormHarness.Field<TextBox>(frm, "txtCode");

                h.Click("btnLB_SensorCount");
                h.Click("btnLB_DriverVersion");
                // The newest sample stands at the top.
                Assert.True(code.Text.IndexOf("LB_DriverVersion") < code.Text.IndexOf("LB_SensorCnt"));
                Assert.True(code.Text.IndexOf("LB_SensorCnt") >= 0);

                frm.Close();
                // DoEvents lets the close finish before the box and the text are checked.
                Application.DoEvents();
                Assert.False(h.Get<CheckBox>("chkAddCode").Checked);
                Assert.False(frm.IsDisposed);
                string before = code.Text;
                h.Click("btnLB_BlinkLED_Addr");
                Assert.Equal(before, code.Text);

                h.Click("button50");
                Assert.Same(frm, h.Get<frmCode>("frm"));
                Assert.True(frm.Visible);
            }
        }
    }
}
