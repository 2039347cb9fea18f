namespace AdaptivHonen.Classes
{
    /// <summary>
    /// A point of a curve for the eccentricity and roundness evaluation: sample number and
    /// deflection.
    /// </summary>
    public class Point
    {
        public int messpunkt;
        public double auslenkung;
    }
}
