namespace AdaptivHonen.Classes
{
    /// <summary>
    /// Dresser and honing ring at a given centre distance: the ring's profile shift and helix.
    /// </summary>
    public class AbrichterHonradT1
    {
        public class Eingabe
        {
            public double Normalmodul_mn;
            public double Normaleingriffswinkel_Alphan;
            public double Achskreuzwinkel_SigmaA;
            public double Achsabstand_aw;
            public int ABR_Zaehnezahl_z1;
            public double ABR_Profilverschiebung_x1;
            public double ABR_Schraegungswinkel_Beta1;
            public int HR_Zaehnezahl_z2;
        }

        public class Ausgabe
        {
            public double HR_Profilverschiebung_x2;
            public double HR_Schraegungswinkel_Beta2;
            public double ABR_Waelzkreisdurchmesser_dw1;

            /// <summary>
            /// True for the empty result returned when the iteration finds no solution.
            /// </summary>
            public bool IsInvalid { get; private set; }

            public Ausgabe()
            {
                IsInvalid = true;
            }

            public Ausgabe(double HR_Profilverschiebung_x2, double HR_Schraegungswinkel_Beta2, double ABR_Waelzkreisdurchmesser_dw1)
            {
                this.HR_Profilverschiebung_x2 = HR_Profilverschiebung_x2;
                this.HR_Schraegungswinkel_Beta2 = HR_Schraegungswinkel_Beta2;
                this.ABR_Waelzkreisdurchmesser_dw1 = ABR_Waelzkreisdurchmesser_dw1;
            }
        }
    }
}
