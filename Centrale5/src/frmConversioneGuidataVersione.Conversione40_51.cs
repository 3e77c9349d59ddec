namespace Centrale5
{
    using TALMENEX.Multislider;
    using Infragistics.Win.UltraWinGrid;
    using Personal;
    using System;
    using System.Data.SqlClient;
    using System.Text;
    using System.Windows.Forms;

    public partial class frmConversioneGuidataVersione : Form
    {
        /// <summary>
        /// Copies the Smartlink-related settings one field at a time from the source image to the
        /// destination: phone-number entries with their indices and options, macros with both
        /// parameter arrays and event data, SMS texts, credit-check entries, other parameters,
        /// volumes, the credit option and the GPRS settings. Every loop bound is the source array's
        /// length, so each destination array must exist and be at least as long, or an
        /// IndexOutOfRangeException stops the copy partway. The destination is passed by ref, so if
        /// Tag_RAM_Globale is a value type the writes reach the caller's field and not a copy.
        /// </summary>
        private void EseguiConversioneNexus_40to50(general.Tag_RAM_Globale _RamGlobaleSOURCE, ref general.Tag_RAM_Globale _RamGlobaleDEST)
        {
            for (int i = 0; i < _RamGlobaleSOURCE.NumTelSmartlink.Length; i++)
            {
                _RamGlobaleDEST.NumTelSmartlink[i].nome = _RamGlobaleSOURCE.NumTelSmartlink[i].nome;
                // The digits are copied element by element into the destination's existing numero
                // array, so the two images never share one array instance.
                for (int k = 0; k < _RamGlobaleSOURCE.NumTelSmartlink[i].numero.Length; k++)
                {
                    _RamGlobaleDEST.NumTelSmartlink[i].numero[k] = _RamGlobaleSOURCE.NumTelSmartlink[i].numero[k];
                }
                _RamGlobaleDEST.NumTelSmartlink[i].macro_index = _RamGlobaleSOURCE.NumTelSmartlink[i].macro_index;
                _RamGlobaleDEST.NumTelSmartlink[i].code_index = _RamGlobaleSOURCE.NumTelSmartlink[i].code_index;
                // The option flags are copied member by member onto the destination's own opzioni
                // value, and the other members of that value are left as they are.
                _RamGlobaleDEST.NumTelSmartlink[i].opzioni.deviazione = _RamGlobaleSOURCE.NumTelSmartlink[i].opzioni.deviazione;
                _RamGlobaleDEST.NumTelSmartlink[i].opzioni.lista_nera_in = _RamGlobaleSOURCE.NumTelSmartlink[i].opzioni.lista_nera_in;
                _RamGlobaleDEST.NumTelSmartlink[i].opzioni.lista_nera_out = _RamGlobaleSOURCE.NumTelSmartlink[i].opzioni.lista_nera_out;
                _RamGlobaleDEST.NumTelSmartlink[i].opzioni.rifiuta = _RamGlobaleSOURCE.NumTelSmartlink[i].opzioni.rifiuta;
            }
            for (int j = 0; j < _RamGlobaleSOURCE.MacroSmartLink.Length; j++)
            {
                _RamGlobaleDEST.MacroSmartLink[j].descrizione = _RamGlobaleSOURCE.MacroSmartLink[j].descrizione;
                _RamGlobaleDEST.MacroSmartLink[j].tipo_macro = _RamGlobaleSOURCE.MacroSmartLink[j].tipo_macro;
                // The first parameter array is filled in place. Its length comes from the source
                // macro and is independent of paramtro2 below.
                for (int k = 0; k < _RamGlobaleSOURCE.MacroSmartLink[j].parametro.Length; k++)
                {
                    _RamGlobaleDEST.MacroSmartLink[j].parametro[k] = _RamGlobaleSOURCE.MacroSmartLink[j].parametro[k];
                }
                _RamGlobaleDEST.MacroSmartLink[j].tipo_macro2 = _RamGlobaleSOURCE.MacroSmartLink[j].tipo_macro2;
                // The second parameter array follows the same pattern with its own source length.
                for (int k = 0; k < _RamGlobaleSOURCE.MacroSmartLink[j].paramtro2.Length; k++)
                {
                    _RamGlobaleDEST.MacroSmartLink[j].paramtro2[k] = _RamGlobaleSOURCE.MacroSmartLink[j].paramtro2[k];
                }
                _RamGlobaleDEST.MacroSmartLink[j].evento = _RamGlobaleSOURCE.MacroSmartLink[j].evento;
                _RamGlobaleDEST.MacroSmartLink[j].conferma = _RamGlobaleSOURCE.MacroSmartLink[j].conferma;
                _RamGlobaleDEST.MacroSmartLink[j].DescrizioneEvento = _RamGlobaleSOURCE.MacroSmartLink[j].DescrizioneEvento;
            }
            // Only the sms text of each entry is carried over, one entry per index.
            for (int i = 0; i < _RamGlobaleSOURCE.smsSmartLink.Length; i++)
            {
                _RamGlobaleDEST.smsSmartLink[i].sms = _RamGlobaleSOURCE.smsSmartLink[i].sms;
            }
            // Scalar parameters: credit limit, credit-request interval, emergency timing, generic
            // options and the forwarded-call flag.
            _RamGlobaleDEST.altripar.LimiteCredito = _RamGlobaleSOURCE.altripar.LimiteCredito;
            _RamGlobaleDEST.altripar.intervallorichcre = _RamGlobaleSOURCE.altripar.intervallorichcre;
            _RamGlobaleDEST.altripar.tempritemergency = _RamGlobaleSOURCE.altripar.tempritemergency;
            _RamGlobaleDEST.altripar.opzioni_generiche = _RamGlobaleSOURCE.altripar.opzioni_generiche;
            _RamGlobaleDEST.altripar.ricevi_deviati = _RamGlobaleSOURCE.altripar.ricevi_deviati;
            // For each credit-check entry, the credit byte and three arrays are copied. Each array
            // loop is bounded by its own source length, so the arrays may differ in size.
            for (int i = 0; i < _RamGlobaleSOURCE.controllocredito.Length; i++)
            {
                _RamGlobaleDEST.controllocredito[i].credit_byte = _RamGlobaleSOURCE.controllocredito[i].credit_byte;
                for (int k = 0; k < _RamGlobaleSOURCE.controllocredito[i].num_e_mess_richiesta.Length; k++)
                {
                    _RamGlobaleDEST.controllocredito[i].num_e_mess_richiesta[k] = _RamGlobaleSOURCE.controllocredito[i].num_e_mess_richiesta[k];
                }
                for (int l = 0; l < _RamGlobaleSOURCE.controllocredito[i].numero_risposta.Length; l++)
                {
                    _RamGlobaleDEST.controllocredito[i].numero_risposta[l] = _RamGlobaleSOURCE.controllocredito[i].numero_risposta[l];
                }
                for (int k = 0; k < _RamGlobaleSOURCE.controllocredito[i].messaggio_risposta.Length; k++)
                {
                    _RamGlobaleDEST.controllocredito[i].messaggio_risposta[k] = _RamGlobaleSOURCE.controllocredito[i].messaggio_risposta[k];
                }
            }
            // Balance, input and output volume of the Smartlink module, followed by its
            // credit-request option.
            _RamGlobaleDEST.smartlinkvolume.bilanciamento = _RamGlobaleSOURCE.smartlinkvolume.bilanciamento;
            _RamGlobaleDEST.smartlinkvolume.ingresso = _RamGlobaleSOURCE.smartlinkvolume.ingresso;
            _RamGlobaleDEST.smartlinkvolume.uscita = _RamGlobaleSOURCE.smartlinkvolume.uscita;
            _RamGlobaleDEST.smartlinkopzioni.option_req_credit = _RamGlobaleSOURCE.smartlinkopzioni.option_req_credit;
            // The GPRS connection data, including the APN user and password, is copied unchanged.
            _RamGlobaleDEST.gprs.APN_NAME = _RamGlobaleSOURCE.gprs.APN_NAME;
            _RamGlobaleDEST.gprs.USER_APN = _RamGlobaleSOURCE.gprs.USER_APN;
            _RamGlobaleDEST.gprs.PASS_APN = _RamGlobaleSOURCE.gprs.PASS_APN;
            _RamGlobaleDEST.gprs.PORT = _RamGlobaleSOURCE.gprs.PORT;
            _RamGlobaleDEST.gprs.DOMAIN_NAME = _RamGlobaleSOURCE.gprs.DOMAIN_NAME;
            _RamGlobaleDEST.gprs.USER_NAME = _RamGlobaleSOURCE.gprs.USER_NAME;
        }

        /// <summary>
        /// Converts a 4.0 programming to 5.0. The return value is whatever
        /// transfer_message_fm_4_to_5 reports for the voice-message transfer, and 0 is returned
        /// only if that call returns 0.
        /// </summary>
        private byte EseguiConversioneSoluzione_40to50()
        {
            Encoding ascii;
            byte Risposta = 0;
            // Serialises the source programming into a buffer, which TrasformaBuffer then rewrites
            // from the 4.0 layout into the 5.0 one.
            this.CopiaProgrammazioneSuBuffer40();
            this.TrasformaBuffer("4.0", "5.0");
            // A new destination image replaces any earlier one, so a repeated conversion never
            // inherits values from a previous run.
            this._RamGlobaleDEST = new general.Tag_RAM_Globale(this._TipoCentraleDEST, this._DatiGlobali, "5.0x");
            this._ClienteDST.Firmware = this._FirmwareDEST;
            this._ClienteDST.Modello = this._TipoCentraleDEST;
            // The client name gets a firmware suffix. For example, the name "Casa" with
            // destination firmware "5.0" becomes "Casa (FW5.0)".
            this._ClienteDST.Nome = this._ClienteSRC.Nome + " (FW" + this._FirmwareDEST + ")";
            general.Inizializza(ref this._RamGlobaleDEST, this._DatiGlobali, this._ClienteDST);
            // Parses the transformed buffer into the freshly initialised destination image.
            LeggiProgrammazioneDaBuffer_50(true);
            LoadSmartLan();
            // 0x19 is 25. It is set after the buffer read, so it is the final phone input volume
            // whatever the parsed data held.
            this._RamGlobaleDEST.Centrale.VolumeINTelefono = 0x19;
            // The Smartlink settings come straight from the source image and not from the
            // transformed buffer, and they are written after parsing so that they hold in the
            // result.
            EseguiConversioneNexus_40to50(this._RamGlobaleSOURCE, ref this._RamGlobaleDEST);
            string str2 = "";
            // ToUpper makes the match case-insensitive, so "Italiano" selects the Italian file.
            // Any unrecognised language falls back to the English 5.x message file.
            switch (this._DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    str2 = this._DatiGlobali.path_msg + @"messaggiIT_5.dat";
                    break;

                case "ENGLISH":
                    str2 = this._DatiGlobali.path_msg + @"messaggiEN_5.dat";
                    break;

                case "ESPANOL":
                    str2 = this._DatiGlobali.path_msg + @"messaggiES_5.dat";
                    break;

                case "PORTUGUES":
                    str2 = this._DatiGlobali.path_msg + @"messaggipor_5.dat";
                    break;

                default:
                    str2 = this._DatiGlobali.path_msg + @"messaggiEN_5.dat";
                    break;
            }
            ascii = new ASCIIEncoding();
            // The path is padded with NUL characters to 250, and each doubled backslash is then
            // collapsed to one. For example, "C:\\msg\\" becomes "C:\msg\". Padding comes first,
            // so each collapsed pair leaves the string one character short of 250, and a path
            // longer than 250 is not truncated.
            str2 = str2.PadRight(250, '\0').Replace(@"\\", @"\");
            byte[] vect_out = new byte[general.SIZE_DATA_FLASH];
            ascii = new ASCIIEncoding();
            // Applied again to the same string, the padding brings a string that the first
            // replacement shortened back to 250 characters before it is encoded.
            str2 = str2.PadRight(250, '\0').Replace(@"\\", @"\");
            // ASCIIEncoding replaces any non-ASCII character in the path with '?'. The converter
            // reads the 4.0 message buffer and writes into the destination's message buffer, and
            // its byte result becomes this method's return value.
            Risposta = transfer_message_fm_4_to_5(this._RamGlobaleSOURCE.MessaggiVocali.buffmsg, this._RamGlobaleDEST.MessaggiVocali.buffmsg, ascii.GetBytes(str2));
            int num3 = 0;
            // Copies the message metadata slot by slot. Since num3 is i + 1, the index num3 - 1 is
            // always i, so each message keeps its own slot.
            for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                num3 = i + 1;
                if (num3 != 0xffff)
                {
                    // Slots with an empty source description keep whatever the destination got
                    // from initialisation. A null description is not equal to "", so it is copied.
                    if (this._RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione != "")
                    {
                        this._RamGlobaleDEST.MessaggiVocali.messaggi[num3 - 1].Descrizione = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
                        this._RamGlobaleDEST.MessaggiVocali.messaggi[num3 - 1].TTS = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
                        this._RamGlobaleDEST.MessaggiVocali.messaggi[num3 - 1].Note = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
                        this._RamGlobaleDEST.MessaggiVocali.messaggi[num3 - 1].TipoCodifica = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;
                    }
                }
            }
            return Risposta;
        }

        /// <summary>
        /// Converts a 4.0 programming to 5.1. It follows the same steps as the 5.0 conversion, but
        /// the buffer is transformed to the 5.1 layout and the image is labelled "5.1x", while the
        /// buffer is still read with the 5.0 parser.
        /// </summary>
        private byte EseguiConversioneSoluzione_40to51()
        {
            Encoding ascii;
            byte Risposta = 0;
            this.CopiaProgrammazioneSuBuffer40();
            this.TrasformaBuffer("4.0", "5.1");
            // The version label "5.1x" selects the layout of the new destination image. The
            // following steps use the firmware and model chosen for the destination client.
            this._RamGlobaleDEST = new general.Tag_RAM_Globale(this._TipoCentraleDEST, this._DatiGlobali, "5.1x");
            this._ClienteDST.Firmware = this._FirmwareDEST;
            this._ClienteDST.Modello = this._TipoCentraleDEST;
            this._ClienteDST.Nome = this._ClienteSRC.Nome + " (FW" + this._FirmwareDEST + ")";
            general.Inizializza(ref this._RamGlobaleDEST, this._DatiGlobali, this._ClienteDST);
            LeggiProgrammazioneDaBuffer_50(true);
            LoadSmartLan();
            this._RamGlobaleDEST.Centrale.VolumeINTelefono = 0x19;
            // Smartlink settings are copied from the 4.0 source after parsing, exactly as in the
            // 5.0 target case.
            EseguiConversioneNexus_40to50(this._RamGlobaleSOURCE, ref this._RamGlobaleDEST);
            string str2 = "";
            switch (this._DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    str2 = this._DatiGlobali.path_msg + @"messaggiIT_5.dat";
                    break;

                case "ENGLISH":
                    str2 = this._DatiGlobali.path_msg + @"messaggiEN_5.dat";
                    break;

                case "ESPANOL":
                    str2 = this._DatiGlobali.path_msg + @"messaggiES_5.dat";
                    break;

                case "PORTUGUES":
                    str2 = this._DatiGlobali.path_msg + @"messaggipor_5.dat";
                    break;

                default:
                    str2 = this._DatiGlobali.path_msg + @"messaggiEN_5.dat";
                    break;
            }
            ascii = new ASCIIEncoding();
            str2 = str2.PadRight(250, '\0').Replace(@"\\", @"\");
            byte[] vect_out = new byte[general.SIZE_DATA_FLASH];
            ascii = new ASCIIEncoding();
            str2 = str2.PadRight(250, '\0').Replace(@"\\", @"\");
            // The message-file path and transfer are built the same way as for 5.0, and the byte
            // result is returned unchanged.
            Risposta = transfer_message_fm_4_to_5(this._RamGlobaleSOURCE.MessaggiVocali.buffmsg, this._RamGlobaleDEST.MessaggiVocali.buffmsg, ascii.GetBytes(str2));
            int num3 = 0;
            for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                num3 = i + 1;
                if (num3 != 0xffff)
                {
                    // Only named source messages are carried over, and each keeps its slot index.
                    if (this._RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione != "")
                    {
                        this._RamGlobaleDEST.MessaggiVocali.messaggi[num3 - 1].Descrizione = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
                        this._RamGlobaleDEST.MessaggiVocali.messaggi[num3 - 1].TTS = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
                        this._RamGlobaleDEST.MessaggiVocali.messaggi[num3 - 1].Note = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
                        this._RamGlobaleDEST.MessaggiVocali.messaggi[num3 - 1].TipoCodifica = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;
                    }
                }
            }
            return Risposta;
        }

        /// <summary>
        /// Converts a 4.0 programming to 6.0. It uses the 6.0 parser and then initialises the
        /// programmable event descriptions, and otherwise follows the 4.0 to 5.0 steps.
        /// </summary>
        private byte EseguiConversioneSoluzione_40to60()
        {
            Encoding ascii;
            byte Risposta = 0;
            this.CopiaProgrammazioneSuBuffer40();
            this.TrasformaBuffer("4.0", "6.0");
            this._RamGlobaleDEST = new general.Tag_RAM_Globale(this._TipoCentraleDEST, this._DatiGlobali, "6.0x");
            this._ClienteDST.Firmware = this._FirmwareDEST;
            this._ClienteDST.Modello = this._TipoCentraleDEST;
            this._ClienteDST.Nome = this._ClienteSRC.Nome + " (FW" + this._FirmwareDEST + ")";
            general.Inizializza(ref this._RamGlobaleDEST, this._DatiGlobali, this._ClienteDST);
            // The 6.0 parser reads the buffer that TrasformaBuffer produced for the 6.0 layout.
            LeggiProgrammazioneDaBuffer_60(true);
            // Programmable event descriptions are initialised after parsing, on the destination's
            // Descrizioni, using the global data.
            general.InizializzaEventiProgrammabili(ref this._RamGlobaleDEST.Descrizioni, this._DatiGlobali);
            LoadSmartLan();
            this._RamGlobaleDEST.Centrale.VolumeINTelefono = 0x19;
            EseguiConversioneNexus_40to50(this._RamGlobaleSOURCE, ref this._RamGlobaleDEST);
            string str2 = "";
            string str3 = "";
            // Two paths are chosen per language. Italian and English have their own 6.x file,
            // while Spanish, Portuguese and any other language use the English 6.x file.
            switch (this._DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    str2 = this._DatiGlobali.path_msg + @"messaggiIT_5.dat";
                    str3 = this._DatiGlobali.path_msg + @"messaggiIT_6.dat";
                    break;

                case "ENGLISH":
                    str2 = this._DatiGlobali.path_msg + @"messaggiEN_5.dat";
                    str3 = this._DatiGlobali.path_msg + @"messaggiEN_6.dat";
                    break;

                case "ESPANOL":
                    str2 = this._DatiGlobali.path_msg + @"messaggiES_5.dat";
                    str3 = this._DatiGlobali.path_msg + @"messaggiEN_6.dat";
                    break;

                case "PORTUGUES":
                    str2 = this._DatiGlobali.path_msg + @"messaggipor_5.dat";
                    str3 = this._DatiGlobali.path_msg + @"messaggiEN_6.dat";
                    break;

                default:
                    str2 = this._DatiGlobali.path_msg + @"messaggiEN_5.dat";
                    str3 = this._DatiGlobali.path_msg + @"messaggiEN_6.dat";
                    break;
            }
            ascii = new ASCIIEncoding();
            str2 = str2.PadRight(250, '\0').Replace(@"\\", @"\");
            str3 = str2.PadRight(250, '\0').Replace(@"\\", @"\");
            byte[] vect_out = new byte[general.SIZE_DATA_FLASH];
            ascii = new ASCIIEncoding();
            str2 = str2.PadRight(250, '\0').Replace(@"\\", @"\");
            // Only str2, the 5.x message-file path, is encoded and handed to the 4-to-5 message
            // transfer.
            Risposta = transfer_message_fm_4_to_5(this._RamGlobaleSOURCE.MessaggiVocali.buffmsg, this._RamGlobaleDEST.MessaggiVocali.buffmsg, ascii.GetBytes(str2));
            int num3 = 0;
            for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                num3 = i + 1;
                if (num3 != 0xffff)
                {
                    // Named messages are copied into the same slot index, as in the other 4.0
                    // conversions.
                    if (this._RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione != "")
                    {
                        this._RamGlobaleDEST.MessaggiVocali.messaggi[num3 - 1].Descrizione = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
                        this._RamGlobaleDEST.MessaggiVocali.messaggi[num3 - 1].TTS = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
                        this._RamGlobaleDEST.MessaggiVocali.messaggi[num3 - 1].Note = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
                        this._RamGlobaleDEST.MessaggiVocali.messaggi[num3 - 1].TipoCodifica = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;
                    }
                }
            }
            return Risposta;
        }

        /// <summary>
        /// Converts 5.0 to 5.1. Risposta is never assigned after its declaration, so this method
        /// always returns 0.
        /// </summary>
        private byte EseguiConversioneSoluzione_50to51()
        {
            byte Risposta = 0;
            this.CopiaProgrammazioneSuBuffer50();
            // TrasformaBuffer rewrites the 5.0 buffer into the 5.1 layout, which is then read with
            // the 5.0 parser.
            this.TrasformaBuffer("5.0", "5.1");
            this._RamGlobaleDEST = new general.Tag_RAM_Globale(this._TipoCentraleDEST, this._DatiGlobali, "5.1x");
            this._ClienteDST.Firmware = this._FirmwareDEST;
            this._ClienteDST.Modello = this._TipoCentraleDEST;
            this._ClienteDST.Nome = this._ClienteSRC.Nome + " (FW" + this._FirmwareDEST + ")";
            general.Inizializza(ref this._RamGlobaleDEST, this._DatiGlobali, this._ClienteDST);
            LeggiProgrammazioneDaBuffer_50(true);
            LoadSmartLan();
            // Alien module data is loaded here in addition to the SmartLan data.
            LoadAlien();
            // The message buffers share a layout from 5.0 on, so they are copied byte for byte.
            // The loop is bounded by the destination length, so the source buffer must be at least
            // that long.
            for (int i = 0; i < this._RamGlobaleDEST.MessaggiVocali.buffmsg.Length; i++)
            {
                this._RamGlobaleDEST.MessaggiVocali.buffmsg[i] = this._RamGlobaleSOURCE.MessaggiVocali.buffmsg[i];
            }
            for (int j = 0; j < general.MAX_NUM_MESSAGGI; j++)
            {
                // Metadata is copied for named messages only, with the same index j on both sides.
                if (this._RamGlobaleSOURCE.MessaggiVocali.messaggi[j].Descrizione != "")
                {
                    this._RamGlobaleDEST.MessaggiVocali.messaggi[j].Descrizione = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[j].Descrizione;
                    this._RamGlobaleDEST.MessaggiVocali.messaggi[j].TTS = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[j].TTS;
                    this._RamGlobaleDEST.MessaggiVocali.messaggi[j].Note = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[j].Note;
                    this._RamGlobaleDEST.MessaggiVocali.messaggi[j].TipoCodifica = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[j].TipoCodifica;
                }
            }
            return Risposta;
        }

        /// <summary>
        /// Converts 5.0 to 6.0. It always returns 0, and the voice messages are copied directly
        /// rather than transformed.
        /// </summary>
        private byte EseguiConversioneSoluzione_50to60()
        {
            byte Risposta = 0;
            this.CopiaProgrammazioneSuBuffer50();
            this.TrasformaBuffer("5.0", "6.0");
            this._RamGlobaleDEST = new general.Tag_RAM_Globale(this._TipoCentraleDEST, this._DatiGlobali, "6.0x");
            this._ClienteDST.Firmware = this._FirmwareDEST;
            this._ClienteDST.Modello = this._TipoCentraleDEST;
            this._ClienteDST.Nome = this._ClienteSRC.Nome + " (FW" + this._FirmwareDEST + ")";
            general.Inizializza(ref this._RamGlobaleDEST, this._DatiGlobali, this._ClienteDST);
            LeggiProgrammazioneDaBuffer_60(true);
            // Event descriptions are initialised after the 6.0 buffer read, as in the 4.0 to 6.0
            // path.
            general.InizializzaEventiProgrammabili(ref this._RamGlobaleDEST.Descrizioni, this._DatiGlobali);
            LoadSmartLan();
            LoadAlien();
            // Alien maps are loaded after the Alien data. This path does not load SmartLan maps.
            LoadMappeAlien();
            // The raw message bytes are copied over the destination buffer that Inizializza
            // prepared, bounded by the destination length.
            for (int i = 0; i < this._RamGlobaleDEST.MessaggiVocali.buffmsg.Length; i++)
            {
                this._RamGlobaleDEST.MessaggiVocali.buffmsg[i] = this._RamGlobaleSOURCE.MessaggiVocali.buffmsg[i];
            }
            for (int j = 0; j < general.MAX_NUM_MESSAGGI; j++)
            {
                if (this._RamGlobaleSOURCE.MessaggiVocali.messaggi[j].Descrizione != "")
                {
                    this._RamGlobaleDEST.MessaggiVocali.messaggi[j].Descrizione = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[j].Descrizione;
                    this._RamGlobaleDEST.MessaggiVocali.messaggi[j].TTS = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[j].TTS;
                    this._RamGlobaleDEST.MessaggiVocali.messaggi[j].Note = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[j].Note;
                    this._RamGlobaleDEST.MessaggiVocali.messaggi[j].TipoCodifica = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[j].TipoCodifica;
                }
            }
            return Risposta;
        }

        /// <summary>
        /// Converts between panel models at firmware 5.0. transfer_model rewrites the source buffer
        /// for the destination model, using the version text "5.0" and both model types. This
        /// method always returns 0.
        /// </summary>
        private byte EseguiConversioneSoluzione_50to50()
        {
            byte Risposta = 0;
            Encoding ascii = new ASCIIEncoding();
            this.CopiaProgrammazioneSuBuffer50();
            // The output goes to BuffPrgDEST1, with the version passed as its ASCII bytes.
            transfer_model(this.BuffPrgSOURCE, this.BuffPrgDEST1, ascii.GetBytes("5.0"), this._TipoCentraleSOURCE, this._TipoCentraleDEST);
            // The model-converted data is copied into BuffPrgDEST starting at offset 0.
            // BuffPrgDEST must be at least as long as BuffPrgDEST1, or CopyTo throws an
            // ArgumentException.
            this.BuffPrgDEST1.CopyTo(this.BuffPrgDEST, 0);
            this._RamGlobaleDEST = new general.Tag_RAM_Globale(this._TipoCentraleDEST, this._DatiGlobali, "5.0x");
            this._ClienteDST.Firmware = this._FirmwareDEST;
            this._ClienteDST.Modello = this._TipoCentraleDEST;
            this._ClienteDST.Nome = this._ClienteSRC.Nome + " (FW" + this._FirmwareDEST + ")";
            general.Inizializza(ref this._RamGlobaleDEST, this._DatiGlobali, this._ClienteDST);
            LeggiProgrammazioneDaBuffer_50(true);
            LoadSmartLan();
            // The firmware level is unchanged, so the message buffer is copied byte for byte.
            for (int i = 0; i < this._RamGlobaleDEST.MessaggiVocali.buffmsg.Length; i++)
            {
                this._RamGlobaleDEST.MessaggiVocali.buffmsg[i] = this._RamGlobaleSOURCE.MessaggiVocali.buffmsg[i];
            }
            for (int j = 0; j < general.MAX_NUM_MESSAGGI; j++)
            {
                // Named messages keep their slot, and unnamed slots keep their initialised values.
                if (this._RamGlobaleSOURCE.MessaggiVocali.messaggi[j].Descrizione != "")
                {
                    this._RamGlobaleDEST.MessaggiVocali.messaggi[j].Descrizione = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[j].Descrizione;
                    this._RamGlobaleDEST.MessaggiVocali.messaggi[j].TTS = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[j].TTS;
                    this._RamGlobaleDEST.MessaggiVocali.messaggi[j].Note = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[j].Note;
                    this._RamGlobaleDEST.MessaggiVocali.messaggi[j].TipoCodifica = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[j].TipoCodifica;
                }
            }
            return Risposta;
        }

        /// <summary>
        /// Converts between panel models at firmware 5.1, in the same way as the 5.0 model
        /// conversion. It also loads Alien data and always returns 0.
        /// </summary>
        private byte EseguiConversioneSoluzione_51to51()
        {
            byte Risposta = 0;
            personalSettings personalSettings = new personalSettings();
            Encoding ascii = new ASCIIEncoding();
            this.CopiaProgrammazioneSuBuffer51();
            // The 5.1 source buffer is rewritten for the destination model, with the version text
            // "5.1".
            transfer_model(this.BuffPrgSOURCE, this.BuffPrgDEST1, ascii.GetBytes("5.1"), this._TipoCentraleSOURCE, this._TipoCentraleDEST);
            // The result must end up in BuffPrgDEST so that it sits where the 5.1 model conversion
            // expects it.
            this.BuffPrgDEST1.CopyTo(this.BuffPrgDEST, 0);
            this._RamGlobaleDEST = new general.Tag_RAM_Globale(this._TipoCentraleDEST, this._DatiGlobali, "5.1x");
            this._ClienteDST.Firmware = this._FirmwareDEST;
            this._ClienteDST.Modello = this._TipoCentraleDEST;
            this._ClienteDST.Nome = this._ClienteSRC.Nome + " (FW" + this._FirmwareDEST + ")";
            general.Inizializza(ref this._RamGlobaleDEST, this._DatiGlobali, this._ClienteDST);
            // The 5.1 image is filled by the 5.0 parser, as in the other 5.1 targets.
            LeggiProgrammazioneDaBuffer_50(true);
            LoadSmartLan();
            LoadAlien();
            // The message bytes are copied verbatim, bounded by the destination buffer length.
            for (int i = 0; i < this._RamGlobaleDEST.MessaggiVocali.buffmsg.Length; i++)
            {
                this._RamGlobaleDEST.MessaggiVocali.buffmsg[i] = this._RamGlobaleSOURCE.MessaggiVocali.buffmsg[i];
            }
            for (int j = 0; j < general.MAX_NUM_MESSAGGI; j++)
            {
                if (this._RamGlobaleSOURCE.MessaggiVocali.messaggi[j].Descrizione != "")
                {
                    this._RamGlobaleDEST.MessaggiVocali.messaggi[j].Descrizione = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[j].Descrizione;
                    this._RamGlobaleDEST.MessaggiVocali.messaggi[j].TTS = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[j].TTS;
                    this._RamGlobaleDEST.MessaggiVocali.messaggi[j].Note = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[j].Note;
                    this._RamGlobaleDEST.MessaggiVocali.messaggi[j].TipoCodifica = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[j].TipoCodifica;
                }
            }
            return Risposta;
        }

        /// <summary>
        /// Converts 5.1 to 6.0. It is the only path that loads both SmartLan and Alien maps, and it
        /// always returns 0.
        /// </summary>
        private byte EseguiConversioneSoluzione_51to60()
        {
            byte Risposta = 0;
            this.CopiaProgrammazioneSuBuffer51();
            // TrasformaBuffer rewrites the 5.1 buffer into the 6.0 layout for the 6.0 parser.
            this.TrasformaBuffer("5.1", "6.0");
            this._RamGlobaleDEST = new general.Tag_RAM_Globale(this._TipoCentraleDEST, this._DatiGlobali, "6.0x");
            this._ClienteDST.Firmware = this._FirmwareDEST;
            this._ClienteDST.Modello = this._TipoCentraleDEST;
            this._ClienteDST.Nome = this._ClienteSRC.Nome + " (FW" + this._FirmwareDEST + ")";
            general.Inizializza(ref this._RamGlobaleDEST, this._DatiGlobali, this._ClienteDST);
            LeggiProgrammazioneDaBuffer_60(true);
            // Programmable event descriptions are initialised after parsing, as in the other 6.0
            // targets.
            general.InizializzaEventiProgrammabili(ref this._RamGlobaleDEST.Descrizioni, this._DatiGlobali);
            LoadSmartLan();
            // Each module's data is loaded before its maps: SmartLan first, then Alien.
            LoadMappeSmartLan();
            LoadAlien();
            LoadMappeAlien();
            // Voice messages are carried over unchanged, byte for byte, up to the destination
            // buffer length.
            for (int i = 0; i < this._RamGlobaleDEST.MessaggiVocali.buffmsg.Length; i++)
            {
                this._RamGlobaleDEST.MessaggiVocali.buffmsg[i] = this._RamGlobaleSOURCE.MessaggiVocali.buffmsg[i];
            }
            for (int j = 0; j < general.MAX_NUM_MESSAGGI; j++)
            {
                // The description, TTS, notes and encoding type are copied for each named message,
                // in the same slot.
                if (this._RamGlobaleSOURCE.MessaggiVocali.messaggi[j].Descrizione != "")
                {
                    this._RamGlobaleDEST.MessaggiVocali.messaggi[j].Descrizione = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[j].Descrizione;
                    this._RamGlobaleDEST.MessaggiVocali.messaggi[j].TTS = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[j].TTS;
                    this._RamGlobaleDEST.MessaggiVocali.messaggi[j].Note = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[j].Note;
                    this._RamGlobaleDEST.MessaggiVocali.messaggi[j].TipoCodifica = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[j].TipoCodifica;
                }
            }
            return Risposta;
        }

    }
}
