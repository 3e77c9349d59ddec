/*
 * Builds the one-table DataSets that the form's printed reports read, then fills them from the
 * configuration held in _Tag_Ram and the settings and text tables in _DatiGlobali. CreaDataset2 is
 * called first with a report key; it adds a single table whose columns fix the order each row must
 * follow. The matching RiempiDataset method then appends rows to Tables[0], one object per column
 * and in the same order. Most values are turned into display text here, and times are scaled,
 * absent values become "--" and bit masks become strings of "2"/"1" characters. Both steps reach
 * the table only through Tables[0], so a caller should pass a DataSet that starts empty and use
 * one key for both calls.
 */
using System;

namespace Centrale3
{
    public partial class FrmStampe : System.Windows.Forms.Form
    {
        /// <summary>
        /// Adds a table for the report named by Tipo and defines its columns; a key that matches no
        /// case adds nothing. Columns are always set on Tables[0], so they land on the new table
        /// only when ds has no tables on entry. Except "Logo", every column is added by name only,
        /// so DataColumnCollection makes it a string column. The column order here is the contract
        /// with the RiempiDataset methods, whose object arrays are matched by position.
        /// </summary>
        void CreaDataset2(ref System.Data.DataSet ds, string Tipo)
        {
            switch (Tipo)
            {
                case "logo":
                    ds.Tables.Add("logo");
                    // Byte[] column so the row can carry the image bytes returned by AggiungiLogo;
                    // the four Stringa columns take the printer header lines.
                    ds.Tables[0].Columns.Add("Logo", typeof(Byte[]));
                    ds.Tables[0].Columns.Add("Stringa1");
                    ds.Tables[0].Columns.Add("Stringa2");
                    ds.Tables[0].Columns.Add("Stringa3");
                    ds.Tables[0].Columns.Add("Stringa4");
                    break;
                case "centrale":
                    ds.Tables.Add("centrale");
                    ds.Tables[0].Columns.Add("DataOra");
                    ds.Tables[0].Columns.Add("ScadMan");
                    ds.Tables[0].Columns.Add("TipoData");
                    ds.Tables[0].Columns.Add("TRitardoComunicatore");
                    ds.Tables[0].Columns.Add("TDurataTacitazione");
                    ds.Tables[0].Columns.Add("Monitor");
                    ds.Tables[0].Columns.Add("Info");
                    break;
                case "alimentatore":
                    ds.Tables.Add("alimentatore");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("RitardoAvvMancRete");
                    ds.Tables[0].Columns.Add("Sw_Add_Allarme");
                    ds.Tables[0].Columns.Add("Sw_Add_StandBy");
                    ds.Tables[0].Columns.Add("Sw_Autonomia_Allarme");
                    ds.Tables[0].Columns.Add("Sw_Autonomia_StandBy");
                    ds.Tables[0].Columns.Add("Sw_Fattore_Efficienza");
                    ds.Tables[0].Columns.Add("CapacitaBatteria");
                    break;
                case "festivita":
                    ds.Tables.Add("festivita");
                    ds.Tables[0].Columns.Add("Day");
                    ds.Tables[0].Columns.Add("Month");
                    ds.Tables[0].Columns.Add("Year");
                    ds.Tables[0].Columns.Add("DayOfWeek");
                    ds.Tables[0].Columns.Add("Endurance");
                    ds.Tables[0].Columns.Add("Label");
                    ds.Tables[0].Columns.Add("Attiva");
                    break;
                case "timers":
                    ds.Tables.Add("timers");
                    ds.Tables[0].Columns.Add("Attivo");
                    ds.Tables[0].Columns.Add("Label");
                    ds.Tables[0].Columns.Add("Start1");
                    ds.Tables[0].Columns.Add("Stop1");
                    ds.Tables[0].Columns.Add("Start2");
                    ds.Tables[0].Columns.Add("Stop2");
                    ds.Tables[0].Columns.Add("Day");
                    ds.Tables[0].Columns.Add("Month");
                    ds.Tables[0].Columns.Add("Year");
                    ds.Tables[0].Columns.Add("DayOfWeek");
                    ds.Tables[0].Columns.Add("Actions");
                    ds.Tables[0].Columns.Add("ZoneMask");
                    break;
                case "equazioni":
                    ds.Tables.Add("equazioni");
                    ds.Tables[0].Columns.Add("Progressivo");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("ValidateWindow");
                    ds.Tables[0].Columns.Add("Equazione");
                    break;
                case "zone":
                    ds.Tables.Add("zone");
                    ds.Tables[0].Columns.Add("IDZona");
                    ds.Tables[0].Columns.Add("Label");
                    ds.Tables[0].Columns.Add("PreAlarmTime");
                    ds.Tables[0].Columns.Add("RecognizeTime");
                    break;
                case "logger":
                    ds.Tables.Add("logger");
                    ds.Tables[0].Columns.Add("Prog");
                    ds.Tables[0].Columns.Add("Data");
                    ds.Tables[0].Columns.Add("Ora");
                    ds.Tables[0].Columns.Add("Giorno");
                    ds.Tables[0].Columns.Add("IDLabel");
                    ds.Tables[0].Columns.Add("EventLabel");
                    ds.Tables[0].Columns.Add("Attributo");
                    ds.Tables[0].Columns.Add("Logico");
                    break;
                case "estinzione":
                    ds.Tables.Add("estinzione");
                    ds.Tables[0].Columns.Add("IDScheda");
                    ds.Tables[0].Columns.Add("DurataRiarmo");
                    ds.Tables[0].Columns.Add("PreExtTime");
                    ds.Tables[0].Columns.Add("PreExtManTime");
                    ds.Tables[0].Columns.Add("ExtintionTime");
                    ds.Tables[0].Columns.Add("ConfirmExt");
                    ds.Tables[0].Columns.Add("PausaFraScariche");
                    ds.Tables[0].Columns.Add("ActivationMode");
                    ds.Tables[0].Columns.Add("PSMode");
                    ds.Tables[0].Columns.Add("ConfirmMode");
                    ds.Tables[0].Columns.Add("ZoneBlock");
                    break;
                // Nine columns, though no filler for this key is in this partial; any filler must
                // supply values in this order.
                case "uscitesmartlevel":
                    ds.Tables.Add("uscitesmartlevel");
                    ds.Tables[0].Columns.Add("IDUscita");
                    ds.Tables[0].Columns.Add("Label");
                    ds.Tables[0].Columns.Add("Option");
                    ds.Tables[0].Columns.Add("OutMask");
                    ds.Tables[0].Columns.Add("OutOption");
                    ds.Tables[0].Columns.Add("OutZona1");
                    ds.Tables[0].Columns.Add("OutZona2");
                    ds.Tables[0].Columns.Add("TipoAttivazione");
                    ds.Tables[0].Columns.Add("Equazione");
                    break;
                // The device report columns; "dettdevices" repeats them and inserts DettTipoDisp
                // before Zona plus the sensor, input, output and extinction columns.
                case "devices":
                    ds.Tables.Add("devices");
                    ds.Tables[0].Columns.Add("TipoLoop");
                    ds.Tables[0].Columns.Add("TipoCablaggio");
                    ds.Tables[0].Columns.Add("NLed");
                    ds.Tables[0].Columns.Add("NUscite");
                    ds.Tables[0].Columns.Add("TVerifica");
                    ds.Tables[0].Columns.Add("TFiltro");
                    ds.Tables[0].Columns.Add("Logico");
                    ds.Tables[0].Columns.Add("Fisico");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("TipoDisp");
                    ds.Tables[0].Columns.Add("Zona");
                    break;
                case "devicesdirty":
                    ds.Tables.Add("devicesdirty");
                    ds.Tables[0].Columns.Add("Data");
                    ds.Tables[0].Columns.Add("Nota1");
                    ds.Tables[0].Columns.Add("Nota2");
                    ds.Tables[0].Columns.Add("Logico");
                    ds.Tables[0].Columns.Add("Fisico");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Zona");
                    ds.Tables[0].Columns.Add("Valore");
                    break;
                case "deviceswt":
                    // This key creates a table with the same name and columns as the
                    // "devicesdirty" case, so a report bound to that table name can read either.
                    ds.Tables.Add("devicesdirty");
                    ds.Tables[0].Columns.Add("Data");
                    ds.Tables[0].Columns.Add("Nota1");
                    ds.Tables[0].Columns.Add("Nota2");
                    ds.Tables[0].Columns.Add("Logico");
                    ds.Tables[0].Columns.Add("Fisico");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Zona");
                    ds.Tables[0].Columns.Add("Valore");
                    break;
                case "dettdevices":
                    ds.Tables.Add("dettdevices");
                    ds.Tables[0].Columns.Add("TipoLoop");
                    ds.Tables[0].Columns.Add("TipoCablaggio");
                    ds.Tables[0].Columns.Add("NLed");
                    ds.Tables[0].Columns.Add("NUscite");
                    ds.Tables[0].Columns.Add("TVerifica");
                    ds.Tables[0].Columns.Add("TFiltro");
                    ds.Tables[0].Columns.Add("Logico");
                    ds.Tables[0].Columns.Add("Fisico");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("TipoDisp");
                    ds.Tables[0].Columns.Add("DettTipoDisp");
                    ds.Tables[0].Columns.Add("Zona");
                    ds.Tables[0].Columns.Add("Base");
                    ds.Tables[0].Columns.Add("Generale");
                    ds.Tables[0].Columns.Add("HeatSensitivity");
                    ds.Tables[0].Columns.Add("SensibilitaFumo");
                    ds.Tables[0].Columns.Add("SensibilitaFumoNotte");
                    ds.Tables[0].Columns.Add("DetectorMode");
                    ds.Tables[0].Columns.Add("SmokeEarlyWarning");
                    ds.Tables[0].Columns.Add("HeatEarlyWarning");
                    ds.Tables[0].Columns.Add("Ingresso1");
                    ds.Tables[0].Columns.Add("Ingresso2");
                    ds.Tables[0].Columns.Add("Ingresso3");
                    ds.Tables[0].Columns.Add("RipAllSens");
                    ds.Tables[0].Columns.Add("UscitaZoneTipo");
                    ds.Tables[0].Columns.Add("UscitaZona1");
                    ds.Tables[0].Columns.Add("UscitaZona2");
                    ds.Tables[0].Columns.Add("Uscita1");
                    ds.Tables[0].Columns.Add("UscitaTipo");
                    ds.Tables[0].Columns.Add("UscitaEquazione");
                    ds.Tables[0].Columns.Add("Uscita2");
                    ds.Tables[0].Columns.Add("EstinzioneAttivazione");
                    ds.Tables[0].Columns.Add("EstinzioneUscita");
                    ds.Tables[0].Columns.Add("EstinzioneAltro");
                    ds.Tables[0].Columns.Add("EstinzioneTipo");
                    break;
            }
        }

