/*
 * Fills the form's two-column grid with the event settings and extra outputs that switch siren
 * number _sirena on or off, reading them from _ram. The siren is matched by the output address
 * MAX_NUM_TERMINALI_FISICI + _sirena. VerificaEventiSirena clears the grid and walks all event
 * types. It names each type from a string table chosen by firmware prefix, and for types with
 * items it appends a per-item description from the CodificaDescrizioneEventi family, filtering
 * zone items through isZona_3. VerificaAltreUscite does not clear the grid, so calling it after
 * VerificaEventiSirena adds its rows below the event rows.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using globaldef;
using static Centrale7.general;
using Infragistics.Win.UltraWinGrid;
using Centrale7;
using myLib;

namespace Centrale7
{
    public partial class frmEventiassSirena : System.Windows.Forms.Form
    {
        #region Procedure
        /// <summary>
        /// Dispatches on the first three characters of _Cliente.Firmware. Prefixes 1.0, 2.0 and 2.1
        /// use the _1_2 variant, and 4.0, 5.0, 5.1 and 6.0 share the _4 variant. Both 3.0 and any
        /// unlisted prefix fall back to the _3 variant. Substring throws if Firmware has fewer than
        /// three characters.
        /// </summary>
        private void DeterminaGruppoEvento(int IDEvento)
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1": DeterminaGruppoEvento_1_2(IDEvento); break;

                case "3.0":
                    DeterminaGruppoEvento_3(IDEvento); break;
                case "4.0":
                    DeterminaGruppoEvento_4(IDEvento); break;
                case "5.0":
                case "5.1":
                case "6.0":
                    DeterminaGruppoEvento_4(IDEvento); break;
                default:
                    DeterminaGruppoEvento_3(IDEvento);
                    break;
            }
        }

        /// <summary>
        /// Returns the stored description of item i for event type dettaglio on firmware 1.x/2.x.
        /// Zone events read logici, partition events read aree, and recognition events read codici,
        /// chiavi, tastiere, proxi or aree. Phone and timer events read telefono and timers. The
        /// first matching test wins, and an unlisted type returns an empty string.
        /// </summary>
        private string CodificaDescrizioneEventi_1_2(int dettaglio, int i)
        {
            // Any exception while indexing, such as i past the end of a description array, is
            // swallowed and yields an empty description. Callers therefore never see a failure
            // from a bad index, only a blank name.
            try
            {
                // Only descriptions from logici are trimmed; those from the other collections are
                // returned as stored, keeping any surrounding spaces.
                if (dettaglio == general.IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;
                if (dettaglio == general.IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
                // Supertasto has no stored description; its label is entry 100 + i of string table
                // 9339, so i = 2 reads entry 102.
                if (dettaglio == general.IDX_SUPERTASTO) return StringheFunct.CercaStringa(9339, _datiglob.StringheGlobali, 100 + i, true);

                return "";
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Same lookup as the 1.x/2.x version, plus IDX_TEMPOREALE_ZONE (logici),
        /// IDX_FORZINS_PARTIZIONE (aree), IDX_TERMOSTATO_TASTIERA (tastiere) and IDX_SCENARIO
        /// (modins). Unknown types and failed lookups return an empty string here too.
        /// </summary>
        private string CodificaDescrizioneEventi_3(int dettaglio, int i)
        {
            try
            {
                if (dettaglio == general.IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_TEMPOREALE_ZONE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_FORZINS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;

                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;

                if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;

                if (dettaglio == general.IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;

                // The thermostat event reuses the tastiere collection, so it shows the description
                // of keyboard i.
                if (dettaglio == general.IDX_TERMOSTATO_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_SCENARIO) return _ram.Descrizioni.modins[i].descrizione;
                if (dettaglio == general.IDX_SUPERTASTO) return StringheFunct.CercaStringa(9339, _datiglob.StringheGlobali, 100 + i, true);

                return "";
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Lookup used for firmware 4.0 through 6.0. It extends the 3.x set with
        /// IDX_MANCATO_INS_AREA, read from aree, and IDX_PROGRAMMABILE, which is built from a
        /// string rather than a stored description.
        /// </summary>
        private string CodificaDescrizioneEventi_4(int dettaglio, int i)
        {
            try
            {
                if (dettaglio == general.IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_TEMPOREALE_ZONE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_FORZINS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_MANCATO_INS_AREA) return _ram.Descrizioni.aree[i].descrizione;

                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;

                if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;

                if (dettaglio == general.IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;

                if (dettaglio == general.IDX_TERMOSTATO_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_SCENARIO) return _ram.Descrizioni.modins[i].descrizione;
                // Programmable items are labelled with string 9705 followed by a space and a
                // one-based number, so i = 0 gives that string plus " 1".
                if (dettaglio == general.IDX_PROGRAMMABILE) return myLib.StringheFunct.CercaStringa(9705, _datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);

                if (dettaglio == general.IDX_SUPERTASTO) return StringheFunct.CercaStringa(9339, _datiglob.StringheGlobali, 100 + i, true);


                return "";
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Routes the description lookup by firmware prefix, using the same grouping as
        /// DeterminaGruppoEvento. VerificaEventiSirena calls it for each item whose settings
        /// involve the siren.
        /// </summary>
        private string CodificaDescrizioneEventi(int dettaglio, int i)
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1": return CodificaDescrizioneEventi_1_2(dettaglio, i);

                case "3.0": return CodificaDescrizioneEventi_3(dettaglio, i);
                case "4.0": return CodificaDescrizioneEventi_4(dettaglio, i);
                case "5.0":
                case "5.1":
                case "6.0": return CodificaDescrizioneEventi_4(dettaglio, i);
                // An unknown prefix gets the 3.x lookup, whereas the event-name selection in
                // VerificaEventiSirena has no fallback branch.
                default: return CodificaDescrizioneEventi_3(dettaglio, i);
            }
        }

        /// <summary>
        /// Decides whether item term of event type dettaglio is listed. Any event other than the
        /// four zone events always passes. For those four, the terminal must be below MAX_NUM_ZONE
        /// and map through getFisico to an address other than 0xff. It must also avoid addresses 5
        /// to 9 on Modello 0 or 3, and have tipo_term 0, 2 or 3.
        /// </summary>
        public bool isZona_3(int dettaglio, int term)
        {
            if (dettaglio == general.IDX_ALLARME_ZONA ||
                dettaglio == general.IDX_TEMPOREALE_ZONE ||
                dettaglio == general.IDX_SABOTAGGIO_TERMINALE ||
                dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                // Testing the index first means a term at or above MAX_NUM_ZONE is rejected
                // without calling getFisico or reading Terminali.
                if (term < general.MAX_NUM_ZONE)
                {
                    byte Addr = general.getFisico(_ram, term);

                    if (Addr != 0xff)
                    {

                        // On Modello 0 and 3, physical addresses strictly between 4 and 10 are
                        // excluded. Addr 5 or 9 returns false, while Addr 4 or 10 goes on to the
                        // type test; other models skip this range check.
                        if ((_Cliente.Modello == 0 || _Cliente.Modello == 3) && (Addr > 4 && Addr < 10))
                            return false;
                        else
                        {
                            // Only terminal types 0, 2 and 3 are accepted; any other tipo_term
                            // returns false.
                            if (_ram.Terminali[term].tipo_term == 0 || _ram.Terminali[term].tipo_term == 2 || _ram.Terminali[term].tipo_term == 3)
                                return true;
                            else
                                return false;
                        }


                    }
                    else
                        return false;

                }
                else
                    return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Adds one row per extra output 0 to 7 whose OutAddrOn or OutAddrOff equals the siren
        /// address. An output bound to the siren both ways gives two rows. The grid is not cleared
        /// first, so these rows add to what is already listed.
        /// </summary>
        public void VerificaAltreUscite()
        {
            // A single two-cell buffer is refilled before each Rows.Add. Column 0 gets entry 102
            // of table 9395 for an OutAddrOn match or entry 103 for an OutAddrOff match, and
            // column 1 gets the output's name.
            object[] valori = new object[2];

            for (byte i = 0; i < 8; i++)
            {
                // The siren is compared by address MAX_NUM_TERMINALI_FISICI + _sirena, so _sirena
                // = 1 matches MAX_NUM_TERMINALI_FISICI + 1.
                if (_ram.OutAddrOn[i] == general.MAX_NUM_TERMINALI_FISICI + _sirena)
                {
                    valori[0] = StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true);
                    // Output i is named by entry 100 + i of table 9636, so output 3 reads entry
                    // 103.
                    valori[1] = StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 100 + i, true);
                    dataGridView1.Rows.Add(valori);
                }
                if (_ram.OutAddrOff[i] == general.MAX_NUM_TERMINALI_FISICI + _sirena)
                {
                    valori[0] = StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true);
                    valori[1] = StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 100 + i, true);
                    dataGridView1.Rows.Add(valori);
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid with every event setting that drives the siren. For each event type j
        /// it takes the name str and gets the item range iIni..iFin from DeterminaLUBound and the
        /// slot offset imIni from DeterminaLUBound1. A type whose bounds are both zero is handled
        /// as one event read at evento4[Evento]. A type with a range is read per item at evento4[i
        /// + imIni].
        /// </summary>
        public void VerificaEventiSirena()
        {
            // Clearing first makes each call replace the list rather than add to it.
            dataGridView1.Rows.Clear();

            int IDEvento = 0;
            // Evento counts the slots passed so far. It grows by one per single event and by one
            // per item of a ranged type, but only the single-event branch reads evento4 through
            // it.
            int Evento = 0;
            // str is declared outside the loop. For a firmware prefix that none of the branches
            // below lists, it is never assigned and stays empty, so rows show only whatever
            // description follows.
            string str = "";
            string st;
            object[] valori = new object[2];

            for (int j = 0; j < general.MAX_NUM_INT_EVENTI; j++)
            {
                IDEvento = j;


                // Event names come from a table chosen by firmware prefix. 1.0/2.0/2.1 use 9150,
                // 3.0 uses 9500, and 4.0 and 5.0 use 9709, all at entry 100 + IDEvento. 5.1 and
                // 6.0 use 9830 at entry 500 + IDEvento, so event 4 reads entry 504 there.
                if (_Cliente.Firmware.Substring(0, 3) == "1.0" || _Cliente.Firmware.Substring(0, 3) == "2.0" || _Cliente.Firmware.Substring(0, 3) == "2.1")
                    str = StringheFunct.CercaStringa(9150, _datiglob.StringheGlobali, 100 + IDEvento, true);
                else if (_Cliente.Firmware.Substring(0, 3) == "3.0")
                    str = StringheFunct.CercaStringa(9500, _datiglob.StringheGlobali, 100 + IDEvento, true);
                else if (_Cliente.Firmware.Substring(0, 3) == "4.0")
                    str = StringheFunct.CercaStringa(9709, _datiglob.StringheGlobali, 100 + IDEvento, true);
                else if (_Cliente.Firmware.Substring(0, 3) == "5.0")
                    str = StringheFunct.CercaStringa(9709, _datiglob.StringheGlobali, 100 + IDEvento, true);
                else if (_Cliente.Firmware.Substring(0, 3) == "5.1")
                    str = StringheFunct.CercaStringa(9830, _datiglob.StringheGlobali, 500 + IDEvento, true);
                else if (_Cliente.Firmware.Substring(0, 3) == "6.0")
                    str = StringheFunct.CercaStringa(9830, _datiglob.StringheGlobali, 500 + IDEvento, true);

                short iIni = 0;
                short iFin = 0;
                short imIni = 0;
                short imFin = 0;


                // Both calls fill their bounds per event type. iIni and iFin both zero selects the
                // single-event branch below.
                DeterminaLUBound(IDEvento, ref iIni, ref iFin);
                DeterminaLUBound1(IDEvento, ref imIni, ref imFin);

                // Single event: the row text is the bare event name, with no item description.
                if (iIni == 0 && iFin == 0)
                {

                    st = str;

                    // A direct match on uscita_on or uscita_off adds a row labelled with entry 102
                    // or 103 of table 9395 respectively.
                    if (_ram.evento4[Evento].uscita_on == general.MAX_NUM_TERMINALI_FISICI + _sirena)
                    {
                        valori[0] = StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true);
                        valori[1] = st;
                        dataGridView1.Rows.Add(valori);
                    }
                    if (_ram.evento4[Evento].uscita_off == general.MAX_NUM_TERMINALI_FISICI + _sirena)
                    {
                        valori[0] = StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true);
                        valori[1] = st;
                        dataGridView1.Rows.Add(valori);
                    }


                    // An extra output m is listed only if it is bound to the siren and this
                    // event's output_added_on mask has bit m set. This branch scans 16 on-bits and
                    // 8 off-bits, while the ranged branch scans 8 of each. The label joins the
                    // on/off entry, a hyphen and the output name, e.g. m = 2 adds entry 102 of
                    // table 9636.
                    for (byte m = 0; m < 16; m++)
                    {
                        if (_ram.OutAddrOn[m] == general.MAX_NUM_TERMINALI_FISICI + _sirena)
                        {
                            if (myLib.general.IsBitSet16(_ram.evento4[Evento].output_added_on, m))
                            {
                                valori[0] = StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true) + "-" + StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 100 + m, true);
                                valori[1] = st;
                                dataGridView1.Rows.Add(valori);
                            }
                        }
                    }
                    for (byte m = 0; m < 8; m++)
                    {
                        if (_ram.OutAddrOff[m] == general.MAX_NUM_TERMINALI_FISICI + _sirena)
                        {
                            if (myLib.general.IsBitSet(_ram.evento4[Evento].output_added_off, m))
                            {
                                valori[0] = StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true) + "-" + StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 100 + m, true);
                                valori[1] = st;
                                dataGridView1.Rows.Add(valori);
                            }
                        }
                    }
                    Evento = Evento + 1;

                }
                else
                {
                    // Items run from iIni to iFin - 1, and each reads evento4[i + imIni]. For
                    // example, with iIni = 0 and imIni = 10, item 3 reads slot 13.
                    for (int i = iIni; i < iFin; i++)
                    {
                        // Only items that isZona_3 accepts are checked here; for non-zone event
                        // types every item passes.
                        if (isZona_3(IDEvento, i))
                        {

                            if (_ram.evento4[i + imIni].uscita_on == general.MAX_NUM_TERMINALI_FISICI + _sirena)
                            {
                                // Row text is the event name, " - ", then the item's description,
                                // which is empty if the lookup fails or the type is not handled
                                // for this firmware.
                                st = str + " - " + CodificaDescrizioneEventi(IDEvento, i);
                                valori[0] = StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true);
                                valori[1] = st;
                                dataGridView1.Rows.Add(valori);
                            }
                            for (byte m = 0; m < 8; m++)
                            {
                                if (_ram.OutAddrOn[m] == general.MAX_NUM_TERMINALI_FISICI + _sirena)
                                {
                                    if (myLib.general.IsBitSet16(_ram.evento4[i + imIni].output_added_on, m))
                                    {
                                        st = str + " - " + CodificaDescrizioneEventi(IDEvento, i);
                                        valori[0] = StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true) + "-" + StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 100 + m, true);
                                        valori[1] = st;
                                        dataGridView1.Rows.Add(valori);
                                    }
                                }
                            }
                            if (_ram.evento4[i + imIni].uscita_off == general.MAX_NUM_TERMINALI_FISICI + _sirena)
                            {
                                st = str + " - " + CodificaDescrizioneEventi(IDEvento, i);
                                valori[0] = StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true);
                                valori[1] = st;
                                dataGridView1.Rows.Add(valori);
                            }
                            for (byte m = 0; m < 8; m++)
                            {
                                if (_ram.OutAddrOff[m] == general.MAX_NUM_TERMINALI_FISICI + _sirena)
                                {
                                    if (myLib.general.IsBitSet(_ram.evento4[i + imIni].output_added_off, m))
                                    {
                                        st = str + " - " + CodificaDescrizioneEventi(IDEvento, i);
                                        valori[0] = StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true) + "-" + StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 100 + m, true);
                                        valori[1] = st;
                                        dataGridView1.Rows.Add(valori);
                                    }
                                }
                            }
                        }
                        // Zone alarm and zone exclusion also check the doubled entry of item i,
                        // whether or not isZona_3 accepted item i. The non-short-circuit |
                        // evaluates both comparisons but gives the same result as || for these
                        // booleans.
                        if (IDEvento == general.IDX_ALLARME_ZONA | IDEvento == general.IDX_ESCLUSIONE_ZONA)
                        {
                            // When isDouble(i) holds, the second entry's settings are read
                            // MAX_NUM_ZONE slots beyond the item's own slot, at evento4[i + imIni
                            // + MAX_NUM_ZONE].
                            if (isDouble(i))
                            {
                                if (_ram.evento4[i + imIni + general.MAX_NUM_ZONE].uscita_on == general.MAX_NUM_TERMINALI_FISICI + _sirena)
                                {
                                    // The name comes from description index i +
                                    // MAX_NUM_ZONE_DOUBLING, while the slot uses i + imIni +
                                    // MAX_NUM_ZONE. The two offsets come from separate constants,
                                    // so changing one shifts only its own lookup.
                                    st = str + " - " + CodificaDescrizioneEventi(IDEvento, i + general.MAX_NUM_ZONE_DOUBLING);
                                    valori[0] = StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true);
                                    valori[1] = st;
                                    dataGridView1.Rows.Add(valori);
                                }
                                for (byte m = 0; m < 8; m++)
                                {
                                    if (_ram.OutAddrOn[m] == general.MAX_NUM_TERMINALI_FISICI + _sirena)
                                    {
                                        if (myLib.general.IsBitSet16(_ram.evento4[i + imIni + general.MAX_NUM_ZONE].output_added_on, m))
                                        {
                                            st = str + " - " + CodificaDescrizioneEventi(IDEvento, i + general.MAX_NUM_ZONE_DOUBLING);
                                            valori[0] = StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true) + "-" + StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 100 + m, true);
                                            valori[1] = st;
                                            dataGridView1.Rows.Add(valori);
                                        }
                                    }
                                }
                                if (_ram.evento4[i + imIni + general.MAX_NUM_ZONE].uscita_off == general.MAX_NUM_TERMINALI_FISICI + _sirena)
                                {
                                    st = str + " - " + CodificaDescrizioneEventi(IDEvento, i + general.MAX_NUM_ZONE_DOUBLING);
                                    valori[0] = StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true);
                                    valori[1] = st;
                                    dataGridView1.Rows.Add(valori);
                                }
                                for (byte m = 0; m < 8; m++)
                                {
                                    if (_ram.OutAddrOff[m] == general.MAX_NUM_TERMINALI_FISICI + _sirena)
                                    {
                                        if (myLib.general.IsBitSet(_ram.evento4[i + imIni + general.MAX_NUM_ZONE].output_added_off, m))
                                        {
                                            st = str + " - " + CodificaDescrizioneEventi(IDEvento, i + general.MAX_NUM_ZONE_DOUBLING);
                                            valori[0] = StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true) + "-" + StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 100 + m, true);
                                            valori[1] = st;
                                            dataGridView1.Rows.Add(valori);
                                        }
                                    }
                                }
                            }
                        }
                        // Evento advances once per item, including items that isZona_3 rejected,
                        // though this branch reads slots by i + imIni instead.
                        Evento = Evento + 1;
                    }
                }
            }
        }



        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes designer components only on an explicit Dispose call, when disposing is true
        /// and components exists, then lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(604, 310);
            this.dataGridView1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(606, 312);
            this.panel1.TabIndex = 2;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 400;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 180;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 400;
            // 
            // frmEventiassSirena
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 312);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 7F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEventiassSirena";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmEventiassSirena";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
