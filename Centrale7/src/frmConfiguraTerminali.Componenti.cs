// The members of frmConfiguraTerminali that only the Centrale5 twin (Centrale5) held: its designer fields,
// InitializeComponent and constructor, adapted to Centrale7.
using DbManager;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using myLib;
using onvif.services;
using Personal;
using String = System.String;
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Net.Configuration;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Policy;
using System.ServiceModel;
using System.Windows.Forms;
using Talmenex;
using TALMENEX;
using Talmenex.Linear;
using Talmenex.LinearLR;
using TALMENEX.Multislider;
using TalmenexOnvifCTRL_2010;
using static Centrale7.general;

namespace Centrale7
{
    partial class frmConfiguraTerminali
    {


        /// <summary>
        /// Reads the live threshold and sensor readings of the current terminal from the central
        /// through a new Comm connection, then moves this form's indicators to them. The firmware
        /// revision is read first; if that read fails, or anything throws, the method returns 100.
        /// Otherwise it returns the code from LeggiValoreSoglia: 0 means the display was updated,
        /// and 1, 2, 3 or 100 show a message first. Each return path closes the connection before
        /// leaving.
        /// </summary>
        private byte AggiornaTR()
        {


            // _Soglia receives the threshold shown on the multisliders, _pir and _mw the two
            // sensor channel readings, and _Corpo the release byte that TrovaRiferimento uses to
            // choose its table.
            double _Soglia = 0;
            byte _ret = 0;
            byte _pir = 0;
            byte _mw = 0;
            byte _Corpo = 0;
            Comm cmn;


            // A fresh Comm is built on each call from the RAM image, the global data and the
            // customer record, so no connection outlives this method.
            cmn = new Comm(_ram, _DatiGlobali, _cliente);

            try
            {
                // _cliente and _myForm._ActiveTab go by ref, so this call may update them. On
                // failure the threshold read is skipped entirely and 100 is returned, the same
                // code the catch block returns.
                if (!cmn.LeggiRevisioneFirmware((_cliente.Firmware), ref _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    cmn.ChiudiConnessione();
                    return 100;
                }

                // The terminal is addressed four ways at once: physical vector index, device,
                // device ordinal and terminal number, all set by the constructor. A nonzero result
                // means the reading failed and the indicators stay where they were.
                _ret = cmn.LeggiValoreSoglia((_IndiceVettFisici), (_Device), (_OrdDevice), (_Terminale), ref _Soglia, ref _pir, ref _mw);
                if (_ret != 0)
                {
                    // Each known error code has its own entry in string group 9323. Any other
                    // nonzero code shows no message but is still returned to the caller.
                    switch (_ret)
                    {
                        case 1:
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9323, _DatiGlobali.StringheGlobali, 100, true));
                            break;
                        case 2:
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9323, _DatiGlobali.StringheGlobali, 101, true));
                            break;
                        case 3:
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9323, _DatiGlobali.StringheGlobali, 102, true));
                            break;
                        case 100:
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9323, _DatiGlobali.StringheGlobali, 103, true));
                            break;
                    }

                }
                else
                {
                    // _TipoTerminale is taken from the RAM image in the constructor: 0 zone, 1
                    // output, 2 input/output, 3 double technology, as the case comments say.
                    switch (_TipoTerminale)
                    {
                        case 0: 	//Zona
                            // Only radio terminals can use the bar gauges. Wired zones always go
                            // to the multislider indicator.
                            if (_viaradio)
                            {
                                // The release byte is read before the reference lookup because
                                // TrovaRiferimento picks a different table for each release.
                                cmn.LeggiValoreReleaseTerminale((_Device), (_OrdDevice), (_Terminale), ref _Corpo);
                                // Model value 10 in ultraComboEditor6 uses the single PIR bar. The
                                // reference mark comes from the XLINE_PIRO tables, indexed by the
                                // infrared sensitivity chosen on the form.
                                if ((Convert.ToInt32(ultraComboEditor6.Value) == 10))
                                {
                                    LinearPIR_Singolo.RefreshValue(Convert.ToDouble(_pir));
                                    LinearPIR_Singolo.ShowRIF(TrovaRiferimento("XLINE_PIRO", Convert.ToByte(nudSensInfra.Value), _Corpo));
                                }
                                else
                                {
                                    // Any other radio model falls back to the multislider
                                    // indicator. PosizioneIndice caps the value at 20.
                                    PosizioneIndice(multisliderZona, _Soglia);
                                }
                            }
                            else
                            {
                                PosizioneIndice(multisliderZona, _Soglia);
                            }
                            break;

                        case 2: 	//Input/Output
                            // Input/output terminals only have the multislider indicator. The
                            // threshold is placed with the same scaling as zones but on the IO
                            // geometry.
                            PosizioneIndice(multisliderIO, _Soglia);
                            break;

                        case 3: 	//Doppia tecnologia
                            if (_viaradio)
                            {
                                // For double technology, the model value picks the display: 7 uses
                                // the TENDA tables on both bars, 9 the XLINE tables, 8 the single
                                // directional bar, and anything else the multislider.
                                cmn.LeggiValoreReleaseTerminale((_Device), (_OrdDevice), (_Terminale), ref _Corpo);
                                if ((Convert.ToInt32(ultraComboEditor6.Value) == 7))
                                {
                                    // Each channel gets its raw reading as the bar value. Its
                                    // reference mark comes from the table for its own sensitivity:
                                    // nudSensInfra for PIR, nudSensMicro for microwave.
                                    LinearPIR.RefreshValue(Convert.ToDouble(_pir));
                                    LinearPIR.ShowRIF(TrovaRiferimento("TENDA_PIRO", Convert.ToByte(nudSensInfra.Value), _Corpo));

                                    LinearMICRO.RefreshValue(Convert.ToDouble(_mw));
                                    LinearMICRO.ShowRIF(TrovaRiferimento("TENDA_MWAVE", Convert.ToByte(nudSensMicro.Value), _Corpo));
                                }
                                else
                                {
                                    if ((Convert.ToInt32(ultraComboEditor6.Value) == 9))
                                    {
                                        LinearPIR.RefreshValue(Convert.ToDouble(_pir));
                                        LinearPIR.ShowRIF(TrovaRiferimento("XLINE_PIRO", Convert.ToByte(nudSensInfra.Value), _Corpo));

                                        LinearMICRO.RefreshValue(Convert.ToDouble(_mw));
                                        LinearMICRO.ShowRIF(TrovaRiferimento("XLINE_MWAVE", Convert.ToByte(nudSensMicro.Value), _Corpo));
                                    }
                                    else
                                    {
                                        if ((Convert.ToInt32(ultraComboEditor6.Value) == 8))
                                        {
                                            //Controllo se il valore in RAM è in alto o in basso

                                            if ((_pir > 0) && (_mw == 0))
                                            {
                                                LinearDIREZIONALE.RefreshValue(Convert.ToDouble(_pir));
                                            }
                                            else if ((_mw > 0) && (_pir == 0))
                                            {
                                                LinearDIREZIONALE.RefreshValue(Convert.ToDouble(_mw * -1));
                                            }
                                            else
                                            {
                                                LinearDIREZIONALE.RefreshValue(Convert.ToDouble(0));
                                            }
                                        }
                                        else
                                        {
                                            PosizioneIndice(multisliderDOUBLE, _Soglia);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                PosizioneIndice(multisliderDOUBLE, _Soglia);
                            }
                            break;

                        // Output terminals have nothing to display, so _ret stays 0 and the method
                        // reports success.
                        case 1: //OUT
                            //niente
                            break;
                    }

                }

                cmn.ChiudiConnessione();
                // DoEvents lets queued window messages run, so the indicators moved above can
                // repaint before control returns.
                Application.DoEvents();
                return _ret;
            }
            catch
            {
                // Any exception, including an out-of-range table index in TrovaRiferimento, ends
                // here with the connection closed. Callers see 100, the same code as a failed
                // firmware read.
                cmn.ChiudiConnessione();
                return 100;
            }
        }

        /// <summary>
        /// Returns the reference mark for a bar gauge. Tipo chooses the sensor family, Rev the
        /// table and Sens the entry. Rev 0 uses R0, 1 uses R1, 2 to 7 share R2, and 8 or more use
        /// R8; for example, Rev 5 with Sens 3 returns SENSORE_..._R2[3]. An unknown Tipo returns 0.
        /// Sens is not range-checked here, so an index past the table end throws.
        /// </summary>
        private Double TrovaRiferimento(string Tipo, byte Sens, byte Rev)
        {
            Double res = 0;
            switch (Tipo)
            {
                case "XLINE_PIRO":

                    // The break inside this block leaves the switch at once. The result is the
                    // same as reaching the final break of the case.
                    if (Rev == 0)
                    {
                        res = general.SENSORE_XLINE_PIRO_R0[Sens];
                        break;
                    }
                    else if (Rev == 1) res = general.SENSORE_XLINE_PIRO_R1[Sens];
                    else if (Rev >= 2 && Rev < 8) res = general.SENSORE_XLINE_PIRO_R2[Sens];
                    else if (Rev == 8) res = general.SENSORE_XLINE_PIRO_R8[Sens];
                    else res = general.SENSORE_XLINE_PIRO_R8[Sens];
                    break;
                case "XLINE_MWAVE":
                    if (Rev == 0)
                    {
                        res = general.SENSORE_XLINE_MWAVE_R0[Sens];
                        break;
                    }
                    else if (Rev == 1) res = general.SENSORE_XLINE_MWAVE_R1[Sens];
                    else if (Rev >= 2 && Rev < 8) res = general.SENSORE_XLINE_MWAVE_R2[Sens];
                    else if (Rev == 8) res = general.SENSORE_XLINE_MWAVE_R8[Sens];
                    else res = general.SENSORE_XLINE_MWAVE_R8[Sens]; 
                    break;
                case "TENDA_PIRO":
                    if (Rev == 0)
                    {
                        res = general.SENSORE_TENDA_PIRO_R0[Sens];
                        break;
                    }
                    else if (Rev == 1) res = general.SENSORE_TENDA_PIRO_R1[Sens];
                    else if (Rev >= 2 && Rev < 8) res = general.SENSORE_TENDA_PIRO_R2[Sens];
                    else if (Rev == 8) res = general.SENSORE_TENDA_PIRO_R8[Sens];
                    else res = general.SENSORE_TENDA_PIRO_R8[Sens];
                    break;
                case "TENDA_MWAVE":
                    if (Rev == 0)
                    {
                        res = general.SENSORE_TENDA_MWAVE_R0[Sens];
                        break;
                    }
                    else if (Rev == 1) res = general.SENSORE_TENDA_MWAVE_R1[Sens];
                    else if (Rev >= 2 && Rev < 8) res = general.SENSORE_TENDA_MWAVE_R2[Sens];
                    else if (Rev == 8) res = general.SENSORE_TENDA_MWAVE_R8[Sens];
                    else res = general.SENSORE_TENDA_MWAVE_R8[Sens];              
                    break;
                default:
                    break;
            }
            return res;
        }
        private bool _SetDefault = false;
        private double ReleaseFWRicevitore = 0;
        private byte _ICONA_OUT = 255;
        private byte _ICONA_IO = 255;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// x and y are sized MAX_NUM_RIGHE by MAX_NUM_COLONNE and filled by initMatrix at the end
        /// of the constructor.
        /// </summary>
        public byte[,] x = new byte[general.MAX_NUM_RIGHE, general.MAX_NUM_COLONNE];
        public byte[,] y = new byte[general.MAX_NUM_RIGHE, general.MAX_NUM_COLONNE];
        /// <summary>
        /// Stores the context the other members read: RAM image, global data, customer, device
        /// address and owner form. It derives the logical indices and terminal type, then sets up
        /// the bar gauges. Every later Struct/Form method depends on _IndiceLogico and
        /// _IndiceLogicoDouble computed here.
        /// </summary>
        public frmConfiguraTerminali(ref general.Tag_RAM_Globale ram, short IndiceVettFisici, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici cliente, int Device, int OrdDevice, int Terminale, ref formMain myform, bool viaradio)
		{
            // InitializeComponent must run first, since every gauge configured below is created
            // there.
            InitializeComponent();
            // ImpostaLinguaZona and ImpostaLinguaOut read the isBrirolix and isLorvivo flags from
            // mypers.
            mypers = new Personal.personalSettings();
            // The RAM image is the shared state that the FormToStruct methods write and the
            // StructToForm methods read.
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _cliente = cliente;
            _IndiceVettFisici = IndiceVettFisici;
            // The physical slot maps to a logical terminal through VettoreTerminaliFisici, and
            // that logical index addresses Zone, Terminali and the description tables.
            _IndiceLogico = _ram.VettoreTerminaliFisici[_IndiceVettFisici];
            // The second half of a double terminal is stored MAX_NUM_TERMINALI_LOGICI entries
            // further on. For example, logical 3 pairs with 3 + MAX_NUM_TERMINALI_LOGICI.
            // Convert.ToInt16 throws if the sum exceeds the range of a short.
            _IndiceLogicoDouble = Convert.ToInt16(_IndiceLogico + general.MAX_NUM_TERMINALI_LOGICI);
            _TipoTerminale = _ram.Terminali[_IndiceLogico].tipo_term;
            
            
            _Device = Device;
            _OrdDevice = OrdDevice;
            _Terminale = Terminale;
            _myForm = myform;
            _viaradio = viaradio;


            // Bars run from 0 to 255, the range of the byte readings that AggiornaTR passes to
            // them. Colours are given as "R; G; B" strings: the first band is solid green and the
            // second fades from light red to red.
            LinearPIR.pUDM = myLib.StringheFunct.CercaStringa(9860, _DatiGlobali.StringheGlobali, 100, true);
            LinearPIR.pMIN = 0;
            LinearPIR.pMAX = 255;
            LinearPIR.pSOGLIE = 10;
            LinearPIR.pColor_I_1 = "0; 192; 0";
            LinearPIR.pColor_F_1 = "0; 192; 0";
            LinearPIR.pColor_I_2 = "255; 192; 192";
            LinearPIR.pColor_F_2 = "255; 0; 0";
            LinearPIR.RefreshLinear();

            // Same setup as LinearPIR except pSOGLIE, which is 0 here instead of 10.
            LinearPIR_Singolo.pUDM = myLib.StringheFunct.CercaStringa(9860, _DatiGlobali.StringheGlobali, 100, true);
            LinearPIR_Singolo.pMIN = 0;
            LinearPIR_Singolo.pMAX = 255;
            LinearPIR_Singolo.pSOGLIE = 0;
            LinearPIR_Singolo.pColor_I_1 = "0; 192; 0";
            LinearPIR_Singolo.pColor_F_1 = "0; 192; 0";
            LinearPIR_Singolo.pColor_I_2 = "255; 192; 192";
            LinearPIR_Singolo.pColor_F_2 = "255; 0; 0";
            LinearPIR_Singolo.RefreshLinear();

            // The microwave bar takes its unit text from entry 101 of the same string group as the
            // PIR bars, which use entry 100.
            LinearMICRO.pUDM = myLib.StringheFunct.CercaStringa(9860, _DatiGlobali.StringheGlobali, 101, true);
            LinearMICRO.pMIN = 0;
            LinearMICRO.pMAX = 255;
            LinearMICRO.pSOGLIE = 10;
            LinearMICRO.pColor_I_1 = "0; 192; 0";
            LinearMICRO.pColor_F_1 = "0; 192; 0";
            LinearMICRO.pColor_I_2 = "255; 192; 192";
            LinearMICRO.pColor_F_2 = "255; 0; 0";
            LinearMICRO.RefreshLinear();

            // The unit text is cut to 15 characters because it appears twice in the directional
            // label, with " 2" and " 1" appended. For example, a 20-character text keeps only its
            // first 15 characters in each half.
            string UdmDIR = myLib.StringheFunct.CercaStringa(9860, _DatiGlobali.StringheGlobali, 102, true);
            if (UdmDIR.Length > 15) UdmDIR = myLib.StringheFunct.CercaStringa(9860, _DatiGlobali.StringheGlobali, 102, true).Substring(0, 15);
            LinearDIREZIONALE.pUDM = UdmDIR  + " 2        " + UdmDIR + " 1";
            // The directional bar gets two thresholds and three bands: red fading out, solid
            // green, then red fading in. pMIN is not set here.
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
            // Fills the x and y matrices declared above; they are passed by ref.
            initMatrix(ref x, ref y);
        }

        /// <summary>
        /// Places the indicator picture and its value label beside the multislider whose Name
        /// matches one of three literals; any other name changes nothing. The value is capped at
        /// 20, with no lower bound. The top is computed as l1 - (l1 - f1) * value / 20, so 0 sits
        /// at l1 and 20 at f1. On the zone slider, 10 gives 459 - 245 * 0.5 = 336.5, rounded to
        /// about 336.
        /// </summary>
        private void PosizioneIndice(Multislider MyMultislider, double value)
		{
			int f1 = 0;
			int l1 = 0;
			if (value > 20.0)
			{
				value = 20.0;
			}
			string name = MyMultislider.Name;
			// CompareString with false compares the text exactly, case included, so a renamed
			// slider would no longer match.
			if (Operators.CompareString(name, "multisliderZona", false) == 0)
			{
				this.pbIndiceZone.Visible = true;
				this.lblIndiceZone.Visible = true;
				f1 = 214;
				l1 = 459;
				this.pbIndiceZone.Left = 451;
				// The double result goes through a string and back to an integer, which rounds the
				// fractional pixel position.
				this.pbIndiceZone.Top = Conversions.ToInteger(Conversions.ToString(l1 - ((l1 - f1) * value / 20.0)));
				// The label sits 5 pixels above the picture and shows the capped value with two
				// decimals, for example "12.50".
				this.lblIndiceZone.Top = this.pbIndiceZone.Top - 5;
				this.lblIndiceZone.Text = value.ToString("#0.00");
			}
			else
            {
                if (Operators.CompareString(name, "multisliderIO", false) == 0)
                {
                    this.pbIndiceIO.Visible = true;
                    this.lblIndiceIO.Visible = true;
                    f1 = 85;
                    l1 = 328;
                    this.pbIndiceIO.Left = 497;
                    this.pbIndiceIO.Top = Conversions.ToInteger(Conversions.ToString(l1 - ((l1 - f1) * value / 20.0)));
                    this.lblIndiceIO.Top = this.pbIndiceIO.Top - 5;
                    this.lblIndiceIO.Text = value.ToString("#0.00");
                }
                else
                {
                    if (Operators.CompareString(name, "multisliderDOUBLE", false) == 0)
                    {
                        this.pbIndiceDouble.Visible = true;
                        this.lblIndiceDouble.Visible = true;
                        f1 = 60;
                        l1 = 303;
                        this.pbIndiceDouble.Left = 497;
                        this.pbIndiceDouble.Top = Conversions.ToInteger(Conversions.ToString(l1 - ((l1 - f1) * value / 20.0)));
                        this.lblIndiceDouble.Top = this.pbIndiceDouble.Top - 5;
                        this.lblIndiceDouble.Text = value.ToString("#0.00");
                    }
                }
			}
        }

        /// <summary>
        /// Fits the zone timing panel to the mode selected in cmbTappZona: 0 plain, 1 shutter and 2
        /// impulsive, per the string comments. The three duration controls are shown again first,
        /// so returning from mode 1, which hides them, restores them. A null Value converts to 0
        /// and takes case 0. Any value outside 0 to 2 only makes those controls visible.
        /// </summary>
        public void ConfiguraTempoImpulsiDurata()
        {
            lblDurataZona.Visible = true;
            nudDurataZona.Visible = true;
            cmbUdmDurataZona.Visible = true;
            switch (Convert.ToUInt32(cmbTappZona.Value))
            {
                case 0:
                    ugbParametriDisp.Text = myLib.StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 100, true);//TEMPI ZONA
                    lblDurataZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 102, true);//Durata:
                    lblTempoZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 100, true);//Tempo:
                    lblImpulsiZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 103, true);//Impulsi:
                    // In plain mode impulses go up to 4, and duration runs from 0 to 125 with a
                    // selectable unit.
                    nudImpulsiZona.Maximum = 4;
                    nudDurataZona.Minimum = 0;
                    cmbUdmDurataZona.Visible = true;
                    lblUdmDurataZona.Visible = false;
                    nudDurataZona.Maximum = 125;
                    break;
                case 1:
                    ugbParametriDisp.Text = myLib.StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 101, true);//TEMPI ZONA TAPPARELLA
                    // Shutter mode hides duration completely and reuses the time and impulse
                    // fields for other settings, with impulses allowed up to 20.
                    lblDurataZona.Visible = false;
                    nudDurataZona.Visible = false;
                    cmbUdmDurataZona.Visible = false;
                    lblUdmDurataZona.Visible = false;
                    lblTempoZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 106, true);//Memoria Tapparella:
                    lblImpulsiZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 107, true);//Tempo Surf:
                    nudImpulsiZona.Maximum = 20;
                    break;
                case 2:
                    ugbParametriDisp.Text = myLib.StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 102, true);//TEMPI ZONA IMPULSIVA
                    lblDurataZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 108, true);//Durata:
                    lblTempoZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 109, true);//Durata:
                    lblImpulsiZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 110, true);//PreAllarme:
                    // In impulsive mode the unit combo gives way to a fixed unit label. The
                    // duration maximum is set twice, so it ends at 40, not 125.
                    nudImpulsiZona.Maximum = 100;
                    nudDurataZona.Minimum = 0;
                    nudDurataZona.Maximum = 125;
                    cmbUdmDurataZona.Visible = false;
                    lblUdmDurataZona.Visible = true;
                    nudDurataZona.Minimum = 0;
                    nudDurataZona.Maximum = 40;
                    break;
            }
        }

        /// <summary>
        /// Same layout logic as ConfiguraTempoImpulsiDurata, for the IO tab, but keyed on
        /// SelectedIndex rather than Value. Impulsive mode here allows 10 impulses and a duration
        /// up to 250.
        /// </summary>
        public void ConfiguraTempoImpulsiDurataIO()
        {
            this.lblDurataIO.Visible = true;
            this.nudDurataIO.Visible = true;
            this.cmbUdmDurataIO.Visible = true;
            switch (this.cmbTappIO.SelectedIndex)
            {
                case 0:
                    this.ugbParametriDispIO.Text = myLib.StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 100, true);//TEMPI ZONA
                    this.lblDurataIO.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 102, true);//Durata:
                    this.lblTempoIO.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 100, true);//Tempo:
                    this.lblImpulsiIO.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 103, true);//Impulsi:
                    this.nudImpulsiIO.Maximum = 4;
                    this.nudDurataIO.Minimum = 0;
                    this.cmbUdmDurataIO.Visible = true;
                    this.lblUdmDurataIO.Visible = false;
                    this.nudDurataIO.Maximum = 125;
                    break;
                case 1:
                    this.ugbParametriDispIO.Text = myLib.StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 101, true);//TEMPI ZONA TAPPARELLA
                    this.lblDurataIO.Visible = false;
                    this.nudDurataIO.Visible = false;
                    this.cmbUdmDurataIO.Visible = false;
                    this.lblUdmDurataIO.Visible = false;
                    this.lblTempoIO.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 106, true);//Memoria Tapparella:
                    this.lblImpulsiIO.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 107, true);//Tempo Surf:
                    this.nudImpulsiIO.Maximum = 20;
                    break;
                case 2:
                    this.ugbParametriDispIO.Text = myLib.StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 102, true);//TEMPI ZONA IMPULSIVA
                    this.lblDurataIO.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 108, true);//Durata:
                    this.lblTempoIO.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 109, true);//Durata:
                    this.lblImpulsiIO.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 110, true);//PreAllarme:
                    this.nudImpulsiIO.Maximum = 10;
                    this.nudDurataIO.Minimum = 0;
                    this.cmbUdmDurataIO.Visible = false;
                    this.lblUdmDurataIO.Visible = true;
                    this.nudDurataIO.Maximum = 250;
                    break;
            }
        }

        /// <summary>
        /// Same layout logic for the first zone of a double terminal. StructToFormDOUBLE calls it
        /// once the mode combo is set, so the limits are in place before stored values are loaded.
        /// </summary>
        public void ConfiguraTempoImpulsiDurataD1()
        {
            this.lblDurataD1.Visible = true;
            this.nudDurataD1.Visible = true;
            this.cmbUdmDurataD1.Visible = true;
            switch (this.cmbTappD1.SelectedIndex)
            {
                case 0:
                    this.ugbParametriDispDOUBLE.Text = myLib.StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 100, true);//TEMPI ZONA
                    this.lblDurataD1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 102, true);//Durata:
                    this.lblTempoD1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 100, true);//Tempo:
                    this.lblImpulsiD1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 103, true);//Impulsi:
                    this.nudImpulsiD1.Maximum = 4;
                    this.nudDurataD1.Minimum = 0;
                    this.cmbUdmDurataD1.Visible = true;
                    this.lblUdmDurataD1.Visible = false;
                    this.nudDurataD1.Maximum = 125;
                    break;
                case 1:
                    this.ugbParametriDispDOUBLE.Text = myLib.StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 101, true);//TEMPI ZONA TAPPARELLA
                    this.lblDurataD1.Visible = false;
                    this.nudDurataD1.Visible = false;
                    this.cmbUdmDurataD1.Visible = false;
                    this.lblUdmDurataD1.Visible = false;
                    this.lblTempoD1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 106, true);//Memoria Tapparella:
                    this.lblImpulsiD1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 107, true);//Tempo Surf:
                    this.nudImpulsiD1.Maximum = 20;
                    break;
                case 2:
                    this.ugbParametriDispDOUBLE.Text = myLib.StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 102, true);//TEMPI ZONA IMPULSIVA
                    this.lblDurataD1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 108, true);//Durata:
                    this.lblTempoD1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 109, true);//Durata:
                    this.lblImpulsiD1.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 110, true);//PreAllarme:
                    this.nudImpulsiD1.Maximum = 10;
                    this.nudDurataD1.Minimum = 0;
                    this.cmbUdmDurataD1.Visible = false;
                    this.lblUdmDurataD1.Visible = true;
                    this.nudDurataD1.Maximum = 250;
                    break;
            }
        }
        /// <summary>
        /// Copies the zone tab into the RAM image for this logical terminal: description, contact
        /// ID, areas, option bits, type, balancing, cycles, mode bits, timing bytes and thresholds.
        /// It is the write-side counterpart of StructToFormZona, and both use the same bit layout.
        /// </summary>
        public void FormToStructZona()
        {
            this._ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[_IndiceVettFisici]].descrizione = this.txtDescrizioneZona.Text.Trim();
            // An empty contact ID is replaced by "0" in the text box itself before conversion.
            // Text that is not a number from 0 to 65535 makes Convert.ToUInt16 throw.
            if (txtContactIDZona.Text == "")
                txtContactIDZona.Text = "0";
            this._ram.VettoreContactIDTerminaliFisici[_IndiceVettFisici] = Convert.ToUInt16(this.txtContactIDZona.Text);

            // Each visible check editor's Tag is a bit number in the 16-bit Aree mask, and the bit
            // is set or cleared to match the box. Hidden boxes leave their bits untouched.
            for (byte bg = 0; bg < this.GrpAreeZona.Controls.Count; bg++)
                if (this.GrpAreeZona.Controls[bg] is Infragistics.Win.UltraWinEditors.UltraCheckEditor & this.GrpAreeZona.Controls[bg].Visible)
                {
                    _ram.Zone[_IndiceLogico].Aree = myLib.general.SetBit16(_ram.Zone[_IndiceLogico].Aree, Convert.ToByte(this.GrpAreeZona.Controls[bg].Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)this.GrpAreeZona.Controls[bg]).Checked);
                }
            //SOLO I FIRMWARE SUCCESSIVI AL 2.1 USANO LA SECONDA BYTE DELLE OPZIONI
            if (_cliente.Firmware.Substring(0, 3) != "1.0" && _cliente.Firmware.Substring(0, 3) != "2.0" && _cliente.Firmware.Substring(0, 3) != "2.1")
            {
                //OPZIONI ZONE
                for (byte bg = 0; bg < this.GrpOpzioniZona.Controls.Count; bg++)
                    if (this.GrpOpzioniZona.Controls[bg] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                    {
                        // Tags 0 to 4 address opzioni directly, and higher tags go to opzioni1 at
                        // bit Tag - 5; for example, tag 7 sets bit 2 of opzioni1. In this branch
                        // hidden boxes are written too.
                        if (Convert.ToByte(this.GrpOpzioniZona.Controls[bg].Tag) < 5)
                        {
                            _ram.Zone[_IndiceLogico].opzioni = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni, Convert.ToByte(this.GrpOpzioniZona.Controls[bg].Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)this.GrpOpzioniZona.Controls[bg]).Checked);
                        }
                        else
                        {
                            _ram.Zone[_IndiceLogico].opzioni1 = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni1, Convert.ToByte(Convert.ToByte(this.GrpOpzioniZona.Controls[bg].Tag) - 5), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)this.GrpOpzioniZona.Controls[bg]).Checked);
                        }
                    }
            }
            else
            {
                //OPZIONI ZONE
                for (byte bg = 0; bg < this.GrpOpzioniZona.Controls.Count; bg++)
                    if (this.GrpOpzioniZona.Controls[bg] is Infragistics.Win.UltraWinEditors.UltraCheckEditor & this.GrpOpzioniZona.Controls[bg].Visible)
                    {
                        // Older firmware has only the first option byte, so every visible box
                        // writes to opzioni at its Tag bit.
                        _ram.Zone[_IndiceLogico].opzioni = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni, Convert.ToByte(this.GrpOpzioniZona.Controls[bg].Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)this.GrpOpzioniZona.Controls[bg]).Checked);
                    }
            }
            this._ram.Zone[_IndiceLogico].tipo_zona = Convert.ToByte(this.cmbTipoZona.SelectedIndex);
            this._ram.Terminali[_IndiceLogico].bilanciamento = Convert.ToByte(this.cmbBilanciamentoZona.Value);
            // A cycle count of 15 stands for the unlimited check box. StructToFormZona reads 15
            // back as that box checked.
            if (uceCicliIllimitatiZONE.Checked)
                this._ram.Zone[_IndiceLogico].cicli = 15;
            else
                this._ram.Zone[_IndiceLogico].cicli = Convert.ToByte(this.nudCicliZona.Value);
            // Bits 6 and 7 of livelli_1 hold the mode and are cleared first. Then mode 1 sets bit
            // 7 and mode 2 sets bit 6, so at most one of them is set; mode 0 leaves both clear.
            _ram.Terminali[_IndiceLogico].livelli_1 = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1, 6, false);
            _ram.Terminali[_IndiceLogico].livelli_1 = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1, 7, false);
            if (Convert.ToUInt32(this.cmbTappZona.Value) == 1)
                _ram.Terminali[_IndiceLogico].livelli_1 = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1, 7, true);
            else if (Convert.ToUInt32(this.cmbTappZona.Value) == 2)
                _ram.Terminali[_IndiceLogico].livelli_1 = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1, 6, true);
            // sensibilita keeps the number in its low seven bits and the unit in bit 7. For
            // example, 30 with the second unit becomes 30 | 0x80 = 158, and the readers mask with
            // 0x7f to recover 30.
            _ram.Zone[_IndiceLogico].sensibilita = 0;
            //numerico
            _ram.Zone[_IndiceLogico].sensibilita = Convert.ToByte(this.nudTempoZona.Value);
            //unità di misura 0=MS; 1=MIN
            if (this.cmbUdmTempoZona.SelectedIndex == 0)
                _ram.Zone[_IndiceLogico].sensibilita = myLib.general.SetBit(_ram.Zone[_IndiceLogico].sensibilita, 7, false);
            else
                _ram.Zone[_IndiceLogico].sensibilita = myLib.general.SetBit(_ram.Zone[_IndiceLogico].sensibilita, 7, true);
            _ram.Zone[_IndiceLogico].impulsi = Convert.ToByte(this.nudImpulsiZona.Value);
            // Duration gets the unit bit only in mode 0. In other modes the number is stored
            // as-is; the impulsive maximum of 40 keeps it below bit 7.
            _ram.Zone[_IndiceLogico].durata = 0;
            //numerico
            _ram.Zone[_IndiceLogico].durata = Convert.ToByte(this.nudDurataZona.Value);
            if (Convert.ToUInt32(this.cmbTappZona.Value) == 0)
                //unità di misura 0=MS; 1=MIN
                if (this.cmbUdmDurataZona.SelectedIndex == 0)
                    _ram.Zone[_IndiceLogico].durata = myLib.general.SetBit(_ram.Zone[_IndiceLogico].durata, 7, false);
                else
                    _ram.Zone[_IndiceLogico].durata = myLib.general.SetBit(_ram.Zone[_IndiceLogico].durata, 7, true);
            // Each slider value is scaled by 10 into a byte, so 12.5 is stored as 125. soglie[0]
            // takes M_DefaultValue1 through soglie[4] from M_DefaultValue5. Convert.ToByte throws
            // for any slider value above 25.5.
            this._ram.Terminali[_IndiceLogico].soglie[0] = Convert.ToByte(this.multisliderZona.M_DefaultValue1 * 10);
            this._ram.Terminali[_IndiceLogico].soglie[1] = Convert.ToByte(this.multisliderZona.M_DefaultValue2 * 10);
            this._ram.Terminali[_IndiceLogico].soglie[2] = Convert.ToByte(this.multisliderZona.M_DefaultValue3 * 10);
            this._ram.Terminali[_IndiceLogico].soglie[3] = Convert.ToByte(this.multisliderZona.M_DefaultValue4 * 10);
            this._ram.Terminali[_IndiceLogico].soglie[4] = Convert.ToByte(this.multisliderZona.M_DefaultValue5 * 10);
        }
        /// <summary>
        /// Copies the output tab into the RAM image: description, output option bits, the two extra
        /// option bits, icon and monostable time. When this is the first or third terminal of a
        /// device, the interlock flag is also mirrored onto the next physical slot.
        /// </summary>
        public void FormToStructOut()
        {
            int TerminaleIO = 0;
            //toglie spazi prima e dopo il testo
            this._ram.Descrizioni.logici[this._IndiceLogico].descrizione = this.txtDescrizioneOut.Text.Trim();
            // The option byte is zeroed first, so only visible boxes with a non-empty Tag end up
            // set. Every control in the group needs a non-null Tag, because & does not
            // short-circuit and Tag.ToString() runs for each one.
            _ram.Terminali[_IndiceLogico].opt_out.opzioni = 0;
            //OPZIONI USCITE
            for (byte bg = 0; bg < this.GrpOpzioniOut.Controls.Count; bg++)
                if (this.GrpOpzioniOut.Controls[bg] is Infragistics.Win.UltraWinEditors.UltraCheckEditor & this.GrpOpzioniOut.Controls[bg].Visible & this.GrpOpzioniOut.Controls[bg].Tag.ToString() != "")
                {
                    _ram.Terminali[_IndiceLogico].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].opt_out.opzioni, Convert.ToByte(this.GrpOpzioniOut.Controls[bg].Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)this.GrpOpzioniOut.Controls[bg]).Checked);
                }

            // VettoreAltreOpzioniUscite is rebuilt from zero: bit 0 comes from ultraCheckEditor19
            // and bit 1 from chkInterblocco.
            this._ram.VettoreAltreOpzioniUscite[_IndiceLogico] = 0;
            this._ram.VettoreAltreOpzioniUscite[_IndiceLogico] = myLib.general.SetBit(this._ram.VettoreAltreOpzioniUscite[_IndiceLogico], 0, this.ultraCheckEditor19.Checked);

            this._ram.VettoreAltreOpzioniUscite[_IndiceLogico] = myLib.general.SetBit(this._ram.VettoreAltreOpzioniUscite[_IndiceLogico], 1, this.chkInterblocco.Checked);
            // For terminals 0 and 2, the next physical slot also gets the interlock bit when it
            // holds a logical index other than 0xff and that terminal is of type 1 or 2. Only bit
            // 1 of that entry changes. The index _IndiceVettFisici + 1 must exist in the vector.
            if (_Terminale == 0 || _Terminale == 2)
            {
                TerminaleIO = _ram.VettoreTerminaliFisici[_IndiceVettFisici + 1];
                if (TerminaleIO != 0xff)
                {
                    if (_ram.Terminali[TerminaleIO].tipo_term == 1 || _ram.Terminali[TerminaleIO].tipo_term == 2)
                    {
                        this._ram.VettoreAltreOpzioniUscite[TerminaleIO] = myLib.general.SetBit(this._ram.VettoreAltreOpzioniUscite[TerminaleIO], 1, this.chkInterblocco.Checked);
                    }
                }
            }
            // A null icon Value converts to 0.
            this._ram.VettoreIconeUscite[_IndiceLogico] = Convert.ToByte(this.cmbIconaOUT.Value);
            // Monostable time uses the same layout: the number in the low seven bits and the unit
            // in bit 7, 0 for seconds and 1 for minutes.
            _ram.Terminali[_IndiceLogico].tempo_mono = Convert.ToByte(this.nudMonostabileOut.Value);
            //unità di misura 0=SEC; 1=MIN
            if (this.cmbUdmTempoMonoOUT.SelectedIndex == 0)
                _ram.Terminali[_IndiceLogico].tempo_mono = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].tempo_mono, 7, false);
            else
                _ram.Terminali[_IndiceLogico].tempo_mono = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].tempo_mono, 7, true);
        }
		/// <summary>
		/// Writes both pages of an input/output terminal to the RAM image. The input page uses zone
		/// rules and the output page uses output rules, followed by the thresholds of
		/// multisliderIO. On return the output tab is left selected.
		/// </summary>
		public void FormToStructIO()
		{
			int wTerminaleFisicoRidondante = 0;

			// Selecting the input page comes first because the loops below skip controls whose
			// Visible is false, and Windows Forms reports false for controls on a hidden parent.
			this.tabIO.SelectedTab = this.tabInput;

			// descrizione
			this._ram.Descrizioni.logici[this._IndiceLogico].descrizione = this.txtDescrizioneIO.Text.Trim();

			// contact ID
			if (this.txtContactIDIO.Text == "")
				this.txtContactIDIO.Text = "0";
			// As in FormToStructZona, an empty box becomes "0" on screen, and non-numeric text
			// throws.
			this._ram.VettoreContactIDTerminaliFisici[this._IndiceVettFisici] = Convert.ToUInt16(this.txtContactIDIO.Text);
			

			// Opzioni zone ====================================================================

			// aree
			for (byte i = 0; i < this.GrpAreeIO.Controls.Count; i++)
			{
				// && short-circuits here, so Visible is read only for check editors. Tags are bit
				// numbers in Aree.
				if (this.GrpAreeIO.Controls[i] is UltraCheckEditor && this.GrpAreeIO.Controls[i].Visible)
					this._ram.Zone[this._IndiceLogico].Aree = general.SetBit16(this._ram.Zone[this._IndiceLogico].Aree, Convert.ToByte(this.GrpAreeIO.Controls[i].Tag), ((UltraCheckEditor)this.GrpAreeIO.Controls[i]).Checked);
			}
			
			// opzioni 
			if (Convert.ToString(_cliente.Firmware).Substring(0, 3) != "1.0" && Convert.ToString(_cliente.Firmware).Substring(0, 3) != "2.0" && Convert.ToString(_cliente.Firmware).Substring(0, 3) != "2.1")
			{
				for (byte i = 0; i < this.GrpOpzioniIO.Controls.Count; i++)
				{
					if (this.GrpOpzioniIO.Controls[i] is UltraCheckEditor)
					{
						// Tags below 5 go to opzioni, and the rest go to opzioni1 at Tag - 5.
						// Hidden boxes are written too on this firmware branch.
						if (Convert.ToByte(this.GrpOpzioniIO.Controls[i].Tag) < 5)
							this._ram.Zone[this._IndiceLogico].opzioni = general.SetBit(this._ram.Zone[this._IndiceLogico].opzioni, Convert.ToByte(this.GrpOpzioniIO.Controls[i].Tag), ((UltraCheckEditor)this.GrpOpzioniIO.Controls[i]).Checked);
						else
							this._ram.Zone[this._IndiceLogico].opzioni1 = general.SetBit(this._ram.Zone[this._IndiceLogico].opzioni1, Convert.ToByte(Convert.ToByte(this.GrpOpzioniIO.Controls[i].Tag) - 5), ((UltraCheckEditor)this.GrpOpzioniIO.Controls[i]).Checked);
					}
				}
			}
			else
			{
				for (byte i = 0; i < this.GrpOpzioniIO.Controls.Count; i++)
				{
					if (this.GrpOpzioniIO.Controls[i] is UltraCheckEditor && this.GrpOpzioniIO.Controls[i].Visible)
						this._ram.Zone[this._IndiceLogico].opzioni = general.SetBit(this._ram.Zone[this._IndiceLogico].opzioni, Convert.ToByte(this.GrpOpzioniIO.Controls[i].Tag), ((UltraCheckEditor)this.GrpOpzioniIO.Controls[i]).Checked);
				}
			}


			// tipo
			this._ram.Zone[this._IndiceLogico].tipo_zona = Convert.ToByte(this.cmbTipoIO.SelectedIndex);

			// bilanciamento
			this._ram.Terminali[this._IndiceLogico].bilanciamento = Convert.ToByte(cmbBilanciamentoIO.Value);

			// cicli
			if (this.uceCicliIllimitatiIO.Checked)
				this._ram.Zone[this._IndiceLogico].cicli = 15;
			else
				this._ram.Zone[this._IndiceLogico].cicli = Convert.ToByte(this.nudCicliIO.Value);

			// Same mode encoding as the zone tab: bits 6 and 7 are cleared, then bit 7 is set for
			// shutter or bit 6 for impulsive.
			this._ram.Terminali[this._IndiceLogico].livelli_1 = general.SetBit(this._ram.Terminali[this._IndiceLogico].livelli_1, 6, false);
			this._ram.Terminali[this._IndiceLogico].livelli_1 = general.SetBit(this._ram.Terminali[this._IndiceLogico].livelli_1, 7, false);
			
			if (this.cmbTappIO.SelectedIndex == 1)
				this._ram.Terminali[this._IndiceLogico].livelli_1 = general.SetBit(this._ram.Terminali[this._IndiceLogico].livelli_1, 7, true);
			else if (this.cmbTappIO.SelectedIndex == 2)
				this._ram.Terminali[this._IndiceLogico].livelli_1 = general.SetBit(this._ram.Terminali[this._IndiceLogico].livelli_1, 6, true);

			// parametri
			this._ram.Zone[this._IndiceLogico].sensibilita = 0;

			// tempo
			this._ram.Zone[this._IndiceLogico].sensibilita = Convert.ToByte(this.nudTempoIO.Value);
			// Bit 7 carries the time unit on top of the number written just before it.
			if (this.cmbUdmTempoIO.SelectedIndex == 0)
				this._ram.Zone[this._IndiceLogico].sensibilita = general.SetBit(this._ram.Zone[this._IndiceLogico].sensibilita, 7, false);
			else
				this._ram.Zone[this._IndiceLogico].sensibilita = general.SetBit(this._ram.Zone[this._IndiceLogico].sensibilita, 7, true);

			// impulsi
			this._ram.Zone[this._IndiceLogico].impulsi = Convert.ToByte(this.nudImpulsiIO.Value);

			//durata
			this._ram.Zone[this._IndiceLogico].durata = 0;
			this._ram.Zone[this._IndiceLogico].durata = Convert.ToByte(this.nudDurataIO.Value);
			// The duration unit bit applies only in plain mode. In other modes the raw number is
			// kept.
			if (this.cmbTappIO.SelectedIndex == 0)
			{
				if (this.cmbUdmDurataIO.SelectedIndex == 0)
					this._ram.Zone[this._IndiceLogico].durata = general.SetBit(this._ram.Zone[this._IndiceLogico].durata, 7, false);
				else
					this._ram.Zone[this._IndiceLogico].durata = general.SetBit(this._ram.Zone[this._IndiceLogico].durata, 7, true);
			}

			// Opzioni USCITE ====================================================================
			this.tabIO.SelectedTab = this.tabOutput;

			// opzioni
			this._ram.Terminali[this._IndiceLogico].opt_out.opzioni = 0;
			// The output option byte is rebuilt from visible boxes with a non-empty Tag. Each
			// control needs a non-null Tag for ToString().
			for (byte i = 0; i < this.GrpOpzioniOutIO.Controls.Count; i++)
			{
				if (this.GrpOpzioniOutIO.Controls[i] is UltraCheckEditor && this.GrpOpzioniOutIO.Controls[i].Visible && this.GrpOpzioniOutIO.Controls[i].Tag.ToString() != "")
					this._ram.Terminali[this._IndiceLogico].opt_out.opzioni = general.SetBit(this._ram.Terminali[this._IndiceLogico].opt_out.opzioni, Convert.ToByte(this.GrpOpzioniOutIO.Controls[i].Tag), ((UltraCheckEditor)this.GrpOpzioniOutIO.Controls[i]).Checked);
			}

			this._ram.Terminali[this._IndiceLogico].tempo_mono = Convert.ToByte(this.nudMonostabileIO.Value);
			if (this.cmbUdmTempoMonoIO.SelectedIndex == 0)
				this._ram.Terminali[this._IndiceLogico].tempo_mono = general.SetBit(this._ram.Terminali[this._IndiceLogico].tempo_mono, 7, false);
			else
				this._ram.Terminali[this._IndiceLogico].tempo_mono = general.SetBit(this._ram.Terminali[this._IndiceLogico].tempo_mono, 7, true);

			// Extra output bits: bit 0 from uceOUT_IO9 and bit 1 from the interlock box.
			this._ram.VettoreAltreOpzioniUscite[this._IndiceLogico] = 0;
			this._ram.VettoreAltreOpzioniUscite[this._IndiceLogico] = general.SetBit(this._ram.VettoreAltreOpzioniUscite[this._IndiceLogico], 0, (this.uceOUT_IO9.Checked));

			this._ram.VettoreAltreOpzioniUscite[this._IndiceLogico] = general.SetBit(this._ram.VettoreAltreOpzioniUscite[this._IndiceLogico], 1, (this.chkInterbloccoIO.Checked));
			// The same interlock mirroring as FormToStructOut: for terminals 0 and 2, the next
			// physical slot's logical terminal, if it is not 255 and is of type 1 or 2, gets bit 1
			// only.
			if (this._Terminale == 0 || this._Terminale == 2)
			{
				wTerminaleFisicoRidondante = this._ram.VettoreTerminaliFisici[this._IndiceVettFisici + 1];
				if (wTerminaleFisicoRidondante != 255)
				{
					if (this._ram.Terminali[wTerminaleFisicoRidondante].tipo_term == 1 || this._ram.Terminali[wTerminaleFisicoRidondante].tipo_term == 2)
					{
						this._ram.VettoreAltreOpzioniUscite[wTerminaleFisicoRidondante] = general.SetBit(this._ram.VettoreAltreOpzioniUscite[wTerminaleFisicoRidondante], 1, (this.chkInterbloccoIO.Checked));
					}
				}
			}
			
			// Icona uscite
			this._ram.VettoreIconeUscite[this._IndiceLogico] = Convert.ToByte(cmbIconaIO.Value);

			// Soglie tensioni
			this._ram.Terminali[this._IndiceLogico].soglie[0] = Convert.ToByte(this.multisliderIO.M_DefaultValue1 * 10);
			this._ram.Terminali[this._IndiceLogico].soglie[1] = Convert.ToByte(this.multisliderIO.M_DefaultValue2 * 10);
			this._ram.Terminali[this._IndiceLogico].soglie[2] = Convert.ToByte(this.multisliderIO.M_DefaultValue3 * 10);
			this._ram.Terminali[this._IndiceLogico].soglie[3] = Convert.ToByte(this.multisliderIO.M_DefaultValue4 * 10);
			this._ram.Terminali[this._IndiceLogico].soglie[4] = Convert.ToByte(this.multisliderIO.M_DefaultValue5 * 10);

		}
		/// <summary>
		/// Loads a double technology terminal into the form. The first half comes from
		/// _IndiceLogico on tabZona1, with full timing. The second half comes from
		/// _IndiceLogicoDouble on tabZona2, with only description, contact ID, areas, options, type
		/// and cycles. It then returns to tabZona1 and loads the shared multislider from the first
		/// half's thresholds.
		/// </summary>
		public void StructToFormDOUBLE()
		{
			// Each page is selected before it is filled, so the Visible filters in the loops see
			// its controls as shown.
			this.tabDOUBLE.SelectedTab = this.tabZona1;
			this.txtDescrizioneD1.Text = this._ram.Descrizioni.logici[(int)this._IndiceLogico].descrizione.Trim();
			this.txtContactIDD1.Text = this._ram.VettoreContactIDTerminaliFisici[(int)this._IndiceVettFisici].ToString();
			byte b3 = 0;
			while ((int)b3 < this.GrpAreeD1.Controls.Count)
			{
				// Only visible area boxes are loaded, each from the Aree bit named by its Tag.
				if (this.GrpAreeD1.Controls[(int)b3] is UltraCheckEditor & this.GrpAreeD1.Controls[(int)b3].Visible)
				{
					((UltraCheckEditor)this.GrpAreeD1.Controls[(int)b3]).Checked = general.IsBitSet16(this._ram.Zone[(int)this._IndiceLogico].Aree, Convert.ToByte(this.GrpAreeD1.Controls[(int)b3].Tag));
				}
				b3 += 1;
			}
			// On newer firmware, tags 0 to 4 read opzioni and higher tags read opzioni1 at Tag -
			// 5, mirroring the write side.
			if (this._cliente.Firmware.Substring(0, 3) != "1.0" && this._cliente.Firmware.Substring(0, 3) != "2.0" && this._cliente.Firmware.Substring(0, 3) != "2.1")
			{
				byte b4 = 0;
				while ((int)b4 < this.GrpOpzioniD1.Controls.Count)
				{
					if (this.GrpOpzioniD1.Controls[(int)b4] is UltraCheckEditor)
					{
						if (Convert.ToByte(this.GrpOpzioniD1.Controls[(int)b4].Tag) < 5)
						{
							((UltraCheckEditor)this.GrpOpzioniD1.Controls[(int)b4]).Checked = general.IsBitSet(this._ram.Zone[(int)this._IndiceLogico].opzioni, Convert.ToByte(this.GrpOpzioniD1.Controls[(int)b4].Tag));
						}
						else
						{
							((UltraCheckEditor)this.GrpOpzioniD1.Controls[(int)b4]).Checked = general.IsBitSet(this._ram.Zone[(int)this._IndiceLogico].opzioni1, (byte)(Convert.ToByte(this.GrpOpzioniD1.Controls[(int)b4].Tag) - 5));
						}
					}
					b4 += 1;
				}
			}
			else
			{
				byte b5 = 0;
				while ((int)b5 < this.GrpOpzioniD1.Controls.Count)
				{
					if (this.GrpOpzioniD1.Controls[(int)b5] is UltraCheckEditor & this.GrpOpzioniD1.Controls[(int)b5].Visible)
					{
						((UltraCheckEditor)this.GrpOpzioniD1.Controls[(int)b5]).Checked = general.IsBitSet(this._ram.Zone[(int)this._IndiceLogico].opzioni, Convert.ToByte(this.GrpOpzioniD1.Controls[(int)b5].Tag));
					}
					b5 += 1;
				}
			}
			this.cmbTipoD1.SelectedIndex = (int)this._ram.Zone[(int)this._IndiceLogico].tipo_zona;
			this.cmbBilanciamentoD1.Value = this._ram.Terminali[(int)this._IndiceLogico].bilanciamento;
			// A balancing value that matches no item leaves Value null, so the first item is
			// selected instead.
			if (this.cmbBilanciamentoD1.Value == null)
			{
				this.cmbBilanciamentoD1.SelectedIndex = 0;
			}
			try
			{
				// 15 means unlimited: the box is checked and the counter shows 1. Any value the
				// counter cannot accept is replaced by its maximum in the catch.
				if (this._ram.Zone[(int)this._IndiceLogico].cicli == 15)
				{
					this.uceCicliIllimitatiDOUBLE.Checked = true;
					this.nudCicliD1.Value = 1m;
				}
				else
				{
					this.uceCicliIllimitatiDOUBLE.Checked = false;
					this.nudCicliD1.Value = (decimal)this._ram.Zone[(int)this._IndiceLogico].cicli;
				}
			}
			catch
			{
				this.nudCicliD1.Value = this.nudCicliD1.Maximum;
			}
			// The mode comes from livelli_1: bit 7 means shutter and wins over bit 6, which means
			// impulsive. With neither bit set the mode is plain.
			this.cmbTappD1.SelectedIndex = 0;
			if (general.IsBitSet(this._ram.Terminali[(int)this._IndiceLogico].livelli_1, 7))
			{
				this.cmbTappD1.SelectedIndex = 1;
			}
			else
			{
				if (general.IsBitSet(this._ram.Terminali[(int)this._IndiceLogico].livelli_1, 6))
				{
					this.cmbTappD1.SelectedIndex = 2;
				}
			}
			// The layout must be applied before the timing values load, because it sets the maxima
			// that the assignments below are checked against.
			this.ConfiguraTempoImpulsiDurataD1();
			this.cmbUdmTempoD1.SelectedIndex = 0;
			if (general.IsBitSet(this._ram.Zone[(int)this._IndiceLogico].sensibilita, 7))
			{
				this.cmbUdmTempoD1.SelectedIndex = 1;
			}
			try
			{
				// Masking with 127 drops the unit bit; for example, a stored 158 shows as 30 with
				// the second unit selected.
				this.nudTempoD1.Value = (decimal)(this._ram.Zone[(int)this._IndiceLogico].sensibilita & 127);
			}
			catch
			{
				this.nudTempoD1.Value = this.nudTempoD1.Maximum;
			}
			try
			{
				this.nudImpulsiD1.Value = (decimal)this._ram.Zone[(int)this._IndiceLogico].impulsi;
			}
			catch
			{
				this.nudImpulsiD1.Value = this.nudImpulsiD1.Maximum;
			}
			// The time field is enabled only when more than one impulse is set.
			this.nudTempoD1.Enabled = (this.nudImpulsiD1.Value > 1m);
			((Control)this.cmbUdmTempoD1).Enabled = (this.nudImpulsiD1.Value > 1m);
			this.cmbUdmDurataD1.SelectedIndex = 0;
			if (general.IsBitSet(this._ram.Zone[(int)this._IndiceLogico].durata, 7))
			{
				this.cmbUdmDurataD1.SelectedIndex = 1;
			}
			try
			{
				// In plain mode bit 7 of durata is the unit and is masked off. In other modes the
				// whole byte is the number.
				if (this.cmbTappD1.SelectedIndex == 0)
				{
					this.nudDurataD1.Value = (decimal)(this._ram.Zone[(int)this._IndiceLogico].durata & 127);
				}
				else
				{
					this.nudDurataD1.Value = (decimal)this._ram.Zone[(int)this._IndiceLogico].durata;
				}
			}
			catch
			{
				this.nudDurataD1.Value = this.nudDurataD1.Maximum;
			}
			// The second zone is stored at _IndiceLogicoDouble. Its contact ID is
			// MAX_NUM_TERMINALI_FISICI entries past the first one in the same vector.
			this.tabDOUBLE.SelectedTab = this.tabZona2;
			this.txtDescrizioneD2.Text = this._ram.Descrizioni.logici[(int)this._IndiceLogicoDouble].descrizione.Trim();
			this.txtContactIDD2.Text = this._ram.VettoreContactIDTerminaliFisici[general.MAX_NUM_TERMINALI_FISICI + this._IndiceVettFisici].ToString();
			byte b6 = 0;
			while ((int)b6 < this.GrpAreeD2.Controls.Count)
			{
				// Same area and option loading as the first half, but reading from the second
				// logical terminal.
				if (this.GrpAreeD2.Controls[(int)b6] is UltraCheckEditor & this.GrpAreeD2.Controls[(int)b6].Visible)
				{
					((UltraCheckEditor)this.GrpAreeD2.Controls[(int)b6]).Checked = general.IsBitSet16(this._ram.Zone[(int)this._IndiceLogicoDouble].Aree, Convert.ToByte(this.GrpAreeD2.Controls[(int)b6].Tag));
				}
				b6 += 1;
			}
			if (this._cliente.Firmware.Substring(0, 3) != "1.0" && this._cliente.Firmware.Substring(0, 3) != "2.0" && this._cliente.Firmware.Substring(0, 3) != "2.1")
			{
				byte b7 = 0;
				while ((int)b7 < this.GrpOpzioniD2.Controls.Count)
				{
					if (this.GrpOpzioniD2.Controls[(int)b7] is UltraCheckEditor)
					{
						if (Convert.ToByte(this.GrpOpzioniD2.Controls[(int)b7].Tag) < 5)
						{
							((UltraCheckEditor)this.GrpOpzioniD2.Controls[(int)b7]).Checked = general.IsBitSet(this._ram.Zone[(int)this._IndiceLogicoDouble].opzioni, Convert.ToByte(this.GrpOpzioniD2.Controls[(int)b7].Tag));
						}
						else
						{
							((UltraCheckEditor)this.GrpOpzioniD2.Controls[(int)b7]).Checked = general.IsBitSet(this._ram.Zone[(int)this._IndiceLogicoDouble].opzioni1, (byte)(Convert.ToByte(this.GrpOpzioniD2.Controls[(int)b7].Tag) - 5));
						}
					}
					b7 += 1;
				}
			}
			else
			{
				byte b8 = 0;
				while ((int)b8 < this.GrpOpzioniD2.Controls.Count)
				{
					if (this.GrpOpzioniD2.Controls[(int)b8] is UltraCheckEditor & this.GrpOpzioniD2.Controls[(int)b8].Visible)
					{
						((UltraCheckEditor)this.GrpOpzioniD2.Controls[(int)b8]).Checked = general.IsBitSet(this._ram.Zone[(int)this._IndiceLogicoDouble].opzioni, Convert.ToByte(this.GrpOpzioniD2.Controls[(int)b8].Tag));
					}
					b8 += 1;
				}
			}
			this.cmbTipoD2.SelectedIndex = (int)this._ram.Zone[(int)this._IndiceLogicoDouble].tipo_zona;
			try
			{
				// Cycles for the second zone follow the same rule: 15 checks the unlimited box.
				if (this._ram.Zone[(int)this._IndiceLogicoDouble].cicli == 15)
				{
					this.uceCicliIllimitatiDOUBLE1.Checked = true;
					this.nudCicliD2.Value = 1m;
				}
				else
				{
					this.uceCicliIllimitatiDOUBLE1.Checked = false;
					this.nudCicliD2.Value = (decimal)this._ram.Zone[(int)this._IndiceLogicoDouble].cicli;
				}
			}
			catch
			{
				this.nudCicliD2.Value = this.nudCicliD2.Maximum;
			}
			// The first page is selected again before the thresholds load, so the form opens on
			// zone 1.
			this.tabDOUBLE.SelectedTab = this.tabZona1;
			// Each byte is divided by 10, so 125 becomes 12.5. soglie[0] goes to M_DefaultValue5
			// and soglie[4] to M_DefaultValue1. Reload applies the new values to the control.
			this.multisliderDOUBLE.M_DefaultValue5 = Convert.ToDouble(this._ram.Terminali[(int)this._IndiceLogico].soglie[0]) / 10.0;
			this.multisliderDOUBLE.M_DefaultValue4 = Convert.ToDouble(this._ram.Terminali[(int)this._IndiceLogico].soglie[1]) / 10.0;
			this.multisliderDOUBLE.M_DefaultValue3 = Convert.ToDouble(this._ram.Terminali[(int)this._IndiceLogico].soglie[2]) / 10.0;
			this.multisliderDOUBLE.M_DefaultValue2 = Convert.ToDouble(this._ram.Terminali[(int)this._IndiceLogico].soglie[3]) / 10.0;
			this.multisliderDOUBLE.M_DefaultValue1 = Convert.ToDouble(this._ram.Terminali[(int)this._IndiceLogico].soglie[4]) / 10.0;
			this.multisliderDOUBLE.Reload();
		}
        
        /// <summary>
        /// Loads the zone tab from the RAM image, reading the same layout that FormToStructZona
        /// writes. Values the controls reject fall back to the control maximum.
        /// </summary>
        public void StructToFormZona()
        {
            byte count = 0;

            // VettoreTerminaliFisici[_IndiceVettFisici] is the same index as _IndiceLogico,
            // computed in the constructor.
            txtDescrizioneZona.Text = _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[_IndiceVettFisici]].descrizione.Trim();

            txtContactIDZona.Text = _ram.VettoreContactIDTerminaliFisici[_IndiceVettFisici].ToString();
            for (count = 0; count < GrpAreeZona.Controls.Count; count++)
            {
                if (GrpAreeZona.Controls[count] is UltraCheckEditor & GrpAreeZona.Controls[count].Visible)
                {
                    ((UltraCheckEditor)GrpAreeZona.Controls[count]).Checked = myLib.general.IsBitSet16(_ram.Zone[_IndiceLogico].Aree, Convert.ToByte(((UltraCheckEditor)GrpAreeZona.Controls[count]).Tag));
                }
            }
            if (_cliente.Firmware.Substring(0, 3) != "1.0" & _cliente.Firmware.Substring(0, 3) != "2.0" & _cliente.Firmware.Substring(0, 3) != "2.1")
            {
                for (count = 0; count < GrpOpzioniZona.Controls.Count; count++)
                {
                    if (GrpOpzioniZona.Controls[count] is UltraCheckEditor)
                    {
                        // Tags of 5 and above read opzioni1 at Tag - 5, and lower tags read
                        // opzioni. For example, tag 6 shows bit 1 of opzioni1.
                        if (Convert.ToByte(GrpOpzioniZona.Controls[count].Tag) >= 5)
                        {
                            ((UltraCheckEditor)GrpOpzioniZona.Controls[count]).Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni1, Convert.ToByte(Convert.ToByte(((UltraCheckEditor)GrpOpzioniZona.Controls[count]).Tag) - 5));
                        }
                        else
                            ((UltraCheckEditor)GrpOpzioniZona.Controls[count]).Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, Convert.ToByte(((UltraCheckEditor)GrpOpzioniZona.Controls[count]).Tag));
                    }
                }
            }
            else
            {
                for (count = 0; count < GrpOpzioniZona.Controls.Count; count++)
                {
                    if (GrpOpzioniZona.Controls[count] is UltraCheckEditor & GrpOpzioniZona.Controls[count].Visible)
                    {
                        ((UltraCheckEditor)GrpOpzioniZona.Controls[count]).Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, Convert.ToByte(((UltraCheckEditor)GrpOpzioniZona.Controls[count]).Tag));
                    }
                }
            }

            cmbTipoZona.SelectedIndex = _ram.Zone[_IndiceLogico].tipo_zona;
            cmbBilanciamentoZona.Value = _ram.Terminali[_IndiceLogico].bilanciamento;
            if (cmbBilanciamentoZona.Value == null)
                cmbBilanciamentoZona.SelectedIndex = 0;
            try
            {
                if (_ram.Zone[_IndiceLogico].cicli == 15)
                {
                    uceCicliIllimitatiZONE.Checked = true;
                    nudCicliZona.Value = 1;
                }
                else
                {
                    uceCicliIllimitatiZONE.Checked = false;
                    nudCicliZona.Value = _ram.Zone[_IndiceLogico].cicli;
                }
            }
            catch
            {
                nudCicliZona.Value = nudCicliZona.Maximum;
            }

            // The mode is set through Value here, not SelectedIndex. ConfiguraTempoImpulsiDurata
            // also reads Value, so the combo's item values must be 0, 1 and 2 for the right layout
            // to be applied.
            cmbTappZona.SelectedIndex = 0;
            if (myLib.general.IsBitSet(_ram.Terminali[_IndiceLogico].livelli_1, 7))
                cmbTappZona.Value = 1;
            else if (myLib.general.IsBitSet(_ram.Terminali[_IndiceLogico].livelli_1, 6))
                cmbTappZona.Value = 2;

            // The layout runs before the timing values so their maxima already fit the mode.
            ConfiguraTempoImpulsiDurata();

            cmbUdmTempoZona.SelectedIndex = 0;
            if (myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].sensibilita, 7))
                cmbUdmTempoZona.SelectedIndex = 1;
            try
            {
                // The low seven bits hold the number, while bit 7 has already chosen the unit
                // above.
                nudTempoZona.Value = _ram.Zone[_IndiceLogico].sensibilita & 0x7f; // 127;
            }
            catch
            {
                nudTempoZona.Value = nudTempoZona.Maximum;
            }

            try
            {
                nudImpulsiZona.Value = _ram.Zone[_IndiceLogico].impulsi;
            }
            catch
            {
                nudImpulsiZona.Value = nudImpulsiZona.Maximum;
            }
            // As on the other tabs, the time controls are enabled only for more than one impulse.
            nudTempoZona.Enabled = !(nudImpulsiZona.Value <= 1);
            cmbUdmTempoZona.Enabled = !(nudImpulsiZona.Value <= 1);

            cmbUdmDurataZona.SelectedIndex = 0;
            if (myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].durata, 7))
                cmbUdmDurataZona.SelectedIndex = 1;

            try
            {
                // Mode 0 strips the unit bit from durata; other modes use the raw byte.
                if (Convert.ToUInt32(cmbTappZona.Value) == 0)
                    nudDurataZona.Value = _ram.Zone[_IndiceLogico].durata & 0x7f; // 127;
                else
                    nudDurataZona.Value = _ram.Zone[_IndiceLogico].durata;
            }
            catch
            {
                nudDurataZona.Value = nudDurataZona.Maximum;
            }

            // Thresholds load in reverse index order: soglie[0] goes to M_DefaultValue5 and
            // soglie[4] to M_DefaultValue1, each divided by 10.
            multisliderZona.M_DefaultValue5 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[0]) / 10;
            multisliderZona.M_DefaultValue4 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[1]) / 10;
            multisliderZona.M_DefaultValue3 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[2]) / 10;
            multisliderZona.M_DefaultValue2 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[3]) / 10;
            multisliderZona.M_DefaultValue1 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[4]) / 10;
            multisliderZona.Reload();
        }

        /// <summary>
        /// Loads the output tab: description, visible option boxes with a non-empty Tag, the two
        /// extra option bits, the icon and the monostable time with its unit bit.
        /// </summary>
        public void StructToFormOut()
        {
            txtDescrizioneOut.Text = _ram.Descrizioni.logici[_IndiceLogico].descrizione.Trim();

            byte count;
            for (count = 0; count < GrpOpzioniOut.Controls.Count; count++)
            {
                // & does not short-circuit, so each control in the group needs a non-null Tag for
                // ToString().
                if (GrpOpzioniOut.Controls[count] is UltraCheckEditor & GrpOpzioniOut.Controls[count].Visible & GrpOpzioniOut.Controls[count].Tag.ToString() != "")
                {
                    ((UltraCheckEditor)GrpOpzioniOut.Controls[count]).Checked = myLib.general.IsBitSet(_ram.Terminali[_IndiceLogico].opt_out.opzioni, Convert.ToByte(((UltraCheckEditor)GrpOpzioniOut.Controls[count]).Tag));
                }
            }
            ultraCheckEditor19.Checked = myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[_IndiceLogico], 0);
            chkInterblocco.Checked = myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[_IndiceLogico], 1);

            // Icon numbers are matched against the combo's item values.
            cmbIconaOUT.Value = _ram.VettoreIconeUscite[_IndiceLogico];

            cmbUdmTempoMonoOUT.SelectedIndex = 0;
            if (myLib.general.IsBitSet(_ram.Terminali[_IndiceLogico].tempo_mono, 7))
                cmbUdmTempoMonoOUT.SelectedIndex = 1;
            try
            {
                // The stored byte is 0x7f-masked to drop the unit bit; for example, 0x85 shows 5
                // with minutes selected.
                nudMonostabileOut.Value = _ram.Terminali[_IndiceLogico].tempo_mono & 0x7f; // 127;
            }
            catch
            {
                nudMonostabileOut.Value = nudMonostabileOut.Maximum;
            }
        }
        /// <summary>
        /// Loads both pages of an input/output terminal: zone settings and timing first, then
        /// output options, the extra output bits, the icon and the multislider thresholds. It does
        /// not change the selected page.
        /// </summary>
        public void StructToFormIO()
        {
            byte count;

            txtDescrizioneIO.Text = _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[_IndiceVettFisici]].descrizione.Trim();

            txtContactIDIO.Text = _ram.VettoreContactIDTerminaliFisici[_IndiceVettFisici].ToString();

            for (count = 0; count < GrpAreeIO.Controls.Count; count++)
            {
                if (GrpAreeIO.Controls[count] is UltraCheckEditor & GrpAreeIO.Controls[count].Visible)
                {
                    ((UltraCheckEditor)GrpAreeIO.Controls[count]).Checked = myLib.general.IsBitSet16(_ram.Zone[_IndiceLogico].Aree, Convert.ToByte(((UltraCheckEditor)GrpAreeIO.Controls[count]).Tag));
                }
            }
            if (_cliente.Firmware.Substring(0, 3) != "1.0" & _cliente.Firmware.Substring(0, 3) != "2.0" & _cliente.Firmware.Substring(0, 3) != "2.1")
            {
                for (count = 0; count < GrpOpzioniIO.Controls.Count; count++)
                {
                    if (GrpOpzioniIO.Controls[count] is UltraCheckEditor)
                    {
                        if (Convert.ToByte(GrpOpzioniIO.Controls[count].Tag) >= 5)
                        {
                            ((UltraCheckEditor)GrpOpzioniIO.Controls[count]).Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni1, Convert.ToByte(Convert.ToByte(((UltraCheckEditor)GrpOpzioniIO.Controls[count]).Tag) - 5));
                        }
                        else
                            ((UltraCheckEditor)GrpOpzioniIO.Controls[count]).Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, Convert.ToByte(((UltraCheckEditor)GrpOpzioniIO.Controls[count]).Tag));
                    }
                }
            }
            else
            {
                for (count = 0; count < GrpOpzioniIO.Controls.Count; count++)
                {
                    if (GrpOpzioniIO.Controls[count] is UltraCheckEditor & GrpOpzioniIO.Controls[count].Visible)
                    {
                        ((UltraCheckEditor)GrpOpzioniIO.Controls[count]).Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, Convert.ToByte(((UltraCheckEditor)GrpOpzioniIO.Controls[count]).Tag));
                    }
                }
            }
            cmbTipoIO.SelectedIndex = _ram.Zone[_IndiceLogico].tipo_zona;
            cmbBilanciamentoIO.Value = _ram.Terminali[_IndiceLogico].bilanciamento;
            // Here a null balancing Value is reset through Value = 0, where the zone tab uses
            // SelectedIndex = 0.
            if (cmbBilanciamentoIO.Value == null)
                cmbBilanciamentoIO.Value = 0;
            try
            {
                if (_ram.Zone[_IndiceLogico].cicli == 15)
                {
                    uceCicliIllimitatiIO.Checked = true;
                    nudCicliIO.Value = 1;
                }
                else
                {
                    uceCicliIllimitatiIO.Checked = false;
                    nudCicliIO.Value = _ram.Zone[_IndiceLogico].cicli;
                }
            }
            catch
            {
                nudCicliIO.Value = nudCicliIO.Maximum;
            }


            // livelli tamper
            cmbTappIO.SelectedIndex = 0;
            // Bit 7 of livelli_1 takes priority over bit 6 when the mode is chosen, matching the
            // write side, which sets at most one of them.
            if (myLib.general.IsBitSet(_ram.Terminali[_IndiceLogico].livelli_1, 7))
                cmbTappIO.SelectedIndex = 1;
            else if (myLib.general.IsBitSet(_ram.Terminali[_IndiceLogico].livelli_1, 6))
                cmbTappIO.SelectedIndex = 2;
            // ConfiguraTempoImpulsiDurataIO sets the limits that the following timing assignments
            // are checked against.
            ConfiguraTempoImpulsiDurataIO();

            // Tempo apertura
            cmbUdmTempoIO.SelectedIndex = 0;
            if (myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].sensibilita, 7))
                cmbUdmTempoIO.SelectedIndex = 1;
            try
            {
                nudTempoIO.Value = _ram.Zone[_IndiceLogico].sensibilita & 0x7f; // 127;
            }
            catch
            {
                nudTempoIO.Value = nudTempoIO.Maximum;
            }

            try
            {
                nudImpulsiIO.Value = _ram.Zone[_IndiceLogico].impulsi;
            }
            catch
            {
                nudImpulsiIO.Value = nudImpulsiIO.Maximum;
            }
            nudTempoIO.Enabled = !(nudImpulsiIO.Value <= 1);
            cmbUdmTempoIO.Enabled = !(nudImpulsiIO.Value <= 1);

            //Durata apertura/tempo massimo siren
            cmbUdmDurataIO.SelectedIndex = 0;
            if (myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].durata, 7))
                cmbUdmDurataIO.SelectedIndex = 1;
            try
            {
                // The duration unit bit is masked only in plain mode, as on the write side.
                if (cmbTappIO.SelectedIndex == 0)
                    nudDurataIO.Value = _ram.Zone[_IndiceLogico].durata & 0x7f; // 127;
                else
                    nudDurataIO.Value = _ram.Zone[_IndiceLogico].durata;
            }
            catch
            {
                nudDurataIO.Value = nudDurataIO.Maximum;
            }

            // OPZIONI DI USCITA
            for (count = 0; count < GrpOpzioniOutIO.Controls.Count; count++)
            {
                // This loop does not test Visible, so hidden output boxes are loaded too. Each
                // still needs a non-null Tag.
                if (GrpOpzioniOutIO.Controls[count] is UltraCheckEditor & GrpOpzioniOutIO.Controls[count].Tag.ToString() != "")
                {
                    ((UltraCheckEditor)GrpOpzioniOutIO.Controls[count]).Checked = myLib.general.IsBitSet(_ram.Terminali[_IndiceLogico].opt_out.opzioni, Convert.ToByte(((UltraCheckEditor)GrpOpzioniOutIO.Controls[count]).Tag));
                }
            }
            // These two boxes are forced unchecked after the loop, whatever the stored option bits
            // say.
            uceOUT_IO3.Checked = false;
            uceOUT_IO4.Checked = false;

            cmbUdmTempoMonoIO.SelectedIndex = 0;
            if (myLib.general.IsBitSet(_ram.Terminali[_IndiceLogico].tempo_mono, 7))
                cmbUdmTempoMonoIO.SelectedIndex = 1;
            try
            {
                nudMonostabileIO.Value = _ram.Terminali[_IndiceLogico].tempo_mono & 0x7f; //127;
            }
            catch
            {
                nudMonostabileIO.Value = nudMonostabileIO.Maximum;
            }
            // Extra output bits: bit 0 drives uceOUT_IO9 and bit 1 drives the interlock box.
            uceOUT_IO9.Checked = myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[_IndiceLogico], 0);
            chkInterbloccoIO.Checked = myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[_IndiceLogico], 1);
            cmbIconaIO.Value = _ram.VettoreIconeUscite[_IndiceLogico];

            // Thresholds are divided by 10 and loaded in reverse, soglie[0] into M_DefaultValue5.
            // Reload applies them to multisliderIO.
            multisliderIO.M_DefaultValue5 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[0]) / 10;
            multisliderIO.M_DefaultValue4 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[1]) / 10;
            multisliderIO.M_DefaultValue3 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[2]) / 10;
            multisliderIO.M_DefaultValue2 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[3]) / 10;
            multisliderIO.M_DefaultValue1 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[4]) / 10;
            multisliderIO.Reload();
        }

    }
}
