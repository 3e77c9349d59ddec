/*
 * Puts localized captions on the terminal configuration form and shows or hides its controls to
 * match the panel's model and firmware. Each caption comes from myLib.StringheFunct.CercaStringa,
 * which takes a numeric id, the _DatiGlobali.StringheGlobali table and sometimes an entry index.
 * ImpostaLinguaDouble handles the two zone tabs: the labels, the area checkboxes captioned from
 * _ram.Descrizioni, and twelve option controls per zone. ImpostaLinguaViaRadio fills the radio
 * group and its combos only for certain firmware when _viaradio is set, and hides the group
 * otherwise. ImpostaLinguaViaRadio_Opzioni retitles two of that group's labels for an option
 * number. The first two methods read the first three characters of _cliente.Firmware, so a shorter
 * firmware string makes Substring(0, 3) throw.
 */
using System;
using System.Windows.Forms;
using Personal;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace Centrale7
{
    public partial class frmConfiguraTerminali : System.Windows.Forms.Form
    {
        //***(Void) instanza per settare la lingua*******************************
        //***********************************************************************

        public void ImpostaLinguaDouble()
        {
            //Zone1
            tabZona1.Text = myLib.StringheFunct.CercaStringa((ushort)9316, _DatiGlobali.StringheGlobali, 100);
            //Zone2
            tabZona2.Text = myLib.StringheFunct.CercaStringa((ushort)9316, _DatiGlobali.StringheGlobali, 101);
            //----------------
            //descrizione
            lblDescrizioneD1.Text = myLib.StringheFunct.CercaStringa((ushort)9086, _DatiGlobali.StringheGlobali, 102);
            //tipo
            lblTipoD1.Text = myLib.StringheFunct.CercaStringa((ushort)9303, _DatiGlobali.StringheGlobali, 111);
            //bilanciamento
            lblBilanciamentoD1.Text = myLib.StringheFunct.CercaStringa((ushort)9072, _DatiGlobali.StringheGlobali, 0);
            //tempo
            lblTempoD1.Text = myLib.StringheFunct.CercaStringa((ushort)9303, _DatiGlobali.StringheGlobali, 100);
            //tapp
            lblTappD1.Text = myLib.StringheFunct.CercaStringa((ushort)9303, _DatiGlobali.StringheGlobali, 101);
            //durata
            lblDurataD1.Text = myLib.StringheFunct.CercaStringa((ushort)9303, _DatiGlobali.StringheGlobali, 102);
            //impulsi
            lblImpulsiD1.Text = myLib.StringheFunct.CercaStringa((ushort)9303, _DatiGlobali.StringheGlobali, 103);
            //ud slider impulsi
            lblUdmImpulsiD1.Text = myLib.StringheFunct.CercaStringa((ushort)9303, _DatiGlobali.StringheGlobali, 104);
            //ud slider durata
            lblUdmDurataD1.Text = myLib.StringheFunct.CercaStringa((ushort)9303, _DatiGlobali.StringheGlobali, 104);
            //cicli slider
            lblCicliD1.Text = myLib.StringheFunct.CercaStringa((ushort)9303, _DatiGlobali.StringheGlobali, 105);
            //unità di mis cicli
            lblUdmCicliD1.Text = myLib.StringheFunct.CercaStringa((ushort)9303, _DatiGlobali.StringheGlobali, 104);
            //cicli illimitati checkbox
            uceCicliIllimitatiDOUBLE.Text = myLib.StringheFunct.CercaStringa((ushort)9390, _DatiGlobali.StringheGlobali, 0);
            //cicli illimitati checkbox2
            uceCicliIllimitatiDOUBLE1.Text = myLib.StringheFunct.CercaStringa((ushort)9390, _DatiGlobali.StringheGlobali, 0);

            //aree del settore1
            GrpAreeD1.Text = myLib.StringheFunct.CercaStringa((ushort)9001, _DatiGlobali.StringheGlobali, 101);
            //radio trasmettitore
            chkRTDouble.Text = myLib.StringheFunct.CercaStringa((ushort)9331, _DatiGlobali.StringheGlobali, 0);


            // The model decides how many zone 1 area checkboxes get a caption. Models 0 and 3 use
            // five, model 1 uses ten, model 2 uses all fifteen, and the unused boxes are hidden.
            // Any other model value matches no case, so all fifteen keep their designer text and
            // visibility. No branch sets Visible back to true, so a box hidden by one call stays
            // hidden after a later call for a larger model.
            switch (_cliente.Modello)
            {
                // Model 3 has the same body as model 0: areas 0 to 4 captioned and boxes 6 to 15
                // hidden.
                case 3:
                    {
                        // Checkbox N shows area N-1, so uceD1_1 gets aree[0]. For this case
                        // _ram.Descrizioni.aree must hold at least five entries.
                        uceD1_1.Text = _ram.Descrizioni.aree[0].descrizione;
                        uceD1_2.Text = _ram.Descrizioni.aree[1].descrizione;
                        uceD1_3.Text = _ram.Descrizioni.aree[2].descrizione;
                        uceD1_4.Text = _ram.Descrizioni.aree[3].descrizione;
                        uceD1_5.Text = _ram.Descrizioni.aree[4].descrizione;
                        uceD1_6.Visible = false;
                        uceD1_7.Visible = false;
                        uceD1_8.Visible = false;
                        uceD1_9.Visible = false;
                        uceD1_10.Visible = false;
                        uceD1_11.Visible = false;
                        uceD1_12.Visible = false;
                        uceD1_13.Visible = false;
                        uceD1_14.Visible = false;
                        uceD1_15.Visible = false;
                        break;
                    }
                // Identical to model 3. Both cases are kept so each model value is matched on its
                // own.
                case 0:
                    {
                        uceD1_1.Text = _ram.Descrizioni.aree[0].descrizione;
                        uceD1_2.Text = _ram.Descrizioni.aree[1].descrizione;
                        uceD1_3.Text = _ram.Descrizioni.aree[2].descrizione;
                        uceD1_4.Text = _ram.Descrizioni.aree[3].descrizione;
                        uceD1_5.Text = _ram.Descrizioni.aree[4].descrizione;
                        uceD1_6.Visible = false;
                        uceD1_7.Visible = false;
                        uceD1_8.Visible = false;
                        uceD1_9.Visible = false;
                        uceD1_10.Visible = false;
                        uceD1_11.Visible = false;
                        uceD1_12.Visible = false;
                        uceD1_13.Visible = false;
                        uceD1_14.Visible = false;
                        uceD1_15.Visible = false;
                        break;
                    }
                // Model 1 captions ten boxes, so aree needs at least ten entries. Boxes 11 to 15
                // are hidden.
                case 1:
                    {
                        uceD1_1.Text = _ram.Descrizioni.aree[0].descrizione;
                        uceD1_2.Text = _ram.Descrizioni.aree[1].descrizione;
                        uceD1_3.Text = _ram.Descrizioni.aree[2].descrizione;
                        uceD1_4.Text = _ram.Descrizioni.aree[3].descrizione;
                        uceD1_5.Text = _ram.Descrizioni.aree[4].descrizione;
                        uceD1_6.Text = _ram.Descrizioni.aree[5].descrizione;
                        uceD1_7.Text = _ram.Descrizioni.aree[6].descrizione;
                        uceD1_8.Text = _ram.Descrizioni.aree[7].descrizione;
                        uceD1_9.Text = _ram.Descrizioni.aree[8].descrizione;
                        uceD1_10.Text = _ram.Descrizioni.aree[9].descrizione;
                        uceD1_11.Visible = false;
                        uceD1_12.Visible = false;
                        uceD1_13.Visible = false;
                        uceD1_14.Visible = false;
                        uceD1_15.Visible = false;
                        break;
                    }
                // Model 2 captions all fifteen boxes from aree[0] to aree[14] and hides none, so
                // aree must hold at least fifteen entries.
                case 2:
                    {
                        uceD1_1.Text = _ram.Descrizioni.aree[0].descrizione;
                        uceD1_2.Text = _ram.Descrizioni.aree[1].descrizione;
                        uceD1_3.Text = _ram.Descrizioni.aree[2].descrizione;
                        uceD1_4.Text = _ram.Descrizioni.aree[3].descrizione;
                        uceD1_5.Text = _ram.Descrizioni.aree[4].descrizione;
                        uceD1_6.Text = _ram.Descrizioni.aree[5].descrizione;
                        uceD1_7.Text = _ram.Descrizioni.aree[6].descrizione;
                        uceD1_8.Text = _ram.Descrizioni.aree[7].descrizione;
                        uceD1_9.Text = _ram.Descrizioni.aree[8].descrizione;
                        uceD1_10.Text = _ram.Descrizioni.aree[9].descrizione;
                        uceD1_11.Text = _ram.Descrizioni.aree[10].descrizione;
                        uceD1_12.Text = _ram.Descrizioni.aree[11].descrizione;
                        uceD1_13.Text = _ram.Descrizioni.aree[12].descrizione;
                        uceD1_14.Text = _ram.Descrizioni.aree[13].descrizione;
                        uceD1_15.Text = _ram.Descrizioni.aree[14].descrizione;
                        break;
                    }
            }


            //opzioni del settore1
            GrpOpzioniD1.Text = myLib.StringheFunct.CercaStringa((ushort)9045, _DatiGlobali.StringheGlobali, 0);
            //ContactID opzione 10
            lblContactIDD1.Text = myLib.StringheFunct.CercaStringa((ushort)9036, _DatiGlobali.StringheGlobali, 107);
            //ContactID Double
            lblContactIDD2.Text = myLib.StringheFunct.CercaStringa((ushort)9036, _DatiGlobali.StringheGlobali, 107);


            // t is a byte counter shared by all eight option loops in this method. Each loop walks
            // child controls 0 to 11 of the group by position, so the group needs at least twelve
            // children.
            byte t;
            // The firmware prefix is compared as exactly three characters, so a firmware of "5.12"
            // matches "5.1". A prefix not listed in any branch, such as "7.0", skips every branch.
            // The option captions and visibility, and the ContactID fields, then stay as the
            // designer left them.
            if (_cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1" || _cliente.Firmware.Substring(0, 3) == "6.0")//D1
            {
                // These firmware versions show all twelve zone 1 options.
                for (t = 0; t < 12; t++)
                {
                    // The entry index is 100 plus the control's Tag, not its position. A control
                    // tagged "7" gets entry 107 of id 9065 wherever it sits in Controls.
                    // Convert.ToByte turns a null Tag into 0 and throws on a Tag that is not a
                    // number from 0 to 255.
                    GrpOpzioniD1.Controls[t].Text = myLib.StringheFunct.CercaStringa((ushort)9065, _DatiGlobali.StringheGlobali, (ushort)(100 + Convert.ToByte(GrpOpzioniD1.Controls[t].Tag)));
                    GrpOpzioniD1.Controls[t].Visible = true;
                }
                //controllo prog per il protocollo contactID                                
                lblContactIDD1.Visible = true;
                // Only this branch shows the ContactID label and text box.
                txtContactIDD1.Visible = true;

                // The zone 2 ContactID fields are switched here, inside the zone 1 firmware chain,
                // because the zone 2 chain further down only handles options.
                lblContactIDD2.Visible = true;
                txtContactIDD2.Visible = true;
            }//D1
            else if (_cliente.Firmware.Substring(0, 3) == "4.0")
            {
                // Firmware 4.0 shows all twelve options, as 5.x and 6.0 do, but it hides the
                // ContactID fields of both zones.
                for (t = 0; t < 12; t++)
                {
                    GrpOpzioniD1.Controls[t].Text = myLib.StringheFunct.CercaStringa((ushort)9065, _DatiGlobali.StringheGlobali, (ushort)(100 + Convert.ToByte(GrpOpzioniD1.Controls[t].Tag)));
                    GrpOpzioniD1.Controls[t].Visible = true;
                }
                //controllo prog per il protocollo contactID
                lblContactIDD1.Visible = false;
                // The fields are hidden explicitly so that only the first branch leaves them
                // visible.
                txtContactIDD1.Visible = false;

                lblContactIDD2.Visible = false;
                txtContactIDD2.Visible = false;
            }//D1
            else if (_cliente.Firmware.Substring(0, 3) == "3.0")
            {
                // Firmware 3.0 still captions every option but shows only those tagged 0 to 9. A
                // control tagged 9 is visible and one tagged 10 is hidden.
                for (t = 0; t < 12; t++)
                {
                    GrpOpzioniD1.Controls[t].Text = myLib.StringheFunct.CercaStringa((ushort)9065, _DatiGlobali.StringheGlobali, (ushort)(100 + Convert.ToByte(GrpOpzioniD1.Controls[t].Tag)));
                    // Visibility is decided by Tag, so reordering the group's children does not
                    // change which options appear.
                    if (Convert.ToByte(GrpOpzioniD1.Controls[t].Tag) <= 9) GrpOpzioniD1.Controls[t].Visible = true;
                    else GrpOpzioniD1.Controls[t].Visible = false;
                }
                //controllo prog per il protocollo contactID
                lblContactIDD1.Visible = false;
                txtContactIDD1.Visible = false;

                lblContactIDD2.Visible = false;
                txtContactIDD2.Visible = false;
            }//D1
            else if (_cliente.Firmware.Substring(0, 3) == "1.0" || _cliente.Firmware.Substring(0, 3) == "2.0" || _cliente.Firmware.Substring(0, 3) == "2.1")
            {
                // Firmware 1.0, 2.0 and 2.1 show only options tagged below 5. A tag of 4 is shown
                // and a tag of 5 is hidden.
                for (t = 0; t < 12; t++)
                {
                    GrpOpzioniD1.Controls[t].Text = myLib.StringheFunct.CercaStringa((ushort)9065, _DatiGlobali.StringheGlobali, (ushort)(100 + Convert.ToByte(GrpOpzioniD1.Controls[t].Tag)));
                    // Hidden options still receive their caption in the line above, so their text
                    // is correct if they are shown later.
                    if (Convert.ToByte(GrpOpzioniD1.Controls[t].Tag) < 5) GrpOpzioniD1.Controls[t].Visible = true; else GrpOpzioniD1.Controls[t].Visible = false;
                }
                //controllo prog per il protocollo contactID
                lblContactIDD1.Visible = false;
                // As in the 4.0 and 3.0 branches, neither zone's ContactID fields are visible on
                // this firmware.
                txtContactIDD1.Visible = false;

                lblContactIDD2.Visible = false;
                txtContactIDD2.Visible = false;
            }


            //---IMPO_LING_CTRL_DOUBLE2------------------------------------------
            //descrizione
            lblDescrizioneD2.Text = myLib.StringheFunct.CercaStringa((ushort)9086, _DatiGlobali.StringheGlobali, 102);
            //tipo
            lblTipoD2.Text = myLib.StringheFunct.CercaStringa((ushort)9303, _DatiGlobali.StringheGlobali, 111);
            //cicli slider
            lblCicliD2.Text = myLib.StringheFunct.CercaStringa((ushort)9303, _DatiGlobali.StringheGlobali, 105);
            //unità di mis cicli
            lblUdmCicliD2.Text = myLib.StringheFunct.CercaStringa((ushort)9303, _DatiGlobali.StringheGlobali, 104);

            //aree del settore1
            GrpAreeD2.Text = myLib.StringheFunct.CercaStringa((ushort)9001, _DatiGlobali.StringheGlobali, 101);

            // Zone 2 uses the same model rules as zone 1 and reads the same _ram.Descrizioni.aree
            // entries, so both zones list the same area names in the same order.
            switch (_cliente.Modello)
            {
                case 3:
                    {
                        // As in zone 1, uceD2_N shows aree[N-1].
                        uceD2_1.Text = _ram.Descrizioni.aree[0].descrizione;
                        uceD2_2.Text = _ram.Descrizioni.aree[1].descrizione;
                        uceD2_3.Text = _ram.Descrizioni.aree[2].descrizione;
                        uceD2_4.Text = _ram.Descrizioni.aree[3].descrizione;
                        uceD2_5.Text = _ram.Descrizioni.aree[4].descrizione;
                        uceD2_6.Visible = false;
                        uceD2_7.Visible = false;
                        uceD2_8.Visible = false;
                        uceD2_9.Visible = false;
                        uceD2_10.Visible = false;
                        uceD2_11.Visible = false;
                        uceD2_12.Visible = false;
                        uceD2_13.Visible = false;
                        uceD2_14.Visible = false;
                        uceD2_15.Visible = false;
                        break;
                    }
                // Model 0 repeats model 3: five captions and ten hidden boxes.
                case 0:
                    {
                        uceD2_1.Text = _ram.Descrizioni.aree[0].descrizione;
                        uceD2_2.Text = _ram.Descrizioni.aree[1].descrizione;
                        uceD2_3.Text = _ram.Descrizioni.aree[2].descrizione;
                        uceD2_4.Text = _ram.Descrizioni.aree[3].descrizione;
                        uceD2_5.Text = _ram.Descrizioni.aree[4].descrizione;
                        uceD2_6.Visible = false;
                        uceD2_7.Visible = false;
                        uceD2_8.Visible = false;
                        uceD2_9.Visible = false;
                        uceD2_10.Visible = false;
                        uceD2_11.Visible = false;
                        uceD2_12.Visible = false;
                        uceD2_13.Visible = false;
                        uceD2_14.Visible = false;
                        uceD2_15.Visible = false;
                        break;
                    }
                // Model 1 gives zone 2 ten captioned boxes and hides boxes 11 to 15.
                case 1:
                    {
                        uceD2_1.Text = _ram.Descrizioni.aree[0].descrizione;
                        uceD2_2.Text = _ram.Descrizioni.aree[1].descrizione;
                        uceD2_3.Text = _ram.Descrizioni.aree[2].descrizione;
                        uceD2_4.Text = _ram.Descrizioni.aree[3].descrizione;
                        uceD2_5.Text = _ram.Descrizioni.aree[4].descrizione;
                        uceD2_6.Text = _ram.Descrizioni.aree[5].descrizione;
                        uceD2_7.Text = _ram.Descrizioni.aree[6].descrizione;
                        uceD2_8.Text = _ram.Descrizioni.aree[7].descrizione;
                        uceD2_9.Text = _ram.Descrizioni.aree[8].descrizione;
                        uceD2_10.Text = _ram.Descrizioni.aree[9].descrizione;
                        uceD2_11.Visible = false;
                        uceD2_12.Visible = false;
                        uceD2_13.Visible = false;
                        uceD2_14.Visible = false;
                        uceD2_15.Visible = false;
                        break;
                    }
                // Model 2 fills all fifteen zone 2 boxes and hides none.
                case 2:
                    {
                        uceD2_1.Text = _ram.Descrizioni.aree[0].descrizione;
                        uceD2_2.Text = _ram.Descrizioni.aree[1].descrizione;
                        uceD2_3.Text = _ram.Descrizioni.aree[2].descrizione;
                        uceD2_4.Text = _ram.Descrizioni.aree[3].descrizione;
                        uceD2_5.Text = _ram.Descrizioni.aree[4].descrizione;
                        uceD2_6.Text = _ram.Descrizioni.aree[5].descrizione;
                        uceD2_7.Text = _ram.Descrizioni.aree[6].descrizione;
                        uceD2_8.Text = _ram.Descrizioni.aree[7].descrizione;
                        uceD2_9.Text = _ram.Descrizioni.aree[8].descrizione;
                        uceD2_10.Text = _ram.Descrizioni.aree[9].descrizione;
                        uceD2_11.Text = _ram.Descrizioni.aree[10].descrizione;
                        uceD2_12.Text = _ram.Descrizioni.aree[11].descrizione;
                        uceD2_13.Text = _ram.Descrizioni.aree[12].descrizione;
                        uceD2_14.Text = _ram.Descrizioni.aree[13].descrizione;
                        uceD2_15.Text = _ram.Descrizioni.aree[14].descrizione;
                        break;
                    }
            }


            //opzioni del settore1
            GrpOpzioniD2.Text = myLib.StringheFunct.CercaStringa((ushort)9045, _DatiGlobali.StringheGlobali, 0);

            // Same firmware chain as zone 1, applied to GrpOpzioniD2 and reusing t. The ContactID
            // fields were already set in the zone 1 chain, so this chain only touches options.
            if (_cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1" || _cliente.Firmware.Substring(0, 3) == "6.0")//D2
            {
                for (t = 0; t < 12; t++)
                {
                    // Index rule as in zone 1. A zone 2 control tagged "3" shows entry 103 of id
                    // 9065.
                    GrpOpzioniD2.Controls[t].Text = myLib.StringheFunct.CercaStringa((ushort)9065, _DatiGlobali.StringheGlobali, (ushort)(100 + Convert.ToByte(GrpOpzioniD2.Controls[t].Tag)));
                    GrpOpzioniD2.Controls[t].Visible = true;
                }
            }//D2
            else if (_cliente.Firmware.Substring(0, 3) == "4.0")
            {
                // Firmware 4.0 shows all twelve zone 2 options.
                for (t = 0; t < 12; t++)
                {
                    GrpOpzioniD2.Controls[t].Text = myLib.StringheFunct.CercaStringa((ushort)9065, _DatiGlobali.StringheGlobali, (ushort)(100 + Convert.ToByte(GrpOpzioniD2.Controls[t].Tag)));
                    GrpOpzioniD2.Controls[t].Visible = true;
                }
            }//D2
            else if (_cliente.Firmware.Substring(0, 3) == "3.0")
            {
                // Firmware 3.0 limits zone 2 to options tagged 0 to 9.
                for (t = 0; t < 12; t++)
                {
                    GrpOpzioniD2.Controls[t].Text = myLib.StringheFunct.CercaStringa((ushort)9065, _DatiGlobali.StringheGlobali, (ushort)(100 + Convert.ToByte(GrpOpzioniD2.Controls[t].Tag)));
                    if (Convert.ToByte(GrpOpzioniD2.Controls[t].Tag) <= 9) GrpOpzioniD2.Controls[t].Visible = true;
                    else GrpOpzioniD2.Controls[t].Visible = false;
                }
            }//D2
            else if (_cliente.Firmware.Substring(0, 3) == "1.0" || _cliente.Firmware.Substring(0, 3) == "2.0" || _cliente.Firmware.Substring(0, 3) == "2.1")
            {
                // Firmware 1.0, 2.0 and 2.1 limit zone 2 to options tagged 0 to 4.
                for (t = 0; t < 12; t++)
                {
                    GrpOpzioniD2.Controls[t].Text = myLib.StringheFunct.CercaStringa((ushort)9065, _DatiGlobali.StringheGlobali, (ushort)(100 + Convert.ToByte(GrpOpzioniD2.Controls[t].Tag)));
                    if (Convert.ToByte(GrpOpzioniD2.Controls[t].Tag) < 5) GrpOpzioniD2.Controls[t].Visible = true; else GrpOpzioniD2.Controls[t].Visible = false;
                }
            }
        }

        /// <summary>
        /// Captions the radio terminal group and fills its combos. Options combo ultraComboEditor6
        /// depends on _TipoTerminale, on firmware for type 3, and on the mypers flags; battery
        /// combo ultraComboEditor7 has three fixed items. Both combos are appended to and not
        /// cleared, so they are expected to be empty when this runs.
        /// </summary>
        public void ImpostaLinguaViaRadio()
        {
            // The firmware list leaves out 1.0, which ImpostaLinguaDouble accepts. With firmware
            // 1.0 the whole radio group is hidden even when _viaradio is true. Both conditions
            // must hold for the group to be filled.
            if ((_cliente.Firmware.Substring(0, 3) == "2.0" || _cliente.Firmware.Substring(0, 3) == "2.1" || _cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1" || _cliente.Firmware.Substring(0, 3) == "6.0") && _viaradio)
            {
                // These three ids are looked up without an entry index, unlike most captions in
                // this file.
                ultraGroupBox3.Text = myLib.StringheFunct.CercaStringa((ushort)9429, _DatiGlobali.StringheGlobali);
                ultraButton4.Text = myLib.StringheFunct.CercaStringa((ushort)9423, _DatiGlobali.StringheGlobali);
                label11.Text = myLib.StringheFunct.CercaStringa((ushort)9055, _DatiGlobali.StringheGlobali);

                // Each item pairs a stored value with a displayed text. The value is not always
                // the entry index minus 100, so code reading the selected value must use the value
                // itself.
                switch (_TipoTerminale)
                {
                    // Terminal type 0 gets options 0 to 4, option 5 unless mypers.isBrirolix, and
                    // options 10 and 11 unless mypers.isLorvivo. Values 6 to 9 are skipped, so
                    // the values are not contiguous.
                    case 0://lp
                        {
                            // First argument is the item's data value, second its displayed text.
                            // Values 0 to 4 map to entries 100 to 104 of id 9425.
                            ultraComboEditor6.Items.Add(0, myLib.StringheFunct.CercaStringa((ushort)9425, _DatiGlobali.StringheGlobali, (ushort)100));
                            ultraComboEditor6.Items.Add(1, myLib.StringheFunct.CercaStringa((ushort)9425, _DatiGlobali.StringheGlobali, (ushort)101));
                            ultraComboEditor6.Items.Add(2, myLib.StringheFunct.CercaStringa((ushort)9425, _DatiGlobali.StringheGlobali, (ushort)102));
                            ultraComboEditor6.Items.Add(3, myLib.StringheFunct.CercaStringa((ushort)9425, _DatiGlobali.StringheGlobali, (ushort)103));
                            ultraComboEditor6.Items.Add(4, myLib.StringheFunct.CercaStringa((ushort)9425, _DatiGlobali.StringheGlobali, (ushort)104));
                            //DR&ZA
                            if (!mypers.isBrirolix) ultraComboEditor6.Items.Add(5, myLib.StringheFunct.CercaStringa((ushort)9425, _DatiGlobali.StringheGlobali, (ushort)106));

                            //controllo il cliente e rimuovo opzioni rivelatori
                            if (!mypers.isLorvivo)
                            {
                                // Value 10 shows entry 107 and value 11 shows entry 108. For
                                // example, a stored value of 11 reads as entry 108, not 111.
                                ultraComboEditor6.Items.Add(10, myLib.StringheFunct.CercaStringa((ushort)9425, _DatiGlobali.StringheGlobali, (ushort)107));
                                ultraComboEditor6.Items.Add(11, myLib.StringheFunct.CercaStringa((ushort)9425, _DatiGlobali.StringheGlobali, (ushort)108));
                            }
                        }
                        // Each case ends with break after its block, so no case falls into the
                        // next except the shared 1 and 2 labels.
                        break;
                    // Types 1 and 2 share one list with values 0, 3 and 4 only, and no mypers flag
                    // changes it.
                    case 1://c7
                    case 2://c3
                        {
                            // Values keep their type 0 meaning, so value 3 here is the same option
                            // as value 3 for type 0.
                            ultraComboEditor6.Items.Add(0, myLib.StringheFunct.CercaStringa((ushort)9425, _DatiGlobali.StringheGlobali, (ushort)100));
                            ultraComboEditor6.Items.Add(3, myLib.StringheFunct.CercaStringa((ushort)9425, _DatiGlobali.StringheGlobali, (ushort)103));
                            ultraComboEditor6.Items.Add(4, myLib.StringheFunct.CercaStringa((ushort)9425, _DatiGlobali.StringheGlobali, (ushort)104));                            
                        }
                        break;
                    // Type 3 adds items only for firmware 5.0, 5.1 or 6.0. On older firmware the
                    // combo stays empty, and nothing is selected below.
                    case 3://c7r
                        {
                            if (_cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1" || _cliente.Firmware.Substring(0, 3) == "6.0")
                            {

                            // Value 0 uses the same text as in every other type.
                            ultraComboEditor6.Items.Add(0, myLib.StringheFunct.CercaStringa((ushort)9425, _DatiGlobali.StringheGlobali, (ushort)100));
                            // Value 6 takes its text from id 9824, not 9425 like the others.
                            ultraComboEditor6.Items.Add(6, myLib.StringheFunct.CercaStringa((ushort)9824, _DatiGlobali.StringheGlobali, (ushort)100));
                            //controllo il cliente e rimuovo opzioni rivelatori
                            if (!mypers.isLorvivo) { 
                            // Values 7 to 9 map to entries 109 to 111 and are left out when
                            // mypers.isLorvivo is set.
                            ultraComboEditor6.Items.Add(7, myLib.StringheFunct.CercaStringa((ushort)9425, _DatiGlobali.StringheGlobali, (ushort)109));
                            ultraComboEditor6.Items.Add(8, myLib.StringheFunct.CercaStringa((ushort)9425, _DatiGlobali.StringheGlobali, (ushort)110));
                            ultraComboEditor6.Items.Add(9, myLib.StringheFunct.CercaStringa((ushort)9425, _DatiGlobali.StringheGlobali, (ushort)111));
                                        }

                            }
                                    
                        }
                        // Closes the type 3 case whether or not its firmware check added items.
                        break;
                    // Any other terminal type, such as 4, gets only value 0.
                    default:
                        {
                            ultraComboEditor6.Items.Add(0, myLib.StringheFunct.CercaStringa((ushort)9425, _DatiGlobali.StringheGlobali, (ushort)100));
                        }
                        break;
                }


                // For every type except an older-firmware type 3, this selects the first added
                // item, which is value 0.
                if (ultraComboEditor6.Items.Count > 0) ultraComboEditor6.SelectedIndex = 0;
                // The button caption, like the one at ultraButton4, is set only when the group is
                // shown.
                ultraButton5.Text = myLib.StringheFunct.CercaStringa((ushort)9424, _DatiGlobali.StringheGlobali);
                // Group and option captions follow the selection logic, so a later call overwrites
                // them with the same values.
                ultraGroupBox4.Text = myLib.StringheFunct.CercaStringa((ushort)9045, _DatiGlobali.StringheGlobali);
                // The five radio option checkboxes read consecutive entries 100 to 104 of id 9426.
                uceSabRele.Text = myLib.StringheFunct.CercaStringa((ushort)9426, _DatiGlobali.StringheGlobali, 100);
                uceDisSens.Text = myLib.StringheFunct.CercaStringa((ushort)9426, _DatiGlobali.StringheGlobali, 101);
                uceUsaLedS.Text = myLib.StringheFunct.CercaStringa((ushort)9426, _DatiGlobali.StringheGlobali, 102);
                uceBroadRF.Text = myLib.StringheFunct.CercaStringa((ushort)9426, _DatiGlobali.StringheGlobali, 103);
                uceEsclSab.Text = myLib.StringheFunct.CercaStringa((ushort)9426, _DatiGlobali.StringheGlobali, 104);
                // label12 gets its default caption here. ImpostaLinguaViaRadio_Opzioni may replace
                // it for some option values.
                label12.Text = myLib.StringheFunct.CercaStringa((ushort)9068, _DatiGlobali.StringheGlobali);
                // Entries of id 9829 are shared below: entry 101 captions two different
                // checkboxes.
                lblTempoInclinazione.Text = myLib.StringheFunct.CercaStringa((ushort)9829, _DatiGlobali.StringheGlobali, 100);
                uceDisInclinazione.Text = myLib.StringheFunct.CercaStringa((ushort)9829, _DatiGlobali.StringheGlobali, 101);
                // Same text as uceDisInclinazione, so the two boxes read alike on screen.
                uceDisSensInclinazione.Text = myLib.StringheFunct.CercaStringa((ushort)9829, _DatiGlobali.StringheGlobali, 101);
                // label13's default caption. ImpostaLinguaViaRadio_Opzioni restores it for values
                // 0 to 5.
                label13.Text = myLib.StringheFunct.CercaStringa((ushort)9427, _DatiGlobali.StringheGlobali);
                //tipo batteria program+
                ultraComboEditor7.Items.Add(0, myLib.StringheFunct.CercaStringa((ushort)9428, _DatiGlobali.StringheGlobali, 100));
                // Battery type values 1 and 2 map to entries 101 and 102, matching the
                // value-plus-100 pattern.
                ultraComboEditor7.Items.Add(1, myLib.StringheFunct.CercaStringa((ushort)9428, _DatiGlobali.StringheGlobali, 101));
                ultraComboEditor7.Items.Add(2, myLib.StringheFunct.CercaStringa((ushort)9428, _DatiGlobali.StringheGlobali, 102));
                // Always safe to select index 0, since three items were just added.
                ultraComboEditor7.SelectedIndex = 0;
              
                //periferiche 433
                CaricaCombo("100MSSE", ref cmbUdmTempoIncl, 0);

                //periffieriche 433 -- label varie
                //sens Infra
                lblSensInfra.Text = myLib.StringheFunct.CercaStringa((ushort)9861, _DatiGlobali.StringheGlobali, 100);
                //sens Micro
                lblSensMicro.Text = myLib.StringheFunct.CercaStringa((ushort)9861, _DatiGlobali.StringheGlobali, 101);
                //sens sabotaggio
                lblSensSabotaggio.Text = myLib.StringheFunct.CercaStringa((ushort)9861, _DatiGlobali.StringheGlobali, 102);
                //sens antimask
                lblSensAntimask.Text = myLib.StringheFunct.CercaStringa((ushort)9861, _DatiGlobali.StringheGlobali, 103);

                //senso infra
                uceSensInfra.Text = myLib.StringheFunct.CercaStringa((ushort)9861, _DatiGlobali.StringheGlobali, 104);
                //sens Micro
                uceSensMicro.Text = myLib.StringheFunct.CercaStringa((ushort)9861, _DatiGlobali.StringheGlobali, 104);
                //sens sabotaggio
                uceSensSabotaggio.Text = myLib.StringheFunct.CercaStringa((ushort)9861, _DatiGlobali.StringheGlobali, 104);
                //sens antimask
                uceSensAntimask.Text = myLib.StringheFunct.CercaStringa((ushort)9861, _DatiGlobali.StringheGlobali, 104);                

            }
            else
                ultraGroupBox3.Visible = false;
        }

        /// <summary>
        /// Retitles label12 and label13 for an option number. Values 0 to 5 restore the same
        /// captions ImpostaLinguaViaRadio sets, 6 uses id 9825, and 7 blanks both labels. Any other
        /// value, such as 8, 9, 10 or 11, matches no case and leaves both labels as they were. The
        /// numbers are the same as the item values in ultraComboEditor6.
        /// </summary>
        private void ImpostaLinguaViaRadio_Opzioni(int opt)
        {
            // Only label texts change here. Visibility and combo contents are left alone.
            switch (opt)
            {
                // Values 0 to 5 fall through to one shared body.
                case 0://Nessuna Opzione;
                case 1: //”Son.RF AB/Gu" 
                case 2: //”Son.TX P.Inc." 
                case 3: //”Son.TX Batt.” 
                case 4://”Son.TX P.Inc.+Bat”
                case 5://”Son.TX D.R.&ZA”                    
                    // These lookups match those in ImpostaLinguaViaRadio, so moving back to one of
                    // these values undoes a change made by value 6 or 7.
                    label12.Text = myLib.StringheFunct.CercaStringa((ushort)9068, _DatiGlobali.StringheGlobali);
                    //impostazione ms sens
                    label13.Text = myLib.StringheFunct.CercaStringa((ushort)9427, _DatiGlobali.StringheGlobali);                                                         
                    break;
                // Value 6 is the one option ultraComboEditor6 offers only for type 3 terminals
                // with firmware 5.0, 5.1 or 6.0.
                case 6://"Comandi Stat.Sens"
                    // Both labels read consecutive entries 100 and 101 of id 9825.
                    label12.Text = myLib.StringheFunct.CercaStringa((ushort)9825, _DatiGlobali.StringheGlobali, 100); //Ritardo Stato
                    label13.Text = myLib.StringheFunct.CercaStringa((ushort)9825, _DatiGlobali.StringheGlobali, 101); //Inutilizzato
                    break;
                // Value 7 clears both captions to empty strings rather than hiding the labels.
                case 7://"Altro"--> Tipi nuovi per K2000 non mettere
                    label12.Text = "";
                    label13.Text = "";                    
                    // Without a default case, an unlisted value keeps whatever captions the last
                    // matching call left.
                    break;                
            }
        }
    }
}
