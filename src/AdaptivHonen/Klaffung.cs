namespace AdaptivHonen
{
    /// <summary>
    /// Liste der Parameter für die Berechnung der Klaffung zwischen Spindel und Messrad
    /// </summary>
    public class Klaffung
    {
        /// <summary>
        /// Liste der Parameter für die Berechnung der Klaffung zwischen Spindel und Messrad
        /// </summary>
        public class Eingabe
        {
            /// <summary>
            /// Normalmodul (Zz)
            /// </summary>
            public double Normalmodul_mn { get; set; }
            /// <summary>
            /// Normaleingriffswinkel (Vgr)
            /// </summary>
            public double Normaleingriffswinkel_Alphan { get; set; }
            /// <summary>
            /// Achskreuzwinkel (Vgr)
            /// </summary>
            public double Achskreuzwinkel_SigmaH { get; set; }

            /// <summary>
            /// Zähnezahl (Messrad) (Zz)
            /// </summary>
            public int RAD1_Zaehnezahl_z1 { get; set; }
            /// <summary>
            /// Schrägungswinkel (Messrad) (Vgr)
            /// </summary>
            public double RAD1_Schraegungswinkel_Beta1 { get; set; }
            /// <summary>
            /// Wälzkreisdurchmesser (Messrad) Die Bezeichnung in der UML-Zeichnung ist d0wl1
            /// (Zz.dez)
            /// </summary>
            public double RAD1_Waelzkreisdurchmesser_dw { get; set; }

            /// <summary>
            /// Zähnezahl (Spindel) (Zz)
            /// </summary>
            public int RAD2_Zaehnezahl_z2 { get; set; }
            /// <summary>
            /// Schrägungswinkel (Spindel)
            /// (Vgr)
            /// </summary>
            public double RAD2_Schraegungswinkel_Beta2 { get; set; }
        }


        /// <summary>
        /// Holds only inputs; this class has no computation of its own. Angles are in degrees, as
        /// marked by Vgr in the field comments.
        /// </summary>
        public Eingabe eingabe = new Eingabe();


    }
}
