/*
 * Drives the main form through FormHarness to check the measurement-criteria, offset, triggering
 * and recorder-out controls. Each test first calls Pick with 1 or 2, then writes a value with a
 * set button and reads it back with a get button. Correction tests instead measure CW power before
 * and after a setting and compare the shift in the reading. Settings backed by a dialog are driven
 * through WithDialogs, whose second argument fills in and closes the dialog that the click opens.
 * Several tests turn their corrections back off at the end.
 */
using System.Windows.Forms;
using Xunit;

namespace BelriLia.Tests
{
    /// <summary>Jobs 25-32: the Meas Criteria / Offsets and Triggering and Recorder Out tabs.</summary>
    public class SettingsTests
    {
        [Fact]
        public void AntiAliasingAutoPulseAndDutyCycleEnableSetAndGet()
        {
            using (var h = new FormHarness())
            {
                h.Pick(1);
                // SetGet receives the input control, the value to place in it, then the set button
                // and label and the get button and label; only the start of the text it returns is
                // checked, so trailing text may vary. Choice 1 in a combo box is expected to read
                // back as ST_ON and choice 0 as ST_OFF.
                Assert.StartsWith("ST_ON", h.SetGet("cboLB_SetAntiAliasing", 1, "btnLB_SetAntiAliasing", "lblLB_SetAntiAliasing", "btnLB_GetAntiAliasing", "lblLB_GetAntiAliasing"));
                Assert.StartsWith("ST_ON", h.SetGet("cboSetAutoPulseEnabled", 1, "btnSetAutoPulseEnabled", "lblSetAutoPulseEnabled", "btnGetAutoPulseEnabled", "lblGetAutoPulseEnabled"));
                Assert.StartsWith("ST_OFF", h.SetGet("cboSetDutyCycleEnabled", 0, "btnSetDutyCycleEnabled", "lblSetDutyCycleEnabled", "btnGetDutyCycleEnabled", "lblGetDutyCycleEnabled"));
            }
        }

        [Fact]
        public void PulseCriteriaAndDutyCyclePerCentSetAndGet()
        {
            using (var h = new FormHarness())
            {
                h.Pick(1);
                // Numeric settings read back with three decimals, and the duty cycle also carries
                // a percent sign.
                Assert.StartsWith("4.000", h.SetGet("udLB_SetPulseCriteria", 4, "btnLB_SetPulseCriteria", "lblLB_SetPulseCriteria", "btnLB_GetPulseCriteria", "lblLB_GetPulseCriteria"));
                Assert.StartsWith("25.000%", h.SetGet("udSetDutyCyclePerCent", 25, "btnSetDutyCyclePerCent", "lblSetDutyCyclePerCent", "btnGetDutyCyclePerCent", "lblGetDutyCyclePerCent"));
                // Writes 3 after the checks; no assertion follows it.
                h.Set("udLB_SetPulseCriteria", 3);
                h.Click("btnLB_SetPulseCriteria");
            }
        }

        [Fact]
        public void OffsetAndDutyCycleChangeTheCwReading()
        {
            using (var h = new FormHarness())
            {
                h.Pick(1);
                h.Click("btnLB_MeasureCW");
                // The uncorrected reading, taken as a number from the label text, is the baseline
                // for both later comparisons.
                double plain = FormHarness.Num(h.Text("lblLB_MeasureCW"));

                // The offset value is written before it is enabled; once enabled, the reading must
                // rise by exactly that offset, 3 dB.
                Assert.StartsWith("3.000 dB", h.SetGet("udLB_SetOffset", 3, "btnLB_SetOffset", "lblLB_SetOffset", "btnLB_GetOffset", "lblLB_GetOffset"));
                Assert.StartsWith("ST_ON", h.SetGet("cboLB_SetOffsetEnabled", 1, "btnLB_SetOffsetEnabled", "lblLB_SetOffsetEnabled", "btnLB_GetOffsetEnabled", "lblLB_GetOffsetEnabled"));
                h.Click("btnLB_MeasureCW");
                // The third argument makes xUnit compare both values rounded to two decimal
                // places.
                Assert.Equal(plain + 3, FormHarness.Num(h.Text("lblLB_MeasureCW")), 2);

                // 10 % duty cycle: the CW reading is divided by 0.1, i.e. 10 dB more.
                h.Set("udSetDutyCyclePerCent", 10);
                h.Click("btnSetDutyCyclePerCent");
                h.Set("cboSetDutyCycleEnabled", 1);
                h.Click("btnSetDutyCycleEnabled");
                h.Click("btnLB_MeasureCW");
                // The offset is still enabled, so the expected rise is its 3 dB plus the 10 dB
                // from the duty cycle, 13 dB in all.
                Assert.Equal(plain + 13, FormHarness.Num(h.Text("lblLB_MeasureCW")), 2);

                // Turns the duty cycle and then the offset back off after the checks.
                h.Set("cboSetDutyCycleEnabled", 0);
                h.Click("btnSetDutyCycleEnabled");
                h.Set("cboLB_SetOffsetEnabled", 0);
                h.Click("btnLB_SetOffsetEnabled");
            }
        }

