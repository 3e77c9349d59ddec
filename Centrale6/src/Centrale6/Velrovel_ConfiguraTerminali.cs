/*
 * Builds the captions of a terminal configuration dialog from the shared string table
 * `_DatiGlobali.StringheGlobali`, and writes edited zone and output settings back into the shared
 * `_ram` configuration. `ImpostaLingua` is the caption entry point: it labels the OK and close
 * buttons, picks one caption routine from `_TipoTerminale` (0 to 3), and shows three extra buttons
 * with tooltips for every type except 1. The `ConfiguraTempoImpulsiDurata` variants show the
 * duration controls and set the numeric limits for the zone, IO and D1 panels. `FormToStructZona`
 * and `FormToStructOut` read the controls back, packing checkboxes into option bitfields and
 * storing the chosen time unit in bit 7 of each time byte.
 */
#region
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTree;
using TALMENEX.Multislider;
using myLib;
using Personal;
#endregion

namespace Centrale6
{	
	public partial class Velrovel_ConfiguraTerminali : System.Windows.Forms.Form
	{			
		/// <summary>
		/// Captions the input and output tabs, labels, option checkboxes and monostable label of
		/// the IO panel, with string indexes 136 to 171 except 143. `uceOPT_IO13` takes index 618,
		/// the same index `ImpostaLinguaDouble` gives to `uceOPTD2_13`.
		/// </summary>
		public void ImpostaLinguaIO()
		{
			// Every lookup in this file passes 21014 as the first argument and `true` as the last
			// one; only the index in between changes from control to control.
			tabInput.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 136,true);
			tabOutput.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 137,true);
			lblDescrizioneIO.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 138,true);
			lblContactIDIO.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 139,true);
			lblTipoIO.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 140,true);
			lblBilanciamentoIO.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 141,true);
			lblTempoIO.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 142,true);
			lblDurataIO.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 144,true);
			lblImpulsiIO.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 145,true);
			lblUdmImpulsiIO.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 146,true);
			lblUdmDurataIO.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 147,true);
			lblCicliIO.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 148,true);
			uceCicliIllimitatiIO.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 149,true);
			lblUdmCicliIO.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 150,true);
			chkRTIO.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 151,true);
			GrpOpzioniIO.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 152,true);
			GrpOpzioniOutIO.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 153,true);
			ugbParametriDispIO.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 154,true);
			uceOPT_IO1.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 155,true);
			uceOPT_IO2.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 156,true);
			uceOPT_IO3.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 157,true);
			uceOPT_IO5.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 158,true);
			uceOPT_IO6.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 159,true);
			uceOPT_IO7.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 160,true);
			uceOPT_IO8.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 161,true);
			uceOPT_IO9.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 162,true);
			uceOPT_IO10.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 163,true);
			uceOPT_IO11.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 164,true);
			uceOPT_IO13.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 618,true);
			uceOUT_IO1.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 165,true);
			uceOUT_IO2.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 166,true);
			uceOUT_IO3.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 167,true);
			uceOUT_IO4.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 168,true);
			uceOUT_IO5.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 169,true);
			uceOUT_IO6.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 170,true);
			lblMonostabileIO.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 171,true);
		}
		
		
		/// <summary>
		/// Captions the two tabs of the double terminal with string indexes 572 to 618 except 580.
		/// The second zone (D2 controls) gets only description, Contact ID, type, cycles and option
		/// captions; it has no balancing, time, duration or pulse labels here.
		/// </summary>
		public void ImpostaLinguaDouble()
		{
			tabZona1.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 572,true);
			tabZona2.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 573,true);
			lblDescrizioneD1.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 574,true);
			lblContactIDD1.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 575,true);
			ugbParametriDispDOUBLE.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 576,true);
			lblTipoD1.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 577,true);
			lblBilanciamentoD1.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 578,true);
			lblTempoD1.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 579,true);
			lblDurataD1.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 581,true);
			lblImpulsiD1.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 582,true);
			lblUdmImpulsiD1.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 583,true);
			lblUdmDurataD1.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 584,true);
			lblCicliD1.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 585,true);
			lblUdmCicliD1.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 586,true);
			uceCicliIllimitatiDOUBLE.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 587,true);
			uceCicliIllimitatiDOUBLE1.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 588,true);
			chkRTDouble.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 589,true);
			GrpOpzioniD1.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 590,true);
			uceOPTD1_1.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 591,true);
			uceOPTD1_2.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 592,true);
			uceOPTD1_3.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 593,true);
			uceOPTD1_5.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 594,true);
			uceOPTD1_6.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 595,true);
			uceOPTD1_7.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 596,true);
			uceOPTD1_8.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 597,true);
			uceOPTD1_9.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 598,true);
			uceOPTD1_10.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 599,true);
			uceOPTD1_11.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 600,true);
			uceOPTD1_13.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 601,true);
			lblDescrizioneD2.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 602,true);
			lblContactIDD2.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 603,true);
			lblTipoD2.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 604,true);
			lblCicliD2.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 605,true);
			lblUdmCicliD2.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 606,true);
			GrpOpzioniD2.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 607,true);
			uceOPTD2_1.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 608,true);
			uceOPTD2_2.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 609,true);
			uceOPTD2_3.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 610,true);
			uceOPTD2_5.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 611,true);
			uceOPTD2_6.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 612,true);
			uceOPTD2_7.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 613,true);
			uceOPTD2_8.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 614,true);
			uceOPTD2_9.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 615,true);
			uceOPTD2_10.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 616,true);
			uceOPTD2_11.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 617,true);
			uceOPTD2_13.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 618,true);
		}
		
		
		/// <summary>
		/// Labels OK and close (619, 620), then sends the per-type captions to one routine chosen
		/// by `_TipoTerminale`. Any value outside 0 to 3 matches no case, so only the two buttons
		/// and the three-button block below are updated.
		/// </summary>
		public void ImpostaLingua()
		{	
			btnOk.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 619,true);
			btnChiudi.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 620,true);
			switch (_TipoTerminale)
			{
				case 0:
					ImpostaLinguaZona();
					break;
				case 1:
					ImpostaLinguaOut();
					break;
				case 2:
					ImpostaLinguaIO();
					break;
				case 3:					
					ImpostaLinguaDouble();					
					break;					
			}					
			
			// Types 0, 2 and 3 show three extra buttons, each with caption 622 and tooltip 621.
			// The same `UltraToolTipInfo` instance is passed to the tooltip manager for all three,
			// with its text reassigned to the same string each time.
			if (_TipoTerminale==0 || _TipoTerminale==2 || _TipoTerminale==3)
			{		
				ultraButton1.Visible=true;			
				UltraToolTipInfo info = new UltraToolTipInfo();
				info.ToolTipText = StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 621,true);
				ultraToolTipManager1.SetUltraToolTip(ultraButton1, info);
				ultraButton1.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 622,true);			
				
				ultraButton2.Visible=true;				
				info.ToolTipText = StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 621,true);
				ultraToolTipManager1.SetUltraToolTip(ultraButton2, info);
				ultraButton2.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 622,true);
				
				ultraButton3.Visible=true;				
				info.ToolTipText = StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 621,true);
				ultraToolTipManager1.SetUltraToolTip(ultraButton3, info);
				ultraButton3.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 622,true);
			}
			
			else
			{
				// Type 1, and any value not listed above, hides the three buttons.
				ultraButton1.Visible=false;
				ultraButton2.Visible=false;
				ultraButton3.Visible=false;
			}
			
		}			

		/// <summary>
		/// Turns on the duration row of the zone panel and gives it captions 623 to 626. Pulses are
		/// limited to 0 to 4 and duration to 0 to 125. Since `FormToStructZona` stores the duration
		/// unit in bit 7, a 125 ceiling keeps the number in the low 7 bits. The unit combo is shown
		/// and the fixed unit label hidden, so the user picks the unit.
		/// </summary>
		public void ConfiguraTempoImpulsiDurata()
		{ 
			lblDurataZona.Visible=true;	
			nudDurataZona.Visible=true;
			cmbUdmDurataZona.Visible=true;
			ugbParametriDisp.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 623,true);
			lblDurataZona.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 624,true);
			lblTempoZona.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 625,true);
			lblImpulsiZona.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 626,true);
			nudImpulsiZona.Maximum=4;
			nudDurataZona.Minimum=0;
			cmbUdmDurataZona.Visible=true;
			lblUdmDurataZona.Visible=false;
			nudDurataZona.Maximum=125;
		}				
		
		/// <summary>
		/// Same setup as `ConfiguraTempoImpulsiDurata`, for the IO panel's duration controls, with
		/// captions 634 to 637 and the same limits: pulses up to 4, duration 0 to 125.
		/// </summary>
		public void ConfiguraTempoImpulsiDurataIO()
		{ 
			lblDurataIO.Visible=true;	
			nudDurataIO.Visible=true;
			cmbUdmDurataIO.Visible=true;
			ugbParametriDispIO.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 634,true);
			lblDurataIO.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 635,true);
			lblTempoIO.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 636,true);
			lblImpulsiIO.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 637,true);
			nudImpulsiIO.Maximum=4;
			nudDurataIO.Minimum=0;
			cmbUdmDurataIO.Visible=true;
			lblUdmDurataIO.Visible=false;
			nudDurataIO.Maximum=125;
		}	
		
		
		/// <summary>
		/// Same setup for the D1 controls of the double terminal, with captions 645 to 648 and the
		/// same pulse and duration limits.
		/// </summary>
		public void ConfiguraTempoImpulsiDurataD1()
		{ 
			lblDurataD1.Visible=true;	
			nudDurataD1.Visible=true;
			cmbUdmDurataD1.Visible=true;
			ugbParametriDispDOUBLE.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 645,true);
			lblDurataD1.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 646,true);
			lblTempoD1.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 647,true);
			lblImpulsiD1.Text=StringheFunct.CercaStringa(21014,_DatiGlobali.StringheGlobali, 648,true);
			nudImpulsiD1.Maximum=4;
			nudDurataD1.Minimum=0;
			cmbUdmDurataD1.Visible=true;
			lblUdmDurataD1.Visible=false;
			nudDurataD1.Maximum=125;
		}

		/// <summary>
		/// Copies the zone panel into `_ram`. The description and Contact ID are indexed by
		/// `_IndiceVettFisici`; zone and terminal data are indexed by `_IndiceLogico`. Both indexes
		/// must be set before this is called.
		/// </summary>
		public void FormToStructZona()
		{
			// The description is trimmed, so leading and trailing spaces typed by the user are not
			// stored.
			_ram.Descrizioni.terminali[_IndiceVettFisici].descrizione=txtDescrizioneZona.Text.Trim();
						
			// An empty Contact ID box is rewritten to "0" on the form itself, because
			// `Convert.ToUInt16` throws `FormatException` on an empty string. Text that is not a
			// number, or is above 65535, still throws here, before any option below is written.
			if(txtContactIDZona.Text=="") txtContactIDZona.Text="0";
			_ram.VettoreContactIDTerminaliFisici[_IndiceVettFisici]=Convert.ToUInt16(txtContactIDZona.Text);
						
			// Checkboxes map to bits: I1, I2, I3 and I5 go to bits 0, 1, 2 and 4 of `opzioni`; I6
			// to I11 go to bits 0 to 5 of `opzioni1`; I13 goes to bit 0 of `opzioni2`. Bit 3 of
			// `opzioni` is passed to no `SetBit` call here.
			_ram.Zone[_IndiceLogico].opzioni = general.SetBit(_ram.Zone[_IndiceLogico].opzioni, 0, uceOPT_I1.Checked);
			_ram.Zone[_IndiceLogico].opzioni = general.SetBit(_ram.Zone[_IndiceLogico].opzioni, 1, uceOPT_I2.Checked);
			_ram.Zone[_IndiceLogico].opzioni = general.SetBit(_ram.Zone[_IndiceLogico].opzioni, 2, uceOPT_I3.Checked);			
			_ram.Zone[_IndiceLogico].opzioni = general.SetBit(_ram.Zone[_IndiceLogico].opzioni, 4, uceOPT_I5.Checked);			
			_ram.Zone[_IndiceLogico].opzioni1 = general.SetBit(_ram.Zone[_IndiceLogico].opzioni1, 0, uceOPT_I6.Checked);
			_ram.Zone[_IndiceLogico].opzioni1 = general.SetBit(_ram.Zone[_IndiceLogico].opzioni1, 1, uceOPT_I7.Checked);
			_ram.Zone[_IndiceLogico].opzioni1 = general.SetBit(_ram.Zone[_IndiceLogico].opzioni1, 2, uceOPT_I8.Checked);
			_ram.Zone[_IndiceLogico].opzioni1 = general.SetBit(_ram.Zone[_IndiceLogico].opzioni1, 3, uceOPT_I9.Checked);
			_ram.Zone[_IndiceLogico].opzioni1 = general.SetBit(_ram.Zone[_IndiceLogico].opzioni1, 4, uceOPT_I10.Checked);
			_ram.Zone[_IndiceLogico].opzioni1 = general.SetBit(_ram.Zone[_IndiceLogico].opzioni1, 5, uceOPT_I11.Checked);	
			_ram.Zone[_IndiceLogico].opzioni2 = general.SetBit(_ram.Zone[_IndiceLogico].opzioni2, 0, uceOPT_I13.Checked);
			// The zone type and, on the next line, the balancing come straight from the combo
			// `Value`, so each combo item's value must convert to a byte.
			_ram.Zone[_IndiceLogico].tipo_zona=Convert.ToByte(cmbTipoZona.Value);
			
			_ram.Terminali[_IndiceLogico].bilanciamento=Convert.ToByte(cmbBilanciamentoZona.Value);
			// When unlimited cycles is checked, 15 is stored instead of the spinner value, so the
			// spinner is ignored.
			if (uceCicliIllimitatiZONE.Checked)
				_ram.Zone[_IndiceLogico].cicli= 15;
			else
				_ram.Zone[_IndiceLogico].cicli=Convert.ToByte(nudCicliZona.Value);
			// Bits 6 and 7 of `livelli_1` are cleared on every save, whatever the form shows.
			_ram.Terminali[_IndiceLogico].livelli_1 = general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1,6, false);
			_ram.Terminali[_IndiceLogico].livelli_1 = general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1,7, false);
			
			
			// The time is stored as the spinner number, with bit 7 chosen by the unit combo: unit
			// index 0 clears it and any other index sets it. For example, 30 with unit index 1 is
			// stored as 30 + 128 = 158.
			_ram.Zone[_IndiceLogico].sensibilita=0;			
			_ram.Zone[_IndiceLogico].sensibilita=Convert.ToByte(nudTempoZona.Value);				
			if (cmbUdmTempoZona.SelectedIndex==0) _ram.Zone[_IndiceLogico].sensibilita=general.SetBit(_ram.Zone[_IndiceLogico].sensibilita, 7, false); 
			else _ram.Zone[_IndiceLogico].sensibilita=general.SetBit(_ram.Zone[_IndiceLogico].sensibilita, 7, true);
			
			// Pulses are stored as they are; `ConfiguraTempoImpulsiDurata` limits the spinner to
			// 4.
			_ram.Zone[_IndiceLogico].impulsi=Convert.ToByte(nudImpulsiZona.Value);			
			// Duration uses the same bit 7 unit scheme as the time. For example, 125 with unit
			// index 1 becomes 253; 125 with index 0 stays 125.
			_ram.Zone[_IndiceLogico].durata=0;
			_ram.Zone[_IndiceLogico].durata=Convert.ToByte(nudDurataZona.Value);				
			if (cmbUdmDurataZona.SelectedIndex==0) _ram.Zone[_IndiceLogico].durata=general.SetBit(_ram.Zone[_IndiceLogico].durata, 7, false); 
			else _ram.Zone[_IndiceLogico].durata=general.SetBit(_ram.Zone[_IndiceLogico].durata, 7, true);
			
			// Each of the five slider thresholds is multiplied by 10 and stored as a byte, so 2.5
			// becomes 25. A product above 255 or below 0 makes `Convert.ToByte` throw
			// `OverflowException`.
			_ram.Terminali[_IndiceLogico].soglie[0]= Convert.ToByte(multisliderZona.M_DefaultValue1*10);
			_ram.Terminali[_IndiceLogico].soglie[1]= Convert.ToByte(multisliderZona.M_DefaultValue2*10);
			_ram.Terminali[_IndiceLogico].soglie[2]= Convert.ToByte(multisliderZona.M_DefaultValue3*10);
			_ram.Terminali[_IndiceLogico].soglie[3]= Convert.ToByte(multisliderZona.M_DefaultValue4*10);
			_ram.Terminali[_IndiceLogico].soglie[4]= Convert.ToByte(multisliderZona.M_DefaultValue5*10);
	
		}
		
		/// <summary>
		/// Copies the output panel into `_ram`. Unlike the zone path, the description is indexed by
		/// `_IndiceLogico`.
		/// </summary>
		public void FormToStructOut()
		{
			_ram.Descrizioni.terminali[_IndiceLogico].descrizione=txtDescrizioneOut.Text.Trim();
			
			// The output options are reset to 0 first, so the bit of a hidden or missing checkbox
			// always ends up cleared.
			_ram.Terminali[_IndiceLogico].opt_out.opzioni=0;
			for (byte i=0; i<GrpOpzioniOut.Controls.Count; i++)
			{
				// Only visible `UltraCheckEditor` controls in `GrpOpzioniOut` are read. Each one's
				// `Tag` gives the bit number, so the Tags define the layout. A null `Tag` converts
				// to 0 and writes bit 0; a non-numeric `Tag` throws.
				if (GrpOpzioniOut.Controls[i] is UltraCheckEditor & GrpOpzioniOut.Controls[i].Visible)
				{
					_ram.Terminali[_IndiceLogico].opt_out.opzioni = general.SetBit(_ram.Terminali[_IndiceLogico].opt_out.opzioni, Convert.ToByte(GrpOpzioniOut.Controls[i].Tag), ((UltraCheckEditor)GrpOpzioniOut.Controls[i]).Checked);				
				}
			}				
			
			// The monostable time uses the same bit 7 unit encoding as the zone time: unit index 0
			// clears bit 7 and any other index sets it, so 10 with index 1 is stored as 138.
			_ram.Terminali[_IndiceLogico].tempo_mono=Convert.ToByte(nudMonostabileOut.Value);
			if (cmbUdmTempoMonoOUT.SelectedIndex==0) _ram.Terminali[_IndiceLogico].tempo_mono=general.SetBit(_ram.Terminali[_IndiceLogico].tempo_mono, 7, false); 
			else _ram.Terminali[_IndiceLogico].tempo_mono=general.SetBit(_ram.Terminali[_IndiceLogico].tempo_mono, 7, true);
		}
	}
}
