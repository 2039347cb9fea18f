/*
 * Client for a remote honing measurement station: it connects over an AsyncClient socket, sends a
 * version handshake and commands, and turns every incoming text message into one of three events.
 * Error codes and raw status codes become Status text taken from a loadable Texte table, HRI lines
 * (plain or JSON) become HRIUpdate values, and XML documents are deserialized into hrs/hrs2 and
 * announced through Ergebnis. Results and settings move between both sides as XML produced by
 * HoningReactiveStrukturFunktionen. The IP and port properties take effect only at the next
 * Connect. Commands sent while not connected are reported through Status instead.
 */
namespace AdaptivHonen
{
    using AsyncSock;
    using System;
    using System.Collections;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using System.Runtime.Serialization.Json;
    using System.Xml.Serialization;

    public class HoningReactiveIndexClient
    {
        /// <summary>
        /// The socket wrapper; its NeueDaten and Fehler callbacks are wired in the constructor and
        /// drive all incoming processing.
        /// </summary>
        public AsyncClient asynclient = new AsyncClient();
        /// <summary>
        /// Sent to the station as "VERSION=..." right after a successful Connect.
        /// </summary>
        private string Clientversion;
        /// <summary>
        /// Last received or assigned V1 result; overwritten whenever a V1 XML document arrives.
        /// </summary>
        public HoningReactiveStruktur hrs = new HoningReactiveStruktur();
        /// <summary>
        /// Last received or assigned V2 result; it is also the object passed out in Ergebnis, and
        /// it becomes null after a failed XML parse.
        /// </summary>
        public HoningReactiveStrukturV2 hrs2 = new HoningReactiveStrukturV2();
        public event ErgebnisEventHandler Ergebnis;
        public event MesswertEventHandler HRIUpdate;
        public event Textdelegate Status;

        private Assembly asm = Assembly.GetExecutingAssembly();
        private string _ip = "127.0.0.1";
        /// <summary>
        /// Default port from Konstanten; changed through PORT, which applies at the next Connect.
        /// </summary>
        private int _port = Konstanten.PortHRI;
        /// <summary>
        /// Created once and reused for every HRIJSON message.
        /// </summary>
        private DataContractJsonSerializer messwertEventArgsSerializer = new DataContractJsonSerializer(typeof(MesswertEventArgs));
        /// <summary>
        /// Localized message table; LadeTexte replaces it whole or only its csvheader.
        /// </summary>
        private Texte texte = new Texte();

        public HoningReactiveIndexClient()
        {
            this.asynclient.NeueDaten += new TextEventArgs(this.asynclient_NeueDaten);
            this.asynclient.Fehler += new TextEventArgs(this.asynclient_Fehler);
            Version version = this.asm.GetName().Version;
            // Major version 7 sends a fixed version string; any other version sends
            // major.minor.build, so 8.1.3 gives "8.1.3".
            this.Clientversion = (version.Major == 7) ? "7.2.2" : (version.Major.ToString() + "." + version.Minor.ToString() + "." + version.Build.ToString());
        }

        /// <summary>
        /// Handles transport errors: a known prefix is swapped for its localized text, and whatever
        /// follows the prefix goes on a new line, so "FehlerVerbindungVerloren timeout" becomes the
        /// lost-connection text, then "\r\n", then " timeout".
        /// </summary>
        private void asynclient_Fehler(string text)
        {
            if (text.StartsWith("FehlerKeineVerbindung"))
            {
                this.OnStatus(this.texte.FehlerKeineVerbindung + "\r\n" + text.Substring("FehlerKeineVerbindung".Length));
            }
            else if (text.StartsWith("FehlerVerbindungVerloren"))
            {
                this.OnStatus(this.texte.FehlerVerbindungVerloren + "\r\n" + text.Substring("FehlerVerbindungVerloren".Length));
            }
            else if (text.StartsWith("FehlerDatenempfang"))
            {
                this.OnStatus(this.texte.FehlerDatenempfang + "\r\n" + text.Substring("FehlerDatenempfang".Length));
            }
            else if (text.StartsWith("FehlerDatenversand"))
            {
                this.OnStatus(this.texte.FehlerDatenversand + "\r\n" + text.Substring("FehlerDatenversand".Length));
            }
            else if (text.StartsWith("FehlerEmpfang"))
            {
                this.OnStatus(this.texte.FehlerEmpfang + "\r\n" + text.Substring("FehlerEmpfang".Length));
            }
            else
            {
                // Unrecognized errors keep the whole original text after the generic message.
                this.OnStatus(this.texte.FehlerUnbekannt + "\r\n" + text);
            }
        }

