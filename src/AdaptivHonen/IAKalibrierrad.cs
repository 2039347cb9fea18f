/*
 * Holds the calibration results: profile shift, runout and Kalibriermass.
 */
namespace AdaptivHonen
{
    public interface IAKalibrierrad
    {
        double Profilverschiebung { get; set; }
        double Rundlauf { get; set; }
        double Kalibriermass { get; set; }
    }
}
