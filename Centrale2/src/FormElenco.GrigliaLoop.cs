/*
 * Fills the form's grids with the loop devices and output points that can be picked for the
 * current group nGroup, read from the shared panel image _SP_RAMGlobale or from the output arrays
 * passed in. Each fill method checks an entry's three group slots, where a slot equal to nGroup or
 * to 255 qualifies it, and gathers the matches in a two-column DataTable. Headers, check cells and
 * pattern values are set only when at least one entry matched. RiempiDgLoop2 fills rows into
 * columns the grid already has, while RiempiDgLoop rebuilds the columns around a bound table; both
 * also empty the form's per-point collections on each call. The output methods append rows, refill
 * the pattern combo column through riempiComboPatternGrid, and pre-check rows already assigned to
 * nGroup with their 2-bit pattern.
 */
#region Using Directives

using System;
using System.Data;
using System.Windows.Forms;

using myLib;
using static Centrale2.general;
using globaldef;

#endregion

namespace Centrale2
{
	public partial class FormElenco : Form
	{
		/// <summary>
		/// Fills an existing grid with enrolled devices of loop numLoop on central nCent. The grid
		/// must already have columns named Indirizzo, Descrizione, Allarme, DoppioAllarme,
		/// PreAllarme, Guasto, Supervisione, Monitor and Esclusione, because they are looked up by
		/// name and never created here. Only rows are cleared, so the column layout survives
		/// between calls.
		/// </summary>
		public void RiempiDgLoop2(ref DataGridView dg,byte nCent, byte numLoop, string tipo, int AttivaDisattiva)
		{
			
			// The per-point collections are emptied on every refill, before any device is read.
			storePunto.Clear();
			puntoAllarme.Clear();
			puntoPreAllarme.Clear();
			puntoGuasto.Clear();
			puntoSupervisione.Clear();
			puntoMonitor.Clear();
			puntoEsclusione.Clear();
			dg.Rows.Clear();
			
			// Matches are collected in a scratch table first. If nothing matches, the grid gets no
			// further change after the row clear.
			DataSet ds=new DataSet();
			ds.Tables.Add();
			
			DataColumn column1 = new DataColumn("Indirizzo", System.Type.GetType("System.String"));
			DataColumn column2 = new DataColumn("Descrizione", System.Type.GetType("System.String"));
			
			ds.Tables[0].Columns.Add(column1);
			ds.Tables[0].Columns.Add(column2);
			
			// Device indices 0 to 240 are scanned, 241 entries. A device is listed only when it is
			// enrolled and its group slots pass the filter for the requested tipo. A tipo other
			// than Ingresso or Uscita, or an AttivaDisattiva other than 0 or 1 for Uscita, adds no
			// rows.
			for (int i=0; i<241; i++)
			{
				if(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Status.Enrolled)
				{
					if(tipo=="Ingresso")
					{
						// A group slot holding 255 matches any group, so a device with Group2 =
						// 255 is listed whatever nGroup is. Otherwise one of the three slots must
						// equal nGroup.
						if(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group1==255 ||
						  _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group1==nGroup ||
						  _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group2==255 ||
						  _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group2==nGroup ||
						  _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group3==255 ||
						  _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group3==nGroup)
						{
							// The address is zero-padded to three digits, so device 7 becomes
							// "007" and addresses show at a fixed width.
							object[] row2 ={ i.ToString("000"), _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Descrizione };
							ds.Tables[0].Rows.Add(row2);
						}
					}
					else if(tipo=="Uscita")
					{
						if(AttivaDisattiva==0)//attivazione punti
						{
							if(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group1==255 ||
							  _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group1==nGroup ||
							  _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group2==255 ||
							  _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group2==nGroup ||
							  _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group3==255 ||
							  _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group3==nGroup)
							{
								object[] row2 ={ i.ToString("000"), _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Descrizione };
								ds.Tables[0].Rows.Add(row2);
							}
						}
						else if(AttivaDisattiva==1)//disattivazione punti
						{
							// For deactivation only the third group slot is tested, so a device
							// that matches nGroup only through Group1 or Group2 is left out of
							// this list.
							if(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group3==255 ||
							  _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group3==nGroup)
							{
								object[] row2 ={ i.ToString("000"), _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Descrizione };
								ds.Tables[0].Rows.Add(row2);
							}
						}
					}
				}
			}
			if(ds.Tables[0].Rows.Count>0)
			{
				for(int i=0;i<ds.Tables[0].Rows.Count;i++)
				{
					// Each matched row is appended and its two text cells are set by column name.
					// The other cells keep their defaults until the check-cell pass below.
					dg.Rows.Add(1);
					dg.Rows[dg.Rows.Count-1].Cells["Indirizzo"].Value=ds.Tables[0].Rows[i][0].ToString();
					dg.Rows[dg.Rows.Count-1].Cells["Descrizione"].Value=ds.Tables[0].Rows[i][1].ToString();
				}
				
				// Header texts come from string table 15006 by index: 138 for the address and 107
				// for the description.
				dg.Columns["Indirizzo"].HeaderText=StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 138, true);
				dg.Columns["Descrizione"].HeaderText=StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 107, true);
				
