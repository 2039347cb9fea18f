/*
 * Holds the test gear's tooth count, profile shift, measurement over two balls and ball diameter.
 */
namespace AdaptivHonen
{
    public interface IEPruefrad
    {
        int Zaehnezahl { get; set; }
        double Profilverschiebung { get; set; }
        double Zweikugelmass { get; set; }
        double Messkugeldurchmesser { get; set; }
    }
}
