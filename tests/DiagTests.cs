/*
 * Exercises the Diag tab on simulated sensors: the CW diagnostic run once and on a timer into a
 * list, and the same run written to a file in overwrite or append mode. It also covers the raw
 * buffer list with its clipboard copy, and single versus continuous sweeps with their counters.
 * Each test first picks a sensor by hand.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BelriLia.Tests
{
    /// <summary>Jobs 48-51: the Diag tab.</summary>
    public class DiagTests
    {
        [Fact]
        public void DiagCwOnceContinuouslyAndClear()
        {
            using (var h = new FormHarness())
            {
                h.Pick(1);
                var rows = h.Get<ListBox>("lstDiagRslt").Items;
                h.Set("chkLogToList", true);
                h.Set("udAverages", 20);
                h.Click("btnLB_DiagCW");
                // With continuous off, one click gives exactly one row.
                Assert.Single(rows);
                // Low-sense dBm, its deviation, ... : the first field is the input's average power.
                var fields = ((string)rows[0]).Split(new[] { "   " }, System.StringSplitOptions.None);
                Assert.Equal(12, fields.Length);
                // Num takes the first number out of the field, so unit text around it does no
                // harm.
                Assert.InRange(FormHarness.Num(fields[0]), -1.0, 1.0);

                h.Set("chkContinuousDiag", true);
                // The timer interval follows udAverages: 20 averages give 100 ms, and raising them
                // to 400 while running gives 200 ms.
                Assert.Equal(100, h.Get<Timer>("tmrDiagCW").Interval);
                h.Set("udAverages", 400);
                Assert.Equal(200, h.Get<Timer>("tmrDiagCW").Interval);
                // PumpUntil gives up after 10 seconds without failing, so the assert after
                // stopping is what catches a slow run.
                FormHarness.PumpUntil(() => rows.Count >= 3);
                h.Set("chkContinuousDiag", false);
                Assert.True(rows.Count >= 3);

                h.Click("btnClrDiagList");
                Assert.Empty(rows);
            }
        }

        [Fact]
        public void DiagCwToAFileCreatesOrAppends()
        {
            using (var h = new FormHarness())
            {
                // A new folder for each run, so the line counts start from no file.
                string dir = Path.Combine(Path.GetTempPath(), "diag" + System.Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                h.Pick(2);
                h.Get<FolderBrowserDialog>("brwsPath").SelectedPath = dir;
                // WithDialogs answers the folder dialog with OK, so the preset SelectedPath lands
                // in txtPath.
                h.WithDialogs(() => h.Click("btnBrowse"));
                Assert.Equal(dir, h.Text("txtPath"));
                h.Click("btnNewDefault");
                // The default name is the picked serial followed by eight- and six-digit groups.
                Assert.Matches(@"^SIM002_\d{8}_\d{6}\.txt$", h.Text("txtFileName"));

                h.Set("chkLog2File", true);
                h.Get<RadioButton>("rbCreateOverwrite").Checked = true;
                h.Click("btnLB_DiagCW");
                h.Click("btnLB_DiagCW");
                string file = Path.Combine(dir, h.Text("txtFileName"));
                // Two runs in overwrite mode leave one line, since each run replaces the file.
                Assert.Single(File.ReadAllLines(file));
                h.Get<RadioButton>("rbAppend").Checked = true;
                h.Click("btnLB_DiagCW");
                Assert.Equal(2, File.ReadAllLines(file).Length);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void RawBufferListsBothPathsAndClears()
        {
            using (var h = new FormHarness())
            {
                h.Pick(1);
                var items = h.Get<ListBox>("listBox1").Items;
                h.Click("button48");
                // 252 rows are the two paths of 126 counts each.
                Assert.Equal(252, items.Count);
                // The clipboard gets both temperatures and the 126 counts of each path, one per line.
                Assert.Equal(256, Clipboard.GetText().Split('\n').Length - 1);
                h.Click("button47");
                Assert.Empty(items);
                h.Click("button1");
            }
        }

        [Fact]
        public void DiagSweepSingleAndContinuous()
        {
            using (var h = new FormHarness())
            {
                h.Pick(1);
                h.Click("cmdDiagSweep");
                Assert.Equal("Success: 1", h.Text("lblDiagSweepPass"));

                h.Set("udDiagSweepInterval", 250);
                // The sweep timer takes udDiagSweepInterval as its interval unchanged.
                Assert.Equal(250, h.Get<Timer>("tmrContSweep").Interval);
                h.Click("rbDiagCont");
                // Continuous mode disables the manual sweep button.
                Assert.False(h.Get<Button>("cmdDiagSweep").Enabled);
                FormHarness.PumpUntil(() => h.Text("lblDiagSweepPass") == "Success: 2");
                h.Get<RadioButton>("rbDiagSgl").Checked = true;
                Assert.True(h.Get<Button>("cmdDiagSweep").Enabled);
                // After the switch back to single, the count stays at 2 and no errors were
                // counted.
                Assert.Equal("Success: 2", h.Text("lblDiagSweepPass"));
                Assert.Equal(" - error: 0", h.Text("lblDiagSweepFail"));
            }
        }
    }
}
