/*
 * Rewrites the event tables held in the shared _ram image for the current panel, using the
 * firmware string and model in _Cliente to decide how. One method fills evento4 with fixed values,
 * one index range at a time. Two others open a default Firebird database picked by the first three
 * characters of the firmware, then pass the connection and _ram, by ref, to a matching
 * Load_default loader: one restores the digital dialer and one the alarm receiver. Four further
 * methods zero outputs or phone calls for every event: in evento4 for the prefixes 4.0, 5.0, 5.1
 * and 6.0, and in the older eventi table otherwise. The in-table methods share
 * toolStripProgressBar1, showing it, resetting it to 0..MAX_NUM_EVENTI, stepping it per event
 * handled and hiding it again. _Cliente, _ram and, for the database restores, _DatiGlobali must be
 * set before any of these run, since all are dereferenced without null checks.
 */
namespace Centrale7
{
    using System;
    using System.Windows.Forms;
    using FirebirdSql.Data.FirebirdClient;

    public partial class Living_FunzioniEventi : Form
    {
        /*METODO x Living_FunzioniEventi ***********************************************
         *Funzioni:
         * - Setta le evento4 come da Default
         * Oggetti Esterni:
         * Parametri:
         *********************************************************************************/
        private void RipristinaDefaultAvvisatoreDigitale_5()
        {
            // local_str is not read anywhere in this method.
            string local_str = "";
            // No firmware or model test is made in this method, so evento4 is rewritten the same
            // way for any panel. Compare EliminaUsciteON, which picks evento4 or eventi by prefix.
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Minimum = 0;
            toolStripProgressBar1.Maximum = general.MAX_NUM_EVENTI;
            // Value is reset after Minimum and Maximum are set, so a second run starts counting
            // from zero rather than continuing from the last run's final value.
            toolStripProgressBar1.Value = 0;

            // Every Value++ below must run at most once per index, or Value would pass Maximum
            // (MAX_NUM_EVENTI) and the ProgressBar would throw ArgumentOutOfRangeException. The
            // half-open ranges and single-index checks must therefore stay disjoint. Empty blocks
            // and uncovered indices add nothing, so the bar can end below Maximum.
            for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                // Both codes are zeroed first, so any index no block below matches ends up with
                // codes 0. That index keeps whatever numtel_on and ev_data it already had, because
                // only the matched blocks write those fields.
                _ram.evento4[i].event_code_att = 0x00;
                // Every block below writes both codes to the same value. An index that no block
                // matches therefore also ends with equal activation and restore codes, both 0.
                _ram.evento4[i].event_code_rip = 0x00;

                //ALLARMI
                if ((i >= general.ALLARME_ZONA) && (i < general.SABOTAGGIO_TERMINALE))
                {
                    // Each block writes only numtel_on.num, ev_data.data and the two event codes.
                    // uscita_on, uscita_off and numtel_off are never written here, so existing
                    // output and restore-call assignments survive this reset.
                    _ram.evento4[i].numtel_on.num = 511;
                    _ram.evento4[i].ev_data.data = 1;
                    _ram.evento4[i].event_code_att = 0x30;
                    _ram.evento4[i].event_code_rip = 0x30;
                    // The increment sits inside the block, so the bar counts matched indices
                    // rather than loop passes.
                    toolStripProgressBar1.Value++;
                    //telefona
                }
                //SABOTAGGI
                if ((i >= general.SABOTAGGIO_TERMINALE) && (i < general.ALLARME_PARTIZIONE_INS_TOTALE))
                {
                    // SABOTAGGIO_TERMINALE ends the previous range and starts this one. Because
                    // the upper bound is exclusive, the index equal to SABOTAGGIO_TERMINALE fails
                    // the alarm test on i < SABOTAGGIO_TERMINALE and passes only here.
                    _ram.evento4[i].numtel_on.num = 511;
                    _ram.evento4[i].ev_data.data = 1;
                    _ram.evento4[i].event_code_att = 0x44;
                    _ram.evento4[i].event_code_rip = 0x44;
                    toolStripProgressBar1.Value++;
                    //telefona
                }
                //ALLARMI PARTIZIONE
                if ((i >= general.ALLARME_PARTIZIONE_INS_TOTALE) && (i < general.ALLARME_PARTIZIONE_INS_PERIMETRALE))
                {
                    // Partition alarms get the same ev_data and code 0x30 as zone alarms. The
                    // difference is numtel_on.num, which is 0 here instead of 511.
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 1;
                    _ram.evento4[i].event_code_att = 0x30;
                    _ram.evento4[i].event_code_rip = 0x30;
                    toolStripProgressBar1.Value++;
                }
                // The total and perimeter partition alarm ranges receive identical values. They
                // are tested separately but are contiguous, since
                // ALLARME_PARTIZIONE_INS_PERIMETRALE closes one range and opens the next.
                if ((i >= general.ALLARME_PARTIZIONE_INS_PERIMETRALE) && (i < general.SABOTAGGIO_PARTIZIONE))
                {
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 1;
                    _ram.evento4[i].event_code_att = 0x30;
                    _ram.evento4[i].event_code_rip = 0x30;
                    toolStripProgressBar1.Value++;
                }
                //SABOTAGGI PARTIZIONE
                if ((i >= general.SABOTAGGIO_PARTIZIONE) && (i < general.ESCLUSIONE_ZONA))
                {
                    // Code 0x37 is also written later for the two single panel-sabotage indices,
                    // which use numtel_on.num 511 instead of 0.
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 1;
                    _ram.evento4[i].event_code_att = 0x37;
                    _ram.evento4[i].event_code_rip = 0x37;
                    toolStripProgressBar1.Value++;
                }
                //ESCLUSIONE
                if ((i >= general.ESCLUSIONE_ZONA) && (i < general.TEMPOREALE_ZONA))//zona eslcusa
                {
                    // The exclusion and real-time ranges are the only ones that write ev_data.data
                    // 5. Both use code 0x70.
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 5;
                    _ram.evento4[i].event_code_att = 0x70;
                    _ram.evento4[i].event_code_rip = 0x70;
                    toolStripProgressBar1.Value++;
                }
                //ALLARMENTO TEMPO REALE
                if ((i >= general.TEMPOREALE_ZONA) && (i < general.PARTIZIONE_NON_PRONTA_INS))//zona in allarme
                {
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 5;
                    _ram.evento4[i].event_code_att = 0x70;
                    _ram.evento4[i].event_code_rip = 0x70;
                    toolStripProgressBar1.Value++;
                }
                //PARTIZIONE NON PRONTA
                if ((i >= general.PARTIZIONE_NON_PRONTA_INS) && (i < general.RICHIESTA_INS_PARTIZIONE))
                {
                    // Blocks that write codes 0x00 repeat what the top of the loop already did.
                    // Unlike an unmatched index, they still overwrite numtel_on and ev_data and
                    // advance the bar.
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 6;
                    _ram.evento4[i].event_code_att = 0x00;
                    _ram.evento4[i].event_code_rip = 0x00;
                    toolStripProgressBar1.Value++;
                }
                //INSERIMENTO RICHIESTO PARTIZIONE TOTALE
                if ((i >= general.RICHIESTA_INS_PARTIZIONE) && (i < general.RICHIESTA_INS_PARTIZIONE_STAY))
                {
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 6;
                    _ram.evento4[i].event_code_att = 0x00;
                    _ram.evento4[i].event_code_rip = 0x00;
                    toolStripProgressBar1.Value++;
                }
                //INSERIMENTO RICHIESTO PARTIZIONE PERIMETRALE STAY
                if ((i >= general.RICHIESTA_INS_PARTIZIONE_STAY) && (i < general.INSERIMENTO_EFF_PART))
                {
                    // The perimeter-stay request range ends at INSERIMENTO_EFF_PART, where the
                    // arming range starts. Every request range gets the same 0, 6, 0x00 settings.
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 6;
                    _ram.evento4[i].event_code_att = 0x00;
                    _ram.evento4[i].event_code_rip = 0x00;
                    toolStripProgressBar1.Value++;
                }
                //INSERIMENTO PARTIZIONE
                if ((i >= general.INSERIMENTO_EFF_PART) && (i < general.INSERIMENTO_EFF_PART_STAY))
                {
                    // numtel_on.num 0x100 is written only for partition arming, stay arming, the
                    // overtime request, the periodic test and the 70% logger index.
                    _ram.evento4[i].numtel_on.num = 0x100;
                    _ram.evento4[i].ev_data.data = 4;
                    _ram.evento4[i].event_code_att = 0xA2;
                    _ram.evento4[i].event_code_rip = 0xA2;
                    toolStripProgressBar1.Value++;
                }
                //INSERIMENTO PARTIZIONE STAY
                if ((i >= general.INSERIMENTO_EFF_PART_STAY) && (i < general.RESET_PARTIZIONE))
                {
                    // Stay arming matches plain arming field for field: 0x100, ev_data 4, code
                    // 0xA2.
                    _ram.evento4[i].numtel_on.num = 0x100;
                    _ram.evento4[i].ev_data.data = 4;
                    _ram.evento4[i].event_code_att = 0xA2;
                    _ram.evento4[i].event_code_rip = 0xA2;
                    toolStripProgressBar1.Value++;
                }
                //RESET PARTIZIONE
                if ((i >= general.RESET_PARTIZIONE) && (i < general.TEMPO_DI_USCITA_PARTIZIONE))
                {
                    // The reset, exit-time, entry-time and warning-time ranges follow each other
                    // end to start, and all get 0, 6, 0x00.
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 6;
                    _ram.evento4[i].event_code_att = 0x00;
                    _ram.evento4[i].event_code_rip = 0x00;
                    toolStripProgressBar1.Value++;
                }
                //TEMPO DI USCITA PARTIZIONE ATTIVO
                if ((i >= general.TEMPO_DI_USCITA_PARTIZIONE) && (i < general.TEMPO_DI_INGRESSO_PARTIZIONE))
                {
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 6;
                    _ram.evento4[i].event_code_att = 0x00;
                    _ram.evento4[i].event_code_rip = 0x00;
                    toolStripProgressBar1.Value++;
                }
                //TEMPO DI INGRESSO PARTIZIONE ATTIVO
                if ((i >= general.TEMPO_DI_INGRESSO_PARTIZIONE) && (i < general.TEMPO_DI_PREAVVISO_PARTIZIONE))
                {
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 6;
                    _ram.evento4[i].event_code_att = 0x00;
                    _ram.evento4[i].event_code_rip = 0x00;
                    toolStripProgressBar1.Value++;
                }
                //TEMPO DI PREAVVISO PARTIZIONE ATTIVO
                if ((i >= general.TEMPO_DI_PREAVVISO_PARTIZIONE) && (i < general.RICHIESTA_STRAORDINARIO_PARTIZIONE))
                {
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 6;
                    _ram.evento4[i].event_code_att = 0x00;
                    _ram.evento4[i].event_code_rip = 0x00;
                    toolStripProgressBar1.Value++;
                }
                //ALLARME PARTIZIONE STRAORDINARIO
                if ((i >= general.RICHIESTA_STRAORDINARIO_PARTIZIONE) && (i < general.CAMPANELLO_PARTIZIONE))
                {
                    // Among the ranges with ev_data 6 and code 0x00, this is the only one whose
                    // numtel_on.num is 0x100 rather than 0.
                    _ram.evento4[i].numtel_on.num = 0x100;
                    _ram.evento4[i].ev_data.data = 6;
                    _ram.evento4[i].event_code_att = 0x00;
                    _ram.evento4[i].event_code_rip = 0x00;
                    toolStripProgressBar1.Value++;
                }
                //CAMPANELLO
                if ((i >= general.CAMPANELLO_PARTIZIONE) && (i < general.FORZATURA_PARTIZIONE))
                {
                    // The doorbell range runs up to FORZATURA_PARTIZIONE, which opens the
                    // key-forcing range below with the same values.
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 6;
                    _ram.evento4[i].event_code_att = 0x00;
                    _ram.evento4[i].event_code_rip = 0x00;
                    toolStripProgressBar1.Value++;
                }
                //FORZATURA CHIAVE SU PARTIZIONE
                if ((i >= general.FORZATURA_PARTIZIONE) && (i < general.MANCATO_INS_AREA))
                {
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 6;
                    _ram.evento4[i].event_code_att = 0x00;
                    _ram.evento4[i].event_code_rip = 0x00;
                    toolStripProgressBar1.Value++;
                }
                //MANCATO INSERIMENTO AREA
                if ((i >= general.MANCATO_INS_AREA) && (i < general.RICONOSCIMENTO_CODICE_UTENTE))
                {
                }
                //PORTE
                if ((i >= general.RICONOSCIMENTO_CODICE_UTENTE) && (i < general.RICONOSCIMENTO_CHIAVE_VALIDA))
                {
                    // The MANCATO_INS_AREA range just above has an empty block. Its indices keep
                    // codes 0 and their previous numtel_on and ev_data, and they do not advance
                    // the bar.
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 4;
                    _ram.evento4[i].event_code_att = 0x22;
                    _ram.evento4[i].event_code_rip = 0x22;
                    toolStripProgressBar1.Value++;
                }
                // The five recognition ranges from RICONOSCIMENTO_CODICE_UTENTE up to
                // TELEFONATA_FALLITA are chained end to start. All of them get numtel_on 0,
                // ev_data 4 and code 0x22.
                if ((i >= general.RICONOSCIMENTO_CHIAVE_VALIDA) && (i < general.RICONOSCIMENTO_CODICE_SU_TASTIERA))
                {
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 4;
                    _ram.evento4[i].event_code_att = 0x22;
                    _ram.evento4[i].event_code_rip = 0x22;
                    toolStripProgressBar1.Value++;
                }
                //PORTE
                if ((i >= general.RICONOSCIMENTO_CODICE_SU_TASTIERA) && (i < general.RICONOSCIMENTO_CHIAVE_SU_LETTORE))
                {
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 4;
                    _ram.evento4[i].event_code_att = 0x22;
                    _ram.evento4[i].event_code_rip = 0x22;
                    toolStripProgressBar1.Value++;
                }
                //PORTE
                if ((i >= general.RICONOSCIMENTO_CHIAVE_SU_LETTORE) && (i < general.RICONOSCIMENTO_CODICE_SU_PARTIZIONE))
                {
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 4;
                    _ram.evento4[i].event_code_att = 0x22;
                    _ram.evento4[i].event_code_rip = 0x22;
                    toolStripProgressBar1.Value++;
                }
                //PORTE
                if ((i >= general.RICONOSCIMENTO_CODICE_SU_PARTIZIONE) && (i < general.RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE))
                {
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 4;
                    _ram.evento4[i].event_code_att = 0x22;
                    _ram.evento4[i].event_code_rip = 0x22;
                    toolStripProgressBar1.Value++;
                }
                //PORTE
                if ((i >= general.RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) && (i < general.TELEFONATA_FALLITA))
                {
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 4;
                    _ram.evento4[i].event_code_att = 0x22;
                    _ram.evento4[i].event_code_rip = 0x22;
                    toolStripProgressBar1.Value++;
                }
                //TELEFONATA FALLITA
                if ((i >= general.TELEFONATA_FALLITA) && (i < general.TIMER))
                {
                    // This is the only range written with code 0x54. It shares ev_data 3 with the
                    // fault indices further down.
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 3;
                    _ram.evento4[i].event_code_att = 0x54;
                    _ram.evento4[i].event_code_rip = 0x54;
                    toolStripProgressBar1.Value++;
                }
                //TIMER
                if ((i >= general.TIMER) && (i < general.TERMOSTATO_TASTIERA))
                {
                    // The timer range gets the neutral 0, 6, 0x00 settings. The thermostat and
                    // scenario ranges after it reuse the recognition values, with ev_data 4 and
                    // code 0x22.
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 6;
                    _ram.evento4[i].event_code_att = 0x00;
                    _ram.evento4[i].event_code_rip = 0x00;
                    toolStripProgressBar1.Value++;
                }
                //TERMOSTATO TASTIERA
                if ((i >= general.TERMOSTATO_TASTIERA) && (i < general.SCENARIO))
                {
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 4;
                    _ram.evento4[i].event_code_att = 0x22;
                    _ram.evento4[i].event_code_rip = 0x22;
                    toolStripProgressBar1.Value++;
                }
                //SCENARIO
                if ((i >= general.SCENARIO) && (i < general.PROGRAMMABILE))
                {
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 4;
                    _ram.evento4[i].event_code_att = 0x22;
                    _ram.evento4[i].event_code_rip = 0x22;
                    toolStripProgressBar1.Value++;
                }
                //PROGRAMMABILI
                if ((i >= general.PROGRAMMABILE) && (i < general.SUPERTASTO))
                {
                }
                //SUPERTASTO
                if ((i >= general.SUPERTASTO) && (i < general.SABOTAGGIO_CENTRALE_ANTIAPERTURA))
                {
                    // The PROGRAMMABILE range just above has an empty block, so those indices keep
                    // codes 0 and their other previous fields. The super-key range is the last
                    // range test; the tests after it compare single indices.
                    _ram.evento4[i].numtel_on.num = 511;
                    _ram.evento4[i].ev_data.data = 1;
                    _ram.evento4[i].event_code_att = 0x1A;
                    _ram.evento4[i].event_code_rip = 0x1A;
                    toolStripProgressBar1.Value++;
                    //telefona
                }
                //SABOTAGGIO CENTRALE ANTIAPERTURA
                if (i == general.SABOTAGGIO_CENTRALE_ANTIAPERTURA)
                {
                    // From here on each test uses ==. If one of these constants fell inside an
                    // earlier range, both blocks would run and the later one would win for the
                    // four fields.
                    _ram.evento4[i].numtel_on.num = 511;
                    _ram.evento4[i].ev_data.data = 1;
                    _ram.evento4[i].event_code_att = 0x37;
                    _ram.evento4[i].event_code_rip = 0x37;
                    toolStripProgressBar1.Value++;
                    //telefona
                }
                //SABOTAGGIO CENTRALE ANTISTRAPPO
                if (i == general.SABOTAGGIO_CENTRALE_ANTISTRAPPO)
                {
                    _ram.evento4[i].numtel_on.num = 511;
                    _ram.evento4[i].ev_data.data = 1;
                    _ram.evento4[i].event_code_att = 0x37;
                    _ram.evento4[i].event_code_rip = 0x37;
                    toolStripProgressBar1.Value++;
                    //telefona
                }
                //GUASTO 12V ZONE
                if (i == general.GUASTO_FUSIBILE_ZONE)
                {
                    // The two fuse-fault indices, the battery index and the mains index are the
                    // only ones written with numtel_on.num 0x7F.
                    _ram.evento4[i].numtel_on.num = 0x7F;
                    _ram.evento4[i].ev_data.data = 3;
                    _ram.evento4[i].event_code_att = 0x56;
                    _ram.evento4[i].event_code_rip = 0x56;
                    toolStripProgressBar1.Value++;
                    //telefona
                }
                //GUASTO 12V IBUS o AUX
                if (i == general.GUASTO_FUSIBILE_IBUS)
                {
                    _ram.evento4[i].numtel_on.num = 0x7F;
                    _ram.evento4[i].ev_data.data = 3;
                    _ram.evento4[i].event_code_att = 0x56;
                    _ram.evento4[i].event_code_rip = 0x56;
                    toolStripProgressBar1.Value++;
                    //telefona
                }
                //GUASTO BATTERIA
                if (i == general.BATTERIA_INEFF)
                {
                    // Battery and mains faults share numtel_on and ev_data with the fuse faults,
                    // but each gets its own code: 0xA9 for the battery and 0xA1 for the mains.
                    _ram.evento4[i].numtel_on.num = 0x7F;
                    _ram.evento4[i].ev_data.data = 3;
                    _ram.evento4[i].event_code_att = 0xA9;
                    _ram.evento4[i].event_code_rip = 0xA9;
                    toolStripProgressBar1.Value++;
                    //telefona
                }
                //GUASTO RETE
                if (i == general.MANCANZA_RETE)
                {
                    _ram.evento4[i].numtel_on.num = 0x7F;
                    _ram.evento4[i].ev_data.data = 3;
                    _ram.evento4[i].event_code_att = 0xA1;
                    _ram.evento4[i].event_code_rip = 0xA1;
                    toolStripProgressBar1.Value++;
                    //telefona
                }
                //SABOTAGGIO PERIFERICHE
                if (i == general.SABOTAGGIO_EXPANDER)
                {
                    // From here on codes are written in decimal. 69 equals 0x45, so compare with
                    // the hexadecimal codes above in that base.
                    _ram.evento4[i].numtel_on.num = 511;
                    _ram.evento4[i].ev_data.data = 1;
                    _ram.evento4[i].event_code_att = 69;
                    _ram.evento4[i].event_code_rip = 69;
                    toolStripProgressBar1.Value++;
                    //telefona
                }
                // The keypad, reader and siren sabotage indices repeat the expander's values
                // exactly: 511, 1, 69.
                if (i == general.SABOTAGGIO_TASTIERA)
                {
                    _ram.evento4[i].numtel_on.num = 511;
                    _ram.evento4[i].ev_data.data = 1;
                    _ram.evento4[i].event_code_att = 69;
                    _ram.evento4[i].event_code_rip = 69;
                    toolStripProgressBar1.Value++;
                    //telefona
                }
                if (i == general.SABOTAGGIO_LETTORE)
                {
                    _ram.evento4[i].numtel_on.num = 511;
                    _ram.evento4[i].ev_data.data = 1;
                    _ram.evento4[i].event_code_att = 69;
                    _ram.evento4[i].event_code_rip = 69;
                    toolStripProgressBar1.Value++;
                    //telefona
                }
                if (i == general.SABOTAGGIO_SIRENA)
                {
                    _ram.evento4[i].numtel_on.num = 511;
                    _ram.evento4[i].ev_data.data = 1;
                    _ram.evento4[i].event_code_att = 69;
                    _ram.evento4[i].event_code_rip = 69;
                    toolStripProgressBar1.Value++;
                    //telefona
                }
                // Matched but left empty: this index keeps codes 0 and the rest of its previous
                // settings.
                if (i == general.SAB_SL_BUS)
                {
                }
                //SCOMPARSA PERIFERICHE
                if (i == general.SCOMPARSA_EXPANDER)
                {
                    // Code 86 equals 0x56, the same code as the fuse faults, but here
                    // numtel_on.num is 0 instead of 0x7F.
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 3;
                    _ram.evento4[i].event_code_att = 86;
                    _ram.evento4[i].event_code_rip = 86;
                    toolStripProgressBar1.Value++;
                }
                if (i == general.SCOMPARSA_TASTIERA)
                {
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 3;
                    _ram.evento4[i].event_code_att = 86;
                    _ram.evento4[i].event_code_rip = 86;
                    toolStripProgressBar1.Value++;
                }
                if (i == general.SCOMPARSA_LETTORE)
                {
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 3;
                    _ram.evento4[i].event_code_att = 86;
                    _ram.evento4[i].event_code_rip = 86;
                    toolStripProgressBar1.Value++;
                }
                if (i == general.SCOMPARSA_SIRENA)
                {
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 3;
                    _ram.evento4[i].event_code_att = 86;
                    _ram.evento4[i].event_code_rip = 86;
                    toolStripProgressBar1.Value++;
                }
                // SCO_SL_BUS gets the same values as the other disappearance indices, while
                // SAB_SL_BUS above is matched by an empty block.
                if (i == general.SCO_SL_BUS)
                {
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 3;
                    _ram.evento4[i].event_code_att = 86;
                    _ram.evento4[i].event_code_rip = 86;
                    toolStripProgressBar1.Value++;
                }
                //RADIO
                if (i == general.OSCURAMENTO_RADIO)
                {
                    // Radio masking reuses code 69 from the sabotage indices, but with
                    // numtel_on.num 0 instead of 511.
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 1;
                    _ram.evento4[i].event_code_att = 69;
                    _ram.evento4[i].event_code_rip = 69;
                    toolStripProgressBar1.Value++;
                }
                // 132 equals 0x84, and the wireless disappearance code 85 below equals 0x55. Both
                // indices use ev_data 3.
                if (i == general.BATTERIA_BASSA_ZONA_WIRELESS)
                {
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 3;
                    _ram.evento4[i].event_code_att = 132;
                    _ram.evento4[i].event_code_rip = 132;
                    toolStripProgressBar1.Value++;
                }
                if (i == general.SCOMPARSA_ZONA_WIRELESS)
                {
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 3;
                    _ram.evento4[i].event_code_att = 85;
                    _ram.evento4[i].event_code_rip = 85;
                    toolStripProgressBar1.Value++;
                }
                //RICONOSCIMENTO
                if (i == general.RICONOSCIMENTO)
                {
                    // This single recognition index gets the same values as the recognition ranges
                    // above.
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 4;
                    _ram.evento4[i].event_code_att = 0x22;
                    _ram.evento4[i].event_code_rip = 0x22;
                    toolStripProgressBar1.Value++;
                }
                // The false-code and false-key indices share code 33, which equals 0x21, with
                // ev_data 4.
                if (i == general.CODICE_FALSO)
                {
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 4;
                    _ram.evento4[i].event_code_att = 33;
                    _ram.evento4[i].event_code_rip = 33;
                    toolStripProgressBar1.Value++;
                }
                if (i == general.CHIAVE_FALSA)
                {
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 4;
                    _ram.evento4[i].event_code_att = 33;
                    _ram.evento4[i].event_code_rip = 33;
                    toolStripProgressBar1.Value++;
                }
                //VARIE
                if (i == general.GUASTO_GSM)
                {
                }

                // The GUASTO_GSM block just above is empty. The phone-line fault gets code 81,
                // which equals 0x51, with ev_data 3.
                if (i == general.GUASTO_LINEA_TELEFONICA)
                {
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 3;
                    _ram.evento4[i].event_code_att = 81;
                    _ram.evento4[i].event_code_rip = 81;
                    toolStripProgressBar1.Value++;
                }
                //TEST PERIODICO
                if (i == general.EVENTO_TEST_PERIODICO)
                {
                    // The periodic test has the same numtel_on and code as partition arming
                    // (0x100, 0xA2), but ev_data 6 instead of 4.
                    _ram.evento4[i].numtel_on.num = 0x100;
                    _ram.evento4[i].ev_data.data = 6;
                    _ram.evento4[i].event_code_att = 0xA2;
                    _ram.evento4[i].event_code_rip = 0xA2;
                    toolStripProgressBar1.Value++;
                }
                //PERDITA DATARIO
                if (i == general.PERDITA_DATARIO)
                {
                    // 38 equals 0x26. This is one of the few indices that pairs ev_data 6 with a
                    // nonzero code.
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 6;
                    _ram.evento4[i].event_code_att = 38;
                    _ram.evento4[i].event_code_rip = 38;
                    toolStripProgressBar1.Value++;
                }
                //LOGGER 70%
                if (i == general.LOGGER_70)
                {
                    // 90 equals 0x5A. The logger index uses numtel_on.num 0x100 with ev_data 3.
                    _ram.evento4[i].numtel_on.num = 0x100;
                    _ram.evento4[i].ev_data.data = 3;
                    _ram.evento4[i].event_code_att = 90;
                    _ram.evento4[i].event_code_rip = 90;
                    toolStripProgressBar1.Value++;
                }
                // The call-ok, programming-entry and call-in-progress indices all get the neutral
                // 0, 6, 0x00 settings.
                if (i == general.TELEFONATA_OK)
                {
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 6;
                    _ram.evento4[i].event_code_att = 0x00;
                    _ram.evento4[i].event_code_rip = 0x00;
                    toolStripProgressBar1.Value++;
                }
                //SONO IN PROGRAMMAZIONE
                if (i == general.INGRESSO_IN_PROGRAMMAZIONE)
                {
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 6;
                    _ram.evento4[i].event_code_att = 0x00;
                    _ram.evento4[i].event_code_rip = 0x00;
                    toolStripProgressBar1.Value++;
                }
                //TELEFONATA IN CORSO
                if (i == general.TELEFONATA_IN_CORSO)
                {
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 6;
                    _ram.evento4[i].event_code_att = 0x00;
                    _ram.evento4[i].event_code_rip = 0x00;
                    toolStripProgressBar1.Value++;
                }
                //SMS NON INVIATO
                if (i == general.FALLITO_SMS)
                {
                }
                // The FALLITO_SMS block just above is empty. The output-malfunction and low-credit
                // indices both get code 0x33 with ev_data 3.
                if (i == general.MALFUNZIONAMENTO_USCITA)
                {
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 3;
                    _ram.evento4[i].event_code_att = 0x33;
                    _ram.evento4[i].event_code_rip = 0x33;
                    toolStripProgressBar1.Value++;
                }
                if (i == general.CREDITO_SCARSO)
                {
                    _ram.evento4[i].numtel_on.num = 0;
                    _ram.evento4[i].ev_data.data = 3;
                    _ram.evento4[i].event_code_att = 0x33;
                    _ram.evento4[i].event_code_rip = 0x33;
                    toolStripProgressBar1.Value++;
                }
            }
            // Hidden in every case, even if fewer than Maximum steps were counted.
            toolStripProgressBar1.Visible = false;
        }
        /// <summary>
        /// Loads the digital-dialer defaults for the current panel from the bundled Firebird
        /// default database. The firmware prefix chooses both the database file and the loader. It
        /// returns without touching _ram if the model is not one of the four handled ones, or if
        /// the connection does not open.
        /// </summary>
        private void RipristinaDefaultAvvisatoreDigitale()
        {
            // The loader object is created before the model test, but it is used only inside the
            // second switch.
            Load_default ld = new Load_default();
            // Every branch of the switch below, default included, assigns nomeDB, so the path is
            // always built from one of the listed file names.
            string nomeDB = "";
            // Firmware must be at least 3 characters long, or Substring throws
            // ArgumentOutOfRangeException. Only the first three characters count, so for example
            // "5.12" selects the "5.1" case.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
            // Case labels compare the whole three-character prefix. A firmware of "1.05" matches
            // "1.0", while "1.1" matches no case and takes the default.
            case "1.0":
                { nomeDB = "DEFAULT.FDB"; break; }
            case "2.0":
            case "2.1":
                { nomeDB = "DEFAULT_2.FDB"; break; }
            case "3.0":
                { nomeDB = "DEFAULT_3.FDB"; break; }
            case "4.0":
                { nomeDB = "DEFAULT_4.FDB"; break; }
            case "5.0":
                { nomeDB = "DEFAULT_5.FDB"; break; }
            // 5.1 has its own database file, although the second switch hands it to the same
            // loader as 5.0.
            case "5.1":
                { nomeDB = "DEFAULT_51.FDB"; break; }
                case "6.0":
                    { nomeDB = "DEFAULT_6.FDB"; break; }
                // An unlisted prefix falls back to the 6.0 database. The second switch sends that
                // prefix to the 5.0 loader.
                default:
                    { nomeDB = "DEFAULT_6.FDB"; break; }
            }

