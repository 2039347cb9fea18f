/*
 * Runs AdaptivHonClient and HoningReactiveIndexClient over TCP against a Station started from the
 * test's base directory, using the port that Start returns. Client events are pushed into
 * BlockingCollections, and tests take from them with timeouts, so events arrive in order and a
 * missing one fails the test instead of hanging. A measurement is started only after the
 * AHSEMPFANGEN status. Each test gets its own station, stopped in Dispose.
 */
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Xunit;

namespace AdaptivHonen.Tests
{
    /// <summary>
    /// The real clients and AsyncClient against the station stand-in, started in-process on a free
    /// loopback port with the curve files shipped beside it.
    /// </summary>
    public class StationTests : IDisposable
    {
        private readonly Station.Station station;
        private readonly int port;
        private readonly Texte texte = new Texte();
        /// <summary>
        /// Shared by every client a test creates. Warte skips statuses that do not match, while
        /// Naechstes takes the next status whatever it is.
        /// </summary>
        private readonly BlockingCollection<string> status = new BlockingCollection<string>();

        public StationTests()
        {
            station = new Station.Station(0, AppContext.BaseDirectory);
            port = station.Start();
        }

        public void Dispose()
        {
            station.Stop();
        }

        /// <summary>
        /// Each client gets the station's port and feeds its Status event into status. Results are
        /// only collected when a collection is passed in.
        /// </summary>
        private AdaptivHonClient Client(BlockingCollection<Tuple<bool, IAdaptivHonStruktur, string>> ergebnisse = null)
        {
            AdaptivHonClient client = new AdaptivHonClient { PORT = port };
            client.Status += text => status.Add(text);
            if (ergebnisse != null)
                client.Ergebnis += (success, ahs, addedinfo) => ergebnisse.Add(Tuple.Create(success, ahs, addedinfo));
            return client;
        }

        /// <summary>
        /// Waits for a status that starts with the given text and returns it.
        /// </summary>
        private string Warte(string anfang)
        {
            // Statuses that do not match are discarded for good. The 20 s timeout applies to each
            // status, not to the whole wait.
            string text;
            do
                Assert.True(status.TryTake(out text, 20000), "no status " + anfang);
            while (!text.StartsWith(anfang));
            return text;
        }

        private static T Naechstes<T>(BlockingCollection<T> sammlung)
        {
            // Waits up to 60 s per item, three times as long as Warte.
            Assert.True(sammlung.TryTake(out T wert, 60000));
            return wert;
        }

        private Tuple<bool, IAdaptivHonStruktur, string> Messen(AdaptivHonClient client, BlockingCollection<Tuple<bool, IAdaptivHonStruktur, string>> ergebnisse, AdaptivHonStruktur job)
        {
            // Setting AHS sends the job. StarteMessung is called only once the station confirms
            // receipt, and then the next result is returned.
            client.AHS = job;
            Warte("AHSEMPFANGEN");
            client.StarteMessung();
            return Naechstes(ergebnisse);
        }

        [Fact]
        public void Connect_VersionHandshake()
        {
            AdaptivHonClient client = Client();

            // Connect must return true, and VERBUNDEN followed by VERSIONOK must be the first two
            // statuses.
            Assert.True(client.Connect());

            Assert.Equal("VERBUNDEN", Naechstes(status));
            Assert.Equal("VERSIONOK", Naechstes(status));
            Assert.Equal(texte.StatusVersionOK, client.GetTextFromStatus("VERSIONOK"));
            client.Trennen();
        }

        [Fact]
        public void Auftrag_SentWhenConnected_OnlyKeptWhenOffline()
        {
            AdaptivHonClient client = Client();
            AdaptivHonStruktur job = Probe.Auftrag(0);

            // Before Connect, assigning AHS keeps the job on the client and reports
            // ClientNichtVerbunden. After Connect, the same assignment reaches the station.
            client.AHS = job;
            Assert.Equal(texte.ClientNichtVerbunden, Naechstes(status));
            Assert.Same(job, client.AHS);

            client.Connect();
            client.AHS = job;
            Warte("AHSEMPFANGEN");
            client.Trennen();
        }

