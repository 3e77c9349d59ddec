/*
 * Edits seven logic equations stored as item arrays in _Tag_Ram.Equazioni, each with a description
 * and a validation window. The read-only text box is built only by the operand and operator
 * buttons through InsertToken. ConvertiEquazione checks the parentheses, rewrites NOT, tokenises
 * with string_to_equation and converts to postfix with to_postfix. It validates the result with
 * eq_check_error and parse_equation before storing it. to_infix turns a stored postfix list back
 * into text. numEquazione follows the active grid row, and EquationToStruct saves that equation on
 * row change, close, check, write and print.
 */
namespace Centrale4 {
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using static Centrale4.general;
using globaldef;

	/// <summary>
	/// Pagina delle equazioni logiche (nodo equazioni dell'albero). Gli operandi sono zone (con la
	/// maschera dei lettori), timer, altre equazioni e costanti; i tipi degli elementi sono quelli
	/// di general.T_Equation_itemtype.
	/// </summary>
	public class FrmEquazioni : System.Windows.Forms.Form
	{

		/// <summary>
		/// Operator codes: each one indexes both Operatori and oplist, and is stored as the ivalue
		/// of an OPERATOR item.
		/// </summary>
		public const byte OP_RPAREN = 0;

		public const byte OP_LPAREN = 1;

		public const byte OP_XOR = 2;

		public const byte OP_PLUS = 3;

		public const byte OP_GT = 4;

		public const byte OP_LT = 5;

		public const byte OP_GTE = 6;

		public const byte OP_LTE = 7;

		public const byte OP_NEQ = 8;

		public const byte OP_EQU = 9;

		public const byte OP_AND = 10;

		public const byte OP_OR = 11;

		public const byte OP_NOT = 12;

		public const byte OP_BAD = 99;

		protected Tag_RAM_Globale _Tag_Ram;

		protected globaldatatype _DatiGlobali;

		protected globaldatatype.DatiAnagrafici _Cliente;

		internal Infragistics.Win.UltraWinDataSource.UltraDataSource udEquazioni;

		protected ToolStrip toolStrip1;

		private ToolStripButton toolStripButton1;

		private ToolStripButton toolStripButton2;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripButton toolStripButton3;

		private ToolStripSeparator toolStripSeparator2;

		private Infragistics.Win.Misc.UltraGroupBox ugbEquazioni;

		private ToolStripProgressBar toolStripProgressBar1;

		internal Infragistics.Win.UltraWinGrid.UltraGrid ugEquazioni;

		internal Infragistics.Win.Misc.UltraGroupBox ugbOperatori;

		private TableLayoutPanel tlOperatori;

		private Button b1;

		private Button b2;

		private Button b3;

		private Button b4;

		private Button b5;

		private Button b6;

		private Button b7;

		private Button b8;

		private Button b9;

		private Button b10;

		private Button b11;

		private Button b12;

		private Button b13;

		internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;

		private NumericUpDown nudValidazione;

		private Label label2;

		private Label label1;

		private Button btnPulisci;

		private Button btnControlla;

		private TextBox TB_Equazione;

		internal Infragistics.Win.Misc.UltraGroupBox ugbOperandi;

		internal Infragistics.Win.Misc.UltraGroupBox ugbAltreEquazioni;

		private Button btnAddEquazione;

		private ComboBox cmbEquazioni;









		internal Infragistics.Win.Misc.UltraGroupBox ugbCostante;

		private Infragistics.Win.UltraWinEditors.UltraNumericEditor textBox1;

		private Button btnAddCostante;

		internal Infragistics.Win.Misc.UltraGroupBox ugbZone;

		private Button btnAddZone;

		private CheckedListBox clbZone;

		private ComboBox cmbZone;

		internal Infragistics.Win.Misc.UltraGroupBox ugbTimer;

		private Button btnAddTimer;

		private ComboBox cmbTimers;

		/// <summary>
		/// 0-based index of the equation shown in the text box, equal to the grid "num" value minus
		/// one.
		/// </summary>
		public byte numEquazione = 0;

		/// <summary>
		/// Precedence per operator code, in the same order as Operatori. A higher value binds
		/// tighter.
		/// </summary>
		public byte[] oplist = new byte[] {7,8,6,5,4,4,4,4,3,3,2,1,0};

		/// <summary>
		/// The index of each symbol is its OP_ code. string_to_equation and to_infix both depend on
		/// this order.
		/// </summary>
		private string[] Operatori = new string[] {")","(","XOR","+",">","<",">=","<=","!=","=","AND","OR","NOT"};

		private System.ComponentModel.IContainer components = null;

		private void SalvaValidate(byte numeq)
		{
			// The spinner allows 0..600 in steps of 5 and is labelled in seconds.
			_Tag_Ram.Equazioni[numeq].ValidateWindow = Convert.ToInt16(nudValidazione.Value);
		}

		/// <summary>
		/// UpdateData commits any pending cell edit so Text holds what was typed. Rows[numEq]
		/// relies on the rows staying in the order CaricaLingua added them.
		/// </summary>
		private void SalvaDescrizione(byte numEq)
		{
			ugEquazioni.UpdateData();
			_Tag_Ram.Equazioni[numEq].Descrizione = ugEquazioni.Rows[numEq].Cells["descrizione"].Text;
		}

		/// <summary>
		/// Writes the description, validation time and converted equation back into _Tag_Ram.
		/// </summary>
		public void EquationToStruct(byte numeq)
		{
			SalvaDescrizione(numEquazione);
			SalvaValidate(numeq);
			// The result of ConvertiEquazione is not checked, so the description and validation
			// time are saved even when conversion fails and the old items stay.
			ConvertiEquazione(ref _Tag_Ram.Equazioni[numeq].EquationItem);
		}

		private void CaricaValidate(byte numeq)
		{
			// The spinner allows 0..600, so a stored value outside that range makes this
			// assignment throw.
			nudValidazione.Value = _Tag_Ram.Equazioni[numeq].ValidateWindow;
		}

		public void FormToStruct()
		{
		}

		public void StructToForm()
		{
		}

		public void EquationToForm(byte numeq)
		{
			// to_infix returns "" for an empty or malformed list, which leaves the box empty.
			TB_Equazione.Text = to_infix(_Tag_Ram.Equazioni[numeq].EquationItem);
			// Putting the caret at the end makes the next InsertToken append.
			if(TB_Equazione.Text != "")TB_Equazione.SelectionStart = TB_Equazione.Text.Length;
			CaricaValidate(numeq);
		}