        [Fact]
        public void CwReferenceSetGetAndRelativeReadings()
        {
            using (var h = new FormHarness())
            {
                h.Pick(2);
                h.Click("btnLB_MeasureCW");
                // Reading taken before any reference or relative unit is in place.
                double dbm = FormHarness.Num(h.Text("lblLB_MeasureCW"));
                Assert.StartsWith("5.000 DBM", h.SetGet("udLB_SetCWReference", 5, "btnLB_SetCWReference", "lblLB_SetCWReference", "btnLB_GetCWReference", "lblLB_GetCWReference"));
                // Choice 6 of the units combo is the one the test expects to give relative
                // readings: with the 5 DBM reference, a reading of 12 dBm would show as 7 dB
                // (rel).
                h.Set("cboLB_SetMeasurementPowerUnits", 6);
                h.Click("btnLB_SetMeasurementPowerUnits");
                h.Click("btnLB_MeasureCW");
                Assert.EndsWith(" dB (rel)", h.Text("lblLB_MeasureCW"));
                Assert.Equal(dbm - 5, FormHarness.Num(h.Text("lblLB_MeasureCW")), 2);
                // Choice 0 puts the units back after the check.
                h.Set("cboLB_SetMeasurementPowerUnits", 0);
                h.Click("btnLB_SetMeasurementPowerUnits");
            }
        }

        /// <summary>
        /// Types the pulse text into the dialog's txtPulse box and presses its OK button; it serves
        /// as the dialog handler passed to WithDialogs.
        /// </summary>
        static void Fill(Form dialog, string pulse)
        {
            FormHarness.Field<TextBox>(dialog, "txtPulse").Text = pulse;
            FormHarness.Press(FormHarness.Field<Button>(dialog, "btnOK"));
        }

        [Fact]
        public void PulseReferenceThroughItsDialog()
        {
            using (var h = new FormHarness())
            {
                h.Pick(1);
                // The first entry WithDialogs returns, cut at its first colon, must equal
                // RgrTst_SetPulseRef.
                var seen = h.WithDialogs(() => h.Click("btnLB_SetPulseReference"), d => Fill(d, "9.5"));
                Assert.Equal("RgrTst_SetPulseRef", seen[0].Split(':')[0]);
                Assert.Equal("Success", h.Text("lblLB_SetPulseReference"));
                // Cancel writes nothing: the next dialog still opens with the reference written by OK.
                h.WithDialogs(() => h.Click("btnLB_SetPulseReference"), d =>
                {
                    FormHarness.Field<TextBox>(d, "txtPulse").Text = "1";
                    FormHarness.Press(FormHarness.Field<Button>(d, "btnCancel"));
                });
                Assert.Equal("Cancelled", h.Text("lblLB_SetPulseReference"));
                // Set inside the handler, so it holds the dialog's text only after WithDialogs
                // returns.
                string shown = null;
                h.WithDialogs(() => h.Click("btnLB_SetPulseReference"), d =>
                {
                    shown = FormHarness.Field<TextBox>(d, "txtPulse").Text;
                    FormHarness.Press(FormHarness.Field<Button>(d, "btnCancel"));
                });
                // 9.5 is the value written by OK; the 1 typed before Cancel was not kept.
                Assert.Equal("9.5", shown);
            }
        }

