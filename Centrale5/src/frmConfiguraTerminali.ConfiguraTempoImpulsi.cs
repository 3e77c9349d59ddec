/*
 * Part of the terminal configuration form: it sets localized captions and value limits on the form
 * and writes the edited values back into the shared _ram structure. ImpostaLingua chooses a
 * frame-specific language routine from _TipoTerminale. The three ConfiguraTempoImpulsi methods
 * relabel and re-limit the time, pulse and duration controls of the zone, IO and D1 panels
 * according to a mode combo whose values are 0, 1 and 2. FormToStructZona and FormToStructOut copy
 * control values into _ram arrays indexed by _IndiceLogico and _IndiceVettFisici. Flags are packed
 * into bits with SetBit or SetBit16, and a unit choice is stored in bit 7 of the value it
 * qualifies.
 */
using DbManager;
using System;
using System.Windows.Forms;

namespace Centrale5
{
    /// <summary>
    /// Summary description for frmConfiguraTerminali.
    /// </summary>
    public partial class frmConfiguraTerminali : System.Windows.Forms.Form
    {
        #region METODI INIZIALIZZAZIONE
        /// <summary>
        /// Localizes the shared buttons first, then the frame of the current terminal type, then
        /// the three extra buttons; all text comes from StringheGlobali through CercaStringa
        /// lookups by numeric id.
        /// </summary>
        public void ImpostaLingua()
        {
            #region CAMBIO IMMAGINI IN BASE ALLA LINGUA IMPOSTATA
            this.ImpostaLinguaViaRadio();//per far vedere la checkbox giusta
            this.btnOk.Text = myLib.StringheFunct.CercaStringa(9304, _DatiGlobali.StringheGlobali, 0, true);//OK
            this.btnChiudi.Text = myLib.StringheFunct.CercaStringa(9305, _DatiGlobali.StringheGlobali, 0, true);//CHIUDI
            this.btnAnalisiRF.Text = myLib.StringheFunct.CercaStringa(9484, _DatiGlobali.StringheGlobali, 0, true);//APPRENDIMENTO
            #endregion
            #region IMPOSTA LINGUA FRAME PER TIPO TERMINALE SELEZIONATO
            // Each of the four terminal types has its own localization routine; any other value
            // localizes no frame and falls through to the button section.
            switch (_TipoTerminale)
            {
                case 0:
                    this.ImpostaLinguaZona();
                    break;
                case 1:
                    this.ImpostaLinguaOut();
                    break;
                case 2:
                    this.ImpostaLinguaIO();
                    break;
                case 3:
                    this.ImpostaLinguaDouble();
                    break;
            }
            #endregion
            #region IMPOSTA BOTTONI DISPLAY UTENTE E LINGUE

            // Types 0, 2 and 3 show the three extra buttons, and all three get the same tooltip id
            // 9357 and caption id 9358. Type 1, and any other value, hides them.
            if (_TipoTerminale == 0 || _TipoTerminale == 2 || _TipoTerminale == 3)
            {
                ultraButton1.Visible = true;
                // One tooltip info object is used for all three buttons; only its text is set
                // again before each SetUltraToolTip call.
                Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo();
                ultraToolTipInfo2.ToolTipText = myLib.StringheFunct.CercaStringa(9357, _DatiGlobali.StringheGlobali, 0, true);
                ultraToolTipManager1.SetUltraToolTip(this.ultraButton1, ultraToolTipInfo2);
                this.ultraButton1.Text = myLib.StringheFunct.CercaStringa(9358, _DatiGlobali.StringheGlobali, 0, true);
                this.ultraButton2.Visible = true;
                ultraToolTipInfo2.ToolTipText = myLib.StringheFunct.CercaStringa(9357, _DatiGlobali.StringheGlobali, 0, true);
                ultraToolTipManager1.SetUltraToolTip(this.ultraButton2, ultraToolTipInfo2);
                this.ultraButton2.Text = myLib.StringheFunct.CercaStringa(9358, _DatiGlobali.StringheGlobali, 0, true);
                this.ultraButton3.Visible = true;
                ultraToolTipInfo2.ToolTipText = myLib.StringheFunct.CercaStringa(9357, _DatiGlobali.StringheGlobali, 0, true);
                ultraToolTipManager1.SetUltraToolTip(this.ultraButton3, ultraToolTipInfo2);
                this.ultraButton3.Text = myLib.StringheFunct.CercaStringa(9358, _DatiGlobali.StringheGlobali, 0, true);
            }
            else
            {
                ultraButton1.Visible = false;
                this.ultraButton2.Visible = false;
                this.ultraButton3.Visible = false;
            }
            #endregion
        }

