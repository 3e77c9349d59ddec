/*
 * Turns the page's editors back into stored data when the form closes, and turns a flat event
 * number into a readable label. The label search walks each event group in index order. For each
 * group it asks DeterminaLUBound for the group's first number, adds the item index and compares
 * the sum with the wanted event. The first hit returns the group's category text with the item's
 * description in brackets. Some groups take part only when _Cliente.Firmware does not start with
 * certain version prefixes. Event numbers that no group claims are then looked up as single events
 * counted from the SUPERTASTO group's second bound.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using System.Resources;
using globaldef;
using myLib;

namespace Centrale7
{
    public partial class frmEventoProgrammabile : Form
    {
        /// <summary>
        /// Closing the page copies the equation, its description and note, the counters' pulses and
        /// the shown timer's editors into _ram (as Centrale5's twin page does).
        /// </summary>
        private void frmEventoProgrammabile_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The equation-side copy runs before the timer copy, so the timer step sees the page's
            // other fields already stored.
            formtostruct();
            // textBox3 picks which timer's editors are saved. Convert.ToByte throws if the text is
            // empty, not a number or outside 0..255, and the exception escapes the FormClosing
            // handler.
            formtostructteporizzatore(Convert.ToByte(this.textBox3.Text));
        }

        /// <summary>
        /// Returns the label for the flat event number evento, or "" if nothing matches.
        /// IDGruppoEvento is written on every pass, so on a match it holds the group index as text,
        /// or "100" for the single events; with no match it keeps whatever the last group wrote.
        /// </summary>
        private string CompilaDettaglioEventi10_50(int evento, ref string IDGruppoEvento)
        {
      // i receives the group's first event number from DeterminaLUBound, and p its second bound.
      // Only the single-event branch reads p.
      short i = 0; short p = 0;
      int eventino;

      // Groups are tried in ascending index order, so if two groups map to the same number, the
      // lower group index wins.
      for (Int32 x = 0; x < general.MAX_NUM_INT_EVENTI; x++)
      {
         // This is set before the group is checked, so it already names the group that returns.
         IDGruppoEvento = x.ToString();

         if (x == general.IDX_ALLARME_ZONA)
         {
            // The loop bound covers the doubled range, but the y < MAX_NUM_ZONE test below means
            // only the first MAX_NUM_ZONE indexes are examined. Doubled zones are reached through
            // the offset instead.
            for (byte y = 0; y < (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); y++)
            {
               // The non-short-circuit & calls isZona(y) even when y is past the base range. Only
               // real zones get a number tested, but every y still adds to the offset.
               if (isZona(y) & y < general.MAX_NUM_ZONE)// 64 allarmi di zona
               {

                  // The bound does not depend on y; it is fetched again on each pass. Example: if
                  // i comes back as 200, zone y = 5 maps to event 205.
                  DeterminaLUBound(x, ref i, ref p);
                  eventino = (int)i + y;

                  if (eventino == evento) return TrovaCategoria(general.IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(x, y) + ")";

                  // A doubled zone shares the base zone's slot, shifted by MAX_NUM_ZONE_DOUBLING.
                  // The description call gets the shifted index too, so the doubled zone's own
                  // text is shown.
                  if (isDouble(y))
                  {
                     // Continuing the example, with MAX_NUM_ZONE_DOUBLING at 64, doubled zone 5
                     // would map to 205 + 64 = 269.
                     eventino = eventino + general.MAX_NUM_ZONE_DOUBLING;
                     if (eventino == evento) return TrovaCategoria(general.IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(x, (byte)(y + general.MAX_NUM_ZONE_DOUBLING)) + ")";
                  }

               }

            }
         }
         else if (x == general.IDX_SABOTAGGIO_TERMINALE)
         {
            // Unlike the alarm groups, terminal sabotage scans the whole extended zone range
            // directly. isZona alone decides which indexes count, and no doubled offset is added.
            for (byte y = 0; y < (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); y++)
            {
               if (isZona(y))
               {

                  DeterminaLUBound(x, ref i, ref p);
                  eventino = (int)i + y;

                  if (eventino == evento) return TrovaCategoria(general.IDX_SABOTAGGIO_TERMINALE) + "(" + CodificaDescrizioneEventi(x, y) + ")";

               }

            }
         }
         else if (x == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
         {
            // Every partition group below follows the same plan: event number = group start +
            // partition index, for 0 ≤ y < MAX_NUM_PARTIZIONI.
            for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
            {
               DeterminaLUBound(x, ref i, ref p);
               eventino = (int)i + y;
               if (eventino == evento) return TrovaCategoria(general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
            }
         }
         else if (x == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
         {
            for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
            {
               DeterminaLUBound(x, ref i, ref p);
               eventino = (int)i + y;
               if (eventino == evento) return TrovaCategoria(general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
            }
         }
         else if (x == general.IDX_SABOTAGGIO_PARTIZIONE)
         {
            for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
            {
               DeterminaLUBound(x, ref i, ref p);
               eventino = (int)i + y;
               if (eventino == evento) return TrovaCategoria(general.IDX_SABOTAGGIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
            }
         }
         else if (x == general.IDX_ESCLUSIONE_ZONA)
         {
            // Exclusion uses the same zone and doubled-zone numbering as the zone alarms above.
            for (byte y = 0; y < (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); y++)
            {
               if (isZona(y) & y < general.MAX_NUM_ZONE)// 64 allarmi di zona
               {

                  DeterminaLUBound(x, ref i, ref p);
                  eventino = (int)i + y;

                  if (eventino == evento) return TrovaCategoria(general.IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(x, y) + ")";

                  if (isDouble(y))
                  {
                     eventino = eventino + general.MAX_NUM_ZONE_DOUBLING;
                     if (eventino == evento) return TrovaCategoria(general.IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(x, (byte)(y + general.MAX_NUM_ZONE_DOUBLING)) + ")";
                  }

               }

            }
         }
         else if (x == general.IDX_TEMPOREALE_ZONE && _Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
         {
            // The firmware check in the condition reads the first three characters of
            // _Cliente.Firmware, which throws if the string is shorter than that. For prefixes
            // 1.0, 2.0 or 2.1 this group is skipped and its index falls through to the
            // single-event branch.
            for (byte y = 0; y < (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); y++)
            {
               if (isZona(y) & y < general.MAX_NUM_ZONE)// 64 allarmi di zona
               {

                  DeterminaLUBound(x, ref i, ref p);
                  eventino = (int)i + y;

                  if (eventino == evento) return TrovaCategoria(general.IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";

                  if (isDouble(y))
                  {
                     eventino = eventino + general.MAX_NUM_ZONE_DOUBLING;
                     if (eventino == evento) return TrovaCategoria(general.IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(x, (byte)(y + general.MAX_NUM_ZONE_DOUBLING)) + ")";
                  }

               }

            }
         }
         else if (x == general.IDX_PARTIZIONE_NON_PRONTA_INS)
         {
            for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
            {
               DeterminaLUBound(x, ref i, ref p);
               eventino = (int)i + y;
               if (eventino == evento) return TrovaCategoria(general.IDX_PARTIZIONE_NON_PRONTA_INS) + "(" + CodificaDescrizioneEventi(x, y) + ")";
            }
         }
         else if (x == general.IDX_RICHIESTA_INS_PARTIZIONE)
         {
            for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
            {
               DeterminaLUBound(x, ref i, ref p);
               eventino = (int)i + y;
               if (eventino == evento) return TrovaCategoria(general.IDX_RICHIESTA_INS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
            }
         }
         else if (x == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
         {
            for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
            {
               DeterminaLUBound(x, ref i, ref p);
               eventino = (int)i + y;
               if (eventino == evento) return TrovaCategoria(general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) + "(" + CodificaDescrizioneEventi(x, y) + ")";
            }
         }
         else if (x == general.IDX_INSERIMENTO_EFF_PART)
         {
            for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
            {
               DeterminaLUBound(x, ref i, ref p);
               eventino = (int)i + y;
               if (eventino == evento) return TrovaCategoria(general.IDX_INSERIMENTO_EFF_PART) + "(" + CodificaDescrizioneEventi(x, y) + ")";
            }
         }
         else if (x == general.IDX_INSERIMENTO_EFF_PART_STAY)
         {
            for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
            {
               DeterminaLUBound(x, ref i, ref p);
               eventino = (int)i + y;
               if (eventino == evento) return TrovaCategoria(general.IDX_INSERIMENTO_EFF_PART_STAY) + "(" + CodificaDescrizioneEventi(x, y) + ")";
            }
         }
         else if (x == general.IDX_RESET_PARTIZIONE)
         {
            for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
            {
               DeterminaLUBound(x, ref i, ref p);
               eventino = (int)i + y;
               if (eventino == evento) return TrovaCategoria(general.IDX_RESET_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
            }
         }
         else if (x == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
         {
            for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
            {
               DeterminaLUBound(x, ref i, ref p);
               eventino = (int)i + y;
               if (eventino == evento) return TrovaCategoria(general.IDX_TEMPO_DI_USCITA_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
            }
         }
         else if (x == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
         {
            for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
            {
               DeterminaLUBound(x, ref i, ref p);
               eventino = (int)i + y;
               if (eventino == evento) return TrovaCategoria(general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
            }
         }
         else if (x == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
         {
            for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
            {
               DeterminaLUBound(x, ref i, ref p);
               eventino = (int)i + y;
               if (eventino == evento) return TrovaCategoria(general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
            }
         }
         else if (x == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
         {
            for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
            {
               DeterminaLUBound(x, ref i, ref p);
               eventino = (int)i + y;
               if (eventino == evento) return TrovaCategoria(general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
            }
         }
         else if (x == general.IDX_CAMPANELLO_PARTIZIONE)
         {
            for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
            {
               DeterminaLUBound(x, ref i, ref p);
               eventino = (int)i + y;
               if (eventino == evento) return TrovaCategoria(general.IDX_CAMPANELLO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
            }
         }
         else if (x == general.IDX_FORZINS_PARTIZIONE && _Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
         {
            // Forced arming is not offered for firmware starting with 1.0, 2.0 or 2.1.
            for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
            {
               DeterminaLUBound(x, ref i, ref p);
               eventino = (int)i + y;
               if (eventino == evento) return TrovaCategoria(general.IDX_FORZINS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
            }
         }
         else if (x == general.IDX_MANCATO_INS_AREA && _Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1" && _Cliente.Firmware.Substring(0, 3) != "3.0")
         {
            // This group also excludes firmware 3.0, so it needs a newer prefix than the other
            // gated groups.
            for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
            {
               DeterminaLUBound(x, ref i, ref p);
               eventino = (int)i + y;
               if (eventino == evento) return TrovaCategoria(general.IDX_MANCATO_INS_AREA) + "(" + CodificaDescrizioneEventi(x, y) + ")";
            }
         }
         else if (x == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
         {
            // Group sizes differ by kind: codes, keys, keypads, proximity readers, phone numbers,
            // timers and so on each use their own MAX_NUM_ constant as the item count.
            for (byte y = 0; y < general.MAX_NUM_CODICI; y++)
            {
               DeterminaLUBound(x, ref i, ref p);
               eventino = (int)i + y;
               if (eventino == evento) return TrovaCategoria(general.IDX_RICONOSCIMENTO_CODICE_UTENTE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
            }
         }
         else if (x == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
         {
            for (byte y = 0; y < general.MAX_NUM_CHIAVI; y++)
            {
               DeterminaLUBound(x, ref i, ref p);
               eventino = (int)i + y;
               if (eventino == evento) return TrovaCategoria(general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) + "(" + CodificaDescrizioneEventi(x, y) + ")";
            }
         }
         else if (x == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
         {
            for (byte y = 0; y < general.MAX_NUM_TASTIERE; y++)
            {
               DeterminaLUBound(x, ref i, ref p);
               eventino = (int)i + y;
               if (eventino == evento) return TrovaCategoria(general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) + "(" + CodificaDescrizioneEventi(x, y) + ")";
            }
         }
         else if (x == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
         {
            for (byte y = 0; y < general.MAX_NUM_PROXI; y++)
            {
               DeterminaLUBound(x, ref i, ref p);
               eventino = (int)i + y;
               if (eventino == evento) return TrovaCategoria(general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
            }
         }
         else if (x == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
         {
            for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
            {
               DeterminaLUBound(x, ref i, ref p);
               eventino = (int)i + y;
               if (eventino == evento) return TrovaCategoria(general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
            }
         }
         else if (x == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
         {
            for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
            {
               DeterminaLUBound(x, ref i, ref p);
               eventino = (int)i + y;
               if (eventino == evento) return TrovaCategoria(general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
            }
         }
         else if (x == general.IDX_TELEFONATA_FALLITA)
         {
            for (byte y = 0; y < general.MAX_NUM_TELEFONO; y++)
            {
               DeterminaLUBound(x, ref i, ref p);
               eventino = (int)i + y;
               if (eventino == evento) return TrovaCategoria(general.IDX_TELEFONATA_FALLITA) + "(" + CodificaDescrizioneEventi(x, y) + ")";
            }
         }
         else if (x == general.IDX_TIMER)
         {
            for (byte y = 0; y < general.MAX_NUM_TIMERS; y++)
            {
               DeterminaLUBound(x, ref i, ref p);
               eventino = (int)i + y;
               if (eventino == evento) return TrovaCategoria(general.IDX_TIMER) + "(" + CodificaDescrizioneEventi(x, y) + ")";
            }
         }
         else if (x == general.IDX_TERMOSTATO_TASTIERA && _Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
         {
            for (byte y = 0; y < general.MAX_NUM_TASTIERE; y++)
            {
               DeterminaLUBound(x, ref i, ref p);
               eventino = (int)i + y;
               if (eventino == evento) return TrovaCategoria(general.IDX_TERMOSTATO_TASTIERA) + "(" + CodificaDescrizioneEventi(x, y) + ")";
            }
         }
         else if (x == general.IDX_SCENARIO && _Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
         {
            // Scenario items are counted by MAX_NUM_MODI_INS and are hidden on firmware 1.0, 2.0
            // and 2.1, like the thermostat group above.
            for (byte y = 0; y < general.MAX_NUM_MODI_INS; y++)
            {
               DeterminaLUBound(x, ref i, ref p);
               eventino = (int)i + y;
               if (eventino == evento) return TrovaCategoria(general.IDX_SCENARIO) + "(" + CodificaDescrizioneEventi(x, y) + ")";
            }
         }
         else if (x == general.IDX_PROGRAMMABILE)
         {
            for (byte y = 0; y < general.MAX_NUM_PROGRAMMABILE; y++)
            {

               DeterminaLUBound(x, ref i, ref p);
               eventino = (int)i + y;
               if (eventino == evento) return TrovaCategoria(general.IDX_PROGRAMMABILE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
            }
         }
         else if (x == general.IDX_SUPERTASTO)
         {
            // Exactly three SUPERTASTO items are numbered here, whatever the other constants hold.
            for (byte y = 0; y < 3; y++)
            {

               DeterminaLUBound(x, ref i, ref p);
               eventino = (int)i + y;
               if (eventino == evento) return TrovaCategoria(general.IDX_SUPERTASTO) + "(" + CodificaDescrizioneEventi(x, y) + ")";
            }
         }
         else
         {
            // num is the offset of each single event after the SUPERTASTO group's second bound. It
            // restarts at zero each time this branch runs.
            byte num = 0;
            // "100" marks a match from the single-event list rather than from a numbered group.
            IDGruppoEvento = "100";

            // This branch is reached for every group index that no earlier test claimed, including
            // gated groups on older firmware. Each time, it scans the same run of single events,
            // so repeated visits test the same numbers.
            for (int r = general.IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA; r <= general.IDX_CREDITO_SCARSO; r++)
            {

               // The firmware prefix picks the string table base passed to CercaStringa. Any
               // prefix not listed here matches nothing, but num still advances.
               if (_Cliente.Firmware.Substring(0, 3) == "1.0" || _Cliente.Firmware.Substring(0, 3) == "2.0" || _Cliente.Firmware.Substring(0, 3) == "2.1")
               {
                  DeterminaLUBound(general.IDX_SUPERTASTO, ref i, ref p);
                  // Example: with p at 500, the third event of the run (num = 2) maps to 502.
                  eventino = p + num;
                  // The string key is 100 + r, so the text follows the event's group index, not
                  // its position in the run.
                  if (eventino == evento) return (StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 100 + r, true));
               }
               else if (_Cliente.Firmware.Substring(0, 3) == "3.0")
               {
                  DeterminaLUBound(general.IDX_SUPERTASTO, ref i, ref p);
                  eventino = p + num;
                  if (eventino == evento) return (StringheFunct.CercaStringa(9500, _DatiGlobali.StringheGlobali, 100 + r, true));
               }
               else if (_Cliente.Firmware.Substring(0, 3) == "4.0")
               {
                  DeterminaLUBound(general.IDX_SUPERTASTO, ref i, ref p);
                  eventino = p + num;
                  // 4.0 and 5.0 use the same base value, so both look up the same strings.
                  if (eventino == evento) return (StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + r, true));
               }
               else if (_Cliente.Firmware.Substring(0, 3) == "5.0")
               {
                  DeterminaLUBound(general.IDX_SUPERTASTO, ref i, ref p);
                  eventino = p + num;
                  if (eventino == evento) return (StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + r, true));
               }
               // num advances for every r, even when no firmware branch ran, so positions stay
               // fixed across the run.
               num++;
            }

         }
      }
      // This is reached only when no group or single event produced a match; callers get an empty
      // label rather than an exception.
      return "";
   }


    }
}
