/*
 * Keeps the event grid in step with the shared programming RAM. StructToForm writes event i of
 * _RamGlobale into row i of udEventi, and FormToStruct reads each row back, turning every group of
 * numbered checkbox columns into a bit mask and the option columns into one byte. A byte snapshot
 * taken by InizializzaStrutturaVerifica is the baseline that ControllaPagineModificate compares
 * the RAM against. The remaining methods build the grid's column groups and headers from looked-up
 * texts, and save, load or hide the docking layout. Models other than 2 get extra SMS columns.
 */
using System;
using System.IO;
using System.Windows.Forms;
using globaldef;
using myLib;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;

namespace Centrale1
{
    /// <summary>
    /// Configuratore delle centrali TalmenexGSM modello 2 (e, per eredità, dei modelli 0 e 1 in Cen1MainForm):
    /// la tabella degli eventi e le azioni di ciascun evento.
    /// </summary>
    public partial class Cen1MainForm_p
    {
        /// <summary>
        /// Shared objects from the caller: the event table reads from and writes into _RamGlobale,
        /// and every displayed text is looked up in _DatiGlobali.StringheGlobali.
        /// </summary>
        protected globaldatatype _DatiGlobali;
        protected globaldatatype.DatiAnagrafici _Cliente;
        protected general.Tag_RAM_Globale _RamGlobale;
        /// <summary>Programmazione come era all'ultimo caricamento o salvataggio.</summary>
        private byte[] _Verifica;

        /// <summary>
        /// InitializeComponent must run first because the status bar and grid are used right after
        /// it. The snapshot is taken last, so the RAM as passed in becomes the baseline for
        /// ControllaPagineModificate.
        /// </summary>
        public Cen1MainForm_p(ref globaldatatype.DatiAnagrafici Cliente, ref globaldatatype DatiGlobali, ref general.Tag_RAM_Globale RamGlobale)
        {
            InitializeComponent();
            _Cliente = Cliente;
            _DatiGlobali = DatiGlobali;
            _RamGlobale = RamGlobale;
            ultraStatusBar1.Panels[0].Text = _Cliente.Nome;
            ImpostaStrutturaEventi();
            ImpostaLinguaPubblica();
            InizializzaStrutturaVerifica();
        }

        /// <summary>Modelli 0 e 1: comunicatore GSM con SMS.</summary>
        private bool ConSMS
        {
            // Any model number other than 2 counts as having SMS. Only those models get the SMS
            // columns and the numeriSms mask.
            get { return _Cliente.Modello != 2; }
        }

        #region pagine
        /// <summary>Chiude la modifica in corso nella griglia, così che il valore vada nella tabella.</summary>
        public void SalvaPaginaCorrente()
        {
            // Ending edit mode commits the cell being typed in, and UpdateData then pushes pending
            // grid changes to the data source, so FormToStruct reads what the user sees.
            ugEventi.PerformAction(UltraGridAction.ExitEditMode);
            ugEventi.UpdateData();
        }

