/*
 * Builds the rows of the print-preview DataSets from the panel memory image held in _Tag_Ram. It
 * covers the outputs, the smart-level outputs, both event logger formats and the extinguishing
 * board. Each filler appends rows to ds.Tables[0] with a fixed column order, so the caller must
 * supply a first table whose columns match that order and count. Labels come from
 * StringheFunct.CercaStringa, using a string-group id and an index into
 * _DatiGlobali.StringheGlobali. Bit flags are written as "1" (clear) or "2" (set) digit strings
 * and padded with '0' to the fixed widths the cross-tab report expects. Pressing Escape closes the
 * form.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

#endregion

#region Using directives

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Microsoft.VisualBasic;
using myLib;

#endregion

namespace Centrale4
{
    public partial class FrmStampe : Form
    {
        #region Grid delle uscite

        /// <summary>
        /// Appends three fixed output rows (i = 0, 1, 2) and then one extra row for each of
        /// BusConfig bits 4 to 7 that is set. Each pass of the loop builds all eighteen column
        /// values and adds them in a single Rows.Add call.
        /// </summary>
        private void RiempiDatasetUscite(ref DataSet ds)
        {
            // colonnaVuota1 and colonnaVuota2 stay empty for every row and only fill their column
            // positions.
            string tipoCentrale, NAz, azione, durata, colonnaVuota1, colonnaVuota2, segnaliSeguiti, segnaliAeo,
                   mascheraTimer, mascheraEquazioni, funCwOut, funCwIn, flagAzm, statoUscite, azOut, disOut,
                   mascheraZone, delExt;

            for (int i = 0; i < 3; i++)
            {   
                // Every field is reset on each pass because several of them are built with +=
                // below. Without the reset, azOut or the mask strings would carry digits over from
                // the previous row.
                tipoCentrale = string.Empty;
                NAz = string.Empty;
                azione = string.Empty;
                durata = string.Empty;
                colonnaVuota1 = string.Empty;
                colonnaVuota2 = string.Empty;
                segnaliSeguiti = string.Empty;
                segnaliAeo = string.Empty;
                mascheraTimer = string.Empty;
                mascheraEquazioni = string.Empty;
                funCwOut = string.Empty;
                funCwIn = string.Empty;
                flagAzm = string.Empty;
                statoUscite = string.Empty;
                azOut = string.Empty;
                disOut = string.Empty;
                mascheraZone = string.Empty;
                delExt = string.Empty;

                // The first column is just the loop index, so the fixed rows get the codes "0",
                // "1" and "2".
                tipoCentrale = i.ToString();                                      //codice uscita centrale
                // Row descriptions use indices 100, 101 and 102 in string group 7109.
                NAz = StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, i + 100, true); //Descrizione delle uscite

                switch (i)
                {
                    // Row 0 fills only the delay column. DelayDialer is multiplied by 5 and
                    // followed by the unit text 7070, so a stored 6 prints as "30 " plus that
                    // text.
                    case 0:
                        delExt = (_Tag_Ram.Centrale.DelayDialer*5).ToString() + " " +
                                 StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali, 0, true);
                        break;

                    case 1:
                        // Only ZeroAuxOnMask == 1 gives "2". Any other value, 0 included, gives
                        // "1".
                        disOut = "";
                        if (_Tag_Ram.Centrale.ZeroAuxOnMask == 1)
                            disOut = "2";
                        else
                            disOut = "1";

                        // The zone-mask string built here is later right-padded to 36 characters.
                        ByteMaskToString(ref mascheraZone, _Tag_Ram.Centrale.ZoneMask);
                        break;

                    case 2:
                        // The mode label index is 100 + Out.Mode, so Mode 3 reads entry 103 of
                        // group 7110.
                        azione = (StringheFunct.CercaStringa(7110, _DatiGlobali.StringheGlobali, 100 + _Tag_Ram.Out.Mode, true));

                        // An Endurance of 255 selects text 7085 with no number. Any other value
                        // shows text 7086 with Endurance × 5 in brackets, so 12 prints as "(60 "
                        // plus unit text 7070 and ")".
                        if (_Tag_Ram.Out.Endurance == 255)
                        {
                            durata = StringheFunct.CercaStringa(7085, _DatiGlobali.StringheGlobali, 0, true);
                        }
                        else
                        {
                            durata = StringheFunct.CercaStringa(7086, _DatiGlobali.StringheGlobali, 0, true) + " (" +
                                     (_Tag_Ram.Out.Endurance*5) + " " +
                                     StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali, 0, true) + ")";
                        }

                        // Bit 0 of Out.Flags drives funCwOut and bit 1 drives funCwIn, each as "2"
                        // when set and "1" when clear.
                        if (general.IsBitSet(_Tag_Ram.Out.Flags, 0))
                            funCwOut = "2";
                        else
                            funCwOut = "1";

                        if (general.IsBitSet(_Tag_Ram.Out.Flags, 1))
                            funCwIn = "2";
                        else
                            funCwIn = "1";

                        // Modes 0 and 1 share the zone mask taken from AZMMask and the state text
                        // decoded from AZMMask[4]. flagAzm becomes "0" here, and for every other
                        // mode it is padded to "0" later anyway.
                        if (_Tag_Ram.Out.Mode == 0 || _Tag_Ram.Out.Mode == 1)
                        {
                            ByteMaskToString(ref mascheraZone, _Tag_Ram.Out.AZMMask);
                            flagAzm = "0";

                            // Bit 5 of AZMMask[4] wins over bits 6 and 7. Otherwise: neither 6 nor
                            // 7 set gives 7092, only 6 gives 7093, only 7 gives 7094. With both 6
                            // and 7 set, statoUscite stays empty.
                            if (general.IsBitSet(_Tag_Ram.Out.AZMMask[4], 5))
                            {
                                statoUscite = "(" +
                                              StringheFunct.CercaStringa(7095, _DatiGlobali.StringheGlobali, 101, true) +
                                              ")";
                            }
                            else
                            {
                                // The three tests are mutually exclusive, so at most one of them
                                // assigns statoUscite.
                                if (!general.IsBitSet(_Tag_Ram.Out.AZMMask[4], 6) &&
                                    !general.IsBitSet(_Tag_Ram.Out.AZMMask[4], 7))
                                    statoUscite = "(" +
                                                  StringheFunct.CercaStringa(7092, _DatiGlobali.StringheGlobali, 0,
                                                                             true) + ")";

                                if (general.IsBitSet(_Tag_Ram.Out.AZMMask[4], 6) &&
                                    !general.IsBitSet(_Tag_Ram.Out.AZMMask[4], 7))
                                    statoUscite = "(" +
                                                  StringheFunct.CercaStringa(7093, _DatiGlobali.StringheGlobali, 0,
                                                                             true) + ")";

                                if (general.IsBitSet(_Tag_Ram.Out.AZMMask[4], 7) &&
                                    !general.IsBitSet(_Tag_Ram.Out.AZMMask[4], 6))
                                    statoUscite = "(" +
                                                  StringheFunct.CercaStringa(7094, _DatiGlobali.StringheGlobali, 0,
                                                                             true) + ")";
                            }
                        }
                        // In Mode 0, each of the eight bits of AZMMask[5] becomes one digit, bit 0
                        // first, so the leftmost character is bit 0. For example, 0x05 gives
                        // "21211111".
                        if (_Tag_Ram.Out.Mode == 0)
                        {
                            for (int j = 0; j < 8; j++)
                                if (general.IsBitSet(_Tag_Ram.Out.AZMMask[5], Convert.ToByte(j)))
                                    azOut += "2";
                                else
                                    azOut += "1";
                        }
                        // In Mode 2, bits 0 to 5 of AEOSignals become six digits in the same
                        // low-bit-first order.
                        if (_Tag_Ram.Out.Mode == 2)
                        {
                            for (int j = 0; j < 6; j++)
                                if (general.IsBitSet(_Tag_Ram.Out.AEOSignals, Convert.ToByte(j)))
                                    segnaliAeo += "2";
                                else
                                    segnaliAeo += "1";
                        }
                        // In Mode 3, only bits 0 to 2 of ASFollowed are read, giving three digits.
                        if (_Tag_Ram.Out.Mode == 3)
                        {
                            for (int j = 0; j < 3; j++)
                                if (general.IsBitSet(_Tag_Ram.Out.ASFollowed, Convert.ToByte(j)))
                                    segnaliSeguiti += "2";
                                else
                                    segnaliSeguiti += "1";
                        }
                        // The digit count follows Timers.Length, not a fixed width. If the array
                        // has fewer than eight timers, the later PadLeft puts zeros in front of
                        // the digits.
                        if (_Tag_Ram.Out.Mode == 4)
                        {
                            for (int j = 0; j < _Tag_Ram.Timers.Length; j++)
                                if (general.IsBitSet(_Tag_Ram.Out.ATMMask, Convert.ToByte(j)))
                                    mascheraTimer += "2";
                                else
                                    mascheraTimer += "1";
                        }
                        if (_Tag_Ram.Out.Mode == 5)
                        {
                            // This mirrors the timer case using Equazioni.Length and AEMMask. The
                            // result is left-padded to seven characters further down.
                            for (int j = 0; j < _Tag_Ram.Equazioni.Length; j++)
                                if (general.IsBitSet(_Tag_Ram.Out.AEMMask, Convert.ToByte(j)))
                                    mascheraEquazioni += "2";
                                else
                                    mascheraEquazioni += "1";
                        }
                        break;
                }

                //String padding per il report incrociato di Crystal
                disOut = disOut.PadRight(1, '0');
                // PadRight and PadLeft only lengthen a string and never cut it. A field left empty
                // for this row becomes all zeros, for example a mascheraZone of 36 '0' characters.
                mascheraZone = mascheraZone.PadRight(36, '0');
                // Single-flag columns that were not set for this row become "0", which is distinct
                // from the "1"/"2" values written above.
                funCwOut = funCwOut.PadRight(1, '0');
                funCwIn = funCwIn.PadRight(1, '0');
                flagAzm = flagAzm.PadRight(1, '0');
                // The bit-string columns are padded on the left, so a Mode 3 row keeps "212"
                // unchanged, while rows of other modes get "000".
                segnaliSeguiti = segnaliSeguiti.PadLeft(3, '0');
                segnaliAeo = segnaliAeo.PadLeft(6, '0');
                azOut = azOut.PadLeft(8, '0');
                mascheraTimer = mascheraTimer.PadLeft(8, '0');
                mascheraEquazioni = mascheraEquazioni.PadLeft(7, '0');

                //Riempimento del dataset dati
                ds.Tables[0].Rows.Add(tipoCentrale, NAz, azione, durata, colonnaVuota1, colonnaVuota2, segnaliSeguiti,
                                      segnaliAeo, mascheraTimer, mascheraEquazioni, funCwOut, funCwIn, flagAzm,
                                      statoUscite, azOut, disOut, mascheraZone, delExt);
            }

            // Bits 4, 5, 6 and 7 of BusConfig each trigger AggiungiUscitaNac, with indices 1 to 4
            // and the codes "3" to "6". Only the bits that are set add a row, in bit order.
            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 4))
                AggiungiUscitaNac(ref ds, 1, "3");
            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 5))
                AggiungiUscitaNac(ref ds, 2, "4");
            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 6))
                AggiungiUscitaNac(ref ds, 3, "5");
            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 7))
                AggiungiUscitaNac(ref ds, 4, "6");
        }

        /// <summary>
        /// Nothing is added when bit 7 of ExtBusConfig is set. Otherwise bit 4 adds sectors 1 to 3
        /// and bit 5 adds sectors 4 to 6, so both bits give six calls in sector order.
        /// </summary>
        private void RiempiDatasetUsciteSmartLevel(ref DataSet ds)
        {
            if (!general.IsBitSet(_Tag_Ram.Centrale.ExtBusConfig, 7))
            {
                if(general.IsBitSet(_Tag_Ram.Centrale.ExtBusConfig, 4))
                {
                    AggiungiUscitaSmartLevel(ref ds, SETTORI_KEYBUS.SETTORE1);
                    AggiungiUscitaSmartLevel(ref ds, SETTORI_KEYBUS.SETTORE2);
                    AggiungiUscitaSmartLevel(ref ds, SETTORI_KEYBUS.SETTORE3);
                }
                if (general.IsBitSet(_Tag_Ram.Centrale.ExtBusConfig, 5))
                {
                    AggiungiUscitaSmartLevel(ref ds, SETTORI_KEYBUS.SETTORE4);
                    AggiungiUscitaSmartLevel(ref ds, SETTORI_KEYBUS.SETTORE5);
                    AggiungiUscitaSmartLevel(ref ds, SETTORI_KEYBUS.SETTORE6);
                }
            }
        }
        #endregion

        #region Grid del logger

        /// <summary>
        /// Walks the logger event array from index 0 and adds one row of five columns (position,
        /// date, time, event text, agent) per event. It stops at the end of the array or at the
        /// first entry whose EventID is 255, which marks the end of the recorded events.
        /// </summary>
        private void RiempiDatasetLogger(ref DataSet ds)
        {
            string posizione, data, ora, tipoEvento, utente;
            int i = 0, idTipoEvento;
            bool ultimoEvento=false;

            // The null test guards the whole while loop, so a missing event array adds no rows.
            if(_Tag_Ram.Log.Event != null)
            while (i < _Tag_Ram.Log.Event.GetLength(0) && !ultimoEvento)
            {
                // Any exception while decoding an entry is swallowed and that entry is simply left
                // out. The increment after the catch still runs, so the walk moves on.
                try
                {
                        if (_Tag_Ram.Log.Event[i].EventID != 255)
                        {
                            // OraData counts seconds from midnight on 1 January 2000. For example,
                            // 90000 gives the date 02/01/2000 and the time 01:00:00.
                            DateTime dtData = DateAndTime.DateSerial(2000, 1, 1);
                            dtData = dtData.AddSeconds(_Tag_Ram.Log.Event[i].OraData);

                            // Positions are zero-padded to two digits, so index 7 prints as "07".
                            // Indices from 100 up print with three digits.
                            posizione = i.ToString("00");
                            // In a custom format, "/" is replaced by the current culture's date
                            // separator.
                            data = dtData.ToString("dd/MM/yyyy");
                            ora = dtData.TimeOfDay.ToString();

                            // Event text index = base + EventID, with base 100 for IDs below 100
                            // and 500 otherwise. For example, ID 12 reads entry 112 and ID 130
                            // reads entry 630 of group 7147.
                            if (_Tag_Ram.Log.Event[i].EventID < 100)
                                idTipoEvento = 100;
                            else
                                idTipoEvento = 500;

                            // IDs 72 and 73 reuse the event texts at offsets 46 and 47, with agent
                            // text 101. IDs 46 and 47 use their own texts with agent text 104.
                            // Every other ID gets its agent from CodificaAgente, built from the ID
                            // and Subject.
                            if (_Tag_Ram.Log.Event[i].EventID == 72)
                            {
                                tipoEvento =
                                    StringheFunct.CercaStringa(7147, _DatiGlobali.StringheGlobali,
                                                               idTipoEvento + 46, true);
                                utente = StringheFunct.CercaStringa(7063, _DatiGlobali.StringheGlobali, 101, true);
                            }
                            else if (_Tag_Ram.Log.Event[i].EventID == 73)
                            {
                                tipoEvento =
                                    StringheFunct.CercaStringa(7147, _DatiGlobali.StringheGlobali,
                                                               idTipoEvento + 47, true);
                                utente = StringheFunct.CercaStringa(7063, _DatiGlobali.StringheGlobali, 101, true);
                            }
                            else if (_Tag_Ram.Log.Event[i].EventID == 46)
                            {
                                tipoEvento =
                                    StringheFunct.CercaStringa(7147, _DatiGlobali.StringheGlobali,
                                                               idTipoEvento + _Tag_Ram.Log.Event[i].EventID, true);
                                utente = StringheFunct.CercaStringa(7063, _DatiGlobali.StringheGlobali, 104, true);
                            }
                            else if (_Tag_Ram.Log.Event[i].EventID == 47)
                            {
                                tipoEvento =
                                    StringheFunct.CercaStringa(7147, _DatiGlobali.StringheGlobali,
                                                               idTipoEvento + _Tag_Ram.Log.Event[i].EventID, true);
                                utente = StringheFunct.CercaStringa(7063, _DatiGlobali.StringheGlobali, 104, true);
                            }
                            else
                            {
                                tipoEvento =
                                    StringheFunct.CercaStringa(7147, _DatiGlobali.StringheGlobali,
                                                               idTipoEvento + _Tag_Ram.Log.Event[i].EventID, true);
                                utente = CodificaAgente(_Tag_Ram.Log.Event[i].EventID, _Tag_Ram.Log.Event[i].Subject);
                            }

                            // Rows are added in array order, so positions stay increasing even
                            // when a failing entry is skipped.
                            ds.Tables[0].Rows.Add(posizione, data, ora, tipoEvento, utente);
                        }
                        else
                            ultimoEvento = true;
                }
                catch
                {
                }
                // Incrementing outside the try means an entry that throws cannot stall the loop.
                i++;

            }
        }

        /// <summary>
        /// Riempie il dataset con i record presenti in RAM relativi al logger 2.0
        /// </summary>
        /// <param name="ds">DataSet</param>
        private void RiempiDatasetLoggerEXT(ref DataSet ds)
        {
            // Same walk, date decoding and text mapping as RiempiDatasetLogger, but reading the
            // event array of _Tag_Ram.LogEXT.
            string posizione, data, ora, tipoEvento, utente;
            int i = 0, idTipoEvento;
            bool ultimoEvento = false;

            if (_Tag_Ram.LogEXT.Event != null)
                while (i < _Tag_Ram.LogEXT.Event.GetLength(0) && !ultimoEvento)
                {
                    try
                    {
                        // Here too, EventID 255 ends the walk, even when later slots of the array
                        // are filled.
                        if (_Tag_Ram.LogEXT.Event[i].EventID != 255)
                        {
                            DateTime dtData = DateAndTime.DateSerial(2000, 1, 1);
                            dtData = dtData.AddSeconds(_Tag_Ram.LogEXT.Event[i].OraData);

                            posizione = i.ToString("00");
                            data = dtData.ToString("dd/MM/yyyy");
                            ora = dtData.TimeOfDay.ToString();

                            if (_Tag_Ram.LogEXT.Event[i].EventID < 100)
                                idTipoEvento = 100;
                            else
                                idTipoEvento = 500;

                            // IDs 72 and 73 map to offsets 46 and 47 with agent 101, and 46 and 47
                            // use agent 104, exactly as in the first logger. A change to one
                            // mapping has to be made in both methods.
                            if (_Tag_Ram.LogEXT.Event[i].EventID == 72)
                            {
                                tipoEvento =
                                    StringheFunct.CercaStringa(7147, _DatiGlobali.StringheGlobali,
                                                               idTipoEvento + 46, true);
                                utente = StringheFunct.CercaStringa(7063, _DatiGlobali.StringheGlobali, 101, true);
                            }
                            else if (_Tag_Ram.LogEXT.Event[i].EventID == 73)
                            {
                                tipoEvento =
                                    StringheFunct.CercaStringa(7147, _DatiGlobali.StringheGlobali,
                                                               idTipoEvento + 47, true);
                                utente = StringheFunct.CercaStringa(7063, _DatiGlobali.StringheGlobali, 101, true);
                            }
                            else if (_Tag_Ram.LogEXT.Event[i].EventID == 46)
                            {
                                tipoEvento =
                                    StringheFunct.CercaStringa(7147, _DatiGlobali.StringheGlobali,
                                                               idTipoEvento + _Tag_Ram.LogEXT.Event[i].EventID, true);
                                utente = StringheFunct.CercaStringa(7063, _DatiGlobali.StringheGlobali, 104, true);
                            }
                            else if (_Tag_Ram.LogEXT.Event[i].EventID == 47)
                            {
                                tipoEvento =
                                    StringheFunct.CercaStringa(7147, _DatiGlobali.StringheGlobali,
                                                               idTipoEvento + _Tag_Ram.LogEXT.Event[i].EventID, true);
                                utente = StringheFunct.CercaStringa(7063, _DatiGlobali.StringheGlobali, 104, true);
                            }
                            else
                            {
                                tipoEvento =
                                    StringheFunct.CercaStringa(7147, _DatiGlobali.StringheGlobali,
                                                               idTipoEvento + _Tag_Ram.LogEXT.Event[i].EventID, true);
                                utente = CodificaAgente(_Tag_Ram.LogEXT.Event[i].EventID,
                                                        _Tag_Ram.LogEXT.Event[i].Subject);
                            }

                            ds.Tables[0].Rows.Add(posizione, data, ora, tipoEvento, utente);
                        }
                        else
                            ultimoEvento = true;
                    }
                    catch
                    {
                    }
                    // The increment sits after the catch, so the walk still advances past entries
                    // that throw.
                    i++;
                }
        }


        #endregion

        #region Grid dell'estinzione

        /// <summary>
        /// Builds a single eleven-column row describing the extinguishing board, mixing
        /// SchedaEstinz fields with the panel's LockTime. An ExtintionTime of 65535 selects text
        /// 7085 in place of a number; other values are shown as stored, not multiplied by 5 as
        /// output Endurance is.
        /// </summary>
        private void RiempiDatasetEstinzione(ref DataSet ds)
        {
            string idScheda, lockTime, preExtTime, preExtManTime, totalTime, confirmTime, pauseTime, releseTime, autoTime, autoModeTime, zonaEstinzione;
            byte[] zone;

            idScheda = Convert.ToString(_Tag_Ram.SchedaEstinz.IDScheda);
            // LockTime takes its unit from string group 7074, while the other times use group
            // 7070.
            lockTime = Convert.ToString(_Tag_Ram.Centrale.LockTime) + " " +
                       StringheFunct.CercaStringa(7074, _DatiGlobali.StringheGlobali, 0, true);
            preExtTime = Convert.ToString(_Tag_Ram.SchedaEstinz.PreExtTime) + " " +
                         StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali, 0, true);
            // This value is printed as a bare number with no unit text.
            preExtManTime = Convert.ToString(_Tag_Ram.SchedaEstinz.PreExtManTime);

            //Calcolo della durata totale della scarica
            if (_Tag_Ram.SchedaEstinz.ExtintionTime == 65535)
                totalTime = StringheFunct.CercaStringa(7085, _DatiGlobali.StringheGlobali, 0, true);
            else
                totalTime =
                    StringheFunct.CercaStringa(7086, _DatiGlobali.StringheGlobali, 0, true) +
                    " (" + _Tag_Ram.SchedaEstinz.ExtintionTime + " " +
                    StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali, 0, true) + ")";

            // ConfirmExt is joined by string concatenation rather than Convert.ToString, but the
            // result has the same shape.
            confirmTime = _Tag_Ram.SchedaEstinz.ConfirmExt + " " +
                          StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali, 0, true);
            pauseTime = Convert.ToString(_Tag_Ram.SchedaEstinz.PausaFraScariche) + " " +
                        StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali, 0, true);

            //Mode
            releseTime = "";
            // Bits 0 and 1 of Mode choose the text: 0 set alone gives 7120, neither set gives
            // 7121, and 1 set alone gives 7122. With both set, releseTime stays empty.
            if (general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 0) && !general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 1))
                releseTime = StringheFunct.CercaStringa(7120, _DatiGlobali.StringheGlobali, 0, true);

            if (!general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 0) && !general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 1))
                releseTime = StringheFunct.CercaStringa(7121, _DatiGlobali.StringheGlobali, 0, true);

            if (!general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 0) && general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 1))
                releseTime = StringheFunct.CercaStringa(7122, _DatiGlobali.StringheGlobali, 0, true);

            autoModeTime = "";
            // Bits 4 and 5 follow the same pattern (neither 7123, only 4 gives 7124, only 5 gives
            // 7125). With both set, the column is empty.
            if (!general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 4) && !general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 5))
                autoModeTime = StringheFunct.CercaStringa(7123, _DatiGlobali.StringheGlobali, 0, true);

            if (general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 4) && !general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 5))
                autoModeTime = StringheFunct.CercaStringa(7124, _DatiGlobali.StringheGlobali, 0, true);

            if (general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 5) && !general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 4))
                autoModeTime = StringheFunct.CercaStringa(7125, _DatiGlobali.StringheGlobali, 0, true);

            autoTime = "";
            // Bits 2 and 3: only 2 gives 7126, only 3 gives 7127, neither gives 7128, and both
            // leaves the column empty. This value goes in the column after autoModeTime.
            if (general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 2) && !general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 3))
                autoTime = StringheFunct.CercaStringa(7126, _DatiGlobali.StringheGlobali, 0, true);

            if (!general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 2) && general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 3))
                autoTime = StringheFunct.CercaStringa(7127, _DatiGlobali.StringheGlobali, 0, true);

            if (!general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 2) && !general.IsBitSet(_Tag_Ram.SchedaEstinz.Mode, 3))
                autoTime = StringheFunct.CercaStringa(7128, _DatiGlobali.StringheGlobali, 0, true);

            zonaEstinzione = "";
            // The four zone bytes are stored lowest zones first, followed by a fifth byte forced
            // to 0. Unlike the output grid, the resulting string is not padded.
            zone = new byte[5];
            zone[0] = _Tag_Ram.SchedaEstinz.ZoneBlock_8_1;
            zone[1] = _Tag_Ram.SchedaEstinz.ZoneBlock_16_9;
            zone[2] = _Tag_Ram.SchedaEstinz.ZoneBlock_24_17;
            zone[3] = _Tag_Ram.SchedaEstinz.ZoneBlock_32_25;
            zone[4] = 0;
            ByteMaskToString(ref zonaEstinzione, zone);

            //Riempimento del dataset dati
            ds.Tables[0].Rows.Add(idScheda, lockTime, preExtTime, preExtManTime, totalTime, confirmTime,
                                  pauseTime, releseTime, autoModeTime, autoTime, zonaEstinzione);
        }

        #endregion

        /// <summary>
        /// Keys.Escape hashes to its underlying value 27, which matches the Escape character, so
        /// pressing Escape closes the form.
        /// </summary>
        private void FrmStampe_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == (Keys.Escape).GetHashCode())
                Close();
        }
    }
}
