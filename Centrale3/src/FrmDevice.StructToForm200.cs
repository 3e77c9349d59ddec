/*
 * A Windows Forms dialog that shows and edits the settings of one device on a loop, taken from the
 * Loop.Devices record at index LogicAdd in _SP_RAMGlobale. StructToForm_200 fills the controls
 * from that record, unpacking its bitfields into check boxes, combo boxes and numeric fields. It
 * uses one of two layouts, chosen by bit 3 of F_DevOption2: a sensor/module layout, or an
 * extinction-point layout with radio groups. The event handlers keep dependent controls in step as
 * the user edits. The device-type handler writes SwType and imgIndex straight into the record,
 * while OK writes the rest back through FormToStruct and closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using myLib;
using static myLib.general;
using globaldef;
using static Centrale3.general;
using static globaldef.globaldatatype;

namespace Centrale3
{
    public partial class FrmDevice : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Index into _SP_RAMGlobale.Loop.Devices. Every read and write on the device record in
        /// this file goes through it, so it must point at the intended device before the form
        /// loads. It defaults to device 0.
        /// </summary>
        public int LogicAdd = 0;
        public int imageIndex = 0;
        public byte nCent = 0;
        public byte LoopNum = 0;
        public int LoopPresenti = 0;
        public byte numeroCentralePresenti = 0;
        public bool activationMask = false;
        public bool OpticaSens = false;
        public bool SmokeEarlyWarn = false;
        public bool HeatEarlyWorn = false;
        public bool HeatSens = false;
        public bool isSensore = false;
        public bool isDiscovery = false;

        /// <summary>
        /// Each dialog creates its own instance of these five image forms. Only their ImageLists
        /// are used: the device-type handler picks a picture from the list that matches the loop
        /// protocol.
        /// </summary>
        private frmDevicesImages_APOLLO frmImages_APOLLO = new frmDevicesImages_APOLLO();
        private frmDevicesImages_ARGUS frmImages_ARGUS = new frmDevicesImages_ARGUS();
        private frmDevicesImages_LGX frmImages_LGX = new frmDevicesImages_LGX();
        private frmDevicesImages_WIZMART frmImages_WIZMART = new frmDevicesImages_WIZMART();
        private frmDevicesImages_TALMENEX frmImages_TALMENEX = new frmDevicesImages_TALMENEX();

        // generazione degli allarmi delle uscite digitali(allarme permanente)
        // oppure tipo Am in bayonet(1 alla volta in ordine di priorità)
        // really important !: ogni aggiunta di AllarmeUSC deve essere fatto qui e nel decodificaMessaggi
        public byte AM_FireAlarm = 15;// allarme incendio - microswitch
        public byte AM_DoubleAlarm = 14;// allarme doppio
        public byte AM_Evacuate = 13;// evacua
        public byte AM_Extinction = 12;// estinzione
        public byte AM_InhibitExtinction = 11;// inibizione estinzione
        public byte AM_ReleaseDoorHolder = 10; // Rilascia blocco porta
        public byte AM_PreAlarm = 9;// preallarme
        public byte AM_WaterFlow = 8;//Flusso di acqua
        public byte AM_EarlyWarning = 7;//Early warning
        public byte AM_Fault = 6;// guasto punto
        public byte AM_Supervisory = 5;//supervisione
        public byte AM_Monitor = 4;// allarme monitor
        public byte AM_FireDrill = 3;
        public byte AM_Voice = 2;
        public byte AM_Disable = 1;
        public byte AM_Test = 0;// test 
        /// <summary>
        /// The constructor only stores the shared globals, the customer data, the image and the
        /// parent loop form, and then builds the controls. No device data is read until the form's
        /// Load event runs.
        /// </summary>
        public FrmDevice(ref Tag_RAM_Globale RamGlobale, ref globaldatatype DatiGlobali, DatiAnagrafici Cliente, Image MyImage, FrmLoop MyFrm)
        {
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            _Cliente = Cliente;
            _MyImage = MyImage;
            _MyFrm = MyFrm;
            InitializeComponent();
        }
        /// <summary>
        /// Copies the device record at LogicAdd into the controls. Multi-bit settings are rebuilt
        /// by adding weighted bits; for example, bits 0 and 2 set give 1 + 4 = 5. Several
        /// assignments are wrapped in try/catch because setting SelectedIndex or a NumericUpDown
        /// Value outside the control's range throws. In those cases the control falls back to its
        /// first entry, its minimum or 0.
        /// </summary>
        private void StructToForm_200()
        {
            int appo = 0;
            txtDescrizione.Text = _SP_RAMGlobale.Loop.Devices[LogicAdd].Descrizione;
            try
            {
                // If F_Zona is beyond the number of zone entries, the SelectedIndex setter throws
                // ArgumentOutOfRangeException and the catch selects the first zone instead.
                cmbZona.SelectedIndex = _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Zona;
            }
            catch
            {
                cmbZona.SelectedIndex = 0;
            }
            // la visualizzazione dell'indirizzo fisico è in esadecimale
            string str = myLib.general.ConvertAny2Any(Convert.ToString(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_SN),
                                                      10, 16).PadLeft(8, '0');
            // The serial number F_SN goes in as decimal text, is converted with bases 10 and 16,
            // and is left-padded with zeros to eight characters. A short result such as "FF" is
            // shown as "000000FF".
            txtIndFisico.Text = str;
            if (cmbBase.Enabled)
            {
                cmbBase.Value = _SP_RAMGlobale.Loop.Devices[LogicAdd].SwBase;
                // If the stored SwBase matches no entry, Value stays null, and the first entry is
                // selected so the control never shows blank.
                if (cmbBase.Value == null)
                    cmbBase.SelectedIndex = 0;
            }
            // tipo dispositivo
            switch (_SP_RAMGlobale.Loop.Type)
            {
                case (byte)CBusProtocol.COMM_MOD_APOLLO:
                    // The type description is looked up at offset 100 + F_Type in a table chosen
                    // by protocol. ARGUS uses 4022, TALMENEX uses 4024, and APOLLO, WIZ and LGX share
                    // 4023.
                    txtDeviceType.Text = StringheFunct.CercaStringa(4023, _DatiGlobali.StringheGlobali, 100 + _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type, true);
                    break;
                case (byte)CBusProtocol.COMM_MOD_ARGUS:
                    txtDeviceType.Text = StringheFunct.CercaStringa(4022, _DatiGlobali.StringheGlobali, 100 + _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type, true);
                    break;
                case (byte)CBusProtocol.COMM_MOD_WIZ:
                    txtDeviceType.Text = StringheFunct.CercaStringa(4023, _DatiGlobali.StringheGlobali, 100 + _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type, true);
                    break;
                case (byte)CBusProtocol.COMM_MOD_LGX:
                    txtDeviceType.Text = StringheFunct.CercaStringa(4023, _DatiGlobali.StringheGlobali, 100 + _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type, true);
                    break;
                case (byte)CBusProtocol.COMM_MOD_TALMENEX:
                    txtDeviceType.Text = StringheFunct.CercaStringa(4024, _DatiGlobali.StringheGlobali, 100 + _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type, true);
                    break;
            }

            // When the list has only one entry, that entry is selected no matter what SwType
            // holds. Otherwise the entry whose value equals SwType is selected.
            if (cmbDeviceTypeSW.Items.Count == 1)
                cmbDeviceTypeSW.SelectedIndex = 0;
            else
                cmbDeviceTypeSW.SelectedValue = _SP_RAMGlobale.Loop.Devices[LogicAdd].SwType;//visualizzo la descrizione dello switch
            // This bit decides which of the two layouts below is filled, so it is read before
            // anything else that depends on it.
            chkPuntoEstinzione.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, 3);
            ckLedRemoto.Checked = _SP_RAMGlobale.Loop.Devices[LogicAdd].SwLed;


            chkLedBlink.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_OperatingMode, 0);
            chkRemoteBlink.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_OperatingMode, 1);
            chkLedAutoDrived.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_OperatingMode, 2);
            chkDoNotRestore.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_OperatingMode, 3);
            chkSuperviseRemote.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DetectingMode, 2);
            chk_NoBypassByZone.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DetectingMode, 6);

            // Sensor/module layout. Input and output masks are read bit by bit; the sensitivity,
            // warning and output-timing fields are rebuilt from groups of bits.
            if (!chkPuntoEstinzione.Checked)
            {
                //pagina dei sensori
                appo = 0;
                appo = appo + Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 0));
                appo = appo + 2 * Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 1));
                appo = appo + 4 * Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 2));
                appo = appo + 8 * Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 3));
                appo = appo + 16 * Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 4));
                // Bits 0 to 4 of F_DevOutOption form a 5-bit value from 0 to 31.
                upd_OUT_TipoDurata.Value = (decimal)appo;
                appo = 0;
                appo = appo + Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 5));
                appo = appo + 2 * Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 6));
                appo = appo + 4 * Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 7));
                // Bits 5 to 7 form a value from 0 to 7 that is shifted by one, with wraparound, to
                // give the equation index. Stored 0 selects index 1, stored 6 selects index 7, and
                // stored 7 wraps to index 0.
                cmb_OUT_Equazione.SelectedIndex = (appo + 1) % 8;

                // Input Mask
                chk_IN_Allarme.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask, 0);
                chk_IN_Preallarme.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask, 1);
                chk_IN_Guasto.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask, 2);
                chk_IN_Avviso.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask, 6);
                chk_IN_Monitor.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask, 3);
                // Restorable only applies to monitor inputs. Without monitor it is cleared and
                // locked. Its checked state is loaded again from F_DetectingMode bit 3 further
                // down.
                if (chk_IN_Monitor.Checked)
                    chk_IN_Ripristinabile.Enabled = true;
                else
                {
                    chk_IN_Ripristinabile.Checked = false;
                    chk_IN_Ripristinabile.Enabled = false;
                }
                chk_IN_Esclusione.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask, 4);
                chk_IN_Test.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask, 5);

                // Output Mask
                chk_OUT_Allarme.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask, 0);
                chk_OUT_Preallarme.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask, 1);
                chk_OUT_Guasto.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask, 2);
                chk_OUT_Monitor.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask, 3);
                chk_OUT_Esclusione.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask, 4);
                chk_OUT_Test.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask, 5);
                chk_OUT_EarlyWarning.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask, 6);
                chk_OUT_DoppioAllarme.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask, 7);
                chk_IN_VerficaAllarme.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1, 7);
                chk_IN_Ripristinabile.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DetectingMode, 3);
                chk_OUT_BypassAsSounder.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DetectingMode, 5);

                chk_IN_PreallarmeNotte.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1, 6);
                ck_IN_FiltroPostRiarmo.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask, 7);
                chkEcoRiarmo.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, 6);
                chkTacitabile.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, 5);
                chkEcoPunto.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, 7);

                appo = 0;
                appo = appo + Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1, 0));
                appo = appo + 2 * Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1, 1));
                appo = appo + 4 * Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1, 2));
                // The day sensitivity is bits 0 to 2 of F_DevOption1, from 0 to 7, and is matched
                // against the combo's values rather than its positions. For example, bits 0 and 1
                // set give 3.
                cmbSensibilitaGiorno.SelectedValue = appo;
                appo = 0;
                appo = appo + Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1, 3));
                appo = appo + 2 * Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1, 4));
                appo = appo + 4 * Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1, 5));
                // The night sensitivity uses bits 3 to 5 of the same byte, with the same 0 to 7
                // range.
                cmbSensibilitaNotte.SelectedValue = appo;
                try
                {
                    appo = 0;
                    appo = appo + Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, 0));
                    appo = appo + 2 * Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, 1));
                    appo = appo + 4 * Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, 2));
                    // In bits 0 to 2 of F_DevOption2, all three bits set (7) means early warning
                    // is off. Any other value, 0 to 6, turns warning on with that level. For
                    // example, 011 gives warning checked and level 3.
                    if (appo != 7)
                    {
                        ckWarning.Checked = true;
                        updSmokeWarning.Value = (decimal)appo;
                    }
                    else
                    {
                        ckWarning.Checked = false;
                        updSmokeWarning.Value = 0;
                    }
                }
                catch (Exception)
                {
                    // Reached if the level is outside the range of updSmokeWarning; the control is
                    // then set to its minimum.
                    updSmokeWarning.Value = updSmokeWarning.Minimum;
                }
                appo = 0;
                appo = appo + Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DetectingMode, 0));
                appo = appo + 2 * Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DetectingMode, 1));
                // Bits 0 and 1 of F_DetectingMode give a value from 0 to 3 for this combo.
                cmbBit0_1.SelectedValue = appo;
                appo = 0;
                appo = appo + Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_OperatingMode, 5));
                appo = appo + 2 * Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_OperatingMode, 6));
                appo = appo + 4 * Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_OperatingMode, 7));
                // Bits 5 to 7 of F_OperatingMode give a value from 0 to 7.
                cmbBit5_6_7.SelectedValue = appo;
                rbFasceZone.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, 4);// rinconducibile al lgx
                // The zone pair that is filled depends on rbZoneSeparate. F_ZonaOut1 and
                // F_ZonaOut2 go to Zona1 and Zona2 in the separate-zones layout, or to ZonaDA and
                // ZonaA in the range layout.
                if (rbZoneSeparate.Checked)
                {
                    try
                    {
                        // The stored zone is shifted up by one to get the combo index, so stored
                        // zone 0 selects index 1. A value beyond the list falls back to index 0.
                        cmb_OUT_Zona1.SelectedIndex = _SP_RAMGlobale.Loop.Devices[LogicAdd].F_ZonaOut1 + 1;
                    }
                    catch
                    {
                        cmb_OUT_Zona1.SelectedIndex = 0;
                    }
                    try
                    {
                        cmb_OUT_Zona2.SelectedIndex = _SP_RAMGlobale.Loop.Devices[LogicAdd].F_ZonaOut2 + 1;
                    }
                    catch
                    {
                        cmb_OUT_Zona2.SelectedIndex = 0;
                    }
                }
                else
                {
                    try
                    {
                        cmb_OUT_ZonaDA.SelectedIndex = _SP_RAMGlobale.Loop.Devices[LogicAdd].F_ZonaOut1 + 1;
                    }
                    catch
                    {
                        cmb_OUT_ZonaDA.SelectedIndex = 0;
                    }
                    try
                    {
                        cmb_OUT_ZonaA.SelectedIndex = _SP_RAMGlobale.Loop.Devices[LogicAdd].F_ZonaOut2 + 1;
                    }
                    catch
                    {
                        cmb_OUT_ZonaA.SelectedIndex = 0;
                    }
                }
                appo = 0;
                appo = appo + Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 0));
                appo = appo + 2 * Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 1));
                appo = appo + 4 * Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 2));
                appo = appo + 8 * Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 3));
                appo = appo + 16 * Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 4));
                // The same 5-bit field (0 to 31) times 5 gives the duration. For example, 3
                // becomes 15. A field of 0 gives 0 and selects output type 0, and any non-zero
                // field selects type 1.
                appo *= 5;
                if (appo == 0)
                {
                    cmb_OUT_Tipo.SelectedIndex = 0;
                }
                else
                {
                    cmb_OUT_Tipo.SelectedIndex = 1;
                }
                try
                {
                    // The largest possible value is 31 × 5 = 155. If that exceeds the control's
                    // Maximum, the setter throws and the duration is set to 0.
                    upd_OUT_TipoDurata.Value = (decimal)appo;// mi viene passata la seconda
                }
                catch
                {
                    upd_OUT_TipoDurata.Value = 0;
                }

                // The zone pair not filled above may still have no selection (-1). All four combos
                // are forced to index 0 so each one has a valid selection.
                if (cmb_OUT_Zona1.SelectedIndex == -1) cmb_OUT_Zona1.SelectedIndex = 0;
                if (cmb_OUT_Zona2.SelectedIndex == -1) cmb_OUT_Zona2.SelectedIndex = 0;
                if (cmb_OUT_ZonaDA.SelectedIndex == -1) cmb_OUT_ZonaDA.SelectedIndex = 0;
                if (cmb_OUT_ZonaA.SelectedIndex == -1) cmb_OUT_ZonaA.SelectedIndex = 0;
            }
            else //manual call point
            {
                //mask esclusione estinzione
                switch (_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask)
                {
                    case 0: // escludi 202
                        rb_AE_Nessuna.Checked = true;
                        break;
                    case 1:// escludi estinzione 204
                        rb_AE_EscludiEstinzione.Checked = true;
                        break;
                    case 2: // esclusione estinzione manuale 205
                        rb_AE_EscEstinzioneMan.Checked = true;
                        break;
                    case 3: // esclusione estinzione automatica 206
                        rb_AE_EscEstinzioneAuto.Checked = true;
                        break;
                    case 4: // pressostato 207
                        rb_AE_Pressostato.Checked = true;
                        break;
                    case 5: //  conferma estinzione 201
                        rb_AE_ConfEst.Checked = true;
                        break;
                    case 6: //  estinzione manuale 200
                        rb_AE_EstManuale.Checked = true;
                        break;
                    case 7: // blocco estinzione 203
                        rb_AE_BloccoEst.Checked = true;
                        break;
                }
                //maschera a secco
                switch(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask)
                {
                    case 0: // Nessuna maschera
                        rb_UE_Nessuna.Checked = true;
                        break;
                    case 1: // Estinzione 
                        rb_UE_Estinzione.Checked = true;
                        break;
                    case 2: // Pre.Estinzione
                        rb_UE_PreEstinzione.Checked = true;
                        break;
                    case 3://Conf.Estinzione
                        rb_UE_ConfEst.Checked = true;
                        break;
                    case 4: // Blocco Estinzione
                        rb_UE_BloccoEst.Checked = true;
                        break;
                }
                chk_UE_Ripristinabile.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DetectingMode, 3);
                chk_UE_Tacitabile.Checked = IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, 5);
                appo = 0;
                appo = appo + Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 0));
                appo = appo + 2 * Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 1));
                appo = appo + 4 * Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 2));
                appo = appo + 8 * Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 3));
                appo = appo + 16 * Convert.ToInt16(IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 4));
                // Duration is bits 0 to 4 of F_DevOutOption times 5, as in the sensor layout.
                // There is no try/catch here, so a value above the Maximum of
                // nud_UE_DurataTipoAttivazione throws out of this method.
                appo = appo * 5;
                if (appo == 0)
                    cmb_UE_TipoAttivazione.SelectedIndex = 0;
                else
                    cmb_UE_TipoAttivazione.SelectedIndex = 1;
                nud_UE_DurataTipoAttivazione.Value = (decimal)appo;
            }
        }

        
        /// <summary>
        /// Order matters. Language strings and initialisation run before the device values are
        /// loaded, because loading selects combo entries by index and by value, and that needs the
        /// lists to be filled already.
        /// </summary>
        private void FrmDevice_Load(object sender, EventArgs e)
        {
            CaricaLingua();
            Inizializza();
            StructToForm();
        }

        // funzione per la gestione delle immagini al cambio del tipo di switch
        private void cmbDeviceType_SelectedValueChanged(object sender, EventArgs e)
        {
            // Handles changes of the switch-type combo. It stores the new SwType and the matching
            // image index straight into the device record, then shows that image from the image
            // list for the loop's protocol.
            ComboBox cmb = (ComboBox)sender;
            if (cmb.SelectedValue != null)
            {
                // While a data-bound combo is still being set up, SelectedValue can be the
                // DataRowView row object rather than its value. Its text is then the type name,
                // and it is skipped.
                if (cmb.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    // Values of 0 or less are ignored, so SwType and the image are never set from
                    // a zero entry.
                    if (Convert.ToInt32(cmb.SelectedValue.ToString()) > 0)
                    {
                        _SP_RAMGlobale.Loop.Devices[LogicAdd].SwType = Convert.ToByte(cmb.SelectedValue.ToString());
                        byte appoImg = ImageIndexChangeSwType(_SP_RAMGlobale.Loop.Type, _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type, _SP_RAMGlobale.Loop.Devices[LogicAdd].SwType);
                        // ImageIndexChangeSwType returns 255 to mean no change, and the current
                        // imgIndex is then kept.
                        if (appoImg != (byte)255)
                            _SP_RAMGlobale.Loop.Devices[LogicAdd].imgIndex = appoImg;
                        // Only the five listed protocols show a picture. For any other Loop.Type,
                        // pictureBox1 keeps its current image.
                        switch (_SP_RAMGlobale.Loop.Type)
                        {
                            case (byte)CBusProtocol.COMM_MOD_APOLLO:
                                pictureBox1.Image = frmImages_APOLLO.ImgLst_Apollo_H.Images[_SP_RAMGlobale.Loop.Devices[LogicAdd].imgIndex];
                                break;
                            case (byte)CBusProtocol.COMM_MOD_ARGUS:
                                pictureBox1.Image = frmImages_ARGUS.ImgLst_Argus_H.Images[_SP_RAMGlobale.Loop.Devices[LogicAdd].imgIndex];
                                break;
                            case (byte)CBusProtocol.COMM_MOD_WIZ:
                                pictureBox1.Image = frmImages_WIZMART.ImgLst_Wizmart_H.Images[_SP_RAMGlobale.Loop.Devices[LogicAdd].imgIndex];
                                break;
                            case (byte)CBusProtocol.COMM_MOD_LGX:
                                pictureBox1.Image = frmImages_LGX.ImgLst_Lgx_H.Images[_SP_RAMGlobale.Loop.Devices[LogicAdd].imgIndex];
                                break;
                            case (byte)CBusProtocol.COMM_MOD_TALMENEX:
                                pictureBox1.Image = frmImages_TALMENEX.ImgLst_Talmenex_H.Images[_SP_RAMGlobale.Loop.Devices[LogicAdd].imgIndex];
                                break;
                        }
                    }
                }
            }
        }
        private void rbFasceZone_CheckedChanged(object sender, EventArgs e)
        {
            // Range mode enables the from/to zone pair and resets the separate-zone pair to index
            // 0. Separate mode does the reverse. Only one pair is editable at a time, and the
            // inactive pair always sits at index 0.
            if (rbFasceZone.Checked)//fasce
            {
                cmb_OUT_Zona1.SelectedIndex = 0;
                cmb_OUT_Zona2.SelectedIndex = 0;
                cmb_OUT_Zona1.Enabled = false;
                cmb_OUT_Zona2.Enabled = false;
                cmb_OUT_ZonaDA.Enabled = true;
                cmb_OUT_ZonaA.Enabled = true;
            }
            else
            {
                cmb_OUT_ZonaDA.SelectedIndex = 0;
                cmb_OUT_ZonaA.SelectedIndex = 0;
                cmb_OUT_Zona1.Enabled = true;
                cmb_OUT_Zona2.Enabled = true;
                cmb_OUT_ZonaDA.Enabled = false;
                cmb_OUT_ZonaA.Enabled = false;
            }
        }
        private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Output type 0 means no duration, so the value is forced to 0 and the field is
            // locked. Any other type unlocks it, and the value is left as it is.
            if (cmb_OUT_Tipo.SelectedIndex == 0)
            {
                upd_OUT_TipoDurata.Value = 0;
                upd_OUT_TipoDurata.Enabled = false;
            }
            else
            {
                upd_OUT_TipoDurata.Enabled = true;
            }
        }
        private void chkPuntoEstinzione_CheckedChanged(object sender, EventArgs e)
        {
            GestisciVisualizzazionePagine();
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // FormToStruct runs before Close so the control values are written back to the device
            // record. Closing without OK skips that write, but any SwType or imgIndex change
            // already made by the device-type handler stays in the record.
            FormToStruct();
            Close();
        }
        private void cmb_UE_TipoAttivazione_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as the output type above: activation type 0 forces the duration to 0 and
            // disables it.
            if (cmb_UE_TipoAttivazione.SelectedIndex == 0)
            {
                nud_UE_DurataTipoAttivazione.Value = 0;
                nud_UE_DurataTipoAttivazione.Enabled = false;
            }
            else
            {
                nud_UE_DurataTipoAttivazione.Enabled = true;
            }
        }
        private void ckWarning_CheckedChanged(object sender, EventArgs e)
        {
            // Each warning field is enabled only if its label is enabled. The ValueChanged
            // handlers are then called with null arguments to refresh the displays that depend on
            // them.
            if (ckWarning.Checked)
            {
                if (lblSmokeWarning.Enabled)
                {
                    updSmokeWarning.Enabled = true;
                    tcbSmokeWarning.Enabled = true;
                    updSmokeWarning_ValueChanged(null, null);
                }
                if (lblHeatWarning.Enabled)
                {
                    updHeatWarning.Enabled = true;
                    tcbHeatWarning.Enabled = true;
                    updHeatWarning_ValueChanged(null, null);
                }
            }
            else
            {
                // Turning warning off clears both smoke and heat levels to 0 and hides their
                // labels, whether or not they were enabled.
                updSmokeWarning.Enabled = false;
                tcbSmokeWarning.Enabled = false;
                updSmokeWarning.Value = 0;
                lblSmokeEarlyWarning.Visible = false;
                // spegnimento campi relativi agli early warning
                updHeatWarning.Enabled = false;
                tcbHeatWarning.Enabled = false;
                updHeatWarning.Value = 0;
                lblHeatEarlyWarning.Visible = false;
            }
        }

        private void chk_IN_Monitor_CheckedChanged(object sender, EventArgs e)
        {
            // Monitor and alarm are made exclusive from this side only: checking monitor clears
            // alarm. Restorable is editable only while monitor is checked, matching the loading
            // code.
            if (chk_IN_Monitor.Checked) chk_IN_Allarme.Checked = false;
            chk_IN_Ripristinabile.Enabled = chk_IN_Monitor.Checked;
        }
    }
}
