/*
 * Converts a stored panel programming and its voice messages from an older firmware layout (2.1 or
 * 3.0) to a newer one (3.0, 4.0, 5.0, 5.1 or 6.0), one method per source/target pair. Each method
 * runs the same sequence. It copies the source programming into a buffer, reshapes that buffer to
 * the target layout, builds a new destination RAM image, stamps the destination customer record,
 * initializes the image, reads the buffer back into it and loads SmartLan. Voice messages move in
 * two parts: the raw message buffer passes through a chain of per-version transfer steps, and
 * per-message metadata is copied through 1-based index translation tables. The methods share the
 * form's _RamGlobaleSOURCE, _RamGlobaleDEST, _ClienteSRC, _ClienteDST and _DatiGlobali fields, and
 * each one returns 0.
 */
using TALMENEX;
using TALMENEX.Multislider;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class frmConversioneGuidataVersione : Form
    {
        /// <summary>
        /// Single-step 2.1 to 3.0 conversion: one buffer transform, one message transfer and one
        /// index table. The later 2.1 methods extend this same pattern with more chained steps.
        /// </summary>
        private byte EseguiConversioneSoluzione_21to30()
        {
            // ENCODER
            Encoding e;
            // CODICE DI USCITA
            byte i = 0;
            // USCITA                           

            CopiaProgrammazioneSuBuffer10_30();
            // Reshapes the buffer filled by the copy just above from the 2.1 layout to the 3.0
            // layout, so it must run after the copy and before the destination read.
            this.TrasformaBuffer("2.1", "3.0");

            // Replaces the previous destination RAM image with a new one built for the target
            // model and the "3.0x" layout label, so nothing from an earlier conversion carries
            // over.
            this._RamGlobaleDEST = new general.Tag_RAM_Globale(this._TipoCentraleDEST, this._DatiGlobali, "3.0x");

            // The customer record is stamped before Inizializza runs, so the initialized image is
            // built with the target firmware and model rather than the source ones.
            this._ClienteDST.Firmware = _FirmwareDEST;
            this._ClienteDST.Modello = _TipoCentraleDEST;
            // The destination name is derived from the source name. For example, source name
            // "Casa" with _FirmwareDEST "3.0" becomes "Casa (FW3.0)".
            this._ClienteDST.Nome = _ClienteSRC.Nome + " (FW" + _FirmwareDEST + ")";
            // Passed by ref, so the callee can replace the _RamGlobaleDEST reference itself as
            // well as fill it.
            general.Inizializza(ref _RamGlobaleDEST, this._DatiGlobali, _ClienteDST);
            // Loads the transformed buffer into the freshly initialized destination image. The
            // 2.1-source methods pass false here, while the 3.0-source methods pass true.
            LeggiProgrammazioneDaBuffer_30_CONV(false);
            // Runs after the programming read, so whatever it loads is applied on top of the
            // converted data.
            LoadSmartLan();

            String fileMsg = "";
            // ToUpper makes the match case-insensitive, so "italiano" selects the Italian file.
            // Any language not listed falls back to the English file. A null LinguaCorrente would
            // throw before any message work is done.
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    fileMsg = _DatiGlobali.path_msg + "messaggiIT_3.dat";
                    break;
                case "ENGLISH":
                    fileMsg = _DatiGlobali.path_msg + "messaggiEN_3.dat";
                    break;
                case "ESPANOL":
                    fileMsg = _DatiGlobali.path_msg + "messaggiES_3.dat";
                    break;
                case "PORTUGUES":
                    // The Portuguese file name uses the lowercase "por" tag, unlike the other
                    // two-letter uppercase tags.
                    fileMsg = _DatiGlobali.path_msg + "messaggipor_3.dat";
                    break;
                default:
                    fileMsg = _DatiGlobali.path_msg + "messaggiEN_3.dat";
                    break;
            }

            //message passaggio 20 30
            byte[] m = new byte[general.SIZE_DATA_FLASH];
            // ASCIIEncoding turns each char into one byte and replaces any non-ASCII character in
            // the path with '?'.
            e = new ASCIIEncoding();

            // Pads the path with NUL characters to a fixed 250 chars, so the encoded path has a
            // predictable length when handed to the transfer step. A path already longer than 250
            // chars is left as is.
            fileMsg = fileMsg.PadRight(250, '\0');
            // The C# literal "\\\\" is two backslashes, so doubled separators collapse to one.
            // This runs after padding, so each collapse shortens the string by one: a path with
            // one doubled pair yields 249 bytes instead of 250.
            fileMsg = fileMsg.Replace("\\\\", "\\");
            // Converts the raw source message buffer straight into the destination buffer, using
            // the encoded 3.x message file path as the third argument.
            i = transfer_message_fm_2_to_3(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, _RamGlobaleDEST.MessaggiVocali.buffmsg, e.GetBytes(fileMsg));

            int index = 0;
            int new_index = 0;

            // Walks every source message slot. The translation table takes and returns 1-based
            // message numbers, so slot bg is passed as bg + 1.
            for (int bg = 0; bg < general.MAX_NUM_MESSAGGI; bg++)
            {
                // Yields the 1-based 3.0 message number for 2.0 message bg + 1, or 65535 when the
                // message has no counterpart. For example, bg = 0 asks about message 1, and a
                // result of 5 lands in destination slot 4.
                index = message_translate_20_30(bg + 1);

                if (index != 65535)
                {
                    // Only slots with a non-empty description are copied. Empty ones keep whatever
                    // the destination already holds from initialization and the programming read.
                    if (_RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].Descrizione != "")
                    {
                        // The four metadata fields move together: description, TTS, notes and
                        // coding type. The message audio itself travels through the buffer
                        // transfer above.
                        _RamGlobaleDEST.MessaggiVocali.messaggi[index - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].Descrizione;
                        _RamGlobaleDEST.MessaggiVocali.messaggi[index - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].TTS;
                        _RamGlobaleDEST.MessaggiVocali.messaggi[index - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].Note;
                        _RamGlobaleDEST.MessaggiVocali.messaggi[index - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].TipoCodifica;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Converts 2.1 to 4.0 by chaining through 3.0. The buffer copy is the 4.0 variant, and
        /// both the message buffer and the message indices pass through two steps.
        /// </summary>
        private byte EseguiConversioneSoluzione_21to40()
        {
            // ENCODER
            Encoding e;
            // CODICE DI USCITA
            byte i = 0;
            // USCITA                           

            CopiaProgrammazioneSuBuffer40();
            // Reshapes the buffer from the 2.1 layout to the 4.0 layout in one call. Only the
            // message data goes through an intermediate 3.0 stage.
            this.TrasformaBuffer("2.1", "4.0");

            // New destination image for the "4.0x" layout, replacing any earlier one.
            this._RamGlobaleDEST = new general.Tag_RAM_Globale(this._TipoCentraleDEST, this._DatiGlobali, "4.0x");

            this._ClienteDST.Firmware = _FirmwareDEST;
            this._ClienteDST.Modello = _TipoCentraleDEST;
            this._ClienteDST.Nome = _ClienteSRC.Nome + " (FW" + _FirmwareDEST + ")";
            general.Inizializza(ref _RamGlobaleDEST, this._DatiGlobali, _ClienteDST);
            // Reads the reshaped buffer with the 4.0 reader. As with the other 2.1 sources, the
            // flag is false.
            LeggiProgrammazioneDaBuffer_40(false);
            LoadSmartLan();

            String fileMsg = "";
            // Same language selection as the 3.0 target, but with the 4.x message files. Unknown
            // languages again fall back to English.
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    fileMsg = _DatiGlobali.path_msg + "messaggiIT_4.dat";
                    break;
                case "ENGLISH":
                    fileMsg = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    break;
                case "ESPANOL":
                    fileMsg = _DatiGlobali.path_msg + "messaggiES_4.dat";
                    break;
                case "PORTUGUES":
                    fileMsg = _DatiGlobali.path_msg + "messaggipor_4.dat";
                    break;
                default:
                    fileMsg = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    break;
            }

            //message passaggio 20 30
            byte[] m = new byte[general.SIZE_DATA_FLASH];

            // ASCII encoding of the path, one byte per char, with non-ASCII characters written as
            // '?'.
            e = new ASCIIEncoding();

            fileMsg = fileMsg.PadRight(250, '\0');
            fileMsg = fileMsg.Replace("\\\\", "\\");
            // First hop of the message chain: the 2.1 source buffer is converted into the scratch
            // buffer m in the 3.0 format.
            i = transfer_message_fm_2_to_3(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, m, e.GetBytes(fileMsg));
            // Second hop: m is converted from 3.0 to 4.0 into the destination buffer. Both hops
            // receive the same 4.x file path bytes, so m must be fully written before this call.
            i = transfer_message_fm_3_to_4(m, _RamGlobaleDEST.MessaggiVocali.buffmsg, e.GetBytes(fileMsg));

            int index = 0;
            int new_index = 0;

            for (int bg = 0; bg < general.MAX_NUM_MESSAGGI; bg++)
            {
                // First translation hop: from the 1-based 2.0 message number to the 3.0 number.
                index = message_translate_20_30(bg + 1);
                // The 3.0 number from the previous hop is fed straight into the 3.0 to 4.0 table,
                // and only this final value is checked against 65535. For example, message 1
                // mapped to 5 and then to 7 lands in destination slot 6.
                new_index = message_translate_30_40(index);

                if (new_index != 65535)
                {
                    // Empty source descriptions are skipped, so those destination slots keep their
                    // initialized content.
                    if (_RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].Descrizione != "")
                    {
                        _RamGlobaleDEST.MessaggiVocali.messaggi[new_index - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].Descrizione;
                        _RamGlobaleDEST.MessaggiVocali.messaggi[new_index - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].TTS;
                        _RamGlobaleDEST.MessaggiVocali.messaggi[new_index - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].Note;
                        _RamGlobaleDEST.MessaggiVocali.messaggi[new_index - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].TipoCodifica;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Converts 2.1 to 5.0 through three message hops (2→3→4→5). It also forces the inbound
        /// telephone volume after the programming is loaded.
        /// </summary>
        private byte EseguiConversioneSoluzione_21to50()
        {
            // ENCODER
            Encoding e;
            // CODICE DI USCITA
            byte i = 0;
            // USCITA                           

            CopiaProgrammazioneSuBuffer10_30();
            // Reshapes the 2.1 buffer directly to the 5.0 layout before the 5.0 reader consumes
            // it.
            this.TrasformaBuffer("2.1", "5.0");

            this._RamGlobaleDEST = new general.Tag_RAM_Globale(this._TipoCentraleDEST, this._DatiGlobali, "5.0x");

            this._ClienteDST.Firmware = _FirmwareDEST;
            this._ClienteDST.Modello = _TipoCentraleDEST;
            this._ClienteDST.Nome = _ClienteSRC.Nome + " (FW" + _FirmwareDEST + ")";
            general.Inizializza(ref _RamGlobaleDEST, this._DatiGlobali, _ClienteDST);

            // Reads the buffer with the 5.0 reader; the 2.1 source passes false.
            LeggiProgrammazioneDaBuffer_50(false);
            LoadSmartLan();
            // Set after the read and SmartLan load, so 25 overrides any volume value those calls
            // brought in.
            _RamGlobaleDEST.Centrale.VolumeINTelefono = 25;

            String fileMsg = "";
            String fileMsg5 = "";
            //messages->plus->messages
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    fileMsg = _DatiGlobali.path_msg + "messaggiIT_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggiIT_5.dat";
                    break;
                case "ENGLISH":
                    fileMsg = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    break;
                case "ESPANOL":
                    fileMsg = _DatiGlobali.path_msg + "messaggiES_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggiES_5.dat";
                    break;
                case "PORTUGUES":
                    fileMsg = _DatiGlobali.path_msg + "messaggipor_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggipor_5.dat";
                    break;
                default:
                    fileMsg = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    break;
            }

            //message passaggio 20 30
            byte[] m = new byte[general.SIZE_DATA_FLASH];
            // Second scratch buffer, holding the 4.0-format messages between the 3→4 and 4→5 hops.
            byte[] m40 = new byte[general.SIZE_DATA_FLASH];
            e = new ASCIIEncoding();

            // Both paths get the same NUL padding to 250 chars and the same collapse of doubled
            // backslashes. Each collapse removes one byte from the encoded length.
            fileMsg = fileMsg.PadRight(250, '\0');
            fileMsg = fileMsg.Replace("\\\\", "\\");
            fileMsg5 = fileMsg5.PadRight(250, '\0');
            fileMsg5 = fileMsg5.Replace("\\\\", "\\");
            // The chain runs in strict order, source → m (3.0) → m40 (4.0) → destination (5.0).
            // Each hop reads the buffer written by the one before it.
            i = transfer_message_fm_2_to_3(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, m, e.GetBytes(fileMsg));
            i = transfer_message_fm_3_to_4(m, m40, e.GetBytes(fileMsg));
            // Only the final hop uses the 5.x file path. The earlier two use the 4.x path.
            i = transfer_message_fm_4_to_5(m40, _RamGlobaleDEST.MessaggiVocali.buffmsg, e.GetBytes(fileMsg5));

            int index = 0;
            int new_index = 0;
            for (int bg = 0; bg < general.MAX_NUM_MESSAGGI; bg++)
            {
                // The index chain goes 2.0→3.0→4.0 and its result indexes the destination message
                // array directly. The 65535 check applies only to the final value.
                index = message_translate_20_30(bg + 1);
                new_index = message_translate_30_40(index);

                if (new_index != 65535)
                {
                    if (_RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].Descrizione != "")
                    {
                        _RamGlobaleDEST.MessaggiVocali.messaggi[new_index - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].Descrizione;
                        _RamGlobaleDEST.MessaggiVocali.messaggi[new_index - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].TTS;
                        _RamGlobaleDEST.MessaggiVocali.messaggi[new_index - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].Note;
                        _RamGlobaleDEST.MessaggiVocali.messaggi[new_index - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].TipoCodifica;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Same flow as the 2.1 to 5.0 conversion, but with the "5.1" transform target and the
        /// "5.1x" layout label. The 5.0 reader and the 4.x/5.x message files are reused.
        /// </summary>
        private byte EseguiConversioneSoluzione_21to51()
        {
            // ENCODER
            Encoding e;
            // CODICE DI USCITA
            byte i = 0;
            // USCITA                           

            CopiaProgrammazioneSuBuffer10_30();
            // Reshapes the 2.1 buffer to the 5.1 layout.
            this.TrasformaBuffer("2.1", "5.1");

            // New destination image labelled "5.1x", replacing any earlier one.
            this._RamGlobaleDEST = new general.Tag_RAM_Globale(this._TipoCentraleDEST, this._DatiGlobali, "5.1x");

            this._ClienteDST.Firmware = _FirmwareDEST;
            this._ClienteDST.Modello = _TipoCentraleDEST;
            this._ClienteDST.Nome = _ClienteSRC.Nome + " (FW" + _FirmwareDEST + ")";
            general.Inizializza(ref _RamGlobaleDEST, this._DatiGlobali, _ClienteDST);

            // A 5.1 target is read with the 5.0 reader, after the buffer has been reshaped to 5.1
            // just above.
            LeggiProgrammazioneDaBuffer_50(false);
            LoadSmartLan();
            // Forced to 25 after the read and SmartLan load, so this value wins over both.
            _RamGlobaleDEST.Centrale.VolumeINTelefono = 25;

            String fileMsg = "";
            String fileMsg5 = "";
            //messages->plus->messages
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    fileMsg = _DatiGlobali.path_msg + "messaggiIT_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggiIT_5.dat";
                    break;
                case "ENGLISH":
                    fileMsg = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    break;
                case "ESPANOL":
                    fileMsg = _DatiGlobali.path_msg + "messaggiES_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggiES_5.dat";
                    break;
                case "PORTUGUES":
                    fileMsg = _DatiGlobali.path_msg + "messaggipor_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggipor_5.dat";
                    break;
                default:
                    fileMsg = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    break;
            }

            //message passaggio 20 30
            byte[] m = new byte[general.SIZE_DATA_FLASH];
            // Scratch buffer for the 4.0 stage between the second and third message hops.
            byte[] m40 = new byte[general.SIZE_DATA_FLASH];
            e = new ASCIIEncoding();

            fileMsg = fileMsg.PadRight(250, '\0');
            fileMsg = fileMsg.Replace("\\\\", "\\");
            fileMsg5 = fileMsg5.PadRight(250, '\0');
            fileMsg5 = fileMsg5.Replace("\\\\", "\\");
            // Three-hop message chain, source → m → m40 → destination, with the 4.x path for the
            // first two hops and the 5.x path for the last.
            i = transfer_message_fm_2_to_3(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, m, e.GetBytes(fileMsg));
            i = transfer_message_fm_3_to_4(m, m40, e.GetBytes(fileMsg));
            i = transfer_message_fm_4_to_5(m40, _RamGlobaleDEST.MessaggiVocali.buffmsg, e.GetBytes(fileMsg5));

            int index = 0;
            int new_index = 0;
            for (int bg = 0; bg < general.MAX_NUM_MESSAGGI; bg++)
            {
                // Composed index translation 2.0→3.0→4.0. The result is 1-based, so one is
                // subtracted when indexing the destination array.
                index = message_translate_20_30(bg + 1);
                new_index = message_translate_30_40(index);

                if (new_index != 65535)
                {
                    if (_RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].Descrizione != "")
                    {
                        _RamGlobaleDEST.MessaggiVocali.messaggi[new_index - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].Descrizione;
                        _RamGlobaleDEST.MessaggiVocali.messaggi[new_index - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].TTS;
                        _RamGlobaleDEST.MessaggiVocali.messaggi[new_index - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].Note;
                        _RamGlobaleDEST.MessaggiVocali.messaggi[new_index - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].TipoCodifica;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Converts 2.1 to 6.0. It reads with the 6.0 reader, then initializes programmable event
        /// descriptions, then forces the telephone volume, and finally migrates messages.
        /// </summary>
        private byte EseguiConversioneSoluzione_21to60()
        {
            // ENCODER
            Encoding e;
            // CODICE DI USCITA
            byte i = 0;
            // USCITA                           

            CopiaProgrammazioneSuBuffer10_30();
            // Reshapes the 2.1 buffer to the 6.0 layout before the 6.0 reader runs.
            this.TrasformaBuffer("2.1", "6.0");

            this._RamGlobaleDEST = new general.Tag_RAM_Globale(this._TipoCentraleDEST, this._DatiGlobali, "6.0x");

            this._ClienteDST.Firmware = _FirmwareDEST;
            this._ClienteDST.Modello = _TipoCentraleDEST;
            this._ClienteDST.Nome = _ClienteSRC.Nome + " (FW" + _FirmwareDEST + ")";
            general.Inizializza(ref _RamGlobaleDEST, this._DatiGlobali, _ClienteDST);

            // Reads with the 6.0 reader; the 2.1 source passes false.
            LeggiProgrammazioneDaBuffer_60(false);
            // Runs after the programming read, so the programmable event descriptions in the
            // destination image are set by this call rather than by the read.
            general.InizializzaEventiProgrammabili(ref _RamGlobaleDEST.Descrizioni, _DatiGlobali);

            LoadSmartLan();
            // Volume is forced to 25 after every load step so no later call in this method resets
            // it.
            _RamGlobaleDEST.Centrale.VolumeINTelefono = 25;

            String fileMsg = "";
            String fileMsg5 = "";
            String fileMsg6 = "";
            //messages->plus->messages
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    fileMsg = _DatiGlobali.path_msg + "messaggiIT_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggiIT_5.dat";
                    fileMsg6 = _DatiGlobali.path_msg + "messaggiIT_6.dat";
                    break;
                case "ENGLISH":
                    fileMsg = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    fileMsg6 = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                    break;
                case "ESPANOL":
                    fileMsg = _DatiGlobali.path_msg + "messaggiES_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggiES_5.dat";
                    fileMsg6 = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                    break;
                case "PORTUGUES":
                    fileMsg = _DatiGlobali.path_msg + "messaggipor_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggipor_5.dat";
                    fileMsg6 = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                    break;
                default:
                    fileMsg = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    fileMsg6 = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                    break;
            }

            //message passaggio 20 30
            byte[] m = new byte[general.SIZE_DATA_FLASH];
            // Scratch buffer for the 4.0-format messages between the second and third hops.
            byte[] m40 = new byte[general.SIZE_DATA_FLASH];
            byte[] m50 = new byte[general.SIZE_DATA_FLASH];
            e = new ASCIIEncoding();

            fileMsg = fileMsg.PadRight(250, '\0');
            fileMsg = fileMsg.Replace("\\\\", "\\");
            fileMsg5 = fileMsg5.PadRight(250, '\0');
            fileMsg5 = fileMsg5.Replace("\\\\", "\\");
            fileMsg6 = fileMsg6.PadRight(250, '\0');
            fileMsg6 = fileMsg6.Replace("\\\\", "\\");
            // Message chain source → m (3.0) → m40 (4.0) → destination. The last hop is the 4 to 5
            // transfer, which is given the 5.x path.
            i = transfer_message_fm_2_to_3(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, m, e.GetBytes(fileMsg));
            i = transfer_message_fm_3_to_4(m, m40, e.GetBytes(fileMsg));
            i = transfer_message_fm_4_to_5(m40, _RamGlobaleDEST.MessaggiVocali.buffmsg, e.GetBytes(fileMsg5));

            int index = 0;
            int new_index = 0;
            for (int bg = 0; bg < general.MAX_NUM_MESSAGGI; bg++)
            {
                // Composed 2.0→3.0→4.0 index translation. A final value of 65535 means the message
                // is dropped.
                index = message_translate_20_30(bg + 1);
                new_index = message_translate_30_40(index);

                if (new_index != 65535)
                {
                    if (_RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].Descrizione != "")
                    {
                        _RamGlobaleDEST.MessaggiVocali.messaggi[new_index - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].Descrizione;
                        _RamGlobaleDEST.MessaggiVocali.messaggi[new_index - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].TTS;
                        _RamGlobaleDEST.MessaggiVocali.messaggi[new_index - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].Note;
                        _RamGlobaleDEST.MessaggiVocali.messaggi[new_index - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].TipoCodifica;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Converts 3.0 to 4.0 in a single hop. Because the source is already 3.0, only the 3 to 4
        /// message transfer and the 3.0 to 4.0 index table are needed.
        /// </summary>
        private byte EseguiConversioneSoluzione_30to40()
        {
            Encoding e;

            // CODICE DI USCITA
            byte i = 0;
            // USCITA                            
            CopiaProgrammazioneSuBuffer40();
            // Reshapes the 3.0 buffer, filled by the 4.0-variant copy just above, into the 4.0
            // layout.
            this.TrasformaBuffer("3.0", "4.0");

            // New destination image for the "4.0x" layout; the trailing empty statement has no
            // effect.
            this._RamGlobaleDEST = new general.Tag_RAM_Globale(this._TipoCentraleDEST, this._DatiGlobali, "4.0x"); ;

            this._ClienteDST.Firmware = _FirmwareDEST;
            this._ClienteDST.Modello = _TipoCentraleDEST;
            this._ClienteDST.Nome = _ClienteSRC.Nome + " (FW" + _FirmwareDEST + ")";
            general.Inizializza(ref _RamGlobaleDEST, this._DatiGlobali, _ClienteDST);
            // Reads the buffer with the 4.0 reader. The 3.0-source methods pass true here, while
            // the 2.1 sources pass false.
            LeggiProgrammazioneDaBuffer_40(true);
            LoadSmartLan();

            String fileMsg = "";
            // Selects the 4.x message file for the current language, with English as the fallback.
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    fileMsg = _DatiGlobali.path_msg + "messaggiIT_4.dat";
                    break;
                case "ENGLISH":
                    fileMsg = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    break;
                case "ESPANOL":
                    fileMsg = _DatiGlobali.path_msg + "messaggiES_4.dat";
                    break;
                case "PORTUGUES":
                    fileMsg = _DatiGlobali.path_msg + "messaggipor_4.dat";
                    break;
                default:
                    fileMsg = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    break;
            }

            e = new ASCIIEncoding();
            fileMsg = fileMsg.PadRight(250, '\0');
            fileMsg = fileMsg.Replace("\\\\", "\\");
            byte[] m = new byte[general.SIZE_DATA_FLASH];
            e = new ASCIIEncoding();
            fileMsg = fileMsg.PadRight(250, '\0');
            fileMsg = fileMsg.Replace("\\\\", "\\");
            // Converts the 3.0 source message buffer straight into the destination buffer using
            // the 4.x file path bytes.
            i = transfer_message_fm_3_to_4(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, _RamGlobaleDEST.MessaggiVocali.buffmsg, e.GetBytes(fileMsg));

            int index = 0;
            int new_index = 0;

            for (int bg = 0; bg < general.MAX_NUM_MESSAGGI; bg++)
            {
                // Source slot bg is 1-based message bg + 1 in the 3.0 numbering. A result of 65535
                // skips the slot; any other value n fills destination slot n - 1.
                index = message_translate_30_40(bg + 1);

                if (index != 65535)
                {
                    // Only described source messages overwrite destination metadata. The rest keep
                    // their initialized values.
                    if (_RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].Descrizione != "")
                    {
                        _RamGlobaleDEST.MessaggiVocali.messaggi[index - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].Descrizione;
                        _RamGlobaleDEST.MessaggiVocali.messaggi[index - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].TTS;
                        _RamGlobaleDEST.MessaggiVocali.messaggi[index - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].Note;
                        _RamGlobaleDEST.MessaggiVocali.messaggi[index - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].TipoCodifica;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Converts 3.0 to 5.0 in two message hops (3→4→5), using the 5.0 reader and a fixed
        /// telephone volume.
        /// </summary>
        private byte EseguiConversioneSoluzione_30to50()
        {
            // ENCODER
            Encoding e;
            // CODICE DI USCITA
            byte i = 0;
            // USCITA                            

            CopiaProgrammazioneSuBuffer40();
            // Reshapes the 3.0 buffer directly to the 5.0 layout.
            this.TrasformaBuffer("3.0", "5.0");

            this._RamGlobaleDEST = new general.Tag_RAM_Globale(this._TipoCentraleDEST, this._DatiGlobali, "5.0x"); ;

            this._ClienteDST.Firmware = _FirmwareDEST;
            this._ClienteDST.Modello = _TipoCentraleDEST;
            this._ClienteDST.Nome = _ClienteSRC.Nome + " (FW" + _FirmwareDEST + ")";
            general.Inizializza(ref _RamGlobaleDEST, this._DatiGlobali, _ClienteDST);

            // Reads with the 5.0 reader; the flag is true for 3.0 sources.
            LeggiProgrammazioneDaBuffer_50(true);
            LoadSmartLan();
            // Set after the read and SmartLan load so it overrides them.
            _RamGlobaleDEST.Centrale.VolumeINTelefono = 25;

            String fileMsg = "";
            String fileMsg5 = "";
            //messages->plus->messages
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    fileMsg = _DatiGlobali.path_msg + "messaggiIT_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggiIT_5.dat";
                    break;
                case "ENGLISH":
                    fileMsg = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    break;
                case "ESPANOL":
                    fileMsg = _DatiGlobali.path_msg + "messaggiES_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggiES_5.dat";
                    break;
                case "PORTUGUES":
                    fileMsg = _DatiGlobali.path_msg + "messaggipor_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggipor_5.dat";
                    break;
                default:
                    fileMsg = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    break;
            }

            e = new ASCIIEncoding();
            // Scratch buffer holding the 4.0-format messages between the two hops.
            byte[] m = new byte[general.SIZE_DATA_FLASH];
            fileMsg = fileMsg.PadRight(250, '\0');
            fileMsg = fileMsg.Replace("\\\\", "\\");
            fileMsg5 = fileMsg5.PadRight(250, '\0');
            fileMsg5 = fileMsg5.Replace("\\\\", "\\");
            // First hop: the 3.0 source buffer is converted into m in the 4.0 format.
            i = transfer_message_fm_3_to_4(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, m, e.GetBytes(fileMsg));
            // Second hop: m is converted from 4.0 to 5.0 into the destination buffer, so it
            // depends on the first hop having completed.
            i = transfer_message_fm_4_to_5(m, _RamGlobaleDEST.MessaggiVocali.buffmsg, e.GetBytes(fileMsg5));

            int index = 0;
            int new_index = 0;
            for (int bg = 0; bg < general.MAX_NUM_MESSAGGI; bg++)
            {
                // One-hop index translation from 3.0 to 4.0. The 1-based result, minus one, is the
                // destination slot.
                index = message_translate_30_40(bg + 1);

                if (index != 65535)
                {
                    if (_RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].Descrizione != "")
                    {
                        _RamGlobaleDEST.MessaggiVocali.messaggi[index - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].Descrizione;
                        _RamGlobaleDEST.MessaggiVocali.messaggi[index - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].TTS;
                        _RamGlobaleDEST.MessaggiVocali.messaggi[index - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].Note;
                        _RamGlobaleDEST.MessaggiVocali.messaggi[index - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].TipoCodifica;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Same flow as the 3.0 to 5.0 conversion, but with the "5.1" transform target and the
        /// "5.1x" layout label. It is still read by the 5.0 reader.
        /// </summary>
        private byte EseguiConversioneSoluzione_30to51()
        {
            // ENCODER
            Encoding e;
            // CODICE DI USCITA
            byte i = 0;
            // USCITA                            

            CopiaProgrammazioneSuBuffer40();
            // Reshapes the 3.0 buffer to the 5.1 layout.
            this.TrasformaBuffer("3.0", "5.1");

            this._RamGlobaleDEST = new general.Tag_RAM_Globale(this._TipoCentraleDEST, this._DatiGlobali, "5.1x"); ;

            this._ClienteDST.Firmware = _FirmwareDEST;
            this._ClienteDST.Modello = _TipoCentraleDEST;
            this._ClienteDST.Nome = _ClienteSRC.Nome + " (FW" + _FirmwareDEST + ")";
            general.Inizializza(ref _RamGlobaleDEST, this._DatiGlobali, _ClienteDST);

            // The 5.0 reader consumes the buffer reshaped to 5.1; the flag is true for 3.0
            // sources.
            LeggiProgrammazioneDaBuffer_50(true);
            LoadSmartLan();
            // Volume forced to 25 after all loading steps.
            _RamGlobaleDEST.Centrale.VolumeINTelefono = 25;

            String fileMsg = "";
            String fileMsg5 = "";
            //messages->plus->messages
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    fileMsg = _DatiGlobali.path_msg + "messaggiIT_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggiIT_5.dat";
                    break;
                case "ENGLISH":
                    fileMsg = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    break;
                case "ESPANOL":
                    fileMsg = _DatiGlobali.path_msg + "messaggiES_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggiES_5.dat";
                    break;
                case "PORTUGUES":
                    fileMsg = _DatiGlobali.path_msg + "messaggipor_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggipor_5.dat";
                    break;
                default:
                    fileMsg = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    break;
            }

            e = new ASCIIEncoding();
            // Scratch buffer for the 4.0-format messages between the 3 to 4 and 4 to 5 hops.
            byte[] m = new byte[general.SIZE_DATA_FLASH];
            fileMsg = fileMsg.PadRight(250, '\0');
            fileMsg = fileMsg.Replace("\\\\", "\\");
            fileMsg5 = fileMsg5.PadRight(250, '\0');
            fileMsg5 = fileMsg5.Replace("\\\\", "\\");
            // Two-hop chain, source → m → destination, with the 4.x path for the first hop and the
            // 5.x path for the second.
            i = transfer_message_fm_3_to_4(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, m, e.GetBytes(fileMsg));
            i = transfer_message_fm_4_to_5(m, _RamGlobaleDEST.MessaggiVocali.buffmsg, e.GetBytes(fileMsg5));

            int index = 0;
            int new_index = 0;
            for (int bg = 0; bg < general.MAX_NUM_MESSAGGI; bg++)
            {
                // Single 3.0 to 4.0 index translation, with 65535 meaning the message has no
                // target slot.
                index = message_translate_30_40(bg + 1);

                if (index != 65535)
                {
                    if (_RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].Descrizione != "")
                    {
                        _RamGlobaleDEST.MessaggiVocali.messaggi[index - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].Descrizione;
                        _RamGlobaleDEST.MessaggiVocali.messaggi[index - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].TTS;
                        _RamGlobaleDEST.MessaggiVocali.messaggi[index - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].Note;
                        _RamGlobaleDEST.MessaggiVocali.messaggi[index - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].TipoCodifica;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Converts 3.0 to 6.0. It uses the 6.0 reader and initializes programmable event
        /// descriptions before the SmartLan load, the volume override and the message migration.
        /// </summary>
        private byte EseguiConversioneSoluzione_30to60()
        {
            Encoding e;

            // CODICE DI USCITA
            byte i = 0;
            // USCITA                            
            CopiaProgrammazioneSuBuffer40();
            // Reshapes the 3.0 buffer to the 6.0 layout ahead of the 6.0 reader.
            this.TrasformaBuffer("3.0", "6.0");

            this._RamGlobaleDEST = new general.Tag_RAM_Globale(this._TipoCentraleDEST, this._DatiGlobali, "6.0x"); ;

            this._ClienteDST.Firmware = _FirmwareDEST;
            this._ClienteDST.Modello = _TipoCentraleDEST;
            this._ClienteDST.Nome = _ClienteSRC.Nome + " (FW" + _FirmwareDEST + ")";
            general.Inizializza(ref _RamGlobaleDEST, this._DatiGlobali, _ClienteDST);

            // Reads with the 6.0 reader; the flag is true for 3.0 sources.
            LeggiProgrammazioneDaBuffer_60(true);
            // Sets the programmable event descriptions after the read, so this call determines
            // their content in the destination image.
            general.InizializzaEventiProgrammabili(ref _RamGlobaleDEST.Descrizioni, _DatiGlobali);

            LoadSmartLan();
            // Volume fixed at 25 after the loads, so it is not overwritten by them.
            _RamGlobaleDEST.Centrale.VolumeINTelefono = 25;

            String fileMsg = "";
            String fileMsg5 = "";
            String fileMsg6 = "";
            //messages->plus->messages
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    fileMsg = _DatiGlobali.path_msg + "messaggiIT_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggiIT_5.dat";
                    fileMsg6 = _DatiGlobali.path_msg + "messaggiIT_6.dat";
                    break;
                case "ENGLISH":
                    fileMsg = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    fileMsg6 = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                    break;
                case "ESPANOL":
                    fileMsg = _DatiGlobali.path_msg + "messaggiES_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggiES_5.dat";
                    fileMsg6 = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                    break;
                case "PORTUGUES":
                    fileMsg = _DatiGlobali.path_msg + "messaggipor_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggipor_5.dat";
                    fileMsg6 = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                    break;
                default:
                    fileMsg = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    fileMsg5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    fileMsg6 = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                    break;
            }

            e = new ASCIIEncoding();
            // Scratch buffer receiving the 4.0-format messages from the first hop.
            byte[] m = new byte[general.SIZE_DATA_FLASH];
            byte[] m50 = new byte[general.SIZE_DATA_FLASH];
            fileMsg = fileMsg.PadRight(250, '\0');
            fileMsg = fileMsg.Replace("\\\\", "\\");
            fileMsg5 = fileMsg5.PadRight(250, '\0');
            fileMsg5 = fileMsg5.Replace("\\\\", "\\");
            fileMsg6 = fileMsg6.PadRight(250, '\0');
            fileMsg6 = fileMsg6.Replace("\\\\", "\\");
            // The message chain runs source → m (4.0) → destination via the 4 to 5 hop. The 4.x
            // path goes to the first hop and the 5.x path to the second.
            i = transfer_message_fm_3_to_4(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, m, e.GetBytes(fileMsg));
            i = transfer_message_fm_4_to_5(m, _RamGlobaleDEST.MessaggiVocali.buffmsg, e.GetBytes(fileMsg5));

            int index = 0;
            int new_index = 0;

            for (int bg = 0; bg < general.MAX_NUM_MESSAGGI; bg++)
            {
                // Index translation from 3.0 to 4.0. Each source slot with a description and a
                // mapped number fills destination slot number - 1.
                index = message_translate_30_40(bg + 1);

                if (index != 65535)
                {
                    if (_RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].Descrizione != "")
                    {
                        _RamGlobaleDEST.MessaggiVocali.messaggi[index - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].Descrizione;
                        _RamGlobaleDEST.MessaggiVocali.messaggi[index - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].TTS;
                        _RamGlobaleDEST.MessaggiVocali.messaggi[index - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].Note;
                        _RamGlobaleDEST.MessaggiVocali.messaggi[index - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[bg].TipoCodifica;
                    }
                }
            }

            return 0;
        }
    }
}
