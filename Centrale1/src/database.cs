/*
 * Moves one installation's programming between the in-memory RAM image and three Firebird tables
 * keyed by NUMEROSERIE: one parameters row, one row per output and one row per event. Each public
 * method opens its own connection through ApriChiudiConnessione, returns without doing anything if
 * the connection cannot be opened, and closes it again in a finally block. Saving first stores the
 * client record, which can assign the serial. Then, inside one transaction, it deletes the old
 * rows through Elimina and inserts every row from the RAM. Loading reads through Leggi and
 * overwrites only the fields of rows that exist, so anything missing keeps its earlier RAM value.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using globaldef;

namespace Centrale1
{
    /// <summary>
    /// Programmazione delle centrali TalmenexGSM (modelli 0-2) nel database delle soluzioni:
    /// tabelle CEN1_PARAMETRI, CEN1_USCITE e CEN1_EVENTI (IxraVex/db/centrale1.sql), per NUMEROSERIE.
    /// </summary>
    public class database
    {
        public database()
        {
        }

        /// <summary>Carica nella RAM la programmazione della soluzione del cliente (già letto dalla riga dr di CLIENTI).</summary>
        public void LoadProgrammazione(ref globaldatatype.DatiAnagrafici Cliente, string nomedata, ref general.Tag_RAM_Globale RamGlobale, DataRow dr, globaldatatype DatiGlobali)
        {
            FbConnection miaConn = new FbConnection();
            // If the connection cannot be opened, the method returns silently and RamGlobale is
            // left exactly as the caller passed it.
            if (!myLib.general.ApriChiudiConnessione(ref miaConn, "SYSDBA", "masterkey", nomedata, true)) return;
            try
            {
                // Firmware and model come from the client record already read, not from the CEN1
                // tables.
                RamGlobale.Firmware = Cliente.Firmware;
                RamGlobale.Modello = Cliente.Modello;

                // Only the first row is used; with no row, Opzioni keeps whatever value the RAM
                // already had.
                DataTable t = Leggi(miaConn, "SELECT * FROM CEN1_PARAMETRI WHERE NUMEROSERIE = @seriale", Cliente.Seriale);
                if (t.Rows.Count > 0)
                    RamGlobale.Parametri.Opzioni = myLib.general.ConvertiToUInt16(t.Rows[0]["OPZIONI"]);

                t = Leggi(miaConn, "SELECT * FROM CEN1_USCITE WHERE NUMEROSERIE = @seriale", Cliente.Seriale);
                foreach (DataRow r in t.Rows)
                {
                    int u = myLib.general.ConvertiToInt32(r["NUMEROUSCITA"]);
                    // The Uscita array must already be allocated, as InizializzaRAMGlobale does
                    // with MAX_NUM_USCITE (5) entries. A row with NUMEROUSCITA 7 is ignored.
                    if (u < general.MAX_NUM_USCITE)
                        RamGlobale.Uscite.Uscita[u].bilanciamento = myLib.general.ConvertiToByte(r["BILANCIAMENTO"]);
                }

                t = Leggi(miaConn, "SELECT * FROM CEN1_EVENTI WHERE NUMEROSERIE = @seriale", Cliente.Seriale);
                foreach (DataRow r in t.Rows)
                {
                    int n = myLib.general.ConvertiToInt32(r["NUMEROEVENTO"]);
                    // Event numbers from 46 upward have no slot in the RAM and are skipped.
                    if (n >= general.MAX_NUM_EVENTI) continue;
                    // LOG is stored as 0 or 1 by SaveProgrammazione, and any nonzero value reads
                    // back as true.
                    RamGlobale.Eventi.Evento[n].log = myLib.general.ConvertiToInt16(r["LOG"]) != 0;
                    RamGlobale.Eventi.Evento[n].messaggi = myLib.general.ConvertiToByte(r["MESSAGGI"]);
                    // The three numeri fields are bit masks where bit j means phone j+1. For
                    // example, 5 selects phones 1 and 3.
                    RamGlobale.Eventi.Evento[n].numeriVoc = myLib.general.ConvertiToUInt16(r["NUMERIVOC"]);
                    RamGlobale.Eventi.Evento[n].numeriSms = myLib.general.ConvertiToUInt16(r["NUMERISMS"]);
                    RamGlobale.Eventi.Evento[n].numeriCid = myLib.general.ConvertiToUInt16(r["NUMERICID"]);
                    RamGlobale.Eventi.Evento[n].classcode = myLib.general.ConvertiToByte(r["CLASSCODE"]);
                    RamGlobale.Eventi.Evento[n].eventcode = myLib.general.ConvertiToUInt16(r["EVENTCODE"]);
                    RamGlobale.Eventi.Evento[n].qual = myLib.general.ConvertiToByte(r["QUAL"]);
                    RamGlobale.Eventi.Evento[n].usciteOn = myLib.general.ConvertiToByte(r["USCITEON"]);
                    RamGlobale.Eventi.Evento[n].usciteOff = myLib.general.ConvertiToByte(r["USCITEOFF"]);
                    RamGlobale.Eventi.Evento[n].opzioni = myLib.general.ConvertiToByte(r["OPZIONI"]);
                }
            }
            finally
            {
                myLib.general.ApriChiudiConnessione(ref miaConn, "SYSDBA", "masterkey", nomedata, false);
            }
        }

        /// <summary>
        /// Salva il cliente (Seriale riceve il NUMEROSERIE di una soluzione nuova) e la programmazione della RAM,
        /// al posto di quella salvata prima.
        /// </summary>
        public void SaveProgrammazione(globaldatatype.DatiAnagrafici Cliente, ref long Seriale, string nomedata, general.Tag_RAM_Globale RamGlobale, globaldatatype.SerialTCPSettings[] comset, globaldatatype DatiGlobali)
        {
            FbConnection miaConn = new FbConnection();
            if (!myLib.general.ApriChiudiConnessione(ref miaConn, "SYSDBA", "masterkey", nomedata, true)) return;
            try
            {
                // SaveCliente runs before, and outside, the transaction, so the client record
                // stays saved even if the inserts below roll back. Seriale holds the key used for
                // every row after this call.
                myLib.general.SaveCliente(Cliente, ref Seriale, nomedata, ref miaConn, comset);
                FbTransaction tr = miaConn.BeginTransaction();
                try
                {
                    // Deleting first makes the inserts replace the earlier programming instead of
                    // adding rows beside it.
                    Elimina(miaConn, tr, Seriale);

                    FbCommand cmd = new FbCommand("INSERT INTO CEN1_PARAMETRI (NUMEROSERIE, OPZIONI) VALUES (@seriale, @opzioni)", miaConn, tr);
                    cmd.Parameters.AddWithValue("@seriale", Seriale);
                    // The ushort is widened to int so values up to 65535 are passed unchanged.
                    cmd.Parameters.AddWithValue("@opzioni", (int)RamGlobale.Parametri.Opzioni);
                    cmd.ExecuteNonQuery();

                    // One command is reused for every output. Its parameters are cleared on each
                    // pass so each row binds a fresh set.
                    cmd = new FbCommand("INSERT INTO CEN1_USCITE (NUMEROSERIE, NUMEROUSCITA, BILANCIAMENTO) VALUES (@seriale, @uscita, @bilanciamento)", miaConn, tr);
                    // All five outputs are written every time, whether or not they changed.
                    for (int u = 0; u < general.MAX_NUM_USCITE; u++)
                    {
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seriale", Seriale);
                        cmd.Parameters.AddWithValue("@uscita", (short)u);
                        cmd.Parameters.AddWithValue("@bilanciamento", (short)RamGlobale.Uscite.Uscita[u].bilanciamento);
                        cmd.ExecuteNonQuery();
                    }

                    cmd = new FbCommand("INSERT INTO CEN1_EVENTI (NUMEROSERIE, NUMEROEVENTO, LOG, MESSAGGI, NUMERIVOC, NUMERISMS, NUMERICID, CLASSCODE, EVENTCODE, QUAL, USCITEON, USCITEOFF, OPZIONI) " +
                        "VALUES (@seriale, @evento, @log, @messaggi, @numerivoc, @numerisms, @numericid, @classcode, @eventcode, @qual, @usciteon, @usciteoff, @opzioni)", miaConn, tr);
                    for (int n = 0; n < general.MAX_NUM_EVENTI; n++)
                    {
                        // T_Evento is a struct, so e is a local copy used only for reading.
                        general.T_Evento e = RamGlobale.Eventi.Evento[n];
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seriale", Seriale);
                        cmd.Parameters.AddWithValue("@evento", (short)n);
                        // The bool is stored as 0 or 1, matching the nonzero test in
                        // LoadProgrammazione.
                        cmd.Parameters.AddWithValue("@log", (short)(e.log ? 1 : 0));
                        cmd.Parameters.AddWithValue("@messaggi", (short)e.messaggi);
                        cmd.Parameters.AddWithValue("@numerivoc", (int)e.numeriVoc);
                        cmd.Parameters.AddWithValue("@numerisms", (int)e.numeriSms);
                        cmd.Parameters.AddWithValue("@numericid", (int)e.numeriCid);
                        cmd.Parameters.AddWithValue("@classcode", (short)e.classcode);
                        cmd.Parameters.AddWithValue("@eventcode", (int)e.eventcode);
                        cmd.Parameters.AddWithValue("@qual", (short)e.qual);
                        cmd.Parameters.AddWithValue("@usciteon", (short)e.usciteOn);
                        cmd.Parameters.AddWithValue("@usciteoff", (short)e.usciteOff);
                        cmd.Parameters.AddWithValue("@opzioni", (short)e.opzioni);
                        cmd.ExecuteNonQuery();
                    }
                    tr.Commit();
                }
                catch
                {
                    // On any failure during delete or insert, all table changes are undone and the
                    // exception is passed on. The outer finally still closes the connection.
                    tr.Rollback();
                    throw;
                }
            }
            finally
            {
                myLib.general.ApriChiudiConnessione(ref miaConn, "SYSDBA", "masterkey", nomedata, false);
            }
        }

        /// <summary>Elimina la programmazione della soluzione Seriale.</summary>
        public void EliminaProgrammazione(long Seriale, string nomedata)
        {
            FbConnection miaConn = new FbConnection();
            if (!myLib.general.ApriChiudiConnessione(ref miaConn, "SYSDBA", "masterkey", nomedata, true)) return;
            try
            {
                // Only the three CEN1 tables are cleared; the client record itself is not touched
                // here.
                FbTransaction tr = miaConn.BeginTransaction();
                Elimina(miaConn, tr, Seriale);
                tr.Commit();
            }
            finally
            {
                myLib.general.ApriChiudiConnessione(ref miaConn, "SYSDBA", "masterkey", nomedata, false);
            }
        }

        /// <summary>
        /// Shared by SaveProgrammazione and EliminaProgrammazione. It runs inside the caller's
        /// transaction, so the deletes commit or roll back together with the caller's work.
        /// </summary>
        private static void Elimina(FbConnection conn, FbTransaction tr, long Seriale)
        {
            foreach (string tabella in new string[] { "CEN1_PARAMETRI", "CEN1_USCITE", "CEN1_EVENTI" })
            {
                // The table name comes from the fixed array above; only the serial is bound as a
                // parameter.
                FbCommand cmd = new FbCommand("DELETE FROM " + tabella + " WHERE NUMEROSERIE = @seriale", conn, tr);
                cmd.Parameters.AddWithValue("@seriale", Seriale);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs without a transaction and returns an empty table when the serial has no rows, so
        /// the loops in LoadProgrammazione then do nothing.
        /// </summary>
        private static DataTable Leggi(FbConnection conn, string sql, long Seriale)
        {
            FbCommand cmd = new FbCommand(sql, conn);
            cmd.Parameters.AddWithValue("@seriale", Seriale);
            DataTable t = new DataTable();
            new FbDataAdapter(cmd).Fill(t);
            return t;
        }
    }
}
