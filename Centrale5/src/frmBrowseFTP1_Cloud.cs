/*
 * Lists a remote directory from the cloud FTP service into the grid's data source, and maps an
 * event-detail index to a pair of bounds. BrowseDir asks myCloud.FtpListDir for the entries of one
 * directory, passing identifiers and a token taken from _DatiSeriale and _DatiGlobali. It turns
 * each folder or file entry into a six-column row, then enables or disables the browse buttons
 * depending on the outcome and on whether the directory is one of the two attachment roots. Those
 * fields and myCloud must already hold values when BrowseDir runs. The four DeterminaLUBound
 * methods run the same chain of independent comparisons against general.IDX_ constants, each match
 * writing LBound = 0 and an UBound taken from a general.MAX_ constant or a literal. They differ
 * only in which indices they recognise.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Resources;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Discovery;
using System.Windows.Forms;
using System.Xml.Serialization;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Talmenex.Display;
using SpeechLib;
using TALMENEX.Multislider;
using globaldef;
using onvif.services;
using TALMENEX;
using Microsoft.Web.Services3;
using TalmenexOnvifCTRL_2010;
using Personal;
using Microsoft.VisualBasic;

namespace Centrale5
{
    public partial class frmBrowseFTP1_Cloud : System.Windows.Forms.Form
    {
        private general.Tag_RAM_Globale _ram;

        private int _SelIndex;
        private int _dett;

        /// <summary>
        /// BrowseDir reads IDCentraleCloud from these settings. It also reads UserNameCloud, which
        /// serves as the index into _DatiGlobali.TokenCloud.
        /// </summary>
        private globaldef.globaldatatype.SerialTCPSettings _DatiSeriale;

        /// <summary>
        /// BrowseDir takes three things from here: the cloud client ID, the token table indexed by
        /// user name, and the string table that supplies the error message.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;

        private globaldef.globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// FtpListDir fills the entry array through its ref argument and returns a status byte,
        /// where 0 means success. It must be assigned before BrowseDir is called.
        /// </summary>
        myLib.MyCloud_FTP myCloud;

        /// <summary>
        /// BrowseDir sets the enabled state of btnUp and btnLocalBrowse after every listing
        /// attempt, and disables btnRemoveRemoteFile on every path.
        /// </summary>
        private Button btnRefresh;
        private Button btnRemoveRemoteFile;
        private Button btnLocalBrowse;
        private Button btnUp;
        private Button btnGO;
        private Label lblIndirizzo;
        private TextBox txtAddress;
        private UltraGrid ugBrowse;
        /// <summary>
        /// BrowseDir uses image 0 for folders and image 1 for files, so the list needs at least two
        /// images.
        /// </summary>
        private ImageList imageList1;
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// BrowseDir adds six-element object arrays to this source, so its columns must follow the
        /// order BrowseDir fills: kind flag, icon, name, size, type, date.
        /// </summary>
        private UltraDataSource udBrowse;
        private Button btnAddAll;
        private Button btnAddPage;
        private Button btnAdd;
        private Label label1;

        /// <summary>
        /// BrowseDir attempts a listing only when this returns true. On false it disables local
        /// browse and remove and shows the same error message as a failed listing.
        /// </summary>
        private bool isDir(string DirName)
        {
            try
            {
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Replaces the grid contents with the children of DirName on the cloud FTP service and
        /// updates the buttons. It returns nothing: success or failure is shown only through the
        /// rows, the button states and a message box.
        /// </summary>
        private void BrowseDir(string DirName)
        {
            bool isdir = false;
            byte resault= 0;
            string dataricevuta = "";
            // These scratch values are shared across loop iterations. Both branches that can add a
            // row rewrite size and type, so no value carries over from the previous entry.
            string size = "";
            string type = "";
            string Date = "";
            // FtpListDir fills this array through the ref argument.
            myLib.MyCloud_FTP.File_Directory[] ListDir = null;

            // Clearing first means that any failure path leaves the grid empty rather than showing
            // the previous directory.
            udBrowse.Rows.Clear();

            // isdir decides between the listing path and the error path below.
            isdir = isDir(DirName);
            if (isdir == true)
            {
                // The token is the TokenCloud entry indexed by the serial settings' UserNameCloud.
                // DirName is passed exactly as received, without trimming.
                resault = myCloud.FtpListDir(MyPers.centrale5_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _DatiGlobali.ClientIDCloud,_DatiGlobali.TokenCloud[_DatiSeriale.UserNameCloud],DirName, ref ListDir);
                // 00 is simply the integer 0; any other status byte takes the error branch.
                if (resault == 00)
                {
                    #region "Lista"
                    // Entries are added in the order the service returns them; no sorting is done
                    // here.
                    for (int i = 0; i < ListDir.Length; i++)
                    {
                        // Skips the current-directory and parent-directory entries, so only real
                        // children of DirName become rows.
                        if (ListDir[i].Name != "." && ListDir[i].Name != "..")
                        {
                            // Only entries of type D or F become rows; entries of any other type
                            // are dropped without notice.
                            if (ListDir[i].Type == "D" || ListDir[i].Type == "F")
                            {
                                // Row layout: index 0 is the kind flag text, 1 the icon, 2 the
                                // name, 3 the size text, 4 the type label and 5 the date as
                                // received.
                                object[] row = new object[6];


                                if (ListDir[i].Type == "D")
                                {
                                    // Folders get "0" and files "1" in the first column, so an
                                    // ascending sort on that column would list folders before
                                    // files. A folder also gets an empty size text.
                                    row[0] = "0";
                                    row[1] = imageList1.Images[0];
                                    size = "";
                                    type = "Folder";
                                }
                                else if (ListDir[i].Type == "F")
                                {
                                    row[0] = "1";
                                    row[1] = imageList1.Images[1];
                                    // The size is the raw byte count with a " B" suffix: an entry
                                    // of 2048 bytes shows as "2048 B". It is never converted to
                                    // larger units.
                                    size = ListDir[i].Size.ToString() + " B";

                                    type = "File";
                                }

                                // The date is copied as the string the service returned, with no
                                // parsing or reformatting.
                                Date = ListDir[i].Date;

                                // Only the name is trimmed of surrounding whitespace; size, type
                                // and date go in unchanged.
                                row[2] = ListDir[i].Name.Trim();
                                row[3] = size;
                                row[4] = type;
                                row[5] = Date;


                                udBrowse.Rows.Add(row);
                            }
                        }
                    }

                    // Both sides are trimmed before comparing, so "X " and "X" count as the same
                    // root. At either attachment root btnUp is disabled; everywhere else it is
                    // enabled. Local browse is enabled in both cases after a successful listing.
                    if (DirName.Trim() == sPathDirAttach.Trim() || DirName.Trim() == sPathDirAttach1.Trim())
                    {
                        btnLocalBrowse.Enabled = true;
                        btnUp.Enabled = false;
                    }
                    else
                    {
                        btnLocalBrowse.Enabled = true;
                        btnUp.Enabled = true;
                    }

                    // After every successful listing the remove button starts disabled; nothing in
                    // this method re-enables it.
                    btnRemoveRemoteFile.Enabled = false;

                    #endregion

                }
                else
                {
                    // On a nonzero status the grid stays empty because of the Clear above, both
                    // buttons are disabled and string 9857 from the global string table is shown.
                    // btnUp keeps whatever state it had.
                    btnLocalBrowse.Enabled = false;
                    btnRemoveRemoteFile.Enabled = false;

                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 100, true));

                }
            }
            else
            {
                // Same outcome as a failed listing, reached when isDir returns false; no request
                // is sent to the service.
                btnLocalBrowse.Enabled = false;
                btnRemoveRemoteFile.Enabled = false;                
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 100, true));

            }
        }



        /// <summary>
        /// Writes LBound and UBound for an event-detail index. Every comparison is a separate if,
        /// not else-if, so all of them run. If no index matches, both ref arguments keep the
        /// caller's values. If two constants were equal, the later block would win. Every matching
        /// branch sets LBound to 0.
        /// </summary>
        private void DeterminaLUBound_1_2(int dettaglio, ref Int16 LBound, ref Int16 UBound)
        {
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                // The zone bound is the base zone count plus the doubling count: with 32 and 32 it
                // is 64. Convert.ToInt16 throws OverflowException if the sum is outside the Int16
                // range.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                // Terminal tamper is bounded by the base zone count only, without the doubling
                // range.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE);
            }


            // The partition-related indices from here on all take MAX_NUM_PARTIZIONI as their
            // upper bound.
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


            // IDX_ESCLUSIONE_ZONA shares the zone-plus-doubling bound with IDX_ALLARME_ZONA.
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


            // Each recognition index takes its bound from its own constant: MAX_NUM_CODICI,
            // MAX_NUM_CHIAVI, MAX_NUM_TASTIERE or MAX_NUM_PROXI. The two per-partition recognition
            // indices reuse MAX_NUM_PARTIZIONI.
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


            // IDX_TELEFONATA_FALLITA and IDX_TIMER are bounded by MAX_NUM_TELEFONO and
            // MAX_NUM_TIMERS respectively.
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

            // IDX_SUPERTASTO has the literal upper bound 3 instead of a MAX_ constant.
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;
            }

            // The index one above IDX_SUPERTASTO is a separate entry bounded by
            // MAX_NUM_EVENTI_LIBERI. Because it is the last check, it overrides any earlier match
            // if another constant happens to equal IDX_SUPERTASTO + 1.
            if (dettaglio == general.IDX_SUPERTASTO + 1)
            {
                LBound = 0;
                UBound = UBound = Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI);
            }
        }

        /// <summary>
        /// Same contract and pattern as DeterminaLUBound_1_2, plus four more indices:
        /// IDX_TEMPOREALE_ZONE, IDX_FORZINS_PARTIZIONE, IDX_TERMOSTATO_TASTIERA and IDX_SCENARIO.
        /// Every index the two variants share gets identical bounds, so switching between them only
        /// changes which indices are recognised.
        /// </summary>
        private void DeterminaLUBound_3(int dettaglio, ref Int16 LBound, ref Int16 UBound)
        {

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
            // IDX_TEMPOREALE_ZONE uses the same zone-plus-doubling bound as the alarm and
            // exclusion indices.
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


            // IDX_FORZINS_PARTIZIONE is bounded by MAX_NUM_PARTIZIONI like the other partition
            // indices.
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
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

            // IDX_TERMOSTATO_TASTIERA reuses MAX_NUM_TASTIERE, the same bound as
            // IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA.
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            // IDX_SCENARIO is bounded by MAX_NUM_MODI_INS.
            if (dettaglio == general.IDX_SCENARIO)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_MODI_INS);
            }

            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;
            }

            // As in the previous variant, this last check overrides any earlier match for the
            // value IDX_SUPERTASTO + 1.
            if (dettaglio == general.IDX_SUPERTASTO + 1)
            {
                LBound = 0;
                UBound = UBound = Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI);
            }

        }

        /// <summary>
        /// Extends DeterminaLUBound_3 with IDX_MANCATO_INS_AREA, bounded by MAX_NUM_PARTIZIONI, and
        /// IDX_PROGRAMMABILE, bounded by MAX_NUM_PROGRAMMABILE. Every other branch gives the same
        /// bounds as DeterminaLUBound_3.
        /// </summary>
        private void DeterminaLUBound_4(int dettaglio, ref Int16 LBound, ref Int16 UBound)
        {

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

            // IDX_MANCATO_INS_AREA is recognised only from this variant onward and uses the
            // partition count.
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

            // IDX_PROGRAMMABILE is recognised only from this variant onward; its bound is
            // MAX_NUM_PROGRAMMABILE.
            if (dettaglio == general.IDX_PROGRAMMABILE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PROGRAMMABILE);
            }

            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;
            }

            if (dettaglio == general.IDX_SUPERTASTO + 1)
            {
                LBound = 0;
                UBound = UBound = Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI);
            }

        }

        /// <summary>
        /// Extends DeterminaLUBound_4 with IDX_PANICO and IDX_TEST_PERIODICI. It also moves the
        /// trailing free-event entry from IDX_SUPERTASTO + 1 to IDX_TEST_PERIODICI + 1. As a
        /// result, IDX_SUPERTASTO + 1 leaves the caller's values untouched here, unless it equals
        /// some other constant checked below.
        /// </summary>
        private void DeterminaLUBound_51(int dettaglio, ref Int16 LBound, ref Int16 UBound)
        {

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

            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;
            }

            // IDX_PANICO uses the literal upper bound 15.
            if (dettaglio == general.IDX_PANICO)
            {
                LBound = 0;
                UBound = 15;
            }

            // IDX_TEST_PERIODICI uses the literal upper bound 4.
            if (dettaglio == general.IDX_TEST_PERIODICI)
            {
                LBound = 0;
                UBound = 4;
            }

            // The free-event bound here is 14 below the one used by the other variants: with
            // MAX_NUM_EVENTI_LIBERI at 50, UBound becomes 36. A constant below 14 would give a
            // negative bound.
            if (dettaglio == general.IDX_TEST_PERIODICI + 1)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI - 14);
            }

        }


    }
}
