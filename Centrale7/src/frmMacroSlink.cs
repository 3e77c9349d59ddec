/*
 * Edits one entry of _ram.MacroSmartLink in a dialog: a name, two macro types with one parameter
 * each, and a confirmation mode. The constructor fills the combos with localized strings and
 * descriptions from _ram in ImpostaLingua, then loads the entry into the controls in structToForm;
 * formToStruct writes the controls back into that same entry. The ValueChanged handlers of the two
 * type combos rebuild the matching parameter combo through caricaComboParametriMacro, whose
 * contents depend on the chosen type. The class also has helpers that classify terminals and build
 * an event description from a detail index and an item index, picking the table by firmware
 * version.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using globaldef;
using myLib ;

namespace Centrale7
{
    public partial class frmMacroSlink : Form
    {
        /// <summary>
        /// Shared data the form reads from: the string tables in _DatiGlobali, the panel image in
        /// _ram (descriptions, terminals and the macro entries) and the customer record, whose
        /// Modello and Firmware change what is listed.
        /// </summary>
        public globaldatatype _DatiGlobali ; 
        public general.Tag_RAM_Globale _ram ;
        public globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Index of the MacroSmartLink entry being edited. It is zero based; the title bar shows it
        /// plus one.
        /// </summary>
        public int _quale;


        /// <summary>
        /// Extra data values for ucTipo1, added after the empty entry and the six macro entries
        /// (values 0 to 6). Choosing any of them disables ucTipo2; choosing one of the last three
        /// also forces the confirmation choice.
        /// </summary>
        public const byte inibizione         = 80 ;
        public const byte attivazione        = 81 ;
        public const byte StatoNexus         = 128 ;
        public const byte RichiestaCredito   = 129 ;
        public const byte ClientGRPS         = 130 ;

        private System.Windows.Forms.Label lbConferma;
        private System.Windows.Forms.Label lbPar2;
        private System.Windows.Forms.Label lbTipo2;
        private System.Windows.Forms.Label lbNome;
        private System.Windows.Forms.Label lbPar1;
        private System.Windows.Forms.Label lbTipo1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbNome;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucTipo2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucConferma;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucTipo1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucPar1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucPar2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Button bntAnnulla;
        private System.Windows.Forms.Button btOk;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The controls must exist before anything else runs. The combos must then be filled in
        /// ImpostaLingua before structToForm selects values in them, so this order of calls is
        /// needed.
        /// </summary>
        public frmMacroSlink(ref general.Tag_RAM_Globale ram, ref globaldatatype DatiGlobali, ref globaldatatype.DatiAnagrafici cliente, int quale)
        {
            InitializeComponent();
            _Cliente = cliente ;
            _ram = ram ;
            _DatiGlobali = DatiGlobali ;
            // Title is string 9673 followed by " :" and the one-based entry number. For example,
            // quale 0 gives "<text> :1".
            this.Text = StringheFunct.CercaStringa(9673, _DatiGlobali.StringheGlobali, 0, true) + " :" + Convert.ToString(quale + 1);
            _quale = quale ;

            ImpostaLingua();
            structToForm();
        }

        public void ImpostaLingua()
        {
            lbTipo1.Text     = StringheFunct.CercaStringa(9662, _DatiGlobali.StringheGlobali, 0, true) ;
            lbPar1.Text      = StringheFunct.CercaStringa(9663, _DatiGlobali.StringheGlobali, 0, true) ;
            lbTipo2.Text     = StringheFunct.CercaStringa(9664, _DatiGlobali.StringheGlobali, 0, true) ;
            lbPar2.Text      = StringheFunct.CercaStringa(9665, _DatiGlobali.StringheGlobali, 0, true) ;
            lbConferma.Text  = StringheFunct.CercaStringa(9666, _DatiGlobali.StringheGlobali, 0, true) ;

            // Confirmation data values are 1, 2 and 4, one bit each, at indices 1 to 3.
            // structToForm relies on this index layout when it maps the stored bits back to a
            // selection.
            ucConferma.Items.Add(0, "-");
            ucConferma.Items.Add(1, StringheFunct.CercaStringa(9667, _DatiGlobali.StringheGlobali, 100, true));
            ucConferma.Items.Add(2, StringheFunct.CercaStringa(9667, _DatiGlobali.StringheGlobali, 101, true));
            ucConferma.Items.Add(4, StringheFunct.CercaStringa(9667, _DatiGlobali.StringheGlobali, 102, true));

            // Both type combos start with value 0 and then get the six macro descriptions as
            // values 1 to 6. So for these seven entries the list index equals the data value,
            // which caricaComboParametriMacro depends on, since it is passed SelectedIndex.
            ucTipo1.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
            ucTipo2.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));

            for(byte i = 0 ; i < 6 ; i ++ )
            { 
                ucTipo1.Items.Add((i + 1), _ram.Descrizioni.macro[i].descrizione);
                ucTipo2.Items.Add((i + 1), _ram.Descrizioni.macro[i].descrizione);
            }
            // Only ucTipo1 gets these five entries. They sit at indices 7 to 11, so a caller
            // passing SelectedIndex as the macro type sends them to the default branch, giving a
            // parameter list with only "-".
            ucTipo1.Items.Add(inibizione        , StringheFunct.CercaStringa(9710, _DatiGlobali.StringheGlobali, 100, true));
            ucTipo1.Items.Add(attivazione       , StringheFunct.CercaStringa(9710, _DatiGlobali.StringheGlobali, 101, true));
            ucTipo1.Items.Add(StatoNexus        , StringheFunct.CercaStringa(9710, _DatiGlobali.StringheGlobali, 102, true));
            ucTipo1.Items.Add(RichiestaCredito  , StringheFunct.CercaStringa(9710, _DatiGlobali.StringheGlobali, 103, true));
            ucTipo1.Items.Add(ClientGRPS        , StringheFunct.CercaStringa(9710, _DatiGlobali.StringheGlobali, 104, true));
 
            lbNome.Text  = StringheFunct.CercaStringa(9661, _DatiGlobali.StringheGlobali, 0, true);

            btOk.Text        = StringheFunct.CercaStringa(9304, _DatiGlobali.StringheGlobali, 0, true);;
            bntAnnulla.Text  = StringheFunct.CercaStringa(9444, _DatiGlobali.StringheGlobali, 0, true) ;
        }
        /// <summary>
        /// Rebuilds a parameter combo for a macro type and tries to reselect the stored parameter
        /// `selected`. Type 1 lists modes, types 5 and 6 list outputs, and any other type gets a
        /// single "-" with value 0.
        /// </summary>
        private void caricaComboParametriMacro(ref Infragistics.Win.UltraWinEditors.UltraComboEditor mycombo, int TipoMacro, byte selected)
        {
            mycombo.Items.Clear();
            switch (TipoMacro)
            {
                //inser/disinser
                case 1:
                    // Values here are 0 to MAX_NUM_MODI_INS-1 in list order, so `selected` is
                    // applied as an index, not looked up as a value.
                    for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
                        mycombo.Items.Add(i, _ram.Descrizioni.modins[i].descrizione);
                    mycombo.SelectedIndex = selected;
                    break;
                case 5:
                case 6:
                    // The three fixed outputs take the values MAX_NUM_ZONE, MAX_NUM_ZONE+1 and
                    // MAX_NUM_ZONE+2. These are placed before the terminal entries, which use
                    // their logical index as value.
                    mycombo.Items.Add((int)general.MAX_NUM_ZONE, _ram.Descrizioni.uscitefisse[0].descrizione);
                    mycombo.Items.Add(general.MAX_NUM_ZONE+1, _ram.Descrizioni.uscitefisse[1].descrizione);
                    mycombo.Items.Add(general.MAX_NUM_ZONE+2, _ram.Descrizioni.uscitefisse[2].descrizione);
                    for (byte i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        // For models 0 and 3, physical terminals 5 to 9 are skipped. isZona
                        // applies the same exclusion.
                        if ((_Cliente.Modello == 0 || _Cliente.Modello == 3) && (i > 4 && i < 10))
                             continue;
                        // 255 in VettoreTerminaliFisici marks a physical slot with no logical
                        // terminal, so such a slot is never used as an index into Terminali.
                        if (_ram.VettoreTerminaliFisici[i] != 255)
                        {
                            // Only logical terminals of tipo_term 1 or 2 are listed. The entry's
                            // value is the logical index and its text is the trimmed logical
                            // description.
                            if (_ram.Terminali[_ram.VettoreTerminaliFisici[i]].tipo_term == 1 || _ram.Terminali[_ram.VettoreTerminaliFisici[i]].tipo_term == 2)
                            {
                                mycombo.Items.Add(_ram.VettoreTerminaliFisici[i], _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[i]].descrizione.Trim());
                            }
                        }
                    }
                    // The stored parameter is selected only if it is one of the values just added.
                    // Otherwise the first fixed output at index 0 is shown, so a stale stored
                    // value is silently replaced on the next save.
                    if (mycombo.ValueList.FindByDataValue(selected) != null)
                        mycombo.Value = selected;
                    else
                        mycombo.SelectedIndex = 0;    
                    break;
                default:
                    mycombo.Items.Add(0, "-");
                    mycombo.SelectedIndex = 0;
                    break ;
            }
        }

        /// <summary>
        /// Copies the controls back into the edited entry; only element 0 of parametro and
        /// paramtro2 is written. Convert.ToByte of a null Value gives 0, so a combo with no
        /// selection stores 0.
        /// </summary>
        private void formToStruct()
        {
            _ram.MacroSmartLink[_quale].descrizione     = tbNome.Text ;
            _ram.MacroSmartLink[_quale].tipo_macro      = Convert.ToByte(ucTipo1.Value) ;
            _ram.MacroSmartLink[_quale].tipo_macro2     = Convert.ToByte(ucTipo2.Value) ;

            _ram.MacroSmartLink[_quale].parametro[0]    = Convert.ToByte(ucPar1.Value) ;
            _ram.MacroSmartLink[_quale].paramtro2[0]    = Convert.ToByte(ucPar2.Value) ;
            // Stores the confirmation data value (0, 1, 2 or 4), not the list index.
            _ram.MacroSmartLink[_quale].conferma        = Convert.ToByte(ucConferma.Value) ;
        }
        /// <summary>
        /// Loads the edited entry into the controls. The type values must be set before the
        /// parameter combos are built, because the builder is passed the types' SelectedIndex.
        /// </summary>
        private void structToForm()
        {
            tbNome.Text     = _ram.MacroSmartLink[_quale].descrizione ;
            ucTipo1.Value   = _ram.MacroSmartLink[_quale].tipo_macro ; 
            ucTipo2.Value   = _ram.MacroSmartLink[_quale].tipo_macro2 ; 
            // The parameter combos are rebuilt here explicitly, using the stored parameters as the
            // wanted selection.
            caricaComboParametriMacro(ref ucPar1, ucTipo1.SelectedIndex, _ram.MacroSmartLink[_quale].parametro[0]);
            caricaComboParametriMacro(ref ucPar2, ucTipo2.SelectedIndex, _ram.MacroSmartLink[_quale].paramtro2[0]);
            // Each set bit overrides the one before it, so the highest of bits 0 to 2 wins. For
            // example, conferma 3 has bits 0 and 1 set and ends at index 2 (value 2). A nonzero
            // value with none of bits 0 to 2 set leaves the selection as it was.
            if(_ram.MacroSmartLink[_quale].conferma == 0)
                ucConferma.SelectedIndex = 0 ;
            if(myLib.general.IsBitSet(_ram.MacroSmartLink[_quale].conferma,0))
                ucConferma.SelectedIndex = 1 ;
            if(myLib.general.IsBitSet(_ram.MacroSmartLink[_quale].conferma,1))
                ucConferma.SelectedIndex = 2 ;
            if(myLib.general.IsBitSet(_ram.MacroSmartLink[_quale].conferma,2))
                ucConferma.SelectedIndex = 3 ;
        }
        /// <summary>
        /// Tells whether logical terminal `term` counts as a zone. This is false when it has no
        /// physical slot (255), when the model 0/3 exclusion of physical slots 5 to 9 applies, or
        /// when tipo_term is not 0, 2 or 3.
        /// </summary>
        public bool isZona(int term)
        {
            byte fisico = general.getFisico(_ram, term);
            if (fisico != 255)
            {
                if ((_Cliente.Modello == 0 || _Cliente.Modello == 3) && (fisico > 4 && fisico < 10))
                    return false;
                if (_ram.Terminali[term].tipo_term == 0 || _ram.Terminali[term].tipo_term == 2 ||
                    _ram.Terminali[term].tipo_term == 3)
                    return true;
                else return false;
            }
            else
                return false;
        }
        /// <summary>
        /// True only for tipo_term 3, which isZona also accepts as a zone.
        /// </summary>
        public bool isDouble(int term)
        {
            if (_ram.Terminali[term].tipo_term == 3)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns the description of item `i` for event detail `dettaglio` on firmware 1.x and
        /// 2.x. The first matching detail decides which table to read: logical terminals, areas,
        /// codes, keys, keypads, readers, phone numbers or timers.
        /// </summary>
        private string CodificaDescrizioneEventi_1_2(int dettaglio, int i)
        {
            // Any exception, such as `i` outside a table or a null description being trimmed, ends
            // in "", the same result as an unknown detail.
            try
            {
                if (dettaglio == general.IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;
                if (dettaglio == general.IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
                // Super-key texts come from string 9339 with sub-index 100 + i. For example, i = 2
                // reads sub-index 102.
                if (dettaglio == general.IDX_SUPERTASTO) return  StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                return "";
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Firmware 3.0 variant of the same lookup. It adds real-time zones, forced arming of
        /// areas, keypad thermostats (read from the keypad table) and scenarios (read from the mode
        /// table).
        /// </summary>
        private string CodificaDescrizioneEventi_3(int dettaglio, int i)
        {
           try 
            {
                if (dettaglio == general.IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_TEMPOREALE_ZONE) return _ram.Descrizioni.logici[i].descrizione.Trim();           
                if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_FORZINS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;
                if (dettaglio == general.IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
                if (dettaglio == general.IDX_TERMOSTATO_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_SCENARIO) return _ram.Descrizioni.modins[i].descrizione;
                if (dettaglio == general.IDX_SUPERTASTO) return  StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                
                return "";
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Variant used for 4.0 and every later or unknown firmware. It adds missed area arming and
        /// programmables on top of the 3.0 details.
        /// </summary>
        private string CodificaDescrizioneEventi_4(int dettaglio, int i)
        {
            try
            {
                if (dettaglio == general.IDX_ALLARME_ZONA)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_TEMPOREALE_ZONE)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RESET_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_MANCATO_INS_AREA)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                    return _ram.Descrizioni.codici[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                    return _ram.Descrizioni.chiavi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                    return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                    return _ram.Descrizioni.proxi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                    return _ram.Descrizioni.telefono[i].descrizione;
                if (dettaglio == general.IDX_TIMER)
                    return _ram.Descrizioni.timers[i].descrizione;
                if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
                    return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_SCENARIO)
                    return _ram.Descrizioni.modins[i].descrizione;
                // Programmables have no description table. The text is string 9705, a space and
                // the one-based number; for example, i = 0 gives "<text> 1".
                if (dettaglio == general.IDX_PROGRAMMABILE)
                    return StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(i+1) ;
                if (dettaglio == general.IDX_SUPERTASTO) 
                    return StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                return "";
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Picks the lookup variant from the first three characters of the firmware string. For
        /// example, "2.1.3" becomes "2.1" and uses the 1/2 variant. A firmware string shorter than
        /// three characters makes Substring throw here, outside the callees' catch.
        /// </summary>
        private string CodificaDescrizioneEventi(int dettaglio, int i)
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    return CodificaDescrizioneEventi_1_2(dettaglio, i);
                case "3.0":
                    return CodificaDescrizioneEventi_3(dettaglio, i);
                case "4.0":
                    return CodificaDescrizioneEventi_4(dettaglio, i);
                // 5.x, 6.0 and any unlisted version all fall through to the 4.0 lookup.
                case "5.0":
                case "5.1":
                case "6.0":
                    return CodificaDescrizioneEventi_4(dettaglio, i);
                default:
                    return CodificaDescrizioneEventi_4(dettaglio, i);
            }
        }

        /// <summary>
        /// Runs when the first type changes. It rebuilds ucPar1, then locks or unlocks the second
        /// type depending on the new value.
        /// </summary>
        private void ucTipo1_ValueChanged(object sender, EventArgs e)
        {
            // The stored parameter, not the one on screen, is offered as the selection. Switching
            // back to the saved type therefore shows the saved parameter again.
            caricaComboParametriMacro(ref ucPar1, ucTipo1.SelectedIndex, _ram.MacroSmartLink[_quale].parametro[0]) ;
            // For the five extra values the second macro is cleared to 0 and disabled, so
            // formToStruct saves tipo_macro2 as 0.
            if(Convert.ToByte(ucTipo1.Value) == attivazione || Convert.ToByte(ucTipo1.Value) == inibizione || Convert.ToByte(ucTipo1.Value) == StatoNexus || Convert.ToByte(ucTipo1.Value) == RichiestaCredito || Convert.ToByte(ucTipo1.Value) == ClientGRPS) 
            {
                ucTipo2.Value = 0;
                ucTipo2.Enabled = false;
                // For the last three extra values, confirmation is forced to index 3, which is
                // data value 4 (bit 2).
                if (Convert.ToByte(ucTipo1.Value) == StatoNexus || Convert.ToByte(ucTipo1.Value) == RichiestaCredito || Convert.ToByte(ucTipo1.Value) == ClientGRPS)
                    ucConferma.SelectedIndex = 3;    
            }
            else
                ucTipo2.Enabled = true ;
        }
        /// <summary>
        /// Rebuilds ucPar2 for the new second type, again preferring the stored paramtro2[0].
        /// </summary>
        private void ucTipo2_ValueChanged(object sender, EventArgs e)
        {
            caricaComboParametriMacro(ref ucPar2, ucTipo2.SelectedIndex, _ram.MacroSmartLink[_quale].paramtro2[0]) ;
        }
    }
}
