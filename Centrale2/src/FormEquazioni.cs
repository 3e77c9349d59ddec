/*
 * Lets the user edit one group's logic equation as text. On load, the stored postfix array is
 * replayed into a fully parenthesized infix string. On OK, the typed text is parsed back to
 * postfix with a shunting-yard pass and copied into the shared RAM structure; if it is rejected,
 * nothing is stored. Operatori and Priorita are parallel tables, so an operator's index is both
 * its saved code and its priority lookup. Postfissa and Emetti share an operand counter that
 * checks every operator has two values before any output is kept. nCent and nGroup must be set
 * before the form loads, since Load and OK both index the groups with them.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using globaldef;
using static Centrale2.general;

namespace Centrale2
{
    /// <summary>
    /// Equazione del gruppo nGroup della centrale nCent, scritta in forma infissa e salvata in
    /// Gruppi[nCent].Gruppo[nGroup].equation in forma postfissa con i codici di FormGruppi: operandi
    /// "CnnGmm" (itype nn, ivalue mm-1), "Gnn" (EQU_TYPE_GROUP), "Tnn" (EQU_TYPE_TIMER), numeri
    /// (EQU_TYPE_NUMBER); operatori itype EQU_TYPE_OPERATOR con ivalue = indice in Operatori;
    /// la coppia (255, 255) chiude l'equazione. Tutti gli operatori prendono due operandi.
    /// </summary>
    public class FormEquazioni : Form
    {
        private Tag_RAM_Globale _SP_RAMGlobale;
        private globaldatatype _DatiGlobali;
        private globaldatatype.DatiAnagrafici _Cliente;
        public byte nCent = 0;
        public byte nGroup = 0;
        public TextBox txtEquazione;
        public Button btOk;
        private Button btCancel;

        // stesso ordine di FormGruppi.Operatori: l'indice e' il codice salvato
        private string[] Operatori = new string[] { ")", "(", "XOR", "+", ">", "<", ">=", "<=", "!=", "=", "AND", "OR", "NOT" };
        /// <summary>
        /// Higher binds tighter: NOT 7, + 6, the four ordering comparisons 5, != and = 4, AND 3,
        /// XOR 2, OR 1. The parentheses' 0 is never compared, because popping stops at "(". For
        /// example, in "G01 OR G02 AND G03", OR stays on the stack while AND (3 &gt; 1) is pushed,
        /// giving G01 G02 G03 AND OR.
        /// </summary>
        private int[] Priorita = new int[] { 0, 0, 2, 6, 5, 5, 5, 5, 4, 4, 3, 1, 7 };

        /// <summary>
        /// OK has no DialogResult of its own, so the dialog closes only when btOk_Click sets one
        /// after a successful parse. Cancel closes at once through its DialogResult and
        /// CancelButton.
        /// </summary>
        public FormEquazioni(ref Tag_RAM_Globale RamGlobale, ref globaldatatype DatiGlobali, globaldatatype.DatiAnagrafici Cliente)
        {
            _SP_RAMGlobale = RamGlobale;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;

            txtEquazione = new TextBox();
            txtEquazione.Dock = DockStyle.Top;
            btOk = new Button();
            btOk.Text = myLib.StringheFunct.CercaStringa(1, _DatiGlobali.StringheGlobali, 0, true);
            btOk.Click += new EventHandler(btOk_Click);
            btCancel = new Button();
            btCancel.Text = myLib.StringheFunct.CercaStringa(2, _DatiGlobali.StringheGlobali, 0, true);
            btCancel.DialogResult = DialogResult.Cancel;
            FlowLayoutPanel pulsanti = new FlowLayoutPanel();
            pulsanti.Dock = DockStyle.Bottom;
            pulsanti.FlowDirection = FlowDirection.RightToLeft;
            pulsanti.Height = 34;
            pulsanti.Controls.Add(btCancel);
            pulsanti.Controls.Add(btOk);

            Controls.Add(txtEquazione);
            Controls.Add(pulsanti);
            // Enter runs the same parse as clicking OK.
            AcceptButton = btOk;
            CancelButton = btCancel;
            Width = 640;
            Height = 110;
            StartPosition = FormStartPosition.CenterParent;
            Text = myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 111);
            Load += new EventHandler(FormEquazioni_Load);
        }

        private void FormEquazioni_Load(object sender, EventArgs e)
        {
            // Infisso wraps every operator in " ( ... ) ", so Trim drops the outer spaces. An
            // empty or malformed stored equation shows an empty box.
            txtEquazione.Text = Infisso(_SP_RAMGlobale.Gruppi[nCent].Gruppo[nGroup].equation).Trim();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            t_equation_item[] postfissa;
            if (!Postfissa(txtEquazione.Text, out postfissa))
            {
                // The message repeats the rejected text under the form title; the form stays open
                // and the stored equation is untouched.
                MessageBox.Show(txtEquazione.Text, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The whole fixed-size array is copied, including the 255/255 tail, so a longer
            // previous equation leaves no stale items behind.
            for (int i = 0; i < MAX_EQUATION_STACK_SIZE; i++)
                _SP_RAMGlobale.Gruppi[nCent].Gruppo[nGroup].equation[i] = postfissa[i];
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Converte il testo in forma postfissa (MAX_EQUATION_STACK_SIZE elementi, il resto a 255/255).
        /// Restituisce false per un simbolo sconosciuto, parentesi sbagliate, operandi mancanti o
        /// un'equazione piu' lunga di 255 elementi. Un testo vuoto da' un'equazione vuota.
        /// </summary>
        public bool Postfissa(string testo, out t_equation_item[] postfissa)
        {
            // Every slot starts as the terminator pair, so whatever the parse does not fill reads
            // as the end of the equation.
            postfissa = new t_equation_item[MAX_EQUATION_STACK_SIZE];
            for (int i = 0; i < MAX_EQUATION_STACK_SIZE; i++)
            {
                postfissa[i].itype = 255;
                postfissa[i].ivalue = 255;
            }
            List<t_equation_item> uscita = new List<t_equation_item>();
            Stack<int> operatori = new Stack<int>();
            // operandi is the depth the postfix output would leave on an evaluation stack.
            // attesoOperando is true where the grammar needs an operand or "(" next, and false
            // where it needs an operator or ")".
            int operandi = 0;
            bool attesoOperando = true;
            // Each match skips leading spaces. Two-character operators are listed before "<", ">"
            // and "=", so ">=" is one token. The final \S+ turns any other run, such as "G1", into
            // a token that fails the lookup instead of being skipped. "g01>=5" becomes G01, >=, 5.
            foreach (Match m in Regex.Matches(testo.ToUpper(), @"\s*(C\d\dG\d\d|G\d\d|T\d\d|\d+|>=|<=|!=|XOR|AND|OR|NOT|[()+<>=]|\S+)"))
            {
                string tk = m.Groups[1].Value;
                // A result of -1 means the token is not an operator and must be an operand.
                int op = Array.IndexOf(Operatori, tk);
                if (op < 0)
                {
                    if (!attesoOperando) return false;
                    t_equation_item it = new t_equation_item();
                    Match mc = Regex.Match(tk, @"^C(\d\d)G(\d\d)$");
                    // Board references keep nn (00 to 31) as itype and store mm minus one:
                    // "C03G05" gives itype 3, ivalue 4. An mm of 00 is rejected. An itype below 32
                    // is how Infisso tells this kind apart.
                    if (mc.Success && int.Parse(mc.Groups[1].Value) < 32 && int.Parse(mc.Groups[2].Value) >= 1)
                    {
                        it.itype = byte.Parse(mc.Groups[1].Value);
                        it.ivalue = (byte)(int.Parse(mc.Groups[2].Value) - 1);
                    }
                    else if (Regex.IsMatch(tk, @"^[GT]\d\d$") && int.Parse(tk.Substring(1)) >= 1)
                    {
                        // "T12" gives the timer type with ivalue 11; "G00" and "T00" fail the
                        // check just above.
                        it.itype = tk[0] == 'G' ? FormGruppi.EQU_TYPE_GROUP : FormGruppi.EQU_TYPE_TIMER;
                        it.ivalue = (byte)(int.Parse(tk.Substring(1)) - 1);
                    }
                    else if (Regex.IsMatch(tk, @"^\d+$") && int.Parse(tk) < 255)
                    {
                        // Plain numbers are kept only from 0 to 254.
                        it.itype = FormGruppi.EQU_TYPE_NUMBER;
                        it.ivalue = byte.Parse(tk);
                    }
                    else
                        return false;
                    uscita.Add(it);
                    operandi++;
                    attesoOperando = false;
                }
                else if (op == 1)
                {
                    // "(" is allowed only at the start, after an operator or after another "("; it
                    // stays on the stack as a barrier with code 1.
                    if (!attesoOperando) return false;
                    operatori.Push(op);
                }
                else if (op == 0)
                {
                    if (attesoOperando) return false;
                    // Operators pushed since the matching "(" are emitted; running out of stack
                    // means ")" had no partner. attesoOperando stays false, so an operator may
                    // follow.
                    while (operatori.Count > 0 && operatori.Peek() != 1)
                        if (!Emetti(uscita, operatori.Pop(), ref operandi)) return false;
                    if (operatori.Count == 0) return false;
                    operatori.Pop();
                }
                else
                {
                    if (attesoOperando) return false;
                    // Popping on equal priority makes operators left-associative: "G01 + G02 +
                    // G03" gives G01 G02 + G03 +. NOT is handled as binary too, so it needs a
                    // value on each side, as in "G01 NOT G02".
                    while (operatori.Count > 0 && operatori.Peek() != 1 && Priorita[operatori.Peek()] >= Priorita[op])
                        if (!Emetti(uscita, operatori.Pop(), ref operandi)) return false;
                    operatori.Push(op);
                    attesoOperando = true;
                }
            }
            // Blank text ends here with the all-terminator array, which clears the stored
            // equation.
            if (uscita.Count == 0 && operatori.Count == 0)
                return true;
            // Text ending on an operator or "(" is rejected.
            if (attesoOperando) return false;
            while (operatori.Count > 0)
            {
                int op = operatori.Pop();
                // A "(" left on the stack was never closed.
                if (op == 1 || !Emetti(uscita, op, ref operandi)) return false;
            }
            // Exactly one value must remain on the evaluation stack, and the output may hold at
            // most 255 items.
            if (operandi != 1 || uscita.Count > 255) return false;
            for (int i = 0; i < uscita.Count; i++)
                postfissa[i] = uscita[i];
            return true;
        }

        /// <summary>
        /// Each binary operator takes two values and leaves one, so the count drops by one: "G01
        /// AND G02" goes from 2 to 1.
        /// </summary>
        private bool Emetti(List<t_equation_item> uscita, int op, ref int operandi)
        {
            if (operandi < 2) return false;
            operandi--;
            t_equation_item it = new t_equation_item();
            it.itype = FormGruppi.EQU_TYPE_OPERATOR;
            it.ivalue = (byte)op;
            uscita.Add(it);
            return true;
        }

        /// <summary>
        /// Forma infissa dell'equazione salvata, come FormGruppi.to_infix; "" se vuota o non valida.
        /// </summary>
        private string Infisso(t_equation_item[] postfix)
        {
            // Replays the postfix on a string stack: each operator pops right then left and pushes
            // them wrapped in parentheses. G01 G02 G03 AND OR becomes roughly "( G01 OR ( G02 AND
            // G03 ) )". Reading stops at the terminator or after 255 items.
            Stack<string> pila = new Stack<string>();
            for (int i = 0; i < 255 && (postfix[i].itype != 255 || postfix[i].ivalue != 255); i++)
            {
                // An itype below 32 is a board reference. Group and timer codes are matched
                // exactly, and any other non-operator type is printed as its number value.
                if (postfix[i].itype < 32)
                    pila.Push("C" + string.Format("{0:00}", postfix[i].itype) + "G" + string.Format("{0:00}", postfix[i].ivalue + 1));
                else if (postfix[i].itype == FormGruppi.EQU_TYPE_GROUP)
                    pila.Push("G" + string.Format("{0:00}", postfix[i].ivalue + 1));
                else if (postfix[i].itype == FormGruppi.EQU_TYPE_TIMER)
                    pila.Push("T" + string.Format("{0:00}", postfix[i].ivalue + 1));
                else if (postfix[i].itype != FormGruppi.EQU_TYPE_OPERATOR)
                    pila.Push(postfix[i].ivalue.ToString());
                else
                {
                    // A missing operand or an unknown operator code makes the whole result empty
                    // rather than partial.
                    if (pila.Count < 2 || postfix[i].ivalue >= Operatori.Length) return "";
                    string destro = pila.Pop();
                    string sinistro = pila.Pop();
                    pila.Push(" ( " + sinistro + " " + Operatori[postfix[i].ivalue] + " " + destro + " ) ");
                }
            }
            // More than one leftover string means operands were left without operators.
            return pila.Count == 1 ? pila.Pop() : "";
        }
    }
}
