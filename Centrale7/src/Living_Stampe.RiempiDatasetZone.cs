/*
 * Turns the controller configuration held in _Tag_Ram into rows of the first table of a caller's
 * DataSet, one row per output or zone, with every field already formatted as text. Each method
 * clears the table first, then walks the physical-terminal map VettoreTerminaliFisici, skips
 * entries equal to 255 and uses any other entry as the index into Terminali, Zone,
 * Descrizioni.logici and wls_pgm_data. Flag bytes become strings of '1' (bit clear) and '2' (bit
 * set), and masked 7-bit values are printed as numbers. Bit 7 of a time, duration or sensitivity
 * byte picks a unit text from _DatiGlobali.StringheGlobali through CercaStringa. The zone variants
 * differ only in their number of columns, in whether the firmware prefix in _Cliente.Firmware
 * chooses the zone-type coder, and in how many option bits they emit.
 */
using System;
using System.Data;

namespace Centrale7
{
    public partial class Living_Stampe : System.Windows.Forms.Form
    {
/// <summary>
/// Fills an eight-column table: first one row for each fixed output, then one for each terminal
/// whose tipo_term is 1 or 2. The caller's DataSet is changed in place through its first table, and
/// the ref parameter is never reassigned. Tables[0] must already exist with at least eight columns
/// in the order used by Rows.Add, because DataRowCollection.Add throws when it is given more values
/// than there are columns.
/// </summary>
private void RiempiDatasetUscite2(ref DataSet ds)
{
    // Working fields for one row. Each is assigned again before every Rows.Add, so no value
    // carries over from one output to the next.
    string descrizioneUscita;
    string tempoOn;
    string tempoTipo;
    string opzioniUscite;
    string tipoRadio;
    string sensibilitaRadio;
    string tipoAmpolla;
    string opzioniRadio;
    // Logical terminal index read from VettoreTerminaliFisici. As a byte it ranges from 0 to 254
    // once the 255 marker is excluded.
    byte pos_radio;

    // Clearing first makes the method repeatable: a second call rebuilds the table instead of
    // appending duplicate rows.
    ds.Tables[0].Rows.Clear();

    //USCITE
    for (int j = 0; j < general.MAX_NUM_USCITE_FISSE; j++)
    {
        // Fixed outputs are indexed directly by j, so uscitefisse and Uscite must each hold at
        // least MAX_NUM_USCITE_FISSE entries.
        descrizioneUscita = _Tag_Ram.Descrizioni.uscitefisse[j].descrizione;
        // The low seven bits give the on-time count, from 0 to 127. Bit 7 is kept apart and only
        // selects the unit text. Example: tempo_mono 0x85 (133) gives "5" here and the string with
        // index 101 below, while 0x05 gives "5" with index 100.
        tempoOn = (_Tag_Ram.Uscite[j].tempo_mono & 0x7f).ToString();
        if (myLib.general.IsBitSet(_Tag_Ram.Uscite[j].tempo_mono, 7))
            tempoTipo = myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101);
        else
            tempoTipo = myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100);
        // Option bits 0 to 4 become a five-character string, bit 0 first, with '2' for set and '1'
        // for clear. Example: opzioni 0x05 (bits 0 and 2 set) gives "21211". Bits 5 to 7 are not
        // shown.
        opzioniUscite = "";
        if (myLib.general.IsBitSet(_Tag_Ram.Uscite[j].opt_out.opzioni, 0))
            opzioniUscite = opzioniUscite + "2";
        else
            opzioniUscite = opzioniUscite + "1";
        if (myLib.general.IsBitSet(_Tag_Ram.Uscite[j].opt_out.opzioni, 1))
            opzioniUscite = opzioniUscite + "2";
        else
            opzioniUscite = opzioniUscite + "1";
        if (myLib.general.IsBitSet(_Tag_Ram.Uscite[j].opt_out.opzioni, 2))
            opzioniUscite = opzioniUscite + "2";
        else
            opzioniUscite = opzioniUscite + "1";
        if (myLib.general.IsBitSet(_Tag_Ram.Uscite[j].opt_out.opzioni, 3))
            opzioniUscite = opzioniUscite + "2";
        else
            opzioniUscite = opzioniUscite + "1";
        if (myLib.general.IsBitSet(_Tag_Ram.Uscite[j].opt_out.opzioni, 4))
            opzioniUscite = opzioniUscite + "2";
        else
            opzioniUscite = opzioniUscite + "1";

        // Fixed outputs have no radio data, so the radio columns get placeholders: type "0", empty
        // sensitivity and tipoAmpolla, and "1111", which has the same width as the four-character
        // radio option string built for terminals.
        tipoRadio = "0";
        sensibilitaRadio = "";
        tipoAmpolla = "";
        opzioniRadio = "1111";
        // Column order is description, on-time, time unit, output options, radio type, radio
        // sensitivity, tipoAmpolla, radio options. The terminal loop below adds its rows in the
        // same order.
        ds.Tables[0].Rows.Add(new object[] {descrizioneUscita, tempoOn, tempoTipo, opzioniUscite, tipoRadio, sensibilitaRadio, tipoAmpolla, opzioniRadio});
    }

