/*
 * Lets the user browse a remote FTP server in a grid, and maps event-type indexes to index ranges
 * for several firmware generations. BrowseDir probes the target path with isDir, which on success
 * leaves the server's working directory there. It then lists that folder with XDir, turns each
 * tokenized listing line into a six-value grid row and sets the local-browse and remove buttons.
 * isUnixDirectory classifies each entry from its permission token. The four DeterminaLUBound
 * methods write a lower and an upper bound through ref parameters for each event type their
 * generation knows, and leave both untouched for any other type.
 */
using myLib;
using globaldef;
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win.UltraWinGrid;


using FirebirdSql.Data.FirebirdClient;

using FTPClient;


namespace Centrale7
{
    public partial class frmBrowseFTP1 : System.Windows.Forms.Form
    {
        private general.Tag_RAM_Globale _ram;
        private int _SelIndex = 0;
        private int _dett = 0;
        private globaldef.globaldatatype.SerialTCPSettings _DatiSeriale;
        /// <summary>
        /// BrowseDir reads StringheGlobali from this object to look up the text of its failure
        /// message, so it has to be assigned before any folder is browsed.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;

        private System.Windows.Forms.Button btnRefresh;
        /// <summary>
        /// BrowseDir never enables this button; it turns it off after every successful listing and
        /// after every failed probe.
        /// </summary>
        private System.Windows.Forms.Button btnRemoveRemoteFile;
        private System.Windows.Forms.Button btnLocalBrowse;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnGO;
        private System.Windows.Forms.Label lblIndirizzo;
        private System.Windows.Forms.TextBox txtAddress;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugBrowse;
        /// <summary>
        /// BrowseDir uses index 0 for folders and index 1 for files, so the list needs at least two
        /// images before the first listing, or the Images indexer throws.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// BrowseDir clears and refills this source on every browse. Each row holds six values in
        /// this order: type flag, icon, name, size text, type text and date text.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udBrowse;
        private System.Windows.Forms.Button btnAddAll;
        private System.Windows.Forms.Button btnAddPage;
        private System.Windows.Forms.Button btnAdd;

