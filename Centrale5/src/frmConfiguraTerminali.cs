/*
 * Sets up a terminal configuration dialog and fills in its zone and output labels from the shared
 * string table. The constructor stores the shared RAM, customer data and indexes that identify the
 * terminal. It then configures four linear gauges with ranges, thresholds and colour bands, and
 * calls initMatrix to fill the x and y arrays. ImpostaLinguaZona and ImpostaLinguaOut read
 * _cliente, _ram and mypers, so they only work after the constructor has run. They set label texts
 * and choose which controls are shown or enabled from the customer model number and the first
 * three characters of the firmware string.
 */
using System;
using System.Windows.Forms;
using String = System.String;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace Centrale5
{
	public partial class frmConfiguraTerminali : Form
	{
        #region CssBlock_frmConfiguraTerminali_0
        private bool _SetDefault = false;
        private double ReleaseFWRicevitore = 0;
        #region ICONA_OUT
        /// <summary>
        /// Both icon fields start at 255, the largest byte value, rather than at 0.
        /// </summary>
        private byte _ICONA_OUT = 255;
        private byte _ICONA_IO = 255;
        #endregion
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region CssBlock_frmConfiguraTerminali_15
        /// <summary>
        /// Sized general.MAX_NUM_RIGHE by general.MAX_NUM_COLONNE and zero-filled here; initMatrix
        /// receives both arrays by ref as the constructor's last step.
        /// </summary>
        public byte[,] x = new byte[general.MAX_NUM_RIGHE, general.MAX_NUM_COLONNE];
        public byte[,] y = new byte[general.MAX_NUM_RIGHE, general.MAX_NUM_COLONNE];
        #endregion
        /// <summary>
        /// Stores its arguments in fields, then configures the gauges. The steps that index into
        /// _ram depend on _ram already being assigned, so the field assignments must keep their
        /// order.
        /// </summary>
        public frmConfiguraTerminali(ref general.Tag_RAM_Globale ram, short IndiceVettFisici, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici cliente, int Device, int OrdDevice, int Terminale, ref formMain myform, bool viaradio)
		{
            #region CssBlock_frmConfiguraTerminali_17
            // Must come first, because it creates the gauge and label controls that the rest of
            // the constructor configures.
            InitializeComponent();
            // ImpostaLinguaZona and ImpostaLinguaOut read the isBrirolix and isLorvivo flags from
            // mypers.
            mypers = new Personal.personalSettings();
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _cliente = cliente;
            _IndiceVettFisici = IndiceVettFisici;
            // Maps the physical terminal index to a logical one through VettoreTerminaliFisici;
            // _ram must already be set, and IndiceVettFisici must be a valid index into that
            // array.
            _IndiceLogico = _ram.VettoreTerminaliFisici[_IndiceVettFisici];
            // Offsets the logical index by MAX_NUM_TERMINALI_LOGICI, e.g. logical 3 with a maximum
            // of 64 gives 67. Convert.ToInt16 throws OverflowException if the sum exceeds 32767.
            _IndiceLogicoDouble = Convert.ToInt16(_IndiceLogico + general.MAX_NUM_TERMINALI_LOGICI);
            // Reads the terminal type from the Terminali entry at the logical index just computed,
            // so this line depends on the one above it.
            _TipoTerminale = _ram.Terminali[_IndiceLogico].tipo_term;
            
            
            _Device = Device;
            _OrdDevice = OrdDevice;
            _Terminale = Terminale;
            _myForm = myform;
            _viaradio = viaradio;


            // The three single-value gauges share the 0–255 scale and the same colours, written as
            // "R; G; B" strings. LinearPIR_Singolo differs only in having a pSOGLIE of 0 instead
            // of 10. RefreshLinear is called after all properties are set so the gauge redraws
            // with the final values.
            LinearPIR.pUDM = myLib.StringheFunct.CercaStringa(9860, _DatiGlobali.StringheGlobali, 100, true);
            LinearPIR.pMIN = 0;
            LinearPIR.pMAX = 255;
            LinearPIR.pSOGLIE = 10;
            LinearPIR.pColor_I_1 = "0; 192; 0";
            LinearPIR.pColor_F_1 = "0; 192; 0";
            LinearPIR.pColor_I_2 = "255; 192; 192";
            LinearPIR.pColor_F_2 = "255; 0; 0";
            LinearPIR.RefreshLinear();

            LinearPIR_Singolo.pUDM = myLib.StringheFunct.CercaStringa(9860, _DatiGlobali.StringheGlobali, 100, true);
            LinearPIR_Singolo.pMIN = 0;
            LinearPIR_Singolo.pMAX = 255;
            LinearPIR_Singolo.pSOGLIE = 0;
            LinearPIR_Singolo.pColor_I_1 = "0; 192; 0";
            LinearPIR_Singolo.pColor_F_1 = "0; 192; 0";
            LinearPIR_Singolo.pColor_I_2 = "255; 192; 192";
            LinearPIR_Singolo.pColor_F_2 = "255; 0; 0";
            LinearPIR_Singolo.RefreshLinear();

            // Same setup as LinearPIR but with a different unit string (entry 101 instead of 100).
            LinearMICRO.pUDM = myLib.StringheFunct.CercaStringa(9860, _DatiGlobali.StringheGlobali, 101, true);
            LinearMICRO.pMIN = 0;
            LinearMICRO.pMAX = 255;
            LinearMICRO.pSOGLIE = 10;
            LinearMICRO.pColor_I_1 = "0; 192; 0";
            LinearMICRO.pColor_F_1 = "0; 192; 0";
            LinearMICRO.pColor_I_2 = "255; 192; 192";
            LinearMICRO.pColor_F_2 = "255; 0; 0";
            LinearMICRO.RefreshLinear();

            // The unit text is capped at 15 characters because it appears twice in one label. For
            // example, a 20-character string keeps its first 15, giving "<15 chars> 2", a run of
            // spaces, then "<15 chars> 1".
            string UdmDIR = myLib.StringheFunct.CercaStringa(9860, _DatiGlobali.StringheGlobali, 102, true);
            if (UdmDIR.Length > 15) UdmDIR = myLib.StringheFunct.CercaStringa(9860, _DatiGlobali.StringheGlobali, 102, true).Substring(0, 15);
            LinearDIREZIONALE.pUDM = UdmDIR  + " 2        " + UdmDIR + " 1";
            // No pMIN is set for this gauge, unlike the other three. It has two thresholds and
            // three colour bands: red to light pink, then solid green, then light pink to red.
            LinearDIREZIONALE.pMAX = 255;
            LinearDIREZIONALE.pSOGLIE = 240;
            LinearDIREZIONALE.pSOGLIE1 = 270;
            LinearDIREZIONALE.pColor_I_1 = "255; 0; 0";
            LinearDIREZIONALE.pColor_F_1 = "255; 192; 192";
            LinearDIREZIONALE.pColor_I_2 = "0; 192; 0";
            LinearDIREZIONALE.pColor_F_2 = "0; 192; 0";
            LinearDIREZIONALE.pColor_I_3 = "255; 192; 192";
            LinearDIREZIONALE.pColor_F_3 = "255; 0; 0";
            LinearDIREZIONALE.RefreshLinear();
            #endregion
            #region CssBlock_frmConfiguraTerminali_18
            // Runs after all gauge setup, as the constructor's final step.
            initMatrix(ref x, ref y);
            #endregion
        }
        #region CssBlock_frmConfiguraTerminali_21
        /// <summary>
        /// Fills the zone page labels from the string table, then shows area check boxes according
        /// to _cliente.Modello and option check boxes according to the firmware prefix. Models or
        /// prefixes not matched below leave those controls as the designer set them.
        /// </summary>
        public void ImpostaLinguaZona()
        {
            #region MODIFICHE LINGUA
            #region _cliente.Firmware.Substring(0, 3) == "6.0"
            lblDescrizioneZona.Text = myLib.StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 102, true);
            lblTipoZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 111, true) ;
            lblBilanciamentoZona.Text = myLib.StringheFunct.CercaStringa(9072, _DatiGlobali.StringheGlobali, 0, true);
            lblTempoZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 100, true);
            lblTappZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 101, true);
            lblDurataZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 102, true);
            lblImpulsiZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 103, true);
            lblUdmImpulsiZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104, true);
            // The same string entry (9303/104) is used for the pulse, duration and cycle unit
            // labels.
            lblUdmDurataZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104, true);
            lblCicliZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 105, true);
            this.uceCicliIllimitatiZONE.Text = myLib.StringheFunct.CercaStringa(9390, _DatiGlobali.StringheGlobali, 0, true);
            lblUdmCicliZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104, true);
            chkRTZona.Text = myLib.StringheFunct.CercaStringa(9331, _DatiGlobali.StringheGlobali, 0, true);
            GrpAreeZona.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101, true);


            // Model 0 and 3 show five area names and hide the other ten check boxes. Model 1 shows
            // ten and hides five. Model 2 shows fifteen, so Descrizioni.aree needs at least 15
            // entries for that model. Cases 0 and 3 set exactly the same controls.
            switch (_cliente.Modello)
            {
                case 3:
                    this.ultraCheckEditor4.Text = _ram.Descrizioni.aree[0].descrizione;
                    this.ultraCheckEditor5.Text = _ram.Descrizioni.aree[1].descrizione;
                    this.ultraCheckEditor6.Text = _ram.Descrizioni.aree[2].descrizione;
                    this.ultraCheckEditor7.Text = _ram.Descrizioni.aree[3].descrizione;
                    this.ultraCheckEditor8.Text = _ram.Descrizioni.aree[4].descrizione;
                    this.ultraCheckEditor9.Visible = false;
                    this.ultraCheckEditor10.Visible = false;
                    this.ultraCheckEditor11.Visible = false;
                    this.ultraCheckEditor12.Visible = false;
                    this.ultraCheckEditor13.Visible = false;
                    this.ultraCheckEditor35.Visible = false;
                    this.ultraCheckEditor34.Visible = false;
                    this.ultraCheckEditor33.Visible = false;
                    this.ultraCheckEditor32.Visible = false;
                    this.ultraCheckEditor29.Visible = false;
                    break;
                case 0:
                    this.ultraCheckEditor4.Text = _ram.Descrizioni.aree[0].descrizione;
                    this.ultraCheckEditor5.Text = _ram.Descrizioni.aree[1].descrizione;
                    this.ultraCheckEditor6.Text = _ram.Descrizioni.aree[2].descrizione;
                    this.ultraCheckEditor7.Text = _ram.Descrizioni.aree[3].descrizione;
                    this.ultraCheckEditor8.Text = _ram.Descrizioni.aree[4].descrizione;
                    this.ultraCheckEditor9.Visible = false;
                    this.ultraCheckEditor10.Visible = false;
                    this.ultraCheckEditor11.Visible = false;
                    this.ultraCheckEditor12.Visible = false;
                    this.ultraCheckEditor13.Visible = false;
                    this.ultraCheckEditor35.Visible = false;
                    this.ultraCheckEditor34.Visible = false;
                    this.ultraCheckEditor33.Visible = false;
                    this.ultraCheckEditor32.Visible = false;
                    this.ultraCheckEditor29.Visible = false;
                    break;
                case 1:
                    this.ultraCheckEditor4.Text = _ram.Descrizioni.aree[0].descrizione;
                    this.ultraCheckEditor5.Text = _ram.Descrizioni.aree[1].descrizione;
                    this.ultraCheckEditor6.Text = _ram.Descrizioni.aree[2].descrizione;
                    this.ultraCheckEditor7.Text = _ram.Descrizioni.aree[3].descrizione;
                    this.ultraCheckEditor8.Text = _ram.Descrizioni.aree[4].descrizione;
                    this.ultraCheckEditor9.Text = _ram.Descrizioni.aree[5].descrizione;
                    this.ultraCheckEditor10.Text = _ram.Descrizioni.aree[6].descrizione;
                    this.ultraCheckEditor11.Text = _ram.Descrizioni.aree[7].descrizione;
                    this.ultraCheckEditor12.Text = _ram.Descrizioni.aree[8].descrizione;
                    this.ultraCheckEditor13.Text = _ram.Descrizioni.aree[9].descrizione;
                    this.ultraCheckEditor35.Visible = false;
                    this.ultraCheckEditor34.Visible = false;
                    this.ultraCheckEditor33.Visible = false;
                    this.ultraCheckEditor32.Visible = false;
                    this.ultraCheckEditor29.Visible = false;
                    break;
                case 2:
                    this.ultraCheckEditor4.Text = _ram.Descrizioni.aree[0].descrizione;
                    this.ultraCheckEditor5.Text = _ram.Descrizioni.aree[1].descrizione;
                    this.ultraCheckEditor6.Text = _ram.Descrizioni.aree[2].descrizione;
                    this.ultraCheckEditor7.Text = _ram.Descrizioni.aree[3].descrizione;
                    this.ultraCheckEditor8.Text = _ram.Descrizioni.aree[4].descrizione;
                    this.ultraCheckEditor9.Text = _ram.Descrizioni.aree[5].descrizione;
                    this.ultraCheckEditor10.Text = _ram.Descrizioni.aree[6].descrizione;
                    this.ultraCheckEditor11.Text = _ram.Descrizioni.aree[7].descrizione;
                    this.ultraCheckEditor12.Text = _ram.Descrizioni.aree[8].descrizione;
                    this.ultraCheckEditor13.Text = _ram.Descrizioni.aree[9].descrizione;
                    this.ultraCheckEditor35.Text = _ram.Descrizioni.aree[10].descrizione;
                    this.ultraCheckEditor34.Text = _ram.Descrizioni.aree[11].descrizione;
                    this.ultraCheckEditor33.Text = _ram.Descrizioni.aree[12].descrizione;
                    this.ultraCheckEditor32.Text = _ram.Descrizioni.aree[13].descrizione;
                    this.ultraCheckEditor29.Text = _ram.Descrizioni.aree[14].descrizione;
                    break;


            }
            // This only hides the group; nothing here sets it back to visible when isBrirolix is
            // false.
            if(mypers.isBrirolix) this.ultraGroupBox4.Visible = false;
            lblContactIDZona.Text = myLib.StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107, true);
            GrpOpzioniZona.Text = myLib.StringheFunct.CercaStringa(9045, _DatiGlobali.StringheGlobali, 0, true);
            // Substring(0, 3) throws if Firmware is shorter than three characters. Each branch
            // below walks the first 12 entries of GrpOpzioniZona.Controls by position, so the
            // group needs at least 12 child controls. Each control's text comes from entry 100
            // plus its numeric Tag, e.g. Tag 7 gives entry 107.
            if ( (_cliente.Firmware.Substring(0, 3) == "5.0" ||
                  _cliente.Firmware.Substring(0, 3) == "5.1" ||
                  _cliente.Firmware.Substring(0, 3) == "6.0") )
            {
                // Firmware 5.0, 5.1 and 6.0 show all twelve options and the contact ID field.
                for (byte i = 0; i < 12; i++)
                {
                    GrpOpzioniZona.Controls[i].Text = myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 100 + Convert.ToByte(GrpOpzioniZona.Controls[i].Tag), true);
                    GrpOpzioniZona.Controls[i].Visible = true;
                }
                lblContactIDZona.Visible = true;
                txtContactIDZona.Visible = true;
            }
            else if (_cliente.Firmware.Substring(0, 3) == "4.0")
            {
                // Firmware 4.0 shows all twelve options but hides the contact ID label and box.
                for (byte i = 0; i < 12; i++)
                {
                    GrpOpzioniZona.Controls[i].Text = myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 100 + Convert.ToByte(GrpOpzioniZona.Controls[i].Tag), true);
                    GrpOpzioniZona.Controls[i].Visible = true;
                }
                lblContactIDZona.Visible = false;
                txtContactIDZona.Visible = false;
            }
            else if (_cliente.Firmware.Substring(0, 3) == "3.0")
            {
                for (byte i = 0; i < 12; i++)
                {
                    GrpOpzioniZona.Controls[i].Text = myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 100 + Convert.ToByte(GrpOpzioniZona.Controls[i].Tag), true);
                    // Visibility is decided by the Tag value, not by the loop index: Tag 9 stays
                    // visible, while Tag 10 or 11 is hidden.
                    if (Convert.ToByte(GrpOpzioniZona.Controls[i].Tag) > 9)
                        GrpOpzioniZona.Controls[i].Visible = false;
                    else
                        GrpOpzioniZona.Controls[i].Visible = true;
                }
                lblContactIDZona.Visible = false;
                txtContactIDZona.Visible = false;
            }
            else if (_cliente.Firmware.Substring(0, 3) == "1.0" ||
                    _cliente.Firmware.Substring(0, 3) == "2.0" ||
                    _cliente.Firmware.Substring(0, 3) == "2.1")
            {
                for (byte i = 0; i < 12; i++)
                {
                    GrpOpzioniZona.Controls[i].Text = myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 100 + Convert.ToByte(GrpOpzioniZona.Controls[i].Tag), true);
                    // Only Tags 0 to 4 stay visible on these firmware versions; for example, Tag 4
                    // is shown and Tag 5 is hidden.
                    if (Convert.ToByte(GrpOpzioniZona.Controls[i].Tag) < 5)
                        GrpOpzioniZona.Controls[i].Visible = true;
                    else
                        GrpOpzioniZona.Controls[i].Visible = false;
                }
                lblContactIDZona.Visible = false;
                txtContactIDZona.Visible = false;
            }

            #endregion
            #endregion
        }
        /// <summary>
        /// Fills the output page labels and sets which output options are visible or enabled.
        /// Unlike the zone page, any firmware prefix not listed falls into the else branches below,
        /// so the newer options are shown for it.
        /// </summary>
        public void ImpostaLinguaOut()
        {
            #region MODIFICHE LINGUA
            #region _cliente.Firmware.Substring(0, 3) == "6.0"
            lblDescrizioneOut.Text = myLib.StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 102, true);
            this.GrpOpzioniOut.Text = myLib.StringheFunct.CercaStringa(9314, _DatiGlobali.StringheGlobali, 0, true);
            // The string entries are not in control-number order: editor17 takes 104 and editor16
            // takes 103, and entries 106 and 107 are not used here.
            this.ultraCheckEditor1.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 100, true);
            this.ultraCheckEditor2.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 101, true);
            this.ultraCheckEditor3.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 102, true);
            this.ultraCheckEditor17.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 104, true);
            this.ultraCheckEditor16.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 103, true);
            this.ultraCheckEditor18.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 105, true);
            this.ultraCheckEditor14.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 108, true);
            this.ultraCheckEditor15.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 109, true);
            this.ultraCheckEditor19.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 110, true);
            this.chkInterblocco.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 111, true);
            // ultraCheckEditor18 is hidden only for firmware 1.0 to 3.0 and shown for every other
            // prefix.
            if(_cliente.Firmware.Substring(0,3) == "1.0" ||
                _cliente.Firmware.Substring(0,3) == "2.0" ||
                _cliente.Firmware.Substring(0,3) == "2.1" ||
                _cliente.Firmware.Substring(0,3) == "3.0")
            {
                this.ultraCheckEditor18.Visible = false;
            }
            else
            {
                this.ultraCheckEditor18.Visible = true;
            }
            // Runs on every firmware, even when the icon group is hidden a few lines later.
            CaricaCombo("ICON", ref cmbIconaOUT, 0);
            this.grpIconaOUT.Text = myLib.StringheFunct.CercaStringa(9872, _DatiGlobali.StringheGlobali, 100, true);
            // Firmware up to 5.1 hides editors 14, 15 and 19, the interlock box and the icon
            // group. Any other prefix, including 6.0 or an unlisted value, shows them.
            if(_cliente.Firmware.Substring(0,3) == "1.0" ||
                _cliente.Firmware.Substring(0,3) == "2.0" ||
                _cliente.Firmware.Substring(0,3) == "2.1" ||
                _cliente.Firmware.Substring(0,3) == "3.0" ||
                _cliente.Firmware.Substring(0,3) == "4.0" ||
                _cliente.Firmware.Substring(0,3) == "5.0" ||
                _cliente.Firmware.Substring(0,3) == "5.1")
            {
                this.ultraCheckEditor14.Visible = false;
                this.ultraCheckEditor15.Visible = false;
                this.ultraCheckEditor19.Visible = false;
                this.chkInterblocco.Visible = false;
                this.grpIconaOUT.Visible = false;
            }
            else
            {
                this.ultraCheckEditor14.Visible = true;
                this.ultraCheckEditor15.Visible = true;
                this.ultraCheckEditor19.Visible = true;
                this.chkInterblocco.Visible = true;
                // The icon group stays hidden whenever isLorvivo is set, even on firmware that
                // shows the other options.
                if (mypers.isLorvivo) grpIconaOUT.Visible = false;
                else grpIconaOUT.Visible = true;
                // When the dimmer check fails, editors 14 and 15 and the interlock box are
                // disabled, but editor 19 stays enabled.
                if( !general.isUscitaDimmerValida(_ram, _IndiceLogico, _cliente.Modello) )
                {
                    this.ultraCheckEditor14.Enabled = false;
                    this.ultraCheckEditor15.Enabled = false;
                    this.chkInterblocco.Enabled = false;
                }
                else
                {
                    this.ultraCheckEditor14.Enabled = true;
                    this.ultraCheckEditor15.Enabled = true;
                    // _Terminale is the raw Terminale constructor argument, compared as an int
                    // with the two enum values. Any other terminal kind keeps the interlock box
                    // disabled even when the dimmer check passes.
                    if(_Terminale == (int)globaldef.terminals_type.FISICO_SINISTRO || _Terminale == (int)globaldef.terminals_type.LOGICO_OPEN_COLLECTOR )
                        this.chkInterblocco.Enabled = true;
                    else
                        this.chkInterblocco.Enabled = false;
                }
            }
            // Set last and without any firmware condition, so this label is filled for every model
            // and firmware.
            lblMonostabileOut.Text = myLib.StringheFunct.CercaStringa(9313, _DatiGlobali.StringheGlobali, 0, true);
            #endregion
            #endregion
        }
    #endregion
    }
}
