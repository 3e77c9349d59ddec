/*
 * Runs a monitoring window for a control panel reached through a Comm object. On load it checks
 * the firmware and remote-assistance access, builds the zone and output tables and the keyboard
 * buttons, then hides tabs and action groups according to the first three characters of the
 * firmware string. A keyboard's screen is mirrored by reading a 32-by-96 bit matrix and a LED byte
 * into the Display and Led fields, which pnlDisplay_Paint draws as 3-pixel cells. Key presses
 * queue in BufferTasti and a timer sends them one at a time, with the bSemaforo flag shared with
 * AggiornaDisplay so only one of the two talks to the panel at a time. The termostato helpers copy
 * that structure to and from radio buttons and 25 trackbars, each trackbar value being the stored
 * value plus 100.
 */
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Threading;
using System.Collections.Generic;
using System.ServiceModel;
using System.Drawing.Drawing2D;
using myLib;
using FirebirdSql.Data.FirebirdClient;


namespace Centrale7
{
	public partial class Living_Monitoring : System.Windows.Forms.Form
	{
		#region "subs e fuctions private"
		/// <summary>
		/// Refills a combo for the given mode. Entry 0 is a looked-up text; entries 1..N carry byte
		/// values equal to their visible number. Any other mode returns without touching the combo.
		/// sel must lie between 0 and the entry count minus one, or setting SelectedIndex fails.
		/// </summary>
		private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, Int32 sel)
		{

			switch (mode)
			{
				// Entries 1..MAX_NUM_TTX each show only their number.
				case "ADD":
					cmb.Items.Clear();
					cmb.Items.Add(0, StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 102, true));
					for (byte j = 0; j < MAX_NUM_TTX; j++)
					{
						cmb.Items.Add(Convert.ToByte(j + 1), (j + 1).ToString());
					}
					cmb.SelectedIndex = sel;

					break;

				// One entry per expander, each labelled with a looked-up prefix plus its number:
				// with three expanders, entries 1, 2 and 3 read "<prefix> 1" to "<prefix> 3".
				case "DAC":
					cmb.Items.Clear();
					cmb.Items.Add(0, StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 115, true));
					for (byte j = 0; j < general.MAX_NUM_EXPANDER; j++)
					{
						cmb.Items.Add(Convert.ToByte(j + 1), StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 116, true) + " " + (j + 1).ToString());
					}
					cmb.SelectedIndex = sel;

					break;

					default:
					break;
			}
		}
		/// <summary>
		/// Setup order matters: the Comm object must exist before any read, and both gate checks
		/// run before the form is built. Either failure closes the connection and the form and
		/// returns early, so nothing below them runs.
		/// </summary>
		private void Living_Monitoring_Load(object sender, EventArgs e)
		{
			myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 2, true);
			#region "Controllo release firmware"
			// Skips the message box that the teleassistance check below shows itself.
			if (!myComm.LeggiRevisioneFirmwareNoMsgCtrl(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
			{
				myComm.ChiudiConnessione();
				Close();
				return;
			}
			#endregion
			#region "Check chkIngresso Modalità Installatore"
			if (myComm.IsEnableTeleassistenza()==false )
			{
				System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(9475, _DatiGlobali.StringheGlobali, 0, true));
				myComm.ChiudiConnessione();
				Close();
				return;

			}
			#endregion 
			// The title is built from the panel type table, indexed by the client's TipoCentrale,
			// plus the firmware text held in _ram.
			Text = _DatiGlobali.TipiCentrale[_Cliente.TipoCentrale].nome + " " + _DatiGlobali.TipiCentrale[_Cliente.TipoCentrale].modello[0] + " - Release: " + _ram.firmware;
			#region "dimensionamento pag"
			// Only the first ten tab-read flags are cleared. The 32x96 coordinate grid must be
			// filled before pnlDisplay_Paint can use verificaCella.
			for (byte i = 0; i < 10; i++)
				MaskTabRead[i] = false;
			initMatrix(ref x, ref y);

			CreaTabellaZone();
            CreaTabellaUscite();
            CaricaCombo("DAC", ref cmbIndirizzoPeriferica, 0);

			#endregion
		
			#region "Selezione pag attive"

			// Substring(0, 3) needs a firmware string of at least three characters. Older prefixes
			// remove more tabs; 6.0 and unknown prefixes keep every tab. The K9 label and picture
			// show only for 5.1, 6.0 and unknown prefixes.
			switch (_Cliente.Firmware.Substring(0, 3))
			{
				case "1.0":
					//specie single piece 8 zone
					lblK9.Visible= false;
					pbK9.Visible = false;
					tabPages.TabPages.Remove(tabPageWalkTest);
					tabPages.TabPages.Remove(tabPageSirene);
					tabPages.TabPages.Remove(tabPageIsolatore);
					tabPages.TabPages.Remove(tabPageInfoPeriferiche);
					tabPages.TabPages.Remove(tabPagePower);
                    tabPages.TabPages.Remove(tabPageDAC);
					break;

				case "2.0":
                case "2.1":
					//Pag 1 solo read
					//Pag 2 no isolatore modulo VCO, no Sirene, no info
					lblK9.Visible = false;
					pbK9.Visible = false;
					tabPages.TabPages.Remove(tabPageSirene);
					tabPages.TabPages.Remove(tabPageIsolatore);
					tabPages.TabPages.Remove(tabPageInfoPeriferiche);
					tabPages.TabPages.Remove(tabPagePower);
                    tabPages.TabPages.Remove(tabPageDAC);
					// 2.x builds the walk-test zone table but, unlike 3.0 and later, does not
					// refresh the slider labels.
					CreaTabellaZoneWT();
					break;

				case "3.0":
					//Pag 1 monitor zone versione 1 e default
					//Pag 2 isolatore modulo VCO, no Sirene, 
					lblK9.Visible = false;
					pbK9.Visible = false;
					AggiornaLabelSlider();
					CreaTabellaZoneWT();
					tabPages.TabPages.Remove(tabPageInfoPeriferiche);
					tabPages.TabPages.Remove(tabPagePower);
                    tabPages.TabPages.Remove(tabPageDAC);
					break;

				case "4.0":
					//Pag 1 monitor zone versione 1 con walktest e default
					//Pag 2 isolatore modulo VCO e info
					//Pag 3 sirene
					lblK9.Visible = false;
					pbK9.Visible = false;
					AggiornaLabelSlider();
					CreaTabellaZoneWT();
					tabPages.TabPages.Remove(tabPagePower);
                    tabPages.TabPages.Remove(tabPageDAC);
					break;

				case "5.0":
                    //Pag 1 monitor zone versione 1 con walktest e TTX
					//Pag 2 isolatore modulo VCO e info
					//Pag 3 sirene
                    lblK9.Visible = false;
                    pbK9.Visible = false;
                    AggiornaLabelSlider();
                    CreaTabellaZoneWT();
                    tabPages.TabPages.Remove(tabPagePower);
                    tabPages.TabPages.Remove(tabPageDAC);
                    break;

                case "5.1":
                    //Pag 1 monitor zone versione 1 con walktest e TTX
                    //Pag 2 isolatore modulo VCO e info
                    //Pag 3 sirene
                    lblK9.Visible = true;
                    pbK9.Visible = true;
                    AggiornaLabelSlider();
                    CreaTabellaZoneWT();
                    tabPages.TabPages.Remove(tabPageDAC);
                    break;

				case "6.0":
					//Pag 1 monitor zone versione 2 e default
					//Pag 2 isolatore modulo VCO e info
					//Pag 3 sirene
					lblK9.Visible = true;
					pbK9.Visible = true;
					AggiornaLabelSlider();
					CreaTabellaZoneWT();
					break;

				default:
					lblK9.Visible = true;
					pbK9.Visible = true;
					//Nessun pag toltal
                    break;
			}

			#endregion



				// The keyboard list is read before InizializzaTASTIERE, which builds its buttons
				// from the device bits that this read fills into _ram.
				chkCrono_TTY.Visible = false;
				byte Res = LeggiInformazioniMonitoringTastiere();

				
				InizializzaTASTIERE();


			#region "Matrix zone associate a TTY in stato abilitato"
			// Every entry of the area flags for twice the logical-terminal count starts enabled.
			// Every key-buffer slot is set to 255, the value TimerBuffer_Tick treats as empty.
			for (byte i = 0; i < 2 * general.MAX_NUM_TERMINALI_LOGICI; i++)
				VettTermArea[i] = true;
			for (byte i = 0; i < BufferTasti.Length; i++)
				BufferTasti[i] = 255;
			#endregion
			#region "visibilità chk online o offline per cancellazione forzata    btnUndo"
			// With a live connection the installer buttons are shown, the three check buttons are
			// hidden and the isolator tab is removed. Without one, only button2 stays visible
			// among the numbered buttons.
			if (myComm.IsConnected())
			{
				timer1.Enabled = false;
				//== modalità installatore da seriale
				button2.Visible = true;//chk scomparse
				button3.Visible = true;//reset troppo altro
				button4.Visible = true;//elimina .tasti/sic/ute
				button6.Visible = true;//primo power up
				button7.Visible = true;//walktest
				button8.Visible = true;//custom
				button10.Visible = true;//send firmware
                btnCHKEXP.Visible = false;
                btnCHKPRO.Visible = false;
                btnCHKTTX.Visible = false;
				tabPages.TabPages.Remove(tabPageIsolatore);
				
			}
			else
			{
				//== modalità no installatore solo telnet
				timer1.Enabled = false;
                button2.Visible = true;//chk scomparse
                button3.Visible = false;//reset troppo altro
				button4.Visible = false;//elimina .tasti/sic/ute
				button6.Visible = false;//primo power up
				button7.Visible = false;//walktest
				button8.Visible = false;//custom
				button10.Visible = false;//send firmware

				// The check buttons appear only when comm setting 4 has TipoComm 0.
				if (_DatiGlobali.CommSettings[4].TipoComm == 0)
				{
					btnCHKEXP.Visible = true;
					btnCHKPRO.Visible = true;
					btnCHKTTX.Visible = true;

				}
				else {
					btnCHKEXP.Visible = false;
					btnCHKPRO.Visible = false;
					btnCHKTTX.Visible = false;
				}
			}
			#endregion
			// Only the 1.0 prefix hides the area, zone and output action groups; every other
			// prefix shows all three.
			switch (_Cliente.Firmware.Substring(0, 3))
			{
				case "1.0":
					//== hide chk area e zone
					GrpAzioniAree.Visible = false;
                    GrpAzioniZone.Visible = false;
                    GrpAzioniUscite.Visible = false;
					break;

				case "2.0":
                case "2.1":
					//== no walktest, no reset allarmi se 2.0 solo rearm magg 2.2
                    GrpAzioniAree.Visible = true;
                    GrpAzioniZone.Visible = true;
                    GrpAzioniUscite.Visible = true;
					break;

				default:
					//== tutto abilitato
                    GrpAzioniAree.Visible = true;
                    GrpAzioniZone.Visible = true;
                    GrpAzioniUscite.Visible = true;
					break;
			}
		}
        #endregion

        #region "TERMOSTATO"
        /// <summary>
        /// Fills the thermostat with defaults: both selectors at 0, and every manual, daily (24
        /// hours) and weekly (7 days by 24 hours) value at 100. Through StructToFormTermostato_prg
        /// each of these shows as trackbar value 200.
        /// </summary>
        private void inizializzaTermostato()
        {
            TermTast = new termostato();
	        TermTast.tipo_regolazione = 0;
	        TermTast.estate_inverno = 0;
	        TermTast.temp_manuale = 100;	
	        TermTast.temp_giornaliera = new byte[24];
            for (byte i = 0; i < 24; i++)
                TermTast.temp_giornaliera[i] = 100;
			    
            TermTast.temp_settimanale = new byte[7, 24];
            for (byte i = 0; i < 24; i++)
				for (byte j = 0; j < 7; j++)
					TermTast.temp_settimanale[j, i] = 100;
			
        }
        /// <summary>
        /// Pushes TermTast to the form. tipo_regolazione 0-4 checks one of five radios; any other
        /// value leaves all five unchecked. estate_inverno 0 means Inverno and any non-zero value
        /// means Estate.
        /// </summary>
        private void StructToFormTermostato()
        {
	        //Tipo
	        rbTermo_Spento.Checked = TermTast.tipo_regolazione==0?true:false;
	        rbTermo_Manuale.Checked = TermTast.tipo_regolazione == 1 ? true : false;
	        rbTermo_Giornaliero.Checked = TermTast.tipo_regolazione == 2 ? true : false;
        	rbTermo_Settimanale.Checked = TermTast.tipo_regolazione == 3 ? true : false;
	        rbTermo_Antigelo.Checked = TermTast.tipo_regolazione == 4 ? true : false;
	        //Modo
	        rbTermo_MODE_Inverno.Checked = TermTast.estate_inverno == 0 ? true : false;
            rbTermo_MODE_Estate.Checked = TermTast.estate_inverno == 0 ? false : true;
	        //Programma
	        if(rbTermo_PRG_Giornaliera.Checked==false)
		        rbTermo_PRG_Giornaliera.Checked=true;
	        else 
		        StructToFormTermostato_prg(Convert.ToByte(rbTermo_PRG_Giornaliera.Tag));
        }
        /// <summary>
        /// Tipo 10 loads the 24 daily values into trackbars tb0..tb23. Any other Tipo is used as
        /// the weekly day row, so it must be 0-6. Each trackbar gets the stored value plus 100:
        /// stored 20 shows as 120.
        /// </summary>
        private void StructToFormTermostato_prg(byte Tipo)
        {
			// bLoadTemp is true only while these trackbar values are being set.
			bLoadTemp = true;
        	System.Windows.Forms.TrackBar tb=null;
	        if(Tipo==10)
	        {
		        //1 CARICO PAG ATTIVA PROGRAMMA GIORNALIERO
		        for (byte i = 0; i < 24; i++)
		        {
                    // Find searches only the panel's direct children. A missing tbN makes the [0]
                    // index throw.
                    tb = (System.Windows.Forms.TrackBar)this.pnlCronoTermostato.Controls.Find("tb"+i.ToString(),false)[0];
                    tb.Value = TermTast.temp_giornaliera[i] + 100;
		        }
	        }
	        else
	        {
		        //2 CARICO PAG ATTIVA PROGRAMMA SETTIMANALE
		        for (byte i = 0; i < 24; i++)
		        {
                    tb = (System.Windows.Forms.TrackBar)this.pnlCronoTermostato.Controls.Find("tb" + i.ToString(), false)[0];
                    tb.Value = TermTast.temp_settimanale[Tipo,i] + 100;

		        }
	        }
			//3 TEMEPRATURA MENTRE SONO SU CRONO CARICO MANUALE
		    tb24.Value=TermTast.temp_manuale+100;
            //4 aggiorna etichette slider
            AggiornaLabelSlider();

			bLoadTemp = false;
        }
        /// <summary>
        /// Reads back only the type and mode radios. Temperatures are not copied from the trackbars
        /// here. If no type radio is checked, the type falls back to 0.
        /// </summary>
        private void FormToStructTermostato()
        {
          //	USCITA DA PROGRAMMAZIONI TERMOSTATO
	        if (rbTermo_Spento.Checked)	        		TermTast.tipo_regolazione = 0;
            else if (rbTermo_Manuale.Checked)		TermTast.tipo_regolazione = 1;
	        else if (rbTermo_Giornaliero.Checked)	TermTast.tipo_regolazione = 2;
	        else if (rbTermo_Settimanale.Checked)	TermTast.tipo_regolazione = 3;
	        else if (rbTermo_Antigelo.Checked)		TermTast.tipo_regolazione = 4;
	        else													TermTast.tipo_regolazione = 0;//fail safe

            if (rbTermo_MODE_Inverno.Checked)		TermTast.estate_inverno = 0;
	        else                                    TermTast.estate_inverno = 1;
        }
        /// <summary>
        /// Runs tb_Scroll on tb0..tb24, the 24 hourly trackbars plus the manual one, with null
        /// event args, so every label is refreshed from the current values. All 25 trackbars must
        /// be direct children of pnlCronoTermostato.
        /// </summary>
        private void AggiornaLabelSlider()
        {

	        System.Windows.Forms.TrackBar tb=null;
	        for (byte i = 0; i < 25; i++)
	        {
		        tb = (System.Windows.Forms.TrackBar)this.pnlCronoTermostato.Controls.Find("tb"+i.ToString(), false)[0];
		        tb_Scroll(tb, null);
		        tb = null;
	        }
        }
        /// <summary>
        /// Each LeggiInformazioni method returns 0 on success and 1 at the first failed read; later
        /// reads are then skipped.
        /// </summary>
        private byte LeggiInformazioniMonitoringTastiere()
        {
          
            if (!(myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1)))
            {
		
                return 1;
            }

            // Voice keyboards are read only when the firmware prefix is none of 1.0, 2.0 or 2.1. A
            // failure of this read does not change the result.
            if ((_Cliente.Firmware.Substring(0, 3) != "1.0") && (_Cliente.Firmware.Substring(0, 3) != "2.0") && (_Cliente.Firmware.Substring(0, 3) != "2.1"))
            {
                myComm.LeggiTastiereVocali(ref TTY_Vocali);
            }
            return 0;
        }
        private byte LeggiInformazioniMonitoringAree()
        {
            //Lettura grafica e tabella aree
	        if (!(myComm.LeggiDescrizioniAree(ref _ram, 65535, ref toolStripProgressBar1)))
	            return 1;	
			return 0;
		}
        /// <summary>
        /// Reads keyboards, expanders, terminals and area descriptions, in that order.
        /// </summary>
        private byte LeggiInformazioniMonitoringZone()
        {
			if (!(myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1)))
						return 1;	
			if (!(myComm.LeggiExpanderConfigurati(ref _ram)))//Tastiere, expander, ingressi terminali
						return 1;	
			if(!(myComm.LeggiTerminali(ref _ram, ref toolStripProgressBar1)))
						return 1;
	        if (!(myComm.LeggiDescrizioniAree(ref _ram, 65535, ref toolStripProgressBar1)))
	            return 1;	
			return 0;
		}
        /// <summary>
        /// Runs the same four reads, in the same order, as LeggiInformazioniMonitoringZone.
        /// </summary>
        private byte LeggiInformazioniMonitoringWalkTest()
        {
	
			if (!(myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1)))
						return 1;	
			if (!(myComm.LeggiExpanderConfigurati(ref _ram)))//Tastiere, expander, ingressi terminali
						return 1;	
			if(!(myComm.LeggiTerminali(ref _ram, ref toolStripProgressBar1)))
						return 1;
	        if (!(myComm.LeggiDescrizioniAree(ref _ram, 65535, ref toolStripProgressBar1)))
	            return 1;	
            return 0;
        }
        private byte LeggiInformazioniMonitoringTimer()
        {
	        if (!(myComm.LeggiDescrizioniTimers(ref _ram, 65535, ref toolStripProgressBar1)))
	            return 1;	
			return 0;
		}
        /// <summary>
        /// Reads keyboard, proximity reader and expander descriptions; a failure stops at the first
        /// failed read.
        /// </summary>
        private byte LeggiInformazioniMonitoringPeriferiche()
		{
			if (!(myComm.LeggiDescrizioniTastiere(ref _ram, 65535, ref toolStripProgressBar1)))
	            return 1;
			if (!(myComm.LeggiDescrizioniProxi(ref _ram, 65535, ref toolStripProgressBar1)))
	            return 1;
			if (!(myComm.LeggiDescrizioniExpander(ref _ram, 65535, ref toolStripProgressBar1)))
	            return 1;

			return 0;
		}
        private byte LeggiInformazioniMonitoringSirene()
        {
	        if (!(myComm.LeggiDescrizioniSirene(ref _ram, 65535, ref toolStripProgressBar1)))
	            return 1;	
			return 0;
		}
        private void MostraTastiera()
        {
        }
        /// <summary>
        /// A keyboard counts as existing only when its index is not marked as disappeared (16-bit
        /// mask) or cloned, and is marked as activated (both 64-bit masks).
        /// </summary>
        private bool isTTYEsistente(short i)
        {
	        if (general.IsBitSet16 (_ram.DevScomparsi.Tastiere, Convert.ToByte (i))) return false;
	        if (general.IsBitSet64((ulong)_ram.DevClonati.Tastiere, Convert.ToByte(i))) return false;
            if (!general.IsBitSet64((ulong)_ram.DevAttivati.Tastiere, Convert.ToByte(i))) return false;
			return true;
		}
        /// <summary>
        /// Gives each keyboard button btnTT0..btnTT(MAX_NUM_TASTIERE-1) an icon and an enabled
        /// state. A firmware read failure returns before any button is touched.
        /// </summary>
        private void InizializzaTASTIERE()
        {
	        byte Type=0;
			bool bDefAssigned = false;
			if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
				{return;}

				//===Leggo scomparsi e cloni
			myComm.LeggiTastiereScomparse(ref _ram, ref toolStripProgressBar1);
            //================== decodifica icona TTY 4,3,2,1,0
			System.Windows.Forms.Button btn;
            for (Int16 i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
				btn = (System.Windows.Forms.Button)pnlTastiere.Controls.Find("btnTT" + i.ToString(), false)[0];
                //=== inizializzo true devo decidere se disabilitare perche non configurata
                btn.Visible = true;
                // A button is enabled only when its keyboard is present and passes isTTYEsistente.
                // Only then is the panel asked for its type.
                if (general.IsBitSet16(_ram.DevPresenti.Tastiere, Convert.ToByte(i)) && isTTYEsistente(i))
                {

                    Type = myComm.LeggiTipoTastiera(Convert.ToByte(i));
					// The Tag has the form "index#type": keyboard 3 of type 2 gets "3#2".
					btn.Tag = i.ToString() + "#" + Type.ToString();
					// Type 0 and unknown types use image 0, types 1 and 2 share image 2, and types
					// 3 and 4 use the image of the same number.
					switch (Type)
                    {
                        case 0:
							btn.ImageIndex = 0;
                            break;

                        case 1:
                        case 2:
							btn.ImageIndex = 2;

                            break;

                        case 3:
							btn.ImageIndex = 3;

                            break;

                        case 4:
							btn.ImageIndex = 4;

                            break;

                        default:
							btn.ImageIndex = 0;

                            break;
                    }
					//disegno e abilito solo se configurata
					btn.Enabled = true;
                    // The first enabled button in index order becomes the default.
                    if (!bDefAssigned)
                    {
                        bDefAssigned = true;
                        btnDefaultTastiera = btn;
                    }

                }
                else
                {
					btn.ImageIndex = 0;
                    btn.Enabled = false;
                }
            }
            // btnDefaultTastiera is a field, and this method only assigns it when a keyboard
            // qualifies. The click runs whenever the field is non-null.
            if (btnDefaultTastiera != null)
                btnTT_Click(btnDefaultTastiera, null);

        }
        /// <summary>
        /// Runs only when bSemaforo is true, so it does nothing while TimerBuffer_Tick is sending a
        /// key. The tabs are disabled and the wait cursor shown until the read ends, and both are
        /// restored on every path.
        /// </summary>
        private void AggiornaDisplay()
        {
			try
			{
				if (bSemaforo == true)
				{
					tabPages.Enabled = false;
					Cursor = System.Windows.Forms.Cursors.WaitCursor;
					if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
					{
						Cursor = System.Windows.Forms.Cursors.Default;
						tabPages.Enabled = true;
						return;
					}
					// If LeggiDisplay throws, the catch restores the cursor and re-enables
					// tabPages.
					Byte Res = myComm.LeggiDisplay(ref Display, ref Led, TTY);
					Cursor = System.Windows.Forms.Cursors.Default;
					// The panel is repainted only when LeggiDisplay returns 0; otherwise the
					// previous image stays.
					if (Res == 0) pnlDisplay.Refresh();
					tabPages.Enabled = true;
					textBox1.Focus();
				}
			}
			catch
			{
				Cursor = System.Windows.Forms.Cursors.Default;
				tabPages.Enabled = true;
			}
        }
        /// <summary>
        /// Returns whether pixel (riga, colonna) is set and gives its drawing origin through px and
        /// py. Each column uses four bytes in Display, one per 8-row band. Row 10, column 5 reads
        /// Display[21] bit 2 and is drawn at (15, 30).
        /// </summary>
        private bool verificaCella(byte riga, byte colonna, ref short px, ref short py)
        {

            int ua, ub;
            // pag 7 display requisitionamento
            byte s = riga;
            byte z = colonna;
            // passaggio riga colonna per visualizzare con grafica icone corrette
            px = x[riga, colonna];
            py = y[riga, colonna];


            if (riga < 8)
            {
                return (general.IsBitSet(Display[4 * colonna], Convert.ToByte(riga % 8)));
            }
            else if (riga >= 8 & riga < 16)
            {
                return (general.IsBitSet(Display[4 * colonna + 1], Convert.ToByte(riga % 8)));
            }
            else if (riga >= 16 & riga < 24)
            {
                return (general.IsBitSet(Display[4 * colonna + 2], Convert.ToByte(riga % 8)));
            }
            else
            {
                return (general.IsBitSet(Display[4 * colonna + 3], Convert.ToByte(riga % 8)));
            }
        }
        /// <summary>
        /// Sets the origin of every cell in the 32-row by 96-column grid 3 pixels apart: x is
        /// column*3 (0..285) and y is row*3 (0..93).
        /// </summary>
        private void initMatrix(ref short[,] x, ref short[,] y)
        {
            x[0, 0] = 0;
            y[0, 0] = 0;


            for (byte i = 0; i < 32; i++)
            {
                for (byte j = 0; j < 96; j++)
                {
                    x[i, j] = Convert.ToInt16(j * 3);
                    y[i, j] = Convert.ToInt16(i * 3);
                }

            }
        }
        /// <summary>
        /// Fills every cell of the grid with a 3x3 rectangle. The panel named pnlDisplay3 uses
        /// yellow for a set bit and black for a clear one; other panels use a dark and a light
        /// colour. When bDisplayPos is false the two colours are swapped.
        /// </summary>
        private void pnlDisplay_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

            short x = 0;
            short y = 0;
            System.Drawing.Rectangle rct;
            rct = new System.Drawing.Rectangle();
            System.Drawing.Graphics grf = e.Graphics;
            System.Drawing.Pen blackPen = new System.Drawing.Pen(System.Drawing.Color.Black);
            byte R = 0;
            byte G = 0;
            byte B = 0;
            byte V = 0;

            blackPen.DashStyle = DashStyle.Dot;
            System.Drawing.Brush b;

			System.Windows.Forms.Panel pnl=(System.Windows.Forms.Panel)sender;

            for (byte j = 0; j < 96; j++)
            {
                for (byte i = 0; i < 32; i++)
                {
                    if (bDisplayPos)
                    {
                        if (verificaCella(i, j, ref x, ref y))
                        {
                            rct = new System.Drawing.Rectangle((int)x, (int)y, 3, 3);
                            if (pnl.Name == "pnlDisplay3") grf.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.Yellow), rct);
                            else grf.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(34, 52, 66)), rct);

                        }
                        else
                        {
                            rct = new System.Drawing.Rectangle((int)x, (int)y, 3, 3);
                            if (pnl.Name == "pnlDisplay3") grf.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.Black), rct);
                            else grf.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(86, 123, 114)), rct);
                        }
                    }
                    else
                    {
						//== bDisplayPos=false
                        if (!verificaCella(i, j, ref x, ref y)) //invertito rispetto true si vede yellow
                        {
                            rct = new System.Drawing.Rectangle((int)x, (int)y, 3, 3);
                            if (pnl.Name == "pnlDisplay3") grf.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.Yellow), rct);
                            else grf.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(34, 52, 66)), rct);

                        }
                        else
                        {
                            rct = new System.Drawing.Rectangle((int)x, (int)y, 3, 3);
                            if (pnl.Name == "pnlDisplay3") grf.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.Black), rct);
                            else grf.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(86, 123, 114)), rct);
                        }
                    }
                }

            }
            R = 0;
            G = 0;
            B = 0;
            V = 0;
            // Led[0] packs four 2-bit fields: bits 0-1 R, 2-3 G, 4-5 V, 6-7 B. For 0x9C that gives
            // R=0, G=3, V=1 and B=2.
            R = Convert.ToByte((Led[0] & 0x03));
            MostraLED("R", R);
            G = Convert.ToByte((Led[0] & 0x0C) >> 2);
            MostraLED("G", G);
            V = Convert.ToByte((Led[0] & 0x30) >> 4);
            MostraLED("V", V);
            B = Convert.ToByte((Led[0] & 0xC0) >> 6);
            MostraLED("B", B);


        }
        /// <summary>
        /// For one colour, shows exactly one of its four picture boxes and hides the others: val 0
        /// shows OFF, 1 ON, 2 LENTO, 3 VELOCE. Other values change nothing. "G" drives the Giallo
        /// boxes and "V" the Verde ones.
        /// </summary>
        private void MostraLED1(string tipo, byte val)
        {
            switch (tipo)
            {
                case "R":
                    if (val == 0)
                    {
                        pbLedRossoOFF.Visible = true;
                        pbLedRossoON.Visible = false;
                        pbLedRossoLENTO.Visible = false;
                        pbLedRossoVELOCE.Visible = false;
                    }
                    else if (val == 1)
                    {
                        pbLedRossoOFF.Visible = false;
                        pbLedRossoON.Visible = true;
                        pbLedRossoLENTO.Visible = false;
                        pbLedRossoVELOCE.Visible = false;

                    }
                    else if (val == 2)
                    {
                        pbLedRossoOFF.Visible = false;
                        pbLedRossoON.Visible = false;
                        pbLedRossoLENTO.Visible = true;
                        pbLedRossoVELOCE.Visible = false;
                    }
                    else if (val == 3)
                    {
                        pbLedRossoOFF.Visible = false;
                        pbLedRossoON.Visible = false;
                        pbLedRossoLENTO.Visible = false;
                        pbLedRossoVELOCE.Visible = true;
                    }
                    break;
                case "G":
                    if (val == 0)
                    {
                        pbLedGialloOFF.Visible = true;
                        pbLedGialloON.Visible = false;
                        pbLedGialloLENTO.Visible = false;
                        pbLedGialloVELOCE.Visible = false;
                    }
                    else if (val == 1)
                    {
                        pbLedGialloOFF.Visible = false;
                        pbLedGialloON.Visible = true;
                        pbLedGialloLENTO.Visible = false;
                        pbLedGialloVELOCE.Visible = false;
                    }
                    else if (val == 2)
                    {
                        pbLedGialloOFF.Visible = false;
                        pbLedGialloON.Visible = false;
                        pbLedGialloLENTO.Visible = true;
                        pbLedGialloVELOCE.Visible = false;
                    }
                    else if (val == 3)
                    {
                        pbLedGialloOFF.Visible = false;
                        pbLedGialloON.Visible = false;
                        pbLedGialloLENTO.Visible = false;
                        pbLedGialloVELOCE.Visible = true;
                    }
                    break;
                case "B":
                    if (val == 0)
                    {
                        pbLedBluOFF.Visible = true;
                        pbLedBluON.Visible = false;
                        pbLedBluLENTO.Visible = false;
                        pbLedBluVELOCE.Visible = false;
                    }
                    else if (val == 1)
                    {
                        pbLedBluOFF.Visible = false;
                        pbLedBluON.Visible = true;
                        pbLedBluLENTO.Visible = false;
                        pbLedBluVELOCE.Visible = false;
                    }
                    else if (val == 2)
                    {
                        pbLedBluOFF.Visible = false;
                        pbLedBluON.Visible = false;
                        pbLedBluLENTO.Visible = true;
                        pbLedBluVELOCE.Visible = false;
                    }
                    else if (val == 3)
                    {
                        pbLedBluOFF.Visible = false;
                        pbLedBluON.Visible = false;
                        pbLedBluLENTO.Visible = false;
                        pbLedBluVELOCE.Visible = true;
                    }
                    break;
                case "V":
                    if (val == 0)
                    {
                        pbLedVerdeOFF.Visible = true;
                        pbLedVerdeON.Visible = false;
                        pbLedVerdeLENTO.Visible = false;
                        pbLedVerdeVELOCE.Visible = false;
                    }
                    else if (val == 1)
                    {
                        pbLedVerdeOFF.Visible = false;
                        pbLedVerdeON.Visible = true;
                        pbLedVerdeLENTO.Visible = false;
                        pbLedVerdeVELOCE.Visible = false;
                    }
                    else if (val == 2)
                    {
                        pbLedVerdeOFF.Visible = false;
                        pbLedVerdeON.Visible = false;
                        pbLedVerdeLENTO.Visible = true;
                        pbLedVerdeVELOCE.Visible = false;
                    }
                    else if (val == 3)
                    {
                        pbLedVerdeOFF.Visible = false;
                        pbLedVerdeON.Visible = false;
                        pbLedVerdeLENTO.Visible = false;
                        pbLedVerdeVELOCE.Visible = true;
                    }
                    break;
            }
        }
        /// <summary>
        /// Same mapping as MostraLED1, applied to the picture boxes whose names end in 1.
        /// </summary>
        private void MostraLED2(string tipo, byte val)
        {
            switch (tipo)
            {
                case "R":
                    if (val == 0)
                    {
                        pbLedRossoOFF1.Visible = true;
                        pbLedRossoON1.Visible = false;
                        pbLedRossoLENTO1.Visible = false;
                        pbLedRossoVELOCE1.Visible = false;
                    }
                    else if (val == 1)
                    {
                        pbLedRossoOFF1.Visible = false;
                        pbLedRossoON1.Visible = true;
                        pbLedRossoLENTO1.Visible = false;
                        pbLedRossoVELOCE1.Visible = false;

                    }
                    else if (val == 2)
                    {
                        pbLedRossoOFF1.Visible = false;
                        pbLedRossoON1.Visible = false;
                        pbLedRossoLENTO1.Visible = true;
                        pbLedRossoVELOCE1.Visible = false;
                    }
                    else if (val == 3)
                    {
                        pbLedRossoOFF1.Visible = false;
                        pbLedRossoON1.Visible = false;
                        pbLedRossoLENTO1.Visible = false;
                        pbLedRossoVELOCE1.Visible = true;
                    }
                    break;
                case "G":
                    if (val == 0)
                    {
                        pbLedGialloOFF1.Visible = true;
                        pbLedGialloON1.Visible = false;
                        pbLedGialloLENTO1.Visible = false;
                        pbLedGialloVELOCE1.Visible = false;
                    }
                    else if (val == 1)
                    {
                        pbLedGialloOFF1.Visible = false;
                        pbLedGialloON1.Visible = true;
                        pbLedGialloLENTO1.Visible = false;
                        pbLedGialloVELOCE1.Visible = false;
                    }
                    else if (val == 2)
                    {
                        pbLedGialloOFF1.Visible = false;
                        pbLedGialloON1.Visible = false;
                        pbLedGialloLENTO1.Visible = true;
                        pbLedGialloVELOCE1.Visible = false;
                    }
                    else if (val == 3)
                    {
                        pbLedGialloOFF1.Visible = false;
                        pbLedGialloON1.Visible = false;
                        pbLedGialloLENTO1.Visible = false;
                        pbLedGialloVELOCE1.Visible = true;
                    }
                    break;
                case "B":
                    if (val == 0)
                    {
                        pbLedBluOFF1.Visible = true;
                        pbLedBluON1.Visible = false;
                        pbLedBluLENTO1.Visible = false;
                        pbLedBluVELOCE1.Visible = false;
                    }
                    else if (val == 1)
                    {
                        pbLedBluOFF1.Visible = false;
                        pbLedBluON1.Visible = true;
                        pbLedBluLENTO1.Visible = false;
                        pbLedBluVELOCE1.Visible = false;
                    }
                    else if (val == 2)
                    {
                        pbLedBluOFF1.Visible = false;
                        pbLedBluON1.Visible = false;
                        pbLedBluLENTO1.Visible = true;
                        pbLedBluVELOCE1.Visible = false;
                    }
                    else if (val == 3)
                    {
                        pbLedBluOFF1.Visible = false;
                        pbLedBluON1.Visible = false;
                        pbLedBluLENTO1.Visible = false;
                        pbLedBluVELOCE1.Visible = true;
                    }
                    break;
                case "V":
                    if (val == 0)
                    {
                        pbLedVerdeOFF1.Visible = true;
                        pbLedVerdeON1.Visible = false;
                        pbLedVerdeLENTO1.Visible = false;
                        pbLedVerdeVELOCE1.Visible = false;
                    }
                    else if (val == 1)
                    {
                        pbLedVerdeOFF1.Visible = false;
                        pbLedVerdeON1.Visible = true;
                        pbLedVerdeLENTO1.Visible = false;
                        pbLedVerdeVELOCE1.Visible = false;
                    }
                    else if (val == 2)
                    {
                        pbLedVerdeOFF1.Visible = false;
                        pbLedVerdeON1.Visible = false;
                        pbLedVerdeLENTO1.Visible = true;
                        pbLedVerdeVELOCE1.Visible = false;
                    }
                    else if (val == 3)
                    {
                        pbLedVerdeOFF1.Visible = false;
                        pbLedVerdeON1.Visible = false;
                        pbLedVerdeLENTO1.Visible = false;
                        pbLedVerdeVELOCE1.Visible = true;
                    }
                    break;
            }
        }
        /// <summary>
        /// TTY_Type 0 uses the first LED set and types 1 and 2 the second. Any other type updates
        /// no LED.
        /// </summary>
        private void MostraLED(string tipo, byte val)
        {
            switch (TTY_Type)
            {
                case 0:
                    MostraLED1(tipo, val);
                    break;
                case 1:
                case 2:
                    MostraLED2(tipo, val);
                    break;

            }
        }
        /// <summary>
        /// bSemaforo false marks the panel link as busy. AggiornaDisplay and TimerBuffer_Tick act
        /// only while it is true.
        /// </summary>
        private void BloccaSemaforo()
        {
            bSemaforo = false;
        }
        private void SbloccaSemaforo()
        {
            bSemaforo = true;
        }
        /// <summary>
        /// Sends the key at the front of BufferTasti, where 255 marks an empty slot, then shifts
        /// the queue. When the queue is empty it hides the progress bar, stops the timer and
        /// refreshes the display.
        /// </summary>
        private void TimerBuffer_Tick(object sender, EventArgs e)
        {
            byte rx = 0;
            byte[] temp = new byte[100];
            int intDelay = 0;

			// The lock does not stop nested calls on the UI thread, since .NET locks are
			// re-entrant. The bSemaforo check below does: a tick or AggiornaDisplay call reached
			// through DoEvents finds it false and does nothing.
			lock(BufferTasti)
			{
				if (BufferTasti[0] != 255)
				{
					if (bSemaforo == true)
					{
						BloccaSemaforo();
						// If the firmware read fails, the key stays at the front and the semaphore
						// is released, so the next tick tries again.
						if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
						{


							// Code 100 is only queued to force a refresh and is never sent to the
							// panel.
							if (BufferTasti[0] != 100)//non è refresh
								rx = myComm.SendKeyCommand(BufferTasti[0], TTY);

							// Codes 16, 17 and 19-22 wait one second; every other code waits 100
							// ms. This sleep blocks the UI thread, and DoEvents then lets pending
							// messages run.
							switch (BufferTasti[0])
							{
								case 19:
								case 20:
								case 21:
								case 22:
									intDelay = 1000;
									break;
								case 16: //premi*
									intDelay = 1000;
									break;
								case 17: //premi#
									intDelay = 1000;
									break;
								default:
									intDelay = 100;
									break;
							}
							Thread.Sleep(intDelay);
							System.Windows.Forms.Application.DoEvents();
							BufferTasti[0] = 255;

							// One step is taken off the progress bar for each sent key, never
							// going below zero.
							if (pbBuffer.Value > 0)
							pbBuffer.Value -= 1;

							// The shift refills every slot from the one after it and the last
							// slot is set to 255, so no queued key is sent twice.
							BufferTasti.CopyTo(temp, 0);
							for (int i = 0; i < BufferTasti.Length - 1; i++)
								BufferTasti[i] = temp[i + 1];
							BufferTasti[BufferTasti.Length - 1] = 255;


						}
						SbloccaSemaforo();
					}
				}
				else
				{
					pbBuffer.Value = 0;
					pbBuffer.Visible = false;
					TimerBuffer.Enabled = false;
					AggiornaDisplay();

				}
			}
        }
        #endregion


        #region "software for dev: "
        #region "facoltativi"


        #endregion
        #endregion
    }
}
