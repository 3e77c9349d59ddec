/*
 * Converts a panel programming saved for firmware 2.0, 2.1 or 3.0 into a later layout (3.0, 4.0,
 * 5.0 or 5.1), with one method per pair of versions. Each method follows the same sequence on
 * shared form state: it copies the source programming into a buffer, reshapes that buffer between
 * the two version strings, builds a new destination RAM image, stamps the customer with the new
 * firmware and model, initialises the image, reads the buffer back into it and loads the Smart Lan
 * data. The voice message area is then carried forward through a chain of transfer_message_fm_*
 * stages, where each stage reads the previous stage's output and a message file for the selected
 * language. Finally the per-message text fields are moved to their renumbered slots.
 * _RamGlobaleSOURCE, _DatiGlobali, _Cliente, _TipoCentraleDEST and _FirmwareDEST are read by every
 * method, and each call replaces _RamGlobaleDEST.
 */
using Infragistics.Win;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;


namespace Centrale7
{
    public partial class frmConversioneGuidataVersione : Form
    {
        #region ESECUZIONE
        #region 20
        /// <summary>
        /// Esegue la conversione della disposizione
        /// </summary>
        private byte EseguiConversioneSoluzione_20to50()
        {
            // ret receives the result of each transfer stage below in turn, so each stage's result
            // overwrites the previous one.
            byte ret = 0;

            //------------------------------------
            //        INIZIO CONVERSIONE
            //------------------------------------

            #region COPIO I DATI DALLO SOURCE AL BUFFER
            //------------------------------------
            //Converto i dati in base al firmware selezionato
            //------------------------------------
            CopiaProgrammazioneSuBuffer10_30();
            #endregion

            // Works on the buffer that CopiaProgrammazioneSuBuffer10_30 has just filled, so the
            // copy has to run first. The two strings name the source and target layouts.
            TrasformaBuffer("2.0", "5.0");
            // Builds a new destination image for the target model with layout tag "5.0x". It
            // replaces whatever an earlier conversion left in _RamGlobaleDEST, so every write
            // below goes into this new image.
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "5.0x");

            #region INIZIALIZZO IL TAGLIO RAM GLOBALE CON I NUOVI PARAMETRI
            //------------------------------------
            //Aggiorno il firmware e tipo centrale sul cliente
            //------------------------------------

            _Cliente.Firmware = _FirmwareDEST;
            _Cliente.Modello = _TipoCentraleDEST;
            // Appends the firmware to the existing name. For example, "Casa" with _FirmwareDEST
            // "5.0" becomes "Casa (FW5.0)", and converting the same _Cliente again adds a second
            // suffix. These three fields are set before general.Inizializza because _Cliente is
            // passed to it.
            _Cliente.Nome = _Cliente.Nome + " (FW" + _FirmwareDEST + ")";

            //------------------------------------
            //Inizializzo il nuovo tracciato
            //------------------------------------
            general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _Cliente);
            #endregion

            #region COPIO TUTTO LO STRETTAMENTE NECESSARIO DAL TRACCIATO SORGENTE AL TRACCIATO DESTINAZIONE
            //----------------------------------
            //Copio dati nel nuovo tracciato (in specifico non faccio la copia con id CE ovvero radar)
            //----------------------------------
            LeggiProgrammazioneDaBuffer_50(false);


            // Runs after the destination image has been initialised and filled from the buffer,
            // the same point at which every conversion in this form calls it.
            LoadSmartLan();

            //----------------------------------
            //Imposto volume altoparlante
            //----------------------------------
            _RamGlobaleDEST.Centrale.VolumeINTelefono = 25;
            #endregion

            #region TRASFORMO I MESSAGGI CON LA DLL E AGGIORNO RAM DESTINAZIONE
            //----------------------------------
            //Trasformo i messaggi con la Dll
            //----------------------------------
            string msgIN_v3 = "";
            string msgIT_v4 = "";
            string msgIT_v5 = "";

