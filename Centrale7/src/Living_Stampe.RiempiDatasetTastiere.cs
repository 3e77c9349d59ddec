/*
 * Fills the first table of several DataSets with text from the in-memory panel image `_Tag_Ram`,
 * covering keyboards, proxi readers, expanders, walk-test terminals and panel-wide settings. Every
 * filler clears the table first and then adds rows: one per device whose presence bit is set, or a
 * single row of settings. Bit flags are written as character strings, '2' for a set bit and '1'
 * for a clear bit, with '0' where a field is padded or not applicable. Walk-test rows take their
 * live state from the `_WTZoneRealTime` bitmap through `StatoWT` and `DeterminaStatoWT`. The
 * caller must supply a table whose columns match each row's value count and order.
 */
using System;
using System.Windows.Forms;
using myLib;
using System.Data;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;

namespace Centrale7
{
    public partial class Living_Stampe : Form
    {
        /// <summary>
        /// Writes one row per keyboard marked present in `DevPresenti.Tastiere`, 40 values in all:
        /// a flag string, a value, the description, an area string, then three coded strings for
        /// each of twelve function keys. The strings are declared once and reassigned for each
        /// keyboard, so no value from the previous keyboard carries over.
        /// </summary>
        private void RiempiDatasetTastiere(ref DataSet ds)
        {
            string A = "";
            string a = "";
            string a1 = "";
            string a2 = "";
            string x = "";
            string x1 = "";
            string x2 = "";
            string x3 = "";
            string x4 = "";
            string x5 = "";
            string x6 = "";
            string x7 = "";
            string x8 = "";
            string x9 = "";
            string x10 = "";
            string x11 = "";
            string x12 = "";
            string x13 = "";
            string x14 = "";
            string x15 = "";
            string x16 = "";
            string x17 = "";
            string x18 = "";
            string x19 = "";
            string x20 = "";
            string x21 = "";
            string x22 = "";
            string x23 = "";
            string x24 = "";
            string x25 = "";
            string x26 = "";

            // Clearing first means repeated calls replace the table's contents instead of
            // appending duplicate rows.
            ds.Tables[0].Rows.Clear();
            for (byte k = 0; k < general.MAX_NUM_TASTIERE; k++)
            {
                // Keyboards whose presence bit is clear are skipped entirely, so row order follows
                // keyboard index but may have gaps.
                if (myLib.general.IsBitSet16(_Tag_Ram.DevPresenti.Tastiere, Convert.ToByte(k)))
                {
                    // `A` is reset for each keyboard because it is built by appending; without the
                    // reset, characters from earlier keyboards would accumulate.
                    A = "";
                    // The first two characters come from panel-wide options bits 11 and 12, so
                    // they are the same on every keyboard row; the third reflects this keyboard's
                    // flags bit 0.
                    if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 11)) A += "2"; else A += "1";
                    if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 12)) A += "2"; else A += "1";
                    if (myLib.general.IsBitSet(_Tag_Ram.tastiere[k].flags, 0)) A += "2"; else A += "1";
                    // Only firmware strings whose first three characters differ from "1.0", "2.0"
                    // and "2.1" read flag bits 1–3; those three versions get the fixed filler
                    // "000", so `A` is always six characters long. `Firmware` must be at least
                    // three characters long, or `Substring` throws.
                    if ((_Cliente.Firmware.Substring(0, 3) != "1.0") && (_Cliente.Firmware.Substring(0, 3) != "2.0") && (_Cliente.Firmware.Substring(0, 3) != "2.1"))
                    {
                        if (myLib.general.IsBitSet(_Tag_Ram.tastiere[k].flags, 1)) A += "2"; else A += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.tastiere[k].flags, 2)) A += "2"; else A += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.tastiere[k].flags, 3)) A += "2"; else A += "1";
                    }
                    else
                        A += "000";
                    // Every keyboard row carries the same panel-wide value here.
                    a = _Tag_Ram.Centrale.t_mess_locale.ToString();
                    a1 = _Tag_Ram.Descrizioni.tastiere[k].descrizione;
                    a2 = "";
                    // Converto ora le aree in linea o no
                    for (byte z = 0; z < general.MAX_NUM_PARTIZIONI; z++)
                        if (myLib.general.IsBitSet16(_Tag_Ram.tastiere[k].aree, z))
                            a2 += "2";
                        else
                            a2 += "1";
                    // One character per partition, '2' when the area bit is set, then right-padded
                    // with '0' to 15 characters. For example, with 8 partitions and bits 0 and 2
                    // set, the loop yields "21211111" and the padding makes it "212111110000000".
                    // If the partition count is 15 or more, nothing is added.
                    a2 = a2.PadRight(15, '0');
                    // Each function key adds three columns in a fixed order: its coded type, its
                    // parameter decoded according to that type, and its options. Indices 0 through
                    // 11 are read, so `tasti_funzione` must have at least twelve entries.
                    x = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[0].tipo);
                    x1 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[0].tipo, _Tag_Ram.tastiere[k].tasti_funzione[0].parametro);
                    x2 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[0].opzioni.opzioni);

                    x3 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[1].tipo);
                    x4 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[1].tipo, _Tag_Ram.tastiere[k].tasti_funzione[1].parametro);
                    x5 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[1].opzioni.opzioni);

                    x6 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[2].tipo);
                    x7 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[2].tipo, _Tag_Ram.tastiere[k].tasti_funzione[2].parametro);
                    x8 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[2].opzioni.opzioni);

                    x9 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[3].tipo);
                    x10 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[3].tipo, _Tag_Ram.tastiere[k].tasti_funzione[3].parametro);
                    x11 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[3].opzioni.opzioni);

                    x12 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[4].tipo);
                    x13 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[4].tipo, _Tag_Ram.tastiere[k].tasti_funzione[4].parametro);
                    x14 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[4].opzioni.opzioni);

                    x15 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[5].tipo);
                    x16 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[5].tipo, _Tag_Ram.tastiere[k].tasti_funzione[5].parametro);
                    x17 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[5].opzioni.opzioni);

                    x18 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[6].tipo);
                    x19 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[6].tipo, _Tag_Ram.tastiere[k].tasti_funzione[6].parametro);
                    x20 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[6].opzioni.opzioni);

                    x21 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[7].tipo);
                    x22 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[7].tipo, _Tag_Ram.tastiere[k].tasti_funzione[7].parametro);
                    x23 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[7].opzioni.opzioni);

                    x24 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[8].tipo);
                    x25 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[8].tipo, _Tag_Ram.tastiere[k].tasti_funzione[8].parametro);
                    x26 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[8].opzioni.opzioni);

                    // Keys 9 to 11 use locals declared here rather than with the others at the top
                    // of the method; the resulting column order is the same.
                    string x27 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[9].tipo);
                    string x28 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[9].tipo, _Tag_Ram.tastiere[k].tasti_funzione[9].parametro);
                    string x29 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[9].opzioni.opzioni);

                    string x30 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[10].tipo);
                    string x31 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[10].tipo, _Tag_Ram.tastiere[k].tasti_funzione[10].parametro);
                    string x32 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[10].opzioni.opzioni);

                    string x33 = CodificaDescrizioneMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[11].tipo);
                    string x34 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[11].tipo, _Tag_Ram.tastiere[k].tasti_funzione[11].parametro);
                    string x35 = CodificaDescrizioneOpzioniMacroTastiere(_Tag_Ram.tastiere[k].tasti_funzione[11].opzioni.opzioni);

                    // The array order defines the column order: A, a, a1, a2, then the
                    // type/parameter/options triplets of keys 0 to 11.
                    ds.Tables[0].Rows.Add(new object[] { A, a, a1, a2, 
                        x, x1, x2, x3, x4, x5, x6, x7, x8, x9, x10, x11, x12, x13, x14, x15, x16, x17, x18, x19, x20, x21, x22, x23, x24, x25, x26,
                        x27, x28, x29, x30, x31, x32,x33, x34, x35});
                }
            }
        }

        /// <summary>
        /// Writes one row per present proxi reader, 11 values: one option flag, the description,
        /// the area string, then a type/parameter pair for each of four modes in the order red,
        /// yellow, green, blue.
        /// </summary>
        private void RiempiDatasetProxi(ref DataSet ds)
        {
            string A = "";
            string a = "";
            string a1 = "";
            string a2 = "";
            string x = "";
            string x1 = "";
            string x2 = "";
            string x3 = "";
            string x4 = "";
            string x5 = "";
            string x6 = "";

            ds.Tables[0].Rows.Clear();
            for (byte k = 0; k < general.MAX_NUM_PROXI; k++)
            {
                // Proxi presence comes from a 64-bit mask, so this index is tested with
                // `IsBitSet64`.
                if (myLib.general.IsBitSet64(_Tag_Ram.DevPresenti.Proxi, Convert.ToByte(k)))
                {
                    A = "";
                    // `A` holds a single character from panel options bit 10, so it is the same
                    // for every proxi row.
                    if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, Convert.ToByte(10))) A += "2"; else A += "1";
                    a = _Tag_Ram.Descrizioni.proxi[k].descrizione;
                    a1 = "";
                    // Converto ora le aree in linea o no
                    for (byte z = 0; z < general.MAX_NUM_PARTIZIONI; z++)
                        if (myLib.general.IsBitSet16(_Tag_Ram.proxi[k].aree, z))
                            a1 += "2";
                        else
                            a1 += "1";
                    // Same area encoding as for keyboards: '2' or '1' per partition, then '0'
                    // padding up to 15 characters.
                    a1 = a1.PadRight(15, '0');
                    // Unlike keyboards, proxi modes contribute only type and parameter and have no
                    // options column.
                    a2 = CodificaDescrizioneMacroTastiere(_Tag_Ram.proxi[k].mod_ins_rosso.tipo);
                    x = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.proxi[k].mod_ins_rosso.tipo, _Tag_Ram.proxi[k].mod_ins_rosso.parametro);

                    x1 = CodificaDescrizioneMacroTastiere(_Tag_Ram.proxi[k].mod_ins_giallo.tipo);
                    x2 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.proxi[k].mod_ins_giallo.tipo, _Tag_Ram.proxi[k].mod_ins_giallo.parametro);

                    x3 = CodificaDescrizioneMacroTastiere(_Tag_Ram.proxi[k].mod_ins_verde.tipo);
                    x4 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.proxi[k].mod_ins_verde.tipo, _Tag_Ram.proxi[k].mod_ins_verde.parametro);

                    x5 = CodificaDescrizioneMacroTastiere(_Tag_Ram.proxi[k].mod_ins_blu.tipo);
                    x6 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.proxi[k].mod_ins_blu.tipo, _Tag_Ram.proxi[k].mod_ins_blu.parametro);

                    // Column order is flag, description, areas, then red type and parameter,
                    // yellow, green and blue.
                    ds.Tables[0].Rows.Add(new object[] { A, a, a1, a2,
                        x, x1, x2, x3, x4, x5, x6});
                }
            }
        }

        /// <summary>
        /// Writes one single-column row holding the description of each expander whose presence bit
        /// is set.
        /// </summary>
        private void RiempiDatasetEspansioni(ref DataSet ds)
        {
            string A = "";

            ds.Tables[0].Rows.Clear();
            for (byte k = 0; k < general.MAX_NUM_EXPANDER; k++)
            {
                if (myLib.general.IsBitSet64(_Tag_Ram.DevPresenti.Expander, Convert.ToByte(k)))
                {
                    A = _Tag_Ram.Descrizioni.expander[k].descrizione;
                    ds.Tables[0].Rows.Add(new object[] { A });
                }
            }
        }

        /// <summary>
        /// Converts the walk-test state of a logical terminal to text: a state of 1 becomes "1" and
        /// any other value becomes "0".
        /// </summary>
        private string StatoWT(byte Logico)
        {
            string RetVal = "0";

            // Restituisco un valore in funzione dello stato in cui si trova la WalkTest Real Time

            switch (DeterminaStatoWT(Logico))
            {
                case 0:
                    RetVal = "0";
                    break;
                case 1:
                    RetVal = "1";
                    break;
                // `DeterminaStatoWT` isolates one bit, so it yields only 0 or 1; this branch just
                // keeps the result at "0" for anything else.
                default:
                    RetVal = "0";
                    break;
            }
            return RetVal;

        }

        /// <summary>
        /// Reads bit `punt` of the `_WTZoneRealTime.TRWTZone` bitmap: byte `punt / 8`, bit `punt %
        /// 8`, returned as 0 or 1. For example, `punt` = 13 selects byte 1 with mask 0x20 and shift
        /// 5. The array must have at least `punt / 8 + 1` entries.
        /// </summary>
        private byte DeterminaStatoWT(byte punt)
        {
            byte maschera = 0;
            byte shift = 0;
            byte z = 1;
            int short_max = 0;
            // `short_max` is zero here, so the byte index is just `punt / 8`.
            int x = punt / 8 + short_max;
            // `punt % 8` is always 0–7, so one of these cases always runs. Each mask equals 1
            // shifted left by the same amount as `shift`, so masking and shifting back leaves
            // exactly 0 or 1.
            switch (punt % 8)
            {
                case 0:
                    maschera = 0x01;
                    shift = 0;
                    break;
                case 1:
                    maschera = 0x02;
                    shift = 1;
                    break;
                case 2:
                    maschera = 0x04;
                    shift = 2;
                    break;
                case 3:
                    maschera = 0x08;
                    shift = 3;
                    break;
                case 4:
                    maschera = 0x10;
                    shift = 4;
                    break;
                case 5:
                    maschera = 0x20;
                    shift = 5;
                    break;
                case 6:
                    maschera = 0x40;
                    shift = 6;
                    break;
                case 7:
                    maschera = 0x80;
                    shift = 7;
                    break;
            }

            // The bitwise result is at most 1, so `Convert.ToByte` cannot overflow.
            z = Convert.ToByte((_WTZoneRealTime.TRWTZone[x] & (int)maschera) >> shift);
            return z;
        }

        /// <summary>
        /// Writes walk-test rows by walking the physical terminal slots and mapping each used slot
        /// to its logical index. Each row holds the logical description, the physical description,
        /// the timestamp for that logical index and the live walk-test state.
        /// </summary>
        private void RiempiDatasetWalkTest(ref DataSet ds)
        {
            string A = "";
            byte k;

            ds.Tables[0].Rows.Clear();
            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                // 255 in `VettoreTerminaliFisici` marks an unmapped physical slot; any other value
                // is used directly as the logical terminal index.
                if (_Tag_Ram.VettoreTerminaliFisici[i] != 255)
                {
                    k = _Tag_Ram.VettoreTerminaliFisici[i];
                    // Only terminal types 0, 2 and 3 produce a row; other types add nothing.
                    if (_Tag_Ram.Terminali[k].tipo_term == 0 || _Tag_Ram.Terminali[k].tipo_term == 2 || _Tag_Ram.Terminali[k].tipo_term == 3)
                    {
                        ds.Tables[0].Rows.Add(new object[] { _Tag_Ram.Descrizioni.logici[k].descrizione, _Tag_Ram.Descrizioni.fisici[i].descrizione, _TimeStamps[k], StatoWT(k) });
                    }

                    // Type 3 terminals also get a second row, so they appear twice: once from the
                    // check above and once here.
                    if (_Tag_Ram.Terminali[k].tipo_term == 3)
                    {
                        // The second row takes its logical description from the upper half of the
                        // description array (offset by `MAX_NUM_TERMINALI_LOGICI`) and appends "D"
                        // to the physical description. It reuses the timestamp and walk-test state
                        // of index `k`, so both rows show the same state.
                        ds.Tables[0].Rows.Add(new object[] { _Tag_Ram.Descrizioni.logici[k + general.MAX_NUM_TERMINALI_LOGICI].descrizione, (_Tag_Ram.Descrizioni.fisici[i].descrizione) + "D", _TimeStamps[k], StatoWT(k)});
                    }
                }
            }
        }

        /// <summary>
        /// Writes one six-value row of panel-wide settings: date and time, periodic interval with
        /// its label, a three-character option string, bus baud rate, mains-off delay with its
        /// label, and phone volume.
        /// </summary>
        private void RiempiDatasetCentrale1(ref DataSet ds)
        {
            string a = "";
            string a1 = "";
            string a2 = "";
            string a3 = "";
            string a4 = "";
            string a5 = "";
            string a6 = "";

            ds.Tables[0].Rows.Clear();

            // The custom format puts a dot between hour and minute, so 14:30 appears as "14.30".
            a = _Tag_Ram.Centrale.DataOraEP.ToString("dd/MM/yyyy HH.mm");
            // The number is followed by a text looked up through `CercaStringa` with code 105 from
            // the global string table; the same lookup pattern with code 106 labels the delay
            // fields.
            a1 = _Tag_Ram.Centrale.t_ev_periodico + " " + myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 105, true);
            a2 = "";
            // Option bits 7, 13 and 15 become three characters in that order, '2' for set and '1'
            // for clear.
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 7)) a2 += "2"; else a2 += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 13)) a2 += "2"; else a2 += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 15)) a2 += "2"; else a2 += "1";
            a3 = _Tag_Ram.Centrale.ibus_baudrate.ToString();
            a4 = _Tag_Ram.Centrale.ritardo_rete_OFF.ToString() + " " + myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 106, true);
            a5 = _Tag_Ram.Centrale.VolumeTelefono.ToString();

            // Only six values are added; the column count of the target table must match.
            ds.Tables[0].Rows.Add(new object[] { a, a1, a2, a3, a4, a5 });

        }

        /// <summary>
        /// Same settings as `RiempiDatasetCentrale1`, plus option bit 18, incoming phone volume and
        /// radio supervision time, giving eight values.
        /// </summary>
        private void RiempiDatasetCentrale2(ref DataSet ds)
        {
            string a = "";
            string a1 = "";
            string a2 = "";
            string a3 = "";
            string a4 = "";
            string a5 = "";
            string a6 = "";
            string a7 = "";

            ds.Tables[0].Rows.Clear();

            a = _Tag_Ram.Centrale.DataOraEP.ToString("dd/MM/yyyy HH.mm");
            a1 = _Tag_Ram.Centrale.t_ev_periodico + " " + myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 105, true);
            a2 = "";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 7)) a2 += "2"; else a2 += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 13)) a2 += "2"; else a2 += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 15)) a2 += "2"; else a2 += "1";
            a3 = _Tag_Ram.Centrale.ibus_baudrate.ToString();
            a4 = _Tag_Ram.Centrale.ritardo_rete_OFF.ToString() + " " + myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 106, true);
            a5 = _Tag_Ram.Centrale.VolumeTelefono.ToString();

            // Although it follows the other fields, this still appends to `a2`, making it four
            // characters long with bit 18 last.
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 18)) a2 += "2"; else a2 += "1";
            a6 = _Tag_Ram.Centrale.VolumeINTelefono.ToString();
            a7 = _Tag_Ram.Centrale.t_superv_viaradio.ToString();
            // `a2` stays at the fourth position even though its fourth character was computed
            // later.
            ds.Tables[0].Rows.Add(new object[] { a, a1, a2, a3, a4, a5, a6, a7 });

        }

        /// <summary>
        /// Extends the `RiempiDatasetCentrale2` layout to ten values: `a2` grows to thirteen option
        /// characters, and a low-battery delay and a nine-character fault mask are added.
        /// </summary>
        private void RiempiDatasetCentrale3(ref DataSet ds)
        {
            string a = "";
            string a1 = "";
            string a2 = "";
            string a3 = "";
            string a4 = "";
            string a5 = "";
            string a6 = "";
            string a7 = "";
            string a8 = "";
            string a9 = "";

            ds.Tables[0].Rows.Clear();

            a = _Tag_Ram.Centrale.DataOraEP.ToString("dd/MM/yyyy HH.mm");
            a1 = _Tag_Ram.Centrale.t_ev_periodico + " " + myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 105, true);
            a2 = "";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 7)) a2 += "2"; else a2 += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 13)) a2 += "2"; else a2 += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 15)) a2 += "2"; else a2 += "1";
            a3 = _Tag_Ram.Centrale.ibus_baudrate.ToString();
            a4 = _Tag_Ram.Centrale.ritardo_rete_OFF.ToString() + " " + myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 106, true);
            a5 = _Tag_Ram.Centrale.VolumeTelefono.ToString();
            // Appended after bits 7, 13 and 15, so `a2` reads bits 7, 13, 15, 18, 20, 21, 22, 28,
            // 23, 24, 25, 26, 27 in that order.
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 18)) a2 += "2"; else a2 += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 20)) a2 += "2"; else a2 += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 21)) a2 += "2"; else a2 += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 22)) a2 += "2"; else a2 += "1";
            // Bit 28 is placed before bit 23, so character positions do not follow bit order; a
            // consumer indexing this string must use this sequence.
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 28)) a2 += "2"; else a2 += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 23)) a2 += "2"; else a2 += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 24)) a2 += "2"; else a2 += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 25)) a2 += "2"; else a2 += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 26)) a2 += "2"; else a2 += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 27)) a2 += "2"; else a2 += "1";
            a6 = _Tag_Ram.Centrale.VolumeINTelefono.ToString();
            a7 = _Tag_Ram.Centrale.t_superv_viaradio.ToString();
            // The low-battery delay carries the same label lookup (code 106) as the mains-off
            // delay.
            a8 = _Tag_Ram.Centrale.ritardo_batt_bassa.ToString() + " " + myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 106, true);
            a9 = "";
            // Bits 0 to 8 of `guasti_non_pronto`, cast to `uint`, become nine characters, with bit
            // 0 first.
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 0)) a9 += "2"; else a9 += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 1)) a9 += "2"; else a9 += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 2)) a9 += "2"; else a9 += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 3)) a9 += "2"; else a9 += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 4)) a9 += "2"; else a9 += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 5)) a9 += "2"; else a9 += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 6)) a9 += "2"; else a9 += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 7)) a9 += "2"; else a9 += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 8)) a9 += "2"; else a9 += "1";

            // The ten values are placed with the new fields after the ones shared with
            // `RiempiDatasetCentrale2`.
            ds.Tables[0].Rows.Add(new object[] { a, a1, a2, a3, a4, a5, a6, a7, a8, a9 });

        }

        /// <summary>
        /// Identical to `RiempiDatasetCentrale3` except that the fault mask string covers bits 0 to
        /// 11, so `a9` is twelve characters instead of nine.
        /// </summary>
        private void RiempiDatasetCentrale4(ref DataSet ds)
        {
            string a = "";
            string a1 = "";
            string a2 = "";
            string a3 = "";
            string a4 = "";
            string a5 = "";
            string a6 = "";
            string a7 = "";
            string a8 = "";
            string a9 = "";

            ds.Tables[0].Rows.Clear();

            a = _Tag_Ram.Centrale.DataOraEP.ToString("dd/MM/yyyy HH.mm");
            a1 = _Tag_Ram.Centrale.t_ev_periodico + " " + myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 105, true);
            a2 = "";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 7)) a2 += "2"; else a2 += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 13)) a2 += "2"; else a2 += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 15)) a2 += "2"; else a2 += "1";
            a3 = _Tag_Ram.Centrale.ibus_baudrate.ToString();
            a4 = _Tag_Ram.Centrale.ritardo_rete_OFF.ToString() + " " + myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 106, true);
            a5 = _Tag_Ram.Centrale.VolumeTelefono.ToString();
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 18)) a2 += "2"; else a2 += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 20)) a2 += "2"; else a2 += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 21)) a2 += "2"; else a2 += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 22)) a2 += "2"; else a2 += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 28)) a2 += "2"; else a2 += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 23)) a2 += "2"; else a2 += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 24)) a2 += "2"; else a2 += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 25)) a2 += "2"; else a2 += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 26)) a2 += "2"; else a2 += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 27)) a2 += "2"; else a2 += "1";
            a6 = _Tag_Ram.Centrale.VolumeINTelefono.ToString();
            a7 = _Tag_Ram.Centrale.t_superv_viaradio.ToString();
            a8 = _Tag_Ram.Centrale.ritardo_batt_bassa.ToString() + " " + myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 106, true);
            a9 = "";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 0)) a9 += "2"; else a9 += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 1)) a9 += "2"; else a9 += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 2)) a9 += "2"; else a9 += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 3)) a9 += "2"; else a9 += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 4)) a9 += "2"; else a9 += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 5)) a9 += "2"; else a9 += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 6)) a9 += "2"; else a9 += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 7)) a9 += "2"; else a9 += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 8)) a9 += "2"; else a9 += "1";
            // These three extra bits are the only difference from `RiempiDatasetCentrale3`.
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 9)) a9 += "2"; else a9 += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 10)) a9 += "2"; else a9 += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 11)) a9 += "2"; else a9 += "1";
            // Still ten values; only the length of `a9` differs from the previous layout.
            ds.Tables[0].Rows.Add(new object[] { a, a1, a2, a3, a4, a5, a6, a7, a8, a9 });
        }
    }
}
