using System;
using Infragistics.Win.UltraWinGrid;

namespace Centrale5
{
    partial class riepilogo_generico
    {

        #region Metodi gestione riepilogo messaggi

        /// <summary>
        /// The voice message pages (25-40): the note and the text-to-speech text of each row go back
        /// into the message its number (column 2, from 1) names.
        /// </summary>
        private void formToStructMessaggi()
        {
            foreach (UltraGridRow MyRow in ultraGrid1.Rows)
            {
                _ram.MessaggiVocali.messaggi[Convert.ToInt32(MyRow.Cells[2].Value) - 1].Note = Convert.ToString(MyRow.Cells[7].Value);
                _ram.MessaggiVocali.messaggi[Convert.ToInt32(MyRow.Cells[2].Value) - 1].TTS = Convert.ToString(MyRow.Cells[8].Value);
            }
        }

        private void CreaRiepilogoMessaggi(byte tipo)
        {
            ultraDataSource1.Band.Key = "RIGHE";

            ultraDataSource1.Band.Columns.Add("_Numero");
            ultraDataSource1.Band.Columns.Add("_Selezione");
            ultraDataSource1.Band.Columns.Add("_Numero1").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource1.Band.Columns.Add("_Descrizione").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource1.Band.Columns.Add("_Tipo Codifica");
            ultraDataSource1.Band.Columns.Add("_Qualità");
            ultraDataSource1.Band.Columns.Add("_Durata").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource1.Band.Columns.Add("_Note");
            ultraDataSource1.Band.Columns.Add("_Text To Speech");
            ultraDataSource1.Band.Columns.Add("_Anteprima");

            ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
            ultraGrid1.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;

            ultraGrid1.DisplayLayout.Bands[0].Columns["_Numero"].Hidden = true;

            ultraGrid1.DisplayLayout.Bands[0].Columns["_Selezione"].Width = 30;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Selezione"].Style = ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Selezione"].Header.Caption = "";

