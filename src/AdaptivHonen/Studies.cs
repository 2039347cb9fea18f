/*
 * Collects repeated measurements for a type 1 or type 3 study and, once the planned count is
 * reached, writes them as a DFQ file and a CSV file. Assigning a Setup through NewStudy clears
 * earlier data and configures the study. Each NextMeasurement call stores a time-stamped value
 * list, and the call that reaches the target count triggers WriteResult followed by Reset. Every
 * Status change while a setup is present raises the static StatusEvent, shared by all Study
 * instances, with the counter, the target count and a copy of the stored measurements. Setup,
 * Features and MeasObject describe the plan, the key data of each feature and one measurement.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace AdaptivHonen
{
    public class Study
    {
        /// <summary>
        /// Number of measurements stored since the last reset; also the 1-based number of the
        /// latest one.
        /// </summary>
        private int counter;

        /// <summary>
        /// Null until NewStudy assigns a setup, and null again after Reset; Status changes raise
        /// events only while it is set.
        /// </summary>
        private Setup setup;

        /// <summary>
        /// Same list instance as setup.Features; its order decides which position of each
        /// measurement's value list belongs to which feature.
        /// </summary>
        private List<Features> features;

        /// <summary>
        /// Set when the study is configured, not at the first measurement; written as the start
        /// time in both file headers.
        /// </summary>
        private DateTime firstMeasure;

        /// <summary>
        /// Set to the time of the final measurement just before the files are written.
        /// </summary>
        private DateTime lastMeasure;

        private eStatus status;

        public Features[] FeaturesArray { get => features.ToArray(); }

        public static event EventHandler<StatusEventArgs> StatusEvent;

        /// <summary>
        /// Measurements in arrival order; WriteResult derives each one's part and trial from its
        /// position in this list.
        /// </summary>
        private List<MeasObject> moarray = new List<MeasObject>();
        /// <summary>
        /// Path of the last CSV written; stays empty until a write succeeds and is not cleared by
        /// Reset.
        /// </summary>
        private string _filename="";

        public Study()
        {
        }

        /// <summary>
        /// Reset runs first, so unfinished measurements of a previous study are dropped without
        /// writing files. Status is set last, after setup is assigned, so Configured is raised with
        /// counter 0.
        /// </summary>
        public Setup NewStudy
        {
            set
            {
                Reset();

                firstMeasure = lastMeasure = DateTime.Now;

                setup = value;
                features = value.Features;

                Status = eStatus.Configured;
            }
        }

        public eStatus Status
        {
            get
            {
                return status;
            }
            // The event fires only while a setup exists; Reset clears the setup before setting
            // NotStarted, so a reset raises no event.
            private set
            {
                status = value;

                if (setup != null)
                {
                    // Target count: Repeat for type 1, otherwise Repeat times NumberOfParts, e.g.
                    // 10 trials on 5 parts gives 50.
                    int maxCounter = setup.Type == 1 ? setup.Repeat : setup.Repeat * setup.NumberOfParts;
                    OnStatusEvent(this, new StatusEventArgs(Counter, maxCounter, setup.Type, status, moarray.ToArray(), setup.Variety));
                }
            }
        }

        private void OnStatusEvent(object sender, StatusEventArgs args)
        {
            StatusEvent?.Invoke(sender, args);
        }

        public int Counter
        {
            get
            {
                return counter;
            }
        }

        /// <summary>
        /// Passes the workpiece values Kugelmass, Nick and Rundlauf in that order, so the setup's
        /// features must be listed in the same order.
        /// </summary>
        public int NextMeasurement(AdaptivHonStruktur ahs)
        {
            return NextMeasurement(new double[] { ahs.ausgabedaten.aWerkstueck.Kugelmass, ahs.ausgabedaten.aWerkstueck.Nick, ahs.ausgabedaten.aWerkstueck.Rundlauf });
        }

        /// <summary>
        /// Returns -1 when no study is configured, -21 if writing the files failed, -22 if the
        /// reset failed, and otherwise the new count. Each value list must hold at least one value
        /// per feature, since WriteResult indexes it by feature position.
        /// </summary>
        public int NextMeasurement(params double[] valueList)
        {
            if (Status == eStatus.NotStarted)
            {
                return -1;
            }

            // Setting ValueList stamps the measurement with the current time.
            MeasObject meas = new MeasObject();

            meas.ValueList = valueList;
            moarray.Add(meas);

            counter++;

            // Raised on every measurement, so listeners see each new count.
            Status = eStatus.Started;

            int ret = counter;

            // && binds tighter than ||, so this reads as (type 1 and Repeat reached) or (type 3
            // and Repeat times NumberOfParts reached); with 3 parts and 2 trials the sixth call
            // finishes a type 3 study.
            if (counter >= setup.Repeat && setup.Type == 1 || counter >= setup.Repeat * setup.NumberOfParts && setup.Type == 3)
            {
                lastMeasure = meas.Time;

                try
                {
                    WriteResult();
                }
                catch (Exception ex)
                {
                    ret = -21;

                    Trace.WriteLine("Studies.cs: NextMeasurement(1) " + ex.Message, "AdaptivHonServer");
                }

                // Reset runs even after a failed write, so the collected measurements are
                // discarded either way and later calls return -1 until a new setup is assigned.
                try
                {
                    Reset();
                }
                catch (Exception ex)
                {
                    ret = -22;

                    Trace.WriteLine("Studies.cs: NextMeasurement(2) " + ex.Message, "AdaptivHonServer");
                }
            }

            return ret;
        }

        /// <summary>
        /// Drops measurements and setup; afterwards Status is NotStarted and NextMeasurement
        /// refuses values.
        /// </summary>
        public void Reset()
        {
            moarray.Clear();

            counter = 0;

            setup = null;

            features = null;

            Status = eStatus.NotStarted;
        }

        /// <summary>
        /// Builds both files in memory, then writes them; needs a configured setup and is called by
        /// NextMeasurement once the target count is reached.
        /// </summary>
        public void WriteResult()
        {
            List<string> linesDFQ = new List<string>();
            List<string> linesCSV = new List<string>();

            studiesHeader(linesDFQ, linesCSV);

            // write measurement values

            int i = 1;

            // Type 3 buffer indexed by DFQ feature, part and trial, so the CSV can be written one
            // row per part after all measurements are seen; CSV-only features get no slot.
            string[,,] t3 = new string[FeaturesArray.Where(features => features.OnlyCsvValue == false).Count(), setup.NumberOfParts, setup.Repeat];

            foreach (MeasObject measObj in moarray)
            {
                // Counts only DFQ features, so it matches the first dimension of t3.
                int j = 0;

                string csvLine = i.ToString();

                for (int fi = 0; fi < features.Count; fi++)
                {
                    // Rounded to four decimals and formatted with the current culture.
                    string value = Math.Round(measObj.ValueList[fi], 4).ToString();

                    // CSV-only features appear only in type 1 CSV rows and never in the DFQ file.
                    if (features[fi].OnlyCsvValue)
                    {
                        if (setup.Type == 1)
                        {
                            csvLine += ";" + value;
                        }
                    }
                    else
                    {
                        if (setup.Type == 1)
                        {
                            // Type 1 DFQ lines address each value by the feature's K2001 and the
                            // measurement number i.
                            linesDFQ.Add(string.Format("K0001/{0}/0/0/1/1/{1} {2}", features[fi].K2001, i, value));
                            linesDFQ.Add(string.Format("K0002/{0}/0/0/1/1/{1} {2}", features[fi].K2001, i, (string.IsNullOrEmpty(value) ? 255 : 0)));
                            linesDFQ.Add(string.Format("K0004/{0}/0/0/1/1/{1} {2}/{3}", features[fi].K2001, i, measObj.Time.ToShortDateString(), measObj.Time.ToShortTimeString()));
                            csvLine += ";" + value;
                        }
                        else if (setup.Type == 3)
                        {
                            // Measurements cycle through the parts within each trial: with 3
                            // parts, measurement i = 5 gives part y = (4 % 3) + 1 = 2 and trial x
                            // = 4 / 3 + 1 = 2.
                            int y = ((i - 1) % setup.NumberOfParts) + 1;
                            int x = ((i - 1) / setup.NumberOfParts) + 1;

                            linesDFQ.Add(string.Format("K0001/{0}/0/{1}/{2} {3}", features[fi].K2001, y, x, value));
                            linesDFQ.Add(string.Format("K0002/{0}/0/{1}/{2} {3}", features[fi].K2001, y, x, (string.IsNullOrEmpty(value) ? 255 : 0)));
                            linesDFQ.Add(string.Format("K0004/{0}/0/{1}/{2} {3}/{4}", features[fi].K2001, y, x, measObj.Time.ToShortDateString(), measObj.Time.ToShortTimeString()));

                            t3[j, y - 1, x - 1] = value;
                        }

                        j++;
                    }
                }

                i++;

                // Type 1 yields one CSV row per measurement, starting with its number.
                if (setup.Type == 1)
                {
                    linesCSV.Add(csvLine);
                }
            }

            // Type 3 yields one CSV row per part: the part number, then for each DFQ feature its
            // values for trials 1 to Repeat, matching the column headers from studiesHeader.
            if (setup.Type == 3)
            {
                for (int y = 0; y < setup.NumberOfParts; y++)
                {
                    string csvLine = (y + 1).ToString();

                    for (int f = 0; f < t3.GetLength(0); f++)
                    {
                        for (int x = 0; x < setup.Repeat; x++)
                        {
                            csvLine += ";" + t3[f, y, x];
                        }
                    }

                    linesCSV.Add(csvLine);
                }
            }

            // Output folder depends on the study type and is created when missing.
            string path = @"D:\Buyer_DATA\EMS\Type_" + setup.Type.ToString() + @"\";

            CheckFolder(path);

            // write files

            try
            {
                // Base name combines type, variety, spindle and the current time to the minute;
                // the DFQ and CSV share it.
                string fn = path + "Studie" + setup.Type.ToString() + "_" + setup.Variety.ToString() + "_" + (setup.LeftSpindle ? "C2_" : "C1_") + DateTime.Now.ToString("yyyyMMddHHmm");

                File.WriteAllLines(fn + ".dfq", linesDFQ.ToArray());
                File.WriteAllLines(fn + ".csv", linesCSV.ToArray());
                _filename = fn + ".csv";
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Studies.cs: WriteResult() " + ex.Message, "AdaptivHonServer");
                // NextMeasurement reports the failure as -21; the study is not Finished.
                throw;
            }

            // Reached only after both files were written; the Reset in NextMeasurement turns it
            // into NotStarted right after.
            Status = eStatus.Finished;
        }

        public string LastFilename { get => _filename; }

        private static void CheckFolder(string foldername)
        {
            if (!Directory.Exists(foldername))
            {
                Directory.CreateDirectory(foldername);
            }
        }

        /// <summary>
        /// CSV lines get the setup data and column headers; DFQ lines get the K-key header and then
        /// one key block per DFQ feature.
        /// </summary>
        private void studiesHeader(List<string> linesDFQ, List<string> linesCSV)
        {
            linesCSV.Add("DORLARIO Antriebstechnik GmbH");
            linesCSV.Add("MachineNo:;" + setup.MachineNo);
            linesCSV.Add("WorkpieceNo:;" + setup.WorkpieceNo);
            linesCSV.Add("Variety:;" + setup.Variety.ToString());
            linesCSV.Add("Type:;" + setup.Type);
            linesCSV.Add("SpindleNo:;" + (setup.LeftSpindle ? "C2" : "C1"));
            linesCSV.Add("Start:;" + firstMeasure.ToShortDateString() + ";" + firstMeasure.ToShortTimeString());
            linesCSV.Add("Stop:;" + lastMeasure.ToShortDateString() + ";" + lastMeasure.ToShortTimeString());

            // Two-digit feature count, e.g. 3 becomes "03"; features.Count includes CSV-only
            // features.
            linesDFQ.Add("K0100 " + features.Count.ToString("00"));
            linesDFQ.Add("K1001 " + setup.WorkpieceNo);
            linesDFQ.Add("K1002 " + setup.WorkpieceNo);
            linesDFQ.Add("K1072 DORLARIO Antriebstechnik GmbH");
            linesDFQ.Add("K1081 " + setup.MachineNo);
            linesDFQ.Add("K1085/1 " + (setup.LeftSpindle ? "C2" : "C1"));
            linesDFQ.Add("K1204 " + firstMeasure.ToShortDateString() + "/" + firstMeasure.ToShortTimeString());
            linesDFQ.Add("K1205 " + lastMeasure.ToShortDateString() + "/" + lastMeasure.ToShortTimeString());
            linesDFQ.Add("K1900/1 Spindle " + (setup.LeftSpindle ? "C2 (left)" : "C1 (right)"));
            linesDFQ.Add("K2404/0 0.002");
            // Empty lines separate the header part from what follows.
            linesCSV.Add("");
            linesDFQ.Add("");

            // Type 1 header lists every feature, CSV-only ones included, in the same order as the
            // values in each data row.
            if (setup.Type == 1)
            {
                string fenstr = "";

                for (int fi = 0; fi < features.Count; fi++)
                {
                    fenstr += ";" + features[fi].K2002;
                }

                linesCSV.Add(fenstr);
            }
            else if (setup.Type == 3)
            {
                string fenstr = "";
                string exportstr = "PartNo";

                for (int fi = 0; fi < features.Count; fi++)
                {
                    // Type 3 rows hold only the DFQ features, so CSV-only ones get no columns.
                    if (features[fi].OnlyCsvValue) continue;

                    // Each feature name heads a group of Repeat columns with the other Repeat - 1
                    // header cells empty, while the second row labels the trials, e.g. Repeat 3
                    // gives "Trial 1;Trial 2;Trial 3" per feature.
                    fenstr += ";" + features[fi].K2002;

                    exportstr += ";Trial 1";

                    for (int i = 2; i <= setup.Repeat; i++)
                    {
                        fenstr += ";";

                        exportstr += ";Trial " + i;
                    }
                }

                linesCSV.Add(fenstr);
                linesCSV.Add(exportstr);
            }

            // write meta data

            int j = 1;

            // j numbers the DFQ features from 1 without gaps, even when CSV-only features lie
            // between them.
            for (int fi = 0; fi < features.Count; fi++)
            {
                if (!features[fi].OnlyCsvValue)
                {
                    linesDFQ.Add("K2001/" + j + " " + features[fi].K2001);
                    // Optional keys are left out when empty or -1, the default for fields a
                    // constructor did not set.
                    if (!string.IsNullOrEmpty(features[fi].K2002)) linesDFQ.Add("K2002/" + j + " " + features[fi].K2002);
                    if (!string.IsNullOrEmpty(features[fi].K2003)) linesDFQ.Add("K2003/" + j + " " + features[fi].K2003);
                    if (features[fi].K2101 != -1) linesDFQ.Add("K2101/" + j + " " + features[fi].K2101);
                    if (features[fi].K2110 != -1) linesDFQ.Add("K2110/" + j + " " + features[fi].K2110);
                    if (features[fi].K2111 != -1) linesDFQ.Add("K2111/" + j + " " + features[fi].K2111);
                    if (features[fi].K2112 != -1) linesDFQ.Add("K2112/" + j + " " + features[fi].K2112);
                    if (features[fi].K2113 != -1) linesDFQ.Add("K2113/" + j + " " + features[fi].K2113);
                    if (!string.IsNullOrEmpty(features[fi].K2142)) linesDFQ.Add("K2142/" + j + " " + features[fi].K2142);
                    linesDFQ.Add("K2202/" + j + " " + features[fi].K2202);
                    linesDFQ.Add("K2205/" + j + " " + features[fi].K2205);
                    if (features[fi].K2213 != -1) linesDFQ.Add("K2213/" + j + " " + features[fi].K2213);
                    linesDFQ.Add("K2220/" + j + " " + features[fi].K2220);
                    linesDFQ.Add("K2221/" + j + " " + features[fi].K2221);
                    linesDFQ.Add("K2222/" + j + " " + features[fi].K2222);

                    linesDFQ.Add("");

                    j++;
                }
            }
        }

        /// <summary>
        /// Fixed study plan; only types 1 and 3 are accepted, and type 1 always has one part
        /// whatever numberOfParts says.
        /// </summary>
        public class Setup
        {
            private int _type = -1;
            private string _workpieceNo = "";
            private int _trials = -1;
            private int _numberOfParts = -1;
            private bool _leftSpindle;
            private string _machineNo = "";
            private List<Features> _features;

            public Setup(int type, eVariety variety, int trials, int numberOfParts, List<Features> features, string machineNo, string workpieceNo, bool leftSpindle)
            {
                // Any other type throws NotSupportedException before a field is set.
                switch (type)
                {
                    case 1:
                    case 3:
                        _type = type;
                        _trials = trials;
                        _features = features;
                        if (type == 3)
                        {
                            _numberOfParts = numberOfParts;
                        }
                        else
                        {
                            _numberOfParts = 1;
                        }
                        _machineNo = machineNo;
                        _workpieceNo = workpieceNo;
                        _leftSpindle = leftSpindle;
                        Variety = variety;
                        break;
                    default:
                        throw new NotSupportedException("Only Type 1 and Type 3 allowed");
                }
            }

            public int Type => _type;
            public string WorkpieceNo => _workpieceNo;
            public int Repeat => _trials;
            public int NumberOfParts => _numberOfParts;
            public bool LeftSpindle => _leftSpindle;
            public List<Features> Features => _features;
            public string MachineNo => _machineNo;
            public eVariety Variety { get; private set; }
        }

        /// <summary>
        /// Key data of one measured feature as K-numbered values, which studiesHeader and
        /// WriteResult write to the DFQ file.
        /// </summary>
        public class Features
        {
            private int _k2001 = -1;
            private string _k2002 = "";
            private string _k2003 = "";
            private double _k2101 = -1;
            private double _k2110 = -1;
            private double _k2111 = -1;
            private double _k2112 = -1;
            private double _k2113 = -1;
            private Unit _k2142;
            private int _k2202 = -1;
            private int _k2205 = -1;
            private int _k2220 = -1;
            private int _k2221 = -1;
            private int _k2222 = -1;
            private double _k2213 = -1;
            private bool _OnlyCsvValue;
            /// <summary>
            /// Static, so one value is shared by every Features instance: each constructor call
            /// sets it for all, and the derived getters below read it.
            /// </summary>
            private static int _type = -1;
            public enum Unit { undefined = 0, mm = 1, µm = 2, m = 3 }

            public Features(
            int type,
            int k2001,
            string k2002,
            string k2003,
            double k2101,
            Unit k2142,
            int k2202,
            int k2205,
            int k2220,
            int k2221,
            int k2222)
            {
                _type = type;

                _k2001 = k2001;
                _k2002 = k2002;
                _k2003 = k2003;

                _k2101 = k2101;

                _k2142 = k2142;

                _k2202 = k2202;
                _k2205 = k2205;
                _k2220 = k2220;
                _k2221 = k2221;
                _k2222 = k2222;
            }

            /// <summary>
            /// Chains to the shorter constructor, then adds the limits; values the shorter one
            /// leaves unset stay -1 and are left out of the DFQ output.
            /// </summary>
            public Features(
            int type,
            int k2001,
            string k2002,
            string k2003,
            double k2213,
            double k2110,
            double k2111,
            Unit k2142,
            int k2202,
            int k2205,
            int k2220,
            int k2221,
            int k2222,
            double k2101,
            bool onlyCsvValue = false) : this(type, k2001, k2002, k2003, k2101,
                                           k2142, k2202, k2205, k2220, k2221, k2222)
            {
                _k2110 = k2110;
                _k2111 = k2111;
                // Limits relative to the nominal K2101, e.g. nominal 10 with limits 9.98 and 10.02
                // gives about -0.02 and 0.02.
                _k2112 = k2110 - k2101;
                _k2113 = k2111 - k2101;

                _k2213 = k2213;

                _OnlyCsvValue = onlyCsvValue;
            }

            public int K2001 { get => _k2001; set => _k2001 = value; }

            public string K2002 { get => _k2002; set => _k2002 = value; }
            public string K2003 { get => _k2003; set => _k2003 = value; }

            public double K2101 { get => _k2101; set => _k2101 = value; }
            public double K2110 { get => _k2110; set => _k2110 = value; }
            public double K2111 { get => _k2111; set => _k2111 = value; }
            public double K2112 { get => _k2112; set => _k2112 = value; }
            public double K2113 { get => _k2113; set => _k2113 = value; }
            public string K2142 { get => GetUnit(_k2142); }
            /// <summary>
            /// These getters derive from the shared type: type 1 gives K2205 0, K2220 and K2221 1
            /// and the stored K2222; type 3 gives the stored K2205 and K2221, K2220 1 and K2222 0;
            /// any other type gives -1. K2202 returns the type itself.
            /// </summary>
            public int K2202 { get => _type; set => _k2202 = value; }
            public int K2205 { get => (_type == 1 ? 0 : (_type == 3) ? _k2205 : -1); set => _k2205 = value; }
            public int K2220 { get => (_type == 1 ? 1 : (_type == 3) ? 1 : -1); set => _k2220 = value; }
            public int K2221 { get => (_type == 1 ? 1 : (_type == 3) ? _k2221 : -1); set => _k2221 = value; }
            public int K2222 { get => (_type == 1 ? _k2222 : (_type == 3) ? 0 : -1); set => _k2222 = value; }
            public double K2213 { get => _k2213; }
            public bool OnlyCsvValue => _OnlyCsvValue;

            /// <summary>
            /// Undefined maps to an empty string, so studiesHeader skips the K2142 line.
            /// </summary>
            private string GetUnit(Unit unit)
            {
                string ret = "";

                switch (unit)
                {
                    case Unit.undefined:
                        ret = "";
                        break;
                    case Unit.µm:
                        ret = "µm";
                        break;
                    case Unit.mm:
                        ret = "mm";
                        break;
                    case Unit.m:
                        ret = "m";
                        break;
                }

                return ret;
            }
        }

        /// <summary>
        /// One measurement: a value list plus the moment it was assigned.
        /// </summary>
        public struct MeasObject
        {
            DateTime time;
            double[] valueList;

            public double[] ValueList
            {
                get => valueList;
                set
                {
                    valueList = value;
                    time = DateTime.Now;
                }
            }

            /// <summary>
            /// Default DateTime until ValueList is set.
            /// </summary>
            public DateTime Time { get => time; }
        }

        public enum eStatus
        {
            NotStarted, Configured, Started, Finished
        }

        public enum eVariety
        {
            Rollchecker, Timing
        }
    }

    /// <summary>
    /// Snapshot passed with StatusEvent; MeasObjects is the copy taken when the event was raised.
    /// </summary>
    public class StatusEventArgs : EventArgs
    {
        public StatusEventArgs(int _counter, int _maxCounter, int _type, Study.eStatus _status, Study.MeasObject[] _measObjects, Study.eVariety _variety)
        {

            Status = _status;
            Type = _type;
            Counter = _counter;
            MeasObjects = _measObjects;
            MaxCounter = _maxCounter;
            Variety = _variety;
        }
        public int Counter { get; }
        public int MaxCounter { get; }
        public int Type { get; }
        public Study.eStatus Status { get; }

        public Study.MeasObject[] MeasObjects { get; }
        public Study.eVariety Variety { get; }
    }
}
