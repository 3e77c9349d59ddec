/*
 * Fills the form's event-choice combo boxes and turns event categories and indices into display
 * text. Riempidaseteventi rebuilds dseventi as fifteen identical tables of events and binds each
 * tagged ComboBox in six containers to one of them. The CodificaDescrizioneEventi methods map a
 * detail category and an index to a name held in _ram.Descrizioni, choosing the mapping from the
 * first three characters of _Cliente.Firmware; TrovaCategoria uses the same firmware prefix to
 * pick a block of category labels. isZona and isDouble classify a terminal from
 * _ram.Terminali[term].tipo_term.
 */
using System;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_Sirene : Form
    {
        /// <summary>
        /// Reads _ram, _DatiGlobali and _Cliente through CompilaDettaglioEventi, so those must be
        /// loaded before it runs. It can run again: the dataset is cleared first and every combo is
        /// rebound to the new tables.
        /// </summary>
        private void Riempidaseteventi()
        {
            int i = 0;
            // One array serves as the value buffer for every row. Rows.Add copies its values into
            // a new DataRow, so overwriting riga afterwards does not change rows already added.
            object[] riga = new object[2]; 
            string tmpFirmware;
            String stringa = "";

            // Reset drops every existing table. Without it, a second call would try to add
            // "tabella0" again, and DataTableCollection rejects a duplicate table name.
            dseventi.Reset();
            // This builds fifteen tables that hold the same event list. Each ComboBox binds to its
            // own table, so it gets its own binding position and its selection stays independent.
            // Combos that shared one table would move together. A combo's Tag must be a number
            // from 0 to 14, because the table it binds to below is "tabella" + Tag.
            for (byte cnt = 0; cnt < 15; cnt++)
                {
                dseventi.Tables.Add("tabella" + cnt);
                // The event number as the RAM image holds it (UInt16), so that SelectedValue finds it.
                dseventi.Tables["tabella" + cnt].Columns.Add("valore", typeof(ushort));
                dseventi.Tables["tabella" + cnt].Columns.Add("visual");
                // The leading row of each table has value 32767, which fits the ushort column. As
                // row 0, it is what a freshly bound combo shows first.
                riga[0] = 32767;
                // The text of the leading row comes from string table entry 9728 at offset 0.
                riga[1] = myLib.StringheFunct.CercaStringa(9728, _DatiGlobali.StringheGlobali, 0, true);
                dseventi.Tables["tabella" + cnt].Rows.Add(riga);
            }
                // Covers event indices 0 to MAX_NUM_EVENTI - 1 in ascending order, so rows in
                // every combo follow event index order after the leading row.
                for (i = 0; i < general.MAX_NUM_EVENTI; i++)
                {
                    tmpFirmware = "";
                    // Modello goes through Convert.ToByte, which throws OverflowException for
                    // values above 255. stringa is handed over by ref on each call.
                    tmpFirmware = general.CompilaDettaglioEventi(_ram, _DatiGlobali, Convert.ToByte(_Cliente.Modello), i, ref stringa, _Cliente.Firmware);

                    // An empty description leaves the event out of all fifteen tables, so the
                    // tables stay row-for-row identical.
                    if (tmpFirmware != "")
                    {
                        // The row value is the event index itself, stored as int and converted to
                        // ushort by the column. A combo whose SelectedValue is set to an event
                        // number therefore selects that event's row.
                        riga[0] = i;
                        riga[1] = tmpFirmware;
                        for (byte cnt = 0; cnt < 15; cnt++)
                        {
                            dseventi.Tables["tabella" + cnt].Rows.Add(riga);
                        }
                    }
                }

            // Only ComboBox children with a non-null Tag are bound. The table name is built from
            // Tag.ToString(), so Tag 3 binds to "tabella3". Two combos with the same Tag share one
            // table and one binding position, so selecting in one moves the other.
            for (byte cnt = 0; cnt < gbLedRosso.Controls.Count; cnt++)
                {
                    if (gbLedRosso.Controls[cnt] is ComboBox)
                    {
                        if (((ComboBox)gbLedRosso.Controls[cnt]).Tag != null)
                        {
                            ((ComboBox)gbLedRosso.Controls[cnt]).DataSource = dseventi.Tables["tabella" + ((ComboBox)gbLedRosso.Controls[cnt]).Tag.ToString()];
                            ((ComboBox)gbLedRosso.Controls[cnt]).DisplayMember = "visual";
                            ((ComboBox)gbLedRosso.Controls[cnt]).ValueMember = "valore"; 
                        }
                    }
                }
            // Repeats the same binding for the combos inside gbLedRossoVR. Each of the six
            // containers is scanned on its own; a combo placed outside them is not bound here.
            for (byte cnt = 0; cnt < gbLedRossoVR.Controls.Count; cnt++)
                {
                    if (gbLedRossoVR.Controls[cnt] is ComboBox)
                    {
                        if (((ComboBox)gbLedRossoVR.Controls[cnt]).Tag != null)
                        {
                            ((ComboBox)gbLedRossoVR.Controls[cnt]).DataSource = dseventi.Tables["tabella" + ((ComboBox)gbLedRossoVR.Controls[cnt]).Tag.ToString()];
                        ((ComboBox)gbLedRossoVR.Controls[cnt]).DisplayMember = "visual";
                        ((ComboBox)gbLedRossoVR.Controls[cnt]).ValueMember = "valore";
                    }
                }
            }
            // Repeats the same binding for the combos inside gbLedVerde.
            for (byte cnt = 0; cnt < gbLedVerde.Controls.Count; cnt++)
                {
                    if (gbLedVerde.Controls[cnt] is ComboBox)
                    {
                        if (((ComboBox)gbLedVerde.Controls[cnt]).Tag != null)
                        {
                            ((ComboBox)gbLedVerde.Controls[cnt]).DataSource = dseventi.Tables["tabella" + ((ComboBox)gbLedVerde.Controls[cnt]).Tag.ToString()];
                        ((ComboBox)gbLedVerde.Controls[cnt]).DisplayMember = "visual";
                        ((ComboBox)gbLedVerde.Controls[cnt]).ValueMember = "valore";
                    }
                }
            }
            // Repeats the same binding for the combos inside gbLedVerdeVR.
            for (byte cnt = 0; cnt < gbLedVerdeVR.Controls.Count; cnt++)
                {
                    if (gbLedVerdeVR.Controls[cnt] is ComboBox)
                    {
                        if (((ComboBox)gbLedVerdeVR.Controls[cnt]).Tag != null)
                        {
                            ((ComboBox)gbLedVerdeVR.Controls[cnt]).DataSource = dseventi.Tables["tabella" + ((ComboBox)gbLedVerdeVR.Controls[cnt]).Tag.ToString()];
                        ((ComboBox)gbLedVerdeVR.Controls[cnt]).DisplayMember = "visual";
                        ((ComboBox)gbLedVerdeVR.Controls[cnt]).ValueMember = "valore";
                    }
                }
            }
            // Here cbCausaspe is scanned as a container: its child controls are walked, and only
            // the ComboBox children with a Tag are bound.
            for (byte cnt = 0; cnt < cbCausaspe.Controls.Count; cnt++)
                {
                    if (cbCausaspe.Controls[cnt] is ComboBox)
                    {
                        if (((ComboBox)cbCausaspe.Controls[cnt]).Tag != null)
                        {
                            ((ComboBox)cbCausaspe.Controls[cnt]).DataSource = dseventi.Tables["tabella" + ((ComboBox)cbCausaspe.Controls[cnt]).Tag.ToString()];
                        ((ComboBox)cbCausaspe.Controls[cnt]).DisplayMember = "visual";
                        ((ComboBox)cbCausaspe.Controls[cnt]).ValueMember = "valore";
                    }
                }
            }
            // Repeats the same binding for the combos inside cbCausaspeVR, the last of the six
            // containers.
            for (byte cnt = 0; cnt < cbCausaspeVR.Controls.Count; cnt++)
                {
                    if (cbCausaspeVR.Controls[cnt] is ComboBox)
                    {
                        if (((ComboBox)cbCausaspeVR.Controls[cnt]).Tag != null)
                        {
                            ((ComboBox)cbCausaspeVR.Controls[cnt]).DataSource = dseventi.Tables["tabella" + ((ComboBox)cbCausaspeVR.Controls[cnt]).Tag.ToString()];
                        ((ComboBox)cbCausaspeVR.Controls[cnt]).DisplayMember = "visual";
                        ((ComboBox)cbCausaspeVR.Controls[cnt]).ValueMember = "valore";
                    }
                }
            }
        }

        /// <summary>
        /// This mapping serves firmware 1.0, 2.0 and 2.1. dettaglio selects which description list
        /// to read, and i indexes into it. For example, dettaglio == IDX_TIMER with i = 2 returns
        /// _ram.Descrizioni.timers[2].descrizione. Any exception, such as an index past the end of
        /// a list or a null description reaching Trim, is caught and returns "".
        /// </summary>
        private string CodificaDescrizioneEventi_1_2(int dettaglio, int i){
            try{
                // Tests run top to bottom, the first match wins, and a category with no branch
                // returns "". Zone names from logici are trimmed. Area, code, key, keypad, reader,
                // phone and timer names are returned as stored.
                if (dettaglio == general.IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return  _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return  _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return  _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return  _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RESET_PARTIZIONE) return  _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return   _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return  _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TELEFONATA_FALLITA) return  _ram.Descrizioni.telefono[i].descrizione;
                else if (dettaglio == general.IDX_TIMER) return  _ram.Descrizioni.timers[i].descrizione;
                else if (dettaglio == general.IDX_SUPERTASTO) return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100+i, true);
                else return "";
            } catch { return ""; }
        }
        
        /// <summary>
        /// This mapping extends the 1.0–2.1 one. It adds IDX_TEMPOREALE_ZONE (zone names),
        /// IDX_FORZINS_PARTIZIONE (area names), IDX_TERMOSTATO_TASTIERA (keypad names) and
        /// IDX_SCENARIO (names from modins). For IDX_SUPERTASTO it reads string table 9339 at
        /// offset 100 + i, so i = 0 reads offset 100.
        /// </summary>
        private string CodificaDescrizioneEventi_3(int dettaglio, int i)
        {
            try
            {
                if (dettaglio == general.IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_TEMPOREALE_ZONE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_FORZINS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;
                else if (dettaglio == general.IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
                else if (dettaglio == general.IDX_TERMOSTATO_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                else if (dettaglio == general.IDX_SCENARIO) return _ram.Descrizioni.modins[i].descrizione;
                else if (dettaglio == general.IDX_SUPERTASTO) return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                else return ""; 
            } 
            catch { return ""; }
        }

        /// <summary>
        /// This mapping extends the 3.0 one with IDX_MANCATO_INS_AREA (area names) and
        /// IDX_PROGRAMMABILE. For IDX_PROGRAMMABILE there is no stored name: the text is string
        /// 9705 followed by a space and the one-based number i + 1, so i = 0 gives "... 1".
        /// </summary>
        private string CodificaDescrizioneEventi_4(int dettaglio, int i)
        {
            try
            {
                if (dettaglio == general.IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_TEMPOREALE_ZONE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_FORZINS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_MANCATO_INS_AREA) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;
                else if (dettaglio == general.IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
                else if (dettaglio == general.IDX_TERMOSTATO_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                else if (dettaglio == general.IDX_SCENARIO) return _ram.Descrizioni.modins[i].descrizione;
                else if (dettaglio == general.IDX_PROGRAMMABILE) return myLib.StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                else if (dettaglio == general.IDX_SUPERTASTO) return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                else return "";
            }
            catch { return ""; }
        }


        /// <summary>
        /// Chooses the mapping from the first three characters of the firmware string. For example,
        /// "5.1.2" yields "5.1" and uses the _4 mapping. An unlisted prefix such as "7.0" falls
        /// back to the _3 mapping. A firmware string shorter than three characters makes Substring
        /// throw, and nothing here catches it.
        /// </summary>
        private string CodificaDescrizioneEventi(int dettaglio, int i)
        {
            // Firmware 4.0, 5.0, 5.1 and 6.0 all use the _4 mapping; any other prefix goes to _3
            // through the default.
            switch (_Cliente.Firmware.Substring(0,3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    return CodificaDescrizioneEventi_1_2(dettaglio, i);
                case "3.0":
                    return CodificaDescrizioneEventi_3(dettaglio, i);
                case "4.0":
                    return CodificaDescrizioneEventi_4(dettaglio, i);
                case "5.0":
                case "5.1":
                case "6.0":
                    return CodificaDescrizioneEventi_4(dettaglio, i);
                default:
                    return CodificaDescrizioneEventi_3(dettaglio, i);
            }
        }

         /// <summary>
         /// Returns the label of category cat from a string block chosen by firmware: 9150 for
         /// 1.0–2.1, 9500 for 3.0, and 9709 for 4.0, 5.0, 5.1 and 6.0, always at offset 100 + cat.
         /// Unlike CodificaDescrizioneEventi, an unlisted firmware prefix has no fallback and
         /// yields "".
         /// </summary>
         public string TrovaCategoria(int cat)
        {
            // The range is inclusive at both ends. It assumes the category constants run
            // contiguously from IDX_ALLARME_ZONA to IDX_SUPERTASTO; a cat outside that range skips
            // every lookup.
            if (cat>= general.IDX_ALLARME_ZONA && cat <= general.IDX_SUPERTASTO)
            {
                if (_Cliente.Firmware.Substring(0, 3) == "1.0" ||
                _Cliente.Firmware.Substring(0, 3) == "2.0" ||
                _Cliente.Firmware.Substring(0, 3) == "2.1")           {
                // Example: with firmware "2.1" and cat = IDX_TIMER, this reads string block 9150
                // at offset 100 + IDX_TIMER.
                return myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 100 + cat, true);
                }
                else if (_Cliente.Firmware.Substring(0, 3) =="3.0")
                {
                    return myLib.StringheFunct.CercaStringa(9500, _DatiGlobali.StringheGlobali, 100 + cat, true);
                }
                else if (_Cliente.Firmware.Substring(0, 3) =="4.0")
                {
                    return myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + cat, true);
                }
                else if (_Cliente.Firmware.Substring(0, 3) == "5.0" ||
                _Cliente.Firmware.Substring(0, 3) == "5.1" ||
                _Cliente.Firmware.Substring(0, 3) == "6.0")
                {

                return myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + cat, true);
                }            
            }
            // Reached when cat is out of range or the firmware prefix matches none of the listed
            // versions.
            return "";
        }

        /// <summary>
        /// Returns true for a zone terminal. If getFisico gives 255 the answer is false. For
        /// Modello 0 or 3, physical positions 5 to 9 are never zones, whatever their type.
        /// Otherwise tipo_term 0, 2 or 3 counts as a zone. Example: Modello 3 with fisico 7 gives
        /// false, while Modello 1 with fisico 7 and tipo_term 2 gives true.
        /// </summary>
        public Boolean isZona(int term)
        {
            byte fisico=general.getFisico(_ram,term);
            if (fisico!=255)
            {
                if ((_Cliente.Modello == 0 || _Cliente.Modello == 3) && (fisico > 4 && fisico < 10)) return false;
                else
                    if (_ram.Terminali[term].tipo_term == 0 || _ram.Terminali[term].tipo_term == 2 || _ram.Terminali[term].tipo_term == 3) return true;

                else return false;
            }
            else return false;
        }

        /// <summary>
        /// True only for tipo_term 3. isZona also accepts type 3, so a double terminal that passes
        /// isZona's physical checks is a zone as well. term is not range-checked, so an index past
        /// _ram.Terminali throws.
        /// </summary>
        public Boolean isDouble(int term)
        {
            if (_ram.Terminali[term].tipo_term == 3) return true;
            else return false;
        }
    }
}
