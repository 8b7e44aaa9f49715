/*
 * Covers the measurement tabs: frequency, averages, power units, single and continuous CW and
 * pulse readings, burst figures and limit pass/fail. A test that changes a setting such as the
 * power units or the limit state sets it back to index 0 at the end, so later tests read dBm with
 * limits off. Numbers are taken from labels that also carry a unit by FormHarness.Num. Continuous
 * readings are taken by ticking a check box and pumping messages until a label that was blanked
 * first holds text again.
 */
using System.Windows.Forms;
using Xunit;

namespace BelriLia.Tests
{
    /// <summary>Jobs 18-24: the Init, CW &amp; Pulse and Limits tabs.</summary>
    public class MeasurementTests
    {
        [Fact]
        public void FrequencySetAndGet()
        {
            using (var h = new FormHarness())
            {
                h.Pick(1);
                // The frequency read back appears in the text box txtLB_GetFrequency, not in a
                // label.
                h.SetGet("txtLB_SetFrequency", "2500000000", "btnLB_SetFrequency", "lblLB_SetFrequency", "btnLB_GetFrequency", "lblLB_GetFrequency");
                Assert.Equal(2.5e9, FormHarness.Num(h.Text("txtLB_GetFrequency")));
            }
        }

        [Fact]
        public void PowerUnitsSetAndGet()
        {
            using (var h = new FormHarness())
            {
                h.Pick(1);
                // Unit index 1 reads back as DBW. Setting index 0 again returns the sensor to dBm
                // for the other tests.
                Assert.Contains("DBW", h.SetGet("cboLB_SetMeasurementPowerUnits", 1, "btnLB_SetMeasurementPowerUnits", "lblLB_SetMeasurementPowerUnits",
                    "btnLB_GetMeasurementPowerUnits", "lblLB_GetMeasurementPowerUnits"));
                h.Set("cboLB_SetMeasurementPowerUnits", 0);
                h.Click("btnLB_SetMeasurementPowerUnits");
            }
        }

        [Fact]
        public void PowerUnitsWithNothingChosenFailAndKeepTheUnits()
        {
            using (var h = new FormHarness())
            {
                h.Pick(2);
                // Index 4 is W. Choosing nothing (-1) must fail and leave W in place, which the
                // unit on the CW reading then shows.
                h.Set("cboLB_SetMeasurementPowerUnits", 4);
                h.Click("btnLB_SetMeasurementPowerUnits");
                h.Set("cboLB_SetMeasurementPowerUnits", -1);
                h.Click("btnLB_SetMeasurementPowerUnits");
                Assert.Equal("Failed", h.Text("lblLB_SetMeasurementPowerUnits"));
                h.Click("btnLB_MeasureCW");
                Assert.EndsWith(" W", h.Text("lblLB_MeasureCW"));
                h.Set("cboLB_SetMeasurementPowerUnits", 0);
                h.Click("btnLB_SetMeasurementPowerUnits");
            }
        }

        [Fact]
        public void AveragesSetAndGet()
        {
            using (var h = new FormHarness())
            {
                h.Pick(1);
                h.SetGet("txtLB_SetAverages", "32", "btnLB_SetAverages", "lblLB_SetAverages", "btnLB_GetAverages", "lblLB_GetAverages");
                Assert.Equal("32", h.Text("txtLB_GetAverages"));
            }
        }

        [Fact]
        public void TextThatIsNoNumberFails()
        {
            using (var h = new FormHarness())
            {
                h.Pick(1);
                h.Set("txtLB_SetAverages", "many");
                h.Click("btnLB_SetAverages");
                // For averages the Failed text replaces the input in txtLB_SetAverages itself,
                // while the frequency failure goes to its label.
                Assert.Equal("Failed", h.Text("txtLB_SetAverages"));
                h.Set("txtLB_SetFrequency", "1 GHz");
                h.Click("btnLB_SetFrequency");
                Assert.Equal("Failed", h.Text("lblLB_SetFrequency"));
            }
        }

