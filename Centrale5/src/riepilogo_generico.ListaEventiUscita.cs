/*
 * Works out which panel events drive a given output, and either copies those links to another
 * output or lists them in a popup grid. Lookup helpers test whether an output is an event's
 * primary on/off output, appears in its extra-output slots (16-bit mask for activation, 8-bit for
 * restore), or is linked through a macro or dimmer record. The two search methods walk every event
 * group, using DeterminaLUBound and DeterminaLUBound1 to tell single events from per-zone events.
 * For every event that already drives the source output, they set a slot bit so the event also
 * drives another output. All reads and writes go straight to the shared _ram tables, which are
 * changed in place; the firmware prefix selects the evento4 or the eventi array.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using myLib;
using Infragistics.Win.UltraWinGrid;

namespace Centrale5
{
	public partial class riepilogo_generico : System.Windows.Forms.Form
	{
		#region Funzioni
		/// <summary>
		/// Returns true when a set bit i of the 16-bit mask selects a slot OutAddrOn[i] equal to
		/// IDUscita. Only slots whose bit is set count, so a stale value in an unused slot is
		/// ignored. The scan stops at the first match. OutAddrOn must have at least as many entries
		/// as the highest set bit plus one. For example, mask 0x0005 checks slots 0 and 2 only.
		/// </summary>
		private bool isAltraUscitaAttivazione(byte[] OutAddrOn, ushort output_added_on, byte IDUscita)
		{
			byte i = 0;

			for(i = 0; i < 16; i++)
			{
				if(general.IsBitSet16(output_added_on, i) == true)
				{
					if(OutAddrOn[i] == IDUscita)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Restore-side counterpart of isAltraUscitaAttivazione, limited to 8 slots because the
		/// restore mask is a single byte. For example, mask 0x80 checks slot 7 only.
		/// </summary>
		private bool isAltraUscitaRipristino(byte[] OutAddrOff, byte output_added_off, byte IDUscita)
		{
			byte i = 0;

			for(i = 0; i < 8; i++)
			{
				if(general.IsBitSet(output_added_off, i) == true)
				{
					if(OutAddrOff[i] == IDUscita)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Maps each of the six area macro codes to a localized label from string table 9866, using
		/// entries 103–106, 119 and 120. Any other code yields an empty string.
		/// </summary>
		private string CodificaDescrizioneMacro(byte IDMacro)
		{
			string sEventi = "";

			switch(IDMacro)
			{
			case (byte) inputmacro_code.REG_AREA1_ON: 
				sEventi = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 103, true);
				break;
			case (byte) inputmacro_code.REG_AREA1_OFF: 
				sEventi = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 104, true);
				break;
			case (byte) inputmacro_code.PART_AREA1_ON: 
				sEventi = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 105, true);
				break;
			case (byte) inputmacro_code.PART_AREA1_OFF: 
				sEventi = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 106, true);
				break;
			case (byte) inputmacro_code.NIGHT_AREA1_ON: 
				sEventi = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 119, true);
				break;
			case (byte) inputmacro_code.NIGHT_AREA1_OFF: 
				sEventi = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 120, true);
				break;
			}
			return sEventi;
		}

		/// <summary>
		/// Returns true only for the six area macro types whose parameter names this output. Every
		/// other macro type returns false without any conversion.
		/// </summary>
		private bool isUscitaMacro(byte MacroParam, byte MacroType, byte IDUscita)
		{
			switch(MacroType)
			{
				case (byte) inputmacro_code.REG_AREA1_ON:
				case (byte) inputmacro_code.REG_AREA1_OFF:
				case (byte) inputmacro_code.PART_AREA1_ON:
				case (byte) inputmacro_code.PART_AREA1_OFF:
				case (byte) inputmacro_code.NIGHT_AREA1_ON:
				case (byte) inputmacro_code.NIGHT_AREA1_OFF:

					// IDs MAX_NUM_ZONE+1..+3 are kept as they are. Every other ID is taken as
					// 1-based and converted through getFisico, so output 5 is looked up as index
					// 4. An ID of 0 would make Convert.ToByte(-1) throw OverflowException.
					if((IDUscita != general.MAX_NUM_ZONE+1)&&(IDUscita != general.MAX_NUM_ZONE+2)&&(IDUscita != general.MAX_NUM_ZONE+3))
						IDUscita = (byte) (general.getFisico(_ram, Convert.ToByte(IDUscita - 1)));

					if(MacroParam == IDUscita)
					{
							return true;
					}
				break;

			}

			return false;
		}
		
		/// <summary>
		/// UscitaOnDimmer is a 1-based index into OutAddrOn, and 0 means no dimmer record, which
		/// returns false at once. For example, a value of 3 scans the out_dimm_evt entries of
		/// OutAddrOn[2].
		/// </summary>
		private bool isUscitaDimmingAttivazione(general.t_prg_out_dimmer[] OutAddrOn, UInt16 UscitaOnDimmer, byte IDUscita)
		{
			UInt16 i = 0;

			if(UscitaOnDimmer > 0)
			{
				// The three special IDs become 0..2 (MAX_NUM_ZONE+2 becomes 1). Ordinary outputs
				// become their physical number via getFisico on the 0-based index.
				if((IDUscita == general.MAX_NUM_ZONE+1)||(IDUscita == general.MAX_NUM_ZONE+2)||(IDUscita == general.MAX_NUM_ZONE+3))
					IDUscita = Convert.ToByte((IDUscita) - (general.MAX_NUM_ZONE+1));
				else
					IDUscita = (byte) (general.getFisico(_ram, Convert.ToByte(IDUscita - 1)));

				// Every out_dimm_evt entry is compared, and the first entry whose uscita matches
				// ends the search.
				for(i = 0; i < OutAddrOn[UscitaOnDimmer - 1].out_dimm_evt.Length; i++)
				{
					if(OutAddrOn[UscitaOnDimmer - 1].out_dimm_evt[i].uscita == IDUscita)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Restore-side twin of isUscitaDimmingAttivazione. It uses the same ID conversion and the
		/// same 1-based record index, applied to OutAddrOff.
		/// </summary>
		private bool isUscitaDimmingRipristino(general.t_prg_out_dimmer[] OutAddrOff, UInt16 UscitaOffDimmer, byte IDUscita)
		{
			UInt16 i = 0;

			if(UscitaOffDimmer > 0)
			{
				if((IDUscita == general.MAX_NUM_ZONE+1)||(IDUscita == general.MAX_NUM_ZONE+2)||(IDUscita == general.MAX_NUM_ZONE+3))
					IDUscita = Convert.ToByte((IDUscita) - (general.MAX_NUM_ZONE+1));
				else
					IDUscita = (byte) (general.getFisico(_ram, Convert.ToByte(IDUscita - 1)));

				for(i = 0; i < OutAddrOff[UscitaOffDimmer - 1].out_dimm_evt.Length; i++)
				{
					if(OutAddrOff[UscitaOffDimmer - 1].out_dimm_evt[i].uscita == IDUscita)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Links one non-zone event to an extra activation output. If the event already activates
		/// IDUscitaS, as its primary output or through an extra slot, then bit
		/// IndiceAltraUscitaDAtt of its output_added_on is set. Events that do not drive the source
		/// are left untouched.
		/// </summary>
		private void AggiungiUscitaEventoAtt(int IDUscitaS, int IDUscitaD, int IndiceEvento, int IndiceAltraUscitaDAtt)
		{
			// Firmware whose first three characters are 4.0, 5.0, 5.1 or 6.0 uses the evento4
			// table, and any other firmware uses eventi. Firmware must be at least three
			// characters long, or Substring throws.
			if(_Cliente.Firmware.Substring(0,3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
			{
				// Setting an already-set bit is harmless, so repeated calls leave the mask
				// unchanged.
				if((Convert.ToByte(IDUscitaS)==_ram.evento4[IndiceEvento].uscita_on) || isAltraUscitaAttivazione(_ram.OutAddrOn, 
					_ram.evento4[IndiceEvento].output_added_on, Convert.ToByte(IDUscitaS)))
					_ram.evento4[IndiceEvento].output_added_on = general.SetBit16(_ram.evento4[IndiceEvento].output_added_on, Convert.ToByte(IndiceAltraUscitaDAtt),true);
			}
			else
			{
				if((Convert.ToByte(IDUscitaS)==_ram.eventi[IndiceEvento].uscita_on) || isAltraUscitaAttivazione(_ram.OutAddrOn, 
					_ram.eventi[IndiceEvento].output_added_on, Convert.ToByte(IDUscitaS)))
					_ram.eventi[IndiceEvento].output_added_on = general.SetBit16(_ram.eventi[IndiceEvento].output_added_on, Convert.ToByte(IndiceAltraUscitaDAtt),true);
			}
		}

		/// <summary>
		/// Zone version of AggiungiUscitaEventoAtt. Besides the event at IndiceEvento, a doubled
		/// zone in the alarm, exclusion or real-time group also has its twin event, stored
		/// MAX_NUM_ZONE entries later, linked under the same source test.
		/// </summary>
		private void AggiungiUscitaEventoZoneAtt(int IDUscitaS, int IDUscitaD, int IndiceEvento, int iZona, int IDGruppo, int IndiceAltraUscitaDAtt)
		{
			if(_Cliente.Firmware.Substring(0,3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
			{
				if((Convert.ToByte(IDUscitaS)==_ram.evento4[IndiceEvento].uscita_on) || isAltraUscitaAttivazione(_ram.OutAddrOn, 
					_ram.evento4[IndiceEvento].output_added_on, Convert.ToByte(IDUscitaS)))
					_ram.evento4[IndiceEvento].output_added_on = general.SetBit16(_ram.evento4[IndiceEvento].output_added_on, Convert.ToByte(IndiceAltraUscitaDAtt),true);
				// The non-short-circuit | on bools gives the same result as ||. All three
				// comparisons are always evaluated.
				if(IDGruppo == general.IDX_ALLARME_ZONA|IDGruppo == general.IDX_ESCLUSIONE_ZONA|IDGruppo == general.IDX_TEMPOREALE_ZONE)
				{
					if(isDouble(iZona))
					{
						if((Convert.ToByte(IDUscitaS)==_ram.evento4[IndiceEvento+general.MAX_NUM_ZONE].uscita_on) || isAltraUscitaAttivazione(_ram.OutAddrOn, 
							_ram.evento4[IndiceEvento+general.MAX_NUM_ZONE].output_added_on, Convert.ToByte(IDUscitaS)))
							_ram.evento4[IndiceEvento+general.MAX_NUM_ZONE].output_added_on = general.SetBit16(_ram.evento4[IndiceEvento+general.MAX_NUM_ZONE].output_added_on, Convert.ToByte(IndiceAltraUscitaDAtt),true);
					}
				}
			}
			else
			{
				if((Convert.ToByte(IDUscitaS)==_ram.eventi[IndiceEvento].uscita_on) || isAltraUscitaAttivazione(_ram.OutAddrOn, 
					_ram.eventi[IndiceEvento].output_added_on, Convert.ToByte(IDUscitaS)))
					_ram.eventi[IndiceEvento].output_added_on = general.SetBit16(_ram.eventi[IndiceEvento].output_added_on, Convert.ToByte(IndiceAltraUscitaDAtt),true);
				// The & binds tighter than |, so this reads as alarm OR exclusion OR (real-time
				// AND firmware "3.0"). As a result, the real-time group gets its twin updated only
				// on 3.0 firmware here.
				if(IDGruppo == general.IDX_ALLARME_ZONA|IDGruppo == general.IDX_ESCLUSIONE_ZONA|IDGruppo == general.IDX_TEMPOREALE_ZONE & _Cliente.Firmware.Substring(0, 3) == "3.0")
				{
					if( isDouble(iZona) )
					{
						if( ( Convert.ToByte(IDUscitaS) == _ram.eventi[IndiceEvento + general.MAX_NUM_ZONE].uscita_on ) || isAltraUscitaAttivazione(_ram.OutAddrOn,
						 _ram.eventi[IndiceEvento + general.MAX_NUM_ZONE].output_added_on, Convert.ToByte(IDUscitaS) ) )
								_ram.eventi[IndiceEvento + general.MAX_NUM_ZONE].output_added_on = general.SetBit16(
										_ram.eventi[IndiceEvento + general.MAX_NUM_ZONE].output_added_on, Convert.ToByte(IndiceAltraUscitaDAtt), true);
					}
				}
			}
		}

		/// <summary>
		/// Restore-side counterpart of AggiungiUscitaEventoAtt. It tests uscita_off and the 8-slot
		/// mask, then sets bit IndiceAltraUscitaDRip with the byte-sized SetBit. The slot index
		/// therefore must be below 8.
		/// </summary>
		private void AggiungiUscitaEventoRip(int IDUscitaS, int IDUscitaD, int IndiceEvento, int IndiceAltraUscitaDRip)
		{
			if(_Cliente.Firmware.Substring(0,3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" ||  _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
			{
				if((Convert.ToByte(IDUscitaS)==_ram.evento4[IndiceEvento].uscita_off) || isAltraUscitaRipristino(_ram.OutAddrOff, 
					_ram.evento4[IndiceEvento].output_added_off, Convert.ToByte(IDUscitaS)))
					_ram.evento4[IndiceEvento].output_added_off = general.SetBit(_ram.evento4[IndiceEvento].output_added_off, Convert.ToByte(IndiceAltraUscitaDRip),true);
			}
			else
			{
				if((Convert.ToByte(IDUscitaS)==_ram.eventi[IndiceEvento].uscita_off ) || isAltraUscitaRipristino(_ram.OutAddrOff, 
					_ram.eventi[IndiceEvento].output_added_off, Convert.ToByte(IDUscitaS)))
					_ram.eventi[IndiceEvento].output_added_off = general.SetBit(_ram.eventi[IndiceEvento].output_added_off, Convert.ToByte(IndiceAltraUscitaDRip),true);
			}
		}

		/// <summary>
		/// Zone version of AggiungiUscitaEventoRip. It follows the same twin-event rule as
		/// AggiungiUscitaEventoZoneAtt, but works on the restore fields.
		/// </summary>
		private void AggiungiUscitaEventoZoneRip(int IDUscitaS, int IDUscitaD, int IndiceEvento, int iZona, int IDGruppo, int IndiceAltraUscitaDRip)
		{
			if(_Cliente.Firmware.Substring(0,3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0,3)=="6.0")
			{
				if((Convert.ToByte(IDUscitaS)==_ram.evento4[IndiceEvento].uscita_off) || isAltraUscitaRipristino(_ram.OutAddrOff, 
					_ram.evento4[IndiceEvento].output_added_off, Convert.ToByte(IDUscitaS)))
					_ram.evento4[IndiceEvento].output_added_off = general.SetBit(_ram.evento4[IndiceEvento].output_added_off, Convert.ToByte(IndiceAltraUscitaDRip),true);
				// The same three groups as on the activation side have doubled twins updated.
				if(IDGruppo == general.IDX_ALLARME_ZONA|IDGruppo == general.IDX_ESCLUSIONE_ZONA|IDGruppo == general.IDX_TEMPOREALE_ZONE)
				{
					if(isDouble(iZona))
					{
						if((Convert.ToByte(IDUscitaS)==_ram.evento4[IndiceEvento+general.MAX_NUM_ZONE].uscita_off) || isAltraUscitaRipristino(_ram.OutAddrOff, 
							_ram.evento4[IndiceEvento+general.MAX_NUM_ZONE].output_added_off, Convert.ToByte(IDUscitaS)))
							_ram.evento4[IndiceEvento+general.MAX_NUM_ZONE].output_added_off = general.SetBit(_ram.evento4[IndiceEvento+general.MAX_NUM_ZONE].output_added_off, Convert.ToByte(IndiceAltraUscitaDRip), true);
					}
				}
			}
			else
			{
				// The byte mask widens to ushort with its upper 8 bits zero, so this 16-bit scan
				// can match only slots 0–7, the same slots isAltraUscitaRipristino checks.
				if(Convert.ToByte(IDUscitaS)==_ram.eventi[IndiceEvento].uscita_off || isAltraUscitaAttivazione(_ram.OutAddrOff, _ram.eventi[IndiceEvento].output_added_off, Convert.ToByte(IDUscitaS)))
					_ram.eventi[IndiceEvento].output_added_off = general.SetBit(_ram.eventi[IndiceEvento].output_added_off, Convert.ToByte(IndiceAltraUscitaDRip),true);
				// Precedence matches the activation side: alarm OR exclusion OR (real-time AND
				// firmware "3.0").
				if(IDGruppo == general.IDX_ALLARME_ZONA|IDGruppo == general.IDX_ESCLUSIONE_ZONA|IDGruppo == general.IDX_TEMPOREALE_ZONE & _Cliente.Firmware.Substring(0, 3) == "3.0")
				{
					if( isDouble( iZona ) )
					{
						if( ( Convert.ToByte(IDUscitaS) == _ram.eventi[IndiceEvento + general.MAX_NUM_ZONE ].uscita_off ) || 
							isAltraUscitaAttivazione(_ram.OutAddrOff, _ram.eventi[IndiceEvento + general.MAX_NUM_ZONE].output_added_off, 
							Convert.ToByte(IDUscitaS)))
								   _ram.eventi[IndiceEvento + general.MAX_NUM_ZONE].output_added_off = 
										   general.SetBit(_ram.eventi[IndiceEvento + general.MAX_NUM_ZONE].output_added_off, 
										   Convert.ToByte(IndiceAltraUscitaDRip), true);
					}
				}
			}
		}

		/// <summary>
		/// Copies activation links from source output IDUscitaS to the destination slot
		/// IndiceAltreUsciteAttD across every event in the panel. The walk order has to match the
		/// layout that DeterminaLUBound and DeterminaLUBound1 describe.
		/// </summary>
		private void CercaListaEventiUscitaAtt(int IDUscitaS, int IDUscitaD, ref string sEventi, int IndiceAltreUsciteAttD)
		{
			int IDGruppo = 0;
			int IndiceEvento = 0;

			// IDs arrive 0-based for ordinary outputs and negative for special outputs. For
			// example, -2 becomes MAX_NUM_ZONE+2, and 4 becomes 5, which matches the 1-based
			// numbering stored in the event tables.
			if(IDUscitaS < 0)
				IDUscitaS = general.MAX_NUM_ZONE + Math.Abs(IDUscitaS);
			else
				IDUscitaS++;

			if(IDUscitaD < 0)
				IDUscitaD = general.MAX_NUM_ZONE + Math.Abs(IDUscitaD);
			else
				IDUscitaD++;

			// Each value of i is an event group. A group is either one standalone event or a block
			// of per-zone events.
			for(int i = 0; i < general.MAX_NUM_INT_EVENTI; i++)
			{
				IDGruppo = i;
				System.Int16 iIndiceEvento_IN = 0, iIndiceEvento_FN = 0, iIndiceEvento_IN2 = 0, iIndiceEvento_FN2 = 0;
				// DeterminaLUBound gives the zone range [IN, FN) for the group, and
				// DeterminaLUBound1 gives IN2, the offset added to a zone number to reach its
				// event slot.
				DeterminaLUBound(IDGruppo,ref iIndiceEvento_IN,ref iIndiceEvento_FN);
				DeterminaLUBound1(IDGruppo, ref iIndiceEvento_IN2, ref iIndiceEvento_FN2);
				// A zero range marks a standalone event. Its position comes from the running
				// counter IndiceEvento.
				if( iIndiceEvento_IN == 0 && iIndiceEvento_FN == 0 )
				{
					AggiungiUscitaEventoAtt(IDUscitaS, IDUscitaD, IndiceEvento, IndiceAltreUsciteAttD);
					IndiceEvento++;
				}
				else//l'evento è di gruppo quindi ha dei campi attribuiti alle zone
				{
					// Zone events are addressed as iZona + IN2. Zones rejected by isZona are
					// skipped, but they still advance IndiceEvento, so the counter keeps counting
					// one slot per zone.
					for(int iZona = iIndiceEvento_IN; iZona < iIndiceEvento_FN; iZona++)
					{
						if (isZona(IDGruppo, iZona))
						{
							AggiungiUscitaEventoZoneAtt(IDUscitaS, IDUscitaD, iZona + iIndiceEvento_IN2, iZona, IDGruppo, IndiceAltreUsciteAttD);
						}
						IndiceEvento++;
					}
				}
			}
		}

		/// <summary>
		/// Restore-side twin of CercaListaEventiUscitaAtt. It uses the same ID conversion and group
		/// walk, but calls the restore helpers with slot IndiceAltreUsciteRipD.
		/// </summary>
		private void CercaListaEventiUscitaRip(int IDUscitaS, int IDUscitaD, ref string sEventi, int IndiceAltreUsciteRipD)
		{
			int IDGruppo = 0;
			int IndiceEvento = 0;

			// Same mapping as the activation search: negative IDs go to MAX_NUM_ZONE+|ID|, and
			// other IDs are shifted to 1-based.
			if(IDUscitaS < 0)
				IDUscitaS = general.MAX_NUM_ZONE + Math.Abs(IDUscitaS);
			else
				IDUscitaS++;

			if(IDUscitaD < 0)
				IDUscitaD = general.MAX_NUM_ZONE + Math.Abs(IDUscitaD);
			else
				IDUscitaD++;

			for(int i = 0; i < general.MAX_NUM_INT_EVENTI; i++)
			{
				IDGruppo = i;
				System.Int16 iIndiceEvento_IN = 0, iIndiceEvento_FN = 0, iIndiceEvento_IN2 = 0, iIndiceEvento_FN2 = 0;
				DeterminaLUBound(IDGruppo, ref iIndiceEvento_IN, ref iIndiceEvento_FN);
				DeterminaLUBound1( IDGruppo, ref iIndiceEvento_IN2, ref iIndiceEvento_FN2);
				// A standalone event is addressed by the running counter. Zone groups below are
				// addressed by zone number plus offset.
				if( iIndiceEvento_IN == 0 && iIndiceEvento_FN == 0 )
				{
					AggiungiUscitaEventoRip(IDUscitaS, IDUscitaD, IndiceEvento, IndiceAltreUsciteRipD);
					IndiceEvento++;
				}
				else//l'evento è di gruppo quindi ha dei campi attribuiti alle zone
				{
					for(int iZona = iIndiceEvento_IN; iZona < iIndiceEvento_FN; iZona++)
					{
						if (isZona(IDGruppo, iZona))
						{
							AggiungiUscitaEventoZoneRip(IDUscitaS, IDUscitaD, iZona + iIndiceEvento_IN2, iZona, IDGruppo, IndiceAltreUsciteRipD);
						}
						IndiceEvento++;
					}
				}
			}
		}

		/// <summary>
		/// Shows the popup and fills ultraDataSource2 with one row for each way an event drives the
		/// chosen output. The rows cover primary activation, extra activation, primary restore and
		/// extra restore, plus the doubled-zone twins. index and the raw IDUscita are stored
		/// unchanged in every row before IDUscita is converted.
		/// </summary>
		private void ImpostaPannelloListaEventi_1_2(int index, int IDUscita)
		{
			int IDGruppo = 0;
			int IndiceEvento = 0;
			bool bEventi=false;
			string sEvento="", sEvento1="";
			int IndiceOggetto = 0;
			int TipoOggetto = 0;
			

			// The popup is aligned with ultraGrid1's left edge and placed 170 pixels below its
			// top.
			pnlListaOggetti.Left = ultraGrid1.Left;
			pnlListaOggetti.Top = 170 + ultraGrid1.Top;		//Posizione del popup
			pnlListaOggetti.Visible = true;					//Rendo visibile popup
				
			IndiceOggetto = index;
			TipoOggetto = IDUscita;

			// Rows and columns are cleared before the schema is rebuilt, so repeated calls start
			// from an empty grid.
			ultraDataSource2.Rows.Clear();

			// The layout lookups below address columns through the band key "RIGHE".
			ultraDataSource2.Band.Key = "RIGHE";
			ultraDataSource2.Band.Columns.Clear();

			// Columns are added in the same order as the object arrays passed to Rows.Add later,
			// so the positions must stay aligned.
			ultraDataSource2.Band.Columns.Add("_OPERAZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			ultraDataSource2.Band.Columns.Add("_DESCRIZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;	//Descrizione del dispositivo
			ultraDataSource2.Band.Columns.Add("_SPUNTA").ReadOnly = Infragistics.Win.DefaultableBoolean.True;		//Spunta
			ultraDataSource2.Band.Columns.Add("_CONTA").ReadOnly = Infragistics.Win.DefaultableBoolean.True;		//Indice dell'evento nell'array eventi
			ultraDataSource2.Band.Columns.Add("_IDTEL").ReadOnly = Infragistics.Win.DefaultableBoolean.True;	//IDTel del dispositivo a cui appartiene l'evento
			ultraDataSource2.Band.Columns.Add("_ONOFF").ReadOnly = Infragistics.Win.DefaultableBoolean.True;    //Attivazione o Ripristino l'evento associato all'uscita
			ultraDataSource2.Band.Columns.Add("_TIPO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;		//Tipo di dispositivo (Uscita o evento)
			ultraDataSource2.Band.Columns.Add("_or_index").ReadOnly = Infragistics.Win.DefaultableBoolean.True;	//Indice dell'uscita nel database
			ultraDataSource2.Band.Columns.Add("_or_iduscita").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
				
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Header.Caption = "";
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9192, _datiglob.StringheGlobali, 0, true);

			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Width = 100;
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 340;
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;

			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(9201, _datiglob.StringheGlobali, 0, true);

			// The hidden columns carry the event slot, the converted output ID, the on/off tag and
			// the original index and ID, so each row identifies the link it came from.
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_CONTA"].Hidden = true;
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_IDTEL"].Hidden = true;
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ONOFF"].Hidden = true;
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_or_index"].Hidden = true;
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_or_iduscita"].Hidden = true;
				
			// Same conversion as the search methods. It must run before the comparisons, because
			// event tables store 1-based or MAX_NUM_ZONE-based IDs.
			if(IDUscita < 0)
				IDUscita = general.MAX_NUM_ZONE + Math.Abs(IDUscita);
			else
				IDUscita++;
				
			bEventi = false;

			for(int i = 0; i < general.MAX_NUM_INT_EVENTI; i++)
			{
				IDGruppo = i;
				// The group name is entry 100 + group number in string table 9150, and it starts
				// every row description.
				sEvento1 = StringheFunct.CercaStringa(9150, _datiglob.StringheGlobali, 100 + IDGruppo, true);
				System.Int16 iIndiceEvento_IN = 0, iIndiceEvento_FN = 0, iIndiceEvento_IN2 = 0, iIndiceEvento_FN2 = 0;
				DeterminaLUBound(IDGruppo, ref iIndiceEvento_IN, ref iIndiceEvento_FN);
				DeterminaLUBound1(IDGruppo, ref iIndiceEvento_IN2, ref iIndiceEvento_FN2);
				if( iIndiceEvento_IN == 0 && iIndiceEvento_FN == 0 )
				{
					sEvento = sEvento1;
					// Activation rows use label 9395/102 and restore rows use 9395/103. The tags
					// on and on_altra mark primary and extra-slot activation, and off and
					// off_altra do the same for restore.
					if (Convert.ToByte(IDUscita) == _ram.eventi[IndiceEvento].uscita_on)
					{
						bEventi=true;
						ultraDataSource2.Rows.Add(new object[] { StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), sEvento, "", IndiceEvento, IDUscita, "on", "uscita", IndiceOggetto, TipoOggetto });
					}
						
					// Links through extra slots get the 9655 string appended in parentheses, which
					// tells them apart from primary links.
					if(isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.eventi[IndiceEvento].output_added_on, Convert.ToByte(IDUscita)))
					{
						sEvento = sEvento + " (" + StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
						bEventi=true;
						ultraDataSource2.Rows.Add(new object[] { StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), sEvento, "", IndiceEvento, IDUscita, "on_altra", "uscita", IndiceOggetto, TipoOggetto });
					}

					if (Convert.ToByte(IDUscita) == _ram.eventi[IndiceEvento].uscita_off)
					{
						bEventi=true;
						ultraDataSource2.Rows.Add(new object[] { StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), sEvento, "", IndiceEvento, IDUscita, "off", "uscita", IndiceOggetto, TipoOggetto });
					}

					if(isAltraUscitaRipristino(_ram.OutAddrOff, _ram.eventi[IndiceEvento].output_added_off, Convert.ToByte(IDUscita)))
					{
						sEvento = sEvento + " (" + StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
						bEventi=true;
						ultraDataSource2.Rows.Add(new object[] { StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), sEvento, "", IndiceEvento, IDUscita, "off_altra", "uscita", IndiceOggetto, TipoOggetto });
					}
					IndiceEvento++;
				}
				else//l'evento è di gruppo quindi ha dei campi attribuiti alle zone
				{
					// The zone walk mirrors the search methods, so slot iZona + IN2 here is the
					// same slot that they update.
					for(int iZona = iIndiceEvento_IN; iZona < iIndiceEvento_FN; iZona++)
					{
						if (isZona(IDGruppo, iZona))
						{
							if(Convert.ToByte(IDUscita) == _ram.eventi[iZona + iIndiceEvento_IN2].uscita_on)
							{	
								bEventi=true;
								// A zone row's description is the group name followed by the
								// zone's own text from CodificaDescrizioneEventi.
								sEvento = sEvento1 + " - " + CodificaDescrizioneEventi(IDGruppo, iZona);
								ultraDataSource2.Rows.Add(new object[] { StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), sEvento, "", iZona + iIndiceEvento_IN2, IDUscita, "on", "uscita", IndiceOggetto, TipoOggetto });
							}
							
							if(isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.eventi[iZona + iIndiceEvento_IN2].output_added_on, Convert.ToByte(IDUscita)))
							{	
								bEventi=true;
								sEvento = sEvento1 + " - " + CodificaDescrizioneEventi(IDGruppo,iZona);
								sEvento = sEvento + " (" + StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
								ultraDataSource2.Rows.Add(new object[] { StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), sEvento, "", iZona + iIndiceEvento_IN2, IDUscita, "on_altra", "uscita", IndiceOggetto, TipoOggetto });
							}
							
							// Only the alarm and exclusion groups have doubled twins listed here.
							// A twin's slot is MAX_NUM_ZONE further on, and its text uses iZona +
							// MAX_NUM_ZONE_DOUBLING.
							if(IDGruppo == general.IDX_ALLARME_ZONA|IDGruppo == general.IDX_ESCLUSIONE_ZONA)
							{
								if(isDouble(iZona))
								{
									if(Convert.ToByte(IDUscita) == _ram.eventi[iZona + iIndiceEvento_IN2 + general.MAX_NUM_ZONE].uscita_on)
									{
										bEventi=true;
										sEvento = sEvento1 + " - " + CodificaDescrizioneEventi(IDGruppo, iZona + general.MAX_NUM_ZONE_DOUBLING);
										ultraDataSource2.Rows.Add(new object[] { StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), sEvento, "", iZona + iIndiceEvento_IN2 + general.MAX_NUM_ZONE, IDUscita, "on", "uscita", IndiceOggetto, TipoOggetto });
									}
									if(isAltraUscitaAttivazione(_ram.OutAddrOn,_ram.eventi[iZona + iIndiceEvento_IN2 + general.MAX_NUM_ZONE].output_added_on, Convert.ToByte(IDUscita)))
									{
										bEventi=true;
										sEvento  =  sEvento1 + " - " + CodificaDescrizioneEventi(IDGruppo, iZona + general.MAX_NUM_ZONE_DOUBLING);
										sEvento  =  sEvento + " (" + StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
										ultraDataSource2.Rows.Add(new object[] { StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), sEvento, "", iZona + iIndiceEvento_IN2 + general.MAX_NUM_ZONE, IDUscita, "on_altra", "uscita", IndiceOggetto, TipoOggetto });
									}
								}
							}

							// The restore checks repeat the activation pattern for the base zone
							// event and then its twin.
							if(Convert.ToByte(IDUscita) == _ram.eventi[iZona + iIndiceEvento_IN2].uscita_off)
							{
								bEventi=true;
								sEvento = sEvento1 + " - " + CodificaDescrizioneEventi(IDGruppo, iZona);
								ultraDataSource2.Rows.Add(new object[] { StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), sEvento, "", iZona + iIndiceEvento_IN2, IDUscita, "off", "uscita", IndiceOggetto, TipoOggetto });
							}	
						
							if(isAltraUscitaRipristino(_ram.OutAddrOff, _ram.eventi[iZona + iIndiceEvento_IN2].output_added_off, Convert.ToByte(IDUscita)))
							{
								bEventi=true;
								sEvento = sEvento1 + " - " + CodificaDescrizioneEventi(IDGruppo, iZona);
								sEvento = sEvento + " (" + StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
								ultraDataSource2.Rows.Add(new object[] { StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), sEvento, "", iZona + iIndiceEvento_IN2, IDUscita, "off_altra", "uscita", IndiceOggetto, TipoOggetto });
							}
							
							if(IDGruppo == general.IDX_ALLARME_ZONA|IDGruppo == general.IDX_ESCLUSIONE_ZONA)
							{
								if(isDouble(iZona))
								{
									if(Convert.ToByte(IDUscita) == _ram.eventi[iZona + iIndiceEvento_IN2 + general.MAX_NUM_ZONE].uscita_off)
									{
										bEventi=true;
										sEvento = sEvento1 + " - " + CodificaDescrizioneEventi(IDGruppo, iZona + general.MAX_NUM_ZONE_DOUBLING);
										ultraDataSource2.Rows.Add(new object[] { StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), sEvento, "", iZona + iIndiceEvento_IN2 + general.MAX_NUM_ZONE, IDUscita, "off", "uscita", IndiceOggetto, TipoOggetto });
									}
									if(isAltraUscitaRipristino(_ram.OutAddrOff,_ram.eventi[iZona + iIndiceEvento_IN2 + general.MAX_NUM_ZONE].output_added_off, Convert.ToByte(IDUscita)))
									{	
										bEventi=true;
										sEvento = sEvento1 + " - " + CodificaDescrizioneEventi(IDGruppo, iZona + general.MAX_NUM_ZONE_DOUBLING);
										sEvento = sEvento + " (" + StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
										ultraDataSource2.Rows.Add(new object[] { StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), sEvento, "", iZona + iIndiceEvento_IN2 + general.MAX_NUM_ZONE, IDUscita, "off_altra", "uscita", IndiceOggetto, TipoOggetto });
									}
								}
							}

						}
						// IndiceEvento advances once per zone, whether or not the zone passed
						// isZona.
						IndiceEvento++;
					}
				}
			}
			
			// When nothing links to the output, a single placeholder row with message 9395/104 is
			// added. Only the first two columns get values.
			if(bEventi == false)
			{
				ultraDataSource2.Rows.Add(new object[] { "", StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 104, true) });
			}
		}
		#endregion
	}
}