    // USCITE BUS/POLO RADIO

    for (int j = 0; j < general.MAX_NUM_TERMINALI_FISICI; j++)
    {
        // 255 marks an unused physical slot. Terminal rows follow the physical slot order j, not
        // the logical index.
        if (_Tag_Ram.VettoreTerminaliFisici[j] != 255)
        {
            pos_radio = _Tag_Ram.VettoreTerminaliFisici[j];
            // Only tipo_term 1 and 2 are treated as outputs here. Terminals of type 2 are also
            // listed by the zone methods, which accept types 0, 2 and 3.
            if (_Tag_Ram.Terminali[pos_radio].tipo_term == 1 || _Tag_Ram.Terminali[pos_radio].tipo_term == 2)
            {
                // Terminal outputs take their description from the logical-terminal list instead
                // of uscitefisse, and their time and option bytes from Terminali instead of
                // Uscite. The bit layout is the same as for fixed outputs.
                descrizioneUscita = _Tag_Ram.Descrizioni.logici[pos_radio].descrizione;
                tempoOn = (_Tag_Ram.Terminali[pos_radio].tempo_mono & 0x7f).ToString();
                // Same rule as for fixed outputs: bit 7 of tempo_mono picks string 101, otherwise
                // string 100.
                if (myLib.general.IsBitSet(_Tag_Ram.Terminali[pos_radio].tempo_mono, 7))
                    tempoTipo = myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101);
                else
                    tempoTipo = myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100);
                opzioniUscite = "";
                if (myLib.general.IsBitSet(_Tag_Ram.Terminali[pos_radio].opt_out.opzioni, 0))
                    opzioniUscite = opzioniUscite + "2";
                else
                    opzioniUscite = opzioniUscite + "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Terminali[pos_radio].opt_out.opzioni, 1))
                    opzioniUscite = opzioniUscite + "2";
                else
                    opzioniUscite = opzioniUscite + "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Terminali[pos_radio].opt_out.opzioni, 2))
                    opzioniUscite = opzioniUscite + "2";
                else
                    opzioniUscite = opzioniUscite + "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Terminali[pos_radio].opt_out.opzioni, 3))
                    opzioniUscite = opzioniUscite + "2";
                else
                    opzioniUscite = opzioniUscite + "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Terminali[pos_radio].opt_out.opzioni, 4))
                    opzioniUscite = opzioniUscite + "2";
                else
                    opzioniUscite = opzioniUscite + "1";

                // type_amp packs two 4-bit fields. Nibble 0 gives the radio type and also drives
                // the first two radio options, and nibble 1 gives tipoAmpolla. Sensitivity is
                // printed as its plain number.
                tipoRadio = CodificaDescrizioneTipoRadio(general.RestituisciNibble(0,_Tag_Ram.wls_pgm_data[pos_radio].type_amp));
                sensibilitaRadio = _Tag_Ram.wls_pgm_data[pos_radio].sensitivity.ToString();
                tipoAmpolla = CodificaDescrizioneTipoAmpolla(general.RestituisciNibble(1,_Tag_Ram.wls_pgm_data[pos_radio].type_amp));
                // Four radio option characters. The first is '2' only when nibble 0 equals 3, and
                // the second only when it equals 2, so at most one of them can be '2'. The third
                // and fourth come from the zone options at the same logical index. Example: nibble
                // 0 = 2 with only bit 7 set gives "1212".
                opzioniRadio = "";
                if (general.RestituisciNibble(0,_Tag_Ram.wls_pgm_data[pos_radio].type_amp) == 3)
                    opzioniRadio = opzioniRadio + "2";
                else
                    opzioniRadio = opzioniRadio + "1";
                if (general.RestituisciNibble(0,_Tag_Ram.wls_pgm_data[pos_radio].type_amp) == 2)
                    opzioniRadio = opzioniRadio + "2";
                else
                    opzioniRadio = opzioniRadio + "1";
                // The bit order here is 6 then 7; the zone methods emit bit 7 before bit 6.
                if (myLib.general.IsBitSet(_Tag_Ram.Zone[pos_radio].opzioni, 6))
                    opzioniRadio = opzioniRadio + "2";
                else
                    opzioniRadio = opzioniRadio + "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Zone[pos_radio].opzioni, 7))
                    opzioniRadio = opzioniRadio + "2";
                else
                    opzioniRadio = opzioniRadio + "1";

                // Same eight columns as the fixed-output rows, so both kinds of output share one
                // table.
                ds.Tables[0].Rows.Add(new object[] {descrizioneUscita, tempoOn, tempoTipo, opzioniUscite, tipoRadio, sensibilitaRadio, tipoAmpolla, opzioniRadio});
            }
        }

    }
}

