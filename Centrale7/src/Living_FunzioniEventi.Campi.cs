// The designer part of Living_FunzioniEventi: the fields its code uses and a plain InitializeComponent laying them out.
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinProgressBar;

namespace Centrale7
{
    partial class Living_FunzioniEventi
    {
        internal globaldef.globaldatatype.DatiAnagrafici _Cliente;
        internal globaldef.globaldatatype _DatiGlobali;
        internal formMain _myForm;
        internal Centrale7.general.Tag_RAM_Globale _ram;
        internal System.ComponentModel.IContainer components;
        internal System.Windows.Forms.ToolStrip toolStrip1;
        internal System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        internal Infragistics.Win.Misc.UltraGroupBox ugbImpostazioniUscite;
        /// <summary>Restores the digital dialer's event defaults from the firmware's DEFAULT_*.FDB.</summary>
        internal System.Windows.Forms.Button btnRigenera;

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.ugbImpostazioniUscite = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnRigenera = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.btnRigenera.Name = "btnRigenera";
            this.btnRigenera.Location = new System.Drawing.Point(268, 8);
            this.btnRigenera.Size = new System.Drawing.Size(120, 22);
            this.btnRigenera.Click += this.btnRigenera_Click;
            this.Controls.Add(this.btnRigenera);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Location = new System.Drawing.Point(8, 8);
            this.toolStrip1.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.toolStrip1);
            this.ugbImpostazioniUscite.Name = "ugbImpostazioniUscite";
            this.ugbImpostazioniUscite.Location = new System.Drawing.Point(138, 8);
            this.ugbImpostazioniUscite.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.ugbImpostazioniUscite);
            // The output combos of the sixteen events (activation) and of the first eight (restore),
            // found by name by StructToForm and FormToStruct.
            this.ugbImpostazioniUscite.Size = new System.Drawing.Size(560, 16 * 26 + 30);
            for (int i = 1; i <= 16; i++)
            {
                UltraComboEditor att = new UltraComboEditor();
                att.Name = "uceAttivazioneUscita" + i;
                att.Location = new System.Drawing.Point(10, 20 + (i - 1) * 26);
                att.Size = new System.Drawing.Size(260, 22);
                this.ugbImpostazioniUscite.Controls.Add(att);
                if (i <= 8)
                {
                    UltraComboEditor rip = new UltraComboEditor();
                    rip.Name = "uceRipristinoUscita" + i;
                    rip.Location = new System.Drawing.Point(285, 20 + (i - 1) * 26);
                    rip.Size = new System.Drawing.Size(260, 22);
                    this.ugbImpostazioniUscite.Controls.Add(rip);
                }
            }
            this.ClientSize = new System.Drawing.Size(800, 400);
            this.Name = "Living_FunzioniEventi";
            this.FormClosing += this.Living_FunzioniEventi_FormClosing;
            this.ResumeLayout(false);
        }
    }
}

namespace Centrale7
{
    partial class Living_FunzioniEventi
    {
        /// <summary>
        /// Fills an event-output combo as the keypad page fills its output combos: the three fixed
        /// outputs keyed after the zones (MAX_NUM_ZONE ... +2), then each logical output or
        /// bidirectional terminal keyed by its logical number; selects the stored value, or the
        /// first item when it is not offered.
        /// </summary>
        private void CaricaComboUscite(ref UltraComboEditor combo, byte selezionato)
        {
            combo.Items.Clear();
            combo.Items.Add(general.MAX_NUM_ZONE, _ram.Descrizioni.uscitefisse[0].descrizione);
            combo.Items.Add(general.MAX_NUM_ZONE + 1, _ram.Descrizioni.uscitefisse[1].descrizione);
            combo.Items.Add(general.MAX_NUM_ZONE + 2, _ram.Descrizioni.uscitefisse[2].descrizione);
            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                if ((_Cliente.Modello == 0 || _Cliente.Modello == 3) & (i > 4 & i < 10))
                    continue;
                byte logico = _ram.VettoreTerminaliFisici[i];
                if (logico != 255 && (_ram.Terminali[logico].tipo_term == 1 || _ram.Terminali[logico].tipo_term == 2))
                    combo.Items.Add(logico, _ram.Descrizioni.logici[logico].descrizione.Trim());
            }
            if (combo.ValueList.FindByDataValue(selezionato) != null)
                combo.Value = selezionato;
            else
                combo.SelectedIndex = 0;
        }
    }
}

