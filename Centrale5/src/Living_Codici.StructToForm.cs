/*
 * Copies one code record, the entry of _ram.Codici picked by _CODICI[0], into the Living_Codici
 * form: its description, area bits, option bits, enabled menus, timer, and the macro type and
 * parameter of each function and generic key. StructToForm reads bit fields through
 * general.IsBitSet and IsBitSet16. It gates several fields on the first three characters of
 * _Cliente.Firmware, so controls for fields an older firmware lacks keep whatever they held
 * before. For each key it sets the macro combo first and then calls caricaComboParametriMacro,
 * which rebuilds the matching parameter combo with the choices valid for that macro type and
 * selects the stored parameter. PeS.isLorvivo and _Cliente.Modello also change which indices and
 * entries the combos get.
 */
using myLib;
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using System.Diagnostics.CodeAnalysis;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinTabControl;



namespace Centrale5
{
	public partial class Living_Codici : Form
	{



		/// <summary>
		/// Every value comes from _ram.Codici[_CODICI[0]], so _CODICI must hold at least one index
		/// and _ram must already be loaded before this runs.
		/// </summary>
		private void StructToForm()
		{
			// PeS is created here only to read isLorvivo for the menu-mode mapping below.
			Personal.personalSettings PeS = new Personal.personalSettings();

			tbDescr.Text = _ram.Descrizioni.codici[_CODICI[0]].descrizione;
			// Each UltraCheckEditor in ultraGroupBox4 names its area bit in its Tag, so the Tag
			// must convert to a byte; other controls in the box are skipped. With an empty box
			// Count - 1 is -1 and the loop does not run.
			for (byte index = 0; (index <= (ultraGroupBox4.Controls.Count - 1)); index++)
			{
				if ((ultraGroupBox4.Controls[index] is UltraCheckEditor))
				{
                    ((UltraCheckEditor)ultraGroupBox4.Controls[index]).Checked = general.IsBitSet16(_ram.Codici[_CODICI[0]].aree, Convert.ToByte(((UltraCheckEditor)ultraGroupBox4.Controls[index]).Tag));
				}
			}
			ultraCheckEditor2.Checked = general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO);
			// The two elses bind inside-out: the first belongs to the Checked test, the second to
			// the Visible test. If ultraCheckEditor2 is visible, the primary-user bit decides
			// whether ultraCheckEditor14 is usable. Otherwise, if ucTipoUtente is visible, user
			// type 2 decides. If neither is visible, ultraCheckEditor14 is left as it was.
			if ( ultraCheckEditor2.Visible ) 
			if (ultraCheckEditor2.Checked)
			{
				ultraCheckEditor14.Enabled = true;
				ultraCheckEditor14.Checked = general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE);
			}
			else
			{
				ultraCheckEditor14.Enabled = false;
				ultraCheckEditor14.Checked = false;
			}
			else
			if ( ucTipoUtente.Visible )
            {
				// This reads tipo_cod_utente from the record, not from ucTipoUtente, which is only
				// filled further down, so the control's stale value does not matter here.
				if ( Convert.ToByte(_ram.Codici[_CODICI[0]].tipo_cod_utente) == 2 )
				{
					ultraCheckEditor14.Enabled = true;
					ultraCheckEditor14.Checked = general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE);
				}
				else
				{
					ultraCheckEditor14.Enabled = false;
					ultraCheckEditor14.Checked = false;
				}
			}


			// Two bits select the menu mode. Lorvivo builds list only two modes, so "none" and
			// "text" both map to 0 and "user" maps to 1. Other builds map them to 0, 1 and 2. With
			// both bits set none of the tests match, and the combo keeps its current selection.
			if ( PeS.isLorvivo )
            {
				if ( !general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &
					 !general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) ultraComboEditor2.SelectedIndex = 0;
				if ( !general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &
					  general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) ultraComboEditor2.SelectedIndex = 0;
				if ( general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) & 
					 !general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) ultraComboEditor2.SelectedIndex = 1;
            }
            else
            {

				if (!general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &
					 !general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) ultraComboEditor2.SelectedIndex = 0;
				if (!general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &
					  general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) ultraComboEditor2.SelectedIndex = 1;
				if (general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &
					 !general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) ultraComboEditor2.SelectedIndex = 2;
			}
            

			ultraCheckEditor16.Checked = general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON);
            ultraCheckEditor15.Checked = general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO);
            ultraCheckEditor36.Checked = general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA);
			// Firmware must have at least three characters, since Substring(0, 3) throws
			// otherwise. The fixed-length bit is loaded only for these three prefixes; for any
			// other prefix ucbCodLungFissa keeps its previous state.
			if (_Cliente.Firmware.Substring(0, 3) == "5.0" ||
				_Cliente.Firmware.Substring(0, 3) == "5.1" ||
				_Cliente.Firmware.Substring(0, 3) == "6.0") ucbCodLungFissa.Checked = general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO);
			// timer is used directly as a list position, so it must be below the item count of
			// ultraComboEditor1.
			ultraComboEditor1.SelectedIndex = _ram.Codici[_CODICI[0]].timer;
			ultraCheckEditor20.Checked = general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 0);
            ultraCheckEditor19.Checked = general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 1);
            ultraCheckEditor18.Checked = general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 2);
            ultraCheckEditor17.Checked = general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 3);
            ultraCheckEditor24.Checked = general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 4);
            ultraCheckEditor23.Checked = general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 5);
            ultraCheckEditor22.Checked = general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 6);
            ultraCheckEditor21.Checked = general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 7);
            ultraCheckEditor28.Checked = general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 8);
			// Firmware 1.0, 2.0 and 2.1 have no bit for ultraCheckEditor1, so the next menus sit
			// one bit lower. Bit 9 maps to ultraCheckEditor27 there, but to ultraCheckEditor1 on,
			// say, 3.0, where ultraCheckEditor27 reads bit 10.
			if (_Cliente.Firmware.Substring(0, 3) != "1.0" &&
				_Cliente.Firmware.Substring(0, 3) != "2.0" &&
				 _Cliente.Firmware.Substring(0, 3) != "2.1")
			{
				ultraCheckEditor1.Checked = general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 9);
				ultraCheckEditor27.Checked = general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 10);
				ultraCheckEditor26.Checked = general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 11);
				ultraCheckEditor3.Checked = general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 12);
			}
			else
			{
				ultraCheckEditor27.Checked = general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 9);
				ultraCheckEditor26.Checked = general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 10);
			}
			// These tests list the older prefixes to exclude, so any prefix not listed, unknown
			// ones included, counts as newer and gets the bit. In this sense bit 13 needs a prefix
			// outside 1.0 to 3.0, bit 14 and the user type need one past 5.0, and bit 15 one past
			// 5.1.
			if (_Cliente.Firmware.Substring(0, 3) != "1.0" &&
				_Cliente.Firmware.Substring(0, 3) != "2.0" &&
				 _Cliente.Firmware.Substring(0, 3) != "2.1" &&
				 _Cliente.Firmware.Substring(0, 3) != "3.0" )
			{
				uceTeleassistenzaNexus.Checked = general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 13);
			}

			if (_Cliente.Firmware.Substring(0, 3) != "1.0" &&
				_Cliente.Firmware.Substring(0, 3) != "2.0" &&
				 _Cliente.Firmware.Substring(0, 3) != "2.1" &&
				 _Cliente.Firmware.Substring(0, 3) != "3.0" &&
				 _Cliente.Firmware.Substring(0, 3) != "4.0" &&
				 _Cliente.Firmware.Substring(0, 3) != "5.0" )
			{
				ucTipoUtente.Value = _ram.Codici[_CODICI[0]].tipo_cod_utente;
				uceCodici.Checked = general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 14);
			}
			if (_Cliente.Firmware.Substring(0, 3) != "1.0" &&
				_Cliente.Firmware.Substring(0, 3) != "2.0" &&
				 _Cliente.Firmware.Substring(0, 3) != "2.1" &&
				 _Cliente.Firmware.Substring(0, 3) != "3.0" &&
				 _Cliente.Firmware.Substring(0, 3) != "4.0" &&
				 _Cliente.Firmware.Substring(0, 3) != "5.0" &&
				 _Cliente.Firmware.Substring(0, 3) != "5.1" )
			{
				uceTimers.Checked = general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 15);
			}

			// Each tipo becomes a list position, so it must be below the item count of its macro
			// combo.
			ucmacro1.SelectedIndex = _ram.Codici[_CODICI[0]].tasti_funzione[0].tipo;
			ucmacro2.SelectedIndex = _ram.Codici[_CODICI[0]].tasti_funzione[1].tipo;
			ucmacro3.SelectedIndex = _ram.Codici[_CODICI[0]].tasti_funzione[2].tipo;
			ucmacro4.SelectedIndex = _ram.Codici[_CODICI[0]].tasti_funzione[3].tipo;
			ucmacro5.SelectedIndex = _ram.Codici[_CODICI[0]].tasti_funzione[4].tipo;
			ucmacro6.SelectedIndex = _ram.Codici[_CODICI[0]].tasti_funzione[5].tipo;
			ucmacro7.SelectedIndex = _ram.Codici[_CODICI[0]].tasti_funzione[6].tipo;
			ucmacro8.SelectedIndex = _ram.Codici[_CODICI[0]].tasti_funzione[7].tipo;
			ucmacro9.SelectedIndex = _ram.Codici[_CODICI[0]].tasti_funzione[8].tipo;
			ucmacro10.SelectedIndex = _ram.Codici[_CODICI[0]].tasti_funzione[9].tipo;
			ucmacro11.SelectedIndex = _ram.Codici[_CODICI[0]].tasti_funzione[10].tipo;
			ucmacro12.SelectedIndex = _ram.Codici[_CODICI[0]].tasti_funzione[11].tipo;

			ucmacro_1.SelectedIndex = _ram.Codici[_CODICI[0]].tasti_generici[0].tipo;
			ucmacro_2.SelectedIndex = _ram.Codici[_CODICI[0]].tasti_generici[1].tipo;
			ucmacro_3.SelectedIndex = _ram.Codici[_CODICI[0]].tasti_generici[2].tipo;
			ucmacro_4.SelectedIndex = _ram.Codici[_CODICI[0]].tasti_generici[3].tipo;
			ucmacro_5.SelectedIndex = _ram.Codici[_CODICI[0]].tasti_generici[4].tipo;
			ucmacro_6.SelectedIndex = _ram.Codici[_CODICI[0]].tasti_generici[5].tipo;
			ucmacro_7.SelectedIndex = _ram.Codici[_CODICI[0]].tasti_generici[6].tipo;
			ucmacro_8.SelectedIndex = _ram.Codici[_CODICI[0]].tasti_generici[7].tipo;
			ucmacro_9.SelectedIndex = _ram.Codici[_CODICI[0]].tasti_generici[8].tipo;
			ucmacro_10.SelectedIndex = _ram.Codici[_CODICI[0]].tasti_generici[9].tipo;

			// The parameter combos are filled from the macro combos' SelectedIndex rather than
			// from tipo, so this must run after the macro combos are set. Each call rebuilds that
			// ucpar list for the macro type and then selects the stored parametro.
			caricaComboParametriMacro(ref ucpar1, ucmacro1.SelectedIndex, _ram.Codici[_CODICI[0]].tasti_funzione[0].parametro);
			caricaComboParametriMacro(ref ucpar2, ucmacro2.SelectedIndex, _ram.Codici[_CODICI[0]].tasti_funzione[1].parametro);
			caricaComboParametriMacro(ref ucpar3, ucmacro3.SelectedIndex, _ram.Codici[_CODICI[0]].tasti_funzione[2].parametro);
			caricaComboParametriMacro(ref ucpar4, ucmacro4.SelectedIndex, _ram.Codici[_CODICI[0]].tasti_funzione[3].parametro);
			caricaComboParametriMacro(ref ucpar5, ucmacro5.SelectedIndex, _ram.Codici[_CODICI[0]].tasti_funzione[4].parametro);
			caricaComboParametriMacro(ref ucpar6, ucmacro6.SelectedIndex, _ram.Codici[_CODICI[0]].tasti_funzione[5].parametro);
			caricaComboParametriMacro(ref ucpar7, ucmacro7.SelectedIndex, _ram.Codici[_CODICI[0]].tasti_funzione[6].parametro);
			caricaComboParametriMacro(ref ucpar8, ucmacro8.SelectedIndex, _ram.Codici[_CODICI[0]].tasti_funzione[7].parametro);
			caricaComboParametriMacro(ref ucpar9, ucmacro9.SelectedIndex, _ram.Codici[_CODICI[0]].tasti_funzione[8].parametro);
			caricaComboParametriMacro(ref ucpar10, ucmacro10.SelectedIndex, _ram.Codici[_CODICI[0]].tasti_funzione[9].parametro);
			caricaComboParametriMacro(ref ucpar11, ucmacro11.SelectedIndex, _ram.Codici[_CODICI[0]].tasti_funzione[10].parametro);
			caricaComboParametriMacro(ref ucpar12, ucmacro12.SelectedIndex, _ram.Codici[_CODICI[0]].tasti_funzione[11].parametro);

			caricaComboParametriMacro(ref ucpar_1, ucmacro_1.SelectedIndex, _ram.Codici[_CODICI[0]].tasti_generici[0].parametro);
			caricaComboParametriMacro(ref ucpar_2, ucmacro_2.SelectedIndex, _ram.Codici[_CODICI[0]].tasti_generici[1].parametro);
			caricaComboParametriMacro(ref ucpar_3, ucmacro_3.SelectedIndex, _ram.Codici[_CODICI[0]].tasti_generici[2].parametro);
			caricaComboParametriMacro(ref ucpar_4, ucmacro_4.SelectedIndex, _ram.Codici[_CODICI[0]].tasti_generici[3].parametro);
			caricaComboParametriMacro(ref ucpar_5, ucmacro_5.SelectedIndex, _ram.Codici[_CODICI[0]].tasti_generici[4].parametro);
			caricaComboParametriMacro(ref ucpar_6, ucmacro_6.SelectedIndex, _ram.Codici[_CODICI[0]].tasti_generici[5].parametro);
			caricaComboParametriMacro(ref ucpar_7, ucmacro_7.SelectedIndex, _ram.Codici[_CODICI[0]].tasti_generici[6].parametro);
			caricaComboParametriMacro(ref ucpar_8, ucmacro_8.SelectedIndex, _ram.Codici[_CODICI[0]].tasti_generici[7].parametro);
			caricaComboParametriMacro(ref ucpar_9, ucmacro_9.SelectedIndex, _ram.Codici[_CODICI[0]].tasti_generici[8].parametro);
			caricaComboParametriMacro(ref ucpar_10, ucmacro_10.SelectedIndex, _ram.Codici[_CODICI[0]].tasti_generici[9].parametro);


		}
		/// <summary>
		/// Clears mycombo, refills it for macro type TipoMacro, then selects selected. The stored
		/// value is matched against item data values, except for type 38, where selected is a
		/// position.
		/// </summary>
		private void caricaComboParametriMacro(ref UltraComboEditor mycombo, int TipoMacro, byte selected)
		{
			mycombo.Items.Clear();
			switch (TipoMacro)
			{
				case 1://INTERDIZIONE
					{
						for (byte index = 0; index < general.MAX_NUM_MODI_INS; index++)
							mycombo.Items.Add(index, _ram.Descrizioni.modins[index].descrizione);
						// If the stored parameter is not among the added values, the first entry
						// is chosen, so the combo always ends with a selection.
						if (mycombo.ValueList.FindByDataValue(selected) != null) mycombo.Value = selected;
						else mycombo.SelectedIndex = 0;

						break;
					}
				case 5://ON_OFF - CTRL USCITE
				case 6:
					{
						// The three fixed outputs take data values MAX_NUM_ZONE, MAX_NUM_ZONE + 1
						// and MAX_NUM_ZONE + 2. This puts them after the logical terminal numbers
						// added below.
						mycombo.Items.Add((int)general.MAX_NUM_ZONE, _ram.Descrizioni.uscitefisse[0].descrizione);
						mycombo.Items.Add(general.MAX_NUM_ZONE + 1, _ram.Descrizioni.uscitefisse[1].descrizione);
						mycombo.Items.Add(general.MAX_NUM_ZONE + 2, _ram.Descrizioni.uscitefisse[2].descrizione);
						for (byte x = 0; x < general.MAX_NUM_TERMINALI_FISICI; x++)
						{
							// On Modello515 and Modello505, physical slots 5 to 9 are skipped. A
							// slot holding 255 has no logical terminal. Otherwise the logical
							// terminal is listed, by its trimmed description, only when its type
							// is USCITA_OPEN or USCITA_STANDARD; for example, slot 2 mapped to
							// logical 17 of type USCITA_STANDARD adds value 17.
							if (!(((_Cliente.Modello == (byte)VERS.Modello515) | (_Cliente.Modello == (byte)VERS.Modello505)) & (x > 4 & x < 10)))
								if (_ram.VettoreTerminaliFisici[x] != 255)
								{
									if (_ram.Terminali[_ram.VettoreTerminaliFisici[x]].tipo_term == (byte)(general.TIPO_TERMINALE_LOGICO.USCITA_OPEN) | _ram.Terminali[_ram.VettoreTerminaliFisici[x]].tipo_term == (byte)(general.TIPO_TERMINALE_LOGICO.USCITA_STANDARD))
									{
										mycombo.Items.Add(_ram.VettoreTerminaliFisici[x], _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[x]].descrizione.Trim());
									}
								}
						}

						// An unknown stored value falls back to index 0, the first fixed output.
						if (mycombo.ValueList.FindByDataValue(selected) != null) mycombo.Value = selected;
						else mycombo.SelectedIndex = 0;

						break;
					}
				case 38://CLOUD
					{
						// Fifteen entries with values 0 to 14, each a text looked up from the
						// global strings followed by its number, 1 to 15.
						for (byte index = 0; index < 15; index++)
							mycombo.Items.Add(index, StringheFunct.CercaStringa(9831, _DatiGlobali.StringheGlobali, 100, true) + " " + Convert.ToString(index + 1));
						// Here selected is used as a position with no fallback, so it must be 0 to
						// 14.
						mycombo.SelectedIndex = selected;
						break;
					}
				default:
					{
						// Other macro types take no parameter and show a single "-" entry with
						// value 0.
						mycombo.Items.Add(0, "-");
						mycombo.SelectedIndex = 0;
						break;
					}
			}
		}
	}
}
