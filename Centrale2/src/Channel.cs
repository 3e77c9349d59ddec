using System;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// Canale di comunicazione con la centrale, su porta seriale o TCP, comune a Centrale2 (famiglia 0),
/// Centrale3 (famiglia 1), Centrale4 (famiglia 2). Trama e comandi: Channel.Protocollo.cs.
/// I dati oltre lenFrame byte viaggiano in più trame; tra una trama e l'altra e durante l'attesa della
/// risposta si solleva RefreshEvent.
/// </summary>
internal partial class Channel
{
    public event RefreshEventHandler RefreshEvent;

    private SerialPort porta;
    private byte famiglia;
    private ToolStripProgressBar progress_bar;
    private TcpClient client;
    private Stream flusso;
    private int maxTent = 1;
    private byte lenFrame = 64;
    /// <summary>Attesa della risposta (ms) per i comandi che non ricevono un timeout dal chiamante.</summary>
    private const int TIMEOUT_COMANDI = 5000;

    public Channel(SerialPort porta, int famiglia)
    {
        this.porta = porta;
        this.famiglia = (byte)famiglia;
    }

    public Channel(SerialPort porta, int famiglia, globaldef.globaldatatype datiglob)
        : this(porta, famiglia)
    {
    }

    /// <summary>
    /// tipo 0 apre la porta seriale portaOIp, altrimenti una connessione TCP a portaOIp ("host" o "host:porta").
    /// Ritorna 0, oppure -1 se l'apertura fallisce.
    /// </summary>
    public int open(int tipo, string portaOIp, int maxTent, byte lenFrame)
    {
        this.maxTent = maxTent > 0 ? maxTent : 1;
        this.lenFrame = lenFrame > 0 ? lenFrame : (byte)64;
        try
        {
            if (tipo == 0)
            {
                if (porta.IsOpen)
                    porta.Close();
                porta.PortName = portaOIp;
                porta.Open();
                flusso = porta.BaseStream;
            }
            else
            {
                string host = portaOIp;
                int numPorta = Channel_protocollo.PORTA_TCP;
                int i = portaOIp.LastIndexOf(':');
                if (i > 0)
                {
                    host = portaOIp.Substring(0, i);
                    numPorta = int.Parse(portaOIp.Substring(i + 1));
                }
                client = new TcpClient();
                client.Connect(host, numPorta);
                client.NoDelay = true;
                flusso = client.GetStream();
            }
            return 0;
        }
        catch
        {
            close();
            return -1;
        }
    }

    public void close()
    {
        try
        {
            if (client != null)
                client.Close();
            else if (porta != null && porta.IsOpen)
                porta.Close();
        }
        catch
        {
        }
        client = null;
        flusso = null;
    }

    public int read(ref byte[] buf, ref int len, uint addr, byte panel, int timeout, int delay)
    {
        return read(ref buf, ref len, addr, panel, timeout, delay, 0);
    }

    /// <summary>
    /// Legge len byte della memoria del pannello da addr in buf. tentativi 0 usa i tentativi di open.
    /// Ritorna i byte letti (anche in len) o un Channel_codes negato.
    /// </summary>
    public int read(ref byte[] buf, ref int len, uint addr, byte panel, int timeout, int delay, int tentativi)
    {
        int fatti = 0;
        while (fatti < len)
        {
            int n = Math.Min(lenFrame, len - fatti);
            byte[] dati = new byte[] { (byte)(n >> 8), (byte)n };
            byte[] risposta = null;
            int esito = Transazione(Channel_protocollo.CMD_LEGGI, panel, (uint)(addr + fatti), dati, dati.Length, timeout, delay, tentativi, ref risposta);
            if (esito != (int)Channel_codes.COMM_OK)
                return -esito;
            if (risposta.Length != n)
                return -(int)Channel_codes.ERR_TRAMA;
            Array.Copy(risposta, 0, buf, fatti, n);
            fatti += n;
            Avanza(n);
        }
        len = fatti;
        return fatti;
    }

    public int write(ref byte[] buf, ref int len, uint addr, byte panel, int timeout, int delay)
    {
        return write(ref buf, ref len, addr, panel, timeout, delay, 0);
    }

    /// <summary>
    /// Scrive len byte di buf nella memoria del pannello da addr. Ritorna i byte scritti o un Channel_codes negato.
    /// </summary>
    public int write(ref byte[] buf, ref int len, uint addr, byte panel, int timeout, int delay, int tentativi)
    {
        int fatti = 0;
        while (fatti < len)
        {
            int n = Math.Min(lenFrame, len - fatti);
            byte[] dati = new byte[n];
            Array.Copy(buf, fatti, dati, 0, n);
            byte[] risposta = null;
            int esito = Transazione(Channel_protocollo.CMD_SCRIVI, panel, (uint)(addr + fatti), dati, n, timeout, delay, tentativi, ref risposta);
            if (esito != (int)Channel_codes.COMM_OK)
                return -esito;
            fatti += n;
            Avanza(n);
        }
        len = fatti;
        return fatti;
    }

