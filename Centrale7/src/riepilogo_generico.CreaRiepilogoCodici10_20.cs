/*
 * Builds the grid that summarises codes: one row per code slot, with values read from _ram.Codici
 * and _ram.Descrizioni, laid out according to the panel model in _Cliente.Modello. The switch
 * picks one of four near-identical branches. They differ in how many area columns they build: five
 * for models 0 and 3, ten for model 1 and fifteen for model 2. Each branch declares the
 * data-source columns, then adds one row per slot by decoding bit fields, then groups, styles and
 * captions the grid columns. The column resize and the header draw filter run after the switch
 * whatever the model.
 */
using System;
using System.Windows.Forms;

namespace Centrale7
{
	public partial class riepilogo_generico : System.Windows.Forms.Form
	{
		//****************************************************************
		// Crea_Riepilogo_Codici10_20
		//****************************************************************
		private void CreaRiepilogoCodici10_20()
		{
			// The five group handles are shared by every branch. grp holds number and description,
			// grp1 the area check boxes, grp2 the option flags and menu type, grp3 the timer, and
			// grp4 the menu enablings. Each handle is filled straight after band.Groups.Add
			// returns it, so a group gets its columns before the next group is created.
			Infragistics.Win.UltraWinGrid.UltraGridGroup grp;
			Infragistics.Win.UltraWinGrid.UltraGridGroup grp1;
			Infragistics.Win.UltraWinGrid.UltraGridGroup grp2;
			Infragistics.Win.UltraWinGrid.UltraGridGroup grp3;
			Infragistics.Win.UltraWinGrid.UltraGridGroup grp4;
			// Each branch sets this to the grid's first band. The later lookups still go through
			// ultraGrid1.DisplayLayout.Bands[ 0 ], which is the same band object, so either form
			// reaches the same columns when this code is edited.
			Infragistics.Win.UltraWinGrid.UltraGridBand band;

			// Only the rows are cleared here, not the data-source columns or the grid groups. Each
			// branch then adds its columns and groups onto the band as it finds it, so the method
			// expects none of these column keys to be present on the band when it runs.
			ultraDataSource1.Rows.Clear();
			// This band key is also the name the model 2 branch uses to look up the grid band when
			// it sets the description length. If the key is renamed here, that lookup has to
			// change with it.
			ultraDataSource1.Band.Key = "RIGHE";
			// Holds the menu type of the code being read, as a byte. It is 0 when neither menu
			// option bit is set, 1 when only CODICI_OPZ_MENU_TESTO is set, and 2 when only
			// CODICI_OPZ_MENU_UTENTE is set. The three tests at the top of each loop pass write
			// it, and it is then stored in the _MENU cell of that row.
			byte menu = 0;

			// Only the values 0, 1, 2 and 3 have a branch. For any other model nothing inside the
			// switch runs, so the data source gets no columns and no rows. The resize call and the
			// draw filter after the switch are still applied, to the empty grid.
			switch ( _Cliente.Modello )
			{
				// Model 3 layout has five area columns, which makes 25 data columns in all. These
				// are the number, the description, five areas, six option columns, the timer and
				// eleven menu enablings. The model 0 branch below builds exactly the same layout
				// statement for statement.
				case 3 :
					//Definizione delle colonne
					ultraDataSource1.Band.Columns.Add( "_NUMERO" ).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
					// The order of these Add calls is a contract with the Rows.Add call in the
					// loop, which passes its values by position: the n-th value lands in the n-th
					// column declared here. Adding, removing or moving a column means making the
					// same change in the argument list; otherwise every later cell in the row
					// shifts by one column.
					ultraDataSource1.Band.Columns.Add( "_DESCRIZIONE" );
					// _A1 to _A5 take bits 0 to 4 of the code's aree field, one column per area in
					// ascending bit order. Any higher bits of aree get no column for this model.
					ultraDataSource1.Band.Columns.Add( "_A1" );
					ultraDataSource1.Band.Columns.Add( "_A2" );
					ultraDataSource1.Band.Columns.Add( "_A3" );
					ultraDataSource1.Band.Columns.Add( "_A4" );
					ultraDataSource1.Band.Columns.Add( "_A5" );
					// The next six columns come from opzioni.byte_opzioni. Five of them are single
					// flags. _MENU is the exception: it holds the 0, 1 or 2 value derived from two
					// of those bits, not one flag.
					ultraDataSource1.Band.Columns.Add( "_UTENTE_PRIMARIO" );
					ultraDataSource1.Band.Columns.Add( "_FILTRO_SU_AREE" );
					ultraDataSource1.Band.Columns.Add( "_MENU" );
					ultraDataSource1.Band.Columns.Add( "_AIUTO_VOCALE" );
					ultraDataSource1.Band.Columns.Add( "_REMOTO" );
					ultraDataSource1.Band.Columns.Add( "_RONDA" );
					// _TIMER receives the code's timer field exactly as read from _ram, with no
					// decoding here. The grid shows it later through the value list that GetTimer
					// returns.
					ultraDataSource1.Band.Columns.Add( "_TIMER" );
					// The eleven columns from _MENU_GEST_ALLARMI to _RICH_STRAORD take bits 0 to
					// 10 of menu_abilitati in this order. The bit index of each column is its
					// position within this run, starting at 0.
					ultraDataSource1.Band.Columns.Add( "_MENU_GEST_ALLARMI" );
					ultraDataSource1.Band.Columns.Add( "_MENU_INSERIMENTI" );
					ultraDataSource1.Band.Columns.Add( "_MENU_FUNZ_VOCALI" );
					ultraDataSource1.Band.Columns.Add( "_MENU_ATTIVAZIONI" );
					ultraDataSource1.Band.Columns.Add( "_MENU_VISUALIZZAZ" );
					ultraDataSource1.Band.Columns.Add( "_MENU_CONTR_USCITE" );
					ultraDataSource1.Band.Columns.Add( "_MENU_DATA_ORA" );
					ultraDataSource1.Band.Columns.Add( "_MENU_IMP_TAST" );
					ultraDataSource1.Band.Columns.Add( "_MENU_CAMBIO_PIN" );
					ultraDataSource1.Band.Columns.Add( "_RICH_TELEASS" );
					ultraDataSource1.Band.Columns.Add( "_RICH_STRAORD" );

					// Adds one row for each of the general.MAX_NUM_CODICI slots, whether or not a
					// slot holds a configured code, since the loop applies no filter. i is the
					// zero-based slot index for both _ram.Codici and _ram.Descrizioni.codici, so
					// both arrays must have at least MAX_NUM_CODICI entries.
					for ( int i = 0; i < general.MAX_NUM_CODICI ; i++ ) 
					{
						// The three tests form a truth table on two bits of byte_opzioni:
						// CODICI_OPZ_MENU_UTENTE and CODICI_OPZ_MENU_TESTO. Their conditions
						// exclude one another, so at most one assignment runs for a given code.
						// This first test needs both bits clear.
						if ( !myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE ) && !myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO ) ) menu = 0;		//MENU_STANDARD;																									
						// Example: with the UTENTE bit clear and the TESTO bit set, the first test
						// fails on its second term and this one matches, so menu becomes 1.
						if ( !myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE ) && myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO ) ) menu = 1;			//MENU_TESTO;																									
						// With the UTENTE bit set and the TESTO bit clear, only this test matches
						// and menu becomes 2. The value goes into the row as the tenth argument
						// below.
						if ( myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE ) && !myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO ) ) menu = 2;			//MENU_RIDOTTO;	

						// The values follow the column order declared above. Worked example for i
						// = 0 with aree = 0x0005: the number cell is the text "1". _A1 and _A3 get
						// true because bits 0 and 2 are set, while _A2, _A4 and _A5 get false. The
						// slot number is one-based text, so the last row reads the value of
						// MAX_NUM_CODICI.
						ultraDataSource1.Rows.Add(	
							System.Convert.ToString( ( i + 1 ) ),
							_ram.Descrizioni.codici[ i ].descrizione,
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 0 ),	//area 1
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 1 ),	//area 2
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 2 ),	//area 3
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 3 ),	//area 4
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 4 ),	//area 5
							myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_UTENTE_PRIMARIO ),
							myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_FILTRO_CON_AREE ),
							menu,
							myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_VOICE_ON ),
							myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_REMOTO ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_RONDA ),
							_ram.Codici[ i ].timer,
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 0 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 1 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 2 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 3 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 4 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 5 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 6 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 7 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 8 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 9 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 10 )
							);
					}
					//Impostazioni della griglia
					ultraGrid1.DisplayLayout.Bands[ 0 ].ColHeaderLines = 10;

					// The ten header lines set just above give every column header a height of ten
					// text lines. From here the band is arranged into five groups that mirror the
					// blocks of columns declared for the data source.
					band = ultraGrid1.DisplayLayout.Bands[ 0 ];

					// The leading group has an empty caption and holds only the number and
					// description columns. The other group captions are fetched from
					// _datiglob.StringheGlobali through CercaStringa rather than written as fixed
					// text.
					grp = band.Groups.Add( "ini" , "" );
					// Columns are looked up by the same keys given to ultraDataSource1 above. A
					// change to a key in the declarations must be made in these lookups too.
					grp.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_NUMERO" ] );
					grp.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_DESCRIZIONE" ] );

					// Area group for models 3 and 0, holding exactly the five columns _A1 to _A5.
					// The first argument, such as "aree", is the group key; the second is the
					// caption shown to the user.
					grp1 = band.Groups.Add("aree" , myLib.StringheFunct.CercaStringa( 9001 , _datiglob.StringheGlobali , 101 , true ) );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A1" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A2" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A3" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A4" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A5" ] );

					// The option group holds the six flag and menu-type columns, in the same order
					// as they were declared in the data source.
					grp2 = band.Groups.Add( "opzioni" , myLib.StringheFunct.CercaStringa( 9045 , _datiglob.StringheGlobali , 0 , true ) );
					grp2.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_UTENTE_PRIMARIO" ] );
					grp2.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_FILTRO_SU_AREE" ] ); 
					grp2.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU" ] );
					grp2.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_AIUTO_VOCALE" ] );
					grp2.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_REMOTO" ] ); 
					grp2.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_RONDA" ] );

					// The timer group gets no caption of its own. Its single column is captioned
					// further down instead.
					grp3 = band.Groups.Add( "timer" , "" );
					grp3.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_TIMER" ] );

					// The enabling group takes all eleven bit columns from menu_abilitati, in bit
					// order from 0 to 10.
					grp4 = band.Groups.Add( "abilitazioni" , myLib.StringheFunct.CercaStringa( 9057 , _datiglob.StringheGlobali , 0 , true ) );
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_GEST_ALLARMI" ] ); 
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_INSERIMENTI" ] ); 
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_FUNZ_VOCALI" ] );
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_ATTIVAZIONI" ] ); 
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_VISUALIZZAZ" ] ); 
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_CONTR_USCITE" ] );
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_DATA_ORA" ] ); 
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_IMP_TAST" ] ); 
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_CAMBIO_PIN" ] );
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_RICH_TELEASS" ] );
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_RICH_STRAORD" ] );
					
					//Definizioni Proprietà Colonne
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_DESCRIZIONE" ].MaxLength = 16;
					// Check-box style is given to each area column, and below to the option flags
					// and the menu enablings. _MENU and _TIMER are left out because they hold
					// numbers that are shown through value lists instead.
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A1" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A2" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A3" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A4" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A5" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_UTENTE_PRIMARIO" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_FILTRO_SU_AREE" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_AIUTO_VOCALE" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_REMOTO" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_RONDA" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

					// DropDownList style lets the user pick a timer only from the value list set
					// on the next line, with no free typing.
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_TIMER" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;				
					// The cell stores the raw timer value from _ram, and the value list decides
					// which text is displayed for that value.
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_TIMER" ].ValueList = this.GetTimer();

					// _MENU gets the same drop-down treatment. The byte 0, 1 or 2 stored by the
					// loop is the value an entry in the GetMenu list has to match for the cell to
					// show that entry's text.
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;	
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU" ].ValueList = this.GetMenu();

					// The eleven enabling columns each become a check box, one per bit of
					// menu_abilitati.
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_GEST_ALLARMI" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_INSERIMENTI" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_FUNZ_VOCALI" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_ATTIVAZIONI" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_VISUALIZZAZ" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_CONTR_USCITE" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_DATA_ORA" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_IMP_TAST" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_CAMBIO_PIN" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_RICH_TELEASS" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_RICH_STRAORD" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

					//Variabili di formattazione - News 3.10 per multilingua
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_DESCRIZIONE" ].MaxLength = 16;
					// Only the number, description and timer columns receive captions in this
					// method. The other columns are not captioned here.
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_NUMERO" ].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali,0,true); //Numero
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_DESCRIZIONE" ].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali,0,true); //Descrizione
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_TIMER" ].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali,107,true); //timer disattivazione
					
					// Tints the cells of _NUMERO, the one column declared read-only in the data
					// source.
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_NUMERO" ].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
					break;
				// Model 0 builds the same 25-column layout as model 3, statement for statement:
				// five areas, the same groups, styles and captions. A change meant for both models
				// has to be made in both branches.
				case 0 :
					//Definizione delle colonne
					ultraDataSource1.Band.Columns.Add( "_NUMERO" ).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add( "_DESCRIZIONE" );
					// Areas 1 to 5 again, so bits 5 and above of aree never get a column for model
					// 0.
					ultraDataSource1.Band.Columns.Add( "_A1" );
					ultraDataSource1.Band.Columns.Add( "_A2" );
					ultraDataSource1.Band.Columns.Add( "_A3" );
					ultraDataSource1.Band.Columns.Add( "_A4" );
					ultraDataSource1.Band.Columns.Add( "_A5" );
					ultraDataSource1.Band.Columns.Add( "_UTENTE_PRIMARIO" );
					ultraDataSource1.Band.Columns.Add( "_FILTRO_SU_AREE" );
					ultraDataSource1.Band.Columns.Add( "_MENU" );
					ultraDataSource1.Band.Columns.Add( "_AIUTO_VOCALE" );
					ultraDataSource1.Band.Columns.Add( "_REMOTO" );
					ultraDataSource1.Band.Columns.Add( "_RONDA" );
					ultraDataSource1.Band.Columns.Add( "_TIMER" );
					ultraDataSource1.Band.Columns.Add( "_MENU_GEST_ALLARMI" );
					ultraDataSource1.Band.Columns.Add( "_MENU_INSERIMENTI" );
					ultraDataSource1.Band.Columns.Add( "_MENU_FUNZ_VOCALI" );
					ultraDataSource1.Band.Columns.Add( "_MENU_ATTIVAZIONI" );
					ultraDataSource1.Band.Columns.Add( "_MENU_VISUALIZZAZ" );
					ultraDataSource1.Band.Columns.Add( "_MENU_CONTR_USCITE" );
					ultraDataSource1.Band.Columns.Add( "_MENU_DATA_ORA" );
					ultraDataSource1.Band.Columns.Add( "_MENU_IMP_TAST" );
					ultraDataSource1.Band.Columns.Add( "_MENU_CAMBIO_PIN" );
					ultraDataSource1.Band.Columns.Add( "_RICH_TELEASS" );
					ultraDataSource1.Band.Columns.Add( "_RICH_STRAORD" );

					// Same loop over every slot as for model 3: one row per slot, a one-based
					// number, and the description from _ram.Descrizioni.
					for ( int i = 0; i < general.MAX_NUM_CODICI ; i++ ) 
					{
						// Same two-bit menu tests as in model 3, giving 0, 1 or 2 for the _MENU
						// cell of this row.
						if ( !myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE ) && !myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO ) ) menu = 0;		//MENU_STANDARD;
						if ( !myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE ) && myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO ) ) menu = 1;			//MENU_TESTO;
						if ( myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE ) && !myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO ) ) menu = 2;			//MENU_RIDOTTO;

						// Same 25 positional values as for model 3. This argument list has to stay
						// in step with this branch's own column declarations, which it repeats.
						ultraDataSource1.Rows.Add(	
							System.Convert.ToString( ( i + 1 ) ),
							_ram.Descrizioni.codici[ i ].descrizione,
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 0 ),	//area 1
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 1 ),	//area 2
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 2 ),	//area 3
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 3 ),	//area 4
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 4 ),	//area 5
							myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_UTENTE_PRIMARIO ),
							myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_FILTRO_CON_AREE ),
							menu,
							myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_VOICE_ON ),
							myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_REMOTO ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_RONDA ),
							_ram.Codici[ i ].timer,
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 0 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 1 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 2 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 3 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 4 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 5 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 6 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 7 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 8 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 9 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 10 )
							);
					}
					//Impostazioni della griglia
					ultraGrid1.DisplayLayout.Bands[ 0 ].ColHeaderLines = 10;

					// Grouping for model 0 mirrors model 3, including the ten header lines set
					// just above.
					band = ultraGrid1.DisplayLayout.Bands[ 0 ];

					grp = band.Groups.Add( "ini" , "" );
					grp.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_NUMERO" ] );
					grp.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_DESCRIZIONE" ] );

					// Five area columns only, matching the five area values added to each row.
					grp1 = band.Groups.Add( "aree" , myLib.StringheFunct.CercaStringa( 9001 , _datiglob.StringheGlobali , 101 , true ) );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A1" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A2" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A3" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A4" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A5" ] );

					grp2 = band.Groups.Add( "opzioni" , myLib.StringheFunct.CercaStringa( 9045 , _datiglob.StringheGlobali , 0 , true ) );
					grp2.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_UTENTE_PRIMARIO" ] );
					grp2.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_FILTRO_SU_AREE" ] );
					grp2.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU" ] );
					grp2.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_AIUTO_VOCALE" ] );
					grp2.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_REMOTO" ] );
					grp2.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_RONDA" ] );

					grp3 = band.Groups.Add( "timer" , "" );
					grp3.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_TIMER" ] );

					grp4 = band.Groups.Add( "abilitazioni" , myLib.StringheFunct.CercaStringa( 9057 , _datiglob.StringheGlobali , 0 , true ) );
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_GEST_ALLARMI" ] );
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_INSERIMENTI" ] );
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_FUNZ_VOCALI" ] );
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_ATTIVAZIONI" ] );
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_VISUALIZZAZ" ] );
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_CONTR_USCITE" ] );
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_DATA_ORA" ] );
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_IMP_TAST" ] );
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_CAMBIO_PIN" ] );
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_RICH_TELEASS" ] );
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_RICH_STRAORD" ] );

					//Definizioni Proprietà Colonne
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_DESCRIZIONE" ].MaxLength = 16;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A1" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A2" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A3" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A4" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A5" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_UTENTE_PRIMARIO" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_FILTRO_SU_AREE" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_AIUTO_VOCALE" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_REMOTO" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_RONDA" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

					// The timer and menu drop-downs again take their value lists from GetTimer and
					// GetMenu, with the DropDownList style set first.
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_TIMER" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_TIMER" ].ValueList = this.GetTimer();

					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU" ].ValueList = this.GetMenu();

					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_GEST_ALLARMI" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_INSERIMENTI" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_FUNZ_VOCALI" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_ATTIVAZIONI" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_VISUALIZZAZ" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_CONTR_USCITE" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_DATA_ORA" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_IMP_TAST" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_CAMBIO_PIN" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_RICH_TELEASS" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_RICH_STRAORD" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

					//Variabili di formattazione - News 3.10 per multilingua
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_DESCRIZIONE" ].MaxLength = 16;
					// Same caption lookups as for model 3. These three columns are the only ones
					// captioned by this branch.
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_NUMERO" ].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali,0,true); //Numero
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_DESCRIZIONE" ].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali,0,true); //Descrizione
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_TIMER" ].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali,107,true); //timer disattivazione

					// Same tint on the read-only number column as in model 3.
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_NUMERO" ].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
					break;
				// Model 1 layout has ten area columns, _A1 to _A10, giving 30 data columns.
				// Everything after the areas is declared in the same order as for models 0 and 3.
				case 1 :
					//Definizione delle colonne
					ultraDataSource1.Band.Columns.Add( "_NUMERO" ).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add( "_DESCRIZIONE" );
					ultraDataSource1.Band.Columns.Add( "_A1" );
					ultraDataSource1.Band.Columns.Add( "_A2" );
					ultraDataSource1.Band.Columns.Add( "_A3" );
					ultraDataSource1.Band.Columns.Add( "_A4" );
					ultraDataSource1.Band.Columns.Add( "_A5" );
					// _A6 to _A10 take bits 5 to 9 of aree. These five columns exist only in the
					// model 1 and model 2 layouts.
					ultraDataSource1.Band.Columns.Add( "_A6" );
					ultraDataSource1.Band.Columns.Add( "_A7" );
					ultraDataSource1.Band.Columns.Add( "_A8" );
					ultraDataSource1.Band.Columns.Add( "_A9" );
					ultraDataSource1.Band.Columns.Add( "_A10" );
					// The option columns start after the tenth area here, so each one sits five
					// positions later in the row than it does for models 0 and 3.
					ultraDataSource1.Band.Columns.Add( "_UTENTE_PRIMARIO" );
					ultraDataSource1.Band.Columns.Add( "_FILTRO_SU_AREE" );
					ultraDataSource1.Band.Columns.Add( "_MENU" );
					ultraDataSource1.Band.Columns.Add( "_AIUTO_VOCALE" );
					ultraDataSource1.Band.Columns.Add( "_REMOTO" );
					ultraDataSource1.Band.Columns.Add( "_RONDA" );
					ultraDataSource1.Band.Columns.Add( "_TIMER" );
					ultraDataSource1.Band.Columns.Add( "_MENU_GEST_ALLARMI" );
					ultraDataSource1.Band.Columns.Add( "_MENU_INSERIMENTI" );
					ultraDataSource1.Band.Columns.Add( "_MENU_FUNZ_VOCALI" );
					ultraDataSource1.Band.Columns.Add( "_MENU_ATTIVAZIONI" );
					ultraDataSource1.Band.Columns.Add( "_MENU_VISUALIZZAZ" );
					ultraDataSource1.Band.Columns.Add( "_MENU_CONTR_USCITE" );
					ultraDataSource1.Band.Columns.Add( "_MENU_DATA_ORA" );
					ultraDataSource1.Band.Columns.Add( "_MENU_IMP_TAST" );
					ultraDataSource1.Band.Columns.Add( "_MENU_CAMBIO_PIN" );
					ultraDataSource1.Band.Columns.Add( "_RICH_TELEASS" );
					ultraDataSource1.Band.Columns.Add( "_RICH_STRAORD" );

					// Same loop over every slot, now reading ten area bits for each code.
					for ( int i = 0; i < general.MAX_NUM_CODICI ; i++ ) 
					{
						// Same two-bit menu tests as in the other branches, each pass setting menu
						// before the row is added.
						if ( !myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE ) && !myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO ) ) menu = 0;		//MENU_STANDARD;																									
						if ( !myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE ) && myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO ) ) menu = 1;			//MENU_TESTO;																									
						if ( myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE ) && !myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO ) ) menu = 2;			//MENU_RIDOTTO;	

						// Adds 30 positional values, with the ten area bits right after the
						// description. Example: for aree = 0x0201 the row gets true in _A1 (bit 0)
						// and _A10 (bit 9), and false in _A2 to _A9.
						ultraDataSource1.Rows.Add(	
							System.Convert.ToString( ( i + 1 ) ),
							_ram.Descrizioni.codici[ i ].descrizione,
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 0 ),	//area 1
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 1 ),	//area 2
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 2 ),	//area 3
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 3 ),	//area 4
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 4 ),	//area 5
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 5 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 6 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 7 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 8 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 9 ),
							myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_UTENTE_PRIMARIO ),
							myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_FILTRO_CON_AREE ),
							menu,
							myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_VOICE_ON ),
							myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_REMOTO ),
							myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_RONDA ),
							_ram.Codici[ i ].timer,
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 0 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 1 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 2 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 3 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 4 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 5 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 6 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 7 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 8 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 9 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 10 )
							);
					}
					//Impostazioni della griglia
					ultraGrid1.DisplayLayout.Bands[ 0 ].ColHeaderLines = 10;

					// The grid arrangement follows the same five-group pattern, with ten header
					// lines set above.
					band = ultraGrid1.DisplayLayout.Bands[ 0 ];

					grp = band.Groups.Add( "ini" , "" );
					grp.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_NUMERO" ] );
					grp.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_DESCRIZIONE" ] );

					// The area group now holds ten columns, in bit order from _A1 to _A10.
					grp1 = band.Groups.Add( "aree" , myLib.StringheFunct.CercaStringa( 9001 , _datiglob.StringheGlobali , 101 , true ) );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A1" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A2" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A3" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A4" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A5" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A6" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A7" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A8" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A9" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A10" ] );

					// The option, timer and enabling groups are the same as for models 0 and 3.
					// Only their position among the columns moves, because more area columns come
					// first.
					grp2 = band.Groups.Add( "opzioni" , myLib.StringheFunct.CercaStringa( 9045 , _datiglob.StringheGlobali , 0 , true ) );
					grp2.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_UTENTE_PRIMARIO" ] );
					grp2.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_FILTRO_SU_AREE" ] ); 
					grp2.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU" ] );
					grp2.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_AIUTO_VOCALE" ] );
					grp2.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_REMOTO" ] ); 
					grp2.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_RONDA" ] );

					grp3 = band.Groups.Add( "timer" , "" );
					grp3.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_TIMER" ] );

					grp4 = band.Groups.Add( "abilitazioni" , myLib.StringheFunct.CercaStringa( 9057 , _datiglob.StringheGlobali , 0 , true ) );
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_GEST_ALLARMI" ] ); 
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_INSERIMENTI" ] ); 
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_FUNZ_VOCALI" ] );
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_ATTIVAZIONI" ] ); 
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_VISUALIZZAZ" ] ); 
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_CONTR_USCITE" ] );
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_DATA_ORA" ] ); 
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_IMP_TAST" ] ); 
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_CAMBIO_PIN" ] );
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_RICH_TELEASS" ] );
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_RICH_STRAORD" ] );
					
					//Definizioni Proprietà Colonne
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_DESCRIZIONE" ].MaxLength = 16;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A1" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A2" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A3" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A4" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A5" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					// _A6 to _A10 need their own style lines. Without them these columns would
					// keep the grid's default style rather than showing check boxes.
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A6" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A7" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A8" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A9" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A10" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_UTENTE_PRIMARIO" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_FILTRO_SU_AREE" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_AIUTO_VOCALE" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_REMOTO" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_RONDA" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

					// The timer drop-down is set as in the other branches, with its value list
					// from GetTimer.
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_TIMER" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_TIMER" ].ValueList = this.GetTimer();

					// The menu drop-down is set as in the other branches, with its value list from
					// GetMenu.
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU" ].ValueList = this.GetMenu();

					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_GEST_ALLARMI" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_INSERIMENTI" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_FUNZ_VOCALI" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_ATTIVAZIONI" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_VISUALIZZAZ" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_CONTR_USCITE" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_DATA_ORA" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_IMP_TAST" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_CAMBIO_PIN" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_RICH_TELEASS" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_RICH_STRAORD" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

					//Variabili di formattazione - News 3.10 per multilingua
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_NUMERO" ].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali,0,true); //Numero
					// The caption lookups are the same as in the other branches. In this branch
					// the tint and the description limit follow after them.
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_DESCRIZIONE" ].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali,0,true); //Descrizione
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_TIMER" ].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali,107,true); //timer disattivazione
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_NUMERO" ].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
					// MaxLength caps what can be typed into a description cell at 16 characters.
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_DESCRIZIONE" ].MaxLength = 16;
					break;
				// Model 2 layout has fifteen area columns, _A1 to _A15, for 35 data columns in
				// all.
				case 2 :
					//Definizione delle colonne
					ultraDataSource1.Band.Columns.Add( "_NUMERO" ).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add( "_DESCRIZIONE" );
					ultraDataSource1.Band.Columns.Add( "_A1" );
					ultraDataSource1.Band.Columns.Add( "_A2" );
					ultraDataSource1.Band.Columns.Add( "_A3" );
					ultraDataSource1.Band.Columns.Add( "_A4" );
					ultraDataSource1.Band.Columns.Add( "_A5" );
					ultraDataSource1.Band.Columns.Add( "_A6" );
					ultraDataSource1.Band.Columns.Add( "_A7" );
					ultraDataSource1.Band.Columns.Add( "_A8" );
					ultraDataSource1.Band.Columns.Add( "_A9" );
					ultraDataSource1.Band.Columns.Add( "_A10" );
					// _A11 to _A15 take bits 10 to 14 of aree, so for this model the areas use
					// bits 0 through 14.
					ultraDataSource1.Band.Columns.Add( "_A11" );
					ultraDataSource1.Band.Columns.Add( "_A12" );
					ultraDataSource1.Band.Columns.Add( "_A13" );
					ultraDataSource1.Band.Columns.Add( "_A14" );
					ultraDataSource1.Band.Columns.Add( "_A15" );
					// The option columns start after the fifteenth area, ten positions later in
					// the row than for models 0 and 3.
					ultraDataSource1.Band.Columns.Add( "_UTENTE_PRIMARIO" );
					ultraDataSource1.Band.Columns.Add( "_FILTRO_SU_AREE" );
					ultraDataSource1.Band.Columns.Add( "_MENU" );
					ultraDataSource1.Band.Columns.Add( "_AIUTO_VOCALE" );
					ultraDataSource1.Band.Columns.Add( "_REMOTO" );
					ultraDataSource1.Band.Columns.Add( "_RONDA" );
					ultraDataSource1.Band.Columns.Add( "_TIMER" );
					ultraDataSource1.Band.Columns.Add( "_MENU_GEST_ALLARMI" );
					ultraDataSource1.Band.Columns.Add( "_MENU_INSERIMENTI" );
					ultraDataSource1.Band.Columns.Add( "_MENU_FUNZ_VOCALI" );
					ultraDataSource1.Band.Columns.Add( "_MENU_ATTIVAZIONI" );
					ultraDataSource1.Band.Columns.Add( "_MENU_VISUALIZZAZ" );
					ultraDataSource1.Band.Columns.Add( "_MENU_CONTR_USCITE" );
					ultraDataSource1.Band.Columns.Add( "_MENU_DATA_ORA" );
					ultraDataSource1.Band.Columns.Add( "_MENU_IMP_TAST" );
					ultraDataSource1.Band.Columns.Add( "_MENU_CAMBIO_PIN" );
					ultraDataSource1.Band.Columns.Add( "_RICH_TELEASS" );
					ultraDataSource1.Band.Columns.Add( "_RICH_STRAORD" );

					// Same loop over every slot, reading fifteen area bits for each code.
					for ( int i = 0; i < general.MAX_NUM_CODICI ; i++ ) 
					{
						// Same two-bit menu tests as in the other branches.
						if ( !myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE ) && !myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO ) ) menu = 0;		//MENU_STANDARD;																									
						if ( !myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE ) && myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO ) ) menu = 1;			//MENU_TESTO;																									
						if ( myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE ) && !myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO ) ) menu = 2;			//MENU_RIDOTTO;	

						// Adds 35 positional values, with fifteen area bits after the description.
						// Example: aree = 0x4001 gives true in _A1 (bit 0) and _A15 (bit 14), and
						// false in the thirteen columns between them.
						ultraDataSource1.Rows.Add(	
							System.Convert.ToString( ( i + 1 ) ),
							_ram.Descrizioni.codici[ i ].descrizione,
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 0 ),	//area 1
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 1 ),	//area 2
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 2 ),	//area 3
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 3 ),	//area 4
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 4 ),	//area 5
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 5 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 6 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 7 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 8 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 9 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 10 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 11 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 12 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 13 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].aree , 14 ),
							myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_UTENTE_PRIMARIO ),
							myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_FILTRO_CON_AREE ),
							menu,
							myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_VOICE_ON ),
							myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_REMOTO ),
							myLib.general.IsBitSet( _ram.Codici[ i ].opzioni.byte_opzioni , general.CODICI_OPZ_RONDA ),
							_ram.Codici[ i ].timer,
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 0 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 1 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 2 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 3 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 4 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 5 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 6 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 7 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 8 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 9 ),
							myLib.general.IsBitSet16( _ram.Codici[ i ].menu_abilitati , 10 )
							);
					}
					//Impostazioni della griglia
					ultraGrid1.DisplayLayout.Bands[ 0 ].ColHeaderLines = 10;

					// The band and the leading group are set up as in the other branches.
					band = ultraGrid1.DisplayLayout.Bands[ 0 ];
					grp = band.Groups.Add( "ini" , "" );
					grp.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_NUMERO" ] );
					grp.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_DESCRIZIONE" ] );

					// The area group holds all fifteen columns, in bit order.
					grp1 = band.Groups.Add( "aree" , myLib.StringheFunct.CercaStringa( 9001 , _datiglob.StringheGlobali , 101 , true ) );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A1" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A2" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A3" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A4" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A5" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A6" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A7" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A8" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A9" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A10" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A11" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A12" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A13" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A14" ] );
					grp1.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A15" ] );

					// The option, timer and enabling groups are the same as in the other branches.
					grp2 = band.Groups.Add( "opzioni" , myLib.StringheFunct.CercaStringa( 9045 , _datiglob.StringheGlobali , 0 , true ) );
					grp2.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_UTENTE_PRIMARIO" ] );
					grp2.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_FILTRO_SU_AREE" ] ); 
					grp2.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU" ] );
					grp2.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_AIUTO_VOCALE" ] );
					grp2.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_REMOTO" ] ); 
					grp2.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_RONDA" ] );

					grp3 = band.Groups.Add( "timer" , "" );
					grp3.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_TIMER" ] );

					grp4 = band.Groups.Add( "abilitazioni" , myLib.StringheFunct.CercaStringa( 9057 , _datiglob.StringheGlobali , 0 , true ) );
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_GEST_ALLARMI" ] ); 
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_INSERIMENTI" ] ); 
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_FUNZ_VOCALI" ] );
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_ATTIVAZIONI" ] ); 
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_VISUALIZZAZ" ] ); 
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_CONTR_USCITE" ] );
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_DATA_ORA" ] ); 
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_IMP_TAST" ] ); 
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_CAMBIO_PIN" ] );
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_RICH_TELEASS" ] );
					grp4.Columns.Add( ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_RICH_STRAORD" ] );
					
					//Definizioni Proprietà Colonne
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A1" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					// Fifteen check-box lines cover the areas, followed by the option flags. Each
					// area column needs its own line to be shown as a check box.
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A2" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A3" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A4" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A5" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A6" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A7" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A8" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A9" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A10" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					// _A11 to _A15 are styled like the lower areas.
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A11" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A12" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A13" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A14" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_A15" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_UTENTE_PRIMARIO" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_FILTRO_SU_AREE" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_AIUTO_VOCALE" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_REMOTO" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_RONDA" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

					// Same timer drop-down as in the other branches.
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_TIMER" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;				
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_TIMER" ].ValueList = this.GetTimer();

					// Same menu drop-down as in the other branches.
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;			
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU" ].ValueList = this.GetMenu();

					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_GEST_ALLARMI" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_INSERIMENTI" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_FUNZ_VOCALI" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_ATTIVAZIONI" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_VISUALIZZAZ" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_CONTR_USCITE" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_DATA_ORA" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_IMP_TAST" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_MENU_CAMBIO_PIN" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_RICH_TELEASS" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_RICH_STRAORD" ].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

					//Variabili di formattazione - News 3.10 per multilingua
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_NUMERO" ].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali,0,true); //Numero
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_DESCRIZIONE" ].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali,0,true); //Descrizione
					// Here the description limit is set through the band key "RIGHE", given to the
					// data-source band at the start of the method, rather than by index 0. This
					// reaches the same band only while the grid's first band carries that key.
					ultraGrid1.DisplayLayout.Bands[ "RIGHE" ].Columns[ "_DESCRIZIONE" ].MaxLength = 16;
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_TIMER" ].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali,107,true); //timer disattivazione
					// Same tint on the read-only number column.
					ultraGrid1.DisplayLayout.Bands[ 0 ].Columns[ "_NUMERO" ].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
					break;
			}			
			
			//Ridimensiono le colonne 
			RidimensionaColonneCodici10_20();
			// RidimensionaColonneCodici10_20 has already resized the columns by this point. A new
			// HeaderDrawCodici10_20 then replaces whatever DrawFilter the grid had. It receives
			// _datiglob, _ram and the same model value that chose the branch above, so the drawing
			// and the layout are built from one model value.
			this.ultraGrid1.DrawFilter = new HeaderDrawCodici10_20( _datiglob , _ram , _Cliente.Modello );

		} //end Crea_Riepilogo_Codici10_20
	}
}
