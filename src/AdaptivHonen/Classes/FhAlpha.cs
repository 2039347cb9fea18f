/*
 * Carries the input and output of a calculation for workpiece RAD1, honing ring RAD2 and dresser
 * RAD3 under a profile angle correction. Eingabe and Ausgabe hold public fields only, and nothing
 * here reads or computes them.
 */
namespace AdaptivHonen.Classes
{
    /// <summary>
    /// Workpiece (RAD1), honing ring (RAD2) and dresser (RAD3) under a profile angle correction.
    /// </summary>
    public class FhAlpha
    {
        public class Eingabe
        {
            public double Normalmodul_mn;
            public double Normaleingriffswinkel_Alphan;
            /// <summary>
            /// SigmaH is an input here, while SigmaA comes back in Ausgabe.
            /// </summary>
            public double Achskreuzwinkel_SigmaH;
            public double Profilkorrektur_deltaHalpha;

            public int RAD1_Zaehnezahl_z;
            public double RAD1_Profilverschiebung_x;
            public double RAD1_Schraegungswinkel_Beta;
            public double RAD1_Kopfnutzkreisdurchmesser_dNa;
            public double RAD1_Fussnutzkreis_dNf;
            public double RAD1_Kugelmass_MdK;
            public double RAD1_Kugeldurchmesser_Dm;
            public double RAD1_Waelzkreisdurchmesser_dw1;

            /// <summary>
            /// RAD2 is given only by its tooth count and profile shift; unlike RAD1 and RAD3, it
            /// takes no helix angle.
            /// </summary>
            public int RAD2_Zaehnezahl_z;
            public double RAD2_Profilverschiebung_x;

            public int RAD3_Zaehnezahl_z;
            public double RAD3_Profilverschiebung_x;
            public double RAD3_Schraegungswinkel_Beta;
        }

        /// <summary>
        /// A new Ausgabe holds zero in every field until it is set, so a zero does not show whether
        /// a value was computed.
        /// </summary>
        public class Ausgabe
        {
            public double Achskreuzwinkel_SigmaA;
            public double Achsabstand_aA;
            public double Achsabstand_aW;
            public double Schraegungswinkel_betaA;
            public double Schraegungswinkel_betaH;
            public double Waelzkreisdurchmesser_dwA;
            public double Waelzkreisdurchmesser_dwH;
            public double Betriebseingriffswinkel_awtA;
            public double Betriebseingriffswinkel_awtH;
            public double Betriebseingriffswinkel_awtW;
        }
    }
}