    /// <summary>Prende il token della centrale con il codice di accesso del pannello; ritorna un Channel_codes.</summary>
    public int __blocco_token(byte panel)
    {
        byte[] codice = new byte[0];
        CodiceAccesso(panel, ref codice);
        return Comando(Channel_protocollo.CMD_BLOCCO_TOKEN, panel, codice);
    }

    public int __blocco_token_noCode(byte panel)
    {
        return Comando(Channel_protocollo.CMD_BLOCCO_TOKEN_NOCODE, panel, new byte[0]);
    }

    public int __sblocco_token(byte panel)
    {
        return Comando(Channel_protocollo.CMD_SBLOCCO_TOKEN, panel, new byte[0]);
    }

    /// <summary>Porta il pannello in programmazione; ritorna un Channel_codes.</summary>
    public int go_prog(byte panel)
    {
        return Comando(Channel_protocollo.CMD_GO_PROG, panel, new byte[0]);
    }

    /// <summary>Chiude la lettura/scrittura: esce dalla programmazione e, se sblocca, rilascia il token. 0 se riuscito.</summary>
    public int finish_com_rw(byte panel, int mode, bool sblocca)
    {
        return Comando(Channel_protocollo.CMD_FINE_PROG, panel, new byte[] { (byte)mode, (byte)(sblocca ? 1 : 0) });
    }

    /// <summary>Assegna al pannello panel l'indirizzo di rete indirizzo. 0 se riuscito.</summary>
    public int set_net_address(byte indirizzo, byte panel)
    {
        return Comando(Channel_protocollo.CMD_SET_NET_ADDRESS, panel, new byte[] { indirizzo });
    }

    /// <summary>
    /// Chiede al pannello gli indici del logger compresi tra le date dt1 e dt2 (primo e ultimo, 2 byte
    /// big-endian ciascuno, 65535 se nessuno). Ritorna i byte ricevuti in buf o un Channel_codes negato.
    /// </summary>
    public int __logger_request(ref byte[] buf, byte panel, uint dt1, uint dt2)
    {
        byte[] dati = new byte[] { (byte)(dt1 >> 24), (byte)(dt1 >> 16), (byte)(dt1 >> 8), (byte)dt1,
                                   (byte)(dt2 >> 24), (byte)(dt2 >> 16), (byte)(dt2 >> 8), (byte)dt2 };
        return Risposta(Channel_protocollo.CMD_LOGGER_REQUEST, panel, dati, ref buf, TIMEOUT_COMANDI, 0);
    }

    /// <summary>
    /// Esegue un comando (Byte0 comando, Byte1 indirizzo del pannello, gli altri parametri). La risposta
    /// (byte 2 = 0 se eseguito) va in buf; ritorna i byte ricevuti o un Channel_codes negato.
    /// </summary>
    public int EseguiComando(ref byte[] buf, byte Byte0, byte Byte1, byte Byte2, byte Byte3, byte Byte4, int timeout, int delay)
    {
        return Risposta(Channel_protocollo.CMD_COMANDO, Byte1, new byte[] { Byte0, Byte1, Byte2, Byte3, Byte4 }, ref buf, timeout, delay);
    }

    public int EseguiComandoLetturaInfo(ref byte[] buf, byte Byte0, byte Byte1, byte Byte2, byte Byte3, byte Byte4, int timeout, int delay)
    {
        return Risposta(Channel_protocollo.CMD_COMANDO_INFO, Byte1, new byte[] { Byte0, Byte1, Byte2, Byte3, Byte4 }, ref buf, timeout, delay);
    }

    /// <summary>Invia il comando cmd con valore val al destinatario dest; ritorna i byte di risposta o un Channel_codes negato.</summary>
    public int __inviaComando(byte cmd, byte dest, byte val)
    {
        byte[] buf = new byte[0];
        return Risposta(Channel_protocollo.CMD_INVIA_COMANDO, dest, new byte[] { cmd, val }, ref buf, TIMEOUT_COMANDI, 0);
    }

    private int Comando(byte comando, byte panel, byte[] dati)
    {
        byte[] risposta = null;
        int esito = Transazione(comando, panel, 0, dati, dati.Length, TIMEOUT_COMANDI, 0, 0, ref risposta);
        if (esito == (int)Channel_codes.ERR_TIMEOUT || esito == (int)Channel_codes.ERR_TRAMA)
            return (int)Channel_codes.ERR_GENERALE_GENERICO;
        return esito;
    }

