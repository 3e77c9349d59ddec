/*
 * A Windows Forms dialog that keeps the panel RAM image, the global data and a customer record
 * received from its caller, and fills its grid header and window title from a localized string
 * table. The constructor builds the controls, stores its inputs, sets the texts and then calls
 * VerificaEventiSirena. isZona and isDouble classify a terminal slot by reading its type and
 * physical position from the stored RAM data. The DeterminaLUBound_ methods map an event detail
 * index to a range that starts at 0. Each later variant accepts every index of the one before it
 * and adds a few more.
 */
using myLib;
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace Centrale7
{
    public partial class frmEventiassSirena : System.Windows.Forms.Form
    {
        #region variabili
        /// <summary>
        /// RAM image given to the constructor; isZona and isDouble read its Terminali table, and
        /// isZona also passes it to general.getFisico.
        /// </summary>
        public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Global data holding the StringheGlobali table that ImpostaLingua searches for the header
        /// and title text.
        /// </summary>
        public globaldef.globaldatatype _datiglob;
        /// <summary>
        /// Customer record; isZona reads its Modello to decide whether physical positions 5 to 9
        /// count as zones.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Byte value passed in by the caller and kept unchanged for the life of the form.
        /// </summary>
        public byte _sirena;

        /// <summary>
        /// ImpostaLingua addresses this grid's columns by position 0 and 1, so the grid must have
        /// at least two columns before that method runs.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Public
        /// <summary>
        /// The ref parameters are only read here and never reassigned, so nothing the form does
        /// changes the caller's variables.
        /// </summary>
        public frmEventiassSirena(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, byte sirena)
        {
            // Must come first, because ImpostaLingua indexes dataGridView1.Columns, which the
            // designer code creates.
            InitializeComponent();

            // The fields are set before ImpostaLingua runs because it reads
            // _datiglob.StringheGlobali.
            _ram = ram;
            _datiglob = DatiGlobali;
            _Cliente = cliente;
            _sirena = sirena;

            // Texts are set first, and VerificaEventiSirena runs last, after every field has been
            // assigned.
            ImpostaLingua();
            VerificaEventiSirena();
        }

        /// <summary>
        /// Gets its text from one StringheFunct.CercaStringa lookup with the same arguments each
        /// time, so the second column header and the window title always show the same string,
        /// while the first column header is left blank.
        /// </summary>
        public void ImpostaLingua()
        {
            // Column 0 gets an empty header on purpose; any text for it has to be set somewhere
            // else.
            dataGridView1.Columns[0].HeaderText = "";
            dataGridView1.Columns[1].HeaderText = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 108, true);


            // Repeats the lookup used for the column header instead of reusing that result, so the
            // two lookups must be kept in step if the arguments change.
            this.Text = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 108, true);
        }



        /// <summary>
        /// Returns true only when three things hold: the terminal has a physical position
        /// (getFisico does not return 0xff), that position is not excluded by the customer model,
        /// and tipo_term is 0, 2 or 3. For example, Modello 3 with fisico 7 gives false whatever
        /// the type, while Modello 1 with fisico 7 and tipo_term 2 gives true.
        /// </summary>
        public bool isZona(int term)
        {
            // getFisico is called before Terminali is indexed, so the physical check runs before
            // the type check.
            byte fisico = general.getFisico(_ram, term);

            // A value of 0xff is treated as "no physical position" and gives false without the
            // type being looked at.
            if (fisico != 0xff)
            {

                // For models 0 and 3 only, physical positions strictly between 4 and 10 (that is,
                // 5 to 9) are rejected. Position 4 or 10 passes on to the type check, and other
                // models never take this branch.
                if ((_Cliente.Modello == 0 || _Cliente.Modello == 3) && ((fisico > 4) && (fisico < 10)))
                    return false;

                // Type 3 is accepted here as well, so any terminal for which isDouble is true also
                // counts as a zone, provided it passes the physical and model checks above.
                if (_ram.Terminali[term].tipo_term == 0 || _ram.Terminali[term].tipo_term == 2 || _ram.Terminali[term].tipo_term == 3 )
                    return true;
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Tests only tipo_term == 3. Unlike isZona it checks neither the physical mapping nor the
        /// model, so it can return true for a terminal that isZona rejects, such as one whose
        /// getFisico result is 0xff.
        /// </summary>
        public bool isDouble(int term)
        {
            if (_ram.Terminali[term].tipo_term == 3 )
                return true;
            else
                return false;
        }

/// <summary>
/// Sets LBound to 0 and UBound to the size of the group that the detail index refers to: zones,
/// partitions, user codes, keys, keypads, readers, phone numbers or timers. The checks are separate
/// ifs rather than else-if, so if two IDX constants shared a value the later block would win. If
/// dettaglio matches none of them, both ref arguments keep the values the caller passed in.
/// </summary>
private void DeterminaLUBound_1_2(int dettaglio, ref short LBound, ref short UBound)
        {
			if (dettaglio == general.IDX_ALLARME_ZONA){
				LBound = 0;
				// Zone alarms cover both single and doubling zones. For example, 32 zones plus 32
				// doubling zones give UBound 64. System.Convert.ToInt16 throws OverflowException
				// if the sum is above 32767.
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
			if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE){
				LBound = 0;
				// Terminal tamper is limited to MAX_NUM_ZONE and leaves out the doubling zones,
				// unlike zone alarm and exclusion.
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE);
            }
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_ESCLUSIONE_ZONA){
				LBound = 0;
				// Exclusion uses the same zones-plus-doubling range as zone alarm, so both must
				// change together if the doubling count changes.
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
			if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_RESET_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE){
				LBound = 0;
				// Code recognition ranges over MAX_NUM_CODICI, while key recognition just below
				// uses MAX_NUM_CHIAVI, even though both belong to the recognition group.
				UBound = System.Convert.ToInt16(general.MAX_NUM_CODICI);
            }
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA){
				LBound = 0;
				// Recognition by keypad is sized by the number of keypads, not by the number of
				// codes.
				UBound = System.Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE){
				LBound = 0;
				// Recognition by reader is sized by MAX_NUM_PROXI.
				UBound = System.Convert.ToInt16(general.MAX_NUM_PROXI);
            }
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE){
				LBound = 0;
				// Recognition by partition uses the partition count, as the other partition events
				// do.
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_TELEFONATA_FALLITA){
				LBound = 0;
				// Failed calls range over the configured phone numbers.
				UBound = System.Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }
			if (dettaglio == general.IDX_TIMER){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_TIMERS);
            }
			if (dettaglio == general.IDX_SUPERTASTO){
				LBound = 0;
				// The bound for this index is the literal 3, not a general constant, so it has to
				// be edited here directly.
				UBound = 3;
            }
        }
