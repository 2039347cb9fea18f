using System;

namespace AdaptivHonen
{
    /// <summary>
    /// Berechnungsgrundlage für die Lagekorrektur im Falle einer Entfernung vom Messrad
    /// </summary>
    public class Shifting
    {
        /// <summary>
        /// Eingabeparameter für die Berechnung der Lageverschienung
        /// </summary>
        public class Eingabe
        {
            /// <summary>
            /// Normalmodul (Zz)
            /// </summary>
            public double Normalmodul_mn;
            /// <summary>
            /// Normaleingriffswinkel (Vgr)
            /// </summary>
            public double Normaleingriffswinkel_Alphan;
            /// <summary>
            /// Achskreuzwinkel (Vgr)
            /// </summary>
            public double Achskreuzwinkel_SigmaH;

            /// <summary>
            /// Zähnezahl (Messrad) (Zz)
            /// </summary>
            public int RAD1_Zaehnezahl_z1;
            /// <summary>
            /// Schrägungswinkel (Messrad) (Vgr)
            /// </summary>
            public double RAD1_Schraegungswinkel_Beta1;
            /// <summary>
            /// Wälzkreisdurchmesser (Messrad) Die
            /// Bezeichnung in der UML-Zeichnung ist
            /// d0wl1
            /// (Zz.dez)
            /// </summary>
            public double RAD1_Waelzkreisdurchmesser_dw;
            /// <summary>
            /// Zweikugelmaß (Messrad) Das
            /// Zweikugelmaß des Messrades MdV muss
            /// bei außen verzahnen Rädern berechnet
            /// werden.
            /// Die Bezeichnung in der UML-Zeichnung ist
            /// MdW
            /// (Zz.dez)
            /// </summary>
            public double RAD1_Zweikugelmass_Mdk;
            /// <summary>
            /// Messkugeldurchmesser (Messrad) Die
            /// Bezeichnung in der UML-Zeichnung ist
            /// dm
            /// (Zz.dez)
            /// </summary>
            public double RAD1_Messkugeldurchmesser_Dm;

            /// <summary>
            /// Zähnezahl (Spindel) (Zz)
            /// </summary>
            public int RAD2_Zaehnezahl_z2;
        }


        /// <summary>
        /// Berechnungsergebnisse für die Lagehauptentfernung
        /// </summary>
        public class Berechnet
        {
            /// <summary>
            /// Profilverschiebungsfaktor (Spindel)
            /// Der Profilverschiebungsfaktor der
            /// Spindel ist unverändert zu Messrad x1
            /// und lässt sich über die Profilrechnung
            /// für die Messkugel bestimmen.
            /// (Vgr)
            /// </summary>
            public double RAD1_Profilverschiebungsfaktor_x;
            /// <summary>
            /// Teilkreisdurchmesser (Messrad) (Zz.dez)
            /// </summary>
            public double RAD1_Teilkreisdurchmesser_d;
            /// <summary>
            /// Stirneingriffswinkel (Messrad) (Vgr)
            /// </summary>
            public double RAD1_Stirneingriffswinkel_alphat;
            /// <summary>
            /// Grundkreisdurchmesser (Messrad) (Zz.dez)
            /// </summary>
            public double RAD1_Grundkreisdurchmesser_db;
            /// <summary>
            /// Grundschrägungswinkel (Messrad) (Vgr)
            /// </summary>
            public double RAD1_Grundschraegungswinkel_betab1;
            /// <summary>
            /// Zahnlückenhalbwinkel (Messrad) (Vgr)
            /// </summary>
            public double RAD1_ZahnLueckenhalbwinkel_nu1;
            /// <summary>
            /// Eingriffswinkelfunktion (Winkelrolldifferenz)
            /// (Messrad)(Vgr)
            /// </summary>
            public double Inv_Alphat1;
            /// <summary>
            /// Eingriffswinkelfunktion (Winkelrolldifferenz)
            /// (Spindel)(Vgr)
            /// </summary>
            public double Inv_Alphan;
            /// <summary>
            /// Betriebseingriffswinkel (Messrad) (Vgr)
            /// </summary>
            public double RAD1_Betriebseingriffswinkel_Alpha_wt;
            /// <summary>
            /// Eingriffswinkelfunktion (Winkelrolldifferenz)
            /// (Messrad)(Vgr)
            /// </summary>
            public double Inv_Alphawt1;
            /// <summary>
            /// Betriebseingriffswinkel (Messrad) (Vgr)
            /// </summary>
            public double RAD1_Betriebseingriffswinkel_Alpha_wn;
            /// <summary>
            /// Wälzschrägungswinkel (Messrad) (Vgr)
            /// </summary>
            public double RAD1_Waelzschraegungswinkel_betaw;
            /// <summary>
            /// Schrägungswinkel (Spindel) (Vgr)
            /// </summary>
            public double RAD2_Schraegungswinkel_Beta2;
            /// <summary>
            /// Wälzschrägungswinkel (Spindel) (Vgr)
            /// </summary>
            public double RAD2_Waelzschraegungswinkel_betaw;
            /// <summary>
            /// Teilkreisdurchmesser (Spindel) (Zz.dez)
            /// </summary>
            public double RAD2_Teilkreisdurchmesser_d;
            /// <summary>
            /// Stirneingriffswinkel (Spindel) (Vgr)
            /// </summary>
            public double RAD2_Stirneingriffswinkel_alphat;
            /// <summary>
            /// Grundkreisdurchmesser (Spindel) (Zz.dez)
            /// </summary>
            public double RAD2_Grundkreisdurchmesser_db;
            /// <summary>
            /// Betriebseingriffswinkel (Spindel) (Vgr)
            /// </summary>
            public double RAD2_Betriebseingriffswinkel_Alpha_wt;
            /// <summary>
            /// Eingriffswinkelfunktion (Winkelrolldifferenz)
            /// (Spindel)(Vgr)
            /// </summary>
            public double Inv_Alphat2;
            /// <summary>
            /// Eingriffswinkelfunktion (Winkelrolldifferenz)
            /// (Spindel)(Vgr)
            /// </summary>
            public double Inv_Alphawt2;
            /// <summary>
            /// Profilverschiebungsfaktor (Spindel)
            /// Der Profilverschiebungsfaktor der
            /// Spindel ist unverändert zu Messrad x1
            /// und lässt sich über die Profilrechnung
            /// für die Messkugel bestimmen.
            /// (Vgr)
            /// </summary>
            public double RAD2_Profilverschiebungsfaktor_x;
            /// <summary>
            /// Wälzkreisdurchmesser (Spindel) (Zz.dez)
            /// </summary>
            public double RAD2_Waelzkreisdurchmesser_dw;
        }


