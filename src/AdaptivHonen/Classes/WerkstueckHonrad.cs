/*
 * Holds the input and output of a workpiece and honing ring pairing. The nested classes hold
 * public fields only and compute nothing.
 */
namespace AdaptivHonen.Classes
{
    /// <summary>
    /// Workpiece and honing ring: centre distance, crossing angle and working angle.
    /// </summary>
    public class WerkstueckHonrad
    {
        /// <summary>
        /// Both helix angles and both profile shifts are inputs here, and the crossing angle comes
        /// back as an output.
        /// </summary>
        public class Eingabe
        {
            public double Normalmodul_mn;
            public double Normaleingriffswinkel_Alphan;
            public int Rad1_Zaehnezahl_z1;
            public double Rad1_Schraegungswinkel_Beta1;
            public double Rad1_Profilverschiebung_x1;
            public int HR_Zaehnezahl_z2;
            public double HR_Profilverschiebung_x2;
            public double HR_Schraegungswinkel_Beta2;
        }

        public class Ausgabe
        {
            public double Achsabstand_a;
            public double Achskreuzwinkel_sigma;
            public double Betriebseingriffswinkel_alphawt2;
        }
    }
}
