/*
 * Holds the settings as properties and the commands as methods. The example sets IP_ADRESS, PORT
 * and Speicherpfad before Connect, and AHS before StarteMessung. Results come back through the
 * Ergebnis event rather than as return values.
 */
namespace AdaptivHonen
{
    /// <summary>
    /// What AdaptivHonClient offers its callers: connection, measurement commands, texts and the
    /// history and study files.
    /// </summary>
    public interface IAdaptivHonInterface
    {
        string IP_ADRESS { get; set; }
        int PORT { get; set; }
        string Speicherpfad { get; set; }
        bool IsConnected { get; }
        IAdaptivHonStruktur AHS { get; set; }

        /// <summary>
        /// In the example, false ends the program before any measurement.
        /// </summary>
        bool Connect();
        bool Connect(bool listenerOnly);
        void StarteMessung();
        void SucheNocken();
        void StarteMessungFreigabe();
        void StartHoeheHolen();
        void StoppMessung();
        void Messwert();
        void Kalibrierwert();
        void Trennen();
        void LadeTexte(string dateiname);
        string GetTextFromStatus(string status);
        void SortiereStudy(int type, string infile, string outfile);
        void Neustart(bool synchron);
        void Shutdown();
        /// <summary>
        /// The example passes an empty AdaptivHonStruktur as ahs_post when there is no post-hone
        /// run.
        /// </summary>
        void SchreibeCSVDFQ(IAdaptivHonStruktur ahs_pre, IAdaptivHonStruktur ahs_post, string filename);
    }
}
