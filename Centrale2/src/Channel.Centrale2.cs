using System.IO.Ports;
using System.Windows.Forms;

/// <summary>
/// Parte di Channel usata solo da Centrale2 (famiglia 0): conosce la programmazione dei pannelli
/// (codice di accesso per il token) e la mappa della RAM (blocco del token).
/// </summary>
internal partial class Channel
{
    private Centrale2.general.Tag_RAM_Globale ram;

    public Channel(SerialPort porta, int famiglia, ToolStripProgressBar progress_bar, Centrale2.general.Tag_RAM_Globale ram)
        : this(porta, famiglia)
    {
        this.progress_bar = progress_bar;
        this.ram = ram;
    }

    /// <summary>
    /// Legge alla centrale (pannello 0) il byte del blocco del token: true se il token è preso.
    /// </summary>
    public bool _leggi_blocco_token(int protocollo, Centrale2.Comm.RamMap mappa)
    {
        byte[] buf = new byte[1];
        int len = 1;
        if (read(ref buf, ref len, mappa._BloccoToken, 0, TIMEOUT_COMANDI, 0) <= 0)
            return false;
        return buf[0] != 0;
    }

    partial void CodiceAccesso(byte panel, ref byte[] codice)
    {
        if (ram == null)
            return;
        for (int i = 0; i < Centrale2.general.MAX_PANELS; i++)
            if (ram.LoggerFilters[i].nodeinfo_address == panel && ram.ConfigurazionePannelli[i].AccessCode != null)
            {
                codice = ram.ConfigurazionePannelli[i].AccessCode;
                return;
            }
    }
}

namespace Centrale2
{
    /// <summary>
    /// Comandi specifici dei dispositivi di loop scritti da Comm in _Loop_Command. I valori non sono nel
    /// codice: il sostituto della centrale non li interpreta (tiene solo la memoria).
    /// </summary>
    public enum loop_comandiSpecifici : byte
    {
        CMD_NONE = 0x00,
        CMD_ENQUIRY_IN_PASSING = 0x01,
        CMD_ENQUIRY_ALARM_THRESHOLD = 0x02,
        CMD_ENQ_PRODUCT_CODE = 0x03,
        CMD_IMUSEC_6 = 0x06,
        CMD_IMUSEC_7 = 0x07,
        CMD_IMUSEC_8 = 0x08,
        CMD_IMUSEC_9 = 0x09
    }
}