        /// <summary>
        /// Return true if a Directory exists
        /// </summary>
        /// <param name="DirName"></param>
        /// <returns></returns>
        private bool isDir(string DirName)
        {
            // A successful SetCurrentDirectory is the existence test. Any exception, whether the
            // path is missing, is not a folder or the connection has dropped, becomes false, so
            // callers cannot tell these causes apart.
            try
            {
                client.SetCurrentDirectory(DirName);
                // Returning true leaves the session's working directory at DirName. A caller that
                // only wanted to test a path has still moved the server, and later relative
                // commands such as XDir or MakeDir act on DirName from then on.
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Return true if a Directory has been correctly created
        /// </summary>
        /// <param name="DirName"></param>
        /// <returns></returns>
        private bool CreaDir(string DirName)
        {
            // Every exception from MakeDir becomes false, so a refused name, a missing parent and
            // a lost connection all look the same to the caller.
            try
            {
                // A relative DirName is resolved against the server's current working directory,
                // so an earlier isDir call decides where the new folder is created.
                client.MakeDir(DirName);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Close Connection
        /// </summary>
        private void CloseFTP()
        {
            // Any exception on close is swallowed, so the method can be called whatever state the
            // connection is in, without an error reaching the form.
            try
            {
                client.Close();
            }
            catch { }
        }

        /// <summary>
        /// Returns true if a unix's dir, filename is the full privileges string
        /// </summary>
        /// <param name="DirName"></param>
        /// <param name="Privileges"></param>
        /// <returns></returns>
        private bool isUnixDirectory(string DirName, string Privileges)
        {
            // Only the first character of the permission token decides: "d" gives a folder, "-"
            // gives a file, and any other character falls through to a live probe on the server.
            try
            {
                // An empty token makes Substring throw ArgumentOutOfRangeException and a null one
                // throws NullReferenceException; the catch turns both into false, so such entries
                // are shown as files.
                switch (Privileges.Substring(0, 1))
                {
                    case "d":
                        return true;
                    case "-":
                        return false;
                    default:
                        // This probe changes the server's current directory as a side effect.
                        return isDir(DirName); // check if we have another type of OS
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Fills the grid with the contents of DirName. The order matters: isDir must run first,
        /// because it moves the server into DirName and XDir then lists that directory.
        /// </summary>
        private void BrowseDir(string DirName)
        {
            // bExists picks the whole flow. True lists the folder the probe has just entered.
            // False disables both buttons and shows a message without sending anything more to the
            // server.
            bool bExists = isDir(DirName);

            // These three values are reused across rows. Each row overwrites all three before they
            // are copied into it, so no value carries over from the previous entry.
            string OutSize = "";
            string OutType = "";
            string OutDate = "";

            // The grid is cleared before the existence check, so a failed browse leaves it empty
            // rather than showing the previous folder.
            udBrowse.Rows.Clear();
            if (bExists) // DIR
            {
                // Each element of aData must itself be an ArrayList of the tokens from one listing
                // line. The foreach cast throws InvalidCastException on any other element type,
                // and nothing here catches it.
                ArrayList aData = client.XDir();

                // Worked example: the line "-rw-r--r-- 1 owner group 2048 Jan 5 10:30 a.txt"
                // splits into nine tokens. It yields flag "1", the file icon, name "a.txt", size
                // "2048 B", type "File" and date "Jan 5 10:30".
                foreach (ArrayList item in aData)
                {
                    // Lines with fewer than nine tokens, such as a "total" header, are skipped.
                    // Token 0 is the permission string, 4 is the size, 5 to 7 are the date and 8
                    // onward is the name.
                    if (item.Count >= 9)
                    {
                        // Only a name whose first token is exactly "." or ".." is hidden; a name
                        // that merely starts with a dot is kept.
                        if (item[8].ToString() != "." && item[8].ToString() != "..")
                        {
                            // Rows are added by position, so the order of these six slots must
                            // match the column order defined on udBrowse. Inserting a column there
                            // means shifting every index below.
                            object[] Row = new object[6];

                            // Folders get flag "0" and image 0, files get flag "1" and image 1.
                            // Folders show no size.
                            if (isUnixDirectory(DirName, item[0].ToString()))
                            {
                                // The flag is stored as a string, so any code that reads it back
                                // must compare it with "0" and "1" as text, not as numbers.
                                Row[0] = "0";
                                Row[1] = imageList1.Images[0];
                                OutSize = "";
                                OutType = "Folder";
                            }
                            else
                            {
                                Row[0] = "1";
                                Row[1] = imageList1.Images[1];

                                // The size token is shown as received, followed by " B", with no
                                // parsing or unit scaling.
                                OutSize = item[4].ToString() + " B";
                                OutType = "File";
                            }

                            // The date is the three listing tokens rejoined, so its format follows
                            // the server's listing and is not converted to a date value.
                            OutDate = item[5].ToString() + " " + item[6].ToString() + " " + item[7].ToString();

                            // Starting from an empty string rather than null lets the loop call
                            // ToString on Row[2] from the first token onward.
                            Row[2] = "";
                            // Names containing spaces arrive split into several tokens and are
                            // joined back with single spaces. For example, "my", "file.txt"
                            // becomes "my file.txt". Runs of several spaces collapse to one.
                            for (int i = 8; i < item.Count; i++)
                                Row[2] = Row[2].ToString() + " " + item[i].ToString();
                            // Trim removes the single space that the loop places before the first
                            // name token.
                            Row[2] = Row[2].ToString().Trim();

                            Row[3] = OutSize;
                            Row[4] = OutType;
                            Row[5] = OutDate;
                            // Rows keep the order in which the server sent the listing; nothing
                            // here sorts them.
                            udBrowse.Rows.Add(Row);

                        }
                    }
                }
                // Both paths are trimmed and compared case-sensitively. Only the two attachment
                // folders enable local browsing.
                if ((DirName.Trim() == sPathDirAttach.Trim()) ||
                    (DirName.Trim() == sPathDirAttach1.Trim()))
                    btnLocalBrowse.Enabled = true;
                else
                    btnLocalBrowse.Enabled = false;
                // The remove button starts disabled after every listing, whatever was selected
                // before.
                btnRemoveRemoteFile.Enabled = false;
            }
            else
            {
                // Both buttons are switched off before the message box opens, so neither stays
                // enabled from the previously listed folder while the modal message is shown.
                btnLocalBrowse.Enabled = false;
                btnRemoveRemoteFile.Enabled = false;
                // The message text comes from the global string table, so it shows in the
                // configured language.
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9434, _DatiGlobali.StringheGlobali,
                                                    108, true));

            }

        }

        /// <summary>
        /// Sets the index range of an event type for the first and second firmware generations.
        /// Each test is independent, not an else chain. When dettaglio matches none, LBound and
        /// UBound keep the values the caller passed in by ref. Convert.ToInt16 throws
        /// OverflowException if a sum exceeds 32767.
        /// </summary>
        private void DeterminaLUBound_1_2(int dettaglio, ref short LBound, ref short UBound)
        {
            // Zone alarms cover real zones plus doubled zones. Tamper uses only MAX_NUM_ZONE.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                // LBound is 0 in every branch, so any matched type starts at 0. For example, if
                // MAX_NUM_ZONE and MAX_NUM_ZONE_DOUBLING were both 32, UBound would be 64. If two
                // tested constants shared a value, every matching test would run and the last one
                // would set UBound.
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                // Terminal tamper leaves out the doubling count. With the same example figures of
                // 32 and 32, its UBound would be 32, half the zone-alarm bound.
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                // Every partition-scoped type in this method, from arming alarms through chime and
                // code or key recognition on a partition, takes MAX_NUM_PARTIZIONI as its bound.
                // Changing that constant moves all of them together.
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                // Recognition types are each bounded by their own count: user codes by
                // MAX_NUM_CODICI, valid keys by MAX_NUM_CHIAVI, keypads by MAX_NUM_TASTIERE and
                // readers by MAX_NUM_PROXI.
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_CODICI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PROXI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                // Failed calls take their bound from MAX_NUM_TELEFONO, and the timer case below
                // from MAX_NUM_TIMERS.
                UBound = Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }
            if (dettaglio == general.IDX_TIMER)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TIMERS);
            }
            // The range is fixed at 3 rather than taken from a constant; the note ties it to four
            // keys.
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;//max per casa 4 tasti
            }
            // The slot right after the super-key type holds the free events in this generation.
            if (dettaglio == general.IDX_SUPERTASTO + 1)
            {
                // This case matches only because the free-event type is numbered one above
                // IDX_SUPERTASTO. If the constants were renumbered so that another type took that
                // value, it would get the free-event range instead.
                LBound = 0;
                UBound = UBound = Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI);
            }
        }

