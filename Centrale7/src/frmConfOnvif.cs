/*
 * Four private methods give a range for a detail index: each takes an index, compares it against a
 * set of index constants from general, and on a match writes a lower bound of 0 and an upper bound
 * to the caller's two short ref variables. The four methods are alternatives, and whichever one
 * the caller picks decides which indices are recognised. Later variants are supersets of earlier
 * ones, except that DeterminaLUBound_51 drops the entry right after IDX_SUPERTASTO. The methods
 * use no form state: they read only their arguments and the constants of general. Their results
 * live only in the caller's variables.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;

namespace Centrale7
{
  public partial class frmConfOnvif : System.Windows.Forms.Form
  {

    /// <summary>
    /// These fields hold the form's references to types nested in general and globaldef. None of
    /// the four range methods below reads or writes them; those methods depend only on their
    /// arguments and on the constants of general.
    /// </summary>
    private general.Tag_RAM_Globale _ram;
    private globaldef.globaldatatype.DatiAnagrafici _Cliente;
    private globaldef.globaldatatype _DatiGlobali;
    /// <summary>
    /// Both are plain ints with no initializer, so each starts at 0 until some code assigns it. The
    /// range methods take their index as the dettaglio parameter, not from either field.
    /// </summary>
    int _SelIndex;
    int _dett;
    /// <summary>
    /// These are buttons and Infragistics UltraComboEditor controls with their labels. The range
    /// methods never reference any of these controls; they only fill two short variables that the
    /// caller owns.
    /// </summary>
    private System.Windows.Forms.Button btnAddAll;
    private System.Windows.Forms.Button btnAddPage;
    private System.Windows.Forms.Button btnAdd;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTelecamera;
    private System.Windows.Forms.Label lblTelecamera;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPreset1;
    private System.Windows.Forms.Label lblPreset1;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPreset2;
    private System.Windows.Forms.Label lblPreset2;
    private System.Windows.Forms.Button btnCheckPreset;

    ///<summary>
    /// Correzione valori delle combo in base al modello della centrale
    ///</summary>
    private void DeterminaLUBound_1_2(int dettaglio, ref short LBound, ref short UBound)
    {
      //
      // SEZ. 1
      // 
      // ---- Segnalazioni di allarme/Eventi ----
      // ATTENZIONE: SELEZIONARE L'AZIONE E POI IL/I COMANDI SU CUI LA PROGRAMMAZIONE DEVE AVER EFFETTO
      // ---- Parametro 1 -----
      if (dettaglio == general.IDX_ALLARME_ZONA)
      {
        // The checks are independent if statements with no else, so every one is tested. If two of
        // the index constants had the same value, the later block would overwrite the earlier
        // result. If dettaglio matches none of them, LBound and UBound keep whatever values the
        // caller passed in, so the caller must set sensible defaults first. Each branch in all
        // four methods sets LBound to 0, so only UBound varies with the index.
        LBound = 0;
        // The sum is formed first and then converted to short, so the range covers the base zones
        // plus the doubled ones. For example, 32 zones and 32 doubled zones give UBound = 64. If
        // the sum did not fit in a short, Convert.ToInt16 would throw an OverflowException instead
        // of wrapping around.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
      }

      if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
      {
        LBound = 0;
        // Unlike the zone alarm above, this uses MAX_NUM_ZONE alone, so the doubled zones are not
        // part of this range.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_ZONE));
      }

      if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
      {
        LBound = 0;
        // This and the following partition-based indices all take MAX_NUM_PARTIZIONI as their
        // upper bound. Changing that constant therefore moves every one of these ranges together.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }
      // ---- Parametro 2 -----  
      if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
      {
        LBound = 0;
        // This uses the same bound as the zone alarm, base plus doubled zones, so the two ranges
        // stay equal as long as both lines keep the same sum.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
      }

      // ATTENZIONE: Non esistono parametri 5 - 6

      // ------- Inserimenti ---------
      // ATTENZIONE: SELEZIONARE L'AZIONE E POI IL/I COMANDI SU CUI LA PROGRAMMAZIONE DEVE AVER EFFETTO
      // ---- Parametro 1 -----
      if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
      {
        LBound = 0;
        // This is the first of the arming-group indices. Each one that follows in this group
        // shares the partition bound.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 2 -----
      if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 3 -----
      if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 4 -----
      if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 5 -----
      if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 6 -----
      if (dettaglio == general.IDX_RESET_PARTIZIONE)
      {
        LBound = 0;
        // A reset uses the same partition range as the arming requests, so a reset can name any
        // partition an arming request can.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }
      // ---- Parametro 7 -----
      if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
      {
        LBound = 0;
        // The exit, entry and warning times all take their bound from the partition count, not
        // from any time unit.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 8 -----
      if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 9 -----
      if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }
      // ATTENZIONE: Non esistono parametri 10 - 16
      // ------- Riconoscimento ---------
      // ATTENZIONE: SELEZIONARE L'AZIONE E POI IL/I COMANDI SU CUI LA PROGRAMMAZIONE DEVE AVER EFFETTO
      // ---- Parametro 1 -----
      if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
      {
        LBound = 0;
        // This is bounded by the number of user codes. The next block uses the separate key count,
        // so codes and keys may have ranges of different sizes.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_CODICI));
      }
      if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_CHIAVI));
      }

      // ---- Parametro 2 -----
      if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
      {
        LBound = 0;
        // This keypad range comes from MAX_NUM_TASTIERE. The following proximity-reader range
        // comes from MAX_NUM_PROXI, so the two kinds of reader are counted separately.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_TASTIERE));
      }

      if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PROXI));
      }

      // ---- Parametro 3 -----
      if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
      {
        LBound = 0;
        // Recognition per partition, whether by code or by key, falls back to the partition count
        // like the arming indices do.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }
      // ATTENZIONE: Non esistono parametri 4 - 20
      // ---- Parametro 3 -----
      if (dettaglio == general.IDX_TELEFONATA_FALLITA)
      {
        LBound = 0;
        // This is bounded by the number of telephone entries in general.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_TELEFONO));
      }

      // ---- Parametro 3 -----
      if (dettaglio == general.IDX_TIMER)
      {
        LBound = 0;
        // This is bounded by MAX_NUM_TIMERS. It is the last constant-based range in the first
        // section of this variant.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_TIMERS));
      }

      // ATTENZIONE: Non esistono parametri 4 - 25

      //
      // Non esistono SEZ. 2
      //
      // SEZ. 3
      // 
      // ---- Segnalazioni di allarme/Eventi ----
      // ATTENZIONE: Non esistono parametri 1 - 5

      // ---- Parametro 6 -----
      if (dettaglio == general.IDX_SUPERTASTO)
      {
        LBound = 0;
        // This is a literal bound rather than a general constant, so it does not follow changes to
        // any MAX_NUM value.
        UBound = 3;
      }
      // ------- Esecuzioni ---------
      // ATTENZIONE: SELEZIONARE L'AZIONE E POI IL/I COMANDI SU CUI LA PROGRAMMAZIONE DEVE AVER EFFETTO
      // ---- Parametro 1 -----
      if (dettaglio == general.IDX_SUPERTASTO + 1)
      {
        LBound = 0;
        // The index is one past IDX_SUPERTASTO, so this case depends on the numbering of the index
        // constants: the entry right after IDX_SUPERTASTO gets the free-event range. The chained
        // assignment stores the same value into UBound twice, so it acts as a single assignment.
        UBound = UBound = (System.Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI));
      }
    }

    ///<summary>
    /// Correzione valori delle combo in base al modello della centrale
    ///</summary>
    private void DeterminaLUBound_3(int dettaglio, ref short LBound, ref short UBound)
    {
      //
      // SEZ. 1
      // 
      // ---- Segnalazioni di allarme/Eventi ----
      // ATTENZIONE: SELEZIONARE L'AZIONE E POI IL/I COMANDI SU CUI LA PROGRAMMAZIONE DEVE AVER EFFETTO
      // ---- Parametro 1 -----
      if (dettaglio == general.IDX_ALLARME_ZONA)
      {
        // This runs the same dispatch as DeterminaLUBound_1_2, and any index matched there gets
        // the same bounds here. This variant also recognises IDX_TEMPOREALE_ZONE,
        // IDX_FORZINS_PARTIZIONE, IDX_TERMOSTATO_TASTIERA and IDX_SCENARIO. An index that only
        // this variant knows is left untouched when the earlier variant is called.
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
      }

      if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_ZONE));
      }

      if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }
      // ---- Parametro 2 -----  
      if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
      }

      // ---- Parametro 3 -----  
      if (dettaglio == general.IDX_TEMPOREALE_ZONE)
      {
        LBound = 0;
        // This index is new in this variant. It takes the full base-plus-doubled zone range, the
        // same as the zone alarm and the exclusion.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
      }

      // ATTENZIONE: Non esistono parametri 4 - 6
      //
      // ------- Inserimenti ---------
      // ATTENZIONE: SELEZIONARE L'AZIONE E POI IL/I COMANDI SU CUI LA PROGRAMMAZIONE DEVE AVER EFFETTO
      // ---- Parametro 1 -----
      if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 2 -----
      if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 3 -----
      if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 4 -----
      if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 5 -----
      if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 6 -----
      if (dettaglio == general.IDX_RESET_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }
      // ---- Parametro 7 -----
      if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 8 -----
      if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 9 -----
      if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }


      if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
      {
        LBound = 0;
        // This index is new compared with DeterminaLUBound_1_2 and reuses the partition bound.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }
      // ATTENZIONE: Non esistono parametri 10 - 16
      // ------- Riconoscimento ---------
      // ATTENZIONE: SELEZIONARE L'AZIONE E POI IL/I COMANDI SU CUI LA PROGRAMMAZIONE DEVE AVER EFFETTO
      // ---- Parametro 1 -----
      if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_CODICI));
      }
      if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_CHIAVI));
      }

      // ---- Parametro 2 -----
      if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_TASTIERE));
      }

      if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PROXI));
      }

      // ---- Parametro 3 -----
      if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }
      // ATTENZIONE: Non esistono parametri 4 - 20
      // ---- Parametro 3 -----
      if (dettaglio == general.IDX_TELEFONATA_FALLITA)
      {
        LBound = 0;
        // The phone and timer bounds match the earlier variant. Comparing the two methods line by
        // line shows only additions, with no changed bounds.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_TELEFONO));
      }

      // ---- Parametro 4 -----
      if (dettaglio == general.IDX_TIMER)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_TIMERS));
      }

      if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
      {
        LBound = 0;
        // This index is new in this variant and takes the keypad count, the same bound used for
        // code recognition on a keypad.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_TASTIERE));
      }
      
      // ATTENZIONE: Non esistono parametri 5 - 6
      if (dettaglio == general.IDX_SCENARIO)
      {
        LBound = 0;
        // This index is new in this variant and is bounded by MAX_NUM_MODI_INS, a constant that
        // DeterminaLUBound_1_2 never uses.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_MODI_INS));
      }  

      // ATTENZIONE: Non esistono parametri 7 - 10   

      //
      // Non esistono SEZ. 2
      //
      // SEZ. 3
      // 
      // ---- Segnalazioni di allarme/Eventi ----
      // ATTENZIONE: Non esistono parametri 1 - 5

      // ---- Parametro 6 -----
      if (dettaglio == general.IDX_SUPERTASTO)
      {
        LBound = 0;
        // This keeps the same literal 3 as the earlier variant, so the two methods agree on this
        // index.
        UBound = 3;
      }
      // ------- Esecuzioni ---------
      // ATTENZIONE: SELEZIONARE L'AZIONE E POI IL/I COMANDI SU CUI LA PROGRAMMAZIONE DEVE AVER EFFETTO
      // ---- Parametro 1 -----
      if (dettaglio == general.IDX_SUPERTASTO + 1)
      {
        LBound = 0;
        // The chained assignment behaves as in the earlier variant: UBound ends up holding the
        // free-event count converted to short.
        UBound = UBound = (System.Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI));
      }
    }

    ///<summary>
    /// Correzione valori delle combo in base al modello della centrale
    ///</summary>
    private void DeterminaLUBound_4(int dettaglio, ref short LBound, ref short UBound)
    {
      //
      // SEZ. 1
      // 
      // ---- Segnalazioni di allarme/Eventi ----
      // ATTENZIONE: SELEZIONARE L'AZIONE E POI IL/I COMANDI SU CUI LA PROGRAMMAZIONE DEVE AVER EFFETTO
      // ---- Parametro 1 -----
      if (dettaglio == general.IDX_ALLARME_ZONA)
      {
        // This variant accepts every index handled by DeterminaLUBound_3, with the same bounds. It
        // adds IDX_MANCATO_INS_AREA and IDX_PROGRAMMABILE, and it still ends with the entry right
        // after IDX_SUPERTASTO.
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
      }

      if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_ZONE));
      }

      if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }
      // ---- Parametro 2 -----  
      if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
      }

      // ---- Parametro 3 -----  
      if (dettaglio == general.IDX_TEMPOREALE_ZONE)
      {
        LBound = 0;
        // The zone ranges here are unchanged from DeterminaLUBound_3. A caller that switches
        // variants gets the same zone bounds.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
      }

      // ATTENZIONE: Non esistono parametri 4 - 6
      //
      // ------- Inserimenti ---------
      // ATTENZIONE: SELEZIONARE L'AZIONE E POI IL/I COMANDI SU CUI LA PROGRAMMAZIONE DEVE AVER EFFETTO
      // ---- Parametro 1 -----
      if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 2 -----
      if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 3 -----
      if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 4 -----
      if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 5 -----
      if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 6 -----
      if (dettaglio == general.IDX_RESET_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }
      // ---- Parametro 7 -----
      if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 8 -----
      if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 9 -----
      if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }


      if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
      {
        LBound = 0;
        // This entry and the next are both partition-based. IDX_MANCATO_INS_AREA is the first
        // index that exists only from this variant onward.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      if (dettaglio == general.IDX_MANCATO_INS_AREA)
      {
        LBound = 0;
        // This index is new in this variant and, like the other partition checks, takes
        // MAX_NUM_PARTIZIONI as its upper bound.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }
      // ATTENZIONE: Non esistono parametri 11 - 16
      // ------- Riconoscimento ---------
      // ATTENZIONE: SELEZIONARE L'AZIONE E POI IL/I COMANDI SU CUI LA PROGRAMMAZIONE DEVE AVER EFFETTO
      // ---- Parametro 1 -----
      if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_CODICI));
      }
      if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_CHIAVI));
      }

      // ---- Parametro 2 -----
      if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_TASTIERE));
      }

      if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PROXI));
      }

      // ---- Parametro 3 -----
      if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }
      // ATTENZIONE: Non esistono parametri 4 - 20
      // ---- Parametro 3 -----
      if (dettaglio == general.IDX_TELEFONATA_FALLITA)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_TELEFONO));
      }

      // ---- Parametro 4 -----
      if (dettaglio == general.IDX_TIMER)
      {
        LBound = 0;
        // The timer, thermostat and scenario bounds repeat those of DeterminaLUBound_3 exactly.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_TIMERS));
      }

      if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_TASTIERE));
      }

      // ATTENZIONE: Non esistono parametri 5 - 6
      if (dettaglio == general.IDX_SCENARIO)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_MODI_INS));
      }

      // ATTENZIONE: Non esistono parametri 7

      if (dettaglio == general.IDX_PROGRAMMABILE)
      {
        LBound = 0;
        // This index is new in this variant and is bounded by MAX_NUM_PROGRAMMABILE. No earlier
        // variant uses that constant.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PROGRAMMABILE));
      }
      // ATTENZIONE: Non esistono parametri 9 - 10   

      //
      // SEZ. 3
      // 
      // ---- Segnalazioni di allarme/Eventi ----
      // ATTENZIONE: Non esistono parametri 1 - 5

      // ---- Parametro 6 -----
      if (dettaglio == general.IDX_SUPERTASTO)
      {
        LBound = 0;
        // This is the same literal 3 as in the two earlier variants for this index.
        UBound = 3;
      }
      // ------- Esecuzioni ---------
      // ATTENZIONE: SELEZIONARE L'AZIONE E POI IL/I COMANDI SU CUI LA PROGRAMMAZIONE DEVE AVER EFFETTO
      // ---- Parametro 1 -----
      if (dettaglio == general.IDX_SUPERTASTO + 1)
      {
        LBound = 0;
        // Here the free-event count is assigned once. The result matches the chained form used in
        // the earlier variants.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI));
      }
    }

    /*---------------------------------------------------------
    | Correzione valori delle combo in base al modello della centrale
   ----------------------------------------------------------*/
    private void DeterminaLUBound_51(int dettaglio, ref short LBound, ref short UBound)
    {
      //
      // SEZ. 1
      // 
      // ---- Segnalazioni di allarme/Eventi ----
      // ATTENZIONE: SELEZIONARE L'AZIONE E POI IL/I COMANDI SU CUI LA PROGRAMMAZIONE DEVE AVER EFFETTO
      // ---- Parametro 1 -----
      if (dettaglio == general.IDX_ALLARME_ZONA)
      {
        // This variant keeps every index of DeterminaLUBound_4 except the one right after
        // IDX_SUPERTASTO. It adds IDX_PANICO and IDX_TEST_PERIODICI. The free-event range moves to
        // the index right after IDX_TEST_PERIODICI and is reduced by 14.
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
      }

      if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_ZONE));
      }

      if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }
      // ---- Parametro 2 -----  
      if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
      }

      // ---- Parametro 3 -----  
      if (dettaglio == general.IDX_TEMPOREALE_ZONE)
      {
        LBound = 0;
        // The zone bounds are unchanged from DeterminaLUBound_4.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
      }

      // ATTENZIONE: Non esistono parametri 4 - 6
      //
      // ------- Inserimenti ---------
      // ATTENZIONE: SELEZIONARE L'AZIONE E POI IL/I COMANDI SU CUI LA PROGRAMMAZIONE DEVE AVER EFFETTO
      // ---- Parametro 1 -----
      if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 2 -----
      if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 3 -----
      if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 4 -----
      if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 5 -----
      if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 6 -----
      if (dettaglio == general.IDX_RESET_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }
      // ---- Parametro 7 -----
      if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 8 -----
      if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 9 -----
      if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      // ---- Parametro 10 -----
      if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
      {
        LBound = 0;
        // This and the following partition entries carry the same bounds as in DeterminaLUBound_4.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }


      if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }
      // ---- Parametro 12 -----
      if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      if (dettaglio == general.IDX_MANCATO_INS_AREA)
      {
        LBound = 0;
        // This is the last partition-based index in this variant. The partition group matches the
        // previous variant exactly.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }
      // ATTENZIONE: Non esistono parametri 13 - 16
      // ------- Riconoscimento ---------
      // ATTENZIONE: SELEZIONARE L'AZIONE E POI IL/I COMANDI SU CUI LA PROGRAMMAZIONE DEVE AVER EFFETTO
      // ---- Parametro 1 -----
      if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_CODICI));
      }
      if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_CHIAVI));
      }

      // ---- Parametro 2 -----
      if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_TASTIERE));
      }

      if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
      {
        LBound = 0;
        // The recognition bounds (codes, keys, keypads, proximity readers, partitions) are
        // identical across all four variants.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PROXI));
      }

      // ---- Parametro 3 -----
      if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }

      if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
      }
      // ATTENZIONE: Non esistono parametri 4 - 20
      // ---- Parametro 3 -----
      if (dettaglio == general.IDX_TELEFONATA_FALLITA)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_TELEFONO));
      }

      // ---- Parametro 4 -----
      if (dettaglio == general.IDX_TIMER)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_TIMERS));
      }

      if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
      {
        LBound = 0;
        UBound = (System.Convert.ToInt16(general.MAX_NUM_TASTIERE));
      }

      // ATTENZIONE: Non esistono parametri 5 - 6
      if (dettaglio == general.IDX_SCENARIO)
      {
        LBound = 0;
        // As in the two previous variants, the scenario range comes from MAX_NUM_MODI_INS.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_MODI_INS));
      }

      // ATTENZIONE: Non esistono parametri 7

      if (dettaglio == general.IDX_PROGRAMMABILE)
      {
        LBound = 0;
        // This is bounded by MAX_NUM_PROGRAMMABILE, as in DeterminaLUBound_4.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_PROGRAMMABILE));
      }
      // ATTENZIONE: Non esistono parametri 9 - 10   

      if (dettaglio == general.IDX_SUPERTASTO)
      {
        LBound = 0;
        // The index right after IDX_SUPERTASTO has no branch in this variant. Unless it equals
        // some other constant listed here, passing it leaves the caller's LBound and UBound
        // unchanged.
        UBound = 3;
      }

      if (dettaglio == general.IDX_PANICO)
      {
        LBound = 0;
        // This is a literal bound found only in this variant, not tied to any general constant.
        UBound = 15;
      }

      if (dettaglio == general.IDX_TEST_PERIODICI)
      {
        LBound = 0;
        // This literal bound is also found only in this variant.
        UBound = 4;
      }

      if (dettaglio == general.IDX_TEST_PERIODICI + 1)
      {
        LBound = 0;
        // The subtraction happens before the conversion. For example, with MAX_NUM_EVENTI_LIBERI
        // at 64, UBound is 64 - 14 = 50. If the constant were below 14, UBound would come out
        // negative, and Convert.ToInt16 would not reject it as long as it fits in a short.
        UBound = (System.Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI - 14));
      }
    }
  }
}
