/*
 * Checks the form as it starts and the sensor panel above the tabs, using the two simulated
 * sensors SIM001 and SIM002 the tests expect to find. The tests cover the sensor count and list,
 * filling the current device from a list row with and without AutoFill, model lookups by serial,
 * address and index, clearing the device, and closing. Each test builds its own FormHarness and
 * disposes it at the end.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BelriLia.Tests
{
    /// <summary>Jobs 1-6: the start and the sensor panel above the tabs.</summary>
    public class StartTests
    {
        [Fact]
        public void StartShowsElevenTabsEndingWithDiag()
        {
            using (var h = new FormHarness())
            {
                Assert.Equal("RgrTest_Tabbed w/Pulse", h.Form.Text);
                var tabs = h.Get<TabControl>("tabMain");
                Assert.Equal(11, tabs.TabPages.Count);
                // Index 10 is the last of the eleven pages.
                Assert.Equal("Diag", tabs.TabPages[10].Text);
                // The device group box must sit on the form itself rather than on a tab page, so
                // it stays shown whichever tab is chosen.
                Assert.Same(h.Form, h.Get<GroupBox>("grpCurrentDevice").Parent);
            }
        }

        [Fact]
        public void SensorCountShowsTheConnectedSensors()
        {
            using (var h = new FormHarness())
            {
                h.Click("btnLB_SensorCount");
                Assert.Equal("2", h.Text("lblLB_SensorCount"));
            }
        }

        [Fact]
        public void SensorListShowsIndexAddressAndSerial()
        {
            using (var h = new FormHarness())
            {
                h.Click("btnLB_SensorList");
                var rows = h.Get<ListBox>("lstLB_SensorList").Items;
                Assert.Equal(2, rows.Count);
                // Each row holds index, address and serial in fixed-width columns.
                Assert.Equal("  1      1    SIM001", rows[0]);
                Assert.Equal("  2      2    SIM002", rows[1]);
            }
        }

        [Fact]
        public void PickingARowWithAutoFillFillsTheCurrentDevice()
        {
            using (var h = new FormHarness())
            {
                h.Click("btnLB_SensorList");
                // AutoFill is set before the selection changes, because the selection change is
                // what the test expects to fill the fields.
                h.Set("chkAutoFill", true);
                // Index 1 is the second row, so every field should then describe SIM002 at address
                // 2 and index 2.
                h.Get<ListBox>("lstLB_SensorList").SelectedIndex = 1;
                Assert.Equal("SIM002", h.Text("txtSerNo"));
                Assert.Equal(2m, h.Get<NumericUpDown>("udAddress").Value);
                Assert.Equal(2m, h.Get<NumericUpDown>("udIndex").Value);
                Assert.Equal("SIM_PS2", h.Text("lblCurrMN"));
                var options = h.Get<ListBox>("lstOptions").Items;
                Assert.Contains("Flt Opt = ST_ON", options.Cast<string>());
                // The options list must hold at least six entries, one of them exactly "Flt Opt =
                // ST_ON".
                Assert.True(options.Count >= 6);
            }
        }

        [Fact]
        public void PickingARowWithoutAutoFillLeavesTheCurrentDevice()
        {
            using (var h = new FormHarness())
            {
                h.Click("btnLB_SensorList");
                h.Set("chkAutoFill", false);
                h.Get<ListBox>("lstLB_SensorList").SelectedIndex = 1;
                Assert.Equal("", h.Text("txtSerNo"));
                // −1 is the value the address box holds when no device is set, the same value
                // Clear leaves.
                Assert.Equal(-1m, h.Get<NumericUpDown>("udAddress").Value);
            }
        }

        [Fact]
        public void TheCurrentDeviceIsSetByHandAndCleared()
        {
            using (var h = new FormHarness())
            {
                h.Pick(2);
                // The same model number is expected whichever identifier the lookup uses.
                h.Click("btnLB_GetModelNumber_SN");
                h.Click("btnLB_GetModelNumber_Addr");
                h.Click("btnLB_GetModelNumber_Idx");
                Assert.Equal("SIM_PS2", h.Text("lblLB_GetModelNumber_SN"));
                Assert.Equal("SIM_PS2", h.Text("lblLB_GetModelNumber_Addr"));
                Assert.Equal("SIM_PS2", h.Text("lblLB_GetModelNumber_Idx"));

                h.Click("btnClear");
                Assert.Equal("", h.Text("txtSerNo"));
                Assert.Equal(-1m, h.Get<NumericUpDown>("udAddress").Value);
                Assert.Equal(-1m, h.Get<NumericUpDown>("udIndex").Value);
                h.Click("btnLB_GetModelNumber_Addr");
                // With the address back at −1, the lookup by address is expected to report Failed.
                Assert.Equal("Failed", h.Text("lblLB_GetModelNumber_Addr"));
            }
        }

        [Fact]
        public void CloseAllClosesTheWindow()
        {
            using (var h = new FormHarness())
            {
                h.Click("btnCloseAll");
                // Either a disposed or a hidden form counts as closed.
                Assert.True(h.Form.IsDisposed || !h.Form.Visible);
            }
        }
    }
}
