using System;

namespace Centrale5
{
    // Costanti e tipi della tastiera touch per Living_Tastiere.
    public partial class Living_Tastiere
    {
        // Contesti delle immagini, delle stringhe e delle letture della tastiera touch (Living_Tastiere.CodificaComando li traduce nei
        // comandi USBCOM_*): i pulsanti e lo sfondo sono gli slot 0-8 delle immagini (CaricaImmagine(0..8), img_alien_*[n],
        // i limiti di VerificaDimensioniFile: 0-7 pulsanti, 8 sfondo), le GIF seguono (InviaFile(i + 9, GIF i)); gli altri
        // contesti sono numerati nell'ordine della traduzione; 27 e 28 sono contesti senza nome (Living_Tastiere.CodificaComando).
        private const int BTN_PROTEGGI_SEZIONI_0 = 0;
        private const int BTN_AREE_ALLARMATE_1 = 1;
        private const int BTN_FOTOGRAFA1 = 2;
        private const int BTN_FOTOGRAFA2 = 3;
        private const int BTN_FOTOGRAFA3 = 4;
        private const int BTN_FOTOGRAFA4 = 5;
        private const int BTN_FOTOGRAFA5 = 6;
        private const int BTN_FOTOGRAFA6 = 7;
        private const int IMG_SFONDO = 8;
        private const int BTN_GIF_INSERITE_0 = 9;
        private const int BTN_GIF_INSERITE_1 = 10;
        private const int BTN_GIF_INSERITE_2 = 11;
        private const int BTN_GIF_INSERITE_3 = 12;
        private const int BTN_GIF_INSERITE_4 = 13;
        private const int BTN_GIF_INSERITE_5 = 14;
        private const int BTN_GIF_INSERITE_6 = 15;
        private const int BTN_GIF_INSERITE_7 = 16;
        private const int IMG_TALMENEX_HOME = 18;
        private const int STR_DESCR_FONT_L = 19;
        private const int STR_DESCR_FONT_M = 20;
        private const int STR_DESCR_FONT_R = 21;
        private const int STR_ID_LANGUAGE = 22;
        private const int IMG_DX_SK_SN = 23;
        private const int IMG_GIF_SDCARD = 24;
        private const int STR_DESCR_FONT_L_GREEK = 25;
        private const int STR_DESCR_FONT_M_GREEK = 26;
        private const int STR_DESCR_FONT_R_GREEK = 29;
        private const int IMG_MSG_RISPONDIT = 30;
        private const int IMG_MSG_TELEASS = 31;
        private const int IMG_MSG_ANTENNA_GSM = 32;
        private const int IMG_MSG_CHIAVE_FALSA = 33;
        private const int IMG_MSG_LINEA_TELEF = 34;
        private const int IMG_MSG_SABOT_CENTRALE = 35;
        private const int IMG_MSG_SABOT_PERIF = 36;
        private const int IMG_MSG_SCOMP_PERIF = 37;
        private const int IMG_MSG_MAINS_AC = 38;
        private const int IMG_MSG_ZONE_OK = 39;
        private const int IMG_MSG_GUASTI = 40;
        private const int IMG_MSG_ALL_INSER = 41;
        private const int IMG_MSG_RISPONDIT_BLINK = 42;
        private const int IMG_MSG_TELEASS_BLINK = 43;
        private const int IMG_MSG_ANTENNA_GSM_BLINK = 44;
        private const int IMG_MSG_CHIAVE_FALSA_BLINK = 45;
        private const int IMG_MSG_LINEA_TELEF_BLINK = 46;
        private const int IMG_MSG_SABOT_CENTRALE_BLINK = 47;
        private const int IMG_MSG_SABOT_PERIF_BLINK = 48;
        private const int IMG_MSG_SCOMP_PERIF_BLINK = 49;
        private const int IMG_MSG_MAINS_AC_BLINK = 50;
        private const int IMG_MSG_ZONE_OK_BLINK = 51;
        private const int IMG_MSG_GUASTI_BLINK = 52;
        private const int IMG_MSG_ALL_INSER_BLINK = 53;
        private const int EN_CALDAIA_ON = 54;
        private const int CALDO = 55;
        private const int CLIMA_FREDDO = 56;
        private const int READ_VERSIONE_ALIEN = 58;
        private const int IMG_GIF_TAST_LOCKED = 59;
        private const int IMG_GIF_PROXI_LOCKED = 60;
        private const int IMG_MSG_SIAIP_NEXUS = 61;
        private const int IMG_MSG_SMS_OUTGOING = 62;
        private const int IMG_MSG_CALL_NEXUS = 63;
        private const int IMG_MSG_CALL_ON_LAN = 64;
        private const int IMG_GIF_MACCH_FOTOGR = 67;
        private const int IMG_GIF_NOTA_MUSICALE = 68;
        private const int IMG_GIF_SELEZIONATO = 69;
        private const int IMG_GIF_ANNULLATO = 70;

        // Tipo di tastiera salvato in tastiere[].TipoTastiera (0 tastiera con mappe, 3 e 4 le touch dei due modelli).
        enum EnumTipoTastiera : byte { MAPPE = 0, ALIEN = 3, ALIEN55 = 4, ALIENTASTWEBSERVICE = 5 }

        // Modelli della tastiera touch nella combo cmbModello.
        enum typKeypad { keypadTouch7 = 0, keypadAlien55 = 1 }

        // Tipo di tastiera scelto in ucTipoTastiera.
        enum TIPO_TASTIERE { TASTIERA_NORMALE = 0, TASTIERA_ALIEN = 1, TASTIERA_SATELLITE_RADIO = 2 }

        // Comunicazione dei comandi della tastiera: ShowPopup di Comm (0, come le altre pagine).
        enum EnumPlatform : byte { COMMAPI = 0 }

        // Macro dei tasti della tastiera touch (TAST_MACRO.TIPO).
        enum EnumMacro : byte { ABILITAZIONE_MODO_INSERIMENTO = 1, ATTIVAZIONE_USCITA = 2, DISATTIVAZIONE_USCITA = 3, NOTA_MUSICALE_PER_TASTO = 4 }

        // Tipi di terminale delle uscite (Terminali[].tipo_term 1 e 2, come in Living_Codici e Living_Terminali).
        enum tipiTerm : byte { tipoUscita = 1, tipoUscitaMonostabile = 2 }

        // Stampa della pagina: il riepilogo delle tastiere di Living_Stampe (tipo 100, come frmParametriTastiere).
        enum PrintFormTagName : byte { CENTRALE = 100 }

        static class Global
        {
            // Modelli senza le posizioni fisiche 5-9 (i modelli 0 e 3, come in Living_Sirene).
            public enum ProductIDs : short { MXN = (short)VERS.Modello515, MXN_3G = (short)VERS.Modello505 }
            // Numero delle note musicali selezionabili per un tasto.
            public enum MusicalNote { SongSelection = 10 }
            // Indici delle stringhe nei gruppi 9815 e 9831.
            public enum StringheId { MappePerStar = 100, MappePerStarAlien = 101, noteMusicali = 100 }
        }


    }
}
