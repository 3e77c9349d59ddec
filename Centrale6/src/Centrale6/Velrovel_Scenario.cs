/*
 * Edits one scenario held in the RAM image: its description, the arming type kept in nibble 0 of
 * modo[0], and the output terminal it drives. The constructor stores the data and fills the combo
 * lists, Load copies RAM into the controls, and closing, printing or writing copies the controls
 * back with FormToStruct. The read and write toolbar handlers use Comm to check the firmware
 * revision and then move the scenario and its descriptions, showing progress on the tool strip
 * bar. While a transfer runs, the toolbar and the main form's section tree and tabs are disabled.
 * Typing in the description box also renames the selected node of the tree passed in.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinTree;
using myLib;
using global = globaldef;

#endregion

namespace Centrale6
{
    public class Velrovel_Scenario : Form
    {
        private readonly byte LATO_CELLA = 2;
        public Byte _ICONA = 0;

        // Dati RAM e strutture varie !
        public general.Tag_RAM_Globale _ram;
        public global.globaldatatype _DatiGlobali;
        public Byte[] _MODOINS;
        /// <summary>
        /// Tree whose first selected node is renamed by tbDescr_ValueChanged as the description
        /// changes.
        /// </summary>
        private UltraTree _tree;
        private byte _nDev;
        public global.globaldatatype.DatiAnagrafici _Cliente;
        private formMain _myForm;
        private UltraProgressBar _pb;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripProgressBar toolStripProgressBar1;
        private UltraTextEditor tbDescr;
        private Label lblDescrizione;
        private Label lblTipoInserimento;
        private UltraComboEditor ucArea;
        private UltraComboEditor ucUscite;
        private Label lblUscita;
        public ToolStrip toolStrip1;

        private IContainer components;

        /// <summary>
        /// The fields are assigned before InitializeComponent and ImpostaLingua run, because
        /// ImpostaLingua reads the string table in _DatiGlobali and the terminal arrays in _ram;
        /// with the order swapped those fields would still be unset.
        /// </summary>
        public Velrovel_Scenario(ref general.Tag_RAM_Globale ram, ref global.globaldatatype DatiGlobali, Byte[] MODOINS, UltraTree myTree, byte nDev, global.globaldatatype.DatiAnagrafici Cliente,
          UltraProgressBar pb, formMain myForm)
        {
            _MODOINS = MODOINS;
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _tree = myTree;
            _nDev = nDev;
            _Cliente = Cliente;
            _pb = pb;
            _myForm = myForm;
            InitializeComponent();
            ImpostaLingua();
        }


        public void StructToForm()
        {
            // Loads scenario _MODOINS[0] into the controls; only element 0 of _MODOINS is ever
            // used as the scenario index.
            tbDescr.Text = _ram.Descrizioni.scenario[_MODOINS[0]].descrizione;
            // Arming type lives in nibble 0 of modo[0], so the combo index must stay within the
            // five items added in ImpostaLingua.
            ucArea.SelectedIndex = general.RestituisciNibble(0, _ram.Scenari[_MODOINS[0]].modo[0]);
            // Value picks the combo item whose data value matches uscita; 0 is the first item and
            // terminal i is stored as i + 1.
            ucUscite.Value = _ram.Scenari[_MODOINS[0]].uscita;
        }

        /// <summary>
        /// Inverse of StructToForm for scenario modins; only nibble 0 of modo[0] is rewritten, so
        /// the other nibble keeps its value.
        /// </summary>
        public void FormToStruct(byte modins)
        {
            _ram.Descrizioni.scenario[modins].descrizione = tbDescr.Text;
            // SelectedIndex is -1 when nothing is chosen, and Convert.ToByte throws on -1, so a
            // selection must exist before this runs.
            general.ImpostaNibble(0, ref _ram.Scenari[modins].modo[0], Convert.ToByte(ucArea.SelectedIndex));
            // Value holds the data value of the chosen ucUscite item, which is 0 or a terminal
            // index plus one: picking terminal index 4 stores uscita 5. Convert.ToByte returns 0
            // for a null Value, so having nothing chosen reads as 0.
            _ram.Scenari[modins].uscita = Convert.ToByte(ucUscite.Value);
        }

        /// <summary>
        /// Every text comes from string table 21030 by id, 100 through 110. The five ucArea items
        /// are added in id order 103 to 107, so a SelectedIndex of 0 to 4 is written unchanged as
        /// the nibble value. Reordering these lines would change the meaning of the stored values.
        /// </summary>
        private void ImpostaLingua()
        {
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(21030, _DatiGlobali.StringheGlobali, 100, true); // Leggi
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(21030, _DatiGlobali.StringheGlobali, 101, true); // Scrivi
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(21030, _DatiGlobali.StringheGlobali, 102, true); // Stampa
            // Dropdownlist
            ucArea.Items.Add(StringheFunct.CercaStringa(21030, _DatiGlobali.StringheGlobali, 103, true));
            ucArea.Items.Add(StringheFunct.CercaStringa(21030, _DatiGlobali.StringheGlobali, 104, true));
            ucArea.Items.Add(StringheFunct.CercaStringa(21030, _DatiGlobali.StringheGlobali, 105, true));
            ucArea.Items.Add(StringheFunct.CercaStringa(21030, _DatiGlobali.StringheGlobali, 106, true));
            ucArea.Items.Add(StringheFunct.CercaStringa(21030, _DatiGlobali.StringheGlobali, 107, true));

            lblTipoInserimento.Text = StringheFunct.CercaStringa(21030, _DatiGlobali.StringheGlobali, 108, true);
            lblDescrizione.Text = StringheFunct.CercaStringa(21030, _DatiGlobali.StringheGlobali, 109, true);
            lblUscita.Text = StringheFunct.CercaStringa(21030, _DatiGlobali.StringheGlobali, 110, true);

            // Item 0 reuses string 103, the first arming-type text, as the entry shown for uscita
            // 0.
            ucUscite.Items.Add(0, StringheFunct.CercaStringa(21030, _DatiGlobali.StringheGlobali, 103, true));
            // Only terminals of type 1 or 2 are listed, each stored as its index plus one, so gaps
            // in the numbering are expected.
            for (byte i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                if ((_ram.Terminali[i].tipo_term == 1) || (_ram.Terminali[i].tipo_term == 2)) // USCITE (RELE-OC)
                    ucUscite.Items.Add((i + 1), _ram.Descrizioni.terminali[i].descrizione.Trim());
        }

        /// <summary>
        /// Closing writes the controls back to RAM, so edits persist even without pressing write.
        /// </summary>
        private void Living_ModiInserimento_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including a cancelled one, and overwrites RAM with whatever the
            // controls show at that moment.
            FormToStruct(_MODOINS[0]);
        }

        /// <summary>
        /// Op 1 locks the toolbar and the main form's section tree and tabs during panel traffic;
        /// Op 0 unlocks them. Other values do nothing.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            // Both callers pass 1 before talking to the panel and 0 on every way out, so each lock
            // is matched by an unlock.
            switch (Op)
            {
                case 0: // Abilita operazioni (Fine operazione)
                    toolStrip1.Enabled = true;
                    _myForm.utSezioni.Enabled = true;
                    _myForm.tabControl1.Enabled = true;
                    break;
                case 1: // Disabilita operazioni (Inizio operazione)
                    toolStrip1.Enabled = false;
                    _myForm.utSezioni.Enabled = false;
                    _myForm.tabControl1.Enabled = false;
                    break;
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Every exit path below must restore the cursor and call
            // AbilitaDisabilitaOperazioni(0), or the main form stays locked.
            Cursor = Cursors.WaitCursor;
            // Comm is created before the try block, so an exception from its constructor is not
            // caught here and the cursor stays set to wait.
            var Com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            try
            {
                // The lock is taken inside the try block so the catch block can always release it.
                AbilitaDisabilitaOperazioni(1);
                // Leggo la revisione del firmware
                if (!Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }
                // Leggi scenario
                if (Com.LeggiScenario(ref _ram, _MODOINS[0], ref toolStripProgressBar1))
                    // Leggi descrizioni scenario !
                    Com.LeggiDescrizioniScenari(ref _ram, _MODOINS[0], ref toolStripProgressBar1);

                // Aggiungi i modi di inserimento e gli eventi
                _myForm.aggiungiModoInserimento(general.MAX_NUM_MODI_INS, true);
                // aggiungiModoInserimento and aggiungiEventi run even when LeggiScenario returned
                // false. StructToForm then shows whatever RAM now holds, so a failed read leaves
                // the earlier values on screen.
                _myForm.aggiungiEventi(general.MAX_NUM_EVENTI);

                // trasferisco la struttura nella form
                StructToForm();

                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                // The exception is swallowed with no message. The write handler below reports it
                // instead.
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            var Com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            try
            {
                // As in the read handler, the lock is taken inside the try block so that all three
                // exits can release it.
                AbilitaDisabilitaOperazioni(1);
                // The controls are copied into RAM before the firmware check, so RAM changes even
                // if the write is aborted.
                FormToStruct(_MODOINS[0]);
                // Leggo la revisione del firmware
                if (!Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }

                // Scrivi scenario
                if (Com.ScriviScenario(ref _ram, _MODOINS[0], ref toolStripProgressBar1))
                    Com.ScriviDescrizioniScenari(ref _ram, _MODOINS[0], ref toolStripProgressBar1);

                // The form is unlocked before ResetBus runs, so an exception from ResetBus goes to
                // the catch block, which unlocks again and shows the message.
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
                // Called only on the success path; the early return and the exception path skip
                // it.
                Com.ResetBus();
            }
            catch (Exception ex)
            {
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
                // The form title is the caption. Nothing written before the failure is rolled back
                // in RAM.
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Load runs after the constructor has filled both combos, so the SelectedIndex and Value
        /// set by StructToForm can find a matching item. If uscita matches no listed terminal,
        /// ucUscite is left without a selection.
        /// </summary>
        private void Living_ModiInserimento_Load(object sender, EventArgs e)
        {
            StructToForm();
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void tbDescr_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors the description onto the selected tree node as the user types, which assumes
            // at least one node is selected.
            _tree.SelectedNodes[0].Text = tbDescr.Text;
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Moving focus off the text box raises its Leave, saving the description before
            // printing.
            toolStrip1.Focus();
            FormToStruct(_MODOINS[0]);
            // Shown modally, so this handler waits until the print form closes. The print form is
            // given the RAM just refreshed by FormToStruct, together with the client data and the
            // main form's model.
            new Velrovel_Stampe(_ram, _DatiGlobali, 107, 0, _Cliente, "", _myForm.gModello).ShowDialog();
        }

        private void tbDescr_Leave(object sender, EventArgs e)
        {
            // Only the description is saved here; the other fields wait for FormToStruct.
            _ram.Descrizioni.scenario[_MODOINS[0]].descrizione = tbDescr.Text;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container when one exists, then lets the base Form dispose the
            // controls it owns.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The read and write buttons and the progress bar are created hidden, and only the print
        /// button starts visible. tbDescr accepts at most 16 characters, which caps the description
        /// saved to RAM. Both combos are drop-down lists, so a value can only be chosen from the
        /// items ImpostaLingua added.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (Velrovel_Scenario));
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            tbDescr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            lblDescrizione = new System.Windows.Forms.Label();
            lblTipoInserimento = new System.Windows.Forms.Label();
            ucArea = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ucUscite = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            lblUscita = new System.Windows.Forms.Label();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (tbDescr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (ucArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (ucUscite)).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripButton1,
            toolStripButton2,
            toolStripButton3,
            toolStripProgressBar1});
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(635, 25);
            toolStrip1.TabIndex = 40;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = ((System.Drawing.Image) (resources.GetObject("toolStripButton1.Image")));
            toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new System.Drawing.Size(23, 22);
            toolStripButton1.Text = "toolStripButton1";
            toolStripButton1.Visible = false;
            toolStripButton1.Click += new System.EventHandler(toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton2.Image = ((System.Drawing.Image) (resources.GetObject("toolStripButton2.Image")));
            toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new System.Drawing.Size(23, 22);
            toolStripButton2.Text = "toolStripButton2";
            toolStripButton2.Visible = false;
            toolStripButton2.Click += new System.EventHandler(toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton3.Image = ((System.Drawing.Image) (resources.GetObject("toolStripButton3.Image")));
            toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new System.Drawing.Size(23, 22);
            toolStripButton3.Text = "toolStripButton3";
            toolStripButton3.Click += new System.EventHandler(toolStripButton3_Click);
            // 
            // toolStripProgressBar1
            // 
            toolStripProgressBar1.Name = "toolStripProgressBar1";
            toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
            toolStripProgressBar1.Visible = false;
            // 
            // tbDescr
            // 
            tbDescr.AutoSize = true;
            tbDescr.Location = new System.Drawing.Point(180, 53);
            tbDescr.MaxLength = 16;
            tbDescr.Name = "tbDescr";
            tbDescr.Size = new System.Drawing.Size(227, 21);
            tbDescr.TabIndex = 0;
            tbDescr.ValueChanged += new System.EventHandler(tbDescr_ValueChanged);
            tbDescr.Leave += new System.EventHandler(tbDescr_Leave);
            // 
            // lblDescrizione
            // 
            lblDescrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblDescrizione.Location = new System.Drawing.Point(12, 56);
            lblDescrizione.Name = "lblDescrizione";
            lblDescrizione.Size = new System.Drawing.Size(162, 18);
            lblDescrizione.TabIndex = 41;
            lblDescrizione.Text = "_Descrizione";
            // 
            // lblTipoInserimento
            // 
            lblTipoInserimento.Location = new System.Drawing.Point(12, 80);
            lblTipoInserimento.Name = "lblTipoInserimento";
            lblTipoInserimento.Size = new System.Drawing.Size(162, 18);
            lblTipoInserimento.TabIndex = 42;
            lblTipoInserimento.Text = "_Tipo inserimento";
            // 
            // ucArea
            // 
            ucArea.AutoSize = true;
            ucArea.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ucArea.Location = new System.Drawing.Point(180, 79);
            ucArea.Name = "ucArea";
            ucArea.Size = new System.Drawing.Size(227, 21);
            ucArea.TabIndex = 1;
            // 
            // ucUscite
            // 
            ucUscite.AutoSize = true;
            ucUscite.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ucUscite.Location = new System.Drawing.Point(180, 106);
            ucUscite.Name = "ucUscite";
            ucUscite.Size = new System.Drawing.Size(227, 21);
            ucUscite.TabIndex = 2;
            // 
            // lblUscita
            // 
            lblUscita.Location = new System.Drawing.Point(12, 107);
            lblUscita.Name = "lblUscita";
            lblUscita.Size = new System.Drawing.Size(162, 18);
            lblUscita.TabIndex = 45;
            lblUscita.Text = "_Uscita";
            // 
            // Velrovel_Scenario
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(635, 494);
            Controls.Add(lblUscita);
            Controls.Add(ucUscite);
            Controls.Add(lblTipoInserimento);
            Controls.Add(ucArea);
            Controls.Add(tbDescr);
            Controls.Add(lblDescrizione);
            Controls.Add(toolStrip1);
            Name = "Velrovel_Scenario";
            Text = "VelroVel_Scenario";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(Living_ModiInserimento_FormClosing);
            Load += new System.EventHandler(Living_ModiInserimento_Load);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (tbDescr)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (ucArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (ucUscite)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
