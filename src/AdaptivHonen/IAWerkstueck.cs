/*
 * Holds the workpiece results the evaluation writes, among them the measurement over balls, the
 * stock allowance, runout and the final centre distance.
 */
namespace AdaptivHonen
{
    public interface IAWerkstueck
    {
        double Achsabstand { get; set; }
        double Aufmass { get; set; }
        double Nick { get; set; }
        double Rundlauf { get; set; }
        double Exzentrizitaet { get; set; }
        double Rundheit { get; set; }
        double Kugelmass { get; set; }
        double Fertigkugelmass { get; set; }
        double AvgTA { get; set; }
        double Achsabstand_Beruehr { get; set; }
        double Achsabstand_End { get; set; }
        /// <summary>
        /// In the tests, 10 means a good part, 3 runout over the limit, 4 Nick over the limit, and
        /// 0 a run without calibration; GetStatusString gives the text for each value.
        /// </summary>
        int Statusmeldung { get; set; }
        double Achskreuzwinkel_Beruehr { get; set; }
        double Achskreuzwinkel_End { get; set; }
    }
}
