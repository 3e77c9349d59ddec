/*
 * Fills the first table of report DataSets from the panel data held in _Tag_Ram, with one method
 * per report: general panel settings, icons, insertion modes in two layouts, macros and the event
 * logger. Each method clears ds.Tables[0] and then adds rows positionally, so the table must
 * already have its columns in the order the Rows.Add calls pass values. Icon bitmaps become text
 * strings of 'g' and 'c' characters through verificaCella, which the icon, mode and macro methods
 * all share. Mode fields vary with _Cliente.Modello, and several values go through lookup helpers
 * such as Decodifica and CercaStringa before they reach the table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using FirebirdSql.Data.FirebirdClient;
using myLib;
using globaldef;
using CrystalDecisions.Windows.Forms;
using DbManager;


namespace Centrale7
{
    public partial class Living_Stampe : Form
    {
        /// <summary>
        /// Builds exactly one row of ten text columns from _Tag_Ram.Centrale. Bit fields become
        /// strings of '1' and '2' characters, and three time values get a looked-up suffix.
        /// </summary>
        private void RiempiDatasetCentrale5(ref DataSet ds)
        {
            string data_ora_ep = "";
            string t_ev_periodico = "";
            string opzioni = "";
            string ibus_baudrate = "";
            string ritardo_rete_OFF = "";
            string VolumeTelefono = "";
            string VolumeINTelefono = "";
            string t_superv_viaradio = "";
            string ritardo_batt_bassa = "";
            string guasti_non_pronto = "";

            // Clearing first keeps repeated calls from piling up rows, so the table always ends
            // with the single row added at the end.
            ds.Tables[0].Rows.Clear();

            // In a custom .NET format the '/' is replaced by the current culture's date separator,
            // while the dot between hours and minutes is written as is.
            data_ora_ep = _Tag_Ram.Centrale.DataOraEP.ToString("dd/MM/yyyy HH.mm");
            // The same text, CercaStringa(9340, StringheGlobali, 106, true), is appended after a
            // space here, to ritardo_rete_OFF and to ritardo_batt_bassa, so all three values carry
            // one shared suffix.
            t_ev_periodico = _Tag_Ram.Centrale.t_ev_periodico + " " + myLib.StringheFunct.CercaStringa(9340, this._DatiGlobali.StringheGlobali, 106, true);
            opzioni = "";
            // Each test appends one character: "2" when the bit is set, "1" when it is clear. The
            // position in the string identifies the option, not the bit number. Inserting,
            // removing or reordering a test shifts every later character the report reads.
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 7)) opzioni += "2"; else opzioni += "1";
            // Bits are appended in the order 7, 13, 15, 18, 20, 21, 22, 28, 23, 24, 25, 26, 27,
            // giving 13 characters. Example: with only bits 7 and 28 set, opzioni becomes
            // "2111111211111".
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 13)) opzioni += "2"; else opzioni += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 15)) opzioni += "2"; else opzioni += "1";
            ibus_baudrate = _Tag_Ram.Centrale.ibus_baudrate.ToString();
            ritardo_rete_OFF = _Tag_Ram.Centrale.ritardo_rete_OFF.ToString() + " " + myLib.StringheFunct.CercaStringa(9340, this._DatiGlobali.StringheGlobali, 106, true);
            VolumeTelefono = _Tag_Ram.Centrale.VolumeTelefono.ToString();
            // The option string resumes here after other fields are filled. Only the order of the
            // appends to opzioni matters, not their place among the other assignments.
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 18)) opzioni += "2"; else opzioni += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 20)) opzioni += "2"; else opzioni += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 21)) opzioni += "2"; else opzioni += "1";
            // CES
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 22)) opzioni += "2"; else opzioni += "1";
            // Bit 28 is appended before bits 23 to 27, so it occupies the eighth character of
            // opzioni rather than the last.
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 28)) opzioni += "2"; else opzioni += "1";
            // DOMUS COME DA EXE VECCHIO
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 23)) opzioni += "2"; else opzioni += "1";
            // DUEWAY COME DA EXE VECCHIO
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 24)) opzioni += "2"; else opzioni += "1";
            // EASY EN50131 COME DA EXE VECCHIO
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 25)) opzioni += "2"; else opzioni += "1";
            // TEMPO PRE PREALLARME COME DA EXE VECCHIO
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 26)) opzioni += "2"; else opzioni += "1";
            // META' TEMPO PRE PREALLARME COME DA EXE VECCHIO
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 27)) opzioni += "2"; else opzioni += "1";
            // These two values are plain numeric text with no suffix, unlike the three values that
            // get the looked-up text.
            VolumeINTelefono = _Tag_Ram.Centrale.VolumeINTelefono.ToString();
            t_superv_viaradio = _Tag_Ram.Centrale.t_superv_viaradio.ToString();
            ritardo_batt_bassa = _Tag_Ram.Centrale.ritardo_batt_bassa.ToString() + " " + myLib.StringheFunct.CercaStringa(9340, this._DatiGlobali.StringheGlobali, 106, true);
            // guasti_non_pronto is cast to uint and bits 0 through 11 are tested in ascending
            // order, so character i of the 12-character result reflects bit i. Example: a value of
            // 5, with bits 0 and 2 set, gives "212111111111". Bits 12 and above do not appear in
            // the string.
            guasti_non_pronto = "";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 0)) guasti_non_pronto += "2"; else guasti_non_pronto += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 1)) guasti_non_pronto += "2"; else guasti_non_pronto += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 2)) guasti_non_pronto += "2"; else guasti_non_pronto += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 3)) guasti_non_pronto += "2"; else guasti_non_pronto += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 4)) guasti_non_pronto += "2"; else guasti_non_pronto += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 5)) guasti_non_pronto += "2"; else guasti_non_pronto += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 6)) guasti_non_pronto += "2"; else guasti_non_pronto += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 7)) guasti_non_pronto += "2"; else guasti_non_pronto += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 8)) guasti_non_pronto += "2"; else guasti_non_pronto += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 9)) guasti_non_pronto += "2"; else guasti_non_pronto += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 10)) guasti_non_pronto += "2"; else guasti_non_pronto += "1";
            if (myLib.general.IsBitSet32((uint)_Tag_Ram.Centrale.guasti_non_pronto, 11)) guasti_non_pronto += "2"; else guasti_non_pronto += "1";
            
            // The ten values are matched to columns by position only, so this argument order must
            // follow the column order of ds.Tables[0].
            ds.Tables[0].Rows.Add(data_ora_ep, t_ev_periodico, opzioni, ibus_baudrate, ritardo_rete_OFF, VolumeTelefono, VolumeINTelefono, t_superv_viaradio, ritardo_batt_bassa, guasti_non_pronto);
        }

        /// <summary>
        /// Returns whether the icon pixel at (riga, colonna) is set. Pixels are read from the
        /// icon's dati bytes, one byte per column, with the bit index as the row. Rows 0 to 7 use
        /// the block that starts at dati[2]. Rows 8 and up use a second block that starts
        /// MAX_NUM_COLONNE bytes later.
        /// </summary>
        private bool verificaCella(byte riga, byte colonna, general.t_icona icona)
        {
            if (riga < 8)
            {
                // Example: riga 3, colonna 4 reads bit 3 of dati[6].
                return myLib.general.IsBitSet(icona.DatiIco.dati[colonna + 2], riga);
            }
            else
            {
                // Example: riga 10, colonna 3 reads bit 2 of dati[5 + MAX_NUM_COLONNE].
                // Convert.ToByte is needed because riga - 8 is an int. It is never negative here
                // because riga is at least 8 in this branch.
                return myLib.general.IsBitSet(icona.DatiIco.dati[colonna + 2 + general.MAX_NUM_COLONNE], Convert.ToByte(riga - 8));
            }
        }

        /// <summary>
        /// Produces one row per icon slot: the description, plus the icon rendered as a string of
        /// 'g' for set pixels and 'c' for clear ones.
        /// </summary>
        private void RiempiDatasetIcone(ref DataSet ds)
        {
            string descrizione = "";
            string corpo = "";

            ds.Tables[0].Rows.Clear();
            // Every slot up to MAX_NUM_ICONE is listed, whatever its content, so the row count
            // always equals MAX_NUM_ICONE.
            for (byte contaicone = 0; contaicone < general.MAX_NUM_ICONE; contaicone++)
            {
                descrizione = _Tag_Ram.Icona[contaicone].descrizione;
                // corpo must be reset for each icon, otherwise it would keep growing with the
                // pixels of the earlier icons.
                corpo = "";
                // Pixels are emitted row by row, with all columns of a row before the next row.
                // The string length is MAX_NUM_RIGHE * MAX_NUM_COLONNE. Example: with three
                // columns, an icon whose first row has only its first pixel set starts with "gcc".
                for (byte contaRighe = 0; contaRighe < general.MAX_NUM_RIGHE; contaRighe++)
                {
                    for (byte contaColonne = 0; contaColonne < general.MAX_NUM_COLONNE; contaColonne++)
                    {
                        if (verificaCella(contaRighe, contaColonne, _Tag_Ram.Icona[contaicone])) corpo += "g";
                        else corpo += "c";
                    }
                }
                // Two columns, description then the pixel string, in that order.
                ds.Tables[0].Rows.Add(descrizione, corpo);
            }
        }

        /// <summary>
        /// Builds one row per insertion mode, with its description, up to fifteen partition fields
        /// decoded from the mode bytes, and the pixel string of the icon the mode points to.
        /// </summary>
        private void RiempiDatasetModIns1(ref DataSet ds)
        {
            string descrizione = "";
            string ins_parz_1 = "";
            string ins_parz_2 = "";
            string parz_esclusa_1 = "";
            string parz_esclusa_2 = "";
            string parz_esclusa_3 = "";
            string abilitazione_1 = "";
            string abilitazione_2 = "";
            string abilitazione_3 = "";
            string abilitazione_4 = "";
            string abilitazione_5 = "";
            string abilitazione_6 = "";
            string abilitazione_7 = "";
            string abilitazione_8 = "";
            string abilitazione_9 = "";
            string abilitazione_10 = "";
            string corpo = "";

            ds.Tables[0].Rows.Clear();
            // The loop always runs MAX_NUM_MODI_INS times, so each mode slot yields a row.
            for (byte contaMod = 0; contaMod < general.MAX_NUM_MODI_INS; contaMod++)
            {
                descrizione = _Tag_Ram.Descrizioni.modins[contaMod].descrizione;
                // The number of decoded fields depends on the model. Models 3 and 0 decode five
                // fields, model 1 ten, and model 2 fifteen. For any other Modello no case runs, so
                // every field keeps the value from the previous mode, or the empty string for the
                // first mode.
                switch (_Cliente.Modello)
                {
                    case 3:
                        // The fields are packed two per byte. Field k, counted from 1 across all
                        // fifteen, uses nibble (k-1)%2 of modo[(k-1)/2]. Each nibble is turned
                        // into decimal text and looked up through Decodifica with the "PARTIZIONI"
                        // key.
                        ins_parz_1 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[0])));
                        ins_parz_2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[0])));
                        parz_esclusa_1 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[1])));
                        parz_esclusa_2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[1])));
                        parz_esclusa_3 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[2])));
                        // The unused fields are set to empty so their columns still exist in the
                        // row and show blank for this model.
                        abilitazione_1 = string.Empty;
                        abilitazione_2 = string.Empty;
                        abilitazione_3 = string.Empty;
                        abilitazione_4 = string.Empty;
                        abilitazione_5 = string.Empty;
                        abilitazione_6 = string.Empty;
                        abilitazione_7 = string.Empty;
                        abilitazione_8 = string.Empty;
                        abilitazione_9 = string.Empty;
                        abilitazione_10 = string.Empty;
                        break;
                    // This case is identical to model 3.
                    case 0:
                        ins_parz_1 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[0])));
                        ins_parz_2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[0])));
                        parz_esclusa_1 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[1])));
                        parz_esclusa_2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[1])));
                        parz_esclusa_3 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[2])));
                        abilitazione_1 = string.Empty;
                        abilitazione_2 = string.Empty;
                        abilitazione_3 = string.Empty;
                        abilitazione_4 = string.Empty;
                        abilitazione_5 = string.Empty;
                        abilitazione_6 = string.Empty;
                        abilitazione_7 = string.Empty;
                        abilitazione_8 = string.Empty;
                        abilitazione_9 = string.Empty;
                        abilitazione_10 = string.Empty;
                        break; 
                    // Model 1 continues the nibble sequence from nibble 1 of modo[2] through
                    // nibble 1 of modo[4], which yields abilitazione_1 to abilitazione_5.
                    case 1:
                        ins_parz_1 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[0])));
                        ins_parz_2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[0])));
                        parz_esclusa_1 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[1])));
                        parz_esclusa_2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[1])));
                        parz_esclusa_3 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[2])));
                        abilitazione_1 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[2])));
                        abilitazione_2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[3])));
                        abilitazione_3 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[3])));
                        abilitazione_4 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[4])));
                        abilitazione_5 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[4])));
                        abilitazione_6 = string.Empty;
                        abilitazione_7 = string.Empty;
                        abilitazione_8 = string.Empty;
                        abilitazione_9 = string.Empty;
                        abilitazione_10 = string.Empty;
                        break;
                    // Model 2 runs the sequence up to nibble 0 of modo[7]. Example: abilitazione_6
                    // is field 11, so it reads nibble 0 of modo[5]. Nibble 1 of modo[7] is never
                    // read.
                    case 2:
                        ins_parz_1 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[0])));
                        ins_parz_2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[0])));
                        parz_esclusa_1 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[1])));
                        parz_esclusa_2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[1])));
                        parz_esclusa_3 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[2])));
                        abilitazione_1 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[2])));
                        abilitazione_2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[3])));
                        abilitazione_3 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[3])));
                        abilitazione_4 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[4])));
                        abilitazione_5 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[4])));
                        abilitazione_6 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[5])));
                        abilitazione_7 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[5])));
                        abilitazione_8 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[6])));
                        abilitazione_9 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[6])));
                        abilitazione_10 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[7])));
                        break;
                }
                // The pixel string uses the icon whose index is stored in the mode's icona byte,
                // not the mode's own index. That byte must therefore be a valid index into
                // _Tag_Ram.Icona.
                corpo = "";
                for (byte contaRighe = 0; contaRighe < general.MAX_NUM_RIGHE; contaRighe++)
                {
                    for (byte contaColonne = 0; contaColonne < general.MAX_NUM_COLONNE; contaColonne++)
                    {
                        if (verificaCella(contaRighe, contaColonne, _Tag_Ram.Icona[_Tag_Ram.ModoIns[contaMod].icona])) corpo += "g";
                        else corpo += "c";
                    }
                }
                // Seventeen values, matched by position: description, the fifteen partition
                // fields, then the pixel string.
                ds.Tables[0].Rows.Add(descrizione, ins_parz_1, ins_parz_2, parz_esclusa_1, parz_esclusa_2, parz_esclusa_3, abilitazione_1, abilitazione_2, abilitazione_3, abilitazione_4, abilitazione_5, abilitazione_6, abilitazione_7, abilitazione_8, abilitazione_9, abilitazione_10, corpo);
            }
        }

        /// <summary>
        /// Does the same as RiempiDatasetModIns1, with the same model switch and nibble layout, and
        /// adds an eighteenth column for the mode's output.
        /// </summary>
        private void RiempiDatasetModIns2(ref DataSet ds)
        {
            string descrizione = "";
            string ins_parz_1 = "";
            string ins_parz_2 = "";
            string parz_esclusa_1 = "";
            string parz_esclusa_2 = "";
            string parz_esclusa_3 = "";
            string abilitazione_1 = "";
            string abilitazione_2 = "";
            string abilitazione_3 = "";
            string abilitazione_4 = "";
            string abilitazione_5 = "";
            string abilitazione_6 = "";
            string abilitazione_7 = "";
            string abilitazione_8 = "";
            string abilitazione_9 = "";
            string abilitazione_10 = "";
            string corpo = "";
            // uscita is recomputed for each mode, so unlike the partition fields it never carries
            // over a value from a previous mode.
            string uscita = "";

            ds.Tables[0].Rows.Clear();
            for (byte contaMod = 0; contaMod < general.MAX_NUM_MODI_INS; contaMod++)
            {
                descrizione = _Tag_Ram.Descrizioni.modins[contaMod].descrizione;
                // The field-to-nibble mapping here matches RiempiDatasetModIns1. A change to one
                // switch generally has to be made in the other to keep the two reports consistent.
                switch (_Cliente.Modello)
                {
                    case 3:
                        ins_parz_1 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[0])));
                        ins_parz_2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[0])));
                        parz_esclusa_1 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[1])));
                        parz_esclusa_2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[1])));
                        parz_esclusa_3 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[2])));
                        abilitazione_1 = string.Empty;
                        abilitazione_2 = string.Empty;
                        abilitazione_3 = string.Empty;
                        abilitazione_4 = string.Empty;
                        abilitazione_5 = string.Empty;
                        abilitazione_6 = string.Empty;
                        abilitazione_7 = string.Empty;
                        abilitazione_8 = string.Empty;
                        abilitazione_9 = string.Empty;
                        abilitazione_10 = string.Empty;
                        break;
                    case 0:
                        ins_parz_1 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[0])));
                        ins_parz_2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[0])));
                        parz_esclusa_1 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[1])));
                        parz_esclusa_2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[1])));
                        parz_esclusa_3 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[2])));
                        abilitazione_1 = string.Empty;
                        abilitazione_2 = string.Empty;
                        abilitazione_3 = string.Empty;
                        abilitazione_4 = string.Empty;
                        abilitazione_5 = string.Empty;
                        abilitazione_6 = string.Empty;
                        abilitazione_7 = string.Empty;
                        abilitazione_8 = string.Empty;
                        abilitazione_9 = string.Empty;
                        abilitazione_10 = string.Empty;
                        break;
                    case 1:
                        ins_parz_1 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[0])));
                        ins_parz_2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[0])));
                        parz_esclusa_1 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[1])));
                        parz_esclusa_2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[1])));
                        parz_esclusa_3 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[2])));
                        abilitazione_1 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[2])));
                        abilitazione_2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[3])));
                        abilitazione_3 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[3])));
                        abilitazione_4 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[4])));
                        abilitazione_5 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[4])));
                        abilitazione_6 = string.Empty;
                        abilitazione_7 = string.Empty;
                        abilitazione_8 = string.Empty;
                        abilitazione_9 = string.Empty;
                        abilitazione_10 = string.Empty;
                        break;
                    case 2:
                        ins_parz_1 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[0])));
                        ins_parz_2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[0])));
                        parz_esclusa_1 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[1])));
                        parz_esclusa_2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[1])));
                        parz_esclusa_3 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[2])));
                        abilitazione_1 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[2])));
                        abilitazione_2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[3])));
                        abilitazione_3 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[3])));
                        abilitazione_4 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[4])));
                        abilitazione_5 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[4])));
                        abilitazione_6 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[5])));
                        abilitazione_7 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[5])));
                        abilitazione_8 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[6])));
                        abilitazione_9 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[contaMod].modo[6])));
                        abilitazione_10 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[contaMod].modo[7])));
                        break;
                }
                // The icon is again chosen through the mode's icona index.
                corpo = "";
                for (byte contaRighe = 0; contaRighe < general.MAX_NUM_RIGHE; contaRighe++)
                {
                    for (byte contaColonne = 0; contaColonne < general.MAX_NUM_COLONNE; contaColonne++)
                    {
                        if (verificaCella(contaRighe, contaColonne, _Tag_Ram.Icona[_Tag_Ram.ModoIns[contaMod].icona])) corpo += "g";
                        else corpo += "c";
                    }
                }
                // The raw uscita value of the mode is turned into display text by
                // DecodificaDescrizioneUscita.
                uscita = DecodificaDescrizioneUscita(_Tag_Ram.ModoIns[contaMod].uscita);
                // The row has eighteen columns, with uscita last after the pixel string, so this
                // table's schema differs from the one RiempiDatasetModIns1 fills.
                ds.Tables[0].Rows.Add(descrizione, ins_parz_1, ins_parz_2, parz_esclusa_1, parz_esclusa_2, parz_esclusa_3, abilitazione_1, abilitazione_2, abilitazione_3, abilitazione_4, abilitazione_5, abilitazione_6, abilitazione_7, abilitazione_8, abilitazione_9, abilitazione_10, corpo, uscita);
            }
        }

        /// <summary>
        /// Lists every macro slot with its description and the pixel string of the icon it
        /// references.
        /// </summary>
        private void RiempiDatasetMacro(ref DataSet ds)
        {
            string descrizione = "";
            string corpo = "";

            ds.Tables[0].Rows.Clear();
            for (byte contaMacro = 0; contaMacro < general.MAX_NUM_MACRO; contaMacro++)
            {
                // Descriptions come from _Tag_Ram.Descrizioni.macro, while the icon index comes
                // from _Tag_Ram.Macro. Both arrays are indexed by the same contaMacro.
                descrizione = _Tag_Ram.Descrizioni.macro[contaMacro].descrizione;
                corpo = "";
                for (byte contaRighe = 0; contaRighe < general.MAX_NUM_RIGHE; contaRighe++)
                {
                    for (byte contaColonne = 0; contaColonne < general.MAX_NUM_COLONNE; contaColonne++)
                    {
                        // As with the modes, the macro's icona byte selects the icon, and it must
                        // index into _Tag_Ram.Icona.
                        if (verificaCella(contaRighe, contaColonne, _Tag_Ram.Icona[_Tag_Ram.Macro[contaMacro].icona])) corpo += "g";
                        else corpo += "c";
                    }
                }
                // Two columns, description then pixel string.
                ds.Tables[0].Rows.Add(descrizione, corpo);
            }
        }

        /// <summary>
        /// Turns the logger entries into report rows. The rows carry position, time, description,
        /// mask, agent, location and category. Entries whose type byte is 255 are left out.
        /// </summary>
        private void RiempiDatasetLogger(ref DataSet ds)
        {
            string pos = "";
            string time_stamp = "";
            string descrizione = "";
            string maschera = "";
            string agente = "";
            string locazione = "";
            string categoria = "";
            byte ev = 0;
            string ev_rec = "";

            ds.Tables[0].Rows.Clear();
            // The whole logger array is scanned. No entry stops the scan early; a 255 entry only
            // skips that one slot.
            for (int conta = 0; conta < _Tag_Ram.logger.Length; conta++)
            {
                // A type byte of 255 excludes the entry. Because the event code keeps only the low
                // 7 bits, event 127 with bit 7 set is never listed.
                if (_Tag_Ram.logger[conta].logger_type.data != 255)
                {
                    // The position is the 1-based array index, not a running count of printed
                    // rows. Skipped slots therefore leave gaps in the numbering, for example 1, 2,
                    // 5.
                    pos = (conta + 1).ToString();

                    // The converted time is formatted with DateTime.ToString() and no format, so
                    // its layout follows the current culture.
                    time_stamp = myLib.general.SecondsToDateTime(1, _Tag_Ram.logger[conta].event_time).ToString();
                    // The low 7 bits give the event code. Example: a type byte of 0x85 gives ev 5,
                    // and 0x05 also gives ev 5.
                    ev = (byte)(_Tag_Ram.logger[conta].logger_type.data & 0x7F);

                    // Bit 7 decides only the suffix. When bit 7 is clear, the text
                    // CercaStringa(9196, StringheGlobali, 0, true) is appended in brackets after a
                    // space. Example: 0x85 gets no suffix, while 0x05 gets the bracketed text.
                    if (myLib.general.IsBitSet(_Tag_Ram.logger[conta].logger_type.data, 7)) ev_rec = ""; else ev_rec = " [" + myLib.StringheFunct.CercaStringa(9196, this._DatiGlobali.StringheGlobali, 0, true) + "]";

                    // Only the description receives the suffix. The other lookups get the masked
                    // code ev, so both values of bit 7 give them the same results.
                    descrizione = LeggiDescrizione(ev, _Tag_Ram.logger[conta].agente, _Tag_Ram.logger[conta].locazione) + ev_rec;

                    // The mask text depends on both the event code and the entry's own mask field.
                    maschera = LeggiMaschera(ev, _Tag_Ram.logger[conta].mask);
                    agente = TrovaAgente(ev, _Tag_Ram.logger[conta].agente, _Tag_Ram.logger[conta].locazione);
                    locazione = TrovaLocazione(ev, _Tag_Ram.logger[conta].agente, _Tag_Ram.logger[conta].locazione);
                    // The category is derived from the event code alone.
                    categoria = TrovaCategoria(ev);

                    // Seven columns in this fixed order, which the table schema must match.
                    ds.Tables[0].Rows.Add(pos, time_stamp, descrizione, maschera, agente, locazione, categoria);
                }
            }
        }

    }
}
