/*
 * Checks that the separate gear calculations of AdaptivHonFunktionen agree with each other for one
 * dresser and honing ring pair. The T2 pairing takes both profile shifts and yields the centre
 * distance and the ring helix angle. The T1, T1b, correction-table, ball-dimension and ring-shift
 * routines are then fed those outputs and must recover the shifts and angles that went in.
 * Klaffung, Shifting and Flankenlinienkorrektur are checked against numbers traced by hand in the
 * comments.
 */
using System;
using AdaptivHonen.Classes;
using Xunit;

namespace AdaptivHonen.Tests
{
    /// <summary>
    /// The gear calculations of AdaptivHonFunktionen called on their own, on one dresser / honing
    /// ring pair: z1 = 41, x1 = 0.2, β1 = 15°, z2 = -97, x2 = 0.1, mn = 2, αn = 20°, Σ = 10°.
    /// </summary>
    public class BerechnungTests
    {
        /// <summary>
        /// Holds Struktur_Austausch, which Kugelmass41, the no-solution test and
        /// Flankenlinienkorrektur write into before calling. xUnit builds a new class instance for
        /// each test, so those settings never carry over from one test to the next.
        /// </summary>
        private readonly AdaptivHonFunktionen f = new AdaptivHonFunktionen();

        /// <summary>
        /// Runs the T2 pairing with both shifts given (x1 = 0.2, x2 = 0.1) and no centre distance.
        /// Its centre distance and helix angle are the reference values the other tests feed back
        /// in.
        /// </summary>
        private AbrichterHonradT2.Ausgabe T2()
        {
            return f.Paarung_Abrichter_Honring_T2(new AbrichterHonradT2.Eingabe { Normalmodul_mn = 2, Normaleingriffswinkel_Alphan = 20, Achskreuzwinkel_SigmaA = 10, ABR_Zaehnezahl_z1 = 41, ABR_Profilverschiebung_x1 = 0.2, ABR_Schraegungswinkel_Beta1 = 15, HR_Zaehnezahl_z2 = -97, HR_Profilverschiebung_x2 = 0.1 });
        }

        /// <summary>
        /// Same pair, but the centre distance is given and x2 is left out, so T1 must solve for the
        /// ring shift. The second argument is false in every T1 and T1b call here.
        /// </summary>
        private AbrichterHonradT1.Ausgabe T1(double achsabstand)
        {
            return f.Paarung_Abrichter_Honring(new AbrichterHonradT1.Eingabe { Normalmodul_mn = 2, Normaleingriffswinkel_Alphan = 20, Achskreuzwinkel_SigmaA = 10, Achsabstand_aw = achsabstand, ABR_Zaehnezahl_z1 = 41, ABR_Profilverschiebung_x1 = 0.2, ABR_Schraegungswinkel_Beta1 = 15, HR_Zaehnezahl_z2 = -97 }, false);
        }

        [Fact]
        public void AbrichterHonring_T1_T1b_T2_Agree()
        {
            AbrichterHonradT2.Ausgabe t2 = T2();
            // The centre distance comes out negative together with the negative tooth count z2 =
            // -97. It is compared to four decimals.
            Assert.Equal(-54.27607, t2.Achsabstand_a, 4);
            Assert.Equal(-4.87480, t2.Schrägungswinkel_beta, 4);

            // Feeding T2's centre distance back into T1 must reproduce x2 = 0.1 and the same ring
            // helix angle. This shows the two routines invert each other.
            AbrichterHonradT1.Ausgabe t1 = T1(t2.Achsabstand_a);
            Assert.False(t1.IsInvalid);
            Assert.Equal(0.1, t1.HR_Profilverschiebung_x2, 4);
            Assert.Equal(t2.Schrägungswinkel_beta, t1.HR_Schraegungswinkel_Beta2, 4);

            // T1b is the mirror case: x2 is given and x1 is left out, so it must recover the
            // dresser shift of 0.2.
            AbrichterHonradT1b.Ausgabe t1b = f.Paarung_Abrichter_Honring(new AbrichterHonradT1b.Eingabe { Normalmodul_mn = 2, Normaleingriffswinkel_Alphan = 20, Achskreuzwinkel_SigmaA = 10, Achsabstand_aw = t2.Achsabstand_a, ABR_Zaehnezahl_z1 = 41, ABR_Schraegungswinkel_Beta1 = 15, HR_Zaehnezahl_z2 = -97, HR_Profilverschiebung_x2 = 0.1 }, false);
            Assert.Equal(0.2, t1b.ABR_Profilverschiebung_x1, 4);
            Assert.Equal(t2.Schrägungswinkel_beta, t1b.HR_Schraegungswinkel_Beta2, 4);
        }

