/*
 * Builds and fills the event grid of the main form. ImpostaStrutturaEventi defines the columns on
 * the udEventi data source and adds 46 event rows, each described by a looked-up string plus a
 * suffix from DescrAggiuntivaStato. It then binds udEventi to ugEventi, sets captions and groups,
 * hides the skipped rows and calls the group and tooltip helpers. CaricaDescrStatoe24hEvento later
 * walks the first 20 grid rows and fills each "stato" cell with a text and a tag, chosen from the
 * row position and an output balancing value, then colours the cell from the tag. It indexes
 * ugEventi.Rows up to 19, so the grid must already be bound by the structure pass.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using myLib;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinExplorerBar;

namespace Centrale1
{
    public partial class Cen1MainForm_p : System.Windows.Forms.Form
	{
		#region "Metodi di utilità"
		/// <summary>
		/// Metodo per caricare gli stati degli eventi
		/// </summary>
		private void CaricaDescrStatoe24hEvento()
		{
            // Only rows 0 to 19 get a status. The Tag is cleared first, so a row whose case
            // matches no branch below ends with an empty tag and keeps its earlier text and
            // colour.
            for (byte i = 0; i <= (byte)19; i++)
            {
                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Tag = "";
                // cont2 is the position of the row inside its block of four; for example, row 6
                // gives cont2 = 2.
                byte cont2 = (byte)(i % 4);
                // cont3 is the block number, 0 to 4; for example, row 6 gives cont3 = 1. It
                // indexes the output whose balancing value is read, and block 4 (rows 16 to 19)
                // takes the separate branch below.
                byte cont3 = (byte)(i / 4);
                int nuovobilanc;

                //Controllo se il bilanciamento delle uscite è attivo.
                if (myLib.general.IsBitSet((byte)(_RamGlobale.Parametri.Opzioni >> 8), (byte)6))
                {
                    // The balancing value picks the status in the tables below; only values 0 to 3
                    // have a branch, and any other value leaves the cell with an empty tag.
                    nuovobilanc = _RamGlobale.Uscite.Uscita[cont3].bilanciamento;
                }
                else 
                {
                    nuovobilanc = 3; //Uscita sempre a sabotaggio.
                }

                //Sorveglianza
                if (cont3 == 4)
                {
                    // Rows 16 to 19 are handled here and never reach the colouring step at the end
                    // of the else branch, so their ForeColor is not set by this method.
                    if (myLib.general.IsBitSet((byte)(_RamGlobale.Parametri.Opzioni >> 8), (byte)6))
                    {
                        // With balancing on, only the text is written: string 3129 for the fourth
                        // row of the block, string 3126 for the others. The Tag stays empty.
                        if (cont2 == 3) ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Value = StringheFunct.CercaStringa(3129, _DatiGlobali.StringheGlobali, 0, true);
                        else ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Value = StringheFunct.CercaStringa(3126, _DatiGlobali.StringheGlobali, 0, true);
                    }
                    else
                    {
                        // With balancing off, only the Tag is set, from the position in the block;
                        // the cell text is not changed.
                        switch (cont2)
                        {
                            case 0: ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Tag = "sab";
                                break;
                            case 1: ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Tag = "all";
                                break;
                            case 2: ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Tag = "rip";
                                break;
                            case 3: ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Tag = "corto";
                                break;
                        }
                    }
                }
                else //Allarme C1
                {
                    // Table of balancing value to status for rows 0 to 15. Position 0 gives
                    // rip/all/all/sab for values 0/1/2/3, position 1 gives all/all/rip/all,
                    // position 2 gives all/all/corto/rip, and position 3 gives
                    // all/rip/corto/corto. For example, row 6 (position 2) with balancing 2 gets
                    // string 3127 and tag "corto". With balancing off the value is 3, so row 6
                    // gets "rip" instead.
                    switch (cont2)
                    {
                        case 0:
                            // Each status pairs a fixed string id with a tag: 3126 with "rip",
                            // 3125 with "all", 3127 with "corto" and 3128 with "sab". The
                            // colouring below reads the tag, so changing a text here also means
                            // checking its tag.
                            if (nuovobilanc == 0)
                            {
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Value = StringheFunct.CercaStringa(3126, _DatiGlobali.StringheGlobali, 0, true);
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Tag = "rip";
                            }
                            if (nuovobilanc == 1)
                            {
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Value = StringheFunct.CercaStringa(3125, _DatiGlobali.StringheGlobali, 0, true);
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Tag = "all";
                            }
                            if (nuovobilanc == 2)
                            {
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Value = StringheFunct.CercaStringa(3125, _DatiGlobali.StringheGlobali, 0, true);
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Tag = "all";
                            }
                            if (nuovobilanc == 3)
                            {
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Value = StringheFunct.CercaStringa(3128, _DatiGlobali.StringheGlobali, 0, true);
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Tag = "sab";
                            }
                            break;
                        case 1:

                            if (nuovobilanc == 0)
                            {
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Value = StringheFunct.CercaStringa(3125, _DatiGlobali.StringheGlobali, 0, true);
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Tag = "all";
                            }
                            if (nuovobilanc == 1)
                            {
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Value = StringheFunct.CercaStringa(3125, _DatiGlobali.StringheGlobali, 0, true);
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Tag = "all";
                            }
                            if (nuovobilanc == 2)
                            {
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Value = StringheFunct.CercaStringa(3126, _DatiGlobali.StringheGlobali, 0, true);
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Tag = "rip";
                            }
                            if (nuovobilanc == 3)
                            {
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Value = StringheFunct.CercaStringa(3125, _DatiGlobali.StringheGlobali, 0, true);
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Tag = "all";
                            }

                            break;
                        case 2:
                            if (nuovobilanc == 0)
                            {
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Value = StringheFunct.CercaStringa(3125, _DatiGlobali.StringheGlobali, 0, true);
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Tag = "all";
                            }
                            if (nuovobilanc == 1)
                            {
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Value = StringheFunct.CercaStringa(3125, _DatiGlobali.StringheGlobali, 0, true);
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Tag = "all";
                            }
                            if (nuovobilanc == 2)
                            {
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Value = StringheFunct.CercaStringa(3127, _DatiGlobali.StringheGlobali, 0, true);
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Tag = "corto";
                            }
                            if (nuovobilanc == 3)
                            {
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Value = StringheFunct.CercaStringa(3126, _DatiGlobali.StringheGlobali, 0, true);
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Tag = "rip";
                            }
                            break;
                        case 3:
                            if (nuovobilanc == 0)
                            {
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Value = StringheFunct.CercaStringa(3125, _DatiGlobali.StringheGlobali, 0, true);
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Tag = "all";
                            }
                            if (nuovobilanc == 1)
                            {
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Value = StringheFunct.CercaStringa(3126, _DatiGlobali.StringheGlobali, 0, true);
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Tag = "rip";
                            }
                            if (nuovobilanc == 2)
                            {
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Value = StringheFunct.CercaStringa(3127, _DatiGlobali.StringheGlobali, 0, true);
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Tag = "corto";
                            }
                            if (nuovobilanc == 3)
                            {
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Value = StringheFunct.CercaStringa(3127, _DatiGlobali.StringheGlobali, 0, true);
                                ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Tag = "corto";
                            }

                            break;
                    }

                    // The colour is derived from the tag just set: green, red, dark orange or
                    // gold. An empty tag matches none of these checks and leaves the previous
                    // ForeColor in place.
                    if (Convert.ToString(((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Tag) == "rip") ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Appearance.ForeColor = System.Drawing.Color.Green;
                    if (Convert.ToString(((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Tag) == "all") ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Appearance.ForeColor = System.Drawing.Color.Red;
                    if (Convert.ToString(((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Tag) == "corto") ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Appearance.ForeColor = System.Drawing.Color.DarkOrange;
                    if (Convert.ToString(((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Tag) == "sab") ((UltraGridBase)ugEventi).Rows[i].Cells["stato"].Appearance.ForeColor = System.Drawing.Color.Gold;

                }
            }
        }

		/// <summary>
		/// Metodo per calcolare il la descrizione stato dei tamper aggiuntivi
		/// </summary>
		/// <param name="numEvento"></param>
		/// <returns></returns>
		protected string DescrAggiuntivaStato(int numEvento)
		{
			// Returns an empty string for events 20 and up and for negative numbers. A negative
			// remainder matches no case, so it also gives an empty string.
			string _str = "";
			if (numEvento < 20)
			{
				// The suffix follows the position within each block of four, the same grouping
				// used by CaricaDescrStatoe24hEvento. For example, event 5 gives 5 % 4 = 1, which
				// yields " (15k)", and event 4 yields string 3025 in brackets.
				switch (numEvento % 4)
				{
					case 0:
                        _str = " (" + StringheFunct.CercaStringa(3025, _DatiGlobali.StringheGlobali, 0, true) + ")";
						break;
					case 1:
						_str = " (15k)";
						break;
					case 2:
						_str = " (7.5k)";
						break;
					case 3:
                        _str = " (" + StringheFunct.CercaStringa(3024, _DatiGlobali.StringheGlobali, 0, true) + ")";
						break;
				}
			}
			return _str;
		}

		
		
		/// <summary>
		/// Metodo per impostare la struttura della griglia degli eventi
		/// </summary>
		private void ImpostaStrutturaEventi()
		{
            //Impostazioni Griglia
            ((UltraControlBase)ugEventi).FlatMode = true;
            ((UltraGridBase)ugEventi).DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;
            ((UltraGridBase)ugEventi).DisplayLayout.Bands[0].ColHeaderLines = 2;
            UltraGridGroup grdGroup = null;

            //Colonne
            udEventi.Band.Columns.Add("progr");
            udEventi.Band.Columns.Add("descr");
            udEventi.Band.Columns.Add("stato");
            udEventi.Band.Columns.Add("log", typeof(bool));

            // Only progr and descr are made read-only; stato, log and the check columns stay
            // editable.
            udEventi.Band.Columns["descr"].ReadOnly = DefaultableBoolean.True;
            udEventi.Band.Columns["progr"].ReadOnly = DefaultableBoolean.True;

            udEventi.Band.Columns.Add("comvoc", typeof(System.Drawing.Image));
            // The numbered columns take names built from a 1-based counter, so this loop creates
            // mess1 to mess8; later code looks these columns up by those names.
            for (int j = 0; j < 8; j++)
                udEventi.Band.Columns.Add("mess" + myLib.general.ConvertiToInt16(j + 1), typeof(bool));
            for (int j = 0; j < 10; j++)
                udEventi.Band.Columns.Add("vocnumtel" + myLib.general.ConvertiToInt16(j + 1), typeof(bool));

            udEventi.Band.Columns.Add("comcid", typeof(System.Drawing.Image));
            udEventi.Band.Columns.Add("classcode");
            udEventi.Band.Columns.Add("eventcode");
            udEventi.Band.Columns.Add("qual");
            for (int j = 0; j < 10; j++)
                udEventi.Band.Columns.Add("cidnumtel" + myLib.general.ConvertiToInt16(j + 1), typeof(bool));

            udEventi.Band.Columns.Add("uscite", typeof(System.Drawing.Image));
            for (int j = 0; j < 5; j++)
                udEventi.Band.Columns.Add("outon" + myLib.general.ConvertiToInt16(j + 1), typeof(bool));
            for (int j = 0; j < 5; j++)
                udEventi.Band.Columns.Add("outoff" + myLib.general.ConvertiToInt16(j + 1), typeof(bool));

            udEventi.Band.Columns.Add("opzioni", typeof(System.Drawing.Image));
            udEventi.Band.Columns.Add("forzaselPSTN", typeof(bool));
            udEventi.Band.Columns.Add("forzaselGSM", typeof(bool));
            udEventi.Band.Columns.Add("canccoda", typeof(bool));

            udEventi.Band.Columns.Add("forzasegper", typeof(bool));
            udEventi.Band.Columns.Add("nonsel", typeof(bool));

            //Righe
            byte cont=0;
            // cont rises only for rows outside the skip list, so a skipped row repeats the number
            // of the row before it. For example, j = 24 reaches cont 25, j = 25 and 26 stay at 25,
            // and j = 27 gets 26. The same indices are hidden after binding.
            for (int j = 0; j < 46; j++)
            {   
                //Gestione salto valori indefiniti - bit da escludere nella pagina di stampa delle opzioni
                if (j !=25 && j != 26 && j != 31 && j != 34 && j != 35 && j != 36 && j != 37 && j != 38 && j != 40 && j != 41 && j != 44 && j !=45)
                    cont++;
                // The description is the entry of string group 1000 at index 100 + j, followed by
                // the suffix for event j.
                udEventi.Rows.Add(new object[] { myLib.general.ConvertiToInt16(cont), 
                     StringheFunct.CercaStringa(1000, _DatiGlobali.StringheGlobali, 100 + j, true) + DescrAggiuntivaStato(j),"" });
            }

            //Controllo se c'è da modificare il testo dell'ingresso 41
            if(myLib.general.ConvertiToDouble(_Cliente.Firmware) < myLib.general.ConvertiToDouble(general.Release[1]))
                udEventi.Rows[41].SetCellValue("descr",StringheFunct.CercaStringa(3198, _DatiGlobali.StringheGlobali, 0, true));

            //Associo la data source alla griglia
            ((UltraGridBase)ugEventi).DataSource = udEventi;

            //Imposto le colonne fisse
            ((UltraGridBase)ugEventi).DisplayLayout.UseFixedHeaders = true;
            
            ((UltraGridBase)ugEventi).DisplayLayout.Bands["evento"].HeaderVisible = false;

            //Colonne
            ((UltraGridBase)ugEventi).DisplayLayout.Bands["evento"].Columns["progr"].Header.Caption = StringheFunct.CercaStringa(3012, _DatiGlobali.StringheGlobali, 0, true);
            ((UltraGridBase)ugEventi).DisplayLayout.Bands["evento"].Columns["progr"].Width = 40;
            ((UltraGridBase)ugEventi).DisplayLayout.Bands["evento"].Columns["descr"].Header.Caption = StringheFunct.CercaStringa(3013, _DatiGlobali.StringheGlobali, 0, true);
            ((UltraGridBase)ugEventi).DisplayLayout.Bands["evento"].Columns["stato"].Header.Caption = StringheFunct.CercaStringa(3124, _DatiGlobali.StringheGlobali, 0, true);
            ((UltraGridBase)ugEventi).DisplayLayout.Bands["evento"].Columns["log"].Header.Caption = StringheFunct.WrapText(StringheFunct.CercaStringa(3023, _DatiGlobali.StringheGlobali, 0, true));

            //Gruppi
            for (int i = 1; i < ((UltraGridBase)ugEventi).DisplayLayout.Bands.Count; i++)
            {
                ((UltraGridBase)ugEventi).DisplayLayout.Bands[i].HeaderVisible = true;
                ((UltraGridBase)ugEventi).DisplayLayout.Bands[i].Header.Appearance.BackColor = Color.Lavender;
            }

            //Gruppo principale comro
            grdGroup = ((UltraGridBase)ugEventi).DisplayLayout.Bands["evento"].Groups.Add("generale", "");
            // The "generale" group gathers progr, descr, stato and log. Its header is fixed so
            // these columns stay in view while the other groups scroll sideways.
            grdGroup.Columns.Add(((UltraGridBase)ugEventi).DisplayLayout.Bands["evento"].Columns["progr"]);
            grdGroup.Columns.Add(((UltraGridBase)ugEventi).DisplayLayout.Bands["evento"].Columns["descr"]);
            grdGroup.Columns.Add(((UltraGridBase)ugEventi).DisplayLayout.Bands["evento"].Columns["stato"]);
            grdGroup.Columns.Add(((UltraGridBase)ugEventi).DisplayLayout.Bands["evento"].Columns["log"]);
            grdGroup.Header.Fixed = true;

			//Gruppo principale comvoc
			grdGroup = ((UltraGridBase)ugEventi).DisplayLayout.Bands["evento"].Groups.Add("comvoc", "");
			// The comvoc group is created here with only its image column.
			// ImpostaGruppoComunicatoreVocale is called after it, once the group exists.
			grdGroup.Columns.Add(((UltraGridBase)ugEventi).DisplayLayout.Bands["evento"].Columns["comvoc"]);	

            //Nascondo opzioni indefinite
            ((UltraGridBase)ugEventi).Rows[25].Hidden = true;
            ((UltraGridBase)ugEventi).Rows[26].Hidden = true;
            ((UltraGridBase)ugEventi).Rows[31].Hidden = true;
            ((UltraGridBase)ugEventi).Rows[34].Hidden = true;
            ((UltraGridBase)ugEventi).Rows[35].Hidden = true;
            ((UltraGridBase)ugEventi).Rows[36].Hidden = true;
            ((UltraGridBase)ugEventi).Rows[37].Hidden = true;
            ((UltraGridBase)ugEventi).Rows[38].Hidden = true;
            ((UltraGridBase)ugEventi).Rows[40].Hidden = true;
            ((UltraGridBase)ugEventi).Rows[41].Hidden = true;
            ((UltraGridBase)ugEventi).Rows[44].Hidden = true;
            ((UltraGridBase)ugEventi).Rows[45].Hidden = true;			
			
			// These helpers run after binding and after the two groups above are made, so the band
			// and its columns already exist when they are called.
			ImpostaGruppoComunicatoreVocale();
			ImpostaGruppoComunicatoreCID();
			ImpostaGruppoUscite();
			ImpostaGruppoOpzioni();
			
			//Imposto l'indicatore di intestazione fissa sui gruppi
			foreach(UltraGridGroup grp in ((UltraGridBase)ugEventi).DisplayLayout.Bands[0].Groups)
			{
				// This runs after the group helpers, so it reaches every group present on band 0
				// by then, including any those helpers added.
				grp.Header.FixedHeaderIndicator = FixedHeaderIndicator.Button;
			}

            // Tooltips are loaded last, once all rows, columns and groups are in place.
            CaricaToolTipEventi(0);
		}

		#endregion
    }
}
