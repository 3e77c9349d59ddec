/*
 * Shows and edits how one output point of the panel configuration is driven. It reads and writes
 * the shared _SP_RAMGlobale image through the form's nCent, nLoop, index and type members.
 * GroupEffettiLoopPunto walks the 64 group numbers and the trigger slots of present panels, turns
 * each link to the point into a DataTable row, and binds that table to lBoxGruppiTrigger;
 * EventoTrigger gives trigger event text. SetActivationDevice turns the cmbOutActivate choice into
 * bits of one output mask. UnaUscitaDeviceToForm and FormToUnaUscitaDevice move zone and option
 * bits between the device record and the controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using myLib;
using static Centrale2.general;
using globaldef;
using System.Drawing.Imaging;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Centrale2
{
    public partial class FormOut : Form
    {

        #region drag and drop

            /// <summary>
            /// Fills lBoxGruppiTrigger for the point given by nCent, index and nLoop. The type
            /// member picks which record family is read: loop device, Nac, expansion IO line or
            /// telephone action. Any other type value binds an empty table. The parameters here
            /// shadow the form members of the same names that SetActivationDevice and the other
            /// methods use.
            /// </summary>
            private void GroupEffettiLoopPunto(byte nCent, byte index, byte nLoop)
            {
                // Both lists are handed by ref to setListEffettiPunti and the disegnaLista helpers
                // on every matching group number. This method empties them only once, here, before
                // any loop runs.
                List<UInt16> Active = new List<UInt16>();
                List<UInt16> DisActive = new List<UInt16>();
                // Each string holds the description built for the current group number. It is
                // reset to empty right after its row is added, so a text never carries over into
                // the next group's row.
                String SignalActive = "";
                String SignalDisable = "";


                //Filtrare gli effetti da visualizzare in base all'indirizzo del dispositivo
                Active.Clear();
                DisActive.Clear();
                #region Preparazione datatable

                    // A one-table DataSet serves as the list's data source. Gruppo carries the row
                    // key, "G" plus a group number or "T" plus a trigger slot. Descrizione holds
                    // the text shown, and Img holds the row icon as PNG bytes.
                    DataSet ds = new DataSet();
                    ds.Tables.Add();
                    DataColumn GruppoColumn = new DataColumn("Gruppo", Type.GetType("System.String"));
                    DataColumn DesColumn = new DataColumn("Descrizione", Type.GetType("System.String"));
                    DataColumn ImgColumn = new DataColumn("Img", Type.GetType("System.Byte[]"));

                    ds.Tables[0].Columns.Add(GruppoColumn);
                    ds.Tables[0].Columns.Add(DesColumn);
                    ds.Tables[0].Columns.Add(ImgColumn);
                #endregion
                // type is compared as an exact string, so spelling and case must match one of the
                // four branch names for anything to be listed.
                if (type == "Device")
                {

                    // Group numbers run from 0 to 63. A group field holding 255 or any value above
                    // 63 can never equal i, so it adds no row.
                    for (byte i = 0; i < 64; i++)
                    {
                        //controllo se la zona è attivo nel primo, secondo o terzo gruppo
                        if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Group1 == i)
                        {
                            // The three group fields are tested in the order Group1, Group2,
                            // Group3 with else-if, so when two fields hold the same number only
                            // the first counts. The third argument differs by slot: 2 for Group1,
                            // 1 for Group2 and 0 for Group3.
                            setListEffettiPunti(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal, index, 2, nLoop, 0, ref Active, ref DisActive);
                            // disegnaListaEffettiAttivi receives the group number i and the lists
                            // just filled. The string it returns decides whether a row is added
                            // for this group.
                            SignalActive = disegnaListaEffettiAttivi(nCent, nLoop, index, i, ref Active, ref DisActive);
                        }
                        else if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Group2 == i)
                        {
                            setListEffettiPunti(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal, index, 1, nLoop, 0, ref Active, ref DisActive);
                            SignalActive = disegnaListaEffettiAttivi(nCent, nLoop, index, i, ref Active, ref DisActive);
                        }
                        else if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].Group3 == i)
                        {
                            // Group3 gives an active row only when FollowSignal bit 0 is set.
                            // Otherwise, when InputOption bit 6 is set, the InputOption byte is
                            // passed with 6 and a final 1, and the text goes into SignalDisable.
                            // With neither bit set, a Group3 match adds nothing.
                            if (myLib.general.IsBitSet(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal, 0))
                            {
                                setListEffettiPunti(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].FollowSignal, index, 0, nLoop, 0, ref Active, ref DisActive);
                                SignalActive = disegnaListaEffettiAttivi(nCent, nLoop, index, i, ref Active, ref DisActive);
                            }
                            else if (myLib.general.IsBitSet(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].InputOption, 6))
                            {
                                setListEffettiPunti(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].InputOption, index, 6, nLoop, 1, ref Active, ref DisActive);
                                SignalDisable = disegnaListaEffettiDisattivi(nCent, nLoop, index, i, ref Active, ref DisActive);
                            }
                        }

                        // A non-empty active text becomes one row keyed by the group number, e.g.
                        // group 5 gives "G5", shown with image 8 of imageList3.
                        if (SignalActive != "")
                        {
                            Object[] rw = { "G" + i.ToString(), SignalActive, null };

                            Bitmap bm = new Bitmap(imageList3.Images[8]);
                            // White pixels of the icon are made transparent before it is encoded
                            // as PNG bytes for the Img column.
                            bm.MakeTransparent(Color.FromArgb(255, 255, 255));
                            rw[2] = BitmapDataFromBitmap(bm, ImageFormat.Png);

                            ds.Tables[0].Rows.Add(rw);
                            SignalActive = "";
                        }
                        // Disabling rows use image 9 instead of 8. Each pass through the if-else
                        // chain fills at most one of the two strings, so each group number adds at
                        // most one row.
                        if (SignalDisable != "")
                        {
                            Object[] rw = { "G" + i.ToString(), SignalDisable, null };

                            Bitmap bm = new Bitmap(imageList3.Images[9]);
                            bm.MakeTransparent(Color.FromArgb(255, 255, 255));
                            rw[2] = BitmapDataFromBitmap(bm, ImageFormat.Png);

                            ds.Tables[0].Rows.Add(rw);
                            SignalDisable = "";
                        }
                    }

                    //ciclo trigger
                    for (byte j = 0; j < 30; j++)
                    {
                        if (_SP_RAMGlobale.ConfigurazionePannelli[j].IsPresente)
                        {
                            // Each panel has 500 trigger slots. A slot whose Event_start is 255 is
                            // skipped.
                            for (Int32 i2 = 0; i2 < 500; i2++)
                            {
                                if (_SP_RAMGlobale.Triggers[j].Trigger[i2].Event_start != 255)
                                {
                                    // A trigger targets this device when its output address equals
                                    // index and its stored loop is one more than nLoop, e.g.
                                    // Uscita.loop 3 matches nLoop 2.
                                    if (_SP_RAMGlobale.Triggers[j].Trigger[i2].Uscita.address == index && j == nCent && _SP_RAMGlobale.Triggers[j].Trigger[i2].Uscita.loop - 1 == nLoop)
                                    {
                                        // The row key is "T" plus the slot number, e.g. slot 12
                                        // gives "T12".
                                        Object[] rw = { "T" + i2.ToString(), "", null };

                                        rw[1] = _SP_RAMGlobale.Triggers[j].Trigger[i2].Label + " " + EventoTrigger(_SP_RAMGlobale.Triggers[j].Trigger[i2].Event_start);
                                        // The shown text is the label plus a string from
                                        // StringheGlobali. For a fast event the string id is 300 +
                                        // Event_start + 23, so Event_start 5 gives 328;
                                        // Event_start 0 adds 20 more and gives 343. Otherwise the
                                        // fixed id 473 is used.
                                        if (IsFastEvent(_SP_RAMGlobale.Triggers[j].Trigger[i2].Event_start, _SP_RAMGlobale.Triggers[j].Trigger[i2].Event_stop))
                                        {
                                            if (_SP_RAMGlobale.Triggers[j].Trigger[i2].Event_start == 0)
                                            {
                                                rw[1] = _SP_RAMGlobale.Triggers[j].Trigger[i2].Label + " " + StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, (300 + _SP_RAMGlobale.Triggers[j].Trigger[i2].Event_start + 23 + 20), true);
                                            }
                                            else
                                            {
                                                rw[1] = _SP_RAMGlobale.Triggers[j].Trigger[i2].Label + " " + StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, (300 + _SP_RAMGlobale.Triggers[j].Trigger[i2].Event_start + 23), true);
                                            }
                                        }
                                        else
                                        {
                                            rw[1] = _SP_RAMGlobale.Triggers[j].Trigger[i2].Label + " " + StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 473, true); //EVENTO VELOCE, DURATO <10sec
                                        }
                                        // Option bit 1 chooses the icon: set gives image 8, the
                                        // same icon as active group rows, and clear gives image 9.
                                        if (myLib.general.IsBitSet(_SP_RAMGlobale.Triggers[j].Trigger[i2].Option, 1))                     //B1=default attivazione if input on timeout expires TRIGGER SINGLE
                                        {
                                            Bitmap bm = new Bitmap(imageList3.Images[8]);
                                            bm.MakeTransparent(Color.FromArgb(255, 255, 255));
                                            rw[2] = BitmapDataFromBitmap(bm, ImageFormat.Png);
                                        }
                                        else
                                        {
                                            Bitmap bm = new Bitmap(imageList3.Images[9]);
                                            bm.MakeTransparent(Color.FromArgb(255, 255, 255));
                                            rw[2] = BitmapDataFromBitmap(bm, ImageFormat.Png);
                                        }

                                        ds.Tables[0].Rows.Add(rw);
                                    }
                                }
                            }
                        }
                    }
                }
                else if (type == "Nac")
                {

                    // The Nac branch reads Nacs[nCent].Nac[index] with the same group order and
                    // slot arguments as the device branch. It has no InputOption path, so Group3
                    // counts only with FollowSignal bit 0 set. nLoop is still passed to the
                    // helpers, though the Nac record is not indexed by it.
                    for (byte i = 0; i < 64; i++)
                    {
                        //controllo se la zona è attivo nel primo, secondo o terzo gruppo
                        if (_SP_RAMGlobale.Nacs[nCent].Nac[index].Group1 == i)
                        {
                            setListEffettiPunti(_SP_RAMGlobale.Nacs[nCent].Nac[index].FollowSignal, index, 2, nLoop, 0, ref Active, ref DisActive);
                            SignalActive = disegnaListaEffettiAttivi(nCent, nLoop, index, i, ref Active, ref DisActive);
                        }
                        else if (_SP_RAMGlobale.Nacs[nCent].Nac[index].Group2 == i)
                        {
                            setListEffettiPunti(_SP_RAMGlobale.Nacs[nCent].Nac[index].FollowSignal, index, 1, nLoop, 0, ref Active, ref DisActive);
                            SignalActive = disegnaListaEffettiAttivi(nCent, nLoop, index, i, ref Active, ref DisActive);
                        }
                        else if (_SP_RAMGlobale.Nacs[nCent].Nac[index].Group3 == i)
                        {
                            // As in the device branch, a Group3 match with FollowSignal bit 0
                            // clear adds nothing for this group number.
                            if (myLib.general.IsBitSet(_SP_RAMGlobale.Nacs[nCent].Nac[index].FollowSignal, 0))
                            {
                                setListEffettiPunti(_SP_RAMGlobale.Nacs[nCent].Nac[index].FollowSignal, index, 0, nLoop, 0, ref Active, ref DisActive);
                                SignalActive = disegnaListaEffettiAttivi(nCent, nLoop, index, i, ref Active, ref DisActive);
                            }
                        }

                        if (SignalActive != "")
                        {
                            Object[] rw = { "G" + i.ToString(), SignalActive, null };

                            Bitmap bm = new Bitmap(imageList3.Images[8]);
                            bm.MakeTransparent(Color.FromArgb(255, 255, 255));
                            rw[2] = BitmapDataFromBitmap(bm, ImageFormat.Png);

                            ds.Tables[0].Rows.Add(rw);
                            SignalActive = "";
                        }
                        if (SignalDisable != "")
                        {
                            Object[] rw = { "G" + i.ToString(), SignalDisable, null };

                            Bitmap bm = new Bitmap(imageList3.Images[9]);
                            bm.MakeTransparent(Color.FromArgb(255, 255, 255));
                            rw[2] = BitmapDataFromBitmap(bm, ImageFormat.Png);

                            ds.Tables[0].Rows.Add(rw);
                            SignalDisable = "";
                        }
                    }

                    //ciclo trigger
                    for (byte j = 0; j < 30; j++)
                    {
                        if (_SP_RAMGlobale.ConfigurazionePannelli[j].IsPresente)
                        {
                            for (Int32 i2 = 0; i2 < 500; i2++)
                            {
                                if (_SP_RAMGlobale.Triggers[j].Trigger[i2].Event_start != 255)
                                {
                                    // For a Nac, a trigger matches when its output address equals
                                    // index and its loop field minus one is 8, meaning a stored
                                    // loop of 9, instead of being compared with nLoop.
                                    if (_SP_RAMGlobale.Triggers[j].Trigger[i2].Uscita.address == index && j == nCent && _SP_RAMGlobale.Triggers[j].Trigger[i2].Uscita.loop - 1 == 8)
                                    {
                                        Object[] rw = { "T" + i2.ToString(), "", null };

                                        rw[1] = _SP_RAMGlobale.Triggers[j].Trigger[i2].Label + " " + EventoTrigger(_SP_RAMGlobale.Triggers[j].Trigger[i2].Event_start);
                                        if (IsFastEvent(_SP_RAMGlobale.Triggers[j].Trigger[i2].Event_start, _SP_RAMGlobale.Triggers[j].Trigger[i2].Event_stop))
                                        {
                                            if (_SP_RAMGlobale.Triggers[j].Trigger[i2].Event_start == 0)
                                            {
                                                rw[1] = _SP_RAMGlobale.Triggers[j].Trigger[i2].Label + " " + StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, (300 + _SP_RAMGlobale.Triggers[j].Trigger[i2].Event_start + 23 + 20), true);
                                            }
                                            else
                                            {
                                                rw[1] = _SP_RAMGlobale.Triggers[j].Trigger[i2].Label + " " + StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, (300 + _SP_RAMGlobale.Triggers[j].Trigger[i2].Event_start + 23), true);
                                            }
                                        }
                                        else
                                        {
                                            rw[1] = _SP_RAMGlobale.Triggers[j].Trigger[i2].Label + " " + StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 473, true); //EVENTO VELOCE, DURATO <10sec
                                        }
                                        if (myLib.general.IsBitSet(_SP_RAMGlobale.Triggers[j].Trigger[i2].Option, 1))                     //B1=default attivazione if input on timeout expires TRIGGER SINGLE
                                        {
                                            Bitmap bm = new Bitmap(imageList3.Images[8]);
                                            bm.MakeTransparent(Color.FromArgb(255, 255, 255));
                                            rw[2] = BitmapDataFromBitmap(bm, ImageFormat.Png);
                                        }
                                        else
                                        {
                                            Bitmap bm = new Bitmap(imageList3.Images[9]);
                                            bm.MakeTransparent(Color.FromArgb(255, 255, 255));
                                            rw[2] = BitmapDataFromBitmap(bm, ImageFormat.Png);
                                        }

                                        ds.Tables[0].Rows.Add(rw);
                                    }
                                }
                            }
                        }
                    }
                }
                else if (type == "ExpansionIO")
                {

                    // Expansion IO lines keep their group fields and FollowSignal inside
                    // LinePrg[index].ByNac; otherwise the handling is the same as the Nac branch.
                    for (byte i = 0; i < 64; i++)
                    {
                        //controllo se la zona è attivo nel primo, secondo o terzo gruppo
                        if (_SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.Group1 == i)
                        {
                            setListEffettiPunti(_SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.FollowSignal, index, 2, nLoop, 0, ref Active, ref DisActive);
                            SignalActive = disegnaListaEffettiAttivi(nCent, nLoop, index, i, ref Active, ref DisActive);
                        }
                        else if (_SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.Group2 == i)
                        {
                            setListEffettiPunti(_SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.FollowSignal, index, 1, nLoop, 0, ref Active, ref DisActive);
                            SignalActive = disegnaListaEffettiAttivi(nCent, nLoop, index, i, ref Active, ref DisActive);
                        }
                        else if (_SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.Group3 == i)
                        {
                            if (myLib.general.IsBitSet(_SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.FollowSignal, 0))
                            {
                                setListEffettiPunti(_SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.FollowSignal, index, 0, nLoop, 0, ref Active, ref DisActive);
                                SignalActive = disegnaListaEffettiAttivi(nCent, nLoop, index, i, ref Active, ref DisActive);
                            }
                        }

                        if (SignalActive != "")
                        {
                            Object[] rw = { "G" + i.ToString(), SignalActive, null };

                            Bitmap bm = new Bitmap(imageList3.Images[8]);
                            bm.MakeTransparent(Color.FromArgb(255, 255, 255));
                            rw[2] = BitmapDataFromBitmap(bm, ImageFormat.Png);

                            ds.Tables[0].Rows.Add(rw);
                            SignalActive = "";
                        }
                        if (SignalDisable != "")
                        {
                            Object[] rw = { "G" + i.ToString(), SignalDisable, null };

                            Bitmap bm = new Bitmap(imageList3.Images[9]);
                            bm.MakeTransparent(Color.FromArgb(255, 255, 255));
                            rw[2] = BitmapDataFromBitmap(bm, ImageFormat.Png);

                            ds.Tables[0].Rows.Add(rw);
                            SignalDisable = "";
                        }
                    }

                    //ciclo trigger
                    for (byte j = 0; j < 30; j++)
                    {
                        if (_SP_RAMGlobale.ConfigurazionePannelli[j].IsPresente)
                        {
                            for (Int32 i2 = 0; i2 < 500; i2++)
                            {
                                if (_SP_RAMGlobale.Triggers[j].Trigger[i2].Event_start != 255)
                                {
                                    // Expansion IO outputs match triggers whose loop field minus
                                    // one is 128, meaning a stored loop of 129.
                                    if (_SP_RAMGlobale.Triggers[j].Trigger[i2].Uscita.address == index && j == nCent && _SP_RAMGlobale.Triggers[j].Trigger[i2].Uscita.loop - 1 == 128)
                                    {
                                        Object[] rw = { "T" + i2.ToString(), "", null };

                                        rw[1] = _SP_RAMGlobale.Triggers[j].Trigger[i2].Label + " " + EventoTrigger(_SP_RAMGlobale.Triggers[j].Trigger[i2].Event_start);
                                        if (IsFastEvent(_SP_RAMGlobale.Triggers[j].Trigger[i2].Event_start, _SP_RAMGlobale.Triggers[j].Trigger[i2].Event_stop))
                                        {
                                            if (_SP_RAMGlobale.Triggers[j].Trigger[i2].Event_start == 0)
                                            {
                                                rw[1] = _SP_RAMGlobale.Triggers[j].Trigger[i2].Label + " " + StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, (300 + _SP_RAMGlobale.Triggers[j].Trigger[i2].Event_start + 23 + 20), true);
                                            }
                                            else
                                            {
                                                rw[1] = _SP_RAMGlobale.Triggers[j].Trigger[i2].Label + " " + StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, (300 + _SP_RAMGlobale.Triggers[j].Trigger[i2].Event_start + 23), true);
                                            }
                                        }
                                        else
                                        {
                                            rw[1] = _SP_RAMGlobale.Triggers[j].Trigger[i2].Label + " " + StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 473, true); //EVENTO VELOCE, DURATO <10sec
                                        }
                                        if (myLib.general.IsBitSet(_SP_RAMGlobale.Triggers[j].Trigger[i2].Option, 1))                     //B1=default attivazione if input on timeout expires TRIGGER SINGLE
                                        {
                                            Bitmap bm = new Bitmap(imageList3.Images[8]);
                                            bm.MakeTransparent(Color.FromArgb(255, 255, 255));
                                            rw[2] = BitmapDataFromBitmap(bm, ImageFormat.Png);
                                        }
                                        else
                                        {
                                            Bitmap bm = new Bitmap(imageList3.Images[9]);
                                            bm.MakeTransparent(Color.FromArgb(255, 255, 255));
                                            rw[2] = BitmapDataFromBitmap(bm, ImageFormat.Png);
                                        }

                                        ds.Tables[0].Rows.Add(rw);
                                    }
                                }
                            }
                        }
                    }
                }
                else if (type == "Action")
                {

                    // Telephone actions take their groups from attivazione.Logica. They call
                    // disegnaListaEffettiAttivi without calling setListEffettiPunti first, so this
                    // method does not refill the lists between group numbers. No trigger scan
                    // follows for this type.
                    for (byte i = 0; i < 64; i++)
                    {
                        //controllo se la zona è attivo nel primo, secondo o terzo gruppo
                        if( _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.Group1 == i)
                        {
                            SignalActive = disegnaListaEffettiAttivi(nCent, nLoop, index, i, ref Active, ref DisActive);
                        }
                        else if(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.Group2 == i)
                        {
                            SignalActive = disegnaListaEffettiAttivi(nCent, nLoop, index, i, ref Active, ref DisActive);
                        }
                        else if(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.Group3 == i)
                        {
                            // Group3 again counts only when bit 0 of this action's FollowSignal is
                            // set.
                            if(myLib.general.IsBitSet(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.FollowSignal, 0))
                            {
                                SignalActive = disegnaListaEffettiAttivi(nCent, nLoop, index, i, ref Active, ref DisActive);
                            }
                        }

                        if(SignalActive != "")
                        {
                            Object[] rw = { "G" + i.ToString(), SignalActive, null};

                            Bitmap bm = new Bitmap(imageList3.Images[8]);
                            bm.MakeTransparent(Color.FromArgb(255, 255, 255));
                            rw[2] = BitmapDataFromBitmap(bm, ImageFormat.Png);
                            
                            ds.Tables[0].Rows.Add(rw);
                            SignalActive = "";
                        }
                        if(SignalDisable != "")
                        {
                            Object[] rw = { "G" + i.ToString(), SignalDisable, null };

                            Bitmap bm = new Bitmap(imageList3.Images[9]);
                            bm.MakeTransparent(Color.FromArgb(255, 255, 255));
                            rw[2] = BitmapDataFromBitmap(bm, ImageFormat.Png);

                            ds.Tables[0].Rows.Add(rw);
                            SignalDisable = "";
                        }
                    }
                }
                // Rows whose Gruppo key contains neither "G" nor "T" are collected by index and
                // then deleted. AcceptChanges commits the table before it is bound.
                List<int> ToDelete = new List<int>();
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    if (!ds.Tables[0].Rows[i][0].ToString().Contains("G") && !ds.Tables[0].Rows[i][0].ToString().Contains("T"))
                        ToDelete.Add(i);
                }

                foreach (int i in ToDelete)
                {
                    ds.Tables[0].Rows[i].Delete();
                }

                ds.AcceptChanges();
                // The binding shows Descrizione in the list, while SelectedValue yields the key,
                // such as "G5" or "T12".
                lBoxGruppiTrigger.DataSource = ds.Tables[0];
                lBoxGruppiTrigger.DisplayMember = "Descrizione";
                lBoxGruppiTrigger.ValueMember = "Gruppo";
            }
            /// <summary>
            /// Maps a trigger event code to its text in the global string table, e.g. 20 gives
            /// string 343 and 61 gives 384. Codes 52 to 55, and any code without a case, return an
            /// empty string.
            /// </summary>
            public String EventoTrigger(Byte Evento)
            {
                String com = "";
                switch (Evento)
                {
                    case 20: //Attivazione giorno
                        com = StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 343, true);
                        break;
                    case 21: //Attivazione notte
                        com = StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 344, true);
                        break;
                    case 22: //evento associato a test suolo da posizione agibile a non agibile
                        com = StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 345, true);
                        break;
                    case 30: //Evento cancellazione allarme alimentazione
                        com = StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 353, true);
                        break;
                    case 31: //Evento cancellazione allarme linea telefonica
                        com = StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 354, true);
                        break;
                    case 40: //attivazione evento per cancellazione memoria allarmi
                        com = StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 363, true);
                        break;
                    case 41: //attivazione evento per cancellazione memoria guasti
                        com = StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 364, true);
                        break;
                    case 50:
                        com = StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 373, true); //evento trigger manuale
                        break;
                    case 51:
                        com = StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 374, true); //evento trigger manuale L2
                        break;
                    case 52:	//attivazione trigger temporizzata da programmazione
                        break;
                    case 53:	//attivazione trigger temporizzata da programmazione
                        break;
                    case 54:	//attivazione trigger temporizzata da programmazione
                        break;
                    case 55:	//attivazione trigger temporizzata da programmazione
                        break;
                    case 56:
                        com = StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 379, true); //evento trigger associato a MTC OPEN CIRCUIT
                        break;
                    case 57:
                        com = StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 380, true); //evento trigger associato a MTC SHORT CIRCUIT
                        break;
                    case 58:
                        com = StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 381, true); //evento trigger associato a MTC FAIL COMUNICATION
                        break;
                    case 59:
                        com = StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 382, true);  //evento trigger associato a MTC ALARM
                        break;
                    case 60:
                        com = StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 383, true); //evento trigger associato a MTC NORMAL
                        break;
                    case 61:
                        com = StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 384, true); //evento trigger associato a sblocco/blocco operazioni dal dx2 in caso di scorrimento possibile per uso centrale
                        break;
                }
                return com;
            }
            /// <summary>
            /// Returns true when at least one of the device's three group fields holds 255, a value
            /// the group scan in GroupEffettiLoopPunto never matches. It returns false only when
            /// all three hold other values.
            /// </summary>
            public bool createGroupDevice(byte nCent, byte numLoop, byte Adress)
            {
                bool returnBool = false;

                if(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[Adress].Group1 == 255 || _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[Adress].Group2 == 255 ||
                    _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[Adress].Group3 == 255)
                {
                    returnBool = true;
                }
                else 
                    returnBool = false;

                return returnBool;
            }

            /// <summary>
            /// Writes the activation chosen in cmbOutActivate into one of three output masks of the
            /// device at the form's nCent, nLoop and index; cmbActiveOBJ picks the mask. Nothing
            /// changes when the selection is null, equals the DataRowView type name, or is "255".
            /// </summary>
            public void SetActivationDevice()
            {
                List<int> lisAM = new List<int>();
                List<int> listAL = new List<int>();
                List<int> listPW = new List<int>();

                if (cmbOutActivate.SelectedValue != null)
                {
                    if (cmbOutActivate.SelectedValue.ToString() != "System.Data.DataRowView")
                    {
                        if (cmbOutActivate.SelectedValue.ToString() != "255")
                        {
                            // Choices 1 to 9 map to one or two AM_ bit numbers, e.g. 2 adds both
                            // fire alarm and prealarm. -1 adds -1 to all three lists, and any
                            // other integer leaves lisAM empty, so the masks are only cleared. A
                            // non-integer value makes Convert.ToInt32 throw, and this method has
                            // no catch.
                            switch (Convert.ToInt32(cmbOutActivate.SelectedValue.ToString()))
                            {
                                case -1:
                                    lisAM.Add(-1);
                                    listAL.Add(-1);
                                    listPW.Add(-1);
                                    break;
                                case 1:
                                    lisAM.Add(AM_FireAlarm);
                                    break;
                                case 2:
                                    lisAM.Add(AM_FireAlarm);
                                    lisAM.Add(AM_PreAlarm);
                                    break;
                                case 3:
                                    lisAM.Add(AM_PreAlarm);
                                    break;
                                case 4:
                                    lisAM.Add(AM_DoubleAlarm);
                                    break;
                                case 5:
                                    lisAM.Add(AM_Evacuate);
                                    break;
                                case 6:
                                    lisAM.Add(AM_EarlyWarning);
                                    break;
                                case 7:
                                    lisAM.Add(AM_Fault);
                                    break;
                                case 8:
                                    lisAM.Add(AM_Supervisory);
                                    break;
                                case 9:
                                    lisAM.Add(AM_Monitor);
                                    break;
                            }

                            //Brack master attivazione uscita
                            _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].OutMaskPanel = 0;
                            _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].OutMaskZona_A = 0;
                            _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].OutMaskZona_B = 0;
                            // All three masks are already zeroed, so only bits from this choice
                            // remain afterwards. Each AM value sets its bit in the mask chosen by
                            // cmbActiveOBJ (0 panel, 1 zone A, 2 zone B) and zeroes the other two.
                            // A selected index outside 0 to 2 leaves all masks at 0.
                            foreach (int i in lisAM)
                            {
                                // A -1 entry keeps all three masks at zero, which is how the
                                // "none" choice is stored.
                                if (i < 0)  //-1 nessuna
                                {
                                    //Disattivo
                                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].OutMaskPanel = 0;
                                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].OutMaskZona_A = 0;
                                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].OutMaskZona_B = 0;
                                }
                                else
                                {
                                    if (cmbActiveOBJ.SelectedIndex == 0)        //Pannallo
                                    {
                                        // SetBit16 is given the current mask, so with choice 2 the
                                        // second bit is added to the first instead of replacing
                                        // it, and both end up in the same mask.
                                        _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].OutMaskPanel = myLib.general.SetBit16(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].OutMaskPanel, Convert.ToByte(i), true);
                                        _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].OutMaskZona_A = 0;
                                        _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].OutMaskZona_B = 0;
                                    }
                                    if (cmbActiveOBJ.SelectedIndex == 1)        //Zona A
                                    {
                                        _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].OutMaskPanel = 0;
                                        _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].OutMaskZona_B = 0;
                                        _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].OutMaskZona_A = myLib.general.SetBit16(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].OutMaskZona_A, Convert.ToByte(i), true);
                                    }
                                    if (cmbActiveOBJ.SelectedIndex == 2)        //Zona B
                                    {
                                        _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].OutMaskPanel = 0;
                                        _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].OutMaskZona_A = 0;
                                        _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].OutMaskZona_B = myLib.general.SetBit16(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index].OutMaskZona_B, Convert.ToByte(i), true);
                                    }
                                }
                            }
                        }
                    }
                }
            }

        #endregion drag and drop

        #region custom

            /// <summary>
            /// Loads the zone combos and output option checkboxes from the device at nCent, nLoop,
            /// index. Zones are stored one-based with 255 for none: Zona_B 4 selects value 3, and
            /// 255 selects "-1". btnOutSignal gets image 1 when any of FollowSignal bits 3 to 6 is
            /// set, else image 0. Any exception, such as a Firmware string shorter than three
            /// characters, shows a message and stops loading there.
            /// </summary>
            public void UnaUscitaDeviceToForm()
            {
                try
                {
                    T_LoopDevPrg dev = _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index];

                    if (dev.Zona_B != 255)
                        cmbZonaOutActivate.SelectedValue = dev.Zona_B - 1;
                    else
                        cmbZonaOutActivate.SelectedValue = "-1";

                    if (dev.Zona_C != 255)
                        cmbZonaOutActivateAl.SelectedValue = dev.Zona_C - 1;
                    else
                        cmbZonaOutActivateAl.SelectedValue = "-1";

                    // OutputOption bits 5, 6 and 7 are shown only when the firmware starts with
                    // "2.0"; for other prefixes the checkboxes keep whatever state they had.
                    if (_Cliente.Firmware.Substring(0, 3) == "2.0")
                    {
                        if (myLib.general.IsBitSet(dev.OutputOption, 5))
                            ckEscludiOnSounder.Checked = true;
                        else
                            ckEscludiOnSounder.Checked = false;

                        if (myLib.general.IsBitSet(dev.OutputOption, 6))
                            ckbEscludiSoloGruppoSirene.Checked = true;
                        else
                            ckbEscludiSoloGruppoSirene.Checked = false;

                        if (myLib.general.IsBitSet(dev.OutputOption, 7))
                            ckbOutputCombinatoreAllarme.Checked = true;
                        else
                            ckbOutputCombinatoreAllarme.Checked = false;

                    }

                    // Firmware "1.0" hides the sounder exclusion box. This method never makes it
                    // visible again for other firmware.
                    if (_Cliente.Firmware.Substring(0, 3) == "1.0")
                    {
                        ckEscludiOnSounder.Visible = false;
                    }
                    //Verifico che il follow signal non ci siano segnalazioni
                    if (!myLib.general.IsBitSet(dev.FollowSignal, 3) && !myLib.general.IsBitSet(dev.FollowSignal, 4) && !myLib.general.IsBitSet(dev.FollowSignal, 5) && !myLib.general.IsBitSet(dev.FollowSignal, 6))
                        btnOutSignal.ImageIndex = 0;
                    else
                        btnOutSignal.ImageIndex = 1;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            /// <summary>
            /// Writes the zone combos and option checkboxes back into the device record. A combo
            /// value that parses as a byte is stored plus one ("3" gives 4), one that does not
            /// parse, such as "-1", stores 255, and a null selection leaves the field unchanged. A
            /// parsed 255 overflows Convert.ToByte, so the exception is shown and the record is not
            /// stored back.
            /// </summary>
            public void FormToUnaUscitaDevice()
            {
                try
                {
                    T_LoopDevPrg dev = _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index];
                    Byte tempLabel = 0;
                    if (cmbZonaOutActivate.SelectedValue != null)
                        if (Byte.TryParse(cmbZonaOutActivate.SelectedValue.ToString(), out tempLabel))
                        {
                            // Stored one-based, mirroring the minus one applied when the combo was
                            // loaded.
                            dev.Zona_B = Convert.ToByte(tempLabel + 1);
                        }
                        else
                        {
                            dev.Zona_B = 255;
                        }

                    if (cmbZonaOutActivateAl.SelectedValue != null)
                        if (Byte.TryParse(cmbZonaOutActivateAl.SelectedValue.ToString(), out tempLabel))
                        {
                            dev.Zona_C = Convert.ToByte(tempLabel + 1);
                        }
                        else
                        {
                            dev.Zona_C = 255;
                        }

                        // OutputOption bits 5, 6 and 7 are written whatever the firmware version,
                        // while the load path reads them only for "2.0".
                        if (ckEscludiOnSounder.Checked)
                            dev.OutputOption = myLib.general.SetBit(dev.OutputOption, 5, true);
                        else
                             dev.OutputOption = myLib.general.SetBit(dev.OutputOption, 5, false);

                        dev.OutputOption = myLib.general.SetBit(dev.OutputOption, 6, ckbEscludiSoloGruppoSirene.Checked);
                        dev.OutputOption = myLib.general.SetBit(dev.OutputOption, 7, ckbOutputCombinatoreAllarme.Checked);

                    // The record is put back into the array only after all fields are set. If any
                    // step above throws, this line is skipped and _SP_RAMGlobale is left
                    // unchanged.
                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[index] = dev;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

        #endregion Custom

    }
}