        /// <summary>
        /// Dispatches one received message by prefix; all "Fehler" codes are checked before the
        /// other prefixes, and anything that matches none is passed to Status unchanged.
        /// </summary>
        private void asynclient_NeueDaten(string text)
        {
            if (text.StartsWith("Fehler"))
            {
                if (text.StartsWith("FehlerAuswertung"))
                {
                    this.OnStatus(this.texte.FehlerAuswertung + "\r\n" + text.Substring("FehlerAuswertung".Length));
                }
                else if (text.StartsWith("FehlerKeineVerzahnungsdaten"))
                {
                    this.OnStatus(this.texte.FehlerKeineVerzahnungsdaten);
                }
                else if (text.StartsWith("FehlerMesswerf"))
                {
                    this.OnStatus(this.texte.FehlerMesswerf);
                }
                else if (text.StartsWith("FehlerPruefradnichtunten"))
                {
                    this.OnStatus(this.texte.FehlerPruefradnichtunten);
                }
                else if (text.StartsWith("FehlerGeber"))
                {
                    this.OnStatus(this.texte.FehlerGeber);
                }
                else if (text.StartsWith("FehlerTrigger"))
                {
                    this.OnStatus(this.texte.FehlerTrigger);
                }
                else if (text.StartsWith("FehlerEmpfangAHS"))
                {
                    this.OnStatus(this.texte.FehlerEmpfangAHS);
                }
                else if (text.StartsWith("FehlerNichtKalibriert"))
                {
                    this.OnStatus(this.texte.FehlerNichtKalibriert);
                }
                else if (text.StartsWith("FehlerWelchesTeil"))
                {
                    this.OnStatus(this.texte.FehlerWelchesTeil);
                }
                else if (text.StartsWith("FehlerVersionabgefragt"))
                {
                    this.OnStatus(this.texte.FehlerVersionabgefragt);
                }
                else
                {
                    // Unlike the other branches, the raw text is appended here without a line
                    // break.
                    this.OnStatus(this.texte.FehlerUnbekannt + text);
                }
            }
            else if (text.StartsWith("VERSIONSKONFLIKT"))
            {
                this.OnStatus(this.texte.FehlerVersionskonflikt + "\r\n" + text.Substring("VERSIONSKONFLIKT".Length));
            }
            else if (text.StartsWith("HARDWAREFEHLER"))
            {
                this.OnStatus(this.texte.FehlerHardware + "\r\n" + text.Substring("HARDWAREFEHLER".Length));
            }
            else if (text.StartsWith("HRI="))
            {
                // The station sends a dot decimal, so the value is parsed culture-independently.
                double hrival = double.Parse(text.Substring(4), CultureInfo.InvariantCulture);
                // Plain HRI lines carry no maximum, so 10000.0 is used as the scale; "HRI=12.5"
                // raises HRIUpdate(12.5, 10000.0).
                this.OnHRIUpdate(hrival, 10000.0);
            }
            else if (text.StartsWith("HRIJSON="))
            {
                try
                {
                    // Everything from the first "{" onward is parsed as JSON; without a "{"
                    // Substring throws, and the empty catch below drops the message without any
                    // Status.
                    MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(text.Substring(text.IndexOf("{"))));
                    MesswertEventArgs args = this.messwertEventArgsSerializer.ReadObject(stream) as MesswertEventArgs;
                    stream.Close();
                    // A JSON body that does not map to MesswertEventArgs yields null and raises no
                    // update.
                    if (args != null)
                    {
                        this.OnHRIUpdate(args.HRI, args.HRImax);
                    }
                }
                catch
                {
                }
            }
            else if (text.StartsWith("<?xml"))
            {
                try
                {
                    // The V2 type name appearing anywhere in the document selects V2 parsing;
                    // otherwise the document is read as V1 and wrapped.
                    if (text.IndexOf("HoningReactiveStrukturV2") > -1)
                    {
                        this.hrs2 = HoningReactiveStrukturFunktionen.deserialisierenV2(text);
                    }
                    else
                    {
                        this.hrs = HoningReactiveStrukturFunktionen.deserialisieren(text);
                        // A fresh wrapper each time, so a V2 result already delivered stays as it was.
                        this.hrs2 = new HoningReactiveStrukturV2();
                        this.hrs2.Bezeichnung = "V1Struktur";
                        // Maschinenstatus 1 makes Data, oStatus and oExtStatus read the right
                        // side, which here is the same V1 object as the left.
                        this.hrs2.Maschinenstatus = 1;
                        this.hrs2.DataLeft = this.hrs;
                        this.hrs2.DataRight = this.hrs;
                    }
                }
                catch (Exception exception)
                {
                    this.OnStatus(exception.ToString());
                    // Cleared so no result event fires for a failed parse.
                    this.hrs2 = null;
                }
                if (this.hrs2 != null)
                {
                    // Success is always true here; failures reach callers only as Status text.
                    this.OnErgebnis(true, this.hrs2, "NA");
                }
            }
            else
            {
                this.OnStatus(text);
            }
        }