		/// <summary>
		/// Parses the space-separated text into items, filling 255/255 first so the list stays
		/// terminated. Token layouts are fixed by position. "Z[abcde]NN" puts flag chars at 2..6
		/// and the zone number (1-based) at 8..9. "Tn" and "En" use one digit, also 1-based. A
		/// bare number is a constant that must fit a byte.
		/// </summary>
		public void string_to_equation(string str, ref T_Equation_item[] eq)
		{
			string op = str.Trim();
			
			string token = "";
			int k=0;
			int idEq=0;
			// Clearing before parsing makes the new list end with 255 even when the previous
			// equation was longer.
			for(int i=0;i<255;i++)
			{
				eq[i].itype = 255;
				eq[i].ivalue = 255;
			}

            // Example: "( T1 AND 5 )" is cut at each space into the five tokens "(", "T1", "AND",
            // "5" and ")".
            while (op != "")
            {
                // The search starts at 1 because the string was trimmed, so index 0 is never a
                // space.
                k = op.IndexOf(" ", 1);
                if (k == -1)
                    k = op.Length;

                token = op.Substring(0, k);
                op = op.Remove(0, k).Trim();
                // t is the token's index in Operatori, or -1 when it is not an operator; operators
                // are tested before the letter prefixes.
                int t = IsOperatore(token);

                if (t >= 0)
                {
                    eq[idEq].itype = T_Equation_itemtype.OPERATOR;
                    eq[idEq].ivalue = Convert.ToByte(t);
                }
                else if (token.Substring(0, 1) == "Z")
                {
                    // Example: "Z[10100]05" stores ivalue 4, and itype is the type code with 0x80
                    // and 0x20 added for the two '1' flags.
                    eq[idEq].itype = T_Equation_itemtype.SECTIONREADER2;
                    // Zones are shown 1-based and stored 0-based, as printed by to_infix.
                    eq[idEq].ivalue = (byte)(Convert.ToByte(token.Substring(8, 2)) - 1);
                    // The reader flags sit in the top five bits of itype: flag 0 goes to bit 7
                    // and flag 4 to bit 3. The type code stays in the low three bits.
                    for (int i = 0; i < 5; i++)
                    {
                        // token[i + 2] is flag character i; any character other than '1' leaves
                        // the bit clear.
                        if (token[i + 2] == '1')
                            eq[idEq].itype |= Convert.ToByte(1 << (7 - i));
                    }
                }
                else if (token.Substring(0, 1) == "T")
                {
                    eq[idEq].itype = T_Equation_itemtype.TIMER;
                    // Timers are shown 1-based and stored 0-based. "T1" is stored as 0, and
                    // to_infix adds the 1 back.
                    eq[idEq].ivalue = (byte)(Convert.ToByte(token.Substring(1, 1)) - 1);
                }
                else if (token.Substring(0, 1) == "E")
                {
                    eq[idEq].itype = T_Equation_itemtype.EQUATION;
                    eq[idEq].ivalue = (byte)(Convert.ToByte(token.Substring(1, 1)) - 1);
                }
                else if (char.IsDigit(token, 0))
                {
                    eq[idEq].itype = T_Equation_itemtype.VALUE;
                    // "007" from the constant button becomes 7; a number above 255 makes
                    // Convert.ToByte throw OverflowException.
                    eq[idEq].ivalue = Convert.ToByte(token);
                }
                else
                {
                    // An unknown token keeps its 255/255 slot, and readers that stop at itype 255
                    // end there.
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(5268, _DatiGlobali.StringheGlobali));
                }

                idEq++;
            }
        }

		/// <summary>
		/// Fills every label and list. It also adds the seven grid rows, whose "num" column others
		/// parse as 1-based.
		/// </summary>
		public void CaricaLingua()
		{
			toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(7178, _DatiGlobali.StringheGlobali, 0, true);
			toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(7179, _DatiGlobali.StringheGlobali, 0, true);
			toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(7180, _DatiGlobali.StringheGlobali, 0, true);

			// The five reader flags: box i sets flag character i of a zone token, which becomes
			// bit 7-i of itype.
			compilaListBox(ref clbZone);

			// Zone della centrale e delle espansioni presenti, numerate dall'indirizzo (1-based):
			// morsettiera 1..4, espansione n da 5 + 8*(n-1).
			int NZoneBase = (_Cliente.Modello == 0) ? 2 : 4;
			// The shown number is the zone address plus one. Expansion s=1, zone 3 shows "16" and
			// is stored back as ivalue 15, the same address FrmCentrale uses for ViewRTMask.
			for(int i = 0; i < NZoneBase; i++)
				cmbZone.Items.Add((i + 1).ToString() + " - " + _Tag_Ram.ZoneBase[i].Label);
			T_Zona[][] Espansioni = { _Tag_Ram.ZoneEsp1, _Tag_Ram.ZoneEsp2, _Tag_Ram.ZoneEsp3, _Tag_Ram.ZoneEsp4 };
			for(int s = 0; s < 4; s++)
				if(general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 4 + s))
					for(int i = 0; i < Tag_RAM_Globale.N_ZONE_ESP; i++)
						cmbZone.Items.Add((5 + 8 * s + i).ToString() + " - " + Espansioni[s][i].Label);
			// There are always at least two base zones, so index 0 exists.
			cmbZone.SelectedIndex = 0;

			for(int i = 0; i < Tag_RAM_Globale.NTIMERS; i++)
				cmbTimers.Items.Add(myLib.StringheFunct.CercaStringa(5197, _DatiGlobali.StringheGlobali) + (i + 1));
			// Timers are listed from 1; btnAddTimer adds 1 to the selected index to match.
			cmbTimers.SelectedIndex = 0;

			cmbEquazioni.Items.Clear();
			for(int i = 0; i < Tag_RAM_Globale.N_EQUATION; i++)
				cmbEquazioni.Items.Add(myLib.StringheFunct.CercaStringa(7054, _DatiGlobali.StringheGlobali, 0, true) + (i + 1));
			cmbEquazioni.SelectedIndex = 0;

			// Each button takes the Operatori symbol at its own position. b1_Click inserts the
			// button's text, so that text is exactly what IsOperatore matches.
			b1.Text = Operatori[0];
			b2.Text = Operatori[1];
			b3.Text = Operatori[2];
			b4.Text = Operatori[3];
			b5.Text = Operatori[4];
			b6.Text = Operatori[5];
			b7.Text = Operatori[6];
			b8.Text = Operatori[7];
			b9.Text = Operatori[8];
			b10.Text = Operatori[9];
			b11.Text = Operatori[10];
			b12.Text = Operatori[11];
			b13.Text = Operatori[12];

			ugbEquazioni.Text = myLib.StringheFunct.CercaStringa(5264, _DatiGlobali.StringheGlobali);
			ugbZone.Text = myLib.StringheFunct.CercaStringa(5100, _DatiGlobali.StringheGlobali, 111);
			ugbAltreEquazioni.Text = myLib.StringheFunct.CercaStringa(5264, _DatiGlobali.StringheGlobali);
			ugbTimer.Text = myLib.StringheFunct.CercaStringa(5209, _DatiGlobali.StringheGlobali);
			ugbCostante.Text = myLib.StringheFunct.CercaStringa(5261, _DatiGlobali.StringheGlobali);
			ugbOperandi.Text = myLib.StringheFunct.CercaStringa(5256, _DatiGlobali.StringheGlobali);
			ugbOperatori.Text = myLib.StringheFunct.CercaStringa(5257, _DatiGlobali.StringheGlobali);
			btnControlla.Text = myLib.StringheFunct.CercaStringa(5258, _DatiGlobali.StringheGlobali);
			btnPulisci.Text = myLib.StringheFunct.CercaStringa(5260, _DatiGlobali.StringheGlobali);
			btnAddEquazione.Text = btnAddZone.Text = btnAddTimer.Text = btnAddCostante.Text = myLib.StringheFunct.CercaStringa(5259, _DatiGlobali.StringheGlobali);
			label1.Text = myLib.StringheFunct.CercaStringa(5262, _DatiGlobali.StringheGlobali);
			label2.Text = myLib.StringheFunct.CercaStringa(5245, _DatiGlobali.StringheGlobali);

			// "num" is stored as the text "1".."7", which ugEquazioni_AfterRowActivate parses back
			// to an index.
			for(byte i = 0; i < 7; i++)
				udEquazioni.Rows.Add(new object[] { System.Convert.ToString(i + 1), _Tag_Ram.Equazioni[i].Descrizione });

