/*
 * Holds the user-facing error, success and status messages plus CSV column labels as public fields
 * with English defaults, and converts them to and from XML. Texte nests a CSVHeader instance.
 * TextFunktionen serializes either the whole Texte or only a CSVHeader with XmlSerializer, so a
 * stored XML text can replace the defaults.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace AdaptivHonen
{
    /// <summary>
    /// XmlSerializer handles only public members, so every text is a public field; the implicit
    /// parameterless constructor lets deserialization create the object first and then overwrite
    /// the fields found in the XML.
    /// </summary>
    public class Texte
    {
        /// <summary>
        /// Field names become the XML element names, so renaming a field stops previously stored
        /// XML from filling it.
        /// </summary>
        public string FehlerDateiNichtVorhanden = "Error File does not exist, trying to create";
        public string FehlerRundlaufBestimmen = "Error while determining runout";
        public string FehlerDateiSchreibn = "Error while writing to file";
        public string FehlerAvgTABestimmen = "Error while determining Average Tooth Action";

        //Server
        public string FehlerEmpfang = "Error while receiving data, checksum";
        public string FehlerSenden = "Error while sending data, checksum";
        public string FehlerVersionskonflikt = "Error Client-/Serverversion incorrect";
        public string FehlerHardware = "Error with Hardwareconfiguration";
        public string FehlerKalibrieren = "Error Calibrating";
        public string FehlerPrehoneMessen = "Error PREHONE Measuring";
        public string FehlerPosthoneMessen = "Error POSTHONE Measuring";
        public string FehlerNichtEingebunden = "Error: Not implemented yet";
        public string FehlerTrennen = "Error while disconnecting";

        //Client
        public string FehlerKeineVerbindung = "Error connecting to AdaptivHonServer";
        public string FehlerVerbindungVerloren = "Error connection to AdaptivHonServer lost";
        public string FehlerSocketVerworfen = "Error SocketObject was disposed";
        public string FehlerDatenempfang = "Error while receiving data";
        public string FehlerDatenversand = "Error while sending data";
        public string FehlerKeineVerzahnungsdaten = "Error no gear data received";
        public string FehlerAuswertung = "Error Calculating data";
        public string FehlerMesswerf = "Error measuring thread";
        public string FehlerPruefradnichtunten = "Error measuring thread - Checking gear not in contact with workpiece or measurement error";
        public string FehlerGeber = "Error measuring thread - Movement between data received and measurement start is < 1.0mm";
        public string FehlerTrigger = "Error measuring thread - No trigger signal";
        public string FehlerEmpfangAHS = "Error while receiving gear data";
        public string FehlerNichtKalibriert = "Error device not calibrated yet";
        public string FehlerWelchesTeil = "Error what kind of part will be measured?";
        public string FehlerVersionabgefragt = "Error Version not correct compared";
        public string FehlerUnbekannt = "Error Unknown error code ->";

        //Erfolg-String
        public string ErfolgKalibrieren = "Calibration succesful";
        public string ErfolgPrehoneMessen = "PREHONE Measuring succesful";
        public string ErfolgPosthoneMessen = "POSTHONE Measuring succesful";

        //Label-String
        public string ClientNichtVerbunden = "The client is not connected";
        public string StatusVerbunden = "Connected to AdaptivHonServer";
        public string StatusVersionOK = "Version compared succesful";
        public string StatusAHSEmpfangen = "Gear data sent succesful";
        public string StatusMesse = "Measuring in progress...";
        public string StatusStopp = "Measuring finished, starting calc.";
        public string StatusGetrennt = "Connection to AdaptivHonServer closed";

        //CSV-Header
        public CSVHeader csvheader = new CSVHeader();

        /// <summary>
        /// Each column label is paired with a def_ flag of the same suffix; every flag defaults to
        /// true.
        /// </summary>
        public class CSVHeader
        {
            /// <summary>
            /// Labels ending in RP and FP form two parallel sets with shared measurement names,
            /// e.g. nickRP and nickFP.
            /// </summary>
            public string ballsizeRP = "ballsizeRP";
            public bool def_ballsizeRP = true;

            public string axisdisttouchRP = "axis-dist(touch)RP";
            public bool def_axisdisttouchRP = true;

            public string axisdistendRP = "axis-dist(end)RP";
            public bool def_axisdistendRP = true;

            public string ballsizefinRP = "ballsize-finish(calc)RP";
            public bool def_ballsizefinRP = true;

            public string toothactionRP = "toothactionRP";
            public bool def_toothactionRP = true;

            public string nickRP = "nickRP";
            public bool def_nickRP = true;

            public string runoutRP = "runoutRP";
            public bool def_runoutRP = true;

            public string roundnessRP = "roundnessRP";
            public bool def_roundnessRP = true;

            public string excentricityRP = "excentricityRP";
            public bool def_excentricityRP = true;

            public string statusRP = "statusRP";
            public bool def_statusRP = true;

            public string ballsizeFP = "ballsizeFP";
            public bool def_ballsizeFP = true;

            public string toothactionFP = "toothactionFP";
            public bool def_toothactionFP = true;

            public string nickFP = "nickFP";
            public bool def_nickFP = true;

            public string runoutFP = "runoutFP";
            public bool def_runoutFP = true;

            public string roundnessFP = "roundnessFP";
            public bool def_roundnessFP = true;

            public string excentricityFP = "excentricityFP";
            public bool def_excentricityFP = true;

            public string statusFP = "statusFP";
            public bool def_statusFP = true;
        }
    }

    /// <summary>
    /// A string from serialisieren or serialisieren_header can be read back by the matching
    /// deserialisieren method.
    /// </summary>
    internal static class TextFunktionen
    {
        public static string serialisieren(Texte _texte)
        {
            XmlSerializer xml = new XmlSerializer(typeof(Texte));
            // StringWriter reports UTF-16, so the XML declaration in the result names utf-16 as
            // encoding.
            StringWriter str = new StringWriter(new StringBuilder());
            xml.Serialize(str, _texte);

            return str.ToString();
        }

        public static Texte deserialisieren(string textexml)
        {
            XmlSerializer xml = new XmlSerializer(typeof(Texte));
            StringReader str = new StringReader(textexml);

            // Throws InvalidOperationException when the text is not valid XML for Texte; elements
            // not present keep the defaults from the field initializers.
            return (Texte)xml.Deserialize(str);
        }

        public static string serialisieren_header(Texte.CSVHeader _texte)
        {
            // Same as serialisieren, but the root element is the CSVHeader alone.
            XmlSerializer xml = new XmlSerializer(typeof(Texte.CSVHeader));
            StringWriter str = new StringWriter(new StringBuilder());
            xml.Serialize(str, _texte);

            return str.ToString();
        }

        public static Texte.CSVHeader deserialisieren_header(string textexml)
        {
            // Expects XML from serialisieren_header, whose root is a CSVHeader element, not a full
            // Texte document.
            XmlSerializer xml = new XmlSerializer(typeof(Texte.CSVHeader));
            StringReader str = new StringReader(textexml);

            return (Texte.CSVHeader)xml.Deserialize(str);
        }
    }
}
