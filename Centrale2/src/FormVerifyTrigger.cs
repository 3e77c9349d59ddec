/*
 * Checks each present panel's configured triggers against logger filter thresholds and shows the
 * result in a dialog. The Load handler builds one grid row per trigger with an output-filter
 * status and an input-filter status. verificaTrigger repeats the same comparisons without any UI
 * and stops at the first failure. The buttons store the user's choice in ritorno and end the
 * dialog through DialogResult.
 */
using System;
using System.Windows.Forms;

namespace Centrale2
{
    public partial class FormVerifyTrigger : Form
    {
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Starts true and is changed only by the Ok and Cancel handlers.
        /// </summary>
        public bool ritorno = true;
        /// <summary>
        /// The loops in Load and verificaTrigger read these fields later, so they must already hold
        /// the panel, trigger and filter data when the form loads.
        /// </summary>
        public FormVerifyTrigger(ref general.Tag_RAM_Globale RamGlobale,ref globaldef.globaldatatype DatiGlobali)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
        }
        /// <summary>
        /// Localizes the label column, both status text columns and the button captions; the two
        /// image columns keep empty headers.
        /// </summary>
        public void ImpostaLingua()
        {
            dgEspansioni.Columns[0].HeaderText = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 112, true);
            dgEspansioni.Columns[1].HeaderText = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 129, true);
            dgEspansioni.Columns[3].HeaderText = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 129, true); 
            btOk.Text = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 122, true);
            btCancel.Text = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 130, true);
        }
        private void FormVerifyTrigger_Load(object sender, EventArgs e)
        {
            byte i;
            int x;

            ImpostaLingua();
            // Walks 30 panels and, for each present one, all 500 trigger slots; a slot whose
            // Event_start is 255 gets no row.
            for (i = 0; i < 30; i++)
            {
                if (_SP_RAMGlobale.ConfigurazionePannelli[i].IsPresente)
                {
                    for (x = 0; x < 500; x++)
                    {
                        if (_SP_RAMGlobale.Triggers[i].Trigger[x].Event_start != 255)
                        {
                            // Cells follow the column order: label, output status text and icon,
                            // then input status text and icon. Both statuses start as the Ok text
                            // with image 0 and change only when a check below fails.
                            object[] dati = new object[5];
                            
                            dati[0] = _SP_RAMGlobale.Triggers[i].Trigger[x].Label;
                            dati[1] = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 122, true);
                            dati[2] = imageList1.Images[0];
                            
                            dati[3] = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 122, true);
                            dati[4] = imageList1.Images[0];

                            // A Panel of 255 skips the filter search, so the row keeps the default
                            // status.
                            if (_SP_RAMGlobale.Triggers[i].Trigger[x].Panel != 255)
                            {
                                for (byte pannello = 0; pannello < 30; pannello++)
                                {
                                    // Each logger filter whose nodeinfo_address equals the
                                    // trigger's Panel is checked, so a later match overwrites
                                    // texts set by an earlier one.
                                    if (_SP_RAMGlobale.LoggerFilters[pannello].nodeinfo_address == _SP_RAMGlobale.Triggers[i].Trigger[x].Panel)
                                    {
                                        // The test is strict: with Event_stop 10, an output filter
                                        // of 5 marks the row with image 1, while a filter of 10
                                        // leaves it unchanged.
                                        if (_SP_RAMGlobale.LoggerFilters[pannello].LoggerOutputFilter < _SP_RAMGlobale.Triggers[i].Trigger[x].Event_stop)
                                        {
                                            dati[1] = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 125, true) + " " + _SP_RAMGlobale.ConfigurazionePannelli[pannello].Label + " " + myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 126, true);
                                            dati[2] = imageList1.Images[1];
                                        }
                                        // The input filter comes from the trigger's own panel i,
                                        // indexed by the matched panel's position.
                                        if (_SP_RAMGlobale.LoggerFilters[i].LoggerInputFilter[pannello] < _SP_RAMGlobale.Triggers[i].Trigger[x].Event_stop)
                                        {
                                            dati[3] = myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 127, true)  + " " + _SP_RAMGlobale.ConfigurazionePannelli[i].Label + " " + myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 128, true) + " " + _SP_RAMGlobale.ConfigurazionePannelli[pannello].Label + " " + myLib.StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 126, true);
                                            dati[4] = imageList1.Images[1];
                                        }
                                    }
                                }
                            }
                            // One row is added per trigger, after every match has been applied.
                            dgEspansioni.Rows.Add(dati);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns false at the first trigger that fails either comparison made in Load. ris never
        /// changes, so every other case returns true, including when no panel is present.
        /// </summary>
        public bool verificaTrigger()
        {
            byte i;
            int x;
            bool ris;

            ris = true;

            for (i = 0; i < 30; i++)
            {
                if (_SP_RAMGlobale.ConfigurazionePannelli[i].IsPresente)
                {
                    for (x = 0; x < 500; x++)
                    {
                        if (_SP_RAMGlobale.Triggers[i].Trigger[x].Event_start != 255)
                        {
                            
                            if (_SP_RAMGlobale.Triggers[i].Trigger[x].Panel != 255)
                            {
                                for (byte pannello = 0; pannello < 30; pannello++)
                                {
                                    if (_SP_RAMGlobale.LoggerFilters[pannello].nodeinfo_address == _SP_RAMGlobale.Triggers[i].Trigger[x].Panel)
                                    {
                                        if (_SP_RAMGlobale.LoggerFilters[pannello].LoggerOutputFilter < _SP_RAMGlobale.Triggers[i].Trigger[x].Event_stop)
                                        {
                                            return false;
                                        }
                                        if (_SP_RAMGlobale.LoggerFilters[i].LoggerInputFilter[pannello] < _SP_RAMGlobale.Triggers[i].Trigger[x].Event_stop)
                                        {
                                            return false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return ris;

        }
        /// <summary>
        /// The form is only hidden (by its dialog result: Hide alone leaves the other windows disabled
        /// under Mono), so Load runs just once per instance and the grid is not rebuilt on a later Show.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            ritorno = true;
            // Ends the modal dialog with OK as the result returned by ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            ritorno = false;
            // Ends the modal dialog with Cancel after marking ritorno false.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
