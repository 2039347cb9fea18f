/*
 * Wraps a socket client that talks to a measuring station through short text commands and turns
 * the station's replies into events. Commands go out through asynclient.Send after a connection
 * check. Every incoming message passes through asynclient_NeueDaten, which does one of two things:
 * it maps error keywords to localized texts from texte and raises Status, or it deserializes an
 * XML reply into ahs, rounds the results and raises Ergebnis. Messwert is the one blocking call:
 * it waits on blockMesswert, which NeueDaten sets after handling any message. The remaining
 * methods load the text table from disk, write results into a size-limited CSV file and a matching
 * DFQ file, or reshape the last 50 rows of such a file into a study file.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using AsyncSock;

namespace AdaptivHonen {
    /// <summary>
    /// Signature of the Ergebnis event: a success flag, the measurement structure the reply was
    /// read into, and a localized text that describes the outcome.
    /// </summary>
    public delegate void AdaptivHonDelegate(bool success,IAdaptivHonStruktur ahs,string addedinfo);

    /// <summary>
    /// ComSourceInterfaces exposes this class's events to COM clients through IAdaptivHonEvents.
    /// </summary>
    [ComSourceInterfaces(typeof(IAdaptivHonEvents))]
    public class AdaptivHonClient : IAdaptivHonInterface
    {
        #region Events
        public event Textdelegate Status;
        /// <summary>
        /// Raises Status only when a handler is attached; every status line the class reports,
        /// whether localized or raw, goes through here.
        /// </summary>
        private void OnStatus(string x) {
            if (Status != null) {
                Status(x);
            }
        }


        public event AdaptivHonDelegate Ergebnis;
        /// <summary>
        /// Raised only for XML replies whose Messart is 0, 1 or 2; addedinfo carries the localized
        /// success or failure text for that measurement kind.
        /// </summary>
        private void OnErgebnis(bool success, IAdaptivHonStruktur ahs, string addedinfo) {
            if (Ergebnis != null) {
                Ergebnis(success, ahs, addedinfo);
            }
        }
        #endregion

        #region Eigenschaften
        /// <summary>
        /// Version string sent to the station as "VERSION=..." by Connect; it is set once, in the
        /// constructor.
        /// </summary>
        private string Clientversion;

        /// <summary>
        /// Only stored here; Connect copies the value into asynclient, so a change takes effect on
        /// the next Connect call.
        /// </summary>
        public string IP_ADRESS { get { return _ip; } set { _ip = value; } }
        public int PORT { get { return _port; } set { _port = value; } }
        /// <summary>
        /// Folder for the CSV and DFQ files written by SchreibeCSVDFQ; that method appends a
        /// trailing backslash to this property if it is missing, so reading it back later may show
        /// the changed value.
        /// </summary>
        public string Speicherpfad { get; set; } = "C:\\TEMP";
        /// <summary>
        /// Reads asynclient.Connected on each access; no connection state is cached in this class.
        /// </summary>
        public bool IsConnected { get { return asynclient.Connected; } }
        #endregion

        #region Felder
        /// <summary>
        /// Source of the version number that the constructor turns into Clientversion.
        /// </summary>
        private Assembly asm = Assembly.GetExecutingAssembly();
        public AsyncClient asynclient = new AsyncSock.AsyncClient();
        /// <summary>
        /// Replaced by each XML reply in asynclient_NeueDaten and by the AHS setter; Ergebnis and
        /// AHS both hand out this same reference.
        /// </summary>
        public IAdaptivHonStruktur ahs = new AdaptivHonStruktur();
        /// <summary>
        /// Localized messages and CSV column settings; starts with defaults and is replaced, fully
        /// or partly, by LadeTexte.
        /// </summary>
        private Texte texte = new Texte();
        private string _ip = "127.0.0.1";
        private int _port = Konstanten.PortRCK1;
        #endregion

        /// <summary>
        /// Reset by Messwert and set by the station's next reply.
        /// </summary>
        private ManualResetEvent blockMesswert = new ManualResetEvent(true);

        public AdaptivHonClient() {
            // The handlers are attached before any Connect, so replies and errors are routed from
            // the first connection on.
            asynclient.NeueDaten += new AsyncSock.TextEventArgs(asynclient_NeueDaten);
            asynclient.Fehler += new AsyncSock.TextEventArgs(asynclient_Fehler);

            System.Version version = asm.GetName().Version;
            if (version.Major == 7) Clientversion = "7.2.2";
            else Clientversion = version.Major.ToString() + "." + version.Minor.ToString() + "." + version.Build.ToString();
        }

        #region Handlings
        /// <summary>
        /// Handles transport errors from asynclient. Each recognized keyword prefix is replaced by
        /// its localized text, and the rest of the message follows on a new line:
        /// "FehlerDatenversand" plus detail text yields texte.FehlerDatenversand, a line break,
        /// then that detail. Unrecognized text follows FehlerUnbekannt. Unlike NeueDaten, this
        /// handler does not set blockMesswert, so a transport error leaves Messwert waiting until
        /// its timeout.
        /// </summary>
        private void asynclient_Fehler(string text) {
            if (text.StartsWith("FehlerKeineVerbindung")) {
                OnStatus(texte.FehlerKeineVerbindung + "\r\n" + text.Substring("FehlerKeineVerbindung".Length));
            } else if (text.StartsWith("FehlerVerbindungVerloren")) {
                OnStatus(texte.FehlerVerbindungVerloren + "\r\n" + text.Substring("FehlerVerbindungVerloren".Length));
            } else if (text.StartsWith("FehlerDatenempfang")) {
                OnStatus(texte.FehlerDatenempfang + "\r\n" + text.Substring("FehlerDatenempfang".Length));
            } else if (text.StartsWith("FehlerDatenversand")) {
                OnStatus(texte.FehlerDatenversand + "\r\n" + text.Substring("FehlerDatenversand".Length));
            } else if (text.StartsWith("FehlerEmpfang")) {
                OnStatus(texte.FehlerEmpfang + "\r\n" + text.Substring("FehlerEmpfang".Length));
            } else {
                OnStatus(texte.FehlerUnbekannt + "\r\n" + text);
            }
        }

        /// <summary>
        /// Handles every message from the station. Any message starting with "Fehler" goes only
        /// through the inner chain and never reaches the XML branch. XML replies update ahs and
        /// raise Ergebnis; anything else is reported as raw status text, which GetTextFromStatus
        /// can turn into display text.
        /// </summary>
        private void asynclient_NeueDaten(string text) {

            if (text.StartsWith("Fehler")) {
                // Only FehlerAuswertung carries detail after the keyword into the status text; the
                // other station errors are reported with their localized text alone.
                if (text.StartsWith("FehlerAuswertung")) {
                    OnStatus(texte.FehlerAuswertung + "\r\n" + text.Substring("FehlerAuswertung".Length));
                } else if (text.StartsWith("FehlerKeineVerzahnungsdaten")) {
                    OnStatus(texte.FehlerKeineVerzahnungsdaten);
                } else if (text.StartsWith("FehlerMesswerf")) {
                    OnStatus(texte.FehlerMesswerf);
                } else if (text.StartsWith("FehlerPruefradnichtunten")) {
                    OnStatus(texte.FehlerPruefradnichtunten);
                } else if (text.StartsWith("FehlerGeber")) {
                    OnStatus(texte.FehlerGeber);
                } else if (text.StartsWith("FehlerTrigger")) {
                    OnStatus(texte.FehlerTrigger);
                } else if (text.StartsWith("FehlerEmpfangAHS")) {
                    OnStatus(texte.FehlerEmpfangAHS);
                } else if (text.StartsWith("FehlerNichtKalibriert")) {
                    OnStatus(texte.FehlerNichtKalibriert);
                } else if (text.StartsWith("FehlerWelchesTeil")) {
                    OnStatus(texte.FehlerWelchesTeil);
                } else if (text.StartsWith("FehlerVersionabgefragt")) {
                    OnStatus(texte.FehlerVersionabgefragt);
                } else {
                    // Unlike the transport handler, this appends the unknown text with no line
                    // break.
                    OnStatus(texte.FehlerUnbekannt + text);
                }

            } else if (text.StartsWith("VERSIONSKONFLIKT")) {
                OnStatus(texte.FehlerVersionskonflikt + "\r\n" + text.Substring("VERSIONSKONFLIKT".Length));
            } else if (text.StartsWith("HARDWAREFEHLER")) {
                OnStatus(texte.FehlerHardware + "\r\n" + text.Substring("HARDWAREFEHLER".Length));
            } else if (text.StartsWith("<?xml")) {
                // Replaces the ahs reference with the deserialized result, so a structure obtained
                // earlier from AHS or from a previous Ergebnis is no longer the one this client
                // holds.
                ahs = AdaptivHonStrukturFunktionen.deserialisieren(text);

                // Messart decides which result block is checked. A Messart other than 0, 1 or 2
                // raises no Ergebnis, but the wait in Messwert is still released at the end of
                // this handler.
                if (ahs.eingabedaten.eAllgemein.Messart == 0) {
                    // A calibration result counts as failed when the calibration measure is
                    // exactly 0, or when it or the profile shift is NaN; the failing structure is
                    // passed on unrounded.
                    if (ahs.ausgabedaten.aKalibrierrad.Kalibriermass == 0 || double.IsNaN(ahs.ausgabedaten.aKalibrierrad.Kalibriermass) || double.IsNaN(ahs.ausgabedaten.aKalibrierrad.Profilverschiebung)) {
                        OnErgebnis(false, ahs, texte.FehlerKalibrieren);
                    } else {
                        // Results are rounded to 4 decimals before Ergebnis is raised, so 0.123456
                        // becomes 0.1235; Math.Round without a mode rounds exact midpoints to the
                        // even digit.
                        ahs.ausgabedaten.aKalibrierrad.Profilverschiebung = Math.Round(ahs.ausgabedaten.aKalibrierrad.Profilverschiebung, 4);
                        ahs.ausgabedaten.aKalibrierrad.Kalibriermass = Math.Round(ahs.ausgabedaten.aKalibrierrad.Kalibriermass, 4);
                        ahs.ausgabedaten.aKalibrierrad.Rundlauf = Math.Round(ahs.ausgabedaten.aKalibrierrad.Rundlauf, 4);
                        OnErgebnis(true, ahs, texte.ErfolgKalibrieren);
                    }
                } else if (ahs.eingabedaten.eAllgemein.Messart == 1) {
                    // A workpiece measurement fails when the axis distance is exactly 0, or when
                    // the calibration measure or any of the four listed workpiece values is NaN.
                    // Fields not listed, such as Rundheit, are only rounded, and a NaN there stays
                    // NaN in a result reported as success.
                    if (ahs.ausgabedaten.aWerkstueck.Achsabstand == 0 || double.IsNaN(ahs.ausgabedaten.aKalibrierrad.Kalibriermass) || double.IsNaN(ahs.ausgabedaten.aWerkstueck.Aufmass) || double.IsNaN(ahs.ausgabedaten.aWerkstueck.Kugelmass) || double.IsNaN(ahs.ausgabedaten.aWerkstueck.Nick) || double.IsNaN(ahs.ausgabedaten.aWerkstueck.Rundlauf)) {
                        OnErgebnis(false, ahs, texte.FehlerPrehoneMessen);
                    } else {
                        ahs.ausgabedaten.aWerkstueck.Achsabstand = Math.Round(ahs.ausgabedaten.aWerkstueck.Achsabstand, 4);
                        ahs.ausgabedaten.aWerkstueck.Aufmass = Math.Round(ahs.ausgabedaten.aWerkstueck.Aufmass, 4);
                        ahs.ausgabedaten.aWerkstueck.AvgTA = Math.Round(ahs.ausgabedaten.aWerkstueck.AvgTA, 4);
                        ahs.ausgabedaten.aWerkstueck.Fertigkugelmass = Math.Round(ahs.ausgabedaten.aWerkstueck.Fertigkugelmass, 4);
                        ahs.ausgabedaten.aWerkstueck.Kugelmass = Math.Round(ahs.ausgabedaten.aWerkstueck.Kugelmass, 4);
                        ahs.ausgabedaten.aWerkstueck.Nick = Math.Round(ahs.ausgabedaten.aWerkstueck.Nick, 4);
                        ahs.ausgabedaten.aWerkstueck.Rundlauf = Math.Round(ahs.ausgabedaten.aWerkstueck.Rundlauf, 4);
                        ahs.ausgabedaten.aWerkstueck.Exzentrizitaet = Math.Round(ahs.ausgabedaten.aWerkstueck.Exzentrizitaet, 4);
                        ahs.ausgabedaten.aWerkstueck.Rundheit = Math.Round(ahs.ausgabedaten.aWerkstueck.Rundheit, 4);
                        ahs.ausgabedaten.aWerkstueck.Achsabstand_Beruehr = Math.Round(ahs.ausgabedaten.aWerkstueck.Achsabstand_Beruehr, 4);
                        ahs.ausgabedaten.aWerkstueck.Achsabstand_End = Math.Round(ahs.ausgabedaten.aWerkstueck.Achsabstand_End, 4);
                        OnErgebnis(true, ahs, texte.ErfolgPrehoneMessen);
                    }
                } else if (ahs.eingabedaten.eAllgemein.Messart == 2) {
                    // Same test and rounding as the Messart 1 branch, reported with the Posthone
                    // texts; the two branches are written out separately, so a change to one has
                    // to be repeated in the other to keep them alike.
                    if (ahs.ausgabedaten.aWerkstueck.Achsabstand == 0 || double.IsNaN(ahs.ausgabedaten.aKalibrierrad.Kalibriermass) || double.IsNaN(ahs.ausgabedaten.aWerkstueck.Aufmass) || double.IsNaN(ahs.ausgabedaten.aWerkstueck.Kugelmass) || double.IsNaN(ahs.ausgabedaten.aWerkstueck.Nick) || double.IsNaN(ahs.ausgabedaten.aWerkstueck.Rundlauf)) {
                        OnErgebnis(false, ahs, texte.FehlerPosthoneMessen);
                    } else {
                        ahs.ausgabedaten.aWerkstueck.Achsabstand = Math.Round(ahs.ausgabedaten.aWerkstueck.Achsabstand, 4);
                        ahs.ausgabedaten.aWerkstueck.Aufmass = Math.Round(ahs.ausgabedaten.aWerkstueck.Aufmass, 4);
                        ahs.ausgabedaten.aWerkstueck.AvgTA = Math.Round(ahs.ausgabedaten.aWerkstueck.AvgTA, 4);
                        ahs.ausgabedaten.aWerkstueck.Fertigkugelmass = Math.Round(ahs.ausgabedaten.aWerkstueck.Fertigkugelmass, 4);
                        ahs.ausgabedaten.aWerkstueck.Kugelmass = Math.Round(ahs.ausgabedaten.aWerkstueck.Kugelmass, 4);
                        ahs.ausgabedaten.aWerkstueck.Nick = Math.Round(ahs.ausgabedaten.aWerkstueck.Nick, 4);
                        ahs.ausgabedaten.aWerkstueck.Rundlauf = Math.Round(ahs.ausgabedaten.aWerkstueck.Rundlauf, 4);
                        ahs.ausgabedaten.aWerkstueck.Exzentrizitaet = Math.Round(ahs.ausgabedaten.aWerkstueck.Exzentrizitaet, 4);
                        ahs.ausgabedaten.aWerkstueck.Rundheit = Math.Round(ahs.ausgabedaten.aWerkstueck.Rundheit, 4);
                        ahs.ausgabedaten.aWerkstueck.Achsabstand_Beruehr = Math.Round(ahs.ausgabedaten.aWerkstueck.Achsabstand_Beruehr, 4);
                        ahs.ausgabedaten.aWerkstueck.Achsabstand_End = Math.Round(ahs.ausgabedaten.aWerkstueck.Achsabstand_End, 4);
                        OnErgebnis(true, ahs, texte.ErfolgPosthoneMessen);
                    }
                }
            } else {
                OnStatus(text);
            }
            // A handled reply releases a caller waiting in Messwert.
            blockMesswert.Set();
        }
        #endregion

        #region Public
        /// <summary>
        /// Connects and sends the version line, the same as Connect(false).
        /// </summary>
        public bool Connect() {
            return Connect(false);
        }
        /// <summary>
        /// Address and port are copied into asynclient on every call. An existing connection is
        /// kept as it is, without reconnecting, even if the address has changed. With listenerOnly
        /// set to true, no VERSION line is sent. The return value is the connection state after the
        /// attempt.
        /// </summary>
        public bool Connect(bool listenerOnly) {
            asynclient.IPAdress = this._ip;
            asynclient.Port = this._port;
            if (!asynclient.Connected) asynclient.Connect();
            if (asynclient.Connected) {
                // VERBUNDEN is reported raw; GetTextFromStatus maps it to texte.StatusVerbunden.
                OnStatus("VERBUNDEN");
                if (!listenerOnly) asynclient.Send("VERSION=" + Clientversion);
            }
            return asynclient.Connected;
        }

        /// <summary>
        /// Sends the keyword only when connected; otherwise it reports ClientNichtVerbunden and
        /// sends nothing. Results arrive later through asynclient_NeueDaten. SucheNocken,
        /// StarteMessungFreigabe, StartHoeheHolen and StoppMessung follow the same pattern with
        /// their own keywords.
        /// </summary>
        public void StarteMessung() {
            if (asynclient.Connected == false) {
                OnStatus(texte.ClientNichtVerbunden);
            }
            if (asynclient.Connected == true) {
                asynclient.Send("MESSEN_START");
            }
        }

        public void SucheNocken() {
            if (asynclient.Connected == false) {
                OnStatus(texte.ClientNichtVerbunden);
            }
            if (asynclient.Connected == true) {
                asynclient.Send("NOCKEN_SUCHEN");
            }
        }

        public void StarteMessungFreigabe() {
            if (asynclient.Connected == false) {
                OnStatus(texte.ClientNichtVerbunden);
            }
            if (asynclient.Connected == true) {
                asynclient.Send("MESSEN_FREIGABE");
            }
        }

        public void StartHoeheHolen() {
            if (asynclient.Connected == false) {
                OnStatus(texte.ClientNichtVerbunden);
            }
            if (asynclient.Connected == true) {
                asynclient.Send("HOEHE_HOLEN");
            }
        }
        public void StoppMessung() {
            if (asynclient.Connected == false) {
                OnStatus(texte.ClientNichtVerbunden);
            }
            if (asynclient.Connected == true) {
                asynclient.Send("MESSEN_STOP");
            }
        }

        /// <summary>
        /// Sends a single-value request and then blocks the caller until the station replies, for
        /// at most 2000 ms.
        /// </summary>
        public void Messwert() {
            // The reset comes before the connection check, so an earlier message that set the
            // event cannot make the wait below return at once.
            blockMesswert.Reset();
            if (asynclient.Connected == false) {
                OnStatus(texte.ClientNichtVerbunden);
                return;
            }
            if (asynclient.Connected == true) {
                asynclient.Send("EINZELWERT");
            }
            // The wait returns after 2000 ms whether or not a reply has arrived, and any message
            // handled by asynclient_NeueDaten releases it, not just the single value's reply.
            // Callers get the outcome from the events, not from this method.
            blockMesswert.WaitOne(2000);
        }

        /// <summary>
        /// Sends the request and returns at once; unlike Messwert, it does not wait for the reply.
        /// </summary>
        public void Kalibrierwert() {
            if (asynclient.Connected == false) {
                OnStatus(texte.ClientNichtVerbunden);
                return;
            }
            if (asynclient.Connected == true) {
                asynclient.Send("KALIBRIERWERT");
            }
        }

        /// <summary>
        /// Reports GETRENNT even when there was no connection; an exception from Disconnect is
        /// reported through Status rather than thrown.
        /// </summary>
        public void Trennen() {
            try {
                if (asynclient.Connected == true) {
                    asynclient.Disconnect();
                }
                OnStatus("GETRENNT");
            } catch (Exception ex) {
                OnStatus(texte.FehlerTrennen + ex.ToString());
            }
        }

        /// <summary>
        /// Loads either the message texts or only the CSV column selection from an XML file. When
        /// the file is missing, it is first created from the current texte, together with a
        /// companion file whose name has "header.xml" appended, written from the current column
        /// settings. Loading an absent "texte.xml" therefore creates "texte.xml" and
        /// "texte.xmlheader.xml". A file with "CSVHeader" at positions 1 to 99 replaces only
        /// texte.csvheader; any other file replaces the whole texte object.
        /// </summary>
        public void LadeTexte(string dateiname) {
            if (!System.IO.File.Exists(dateiname)) {
                System.IO.File.WriteAllText(dateiname, TextFunktionen.serialisieren(this.texte));
                System.IO.File.WriteAllText(dateiname + "header.xml", TextFunktionen.serialisieren_header(this.texte.csvheader));
            }
            string str = System.IO.File.ReadAllText(dateiname);
            int intpos = str.IndexOf("CSVHeader");

            // A match at position 0 is excluded by the test for greater than 0, and -1 means the
            // keyword was not found.
            if (intpos > 0 && intpos < 100) { //nur CSV-Header
                this.texte.csvheader = TextFunktionen.deserialisieren_header(str);
            } else {
                this.texte = TextFunktionen.deserialisieren(str);
            }
        }

        /// <summary>
        /// Maps raw status keywords, such as VERBUNDEN or GETRENNT, to localized texts; any other
        /// string is returned unchanged.
        /// </summary>
        public string GetTextFromStatus(string status) {
            switch (status) {
                case "VERBUNDEN":
                    return texte.StatusVerbunden;
                case "VERSIONOK":
                    return texte.StatusVersionOK;
                case "AHSEMPFANGEN":
                    return texte.StatusAHSEmpfangen;
                case "MESSE":
                    return texte.StatusMesse;
                case "STOPP":
                    return texte.StatusStopp;
                case "GETRENNT":
                    return texte.StatusGetrennt;
            }
            return status;
        }
        #endregion

        #region System
        /// <summary>
        /// Reads the last 50 lines of a semicolon-separated file, takes fields 10 and 13 from each,
        /// and writes them under a fixed DFQ header. Type 1 writes one row per input line, 51 lines
        /// in all; type 3 spreads the 50 lines over five parts of 10 rows each; any other type
        /// writes nothing. The input needs at least 50 lines with at least 14 fields each, or the
        /// index access throws.
        /// </summary>
        public void SortiereStudy(int type, string infile, string outfile) {
            // Field separator for the DFQ output: the character with code 0x0F, converted to a
            // one-character string.
            var tab = Convert.ToString(Convert.ToChar(0x0F));

            if (type == 1) {
                // The header is one string with embedded line breaks, stored in a single array
                // slot, so WriteAllLines writes it as several lines.
                string dfq_header_type1 = "K0100 2\r\n";
                dfq_header_type1 += "K1001 1234567890\r\n";
                dfq_header_type1 += "K1002 Dorlario Inner Honing Type 1\r\n";
                dfq_header_type1 += "K2001 1" + tab + "2\r\n";
                dfq_header_type1 += "K2002 PartBS" + tab + "PartRO";
                string[] all_lines_1 = System.IO.File.ReadAllLines(infile);
                string[] all_lines_out_1 = new string[0 + 1 + 50];

                int outline = 1;
                for (int l = all_lines_1.Length - 50; l < all_lines_1.Length; l++) {
                    var data = all_lines_1[l].Split(';');
                    // Slot 0 is kept for the header, so data rows start at slot 1.
                    all_lines_out_1[outline] = data[10] + tab + data[13];
                    outline++;
                }
                all_lines_out_1[0] = dfq_header_type1;
                System.IO.File.WriteAllLines(outfile, all_lines_out_1);
            }

            //Typ 3

            if (type == 3) {
                string dfq_header_type3 = "K0100 10\r\n";
                dfq_header_type3 += "K1001 1234567890\r\n";
                dfq_header_type3 += "K1002 Dorlario Inner Honing Type 3\r\n";
                dfq_header_type3 += "K2001 1" + tab + "2" + tab + "3" + tab + "4" + tab + "5" + tab + "6" + tab + "7" + tab + "8" + tab + "9" + tab + "10\r\n";
                dfq_header_type3 += "K2002 Part1BS" + tab + "Part1RO" + tab + "Part2BS" + tab + "Part2RO" + tab + "Part3BS" + tab + "Part3RO" + tab + "Part4BS" + tab + "Part4RO" + tab + "Part5BS" + tab + "Part5RO";

                string[] all_lines_3 = System.IO.File.ReadAllLines(infile);
                string[] all_lines_out_3 = new string[10 + 1];
                string[] part_bs = new string[50];
                string[] part_ro = new string[50];

                string[] part1_bs = new string[10];
                string[] part1_ro = new string[10];
                string[] part2_bs = new string[10];
                string[] part2_ro = new string[10];
                string[] part3_bs = new string[10];
                string[] part3_ro = new string[10];
                string[] part4_bs = new string[10];
                string[] part4_ro = new string[10];
                string[] part5_bs = new string[10];
                string[] part5_ro = new string[10];

                int partno = 0;
                // part_bs and part_ro keep the input order; index 0 holds the oldest of the last
                // 50 lines.
                for (int l = all_lines_3.Length - 50; l < all_lines_3.Length; l++) {
                    var data = all_lines_3[l].Split(';');
                    part_bs[partno] = data[10];
                    part_ro[partno] = data[13];
                    partno++;
                }

                // Consecutive lines cycle through the five parts: input index row*5+k goes to part
                // k+1 at that row. Index 7 therefore lands in row 1 of part 3, and index 49 in row
                // 9 of part 5.
                for (int row = 0; row < 10; row++) {
                    part1_bs[row] = part_bs[row * 5];
                    part2_bs[row] = part_bs[row * 5 + 1];
                    part3_bs[row] = part_bs[row * 5 + 2];
                    part4_bs[row] = part_bs[row * 5 + 3];
                    part5_bs[row] = part_bs[row * 5 + 4];

                    part1_ro[row] = part_ro[row * 5];
                    part2_ro[row] = part_ro[row * 5 + 1];
                    part3_ro[row] = part_ro[row * 5 + 2];
                    part4_ro[row] = part_ro[row * 5 + 3];
                    part5_ro[row] = part_ro[row * 5 + 4];
                }

                all_lines_out_3[0] = dfq_header_type3;
                // Each output line i holds row i-1 of all five parts as BS/RO pairs, ten fields
                // per line.
                for (int i = 1; i < 11; i++) {
                    all_lines_out_3[i] = part1_bs[i - 1] + tab + part1_ro[i - 1] + tab
                        + part2_bs[i - 1] + tab + part2_ro[i - 1] + tab
                        + part3_bs[i - 1] + tab + part3_ro[i - 1] + tab
                        + part4_bs[i - 1] + tab + part4_ro[i - 1] + tab
                        + part5_bs[i - 1] + tab + part5_ro[i - 1];
                }

                System.IO.File.WriteAllLines(outfile, all_lines_out_3);
            }

        }


        /// <summary>
        /// REBOOT is sent without a connection check, and the client then disconnects in every
        /// case; with synchron set to true, the FehlerNichtEingebunden text is also reported.
        /// </summary>
        public void Neustart(bool synchron) {
            asynclient.Send("REBOOT");
            if (synchron) OnStatus(texte.FehlerNichtEingebunden);
            Trennen();
        }

        /// <summary>
        /// Sends CLOSE and disconnects, like Neustart but without a status text.
        /// </summary>
        public void Shutdown() {
            asynclient.Send("CLOSE");
            Trennen();
        }

        /// <summary>
        /// Appends one row, built from a pre-hone and a post-hone result, to filename.csv in
        /// Speicherpfad, then rewrites filename.dfq from the whole CSV. The def_ flags in
        /// texte.csvheader select the columns: RP columns take values from ahs_pre, FP columns from
        /// ahs_post. The header block and the value block test the flags in the same order, so a
        /// new column has to be added to both at the same position, or names and values no longer
        /// line up.
        /// </summary>
        public void SchreibeCSVDFQ(IAdaptivHonStruktur ahs_pre, IAdaptivHonStruktur ahs_post, string filename) {

            // Character 15 is the DFQ field separator, the same one SortiereStudy uses; the CSV
            // file uses ";" instead.
            char ch1 = (char)15;
            string str = System.Convert.ToString(ch1);

            string csv_dateiname = filename + ".csv";

            string csv_sep = ";";

            #region csvheader
            string dfqheadtop = "";
            string dfqheadbottom = "";
            int vars = 0;

            // Each enabled flag adds its column name to the bottom line and its running number to
            // the top line. With three flags enabled, the top line becomes "1", "2" and "3" joined
            // by the separator, and vars ends at 3.
            if (texte.csvheader.def_ballsizeRP) { dfqheadbottom = dfqheadbottom + texte.csvheader.ballsizeRP + str; vars++; dfqheadtop = dfqheadtop + vars.ToString() + str; }
            if (texte.csvheader.def_axisdisttouchRP) { dfqheadbottom = dfqheadbottom + texte.csvheader.axisdisttouchRP + str; vars++; dfqheadtop = dfqheadtop + vars.ToString() + str; }
            if (texte.csvheader.def_axisdistendRP) { dfqheadbottom = dfqheadbottom + texte.csvheader.axisdistendRP + str; vars++; dfqheadtop = dfqheadtop + vars.ToString() + str; }
            if (texte.csvheader.def_ballsizefinRP) { dfqheadbottom = dfqheadbottom + texte.csvheader.ballsizefinRP + str; vars++; dfqheadtop = dfqheadtop + vars.ToString() + str; }
            if (texte.csvheader.def_toothactionRP) { dfqheadbottom = dfqheadbottom + texte.csvheader.toothactionRP + str; vars++; dfqheadtop = dfqheadtop + vars.ToString() + str; }
            if (texte.csvheader.def_nickRP) { dfqheadbottom = dfqheadbottom + texte.csvheader.nickRP + str; vars++; dfqheadtop = dfqheadtop + vars.ToString() + str; }
            if (texte.csvheader.def_runoutRP) { dfqheadbottom = dfqheadbottom + texte.csvheader.runoutRP + str; vars++; dfqheadtop = dfqheadtop + vars.ToString() + str; }
            if (texte.csvheader.def_roundnessRP) { dfqheadbottom = dfqheadbottom + texte.csvheader.roundnessRP + str; vars++; dfqheadtop = dfqheadtop + vars.ToString() + str; }
            if (texte.csvheader.def_excentricityRP) { dfqheadbottom = dfqheadbottom + texte.csvheader.excentricityRP + str; vars++; dfqheadtop = dfqheadtop + vars.ToString() + str; }
            if (texte.csvheader.def_statusRP) { dfqheadbottom = dfqheadbottom + texte.csvheader.statusRP + str; vars++; dfqheadtop = dfqheadtop + vars.ToString() + str; }
            if (texte.csvheader.def_ballsizeFP) { dfqheadbottom = dfqheadbottom + texte.csvheader.ballsizeFP + str; vars++; dfqheadtop = dfqheadtop + vars.ToString() + str; }
            if (texte.csvheader.def_toothactionFP) { dfqheadbottom = dfqheadbottom + texte.csvheader.toothactionFP + str; vars++; dfqheadtop = dfqheadtop + vars.ToString() + str; }
            if (texte.csvheader.def_nickFP) { dfqheadbottom = dfqheadbottom + texte.csvheader.nickFP + str; vars++; dfqheadtop = dfqheadtop + vars.ToString() + str; }
            if (texte.csvheader.def_runoutFP) { dfqheadbottom = dfqheadbottom + texte.csvheader.runoutFP + str; vars++; dfqheadtop = dfqheadtop + vars.ToString() + str; }
            if (texte.csvheader.def_roundnessFP) { dfqheadbottom = dfqheadbottom + texte.csvheader.roundnessFP + str; vars++; dfqheadtop = dfqheadtop + vars.ToString() + str; }
            if (texte.csvheader.def_excentricityFP) { dfqheadbottom = dfqheadbottom + texte.csvheader.excentricityFP + str; vars++; dfqheadtop = dfqheadtop + vars.ToString() + str; }
            if (texte.csvheader.def_statusFP) { dfqheadbottom = dfqheadbottom + texte.csvheader.statusFP + str; vars++; dfqheadtop = dfqheadtop + vars.ToString() + str; }

            // Removes the trailing separator left by the last enabled column; with no column
            // enabled, both strings stay empty.
            if (dfqheadtop.EndsWith(str)) { dfqheadtop = dfqheadtop.Remove(dfqheadtop.Length - 1); }
            if (dfqheadbottom.EndsWith(str)) { dfqheadbottom = dfqheadbottom.Remove(dfqheadbottom.Length - 1); }
            #endregion

            // The first header line carries the column count, vars.
            string dfq_header = "K0100 " + vars.ToString() + "\r\n";
            dfq_header += "K1001 1234567890\r\n";
            dfq_header += "K1002 " + ahs_pre.eingabedaten.eAllgemein.Bezeichnung + "\r\n";
            dfq_header += "K2001 " + dfqheadtop + "\r\n";
            dfq_header += "K2002 " + dfqheadbottom;

            var csv_head_top = dfqheadbottom.Replace(str, csv_sep);

            #region csvevalrp

            // The en-US culture makes the decimal mark a period whatever the machine's locale,
            // which keeps it distinct from the ";" CSV separator.
            System.Globalization.CultureInfo customCulture = new System.Globalization.CultureInfo("en-US");
            string dfq_rp = "";

            // Ball sizes and axis distances are rounded to 3 decimals and padded to three integer
            // digits, so 5.4321 becomes "005.432". The other values are rounded to 3 or 4 decimals
            // and printed with three, so 0.01236 becomes 0.0124 and then "0.012".
            if (texte.csvheader.def_ballsizeRP) { dfq_rp = dfq_rp + Math.Round(ahs_pre.ausgabedaten.aWerkstueck.Kugelmass, 3).ToString("000.000", customCulture) + str; }
            if (texte.csvheader.def_axisdisttouchRP) { dfq_rp = dfq_rp + Math.Round(ahs_pre.ausgabedaten.aWerkstueck.Achsabstand_Beruehr, 3).ToString("000.000", customCulture) + str; }
            if (texte.csvheader.def_axisdistendRP) { dfq_rp = dfq_rp + Math.Round(ahs_pre.ausgabedaten.aWerkstueck.Achsabstand_End, 3).ToString("000.000", customCulture) + str; }
            if (texte.csvheader.def_ballsizefinRP) { dfq_rp = dfq_rp + Math.Round(ahs_pre.ausgabedaten.aWerkstueck.Fertigkugelmass, 3).ToString("000.000", customCulture) + str; }
            if (texte.csvheader.def_toothactionRP) { dfq_rp = dfq_rp + Math.Round(ahs_pre.ausgabedaten.aWerkstueck.AvgTA, 4).ToString("0.000", customCulture) + str; }
            if (texte.csvheader.def_nickRP) { dfq_rp = dfq_rp + Math.Round(ahs_pre.ausgabedaten.aWerkstueck.Nick, 4).ToString("0.000", customCulture) + str; }
            if (texte.csvheader.def_runoutRP) { dfq_rp = dfq_rp + Math.Round(ahs_pre.ausgabedaten.aWerkstueck.Rundlauf, 4).ToString("0.000", customCulture) + str; }
            if (texte.csvheader.def_roundnessRP) { dfq_rp = dfq_rp + Math.Round(ahs_pre.ausgabedaten.aWerkstueck.Rundheit, 4).ToString("0.000", customCulture) + str; }
            if (texte.csvheader.def_excentricityRP) { dfq_rp = dfq_rp + Math.Round(ahs_pre.ausgabedaten.aWerkstueck.Exzentrizitaet, 4).ToString("0.000", customCulture) + str; }
            if (texte.csvheader.def_statusRP) { dfq_rp = dfq_rp + AdaptivHonStrukturFunktionen.GetStatusString(ahs_pre.ausgabedaten.aWerkstueck.Statusmeldung) + str; }
            if (texte.csvheader.def_ballsizeFP) { dfq_rp = dfq_rp + Math.Round(ahs_post.ausgabedaten.aWerkstueck.Kugelmass, 3).ToString("000.000", customCulture) + str; }
            if (texte.csvheader.def_toothactionFP) { dfq_rp = dfq_rp + Math.Round(ahs_post.ausgabedaten.aWerkstueck.AvgTA, 3).ToString("0.000", customCulture) + str; }
            if (texte.csvheader.def_nickFP) { dfq_rp = dfq_rp + Math.Round(ahs_post.ausgabedaten.aWerkstueck.Nick, 3).ToString("0.000", customCulture) + str; }
            if (texte.csvheader.def_runoutFP) { dfq_rp = dfq_rp + Math.Round(ahs_post.ausgabedaten.aWerkstueck.Rundlauf, 4).ToString("0.000", customCulture) + str; }
            if (texte.csvheader.def_roundnessFP) { dfq_rp = dfq_rp + Math.Round(ahs_post.ausgabedaten.aWerkstueck.Rundheit, 4).ToString("0.000", customCulture) + str; }
            if (texte.csvheader.def_excentricityFP) { dfq_rp = dfq_rp + Math.Round(ahs_post.ausgabedaten.aWerkstueck.Exzentrizitaet, 4).ToString("0.000", customCulture) + str; }
            if (texte.csvheader.def_statusFP) { dfq_rp = dfq_rp + AdaptivHonStrukturFunktionen.GetStatusString(ahs_post.ausgabedaten.aWerkstueck.Statusmeldung) + str; }


            // Same trailing-separator removal as for the header; csv_rp below is the same row with
            // ";" between the fields.
            if (dfq_rp.EndsWith(str)) { dfq_rp = dfq_rp.Remove(dfq_rp.Length - 1); }

            string csv_rp = dfq_rp.Replace(str, csv_sep);

            #endregion

            // Changes the Speicherpfad property itself, so the added backslash stays for later
            // calls.
            if (!Speicherpfad.EndsWith("\\")) Speicherpfad += "\\";

            // A failed CreateDirectory is only reported as a warning; the file calls below then
            // throw.
            if (!System.IO.Directory.Exists(Speicherpfad)) {
                try {
                    System.IO.Directory.CreateDirectory(Speicherpfad);
                } catch (Exception ex) {
                    OnStatus("Warnung: " + ex.ToString());
                }
            }

            // A new file starts with just the header line, so index 0 of csv_lines holds the
            // header.
            if (!System.IO.File.Exists(Speicherpfad + csv_dateiname)) {
                using (System.IO.StreamWriter csv = System.IO.File.CreateText(Speicherpfad + csv_dateiname)) {
                    csv.WriteLine(csv_head_top);
                }
            }

            string[] csv_lines = System.IO.File.ReadAllLines(Speicherpfad + csv_dateiname);

            // A header that differs, for example after the column selection changed, causes the
            // old file to be moved to .bak, replacing an older .bak, and a fresh file with the new
            // header to be started.
            if (csv_lines[0] != csv_head_top) {
                try {
                    // A failed move is ignored, and CreateText below then overwrites the existing
                    // file anyway.
                    System.IO.File.Move(Speicherpfad + csv_dateiname, Speicherpfad + csv_dateiname + ".bak", true);
                } catch { }
                using (System.IO.StreamWriter csv = System.IO.File.CreateText(Speicherpfad + csv_dateiname)) {
                    csv.WriteLine(csv_head_top);
                }
                csv_lines = new string[] { csv_head_top };
            }

            // Above 5000 lines, header included, the file keeps its length: rows from the third
            // line onward shift up one slot, the oldest data row drops out, and the new row takes
            // the last slot while the header stays in place. A file of 5001 lines therefore stays
            // at 5001 lines after each further call. At 5000 lines or fewer, the row is simply
            // appended.
            if (csv_lines.Length > 5000) {
                for (int i = 1; i < csv_lines.Length - 1; i++) {
                    csv_lines[i] = csv_lines[i + 1];
                }
                csv_lines[csv_lines.Length - 1] = csv_rp;
                System.IO.File.WriteAllLines(Speicherpfad + csv_dateiname, csv_lines);
            } else {
                using (System.IO.StreamWriter csv = System.IO.File.AppendText(Speicherpfad + csv_dateiname)) {
                    csv.WriteLine(csv_rp);
                }
            }

            // The DFQ file is rebuilt in full from the CSV just written: its first line is
            // replaced by the DFQ header, and each ";" becomes the 0x0F separator, so after each
            // call both files hold the same rows.
            string[] dfqdatei = System.IO.File.ReadAllLines(Speicherpfad + csv_dateiname);
            string dfqdateiname = filename + ".dfq";
            dfqdatei[0] = dfq_header;
            for (int i = 1; i < dfqdatei.Length; i++) {
                dfqdatei[i] = dfqdatei[i].Replace(csv_sep, str);
            }
            System.IO.File.WriteAllLines(Speicherpfad + dfqdateiname, dfqdatei);
        }



        #endregion

        #region Eigenschaften (Getter/Setter)
        /// <summary>
        /// The getter returns the object last received or set. The setter stores the value even
        /// when not connected, and sends it serialized only when connected. The cast requires the
        /// concrete AdaptivHonStruktur; any other implementation of the interface throws
        /// InvalidCastException.
        /// </summary>
        public IAdaptivHonStruktur AHS {
            get {
                return this.ahs;
            }
            set {
                if (asynclient.Connected == false) {
                    OnStatus(texte.ClientNichtVerbunden);
                }
                this.ahs = value;
                if (asynclient.Connected == true) {
                    asynclient.Send(AdaptivHonStrukturFunktionen.serialisieren((AdaptivHonStruktur)this.ahs));
                }
            }
        }
        #endregion

    }
}