        /// <summary>
        /// Applies the current IP and port, connects only if not already connected, and on success
        /// reports the raw code "VERBUNDEN" and sends the version handshake; returns the connection
        /// state after the attempt.
        /// </summary>
        public bool Connect()
        {
            this.asynclient.IPAdress = this._ip;
            this.asynclient.Port = this._port;
            if (!this.asynclient.Connected)
            {
                this.asynclient.Connect();
            }
            if (this.asynclient.Connected)
            {
                this.OnStatus("VERBUNDEN");
                this.asynclient.Send("VERSION=" + this.Clientversion);
            }
            return this.asynclient.Connected;
        }

        /// <summary>
        /// Loads the message table from an XML file, creating it first from the built-in defaults
        /// (plus a separate header file named dateiname + "header.xml") if it does not exist.
        /// </summary>
        public void LadeTexte(string dateiname)
        {
            if (!File.Exists(dateiname))
            {
                File.WriteAllText(dateiname, TextFunktionen.serialisieren(this.texte));
                File.WriteAllText(dateiname + "header.xml", TextFunktionen.serialisieren_header(this.texte.csvheader));
            }
            string input = File.ReadAllText(dateiname);
            int startIndex = input.IndexOf("CSVHeader");
            // "CSVHeader" found at positions 1 to 99 means the file holds only a header, which
            // replaces texte.csvheader; any other file replaces the entire text table.
            if ((startIndex > 0) && (startIndex < 100))
            {
                this.texte.csvheader = TextFunktionen.deserialisieren_header(input);
            }
            else
            {
                this.texte = TextFunktionen.deserialisieren(input);
            }
        }

        /// <summary>
        /// Maps the raw status codes this class and the station emit, such as "VERBUNDEN" and
        /// "GETRENNT", to localized texts; unknown codes are returned unchanged.
        /// </summary>
        public string GetTextFromStatus(string status)
        {
            switch (status)
            {
                case "VERBUNDEN":
                    return this.texte.StatusVerbunden;

                case "VERSIONOK":
                    return this.texte.StatusVersionOK;

                case "AHSEMPFANGEN":
                    return this.texte.StatusAHSEmpfangen;

                case "MESSE":
                    return this.texte.StatusMesse;

                case "STOPP":
                    return this.texte.StatusStopp;

                case "GETRENNT":
                    return this.texte.StatusGetrennt;
            }
            return status;
        }

