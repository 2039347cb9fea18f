// Stand-in for the measuring station (the program behind ports 58000 and 58002 and its sensors),
// which is a device and is not rebuilt here. It answers the clients with the keywords they handle,
// takes the "measured" curve from text files and evaluates it with the library's own
// AdaptivHonFunktionen. Messages use AsyncSock's framing: UTF-8 text ended by a NUL byte.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using AdaptivHonen;
using AdaptivHonen.Classes;

namespace Station
{
    public class Station
    {
        private readonly string ordner;
        private readonly TcpListener listener;
        private readonly AdaptivHonFunktionen funktionen = new AdaptivHonFunktionen();
        private readonly string version;
        private TcpClient verbindung;
        private object auftrag;

        public Station(int port, string ordner)
        {
            this.ordner = ordner;
            listener = new TcpListener(IPAddress.Loopback, port);
            funktionen.Fehler += text => Console.WriteLine("Auswertung: " + text);
            Version v = typeof(AdaptivHonClient).Assembly.GetName().Version;
            version = v.Major == 7 ? "7.2.2" : v.Major + "." + v.Minor + "." + v.Build;
        }

        /// <summary>
        /// Starts listening and returns the port; connections are served one at a time in the
        /// background.
        /// </summary>
        public int Start()
        {
            listener.Start();
            new Thread(Annehmen) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public void Stop()
        {
            listener.Stop();
            verbindung?.Close();
        }

        private void Annehmen()
        {
            try
            {
                while (true)
                {
                    using (verbindung = listener.AcceptTcpClient())
                    {
                        try
                        {
                            Bedienen(verbindung.GetStream());
                        }
                        catch (IOException)
                        {
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The listener was stopped.
            }
        }

        private void Bedienen(NetworkStream stream)
        {
            List<byte> nachricht = new List<byte>();
            int b;
            while ((b = stream.ReadByte()) >= 0)
            {
                if (b != 0)
                {
                    nachricht.Add((byte)b);
                    continue;
                }
                string text = Encoding.UTF8.GetString(nachricht.ToArray());
                nachricht.Clear();
                Console.WriteLine("<- " + text);
                if (text == "REBOOT" || text == "CLOSE")
                    return;
                Antworten(stream, text);
            }
        }

        private static void Senden(NetworkStream stream, string text)
        {
            byte[] daten = Encoding.UTF8.GetBytes(text + "\0");
            stream.Write(daten, 0, daten.Length);
        }

        private void Antworten(NetworkStream stream, string text)
        {
            if (text.StartsWith("VERSION="))
            {
                string client = text.Substring("VERSION=".Length);
                Senden(stream, client == version ? "VERSIONOK" : "VERSIONSKONFLIKT Client " + client + ", Station " + version);
            }
            else if (text.StartsWith("<?xml"))
            {
                try
                {
                    if (text.Contains("<HoningReactiveStrukturV2"))
                        auftrag = HoningReactiveStrukturFunktionen.deserialisierenV2(text);
                    else if (text.Contains("<HoningReactiveStruktur"))
                        auftrag = HoningReactiveStrukturFunktionen.deserialisieren(text);
                    else
                        auftrag = AdaptivHonStrukturFunktionen.deserialisieren(text);
                    Senden(stream, "AHSEMPFANGEN");
                }
                catch (Exception)
                {
                    Senden(stream, "FehlerEmpfangAHS");
                }
            }
            else if (text == "MESSEN_START")
            {
                if (auftrag == null)
                    Senden(stream, "FehlerKeineVerzahnungsdaten");
                else if (auftrag is AdaptivHonStruktur ahs)
                    Messen(stream, ahs);
                else
                    MessenHri(stream);
            }
            else if (text == "MESSEN_STOP")
            {
                Senden(stream, "STOPP");
            }
        }

        private void Messen(NetworkStream stream, AdaptivHonStruktur ahs)
        {
            Senden(stream, "MESSE");
            int messart = ahs.eingabedaten.eAllgemein.Messart;
            funktionen.Struktur_Austausch = ahs;
            if (messart >= 1 && !funktionen.Kalibrierrad)
            {
                Senden(stream, "FehlerNichtKalibriert");
                return;
            }
            try
            {
                List<gimbal_head_point> kurve = new List<gimbal_head_point>();
                foreach (string zeile in File.ReadAllLines(Path.Combine(ordner, "messart" + messart + ".txt")))
                {
                    if (zeile.Trim() == "M")
                        kurve.Add(new gimbal_head_point(987654321, 0));
                    else if (zeile.Trim() != "")
                        kurve.Add(new gimbal_head_point(kurve.Count, double.Parse(zeile, CultureInfo.InvariantCulture)));
                }
                funktionen.SetMesskurve(kurve);
                funktionen.Auswerten(messart, 0);
            }
            catch (Exception ex)
            {
                Senden(stream, "FehlerAuswertung " + ex.Message);
                return;
            }
            Senden(stream, "STOPP");
            Senden(stream, AdaptivHonStrukturFunktionen.serialisieren((AdaptivHonStruktur)funktionen.Struktur_Austausch));
        }

        private void MessenHri(NetworkStream stream)
        {
            Senden(stream, "MESSE");
            List<double> werte = File.ReadAllLines(Path.Combine(ordner, "hri.txt")).Where(zeile => zeile.Trim() != "").Select(zeile => double.Parse(zeile, CultureInfo.InvariantCulture)).ToList();
            foreach (double wert in werte)
                Senden(stream, "HRI=" + wert.ToString(CultureInfo.InvariantCulture));
            HoningReactiveStrukturV2 v2 = auftrag as HoningReactiveStrukturV2;
            HoningReactiveStruktur hrs = v2 != null ? v2.Data : (HoningReactiveStruktur)auftrag;
            hrs.oHriAvgVal = werte.Average();
            hrs.oHriMaxVal = werte.Max();
            hrs.oHriMinVal = werte.Min();
            // The received job keeps the status it was sent with; the result gets the library's own rule.
            hrs.oStatus = new HoningReactiveStruktur { iMaxVal = hrs.iMaxVal, iMinVal = hrs.iMinVal, iSurfaceVal = hrs.iSurfaceVal, iConfig = hrs.iConfig, oHriAvgVal = hrs.oHriAvgVal, oHriMaxVal = hrs.oHriMaxVal, oHriMinVal = hrs.oHriMinVal, oHriSurfaceVal = hrs.oHriSurfaceVal }.oStatus;
            Senden(stream, v2 != null ? HoningReactiveStrukturFunktionen.serialisierenV2(v2) : HoningReactiveStrukturFunktionen.serialisieren(hrs));
        }
    }
}
