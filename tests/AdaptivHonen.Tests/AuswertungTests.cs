/*
 * Calibrates a fresh AdaptivHonFunktionen with a measurement 0 run, then evaluates workpiece
 * curves on that same instance, because the calibration result stays in it. Each run sets a new
 * job from Probe.Auftrag, sets the curve and calls Auswerten, then reads the results from the same
 * Struktur_Austausch object. The tests check the calibration figures, the pre-hone grades against
 * the runout, Nick and roundness limits, the grade for measurement 2 with FT tolerances, and the
 * error path when no calibration was done.
 */
using System;
using System.Collections.Generic;
using AdaptivHonen.Classes;
using Xunit;

namespace AdaptivHonen.Tests
{
    /// <summary>
    /// AdaptivHonFunktionen as the station runs it: the job through Struktur_Austausch, the curve
    /// through SetMesskurve, then Auswerten on the same instance.
    /// </summary>
    public class AuswertungTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so this list holds only the
        /// error texts of the current test.
        /// </summary>
        private readonly List<string> fehler = new List<string>();

        /// <summary>
        /// The instance is returned already calibrated, and later Auswerten calls on it use the
        /// stored correction.
        /// </summary>
        private AdaptivHonFunktionen Kalibriert()
        {
            AdaptivHonFunktionen f = new AdaptivHonFunktionen();
            f.Fehler += text => fehler.Add(text);
            Auswerten(f, 0, Probe.Kurve(4, 0.500, 0.004));
            return f;
        }

        /// <summary>
        /// The order matters: job first, then curve, then Auswerten. The returned object is the one
        /// the evaluation wrote its results into.
        /// </summary>
        private static IAdaptivHonStruktur Auswerten(AdaptivHonFunktionen f, int messart, List<gimbal_head_point> kurve)
        {
            f.Struktur_Austausch = Probe.Auftrag(messart);
            f.SetMesskurve(kurve);
            f.Auswerten(messart, 0);
            return f.Struktur_Austausch;
        }

        [Fact]
        public void Kalibrierung_SetsKalibriermassAndCorrection()
        {
            AdaptivHonFunktionen f = Kalibriert();
            IAKalibrierrad k = f.Struktur_Austausch.ausgabedaten.aKalibrierrad;

            Assert.True(f.Kalibrierrad);
            // Kalibriermass must equal what Paarung_Pruefrad_Kalibrierrad gives (to 9 places), and
            // for this job that is 106.7543.
            Assert.Equal(f.Paarung_Pruefrad_Kalibrierrad(), k.Kalibriermass, 9);
            Assert.Equal(106.7543, k.Kalibriermass, 3);
            // Correction = theoretical centre distance minus the mean reading 0.500.
            Assert.Equal(k.Kalibriermass - 0.500, f.AchsabstandKorrektur, 3);
            Assert.Equal(0.120, k.Profilverschiebung, 3);
            Assert.InRange(k.Rundlauf, 0.003, 0.006);
        }

        [Fact]
        public void Vorhonen_GoodPart()
        {
            AdaptivHonFunktionen f = Kalibriert();
            IAWerkstueck w = Auswerten(f, 1, Probe.Kurve(3, 0.56095, 0.030)).ausgabedaten.aWerkstueck;

            // This agrees with the correction plus the curve's 0.56095: 106.2543 + 0.56095 ≈
            // 106.815.
            Assert.Equal(106.815, w.Achsabstand, 2);
            Assert.Equal(90.688, w.Kugelmass, 2);
            Assert.Equal(0.035, w.Aufmass, 3);
            Assert.Equal(90.507, w.Fertigkugelmass, 2);
            Assert.Equal(-61.454, w.Achsabstand_Beruehr, 2);
            Assert.Equal(-61.570, w.Achsabstand_End, 2);
            Assert.InRange(w.Rundlauf, 0.028, 0.032);
            // A purely eccentric part: eccentricity is half the runout, roundness stays small.
            Assert.InRange(w.Exzentrizitaet, 0.014, 0.016);
            Assert.InRange(w.Rundheit, 0, 0.002);
            Assert.Equal(10, w.Statusmeldung);
            // Only texts that start with "i " may be reported; any other error text fails the
            // test.
            Assert.DoesNotContain(fehler, text => !text.StartsWith("i "));

            // A recording that ends on a revolution mark.
            List<gimbal_head_point> kurve = Probe.Kurve(3, 0.56095, 0.030);
            // Cutting the last 50 points must leave Kugelmass (to 3 places) and the grade
            // unchanged.
            kurve.RemoveRange(kurve.Count - 50, 50);
            IAWerkstueck ende = Auswerten(f, 1, kurve).ausgabedaten.aWerkstueck;
            Assert.Equal(w.Kugelmass, ende.Kugelmass, 3);
            Assert.Equal(10, ende.Statusmeldung);
        }