        /// <summary>
        /// Copia le pagine nella RAM: "codici" le sole pagine dei codici (nessuna in questo configuratore),
        /// "" tutte. False se un valore non è valido.
        /// </summary>
        public bool FormToStruct(string pagina)
        {
            // This configurator has no code pages, so a request for them succeeds without touching
            // the RAM.
            if (pagina == "codici") return true;
            for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                // Row i of the data source holds event i, so it needs at least MAX_NUM_EVENTI
                // rows. The event is filled in through e and stored back into slot i at the end of
                // the iteration.
                general.T_Evento e = _RamGlobale.Eventi.Evento[i];
                Infragistics.Win.UltraWinDataSource.UltraDataRow r = udEventi.Rows[i];
                ushort codice;
                try
                {
                    // The code is parsed as hexadecimal before any field is set. Example: "1A3"
                    // gives 419, and the grid column takes at most three characters.
                    codice = Convert.ToUInt16(Convert.ToString(r.GetCellValue("eventcode")), 16);
                }
                catch (Exception)
                {
                    // Any parse failure, including a value too large for ushort, ends the copy
                    // here. Earlier events are already stored, while this event and all later ones
                    // stay unchanged.
                    MessageBox.Show(StringheFunct.CercaStringa(3075, _DatiGlobali.StringheGlobali, 0, true) + ": " + r.GetCellValue("eventcode"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                e.log = Spuntato(r, "log");
                // Maschera returns 16 bits and the cast keeps the low 8. Example: mess1 and mess3
                // checked give 0x05.
                e.messaggi = (byte)Maschera(r, "mess", general.MAX_NUM_MESSAGGI);
                e.numeriVoc = Maschera(r, "vocnumtel", general.MAX_NUM_TELEFONI);
                e.numeriCid = Maschera(r, "cidnumtel", general.MAX_NUM_TELEFONI);
                // For model 2 the SMS columns do not exist, so numeriSms keeps whatever the RAM
                // held.
                if (ConSMS) e.numeriSms = Maschera(r, "smsnumtel", general.MAX_NUM_TELEFONI);
                e.classcode = myLib.general.ConvertiToByte(r.GetCellValue("classcode"));
                e.eventcode = codice;
                e.qual = myLib.general.ConvertiToByte(r.GetCellValue("qual"));
                e.usciteOn = (byte)Maschera(r, "outon", general.MAX_NUM_USCITE);
                e.usciteOff = (byte)Maschera(r, "outoff", general.MAX_NUM_USCITE);
                // opzioni is rebuilt from zero, so bits 5 to 7 always end up clear. Column j sets
                // bit j: forzaselGSM and nonsel checked give 0x02 | 0x10 = 0x12.
                e.opzioni = 0;
                string[] opzioni = { "forzaselPSTN", "forzaselGSM", "canccoda", "forzasegper", "nonsel" };
                for (int j = 0; j < opzioni.Length; j++)
                    if (Spuntato(r, opzioni[j])) e.opzioni |= (byte)(1 << j);
                _RamGlobale.Eventi.Evento[i] = e;
            }
            return true;
        }

        /// <summary>Mostra nella tabella degli eventi la programmazione della RAM.</summary>
        public void StructToForm()
        {
            for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                general.T_Evento e = _RamGlobale.Eventi.Evento[i];
                Infragistics.Win.UltraWinDataSource.UltraDataRow r = udEventi.Rows[i];
                r.SetCellValue("log", e.log);
                ImpostaMaschera(r, "mess", general.MAX_NUM_MESSAGGI, e.messaggi);
                ImpostaMaschera(r, "vocnumtel", general.MAX_NUM_TELEFONI, e.numeriVoc);
                ImpostaMaschera(r, "cidnumtel", general.MAX_NUM_TELEFONI, e.numeriCid);
                if (ConSMS) ImpostaMaschera(r, "smsnumtel", general.MAX_NUM_TELEFONI, e.numeriSms);
                // classcode is written as a decimal string so it matches the item values "1" to
                // "6" of the class value list.
                r.SetCellValue("classcode", e.classcode.ToString());
                // Shown as at least three uppercase hex digits with leading zeros, so 0x1A gives
                // "01A", which FormToStruct parses back as hex.
                r.SetCellValue("eventcode", e.eventcode.ToString("X3"));
                r.SetCellValue("qual", e.qual.ToString());
                ImpostaMaschera(r, "outon", general.MAX_NUM_USCITE, e.usciteOn);
                ImpostaMaschera(r, "outoff", general.MAX_NUM_USCITE, e.usciteOff);
                string[] opzioni = { "forzaselPSTN", "forzaselGSM", "canccoda", "forzasegper", "nonsel" };
                for (int j = 0; j < opzioni.Length; j++)
                    r.SetCellValue(opzioni[j], myLib.general.IsBitSet(e.opzioni, j));
            }
            CaricaDescrStatoe24hEvento();
        }

        /// <summary>
        /// A cell that is null or DBNull counts as unchecked. Any other value goes through
        /// Convert.ToBoolean.
        /// </summary>
        private static bool Spuntato(Infragistics.Win.UltraWinDataSource.UltraDataRow r, string colonna)
        {
            object v = r.GetCellValue(colonna);
            return v != null && v != DBNull.Value && Convert.ToBoolean(v);
        }

        /// <summary>Colonne prefisso1..prefisson come bit 0..n-1.</summary>
        private static ushort Maschera(Infragistics.Win.UltraWinDataSource.UltraDataRow r, string prefisso, int n)
        {
            // Column prefisso + (j + 1) maps to bit j, so names count from 1 and bits from 0. n
            // must not exceed 16, the width of the mask.
            ushort m = 0;
            for (int j = 0; j < n; j++)
                if (Spuntato(r, prefisso + (j + 1))) m |= (ushort)(1 << j);
            return m;
        }

        /// <summary>
        /// Inverse of Maschera: bit j of m sets column prefisso + (j + 1). Bits from n upward are
        /// ignored.
        /// </summary>
        private static void ImpostaMaschera(Infragistics.Win.UltraWinDataSource.UltraDataRow r, string prefisso, int n, ushort m)
        {
            for (int j = 0; j < n; j++)
                r.SetCellValue(prefisso + (j + 1), myLib.general.IsBitSet16(m, j));
        }

        public void AggiornaCliente(globaldatatype.DatiAnagrafici Cliente)
        {
            _Cliente = Cliente;
            ultraStatusBar1.Panels[0].Text = _Cliente.Nome;
        }

        /// <summary>Memorizza la programmazione attuale come riferimento per ControllaPagineModificate.</summary>
        public void InizializzaStrutturaVerifica()
        {
            // Call this after loading or saving, so later comparisons start from that state.
            _Verifica = general.RamToBytes(_RamGlobale);
        }

        /// <summary>
        /// True se la programmazione è cambiata dall'ultimo caricamento o salvataggio; con avvisa lo dice
        /// anche all'utente (testo 87).
        /// </summary>
        public bool ControllaPagineModificate(string pagina, bool avvisa)
        {
            // The RAM is compared, not the grid, so edits count only after FormToStruct has copied
            // them in. The loop stops at the first differing byte.
            byte[] attuale = general.RamToBytes(_RamGlobale);
            bool modificate = false;
            for (int i = 0; i < attuale.Length && !modificate; i++)
                modificate = attuale[i] != _Verifica[i];
            if (modificate && avvisa)
                MessageBox.Show(StringheFunct.CercaStringa(87, _DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return modificate;
        }
        #endregion

        #region layout
        /// <summary>Nasconde i pannelli fluttuanti, che resterebbero sopra le altre schede.</summary>
        public void HideFloatingPanels()
        {
            foreach (DockableControlPane p in ultraDockManager1.ControlPanes)
                if (p.DockedState == DockedState.Floating) p.Close();
        }

        public void LoadLayout(string file)
        {
            // If the file is missing, the layout built by InitializeComponent stays.
            if (File.Exists(file)) ultraDockManager1.LoadFromXML(file);
        }

        public void SaveLayout(string file)
        {
            ultraDockManager1.SaveAsXML(file);
        }
        #endregion

        #region lingua e griglia
        /// <summary>Testi che dipendono dalle descrizioni: titolo della pagina e intestazioni delle uscite.</summary>
        public void ImpostaLingua()
        {
            // The pane is found by the key "ugEventi", the same key PrintManager checks when
            // choosing what to print.
            ultraDockManager1.ControlPanes["ugEventi"].Text = StringheFunct.CercaStringa(3013, _DatiGlobali.StringheGlobali, 0, true);
            for (int j = 0; j < general.MAX_NUM_USCITE; j++)
            {
                // Headers come from the output descriptions in the RAM, so this must run again
                // when they change. Columns outon1 to outonN and outoff1 to outoffN must already
                // exist.
                ugEventi.DisplayLayout.Bands["evento"].Columns["outon" + (j + 1)].Header.Caption = StringheFunct.WrapText(_RamGlobale.Descrizioni.Uscita[j] + " ON");
                ugEventi.DisplayLayout.Bands["evento"].Columns["outoff" + (j + 1)].Header.Caption = StringheFunct.WrapText(_RamGlobale.Descrizioni.Uscita[j] + " OFF");
            }
        }

        /// <summary>Classi Contact-ID 1-6; il testo di ciascuna è la voce 100 + classe del testo 3076.</summary>
        protected ValueList GetValueListClassiCid()
        {
            ValueList vl = new ValueList();
            // Each item's value is the class as a string and its display text is the class plus
            // entry 100 + class of text 3076. Class 3 shows "3 - " and entry 103.
            for (int c = 1; c <= 6; c++)
                vl.ValueListItems.Add(c.ToString(), c + " - " + StringheFunct.CercaStringa(3076, _DatiGlobali.StringheGlobali, 100 + c, true));
            return vl;
        }

        /// <summary>Suggerimento di ogni intestazione della banda: il suo testo per intero, su una riga.</summary>
        private void CaricaToolTipEventi(int banda)
        {
            foreach (UltraGridColumn c in ugEventi.DisplayLayout.Bands[banda].Columns)
                c.Header.ToolTipText = Convert.ToString(c.Header.Caption).Replace("\n", " ");
        }

        private UltraGridGroup Gruppo(string chiave, string[] colonne)
        {
            UltraGridGroup g = ugEventi.DisplayLayout.Bands["evento"].Groups.Add(chiave, "");
            foreach (string c in colonne)
                g.Columns.Add(ugEventi.DisplayLayout.Bands["evento"].Columns[c]);
            return g;
        }

        private static string[] Numerate(string prefisso, int n)
        {
            string[] s = new string[n];
            // Numerate("mess", 3) gives mess1, mess2, mess3, the same names Maschera and
            // ImpostaMaschera build.
            for (int j = 0; j < n; j++) s[j] = prefisso + (j + 1);
            return s;
        }

        private void Intestazioni(string prefisso, int n)
        {
            for (int j = 0; j < n; j++)
            {
                ugEventi.DisplayLayout.Bands["evento"].Columns[prefisso + (j + 1)].Header.Caption = (j + 1).ToString();
                ugEventi.DisplayLayout.Bands["evento"].Columns[prefisso + (j + 1)].Width = 24;
            }
        }

        /// <summary>Comunicatore vocale: messaggi 1-8 e numeri 1-10.</summary>
        private void ImpostaGruppoComunicatoreVocale()
        {
            Gruppo("messaggivocali", Numerate("mess", general.MAX_NUM_MESSAGGI));
            Gruppo("numeritel", Numerate("vocnumtel", general.MAX_NUM_TELEFONI));
            Intestazioni("mess", general.MAX_NUM_MESSAGGI);
            Intestazioni("vocnumtel", general.MAX_NUM_TELEFONI);
        }

        /// <summary>Comunicatore Contact-ID (classe, codice, qualificatore, numeri 1-10) e, nei modelli 0 e 1, SMS.</summary>
        private void ImpostaGruppoComunicatoreCID()
        {
            Gruppo("comcid", new string[] { "comcid", "classcode", "eventcode", "qual" });
            Gruppo("cidnumeritel", Numerate("cidnumtel", general.MAX_NUM_TELEFONI));
            Intestazioni("cidnumtel", general.MAX_NUM_TELEFONI);
            // The class column becomes a drop-down of classes 1 to 6, and the code column is
            // capped at three characters.
            ugEventi.DisplayLayout.Bands["evento"].Columns["classcode"].ValueList = GetValueListClassiCid();
            ugEventi.DisplayLayout.Bands["evento"].Columns["eventcode"].MaxLength = 3;
            if (ConSMS)
            {
                // The SMS columns are added to the data source at run time and only for SMS
                // models. This is why FormToStruct and StructToForm test ConSMS before using them.
                udEventi.Band.Columns.Add("comsms", typeof(System.Drawing.Image));
                for (int j = 0; j < general.MAX_NUM_TELEFONI; j++)
                    udEventi.Band.Columns.Add("smsnumtel" + (j + 1), typeof(bool));
                Gruppo("comsms", new string[] { "comsms" });
                Gruppo("smsnumeritel", Numerate("smsnumtel", general.MAX_NUM_TELEFONI));
                Intestazioni("smsnumtel", general.MAX_NUM_TELEFONI);
            }
        }

        /// <summary>Uscite 1-5 attivate e disattivate dall'evento.</summary>
        private void ImpostaGruppoUscite()
        {
            // With 5 outputs the array has 11 entries: "uscite" at 0, outon1 to outon5 at 1 to 5,
            // and outoff1 to outoff5 at 6 to 10.
            string[] colonne = new string[1 + 2 * general.MAX_NUM_USCITE];
            colonne[0] = "uscite";
            Array.Copy(Numerate("outon", general.MAX_NUM_USCITE), 0, colonne, 1, general.MAX_NUM_USCITE);
            Array.Copy(Numerate("outoff", general.MAX_NUM_USCITE), 0, colonne, 1 + general.MAX_NUM_USCITE, general.MAX_NUM_USCITE);
            Gruppo("uscite", colonne);
        }

        /// <summary>Opzioni dell'evento.</summary>
        private void ImpostaGruppoOpzioni()
        {
            Gruppo("opzioni", new string[] { "opzioni" });
            // This column order is the bit order used by FormToStruct and StructToForm.
            Gruppo("descropt", new string[] { "forzaselPSTN", "forzaselGSM", "canccoda", "forzasegper", "nonsel" });
        }
        #endregion
    }
}
