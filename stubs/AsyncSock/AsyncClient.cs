// Replacement for the station vendor's AsyncSock transport library, which is not available here.
// It is a plain TCP client: each message is UTF-8 text ended by a NUL byte, so a multi-line XML
// message arrives as one NeueDaten. Errors start with the codes the clients map, followed by the
// detail text.
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace AsyncSock
{
    public delegate void TextEventArgs(string text);

    public class AsyncClient
    {
        private TcpClient tcp;
        private NetworkStream stream;

        public event TextEventArgs NeueDaten;
        public event TextEventArgs Fehler;

        public string IPAdress { get; set; } = "127.0.0.1";
        public int Port { get; set; }
        public bool Connected { get { return tcp != null && tcp.Connected; } }

        /// <summary>
        /// Connects synchronously, so Connected is known when the call returns; received messages
        /// are then raised from a background thread.
        /// </summary>
        public void Connect()
        {
            try
            {
                tcp = new TcpClient();
                tcp.Connect(IPAdress, Port);
                stream = tcp.GetStream();
                new Thread(Empfangen) { IsBackground = true }.Start(stream);
            }
            catch (Exception ex)
            {
                tcp = null;
                Fehler?.Invoke("FehlerKeineVerbindung " + ex.Message);
            }
        }

        public void Send(string text)
        {
            try
            {
                byte[] daten = Encoding.UTF8.GetBytes(text + "\0");
                stream.Write(daten, 0, daten.Length);
            }
            catch (Exception ex)
            {
                Fehler?.Invoke("FehlerDatenversand " + ex.Message);
            }
        }

        public void Disconnect()
        {
            stream = null;
            tcp?.Close();
            tcp = null;
        }

        private void Empfangen(object s)
        {
            NetworkStream netz = (NetworkStream)s;
            List<byte> nachricht = new List<byte>();
            byte[] puffer = new byte[8192];
            try
            {
                int n;
                while ((n = netz.Read(puffer, 0, puffer.Length)) > 0)
                {
                    for (int i = 0; i < n; i++)
                    {
                        if (puffer[i] != 0)
                        {
                            nachricht.Add(puffer[i]);
                            continue;
                        }
                        NeueDaten?.Invoke(Encoding.UTF8.GetString(nachricht.ToArray()));
                        nachricht.Clear();
                    }
                }
                // A stream that is no longer the current one was closed by Disconnect.
                if (netz == stream)
                {
                    tcp?.Close();
                    Fehler?.Invoke("FehlerVerbindungVerloren Gegenstelle hat die Verbindung geschlossen");
                }
            }
            catch (Exception ex)
            {
                if (netz == stream)
                    Fehler?.Invoke("FehlerDatenempfang " + ex.Message);
            }
        }
    }
}
