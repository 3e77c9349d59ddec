/*
 * Sets the header captions and column widths of band 0 of the codes grid for the panel model held
 * in _Cliente.Modello. For each of four models it first empties the captions of three ranges of
 * columns picked by position, and then sets widths on columns picked by key. The two steps find
 * their columns in different ways. The blanked captions depend on the order of the columns in the
 * band, while each width follows its column wherever it sits, so any change to the grid's columns
 * means checking both steps. A model with no case keeps its current layout, and row data is never
 * touched.
 */
namespace Centrale5
{
	partial class riepilogo_generico
	{
		/// <summary>
		/// Every step looks up a column of band 0 by index or by key. The band must therefore
		/// already hold the full column set of the current model before this runs, and the layout
		/// it sets up is then applied over those columns.
		/// </summary>
		private void RidimensionaColonneCodici51()
		{
			// Each case label is a VERS member cast to int, so _Cliente.Modello has to hold the
			// integer value of one of them. Any other value matches no case and the method returns
			// without changing the grid.
			switch (_Cliente.Modello)
			{
				//GALAXY 65 
				case (int)VERS.Modello505:
					// The upper bound is exclusive, so this blanks positions 2, 3, 4 and 5, four
					// headers. Positions count from 0 in the band's column order. Inserting a
					// column before position 2 would shift which headers end up blank, even though
					// the widths below would still land on the right columns.
					for (int i = 2; i < 6; i++) { ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = ""; }
					// Positions 8 to 13, six headers. Positions 6 and 7, between this range and
					// the one above, keep their captions.
					for (int i = 8; i < 14; i++) { ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = ""; }
					// Positions 16 to 25, ten headers, while 14 and 15 keep their captions. The
					// three loops blank 20 headers in all, and the highest position used is 25, so
					// band 0 needs at least 26 columns for this model.
					for (int i = 16; i < 26; i++) { ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = ""; }
					// From here on, columns are found by key and not by position. Each key must
					// match a column key of band 0 exactly, including the leading underscore. Only
					// _NUMERO (35), _DESCRIZIONE (90), _TIMER (60), _UTENTE_PRIMARIO (80) and
					// _MENU (120) get widths other than 20.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
					// This model sets _A1 to _A5. The later cases go up to _A10 or _A15, so each
					// case names only the _A keys that its own column set defines.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 80;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Width = 20;
					// _MENU gets the largest width, 120. In the later cases it is set right after
					// _FILTRO_SU_AREE and not after _FISSO. Widths are set by key, so the order of
					// these assignments makes no difference to the result.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Width=120;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Width = 20; //NUOVO NEXUS
					// _RICH_TELEASS_NEXUS, _CODICI and _USER_CODE_ENABLE close the width list in
					// every case, so all four column sets must define these keys.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Width = 20;
					// C# does not let a non-empty case section fall through into the next one, so
					// each section has to end in a break.
					break;
				// This case uses exactly the same three position ranges and the same keyed widths
				// as the case above. A change to one of these two cases has to be repeated in the
				// other to keep the two models laid out alike.
				case (int)VERS.Modello515:
                    for (int i = 2; i < 6; i++) { ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = ""; }
                    for (int i = 8; i < 14; i++) { ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = ""; }
                    for (int i = 16; i < 26; i++) { ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = ""; }
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 80;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Width = 20; //NUOVO NEXUS
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Width = 20;
                    break;
				//GD
				case (int)VERS.Modello1050:
					// The first blanked range now runs from 2 to 10, nine headers, where the case
					// above blanked only 2 to 5.
					for (int i = 2; i < 11; i++) { ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = ""; }
					// This is the 8–13 range of the first two cases moved up by 5. For example, 8
					// + 5 gives the start of 13, and the exclusive end 14 + 5 gives 19, so six
					// headers are blanked.
					for (int i = 13; i < 19; i++) { ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = ""; }
					// This is the 16–25 range moved up by 5, giving ten headers at 21 to 30. The
					// highest position is 30, so band 0 needs at least 31 columns here.
					for (int i = 21; i < 31; i++) { ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = ""; }
					ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
					// _A6 to _A10 are set only in this case and the next one, so only those two
					// column sets have to define these keys.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 80;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
					// Here _MENU is set before _AIUTO_VOCALE instead of after _FISSO. The widths
					// still come out the same, because each assignment finds its column by key.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Width = 20; //NUOVO NEXUS
					ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Width = 20;
					break;
				//GD4
				case (int)VERS.Modello10100:
					// Positions 2 to 15, fourteen headers. The start stays at 2 as in every case,
					// but the end grows with the model: 6, 11 and now 16 as the exclusive bound.
					for (int i = 2; i < 16; i++) { ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = ""; }
					// This is the 8–13 range moved up by 10, six headers at 18 to 23.
					for (int i = 18; i < 24; i++) { ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = ""; }
					// This is the 16–25 range moved up by 10, ten headers at 26 to 35. The highest
					// position is 35, so band 0 needs at least 36 columns for this model.
					for (int i = 26; i < 36; i++) { ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = ""; }
					ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
					// _A11 to _A15 appear only in this case, so only this model's column set must
					// define them.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 80;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Width = 20; //NUOVO NEXUS
					ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Width = 20;
					// After this break the method ends. There is no default case, so a model other
					// than these four keeps its current captions and widths.
					break;
			}
		}
	}
}
