/*
 * Holds the workpiece inputs and two tolerance sets, RT and FT; in the tests, measurement 2 is
 * graded against FT.
 */
namespace AdaptivHonen
{
    public interface IEWerkstueck
    {
        int Zaehnezahl { get; set; }
        double Messkugeldurchmesser { get; set; }
        double Zahnbreite { get; set; }
        double Schraegungswinkel { get; set; }
        IEToleranz eToleranzen_RT { get; set; }
        IEToleranz eToleranzen_FT { get; set; }
    }
}