        public string IP_ADRESS
        {
            get
            {
                return this._ip;
            }
            set
            {
                this._ip = value;
            }
        }

        public int PORT
        {
            get
            {
                return this._port;
            }
            set
            {
                this._port = value;
            }
        }

        public bool IsConnected
        {
            get
            {
                return this.asynclient.Connected;
            }
        }

        public HoningReactiveStruktur HRS
        {
            get
            {
                return this.hrs;
            }
            // The value is stored even when not connected, but it is sent to the station only when
            // a connection exists.
            set
            {
                if (!this.asynclient.Connected)
                {
                    this.OnStatus(this.texte.ClientNichtVerbunden);
                }
                this.hrs = value;
                if (this.asynclient.Connected)
                {
                    this.asynclient.Send(HoningReactiveStrukturFunktionen.serialisieren(this.hrs));
                }
            }
        }

        public HoningReactiveStrukturV2 HRS2
        {
            get
            {
                return this.hrs2;
            }
            // Same rule as HRS, but the value is sent with the V2 serializer.
            set
            {
                if (!this.asynclient.Connected)
                {
                    this.OnStatus(this.texte.ClientNichtVerbunden);
                }
                this.hrs2 = value;
                if (this.asynclient.Connected)
                {
                    this.asynclient.Send(HoningReactiveStrukturFunktionen.serialisierenV2(this.hrs2));
                }
            }
        }

        /// <summary>
        /// The On* helpers check for subscribers first, so raising an event without handlers does
        /// nothing.
        /// </summary>
        private void OnErgebnis(bool success, HoningReactiveStrukturV2 hrs, string addedinfo)
        {
            if (this.Ergebnis != null)
            {
                this.Ergebnis(this, new ErgebnisEventArgs(success, hrs, addedinfo));
            }
        }

        private void OnHRIUpdate(double hrival, double hrimax)
        {
            if (this.HRIUpdate != null)
            {
                this.HRIUpdate(this, new MesswertEventArgs(hrival, hrimax));
            }
        }

        private void OnStatus(string x)
        {
            if (this.Status != null)
            {
                this.Status(x);
            }
        }

        /// <summary>
        /// REBOOT is sent before Trennen, since nothing can be sent once the socket is closed; with
        /// synchron the FehlerNichtEingebunden text is reported before disconnecting.
        /// </summary>
        public void Neustart(bool synchron)
        {
            this.asynclient.Send("REBOOT");
            if (synchron)
            {
                this.OnStatus(this.texte.FehlerNichtEingebunden);
            }
            this.Trennen();
        }

        /// <summary>
        /// Sends CLOSE and then disconnects, in that order for the same reason as Neustart.
        /// </summary>
        public void Shutdown()
        {
            this.asynclient.Send("CLOSE");
            this.Trennen();
        }
        /// <summary>
        /// The command is sent only when connected; otherwise the not-connected text is reported
        /// and nothing is sent.
        /// </summary>
        public void StarteMessung()
        {
            if (!this.asynclient.Connected)
            {
                this.OnStatus(this.texte.ClientNichtVerbunden);
            }
            if (this.asynclient.Connected)
            {
                this.asynclient.Send("MESSEN_START");
            }
        }

        public void StoppMessung()
        {
            if (!this.asynclient.Connected)
            {
                this.OnStatus(this.texte.ClientNichtVerbunden);
            }
            if (this.asynclient.Connected)
            {
                this.asynclient.Send("MESSEN_STOP");
            }
        }