				if(tipo=="Ingresso")
				{
		            dg.Columns["Allarme"].HeaderText=StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 119, true);
		            dg.Columns["DoppioAllarme"].HeaderText=StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 120, true);
					dg.Columns["PreAllarme"].HeaderText=StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 121, true);
		            dg.Columns["Guasto"].HeaderText=StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 122, true);
		            dg.Columns["Supervisione"].HeaderText=StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 123, true);
		            dg.Columns["Monitor"].HeaderText=StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 124, true);
		            dg.Columns["Esclusione"].HeaderText=StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 125, true);
		            
		            // Each event column gets its code in Tag as a string, alongside its header
		            // text.
		            dg.Columns["Allarme"].Tag="15";
		            dg.Columns["DoppioAllarme"].Tag="9";
					dg.Columns["PreAllarme"].Tag="9";
					dg.Columns["Guasto"].Tag="6";
					dg.Columns["Supervisione"].Tag="5";
					dg.Columns["Monitor"].Tag="4";
					dg.Columns["Esclusione"].Tag="1";
		            
					// With ckbAdvanced unchecked, all seven event columns are hidden. When it is
					// checked, every one but DoppioAllarme is shown, so DoppioAllarme stays hidden
					// in both cases.
					if(!ckbAdvanced.Checked)
					{
						dg.Columns["Allarme"].Visible=false;
						dg.Columns["DoppioAllarme"].Visible=false;
						dg.Columns["PreAllarme"].Visible=false;
						dg.Columns["Guasto"].Visible=false;
						dg.Columns["Supervisione"].Visible=false;
						dg.Columns["Monitor"].Visible=false;
						dg.Columns["Esclusione"].Visible=false;
					}
					else
					{
						dg.Columns["Allarme"].Visible=true;
						dg.Columns["DoppioAllarme"].Visible=false;
						dg.Columns["PreAllarme"].Visible=true;
						dg.Columns["Guasto"].Visible=true;
						dg.Columns["Supervisione"].Visible=true;
						dg.Columns["Monitor"].Visible=true;
						dg.Columns["Esclusione"].Visible=true;
					}
					// Every checkbox cell in column 0, or in column 3 and later, gets explicit
					// true/false values, and a null value is replaced by false, so later reads
					// find a bool rather than null. Columns 1 and 2 hold the address and
					// description text and are skipped.
					foreach (DataGridViewRow Row in dg.Rows)
					{
						for (int r = 0; r < Row.Cells.Count; r++)
		    			{
							if(r==0 || r>2)
							{
							    if (Row.Cells[r] is DataGridViewCheckBoxCell)
			    				{
							    	DataGridViewCheckBoxCell Chk = (DataGridViewCheckBoxCell)Row.Cells[r];
						    		Chk.TrueValue = true;
					    			Chk.FalseValue = false;
					    			if(Chk.Value==null)
					    			{
					    				Chk.Value=false;
					    			}
					    			// Cell tags are chosen by column position, not by name:
					    			// position 3 gets "15", 4 gets "14", 5 "9", 6 "6", 7 "5", 8
					    			// "4" and 9 "1". Column 0, the selection box, gets no tag.
					    			// Reordering the grid's columns would change which event each
					    			// tag lands on.
					    			switch (r) {
					    				case 0:
					    					break;
					    				case 3:
					    					Chk.Tag="15";
					    					break;
					    				case 4:
					    					Chk.Tag="14";
					    					break;
					    				case 5:
					    					Chk.Tag="9";
					    					break;
					    				case 6:
					    					Chk.Tag="6";
					    					break;
					    				case 7:
					    					Chk.Tag="5";
					    					break;
					    				case 8:
					    					Chk.Tag="4";
					    					break;
					    				case 9:
					    					Chk.Tag="1";
					    					break;
					    			}
			    				}
							}
		    			}
					}
					
				}
		        else if(tipo=="Uscita")
		        {
		        	// For outputs the event columns exist but are all hidden, leaving the
		        	// selection box, address and description.
		        	dg.Columns["Allarme"].Visible=false;
						dg.Columns["DoppioAllarme"].Visible=false;
						dg.Columns["PreAllarme"].Visible=false;
						dg.Columns["Guasto"].Visible=false;
						dg.Columns["Supervisione"].Visible=false;
						dg.Columns["Monitor"].Visible=false;
						dg.Columns["Esclusione"].Visible=false;
		        }
				
				// Every row's selection box in column 0 is reset to unchecked, for both Ingresso
				// and Uscita, after the event cells are prepared.
				foreach (DataGridViewRow Row in dg.Rows)
		    	{
		    		if (Row.Cells[0] is DataGridViewCheckBoxCell)
		    		{
		    			DataGridViewCheckBoxCell CkSelect = (DataGridViewCheckBoxCell)Row.Cells[0];
		    			CkSelect.TrueValue = true;
		    			CkSelect.FalseValue = false;
		    			Row.Cells[0].Value = false;
		    		}
		    	}
			}
		}
		/// <summary>
		/// Uses the same device filter as RiempiDgLoop2 but builds the grid itself: it clears all
		/// columns, binds the match table as DataSource and inserts the checkbox columns. The event
		/// columns are stored in the form's Allarme, PreAllarme, Guasto, Supervisione, Monitor and
		/// Esclusione fields, and this layout has no DoppioAllarme column.
		/// </summary>
		public void RiempiDgLoop(ref DataGridView dg,byte nCent, byte numLoop, string tipo, int AttivaDisattiva)
		{
			storePunto.Clear();
			puntoAllarme.Clear();
			puntoPreAllarme.Clear();
			puntoGuasto.Clear();
			puntoSupervisione.Clear();
			puntoMonitor.Clear();
			puntoEsclusione.Clear();
			
			// Columns rather than rows are cleared, since the whole layout is recreated below. If
			// no device matches, the columns this method adds are not recreated.
			dg.Columns.Clear();
			
			DataSet ds=new DataSet();
			ds.Tables.Add();
			
			DataColumn column1 = new DataColumn("Indirizzo", System.Type.GetType("System.String"));
			DataColumn column2 = new DataColumn("Descrizione", System.Type.GetType("System.String"));
			
			ds.Tables[0].Columns.Add(column1);
			ds.Tables[0].Columns.Add(column2);
			
			for (int i=0; i<241; i++)
			{
				if(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Status.Enrolled)
				{
					if(tipo=="Ingresso")
					{
						if(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group1==255 ||
						  _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group1==nGroup ||
						  _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group2==255 ||
						  _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group2==nGroup ||
						  _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group3==255 ||
						  _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group3==nGroup)
						{
							object[] row2 ={ i.ToString("000"), _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Descrizione };
							ds.Tables[0].Rows.Add(row2);
						}
					}
					else if(tipo=="Uscita")
					{
						if(AttivaDisattiva==0)//attivazione punti
						{
							if(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group1==255 ||
							  _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group1==nGroup ||
							  _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group2==255 ||
							  _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group2==nGroup ||
							  _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group3==255 ||
							  _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group3==nGroup)
							{
								object[] row2 ={ i.ToString("000"), _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Descrizione };
								ds.Tables[0].Rows.Add(row2);
							}
						}
						else if(AttivaDisattiva==1)//disattivazione punti
						{
							if(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group3==255 ||
							  _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group3==nGroup)
							{
								object[] row2 ={ i.ToString("000"), _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Descrizione };
								ds.Tables[0].Rows.Add(row2);
							}
						}
					}
				}
			}
			if(ds.Tables[0].Rows.Count>0)
			{
				// Binding the table provides the Indirizzo and Descrizione columns that are looked
				// up by name just after, because all columns were cleared above.
				dg.DataSource=ds.Tables[0];
				
				dg.Columns["Indirizzo"].HeaderText=StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 138, true);
				dg.Columns["Descrizione"].HeaderText=StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 107, true);

				// The unnamed selection column is inserted at position 0, which moves the address
				// to 1 and the description to 2. The event columns are then inserted at 3 to 8 in
				// order, and the position-based tag switch below relies on that.
				DataGridViewCheckBoxColumn chkSelect =new DataGridViewCheckBoxColumn();
				chkSelect.Name="";
				chkSelect.HeaderText="";
				chkSelect.Width=60;
				dg.Columns.Insert(0,chkSelect);
				
				if(tipo=="Ingresso")
				{
					Allarme=new DataGridViewCheckBoxColumn();
		            Allarme.Name="Allarme";
		            Allarme.HeaderText=StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 119, true);
		            Allarme.Width=60;
		            Allarme.Tag="15";
		            dg.Columns.Insert(3,Allarme);
		            
		             PreAllarme=new DataGridViewCheckBoxColumn();
		            // This column's name contains a space, "Pre Allarme", and must be looked up
		            // with it, unlike the PreAllarme name used by RiempiDgLoop2.
		            PreAllarme.Name="Pre Allarme";
		            PreAllarme.HeaderText=StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 121, true);
		            PreAllarme.Width=60;
		            PreAllarme.Tag="9";
		            dg.Columns.Insert(4,PreAllarme);
		            
		             Guasto=new DataGridViewCheckBoxColumn();
		            Guasto.Name="Guasto";
		            Guasto.HeaderText=StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 122, true);
		            Guasto.Width=60;
		            Guasto.Tag="6";
		            dg.Columns.Insert(5,Guasto);
		            
		             Supervisione=new DataGridViewCheckBoxColumn();
		            Supervisione.Name="Supervisione";
		            Supervisione.HeaderText=StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 123, true);
		            Supervisione.Width=60;
		            Supervisione.Tag="5";
		            dg.Columns.Insert(6,Supervisione);
		            
		             Monitor=new DataGridViewCheckBoxColumn();
		            Monitor.Name="Monitor";
		            Monitor.HeaderText=StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 124, true);
		            Monitor.Width=60;
		            Monitor.Tag="4";
		            dg.Columns.Insert(7,Monitor);
		            
		             Esclusione=new DataGridViewCheckBoxColumn();
		            Esclusione.Name="Esclusione";
		            Esclusione.HeaderText=StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 125, true);
		            Esclusione.Width=60;
		            Esclusione.Tag="1";
		            dg.Columns.Insert(8,Esclusione);
		            
					// With ckbAdvanced unchecked, the six event columns are hidden. When it is
					// checked the branch is empty, so the new columns keep their default
					// visibility.
					if(!ckbAdvanced.Checked)
					{
						dg.Columns["Allarme"].Visible=false;
						dg.Columns["Pre Allarme"].Visible=false;
						dg.Columns["Guasto"].Visible=false;
						dg.Columns["Supervisione"].Visible=false;
						dg.Columns["Monitor"].Visible=false;
						dg.Columns["Esclusione"].Visible=false;
					}
					else
					{
					}
					foreach (DataGridViewRow Row in dg.Rows)
					{
						for (int r = 0; r < Row.Cells.Count; r++)
		    			{
							if(r==0 || r>2)
							{
							    if (Row.Cells[r] is DataGridViewCheckBoxCell)
			    				{
							    	DataGridViewCheckBoxCell Chk = (DataGridViewCheckBoxCell)Row.Cells[r];
						    		Chk.TrueValue = true;
					    			Chk.FalseValue = false;
					    			if(Chk.Value==null)
					    			{
					    				Chk.Value=false;
					    			}
					    			// Positions 3 to 8 get the same codes as the column tags set
					    			// above (15, 9, 6, 5, 4 and 1) because the columns were
					    			// inserted at exactly those positions.
					    			switch (r) {
					    				case 0:
					    					break;
					    				case 3:
					    					Chk.Tag="15";
					    					break;
					    				case 4:
					    					Chk.Tag="9";
					    					break;
					    				case 5:
					    					Chk.Tag="6";
					    					break;
					    				case 6:
					    					Chk.Tag="5";
					    					break;
					    				case 7:
					    					Chk.Tag="4";
					    					break;
					    				case 8:
					    					Chk.Tag="1";
					    					break;
					    			}
			    				}
							}
		    			}
					}
					
				}
		        else if(tipo=="Uscita")
		        {
		        }
				
				
				// For Ingresso and Uscita alike, every row's selection box starts unchecked.
				foreach (DataGridViewRow Row in dg.Rows)
		    	{
		    		if (Row.Cells[0] is DataGridViewCheckBoxCell)
		    		{
		    			DataGridViewCheckBoxCell CkSelect = (DataGridViewCheckBoxCell)Row.Cells[0];
		    			CkSelect.TrueValue = true;
		    			CkSelect.FalseValue = false;
		    			Row.Cells[0].Value = false;
		    		}
		    	}
		    	
			}
		}
		/// <summary>
		/// Refills the pattern combo column with four items whose list index equals the 2-bit
		/// pattern value read from GroupPattern. Item 0 is "01 - " plus string 4317. Items 1 to 3
		/// are "02 - " to "04 - " plus string 4315, a space and the same number; for example, i = 2
		/// gives "03 - ", the string, a space and "3".
		/// </summary>
		public void riempiComboPatternGrid(ref DataGridViewComboBoxColumn PatternColumn)
		{
			PatternColumn.Items.Clear();
			
			PatternColumn.Items.Add("01 - "+StringheFunct.CercaStringa(4317, _DatiGlobali.StringheGlobali, 0, true));
			for (int i = 1; i < 4; i++) {
				PatternColumn.Items.Add((i+1).ToString().PadLeft(2,'0')+" - "+
				                        StringheFunct.CercaStringa(4315, _DatiGlobali.StringheGlobali, 0, true)+" "+
				                        (i+1).ToString());
			}
		}
		/// <summary>
		/// Appends NAC outputs from UsciteNac that pass the group filter to a grid with a checkbox
		/// at column 0, the index at 1 and the description at 2, plus columns named IndiceNac and
		/// Pattern. Rows already in the grid are not cleared. Entries are collected only when tipo
		/// is Uscita and AttivaDisattiva is 0, and nCent is not read.
		/// </summary>
		public void RiempiDgNac(ref DataGridView dg,byte nCent, string tipo, int AttivaDisattiva, ref T_NacPrg[] UsciteNac)
		{
			DataSet ds=new DataSet();
			ds.Tables.Add();
			
			DataColumn column1 = new DataColumn("IndiceNac", System.Type.GetType("System.String"));
			DataColumn column2 = new DataColumn("Descrizione", System.Type.GetType("System.String"));
			
			ds.Tables[0].Columns.Add(column1);
			ds.Tables[0].Columns.Add(column2);
			
			for (int i=0; i<UsciteNac.Length; i++)
			{
				if(tipo=="Uscita")
				{
					if(AttivaDisattiva==0)//attivazione punti
					{
						if(UsciteNac[i].Group1==255 ||
						  UsciteNac[i].Group1==nGroup ||
						  UsciteNac[i].Group2==255 ||
						  UsciteNac[i].Group2==nGroup ||
						  UsciteNac[i].Group3==255 ||
						  UsciteNac[i].Group3==nGroup)
						{
							// The array index i is stored as the row key and turned into text by
							// the string column. It is later parsed back to find the same
							// UsciteNac entry.
							object[] row2 ={ i, UsciteNac[i].Descrizione };
							ds.Tables[0].Rows.Add(row2);
						}
					}
				}
			}
			if(ds.Tables[0].Rows.Count>0)
			{
				
				// Headers are set only when something matched: the description at column 2 uses
				// index 107 and the pattern column uses index 139.
				dg.Columns[2].HeaderText=StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 107, true);
				dg.Columns["Pattern"].HeaderText=StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 139, true);
		
				for(int i=0;i<ds.Tables[0].Rows.Count;i++)
				{
					// Cells 1 and 2 are written by position, but the lookup below reads the index
					// through the column named IndiceNac, so that name must belong to column 1.
					dg.Rows.Add(1);
					dg.Rows[dg.Rows.Count-1].Cells[1].Value=ds.Tables[0].Rows[i][0];
					dg.Rows[dg.Rows.Count-1].Cells[2].Value=ds.Tables[0].Rows[i][1];

				}
				
				// The combo items are rebuilt before any Pattern cell is assigned, because each
				// assigned value is taken from Pattern.Items.
				riempiComboPatternGrid(ref Pattern);
				
				for(byte i=0;i<dg.Rows.Count;i++)
				{
					// Unlike the listing filter, 255 does not count here. A row is pre-checked
					// only when a slot equals nGroup exactly, so wildcard outputs are listed but
					// left unchecked.
					if(UsciteNac[Convert.ToInt32(dg.Rows[i].Cells["IndiceNac"].Value.ToString())].Group1==nGroup ||
					   UsciteNac[Convert.ToInt32(dg.Rows[i].Cells["IndiceNac"].Value.ToString())].Group2==nGroup ||
					   UsciteNac[Convert.ToInt32(dg.Rows[i].Cells["IndiceNac"].Value.ToString())].Group3==nGroup)
					{
						dg.Rows[i].Cells[0].Value=true;
						byte pattern=0;
						// GroupPattern packs a 2-bit pattern per slot: bits 0-1 for Group1, bits
						// 2-3 for Group2 and bits 4-5 for Group3, and the first slot that equals
						// nGroup wins. For GroupPattern 27 (binary 011011), a Group1 match gives
						// 3, a Group2 match gives 2 and a Group3 match gives 1.
						if(UsciteNac[Convert.ToInt32(dg.Rows[i].Cells["IndiceNac"].Value.ToString())].Group1==nGroup)
						{
							
							pattern=(byte) (UsciteNac[Convert.ToInt32(dg.Rows[i].Cells["IndiceNac"].Value.ToString())].GroupPattern & 3);
							
						}
						else if(UsciteNac[Convert.ToInt32(dg.Rows[i].Cells["IndiceNac"].Value.ToString())].Group2==nGroup)
						{
							pattern=(byte) (((UsciteNac[Convert.ToInt32(dg.Rows[i].Cells["IndiceNac"].Value.ToString())].GroupPattern>>2) & 3));
						}
						else if(UsciteNac[Convert.ToInt32(dg.Rows[i].Cells["IndiceNac"].Value.ToString())].Group3==nGroup)
						{
							pattern=(byte) (((UsciteNac[Convert.ToInt32(dg.Rows[i].Cells["IndiceNac"].Value.ToString())].GroupPattern>>4) & 3));
						}
						// The combo cell gets the item object itself, so the text shown runs from
						// "01 - ..." to "04 - ..." for patterns 0 to 3.
						dg.Rows[i].Cells["Pattern"].Value=Pattern.Items[pattern];
					}
				}
			
				dg.Refresh();
			}
		}
		
		/// <summary>
		/// Follows the same flow as RiempiDgNac for expansion outputs, using the columns
		/// IndiceNacOut and PatternOut. The filter reads the line typology from
		/// _SP_RAMGlobale.ExpansionIO[nCent] at the same index as UsciteNac, so LinePrg must have
		/// at least as many entries. The tipo argument is not read.
		/// </summary>
		public void RiempiDgExpansionOut(ref DataGridView dg,byte nCent, string tipo, int AttivaDisattiva, ref T_NacPrg_EIO[] UsciteNac)
		{
			DataSet ds=new DataSet();
			ds.Tables.Add();
			
			DataColumn column1 = new DataColumn("IndiceNacOut", System.Type.GetType("System.String"));
			DataColumn column2 = new DataColumn("Descrizione", System.Type.GetType("System.String"));
			
			ds.Tables[0].Columns.Add(column1);
			ds.Tables[0].Columns.Add(column2);
			
			for (int i=0; i<UsciteNac.Length; i++)
			{
				// Only lines with typology 0 are considered, and only when AttivaDisattiva is 0.
				if(_SP_RAMGlobale.ExpansionIO[nCent].LinePrg[i].tipology==0)
				{
					if(AttivaDisattiva==0)//attivazione punti
					{
						if(UsciteNac[i].Group1==255 ||
						  UsciteNac[i].Group1==nGroup ||
						  UsciteNac[i].Group2==255 ||
						  UsciteNac[i].Group2==nGroup ||
						  UsciteNac[i].Group3==255 ||
						  UsciteNac[i].Group3==nGroup)
						{
							object[] row2 ={ i, UsciteNac[i].Descrizione };
							ds.Tables[0].Rows.Add(row2);
						}
					}
				}
			}
			// Any exception while the grid is being filled is caught and discarded, so the grid
			// can end up with some rows added and no pattern set.
			try {
				if(ds.Tables[0].Rows.Count>0)
				{
					
					dg.Columns[2].HeaderText=StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 107, true);
					dg.Columns["PatternOut"].HeaderText=StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 139, true);
			
					for(int i=0;i<ds.Tables[0].Rows.Count;i++)
					{
						// Rows.Add() with no argument adds one row, the same as Rows.Add(1) in
						// RiempiDgNac.
						dg.Rows.Add();
						dg.Rows[dg.Rows.Count-1].Cells[1].Value=ds.Tables[0].Rows[i][0];
						dg.Rows[dg.Rows.Count-1].Cells[2].Value=ds.Tables[0].Rows[i][1];
	
					}
					
					riempiComboPatternGrid(ref PatternOut);
					
					for(byte i=0;i<dg.Rows.Count;i++)
					{
						if(UsciteNac[Convert.ToInt32(dg.Rows[i].Cells["IndiceNacOut"].Value.ToString())].Group1==nGroup ||
						   UsciteNac[Convert.ToInt32(dg.Rows[i].Cells["IndiceNacOut"].Value.ToString())].Group2==nGroup ||
						   UsciteNac[Convert.ToInt32(dg.Rows[i].Cells["IndiceNacOut"].Value.ToString())].Group3==nGroup)
						{
							dg.Rows[i].Cells[0].Value=true;
							byte pattern=0;
							if(UsciteNac[Convert.ToInt32(dg.Rows[i].Cells["IndiceNacOut"].Value.ToString())].Group1==nGroup)
							{
								
								pattern=(byte) (UsciteNac[Convert.ToInt32(dg.Rows[i].Cells["IndiceNacOut"].Value.ToString())].GroupPattern & 3);
								
							}
							else if(UsciteNac[Convert.ToInt32(dg.Rows[i].Cells["IndiceNacOut"].Value.ToString())].Group2==nGroup)
							{
								pattern=(byte) (((UsciteNac[Convert.ToInt32(dg.Rows[i].Cells["IndiceNacOut"].Value.ToString())].GroupPattern>>2) & 3));
							}
							else if(UsciteNac[Convert.ToInt32(dg.Rows[i].Cells["IndiceNacOut"].Value.ToString())].Group3==nGroup)
							{
								pattern=(byte) (((UsciteNac[Convert.ToInt32(dg.Rows[i].Cells["IndiceNacOut"].Value.ToString())].GroupPattern>>4) & 3));
							}
							// The pattern value and bit layout are read exactly as in RiempiDgNac,
							// here from the items of PatternOut.
							dg.Rows[i].Cells["PatternOut"].Value=PatternOut.Items[pattern];
						}
					}
					
					dg.Refresh();
				}
			} catch (Exception) {
				
			}
			
			
		}
		
		void cmbLoopZone2_SelectedIndexChanged(object sender, EventArgs e)
		{
			
		}
	}
}
