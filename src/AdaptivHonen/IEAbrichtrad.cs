/*
 * Holds the dresser's input data: tooth count, profile shift, centre distance, helix angle and
 * crossing angle.
 */
namespace AdaptivHonen
{
    public interface IEAbrichtrad
    {
        int Zaehnezahl { get; set; }
        double Profilverschiebung { get; set; }
        double Achsabstand { get; set; }
        double Schraegungswinkel { get; set; }
        double Achskreuzwinkel { get; set; }
    }
}
