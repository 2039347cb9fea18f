/*
 * Holds the tool inputs: the centre distance and measurement over balls as run, the tooth count
 * and the working angle.
 */
namespace AdaptivHonen
{
    public interface IEWerkzeug
    {
        double Achsabstand_gefahren { get; set; }
        double Kugelmass_gefahren { get; set; }
        int Zaehnezahl { get; set; }
        double Betriebseingriffswinkel { get; set; }
    }
}
