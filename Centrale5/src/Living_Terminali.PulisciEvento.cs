/*
 * Configures the alarm panel's terminals and events on a form, working on the shared `_ram` image
 * of the panel settings and on the `currimpianto.componenti` layout. Every decision is keyed on
 * the first three characters of `_cliente.Firmware`. An event is reset in one of two ways: from
 * fixed values through `_PulisciEvento`, which passes version 4 and later to `_PulisciEvento_4`,
 * or from a default-events Firebird database through `PulisciEvento`. Dropping a terminal on
 * `pnlDrawing` checks the target, rewrites the per-component `terminali` state strings and
 * rebuilds the logical-terminal mapping through `ScambiaTerminaliLogici`. The toolbar read pulls
 * firmware revision, hardware, terminals, events and radio data from the panel in a fixed order,
 * with the UI disabled, and ends with `StructToForm`.
 */
using System;
using Infragistics.Win.UltraWinTree;
using System.Resources;
using myLib;
using Personal;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_Terminali : Form		
	{
        #region eventi
        /// <summary>
        /// Rebuilds event `IDEvento` in `_ram.evento4` from fixed values rather than from a
        /// database. It first clears the message and code fields. Then, for each of three ranges of
        /// `IDEvento` that it belongs to, it writes outputs, options, event codes and a message
        /// type. The three ranges are zone alarm, terminal tamper and zone exclusion, and they use
        /// codes 58, 68 and 122 with 'E' message offsets 0, 1 and 5. `TermFisico` only affects
        /// `mess_b` and the EBB option bit. An `IDEvento` outside every range keeps the cleared
        /// values.
        /// </summary>
        private void _PulisciEvento_4(int IDEvento, int TermFisico)
        {
            UInt32 codice = 0;
            UInt32 ID;
            Boolean mybit = false;
            Boolean mybit1 = false;
            Boolean mybit2 = false;

            // This reset runs before any range test, so it is the final state of these six fields
            // for events that match no range.
            _ram.evento4[IDEvento].numtel_on.num = 0x1ff;
            _ram.evento4[IDEvento].mess_a = 0;
            _ram.evento4[IDEvento].mess_b = 0;
            _ram.evento4[IDEvento].mess_tipo = 0;
            _ram.evento4[IDEvento].event_code_att = 0;
            _ram.evento4[IDEvento].event_code_rip = 0;

            // Zone-alarm range, half-open: `ALLARME_ZONA` is included and `SABOTAGGIO_TERMINALE`
            // is not. `opzioni` is overwritten whole with 0x23 before single bits are set, so the
            // `SetBit16` calls must stay after that assignment or their bits would be lost.
            if ((IDEvento >= general.ALLARME_ZONA) && (IDEvento < general.SABOTAGGIO_TERMINALE))
            {
                _ram.evento4[IDEvento].uscita_on = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI + 1);	// buzzer
                _ram.evento4[IDEvento].numtel_on.num = 0xff;	// voce
                _ram.evento4[IDEvento].ev_data.data = 1;		// data non significativo
                _ram.evento4[IDEvento].numtel_off.num = 0xc0;	// TVCC
                _ram.evento4[IDEvento].ev_opt.opzioni = 0x23;	// P_E, N_S (    ), Sirena, Petitoni
                _ram.evento4[IDEvento].event_code_att = 58;	// codici sia in aggiunta a voce che in aggiunta al chiama numero.
                _ram.evento4[IDEvento].event_code_rip = 58;
                // The event message number can need nine bits, so it is split: bit 8 goes into
                // option bit 13 and the low byte goes into `mess_tipo`. For example, if `ID` were
                // 0x105, `mess_tipo` would become 0x05 and bit 13 would be set.
                ID = Convert.ToUInt32(general.MessaggioPartenza('E', _cliente.Firmware));
                mybit = myLib.general.IsBitSet32(ID, 8);
                _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 13, mybit);	// EEM
                _ram.evento4[IDEvento].mess_tipo = Convert.ToByte(ID & 0xff);
                // Option bit 8 is set to true in every range. Because it is set after the 0x23
                // assignment, it survives.
                _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 8, true);	// Tabella eventi personale

                // Any exception inside the block leaves `mess_b` at 0. In that case, if the
                // failure comes from the conversion on the first line, the EBB bit keeps whatever
                // value the 0x23 assignment gave it.
                try
                {
                    // Only physical terminals below `MESS_ZONE` have a zone message. For any other
                    // terminal, `mess_b` stays 0 from the reset.
                    if (TermFisico < general.MESS_ZONE)
                    {
                        // The zone message number is the 'Z' base plus the physical terminal,
                        // split the same way as the event number. For example, a sum of 0x110
                        // gives `mess_b` = 0x10 and sets the EBB bit.
                        codice = Convert.ToUInt32(general.MessaggioPartenza('Z', _cliente.Firmware) + TermFisico);
                        mybit2 = myLib.general.IsBitSet32(codice, 8);
                        _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 15, mybit2);	// EBB
                        _ram.evento4[IDEvento].mess_b = Convert.ToByte(codice & 0xff);
                    }
                }
                catch
                {
                    _ram.evento4[IDEvento].mess_b = 0;
                }
            }

            // Terminal-tamper range, from `SABOTAGGIO_TERMINALE` up to but not including
            // `ALLARME_PARTIZIONE_INS_TOTALE`. The layout is the same as the zone-alarm block
            // except for code 68 and an 'E' offset of 1. Here the EBB bit position is taken from
            // `MAX_NUM_TTX`.
            if ((IDEvento >= general.SABOTAGGIO_TERMINALE) && (IDEvento < general.ALLARME_PARTIZIONE_INS_TOTALE))
            {
                _ram.evento4[IDEvento].uscita_on = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI + 1);	// buzzer
                _ram.evento4[IDEvento].numtel_on.num = 0xff;	// voce
                _ram.evento4[IDEvento].ev_data.data = 1;		// data non significativo
                _ram.evento4[IDEvento].numtel_off.num = 0xc0;	// TVCC
                _ram.evento4[IDEvento].ev_opt.opzioni = 0x23;	//	P_E, N_S (    ), Sirena, Petitoni
                _ram.evento4[IDEvento].event_code_att = 68;	// codici sia in aggiunta a voce che in aggiunta al chiama numero.
                _ram.evento4[IDEvento].event_code_rip = 68;
                // With an 'E' base of B, the tamper message number is B+1. Bit 8 of that sum
                // decides EEM, and its low byte becomes `mess_tipo`.
                ID = Convert.ToUInt32(general.MessaggioPartenza('E', _cliente.Firmware) + 1);
                mybit = myLib.general.IsBitSet32(ID, 8);
                _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 13, mybit);	// EEM
                _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 8, true);	// Tabella eventi personale
                _ram.evento4[IDEvento].mess_tipo = Convert.ToByte(ID & 0xff);

                try
                {
                    if (TermFisico < general.MESS_ZONE)
                    {
                        codice = Convert.ToUInt32(general.MessaggioPartenza('Z', _cliente.Firmware) + TermFisico);
                        mybit2 = myLib.general.IsBitSet32(codice, 8);
                        _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, MAX_NUM_TTX, mybit2);	// EBB
                        _ram.evento4[IDEvento].mess_b = Convert.ToByte(codice & 0xff);
                    }
                }
                catch
                {
                    _ram.evento4[IDEvento].mess_b = 0;
                }
            }

            // Zone-exclusion range. Unlike the two blocks above, it drives no buzzer output
            // (`uscita_on` is 0), `numtel_on` gets the same 0xc0 as `numtel_off`, `ev_data.data`
            // is 5, and the 'E' offset is 5.
            if ((IDEvento >= general.ESCLUSIONE_ZONA) && (IDEvento < general.PARTIZIONE_NON_PRONTA_INS))
            {
                _ram.evento4[IDEvento].uscita_on = 0;
                _ram.evento4[IDEvento].numtel_on.num = 0xc0;	// tvcc
                _ram.evento4[IDEvento].ev_data.data = 5;		// data = 5, no tacitazione ma solo segnalazione
                _ram.evento4[IDEvento].numtel_off.num = 0xc0;	// TVCC
                _ram.evento4[IDEvento].ev_opt.opzioni = 0x23;	//  P_E, N_S (    ), Sirena, Petitoni
                _ram.evento4[IDEvento].event_code_att = 122;	// codici sia in aggiunta a TVCC 
                _ram.evento4[IDEvento].event_code_rip = 122;
                ID = Convert.ToUInt32(general.MessaggioPartenza('E', _cliente.Firmware) + 5);
                mybit = myLib.general.IsBitSet32(ID, 8);
                _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 13, mybit);	// EEM
                _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, 8, true);	// Tabella eventi personale
                _ram.evento4[IDEvento].mess_tipo = Convert.ToByte(ID & 0xff);
                try
                {
                    if (TermFisico < general.MESS_ZONE)
                    {
                        codice = Convert.ToUInt32(general.MessaggioPartenza('Z', _cliente.Firmware) + TermFisico);
                        mybit2 = myLib.general.IsBitSet32(codice, 8);
                        _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[IDEvento].ev_opt.opzioni, MAX_NUM_TTX, mybit2);	// EBB
                        _ram.evento4[IDEvento].mess_b = Convert.ToByte(codice & 0xff);
                    }
                }
                catch
                {
                    _ram.evento4[IDEvento].mess_b = 0;
                }
            }
            // `uscita_off` is cleared for every `IDEvento`, whatever its range.
            _ram.evento4[IDEvento].uscita_off = 0;
        }
        /// <summary>
        /// Chooses the fixed-value builder from the firmware prefix. Versions 4.0, 5.0, 5.1 and 6.0
        /// share `_PulisciEvento_4`; 2.0, 2.1 and any unrecognised prefix use `_PulisciEvento_2`. A
        /// firmware string shorter than three characters makes `Substring` throw
        /// `ArgumentOutOfRangeException`.
        /// </summary>
        private void _PulisciEvento(int IDEvento, int TermFisico)
        {
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case DefinizioniCentrale5.VERSIONE_1_0:
                    _PulisciEvento_1(IDEvento, TermFisico);
                    break;

                case DefinizioniCentrale5.VERSIONE_2_0:
                case DefinizioniCentrale5.VERSIONE_21:
                    _PulisciEvento_2(IDEvento, TermFisico);
                    break;

                case DefinizioniCentrale5.VERSIONE_3_0:
                    _PulisciEvento_3(IDEvento, TermFisico);
                    break;

                case DefinizioniCentrale5.VERSIONE_4_0:
                    _PulisciEvento_4(IDEvento, TermFisico);
                    break;

                case DefinizioniCentrale5.VERSIONE_5_0:
                case DefinizioniCentrale5.VERSIONE_51:
                case DefinizioniCentrale5.VERSIONE_60:
                    _PulisciEvento_4(IDEvento, TermFisico);
                    break;

                default:
                    _PulisciEvento_2(IDEvento, TermFisico);
                    break;
            }
        }
        /// <summary>
        /// Restores one event from the default-events database that matches the firmware, and for
        /// 6.0 also the chosen template, reading the table for the panel model. The loader writes
        /// into `_ram` by reference. If the model is not one of the four known ones, the method
        /// returns before opening anything and `_ram` is untouched.
        /// </summary>
        private void PulisciEvento(int IDEvento, int TermFisico)
        {
            Load_default _loadDefault = new Load_default();
            string _nomeFileEventi = "";

            switch (_cliente.Firmware.Substring(0, 3))
            {
                case DefinizioniCentrale5.VERSIONE_1_0:
                    _nomeFileEventi = DefinizioniCentrale5.DEFAULT_EVENTI_1;
                    break;

                case DefinizioniCentrale5.VERSIONE_2_0:
                case DefinizioniCentrale5.VERSIONE_21:
                    _nomeFileEventi = DefinizioniCentrale5.DEFAULT_EVENTI_2;
                    break;

                case DefinizioniCentrale5.VERSIONE_3_0:
                    _nomeFileEventi = DefinizioniCentrale5.DEFAULT_EVENTI_3;
                    break;

                case DefinizioniCentrale5.VERSIONE_4_0:
                    _nomeFileEventi = DefinizioniCentrale5.DEFAULT_EVENTI_4;
                    break;

                case DefinizioniCentrale5.VERSIONE_5_0:
                    _nomeFileEventi = DefinizioniCentrale5.DEFAULT_EVENTI_5;
                    break;

                case DefinizioniCentrale5.VERSIONE_51:
                    _nomeFileEventi = DefinizioniCentrale5.DEFAULT_EVENTI_51;
                    break;

                case DefinizioniCentrale5.VERSIONE_60:
                    // Only 6.0 and unrecognised prefixes depend on `DefaultTemplate`. Any value
                    // other than "1", "2" or "3" falls back to the same file as "0".
                    switch (this._DatiGlobali.DefaultTemplate)
                    {
                        case "0"://Default
                            _nomeFileEventi = DefinizioniCentrale5.DEFAULT_EVENTI_6_0;
                            break;
                        case "1":
                            _nomeFileEventi = DefinizioniCentrale5.DEFAULT_EVENTI_6_1;
                            break;
                        case "2":
                            _nomeFileEventi = DefinizioniCentrale5.DEFAULT_EVENTI_6_2;
                            break;
                        case "3":
                            _nomeFileEventi = DefinizioniCentrale5.DEFAULT_EVENTI_6_3;
                            break;
                        default:
                            _nomeFileEventi = DefinizioniCentrale5.DEFAULT_EVENTI_6_0;
                            break;
                    }
                    break;

                // An unrecognised firmware prefix is treated like 6.0, including the template
                // choice.
                default:
                    switch (this._DatiGlobali.DefaultTemplate)
                    {
                        case "0"://Default
                            _nomeFileEventi = DefinizioniCentrale5.DEFAULT_EVENTI_6_0;
                            break;
                        case "1":
                            _nomeFileEventi = DefinizioniCentrale5.DEFAULT_EVENTI_6_1;
                            break;
                        case "2":
                            _nomeFileEventi = DefinizioniCentrale5.DEFAULT_EVENTI_6_2;
                            break;
                        case "3":
                            _nomeFileEventi = DefinizioniCentrale5.DEFAULT_EVENTI_6_3;
                            break;
                        default:
                            _nomeFileEventi = DefinizioniCentrale5.DEFAULT_EVENTI_6_0;
                            break;
                    }
                    break;
            }

            // 0xff marks that no defaults table was found. It stays only if `Modello` matches none
            // of the four comparisons below.
            Byte modello = 0xff;

            if (_cliente.Modello == DefinizioniCentrale5.MOD_COMBI) modello = DefinizioniCentrale5.TAB_COMBI;
            if (_cliente.Modello == DefinizioniCentrale5.MOD_PROTEO) modello = DefinizioniCentrale5.TAB_PROTEO;
            if (_cliente.Modello == DefinizioniCentrale5.MOD_SMART24) modello = DefinizioniCentrale5.TAB_SMART24;
            if (_cliente.Modello == DefinizioniCentrale5.MOD_PROTEO_PLUS) modello = DefinizioniCentrale5.TAB_PROTEOPLUS;

            if (modello == 0xff) return;

            FbConnection connection = new FirebirdSql.Data.FirebirdClient.FbConnection();
            // The database path is `path_data` followed directly by the chosen file name, so
            // `path_data` must already end with a separator. If the open fails, no event is loaded
            // and the method still reaches `Close`.
            if (myLib.general.ApriChiudiConnessione(ref connection, "SYSDBA", "masterkey", _DatiGlobali.path_data + _nomeFileEventi, true))
            {
                // Versions 1.0 to 3.0 use the older single-event loader. 4.0 and later, and any
                // unknown prefix, use `LoadEventoSingolo_4`, which matches how `_PulisciEvento`
                // groups the versions.
                switch (_cliente.Firmware.Substring(0, 3))
                {
                    case DefinizioniCentrale5.VERSIONE_1_0:
                    case DefinizioniCentrale5.VERSIONE_2_0:
                    case DefinizioniCentrale5.VERSIONE_21:
                    case DefinizioniCentrale5.VERSIONE_3_0:
                        _loadDefault.LoadEventoSingolo_1_2_3(IDEvento, modello, connection, ref _ram);
                        break;
                    case DefinizioniCentrale5.VERSIONE_4_0:
                    case DefinizioniCentrale5.VERSIONE_5_0:
                    case DefinizioniCentrale5.VERSIONE_51:
                    case DefinizioniCentrale5.VERSIONE_60:
                        _loadDefault.LoadEventoSingolo_4(IDEvento, modello, connection, ref _ram);
                        break;
                    default:
                        _loadDefault.LoadEventoSingolo_4(IDEvento, modello, connection, ref _ram);
                        break;
                }
            }
            // `Close` sits outside the `if`, so it runs whether or not the open succeeded.
            connection.Close();
        }
        #endregion
        #region riordino_terminali
        /// <summary>
        /// Swaps the logical indices stored at two physical positions of `VettoreTerminaliFisici`.
        /// It then renames logical `IndLogico1` after the physical description at its new position,
        /// renames the doubled entry `MAX_NUM_TERMINALI_LOGICI` slots later with a trailing "D",
        /// and resets the terminal and zone data of `IndLogico1`.
        /// </summary>
        private void ScambiaTerminaliLogici_old(int Device1, int ordDevice1, int Terminale1,
                                            int Device2, int ordDevice2, int Terminale2)
        {
            int posizioneVettFisici1 = 0;
            int posizioneVettFisici2 = 0;
            Byte IndLogico1 = 0;
            Byte IndLogico2 = 0;

            // The indices are crossed: position 1 is looked up from the second device triple and
            // position 2 from the first.
            posizioneVettFisici1 = myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (Int16)Device2, (Int16)ordDevice2, (Int16)Terminale2);
            posizioneVettFisici2 = myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (Int16)Device1, (Int16)ordDevice1, (Int16)Terminale1);

            IndLogico1 = _ram.VettoreTerminaliFisici[posizioneVettFisici1];
            IndLogico2 = _ram.VettoreTerminaliFisici[posizioneVettFisici2];

            _ram.VettoreTerminaliFisici[posizioneVettFisici1] = IndLogico2;
            _ram.VettoreTerminaliFisici[posizioneVettFisici2] = IndLogico1;

            _ram.Descrizioni.logici[IndLogico1].descrizione = _ram.Descrizioni.fisici[posizioneVettFisici2].descrizione;
            _ram.Descrizioni.logici[IndLogico1 + general.MAX_NUM_TERMINALI_LOGICI].descrizione = _ram.Descrizioni.fisici[posizioneVettFisici2].descrizione + "D";
            // Il terminale vecchio che prima stava li viene inizializzato
            PulisciTerminale(IndLogico1);
            PulisciZona(IndLogico1);
        }
        /// <summary>
        /// Rebuilds the mapping instead of swapping it. It deletes the logical terminal at the
        /// dragged source's physical position, then inserts a new one at the drop target's position
        /// with state `StatoTerminale` minus 2; for example, a source state of 5 gives 3. A
        /// `StatoTerminale` below 2 makes `Convert.ToByte` throw `OverflowException`.
        /// </summary>
        private void ScambiaTerminaliLogici(int Device1, int ordDevice1, int Terminale1,
                                            int Device2, int ordDevice2, int Terminale2, Byte StatoTerminale)
        {
            int posizioneVettFisici1 = 0;
            int posizioneVettFisici2 = 0;
            posizioneVettFisici1 = myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (Int16)Device2, (Int16)ordDevice2, (Int16)Terminale2);
            posizioneVettFisici2 = myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (Int16)Device1, (Int16)ordDevice1, (Int16)Terminale1);

            EliminaTerminaleLogico(myLib.general.TrovaIndiceCorrispondente(Convert.ToByte(_cliente.Modello), (Int16)Device2, (Int16)ordDevice2, (Int16)Terminale2));
            // Zones are sorted after the delete and again after the insert, so the insert works on
            // a compacted zone list.
            Sort_Zones();
            InserisciTerminaleLogico(Convert.ToInt16(posizioneVettFisici2), Convert.ToByte(StatoTerminale - 2));
            Sort_Zones();
            // Non-active components stay enabled only while the count is below
            // `MAX_NUM_TERMINALI_LOGICI`. At or above it, active ones are disabled. The panel is
            // then repainted to show the new mapping.
            if (NumeroComponenti() < general.MAX_NUM_TERMINALI_LOGICI) AbilitaComponentiNonAttivi();
            else DisabilitaComponentiAttivi();
            pnlDrawing.Refresh();
        }
        /// <summary>
        /// Swaps one ';'-separated entry between the `zone` strings of two components, located by
        /// their (device, ord) pair. If the pair matches more than one component, the last match
        /// wins. If a pair matches none, its index stays 0 and its captured entry stays "". A
        /// terminal index beyond the split length throws `IndexOutOfRangeException`.
        /// </summary>
        private void ScambiaDescrizioni(int Device1, int ordDevice1, int Terminale1,
                                            int Device2, int ordDevice2, int Terminale2)
        {
            string tmp1 = "";
            string tmp2 = "";
            int index1 = 0, index2 = 0;
            string[] str;
            string[] str1;

            str = new string[N_TTX];
            str1 = new string[N_TTX];
            // riordino le descrizioni
            for (int conta = 0; conta < currimpianto.componenti.Length; conta++)
            {
                if ((currimpianto.componenti[conta].device == Device1) && (currimpianto.componenti[conta].ord == ordDevice1))
                {
                    index1 = conta;
                    str = currimpianto.componenti[conta].zone.Split(';');
                    tmp1 = str[Terminale1];
                }
                if ((currimpianto.componenti[conta].device == Device2) && (currimpianto.componenti[conta].ord == ordDevice2))
                {
                    index2 = conta;
                    str1 = currimpianto.componenti[conta].zone.Split(';');
                    tmp2 = str1[Terminale2];
                }
            }

            // Rebuilds the string with only position `Terminale1` replaced, then drops the
            // trailing ';'. For example, "a;b;c" with `Terminale1` 1 and `tmp2` "x" becomes
            // "a;x;c;" and then "a;x;c".
            str = currimpianto.componenti[index1].zone.Split(';');
            currimpianto.componenti[index1].zone = "";
            for (int conta = 0; conta < (str.Length); conta++)
            {
                if (conta == Terminale1)
                    currimpianto.componenti[index1].zone = currimpianto.componenti[index1].zone + tmp2 + ";";
                else
                    currimpianto.componenti[index1].zone = currimpianto.componenti[index1].zone + str[conta] + ";";
            }
            currimpianto.componenti[index1].zone = currimpianto.componenti[index1].zone.Substring(0, currimpianto.componenti[index1].zone.Length - 1);

            // The string is split again from the current value, so the swap also works when both
            // pairs name the same component. For example, swapping entries 0 and 2 of "a;b;c"
            // gives "c;b;c" after the first pass and "c;b;a" after this one.
            str1 = currimpianto.componenti[index2].zone.Split(';');
            currimpianto.componenti[index2].zone = "";
            for (int conta = 0; conta < (str1.Length); conta++)
            {
                if (conta == Terminale2)
                    currimpianto.componenti[index2].zone = currimpianto.componenti[index2].zone + tmp1 + ";";
                else
                    currimpianto.componenti[index2].zone = currimpianto.componenti[index2].zone + str1[conta] + ";";
            }
            currimpianto.componenti[index2].zone = currimpianto.componenti[index2].zone.Substring(0, currimpianto.componenti[index2].zone.Length - 1);
        }
        /// <summary>
        /// Handles a terminal dropped on the drawing panel. The payload is
        /// "device#ord#terminal#state" and is parsed with `Convert.ToInt32`, which throws on fewer
        /// than four parts or non-numeric text. On success, the target takes the source state, the
        /// source takes the target's old state, and the logical mapping is rebuilt. On any
        /// rejection, only the source's own state character is written back. The handler acts only
        /// while `bDoDragDrop` is set and clears it at the end.
        /// </summary>
        private void pnlDrawing_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            int posMousePos_X;
            int posMousePos_Y;
            int dev = -1,
                devdrag = -1,
                ord = -1,
                ordDrag = -1,
                term = -1,
                termDrag = -1,
                termsrc = -1;
            string[] aMyString;
            bool bValido = true;
            bool bDestinazioneValida = true;

            if (bDoDragDrop)
            {
                // Screen coordinates become panel coordinates through the panel's offsets, with
                // fixed corrections of 5 and 30. The targets start at -1, so if `ElaboraSelezione`
                // leaves them unchanged, the term range test rejects the drop.
                posMousePos_X = Control.MousePosition.X - TrovaOffsetX(pnlDrawing) - 5;
                posMousePos_Y = Control.MousePosition.Y - TrovaOffsetY(pnlDrawing) - 30;
                string sDragData = e.Data.GetData(DataFormats.StringFormat).ToString();
                aMyString = sDragData.Split('#');

                devdrag = Convert.ToInt32(aMyString[0]);
                ordDrag = Convert.ToInt32(aMyString[1]);
                termDrag = Convert.ToInt32(aMyString[2]);
                termsrc = Convert.ToInt32(aMyString[3]);

                ElaboraSelezione(posMousePos_X, posMousePos_Y, ref dev, ref ord, ref term);

                // For firmware 1.0 to 4.0, `bValido` is cleared when the target is a radio keypad
                // (device 2) and the dragged state is 5.
                if (((_cliente.Firmware.Substring(0, 3) == DefinizioniCentrale5.VERSIONE_1_0) ||
                    (_cliente.Firmware.Substring(0, 3) == DefinizioniCentrale5.VERSIONE_2_0) ||
                    (_cliente.Firmware.Substring(0, 3) == DefinizioniCentrale5.VERSIONE_21) ||
                    (_cliente.Firmware.Substring(0, 3) == DefinizioniCentrale5.VERSIONE_3_0)) || (_cliente.Firmware.Substring(0, 3) == DefinizioniCentrale5.VERSIONE_4_0))
                {
                    if (dev == 2)	// tastiere
                    {
                        if (IsViaRadio(ord))
                        {
                            if (termsrc == 5)
                                bValido = false;
                            else bValido = true;
                        }                        
                    }
                }
                // On any firmware, a radio keypad as target makes the drop invalid as a whole.
                if (dev == 2)	// tastiere
                {
                    if (IsViaRadio(ord))
                    {
                        bDestinazioneValida = false;
                    }
                }
                if (bDestinazioneValida)
                {
                    // Terminal indexes 0 to 10 are accepted. Each component's `terminali` string
                    // holds one state digit per terminal.
                    if (bValido && ((term > -1) && (term < 11)))
                    {
                        // Only target states 0 and 1 can receive a terminal. Any other state sends
                        // the drop back to its source.
                        int statoDestinazione = VerificaStatoterminale(dev, ord, term);
                        // controlli sullo stato del terminale (Attivo, terminale logico)
                        if ((statoDestinazione == 0) || (statoDestinazione == 1))// attivo
                        {
                            // controlli sulla linea terminali
                            if (!((dev == 0) && ((_cliente.Modello == DefinizioniCentrale5.MOD_COMBI) || (_cliente.Modello == DefinizioniCentrale5.MOD_PROTEO_PLUS)) && (termsrc != 2) && (termsrc != 5)) &&
                                !((dev == 3) && ((_cliente.Modello == DefinizioniCentrale5.MOD_PROTEO) || (_cliente.Modello == DefinizioniCentrale5.MOD_SMART24)) && (termsrc != 2) && (termsrc != 5) && (term < 5)))
                            {
                                // Dropping a terminal onto itself only rewrites its own state. The
                                // swap runs only when at least one of device, ord or terminal
                                // differs.
                                if ((dev != devdrag) || (ord != ordDrag) || (term != termDrag))// l'operazione ha senso solo se e' fatta con terminali diversi
                                {
                                    // Destination and source may be the same component with
                                    // different terminals. In that case both edits apply to the
                                    // same string in loop order: destination first, then source.
                                    for (int conta = 0; conta < currimpianto.componenti.Length; conta++)
                                    {

                                        if ((currimpianto.componenti[conta].device == dev) && (currimpianto.componenti[conta].ord == ord) && (term != -1))
                                        {
                                            // Replaces one character. For example, "0000000000"
                                            // with `term` 3 and `termsrc` 2 becomes "0002000000".
                                            // The logical mapping is rebuilt right after, using
                                            // the source's state.
                                            currimpianto.componenti[conta].terminali = currimpianto.componenti[conta].terminali.Substring(0, term) + termsrc.ToString() + currimpianto.componenti[conta].terminali.Substring(term + 1);
                                            ScambiaTerminaliLogici(dev, ord, term, devdrag, ordDrag, termDrag, Convert.ToByte(termsrc));
                                            Sort_Zones();
                                        }
                                        if ((currimpianto.componenti[conta].device == devdrag) && (currimpianto.componenti[conta].ord == ordDrag) && (termDrag != -1))
                                        {
                                            // The source terminal takes the target's previous
                                            // state, which completes the exchange of state digits.
                                            currimpianto.componenti[conta].terminali = currimpianto.componenti[conta].terminali.Substring(0, termDrag) + statoDestinazione.ToString() + currimpianto.componenti[conta].terminali.Substring(termDrag + 1);
                                        }
                                    }
                                }
                                else
                                {
                                    for (int conta = 0; conta < currimpianto.componenti.Length; conta++)
                                        if ((currimpianto.componenti[conta].device == devdrag) && (currimpianto.componenti[conta].ord == ordDrag) && (termDrag != -1))
                                        {
                                            currimpianto.componenti[conta].terminali = currimpianto.componenti[conta].terminali.Substring(0, termDrag) + termsrc.ToString() + currimpianto.componenti[conta].terminali.Substring(termDrag + 1);
                                        }
                                }
                            }
                            else
                            {
                                // Line-bus rule: device 0 on COMBI or PROTEO_PLUS, and terminals
                                // below 5 of device 3 on PROTEO or SMART24, accept only dragged
                                // states 2 and 5. Anything else falls here and restores the
                                // source.
                                for (int conta = 0; conta < currimpianto.componenti.Length; conta++)
                                    if ((currimpianto.componenti[conta].device == devdrag) && (currimpianto.componenti[conta].ord == ordDrag) && (termDrag != -1))
                                    {
                                        currimpianto.componenti[conta].terminali = currimpianto.componenti[conta].terminali.Substring(0, termDrag) + termsrc.ToString() + currimpianto.componenti[conta].terminali.Substring(termDrag + 1);
                                    }
                            }
                        }
                        else
                        {
                            for (int conta = 0; conta < currimpianto.componenti.Length; conta++)
                                if ((currimpianto.componenti[conta].device == devdrag) && (currimpianto.componenti[conta].ord == ordDrag) && (termDrag != -1))
                                {
                                    currimpianto.componenti[conta].terminali = currimpianto.componenti[conta].terminali.Substring(0, termDrag) + termsrc.ToString() + currimpianto.componenti[conta].terminali.Substring(termDrag + 1);
                                }
                        }
                    }
                    else
                    {
                        for (int conta = 0; conta < currimpianto.componenti.Length; conta++)
                            if ((currimpianto.componenti[conta].device == devdrag) && (currimpianto.componenti[conta].ord == ordDrag) && (termDrag != -1))
                            {
                                currimpianto.componenti[conta].terminali = currimpianto.componenti[conta].terminali.Substring(0, termDrag) + termsrc.ToString() + currimpianto.componenti[conta].terminali.Substring(termDrag + 1);
                            }
                        // The cursor is reset only in the branches for an out-of-range terminal or
                        // an invalid destination.
                        this.Cursor = Cursors.Default;
                    }
                }
                else
                {
                    for (int conta = 0; conta < currimpianto.componenti.Length; conta++)
                        if ((currimpianto.componenti[conta].device == devdrag) && (currimpianto.componenti[conta].ord == ordDrag) && (termDrag != -1))
                        {
                            currimpianto.componenti[conta].terminali = currimpianto.componenti[conta].terminali.Substring(0, termDrag) + termsrc.ToString() + currimpianto.componenti[conta].terminali.Substring(termDrag + 1);
                        }
                    this.Cursor = Cursors.Default;
                }
                bDoDragDrop = false;
                pnlDrawing.Refresh();
            }
        }
        #region LeggiConfigurazioneHW
        /// <summary>
        /// Reads keypads, proxi, expanders and then sirens from the panel in that order. Each group
        /// fills one top-level tree node (0 to 3) with one child per set presence bit, keyed
        /// `_chiavi[16..19]` + "$" + index and labelled with the description and the 1-based
        /// number. Each group is cleared before its read, so a failed read leaves that group empty
        /// and stops before the later groups, which keep their old nodes. A group title is updated
        /// only when at least one device is present.
        /// </summary>
        private void LeggiConfigurazioneHW(Comm myComm)
        {
            personalSettings myPersonal = new personalSettings();
            _tree.Nodes[0].Nodes.Clear();
            if (myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1))
            {
                // Only firmware 6.0 also reads the wireless keypad device data.
                if (_cliente.Firmware.Substring(0, 3) == DefinizioniCentrale5.VERSIONE_60)
                    myComm.LeggiWLSDevice_Tastiere(ref _ram);

                _tree.Nodes[0].Nodes.Clear();
                _myForm.CompilaDataSetTastiere();
                for (byte conta = 0; conta < general.MAX_NUM_TASTIERE; conta++)
                {
                    if (myLib.general.IsBitSet16(_ram.DevPresenti.Tastiere, conta))
                    {
                        _tree.Nodes[0].Nodes.Add(_chiavi[16] + "$" + conta.ToString(), _ram.Descrizioni.tastiere[conta].descrizione + " (" + (conta + 1).ToString() + ")");
                        _tree.Nodes[0].Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116, true) + " (" + (_tree.Nodes[0].Nodes.Count).ToString() + ")";
                    }
                }
            }
            else return;

            _tree.Nodes[1].Nodes.Clear();
            if (myComm.LeggiProxiConfigurati(ref _ram, ref toolStripProgressBar1))
            {
                _tree.Nodes[1].Nodes.Clear();
                _myForm.CompilaDataSetProxi();

                for (byte conta = 0; conta < general.MAX_NUM_PROXI; conta++)
                {
                    // Proxi and expander presence are 64-bit masks, while keypads and sirens use
                    // 16-bit masks.
                    if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, conta))
                    {
                        _tree.Nodes[1].Nodes.Add(_chiavi[17] + "$" + conta.ToString(), _ram.Descrizioni.proxi[conta].descrizione + " (" + (conta + 1).ToString() + ")");
                        _tree.Nodes[1].Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 117, true) + " (" + (_tree.Nodes[1].Nodes.Count).ToString() + ")";
                    }
                }
            }
            else return;

            _tree.Nodes[2].Nodes.Clear();
            if (myComm.LeggiExpanderConfigurati(ref _ram))
            {
                _tree.Nodes[2].Nodes.Clear();
                _myForm.CompilaDataSetExpander();
                for (byte conta = 0; conta < general.MAX_NUM_EXPANDER; conta++)
                {
                    if (myLib.general.IsBitSet64(_ram.DevPresenti.Expander, conta))
                    {
                        _tree.Nodes[2].Nodes.Add(_chiavi[18] + "$" + conta.ToString(), _ram.Descrizioni.expander[conta].descrizione + " (" + (conta + 1).ToString() + ")");
                        _tree.Nodes[2].Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 118, true) + " (" + (_tree.Nodes[2].Nodes.Count).ToString() + ")";
                    }
                }
            }
            else return;
            // Sirens are read only on firmware other than 1.0, 2.0 and 2.1, and only when the
            // `ivybus` personal setting is on. They need both a configuration read and a
            // description read to succeed.
            if (((_cliente.Firmware.Substring(0, 3) != DefinizioniCentrale5.VERSIONE_1_0) &&
                    (_cliente.Firmware.Substring(0, 3) != DefinizioniCentrale5.VERSIONE_2_0) &&
                    (_cliente.Firmware.Substring(0, 3) != DefinizioniCentrale5.VERSIONE_21)))
            {
                if (myPersonal.ivybus)
                {
                    _tree.Nodes[3].Nodes.Clear();
                    if (myComm.LeggiSireneConfigurate(ref _ram))
                    {
                        if (myComm.LeggiDescrizioniSirene(ref _ram, 0xffff, ref toolStripProgressBar1))
                        {
                            if (_cliente.Firmware.Substring(0, 3) == DefinizioniCentrale5.VERSIONE_60)
                                myComm.LeggiWLSDevice_Sirene(ref _ram);

                            _tree.Nodes[3].Nodes.Clear();
                            _myForm.CompilaDataSetSirene();
                            for (byte conta = 0; conta < general.MAX_NUM_SIRENE; conta++)
                            {
                                if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, conta))
                                {
                                    _tree.Nodes[3].Nodes.Add(_chiavi[19] + "$" + conta.ToString(), _ram.Descrizioni.sirene[conta].descrizione + " (" + (conta + 1).ToString() + ")");
                                    _tree.Nodes[3].Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 119, true) + " (" + (_tree.Nodes[3].Nodes.Count).ToString() + ")";
                                }
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// disabilita le varie operazioni di comunicazione durante il caricamento impianto/config ecc
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            // `Op` 0 enables and 1 disables the same three controls. Any other value changes
            // nothing.
            switch (Op)
            {
                case 0:	// abilita
                    toolStrip1.Enabled = true;
                    _myForm.ultraTree1.Enabled = true;
                    _myForm.tabControl1.Enabled = true;
                    break;
                case 1:	// disabilita
                    toolStrip1.Enabled = false;
                    _myForm.ultraTree1.Enabled = false;
                    _myForm.tabControl1.Enabled = false;
                    break;
            }
        }
        /// <summary>
        /// Reads the whole configuration from the panel with the UI disabled. Area verification is
        /// turned off only for the firmware revision read and restored afterwards; if that read
        /// fails, the method closes the connection and returns early. The hardware read returns
        /// nothing, so terminals are read even when it stops partway. Events are read only after
        /// terminals are read successfully.
        /// </summary>
        private void toolStripButton1_Click(object sender, System.EventArgs e)
        {
            bool bLeggiconfig;
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true);

            this.Cursor = Cursors.WaitCursor;

            try
            {
                AbilitaDisabilitaOperazioni(1);

                bLeggiconfig = myComm.bVerificaAreeInserite;
                myComm.bVerificaAreeInserite = false;

                if (!myComm.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    myComm.bVerificaAreeInserite = bLeggiconfig;
                    myComm.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    return;
                }

                myComm.bVerificaAreeInserite = bLeggiconfig;

                LeggiConfigurazioneHW(myComm); // metto qui le ramificazioni in quanto è in comune a living e load imp

                if (myComm.LeggiTerminali(ref _ram, ref toolStripProgressBar1))
                {
                    if (myComm.LeggiEventi(ref _ram, 0xffff, ref toolStripProgressBar1))
                        _myForm.aggiungiEventi(general.MAX_NUM_EVENTI);
                }
                // Versions 2.0 and 2.1 use the first radio discovery calls, while 3.0 to 6.0 use
                // the "30" variants. Any other prefix skips radio discovery. A failed WLS read
                // re-enables the UI, but `StructToForm` still runs.
                if ((_cliente.Firmware.Substring(0, 3) == DefinizioniCentrale5.VERSIONE_2_0) || (_cliente.Firmware.Substring(0, 3) == DefinizioniCentrale5.VERSIONE_21))
                {
                    if (myComm.FindRadioInterface(ref _ram, ref toolStripProgressBar1))
                        if (myComm.FindRadioExpander(ref _ram, ref toolStripProgressBar1))
                            if (!myComm.ReadWlsPgmData(ref _ram, 0xffff, ref toolStripProgressBar1))
                            {
                                AbilitaDisabilitaOperazioni(0);
                                this.Cursor = Cursors.Default;
                            }
                }
                else if ((_cliente.Firmware.Substring(0, 3) == DefinizioniCentrale5.VERSIONE_3_0) ||
                    (_cliente.Firmware.Substring(0, 3) == DefinizioniCentrale5.VERSIONE_4_0) ||
                    (_cliente.Firmware.Substring(0, 3) == DefinizioniCentrale5.VERSIONE_5_0) ||
                    (_cliente.Firmware.Substring(0, 3) == DefinizioniCentrale5.VERSIONE_51) ||
                    (_cliente.Firmware.Substring(0, 3) == DefinizioniCentrale5.VERSIONE_60))
                {
                    if (myComm.FindRadioInterface30(ref _ram, ref toolStripProgressBar1))
                        if (myComm.FindRadioExpander30(ref _ram, ref toolStripProgressBar1))
                            if (!myComm.ReadWlsPgmData(ref _ram, 0xffff, ref toolStripProgressBar1))
                            {
                                AbilitaDisabilitaOperazioni(0);
                                this.Cursor = Cursors.Default;
                            }
                }
                StructToForm();
                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioni(0);
            }
            catch (Exception)
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }
            myComm.ChiudiConnessione();
        }
        /// <summary>
        /// determina l'indice iniziale degli eventi
        /// dettaglio = IDX_ALLARME_ZONA
        ///           = IDX_SABOTAGGIO_TERMINALE
        ///           = IDX_ESCLUSIONE_ZONA
        /// default = return 0
        /// </summary>
        private Int16 DeterminaLBoundEventi(int dettaglio)
        {
            // The event table is laid out in blocks. Zone alarms start at 0, tamper starts after
            // the zone and doubling blocks, and exclusion starts after a further zone block and
            // three partition blocks. For example, with 32 zones, 32 doubling and 8 partitions,
            // tamper starts at 64 and exclusion at 64+32+24 = 120. Totals above 32767 make
            // `Convert.ToInt16` throw.
            if (dettaglio == general.IDX_ALLARME_ZONA)
                return 0;
            else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                return Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            else if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                return Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            else
                return 0;
        }
        /// <summary>
        /// determina l'indice iniziale degli eventi
        /// dettaglio = IDX_ALLARME_ZONA
        ///           = IDX_SABOTAGGIO_TERMINALE
        ///           = IDX_ESCLUSIONE_ZONA
        ///		      = IDX_TEMPOREALE_ZONE
        /// default = return 0
        /// </summary>
        private Int16 DeterminaLBoundEventi2(int dettaglio)
        {
            // Same layout with one more block. Real-time zone events start after exclusion plus
            // another zone and doubling block; in the example above that is 120+64 = 184.
            if (dettaglio == general.IDX_ALLARME_ZONA)
                return 0;
            else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                return Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            else if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                return Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
            else if (dettaglio == general.IDX_TEMPOREALE_ZONE)
                return Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            else
                return 0;
        }
        #region copiaStrutture
        /// <summary>
        /// The source is passed by value and the destination by reference, so the caller's struct
        /// is updated. Only the three listed fields are assigned.
        /// </summary>
        private void CopiaStrutturaWLS(general.t_wls_pgm_data sorgente, ref general.t_wls_pgm_data destinazione)
        {
            destinazione.inviato = sorgente.inviato;
            destinazione.sensitivity = sorgente.sensitivity;
            destinazione.type_amp = sorgente.type_amp;
        }
        /// <summary>
        /// Assigns the zone fields one by one. Any field of `destinazione` not listed here keeps
        /// its previous value.
        /// </summary>
        private void CopiaStrutturaZona(general.t_prg_zones sorgente, ref general.t_prg_zones destinazione)
        {
            destinazione.Aree = sorgente.Aree;
            destinazione.cicli = sorgente.cicli;
            destinazione.durata = sorgente.durata;
            destinazione.impulsi = sorgente.impulsi;
            destinazione.opzioni = sorgente.opzioni;
            destinazione.opzioni1 = sorgente.opzioni1;
            destinazione.sensibilita = sorgente.sensibilita;
            destinazione.tipo_zona = sorgente.tipo_zona;
        }
        /// <summary>
        /// Assigns the terminal fields one by one, in the same way as the zone copy. Unlisted
        /// fields of `destinazione` are left unchanged.
        /// </summary>
        private void CopiaStrutturaTerminale(general.t_prg_terminals sorgente, ref general.t_prg_terminals destinazione)
        {
            destinazione.bilanciamento = sorgente.bilanciamento;
            destinazione.livelli_1 = sorgente.livelli_1;
            destinazione.livelli_2 = sorgente.livelli_2;
            destinazione.livelli_3 = sorgente.livelli_3;
            destinazione.opt_out = sorgente.opt_out;
            destinazione.presente = sorgente.presente;
            destinazione.soglie = sorgente.soglie;
            destinazione.tempo_mono = sorgente.tempo_mono;
            destinazione.tipo_term = sorgente.tipo_term;
        }
        #endregion



        #endregion
	}
}
