/*
 * Converts the whole AdaptivHonStruktur tree to an XML string and back with XmlSerializer, and
 * turns the int stored in AWerkstueck.Statusmeldung into display text.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace AdaptivHonen
{
    public static class AdaptivHonStrukturFunktionen
    {
        /// <summary>
        /// Writes through a StringWriter, so the XML declaration names utf-16 encoding; the result
        /// is built in memory and only returned.
        /// </summary>
        public static string serialisieren(AdaptivHonStruktur ahs)
        {
            var xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(AdaptivHonStruktur));
            var stringWriter = new StringWriter(new System.Text.StringBuilder());
            xmlSerializer.Serialize(stringWriter, ahs);
            return stringWriter.ToString();
        }

        /// <summary>
        /// With DTD processing prohibited and no resolver, a DOCTYPE is rejected and no external
        /// resource is loaded; that case, malformed XML or a root other than AdaptivHonStruktur
        /// makes Deserialize throw InvalidOperationException, and null input throws
        /// ArgumentNullException.
        /// </summary>
        public static AdaptivHonStruktur deserialisieren(string ahsxml)
        {
            var xmlSerializer = new XmlSerializer(typeof(AdaptivHonStruktur));
            var stringReader = new StringReader(ahsxml);
            var xmlReader = XmlReader.Create(stringReader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null });
            return (AdaptivHonStruktur)xmlSerializer.Deserialize(xmlReader);
        }

        /// <summary>
        /// Codes 0 to 13 each have fixed text, 10 being the only "OK"; 5 returns "ERR: LOWSTOCK",
        /// and any other value, such as -1, returns "NOT DEFINED: -1".
        /// </summary>
        public static string GetStatusString(int Statusmeldung)
        {
            switch(Statusmeldung)
            {
                case 10:
                    return "OK";
                case 0:
                    return "ERROR";
                case 1:
                    return "ERR: BSMAX";
                case 2:
                    return "ERR: BSMIN";
                case 3:
                    return "ERR: RUNOUT";
                case 4:
                    return "ERR: NICK";
                case 5:
                    return "ERR: LOWSTOCK";
                case 6:
                    return "ERR: TOOTHACTION";
                case 7:
                    return "ERR: MAXSTOCK";
                case 8:
                    return "ERR: FP_BS";
                case 9:
                    return "WARN: NICK PREHONE";
                case 11:
                    return "ERR: EXCENTRICITY";
                case 12:
                    return "ERR: ROUNDNESS";
                case 13:
                    return "WARN: RO PREHONE";
                default:
                    return "NOT DEFINED: " + Statusmeldung.ToString();
            }
        }
    }
}