/// <summary>
/// Accepts every detail index of DeterminaLUBound_1_2 with the same bounds, plus
/// IDX_TEMPOREALE_ZONE, IDX_FORZINS_PARTIZIONE, IDX_TERMOSTATO_TASTIERA and IDX_SCENARIO. An index
/// it does not list leaves LBound and UBound as they were.
/// </summary>
private void DeterminaLUBound_3(int dettaglio, ref short LBound, ref short UBound)
        {
			if (dettaglio == general.IDX_ALLARME_ZONA){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
			if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE);
            }
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_ESCLUSIONE_ZONA){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
			// Added in this variant; uses the same zones-plus-doubling range as zone alarm and
			// exclusion.
			if (dettaglio == general.IDX_TEMPOREALE_ZONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
			if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_RESET_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			// Added in this variant; ranges over partitions like the other partition events.
			if (dettaglio == general.IDX_FORZINS_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_CODICI);
            }
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PROXI);
            }
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_TELEFONATA_FALLITA){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }
			if (dettaglio == general.IDX_TIMER){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_TIMERS);
            }
			// Added in this variant; ranges over keypads (MAX_NUM_TASTIERE), the same bound used
			// for code recognition by keypad.
			if (dettaglio == general.IDX_TERMOSTATO_TASTIERA){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
			// Added in this variant; ranges over MAX_NUM_MODI_INS rather than the partition count.
			if (dettaglio == general.IDX_SCENARIO){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_MODI_INS);
            }
			if (dettaglio == general.IDX_SUPERTASTO){
				LBound = 0;
				// Same literal bound of 3 as in DeterminaLUBound_1_2.
				UBound = 3;
            }
        }