        [Fact]
        public void Korrekturtabelle_AgreesWithT2()
        {
            AbrichterHonradT2.Ausgabe t2 = T2();

            // The correction table works from the ring helix angle instead. Given β2 from T2 and
            // no crossing angle, it must return T2's centre distance within ±0.0003 and derive the
            // 10° crossing angle that T2 was given.
            Korrekturtabelle.Ausgabe k = f.Korrekturtabelle_Berechnen(new Korrekturtabelle.Eingabe { Normalmodul_mn = 2, Normaleingriffswinkel_Alphan = 20, ABR_Zaehnezahl_z1 = 41, ABR_Profilverschiebung_x1 = 0.2, ABR_Schraegungswinkel_Beta1 = 15, HR_Zaehnezahl_z2 = -97, HR_Profilverschiebung_x2 = 0.1, HR_Schraegungswinkel_Beta2 = t2.Schrägungswinkel_beta });

            Assert.InRange(k.Achsabstand_aA - t2.Achsabstand_a, -3e-4, 3e-4);
            Assert.Equal(10.0000, k.Achskreuzwinkel_SigmaA, 3);
        }

        /// <summary>
        /// Ball dimension over 3.5 mm balls of the 41-tooth gear with shift 0.2.
        /// </summary>
        private double Kugelmass41()
        {
            // Only module, pressure angle, helix angle, tooth count and ball diameter are set, and
            // the shift 0.2 is passed as the argument. The structure is assigned to
            // Struktur_Austausch before the call, because the call itself takes only the shift.
            AdaptivHonStruktur rad1 = new AdaptivHonStruktur();
            rad1.eingabedaten.eAllgemein.Normalmodul = 2;
            rad1.eingabedaten.eAllgemein.Normaleingriffswinkel = 20;
            rad1.eingabedaten.eAllgemein.Schraegungswinkel = 15;
            rad1.eingabedaten.eWerkstueck.Zaehnezahl = 41;
            rad1.eingabedaten.eWerkstueck.Messkugeldurchmesser = 3.5;
            f.Struktur_Austausch = rad1;
            return f.Paarung_Rohteil_Pruefrad_BSF(0.2);
        }

        [Fact]
        public void Profilverschiebung_FromBallDimension()
        {
            // Round trip: the ball dimension computed from x = 0.2 must give back 0.2 when it is
            // converted into a shift with the same 3.5 mm ball.
            Assert.Equal(0.2, f.Profilversch_WKS_berechnen(Kugelmass41(), 3.5), 4);
        }

        [Fact]
        public void RingShiftFromWorkpiece_AndBack_AgreeWithT2()
        {
            AbrichterHonradT2.Ausgabe t2 = T2();
            // dw1 is the dresser's rolling circle diameter from T1 at T2's centre distance. Both
            // HrWks_Berechnung and the FhAlpha input below take it.
            double dw1 = T1(t2.Achsabstand_a).ABR_Waelzkreisdurchmesser_dw1;
            double mdk = Kugelmass41();
            AdaptivHonFunktionen.KorrekturC_AchseVsd korrektur = new AdaptivHonFunktionen.KorrekturC_AchseVsd();

            // From the ball dimension and rolling circle of the 41-tooth gear, the ring's shift
            // and helix angle are derived. They must match T2's input x2 = 0.1 and T2's helix
            // angle.
            AdaptivHonFunktionen.KorrekturC_AchseVsd.Ausgabe_HrWks ring = korrektur.HrWks_Berechnung(new AdaptivHonFunktionen.KorrekturC_AchseVsd.Eingabe_HrWks { Normalmodul_mn = 2, Normaleingriffswinkel_Alphan = 20, Achskreuzwinkel_SigmaH = 10, RAD1_Zaehnezahl_z1 = 41, RAD1_Schraegungswinkel_Beta1 = 15, RAD1_Waelzkreisdurchmesser_dw = dw1, RAD1_Kugelmass_MdK = mdk, RAD1_Kugeldurchmesser_DM = 3.5, RAD2_Zaehnezahl_z2 = -97 });
            Assert.Equal(0.1, ring.RAD2_Profilverschiebungsfaktor_x, 4);
            Assert.Equal(t2.Schrägungswinkel_beta, ring.RAD2_Schraegungswinkel_beta, 4);

            // HrVsd_Berechnung runs the other way: from the centre distance, both helix angles and
            // the ring shift it returns the gear shift, which must be 0.2.
            double x1 = korrektur.HrVsd_Berechnung(new AdaptivHonFunktionen.KorrekturC_AchseVsd.Eingabe_HrVsd { Normalmodul_mn = 2, Normaleingriffswinkel_Alphan = 20, Achskreuzwinkel_SigmaH = 10, Achsabstand_aw = t2.Achsabstand_a, RAD1_Zaehnezahl_z1 = 41, RAD1_Schraegungswinkel_Soll_Beta1 = 15, RAD2_Zaehnezahl_z2 = -97, RAD2_Schraegungswinkel_Beta2 = t2.Schrägungswinkel_beta, RAD2_Profilverschiebungsfaktor_x = 0.1 });
            Assert.Equal(0.2, x1, 4);

            // Without profile correction the corrected ring shift is the plain one.
            double x2 = f.BerechnungKorrigierterProfFaktorHonrad(new FhAlpha.Eingabe { Normalmodul_mn = 2, Normaleingriffswinkel_Alphan = 20, Achskreuzwinkel_SigmaH = 10, RAD1_Zaehnezahl_z = 41, RAD1_Schraegungswinkel_Beta = 15, RAD1_Fussnutzkreis_dNf = 82, RAD1_Kopfnutzkreisdurchmesser_dNa = 88, RAD1_Kugelmass_MdK = mdk, RAD1_Kugeldurchmesser_Dm = 3.5, RAD1_Waelzkreisdurchmesser_dw1 = dw1, RAD2_Zaehnezahl_z = -97 });
            Assert.Equal(0.1, x2, 4);
        }

