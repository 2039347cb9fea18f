/*
 * Supplies shared test input. Auftrag fills an AdaptivHonStruktur with one fixed job in which only
 * the measuring mode varies. Kurve builds a sensor stream of revolution marks and samples with a
 * set runout, a tooth ripple, seeded noise and an optional nick. StationTests uses mode 0 for the
 * calibration runs and mode 1 for a measurement that is refused without calibration.
 */
using System;
using System.Collections.Generic;
using AdaptivHonen.Classes;

namespace AdaptivHonen.Tests
{
    /// <summary>
    /// The sample job and roll curves of shared/sample-job.md.
    /// </summary>
    public static class Probe
    {
        /// <summary>
        /// The workpiece and dresser helix angles equal the general 20°. The dresser pair data (z
        /// 41, x 0.15, a -60.4089, Σ 10°) are fixed. Callers change single fields afterwards, as
        /// the calibration test does with the calibration gear's tooth count.
        /// </summary>
        public static AdaptivHonStruktur Auftrag(int messart)
        {
            AdaptivHonStruktur ahs = new AdaptivHonStruktur();
            AdaptivHonStruktur.Eingabedaten e = ahs.eingabedaten;
            e.eAllgemein.Normalmodul = 2;
            e.eAllgemein.Normaleingriffswinkel = 20;
            e.eAllgemein.Schraegungswinkel = 20;
            e.eAllgemein.Achskreuzwinkel = 10;
            e.eAllgemein.Sollkugelmass = 90.5075;
            e.eAllgemein.Maximalabtrag = 0.060;
            e.eAllgemein.AbtragproFlanke = 0.030;
            e.eAllgemein.Drehzahl = 30;
            e.eAllgemein.Messart = messart;
            e.eAllgemein.Verzahnungsnummer = 1;
            e.eKalibrierrad.Zaehnezahl = 40;
            e.eKalibrierrad.Zweikugelmass = 90.5779;
            e.eKalibrierrad.Messkugeldurchmesser = 3.5;
            e.ePruefrad.Zaehnezahl = 60;
            e.ePruefrad.Profilverschiebung = 0.05;
            e.ePruefrad.Zweikugelmass = 132.9285;
            e.ePruefrad.Messkugeldurchmesser = 3.5;
            e.eWerkstueck.Zaehnezahl = 40;
            e.eWerkstueck.Zahnbreite = 20;
            e.eWerkstueck.Messkugeldurchmesser = 3.5;
            e.eWerkstueck.Schraegungswinkel = 20;
            e.eWerkstueck.eToleranzen_RT.BSmin = 90.636;
            e.eWerkstueck.eToleranzen_RT.BSmax = 90.840;
            e.eWerkstueck.eToleranzen_RT.ROmax = 0.050;
            e.eWerkstueck.eToleranzen_RT.NICKmax = 0.030;
            e.eWerkstueck.eToleranzen_FT.BSmin = 90.477;
            e.eWerkstueck.eToleranzen_FT.BSmax = 90.537;
            e.eWerkstueck.eToleranzen_FT.ROmax = 0.020;
            e.eWerkstueck.eToleranzen_FT.NICKmax = 0.015;
            e.eWerkzeug.Zaehnezahl = -103;
            e.eAbrichtrad.Zaehnezahl = 41;
            e.eAbrichtrad.Profilverschiebung = 0.15;
            e.eAbrichtrad.Achsabstand = -60.4089;
            e.eAbrichtrad.Schraegungswinkel = 20;
            e.eAbrichtrad.Achskreuzwinkel = 10;
            return ahs;
        }

        /// <summary>
        /// Sensor reading over the given master revolutions, each starting with a mark:
        /// basis + runout/2·sin(workpiece angle), a small once-per-tooth ripple and noise. A nick
        /// adds a half sine of that height on workpiece tooth 10.
        /// </summary>
        public static List<gimbal_head_point> Kurve(int umdrehungen, double basis, double rundlauf, double nick = 0, int proUmdrehung = 3600)
        {
            // The fixed seed 7 makes the noise, and so the whole curve, identical on every call.
            Random zufall = new Random(7);
            List<gimbal_head_point> kurve = new List<gimbal_head_point>();
            int index = 0;
            // k runs 50 samples before the first revolution and 50 after the last one. Marks go in
            // at k = 0, proUmdrehung, … up to umdrehungen·proUmdrehung, which is umdrehungen + 1
            // marks. The k >= 0 guard keeps a lead-in sample from matching the mark condition when
            // proUmdrehung is 50 or less.
            for (int k = -50; k < umdrehungen * proUmdrehung + 50; k++)
            {
                if (k >= 0 && k % proUmdrehung == 0 && k / proUmdrehung <= umdrehungen)
                    kurve.Add(new gimbal_head_point(987654321, 0));
                // The workpiece turns 60/40 times as fast as the master, so one workpiece
                // revolution takes 2400 of 3600 samples.
                double werkstueck = 2 * Math.PI * k / proUmdrehung * 60.0 / 40.0;
                // The 40·angle term gives one ripple per workpiece tooth, and the noise is uniform
                // within ±0.0001.
                double x = basis + rundlauf / 2 * Math.Sin(werkstueck) + 0.0005 * Math.Sin(40 * werkstueck) + (zufall.NextDouble() - 0.5) * 0.0002;
                // Tooth position in [0, 40). C# % keeps the sign, so the +1 and the second % 1
                // fold lead-in angles into range: k = -50 gives -0.02083, then 0.97917, then
                // 39.17.
                double zahn = (werkstueck / (2 * Math.PI) % 1 + 1) % 1 * 40;
                if (zahn >= 10 && zahn < 11)
                    x += nick * Math.Sin(Math.PI * (zahn - 10));
                kurve.Add(new gimbal_head_point(index++, x));
            }
            return kurve;
        }
    }
}
