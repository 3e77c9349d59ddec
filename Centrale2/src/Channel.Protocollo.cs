using System;

/// <summary>
/// Trama del canale verso la centrale: una sola definizione, compilata sia da Channel (IxraVex) sia dal
/// sostituto della centrale in stubs/ (Stubs.csproj la include come link).
/// Richiesta:  STX | famiglia | comando | pannello | indirizzo (4, big-endian) | lunghezza (2, big-endian) | dati | somma
/// Risposta:   STX | famiglia | comando | esito    | indirizzo (4, big-endian) | lunghezza (2, big-endian) | dati | somma
/// La somma è la somma a 8 bit dei byte dalla famiglia all'ultimo dato.
/// </summary>
internal static class Channel_protocollo
{
    public const byte STX = 0x02;
    public const int LEN_TESTA = 10;
    /// <summary>Porta TCP usata quando l'indirizzo non ne indica una ("host" invece di "host:porta").</summary>
    public const int PORTA_TCP = 10001;

    // Comandi
    public const byte CMD_LEGGI = 0x01;                 // dati = numero di byte (2)
    public const byte CMD_SCRIVI = 0x02;                // dati = byte da scrivere
    public const byte CMD_BLOCCO_TOKEN = 0x10;          // dati = codice di accesso
    public const byte CMD_BLOCCO_TOKEN_NOCODE = 0x11;
    public const byte CMD_SBLOCCO_TOKEN = 0x12;
    public const byte CMD_GO_PROG = 0x13;
    public const byte CMD_FINE_PROG = 0x14;             // dati = modo, sblocca
    public const byte CMD_SET_NET_ADDRESS = 0x20;       // dati = nuovo indirizzo
    public const byte CMD_LOGGER_REQUEST = 0x21;        // dati = data1 (4), data2 (4); risposta = primo (2), ultimo (2)
    public const byte CMD_COMANDO = 0x22;               // dati = 5 byte; risposta = byte0, byte1, esito, valori
    public const byte CMD_COMANDO_INFO = 0x23;          // come CMD_COMANDO
    public const byte CMD_INVIA_COMANDO = 0x24;         // pannello = destinatario; dati = comando, valore

    public static byte Somma(byte[] trama, int da, int fino)
    {
        byte s = 0;
        for (int i = da; i < fino; i++)
            s += trama[i];
        return s;
    }

    /// <summary>Compone una trama (richiesta o risposta); terzo = pannello nella richiesta, esito nella risposta.</summary>
    public static byte[] Componi(byte famiglia, byte comando, byte terzo, uint indirizzo, byte[] dati, int offset, int len)
    {
        byte[] trama = new byte[LEN_TESTA + len + 1];
        trama[0] = STX;
        trama[1] = famiglia;
        trama[2] = comando;
        trama[3] = terzo;
        trama[4] = (byte)(indirizzo >> 24);
        trama[5] = (byte)(indirizzo >> 16);
        trama[6] = (byte)(indirizzo >> 8);
        trama[7] = (byte)indirizzo;
        trama[8] = (byte)(len >> 8);
        trama[9] = (byte)len;
        if (len > 0)
            Array.Copy(dati, offset, trama, LEN_TESTA, len);
        trama[LEN_TESTA + len] = Somma(trama, 1, LEN_TESTA + len);
        return trama;
    }

    public static uint Indirizzo(byte[] testa)
    {
        return ((uint)testa[4] << 24) | ((uint)testa[5] << 16) | ((uint)testa[6] << 8) | testa[7];
    }

    public static int Lunghezza(byte[] testa)
    {
        return (testa[8] << 8) | testa[9];
    }
}

/// <summary>
/// Esiti del canale: valore dell'esito nella risposta della centrale e, negati, ritorno di read/write in errore.
/// </summary>
internal enum Channel_codes
{
    COMM_OK = 0,
    ERR_GENERALE_GENERICO = 1,
    ERR_SOFTLOCK_SET = 2,
    ERR_TIMEOUT = 3,
    ERR_TRAMA = 4
}
