/*
 * Exercises the pulse-profile gate controls through FormHarness. All but the last test start from
 * Analysed, which takes the 200 us sweep on sensor 1 and copies it into the analysis trace that
 * the gate commands act on. Positions are sample indexes 0-999, 0.2 us apart, so a time in
 * microseconds is a fifth of its position. The last test checks that the same buttons report
 * Failed when no analysis trace exists.
 */
using Xunit;

namespace BelriLia.Tests
{
    /// <summary>Jobs 45-47: the PP - Gates tab, on a 200 us sweep of sensor 1 (pulses rise at 0 and 100 us, 10 us wide).</summary>
    public class GateTests
    {
        /// <summary>
        /// Returns a harness whose sweep is already in the analysis trace; the caller disposes it
        /// with using. The Success check stops a test at the copy step if that step fails, before
        /// any gate assertion runs.
        /// </summary>
        static FormHarness Analysed()
        {
            var h = new FormHarness();
            PulseProfileTests.Sweep(h);
            h.Click("btnPP_CurrTrace2AnalysisTrace_Gates");
            Assert.Equal("Success", h.Text("lblPP_CurrTrace2AnalysisTrace_Gates"));
            return h;
        }

        [Fact]
        public void GateIndexAndModeSetAndChecked()
        {
            using (var h = Analysed())
            {
                // Mode index 1 reads back as GATE_ON and index 0 as GATE_OFF.
                h.Set("udGateIdx", 5);
                h.Set("cboPP_SetGateMode_Mode", 1);
                h.Click("btnPP_SetGateMode");
                Assert.Equal("Success: GATE_ON", h.Text("lblPP_SetGateMode"));
                h.Set("udGateIdx", 6);
                h.Set("cboPP_SetGateMode_Mode", 0);
                h.Click("btnPP_SetGateMode");
                Assert.Equal("Success: GATE_OFF", h.Text("lblPP_SetGateMode"));
            }
        }

        [Fact]
        public void GateStartAndEndByPositionTimeAndTogether()
        {
            using (var h = Analysed())
            {
                h.Set("udGateIdx", 1);
                h.Set("udGateStartPosition_Pos", 100);
                h.Click("btnGateStartPosition");
                // An end position of 50 before a start of 100 is still accepted, but the gate then
                // reports Invalid until the times below put the start first.
                h.Set("udGateEndPosition_Pos", 50);
                h.Click("btnGateEndPosition");
                Assert.Equal("Success", h.Text("lblGateStartPosition"));
                Assert.Equal("Success", h.Text("lblGateEndPosition"));
                h.Click("btnGatePositionIsValid");
                Assert.Equal("Success: Invalid", h.Text("lblGatePositionIsValid"));

                // 40 us maps to position 40 / 0.2 = 200, as the start readback shows, and 160 us
                // to position 800, so start precedes end and the gate becomes Valid.
                h.Set("udGateStartTime", 40);
                h.Click("btnGateStartTime");
                h.Set("udGateEndTime", 160);
                h.Click("btnGateEndTime");
                h.Click("btnStartPos");
                h.Click("btnEndTime");
                Assert.Equal("Success: Pos = 200", h.Text("lblStartPos"));
                Assert.Equal("Success: 160.000usec", h.Text("lblEndTime"));
                h.Click("btnGatePositionIsValid");
                Assert.Equal("Success: Valid", h.Text("lblGatePositionIsValid"));

                h.Set("udStartEndPos_Start", 10);
                h.Set("udStartEndPos_End", 990);
                h.Click("btnStartEndPos");
                Assert.Equal("Success: 10 990", h.Text("lblStartEndPos"));
                // 90 and 130 us become positions 450 and 650; reading the start back as a time and
                // the end as a position checks both conversions.
                h.Set("udStartEndTime_Start", 90);
                h.Set("udStartEndTime_End", 130);
                h.Click("btnStartEndTime");
                Assert.StartsWith("Success: 90.000 130.000", h.Text("lblStartEndTime"));
                h.Click("btnStartTime");
                h.Click("btnEndPos");
                Assert.Equal("Success: 90.000 usec", h.Text("lblStartTime"));
                Assert.Equal("Success: Pos = 650", h.Text("lblEndPos"));
            }
        }

        [Fact]
        public void GateFiguresOverBothPulses()
        {
            using (var h = Analysed())
            {
                // Positions 0-999 span the whole trace, so the gate covers both pulses: PRT 100
                // us, PRF 1 / 100 us = 10 kHz, duty cycle 10 us / 100 us = 10 %.
                h.Set("udGateIdx", 2);
                h.Set("udStartEndPos_Start", 0);
                h.Set("udStartEndPos_End", 999);
                h.Click("btnStartEndPos");
                foreach (var f in new[] { "PeakPower", "AveragePower", "CrestFactor", "RiseTime", "FallTime", "PulseWidth", "PRT", "PRF", "DutyCycle", "Droop", "OverShoot", "PulsePower" })
                {
                    h.Click("btnPP_GetGate" + f);
                    Assert.StartsWith("Success: ", h.Text("lblPP_GetGate" + f));
                }
                System.Func<string, double> fig = f => FormHarness.Num(h.Text("lblPP_GetGate" + f));
                Assert.InRange(fig("PeakPower"), 10.1, 10.2);
                // A 10 dBm pulse that is on 10 % of the time averages 10 - 10 = 0 dBm.
                Assert.InRange(fig("AveragePower"), -0.5, 0.5);
                Assert.InRange(fig("RiseTime"), 0.3, 0.5);
                Assert.InRange(fig("FallTime"), 0.3, 0.5);
                Assert.InRange(fig("PulseWidth"), 9.8, 10.2);
                Assert.Equal(100.0, fig("PRT"), 1);
                Assert.Equal(10.0, fig("PRF"), 1);
                Assert.InRange(fig("DutyCycle"), 9.5, 10.5);
                Assert.InRange(fig("Droop"), 0.1, 0.3);
                Assert.InRange(fig("PulsePower"), 9.8, 10.1);
                Assert.EndsWith(" dBm", h.Text("lblPP_GetGatePulsePower"));
                Assert.EndsWith(" kHz", h.Text("lblPP_GetGatePRF"));
            }
        }

        [Fact]
        public void MarkersGatesAndFiguresFailBeforeAnAnalysisTrace()
        {
            // Sensor 2 never gets an analysis trace in these tests.
            using (var h = new FormHarness())
            {
                h.Pick(2);
                foreach (var b in new[] { "btnPP_CurrTrace2AnalysisTrace_Gates", "btnPP_SetGateMode", "btnGateStartPosition", "btnStartEndTime", "btnPP_GetGatePRT", "btnPP_MarkerToPk", "btnPP_GetMarkerMode", "btnSetGetMarkerPosition", "btnPP_GetTraceAvgPower", "btnPP_GetAnalysisTraceLength" })
                {
                    h.Click(b);
                    // "btnPP_" is six characters, so btnPP_X reports in lblPP_X; other buttons
                    // swap btn for lbl, e.g. btnGateStartPosition gives lblGateStartPosition.
                    string lbl = b.StartsWith("btnPP_") ? "lblPP_" + b.Substring(6) : "lbl" + b.Substring(3);
                    Assert.Equal("Failed", h.Text(lbl));
                }
            }
        }
    }
}