        /// <summary>
        /// Adds exactly one row: the logo bytes followed by the four header lines from the printer
        /// settings, converted to text.
        /// </summary>
        void RiempiDatasetlogo(ref System.Data.DataSet ds)
        {
            ds.Tables[0].Rows.Add(new object[] 
                                {
                                    AggiungiLogo(),
                                    _DatiGlobali.PrinterSettings.rigaint1.ToString(),
                                    _DatiGlobali.PrinterSettings.rigaint2.ToString(),
                                    _DatiGlobali.PrinterSettings.rigaint3.ToString(),
                                    _DatiGlobali.PrinterSettings.rigaint4.ToString()
                                }
            );
        }

        /// <summary>
        /// Adds one row to the "centrale" table with the short form of the settings: dates, time
        /// mode, two 5-unit times and a single monitor flag. Info (stringa7) stays empty in this
        /// version, so the report gets an empty string and not a null.
        /// </summary>
        void RiempiDatasetCentrale1(ref System.Data.DataSet ds)
        {
            string stringa1 = "";
            string stringa2 = "";
            string stringa3 = "";
            string stringa4 = "";
            string stringa5 = "";
            string stringa6 = "";
            string stringa7 = "";
            // Both dates are printed without time of day; the day/month/year order is fixed by the
            // format string and not by the culture.
            stringa1 = _Tag_Ram.Centrale.DataOra.ToString("dd/MM/yyyy");
            stringa2 = _Tag_Ram.Centrale.TimedFault.ToString("dd/MM/yyyy");
            // TimeMode 0, 1 and 2 pick the texts 5011, 5012 and 5013; any other value falls back
            // to the text for 0.
            switch (_Tag_Ram.Centrale.TimeMode)
            {
                case 0: stringa3 = myLib.StringheFunct.CercaStringa(5011, _DatiGlobali.StringheGlobali, 0); break;
                case 1: stringa3 = myLib.StringheFunct.CercaStringa(5012, _DatiGlobali.StringheGlobali, 0); break;
                case 2: stringa3 = myLib.StringheFunct.CercaStringa(5013, _DatiGlobali.StringheGlobali, 0); break;
                default: stringa3 = myLib.StringheFunct.CercaStringa(5011, _DatiGlobali.StringheGlobali, 0); break;
            }
            // DelayDialer is kept in steps of 5, so a stored 6 prints as "30 " followed by the
            // unit text found under 5931; NightSilenceTime below uses the same scale and text.
            stringa4 = (_Tag_Ram.Centrale.DelayDialer * 5).ToString() + " " + myLib.StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 127);
            stringa5 = (_Tag_Ram.Centrale.NightSilenceTime * 5).ToString() + " " + myLib.StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 127);
            stringa6 = "";
            // One character per flag: "2" when set, "1" when clear. Here only the monitor setting
            // is written, as a one-character string.
            if (_Tag_Ram.Centrale.MonitorVisibili == 1) stringa6 += "2"; else stringa6 += "1";
            ds.Tables[0].Rows.Add(new object[]
                                {
                                    stringa1,
                                    stringa2,
                                    stringa3,
                                    stringa4,
                                    stringa5,
                                    stringa6,
                                    stringa7
                                }
            );
        }
		
        /// <summary>
        /// Same row as RiempiDatasetCentrale1, but Monitor carries nine flag characters and Info
        /// carries the 16 bits of Pattern. Both write to the "centrale" columns, so the report has
        /// to read Monitor and Info as positional flag strings.
        /// </summary>
        void RiempiDatasetCentrale2(ref System.Data.DataSet ds)
        {
            string stringa1 = "";
            string stringa2 = "";
            string stringa3 = "";
            string stringa4 = "";
            string stringa5 = "";
            string stringa6 = "";
            string stringa7 = "";
            stringa1 = _Tag_Ram.Centrale.DataOra.ToString("dd/MM/yyyy");
            stringa2 = _Tag_Ram.Centrale.TimedFault.ToString("dd/MM/yyyy");
            switch (_Tag_Ram.Centrale.TimeMode)
            {
                case 0: stringa3 = myLib.StringheFunct.CercaStringa(5011, _DatiGlobali.StringheGlobali, 0); break;
                case 1: stringa3 = myLib.StringheFunct.CercaStringa(5012, _DatiGlobali.StringheGlobali, 0); break;
                case 2: stringa3 = myLib.StringheFunct.CercaStringa(5013, _DatiGlobali.StringheGlobali, 0); break;
                default: stringa3 = myLib.StringheFunct.CercaStringa(5011, _DatiGlobali.StringheGlobali, 0); break;
            }
            stringa4 = (_Tag_Ram.Centrale.DelayDialer * 5).ToString() + " " + myLib.StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 127);
            stringa5 = (_Tag_Ram.Centrale.NightSilenceTime * 5).ToString() + " " + myLib.StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 127);
            stringa6 = "";

            // Each following test appends one character in a fixed order, and the report reads the
            // flags by position: monitor, double driving, ParseDirty, double alarm, buzzers, skip
            // non-enrolled, alarm on double alarm, recheck loop, map changed. With only
            // DoppioDriving and RecheckLoop set the result is "121111121".
            if (_Tag_Ram.Centrale.MonitorVisibili == 1) stringa6 += "2"; else stringa6 += "1";
            
            if (_Tag_Ram.Centrale.DoppioDriving) stringa6 += "2"; else stringa6 += "1";
            
            if (_Tag_Ram.Centrale.ParseDirty) stringa6 += "2"; else stringa6 += "1";

            if (_Tag_Ram.Centrale.UseDoubleAlarm) stringa6 += "2"; else stringa6 += "1";

            if (_Tag_Ram.Centrale.BuzzerEsclusi) stringa6 += "2"; else stringa6 += "1";

            if (_Tag_Ram.Centrale.SkipNonEnrolled) stringa6 += "2"; else stringa6 += "1";
           
            if (_Tag_Ram.Centrale.AllarmeSuDoppioAllarme) stringa6 += "2"; else stringa6 += "1";

            if (_Tag_Ram.Centrale.RecheckLoop) stringa6 += "2"; else stringa6 += "1";
            if (_Tag_Ram.Centrale.ParseMapChanged) stringa6 += "2"; else stringa6 += "1";

            stringa7 = "";
            // Bit 0 is written first, so the leftmost character of Info stands for bit 0 of
            // Pattern. A Pattern of 0x0005 gives "2121111111111111".
            for (byte i = 0; i < 16; i++)
            {
                if (myLib.general.IsBitSet16(_Tag_Ram.Centrale.Pattern, i))
                    stringa7 += "2";
                else
                    stringa7 += "1";
            }

            ds.Tables[0].Rows.Add(new object[]
                                {
                                    stringa1,
                                    stringa2,
                                    stringa3,
                                    stringa4,
                                    stringa5,
                                    stringa6,
                                    stringa7
                                }
            );
        }
		
        /// <summary>
        /// Adds one row to the "alimentatore" table: a fixed description, the mains-failure delay,
        /// four consumption and autonomy values with their unit texts, the efficiency factor and
        /// the computed battery capacity.
        /// </summary>
        void RiempiDatasetAlimentatore(ref System.Data.DataSet ds)
        {
            // The description is not read from the configuration; it always comes from text 5014.
            string stringa1 = myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 101);
            string stringa2 = System.Convert.ToString(_Tag_Ram.Alimentatore.RitardoAvvMancRete) + " " + myLib.StringheFunct.CercaStringa(7019, _DatiGlobali.StringheGlobali, 109);
            string stringa3;
            string stringa4;
            string stringa5;
            // The values are built from last to first: stringa6 to stringa3 follow the column
            // order Sw_Add_Allarme, Sw_Add_StandBy, Sw_Autonomia_Allarme, Sw_Autonomia_StandBy.
            // Each has its own unit text under 7019 (113, 112, 111, 110), so changing one line
            // means checking both the variable and the sub-index.
            string stringa6 = System.Convert.ToString(_Tag_Ram.Alimentatore.Sw_Autonomia_StandBy) + " " + myLib.StringheFunct.CercaStringa(7019, _DatiGlobali.StringheGlobali, 110);
            stringa5 = System.Convert.ToString(_Tag_Ram.Alimentatore.Sw_Autonomia_Allarme) + " " + myLib.StringheFunct.CercaStringa(7019, _DatiGlobali.StringheGlobali, 111);
            stringa4 = System.Convert.ToString(_Tag_Ram.Alimentatore.Sw_Add_StandBy) + " " + myLib.StringheFunct.CercaStringa(7019, _DatiGlobali.StringheGlobali, 112);
            stringa3 = System.Convert.ToString(_Tag_Ram.Alimentatore.Sw_Add_Allarme) + " " + myLib.StringheFunct.CercaStringa(7019, _DatiGlobali.StringheGlobali, 113);
            string stringa7;
            // The stored code maps 0 to 0.5, 1 to 0.7 and 2 to 1. Any other value also prints "1".
            // double.ToString uses the current culture, so 0.5 may print as "0,5".
            switch (_Tag_Ram.Alimentatore.Sw_Fattore_Efficienza)
            {
                case 0: stringa7 = (0.5).ToString(); break;
                case 1: stringa7 = (0.7).ToString(); break;
                case 2: stringa7 = "1"; break;
                default: stringa7 = "1"; break;
            }
            // The capacity comes from CalcolaCapacitaBatterie and not from a stored field,
            // followed by the unit text under 7020.
            string stringa8 = CalcolaCapacitaBatterie() + " " + myLib.StringheFunct.CercaStringa(7020, _DatiGlobali.StringheGlobali, 0);
            ds.Tables[0].Rows.Add(new object[]
                               {
                                stringa1, 
                                stringa2, 
                                stringa3, 
                                stringa4, 
                                stringa5, 
                                stringa6, 
                                stringa7, 
                                stringa8
                               }
           );
        }

        /// <summary>
        /// Adds one row per entry of _Tag_Ram.Festivita, including inactive ones; Attiva is written
        /// as "1" or "0", not with the "2"/"1" flag encoding used for the weekdays.
        /// </summary>
        void RiempiDatasetFestivita(ref System.Data.DataSet ds)
        {
            string stringa1, stringa2, stringa3, stringa4, stringa5, stringa6, stringa7;
            for (int i = 0; i < _Tag_Ram.Festivita.Length; i++)
            {
                // 0xFF in Day, Month or Year marks an unset part and prints "--". Month is printed
                // as stored, with no +1, unlike RiempiDatasetTimers.
                if (_Tag_Ram.Festivita[i].Day == 0xFF) stringa1 = "--"; else stringa1 = System.Convert.ToString(_Tag_Ram.Festivita[i].Day);
                if (_Tag_Ram.Festivita[i].Month == 0xFF) stringa2 = "--"; else stringa2 = System.Convert.ToString(_Tag_Ram.Festivita[i].Month);
                // Year is stored as an offset from 2000, so 24 prints as "2024".
                if (_Tag_Ram.Festivita[i].Year == 0xFF) stringa3 = "--"; else stringa3 = System.Convert.ToString(2000 + _Tag_Ram.Festivita[i].Year);
                stringa4 = "";
                // Seven characters in the order Sunday to Saturday; a mask with only the Sunday
                // and Saturday bits set gives "2111112".
                if (myLib.general.IsBitSet(_Tag_Ram.Festivita[i].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Domenica))) stringa4 += "2"; else stringa4 += "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Festivita[i].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Lunedi))) stringa4 += "2"; else stringa4 += "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Festivita[i].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Martedi))) stringa4 += "2"; else stringa4 += "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Festivita[i].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Mercoledi))) stringa4 += "2"; else stringa4 += "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Festivita[i].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Giovedi))) stringa4 += "2"; else stringa4 += "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Festivita[i].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Venerdi))) stringa4 += "2"; else stringa4 += "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Festivita[i].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Sabato))) stringa4 += "2"; else stringa4 += "1";
                stringa5 = System.Convert.ToString(_Tag_Ram.Festivita[i].Endurance);
                stringa6 = System.Convert.ToString(_Tag_Ram.Festivita[i].Label);
                if (_Tag_Ram.Festivita[i].Attiva) stringa7 = "1"; else stringa7 = "0";
                ds.Tables[0].Rows.Add(new object[]
                                {
                                    stringa1, 
                                    stringa2, 
                                    stringa3, 
                                    stringa4, 
                                    stringa5, 
                                    stringa6, 
                                    stringa7
                                }
                );
            }
        }

        /// <summary>
        /// Adds one row per timer in _Tag_Ram.Timers. Times are minutes since midnight, dates are
        /// byte fields with 0xFF meaning unset, and the weekday and action masks become "2"/"1"
        /// strings.
        /// </summary>
        void RiempiDatasetTimers(ref System.Data.DataSet ds)
        {
            string stringa1, stringa2, stringa3, stringa4, stringa5, stringa6, stringa7, stringa8, stringa9, stringa10, stringa11, stringa12;
            for (int i = 0; i < _Tag_Ram.Timers.Length; i++)
            {
                // The label is not stored per timer; it is text 5197 plus the 1-based position, so
                // the third timer becomes that text followed by " 3".
                stringa2 = myLib.StringheFunct.CercaStringa(5197, _DatiGlobali.StringheGlobali, 0) + " " + (i + 1).ToString();
                if (_Tag_Ram.Timers[i].Attivo) stringa1 = "1"; else stringa1 = "0";
                // 0xFFFF means no time. Otherwise the value is split into hours and minutes, so
                // 450 prints as "07:30". A value of 1440 or more would give an hour above 23, and
                // the DateTime constructor would throw. The same holds for Stop1, Start2 and
                // Stop2.
                if (_Tag_Ram.Timers[i].Start1 == 0xFFFF) stringa3 = "--"; else stringa3 = new DateTime(1, 1, 1, (int)_Tag_Ram.Timers[i].Start1 / 60, (int)_Tag_Ram.Timers[i].Start1 % 60, 0).ToString("HH:mm");
                if (_Tag_Ram.Timers[i].Stop1 == 0xFFFF) stringa4 = "--"; else stringa4 = new DateTime(1, 1, 1, (int)_Tag_Ram.Timers[i].Stop1 / 60, (int)_Tag_Ram.Timers[i].Stop1 % 60, 0).ToString("HH:mm");
                if (_Tag_Ram.Timers[i].Start2 == 0xFFFF) stringa5 = "--"; else stringa5 = new DateTime(1, 1, 1, (int)_Tag_Ram.Timers[i].Start2 / 60, (int)_Tag_Ram.Timers[i].Start2 % 60, 0).ToString("HH:mm");
                if (_Tag_Ram.Timers[i].Stop2 == 0xFFFF) stringa6 = "--"; else stringa6 = new DateTime(1, 1, 1, (int)_Tag_Ram.Timers[i].Stop2 / 60, (int)_Tag_Ram.Timers[i].Stop2 % 60, 0).ToString("HH:mm");
                if (_Tag_Ram.Timers[i].Day == 0xFF) stringa7 = "--"; else stringa7 = System.Convert.ToString(_Tag_Ram.Timers[i].Day);
                // Timer months are stored zero-based, so a stored 0 prints as "1". The Festivita
                // months are printed without this shift.
                if (_Tag_Ram.Timers[i].Month == 0xFF) stringa8 = "--"; else stringa8 = System.Convert.ToString(_Tag_Ram.Timers[i].Month + 1);
                if (_Tag_Ram.Timers[i].Year == 0xFF) stringa9 = "--"; else stringa9 = System.Convert.ToString(2000 + _Tag_Ram.Timers[i].Year);
                stringa10 = "";
                // Eight characters: Sunday to Saturday, then the holiday bit as the eighth. This
                // is one longer than the Festivita weekday string.
                if (myLib.general.IsBitSet(_Tag_Ram.Timers[i].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Domenica))) stringa10 += "2"; else stringa10 += "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Timers[i].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Lunedi))) stringa10 += "2"; else stringa10 += "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Timers[i].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Martedi))) stringa10 += "2"; else stringa10 += "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Timers[i].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Mercoledi))) stringa10 += "2"; else stringa10 += "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Timers[i].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Giovedi))) stringa10 += "2"; else stringa10 += "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Timers[i].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Venerdi))) stringa10 += "2"; else stringa10 += "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Timers[i].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Sabato))) stringa10 += "2"; else stringa10 += "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Timers[i].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Festivi))) stringa10 += "2"; else stringa10 += "1";
                stringa11 = "";
                // Bits 0 to 4 of Actions give five characters, bit 0 first, so Actions 0x03 gives
                // "22111".
                if (myLib.general.IsBitSet(_Tag_Ram.Timers[i].Actions, System.Convert.ToByte(0))) stringa11 += "2"; else stringa11 += "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Timers[i].Actions, System.Convert.ToByte(1))) stringa11 += "2"; else stringa11 += "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Timers[i].Actions, System.Convert.ToByte(2))) stringa11 += "2"; else stringa11 += "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Timers[i].Actions, System.Convert.ToByte(3))) stringa11 += "2"; else stringa11 += "1";
                if (myLib.general.IsBitSet(_Tag_Ram.Timers[i].Actions, System.Convert.ToByte(4))) stringa11 += "2"; else stringa11 += "1";
                // Timers store their zone as a 1-based number, so it is shifted by one to index
                // the zero-based Zones array. A Zona of 3 prints the label of Zones[2]; 0 (no zone)
                // prints "--".
                if (_Tag_Ram.Timers[i].Zona == 0) stringa12 = "--"; else stringa12 = _Tag_Ram.Zones[_Tag_Ram.Timers[i].Zona - 1].Label;


                // The zone label (stringa12) goes into the column named ZoneMask, the last one
                // defined for "timers".
                ds.Tables[0].Rows.Add(new object[]
                                {
                                    stringa1, 
                                    stringa2, 
                                    stringa3,
                                    stringa4,
                                    stringa5,
                                    stringa6,
                                    stringa7, 
                                    stringa8,
                                    stringa9,
                                    stringa10,
                                    stringa11,
                                    stringa12
                                }
                );
            }
        }

        /// <summary>
        /// Adds one row per equation. Progressivo, description and validation window are converted
        /// to text as they are, and the equation items are turned into a printable expression by
        /// to_infix.
        /// </summary>
        void RiempiDatasetEquazioni(ref System.Data.DataSet ds)
        {
            string stringa1, stringa2, stringa3, stringa4;
            for (int i = 0; i < _Tag_Ram.Equazioni.Length; i++)
            {

                stringa1 = System.Convert.ToString(_Tag_Ram.Equazioni[i].Progressivo);
                stringa2 = System.Convert.ToString(_Tag_Ram.Equazioni[i].Descrizione);
                stringa3 = System.Convert.ToString(_Tag_Ram.Equazioni[i].ValidateWindow);
                stringa4 = to_infix(_Tag_Ram.Equazioni[i].EquationItem);
                ds.Tables[0].Rows.Add(new object[]
                                {
                                    stringa1, 
                                    stringa2, 
                                    stringa3, 
                                    stringa4
                                }
                 );
            }
        }
        /// <summary>
        /// Adds one row per zone. The ID is the 1-based position written with two digits, so the
        /// first zone is "01". The zone number is not read from the zone itself.
        /// </summary>
        void RiempiDatasetZone(ref System.Data.DataSet ds)
        {
            string stringa1, stringa2, stringa3, stringa4;
            for (int i = 0; i < _Tag_Ram.Zones.Length; i++)
            {
                stringa1 = (i + 1).ToString("00");
                stringa2 = _Tag_Ram.Zones[i].Label;
                // Both zone times are stored in 5-unit steps and printed already multiplied,
                // without a unit text: a stored 12 prints "60".
                stringa3 = System.Convert.ToString(_Tag_Ram.Zones[i].T_PreAlarmTime * 5);
                stringa4 = System.Convert.ToString(_Tag_Ram.Zones[i].T_RecognizeTime * 5);
                ds.Tables[0].Rows.Add(new object[]
                               {
                                    stringa1, 
                                    stringa2, 
                                    stringa3, 
                                    stringa4
                               }
               );
            }
        }

        /// <summary>
        /// Adds one row per log event, starting from index 0, and stops at the first entry whose
        /// EventID is 0xFF, which marks the end of the recorded events. A null Event array adds no
        /// rows.
        /// </summary>
        void RiempiDatasetLogger(ref System.Data.DataSet ds)
        {
            string stringa0 = "";
            string stringa1 = "";
            string stringa2 = "";
            string stringa3 = "";
            string stringa4 = "";
            string stringa5 = "";
            string stringa6 = "";
            string stringa7 = "";
            string stringa8 = "";
            int i = 0;
            bool Bprime = false;
            if (_Tag_Ram.Log.Event != null)
            {
                // Bprime is set only by the end marker; otherwise the loop runs to the array
                // length.
                while (i < _Tag_Ram.Log.Event.GetLength(0) && !Bprime)
                {
                    // Any exception raised while building an entry is swallowed. Because i++ sits
                    // outside the try, that entry gets no row and the loop moves on to the next
                    // index.
                    try
                    {
                        if (_Tag_Ram.Log.Event[i].EventID != 0xFF)
                        {
                            // Cleared for each entry so that labels ImpostaEtichette does not set
                            // are not carried over from the previous event.
                            stringa4 = "";
                            stringa5 = "";
                            stringa6 = "";
                            stringa7 = "";
                            stringa8 = "";
                            // OraData counts seconds from 1 January 2000 at midnight. A value of
                            // 90061 gives 02/01/2000 and the time 01:01:01.
                            System.DateTime DataOra = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                            DataOra = DataOra.AddSeconds(_Tag_Ram.Log.Event[i].OraData);
                            // Prog is the array index, written with at least two digits: "00",
                            // "07", and "123" past 99.
                            stringa0 = i.ToString("00");
                            stringa1 = DataOra.ToString("dd/MM/yyyy");
                            // TimeSpan.ToString gives hh:mm:ss, with no date part because
                            // TimeOfDay is below one day.
                            stringa2 = DataOra.TimeOfDay.ToString();

                            // The date goes through DateTimeToSeconds and back through
                            // SecondsToDateTime, both with mode 1. The "dddd" format then gives
                            // the full weekday name in the current culture.
                            stringa3 = myLib.general.SecondsToDateTime(1, myLib.general.DateTimeToSeconds(1, DataOra)).ToString("dddd");
                            // Fills stringa4 to stringa8 from the event ID and subject. Only
                            // stringa4 to stringa7 are placed in the row, matching the columns
                            // IDLabel, EventLabel, Attributo and Logico.
                            ImpostaEtichette(_Tag_Ram.Log.Event[i].EventID, _Tag_Ram.Log.Event[i].Subject, ref stringa4, ref stringa5, ref stringa6, ref stringa7, ref stringa8);
                            ds.Tables[0].Rows.Add(new object[]
                                {
                                    stringa0,
                                    stringa1,
                                    stringa2,
                                    stringa3,
                                    stringa4,
                                    stringa5,
                                    stringa6,
                                    stringa7
                                }
                            );
                        }
                        else Bprime = true;
                    }
                    catch { }
                    // Runs whether the entry succeeded, failed or was the end marker. In the
                    // marker case the loop exits anyway because Bprime is now true.
                    i++;
                }
            }
        }
    }
}