        [Fact]
        public void MeasureCwOnceAndContinuously()
        {
            using (var h = new FormHarness())
            {
                h.Pick(1);
                h.Click("btnLB_MeasureCW");
                // A 10 % duty cycle pulse train of about 10 dBm averages to about 0 dBm.
                string once = h.Text("lblLB_MeasureCW");
                Assert.EndsWith(" dBm", once);
                Assert.InRange(FormHarness.Num(once), -0.5, 0.5);

                // The label is blanked first so PumpUntil can tell that a fresh continuous reading
                // has arrived. The test then expects that reading to equal the single one exactly.
                h.Get<Label>("lblLB_MeasureCW").Text = "";
                h.Set("cbLB_MeasureCW", true);
                FormHarness.PumpUntil(() => h.Text("lblLB_MeasureCW") != "");
                h.Set("cbLB_MeasureCW", false);
                Assert.Equal(once, h.Text("lblLB_MeasureCW"));
            }
        }

        [Fact]
        public void MeasurePulseOnceAndContinuously()
        {
            using (var h = new FormHarness())
            {
                h.Pick(1);
                h.Click("btnLB_MeasurePulse");
                string once = h.Text("lblLB_MeasurePulse");
                Assert.Matches(@"^Pulse=(9|10)\.\d\d dBm,  Peak=10\.25 dBm, CW=-?0\.\d\d dBm, DC=\d+\.\d\d%,$", once);

                h.Get<Label>("lblLB_MeasurePulse").Text = "";
                h.Set("cbLB_MeasurePulse", true);
                FormHarness.PumpUntil(() => h.Text("lblLB_MeasurePulse") != "");
                h.Set("cbLB_MeasurePulse", false);
                Assert.Equal(once, h.Text("lblLB_MeasurePulse"));
            }
        }

        [Fact]
        public void MeasurementLabelsFollowThePowerUnits()
        {
            using (var h = new FormHarness())
            {
                h.Pick(2);
                // Unit names in combo-box order, indexes 0 to 6.
                string[] unit = { "dBm", "dBW", "dBkW", "dBuV", "W", "V", "dB (rel)" };
                var cw = new double[unit.Length];
                for (int u = 0; u < unit.Length; u++)
                {
                    h.Set("cboLB_SetMeasurementPowerUnits", u);
                    h.Click("btnLB_SetMeasurementPowerUnits");
                    h.Click("btnLB_MeasureCW");
                    h.Click("btnLB_MeasurePulse");
                    Assert.EndsWith(" " + unit[u], h.Text("lblLB_MeasureCW"));
                    // The pulse label holds three values in the chosen unit, each followed by a
                    // comma (Pulse, Peak and CW). For "dB (rel)" it shows " dB,", so " (rel)" is
                    // dropped before counting. Split returns one more piece than there are
                    // matches, hence the minus one.
                    string pulseUnit = " " + unit[u].Replace(" (rel)", "") + ",";
                    Assert.Equal(3, h.Text("lblLB_MeasurePulse").Split(new[] { pulseUnit }, System.StringSplitOptions.None).Length - 1);
                    cw[u] = FormHarness.Num(h.Text("lblLB_MeasureCW"));
                }
                // Conversions from the dBm reading: dBW = dBm - 30, dBkW = dBm - 60, dBuV = dBm +
                // 106.99 (50 ohm), and W = 10^(dBm/10) / 1000. For example, 0 dBm gives 0.001 W.
                // The watt check allows a 0.2 % ratio error.
                Assert.Equal(cw[0] - 30, cw[1], 2);
                Assert.Equal(cw[0] - 60, cw[2], 2);
                Assert.Equal(cw[0] + 106.99, cw[3], 2);
                Assert.InRange(cw[4] / (System.Math.Pow(10, cw[0] / 10) / 1000), 0.998, 1.002);
                h.Set("cboLB_SetMeasurementPowerUnits", 0);
                h.Click("btnLB_SetMeasurementPowerUnits");
            }
        }

        [Fact]
        public void MeasurementWithNoSensorPickedFails()
        {
            using (var h = new FormHarness())
            {
                h.Click("btnLB_MeasureCW");
                h.Click("btnLB_MeasurePulse");
                Assert.Equal("Failed", h.Text("lblLB_MeasureCW"));
                Assert.Equal("Failed", h.Text("lblLB_MeasurePulse"));
            }
        }

