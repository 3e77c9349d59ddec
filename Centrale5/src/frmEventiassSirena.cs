/*
 * Lists every event whose ON or OFF output, or one of its added outputs, is set to one siren, and
 * lets the user remove each link with a row button. The constructor stores the shared
 * configuration and client data. It then builds the grid columns in ImpostaLingua and fills the
 * rows in AggiungiEventiSirena. Each row carries a hidden tag naming the link kind and the evento4
 * index, plus the added-output bit where there is one. GridListaOggetti_ClickCellButton parses
 * that tag, clears the link in _ram and rebuilds the list. A siren is matched by the output code
 * MAX_NUM_TERMINALI_FISICI + _sirena.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Permissions;
using Microsoft.Win32;
using Infragistics.Win.UltraWinGrid;
using myLib;

namespace Centrale5
{
	public class frmEventiassSirena : System.Windows.Forms.Form
	{
		/// <summary>
		/// Configuration read for event links, added outputs and terminals, and changed in place by
		/// the row buttons.
		/// </summary>
		public general.Tag_RAM_Globale _ram;
		public globaldef.globaldatatype _datiglob;
		/// <summary>
		/// Client record: the first three characters of Firmware pick the event text table and the
		/// event bounds, and Modello filters zones in isZona_3.
		/// </summary>
		public globaldef.globaldatatype.DatiAnagrafici _Cliente;
		/// <summary>
		/// Siren number; the output code compared against evento4 and the OutAddrOn/OutAddrOff
		/// entries is MAX_NUM_TERMINALI_FISICI plus this value.
		/// </summary>
		public byte _sirena;

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private Infragistics.Win.UltraWinGrid.UltraGrid GridListaOggetti;
		/// <summary>
		/// Row source with band key "RIGHE" and columns _TIPOLOGIA (hidden tag), _TIPO_EVENTO,
		/// _DESCRIZIONE and _SPUNTA (button).
		/// </summary>
		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmEventiassSirena(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, byte sirena)
		{
			InitializeComponent();

			_ram = ram;
			_datiglob = DatiGlobali;
			_Cliente = cliente;
			_sirena = sirena;
			// ImpostaLingua must run before AggiungiEventiSirena, because it creates the band
			// columns that rows are added to and that the grid layout looks up by key.
			ImpostaLingua();
			AggiungiEventiSirena();
		}

		public void ImpostaLingua()
		{
			this.Text = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 108, true);
			// Rows are cleared before the columns so the band can be rebuilt from scratch; calling
			// this method again empties the list until AggiungiEventiSirena refills it.
			ultraDataSource2.Rows.Clear();
			ultraDataSource2.Band.Key="RIGHE";
			ultraDataSource2.Band.Columns.Clear();
			ultraDataSource2.Band.Columns.Add("_TIPOLOGIA").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			ultraDataSource2.Band.Columns.Add("_TIPO_EVENTO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			ultraDataSource2.Band.Columns.Add("_DESCRIZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			ultraDataSource2.Band.Columns.Add("_SPUNTA").ReadOnly = Infragistics.Win.DefaultableBoolean.True;

			// The layout band and column keys must match the names added just above, or these
			// lookups fail.
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_TIPO_EVENTO"].Header.Caption=("");
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption=StringheFunct.CercaStringa(9192,_datiglob.StringheGlobali,0,true);

			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_TIPO_EVENTO"].Width = 150;
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 250;

			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
			// The button style makes each _SPUNTA cell raise ClickCellButton, which removes that
			// row's link.
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption=StringheFunct.CercaStringa(9201,_datiglob.StringheGlobali,0,true);
			// Holds tags such as "OUTON-12" or "OUTADDROFF-12-3" that the click handler parses.
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_TIPOLOGIA"].Hidden = true;
		}
		
		/// <summary>
		/// Decides whether element term of event type dettaglio is listed. Event types other than
		/// zone alarm, real-time zone, terminal sabotage and zone exclusion return true at once.
		/// For those four, term must be below MAX_NUM_ZONE, have a physical number other than 255,
		/// and have terminal type 0, 2 or 3. On client models 0 and 3, physical numbers 5 to 9 are
		/// rejected: with model 3 and f = 7 the result is false even when tipo_term is 0.
		/// </summary>
		public bool isZona_3(int dettaglio, int term)
		{

			bool x = false;

			if ((dettaglio == general.IDX_ALLARME_ZONA) || (dettaglio == general.IDX_TEMPOREALE_ZONE) || (dettaglio == general.IDX_SABOTAGGIO_TERMINALE))
			{
				x = true;
			}
			else
			{
				if ((dettaglio == general.IDX_ESCLUSIONE_ZONA))
				{
					x = true;
				}
				else
				{
					x = false;
				}
			}

			if ((x))
			{
				// Keeps term inside the zone range before it is used as an index into Terminali.
				if ((term < general.MAX_NUM_ZONE))
				{
					byte f = general.getFisico(_ram, term);
					if ((f != 255))
					{
						if (((_Cliente.Modello == 0) || (_Cliente.Modello == 3)) && ((f > 4) && (f < 10)))
						{
							return false;
						}
						else
						{
							if ((_ram.Terminali[term].tipo_term == 0) || (_ram.Terminali[term].tipo_term == 2) || (_ram.Terminali[term].tipo_term == 3))
							{
								return true;
							}
							else
							{
								return false;
							}
						}
					}
					else
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// Rebuilds all rows. For each event type, the description s is picked by firmware prefix.
		/// Types whose c1 and c2 are both zero are single events read at evento4[ii]. Other types
		/// cover elements c1 to c2-1, read at evento4[ss + c3]. Any match sets link.
		/// </summary>
		public void AggiungiEventiSirena()
		{

			int i = 0;
			int ii = 0;
			string s = "";
			string s1 = "";
			bool link = false;

			ultraDataSource2.Rows.Clear();
			for (int dettaglio = 0; dettaglio < general.MAX_NUM_INT_EVENTI; dettaglio++)
			{
				i = dettaglio;
				// Firmware must be at least three characters long, or Substring throws; prefixes
				// 5.1 and 6.0 take texts from offset 500 instead of 100.
				if ((((_Cliente.Firmware.Substring(0, 3) == "1.0")) || ((_Cliente.Firmware.Substring(0, 3) == "2.0")) || (_Cliente.Firmware.Substring(0, 3) == "2.1")))
				{
					s = StringheFunct.CercaStringa(9150, _datiglob.StringheGlobali, 100 + i, true);
				}
				else if ((_Cliente.Firmware.Substring(0, 3) == "3.0"))
				{
					s = StringheFunct.CercaStringa(9500, _datiglob.StringheGlobali, 100 + i, true);
				}
				else if ((_Cliente.Firmware.Substring(0, 3) == "4.0") || (_Cliente.Firmware.Substring(0, 3) == "5.0"))
				{
					s = StringheFunct.CercaStringa(9709, _datiglob.StringheGlobali, 100 + i, true);
				}
				else if ((_Cliente.Firmware.Substring(0, 3) == "5.1"))
				{
					s = StringheFunct.CercaStringa(9830, _datiglob.StringheGlobali, 500 + i, true);
				}
				else if ((_Cliente.Firmware.Substring(0, 3) == "6.0"))
				{
					s = StringheFunct.CercaStringa(9864, _datiglob.StringheGlobali, 500 + i, true);
				}

				short c1 = 0;
				short c2 = 0;
				short c3 = 0;
				short c4 = 0;
				// c1 to c2 (upper bound excluded) is the element range, and c3 is the evento4 slot
				// of its first element.
				general.DeterminaLUBound1(_Cliente.Firmware, dettaglio, ref c1, ref c2);
				general.DeterminaLUBound(_Cliente.Firmware, dettaglio, ref c3, ref c4);

				if ((c1 == 0 & c2 == 0))
				{
					s1 = s;

					if (_ram.evento4[ii].uscita_on == (general.MAX_NUM_TERMINALI_FISICI + _sirena))
					{
						link = true;
						ultraDataSource2.Rows.Add("OUTON-" + Convert.ToString(ii), StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), s1);
					}

					if (_ram.evento4[ii].uscita_off == (general.MAX_NUM_TERMINALI_FISICI + _sirena))
					{
						link = true;
						ultraDataSource2.Rows.Add("OUTOFF-" + Convert.ToString(ii), StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), s1);
					}

					// The sixteen OutAddrOn slots are matched against the siren, and bit z of the
					// 16-bit output_added_on mask enables slot z for the event; a row needs both.
					// Example: OutAddrOn[3] equals the siren code and bit 3 is set, giving the tag
					// "OUTADDRON-ii-3".
					for (byte z = 0; z < 16; z++)
					{
						if (_ram.OutAddrOn[z] == (general.MAX_NUM_TERMINALI_FISICI + _sirena))
						{
							if (myLib.general.IsBitSet16(_ram.evento4[ii].output_added_on, z))
							{
								link = true;
								ultraDataSource2.Rows.Add("OUTADDRON-" + Convert.ToString(ii) + "-" + Convert.ToString(z), StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true) + "-" + StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 100 + z, true), s1);
							}
						}
					}

					// Added OFF outputs use only eight slots and an 8-bit mask.
					for (byte z = 0; z < 8; z++)
					{
						if (_ram.OutAddrOff[z] == (general.MAX_NUM_TERMINALI_FISICI + _sirena))
						{
							if (myLib.general.IsBitSet(_ram.evento4[ii].output_added_off, z))
							{
								link = true;
								ultraDataSource2.Rows.Add("OUTADDROFF-" + Convert.ToString(ii) + "-" + Convert.ToString(z), StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true) + "-" + StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 100 + z, true), s1);
							}
						}
					}
					// ii advances once per single event here and once per range element below, so
					// a single event's slot equals the number of entries counted before it.
					ii = ii + 1;
				}
				else
				{
					for (int ss = c1; ss < c2; ss++)
					{
						// isZona_3 filters only the primary slot; the doubled slot below is
						// checked whatever it returns.
						if (isZona_3(dettaglio, ss))
						{
							if (_ram.evento4[ss + c3].uscita_on == (general.MAX_NUM_TERMINALI_FISICI + _sirena))
							{
								link = true;
								// s1 is rebuilt for each row so the description carries that
								// element's own text.
								s1 = s + " - " + general.CodificaDescrizioneEventi(_ram, _datiglob, _Cliente.Firmware, dettaglio, ss);
								ultraDataSource2.Rows.Add("OUTON-" + Convert.ToString(ss + c3), StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), s1);
							}

							for (byte z = 0; z < 16; z++)
							{
								if (_ram.OutAddrOn[z] == (general.MAX_NUM_TERMINALI_FISICI + _sirena))
								{
									if (myLib.general.IsBitSet16(_ram.evento4[ss + c3].output_added_on, z))
									{
										link = true;
										s1 = s + " - " + general.CodificaDescrizioneEventi(_ram, _datiglob, _Cliente.Firmware, dettaglio, ss);
										ultraDataSource2.Rows.Add("OUTADDRON-" + Convert.ToString(ss + c3) + "-" + Convert.ToString(z), StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true) + "-" + StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 100 + z, true), s1);
									}
								}
							}

							if (_ram.evento4[ss + c3].uscita_off == (general.MAX_NUM_TERMINALI_FISICI + _sirena))
							{
								link = true;
								s1 = s + " - " + general.CodificaDescrizioneEventi(_ram, _datiglob, _Cliente.Firmware, dettaglio, ss);
								ultraDataSource2.Rows.Add("OUTOFF-" + Convert.ToString(ss + c3), StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), s1);
							}

							for (byte z = 0; z < 8; z++)
							{
								if (_ram.OutAddrOff[z] == (general.MAX_NUM_TERMINALI_FISICI + _sirena))
								{
									if (myLib.general.IsBitSet(_ram.evento4[ss + c3].output_added_off, z))
									{
										link = true;
										s1 = s + " - " + general.CodificaDescrizioneEventi(_ram, _datiglob, _Cliente.Firmware, dettaglio, ss);
										ultraDataSource2.Rows.Add("OUTADDROFF-" + Convert.ToString(ss + c3) + "-" + Convert.ToString(z), StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true) + "-" + StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 100 + z, true), s1);
									}
								}
							}
						}

						// For zone alarm and zone exclusion, a doubled zone has a second slot
						// MAX_NUM_ZONE past the first, and its text is built from ss +
						// MAX_NUM_ZONE_DOUBLING.
						if (((dettaglio == general.IDX_ALLARME_ZONA) | (dettaglio == general.IDX_ESCLUSIONE_ZONA)))
						{
							if ((general.isDouble(_ram, ss)))
							{
								if (_ram.evento4[ss + c3 + general.MAX_NUM_ZONE].uscita_on == (general.MAX_NUM_TERMINALI_FISICI + _sirena))
								{
									link = true;
									s1 = s + " - " + general.CodificaDescrizioneEventi(_ram, _datiglob, _Cliente.Firmware, dettaglio, ss + general.MAX_NUM_ZONE_DOUBLING);
									ultraDataSource2.Rows.Add("OUTON-" + Convert.ToString(ss + c3 + general.MAX_NUM_ZONE), StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), s1);
								}

								for (byte z = 0; z < 16; z++)
								{
									if (_ram.OutAddrOn[z] == (general.MAX_NUM_TERMINALI_FISICI + _sirena))
									{
										if (myLib.general.IsBitSet16(_ram.evento4[ss + c3 + general.MAX_NUM_ZONE].output_added_on, z))
										{
											link = true;
											s1 = s + " - " + general.CodificaDescrizioneEventi(_ram, _datiglob, _Cliente.Firmware, dettaglio, ss + general.MAX_NUM_ZONE_DOUBLING);
											ultraDataSource2.Rows.Add("OUTADDRON-" + Convert.ToString(ss + c3 + general.MAX_NUM_ZONE) + "-" + Convert.ToString(z), StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true) + "-" + StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 100 + z, true), s1);
										}
									}
								}

								if (_ram.evento4[ss + c3 + general.MAX_NUM_ZONE].uscita_off == (general.MAX_NUM_TERMINALI_FISICI + _sirena))
								{
									link = true;
									s1 = s + " - " + general.CodificaDescrizioneEventi(_ram, _datiglob, _Cliente.Firmware, dettaglio, ss + general.MAX_NUM_ZONE_DOUBLING);
									ultraDataSource2.Rows.Add("OUTOFF-" + Convert.ToString(ss + c3 + general.MAX_NUM_ZONE), StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), s1);
								}

								for (byte z = 0; z < 8; z++)
								{
									if (_ram.OutAddrOff[z] == (general.MAX_NUM_TERMINALI_FISICI + _sirena))
									{
										if (myLib.general.IsBitSet(_ram.evento4[ss + c3 + general.MAX_NUM_ZONE].output_added_off, z))
										{
											link = true;
											s1 = s + " - " + general.CodificaDescrizioneEventi(_ram, _datiglob, _Cliente.Firmware, dettaglio, ss + general.MAX_NUM_ZONE_DOUBLING);
											ultraDataSource2.Rows.Add("OUTADDROFF-" + Convert.ToString(ss + c3 + general.MAX_NUM_ZONE) + "-" + Convert.ToString(z), StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true) + "-" + StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 100 + z, true), s1);
										}
									}
								}
							}
						}
						// ii also counts elements that isZona_3 rejected.
						ii = ii + 1;
					}
				}
			}

			if (!(link))
			{
				// Placeholder row with an empty tag; its button matches no case in the click
				// handler, so clicking it only rebuilds the list.
				ultraDataSource2.Rows.Add("", StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 104, true));
			}
		}

		private void frmEventiassSirena_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// KeyPreview is set, so Escape reaches the form even while the grid has focus; the
			// hash code of Keys.Escape is its numeric value 27, the Escape character.
			if (e.KeyChar == Keys.Escape.GetHashCode())
			{
				Close();
			}
		}

		private void GridListaOggetti_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			// The tag is split on '-': the first part gives the link kind, the second the evento4
			// index and, for added outputs, the third the bit number. Tags with the wrong number
			// of parts are ignored, and non-numeric parts make Convert throw.
			string a = GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_TIPOLOGIA"].Value.ToString();
			string[] s = a.Split('-');
			int evento = 0;
			byte uscite = 0;
			switch (s[0])
			{
				case "OUTON":
					if (s.Length == 2)
					{
						evento = Convert.ToInt32(s[1]);
						// Setting the output to 0 unlinks it from the siren; the added-output
						// cases clear just bit uscite instead.
						_ram.evento4[evento].uscita_on = 0;
					}
					break;

				case "OUTOFF":
					if (s.Length == 2)
					{
						evento = Convert.ToInt32(s[1]);
						_ram.evento4[evento].uscita_off = 0;
					}
					break;

				case "OUTADDRON":
					if (s.Length == 3)
					{
						evento = Convert.ToInt32(s[1]);
						uscite = Convert.ToByte(s[2]);
						_ram.evento4[evento].output_added_on = myLib.general.SetBit16(_ram.evento4[evento].output_added_on, uscite, false);
					}
					break;

				case "OUTADDROFF":
					if (s.Length == 3)
					{
						evento = Convert.ToInt32(s[1]);
						uscite = Convert.ToByte(s[2]);
						_ram.evento4[evento].output_added_off = myLib.general.SetBit(_ram.evento4[evento].output_added_off, uscite, false);
					}
					break;
			}

			// Rebuilding after each click drops the removed row and shows the placeholder once no
			// link remains.
			AggiungiEventiSirena();
		}




		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Binds the grid to ultraDataSource2 and wires ClickCellButton and KeyPress; AllowUpdate
		/// is false, so the grid accepts no cell edits, and KeyPreview lets the form see Escape
		/// first.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			this.panel1 = new System.Windows.Forms.Panel();
			this.GridListaOggetti = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.GridListaOggetti);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(483, 405);
			this.panel1.TabIndex = 2;
			// 
			// GridListaOggetti
			// 
			this.GridListaOggetti.DataSource = this.ultraDataSource2;
			appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.GridListaOggetti.DisplayLayout.Appearance = appearance4;
			this.GridListaOggetti.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.GridListaOggetti.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.GridListaOggetti.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.False;
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.GridListaOggetti.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.GridListaOggetti.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.GridListaOggetti.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance6.BackColor2 = System.Drawing.SystemColors.Control;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
			this.GridListaOggetti.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
			this.GridListaOggetti.DisplayLayout.MaxColScrollRegions = 1;
			this.GridListaOggetti.DisplayLayout.MaxRowScrollRegions = 1;
			appearance3.BackColor = System.Drawing.SystemColors.Window;
			this.GridListaOggetti.DisplayLayout.Override.ActiveCardCaptionAppearance = appearance3;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.GridListaOggetti.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance7.BackColor = System.Drawing.Color.Transparent;
			this.GridListaOggetti.DisplayLayout.Override.ActiveRowAppearance = appearance7;
			this.GridListaOggetti.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTop;
			this.GridListaOggetti.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
			this.GridListaOggetti.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.GridListaOggetti.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.GridListaOggetti.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.GridListaOggetti.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance10.BackColor = System.Drawing.SystemColors.Window;
			this.GridListaOggetti.DisplayLayout.Override.CardAreaAppearance = appearance10;
			appearance14.BorderColor = System.Drawing.Color.Silver;
			appearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.GridListaOggetti.DisplayLayout.Override.CellAppearance = appearance14;
			this.GridListaOggetti.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
			this.GridListaOggetti.DisplayLayout.Override.CellPadding = 0;
			appearance12.BackColor = System.Drawing.SystemColors.Control;
			appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance12.BorderColor = System.Drawing.SystemColors.Window;
			this.GridListaOggetti.DisplayLayout.Override.GroupByRowAppearance = appearance12;
			appearance13.TextHAlign = Infragistics.Win.HAlign.Left;
			this.GridListaOggetti.DisplayLayout.Override.HeaderAppearance = appearance13;
			this.GridListaOggetti.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance9.BorderColor = System.Drawing.Color.Silver;
			this.GridListaOggetti.DisplayLayout.Override.RowAppearance = appearance9;
			this.GridListaOggetti.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.GridListaOggetti.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			this.GridListaOggetti.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			this.GridListaOggetti.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			appearance8.BackColor = System.Drawing.SystemColors.ControlLight;
			this.GridListaOggetti.DisplayLayout.Override.TemplateAddRowAppearance = appearance8;
			this.GridListaOggetti.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.GridListaOggetti.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.GridListaOggetti.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridListaOggetti.Location = new System.Drawing.Point(0, 0);
			this.GridListaOggetti.Name = "GridListaOggetti";
			this.GridListaOggetti.Size = new System.Drawing.Size(481, 403);
			this.GridListaOggetti.TabIndex = 59;
			this.GridListaOggetti.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.GridListaOggetti_ClickCellButton);
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.HeaderText = "Column1";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.HeaderText = "Column2";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			this.dataGridViewTextBoxColumn2.Width = 400;
			// 
			// frmEventiassSirena
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(483, 405);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Verdana", 7F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmEventiassSirena";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmEventiassSirena";
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmEventiassSirena_KeyPress);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


	}
}