            // 0xFF marks "no known model". The numbers 1 to 4 are the panel-type keys passed to
            // the loaders: model n has rows n + 1 in the default archives, as Load_default.LoadProgrammazione
            // reads them for a new solution.
            byte tipoCentrale = 0xFF;
            // Each test is separate and compares Modello as a byte. For example, a model equal to
            // CTIPO_IPZERO640 leaves tipoCentrale at 2.
            if (_Cliente.Modello == (byte)CTIPO.CTIPO_IPZERO320) tipoCentrale = 1;
            if (_Cliente.Modello == (byte)CTIPO.CTIPO_IPZERO640) tipoCentrale = 2;
            if (_Cliente.Modello == (byte)CTIPO.CTIPO_IPZERO1280) tipoCentrale = 3;
            if (_Cliente.Modello == (byte)CTIPO.CTIPO_SP48) tipoCentrale = 4;
            // This return comes before any connection is made, so an unknown model leaves the
            // table unchanged.
            if (tipoCentrale == 0xFF) return;

            // The connection is passed by ref, so ApriChiudiConnessione can replace the object.
            // The loaders receive whatever myconn2 holds once the call has returned true.
            FbConnection myconn2 = new FirebirdSql.Data.FirebirdClient.FbConnection();
            // The path is simply path_data with the file name appended, so path_data must already
            // end with a separator.
            if (myLib.general.ApriChiudiConnessione(ref myconn2, "SYSDBA", "masterkey", _DatiGlobali.path_data + nomeDB))
            {
                // This is the same prefix as in the first switch. The two switches must be kept in
                // step, so that each loader is paired with the database file it expects.
                switch (_Cliente.Firmware.Substring(0, 3))
                {
                    // Worked case: firmware "2.1" opens DEFAULT_2.FDB and reaches this loader. The
                    // loader gets _ram by ref, so it may replace the whole image object, not only
                    // its fields.
                    case "1.0":
                    case "2.0":
                    case "2.1":
                        {
                            // Firmware 1.0 to 2.1 share one loader, but 1.0 reads DEFAULT.FDB
                            // while 2.x reads DEFAULT_2.FDB.
                            ld.LoadDefaultRipristinaDefaultAvvisatoreDigitale_1_2(tipoCentrale, myconn2, ref _ram);
                            break;
                        }
                    // Firmware "3.0" pairs DEFAULT_3.FDB with this loader, and no other prefix
                    // reaches it.
                    case "3.0":
                        {
                            ld.LoadDefaultRipristinaDefaultAvvisatoreDigitale_3(tipoCentrale, myconn2, ref _ram);
                            break;
                        }
                    // Firmware "4.0" pairs DEFAULT_4.FDB with this loader, and no other prefix
                    // reaches it.
                    case "4.0":
                        {
                            ld.LoadEventoRipristinaDefaultAvvisatoreDigitale_40(tipoCentrale, myconn2, ref _ram);
                            break;
                        }
                    case "5.0":
                    case "5.1":
                    case "6.0":
                        {
                            // 5.0, 5.1 and 6.0 use one loader, each reading its own database file.
                            ld.LoadEventoRipristinaDefaultAvvisatoreDigitale_50(tipoCentrale, myconn2, ref _ram);
                            break;
                        }
                    default:
                        {
                            ld.LoadEventoRipristinaDefaultAvvisatoreDigitale_50(tipoCentrale, myconn2, ref _ram);
                            break;
                        }
                }
                
            }
        }
        /// <summary>
        /// Loads the alarm-receiver defaults from the default database, with the same firmware and
        /// model selection as the digital-dialer restore. It returns without changes for an unknown
        /// model or a connection that fails to open.
        /// </summary>
        private void RipristinaDefaultSIA()
        {
            // This method follows the same steps as RipristinaDefaultAvvisatoreDigitale. Only the
            // default file name and the choice of loaders differ.
            Load_default ld = new Load_default();
            string nomeDB = "";
            switch (_Cliente.Firmware.Substring(0, 3))
            {
            case "1.0":
                { nomeDB = "DEFAULT.FDB"; break; }
            case "2.0":
            case "2.1":
                { nomeDB = "DEFAULT_2.FDB"; break; }
            case "3.0":
                { nomeDB = "DEFAULT_3.FDB"; break; }
            case "4.0":
                { nomeDB = "DEFAULT_4.FDB"; break; }
            case "5.0":
                { nomeDB = "DEFAULT_5.FDB"; break; }
            case "5.1":
                { nomeDB = "DEFAULT_51.FDB"; break; }
                case "6.0":
                    { nomeDB = "DEFAULT_6.FDB"; break; }
                // Here an unlisted prefix reads DEFAULT_51.FDB, whereas
                // RipristinaDefaultAvvisatoreDigitale uses DEFAULT_6.FDB for that case.
                default:
                    { nomeDB = "DEFAULT_51.FDB"; break; }
            }

            // The model mapping is the same as in the dialer restore. An unknown model returns
            // here, before any connection is made.
            byte tipoCentrale = 0xFF;
            if (_Cliente.Modello == (byte)CTIPO.CTIPO_IPZERO320) tipoCentrale = 1;
            if (_Cliente.Modello == (byte)CTIPO.CTIPO_IPZERO640) tipoCentrale = 2;
            if (_Cliente.Modello == (byte)CTIPO.CTIPO_IPZERO1280) tipoCentrale = 3;
            if (_Cliente.Modello == (byte)CTIPO.CTIPO_SP48) tipoCentrale = 4;
            if (tipoCentrale == 0xFF) return;

            FbConnection myconn2 = new FirebirdSql.Data.FirebirdClient.FbConnection();
            // As in the dialer restore, path_data is joined to the file name with no separator
            // added.
            if (myLib.general.ApriChiudiConnessione(ref myconn2, "SYSDBA", "masterkey", _DatiGlobali.path_data + nomeDB))
            {
                // Firmware 1.0 to 3.0 use one loader and 4.0 onward another. Each still reads the
                // file picked above.
                switch (_Cliente.Firmware.Substring(0, 3))
                {
                    // Worked case: firmware "3.0" opens DEFAULT_3.FDB and uses this loader.
                    // Firmware "2.0" also comes here but reads DEFAULT_2.FDB.
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                        {
                            ld.LoadDefaultRipristinaDefaultSIA10_30(tipoCentrale, myconn2, ref _ram);
                            break;
                        }
                    // 4.0, 5.0 and 5.1 share this loader, each reading the file chosen above, such
                    // as DEFAULT_51.FDB for 5.1.
                    case "4.0":
                    case "5.0":
                    case "5.1":
                        {
                            ld.LoadDefaultRipristinaDefaultSIA40(tipoCentrale, myconn2, ref _ram);
                            break;
                        }
                    case "6.0":
                        {
                            ld.LoadDefaultRipristinaDefaultSIA40(tipoCentrale, myconn2, ref _ram);
                            break;
                        }
                    // Worked case: an unlisted prefix such as "7.0" opens DEFAULT_51.FDB in the
                    // first switch and lands here with the same loader as 6.0.
                    default:
                        {
                            ld.LoadDefaultRipristinaDefaultSIA40(tipoCentrale, myconn2, ref _ram);
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Clears the ON outputs of every event. Firmware 4.0, 5.0, 5.1 and 6.0 keep events in
        /// evento4, with an extra output_added_on field. Every other prefix uses the older eventi
        /// table, which has uscita_on only.
        /// </summary>
        private void EliminaUsciteON()
        {
            // The progress bar is set up exactly as in the other table methods. Both branches
            // below step it MAX_NUM_EVENTI times, so it ends full before being hidden.
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Minimum = 0;
            toolStripProgressBar1.Maximum = general.MAX_NUM_EVENTI;
            toolStripProgressBar1.Value = 0;
            // Only these four prefixes pick evento4. An unknown newer prefix goes to eventi,
            // unlike the restore methods, whose default case uses the 5.0-era loaders.
            if ((_Cliente.Firmware.Substring(0, 3) == "4.0") || (_Cliente.Firmware.Substring(0, 3) == "5.0") || (_Cliente.Firmware.Substring(0, 3) == "5.1") || (_Cliente.Firmware.Substring(0, 3) == "6.0"))
            {
                // Clearing is a plain overwrite with 0, so running this method twice leaves the
                // same result as running it once.
                for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
                {
                    // Both fields are cleared together, so no output stays assigned through
                    // output_added_on.
                    _ram.evento4[i].uscita_on = 0;
                    _ram.evento4[i].output_added_on = 0;
                    toolStripProgressBar1.Value++;
                }
            }
            else
            {
                // The loop indexes eventi up to MAX_NUM_EVENTI − 1, so the older table must hold
                // at least that many entries.
                for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
                {
                    _ram.eventi[i].uscita_on = 0;
                    toolStripProgressBar1.Value++;
                }
            }
            // The bar is hidden only after the loop finishes; an exception inside the loop would
            // leave it visible.
            toolStripProgressBar1.Visible = false;
        }
        /// <summary>
        /// Counterpart of EliminaUsciteON for the OFF outputs, with the same firmware split between
        /// evento4 and eventi.
        /// </summary>
        private void EliminaUsciteOFF()
        {
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Minimum = 0;
            toolStripProgressBar1.Maximum = general.MAX_NUM_EVENTI;
            toolStripProgressBar1.Value = 0;
            // The prefix test is the same as in EliminaUsciteON. Substring is evaluated up to four
            // times, and a firmware string shorter than three characters throws on the first call.
            if ((_Cliente.Firmware.Substring(0, 3) == "4.0") || (_Cliente.Firmware.Substring(0, 3) == "5.0") || (_Cliente.Firmware.Substring(0, 3) == "5.1") || (_Cliente.Firmware.Substring(0, 3) == "6.0"))
            {
                for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
                {
                    // The OFF output and its added field are cleared together, mirroring uscita_on
                    // and output_added_on in EliminaUsciteON.
                    _ram.evento4[i].uscita_off = 0;
                    _ram.evento4[i].output_added_off = 0;
                    toolStripProgressBar1.Value++;
                }
            }
            else
            {
                // In the older table only uscita_off exists to clear, and the bar still steps once
                // per event.
                for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
                {
                    _ram.eventi[i].uscita_off = 0;        //uscita_off
                    toolStripProgressBar1.Value++;
                }
            }
            toolStripProgressBar1.Visible = false;
        }
        /// <summary>
        /// Clears the phone calls on activation for every event. In evento4 the whole num field is
        /// zeroed. In eventi the phone bits share a word with the class code, so they are masked
        /// instead.
        /// </summary>
        private void EliminaTelefonateON()
        {
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Minimum = 0;
            toolStripProgressBar1.Maximum = general.MAX_NUM_EVENTI;
            toolStripProgressBar1.Value = 0;
            if ((_Cliente.Firmware.Substring(0, 3) == "4.0") || (_Cliente.Firmware.Substring(0, 3) == "5.0") || (_Cliente.Firmware.Substring(0, 3) == "5.1") || (_Cliente.Firmware.Substring(0, 3) == "6.0"))
            {
                for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
                {
                    // Only the activation call field is zeroed here. numtel_off, ev_data and the
                    // event codes keep their values.
                    _ram.evento4[i].numtel_on.num = 0;
                    toolStripProgressBar1.Value++;
                }
            }
            else
            {
                for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
                {
                    // The masked value lies between 0 and 0xFC00, so Convert.ToUInt16 cannot
                    // overflow here. Applying the mask again changes nothing, so repeated runs are
                    // harmless.
                    _ram.eventi[i].numtelOn_classCode = Convert.ToUInt16(_ram.eventi[i].numtelOn_classCode & 0xFC00);        //numtelOn_classCode
                    // Clears only the low 10 bits and keeps the top 6 bits, which share this
                    // 16-bit word with the phone bits. For example, 0xA5FF & 0xFC00 = 0xA400.
                    // Convert.ToUInt16 is needed because the & of two ushort values yields an int.
                    toolStripProgressBar1.Value++;
                }
            }
            // The bar is hidden here after both branches, which leaves the same state as the other
            // clearing methods.
            toolStripProgressBar1.Visible = false;
        }
        /// <summary>
        /// Counterpart of EliminaTelefonateON for the restore calls. In the older table they share
        /// a word with the loggable bits.
        /// </summary>
        private void EliminaTelefonateOFF()
        {
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Minimum = 0;
            toolStripProgressBar1.Maximum = general.MAX_NUM_EVENTI;
            toolStripProgressBar1.Value = 0;
            // Same four-prefix test as EliminaTelefonateON. Any other prefix, including unknown
            // newer ones, is handled in the eventi branch.
            if ((_Cliente.Firmware.Substring(0, 3) == "4.0") || (_Cliente.Firmware.Substring(0, 3) == "5.0") || (_Cliente.Firmware.Substring(0, 3) == "5.1") || (_Cliente.Firmware.Substring(0, 3) == "6.0"))
            {
                for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
                {
                    // The whole field can be zeroed here because in evento4 the phone field stands
                    // on its own.
                    _ram.evento4[i].numtel_off.num = 0;
                    toolStripProgressBar1.Value++;
                }
            }
            else
            {
                // The eventi loop leaves numtelOn_classCode untouched, so clearing restore calls
                // never affects activation calls or their class bits.
                for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
                {
                    // Same mask as for numtelOn_classCode: the low 10 phone bits are cleared and
                    // the top 6 bits of numtelOff_loggable survive. For example, 0x0C3F & 0xFC00 =
                    // 0x0C00.
                    _ram.eventi[i].numtelOff_loggable = Convert.ToUInt16(_ram.eventi[i].numtelOff_loggable & 0xFC00);
                    toolStripProgressBar1.Value++;
                }
            }
            // The bar is hidden after both branches, so the visible state matches that of the
            // other table methods.
            toolStripProgressBar1.Visible = false;
        }
    }
}