        [Fact]
        public void Vorhonen_RunoutAndNickAndRoundnessLimits()
        {
            AdaptivHonFunktionen f = Kalibriert();

            // The same curve with 0.055 instead of 0.030 in the third argument is graded 3.
            Assert.Equal(3, Auswerten(f, 1, Probe.Kurve(3, 0.56095, 0.055)).ausgabedaten.aWerkstueck.Statusmeldung);

            // The fourth argument brings Nick to between 0.030 and 0.045, and the part is graded
            // 4.
            IAWerkstueck w = Auswerten(f, 1, Probe.Kurve(3, 0.56095, 0.030, 0.040)).ausgabedaten.aWerkstueck;
            Assert.InRange(w.Nick, 0.030, 0.045);
            Assert.Equal(4, w.Statusmeldung);

            // The steps are done by hand here so that RundheitMax can be changed before the run.
            // With 0.020, the curve that passed above is still graded 10.
            f.Struktur_Austausch = Probe.Auftrag(1);
            f.Struktur_Austausch.eingabedaten.eWerkstueck.eToleranzen_RT.RundheitMax = 0.020;
            f.SetMesskurve(Probe.Kurve(3, 0.56095, 0.030));
            f.Auswerten(1, 0);
            Assert.Equal(10, f.Struktur_Austausch.ausgabedaten.aWerkstueck.Statusmeldung);
        }

        [Fact]
        public void Spindelhonen_GradedWithFtTolerances()
        {
            AdaptivHonFunktionen f = Kalibriert();

            IAWerkstueck w = Auswerten(f, 2, Probe.Kurve(3, 0.46077, 0.008)).ausgabedaten.aWerkstueck;
            // This matches the correction plus 0.46077: 106.2543 + 0.46077 ≈ 106.715.
            Assert.Equal(106.715, w.Achsabstand, 2);
            Assert.Equal(90.5075, w.Kugelmass, 2);
            Assert.Equal(10, w.Statusmeldung);

            // 0.030 passes the RT runout limit but not the FT one.
            Assert.Equal(3, Auswerten(f, 2, Probe.Kurve(3, 0.46077, 0.030)).ausgabedaten.aWerkstueck.Statusmeldung);
        }

        [Fact]
        public void Werkstueck_BeforeCalibration_ReportsErrorAndStatus0()
        {
            // This instance never runs measurement 0, so it has no calibration.
            AdaptivHonFunktionen f = new AdaptivHonFunktionen();
            f.Fehler += text => fehler.Add(text);

            // Auswerten does not throw here: the failure comes back only as an error text and
            // status 0, and the test would stop at this line otherwise.
            IAWerkstueck w = Auswerten(f, 1, Probe.Kurve(3, 0.56095, 0.030)).ausgabedaten.aWerkstueck;

            Assert.False(f.Kalibrierrad);
            Assert.Equal(0, w.Statusmeldung);
            Assert.Contains(fehler, text => text.Contains("NullReferenceException"));
        }
    }
}
