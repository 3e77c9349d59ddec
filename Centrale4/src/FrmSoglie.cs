/*
 * Lets the user edit three thresholds of one IO zone with a three-handle slider and write them to
 * the central unit. On Load the form localizes its buttons, sets the slider's unit and range from
 * _TipoIO, and decodes the zone's threshold bytes from _Tag_Ram into slider values. On close, and
 * before each write, FormToStruct encodes the slider values back into that zone's bytes. The Write
 * button first checks the unit's lock code over one Comm connection, then sends the zone's
 * thresholds over a second. Gas inputs use a linear byte conversion; the other inputs use a
 * rational one, optionally scaled to voltage.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using globaldef;
using myLib;

#endregion

namespace Centrale4
{
    public class FrmSoglie : Form
    {
        private Button btnDefaultSoglie;
        private Button btnSalvaSoglieCentrale;
        private IContainer components = null;
        /// <summary>
        /// Picks the default byte set in btnDefaultSoglie_Click when _TipoIO is 1: values 0 and 1
        /// share one set, 2 and 3 another, and any other value leaves all three thresholds at zero.
        /// </summary>
        protected int _GasType;
        protected globaldatatype.DatiAnagrafici _Cliente;
        protected globaldatatype _DatiGlobali;
        protected int _IDZona;

        /// <summary>
        /// Selects the zone bank: 0 is ZoneBase, 1 to 4 are ZoneEsp1 to ZoneEsp4; ToComSoglie also
        /// derives the device position from it.
        /// </summary>
        protected int _Tipo;

        /// <summary>
        /// A value of 1 selects gas handling: milliampere slider, gas encoders, and slot 0 forced
        /// to 0xFF. Any other value selects the KOhm slider with the milliampere or voltage
        /// encoders.
        /// </summary>
        protected int _TipoIO;

        /// <summary>
        /// Holds the zone arrays that StructToForm reads, FormToStruct writes and ToComSoglie
        /// sends; _IDZona indexes the array chosen by _Tipo.
        /// </summary>
        protected general.Tag_RAM_Globale _Tag_Ram;
        private LinkLabel lnkSelShow;

        /// <summary>
        /// Starts false. When true, FormToStruct and the Default button use the voltage encoder
        /// pair instead of the milliampere pair, but StructToForm still decodes with the
        /// milliampere decoder.
        /// </summary>
        protected bool MostraTensione = false;
        private TALMENEX.Multislider.Multislider multislider1;

        /// <summary>
        /// Only stores the arguments; the zone is not read until the Load event runs StructToForm.
        /// </summary>
        public FrmSoglie(ref general.Tag_RAM_Globale RamGlobale, ref globaldatatype DatiGlob, globaldatatype.DatiAnagrafici
                                                                                          Cliente, int IDZona, int Tipo, int TipoIO, int GasType)
        {
            _Tag_Ram = RamGlobale;
            _DatiGlobali = DatiGlob;
            _Cliente = Cliente;
            _IDZona = IDZona;
            _Tipo = Tipo;
            _TipoIO = TipoIO;
            _GasType = GasType;

            //
            // Richiesto per il supporto della finestra di progettazione
            //
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The slider starts with a zero range and no unit until Inizializza configures it, the
        /// show-voltage link starts hidden, and Load, FormClosed and KeyPress are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.multislider1 = new TALMENEX.Multislider.Multislider();
            this.btnDefaultSoglie = new System.Windows.Forms.Button();
            this.btnSalvaSoglieCentrale = new System.Windows.Forms.Button();
            this.lnkSelShow = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // multislider1
            // 
            this.multislider1.Location = new System.Drawing.Point(12, 12);
            this.multislider1.M_BarColor1 = System.Drawing.Color.Empty;
            this.multislider1.M_BarColor2 = System.Drawing.Color.Empty;
            this.multislider1.M_BarColor3 = System.Drawing.Color.Empty;
            this.multislider1.M_BarColor4 = System.Drawing.Color.Empty;
            this.multislider1.M_BarColor5 = System.Drawing.Color.Empty;
            this.multislider1.M_BarColor6 = System.Drawing.Color.Empty;
            this.multislider1.M_BarColor7 = System.Drawing.Color.Empty;
            this.multislider1.M_DefaultValue1 = 0;
            this.multislider1.M_DefaultValue2 = 0;
            this.multislider1.M_DefaultValue3 = 0;
            this.multislider1.M_DefaultValue4 = 0;
            this.multislider1.M_DefaultValue5 = 0;
            this.multislider1.M_DefaultValue6 = 0;
            this.multislider1.M_MAX = 0;
            this.multislider1.M_MIN = 0;
            this.multislider1.M_NumeroIndici = 0;
            this.multislider1.M_Offset = 0;
            this.multislider1.M_SToolTip1 = null;
            this.multislider1.M_SToolTip2 = null;
            this.multislider1.M_SToolTip3 = null;
            this.multislider1.M_SToolTip4 = null;
            this.multislider1.M_SToolTip5 = null;
            this.multislider1.M_SToolTip6 = null;
            this.multislider1.M_SToolTip7 = null;
            this.multislider1.M_UDM = null;
            this.multislider1.Name = "multislider1";
            this.multislider1.Size = new System.Drawing.Size(260, 300);
            this.multislider1.TabIndex = 24;
            // 
            // btnDefaultSoglie
            // 
            this.btnDefaultSoglie.Location = new System.Drawing.Point(214, 36);
            this.btnDefaultSoglie.Name = "btnDefaultSoglie";
            this.btnDefaultSoglie.Size = new System.Drawing.Size(58, 23);
            this.btnDefaultSoglie.TabIndex = 31;
            this.btnDefaultSoglie.Text = "_Default";
            this.btnDefaultSoglie.UseVisualStyleBackColor = true;
            this.btnDefaultSoglie.Click += new System.EventHandler(this.btnDefaultSoglie_Click);
            // 
            // btnSalvaSoglieCentrale
            // 
            this.btnSalvaSoglieCentrale.Location = new System.Drawing.Point(214, 14);
            this.btnSalvaSoglieCentrale.Name = "btnSalvaSoglieCentrale";
            this.btnSalvaSoglieCentrale.Size = new System.Drawing.Size(58, 23);
            this.btnSalvaSoglieCentrale.TabIndex = 30;
            this.btnSalvaSoglieCentrale.Text = "_Scrivi";
            this.btnSalvaSoglieCentrale.UseVisualStyleBackColor = true;
            this.btnSalvaSoglieCentrale.Click += new System.EventHandler(this.btnSalvaSoglieCentrale_Click);
            // 
            // lnkSelShow
            // 
            this.lnkSelShow.Location = new System.Drawing.Point(12, 315);
            this.lnkSelShow.Name = "lnkSelShow";
            this.lnkSelShow.Size = new System.Drawing.Size(260, 20);
            this.lnkSelShow.TabIndex = 32;
            this.lnkSelShow.TabStop = true;
            this.lnkSelShow.Text = "_Mostra tensione";
            this.lnkSelShow.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnkSelShow.Visible = false;
            this.lnkSelShow.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSelShow_LinkClicked);
            // 
            // FrmSoglie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(287, 337);
            this.Controls.Add(this.lnkSelShow);
            this.Controls.Add(this.btnDefaultSoglie);
            this.Controls.Add(this.btnSalvaSoglieCentrale);
            this.Controls.Add(this.multislider1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSoglie";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmSoglie_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSoglie_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmSoglie_KeyPress);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Encodes the three slider values into the four threshold slots of the zone chosen by
        /// _Tipo and _IDZona; ToComSoglie later sends that zone from _Tag_Ram.
        /// </summary>
        public void FormToStruct()
        {
            // For any _Tipo outside 0 to 4, TmpZona keeps this newly constructed T_Zona instead of
            // an entry from _Tag_Ram.
            general.T_Zona TmpZona = new general.T_Zona();

            switch (_Tipo)
            {
                case 0:
                    TmpZona = _Tag_Ram.ZoneBase[_IDZona];
                    break;
                case 1:
                    TmpZona = _Tag_Ram.ZoneEsp1[_IDZona];
                    break;
                case 2:
                    TmpZona = _Tag_Ram.ZoneEsp2[_IDZona];
                    break;
                case 3:
                    TmpZona = _Tag_Ram.ZoneEsp3[_IDZona];
                    break;
                case 4:
                    TmpZona = _Tag_Ram.ZoneEsp4[_IDZona];
                    break;
            }

            if (_TipoIO == 1)
            {
                // In gas mode slot 0 is fixed at 0xFF and the handles fill slots 1 to 3 in reverse
                // order: handle 3 goes to slot 1 and handle 1 to slot 3.
                TmpZona.IOLine.Theresholds[0] = 0xFF;
                TmpZona.IOLine.Theresholds[1] = CodificaSogliaGAS(multislider1.M_DefaultValue3);
                TmpZona.IOLine.Theresholds[2] = CodificaSogliaGAS(multislider1.M_DefaultValue2);
                TmpZona.IOLine.Theresholds[3] = CodificaSogliaGAS(multislider1.M_DefaultValue1);
            }
            else
            {
                if (MostraTensione)
                {
                    TmpZona.IOLine.Theresholds[0] = CodificaSogliaTensione(multislider1.M_DefaultValue3);
                    TmpZona.IOLine.Theresholds[1] = CodificaSogliaTensione(multislider1.M_DefaultValue2);
                    // Slot 2 copies slot 1, so only three distinct thresholds are stored across
                    // the four slots.
                    TmpZona.IOLine.Theresholds[2] = TmpZona.IOLine.Theresholds[1];
                    TmpZona.IOLine.Theresholds[3] = CodificaSogliaTensione(multislider1.M_DefaultValue1);
                }
                else
                {
                    TmpZona.IOLine.Theresholds[0] = CodificaSoglia(multislider1.M_DefaultValue3);
                    TmpZona.IOLine.Theresholds[1] = CodificaSoglia(multislider1.M_DefaultValue2);
                    TmpZona.IOLine.Theresholds[2] = TmpZona.IOLine.Theresholds[1];
                    TmpZona.IOLine.Theresholds[3] = CodificaSoglia(multislider1.M_DefaultValue1);
                }
            }
        }

        /// <summary>
        /// Reads the zone chosen by _Tipo and _IDZona and decodes its threshold bytes into the
        /// three slider handles, then reloads the slider.
        /// </summary>
        public void StructToForm()
        {
            general.T_Zona TmpZona = new general.T_Zona();
            switch (_Tipo)
            {
                case 0:
                    TmpZona = _Tag_Ram.ZoneBase[_IDZona];
                    break;
                case 1:
                    TmpZona = _Tag_Ram.ZoneEsp1[_IDZona];
                    break;
                case 2:
                    TmpZona = _Tag_Ram.ZoneEsp2[_IDZona];
                    break;
                case 3:
                    TmpZona = _Tag_Ram.ZoneEsp3[_IDZona];
                    break;
                case 4:
                    TmpZona = _Tag_Ram.ZoneEsp4[_IDZona];
                    break;
            }

            if (_TipoIO == 1)
            {
                // Gas mode reads slots 1, 2 and 3 into handles 1, 2 and 3, and ignores slot 0.
                multislider1.M_DefaultValue1 = DecodificaSogliaGAS(TmpZona.IOLine.Theresholds[1]);
                multislider1.M_DefaultValue2 = DecodificaSogliaGAS(TmpZona.IOLine.Theresholds[2]);
                multislider1.M_DefaultValue3 = DecodificaSogliaGAS(TmpZona.IOLine.Theresholds[3]);
            }
            else
            {
                // Slot 2 is not read here; in this mode FormToStruct sets it equal to slot 1.
                multislider1.M_DefaultValue1 = DecodificaSoglia(TmpZona.IOLine.Theresholds[0]);
                multislider1.M_DefaultValue2 = DecodificaSoglia(TmpZona.IOLine.Theresholds[1]);
                multislider1.M_DefaultValue3 = DecodificaSoglia(TmpZona.IOLine.Theresholds[3]);
            }
            multislider1.Reload();
        }

        #region Encoder - Decoder Gas

        /// <summary>
        /// Linear inverse of CodificaSogliaGAS, equal to (byte minus 40.5) divided by 7.15. For
        /// example, 108 gives 67.5 / 7.15, about 9.44.
        /// </summary>
        private Double DecodificaSogliaGAS(byte bValore)
        {
            Double val = (bValore - 40.5)/7150.0*1000;
            return (val);
        }

        /// <summary>
        /// For example, 9.44 gives 9.44 * 7.15 + 40.5 = 108.0, which becomes byte 108.
        /// Convert.ToByte rounds to the nearest byte and throws OverflowException above about 30.0
        /// or below about -5.66. The "A" slider maximum of 28 maps to 240.7, which becomes 241.
        /// </summary>
        private byte CodificaSogliaGAS(Double dValore)
        {
            Double val = dValore*7.15 + 40.5;
            return Convert.ToByte(val);
        }

        #endregion

        #region Encoder - Decoder Milliampere

        /// <summary>
        /// Inverse of CodificaSoglia, returned in thousandths. For example, byte 244 gives (244 *
        /// 94.1176 - 3790) / (5 - 244/51), about 19174.7 / 0.2157 = 88900, and the method returns
        /// about 88.90.
        /// </summary>
        private double DecodificaSoglia(byte bValore)
        {
            double bits;
            double temp;
            double dividendo;
            double divisore;
            double quoto;
            double parziale;
            double divisore2;

            bits = Convert.ToDouble(bValore);

            // Byte 0 is forced to 0, although CodificaSoglia(0) gives 193200 / 4800 = 40.25, which
            // becomes 40. Bytes 1 to 40 make parziale negative and decode below zero.
            if (bits > 0)
            {
                dividendo = 94.11764705882354;
                quoto = (bits/51.0);
                parziale = (bits*dividendo)-3790;
                divisore2 = 5.0 - quoto;

                // For byte 255, divisore2 is 5 - 255/51 = 0, so the double division yields
                // positive infinity instead of throwing.
                temp = parziale/divisore2;
            }
            else
                temp = 0;

            return (temp/1000);
        }

        /// <summary>
        /// Scales the value by 1000, then computes (255x + 193200) / (x + 4800). For x &gt;= 0 the
        /// result lies between 40.25 and 255. For example, 0.08488 gives 214844.4 / 4884.88, about
        /// 43.98, which becomes 44. The "R" slider maximum of 110 gives about 246.
        /// </summary>
        private byte CodificaSoglia(double dValore)
        {
            double prodotto;
            double prodotto2;
            double somma;
            double somma2;
            double risultato;

            dValore = dValore*1000;

            prodotto = dValore*255.0;
            somma = prodotto + 193200;
            prodotto2 = dValore + 4800;
            risultato = somma/prodotto2;
            return Convert.ToByte(risultato);
        }

        #endregion

        #region Encoder - Decoder Tensione

        /// <summary>
        /// Runs the milliampere decode without the final division by 1000, then multiplies by 4.4 /
        /// 5050. For example, byte 244 gives about 88900 * 0.000871, about 77.46.
        /// </summary>
        private double DecodificaSogliaTensione(byte bValore)
        {
            double bits;
            double temp;
            double dividendo;
            double divisore;
            double quoto;
            double parziale;
            double divisore2;
            double dTensionePerBit;
            double dCorrente1Volt;
            double dAppoggio;

            bits = Convert.ToDouble(bValore);

            if (bits > 0)
            {
                dividendo = 94.11764705882354;
                quoto = (bits/51.0);
                parziale = (bits*dividendo)-3790;
                divisore2 = 5.0 - quoto;

                temp = parziale/divisore2;
            }
            else
                temp = 0;

            dTensionePerBit = 4.4;
            dCorrente1Volt = 5050.0;

            dAppoggio = dTensionePerBit/dCorrente1Volt;

            temp = temp*dAppoggio;

            return (temp);
        }

        /// <summary>
        /// Multiplies by 5050 / 4.4, about 1147.7, in place of the milliampere encoder's factor of
        /// 1000, then applies the same formula. For example, 77.46 maps back to byte 244.
        /// </summary>
        private byte CodificaSogliaTensione(double dValore)
        {
            double prodotto;
            double prodotto2;
            double somma;
            double somma2;
            double risultato;
            double dTensionePerBit;
            double dCorrente1Volt;
            double dAppoggio;

            dTensionePerBit = 4.4;
            dCorrente1Volt = 5050.0;

            dAppoggio = dCorrente1Volt/dTensionePerBit;

            dValore = dValore*dAppoggio;

            prodotto = dValore*255.0;
            somma = prodotto + 193200;
            prodotto2 = dValore + 4800;
            risultato = somma/prodotto2;
            return Convert.ToByte(risultato);
        }

        #endregion

        /// <summary>
        /// Replaces the designer captions of both buttons with strings looked up by id in the
        /// global string table.
        /// </summary>
        public void CaricaLingua()
        {
            btnSalvaSoglieCentrale.Text = StringheFunct.CercaStringa((int)StringheCentrale.CercaSoglieIO,
                                                                     _DatiGlobali.StringheGlobali, 0, true);
            btnDefaultSoglie.Text = StringheFunct.CercaStringa((int)StringheCentrale.MessZonaOriginaleIO,
                                                               _DatiGlobali.StringheGlobali, 0, true);
        }

        /// <summary>
        /// Each mode sets three handles, an offset of 20, a unit, a 0-to-maximum range (28 mA, 100
        /// mV or 110 KOhm) and four bar colours. An unknown mode leaves the designer's zero
        /// settings.
        /// </summary>
        private void ConfiguraMultislider(string mode)
        {
            switch (mode)
            {
                case "A":
                    multislider1.M_Offset = 20;
                    multislider1.M_NumeroIndici = 3;
                    multislider1.M_UDM = "mA";
                    multislider1.M_MAX = 28;
                    multislider1.M_MIN = 0;
                    multislider1.M_BarColor4 = Color.Red;
                    multislider1.M_BarColor3 = Color.Orange;
                    multislider1.M_BarColor2 = Color.Green;
                    multislider1.M_BarColor1 = Color.Yellow;
                    break;
                case "V":
                    multislider1.M_Offset = 20;
                    multislider1.M_NumeroIndici = 3;
                    multislider1.M_UDM = "mV";
                    multislider1.M_MAX = 100;
                    multislider1.M_MIN = 0;
                    multislider1.M_BarColor4 = Color.Yellow;
                    multislider1.M_BarColor3 = Color.Green;
                    multislider1.M_BarColor2 = Color.Red;
                    multislider1.M_BarColor1 = Color.Yellow;
                    break;
                case "R":
                    multislider1.M_Offset = 20;
                    multislider1.M_NumeroIndici = 3;
                    multislider1.M_UDM = "KOhm";
                    multislider1.M_MAX = 110;
                    multislider1.M_MIN = 0;
                    multislider1.M_BarColor4 = Color.Yellow;
                    multislider1.M_BarColor3 = Color.Green;
                    multislider1.M_BarColor2 = Color.Red;
                    multislider1.M_BarColor1 = Color.Yellow;
                    break;
            }
        }

        /// <summary>
        /// Only "A" and "R" are chosen here: _TipoIO 1 uses milliamperes, and every other value
        /// uses KOhm.
        /// </summary>
        public void Inizializza()
        {
            switch (_TipoIO)
            {
                case 1:
                    ConfiguraMultislider("A");
                    break;
                default:
                    ConfiguraMultislider("R");
                    break;
            }
        }

        //******************************************************************************
        // Nome: FrmSoglie_Load
        // Input: Sender, (Standard)
        //        e, (Standard)
        // OutPut:
        // Return:
        // Descrizione: Carica i settaggi precedentemente attuati nella finestra
        //              'FrmSoglie'
        //******************************************************************************
        private void FrmSoglie_Load(object sender, EventArgs e)
        {
            // StructToForm runs last, so the decoded values go into a slider whose unit and range
            // Inizializza has already set.
            CaricaLingua();
            Inizializza();
            StructToForm();

            return;
        }

        //******************************************************************************
        // Nome: FrmSoglie_FormClosed
        // Input: Sender, (Standard)
        //        e, (Standard)
        // OutPut:
        // Return:
        // Descrizione: riporta le soglie impostate nella struttura della zona
        //******************************************************************************
        private void FrmSoglie_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any close, Escape included, encodes the slider values into the zone held in
            // _Tag_Ram; only the Write button sends them to the unit.
            FormToStruct();

            return;
        }

        //******************************************************************************
        // Nome: FrmSoglie_KeyPress
        // Input: Sender, (Standard)
        //        e, (Standard)
        // OutPut:
        // Return:
        // Descrizione: chiudiamo la finestra delle soglie
        //******************************************************************************
        private void FrmSoglie_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so Escape reaches the form even while the
            // slider or a button has focus.
            if (e.KeyChar == (char)Keys.Escape)
                Close();
        }

        /// <summary>
        /// Opens its own connection, reads the unit's lock code and closes again. It returns -1 if
        /// the port cannot open, the init error code if err_manager rejects it, and otherwise OK or
        /// ERR_BLOCCO.
        /// </summary>
        public int VerificaBloccoRW()
        {
            string TmpString;
            int retcode = -1;

            Comm TmpComm = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);

            if (TmpComm.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) == -1)
                return retcode;

            int err = TmpComm.init_com_rw((int)ComRW.CR_SCONOSCIUTO, true, _Cliente.Modello);
            if (!general.err_manager(err, _DatiGlobali))
            {
                Cursor = Cursors.Default;
                TmpComm.close();
                return err;
            }

            TmpString = TmpComm.LeggiBlocco();

            TmpComm.close();

            // A lock of "0000" always allows writing; any other code must equal the one stored in
            // _Tag_Ram.Centrale.
            if (TmpString == "0000")
                retcode = (int)ErrClear.OK; //Se il codice del blocco è 0000 può essere sempre modificato lo stato delle zone
            else if (TmpString == _Tag_Ram.Centrale.Blocco)
                retcode = (int)ErrClear.OK; //Se il codice del blocco è quello salvato puoi modificare lo stato delle zone   
            else
                retcode = (int)ErrClear.ERR_BLOCCO; //altrimenti errore

            return retcode;
        }

        #region Invio dati

        /// <summary>
        /// Opens a second connection and writes the selected zone's thresholds at a position
        /// derived from bank and index. A false write result shows an error message, while a failed
        /// open or rejected init returns without one.
        /// </summary>
        private void ToComSoglie()
        {
            bool rispostaCentrale = false;
            Comm TmpComm = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);

            Cursor = Cursors.WaitCursor;

            if (
                TmpComm.openComm(_DatiGlobali.CommSettings[3],
                                 _DatiGlobali.StringheGlobali) == -1)
            {
                Cursor = Cursors.Default;
                return;
            }

            int err = TmpComm.init_com_rw((int)ComRW.CR_SCONOSCIUTO, true, _Cliente.Modello);
            bool result = false;

            if (!general.err_manager(err, _DatiGlobali))
            {
                Cursor = Cursors.Default;
                TmpComm.close();
                return;
            }

            // On NPROG connections the write is bracketed by START_PROG and END_PROG commands.
            if (_DatiGlobali.CommSettings[3].TipoComm == (int)TipiComm.NPROG)
                rispostaCentrale = TmpComm.InviaComando((int)eCommand.START_PROG, 0, 0);

            int TmpPos;
            switch (_Tipo)
            {
                case 0:
                    TmpPos = _IDZona;
                    result = TmpComm.ScriviSoglieZonaIO((int)TipoForm.FormStandard, _Tag_Ram.ZoneBase[_IDZona], TmpPos,
                                                        _DatiGlobali.StringheGlobali, _Cliente);
                    break;
                case 1:
                    // Expansion positions follow the four base zones in steps of 8, so zone 3 of
                    // ZoneEsp2 goes to position 3 + 12 = 15.
                    TmpPos = (_IDZona) + 4; //Zone Esp1
                    result = TmpComm.ScriviSoglieZonaIO((int)TipoForm.FormStandard, _Tag_Ram.ZoneEsp1[_IDZona], TmpPos,
                                                        _DatiGlobali.StringheGlobali, _Cliente);
                    break;
                case 2:
                    TmpPos = (_IDZona) + 12; //Zone Esp2
                    result = TmpComm.ScriviSoglieZonaIO((int)TipoForm.FormStandard, _Tag_Ram.ZoneEsp2[_IDZona], TmpPos,
                                                        _DatiGlobali.StringheGlobali, _Cliente);
                    break;
                case 3:
                    TmpPos = (_IDZona) + 20; //Zone Esp3
                    result = TmpComm.ScriviSoglieZonaIO((int)TipoForm.FormStandard, _Tag_Ram.ZoneEsp3[_IDZona], TmpPos,
                                                        _DatiGlobali.StringheGlobali, _Cliente);
                    break;
                case 4:
                    TmpPos = (_IDZona) + 28; //Zone Esp4
                    result = TmpComm.ScriviSoglieZonaIO((int)TipoForm.FormStandard, _Tag_Ram.ZoneEsp4[_IDZona], TmpPos,
                                                        _DatiGlobali.StringheGlobali, _Cliente);
                    break;
                // An unknown _Tipo sends ZoneBase[_IDZona] at position _IDZona.
                default:
                    TmpPos = _IDZona;
                    result = TmpComm.ScriviSoglieZonaIO((int)TipoForm.FormStandard, _Tag_Ram.ZoneBase[_IDZona], TmpPos,
                                                        _DatiGlobali.StringheGlobali, _Cliente);
                    break; //DEFAULT
            }

            if (_DatiGlobali.CommSettings[3].TipoComm == (int)TipiComm.NPROG)
                rispostaCentrale = TmpComm.InviaComando((int)eCommand.END_PROG, 0, 0);

            TmpComm.close();
            if (!result)
                MessageBox.Show(StringheFunct.CercaStringa((int)StringheCentrale.ErrSalvaZonaConfiguratore,
                                                           _DatiGlobali.StringheGlobali, 0, true));

            Cursor = Cursors.Default;
        }

        #endregion

        /// <summary>
        /// The button is disabled during the check and the send, so repeated clicks cannot start a
        /// second write. FormToStruct runs only after the lock check passes, and just before
        /// ToComSoglie.
        /// </summary>
        private void btnSalvaSoglieCentrale_Click(object sender, EventArgs e)
        {
            btnSalvaSoglieCentrale.Enabled = false;

            if (general.err_manager(VerificaBloccoRW(), _DatiGlobali))
            {
                FormToStruct();
                ToComSoglie();
            }

            btnSalvaSoglieCentrale.Enabled = true;
        }


        /// <summary>
        /// Sets the slider to built-in defaults given as device bytes and decoded with the same
        /// routines StructToForm and FormToStruct use. Nothing is written to the zone until the
        /// form closes or Write is pressed.
        /// </summary>
        private void btnDefaultSoglie_Click(object sender, EventArgs e)
        {
            // The handles are zeroed and reloaded first, so a _GasType that matches no case leaves
            // all three at zero.
            multislider1.M_DefaultValue1 = 0.0;
            multislider1.M_DefaultValue2 = 0.0;
            multislider1.M_DefaultValue3 = 0.0;
            multislider1.Reload();

            if (_TipoIO == 1)
            {
                switch (_GasType)
                {
                    case 0: //GAS Metano,
                    case 1: //GAS Propano,
                        // These bytes decode to about 9.44, 6.92 and 2.31, inside the 0-to-28
                        // range set by mode "A".
                        multislider1.M_DefaultValue1 = DecodificaSogliaGAS(108);
                        multislider1.M_DefaultValue2 = DecodificaSogliaGAS(90);
                        multislider1.M_DefaultValue3 = DecodificaSogliaGAS(57);
                        break;

                    case 2: //GAS CO,
                    case 3: //GAS CO2,
                        multislider1.M_DefaultValue1 = DecodificaSogliaGAS(120);
                        multislider1.M_DefaultValue2 = DecodificaSogliaGAS(96);
                        multislider1.M_DefaultValue3 = DecodificaSogliaGAS(57);
                        break;
                }
                multislider1.Reload();
            }
            else
            {
                if (MostraTensione)
                {
                    multislider1.M_DefaultValue1 = DecodificaSogliaTensione(244);
                    multislider1.M_DefaultValue2 = DecodificaSogliaTensione(215);
                    multislider1.M_DefaultValue3 = DecodificaSogliaTensione(44);
                }
                else
                {
                    // These bytes decode to about 88.90, 20.97 and 0.085, inside the 0-to-110
                    // range set by mode "R".
                    multislider1.M_DefaultValue1 = DecodificaSoglia(244);
                    multislider1.M_DefaultValue2 = DecodificaSoglia(215);
                    multislider1.M_DefaultValue3 = DecodificaSoglia(44);
                }
                multislider1.Reload();
            }
        }

        private void lnkSelShow_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
    }
}
