/*
 * Runs Study through a type 1 and a type 3 study, a failed file write, and the cases with no study
 * or an unsupported type. Each test checks the return values, the StatusEvent sequence, and the
 * DFQ and CSV files written. The constructor creates a fresh temporary folder, makes it the
 * working directory and subscribes to the static StatusEvent. Dispose undoes all three.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace AdaptivHonen.Tests
{
    /// <summary>
    /// Capability studies. Study writes to D:\Buyer_DATA\EMS\Type_n\, which outside Windows is a
    /// name relative to the working folder, so the tests run in a temporary one.
    /// </summary>
    public class StudyTests : IDisposable
    {
        private readonly string ordner = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string vorher = Directory.GetCurrentDirectory();
        private readonly Study study = new Study();
        /// <summary>
        /// StatusEvent is static, so Gemeldet keeps only the events whose sender is this test's own
        /// study.
        /// </summary>
        private readonly List<StatusEventArgs> ereignisse = new List<StatusEventArgs>();

        public StudyTests()
        {
            Directory.CreateDirectory(ordner);
            Directory.SetCurrentDirectory(ordner);
            Study.StatusEvent += Gemeldet;
        }

        public void Dispose()
        {
            Study.StatusEvent -= Gemeldet;
            Directory.SetCurrentDirectory(vorher);
            // The working directory is restored first, so the folder being deleted is no longer
            // the current one.
            Directory.Delete(ordner, true);
        }

        private void Gemeldet(object sender, StatusEventArgs e)
        {
            if (sender == study)
                ereignisse.Add(e);
        }

        /// <summary>
        /// All features share limits of 90.4 to 90.6 around a nominal of 90.5. nurCsv marks a
        /// feature that the tests expect to be missing from the DFQ file.
        /// </summary>
        private static Study.Features Merkmal(int type, int nummer, string name, bool nurCsv = false)
        {
            return new Study.Features(type, nummer, name, name + " text", 0.005, 90.4, 90.6, Study.Features.Unit.mm, 0, 5, 0, 2, 10, 90.5, nurCsv);
        }

        [Fact]
        public void Type1_WritesDfqAndCsvAndResets()
        {
            // RO is the CSV-only feature. Every event is expected to report a MaxCounter of 2.
            List<Study.Features> merkmale = new List<Study.Features> { Merkmal(1, 1, "BS"), Merkmal(1, 2, "NICK"), Merkmal(1, 3, "RO", true) };
            study.NewStudy = new Study.Setup(1, Study.eVariety.Rollchecker, 2, 7, merkmale, "M1", "W1", false);

            // Each call passes one value per feature in list order and returns the number of
            // measurements taken so far.
            Assert.Equal(1, study.NextMeasurement(90.51, 0.01, 0.02));
            Assert.Equal(2, study.NextMeasurement(90.52, 0.03, 0.04));

            // After the last measurement the study is back to NotStarted with Counter 0. The
            // events record Configured, Started twice, then Finished.
            Assert.Equal(Study.eStatus.NotStarted, study.Status);
            Assert.Equal(0, study.Counter);
            Assert.Equal(new[] { Study.eStatus.Configured, Study.eStatus.Started, Study.eStatus.Started, Study.eStatus.Finished }, ereignisse.Select(e => e.Status));
            Assert.All(ereignisse, e => Assert.Equal(2, e.MaxCounter));
            Assert.Equal(2, ereignisse.Last().Counter);

            string[] dfq = File.ReadAllLines(Path.ChangeExtension(study.LastFilename, ".dfq"));
            // Feature 3 (RO) gets no K2001 or K0001 lines. The K0001 key for 90.52 ends in 2,
            // matching the second measurement.
            Assert.Equal("K0100 03", dfq[0]);
            Assert.Contains("K2001/1 1", dfq);
            Assert.Contains("K2002/2 NICK", dfq);
            Assert.DoesNotContain("K2001/3 3", dfq);
            Assert.Contains("K0001/1/0/0/1/1/2 90.52", dfq);
            Assert.Contains("K0002/2/0/0/1/1/1 0", dfq);
            Assert.DoesNotContain(dfq, zeile => zeile.StartsWith("K0001/3/"));

            // Row 4 holds the type. From row 9 come a header with an empty first cell, then one
            // row per measurement starting with its index, with RO included.
            string[] csv = File.ReadAllLines(study.LastFilename);
            Assert.Equal("Type:;1", csv[4]);
            Assert.Equal(new[] { ";BS;NICK;RO", "1;90.51;0.01;0.02", "2;90.52;0.03;0.04" }, csv.Skip(9));
        }

        [Fact]
        public void Type3_PartsAndTrials_NoCsvOnlyColumns()
        {
            // The features are listed as BS, N, RO, so the middle value of each call (9) goes to
            // the CSV-only N, and RO carries feature number 2.
            List<Study.Features> merkmale = new List<Study.Features> { Merkmal(3, 1, "BS"), Merkmal(3, 3, "N", true), Merkmal(3, 2, "RO") };
            study.NewStudy = new Study.Setup(3, Study.eVariety.Rollchecker, 2, 2, merkmale, "M1", "W1", true);

            // Part by part within each trial: parts 1, 2 of trial 1, then of trial 2.
            study.NextMeasurement(1.1, 9, 0.11);
            study.NextMeasurement(2.1, 9, 0.21);
            study.NextMeasurement(1.2, 9, 0.12);
            // The fourth call returns 4, which is 2 parts times 2 trials.
            Assert.Equal(4, study.NextMeasurement(2.2, 9, 0.22));

            Assert.Equal(4, ereignisse.Last().MaxCounter);
            Assert.Contains("_C2_", study.LastFilename);
            string[] dfq = File.ReadAllLines(Path.ChangeExtension(study.LastFilename, ".dfq"));
            // 2.1 was BS for part 2 in trial 1. 0.12 was RO (number 2) for part 1 in trial 2.
            Assert.Contains("K0001/1/0/2/1 2.1", dfq);
            Assert.Contains("K0001/2/0/1/2 0.12", dfq);
            string[] csv = File.ReadAllLines(study.LastFilename);
            // In type 3, N appears in neither file. Each remaining feature gets one column per
            // trial, and each row is one part.
            Assert.Equal(new[] { ";BS;;RO;", "PartNo;Trial 1;Trial 2;Trial 1;Trial 2", "1;1.1;1.2;0.11;0.12", "2;2.1;2.2;0.21;0.22" }, csv.Skip(9));
        }

        [Fact]
        public void Type1_WriteFailure_ReturnsMinus21()
        {
            // This is a one-measurement study, so the first call already tries to write the
            // results.
            study.NewStudy = new Study.Setup(1, Study.eVariety.Rollchecker, 1, 7, new List<Study.Features> { Merkmal(1, 1, "BS") }, "M1", "W1", false);
            // A folder under the result file's name (this minute or the next) makes the write fail.
            foreach (DateTime zeit in new[] { DateTime.Now, DateTime.Now.AddMinutes(1) })
                Directory.CreateDirectory(@"D:\Buyer_DATA\EMS\Type_1\Studie1_Rollchecker_C1_" + zeit.ToString("yyyyMMddHHmm") + ".dfq");

            // A failed write returns -21 and never raises Finished.
            Assert.Equal(-21, study.NextMeasurement(90.51));
            Assert.DoesNotContain(ereignisse, e => e.Status == Study.eStatus.Finished);
        }

        [Fact]
        public void NoStudyOrUnsupportedType()
        {
            // Without NewStudy, NextMeasurement returns -1. A Setup of type 2 throws
            // NotSupportedException.
            Assert.Equal(-1, study.NextMeasurement(1.0, 2.0, 3.0));
            Assert.Throws<NotSupportedException>(() => new Study.Setup(2, Study.eVariety.Timing, 1, 1, new List<Study.Features>(), "M1", "W1", false));
        }
    }
}