        [Fact]
        public void Fhalpha_WithoutProfileCorrection_AgreesWithT2()
        {
            AbrichterHonradT2.Ausgabe t2 = T2();
            double mdk = Kugelmass41();
            // The FhAlpha runs differ only in the dresser (RAD3) tooth count and shift. The
            // workpiece (RAD1) and ring (RAD2) data stay fixed, using the ball dimension from
            // Kugelmass41 and no profile correction.
            Func<int, double, FhAlpha.Ausgabe> fhalpha = (z3, x3) => f.fhalpha(new FhAlpha.Eingabe { Normalmodul_mn = 2, Normaleingriffswinkel_Alphan = 20, Achskreuzwinkel_SigmaH = 10, Profilkorrektur_deltaHalpha = 0, RAD1_Zaehnezahl_z = 41, RAD1_Profilverschiebung_x = 0.2, RAD1_Schraegungswinkel_Beta = 15, RAD1_Fussnutzkreis_dNf = 82, RAD1_Kopfnutzkreisdurchmesser_dNa = 88, RAD1_Kugelmass_MdK = mdk, RAD1_Kugeldurchmesser_Dm = 3.5, RAD2_Zaehnezahl_z = -97, RAD2_Profilverschiebung_x = 0.1, RAD3_Zaehnezahl_z = z3, RAD3_Profilverschiebung_x = x3, RAD3_Schraegungswinkel_Beta = 15 });

            // Dresser equal to the workpiece: both meshes are the T2 pair.
            FhAlpha.Ausgabe gleich = fhalpha(41, 0.2);
            // The values with suffix W and those with suffix A must both equal T2's, compared to
            // three decimals. The two working angles are only compared with each other, to two
            // decimals.
            Assert.Equal(t2.Achsabstand_a, gleich.Achsabstand_aW, 3);
            Assert.Equal(t2.Schrägungswinkel_beta, gleich.Schraegungswinkel_betaH, 3);
            Assert.Equal(t2.Achsabstand_a, gleich.Achsabstand_aA, 3);
            Assert.Equal(gleich.Betriebseingriffswinkel_awtW, gleich.Betriebseingriffswinkel_awtA, 2);

            // Another dresser changes only the dresser mesh, not the workpiece working angle.
            FhAlpha.Ausgabe anders = fhalpha(43, 0.15);
            // Compared to nine decimals: the workpiece mesh must not move at all when only the
            // dresser changes.
            Assert.Equal(gleich.Achsabstand_aW, anders.Achsabstand_aW, 9);
            Assert.Equal(gleich.Betriebseingriffswinkel_awtW, anders.Betriebseingriffswinkel_awtW, 9);
            // With z3 = 43 and x3 = 0.15, the dresser-mesh working angle must differ from the
            // workpiece one at two decimals.
            Assert.NotEqual(anders.Betriebseingriffswinkel_awtA, anders.Betriebseingriffswinkel_awtW, 2);
        }