        /// <summary>
        /// Index ranges for the third generation. It adds real-time zones, forced arming, keypad
        /// thermostat and scenario to the set in DeterminaLUBound_1_2. Unmatched types leave the
        /// ref values unchanged.
        /// </summary>
        private void DeterminaLUBound_3(int dettaglio, ref short LBound, ref short UBound)
        {
            // No table is shared between the generation methods. Any change to the bound of a
            // common type, or any new type, has to be made in each method whose generation
            // supports it.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            // Real-time zones span the same count as zone alarms: zones plus doubled zones.
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
            {
                // Forced arming is bounded by MAX_NUM_PARTIZIONI, like the other partition-scoped
                // types.
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_CODICI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PROXI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }
            if (dettaglio == general.IDX_TIMER)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TIMERS);
            }
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                // The keypad thermostat shares MAX_NUM_TASTIERE with code recognition on keypads,
                // so both ranges change together when the keypad count changes.
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            // Scenarios are bounded by the arming-mode count, not by partitions.
            if (dettaglio == general.IDX_SCENARIO)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_MODI_INS);
            }
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                // The super-key bound is the same literal 3 in every generation, so changing it
                // means editing each method.
                UBound = 3;//max per casa 4 tasti
            }
            // Free events still follow the super key in this generation.
            if (dettaglio == general.IDX_SUPERTASTO + 1)
            {
                // As in DeterminaLUBound_1_2, this match depends on free events being numbered one
                // above IDX_SUPERTASTO.
                LBound = 0;
                UBound = UBound = Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI);
            }
        }

        /// <summary>
        /// Index ranges for the fourth generation. It adds missed area arming and the programmable
        /// type to the third-generation set. Unmatched types leave the ref values unchanged.
        /// </summary>
        private void DeterminaLUBound_4(int dettaglio, ref short LBound, ref short UBound)
        {
            // Apart from IDX_MANCATO_INS_AREA and IDX_PROGRAMMABILE, every test and bound here is
            // the same as in DeterminaLUBound_3, in the same order.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_MANCATO_INS_AREA)
            {
                // Missed area arming is sized by MAX_NUM_PARTIZIONI, the same count used for the
                // other partition-scoped types.
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_CODICI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PROXI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }
            if (dettaglio == general.IDX_TIMER)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TIMERS);
            }
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_SCENARIO)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_MODI_INS);
            }
            if (dettaglio == general.IDX_PROGRAMMABILE)
            {
                LBound = 0;
                // IDX_PROGRAMMABILE is the only type here whose bound comes from
                // MAX_NUM_PROGRAMMABILE.
                UBound = Convert.ToInt16(general.MAX_NUM_PROGRAMMABILE);
            }
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;//max per casa 4 tasti
            }
            // Free events follow the super key here as well.
            if (dettaglio == general.IDX_SUPERTASTO + 1)
            {
                LBound = 0;
                // The free-event bound is the full MAX_NUM_EVENTI_LIBERI here, with no reduction.
                UBound = Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI);
            }
        }

        /// <summary>
        /// Index ranges for generation 51. It adds panic and periodic tests after the super key, so
        /// free events move to follow periodic tests instead. Unmatched types leave the ref values
        /// unchanged.
        /// </summary>
        private void DeterminaLUBound_51(int dettaglio, ref short LBound, ref short UBound)
        {
            // Every test up to and including IDX_SUPERTASTO matches DeterminaLUBound_4 in value
            // and order; the differences start only after the super key.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_MANCATO_INS_AREA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_CODICI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PROXI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }
            if (dettaglio == general.IDX_TIMER)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TIMERS);
            }
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_SCENARIO)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_MODI_INS);
            }
            if (dettaglio == general.IDX_PROGRAMMABILE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PROGRAMMABILE);
            }
            // Unlike the earlier generations, no IDX_SUPERTASTO + 1 test follows. In this
            // generation the free-event range is reached only through IDX_TEST_PERIODICI + 1.
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;//max per casa 4 tasti
            }
            // Panic and periodic-test ranges are literal values, not derived from the shared
            // constants.
            if (dettaglio == general.IDX_PANICO)
            {
                LBound = 0;
                UBound = 15;
            }
            // The periodic-test bound of 4 is fixed here, and the free-event case below relies on
            // its type being numbered one above IDX_TEST_PERIODICI.
            if (dettaglio == general.IDX_TEST_PERIODICI)
            {
                LBound = 0;
                UBound = 4;
            }
            // The free-event range is reduced by 14 in this generation. For example, if
            // MAX_NUM_EVENTI_LIBERI were 64, UBound would be 50. The constant must be at least 14,
            // or the bound goes negative.
            if (dettaglio == general.IDX_TEST_PERIODICI + 1)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI - 14);
            }
        }
    }
}
