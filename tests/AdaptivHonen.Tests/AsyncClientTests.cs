/*
 * Exercises the NUL-framed AsyncClient against a plain TcpListener on loopback that plays the
 * station. One test splits a multi-line UTF-8 message across two writes and checks that it arrives
 * whole and in order, and that Send appends the terminator. The other checks that connecting to a
 * closed port raises FehlerKeineVerbindung and leaves Connected false.
 */
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using AsyncSock;
using Xunit;

namespace AdaptivHonen.Tests
{
    public class AsyncClientTests
    {
        [Fact]
        public void MultiLineMessageArrivesWhole()
        {
            // Port 0 lets the system pick a free port, which is then read back from LocalEndpoint
            // for the client.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            BlockingCollection<string> empfangen = new BlockingCollection<string>();
            AsyncClient client = new AsyncClient { IPAdress = "127.0.0.1", Port = ((IPEndPoint)listener.LocalEndpoint).Port };
            client.NeueDaten += text => empfangen.Add(text);

            // Connect is synchronous, so the connection is already queued in the listener's
            // backlog when AcceptTcpClient runs on this same thread.
            client.Connect();
            using (TcpClient station = listener.AcceptTcpClient())
            {
                // The string holds two frames, each ended by a NUL byte; the ä takes two bytes in
                // UTF-8, so the check also covers multi-byte text.
                byte[] daten = Encoding.UTF8.GetBytes("<?xml version=\"1.0\"?>\r\n<a>\r\n  <b>ä</b>\r\n</a>\0STOPP\0");
                // Sent in two pieces that split the first message.
                station.GetStream().Write(daten, 0, 10);
                // The pause lets the client read the first 10 bytes ("<?xml vers") on their own,
                // so the frame really is split across two reads.
                Thread.Sleep(50);
                station.GetStream().Write(daten, 10, daten.Length - 10);

                // Messages are raised on the client's background thread, so the test waits for
                // each one with a 5000 ms timeout rather than reading the collection at once.
                Assert.True(empfangen.TryTake(out string erste, 5000));
                Assert.Equal("<?xml version=\"1.0\"?>\r\n<a>\r\n  <b>ä</b>\r\n</a>", erste);
                Assert.True(empfangen.TryTake(out string zweite, 5000));
                Assert.Equal("STOPP", zweite);

                client.Send("MESSEN_START");
                byte[] puffer = new byte[64];
                int n = station.GetStream().Read(puffer, 0, puffer.Length);
                // A single Read of the 13 bytes is expected to return the text and its NUL
                // terminator together.
                Assert.Equal("MESSEN_START\0", Encoding.UTF8.GetString(puffer, 0, n));
            }
            client.Disconnect();
            listener.Stop();
        }

        [Fact]
        public void ConnectToClosedPortRaisesFehlerKeineVerbindung()
        {
            // Starting and then stopping a listener yields a port number that nothing is listening
            // on any more.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string fehler = null;
            AsyncClient client = new AsyncClient { IPAdress = "127.0.0.1", Port = port };
            client.Fehler += text => fehler = text;

            client.Connect();

            // Connect catches the failure and raises Fehler on the calling thread, so fehler is
            // already set when these asserts run.
            Assert.False(client.Connected);
            Assert.StartsWith("FehlerKeineVerbindung", fehler);
        }
    }
}
