/*
 * Holds the calibration gear's tooth count, measurement over two balls and ball diameter.
 */
namespace AdaptivHonen
{
    public interface IEKalibrierrad
    {
        int Zaehnezahl { get; set; }
        double Zweikugelmass { get; set; }
        double Messkugeldurchmesser { get; set; }
    }
}