        [Fact]
        public void Kalibrierung_ResultRoundedOrRejected()
        {
            BlockingCollection<Tuple<bool, IAdaptivHonStruktur, string>> ergebnisse = new BlockingCollection<Tuple<bool, IAdaptivHonStruktur, string>>();
            AdaptivHonClient client = Client(ergebnisse);
            client.Connect();

            Tuple<bool, IAdaptivHonStruktur, string> ergebnis = Messen(client, ergebnisse, Probe.Auftrag(0));
            IAKalibrierrad k = ergebnis.Item2.ausgabedaten.aKalibrierrad;
            Assert.True(ergebnis.Item1);
            Assert.Equal(texte.ErfolgKalibrieren, ergebnis.Item3);
            // Kalibriermass is compared exactly. Shift and runout must already be rounded to four
            // decimals, since rounding them again must not change them.
            Assert.Equal(106.7543, k.Kalibriermass);
            Assert.Equal(Math.Round(k.Profilverschiebung, 4), k.Profilverschiebung);
            Assert.Equal(Math.Round(k.Rundlauf, 4), k.Rundlauf);

            // A calibration gear without teeth gives no centre distance.
            AdaptivHonStruktur ohneZaehne = Probe.Auftrag(0);
            // With zero teeth the run fails with FehlerKalibrieren and Kalibriermass is NaN. This
            // second run uses the same connection as the first.
            ohneZaehne.eingabedaten.eKalibrierrad.Zaehnezahl = 0;
            ergebnis = Messen(client, ergebnisse, ohneZaehne);
            Assert.False(ergebnis.Item1);
            Assert.Equal(texte.FehlerKalibrieren, ergebnis.Item3);
            Assert.True(double.IsNaN(ergebnis.Item2.ausgabedaten.aKalibrierrad.Kalibriermass));
            client.Trennen();
        }

        [Fact]
        public void Kalibrierung_OneErgebnisWhenHandlerSendsNextJob()
        {
            BlockingCollection<Tuple<bool, IAdaptivHonStruktur, string>> ergebnisse = new BlockingCollection<Tuple<bool, IAdaptivHonStruktur, string>>();
            AdaptivHonClient client = Client(ergebnisse);
            // Handlers run in the order they were subscribed, so the collecting handler runs first
            // and then this one sends Auftrag(1) from inside the event.
            client.Ergebnis += (success, ahs, addedinfo) => client.AHS = Probe.Auftrag(1);
            client.Connect();

            Assert.True(Messen(client, ergebnisse, Probe.Auftrag(0)).Item1);
            // The next job's receipt arrives after any Ergebnis that the same reply raised.
            Warte("AHSEMPFANGEN");
            // No second result may appear: sending a job from the handler must not raise Ergebnis
            // again for the same reply.
            Assert.Empty(ergebnisse);
            client.Trennen();
        }

        [Fact]
        public void Fehlercodes_MappedToTexts()
        {
            AdaptivHonClient client = Client();
            client.Connect();

            // A measuring job sent without a prior calibration is answered with
            // FehlerNichtKalibriert.
            client.AHS = Probe.Auftrag(1);
            client.StarteMessung();
            Assert.Equal(texte.FehlerNichtKalibriert, Warte(texte.FehlerNichtKalibriert));

            // Sends a raw VERSION message with an older number through asynclient. The reply names
            // both versions after the text and a CRLF.
            client.asynclient.Send("VERSION=0.0.1");
            Assert.Equal(texte.FehlerVersionskonflikt + "\r\n Client 0.0.1, Station 1.0.0", Warte(texte.FehlerVersionskonflikt));
            client.Trennen();

            station.Stop();
            // After Stop, Connect must return false and report FehlerKeineVerbindung followed by
            // CRLF.
            Assert.False(client.Connect());
            Warte(texte.FehlerKeineVerbindung + "\r\n");
        }

