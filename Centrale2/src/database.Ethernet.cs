/*
 * Saves and loads a panel's Ethernet card settings in a Firebird database, using four tables:
 * SP_ETHERNET holds each card's network and mail settings, SP_ETHERNET_LINE holds 50 action lines
 * per card, SP_ETHERNET_EMAIL holds 20 addresses per action line, and SP_IP holds 20 destination
 * entries per card. Every method opens its own transaction on the caller's connection, runs a
 * parameterised SELECT through an FbDataAdapter with an FbCommandBuilder, and ends with Update and
 * Commit. On any exception it rolls back and shows a message box, so no exception reaches the
 * caller. The save methods first delete the rows keyed by seriale1, unless it is -1, and then add
 * rows under seriale2, so the rows removed and the rows written can belong to different serials.
 * The load methods write into the caller's general.T_SchedaEthernet array in place.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart;
using FirebirdSql.Data.FirebirdClient;
using myLib;

namespace Centrale2
{
    public partial class database
    {
        /// <summary>
        /// Writes one SP_ETHERNET row for each card slot from 0 to 29 whose panel and card are both
        /// present, keyed by seriale2 and by PROGRESSIVO, which is the slot index. LoadEthernet
        /// later uses PROGRESSIVO as the array index. Both arrays need at least 30 entries;
        /// otherwise the loop throws, and the exception is caught, the transaction is rolled back
        /// and only a message is shown.
        /// </summary>
        public void SaveEthernet(long seriale1,long seriale2, FbConnection miaConn, general.T_SchedaEthernet[] ethernet, general.T_PanelConfiguration[] panelConfiguration)
        {
            FbCommand myCommand=null;
            // Fill gives this DataSet the column layout of the SELECT even when no rows match, and
            // that layout is what lets NewRow create rows with the right columns.
            DataSet myDataSet = new DataSet();
            FbDataAdapter myAdapter = null;
            FbCommandBuilder myBuilder = null;
            FbTransaction myTrans = null;
            try
            {
                // The delete, the select and the inserts all run in this one transaction, so they
                // commit or roll back together.
                myTrans = miaConn.BeginTransaction();
                // When seriale1 is -1, the delete is skipped and rows are only added.
                if (seriale1 != -1)
                {
                    myCommand = new FbCommand("DELETE FROM SP_ETHERNET WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    myCommand.ExecuteNonQuery();
                }
                //Attiva le transazioni di salvataggio
                myCommand = new FbCommand("SELECT * FROM SP_ETHERNET WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                // The SELECT is keyed by seriale2, the serial the new rows are written under. When
                // both serials are equal, the delete above has already removed those rows inside
                // this transaction, so the table starts empty.
                myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                myAdapter = new FbDataAdapter(myCommand);
                // The builder is not referenced again, but creating it attaches it to the adapter,
                // and that is how Update gets an INSERT command derived from the SELECT. Without
                // this line, Update has no command for added rows.
                myBuilder = new FbCommandBuilder(myAdapter);
                
                // Fill names the DataSet table SP_ETHERNET, the name that the loop and Update use
                // below.
                myAdapter.Fill(myDataSet, "SP_ETHERNET");

                //Inizio il salvataggio
                DataRow myRow;
                for (int i = 0; i < 30; i++)
                {
                    // A slot whose panel is absent is skipped even when its card data says
                    // present, so no row is added for it.
                    if (panelConfiguration[i].IsPresente)
                    {
                        // isPresente is held as a number and is turned into a bool by
                        // general.ConvertiToBoolean; LoadEthernet sets it back to 1.
                        if (general.ConvertiToBoolean(ethernet[i].isPresente))
                        {
                            myRow = myDataSet.Tables["SP_ETHERNET"].NewRow();
                            myRow["NUMEROSERIE"] = seriale2;
                            myRow["PROGRESSIVO"] = i;
                            myRow["IP_ADDRESS"] = ethernet[i].IP_Address;
                            myRow["NETMASK"] = ethernet[i].NetMask;
                            myRow["GATEWAY"] = ethernet[i].Gateway;
                            myRow["PROTOCOLLO"] = ethernet[i].Protocollo;
                            myRow["DNS"] = ethernet[i].DNS;
                            myRow["SERVER"] = ethernet[i].server;
                            myRow["PORT"] = ethernet[i].port;
                            myRow["FROM"] = ethernet[i].from;
                            // The four mail account columns and the two coded columns are written
                            // only when BR_Centrale2 is not "Cylano"; otherwise this row gets no
                            // value for them.
                            if (_mainform2.persSetting.BR_Centrale2 != "Cylano")
                            {
                                myRow["MAILSERVERNOMEUTENTE"] = ethernet[i].MailServerNomeUtente;
                                myRow["MAILSERVERPASSWORD"] = ethernet[i].MailServerPassword;
                                myRow["MAILTLSSSL"] = ethernet[i].MailTLSSSL;
                                myRow["MAILTIMEOUT"] = ethernet[i].MailTimeout;


                                // NEW_FIELD_1 packs the two TLS switches into one code: off/off
                                // gives 0, on/on gives 1 and on/off gives 2. Any other pair
                                // reaches the last branch and also gives 1. For example,
                                // MailTLSSSL "off" with MailSTARTTLS "on" is saved as 1, and
                                // LoadEthernet reads that back as both "on".
                                if (ethernet[i].MailTLSSSL == "off" & ethernet[i].MailSTARTTLS == "off")
                                {
                                    myRow["NEW_FIELD_1"] = 0;
                                }
                                else if (ethernet[i].MailTLSSSL == "on" & ethernet[i].MailSTARTTLS == "on")
                                {
                                    myRow["NEW_FIELD_1"] = 1;
                                }
                                else if (ethernet[i].MailTLSSSL == "on" & ethernet[i].MailSTARTTLS == "off")
                                {
                                    myRow["NEW_FIELD_1"] = 2;
                                }
                                else
                                {
                                    myRow["NEW_FIELD_1"] = 1;
                                }

                                // NEW_FIELD_2 codes the authentication mode as off 0, on 1, plain
                                // 2 and login 3; any other text matches no branch and leaves the
                                // column without a value. LoadEthernet turns codes 2 and 3 back
                                // into plain or login only when NEW_FIELD_1 is 0.
                                if (ethernet[i].MailChkAuth == "off")
                                {
                                    myRow["NEW_FIELD_2"] = 0;
                                }//off
                                else if (ethernet[i].MailChkAuth == "on")
                                {
                                    myRow["NEW_FIELD_2"] = 1;
                                }//on
                                else if (ethernet[i].MailChkAuth == "plain")
                                {
                                    myRow["NEW_FIELD_2"] = 2;
                                }//plain
                                else if (ethernet[i].MailChkAuth == "login")
                                {
                                    myRow["NEW_FIELD_2"] = 3;
                                }//login
                            }



                            // From here on, the columns are written for every present card,
                            // whether or not the mail branch above ran.
                            myRow["PERIOD_KA"] = ethernet[i].period_ka;
                            
                            // The eight SIA flag bytes are copied one to one from the card's
                            // SIA_IP_FLAGS, and LoadEthernet reads the same eight columns back.
                            myRow["SIA_EVENTLABEL"] = ethernet[i].SIA_IP_FLAGS.SIA_EventLabel;
                            myRow["SIA_PANELLABEL"] = ethernet[i].SIA_IP_FLAGS.SIA_PanelLabel;
                            myRow["SIA_ZONELABEL"] = ethernet[i].SIA_IP_FLAGS.SIA_ZoneLabel;
                            myRow["SIA_POINTLABEL"] = ethernet[i].SIA_IP_FLAGS.SIA_PointLabel;
                            myRow["SIA_POINTSET"] = ethernet[i].SIA_IP_FLAGS.SIA_PointSet;
                            myRow["SIA_BLOCKSET"] = ethernet[i].SIA_IP_FLAGS.SIA_BlockSet;
                            myRow["SIA_IP2RX_COMPATIBLE"] = ethernet[i].SIA_IP_FLAGS.SIA_IP2RX_compatible;
                            myRow["SIA_ZONESET"] = ethernet[i].SIA_IP_FLAGS.SIA_ZoneSet;

                            myRow["SERVERNTP"] = ethernet[i].ServerNTP;
                            // Convert.ToByte turns the bool SyncNTP into 1 or 0 for the column;
                            // LoadEthernet turns it back with general.ConvertiToBoolean.
                            myRow["SYNCNTP"] = Convert.ToByte(ethernet[i].SyncNTP);
                            myRow["TIMENTP"] = ethernet[i].TimeNTP;

                            myDataSet.Tables["SP_ETHERNET"].Rows.Add(myRow);
                        }
                    }

                }
                // Update sends an INSERT for each added row; rows filled by the SELECT are
                // unchanged and produce no statements.
                myAdapter.Update(myDataSet, "SP_ETHERNET");
                // Commit runs only after Update has succeeded, so a failure on any row also undoes
                // the delete.
                myTrans.Commit();
            }
            catch (Exception e)
            {
                // myTrans is null only if BeginTransaction itself threw, for example on a
                // connection that is not open.
                if (myTrans != null)
                    myTrans.Rollback();
                // The exception is not rethrown, so the caller cannot tell from the method whether
                // the save happened.
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Replaces the 50 action lines of the card at index centrale in SP_ETHERNET_LINE, keyed by
        /// serial, CENTRALE and LINE from 0 to 49. Unlike SaveEthernet, every line is written
        /// whatever its content. centrale is both a key value and an index into ethernet, so it
        /// must be below the array length, and that card's AzioniPrg must hold at least 50 entries.
        /// </summary>
        public void SaveEthernetLinePrg(long seriale1, long seriale2, FbConnection miaConn, byte centrale, general.T_SchedaEthernet[] ethernet)
        {
            FbCommand myCommand = null;
            DataSet myDataSet = new DataSet();
            FbDataAdapter myAdapter = null;
            FbCommandBuilder myBuilder = null;
            FbTransaction myTrans = null;
            try
            {
                myTrans = miaConn.BeginTransaction();
                // As in SaveEthernet, a seriale1 of -1 skips the delete.
                if (seriale1 != -1)
                {
                    // The delete is limited to this card's rows, so the lines of other cards with
                    // the same serial are kept.
                    myCommand = new FbCommand("DELETE FROM SP_ETHERNET_LINE WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale", miaConn, myTrans);
                    myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    myCommand.Parameters.Add("@centrale", FbDbType.BigInt).Value = centrale;
                    myCommand.ExecuteNonQuery();
                }
                //Attiva le transazioni di salvataggio
                myCommand = new FbCommand("SELECT * FROM SP_ETHERNET_LINE WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale", miaConn, myTrans);
                myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                myCommand.Parameters.Add("@centrale", FbDbType.BigInt).Value = centrale;

                myAdapter = new FbDataAdapter(myCommand);
                myBuilder = new FbCommandBuilder(myAdapter);

                // The DataSet table takes the name SP_ETHERNET_LINE, which NewRow and Update rely
                // on below.
                myAdapter.Fill(myDataSet, "SP_ETHERNET_LINE");

                //Inizio il salvataggio
                DataRow myRow;
                // All 50 lines are added whether or not ABILI marks them as enabled.
                for (int i = 0; i < 50; i++)
                {
                    myRow = myDataSet.Tables["SP_ETHERNET_LINE"].NewRow();
                    myRow["NUMEROSERIE"] = seriale2;
                    myRow["CENTRALE"] = centrale;
                    myRow["LINE"] = i;

                    myRow["FILE"] = ethernet[centrale].AzioniPrg[i].file;
                    myRow["SUBJ"] = ethernet[centrale].AzioniPrg[i].subj;
                    myRow["OBJ"] = ethernet[centrale].AzioniPrg[i].obj;
                    myRow["ABILI"] = ethernet[centrale].AzioniPrg[i].abilitato;
                    string ipstring = "";
                    // The 20 ip entries are joined as decimal text with no separator; for example,
                    // entries 1, 0, 3 followed by seventeen zeros give "10300000000000000000".
                    // LoadEthernetLinePrg reads the text back one character per entry, so an entry
                    // of 10 or more takes two or more characters and shifts the entries after it.
                    for (int k = 0; k < 20; k++)
                    {
                        ipstring += ethernet[centrale].AzioniPrg[i].ip[k].ToString();
                    }
                    myRow["IP"] = ipstring.ToString();
                    myRow["CUSEV"] = ethernet[centrale].AzioniPrg[i].CUSEV;
                    myDataSet.Tables["SP_ETHERNET_LINE"].Rows.Add(myRow);
                }
                myAdapter.Update(myDataSet, "SP_ETHERNET_LINE");
                // Commit makes the delete and all 50 inserts visible together.
                myTrans.Commit();
            }
            catch (Exception e)
            {
                if (myTrans != null)
                    myTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }


        /// <summary>
        /// Replaces the 20 email slots of one action line, chosen by centrale and line, in
        /// SP_ETHERNET_EMAIL, with one row for each N_EMAIL from 0 to 19. Each row also stores the
        /// action line's ip entry at the same index. LoadEthernetEmail reads back only the EMAIL
        /// column.
        /// </summary>
        public void SaveEthernetEmail(long seriale1, long seriale2, FbConnection miaConn, byte centrale,byte line, general.T_SchedaEthernet[] ethernet)
        {
            FbCommand myCommand = null;
            DataSet myDataSet = new DataSet();
            FbDataAdapter myAdapter = null;
            FbCommandBuilder myBuilder = null;
            FbTransaction myTrans = null;
            try
            {
                myTrans = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    // The delete is narrowed to one card and one line, so the other lines keep
                    // their rows.
                    myCommand = new FbCommand("DELETE FROM SP_ETHERNET_EMAIL WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale AND LINE = @line", miaConn, myTrans);
                    myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    myCommand.Parameters.Add("@centrale", FbDbType.BigInt).Value = centrale;
                    myCommand.Parameters.Add("@line", FbDbType.BigInt).Value = line;
                    myCommand.ExecuteNonQuery();
                }
                //Attiva le transazioni di salvataggio
                myCommand = new FbCommand("SELECT * FROM SP_ETHERNET_EMAIL WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale AND LINE = @line", miaConn, myTrans);
                myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                myCommand.Parameters.Add("@centrale", FbDbType.BigInt).Value = centrale;
                myCommand.Parameters.Add("@line", FbDbType.BigInt).Value = line;

                myAdapter = new FbDataAdapter(myCommand);
                myBuilder = new FbCommandBuilder(myAdapter);

                // The table name given to Fill is the one NewRow and Update use below.
                myAdapter.Fill(myDataSet, "SP_ETHERNET_EMAIL");

                //Inizio il salvataggio
                DataRow myRow;
                // The emails and ip arrays of the chosen AzioniPrg entry must both hold at least
                // 20 items, or the loop throws and the whole save is rolled back.
                for (int i = 0; i < 20; i++)
                {
                    myRow = myDataSet.Tables["SP_ETHERNET_EMAIL"].NewRow();
                    myRow["NUMEROSERIE"] = seriale2;
                    myRow["CENTRALE"] = centrale;
                    myRow["LINE"] = line;
                    myRow["N_EMAIL"] = i;
                    myRow["EMAIL"] = ethernet[centrale].AzioniPrg[line].emails[i];
                    // Here IP receives the single ip byte at the email's index i, whereas
                    // SaveEthernetLinePrg stores all 20 entries in one string.
                    myRow["IP"] = ethernet[centrale].AzioniPrg[line].ip[i];
                    myDataSet.Tables["SP_ETHERNET_EMAIL"].Rows.Add(myRow);
                }
                myAdapter.Update(myDataSet, "SP_ETHERNET_EMAIL");
                // Commit makes the delete and the 20 inserts visible together.
                myTrans.Commit();
            }
            catch (Exception e)
            {
                if (myTrans != null)
                    myTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Replaces the 20 destination entries of the card at index centrale in SP_IP, with one row
        /// for each NUMIP from 0 to 19. ip, protocollo, porta and SIA_IP must each hold at least 20
        /// items.
        /// </summary>
        public void SaveEthernetIP(long seriale1, long seriale2, FbConnection miaConn, byte centrale, general.T_SchedaEthernet[] ethernet)
        {
            FbCommand myCommand = null;
            DataSet myDataSet = new DataSet();
            FbDataAdapter myAdapter = null;
            FbCommandBuilder myBuilder = null;
            FbTransaction myTrans = null;
            try
            {
                myTrans = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    // Only this card's destination rows are removed; other cards of the same
                    // serial keep theirs.
                    myCommand = new FbCommand("DELETE FROM SP_IP WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale", miaConn, myTrans);
                    myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    myCommand.Parameters.Add("@centrale", FbDbType.BigInt).Value = centrale;
                    myCommand.ExecuteNonQuery();
                }
                //Attiva le transazioni di salvataggio
                myCommand = new FbCommand("SELECT * FROM SP_IP WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale", miaConn, myTrans);
                myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                myCommand.Parameters.Add("@centrale", FbDbType.BigInt).Value = centrale;

                myAdapter = new FbDataAdapter(myCommand);
                myBuilder = new FbCommandBuilder(myAdapter);

                myAdapter.Fill(myDataSet, "SP_IP");

                //Inizio il salvataggio
                DataRow myRow;
                for (int i = 0; i < 20; i++)
                {
                    myRow = myDataSet.Tables["SP_IP"].NewRow();
                    myRow["NUMEROSERIE"] = seriale2;
                    myRow["CENTRALE"] = centrale;
                    myRow["NUMIP"] = i;
                    // Index i of ip, protocollo, porta and SIA_IP is treated as one destination,
                    // so these arrays must stay aligned for an address to keep its protocol, port
                    // and SIA account.
                    myRow["IP"] = ethernet[centrale].ip[i];
                    myRow["PROTO"] = ethernet[centrale].protocollo[i];
                    myRow["PORTA"] = ethernet[centrale].porta[i];
                    myRow["ACCOUNT_CODE"] = ethernet[centrale].SIA_IP[i].AccountCode;
                    myRow["CRYPT"] = ethernet[centrale].SIA_IP[i].Crypt;
                    myRow["KEY_SIA_IP"] = ethernet[centrale].SIA_IP[i].Key;
                    myRow["SERIAL_NUMBER"] = ethernet[centrale].SIA_IP[i].SerialNumber;
                    myDataSet.Tables["SP_IP"].Rows.Add(myRow);
                }
                // Update inserts the 20 added rows, and Commit then makes them visible together
                // with the delete.
                myAdapter.Update(myDataSet, "SP_IP");
                myTrans.Commit();
            }
            catch (Exception e)
            {
                if (myTrans != null)
                    myTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Fills the caller's array from the SP_ETHERNET rows of seriale. Each row's PROGRESSIVO
        /// picks the slot and marks it present with isPresente = 1. Slots with no row keep whatever
        /// the array already held, so a caller that wants absent cards cleared has to reset the
        /// array first. A PROGRESSIVO outside the array throws, which stops the loop at that row,
        /// leaves earlier rows already copied, and shows a message.
        /// </summary>
        public void LoadEthernet(long seriale, FbConnection miaConn, ref general.T_SchedaEthernet[] ethernet)
        {
            FbCommand myCommand = null;
            DataSet myDataSet = new DataSet();
            FbDataAdapter myAdapter = null;
            FbCommandBuilder myBuilder = null;
            FbTransaction myTrans = null;
            try
            {
                // The read runs in its own transaction, which is committed after the loop.
                myTrans = miaConn.BeginTransaction();
                myCommand = new FbCommand("SELECT * FROM SP_ETHERNET WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale;

                myAdapter = new FbDataAdapter(myCommand);
                myBuilder = new FbCommandBuilder(myAdapter);

                myAdapter.Fill(myDataSet, "SP_ETHERNET");
                DataRow myRow;
                for (int i = 0; i < myDataSet.Tables["SP_ETHERNET"].Rows.Count; i++)
                {
                    myRow = myDataSet.Tables["SP_ETHERNET"].Rows[i];
                        // The slot comes from the stored PROGRESSIVO, so the order of the rows in
                        // the result does not matter.
                        int prog = general.ConvertiToInt16(myRow["PROGRESSIVO"]);
                        ethernet[prog].isPresente = 1;
                        ethernet[prog].IP_Address = general.ConvertiToString(myRow["IP_ADDRESS"]);
                        ethernet[prog].NetMask = general.ConvertiToString(myRow["NETMASK"]);
                        ethernet[prog].Gateway = general.ConvertiToString(myRow["GATEWAY"]);

                        ethernet[prog].Protocollo = general.ConvertiToByte(myRow["PROTOCOLLO"]);

                        ethernet[prog].DNS = general.ConvertiToString(myRow["DNS"]);
                        ethernet[prog].server = general.ConvertiToString(myRow["SERVER"]);
                        ethernet[prog].port = general.ConvertiToInt16(myRow["PORT"]);
                        ethernet[prog].from = general.ConvertiToString(myRow["FROM"]);

                        if (myRow["MAILSERVERNOMEUTENTE"] != null)
                            ethernet[prog].MailServerNomeUtente = general.ConvertiToString(myRow["MAILSERVERNOMEUTENTE"]);
                        else
                            ethernet[prog].MailServerNomeUtente = "";

                        if (myRow["MAILSERVERPASSWORD"] != null)
                            ethernet[prog].MailServerPassword = general.ConvertiToString(myRow["MAILSERVERPASSWORD"]);
                        else
                            ethernet[prog].MailServerPassword = "";

                        // MAILTLSSSL is read first, but the NEW_FIELD_1 block below overwrites it
                        // whenever that code is 0, 1 or 2; the stored text survives only for other
                        // codes.
                        if (myRow["MAILTLSSSL"] != null)
                            ethernet[prog].MailTLSSSL = general.ConvertiToString(myRow["MAILTLSSSL"]);
                        else
                            ethernet[prog].MailTLSSSL = "off";

                        if (myRow["MAILTIMEOUT"] != null)
                            ethernet[prog].MailTimeout = general.ConvertiToInt16(myRow["MAILTIMEOUT"]);
                        else
                            ethernet[prog].MailTimeout = 0;

                        // NEW_FIELD_1 is compared as text, so a stored 1 matches "1". Codes 0, 1
                        // and 2 set both switches back to the pairs SaveEthernet encoded; any
                        // other code leaves MailSTARTTLS as the array already had it.
                        if (myRow["NEW_FIELD_1"] != null)
                        {
                            if (myRow["NEW_FIELD_1"].ToString() == "0")
                            {
                                ethernet[prog].MailTLSSSL = "off";
                                ethernet[prog].MailSTARTTLS = "off";
                            }
                            else if (myRow["NEW_FIELD_1"].ToString() == "1")
                            {
                                ethernet[prog].MailTLSSSL = "on";
                                ethernet[prog].MailSTARTTLS = "on";
                            }
                            else if (myRow["NEW_FIELD_1"].ToString() == "2")
                            {
                                ethernet[prog].MailTLSSSL = "on";
                                ethernet[prog].MailSTARTTLS = "off";
                            }                            
                        }
                        else
                        {
                            ethernet[prog].MailTLSSSL = "off";
                            ethernet[prog].MailSTARTTLS = "off";
                        }
                        // NEW_FIELD_2 codes 0 and 1 map back directly, while 2 and 3 depend on
                        // NEW_FIELD_1: they give plain or login when it is 0 and "on" otherwise.
                        // For example, a row with NEW_FIELD_1 = 2 and NEW_FIELD_2 = 3 loads as
                        // MailChkAuth "on". Other codes leave MailChkAuth unchanged.
                        if (myRow["NEW_FIELD_2"] != null)
                        {
                            if (myRow["NEW_FIELD_2"].ToString() == "0")
                            {
                                ethernet[prog].MailChkAuth = "off";
                            }
                            else if (myRow["NEW_FIELD_2"].ToString() == "1")
                            {
                                ethernet[prog].MailChkAuth = "on";
                            }
                            else if (myRow["NEW_FIELD_2"].ToString() == "2")
                            {
                                if (myRow["NEW_FIELD_1"] != null)
                                {
                                    if (myRow["NEW_FIELD_1"].ToString() == "0")
                                        ethernet[prog].MailChkAuth = "plain";
                                    else
                                        ethernet[prog].MailChkAuth = "on";
                                }
                                else
                                    ethernet[prog].MailChkAuth = "plain";
                            }
                            else if (myRow["NEW_FIELD_2"].ToString() == "3")
                            {
                                if (myRow["NEW_FIELD_1"] != null)
                                {
                                    if (myRow["NEW_FIELD_1"].ToString() == "0")
                                        ethernet[prog].MailChkAuth = "login";
                                    else
                                        ethernet[prog].MailChkAuth = "on";
                                }
                                else
                                    ethernet[prog].MailChkAuth = "login";
                            }
                        }
                        else
                        {
                            ethernet[prog].MailChkAuth = "off";
                        }


                        // SERVERNTP and TIMENTP are taken with ToString rather than
                        // general.ConvertiToString, so they hold exactly the text the column value
                        // prints as.
                        if (myRow["SERVERNTP"] != null)
                            ethernet[prog].ServerNTP = myRow["SERVERNTP"].ToString();
                        else
                            ethernet[prog].ServerNTP = "0.europe.pool.ntp.org";

                        // SyncNTP was saved as the byte 1 or 0 and is turned back into a bool
                        // here.
                        if (myRow["SYNCNTP"] != null)
                            ethernet[prog].SyncNTP = general.ConvertiToBoolean(myRow["SYNCNTP"]);
                        else
                            ethernet[prog].SyncNTP = false;

                        if (myRow["TIMENTP"] != null)
                            ethernet[prog].TimeNTP = myRow["TIMENTP"].ToString();
                        else
                            ethernet[prog].TimeNTP = "300";

                        if (myRow["PERIOD_KA"] != null)
                        {
                            ethernet[prog].period_ka = general.ConvertiToInt16(myRow["PERIOD_KA"]);
                        }
                        else
                        {
                            ethernet[prog].period_ka = 0;
                        }

                        // The eight SIA flags mirror the columns written by SaveEthernet, and each
                        // is converted with general.ConvertiToByte.
                        if (myRow["SIA_EVENTLABEL"] != null)
                        {
                            ethernet[prog].SIA_IP_FLAGS.SIA_EventLabel = general.ConvertiToByte(myRow["SIA_EVENTLABEL"]);
                        }
                        else
                        {
                            ethernet[prog].SIA_IP_FLAGS.SIA_EventLabel = 0;
                        }

                        if (myRow["SIA_PANELLABEL"] != null)
                        {
                            ethernet[prog].SIA_IP_FLAGS.SIA_PanelLabel = general.ConvertiToByte(myRow["SIA_PANELLABEL"]);
                        }
                        else
                        {
                            ethernet[prog].SIA_IP_FLAGS.SIA_PanelLabel = 0;
                        }


                        if (myRow["SIA_ZONELABEL"] != null)
                        {
                            ethernet[prog].SIA_IP_FLAGS.SIA_ZoneLabel = general.ConvertiToByte(myRow["SIA_ZONELABEL"]);
                        }
                        else
                        {
                            ethernet[prog].SIA_IP_FLAGS.SIA_ZoneLabel = 0;
                        }


                        if (myRow["SIA_POINTLABEL"] != null)
                        {
                            ethernet[prog].SIA_IP_FLAGS.SIA_PointLabel = general.ConvertiToByte(myRow["SIA_POINTLABEL"]);
                        }
                        else
                        {
                            ethernet[prog].SIA_IP_FLAGS.SIA_PointLabel = 0;
                        }


                        if (myRow["SIA_POINTSET"] != null)
                        {
                            ethernet[prog].SIA_IP_FLAGS.SIA_PointSet = general.ConvertiToByte(myRow["SIA_POINTSET"]);
                        }
                        else
                        {
                            ethernet[prog].SIA_IP_FLAGS.SIA_PointSet = 0;
                        }

                        if (myRow["SIA_BLOCKSET"] != null)
                        {
                            ethernet[prog].SIA_IP_FLAGS.SIA_BlockSet = general.ConvertiToByte(myRow["SIA_BLOCKSET"]);
                        }
                        else
                        {
                            ethernet[prog].SIA_IP_FLAGS.SIA_BlockSet = 0;
                        }


                        if (myRow["SIA_IP2RX_COMPATIBLE"] != null)
                        {
                            ethernet[prog].SIA_IP_FLAGS.SIA_IP2RX_compatible = general.ConvertiToByte(myRow["SIA_IP2RX_COMPATIBLE"]);
                        }
                        else
                        {
                            ethernet[prog].SIA_IP_FLAGS.SIA_IP2RX_compatible = 0;
                        }

                        if (myRow["SIA_ZONESET"] != null)
                        {
                            ethernet[prog].SIA_IP_FLAGS.SIA_ZoneSet = general.ConvertiToByte(myRow["SIA_ZONESET"]);
                        }
                        else
                        {
                            ethernet[prog].SIA_IP_FLAGS.SIA_ZoneSet = 0;
                        }
                }
                myAdapter.Update(myDataSet, "SP_ETHERNET");
                // Commit ends the read transaction opened at the start of the method.
                myTrans.Commit();
            }
            catch (Exception e)
            {
                // On error the read is rolled back, and the message box is the only report.
                if (myTrans != null)
                    myTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Reads the action lines of one card from SP_ETHERNET_LINE into the AzioniPrg entries of
        /// the card at index centrale. The slot written for each row is the row's position i in the
        /// result set. AzioniPrg must have at least as many entries as there are rows, or the
        /// method throws and stops with a message.
        /// </summary>
        public void LoadEthernetLinePrg(long seriale, FbConnection miaConn, byte centrale,
            ref general.T_SchedaEthernet[] ethernet)
        {
            FbCommand myCommand = null;
            DataSet myDataSet = new DataSet();
            FbDataAdapter myAdapter = null;
            FbCommandBuilder myBuilder = null;
            FbTransaction myTrans = null;
            try
            {
                myTrans = miaConn.BeginTransaction();
                myCommand = new FbCommand("SELECT * FROM SP_ETHERNET_LINE WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale",
                    miaConn, myTrans);
                myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale;
                myCommand.Parameters.Add("@centrale", FbDbType.BigInt).Value = centrale;

                myAdapter = new FbDataAdapter(myCommand);
                myBuilder = new FbCommandBuilder(myAdapter);

                myAdapter.Fill(myDataSet, "SP_ETHERNET_LINE");
                DataRow myRow;
                for (int i = 0; i < myDataSet.Tables["SP_ETHERNET_LINE"].Rows.Count; i++)
                {
                    myRow = myDataSet.Tables["SP_ETHERNET_LINE"].Rows[i];
                    int azione = general.ConvertiToInt16(myRow["LINE"]);
                    ethernet[centrale].AzioniPrg[i].file = general.ConvertiToString(myRow["FILE"]);
                    ethernet[centrale].AzioniPrg[i].subj = general.ConvertiToString(myRow["SUBJ"]);
                    ethernet[centrale].AzioniPrg[i].obj = general.ConvertiToString(myRow["OBJ"]);
                    ethernet[centrale].AzioniPrg[i].abilitato = general.ConvertiToBoolean(myRow["ABILI"]);
                    // The IP text is unpacked one character per ip entry, up to 20. If a
                    // conversion throws, the empty catch ends the copy for this line without any
                    // report, keeps the entries already set, and carries on with CUSEV.
                    try
                    {
                        string ipstring = "";
                        int lun;
                        // For example, "10300" has length 5, so only ip[0] to ip[4] are set, to 1,
                        // 0, 3, 0 and 0, while ip[5] to ip[19] keep their earlier values.
                        if (myRow["IP"].ToString().Length > 20)
                            lun = 20;
                        else
                            lun = myRow["IP"].ToString().Length;
                        for (int k = 0; k < lun; k++)
                        {
                            ethernet[centrale].AzioniPrg[i].ip[k] = general.ConvertiToByte(myRow["IP"].ToString().Substring(k, 1));

                        }
                    }
                    catch (Exception e)
                    {

                    }

                    // CUSEV is read after the IP block, so a failed IP conversion does not stop it
                    // from being loaded.
                    if (myRow["CUSEV"] != null)
                        ethernet[centrale].AzioniPrg[i].CUSEV = general.ConvertiToString(myRow["CUSEV"]);
                    else
                        ethernet[centrale].AzioniPrg[i].CUSEV = "";
                }
                myAdapter.Update(myDataSet, "SP_ETHERNET_LINE");
                // Commit closes the read transaction; the table was only read, so nothing is
                // written.
                myTrans.Commit();
            }
            catch (Exception e)
            {
                if (myTrans != null)
                    myTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Reads the email rows of one action line and stores each EMAIL at the index given by its
        /// N_EMAIL column, so the rows may come in any order. Emails that have no row keep their
        /// previous values, and the IP column saved alongside is not read. An N_EMAIL outside the
        /// emails array throws, which ends the load with a message.
        /// </summary>
        public void LoadEthernetEmail(long seriale, FbConnection miaConn, byte centrale, byte line,
            ref general.T_SchedaEthernet[] ethernet)
        {
            FbCommand myCommand = null;
            DataSet myDataSet = new DataSet();
            FbDataAdapter myAdapter = null;
            FbCommandBuilder myBuilder = null;
            FbTransaction myTrans = null;
            try
            {
                myTrans = miaConn.BeginTransaction();
                myCommand = new FbCommand("SELECT * FROM SP_ETHERNET_EMAIL WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale AND LINE = @line",
                    miaConn, myTrans);
                myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale;
                myCommand.Parameters.Add("@centrale", FbDbType.BigInt).Value = centrale;
                myCommand.Parameters.Add("@line", FbDbType.BigInt).Value = line;

                myAdapter = new FbDataAdapter(myCommand);
                myBuilder = new FbCommandBuilder(myAdapter);

                myAdapter.Fill(myDataSet, "SP_ETHERNET_EMAIL");
                DataRow myRow;
                for (int i = 0; i < myDataSet.Tables["SP_ETHERNET_EMAIL"].Rows.Count; i++)
                {
                    myRow = myDataSet.Tables["SP_ETHERNET_EMAIL"].Rows[i];
                    // Unlike LoadEthernetLinePrg, the slot here comes from the stored index rather
                    // than from the row position.
                    int azione = general.ConvertiToInt16(myRow["N_EMAIL"]);
                    ethernet[centrale].AzioniPrg[line].emails[azione] = general.ConvertiToString(myRow["EMAIL"]);
                }
                myAdapter.Update(myDataSet, "SP_ETHERNET_EMAIL");
                // Commit ends the read transaction; no rows were changed.
                myTrans.Commit();
            }
            catch (Exception e)
            {
                if (myTrans != null)
                    myTrans.Rollback();
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }

    }
}
