/*
 * Fills the events grid from the in-memory evento4 records and supplies the drop-down lists and
 * bit helpers used for zone settings. StructToFormEventi picks a filler from the first three
 * characters of the client firmware string. StructToFormEventi40 clears ultraDataSource1 and walks
 * the zone indices that DeterminaLUBound gives for the current _dettaglio category. For each zone
 * it decodes the evento4 record into one row of flags, texts and codes, and adds a second row for
 * zones that isDouble reports as double in three categories. It then gives each grid row its own
 * value lists for the message columns. The Get... builders make lists whose captions come from
 * CercaStringa over _datiglob.StringheGlobali, and LeggiTipo, TapparellaInerziale and LeggiTappIn
 * read or write small codes packed into status words.
 */
using System;
using System.Windows.Forms;
using myLib;
using Talmenex.Linear;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.Printing;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinDataSource;
using globaldef;

namespace Centrale7
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds the whole event grid for the category held in _dettaglio, using the layout
        /// shared by firmware 4.0, 5.0, 5.1 and 6.0. Each Rows.Add receives a positional object
        /// array, so the order of its entries must stay in step with the column order of
        /// ultraDataSource1. Adding, removing or swapping an entry shifts every later value into
        /// the wrong column. The same change has to be made in both the single-row and double-row
        /// arrays.
        /// </summary>
        private void StructToFormEventi40()
        {
            //FORM TO GRID
            //munto dei vecchi controlli di griglia latenti(se ci sono!)
            ultraDataSource1.Rows.Clear();
            //OCCHIO AL TIPO E MODALITA DI COMPOSIZIONE
            //i===numero indici cicli ripetitivi per zone
            //baseEventi===numero indici cicli ripetitivi per uscite e pseudozone
            short i = 0;
            // Exclusive end of the zone range: the loop below runs while i < i_max, so the record
            // at i_max itself is never read.
            short i_max = 0;
            short baseEventi = 0;
            short fineEventi = 0;
            // Sets both the first zone index (written into i) and the end bound for this category.
            // The loop below starts from whatever value this call leaves in i, not from zero.
            DeterminaLUBound(_dettaglio, ref i, ref i_max);
            // baseEventi is the offset that turns a zone index into an evento4 index. The record read for
            // zone i is always evento4[i + baseEventi].
            DeterminaLUBound1(_dettaglio, ref baseEventi, ref fineEventi);
            //FORM TO GRID PER ZONE SINGOLE E DOPPIE
            for (i = i; i < i_max; i++)
            {
                //ZONA singola
                if (isZona(_dettaglio, i))
                {
                    // Builds the row for zone i from evento4[i + baseEventi]. Bits 0 to 14 of
                    // numtel_on.num and of numtel_off.num each become one boolean column, 15 per
                    // word, so 0x0005 in numtel_on.num ticks the first and third "on" columns. The
                    // message type, A and B columns are coded together with ev_opt.opzioni, and
                    // option bits 0 to 12 become separate flag columns. The hidden index column
                    // stores i as text, which lets a row be traced back to its zone whatever its
                    // grid position.
                    ultraDataSource1.Rows.Add(new object[] { CodificaDescrizioneEventi(_dettaglio, i),
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_on.num, 0),                                           //Telefona Inserimento.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_on.num, 1),                                           //Calls number 2.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_on.num, 2),                                           //Calls number 3.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_on.num, 3),                                          //Calls number 4.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_on.num, 4),                                           //Calls number 5.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_on.num, 5),                                           //Calls number 6.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_on.num, 6),                                          //Calls number 7.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_on.num, 7),                                          //Calls number 8.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_on.num, 8),                                          //Calls number 9.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_on.num, 9),                                         //Calls number 10.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_on.num, 10),                                        //Calls number 11.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_on.num, 11),                                        //Calls number 12.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_on.num, 12),                                        //Calls number 13.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_on.num, 13),                                        //Calls number 14.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_on.num, 14),                                        //Calls number 15.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_off.num, 0),                                          //Telefona Disinserimento.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_off.num, 1),                                         //Calls number 2.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_off.num, 2),                                         //Calls number 3.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_off.num, 3),                                        //Calls number 4.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_off.num, 4),                                        //Calls number 5.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_off.num, 5),                                        //Calls number 6.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_off.num, 6),                                         //Calls number 7.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_off.num, 7),                                        //Calls number 8.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_off.num, 8),                                        //Calls number 9.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_off.num, 9),                                       //Calls number 10.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_off.num, 10),                                      //Calls number 11.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_off.num, 11),                                      //Calls number 12.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_off.num, 12),                                      //Calls number 13.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_off.num, 13),                                      //Calls number 14.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].numtel_off.num, 14),                                      //Calls number 15.
                                              VerificaUscita(_ram.evento4[i + baseEventi].uscita_on),                                         //Attiva uscita. 
                                              VerificaUscita(_ram.evento4[i + baseEventi].uscita_off),                                         //Disattiva uscita.
                                              CodificaMessaggioTipo4(_ram.evento4[i + baseEventi].mess_tipo, _ram.evento4[i + baseEventi].ev_opt.opzioni),  //Types of Messages
                                              CodificaMessaggioA_4(_ram.evento4[i + baseEventi].mess_a, _ram.evento4[i + baseEventi].ev_opt.opzioni),       //UDM A.
                                              CodificaMessaggioB_4(_ram.evento4[i + baseEventi].mess_b, _ram.evento4[i + baseEventi].ev_opt.opzioni),       //BILANCIAMENTO
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].ev_opt.opzioni, 5),                                          //Read message.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].ev_opt.opzioni, 6),                                          //Cancel message.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].ev_opt.opzioni, 7),                                          //Ripresa evento.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].ev_opt.opzioni, 8),                                          //Inibisce audio.
                                              (_ram.evento4[i + baseEventi].ev_data.data & 0x0F).ToString("000"),                                  //Tempo Memorizzazione
                                              myLib.general.ConvertAny2Any(_ram.evento4[i + baseEventi].event_code_att.ToString(), 10, 16),        //CID ON.
                                              myLib.general.ConvertAny2Any(_ram.evento4[i + baseEventi].event_code_rip.ToString(), 10, 16),        //CID OFF.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].ev_opt.opzioni, 0),                                          //Trasmette casualmente.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].ev_opt.opzioni, 1),                                          //Chiamate prioritarie.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].ev_opt.opzioni, 2),                                          //Visualizza su LCD.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].ev_opt.opzioni, 3),                                          //No chiamate ciclo 2.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].ev_opt.opzioni, 4),                                          //Invia a BUS.         
                                              i.ToString(),                                                                               //HIDDEN "INDICE"     
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].ev_opt.opzioni, 9),                                          //Invia SOLO SMS.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].ev_opt.opzioni, 10),                                          //Invia SMS.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].ev_opt.opzioni, 11),                                          //Invia SMS a livello.
                                              myLib.general.IsBitSet16(_ram.evento4[i + baseEventi].ev_opt.opzioni, 12),                                          //Invia SMS a livello.
                                              _ram.evento4[i + baseEventi].ev_sms.index });                                          //ID DEL RIPORTO SMS
                    // Only these three categories can produce a paired second row. In every other
                    // category each zone yields at most one row.
                    if (_dettaglio == general.IDX_ALLARME_ZONA || _dettaglio == general.IDX_ESCLUSIONE_ZONA || _dettaglio == general.IDX_TEMPOREALE_ZONE)
                    {
                        // isDouble is asked only about the zone index, not about the category. The
                        // category check above is therefore what limits double rows to the three
                        // listed kinds.
                        if (isDouble(i))
                        {
                            // Builds the second half of a double zone from the record MAX_NUM_ZONE
                            // places past the zone's own record. Its description and hidden index
                            // both use i + MAX_NUM_ZONE, so the paired row carries that shifted
                            // index rather than i. It is added straight after the zone's single
                            // row, so the two always sit next to each other in the grid.
                            ultraDataSource1.Rows.Add(new object[] { CodificaDescrizioneEventi(_dettaglio, i + general.MAX_NUM_ZONE),
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_on.num, 0),                                           //Telefona Inserimento.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_on.num, 1),                                           //Calls number 2.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_on.num, 2),                                           //Calls number 3.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_on.num, 3),                                           //Calls number 4.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_on.num, 4),                                           //Calls number 5.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_on.num, 5),                                           //Calls number 6.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_on.num, 6),                                          //Calls number 7.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_on.num, 7),                                          //Calls number 8.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_on.num, 8),                                          //Calls number 9.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_on.num, 9),                                         //Calls number 10.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_on.num, 10),                                        //Calls number 11.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_on.num, 11),                                        //Calls number 12.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_on.num, 12),                                        //Calls number 13.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_on.num, 13),                                        //Calls number 14.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_on.num, 14),                                        //Calls number 15.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_off.num, 0),                                          //Telefona Disinserimento.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_off.num, 1),                                         //Calls number 2.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_off.num, 2),                                         //Calls number 3.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_off.num, 3),                                        //Calls number 4.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_off.num, 4),                                        //Calls number 5.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_off.num, 5),                                        //Calls number 6.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_off.num, 6),                                         //Calls number 7.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_off.num, 7),                                        //Calls number 8.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_off.num, 8),                                        //Calls number 9.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_off.num, 9),                                       //Calls number 10.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_off.num, 10),                                      //Calls number 11.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_off.num, 11),                                      //Calls number 12.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_off.num, 12),                                      //Calls number 13.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_off.num, 13),                                      //Calls number 14.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].numtel_off.num, 14),                                      //Calls number 15.
                                                      VerificaUscita(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].uscita_on),                                         //Attiva uscita. 
                                                      VerificaUscita(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].uscita_off),                                         //Disattiva uscita.
                                                      CodificaMessaggioTipo4(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].mess_tipo, _ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].ev_opt.opzioni),  //Types of Messages
                                                      CodificaMessaggioA_4(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].mess_a, _ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].ev_opt.opzioni),       //UDM A.
                                                      CodificaMessaggioB_4(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].mess_b, _ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].ev_opt.opzioni),       //BILANCIAMENTO
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].ev_opt.opzioni, 5),                                          //Read message.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].ev_opt.opzioni, 6),                                          //Cancel message.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].ev_opt.opzioni, 7),                                          //Ripresa evento.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].ev_opt.opzioni, 8),                                          //Inibisce audio.
                                                      (_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].ev_data.data & 0x0F).ToString("000"),                                  //Tempo Memorizzazione
                                                      myLib.general.ConvertAny2Any(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].event_code_att.ToString(), 10, 16),        //CID ON.
                                                      myLib.general.ConvertAny2Any(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].event_code_rip.ToString(), 10, 16),        //CID OFF.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].ev_opt.opzioni, 0),                                          //Trasmette casualmente.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].ev_opt.opzioni, 1),                                          //Chiamate prioritarie.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].ev_opt.opzioni, 2),                                          //Visualizza su LCD.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].ev_opt.opzioni, 3),                                          //No chiamate ciclo 2.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].ev_opt.opzioni, 4),                                          //Invia a BUS.         
                                                      (i + general.MAX_NUM_ZONE).ToString(),                                                                               //HIDDEN "INDICE"     
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].ev_opt.opzioni, 9),                                          //Invia SOLO SMS.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].ev_opt.opzioni, 10),                                          //Invia SMS.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].ev_opt.opzioni, 11),                                          //Invia SMS a livello.
                                                      myLib.general.IsBitSet16(_ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].ev_opt.opzioni, 12),                                          //Invia SMS a livello.
                                                      _ram.evento4[i + baseEventi + general.MAX_NUM_ZONE].ev_sms.index });                                          //ID DEL RIPORTO SMS
                        }
                    }
                }
            }
            // Runs only after every row has been added, because the value lists are attached to
            // grid rows that must already exist. k is the row's position in ultraGrid1, not the
            // zone index. For example, if zones 0 and 1 are both zones and only 0 is double, the
            // rows are 0, 0 + MAX_NUM_ZONE and 1, so k = 2 belongs to zone 1.
            for (int k = 0; k < ultraGrid1.Rows.Count; k++)
            {
                // The message-type choices are built per row from k, so two rows can offer
                // different type lists.
                ultraGrid1.Rows[k].Cells["_MESSAGGI_TIPO"].ValueList = GetMessaggiTipiEvento(k);
                // The base message column gets the list returned by GetMessaggi, called once for
                // each row with no row argument.
                ultraGrid1.Rows[k].Cells["_MESSAGGIO_0"].ValueList = GetMessaggi();//messaggi base 100
                // The second message column gets a list built from k, like the type column, so its
                // choices can also differ per row.
                ultraGrid1.Rows[k].Cells["_MESSAGGIO_1"].ValueList = GetMessaggiTipoB(k);//bilanciamenti
            }
        }

        /// <summary>
        /// Chooses which grid filler to run from the firmware string of the current client, which
        /// decides the record layout being shown.
        /// </summary>
        private void StructToFormEventi()
        {
            // Only the first three characters count, so "4.0.7" and "4.0" both pick the 4.0
            // filler. A firmware string shorter than three characters makes Substring throw
            // ArgumentOutOfRangeException, and a null string throws NullReferenceException.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    StructToFormEventi10();
                    break;
                // 2.0, 2.1 and 3.0 share the older layout handled by StructToFormEventi20.
                case "2.0":
                case "2.1":
                case "3.0":
                    StructToFormEventi20();
                    break;
                case "4.0":
                    StructToFormEventi40();
                    break;
                // These versions reuse the 4.0 filler unchanged, so any layout change for them
                // means changing StructToFormEventi40 or giving them a case of their own.
                case "5.0": case "5.1"://per ora è identico alla 4.0
                case "6.0"://per ora è identico alla 4.0
                    StructToFormEventi40();
                    break;
                // Any prefix not listed falls back to the 2.0 filler. For example "10.1" gives the
                // prefix "10.", which matches no case and so shows the older layout.
                default:
                    StructToFormEventi20();
                    break;
            }
        }

        /// <summary>
        /// Returns a seven-entry list with values 0 to 6. The caption for value v is looked up with
        /// 100 + v as the third argument to CercaStringa, so value 3 uses 103.
        /// </summary>
        private Infragistics.Win.ValueList GetBilanciamento()
        {
            Infragistics.Win.ValueList valueList = new Infragistics.Win.ValueList();
            // The loop bound 7 fixes how many choices the list offers. A stored value of 7 or more
            // has no matching item.
            for (byte bilanc = 0; bilanc < 7; bilanc++)
            {
                valueList.ValueListItems.Add(bilanc,
                                             myLib.StringheFunct.CercaStringa(9073 /* Sensore non bilanciato*/, _datiglob.StringheGlobali, (ushort)(100 + bilanc), true));
            }
            return valueList;
        }

        /// <summary>
        /// Returns a ten-entry list with values 0 to 9. The caption for value v is looked up with
        /// 100 + v, following the same pattern as GetBilanciamento under a different first string
        /// key.
        /// </summary>
        private Infragistics.Win.ValueList GetTipoZona()
        {
            Infragistics.Win.ValueList valueList = new Infragistics.Win.ValueList();
            for (byte bilanc = 0; bilanc < 10; bilanc++)
            {
                valueList.ValueListItems.Add(bilanc,
                                             myLib.StringheFunct.CercaStringa(9064 /* Tipo 0 = Zona non usata*/, _datiglob.StringheGlobali, (ushort)(100 + bilanc), true));
            }
            return valueList;
        }

        /// <summary>
        /// Returns an eleven-entry list with an extra choice inserted at value 2. Values 0 and 1
        /// keep the captions GetTipoZona gives them, and values 3 to 10 take the captions
        /// GetTipoZona uses for 2 to 9.
        /// </summary>
        private Infragistics.Win.ValueList GetTipoZona210()
        {
            Infragistics.Win.ValueList valueList = new Infragistics.Win.ValueList();
            for (byte bilanc = 0; bilanc < 11; bilanc++)
            {
                // Value 2 takes its caption from a different string key with 0 as the third
                // argument, instead of the 100 + v pattern used elsewhere.
                if (bilanc == 2)
                    valueList.ValueListItems.Add(bilanc,
                                                 myLib.StringheFunct.CercaStringa(9488 /* Tipo 2 = da Centrale9*/, _datiglob.StringheGlobali, 0, true));
                else
                {
                    // From 3 upward the caption index is shifted back by one so that no
                    // GetTipoZona caption is lost. For example, value 3 looks up 100 + 3 - 1 =
                    // 102, and value 10 looks up 109.
                    if (bilanc > 2)
                        valueList.ValueListItems.Add(bilanc,
                                                     myLib.StringheFunct.CercaStringa(9064 /* Tipo 0 = Zona non usata*/, _datiglob.StringheGlobali, (ushort)(100 + bilanc - 1), true));
                    else
                        valueList.ValueListItems.Add(bilanc,
                                                     myLib.StringheFunct.CercaStringa(9064 /* Tipo 0 = Zona non usata*/, _datiglob.StringheGlobali, (ushort)(100 + bilanc), true));
                }
            }
            return valueList;
        }

        /// <summary>
        /// Returns a three-entry list with values 0 to 2 and captions looked up at 100 to 102.
        /// These values are the same 0 to 2 range that TapparellaInerziale returns and LeggiTappIn
        /// accepts.
        /// </summary>
        private Infragistics.Win.ValueList GetTappIn()
        {
            Infragistics.Win.ValueList valueList = new Infragistics.Win.ValueList();
            for (byte bilanc = 0; bilanc < 3; bilanc++)
            {
                valueList.ValueListItems.Add(bilanc,
                                             myLib.StringheFunct.CercaStringa(9306 /* Normale*/, _datiglob.StringheGlobali, (ushort)(100 + bilanc), true));
            }
            return valueList;
        }

        /// <summary>
        /// Returns a two-entry list with values 0 and 1 and captions looked up at 100 and 101.
        /// </summary>
        private Infragistics.Win.ValueList GetUDMDurataZonaGenerica()
        {
            Infragistics.Win.ValueList valueList = new Infragistics.Win.ValueList();
            for (byte bilanc = 0; bilanc < 2; bilanc++)
            {
                valueList.ValueListItems.Add(bilanc,
                                             myLib.StringheFunct.CercaStringa(9308 /* Durata zona generica*/, _datiglob.StringheGlobali, (ushort)(100 + (bilanc)), true));
            }
            return valueList;
        }

        /// <summary>
        /// Returns a single placeholder item, value 0 shown as "-", so the column still has a list
        /// even though it offers no real choice.
        /// </summary>
        private Infragistics.Win.ValueList GetUDMDurataTapparella()
        {
            Infragistics.Win.ValueList valueList = new Infragistics.Win.ValueList();
            valueList.ValueListItems.Add(0, "-");
            return valueList;
        }

        /// <summary>
        /// Same single "-" placeholder as GetUDMDurataTapparella, kept as a separate list instance.
        /// </summary>
        private Infragistics.Win.ValueList GetUDMDurataInerziale()
        {
            Infragistics.Win.ValueList valueList = new Infragistics.Win.ValueList();
            valueList.ValueListItems.Add(0, "-");
            return valueList;
        }

        /// <summary>
        /// Extracts the 4-bit code held in the top nibble of appo, with bit 15 as the most
        /// significant bit. For example 0xA123 has bits 15 to 12 equal to 1010, which gives 10. The
        /// result is always between 0 and 15.
        /// </summary>
        private byte LeggiTipo(UInt16 appo)//39
        {
            byte var = 0;
            // Walks bits 15, 14, 13 and 12 in that order. Each step shifts the partial result left
            // by one and adds 1 when the bit is set, so the first bit read ends up as the highest
            // bit.
            for (byte i = 0; i < 4; i++)
            {
                // The partial result never exceeds 15, so the Convert.ToByte calls cannot
                // overflow.
                if (myLib.general.IsBitSet16(appo, System.Convert.ToByte(15 - i)))
                    var = System.Convert.ToByte((var << 1) + 1);
                else
                    var = System.Convert.ToByte(var << 1);
            }
            return (var);
        }

        /// <summary>
        /// Decodes a three-way setting from bits 7 and 6 of appo: 1 when bit 7 is set, 2 when only
        /// bit 6 is set, and 0 when neither is set.
        /// </summary>
        private byte TapparellaInerziale(byte appo)
        {
            // Bit 7 is tested first, so a byte with both bits set reads as 1.
            if (myLib.general.IsBitSet(appo, 7)) return (1);
            else if (myLib.general.IsBitSet(appo, 6)) return (2);
            else return (0);
        }

        /// <summary>
        /// Writes the three-way setting read by TapparellaInerziale back into bits 7 and 6 of var,
        /// leaving the other six bits untouched. For values 0 to 2, reading var back with
        /// TapparellaInerziale returns the same value.
        /// </summary>
        private void LeggiTappIn(byte appo, ref byte var)//39
        {
            // Value 0 clears both bits, so var & 0xC0 becomes 0. For example 0xC5 becomes 0x05.
            if (appo == 0)
            {
                var = myLib.general.SetBit(var, 6, false);
                var = myLib.general.SetBit(var, 7, false);
            }
            // Value 1 sets bit 7 and clears bit 6, so 0x45 becomes 0x85.
            if (appo == 1)
            {
                var = myLib.general.SetBit(var, 7, true);
                var = myLib.general.SetBit(var, 6, false);
            }
            // Value 2 sets bit 6 and clears bit 7. Any appo above 2 matches none of the three
            // tests and leaves var as it was.
            if (appo == 2)
            {
                var = myLib.general.SetBit(var, 6, true);
                var = myLib.general.SetBit(var, 7, false);
            }
        }
    }
}