            ultraGrid1.DisplayLayout.Bands[0].Columns["_Numero1"].Width = 30;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Numero1"].Header.Caption = myLib.StringheFunct.CercaStringa(9085, _datiglob.StringheGlobali, 0);
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Descrizione"].Header.Caption = myLib.StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0);
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Descrizione"].MaxLength = 16;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Tipo Codifica"].Header.Caption = myLib.StringheFunct.CercaStringa(9087, _datiglob.StringheGlobali, 0);
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Tipo Codifica"].Width = 90;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Tipo Codifica"].Style = ColumnStyle.DropDownValidate;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Tipo Codifica"].ValueList = GetQualita();

            ultraGrid1.DisplayLayout.Bands[0].Columns["_Qualità"].Width = 70;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Qualità"].Header.Caption = myLib.StringheFunct.CercaStringa(9088, _datiglob.StringheGlobali, 0);
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Durata"].Width = 70;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Durata"].Header.Caption = myLib.StringheFunct.CercaStringa(9089, _datiglob.StringheGlobali, 0);
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Note"].Header.Caption = myLib.StringheFunct.CercaStringa(9090, _datiglob.StringheGlobali, 0);
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Note"].Width = 100;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Text To Speech"].Header.Caption = myLib.StringheFunct.CercaStringa(9091, _datiglob.StringheGlobali, 0);
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Text To Speech"].MaxLength = 1000;

            ultraGrid1.DisplayLayout.Bands[0].Columns["_Anteprima"].Width = 30;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Anteprima"].Style = ColumnStyle.Button;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Anteprima"].Header.Caption = "";

            ultraGrid1.DisplayLayout.Bands[0].Columns["_Numero1"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Descrizione"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Qualità"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Durata"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Note"].Hidden = true;

            CaricaRigheMessaggi(tipo);
        }

        private int DeterminaOrdinaleMsg_1(int tipo)
        {
            switch (tipo)
            {
                case (int)globaldef.TypeMsg.liberi: return 0;
                case (int)globaldef.TypeMsg.modiins: return general.MESS_LIBERI;
                case (int)globaldef.TypeMsg.macro: return general.MESS_LIBERI + general.MESS_MODIINS;
                case (int)globaldef.TypeMsg.@base: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO;
                case (int)globaldef.TypeMsg.caselle: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE;
                case (int)globaldef.TypeMsg.zone: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE;
                case (int)globaldef.TypeMsg.part: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE;
                case (int)globaldef.TypeMsg.codici: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI;
                case (int)globaldef.TypeMsg.chiavi: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI;
                case (int)globaldef.TypeMsg.tastiere: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI;
                case (int)globaldef.TypeMsg.prox: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE;
                case (int)globaldef.TypeMsg.supert: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI;
                case (int)globaldef.TypeMsg.base2: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI;
                case (int)globaldef.TypeMsg.utenti: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + general.MESS_BASE2;
                case (int)globaldef.TypeMsg.eventi: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + general.MESS_BASE2 + general.MESS_UTENTE;
                case (int)globaldef.TypeMsg.eventi + 1: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + general.MESS_BASE2 + general.MESS_UTENTE + general.MESS_EVENTO;
                default: return 0;
            }
        }
        private int DeterminaOrdinaleMsg_2(int tipo)
        {
            switch (tipo)
            {
                case (int)globaldef.TypeMsg.liberi: return 0;
                case (int)globaldef.TypeMsg.modiins: return general.MESS_LIBERI;
                case (int)globaldef.TypeMsg.macro: return general.MESS_LIBERI + general.MESS_MODIINS;
                case (int)globaldef.TypeMsg.@base: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1;
                case (int)globaldef.TypeMsg.zone: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2;
                case (int)globaldef.TypeMsg.part: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE;
                case (int)globaldef.TypeMsg.codici: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI;
                case (int)globaldef.TypeMsg.chiavi: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI;
                case (int)globaldef.TypeMsg.tastiere: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI;
                case (int)globaldef.TypeMsg.prox: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE;
                case (int)globaldef.TypeMsg.supert: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI;
                case (int)globaldef.TypeMsg.eventi: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + general.MESS_FREE3;
                default: return 0;
            }
        }
        private int DeterminaOrdinaleMsg_4(int tipo)
        {
            switch (tipo)
            {
                case (int)globaldef.TypeMsg.liberi: return 0;
                case (int)globaldef.TypeMsg.modiins: return general.MESS_LIBERI;
                case (int)globaldef.TypeMsg.macro: return general.MESS_LIBERI + general.MESS_MODIINS;
                case (int)globaldef.TypeMsg.@base: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1;
                case (int)globaldef.TypeMsg.zone: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2;
                case (int)globaldef.TypeMsg.part: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE;
                case (int)globaldef.TypeMsg.codici: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI;
                case (int)globaldef.TypeMsg.chiavi: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI;
                case (int)globaldef.TypeMsg.tastiere: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI;
                case (int)globaldef.TypeMsg.prox: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE;
                case (int)globaldef.TypeMsg.supert: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI;
                case (int)globaldef.TypeMsg.eventi: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + 1;
                default: return 0;
            }
        }
        private int DeterminaOrdinaleMsg(int tipo)
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0": return DeterminaOrdinaleMsg_1(tipo);
                case "2.0":
                case "2.1": return DeterminaOrdinaleMsg_2(tipo);
                case "3.0": return DeterminaOrdinaleMsg_2(tipo);
                case "4.0": return DeterminaOrdinaleMsg_4(tipo);
                case "5.0":
                case "5.1":
                case "6.0": return DeterminaOrdinaleMsg_4(tipo);
                default: return 0;
            }
        }

        private string CodificaTipoCodifica(byte Tipo)
        {
            switch (Tipo)
            {
                case (int)globaldef.TipoCodifica.VUOTO:
                    return ("Messaggio Nullo");
                case (int)globaldef.TipoCodifica.ALTA:
                    return ("Qualità Buona");
                case (int)globaldef.TipoCodifica.MEDIA:
                    return ("Qualità Media");
                default:
                    return ("Messaggio Nullo");
            }
        }
        private string CodificaQualita(byte Tipo)
        {
            switch (Tipo)
            {
                case (int)globaldef.TipoCodifica.VUOTO:
                    return ("");
                case (int)globaldef.TipoCodifica.ALTA:
                    return (myLib.StringheFunct.CercaStringa(9408, _datiglob.StringheGlobali, 100));
                case (int)globaldef.TipoCodifica.MEDIA:
                    return (myLib.StringheFunct.CercaStringa(9408, _datiglob.StringheGlobali, 101));
                default:
                    return ("");
            }
        }
        
        [System.Runtime.InteropServices.DllImport("Messaggi.DLL", EntryPoint = "load_message_features", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        static extern Int32 load_message_features(Byte[] bufmsg, Int32 length, Int32 nMess);
        private string DurataMessaggio(int nMsg, byte Codifica)
        {
            int durata = load_message_features(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, nMsg);
            if (durata < 0) durata = 0;

            return ((Convert.ToDouble(durata) / 10).ToString("##0.00") + " sec.");
        }
        #endregion
    }
}