        [Fact]
        public void HoningReactiveIndexClient_HriValuesAndStructures()
        {
            // The station's dot decimals on a machine whose decimal separator is a comma; the
            // culture flows to the receive thread and ends with this test.
            CultureInfo komma = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            komma.NumberFormat.NumberDecimalSeparator = ",";
            komma.NumberFormat.NumberGroupSeparator = ".";
            CultureInfo.CurrentCulture = komma;
            HoningReactiveIndexClient client = new HoningReactiveIndexClient { PORT = port };
            BlockingCollection<MesswertEventArgs> werte = new BlockingCollection<MesswertEventArgs>();
            BlockingCollection<ErgebnisEventArgs> ergebnisse = new BlockingCollection<ErgebnisEventArgs>();
            client.Status += text => status.Add(text);
            client.HRIUpdate += (sender, e) => werte.Add(e);
            client.Ergebnis += (sender, e) => ergebnisse.Add(e);
            client.Connect();
            Warte("VERSIONOK");

            // Version 1 structure: the five HRI updates arrive before the result, whose Data is
            // the very object the client holds. The average 13.14 is 65.7 / 5, and the minimum is
            // 12.5.
            client.HRS = new HoningReactiveStruktur();
            Warte("AHSEMPFANGEN");
            client.StarteMessung();
            Assert.Equal(new[] { 12.5, 13.1, 12.8, 14.0, 13.3 }, Enumerable.Range(0, 5).Select(i => Naechstes(werte).HRI));
            ErgebnisEventArgs v1 = Naechstes(ergebnisse);
            Assert.Equal(1, v1.hrs.Maschinenstatus);
            Assert.Same(client.HRS, v1.hrs.Data);
            Assert.Equal(13.14, v1.hrs.Data.oHriAvgVal, 9);
            Assert.Equal(12.5, v1.hrs.Data.oHriMinVal);

            // Version 2: the sent Bezeichnung and Maschinenstatus come back in the result, and the
            // left-side data carry a maximum of 14.0.
            HoningReactiveStrukturV2 gesendet = new HoningReactiveStrukturV2 { Bezeichnung = "links", Maschinenstatus = 2 };
            client.HRS2 = gesendet;
            Warte("AHSEMPFANGEN");
            client.StarteMessung();
            ErgebnisEventArgs v2 = Naechstes(ergebnisse);
            Assert.Equal("links", v2.hrs.Bezeichnung);
            Assert.Equal(2, v2.hrs.Maschinenstatus);
            Assert.Equal(14.0, v2.hrs.DataLeft.oHriMaxVal);
            client.Trennen();
        }

        [Fact]
        public void HoningReactiveIndexClient_HriJson()
        {
            // A plain listener on a free loopback port answers instead of the station, so the test
            // controls the exact bytes sent. No version handshake is sent at all.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            HoningReactiveIndexClient client = new HoningReactiveIndexClient { PORT = ((IPEndPoint)listener.LocalEndpoint).Port };
            BlockingCollection<MesswertEventArgs> werte = new BlockingCollection<MesswertEventArgs>();
            client.HRIUpdate += (sender, e) => werte.Add(e);
            client.Connect();
            using (TcpClient peer = listener.AcceptTcpClient())
            {
                // One message: the HRIJSON= prefix, a JSON object and a terminating NUL byte. HRI
                // and HRImax must come out in the event args.
                byte[] daten = Encoding.UTF8.GetBytes("HRIJSON={\"HRI\":12.5,\"HRImax\":20}\0");
                peer.GetStream().Write(daten, 0, daten.Length);

                MesswertEventArgs wert = Naechstes(werte);
                Assert.Equal(12.5, wert.HRI);
                Assert.Equal(20, wert.HRImax);
            }
            // The peer connection is already closed by the using block before Trennen runs.
            client.Trennen();
            listener.Stop();
        }
    }
}