        [Fact]
        public void FrequencyResponseThroughItsDialogCorrectsTheReading()
        {
            using (var h = new FormHarness())
            {
                h.Pick(2);
                // 1 GHz lies halfway between the two response points added below.
                h.Set("txtLB_SetFrequency", "1000000000");
                h.Click("btnLB_SetFrequency");
                h.Click("btnLB_MeasureCW");
                double plain = FormHarness.Num(h.Text("lblLB_MeasureCW"));

                h.WithDialogs(() => h.Click("btnLB_SetResponse"), d =>
                {
                    var grid = FormHarness.Field<DataGridView>(d, "dgvResponse");
                    // Two rows of frequency and correction: 1 at 500 MHz and 2 at 1.5 GHz.
                    grid.Rows.Add("500000000", "1");
                    grid.Rows.Add("1500000000", "2");
                    FormHarness.Press(FormHarness.Field<Button>(d, "btnOK"));
                });
                Assert.Equal("Success", h.Text("lblLB_SetResponse"));
                Assert.StartsWith("ST_ON", h.SetGet("cboLB_SetResponseEnabled", 1, "btnLB_SetResponseEnabled", "lblLB_SetResponseEnabled", "btnLB_GetResponseEnabled", "lblLB_GetResponseEnabled"));
                h.Click("btnLB_MeasureCW");
                // At 1 GHz, halfway between the points, the expected correction is 1 + (2 − 1) ×
                // 0.5 = 1.5 dB, a straight-line interpolation.
                Assert.Equal(plain + 1.5, FormHarness.Num(h.Text("lblLB_MeasureCW")), 2);

                // The dialog opens with the stored points; emptied and cancelled, it writes nothing.
                int rows = 0;
                h.WithDialogs(() => h.Click("btnLB_SetResponse"), d =>
                {
                    var grid = FormHarness.Field<DataGridView>(d, "dgvResponse");
                    rows = grid.Rows.Count;
                    grid.Rows.Clear();
                    FormHarness.Press(FormHarness.Field<Button>(d, "btnCancel"));
                });
                // The check is at least two rather than exactly two, since a grid can also show an
                // empty row for new entries.
                Assert.True(rows >= 2);
                Assert.Equal("Cancelled", h.Text("lblLB_SetResponse"));
                h.Click("btnLB_MeasureCW");
                // An unchanged reading shows that clearing the grid and cancelling left the stored
                // points in place.
                Assert.Equal(plain + 1.5, FormHarness.Num(h.Text("lblLB_MeasureCW")), 2);
                h.Set("cboLB_SetResponseEnabled", 0);
                h.Click("btnLB_SetResponseEnabled");
            }
        }

        [Fact]
        public void TtlTriggerSettingsSetAndGet()
        {
            using (var h = new FormHarness())
            {
                h.Pick(1);
                // The four on/off trigger settings share one naming pattern, so every control name
                // is built from a prefix and the setting name.
                foreach (var name in new[] { "TTLTriggerInEnabled", "TTLTriggerInInverted", "TTLTriggerOutEnabled", "TTLTriggerOutInverted" })
                    Assert.StartsWith("ST_ON", h.SetGet("cboSet" + name, 1, "btnSet" + name, "lblSet" + name, "btnGet" + name, "lblGet" + name));
                // The timeout reads back in whole milliseconds.
                Assert.StartsWith("2500 msec", h.SetGet("udSetTTLTriggerInTimeOut", 2500, "btnSetTTLTriggerInTimeOut", "lblSetTTLTriggerInTimeOut", "btnGetTTLTriggerInTimeOut", "lblGetTTLTriggerInTimeOut"));
                // Only the trigger input is turned back off; the other three settings stay on.
                h.Set("cboSetTTLTriggerInEnabled", 0);
                h.Click("btnSetTTLTriggerInEnabled");
            }
        }

        [Fact]
        public void RecorderOutSetupAndEnableSetAndGet()
        {
            using (var h = new FormHarness())
            {
                h.Pick(2);
                // The zero point is placed before SetGet runs, so the single set button writes
                // both −30 and 10; the readback lists zero, one and the units, separated by
                // colons.
                h.Set("udSetRecorderOutSetup_Zero", -30);
                Assert.StartsWith("-30.000 :10.000 :DBM", h.SetGet("udSetRecorderOutSetup_One", 10, "btnSetRecorderOutSetup", "lblSetRecorderOutSetup", "btnGetRecorderOutSetup", "lblGetRecorderOutSetup"));
                Assert.StartsWith("ST_ON", h.SetGet("cboSetRecorderOutEnabled", 1, "btnSetRecorderOutEnabled", "lblSetRecorderOutEnabled", "btnGetRecorderOutEnabled", "lblGetRecorderOutEnabled"));
            }
        }
    }
}
