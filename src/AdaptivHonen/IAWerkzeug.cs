/*
 * Holds the tool results: crossing angle, working angle, profile shift and helix angle.
 */
namespace AdaptivHonen
{
    public interface IAWerkzeug
    {
        double Achskreuzwinkel { get; set; }
        double Betriebseingriffswinkel { get; set; }
        double Profilverschiebung { get; set; }
        double Schraegungswinkel { get; set; }
    }
}
