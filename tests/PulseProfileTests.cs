/*
 * Tests the pulse-profile setup, trace, marker and gate tabs. Sweep takes a 200 us trace on sensor
 * 1, and ToAnalysis also copies it into the analysis trace with peak settings; the figure, peak,
 * marker and edge tests build on that. Positions are sample indexes 0-999, 0.2 us apart, so index
 * 500 is 100 us, where the second pulse rises. The pulse top is near 10 dBm and the gap between
 * pulses near -50 dBm. The setup test on sensor 2 only sets values and reads them back, checking
 * the text by prefix or suffix.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BelriLia.Tests
{
    /// <summary>Jobs 33-47: the PP - Setup, PP - Get Trace, PP - Markers and PP - Gates tabs.
    /// Sweeps are taken on sensor 1 only; sensor 2 never gets an analysis trace.</summary>
    public class PulseProfileTests
    {
        /// <summary>A 200 us sweep on sensor 1 (1000 points, 0.2 us apart) from the rising edge of a pulse; two pulses, 100 us apart.</summary>
        internal static void Sweep(FormHarness h)
        {
            // Sweep-time index 4 selects the 200 us sweep. Delay mode index 0 is used, not index
            // 1, which reads back as ON.
            h.Pick(1);
            h.Set("cboSetSweepTime", 4);
            h.Click("btnPP_SetSweepTime");
            h.Set("cboSetSweepDelayMode", 0);
            h.Click("btnSetSweepDelayMode");
            h.Click("btnPP_GetTrace");
        }

        static void ToAnalysis(FormHarness h)
        {
            Sweep(h);
            // The threshold of -20 lies between the pulse top near 10 dBm and the gap near -50
            // dBm, and the peak test expects exactly two peaks from these settings.
            h.Set("udPP_GetPeaks_Idx_PkCrit_Mkrs", 3);
            h.Set("udPP_GetPeaks_Idx_MeasThresh_Mkrs", -20);
            h.Click("btnPP_CurrTrace2AnalysisTrace_Mrks");
            Assert.Equal("Success", h.Text("lblPP_CurrTrace2AnalysisTrace_Mrks"));
        }

        [Fact]
        public void SweepSetupSetAndGet()
        {
            using (var h = new FormHarness())
            {
                h.Pick(2);
                // Each SetGet result is the read-back text. For example, average-mode index 2
                // gives AVG_MANUAL_RESET and sweep-time index 8 gives 5000 usec.
                Assert.StartsWith("4 ", h.SetGet("udPP_SetTraceAvgs_Avgs", 4, "btnPP_SetTraceAvgs", "lblPP_SetTraceAvgs", "btnPP_GetTraceAvgs", "lblPP_GetTraceAvgs"));
                Assert.StartsWith("AVG_MANUAL_RESET", h.SetGet("cboPP_SetAvgMode", 2, "btnPP_SetAvgMode", "lblPP_SetAvgMode", "btnPP_GetAvgMode", "lblPP_GetAvgMode"));
                Assert.StartsWith("-12", h.SetGet("udPP_SetTriggerLevel_Level", -12, "btnPP_SetTriggerLevel", "lblPP_SetTriggerLevel", "btnPP_GetTriggerLevel", "lblPP_GetTriggerLevel"));
                Assert.StartsWith("INTERNAL", h.SetGet("cboPP_SetTriggerSoure", 1, "btnPP_SetTriggerSoure", "lblPP_SetTriggerSoure", "bntPP_GetTriggerSoure", "lblPP_GetTriggerSoure"));
                Assert.StartsWith("NEGATIVE", h.SetGet("cboPP_SetTriggerEdge", 1, "btnPP_SetTriggerEdge", "lblPP_SetTriggerEdge", "btnPP_GetTriggerEdge", "lblPP_GetTriggerEdge"));
                Assert.EndsWith("TRG_OUT_INVERTED", h.SetGet("cboPP_SetTriggerOut", 2, "btnPP_SetTriggerOut", "lblPP_SetTriggerOut", "btnPP_GetTriggerOut", "lblPP_GetTriggerOut"));
                Assert.StartsWith("FLT_2M", h.SetGet("cboPP_SetFilter", 5, "btnPP_SetFilter", "lblPP_SetFilter", "btnPP_GetFilter", "lblPP_GetFilter"));
                Assert.StartsWith("FOUR_POLES", h.SetGet("cboPP_SetPoles", 2, "btnPP_SetPoles", "lblPP_SetPoles", "btnPP_GetPoles", "lblPP_GetPoles"));
                Assert.StartsWith("150 ", h.SetGet("udPP_SetSweepDelay_Delay", 150, "btnPP_SetSweepDelay", "lblPP_SetSweepDelay", "btnPP_GetSweepDelay", "lblPP_GetSweepDelay"));
                Assert.StartsWith("ON", h.SetGet("cboSetSweepDelayMode", 1, "btnSetSweepDelayMode", "lblSetSweepDelayMode", "btnGetSweepDelayMode", "lblGetSweepDelayMode"));
                Assert.StartsWith("5000 usec", h.SetGet("cboSetSweepTime", 8, "btnPP_SetSweepTime", "lblSetSweepTime", "btnGetSweepTime", "lblGetSweepTime"));
                h.Set("udPP_SetTimeOut", 750);
                h.Click("btnPP_SetTimeOut");
                h.Click("btnPP_GetTimeOut");
                Assert.Equal("750", h.Text("lblPP_GetTimeOut"));
                h.Click("btnPP_GetTraceLength");
                // After the 5000 us sweep time is set, the trace length reads 5000.
                Assert.Equal("5000 : Success", h.Text("lblPP_GetTraceLength"));
            }
        }

        [Fact]
        public void SweepTimeWithNothingPickedShowsTheMessageOnly()
        {
            using (var h = new FormHarness())
            {
                h.Pick(2);
                // The combo box is emptied directly and the label preset to "-", so the test can
                // see that only a message box appears and the label stays unchanged.
                h.Get<ComboBox>("cboSetSweepTime").SelectedIndex = -1;
                h.Get<Label>("lblSetSweepTime").Text = "-";
                Assert.Single(h.WithDialogs(() => h.Click("btnPP_SetSweepTime")));
                Assert.Equal("-", h.Text("lblSetSweepTime"));
            }
        }

        [Fact]
        public void GetTraceListsThePointsAndCopiesThem()
        {
            using (var h = new FormHarness())
            {
                Sweep(h);
                Assert.StartsWith("Sweep taken at addr 1", h.Text("lblPP_GetTrace"));
                var rows = h.Get<ListBox>("lstPP_GetTrace").Items.Cast<string>().ToList();
                // Row 11 is the tenth point, 2 us into the pulse top; row 301 is the
                // three-hundredth, 60 us in, in the gap near -50 dBm.
                Assert.Equal(1001, rows.Count);
                // The first point is the trigger: half the pulse top; the next points are on the top.
                Assert.InRange(FormHarness.Num(rows[1].Substring(6)), 6.5, 7.5);
                Assert.InRange(FormHarness.Num(rows[11].Substring(6)), 9.5, 10.5);
                Assert.InRange(FormHarness.Num(rows[301].Substring(6)), -51, -49);

                h.Click("btnCopy");
                // The clipboard holds one line per point, counted by its 1000 line breaks.
                Assert.Equal(1000, Clipboard.GetText().Split('\n').Length - 1);
            }
        }

        [Fact]
        public void GetTraceOnAnAddressWithNoSensor()
        {
            using (var h = new FormHarness())
            {
                // No sensor sits at address 9, so the trace label names that address as not
                // connected.
                h.Set("udAddress", 9);
                h.Click("btnPP_GetTrace");
                Assert.Equal("Sensor at address 9 is not connected", h.Text("lblPP_GetTrace"));
            }
        }

        [Fact]
        public void DrawNeedsATrace()
        {
            using (var h = new FormHarness())
            {
                // Before any sweep, Draw raises one message box; after a sweep it draws without
                // one.
                Assert.Single(h.WithDialogs(() => h.Click("btnDraw")));
                Sweep(h);
                Assert.Empty(h.WithDialogs(() => h.Click("btnDraw")));
            }
        }

        [Fact]
        public void TraceToAnalysisAndTheLengths()
        {
            using (var h = new FormHarness())
            {
                Sweep(h);
                h.Click("btnPP_CurrTrace2AnalysisTrace");
                Assert.Equal("Success", h.Text("lblPP_CurrTrace2AnalysisTrace"));
                h.Click("btnPP_GetAnalysisTraceLength");
                h.Click("btnPP_GetTraceLength_Tr");
                // Both lengths count the 1000 sweep points.
                Assert.Equal("1000 : Success", h.Text("lblPP_GetAnalysisTraceLength"));
                Assert.Equal("1000 : Success", h.Text("lblPP_GetTraceLength_Tr"));
            }
        }

        [Fact]
        public void TraceFigures()
        {
            using (var h = new FormHarness())
            {
                ToAnalysis(h);
                foreach (var b in new[] { "AvgPower", "PkPwr", "CrestFactor", "PulsePower", "DC" }) h.Click("btnPP_GetTrace" + b);
                double avg = FormHarness.Num(h.Text("lblPP_GetTraceAvgPower")), pk = FormHarness.Num(h.Text("lblPP_GetTracePkPwr"));
                Assert.InRange(pk, 10.1, 10.2);
                Assert.InRange(avg, -0.5, 0.5);
                // In dB the crest factor is peak minus average, e.g. 10.15 - 0 = 10.15, checked to
                // one decimal place.
                Assert.Equal(pk - avg, FormHarness.Num(h.Text("lblPP_GetTraceCrestFactor")), 1);
                Assert.InRange(FormHarness.Num(h.Text("lblPP_GetTracePulsePower")), 9.8, 10.1);
                Assert.InRange(FormHarness.Num(h.Text("lblPP_GetTraceDC")), 9.5, 10.5);
            }
        }

        [Fact]
        public void PeaksByIndexAndByValue()
        {
            using (var h = new FormHarness())
            {
                ToAnalysis(h);
                h.Click("btnPP_GetPeaks_Idx");
                h.Click("btnPP_GetPeaksFromTr_Val");
                // There are two peaks, one per pulse. The first is below index 20 (the first 4 us)
                // and the second at 500-520 (100-104 us). The by-value list must give the larger
                // value first.
                Assert.Equal("Count = 2", h.Text("lblPP_GetPeaks_Idx_Count"));
                var byIdx = h.Get<ListBox>("lstPP_GetPeaks_Idx").Items.Cast<string>().Select(r => FormHarness.Num(r)).ToList();
                var byVal = h.Get<ListBox>("lstPP_GetPeaks_Val").Items.Cast<string>().Select(r => FormHarness.Num(r.Substring(6))).ToList();
                Assert.True(byIdx[0] < 20 && byIdx[1] > 500 && byIdx[1] < 520);
                Assert.True(byVal[0] > byVal[1]);
            }
        }

        [Fact]
        public void MarkerIndexModeAndMoves()
        {
            using (var h = new FormHarness())
            {
                ToAnalysis(h);
                h.Set("udMkrIdx", 3);
                h.Set("cboPP_SetMarkerMode", 1);
                h.Click("btnPP_SetMarkerMode");
                h.Click("btnPP_GetMarkerMode");
                Assert.StartsWith("NORMAL_MKR", h.Text("lblPP_GetMarkerMode"));

                h.Click("btnPP_MarkerToPk");
                // The highest peak lies at 500-520, on the second pulse.
                int highest = (int)FormHarness.Num(h.Text("lblPP_MarkerToPk"));
                Assert.InRange(highest, 500, 520);
                // From the highest peak (the second pulse) each move goes to the other peak or back.
                var order = new[] { "PkLower", "PkHigher", "ToLowestPk", "NextPk", "ToFirstPk", "ToLastPk", "PrevPk" };
                foreach (var move in order)
                {
                    h.Click("btnPP_Marker" + move);
                    int at = (int)FormHarness.Num(h.Text("lblPP_Marker" + move));
                    // Traced from the highest peak: PkLower goes to the first pulse, PkHigher
                    // back, ToLowestPk to the first, NextPk to the second, ToFirstPk to the first,
                    // ToLastPk to the second and PrevPk to the first. The move name is the
                    // assertion message.
                    Assert.True(move.Contains("Higher") || move.Contains("Next") || move.Contains("Last") ? at == highest : at < 20, move);
                }
            }
        }

        [Fact]
        public void MarkerAmplitudePositionAndTime()
        {
            using (var h = new FormHarness())
            {
                ToAnalysis(h);
                h.Set("udMkrIdx", 2);
                // Position 300 is 60 us, in the gap, so the amplitude is near -50 dBm and the
                // position label shows a negative value after the index.
                h.Set("udSetGetMarkerPosition", 300);
                h.Click("btnSetGetMarkerPosition");
                Assert.Equal("Success", h.Text("lblSetGetMarkerPosition"));
                h.Click("btnGetMarkerAmp");
                h.Click("btnGetMarkerPosition");
                Assert.InRange(FormHarness.Num(h.Text("lblGetMarkerAmp")), -51, -49);
                Assert.StartsWith("300  -", h.Text("lblGetMarkerPosition"));

                // 102 us is 2 us into the second pulse, so the time label shows the top level near
                // 10 dBm; button2 fills that label.
                h.Set("udSetGetMarkerTime", 102);
                h.Click("btnSetGetMarkerTime");
                h.Click("button2");
                h.Click("btnPP_MarkerPosIsValid");
                Assert.StartsWith("102.00 usec:   10.", h.Text("lblGetMarkerTime"));
                Assert.Contains("Valid", h.Text("lblPP_MarkerPosIsValid"));
            }
        }

        [Fact]
        public void DeltaMarkerAgainstMarkerZero()
        {
            using (var h = new FormHarness())
            {
                ToAnalysis(h);
                // Marker 0 at 2 us is the reference. Marker 4 in mode 1 raises a box when given a
                // delta time, so it is switched to mode 2 first.
                h.Set("udMkrIdx", 0);
                h.Set("cboPP_SetMarkerMode", 1);
                h.Click("btnPP_SetMarkerMode");
                h.Set("udSetGetMarkerTime", 2);
                h.Click("btnSetGetMarkerTime");

                h.Set("udMkrIdx", 4);
                h.Set("cboPP_SetMarkerMode", 1);
                h.Click("btnPP_SetMarkerMode");
                Assert.Single(h.WithDialogs(() => h.Click("btnSetGetDeltaMarkerTime")));

                h.Set("cboPP_SetMarkerMode", 2);
                h.Click("btnPP_SetMarkerMode");
                // A delta of 100 us from 2 us puts marker 4 at 102 us, which is position 102 / 0.2
                // = 510.
                h.Set("udSetGetDeltaMarkerTime", 100);
                Assert.Empty(h.WithDialogs(() => h.Click("btnSetGetDeltaMarkerTime")));
                Assert.StartsWith("510", h.Text("lblSetGetDeltaMarkerTime"));
                h.Click("btnGetDeltaMarkerTime");
                h.Click("btnGetMarkerDeltaAmp");
                Assert.StartsWith("100.00 usec", h.Text("lblGetDeltaMarkerTime"));
                // The second pulse stands 0.15 dB above the first.
                Assert.InRange(FormHarness.Num(h.Text("lblGetMarkerDeltaAmp")), 0.1, 0.2);
            }
        }

        static void PulseEdges(FormHarness h, int position, double time)
        {
            h.Set("udPulseEdgesPos", position);
            h.Click("btnPP_GetPulseEdgesPosition");
            h.Set("udPulseEdgesTime", time);
            h.Click("btnPP_GetPulseEdgesTime");
        }

        [Fact]
        public void PulseEdgesByPositionAndTime()
        {
            using (var h = new FormHarness())
            {
                ToAnalysis(h);
                // Position 525 and 105 us are the same point on the second pulse top, so both
                // queries find that pulse's edges.
                PulseEdges(h, 525, 105);
                // The second pulse's 50 % points: 100 and 110 us, indexes 500 and 550.
                var pos = System.Text.RegularExpressions.Regex.Matches(h.Text("lblPulseEdgesPos"), @"\d+");
                var tm = System.Text.RegularExpressions.Regex.Matches(h.Text("lblPulseEdgesTime"), @"\d+\.\d+");
                Assert.Equal("500", pos[0].Value);
                Assert.InRange(int.Parse(pos[1].Value), 548, 550);
                Assert.Equal(100.0, double.Parse(tm[0].Value), 1);
                Assert.Equal(110.0, double.Parse(tm[1].Value), 1);
            }
        }

        [Fact]
        public void PulseEdgesFailureAfterAGoodQueryShowsTheError()
        {
            using (var h = new FormHarness())
            {
                ToAnalysis(h);
                PulseEdges(h, 525, 105);
                Assert.StartsWith("Left:", h.Text("lblPulseEdgesPos"));
                Assert.StartsWith("Left:", h.Text("lblPulseEdgesTime"));
                // Between two pulses: no edges, and the label must not keep the last result.
                PulseEdges(h, 300, 60);
                Assert.Equal("Error - PP_GetPulseEdgesPosition", h.Text("lblPulseEdgesPos"));
                Assert.Equal("Error - PP_GetPulseEdgesTime", h.Text("lblPulseEdgesTime"));
            }
        }
    }
}
