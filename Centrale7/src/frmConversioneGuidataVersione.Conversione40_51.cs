/*
 * Converts a saved panel programming from one firmware format to another inside the guided
 * conversion form, and saves the result. Each EseguiConversioneSoluzione_* method runs the same
 * sequence: reload the source programming into a buffer, transform it with TrasformaBuffer or
 * transfer_model, build a fresh destination Tag_RAM_Globale, stamp _Cliente with the destination
 * firmware and model, initialise, and read the buffer back into the structure. Each then copies
 * data straight from the source structure, such as voice messages and their texts. All of them
 * work on shared form fields: _RamGlobaleSOURCE, _RamGlobaleDEST, _Cliente, the programming
 * buffers, and the source and destination model and firmware. EseguiSalvataggioSoluzione writes
 * the destination in the format picked by _FirmwareDEST, and cmbModelli_ValueChanged limits which
 * destination versions can be chosen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;
using Personal;

namespace Centrale7
{
    public partial class frmConversioneGuidataVersione : System.Windows.Forms.Form
    {
        #region Funzioni
        #region CONVERSIONE RAM
        /// <summary>
        /// Copies the settings a 4.0 programming keeps outside the transformed buffer into the
        /// 5.0-style destination: phone entries, macros, SMS texts, supervisor parameters, credit
        /// control, volume, one option switch and GPRS data. Every loop is bounded by the source
        /// array's length and writes into the destination's existing arrays, so each destination
        /// array must be at least as long as its source or an IndexOutOfRangeException stops the
        /// copy partway. Destination fields not named here keep the values set earlier by
        /// Inizializza and LeggiProgrammazioneDaBuffer_50.
        /// </summary>
        private void EseguiConversioneNexus_40to50(general.Tag_RAM_Globale _RamGlobaleSOURCE, ref general.Tag_RAM_Globale _RamGlobaleDEST)
        {
            // Shared outer index, reset by each top-level loop below.
            int i;

            // il formato di telefoni 4.0 non cambia

            // Import macro
            for (i = 0; i < _RamGlobaleSOURCE.NumTelSmartlink.Length; i++)
            {
                // Scalar fields are assigned directly, while numero is copied element by element
                // into the destination's own array, so its length must cover the source's.
                _RamGlobaleDEST.NumTelSmartlink[i].nome = _RamGlobaleSOURCE.NumTelSmartlink[i].nome;
                for (int x = 0; x < _RamGlobaleSOURCE.NumTelSmartlink[i].numero.Length; x++)
                    _RamGlobaleDEST.NumTelSmartlink[i].numero[x] = _RamGlobaleSOURCE.NumTelSmartlink[i].numero[x];
                _RamGlobaleDEST.NumTelSmartlink[i].macro_index = _RamGlobaleSOURCE.NumTelSmartlink[i].macro_index;
                _RamGlobaleDEST.NumTelSmartlink[i].code_index = _RamGlobaleSOURCE.NumTelSmartlink[i].code_index;
                // Only the four listed option flags are carried over; any other field of opzioni
                // keeps its destination value.
                _RamGlobaleDEST.NumTelSmartlink[i].opzioni.deviazione = _RamGlobaleSOURCE.NumTelSmartlink[i].opzioni.deviazione;
                _RamGlobaleDEST.NumTelSmartlink[i].opzioni.lista_nera_in = _RamGlobaleSOURCE.NumTelSmartlink[i].opzioni.lista_nera_in;
                _RamGlobaleDEST.NumTelSmartlink[i].opzioni.lista_nera_out = _RamGlobaleSOURCE.NumTelSmartlink[i].opzioni.lista_nera_out;
                _RamGlobaleDEST.NumTelSmartlink[i].opzioni.rifiuta = _RamGlobaleSOURCE.NumTelSmartlink[i].opzioni.rifiuta;
            }
            // Each macro carries two action slots (tipo_macro with parametro, tipo_macro2 with
            // paramtro2); both parameter arrays are copied element-wise, using the source lengths
            // as the bounds.
            for (i = 0; i < _RamGlobaleSOURCE.MacroSmartLink.Length; i++)
            {
                _RamGlobaleDEST.MacroSmartLink[i].descrizione = _RamGlobaleSOURCE.MacroSmartLink[i].descrizione;
                _RamGlobaleDEST.MacroSmartLink[i].tipo_macro = _RamGlobaleSOURCE.MacroSmartLink[i].tipo_macro;
                for (int x = 0; x < _RamGlobaleSOURCE.MacroSmartLink[i].parametro.Length; x++)
                    _RamGlobaleDEST.MacroSmartLink[i].parametro[x] = _RamGlobaleSOURCE.MacroSmartLink[i].parametro[x];
                _RamGlobaleDEST.MacroSmartLink[i].tipo_macro2 = _RamGlobaleSOURCE.MacroSmartLink[i].tipo_macro2;
                for (int x = 0; x < _RamGlobaleSOURCE.MacroSmartLink[i].paramtro2.Length; x++)
                    _RamGlobaleDEST.MacroSmartLink[i].paramtro2[x] = _RamGlobaleSOURCE.MacroSmartLink[i].paramtro2[x];
                _RamGlobaleDEST.MacroSmartLink[i].evento = _RamGlobaleSOURCE.MacroSmartLink[i].evento;
                _RamGlobaleDEST.MacroSmartLink[i].conferma = _RamGlobaleSOURCE.MacroSmartLink[i].conferma;
                _RamGlobaleDEST.MacroSmartLink[i].DescrizioneEvento = _RamGlobaleSOURCE.MacroSmartLink[i].DescrizioneEvento;
            }

            // Import sms
            for (i = 0; i < _RamGlobaleSOURCE.smsSmartLink.Length; i++)
                _RamGlobaleDEST.smsSmartLink[i].sms = _RamGlobaleSOURCE.smsSmartLink[i].sms;

            // Import parametri supervisor
            _RamGlobaleDEST.altripar.LimiteCredito = _RamGlobaleSOURCE.altripar.LimiteCredito;
            // Beyond LimiteCredito, these four supervisor values are the only ones transferred
            // from altripar.
            _RamGlobaleDEST.altripar.intervallorichcre = _RamGlobaleSOURCE.altripar.intervallorichcre;
            _RamGlobaleDEST.altripar.tempritemergency = _RamGlobaleSOURCE.altripar.tempritemergency;
            _RamGlobaleDEST.altripar.opzioni_generiche = _RamGlobaleSOURCE.altripar.opzioni_generiche;
            _RamGlobaleDEST.altripar.ricevi_deviati = _RamGlobaleSOURCE.altripar.ricevi_deviati;

            // Import Controllo credito
            for (i = 0; i < _RamGlobaleSOURCE.controllocredito.Length; i++)
            {
                // For each credit-control slot, the request number/message, reply number and reply
                // message arrays are copied element-wise, each bounded by its own source length.
                _RamGlobaleDEST.controllocredito[i].credit_byte = _RamGlobaleSOURCE.controllocredito[i].credit_byte;
                for (int x = 0; x < _RamGlobaleSOURCE.controllocredito[i].num_e_mess_richiesta.Length; x++)
                    _RamGlobaleDEST.controllocredito[i].num_e_mess_richiesta[x] = _RamGlobaleSOURCE.controllocredito[i].num_e_mess_richiesta[x];
                for (int x = 0; x < _RamGlobaleSOURCE.controllocredito[i].numero_risposta.Length; x++)
                    _RamGlobaleDEST.controllocredito[i].numero_risposta[x] = _RamGlobaleSOURCE.controllocredito[i].numero_risposta[x];
                for (int x = 0; x < _RamGlobaleSOURCE.controllocredito[i].messaggio_risposta.Length; x++)
                    _RamGlobaleDEST.controllocredito[i].messaggio_risposta[x] = _RamGlobaleSOURCE.controllocredito[i].messaggio_risposta[x];
            }

            //Volume
            _RamGlobaleDEST.smartlinkvolume.bilanciamento = _RamGlobaleSOURCE.smartlinkvolume.bilanciamento;
            _RamGlobaleDEST.smartlinkvolume.ingresso = _RamGlobaleSOURCE.smartlinkvolume.ingresso;
            _RamGlobaleDEST.smartlinkvolume.uscita = _RamGlobaleSOURCE.smartlinkvolume.uscita;

            //Switchs  
            _RamGlobaleDEST.smartlinkopzioni.option_req_credit = _RamGlobaleSOURCE.smartlinkopzioni.option_req_credit;

            //Import GPRS
            _RamGlobaleDEST.gprs.APN_NAME = _RamGlobaleSOURCE.gprs.APN_NAME;
            // The APN credentials, port and names are copied as plain values, with no check or
            // conversion.
            _RamGlobaleDEST.gprs.USER_APN = _RamGlobaleSOURCE.gprs.USER_APN;
            _RamGlobaleDEST.gprs.PASS_APN = _RamGlobaleSOURCE.gprs.PASS_APN;
            _RamGlobaleDEST.gprs.PORT = _RamGlobaleSOURCE.gprs.PORT;
            _RamGlobaleDEST.gprs.DOMAIN_NAME = _RamGlobaleSOURCE.gprs.DOMAIN_NAME;
            _RamGlobaleDEST.gprs.USER_NAME = _RamGlobaleSOURCE.gprs.USER_NAME;

        }
        #endregion

        #region CONVERSIONE PROGRAMMAZIONE

        /// <summary>
        /// Converts a 4.0 programming to 5.0. The order matters. The buffer is transformed before
        /// the destination structure is created and filled from it. Inizializza runs before
        /// LeggiProgrammazioneDaBuffer_50 so the buffer values overwrite the defaults. The Nexus
        /// copy comes last so the source structure's settings win over whatever the buffer
        /// produced. The method returns 0 on every path that completes.
        /// </summary>
        private byte EseguiConversioneSoluzione_40to50()
        {
            System.Text.Encoding trasf;
            byte res = 0;

            // rileggo la programmazione in ingresso
            CopiaProgrammazioneSuBuffer40();

            // trasformo il buffer di programmazione
            TrasformaBuffer("4.0", "5.0");

            // Creo una struttura dati ripulita per quella destinazione
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "5.0x");

            // Inizializzazioni
            _Cliente.Firmware = _FirmwareDEST;
            _Cliente.Modello = _TipoCentraleDEST;
            // Appends the destination firmware to the existing customer name, for example "Name"
            // becomes "Name (FW" + _FirmwareDEST + ")". Each conversion appends again to whatever
            // name is current.
            _Cliente.Nome = _Cliente.Nome + " (FW" + _FirmwareDEST + ")";

            general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _Cliente);

            // Leggo il buffer per riempire la struttura dati
            LeggiProgrammazioneDaBuffer_50(true);
            LoadSmartLan();
            // Set after the buffer read so this fixed value of 25 replaces whatever the buffer
            // held for the incoming phone volume.
            _RamGlobaleDEST.Centrale.VolumeINTelefono = 25;

            // vado a trasferire il contenuto dalla struttura dati di partenza a quella di destinazione
            EseguiConversioneNexus_40to50(_RamGlobaleSOURCE, ref _RamGlobaleDEST);

            // trasferisco i vocali

            string nomefile = "";

            // ToUpper makes the language match case-insensitive. Any language other than the four
            // listed falls back to the English 5.x message file. A null LinguaCorrente would throw
            // here.
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    nomefile = _DatiGlobali.path_msg + "messaggiIT_5.dat";
                    break;
                case "ENGLISH":
                    nomefile = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    break;
                case "ESPANOL":
                    nomefile = _DatiGlobali.path_msg + "messaggiES_5.dat";
                    break;
                case "PORTUGUES":
                    nomefile = _DatiGlobali.path_msg + "messaggipor_5.dat";
                    break;
                default:
                    nomefile = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    break;
            }

            trasf = new System.Text.ASCIIEncoding();
            // The path is NUL-padded to 250 characters and doubled backslashes are collapsed.
            // Padding never shortens a longer path. ASCII encoding then turns each character into
            // one byte, with non-ASCII characters becoming '?'.
            nomefile = nomefile.PadRight(250, '\0').Replace("\\\\", "\\");
            byte[] ivect = new byte[general.SIZE_DATA_FLASH];

            // vado a trasferire il contenuto dalla struttura dati di partenza a quella di destinazione

            trasf = new System.Text.ASCIIEncoding();
            nomefile = nomefile.PadRight(250, '\0').Replace("\\\\", "\\");
            // Hands the source 4.0 voice buffer, the destination buffer and the NUL-padded path
            // bytes of the language-specific 5.x message file to transfer_message_fm_4_to_5.
            res = transfer_message_fm_4_to_5(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, _RamGlobaleDEST.MessaggiVocali.buffmsg, trasf.GetBytes(nomefile));

            int i = 0;
            int n = 0;
            // Copies each message's description, TTS text, notes and encoding type. Because n is i
            // + 1 and the index used is n - 1, source entry i lands in destination entry i, so
            // both message arrays need at least MAX_NUM_MESSAGGI entries.
            for (i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                n =  i + 1;

                if (n != 65535)
                {
                    // devo andare a traferire le descrizioni e le note
                    _RamGlobaleDEST.MessaggiVocali.messaggi[n - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[n - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[n - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[n - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;
                }
            }
                        
            return 0;
        }

        /// <summary>
        /// Same sequence as the 4.0-to-5.0 conversion, but the buffer is transformed to 5.1 and the
        /// structure is created with "5.1x". It still uses the 5.0 buffer reader, the 4.0-to-5.0
        /// Nexus copy and the *_5.dat message files, and sets the phone volume to 25.
        /// </summary>
        private byte EseguiConversioneSoluzione_40to51()
        {
            System.Text.Encoding trasf;
            byte res = 0;

            // rileggo la programmazione in ingresso
            CopiaProgrammazioneSuBuffer40();

            // trasformo il buffer di programmazione
            TrasformaBuffer("4.0", "5.1");

            // Creo una struttura dati ripulita per quella destinazione
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "5.1x");
            
            // Inizializzazioni
            _Cliente.Firmware = _FirmwareDEST;
            _Cliente.Modello = _TipoCentraleDEST;
            _Cliente.Nome = _Cliente.Nome + " (FW" + _FirmwareDEST + ")";

            general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _Cliente);

            // Leggo il buffer per riempire la struttura dati
            LeggiProgrammazioneDaBuffer_50(true);
            LoadSmartLan();
            _RamGlobaleDEST.Centrale.VolumeINTelefono = 25;


            // vado a trasferire il contenuto dalla struttura dati di partenza a quella di destinazione
            EseguiConversioneNexus_40to50(_RamGlobaleSOURCE, ref _RamGlobaleDEST);

            // trasferisco i vocali


            string nomefile = "";

            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    nomefile = _DatiGlobali.path_msg + "messaggiIT_5.dat";
                    break;
                case "ENGLISH":
                    nomefile = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    break;
                case "ESPANOL":
                    nomefile = _DatiGlobali.path_msg + "messaggiES_5.dat";
                    break;
                case "PORTUGUES":
                    nomefile = _DatiGlobali.path_msg + "messaggipor_5.dat";
                    break;
                default:
                    nomefile = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    break;
            }

            trasf = new System.Text.ASCIIEncoding();
            nomefile = nomefile.PadRight(250, '\0').Replace("\\\\", "\\");
            byte[] ivect = new byte[general.SIZE_DATA_FLASH];

            // vado a trasferire il contenuto dalla struttura dati di partenza a quella di destinazione

            trasf = new System.Text.ASCIIEncoding();
            nomefile = nomefile.PadRight(250, '\0').Replace("\\\\", "\\");
            // Voice messages are converted from the 4.0 layout using the language-specific 5.x
            // message file, just as in the 5.0 target.
            res = transfer_message_fm_4_to_5(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, _RamGlobaleDEST.MessaggiVocali.buffmsg, trasf.GetBytes(nomefile));

            int i = 0;
            int n = 0;
            // Same one-to-one index mapping as the 5.0 conversion: entry i of the source texts
            // goes to entry i of the destination.
            for (i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                n = i + 1;

                if (n != 65535)
                {
                    // devo andare a traferire le descrizioni e le note
                    _RamGlobaleDEST.MessaggiVocali.messaggi[n - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[n - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[n - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[n - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;
                }
            }

            return 0;
        }

        /// <summary>
        /// Converts 5.0 to 5.1. Since both sides share the 5.x message layout, the voice buffer is
        /// copied byte for byte instead of going through a message conversion. No Nexus settings
        /// copy or volume override is done here.
        /// </summary>
        private byte EseguiConversioneSoluzione_50to51()
        {
            // rileggo la programmazione in ingresso
            CopiaProgrammazioneSuBuffer50();

            // trasformo il buffer di programmazione
            TrasformaBuffer("5.0", "5.1");

            // Creo una struttura dati ripulita per quella destinazione
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "5.1x");

            // Inizializzazioni
            _Cliente.Firmware = _FirmwareDEST;
            _Cliente.Modello = _TipoCentraleDEST;
            _Cliente.Nome = _Cliente.Nome + " (FW" + _FirmwareDEST + ")";

            general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _Cliente);

            // Leggo il buffer per riempire la struttura dati
            LeggiProgrammazioneDaBuffer_50(true);
            LoadSmartLan();

            // copio il buffer dei messaggi
            for (int i = 0; i < _RamGlobaleDEST.MessaggiVocali.buffmsg.Length; i++)
                _RamGlobaleDEST.MessaggiVocali.buffmsg[i] = _RamGlobaleSOURCE.MessaggiVocali.buffmsg[i];

            // copio le stringhe dei messaggi
            for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                _RamGlobaleDEST.MessaggiVocali.messaggi[i].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
                _RamGlobaleDEST.MessaggiVocali.messaggi[i].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
                _RamGlobaleDEST.MessaggiVocali.messaggi[i].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
                _RamGlobaleDEST.MessaggiVocali.messaggi[i].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;
            }

            return 0;
        }

        /// <summary>
        /// Handles a 5.0 programming kept at 5.0, such as a change of panel model. transfer_model
        /// remaps the source buffer for the destination model into BuffPrgDEST1, and the result is
        /// then copied into BuffPrgDEST. The voice buffer and message texts are copied unchanged.
        /// </summary>
        private byte EseguiConversioneSoluzione_50to50()
        {
            // suppongo che il problema sia soltanto una mappatura differente o evoluzioni
            // devo rileggere la programmazione in ingresso
            CopiaProgrammazioneSuBuffer50();
            
            // chiamo dll di trasformazione
            System.Text.Encoding trasf = new System.Text.ASCIIEncoding(); 
            // The version string goes in as ASCII bytes together with both model codes, so the
            // remapping depends on the source and destination panel types.
            transfer_model(BuffPrgSOURCE, BuffPrgDEST1, trasf.GetBytes("5.0"), _TipoCentraleSOURCE, _TipoCentraleDEST);

            // CopyTo from index 0 throws ArgumentException if BuffPrgDEST is shorter than
            // BuffPrgDEST1; a longer BuffPrgDEST keeps its trailing bytes.
            BuffPrgDEST1.CopyTo(BuffPrgDEST, 0);

            // Creo una struttura dati ripulita per quella destinazione
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "5.0x");

            // Inizializzazioni
            _Cliente.Firmware = _FirmwareDEST;
            _Cliente.Modello = _TipoCentraleDEST;
            _Cliente.Nome = _Cliente.Nome + " (FW" + _FirmwareDEST + ")";

            general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _Cliente);

            // Leggo il buffer per riempire la struttura dati
            LeggiProgrammazioneDaBuffer_50(true);
            LoadSmartLan();

             // copio il buffer dei messaggi
            for (int i = 0; i < _RamGlobaleDEST.MessaggiVocali.buffmsg.Length; i++)
                _RamGlobaleDEST.MessaggiVocali.buffmsg[i] = _RamGlobaleSOURCE.MessaggiVocali.buffmsg[i];

            // copio le stringhe dei messaggi
            for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                _RamGlobaleDEST.MessaggiVocali.messaggi[i].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
                _RamGlobaleDEST.MessaggiVocali.messaggi[i].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
                _RamGlobaleDEST.MessaggiVocali.messaggi[i].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
                _RamGlobaleDEST.MessaggiVocali.messaggi[i].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;
            }

            return 0;
        }

        /// <summary>
        /// Same model remapping as the 5.0-to-5.0 path, but for 5.1. The customer name gets the
        /// firmware string produced by CodificaVersioneFW from the destination firmware and model,
        /// not the raw _FirmwareDEST.
        /// </summary>
        private byte EseguiConversioneSoluzione_51to51()
        {
            // A fresh settings instance passed only to CodificaVersioneFW when building the
            // customer name.
            Personal.personalSettings _mystring = new Personal.personalSettings();

            // suppongo che il problema sia soltanto una mappatura differente o evoluzioni
            // devo rileggere la programmazione in ingresso
            CopiaProgrammazioneSuBuffer50();
            
            // chiamo dll di trasformazione
            System.Text.Encoding trasf = new System.Text.ASCIIEncoding();
            transfer_model(BuffPrgSOURCE, BuffPrgDEST1, trasf.GetBytes("5.1"), _TipoCentraleSOURCE, _TipoCentraleDEST);

            BuffPrgDEST1.CopyTo(BuffPrgDEST, 0);

            // Creo una struttura dati ripulita per quella destinazione
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "5.1x");

            // Inizializzazioni
            _Cliente.Firmware = _FirmwareDEST;
            _Cliente.Modello = _TipoCentraleDEST;
            // For example "Name" becomes "Name (FW" + encoded version + ")", where the encoded
            // version comes from _FirmwareDEST and _TipoCentraleDEST.
            _Cliente.Nome = _Cliente.Nome + " (FW" + myLib.general.CodificaVersioneFW(_mystring, _FirmwareDEST, _TipoCentraleDEST) + ")";

            general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _Cliente);

            // Leggo il buffer per riempire la struttura dati
            LeggiProgrammazioneDaBuffer_50(true);
            LoadSmartLan();

            // copio il buffer dei messaggi
            for (int i = 0; i < _RamGlobaleDEST.MessaggiVocali.buffmsg.Length; i++)
                _RamGlobaleDEST.MessaggiVocali.buffmsg[i] = _RamGlobaleSOURCE.MessaggiVocali.buffmsg[i];

            // copio le stringhe dei messaggi
            for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                _RamGlobaleDEST.MessaggiVocali.messaggi[i].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
                _RamGlobaleDEST.MessaggiVocali.messaggi[i].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
                _RamGlobaleDEST.MessaggiVocali.messaggi[i].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
                _RamGlobaleDEST.MessaggiVocali.messaggi[i].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;
            }

            return 0;
        }

        /// <summary>
        /// Chooses the save routine from the first three characters of _FirmwareDEST, for example
        /// "5.1x" leads to SaveProgrammazioneTiny_51. A firmware string shorter than three
        /// characters makes Substring throw ArgumentOutOfRangeException. "6.0" and any unlisted
        /// prefix save nothing. The method returns 0 in every case.
        /// </summary>
        private byte EseguiSalvataggioSoluzione()
        {
            switch (_FirmwareDEST.Substring(0, 3))
            {
                case "2.0":
                    SaveProgrammazioneTiny_20();
                    break;
                case "2.1":
                    SaveProgrammazioneTiny_21();
                    break;
                case "3.0":
                    SaveProgrammazioneTiny_30();
                    break;
                case "4.0":
                    SaveProgrammazioneTiny_40();
                    break;
                case "5.0":
                    SaveProgrammazioneTiny_50();
                    break;
                case "5.1":
                    SaveProgrammazioneTiny_51();
                    break;
                case "6.0":
                    break;
            }

            return 0;
        }

        #endregion

        #region EVENTI

        private void btnFine_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmConversioneGuidataVersione_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Keys.Escape's hash code is its numeric value 27, the ESC character, so pressing
            // Escape closes the form.
            if (e.KeyChar == System.Windows.Forms.Keys.Escape.GetHashCode())
                this.Close();
        }

        private void cmbModelli_ValueChanged(object sender, EventArgs e)
        {
            // Convert.ToByte returns 0 for a null value, throws FormatException for non-numeric
            // text and OverflowException for numbers outside 0–255.
            byte Modello = Convert.ToByte(cmbModelli.Value);

            // se il modello è differente devo sempre trasformare
            if (_TipoCentraleSOURCE != Modello)
            {
                rbVDest1.Enabled = false;
                rbVDest2.Enabled = false;
                rbVDest3.Enabled = false;
                rbVDest4.Enabled = false;
                rbVDest5.Enabled = true;
                rbVDest6.Enabled = true;
                rbVDest7.Enabled = true;
            }
            // se ho lo stesso modello dipende dal firmware
            else
            {
                // With the same model, the choice depends on the source firmware prefix. Each of
                // 5.0, 5.1 and 6.0 disables exactly one of rbVDest5, rbVDest6 and rbVDest7 and
                // enables the rest. Any other prefix enables rbVDest1–6 and leaves rbVDest7 as it
                // was.
                switch (_FirmwareSOURCE.Substring(0, 3))
                {
                    case "5.0":
                        rbVDest1.Enabled = true;
                        rbVDest2.Enabled = true;
                        rbVDest3.Enabled = true;
                        rbVDest4.Enabled = true;
                        rbVDest5.Enabled = false;
                        rbVDest6.Enabled = true;
                        rbVDest7.Enabled = true;
                        break;
                    case "5.1":
                        rbVDest1.Enabled = true;
                        rbVDest2.Enabled = true;
                        rbVDest3.Enabled = true;
                        rbVDest4.Enabled = true;
                        rbVDest5.Enabled = true;
                        rbVDest6.Enabled = false;
                        rbVDest7.Enabled = true;
                        break;
                    case "6.0":
                        rbVDest1.Enabled = true;
                        rbVDest2.Enabled = true;
                        rbVDest3.Enabled = true;
                        rbVDest4.Enabled = true;
                        rbVDest5.Enabled = true;
                        rbVDest6.Enabled = true;
                        rbVDest7.Enabled = false;
                        break;
                    default:
                        rbVDest1.Enabled = true;
                        rbVDest2.Enabled = true;
                        rbVDest3.Enabled = true;
                        rbVDest4.Enabled = true;
                        rbVDest5.Enabled = true;
                        rbVDest6.Enabled = true;
                        break;
                }
            }

            // rbVDest6 is selected after every model change, whatever Enabled state the branches
            // above gave it.
            rbVDest6.Checked = true;


        }


        #endregion

        #endregion

        #region Codice Generato da Designer

        /// <summary>
        /// Designer-generated cleanup: the components container is disposed only on explicit
        /// disposal (disposing true) and only if it exists, then the base Form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
