/*
 * Fills the per-key summary grid of the riepilogo_generico form from the key records held in _ram.
 * CreaRiepilogoChiavi10 first defines the columns of ultraDataSource1 and adds one row per key. It
 * chooses how many area columns to build from _Cliente.Modello: five for models 3 and 0, ten for
 * model 1, fifteen for model 2. It then lays out band 0 of ultraGrid1 over those same column keys,
 * gathering them into four header groups and setting check box and value list styles and captions
 * looked up through CercaStringa. Last it sets the number-column look, hides the enable column,
 * calls RidimensionaColonneChiavi and installs HeaderDrawChiavi as the grid's draw filter.
 */
using System;
using System.Windows.Forms;
using myLib;
using Personal;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Talmenex.Display;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinChart;
using Talmenex.Linear;
using Talmenex.LinearLR;
using System.Drawing;

namespace Centrale7
{
	public partial class riepilogo_generico : System.Windows.Forms.Form
	{
		/// <summary>
		/// Rebuilds the grid content for the current model. Rows are cleared but band columns are
		/// not, so the column keys added below go onto whatever columns the band already holds. For
		/// a Modello value other than 0, 1, 2 or 3 no branch runs: no columns or rows are added
		/// here, and only the steps after the switch are applied.
		/// </summary>
		private void CreaRiepilogoChiavi10()
		{
			// Group handles shared by all branches; each branch creates its own four groups on
			// band 0 and assigns them to these variables.
			UltraGridGroup AreaGruppo, DescGruppo, AltroGruppo, OpzioniGruppo;
			// Only the rows are emptied here; the band's column set is left as it is.
			ultraDataSource1.Rows.Clear();
			ultraDataSource1.Band.Key = "RIGHE";
			// Holds the current key's bit from User_Key_Enable. It is recomputed on each loop pass
			// before that key's row is added.
			bool email_abil=false;
			// The model decides how many bits of each key's aree word become columns. Apart from
			// that count, the four branches build the same columns, rows and layout, so a change
			// to any other column has to be made in all four branches.
			switch (_Cliente.Modello)
			{
				
				// Model 3: five area columns, with the same layout as model 0.
				case 3:
					// Columns are added in the same order as the row values passed to Rows.Add
					// below, which fills cells by position. The key number column is made
					// read-only in the data source.
					ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly=Infragistics.Win.DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_ABILITAZIONE");
					ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
					// _A1 to _A5 take bits 0 to 4 of the key's aree word.
					ultraDataSource1.Band.Columns.Add("_A1");
					ultraDataSource1.Band.Columns.Add("_A2");
					ultraDataSource1.Band.Columns.Add("_A3");
					ultraDataSource1.Band.Columns.Add("_A4");
					ultraDataSource1.Band.Columns.Add("_A5");
					// _RONDA and _SERVIZIO take bits 0 and 1 of opzioni.byte_opzioni.
					ultraDataSource1.Band.Columns.Add("_RONDA");
					ultraDataSource1.Band.Columns.Add("_SERVIZIO");				
					ultraDataSource1.Band.Columns.Add("_TIMERS");				
					// Last column, filled from the User_Key_Enable byte array rather than from the
					// key record.
					ultraDataSource1.Band.Columns.Add("_USER_KEY_ENABLE");	
			
					// One row per key index from 0 to MAX_NUM_CHIAVI - 1. Chiavi,
					// Descrizioni.chiavi and User_Key_Enable are all read with this same index, so
					// each must cover MAX_NUM_CHIAVI keys.
					for (byte i=0;i<general.MAX_NUM_CHIAVI;i++)
					{
						// User_Key_Enable packs eight keys per byte: key index i is bit i%8 of
						// byte i/8. For i = 10 that is byte 1, bit 2; for i = 7 it is byte 0, bit
						// 7.
						email_abil = myLib.general.IsBitSet(_ram.User_Key_Enable[i/8],Convert.ToByte(i%8));
						// The shown number is 1-based text, so index 0 appears as "1". Area flags
						// come from IsBitSet16 on the 16-bit aree word, and byte_opzioni is
						// widened to UInt16 so the same helper can read it.
						ultraDataSource1.Rows.Add(
							(i+1).ToString(),
							_ram.Chiavi[i].abilitato,
							_ram.Descrizioni.chiavi[i].descrizione,
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,0),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,1),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,2),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,3),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,4),
							myLib.general.IsBitSet16((UInt16)_ram.Chiavi[i].opzioni.byte_opzioni,0),
							myLib.general.IsBitSet16((UInt16)_ram.Chiavi[i].opzioni.byte_opzioni,1),
							_ram.Chiavi[i].timer,
							email_abil
							);
					}


					// Lets column header text wrap over up to seven lines.
					this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 7;
					// Band 0 of the grid is addressed with the same keys that were just added to
					// the data source, so a renamed key has to change in both places.
					UltraGridBand Band = this.ultraGrid1.DisplayLayout.Bands[0];
					// First group, with an empty caption, holding the row number, the enable flag
					// and the description.
					DescGruppo = Band.Groups.Add("desc","");
					DescGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
					DescGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"]);
					DescGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

					// Area group, captioned with a localized string from StringheGlobali; it
					// receives exactly the area columns this branch created.
					AreaGruppo = Band.Groups.Add("aree",myLib.StringheFunct.CercaStringa(9001,_datiglob.StringheGlobali,101,true));
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);

					// Options group with the two opzioni bit columns, under a localized caption.
					OpzioniGruppo = Band.Groups.Add("opzioni",myLib.StringheFunct.CercaStringa(9045,_datiglob.StringheGlobali,0,true));
					OpzioniGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
					OpzioniGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"]);

					// Group with an empty caption for the timer and the extra per-key flag.
					AltroGruppo = Band.Groups.Add("altro","");
					AltroGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"]);
					AltroGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"]);
					// The boolean values produced by IsBitSet16 are shown as check boxes.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Style = ColumnStyle.CheckBox;
					// The timer cell is edited through the value list returned by GetTimer, which
					// is attached right after the style is set.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = ColumnStyle.ValueList;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].ValueList = GetTimer();
					// The enable column gets a caption and a check box style in every branch, but
					// it is hidden again after the switch.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Header.Caption =myLib.StringheFunct.CercaStringa(9328,_datiglob.StringheGlobali,0,true);
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005,_datiglob.StringheGlobali,0,true);
					// Limits typed descriptions to 16 characters; this code does not shorten
					// values already loaded from Descrizioni.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Style = ColumnStyle.CheckBox;
					// The extra per-key flag column is created and filled for every model, but it
					// is shown only when inetSettings.galvario1 is set.
					if(!_datiglob.inetSettings.galvario1)
						this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Hidden=true;
					break;

				// Model 0: same columns, rows and layout as model 3, with five area columns.
				case 0:
					ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly=Infragistics.Win.DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_ABILITAZIONE");
					ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
					ultraDataSource1.Band.Columns.Add("_A1");
					ultraDataSource1.Band.Columns.Add("_A2");
					ultraDataSource1.Band.Columns.Add("_A3");
					ultraDataSource1.Band.Columns.Add("_A4");
					ultraDataSource1.Band.Columns.Add("_A5");
					ultraDataSource1.Band.Columns.Add("_RONDA");
					ultraDataSource1.Band.Columns.Add("_SERVIZIO");				
					ultraDataSource1.Band.Columns.Add("_TIMERS");				
					ultraDataSource1.Band.Columns.Add("_USER_KEY_ENABLE");	
					// Same row fill as model 3; the value order must match the column order just
					// added.
					for (byte i=0;i<general.MAX_NUM_CHIAVI;i++)
					{
						// Same packing as above: byte i/8, bit i%8 of User_Key_Enable.
						email_abil = myLib.general.IsBitSet(_ram.User_Key_Enable[i/8],Convert.ToByte(i%8));
						ultraDataSource1.Rows.Add(
							(i+1).ToString(),
							_ram.Chiavi[i].abilitato,
							_ram.Descrizioni.chiavi[i].descrizione,
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,0),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,1),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,2),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,3),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,4),					
							myLib.general.IsBitSet16((UInt16)_ram.Chiavi[i].opzioni.byte_opzioni,0),
							myLib.general.IsBitSet16((UInt16)_ram.Chiavi[i].opzioni.byte_opzioni,1),
							_ram.Chiavi[i].timer,
							email_abil
							);
					}


					this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 7;
					// Band is only assigned here because its declaration sits in the model 3
					// section, and all sections of a switch share one declaration scope.
					Band = this.ultraGrid1.DisplayLayout.Bands[0];
					DescGruppo = Band.Groups.Add("desc","");
					DescGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
					DescGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"]);
					DescGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

					AreaGruppo = Band.Groups.Add("aree",myLib.StringheFunct.CercaStringa(9001,_datiglob.StringheGlobali,101,true));
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);

					OpzioniGruppo = Band.Groups.Add("opzioni",myLib.StringheFunct.CercaStringa(9045,_datiglob.StringheGlobali,0,true));
					OpzioniGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
					OpzioniGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"]);

					AltroGruppo = Band.Groups.Add("altro","");
					AltroGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"]);
					AltroGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"]);
					
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = ColumnStyle.ValueList;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].ValueList = GetTimer();

					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Header.Caption =myLib.StringheFunct.CercaStringa(9328,_datiglob.StringheGlobali,0,true);
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005,_datiglob.StringheGlobali,0,true);
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Style = ColumnStyle.CheckBox;
					// Same visibility rule for the extra flag column as in the model 3 branch.
					if(!_datiglob.inetSettings.galvario1)
						this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Hidden=true;
					break;

				// Model 1: ten area columns, _A1 to _A10, from bits 0 to 9 of aree.
				case 1:
					ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly=Infragistics.Win.DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_ABILITAZIONE");
					ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
					ultraDataSource1.Band.Columns.Add("_A1");
					ultraDataSource1.Band.Columns.Add("_A2");
					ultraDataSource1.Band.Columns.Add("_A3");
					ultraDataSource1.Band.Columns.Add("_A4");
					ultraDataSource1.Band.Columns.Add("_A5");
					ultraDataSource1.Band.Columns.Add("_A6");
					ultraDataSource1.Band.Columns.Add("_A7");
					ultraDataSource1.Band.Columns.Add("_A8");
					ultraDataSource1.Band.Columns.Add("_A9");
					ultraDataSource1.Band.Columns.Add("_A10");
					ultraDataSource1.Band.Columns.Add("_RONDA");
					ultraDataSource1.Band.Columns.Add("_SERVIZIO");				
					ultraDataSource1.Band.Columns.Add("_TIMERS");				
					ultraDataSource1.Band.Columns.Add("_USER_KEY_ENABLE");	
					// Each row has seventeen values: number, enable, description, ten area bits,
					// two option bits, timer and the User_Key_Enable bit, in column order.
					for (byte i=0;i<general.MAX_NUM_CHIAVI;i++)
					{
						email_abil = myLib.general.IsBitSet(_ram.User_Key_Enable[i/8],Convert.ToByte(i%8));
						ultraDataSource1.Rows.Add(
							(i+1).ToString(),
							_ram.Chiavi[i].abilitato,
							_ram.Descrizioni.chiavi[i].descrizione,
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,0),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,1),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,2),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,3),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,4),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,5),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,6),					
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,7),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,8),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,9),
							myLib.general.IsBitSet16((UInt16)_ram.Chiavi[i].opzioni.byte_opzioni,0),
							myLib.general.IsBitSet16((UInt16)_ram.Chiavi[i].opzioni.byte_opzioni,1),
							_ram.Chiavi[i].timer,
							email_abil
							);
					}


					this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 7;
					Band = this.ultraGrid1.DisplayLayout.Bands[0];
					DescGruppo = Band.Groups.Add("desc","");
					DescGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
					DescGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"]);
					DescGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

					// All ten area columns go into the area group, in bit order.
					AreaGruppo = Band.Groups.Add("aree",myLib.StringheFunct.CercaStringa(9001,_datiglob.StringheGlobali,101,true));
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"]);

					OpzioniGruppo = Band.Groups.Add("opzioni",myLib.StringheFunct.CercaStringa(9045,_datiglob.StringheGlobali,0,true));
					OpzioniGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
					OpzioniGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"]);

					AltroGruppo = Band.Groups.Add("altro","");
					AltroGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"]);
					AltroGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"]);				
					// Every area and option column, from _A1 to _SERVIZIO, is styled as a check
					// box.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = ColumnStyle.ValueList;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].ValueList = GetTimer();

					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Header.Caption =myLib.StringheFunct.CercaStringa(9328,_datiglob.StringheGlobali,0,true);
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005,_datiglob.StringheGlobali,0,true);
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Style = ColumnStyle.CheckBox;
					if(!_datiglob.inetSettings.galvario1)
						this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Hidden=true;
					break;		
			
				// Model 2: fifteen area columns, _A1 to _A15, from bits 0 to 14 of aree; bit 15 of
				// the word is not shown.
				case 2:
					ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly=Infragistics.Win.DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_ABILITAZIONE");
					ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
					ultraDataSource1.Band.Columns.Add("_A1");
					ultraDataSource1.Band.Columns.Add("_A2");
					ultraDataSource1.Band.Columns.Add("_A3");
					ultraDataSource1.Band.Columns.Add("_A4");
					ultraDataSource1.Band.Columns.Add("_A5");
					ultraDataSource1.Band.Columns.Add("_A6");
					ultraDataSource1.Band.Columns.Add("_A7");
					ultraDataSource1.Band.Columns.Add("_A8");
					ultraDataSource1.Band.Columns.Add("_A9");
					ultraDataSource1.Band.Columns.Add("_A10");
					ultraDataSource1.Band.Columns.Add("_A11");
					ultraDataSource1.Band.Columns.Add("_A12");
					ultraDataSource1.Band.Columns.Add("_A13");
					ultraDataSource1.Band.Columns.Add("_A14");
					ultraDataSource1.Band.Columns.Add("_A15");
					ultraDataSource1.Band.Columns.Add("_RONDA");
					ultraDataSource1.Band.Columns.Add("_SERVIZIO");				
					ultraDataSource1.Band.Columns.Add("_TIMERS");				
					ultraDataSource1.Band.Columns.Add("_USER_KEY_ENABLE");	
					// Each row has twenty-two values: three leading columns, fifteen area bits,
					// two option bits, timer and the User_Key_Enable bit.
					for (byte i=0;i<general.MAX_NUM_CHIAVI;i++)
					{
						email_abil = myLib.general.IsBitSet(_ram.User_Key_Enable[i/8],Convert.ToByte(i%8));
						ultraDataSource1.Rows.Add(
							(i+1).ToString(),
							_ram.Chiavi[i].abilitato,
							_ram.Descrizioni.chiavi[i].descrizione,
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,0),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,1),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,2),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,3),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,4),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,5),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,6),					
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,7),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,8),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,9),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,10),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,11),					
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,12),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,13),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,14),

							myLib.general.IsBitSet16((UInt16)_ram.Chiavi[i].opzioni.byte_opzioni,0),
							myLib.general.IsBitSet16((UInt16)_ram.Chiavi[i].opzioni.byte_opzioni,1),
							_ram.Chiavi[i].timer,
							email_abil
							);
					}
					// The layout matches the other branches, with all fifteen area columns placed
					// in the area group.
					this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 7;
					Band = this.ultraGrid1.DisplayLayout.Bands[0];
					DescGruppo = Band.Groups.Add("desc","");
					DescGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
					DescGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"]);
					DescGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

					AreaGruppo = Band.Groups.Add("aree",myLib.StringheFunct.CercaStringa(9001,_datiglob.StringheGlobali,101,true));
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"]);
					AreaGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"]);
					
					OpzioniGruppo = Band.Groups.Add("opzioni",myLib.StringheFunct.CercaStringa(9045,_datiglob.StringheGlobali,0,true));
					OpzioniGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
					OpzioniGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"]);

					AltroGruppo = Band.Groups.Add("altro","");
					AltroGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"]);
					AltroGruppo.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"]);
					// Check box style for all fifteen area columns and the two option columns.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = ColumnStyle.ValueList;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].ValueList = GetTimer();

					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Header.Caption =myLib.StringheFunct.CercaStringa(9328,_datiglob.StringheGlobali,0,true);
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Style = ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005,_datiglob.StringheGlobali,0,true);
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Style = ColumnStyle.CheckBox;
					if(!_datiglob.inetSettings.galvario1)
						this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Hidden=true;
					break;		
			}
			
			// Steps shared by all models, run after the branch has created the columns: the row
			// number column gets a shaded background and a localized caption.
			this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor=System.Drawing.Color.LightSteelBlue;
			this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption=myLib.StringheFunct.CercaStringa(9189,_datiglob.StringheGlobali,0,true);
			// The enable column ends up hidden for every model, though each branch gave it a
			// caption and style; its values stay in the data source rows.
			this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Hidden=true;
			// Column widths are adjusted only after every column exists and the hidden columns are
			// set.
			RidimensionaColonneChiavi();
			// The draw filter receives the same model value that picked the branch, together with
			// _datiglob and _ram.
			ultraGrid1.DrawFilter=new HeaderDrawChiavi(_datiglob,_ram,_Cliente.Modello);
		}
	}
}
