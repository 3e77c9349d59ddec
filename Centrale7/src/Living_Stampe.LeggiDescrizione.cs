/*
 * Turns the numeric codes of logged events, timers, partitions and keypad macros into readable
 * text for the Living_Stampe form, and supplies the print logo as bitmap bytes. Text comes from
 * two places: StringheFunct.CercaStringa, called with a string id, the global string table and an
 * index, and the description arrays in _Tag_Ram.Descrizioni. The four LeggiDescrizione methods
 * decode the same event, agent and location triple, each with its own string ids and range bounds.
 * CaricaLingua puts a default image into pictureBox1, and AggiungiLogo later serializes whatever
 * that control holds, so CaricaLingua should run first.
 */
#pragma warning disable CS0219, CS0168
using myLib;
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using onvif.services;
using Personal;

namespace Centrale7
{
    public partial class Living_Stampe : Form
    {

        /// <summary>
        /// Sets the window title from string 7180 at index 0, then copies the image shown by a
        /// newly built FormStampa into this form's pictureBox1. AggiungiLogo serializes that copied
        /// image whenever no custom print image can be loaded.
        /// </summary>
        public void CaricaLingua()
        {
            Text = myLib.StringheFunct.CercaStringa(7180, _DatiGlobali.StringheGlobali, 0, true);
            // The FormStampa instance is only used here to borrow its pictureBox1 image; this
            // method never shows it.
            var win = new FormStampa(_DatiGlobali);
            pictureBox1.Image = win.pictureBox1.Image;
        }

        /// <summary>
        /// Decodes one stored value according to the kind of object named in Oggetto. Only "TIMER"
        /// and "PARTIZIONI" are recognized; any other name falls through and returns the empty
        /// string.
        /// </summary>
        private string Decodifica(string Oggetto, string Valore)
        {
            string stringTemp = "";

            switch (Oggetto)
            {
                case "TIMER":
                    // The text "0" means no timer and yields an empty description without touching
                    // the timer table.
                    if (Valore == "0")
                    {
                        stringTemp = "";
                    }
                    else
                    {
                        // Timer numbers are one-based: Valore "3" reads timers[2]. Convert.ToSByte
                        // throws on text that is not a number or is above 127, and a number past
                        // the end of the table throws an index error; this method catches neither.
                        stringTemp = _Tag_Ram.Descrizioni.timers[Convert.ToSByte(Valore) - 1].descrizione;
                    }

                    break;

                case "PARTIZIONI":
                    // Partition text is the entry of string 9038 at index 100 plus the partition
                    // number, so Valore "2" reads index 102.
                    stringTemp = StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 100 + Convert.ToInt32(Valore), true);
                    break;
            }

            return stringTemp;
        }


        /// <summary>
        /// Returns the print logo as BMP-encoded bytes. When PrinterSettings.printimage names a
        /// file that exists, that file is loaded into pictureBox1 first; otherwise pictureBox1
        /// keeps the image it already holds, such as the one CaricaLingua copied in.
        /// </summary>
        private byte[] AggiungiLogo()
        {
            // imposto logo
            if (_DatiGlobali.PrinterSettings.printimage != "" && System.IO.File.Exists(_DatiGlobali.PrinterSettings.printimage))
            {
                // A failure to decode the file is swallowed, so a corrupt or unsupported image
                // leaves the previous picture in place and the method still returns bytes for it.
                try
                {
                    Image immagineTemp = new Bitmap(_DatiGlobali.PrinterSettings.printimage);
                    pictureBox1.Image = immagineTemp;
                    // Update and Refresh make the control repaint at once with the newly loaded
                    // logo.
                    pictureBox1.Update();
                    pictureBox1.Refresh();
                }
                catch
                {
                }
            }

            // The bytes are always taken from pictureBox1 rather than from the file, so the result
            // matches the picture the form shows. The cast below requires that image to be a
            // Bitmap, which is what the loading step above creates.
            var img = pictureBox1.Image;

            using (MemoryStream ms = new MemoryStream())
            {
                ((Bitmap)img).Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                // ToArray copies the stream contents into a new array, so the returned bytes stay
                // valid after the using block disposes the stream.
                return ms.ToArray();
            }

        }

