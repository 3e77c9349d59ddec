/*
 * Copies telephone settings between this form's controls and the in-memory panel image _ram, and
 * builds the value lists the grid uses for outputs and voice messages. Saving and loading go
 * through dispatchers that read the first three characters of _Cliente.Firmware and pick a routine
 * per firmware family, with unknown prefixes sent to the 6.0 routines. Save routines walk the rows
 * of ultraGrid1, read the checkbox columns from ultraDataSource1 at the same row index, then fold
 * checkbox states into _ram.Centrale.Opzioni one bit at a time. A Firmware string shorter than
 * three characters makes Substring throw ArgumentOutOfRangeException wherever the prefix is read.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Win32;
using Microsoft.Web.Services3;
using onvif.services;
using Infragistics.Win.UltraWinDataSource;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using globaldef;
using static Centrale5.general;
using System.Xml.Serialization;

namespace Centrale5
{
	public partial class riepilogo_generico : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds the output choices: a leading entry valued 0, the three fixed outputs, eligible
		/// expansion terminals and, on some firmware, ten extra numbered entries. Each choice is
		/// identified by its value, not its position in the list.
		/// </summary>
		private Infragistics.Win.ValueList GetUscite()
		{
			Infragistics.Win.ValueList cmb = new Infragistics.Win.ValueList();
			

			cmb.ValueListItems.Add(0,myLib.StringheFunct.CercaStringa(9038,_datiglob.StringheGlobali,0,true));
			
			// The fixed outputs take values MAX_NUM_ZONE+1 to MAX_NUM_ZONE+3 and are labelled with
			// the first three entries of uscitefisse.
			cmb.ValueListItems.Add(general.MAX_NUM_ZONE+1,_ram.Descrizioni.uscitefisse[0].descrizione);
			cmb.ValueListItems.Add(general.MAX_NUM_ZONE+2,_ram.Descrizioni.uscitefisse[1].descrizione);
			cmb.ValueListItems.Add(general.MAX_NUM_ZONE+3,_ram.Descrizioni.uscitefisse[2].descrizione);
			
			
			for(byte i=0;i<general.MAX_NUM_TERMINALI_FISICI;i++)
			{
                // On Modello 0 or 3, physical slots 5 to 9 are skipped. On any other model every
                // slot is examined.
                if (!((_Cliente.Modello == 0 || _Cliente.Modello == 3) & (i > 4 & i < 10)))
                {
                    // A slot holding 255 is left out. Any other value is used as an index into
                    // Terminali and Descrizioni.logici.
                    if (_ram.VettoreTerminaliFisici[i] != 255)
                    {
                        //Solamente per l'espansione ingressi uniti agli uscite
                        if (_ram.Terminali[_ram.VettoreTerminaliFisici[i]].tipo_term == 1 || _ram.Terminali[_ram.VettoreTerminaliFisici[i]].tipo_term == 2)
                        {
                            // The value is the logical index plus one, so logical terminal 0
                            // becomes choice 1 and does not take the leading value 0.
                            cmb.ValueListItems.Add(_ram.VettoreTerminaliFisici[i] + 1, _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[i]].descrizione.Trim());
                        }
                    }
                }
			}

			// Only when MyPers.ivybus is set and the prefix is 3.0, 4.0, 5.0, 5.1 or 6.0 are ten
			// entries added. They are valued MAX_NUM_TERMINALI_FISICI+0 to +9 and labelled with
			// string 9499 followed by 1 to 10.
			if (MyPers.ivybus == true)
			{
                if (_Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
				{
					for(byte i=0;i<10;i++)
						cmb.ValueListItems.Add(general.MAX_NUM_TERMINALI_FISICI+i, myLib.StringheFunct.CercaStringa(9499, _datiglob.StringheGlobali, 0, true)+" "+(i+1).ToString());
				}
			}

			return cmb;
	
		}

		/// <summary>
		/// Message choices for firmware 1.0: indexes 0–109 and 120–218 are listed, each valued
		/// index+1 so that 0 stays with the leading entry. Indexes 110–119 and 219–254 are left
		/// out. For example, message 120 appears as value 121, and value 111 never appears.
		/// </summary>
		private Infragistics.Win.ValueList GetMessaggi_1()
		{
			Infragistics.Win.ValueList cmb = new Infragistics.Win.ValueList();

			cmb.ValueListItems.Add(0,myLib.StringheFunct.CercaStringa(9038,_datiglob.StringheGlobali,0,true));

		

			for(byte i=0;i<255;i++)
				if((i >=0 && i <= 109) || (i >= 120 && i <= 218))
					cmb.ValueListItems.Add(i+1,_ram.MessaggiVocali.messaggi[i].Descrizione);
			return cmb;
		}

		/// <summary>
		/// Same scheme for later firmware over indexes below MAX_NUM_MESSAGGI: 0–230, 240–264,
		/// 270–417 and 425–476, each valued index+1. Any part of those ranges at or beyond
		/// MAX_NUM_MESSAGGI is cut off by the loop bound.
		/// </summary>
		private Infragistics.Win.ValueList GetMessaggi_2()
		{
			Infragistics.Win.ValueList cmb = new Infragistics.Win.ValueList();

			cmb.ValueListItems.Add(0,myLib.StringheFunct.CercaStringa(9038,_datiglob.StringheGlobali,0,true));

		

			for(int i=0;i<general.MAX_NUM_MESSAGGI;i++)
				if((i >=0 && i <= 230) || (i >= 240 && i<=264) ||(i >= 270 && i<=417) ||(i >= 425 && i<=476))
					cmb.ValueListItems.Add(i+1,_ram.MessaggiVocali.messaggi[i].Descrizione);
			return cmb;
		}


		/// <summary>
		/// Only prefix 1.0 gets the shorter list. Every other listed prefix and the default all
		/// return GetMessaggi_2.
		/// </summary>
		private Infragistics.Win.ValueList GetMessaggi()
		{
			switch(_Cliente.Firmware.Substring(0,3))
			{
				case "1.0":
					return GetMessaggi_1();
				case "2.0":
                case "2.1":
				case "3.0":
                case "4.0":
				case "5.0":
                case "5.1":
                case "6.0":
                    return GetMessaggi_2();
				default:
					return GetMessaggi_2();
			}
		}

		private void formtoip(ref string numero,int quale)
		{
			try
			{
				string[] parti= new string[4];
				// The length of Split's result follows the input. Fewer than four parts make the
				// indexing below throw into the catch, and any parts after the fourth are ignored.
				parti=System.Convert.ToString(ultraGrid1.Rows[quale].Cells[8].Value).Split('.');
			
				// PadLeft only widens. A part longer than three characters is kept whole, which
				// makes the result longer than twelve digits.
				numero=parti[0].PadLeft(3,'0');
				numero=numero+parti[1].PadLeft(3,'0');
				numero=numero+parti[2].PadLeft(3,'0');
				numero=numero+parti[3].PadLeft(3,'0');
				numero=numero+","+System.Convert.ToString(ultraGrid1.Rows[quale].Cells[9].Value).ToString();
			}
			catch
			{
				// Partial strings from the steps above have already reached the caller's field
				// through the ref. Resetting to empty keeps a half-built address from being left
				// there.
				numero="";
			}
		}

		/// <summary>
		/// Variant for the 5.x and 6.0 grid layout: the address is read from cell 9 and the
		/// trailing value from cell 10.
		/// </summary>
		private void formtoip_500(ref string numero,int quale)
		{
			try
			{
				string[] parti= new string[4];
				parti=System.Convert.ToString(ultraGrid1.Rows[quale].Cells[9].Value).Split('.');

				if (parti.Length == 4)
				{ 
					numero = parti[0].PadLeft(3, '0');
					numero = numero + parti[1].PadLeft(3, '0');
					numero = numero + parti[2].PadLeft(3, '0');
					numero = numero + parti[3].PadLeft(3, '0');
					numero = numero + "," + System.Convert.ToString(ultraGrid1.Rows[quale].Cells[10].Value).ToString();
				}
                else
                    numero = "000000000000," + System.Convert.ToString(ultraGrid1.Rows[quale].Cells[10].Value).ToString();
			}
			catch
			{
				// Reached only when a conversion or cell access throws, so the field is left empty
				// rather than half-built.
				numero="";
			}
		}


		/// <summary>
		/// Saves the telephone page into _ram. The empty 1.0 case falls through, so prefixes 1.0 to
		/// 4.0 share one routine. 5.0 and 5.1 share another, and 6.0 and any unrecognised prefix
		/// use the 6.0 routine.
		/// </summary>
		private void formToStructTelefono()
		{
			
			switch(_Cliente.Firmware.Substring(0,3))
			{
				case "1.0":

                case "2.0":
                case "2.1":
                    case "3.0":
                    case "4.0":
				formToStructTelefono10_40();
					break;
				case "5.0":
                case "5.1":
					formToStructTelefono50();
					break;
				case "6.0":
					formToStructTelefono60();
					break;
				default:
					formToStructTelefono60();
					break;
			}
		}

		/// <summary>
		/// Save routine for the older layout. Per row it reads cell 0 as the description, cell 1 or
		/// cells 8/9 as the number, cell 2 as the type, cell 4 as the listen time and cell 6 as the
		/// code. The flags come from data-source columns 3 and 5. Row i writes slot i of
		/// Descrizioni.telefono and NumeriTel, so those arrays need at least as many entries as the
		/// grid has rows.
		/// </summary>
		private void formToStructTelefono10_40()
		{
			for(byte i=0;i<ultraGrid1.Rows.Count;i++)
			{
				_ram.Descrizioni.telefono[i].descrizione=System.Convert.ToString(ultraGrid1.Rows[i].Cells[0].Value);
				// The IP branch is chosen by the type in the grid (cell 2), so a row whose type was
				// just changed in the grid is written in the format of its new type.
				if(System.Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value)==E_TEL_IP)
				{
					formtoip(ref _ram.NumeriTel[i].numero,i);
				}
				else
					_ram.NumeriTel[i].numero=System.Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);

				
				_ram.NumeriTel[i].data.tipo=System.Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value);
			
				// The flag is read from the bound data-source row, not from the grid cell, and
				// stored as 1 or 0.
				if (System.Convert.ToBoolean(ultraDataSource1.Rows[i].GetCellValue(3)))
					_ram.NumeriTel[i].data.opzioni.ascolto=1;
				else
					_ram.NumeriTel[i].data.opzioni.ascolto=0;

				// A value outside 0–255 makes Convert.ToByte throw OverflowException, which stops
				// the save at this row with the earlier fields already written.
				_ram.NumeriTel[i].data.listen_time=System.Convert.ToByte(ultraGrid1.Rows[i].Cells[4].Value);

				if (System.Convert.ToBoolean(ultraDataSource1.Rows[i].GetCellValue(5)))
					_ram.NumeriTel[i].data.opzioni.listening = 1;
				else
					_ram.NumeriTel[i].data.opzioni.listening = 0;

				_ram.NumeriTel[i].data.codice_cliente=	System.Convert.ToString(ultraGrid1.Rows[i].Cells[6].Value);

                // For 3.0 and 4.0 the code is padded with zeros to at least six characters: on the
                // left for SIAIP and IP types, on the right for the others. Example: "123" becomes
                // "000123" for an IP row and "123000" for any other type. Longer codes are
                // unchanged.
                if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "3.0")
                {
                    if (_ram.NumeriTel[i].data.tipo == E_TEL_SIAIP || _ram.NumeriTel[i].data.tipo == E_TEL_IP)
                        _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.PadLeft(6, '0');
                    else
                        _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.PadRight(6, '0');
                }
            }

		// Each checkbox's Tag must convert to a byte giving the bit position it controls in
		// Opzioni. Every call takes the current word and stores the result back, so the calls
		// chain on one value.
		_ram.Centrale.Opzioni=				myLib.general.SetBit64(_ram.Centrale.Opzioni,System.Convert.ToByte(uceD1_1.Tag),	uceD1_1.Checked);
		_ram.Centrale.Opzioni=				myLib.general.SetBit64(_ram.Centrale.Opzioni,System.Convert.ToByte(uceD1_2.Tag),	uceD1_2.Checked);
		_ram.Centrale.Opzioni=				myLib.general.SetBit64(_ram.Centrale.Opzioni,System.Convert.ToByte(uceD1_4.Tag),	uceD1_4.Checked);
		_ram.Centrale.Opzioni=				myLib.general.SetBit64(_ram.Centrale.Opzioni,System.Convert.ToByte(uceD1_5.Tag),	uceD1_5.Checked);


		// Both fields are bytes, so up-down values above 255 throw OverflowException.
		_ram.Centrale.TelSquilli=			System.Convert.ToByte(nudNSquilliRis.Value);
		_ram.Centrale.SensSquilli=			System.Convert.ToByte(numericUpDown1.Value);

		_ram.Centrale.Opzioni=				myLib.general.SetBit64(_ram.Centrale.Opzioni,System.Convert.ToByte(uceD1_3.Tag),	uceD1_3.Checked);
		_ram.Centrale.Opzioni=				myLib.general.SetBit64(_ram.Centrale.Opzioni,System.Convert.ToByte(uceD1_15.Tag),	uceD1_15.Checked);
		_ram.Centrale.Opzioni=				myLib.general.SetBit64(_ram.Centrale.Opzioni,System.Convert.ToByte(uceD1_6.Tag),	uceD1_6.Checked);
		_ram.Centrale.Opzioni=				myLib.general.SetBit64(_ram.Centrale.Opzioni,System.Convert.ToByte(uceD1_7.Tag),	uceD1_7.Checked);
		_ram.Centrale.Opzioni=				myLib.general.SetBit64(_ram.Centrale.Opzioni,System.Convert.ToByte(uceD1_11.Tag),	uceD1_11.Checked);
		_ram.Centrale.Opzioni=				myLib.general.SetBit64(_ram.Centrale.Opzioni,System.Convert.ToByte(uceD1_12.Tag),	uceD1_12.Checked);

		_ram.Centrale.TelTentativi=			System.Convert.ToByte(nudTentativi.Value);
		_ram.Centrale.TelRipetizione=		System.Convert.ToByte(nudNRipMsg.Value);

		// Saving also relabels ultraGroupBox3 with string 9370, so this routine changes the
		// visible form as well as _ram.
		ultraGroupBox3.Text=myLib.StringheFunct.CercaStringa(9370,_datiglob.StringheGlobali,0,true);

		_ram.Centrale.Opzioni=	myLib.general.SetBit64(_ram.Centrale.Opzioni,System.Convert.ToByte(uceD1_9.Tag),	uceD1_9.Checked);
		_ram.Centrale.Opzioni=	myLib.general.SetBit64(_ram.Centrale.Opzioni,System.Convert.ToByte(uceD1_10.Tag),	uceD1_10.Checked);

		_ram.Centrale.Opzioni=	myLib.general.SetBit64(_ram.Centrale.Opzioni,System.Convert.ToByte(uceD1_16.Tag),	uceD1_16.Checked);
		_ram.Centrale.Opzioni=	myLib.general.SetBit64(_ram.Centrale.Opzioni,System.Convert.ToByte(uceD1_17.Tag),	uceD1_17.Checked);
		_ram.Centrale.Opzioni=	myLib.general.SetBit64(_ram.Centrale.Opzioni,System.Convert.ToByte(uceD1_18.Tag),	uceD1_18.Checked);
		// One byte holds both the delay and its unit. Bit 7 is cleared for combo index 0 and set
		// for any other index. Example: 30 with index 1 stores 158 (30+128), and 30 with index 0
		// stores 30. A delay of 128 or more has its top bit replaced by the unit.
		_ram.Centrale.ritardo_tel_OFF=System.Convert.ToByte(nudRitManLineaTel.Value);
		if(cmbUdmRitManLineaTel.SelectedIndex==0)
			_ram.Centrale.ritardo_tel_OFF=myLib.general.SetBit(_ram.Centrale.ritardo_tel_OFF,7,false);
		else
			_ram.Centrale.ritardo_tel_OFF=myLib.general.SetBit(_ram.Centrale.ritardo_tel_OFF,7,true);
		}

        /// <summary>
        /// Save routine for 5.0 and 5.1. Unlike the older layout, IP rows use formtoip_500, no
        /// listen time is written, the second flag comes from data-source column 4, and the code
        /// comes unpadded from cell 7. Three further option bits are also saved.
        /// </summary>
        private void formToStructTelefono50()
        {
            for (byte i = 0; i < ultraGrid1.Rows.Count; i++)
            {
                _ram.Descrizioni.telefono[i].descrizione = System.Convert.ToString(ultraGrid1.Rows[i].Cells[0].Value);
                if (System.Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value) == E_TEL_IP)
                {
                    formtoip_500(ref _ram.NumeriTel[i].numero, i);
                }
                else
                    _ram.NumeriTel[i].numero = System.Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);


                _ram.NumeriTel[i].data.tipo = System.Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value);

                if (System.Convert.ToBoolean(ultraDataSource1.Rows[i].GetCellValue(3)))
                    _ram.NumeriTel[i].data.opzioni.ascolto = 1;
                else
                    _ram.NumeriTel[i].data.opzioni.ascolto = 0;

                if (System.Convert.ToBoolean(ultraDataSource1.Rows[i].GetCellValue(4)))
                    _ram.NumeriTel[i].data.opzioni.listening = 1;
                else
                    _ram.NumeriTel[i].data.opzioni.listening = 0;

                _ram.NumeriTel[i].data.codice_cliente = System.Convert.ToString(ultraGrid1.Rows[i].Cells[7].Value);
            }

            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_1.Tag), uceD1_1.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_2.Tag), uceD1_2.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_4.Tag), uceD1_4.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_5.Tag), uceD1_5.Checked);


            _ram.Centrale.TelSquilli = System.Convert.ToByte(nudNSquilliRis.Value);
            _ram.Centrale.SensSquilli = System.Convert.ToByte(numericUpDown1.Value);

            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_3.Tag), uceD1_3.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_15.Tag), uceD1_15.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_6.Tag), uceD1_6.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_7.Tag), uceD1_7.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_11.Tag), uceD1_11.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_12.Tag), uceD1_12.Checked);

            _ram.Centrale.TelTentativi = System.Convert.ToByte(nudTentativi.Value);
            _ram.Centrale.TelRipetizione = System.Convert.ToByte(nudNRipMsg.Value);

            ultraGroupBox3.Text = myLib.StringheFunct.CercaStringa(9370, _datiglob.StringheGlobali, 0, true);

            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_9.Tag), uceD1_9.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_10.Tag), uceD1_10.Checked);

            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_16.Tag), uceD1_16.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_17.Tag), uceD1_17.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_18.Tag), uceD1_18.Checked);
           

            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uce_opt_stop_at_first_call.Tag), uce_opt_stop_at_first_call.Checked);
        
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uce_opt_no_disarm_if_no_all.Tag), uce_opt_no_disarm_if_no_all.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uce_opt_no_stringhe_SIAIP.Tag), uce_opt_no_stringhe_SIAIP.Checked);


            _ram.Centrale.ritardo_tel_OFF = System.Convert.ToByte(nudRitManLineaTel.Value);
            if (cmbUdmRitManLineaTel.SelectedIndex == 0)
                _ram.Centrale.ritardo_tel_OFF = myLib.general.SetBit(_ram.Centrale.ritardo_tel_OFF, 7, false);
            else
                _ram.Centrale.ritardo_tel_OFF = myLib.general.SetBit(_ram.Centrale.ritardo_tel_OFF, 7, true);
        }

        /// <summary>
        /// Save routine for 6.0 and unknown prefixes. It repeats the 5.x steps, then adds two more
        /// option bits and PeriodoTestSiaIP_1 and _2.
        /// </summary>
        private void formToStructTelefono60()
        {
            for (byte i = 0; i < ultraGrid1.Rows.Count; i++)
            {
                _ram.Descrizioni.telefono[i].descrizione = System.Convert.ToString(ultraGrid1.Rows[i].Cells[0].Value);
                if (System.Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value) == E_TEL_IP)
                {
                    formtoip_500(ref _ram.NumeriTel[i].numero, i);
                }
                else
                    _ram.NumeriTel[i].numero = System.Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);


                _ram.NumeriTel[i].data.tipo = System.Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value);

                if (System.Convert.ToBoolean(ultraDataSource1.Rows[i].GetCellValue(3)))
                    _ram.NumeriTel[i].data.opzioni.ascolto = 1;
                else
                    _ram.NumeriTel[i].data.opzioni.ascolto = 0;

                if (System.Convert.ToBoolean(ultraDataSource1.Rows[i].GetCellValue(4)))
                    _ram.NumeriTel[i].data.opzioni.listening = 1;
                else
                    _ram.NumeriTel[i].data.opzioni.listening = 0;

                _ram.NumeriTel[i].data.codice_cliente = System.Convert.ToString(ultraGrid1.Rows[i].Cells[7].Value);
            }

            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_1.Tag), uceD1_1.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_2.Tag), uceD1_2.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_4.Tag), uceD1_4.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_5.Tag), uceD1_5.Checked);

            _ram.Centrale.TelSquilli = System.Convert.ToByte(nudNSquilliRis.Value);
            _ram.Centrale.SensSquilli = System.Convert.ToByte(numericUpDown1.Value);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_3.Tag), uceD1_3.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_15.Tag), uceD1_15.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_6.Tag), uceD1_6.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_7.Tag), uceD1_7.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_11.Tag), uceD1_11.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_12.Tag), uceD1_12.Checked);

            _ram.Centrale.TelTentativi = System.Convert.ToByte(nudTentativi.Value);
            _ram.Centrale.TelRipetizione = System.Convert.ToByte(nudNRipMsg.Value);

            ultraGroupBox3.Text = myLib.StringheFunct.CercaStringa(9370, _datiglob.StringheGlobali, 0, true);

            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_9.Tag), uceD1_9.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_10.Tag), uceD1_10.Checked);

            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_16.Tag), uceD1_16.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_17.Tag), uceD1_17.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_18.Tag), uceD1_18.Checked);

            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uce_opt_stop_at_first_call.Tag), uce_opt_stop_at_first_call.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uce_opt_no_disarm_if_no_all.Tag), uce_opt_no_disarm_if_no_all.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uce_opt_no_stringhe_SIAIP.Tag), uce_opt_no_stringhe_SIAIP.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uce_opt_orario_utc_siaip.Tag), uce_opt_orario_utc_siaip.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(uce_opt_escludi_nexus_cloud.Tag), uce_opt_escludi_nexus_cloud.Checked);

            _ram.Centrale.ritardo_tel_OFF=System.Convert.ToByte(nudRitManLineaTel.Value);
            if (cmbUdmRitManLineaTel.SelectedIndex == 0)
                _ram.Centrale.ritardo_tel_OFF = myLib.general.SetBit(_ram.Centrale.ritardo_tel_OFF, 7, false);
            else
                _ram.Centrale.ritardo_tel_OFF = myLib.general.SetBit(_ram.Centrale.ritardo_tel_OFF, 7, true);

            // A period is 0 when its disable box is ticked, otherwise the up-down value as UInt32.
            // A value that does not fit, such as -1, also stores 0, so 0 covers both disabled and
            // unconvertible input.
            try
            {
                if (uceDisPeriodoTestSIAIP_1.Checked)
                {
                    _ram.Centrale.PeriodoTestSiaIP_1 = 0;
                }
                else
                {
                    _ram.Centrale.PeriodoTestSiaIP_1 = System.Convert.ToUInt32(nudPeriodoTestSIAIP_1.Value);
                }
            }
            catch
            {
                _ram.Centrale.PeriodoTestSiaIP_1 = 0;
            }

            // The second period sits in its own try, so a failure here leaves the first period as
            // already stored.
            try
            {
                if (uceDisPeriodoTestSIAIP_2.Checked)
                {
                    _ram.Centrale.PeriodoTestSiaIP_2 = 0;
                }
                else
                {
                    _ram.Centrale.PeriodoTestSiaIP_2 = System.Convert.ToUInt32(nudPeriodoTestSIAIP_2.Value);
                }
            }
            catch
            {
                _ram.Centrale.PeriodoTestSiaIP_2 = 0;
            }
        }


        /// <summary>
        /// On prefixes 3.0 to 6.0, SIAIP and IP codes are returned whole and other types keep only
        /// their first four characters. Codes of four characters or fewer pass through unpadded.
        /// Example: a non-IP "1234" saved on 4.0 as "123400" comes back as "1234". Unlike the
        /// dispatchers, an unknown prefix is not treated as 6.0 here, and its code is returned
        /// unchanged.
        /// </summary>
        private string getCodiceCliente(byte tipo, string codice)
        {
            if (_Cliente.Firmware.Substring(0, 3) == "6.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "3.0")
            {
                if (tipo == E_TEL_SIAIP || tipo == E_TEL_IP)
                    return codice;
                else
                {
                    if (codice.Length > 4)
                        return codice.Substring(0, 4);
                    else
                        return codice;
                }
            }
            else
                return codice;
        }


		/// <summary>
		/// Loads _ram into the telephone page. The grouping differs from saving: 1.0 to 3.0 load
		/// together, 4.0 has its own load routine, 5.0 and 5.1 share one, and 6.0 and unknown
		/// prefixes use the 6.0 routine.
		/// </summary>
		private void StructToFormTelefono()
		{
			switch(_Cliente.Firmware.Substring(0,3))
			{
				case "1.0":
				case "2.0":
                    case "2.1":
                        case "3.0":
					StructToFormTelefono10_30();
					break;
				case "4.0":
					StructToFormTelefono40();
					break;
				case "5.0":
                case "5.1":
					StructToFormTelefono50();
					break;
				case "6.0":
					StructToFormTelefono60();
					break;
				default:
					StructToFormTelefono60();
					break;
			}
		}
	}
}
