// Stand-in for the discovery answer of the panel's LAN board (the SI search of IxraVex.frmScanSmartLan, opened by
// the settings dialog's discovery button): the board listens on UDP 1460 for the "FIND" broadcast and answers the
// sender on UDP 5001 with its reply, more than 25 bytes whose bytes 23-24 are the board's TCP port (high byte
// first), the rest left zero. The reply leaves from 127.0.0.1, the address the panel stand-in listens on, which the
// scanner lists as the board's address, half a second after the query: the scanner opens port 5001 only once its
// query is sent, and the search lasts two seconds.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Stubs
{
    public class ScopertaSchedaLan
    {
        public const int PORTA_RICERCA = 1460;
        public const int PORTA_RISPOSTA = 5001;

        private readonly int portaScheda;
        private UdpClient ascolto;

        /// <summary>portaScheda: la porta TCP della scheda (quella della centrale) che la risposta riporta.</summary>
        public ScopertaSchedaLan(int portaScheda)
        {
            this.portaScheda = portaScheda;
        }

        public void Avvia()
        {
            // Il programma apre anch'esso la porta 1460 per mandare la ricerca: sulla stessa macchina la condividono.
            ascolto = new UdpClient();
            ascolto.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            ascolto.Client.Bind(new IPEndPoint(IPAddress.Any, PORTA_RICERCA));
            Thread t = new Thread(Rispondi);
            t.IsBackground = true;
            t.Start();
        }

        public void Ferma()
        {
            ascolto.Close();
        }

        private void Rispondi()
        {
            byte[] risposta = new byte[26];
            risposta[23] = (byte)(portaScheda >> 8);
            risposta[24] = (byte)portaScheda;
            try
            {
                while (true)
                {
                    IPEndPoint mittente = null;
                    byte[] ricerca = ascolto.Receive(ref mittente);
                    if (Encoding.ASCII.GetString(ricerca) != "FIND")
                        continue;
                    Thread.Sleep(500);
                    using (UdpClient u = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                        u.Send(risposta, risposta.Length, new IPEndPoint(mittente.Address, PORTA_RISPOSTA));
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }
    }
}