        /// <summary>
        /// Sets up the zone panel for the mode chosen in cmbTappZona. Every case but mode 1 ends
        /// with the duration row visible, so it is made visible first and mode 1 hides it again.
        /// Mode 0 leaves a unit combo for the duration, while mode 2 hides the combo and shows a
        /// fixed unit label. Because the limits are reassigned on each call, this must run whenever
        /// the mode changes, before the values are read by FormToStructZona.
        /// </summary>
        public void ConfiguraTempoImpulsiDurata()
        {
            lblDurataZona.Visible = true;
            nudDurataZona.Visible = true;
            cmbUdmDurataZona.Visible = true;
            // Reads the combo's Value, not its SelectedIndex as the IO and D1 versions do, so the
            // item values must be 0, 1 and 2 for a case to match; any other value changes only the
            // visibility set above.
            switch (Convert.ToUInt32(cmbTappZona.Value))
            {
                #region ZONA
                case 0:
                    ugbParametriDisp.Text = myLib.StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 100, true);//TEMPI ZONA
                    lblDurataZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 102, true);//Durata:
                    lblTempoZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 100, true);//Tempo:
                    lblImpulsiZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 103, true);//Impulsi:
                    // In mode 0 the pulse count is limited to 0 to 4, assuming the control's
                    // minimum is 0, and the duration is limited to 0 to 125.
                    nudImpulsiZona.Maximum = 4;
                    nudDurataZona.Minimum = 0;
                    cmbUdmDurataZona.Visible = true;
                    lblUdmDurataZona.Visible = false;
                    nudDurataZona.Maximum = 125;
                    break;
                #endregion
                #region TAPP
                case 1:
                    ugbParametriDisp.Text = myLib.StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 101, true);//TEMPI ZONA TAPPARELLA
                    // Mode 1 hides the whole duration row and reuses the time and pulse rows under
                    // other captions, with a pulse limit of 20.
                    lblDurataZona.Visible = false;
                    nudDurataZona.Visible = false;
                    cmbUdmDurataZona.Visible = false;
                    lblUdmDurataZona.Visible = false;
                    lblTempoZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 106, true);//Memoria Tapparella:
                    lblImpulsiZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 107, true);//Tempo Surf:
                    nudImpulsiZona.Maximum = 20;
                    break;
                #endregion
                #region IMPULSIVA
                case 2:
                    ugbParametriDisp.Text = myLib.StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 102, true);//TEMPI ZONA IMPULSIVA
                    lblDurataZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 108, true);//Durata:
                    lblTempoZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 109, true);//Durata:
                    lblImpulsiZona.Text = myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 110, true);//PreAllarme:
                    // In mode 2 the duration maximum is assigned twice; the later value, 40, is
                    // the one in force, and the pulse limit is 100.
                    nudImpulsiZona.Maximum = 100;
                    nudDurataZona.Minimum = 0;
                    nudDurataZona.Maximum = 125;
                    cmbUdmDurataZona.Visible = false;
                    lblUdmDurataZona.Visible = true;
                    nudDurataZona.Minimum = 0;
                    nudDurataZona.Maximum = 40;
                    break;
                    #endregion
            }
        }

        /// <summary>
        /// Same layout logic as ConfiguraTempoImpulsiDurata for the IO panel, driven by
        /// cmbTappIO.SelectedIndex. In mode 2 the limits differ from the zone panel: 10 pulses and
        /// a duration of up to 250.
        /// </summary>
        public void ConfiguraTempoImpulsiDurataIO()
        {
            this.lblDurataIO.Visible = true;
            this.nudDurataIO.Visible = true;
            this.cmbUdmDurataIO.Visible = true;
            // SelectedIndex is -1 when nothing is selected; that matches no case, so the duration
            // row just stays visible.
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
        /// Same layout logic for the D1 panel of the double terminal, driven by
        /// cmbTappD1.SelectedIndex, with the same mode 2 limits as the IO panel: 10 pulses and a
        /// duration of up to 250.
        /// </summary>
        public void ConfiguraTempoImpulsiDurataD1()
        {
            this.lblDurataD1.Visible = true;
            this.nudDurataD1.Visible = true;
            this.cmbUdmDurataD1.Visible = true;
            switch (this.cmbTappD1.SelectedIndex)
            {
                #region ZONA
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
                #endregion
                #region TAPP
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
                #endregion
                #region IMPULSIVA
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
                    #endregion
            }
        }
        #endregion
        /// <summary>
        /// Writes the zone panel into _ram. Description and Contact ID go to arrays indexed by the
        /// physical slot, and the remaining fields go to Zone and Terminali at _IndiceLogico.
        /// </summary>
        public void FormToStructZona()
        {
            #region DESCRIZIONE ZONA
            // The description is stored at the logical index read from VettoreTerminaliFisici for
            // the current physical slot, with spaces trimmed at both ends.
            this._ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[_IndiceVettFisici]].descrizione = this.txtDescrizioneZona.Text.Trim();
            #endregion
            #region CONTACT ID
            // An empty Contact ID box is written back as "0" so the conversion succeeds. Text that
            // is not a number, or is above 65535, makes Convert.ToUInt16 throw.
            if (txtContactIDZona.Text == "")
                txtContactIDZona.Text = "0";
            this._ram.VettoreContactIDTerminaliFisici[_IndiceVettFisici] = Convert.ToUInt16(this.txtContactIDZona.Text);
            #endregion

            #region AREE ZONA
            // Each visible check editor in the area group sets or clears the bit of Aree whose
            // number is in its Tag, so the Tags must be numeric bit positions valid for a 16-bit
            // value. Hidden editors leave their bits unchanged.
            for (byte bg = 0; bg < this.GrpAreeZona.Controls.Count; bg++)
                if (this.GrpAreeZona.Controls[bg] is Infragistics.Win.UltraWinEditors.UltraCheckEditor & this.GrpAreeZona.Controls[bg].Visible)
                {
                    // SetBit16 is given the current Aree value and stores the result back, so bits
                    // with no matching editor are kept as they were.
                    _ram.Zone[_IndiceLogico].Aree = myLib.general.SetBit16(_ram.Zone[_IndiceLogico].Aree, Convert.ToByte(this.GrpAreeZona.Controls[bg].Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)this.GrpAreeZona.Controls[bg]).Checked);
                }
            #endregion
            #region OPZIONI ZONE
            //SOLO I FIRMWARE SUCCESSIVI AL 2.1 USANO LA SECONDA BYTE DELLE OPZIONI
            if (_cliente.Firmware.Substring(0, 3) != "1.0" && _cliente.Firmware.Substring(0, 3) != "2.0" && _cliente.Firmware.Substring(0, 3) != "2.1")
            {
                //OPZIONI ZONE
                for (byte bg = 0; bg < this.GrpOpzioniZona.Controls.Count; bg++)
                    if (this.GrpOpzioniZona.Controls[bg] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                    {
                        // Firmware strings must have at least three characters, or Substring
                        // throws. For firmware other than 1.0, 2.0 and 2.1, Tags 0 to 4 address
                        // opzioni and higher Tags address opzioni1, shifted down by 5; for
                        // example, Tag 7 sets bit 2 of opzioni1. This branch writes hidden editors
                        // as well.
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
                        // In the branch for firmware 1.0, 2.0 and 2.1, only visible editors are
                        // written, and all of them go into opzioni using their Tag as the bit
                        // number.
                        _ram.Zone[_IndiceLogico].opzioni = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni, Convert.ToByte(this.GrpOpzioniZona.Controls[bg].Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)this.GrpOpzioniZona.Controls[bg]).Checked);
                    }
            }
            #endregion
            #region TIPO ZONA
            // The zone type is stored as the list position, so the order of cmbTipoZona items
            // defines the stored codes.
            this._ram.Zone[_IndiceLogico].tipo_zona = Convert.ToByte(this.cmbTipoZona.SelectedIndex);
            #endregion
            #region BILANCIAMENTO
            this._ram.Terminali[_IndiceLogico].bilanciamento = Convert.ToByte(this.cmbBilanciamentoZona.Value);
            #endregion
            #region CICLI ALLARME
            // The unlimited-cycles box overrides the number box and stores 15; otherwise the count
            // comes from nudCicliZona.
            if (uceCicliIllimitatiZONE.Checked)
                this._ram.Zone[_IndiceLogico].cicli = 15;
            else
                this._ram.Zone[_IndiceLogico].cicli = Convert.ToByte(this.nudCicliZona.Value);
            #endregion
            #region TAPPARELLA-ZONA-IMPULSIVA
            // Both mode bits are cleared first, so the stored result always matches the current
            // mode: 0 leaves both clear, 1 sets bit 7 and 2 sets bit 6.
            _ram.Terminali[_IndiceLogico].livelli_1 = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1, 6, false);
            _ram.Terminali[_IndiceLogico].livelli_1 = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1, 7, false);
            if (Convert.ToUInt32(this.cmbTappZona.Value) == 1)
                _ram.Terminali[_IndiceLogico].livelli_1 = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1, 7, true);
            else if (Convert.ToUInt32(this.cmbTappZona.Value) == 2)
                _ram.Terminali[_IndiceLogico].livelli_1 = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1, 6, true);
            #endregion
            #region CONFIGURAZIONE TEMPO ZONA
            // The number goes in the low bits and bit 7 holds the unit (0=MS, 1=MIN as the comment
            // below says); for example, 30 in the second unit is stored as 30 + 128 = 158.
            _ram.Zone[_IndiceLogico].sensibilita = 0;
            //numerico
            _ram.Zone[_IndiceLogico].sensibilita = Convert.ToByte(this.nudTempoZona.Value);
            //unità di misura 0=MS; 1=MIN
            if (this.cmbUdmTempoZona.SelectedIndex == 0)
                _ram.Zone[_IndiceLogico].sensibilita = myLib.general.SetBit(_ram.Zone[_IndiceLogico].sensibilita, 7, false);
            else
                _ram.Zone[_IndiceLogico].sensibilita = myLib.general.SetBit(_ram.Zone[_IndiceLogico].sensibilita, 7, true);
            #endregion
            #region CONFIGURAZIONE IMPULSI ZONA
            // Stored as is; the range comes from the Maximum set by ConfiguraTempoImpulsiDurata.
            _ram.Zone[_IndiceLogico].impulsi = Convert.ToByte(this.nudImpulsiZona.Value);
            #endregion
            #region CONFIGURAZIONE DURATA ZONA
            // The duration is always written, including in mode 1 where its control is hidden.
            _ram.Zone[_IndiceLogico].durata = 0;
            //numerico
            _ram.Zone[_IndiceLogico].durata = Convert.ToByte(this.nudDurataZona.Value);
            // Only mode 0 stores a unit in bit 7. In mode 2 the unit combo is hidden and the raw
            // value is kept, with bit 7 as the number itself leaves it.
            if (Convert.ToUInt32(this.cmbTappZona.Value) == 0)
                //unità di misura 0=MS; 1=MIN
                if (this.cmbUdmDurataZona.SelectedIndex == 0)
                    _ram.Zone[_IndiceLogico].durata = myLib.general.SetBit(_ram.Zone[_IndiceLogico].durata, 7, false);
                else
                    _ram.Zone[_IndiceLogico].durata = myLib.general.SetBit(_ram.Zone[_IndiceLogico].durata, 7, true);
            #endregion
            #region SOGLIE ZONA
            // The five slider values are scaled by 10 to fit a byte; for example, 2.5 is stored as
            // 25. A product above 255 makes Convert.ToByte throw OverflowException.
            this._ram.Terminali[_IndiceLogico].soglie[0] = Convert.ToByte(this.multisliderZona.M_DefaultValue1 * 10);
            this._ram.Terminali[_IndiceLogico].soglie[1] = Convert.ToByte(this.multisliderZona.M_DefaultValue2 * 10);
            this._ram.Terminali[_IndiceLogico].soglie[2] = Convert.ToByte(this.multisliderZona.M_DefaultValue3 * 10);
            this._ram.Terminali[_IndiceLogico].soglie[3] = Convert.ToByte(this.multisliderZona.M_DefaultValue4 * 10);
            this._ram.Terminali[_IndiceLogico].soglie[4] = Convert.ToByte(this.multisliderZona.M_DefaultValue5 * 10);
            #endregion
        }
        /// <summary>
        /// Writes the output panel into _ram. The option bytes are reset before their bits are set,
        /// so options that are hidden or have no tag end up cleared, not kept.
        /// </summary>
        public void FormToStructOut()
        {
            // Holds the logical index of the next physical slot, used only to copy the interlock
            // flag.
            int TerminaleIO = 0;
            //toglie spazi prima e dopo il testo
            this._ram.Descrizioni.logici[this._IndiceLogico].descrizione = this.txtDescrizioneOut.Text.Trim();
            #region OPZIONI USCITE
            // Only visible check editors with a non-empty Tag set a bit; the Tag gives the bit
            // position in opt_out.opzioni.
            _ram.Terminali[_IndiceLogico].opt_out.opzioni = 0;
            //OPZIONI USCITE
            for (byte bg = 0; bg < this.GrpOpzioniOut.Controls.Count; bg++)
                if (this.GrpOpzioniOut.Controls[bg] is Infragistics.Win.UltraWinEditors.UltraCheckEditor & this.GrpOpzioniOut.Controls[bg].Visible & this.GrpOpzioniOut.Controls[bg].Tag.ToString() != "")
                {
                    _ram.Terminali[_IndiceLogico].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].opt_out.opzioni, Convert.ToByte(this.GrpOpzioniOut.Controls[bg].Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)this.GrpOpzioniOut.Controls[bg]).Checked);
                }
            #endregion

            #region OPZIONI USCITE 4 OUT
            // This byte is cleared and rebuilt from two boxes: bit 0 comes from ultraCheckEditor19
            // and bit 1 from chkInterblocco.
            this._ram.VettoreAltreOpzioniUscite[_IndiceLogico] = 0;
            this._ram.VettoreAltreOpzioniUscite[_IndiceLogico] = myLib.general.SetBit(this._ram.VettoreAltreOpzioniUscite[_IndiceLogico], 0, this.ultraCheckEditor19.Checked);
            #endregion

            #region INTERBLOCCO RELE' USCITE
            this._ram.VettoreAltreOpzioniUscite[_IndiceLogico] = myLib.general.SetBit(this._ram.VettoreAltreOpzioniUscite[_IndiceLogico], 1, this.chkInterblocco.Checked);
            // For _Terminale 0 or 2, the interlock bit is also copied to the terminal in the next
            // physical slot. That slot must exist in VettoreTerminaliFisici; a 0xff entry is
            // skipped. The copy is only made when that terminal's tipo_term is 1 or 2, and only
            // bit 1 of its byte is changed.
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
            #endregion
            #region ICONE USCITE
            // The icon code is taken from the combo's Value, not its position.
            this._ram.VettoreIconeUscite[_IndiceLogico] = Convert.ToByte(this.cmbIconaOUT.Value);
            #endregion
            #region MONOSTABILE USCITA
            // Bit 7 of tempo_mono holds the unit (0=SEC, 1=MIN as the comment below says) and the
            // low bits hold the number, as in the zone time field.
            _ram.Terminali[_IndiceLogico].tempo_mono = Convert.ToByte(this.nudMonostabileOut.Value);
            //unità di misura 0=SEC; 1=MIN
            if (this.cmbUdmTempoMonoOUT.SelectedIndex == 0)
                _ram.Terminali[_IndiceLogico].tempo_mono = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].tempo_mono, 7, false);
            else
                _ram.Terminali[_IndiceLogico].tempo_mono = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].tempo_mono, 7, true);
            #endregion
        }
    }
}
