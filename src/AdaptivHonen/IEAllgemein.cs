/*
 * Holds the job-wide inputs: gear data, the target measurement over balls, the removal limits and
 * the operating and measuring modes.
 */
namespace AdaptivHonen
{
    public interface IEAllgemein
    {
        double Normalmodul { get; set; }
        double Normaleingriffswinkel { get; set; }
        double Schraegungswinkel { get; set; }
        double Achskreuzwinkel { get; set; }
        double Korrekturwert { get; set; }
        double Sollkugelmass { get; set; }
        double Maximalabtrag { get; set; }
        double AbtragproFlanke { get; set; }
        int Drehzahl { get; set; }
        int Betriebsart { get; set; }
        /// <summary>
        /// 0 calibrates, 1 measures a pre-hone part, and 2 is graded with the FT tolerances in the
        /// tests.
        /// </summary>
        int Messart { get; set; }
        string Bezeichnung { get; set; }
        int Verzahnungsnummer { get; set; }
    }
}