/// <summary>
/// Fills a ten-column zone table without radio columns. It adds one row for each terminal with
/// tipo_term 0, 2 or 3, plus a second row for each type 3 terminal, read from the entry
/// MAX_NUM_TERMINALI_LOGICI places higher. The zone type is always coded with CodificaTipoZona,
/// whatever the firmware.
/// </summary>
private void RiempiDatasetZone1(ref DataSet ds)
{
    byte i;
    // durataOn, sensibilita and numImpulsi are objects so that each can hold either the "-"
    // placeholder or a numeric value. ToString later turns both into text.
    object durataOn = "-";
    object sensibilita = "-";
    object numImpulsi = "-";
    string durataTipo = "";
    string sensibilitaTipo = "";
    string descrizioneZona = "";
    string tipoZona = "";
    string bilanciamentoZona = "";
    string ciclitempo = "";
    string TapparellaIner = "";
    string durataOnTipo = "";
    string sensibilitaTipoFinal = "";
    string numImpulsiFinal = "";
    string partizioni;
    string opzioni;
    // Clearing first keeps repeated calls from stacking rows.
    ds.Tables[0].Rows.Clear();
    for (int j = 0; j < general.MAX_NUM_TERMINALI_FISICI; j++)
    {
        if (_Tag_Ram.VettoreTerminaliFisici[j] != 255)
        {
            i = _Tag_Ram.VettoreTerminaliFisici[j];

            // The non-short-circuit | evaluates all three comparisons and gives the same result as
            // ||. A terminal of any other type, such as 1, produces no zone row.
            if (_Tag_Ram.Terminali[i].tipo_term == 0 | _Tag_Ram.Terminali[i].tipo_term == 2 | _Tag_Ram.Terminali[i].tipo_term == 3)
            {
                // These are reset to "-" for each terminal so that a number from the previous zone
                // does not appear when TapparellaInerziale returns something other than 0, 1 or 2.
                durataOn = "-";
                sensibilita = "-";
                numImpulsi = "-";
                // The TapparellaInerziale result for livelli_1 decides which of duration,
                // sensitivity and pulses are shown. Result 0 shows the duration masked to seven
                // bits with a unit from bit 7, plus sensitivity and pulses. Result 1 shows no
                // duration. Result 2 shows the whole duration byte, bit 7 included, with no unit.
                // Example: durata 0x85 prints "5" with the 101 unit text in case 0, but "133 -" in
                // case 2.
                if (TapparellaInerziale(_Tag_Ram.Terminali[i].livelli_1) == 0)
                {
                    durataOn = _Tag_Ram.Zone[i].durata & 0x7f;
                    sensibilita = _Tag_Ram.Zone[i].sensibilita & 0x7f;
                    numImpulsi = _Tag_Ram.Zone[i].impulsi;
                    durataTipo = myLib.StringheFunct.CercaStringa(9308, _DatiGlobali.StringheGlobali, 100);
                    if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].durata, 7))
                        durataTipo = myLib.StringheFunct.CercaStringa(9308, _DatiGlobali.StringheGlobali, 101);
                }
                // In this case durataOn stays "-" and durataTipo becomes "-", so the duration
                // column reads "- -".
                if (TapparellaInerziale(_Tag_Ram.Terminali[i].livelli_1) == 1)
                {
                    sensibilita = _Tag_Ram.Zone[i].sensibilita & 0x7f;
                    numImpulsi = _Tag_Ram.Zone[i].impulsi;
                    durataTipo = "-";
                }
                if (TapparellaInerziale(_Tag_Ram.Terminali[i].livelli_1) == 2)
                {
                    durataOn = _Tag_Ram.Zone[i].durata;
                    sensibilita = _Tag_Ram.Zone[i].sensibilita & 0x7f;
                    numImpulsi = _Tag_Ram.Zone[i].impulsi;
                    durataTipo = "-";
                }
                // The sensitivity unit comes from bit 7 of the raw sensibilita byte in every case,
                // even when the sensitivity value itself is left as "-".
                sensibilitaTipo = myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100);
                if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].sensibilita, 7))
                    sensibilitaTipo = myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101);

                descrizioneZona = _Tag_Ram.Descrizioni.logici[i].descrizione;
                // tipo_zona, bilanciamento and the TapparellaInerziale result are turned into text
                // by their Codifica helpers; cicli is printed as its number.
                tipoZona = CodificaTipoZona(_Tag_Ram.Zone[i].tipo_zona);
                bilanciamentoZona = CodificaBilanciamentoZona(_Tag_Ram.Terminali[i].bilanciamento);
                ciclitempo = _Tag_Ram.Zone[i].cicli.ToString();
                TapparellaIner = CodificaTapparellaInerzialeZona(TapparellaInerziale(_Tag_Ram.Terminali[i].livelli_1));
                // Value and unit are joined with a single space, so "-" with unit "-" gives "- -".
                durataOnTipo = durataOn.ToString() + " " + durataTipo;
                sensibilitaTipoFinal = sensibilita.ToString() + " " + sensibilitaTipo;
                numImpulsiFinal = numImpulsi.ToString();
                // One character is added for each partition k from 0 through MAX_NUM_PARTIZIONI
                // inclusive, taken from the 16-bit Aree mask, with '2' when the bit is set.
                // PadRight then fills with '0' up to 15 characters, so unused positions show '0'
                // rather than '1'. PadRight never shortens, so a longer string is kept whole.
                // Example: if MAX_NUM_PARTIZIONI were 7, eight characters would come from Aree,
                // followed by seven '0'.
                partizioni = "";
                for (byte k = 0; k <= general.MAX_NUM_PARTIZIONI; k++)

                {
                    if (myLib.general.IsBitSet16(_Tag_Ram.Zone[i].Aree, Convert.ToByte(k)))
                        partizioni = partizioni + "2";
                    else
                        partizioni = partizioni + "1";
                }
                partizioni = partizioni.PadRight(15, '0');
                opzioni = "";
                // Six option characters for bits 0 through 5 of opzioni (k <= 5 is inclusive).
                // Bits 6 and 7 are not in this column.
                for (byte k = 0; k <= 5; k++)
                {
                    if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].opzioni, Convert.ToByte(k)))
                        opzioni = opzioni + "2";
                    else
                        opzioni = opzioni + "1";
                }

                // Ten values in the order description, type, balance, cycles, TapparellaInerziale
                // text, duration, sensitivity, pulses, partitions, options. Tables[0] needs at
                // least ten columns.
                ds.Tables[0].Rows.Add(new object[]
                {
                        descrizioneZona, tipoZona, bilanciamentoZona, ciclitempo, TapparellaIner, durataOnTipo, sensibilitaTipoFinal,
                        numImpulsiFinal, partizioni, opzioni
                });

                // A type 3 terminal yields a second zone stored at logical index i +
                // MAX_NUM_TERMINALI_LOGICI, so Zone and Descrizioni.logici must reach past that
                // index.
                if (_Tag_Ram.Terminali[i].tipo_term == 3)
                {
                    descrizioneZona = _Tag_Ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione;
                    tipoZona = CodificaTipoZona(_Tag_Ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona);
                    // The second zone has no balance, TapparellaInerziale, duration, sensitivity
                    // or pulse data of its own, so those columns show "-". Only its type, cycles,
                    // partitions and options are read.
                    bilanciamentoZona = "-";
                    ciclitempo = _Tag_Ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].cicli.ToString();
                    TapparellaIner = "-";
                    durataOnTipo = "-";
                    sensibilitaTipoFinal = "-";
                    numImpulsiFinal = "-";
                    partizioni = "";
                    for (byte k = 0; k <= general.MAX_NUM_PARTIZIONI; k++)

                    {
                        if (myLib.general.IsBitSet16(_Tag_Ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, Convert.ToByte(k)))
                            partizioni = partizioni + "2";
                        else
                            partizioni = partizioni + "1";
                    }
                    // Same padding rule as the first row: up to 15 characters, with '0' filling
                    // any missing positions.
                    partizioni = partizioni.PadRight(15, '0');
                    opzioni = "";
                    for (byte k = 0; k <= 5; k++)
                    {
                        if (myLib.general.IsBitSet(_Tag_Ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, Convert.ToByte(k)))
                            opzioni = opzioni + "2";
                        else
                            opzioni = opzioni + "1";
                    }

                    ds.Tables[0].Rows.Add(new object[]
                    {
                        descrizioneZona, tipoZona, bilanciamentoZona, ciclitempo, TapparellaIner, durataOnTipo, sensibilitaTipoFinal,
                        numImpulsiFinal, partizioni, opzioni
                    });
                }
            }
        }
    }
}

