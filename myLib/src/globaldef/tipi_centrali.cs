namespace globaldef
{
    // Codici di globaldef comuni ai configuratori Centrale5 e Centrale7.

    /// <summary>Pagine dei messaggi vocali del riepilogo (riepilogo_generico._pagina 25-39).</summary>
    public enum TypeMsg
    {
        liberi = 25,
        modiins = 26,
        macro = 27,
        @base = 28,
        caselle = 29,
        zone = 30,
        part = 31,
        codici = 32,
        chiavi = 33,
        tastiere = 34,
        prox = 35,
        supert = 36,
        base2 = 37,
        utenti = 38,
        eventi = 39
    }

    /// <summary>Tipo di un terminale (Terminali[].tipo_term); volumetrico e i tipi ignoti sono "1" nella stringa terminali.</summary>
    public enum tipoterminale : byte
    {
        nullo = 0,
        volumetrico = 1,
        contatto = 2,
        fumo = 3,
        shock = 4
    }
}

namespace myLib
{
    /// <summary>Dispositivi di TrovaIndiceCorrispondente: 0 la scheda, 1 i dispositivi a due terminali (le tastiere),
    /// 2 le espansioni a cinque terminali.</summary>
    public enum Tipi_Dispositivi_Base
    {
        DEVICE_SCHEDA = 0,
        DEVICE_KEYBOARD = 1,
        DEVICE_EXPANDER = 2
    }

    /// <summary>Collegamento con il pannello (SerialTCPSettings.TipoComm).</summary>
    public enum TipiComm : byte
    {
        Seriale = 0,
        Ftp = 1,
        Wifi = 2,
        Gprs = 3,
        Cloud = 4
    }
}
