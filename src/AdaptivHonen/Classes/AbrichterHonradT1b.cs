namespace AdaptivHonen.Classes
{
    /// <summary>
    /// Dresser and honing ring at a given centre distance and ring shift: the dresser's profile
    /// shift and the ring helix.
    /// </summary>
    public class AbrichterHonradT1b
    {
        public class Eingabe
        {
            public double Normalmodul_mn;
            public double Normaleingriffswinkel_Alphan;
            public double Achskreuzwinkel_SigmaA;
            public double Achsabstand_aw;
            public int ABR_Zaehnezahl_z1;
            public double ABR_Schraegungswinkel_Beta1;
            public int HR_Zaehnezahl_z2;
            public double HR_Profilverschiebung_x2;
        }

        public class Ausgabe
        {
            public double ABR_Profilverschiebung_x1;
            public double HR_Schraegungswinkel_Beta2;
        }
    }
}
