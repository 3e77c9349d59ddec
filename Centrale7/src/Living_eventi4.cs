/*
 * A form that shows one alarm event: the constructor shifts each entry of the event array by a
 * per-detail offset, keeps the shared RAM, global data, tree, progress bar and main form, and
 * loads the message DLL objects. It then builds the header label from a firmware-dependent
 * description table plus a suffix from the main form. Reading param.ini runs after the form
 * controls are built.
 */
using System;
using System.Windows.Forms;
using System.IO;

using System.Runtime.InteropServices;

using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinTree;

using aejw;

namespace Centrale7
{
    public partial class Living_eventi4 : Form
    {
        public globaldef.globaldatatype _DatiGlobali;
        public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Event indices. The constructor overwrites them in place, so the caller's array is
        /// changed too.
        /// </summary>
        private int[] _EVENTO;
        private UltraTree _tree;
        private byte _nDev;
        /// <summary>
        /// Detail codes, read in step with _EVENTO. They must have at least as many entries as
        /// _EVENTO.
        /// </summary>
        private int[] _Dettaglio;
        private UltraProgressBar _pb;
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private formMain _myForm;
        short[] BufferMessaggiPlay = new short[10];
        private Personal.personalSettings mypers = new Personal.personalSettings();
        #region Collegamento alle DLL di gestione dei messaggi

        /// <summary>
        /// Native entry points of Messaggi.DLL for playing, stopping and inspecting recorded
        /// messages held in byte buffers.
        /// </summary>
        [DllImport("Messaggi.DLL",
        CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern bool play_message(Byte[] bufmsg, int length, int NMess,
            [MarshalAs(UnmanagedType.LPStr), Out, In] string Canale);
        [DllImport("Messaggi.DLL",
        CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern bool stop_message();
        [DllImport("Messaggi.DLL",
        CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern int load_message_features(Byte[] bufmsg, int length, int nMess);
        [DllImport("Messaggi.DLL",
        CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern bool message_is_void(Byte[] bufmsg, int length, int nMess);
        [DllImport("Messaggi.DLL",
        CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern bool InizializzaOggetti(int NMesasggi);
        #endregion

        public Living_eventi4(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, int[] EVENTI, UltraTree myTree, byte nDev, UltraProgressBar pb, ref globaldef.globaldatatype.DatiAnagrafici cliente, int[] Dettaglio, formMain myForm)
        {
            short n = 0;
            Int16 i = 0;
            int p;
            _Cliente = cliente;
            _EVENTO = EVENTI;
            _Dettaglio = Dettaglio;
        

            // Keeps the raw first index before the loop shifts it, so CodificaDescrizioneEventi
            // gets the unshifted value.
            p = _EVENTO[0];

            for (byte k = 0; k < _EVENTO.Length; k++)
            {
                DeterminaLUBound(_Dettaglio[k], ref n, ref i);
                // DeterminaLUBound writes its result into n, and that value is added to the event
                // index. For example, index 3 with n = 16 becomes 19, so the label later shows "20
                // - ...".
                _EVENTO[k] = (int)n + _EVENTO[k];
            }

            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _tree = myTree;
            _nDev = nDev;
            _pb = pb;
            _myForm = myForm;
            // Runs before InitializeComponent, sized by general.MAX_NUM_MESSAGGI.
            InizializzaOggetti(general.MAX_NUM_MESSAGGI); //Inizializza gli oggetti necessari per i messaggi
            InitializeComponent();
            inizializzaParametri();

            string descrEventi = "";
            string descrPost;

            #region Imposto la descrizione evento in base al firmware della centrale.
            // Uses only the first three characters of the firmware string, so it must be at least
            // three long. The base string ID picks the table, and the detail code is added to 100
            // or to 500 depending on the version.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    descrEventi = myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, (100 + _Dettaglio[0]), true);
                    break;
                case "3.0":
                    descrEventi = myLib.StringheFunct.CercaStringa(9500, _DatiGlobali.StringheGlobali, (100 + _Dettaglio[0]), true);
                    break;
                case "4.0":
                case "5.0":
                    descrEventi = myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, (100 + _Dettaglio[0]), true);
                    break;
                case "5.1":
                    descrEventi = myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, (500 + _Dettaglio[0]), true);
                    break;
                case "6.0":
                // Any firmware not listed uses the 6.0 table.
                default:
                    descrEventi = myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, (500 + _Dettaglio[0]), true);
                    break;
            }
            #endregion
            // A blank result leaves the label without the trailing " - " suffix.
            descrPost = myForm.CodificaDescrizioneEventi(_Dettaglio[0], p);
            if (descrPost.Trim() == "")
            {
                // Set here because lblNomeEvento exists only after InitializeComponent.
                lblNomeEvento.Text = (_EVENTO[0] + 1) + " - " + descrEventi;
            }
            else
            {
                lblNomeEvento.Text = (_EVENTO[0] + 1) + " - " + descrEventi + " - " + descrPost;
            }
        }

        /// <summary>
        /// Looks for param.ini in the current working directory, not the executable's folder, and
        /// reads its section names only if the file exists.
        /// </summary>
        private void inizializzaParametri()
        {
            string appPath = Directory.GetCurrentDirectory();
            if (File.Exists(appPath + "\\param.ini"))
            {
                cIni INIFile = new cIni(appPath + "\\param.ini");

                Array param = new Array[0];

                INIFile.ReadSections(ref param);
            }
        }
    }
}