/// <summary>
/// Works like RiempiDatasetZone1 but fills fourteen columns: the ten zone columns plus radio type,
/// radio sensitivity, tipoAmpolla and radio options. Here the zone-type coder is chosen from the
/// firmware prefix.
/// </summary>
private void RiempiDatasetZone2(ref DataSet ds)
{
    byte i;
    object durataOn = "-";
    object sensibilita = "-";
    object numImpulsi = "-";
    string durataTipo = "";
    string sensibilitaTipo = "";
    string descrizioneZona = "";
    string tipoZona = "";
    string bilanciamentoZona = "";
    string ciclitempo = "";
    string TapparellaIner = "";
    string durataOnTipo = "";
    string sensibilitaTipoFinal = "";
    string numImpulsiFinal = "";
    string partizioni;
    string opzioni;
    string tipoRadio;
    string sensibilitaRadio;
    string tipoAmpolla;
    string opzioniRadio;
    // Clearing first keeps repeated calls from stacking rows.
    ds.Tables[0].Rows.Clear();
    for (int j = 0; j < general.MAX_NUM_TERMINALI_FISICI; j++)
    {
        if (_Tag_Ram.VettoreTerminaliFisici[j] != 255)
        {
            i = _Tag_Ram.VettoreTerminaliFisici[j];

            if (_Tag_Ram.Terminali[i].tipo_term == 0 | _Tag_Ram.Terminali[i].tipo_term == 2 | _Tag_Ram.Terminali[i].tipo_term == 3)
            {
                durataOn = "-";
                sensibilita = "-";
                numImpulsi = "-";
                // Same three-way choice on the TapparellaInerziale result as in
                // RiempiDatasetZone1. Any other result leaves "-" in the three value fields.
                if (TapparellaInerziale(_Tag_Ram.Terminali[i].livelli_1) == 0)
                {
                    durataOn = _Tag_Ram.Zone[i].durata & 0x7f;
                    sensibilita = _Tag_Ram.Zone[i].sensibilita & 0x7f;
                    numImpulsi = _Tag_Ram.Zone[i].impulsi;
                    durataTipo = myLib.StringheFunct.CercaStringa(9308, _DatiGlobali.StringheGlobali, 100);
                    if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].durata, 7))
                        durataTipo = myLib.StringheFunct.CercaStringa(9308, _DatiGlobali.StringheGlobali, 101);
                }
                if (TapparellaInerziale(_Tag_Ram.Terminali[i].livelli_1) == 1)
                {
                    sensibilita = _Tag_Ram.Zone[i].sensibilita & 0x7f;
                    numImpulsi = _Tag_Ram.Zone[i].impulsi;
                    durataTipo = "-";
                }
                if (TapparellaInerziale(_Tag_Ram.Terminali[i].livelli_1) == 2)
                {
                    durataOn = _Tag_Ram.Zone[i].durata;
                    sensibilita = _Tag_Ram.Zone[i].sensibilita & 0x7f;
                    numImpulsi = _Tag_Ram.Zone[i].impulsi;
                    durataTipo = "-";
                }
                sensibilitaTipo = myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100);
                if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].sensibilita, 7))
                    sensibilitaTipo = myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101);

                descrizioneZona = _Tag_Ram.Descrizioni.logici[i].descrizione;
                // The first three characters of _Cliente.Firmware pick the coder. Prefixes "2.1",
                // "3.0", "4.0", "5.0", "5.1" and "6.0" use CodificaTipoZona210, and any other
                // prefix uses CodificaTipoZona. Firmware needs at least three characters, or
                // Substring throws ArgumentOutOfRangeException. Example: "5.12" yields "5.1" and
                // the 210 coder, while "5.20" yields "5.2" and CodificaTipoZona.
                if (_Cliente.Firmware.Substring(0, 3) == "2.1" |
                    _Cliente.Firmware.Substring(0, 3) == "3.0" |
                    _Cliente.Firmware.Substring(0, 3) == "4.0" |
                    _Cliente.Firmware.Substring(0, 3) == "5.0" |
                    _Cliente.Firmware.Substring(0, 3) == "5.1" |
                    _Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    tipoZona = CodificaTipoZona210(_Tag_Ram.Zone[i].tipo_zona);
                }
                else
                    tipoZona = CodificaTipoZona(_Tag_Ram.Zone[i].tipo_zona);
                bilanciamentoZona = CodificaBilanciamentoZona(_Tag_Ram.Terminali[i].bilanciamento);
                ciclitempo = _Tag_Ram.Zone[i].cicli.ToString();
                TapparellaIner = CodificaTapparellaInerzialeZona(TapparellaInerziale(_Tag_Ram.Terminali[i].livelli_1));
                durataOnTipo = durataOn.ToString() + " " + durataTipo;
                sensibilitaTipoFinal = sensibilita.ToString() + " " + sensibilitaTipo;
                numImpulsiFinal = numImpulsi.ToString();
                partizioni = "";
                for (byte k = 0; k <= general.MAX_NUM_PARTIZIONI; k++)

                {
                    if (myLib.general.IsBitSet16(_Tag_Ram.Zone[i].Aree, Convert.ToByte(k)))
                        partizioni = partizioni + "2";
                    else
                        partizioni = partizioni + "1";
                }
                partizioni = partizioni.PadRight(15, '0');
                opzioni = "";
                for (byte k = 0; k <= 5; k++)
                {
                    if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].opzioni, Convert.ToByte(k)))
                        opzioni = opzioni + "2";
                    else
                        opzioni = opzioni + "1";
                }

                // Radio data is read from wls_pgm_data at the same logical index i as the zone.
                tipoRadio = CodificaDescrizioneTipoRadio(general.RestituisciNibble(0,_Tag_Ram.wls_pgm_data[i].type_amp));
                sensibilitaRadio = _Tag_Ram.wls_pgm_data[i].sensitivity.ToString();
                tipoAmpolla = CodificaDescrizioneTipoAmpolla(general.RestituisciNibble(1,_Tag_Ram.wls_pgm_data[i].type_amp));
                opzioniRadio = "";
                // Unlike the output table, the first two radio options also need bit 5 of the zone
                // options, so bit 5 shows both in the option column and here. The first is '2'
                // when nibble 0 is 3 and bit 5 is set, and the second when nibble 0 is 2 and bit 5
                // is set. The last two give bit 7 then bit 6, the reverse of the output rows.
                // Example: nibble 0 = 3 with bits 5 and 6 set gives "2112".
                if (general.RestituisciNibble(0,_Tag_Ram.wls_pgm_data[i].type_amp) == 3 && myLib.general.IsBitSet(_Tag_Ram.Zone[i].opzioni, 5))
                    opzioniRadio = opzioniRadio + "2";
                else
                    opzioniRadio = opzioniRadio + "1";
                if (general.RestituisciNibble(0,_Tag_Ram.wls_pgm_data[i].type_amp) == 2 && myLib.general.IsBitSet(_Tag_Ram.Zone[i].opzioni, 5))
                    opzioniRadio = opzioniRadio + "2";
                else
                    opzioniRadio = opzioniRadio + "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].opzioni, 7))
                    opzioniRadio = opzioniRadio + "2";
                else
                    opzioniRadio = opzioniRadio + "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].opzioni, 6))
                    opzioniRadio = opzioniRadio + "2";
                else
                    opzioniRadio = opzioniRadio + "1";

                // Fourteen values. The first ten match RiempiDatasetZone1, and the radio columns
                // follow, so Tables[0] needs at least fourteen columns.
                ds.Tables[0].Rows.Add(new object[]
                {
                    descrizioneZona, tipoZona, bilanciamentoZona, ciclitempo, TapparellaIner, durataOnTipo, sensibilitaTipoFinal,
                    numImpulsiFinal, partizioni, opzioni, tipoRadio, sensibilitaRadio, tipoAmpolla, opzioniRadio
                });

                if (_Tag_Ram.Terminali[i].tipo_term == 3)
                {
                    descrizioneZona = _Tag_Ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione;
                    // The same firmware-prefix rule as for the first row chooses the coder for the
                    // second zone's tipo_zona.
                    if (_Cliente.Firmware.Substring(0, 3) == "2.1" |
                        _Cliente.Firmware.Substring(0, 3) == "3.0" |
                        _Cliente.Firmware.Substring(0, 3) == "4.0" |
                        _Cliente.Firmware.Substring(0, 3) == "5.0" |
                        _Cliente.Firmware.Substring(0, 3) == "5.1" |
                        _Cliente.Firmware.Substring(0, 3) == "6.0")
                        tipoZona = CodificaTipoZona210(_Tag_Ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona);
                    else
                        tipoZona = CodificaTipoZona(_Tag_Ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona);
                    bilanciamentoZona = "-";
                    ciclitempo = _Tag_Ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].cicli.ToString();
                    TapparellaIner = "-";
                    durataOnTipo = "-";
                    sensibilitaTipoFinal = "-";
                    numImpulsiFinal = "-";
                    partizioni = "";
                    for (byte k = 0; k <= general.MAX_NUM_PARTIZIONI; k++)
                    {
                        if (myLib.general.IsBitSet16(_Tag_Ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, Convert.ToByte(k)))
                            partizioni = partizioni + "2";
                        else
                            partizioni = partizioni + "1";
                    }
                    partizioni = partizioni.PadRight(15, '0');
                    // For the second zone the option string starts with "1111" before its six
                    // bits, giving ten characters where the first row has six.
                    opzioni = "1111";
                    for (byte k = 0; k <= 5; k++)
                    {
                        if (myLib.general.IsBitSet(_Tag_Ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, Convert.ToByte(k)))
                            opzioni = opzioni + "2";
                        else
                            opzioni = opzioni + "1";
                    }

                    // The second zone has no radio data, so the radio columns get the same
                    // placeholders used for fixed outputs in the output table.
                    tipoRadio = "0";
                    sensibilitaRadio = "";
                    tipoAmpolla = "";
                    opzioniRadio = "1111";

                    ds.Tables[0].Rows.Add(new object[]
                    {
                        descrizioneZona, tipoZona, bilanciamentoZona, ciclitempo, TapparellaIner, durataOnTipo, sensibilitaTipoFinal,
                        numImpulsiFinal, partizioni, opzioni, tipoRadio, sensibilitaRadio, tipoAmpolla, opzioniRadio
                    });
                }
            }
        }
    }
}
        /// <summary>
        /// Works like RiempiDatasetZone2 except that the first row's option column gains five more
        /// characters from opzioni1, making eleven in all.
        /// </summary>
        private void RiempiDatasetZone3(ref DataSet ds)
        {
            byte i;
            object durataOn = "-";
            object sensibilita = "-";
            object numImpulsi = "-";
            string durataTipo = "";
            string sensibilitaTipo = "";
            string descrizioneZona = "";
            string tipoZona = "";
            string bilanciamentoZona = "";
            string ciclitempo = "";
            string TapparellaIner = "";
            string durataOnTipo = "";
            string sensibilitaTipoFinal = "";
            string numImpulsiFinal = "";
            string partizioni;
            string opzioni;
            string tipoRadio;
            string sensibilitaRadio;
            string tipoAmpolla;
            string opzioniRadio;
            // Clearing first keeps repeated calls from stacking rows.
            ds.Tables[0].Rows.Clear();
            for (int j = 0; j < general.MAX_NUM_TERMINALI_FISICI; j++)
            {
                if (_Tag_Ram.VettoreTerminaliFisici[j] != 255)
                {
                    i = _Tag_Ram.VettoreTerminaliFisici[j];

                    if (_Tag_Ram.Terminali[i].tipo_term == 0 | _Tag_Ram.Terminali[i].tipo_term == 2 | _Tag_Ram.Terminali[i].tipo_term == 3)
                    {
                        durataOn = "-";
                        sensibilita = "-";
                        numImpulsi = "-";
                        if (TapparellaInerziale(_Tag_Ram.Terminali[i].livelli_1) == 0)
                        {
                            durataOn = _Tag_Ram.Zone[i].durata & 0x7f;
                            sensibilita = _Tag_Ram.Zone[i].sensibilita & 0x7f;
                            numImpulsi = _Tag_Ram.Zone[i].impulsi;
                            durataTipo = myLib.StringheFunct.CercaStringa(9308, _DatiGlobali.StringheGlobali, 100);
                            if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].durata, 7))
                                durataTipo = myLib.StringheFunct.CercaStringa(9308, _DatiGlobali.StringheGlobali, 101);
                        }
                        if (TapparellaInerziale(_Tag_Ram.Terminali[i].livelli_1) == 1)
                        {
                            sensibilita = _Tag_Ram.Zone[i].sensibilita & 0x7f;
                            numImpulsi = _Tag_Ram.Zone[i].impulsi;
                            durataTipo = "-";
                        }
                        if (TapparellaInerziale(_Tag_Ram.Terminali[i].livelli_1) == 2)
                        {
                            durataOn = _Tag_Ram.Zone[i].durata;
                            sensibilita = _Tag_Ram.Zone[i].sensibilita & 0x7f;
                            numImpulsi = _Tag_Ram.Zone[i].impulsi;
                            durataTipo = "-";
                        }
                        sensibilitaTipo = myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100);
                        if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].sensibilita, 7))
                            sensibilitaTipo = myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101);

                        descrizioneZona = _Tag_Ram.Descrizioni.logici[i].descrizione;
                        // Firmware must hold at least three characters here as well, or Substring
                        // throws.
                        if (_Cliente.Firmware.Substring(0, 3) == "2.1" |
                            _Cliente.Firmware.Substring(0, 3) == "3.0" |
                            _Cliente.Firmware.Substring(0, 3) == "4.0" |
                            _Cliente.Firmware.Substring(0, 3) == "5.0" |
                            _Cliente.Firmware.Substring(0, 3) == "5.1" |
                            _Cliente.Firmware.Substring(0, 3) == "6.0")
                        {
                            tipoZona = CodificaTipoZona210(_Tag_Ram.Zone[i].tipo_zona);
                        }
                        else
                            tipoZona = CodificaTipoZona(_Tag_Ram.Zone[i].tipo_zona);
                        bilanciamentoZona = CodificaBilanciamentoZona(_Tag_Ram.Terminali[i].bilanciamento);
                        ciclitempo = _Tag_Ram.Zone[i].cicli.ToString();
                        TapparellaIner = CodificaTapparellaInerzialeZona(TapparellaInerziale(_Tag_Ram.Terminali[i].livelli_1));
                        durataOnTipo = durataOn.ToString() + " " + durataTipo;
                        sensibilitaTipoFinal = sensibilita.ToString() + " " + sensibilitaTipo;
                        numImpulsiFinal = numImpulsi.ToString();
                        partizioni = "";
                        for (byte k = 0; k <= general.MAX_NUM_PARTIZIONI; k++)

                        {
                            if (myLib.general.IsBitSet16(_Tag_Ram.Zone[i].Aree, Convert.ToByte(k)))
                                partizioni = partizioni + "2";
                            else
                                partizioni = partizioni + "1";
                        }
                        partizioni = partizioni.PadRight(15, '0');
                        opzioni = "";
                        for (byte k = 0; k <= 5; k++)
                        {
                            if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].opzioni, Convert.ToByte(k)))
                                opzioni = opzioni + "2";
                            else
                                opzioni = opzioni + "1";
                        }
                        // Bits 0 to 4 of opzioni1 (k < 5 is exclusive) follow the six bits of
                        // opzioni. Example: opzioni 0x01 and opzioni1 0x02 give "211111" then
                        // "12111", so the column reads "21111112111".
                        for (byte k = 0; k < 5; k++)
                        {
                            if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].opzioni1, Convert.ToByte(k)))
                                opzioni = opzioni + "2";
                            else
                                opzioni = opzioni + "1";
                        }

                        tipoRadio = CodificaDescrizioneTipoRadio(general.RestituisciNibble(0,_Tag_Ram.wls_pgm_data[i].type_amp));
                        sensibilitaRadio = _Tag_Ram.wls_pgm_data[i].sensitivity.ToString();
                        tipoAmpolla = CodificaDescrizioneTipoAmpolla(general.RestituisciNibble(1,_Tag_Ram.wls_pgm_data[i].type_amp));
                        opzioniRadio = "";
                        // Same radio option rule as RiempiDatasetZone2: the first two options need
                        // bit 5 of opzioni, and the last two give bit 7 then bit 6.
                        if (general.RestituisciNibble(0,_Tag_Ram.wls_pgm_data[i].type_amp) == 3 && myLib.general.IsBitSet(_Tag_Ram.Zone[i].opzioni, 5))
                            opzioniRadio = opzioniRadio + "2";
                        else
                            opzioniRadio = opzioniRadio + "1";
                        if (general.RestituisciNibble(0,_Tag_Ram.wls_pgm_data[i].type_amp) == 2 && myLib.general.IsBitSet(_Tag_Ram.Zone[i].opzioni, 5))
                            opzioniRadio = opzioniRadio + "2";
                        else
                            opzioniRadio = opzioniRadio + "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].opzioni, 7))
                            opzioniRadio = opzioniRadio + "2";
                        else
                            opzioniRadio = opzioniRadio + "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Zone[i].opzioni, 6))
                            opzioniRadio = opzioniRadio + "2";
                        else
                            opzioniRadio = opzioniRadio + "1";

                        // Fourteen values, the same order as in RiempiDatasetZone2. Only the
                        // length of the option string differs.
                        ds.Tables[0].Rows.Add(new object[]
                        {
                        descrizioneZona, tipoZona, bilanciamentoZona, ciclitempo, TapparellaIner, durataOnTipo, sensibilitaTipoFinal,
                        numImpulsiFinal, partizioni, opzioni, tipoRadio, sensibilitaRadio, tipoAmpolla, opzioniRadio
                        });

                        // The second zone of a type 3 terminal is read from index i +
                        // MAX_NUM_TERMINALI_LOGICI, as in the other zone methods.
                        if (_Tag_Ram.Terminali[i].tipo_term == 3)
                        {
                            descrizioneZona = _Tag_Ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione;
                            if (_Cliente.Firmware.Substring(0, 3) == "2.1" |
                                _Cliente.Firmware.Substring(0, 3) == "3.0" |
                                _Cliente.Firmware.Substring(0, 3) == "4.0" |
                                _Cliente.Firmware.Substring(0, 3) == "5.0" |
                                _Cliente.Firmware.Substring(0, 3) == "5.1" |
                                _Cliente.Firmware.Substring(0, 3) == "6.0")
                                tipoZona = CodificaTipoZona210(_Tag_Ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona);
                            else
                                tipoZona = CodificaTipoZona(_Tag_Ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona);
                            bilanciamentoZona = "-";
                            ciclitempo = _Tag_Ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].cicli.ToString();
                            TapparellaIner = "-";
                            durataOnTipo = "-";
                            sensibilitaTipoFinal = "-";
                            numImpulsiFinal = "-";
                            partizioni = "";
                            for (byte k = 0; k <= general.MAX_NUM_PARTIZIONI; k++)
                            {
                                if (myLib.general.IsBitSet16(_Tag_Ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, Convert.ToByte(k)))
                                    partizioni = partizioni + "2";
                                else
                                    partizioni = partizioni + "1";
                            }
                            partizioni = partizioni.PadRight(15, '0');
                            // The second zone keeps the "1111" prefix plus six bits, ten
                            // characters in all. It reads no opzioni1 bits, so its option string
                            // is one character shorter than the main row's.
                            opzioni = "1111";
                            for (byte k = 0; k <= 5; k++)
                            {
                                if (myLib.general.IsBitSet(_Tag_Ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, Convert.ToByte(k)))
                                    opzioni = opzioni + "2";
                                else
                                    opzioni = opzioni + "1";
                            }

                            tipoRadio = "0";
                            sensibilitaRadio = "";
                            tipoAmpolla = "";
                            opzioniRadio = "1111";

                            // The radio placeholders keep this row the same width as the main zone
                            // row.
                            ds.Tables[0].Rows.Add(new object[]
                            {
                        descrizioneZona, tipoZona, bilanciamentoZona, ciclitempo, TapparellaIner, durataOnTipo, sensibilitaTipoFinal,
                        numImpulsiFinal, partizioni, opzioni, tipoRadio, sensibilitaRadio, tipoAmpolla, opzioniRadio
                            });
                        }
                    }
                }
            }
        }
    }
}