        // macro
        private string CodificaDescrizioneMacroTastiere(byte tipo)
        {
            // Describes a keypad macro by its type code. Both 0 and 255 mean no macro and give
            // "-".
            switch (tipo)
            {
                case 0:
                    return "-";
                case 255:
                    return "-";
                default:
                    // Macro types are one-based: tipo 1 reads macro[0] and tipo 254, the highest
                    // value reaching this branch, reads macro[253].
                    return _Tag_Ram.Descrizioni.macro[tipo - 1].descrizione;
            }
        }

        /// <summary>
        /// Describes a macro parameter according to the macro type. Type 1 and types 5 and 6 are
        /// decoded; every other type returns "-".
        /// </summary>
        private string CodificaDescrizioneParametriMacroTastiere(byte TipoMacro, byte Parametro)
        {
            switch (TipoMacro)
            {
                case 1:
                    // Unlike macro and timer numbers, the parameter indexes modins zero-based:
                    // Parametro 0 reads modins[0].
                    return _Tag_Ram.Descrizioni.modins[Parametro].descrizione;

                case 5:
                case 6:
                    // The three parameter values just past the zones, MAX_NUM_ZONE, MAX_NUM_ZONE +
                    // 1 and MAX_NUM_ZONE + 2, select uscitefisse[0], [1] and [2]; any other value
                    // indexes logici directly. Convert.ToByte is checked, so these comparisons
                    // need MAX_NUM_ZONE + 2 to fit in a byte, or they throw.
                    if (Parametro == Convert.ToByte(general.MAX_NUM_ZONE))
                    {
                        return _Tag_Ram.Descrizioni.uscitefisse[0].descrizione;
                    }
                    else if (Parametro == Convert.ToByte(general.MAX_NUM_ZONE + 1))
                    {
                        return _Tag_Ram.Descrizioni.uscitefisse[1].descrizione;
                    }
                    else if (Parametro == Convert.ToByte(general.MAX_NUM_ZONE + 2))
                    {
                        return _Tag_Ram.Descrizioni.uscitefisse[2].descrizione;
                    }
                    else
                    {
                        // Only the logici description is trimmed; the uscitefisse branches return
                        // their text unchanged.
                        return _Tag_Ram.Descrizioni.logici[Parametro].descrizione.Trim();
                    }
            }

            return "-";
        }

        /// <summary>
        /// Looks only at bits 0 to 2 of Opt; higher bits never change the result. With bit 0 set,
        /// the text is string 9183 if bit 1 is also set and string 9182 otherwise, whatever bit 2
        /// holds. With bit 0 clear, the text is string 9184 if bit 2 is set and empty otherwise,
        /// whatever bit 1 holds. Example: Opt 0x05 has bits 0 and 2 set and bit 1 clear, giving
        /// 9182; Opt 0x0E has bit 0 clear and bit 2 set, giving 9184. The non-short-circuit &amp;
        /// simply evaluates every bit test.
        /// </summary>
        private string CodificaDescrizioneOpzioniMacroTastiere(byte Opt)
        {
            if (!myLib.general.IsBitSet(Opt, 0) & !myLib.general.IsBitSet(Opt, 1) & !myLib.general.IsBitSet(Opt, 2))
                return "";
            else if (myLib.general.IsBitSet(Opt, 0) & !myLib.general.IsBitSet(Opt, 1) & !myLib.general.IsBitSet(Opt, 2))
                return StringheFunct.CercaStringa(9182, _DatiGlobali.StringheGlobali, 0, true);
            else if (!myLib.general.IsBitSet(Opt, 0) & myLib.general.IsBitSet(Opt, 1) & !myLib.general.IsBitSet(Opt, 2))
                return "";
            else if (myLib.general.IsBitSet(Opt, 0) & myLib.general.IsBitSet(Opt, 1) & !myLib.general.IsBitSet(Opt, 2))
                return StringheFunct.CercaStringa(9183, _DatiGlobali.StringheGlobali, 0, true);
            else if (!myLib.general.IsBitSet(Opt, 0) & !myLib.general.IsBitSet(Opt, 1) & myLib.general.IsBitSet(Opt, 2))
                return StringheFunct.CercaStringa(9184, _DatiGlobali.StringheGlobali, 0, true);
            else if (myLib.general.IsBitSet(Opt, 0) & !myLib.general.IsBitSet(Opt, 1) & myLib.general.IsBitSet(Opt, 2))
                return StringheFunct.CercaStringa(9182, _DatiGlobali.StringheGlobali, 0, true);
            else if (!myLib.general.IsBitSet(Opt, 0) & myLib.general.IsBitSet(Opt, 1) & myLib.general.IsBitSet(Opt, 2))
                return StringheFunct.CercaStringa(9184, _DatiGlobali.StringheGlobali, 0, true);
            else if (myLib.general.IsBitSet(Opt, 0) & myLib.general.IsBitSet(Opt, 1) & myLib.general.IsBitSet(Opt, 2))
                return StringheFunct.CercaStringa(9183, _DatiGlobali.StringheGlobali, 0, true);
            else if (!myLib.general.IsBitSet(Opt, 0) & !myLib.general.IsBitSet(Opt, 1) & !myLib.general.IsBitSet(Opt, 2))
                return "";
            else if (!myLib.general.IsBitSet(Opt, 0) & !myLib.general.IsBitSet(Opt, 1) & !myLib.general.IsBitSet(Opt, 2))
                return "";
            else if (!myLib.general.IsBitSet(Opt, 0) & !myLib.general.IsBitSet(Opt, 1) & !myLib.general.IsBitSet(Opt, 2))
                return "";
            else if (!myLib.general.IsBitSet(Opt, 0) & !myLib.general.IsBitSet(Opt, 1) & !myLib.general.IsBitSet(Opt, 2))
                return "";
            else
                return "";
        }