        [Fact]
        public void PaarungAbrichterHonring_NoSolution_Throws()
        {
            // A crossing angle of 30° with centre distance -104 has no solution for this pairing.
            // The overload without parameters works on Struktur_Austausch. Assert.Throws requires
            // exactly the type Exception, not a subclass, and its message must contain IsInvalid.
            // The ring's output shift must be left at 0.
            AdaptivHonStruktur ahs = new AdaptivHonStruktur();
            ahs.eingabedaten.eAllgemein.Normalmodul = 2;
            ahs.eingabedaten.eAllgemein.Normaleingriffswinkel = 20;
            ahs.eingabedaten.eAbrichtrad.Zaehnezahl = 41;
            ahs.eingabedaten.eAbrichtrad.Profilverschiebung = 0.2;
            ahs.eingabedaten.eAbrichtrad.Schraegungswinkel = 15;
            ahs.eingabedaten.eAbrichtrad.Achskreuzwinkel = 30;
            ahs.eingabedaten.eAbrichtrad.Achsabstand = -104;
            ahs.eingabedaten.eWerkzeug.Zaehnezahl = 97;
            f.Struktur_Austausch = ahs;

            Exception ex = Assert.Throws<Exception>(() => f.Paarung_Abrichter_Honring());
            Assert.Contains("IsInvalid", ex.Message);
            Assert.Equal(0, ahs.ausgabedaten.aWerkzeug.Profilverschiebung);
        }

        [Fact]
        public void Klaffung_ParallelHelicalGears()
        {
            // Parallel axes (Σ = 0), external pair z1 = 40, z2 = 50, mn = 2, β1 = 15°. The gap at
            // face position Z is the difference of the two profile turns, Z·2·sin β / (z·mn) each,
            // times dw1/2: with β2 = -15° they cancel; with β2 = -14° and Z = 10 it is
            // 82.8221·10·(sin 15° − sin 14°)/80 = 0.174932 (dw1 = 80/cos 15° = 82.8221).
            Klaffung k = new Klaffung();
            k.eingabe.Normalmodul_mn = 2;
            k.eingabe.Normaleingriffswinkel_Alphan = 20;
            k.eingabe.RAD1_Zaehnezahl_z1 = 40;
            k.eingabe.RAD1_Schraegungswinkel_Beta1 = 15;
            k.eingabe.RAD1_Waelzkreisdurchmesser_dw = 80 / Math.Cos(15 * Math.PI / 180);
            k.eingabe.RAD2_Zaehnezahl_z2 = 50;
            k.eingabe.RAD2_Schraegungswinkel_Beta2 = -15;
            // With β2 = -15° the two profile turns cancel, so the result must be 0 to nine
            // decimals at Z = 10.
            Assert.Equal(0, f.Klaffung_Berechnen(k.eingabe, 10), 9);

            // The same input object is reused with only β2 changed.
            k.eingabe.RAD2_Schraegungswinkel_Beta2 = -14;
            Assert.Equal(0.174932, f.Klaffung_Berechnen(k.eingabe, 10), 5);
        }

        [Fact]
        public void Shifting_SpurGear()
        {
            // Spur gear z = 30, mn = 2, αn = 20°, x = 0 (ball dimension 64.97533 over 3.5 balls),
            // dw = 60. Half tooth angle at dw: ψ = 90°/z = 3°. At d = 62 (XDist 1) the pressure
            // angle is acos(56.3816/62) = 24.5802°, so the half tooth angle there is
            // 3° + inv 20° − inv 24.5802° = 3° + 0.85396° − 1.62791° = 2.22605°; the pitch arc seen
            // from d = 62 is 3°·60/62 = 2.90323°. Difference 0.67718°.
            Shifting s = new Shifting();
            s.eingabe.Normalmodul_mn = 2;
            s.eingabe.Normaleingriffswinkel_Alphan = 20;
            s.eingabe.RAD1_Zaehnezahl_z1 = 30;
            s.eingabe.RAD1_Waelzkreisdurchmesser_dw = 60;
            s.eingabe.RAD1_Zweikugelmass_Mdk = 64.97533;
            s.eingabe.RAD1_Messkugeldurchmesser_Dm = 3.5;
            s.eingabe.RAD2_Zaehnezahl_z2 = 60;
            // Calc fills berechnet from eingabe. The test reads the derived shift and passes s to
            // Shifting_Berechnen only after Calc has run.
            s.Calc();

            Assert.Equal(0, s.berechnet.RAD1_Profilverschiebungsfaktor_x, 4);
            // At XDist 0 the diameter equals dw = 60, so the tooth angle and the pitch arc are
            // both 3° and the difference is 0.
            Assert.Equal(0, f.Shifting_Berechnen(s, 0), 9);
            Assert.Equal(0.67718, f.Shifting_Berechnen(s, 1), 4);
        }

        [Fact]
        public void Flankenlinienkorrektur_SpurGear()
        {
            // β = 0, αn = 20°: fHβ 0.01 over Lβ 20 gives 0.01/(20·cos 20°) = 5.3209e-4 rad =
            // 0.030486°.
            f.Struktur_Austausch.eingabedaten.eAllgemein.Normaleingriffswinkel = 20;

            // αn is set on Struktur_Austausch just above, because the call itself takes only fHβ =
            // 0.01 and Lβ = 20.
            Assert.Equal(0.030486, f.Flankenlinienkorrektur(0.01, 20), 5);
        }
    }
}