    private int Risposta(byte comando, byte panel, byte[] dati, ref byte[] buf, int timeout, int delay)
    {
        byte[] risposta = null;
        int esito = Transazione(comando, panel, 0, dati, dati.Length, timeout, delay, 0, ref risposta);
        if (esito != (int)Channel_codes.COMM_OK)
            return -esito;
        int n = Math.Min(risposta.Length, buf.Length);
        Array.Copy(risposta, 0, buf, 0, n);
        return n;
    }

    /// <summary>
    /// Invia una trama e attende la risposta, ritentando dopo delay ms fino a tentativi volte (0 = maxTent di open).
    /// Ritorna l'esito della centrale (Channel_codes) e i suoi dati in risposta.
    /// </summary>
    private int Transazione(byte comando, byte panel, uint addr, byte[] dati, int len, int timeout, int delay, int tentativi, ref byte[] risposta)
    {
        if (flusso == null)
            return (int)Channel_codes.ERR_GENERALE_GENERICO;
        byte[] trama = Channel_protocollo.Componi(famiglia, comando, panel, addr, dati, 0, len);
        int prove = tentativi > 0 ? tentativi : maxTent;
        int esito = (int)Channel_codes.ERR_TIMEOUT;
        for (int prova = 0; prova < prove; prova++)
        {
            if (prova > 0 && delay > 0)
                Thread.Sleep(delay);
            try
            {
                Svuota();
                flusso.Write(trama, 0, trama.Length);
                flusso.Flush();
                esito = Ricevi(comando, timeout, ref risposta);
            }
            catch (IOException)
            {
                esito = (int)Channel_codes.ERR_GENERALE_GENERICO;
            }
            catch (InvalidOperationException)
            {
                esito = (int)Channel_codes.ERR_GENERALE_GENERICO;
            }
            if (esito != (int)Channel_codes.ERR_TIMEOUT && esito != (int)Channel_codes.ERR_TRAMA)
                return esito;
        }
        return esito;
    }

    private int Ricevi(byte comando, int timeout, ref byte[] risposta)
    {
        // TimeOut arriva dalle impostazioni in secondi (5..60 nella finestra delle impostazioni) o in
        // millisecondi (2000 nella prova di connessione): fino a 60 sono secondi, 0 è senza limite.
        int ms = timeout <= 60 ? timeout * 1000 : timeout;
        DateTime inizio = DateTime.Now;
        byte[] testa = new byte[Channel_protocollo.LEN_TESTA];
        if (!RiceviByte(testa, 0, testa.Length, inizio, ms))
            return (int)Channel_codes.ERR_TIMEOUT;
        if (testa[0] != Channel_protocollo.STX || testa[1] != famiglia || testa[2] != comando)
            return (int)Channel_codes.ERR_TRAMA;
        int n = Channel_protocollo.Lunghezza(testa);
        byte[] resto = new byte[n + 1];
        if (!RiceviByte(resto, 0, resto.Length, inizio, ms))
            return (int)Channel_codes.ERR_TIMEOUT;
        byte somma = (byte)(Channel_protocollo.Somma(testa, 1, testa.Length) + Channel_protocollo.Somma(resto, 0, n));
        if (somma != resto[n])
            return (int)Channel_codes.ERR_TRAMA;
        risposta = new byte[n];
        Array.Copy(resto, 0, risposta, 0, n);
        return testa[3];
    }

    private bool RiceviByte(byte[] buf, int da, int quanti, DateTime inizio, int ms)
    {
        while (quanti > 0)
        {
            if (Disponibili() > 0)
            {
                int letti = flusso.Read(buf, da, quanti);
                if (letti <= 0)
                    return false;
                da += letti;
                quanti -= letti;
            }
            else
            {
                if (ms > 0 && (DateTime.Now - inizio).TotalMilliseconds > ms)
                    return false;
                if (client != null && client.Client.Poll(0, SelectMode.SelectRead) && client.Available == 0)
                    return false;
                if (RefreshEvent != null)
                    RefreshEvent(this);
                Thread.Sleep(1);
            }
        }
        return true;
    }

    private int Disponibili()
    {
        return client != null ? client.Available : porta.BytesToRead;
    }

    private void Svuota()
    {
        byte[] scarto = new byte[256];
        while (Disponibili() > 0)
            flusso.Read(scarto, 0, Math.Min(scarto.Length, Disponibili()));
    }

    /// <summary>Fa avanzare la barra di avanzamento (il cui intervallo Comm imposta in byte) dei byte trasferiti.</summary>
    private void Avanza(int n)
    {
        if (progress_bar != null && progress_bar.Value + n <= progress_bar.Maximum)
            progress_bar.Value += n;
        if (RefreshEvent != null)
            RefreshEvent(this);
    }

    /// <summary>Codice di accesso inviato con la richiesta del token: quello del pannello, se il canale ne conosce la programmazione.</summary>
    partial void CodiceAccesso(byte panel, ref byte[] codice);
}