        /// <summary>
        /// Calc reads only eingabe and overwrites every field of berechnet, so set the inputs
        /// before calling it.
        /// </summary>
        public Eingabe eingabe = new Eingabe();
        public Berechnet berechnet = new Berechnet();

        /// <summary>
        /// Angles pass through fkt.rad and fkt.grad, so eingabe and berechnet hold degrees while the
        /// trig calls work in radians. The order matters because later steps read earlier results.
        /// </summary>
        public void Calc()
        {
            AdaptivHonFunktionen.Funktionen fkt = new AdaptivHonFunktionen.Funktionen();

            // Inv_Alphan is stored for callers; nothing after it in this method reads it.
            this.berechnet.Inv_Alphan = fkt.inv(this.eingabe.Normaleingriffswinkel_Alphan);
            // Pitch diameter is d = mn·z1/cos(β1). For example, mn 2, z1 30 and β1 0 give d 60.
            this.berechnet.RAD1_Teilkreisdurchmesser_d = this.eingabe.Normalmodul_mn * this.eingabe.RAD1_Zaehnezahl_z1 / Math.Cos(fkt.rad(this.eingabe.RAD1_Schraegungswinkel_Beta1));
            this.berechnet.RAD1_Stirneingriffswinkel_alphat = fkt.grad((fkt.ATan(Math.Tan(fkt.rad(this.eingabe.Normaleingriffswinkel_Alphan)) / Math.Cos(fkt.rad(this.eingabe.RAD1_Schraegungswinkel_Beta1)))));
            this.berechnet.Inv_Alphat1 = fkt.inv(this.berechnet.RAD1_Stirneingriffswinkel_alphat);
            this.berechnet.RAD1_Grundkreisdurchmesser_db = this.berechnet.RAD1_Teilkreisdurchmesser_d * Math.Cos(fkt.rad(this.berechnet.RAD1_Stirneingriffswinkel_alphat));
            this.berechnet.RAD1_Grundschraegungswinkel_betab1 = fkt.grad(fkt.ACos(Math.Sin(fkt.rad(this.eingabe.Normaleingriffswinkel_Alphan)) / Math.Sin(fkt.rad(this.berechnet.RAD1_Stirneingriffswinkel_alphat))));
            // tx first holds a pressure angle in degrees at the ball centre. It is reused later as
            // the angle residual inside the loop.
            double tx = 0;
            // The even and odd tooth-count cases need different formulas because, with an odd
            // count, the two balls are not diametrically opposite; cos(π/2z) corrects for that. If
            // Mdk equals Dm the division is by zero.
            if (this.eingabe.RAD1_Zaehnezahl_z1 % 2 == 0)
            {// gerade Anzahl
                tx = fkt.ACos(this.berechnet.RAD1_Grundkreisdurchmesser_db / (this.eingabe.RAD1_Zweikugelmass_Mdk - this.eingabe.RAD1_Messkugeldurchmesser_Dm)) * 180 / Math.PI;
            }
            else
            {
                tx = fkt.ACos(this.berechnet.RAD1_Grundkreisdurchmesser_db * Math.Cos(Math.PI / (2 * this.eingabe.RAD1_Zaehnezahl_z1)) / (this.eingabe.RAD1_Zweikugelmass_Mdk - this.eingabe.RAD1_Messkugeldurchmesser_Dm)) * 180 / Math.PI;
            }
            double tz = fkt.inv(tx);
            // This line converts the normal pressure angle with a hand-written π/180 instead of
            // fkt.rad; the result is in degrees.
            this.berechnet.RAD1_ZahnLueckenhalbwinkel_nu1 = (this.eingabe.RAD1_Messkugeldurchmesser_Dm / (this.eingabe.RAD1_Zaehnezahl_z1 * this.eingabe.Normalmodul_mn * Math.Cos(this.eingabe.Normaleingriffswinkel_Alphan * Math.PI / 180.0)) + this.berechnet.Inv_Alphat1 - tz) * 180 / Math.PI;
            // The profile shift is derived from the gap half-angle: x = (π − 2·z1·ν1[rad]) /
            // (4·tan αn).
            this.berechnet.RAD1_Profilverschiebungsfaktor_x = (Math.PI - 2 * this.eingabe.RAD1_Zaehnezahl_z1 * this.berechnet.RAD1_ZahnLueckenhalbwinkel_nu1 * Math.PI / 180) / (4.0 * Math.Tan(this.eingabe.Normaleingriffswinkel_Alphan * Math.PI / 180.0));
            // This uses Math.Acos rather than fkt.ACos. If d/dw·cos αt falls outside [-1, 1], the
            // result is NaN and that NaN carries through every later value.
            this.berechnet.RAD1_Betriebseingriffswinkel_Alpha_wt = fkt.grad(Math.Acos(this.berechnet.RAD1_Teilkreisdurchmesser_d / this.eingabe.RAD1_Waelzkreisdurchmesser_dw * Math.Cos(fkt.rad(this.berechnet.RAD1_Stirneingriffswinkel_alphat))));
            this.berechnet.Inv_Alphawt1 = fkt.inv(this.berechnet.RAD1_Betriebseingriffswinkel_Alpha_wt);
            this.berechnet.RAD1_Betriebseingriffswinkel_Alpha_wn = fkt.grad(fkt.ASin(Math.Sin(fkt.rad(this.berechnet.RAD1_Betriebseingriffswinkel_Alpha_wt)) * Math.Cos(fkt.rad(this.berechnet.RAD1_Grundschraegungswinkel_betab1))));
            this.berechnet.RAD1_Waelzschraegungswinkel_betaw = fkt.grad(fkt.ACos(Math.Tan(fkt.rad(this.berechnet.RAD1_Betriebseingriffswinkel_Alpha_wn)) / Math.Tan(fkt.rad(this.berechnet.RAD1_Betriebseingriffswinkel_Alpha_wt))));

            // delta starts above the tolerance so the loop runs at least once.
            double delta = 1;

            // The starting guess is β2 = Σ − βw1. Newton's method then refines β2 until βw1 + βw2
            // matches Σ.
            this.berechnet.RAD2_Schraegungswinkel_Beta2 = this.eingabe.Achskreuzwinkel_SigmaH - this.berechnet.RAD1_Waelzschraegungswinkel_betaw;
            // The loop stops when a step changes β2 by less than 1e-6 degrees. There is no
            // iteration cap, so if the inputs do not converge or produce NaN, the loop never ends.
            while (delta > (0.000001))
            {
                double backup;
                backup = this.berechnet.RAD2_Schraegungswinkel_Beta2;
                this.berechnet.RAD2_Waelzschraegungswinkel_betaw = fkt.grad(fkt.ASin(Math.Sin(fkt.rad(this.berechnet.RAD2_Schraegungswinkel_Beta2)) * Math.Cos(fkt.rad(this.eingabe.Normaleingriffswinkel_Alphan)) / Math.Cos(fkt.rad(this.berechnet.RAD1_Betriebseingriffswinkel_Alpha_wn))));
                tx = this.eingabe.Achskreuzwinkel_SigmaH - (this.berechnet.RAD1_Waelzschraegungswinkel_betaw + this.berechnet.RAD2_Waelzschraegungswinkel_betaw);
                // tu is the derivative of the residual with respect to β2 for the Newton step. It
                // becomes zero or NaN when the asin argument reaches ±1.
                double tu = -Math.Cos(fkt.rad(this.berechnet.RAD2_Schraegungswinkel_Beta2)) * Math.Cos(fkt.rad(this.eingabe.Normaleingriffswinkel_Alphan)) / (Math.Cos(fkt.rad(this.berechnet.RAD1_Betriebseingriffswinkel_Alpha_wn)) * Math.Sqrt(1 - Math.Pow((Math.Sin(fkt.rad(this.berechnet.RAD2_Schraegungswinkel_Beta2)) * Math.Cos(fkt.rad(this.eingabe.Normaleingriffswinkel_Alphan)) / Math.Cos(fkt.rad(this.berechnet.RAD1_Betriebseingriffswinkel_Alpha_wn))), 2.0)));
                this.berechnet.RAD2_Schraegungswinkel_Beta2 = this.berechnet.RAD2_Schraegungswinkel_Beta2 - fkt.grad(fkt.rad(tx) / tu);
                delta = Math.Abs(backup - this.berechnet.RAD2_Schraegungswinkel_Beta2);
            }
            this.berechnet.RAD2_Teilkreisdurchmesser_d = this.eingabe.Normalmodul_mn * this.eingabe.RAD2_Zaehnezahl_z2 / Math.Cos(fkt.rad(this.berechnet.RAD2_Schraegungswinkel_Beta2));
            this.berechnet.RAD2_Stirneingriffswinkel_alphat = fkt.grad((fkt.ATan(Math.Tan(fkt.rad(this.eingabe.Normaleingriffswinkel_Alphan)) / Math.Cos(fkt.rad(this.berechnet.RAD2_Schraegungswinkel_Beta2)))));
            this.berechnet.RAD2_Grundkreisdurchmesser_db = this.berechnet.RAD2_Teilkreisdurchmesser_d * Math.Cos(fkt.rad(this.berechnet.RAD2_Stirneingriffswinkel_alphat));
            // The RAD2 operating angle is found from the ratio of base-circle diameters and tooth
            // counts against the RAD1 operating angle.
            this.berechnet.RAD2_Betriebseingriffswinkel_Alpha_wt = fkt.grad(fkt.ASin((this.eingabe.RAD1_Zaehnezahl_z1 * this.berechnet.RAD2_Grundkreisdurchmesser_db) / (this.eingabe.RAD2_Zaehnezahl_z2 * this.berechnet.RAD1_Grundkreisdurchmesser_db) * Math.Sin(fkt.rad(this.berechnet.RAD1_Betriebseingriffswinkel_Alpha_wt))));
            this.berechnet.Inv_Alphat2 = fkt.inv(this.berechnet.RAD2_Stirneingriffswinkel_alphat);
            this.berechnet.Inv_Alphawt2 = fkt.inv(this.berechnet.RAD2_Betriebseingriffswinkel_Alpha_wt);
            // xi is the summed profile shift from the involute equation. RAD2's shift is what
            // remains after subtracting RAD1's share.
            double xi = ((this.eingabe.RAD1_Zaehnezahl_z1 * (this.berechnet.Inv_Alphawt1 - this.berechnet.Inv_Alphat1) + this.eingabe.RAD2_Zaehnezahl_z2 * (this.berechnet.Inv_Alphawt2 - this.berechnet.Inv_Alphat2)) / (2.0 * Math.Tan(fkt.rad(this.eingabe.Normaleingriffswinkel_Alphan))));
            this.berechnet.RAD2_Profilverschiebungsfaktor_x = xi - this.berechnet.RAD1_Profilverschiebungsfaktor_x;
            this.berechnet.RAD2_Waelzkreisdurchmesser_dw = this.berechnet.RAD2_Teilkreisdurchmesser_d * Math.Cos(fkt.rad(this.berechnet.RAD2_Stirneingriffswinkel_alphat)) / Math.Cos(fkt.rad(this.berechnet.RAD2_Betriebseingriffswinkel_Alpha_wt));
        }
    }
}
