/*
 * Reads and writes an Einstellungen object as XML, in a file or in a string, creating a new
 * XmlSerializer for that type on each call. EinstLesen returns the file's content if the file
 * exists; otherwise it builds a default object, writes it through EinstSpeichern and returns it,
 * so the file exists after the first call. The string pair produces and accepts the same element
 * layout as the file pair.
 */
using System.IO;
using System.Xml.Serialization;
using System.Text;

namespace AdaptivHonen
{
    public static partial class DateiFunktionen
    {
        /// <summary>
        /// FileMode.Create truncates an existing file. If Serialize throws, the file is left
        /// partial, but closed.
        /// </summary>
        public static void EinstSpeichern(string filename, Einstellungen einstellungen)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Einstellungen));
            using (FileStream fileStream = new FileStream(filename, FileMode.Create))
            {
                xmlSerializer.Serialize(fileStream, einstellungen);
            }
        }

        public static Einstellungen EinstLesen(string filename)
        {
            // Only existence is checked. A file that exists but holds malformed XML makes
            // Deserialize throw, and that exception reaches the caller instead of yielding
            // defaults.
            if (File.Exists(filename))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(Einstellungen));

                using (StreamReader reader = new StreamReader(filename))
                {
                    return (Einstellungen)xmlSerializer.Deserialize(reader);
                }
            }
            else
            {
                Einstellungen einst = new Einstellungen();
                EinstSpeichern(filename, einst);
                return einst;
            }
        }
        public static string einst_serialisieren(Einstellungen einst)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Einstellungen));
            StringBuilder sb = new StringBuilder();

            // StringWriter reports UTF-16 as its encoding, so the XML declaration in the returned
            // string names utf-16.
            StringWriter stringWriter = new StringWriter(sb);
            xmlSerializer.Serialize(stringWriter, einst);

            return stringWriter.ToString();
        }
        public static Einstellungen einst_deserialisieren(string einstxml)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Einstellungen));
            StringReader reader = new StringReader(einstxml);
            return (Einstellungen)xmlSerializer.Deserialize(reader);
        }

    }
}