        /// <summary>
        /// Reports "GETRENNT" even if no connection existed; an exception during Disconnect is
        /// reported with its full text instead.
        /// </summary>
        public void Trennen()
        {
            try
            {
                if (this.asynclient.Connected)
                {
                    this.asynclient.Disconnect();
                }
                this.OnStatus("GETRENNT");
            }
            catch (Exception exception)
            {
                this.OnStatus(this.texte.FehlerTrennen + exception.ToString());
            }
        }
    }
    public delegate void ErgebnisEventHandler(object sender, ErgebnisEventArgs e);
    /// <summary>
    /// XML converters for both result types; a new XmlSerializer is built on every call, and
    /// deserializing malformed XML throws to the caller, which NeueDaten catches.
    /// </summary>
    public static class HoningReactiveStrukturFunktionen
    {
        public static HoningReactiveStruktur deserialisieren(string hrsxml)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(HoningReactiveStruktur));
            StringReader reader = new StringReader(hrsxml);
            return (HoningReactiveStruktur)serializer.Deserialize(reader);
        }

        public static HoningReactiveStrukturV2 deserialisierenV2(string hrsxml)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(HoningReactiveStrukturV2));
            StringReader reader = new StringReader(hrsxml);
            return (HoningReactiveStrukturV2)serializer.Deserialize(reader);
        }
        public static string serialisieren(HoningReactiveStruktur hrs)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(HoningReactiveStruktur));
            // Serializing to a StringWriter writes an XML declaration, so the text begins with
            // "<?xml", the prefix NeueDaten uses to recognize result documents.
            StringWriter writer = new StringWriter(new System.Text.StringBuilder());
            serializer.Serialize(writer, hrs);
            return writer.ToString();
        }

        public static string serialisierenV2(HoningReactiveStrukturV2 hrs)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(HoningReactiveStrukturV2));
            StringWriter writer = new StringWriter(new System.Text.StringBuilder());
            serializer.Serialize(writer, hrs);
            return writer.ToString();
        }
    }
    /// <summary>
    /// Result container with a left and a right V1 structure; Maschinenstatus 2 selects the left
    /// one and every other value selects the right one for Data, oStatus and oExtStatus.
    /// </summary>
    public class HoningReactiveStrukturV2
    {
        public HoningReactiveStrukturV2()
        {
            // Both sides start as empty structures, so the selector properties have an object to
            // read after construction.
            this.DataLeft = new HoningReactiveStruktur();
            this.DataRight = new HoningReactiveStruktur();
            this.Bezeichnung = "null";
        }

        public string Bezeichnung { get; set; }

        /// <summary>
        /// Not serialized, because it only points to DataLeft or DataRight, and those two are
        /// written.
        /// </summary>
        [XmlIgnore]
        public HoningReactiveStruktur Data
        {
            get
            {
                if (this.Maschinenstatus == 2)
                {
                    return this.DataLeft;
                }
                return this.DataRight;
            }
            // Writes to whichever side Maschinenstatus selects at the time of the call.
            set
            {
                if (this.Maschinenstatus == 2)
                {
                    this.DataLeft = value;
                }
                else
                {
                    this.DataRight = value;
                }
            }
        }

        public HoningReactiveStruktur DataLeft { get; set; }

        public HoningReactiveStruktur DataRight { get; set; }

        public int Maschinenstatus { get; set; }

        public int oStatus
        {
            get
            {
                if (this.Maschinenstatus == 2)
                {
                    return this.DataLeft.oStatus;
                }
                return this.DataRight.oStatus;
            }
            // Setting this fixes the selected side's status permanently, since
            // HoningReactiveStruktur switches to its externally set value.
            set
            {
                if (this.Maschinenstatus == 2)
                {
                    this.DataLeft.oStatus = value;
                }
                else
                {
                    this.DataRight.oStatus = value;
                }
            }
        }

        public string oExtStatus
        {
            get
            {
                if (this.Maschinenstatus == 2)
                {
                    return this.DataLeft.oExtStatus;
                }
                return this.DataRight.oExtStatus;
            }
            set
            {
                if (this.Maschinenstatus == 2)
                {
                    this.DataLeft.oExtStatus = value;
                }
                else
                {
                    this.DataRight.oExtStatus = value;
                }
            }
        }
    }
    /// <summary>
    /// One measurement result: the i-properties are limits and configuration, the o-properties are
    /// measured values and a status derived from them.
    /// </summary>
    public class HoningReactiveStruktur
    {
        /// <summary>
        /// Once any value has been assigned to oStatus, this stays true and the computed status is
        /// no longer used.
        /// </summary>
        private bool oStatusSetExternal;
        private int oStatusInternal;

        public HoningReactiveStruktur()
        {

        }
        public double iMaxVal { get; set; }
  
        public double iMinVal { get; set; }
   
        public double iSurfaceVal { get; set; }

        public double iSurfaceMinVal { get; set; }

        public ushort iConfig { get; set; }

        public double oHriAvgVal { get; set; }

        public double oHriMaxVal { get; set; }

        public double oHriMinVal { get; set; }

        public double oHriSurfaceVal { get; set; }

        public double oHriAvgPercent { get; set; }

        /// <summary>
        /// Computes a bit mask from the measured values against the limits unless a value was
        /// assigned from outside. Example: oHriAvgVal 0.5 below iMinVal 0.8 with the other checks
        /// passing and iConfig 3 gives HRIMIN 4 | RejectPart 128 | StopCycle 64 = 196.
        /// </summary>
        public int oStatus
        {
      
            get
            {
                if (this.oStatusSetExternal)
                {
                    return this.oStatusInternal;
                }
                Status status = Status.None;
                if (this.oHriAvgVal < this.iMinVal)
                {
                    status |= Status.HRIMIN;
                }
                if (this.oHriMaxVal > this.iMaxVal)
                {
                    status |= Status.HRIMAX;
                }
                if (this.oHriSurfaceVal < this.iSurfaceVal)
                {
                    status |= Status.HRISRF;
                }
                // With no limit violated the result is IO (1) alone, and the iConfig bits are
                // ignored.
                if (status == Status.None)
                {
                    status = Status.IO;
                }
                else
                {
                    // On a little-endian machine configBits[0] is the lowest bit of iConfig; bit 0
                    // adds RejectPart and bit 1 adds StopCycle.
                    BitArray configBits = new BitArray(BitConverter.GetBytes(this.iConfig));
                    if (configBits[0])
                    {
                        status |= Status.RejectPart;
                    }
                    if (configBits[1])
                    {
                        status |= Status.StopCycle;
                    }
                }
                return (int)status;
            }
            set
            {
                this.oStatusSetExternal = true;
                this.oStatusInternal = value;
            }
        }

        /// <summary>
        /// Free-form extended status text, stored as given.
        /// </summary>
        public string oExtStatus { get; set; }
        /// <summary>
        /// Values are single bits combined with bitwise OR; the oStatus getter produces only IO,
        /// HRIMAX, HRIMIN, HRISRF, StopCycle and RejectPart.
        /// </summary>
        public enum Status : int
        {
            None = 0x0,

            IO = 0x0001,      // bit 0;       1
            HRIMAX = 0x0002,  // bit 1;       2
            HRIMIN = 0x0004,  // bit 2;       4
            HRISRF = 0x0008,  // bit 3;       8
            RESERVEBIT4 = 0x0010,         // bit 4;       16
            ORDER = 0x0020,               // bit 5;       32
            StopCycle = 0x0040,           // bit 6;       64
            RejectPart = 0x0080,          // bit 7;       128
            Reset = 0x0100,               // bit 8;       256
            NOK = 0x0200                  // bit 9;       512
        }
    }
    /// <summary>
    /// Declares a subset of the result members; here oStatus is ushort, while
    /// HoningReactiveStruktur uses int and does not declare this interface.
    /// </summary>
    public interface IHoningReactiveStruktur
    {        
        double iMaxVal { get; set; }
  
        double iMinVal { get; set; }
   
        double iSurfaceVal { get; set; }
    
        ushort iConfig { get; set; }

        double oHriAvgVal { get; set; }
    
        double oHriAvgPercent { get; set; }
  
        ushort oStatus { get; set; }
    
        string oExtStatus { get; set; }
    }
}
