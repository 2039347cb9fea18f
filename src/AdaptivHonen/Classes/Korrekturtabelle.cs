/*
 * Holds the input and output of one correction-table entry for dresser and honing ring. Both
 * nested classes hold public fields only and contain no calculation.
 */
namespace AdaptivHonen.Classes
{
    /// <summary>
    /// Correction table entry for dresser and honing ring in zero-backlash mesh.
    /// </summary>
    public class Korrekturtabelle
    {
        public class Eingabe
        {
            public double Normalmodul_mn;
            public double Normaleingriffswinkel_Alphan;
            public int ABR_Zaehnezahl_z1;
            public double ABR_Profilverschiebung_x1;
            public double ABR_Schraegungswinkel_Beta1;
            public int HR_Zaehnezahl_z2;
            public double HR_Profilverschiebung_x2;
            public double HR_Schraegungswinkel_Beta2;
        }

        /// <summary>
        /// Unlike AbrichterHonradT1.Ausgabe, this class has no IsInvalid flag, so a default
        /// instance is just zeros.
        /// </summary>
        public class Ausgabe
        {
            public double Achsabstand_aA;
            public double Achskreuzwinkel_SigmaA;
            public double Alpha_wn2;
        }
    }
}
