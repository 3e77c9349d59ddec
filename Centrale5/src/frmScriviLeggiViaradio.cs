/*
 * Lets the user pick radio receivers from a bit mask and then reads each checked one from the
 * panel, or writes it to the panel, through Comm. The constructor keeps the shared RAM image, the
 * global data and the customer record. Impostalingua builds one checkable tree node for each set
 * bit. The button then walks the checked nodes in tree order and closes the form. The
 * read-or-write mode is fixed at construction and picks both the button text and the action.
 */
using System;
using System.Windows.Forms;
using myLib;

namespace Centrale5
{
    public partial class frmScriviLeggiViaradio : Form
    {
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        bool _leggi;
        ToolStripProgressBar _pb;
        byte[] _Radiointerfaces;
        public frmScriviLeggiViaradio(byte[] Radiointerfaces, ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici Cliente, bool leggi, ref ToolStripProgressBar pb)
        {
            InitializeComponent();
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            _leggi = leggi ;
            _pb = pb;
            _Radiointerfaces = Radiointerfaces;
            Impostalingua();
        }

        private void Impostalingua()
        {
            this.Text = myLib.StringheFunct.CercaStringa(9429, _DatiGlobali.StringheGlobali, 0);
            if (_leggi) button1.Text = myLib.StringheFunct.CercaStringa(5, _DatiGlobali.StringheGlobali, 0);
            else button1.Text = myLib.StringheFunct.CercaStringa(6, _DatiGlobali.StringheGlobali, 0);
            clRicevitori.CheckBoxes = true;
            // Each byte holds eight receivers, so bit i of byte iii stands for receiver index i +
            // 8*iii.
            for (int iii = 0; iii < _Radiointerfaces.Length; iii++)
            {
                for (byte i = 0; i < 8; i++)
                {
                    if (myLib.general.IsBitSet(_Radiointerfaces[iii], i))
                    {
                        // Set bits at or past general.MAX_NUM_PROXI get no node, so the mask may
                        // be longer than the receiver count.
                        if (i + (8 * iii) < general.MAX_NUM_PROXI)
                        {
                            // Nodes are keyed and labelled by the 1-based number, while Tag keeps
                            // the 0-based index that button1_Click hands to Comm; for example byte
                            // 1, bit 2 gives key "11", label "<string 9561> 11" and Tag "10".
                            clRicevitori.Nodes.Add((i+ (8 * iii) + 1).ToString(), StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 0) + " " + (i + (8 * iii) + 1).ToString());
                            clRicevitori.Nodes[(i + (8 * iii) + 1).ToString()].Tag = (i+(8*iii)).ToString();
                        } 
                    }
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            if (_leggi)
            {
                for(int iii = 0; iii< clRicevitori.Nodes.Count;iii++)
                {
                    if(clRicevitori.Nodes[iii].Checked)
                    {
                        // _ram and _pb go by ref, so the call works on this form's RAM image and
                        // the caller's progress bar.
                        if (_myComm.LeggiRicevitore(ref _ram, Convert.ToByte(clRicevitori.Nodes[iii].Tag), ref _pb) == false)
                        {
                            this.Close();
                        }
                    }
                }
            }
            else
            {
                for (int iii = 0; iii < clRicevitori.Nodes.Count; iii++)
                {
                    if (clRicevitori.Nodes[iii].Checked)
                    {
                        // Confirmation is asked once for each checked receiver, and answering No
                        // skips only that receiver.
                        if (MessageBox.Show(StringheFunct.CercaStringa(9595, _DatiGlobali.StringheGlobali, 0), "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            if (_myComm.ScriviRicevitore(ref _ram,Convert.ToByte(clRicevitori.Nodes[iii].Tag), ref _pb) == false)
                            {
                                this.Close();
                            }
                        }
                    }
                }
            }
            // The form closes after the loop whatever the results, so each opening serves a single
            // read or write pass.
            Close();
        }

        private void frmScriviLeggiViaradio_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set in the designer, so Escape reaches this handler even while the
            // tree view has focus.
            if (e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Escape)) { Close(); }
        }
    }
}
