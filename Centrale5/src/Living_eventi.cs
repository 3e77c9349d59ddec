/*
 * Sets up a Windows Forms dialog from a set of event indices, matching detail values, shared
 * program data, a tree, a progress bar, a client record and the main form. The constructor shifts
 * each event index by an offset that DeterminaLUBound computes from the detail value at the same
 * position, and stores the other arguments in fields. It then initialises the native Messaggi.DLL
 * library, builds the controls and applies layout settings from an INI file. That order matters:
 * the native library is set up first, and the INI settings are applied only after
 * InitializeComponent, because they go through panel2.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using Infragistics.Win.UltraWinChart;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinMaskedEdit;
using Microsoft.Web.Services3;
using onvif.services;

namespace Centrale5
{
    public partial class Living_eventi : Form
    {
        public globaldef.globaldatatype _DatiGlobali;
        public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Holds the same array object the caller passed as EVENTI, so the offsets the constructor
        /// adds also show up in the caller's array. After construction, each entry is its original
        /// value plus the i1 that DeterminaLUBound produced for the detail entry at the same index.
        /// </summary>
        private int[] _EVENTO;
        private Infragistics.Win.UltraWinTree.UltraTree _tree;
        private byte _nDev;
        /// <summary>
        /// Read by index alongside _EVENTO. It must have at least as many entries as _EVENTO, or
        /// the constructor's loop throws IndexOutOfRangeException.
        /// </summary>
        private int[] _Dettaglio;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        formMain _myForm;
        /// <summary>
        /// The fields below are the form's Windows Forms and Infragistics controls. Of these, the
        /// shown code uses only panel2, as the container passed to ImpostaParametriForm when INI
        /// settings are applied.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor14;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor16;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor17;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor19;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor20;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private Infragistics.Win.Misc.UltraLabel lbNumtel10;
        private Infragistics.Win.Misc.UltraLabel lbNumtel9;
        private Infragistics.Win.Misc.UltraLabel lbNumtel8;
        private Infragistics.Win.Misc.UltraLabel lbNumtel7;
        private Infragistics.Win.Misc.UltraLabel lbNumtel6;
        private Infragistics.Win.Misc.UltraLabel lbNumtel5;
        private Infragistics.Win.Misc.UltraLabel lbNumtel4;
        private Infragistics.Win.Misc.UltraLabel lbNumtel3;
        private Infragistics.Win.Misc.UltraLabel lbNumtel2;
        private Infragistics.Win.Misc.UltraLabel lbNumtel1;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Panel panel28;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ckCancCoda;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Panel panel30;
        private Infragistics.Win.Misc.UltraLabel lbCancCoda;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Panel panel19;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cklogoff;
        private System.Windows.Forms.Panel panel24;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ckEvPer;
        private System.Windows.Forms.Panel panel20;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cklogon;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Panel panel26;
        private Infragistics.Win.Misc.UltraLabel lbEvPer;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Panel panel22;
        private Infragistics.Win.Misc.UltraLabel lbMemoria;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel18;
        private Infragistics.Win.Misc.UltraLabel lbUscita;
        private System.Windows.Forms.Panel panel11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ckLocOff;
        private System.Windows.Forms.Panel panel12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ckLocOn;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private Infragistics.Win.Misc.UltraLabel lbTastiera;
        private Infragistics.Win.Misc.UltraLabel lbrip;
        private Infragistics.Win.Misc.UltraLabel lbattiva;
        private Infragistics.Win.Misc.UltraLabel lbazioni;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor11;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.CheckBox checkBox21;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor3;
        private System.Windows.Forms.CheckBox checkBox29;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkBox25;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblRIP;
        private System.Windows.Forms.Label lblMAN;
        private System.Windows.Forms.Label lblAUT;
        private System.Windows.Forms.Label lblAUTEV;
        private System.Windows.Forms.Label lblAUTRIP;
        private System.Windows.Forms.Label lblMANEV;
        private System.Windows.Forms.Label lblMANRIP;
        private System.Windows.Forms.Label lblTIPO;
        private System.Windows.Forms.Label lblMA;
        private System.Windows.Forms.Label lblMB;
        private System.Windows.Forms.Label lblIND;
        private System.Windows.Forms.PictureBox pbAutRipRip;
        private System.Windows.Forms.PictureBox pbAutEvTipo;
        private System.Windows.Forms.PictureBox pbAutRipTipo;
        private System.Windows.Forms.PictureBox pbManEvTipo;
        private System.Windows.Forms.PictureBox pbAutEvMA;
        private System.Windows.Forms.PictureBox pbAutRipMA;
        private System.Windows.Forms.PictureBox pbManRipMA;
        private System.Windows.Forms.PictureBox pbAutEvMB;
        private System.Windows.Forms.PictureBox pbAutRipMB;
        private System.Windows.Forms.PictureBox pbManEvMB;
        private System.Windows.Forms.PictureBox pbManRipMB;
        private System.Windows.Forms.PictureBox pbAutEvIND;
        private System.Windows.Forms.PictureBox pbAutRipIND;
        private System.Windows.Forms.PictureBox pbManEvIND;
        private System.Windows.Forms.PictureBox pbManRipIND;
        private System.Windows.Forms.Button btnTest4;
        private System.Windows.Forms.Button btnTest3;
        private System.Windows.Forms.Button btnTest2;
        private System.Windows.Forms.Button btnTest1;
        private System.Windows.Forms.Timer timerPLAYOUT;
        private System.Windows.Forms.PictureBox pbOKDIS;
        private System.Windows.Forms.PictureBox pbOK;
        private System.Windows.Forms.CheckBox checkBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// The sixteen chk_A_U boxes and the eight chk_R_U boxes are separate numbered fields
        /// rather than an array, so any code that reads or sets them has to name each field.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_A_U16;
        private System.Windows.Forms.CheckBox chk_A_U15;
        private System.Windows.Forms.CheckBox chk_A_U14;
        private System.Windows.Forms.CheckBox chk_A_U13;
        private System.Windows.Forms.CheckBox chk_A_U12;
        private System.Windows.Forms.CheckBox chk_A_U11;
        private System.Windows.Forms.CheckBox chk_A_U10;
        private System.Windows.Forms.CheckBox chk_A_U9;
        private System.Windows.Forms.CheckBox chk_A_U8;
        private System.Windows.Forms.CheckBox chk_A_U7;
        private System.Windows.Forms.CheckBox chk_A_U6;
        private System.Windows.Forms.CheckBox chk_A_U5;
        private System.Windows.Forms.CheckBox chk_A_U4;
        private System.Windows.Forms.CheckBox chk_A_U3;
        private System.Windows.Forms.CheckBox chk_A_U2;
        private System.Windows.Forms.CheckBox chk_A_U1;
        private System.Windows.Forms.CheckBox chk_R_U8;
        private System.Windows.Forms.CheckBox chk_R_U7;
        private System.Windows.Forms.CheckBox chk_R_U6;
        private System.Windows.Forms.CheckBox chk_R_U5;
        private System.Windows.Forms.CheckBox chk_R_U4;
        private System.Windows.Forms.CheckBox chk_R_U3;
        private System.Windows.Forms.CheckBox chk_R_U2;
        private System.Windows.Forms.CheckBox chk_R_U1;
        private System.Windows.Forms.Label lblProtocolloSIA;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbProtocolloSIA;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPatternSirena;
        private Infragistics.Win.Misc.UltraLabel lblPatternSirena;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabInfoEvento;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabAvvV;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabAvvD;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabAltreUscite;

        /// <summary>
        /// These entry points bind to Messaggi.DLL with ANSI string marshalling and the stdcall
        /// convention. SetLastError lets a caller read the native error code with
        /// Marshal.GetLastWin32Error straight after a call. Where a byte buffer is passed, its
        /// length goes as a separate argument, and the managed side does not check it against the
        /// array's size.
        /// </summary>
        [DllImport("Messaggi.DLL", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        static extern bool play_message(byte[] bufmsg, int length, int NMess, [MarshalAs(UnmanagedType.LPStr), In, Out] String Canale);

        /// <summary>
        /// Functions declared with a bool return are marshalled by default as a 4-byte Win32 BOOL,
        /// where any nonzero value becomes true.
        /// </summary>
        [DllImport("Messaggi.DLL", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        static extern bool stop_message();

        [DllImport("Messaggi.DLL", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        static extern int load_message_features(byte[] bufmsg, int length, int nMess);

        [DllImport("Messaggi.DLL", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        static extern bool message_is_void(byte[] bufmsg, int length, int nMess);

        /// <summary>
        /// Called once each time a Living_eventi is constructed, with general.MAX_NUM_MESSAGGI as
        /// the argument. The shown code ignores the returned bool.
        /// </summary>
        [DllImport("Messaggi.DLL", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        static extern bool InizializzaOggetti(int NMesasggi);

        short[] BufferMessaggiPlay = new short[10];
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// ram, DatiGlobali and cliente are taken by ref, but their values are copied into ordinary
        /// fields here. Reassigning the caller's variables later therefore does not change what
        /// this form holds.
        /// </summary>
        public Living_eventi(ref  general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, int[] EVENTI, Infragistics.Win.UltraWinTree.UltraTree myTree, byte nDev, Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, ref globaldef.globaldatatype.DatiAnagrafici cliente, int[] Dettaglio, formMain myForm)
        {
            // i1 and i2 are declared once, outside the loop, so a value set during one iteration
            // is still there at the start of the next. i2 is passed to DeterminaLUBound, but its
            // value is never read in this constructor.
            short i1 = 0;
            short i2 = 0;
            _Cliente = cliente;
            _EVENTO = EVENTI;
            _Dettaglio = Dettaglio;
            // Pairs each _EVENTO entry with the _Dettaglio entry at the same index, in ascending
            // order.
            for (byte i = 0; i < _EVENTO.Length; i++)
            {
                DeterminaLUBound(_Dettaglio[i], ref i1, ref i2);
                // The short i1 is widened to int before the addition. For example, if _EVENTO[i]
                // is 3 and DeterminaLUBound leaves i1 at 40, the stored value becomes 43. Because
                // _EVENTO is the caller's array, this changes EVENTI in place.
                _EVENTO[i] = i1 + _EVENTO[i];
            }
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _tree = myTree;
            _nDev = nDev;
            _pb = pb;
            _myForm = myForm;
            // Runs before InitializeComponent, so the native library is set up before any control
            // exists.
            InizializzaOggetti(general.MAX_NUM_MESSAGGI);
            InitializeComponent();
            // Must follow InitializeComponent, because inizializzaParametri passes panel2 to
            // ImpostaParametriForm.
            inizializzaParametri();
        }


        /// <summary>
        /// Looks for param.ini in the process's current working directory, which can differ from
        /// the executable's folder. If the file is missing, nothing is changed and the controls
        /// keep the layout set by InitializeComponent.
        /// </summary>
        private void inizializzaParametri()
        {
            string _path = System.IO.Directory.GetCurrentDirectory();
            if (System.IO.File.Exists(_path + "\\" + "param.ini"))
            {
                aejw.cIni ini = new aejw.cIni(_path + "\\" + "param.ini");
                // Gives ReadSections a non-null, zero-length starting array to receive by ref. The
                // loop then scans whatever array a refers to after the call.
                System.Array a = new System.Array[0];
                ini.ReadSections(ref a);
                for (Int32 i = 0; i < a.Length; i++)
                {
                    // The comparison is an exact, case-sensitive string match, so a section whose
                    // name differs only in letter case is skipped. If the name appears more than
                    // once in the list, the settings are applied once per occurrence. A null entry
                    // in the list would throw NullReferenceException at ToString.
                    if (a.GetValue(i).ToString() == "LIVING_EVENTI")
                    {
                        // Applies the values from the LIVING_EVENTI section of the open INI file
                        // to panel2, passing the same section name that was just matched.
                        general.ImpostaParametriForm(this.panel2, ini, "LIVING_EVENTI");
                    }
                }
            }
        }
    }
}
