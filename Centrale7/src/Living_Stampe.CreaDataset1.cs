/*
 * Turns panel data held in _Tag_Ram into printable text and builds the empty DataSet schemas that
 * the print reports fill. Most methods branch on the first three characters of _Cliente.Firmware,
 * so the same value is read from different structures or bits depending on the version. Bounds
 * come from a helper in general, message numbers gain a ninth bit from a version-specific flag,
 * and 1.0 also applies an automatic-dialler offset. The output and zone checks share one rule: on
 * models 0 and 3, physical terminals 5 to 9 are skipped. The constructor must have stored
 * _Cliente, _Tag_Ram and _DatiGlobali before any of these methods run. Only
 * DecodificaDescrizioneUscita catches lookup failures; the message decoders let an out-of-range
 * index throw to the caller.
 */
using System;
using System.Windows.Forms;

namespace Centrale7
{
    public partial class Living_Stampe
        : Form
    {
        /// <summary>
        /// Does not compute the bounds itself. It passes LBound and UBound by ref to the helper for
        /// the firmware in use, and that helper writes them, so the caller reads the result from
        /// its own variables after the call. Because they are ref parameters, the caller must
        /// assign them before calling.
        /// </summary>
        private void DeterminaLUBound1(int dettaglio, ref short LBound, ref short UBound)
        {
            // The first three characters of Firmware select the variant, so Firmware must be at
            // least three characters long or Substring throws. Unknown versions use the 6.0
            // bounds.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    // Firmware 1.0, 2.0 and 2.1 share one bounds table.
                    general.DeterminaLUBound1_1_2(dettaglio, ref LBound, ref UBound);
                    break;
                case "3.0":
                    general.DeterminaLUBound1_3(dettaglio, ref LBound, ref UBound);
                    break;
                case "4.0":
                case "5.0":
                    // 4.0 and 5.0 share the same helper, while 5.1 has its own case below.
                    general.DeterminaLUBound1_4(dettaglio, ref LBound, ref UBound);
                    break;
                case "5.1":
                    general.DeterminaLUBound1_51(dettaglio, ref LBound, ref UBound);
                    break;
                case "6.0":
                    general.DeterminaLUBound1_6(dettaglio, ref LBound, ref UBound);
                    break;
                default:
                    general.DeterminaLUBound1_6(dettaglio, ref LBound, ref UBound);
                    break;
            }
        }
        //**********************
        //*
        //* Verifiche e conversioni per parametri nel database
        //*
        //*
        private byte VerificaUscita(byte uscita)
        {
            // K starts false, so a number that passes none of the tests below is rejected and
            // comes back as 0. Input 0 is also rejected whenever it is below
            // MAX_NUM_TERMINALI_FISICI, because the loop compares against a logical index plus
            // one, which is never 0.
            bool K = false;

            // The three numbers just past the zone range are the fixed outputs and are accepted
            // without a terminal check.
            if (uscita == general.MAX_NUM_ZONE + 1 | uscita == general.MAX_NUM_ZONE + 2 | uscita == general.MAX_NUM_ZONE + 3)
                K = true;
            else if (uscita >= general.MAX_NUM_TERMINALI_FISICI)
                K = true;
            else
            {
                // Every physical slot is scanned and the loop never breaks early, so a match
                // anywhere leaves K true. A slot holding 0xff has no logical terminal and is
                // skipped. Example: if slot 2 maps to logical terminal 6 of type 1, uscita 7 is
                // accepted.
                for (byte T = 0; T < general.MAX_NUM_TERMINALI_FISICI; T++)
                {
                    // On models 0 and 3, physical terminals 5 to 9 are skipped, so they never
                    // count as valid outputs.
                    if (!((_Cliente.Modello == 0 || _Cliente.Modello == 3) & (T > 4 & T < 10)))
                        if (_Tag_Ram.VettoreTerminaliFisici[T] != 0xff)
                        {
                            // Only terminal types 1 and 2 can act as outputs.
                            if (_Tag_Ram.Terminali[_Tag_Ram.VettoreTerminaliFisici[T]].tipo_term == 1 | _Tag_Ram.Terminali[_Tag_Ram.VettoreTerminaliFisici[T]].tipo_term == 2)
                            {
                                // Outputs are numbered from 1, so the 0-based logical index is
                                // shifted by one before comparing.
                                if (_Tag_Ram.VettoreTerminaliFisici[T] + 1 == uscita)
                                    K = true;
                            }
                        }
                }
            }

            // Returning 0 means "no output", which DecodificaDescrizioneUscita prints as "-".
            if (K)
                return uscita;
            else
                return 0;
        }
        /// <summary>
        /// Output 0 prints "-".
        /// </summary>
        private string DecodificaDescrizioneUscita(byte Uscita)
        {
            // Any failure while looking up a description, such as an index out of range, yields an
            // empty string rather than stopping the report.
            try
            {
                // Zero is tested first. Otherwise it would reach logici[Uscita - 1] with index -1
                // and fall into the catch as an empty string instead of "-".
                if (Uscita == 0)
                    return "-";
                // The checks run in this order because the fixed-output numbers must be matched
                // before the range test that follows them.
                if (Uscita == Convert.ToByte(general.MAX_NUM_ZONE + 1))
                    return _Tag_Ram.Descrizioni.uscitefisse[0].descrizione;
                // Each fixed-output test converts the sum with Convert.ToByte, which throws
                // OverflowException if it exceeds 255; the catch below turns that into an empty
                // string as well.
                if (Uscita == Convert.ToByte(general.MAX_NUM_ZONE + 2))
                    return _Tag_Ram.Descrizioni.uscitefisse[1].descrizione;
                if (Uscita == Convert.ToByte(general.MAX_NUM_ZONE + 3))
                    return _Tag_Ram.Descrizioni.uscitefisse[2].descrizione;
                // Outputs past the physical range are labelled with a shared string plus a 1-based
                // counter. Example: MAX_NUM_TERMINALI_FISICI + 2 prints as that string followed by
                // " 3".
                if (Uscita >= general.MAX_NUM_TERMINALI_FISICI)
                    return myLib.StringheFunct.CercaStringa(9499, _DatiGlobali.StringheGlobali, 0, true) + " " + (Uscita - general.MAX_NUM_TERMINALI_FISICI + 1).ToString();
                // Every other value is a 1-based logical terminal, so index Uscita - 1 is used.
                return _Tag_Ram.Descrizioni.logici[Uscita - 1].descrizione.Trim();
            }
            catch
            {
                // An empty string, unlike "-", marks a failed lookup rather than an output that is
                // not set. The bare catch takes every exception type.
                return "";
            }
        }
        /// <summary>
        /// Firmware 1.0 decoder for an event's message type. indice selects the event in
        /// _Tag_Ram.eventi whose flags decide how TipoMsg is read.
        /// </summary>
        private string DecodificaDescrizioneTipoMessaggio10(byte TipoMsg, int indice)
        {
            // The flag is tested with the 16-bit helper. The bit number is the constant
            // EVENTO_COMBINATORE_AUTOMATICO rather than a fixed value as in the other decoders.
            // Example: TipoMsg 1 with a start of 50 reads messaggi[49].
            if (myLib.general.IsBitSet16(_Tag_Ram.eventi[indice].mess_att_rip_auto, general.EVENTO_COMBINATORE_AUTOMATICO))
            {
                // With the automatic-dialler bit set, TipoMsg is offset into the block starting at
                // MessaggioPartenza('E', firmware); the -2 converts both the 1-based TipoMsg and
                // the 1-based start into a 0-based index. A zero TipoMsg is not special-cased on
                // this path.
                return _Tag_Ram.MessaggiVocali.messaggi[Convert.ToInt32(TipoMsg + general.MessaggioPartenza('E', _Cliente.Firmware) - 2)].Descrizione;
            }
            else if (TipoMsg == 0)
                return "-";
            // Without the flag, TipoMsg is a plain 1-based number, so TipoMsg 1 reads messaggi[0]
            // and 255 reads messaggi[254].
            return _Tag_Ram.MessaggiVocali.messaggi[TipoMsg - 1].Descrizione;
        }
        /// <summary>
        /// Decoder used for 2.0, 2.1, 3.0 and unknown firmware. indice selects the event in
        /// _Tag_Ram.eventi.
        /// </summary>
        private string DecodificaDescrizioneTipoMessaggio20(byte TipoMsg, int indice)
        {
            if (TipoMsg == 0)
            {
                return "-";
            }
            else
            {
                // The event's own messaggio_tipo is decoded here; TipoMsg only decides whether "-"
                // is returned.
                uint Mess = Convert.ToUInt32(_Tag_Ram.eventi[indice].messaggio_tipo);
                // The ninth bit is read with the 32-bit helper from the event's byte field, so bit
                // 5 is the only bit looked at.
                bool nonoBit = myLib.general.IsBitSet32(_Tag_Ram.eventi[indice].mess_att_rip_auto, 5);
                // Bit 5 of mess_att_rip_auto supplies the ninth bit of the message number, so the
                // stored byte reaches messages above 256. Example: messaggio_tipo 10 with bit 5
                // set gives 266, index 265.
                Mess = myLib.general.SetBit32(Mess, 8, nonoBit);
                // Mess is unsigned. If messaggio_tipo is 0 and bit 5 is clear, Mess - 1 wraps to
                // uint.MaxValue and Convert.ToInt32 throws OverflowException. The TipoMsg zero
                // test does not cover this because it checks a different value.
                return _Tag_Ram.MessaggiVocali.messaggi[Convert.ToInt32(Mess - 1)].Descrizione;
            }
        }
        /// <summary>
        /// Decoder for 4.0 and later, driven by the entries of _Tag_Ram.evento4 at indice.
        /// </summary>
        private string DecodificaDescrizioneTipoMessaggio40(byte TipoMsg, int indice)
        {
            if (TipoMsg == 0)
            {
                return "-";
            }
            else
            {
                // The number is read from evento4, not eventi; TipoMsg only gates the "-" result.
                uint Mess = Convert.ToUInt32(_Tag_Ram.evento4[indice].mess_tipo);
                // Bit 13 is taken from the 32-bit ev_opt.opzioni word of the same evento4 entry as
                // mess_tipo.
                bool nonoBit = myLib.general.IsBitSet32(_Tag_Ram.evento4[indice].ev_opt.opzioni, 13);
                // On 4.x and later the ninth message bit comes from bit 13 of the event options
                // instead of mess_att_rip_auto. Example: mess_tipo 3 with bit 13 set gives 259,
                // index 258.
                Mess = myLib.general.SetBit32(Mess, 8, nonoBit);
                // The same unsigned wrap applies here: mess_tipo 0 with bit 13 clear makes
                // Convert.ToInt32 throw OverflowException.
                return _Tag_Ram.MessaggiVocali.messaggi[Convert.ToInt32(Mess - 1)].Descrizione;
            }
        }
        /// <summary>
        /// Picks the message-type decoder by firmware; every branch receives the same TipoMsg and
        /// indice.
        /// </summary>
        private string DecodificaDescrizioneTipoMessaggio(byte TipoMsg, int indice)
        {
            // Unknown firmware versions fall back to the 2.x decoder, not the 4.x one.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Only 1.0 goes to the decoder that applies the automatic-dialler offset.
                case "1.0":
                    return DecodificaDescrizioneTipoMessaggio10(TipoMsg, indice);
                case "2.0":
                case "2.1":
                case "3.0":
                    return DecodificaDescrizioneTipoMessaggio20(TipoMsg, indice);
                // 4.0, and 5.0 to 6.0 in the next group, all reach the same evento4-based decoder,
                // so changing one group's target leaves the other unchanged.
                case "4.0":
                    return DecodificaDescrizioneTipoMessaggio40(TipoMsg, indice);
                case "5.0":
                case "5.1":
                case "6.0":
                    return DecodificaDescrizioneTipoMessaggio40(TipoMsg, indice);
                default:
                    return DecodificaDescrizioneTipoMessaggio20(TipoMsg, indice);
            }
        }
        /// <summary>
        /// Decodes message A or message B of an event; Quale selects which extension bit applies.
        /// mess_att_rip_auto arrives as a byte, so only its low eight bits can be tested.
        /// </summary>
        private string DecodificaDescrizioneMessaggio(byte Msg, string Quale, byte mess_att_rip_auto)
        {
            // Every version except 1.0 goes to the 2.x decoder, including 4.0 and later, even
            // though DecodificaDescrizioneMessaggio40 exists.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    return DecodificaDescrizioneMessaggio10(Msg, Quale);
                case "2.0":
                case "2.1":
                case "3.0":
                    // 2.0, 2.1 and 3.0, and every other version in the default branch, run the
                    // identical call.
                    return DecodificaDescrizioneMessaggio20(Msg, Quale, mess_att_rip_auto);
                default:
                    return DecodificaDescrizioneMessaggio20(Msg, Quale, mess_att_rip_auto);
            }
        }
        /// <summary>
        /// Quale is accepted only to match the dispatcher's call; the result does not depend on it.
        /// </summary>
        private string DecodificaDescrizioneMessaggio10(byte Msg, string Quale)
        {
            // Zero is tested first so that Msg - 1 below is never -1.
            if (Msg == 0)
                return "-";
            // 1.0 firmware has no ninth message bit, so only messages 1 to 255 can be reached.
            return _Tag_Ram.MessaggiVocali.messaggi[Msg - 1].Descrizione;
        }
        /// <summary>
        /// Decoder for message A or B on every firmware except 1.0; the extension bit is taken from
        /// the byte argument, not read from _Tag_Ram.
        /// </summary>
        private string DecodificaDescrizioneMessaggio20(byte Msg, string Quale, byte mess_att_rip_auto)
        {
            if (Msg == 0)
            {
                return "-";
            }
            else
            {
                // Msg is nonzero here, so Mess is at least 1 and Mess - 1 cannot wrap.
                uint Mess = Convert.ToUInt32(Msg);
                bool nonoBit;
                // Quale is compared exactly to "A"; every other value, including null, selects the
                // B bit.
                if (Quale == "A")
                    nonoBit = myLib.general.IsBitSet32(mess_att_rip_auto, 6);
                else
                    nonoBit = myLib.general.IsBitSet32(mess_att_rip_auto, 7);
                // Bit 6 (message A) or bit 7 (any other Quale) becomes bit 8 of the message
                // number, extending the byte past 255. Example: Msg 20 with the matching bit set
                // reads messaggi[275].
                Mess = myLib.general.SetBit32(Mess, 8, nonoBit);
                // With eight bits from Msg and one extension bit, the index runs from 0 to 510.
                return _Tag_Ram.MessaggiVocali.messaggi[Convert.ToInt32(Mess - 1)].Descrizione;
            }
        }
        /// <summary>
        /// Takes the flags as a 32-bit word, so higher bit positions can be tested. Example: Msg 5,
        /// Quale "B", bit 15 set gives 261, read as messaggi[260].
        /// </summary>
        private string DecodificaDescrizioneMessaggio40(byte Msg, string Quale, uint mess_att_rip_auto)
        {
            if (Msg == 0)
            {
                return "-";
            }
            else
            {
                uint Mess = Convert.ToUInt32(Msg);
                bool nonoBit;
                // As in the 2.x decoder, only the exact string "A" selects the A bit; null or any
                // other text selects bit 15.
                if (Quale == "A")
                    nonoBit = myLib.general.IsBitSet32(mess_att_rip_auto, 14);
                else
                    nonoBit = myLib.general.IsBitSet32(mess_att_rip_auto, 15);
                // Same nine-bit scheme as the 2.x decoder, but the extra bit sits at 14 for A and
                // 15 otherwise.
                Mess = myLib.general.SetBit32(Mess, 8, nonoBit);
                return _Tag_Ram.MessaggiVocali.messaggi[Convert.ToInt32(Mess - 1)].Descrizione;
            }
        }
        /// <summary>
        /// Decides whether terminal term is acceptable for the event detail given. The answer is
        /// true by default and is restricted only for the three zone-related details.
        /// </summary>
        public bool isZona(int dettaglio, int term)
        {
            // Only zone alarm, terminal tamper and zone exclusion details need the check; every
            // other detail is accepted for any terminal.
            if ((dettaglio == general.IDX_ALLARME_ZONA | dettaglio == general.IDX_SABOTAGGIO_TERMINALE | dettaglio == general.IDX_ESCLUSIONE_ZONA))
            {
                // Terminals numbered at or above MAX_NUM_ZONE are never zones for these details.
                if (term < general.MAX_NUM_ZONE)
                {
                    // Maps the logical terminal to its physical slot, so the model rule below is
                    // checked on the physical number while the type test uses the logical entry
                    // Terminali[term]. Example: on model 3, a term mapped to physical 7 returns
                    // false whatever its type.
                    byte Fisico = general.getFisico(_Tag_Ram, term);
                    // A terminal without a physical mapping (0xff) is never reported as a zone.
                    if (Fisico != 0xff)
                    {
                        // Models 0 and 3 exclude physical terminals 5 to 9 from zones, matching
                        // the rule in VerificaUscita.
                        if ((_Cliente.Modello == 0 || _Cliente.Modello == 3) & (Fisico > 4 & Fisico < 10))
                            return false;
                        // Types 0, 2 and 3 count as zones; type 2 also qualifies as an output in
                        // VerificaUscita.
                        if (_Tag_Ram.Terminali[term].tipo_term == 0 | _Tag_Ram.Terminali[term].tipo_term == 2 | _Tag_Ram.Terminali[term].tipo_term == 3)
                            return true;
                    }
                }
                // Reached when term is at or above MAX_NUM_ZONE, has no physical slot, or has a
                // type other than 0, 2 or 3, for example type 1.
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// term must be a valid index into Terminali; there is no range check, so a bad index
        /// throws.
        /// </summary>
        public bool isDouble(int term)
        {
            // Type 3 is the only type treated as double here.
            if (_Tag_Ram.Terminali[term].tipo_term == 3)
                return true;
            // Every other type, including 0 and 2, returns false.
            return false;
        }
        //******************************************
        //* Creo la struttura del dataset di stampa
        //*
        private void CreaDataset1(ref System.Data.DataSet ds, byte Tipo)
        {
            // Adds one table named for Tipo and writes its columns through Tables[0], so ds must
            // have no tables on entry for the columns to land on the new table. Columns added
            // without a type default to String. A Tipo with no case, such as 23, adds nothing.
            switch (Tipo)
            {
                // The logo table's first column is typed for bytes; its four string columns hold
                // header text next to the image.
                case 0:
                    ds.Tables.Add("logo");
                    // The logo is kept as raw bytes so the report can render it as an image.
                    ds.Tables[0].Columns.Add("Logo", typeof(byte[]));
                    ds.Tables[0].Columns.Add("Stringa1");
                    ds.Tables[0].Columns.Add("Stringa2");
                    ds.Tables[0].Columns.Add("Stringa3");
                    ds.Tables[0].Columns.Add("Stringa4");
                    break;
                // Keypad layout: two parameter columns, description and areas, then twelve groups
                // of macro, parameter and options, giving 40 columns in all.
                case 100:
                    ds.Tables.Add("tastiere");
                    ds.Tables[0].Columns.Add("ParametriTastiere");
                    ds.Tables[0].Columns.Add("TempoRipetizione");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Aree");
                    ds.Tables[0].Columns.Add("Macro1");
                    ds.Tables[0].Columns.Add("ParametroMacro1");
                    ds.Tables[0].Columns.Add("OpzioniMacro1");
                    ds.Tables[0].Columns.Add("Macro2");
                    ds.Tables[0].Columns.Add("ParametroMacro2");
                    ds.Tables[0].Columns.Add("OpzioniMacro2");
                    ds.Tables[0].Columns.Add("Macro3");
                    ds.Tables[0].Columns.Add("ParametroMacro3");
                    ds.Tables[0].Columns.Add("OpzioniMacro3");
                    ds.Tables[0].Columns.Add("Macro4");
                    ds.Tables[0].Columns.Add("ParametroMacro4");
                    ds.Tables[0].Columns.Add("OpzioniMacro4");
                    ds.Tables[0].Columns.Add("Macro5");
                    ds.Tables[0].Columns.Add("ParametroMacro5");
                    ds.Tables[0].Columns.Add("OpzioniMacro5");
                    ds.Tables[0].Columns.Add("Macro6");
                    ds.Tables[0].Columns.Add("ParametroMacro6");
                    ds.Tables[0].Columns.Add("OpzioniMacro6");
                    ds.Tables[0].Columns.Add("Macro7");
                    ds.Tables[0].Columns.Add("ParametroMacro7");
                    ds.Tables[0].Columns.Add("OpzioniMacro7");
                    ds.Tables[0].Columns.Add("Macro8");
                    ds.Tables[0].Columns.Add("ParametroMacro8");
                    ds.Tables[0].Columns.Add("OpzioniMacro8");
                    ds.Tables[0].Columns.Add("Macro9");
                    ds.Tables[0].Columns.Add("ParametroMacro9");
                    ds.Tables[0].Columns.Add("OpzioniMacro9");
                    ds.Tables[0].Columns.Add("Macro10");
                    ds.Tables[0].Columns.Add("ParametroMacro10");
                    ds.Tables[0].Columns.Add("OpzioniMacro10");
                    ds.Tables[0].Columns.Add("Macro11");
                    ds.Tables[0].Columns.Add("ParametroMacro11");
                    ds.Tables[0].Columns.Add("OpzioniMacro11");
                    ds.Tables[0].Columns.Add("Macro12");
                    ds.Tables[0].Columns.Add("ParametroMacro12");
                    ds.Tables[0].Columns.Add("OpzioniMacro12");
                    break;
                // Reader layout: three leading columns, then four macro and parameter pairs,
                // giving 11 columns.
                case 101:
                    ds.Tables.Add("proxi");
                    ds.Tables[0].Columns.Add("ParametriProxi");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Aree");
                    ds.Tables[0].Columns.Add("Macro1");
                    ds.Tables[0].Columns.Add("ParametroMacro1");
                    ds.Tables[0].Columns.Add("Macro2");
                    ds.Tables[0].Columns.Add("ParametroMacro2");
                    ds.Tables[0].Columns.Add("Macro3");
                    ds.Tables[0].Columns.Add("ParametroMacro3");
                    ds.Tables[0].Columns.Add("Macro4");
                    ds.Tables[0].Columns.Add("ParametroMacro4");
                    break;
                case 102:
                    ds.Tables.Add("espansioni");
                    ds.Tables[0].Columns.Add("Descrizione");
                    break;
                // Panel-wide settings take six columns here, held as text.
                case 103:
                    ds.Tables.Add("centrale");
                    ds.Tables[0].Columns.Add("EventoPeriodico");
                    ds.Tables[0].Columns.Add("TEventoPeriodico");
                    ds.Tables[0].Columns.Add("ParametriCentrale");
                    ds.Tables[0].Columns.Add("VelocitaIBUS");
                    ds.Tables[0].Columns.Add("RitardoSegMancRete");
                    ds.Tables[0].Columns.Add("Volumetelefono");
                    break;
                case 104:
                    ds.Tables.Add("walktest");
                    ds.Tables[0].Columns.Add("DescrizioneL");
                    ds.Tables[0].Columns.Add("DescrizioneF");
                    ds.Tables[0].Columns.Add("Timestamp");
                    ds.Tables[0].Columns.Add("Stato");
                    break;
                // One row per partition, with nine columns including the timer and auto-arming
                // options.
                case 1:
                    ds.Tables.Add("partizioni");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("TempoUscita");
                    ds.Tables[0].Columns.Add("TempoIngresso");
                    ds.Tables[0].Columns.Add("TempoPreavviso");
                    ds.Tables[0].Columns.Add("TempoZoneAnd");
                    ds.Tables[0].Columns.Add("TempoRonda");
                    ds.Tables[0].Columns.Add("Timer");
                    ds.Tables[0].Columns.Add("Autoreset");
                    ds.Tables[0].Columns.Add("AutoinsPerim");
                    break;
                case 15:
                    ds.Tables.Add("icone");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("icona");
                    break;
                // Arming-mode layout: a description, Part1 to Part15 for fifteen partitions, then
                // Icona, giving 17 columns.
                case 2:
                    ds.Tables.Add("modins");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Part1");
                    ds.Tables[0].Columns.Add("Part2");
                    ds.Tables[0].Columns.Add("Part3");
                    ds.Tables[0].Columns.Add("Part4");
                    ds.Tables[0].Columns.Add("Part5");
                    ds.Tables[0].Columns.Add("Part6");
                    ds.Tables[0].Columns.Add("Part7");
                    ds.Tables[0].Columns.Add("Part8");
                    ds.Tables[0].Columns.Add("Part9");
                    ds.Tables[0].Columns.Add("Part10");
                    ds.Tables[0].Columns.Add("Part11");
                    ds.Tables[0].Columns.Add("Part12");
                    ds.Tables[0].Columns.Add("Part13");
                    ds.Tables[0].Columns.Add("Part14");
                    ds.Tables[0].Columns.Add("Part15");
                    ds.Tables[0].Columns.Add("Icona");
                    break;
                case 3:
                    ds.Tables.Add("macro");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Icona");
                    break;
                // Seven untyped log columns, so every value, including the date in Data, is stored
                // as text.
                case 10:
                    ds.Tables.Add("logger");
                    ds.Tables[0].Columns.Add("Num");
                    ds.Tables[0].Columns.Add("Data");
                    ds.Tables[0].Columns.Add("Evento");
                    ds.Tables[0].Columns.Add("Maschera");
                    ds.Tables[0].Columns.Add("Agente");
                    ds.Tables[0].Columns.Add("Locazione");
                    ds.Tables[0].Columns.Add("Categoria");
                    break;
                // Timer layout: a description, seven ON and OFF pairs, then five exception blocks
                // of four columns, giving 1 + 14 + 20 = 35 columns.
                case 7:
                    ds.Tables.Add("timers");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("OraON1");
                    ds.Tables[0].Columns.Add("OraOFF1");
                    ds.Tables[0].Columns.Add("OraON2");
                    ds.Tables[0].Columns.Add("OraOFF2");
                    ds.Tables[0].Columns.Add("OraON3");
                    ds.Tables[0].Columns.Add("OraOFF3");
                    ds.Tables[0].Columns.Add("OraON4");
                    ds.Tables[0].Columns.Add("OraOFF4");
                    ds.Tables[0].Columns.Add("OraON5");
                    ds.Tables[0].Columns.Add("OraOFF5");
                    ds.Tables[0].Columns.Add("OraON6");
                    ds.Tables[0].Columns.Add("OraOFF6");
                    ds.Tables[0].Columns.Add("OraON7");
                    ds.Tables[0].Columns.Add("OraOFF7");
                    ds.Tables[0].Columns.Add("Ecc1_DA");
                    ds.Tables[0].Columns.Add("Ecc1_A");
                    ds.Tables[0].Columns.Add("Ecc1_OraON");
                    ds.Tables[0].Columns.Add("Ecc1_OraOFF");
                    ds.Tables[0].Columns.Add("Ecc2_DA");
                    ds.Tables[0].Columns.Add("Ecc2_A");
                    ds.Tables[0].Columns.Add("Ecc2_OraON");
                    ds.Tables[0].Columns.Add("Ecc2_OraOFF");
                    ds.Tables[0].Columns.Add("Ecc3_DA");
                    ds.Tables[0].Columns.Add("Ecc3_A");
                    ds.Tables[0].Columns.Add("Ecc3_OraON");
                    ds.Tables[0].Columns.Add("Ecc3_OraOFF");
                    ds.Tables[0].Columns.Add("Ecc4_DA");
                    ds.Tables[0].Columns.Add("Ecc4_A");
                    ds.Tables[0].Columns.Add("Ecc4_OraON");
                    ds.Tables[0].Columns.Add("Ecc4_OraOFF");
                    ds.Tables[0].Columns.Add("Ecc5_DA");
                    ds.Tables[0].Columns.Add("Ecc5_A");
                    ds.Tables[0].Columns.Add("Ecc5_OraON");
                    ds.Tables[0].Columns.Add("Ecc5_OraOFF");
                    break;
                // Phone layout: five general dialler settings are followed by four per-number
                // columns in the same row.
                case 9:
                    ds.Tables.Add("telefoni");
                    ds.Tables[0].Columns.Add("Parametri");
                    ds.Tables[0].Columns.Add("NumSquilli");
                    ds.Tables[0].Columns.Add("Sensibilita");
                    ds.Tables[0].Columns.Add("NumRipMV");
                    ds.Tables[0].Columns.Add("NumTent");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Numero");
                    ds.Tables[0].Columns.Add("Tipo");
                    ds.Tables[0].Columns.Add("CodiceCliente");
                    break;
                // Output layout has four columns; the unit of TMonostabile is kept apart in
                // UDM_TMonostabile.
                case 13:
                    ds.Tables.Add("uscite");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("TMonostabile");
                    ds.Tables[0].Columns.Add("UDM_TMonostabile");
                    ds.Tables[0].Columns.Add("Opzioni");
                    break;
                // Zone layout has ten columns, ending with the areas and options text.
                case 12:
                    ds.Tables.Add("zone");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Tipo");
                    ds.Tables[0].Columns.Add("Bilanclamento");
                    ds.Tables[0].Columns.Add("Cicli");
                    ds.Tables[0].Columns.Add("Rivelatore");
                    ds.Tables[0].Columns.Add("Durata");
                    ds.Tables[0].Columns.Add("Tempo");
                    ds.Tables[0].Columns.Add("Impulso");
                    ds.Tables[0].Columns.Add("Aree");
                    ds.Tables[0].Columns.Add("Opzioni");
                    break;
                // This table name starts with a capital letter, unlike the others, so a report
                // that looks it up by name must use the same form.
                case 5:
                    ds.Tables.Add("Codici");
                    ds.Tables[0].Columns.Add("Numero");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Aree");
                    ds.Tables[0].Columns.Add("Opzioni");
                    ds.Tables[0].Columns.Add("InMnuUtente");
                    ds.Tables[0].Columns.Add("Timer");
                    ds.Tables[0].Columns.Add("Abilitazioni");
                    break;
                // The keys table has one macro column and one parameter column, not numbered
                // slots.
                case 6:
                    ds.Tables.Add("chiavi");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Aree");
                    ds.Tables[0].Columns.Add("Opzioni");
                    ds.Tables[0].Columns.Add("Timer");
                    ds.Tables[0].Columns.Add("Macro");
                    ds.Tables[0].Columns.Add("Parametro");
                    break;
                // Each event row has thirteen columns, pairing activation and restore values for
                // phone, output and code.
                case 8:
                    ds.Tables.Add("eventi");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("TelefonoAtt");
                    ds.Tables[0].Columns.Add("TelefonoRip");
                    ds.Tables[0].Columns.Add("UscitaAtt");
                    ds.Tables[0].Columns.Add("UscitaRip");
                    ds.Tables[0].Columns.Add("MessTipo");
                    ds.Tables[0].Columns.Add("MessA");
                    ds.Tables[0].Columns.Add("MessB");
                    ds.Tables[0].Columns.Add("ParComb");
                    ds.Tables[0].Columns.Add("ParCodici");
                    ds.Tables[0].Columns.Add("ClassCode");
                    ds.Tables[0].Columns.Add("CodiceAtt");
                    ds.Tables[0].Columns.Add("CodiceRip");
                    break;
                // Network layout of 19 columns: connection, e-mail server, dynamic DNS account,
                // then one event-mail rule.
                case 22:
                    ds.Tables.Add("smartlan");
                    ds.Tables[0].Columns.Add("connIP");
                    ds.Tables[0].Columns.Add("connPort");
                    ds.Tables[0].Columns.Add("connSubnet");
                    ds.Tables[0].Columns.Add("connGateway");
                    ds.Tables[0].Columns.Add("connDNS");
                    ds.Tables[0].Columns.Add("emailObj");
                    ds.Tables[0].Columns.Add("emailServerIP");
                    ds.Tables[0].Columns.Add("emailServerPort");
                    ds.Tables[0].Columns.Add("emailSender");
                    ds.Tables[0].Columns.Add("DynDominio");
                    ds.Tables[0].Columns.Add("DynUsername");
                    ds.Tables[0].Columns.Add("DynPassword");
                    ds.Tables[0].Columns.Add("DynRefresh");
                    ds.Tables[0].Columns.Add("TipoEvento");
                    ds.Tables[0].Columns.Add("Evento");
                    ds.Tables[0].Columns.Add("AttRip");
                    ds.Tables[0].Columns.Add("Dest");
                    ds.Tables[0].Columns.Add("Body");
                    ds.Tables[0].Columns.Add("Attach");
                    break;
                // These types add no table, which leaves ds empty for the caller.
                case 4:
                    break;
                case 11:
                    break;
                case 14:
                    break;
                case 16:
                    break;
                case 17:
                    break;
                case 18:
                    break;
                case 19:
                    break;
                case 20:
                    break;
                case 21:
                    break;
            }
        }
    }
}