/// <summary>
/// Accepts every index of DeterminaLUBound_3 with the same bounds, plus IDX_MANCATO_INS_AREA and
/// IDX_PROGRAMMABILE.
/// </summary>
private void DeterminaLUBound_4(int dettaglio, ref short LBound, ref short UBound)
        {
			if (dettaglio == general.IDX_ALLARME_ZONA){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
			if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE);
            }
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_ESCLUSIONE_ZONA){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
			if (dettaglio == general.IDX_TEMPOREALE_ZONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
			if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_RESET_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_FORZINS_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			// Added in this variant; sized by MAX_NUM_PARTIZIONI even though the name refers to an
			// area.
			if (dettaglio == general.IDX_MANCATO_INS_AREA){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_CODICI);
            }
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PROXI);
            }
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_TELEFONATA_FALLITA){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }
			if (dettaglio == general.IDX_TIMER){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_TIMERS);
            }
			if (dettaglio == general.IDX_TERMOSTATO_TASTIERA){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
			if (dettaglio == general.IDX_SCENARIO){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_MODI_INS);
            }
			// Added in this variant; ranges over MAX_NUM_PROGRAMMABILE.
			if (dettaglio == general.IDX_PROGRAMMABILE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PROGRAMMABILE);
            }
			if (dettaglio == general.IDX_SUPERTASTO){
				LBound = 0;
				UBound = 3;
            }
        }
/// <summary>
/// Accepts every index of DeterminaLUBound_4 with the same bounds, plus IDX_PANICO and
/// IDX_TEST_PERIODICI, which use literal bounds rather than general constants. Of the four variants
/// it covers the most detail indices. The same note applies here: an unmatched index leaves the ref
/// arguments as they were.
/// </summary>
private void DeterminaLUBound_51(int dettaglio, ref short LBound, ref short UBound)
        {
			if (dettaglio == general.IDX_ALLARME_ZONA){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
			if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE);
            }
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_ESCLUSIONE_ZONA){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
			// Uses the same zone range as zone alarm, as in DeterminaLUBound_3 and
			// DeterminaLUBound_4.
			if (dettaglio == general.IDX_TEMPOREALE_ZONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
			if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_RESET_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_FORZINS_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			// Uses the partition count, as in DeterminaLUBound_4.
			if (dettaglio == general.IDX_MANCATO_INS_AREA){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_CODICI);
            }
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PROXI);
            }
			if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
			if (dettaglio == general.IDX_TELEFONATA_FALLITA){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }
			if (dettaglio == general.IDX_TIMER){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_TIMERS);
            }
			if (dettaglio == general.IDX_TERMOSTATO_TASTIERA){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
			if (dettaglio == general.IDX_SCENARIO){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_MODI_INS);
            }
			// Uses the same MAX_NUM_PROGRAMMABILE bound as DeterminaLUBound_4.
			if (dettaglio == general.IDX_PROGRAMMABILE){
				LBound = 0;
				UBound = System.Convert.ToInt16(general.MAX_NUM_PROGRAMMABILE);
            }
			if (dettaglio == general.IDX_SUPERTASTO){
				LBound = 0;
				UBound = 3;
            }
			// Added in this variant with the literal bound 15. This value lives only here, so any
			// change must be made in this block.
			if (dettaglio == general.IDX_PANICO){
				LBound = 0;
				UBound = 15;
            }
			// Added in this variant with the literal bound 4. It is independent of every general
			// constant, so it must be changed here directly.
			if (dettaglio == general.IDX_TEST_PERIODICI){
				LBound = 0;
				UBound = 4;
            }
        }
        #endregion
    }
}