            // Picks the message files by language, compared after ToUpper so "English" and
            // "ENGLISH" both match. Portuguese uses the lowercase "por" tag, and any unrecognised
            // language falls back to the English files. A null LinguaCorrente throws at ToUpper.
            // Each path is path_msg plus the file name with no separator added between them.
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    msgIN_v3 = _DatiGlobali.path_msg + "messaggiIT_3.dat";
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiIT_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggiIT_5.dat";
                    break;
                case "ENGLISH":
                    msgIN_v3 = _DatiGlobali.path_msg + "messaggiEN_3.dat";
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    break;
                case "ESPANOL":
                    msgIN_v3 = _DatiGlobali.path_msg + "messaggiES_3.dat";
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiES_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggiES_5.dat";
                    break;
                case "PORTUGUES":
                    msgIN_v3 = _DatiGlobali.path_msg + "messaggipor_3.dat";
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggipor_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggipor_5.dat";
                    break;
                default:
                    msgIN_v3 = _DatiGlobali.path_msg + "messaggiEN_3.dat";
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    break;
            }

            // Two zeroed scratch images of general.SIZE_DATA_FLASH bytes hold the message area
            // between stages. The 2→3 stage writes _vectout, the 3→4 stage reads it and writes
            // _vectin, and the 4→5 stage reads _vectin and writes straight into the destination
            // buffmsg.
            byte[] _vectin = new byte[general.SIZE_DATA_FLASH];
            byte[] _vectout = new byte[general.SIZE_DATA_FLASH];
            // ASCIIEncoding produces one byte per character and turns any non-ASCII character,
            // such as an accented letter in the folder path, into '?'.
            System.Text.Encoding myEncoder = new System.Text.ASCIIEncoding();

            //Nel caso di messaggi modificati a runtime nel caso di conversione in versione 4.0 provoca sovraccarico di memoria del pc 
            //nel momento in cui viene eseguita la funzione transfer_message_fm_2_to_3. La soluzione è di passare alle funzioni la lunghezza
            //consentita del percorso attraverso PadRight su stringa (250) + relativa sostituzione delle stringhe
            msgIN_v3 = msgIN_v3.PadRight(250, '\0').Replace(@"\\", @"\");
            // PadRight fills with NULs up to 250 characters, so the bytes from GetBytes end in a
            // NUL. For example, a 40-character path becomes 40 characters plus 210 NULs. Replace
            // then collapses each doubled backslash into one, shortening the string by one
            // character per pair while it still ends in NUL. A path of 250 characters or more gets
            // no padding and so no terminator.
            msgIT_v4 = msgIT_v4.PadRight(250, '\0').Replace(@"\\", @"\");
            msgIT_v5 = msgIT_v5.PadRight(250, '\0').Replace(@"\\", @"\");

            // The stage order is fixed because each stage reads the buffer that the previous stage
            // filled. Each stage also receives the message file of its own target version: v3,
            // then v4, then v5.
            ret = transfer_message_fm_2_to_3(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, _vectout, myEncoder.GetBytes(msgIN_v3));
            ret = transfer_message_fm_3_to_4(_vectout, _vectin, myEncoder.GetBytes(msgIT_v4));
            ret = transfer_message_fm_4_to_5(_vectin, _RamGlobaleDEST.MessaggiVocali.buffmsg, myEncoder.GetBytes(msgIT_v5));

            // j holds the destination message number, which is 1-based like the source number
            // passed to the tables.
            Int32 j = 0;
            Int32 k = 0;
            // eseguo conversione da vecchi indice messaggi a nuovi indici

            for (Int32 i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                // Maps the 1-based source number i + 1 through the 2.0→3.0 table and then the
                // 3.0→4.0 table. For example, if i = 0, the first table gives 7 and the second
                // gives 9, source entry 0 is copied into destination entry 8.
                j = message_translate_20_30(i + 1);
                j = message_translate_30_40(j);
                // 65535 marks a message with no place in the new numbering. Such entries are
                // skipped, and the matching destination slots keep whatever they already hold.
                if (j != 65535)
                {
                    // Only these four descriptive fields are copied, while the audio data reaches
                    // buffmsg through the transfer stages above. Any j other than 65535 must lie
                    // between 1 and the length of the destination messaggi array, otherwise the
                    // indexing throws.
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;
                }
            }
            #endregion

            // Returns 0 on every path, whatever the transfer stages left in ret.
            return 0;
        }

        /// <summary>
        /// Converts a 2.0 programming to the 5.1 layout with the same steps as the 2.0→5.0 method,
        /// using "5.1" as the TrasformaBuffer target and "5.1x" as the image tag. This method makes
        /// no VolumeINTelefono assignment. It passes the two scratch buffers to the stages in the
        /// opposite order, which leaves the data flow unchanged because both are new zeroed arrays
        /// of the same size.
        /// </summary>
        private byte EseguiConversioneSoluzione_20to51()
        {
            byte ret = 0;

            //------------------------------------
            //        INIZIO CONVERSIONE
            //------------------------------------

            #region COPIO I DATI DALLO SOURCE AL BUFFER
            //------------------------------------
            //Converto i dati in base al firmware selezionato
            //------------------------------------
            CopiaProgrammazioneSuBuffer10_30();
            #endregion

            // Reshapes the buffer filled just above from the 2.0 layout to the 5.1 layout before
            // any destination image exists.
            TrasformaBuffer("2.0", "5.1");
            // The "5.1x" tag selects the layout of the new image, and the image replaces any
            // earlier _RamGlobaleDEST.
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "5.1x");

            #region INIZIALIZZO IL TAGLIO RAM GLOBALE CON I NUOVI PARAMETRI
            //------------------------------------
            //Aggiorno il firmware e tipo centrale sul cliente
            //------------------------------------

            _Cliente.Firmware = _FirmwareDEST;
            _Cliente.Modello = _TipoCentraleDEST;
            // The suffix is appended each time, so converting the same customer twice gives two
            // "(FW…)" suffixes.
            _Cliente.Nome = _Cliente.Nome + " (FW" + _FirmwareDEST + ")";

            //------------------------------------
            //Inizializzo il nuovo tracciato
            //------------------------------------
            general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _Cliente);
            #endregion

            #region COPIO TUTTO LO STRETTAMENTE NECESSARIO DAL TRACCIATO SORGENTE AL TRACCIATO DESTINAZIONE
            //----------------------------------
            //Copio dati nel nuovo tracciato (in specifico non faccio la copia con id CE ovvero radar)
            //----------------------------------
            LeggiProgrammazioneDaBuffer_50(false);
            // Loaded after LeggiProgrammazioneDaBuffer_50 has filled the new image, following the
            // same order as the other conversions.
            LoadSmartLan();
            #endregion

            #region TRASFORMO I MESSAGGI CON LA DLL E AGGIORNO RAM DESTINAZIONE
            //----------------------------------
            //Trasformo i messaggi con la Dll
            //----------------------------------
            string msgIN_v3 = "";
            string msgIT_v4 = "";
            string msgIT_v5 = "";


            // Same language choice as in the 5.0 conversion, including the English fallback for an
            // unrecognised language. All three paths are built from path_msg.
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    msgIN_v3 = _DatiGlobali.path_msg + "messaggiIT_3.dat";
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiIT_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggiIT_5.dat";
                    break;
                case "ENGLISH":
                    msgIN_v3 = _DatiGlobali.path_msg + "messaggiEN_3.dat";
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    break;
                case "ESPANOL":
                    msgIN_v3 = _DatiGlobali.path_msg + "messaggiES_3.dat";
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiES_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggiES_5.dat";
                    break;
                case "PORTUGUES":
                    msgIN_v3 = _DatiGlobali.path_msg + "messaggipor_3.dat";
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggipor_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggipor_5.dat";
                    break;
                default:
                    msgIN_v3 = _DatiGlobali.path_msg + "messaggiEN_3.dat";
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    break;
            }


            // Scratch images for the intermediate 3.0 and 4.0 message areas, each
            // general.SIZE_DATA_FLASH bytes and zeroed at allocation.
            byte[] _vectin = new byte[general.SIZE_DATA_FLASH];
            byte[] _vectout = new byte[general.SIZE_DATA_FLASH];
            System.Text.Encoding myEncoder = new System.Text.ASCIIEncoding();
            //Nel caso di messaggi modificati a runtime nel caso di conversione in versione 4.0 provoca sovraccarico di memoria del pc 
            //nel momento in cui viene eseguita la funzione transfer_message_fm_2_to_3. La soluzione è di passare alle funzioni la lunghezza
            //consentita del percorso attraverso PadRight su stringa (250) + relativa sostituzione delle stringhe
            msgIN_v3 = msgIN_v3.PadRight(250, '\0').Replace(@"\\", @"\");
            // Each path is padded with NULs to 250 characters and then has its doubled backslashes
            // collapsed, so the byte array handed to the stage ends in a NUL whenever the path is
            // shorter than 250 characters.
            msgIT_v4 = msgIT_v4.PadRight(250, '\0').Replace(@"\\", @"\");
            msgIT_v5 = msgIT_v5.PadRight(250, '\0').Replace(@"\\", @"\");

            // 2→3 writes _vectin, 3→4 turns it into _vectout, and 4→5 writes the final area into
            // the destination buffmsg. Changing the order would feed a stage an empty buffer.
            ret = transfer_message_fm_2_to_3(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, _vectin, myEncoder.GetBytes(msgIN_v3));
            ret = transfer_message_fm_3_to_4(_vectin, _vectout, myEncoder.GetBytes(msgIT_v4));
            ret = transfer_message_fm_4_to_5(_vectout, _RamGlobaleDEST.MessaggiVocali.buffmsg, myEncoder.GetBytes(msgIT_v5));

            Int32 j = 0;
            Int32 k = 0;
            // eseguo conversione da vecchi indice messaggi a nuovi indici

            for (Int32 i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                // The source number is 1-based, hence i + 1. Its 3.0 number is then passed on
                // through the 3.0→4.0 table.
                j = message_translate_20_30(i + 1);
                j = message_translate_30_40(j);
                // Entries whose number maps to 65535 are left out, and the destination slots they
                // would have filled keep their current values.
                if (j != 65535)
                {
                    // j is 1-based, so j - 1 is the array slot. For example, a mapped number of 12
                    // writes into messaggi[11].
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;


                }
            }
            #endregion

            // The method returns 0 no matter which values the stages stored in ret.
            return 0;
        }
        #endregion
        #region 21
        /// <summary>
        /// Converts a 2.1 programming to the 3.0 layout. Only one message stage is needed:
        /// transfer_message_fm_2_to_3 writes straight into the destination buffmsg. Message numbers
        /// pass through the 2.0→3.0 table alone. The buffer is read back with
        /// LeggiProgrammazioneDaBuffer_30_CONV rather than the 4.0 or 5.0 readers.
        /// </summary>
        private byte EseguiConversioneSoluzione_21to30()
        {
            #region VARIABILI
            byte ret = 0;
            #endregion

            #region CONVERSIONE
            #region COPIO I DATI DALLO SOURCE AL BUFFER
            //------------------------------------
            //Converto i dati in base al firmware selezionato
            //------------------------------------
            CopiaProgrammazioneSuBuffer10_30();
            #endregion

            // Reshapes the buffer from the 2.1 layout to 3.0. It must follow
            // CopiaProgrammazioneSuBuffer10_30 and precede the read-back below.
            TrasformaBuffer("2.1", "3.0");
            // New 3.0 image tagged "3.0x", which replaces any earlier destination image.
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "3.0x");

            #region INIZIALIZZO IL TAGLIO RAM GLOBALE CON I NUOVI PARAMETRI
            //------------------------------------
            //Aggiorno il firmware e tipo centrale sul cliente
            //------------------------------------

            _Cliente.Firmware = _FirmwareDEST;
            _Cliente.Modello = _TipoCentraleDEST;
            // The firmware, model and name are updated before general.Inizializza, which receives
            // _Cliente.
            _Cliente.Nome = _Cliente.Nome + " (FW" + _FirmwareDEST + ")";

            //------------------------------------
            //Inizializzo il nuovo tracciato
            //------------------------------------
            general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _Cliente);
            #endregion

            #region COPIO TUTTO LO STRETTAMENTE NECESSARIO DAL TRACCIATO SORGENTE AL TRACCIATO DESTINAZIONE
            //----------------------------------
            //Copio dati nel nuovo tracciato (in specifico non faccio la copia con id CE ovvero radar)
            //----------------------------------
            LeggiProgrammazioneDaBuffer_30_CONV(false);

            //----------------------------------
            //Copio la Smart Lan
            //----------------------------------
            LoadSmartLan();
            #endregion

            #region TRASFORMO I MESSAGGI CON LA DLL E AGGIORNO RAM DESTINAZIONE
            //----------------------------------
            //Trasformo i messaggi con la Dll
            //----------------------------------
            string msgIN_v3 = "";

            // Only the v3 message file is needed here. Portuguese maps to the "por" file and any
            // other language falls back to English.
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    msgIN_v3 = _DatiGlobali.path_msg + "messaggiIT_3.dat";
                    break;
                case "ENGLISH":
                    msgIN_v3 = _DatiGlobali.path_msg + "messaggiEN_3.dat";
                    break;
                case "ESPANOL":
                    msgIN_v3 = _DatiGlobali.path_msg + "messaggiES_3.dat";
                    break;
                case "PORTUGUES":
                    msgIN_v3 = _DatiGlobali.path_msg + "messaggipor_3.dat";
                    break;
                default:
                    msgIN_v3 = _DatiGlobali.path_msg + "messaggiEN_3.dat";
                    break;
            }

            byte[] _dest = new byte[general.SIZE_DATA_FLASH];
            System.Text.Encoding myEncoder = new System.Text.ASCIIEncoding();
            //Nel caso di messaggi modificati a runtime nel caso di conversione in versione 4.0 provoca sovraccarico di memoria del pc 
            //nel momento in cui viene eseguita la funzione transfer_message_fm_2_to_3. La soluzione è di passare alle funzioni la lunghezza
            //consentita del percorso attraverso PadRight su stringa (250) + relativa sostituzione delle stringhe
            msgIN_v3 = msgIN_v3.PadRight(250, '\0').Replace(@"\\", @"\");
            // The single stage writes the converted message area directly into the destination
            // buffmsg, using the padded v3 path for the selected language.
            ret = transfer_message_fm_2_to_3(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, _RamGlobaleDEST.MessaggiVocali.buffmsg, myEncoder.GetBytes(msgIN_v3));
            Int32 j = 0;
            Int32 k = 0;
            // eseguo conversione da vecchi indice messaggi a nuovi indici

            for (Int32 i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                // A single lookup gives the final 3.0 number, with no 3.0→4.0 step afterwards. For
                // example, source entry i = 4 asks the table for number 5.
                j = message_translate_20_30(i + 1);

                // 65535 means the message has no 3.0 counterpart, and its destination slot is not
                // written.
                if (j != 65535)
                {
                    // Copies the descriptive fields into slot j - 1. j must be within the
                    // destination array bounds, otherwise the indexing throws.
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;


                }
            }
            #endregion

            #endregion

            // Returns 0 on every path, whatever the transfer stage returned.
            return 0;
        }

        /// <summary>
        /// Converts a 2.1 programming to the 4.0 layout. It fills the buffer with
        /// CopiaProgrammazioneSuBuffer40 and reads it back with
        /// LeggiProgrammazioneDaBuffer_40(false). It then runs the 2→3 and 3→4 message stages
        /// through one scratch buffer and renumbers entries with both tables.
        /// </summary>
        private byte EseguiConversioneSoluzione_21to40()
        {
            #region VARIABILI
            byte ret = 0;
            #endregion

            #region CONVERSIONE
            #region COPIO I DATI DALLO SOURCE AL BUFFER
            //------------------------------------
            //Converto i dati in base al firmware selezionato
            //------------------------------------
            CopiaProgrammazioneSuBuffer40();
            #endregion

            // Reshapes the buffer filled by CopiaProgrammazioneSuBuffer40 from the 2.1 layout to
            // 4.0.
            TrasformaBuffer("2.1", "4.0");
            // New destination image tagged "4.0x". It is initialised below before anything is read
            // into it.
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "4.0x");

            #region INIZIALIZZO IL TAGLIO RAM GLOBALE CON I NUOVI PARAMETRI
            //------------------------------------
            //Aggiorno il firmware e tipo centrale sul cliente
            //------------------------------------
            _Cliente.Firmware = _FirmwareDEST;
            _Cliente.Modello = _TipoCentraleDEST;
            // Same firmware suffix as in the other conversions. For example, "Casa" with firmware
            // "4.0" becomes "Casa (FW4.0)".
            _Cliente.Nome = _Cliente.Nome + " (FW" + _FirmwareDEST + ")";

            //------------------------------------
            //Inizializzo il nuovo tracciato
            //------------------------------------
            general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _Cliente);
            #endregion

            #region COPIO TUTTO LO STRETTAMENTE NECESSARIO DAL TRACCIATO SORGENTE AL TRACCIATO DESTINAZIONE
            //----------------------------------
            //Copio dati nel nuovo tracciato (in specifico non faccio la copia con id CE ovvero radar)
            //----------------------------------
            LeggiProgrammazioneDaBuffer_40(false);

            //----------------------------------
            //Copio la Smart Lan
            //----------------------------------
            LoadSmartLan();
            #endregion

            #region TRASFORMO I MESSAGGI CON LA DLL E AGGIORNO RAM DESTINAZIONE
            //----------------------------------
            //Trasformo i messaggi con la Dll
            //----------------------------------
            string msgIT_v4 = "";

            // Only a v4 file path is resolved in this method, with English used for any
            // unrecognised language.
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiIT_4.dat";
                    break;
                case "ENGLISH":
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    break;
                case "ESPANOL":
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiES_4.dat";
                    break;
                case "PORTUGUES":
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggipor_4.dat";
                    break;
                default:
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    break;
            }

            // Holds the 3.0 message area produced by the first stage until the second stage
            // consumes it. Its size is general.SIZE_DATA_FLASH.
            byte[] buff_msg = new byte[general.SIZE_DATA_FLASH];
            System.Text.Encoding myEncoder = new System.Text.ASCIIEncoding();
            //Nel caso di messaggi modificati a runtime nel caso di conversione in versione 4.0 provoca sovraccarico di memoria del pc 
            //nel momento in cui viene eseguita la funzione transfer_message_fm_2_to_3. La soluzione è di passare alle funzioni la lunghezza
            //consentita del percorso attraverso PadRight su stringa (250) + relativa sostituzione delle stringhe
            msgIT_v4 = msgIT_v4.PadRight(250, '\0').Replace(@"\\", @"\");
            // Both stages receive the same path, the v4 file for the selected language, because no
            // v3 path is built in this method. The second stage writes straight into the
            // destination buffmsg.
            ret = transfer_message_fm_2_to_3(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, buff_msg, myEncoder.GetBytes(msgIT_v4));
            ret = transfer_message_fm_3_to_4(buff_msg, _RamGlobaleDEST.MessaggiVocali.buffmsg, myEncoder.GetBytes(msgIT_v4));
            Int32 j = 0;
            Int32 k = 0;
            // eseguo conversione da vecchi indice messaggi a nuovi indici

            for (Int32 i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                // The 1-based source number goes through the 2.0→3.0 table and then the 3.0→4.0
                // table, and the result is also 1-based.
                j = message_translate_20_30(i + 1);
                j = message_translate_30_40(j);
                // Unmapped messages (65535) are skipped, and their target slots keep whatever the
                // destination already holds.
                if (j != 65535)
                {
                    // For example, a final number of 3 fills messaggi[2] from source entry i.
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;


                }
            }
            #endregion
            #endregion

            // Returns 0 in every case, regardless of ret.
            return 0;
        }

        /// <summary>
        /// Converts a 2.1 programming to the 5.0 layout. It fills the buffer with
        /// CopiaProgrammazioneSuBuffer10_30, reads it back with
        /// LeggiProgrammazioneDaBuffer_50(false), sets VolumeINTelefono to 25 after LoadSmartLan,
        /// and runs all three message stages.
        /// </summary>
        private byte EseguiConversioneSoluzione_21to50()
        {
            byte ret = 0;

            // Fills the working buffer from the source image. TrasformaBuffer on the next step
            // depends on this data.
            CopiaProgrammazioneSuBuffer10_30();

            // Reshapes the buffer from the 2.1 layout to 5.0.
            TrasformaBuffer("2.1", "5.0");
            // New image tagged "5.0x", which replaces any previous destination image.
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "5.0x");

            //------------------------------------
            //Aggiorno il firmware e tipo centrale sul cliente
            //------------------------------------

            _Cliente.Firmware = _FirmwareDEST;
            _Cliente.Modello = _TipoCentraleDEST;
            // Updated before general.Inizializza, which receives _Cliente. Each conversion appends
            // another suffix.
            _Cliente.Nome = _Cliente.Nome + " (FW" + _FirmwareDEST + ")";

            //------------------------------------
            //Inizializzo il nuovo tracciato
            //------------------------------------
            general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _Cliente);
            //----------------------------------
            //Copio dati nel nuovo tracciato (in specifico non faccio la copia con id CE ovvero radar)
            //----------------------------------
            LeggiProgrammazioneDaBuffer_50(false);

            //----------------------------------
            //Copio la Smart Lan
            //----------------------------------
            LoadSmartLan();

            //----------------------------------
            //Imposto volume altoparlante
            //----------------------------------
            _RamGlobaleDEST.Centrale.VolumeINTelefono = 25;

            //----------------------------------
            //Trasformo i messaggi con la Dll
            //----------------------------------
            string msgIT_v4 = "";
            // Holds the v5 file path used by the final 4→5 stage.
            string msgIT_v5 = "";

            // Resolves only the v4 and v5 paths. Portuguese uses the "por" files and anything
            // unrecognised uses English.
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiIT_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggiIT_5.dat";
                    break;
                case "ENGLISH":
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    break;
                case "ESPANOL":
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiES_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggiES_5.dat";
                    break;
                case "PORTUGUES":
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggipor_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggipor_5.dat";
                    break;
                default:
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    break;
            }

            // _vectin receives the 2→3 output and _vectout receives the 3→4 output. Both start
            // zeroed.
            byte[] _vectin = new byte[general.SIZE_DATA_FLASH];
            byte[] _vectout = new byte[general.SIZE_DATA_FLASH];
            System.Text.Encoding myEncoder = new System.Text.ASCIIEncoding();
            //Nel caso di messaggi modificati a runtime nel caso di conversione in versione 4.0 provoca sovraccarico di memoria del pc 
            //nel momento in cui viene eseguita la funzione transfer_message_fm_2_to_3. La soluzione è di passare alle funzioni la lunghezza
            //consentita del percorso attraverso PadRight su stringa (250) + relativa sostituzione delle stringhe
            msgIT_v4 = msgIT_v4.PadRight(250, '\0').Replace(@"\\", @"\");
            // Padded with NULs to 250 characters so that its bytes end in a NUL terminator.
            // Doubled backslashes are then collapsed.
            msgIT_v5 = msgIT_v5.PadRight(250, '\0').Replace(@"\\", @"\");

            // The first two stages both receive the v4 path, because no v3 path is built here. The
            // last stage receives the v5 path and writes into the destination buffmsg.
            ret = transfer_message_fm_2_to_3(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, _vectin, myEncoder.GetBytes(msgIT_v4));
            ret = transfer_message_fm_3_to_4(_vectin, _vectout, myEncoder.GetBytes(msgIT_v4));
            ret = transfer_message_fm_4_to_5(_vectout, _RamGlobaleDEST.MessaggiVocali.buffmsg, myEncoder.GetBytes(msgIT_v5));

            Int32 j = 0;
            Int32 k = 0;
            // eseguo conversione da vecchi indice messaggi a nuovi indici

            for (Int32 i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                // The 1-based source number is translated through both tables in order.
                j = message_translate_20_30(i + 1);
                j = message_translate_30_40(j);
                // 65535 marks a message with no place in the new numbering, and nothing is copied
                // for it.
                if (j != 65535)
                {
                    // j is 1-based, so the fields land in slot j - 1.
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;
                }
            }

            // Always returns 0.
            return 0;
        }

        /// <summary>
        /// Converts a 2.1 programming to the 5.1 layout with the same steps as the 2.1→5.0 method,
        /// including the VolumeINTelefono assignment. It uses "5.1" as the TrasformaBuffer target
        /// and "5.1x" as the image tag.
        /// </summary>
        private byte EseguiConversioneSoluzione_21to51()
        {
            byte ret = 0;

            CopiaProgrammazioneSuBuffer10_30();

            // Reshapes the buffer from the 2.1 layout to 5.1. It must run after the copy and
            // before the image is created and read.
            TrasformaBuffer("2.1", "5.1");
            // New destination image tagged "5.1x".
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "5.1x");

            //------------------------------------
            //Aggiorno il firmware e tipo centrale sul cliente
            //------------------------------------
            _Cliente.Firmware = _FirmwareDEST;
            _Cliente.Modello = _TipoCentraleDEST;
            // For example, "Casa" with firmware "5.1" becomes "Casa (FW5.1)". Converting again
            // appends another suffix.
            _Cliente.Nome = _Cliente.Nome + " (FW" + _FirmwareDEST + ")";

            //------------------------------------
            //Inizializzo il nuovo tracciato
            //------------------------------------
            general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _Cliente);

            //----------------------------------
            //Copio dati nel nuovo tracciato (in specifico non faccio la copia con id CE ovvero radar)
            //----------------------------------
            LeggiProgrammazioneDaBuffer_50(false);

            //----------------------------------
            //Copio la Smart Lan
            //----------------------------------
            LoadSmartLan();

            //----------------------------------
            //Imposto volume altoparlante
            //----------------------------------
            _RamGlobaleDEST.Centrale.VolumeINTelefono = 25;

            //----------------------------------
            //Trasformo i messaggi con la Dll
            //----------------------------------
            string msgIT_v4 = "";
            // Path of the v5 message file used by the final stage.
            string msgIT_v5 = "";

            // Same language selection as in the 2.1→5.0 conversion, with English as the fallback.
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiIT_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggiIT_5.dat";
                    break;
                case "ENGLISH":
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    break;
                case "ESPANOL":
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiES_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggiES_5.dat";
                    break;
                case "PORTUGUES":
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggipor_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggipor_5.dat";
                    break;
                default:
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    break;
            }

            // Intermediate 3.0 and 4.0 message areas, each general.SIZE_DATA_FLASH bytes.
            byte[] _vectin = new byte[general.SIZE_DATA_FLASH];
            byte[] _vectout = new byte[general.SIZE_DATA_FLASH];
            System.Text.Encoding myEncoder = new System.Text.ASCIIEncoding();

            // Pads with NULs to 250 characters so that the encoded bytes end in a NUL, then
            // collapses doubled backslashes. A path of 250 characters or more is left unpadded.
            msgIT_v4 = msgIT_v4.PadRight(250, '\0').Replace(@"\\", @"\");
            msgIT_v5 = msgIT_v5.PadRight(250, '\0').Replace(@"\\", @"\");

            // The v4 path goes to both the 2→3 and 3→4 stages, and the v5 path goes to 4→5, whose
            // output fills the destination buffmsg.
            ret = transfer_message_fm_2_to_3(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, _vectin, myEncoder.GetBytes(msgIT_v4));
            ret = transfer_message_fm_3_to_4(_vectin, _vectout, myEncoder.GetBytes(msgIT_v4));
            ret = transfer_message_fm_4_to_5(_vectout, _RamGlobaleDEST.MessaggiVocali.buffmsg, myEncoder.GetBytes(msgIT_v5));

            Int32 j = 0;
            Int32 k = 0;

            // eseguo conversione da vecchi indice messaggi a nuovi indici
            for (Int32 i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                // Translates through the 2.0→3.0 table and then the 3.0→4.0 table, starting from
                // the 1-based number i + 1.
                j = message_translate_20_30(i + 1);
                j = message_translate_30_40(j);
                // Entries mapped to 65535 are skipped.
                if (j != 65535)
                {
                    // Fills destination slot j - 1. For example, j = 20 writes messaggi[19].
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;
                }
            }

            // Returns 0 on every path.
            return 0;
        }
        #endregion
        #region 30
        /// <summary>
        /// Converts a 3.0 programming to the 4.0 layout. Because the source already uses 3.0
        /// numbering, only transfer_message_fm_3_to_4 runs, from the source buffmsg directly into
        /// the destination, and only the 3.0→4.0 table renumbers the entries.
        /// LeggiProgrammazioneDaBuffer_40 is called with true here, whereas the 2.1→4.0 conversion
        /// passes false.
        /// </summary>
        private byte EseguiConversioneSoluzione_30to40()
        {
            #region VARIABILI
            byte ret = 0;
            #endregion


            #region CONVERSIONE

            #region COPIO I DATI DALLO SOURCE AL BUFFER
            // Fills the buffer in the layout read by CopiaProgrammazioneSuBuffer40, which
            // TrasformaBuffer then reshapes.
            CopiaProgrammazioneSuBuffer40();
            #endregion

            // Reshapes the buffer from the 3.0 layout to 4.0.
            TrasformaBuffer("3.0", "4.0");
            // New image tagged "4.0x", which replaces any earlier _RamGlobaleDEST.
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "4.0x");

            #region INIZIALIZZO IL TAGLIO RAM GLOBALE CON I NUOVI PARAMETRI
            //------------------------------------
            //Aggiorno il firmware e tipo centrale sul cliente
            //------------------------------------
            _Cliente.Firmware = _FirmwareDEST;
            _Cliente.Modello = _TipoCentraleDEST;
            // Set before general.Inizializza, which receives _Cliente. The name grows by one
            // "(FW…)" suffix per conversion.
            _Cliente.Nome = _Cliente.Nome + " (FW" + _FirmwareDEST + ")";

            //------------------------------------
            //Inizializzo il nuovo tracciato
            //------------------------------------
            general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _Cliente);
            #endregion

            #region COPIO TUTTO LO STRETTAMENTE NECESSARIO DAL TRACCIATO SORGENTE AL TRACCIATO DESTINAZIONE
            // Passes true, unlike the 2.x conversions in this form, which pass false.
            LeggiProgrammazioneDaBuffer_40(true);

            //----------------------------------
            //Copio la Smart Lan
            //----------------------------------
            LoadSmartLan();
            #endregion

            #region TRASFORMO I MESSAGGI CON LA DLL E AGGIORNO RAM DESTINAZIONE
            //----------------------------------
            //Trasformo i messaggi con la Dll
            //----------------------------------
            string msgIT_v4 = "";

            // Resolves only the v4 file. Portuguese uses "por" and unrecognised languages use
            // English.
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiIT_4.dat";
                    break;
                case "ENGLISH":
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    break;
                case "ESPANOL":
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiES_4.dat";
                    break;
                case "PORTUGUES":
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggipor_4.dat";
                    break;
                default:
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    break;
            }

            System.Text.Encoding myEncoder = new System.Text.ASCIIEncoding();
            // Pads with NULs to 250 characters so that the encoded path ends in a NUL, then
            // collapses doubled backslashes.
            msgIT_v4 = msgIT_v4.PadRight(250, '\0').Replace(@"\\", @"\");


            byte[] _dest = new byte[general.SIZE_DATA_FLASH];
            System.Text.Encoding myEncoder2 = new System.Text.ASCIIEncoding();
            msgIT_v4 = msgIT_v4.PadRight(250, '\0').Replace(@"\\", @"\");


            // The single stage reads the source message area and writes the 4.0 area straight into
            // the destination buffmsg.
            ret = transfer_message_fm_3_to_4(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, _RamGlobaleDEST.MessaggiVocali.buffmsg, myEncoder.GetBytes(msgIT_v4));
            Int32 j = 0;
            Int32 k = 0;
            // eseguo conversione da vecchi indice messaggi a nuovi indici

            for (Int32 i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                // i + 1 goes straight into the 3.0→4.0 table, because source numbers are already
                // in 3.0 numbering. For example, i = 9 looks up number 10.
                j = message_translate_30_40(i + 1);
                // 65535 marks a message without a 4.0 counterpart, and its slot is left as it is.
                if (j != 65535)
                {
                    // Slot j - 1 receives the four descriptive fields. j must be within the
                    // destination array bounds.
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;


                }
            }
            #endregion
            #endregion

            // Returns 0 whatever the stage returned.
            return 0;
        }

        /// <summary>
        /// Converts a 3.0 programming to the 5.0 layout. It runs the 3→4 stage into a scratch
        /// buffer and then the 4→5 stage into the destination, renumbers entries with the 3.0→4.0
        /// table only, reads back with LeggiProgrammazioneDaBuffer_50(true) and sets
        /// VolumeINTelefono to 25.
        /// </summary>
        private byte EseguiConversioneSoluzione_30to50()
        {
            #region VARIABILI
            byte ret = 0;
            #endregion


            #region CONVERSIONE

            #region COPIO I DATI DALLO SOURCE AL BUFFER
            // Fills the working buffer in the layout read by CopiaProgrammazioneSuBuffer40.
            CopiaProgrammazioneSuBuffer40();
            #endregion

            // Reshapes the buffer from the 3.0 layout to 5.0.
            TrasformaBuffer("3.0", "5.0");
            // New destination image tagged "5.0x".
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "5.0x");

            #region INIZIALIZZO IL TAGLIO RAM GLOBALE CON I NUOVI PARAMETRI
            //------------------------------------
            //Aggiorno il firmware e tipo centrale sul cliente
            //------------------------------------
            _Cliente.Firmware = _FirmwareDEST;
            _Cliente.Modello = _TipoCentraleDEST;
            // Example: "Casa" with firmware "5.0" becomes "Casa (FW5.0)".
            _Cliente.Nome = _Cliente.Nome + " (FW" + _FirmwareDEST + ")";

            //------------------------------------
            //Inizializzo il nuovo tracciato
            //------------------------------------
            general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _Cliente);
            #endregion

            #region COPIO TUTTO LO STRETTAMENTE NECESSARIO DAL TRACCIATO SORGENTE AL TRACCIATO DESTINAZIONE
            // Passes true, as the other 3.0 conversions do.
            LeggiProgrammazioneDaBuffer_50(true);

            //----------------------------------
            //Copio la Smart Lan
            //----------------------------------
            LoadSmartLan();

            //----------------------------------
            //Imposto volume altoparlante
            //----------------------------------
            _RamGlobaleDEST.Centrale.VolumeINTelefono = 25;
            #endregion

            #region TRASFORMO I MESSAGGI CON LA DLL E AGGIORNO RAM DESTINAZIONE
            //----------------------------------
            //Trasformo i messaggi con la Dll
            //----------------------------------
            string msgIT_v4 = "";
            string msgIT_v5 = "";
            // Resolves the v4 and v5 paths for the selected language, with English for any
            // unrecognised language.
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiIT_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggiIT_5.dat";
                    break;
                case "ENGLISH":
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    break;
                case "ESPANOL":
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiES_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggiES_5.dat";
                    break;
                case "PORTUGUES":
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggipor_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggipor_5.dat";
                    break;
                default:
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    break;
            }

            // ASCII encoding turns any non-ASCII character in a path into '?'.
            System.Text.Encoding myEncoder = new System.Text.ASCIIEncoding();

            // Holds the 4.0 message area between the two stages.
            byte[] _message_of_vect = new byte[general.SIZE_DATA_FLASH];
            msgIT_v4 = msgIT_v4.PadRight(250, '\0').Replace(@"\\", @"\");
            // Both paths are padded with NULs to 250 characters and have their doubled backslashes
            // collapsed, so each encoded path ends in a NUL.
            msgIT_v5 = msgIT_v5.PadRight(250, '\0').Replace(@"\\", @"\");

            // 3→4 reads the source buffmsg with the v4 file and writes _message_of_vect, and 4→5
            // turns that into the destination buffmsg with the v5 file. The second stage depends
            // on the first stage's output.
            ret = transfer_message_fm_3_to_4(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, _message_of_vect, myEncoder.GetBytes(msgIT_v4));
            ret = transfer_message_fm_4_to_5(_message_of_vect, _RamGlobaleDEST.MessaggiVocali.buffmsg, myEncoder.GetBytes(msgIT_v5));


            Int32 j = 0;
            Int32 k = 0;
            // eseguo conversione da vecchi indice messaggi a nuovi indici

            for (Int32 i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                // A single 3.0→4.0 lookup on the 1-based number i + 1.
                j = message_translate_30_40(i + 1);
                // Skips messages mapped to 65535.
                if (j != 65535)
                {
                    // Writes into slot j - 1, because j is 1-based.
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;
                }
            }
            #endregion

            #endregion

            // Returns 0 on every path.
            return 0;
        }

        /// <summary>
        /// Converts a 3.0 programming to the 5.1 layout with the same steps as the 3.0→5.0 method,
        /// using "5.1" as the TrasformaBuffer target and "5.1x" as the image tag, including the
        /// VolumeINTelefono assignment.
        /// </summary>
        private byte EseguiConversioneSoluzione_30to51()
        {
            #region VARIABILI
            byte ret = 0;
            #endregion

            #region CONVERSIONE

            #region COPIO I DATI DALLO SOURCE AL BUFFER
            // Fills the buffer from the source image for TrasformaBuffer on the next step.
            CopiaProgrammazioneSuBuffer40();
            #endregion

            // Reshapes the buffer from the 3.0 layout to 5.1.
            TrasformaBuffer("3.0", "5.1");
            // New image tagged "5.1x", which replaces any earlier destination image.
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "5.1x");

            #region INIZIALIZZO IL TAGLIO RAM GLOBALE CON I NUOVI PARAMETRI
            //------------------------------------
            //Aggiorno il firmware e tipo centrale sul cliente
            //------------------------------------
            _Cliente.Firmware = _FirmwareDEST;
            _Cliente.Modello = _TipoCentraleDEST;
            // Appends "(FW" plus the target firmware plus ")". For example, "Casa" becomes "Casa
            // (FW5.1)".
            _Cliente.Nome = _Cliente.Nome + " (FW" + _FirmwareDEST + ")";

            //------------------------------------
            //Inizializzo il nuovo tracciato
            //------------------------------------
            general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _Cliente);
            #endregion

            #region COPIO TUTTO LO STRETTAMENTE NECESSARIO DAL TRACCIATO SORGENTE AL TRACCIATO DESTINAZIONE
            // Passes true, matching the other 3.0 source conversions.
            LeggiProgrammazioneDaBuffer_50(true);

            //----------------------------------
            //Copio la Smart Lan
            //----------------------------------
            LoadSmartLan();

            //----------------------------------
            //Imposto volume altoparlante
            //----------------------------------
            _RamGlobaleDEST.Centrale.VolumeINTelefono = 25;
            #endregion

            #region TRASFORMO I MESSAGGI CON LA DLL E AGGIORNO RAM DESTINAZIONE
            //----------------------------------
            //Trasformo i messaggi con la Dll
            //----------------------------------
            string msgIT_v4 = "";
            string msgIT_v5 = "";
            // Picks the v4 and v5 message files by language. Portuguese uses "por" and anything
            // else unrecognised uses English.
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiIT_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggiIT_5.dat";
                    break;
                case "ENGLISH":
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    break;
                case "ESPANOL":
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiES_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggiES_5.dat";
                    break;
                case "PORTUGUES":
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggipor_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggipor_5.dat";
                    break;
                default:
                    msgIT_v4 = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    msgIT_v5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    break;
            }

            // Encodes each path one byte per character.
            System.Text.Encoding myEncoder = new System.Text.ASCIIEncoding();

            // Holds the intermediate 4.0 message area, general.SIZE_DATA_FLASH bytes and zeroed.
            byte[] _message_of_vect = new byte[general.SIZE_DATA_FLASH];

            msgIT_v4 = msgIT_v4.PadRight(250, '\0').Replace(@"\\", @"\");
            // Padding with NULs to 250 characters gives each encoded path a terminating NUL when
            // the path is shorter than 250 characters.
            msgIT_v5 = msgIT_v5.PadRight(250, '\0').Replace(@"\\", @"\");

            // The first stage converts the source message area to 4.0 in the scratch buffer, using
            // the v4 file.
            ret = transfer_message_fm_3_to_4(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, _message_of_vect, myEncoder.GetBytes(msgIT_v4));

            // The second stage turns the 4.0 area into 5.x inside the destination buffmsg, using
            // the v5 file. It must follow the first stage.
            ret = transfer_message_fm_4_to_5(_message_of_vect, _RamGlobaleDEST.MessaggiVocali.buffmsg, myEncoder.GetBytes(msgIT_v5));


            Int32 j = 0;
            Int32 k = 0;
            // eseguo conversione da vecchi indice messaggi a nuovi indici

            for (Int32 i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                // The 1-based source number i + 1 is translated once, through the 3.0→4.0 table.
                j = message_translate_30_40(i + 1);
                if (j != 65535)
                {
                    // For example, j = 6 fills messaggi[5]. Entries mapped to 65535 never reach
                    // this point.
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[j - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;


                }
            }
            #endregion
            #endregion

            // Returns 0 on every path, whatever the stages returned.
            return 0;
        }
        #endregion
        #endregion
    }
}
