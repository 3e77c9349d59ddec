/*
 * Converts a programming set up for one firmware version into the layout of a later one, with one
 * method for each source and target pair: 1.0 to 2.0, 2.1, 3.0, 4.0, 5.0 and 5.1, and 2.0 to 2.1,
 * 3.0 and 4.0. Every method first moves the settings. It stages them in a buffer and has
 * TrasformaBuffer reshape it. It then builds a new destination RAM image, initialises that image
 * with the updated client record, and loads the staged settings into it with a version-specific
 * reader. Voice messages follow separately. The raw message buffer goes through one
 * transfer_message_fm step per version jump, chained through temporary flash-sized buffers. Each
 * message's description, TTS text, notes and encoding type then move to the slot given by the
 * message_translate lookups. The methods read the form's fields _RamGlobaleSOURCE, _DatiGlobali,
 * _TipoCentraleDEST and _FirmwareDEST, replace _RamGlobaleDEST and modify _Cliente, and each
 * returns 0.
 */
using System;
using System.Text;
using System.Data;
using System.Timers;
using System.Data.SqlClient; 
using System.ServiceModel;

using System.ServiceModel.Discovery;
using System.ServiceModel.Security;
using System.Windows.Forms;


using CrystalDecisions.CrystalReports.Engine;
using System.IO.Ports;




namespace Centrale7
{
    public partial class frmConversioneGuidataVersione : System.Windows.Forms.Form
    {  
        /// <summary>
        /// Converts 1.0 programming to firmware 2.0. Settings go through the shared 1.0-3.0 staging
        /// routine and LeggiProgrammazioneDaBuffer_20. Voice messages need a single transfer step
        /// and a single renumbering with message_translate, so no temporary message buffer is
        /// allocated here.
        /// </summary>
        private byte EseguiConversioneSoluzione_10to20()

        {
            Encoding ascii;
            byte ret = 0;

            // Called before TrasformaBuffer and the buffer reader, the same order every converter
            // in this file keeps.
            CopiaProgrammazioneSuBuffer10_30();

            // The two arguments are the source and target version labels; the 2.1 converter
            // differs here only in the second label.
            TrasformaBuffer("1.0", "2.0");
            // A new destination image replaces whatever the field held before, so nothing from an
            // earlier conversion carries over; the label "2.0x" is passed together with the target
            // model.
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "2.0x");
            // The client record is changed before general.Inizializza, which receives it. The name
            // gains a suffix on every run: "Casa" with _FirmwareDEST "2.0" becomes "Casa (FW2.0)",
            // and a second conversion of the same record would give "Casa (FW2.0) (FW2.0)".
            _Cliente.Firmware = _FirmwareDEST;
            _Cliente.Modello = _TipoCentraleDEST;
            _Cliente.Nome = _Cliente.Nome + " (FW" + _FirmwareDEST + ")";

            // The image is passed by ref, so Inizializza may replace it; the reader and the
            // message code below use the field afterwards and therefore work on its result.
            general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _Cliente);
            // Runs after Inizializza, so for any field both of them set, the value read from the
            // staged buffer is the one kept.
            LeggiProgrammazioneDaBuffer_20();
            LoadSmartLan();

            // Assigned after the reader, so whatever the reader put in this field is always
            // replaced with 25.
            _RamGlobaleDEST.Centrale.VolumeINTelefono = Convert.ToByte(25); //dichiarato in configurazione.49 volume interfoni

            string filename = "";
            int messaggioConPosizioneCorretta;

            // ToUpper makes the match ignore case, so "Italiano" and "ITALIANO" pick the same
            // file. Any language not listed, including an empty string, falls back to the English
            // 2.x message file.
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    filename = _DatiGlobali.path_msg + "messaggiIT_2.dat";
                    break;

                case "ENGLISH":
                    filename = _DatiGlobali.path_msg + "messaggiEN_2.dat";
                    break;

                case "ESPANOL":
                    filename = _DatiGlobali.path_msg + "messaggiES_2.dat";
                    break;

                case "PORTUGUES":
                    filename = _DatiGlobali.path_msg + "messaggipor_2.dat";
                    break;

