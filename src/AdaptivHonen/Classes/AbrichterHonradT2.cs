namespace AdaptivHonen.Classes
{
    /// <summary>
    /// Dresser and honing ring with both profile shifts given: centre distance and ring helix.
    /// </summary>
    public class AbrichterHonradT2
    {
        public class Eingabe
        {
            public double Normalmodul_mn;
            public double Normaleingriffswinkel_Alphan;
            public double Achskreuzwinkel_SigmaA;
            public int ABR_Zaehnezahl_z1;
            public double ABR_Profilverschiebung_x1;
            public double ABR_Schraegungswinkel_Beta1;
            public int HR_Zaehnezahl_z2;
            public double HR_Profilverschiebung_x2;
        }

        public class Ausgabe
        {
            public double Achsabstand_a;
            public double Schrägungswinkel_beta;
        }
    }
}
