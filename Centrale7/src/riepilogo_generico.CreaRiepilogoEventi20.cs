/*
 * Fills the event summary grid for one kind of detail: it defines the data-source columns, adds
 * rows from the event records in _ram.eventi, then groups, styles and sizes the grid columns. The
 * range of local event indexes comes from DeterminaLUBound on the parameter. The offset into
 * _ram.eventi, and the test for the zone-only extra rows, use the _dettaglio field instead. Each
 * row is an object array filled by position, so its values must follow the exact order in which
 * the columns are added. Layout code later finds columns by key in the band keyed "RIGHE", and
 * per-row drop-down lists are attached only after all rows exist.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using myLib;

namespace Centrale7
{
	/// <summary>
	/// Visualizzazione riepilogo info varie
	/// </summary>
	public partial class riepilogo_generico : System.Windows.Forms.Form
	{
		    	
		/// <summary>
		/// A dettaglio of 65535 returns at once, before rows are cleared or columns added, so
		/// whatever the grid showed before stays on screen. Any other value rebuilds the data, then
		/// the layout, in that order, because the layout code looks up columns that only exist once
		/// the data-source columns are added.
		/// </summary>
		private void CreaRiepilogoEventi20(int dettaglio)
		{
			
			// establish the columns collection and also apply the
			// unbound behavior to the new columns
			if(dettaglio==65535) return;
			// Old rows go first so the loop below starts from an empty list. The column keys added
			// next are used twice more in this method: by position in the row arrays, and by name
			// in the grouping and styling code. Renaming or reordering one needs matching edits in
			// all three places.
			ultraDataSource1.Rows.Clear();
            ((Infragistics.Shared.KeyedSubObjectBase)ultraDataSource1.Band).Key = "RIGHE";
			// The band key is set just above this line so that every later lookup through
			// Bands["RIGHE"] finds this band. The description is read-only, and as the first
			// column it takes the first value of each row array.
			ultraDataSource1.Band.Columns.Add("_DESCRIZIONE").ReadOnly =  Infragistics.Win.DefaultableBoolean.True ;
			// Ten columns, one for each of bits 0 to 9 of numtelOn_classCode. Each row array fills
			// them in this same order, bit 0 first.
			ultraDataSource1.Band.Columns.Add("_NTELON_1") ;
			ultraDataSource1.Band.Columns.Add("_NTELON_2") ;
			ultraDataSource1.Band.Columns.Add("_NTELON_3") ;
			ultraDataSource1.Band.Columns.Add("_NTELON_4") ;
			ultraDataSource1.Band.Columns.Add("_NTELON_5") ;
			ultraDataSource1.Band.Columns.Add("_NTELON_6") ;
			ultraDataSource1.Band.Columns.Add("_NTELON_7") ;
			ultraDataSource1.Band.Columns.Add("_NTELON_8");							
			ultraDataSource1.Band.Columns.Add("_NTELON_9");							
			ultraDataSource1.Band.Columns.Add("_NTELON_10");							
																		
			// Ten columns for bits 0 to 9 of numtelOff_loggable, filled in the same way as the ON
			// group above.
			ultraDataSource1.Band.Columns.Add("_NTELOFF_1") ;
			ultraDataSource1.Band.Columns.Add("_NTELOFF_2") ;
			ultraDataSource1.Band.Columns.Add("_NTELOFF_3") ;
			ultraDataSource1.Band.Columns.Add("_NTELOFF_4") ;
			ultraDataSource1.Band.Columns.Add("_NTELOFF_5") ;
			ultraDataSource1.Band.Columns.Add("_NTELOFF_6") ;
			ultraDataSource1.Band.Columns.Add("_NTELOFF_7") ;
			ultraDataSource1.Band.Columns.Add("_NTELOFF_8") ;
			ultraDataSource1.Band.Columns.Add("_NTELOFF_9") ;
			ultraDataSource1.Band.Columns.Add("_NTELOFF_10") ;
																			
			// Output columns hold the results of VerificaUscita for uscita_on and uscita_off.
			// Further down they become drop-down lists fed by GetUscite.
			ultraDataSource1.Band.Columns.Add("_USCITA_ON") ;
			ultraDataSource1.Band.Columns.Add("_USCITA_OFF") ;
        
			// Type and the two message columns are filled by the Codifica* helpers, each also
			// given mess_att_rip_auto. _MESSAGGI_INDIRIZZO is a flag bit of numtelOff_loggable,
			// whereas the three flags added next are bits of mess_att_rip_auto.
			ultraDataSource1.Band.Columns.Add("_MESSAGGI_TIPO") ;
			ultraDataSource1.Band.Columns.Add("_MESSAGGIO_0") ;
			ultraDataSource1.Band.Columns.Add("_MESSAGGIO_1") ;
			ultraDataSource1.Band.Columns.Add("_MESSAGGI_INDIRIZZO") ;
        
			ultraDataSource1.Band.Columns.Add("_ATTIVA_LOCALE") ;
			ultraDataSource1.Band.Columns.Add("_RIPRISTINO_LOCALE") ;
			ultraDataSource1.Band.Columns.Add("_COMBIN_AUTO") ;
        
			// codici evento L+S e Prisma
			ultraDataSource1.Band.Columns.Add("_CODICE_CLASSE") ;
			// These codes come from event_code_att and event_code_rip. Each value's decimal text
			// is passed through ConvertAny2Any, and the cell is later limited to two characters
			// when edited.
			ultraDataSource1.Band.Columns.Add("_COD_EV_ON") ;
			ultraDataSource1.Band.Columns.Add("_COD_EV_OFF") ;
        
        
			// Five option flags, all read as bits of numtelOff_loggable, each at the position
			// named by its general.EVENTO_OPT_* constant.
			ultraDataSource1.Band.Columns.Add("_LOG_ON") ;
			ultraDataSource1.Band.Columns.Add("_LOG_OFF") ;
			ultraDataSource1.Band.Columns.Add("_EVE_PERIODICO") ;
			ultraDataSource1.Band.Columns.Add("_SILENZIOSO") ;
			ultraDataSource1.Band.Columns.Add("_RESET_CODA_TEL") ;
        
			// colonna hidden per contenite il valore che identifica il numero dell'eveno
			// per cui gli eventi possono essere ordinati per progressivo
			ultraDataSource1.Band.Columns.Add("_Progressivo") ;
			// The priority flag is the fortieth and last column, so it is the last element of each
			// row array. The arrays below hold exactly forty values to match the columns added
			// here.
			ultraDataSource1.Band.Columns.Add("_EVE_PRIORITARIO") ;

            // These four shorts start at zero; the two ref calls below overwrite them.
            short inizio = 0;
            short fine = 0;
            short i_ini = 0;
            short i_fin = 0;

            // inizio and fine bound the local index i for this dettaglio, with fine exclusive in
            // the loop.
            DeterminaLUBound(dettaglio, ref inizio, ref fine);
            // This call is given the _dettaglio field, not the parameter. It supplies i_ini, the
            // amount added to each local index to reach the matching record in _ram.eventi.
            DeterminaLUBound1(_dettaglio,ref i_ini,ref i_fin);

            // Example: with inizio 0, fine 4 and i_ini 10, the loop reads eventi[10] to eventi[13]
            // for the indexes that pass isZona. Those rows carry progressive values "0" to "3" and
            // the descriptions for local indexes 0 to 3.
            for (short i = inizio; i < fine; i++)
            {
                // Indexes rejected by isZona add no row and leave no gap. Grid row positions
                // therefore count only the rows actually added, not event indexes.
                if (isZona(dettaglio,i))
                {

                    // Each IsBitSet16 result feeds a checkbox column. For the class code, the
                    // shift moves bits 12 and up to the bottom and formats the result as three
                    // digits: for example 0x5003 >> 12 is 5, shown as "005". The local index i,
                    // not i + i_ini, goes into the hidden progressive column.
                    ultraDataSource1.Rows.Add(new object[] {CodificaDescrizioneEventi(dettaglio,i),
                                                                myLib.general.IsBitSet16(_ram.eventi[i+i_ini].numtelOn_classCode,0),
                                                                myLib.general.IsBitSet16(_ram.eventi[i+i_ini].numtelOn_classCode,1),
                                                                myLib.general.IsBitSet16(_ram.eventi[i+i_ini].numtelOn_classCode,2),
                                                                myLib.general.IsBitSet16(_ram.eventi[i+i_ini].numtelOn_classCode,3),
                                                                myLib.general.IsBitSet16(_ram.eventi[i+i_ini].numtelOn_classCode,4),
                                                                myLib.general.IsBitSet16(_ram.eventi[i+i_ini].numtelOn_classCode,5),
                                                                myLib.general.IsBitSet16(_ram.eventi[i+i_ini].numtelOn_classCode,6),
                                                                myLib.general.IsBitSet16(_ram.eventi[i+i_ini].numtelOn_classCode,7),
                                                                myLib.general.IsBitSet16(_ram.eventi[i+i_ini].numtelOn_classCode,8),
                                                                myLib.general.IsBitSet16(_ram.eventi[i+i_ini].numtelOn_classCode,9),

                                                                myLib.general.IsBitSet16(_ram.eventi[i+i_ini].numtelOff_loggable,0),
                                                                myLib.general.IsBitSet16(_ram.eventi[i+i_ini].numtelOff_loggable,1),
                                                                myLib.general.IsBitSet16(_ram.eventi[i+i_ini].numtelOff_loggable,2),
                                                                myLib.general.IsBitSet16(_ram.eventi[i+i_ini].numtelOff_loggable,3),
                                                                myLib.general.IsBitSet16(_ram.eventi[i+i_ini].numtelOff_loggable,4),
                                                                myLib.general.IsBitSet16(_ram.eventi[i+i_ini].numtelOff_loggable,5),
                                                                myLib.general.IsBitSet16(_ram.eventi[i+i_ini].numtelOff_loggable,6),
                                                                myLib.general.IsBitSet16(_ram.eventi[i+i_ini].numtelOff_loggable,7),
                                                                myLib.general.IsBitSet16(_ram.eventi[i+i_ini].numtelOff_loggable,8),
                                                                myLib.general.IsBitSet16(_ram.eventi[i+i_ini].numtelOff_loggable,9),

                                                                VerificaUscita(_ram.eventi[i+i_ini].uscita_on),
                                                                VerificaUscita(_ram.eventi[i+i_ini].uscita_off),

                                                                CodificaMessaggioTipo(_ram.eventi[i+i_ini].messaggio_tipo,_ram.eventi[i+i_ini].mess_att_rip_auto),
                                                                CodificaMessaggioA(_ram.eventi[i+i_ini].messaggio_a, _ram.eventi[i+i_ini].mess_att_rip_auto),
                                                                CodificaMessaggioB(_ram.eventi[i+i_ini].messaggio_b,_ram.eventi[i+i_ini].mess_att_rip_auto),

                                                                myLib.general.IsBitSet16(_ram.eventi[i+i_ini].numtelOff_loggable,general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO),
                                                                myLib.general.IsBitSet16((ushort)_ram.eventi[i+i_ini].mess_att_rip_auto,general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE),
                                                                myLib.general.IsBitSet16((ushort)_ram.eventi[i+i_ini].mess_att_rip_auto,general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE),
                                                                myLib.general.IsBitSet16((ushort)_ram.eventi[i+i_ini].mess_att_rip_auto,general.EVENTO_COMBINATORE_AUTOMATICO),
                                                                /*dati ev. L+S cod. 09-31-32*/
                                                                (_ram.eventi[i+i_ini].numtelOn_classCode >> 12).ToString("000"), /*Bit 12 - 13 - 14 con codifica 1 - 2 - 4*/
                                                                myLib.general.ConvertAny2Any(_ram.eventi[i+i_ini].event_code_att.ToString(),10,16),
                                                                myLib.general.ConvertAny2Any(_ram.eventi[i+i_ini].event_code_rip.ToString(),10,16),

                                                                myLib.general.IsBitSet16(_ram.eventi[i+i_ini].numtelOff_loggable,general.EVENTO_OPT_LOGGABLE_ON),
                                                                myLib.general.IsBitSet16(_ram.eventi[i+i_ini].numtelOff_loggable,general.EVENTO_OPT_LOGGABLE_OFF),
                                                                myLib.general.IsBitSet16(_ram.eventi[i+i_ini].numtelOff_loggable,general.EVENTO_OPT_EVENTO_PERIODICO),
                                                                myLib.general.IsBitSet16(_ram.eventi[i+i_ini].numtelOff_loggable,general.EVENTO_OPT_SILENZIOSO),
                                                                myLib.general.IsBitSet16(_ram.eventi[i+i_ini].numtelOff_loggable,general.EVENTO_OPT_RESET_CODA_TELEFONICA),
                                                                i.ToString(),
                                                                myLib.general.IsBitSet16((ushort)_ram.eventi[i+i_ini].mess_att_rip_auto,general.EVENTO_PRIORITARIO)});
                    // Extra rows are considered only for the three zone kinds, and the test reads
                    // the _dettaglio field.
                    if (_dettaglio == general.IDX_ALLARME_ZONA || _dettaglio == general.IDX_ESCLUSIONE_ZONA  || _dettaglio == general.IDX_TEMPOREALE_ZONE)
                    {
                        // When isDouble(i) holds, a second row for the paired event is added
                        // straight after the first one, so the pair sits on adjacent grid rows.
                        // For example, with i = 2 the second row reads eventi[2 + i_ini +
                        // MAX_NUM_ZONE]. Its description and progressive value use 2 +
                        // MAX_NUM_ZONE.
                        if(isDouble(i))
                        {
                            // The same forty values in the same order as the first array. Only the
                            // record index, the description index and the progressive value are
                            // shifted by MAX_NUM_ZONE.
                            ultraDataSource1.Rows.Add(new object[] {CodificaDescrizioneEventi(dettaglio,(i+general.MAX_NUM_ZONE)),
                                                    myLib.general.IsBitSet16(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].numtelOn_classCode,0),
                                                    myLib.general.IsBitSet16(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].numtelOn_classCode,1),
                                                    myLib.general.IsBitSet16(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].numtelOn_classCode,2),
                                                    myLib.general.IsBitSet16(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].numtelOn_classCode,3),
                                                    myLib.general.IsBitSet16(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].numtelOn_classCode,4),
                                                    myLib.general.IsBitSet16(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].numtelOn_classCode,5),
                                                    myLib.general.IsBitSet16(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].numtelOn_classCode,6),
                                                    myLib.general.IsBitSet16(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].numtelOn_classCode,7),
                                                    myLib.general.IsBitSet16(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].numtelOn_classCode,8),
                                                    myLib.general.IsBitSet16(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].numtelOn_classCode,9),

                                                    myLib.general.IsBitSet16(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].numtelOff_loggable,0),
                                                    myLib.general.IsBitSet16(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].numtelOff_loggable,1),
                                                    myLib.general.IsBitSet16(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].numtelOff_loggable,2),
                                                    myLib.general.IsBitSet16(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].numtelOff_loggable,3),
                                                    myLib.general.IsBitSet16(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].numtelOff_loggable,4),
                                                    myLib.general.IsBitSet16(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].numtelOff_loggable,5),
                                                    myLib.general.IsBitSet16(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].numtelOff_loggable,6),
                                                    myLib.general.IsBitSet16(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].numtelOff_loggable,7),
                                                    myLib.general.IsBitSet16(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].numtelOff_loggable,8),
                                                    myLib.general.IsBitSet16(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].numtelOff_loggable,9),

                                                    VerificaUscita(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].uscita_on),
                                                    VerificaUscita(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].uscita_off),

                                                    CodificaMessaggioTipo(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].messaggio_tipo, _ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].mess_att_rip_auto),
                                                    CodificaMessaggioA(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].messaggio_a, _ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].mess_att_rip_auto),
                                                    CodificaMessaggioB(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].messaggio_b, _ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].mess_att_rip_auto),

                                                    myLib.general.IsBitSet16(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].numtelOff_loggable,general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO),
                                                    myLib.general.IsBitSet16((ushort)_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].mess_att_rip_auto,general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE),
                                                    myLib.general.IsBitSet16((ushort)_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].mess_att_rip_auto,general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE),
                                                    myLib.general.IsBitSet16((ushort)_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].mess_att_rip_auto,general.EVENTO_COMBINATORE_AUTOMATICO),
                                                    /*dati ev. L+S cod. 09-31-32*/
                                                    (_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].numtelOn_classCode >> 12).ToString("000"), /*Bit 12 - 13 - 14 con codifica 1 - 2 - 4*/
                                                                myLib.general.ConvertAny2Any(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].event_code_att.ToString(),10,16),
                                                                myLib.general.ConvertAny2Any(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].event_code_rip.ToString(),10,16),

                                                    myLib.general.IsBitSet16(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].numtelOff_loggable,general.EVENTO_OPT_LOGGABLE_ON),
                                                    myLib.general.IsBitSet16(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].numtelOff_loggable,general.EVENTO_OPT_LOGGABLE_OFF),
                                                    myLib.general.IsBitSet16(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].numtelOff_loggable,general.EVENTO_OPT_EVENTO_PERIODICO),
                                                    myLib.general.IsBitSet16(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].numtelOff_loggable,general.EVENTO_OPT_SILENZIOSO),
                                                    myLib.general.IsBitSet16(_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].numtelOff_loggable,general.EVENTO_OPT_RESET_CODA_TELEFONICA),
                                                    (i+general.MAX_NUM_ZONE).ToString(),
                                                    myLib.general.IsBitSet16((ushort)_ram.eventi[i+i_ini+(int)general.MAX_NUM_ZONE].mess_att_rip_auto,general.EVENTO_PRIORITARIO)});
                        }
                    }
                    
                }
            }
			
			// assegnazione gruppi
			ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
			// ColHeaderLines, set just above, gives column headers up to ten text lines. band is
			// the same first band that the later code also reaches as Bands["RIGHE"].
			Infragistics.Win.UltraWinGrid.UltraGridBand band = ultraGrid1.DisplayLayout.Bands[0];

			// One header group for each block of related columns. Each group variable is assigned
			// once below, when its group is created.
			UltraGridGroup AGinizio = null;
			UltraGridGroup AGntelon = null;
			UltraGridGroup AGnteloff = null;
			UltraGridGroup AGuscite = null;
			UltraGridGroup AGmessaggi = null;
			UltraGridGroup AGcombinatore = null;
			UltraGridGroup AGcombinatoreauto = null;

			
			// The first group has an empty caption and holds only the description, so that column
			// stays leftmost.
			AGinizio = band.Groups.Add("ini","");
			AGinizio.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

			// Group captions come from CercaStringa, which looks up numeric ids in
			// _datiglob.StringheGlobali, so the header text depends on that loaded string table.
			AGntelon = band.Groups.Add("ntelon", myLib.StringheFunct.CercaStringa(9151, _datiglob.StringheGlobali));
			AGntelon.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_1"]);
			AGntelon.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_2"]);
			AGntelon.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_3"]);
			AGntelon.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_4"]);
			AGntelon.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_5"]);
			AGntelon.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_6"]);
			AGntelon.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_7"]);
			AGntelon.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_8"]);
			AGntelon.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_9"]);
			AGntelon.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELON_10"]);
        
			AGnteloff = band.Groups.Add("nteloff", myLib.StringheFunct.CercaStringa(9152, _datiglob.StringheGlobali));
			AGnteloff.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_1"]);
			AGnteloff.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_2"]);
			AGnteloff.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_3"]);
			AGnteloff.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_4"]);
			AGnteloff.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_5"]);
			AGnteloff.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_6"]);
			AGnteloff.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_7"]);
			AGnteloff.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_8"]);
			AGnteloff.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_9"]);
			AGnteloff.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NTELOFF_10"]);
        
			// The outputs caption call passes a third argument, 113, which none of the other group
			// captions pass.
			AGuscite = band.Groups.Add("uscite", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali,113));
			AGuscite.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_ON"]);
			AGuscite.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_OFF"]);
        
			AGmessaggi = band.Groups.Add("messaggi", myLib.StringheFunct.CercaStringa(9159, _datiglob.StringheGlobali));
			AGmessaggi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGI_TIPO"]);
			AGmessaggi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGIO_0"]);
			AGmessaggi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGIO_1"]);
        
			// This group holds the address, local-activation and local-restore flags. The
			// automatic flag is placed in the next group, with the codes.
			AGcombinatore = band.Groups.Add("combinatore", myLib.StringheFunct.CercaStringa(9160, _datiglob.StringheGlobali));
			AGcombinatore.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MESSAGGI_INDIRIZZO"]);
			AGcombinatore.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_ATTIVA_LOCALE"]);
			AGcombinatore.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RIPRISTINO_LOCALE"]);
        
			// The last group holds the automatic flag, the class and event codes, and the option
			// flags. Each column except _Progressivo lands in exactly one group, so a new visible
			// column also needs an Add call here.
			AGcombinatoreauto = band.Groups.Add("codici", myLib.StringheFunct.CercaStringa(9164, _datiglob.StringheGlobali));
			AGcombinatoreauto.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_COMBIN_AUTO"]);
			AGcombinatoreauto.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICE_CLASSE"]);
			AGcombinatoreauto.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_ON"]);
			AGcombinatoreauto.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_OFF"]);
			AGcombinatoreauto.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_LOG_ON"]);
			AGcombinatoreauto.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_LOG_OFF"]);
			AGcombinatoreauto.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_EVE_PERIODICO"]);
			AGcombinatoreauto.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_SILENZIOSO"]);
			AGcombinatoreauto.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RESET_CODA_TEL"]);
        	AGcombinatoreauto.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_EVE_PRIORITARIO"]);

			// The description header caption, looked up in the same string table as the group
			// captions.
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali); 
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali); 

			// Checkbox style for every column filled with an IsBitSet16 result, so the boolean
			// values show as ticks.
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_1"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_2"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_3"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_4"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_5"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_6"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_7"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_8"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_9"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_10"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_1"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_2"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_3"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_4"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_5"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_6"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_7"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_8"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_9"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_10"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGI_INDIRIZZO"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_ATTIVA_LOCALE"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_RIPRISTINO_LOCALE"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_COMBIN_AUTO"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_LOG_ON"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_LOG_OFF"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_EVE_PERIODICO"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_SILENZIOSO"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_RESET_CODA_TEL"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_EVE_PRIORITARIO"].Style = ColumnStyle.CheckBox;
			// Each output column gets its own GetUscite() result as its value list, so the cell
			// values from VerificaUscita are shown through that list.
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_USCITA_ON"].Style = ColumnStyle.DropDownList;
			
			ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_ON"].ValueList = GetUscite();

			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_USCITA_OFF"].Style = ColumnStyle.DropDownList;

			// Width is fixed only for the ON output column. RidimensionaColonneEventi20, called
			// further down, runs after this.
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_USCITA_ON"].Width = 50;
			ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA_OFF"].ValueList = GetUscite();
			
			// These columns get no list at band level. Each cell receives its own list in the
			// per-row loop below.
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGI_TIPO"].Style = ColumnStyle.DropDownList;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGIO_0"].Style = ColumnStyle.DropDownList;
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGIO_1"].Style = ColumnStyle.DropDownList;
			// The progressive value stays in the data but not on screen.
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_Progressivo"].Hidden = true;
			
			
			// Edit length limits: 16 characters for the description and 2 for each event code.
			ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
			ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_ON"].MaxLength = 2;
			ultraGrid1.DisplayLayout.Bands[0].Columns["_COD_EV_OFF"].MaxLength = 2;

			// ri-dimensiona le colonne in modo da vederle tutte
			RidimensionaColonneEventi20();

			// The header drawing object receives _datiglob and _ram and is assigned only after all
			// groups and captions exist.
			ultraGrid1.DrawFilter = new HeaderDrawEventi20(this._datiglob,this._ram);

			// The index passed to GetMessaggiTipiEvento and GetMessaggiTipoB is the row's position
			// in the grid, not its _Progressivo value. Rows skipped by isZona and the extra paired
			// rows make the two differ. _MESSAGGIO_0 gets a fresh GetMessaggi() list for each row.
			for(int i=0;i<ultraGrid1.Rows.Count;i++)
			{
				ultraGrid1.Rows[i].Cells["_MESSAGGI_TIPO"].ValueList = GetMessaggiTipiEvento(i);
				ultraGrid1.Rows[i].Cells["_MESSAGGIO_0"].ValueList = GetMessaggi();
				ultraGrid1.Rows[i].Cells["_MESSAGGIO_1"].ValueList = GetMessaggiTipoB(i);
			}
			// A fixed background colour marks the read-only description column.
			ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].CellAppearance.BackColor=Color.LightSteelBlue;
			
			// The log flags are still loaded into every row; only their visibility follows
			// ISGUARDALSOFTWARE.
			ultraGrid1.DisplayLayout.Bands[0].Columns["_LOG_ON"].Hidden = myLib.general.ISGUARDALSOFTWARE;
			ultraGrid1.DisplayLayout.Bands[0].Columns["_LOG_OFF"].Hidden = myLib.general.ISGUARDALSOFTWARE;
        
		}
	}
}