                default:
                    filename = _DatiGlobali.path_msg + "messaggiEN_2.dat";
                    break;
            }
            ascii = new ASCIIEncoding();
            // The name is NUL-padded to 250 characters before doubled backslashes are collapsed,
            // so it stays at 250 only when the path holds none. Each "\\" pair removes one
            // character; a path with one such pair ends at 249.
            filename = filename.PadRight(250, '\0').Replace(@"\\", @"\");
            // ASCII encoding gives one byte per character, so the byte array is as long as the
            // padded name, and any character outside ASCII becomes '?'. The transfer receives the
            // 1.x source message buffer, the destination image's buffer and this name.
            ret = transfer_message_fm_1_to_2(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, _RamGlobaleDEST.MessaggiVocali.buffmsg, ascii.GetBytes(filename));

            //----------------------------------------------------RILETTURA BUFFER AUDIO-----------------------------------------------------------------------------------
            messaggioConPosizioneCorretta = 0;
            // The 2.x targets loop over a fixed 400 entries, while the other converters use
            // general.MAX_NUM_MESSAGGI. Message numbers are 1-based: i + 1 goes in, and the
            // 1-based result minus 1 indexes the destination. If message_translate(5) returned 12,
            // source messaggi[4] would fill destination messaggi[11].
            for (int i = 0; i < 400; i++)
            {
                messaggioConPosizioneCorretta = message_translate(i + 1);
                // 65535 marks a source message with no slot in the new layout, and its metadata is
                // dropped. Destination slots that no source maps to keep what they received
                // earlier in this method. If two sources map to one slot, the higher index is
                // written last and wins.
                if (messaggioConPosizioneCorretta != 65535)
                {
                    // Only the four descriptive fields move here; the raw message data already
                    // went through the transfer call above.
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;
                }
            }

            return 0;
        }

        /// <summary>
        /// Same sequence as the 2.0 converter, with target label "2.1", the same 2.x reader, the
        /// same _2.dat message files and the same fixed count of 400 messages.
        /// </summary>
        private byte EseguiConversioneSoluzione_10to21()

        {
            Encoding ascii;
            byte ret = 0;

            CopiaProgrammazioneSuBuffer10_30();

            TrasformaBuffer("1.0", "2.1");
            // Built with "2.1x", although the staged settings are read with the same
            // LeggiProgrammazioneDaBuffer_20 used for a 2.0 target.
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "2.1x");
            _Cliente.Firmware = _FirmwareDEST;
            _Cliente.Modello = _TipoCentraleDEST;
            _Cliente.Nome = _Cliente.Nome + " (FW" + _FirmwareDEST + ")";

            general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _Cliente);
            LeggiProgrammazioneDaBuffer_20();
            LoadSmartLan();

            _RamGlobaleDEST.Centrale.VolumeINTelefono = Convert.ToByte(25); //dichiarato in configurazione.49 volume interfoni

            string filename = "";
            int messaggioConPosizioneCorretta;

            // Picks the same _2.dat files as the 2.0 target; the 2.1 image receives them through
            // transfer_message_fm_1_to_2.
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    filename = _DatiGlobali.path_msg + "messaggiIT_2.dat";
                    break;

                case "ENGLISH":
                    filename = _DatiGlobali.path_msg + "messaggiEN_2.dat";
                    break;

                case "ESPANOL":
                    filename = _DatiGlobali.path_msg + "messaggiES_2.dat";
                    break;

                case "PORTUGUES":
                    filename = _DatiGlobali.path_msg + "messaggipor_2.dat";
                    break;

                default:
                    filename = _DatiGlobali.path_msg + "messaggiEN_2.dat";
                    break;
            }
            ascii = new ASCIIEncoding();
            // The padding and backslash collapsing match the 2.0 converter; the transfer takes the
            // name as an ASCII byte array, not as a string.
            filename = filename.PadRight(250, '\0').Replace(@"\\", @"\");
            ret = transfer_message_fm_1_to_2(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, _RamGlobaleDEST.MessaggiVocali.buffmsg, ascii.GetBytes(filename));

            //----------------------------------------------------RILETTURA BUFFER AUDIO-----------------------------------------------------------------------------------
            messaggioConPosizioneCorretta = 0;
            // Applies the same 1-based renumbering and 65535 skip as the 2.0 converter, with one
            // lookup per message.
            for (int i = 0; i < 400; i++)
            {
                messaggioConPosizioneCorretta = message_translate(i + 1);
                if (messaggioConPosizioneCorretta != 65535)
                {
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;
                }
            }

            return 0;
        }

        /// <summary>
        /// Converts 1.0 programming to 3.0. Settings use the 1.0-3.0 staging routine and the
        /// _30_CONV reader. Voice messages take two transfer steps, 1 to 2 and then 2 to 3, through
        /// a temporary 2.x buffer, and every message number is looked up twice.
        /// </summary>
        private byte EseguiConversioneSoluzione_10to30()
        {
            Encoding ascii;
            byte ret = 0;

            CopiaProgrammazioneSuBuffer10_30();

            TrasformaBuffer("1.0", "3.0");
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "3.0x");
            _Cliente.Firmware = _FirmwareDEST;
            _Cliente.Modello = _TipoCentraleDEST;
            _Cliente.Nome = _Cliente.Nome + " (FW" + _FirmwareDEST + ")";

            general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _Cliente);
            // The false argument is the same one every 3.0, 4.0 and 5.x reader call in this file
            // passes.
            LeggiProgrammazioneDaBuffer_30_CONV(false);
            LoadSmartLan();

            _RamGlobaleDEST.Centrale.VolumeINTelefono = Convert.ToByte(25); //dichiarato in configurazione.49 volume interfoni

            string filenameOUT = "";
            string filenameIN = "";
            // Temporary 2.x message image between the two transfer steps. The runtime zero-fills
            // it, it is sized general.SIZE_DATA_FLASH, and it is dropped when the method returns.
            byte[] buffV20 = new byte[general.SIZE_DATA_FLASH];
            int messaggioConPosizioneCorretta;
            int messaggioConPosizioneVecchia;

            // Each language needs two files: the 2.x file for the first step (filenameIN) and the
            // 3.x file for the second (filenameOUT). Unknown languages use the English pair.
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    filenameOUT = _DatiGlobali.path_msg + "messaggiIT_3.dat";
                    filenameIN = _DatiGlobali.path_msg + "messaggiIT_2.dat";
                    break;

                case "ENGLISH":
                    filenameOUT = _DatiGlobali.path_msg + "messaggiEN_3.dat";
                    filenameIN = _DatiGlobali.path_msg + "messaggiEN_2.dat";
                    break;

                case "ESPANOL":
                    filenameOUT = _DatiGlobali.path_msg + "messaggiES_3.dat";
                    filenameIN = _DatiGlobali.path_msg + "messaggiES_2.dat";
                    break;

                case "PORTUGUES":
                    filenameOUT = _DatiGlobali.path_msg + "messaggipor_3.dat";
                    filenameIN = _DatiGlobali.path_msg + "messaggipor_2.dat";
                    break;

                default:
                    filenameOUT = _DatiGlobali.path_msg + "messaggiEN_3.dat";
                    filenameIN = _DatiGlobali.path_msg + "messaggiEN_2.dat";
                    break;
            }

            ascii = new ASCIIEncoding();
            filenameOUT = filenameOUT.PadRight(250, '\0').Replace(@"\\", @"\");
            filenameIN = filenameIN.PadRight(250, '\0').Replace(@"\\", @"\");

            // The order matters: the first step gets buffV20 as its output and the second gets it
            // as its input, so the 3.x destination buffer is built from what the first step
            // produced.
            ret = transfer_message_fm_1_to_2(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, buffV20, ascii.GetBytes(filenameIN));
            ret = transfer_message_fm_2_to_3(buffV20, _RamGlobaleDEST.MessaggiVocali.buffmsg, ascii.GetBytes(filenameOUT));

            //----------------------------------------------------RILETTURA BUFFER AUDIO-----------------------------------------------------------------------------------
            messaggioConPosizioneCorretta = 0;
            messaggioConPosizioneVecchia = 0;
            // With general.MAX_NUM_MESSAGGI as the bound, the source messaggi array needs at least
            // that many entries, and every translated number must fall inside the destination
            // array.
            for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                // Two-stage renumbering: the 1.x number is mapped to its 2.x number, which is then
                // mapped to 3.x. If message 7 became 9 in 2.x and 9 became 15 in 3.x, source
                // messaggi[6] would land in destination messaggi[14]. Only the final number is
                // compared with 65535.
                messaggioConPosizioneVecchia = message_translate(i + 1);
                messaggioConPosizioneCorretta = message_translate_20_30(messaggioConPosizioneVecchia);
                if (messaggioConPosizioneCorretta != 65535)
                {
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;
                }
            }
            return 0;
        }

        /// <summary>
        /// Converts 1.x programming to 4.0 through the 2.x and 3.x intermediate layouts. The
        /// settings are staged in the 1.0-3.0 layout with CopiaProgrammazioneSuBuffer10_30, as in
        /// the other 1.0 converters, and read with LeggiProgrammazioneDaBuffer_40.
        /// </summary>
        private byte EseguiConversioneSoluzione_10to40()
        {
            Encoding ascii;
            byte ret = 0;

            CopiaProgrammazioneSuBuffer10_30();

            TrasformaBuffer("1.0", "4.0");
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "4.0x");
            _Cliente.Firmware = _FirmwareDEST;
            _Cliente.Modello = _TipoCentraleDEST;
            _Cliente.Nome = _Cliente.Nome + " (FW" + _FirmwareDEST + ")";

            general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _Cliente);
            LeggiProgrammazioneDaBuffer_40(false);
            LoadSmartLan();

            _RamGlobaleDEST.Centrale.VolumeINTelefono = Convert.ToByte(25); //dichiarato in configurazione.49 volume interfoni

            string filenameOUT = "";
            string filenameIN = "";
            string filenameIN30 = "";
            // Two temporary images, one for 2.x and one for 3.x, carry the messages between the
            // three transfer steps; each is zero-filled and sized general.SIZE_DATA_FLASH.
            byte[] buffV20 = new byte[general.SIZE_DATA_FLASH];
            byte[] buffV30 = new byte[general.SIZE_DATA_FLASH];
            int messaggioConPosizioneCorretta;
            int messaggioConPosizioneVecchia;
            int messaggioConPosizioneIntermedia;

            // Three files per language, one per transfer step: _2.dat for 1 to 2, _3.dat for 2 to
            // 3, and _4.dat for 3 to 4, which writes the destination.
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    filenameOUT = _DatiGlobali.path_msg + "messaggiIT_4.dat";
                    filenameIN = _DatiGlobali.path_msg + "messaggiIT_2.dat";
                    filenameIN30 = _DatiGlobali.path_msg + "messaggiIT_3.dat";
                    break;

                case "ENGLISH":
                    filenameOUT = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    filenameIN = _DatiGlobali.path_msg + "messaggiEN_2.dat";
                    filenameIN30 = _DatiGlobali.path_msg + "messaggiEN_3.dat";
                    break;

                case "ESPANOL":
                    filenameOUT = _DatiGlobali.path_msg + "messaggiES_4.dat";
                    filenameIN = _DatiGlobali.path_msg + "messaggiES_2.dat";
                    filenameIN30 = _DatiGlobali.path_msg + "messaggiES_3.dat";
                    break;

                case "PORTUGUES":
                    filenameOUT = _DatiGlobali.path_msg + "messaggipor_4.dat";
                    filenameIN = _DatiGlobali.path_msg + "messaggipor_2.dat";
                    filenameIN30 = _DatiGlobali.path_msg + "messaggipor_3.dat";
                    break;

                default:
                    filenameOUT = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    filenameIN = _DatiGlobali.path_msg + "messaggiEN_2.dat";
                    filenameIN30 = _DatiGlobali.path_msg + "messaggiEN_3.dat";
                    break;
            }

            ascii = new ASCIIEncoding();
            filenameOUT = filenameOUT.PadRight(250, '\0').Replace(@"\\", @"\");
            filenameIN = filenameIN.PadRight(250, '\0').Replace(@"\\", @"\");
            filenameIN30 = filenameIN30.PadRight(250, '\0').Replace(@"\\", @"\");

            // A chain of three steps in which each step's input buffer is the previous step's
            // output, so the calls must stay in this order.
            ret = transfer_message_fm_1_to_2(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, buffV20, ascii.GetBytes(filenameIN));
            ret = transfer_message_fm_2_to_3(buffV20, buffV30, ascii.GetBytes(filenameIN30));
            ret = transfer_message_fm_3_to_4(buffV30, _RamGlobaleDEST.MessaggiVocali.buffmsg, ascii.GetBytes(filenameOUT));

            //----------------------------------------------------RILETTURA BUFFER AUDIO-----------------------------------------------------------------------------------
            messaggioConPosizioneCorretta = 0;
            messaggioConPosizioneVecchia = 0;
            messaggioConPosizioneIntermedia = 0;
            for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                // Three lookups mirror the three transfer steps, 1.x to 2.x, 2.x to 3.x and 3.x to
                // 4.x; the 1-based result minus 1 picks the destination slot, and 65535 skips the
                // message.
                messaggioConPosizioneVecchia = message_translate(i + 1);
                messaggioConPosizioneIntermedia = message_translate_20_30(messaggioConPosizioneVecchia);
                messaggioConPosizioneCorretta = message_translate_30_40(messaggioConPosizioneIntermedia);
                if (messaggioConPosizioneCorretta != 65535)
                {
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;
                }
            }

            return 0;
        }

        /// <summary>
        /// Converts 1.0 programming to 5.0. Messages take four transfer steps through temporary
        /// 2.x, 3.x and 4.x buffers, and settings are read with the 5.x reader. The renumbering
        /// below goes through message_translate, message_translate_20_30 and
        /// message_translate_30_40.
        /// </summary>
        private byte EseguiConversioneSoluzione_10to50()
        {
            Encoding ascii;
            byte ret = 0;

            CopiaProgrammazioneSuBuffer10_30();
            
            TrasformaBuffer("1.0", "5.0");
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "5.0x");
            _Cliente.Firmware = _FirmwareDEST;
            _Cliente.Modello = _TipoCentraleDEST;
            _Cliente.Nome = _Cliente.Nome + " (FW" + _FirmwareDEST + ")";

            general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _Cliente);
            // This 5.x reader is the same one the 5.1 converter calls.
            LeggiProgrammazioneDaBuffer_50(false);
            LoadSmartLan();

            _RamGlobaleDEST.Centrale.VolumeINTelefono = Convert.ToByte(25); //dichiarato in configurazione.49 volume interfoni

            string filenameOUT = "";
            string filenameIN = "";
            string filenameIN30 = "";
            string filenameIN40 = "";
            // One temporary buffer per intermediate version, each of general.SIZE_DATA_FLASH
            // bytes, linking the four transfer steps.
            byte[] buffV20 = new byte[general.SIZE_DATA_FLASH];
            byte[] buffV30 = new byte[general.SIZE_DATA_FLASH];
            byte[] buffV40 = new byte[general.SIZE_DATA_FLASH];
            int messaggioConPosizioneCorretta;
            int messaggioConPosizioneVecchia;
            int messaggioConPosizioneIntermedia;

            // Four file names per language: _2, _3 and _4 feed the intermediate steps, and _5
            // names the output of the last step.
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    filenameOUT = _DatiGlobali.path_msg + "messaggiIT_5.dat";
                    filenameIN = _DatiGlobali.path_msg + "messaggiIT_2.dat";
                    filenameIN30 = _DatiGlobali.path_msg + "messaggiIT_3.dat";
                    filenameIN40 = _DatiGlobali.path_msg + "messaggiIT_4.dat";
                    break;

                case "ENGLISH":
                    filenameOUT = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    filenameIN = _DatiGlobali.path_msg + "messaggiEN_2.dat";
                    filenameIN30 = _DatiGlobali.path_msg + "messaggiEN_3.dat";
                    filenameIN40 = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    break;

                case "ESPANOL":
                    filenameOUT = _DatiGlobali.path_msg + "messaggiES_5.dat";
                    filenameIN = _DatiGlobali.path_msg + "messaggiES_2.dat";
                    filenameIN30 = _DatiGlobali.path_msg + "messaggiES_3.dat";
                    filenameIN40 = _DatiGlobali.path_msg + "messaggiES_4.dat";
                    break;

                case "PORTUGUES":
                    filenameOUT = _DatiGlobali.path_msg + "messaggiPOR_5.dat";
                    filenameIN = _DatiGlobali.path_msg + "messaggiPOR_2.dat";
                    filenameIN30 = _DatiGlobali.path_msg + "messaggiPOR_3.dat";
                    filenameIN40 = _DatiGlobali.path_msg + "messaggiPOR_4.dat";
                    break;

                default:
                    filenameOUT = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    filenameIN = _DatiGlobali.path_msg + "messaggiEN_2.dat";
                    filenameIN30 = _DatiGlobali.path_msg + "messaggiEN_3.dat";
                    filenameIN40 = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    break;
            }

            ascii = new ASCIIEncoding();
            filenameOUT = filenameOUT.PadRight(250, '\0').Replace(@"\\", @"\");
            filenameIN = filenameIN.PadRight(250, '\0').Replace(@"\\", @"\");
            filenameIN30 = filenameIN30.PadRight(250, '\0').Replace(@"\\", @"\");
            filenameIN40 = filenameIN40.PadRight(250, '\0').Replace(@"\\", @"\");

            // Four chained steps: buffV20, buffV30 and buffV40 each pass one step's output to the
            // next step's input, and only the last step writes into the destination image's
            // buffmsg.
            ret = transfer_message_fm_1_to_2(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, buffV20, ascii.GetBytes(filenameIN));
            ret = transfer_message_fm_2_to_3(buffV20, buffV30, ascii.GetBytes(filenameIN30));
            ret = transfer_message_fm_3_to_4(buffV30, buffV40, ascii.GetBytes(filenameIN40));
            ret = transfer_message_fm_4_to_5(buffV40, _RamGlobaleDEST.MessaggiVocali.buffmsg, ascii.GetBytes(filenameOUT));

            //----------------------------------------------------RILETTURA BUFFER AUDIO-----------------------------------------------------------------------------------
            messaggioConPosizioneCorretta = 0;
            messaggioConPosizioneVecchia = 0;
            messaggioConPosizioneIntermedia = 0;
            // Each source message goes through three lookups ending at message_translate_30_40.
            // That result minus 1 indexes the destination messaggi array, and 65535 skips the
            // message.
            for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                messaggioConPosizioneVecchia = message_translate(i + 1);
                messaggioConPosizioneIntermedia = message_translate_20_30(messaggioConPosizioneVecchia);
                messaggioConPosizioneCorretta = message_translate_30_40(messaggioConPosizioneIntermedia);
                if (messaggioConPosizioneCorretta != 65535)
                {
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;
                }
            }

            return 0;
        }

        /// <summary>
        /// Converts 1.0 programming to 5.1. It follows the 5.0 converter, including the 5.x reader
        /// and the _5.dat message files, but builds the image with "5.1x" and does not overwrite
        /// VolumeINTelefono, so that field keeps the value set by initialisation or by the reader.
        /// </summary>
        private byte EseguiConversioneSoluzione_10to51()
        {
            Encoding ascii;
            byte ret = 0;

            CopiaProgrammazioneSuBuffer10_30();

            // The target label passed here and to the RAM constructor is the main difference from
            // the 5.0 converter.
            TrasformaBuffer("1.0", "5.1");
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "5.1x");
            _Cliente.Firmware = _FirmwareDEST;
            _Cliente.Modello = _TipoCentraleDEST;
            _Cliente.Nome = _Cliente.Nome + " (FW" + _FirmwareDEST + ")";

            general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _Cliente);
            LeggiProgrammazioneDaBuffer_50(false);
            LoadSmartLan();

            string filenameOUT = "";
            string filenameIN = "";
            string filenameIN30 = "";
            string filenameIN40 = "";
            byte[] buffV20 = new byte[general.SIZE_DATA_FLASH];
            byte[] buffV30 = new byte[general.SIZE_DATA_FLASH];
            byte[] buffV40 = new byte[general.SIZE_DATA_FLASH];
            int messaggioConPosizioneCorretta;
            int messaggioConPosizioneVecchia;
            int messaggioConPosizioneIntermedia;

            // Uses the same _5.dat output files as the 5.0 target.
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    filenameOUT = _DatiGlobali.path_msg + "messaggiIT_5.dat";
                    filenameIN = _DatiGlobali.path_msg + "messaggiIT_2.dat";
                    filenameIN30 = _DatiGlobali.path_msg + "messaggiIT_3.dat";
                    filenameIN40 = _DatiGlobali.path_msg + "messaggiIT_4.dat";
                    break;

                case "ENGLISH":
                    filenameOUT = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    filenameIN = _DatiGlobali.path_msg + "messaggiEN_2.dat";
                    filenameIN30 = _DatiGlobali.path_msg + "messaggiEN_3.dat";
                    filenameIN40 = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    break;

                case "ESPANOL":
                    filenameOUT = _DatiGlobali.path_msg + "messaggiES_5.dat";
                    filenameIN = _DatiGlobali.path_msg + "messaggiES_2.dat";
                    filenameIN30 = _DatiGlobali.path_msg + "messaggiES_3.dat";
                    filenameIN40 = _DatiGlobali.path_msg + "messaggiES_4.dat";
                    break;

                case "PORTUGUES":
                    filenameOUT = _DatiGlobali.path_msg + "messaggiPOR_5.dat";
                    filenameIN = _DatiGlobali.path_msg + "messaggiPOR_2.dat";
                    filenameIN30 = _DatiGlobali.path_msg + "messaggiPOR_3.dat";
                    filenameIN40 = _DatiGlobali.path_msg + "messaggiPOR_4.dat";
                    break;

                default:
                    filenameOUT = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    filenameIN = _DatiGlobali.path_msg + "messaggiEN_2.dat";
                    filenameIN30 = _DatiGlobali.path_msg + "messaggiEN_3.dat";
                    filenameIN40 = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    break;
            }

            ascii = new ASCIIEncoding();
            filenameOUT = filenameOUT.PadRight(250, '\0').Replace(@"\\", @"\");
            filenameIN = filenameIN.PadRight(250, '\0').Replace(@"\\", @"\");
            filenameIN30 = filenameIN30.PadRight(250, '\0').Replace(@"\\", @"\");
            filenameIN40 = filenameIN40.PadRight(250, '\0').Replace(@"\\", @"\");

            // Same four-step chain as for 5.0, ending in the destination image's buffmsg.
            ret = transfer_message_fm_1_to_2(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, buffV20, ascii.GetBytes(filenameIN));
            ret = transfer_message_fm_2_to_3(buffV20, buffV30, ascii.GetBytes(filenameIN30));
            ret = transfer_message_fm_3_to_4(buffV30, buffV40, ascii.GetBytes(filenameIN40));
            ret = transfer_message_fm_4_to_5(buffV40, _RamGlobaleDEST.MessaggiVocali.buffmsg, ascii.GetBytes(filenameOUT));

            //----------------------------------------------------RILETTURA BUFFER AUDIO-----------------------------------------------------------------------------------
            messaggioConPosizioneCorretta = 0;
            messaggioConPosizioneVecchia = 0;
            messaggioConPosizioneIntermedia = 0;
            // Renumbering and the 65535 skip match the 5.0 converter step for step.
            for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                messaggioConPosizioneVecchia = message_translate(i + 1);
                messaggioConPosizioneIntermedia = message_translate_20_30(messaggioConPosizioneVecchia);
                messaggioConPosizioneCorretta = message_translate_30_40(messaggioConPosizioneIntermedia);
                if (messaggioConPosizioneCorretta != 65535)
                {
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;
                }
            }

            return 0;
        }

        /// <summary>
        /// Converts 2.0 programming to 2.1 without reshaping the voice messages. The raw message
        /// buffer is copied byte for byte and the metadata slot for slot, with no transfer call and
        /// no renumbering.
        /// </summary>
        private byte EseguiConversioneSoluzione_20to21()
        {
            // Staged with the same routine as the 1.0 converters, but TrasformaBuffer is told the
            // source is 2.0, and the 2.x reader loads the result.
            CopiaProgrammazioneSuBuffer10_30(); 

            TrasformaBuffer("2.0", "2.1");
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "2.1x");
            _Cliente.Firmware = _FirmwareDEST;
            _Cliente.Modello = _TipoCentraleDEST;
            _Cliente.Nome = _Cliente.Nome + " (FW" + _FirmwareDEST + ")";

            general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _Cliente);
            LeggiProgrammazioneDaBuffer_20();
            LoadSmartLan();

            // Runs over the destination buffer's length, so the source buffer must be at least
            // that long, and source bytes past that length are not copied. The copy overwrites
            // whatever the buffer held after initialisation.
            for (int i = 0; i < _RamGlobaleDEST.MessaggiVocali.buffmsg.Length; i++)
                _RamGlobaleDEST.MessaggiVocali.buffmsg[i] = _RamGlobaleSOURCE.MessaggiVocali.buffmsg[i];

            // Slot i goes to slot i, so no message number changes in this conversion. Both
            // messaggi arrays need at least general.MAX_NUM_MESSAGGI entries.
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
        /// Converts 2.0 programming to 3.0 with one transfer step from the 2.x source buffer
        /// straight into the destination, and one renumbering with message_translate_20_30.
        /// </summary>
        private byte EseguiConversioneSoluzione_20to30()

        {
            Encoding ascii;
            byte ret = 0;

            // Staged like the 1.0 converters; the difference is that TrasformaBuffer is given
            // "2.0" as the source label.
            CopiaProgrammazioneSuBuffer10_30();
            
            TrasformaBuffer("2.0", "3.0");
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "3.0x");
            _Cliente.Firmware = _FirmwareDEST;
            _Cliente.Modello = _TipoCentraleDEST;
            _Cliente.Nome = _Cliente.Nome + " (FW" + _FirmwareDEST + ")";

            general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _Cliente);
            LeggiProgrammazioneDaBuffer_30_CONV(false);
            LoadSmartLan();

            _RamGlobaleDEST.Centrale.VolumeINTelefono = Convert.ToByte(25); //dichiarato in configurazione.49 volume interfoni

            string filename = "";
            byte[] buffV20 = new byte[general.SIZE_DATA_FLASH];
            int messaggioConPosizioneCorretta;
            int messaggioConPosizioneVecchia;

            // Only the 3.x file is chosen, because the single transfer step goes directly to 3.x.
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    filename = _DatiGlobali.path_msg + "messaggiIT_3.dat";
                    break;

                case "ENGLISH":
                    filename = _DatiGlobali.path_msg + "messaggiEN_3.dat";
                    break;

                case "ESPANOL":
                    filename = _DatiGlobali.path_msg + "messaggiES_3.dat";
                    break;

                case "PORTUGUES":
                    filename = _DatiGlobali.path_msg + "messaggipor_3.dat";
                    break;

                default:
                    filename = _DatiGlobali.path_msg + "messaggiEN_3.dat";
                    break;
            }
            ascii = new ASCIIEncoding();
            filename = filename.PadRight(250, '\0').Replace(@"\\", @"\");
            // The source here is a 2.0 image, so its buffmsg is passed straight to the 2 to 3 step
            // with no earlier step.
            ret = transfer_message_fm_2_to_3(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, _RamGlobaleDEST.MessaggiVocali.buffmsg, ascii.GetBytes(filename));

            //----------------------------------------------------RILETTURA BUFFER AUDIO-----------------------------------------------------------------------------------
            messaggioConPosizioneCorretta = 0;
            messaggioConPosizioneVecchia = 0;
            for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                // The source number i + 1 is taken as a 2.x number, so only the 2.x to 3.x lookup
                // is applied. A result of 3 would put source messaggi[i] in destination
                // messaggi[2].
                messaggioConPosizioneCorretta = message_translate_20_30(i + 1);
                if (messaggioConPosizioneCorretta != 65535)
                {
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;
                }
            }
            return 0;
        }

        /// <summary>
        /// Converts 2.0 programming to 4.0. Unlike the other converters here it stages the settings
        /// with CopiaProgrammazioneSuBuffer40 before the 4.x reader. Messages take two transfer
        /// steps through a temporary 3.x buffer.
        /// </summary>
        private byte EseguiConversioneSoluzione_20to40()

        {
            Encoding ascii;
            byte ret = 0;

            // This staging routine appears only in this converter; every other method in the file
            // calls CopiaProgrammazioneSuBuffer10_30.
            CopiaProgrammazioneSuBuffer40();

            TrasformaBuffer("2.0", "4.0");
            _RamGlobaleDEST = new general.Tag_RAM_Globale(_TipoCentraleDEST, _DatiGlobali, "4.0x");
            _Cliente.Firmware = _FirmwareDEST;
            _Cliente.Modello = _TipoCentraleDEST;
            _Cliente.Nome = _Cliente.Nome + " (FW" + _FirmwareDEST + ")";

            general.Inizializza(ref _RamGlobaleDEST, _DatiGlobali, _Cliente);
            LeggiProgrammazioneDaBuffer_40(false);
            LoadSmartLan();

            // As in every converter here except the 5.1 and 2.0 to 2.1 ones, 25 replaces the value
            // the reader set.
            _RamGlobaleDEST.Centrale.VolumeINTelefono = Convert.ToByte(25); //dichiarato in configurazione.49 volume interfoni

            string filenameOUT = "";
            string filenameIN = "";
            byte[] buffV30 = new byte[general.SIZE_DATA_FLASH];
            int messaggioConPosizioneCorretta;
            int messaggioConPosizioneVecchia;
            int messaggioConPosizioneIntermedia;

            // filenameIN names the 3.x file for the 2 to 3 step, and filenameOUT names the 4.x
            // file for the 3 to 4 step that writes the destination.
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    filenameOUT = _DatiGlobali.path_msg + "messaggiIT_4.dat";
                    filenameIN = _DatiGlobali.path_msg + "messaggiIT_3.dat";
                    break;

                case "ENGLISH":
                    filenameOUT = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    filenameIN = _DatiGlobali.path_msg + "messaggiEN_3.dat";
                    break;

                case "ESPANOL":
                    filenameOUT = _DatiGlobali.path_msg + "messaggiES_4.dat";
                    filenameIN = _DatiGlobali.path_msg + "messaggiES_3.dat";
                    break;

                case "PORTUGUES":
                    filenameOUT = _DatiGlobali.path_msg + "messaggipor_4.dat";
                    filenameIN = _DatiGlobali.path_msg + "messaggipor_3.dat";
                    break;

                default:
                    filenameOUT = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    filenameIN = _DatiGlobali.path_msg + "messaggiEN_3.dat";
                    break;
            }

            ascii = new ASCIIEncoding();
            filenameOUT = filenameOUT.PadRight(250, '\0').Replace(@"\\", @"\");
            filenameIN = filenameIN.PadRight(250, '\0').Replace(@"\\", @"\");

            // buffV30 links the two steps as the output of the first and the input of the second,
            // so the calls must keep this order.
            ret = transfer_message_fm_2_to_3(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, buffV30, ascii.GetBytes(filenameIN));
            ret = transfer_message_fm_3_to_4(buffV30, _RamGlobaleDEST.MessaggiVocali.buffmsg, ascii.GetBytes(filenameOUT));

            //----------------------------------------------------RILETTURA BUFFER AUDIO-----------------------------------------------------------------------------------
            messaggioConPosizioneCorretta = 0;
            messaggioConPosizioneVecchia = 0;
            messaggioConPosizioneIntermedia = 0;

            for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                // Two lookups, 2.x to 3.x and then 3.x to 4.x, because the source numbers start in
                // 2.x. The final 1-based number minus 1 picks the destination slot, and 65535
                // skips the message.
                messaggioConPosizioneIntermedia = message_translate_20_30(i + 1);
                messaggioConPosizioneCorretta = message_translate_30_40(messaggioConPosizioneIntermedia); 
                if (messaggioConPosizioneCorretta != 65535)
                {
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].Descrizione = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].TTS = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].Note = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
                    _RamGlobaleDEST.MessaggiVocali.messaggi[messaggioConPosizioneCorretta - 1].TipoCodifica = _RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;
                }
            }
            return 0;
        }

    }
}