			ugEquazioni.DisplayLayout.Bands[0].Columns["num"].Header.Caption = myLib.StringheFunct.CercaStringa(5265, _DatiGlobali.StringheGlobali);
			ugEquazioni.DisplayLayout.Bands[0].Columns["descrizione"].Header.Caption = myLib.StringheFunct.CercaStringa(5266, _DatiGlobali.StringheGlobali);
			// Starts on the first equation, which Inizializza loads into the box.
			numEquazione = 0;
		}

		public void Inizializza()
		{
			EquationToForm(numEquazione);
		}

		/// <summary>
		/// Surrounding spaces keep tokens separate for string_to_equation. The caret goes just
		/// before the trailing space, so the next token is inserted after this one.
		/// </summary>
		public void InsertToken(string Token)
		{
			Token = " " + Token + " ";
			TB_Equazione.Text = TB_Equazione.Text.Insert(TB_Equazione.SelectionStart, Token);
			// Example: empty box, caret 0, insert "T1" gives " T1 " with caret 3. Adding "AND"
			// gives " T1 AND  " with caret 8. The caret always goes to the end, even after an
			// insertion in the middle; the doubled spaces are dropped by the trimming in
			// string_to_equation.
			TB_Equazione.SelectionStart = TB_Equazione.Text.Length - 1;
		}

		public FrmEquazioni(ref Tag_RAM_Globale RamGlobale, ref globaldatatype DatiGlob, globaldatatype.DatiAnagrafici Cliente)
		{
			_Tag_Ram = RamGlobale;
			_DatiGlobali = DatiGlob;
			_Cliente = Cliente;
			

			InitializeComponent();
		}

		private void FrmEquazioni_Load(object sender, System.EventArgs e)
		{
			CaricaLingua();
			Inizializza();
			StructToForm();
		}

		private void FrmEquazioni_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Saves the equation being edited on close, so edits made since the last row change
			// are kept. numEquazione follows the active row (ugEquazioni_AfterRowActivate).
			EquationToStruct(numEquazione);
		}

		public void compilaListBox(ref CheckedListBox list)
		{
			list.Items.Clear();
			// The five entries come from one string id with selectors 100..104, and their order
			// fixes which flag each box sets.
			list.Items.Add(myLib.StringheFunct.CercaStringa(5254, _DatiGlobali.StringheGlobali, 100));
			list.Items.Add(myLib.StringheFunct.CercaStringa(5254, _DatiGlobali.StringheGlobali, 101));
			list.Items.Add(myLib.StringheFunct.CercaStringa(5254, _DatiGlobali.StringheGlobali, 102));
			list.Items.Add(myLib.StringheFunct.CercaStringa(5254, _DatiGlobali.StringheGlobali, 103));
			list.Items.Add(myLib.StringheFunct.CercaStringa(5254, _DatiGlobali.StringheGlobali, 104));
		}

		public bool eq_first_check(string eq)
		{
			int index1 = 0, index2 = 0;

			// The parentheses are escaped in the patterns and only counted: "( T1 ) )" fails,
			// while ") T1 (" passes.
			MatchCollection mc = Regex.Matches(eq, @"\(");
			index1 = mc.Count;
			mc = Regex.Matches(eq, @"\)");
			index2 = mc.Count;
			return (index1 == index2);
		}

		/// <summary>
		/// Rewrites each "NOT " as "1 XOR " so NOT becomes a binary operator the postfix code can
		/// handle. For example "NOT T1" becomes "1 XOR T1", which is 1 when T1 is 0 and 0 when T1
		/// is non-zero. The trailing space in the pattern keeps it from matching inside other
		/// tokens.
		/// </summary>
		public void eq_manage_not(ref string eq)
		{
			MatchCollection mc = Regex.Matches(eq, @"NOT\s");
			for(int i = 0; i < mc.Count; i++)
			{
				string str = mc[i].Value;
				// Replace swaps every occurrence on the first pass, so later iterations find
				// nothing left. XOR (oplist 6) binds tighter than every operator except
				// parentheses, so "NOT T1 AND T2" becomes "1 XOR T1 AND T2" and NOT still applies
				// to T1 alone.
				eq = eq.Replace(mc[i].Value, "1 XOR ");
			}
		}

		/// <summary>
		/// Converts a 255-terminated infix item list to postfix, operator precedence taken from
		/// oplist. Every postfix slot is reset to 255/255 first, so the output is always terminated
		/// however short it is.
		/// </summary>
		public void to_postfix(ref T_Equation_item[] infix, ref T_Equation_item[] postfix)
		{
			byte[] stack = new byte[256];
			byte[] optoks = new byte[256];
			// optoks is used from index 1 upward, so stackidx 0 means the operator stack is empty
			// and optoks[0] is never read as an operator.
			int stackidx = 0;
			int i = 0;
			int postfix_index = 0;
			int lparen_count;

			for(int z = 0; z < 255; z++)
			{
				postfix[z].itype = 255;
				postfix[z].ivalue = 255;
			}

			// Example: "a OR b AND c". a goes out, OR is pushed, b goes out, AND (2) beats OR (1)
			// and is pushed, c goes out, and the final flush gives a b c AND OR.
			while(infix[i].itype != 255)
			{
				/*
				*  If it is a value or a variable, then it
				*  gets put on the stack outright.
				*/
				if(infix[i].itype != T_Equation_itemtype.OPERATOR)
				{
					postfix[postfix_index].itype = infix[i].itype;
					postfix[postfix_index].ivalue = infix[i].ivalue;
					postfix_index++;
				}
					/*
					*  If it is an operator then we have to do some shifting.
					*  The first thing we check is whether or not the tmp
					*  operator stack is empty, or if the current operator has
					*  a higher precidence than the operator on the tmp stack
					*  - if so the operator's pushed on the tmp stack.
					*/
				else
				{
					// An operator is pushed when the stack is empty, when it binds tighter than
					// the top (oplist is indexed by operator code, so NOT=0 binds loosest and ")"
					// =7 tightest), or when the top is "(" so nothing leaves a parenthesised group
					// early.
					if(stackidx == 0 || oplist[infix[i].ivalue] > oplist[optoks[stackidx]] ||
						optoks[stackidx] == OP_LPAREN)
						optoks[++stackidx] = infix[i].ivalue;
					else
					{
						/*
						*  This is the tricky bit, if we're here it means that
						*  the operator has low (or identical to one already
						*  on the stack) precidence, so we have to shift
						*  everything on the stack up until this operator's
						*  spot... whew.
						*/
						lparen_count = 0;
						// Pops operators that bind at least as tightly as the incoming one,
						// stopping at the "(" that opens the current group. Parentheses are
						// counted but never copied, so postfix output holds only operands and
						// binary operators.
						while(stackidx > 0 &&
								(oplist[optoks[stackidx]] >=
									oplist[infix[i].ivalue] ||
									lparen_count != 0) &&
							(optoks[stackidx] != OP_LPAREN ||
							lparen_count != 0))
						{
							// ")" is pushed when it arrives and unwinds its group at the next
							// weaker operator or at the end. In "( a OR b ) AND c", AND pops ")"
							// (count 1), outputs OR, pops "(" (count 0) and stops, giving a b OR c
							// AND.
							if(optoks[stackidx] == OP_RPAREN)
								lparen_count++;
							else if(optoks[stackidx] == OP_LPAREN)
								lparen_count--;
							else
							{
								postfix[postfix_index].itype = T_Equation_itemtype.OPERATOR;
								postfix[postfix_index].ivalue = optoks[stackidx];
								postfix_index++;
							}
							stackidx--;
						}

						// The incoming operator is pushed once the stronger or equal operators
						// above it have been output.
						optoks[++stackidx] = infix[i].ivalue;
					}
				}

				i++;
			}

			// Flushes whatever operators are left at the end, dropping leftover parentheses.
			if(stackidx != 0)
				while(stackidx > 0)
				{
					// Leftover parentheses are dropped, so the output holds only operands and
					// binary operators.
					if(optoks[stackidx] != OP_LPAREN && optoks[stackidx] != OP_RPAREN)
					{
						postfix[postfix_index].itype = T_Equation_itemtype.OPERATOR;
						postfix[postfix_index].ivalue = optoks[stackidx];
						postfix_index++;
					}
					stackidx--;
				}
			for(int z = 8; z < 255; z++)
			{
				postfix[z].itype = 255;
				postfix[z].ivalue = 255;
			}
		}

		/// <summary>
		/// A list made only of binary operators is well formed only if it has exactly one more
		/// operand than operator. For example "Z[10000]01 AND T1 OR 5" has 3 operands and 2
		/// operators.
		/// </summary>
		public bool eq_check_error(T_Equation_item[] eq)
		{
			// Postfix lists hold no parentheses, so counting operators against operands is enough
			// here.
			int cont_op = 0;
			int cont_var = 0;
			int i = 0;
			while(eq[i].itype != 255)
			{
				if(eq[i].itype == T_Equation_itemtype.OPERATOR)
					cont_op++;
				else
					cont_var++;
				i++;
			}

			if(cont_var != cont_op + 1)
				return false;
			else
				return true;
		}

		/// <summary>
		/// Evaluates a postfix list as a structure check. Every operand is pushed as 1, so the
		/// result says whether the shape is valid, not what the panel would compute. Returns -1
		/// when an operator finds fewer than two values, when the code is unknown, or when more or
		/// less than one value is left at the end.
		/// </summary>
		public int parse_equation(ref T_Equation_item[] postfix_buffer)
		{
			int stackidx = 0;
			int i = 0;
			byte[] stack = new byte[256];
			for(int z = 0; z < 255; z++) stack[z] = 0;

			// The loop stops on ivalue 255, unlike the other walkers, which stop on itype 255.
			// Cleared slots set both to 255, so both tests end on the same slot.
			while(postfix_buffer[i].ivalue != 255)
			{
				if(postfix_buffer[i].itype != T_Equation_itemtype.OPERATOR)
				{
					// Every operand counts as 1, so "T1 > T2" gives 0 and is still accepted;
					// callers only test for a negative result.
					stack[++stackidx] = 1;
				}
				else
				{
					int Val_2, Val_1;
					// Example: "T1 AND" reaches AND with one value and returns -1.
					if(stackidx < 2)
						return (-1);
					Val_2 = stack[stackidx--];
					Val_1 = stack[stackidx--];
					int result;
					switch(postfix_buffer[i].ivalue)
					{
						case OP_PLUS:
							result = Val_1 + Val_2;
							break;
						case OP_XOR:
							bool in1 = (Val_1 > 0);
							bool in2 = (Val_2 > 0);
							result = (in1 ^ in2) ? 1 : 0;
							break;
						case OP_GT:
							result = (Val_1 > Val_2) ? 1 : 0;
							break;
						case OP_LT:
							result = (Val_1 < Val_2) ? 1 : 0;
							break;
						case OP_GTE:
							result = (Val_1 < Val_2) ? 0 : 1;
							break;
						case OP_LTE:
							result = (Val_1 > Val_2) ? 0 : 1;
							break;
						case OP_NEQ:
							result = (Val_1 == Val_2) ? 0 : 1;
							break;
						case OP_EQU:
							result = (Val_1 == Val_2) ? 1 : 0;
							break;
						case OP_AND:
							bool b1 = (Val_1 == 0) ? false : true;
							bool b2 = (Val_2 == 0) ? false : true;
							result = (b1 && b2) ? 1 : 0;
							break;
						case OP_OR:
							bool a1 = (Val_1 == 0) ? false : true;
							bool a2 = (Val_2 == 0) ? false : true;
							result = (a1 || a2) ? 1 : 0;
							break;
						// Codes 0, 1 and 12 (the parentheses and NOT) end here.
						default:
							return (-1);
					}
					stack[++stackidx] = Convert.ToByte(result);
				}
				i++;
			}

			// Exactly one value must remain; "T1 T2" with no operator leaves two.
			if(stackidx != 1)
				return (-1);

			return stack[stackidx];
		}

		public int IsOperatore(string op)
		{
			int istr = -1;
			// The match is exact and case-sensitive, so "and" is not an operator and
			// string_to_equation treats it as an unknown token.
			for(int i = 0; i < Operatori.Length; i++)
				if(Operatori[i] == op)
				{
					istr = i;
					break;
				}
			return istr;
		}

		/// <summary>
		/// Validates the text box and, only on success, replaces the stored item array with the
		/// postfix form. Empty text stores an all-255 list and counts as valid. Each failing check
		/// shows a message and leaves the stored equation unchanged.
		/// </summary>
		public bool ConvertiEquazione(ref T_Equation_item[] equazione)
		{
			// 256 slots, one more than the 255 that string_to_equation and to_postfix clear.
			// to_postfix writes only itype and ivalue, so the Progressivo indices set here are
			// kept in the stored array.
			T_Equation_item[] co = new T_Equation_item[256];
			for(int i = 0; i < 256; i++)
			{
				// Each slot carries its own index in Progressivo, set here before any conversion.
				co[i].Progressivo = Convert.ToByte(i);
				co[i].itype = 255;
				co[i].ivalue = 255;
			}
			string Equ = TB_Equazione.Text.Trim();
			if(Equ == "")
			{
				equazione = co;
				return true;
			}
			else if(Equ == myLib.StringheFunct.CercaStringa(5268, _DatiGlobali.StringheGlobali))
			{
				MessageBox.Show(Equ);
				equazione = co;
				return false;
			}
			else
			{
				T_Equation_item[] ci = new T_Equation_item[256];

				// This only compares the counts of "(" and ")". Their order is left to the later
				// checks.
				if(!eq_first_check(Equ)) // Controllo se la parentesizzazione è corretta
				{
					MessageBox.Show(myLib.StringheFunct.CercaStringa(5267, _DatiGlobali.StringheGlobali));
					return false;
				}

				// NOT must be rewritten before tokenising, because IsOperatore would otherwise
				// turn it into unary code 12, which parse_equation rejects.
				eq_manage_not(ref Equ);
				// ci is filled and terminated by string_to_equation; co is overwritten by
				// to_postfix, but its Progressivo values are kept.
				string_to_equation(Equ, ref ci);
				to_postfix(ref ci, ref co);
				if(!eq_check_error(co))
				{
					MessageBox.Show(myLib.StringheFunct.CercaStringa(5268, _DatiGlobali.StringheGlobali));
					
					return false;
				}
				// The dry run happens only after the operand count has passed.
				if(parse_equation(ref co) < 0)
				{
					MessageBox.Show(myLib.StringheFunct.CercaStringa(5268, _DatiGlobali.StringheGlobali));
					
					return false;
				}
				else
				{
					// The new array replaces the stored one only on this path and the empty-text
					// path.
					equazione = co;
					return true;
				}
			}
		}

		/// <summary>
		/// Rebuilds display text from a postfix list. Every binary operation is wrapped in " ( ...
		/// ) ", so the text re-parses with the same grouping. An empty or malformed list gives "".
		/// </summary>
		public string to_infix(T_Equation_item[] postfix)
		{
			int stackidx = 0;
			int i = 0;
			// As in to_postfix, the stack starts at index 1, and stackidx 0 means empty.
			string[] stack = new string[256];
			for(int z = 0; z < 255; z++) stack[z] = "";

			while(postfix[i].itype != 255)
			{
				// Constants are printed without padding: "007" comes back as "7", and both parse
				// to 7.
				if(postfix[i].itype != T_Equation_itemtype.OPERATOR)
				{
					// Zone items carry the reader flags above bit 2, so only the low three bits
					// are compared. Timer and equation items are stored without flags.
					if((postfix[i].itype & T_Equation_itemtype.SECTIONMASK) == T_Equation_itemtype.SECTIONREADER2)
					{
						string sx = "[";
						for(int z = 0; z < 5; z++)
						{
							if((postfix[i].itype & (1 << (7 - z))) != 0)
								sx += "1";
							else
								sx += "0";
						}
						sx += "]";
						// "{0:00}" keeps the zone number at positions 8..9, where
						// string_to_equation reads it; address 4 shows as "05".
						stack[++stackidx] = "Z" + sx + String.Format("{0:00}",postfix[i].ivalue + 1);
					}
					else if(postfix[i].itype == T_Equation_itemtype.TIMER)
						stack[++stackidx] = "T" + Convert.ToString(postfix[i].ivalue + 1);
					else if(postfix[i].itype == T_Equation_itemtype.EQUATION)
						stack[++stackidx] = "E" + Convert.ToString(postfix[i].ivalue + 1);
					else
						stack[++stackidx] = postfix[i].ivalue.ToString();
				}
				else
				{
					if(stackidx < 2)
						return "";
					string op2 = stack[stackidx--];
					string op1 = stack[stackidx--];
					// The first value popped is the right operand. Example: a b OR c AND gives " (
					// ( a OR b )  AND c ) ".
					stack[++stackidx] = " ( " + op1 + " " + Operatori[postfix[i].ivalue] + " " + op2 + " ) ";
				}
				i++;
			}

			if(stackidx != 1)
				return "";

			return stack[stackidx];
		}

		/// <summary>
		/// Saves the equation that was being edited before numEquazione moves to the new row. 255
		/// means no equation is loaded yet, so nothing is saved. The grid "num" column is 1-based.
		/// </summary>
		private void ugEquazioni_AfterRowActivate(object sender, System.EventArgs e)
		{
			// Salvo l'equazione selezionata
			if(!(numEquazione == 255))
			{
				EquationToStruct((byte)(numEquazione));
			}

			// Row "3" gives numEquazione 2.
			numEquazione = (byte)(Convert.ToByte(ugEquazioni.ActiveRow.Cells["num"].Text) - 1);
			
			// Carico l'equazione
			EquationToForm(numEquazione);
		}

		#region Add equazioni
		/// <summary>
		/// Builds "Z[flags]NN" from the five check boxes and the number before "-" in the combo
		/// text.
		/// </summary>
		private void btnAddZone_Click(object sender, System.EventArgs e)
		{
			string zone = "[";
			for(int i = 0; i < 5; i++)
			{
				// Unchecked boxes give '0', so the bracket always holds five characters.
				if(clbZone.GetItemChecked(i))
					zone += "1";
				else
					zone += "0";
			}
			zone += "]";
			if(cmbZone.SelectedItem != null)
			{
				// "16 - label" gives 16 and the token "Z[...]16"; PadLeft turns 3 into "03" so the
				// number stays at fixed positions.
				int z = Convert.ToInt32(cmbZone.SelectedItem.ToString().Split('-')[0]);
				InsertToken("Z" + zone + Convert.ToString(z).PadLeft(2,'0'));
			}
		}

		private void b1_Click(object sender, System.EventArgs e)
		{
			// Shared click handler for b1 to b13.
			InsertToken(((Button)sender).Text);
		}

		private void btnPulisci_Click(object sender, System.EventArgs e)
		{
			TB_Equazione.Clear();
		}

		private void btnControlla_Click(object sender, System.EventArgs e)
		{
			// Saving and then reloading shows the normalised, fully parenthesised form. When
			// conversion fails, the box reverts to the stored equation.
			EquationToStruct(numEquazione);
			EquationToForm(numEquazione);
		}

		/// <summary>
		/// The editor limits constants to 0..255 so they fit a byte. They are padded to three
		/// digits, for example "007".
		/// </summary>
		private void btnAddCostante_Click(object sender, System.EventArgs e)
		{
			// Example: 7 is inserted as "007".
			InsertToken(Convert.ToString(textBox1.Value).PadLeft(3, '0'));
		}

		private void btnAddTimer_Click(object sender, System.EventArgs e)
		{
			// Index 0 inserts "T1", which is stored as 0.
			InsertToken("T" + Convert.ToString(cmbTimers.SelectedIndex + 1));
		}
		#endregion

		/// <summary>
		/// Reads all equations from the panel into _Tag_Ram, then reloads the active row so the box
		/// shows the panel's version.
		/// </summary>
		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
			toolStripButton1.Enabled = false;
			if(err_manager(VerificaBloccoRW(), _DatiGlobali))
			{
				Comm Comunicazione = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
				this.Cursor = Cursors.WaitCursor;
				if(Comunicazione.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
				{
					// The init result goes to err_manager; the connection is closed on both paths.
					int handle = Comunicazione.init_com_rw(1, true, _Cliente.Modello);
					if(err_manager(handle, _DatiGlobali))
					{
						bool Ris = Comunicazione.LeggiEquazioni(0, ref _Tag_Ram.Equazioni, _DatiGlobali.StringheGlobali, ref toolStripProgressBar1);
						Comunicazione.close();
						if(!Ris)
							MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
					}
					else
						Comunicazione.close();
				}
				this.Cursor = Cursors.Default;
				// Reloads the active equation from the structure, replacing any text that was not
				// saved.
				EquationToForm(numEquazione);
			}
			toolStripButton1.Enabled = true;
		}

		/// <summary>
		/// The current edit is stored first so the write sends what is on screen.
		/// </summary>
		private void toolStripButton2_Click(object sender, System.EventArgs e)
		{
			toolStrip1.Focus();
			toolStripButton2.Enabled = false;
			EquationToStruct(numEquazione);
			if(err_manager(VerificaBloccoRW(), _DatiGlobali))
			{
				Comm Comunicazione = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
				this.Cursor = Cursors.WaitCursor;
				if(Comunicazione.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
				{
					int handle = Comunicazione.init_com_rw(1, true, _Cliente.Modello);
					if(err_manager(handle, _DatiGlobali))
					{
						// On link type 2, command 6 comes before the write and command 7 after it.
						if(_DatiGlobali.CommSettings[3].TipoComm == 2)
							Comunicazione.InviaComando(6, 0, 0);
						bool Ris = Comunicazione.ScriviEquazioni(0, _Tag_Ram.Equazioni, _DatiGlobali.StringheGlobali, ref toolStripProgressBar1);
						if(_DatiGlobali.CommSettings[3].TipoComm == 2)
							Comunicazione.InviaComando(7, 0, 0);
						Comunicazione.close();
						if(!Ris)
							MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
					}
					else
						Comunicazione.close();
				}
				this.Cursor = Cursors.Default;
			}
			toolStripButton2.Enabled = true;
		}

		/// <summary>
		/// Opens the link, reads the panel lock and closes the link again: 0 when the lock reads
		/// "0000" or equals the stored Blocco, -6 on a mismatch, -1 when the port cannot be opened,
		/// the init code when the handshake fails.
		/// </summary>
		public int VerificaBloccoRW()
		{
			int err = -1;
			Comm comDef = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);

			if(comDef.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
			{
				int ret = comDef.init_com_rw(1, true, _Cliente.Modello);
				// A negative init code is returned without calling err_manager; the caller passes
				// it to err_manager.
				if(ret < 0)
				{
					comDef.close();
					return ret;
				}
				string stato = comDef.LeggiBlocco();
				comDef.close();
				// The same lock rule as in FrmCentrale: "0000" or the stored Blocco gives 0.
				if(stato == "0000" || stato == _Tag_Ram.Centrale.Blocco)
					err = 0;
				else
					err = -6;
			}
			return err;
		}

		/// <summary>
		/// Stores the current edit before printing so the report includes it.
		/// </summary>
		private void toolStripButton3_Click(object sender, System.EventArgs e)
		{
			toolStrip1.Focus();
			EquationToStruct(numEquazione);
			FrmStampe Stampa = new FrmStampe(_Tag_Ram,_DatiGlobali,_Cliente,"","equazioni");
			Stampa.ShowDialog();
		}

		private void btnAddEquazione_Click(object sender, System.EventArgs e)
		{
			// Index 0 inserts "E1", which is stored as 0.
			InsertToken("E" + Convert.ToString(cmbEquazioni.SelectedIndex + 1));
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// The code depends on several values set here: TB_Equazione is read-only, so equations are
		/// built only through the buttons. nudValidazione is read-only, runs 0..600 in steps of 5,
		/// and textBox1 limits constants to 0..255.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("num");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("descrizione");
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEquazioni));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("num");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descrizione");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			this.udEquazioni = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.ugbEquazioni = new Infragistics.Win.Misc.UltraGroupBox();
			this.ugbOperatori = new Infragistics.Win.Misc.UltraGroupBox();
			this.tlOperatori = new System.Windows.Forms.TableLayoutPanel();
			this.b1 = new System.Windows.Forms.Button();
			this.b2 = new System.Windows.Forms.Button();
			this.b3 = new System.Windows.Forms.Button();
			this.b4 = new System.Windows.Forms.Button();
			this.b5 = new System.Windows.Forms.Button();
			this.b6 = new System.Windows.Forms.Button();
			this.b7 = new System.Windows.Forms.Button();
			this.b8 = new System.Windows.Forms.Button();
			this.b9 = new System.Windows.Forms.Button();
			this.b10 = new System.Windows.Forms.Button();
			this.b11 = new System.Windows.Forms.Button();
			this.b12 = new System.Windows.Forms.Button();
			this.b13 = new System.Windows.Forms.Button();
			this.ugEquazioni = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
			this.nudValidazione = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.btnPulisci = new System.Windows.Forms.Button();
			this.btnControlla = new System.Windows.Forms.Button();
			this.TB_Equazione = new System.Windows.Forms.TextBox();
			this.ugbOperandi = new Infragistics.Win.Misc.UltraGroupBox();
			this.ugbAltreEquazioni = new Infragistics.Win.Misc.UltraGroupBox();
			this.btnAddEquazione = new System.Windows.Forms.Button();
			this.cmbEquazioni = new System.Windows.Forms.ComboBox();
			this.ugbCostante = new Infragistics.Win.Misc.UltraGroupBox();
			this.textBox1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.btnAddCostante = new System.Windows.Forms.Button();
			this.ugbZone = new Infragistics.Win.Misc.UltraGroupBox();
			this.btnAddZone = new System.Windows.Forms.Button();
			this.clbZone = new System.Windows.Forms.CheckedListBox();
			this.cmbZone = new System.Windows.Forms.ComboBox();
			this.ugbTimer = new Infragistics.Win.Misc.UltraGroupBox();
			this.btnAddTimer = new System.Windows.Forms.Button();
			this.cmbTimers = new System.Windows.Forms.ComboBox();
			((System.ComponentModel.ISupportInitialize)(this.udEquazioni)).BeginInit();
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugbEquazioni)).BeginInit();
			this.ugbEquazioni.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugbOperatori)).BeginInit();
			this.ugbOperatori.SuspendLayout();
			this.tlOperatori.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugEquazioni)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
			this.ultraGroupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudValidazione)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ugbOperandi)).BeginInit();
			this.ugbOperandi.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugbAltreEquazioni)).BeginInit();
			this.ugbAltreEquazioni.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugbCostante)).BeginInit();
			this.ugbCostante.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ugbZone)).BeginInit();
			this.ugbZone.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugbTimer)).BeginInit();
			this.ugbTimer.SuspendLayout();
			this.SuspendLayout();
			// 
			// udEquazioni
			// 
			this.udEquazioni.Band.Columns.AddRange(new object[] {
				ultraDataColumn1,
				ultraDataColumn2});
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripButton1,
				this.toolStripButton2,
				this.toolStripSeparator1,
				this.toolStripButton3,
				this.toolStripSeparator2,
				this.toolStripProgressBar1});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(658, 25);
			this.toolStrip1.TabIndex = 49;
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
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton3.Text = "toolStripButton3";
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripProgressBar1
			// 
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
			this.toolStripProgressBar1.Visible = false;
			// 
			// ugbEquazioni
			// 
			this.ugbEquazioni.Controls.Add(this.ugbOperatori);
			this.ugbEquazioni.Controls.Add(this.ugEquazioni);
			this.ugbEquazioni.Controls.Add(this.ultraGroupBox5);
			this.ugbEquazioni.Controls.Add(this.ugbOperandi);
			this.ugbEquazioni.Dock = System.Windows.Forms.DockStyle.Top;
			this.ugbEquazioni.Location = new System.Drawing.Point(0, 25);
			this.ugbEquazioni.Name = "ugbEquazioni";
			this.ugbEquazioni.Size = new System.Drawing.Size(658, 655);
			this.ugbEquazioni.SupportThemes = false;
			this.ugbEquazioni.TabIndex = 50;
			this.ugbEquazioni.Text = "_Equazioni";
			// 
			// ugbOperatori
			// 
			this.ugbOperatori.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.ugbOperatori.Controls.Add(this.tlOperatori);
			this.ugbOperatori.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			appearance1.FontData.BoldAsString = "True";
			this.ugbOperatori.HeaderAppearance = appearance1;
			this.ugbOperatori.Location = new System.Drawing.Point(554, 13);
			this.ugbOperatori.Name = "ugbOperatori";
			this.ugbOperatori.Size = new System.Drawing.Size(101, 527);
			this.ugbOperatori.SupportThemes = false;
			this.ugbOperatori.TabIndex = 2;
			this.ugbOperatori.Text = "_Operatori";
			// 
			// tlOperatori
			// 
			this.tlOperatori.ColumnCount = 2;
			this.tlOperatori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlOperatori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlOperatori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlOperatori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlOperatori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlOperatori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlOperatori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlOperatori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlOperatori.Controls.Add(this.b1, 0, 0);
			this.tlOperatori.Controls.Add(this.b2, 1, 0);
			this.tlOperatori.Controls.Add(this.b3, 0, 1);
			this.tlOperatori.Controls.Add(this.b4, 1, 1);
			this.tlOperatori.Controls.Add(this.b5, 0, 2);
			this.tlOperatori.Controls.Add(this.b6, 1, 2);
			this.tlOperatori.Controls.Add(this.b7, 0, 3);
			this.tlOperatori.Controls.Add(this.b8, 1, 3);
			this.tlOperatori.Controls.Add(this.b9, 0, 4);
			this.tlOperatori.Controls.Add(this.b10, 1, 4);
			this.tlOperatori.Controls.Add(this.b11, 0, 5);
			this.tlOperatori.Controls.Add(this.b12, 1, 5);
			this.tlOperatori.Controls.Add(this.b13, 0, 6);
			this.tlOperatori.Location = new System.Drawing.Point(7, 17);
			this.tlOperatori.Name = "tlOperatori";
			this.tlOperatori.RowCount = 7;
			this.tlOperatori.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.tlOperatori.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.tlOperatori.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.tlOperatori.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.tlOperatori.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.tlOperatori.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.tlOperatori.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.tlOperatori.Size = new System.Drawing.Size(85, 189);
			this.tlOperatori.TabIndex = 0;
			// 
			// b1
			// 
			this.b1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.b1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.b1.Location = new System.Drawing.Point(3, 3);
			this.b1.Name = "b1";
			this.b1.Size = new System.Drawing.Size(35, 21);
			this.b1.TabIndex = 21;
			this.b1.Text = "button12";
			this.b1.UseVisualStyleBackColor = true;
			this.b1.Click += new System.EventHandler(this.b1_Click);
			// 
			// b2
			// 
			this.b2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.b2.Location = new System.Drawing.Point(44, 3);
			this.b2.Name = "b2";
			this.b2.Size = new System.Drawing.Size(35, 21);
			this.b2.TabIndex = 22;
			this.b2.Text = "button1";
			this.b2.UseVisualStyleBackColor = true;
			this.b2.Click += new System.EventHandler(this.b1_Click);
			// 
			// b3
			// 
			this.b3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.b3.Location = new System.Drawing.Point(3, 30);
			this.b3.Name = "b3";
			this.b3.Size = new System.Drawing.Size(35, 21);
			this.b3.TabIndex = 23;
			this.b3.Text = "button2";
			this.b3.UseVisualStyleBackColor = true;
			this.b3.Click += new System.EventHandler(this.b1_Click);
			// 
			// b4
			// 
			this.b4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.b4.Location = new System.Drawing.Point(44, 30);
			this.b4.Name = "b4";
			this.b4.Size = new System.Drawing.Size(35, 21);
			this.b4.TabIndex = 24;
			this.b4.Text = "button3";
			this.b4.UseVisualStyleBackColor = true;
			this.b4.Click += new System.EventHandler(this.b1_Click);
			// 
			// b5
			// 
			this.b5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.b5.Location = new System.Drawing.Point(3, 57);
			this.b5.Name = "b5";
			this.b5.Size = new System.Drawing.Size(35, 21);
			this.b5.TabIndex = 25;
			this.b5.Text = "button4";
			this.b5.UseVisualStyleBackColor = true;
			this.b5.Click += new System.EventHandler(this.b1_Click);
			// 
			// b6
			// 
			this.b6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.b6.Location = new System.Drawing.Point(44, 57);
			this.b6.Name = "b6";
			this.b6.Size = new System.Drawing.Size(35, 21);
			this.b6.TabIndex = 26;
			this.b6.Text = "button5";
			this.b6.UseVisualStyleBackColor = true;
			this.b6.Click += new System.EventHandler(this.b1_Click);
			// 
			// b7
			// 
			this.b7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.b7.Location = new System.Drawing.Point(3, 84);
			this.b7.Name = "b7";
			this.b7.Size = new System.Drawing.Size(35, 21);
			this.b7.TabIndex = 27;
			this.b7.Text = "button6";
			this.b7.UseVisualStyleBackColor = true;
			this.b7.Click += new System.EventHandler(this.b1_Click);
			// 
			// b8
			// 
			this.b8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.b8.Location = new System.Drawing.Point(44, 84);
			this.b8.Name = "b8";
			this.b8.Size = new System.Drawing.Size(35, 21);
			this.b8.TabIndex = 28;
			this.b8.Text = "button7";
			this.b8.UseVisualStyleBackColor = true;
			this.b8.Click += new System.EventHandler(this.b1_Click);
			// 
			// b9
			// 
			this.b9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.b9.Location = new System.Drawing.Point(3, 111);
			this.b9.Name = "b9";
			this.b9.Size = new System.Drawing.Size(35, 21);
			this.b9.TabIndex = 29;
			this.b9.Text = "button8";
			this.b9.UseVisualStyleBackColor = true;
			this.b9.Click += new System.EventHandler(this.b1_Click);
			// 
			// b10
			// 
			this.b10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.b10.Location = new System.Drawing.Point(44, 111);
			this.b10.Name = "b10";
			this.b10.Size = new System.Drawing.Size(35, 21);
			this.b10.TabIndex = 30;
			this.b10.Text = "button9";
			this.b10.UseVisualStyleBackColor = true;
			this.b10.Click += new System.EventHandler(this.b1_Click);
			// 
			// b11
			// 
			this.b11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.b11.Location = new System.Drawing.Point(3, 138);
			this.b11.Name = "b11";
			this.b11.Size = new System.Drawing.Size(35, 21);
			this.b11.TabIndex = 31;
			this.b11.Text = "button10";
			this.b11.UseVisualStyleBackColor = true;
			this.b11.Click += new System.EventHandler(this.b1_Click);
			// 
			// b12
			// 
			this.b12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.b12.Location = new System.Drawing.Point(44, 138);
			this.b12.Name = "b12";
			this.b12.Size = new System.Drawing.Size(35, 21);
			this.b12.TabIndex = 32;
			this.b12.Text = "button11";
			this.b12.UseVisualStyleBackColor = true;
			this.b12.Click += new System.EventHandler(this.b1_Click);
			// 
			// b13
			// 
			this.b13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.b13.Location = new System.Drawing.Point(3, 165);
			this.b13.Name = "b13";
			this.b13.Size = new System.Drawing.Size(35, 21);
			this.b13.TabIndex = 33;
			this.b13.Text = "button12";
			this.b13.UseVisualStyleBackColor = true;
			this.b13.Click += new System.EventHandler(this.b1_Click);
			// 
			// ugEquazioni
			// 
			this.ugEquazioni.DataSource = this.udEquazioni;
			appearance2.BackColor = System.Drawing.SystemColors.Window;
			appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugEquazioni.DisplayLayout.Appearance = appearance2;
			ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Width = 35;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 158;
			ultraGridBand1.Columns.AddRange(new object[] {
				ultraGridColumn1,
				ultraGridColumn2});
			this.ugEquazioni.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ugEquazioni.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugEquazioni.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance3.BorderColor = System.Drawing.SystemColors.Window;
			this.ugEquazioni.DisplayLayout.GroupByBox.Appearance = appearance3;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugEquazioni.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
			this.ugEquazioni.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance5.BackColor2 = System.Drawing.SystemColors.Control;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugEquazioni.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
			this.ugEquazioni.DisplayLayout.MaxColScrollRegions = 1;
			this.ugEquazioni.DisplayLayout.MaxRowScrollRegions = 1;
			appearance6.BackColor = System.Drawing.SystemColors.Window;
			appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugEquazioni.DisplayLayout.Override.ActiveCellAppearance = appearance6;
			appearance7.BackColor = System.Drawing.SystemColors.Highlight;
			appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugEquazioni.DisplayLayout.Override.ActiveRowAppearance = appearance7;
			this.ugEquazioni.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugEquazioni.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance8.BackColor = System.Drawing.SystemColors.Window;
			this.ugEquazioni.DisplayLayout.Override.CardAreaAppearance = appearance8;
			appearance9.BorderColor = System.Drawing.Color.Silver;
			appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugEquazioni.DisplayLayout.Override.CellAppearance = appearance9;
			this.ugEquazioni.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ugEquazioni.DisplayLayout.Override.CellPadding = 0;
			appearance10.BackColor = System.Drawing.SystemColors.Control;
			appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance10.BorderColor = System.Drawing.SystemColors.Window;
			this.ugEquazioni.DisplayLayout.Override.GroupByRowAppearance = appearance10;
			appearance11.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ugEquazioni.DisplayLayout.Override.HeaderAppearance = appearance11;
			this.ugEquazioni.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance12.BackColor = System.Drawing.SystemColors.Window;
			appearance12.BorderColor = System.Drawing.Color.Silver;
			this.ugEquazioni.DisplayLayout.Override.RowAppearance = appearance12;
			this.ugEquazioni.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugEquazioni.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
			this.ugEquazioni.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugEquazioni.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugEquazioni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ugEquazioni.Location = new System.Drawing.Point(7, 20);
			this.ugEquazioni.Name = "ugEquazioni";
			this.ugEquazioni.Size = new System.Drawing.Size(215, 626);
			this.ugEquazioni.TabIndex = 0;
			this.ugEquazioni.Text = "ultraGrid1";
			this.ugEquazioni.AfterRowActivate += new System.EventHandler(this.ugEquazioni_AfterRowActivate);
			// 
			// ultraGroupBox5
			// 
			this.ultraGroupBox5.Controls.Add(this.nudValidazione);
			this.ultraGroupBox5.Controls.Add(this.label2);
			this.ultraGroupBox5.Controls.Add(this.label1);
			this.ultraGroupBox5.Controls.Add(this.btnPulisci);
			this.ultraGroupBox5.Controls.Add(this.btnControlla);
			this.ultraGroupBox5.Controls.Add(this.TB_Equazione);
			this.ultraGroupBox5.Location = new System.Drawing.Point(228, 541);
			this.ultraGroupBox5.Name = "ultraGroupBox5";
			this.ultraGroupBox5.Size = new System.Drawing.Size(430, 108);
			this.ultraGroupBox5.SupportThemes = false;
			this.ultraGroupBox5.TabIndex = 3;
			// 
			// nudValidazione
			// 
			this.nudValidazione.BackColor = System.Drawing.Color.White;
			this.nudValidazione.Increment = new decimal(new int[] {
				5,
				0,
				0,
				0});
			this.nudValidazione.Location = new System.Drawing.Point(137, 7);
			this.nudValidazione.Maximum = new decimal(new int[] {
				600,
				0,
				0,
				0});
			this.nudValidazione.Name = "nudValidazione";
			this.nudValidazione.ReadOnly = true;
			this.nudValidazione.Size = new System.Drawing.Size(43, 20);
			this.nudValidazione.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(187, 11);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(33, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "_sec.";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(113, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "_Tempo di validazione";
			// 
			// btnPulisci
			// 
			this.btnPulisci.Location = new System.Drawing.Point(314, 82);
			this.btnPulisci.Name = "btnPulisci";
			this.btnPulisci.Size = new System.Drawing.Size(105, 23);
			this.btnPulisci.TabIndex = 3;
			this.btnPulisci.Text = "_Pulisci";
			this.btnPulisci.UseVisualStyleBackColor = true;
			this.btnPulisci.Click += new System.EventHandler(this.btnPulisci_Click);
			// 
			// btnControlla
			// 
			this.btnControlla.Location = new System.Drawing.Point(191, 82);
			this.btnControlla.Name = "btnControlla";
			this.btnControlla.Size = new System.Drawing.Size(117, 23);
			this.btnControlla.TabIndex = 2;
			this.btnControlla.Text = "_Controlla";
			this.btnControlla.UseVisualStyleBackColor = true;
			this.btnControlla.Click += new System.EventHandler(this.btnControlla_Click);
			// 
			// TB_Equazione
			// 
			this.TB_Equazione.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.TB_Equazione.Location = new System.Drawing.Point(9, 32);
			this.TB_Equazione.Multiline = true;
			this.TB_Equazione.Name = "TB_Equazione";
			this.TB_Equazione.ReadOnly = true;
			this.TB_Equazione.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.TB_Equazione.Size = new System.Drawing.Size(410, 48);
			this.TB_Equazione.TabIndex = 1;
			// 
			// ugbOperandi
			// 
			this.ugbOperandi.Controls.Add(this.ugbAltreEquazioni);
			this.ugbOperandi.Controls.Add(this.ugbCostante);
			this.ugbOperandi.Controls.Add(this.ugbZone);
			this.ugbOperandi.Controls.Add(this.ugbTimer);
			this.ugbOperandi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ugbOperandi.Location = new System.Drawing.Point(225, 13);
			this.ugbOperandi.Name = "ugbOperandi";
			this.ugbOperandi.Size = new System.Drawing.Size(328, 527);
			this.ugbOperandi.SupportThemes = false;
			this.ugbOperandi.TabIndex = 1;
			this.ugbOperandi.Text = "_Operandi";
			// 
			// ugbAltreEquazioni
			// 
			this.ugbAltreEquazioni.Controls.Add(this.btnAddEquazione);
			this.ugbAltreEquazioni.Controls.Add(this.cmbEquazioni);
			this.ugbAltreEquazioni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ugbAltreEquazioni.Location = new System.Drawing.Point(9, 368);
			this.ugbAltreEquazioni.Name = "ugbAltreEquazioni";
			this.ugbAltreEquazioni.Size = new System.Drawing.Size(309, 52);
			this.ugbAltreEquazioni.SupportThemes = false;
			this.ugbAltreEquazioni.TabIndex = 5;
			this.ugbAltreEquazioni.Text = "_Equazioni";
			// 
			// btnAddEquazione
			// 
			this.btnAddEquazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAddEquazione.Location = new System.Drawing.Point(223, 19);
			this.btnAddEquazione.Name = "btnAddEquazione";
			this.btnAddEquazione.Size = new System.Drawing.Size(75, 23);
			this.btnAddEquazione.TabIndex = 1;
			this.btnAddEquazione.Text = "_Aggiungi";
			this.btnAddEquazione.UseVisualStyleBackColor = true;
			this.btnAddEquazione.Click += new System.EventHandler(this.btnAddEquazione_Click);
			// 
			// cmbEquazioni
			// 
			this.cmbEquazioni.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEquazioni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbEquazioni.FormattingEnabled = true;
			this.cmbEquazioni.Location = new System.Drawing.Point(5, 20);
			this.cmbEquazioni.Name = "cmbEquazioni";
			this.cmbEquazioni.Size = new System.Drawing.Size(204, 21);
			this.cmbEquazioni.TabIndex = 0;
			// 
			// ugbCostante
			// 
			this.ugbCostante.Controls.Add(this.textBox1);
			this.ugbCostante.Controls.Add(this.btnAddCostante);
			this.ugbCostante.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ugbCostante.Location = new System.Drawing.Point(9, 474);
			this.ugbCostante.Name = "ugbCostante";
			this.ugbCostante.Size = new System.Drawing.Size(310, 52);
			this.ugbCostante.SupportThemes = false;
			this.ugbCostante.TabIndex = 3;
			this.ugbCostante.Text = "_Costante";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(6, 19);
			this.textBox1.MaskInput = "nnn";
			this.textBox1.MaxValue = 255;
			this.textBox1.MinValue = 0;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(204, 21);
			this.textBox1.TabIndex = 0;
			// 
			// btnAddCostante
			// 
			this.btnAddCostante.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAddCostante.Location = new System.Drawing.Point(224, 17);
			this.btnAddCostante.Name = "btnAddCostante";
			this.btnAddCostante.Size = new System.Drawing.Size(75, 23);
			this.btnAddCostante.TabIndex = 1;
			this.btnAddCostante.Text = "_Aggiungi";
			this.btnAddCostante.UseVisualStyleBackColor = true;
			this.btnAddCostante.Click += new System.EventHandler(this.btnAddCostante_Click);
			// 
			// ugbZone
			// 
			this.ugbZone.Controls.Add(this.btnAddZone);
			this.ugbZone.Controls.Add(this.clbZone);
			this.ugbZone.Controls.Add(this.cmbZone);
			this.ugbZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ugbZone.Location = new System.Drawing.Point(9, 16);
			this.ugbZone.Name = "ugbZone";
			this.ugbZone.Size = new System.Drawing.Size(152, 177);
			this.ugbZone.SupportThemes = false;
			this.ugbZone.TabIndex = 1;
			this.ugbZone.Text = "_Zone";
			// 
			// btnAddZone
			// 
			this.btnAddZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAddZone.Location = new System.Drawing.Point(66, 149);
			this.btnAddZone.Name = "btnAddZone";
			this.btnAddZone.Size = new System.Drawing.Size(75, 23);
			this.btnAddZone.TabIndex = 2;
			this.btnAddZone.Text = "_Aggiungi";
			this.btnAddZone.UseVisualStyleBackColor = true;
			this.btnAddZone.Click += new System.EventHandler(this.btnAddZone_Click);
			// 
			// clbZone
			// 
			this.clbZone.CheckOnClick = true;
			this.clbZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.clbZone.FormattingEnabled = true;
			this.clbZone.Location = new System.Drawing.Point(9, 53);
			this.clbZone.Name = "clbZone";
			this.clbZone.Size = new System.Drawing.Size(132, 94);
			this.clbZone.TabIndex = 1;
			// 
			// cmbZone
			// 
			this.cmbZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbZone.FormattingEnabled = true;
			this.cmbZone.Location = new System.Drawing.Point(10, 20);
			this.cmbZone.Name = "cmbZone";
			this.cmbZone.Size = new System.Drawing.Size(131, 21);
			this.cmbZone.TabIndex = 0;
			// 
			// ugbTimer
			// 
			this.ugbTimer.Controls.Add(this.btnAddTimer);
			this.ugbTimer.Controls.Add(this.cmbTimers);
			this.ugbTimer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ugbTimer.Location = new System.Drawing.Point(9, 421);
			this.ugbTimer.Name = "ugbTimer";
			this.ugbTimer.Size = new System.Drawing.Size(309, 52);
			this.ugbTimer.SupportThemes = false;
			this.ugbTimer.TabIndex = 2;
			this.ugbTimer.Text = "_Timer";
			// 
			// btnAddTimer
			// 
			this.btnAddTimer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAddTimer.Location = new System.Drawing.Point(223, 19);
			this.btnAddTimer.Name = "btnAddTimer";
			this.btnAddTimer.Size = new System.Drawing.Size(75, 23);
			this.btnAddTimer.TabIndex = 1;
			this.btnAddTimer.Text = "_Aggiungi";
			this.btnAddTimer.UseVisualStyleBackColor = true;
			this.btnAddTimer.Click += new System.EventHandler(this.btnAddTimer_Click);
			// 
			// cmbTimers
			// 
			this.cmbTimers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTimers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbTimers.FormattingEnabled = true;
			this.cmbTimers.Location = new System.Drawing.Point(5, 20);
			this.cmbTimers.Name = "cmbTimers";
			this.cmbTimers.Size = new System.Drawing.Size(204, 21);
			this.cmbTimers.TabIndex = 0;
			// 
			// FrmEquazioni
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(658, 682);
			this.Controls.Add(this.ugbEquazioni);
			this.Controls.Add(this.toolStrip1);
			this.Name = "FrmEquazioni";
			this.Text = "FrmEquazioni";
			this.Load += new System.EventHandler(this.FrmEquazioni_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmEquazioni_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.udEquazioni)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugbEquazioni)).EndInit();
			this.ugbEquazioni.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugbOperatori)).EndInit();
			this.ugbOperatori.ResumeLayout(false);
			this.tlOperatori.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugEquazioni)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
			this.ultraGroupBox5.ResumeLayout(false);
			this.ultraGroupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudValidazione)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ugbOperandi)).EndInit();
			this.ugbOperandi.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugbAltreEquazioni)).EndInit();
			this.ugbAltreEquazioni.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugbCostante)).EndInit();
			this.ugbCostante.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ugbZone)).EndInit();
			this.ugbZone.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugbTimer)).EndInit();
			this.ugbTimer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
