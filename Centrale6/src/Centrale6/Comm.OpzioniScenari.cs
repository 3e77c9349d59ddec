/*
 * Moves alarm-panel settings over the serial link between the panel's memory and the
 * general.Tag_RAM_Globale structure passed by reference, with one read method and one write method
 * for each group: global options and volumes, voice balance, scenarios and their descriptions,
 * area timings, the daylight-saving flag, the clock and the periodic events. Every transfer goes
 * through read_d_d or write_d_d, using an address from MappaRam or LeggiIndirizzoDescrizione. A
 * status of 0 counts as success, and other statuses go to MessaggioErrore, which gets 0 as its
 * second argument in most reads and 1 in writes. Most methods show the caller's
 * ToolStripProgressBar, advance it, and hide it again before returning. Writers that share bit
 * fields with other settings read the block first and change only their own bits.
 */
using System;
using System.Text;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale6
{
    internal partial class Comm
    {
        /// <summary>
        /// Reads the options block and then four single-byte settings in sequence, stopping at the
        /// first non-zero status. _ram is updated as each read succeeds, so a failure part way
        /// through leaves the earlier fields already changed. The bar maximum is 6, but a full
        /// success reaches 5.
        /// </summary>
        public bool LeggiOpzioniCentrale(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte st1 = 255;
            byte st2 = 255;
            byte st3 = 255;
            byte st4 = 255;
            byte st5 = 255;
            byte[] Options = new byte[6];
            byte[] voice_vol = new byte[1];
            byte[] dtmf_vol = new byte[1];
            byte[] rit_batt_bassa = new byte[1];
            byte[] rit_mancanza_rete = new byte[1];

            // When PortaSeriale is 255, false is returned before the bar is shown or any transfer
            // is tried.
            if (PortaSeriale == 255) return false;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 6;
            pb1.Value = 0;


            try
            {
                //Parametri di abilitazione funzioni base di antintrusione
                st1 = read_d_d(Options, 6, MappaRam("df_options"), 254, PortaSeriale);
                pb1.Value = 1;
                // Only three bits of the six-byte block are decoded here: bit 1 of byte 4, bit 3
                // of byte 4 and bit 1 of byte 1. Each becomes 1 when set and 0 otherwise.
                if (st1 == 0)
                {
                    if (myLib.general.IsBitSet(Options[4], 1))
                        _ram.AzioniGsm_AltriPar.DisabilitaTamper = 1;
                    else
                        _ram.AzioniGsm_AltriPar.DisabilitaTamper = 0;

                    if (myLib.general.IsBitSet(Options[4], 3))
                        _ram.AzioniGsm_AltriPar.AbilitaJammingDetector = 1;
                    else
                        _ram.AzioniGsm_AltriPar.AbilitaJammingDetector = 0;

                    if (myLib.general.IsBitSet(Options[1], 1))
                        _ram.AzioniGsm_AltriPar.AbilitaFunzioniAntintrusione = 1;
                    else
                        _ram.AzioniGsm_AltriPar.AbilitaFunzioniAntintrusione = 0;
                }
                else
                {
                    MessaggioErrore(st1, 0);
                    pb1.Visible = false;
                    return false;
                }

                //Volume voce
                st2 = read_d_d(voice_vol, 1, MappaRam("df_voice_vol"), 254, PortaSeriale);
                pb1.Value += 1;
                // Each later read is attempted only after the previous one returned 0, and the
                // nesting keeps that order.
                if (st2 == 0)
                {
                    // Each value is a raw byte copied unchanged, with no range check.
                    _ram.Centrale.Voice_Vol = voice_vol[0];

                    st3 = read_d_d(dtmf_vol, 1, MappaRam("df_dtmf_vol"), 254, PortaSeriale);
                    pb1.Value += 1;
                    if (st3 == 0)
                    {
                        _ram.Centrale.Dtmf_Vol = dtmf_vol[0];

                        st4 = read_d_d(rit_batt_bassa, 1, MappaRam("df_ritardo_batt_bassa"), 254, PortaSeriale);
                        pb1.Value += 1;
                        if (st4 == 0)
                        {
                            _ram.Centrale.Rit_Batteria_Bassa = rit_batt_bassa[0];

                            st5 = read_d_d(rit_mancanza_rete, 1, MappaRam("df_ritardo_mancanza_rete"), 254, PortaSeriale);
                            pb1.Value += 1;
                            if (st5 == 0)
                            {
                                _ram.Centrale.Rit_Mancanza_Rete = rit_mancanza_rete[0];

                                pb1.Visible = false;
                                return true;
                            }
                            else
                            {
                                MessaggioErrore(st5, 0);
                                pb1.Visible = false;
                                return false;
                            }
                        }
                        else
                        {
                            MessaggioErrore(st4, 0);
                            pb1.Visible = false;
                            return false;
                        }
                    }
                    else
                    {
                        MessaggioErrore(st3, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore(st2, 0);
                    pb1.Visible = false;
                    return false;
                }

            }
            catch
            {
                // Any exception from the mapping or transfer calls is swallowed here: the bar is
                // hidden and false is returned without a message.
                pb1.Visible = false;
                return false;
            }
        }
        /// <summary>
        /// Read-modify-write: the six-byte options block is read first, so bits not owned by the
        /// three flags go back unchanged, including the daylight-saving bit that
        /// ScriviParPassaOraLegale handles. The four single-byte values are then written in order,
        /// stopping at the first failure, and any values already written stay in the panel.
        /// </summary>
        public bool ScriviOpzioniCentrale(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte st1 = 255;
            byte st2 = 255;
            byte st3 = 255;
            byte st4 = 255;
            byte st5 = 255;

            byte[] Options = new byte[6];
            byte[] voice_vol = new byte[1];
            byte[] dtmf_vol = new byte[1];
            byte[] rit_batt_bassa = new byte[1];
            byte[] rit_mancanza_rete = new byte[1];

            if (PortaSeriale == 255) return false;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 6;
            pb1.Value = 0;

            // The bar is set to 1 before any transfer, so a complete success ends at 5 of 6.
            pb1.Value = 1;
            //Parametri di abilitazione funzioni base di antintrusione
            try
            {
                st1 = read_d_d(Options, 6, MappaRam("df_options"), 254, PortaSeriale);
                if (st1 == 0)
                {
                    // A flag equal to 1 sets the bit and any other value clears it. For example,
                    // DisabilitaTamper = 2 clears bit 1 of byte 4.
                    Options[4] = myLib.general.SetBit(Options[4], 1, _ram.AzioniGsm_AltriPar.DisabilitaTamper == 1); ;
                    Options[4] = myLib.general.SetBit(Options[4], 3, _ram.AzioniGsm_AltriPar.AbilitaJammingDetector == 1);
                    Options[1] = myLib.general.SetBit(Options[1], 1, _ram.AzioniGsm_AltriPar.AbilitaFunzioniAntintrusione == 1);

                    // The whole six-byte block is written back to the same address it was read
                    // from, so the read and write lengths must match.
                    st1 = write_d_d(Options, 6, MappaRam("df_options"), 254, PortaSeriale);
                    if (st1 == 0)
                    {
                        pb1.Value += 1;
                        //Volume voce
                        voice_vol[0] = _ram.Centrale.Voice_Vol;
                        st2 = write_d_d(voice_vol, 1, MappaRam("df_voice_vol"), 254, PortaSeriale);
                        if (st2 == 0)
                        {
                            pb1.Value += 1;
                            dtmf_vol[0] = _ram.Centrale.Dtmf_Vol;
                            st3 = write_d_d(dtmf_vol, 1, MappaRam("df_dtmf_vol"), 254, PortaSeriale);
                            if (st3 == 0)
                            {
                                pb1.Value += 1;
                                rit_batt_bassa[0] = _ram.Centrale.Rit_Batteria_Bassa;
                                st4 = write_d_d(rit_batt_bassa, 1, MappaRam("df_ritardo_batt_bassa"), 254, PortaSeriale);
                                if (st4 == 0)
                                {
                                    pb1.Value += 1;
                                    rit_mancanza_rete[0] = _ram.Centrale.Rit_Mancanza_Rete;
                                    st5 = write_d_d(rit_mancanza_rete, 1, MappaRam("df_ritardo_mancanza_rete"), 254, PortaSeriale);
                                    if (st5 == 0)
                                    {
                                        pb1.Visible = false;
                                        return true;
                                    }
                                    else
                                    {
                                        pb1.Visible = false;
                                        MessaggioErrore(st5, 1);
                                        return false;
                                    }
                                }
                                else
                                {
                                    pb1.Visible = false;
                                    MessaggioErrore(st4, 1);
                                    return false;
                                }
                            }
                            else
                            {
                                pb1.Visible = false;
                                MessaggioErrore(st3, 1);
                                return false;
                            }
                        }
                        else
                        {
                            pb1.Visible = false;
                            MessaggioErrore(st2, 1);
                            return false;
                        }
                    }
                    else
                    {
                        pb1.Visible = false;
                        MessaggioErrore(st1, 1);
                        return false;
                    }
                }
                else
                {
                    // The failed read of the options block is also reported with 1, because it is
                    // part of a write operation.
                    pb1.Visible = false;
                    MessaggioErrore(st1, 1);
                    return false;
                }
            }
            catch
            {
                // Exceptions are swallowed as in LeggiOpzioniCentrale: the bar is hidden and false
                // is returned with no message.
                pb1.Visible = false;
                return false;
            }
        }
        /// <summary>
        /// Reads three consecutive bytes into bilanciamento, ingresso and uscita, in that order.
        /// Only this read moves data. The later steps set st1 to 0 without any transfer and only
        /// advance the bar to 3, so the result depends on the single read.
        /// </summary>
        public bool LeggiOpzioniBilanciamentoVolume(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte[] array = null;
            byte st1 = 255;

            if (PortaSeriale == 255) return false;

            pb1.Visible = true;
            pb1.Maximum = 3;
            pb1.Minimum = 0;
            pb1.Value = 0;

            array = new byte[3];
            st1 = read_d_d(array, 3, MappaRam("df_SIM900_volume_BALANCE"), 254, PortaSeriale);
            pb1.Value += 1;
            if (st1 == 0)
            {
                _ram.SmartLinkVolume.bilanciamento = array[0];
                _ram.SmartLinkVolume.ingresso = array[1];
                _ram.SmartLinkVolume.uscita = array[2];

                // st1 is forced to 0 here, so the checks that follow always take the success
                // branch.
                st1 = 0;
                pb1.Value += 1;
                if (st1 == 0)
                {
                    array = new byte[1];
                    st1 = 0;
                    pb1.Value += 1;
                    if (st1 != 0)
                    {
                        MessaggioErrore(st1, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore(st1, 0);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                // This is the only error path that can actually be reached, and it is reached when
                // the three-byte read fails.
                MessaggioErrore(st1, 0);
                pb1.Visible = false;
                return false;
            }

            pb1.Visible = false;
            return true;

        }
        /// <summary>
        /// Writes bilanciamento, ingresso and uscita as three consecutive bytes at the
        /// df_SIM900_volume_BALANCE address, the same layout LeggiOpzioniBilanciamentoVolume reads.
        /// The later steps involve no transfer. A failed write returns false without calling
        /// MessaggioErrore, and there is no try/catch.
        /// </summary>
        public bool ScriviOpzioniBilanciamentoVolume(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte[] array = null;
            byte st1 = 255;

            if (PortaSeriale == 255) return false;

            array = new byte[3];
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 3;
            pb1.Value = 0;

            array[0] = _ram.SmartLinkVolume.bilanciamento;
            array[1] = _ram.SmartLinkVolume.ingresso;
            array[2] = _ram.SmartLinkVolume.uscita;
            st1 = write_d_d(array, 3, MappaRam("df_SIM900_volume_BALANCE"), 254, PortaSeriale);
            // The bar value is assigned rather than incremented, so on success it reads 1, 2, then
            // 3.
            pb1.Value = 1;
            if (st1 == 0)
            {
                st1 = 0;
                pb1.Value += 1;
                if (st1 == 0)
                {
                    array = new byte[1];
                    st1 = 0;
                    if (st1 == 0)
                    {
                        st1 = 0;
                        pb1.Value += 1;
                        if (st1 == 0)
                        {
                            pb1.Visible = false;
                            return true;
                        }
                        else
                        {
                            pb1.Visible = false;
                            return false;
                        }
                    }
                    else
                    {
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                pb1.Visible = false;
                return false;
            }

        }
        /// <summary>
        /// quale selects one scenario by index, and 65535 reads all MAX_NUM_MODI_INS scenarios in a
        /// single transfer of MAX_NUM_STRUCT_MODI_INS bytes. Each scenario is a record of
        /// MAX_NUM_DATI_MODI_INS bytes: the first MAX_NUM_PARTIZIONI / 2 + 1 bytes go to modo and
        /// the last byte goes to uscita. quale is not range-checked, so any other value must be a
        /// valid index into _ram.Scenari.
        /// </summary>
        public bool LeggiScenario(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte st1 = 255;

            if (PortaSeriale == 255) return false;

            if (quale == 65535)
            {
                byte[] array_scenari = new byte[general.MAX_NUM_STRUCT_MODI_INS];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // In bulk mode the bar has one step per scenario, and those steps advance while
                // the single read is unpacked.
                pb1.Maximum = general.MAX_NUM_MODI_INS;
                pb1.Value = 0;

                st1 = read_d_d(array_scenari, general.MAX_NUM_STRUCT_MODI_INS, MappaRam("df_prg_scenari"), 254, PortaSeriale);

                if (st1 == 0)
                {
                    for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
                    {
                        // The bound uses integer division; with MAX_NUM_PARTIZIONI = 8 this copies
                        // 8 / 2 + 1 = 5 modo bytes per record.
                        for (byte j = 0; j < general.MAX_NUM_PARTIZIONI / 2 + 1; j++)
                            _ram.Scenari[i].modo[j] = array_scenari[i * general.MAX_NUM_DATI_MODI_INS + j];
                        
                        // (i + 1) * MAX_NUM_DATI_MODI_INS - 1 is the last byte of record i. For a
                        // 7-byte record, record 0 ends at index 6 and record 1 at index 13.
                        _ram.Scenari[i].uscita = array_scenari[(i + 1) * general.MAX_NUM_DATI_MODI_INS - 1];
                        pb1.Value += 1;
                    }
                }
                else
                {
                    MessaggioErrore(st1, 0);
                    pb1.Visible = false;
                    return false;
                }

                pb1.Visible = false;
            }
            else
            {

                byte[] array_scenari = new byte[general.MAX_NUM_DATI_MODI_INS];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // The single record starts quale records after the table base. For example, quale
                // = 2 reads from the base plus 2 × MAX_NUM_DATI_MODI_INS bytes.
                st1 = read_d_d(array_scenari, general.MAX_NUM_DATI_MODI_INS, Convert.ToUInt32(MappaRam("df_prg_scenari") + general.MAX_NUM_DATI_MODI_INS * quale), 254, PortaSeriale);
                pb1.Value = 1;

                if (st1 == 0)
                {
                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI / 2 + 1; j++)
                        _ram.Scenari[quale].modo[j] = array_scenari[j];

                    // uscita comes from the record's last byte, the same position the bulk branch
                    // uses.
                    _ram.Scenari[quale].uscita = array_scenari[general.MAX_NUM_DATI_MODI_INS - 1];
                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore(st1, 0);
                    pb1.Visible = false;
                    return false;
                }

                pb1.Visible = false;
                

            }

            return true;
        }
        /// <summary>
        /// Packs _ram.Scenari into the record layout LeggiScenario decodes. 65535 writes the whole
        /// table in one transfer, and any other value writes only that record at its offset. The
        /// next-to-last byte of every written record is set to 0, replacing whatever the panel held
        /// there.
        /// </summary>
        public bool ScriviScenario(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {

            byte st1 = 255;

            if (PortaSeriale == 255) return false;
            if (quale == 65535)
            {
                byte[] array_scenari = new byte[general.MAX_NUM_STRUCT_MODI_INS];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
                {
                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI / 2 + 1; j++)
                        array_scenari[i * general.MAX_NUM_DATI_MODI_INS + j] = _ram.Scenari[i].modo[j];

                    // The byte before uscita is written as 0 in each record.
                    array_scenari[(i + 1) * general.MAX_NUM_DATI_MODI_INS - 2] = 0;
                    array_scenari[(i + 1) * general.MAX_NUM_DATI_MODI_INS - 1] = Convert.ToByte(_ram.Scenari[i].uscita);
                }

                pb1.Value = 1;
                st1 = write_d_d(array_scenari, general.MAX_NUM_STRUCT_MODI_INS, MappaRam("df_prg_scenari"), 254, PortaSeriale);
                pb1.Value = 2;
                // The bar is hidden before the status is checked, so it disappears on success and
                // on failure alike. There is no try/catch, so exceptions reach the caller.
                pb1.Visible = false;

                if (st1 == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore(st1, 1);
                    return false;
                }
            }
            else
            {
                byte[] array_scenari = new byte[general.MAX_NUM_DATI_MODI_INS];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                for (byte j = 0; j < general.MAX_NUM_PARTIZIONI / 2 + 1; j++)
                    array_scenari[j] = _ram.Scenari[quale].modo[j];

                array_scenari[general.MAX_NUM_DATI_MODI_INS - 2] = 0;
                array_scenari[general.MAX_NUM_DATI_MODI_INS - 1] = Convert.ToByte(_ram.Scenari[quale].uscita);

                pb1.Value = 1;
                // The offset arithmetic is the same as in LeggiScenario, so a single record lands
                // exactly where the bulk write would put it.
                st1 = write_d_d(array_scenari, general.MAX_NUM_DATI_MODI_INS, Convert.ToUInt32(MappaRam("df_prg_scenari") + general.MAX_NUM_DATI_MODI_INS * quale), 254, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;

                if (st1 == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore(st1, 1);
                    return false;
                }
            }

        }
        /// <summary>
        /// Scenario descriptions are fixed-width text slots of MAX_CARATTERI bytes, starting at the
        /// address from LeggiIndirizzoDescrizione("SC"). With 65535, the method reads
        /// MAX_NUM_DESCRIZIONI_MOD_INS bytes at once and slices them into MAX_NUM_MODI_INS strings.
        /// Any other quale reads just that one slot.
        /// </summary>
        public bool LeggiDescrizioniScenari(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte st1 = 255;

            if (PortaSeriale == 255) return false;

            if (quale == 65535)
            {
                byte[] lettura = new byte[general.MAX_NUM_DESCRIZIONI_MOD_INS];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = general.MAX_NUM_MODI_INS;
                pb1.Value = 0;

                st1 = read_d_d(lettura, general.MAX_NUM_DESCRIZIONI_MOD_INS, LeggiIndirizzoDescrizione("SC"), 254, PortaSeriale);
                if (st1 == 0)
                {
                    for (byte k = 0; k < general.MAX_NUM_MODI_INS; k++)
                    {
                        // Slot k starts at k × MAX_CARATTERI; with 16 characters, slot 3 covers
                        // bytes 48 to 63.
                        _ram.Descrizioni.scenario[k].descrizione = MyGetString(lettura, k * general.MAX_CARATTERI, general.MAX_CARATTERI);

                        pb1.Value += 1;
                    }
                }
                else
                {
                    MessaggioErrore(st1, 0);
                    pb1.Visible = false;
                    return false;
                }

                pb1.Visible = false;
            } 
            else
            {
                byte[] lettura = new byte[general.MAX_CARATTERI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // The slot address is the description base plus MAX_CARATTERI × quale, converted
                // to UInt32; the arithmetic is the same as in the bulk branch.
                st1 = read_d_d(lettura, general.MAX_CARATTERI, Convert.ToUInt32(LeggiIndirizzoDescrizione("SC") + general.MAX_CARATTERI * quale), 254, PortaSeriale);

                pb1.Value = 1;
                if (st1 == 0)
                {
                    _ram.Descrizioni.scenario[quale].descrizione = MyGetString(lettura, 0, general.MAX_CARATTERI);
                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore(st1, 0);
                    pb1.Visible = false;
                    return false;
                }

                pb1.Visible = false;
            }

            return true;
        }
        /// <summary>
        /// Turns each description into exactly MAX_CARATTERI bytes with MyGetBytes and writes them
        /// to the slots LeggiDescrizioniScenari reads. 65535 writes all slots in one transfer, and
        /// any other quale writes only its own slot.
        /// </summary>
        public bool ScriviDescrizioniScenari(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte st1 = 255;

            if (PortaSeriale == 255) return false;

            if (quale == 65535)
            {
                byte[] lettura = new byte[general.MAX_NUM_DESCRIZIONI_MOD_INS];
                // This allocation is replaced by each MyGetBytes result, and the copy loop then
                // relies on that result having at least MAX_CARATTERI bytes.
                byte[] array = new byte[general.MAX_CARATTERI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // The maximum is one more than the scenario count: one step per packed description
                // plus one for the single write.
                pb1.Maximum = general.MAX_NUM_MODI_INS + 1;
                pb1.Value = 0;

                for (byte k = 0; k < general.MAX_NUM_MODI_INS; k++)
                {
                    array = MyGetBytes(_ram.Descrizioni.scenario[k].descrizione, general.MAX_CARATTERI);

                    // Copies the converted text into slot k of the buffer, at offset MAX_CARATTERI
                    // × k.
                    for (byte l = 0; l < general.MAX_CARATTERI; l++)
                        lettura[general.MAX_CARATTERI * k + l] = array[l];

                    pb1.Value += 1;
                }

                st1 = write_d_d(lettura, general.MAX_NUM_DESCRIZIONI_MOD_INS, LeggiIndirizzoDescrizione("SC"), 254, PortaSeriale);
                pb1.Value += 1;

                pb1.Visible = false;

                if (st1 == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore(st1, 1);
                    return false;
                }
            }
            else
            {
                byte[] array = new byte[general.MAX_CARATTERI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                array = MyGetBytes(_ram.Descrizioni.scenario[quale].descrizione, general.MAX_CARATTERI);

                pb1.Value = 1;
                // Only this slot is written, so the other descriptions in the panel are untouched.
                st1 = write_d_d(array, general.MAX_CARATTERI, Convert.ToUInt32(LeggiIndirizzoDescrizione("SC") + general.MAX_CARATTERI * quale), 254, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;


                if (st1 == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore(st1, 1);
                    return false;
                }
            }
        }
        /// <summary>
        /// Packs the timing and option bytes of area 0 alone into a MAX_NUM_STRUCT_PARTIZIONI-byte
        /// block and writes it to df_prg_aree in one transfer, leaving every byte after index 6 as
        /// 0. The layout matches LeggiParametriArea: 0 exit time, 1 entry time, 2 second entry
        /// time, 3 warning time, 4 zero, 5 ronda time, 6 options.
        /// </summary>
        public bool ScriviParametriArea(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte st1 = 255;

            if (PortaSeriale == 255) return false;

            //=============================== scrittura tempi della partizione in ram modulo
            byte[] array_out = new byte[general.MAX_NUM_STRUCT_PARTIZIONI];

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            // A stored value of 128 is sent as 0 for the exit time and both entry times, so
            // tempo_uscita = 128 writes 0 while 127 writes 127. tempo_preavviso gets no such
            // mapping.
            if (_ram.Aree[0].tempo_uscita == 128)
                array_out[0] = 0;
            else
                array_out[0] = _ram.Aree[0].tempo_uscita;

            if (_ram.Aree[0].tempo_ingresso == 128)
                array_out[1] = 0;
            else
                array_out[1] = _ram.Aree[0].tempo_ingresso;

            if (_ram.Aree[0].tempo_ingresso2 == 128)
                array_out[2] = 0;
            else
                array_out[2] = _ram.Aree[0].tempo_ingresso2;

            array_out[3] = _ram.Aree[0].tempo_preavviso;

            array_out[4] = 0;
            array_out[5] = _ram.Aree[0].tempo_ronda;
            array_out[6] = 0;
            // timer provides the starting value of byte 6. Bits 5, 6 and 7 are then set or cleared
            // from autoreset, self_arm and reset_tel, with a non-zero value meaning set. The
            // reader keeps only the low four bits of timer.
            array_out[6] = _ram.Aree[0].opzioni.timer;
            array_out[6] = myLib.general.SetBit(array_out[6], 5, Convert.ToBoolean(_ram.Aree[0].opzioni.autoreset));
            array_out[6] = myLib.general.SetBit(array_out[6], 6, Convert.ToBoolean(_ram.Aree[0].opzioni.self_arm));
            array_out[6] = myLib.general.SetBit(array_out[6], 7, Convert.ToBoolean(_ram.Aree[0].opzioni.reset_tel));


            pb1.Value = 1;

            if (PortaSeriale == 255) return false;

            //scrivo in memoria
            st1 = write_d_d(array_out, general.MAX_NUM_STRUCT_PARTIZIONI, MappaRam("df_prg_aree"), 254, PortaSeriale);

            pb1.Value = 2;
            pb1.Visible = false;
            // The bar is already hidden at this point, so only the status decides the result and
            // the message.
            if (st1 == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore(st1, 1);
                return false;
            }
        }
        /// <summary>
        /// Reads the df_prg_aree block back into area 0. tempo_and is reset to 0 rather than read,
        /// and byte 4 is ignored. The writer's 128-to-0 mapping is not reversed, so a time stored
        /// as 128 comes back as 0.
        /// </summary>
        public bool LeggiParametriArea(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte st1 = 255;

            if (PortaSeriale == 255) return false;

            byte[] array_in = new byte[general.MAX_NUM_STRUCT_PARTIZIONI];

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            // The bar starts at 1 here and reaches 2 only on success.
            pb1.Value = 1;

            st1 = read_d_d(array_in, general.MAX_NUM_STRUCT_PARTIZIONI, MappaRam("df_prg_aree"), 254, PortaSeriale);

            if (st1 == 0)
            {
                _ram.Aree[0].tempo_uscita = array_in[0];
                _ram.Aree[0].tempo_ingresso = array_in[1];
                _ram.Aree[0].tempo_ingresso2 = array_in[2];
                _ram.Aree[0].tempo_preavviso = array_in[3];
                _ram.Aree[0].tempo_and = 0;
                _ram.Aree[0].tempo_ronda = array_in[5];

                // The 0x0F mask keeps bits 0 to 3 for timer, so bit 4 of the options byte is not
                // kept anywhere.
                _ram.Aree[0].opzioni.timer = Convert.ToByte(array_in[6] & 0x0F);
                _ram.Aree[0].opzioni.autoreset = Convert.ToByte(myLib.general.IsBitSet(array_in[6], 5));
                _ram.Aree[0].opzioni.self_arm = Convert.ToByte(myLib.general.IsBitSet(array_in[6], 6));
                _ram.Aree[0].opzioni.reset_tel = Convert.ToByte(myLib.general.IsBitSet(array_in[6], 7));
                pb1.Value += 1;
            }
            else
            {
                MessaggioErrore(st1, 0);
                pb1.Visible = false;
                return false;
            }

            pb1.Visible = false;
            return true;

        }
        /// <summary>
        /// The daylight-saving flag is bit 5 of the third options byte (df_options + 2), read with
        /// a one-byte transfer. The flag becomes 1 when that bit is set and 0 otherwise. No
        /// progress bar is used.
        /// </summary>
        public bool LeggiParPassaOraLegale(ref general.Tag_RAM_Globale _ram)
        {
            byte st1 = 255;

            byte[] array_appoggio = new byte[1];

            if (PortaSeriale == 255) return false;

            try
            {
                st1 = read_d_d(array_appoggio, 1, MappaRam("df_options") + 2, 254, PortaSeriale);
                if (st1 == 0)
                {
                    if (myLib.general.IsBitSet(array_appoggio[0], 5))
                        _ram.Centrale.PassaOraLegale = 1;
                    else
                        _ram.Centrale.PassaOraLegale = 0;

                    return true;
                }
                else
                {
                    MessaggioErrore(st1, 0);
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Read-modify-write of that single byte, so the other seven bits keep their panel values,
        /// and bit 5 is set only when PassaOraLegale is exactly 1. Because ScriviOpzioniCentrale
        /// also rewrites the options block from a fresh read, calling the two one after the other
        /// does not undo either change.
        /// </summary>
        public bool ScriviParPassaOraLegale(ref general.Tag_RAM_Globale _ram)
        {
            byte st1 = 255;

            byte[] array_appoggio = new byte[1];

            if (PortaSeriale == 255) return false;

            try
            {
                st1 = read_d_d(array_appoggio, 1, MappaRam("df_options") + 2, 254, PortaSeriale);
                if (st1 == 0)
                {
                    array_appoggio[0] = myLib.general.SetBit(array_appoggio[0], 5, _ram.Centrale.PassaOraLegale == 1); ;
                    st1 = write_d_d(array_appoggio, 1, MappaRam("df_options") + 2, 254, PortaSeriale);
                    if (st1 == 0)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore(st1, 1);
                        return false;
                    }
                }
                else
                {
                    // A failed read here is reported with 1, as a write failure.
                    MessaggioErrore(st1, 1);
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Converts DataOra to whole seconds since the DateSerial epoch and sends them as a 4-byte
        /// little-endian count. The count goes first to df_time_cnt with 254 as the fourth
        /// argument, then to ram_time_cnt with 0. st1 is overwritten by the second write, so the
        /// result and any error message reflect only that write.
        /// </summary>
        public bool ScriviDataOra(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            TimeSpan diff;

            byte st1 = 255;

            byte[] array_out = new byte[4];

            if (PortaSeriale == 255) return false;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            pb1.Value = 1;

            // diff.TotalSeconds is a double, and the cast to uint drops the fraction, so one day
            // and 5.7 seconds after the epoch is sent as 86405.
            diff = _ram.Centrale.DataOra.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1));


            // Index 0 gets the least significant byte. For example, 86400 = 0x00015180 is stored
            // as 0x80, 0x51, 0x01, 0x00 at indices 0 to 3.
            array_out[3] = (byte)((uint)(diff.TotalSeconds) >> 24);
            array_out[2] = (byte)((uint)(diff.TotalSeconds) >> 16);
            array_out[1] = (byte)((uint)(diff.TotalSeconds) >> 8);
            array_out[0] = (byte)((uint)(diff.TotalSeconds));

            st1 = write_d_d(array_out, 4, MappaRam("df_time_cnt"), 254, PortaSeriale);
            st1 = write_d_d(array_out, 4, MappaRam("ram_time_cnt"), 0, PortaSeriale);
            pb1.Value = 2;
            pb1.Visible = false;

            if (st1 == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore(st1, 1);
                return false;
            }
        }
        /// <summary>
        /// Decodes the counter at ram_time_cnt back into a DateTime. On a non-zero status it
        /// returns the current _ram.Centrale.DataOra, shows no message and leaves _ram unchanged.
        /// Unlike most methods here, it does not check PortaSeriale first.
        /// </summary>
        public DateTime LeggiDataOra(ref general.Tag_RAM_Globale _ram)
        {
            uint timeStamp = 0;
            DateTime tempo;
            byte st1 = 255;

            byte[] array_in = new byte[4];

            st1 = read_d_d(array_in, 4, MappaRam("ram_time_cnt"), 0, PortaSeriale);
            if (st1 == 0)
            {
                // Reassembles the little-endian count with byte 3 as the most significant. The
                // bytes 0x80, 0x51, 0x01, 0x00 give 86400, which is exactly one day after the
                // epoch.
                timeStamp = (uint)(array_in[3] << 24 | array_in[2] << 16 | array_in[1] << 8 | array_in[0]);

                tempo = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                tempo = tempo.AddSeconds(timeStamp);

            }
            else
            {
                tempo = _ram.Centrale.DataOra;
            }
            return tempo;

        }
        /// <summary>
        /// Uses the same decoding as LeggiDataOra but stores the result in _ram.Centrale.DataOra.
        /// On failure it reports through MessaggioErrore with 1 and returns false, leaving DataOra
        /// unchanged.
        /// </summary>
        public bool LeggiDataOra_RAM(ref general.Tag_RAM_Globale _ram)
        {
            uint timeStamp = 0;
            DateTime tempo;
            byte st1 = 255;

            byte[] array_in = new byte[4];

            st1 = read_d_d(array_in, 4, MappaRam("ram_time_cnt"), 0, PortaSeriale);
            if (st1 == 0)
            {
                timeStamp = (uint)(array_in[3] << 24 | array_in[2] << 16 | array_in[1] << 8 | array_in[0]);

                tempo = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                tempo = tempo.AddSeconds(timeStamp);

                _ram.Centrale.DataOra = tempo;

            }
            else
            {
                MessaggioErrore(st1, 1);
                return false;
            }

            return true;

        }
        /// <summary>
        /// Packs the periodic events into 24 bytes, 8 per event, and writes them to df_ev_periodici
        /// in one transfer. Record layout: bytes 0 to 1 hold periodicita, bytes 2 to 5 hold the
        /// event time as little-endian seconds since the epoch, byte 6 is zero, and byte 7 holds
        /// the option. The indices reach i * 8 + 7, so _ram.Eventi_Periodici must have at most
        /// three entries, or an IndexOutOfRangeException is thrown.
        /// </summary>
        public bool ScriviEP(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            TimeSpan diff;

            byte st1 = 255;

            byte[] array_out = new byte[24];
            byte[] appoggio = new byte[2];

            if (PortaSeriale == 255) return false;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 4;
            pb1.Value = 0;

            pb1.Value = 1;

            for (int i = 0; i < _ram.Eventi_Periodici.Length; i++)
            {

                // BitConverter uses the machine's byte order, and only the first two bytes are
                // stored. On a little-endian host, 300 (0x012C) becomes 0x2C, 0x01. LeggiEP
                // reverses this with BitConverter.ToUInt16.
                appoggio = BitConverter.GetBytes(_ram.Eventi_Periodici[i].periodicita);
                array_out[i * 8] = appoggio[0];
                array_out[i * 8 + 1] = appoggio[1];

                diff = _ram.Eventi_Periodici[i].evt_periodico.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1));
                // The time uses the same seconds-since-epoch encoding as ScriviDataOra, placed at
                // record offsets 2 to 5.
                array_out[i * 8 + 5] = (byte)((uint)(diff.TotalSeconds) >> 24);
                array_out[i * 8 + 4] = (byte)((uint)(diff.TotalSeconds) >> 16);
                array_out[i * 8 + 3] = (byte)((uint)(diff.TotalSeconds) >> 8);
                array_out[i * 8 + 2] = (byte)((uint)(diff.TotalSeconds));
                array_out[i * 8 + 6] = 0;
                // Bit 0 of the byte stored at record offset 7 follows evt_per_opt == 1.
                array_out[i * 8 + 7] = myLib.general.SetBit(array_out[7], 0, _ram.Eventi_Periodici[i].evt_per_opt == 1); ;
                // The bar maximum is 4: the initial step plus one per event for three events.
                pb1.Value += 1;

            }

            st1 = write_d_d(array_out, 24, MappaRam("df_ev_periodici"), 254, PortaSeriale);
            pb1.Visible = false;

            if (st1 == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore(st1, 1);
                return false;
            }
        }
        /// <summary>
        /// Reverses ScriviEP: after a single 24-byte read, each 8-byte record is decoded into
        /// periodicita, evt_periodico and evt_per_opt. Records are unpacked only when the read
        /// returned 0, and any error is reported after the bar is hidden, with 1 as the second
        /// argument.
        /// </summary>
        public bool LeggiEP(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte st1 = 255;
            uint timeStamp = 0;
            byte[] array_in = new byte[24];
            byte[] appoggio = new byte[2];

            if (PortaSeriale == 255) return false;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 4;
            pb1.Value = 0;

            pb1.Value = 1;

            st1 = read_d_d(array_in, 24, MappaRam("df_ev_periodici"), 254, PortaSeriale);
            if (st1 == 0)
            for (int i = 0; i < _ram.Eventi_Periodici.Length; i++)
            {
                // The time comes from record offsets 2 to 5, with offset 5 as the most significant
                // byte, the same order ScriviEP writes.
                timeStamp = (uint)(array_in[i * 8 + 5] << 24 | array_in[i * 8 + 4] << 16 | array_in[i * 8 + 3] << 8 | array_in[i * 8 + 2]);

                _ram.Eventi_Periodici[i].evt_periodico = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Eventi_Periodici[i].evt_periodico = _ram.Eventi_Periodici[i].evt_periodico.AddSeconds(timeStamp);

                // Offsets 0 and 1 are copied into a fresh two-byte buffer, so
                // BitConverter.ToUInt16 reads exactly that pair.
                appoggio = new byte[2];
                appoggio[0] = array_in[i * 8];
                appoggio[1] = array_in[i * 8 + 1];
                _ram.Eventi_Periodici[i].periodicita = BitConverter.ToUInt16(appoggio, 0);

                // evt_per_opt receives the whole byte at offset 7, not just bit 0.
                _ram.Eventi_Periodici[i].evt_per_opt = array_in[i * 8 + 7];
                pb1.Value += 1;
            }
            pb1.Visible = false;
            if (st1 == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore(st1, 1);
                return false;
            }

        }


    }
}
