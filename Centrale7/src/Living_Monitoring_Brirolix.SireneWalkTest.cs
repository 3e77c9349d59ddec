/*
 * Shows siren, isolator and Nexus device status, runs the zone walk test, and polls faults. Each
 * entry point first re-reads the firmware revision through myComm and does nothing more if that
 * fails. AggiornaWT and AggiornaGuasti also stop timer1 when that read fails. Siren icons come
 * from presence bitmasks and two status bytes per siren. The info panels query each device and
 * print firmware and voltage. AggiornaWT refreshes WTZoneRealTime, and RiempitabellaWT rebuilds
 * the walk-test grid from it. DeterminaStatoWT extracts a zone's bit and TimeStampWT remembers
 * when that bit was first seen set. The timestamps exist only after the first AggiornaWT, so it
 * must run before the grid is filled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static Centrale7.general;

namespace Centrale7
{
    public partial class Living_Monitoring_Brirolix : Form
    {
        #region Inizializzazione sirene
        /// <summary>
        /// Redraws every siren slot. Present sirens get the enabled picture, their three group
        /// labels, and one overlay per status bit. Absent sirens get the disabled picture, with the
        /// labels hidden and every overlay removed.
        /// </summary>
        private void InizializzaSirene()
        {
            string DefaultToolTipText;

            DefaultToolTipText = "";
            // The firmware re-read acts as a link check; on failure no control is touched.
            if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore) == false)
                return;

            for (short i = 0; i < general.MAX_NUM_SIRENE; i++)
            {
                // Controls are found by 1-based name, for example pbSI3 and lbl3_Grp2 for i = 2;
                // Find with false searches only the direct children of GrpSirene, and a missing
                // control throws at [0].
                System.Windows.Forms.PictureBox pbSI = (PictureBox)GrpSirene.Controls.Find("pbSI" + (i + 1).ToString(), false)[0];
                System.Windows.Forms.Label lblSI = (Label)GrpSirene.Controls.Find("lblSI" + (i + 1).ToString(), false)[0];
                System.Windows.Forms.Label Lbl1 = (Label)GrpSirene.Controls.Find("lbl" + (i + 1).ToString() + "_Grp1", false)[0];
                System.Windows.Forms.Label Lbl2 = (Label)GrpSirene.Controls.Find("lbl" + (i + 1).ToString() + "_Grp2", false)[0];
                System.Windows.Forms.Label Lbl3 = (Label)GrpSirene.Controls.Find("lbl" + (i + 1).ToString() + "_Grp3", false)[0];

                pbSI.Visible = true;
                lblSI.Visible = true;

                // The description is written even for absent sirens, so their slot still shows a
                // name.
                lblSI.Text = _ram.Descrizioni.sirene[i].descrizione;

                //La sirena è abilitata...
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, Convert.ToByte(i)))
                {
                    // Presence is bit i of the 16-bit DevPresenti.Sirene mask. Byte1 bits 0 to 7
                    // map one-to-one to the ALL_* overlays, and each bit either adds or removes
                    // its image, so overlays left from an earlier pass are cleared.
                    pbSI.Image = imageList5.Images[0];
                    DefaultToolTipText = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);
                    Lbl1.Visible = true;
                    Lbl2.Visible = true;
                    Lbl3.Visible = true;

                    //Scomparsa
                    if (myLib.general.IsBitSet16(_ram.DevScomparsi.Sirene, Convert.ToByte(i)))
                        AggiungiIMG_SIRENA("ALL_SCO", Convert.ToByte(i));
                    else
                        TogliIMG_SIRENA("ALL_SCO", Convert.ToByte(i));
                    //Allarme sirena
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte1, (byte)(0)))
                        AggiungiIMG_SIRENA("ALL_SIR", Convert.ToByte(i));
                    else
                        TogliIMG_SIRENA("ALL_SIR", Convert.ToByte(i));
                    //Allarme Lampada
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte1, (byte)(1)))
                        AggiungiIMG_SIRENA("ALL_LAM", Convert.ToByte(i));
                    else
                        TogliIMG_SIRENA("ALL_LAM", Convert.ToByte(i));
                    //Allarme Lampeggio es
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte1, (byte)(2)))
                        AggiungiIMG_SIRENA("ALL_LES", Convert.ToByte(i));
                    else
                        TogliIMG_SIRENA("ALL_LES", Convert.ToByte(i));
                    //Allarme Lampeggio ps
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte1, (byte)(3)))
                        AggiungiIMG_SIRENA("ALL_LEP", Convert.ToByte(i));
                    else
                        TogliIMG_SIRENA("ALL_LEP", Convert.ToByte(i));
                    //Tamper
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte1, (byte)(4)))
                        AggiungiIMG_SIRENA("ALL_TAM", Convert.ToByte(i));
                    else
                        TogliIMG_SIRENA("ALL_TAM", Convert.ToByte(i));
                    //FlashOK
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte1, (byte)(5)))
                        AggiungiIMG_SIRENA("ALL_FOA", Convert.ToByte(i));
                    else
                        TogliIMG_SIRENA("ALL_FOA", Convert.ToByte(i));
                    //Taglio
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte1, (byte)(6)))
                        AggiungiIMG_SIRENA("ALL_CUT", Convert.ToByte(i));
                    else
                        TogliIMG_SIRENA("ALL_CUT", Convert.ToByte(i));
                    //Terminazione
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte1, (byte)(7)))
                        AggiungiIMG_SIRENA("ALL_TER", Convert.ToByte(i));
                    else
                        TogliIMG_SIRENA("ALL_TER", Convert.ToByte(i));
                    // Byte2 bits 0 to 6 drive the GUA_* and STA_* overlays; bit 7 is not examined.
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte2, (byte)(0)))
                        AggiungiIMG_SIRENA("GUA_SPK", Convert.ToByte(i));
                    else
                        TogliIMG_SIRENA("GUA_SPK", Convert.ToByte(i));
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte2, (byte)(1)))
                        AggiungiIMG_SIRENA("GUA_BAT", Convert.ToByte(i));
                    else
                        TogliIMG_SIRENA("GUA_BAT", Convert.ToByte(i));
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte2, (byte)(2)))
                        AggiungiIMG_SIRENA("GUA_RBA", Convert.ToByte(i));
                    else
                        TogliIMG_SIRENA("GUA_RBA", Convert.ToByte(i));
                    //Inclinazione
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte2, (byte)(3)))
                        AggiungiIMG_SIRENA("STA_INL", Convert.ToByte(i));
                    else
                        TogliIMG_SIRENA("STA_INL", Convert.ToByte(i));
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte2, (byte)(4)))
                        AggiungiIMG_SIRENA("STA_UFA", Convert.ToByte(i));
                    else
                        TogliIMG_SIRENA("STA_UFA", Convert.ToByte(i));
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte2, (byte)(5)))
                        AggiungiIMG_SIRENA("STA_URE", Convert.ToByte(i));
                    else
                        TogliIMG_SIRENA("STA_URE", Convert.ToByte(i));
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte2, (byte)(6)))
                        AggiungiIMG_SIRENA("STA_PRG", Convert.ToByte(i));
                    else
                        TogliIMG_SIRENA("STA_PRG", Convert.ToByte(i));
                }
                else
                {
                    // All sixteen overlays are removed, so a siren that has just become absent
                    // shows no leftover indicator.
                    pbSI.Image = imageList5.Images[1];
                    DefaultToolTipText = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                    Lbl1.Visible = false;
                    Lbl2.Visible = false;
                    Lbl3.Visible = false;
                    TogliIMG_SIRENA("ALL_SCO", Convert.ToByte(i));
                    TogliIMG_SIRENA("ALL_SIR", Convert.ToByte(i));
                    TogliIMG_SIRENA("ALL_LAM", Convert.ToByte(i));
                    TogliIMG_SIRENA("ALL_LES", Convert.ToByte(i));
                    TogliIMG_SIRENA("ALL_LEP", Convert.ToByte(i));
                    TogliIMG_SIRENA("ALL_TAM", Convert.ToByte(i));
                    TogliIMG_SIRENA("ALL_FOA", Convert.ToByte(i));
                    TogliIMG_SIRENA("ALL_CUT", Convert.ToByte(i));
                    TogliIMG_SIRENA("ALL_TER", Convert.ToByte(i));
                    TogliIMG_SIRENA("GUA_SPK", Convert.ToByte(i));
                    TogliIMG_SIRENA("GUA_BAT", Convert.ToByte(i));
                    TogliIMG_SIRENA("GUA_RBA", Convert.ToByte(i));
                    TogliIMG_SIRENA("STA_INL", Convert.ToByte(i));
                    TogliIMG_SIRENA("STA_UFA", Convert.ToByte(i));
                    TogliIMG_SIRENA("STA_URE", Convert.ToByte(i));
                    TogliIMG_SIRENA("STA_PRG", Convert.ToByte(i));
                }
                // The tooltip is the present or absent string picked in the branch above.
                toolTip1.SetToolTip(pbSI, DefaultToolTipText);
            }
        }
        #endregion

        #region Inizializzazione informazioni sirene
        /// <summary>
        /// For each siren slot it clears the second and third lines, then fills them. A disappeared
        /// siren gets a red message. A present, responding siren has its info read from the device
        /// and shows firmware and voltage. An absent siren keeps only its picture and name.
        /// </summary>
        private void InizializzaSireneInfo()
        {
            string DefaultToolTipText;
            Living_Monitoring.InfoDevices Info;

            DefaultToolTipText = "";
            if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore) == false)
                return;

            for (short i = 0; i < general.MAX_NUM_SIRENE; i++)
            {
                // Name lookup works as in InizializzaSirene, with suffixes _1, _2 and _3 for the
                // three text lines.
                System.Windows.Forms.PictureBox pbiSI = (PictureBox)GrpiSirenePER.Controls.Find("pbiSI" + (i + 1).ToString(), false)[0];
                System.Windows.Forms.Label lbliSI1 = (Label)GrpiSirenePER.Controls.Find("lbliSI" + (i + 1).ToString() + "_1", false)[0];
                System.Windows.Forms.Label lbliSI2 = (Label)GrpiSirenePER.Controls.Find("lbliSI" + (i + 1).ToString() + "_2", false)[0];
                System.Windows.Forms.Label lbliSI3 = (Label)GrpiSirenePER.Controls.Find("lbliSI" + (i + 1).ToString() + "_3", false)[0];

                pbiSI.Visible = true;
                lbliSI1.Visible = true;

                lbliSI1.Text = _ram.Descrizioni.sirene[i].descrizione;
                lbliSI1.Refresh();
                lbliSI2.Text = "";
                lbliSI3.Text = "";

                //La sirena è abilitata...
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, Convert.ToByte(i)))
                {
                    DefaultToolTipText = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);

                    //Sirena scomparsa
                    if (myLib.general.IsBitSet16(_ram.DevScomparsi.Sirene, Convert.ToByte(i)))
                    {
                        // A disappeared siren is not queried; image 22 is the same picture used
                        // for absent sirens.
                        pbiSI.Image = imageList6.Images[22];
                        lbliSI2.ForeColor = Color.Red;
                        lbliSI2.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 147, true);
                        lbliSI2.Visible = true;
                        lbliSI2.Refresh();
                        lbliSI3.Visible = false;
                    }
                    else
                    {

                        // A fresh InfoDevices is created per siren so that values from the
                        // previous siren cannot carry over. The voltage line shows Info.Voltage
                        // followed by " V".
                        Info = new Living_Monitoring.InfoDevices();
                        myComm.LeggiInfoSirene(Convert.ToByte(i), ref Info);

                        pbiSI.Image = imageList6.Images[18];
                        pbiSI.Refresh();
                        lbliSI2.ForeColor = Color.Black;
                        lbliSI2.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 148, true) + " " + Info.FW;
                        lbliSI2.Visible = true;
                        lbliSI2.Refresh();
                        lbliSI3.ForeColor = Color.Black;
                        lbliSI3.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 149, true) + " " + Info.Voltage + " V";
                        lbliSI3.Visible = true;
                        lbliSI3.Refresh();
                    }
                }
                else
                {
                    // The third line was cleared above but not hidden, so an absent siren shows an
                    // empty line there.
                    pbiSI.Image = imageList6.Images[22];
                    DefaultToolTipText = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                    pbiSI.Refresh();
                }

                toolTip1.SetToolTip(pbiSI, DefaultToolTipText);

            }
        }
        #endregion

        #region Inizializzazione informazioni isolatori
        /// <summary>
        /// Queries only the isolators whose checkbox chkiIS{n} is ticked, looping over MAX_NUM_TTX
        /// slots. The first line names the isolator by its 1-based number. An unticked slot keeps
        /// all three lines empty.
        /// </summary>
        private void InizializzaIsolatoriInfo()
        {
            string DefaultToolTipText;
            Living_Monitoring.InfoDevices Info;

            DefaultToolTipText = "";
            if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore) == false)
                return;

            // MAX_NUM_TTX
            for (short i = 0; i < MAX_NUM_TTX; i++)
            {
                System.Windows.Forms.PictureBox pbiIS = (PictureBox)GrpiIsolatoriPER.Controls.Find("pbiIS" + (i + 1).ToString(), false)[0];
                System.Windows.Forms.Label lbliIS1 = (Label)GrpiIsolatoriPER.Controls.Find("lbliIS" + (i + 1).ToString() + "_1", false)[0];
                System.Windows.Forms.Label lbliIS2 = (Label)GrpiIsolatoriPER.Controls.Find("lbliIS" + (i + 1).ToString() + "_2", false)[0];
                System.Windows.Forms.Label lbliIS3 = (Label)GrpiIsolatoriPER.Controls.Find("lbliIS" + (i + 1).ToString() + "_3", false)[0];

                pbiIS.Visible = true;
                lbliIS1.Visible = true;

                lbliIS1.Text = "";
                lbliIS1.Refresh();
                lbliIS2.Text = "";
                lbliIS3.Text = "";

                // The checkbox is looked up the same way as the labels; an unticked slot makes no
                // device call.
                System.Windows.Forms.CheckBox chkiIS = (CheckBox)GrpiIsolatoriPER.Controls.Find("chkiIS" + (i + 1).ToString(), false)[0];

                if (chkiIS.Checked)
                {
                    lbliIS1.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 168, true) + (i + 1).ToString();
                    lbliIS1.Refresh();

                    Info = new Living_Monitoring.InfoDevices();
                    myComm.LeggiInfoIsolatori(Convert.ToByte(i), ref Info);

                    // An empty firmware together with an empty voltage is taken as no answer, and
                    // a red message is shown; if either field has text, both are printed.
                    if (Info.FW == "" && Info.Voltage == "")
                    {
                        lbliIS2.ForeColor = Color.Red;
                        lbliIS2.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 169, true);
                        lbliIS2.Visible = true;
                        lbliIS2.Refresh();
                        lbliIS3.Text = "";
                        lbliIS3.Visible = true;
                        lbliIS3.Refresh();
                    }
                    else
                    {
                        lbliIS2.ForeColor = Color.Black;
                        lbliIS2.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 148, true) + " " + Info.FW;
                        lbliIS2.Visible = true;
                        lbliIS2.Refresh();
                        lbliIS3.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 149, true) + " " + Info.Voltage + " V";
                        lbliIS3.Visible = true;
                        lbliIS3.Refresh();
                    }

                }
            }
        }
        #endregion

        #region Codifica guasti del Nexus
        /// <summary>
        /// Builds one line per set fault bit, testing bits 0 and 2 to 7 while bit 1 is never
        /// tested. bEsito tells whether any line was produced. Fault 0x05 sets bits 0 and 2, which
        /// gives two lines and bEsito true. Fault 0x02 sets only bit 1, which gives no line, so the
        /// result is the single no-fault string with bEsito false.
        /// </summary>
        private string CodificaGuastiNexus(byte Fault, ref bool bEsito)
        {
            bEsito = true;
            string str = "";

            // Each line ends with Environment.NewLine, so the string has a trailing line break
            // whenever at least one fault is listed.
            if (myLib.general.IsBitSet(Fault, (byte)0)) str += myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 181, true) + Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, (byte)2)) str += myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 182, true) + Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, (byte)3)) str += myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 183, true) + Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, (byte)4)) str += myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 184, true) + Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, (byte)5)) str += myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 185, true) + Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, (byte)6)) str += myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 186, true) + Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, (byte)7)) str += myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 187, true) + Environment.NewLine;

            if (str == "")
            {
                bEsito = false;
                str = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 188, true);	//Nessun guasto
            }

            return str;

        }
        #endregion

        #region Inizializzazione informazioni Nexus
        /// <summary>
        /// Clears all Nexus labels and hides the field-strength picture. The device is queried only
        /// when chkiNX is ticked. With no answer, only the voltage label shows a red message.
        /// Otherwise the additional info is read and every label is filled.
        /// </summary>
        private void InizializzaNexusInfo()
        {
            bool esito = false;
            Living_Monitoring.InfoDevices Info;

            if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore) == false)
                return;

            lbliNX_Voltage.Text = "";
            lbliNX_Voltage.Visible = true;
            lbliNX_Firmware.Text = "";
            lbliNX_Firmware.Visible = true;
            lbliNX_Operatore.Text = "";
            lbliNX_Operatore.Visible = true;
            lbliNX_Credito.Text = "";
            lbliNX_Credito.Visible = true;
            lbliNX_Troubles.Text = "";
            lbliNX_Troubles.Visible = true;
            lblFieldLevel.Text = "";
            lblFieldLevel.Visible = true;
            pbField.Visible = false;
            lbliNX_GSMModuleRevision.Text = "";
            lbliNX_GSMModuleRevision.Visible = true;
            lbliNX_IMEI.Text = "";
            lbliNX_IMEI.Visible = true;

            // When the box is unticked, the labels stay empty and no request is sent.
            if (chkiNX.Checked)
            {
                Info = new Living_Monitoring.InfoDevices();
                myComm.LeggiInfoNexus(ref Info);

                // The same no-answer test as for isolators: empty firmware together with empty
                // voltage. In that case the additional query is skipped.
                if (Info.FW == "" && Info.Voltage == "")
                {
                    lbliNX_Voltage.ForeColor = Color.Red;
                    lbliNX_Voltage.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 169, true);
                }
                else
                {
                    // The additional read fills operator, credit, field level, faults, module
                    // revision and IMEI into the same Info object.
                    myComm.LeggiInfoNexus_Aggiuntive(ref Info);

                    lbliNX_Voltage.ForeColor = Color.Black;
                    lbliNX_Voltage.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 149, true) + " " + Info.Voltage;
                    lbliNX_Firmware.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 148, true) + " " + Info.FW;
                    lbliNX_Operatore.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 177, true) + " " + Info.Operatore;
                    lbliNX_Credito.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 179, true) + " " + Info.Credito.ToString();
                    lblFieldLevel.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 178, true) + " " + Info.Campo.ToString();
                    lbliNX_Troubles.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 180, true) + ":" + Environment.NewLine;
                    lbliNX_Troubles.Text += CodificaGuastiNexus(Info.Guasti, ref esito);
                    // The fault icon is shown only when CodificaGuastiNexus listed at least one
                    // fault.
                    pbiNX_Troubles.Visible = esito;

                    // Field level picks one of six images: 0 gives image 0, then one image per
                    // band of twenty up to 100, so 45 falls in 41–60 and gives image 3. A value
                    // above 100 matches no band and keeps the previous image.
                    pbField.Visible = true;
                    if (Info.Campo == 0)
                        pbField.Image = imageList8.Images[0];
                    else if (Info.Campo >= 1 & Info.Campo <= 20)
                        pbField.Image = imageList8.Images[1];
                    else if (Info.Campo >= 21 & Info.Campo <= 40)
                        pbField.Image = imageList8.Images[2];
                    else if (Info.Campo >= 41 & Info.Campo <= 60)
                        pbField.Image = imageList8.Images[3];
                    else if (Info.Campo >= 61 & Info.Campo <= 80)
                        pbField.Image = imageList8.Images[4];
                    else if (Info.Campo >= 81 & Info.Campo <= 100)
                        pbField.Image = imageList8.Images[5];

                    // The module revision and IMEI are shown as received, without formatting.
                    lbliNX_GSMModuleRevision.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 189, true) + " " + Info.GsmModuleRevision;
                    lbliNX_IMEI.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 190, true) + " " + Info.IMEI;
                }
            }

        }
        #endregion

        #region Funzioni di test zone di centrale

        #region ImmagineStatoWT
        /// <summary>
        /// Returns the walk-test "on" picture for a zone whose bit is set, and null otherwise,
        /// which leaves the grid cell empty.
        /// </summary>
        System.Drawing.Image ImmagineStatoWT(byte Logico)
        {
            System.Drawing.Image immagine;

            switch (DeterminaStatoWT(Logico))
            {
                case 0:
                    immagine = null;
                    break;
                case 1:
                    immagine = pbWTON.Image;
                    break;
                default:
                    immagine = null;
                    break;
            }

            return immagine;
        }
        #endregion

        #region DeterminaStatoWT
        /// <summary>
        /// Reads the walk-test bit for zone punt and returns 0 or 1. Byte punt / 8 of TRWTZone
        /// holds the zone, and bit punt % 8 selects it through the switch's mask and shift. For
        /// punt 13, the index is 1, the mask is 32 and the shift is 5. offset is always 0 here.
        /// </summary>
        private byte DeterminaStatoWT(byte punt)
        {
            byte stato = 0;
            byte skip = 0;
            byte nskip = 1;
            int offset = 0;

            // The index can reach 31 for punt 255, so TRWTZone must be long enough for the highest
            // zone number passed in.
            int index = (punt / 8) + offset;
            switch (punt % 8)
            {
                case (0):
                    stato = 1;
                    skip = 0;
                    break;
                case (1):
                    stato = 2;
                    skip = 1;
                    break;
                case (2):
                    stato = 4;
                    skip = 2;
                    break;
                case (3):
                    stato = 8;
                    skip = 3;
                    break;
                case (4):
                    stato = 16;
                    skip = 4;
                    break;
                case (5):
                    stato = 32;
                    skip = 5;
                    break;
                case (6):
                    stato = 64;
                    skip = 6;
                    break;
                case (7):
                    stato = 128;
                    skip = 7;
                    break;
            }

            // Masking and then shifting right by the same bit position leaves exactly 0 or 1.
            nskip = Convert.ToByte((WTZoneRealTime.TRWTZone[index] & stato) >> skip);

            return nskip;
        }
        #endregion

        #region TimeStampWT
        /// <summary>
        /// Returns the time at which zone punt was first seen active since TimeStamps was created,
        /// or an empty string while it is inactive. A zone that turns off and back on keeps its
        /// first stamp. TimeStamps must already exist; AggiornaWT creates it on its first call.
        /// </summary>
        private string TimeStampWT(byte punt)
        {
            string data = DateTime.Now.ToString();

            if (DeterminaStatoWT(punt) == 1)
            {
                // An empty entry means not yet seen active, so the current time is stored and
                // returned; later calls return the stored value.
                if (TimeStamps[punt] == "")
                {
                    TimeStamps[punt] = data;
                    return data;
                }
                return TimeStamps[punt];
            }
            else
                return "";
        }
        #endregion

        /// <summary>
        /// Rebuilds the walk-test grid from scratch and keeps the user's selected row position.
        /// Only physical terminals mapped to a logical terminal (entry not 255) whose type is
        /// NORMAL, OPENDRAIN or TERMBILANCIATE add a row. A TERMBILANCIATE terminal adds a second
        /// row for its paired logical index.
        /// </summary>
        void RiempitabellaWT()
        {
            int index = -1;

            // The selection is saved as a row position before Clear, because Clear discards the
            // row objects.
            if (grdZoneWT.ActiveRow != null)
                index = grdZoneWT.ActiveRow.Index;
            ultraDataZoneWT.Rows.Clear();
            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                if (
                _ram.VettoreTerminaliFisici[i] != 255
                )
                {
                    byte logic = _ram.VettoreTerminaliFisici[i];

                    if (
                        _ram.Terminali[logic].tipo_term == (byte)myLib.TIPOTERM.NORMAL ||
                        _ram.Terminali[logic].tipo_term == (byte)myLib.TIPOTERM.OPENDRAIN ||
                        _ram.Terminali[logic].tipo_term == (byte)myLib.TIPOTERM.TERMBILANCIATE)	//1 riga
                    {
                        ultraDataZoneWT.Rows.Add(new object[] { logic, _ram.Descrizioni.logici[logic].descrizione, ImmagineStatoWT(logic), TimeStampWT(logic) });
                    }

                    if (
                        _ram.Terminali[logic].tipo_term == (byte)myLib.TIPOTERM.TERMBILANCIATE) //2 righe
                    {
                        // The paired zone is logic + MAX_NUM_TERMINALI_LOGICI; Convert.ToByte
                        // throws OverflowException if that sum exceeds 255.
                        ultraDataZoneWT.Rows.Add(new object[] { logic + general.MAX_NUM_TERMINALI_LOGICI, _ram.Descrizioni.logici[logic + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                            ImmagineStatoWT(Convert.ToByte(logic + general.MAX_NUM_TERMINALI_LOGICI)), TimeStampWT(Convert.ToByte(logic + general.MAX_NUM_TERMINALI_LOGICI)) });
                    }
                }
            }

            // The old position is restored only if the rebuilt grid still has that many rows;
            // otherwise nothing is selected.
            if (index != -1 && grdZoneWT.Rows.Count > index)
                grdZoneWT.ActiveRow = grdZoneWT.Rows[index];

        }

        #region AggiornaWT
        /// <summary>
        /// Polls walk-test state into WTZoneRealTime and returns true when WalkTest reports error
        /// 0. If the firmware re-read fails, timer1 is stopped and false is returned without
        /// polling.
        /// </summary>
        private bool AggiornaWT()
        {

            if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore) == false)
            {
                timer1.Stop();
                timer1.Enabled = false;
                return false;
            }


            byte err;

            err = myComm.WalkTest(ref WTZoneRealTime);
            // A null previous array marks the first poll. That poll allocates a previous array the
            // same length as the current one and creates TimeStamps, with MAX_NUM_TERMINALI empty
            // entries. This happens whatever err is, so it relies on WalkTest having set
            // WTZoneRealTime.TRWTZone.
            if (PredWTZoneRealTime.TRWTZone == null)
            {
                PredWTZoneRealTime.TRWTZone = new byte[WTZoneRealTime.TRWTZone.Length];

                TimeStamps = new string[general.MAX_NUM_TERMINALI];
                for (int i = 0; i < TimeStamps.Length; i++)
                    TimeStamps[i] = "";
            }

            // Any non-zero err returns false, but the data already written into WTZoneRealTime is
            // kept.
            if (err == 0)
                return true;

            return false;
        }
        #endregion

        #region InizializzaWT
        /// <summary>
        /// Only fills the grid; AggiornaWT must have run once first so that TimeStamps exists.
        /// </summary>
        private void InizializzaWT()
        {
            RiempitabellaWT();
        }
        #endregion

        #endregion		

        #region AggiornaGuasti
        /// <summary>
        /// Same pattern as AggiornaWT for faults: the firmware check stops timer1 on failure, then
        /// GuastiRealTime fills the current fault state and the result is true only for error 0.
        /// </summary>
        private bool AggiornaGuasti()
        {
            if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore) == false)
            {
                timer1.Stop();
                timer1.Enabled = false;
                return false;
            }

            byte err;

            err = myComm.GuastiRealTime(ref GuastiRealTime);

            // On the first poll the previous-state array is allocated with the current array's
            // length, before err is checked.
            if (PredGuastiRealTime.TRGuasti == null)
                PredGuastiRealTime.TRGuasti = new byte[GuastiRealTime.TRGuasti.Length];

            if (err == 0)
                return true;

            return false;
        }
        #endregion

    }
}
