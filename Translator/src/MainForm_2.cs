/*
 * Shows two grids side by side for translating a list of strings: the source language on the left,
 * read-only, and the destination language on the right, editable. The constructor stores the two
 * language names and the shared global data, and Load sets the grid captions before calling
 * LoadStringhe. While either grid's active row changes, the other grid moves to the row with the
 * same hidden "codice" value; fl_byCode stops the two handlers from triggering each other. Toolbar
 * clicks run save, find, find again, copy of existing translations and an index scan. Saving and
 * copying both re-sort the grids by "progr" and then pair rows by position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using Personal;
using System.IO;
using System.Text;

namespace Translator
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Language names, shown as the band header captions; the destination name is also the base
		/// of the saved file name and can be changed in the save dialog.
		/// </summary>
		private string _Origine;
		private string _Destinazione;
		/// <summary>
		/// Source string table used during saving and the index scan to look up each row's extra
		/// fields by index and menu code.
		/// </summary>
		private globaldef.globaldatatype.StringheGlobaliType myListOrig = new globaldef.globaldatatype.StringheGlobaliType();
		private globaldef.globaldatatype _DatiGlobali;
		/// <summary>
		/// Created once and reused, so the find options and text stay set between Find and Find
		/// again; it is disposed in FormClosing.
		/// </summary>
		FormFind frmFind = new FormFind();
		personalSettings persSett = new personalSettings();
		/// <summary>
		/// True while a handler is moving the other grid's active row, so that grid's
		/// AfterRowActivate handler does nothing instead of moving this grid back.
		/// </summary>
		private bool fl_byCode = false;  
		private System.ComponentModel.IContainer components = null;
        //Variabili utilizzate da Infragistics
		#region Infragistics Controls && Variables			
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private System.Windows.Forms.Panel MainForm_Fill_Panel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Bottom;
		/// <summary>
		/// Source band, keyed "origine"; the key must match the band name used in
		/// ImpostaLinguaeLayout.
		/// </summary>
		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugOrigine;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugDest;
		/// <summary>
		/// Destination band, keyed "destinazione", bound to ugDest.
		/// </summary>
		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
		#endregion


		/// <summary>
		/// Only stores the arguments; the grids get their captions later, in Load.
		/// </summary>
		public MainForm(string Orig, string Dest,
						globaldef.globaldatatype DatiGlobali)
		{
			InitializeComponent();
			this._Origine= Orig;
			this._Destinazione= Dest;
			this._DatiGlobali=DatiGlobali; 
		}		
		/// <summary>
		/// Looks bands up by the keys "origine" and "destinazione", so these must match the band
		/// keys set on the data sources. The whole source band is read-only, while in the
		/// destination band only "progr" is read-only, so the user can edit only the text columns
		/// there.
		/// </summary>
		private void ImpostaLinguaeLayout()
		{
			//imposto read-only la banda
			ultraDataSource1.Band.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			ugOrigine.DisplayLayout.Bands["origine"].HeaderVisible  = true;
			ugOrigine.DisplayLayout.Bands["origine"].Header.Caption=this._Origine;
			ugOrigine.DisplayLayout.Bands["origine"].ColHeadersVisible = true;
			ugDest.DisplayLayout.Bands["destinazione"].HeaderVisible  = true;
			ugDest.DisplayLayout.Bands["destinazione"].Header.Caption=this._Destinazione;
			ugDest.DisplayLayout.Bands["destinazione"].ColHeadersVisible = true;

			// Set header captions
			ugOrigine.DisplayLayout.Bands["origine"].Columns["progr"].Header.Caption = "N.";
			ugOrigine.DisplayLayout.Bands["origine"].Columns["stringa"].Header.Caption = "String";
			ugOrigine.DisplayLayout.Bands["origine"].Columns["tooltip"].Header.Caption = "Tooltip";
			ugOrigine.DisplayLayout.Bands["origine"].Columns["breve"].Header.Caption = "Short string";
			ugDest.DisplayLayout.Bands["destinazione"].Columns["progr"].Header.Caption = "N.";
			ugDest.DisplayLayout.Bands["destinazione"].Columns["stringa"].Header.Caption = "String";
			ugDest.DisplayLayout.Bands["destinazione"].Columns["tooltip"].Header.Caption = "Tooltip";
			ugDest.DisplayLayout.Bands["destinazione"].Columns["breve"].Header.Caption = "Short string";
			ultraDataSource2.Band.Columns["progr"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
		}
		#region Eventi
		//* Apre le finestre e cambia la lingua */
		private void MainForm_Load(object sender, System.EventArgs e)
		{
			// Update repaints the form with its new captions before the slower load runs under the
			// wait cursor.
			System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.WaitCursor;
			this.ImpostaLinguaeLayout();
			this.Update();
			//apre la lista delle stringhe di origine
			//apre la lista delle stringhe di destinazione
			LoadStringhe();
			System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.Default;
		}
		/* Quando la riga attiva cambia allora seleziona la riga della destinaz */
		private void ugOrigine_AfterRowActivate(object sender, System.EventArgs e)
		{
			// Linear scan of the other grid for the first row whose "codice" text equals the
			// active one; with no match, the other grid stays where it is.
			if (!this.fl_byCode)
			{
				if (ugOrigine.ActiveRow.Cells["codice"].Value!=null)
				{
					for (int x=0;x<ugDest.Rows.Count; x++)
					{
						if (ugDest.Rows[x].Cells["codice"].Text ==
							ugOrigine.ActiveRow.Cells["codice"].Text)
						{
							// The flag is raised before the assignment and DoEvents runs while it
							// is still raised, so the AfterRowActivate raised on ugDest finds it
							// true and does not sync back.
							fl_byCode=true;
							ugDest.ActiveRow = ugDest.Rows[x];
							Application.DoEvents();
							fl_byCode=false;
							break;
						}
					}
				}
			}
		}
		private void ugOrigine_AfterColRegionScroll(object sender, Infragistics.Win.UltraWinGrid.ColScrollRegionEventArgs e)
		{

		}

		private void ugOrigine_BeforeRowRegionScroll(object sender, Infragistics.Win.UltraWinGrid.BeforeRowRegionScrollEventArgs e)
		{

		}

		private void ugOrigine_AfterRowRegionScroll(object sender, Infragistics.Win.UltraWinGrid.RowScrollRegionEventArgs e)
		{

		}
		private void ugDest_AfterRowRegionScroll(object sender, Infragistics.Win.UltraWinGrid.RowScrollRegionEventArgs e)
		{
		}
		/// <summary>
		/// Mirror of the source handler: it moves ugOrigine to the row whose "codice" text matches
		/// the active destination row, under the same flag.
		/// </summary>
		private void ugDest_AfterRowActivate(object sender, System.EventArgs e)
		{
			if (!fl_byCode)
			{
				if (ugDest.ActiveRow.Cells["codice"]!=null)
				{
					for (int x=0;x<ugOrigine.Rows.Count; x++)
					{

						// ciclo fino a che codice non corrisponde
						if (ugOrigine.Rows[x].Cells["codice"].Text ==
								ugDest.ActiveRow.Cells["codice"].Text)
						{

							fl_byCode=true;
							ugOrigine.ActiveRow = ugOrigine.Rows[x];
							Application.DoEvents();
							fl_byCode=false;
							break;
						}
					}
				}
			}
		}

		#region Salva
		/// <summary>
		/// Asks for a file name, confirms any overwrite, then writes one line per row to path_lang
		/// + name + ".str", which is created or truncated in UTF-16.
		/// </summary>
		private void SalvaDestinazione()
		{
			FormSalva frm = new FormSalva();
			frm.textBox1.Text = this._Destinazione;
			bool saveit = (frm.ShowDialog()== DialogResult.OK);
			// The edited name is kept even when the dialog is cancelled, so later captions of the
			// saved file use it.
			this._Destinazione = frm.textBox1.Text;
			frm.Dispose();
			this.Update();
			System.Windows.Forms.Application.DoEvents();
			if (saveit)
			{
				myLib.StringheFunct.stringastruct str1;
				// For example, a path_lang of "lang\" and a name of "English" give
				// "lang\English.str"; no separator is added, so path_lang must end with one.
				string destfile = _DatiGlobali.path_lang + this._Destinazione + ".str";
				//se il file esiste chiedo se sovrascriverlo
				if (!File.Exists(destfile) ||
					MessageBox.Show(myLib.StringheFunct.CercaStringa(94,_DatiGlobali.StringheGlobali,0,false),
						"",
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
				{
					using (StreamWriter h = new StreamWriter(destfile, false, Encoding.Unicode))
					{
						//riordino le griglie per numero progressivo
						ugOrigine.DisplayLayout.Bands[0].SortedColumns.Clear();
						// Both grids are sorted by "progr" so that row i in ugOrigine and row i in
						// ugDest describe the same entry; the loop relies on this pairing.
						ugOrigine.DisplayLayout.Bands[0].SortedColumns.Add("progr", false, false);
						ugDest.DisplayLayout.Bands[0].SortedColumns.Clear();
						ugDest.DisplayLayout.Bands[0].SortedColumns.Add("progr", false, false);
						for (int i=0; i < ugOrigine.Rows.Count; i++)
						{
							System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.WaitCursor;
							System.Windows.Forms.Application.DoEvents();
							// The source row Tag is read as "index;menu". A parse failure inside
							// the try keeps whatever was set before it: a Tag with no ';' leaves
							// menu 0, and a non-numeric or out-of-range index leaves both at 0.
							string[] display = Convert.ToString(this.ugOrigine.Rows[i].Tag).Split(new char[] {';'});
							int indic = 0;
							int menu = 0;
							try
							{
								indic = Convert.ToInt16(display[0]);
								menu = 0;
								if (display[1]!="")
								{
									menu= Convert.ToInt16(display[1]);
								
									// A negative menu stays as it is, values 0 to 99 get 100 added
									// and larger ones get 500 added. For example, "12;5" gives
									// index 12 and menu 105, "12;150" gives 650, and "12;" gives
									// menu 0.
									if (menu < 0)
									{
									}
									else
									{
										if (menu<100)
											menu+=100;
										else
											menu+=500;
									}
								 }
							}
							catch 
							{
							}
							// The text fields come from the destination grid, and the rest from
							// the source entry found by index and menu code.
							myLib.StringheFunct.stringastruct strOrigine = myLib.StringheFunct.CercaStringaStruct(indic,myListOrig,menu,true);
							//leggo dalla seconda tabella i valori e li metto nella variabile.
							str1.stringa = ugDest.Rows[i].Cells["stringa"].Text;
							str1.tooltip = ugDest.Rows[i].Cells["tooltip"].Text;
							str1.shortstring = ugDest.Rows[i].Cells["breve"].Text;
							//il resto lo prendo dalla stringa di origine
							str1.argomento = strOrigine.argomento;
							str1.codicemenu = strOrigine.codicemenu;
							str1.codicenumerico = strOrigine.codicenumerico;
							str1.indiceimmagine = strOrigine.indiceimmagine;
							str1.vocemenu = strOrigine.vocemenu;
							// Each line holds eight fields, each followed by ';', so every line
							// ends with a separator. The text is written as it is, so a ';' inside
							// a cell adds an extra field.
							string Strtmp = 
								str1.stringa + ';' +
								str1.tooltip + ';' +
								str1.shortstring + ';' +
								str1.codicenumerico+ ';' +
								str1.codicemenu+ ';' +
								str1.vocemenu+ ';' +
								str1.argomento+ ';' +
								str1.indiceimmagine+ ';';
							h.WriteLine(Strtmp);
						}
						h.Close();
					}
				}
			}
			System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.Default;
		}
		#endregion
		#region Cerca
		/// <summary>
		/// Searches forward from the row after the active one in the chosen grid and stops at the
		/// first hit, making it the active row. There is no wrap-around: with no hit, the active
		/// row stays the same.
		/// </summary>
		private void CercaStringa()
		{
			string myStr;
			Infragistics.Win.UltraWinGrid.UltraGrid dest;
			if (frmFind.Option.Origine)
			{
				dest = ugOrigine;
			}
			else
			{
				dest = ugDest;
			}
			{

				// The search text is uppercased in place, so Find again keeps comparing in
				// uppercase without converting it again.
				if (!frmFind.Option.Matchcase)
				{
					frmFind.Option.Text = frmFind.Option.Text.ToUpper();
				}

				for (int i=dest.ActiveRow.Index + 1; 
					 i < dest.Rows.Count;i++)
				{
					// The column searched is the short string, the tooltip or, by default, the
					// main string, depending on which radio button is checked.
					if (frmFind.rbbreve.Checked)
                        myStr = dest.Rows[i].Cells["breve"].Text;
                    else if (frmFind.rbtooltip.Checked)
                        myStr = dest.Rows[i].Cells["tooltip"].Text;
                    else
                        myStr = dest.Rows[i].Cells["stringa"].Text;
					if (frmFind.Option.Matchcase)
					{
						// "Wholeword" compares the whole cell to the text, not single words inside
						// it.
						if (frmFind.Option.Wholeword)
						{
							if (myStr== frmFind.Option.Text)
							{
								dest.ActiveRow = dest.Rows[i];
								return;
							}
						}
						else if (myStr.IndexOf(frmFind.Option.Text) >=0 )
						{
							dest.ActiveRow = dest.Rows[i];
							return;
						}
					}
					else
					{
						myStr = myStr.ToUpper();
						if (frmFind.Option.Wholeword)
						{
							if (myStr== frmFind.Option.Text)
							{
								dest.ActiveRow = dest.Rows[i];
								return;
							}
						}
						else if (myStr.IndexOf(frmFind.Option.Text) >=0 )
						{
							dest.ActiveRow = dest.Rows[i];
							return;
						}
					}
				}
			}
		}
		#endregion
		/// <summary>
		/// Dispatches on tool keys, which must match exactly the keys created in
		/// InitializeComponent, including the trailing space in "_Copiastringhe ".
		/// </summary>
		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case ("_esci") :
				{
					//Azione Pulsante Esci
					this.Close();
                    break;
				}
				case ("_salva") :
				{
					//Azione Pulsante Salva
					SalvaDestinazione();
					break;
				}
				case ("_cerca") :
				{
					//Azione Pulsante Cerca
					frmFind.radioButton1.Text = ugOrigine.DisplayLayout.Bands[0].Header.Caption;
					frmFind.radioButton2.Text = ugDest.DisplayLayout.Bands[0].Header.Caption;
					frmFind.rbstringa.Text = ugOrigine.DisplayLayout.Bands[0].Columns["stringa"].Header.Caption;
					frmFind.rbtooltip.Text = ugDest.DisplayLayout.Bands[0].Columns["tooltip"].Header.Caption;
					frmFind.rbbreve.Text = ugDest.DisplayLayout.Bands[0].Columns["breve"].Header.Caption;
					if (this.ActiveControl== ugDest)
					{
						frmFind.radioButton2.Checked=true;
					}
					else 
					{
						frmFind.radioButton1.Checked=true;
					}
					frmFind.button1.Text=e.Tool.SharedProps.Caption;
					if (frmFind.ShowDialog()== System.Windows.Forms.DialogResult.OK)
					{
						CercaStringa();
					}
                    break;
				}
				case ("_cercaancora") :
				{
					//Azione Pulsante Cerca ancora
					CercaStringa();
					break;
				}
				case ("Cerca stringa vuota") :
				{
					// Reads a start index from the hidden text box; non-numeric text or a value
					// outside the Int16 range throws here.
					int indi = Convert.ToInt16(((Infragistics.Win.UltraWinToolbars.TextBoxTool)ultraToolbarsManager1.Tools["TextBoxTool1"]).Text);
					for (;;)
					{
						string str =  myLib.StringheFunct.CercaStringa(indi,
							myListOrig,0,false);
						// Stops at the first index whose lookup returns the index itself as text
						// and shows it. For example, starting at 50, if index 50 returns "50", a
						// box with "50" appears. It gives up silently after 10000.
						if ( str == indi.ToString())
						{
							MessageBox.Show(str);
							break;
						}
						
						indi+=1;
						if (indi > 10000) 
							break;
					}
                    break;
				}
				case ("_Copiastringhe ") :
				{
					//Azione Pulsante Copiastringhe
					CopiaStringhe();
                    break;
				}
			}
		}
		/*copia dalla prima griglia alla seconda le righe che sono uguali, solo per risparmiare tempo */
		private void CopiaStringhe()
		{
			//devo rinfrescare le sorts che sono state cambiate...
			ugOrigine.DisplayLayout.Bands[0].SortedColumns.Clear();
			// Re-sorting by "progr" restores the row pairing by position that the copy below
			// needs, after the user may have sorted by a column header.
			ugOrigine.DisplayLayout.Bands[0].SortedColumns.Add("progr", false, false);
			ugDest.DisplayLayout.Bands[0].SortedColumns.Clear();
			ugDest.DisplayLayout.Bands[0].SortedColumns.Add("progr", false, false);
			//por ogni riga della griglia di destinazione alla quale manca la stringa
			for (int x = 0; x < ugDest.Rows.Count; x ++)
			{
				Application.DoEvents();
				System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.WaitCursor;
				//con la stessa posizione, se manca la stringa...
				if (ugDest.Rows[x].Cells["stringa"].Text == "")
				{
					// For each empty destination string, the source text at the same position is
					// taken as the key to look for.
					string SourceMessage = ugOrigine.Rows[x].Cells["stringa"].Text;
					for (int i = 0; i<ugOrigine.Rows.Count; i++)
					{
						// The first source row equal to the key, ignoring case, whose paired
						// destination row is already filled gives its translation. For example, if
						// rows 3 and 7 both read "Open" and destination row 3 holds "Apri", empty
						// row 7 gets "Apri" and is colored chocolate.
						if (ugOrigine.Rows[i].Cells["stringa"].Text.ToUpper() == SourceMessage.ToUpper())
						{
							if (ugDest.Rows[i].Cells["stringa"].Text != "")
							{
								ugDest.Rows[x].Cells["stringa"].Value = ugDest.Rows[i].Cells["stringa"].Text;
								ugDest.Rows[x].Appearance.ForeColor = System.Drawing.Color.Chocolate;
								break;
							}
						}
					}
				}
			}
			//ho concluso
			System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.Default;
		}

		private void ugOrigine_AfterSortChange(object sender, Infragistics.Win.UltraWinGrid.BandEventArgs e)
		{

		}

		private void ugDest_BeforeSortChange(object sender, Infragistics.Win.UltraWinGrid.BeforeSortChangeEventArgs e)
		{
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Releases the find dialog, which was created once for the form and kept alive between
			// searches.
			frmFind.Dispose();
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes only the component container, which holds the toolbar manager; base.Dispose
			// runs in either case.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer supported code
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("progr");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stringa");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tooltip");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("breve");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("codice");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
			Infragistics.Win.UltraWinToolbars.StateButtonTool Strumento_Salva = new Infragistics.Win.UltraWinToolbars.StateButtonTool("_salva", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool Strumento_Cerca = new Infragistics.Win.UltraWinToolbars.StateButtonTool("_cerca", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("_Copiastringhe ");
			Infragistics.Win.UltraWinToolbars.StateButtonTool Strumento_Esci = new Infragistics.Win.UltraWinToolbars.StateButtonTool("_esci", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cerca stringa vuota");
			Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool1 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("TextBoxTool1");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PopupMenuTool1");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("_salva", "");
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool8 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("_esci", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool Strumento_Cerca1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("_cerca", "");
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("_cercaancora");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cerca stringa vuota");
			Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool3 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("TextBoxTool1");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("_Copiastringhe ");
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("origine", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("progr", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stringa");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tooltip");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("breve");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codice");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("destinazione", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("progr");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stringa");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tooltip");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("breve", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codice");
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("progr");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stringa");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tooltip");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("breve");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("codice");
			this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.MainForm_Fill_Panel = new System.Windows.Forms.Panel();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.ugOrigine = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ugDest = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
			this._MainForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._MainForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._MainForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._MainForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			this.MainForm_Fill_Panel.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugOrigine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ugDest)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraDataSource1
			// 
			ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn28,
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4});
			this.ultraDataSource1.Band.Key = "origine";
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.DesignerFlags = 1;
			this.ultraToolbarsManager1.DockWithinContainer = this;
			this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.Text = "UltraToolbar1";
			textBoxTool1.InstanceProps.Width = 86;
			ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Strumento_Salva,
            Strumento_Cerca,
            buttonTool2,
            Strumento_Esci,
            buttonTool1,
            textBoxTool1});
			this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
			PopupMenuTool1.SharedProps.Caption = "PopupMenuTool1";
			appearance25.Image = ((object)(resources.GetObject("appearance25.Image")));
			stateButtonTool3.SharedProps.AppearancesSmall.Appearance = appearance25;
			stateButtonTool3.SharedProps.Caption = "Save";
			stateButtonTool8.SharedProps.Caption = "Exit";
			stateButtonTool8.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			appearance26.Image = ((object)(resources.GetObject("appearance26.Image")));
			Strumento_Cerca1.SharedProps.AppearancesSmall.Appearance = appearance26;
			Strumento_Cerca1.SharedProps.Caption = "Find";
			Strumento_Cerca1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
			buttonTool5.SharedProps.Caption = "_cercaancora";
			buttonTool5.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F3;
			buttonTool7.SharedProps.Caption = "Cerca stringa vuota";
			buttonTool7.SharedProps.Visible = false;
			textBoxTool3.SharedProps.Caption = "TextBoxTool1";
			textBoxTool3.SharedProps.Visible = false;
			appearance27.Image = ((object)(resources.GetObject("appearance27.Image")));
			buttonTool8.SharedProps.AppearancesSmall.Appearance = appearance27;
			buttonTool8.SharedProps.Caption = "Copy existing strings";
			this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PopupMenuTool1,
            stateButtonTool3,
            stateButtonTool8,
            Strumento_Cerca1,
            buttonTool5,
            buttonTool7,
            textBoxTool3,
            buttonTool8});
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			// 
			// MainForm_Fill_Panel
			// 
			this.MainForm_Fill_Panel.Controls.Add(this.splitContainer1);
			this.MainForm_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.MainForm_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainForm_Fill_Panel.Location = new System.Drawing.Point(0, 24);
			this.MainForm_Fill_Panel.Name = "MainForm_Fill_Panel";
			this.MainForm_Fill_Panel.Size = new System.Drawing.Size(1006, 549);
			this.MainForm_Fill_Panel.TabIndex = 0;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.ugOrigine);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.ugDest);
			this.splitContainer1.Size = new System.Drawing.Size(1006, 549);
			this.splitContainer1.SplitterDistance = 514;
			this.splitContainer1.TabIndex = 1;
			// 
			// ugOrigine
			// 
			this.ugOrigine.DataSource = this.ultraDataSource1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugOrigine.DisplayLayout.Appearance = appearance5;
			this.ugOrigine.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridColumn1.Header.VisiblePosition = 3;
			ultraGridColumn1.Width = 58;
			ultraGridColumn2.Header.VisiblePosition = 0;
			ultraGridColumn2.Width = 101;
			ultraGridColumn3.Header.VisiblePosition = 1;
			ultraGridColumn3.Width = 224;
			ultraGridColumn4.Header.VisiblePosition = 2;
			ultraGridColumn4.Width = 129;
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn5.Width = 82;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
			this.ugOrigine.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ugOrigine.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugOrigine.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance6.BorderColor = System.Drawing.SystemColors.Window;
			this.ugOrigine.DisplayLayout.GroupByBox.Appearance = appearance6;
			appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugOrigine.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
			this.ugOrigine.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance8.BackColor2 = System.Drawing.SystemColors.Control;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugOrigine.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
			this.ugOrigine.DisplayLayout.MaxColScrollRegions = 1;
			this.ugOrigine.DisplayLayout.MaxRowScrollRegions = 1;
			appearance9.BackColor = System.Drawing.SystemColors.Window;
			appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugOrigine.DisplayLayout.Override.ActiveCellAppearance = appearance9;
			appearance10.BackColor = System.Drawing.SystemColors.Highlight;
			appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugOrigine.DisplayLayout.Override.ActiveRowAppearance = appearance10;
			this.ugOrigine.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.ugOrigine.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugOrigine.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			this.ugOrigine.DisplayLayout.Override.CardAreaAppearance = appearance11;
			appearance12.BorderColor = System.Drawing.Color.Silver;
			appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugOrigine.DisplayLayout.Override.CellAppearance = appearance12;
			this.ugOrigine.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ugOrigine.DisplayLayout.Override.CellPadding = 0;
			appearance13.BackColor = System.Drawing.SystemColors.Control;
			appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance13.BorderColor = System.Drawing.SystemColors.Window;
			this.ugOrigine.DisplayLayout.Override.GroupByRowAppearance = appearance13;
			appearance14.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ugOrigine.DisplayLayout.Override.HeaderAppearance = appearance14;
			this.ugOrigine.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			this.ugOrigine.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance15.BackColor = System.Drawing.SystemColors.Window;
			appearance15.BorderColor = System.Drawing.Color.Silver;
			this.ugOrigine.DisplayLayout.Override.RowAppearance = appearance15;
			this.ugOrigine.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugOrigine.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
			this.ugOrigine.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugOrigine.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugOrigine.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugOrigine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ugOrigine.Location = new System.Drawing.Point(0, 0);
			this.ugOrigine.Name = "ugOrigine";
			this.ugOrigine.Size = new System.Drawing.Size(514, 549);
			this.ugOrigine.TabIndex = 1;
			this.ugOrigine.Text = "ultraGrid1";
			this.ugOrigine.AfterColRegionScroll += new Infragistics.Win.UltraWinGrid.ColScrollRegionEventHandler(this.ugOrigine_AfterColRegionScroll);
			this.ugOrigine.BeforeRowRegionScroll += new Infragistics.Win.UltraWinGrid.BeforeRowRegionScrollEventHandler(this.ugOrigine_BeforeRowRegionScroll);
			this.ugOrigine.AfterRowActivate += new System.EventHandler(this.ugOrigine_AfterRowActivate);
			this.ugOrigine.AfterRowRegionScroll += new Infragistics.Win.UltraWinGrid.RowScrollRegionEventHandler(this.ugOrigine_AfterRowRegionScroll);
			this.ugOrigine.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugOrigine_AfterSortChange);
			// 
			// ugDest
			// 
			this.ugDest.DataSource = this.ultraDataSource2;
			appearance19.BackColor = System.Drawing.SystemColors.Window;
			appearance19.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugDest.DisplayLayout.Appearance = appearance19;
			this.ugDest.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridColumn6.Header.VisiblePosition = 3;
			ultraGridColumn6.Width = 76;
			ultraGridColumn7.Header.VisiblePosition = 0;
			ultraGridColumn7.Width = 119;
			ultraGridColumn8.Header.VisiblePosition = 1;
			ultraGridColumn8.Width = 170;
			ultraGridColumn9.Header.VisiblePosition = 2;
			ultraGridColumn9.Width = 121;
			ultraGridColumn10.Header.VisiblePosition = 4;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn10.Width = 82;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
			this.ugDest.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.ugDest.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugDest.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance20.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance20.BorderColor = System.Drawing.SystemColors.Window;
			this.ugDest.DisplayLayout.GroupByBox.Appearance = appearance20;
			appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugDest.DisplayLayout.GroupByBox.BandLabelAppearance = appearance21;
			this.ugDest.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance22.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance22.BackColor2 = System.Drawing.SystemColors.Control;
			appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugDest.DisplayLayout.GroupByBox.PromptAppearance = appearance22;
			this.ugDest.DisplayLayout.MaxColScrollRegions = 1;
			this.ugDest.DisplayLayout.MaxRowScrollRegions = 1;
			appearance23.BackColor = System.Drawing.SystemColors.Window;
			appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugDest.DisplayLayout.Override.ActiveCellAppearance = appearance23;
			appearance17.BackColor = System.Drawing.SystemColors.Highlight;
			appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugDest.DisplayLayout.Override.ActiveRowAppearance = appearance17;
			this.ugDest.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.ugDest.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugDest.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance28.BackColor = System.Drawing.SystemColors.Window;
			this.ugDest.DisplayLayout.Override.CardAreaAppearance = appearance28;
			appearance29.BorderColor = System.Drawing.Color.Silver;
			appearance29.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugDest.DisplayLayout.Override.CellAppearance = appearance29;
			this.ugDest.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ugDest.DisplayLayout.Override.CellPadding = 0;
			appearance30.BackColor = System.Drawing.SystemColors.Control;
			appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance30.BorderColor = System.Drawing.SystemColors.Window;
			this.ugDest.DisplayLayout.Override.GroupByRowAppearance = appearance30;
			appearance31.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ugDest.DisplayLayout.Override.HeaderAppearance = appearance31;
			this.ugDest.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			this.ugDest.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance32.BackColor = System.Drawing.SystemColors.Window;
			appearance32.BorderColor = System.Drawing.Color.Silver;
			this.ugDest.DisplayLayout.Override.RowAppearance = appearance32;
			this.ugDest.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance33.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugDest.DisplayLayout.Override.TemplateAddRowAppearance = appearance33;
			this.ugDest.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugDest.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugDest.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugDest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ugDest.Location = new System.Drawing.Point(0, 0);
			this.ugDest.Name = "ugDest";
			this.ugDest.Size = new System.Drawing.Size(488, 549);
			this.ugDest.TabIndex = 1;
			this.ugDest.Text = "ultraGrid2";
			this.ugDest.BeforeSortChange += new Infragistics.Win.UltraWinGrid.BeforeSortChangeEventHandler(this.ugDest_BeforeSortChange);
			this.ugDest.AfterRowActivate += new System.EventHandler(this.ugDest_AfterRowActivate);
			this.ugDest.AfterRowRegionScroll += new Infragistics.Win.UltraWinGrid.RowScrollRegionEventHandler(this.ugDest_AfterRowRegionScroll);
			// 
			// ultraDataSource2
			// 
			ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9});
			this.ultraDataSource2.Band.Key = "destinazione";
			// 
			// _MainForm_Toolbars_Dock_Area_Left
			// 
			this._MainForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MainForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._MainForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._MainForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._MainForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 24);
			this._MainForm_Toolbars_Dock_Area_Left.Name = "_MainForm_Toolbars_Dock_Area_Left";
			this._MainForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 549);
			this._MainForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _MainForm_Toolbars_Dock_Area_Right
			// 
			this._MainForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MainForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._MainForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._MainForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._MainForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1006, 24);
			this._MainForm_Toolbars_Dock_Area_Right.Name = "_MainForm_Toolbars_Dock_Area_Right";
			this._MainForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 549);
			this._MainForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _MainForm_Toolbars_Dock_Area_Top
			// 
			this._MainForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MainForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._MainForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._MainForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._MainForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._MainForm_Toolbars_Dock_Area_Top.Name = "_MainForm_Toolbars_Dock_Area_Top";
			this._MainForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1006, 24);
			this._MainForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _MainForm_Toolbars_Dock_Area_Bottom
			// 
			this._MainForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MainForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._MainForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._MainForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._MainForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 573);
			this._MainForm_Toolbars_Dock_Area_Bottom.Name = "_MainForm_Toolbars_Dock_Area_Bottom";
			this._MainForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1006, 0);
			this._MainForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1006, 573);
			this.Controls.Add(this.MainForm_Fill_Panel);
			this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Bottom);
			this.Name = "MainForm";
			this.ShowIcon = false;
			this.Text = "Translator";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.MainForm_Fill_Panel.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugOrigine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ugDest)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
