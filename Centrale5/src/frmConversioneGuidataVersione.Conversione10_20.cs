/*
 * Converts a panel's stored programming and voice messages from firmware 1.0 or 2.0 to a later
 * target version, with one method for each pair of source and target versions on the conversion
 * form. Each method first fills and transforms a working programming buffer. It then builds a
 * fresh destination RAM image tagged with the target version, initializes it with a renamed
 * customer record, reads the programming back with the target's reader and loads SmartLAN.
 * Voice-message data is pushed through a chain of transfer routines, one hop per version step,
 * with scratch buffers between the hops, and the slot descriptions are remapped by chaining the
 * matching index translators. All methods share the form's _RamGlobaleSOURCE, _RamGlobaleDEST,
 * _ClienteSRC, _ClienteDST and target firmware and model fields, and each run replaces
 * _RamGlobaleDEST.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Centrale5
{
  public partial class frmConversioneGuidataVersione : Form
  {
    /// <summary>
    /// Converts 1.0 programming to 5.1 and returns 0 on every path, so a failure in a called
    /// routine shows up only as an exception. Audio passes through four hops (1→2, 2→3, 3→4, 4→5),
    /// and slot numbers pass through three translators applied in sequence.
    /// </summary>
    private byte EseguiConversioneSoluzione_10to51()
    {
      System.Text.Encoding Codifica;
      byte ret = 0;
      byte i = 0;

      // The programming is copied into the working buffer first and then rewritten from the source
      // layout to the target layout. The version strings passed to TrasformaBuffer select which
      // transformation runs.
      this.CopiaProgrammazioneSuBuffer10_30();
      TrasformaBuffer("1.0", "5.1");

      // A new destination image replaces any earlier one, so repeated conversions start from
      // scratch. The constructor receives the target model, the global data and the target version
      // string.
      this._RamGlobaleDEST = new general.Tag_RAM_Globale(this._TipoCentraleDEST, this._DatiGlobali, "5.1x");
      this._ClienteDST.Firmware = this._FirmwareDEST;
      this._ClienteDST.Modello = this._TipoCentraleDEST;
      // The destination keeps the source customer's name with the target firmware appended. For
      // example, a source name "Demo" and firmware X give "Demo (FWX)".
      this._ClienteDST.Nome = this._ClienteSRC.Nome + " (FW" + this._FirmwareDEST + ")";
      // Runs only after firmware, model and name are set on _ClienteDST, so initialization
      // receives the updated customer record along with the new image by reference.
      general.Inizializza(ref this._RamGlobaleDEST, this._DatiGlobali, this._ClienteDST);

      // Runs after the destination image is built and initialized, and before SmartLAN loading and
      // the message migration that follow.
      this.LeggiProgrammazioneDaBuffer_50(false);

      //Load SmartLAN
      this.LoadSmartLan();

      string str_nomeFile1 = "", str_nomeFile2 = "", str_nomeFile3 = "";
      string str_nomeFile5 = "";
      // ToUpper makes the language match ignore case. Any language other than the four listed
      // falls back to the English files. The number in each file name matches the hop that
      // receives it: _2 goes to the 1→2 hop, _3 to 2→3, _4 to 3→4 and _5 to 4→5.
      switch (this._DatiGlobali.LinguaCorrente.ToUpper())
      {
        case "ITALIANO":
          str_nomeFile5 = this._DatiGlobali.path_msg + "messaggiIT_5.dat";
          str_nomeFile1 = this._DatiGlobali.path_msg + "messaggiIT_2.dat";
          str_nomeFile2 = this._DatiGlobali.path_msg + "messaggiIT_3.dat";
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiIT_4.dat";
          break;
        case "ENGLISH":
          str_nomeFile5 = this._DatiGlobali.path_msg + "messaggiEN_5.dat";
          str_nomeFile1 = this._DatiGlobali.path_msg + "messaggiEN_2.dat";
          str_nomeFile2 = this._DatiGlobali.path_msg + "messaggiEN_3.dat";
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiEN_4.dat";
          break;
        case "ESPANOL":
          str_nomeFile5 = this._DatiGlobali.path_msg + "messaggiES_5.dat";
          str_nomeFile1 = this._DatiGlobali.path_msg + "messaggiES_2.dat";
          str_nomeFile2 = this._DatiGlobali.path_msg + "messaggiES_3.dat";
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiES_4.dat";
          break;
        case "PORTUGUES":
          str_nomeFile5 = this._DatiGlobali.path_msg + "messaggiPOR_5.dat";
          str_nomeFile1 = this._DatiGlobali.path_msg + "messaggiPOR_2.dat";
          str_nomeFile2 = this._DatiGlobali.path_msg + "messaggiPOR_3.dat";
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiPOR_4.dat";
          break;
        default:
          str_nomeFile5 = this._DatiGlobali.path_msg + "messaggiEN_5.dat";
          str_nomeFile1 = this._DatiGlobali.path_msg + "messaggiEN_2.dat";
          str_nomeFile2 = this._DatiGlobali.path_msg + "messaggiEN_3.dat";
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiEN_4.dat";
          break;
      }

      // Scratch buffers the size of the data flash hold the output of each intermediate hop. bfm1
      // receives 1→2, bfm2 receives 2→3 and bfm3 receives 3→4, and each one feeds the next hop.
      byte[] bfm1 = new byte[general.SIZE_DATA_FLASH];
      byte[] bfm2 = new byte[general.SIZE_DATA_FLASH];
      byte[] bfm3 = new byte[general.SIZE_DATA_FLASH];

      // Each path is padded with NUL characters to 250 and doubled backslashes are collapsed to
      // single ones. ASCII encoding then turns the path into bytes, with NUL bytes trailing
      // whenever the text is shorter than 250 characters. Any non-ASCII character in a path is
      // encoded as '?'.
      Codifica = new System.Text.ASCIIEncoding();
      str_nomeFile5 = str_nomeFile5.PadRight(250, '\0').Replace("\\\\", "\\");
      str_nomeFile1 = str_nomeFile1.PadRight(250, '\0').Replace("\\\\", "\\");
      str_nomeFile2 = str_nomeFile2.PadRight(250, '\0').Replace("\\\\", "\\");
      str_nomeFile3 = str_nomeFile3.PadRight(250, '\0').Replace("\\\\", "\\");

      // The hops run strictly in order, because each one reads the buffer the previous hop wrote.
      // The source image's buffmsg is the first input, and the last hop writes straight into the
      // destination image's buffmsg. The byte each hop returns is stored in i and replaced by the
      // next call, so a nonzero result does not stop the chain.
      i = transfer_message_fm_1_to_2(this._RamGlobaleSOURCE.MessaggiVocali.buffmsg, bfm1, Codifica.GetBytes(str_nomeFile1));
      i = transfer_message_fm_2_to_3(bfm1, bfm2, Codifica.GetBytes(str_nomeFile2));
      i = transfer_message_fm_3_to_4(bfm2, bfm3, Codifica.GetBytes(str_nomeFile3));
      i = transfer_message_fm_4_to_5(bfm3, this._RamGlobaleDEST.MessaggiVocali.buffmsg, Codifica.GetBytes(str_nomeFile5));

      int i2 = 0;
      int j = 0;
      // Slot c is 0-based, but the translators take and return 1-based numbers, hence c + 1 going
      // in and i2 - 1 coming out. For example, c = 4 is passed as 5, and a final result of 7
      // writes destination slot 6.
      for (int c = 0; c < general.MAX_NUM_MESSAGGI; c++)
      {
        j = message_translate(c + 1);
        j = message_translate_20_30(j);
        i2 = message_translate_30_40(j);
        // A translated value of 65535 is skipped, so that source slot gets no destination entry.
        if (i2 != 65535)
        {
          // A slot whose description is the empty string is skipped and stays as it was after
          // initialization and the read step. For a non-empty slot, only Descrizione, TTS, Note
          // and TipoCodifica are carried over.
          if (this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].Descrizione != "")
          {
            this._RamGlobaleDEST.MessaggiVocali.messaggi[i2 - 1].Descrizione = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].Descrizione;
            this._RamGlobaleDEST.MessaggiVocali.messaggi[i2 - 1].TTS = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].TTS;
            this._RamGlobaleDEST.MessaggiVocali.messaggi[i2 - 1].Note = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].Note;
            this._RamGlobaleDEST.MessaggiVocali.messaggi[i2 - 1].TipoCodifica = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].TipoCodifica;
          }
        }
      }

      return 0;
    }

    /// <summary>
    /// Converts 1.0 programming to 6.0 and returns 0 on every path. The flow matches the 1.0→5.1
    /// conversion, but it uses the 6.0 reader followed by InizializzaEventiProgrammabili. The audio
    /// still takes the same four hops into the destination buffer, and slot numbers pass through
    /// the same three translators.
    /// </summary>
    private byte EseguiConversioneSoluzione_10to60()
    {
      System.Text.Encoding Codifica;
      byte ret = 0;
      byte i = 0;

      this.CopiaProgrammazioneSuBuffer10_30();
      TrasformaBuffer("1.0", "6.0");

      this._RamGlobaleDEST = new general.Tag_RAM_Globale(this._TipoCentraleDEST, this._DatiGlobali, "6.0x");
      this._ClienteDST.Firmware = this._FirmwareDEST;
      this._ClienteDST.Modello = this._TipoCentraleDEST;
      this._ClienteDST.Nome = this._ClienteSRC.Nome + " (FW" + this._FirmwareDEST + ")";
      general.Inizializza(ref this._RamGlobaleDEST, this._DatiGlobali, this._ClienteDST);

      this.LeggiProgrammazioneDaBuffer_60(false);
      // Runs only after the read step and receives the destination's Descrizioni by reference, so
      // the programmable events are set up on the freshly read image.
      general.InizializzaEventiProgrammabili(ref this._RamGlobaleDEST.Descrizioni, this._DatiGlobali);

      //Load SmartLAN
      this.LoadSmartLan();

      string str_nomeFile1 = "", str_nomeFile2 = "", str_nomeFile3 = "";
      string str_nomeFile5 = "";
      string str_nomeFile6 = "";
      // Picks the localized message file names. In this method the _6 name is localized only for
      // Italian and English; Spanish, Portuguese and any other language use the English _6 file.
      switch (this._DatiGlobali.LinguaCorrente.ToUpper())
      {
        case "ITALIANO":
          str_nomeFile6 = this._DatiGlobali.path_msg + "messaggiIT_6.dat";
          str_nomeFile5 = this._DatiGlobali.path_msg + "messaggiIT_5.dat";
          str_nomeFile1 = this._DatiGlobali.path_msg + "messaggiIT_2.dat";
          str_nomeFile2 = this._DatiGlobali.path_msg + "messaggiIT_3.dat";
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiIT_4.dat";
          break;
        case "ENGLISH":
          str_nomeFile6 = this._DatiGlobali.path_msg + "messaggiEN_6.dat";
          str_nomeFile5 = this._DatiGlobali.path_msg + "messaggiEN_5.dat";
          str_nomeFile1 = this._DatiGlobali.path_msg + "messaggiEN_2.dat";
          str_nomeFile2 = this._DatiGlobali.path_msg + "messaggiEN_3.dat";
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiEN_4.dat";
          break;
        case "ESPANOL":
          str_nomeFile6 = this._DatiGlobali.path_msg + "messaggiEN_6.dat";
          str_nomeFile5 = this._DatiGlobali.path_msg + "messaggiES_5.dat";
          str_nomeFile1 = this._DatiGlobali.path_msg + "messaggiES_2.dat";
          str_nomeFile2 = this._DatiGlobali.path_msg + "messaggiES_3.dat";
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiES_4.dat";
          break;
        case "PORTUGUES":
          str_nomeFile6 = this._DatiGlobali.path_msg + "messaggiEN_6.dat";
          str_nomeFile5 = this._DatiGlobali.path_msg + "messaggiPOR_5.dat";
          str_nomeFile1 = this._DatiGlobali.path_msg + "messaggiPOR_2.dat";
          str_nomeFile2 = this._DatiGlobali.path_msg + "messaggiPOR_3.dat";
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiPOR_4.dat";
          break;
        default:
          str_nomeFile6 = this._DatiGlobali.path_msg + "messaggiEN_6.dat";
          str_nomeFile5 = this._DatiGlobali.path_msg + "messaggiEN_5.dat";
          str_nomeFile1 = this._DatiGlobali.path_msg + "messaggiEN_2.dat";
          str_nomeFile2 = this._DatiGlobali.path_msg + "messaggiEN_3.dat";
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiEN_4.dat";
          break;
      }

      // Four scratch buffers of the data-flash size are allocated here; the hops below chain
      // through bfm1, bfm2 and bfm3.
      byte[] bfm1 = new byte[general.SIZE_DATA_FLASH];
      byte[] bfm2 = new byte[general.SIZE_DATA_FLASH];
      byte[] bfm3 = new byte[general.SIZE_DATA_FLASH];
      byte[] bfm4 = new byte[general.SIZE_DATA_FLASH];

      // Same preparation as in the 1.0→5.1 path: NUL padding to 250, collapsing of doubled
      // backslashes, then ASCII encoding of files _2 to _5.
      Codifica = new System.Text.ASCIIEncoding();
      str_nomeFile1 = str_nomeFile1.PadRight(250, '\0').Replace("\\\\", "\\");
      str_nomeFile2 = str_nomeFile2.PadRight(250, '\0').Replace("\\\\", "\\");
      str_nomeFile3 = str_nomeFile3.PadRight(250, '\0').Replace("\\\\", "\\");
      str_nomeFile5 = str_nomeFile5.PadRight(250, '\0').Replace("\\\\", "\\");

      // Four hops in the fixed order 1→2, 2→3, 3→4, 4→5. Each intermediate result passes only
      // through the local scratch buffers, and the last hop writes into the new destination image.
      i = transfer_message_fm_1_to_2(this._RamGlobaleSOURCE.MessaggiVocali.buffmsg, bfm1, Codifica.GetBytes(str_nomeFile1));
      i = transfer_message_fm_2_to_3(bfm1, bfm2, Codifica.GetBytes(str_nomeFile2));
      i = transfer_message_fm_3_to_4(bfm2, bfm3, Codifica.GetBytes(str_nomeFile3));
      i = transfer_message_fm_4_to_5(bfm3, this._RamGlobaleDEST.MessaggiVocali.buffmsg, Codifica.GetBytes(str_nomeFile5));

      int i2 = 0;
      int j = 0;
      // Same slot remapping as the 5.1 path: the 1-based number c + 1 goes through three
      // translators, 65535 is skipped, and any other result selects destination slot i2 - 1.
      for (int c = 0; c < general.MAX_NUM_MESSAGGI; c++)
      {
        j = message_translate(c + 1);
        j = message_translate_20_30(j);
        i2 = message_translate_30_40(j);
        if (i2 != 65535)
        {
          if (this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].Descrizione != "")
          {
            this._RamGlobaleDEST.MessaggiVocali.messaggi[i2 - 1].Descrizione = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].Descrizione;
            this._RamGlobaleDEST.MessaggiVocali.messaggi[i2 - 1].TTS = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].TTS;
            this._RamGlobaleDEST.MessaggiVocali.messaggi[i2 - 1].Note = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].Note;
            this._RamGlobaleDEST.MessaggiVocali.messaggi[i2 - 1].TipoCodifica = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].TipoCodifica;
          }
        }
      }

      return 0;
    }

    /// <summary>
    /// Converts 2.0 to 2.1 without translating any messages and returns 0 on every path. The voice
    /// buffer and every non-empty slot are copied to the same positions.
    /// </summary>
    private byte EseguiConversioneSoluzione_20to21()
    {
      byte ret = 0;

      this.CopiaProgrammazioneSuBuffer10_30();
      TrasformaBuffer("2.0", "2.1");

      this._RamGlobaleDEST = new general.Tag_RAM_Globale(this._TipoCentraleDEST, this._DatiGlobali, "2.1x");
      this._ClienteDST.Firmware = this._FirmwareDEST;
      this._ClienteDST.Modello = this._TipoCentraleDEST;
      this._ClienteDST.Nome = this._ClienteSRC.Nome + " (FW" + this._FirmwareDEST + ")";
      general.Inizializza(ref this._RamGlobaleDEST, this._DatiGlobali, this._ClienteDST);

      // Uses the 2.0 reader, which takes no flag argument, unlike the readers in the other
      // conversions here.
      this.LeggiProgrammazioneDaBuffer_20();

      //Load SmartLAN
      this.LoadSmartLan();

      // Copies byte for byte up to the destination buffer's length. The source buffer must be at
      // least that long, or the loop throws IndexOutOfRangeException.
      for (int i = 0; i < this._RamGlobaleDEST.MessaggiVocali.buffmsg.Length; i++)
        this._RamGlobaleDEST.MessaggiVocali.buffmsg[i] = this._RamGlobaleSOURCE.MessaggiVocali.buffmsg[i];

      // Slot numbering is the same on both sides here, so slot i maps to slot i. Slots with an
      // empty description keep their initialized values.
      for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
      {
        if (this._RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione != "")
        {
          this._RamGlobaleDEST.MessaggiVocali.messaggi[i].Descrizione = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Descrizione;
          this._RamGlobaleDEST.MessaggiVocali.messaggi[i].TTS = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TTS;
          this._RamGlobaleDEST.MessaggiVocali.messaggi[i].Note = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[i].Note;
          this._RamGlobaleDEST.MessaggiVocali.messaggi[i].TipoCodifica = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[i].TipoCodifica;
        }
      }

      return 0;
    }

    /// <summary>
    /// Converts 2.0 to 3.0 and returns 0 on every path. It uses the 3.0 conversion reader and a
    /// single 2→3 audio hop written straight into the destination buffer. Slot numbers go only
    /// through the 2.0→3.0 translator.
    /// </summary>
    private byte EseguiConversioneSoluzione_20to30()
    {
      System.Text.Encoding Codifica;
      byte ret = 0;
      byte i = 0;

      this.CopiaProgrammazioneSuBuffer10_30();
      TrasformaBuffer("2.0", "3.0");

      this._RamGlobaleDEST = new general.Tag_RAM_Globale(this._TipoCentraleDEST, this._DatiGlobali, "3.0x");
      this._ClienteDST.Firmware = this._FirmwareDEST;
      this._ClienteDST.Modello = this._TipoCentraleDEST;
      this._ClienteDST.Nome = this._ClienteSRC.Nome + " (FW" + this._FirmwareDEST + ")";
      general.Inizializza(ref this._RamGlobaleDEST, this._DatiGlobali, this._ClienteDST);

      // The conversion reader variant for 3.0 is called with false. The phone volume below is
      // written afterward, so it replaces whatever the read step left in that field.
      this.LeggiProgrammazioneDaBuffer_30_CONV(false);

      //Load SmartLAN
      this.LoadSmartLan();

      // Imposto il valore del volume effettivo del telefono (non lo ho al momento della lettura della programmazione).
      // Questo viene fatto a meno che l'operazione di conversione non si sia: salvata la programmazione in locale, 
      // chiusa, riaperta e programmata...
      this._RamGlobaleDEST.Centrale.VolumeINTelefono = 25;

      string str_nomeFile3 = "";
      // Only one message file is needed for the single hop, and it falls back to English for
      // unlisted languages.
      switch (this._DatiGlobali.LinguaCorrente.ToUpper())
      {
        case "ITALIANO":
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiIT_3.dat";
          break;
        case "ENGLISH":
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiEN_3.dat";
          break;
        case "ESPANOL":
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiES_3.dat";
          break;
        case "PORTUGUES":
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggipor_3.dat";
          break;
        default:
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiEN_3.dat";
          break;
      }

      byte[] fm1 = new byte[general.SIZE_DATA_FLASH];

      Codifica = new System.Text.ASCIIEncoding();
      // Same padding and backslash collapsing as the other paths before the path is ASCII-encoded
      // for the hop.
      str_nomeFile3 = str_nomeFile3.PadRight(250, '\0').Replace("\\\\", "\\");

      // The single hop reads the source image's buffer and writes straight into the destination
      // image's buffer, so no scratch buffer is needed in between.
      i = transfer_message_fm_2_to_3(this._RamGlobaleSOURCE.MessaggiVocali.buffmsg, this._RamGlobaleDEST.MessaggiVocali.buffmsg, Codifica.GetBytes(str_nomeFile3));

      int i2 = 0;
      // The loop counter is named i3 because i is already declared as a byte in this method. For
      // example, i3 = 2 is passed as 3, and a result of 5 fills destination slot 4; a result of
      // 65535 is skipped.
      for (int i3 = 0; i3 < general.MAX_NUM_MESSAGGI; i3++)
      {
        i2 = message_translate_20_30(i3 + 1);
        if (i2 != 65535)
        {
          if (this._RamGlobaleSOURCE.MessaggiVocali.messaggi[i3].Descrizione != "")
          {
            this._RamGlobaleDEST.MessaggiVocali.messaggi[i2 - 1].Descrizione = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[i3].Descrizione;
            this._RamGlobaleDEST.MessaggiVocali.messaggi[i2 - 1].TTS = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[i3].TTS;
            this._RamGlobaleDEST.MessaggiVocali.messaggi[i2 - 1].Note = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[i3].Note;
            this._RamGlobaleDEST.MessaggiVocali.messaggi[i2 - 1].TipoCodifica = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[i3].TipoCodifica;
          }
        }
      }

      return 0;
    }

    /// <summary>
    /// Converts 2.0 to 4.0 and returns 0 on every path. It is the only conversion here that fills
    /// the buffer with CopiaProgrammazioneSuBuffer40 instead of the 10_30 copy. The 4.0 reader
    /// follows, then two audio hops and two chained slot translators.
    /// </summary>
    private byte EseguiConversioneSoluzione_20to40()
    {
      System.Text.Encoding Codifica;
      byte ret = 0;
      byte i = 0;

      this.CopiaProgrammazioneSuBuffer40();
      TrasformaBuffer("2.0", "4.0");

      this._RamGlobaleDEST = new general.Tag_RAM_Globale(this._TipoCentraleDEST, this._DatiGlobali, "4.0x");
      this._ClienteDST.Firmware = this._FirmwareDEST;
      this._ClienteDST.Modello = this._TipoCentraleDEST;
      this._ClienteDST.Nome = this._ClienteSRC.Nome + " (FW" + this._FirmwareDEST + ")";
      general.Inizializza(ref this._RamGlobaleDEST, this._DatiGlobali, this._ClienteDST);

      // The 4.0 reader runs before SmartLAN loading and before the phone volume is written. The
      // volume assignment therefore overrides any value the read step produced.
      this.LeggiProgrammazioneDaBuffer_40(false);

      //Load SmartLAN
      this.LoadSmartLan();

      // Imposto il valore del volume effettivo del telefono (non lo ho al momento della lettura della programmazione).
      // Questo viene fatto a meno che l'operazione di conversione non si sia: salvata la programmazione in locale, 
      // chiusa, riaperta e programmata...
      this._RamGlobaleDEST.Centrale.VolumeINTelefono = 25;

      string str_nomeFile3 = "";
      string str_nomeFile4 = "";
      // Files _3 and _4 feed the 2→3 and 3→4 hops respectively, and unlisted languages fall back
      // to English.
      switch (this._DatiGlobali.LinguaCorrente.ToUpper())
      {
        case "ITALIANO":
          str_nomeFile4 = this._DatiGlobali.path_msg + "messaggiIT_4.dat";
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiIT_3.dat";
          break;
        case "ENGLISH":
          str_nomeFile4 = this._DatiGlobali.path_msg + "messaggiEN_4.dat";
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiEN_3.dat";
          break;
        case "ESPANOL":
          str_nomeFile4 = this._DatiGlobali.path_msg + "messaggiES_4.dat";
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiES_3.dat";
          break;
        case "PORTUGUES":
          str_nomeFile4 = this._DatiGlobali.path_msg + "messaggipor_4.dat";
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggipor_3.dat";
          break;
        default:
          str_nomeFile4 = this._DatiGlobali.path_msg + "messaggiEN_4.dat";
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiEN_3.dat";
          break;
      }

      byte[] fm1 = new byte[general.SIZE_DATA_FLASH];

      Codifica = new System.Text.ASCIIEncoding();
      str_nomeFile3 = str_nomeFile3.PadRight(250, '\0').Replace("\\\\", "\\");
      str_nomeFile4 = str_nomeFile4.PadRight(250, '\0').Replace("\\\\", "\\");

      // fm1 holds the 3.0-format audio between the two hops. It must be filled by the 2→3 hop
      // before the 3→4 hop reads it into the destination buffer.
      i = transfer_message_fm_2_to_3(this._RamGlobaleSOURCE.MessaggiVocali.buffmsg, fm1, Codifica.GetBytes(str_nomeFile3));
      i = transfer_message_fm_3_to_4(fm1, this._RamGlobaleDEST.MessaggiVocali.buffmsg, Codifica.GetBytes(str_nomeFile4));

      int i2 = 0;
      int j = 0;
      for (int c = 0; c < general.MAX_NUM_MESSAGGI; c++)
      {
        // The 2.0→3.0 result feeds the 3.0→4.0 translator, and i2 is overwritten. Only the final
        // number is tested against 65535 and then used as a 1-based destination slot.
        i2 = message_translate_20_30(c + 1);
        i2 = message_translate_30_40(i2);
        if (i2 != 65535)
        {
          if (this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].Descrizione != "")
          {
            this._RamGlobaleDEST.MessaggiVocali.messaggi[i2 - 1].Descrizione = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].Descrizione;
            this._RamGlobaleDEST.MessaggiVocali.messaggi[i2 - 1].TTS = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].TTS;
            this._RamGlobaleDEST.MessaggiVocali.messaggi[i2 - 1].Note = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].Note;
            this._RamGlobaleDEST.MessaggiVocali.messaggi[i2 - 1].TipoCodifica = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].TipoCodifica;
          }
        }
      }

      return 0;
    }

    /// <summary>
    /// Converts 2.0 to 5.0 and returns 0 on every path. It uses the 10_30 buffer copy, the 5.0
    /// reader and a fixed phone volume. Three audio hops run through fm1 and fm2, and slot numbers
    /// use the 2.0→3.0 and 3.0→4.0 translators.
    /// </summary>
    private byte EseguiConversioneSoluzione_20to50()
    {
      System.Text.Encoding Codifica;
      byte ret = 0;
      byte i = 0;

      this.CopiaProgrammazioneSuBuffer10_30();
      TrasformaBuffer("2.0", "5.0");

      this._RamGlobaleDEST = new general.Tag_RAM_Globale(this._TipoCentraleDEST, this._DatiGlobali, "5.0x");
      this._ClienteDST.Firmware = this._FirmwareDEST;
      this._ClienteDST.Modello = this._TipoCentraleDEST;
      this._ClienteDST.Nome = this._ClienteSRC.Nome + " (FW" + this._FirmwareDEST + ")";
      general.Inizializza(ref this._RamGlobaleDEST, this._DatiGlobali, this._ClienteDST);

      this.LeggiProgrammazioneDaBuffer_50(false);

      //Load SmartLAN
      this.LoadSmartLan();

      // Imposto il valore del volume effettivo del telefono (non lo ho al momento della lettura della programmazione).
      // Questo viene fatto a meno che l'operazione di conversione non si sia: salvata la programmazione in locale, 
      // chiusa, riaperta e programmata...
      this._RamGlobaleDEST.Centrale.VolumeINTelefono = 25;

      string str_nomeFile3 = "";
      string str_nomeFile4 = "";
      string str_nomeFile5 = "";
      // Each language selects files _3, _4 and _5 for the three hops, with English as the
      // fallback.
      switch (this._DatiGlobali.LinguaCorrente.ToUpper())
      {
        case "ITALIANO":
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiIT_3.dat";
          str_nomeFile4 = this._DatiGlobali.path_msg + "messaggiIT_4.dat";
          str_nomeFile5 = this._DatiGlobali.path_msg + "messaggiIT_5.dat";
          break;
        case "ENGLISH":
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiEN_3.dat";
          str_nomeFile4 = this._DatiGlobali.path_msg + "messaggiEN_4.dat";
          str_nomeFile5 = this._DatiGlobali.path_msg + "messaggiEN_5.dat";
          break;
        case "ESPANOL":
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiES_3.dat";
          str_nomeFile4 = this._DatiGlobali.path_msg + "messaggiES_4.dat";
          str_nomeFile5 = this._DatiGlobali.path_msg + "messaggiES_5.dat";
          break;
        case "PORTUGUES":
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggipor_3.dat";
          str_nomeFile4 = this._DatiGlobali.path_msg + "messaggipor_4.dat";
          str_nomeFile5 = this._DatiGlobali.path_msg + "messaggipor_5.dat";
          break;
        default:
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiEN_3.dat";
          str_nomeFile4 = this._DatiGlobali.path_msg + "messaggiEN_4.dat";
          str_nomeFile5 = this._DatiGlobali.path_msg + "messaggiEN_5.dat";
          break;
      }

      // fm1 receives the 2→3 output and fm2 receives the 3→4 output. The 4→5 hop then writes into
      // the destination image.
      byte[] fm1 = new byte[general.SIZE_DATA_FLASH];
      byte[] fm2 = new byte[general.SIZE_DATA_FLASH];

      Codifica = new System.Text.ASCIIEncoding();
      str_nomeFile3 = str_nomeFile3.PadRight(250, '\0').Replace("\\\\", "\\");
      str_nomeFile4 = str_nomeFile4.PadRight(250, '\0').Replace("\\\\", "\\");
      str_nomeFile5 = str_nomeFile5.PadRight(250, '\0').Replace("\\\\", "\\");

      // The order matters: fm1 must be written before the 3→4 hop reads it, and fm2 before the 4→5
      // hop reads it.
      i = transfer_message_fm_2_to_3(this._RamGlobaleSOURCE.MessaggiVocali.buffmsg, fm1, Codifica.GetBytes(str_nomeFile3));
      i = transfer_message_fm_3_to_4(fm1, fm2, Codifica.GetBytes(str_nomeFile4));
      i = transfer_message_fm_4_to_5(fm2, this._RamGlobaleDEST.MessaggiVocali.buffmsg, Codifica.GetBytes(str_nomeFile5));

      int i2 = 0;
      int j = 0;
      // For each 0-based source slot c, the 1-based number c + 1 passes through both translators.
      // Results other than 65535 address destination slot i2 - 1, and empty descriptions are
      // skipped.
      for (int c = 0; c < general.MAX_NUM_MESSAGGI; c++)
      {
        i2 = message_translate_20_30(c + 1);
        i2 = message_translate_30_40(i2);
        if (i2 != 65535)
        {
          if (this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].Descrizione != "")
          {
            this._RamGlobaleDEST.MessaggiVocali.messaggi[i2 - 1].Descrizione = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].Descrizione;
            this._RamGlobaleDEST.MessaggiVocali.messaggi[i2 - 1].TTS = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].TTS;
            this._RamGlobaleDEST.MessaggiVocali.messaggi[i2 - 1].Note = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].Note;
            this._RamGlobaleDEST.MessaggiVocali.messaggi[i2 - 1].TipoCodifica = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].TipoCodifica;
          }
        }
      }

      return 0;
    }

    /// <summary>
    /// Converts 2.0 to 5.1 and returns 0 on every path. It matches the 2.0→5.0 path except for the
    /// 5.1 version strings given to TrasformaBuffer and the RAM constructor, and it does not write
    /// the phone volume. The same 5.0 reader, file set and three-hop audio chain are used.
    /// </summary>
    private byte EseguiConversioneSoluzione_20to51()
    {
      System.Text.Encoding Codifica;
      byte ret = 0;
      byte i = 0;

      this.CopiaProgrammazioneSuBuffer10_30();
      TrasformaBuffer("2.0", "5.1");

      this._RamGlobaleDEST = new general.Tag_RAM_Globale(this._TipoCentraleDEST, this._DatiGlobali, "5.1x");
      this._ClienteDST.Firmware = this._FirmwareDEST;
      this._ClienteDST.Modello = this._TipoCentraleDEST;
      this._ClienteDST.Nome = this._ClienteSRC.Nome + " (FW" + this._FirmwareDEST + ")";
      general.Inizializza(ref this._RamGlobaleDEST, this._DatiGlobali, this._ClienteDST);

      // The 5.0 reader is also used for the 5.1 target, as in the 1.0→5.1 conversion.
      this.LeggiProgrammazioneDaBuffer_50(false);

      //Load SmartLAN
      this.LoadSmartLan();

      string str_nomeFile3 = "";
      string str_nomeFile4 = "";
      string str_nomeFile5 = "";
      switch (this._DatiGlobali.LinguaCorrente.ToUpper())
      {
        case "ITALIANO":
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiIT_3.dat";
          str_nomeFile4 = this._DatiGlobali.path_msg + "messaggiIT_4.dat";
          str_nomeFile5 = this._DatiGlobali.path_msg + "messaggiIT_5.dat";
          break;
        case "ENGLISH":
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiEN_3.dat";
          str_nomeFile4 = this._DatiGlobali.path_msg + "messaggiEN_4.dat";
          str_nomeFile5 = this._DatiGlobali.path_msg + "messaggiEN_5.dat";
          break;
        case "ESPANOL":
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiES_3.dat";
          str_nomeFile4 = this._DatiGlobali.path_msg + "messaggiES_4.dat";
          str_nomeFile5 = this._DatiGlobali.path_msg + "messaggiES_5.dat";
          break;
        case "PORTUGUES":
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggipor_3.dat";
          str_nomeFile4 = this._DatiGlobali.path_msg + "messaggipor_4.dat";
          str_nomeFile5 = this._DatiGlobali.path_msg + "messaggipor_5.dat";
          break;
        default:
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiEN_3.dat";
          str_nomeFile4 = this._DatiGlobali.path_msg + "messaggiEN_4.dat";
          str_nomeFile5 = this._DatiGlobali.path_msg + "messaggiEN_5.dat";
          break;
      }

      byte[] fm1 = new byte[general.SIZE_DATA_FLASH];
      byte[] fm2 = new byte[general.SIZE_DATA_FLASH];

      Codifica = new System.Text.ASCIIEncoding();
      str_nomeFile3 = str_nomeFile3.PadRight(250, '\0').Replace("\\\\", "\\");
      str_nomeFile4 = str_nomeFile4.PadRight(250, '\0').Replace("\\\\", "\\");
      str_nomeFile5 = str_nomeFile5.PadRight(250, '\0').Replace("\\\\", "\\");

      // Same three-hop chain as 2.0→5.0: source buffer to fm1, fm1 to fm2, then fm2 into the
      // destination image's buffer.
      i = transfer_message_fm_2_to_3(this._RamGlobaleSOURCE.MessaggiVocali.buffmsg, fm1, Codifica.GetBytes(str_nomeFile3));
      i = transfer_message_fm_3_to_4(fm1, fm2, Codifica.GetBytes(str_nomeFile4));
      i = transfer_message_fm_4_to_5(fm2, this._RamGlobaleDEST.MessaggiVocali.buffmsg, Codifica.GetBytes(str_nomeFile5));

      int i2 = 0;
      int j = 0;
      // Same remapping as 2.0→5.0: two chained translators, a 65535 skip, a 1-based result and the
      // empty-description skip.
      for (int c = 0; c < general.MAX_NUM_MESSAGGI; c++)
      {
        i2 = message_translate_20_30(c + 1);
        i2 = message_translate_30_40(i2);
        if (i2 != 65535)
        {
          if (this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].Descrizione != "")
          {
            this._RamGlobaleDEST.MessaggiVocali.messaggi[i2 - 1].Descrizione = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].Descrizione;
            this._RamGlobaleDEST.MessaggiVocali.messaggi[i2 - 1].TTS = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].TTS;
            this._RamGlobaleDEST.MessaggiVocali.messaggi[i2 - 1].Note = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].Note;
            this._RamGlobaleDEST.MessaggiVocali.messaggi[i2 - 1].TipoCodifica = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].TipoCodifica;
          }
        }
      }

      return 0;
    }

    /// <summary>
    /// Converts 2.0 to 6.0 and returns 0 on every path. It uses the 10_30 buffer copy, the 6.0
    /// reader and InizializzaEventiProgrammabili on the destination descriptions. Audio takes the
    /// same three hops as the 2.0→5.x paths, ending in the destination buffer.
    /// </summary>
    private byte EseguiConversioneSoluzione_20to60()
    {
      System.Text.Encoding Codifica;
      byte ret = 0;
      byte i = 0;

      this.CopiaProgrammazioneSuBuffer10_30();
      TrasformaBuffer("2.0", "6.0");

      this._RamGlobaleDEST = new general.Tag_RAM_Globale(this._TipoCentraleDEST, this._DatiGlobali, "6.0x");
      this._ClienteDST.Firmware = this._FirmwareDEST;
      this._ClienteDST.Modello = this._TipoCentraleDEST;
      this._ClienteDST.Nome = this._ClienteSRC.Nome + " (FW" + this._FirmwareDEST + ")";
      general.Inizializza(ref this._RamGlobaleDEST, this._DatiGlobali, this._ClienteDST);

      this.LeggiProgrammazioneDaBuffer_60(false);
      // Runs after the 6.0 read, as in the 1.0→6.0 path, and works on the destination's
      // Descrizioni by reference.
      general.InizializzaEventiProgrammabili(ref this._RamGlobaleDEST.Descrizioni, this._DatiGlobali);

      //Load SmartLAN
      this.LoadSmartLan();

      string str_nomeFile3 = "";
      string str_nomeFile4 = "";
      string str_nomeFile5 = "";
      string str_nomeFile6 = "";
      // For Spanish, Portuguese and unlisted languages the _6 name is the English file, while
      // files _3 to _5 follow the language.
      switch (this._DatiGlobali.LinguaCorrente.ToUpper())
      {
        case "ITALIANO":
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiIT_3.dat";
          str_nomeFile4 = this._DatiGlobali.path_msg + "messaggiIT_4.dat";
          str_nomeFile5 = this._DatiGlobali.path_msg + "messaggiIT_5.dat";
          str_nomeFile6 = this._DatiGlobali.path_msg + "messaggiIT_6.dat";
          break;
        case "ENGLISH":
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiEN_3.dat";
          str_nomeFile4 = this._DatiGlobali.path_msg + "messaggiEN_4.dat";
          str_nomeFile5 = this._DatiGlobali.path_msg + "messaggiEN_5.dat";
          str_nomeFile6 = this._DatiGlobali.path_msg + "messaggiEN_6.dat";
          break;
        case "ESPANOL":
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiES_3.dat";
          str_nomeFile4 = this._DatiGlobali.path_msg + "messaggiES_4.dat";
          str_nomeFile5 = this._DatiGlobali.path_msg + "messaggiES_5.dat";
          str_nomeFile6 = this._DatiGlobali.path_msg + "messaggiEN_6.dat";
          break;
        case "PORTUGUES":
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggipor_3.dat";
          str_nomeFile4 = this._DatiGlobali.path_msg + "messaggipor_4.dat";
          str_nomeFile5 = this._DatiGlobali.path_msg + "messaggipor_5.dat";
          str_nomeFile6 = this._DatiGlobali.path_msg + "messaggiEN_6.dat";
          break;
        default:
          str_nomeFile3 = this._DatiGlobali.path_msg + "messaggiEN_3.dat";
          str_nomeFile4 = this._DatiGlobali.path_msg + "messaggiEN_4.dat";
          str_nomeFile5 = this._DatiGlobali.path_msg + "messaggiEN_5.dat";
          str_nomeFile6 = this._DatiGlobali.path_msg + "messaggiEN_6.dat";
          break;
      }

      // Three scratch buffers are allocated here; the chain below writes into fm1 and fm2 before
      // its final hop into the destination image.
      byte[] fm1 = new byte[general.SIZE_DATA_FLASH];
      byte[] fm2 = new byte[general.SIZE_DATA_FLASH];
      byte[] fm3 = new byte[general.SIZE_DATA_FLASH];

      Codifica = new System.Text.ASCIIEncoding();
      str_nomeFile3 = str_nomeFile3.PadRight(250, '\0').Replace("\\\\", "\\");
      str_nomeFile4 = str_nomeFile4.PadRight(250, '\0').Replace("\\\\", "\\");
      str_nomeFile5 = str_nomeFile5.PadRight(250, '\0').Replace("\\\\", "\\");

      // The hops run in strict order, each reading the previous output. Files _3, _4 and _5 are
      // encoded and passed to the matching hop.
      i = transfer_message_fm_2_to_3(this._RamGlobaleSOURCE.MessaggiVocali.buffmsg, fm1, Codifica.GetBytes(str_nomeFile3));
      i = transfer_message_fm_3_to_4(fm1, fm2, Codifica.GetBytes(str_nomeFile4));
      i = transfer_message_fm_4_to_5(fm2, this._RamGlobaleDEST.MessaggiVocali.buffmsg, Codifica.GetBytes(str_nomeFile5));

      int i2 = 0;
      int j = 0;
      // A translated slot number of 65535 is skipped. Any other value is 1-based, so for example c
      // = 0 yielding 3 fills destination slot 2, provided the source description is not the empty
      // string.
      for (int c = 0; c < general.MAX_NUM_MESSAGGI; c++)
      {
        i2 = message_translate_20_30(c + 1);
        i2 = message_translate_30_40(i2);
        if (i2 != 65535)
        {
          if (this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].Descrizione != "")
          {
            this._RamGlobaleDEST.MessaggiVocali.messaggi[i2 - 1].Descrizione = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].Descrizione;
            this._RamGlobaleDEST.MessaggiVocali.messaggi[i2 - 1].TTS = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].TTS;
            this._RamGlobaleDEST.MessaggiVocali.messaggi[i2 - 1].Note = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].Note;
            this._RamGlobaleDEST.MessaggiVocali.messaggi[i2 - 1].TipoCodifica = this._RamGlobaleSOURCE.MessaggiVocali.messaggi[c].TipoCodifica;
          }
        }
      }

      return 0;
    }

  }
}
