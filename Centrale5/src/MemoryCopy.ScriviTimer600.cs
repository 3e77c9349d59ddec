using System.Windows.Forms;
using System.Resources;
using Talmenex.Linear;
using System.Data.SqlClient;
using System.ServiceModel;
using CrystalDecisions.Shared;

namespace Centrale5
{
    public partial class MemoryCopy
    {
        #region Funzioni di scrittura e compattazione dei dati nella struct del TIMER da Vi a controllore

        public bool ScriviTimer_600(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte ris = 0xFF;
            int indice = 0;

            if (quale == 0xFFFF)
            {
                // tutti i timers
                byte[] t = new byte[mappaRam.MAX_NUM_STRUCT_TIMERS];

                for (byte k = 0; k < general.MAX_NUM_TIMERS; k++)
                {
                    indice = 0;

                    // week_days
                    for (byte k1 = 0; k1 < general.MAX_NUM_DAYSOFWEEK; k1++)
                    {
                        t[k * general.MAX_NUM_DATI_TIMERS + indice] = (byte)_ram.Timers[k].week_days[k1].h_on;
                        indice++;
                        t[k * general.MAX_NUM_DATI_TIMERS + indice] = (byte)_ram.Timers[k].week_days[k1].h_on2;
                        indice++;
                        t[k * general.MAX_NUM_DATI_TIMERS + indice] = (byte)_ram.Timers[k].week_days[k1].h_off;
                        indice++;
                        t[k * general.MAX_NUM_DATI_TIMERS + indice] = (byte)_ram.Timers[k].week_days[k1].h_off2;
                        indice++;
                        t[k * general.MAX_NUM_DATI_TIMERS + indice] = (byte)_ram.Timers[k].week_days[k1].min_on;
                        indice++;
                        t[k * general.MAX_NUM_DATI_TIMERS + indice] = (byte)_ram.Timers[k].week_days[k1].min_on2;
                        indice++;
                        t[k * general.MAX_NUM_DATI_TIMERS + indice] = (byte)_ram.Timers[k].week_days[k1].min_off;
                        indice++;
                        t[k * general.MAX_NUM_DATI_TIMERS + indice] = (byte)_ram.Timers[k].week_days[k1].min_off2;
                        indice++;
                    }

                    // exceptions
                    for (byte k2 = 0; k2 < general.MAX_NUM_EXCEPTIONS; k2++)
                    {
                        t[k * general.MAX_NUM_DATI_TIMERS + indice] = (byte)_ram.Timers[k].exceptions[k2].mese_start;
                        indice++;
                        t[k * general.MAX_NUM_DATI_TIMERS + indice] = (byte)_ram.Timers[k].exceptions[k2].giorno_start;
                        indice++;
                        t[k * general.MAX_NUM_DATI_TIMERS + indice] = (byte)_ram.Timers[k].exceptions[k2].mese_stop;
                        indice++;
                        t[k * general.MAX_NUM_DATI_TIMERS + indice] = (byte)_ram.Timers[k].exceptions[k2].giorno_stop;
                        indice++;
                        t[k * general.MAX_NUM_DATI_TIMERS + indice] = (byte)_ram.Timers[k].exceptions[k2].giorno.h_on;
                        indice++;
                        t[k * general.MAX_NUM_DATI_TIMERS + indice] = (byte)_ram.Timers[k].exceptions[k2].giorno.min_on;
                        indice++;
                        t[k * general.MAX_NUM_DATI_TIMERS + indice] = (byte)_ram.Timers[k].exceptions[k2].giorno.h_off;
                        indice++;
                        t[k * general.MAX_NUM_DATI_TIMERS + indice] = (byte)_ram.Timers[k].exceptions[k2].giorno.min_off;
                        indice++;
                    }

                    t[k * general.MAX_NUM_DATI_TIMERS + indice] = (byte)_ram.Timers[k].Aree;
                    indice++;

                    t[k * general.MAX_NUM_DATI_TIMERS + indice] = (byte)(_ram.Timers[k].Aree >> 8);
                    indice++;
                }

                ris = write_d_d(t, mappaRam.MAX_NUM_STRUCT_TIMERS, mappaRam.eep_prg_timers, mappaRam.MAX_NUM_STRUCT_TIMERS, 0xff);

                if (ris == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // 1 timer
                byte[] t = new byte[general.MAX_NUM_DATI_TIMERS];

                indice = 0;

                // week_days
                for (byte k1 = 0; k1 < general.MAX_NUM_DAYSOFWEEK; k1++)
                {
                    t[indice] = (byte)_ram.Timers[quale].week_days[k1].h_on;
                    indice++;
                    t[indice] = (byte)_ram.Timers[quale].week_days[k1].h_on2;
                    indice++;
                    t[indice] = (byte)_ram.Timers[quale].week_days[k1].h_off;
                    indice++;
                    t[indice] = (byte)_ram.Timers[quale].week_days[k1].h_off2;
                    indice++;
                    t[indice] = (byte)_ram.Timers[quale].week_days[k1].min_on;
                    indice++;
                    t[indice] = (byte)_ram.Timers[quale].week_days[k1].min_on2;
                    indice++;
                    t[indice] = (byte)_ram.Timers[quale].week_days[k1].min_off;
                    indice++;
                    t[indice] = (byte)_ram.Timers[quale].week_days[k1].min_off2;
                    indice++;
                }

                // exceptions
                for (byte k2 = 0; k2 < general.MAX_NUM_EXCEPTIONS; k2++)
                {
                    t[indice] = (byte)_ram.Timers[quale].exceptions[k2].mese_start;
                    indice++;
                    t[indice] = (byte)_ram.Timers[quale].exceptions[k2].giorno_start;
                    indice++;
                    t[indice] = (byte)_ram.Timers[quale].exceptions[k2].mese_stop;
                    indice++;
                    t[indice] = (byte)_ram.Timers[quale].exceptions[k2].giorno_stop;
                    indice++;
                    t[indice] = (byte)_ram.Timers[quale].exceptions[k2].giorno.h_on;
                    indice++;
                    t[indice] = (byte)_ram.Timers[quale].exceptions[k2].giorno.min_on;
                    indice++;
                    t[indice] = (byte)_ram.Timers[quale].exceptions[k2].giorno.h_off;
                    indice++;
                    t[indice] = (byte)_ram.Timers[quale].exceptions[k2].giorno.min_off;
                    indice++;
                }

                t[indice] = (byte)_ram.Timers[quale].Aree;
                indice++;

                t[indice] = (byte)(_ram.Timers[quale].Aree >> 8);
                indice++;

                ris = write_d_d(t, general.MAX_NUM_DATI_TIMERS, mappaRam.eep_prg_timers + quale * general.MAX_NUM_DATI_TIMERS, general.MAX_NUM_DATI_TIMERS, 0xff);

                if (ris == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool ScriviTimer(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool ok;
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                    {
                        ok = ScriviTimer_100_400(ref _ram, quale);
                        break;
                    }
                case "5.0":
                case "5.1":
                    {
                        ok = ScriviTimer_500(ref _ram, quale);
                        break;
                    }
                case "6.0":
                    { 
                        ok = ScriviTimer_600(ref _ram, quale);
                            break;
                    }
                default:
                    {
                        ok = ScriviTimer_600(ref _ram, quale);
                        break;
                    }
            }
            return ok;
        }
        #endregion


        #region CopiaMemUsciteEvento1

        public bool LeggiScenariUsciteDimming(ref general.Tag_RAM_Globale _ram)
        {
            byte ris = 0xff;
            byte[] myData = new byte[2 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS];

            try
            {
                ris = read_d_d(ref myData, 2 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS,
                                    mappaRam.eep_out_dimm_evt, 2 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS, 0xff);

                if (ris == 0)
                {
                    for (int i = 0; i < general.N_DIMMER_STRUCTS; i++)
                    {
                        for (int j = 0; j < general.N_OUT_DIMMER; j++)
                        {
                            _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita = myData[general.N_OUT_DIMMER * 2 * i + 2 * j];
                            _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].valore = myData[general.N_OUT_DIMMER * 2 * i + 2 * j + 1];
                        }
                    }
                }
                else
                {
                    return false;
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool ScriviScenariUsciteDimming(ref general.Tag_RAM_Globale _ram)
        {
            byte ris = 0xFF;
            byte[] myData = new byte[2 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS];

            // window2uscite_dimm_evt
            for (int i = 0; i < general.N_DIMMER_STRUCTS; i++)
            {
                for (int j = 0; j < general.N_OUT_DIMMER; j++)
                {
                    myData[general.N_OUT_DIMMER * 2 * i + 2 * j] = _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita;
                    myData[general.N_OUT_DIMMER * 2 * i + 2 * j + 1] = _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].valore;
                }
            }

            ris = write_d_d(myData, 2 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS,
                                                mappaRam.eep_out_dimm_evt, 2 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS, 0xff);

            if (ris == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion

    }
}
