/*
 * Edits the terminal layout of the board drawn from pbCentrale and mirrors every change into the
 * shared RAM image held in _ram. currimpianto holds one component whose terminali string carries
 * one digit per terminal: '1' free, '2' rilevatore, '3' uscita, '4' IO, '5' doppio, '0' drawn with
 * a cover block. StructToForm rebuilds that string from the terminal types in _ram, and the Paint
 * handler draws from it. Mouse handlers map panel coordinates to a terminal index through
 * ElaboraSelezione and store it in the Sel fields; the context menu handlers read those fields to
 * update both _ram and the digit string. Each such change ends in Sort_Zones, and two toolbar
 * handlers call Comm to write or read terminals while the surrounding UI is locked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Talmenex.Display;
using globaldef;
using myLib;
using Infragistics.Win.UltraWinProgressBar;

namespace Centrale6
{
	public class Velrovel_Terminali : System.Windows.Forms.Form
	{
			
		#region Costanti
		/// <summary>
		/// Compared with currimpianto.TipoCentrale in ElaboraSelezione and passed to Comm.
		/// InizializzaComponenti creates impianto with new and never assigns TipoCentrale, so after
		/// each rebuild it holds 0 and hit-testing takes this branch.
		/// </summary>
		const Byte Centrale = 0;
		const Byte Centrale10Z = 1;

		/// <summary>
		/// Used as a pixel distance in DrawCentrale. Devices on even terminals are drawn this many
		/// pixels below the board, and their connector line is this tall.
		/// </summary>
		const int N_TTX = 10;
		const int N_EXP = 16;

		/// <summary>
		/// Sizes currimpianto.componenti: MAX_NUM_DEVICES - 1 + 1 gives one element, so the loops
		/// over componenti run once.
		/// </summary>
		const int MAX_NUM_DEVICES = 1;
		const int MAX_NUM_TTX = 15;
		/// <summary>
		/// Offset of the second contact ID of a doppio terminal in VettoreContactIDTerminaliFisici.
		/// For example, terminal 2 reads entries 2 and 42.
		/// </summary>
		const int MAX_NUM_EXPANDER = 40;
		#endregion
		#region Strutture

		/// <summary>
		/// One drawn device. terminali holds one state digit per terminal, and its position in the
		/// string is the terminal index used throughout the form.
		/// </summary>
		public struct componente
		{
			public int device;
			public int ord;
			public string terminali;
			public string zone;
			public bool Abilitato;
			public bool ViaRadio;
		}

		public struct impianto
		{
			public byte TipoCentrale;
			public componente[] componenti;
		}

		public struct descr
		{
			public bool usata;
			public string descrizione;
		}
		#endregion
		#region Dichiarazioni
		/// <summary>
		/// The Sel fields record the device and terminal under the pointer at the last right click
		/// or double click, with -1 meaning none. The menu item handlers run later with no
		/// position, so they act only on these values.
		/// </summary>
		private int SelDevice = -1;
		private int SelOrdDevice = -1;
		private int SelTerminale = -1;
		/// <summary>
		/// Set only when a right click lands on a terminal. doElimina_Click reads it to refuse
		/// deletion when the terminal is free (1) or covered (0).
		/// </summary>
		private int SelStatoTerminale = -1;

		public globaldef.globaldatatype _DatiGlobali;
		/// <summary>
		/// Shared configuration image. Every insert, delete and relocation in this form writes into
		/// it, and Comm reads from it or fills it.
		/// </summary>
		public general.Tag_RAM_Globale _ram;
		public Byte[] _TERM;
		private UltraTree _tree;
		private byte _nDev;
		private formMain _myForm;
		private globaldef.globaldatatype.DatiAnagrafici _cliente;
		private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
		private string[] _chiavi;

		private bool bDoTaglia = false;

		/// <summary>
		/// Drawing model rebuilt from scratch by InizializzaComponenti on every StructToForm, so
		/// any edit made only here and not in _ram is lost at the next rebuild.
		/// </summary>
		private impianto currimpianto;
		#endregion

		#region Load
		/// <summary>
		/// Only stores the shared objects. Building the model is left to the Load event, because
		/// StructToForm needs _ram to be set first.
		/// </summary>
		public Velrovel_Terminali(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, Byte[] TERM, UltraTree myTree, Byte nDev, formMain myForm, globaldef.globaldatatype.DatiAnagrafici cliente, ref UltraProgressBar pb, ref string[] chiavi)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			//
			this._ram = ram;
			this._DatiGlobali = DatiGlobali;
			this._TERM = TERM;
			this._tree = myTree;
			this._chiavi = chiavi;
			this._nDev = nDev;
			this._myForm = myForm;
			this._cliente = cliente;
			this._pb = pb;
		}
		/// <summary>
		/// Localizes the tooltips, then builds the model from _ram so the first Paint has a
		/// five-digit string to draw.
		/// </summary>
		private void Velrovel_Terminali_Load(object sender, System.EventArgs e)
		{
			//localize form
			ImpostaLingua();
			StructToForm();
		}
		/// <summary>
		/// Each tooltip text is looked up in StringheGlobali by a section number and an index
		/// within it.
		/// </summary>
		public void ImpostaLingua()
		{
			this.toolStripButton1.ToolTipText = StringheFunct.CercaStringa(21032, this._DatiGlobali.StringheGlobali, 100, true);
			this.toolStripButton2.ToolTipText = StringheFunct.CercaStringa(21032, this._DatiGlobali.StringheGlobali, 101, true);
			this.toolStripButton3.ToolTipText = StringheFunct.CercaStringa(21032, this._DatiGlobali.StringheGlobali, 102, true);
		}
		/// <summary>
		/// Rebuilds the model from _ram once more as the form closes.
		/// </summary>
		private void Velrovel_Terminali_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			StructToForm();
		}
		/// <summary>
		/// For each physical terminal index i, turns the tipo_term stored in _ram into a state
		/// digit and splices it into position i of the component string. Types with no case of
		/// their own fall back to '1'.
		/// </summary>
		private void StructToFormImpianto()
		{
			short j = 0;
			string terminali="";
			for (short i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
			{
				// j is never changed, so only the first component is updated. An empty string is
				// skipped; InizializzaComponenti always fills it with "11111" first.
				if (currimpianto.componenti[j].terminali != "")
				{
					switch (this._ram.Terminali[i].tipo_term)
					{
						case (byte)TIPO_TERM.rilevatore:
							terminali = "2";
							break;
						case (byte)TIPO_TERM.uscita:
							terminali = "3";
							break;
						case (byte)TIPO_TERM.IO:
							terminali = "4";
							break;
						case (byte)TIPO_TERM.doppio:
							terminali = "5";
							break;
						case (byte)TIPO_TERM.NA:
							terminali = "1";
							break;
						default:
							terminali = "1";
							break;
					}
					// The splice keeps the string length. For example, uscita at i=2 gives "11" +
					// "3" + "11" = "11311".
					currimpianto.componenti[j].terminali = currimpianto.componenti[j].terminali.Substring(0, i) + terminali + currimpianto.componenti[j].terminali.Substring(i + 1);
				}

			}

		}
		/// <summary>
		/// Order matters: reset to all-free, overlay the types from _ram, then repaint. Without
		/// Refresh the panel would keep showing the previous state until its next paint.
		/// </summary>
		public void StructToForm()
		{
			this.InizializzaComponenti();
			this.StructToFormImpianto();
			this.pnlDrawing.Refresh();
		}
		/// <summary>
		/// Creates one component with device 0, which Paint draws as the board, with every terminal
		/// free ('1'). Abilitato is left at its default of false.
		/// </summary>
		public void InizializzaComponenti()
		{
			this.currimpianto = new impianto();
			this.currimpianto.componenti = new componente[MAX_NUM_DEVICES - 1 + 1];

			for (short i = 0; i <= MAX_NUM_DEVICES - 1; i++)
			{
				currimpianto.componenti[i].device = 0;
				currimpianto.componenti[i].ord = i;
				currimpianto.componenti[i].terminali = "11111";
				currimpianto.componenti[i].zone = "";
				currimpianto.componenti[i].ViaRadio = false;
			}
		}
		#endregion

		//*************************************** Disegna tutti gli elementi
		#region DrawCentrale
		private void DrawCentrale(PaintEventArgs e, string conf)
		{
			// Draws the board at (20,5), then reads the first five digits of conf and draws, under
			// each clamp, the matching overlay. conf must hold at least five decimal digits, or
			// Substring or Convert throws. For digits 2 to 5 the device icon sits at X = 82 + 21*i
			// and its connector at X = 94 + 21*i. Even terminals go 10 px below the board and odd
			// ones 50 px below, so neighbouring 32 px icons spaced 21 px apart are staggered. With
			// the designer height of 289, terminal 0 is drawn at Y=304 and terminal 1 at Y=344.
			short X;
			short Y=0;

			X = 20;
			Y = 5;
			e.Graphics.DrawImage(pbCentrale.Image, X, Y, pbCentrale.Width, pbCentrale.Height);

			//desenez niste blocuri ce suprapun morsetele
			for (int i = 0; i < 5; i++)
			{
				switch (System.Convert.ToInt16(conf.Substring(i, 1)))
				{
					// A covered clamp gets an 18 px block at X = 89 + 21*i, with its bottom 2 px
					// above the lower edge of the board image.
					case 0:
						X = System.Convert.ToInt16(89 + 21 * i);
						Y = System.Convert.ToInt16(5 + pbCentrale.Height - pbMorsettoOFFO.Height - 2);
						e.Graphics.DrawImage(pbMorsettoOFFO.Image, X, Y, 18, pbMorsettoOFFO.Height);

						break;
					// A free terminal draws nothing, so the bare clamp of the board image stays
					// visible.
					case 1:
						break;
					case 2:
						X = System.Convert.ToInt16(82 + 21 * i);
						if ((i % 2) == 0)
						{
							Y = System.Convert.ToInt16(5 + pbCentrale.Height + N_TTX);
							e.Graphics.DrawImage(pbSensore.Image, X, Y, pbSensore.Width, pbSensore.Height);
							Y = System.Convert.ToInt16(5 + pbCentrale.Height);
							X = System.Convert.ToInt16(94 + 21 * i);
							e.Graphics.DrawImage(pbConnessioniV.Image, X, Y, pbConnessioniV.Width, N_TTX);
						}
						else
						{
							Y = System.Convert.ToInt16(5 + pbCentrale.Height + 50);
							e.Graphics.DrawImage(pbSensore.Image, X, Y, pbSensore.Width, pbSensore.Height);
							Y = System.Convert.ToInt16(5 + pbCentrale.Height);
							X = System.Convert.ToInt16(94 + 21 * i);
							e.Graphics.DrawImage(pbConnessioniV.Image, X, Y, pbConnessioniV.Width, 50);
						}
						break;
					// '3' uses the pbBadenia image, the same one the context menu shows next to
					// the uscita insert item.
					case 3:
						X = System.Convert.ToInt16(82 + 21 * i);
						if ((i % 2) == 0)
						{
							Y = System.Convert.ToInt16(5 + pbCentrale.Height + N_TTX);
							e.Graphics.DrawImage(pbBadenia.Image, X, Y, pbBadenia.Width, pbBadenia.Height);
							Y = System.Convert.ToInt16(5 + pbCentrale.Height);
							X = System.Convert.ToInt16(94 + 21 * i);
							e.Graphics.DrawImage(pbConnessioniV.Image, X, Y, pbConnessioniV.Width, N_TTX);
						} 
						else
						{
							Y = System.Convert.ToInt16(5 + pbCentrale.Height + 50);
							e.Graphics.DrawImage(pbBadenia.Image, X, Y, pbBadenia.Width, pbBadenia.Height);
							Y = System.Convert.ToInt16(5 + pbCentrale.Height);
							X = System.Convert.ToInt16(94 + 21 * i);
							e.Graphics.DrawImage(pbConnessioniV.Image, X, Y, pbConnessioniV.Width, 50);
						}
						break;

					case 4:
						X = System.Convert.ToInt16(82 + 21 * i);
						if ((i % 2) == 0)
						{
							Y = System.Convert.ToInt16(5 + pbCentrale.Height + N_TTX);
							e.Graphics.DrawImage(pbIO.Image, X, Y, pbIO.Width, pbIO.Height);
							Y = System.Convert.ToInt16(5 + pbCentrale.Height);
							X = System.Convert.ToInt16(94 + 21 * i);
							e.Graphics.DrawImage(pbConnessioniV.Image, X, Y, pbConnessioniV.Width, N_TTX);
						} 
						else
						{
							Y = System.Convert.ToInt16(5 + pbCentrale.Height + 50);
							e.Graphics.DrawImage(pbIO.Image, X, Y, pbIO.Width, pbIO.Height);
							Y = System.Convert.ToInt16(5 + pbCentrale.Height);
							X = System.Convert.ToInt16(94 + 21 * i);
							e.Graphics.DrawImage(pbConnessioniV.Image, X, Y, pbConnessioniV.Width, 50);
						}
						break;

					// '5' uses pbDouble. NomeTerminale builds a four-line tooltip for this state.
					case 5:
						X = System.Convert.ToInt16(82 + 21 * i);
						if ((i % 2) == 0)
						{
							Y = System.Convert.ToInt16(5 + pbCentrale.Height + N_TTX);
							e.Graphics.DrawImage(pbDouble.Image, X, Y, pbDouble.Width, pbDouble.Height);
							Y = System.Convert.ToInt16(5 + pbCentrale.Height);
							X = System.Convert.ToInt16(94 + 21 * i);
							e.Graphics.DrawImage(pbConnessioniV.Image, X, Y, pbConnessioniV.Width, N_TTX);
						} 
						else
						{
							Y = System.Convert.ToInt16(5 + pbCentrale.Height + 50);
							e.Graphics.DrawImage(pbDouble.Image, X, Y, pbDouble.Width, pbDouble.Height);
							Y = System.Convert.ToInt16(5 + pbCentrale.Height);
							X = System.Convert.ToInt16(94 + 21 * i);
							e.Graphics.DrawImage(pbConnessioniV.Image, X, Y, pbConnessioniV.Width, 50);
						}
						break;
				}
			}

		}
		#endregion
		/// <summary>
		/// Only components with device 0 are drawn, through DrawCentrale. Components with other
		/// device values produce no drawing.
		/// </summary>
		private void pnlDrawing_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
		{
			for (int i = 0; i < currimpianto.componenti.Length; i++)
			{
				int val = currimpianto.componenti[i].device;
				if (val == 0)
				{
					DrawCentrale(e, currimpianto.componenti[i].terminali);
				}
				else
				{
				}
			}
		}

		#region Operazioni

		/// <summary>
		/// Hit test in panel coordinates. Any point in the box 50..300 x 50..290 selects device 0,
		/// and five 18 px bands between Y 240 and 290 select terminals 0 to 4. For example,
		/// (130,260) falls in the 128..146 band and gives Terminale 2. A point between bands, such
		/// as X=104, keeps Terminale -1 with the device set, which the click handler answers with
		/// the whole-device menu.
		/// </summary>
		private void ElaboraSelezione(int X, int Y, ref int Device, ref int ordDevice, ref int Terminale)
		{
			Device = -1;
			ordDevice = -1;
			Terminale = -1;

			if ((X >= 50 & X <= 300) & ((Y >= 50 & Y <= 290)))
			{
				if (currimpianto.TipoCentrale == Centrale)
				{
					Device = 0;
					ordDevice = 0;//indice del componente di tipo CPU (è sempre lo stesso)
					if (X >= 85 & X <= 102 & Y >= 240 & Y <= 290)
						Terminale = 0;
					if (X >= 106 & X <= 124 & Y >= 240 & Y <= 290)
						Terminale = 1;
					if (X >= 128 & X <= 146 & Y >= 240 & Y <= 290)
						Terminale = 2;
					if (X >= 150 & X <= 168 & Y >= 240 & Y <= 290)
						Terminale = 3;
					if (X >= 172 & X <= 190 & Y >= 240 & Y <= 290)
						Terminale = 4;
				}

			}
		}

		/// <summary>
		/// Adds the Left of the control and of each ancestor in turn. When Parent becomes null,
		/// reading Left throws, and the catch returns the sum gathered so far. For example, a panel
		/// at Left 0 in a form at Left 100 gives 100. Borders and title bar are not part of this
		/// sum.
		/// </summary>
		private int TrovaOffsetX(System.Windows.Forms.Control Obj)
		{
			System.Windows.Forms.Control Ct;
			int i = 0;

			Ct = Obj;
			i = i + Obj.Left;

			try
			{
				while (true)
				{
					Ct = Ct.Parent;
					i = i + Ct.Left;
				}
			}
			catch
			{
				return i;
			}
		}

		/// <summary>
		/// Same walk as TrovaOffsetX, adding Top values.
		/// </summary>
		private int TrovaOffsetY(System.Windows.Forms.Control Obj)
		{
			System.Windows.Forms.Control Ct;
			int i = 0;

			Ct = Obj;
			i = i + Obj.Top;
			try
			{
				while (true)
				{
					Ct = Ct.Parent;
					i = i + Ct.Top;
				}
			}
			catch
			{
				return i;
			}
		}

		/// <summary>
		/// 0 enables and 1 disables this toolbar and the section and tab controls of the main form;
		/// any other value changes nothing. The Comm handlers disable first and re-enable on every
		/// exit path.
		/// </summary>
		private void AbilitaDisabilitaOperazioni(byte Op)
		{
			const byte Abilita = 0;
			const byte Disabilita = 1;

			switch (Op)
			{
				case Abilita:
					this.toolStrip1.Enabled = true;
					this._myForm.utSezioni.Enabled = true;
					this._myForm.tabControl1.Enabled = true;
					break;

				case Disabilita:
					this.toolStrip1.Enabled = false;
					this._myForm.utSezioni.Enabled = false;
					this._myForm.tabControl1.Enabled = false;
					break;
			}
		}

		/// <summary>
		/// Builds the tooltip text for a terminal from its description in _ram and its contact ID,
		/// each contact line prefixed by localized text. A negative Terminale gives "", and any
		/// exception, such as an index past an array end, also gives "".
		/// </summary>
		private string NomeTerminale(int Device, int ordDevice, int Terminale, int StatoTerminale, bool ShowDouble)
		{
			short SelTerminale;
			string nome = "";

			try
			{
				SelTerminale = (short)(Terminale);

				if (SelTerminale > -1)
				{
					if (ShowDouble)
					{
						// -1 + 6 is state 5 (doppio). The second description sits
						// MAX_NUM_TERMINALI_FISICI entries further on, and the second contact ID
						// sits MAX_NUM_EXPANDER entries further on; for terminal 1 these are
						// contact entries 1 and 41.
						if (StatoTerminale == -1 + 6)
						{
							// DOPPIO
							nome = this._ram.Descrizioni.terminali[SelTerminale].descrizione.Trim() + "\n" + this._ram.Descrizioni.terminali[SelTerminale + general.MAX_NUM_TERMINALI_FISICI].descrizione.Trim();
							nome = nome + "\n" + StringheFunct.CercaStringa(21032, this._DatiGlobali.StringheGlobali, 103, true) + " 1: " + this._ram.VettoreContactIDTerminaliFisici[SelTerminale];
							nome = nome + "\n" + StringheFunct.CercaStringa(21032, this._DatiGlobali.StringheGlobali, 103, true) + " 2: " + this._ram.VettoreContactIDTerminaliFisici[MAX_NUM_EXPANDER + SelTerminale];
							return nome;
						}
						else
						{
							nome = this._ram.Descrizioni.terminali[SelTerminale].descrizione.Trim();
							// An uscita terminal (state 3) shows only its description, with no
							// contact ID line.
							if (StatoTerminale != 3)
							{
								nome = nome + "\n" + StringheFunct.CercaStringa(21032, this._DatiGlobali.StringheGlobali, 103, true) + ": " + this._ram.VettoreContactIDTerminaliFisici[SelTerminale];
							}
							return nome;
						}
					}
					else
					{
						nome = this._ram.Descrizioni.terminali[SelTerminale].descrizione.Trim();
						nome = nome + "\n" + StringheFunct.CercaStringa(21032, this._DatiGlobali.StringheGlobali, 103, true) + ": " + this._ram.VettoreContactIDTerminaliFisici[SelTerminale];
						return nome;
					}

				}
				else
				{
					return "";
				}
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// Reads the state digit from component 0 whatever device is passed. For example, with
		/// "11311" and Terminale 2 it returns 3. A negative index returns 0, which every caller
		/// treats as nothing to act on.
		/// </summary>
		private int VerificaStatoterminale(int Device, int ordDevice, int Terminale)
		{

			if (Terminale >= 0)
				return System.Convert.ToInt32(currimpianto.componenti[0].terminali.Substring(Terminale, 1));
			else
				return 0;
		}

		#endregion

		#region MouseMove
		/// <summary>
		/// Works from the screen pointer position minus the panel's summed offsets, not from
		/// e.X/e.Y, and subtracts further fixed amounts before hit-testing. The cursor and tooltip
		/// change only when the hovered terminal differs from _OldTerminale, so the tip is not
		/// re-shown on every pixel of movement.
		/// </summary>
		private void pnlDrawing_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			int X;
			int Y;
			int Device = -1;
			int ordDevice = -1;
			int Terminale = -1;
			int statoTerminale;

			X = MousePosition.X - TrovaOffsetX(this.pnlDrawing) - 5;
			Y = MousePosition.Y - TrovaOffsetY(this.pnlDrawing) - 30;
			this.ElaboraSelezione(X, Y, ref Device, ref ordDevice, ref Terminale);

			if (this._OldTerminale != Terminale)
			{
				this._OldTerminale = Terminale;
				if ((Terminale != -1) & (Terminale < 5))
				{
					statoTerminale = this.VerificaStatoterminale(Device, ordDevice, Terminale);
					// Terminals holding a device (states 2 to 5) get a hand cursor and a tooltip
					// above the pointer. The doppio text has four lines, so it is lifted 90 px
					// instead of 45.
					if (statoTerminale != 0 & statoTerminale != 1)
					{
						this.Cursor = Cursors.Hand;
						if(statoTerminale==5)
							this.toolTip1.Show(this.NomeTerminale(Device, ordDevice, Terminale, statoTerminale, true), this.pnlDrawing, new Point(X, Y - 90));
						else
							this.toolTip1.Show(this.NomeTerminale(Device, ordDevice, Terminale, statoTerminale, true), this.pnlDrawing, new Point(X, Y - 45));
					}
					else
					{
						// A covered clamp (0) keeps the default cursor. A free one (1) shows a
						// hand because a right click on it opens the insert menu.
						if (statoTerminale == 0)
							this.Cursor = Cursors.Default;
						else
							this.Cursor = Cursors.Hand;
						this.toolTip1.Hide(this.pnlDrawing);
					}

				}
				else if (Device != -1 && ordDevice != -1)
				{
					this.Cursor = Cursors.Hand;
					this.toolTip1.Hide(this.pnlDrawing);
				}
				else
				{
					this.Cursor = Cursors.Default;
					this.toolTip1.Hide(this.pnlDrawing);
				}
			}
		}
		#endregion

		#region Operazioni

		/// <summary>
		/// Writes five fixed threshold values into soglie indexes 0 to 4 on each pass, so soglie
		/// needs at least five entries. It then zeroes balancing, levels, mono time and output
		/// options for the terminal.
		/// </summary>
		private void PulisciTerminale(int indice)
		{
			for (byte i = 0; i < general.MAX_NUM_SOGLIE; i++)
			{ //inizializza soglie
				this._ram.Terminali[indice].soglie[0] = 16;//min_seg
				this._ram.Terminali[indice].soglie[1] = 56;//min_evanesc
				this._ram.Terminali[indice].soglie[2] = 91;//soglia_basso
				this._ram.Terminali[indice].soglie[3] = 125;//soglia_alto
				this._ram.Terminali[indice].soglie[4] = 180;//max_seg
			}
			this._ram.Terminali[indice].bilanciamento = 0;
			this._ram.Terminali[indice].livelli_1 = 0;
			this._ram.Terminali[indice].livelli_2 = 0;
			this._ram.Terminali[indice].livelli_3 = 0;
			this._ram.Terminali[indice].tempo_mono = 0;
			this._ram.Terminali[indice].opt_out.opzioni = 0;

		}
		/// <summary>
		/// Resets zone indice and its paired zone indice + MAX_NUM_TERMINALI. Only indices 0 and 1
		/// get tipo_zona 1 and all others 0, and the paired zone gets durata 1 instead of 20. For
		/// example, indice 1 sets zone 1 to type 1 and zone 1+MAX_NUM_TERMINALI to type 0.
		/// </summary>
		private void PulisciZona(int indice)
		{
			this._ram.Zone[indice].Aree = 1;
			this._ram.Zone[indice].cicli = MAX_NUM_TTX;
			this._ram.Zone[indice].durata = 20;
			this._ram.Zone[indice].impulsi = 1;
			if (indice < 2)
				this._ram.Zone[indice].tipo_zona = 1;
			else
				this._ram.Zone[indice].tipo_zona = 0;
			this._ram.Zone[indice].opzioni = 0;
			this._ram.Zone[indice].sensibilita = 30;
			this._ram.Zone[indice + general.MAX_NUM_TERMINALI].Aree = 1;
			this._ram.Zone[indice + general.MAX_NUM_TERMINALI].cicli = MAX_NUM_TTX;
			this._ram.Zone[indice + general.MAX_NUM_TERMINALI].durata = 1;
			this._ram.Zone[indice + general.MAX_NUM_TERMINALI].impulsi = 1;
			this._ram.Zone[indice + general.MAX_NUM_TERMINALI].tipo_zona = 0;
			this._ram.Zone[indice + general.MAX_NUM_TERMINALI].opzioni = 0;
			this._ram.Zone[indice + general.MAX_NUM_TERMINALI].sensibilita = 30;
		}
		/// <summary>
		/// Sets the type and copies both default descriptions (index and index + MAX_NUM_ZONE),
		/// then resets thresholds and zones. It always returns true, so callers that test the
		/// result always go on to update the digit string.
		/// </summary>
		private bool InserisciTerminaleLogico(short IndiceFisico, byte TipoTerm)
		{
			this._ram.Terminali[IndiceFisico].tipo_term = TipoTerm;
			this._ram.Descrizioni.terminali[IndiceFisico].descrizione = this._ram.Descrizioni.termDefault[IndiceFisico].descrizione;
			this._ram.Descrizioni.terminali[IndiceFisico + general.MAX_NUM_ZONE].descrizione = this._ram.Descrizioni.termDefault[IndiceFisico + general.MAX_NUM_ZONE].descrizione;
			this.PulisciTerminale(IndiceFisico);
			this.PulisciZona(IndiceFisico);
			return true;
		}

		/// <summary>
		/// Clears only the first description and marks the terminal NA. Thresholds, zones and the
		/// second description keep their values.
		/// </summary>
		private void EliminaTerminaleLogico(short IndiceFisico)
		{
			this._ram.Descrizioni.terminali[IndiceFisico].descrizione = "";
			this._ram.Terminali[IndiceFisico].tipo_term = (Byte)TIPO_TERM.NA;
		}

		#endregion

		#region Right Click Menu
		/// <summary>
		/// Relies on pnlDrawing_Click having stored the selection before the menu opened. The '3'
		/// written here is the digit StructToFormImpianto maps from uscita, so a later rebuild from
		/// _ram draws the same picture.
		/// </summary>
		private void doInserisci_Uscita_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < currimpianto.componenti.Length; i++)
			{
				if ((currimpianto.componenti[i].device == this.SelDevice) & (currimpianto.componenti[i].ord == this.SelOrdDevice) & (this.SelTerminale != -1))
				{
					if (InserisciTerminaleLogico((short)this.SelTerminale, (byte)TIPO_TERM.uscita))
					{
						currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)this.SelTerminale) + "3" + currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
						Sort_Zones();
					}
				}
			}

			this.pnlDrawing.Refresh();
		}

		/// <summary>
		/// Does nothing for free or covered terminals. Otherwise it sets the digit back to '1',
		/// marks the terminal NA in _ram and recomputes outputs, since the deleted terminal may
		/// have been an output referenced by codes.
		/// </summary>
		private void doElimina_Click(object sender, System.EventArgs e)
		{
			if (this.SelStatoTerminale != 0 & this.SelStatoTerminale != 1)
			{
				for (int i = 0; i < currimpianto.componenti.Length; i++)
				{
					if ((currimpianto.componenti[i].device == this.SelDevice) & (currimpianto.componenti[i].ord == this.SelOrdDevice) & (this.SelTerminale != -1))
					{
						currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)this.SelTerminale) + "1" + currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
						this.EliminaTerminaleLogico((short)this.SelTerminale);
						Sort_Zones();
					}
				}
				this.pnlDrawing.Refresh();
			}
		}

		/// <summary>
		/// Same flow as the uscita insert, with type IO and digit '4'.
		/// </summary>
		private void doInserisci_IO_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < currimpianto.componenti.Length; i++)
			{
				if ((currimpianto.componenti[i].device == this.SelDevice) & (currimpianto.componenti[i].ord == this.SelOrdDevice) & (this.SelTerminale != -1))
				{
					if (InserisciTerminaleLogico((short)this.SelTerminale, (byte)TIPO_TERM.IO))
					{
						currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)this.SelTerminale) + "4" + currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
						Sort_Zones();
					}
				}
			}

			this.pnlDrawing.Refresh();
		}

		/// <summary>
		/// Same flow with type doppio and digit '5', which Paint draws with pbDouble.
		/// </summary>
		private void doInserisci_Double_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < currimpianto.componenti.Length; i++)
			{
				if ((currimpianto.componenti[i].device == this.SelDevice) & (currimpianto.componenti[i].ord == this.SelOrdDevice) & (this.SelTerminale != -1))
				{
					if (InserisciTerminaleLogico((short)this.SelTerminale, (byte)TIPO_TERM.doppio))
					{
						currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)this.SelTerminale) + "5" + currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
						Sort_Zones();
					}
				}
			}
			this.pnlDrawing.Refresh();
		}

		/// <summary>
		/// Same flow with type rilevatore and digit '2'.
		/// </summary>
		private void doInserisci_Zona_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < currimpianto.componenti.Length; i++)
			{
				if (currimpianto.componenti[i].device == this.SelDevice &
					currimpianto.componenti[i].ord == this.SelOrdDevice &
					this.SelTerminale != -1)
				{
					//Inserisco in Ram e in Grafica Zona generica
					if (InserisciTerminaleLogico((short)this.SelTerminale, (byte)TIPO_TERM.rilevatore))
					{
						currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)this.SelTerminale) + "2" + currimpianto.componenti[i].terminali.Substring(SelTerminale + 1);
						Sort_Zones();
					}
				}
			}
			this.pnlDrawing.Refresh();
		}

		/// <summary>
		/// Opens the terminal configuration dialog for the stored selection. ShowDialog blocks
		/// until it closes, and Close and Dispose then release it.
		/// </summary>
		private void doConfiguraTerminale_Click(object sender, System.EventArgs e)
		{
			Velrovel_ConfiguraTerminali myForm = new Velrovel_ConfiguraTerminali(ref this._ram, (short)this.SelTerminale, this._DatiGlobali, this._cliente, this.SelDevice, this.SelOrdDevice, this.SelTerminale, ref this._myForm);
			
			myForm.ShowDialog();
			myForm.Close();
			myForm.Dispose();
			myForm = null;
		}

		#endregion
		#region Right Click Menu Tutti

		/// <summary>
		/// After localized OK/Cancel confirmation, turns every 2 to 5 digit into '1' in each
		/// component, marks each index 0..Length-1 NA, and runs Sort_Zones once per component. '0'
		/// digits are left as they are.
		/// </summary>
		private void doEliminaTutti_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show(StringheFunct.CercaStringa(21032, this._DatiGlobali.StringheGlobali, 104, true), StringheFunct.CercaStringa(21032, this._DatiGlobali.StringheGlobali, 105, true), MessageBoxButtons.OKCancel) == DialogResult.OK)
			{
				for (int i = 0; i < currimpianto.componenti.Length; i++)
				{
					currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('2', '1');
					currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('3', '1');
					currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('4', '1');
					currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('5', '1');
					for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
					{
						this.EliminaTerminaleLogico(j);
					}
					Sort_Zones();
				}
			}
			this.pnlDrawing.Refresh();

		}

		/// <summary>
		/// Two passes over the selected component. The first resets each digit to '1' and the
		/// second inserts rilevatore at each index, writing '2'. Sort_Zones runs after every single
		/// step, so five terminals trigger ten runs.
		/// </summary>
		private void doInserisci_Zone_Tutti_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < currimpianto.componenti.Length; i++)
			{
				if ((currimpianto.componenti[i].device == this.SelDevice) & (currimpianto.componenti[i].ord == this.SelOrdDevice))
				{
					for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
					{
						currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
						this.EliminaTerminaleLogico((short)this.SelDevice);
						Sort_Zones();
					}


					for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
					{
						if (InserisciTerminaleLogico(j, (byte)TIPO_TERM.rilevatore))
						{
							currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)j) + "2" + currimpianto.componenti[i].terminali.Substring(j + 1);
							Sort_Zones();
						}
					}
				}
			}
			this.pnlDrawing.Refresh();
		}

		/// <summary>
		/// Same two-pass pattern as the zone version, inserting uscita with digit '3'.
		/// </summary>
		private void doInserisci_Uscite_Tutti_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < currimpianto.componenti.Length; i++)
			{
				if ((currimpianto.componenti[i].device == this.SelDevice) & (currimpianto.componenti[i].ord == this.SelOrdDevice))
				{
					for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
					{
						currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
						this.EliminaTerminaleLogico((short)this.SelDevice);
						Sort_Zones();
					}


					for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
					{
						if (InserisciTerminaleLogico(j, (byte)TIPO_TERM.uscita))
						{
							currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)j) + "3" + currimpianto.componenti[i].terminali.Substring(j + 1);
							Sort_Zones();
						}
					}
				}
			}
			this.pnlDrawing.Refresh();
		}

		/// <summary>
		/// Same two-pass pattern, inserting IO with digit '4'.
		/// </summary>
		private void doInserisci_IO_Tutti_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < currimpianto.componenti.Length; i++)
			{
				if ((currimpianto.componenti[i].device == this.SelDevice) & (currimpianto.componenti[i].ord == this.SelOrdDevice))
				{
					for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
					{
						currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
						this.EliminaTerminaleLogico((short)this.SelDevice);
						Sort_Zones();
					}

					for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
					{
						if (InserisciTerminaleLogico(j, (byte)TIPO_TERM.IO))
						{
							currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)j) + "4" + currimpianto.componenti[i].terminali.Substring(j + 1);
							Sort_Zones();
						}
					}
				}
			}
			this.pnlDrawing.Refresh();
		}

		/// <summary>
		/// Same two-pass pattern, inserting doppio with digit '5'.
		/// </summary>
		private void doInserisci_Double_Tutti_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < currimpianto.componenti.Length; i++)
			{
				if ((currimpianto.componenti[i].device == this.SelDevice) & (currimpianto.componenti[i].ord == this.SelOrdDevice))
				{
					for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
					{
						currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
						this.EliminaTerminaleLogico((short)this.SelDevice);
						Sort_Zones();
					}

					for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
					{
						if (InserisciTerminaleLogico(j, (byte)TIPO_TERM.doppio))
						{
							currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, (int)j) + "5" + currimpianto.componenti[i].terminali.Substring(j + 1);
							Sort_Zones();
						}
					}
				}
			}
			this.pnlDrawing.Refresh();
		}


		#endregion

		#region Menu procedures

		/// <summary>
		/// Searches the terminal array for the index equal to uscitaMacro. It returns that index
		/// when the terminal there is uscita or IO; otherwise, or when the index is past the array
		/// end, it returns 0. For example, 3 stays 3 if Terminali[3] is uscita and becomes 0 if it
		/// is rilevatore.
		/// </summary>
		private byte RicollocaUscitaMacro(byte uscitaMacro)
		{
			byte uscitaPerif = 0;
			bool TrovatoTerminale = false;
			for (int i = 0; i < _ram.Terminali.Length; i++)
			{
				if (uscitaMacro == i)
				{
					uscitaPerif = Convert.ToByte(i);
					TrovatoTerminale = true;
					break;
				}
			}
			if (TrovatoTerminale)
			{
				if (this._ram.Terminali[uscitaPerif].tipo_term == (byte)TIPO_TERM.uscita || this._ram.Terminali[uscitaPerif].tipo_term == (byte)TIPO_TERM.IO)
					return Convert.ToByte(uscitaPerif);
				else
					return 0;
			}
			else
			{
				return 0;
			}
		}
		/// <summary>
		/// For every code, remaps the parameter of generic keys of the two output types, leaving
		/// 255 untouched. It then rebuilds the out_enable bitmap, where terminal k is bit k%8 of
		/// byte k/8 (k=10 is byte 1, bit 2). Finally it sets every scenario's output to 0.
		/// </summary>
		private void RicollocaUscite()
		{
			for (int j = 0; j < _ram.Codici.Length; j++)
			{
				for (int k = 0; k < _ram.Codici[j].tasti_generici.Length; k++)
				{
					if (((short)_ram.Codici[j].tasti_generici[k].tipo == (short)TIPO_GENERICO.uscita_on_off) | ((short)_ram.Codici[j].tasti_generici[k].tipo == (short)TIPO_GENERICO.uscita_temp))
					{
						if (_ram.Codici[j].tasti_generici[k].parametro != 255)
							_ram.Codici[j].tasti_generici[k].parametro = RicollocaUscitaMacro(_ram.Codici[j].tasti_generici[k].parametro);
					}
				}
				// The bitmap is rebuilt into a fresh buffer so that bits already set for relocated
				// outputs do not feed back into the scan. Byte 0 starts empty like the others.
				byte[] buf = new byte[_ram.Codici[j].out_enable.Length];
				buf[0] = 0;
				for (byte k = 0; k < general.MAX_NUM_ZONE; k++)
				{
					int pos_byte = Convert.ToByte(k / 8);
					int pos_bit = Convert.ToByte(k % 8);
					if (general.IsBitSet(_ram.Codici[j].out_enable[pos_byte], (Byte)pos_bit))
					{
						byte macro = RicollocaUscitaMacro(k);
						if (macro != general.MAX_NUM_ZONE)
						{
							byte pos_byte_macro = Convert.ToByte(macro / 8);
							byte pos_bit_macro = Convert.ToByte(macro % 8);
							buf[pos_byte_macro] = general.SetBit(buf[pos_byte_macro], pos_bit_macro, true);
						}
					}
				}
				// Copies into the existing array in place; buf was allocated with the same length,
				// so every byte is overwritten.
				buf.CopyTo(_ram.Codici[j].out_enable, 0);
			}
			for (int k = 0; k < _ram.Scenari.Length; k++)
			{
				_ram.Scenari[k].uscita = 0;
			}
		}
		/// <summary>
		/// Relocates outputs in _ram first. The main form then rebuilds its zone events, and the
		/// output vectors are recomputed from the updated _ram.
		/// </summary>
		private void Sort_Zones()
		{
			RicollocaUscite();
			this._myForm.ModificaEventiZone();
			general.AggiornaVettoriUscite(ref this._ram);
		}

		#endregion

		#region MenuContextuali
		/// <summary>
		/// Clears the menu and refills it by terminal state. State 0 adds nothing. State 1 (free)
		/// offers the four inserts and delete; any other state also gets a separator and the
		/// configure item. Each item carries the icon Paint uses for that type.
		/// </summary>
		private void ConfiguraContextMenu(ref ContextMenuStrip contextMenu, int StatoTerminale, int device, int ordDevice)
		{
			contextMenu.Items.Clear();
			switch (StatoTerminale)
			{
				case 0:
					break;
				case 1:
					contextMenu.Items.Add(StringheFunct.CercaStringa(21032, this._DatiGlobali.StringheGlobali, 106, true), this.pbSensore.Image, new System.EventHandler(this.doInserisci_Zona_Click));
					contextMenu.Items.Add(StringheFunct.CercaStringa(21032, this._DatiGlobali.StringheGlobali, 107, true), this.pbBadenia.Image, new System.EventHandler(this.doInserisci_Uscita_Click));
					contextMenu.Items.Add(StringheFunct.CercaStringa(21032, this._DatiGlobali.StringheGlobali, 108, true), this.pbIO.Image, new System.EventHandler(this.doInserisci_IO_Click));
					contextMenu.Items.Add(StringheFunct.CercaStringa(21032, this._DatiGlobali.StringheGlobali, 109, true), this.pbDouble.Image, new System.EventHandler(this.doInserisci_Double_Click));
					contextMenu.Items.Add(StringheFunct.CercaStringa(21032, this._DatiGlobali.StringheGlobali, 110, true), this.pbElimina.Image, new System.EventHandler(this.doElimina_Click));
					break;
				default:
					contextMenu.Items.Add(StringheFunct.CercaStringa(21032, this._DatiGlobali.StringheGlobali, 106, true), this.pbSensore.Image, new System.EventHandler(this.doInserisci_Zona_Click));
					contextMenu.Items.Add(StringheFunct.CercaStringa(21032, this._DatiGlobali.StringheGlobali, 107, true), this.pbBadenia.Image, new System.EventHandler(this.doInserisci_Uscita_Click));
					contextMenu.Items.Add(StringheFunct.CercaStringa(21032, this._DatiGlobali.StringheGlobali, 108, true), this.pbIO.Image, new System.EventHandler(this.doInserisci_IO_Click));
					contextMenu.Items.Add(StringheFunct.CercaStringa(21032, this._DatiGlobali.StringheGlobali, 109, true), this.pbDouble.Image, new System.EventHandler(this.doInserisci_Double_Click));
					contextMenu.Items.Add(StringheFunct.CercaStringa(21032, this._DatiGlobali.StringheGlobali, 110, true), this.pbElimina.Image, new System.EventHandler(this.doElimina_Click));
					contextMenu.Items.Add("-");
					contextMenu.Items.Add(StringheFunct.CercaStringa(21032, this._DatiGlobali.StringheGlobali, 113, true), this.pbDescrizione.Image, new System.EventHandler(this.doConfiguraTerminale_Click));
					break;
			}

		}

		/// <summary>
		/// Menu for a click on the board outside any terminal band: the four bulk inserts, a
		/// separator, and delete all.
		/// </summary>
		private void ConfiguraContextMenuDevices(ref ContextMenuStrip contextMenu)
		{
			contextMenu.Items.Clear();
			contextMenu.Items.Add(StringheFunct.CercaStringa(21032, this._DatiGlobali.StringheGlobali, 116, true), pbSensore.Image, new System.EventHandler(this.doInserisci_Zone_Tutti_Click));
			contextMenu.Items.Add(StringheFunct.CercaStringa(21032, this._DatiGlobali.StringheGlobali, 117, true), pbBadenia.Image, new System.EventHandler(this.doInserisci_Uscite_Tutti_Click));
			contextMenu.Items.Add(StringheFunct.CercaStringa(21032, this._DatiGlobali.StringheGlobali, 118, true), pbIO.Image, new System.EventHandler(this.doInserisci_IO_Tutti_Click));
			contextMenu.Items.Add(StringheFunct.CercaStringa(21032, this._DatiGlobali.StringheGlobali, 119, true), pbDouble.Image, new System.EventHandler(this.doInserisci_Double_Tutti_Click));
			contextMenu.Items.Add("-");
			contextMenu.Items.Add(StringheFunct.CercaStringa(21032, this._DatiGlobali.StringheGlobali, 120, true), pbElimina.Image, new System.EventHandler(this.doEliminaTutti_Click));

		}
		#endregion
		#region Managers
		//_____MOUSE CLICK PANEL
		private void pnlDrawing_Click(object sender, System.EventArgs e)
		{
			// The Click event is cast to MouseEventArgs, so its X/Y are already panel coordinates,
			// unlike in the MouseMove handler. Only the right button acts. A terminal hit stores
			// all four Sel fields and shows the terminal menu; a board hit stores the selection
			// with terminal -1 and shows the device menu, leaving SelStatoTerminale as it was.
			int Device = -1;
			int ordDevice = -1;
			int Terminale = -1;
			int statoTerminale;

			System.Drawing.Point myPoint = new System.Drawing.Point();
			MouseEventArgs myE;
			myE = (MouseEventArgs)e;

			if (myE.Button == MouseButtons.Right)
			{
				this.ElaboraSelezione(myE.X, myE.Y, ref Device, ref ordDevice, ref Terminale);
				if (Terminale != -1 & Terminale < 11) //nr terminale
				{
					statoTerminale = this.VerificaStatoterminale(Device, ordDevice, Terminale);
					this.SelDevice = Device;
					this.SelOrdDevice = ordDevice;
					this.SelTerminale = Terminale;
					this.SelStatoTerminale = statoTerminale;

					myPoint.X = myE.X;
					myPoint.Y = myE.Y;

					this.ConfiguraContextMenu(ref contextMenuStrip1, statoTerminale, this.SelDevice, this.SelOrdDevice);
					//daca este selectat un terminal
					this.contextMenuStrip1.Show(this.pnlDrawing, myPoint);
				}
				else if (Terminale == -1 && Device != -1 && ordDevice != -1)
				{
					this.SelDevice = Device;
					this.SelOrdDevice = ordDevice;
					this.SelTerminale = Terminale;

					myPoint.X = myE.X;
					myPoint.Y = myE.Y;

					this.ConfiguraContextMenuDevices(ref contextMenuStrip1);
					this.contextMenuStrip1.Show(this.pnlDrawing, myPoint);
				}

			}
		}


		/// <summary>
		/// Starts at 0, so the first time the pointer enters terminal 0 no tooltip appears: 0
		/// equals _OldTerminale and nothing updates until the pointer leaves and comes back.
		/// </summary>
		private int _OldTerminale = 0;
		/// <summary>
		/// Reacts to any button. The dialog opens only for states 2 to 5; a point off the terminals
		/// gives Terminale -1, state 0, and no action. After the dialog closes the main form
		/// rebuilds its zone events and the panel repaints.
		/// </summary>
		private void pnlDrawing_DoubleClick(object sender, System.EventArgs e)
		{
			this.toolTip1.Hide(this.pnlDrawing);

			Velrovel_ConfiguraTerminali myForm;
			int Device = -1;
			int ordDevice = -1;
			int Terminale = -1;
			System.Drawing.Point myPoint = new System.Drawing.Point();
			MouseEventArgs myE;

			myE = (MouseEventArgs)e;

			this.ElaboraSelezione(myE.X, myE.Y, ref Device, ref ordDevice, ref Terminale);
			SelDevice = Device;
			SelOrdDevice = ordDevice;
			SelTerminale = Terminale;

			int statoTerminale = this.VerificaStatoterminale(Device, ordDevice, Terminale);

			if (statoTerminale != 0 & statoTerminale != 1)
			{
				myForm = new Velrovel_ConfiguraTerminali(ref _ram, (short)this.SelTerminale, this._DatiGlobali, this._cliente, this.SelDevice, this.SelOrdDevice, this.SelTerminale, ref this._myForm);
				myForm.ShowDialog();
				myForm.Close();
				myForm.Dispose();
				myForm = null;
				this._myForm.ModificaEventiZone();
				this.pnlDrawing.Refresh();
			}
		}
		#endregion

		#region Legge & Scrive dalla ram

		/// <summary>
		/// Checks the firmware revision through Comm first and stops, restoring the UI, if the
		/// check fails. Otherwise it writes the terminals from _ram, rebuilds the model, re-enables
		/// the UI and resets the bus. Any exception is swallowed after the UI is unlocked and the
		/// cursor restored.
		/// </summary>
		private void toolStripButton2_Click(System.Object sender, System.EventArgs e)
		{
			//Travaso:tutti i dati di configurazione archiviati nella struttura interna vengono segati sul file di configurazione,comprese eventuali personalizzazioni
			Comm myForm = new Comm(this._ram, this._DatiGlobali, ref this._cliente, Centrale, true);
			this.Cursor = Cursors.WaitCursor;

			try
			{
				AbilitaDisabilitaOperazioni(1);

				if (!(myForm.LeggiRevisioneFirmware(this._cliente.Firmware, ref this._cliente, this._ram.CodiceInstallatore, ref this._myForm._ActiveTab)))
				{
					AbilitaDisabilitaOperazioni(0);
					this.Cursor = Cursors.Default;
					return;
				}

				myForm.ScriviTerminali(ref _ram, ref this.toolStripProgressBar1);
				this.StructToForm();

				this.Cursor = Cursors.Default;
				AbilitaDisabilitaOperazioni(0);
				myForm.ResetBus();
			}
			catch (Exception)
			{
				AbilitaDisabilitaOperazioni(0);
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Same firmware check. If terminals are read, events are read too, and only when both
		/// succeed are events added to the main form. Output vectors are recomputed whenever the
		/// terminal read succeeded, and the model is rebuilt in every case that passes the check.
		/// </summary>
		private void toolStripButton1_Click(System.Object sender, System.EventArgs e)
		{
			//Riceve: tutti i dati di configurazione relativi all'impianto hardware reale collegato,così come sono stati eventualmente modificati
			Comm myForm = new Comm(this._ram, this._DatiGlobali, ref this._cliente, Centrale, true);
			this.Cursor = Cursors.WaitCursor;

			try
			{
				AbilitaDisabilitaOperazioni(1);

				if (!(myForm.LeggiRevisioneFirmware(this._cliente.Firmware, ref this._cliente, this._ram.CodiceInstallatore, ref this._myForm._ActiveTab)))
				{
					AbilitaDisabilitaOperazioni(0);
					this.Cursor = Cursors.Default;
					return;
				}

				if (myForm.LeggiTerminali(ref _ram, ref this.toolStripProgressBar1))
				{
					if (myForm.LeggiEventi(ref _ram, 65535, ref this.toolStripProgressBar1))
						this._myForm.aggiungiEventi(general.MAX_NUM_EVENTI);
					general.AggiornaVettoriUscite(ref this._ram);
				}
				StructToForm();

				this.Cursor = Cursors.Default;
				AbilitaDisabilitaOperazioni(0);
			}
			catch (Exception)
			{
				AbilitaDisabilitaOperazioni(0);
				this.Cursor = Cursors.Default;
			}
		}
		#endregion

		/// <summary>
		/// components owns the context menu and tooltip created in InitializeComponent, so
		/// disposing it releases them together with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//--------------TOOLTIP
		private bool isShowToolTip = false;
		#region cut,copy,paste
		private string sCut = "";
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Container passed to the ContextMenuStrip and ToolTip constructors, which makes Dispose
		/// release them.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.Panel pnlDrawing;
		private System.Windows.Forms.PictureBox pbDouble;
		private System.Windows.Forms.PictureBox pbIO;
		private System.Windows.Forms.PictureBox pbDescrizione;
		private System.Windows.Forms.PictureBox pbElimina;
		private System.Windows.Forms.PictureBox pbMorsettoSELO;
		private System.Windows.Forms.PictureBox pbMorsettoOFFO;
		private System.Windows.Forms.PictureBox pbConnessioniV;
		private System.Windows.Forms.PictureBox pbBadenia;
		private System.Windows.Forms.PictureBox pbSensore;
		private System.Windows.Forms.PictureBox pbCentrale;
		private System.Windows.Forms.PictureBox pbPaste;
		private System.Windows.Forms.PictureBox pbCut;
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
		private System.Windows.Forms.PictureBox pbCopy;

		/// <summary>
		/// All picture boxes are hidden and serve only as image sources for DrawCentrale and the
		/// context menus. The drawing panel fills the form and is the only control wired to click,
		/// paint, double-click and mouse-move handlers. pbCentrale's 290x289 size sets the Y
		/// positions DrawCentrale computes.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Velrovel_Terminali));
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.pnlDrawing = new System.Windows.Forms.Panel();
			this.pbCopy = new System.Windows.Forms.PictureBox();
			this.pbPaste = new System.Windows.Forms.PictureBox();
			this.pbCut = new System.Windows.Forms.PictureBox();
			this.pbDouble = new System.Windows.Forms.PictureBox();
			this.pbIO = new System.Windows.Forms.PictureBox();
			this.pbDescrizione = new System.Windows.Forms.PictureBox();
			this.pbElimina = new System.Windows.Forms.PictureBox();
			this.pbMorsettoSELO = new System.Windows.Forms.PictureBox();
			this.pbMorsettoOFFO = new System.Windows.Forms.PictureBox();
			this.pbConnessioniV = new System.Windows.Forms.PictureBox();
			this.pbBadenia = new System.Windows.Forms.PictureBox();
			this.pbSensore = new System.Windows.Forms.PictureBox();
			this.pbCentrale = new System.Windows.Forms.PictureBox();
			this.contextMenuStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.pnlDrawing.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbCopy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbPaste)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbCut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbDouble)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbIO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbDescrizione)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbElimina)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbMorsettoSELO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbMorsettoOFFO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbConnessioniV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbBadenia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSensore)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbCentrale)).BeginInit();
			this.SuspendLayout();
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItem2,
			this.toolStripMenuItem1,
			this.toolStripMenuItem3});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(114, 70);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(113, 22);
			this.toolStripMenuItem2.Text = "Input";
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(113, 22);
			this.toolStripMenuItem1.Text = "Output";
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem3.Image")));
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(113, 22);
			this.toolStripMenuItem3.Text = "Elimina";
			// 
			// toolTip1
			// 
			this.toolTip1.BackColor = System.Drawing.Color.Yellow;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButton1,
			this.toolStripButton2,
			this.toolStripButton3,
			this.toolStripProgressBar1});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(726, 25);
			this.toolStrip1.TabIndex = 76;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton1.Text = "toolStripButton1";
			this.toolStripButton1.Visible = false;
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton2.Text = "toolStripButton2";
			this.toolStripButton2.Visible = false;
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton3.Text = "toolStripButton3";
			this.toolStripButton3.Visible = false;
			// 
			// toolStripProgressBar1
			// 
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
			this.toolStripProgressBar1.Visible = false;
			// 
			// pnlDrawing
			// 
			this.pnlDrawing.AllowDrop = true;
			this.pnlDrawing.BackColor = System.Drawing.Color.White;
			this.pnlDrawing.Controls.Add(this.pbCopy);
			this.pnlDrawing.Controls.Add(this.pbPaste);
			this.pnlDrawing.Controls.Add(this.pbCut);
			this.pnlDrawing.Controls.Add(this.pbDouble);
			this.pnlDrawing.Controls.Add(this.pbIO);
			this.pnlDrawing.Controls.Add(this.pbDescrizione);
			this.pnlDrawing.Controls.Add(this.pbElimina);
			this.pnlDrawing.Controls.Add(this.pbMorsettoSELO);
			this.pnlDrawing.Controls.Add(this.pbMorsettoOFFO);
			this.pnlDrawing.Controls.Add(this.pbConnessioniV);
			this.pnlDrawing.Controls.Add(this.pbBadenia);
			this.pnlDrawing.Controls.Add(this.pbSensore);
			this.pnlDrawing.Controls.Add(this.pbCentrale);
			this.pnlDrawing.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlDrawing.Location = new System.Drawing.Point(0, 25);
			this.pnlDrawing.Name = "pnlDrawing";
			this.pnlDrawing.Size = new System.Drawing.Size(726, 724);
			this.pnlDrawing.TabIndex = 78;
			this.pnlDrawing.Click += new System.EventHandler(this.pnlDrawing_Click);
			this.pnlDrawing.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDrawing_Paint);
			this.pnlDrawing.DoubleClick += new System.EventHandler(this.pnlDrawing_DoubleClick);
			this.pnlDrawing.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlDrawing_MouseMove);
			// 
			// pbCopy
			// 
			this.pbCopy.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbCopy.ErrorImage")));
			this.pbCopy.Image = ((System.Drawing.Image)(resources.GetObject("pbCopy.Image")));
			this.pbCopy.InitialImage = null;
			this.pbCopy.Location = new System.Drawing.Point(127, 424);
			this.pbCopy.Name = "pbCopy";
			this.pbCopy.Size = new System.Drawing.Size(16, 18);
			this.pbCopy.TabIndex = 104;
			this.pbCopy.TabStop = false;
			this.pbCopy.Visible = false;
			// 
			// pbPaste
			// 
			this.pbPaste.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbPaste.ErrorImage")));
			this.pbPaste.Image = ((System.Drawing.Image)(resources.GetObject("pbPaste.Image")));
			this.pbPaste.InitialImage = null;
			this.pbPaste.Location = new System.Drawing.Point(67, 424);
			this.pbPaste.Name = "pbPaste";
			this.pbPaste.Size = new System.Drawing.Size(16, 18);
			this.pbPaste.TabIndex = 101;
			this.pbPaste.TabStop = false;
			this.pbPaste.Visible = false;
			// 
			// pbCut
			// 
			this.pbCut.Image = ((System.Drawing.Image)(resources.GetObject("pbCut.Image")));
			this.pbCut.InitialImage = null;
			this.pbCut.Location = new System.Drawing.Point(45, 424);
			this.pbCut.Name = "pbCut";
			this.pbCut.Size = new System.Drawing.Size(16, 18);
			this.pbCut.TabIndex = 100;
			this.pbCut.TabStop = false;
			this.pbCut.Visible = false;
			// 
			// pbDouble
			// 
			this.pbDouble.Image = ((System.Drawing.Image)(resources.GetObject("pbDouble.Image")));
			this.pbDouble.InitialImage = null;
			this.pbDouble.Location = new System.Drawing.Point(187, 303);
			this.pbDouble.Name = "pbDouble";
			this.pbDouble.Size = new System.Drawing.Size(32, 32);
			this.pbDouble.TabIndex = 99;
			this.pbDouble.TabStop = false;
			this.pbDouble.Visible = false;
			// 
			// pbIO
			// 
			this.pbIO.Image = ((System.Drawing.Image)(resources.GetObject("pbIO.Image")));
			this.pbIO.InitialImage = null;
			this.pbIO.Location = new System.Drawing.Point(149, 303);
			this.pbIO.Name = "pbIO";
			this.pbIO.Size = new System.Drawing.Size(32, 32);
			this.pbIO.TabIndex = 98;
			this.pbIO.TabStop = false;
			this.pbIO.Visible = false;
			// 
			// pbDescrizione
			// 
			this.pbDescrizione.Image = ((System.Drawing.Image)(resources.GetObject("pbDescrizione.Image")));
			this.pbDescrizione.InitialImage = null;
			this.pbDescrizione.Location = new System.Drawing.Point(89, 424);
			this.pbDescrizione.Name = "pbDescrizione";
			this.pbDescrizione.Size = new System.Drawing.Size(32, 26);
			this.pbDescrizione.TabIndex = 97;
			this.pbDescrizione.TabStop = false;
			this.pbDescrizione.Visible = false;
			// 
			// pbElimina
			// 
			this.pbElimina.Image = ((System.Drawing.Image)(resources.GetObject("pbElimina.Image")));
			this.pbElimina.InitialImage = null;
			this.pbElimina.Location = new System.Drawing.Point(23, 424);
			this.pbElimina.Name = "pbElimina";
			this.pbElimina.Size = new System.Drawing.Size(16, 18);
			this.pbElimina.TabIndex = 96;
			this.pbElimina.TabStop = false;
			this.pbElimina.Visible = false;
			// 
			// pbMorsettoSELO
			// 
			this.pbMorsettoSELO.Image = ((System.Drawing.Image)(resources.GetObject("pbMorsettoSELO.Image")));
			this.pbMorsettoSELO.InitialImage = null;
			this.pbMorsettoSELO.Location = new System.Drawing.Point(330, 17);
			this.pbMorsettoSELO.Name = "pbMorsettoSELO";
			this.pbMorsettoSELO.Size = new System.Drawing.Size(22, 56);
			this.pbMorsettoSELO.TabIndex = 93;
			this.pbMorsettoSELO.TabStop = false;
			this.pbMorsettoSELO.Visible = false;
			// 
			// pbMorsettoOFFO
			// 
			this.pbMorsettoOFFO.Image = ((System.Drawing.Image)(resources.GetObject("pbMorsettoOFFO.Image")));
			this.pbMorsettoOFFO.InitialImage = null;
			this.pbMorsettoOFFO.Location = new System.Drawing.Point(302, 17);
			this.pbMorsettoOFFO.Name = "pbMorsettoOFFO";
			this.pbMorsettoOFFO.Size = new System.Drawing.Size(22, 56);
			this.pbMorsettoOFFO.TabIndex = 90;
			this.pbMorsettoOFFO.TabStop = false;
			this.pbMorsettoOFFO.Visible = false;
			// 
			// pbConnessioniV
			// 
			this.pbConnessioniV.Image = ((System.Drawing.Image)(resources.GetObject("pbConnessioniV.Image")));
			this.pbConnessioniV.InitialImage = null;
			this.pbConnessioniV.Location = new System.Drawing.Point(42, 303);
			this.pbConnessioniV.Name = "pbConnessioniV";
			this.pbConnessioniV.Size = new System.Drawing.Size(8, 50);
			this.pbConnessioniV.TabIndex = 88;
			this.pbConnessioniV.TabStop = false;
			this.pbConnessioniV.Visible = false;
			// 
			// pbBadenia
			// 
			this.pbBadenia.Image = ((System.Drawing.Image)(resources.GetObject("pbBadenia.Image")));
			this.pbBadenia.InitialImage = null;
			this.pbBadenia.Location = new System.Drawing.Point(111, 303);
			this.pbBadenia.Name = "pbBadenia";
			this.pbBadenia.Size = new System.Drawing.Size(32, 32);
			this.pbBadenia.TabIndex = 87;
			this.pbBadenia.TabStop = false;
			this.pbBadenia.Visible = false;
			// 
			// pbSensore
			// 
			this.pbSensore.Image = ((System.Drawing.Image)(resources.GetObject("pbSensore.Image")));
			this.pbSensore.InitialImage = null;
			this.pbSensore.Location = new System.Drawing.Point(73, 303);
			this.pbSensore.Name = "pbSensore";
			this.pbSensore.Size = new System.Drawing.Size(32, 32);
			this.pbSensore.TabIndex = 86;
			this.pbSensore.TabStop = false;
			this.pbSensore.Visible = false;
			// 
			// pbCentrale
			// 
			this.pbCentrale.Image = ((System.Drawing.Image)(resources.GetObject("pbCentrale.Image")));
			this.pbCentrale.Location = new System.Drawing.Point(6, 8);
			this.pbCentrale.Name = "pbCentrale";
			this.pbCentrale.Size = new System.Drawing.Size(290, 289);
			this.pbCentrale.TabIndex = 30;
			this.pbCentrale.TabStop = false;
			this.pbCentrale.Visible = false;
			// 
			// Velrovel_Terminali
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(726, 749);
			this.Controls.Add(this.pnlDrawing);
			this.Controls.Add(this.toolStrip1);
			this.Name = "Velrovel_Terminali";
			this.Text = "_Terminali";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Velrovel_Terminali_FormClosing);
			this.Load += new System.EventHandler(this.Velrovel_Terminali_Load);
			this.contextMenuStrip1.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.pnlDrawing.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbCopy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbPaste)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbCut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbDouble)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbIO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbDescrizione)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbElimina)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbMorsettoSELO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbMorsettoOFFO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbConnessioniV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbBadenia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSensore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbCentrale)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

	}
}