        [Fact]
        public void BurstGivesPeakAverageAndMinimumOfTheWindow()
        {
            using (var h = new FormHarness())
            {
                h.Pick(1);
                h.Click("btnLB_InitializeSensor_Addr");
                // A delay of 1 and a time of 8 give a window from 1 to 9 us after the edge, clear
                // of both edges of the 10 us pulse.
                h.Set("udBurstDelay", 1);
                h.Set("udBurstTime", 8);
                h.Set("chkBurstTrigExt", false);
                h.Click("button49");
                // Inside the 10 us pulse top: all three near its 10 dBm level, peak >= average >= minimum.
                double pk = FormHarness.Num(h.Text("lblBurstPeak")), avg = FormHarness.Num(h.Text("lblBurstAvg")), min = FormHarness.Num(h.Text("lblBurstMin"));
                Assert.InRange(pk, 9.5, 10.5);
                Assert.True(pk >= avg && avg >= min && min > 9.5);

                // With the external trigger ticked, the burst shows Error in the peak label.
                h.Set("chkBurstTrigExt", true);
                h.Click("button49");
                Assert.Equal("Error", h.Text("lblBurstPeak"));
            }
        }

        [Fact]
        public void LimitsSetGetAndDecidePassFail()
        {
            using (var h = new FormHarness())
            {
                h.Pick(2);
                // Pass/fail display is on, but limits are still off, so the reading ends with
                // NO_DETERMINATION.
                h.Set("ckCWPF", true);
                h.Click("btnLB_MeasureCW");
                Assert.EndsWith(" - NO_DETERMINATION", h.Text("lblLB_MeasureCW"));

                h.SetGet("cboLB_SetLimitEnabled_State", 1, "btnLB_SetLimitEnabled", "lblLB_SetLimitEnabled_Rslt", "btnLB_GetLimitEnabled", "lblLB_GetLimitEnabled_Rslt");
                Assert.Equal("SINGLE_SIDED", h.Text("lblLB_GetLimitEnabled_State"));
                // Rule index 2 is PASS_GT with a limit of -10; the CW reading passes, so it lies
                // above -10.
                h.Set("cboSetSingleSidedLimit_Rule", 2);
                Assert.Contains("PASS_GT", h.SetGet("udSetSingleSidedLimit", -10, "btnSetSingleSidedLimit", "lblSetSingleSidedLimit", "btnLB_GetSingleSidedLimit", "lblGetSingleSidedLimit"));
                h.Click("btnLB_MeasureCW");
                Assert.EndsWith(" - PASS", h.Text("lblLB_MeasureCW"));

                h.Set("cboLB_SetLimitEnabled_State", 2);
                h.Click("btnLB_SetLimitEnabled");
                // Lower limit 3, upper limit 20 and rule index 1, PASS_BETWEEN_INC: the CW reading
                // fails, so it lies outside 3 to 20, while the pulse measurement passes.
                h.Set("udLB_SetDoubleSidedLimit_Lower", 3);
                h.Set("cboLB_SetDoubleSidedLimit_Rule", 1);
                h.SetGet("udLB_SetDoubleSidedLimit_Upper", 20, "btnSetDoubleSidedLimit", "lblLB_SetDoubleSidedLimit", "btnGetDoubleSidedLimit", "lblGetDoubleSidedLimit_Rslt");
                Assert.Contains("PASS_BETWEEN_INC", h.Text("lblGetDoubleSidedLimit"));
                h.Click("btnLB_MeasureCW");
                Assert.EndsWith(" - FAIL", h.Text("lblLB_MeasureCW"));
                h.Set("ckPulsePF", true);
                h.Click("btnLB_MeasurePulse");
                Assert.EndsWith(" - PASS", h.Text("lblLB_MeasurePulse"));

                // State 0 turns the limits off again for later tests.
                h.Set("cboLB_SetLimitEnabled_State", 0);
                h.Click("btnLB_SetLimitEnabled");
            }
        }
    }
}
