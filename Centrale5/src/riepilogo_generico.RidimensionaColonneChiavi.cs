/*
 * Chooses a key-summary builder from the client's firmware prefix and sets the column layout of
 * the first band of ultraGrid1 from the client's model value. CreaRiepilogoChiavi sends firmware
 * beginning "1.0" to CreaRiepilogoChiavi10 and every other prefix to CreaRiepilogoChiavi20. Both
 * sizing methods follow the same pattern for each model value from 0 to 3: first they blank the
 * header captions of a run of columns chosen by position, then they set widths on columns chosen
 * by key. RidimensionaColonneChiavi20 also sizes _MACRO_CHIAVE, _NO_DIS and _VIA_RADIO, and each
 * of its blanked runs is three columns longer. Both sizing methods read _Cliente.Modello and index
 * Bands[0].Columns directly, so the grid's columns must already exist when they run.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Centrale5
{
	public partial class riepilogo_generico : Form
	{
		/// <summary>
		/// Sends the summary build to one of two builders, using only the first three characters of
		/// _Cliente.Firmware.
		/// </summary>
		private void CreaRiepilogoChiavi()
		{
			// Substring(0, 3) needs a non-null firmware string at least three characters long. A
			// shorter string throws ArgumentOutOfRangeException, and null throws
			// NullReferenceException. Any text after the third character is ignored, so "1.05"
			// still matches "1.0".
			switch (_Cliente.Firmware.Substring(0, 3))
			{
				// "1.0" is the only prefix that reaches the older builder.
				case "1.0":
					CreaRiepilogoChiavi10();
					break;
				// Every listed prefix runs the same call as the default branch. Any prefix other
				// than "1.0", including an unknown one such as "7.0", ends up in
				// CreaRiepilogoChiavi20.
				case "2.0":
				case "2.1":
				case "3.0":
				case "4.0":
				case "5.0":
				case "5.1":
				case "6.0":
					CreaRiepilogoChiavi20();
					break;
				default:
					CreaRiepilogoChiavi20();
					break;
			}
		}

		/// <summary>
		/// Sets the key grid layout that has no _MACRO_CHIAVE, _NO_DIS or _VIA_RADIO columns. Each
		/// model value has its own caption range and its own set of A columns.
		/// </summary>
		private void RidimensionaColonneChiavi()
		{
			// A model value outside 0 to 3 matches no case, so captions and widths stay as they
			// were.
			switch (_Cliente.Modello)
			{
				// Model 3 gets exactly the same layout as model 0, so a change to one case has to
				// be copied to the other.
				case 3:
					// Clears the captions at positions 3 through 9, which is seven columns. The
					// band must have at least ten columns for this loop to work.
					for (int i = 3; i < 10; i++)
					{
						ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
					}
					ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
					// _ABILITAZIONE is 30 wide for models 0 and 3, and only 20 wide for models 1
					// and 2.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Width = 30;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
					// Models 0 and 3 size five A columns, _A1 to _A5.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Width = 20;
					// _TIMERS is the only column here, apart from _NUMERO and _DESCRIZIONE, that
					// is wider than 20.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 60;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Width = 20;
					break;
				// Same layout as model 3.
				case 0:
					for (int s = 3; s < 10; s++)
					{
						ultraGrid1.DisplayLayout.Bands[0].Columns[s].Header.Caption = "";
					}
					ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Width = 30;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 60;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Width = 20;
					break;
				// Model 1 starts clearing at position 4 rather than 3 and stops before 15, so
				// eleven captions are blanked, positions 4 to 14.
				case 1:
					for (int bg = 4; bg < 15; bg++)
					{
						ultraGrid1.DisplayLayout.Bands[0].Columns[bg].Header.Caption = "";
					}
					ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
					// Model 1 sizes ten A columns, so the grid must contain _A1 through _A10.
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
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 60;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Width = 20;
					break;
				// Model 2 blanks positions 4 to 19, sixteen captions, the widest range in this
				// method.
				case 2:
					for (int bi = 4; bi < 20; bi++)
					{
						ultraGrid1.DisplayLayout.Bands[0].Columns[bi].Header.Caption = "";
					}
					ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
					// Model 2 sizes fifteen A columns, _A1 to _A15, and all of them must exist in
					// the band.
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
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 60;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Width = 20;
					break;
			}
		}

		/// <summary>
		/// Uses the same layout as RidimensionaColonneChiavi for each model value, plus widths for
		/// three more keyed columns. Each caption loop therefore ends three positions later.
		/// </summary>
		private void RidimensionaColonneChiavi20()
		{
			// As in the other sizing method, a model value outside 0 to 3 leaves the grid
			// unchanged.
			switch (_Cliente.Modello)
			{
				case 3:
					// Clears positions 3 to 12, ten captions: the seven cleared for model 3 in the
					// other method, plus three.
					for (int i = 3; i < 13; i++)
					{
						ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
					}
					ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Width = 30;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 60;
					// _MACRO_CHIAVE, _NO_DIS and _VIA_RADIO are the three columns this method
					// adds. Each is set to 20 wide, just before _USER_KEY_ENABLE.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DIS"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Width = 20;
					break;
				// Identical to the model 3 case above, so a change to one must be copied to the
				// other.
				case 0:
					// Same range as model 3: positions 3 to 12.
					for (int s = 3; s < 13; s++)
					{
						ultraGrid1.DisplayLayout.Bands[0].Columns[s].Header.Caption = "";
					}
					ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Width = 30;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 60;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DIS"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Width = 20;
					break;
				case 1:
					// Clears positions 4 to 17, fourteen captions, which is three more than the
					// eleven blanked for model 1 in RidimensionaColonneChiavi.
					for (int bg = 4; bg < 18; bg++)
					{
						ultraGrid1.DisplayLayout.Bands[0].Columns[bg].Header.Caption = "";
					}
					// _ABILITAZIONE stays at 20 for model 1, the same as in the other method.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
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
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 60;
					// The three extra columns come after the A columns and the timer column, as
					// they do for the other model values.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DIS"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Width = 20;
					break;
				case 2:
					// Clears positions 4 to 22, nineteen captions: the sixteen from model 2 in the
					// other method, plus three.
					for (int bi = 4; bi < 23; bi++)
					{
						ultraGrid1.DisplayLayout.Bands[0].Columns[bi].Header.Caption = "";
					}
					ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
					// Fifteen A columns, _A1 to _A15, the same set as model 2 in
					// RidimensionaColonneChiavi.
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
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 60;
					// The same three columns are added for model 2, each 20 wide, so the band
					// needs all of them for this case to run.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DIS"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Width = 20;
					break;
			}
		}
	}
}
