/*
 * Fills the summary grid of the riepilogo_generico form from the in-memory image _ram, choosing
 * the column layout by _Cliente.Modello, and also turns stored number strings into IP and port
 * text and picks a phone-summary builder by firmware prefix. StructToFormChiavi20 and
 * StructToFormChiavi10 both clear ultraDataSource1, add one row for each index from 0 to
 * general.MAX_NUM_CHIAVI-1, and then hand the same count to _myMainForm.aggiungiChiavi. The 20
 * variant shows five option bits and colors each description by an acquisition bit. The 10 variant
 * shows two option bits and does no coloring. getip and getporta read fixed character positions
 * from the same kind of number string.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Resources;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;


namespace Centrale7
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
		/// <summary>
		/// Builds one grid row per _ram.Chiavi entry. Each row holds the 1-based index as text,
		/// abilitato, the description, and one bool per area bit. There are 5 area bits for SP48
		/// and IPZERO320, 10 for IPZERO640 and 15 for IPZERO1280. The row then holds option bits
		/// 0-3 and 7, the timer, and the enable flag.
		/// </summary>
		private void StructToFormChiavi20()
		{
			// Both flags are reassigned on every pass, so their initial values are never shown.
			bool enabled=false;
			bool acquisita=false;

			ultraDataSource1.Rows.Clear();
			for(byte i=0; i<general.MAX_NUM_CHIAVI; i++)
			{
                // The enable bits are packed eight per byte. Index i reads byte i/8, bit i%8, so
                // i=11 reads bit 3 of byte 1.
                enabled = myLib.general.IsBitSet(_ram.User_Key_Enable[i / 8], Convert.ToByte(i % 8));
				// i-((i/8)*8) equals i%8, so this reads the same byte and bit position as the line
				// above, but in User_Key_Acquisite.
				acquisita = myLib.general.IsBitSet(_ram.User_Key_Acquisite[i/8],Convert.ToByte(i-((i/8)*8)));	
				// Rows.Add takes its values by position, so each case's argument order and count
				// must match the columns the data source has for that model.
				switch(_Cliente.Modello)
				{
					case (byte)CTIPO.CTIPO_SP48:
						// Bits 4-6 of byte_opzioni are skipped. Bit 7 is the fifth option column.
						ultraDataSource1.Rows.Add(
                            (i+1).ToString(),
							_ram.Chiavi[i].abilitato,
							_ram.Descrizioni.chiavi[i].descrizione,
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,0),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,1),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,2),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,3),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,4),
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[i].opzioni.byte_opzioni,0),
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[i].opzioni.byte_opzioni,1),
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[i].opzioni.byte_opzioni,2),
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[i].opzioni.byte_opzioni,3),
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[i].opzioni.byte_opzioni,7),
							_ram.Chiavi[i].timer,
                            enabled);
						break;	
					case (byte)CTIPO.CTIPO_IPZERO320:
						ultraDataSource1.Rows.Add(
                            (i+1).ToString(),
							_ram.Chiavi[i].abilitato,
							_ram.Descrizioni.chiavi[i].descrizione,
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,0),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,1),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,2),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,3),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,4),
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[i].opzioni.byte_opzioni,0),
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[i].opzioni.byte_opzioni,1),
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[i].opzioni.byte_opzioni,2),
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[i].opzioni.byte_opzioni,3),
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[i].opzioni.byte_opzioni,7),
							_ram.Chiavi[i].timer,
                            enabled);
						break;	
					case (byte)CTIPO.CTIPO_IPZERO640:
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
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[i].opzioni.byte_opzioni,0),
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[i].opzioni.byte_opzioni,1),
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[i].opzioni.byte_opzioni,2),
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[i].opzioni.byte_opzioni,3),
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[i].opzioni.byte_opzioni,7),
							_ram.Chiavi[i].timer,
                            enabled);
						break;
					case (byte)CTIPO.CTIPO_IPZERO1280:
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
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[i].opzioni.byte_opzioni,0),
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[i].opzioni.byte_opzioni,1),
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[i].opzioni.byte_opzioni,2),
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[i].opzioni.byte_opzioni,3),
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[i].opzioni.byte_opzioni,7),
							_ram.Chiavi[i].timer,
                            enabled);
						break;
				}
                // Rebinding inside the loop makes ultraGrid1.Rows[i] exist for the row just added.
                // Because one row is added per pass, grid row i lines up with index i.
                ultraGrid1.DataBind();

                // Acquired entries get a red description and all others black. The color is set on
                // the grid cell's appearance, not stored in the data source, so a later rebind or
                // clear of the grid may not keep it.
                if (acquisita)
                    ultraGrid1.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = System.Drawing.Color.Red;
                else
                    ultraGrid1.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = System.Drawing.Color.Black;
			}

			// The count is passed after the loop, once all rows are added.
			_myMainForm.aggiungiChiavi(general.MAX_NUM_CHIAVI, true);
		}

		/// <summary>
		/// Same row layout as StructToFormChiavi20 except that only option bits 0 and 1 are shown.
		/// It reads no acquisition bits and never rebinds or colors the grid.
		/// </summary>
		private void StructToFormChiavi10()
		{
            bool enabled = false;

			ultraDataSource1.Rows.Clear();
			for(byte i=0; i<general.MAX_NUM_CHIAVI; i++)
			{
                // Same packed-bit lookup as in StructToFormChiavi20: byte i/8, bit i%8.
                enabled = myLib.general.IsBitSet(_ram.User_Key_Enable[i / 8], Convert.ToByte(i % 8));
                switch(_Cliente.Modello)
				{
					case (byte)CTIPO.CTIPO_SP48:
						ultraDataSource1.Rows.Add(
                            (i+1).ToString(),
							_ram.Chiavi[i].abilitato,
							_ram.Descrizioni.chiavi[i].descrizione,
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,0),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,1),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,2),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,3),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,4),
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[i].opzioni.byte_opzioni,0),
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[i].opzioni.byte_opzioni,1),
							_ram.Chiavi[i].timer,
                            enabled);
						break;	
					case (byte)CTIPO.CTIPO_IPZERO320:
						ultraDataSource1.Rows.Add(
                            (i+1).ToString(),
							_ram.Chiavi[i].abilitato,
							_ram.Descrizioni.chiavi[i].descrizione,
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,0),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,1),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,2),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,3),
							myLib.general.IsBitSet16(_ram.Chiavi[i].aree,4),
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[i].opzioni.byte_opzioni,0),
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[i].opzioni.byte_opzioni,1),
							_ram.Chiavi[i].timer,
                            enabled);
						break;	
					case (byte)CTIPO.CTIPO_IPZERO640:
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
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[i].opzioni.byte_opzioni,0),
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[i].opzioni.byte_opzioni,1),
							_ram.Chiavi[i].timer,
                            enabled);
						break;
					case (byte)CTIPO.CTIPO_IPZERO1280:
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
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[i].opzioni.byte_opzioni,0),
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[i].opzioni.byte_opzioni,1),
							_ram.Chiavi[i].timer,
                            enabled);
						break;
				}
			}
			// Called with the same arguments as the other variant, so the main form gets the full
			// count either way.
			_myMainForm.aggiungiChiavi(general.MAX_NUM_CHIAVI, true);
		}

        /// <summary>
        /// Returns a dotted IP string for the firmware in use. Any exception inside, such as a
        /// firmware string shorter than three characters, numero shorter than 12 characters, or
        /// indice outside sia_ip_url, makes the method return an empty string.
        /// </summary>
        private string getip(int indice, string numero)
        {
            string ip = "";
            try
			{
				// For these firmware prefixes the IP always comes from numero. Other prefixes,
				// including "6.0", first look at the stored URL.
				if ((_Cliente.Firmware.Substring(0,3) == "1.0") || 
                    (_Cliente.Firmware.Substring(0,3) == "2.0") ||
                    (_Cliente.Firmware.Substring(0,3) == "2.1") ||
                    (_Cliente.Firmware.Substring(0,3) == "3.0") ||
                    (_Cliente.Firmware.Substring(0,3) == "4.0") ||
					(_Cliente.Firmware.Substring(0,3) == "5.0") ||
					(_Cliente.Firmware.Substring(0,3) == "5.1"))
                        {
                            string[] s1 = new string[7]{numero.Substring(0,3),".",numero.Substring(3,3),
                                                                ".",numero.Substring(6,3),".",numero.Substring(9,3)};
							    ip = String.Concat(s1);
						}
						else
						{
							// A non-empty stored entry wins over numero. The entry is returned
							// exactly as stored, so it need not be a dotted address.
							if (_ram.sia_ip_url[indice] != "")
								ip = _ram.sia_ip_url[indice];							
							else
							{
                                // Falls back to the same 12-digit split when the stored entry is
                                // empty.
                                string[] s1 = new string[7]{numero.Substring(0,3),".",numero.Substring(3,3),
                                                                    ".",numero.Substring(6,3),".",numero.Substring(9,3)};
									ip = String.Concat(s1);
							}
						}
                return ip;
            }
            catch { return ""; }
        }

        /// <summary>
        /// Returns everything from character 13 onward, so character 12 between the IP digits and
        /// the port is dropped. A 17-character numero gives its last four characters. A
        /// 13-character numero gives an empty string, and a shorter one throws and is caught as an
        /// empty string.
        /// </summary>
        private string getporta(string numero)
        {
            try
            {
                string porta = "";
                
                porta = numero.Substring(13);
                
                return porta;
            }
            catch { return ""; }

        }
        /// <summary>
        /// Chooses the phone-summary builder from the first three characters of the firmware
        /// string. Unlike getip, this has no try/catch, so a firmware string shorter than three
        /// characters throws to the caller.
        /// </summary>
        private void CreaRiepilogoTelefono()
		{
			switch(_Cliente.Firmware.Substring(0,3))
			{
				// Four older prefixes share one builder.
				case "1.0":case "2.0":case "2.1":case "3.0":
					CreaRiepilogoTelefono10_30();
					break;
				case "4.0":
					CreaRiepilogoTelefono40();
					break;
				// "5.0", "5.1" and "6.0" are listed explicitly but use the same builder as the
				// default case, so any unlisted prefix also goes to CreaRiepilogoTelefono50.
				case "5.0":case "5.1":case "6.0":
					CreaRiepilogoTelefono50();
					break;
				default:
					CreaRiepilogoTelefono50();
					break;
			}
		}
	}
}
