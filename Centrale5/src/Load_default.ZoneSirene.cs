/*
 * Moves alarm-panel configuration between a Firebird database and an in-memory
 * general.Tag_RAM_Globale, with rows keyed by a serial number in the NUMEROSERIE column of each
 * LIVING_ table. The Load methods fill a DataSet with one serial's rows and copy each column into
 * the matching array slot of _ram, which they receive by ref. The Save methods delete the rows of
 * seriale1 (unless it is -1) and insert a fresh full set under seriale2 built from _ram, all in
 * one transaction on a connection the caller must already have opened. Where a Load and a Save
 * cover the same table, their column-to-field mappings must stay identical, or a round trip loses
 * data. Every method catches all exceptions, shows the message in a message box and returns
 * without signalling the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using System.Data.Common;
using myLib;

namespace Centrale5
{
    public partial class Load_default
    {
        /// <summary>
        /// Replaces the stored terminal rows. It deletes every row for seriale1, then inserts
        /// MAX_NUM_TERMINALI_LOGICI * 2 rows for seriale2 built from _ram.Terminali, all in one
        /// transaction, so a failure leaves the table as it was. With seriale1 == seriale2 it
        /// rewrites one serial in place; with different values the rows end up under seriale2 and
        /// those of seriale1 are removed. _ram is only read here, which is why it is not passed by
        /// ref.
        /// </summary>
        public void SaveTerminali(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand miocmd = null;
            DataSet miods = new DataSet();
            FbDataAdapter mioda = null;
            FbCommandBuilder micb = null;
            FbTransaction mytrans = null;
            try
            {
                // BeginTransaction needs an open connection. The DELETE and the SELECT are both
                // tied to this transaction: Commit at the end makes the delete and the inserts
                // visible together, and the catch undoes the delete if anything later fails.
                mytrans = miaConn.BeginTransaction();

                // -1 means nothing is deleted. Any other value clears that serial's rows first,
                // even one equal to seriale2. Example: seriale1 = seriale2 = 5 deletes serial 5's
                // rows, so the SELECT below returns none and the table ends with exactly the
                // freshly built set.
                if (seriale1 != -1)
                {
                    miocmd = new FbCommand("DELETE FROM LIVING_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn, mytrans);
                    miocmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    miocmd.ExecuteNonQuery();
                }

                // Fill on this query creates the LIVING_TERMINALI table in miods with the
                // database's columns, so NewRow below has NUMEROSERIE, SOGLIA1 and the rest. The
                // query also gives the command builder the statement it derives an INSERT from.
                // Because it runs inside the transaction, it already sees the effect of the DELETE
                // above.
                miocmd = new FbCommand("SELECT * FROM LIVING_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn, mytrans);
                miocmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                mioda = new FbDataAdapter(miocmd);
                // micb is never referenced again, but creating the builder attaches it to mioda,
                // and at Update it supplies the INSERT statement for the added rows. Without it,
                // Update would throw, because the adapter has no InsertCommand for Added rows.
                micb = new FbCommandBuilder(mioda);
                mioda.Fill(miods, "LIVING_TERMINALI");
                DataRow miarecord;
                // Rows are numbered 0 upward, and NUMEROTERMINALE and PROGRESSIVO both get the
                // loop index. _ram.Terminali must therefore hold at least MAX_NUM_TERMINALI_LOGICI
                // * 2 entries, and each soglie array at least five. A shorter array throws, and
                // the catch rolls everything back.
                for (int i = 0; i < general.MAX_NUM_TERMINALI_LOGICI * 2; i++)
                {
                    miarecord = miods.Tables["LIVING_TERMINALI"].NewRow();
                    miarecord["NUMEROSERIE"] = seriale2;
                    miarecord["NUMEROTERMINALE"] = i;
                    miarecord["PROGRESSIVO"] = i;
                    miarecord["SOGLIA1"] = _ram.Terminali[i].soglie[0];
                    miarecord["SOGLIA2"] = _ram.Terminali[i].soglie[1];
                    miarecord["SOGLIA3"] = _ram.Terminali[i].soglie[2];
                    miarecord["SOGLIA4"] = _ram.Terminali[i].soglie[3];
                    miarecord["SOGLIA5"] = _ram.Terminali[i].soglie[4];
                    miarecord["BILANCIAMENTO"] = _ram.Terminali[i].bilanciamento;
                    miarecord["LIVELLI_1"] = _ram.Terminali[i].livelli_1;
                    miarecord["LIVELLI_2"] = _ram.Terminali[i].livelli_2;
                    miarecord["LIVELLI_3"] = _ram.Terminali[i].livelli_3;
                    miarecord["TEMPO_MONO"] = _ram.Terminali[i].tempo_mono;
                    miarecord["OPT_OUT"] = _ram.Terminali[i].opt_out.opzioni;
                    miarecord["TIPO_TERM"] = _ram.Terminali[i].tipo_term;
                    miarecord["PRESENTE"] = _ram.Terminali[i].presente;

                    // Rows.Add marks the row as Added, and Update sends only such rows, as
                    // INSERTs. Any rows Fill returned stay Unchanged and are left alone.
                    miods.Tables["LIVING_TERMINALI"].Rows.Add(miarecord);
                }

                // Update sends one INSERT per added row through the builder's command; nothing
                // becomes visible until Commit on the next line.
                mioda.Update(miods, "LIVING_TERMINALI");
                mytrans.Commit();
            }
            catch (Exception ex)
            {
                // mytrans is null only if BeginTransaction itself failed, for example on a closed
                // connection. Otherwise Rollback undoes the delete and any inserts already sent.
                // The exception is not rethrown, so the caller only sees the message box.
                if (mytrans != null) mytrans.Rollback();
                // Most methods use their own caption code, 0x0703 here, so the message box shows
                // which one failed.
                MessageBox.Show(ex.Message, "0x0703");
            }
        }

        /// <summary>
        /// Copies every LIVING_USCITE row of the serial into _ram.Uscite, using each row's
        /// NUMEROUSCITA as the array index, so the rows may come back in any order. Outputs with no
        /// row keep whatever _ram already held. No transaction is used, and Fill opens and closes
        /// the connection itself if it is closed.
        /// </summary>
        public void LoadUscite(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miods = new DataSet();
            FbDataAdapter mioda = null;
            try
            {
                mioda = new FbDataAdapter("SELECT * FROM LIVING_USCITE WHERE NUMEROSERIE = @seriale", miaConn);
                // Unlike the Save methods, which declare BigInt explicitly, this Add lets the
                // provider infer the parameter type from the long value.
                mioda.SelectCommand.Parameters.Add("@seriale", seriale);
                mioda.Fill(miods, "LIVING_USCITE");
                DataRow miarecord;
                for (int i = 0; i < miods.Tables["LIVING_USCITE"].Rows.Count; i++)
                {
                    miarecord = miods.Tables["LIVING_USCITE"].Rows[i];

                    // NUMEROUSCITA chooses the slot. Example: rows with NUMEROUSCITA 3 then 0
                    // write Uscite[3] then Uscite[0]. A value outside _ram.Uscite throws into the
                    // catch, leaving slots from earlier rows already changed and later rows
                    // unread.
                    int gg = myLib.general.ConvertiToInt32(miarecord["NUMEROUSCITA"]);
                    _ram.Uscite[gg].tempo_mono = myLib.general.ConvertiToByte(miarecord["TEMPO_MONO"]);
                    _ram.Uscite[gg].opt_out.opzioni = myLib.general.ConvertiToByte(miarecord["OPZIONI"]);

                }
                mioda.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "0x0704");
            }
        }

        /// <summary>
        /// Uses the same delete-then-insert scheme as SaveTerminali on LIVING_USCITE. It writes
        /// MAX_NUM_USCITE_FISSE rows for seriale2 from _ram.Uscite, with the OPZIONI column holding
        /// opt_out.opzioni, which is what LoadUscite reads back.
        /// </summary>
        public void SaveUscite(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {

            FbCommand miocmd = null;
            DataSet miods = new DataSet();
            FbDataAdapter mioda = null;
            FbCommandBuilder micb = null;
            FbTransaction mytrans = null;
            try
            {
                mytrans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    miocmd = new FbCommand("DELETE FROM LIVING_USCITE WHERE NUMEROSERIE = @seriale", miaConn, mytrans);
                    miocmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    miocmd.ExecuteNonQuery();
                }

                // Fill gives miods the LIVING_USCITE schema, and gives the builder the base query
                // for its INSERT. micb must be created before Update runs.
                miocmd = new FbCommand("SELECT * FROM LIVING_USCITE WHERE NUMEROSERIE = @seriale", miaConn, mytrans);
                miocmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                mioda = new FbDataAdapter(miocmd);
                micb = new FbCommandBuilder(mioda);
                mioda.Fill(miods, "LIVING_USCITE");
                DataRow miarecord;
                // Indices run from 0 to MAX_NUM_USCITE_FISSE - 1, and NUMEROUSCITA gets the same
                // value, which LoadUscite then uses as its index. _ram.Uscite must have at least
                // that many entries.
                for (int i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
                {
                    miarecord = miods.Tables["LIVING_USCITE"].NewRow();
                    miarecord["NUMEROSERIE"] = seriale2;
                    miarecord["NUMEROUSCITA"] = i;
                    miarecord["PROGRESSIVO"] = i;
                    miarecord["TEMPO_MONO"] = _ram.Uscite[i].tempo_mono;
                    miarecord["OPZIONI"] = _ram.Uscite[i].opt_out.opzioni;

                    miods.Tables["LIVING_USCITE"].Rows.Add(miarecord);
                }

                // The inserts are sent here but become visible only after Commit. A failure in
                // either step goes to the catch, whose Rollback also undoes the DELETE.
                mioda.Update(miods, "LIVING_USCITE");
                mytrans.Commit();
            }
            catch (Exception ex)
            {
                if (mytrans != null) mytrans.Rollback();
                MessageBox.Show(ex.Message, "0x0705");
            }

        }

        /// <summary>
        /// Copies each LIVING_ZONE row of the serial into _ram.Zone at index NUMEROZONA, the same
        /// index SaveZone writes. The zone type is stored in the column NEW_FIELD1, so that column
        /// and tipo_zona must stay paired in both methods.
        /// </summary>
        public void LoadZone(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miods = new DataSet();
            FbDataAdapter mioda = null;
            try
            {
                mioda = new FbDataAdapter("SELECT * FROM LIVING_ZONE WHERE NUMEROSERIE = @seriale", miaConn);
                mioda.SelectCommand.Parameters.Add("@seriale", seriale);
                mioda.Fill(miods, "LIVING_ZONE");
                DataRow miarecord;
                for (int i = 0; i < miods.Tables["LIVING_ZONE"].Rows.Count; i++)
                {
                    miarecord = miods.Tables["LIVING_ZONE"].Rows[i];

                    // An out-of-range NUMEROZONA throws into the catch after earlier rows have
                    // already been written into _ram.Zone, so the structure can end up partly
                    // loaded.
                    int gg = myLib.general.ConvertiToInt32(miarecord["NUMEROZONA"]);
                    // AREE is the only field read through ConvertiToUInt16, with an extra argument
                    // 0; the other fields are read as single bytes.
                    _ram.Zone[gg].Aree = myLib.general.ConvertiToUInt16(miarecord["AREE"], 0);
                    _ram.Zone[gg].opzioni = myLib.general.ConvertiToByte(miarecord["OPZIONI"]);
                    _ram.Zone[gg].cicli = myLib.general.ConvertiToByte(miarecord["CICLI"]);
                    _ram.Zone[gg].durata = myLib.general.ConvertiToByte(miarecord["DURATA"]);
                    _ram.Zone[gg].sensibilita = myLib.general.ConvertiToByte(miarecord["SENSIBILITA"]);
                    _ram.Zone[gg].impulsi = myLib.general.ConvertiToByte(miarecord["IMPULSI"]);
                    _ram.Zone[gg].tipo_zona = myLib.general.ConvertiToByte(miarecord["NEW_FIELD1"]);
                }
                mioda.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "0x0706");
            }
        }

        /// <summary>
        /// Fills the per-siren LED and off tables. Each LIVING_SIRENA_ATT_LED row is addressed by
        /// two indices: NUMSIRENA chooses the entry in _ram.sirenaled, and PROGRESSIVO chooses the
        /// slot inside that entry's led_rosso, led_verde and sirena_off arrays. One row sets the
        /// same slot in all three arrays.
        /// </summary>
        public void LoadSirenaLed(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miods = new DataSet();
            FbDataAdapter mioda = null;
            try
            {
                mioda = new FbDataAdapter("SELECT * FROM LIVING_SIRENA_ATT_LED WHERE NUMEROSERIE = @seriale", miaConn);
                mioda.SelectCommand.Parameters.Add("@seriale", seriale);
                mioda.Fill(miods, "LIVING_SIRENA_ATT_LED");
                DataRow miarecord;
                for (int i = 0; i < miods.Tables["LIVING_SIRENA_ATT_LED"].Rows.Count; i++)
                {
                    miarecord = miods.Tables["LIVING_SIRENA_ATT_LED"].Rows[i];
                    int num = myLib.general.ConvertiToInt32(miarecord["NUMSIRENA"]);
                    // Example: a row with NUMSIRENA 1 and PROGRESSIVO 2 writes
                    // sirenaled[1].led_rosso[2], led_verde[2] and sirena_off[2] from ROSSO, VERDE
                    // and OFF. Either index outside its array throws into the catch, with earlier
                    // rows already applied.
                    int prg = myLib.general.ConvertiToInt32(miarecord["PROGRESSIVO"]);

                    _ram.sirenaled[num].led_rosso[prg].evento_polarita = myLib.general.ConvertiToUInt16(miarecord["ROSSO"], 0);
                    _ram.sirenaled[num].led_verde[prg].evento_polarita = myLib.general.ConvertiToUInt16(miarecord["VERDE"], 0);
                    _ram.sirenaled[num].sirena_off[prg].evento_polarita = myLib.general.ConvertiToUInt16(miarecord["OFF"], 0);
                }
                mioda.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message , "0x0707");
            }
        }

        /// <summary>
        /// Loads siren patterns by row position, not by a stored index: the i-th row of the result
        /// goes to PatternSirene[i], which is why the query orders by PROGRESSIVO. Example: stored
        /// PROGRESSIVO values 0, 1 and 3 fill slots 0, 1 and 2. More rows than PatternSirene holds
        /// throw into the catch after the first ones are copied.
        /// </summary>
        public void LoadPatternSirene(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miods = new DataSet();
            FbDataAdapter mioda = null;
            try
            {
                mioda = new FbDataAdapter("SELECT * FROM LIVING_PATTERNSIRENA WHERE NUMEROSERIE = @seriale ORDER BY PROGRESSIVO ASC", miaConn);
                mioda.SelectCommand.Parameters.Add("@seriale", seriale);
                mioda.Fill(miods, "LIVING_PATTERNSIRENA");
                DataRow miarecord;
                for (int i = 0; i < miods.Tables["LIVING_PATTERNSIRENA"].Rows.Count; i++)
                {
                    miarecord = miods.Tables["LIVING_PATTERNSIRENA"].Rows[i];
                   
                    _ram.PatternSirene[i].att_sel_suono_sirena = myLib.general.ConvertiToByte(miarecord["ATT_SEL_SUONO_SIRENA"]);
                    _ram.PatternSirene[i].att_durata_sirena = myLib.general.ConvertiToByte(miarecord["ATT_DURATA_SIRENA"]);
                    _ram.PatternSirene[i].att_livello_sirena = myLib.general.ConvertiToByte(miarecord["ATT_LIVELLO_SIRENA"]);
                    _ram.PatternSirene[i].att_sel_lamp_flash = myLib.general.ConvertiToByte(miarecord["ATT_SEL_LAMP_FLASH"]);
                    _ram.PatternSirene[i].att_durata_flash = myLib.general.ConvertiToByte(miarecord["ATT_DURATA_FLASH"]);
                    _ram.PatternSirene[i].Opzioni1 = myLib.general.ConvertiToByte(miarecord["OPZIONI1"]);
                    _ram.PatternSirene[i].Opzioni2 = myLib.general.ConvertiToByte(miarecord["OPZIONI2"]);

                    // The same column values are written into PatternSireneBKP, so after the load
                    // both arrays hold equal values for every loaded slot.
                    _ram.PatternSireneBKP[i].att_sel_suono_sirena = myLib.general.ConvertiToByte(miarecord["ATT_SEL_SUONO_SIRENA"]);
                    _ram.PatternSireneBKP[i].att_durata_sirena = myLib.general.ConvertiToByte(miarecord["ATT_DURATA_SIRENA"]);
                    _ram.PatternSireneBKP[i].att_livello_sirena = myLib.general.ConvertiToByte(miarecord["ATT_LIVELLO_SIRENA"]);
                    _ram.PatternSireneBKP[i].att_sel_lamp_flash = myLib.general.ConvertiToByte(miarecord["ATT_SEL_LAMP_FLASH"]);
                    _ram.PatternSireneBKP[i].att_durata_flash = myLib.general.ConvertiToByte(miarecord["ATT_DURATA_FLASH"]);
                    _ram.PatternSireneBKP[i].Opzioni1 = myLib.general.ConvertiToByte(miarecord["OPZIONI1"]);
                    _ram.PatternSireneBKP[i].Opzioni2 = myLib.general.ConvertiToByte(miarecord["OPZIONI2"]);
                }
                mioda.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "0x0708");
            }
        }

        /// <summary>
        /// Copies columns B0 to B15 of each LIVING_PRGSIRENA row of the serial into
        /// PrgSirena[0..15], and again into PrgSirenaBKP. Every row writes the same 16 slots, so
        /// when the serial has several rows, the last one in ascending PROGRESSIVO order is what
        /// remains. With no rows, both arrays are left unchanged.
        /// </summary>
        public void LoadPrgSirene(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miods = new DataSet();
            FbDataAdapter mioda = null;
            try
            {
                mioda = new FbDataAdapter("SELECT * FROM LIVING_PRGSIRENA WHERE NUMEROSERIE = @seriale ORDER BY PROGRESSIVO ASC", miaConn);
                mioda.SelectCommand.Parameters.Add("@seriale", seriale);
                mioda.Fill(miods, "LIVING_PRGSIRENA");
                DataRow miarecord;
                for (int i = 0; i < miods.Tables["LIVING_PRGSIRENA"].Rows.Count; i++)
                {
                    miarecord = miods.Tables["LIVING_PRGSIRENA"].Rows[i];

                    _ram.PrgSirena[0] = myLib.general.ConvertiToByte(miarecord["B0"]);
                    _ram.PrgSirena[1] = myLib.general.ConvertiToByte(miarecord["B1"]);
                    _ram.PrgSirena[2] = myLib.general.ConvertiToByte(miarecord["B2"]);
                    _ram.PrgSirena[3] = myLib.general.ConvertiToByte(miarecord["B3"]);
                    _ram.PrgSirena[4] = myLib.general.ConvertiToByte(miarecord["B4"]);
                    _ram.PrgSirena[5] = myLib.general.ConvertiToByte(miarecord["B5"]);
                    _ram.PrgSirena[6] = myLib.general.ConvertiToByte(miarecord["B6"]);
                    _ram.PrgSirena[7] = myLib.general.ConvertiToByte(miarecord["B7"]);
                    _ram.PrgSirena[8] = myLib.general.ConvertiToByte(miarecord["B8"]);
                    _ram.PrgSirena[9] = myLib.general.ConvertiToByte(miarecord["B9"]);
                    _ram.PrgSirena[10] = myLib.general.ConvertiToByte(miarecord["B10"]);
                    _ram.PrgSirena[11] = myLib.general.ConvertiToByte(miarecord["B11"]);
                    _ram.PrgSirena[12] = myLib.general.ConvertiToByte(miarecord["B12"]);
                    _ram.PrgSirena[13] = myLib.general.ConvertiToByte(miarecord["B13"]);
                    _ram.PrgSirena[14] = myLib.general.ConvertiToByte(miarecord["B14"]);
                    _ram.PrgSirena[15] = myLib.general.ConvertiToByte(miarecord["B15"]);

                    _ram.PrgSirenaBKP[0] = myLib.general.ConvertiToByte(miarecord["B0"]);
                    _ram.PrgSirenaBKP[1] = myLib.general.ConvertiToByte(miarecord["B1"]);
                    _ram.PrgSirenaBKP[2] = myLib.general.ConvertiToByte(miarecord["B2"]);
                    _ram.PrgSirenaBKP[3] = myLib.general.ConvertiToByte(miarecord["B3"]);
                    _ram.PrgSirenaBKP[4] = myLib.general.ConvertiToByte(miarecord["B4"]);
                    _ram.PrgSirenaBKP[5] = myLib.general.ConvertiToByte(miarecord["B5"]);
                    _ram.PrgSirenaBKP[6] = myLib.general.ConvertiToByte(miarecord["B6"]);
                    _ram.PrgSirenaBKP[7] = myLib.general.ConvertiToByte(miarecord["B7"]);
                    _ram.PrgSirenaBKP[8] = myLib.general.ConvertiToByte(miarecord["B8"]);
                    _ram.PrgSirenaBKP[9] = myLib.general.ConvertiToByte(miarecord["B9"]);
                    _ram.PrgSirenaBKP[10] = myLib.general.ConvertiToByte(miarecord["B10"]);
                    _ram.PrgSirenaBKP[11] = myLib.general.ConvertiToByte(miarecord["B11"]);
                    _ram.PrgSirenaBKP[12] = myLib.general.ConvertiToByte(miarecord["B12"]);
                    _ram.PrgSirenaBKP[13] = myLib.general.ConvertiToByte(miarecord["B13"]);
                    _ram.PrgSirenaBKP[14] = myLib.general.ConvertiToByte(miarecord["B14"]);
                    _ram.PrgSirenaBKP[15] = myLib.general.ConvertiToByte(miarecord["B15"]);
                }
                mioda.Dispose();
            }
            catch (Exception ex)
            {
                // This method and LoadPrgSirene_60 show the error with an empty caption, unlike
                // the coded captions of the other methods.
                MessageBox.Show(ex.Message,"");
            }
        }

        /// <summary>
        /// Splits LIVING_PRGSIRENA by PROGRESSIVO. The PROGRESSIVO 0 row fills PrgSirena and
        /// PrgSirenaBKP as LoadPrgSirene does. The PROGRESSIVO 1 row is copied into the prgsirena
        /// bytes of every entry of PrgSirena_VR and PrgSirenaBKP_VR. A missing row leaves its
        /// targets unchanged.
        /// </summary>
        public void LoadPrgSirene_60(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miods = new DataSet();
            FbDataAdapter mioda = null;
            try
            {
                //leggo il ram volume 1 prgsirene
                mioda = new FbDataAdapter("SELECT * FROM LIVING_PRGSIRENA WHERE NUMEROSERIE = @seriale AND PROGRESSIVO = 0 ORDER BY PROGRESSIVO ASC", miaConn);
                mioda.SelectCommand.Parameters.Add("@seriale", seriale);
                mioda.Fill(miods, "LIVING_PRGSIRENA");
                DataRow miarecord;
                for (int i = 0; i < miods.Tables["LIVING_PRGSIRENA"].Rows.Count; i++)
                {
                    miarecord = miods.Tables["LIVING_PRGSIRENA"].Rows[i];

                    _ram.PrgSirena[0] = myLib.general.ConvertiToByte(miarecord["B0"]);
                    _ram.PrgSirena[1] = myLib.general.ConvertiToByte(miarecord["B1"]);
                    _ram.PrgSirena[2] = myLib.general.ConvertiToByte(miarecord["B2"]);
                    _ram.PrgSirena[3] = myLib.general.ConvertiToByte(miarecord["B3"]);
                    _ram.PrgSirena[4] = myLib.general.ConvertiToByte(miarecord["B4"]);
                    _ram.PrgSirena[5] = myLib.general.ConvertiToByte(miarecord["B5"]);
                    _ram.PrgSirena[6] = myLib.general.ConvertiToByte(miarecord["B6"]);
                    _ram.PrgSirena[7] = myLib.general.ConvertiToByte(miarecord["B7"]);
                    _ram.PrgSirena[8] = myLib.general.ConvertiToByte(miarecord["B8"]);
                    _ram.PrgSirena[9] = myLib.general.ConvertiToByte(miarecord["B9"]);
                    _ram.PrgSirena[10] = myLib.general.ConvertiToByte(miarecord["B10"]);
                    _ram.PrgSirena[11] = myLib.general.ConvertiToByte(miarecord["B11"]);
                    _ram.PrgSirena[12] = myLib.general.ConvertiToByte(miarecord["B12"]);
                    _ram.PrgSirena[13] = myLib.general.ConvertiToByte(miarecord["B13"]);
                    _ram.PrgSirena[14] = myLib.general.ConvertiToByte(miarecord["B14"]);
                    _ram.PrgSirena[15] = myLib.general.ConvertiToByte(miarecord["B15"]);

                    _ram.PrgSirenaBKP[0] = myLib.general.ConvertiToByte(miarecord["B0"]);
                    _ram.PrgSirenaBKP[1] = myLib.general.ConvertiToByte(miarecord["B1"]);
                    _ram.PrgSirenaBKP[2] = myLib.general.ConvertiToByte(miarecord["B2"]);
                    _ram.PrgSirenaBKP[3] = myLib.general.ConvertiToByte(miarecord["B3"]);
                    _ram.PrgSirenaBKP[4] = myLib.general.ConvertiToByte(miarecord["B4"]);
                    _ram.PrgSirenaBKP[5] = myLib.general.ConvertiToByte(miarecord["B5"]);
                    _ram.PrgSirenaBKP[6] = myLib.general.ConvertiToByte(miarecord["B6"]);
                    _ram.PrgSirenaBKP[7] = myLib.general.ConvertiToByte(miarecord["B7"]);
                    _ram.PrgSirenaBKP[8] = myLib.general.ConvertiToByte(miarecord["B8"]);
                    _ram.PrgSirenaBKP[9] = myLib.general.ConvertiToByte(miarecord["B9"]);
                    _ram.PrgSirenaBKP[10] = myLib.general.ConvertiToByte(miarecord["B10"]);
                    _ram.PrgSirenaBKP[11] = myLib.general.ConvertiToByte(miarecord["B11"]);
                    _ram.PrgSirenaBKP[12] = myLib.general.ConvertiToByte(miarecord["B12"]);
                    _ram.PrgSirenaBKP[13] = myLib.general.ConvertiToByte(miarecord["B13"]);
                    _ram.PrgSirenaBKP[14] = myLib.general.ConvertiToByte(miarecord["B14"]);
                    _ram.PrgSirenaBKP[15] = myLib.general.ConvertiToByte(miarecord["B15"]);
                }
                // The first adapter is disposed and dropped before a second one is built for the
                // other query. The DataSet and its LIVING_PRGSIRENA table are reused.
                mioda.Dispose();
                mioda = null;
                //leggo il ram volume 2 prgsirene_VR            
                miods.Tables["LIVING_PRGSIRENA"].Clear();
                // The Clear on the line above matters because Fill adds to an existing table.
                // Without it, the PROGRESSIVO 0 row would stay in the table and be copied into
                // PrgSirena_VR, which would then keep those bytes whenever no PROGRESSIVO 1 row
                // exists.
                mioda = new FbDataAdapter("SELECT * FROM LIVING_PRGSIRENA WHERE NUMEROSERIE = @seriale AND PROGRESSIVO = 1 ORDER BY PROGRESSIVO ASC", miaConn);
                mioda.SelectCommand.Parameters.Add("@seriale", seriale);
                mioda.Fill(miods, "LIVING_PRGSIRENA");
                for (int i = 0; i < miods.Tables["LIVING_PRGSIRENA"].Rows.Count; i++)
                {
                    miarecord = miods.Tables["LIVING_PRGSIRENA"].Rows[i];
                    // The single row is copied into every PrgSirena_VR entry, not one row per
                    // entry: with an array of length 4, all four entries receive the same B0..B15
                    // bytes. PrgSirenaBKP_VR is indexed by the same j, so it needs at least as
                    // many entries as PrgSirena_VR.
                    for (int j = 0; j < _ram.PrgSirena_VR.Length; j++)
                    {
                        _ram.PrgSirena_VR[j].prgsirena[0] = myLib.general.ConvertiToByte(miarecord["B0"]);
                        _ram.PrgSirena_VR[j].prgsirena[1] = myLib.general.ConvertiToByte(miarecord["B1"]);
                        _ram.PrgSirena_VR[j].prgsirena[2] = myLib.general.ConvertiToByte(miarecord["B2"]);
                        _ram.PrgSirena_VR[j].prgsirena[3] = myLib.general.ConvertiToByte(miarecord["B3"]);
                        _ram.PrgSirena_VR[j].prgsirena[4] = myLib.general.ConvertiToByte(miarecord["B4"]);
                        _ram.PrgSirena_VR[j].prgsirena[5] = myLib.general.ConvertiToByte(miarecord["B5"]);
                        _ram.PrgSirena_VR[j].prgsirena[6] = myLib.general.ConvertiToByte(miarecord["B6"]);
                        _ram.PrgSirena_VR[j].prgsirena[7] = myLib.general.ConvertiToByte(miarecord["B7"]);
                        _ram.PrgSirena_VR[j].prgsirena[8] = myLib.general.ConvertiToByte(miarecord["B8"]);
                        _ram.PrgSirena_VR[j].prgsirena[9] = myLib.general.ConvertiToByte(miarecord["B9"]);
                        _ram.PrgSirena_VR[j].prgsirena[10] = myLib.general.ConvertiToByte(miarecord["B10"]);
                        _ram.PrgSirena_VR[j].prgsirena[11] = myLib.general.ConvertiToByte(miarecord["B11"]);
                        _ram.PrgSirena_VR[j].prgsirena[12] = myLib.general.ConvertiToByte(miarecord["B12"]);
                        _ram.PrgSirena_VR[j].prgsirena[13] = myLib.general.ConvertiToByte(miarecord["B13"]);
                        _ram.PrgSirena_VR[j].prgsirena[14] = myLib.general.ConvertiToByte(miarecord["B14"]);
                        _ram.PrgSirena_VR[j].prgsirena[15] = myLib.general.ConvertiToByte(miarecord["B15"]);
                        
                        _ram.PrgSirenaBKP_VR[j].prgsirena[0] = myLib.general.ConvertiToByte(miarecord["B0"]);
                        _ram.PrgSirenaBKP_VR[j].prgsirena[1] = myLib.general.ConvertiToByte(miarecord["B1"]);
                        _ram.PrgSirenaBKP_VR[j].prgsirena[2] = myLib.general.ConvertiToByte(miarecord["B2"]);
                        _ram.PrgSirenaBKP_VR[j].prgsirena[3] = myLib.general.ConvertiToByte(miarecord["B3"]);
                        _ram.PrgSirenaBKP_VR[j].prgsirena[4] = myLib.general.ConvertiToByte(miarecord["B4"]);
                        _ram.PrgSirenaBKP_VR[j].prgsirena[5] = myLib.general.ConvertiToByte(miarecord["B5"]);
                        _ram.PrgSirenaBKP_VR[j].prgsirena[6] = myLib.general.ConvertiToByte(miarecord["B6"]);
                        _ram.PrgSirenaBKP_VR[j].prgsirena[7] = myLib.general.ConvertiToByte(miarecord["B7"]);
                        _ram.PrgSirenaBKP_VR[j].prgsirena[8] = myLib.general.ConvertiToByte(miarecord["B8"]);
                        _ram.PrgSirenaBKP_VR[j].prgsirena[9] = myLib.general.ConvertiToByte(miarecord["B9"]);
                        _ram.PrgSirenaBKP_VR[j].prgsirena[10] = myLib.general.ConvertiToByte(miarecord["B10"]);
                        _ram.PrgSirenaBKP_VR[j].prgsirena[11] = myLib.general.ConvertiToByte(miarecord["B11"]);
                        _ram.PrgSirenaBKP_VR[j].prgsirena[12] = myLib.general.ConvertiToByte(miarecord["B12"]);
                        _ram.PrgSirenaBKP_VR[j].prgsirena[13] = myLib.general.ConvertiToByte(miarecord["B13"]);
                        _ram.PrgSirenaBKP_VR[j].prgsirena[14] = myLib.general.ConvertiToByte(miarecord["B14"]);
                        _ram.PrgSirenaBKP_VR[j].prgsirena[15] = myLib.general.ConvertiToByte(miarecord["B15"]);
                    }
                }
                mioda.Dispose();
                mioda = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "");
            }
        }



        /// <summary>
        /// Uses the same delete-then-insert pattern on LIVING_ZONE. It writes MAX_NUM_ZONE rows for
        /// seriale2, sets NUMEROZONA to the loop index that LoadZone uses to place each row back,
        /// and stores tipo_zona in NEW_FIELD1.
        /// </summary>
        public void SaveZone(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {

            FbCommand miocmd = null;
            DataSet miods = new DataSet();
            FbDataAdapter mioda = null;
            FbCommandBuilder micb = null;
            FbTransaction mytrans = null;
            try
            {
                mytrans = miaConn.BeginTransaction();

                // With seriale1 = -1 no rows are removed; passing the same serial in both
                // arguments rewrites that serial's zones in place.
                if (seriale1 != -1)
                {
                    miocmd = new FbCommand("DELETE FROM LIVING_ZONE WHERE NUMEROSERIE = @seriale", miaConn, mytrans);
                    miocmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    miocmd.ExecuteNonQuery();
                }

                miocmd = new FbCommand("SELECT * FROM LIVING_ZONE WHERE NUMEROSERIE = @seriale", miaConn, mytrans);
                miocmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                mioda = new FbDataAdapter(miocmd);
                micb = new FbCommandBuilder(mioda);
                // Fill supplies the schema for NewRow, and the query the builder turns into the
                // INSERT used by Update.
                mioda.Fill(miods, "LIVING_ZONE");
                DataRow miarecord;
                for (int i = 0; i < general.MAX_NUM_ZONE; i++)
                {
                    miarecord = miods.Tables["LIVING_ZONE"].NewRow();
                    miarecord["NUMEROSERIE"] = seriale2;
                    miarecord["NUMEROZONA"] = i;
                    miarecord["PROGRESSIVO"] = i;
                    miarecord["AREE"] = _ram.Zone[i].Aree;
                    miarecord["OPZIONI"] = _ram.Zone[i].opzioni;
                    miarecord["CICLI"] = _ram.Zone[i].cicli;
                    miarecord["DURATA"] = _ram.Zone[i].durata;
                    miarecord["SENSIBILITA"] = _ram.Zone[i].sensibilita;
                    miarecord["IMPULSI"] = _ram.Zone[i].impulsi;
                    miarecord["NEW_FIELD1"] = _ram.Zone[i].tipo_zona;
                    miods.Tables["LIVING_ZONE"].Rows.Add(miarecord);
                }
                // Update inserts all MAX_NUM_ZONE added rows, and the Commit below makes the
                // delete and the inserts visible together. Any earlier failure lands in the catch,
                // where Rollback discards both.
                mioda.Update(miods, "LIVING_ZONE");

                mytrans.Commit();
            }
            catch (Exception ex)
            {
                if (mytrans != null) mytrans.Rollback();
                MessageBox.Show(ex.Message, "0x0710");
            }

        }

        
    }
}