        /// <summary>
        /// Builds the description of one log event from its code, its agent and its location. Most
        /// events use string 9190 at index 100 plus the event code; the event codes named below use
        /// variants from string 9322 instead, chosen by ranges of agente and locazione.
        /// </summary>
        private string LeggiDescrizione_10_20(byte evento, byte agente, byte locazione)
        {
            string returnValue = "";

            // For a zone exclusion, location 255 selects string 9322 at index 100; any other
            // location keeps the generic text for the event.
            if (evento == LOG_ESCLUSIONE_ZONA)
            {
                if (locazione == 255)
                    returnValue = StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 100, true);
                else
                    returnValue = StringheFunct.CercaStringa(9190, _DatiGlobali.StringheGlobali, 100 + evento, true);
            }
            else if (evento == LOG_RICH_INS_AREA)
            {
                // The tests below are separate ifs, not an else-if chain, so every matching test
                // runs and the last one to match sets the text. Example: agent 255 at a keypad
                // location below MAX_NUM_TASTIERE fails the agent bound of 99 in the third test,
                // then matches the last test and ends on index 106. If no test matches, the result
                // stays empty.
                if (agente == 255 && locazione == 255)
                    returnValue = StringheFunct.CercaStringa(9190, _DatiGlobali.StringheGlobali, 100 + evento, true);
                if (locazione == 255 & agente != 255)
                    returnValue = StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 101, true);
                // Every bound of 0 holds for a byte, so only the upper limits filter: agents 0 to
                // 99 at keypad locations 0 to MAX_NUM_TASTIERE - 1 give index 102.
                if (agente >= 0 && agente <= 99 && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    returnValue = StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 102, true);
                // Agents 0 to 149 at locations from MAX_NUM_TASTIERE through MAX_NUM_TASTIERE +
                // MAX_NUM_PROXI, both ends included, give index 103.
                if (agente >= 0 && agente <= 149 && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    returnValue = StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 103, true);
                // Location 254 selects index 104 for any agent, unless one of the two tests below
                // also matches and replaces it.
                if (locazione == 254)
                    returnValue = StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 104, true);
                // Agent 255 exactly at the location MAX_NUM_TASTIERE + MAX_NUM_PROXI gives index
                // 105.
                if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    returnValue = StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 105, true);
                if (agente == 255 && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    returnValue = StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 106, true);
            }
            else if (evento == LOG_RICH_INS_AREA_STAY)
            {
                // The stay variant repeats the same tests as the event above, except the one for
                // location 255 with a real agent, so that combination keeps an empty result unless
                // a later range test matches.
                if (agente == 255 && locazione == 255)
                    returnValue = StringheFunct.CercaStringa(9190, _DatiGlobali.StringheGlobali, 100 + evento, true);
                if (agente >= 0 && agente <= 99 && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    returnValue = StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 102, true);
                if (agente >= 0 && agente <= 149 && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    returnValue = StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 103, true);
                if (locazione == 254)
                    returnValue = StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 104, true);
                if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    returnValue = StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 105, true);
                if (agente == 255 && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    returnValue = StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 106, true);
            }
            else if (evento == LOG_RESET_ALL_PART)
            {
                // For a reset, agent 255 and a real agent at location 255 both use the generic
                // text for the event.
                if (agente == 255)
                    returnValue = StringheFunct.CercaStringa(9190, _DatiGlobali.StringheGlobali, 100 + evento, true);
                // Agents 0 to 99 at keypad locations give index 107.
                if (agente >= 0 && agente <= 99 && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    returnValue = StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 107, true);
                // Here the upper location bound is MAX_NUM_TASTIERE + MAX_NUM_PROXI - 1, so the
                // endpoint that the insertion events accept is excluded for resets. The leading
                // test on MAX_NUM_TASTIERE is repeated inside the parentheses and changes nothing.
                if (agente >= 0 && agente <= 149 && locazione >= general.MAX_NUM_TASTIERE && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1)))
                    returnValue = StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 108, true);
                if (locazione == 255 & agente != 255)
                    returnValue = StringheFunct.CercaStringa(9190, _DatiGlobali.StringheGlobali, 100 + evento, true);
            }
            else if (evento == LOG_RIC_COD_SU_TAST)
            {
                // Agents 0 to 99 at keypad locations use the generic text for the event; agents 0
                // to 149 at the range after the keypads use index 109. Any other pair returns an
                // empty string.
                if (agente >= 0 && agente <= 99 && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    returnValue = StringheFunct.CercaStringa(9190, _DatiGlobali.StringheGlobali, 100 + evento, true);
                if (agente >= 0 && agente <= 149 && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    returnValue = StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 109, true);
            }
            else if (evento == LOG_COD_ERRATO)
            {
                // For a wrong code, location 255 keeps the generic text and every other location
                // gives string 9322 at index 110.
                if (locazione == 255)
                    returnValue = StringheFunct.CercaStringa(9190, _DatiGlobali.StringheGlobali, 100 + evento, true);
                else
                    returnValue = StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 110, true);
            }
            else
            {
                // Every event code not handled above uses string 9190 at index 100 plus the code:
                // event 12 reads index 112.
                returnValue = StringheFunct.CercaStringa(9190, _DatiGlobali.StringheGlobali, 100 + evento, true);
            }

            return returnValue;
        }

        /// <summary>
        /// Same decoding scheme as LeggiDescrizione_10_20, but each special event has its own
        /// string id, with indices counting up from 100. Agent bounds come from MAX_NUM_CODICI and
        /// MAX_NUM_CHIAVI, both exclusive, instead of the fixed limits 99 and 149.
        /// </summary>
        private string LeggiDescrizione_30(byte evento, byte agente, byte locazione)
        {
            string returnValue = "";

            // Location 255 selects index 101 of string 9507 and every other location selects index
            // 100.
            if (evento == LOG_ESCLUSIONE_ZONA)
            {
                if (locazione == 255)
                    returnValue = StringheFunct.CercaStringa(9507, _DatiGlobali.StringheGlobali, 101, true);
                else
                    returnValue = StringheFunct.CercaStringa(9507, _DatiGlobali.StringheGlobali, 100, true);
            }
            else if (evento == LOG_RICH_INS_AREA)
            {
                // As above, later matching tests replace earlier ones, and a pair that matches
                // none returns an empty string.
                if (agente == 255 && locazione == 255)
                    returnValue = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 100, true);
                if (locazione == 255 & agente != 255)
                    returnValue = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 101, true);
                // Agents below MAX_NUM_CODICI at keypad locations 0 to MAX_NUM_TASTIERE - 1 give
                // index 102; the next test takes agents below MAX_NUM_CHIAVI in the range after
                // the keypads, both ends included.
                if (agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    returnValue = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 102, true);
                if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    returnValue = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 103, true);
                if (locazione == 254)
                    returnValue = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 104, true);
                if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    returnValue = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 105, true);
                if (agente == 255 && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    returnValue = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 106, true);
            }
            else if (evento == LOG_RICH_INS_AREA_STAY)
            {
                // The stay event has no case for location 255 with a real agent, so its indices
                // are shifted down by one relative to string 9510: the keypad case is 101 here,
                // not 102.
                if (agente == 255 && locazione == 255)
                    returnValue = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 100, true);
                if (agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    returnValue = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 101, true);
                if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    returnValue = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 102, true);
                if (locazione == 254)
                    returnValue = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 103, true);
                if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    returnValue = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 104, true);
                if (agente == 255 && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    returnValue = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 105, true);
            }
            else if (evento == LOG_RESET_ALL_PART)
            {
                // Agent 255 gives index 100 and a real agent at location 255 gives index 103. The
                // key test stops one location short of MAX_NUM_TASTIERE + MAX_NUM_PROXI, as in the
                // older variant.
                if (agente == 255)
                    returnValue = StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 100, true);
                if (agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    returnValue = StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 101, true);
                if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1)))
                    returnValue = StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 102, true);
                if (agente != 255 & locazione == 255)
                    returnValue = StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 103, true);
            }
            else if (evento == LOG_RIC_COD_SU_TAST)
            {
                // Codes at keypads give index 100 and keys in the range after the keypads give
                // index 101; any other pair returns an empty string.
                if (agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    returnValue = StringheFunct.CercaStringa(9518, _DatiGlobali.StringheGlobali, 100, true);
                if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    returnValue = StringheFunct.CercaStringa(9518, _DatiGlobali.StringheGlobali, 101, true);
            }
            else if (evento == LOG_COD_ERRATO)
            {
                // Location 255 selects index 100 of string 9550, and any other location selects
                // index 101.
                if (locazione == 255)
                    returnValue = StringheFunct.CercaStringa(9550, _DatiGlobali.StringheGlobali, 100, true);
                else
                    returnValue = StringheFunct.CercaStringa(9550, _DatiGlobali.StringheGlobali, 101, true);
            }
            else
            {
                // Other events select a whole string id rather than an index: event 3 reads string
                // 9505 at index 0.
                returnValue = StringheFunct.CercaStringa(9502 + evento, _DatiGlobali.StringheGlobali, 0, true);
            }

            return returnValue;
        }

        /// <summary>
        /// Decodes the same events as LeggiDescrizione_30 with the same string ids, adds a branch
        /// for LOG_INS_FORZ_PART, and uses a different fallback for every other event.
        /// </summary>
        private string LeggiDescrizione_40(byte evento, byte agente, byte locazione)
        {
            string returnValue = "";



            if (evento == LOG_ESCLUSIONE_ZONA)
            {
                if (locazione == 255)
                    returnValue = StringheFunct.CercaStringa(9507, _DatiGlobali.StringheGlobali, 101, true);
                else
                    returnValue = StringheFunct.CercaStringa(9507, _DatiGlobali.StringheGlobali, 100, true);
            }
            else if (evento == LOG_RICH_INS_AREA)
            {
                if (agente == 255 && locazione == 255)
                    returnValue = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 100, true);
                if (locazione == 255 & agente != 255)
                    returnValue = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 101, true);
                if (agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    returnValue = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 102, true);
                if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    returnValue = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 103, true);
                if (locazione == 254)
                    returnValue = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 104, true);
                if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    returnValue = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 105, true);
                if (agente == 255 && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    returnValue = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 106, true);
            }
            else if (evento == LOG_RICH_INS_AREA_STAY)
            {
                if (agente == 255 && locazione == 255)
                    returnValue = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 100, true);
                if (agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    returnValue = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 101, true);
                if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    returnValue = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 102, true);
                if (locazione == 254)
                    returnValue = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 103, true);
                if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    returnValue = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 104, true);
                if (agente == 255 && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    returnValue = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 105, true);
            }
            else if (evento == LOG_RESET_ALL_PART)
            {
                if (agente == 255)
                    returnValue = StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 100, true);
                if (agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    returnValue = StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 101, true);
                if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1)))
                    returnValue = StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 102, true);
                if (agente != 255 & locazione == 255)
                    returnValue = StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 103, true);
            }
            else if (evento == LOG_RIC_COD_SU_TAST)
            {
                if (agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    returnValue = StringheFunct.CercaStringa(9518, _DatiGlobali.StringheGlobali, 100, true);
                if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    returnValue = StringheFunct.CercaStringa(9518, _DatiGlobali.StringheGlobali, 101, true);
            }
            else if (evento == LOG_INS_FORZ_PART)
            {
                // Agent 255 gives index 101, codes at keypads give 100 and keys in the range after
                // the keypads give 102.
                if (agente == 255)
                    returnValue = StringheFunct.CercaStringa(9520, _DatiGlobali.StringheGlobali, 101, true);
                if (agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                    returnValue = StringheFunct.CercaStringa(9520, _DatiGlobali.StringheGlobali, 100, true);
                if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    returnValue = StringheFunct.CercaStringa(9520, _DatiGlobali.StringheGlobali, 102, true);
                // The location MAX_NUM_TASTIERE + MAX_NUM_PROXI satisfies both the range test
                // above and this equality test, and since this test runs last, a key there ends on
                // index 103 rather than 102.
                if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                    returnValue = StringheFunct.CercaStringa(9520, _DatiGlobali.StringheGlobali, 103, true);
            }
            else if (evento == LOG_COD_ERRATO)
            {
                if (locazione == 255)
                    returnValue = StringheFunct.CercaStringa(9550, _DatiGlobali.StringheGlobali, 100, true);
                else
                    returnValue = StringheFunct.CercaStringa(9550, _DatiGlobali.StringheGlobali, 101, true);
            }
            else
            {
                // Unhandled events use string 9712 at index 100 plus the event code: event 20
                // reads index 120.
                returnValue = StringheFunct.CercaStringa(9712, _DatiGlobali.StringheGlobali, 100 + evento, true);
            }

            return returnValue;
        }

        /// <summary>
        /// Produces the same results as LeggiDescrizione_40 for every input; the only difference is
        /// that errors are caught instead of passed to the caller.
        /// </summary>
        private string LeggiDescrizione_50(byte evento, byte agente, byte locazione)
        {
            string returnValue = "";

            // Any exception raised while choosing or looking up the text is caught below rather
            // than passed to the caller.
            try
            {

                if (evento == LOG_ESCLUSIONE_ZONA)
                {
                    if (locazione == 255)
                        returnValue = StringheFunct.CercaStringa(9507, _DatiGlobali.StringheGlobali, 101, true);
                    else
                        returnValue = StringheFunct.CercaStringa(9507, _DatiGlobali.StringheGlobali, 100, true);
                }
                else if (evento == LOG_RICH_INS_AREA)
                {
                    if (agente == 255 && locazione == 255)
                        returnValue = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 100, true);
                    if (locazione == 255 & agente != 255)
                        returnValue = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 101, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                        returnValue = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 102, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        returnValue = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 103, true);
                    if (locazione == 254)
                        returnValue = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 104, true);
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        returnValue = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 105, true);
                    if (agente == 255 && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                        returnValue = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 106, true);
                }
                else if (evento == LOG_RICH_INS_AREA_STAY)
                {
                    if (agente == 255 && locazione == 255)
                        returnValue = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 100, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                        returnValue = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 101, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        returnValue = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 102, true);
                    if (locazione == 254)
                        returnValue = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 103, true);
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        returnValue = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 104, true);
                    if (agente == 255 && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                        returnValue = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 105, true);
                }
                else if (evento == LOG_RESET_ALL_PART)
                {
                    if (agente == 255)
                        returnValue = StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 100, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                        returnValue = StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 101, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1)))
                        returnValue = StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 102, true);
                    if (agente != 255 & locazione == 255)
                        returnValue = StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 103, true);
                }
                else if (evento == LOG_RIC_COD_SU_TAST)
                {
                    if (agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                        returnValue = StringheFunct.CercaStringa(9518, _DatiGlobali.StringheGlobali, 100, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        returnValue = StringheFunct.CercaStringa(9518, _DatiGlobali.StringheGlobali, 101, true);
                }
                else if (evento == LOG_INS_FORZ_PART)
                {
                    if (agente == 255)
                        returnValue = StringheFunct.CercaStringa(9520, _DatiGlobali.StringheGlobali, 101, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
                        returnValue = StringheFunct.CercaStringa(9520, _DatiGlobali.StringheGlobali, 100, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        returnValue = StringheFunct.CercaStringa(9520, _DatiGlobali.StringheGlobali, 102, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        returnValue = StringheFunct.CercaStringa(9520, _DatiGlobali.StringheGlobali, 103, true);
                }
                else if (evento == LOG_COD_ERRATO)
                {
                    if (locazione == 255)
                        returnValue = StringheFunct.CercaStringa(9550, _DatiGlobali.StringheGlobali, 100, true);
                    else
                        returnValue = StringheFunct.CercaStringa(9550, _DatiGlobali.StringheGlobali, 101, true);
                }
                else
                {
                    returnValue = StringheFunct.CercaStringa(9712, _DatiGlobali.StringheGlobali, 100 + evento, true);
                }
            }
            catch
            {
                // On an exception the description becomes empty, even if an earlier test had
                // already set some text.
                returnValue = "";
            }

            return returnValue;
        }
    }
}
