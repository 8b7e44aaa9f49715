// Stand-in for the LB_API2 sensor driver and its USB sensors; it is not the driver.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace BelriLia
{
    public static partial class LB_API2_Declarations
    {
        public const int MAX_NUM_RESP_PTS = 100;
        public enum PWR_UNITS { DBM, DBW, DBKW, DBUV, W, V, DBREL }
        public enum FEATURE_STATE { ST_OFF, ST_ON }
        public enum LIMIT_STYLE { LIMITS_OFF, SINGLE_SIDED, DOUBLE_SIDED }
        public enum SS_RULE { PASS_LT, PASS_LTE, PASS_GT, PASS_GTE }
        public enum DS_RULE { PASS_BETWEEN_EXC, PASS_BETWEEN_INC, PASS_OUTSIDE_EXC, PASS_OUTSIDE_INC }
        public enum PASS_FAIL_RESULT { NO_DETERMINATION, PASS, FAIL }
        public enum MODEL_NUMBER { MNUknwn, SIM_PS1, SIM_PS2 }
        public enum CONN_TYPES { NOT_SET, TYPE_N, TYPE_SMA }
        public enum AVG_MODE { AVG_OFF, AVG_AUTO_RESET, AVG_MANUAL_RESET }
        public enum TRIGGER_SOURCE { INT_AUTO_LEVEL, INTERNAL, EXTERNAL }
        public enum TRIGGER_EDGE { POSITIVE, NEGATIVE }
        public enum TRIGGER_OUT_MODE { TRG_OUT_DISABLED, TRG_OUT_NON_INVERTED, TRG_OUT_INVERTED }
        public enum FLT_CO_FREQ { FLT_UNK = 0, FLT_100K, FLT_200K, FLT_300K, FLT_500K, FLT_1M, FLT_2M, FLT_3M, FLT_5M, FLT_MAX }
        public enum FLT_POLES { ONE_POLE, TWO_POLES, FOUR_POLES }
        public enum MARKER_MODE { MKR_OFF, NORMAL_MKR, DELTA_MKR }
        public enum GATE_MODE { GATE_OFF, GATE_ON }
        public struct SDByte
        {
            public int DeviceIndex;
            public int DeviceAddress;
            public byte[] SerNo;
            public string SN() { return SerNo == null ? "" : System.Text.Encoding.ASCII.GetString(SerNo).TrimEnd('\0'); }
        }
        public struct ResponsePoints { public double Freq; public double dB; }
        public struct Peak { public int trIdx; public double value; }

        // ---- The simulated RF input: one pulse train that feeds both sensors ----
        // Pulse k's rising 50 % point is at k * PeriodUs (microseconds); its falling one WidthUs later.
        // Edges run linearly in power over EdgeUs; the top droops by DroopDb; pulses differ a little in peak.
        internal const double PeriodUs = 100.0;
        internal const double WidthUs = 10.0;
        internal const double EdgeUs = 0.5;
        internal const double PeakDbm = 10.0;
        internal const double OffDbm = -50.0;
        internal const double DroopDb = 0.2;
        static readonly double[] pulseStepDb = { 0.0, 0.15, -0.1, 0.25, -0.2 };

        internal static double DbmToMw(double dbm) { return Math.Pow(10.0, dbm / 10.0); }
        internal static double MwToDbm(double mw) { return 10.0 * Math.Log10(mw); }

        /// <summary>Peak level (dBm) at the start of pulse k's top.</summary>
        internal static double PulsePeakDbm(int k) { return PeakDbm + pulseStepDb[((k % pulseStepDb.Length) + pulseStepDb.Length) % pulseStepDb.Length]; }

        /// <summary>Input power in mW at time t (microseconds).</summary>
        internal static double InputMw(double t)
        {
            int k = (int)Math.Floor((t + EdgeUs / 2) / PeriodUs);
            double tt = t - k * PeriodUs + EdgeUs / 2;          // 0 at the start of the rising edge
            double off = DbmToMw(OffDbm);
            double topStart = DbmToMw(PulsePeakDbm(k));
            double topEnd = DbmToMw(PulsePeakDbm(k) - DroopDb);
            double topLen = WidthUs - EdgeUs;
            if (tt < EdgeUs) return off + (topStart - off) * tt / EdgeUs;
            if (tt < WidthUs) return DbmToMw(PulsePeakDbm(k) - DroopDb * (tt - EdgeUs) / topLen);
            if (tt < WidthUs + EdgeUs) return topEnd + (off - topEnd) * (tt - WidthUs) / EdgeUs;
            return off;
        }

        internal static double InputDbm(double t) { return MwToDbm(InputMw(t)); }

        const double StepUs = 0.005;
        static double[] energy;

        /// <summary>The input's energy (mW x us) from 0 to t, by the trapezoid rule on a StepUs grid over one cycle of pulses, which repeats.</summary>
        static double Energy(double t)
        {
            double cycle = pulseStepDb.Length * PeriodUs;
            int n = (int)Math.Round(cycle / StepUs);
            if (energy == null)
            {
                energy = new double[n + 1];
                for (int i = 1; i <= n; i++) energy[i] = energy[i - 1] + (InputMw((i - 1) * StepUs) + InputMw(i * StepUs)) / 2 * StepUs;
            }
            double c = Math.Floor(t / cycle), x = (t - c * cycle) / StepUs;
            int j = Math.Min((int)x, n - 1);
            return c * energy[n] + energy[j] + (energy[j + 1] - energy[j]) * (x - j);
        }

        /// <summary>Mean power (mW) over [t0, t1].</summary>
        internal static double MeanMw(double t0, double t1) { return (Energy(t1) - Energy(t0)) / (t1 - t0); }

        static double avgMw = -1, pulseMw, peakMw;

        /// <summary>The input's average, pulse (mean over the tops between the 50 % points) and peak power in mW, over one cycle of pulses.</summary>
        static void InputFigures(out double avg, out double pulse, out double peak)
        {
            if (avgMw < 0)
            {
                int n = pulseStepDb.Length;
                avgMw = MeanMw(-EdgeUs / 2, n * PeriodUs - EdgeUs / 2);
                pulseMw = 0;
                peakMw = 0;
                for (int k = 0; k < n; k++)
                {
                    pulseMw += MeanMw(k * PeriodUs, k * PeriodUs + WidthUs) / n;
                    peakMw = Math.Max(peakMw, DbmToMw(PulsePeakDbm(k)));
                }
            }
            avg = avgMw;
            pulse = pulseMw;
            peak = peakMw;
        }

        // ---- The two simulated sensors ----
        internal sealed partial class Sensor
        {
            public int Index, Address;
            public string SerNo;
            public MODEL_NUMBER Model;
            public string Firmware;
            public CONN_TYPES Connector;
            public FEATURE_STATE FilterOpt, TriggerOpt, RecorderOutOpt, CalAndWtyOpt, BestMatchOpt;
            public int[] CalDue, WtyExp, CalOptExp;     // year (two digits), month, day
            public double TempC;
            public bool Initialized;

            public double Frequency = 1.0e9;
            public PWR_UNITS Units = PWR_UNITS.DBM;
            public int Averages = 10;
            public LIMIT_STYLE LimitStyle = LIMIT_STYLE.LIMITS_OFF;
            public double SSLimit; public PWR_UNITS SSUnits; public SS_RULE SSRule;
            public double DSLower, DSUpper; public PWR_UNITS DSUnits; public DS_RULE DSRule;
            public FEATURE_STATE AntiAliasing, AutoPulse, DutyCycleOn, OffsetOn, ResponseOn;
            public double PulseCriteria = 3.0, DutyCyclePerCent = 100.0, Offset;
            public double CWRef; public PWR_UNITS CWRefUnits;
            public double PulseRef, PeakRef, AvgRef, DCRef; public PWR_UNITS PulseRefUnits;
            public ResponsePoints[] Response = new ResponsePoints[0];
            public FEATURE_STATE TrigInOn, TrigInInverted, TrigOutOn, TrigOutInverted, RecOutOn;
            public int TrigInTimeOut = 1000;
            public double RecOut0V = -40.0, RecOut1V = 20.0; public PWR_UNITS RecOutUnits;
        }

        /// <summary>
        /// These two fixed simulated sensors are the only ones this stub ever reports, and every
        /// count, list and lookup searches this array. The real driver reports the sensors that are
        /// actually attached, so the counts, serial numbers, models and dates here say nothing
        /// about real hardware.
        /// </summary>
        static readonly Sensor[] sensors =
        {
            new Sensor { Index = 1, Address = 1, SerNo = "SIM001", Model = MODEL_NUMBER.SIM_PS1, Firmware = "SIM 1.04", Connector = CONN_TYPES.TYPE_N,
                FilterOpt = FEATURE_STATE.ST_ON, TriggerOpt = FEATURE_STATE.ST_ON, RecorderOutOpt = FEATURE_STATE.ST_OFF, CalAndWtyOpt = FEATURE_STATE.ST_ON, BestMatchOpt = FEATURE_STATE.ST_OFF,
                CalDue = new[] { 27, 6, 30 }, WtyExp = new[] { 28, 12, 31 }, CalOptExp = new[] { 28, 12, 31 }, TempC = 25.3 },
            new Sensor { Index = 2, Address = 2, SerNo = "SIM002", Model = MODEL_NUMBER.SIM_PS2, Firmware = "SIM 2.01", Connector = CONN_TYPES.TYPE_SMA,
                FilterOpt = FEATURE_STATE.ST_ON, TriggerOpt = FEATURE_STATE.ST_ON, RecorderOutOpt = FEATURE_STATE.ST_ON, CalAndWtyOpt = FEATURE_STATE.ST_OFF, BestMatchOpt = FEATURE_STATE.ST_ON,
                CalDue = new[] { 27, 3, 15 }, WtyExp = new[] { 0, 0, 0 }, CalOptExp = new[] { 0, 0, 0 }, TempC = 26.1 },
        };

        internal static Sensor ByAddr(int addr) { return Array.Find(sensors, s => s.Address == addr); }
        static Sensor ByIdx(int idx) { return Array.Find(sensors, s => s.Index == idx); }
        static Sensor BySN(string sn) { return sn == null ? null : Array.Find(sensors, s => s.SerNo == sn.Trim()); }
        /// <summary>The sensor at addr when it is initialized, else null.</summary>
        internal static Sensor Ready(int addr) { Sensor s = ByAddr(addr); return s != null && s.Initialized ? s : null; }

        static int Ok(bool done) { return done ? 1 : 0; }
        /// <summary>Applies set to the sensor at addr when there is one and ok holds.</summary>
        static int Setup(int addr, bool ok, Action<Sensor> set) { Sensor s = ByAddr(addr); if (s == null || !ok) return 0; set(s); return 1; }

        static void CopyBytes(string text, ref byte first, int len)
        {
            byte[] b = System.Text.Encoding.ASCII.GetBytes(text);
            for (int i = 0; i < len; i++) Unsafe.Add(ref first, i) = i < b.Length ? b[i] : (byte)0;
        }

        // ---- Sensors, indexes and addresses ----
        public static int LB_DriverVersion() { return 203; }
        public static int LB_SensorCnt() { return sensors.Length; }
        public static int LB_SensorList(ref SDByte sensDesc, int cnt)
        {
            int n = Math.Min(cnt, sensors.Length);
            for (int i = 0; i < n; i++)
                Unsafe.Add(ref sensDesc, i) = new SDByte { DeviceIndex = sensors[i].Index, DeviceAddress = sensors[i].Address, SerNo = System.Text.Encoding.ASCII.GetBytes(sensors[i].SerNo) };
            return n;
        }
        public static int LB_GetAddress_Idx(int currIdx) { Sensor s = ByIdx(currIdx); return s == null ? 0 : s.Address; }
        public static int LB_GetAddress_SN(string currSN) { Sensor s = BySN(currSN); return s == null ? 0 : s.Address; }
        public static int LB_GetIndex_Addr(int addr) { Sensor s = ByAddr(addr); return s == null ? 0 : s.Index; }
        public static int LB_GetIndex_SN(string sn) { Sensor s = BySN(sn); return s == null ? 0 : s.Index; }
        static int SetAddress(Sensor s, int addr)
        {
            if (s == null || addr < 1 || addr > 255) return 0;
            s.Address = addr;
            return 1;
        }
        public static int LB_SetAddress_Idx(int currIdx, int addr) { return SetAddress(ByIdx(currIdx), addr); }
        public static int LB_SetAddress_SN(string currSN, int addr) { return SetAddress(BySN(currSN), addr); }
        public static int LB_ChangeAddress(int currAddr, int newAddress) { return SetAddress(ByAddr(currAddr), newAddress); }
        public static int LB_AddressConflictExists()
        {
            for (int i = 0; i < sensors.Length; i++)
                for (int j = i + 1; j < sensors.Length; j++)
                    if (sensors[i].Address == sensors[j].Address) return 1;
            return 0;
        }
        public static int LB_WillAddressConflict(int addr) { return addr < 1 || addr > 255 ? -1 : Ok(ByAddr(addr) != null); }
        public static int LB_IsSensorConnected_Addr(int addr) { return Ok(ByAddr(addr) != null); }
        public static int LB_IsSensorConnected_SN(string sn) { return Ok(BySN(sn) != null); }
        /// <summary>
        /// The three blink calls only report whether a sensor matches the index, address or serial
        /// number. No LED is driven, unlike the real driver, which makes the sensor blink.
        /// </summary>
        public static int LB_BlinkLED_Idx(int idx) { return Ok(ByIdx(idx) != null); }
        public static int LB_BlinkLED_Addr(int addr) { return Ok(ByAddr(addr) != null); }
        public static int LB_BlinkLED_SN(string sn) { return Ok(BySN(sn) != null); }

        // ---- Identity, calibration and options ----
        public static int LB_GetFirmwareVersion(int addr, ref byte ver, int len)
        {
            Sensor s = ByAddr(addr);
            if (s == null || len < 1) return 0;
            CopyBytes(s.Firmware, ref ver, len);
            return 1;
        }
        public static int LB_GetModelNumber_SN(string sn, ref MODEL_NUMBER mn) { Sensor s = BySN(sn); if (s == null) return 0; mn = s.Model; return 1; }
        public static int LB_GetModelNumber_Idx(int idx, ref MODEL_NUMBER mn) { Sensor s = ByIdx(idx); if (s == null) return 0; mn = s.Model; return 1; }
        public static int LB_GetModelNumber_Addr(int currAddr, ref MODEL_NUMBER mn) { Sensor s = ByAddr(currAddr); if (s == null) return 0; mn = s.Model; return 1; }
        public static int LB_GetSerNo_Idx(int idx, ref byte sn) { Sensor s = ByIdx(idx); if (s == null) return 0; CopyBytes(s.SerNo, ref sn, 6); return 1; }
        public static int LB_GetSerNo_Addr(int addr, ref byte sn) { Sensor s = ByAddr(addr); if (s == null) return 0; CopyBytes(s.SerNo, ref sn, 6); return 1; }
        public static int LB_SetCalDueDate(string sn, int yr, int mo, int da)
        {
            Sensor s = BySN(sn);
            if (s == null || yr < 0 || yr > 99 || mo < 1 || mo > 12 || da < 1 || da > DateTime.DaysInMonth(2000 + yr, mo)) return 0;
            s.CalDue = new[] { yr, mo, da };
            return 1;
        }
        static int Date(int[] d, ref int yr, ref int mo, ref int da) { yr = d[0]; mo = d[1]; da = d[2]; return 1; }
        public static int LB_GetCalDueDate(string sn, ref int yr, ref int mo, ref int da) { Sensor s = BySN(sn); return s == null ? 0 : Date(s.CalDue, ref yr, ref mo, ref da); }
        public static int LB_GetWtyOptExpDate(string currSN, ref int yr, ref int mo, ref int da) { Sensor s = BySN(currSN); return s == null ? 0 : Date(s.WtyExp, ref yr, ref mo, ref da); }
        public static int LB_GetCalOptExpDate(string currSN, ref int yr, ref int mo, ref int da) { Sensor s = BySN(currSN); return s == null ? 0 : Date(s.CalOptExp, ref yr, ref mo, ref da); }
        public static int LB_GetFilterOpt(string currSN, ref FEATURE_STATE optVal) { Sensor s = BySN(currSN); if (s == null) return 0; optVal = s.FilterOpt; return 1; }
        public static int LB_GetTriggerOpt(string currSN, ref FEATURE_STATE optVal) { Sensor s = BySN(currSN); if (s == null) return 0; optVal = s.TriggerOpt; return 1; }
        public static int LB_GetRecorderOutOption(string currSN, ref FEATURE_STATE optVal) { Sensor s = BySN(currSN); if (s == null) return 0; optVal = s.RecorderOutOpt; return 1; }
        public static int LB_GetCalAndWtyOption(string currSN, ref FEATURE_STATE optVal) { Sensor s = BySN(currSN); if (s == null) return 0; optVal = s.CalAndWtyOpt; return 1; }
        public static int LB_GetBestMatchOpt(string currSN, ref FEATURE_STATE optVal) { Sensor s = BySN(currSN); if (s == null) return 0; optVal = s.BestMatchOpt; return 1; }
        public static int LB_GetConnectorOption(string currSN, ref CONN_TYPES connType) { Sensor s = BySN(currSN); if (s == null) return 0; connType = s.Connector; return 1; }

        // ---- Initialization ----
        static int Init(Sensor s) { if (s == null) return 0; s.Initialized = true; return 1; }
        /// <summary>
        /// Initializing here only sets the flag that measurement calls check through Ready. No
        /// device is contacted, as the real driver does.
        /// </summary>
        public static int LB_InitializeSensor_Idx(int currIdx) { return Init(ByIdx(currIdx)); }
        public static int LB_InitializeSensor_Addr(int addr) { return Init(ByAddr(addr)); }
        public static int LB_InitializeSensor_SN(string currSN) { return Init(BySN(currSN)); }

        // ---- Settings, kept per sensor ----
        public static int LB_SetFrequency(int addr, double freq) { return Setup(addr, !(freq <= 0), x => x.Frequency = freq); }
        public static int LB_GetFrequency(int addr, ref double freq) { Sensor s = ByAddr(addr); if (s == null) return 0; freq = s.Frequency; return 1; }
        public static int LB_SetMeasurementPowerUnits(int addr, PWR_UNITS units) { return Setup(addr, Defined(units), x => x.Units = units); }
        public static int LB_GetMeasurementPowerUnits(int addr, ref PWR_UNITS units) { Sensor s = ByAddr(addr); if (s == null) return 0; units = s.Units; return 1; }
        public static int LB_SetAverages(int addr, int avgs) { return Setup(addr, avgs >= 1, x => x.Averages = avgs); }
        public static int LB_GetAverages(int addr, ref int avgs) { Sensor s = ByAddr(addr); if (s == null) return 0; avgs = s.Averages; return 1; }
        public static int LB_SetLimitEnabled(int currAddr, LIMIT_STYLE ls) { return Setup(currAddr, Defined(ls), x => x.LimitStyle = ls); }
        public static int LB_GetLimitEnabled(int currAddr, ref LIMIT_STYLE ls) { Sensor s = ByAddr(currAddr); if (s == null) return 0; ls = s.LimitStyle; return 1; }
        public static int LB_SetSingleSidedLimit(int addr, double singleSidedLimit, PWR_UNITS uts, SS_RULE rule)
        {
            Sensor s = ByAddr(addr);
            if (s == null || !Defined(uts) || !Defined(rule)) return 0;
            s.SSLimit = singleSidedLimit; s.SSUnits = uts; s.SSRule = rule;
            return 1;
        }
        public static int LB_GetSingleSidedLimit(int addr, ref double singleSidedLimit, ref PWR_UNITS uts, ref SS_RULE rule)
        {
            Sensor s = ByAddr(addr);
            if (s == null) return 0;
            singleSidedLimit = s.SSLimit; uts = s.SSUnits; rule = s.SSRule;
            return 1;
        }
        public static int LB_SetDoubleSidedLimit(int addr, double LL, double UL, PWR_UNITS uts, DS_RULE rule)
        {
            Sensor s = ByAddr(addr);
            if (s == null || LL > UL || !Defined(uts) || !Defined(rule)) return 0;
            s.DSLower = LL; s.DSUpper = UL; s.DSUnits = uts; s.DSRule = rule;
            return 1;
        }
        public static int LB_GetDoubleSidedLimit(int addr, ref double LL, ref double UL, ref PWR_UNITS uts, ref DS_RULE rule)
        {
            Sensor s = ByAddr(addr);
            if (s == null) return 0;
            LL = s.DSLower; UL = s.DSUpper; uts = s.DSUnits; rule = s.DSRule;
            return 1;
        }
        public static int LB_SetAntiAliasingEnabled(int addr, FEATURE_STATE st) { return Setup(addr, Defined(st), x => x.AntiAliasing = st); }
        public static int LB_GetAntiAliasingEnabled(int addr, ref FEATURE_STATE st) { Sensor s = ByAddr(addr); if (s == null) return 0; st = s.AntiAliasing; return 1; }
        public static int LB_SetAutoPulseEnabled(int addr, FEATURE_STATE st) { return Setup(addr, Defined(st), x => x.AutoPulse = st); }
        public static int LB_GetAutoPulseEnabled(int addr, ref FEATURE_STATE st) { Sensor s = ByAddr(addr); if (s == null) return 0; st = s.AutoPulse; return 1; }
        public static int LB_SetPulseCriteria(int addr, double pulseCrit) { return Setup(addr, true, x => x.PulseCriteria = pulseCrit); }
        public static int LB_GetPulseCriteria(int addr, ref double orgPulseCrit) { Sensor s = ByAddr(addr); if (s == null) return 0; orgPulseCrit = s.PulseCriteria; return 1; }
        public static int LB_SetDutyCycleEnabled(int addr, FEATURE_STATE st) { return Setup(addr, Defined(st), x => x.DutyCycleOn = st); }
        public static int LB_GetDutyCycleEnabled(int addr, ref FEATURE_STATE st) { Sensor s = ByAddr(addr); if (s == null) return 0; st = s.DutyCycleOn; return 1; }
        public static int LB_SetDutyCyclePerCent(int addr, double dutyCyclePerCent)
        {
            Sensor s = ByAddr(addr);
            if (s == null || dutyCyclePerCent <= 0 || dutyCyclePerCent > 100) return 0;
            s.DutyCyclePerCent = dutyCyclePerCent;
            return 1;
        }
        public static int LB_GetDutyCyclePerCent(int addr, ref double dutyCyclePerCent) { Sensor s = ByAddr(addr); if (s == null) return 0; dutyCyclePerCent = s.DutyCyclePerCent; return 1; }
        public static int LB_SetOffsetEnabled(int addr, FEATURE_STATE st) { return Setup(addr, Defined(st), x => x.OffsetOn = st); }
        public static int LB_GetOffsetEnabled(int addr, ref FEATURE_STATE st) { Sensor s = ByAddr(addr); if (s == null) return 0; st = s.OffsetOn; return 1; }
        public static int LB_SetOffset(int addr, double offset) { return Setup(addr, true, x => x.Offset = offset); }
        public static int LB_GetOffset(int addr, ref double offset) { Sensor s = ByAddr(addr); if (s == null) return 0; offset = s.Offset; return 1; }
        public static int LB_SetCWReference(int addr, double cwRef, PWR_UNITS uts) { Sensor s = ByAddr(addr); if (s == null || !Defined(uts)) return 0; s.CWRef = cwRef; s.CWRefUnits = uts; return 1; }
        public static int LB_GetCWReference(int addr, ref double cwRef, ref PWR_UNITS uts) { Sensor s = ByAddr(addr); if (s == null) return 0; cwRef = s.CWRef; uts = s.CWRefUnits; return 1; }
        public static int LB_SetPulseReference(int addr, double pulseRef, double peakRef, double averageRef, double dutyCycleRef, PWR_UNITS pwrUnits)
        {
            Sensor s = ByAddr(addr);
            if (s == null || !Defined(pwrUnits)) return -1;
            s.PulseRef = pulseRef; s.PeakRef = peakRef; s.AvgRef = averageRef; s.DCRef = dutyCycleRef; s.PulseRefUnits = pwrUnits;
            return 1;
        }
        public static int LB_GetPulseReference(int addr, ref double pulseRef, ref double peakRef, ref double averageRef, ref double dutyCycleRef, ref PWR_UNITS pwrUnits)
        {
            Sensor s = ByAddr(addr);
            if (s == null) return -1;
            pulseRef = s.PulseRef; peakRef = s.PeakRef; averageRef = s.AvgRef; dutyCycleRef = s.DCRef; pwrUnits = s.PulseRefUnits;
            return 1;
        }
        public static int LB_SetResponse(int addr, ref ResponsePoints rsp, int numPts)
        {
            Sensor s = ByAddr(addr);
            if (s == null || numPts < 0 || numPts > MAX_NUM_RESP_PTS) return 0;
            ResponsePoints[] pts = new ResponsePoints[numPts];
            for (int i = 0; i < numPts; i++) pts[i] = Unsafe.Add(ref rsp, i);
            Array.Sort(pts, (a, b) => a.Freq.CompareTo(b.Freq));
            s.Response = pts;
            return 1;
        }
        public static int LB_GetResponse(int addr, ref ResponsePoints rsp, ref int numPts)
        {
            Sensor s = ByAddr(addr);
            if (s == null) return 0;
            int n = Math.Min(numPts, s.Response.Length);
            for (int i = 0; i < n; i++) Unsafe.Add(ref rsp, i) = s.Response[i];
            numPts = n;
            return 1;
        }
        public static int LB_SetResponseEnabled(int addr, FEATURE_STATE st) { return Setup(addr, Defined(st), x => x.ResponseOn = st); }
        public static int LB_GetResponseEnabled(int addr, ref FEATURE_STATE st) { Sensor s = ByAddr(addr); if (s == null) return 0; st = s.ResponseOn; return 1; }
        public static int LB_SetTTLTriggerInEnabled(int addr, FEATURE_STATE st) { return Setup(addr, Defined(st), x => x.TrigInOn = st); }
        public static int LB_GetTTLTriggerInEnabled(int addr, ref FEATURE_STATE st) { Sensor s = ByAddr(addr); if (s == null) return 0; st = s.TrigInOn; return 1; }
        public static int LB_SetTTLTriggerInInverted(int addr, FEATURE_STATE st) { return Setup(addr, Defined(st), x => x.TrigInInverted = st); }
        public static int LB_GetTTLTriggerInInverted(int addr, ref FEATURE_STATE st) { Sensor s = ByAddr(addr); if (s == null) return 0; st = s.TrigInInverted; return 1; }
        public static int LB_SetTTLTriggerInTimeOut(int addr, int tmOut) { return Setup(addr, tmOut >= 0, x => x.TrigInTimeOut = tmOut); }
        public static int LB_GetTTLTriggerInTimeOut(int addr, ref int tmOut) { Sensor s = ByAddr(addr); if (s == null) return 0; tmOut = s.TrigInTimeOut; return 1; }
        public static int LB_SetTTLTriggerOutEnabled(int addr, FEATURE_STATE st) { return Setup(addr, Defined(st), x => x.TrigOutOn = st); }
        public static int LB_GetTTLTriggerOutEnabled(int addr, ref FEATURE_STATE st) { Sensor s = ByAddr(addr); if (s == null) return 0; st = s.TrigOutOn; return 1; }
        public static int LB_SetTTLTriggerOutInverted(int addr, FEATURE_STATE st) { return Setup(addr, Defined(st), x => x.TrigOutInverted = st); }
        public static int LB_GetTTLTriggerOutInverted(int addr, ref FEATURE_STATE st) { Sensor s = ByAddr(addr); if (s == null) return 0; st = s.TrigOutInverted; return 1; }
        public static int LB_SetRecorderOutSetup(int addr, double ro0V, double ro1V, PWR_UNITS units)
        {
            Sensor s = ByAddr(addr);
            if (s == null || ro0V >= ro1V || !Defined(units)) return 0;
            s.RecOut0V = ro0V; s.RecOut1V = ro1V; s.RecOutUnits = units;
            return 1;
        }
        public static int LB_GetRecorderOutSetup(int addr, ref double ro0V, ref double ro1V, ref PWR_UNITS uts)
        {
            Sensor s = ByAddr(addr);
            if (s == null) return 0;
            ro0V = s.RecOut0V; ro1V = s.RecOut1V; uts = s.RecOutUnits;
            return 1;
        }
        public static int LB_SetRecorderOutEnabled(int addr, FEATURE_STATE st) { return Setup(addr, Defined(st), x => x.RecOutOn = st); }
        public static int LB_GetRecorderOutEnabled(int addr, ref FEATURE_STATE st) { Sensor s = ByAddr(addr); if (s == null) return 0; st = s.RecOutOn; return 1; }

        // ---- Measurements ----
        /// <summary>A level in the given units, as dBm (dB rel taken against refDbm).</summary>
        static double ToDbm(double v, PWR_UNITS u, double refDbm)
        {
            switch (u)
            {
                case PWR_UNITS.DBW: return v + 30;
                case PWR_UNITS.DBKW: return v + 60;
                case PWR_UNITS.DBUV: return v - 106.99;
                case PWR_UNITS.W: return MwToDbm(v * 1000);
                case PWR_UNITS.V: return MwToDbm(v * v / 50 * 1000);
                case PWR_UNITS.DBREL: return v + refDbm;
                default: return v;
            }
        }

        /// <summary>A level in dBm, given in units u (dB rel against refDbm).</summary>
        static double FromDbm(double dbm, PWR_UNITS u, double refDbm)
        {
            switch (u)
            {
                case PWR_UNITS.DBW: return dbm - 30;
                case PWR_UNITS.DBKW: return dbm - 60;
                case PWR_UNITS.DBUV: return dbm + 106.99;
                case PWR_UNITS.W: return DbmToMw(dbm) / 1000;
                case PWR_UNITS.V: return Math.Sqrt(DbmToMw(dbm) / 1000 * 50);
                case PWR_UNITS.DBREL: return dbm - refDbm;
                default: return dbm;
            }
        }

        /// <summary>The sensor's corrections in dB: the offset and the response at its frequency, when enabled.</summary>
        static double CorrectionDb(Sensor s)
        {
            double db = s.OffsetOn == FEATURE_STATE.ST_ON ? s.Offset : 0;
            ResponsePoints[] r = s.Response;
            if (s.ResponseOn == FEATURE_STATE.ST_ON && r.Length > 0)
            {
                if (s.Frequency <= r[0].Freq) db += r[0].dB;
                else if (s.Frequency >= r[r.Length - 1].Freq) db += r[r.Length - 1].dB;
                else
                {
                    int i = 1;
                    while (r[i].Freq < s.Frequency) i++;
                    db += r[i - 1].dB + (r[i].dB - r[i - 1].dB) * (s.Frequency - r[i - 1].Freq) / (r[i].Freq - r[i - 1].Freq);
                }
            }
            return db;
        }

        /// <summary>CW (average) power of the input in dBm as the sensor reads it.</summary>
        static double CwDbm(Sensor s)
        {
            double avg, pulse, peak;
            InputFigures(out avg, out pulse, out peak);
            double dbm = MwToDbm(avg) + CorrectionDb(s);
            if (s.DutyCycleOn == FEATURE_STATE.ST_ON) dbm -= 10 * Math.Log10(s.DutyCyclePerCent / 100);
            return dbm;
        }

        static PASS_FAIL_RESULT PassFail(Sensor s, double dbm, double refDbm)
        {
            bool pass;
            if (s.LimitStyle == LIMIT_STYLE.SINGLE_SIDED)
            {
                double lim = ToDbm(s.SSLimit, s.SSUnits, refDbm);
                switch (s.SSRule)
                {
                    case SS_RULE.PASS_LT: pass = dbm < lim; break;
                    case SS_RULE.PASS_LTE: pass = dbm <= lim; break;
                    case SS_RULE.PASS_GT: pass = dbm > lim; break;
                    default: pass = dbm >= lim; break;
                }
            }
            else if (s.LimitStyle == LIMIT_STYLE.DOUBLE_SIDED)
            {
                double lo = ToDbm(s.DSLower, s.DSUnits, refDbm), hi = ToDbm(s.DSUpper, s.DSUnits, refDbm);
                switch (s.DSRule)
                {
                    case DS_RULE.PASS_BETWEEN_EXC: pass = dbm > lo && dbm < hi; break;
                    case DS_RULE.PASS_BETWEEN_INC: pass = dbm >= lo && dbm <= hi; break;
                    case DS_RULE.PASS_OUTSIDE_EXC: pass = dbm < lo || dbm > hi; break;
                    default: pass = dbm <= lo || dbm >= hi; break;
                }
            }
            else return PASS_FAIL_RESULT.NO_DETERMINATION;
            return pass ? PASS_FAIL_RESULT.PASS : PASS_FAIL_RESULT.FAIL;
        }

        public static int LB_MeasureCW(int addr, ref double cw)
        {
            PASS_FAIL_RESULT pf = PASS_FAIL_RESULT.NO_DETERMINATION;
            return LB_MeasureCW_PF(addr, ref cw, ref pf);
        }

        /// <summary>
        /// Readings come from the fixed simulated pulse train and the stored settings rather than
        /// from a sensor, so the same settings always give the same value. The real driver returns
        /// what the sensor measures.
        /// </summary>
        public static int LB_MeasureCW_PF(int addr, ref double cw, ref PASS_FAIL_RESULT pf)
        {
            Sensor s = Ready(addr);
            if (s == null) return 0;
            double dbm = CwDbm(s), refDbm = ToDbm(s.CWRef, s.CWRefUnits, 0);
            cw = FromDbm(dbm, s.Units, refDbm);
            pf = PassFail(s, dbm, refDbm);
            return 1;
        }

        public static int LB_MeasurePulse(int addr, ref double pls, ref double pk, ref double cw, ref double dc)
        {
            PASS_FAIL_RESULT pf = PASS_FAIL_RESULT.NO_DETERMINATION;
            return LB_MeasurePulse_PF(addr, ref pls, ref pk, ref cw, ref dc, ref pf);
        }

        /// <summary>Pulse, peak and CW power in the set units, and the duty cycle as a fraction; pass/fail on the pulse power.</summary>
        public static int LB_MeasurePulse_PF(int addr, ref double pls, ref double pk, ref double cw, ref double dc, ref PASS_FAIL_RESULT pf)
        {
            Sensor s = Ready(addr);
            if (s == null) return 0;
            double avg, pulse, peak;
            InputFigures(out avg, out pulse, out peak);
            double corr = CorrectionDb(s);
            double plsDbm = MwToDbm(pulse) + corr, pkDbm = MwToDbm(peak) + corr, cwDbm = CwDbm(s);
            bool rel = s.Units == PWR_UNITS.DBREL;
            pls = FromDbm(plsDbm, s.Units, rel ? ToDbm(s.PulseRef, s.PulseRefUnits, 0) : 0);
            pk = FromDbm(pkDbm, s.Units, rel ? ToDbm(s.PeakRef, s.PulseRefUnits, 0) : 0);
            cw = FromDbm(cwDbm, s.Units, rel ? ToDbm(s.AvgRef, s.PulseRefUnits, 0) : 0);
            dc = avg / pulse;
            pf = PassFail(s, plsDbm, rel ? ToDbm(s.PulseRef, s.PulseRefUnits, 0) : 0);
            return 1;
        }

        /// <summary>Peak, average and minimum (dBm) of the input from dly to dly + tm microseconds after a pulse's rising edge.</summary>
        public static int LB_MeasureBurst_DBM(int addr, int dly, int tm, int trgExt, ref double pk, ref double avg, ref double min)
        {
            Sensor s = Ready(addr);
            if (s == null || dly < 0 || tm < 1 || (trgExt != 0 && s.TrigInOn != FEATURE_STATE.ST_ON)) return 0;
            double hi = 0, lo = double.MaxValue, corr = CorrectionDb(s);
            for (double t = dly; t <= dly + tm; t += 0.01)
            {
                double p = InputMw(t);
                hi = Math.Max(hi, p);
                lo = Math.Min(lo, p);
            }
            pk = MwToDbm(hi) + corr;
            avg = MwToDbm(MeanMw(dly, dly + tm)) + corr;
            min = MwToDbm(lo) + corr;
            return 1;
        }

        // ---- Diagnostics: a low-sense and a high-sense detector path, read as counts ----
        static double Counts(double dbm, bool high) { return Math.Max(0, Math.Min(65535, (high ? 20000 : 40000) + 600 * dbm)); }

        static void Stats(double[] v, out double mean, out double dev)
        {
            mean = 0;
            foreach (double x in v) mean += x / v.Length;
            double sq = 0;
            foreach (double x in v) sq += (x - mean) * (x - mean);
            dev = Math.Sqrt(sq / v.Length);
        }

        /// <summary>Each path's temperature, counts and power from the input, sampled averages times across the pulse train.</summary>
        public static int LB_DiagCW(int addr, int averages, ref double LoAvgTemp, ref double LSTempDev, ref double LoAvgCnt, ref double LoStdDev, ref double LoSenseDBM, ref double LSdBDev, ref double HiAvgTemp, ref double HSTempDev, ref double HiAvgCnt, ref double HiStdDev, ref double HiSenseDBM, ref double HSdBDev)
        {
            Sensor s = ByAddr(addr);
            if (s == null || averages < 1) return 0;
            double[] dbm = new double[averages], lo = new double[averages], hi = new double[averages], tmp = new double[averages];
            for (int i = 0; i < averages; i++)
            {
                double mean = MeanMw(i * 37.3, i * 37.3 + PeriodUs);
                dbm[i] = MwToDbm(mean);
                lo[i] = Counts(dbm[i], false);
                hi[i] = Counts(dbm[i], true);
                tmp[i] = s.TempC + 0.1 * (i % 3);
            }
            double avgDbm, devDbm;
            Stats(dbm, out avgDbm, out devDbm);
            Stats(tmp, out LoAvgTemp, out LSTempDev);
            Stats(tmp, out HiAvgTemp, out HSTempDev);
            Stats(lo, out LoAvgCnt, out LoStdDev);
            Stats(hi, out HiAvgCnt, out HiStdDev);
            LoSenseDBM = HiSenseDBM = avgDbm;
            LSdBDev = HSdBDev = devDbm;
            return 1;
        }

        /// <summary>Two temperatures and 126 raw counts per path, one sample each 0.1 microseconds from a rising edge.</summary>
        public static int LB_DiagGetRawBuff(int addr, double[] LSTmp, double[] LSPwr, double[] HSTmp, double[] HSPwr)
        {
            Sensor s = ByAddr(addr);
            if (s == null) return 0;
            LSTmp[0] = HSTmp[0] = s.TempC;
            LSTmp[1] = HSTmp[1] = s.TempC + 0.1;
            for (int i = 0; i < LSPwr.Length && i < HSPwr.Length; i++)
            {
                double dbm = InputDbm(i * 0.1 - 1.0);
                LSPwr[i] = Counts(dbm, false);
                HSPwr[i] = Counts(dbm, true);
            }
            return 1;
        }

        /// <summary>
        /// This call only reports whether a sensor has the address. Unlike the real driver, no
        /// change reaches any device.
        /// </summary>
        public static int LB_DiagStoreCoeff(int addr) { return Ok(ByAddr(addr) != null); }

        // ---- Pulse profiling: each sensor's sweep setup, sweeps, markers and gates ----
        const int MaxTraceLen = 10000, MinTraceLen = 1000, NumMkrs = 11;   // markers and gates 0-10
        /// <summary>The sweep times (microseconds) the form's list offers.</summary>
        static readonly int[] sweepTimesUs = { 10, 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000, 50000, 100000, 200000, 500000, 1000000 };

        internal sealed partial class Sensor
        {
            public int TraceAvgs = 1, SweepTime = 200, SweepDelay, SweepDelayMode, PPTimeOut = 1000;
            public AVG_MODE AvgMode = AVG_MODE.AVG_OFF;
            public double TrigLevel, MeasThresh = -40.0;
            public TRIGGER_SOURCE TrigSource = TRIGGER_SOURCE.INT_AUTO_LEVEL;
            public TRIGGER_EDGE TrigEdge = TRIGGER_EDGE.POSITIVE;
            public TRIGGER_OUT_MODE TrigOut = TRIGGER_OUT_MODE.TRG_OUT_DISABLED;
            public FLT_CO_FREQ Filter = FLT_CO_FREQ.FLT_MAX;
            public FLT_POLES Poles = FLT_POLES.ONE_POLE;
            /// <summary>The last sweep and the analysis trace (dBm), with their point spacing (microseconds).</summary>
            public double[] LastTrace, Analysis;
            public double LastDt, AnaDt;
            public MARKER_MODE[] MkrMode = new MARKER_MODE[NumMkrs];
            public int[] MkrPos = Filled(NumMkrs, -1);   // trace index; -1 when not placed
            public GATE_MODE[] GateMode = new GATE_MODE[NumMkrs];
            public double[] GateStart = new double[NumMkrs], GateEnd = new double[NumMkrs];   // microseconds
        }

        static T[] Filled<T>(int n, T v) { T[] a = new T[n]; for (int i = 0; i < n; i++) a[i] = v; return a; }
        static bool Defined<T>(T v) { return Enum.IsDefined(typeof(T), v); }
        static bool Finite(double v) { return !double.IsNaN(v) && !double.IsInfinity(v); }

        // ---- Sweep setup ----
        public static int PP_SetTraceAvgs(int addr, int trcAvgs) { return Setup(addr, trcAvgs >= 1, x => x.TraceAvgs = trcAvgs); }
        public static int PP_GetTraceAvgs(int addr, ref int avgs) { Sensor s = ByAddr(addr); if (s == null) return 0; avgs = s.TraceAvgs; return 1; }
        public static int PP_SetAvgMode(int addr, AVG_MODE avgMode) { return Setup(addr, Defined(avgMode), x => x.AvgMode = avgMode); }
        public static int PP_GetAvgMode(int addr, ref AVG_MODE avgMode) { Sensor s = ByAddr(addr); if (s == null) return 0; avgMode = s.AvgMode; return 1; }
        /// <summary>Trigger level in dBm.</summary>
        public static int PP_SetTriggerLevel(int addr, double trgLvl) { return Setup(addr, Finite(trgLvl), x => x.TrigLevel = trgLvl); }
        public static int PP_GetTriggerLevel(int addr, ref double trgLvl) { Sensor s = ByAddr(addr); if (s == null) return 0; trgLvl = s.TrigLevel; return 1; }
        public static int PP_SetTriggerSoure(int addr, TRIGGER_SOURCE trgScr) { return Setup(addr, Defined(trgScr), x => x.TrigSource = trgScr); }
        public static int PP_GetTriggerSoure(int addr, ref TRIGGER_SOURCE trgSrc) { Sensor s = ByAddr(addr); if (s == null) return 0; trgSrc = s.TrigSource; return 1; }
        public static int PP_SetTriggerEdge(int addr, TRIGGER_EDGE trEdge) { return Setup(addr, Defined(trEdge), x => x.TrigEdge = trEdge); }
        public static int PP_GetTriggerEdge(int addr, ref TRIGGER_EDGE trEdge) { Sensor s = ByAddr(addr); if (s == null) return 0; trEdge = s.TrigEdge; return 1; }
        public static int PP_SetTriggerOut(int addr, TRIGGER_OUT_MODE trgOutMode) { return Setup(addr, Defined(trgOutMode), x => x.TrigOut = trgOutMode); }
        public static int PP_GetTriggerOut(int addr, ref TRIGGER_OUT_MODE trgOutMode) { Sensor s = ByAddr(addr); if (s == null) return 0; trgOutMode = s.TrigOut; return 1; }
        public static int PP_SetFilter(int addr, FLT_CO_FREQ fltrIdx) { return Setup(addr, Defined(fltrIdx) && fltrIdx != FLT_CO_FREQ.FLT_UNK, x => x.Filter = fltrIdx); }
        public static int PP_GetFilter(int addr, ref FLT_CO_FREQ fltCOFreq) { Sensor s = ByAddr(addr); if (s == null) return 0; fltCOFreq = s.Filter; return 1; }
        public static int PP_SetPoles(int addr, FLT_POLES fltrPoles) { return Setup(addr, Defined(fltrPoles), x => x.Poles = fltrPoles); }
        public static int PP_GetPoles(int addr, ref FLT_POLES fltPoles) { Sensor s = ByAddr(addr); if (s == null) return 0; fltPoles = s.Poles; return 1; }
        /// <summary>Sweep delay (microseconds); it applies while the delay mode is 1.</summary>
        public static int PP_SetSweepDelay(int addr, int swpDly) { return Setup(addr, swpDly >= 0 && swpDly <= 1000000, x => x.SweepDelay = swpDly); }
        public static int PP_GetSweepDelay(int addr, ref int swpDelay) { Sensor s = ByAddr(addr); if (s == null) return 0; swpDelay = s.SweepDelay; return 1; }
        public static int PP_SetSweepDelayMode(int addr, int swpMode) { return Setup(addr, swpMode == 0 || swpMode == 1, x => x.SweepDelayMode = swpMode); }
        public static int PP_GetSweepDelayMode(int addr, ref int swpDelayMode) { Sensor s = ByAddr(addr); if (s == null) return 0; swpDelayMode = s.SweepDelayMode; return 1; }
        /// <summary>Sweep time (microseconds), one of the list's values; default 200.</summary>
        public static int PP_SetSweepTime(int addr, int swpTm) { return Setup(addr, Array.IndexOf(sweepTimesUs, swpTm) >= 0, x => x.SweepTime = swpTm); }
        public static int PP_GetSweepTime(int addr, ref int swpTm) { Sensor s = ByAddr(addr); if (s == null) return 0; swpTm = s.SweepTime; return 1; }
        public static int PP_SetTimeOut(int addr, int timeOut) { return Setup(addr, timeOut >= 0, x => x.PPTimeOut = timeOut); }
        public static int PP_GetTimeOut(int addr, ref int timeOut) { Sensor s = ByAddr(addr); if (s == null) return 0; timeOut = s.PPTimeOut; return 1; }
        /// <summary>Measurement threshold in dBm: peaks must lie above it.</summary>
        public static int PP_SetMeasurementThreshold(int addr, double measThresh) { return Setup(addr, Finite(measThresh), x => x.MeasThresh = measThresh); }
        public static int PP_GetMeasurementThreshold(int addr, ref double orgMeasThresh) { Sensor s = ByAddr(addr); if (s == null) return 0; orgMeasThresh = s.MeasThresh; return 1; }

        // ---- Sweeps ----
        /// <summary>1000 points up to a 1000 microsecond sweep, then one a microsecond, at most 10000.</summary>
        static int TraceLen(Sensor s) { return Math.Min(MaxTraceLen, Math.Max(MinTraceLen, s.SweepTime)); }

        /// <summary>Auto level always triggers, internal when its level is at or below the pulse peak, external when TTL trigger in is on.</summary>
        static bool Triggers(Sensor s)
        {
            switch (s.TrigSource)
            {
                case TRIGGER_SOURCE.INT_AUTO_LEVEL: return true;
                case TRIGGER_SOURCE.INTERNAL: return s.TrigLevel <= PulsePeakDbm(0) + CorrectionDb(s);
                case TRIGGER_SOURCE.EXTERNAL: return s.TrigInOn == FEATURE_STATE.ST_ON;
                default: return false;
            }
        }

        public static int PP_GetTraceLength(int addr) { Sensor s = ByAddr(addr); return s == null ? 0 : TraceLen(s); }

        /// <summary>A sweep in dBm from the trigger: pulse 0's 50 % point on the trigger edge, moved by the sweep delay when on.</summary>
        public static int PP_GetTrace(int addr, ref double trAry, int trLen, ref int trUsed)
        {
            // A sweep is computed from the simulated input at once. When the trigger condition
            // fails, the call returns 0 straight away. The stored PP and trigger-in timeouts are
            // never used to wait, whereas a real sensor has to wait for its trigger.
            Sensor s = Ready(addr);
            if (s == null || trLen < 1 || !Triggers(s)) return 0;
            int n = Math.Min(trLen, TraceLen(s));
            double dt = (double)s.SweepTime / TraceLen(s), corr = CorrectionDb(s);
            double t0 = (s.TrigEdge == TRIGGER_EDGE.NEGATIVE ? WidthUs : 0) + (s.SweepDelayMode == 1 ? s.SweepDelay : 0);
            double[] tr = new double[n];
            for (int i = 0; i < n; i++) Unsafe.Add(ref trAry, i) = tr[i] = InputDbm(t0 + i * dt) + corr;
            s.LastTrace = tr; s.LastDt = dt; trUsed = n;
            return 1;
        }

        /// <summary>Copies the last sweep to the analysis trace, and to the caller when len is positive.</summary>
        public static int PP_CurrTrace2AnalysisTrace(int addr, ref double a, int len)
        {
            Sensor s = ByAddr(addr);
            if (s == null || s.LastTrace == null) return 0;
            s.Analysis = (double[])s.LastTrace.Clone(); s.AnaDt = s.LastDt;
            for (int i = 0; i < len && i < s.Analysis.Length; i++) Unsafe.Add(ref a, i) = s.Analysis[i];
            return 1;
        }

        public static int PP_GetAnalysisTraceLength(int addr) { Sensor s = Ana(addr); return s == null ? 0 : s.Analysis.Length; }

        // ---- Analysis: on the analysis trace, times in microseconds from its start ----
        /// <summary>The sensor when it has an analysis trace, else null.</summary>
        static Sensor Ana(int addr) { Sensor s = ByAddr(addr); return s != null && s.Analysis != null ? s : null; }
        static int Idx(Sensor s, double t) { return (int)Math.Round(t / s.AnaDt); }
        static bool OnTrace(Sensor s, int i) { return i >= 0 && i < s.Analysis.Length; }
        static bool InTrace(Sensor s, double t) { return t >= 0 && t < (s.Analysis.Length - 0.5) * s.AnaDt; }

        /// <summary>Points A to B of the analysis trace in mW, with the pulses found there.</summary>
        sealed class Stretch { public double[] Mw; public double Dt; public int A, B; public List<Pulse> Pulses = new List<Pulse>(); }

        /// <summary>A run of points at or above half the stretch's peak, its peak point and the times it crosses 10, 50, 90 % of that peak rising (R) and falling (F).</summary>
        struct Pulse { public int First, Last, Pk; public double R10, R50, R90, F90, F50, F10; }

        static Stretch MakeStretch(Sensor s, int a, int b)
        {
            Stretch z = new Stretch { Mw = new double[s.Analysis.Length], Dt = s.AnaDt, A = a, B = b };
            double max = 0;
            for (int i = 0; i < z.Mw.Length; i++) z.Mw[i] = DbmToMw(s.Analysis[i]);
            for (int i = a; i <= b; i++) max = Math.Max(max, z.Mw[i]);
            for (int i = a; i <= b; i++)
            {
                if (z.Mw[i] < max / 2) continue;
                int j = i, pk = i;
                while (j < b && z.Mw[j + 1] >= max / 2) if (z.Mw[++j] > z.Mw[pk]) pk = j;
                double top = z.Mw[pk];
                z.Pulses.Add(new Pulse
                {
                    First = i, Last = j, Pk = pk,
                    R10 = Cross(z, pk, 0.1 * top, -1), R50 = Cross(z, pk, 0.5 * top, -1), R90 = Cross(z, pk, 0.9 * top, -1),
                    F90 = Cross(z, pk, 0.9 * top, 1), F50 = Cross(z, pk, 0.5 * top, 1), F10 = Cross(z, pk, 0.1 * top, 1)
                });
                i = j;
            }
            return z;
        }

        /// <summary>Where the power first falls below lvl from point pk in direction dir (linear interpolation); NaN outside the stretch.</summary>
        static double Cross(Stretch z, int pk, double lvl, int dir)
        {
            int i = pk;
            while (i >= z.A && i <= z.B && z.Mw[i] >= lvl) i += dir;
            if (i < z.A || i > z.B) return double.NaN;
            int j = i - dir;
            return (j + dir * (z.Mw[j] - lvl) / (z.Mw[j] - z.Mw[i])) * z.Dt;
        }

        static Stretch TraceStretch(int addr) { Sensor s = Ana(addr); return s == null ? null : MakeStretch(s, 0, s.Analysis.Length - 1); }

        static int Put(Stretch z, Func<Stretch, double> f, ref double v) { double x = z == null ? double.NaN : f(z); if (!Finite(x)) return 0; v = x; return 1; }
        /// <summary>f's figure for the first pulse that has one.</summary>
        static double First(Stretch z, Func<Pulse, double> f) { foreach (Pulse p in z.Pulses) { double v = f(p); if (!double.IsNaN(v)) return v; } return double.NaN; }
        static double Mean(Stretch z, int a, int b) { double sum = 0; for (int i = a; i <= b; i++) sum += z.Mw[i]; return sum / (b - a + 1); }
        static double AvgDbm(Stretch z) { return MwToDbm(Mean(z, z.A, z.B)); }
        static double PkDbm(Stretch z) { double m = 0; for (int i = z.A; i <= z.B; i++) m = Math.Max(m, z.Mw[i]); return MwToDbm(m); }
        static double CrestDb(Stretch z) { return PkDbm(z) - AvgDbm(z); }
        static double From(Stretch z, Pulse p) { return double.IsNaN(p.R50) ? z.A * z.Dt : p.R50; }
        static double To(Stretch z, Pulse p) { return double.IsNaN(p.F50) ? z.B * z.Dt : p.F50; }

        /// <summary>Mean power (dBm) over the pulse tops, between their 50 % points.</summary>
        static double PulseDbm(Stretch z)
        {
            double sum = 0;
            int n = 0;
            foreach (Pulse p in z.Pulses)
                for (int i = (int)Math.Ceiling(From(z, p) / z.Dt - 1e-9); i <= z.B && i * z.Dt <= To(z, p) + 1e-9; i++) { sum += z.Mw[i]; n++; }
            return n == 0 ? double.NaN : MwToDbm(sum / n);
        }

        /// <summary>Time above the 50 % points over the stretch's time, as a fraction.</summary>
        static double Duty(Stretch z) { double on = 0; foreach (Pulse p in z.Pulses) on += To(z, p) - From(z, p); return on / ((z.B - z.A) * z.Dt); }

        /// <summary>Pulse repetition time: mean spacing of successive rising 50 % points (falling ones when fewer than two pulses rise in the stretch).</summary>
        static double Prt(Stretch z)
        {
            List<double> r = new List<double>(), f = new List<double>();
            foreach (Pulse p in z.Pulses) { if (!double.IsNaN(p.R50)) r.Add(p.R50); if (!double.IsNaN(p.F50)) f.Add(p.F50); }
            if (r.Count < 2) r = f;
            return r.Count < 2 ? double.NaN : (r[r.Count - 1] - r[0]) / (r.Count - 1);
        }

        /// <summary>Last point of a pulse's top: as far before its falling 50 % point as its peak lies after the rising one.</summary>
        static int TopEnd(Stretch z, Pulse p) { return Math.Max(p.Pk, (int)Math.Floor((p.F50 - (p.Pk * z.Dt - p.R50)) / z.Dt)); }
        /// <summary>Droop (dB): the peak at the top's start over the level at its end, of the first whole pulse.</summary>
        static double Droop(Stretch z) { return First(z, p => double.IsNaN(p.R50 + p.F50) ? double.NaN : MwToDbm(z.Mw[p.Pk] / z.Mw[TopEnd(z, p)])); }
        /// <summary>Overshoot (dB): the peak over the top's mean, of the first whole pulse.</summary>
        static double OverShoot(Stretch z) { return First(z, p => double.IsNaN(p.R50 + p.F50) ? double.NaN : MwToDbm(z.Mw[p.Pk] / Mean(z, p.Pk, TopEnd(z, p)))); }

        public static int PP_GetTraceAvgPower(int addr, ref double avgPwr) { return Put(TraceStretch(addr), AvgDbm, ref avgPwr); }
        public static int PP_GetTracePkPwr(int addr, ref double pkPwr) { return Put(TraceStretch(addr), PkDbm, ref pkPwr); }
        public static int PP_GetTraceCrestFactor(int addr, ref double crFactor) { return Put(TraceStretch(addr), CrestDb, ref crFactor); }
        public static int PP_GetTracePulsePower(int addr, ref double plsPwr) { return Put(TraceStretch(addr), PulseDbm, ref plsPwr); }
        public static int PP_GetTraceDC(int addr, ref double DC) { return Put(TraceStretch(addr), Duty, ref DC); }

        // ---- Peaks ----
        /// <summary>Points above the measurement threshold that stand at least the pulse criteria (dB) above the trace on both sides.</summary>
        static List<Peak> Peaks(Sensor s)
        {
            double[] v = s.Analysis;
            List<Peak> pks = new List<Peak>();
            for (int i = 0; i < v.Length; i++)
                if (v[i] > s.MeasThresh && (i == 0 || v[i] > v[i - 1]) && (i == v.Length - 1 || v[i] >= v[i + 1])
                    && Stands(v, i, -1, s.PulseCriteria) && Stands(v, i, 1, s.PulseCriteria))
                    pks.Add(new Peak { trIdx = i, value = v[i] });
            return pks;
        }

        static bool Stands(double[] v, int i, int dir, double crit)
        {
            for (int j = i + dir; j >= 0 && j < v.Length && v[j] <= v[i]; j += dir)
                if (v[i] - v[j] >= crit) return true;
            return crit <= 0;
        }

        static int CopyPeaks(int addr, bool byValue, ref Peak first, int maxPks, ref int pksUsed)
        {
            Sensor s = Ana(addr);
            if (s == null || maxPks < 0) return 0;
            List<Peak> pks = Peaks(s);
            if (byValue) pks.Sort((a, b) => a.value != b.value ? b.value.CompareTo(a.value) : a.trIdx.CompareTo(b.trIdx));
            int n = Math.Min(maxPks, pks.Count);
            for (int i = 0; i < n; i++) Unsafe.Add(ref first, i) = pks[i];
            pksUsed = n;
            return 1;
        }

        public static int PP_GetPeaks_Idx(int addr, ref Peak pks, int maxPks, ref int pksUsed) { return CopyPeaks(addr, false, ref pks, maxPks, ref pksUsed); }
        public static int PP_GetPeaks_Val(int addr, ref Peak pks, int maxPks, ref int pksUsed) { return CopyPeaks(addr, true, ref pks, maxPks, ref pksUsed); }

        // ---- Markers 0-10 ----
        static Sensor Mkr(int addr, int idx) { return idx < 0 || idx >= NumMkrs ? null : Ana(addr); }
        static Sensor Placed(int addr, int idx) { Sensor s = Mkr(addr, idx); return s != null && OnTrace(s, s.MkrPos[idx]) ? s : null; }

        public static int PP_SetMarkerMode(int addr, int idx, MARKER_MODE mode) { Sensor s = Mkr(addr, idx); if (s == null || !Defined(mode)) return 0; s.MkrMode[idx] = mode; return 1; }
        public static int PP_GetMarkerMode(int addr, int idx, ref MARKER_MODE mode) { Sensor s = Mkr(addr, idx); if (s == null) return 0; mode = s.MkrMode[idx]; return 1; }
        public static int PP_SetMarkerPosition(int addr, int mkrIdx, int trIdx) { Sensor s = Mkr(addr, mkrIdx); if (s == null || !OnTrace(s, trIdx)) return 0; s.MkrPos[mkrIdx] = trIdx; return 1; }
        public static int PP_GetMarkerPosition(int addr, int mkrIdx, ref int trIdx) { Sensor s = Placed(addr, mkrIdx); if (s == null) return 0; trIdx = s.MkrPos[mkrIdx]; return 1; }
        public static int PP_SetMarkerPositionTime(int addr, int mkrIdx, double mkrTime) { Sensor s = Mkr(addr, mkrIdx); return s == null || !InTrace(s, mkrTime) ? 0 : PP_SetMarkerPosition(addr, mkrIdx, Idx(s, mkrTime)); }
        public static int PP_GetMarkerPositionTime(int addr, int mkrIdx, ref double chkMkrTime) { Sensor s = Placed(addr, mkrIdx); if (s == null) return 0; chkMkrTime = s.MkrPos[mkrIdx] * s.AnaDt; return 1; }
        /// <summary>The trace's level (dBm) at the marker.</summary>
        public static int PP_GetMarkerAmp(int addr, int idx, ref double amp) { Sensor s = Placed(addr, idx); if (s == null) return 0; amp = s.Analysis[s.MkrPos[idx]]; return 1; }
        public static int PP_MarkerPosIsValid(int addr, int mkrIdx, ref int valid) { Sensor s = Mkr(addr, mkrIdx); if (s == null) return 0; valid = OnTrace(s, s.MkrPos[mkrIdx]) ? 1 : 0; return 1; }

        /// <summary>Moves marker idx to the peak of lowest key (NaN: none), from the marker's place and level when fromMkr; answers its trace index.</summary>
        static int MoveMkr(int addr, int idx, bool fromMkr, Func<Peak, int, double, double> key)
        {
            Sensor s = fromMkr ? Placed(addr, idx) : Mkr(addr, idx);
            if (s == null) return 0;
            int pos = s.MkrPos[idx], to = -1;
            double amp = fromMkr ? s.Analysis[pos] : 0, best = 0;
            foreach (Peak p in Peaks(s))
            {
                double k = key(p, pos, amp);
                if (!double.IsNaN(k) && (to < 0 || k < best)) { best = k; to = p.trIdx; }
            }
            if (to < 0) return 0;
            return s.MkrPos[idx] = to;
        }

        public static int PP_MarkerToPk(int addr, int idx) { return MoveMkr(addr, idx, false, (p, i, a) => -p.value); }
        public static int PP_MarkerToLowestPk(int addr, int idx) { return MoveMkr(addr, idx, false, (p, i, a) => p.value); }
        /// <summary>To the nearest peak above the marker's amplitude.</summary>
        public static int PP_MarkerPkHigher(int addr, int idx) { return MoveMkr(addr, idx, true, (p, i, a) => p.value > a ? p.value : double.NaN); }
        /// <summary>To the nearest peak below the marker's amplitude.</summary>
        public static int PP_MarkerPkLower(int addr, int idx) { return MoveMkr(addr, idx, true, (p, i, a) => p.value < a ? -p.value : double.NaN); }
        public static int PP_MarkerToFirstPk(int addr, int idx) { return MoveMkr(addr, idx, false, (p, i, a) => p.trIdx); }
        public static int PP_MarkerToLastPk(int addr, int idx) { return MoveMkr(addr, idx, false, (p, i, a) => -p.trIdx); }
        public static int PP_MarkerNextPk(int addr, int idx) { return MoveMkr(addr, idx, true, (p, i, a) => p.trIdx > i ? p.trIdx : double.NaN); }
        public static int PP_MarkerPrevPk(int addr, int idx) { return MoveMkr(addr, idx, true, (p, i, a) => p.trIdx < i ? -p.trIdx : double.NaN); }

        /// <summary>The sensor when marker idx is a placed DELTA_MKR and marker 0 is placed.</summary>
        static Sensor Delta(int addr, int idx) { Sensor s = Placed(addr, idx); return s != null && s.MkrMode[idx] == MARKER_MODE.DELTA_MKR && OnTrace(s, s.MkrPos[0]) ? s : null; }

        /// <summary>Places delta marker mkrIdx mkrTime microseconds from marker 0.</summary>
        public static int PP_SetMarkerDeltaTime(int addr, int mkrIdx, double mkrTime)
        {
            Sensor s = Mkr(addr, mkrIdx);
            if (s == null || s.MkrMode[mkrIdx] != MARKER_MODE.DELTA_MKR || !OnTrace(s, s.MkrPos[0]) || !InTrace(s, s.MkrPos[0] * s.AnaDt + mkrTime)) return 0;
            s.MkrPos[mkrIdx] = Idx(s, s.MkrPos[0] * s.AnaDt + mkrTime);
            return 1;
        }
        public static int PP_GetMarkerDeltaTime(int addr, int mkrIdx, ref double mkrDeltaTime) { Sensor s = Delta(addr, mkrIdx); if (s == null) return 0; mkrDeltaTime = (s.MkrPos[mkrIdx] - s.MkrPos[0]) * s.AnaDt; return 1; }
        /// <summary>The delta marker's level over marker 0's, in dB.</summary>
        public static int PP_GetMarkerDeltaAmp(int addr, int mkrIdx, ref double deltaAmp) { Sensor s = Delta(addr, mkrIdx); if (s == null) return 0; deltaAmp = s.Analysis[s.MkrPos[mkrIdx]] - s.Analysis[s.MkrPos[0]]; return 1; }

        // ---- Gates 0-10: start and end kept as times ----
        static Sensor Gate(int addr, int g) { return g < 0 || g >= NumMkrs ? null : Ana(addr); }
        static bool GateValid(Sensor s, int g) { double a = s.GateStart[g], b = s.GateEnd[g]; return InTrace(s, a) && InTrace(s, b) && Idx(s, a) < Idx(s, b); }

        /// <summary>The gated part of the analysis trace, when the gate's place is valid.</summary>
        static Stretch GateStretch(int addr, int g)
        {
            Sensor s = Gate(addr, g);
            if (s == null || !GateValid(s, g)) return null;
            return MakeStretch(s, Idx(s, s.GateStart[g]), Idx(s, s.GateEnd[g]));
        }

        /// <summary>Sets the gate's start and/or end (null: kept), inside the trace.</summary>
        static int SetGate(int addr, int g, double? start, double? end)
        {
            Sensor s = Gate(addr, g);
            if (s == null || start.HasValue && !InTrace(s, start.Value) || end.HasValue && !InTrace(s, end.Value)) return 0;
            s.GateStart[g] = start ?? s.GateStart[g]; s.GateEnd[g] = end ?? s.GateEnd[g];
            return 1;
        }

        static int SetGatePos(int addr, int g, int? start, int? end)
        {
            Sensor s = Gate(addr, g);
            if (s == null || start.HasValue && !OnTrace(s, start.Value) || end.HasValue && !OnTrace(s, end.Value)) return 0;
            return SetGate(addr, g, start * s.AnaDt, end * s.AnaDt);
        }

        static int GetGate(int addr, int g, bool end, ref double t) { Sensor s = Gate(addr, g); if (s == null) return 0; t = end ? s.GateEnd[g] : s.GateStart[g]; return 1; }
        static int GetGatePos(int addr, int g, bool end, ref int trIdx) { double t = 0; if (GetGate(addr, g, end, ref t) == 0) return 0; trIdx = Idx(Ana(addr), t); return 1; }

        public static int PP_SetGateMode(int addr, int gateIdx, GATE_MODE gateMode) { Sensor s = Gate(addr, gateIdx); if (s == null || !Defined(gateMode)) return 0; s.GateMode[gateIdx] = gateMode; return 1; }
        public static int PP_GetGateMode(int addr, int gateIdx, ref GATE_MODE chkGateMode) { Sensor s = Gate(addr, gateIdx); if (s == null) return 0; chkGateMode = s.GateMode[gateIdx]; return 1; }
        /// <summary>valid = 1 when the gate's start lies before its end, both inside the trace.</summary>
        public static int PP_GatePositionIsValid(int addr, int gateIdx, ref int valid) { Sensor s = Gate(addr, gateIdx); if (s == null) return 0; valid = GateValid(s, gateIdx) ? 1 : 0; return 1; }
        public static int PP_SetGateStartPosition(int addr, int gateIdx, int trIdx) { return SetGatePos(addr, gateIdx, trIdx, null); }
        public static int PP_SetGateEndPosition(int addr, int gateIdx, int trIdx) { return SetGatePos(addr, gateIdx, null, trIdx); }
        public static int PP_SetGateStartEndPosition(int addr, int gateIdx, int trSttIdx, int trStpIdx) { return SetGatePos(addr, gateIdx, trSttIdx, trStpIdx); }
        public static int PP_GetGateStartPosition(int addr, int gateIdx, ref int trIdx) { return GetGatePos(addr, gateIdx, false, ref trIdx); }
        public static int PP_GetGateEndPosition(int addr, int gateIdx, ref int trIdx) { return GetGatePos(addr, gateIdx, true, ref trIdx); }
        public static int PP_GetGateStartEndPosition(int addr, int gateIdx, ref int chkTrSttIdx, ref int chkTrStpIdx) { return GetGatePos(addr, gateIdx, false, ref chkTrSttIdx) * GetGatePos(addr, gateIdx, true, ref chkTrStpIdx); }
        public static int PP_SetGateStartTime(int addr, int gateIdx, double gateTm) { return SetGate(addr, gateIdx, gateTm, null); }
        public static int PP_SetGateEndTime(int addr, int gateIdx, double gateTm) { return SetGate(addr, gateIdx, null, gateTm); }
        public static int PP_SetGateStartEndTime(int addr, int gateIdx, double gateSttTm, double gateStpTm) { return SetGate(addr, gateIdx, gateSttTm, gateStpTm); }
        public static int PP_GetGateStartTime(int addr, int gateIdx, ref double gateTm) { return GetGate(addr, gateIdx, false, ref gateTm); }
        public static int PP_GetGateEndTime(int addr, int gateIdx, ref double gateTm) { return GetGate(addr, gateIdx, true, ref gateTm); }
        public static int PP_GetGateStartEndTime(int addr, int gateIdx, ref double chkGateSttTm, ref double chkGateStpTm) { return GetGate(addr, gateIdx, false, ref chkGateSttTm) * GetGate(addr, gateIdx, true, ref chkGateStpTm); }

        public static int PP_GetGatePeakPower(int addr, int gateIdx, ref double pkPwr) { return Put(GateStretch(addr, gateIdx), PkDbm, ref pkPwr); }
        public static int PP_GetGateAveragePower(int addr, int gateIdx, ref double avgPwr) { return Put(GateStretch(addr, gateIdx), AvgDbm, ref avgPwr); }
        public static int PP_GetGateCrestFactor(int addr, int gateIdx, ref double crF) { return Put(GateStretch(addr, gateIdx), CrestDb, ref crF); }
        public static int PP_GetGatePulsePower(int addr, int gateIdx, ref double plsPwr) { return Put(GateStretch(addr, gateIdx), PulseDbm, ref plsPwr); }
        /// <summary>10 % to 90 % of the first whole edge in the gate, in linear power.</summary>
        public static int PP_GetGateRiseTime(int addr, int gateIdx, ref double riseTm) { return Put(GateStretch(addr, gateIdx), z => First(z, p => p.R90 - p.R10), ref riseTm); }
        public static int PP_GetGateFallTime(int addr, int gateIdx, ref double fallTm) { return Put(GateStretch(addr, gateIdx), z => First(z, p => p.F10 - p.F90), ref fallTm); }
        /// <summary>Between the 50 % points of the first whole pulse in the gate.</summary>
        public static int PP_GetGatePulseWidth(int addr, int gateIdx, ref double plsWidth) { return Put(GateStretch(addr, gateIdx), z => First(z, p => p.F50 - p.R50), ref plsWidth); }
        public static int PP_GetGatePRT(int addr, int gateIdx, ref double PRT) { return Put(GateStretch(addr, gateIdx), Prt, ref PRT); }
        /// <summary>Pulse repetition frequency in Hz.</summary>
        public static int PP_GetGatePRF(int addr, int gateIdx, ref double PRF) { return Put(GateStretch(addr, gateIdx), z => 1e6 / Prt(z), ref PRF); }
        public static int PP_GetGateDutyCycle(int addr, int gateIdx, ref double DC) { return Put(GateStretch(addr, gateIdx), Duty, ref DC); }
        public static int PP_GetGateDroop(int addr, int gateIdx, ref double droop) { return Put(GateStretch(addr, gateIdx), Droop, ref droop); }
        public static int PP_GetGateOverShoot(int addr, int gateIdx, ref double overShoot) { return Put(GateStretch(addr, gateIdx), OverShoot, ref overShoot); }

        // ---- Pulse edges ----
        /// <summary>The 50 % edge times of the whole pulse that holds analysis-trace point i.</summary>
        static bool Edges(int addr, int i, out double left, out double right)
        {
            left = right = 0;
            Stretch z = TraceStretch(addr);
            if (z == null || i < 0 || i > z.B) return false;
            foreach (Pulse p in z.Pulses)
                if (i >= p.First && i <= p.Last && !double.IsNaN(p.R50 + p.F50)) { left = p.R50; right = p.F50; return true; }
            return false;
        }

        public static int PP_GetPulseEdgesPosition(int addr, int pkIdx, ref int leftSide, ref int rightSide)
        {
            double l, r;
            if (!Edges(addr, pkIdx, out l, out r)) return 0;
            leftSide = Idx(Ana(addr), l); rightSide = Idx(Ana(addr), r);
            return 1;
        }

        public static int PP_GetPulseEdgesTime(int addr, double pkTime, ref double leftSide, ref double rightSide)
        {
            double l, r;
            Sensor s = Ana(addr);
            if (s == null || !InTrace(s, pkTime) || !Edges(addr, Idx(s, pkTime), out l, out r)) return 0;
            leftSide = l; rightSide = r;
            return 1;
        }
    }
}
