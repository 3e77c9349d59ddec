using System;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale4
{
    partial class FrmTimers
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Variabili locali

        /// <summary>
        /// Tag con i dati della gestione RAM Centrale
        /// </summary>
        protected general.Tag_RAM_Globale _Tag_Ram;

        /// <summary>
        /// Dati globali
        /// </summary>
        protected globaldef.globaldatatype _DatiGlobali;

        /// <summary>
        /// Dati cliente
        /// </summary>
        protected globaldef.globaldatatype.DatiAnagrafici _Cliente;

        #endregion

        #region Metodi pubblici

        /// <summary>
        /// Aggiorna la struttura con i dati nel form
        /// </summary>
        public void FormToStruct()
        {
            if (griglia.ActiveRow == null || griglia.ActiveRow.Index != 0)
                griglia.ActiveRow = griglia.Rows[0];
            else
                griglia.ActiveRow = griglia.Rows[griglia.Rows.Count - 1];
            for (int i = 0; i < 8; ++i)
            {
                _Tag_Ram.Timers[i].Day = Convert.ToByte(griglia.Rows[i].Cells["giorno"].Value);
                _Tag_Ram.Timers[i].Month = Convert.ToByte(griglia.Rows[i].Cells["mese"].Value);
                if (Convert.ToInt16(griglia.Rows[i].Cells["Anno"].Value) != 255)
                    _Tag_Ram.Timers[i].Year = Convert.ToByte(Convert.ToInt16(griglia.Rows[i].Cells["Anno"].Value) - 2000);
                else
                    _Tag_Ram.Timers[i].Year = Convert.ToByte(Convert.ToInt16(griglia.Rows[i].Cells["Anno"].Value));
                //estrazione orario inizio
                if (griglia.Rows[i].Cells["Start1"].Value.ToString() != "")
                    _Tag_Ram.Timers[i].Start1 = Convert.ToUInt32(Convert.ToDateTime(griglia.Rows[i].Cells["Start1"].Value).Hour * 60 + Convert.ToDateTime(griglia.Rows[i].Cells["Start1"].Value).Minute);
                else
                    _Tag_Ram.Timers[i].Start1 = 0xFFFF;

                //estrazione orario inizio ripetuto
                if (griglia.Rows[i].Cells["Start2"].Value.ToString() != "")
                    _Tag_Ram.Timers[i].Start2 = Convert.ToUInt32(Convert.ToDateTime(griglia.Rows[i].Cells["Start2"].Value).Hour * 60 + Convert.ToDateTime(griglia.Rows[i].Cells["Start2"].Value).Minute);
                else
                    _Tag_Ram.Timers[i].Start2 = 0xFFFF;

                //estrazione orario fine
                if (griglia.Rows[i].Cells["Stop1"].Value.ToString() != "")
                    _Tag_Ram.Timers[i].Stop1 = Convert.ToUInt32(Convert.ToDateTime(griglia.Rows[i].Cells["Stop1"].Value).Hour * 60 + Convert.ToDateTime(griglia.Rows[i].Cells["Stop1"].Value).Minute);
                else
                    _Tag_Ram.Timers[i].Stop1 = 0xFFFF;

                //estrazione fine ripetizione
                if (griglia.Rows[i].Cells["Stop2"].Value.ToString() != "")
                    _Tag_Ram.Timers[i].Stop2 = Convert.ToUInt32(Convert.ToDateTime(griglia.Rows[i].Cells["Stop2"].Value).Hour * 60 + Convert.ToDateTime(griglia.Rows[i].Cells["Stop2"].Value).Minute);
                else
                    _Tag_Ram.Timers[i].Stop2 = 0xFFFF;
                //estrazione Azioni
                _Tag_Ram.Timers[i].Actions = myLib.general.SetBit(_Tag_Ram.Timers[i].Actions,
                    0x00, Convert.ToBoolean(griglia.Rows[i].Cells["Forzanotte"].Value));
                _Tag_Ram.Timers[i].Actions = myLib.general.SetBit(_Tag_Ram.Timers[i].Actions,
                    0x01, Convert.ToBoolean(griglia.Rows[i].Cells["Passagiorno"].Value));
                _Tag_Ram.Timers[i].Actions = myLib.general.SetBit(_Tag_Ram.Timers[i].Actions,
                    0x02, Convert.ToBoolean(griglia.Rows[i].Cells["Passanotte"].Value));
                _Tag_Ram.Timers[i].Actions = myLib.general.SetBit(_Tag_Ram.Timers[i].Actions,
                    0x04, Convert.ToBoolean(griglia.Rows[i].Cells["EscZona"].Value));
                _Tag_Ram.Timers[i].Actions = myLib.general.SetBit(_Tag_Ram.Timers[i].Actions,
                    0x03, Convert.ToBoolean(griglia.Rows[i].Cells["IncZona"].Value));
                _Tag_Ram.Timers[i].Actions = myLib.general.SetBit(_Tag_Ram.Timers[i].Actions,
                    0x05, Convert.ToBoolean(griglia.Rows[i].Cells["EscludiVerificaZone"].Value));
                //estrazione giorni settimana
                _Tag_Ram.Timers[i].DayOfWeek = myLib.general.SetBit(_Tag_Ram.Timers[i].DayOfWeek,
                    Convert.ToByte(general.DaysOfWeek.Domenica), Convert.ToBoolean(griglia.Rows[i].Cells["Domenica"].Value));
                _Tag_Ram.Timers[i].DayOfWeek = myLib.general.SetBit(_Tag_Ram.Timers[i].DayOfWeek,
                    Convert.ToByte(general.DaysOfWeek.Lunedi), Convert.ToBoolean(griglia.Rows[i].Cells["Lunedi"].Value));
                _Tag_Ram.Timers[i].DayOfWeek = myLib.general.SetBit(_Tag_Ram.Timers[i].DayOfWeek,
                    Convert.ToByte(general.DaysOfWeek.Martedi), Convert.ToBoolean(griglia.Rows[i].Cells["Martedi"].Value));
                _Tag_Ram.Timers[i].DayOfWeek = myLib.general.SetBit(_Tag_Ram.Timers[i].DayOfWeek,
                    Convert.ToByte(general.DaysOfWeek.Mercoledi), Convert.ToBoolean(griglia.Rows[i].Cells["Mercoledi"].Value));
                _Tag_Ram.Timers[i].DayOfWeek = myLib.general.SetBit(_Tag_Ram.Timers[i].DayOfWeek,
                    Convert.ToByte(general.DaysOfWeek.Giovedi), Convert.ToBoolean(griglia.Rows[i].Cells["Giovedi"].Value));
                _Tag_Ram.Timers[i].DayOfWeek = myLib.general.SetBit(_Tag_Ram.Timers[i].DayOfWeek,
                    Convert.ToByte(general.DaysOfWeek.Venerdi), Convert.ToBoolean(griglia.Rows[i].Cells["Venerdi"].Value));
                _Tag_Ram.Timers[i].DayOfWeek = myLib.general.SetBit(_Tag_Ram.Timers[i].DayOfWeek,
                    Convert.ToByte(general.DaysOfWeek.Sabato), Convert.ToBoolean(griglia.Rows[i].Cells["Sabato"].Value));
                _Tag_Ram.Timers[i].DayOfWeek = myLib.general.SetBit(_Tag_Ram.Timers[i].DayOfWeek,
                    Convert.ToByte(general.DaysOfWeek.Festivi), Convert.ToBoolean(griglia.Rows[i].Cells["Festivi"].Value));
                _Tag_Ram.Timers[i].ZoneMask[4] = myLib.general.SetBit(_Tag_Ram.Timers[i].ZoneMask[4],
                    Convert.ToByte(0x06), Convert.ToBoolean(griglia.Rows[i].Cells["NoSeFestivo"].Value));
                //estrazione zone escluse su default
                if (_Cliente.Modello == 0)
                {
                    _Tag_Ram.Timers[i].ZoneMask[0] = myLib.general.SetBit(_Tag_Ram.Timers[i].ZoneMask[0],
                        Convert.ToByte(0x00), Convert.ToBoolean(griglia.Rows[i].Cells["ZonaD01"].Value));
                    _Tag_Ram.Timers[i].ZoneMask[0] = myLib.general.SetBit(_Tag_Ram.Timers[i].ZoneMask[0],
                        Convert.ToByte(0x01), Convert.ToBoolean(griglia.Rows[i].Cells["ZonaD02"].Value));
                }
                else
                {
                    _Tag_Ram.Timers[i].ZoneMask[0] = myLib.general.SetBit(_Tag_Ram.Timers[i].ZoneMask[0],
                        Convert.ToByte(0x00), Convert.ToBoolean(griglia.Rows[i].Cells["ZonaD11"].Value));
                    _Tag_Ram.Timers[i].ZoneMask[0] = myLib.general.SetBit(_Tag_Ram.Timers[i].ZoneMask[0],
                        Convert.ToByte(0x01), Convert.ToBoolean(griglia.Rows[i].Cells["ZonaD12"].Value));
                    _Tag_Ram.Timers[i].ZoneMask[0] = myLib.general.SetBit(_Tag_Ram.Timers[i].ZoneMask[0],
                        Convert.ToByte(0x02), Convert.ToBoolean(griglia.Rows[i].Cells["ZonaD13"].Value));
                    _Tag_Ram.Timers[i].ZoneMask[0] = myLib.general.SetBit(_Tag_Ram.Timers[i].ZoneMask[0],
                        Convert.ToByte(0x03), Convert.ToBoolean(griglia.Rows[i].Cells["ZonaD14"].Value));
                }
                _Tag_Ram.Timers[i].ZoneMask[4] = myLib.general.SetBit(_Tag_Ram.Timers[i].ZoneMask[4],
                        Convert.ToByte(0x07), Convert.ToBoolean(griglia.Rows[i].Cells["Attivo"].Value));
            }
        }

        /// <summary>
        /// Aggiorna il form con i dati presenti nella struttura 
        /// </summary>
        public void StructToForm()
        {
            ///metto nella griglia i dati degli orari dei timer
            for (int i = 0; i < 8; ++i)
            {
                //Estrazione orario Inizio 
                if (_Tag_Ram.Timers[i].Start1 == 0xFFFF)
                {
                    ultraDataSource2.Rows[i]["Start1"] = null;
                }
                else
                {
                    ultraDataSource2.Rows[i]["Start1"] = new DateTime(1, 1, 1, (int)_Tag_Ram.Timers[i].Start1 / 60,
                                                                                (int)_Tag_Ram.Timers[i].Start1 % 60, 0);
                }

                //Estrazione orario Inizio2
                if (_Tag_Ram.Timers[i].Start2 == 0xFFFF)
                {
                    ultraDataSource2.Rows[i]["Start2"] = null;
                }
                else
                    ultraDataSource2.Rows[i]["Start2"] = new DateTime(1, 1, 1, (int)_Tag_Ram.Timers[i].Start2 / 60,
                                                                            (int)_Tag_Ram.Timers[i].Start2 % 60, 0);

                //Estrazione orario fine
                if (_Tag_Ram.Timers[i].Stop1 == 0xFFFF)
                {
                    ultraDataSource2.Rows[i]["Stop1"] = null;
                }
                else
                    ultraDataSource2.Rows[i]["Stop1"] = new DateTime(1, 1, 1, (int)_Tag_Ram.Timers[i].Stop1 / 60,
                                                                             (int)_Tag_Ram.Timers[i].Stop1 % 60, 0);

                //Estrazione orario fine2
                if (_Tag_Ram.Timers[i].Stop2 == 0xFFFF)
                {
                    ultraDataSource2.Rows[i]["Stop2"] = null;
                }
                else
                    ultraDataSource2.Rows[i]["Stop2"] = new DateTime(1, 1, 1, (int)_Tag_Ram.Timers[i].Stop2 / 60,
                                                                            (int)_Tag_Ram.Timers[i].Stop2 % 60, 0);
                //Estrazione Data
                ultraDataSource2.Rows[i]["Giorno"] = _Tag_Ram.Timers[i].Day;
                ultraDataSource2.Rows[i]["Mese"] = _Tag_Ram.Timers[i].Month;
                if (_Tag_Ram.Timers[i].Year != 0xFF)
                    ultraDataSource2.Rows[i]["Anno"] = 2000 + _Tag_Ram.Timers[i].Year;
                else
                    ultraDataSource2.Rows[i]["Anno"] = _Tag_Ram.Timers[i].Year;

                //Estrazione Azioni

                ultraDataSource2.Rows[i]["Forzanotte"] = myLib.general.IsBitSet(_Tag_Ram.Timers[i].Actions, 0x00);
                ultraDataSource2.Rows[i]["Passagiorno"] = myLib.general.IsBitSet(_Tag_Ram.Timers[i].Actions, 0x01);
                ultraDataSource2.Rows[i]["Passanotte"] = myLib.general.IsBitSet(_Tag_Ram.Timers[i].Actions, 0x02);
                ultraDataSource2.Rows[i]["EscZona"] = myLib.general.IsBitSet(_Tag_Ram.Timers[i].Actions, 0x04);
                ultraDataSource2.Rows[i]["IncZona"] = myLib.general.IsBitSet(_Tag_Ram.Timers[i].Actions, 0x03);
                ultraDataSource2.Rows[i]["EscludiVerificaZone"] = myLib.general.IsBitSet(_Tag_Ram.Timers[i].Actions, 0x05);

                //estrazione giorni settimana
                ultraDataSource2.Rows[i]["Domenica"] = myLib.general.IsBitSet(_Tag_Ram.Timers[i].DayOfWeek, Convert.ToByte(general.DaysOfWeek.Domenica));
                ultraDataSource2.Rows[i]["Lunedi"] = myLib.general.IsBitSet(_Tag_Ram.Timers[i].DayOfWeek, Convert.ToByte(general.DaysOfWeek.Lunedi));
                ultraDataSource2.Rows[i]["Martedi"] = myLib.general.IsBitSet(_Tag_Ram.Timers[i].DayOfWeek, Convert.ToByte(general.DaysOfWeek.Martedi));
                ultraDataSource2.Rows[i]["Mercoledi"] = myLib.general.IsBitSet(_Tag_Ram.Timers[i].DayOfWeek, Convert.ToByte(general.DaysOfWeek.Mercoledi));
                ultraDataSource2.Rows[i]["Giovedi"] = myLib.general.IsBitSet(_Tag_Ram.Timers[i].DayOfWeek, Convert.ToByte(general.DaysOfWeek.Giovedi));
                ultraDataSource2.Rows[i]["Venerdi"] = myLib.general.IsBitSet(_Tag_Ram.Timers[i].DayOfWeek, Convert.ToByte(general.DaysOfWeek.Venerdi));
                ultraDataSource2.Rows[i]["Sabato"] = myLib.general.IsBitSet(_Tag_Ram.Timers[i].DayOfWeek, Convert.ToByte(general.DaysOfWeek.Sabato));
                ultraDataSource2.Rows[i]["Festivi"] = myLib.general.IsBitSet(_Tag_Ram.Timers[i].DayOfWeek, Convert.ToByte(general.DaysOfWeek.Festivi));
                ultraDataSource2.Rows[i]["NoSeFestivo"] = myLib.general.IsBitSet(_Tag_Ram.Timers[i].ZoneMask[4], 0x06);
                //Estrazione zone
                if (_Cliente.Modello == 0)
                {
                    ultraDataSource2.Rows[i]["ZonaD01"] = myLib.general.IsBitSet(_Tag_Ram.Timers[i].ZoneMask[0], 0x00);
                    ultraDataSource2.Rows[i]["ZonaD02"] = myLib.general.IsBitSet(_Tag_Ram.Timers[i].ZoneMask[0], 0x01);
                    //compilazione cella descrizione zone escludibili su default
                    if ((_Tag_Ram.Timers[i].ZoneMask[0] < 0x04) && (_Tag_Ram.Timers[i].ZoneMask[1] == 0) && (_Tag_Ram.Timers[i].ZoneMask[2] == 0))
                        ultraDataSource2.Rows[i]["DettZone1"] = false;
                    else
                        ultraDataSource2.Rows[i]["DettZone1"] = true;
                }
                else
                {

                    ultraDataSource2.Rows[i]["ZonaD11"] = myLib.general.IsBitSet(_Tag_Ram.Timers[i].ZoneMask[0], 0x00);
                    ultraDataSource2.Rows[i]["ZonaD12"] = myLib.general.IsBitSet(_Tag_Ram.Timers[i].ZoneMask[0], 0x01);
                    ultraDataSource2.Rows[i]["ZonaD13"] = myLib.general.IsBitSet(_Tag_Ram.Timers[i].ZoneMask[0], 0x02);
                    ultraDataSource2.Rows[i]["ZonaD14"] = myLib.general.IsBitSet(_Tag_Ram.Timers[i].ZoneMask[0], 0x03);
                    if ((_Tag_Ram.Timers[i].ZoneMask[0] <= 0x0F) && (_Tag_Ram.Timers[i].ZoneMask[1] == 0) && (_Tag_Ram.Timers[i].ZoneMask[2] == 0))
                        ultraDataSource2.Rows[i]["DettZone1"] = false;
                    else
                        ultraDataSource2.Rows[i]["DettZone1"] = true;
                }
                ultraDataSource2.Rows[i]["Attivo"] = myLib.general.IsBitSet(_Tag_Ram.Timers[i].ZoneMask[4], 0x07);
            }
        }

        #endregion

        #region metodi privati

        /// <summary>
        /// Aggiorna la struttura con i dati delle zone inserite nel dettaglio del timer
        /// </summary>
        private void FormToStructZoneTimers()
        {
            bool Esiste_ES1;
            bool Esiste_ES2;
            bool Esiste_ES3;
            bool Esiste_ES4;
            string NomeEspanzione1;
            string NomeEspanzione2;
            string NomeEspanzione3;
            string NomeEspanzione4;
            Esiste_ES1 = false;
            Esiste_ES2 = false;
            Esiste_ES3 = false;
            Esiste_ES4 = false;
            NomeEspanzione1 = "";
            NomeEspanzione2 = "";
            NomeEspanzione3 = "";
            NomeEspanzione4 = "";
            int count = Convert.ToInt32(lblIndex.Text);
            VerificaSchedeEspanzione(ref Esiste_ES1, ref Esiste_ES2, ref Esiste_ES3, ref Esiste_ES4,
                                      ref NomeEspanzione1, ref NomeEspanzione2, ref NomeEspanzione3, ref NomeEspanzione4);
            if (Esiste_ES1)
            {
                _Tag_Ram.Timers[count].ZoneMask[0] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[0], 4, chkZona00.Checked);
                _Tag_Ram.Timers[count].ZoneMask[0] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[0], 5, chkZona01.Checked);
                _Tag_Ram.Timers[count].ZoneMask[0] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[0], 6, chkZona02.Checked);
                _Tag_Ram.Timers[count].ZoneMask[0] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[0], 7, chkZona03.Checked);
                _Tag_Ram.Timers[count].ZoneMask[1] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[1], 0, chkZona04.Checked);
                _Tag_Ram.Timers[count].ZoneMask[1] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[1], 1, chkZona05.Checked);
                _Tag_Ram.Timers[count].ZoneMask[1] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[1], 2, chkZona06.Checked);
                _Tag_Ram.Timers[count].ZoneMask[1] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[1], 3, chkZona07.Checked);
            }
            if (Esiste_ES2)
            {
                _Tag_Ram.Timers[count].ZoneMask[1] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[1], 4, chkZona10.Checked);
                _Tag_Ram.Timers[count].ZoneMask[1] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[1], 5, chkZona11.Checked);
                _Tag_Ram.Timers[count].ZoneMask[1] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[1], 6, chkZona12.Checked);
                _Tag_Ram.Timers[count].ZoneMask[1] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[1], 7, chkZona13.Checked);
                _Tag_Ram.Timers[count].ZoneMask[2] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[2], 0, chkZona14.Checked);
                _Tag_Ram.Timers[count].ZoneMask[2] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[2], 1, chkZona15.Checked);
                _Tag_Ram.Timers[count].ZoneMask[2] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[2], 2, chkZona16.Checked);
                _Tag_Ram.Timers[count].ZoneMask[2] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[2], 3, chkZona17.Checked);
            }
            if (Esiste_ES3)
            {
                _Tag_Ram.Timers[count].ZoneMask[2] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[2], 4, chkZona20.Checked);
                _Tag_Ram.Timers[count].ZoneMask[2] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[2], 5, chkZona21.Checked);
                _Tag_Ram.Timers[count].ZoneMask[2] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[2], 6, chkZona22.Checked);
                _Tag_Ram.Timers[count].ZoneMask[2] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[2], 7, chkZona23.Checked);
                _Tag_Ram.Timers[count].ZoneMask[3] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[3], 0, chkZona24.Checked);
                _Tag_Ram.Timers[count].ZoneMask[3] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[3], 1, chkZona25.Checked);
                _Tag_Ram.Timers[count].ZoneMask[3] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[3], 2, chkZona26.Checked);
                _Tag_Ram.Timers[count].ZoneMask[3] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[3], 3, chkZona27.Checked);
            }
            if (Esiste_ES4)
            {
                _Tag_Ram.Timers[count].ZoneMask[3] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[3], 4, chkZona30.Checked);
                _Tag_Ram.Timers[count].ZoneMask[3] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[3], 5, chkZona31.Checked);
                _Tag_Ram.Timers[count].ZoneMask[3] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[3], 6, chkZona32.Checked);
                _Tag_Ram.Timers[count].ZoneMask[3] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[3], 7, chkZona33.Checked);
                _Tag_Ram.Timers[count].ZoneMask[4] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[4], 0, chkZona34.Checked);
                _Tag_Ram.Timers[count].ZoneMask[4] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[4], 1, chkZona35.Checked);
                _Tag_Ram.Timers[count].ZoneMask[4] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[4], 2, chkZona36.Checked);
                _Tag_Ram.Timers[count].ZoneMask[4] = myLib.general.SetBit(_Tag_Ram.Timers[count].ZoneMask[4], 3, chkZona37.Checked);
            }
            if ((_Tag_Ram.Timers[count].ZoneMask[0] < 0x10) && (_Tag_Ram.Timers[count].ZoneMask[1] == 0) &&
                (_Tag_Ram.Timers[count].ZoneMask[2] == 0) && (_Tag_Ram.Timers[count].ZoneMask[3] == 0) &&
                !((_Tag_Ram.Timers[count].ZoneMask[4] > 0) && (_Tag_Ram.Timers[count].ZoneMask[4] < 0x10)))
                ultraDataSource2.Rows[count]["DettZone1"] = false;
            else
                ultraDataSource2.Rows[count]["DettZone1"] = true;
        }

        /// <summary>
        /// Carica le stringhe del form nella lingua specificata nei
        /// dati globali
        /// </summary>
        public void CaricaLingua()
        {
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(7178, _DatiGlobali.StringheGlobali,
                0);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(7179, _DatiGlobali.StringheGlobali,
                0);
            toolStripButton6.ToolTipText = myLib.StringheFunct.CercaStringa(7180, _DatiGlobali.StringheGlobali,
                0);
            //titoli griglia
            griglia.DisplayLayout.Bands[0].Columns["Attivo"].Header.Caption = myLib.StringheFunct.CercaStringa(7027, _DatiGlobali.StringheGlobali,0);
            griglia.DisplayLayout.Bands[0].Columns["Timer"].Header.Caption = myLib.StringheFunct.CercaStringa(7028, _DatiGlobali.StringheGlobali, 0);
            griglia.DisplayLayout.Bands[0].Columns["Start1"].Header.Caption = myLib.StringheFunct.CercaStringa(7029, _DatiGlobali.StringheGlobali, 0);
            griglia.DisplayLayout.Bands[0].Columns["Stop1"].Header.Caption = myLib.StringheFunct.CercaStringa(7030, _DatiGlobali.StringheGlobali, 0);
            griglia.DisplayLayout.Bands[0].Columns["Start2"].Header.Caption = myLib.StringheFunct.CercaStringa(7031, _DatiGlobali.StringheGlobali, 0);
            griglia.DisplayLayout.Bands[0].Columns["Stop2"].Header.Caption = myLib.StringheFunct.CercaStringa(7032, _DatiGlobali.StringheGlobali, 0);
            griglia.DisplayLayout.Bands[0].Columns["Festivi"].Header.Caption = myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 107);
            griglia.DisplayLayout.Bands[0].Columns["Domenica"].Header.Caption = myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 100);
            griglia.DisplayLayout.Bands[0].Columns["Lunedi"].Header.Caption = myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 101);
            griglia.DisplayLayout.Bands[0].Columns["Martedi"].Header.Caption = myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 102);
            griglia.DisplayLayout.Bands[0].Columns["Mercoledi"].Header.Caption = myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 103);
            griglia.DisplayLayout.Bands[0].Columns["Giovedi"].Header.Caption = myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 104);
            griglia.DisplayLayout.Bands[0].Columns["Venerdi"].Header.Caption = myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 105);
            griglia.DisplayLayout.Bands[0].Columns["Sabato"].Header.Caption = myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 106);
            griglia.DisplayLayout.Bands[0].Columns["Giorno"].Header.Caption = myLib.StringheFunct.CercaStringa(7024, _DatiGlobali.StringheGlobali, 0);
            griglia.DisplayLayout.Bands[0].Columns["Mese"].Header.Caption = myLib.StringheFunct.CercaStringa(7025, _DatiGlobali.StringheGlobali, 0);
            griglia.DisplayLayout.Bands[0].Columns["Anno"].Header.Caption = myLib.StringheFunct.CercaStringa(7026, _DatiGlobali.StringheGlobali, 0);
            griglia.DisplayLayout.Bands[0].Columns["PassaGiorno"].Header.Caption = myLib.StringheFunct.CercaStringa(7033, _DatiGlobali.StringheGlobali, 0);
            griglia.DisplayLayout.Bands[0].Columns["Passanotte"].Header.Caption = myLib.StringheFunct.CercaStringa(7034, _DatiGlobali.StringheGlobali, 0);
            griglia.DisplayLayout.Bands[0].Columns["ForzaNotte"].Header.Caption = myLib.StringheFunct.CercaStringa(7035, _DatiGlobali.StringheGlobali, 0);
            griglia.DisplayLayout.Bands[0].Columns["EscludiVerificaZone"].Header.Caption = myLib.StringheFunct.CercaStringa(7046, _DatiGlobali.StringheGlobali, 0);

            griglia.DisplayLayout.Bands[0].Groups["Timer"].Header.Caption = myLib.StringheFunct.CercaStringa(7039, _DatiGlobali.StringheGlobali, 0);
            griglia.DisplayLayout.Bands[0].Groups["Fascia1"].Header.Caption = myLib.StringheFunct.CercaStringa(7040, _DatiGlobali.StringheGlobali, 0);
            griglia.DisplayLayout.Bands[0].Groups["Fascia2"].Header.Caption = myLib.StringheFunct.CercaStringa(7041, _DatiGlobali.StringheGlobali, 0);
            griglia.DisplayLayout.Bands[0].Groups["Data"].Header.Caption = myLib.StringheFunct.CercaStringa(7042, _DatiGlobali.StringheGlobali, 0);
            griglia.DisplayLayout.Bands[0].Groups["Giorno"].Header.Caption = myLib.StringheFunct.CercaStringa(7043, _DatiGlobali.StringheGlobali, 0);
            griglia.DisplayLayout.Bands[0].Groups["Azioni"].Header.Caption = myLib.StringheFunct.CercaStringa(7044, _DatiGlobali.StringheGlobali, 0);
            griglia.DisplayLayout.Bands[0].Groups["ZoneDefault0"].Header.Caption = myLib.StringheFunct.CercaStringa(7038, _DatiGlobali.StringheGlobali, 0);
            griglia.DisplayLayout.Bands[0].Groups["ZoneDefault1"].Header.Caption = myLib.StringheFunct.CercaStringa(7038, _DatiGlobali.StringheGlobali, 0);
        }

        /// <summary>
        /// disabilita e/o disabilita i campi delle celle della griglia se il TRUE o FALSE
        /// è presente nella cella "ATTIVO"
        /// </summary>
        /// <param name="i">riga interessata</param>
        /// <param name="attiva">booleano per attivare o disattivare la riga</param>
        private void AbilitaRiga(int i, bool attiva)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridCell row in griglia.Rows[i].Cells)
            {
                if (row.Column.Key.ToLower() != "attivo")
                {
                    if (attiva == false)
                    {
                        row.Appearance.BackColor = Color.LightGray;
                    }
                    else
                    {
                        row.Appearance.BackColor = Color.White;
                        if (Convert.ToInt16(griglia.Rows[i].Cells["giorno"].Value) == 0)
                            griglia.Rows[i].Cells["giorno"].Value = 0xFF;
                        if (Convert.ToInt16(griglia.Rows[i].Cells["mese"].Value) == 0)
                            griglia.Rows[i].Cells["mese"].Value = 0xFF;
                        if (Convert.ToInt16(griglia.Rows[i].Cells["anno"].Value) == 2000)
                            griglia.Rows[i].Cells["anno"].Value = 0xFF;
                    }
                }
            }
        }


        /// <summary>
        /// Metodo per ricavare una valuelist delle zone
        /// </summary>
        /// <returns></returns>
        private Infragistics.Win.ValueList GetValueListZone()
        {
            Infragistics.Win.ValueList vl = new Infragistics.Win.ValueList();
            vl.ValueListItems.Clear();
            for (int a = 0; a < general.NZONE; a++)
            {
                vl.ValueListItems.Add(a + 1, "ZZ");
            }
            return vl;
        }

        /// <summary>
        /// Controlla quali schede espansioni sono presenti nel sistema
        /// e ritorna i rispettivi nomi delle schede e definisce quindi quante flag presenti
        /// per la memorizzazione delle zone
        /// </summary>
        /// <param name="EsisteScheda1">presenza prima scheda</param>
        /// <param name="EsisteScheda2">presenza seconda scheda</param>
        /// <param name="EsisteScheda3">presenza terza scheda</param>
        /// <param name="EsisteScheda4">presenza quarta scheda</param>
        /// <param name="NomeScheda1">nome della prima scheda</param>
        /// <param name="NomeScheda2">nome della seconda scheda</param>
        /// <param name="NomeScheda3">nome della terza scheda</param>
        /// <param name="NomeScheda4">nome della quarta scheda</param>
        public void VerificaSchedeEspanzione(ref bool EsisteScheda1, ref bool EsisteScheda2, ref bool EsisteScheda3, ref bool EsisteScheda4,
                                             ref string NomeScheda1, ref string NomeScheda2, ref string NomeScheda3, ref string NomeScheda4)
        {

            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, (byte)0x04))
            {
                EsisteScheda1 = true;
                NomeScheda1 = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105) + "1";
            }

            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, (byte)0x05))
            {
                EsisteScheda2 = true;
                NomeScheda2 = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105) + "2";
            }

            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, (byte)0x06))
            {
                EsisteScheda3 = true;
                NomeScheda3 = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105) + "3";
            }
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, (byte)0x07))
            {
                EsisteScheda4 = true;
                NomeScheda4 = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105) + "4";
            }

        }

        /// <summary>
        /// abilita e disabilita i pannelli delle schede espansioni nel form
        /// delle zone all'interno dei timer
        /// </summary>
        /// <param name="mode">modalità 0-4 per la scelta dei pannelli da mostrare</param>
        public void ConfiguraPanelZone(string mode)
        {
            switch (mode)
            {
                case "0":
                    pnlLabelScheda0.Visible = false;
                    pnlLabelScheda1.Visible = false;
                    pnlLabelScheda2.Visible = false;
                    pnlLabelScheda3.Visible = false;
                    //labels
                    pnlLabelZona00.Visible = false;
                    pnlLabelZona01.Visible = false;
                    pnlLabelZona02.Visible = false;
                    pnlLabelZona03.Visible = false;
                    pnlLabelZona04.Visible = false;
                    pnlLabelZona05.Visible = false;
                    pnlLabelZona06.Visible = false;
                    pnlLabelZona07.Visible = false;
                    pnlLabelZona10.Visible = false;
                    pnlLabelZona11.Visible = false;
                    pnlLabelZona12.Visible = false;
                    pnlLabelZona13.Visible = false;
                    pnlLabelZona14.Visible = false;
                    pnlLabelZona15.Visible = false;
                    pnlLabelZona16.Visible = false;
                    pnlLabelZona17.Visible = false;
                    pnlLabelZona20.Visible = false;
                    pnlLabelZona21.Visible = false;
                    pnlLabelZona22.Visible = false;
                    pnlLabelZona23.Visible = false;
                    pnlLabelZona24.Visible = false;
                    pnlLabelZona25.Visible = false;
                    pnlLabelZona26.Visible = false;
                    pnlLabelZona27.Visible = false;
                    pnlLabelZona30.Visible = false;
                    pnlLabelZona31.Visible = false;
                    pnlLabelZona32.Visible = false;
                    pnlLabelZona33.Visible = false;
                    pnlLabelZona34.Visible = false;
                    pnlLabelZona35.Visible = false;
                    pnlLabelZona36.Visible = false;
                    pnlLabelZona37.Visible = false;
                    //checkbox
                    chkZona00.Visible = false;
                    chkZona01.Visible = false;
                    chkZona02.Visible = false;
                    chkZona03.Visible = false;
                    chkZona04.Visible = false;
                    chkZona05.Visible = false;
                    chkZona06.Visible = false;
                    chkZona07.Visible = false;
                    chkZona10.Visible = false;
                    chkZona11.Visible = false;
                    chkZona12.Visible = false;
                    chkZona13.Visible = false;
                    chkZona14.Visible = false;
                    chkZona15.Visible = false;
                    chkZona16.Visible = false;
                    chkZona17.Visible = false;
                    chkZona20.Visible = false;
                    chkZona21.Visible = false;
                    chkZona22.Visible = false;
                    chkZona23.Visible = false;
                    chkZona24.Visible = false;
                    chkZona25.Visible = false;
                    chkZona26.Visible = false;
                    chkZona27.Visible = false;
                    chkZona30.Visible = false;
                    chkZona31.Visible = false;
                    chkZona32.Visible = false;
                    chkZona33.Visible = false;
                    chkZona34.Visible = false;
                    chkZona35.Visible = false;
                    chkZona36.Visible = false;
                    chkZona37.Visible = false;
                    break;
                case "1":
                    pnlLabelScheda0.Visible = true;
                    //labels
                    pnlLabelZona00.Visible = true;
                    pnlLabelZona01.Visible = true;
                    pnlLabelZona02.Visible = true;
                    pnlLabelZona03.Visible = true;
                    pnlLabelZona04.Visible = true;
                    pnlLabelZona05.Visible = true;
                    pnlLabelZona06.Visible = true;
                    pnlLabelZona07.Visible = true;
                    //checkbox
                    chkZona00.Visible = true;
                    chkZona01.Visible = true;
                    chkZona02.Visible = true;
                    chkZona03.Visible = true;
                    chkZona04.Visible = true;
                    chkZona05.Visible = true;
                    chkZona06.Visible = true;
                    chkZona07.Visible = true;
                    break;
                case "2":
                    pnlLabelScheda1.Visible = true;
                    //labels
                    pnlLabelZona10.Visible = true;
                    pnlLabelZona11.Visible = true;
                    pnlLabelZona12.Visible = true;
                    pnlLabelZona13.Visible = true;
                    pnlLabelZona14.Visible = true;
                    pnlLabelZona15.Visible = true;
                    pnlLabelZona16.Visible = true;
                    pnlLabelZona17.Visible = true;
                    //checkbox
                    chkZona10.Visible = true;
                    chkZona11.Visible = true;
                    chkZona12.Visible = true;
                    chkZona13.Visible = true;
                    chkZona14.Visible = true;
                    chkZona15.Visible = true;
                    chkZona16.Visible = true;
                    chkZona17.Visible = true;
                    break;
                case "3":
                    pnlLabelScheda2.Visible = true;
                    //labels
                    pnlLabelZona20.Visible = true;
                    pnlLabelZona21.Visible = true;
                    pnlLabelZona22.Visible = true;
                    pnlLabelZona23.Visible = true;
                    pnlLabelZona24.Visible = true;
                    pnlLabelZona25.Visible = true;
                    pnlLabelZona26.Visible = true;
                    pnlLabelZona27.Visible = true;
                    //checkbox
                    chkZona20.Visible = true;
                    chkZona21.Visible = true;
                    chkZona22.Visible = true;
                    chkZona23.Visible = true;
                    chkZona24.Visible = true;
                    chkZona25.Visible = true;
                    chkZona26.Visible = true;
                    chkZona27.Visible = true;
                    break;
                case "4":
                    pnlLabelScheda3.Visible = true;
                    //labels
                    pnlLabelZona30.Visible = true;
                    pnlLabelZona31.Visible = true;
                    pnlLabelZona32.Visible = true;
                    pnlLabelZona33.Visible = true;
                    pnlLabelZona34.Visible = true;
                    pnlLabelZona35.Visible = true;
                    pnlLabelZona36.Visible = true;
                    pnlLabelZona37.Visible = true;
                    //checkbox
                    chkZona30.Visible = true;
                    chkZona31.Visible = true;
                    chkZona32.Visible = true;
                    chkZona33.Visible = true;
                    chkZona34.Visible = true;
                    chkZona35.Visible = true;
                    chkZona36.Visible = true;
                    chkZona37.Visible = true;
                    break;

            }
        }

        /// <summary>
        /// ridimensionamento delle colonne del form
        /// </summary>
        private void RidimensionaColonneTimers()
        {
            griglia.DisplayLayout.Bands[0].Columns["Timer"].Width = 80;
            griglia.DisplayLayout.Bands[0].Columns["Start1"].Width = 50;
            griglia.DisplayLayout.Bands[0].Columns["Stop1"].Width = 50;
            griglia.DisplayLayout.Bands[0].Columns["Start2"].Width = 50;
            griglia.DisplayLayout.Bands[0].Columns["Stop2"].Width = 50;
            griglia.DisplayLayout.Bands[0].Columns["Giorno"].Width = 60;
            griglia.DisplayLayout.Bands[0].Columns["Mese"].Width = 60;
            griglia.DisplayLayout.Bands[0].Columns["Anno"].Width = 60;
            griglia.DisplayLayout.Bands[0].Columns["Domenica"].Width = 20;
            griglia.DisplayLayout.Bands[0].Columns["Lunedi"].Width = 20;
            griglia.DisplayLayout.Bands[0].Columns["Martedi"].Width = 20;
            griglia.DisplayLayout.Bands[0].Columns["Mercoledi"].Width = 20;
            griglia.DisplayLayout.Bands[0].Columns["Giovedi"].Width = 20;
            griglia.DisplayLayout.Bands[0].Columns["Venerdi"].Width = 20;
            griglia.DisplayLayout.Bands[0].Columns["Sabato"].Width = 20;
            griglia.DisplayLayout.Bands[0].Columns["Festivi"].Width = 20;
            griglia.DisplayLayout.Bands[0].Columns["NoSeFestivo"].Width = 20;
            griglia.DisplayLayout.Bands[0].Columns["Passagiorno"].Width = 20;
            griglia.DisplayLayout.Bands[0].Columns["Passanotte"].Width = 20;
            griglia.DisplayLayout.Bands[0].Columns["ForzaNotte"].Width = 20;
            griglia.DisplayLayout.Bands[0].Columns["IncZona"].Width = 20;
            griglia.DisplayLayout.Bands[0].Columns["EscZona"].Width = 20;
            griglia.DisplayLayout.Bands[0].Columns["EscludiVerificaZone"].Width = 20;
            griglia.DisplayLayout.Bands[0].Columns["Attivo"].Width = 20;
            griglia.DisplayLayout.Bands[0].Columns["ZonaD11"].Width = 20;
            griglia.DisplayLayout.Bands[0].Columns["ZonaD12"].Width = 20;
            griglia.DisplayLayout.Bands[0].Columns["ZonaD13"].Width = 20;
            griglia.DisplayLayout.Bands[0].Columns["ZonaD14"].Width = 20;
            griglia.DisplayLayout.Bands[0].Columns["DettZone1"].Width = 20;
            griglia.DisplayLayout.Bands[0].Columns["ZonaD01"].Width = 20;
            griglia.DisplayLayout.Bands[0].Columns["ZonaD02"].Width = 20;

        }

        /// <summary>
        /// Inizializza la griglia con i dati della struttura
        /// </summary>
        public void Inizializza()
        {
            bool Esiste_ES1;
            bool Esiste_ES2;
            bool Esiste_ES3;
            bool Esiste_ES4;
            string NomeEspanzione1;
            string NomeEspanzione2;
            string NomeEspanzione3;
            string NomeEspanzione4;
            Esiste_ES1 = false;
            Esiste_ES2 = false;
            Esiste_ES3 = false;
            Esiste_ES4 = false;
            NomeEspanzione1 = "";
            NomeEspanzione2 = "";
            NomeEspanzione3 = "";
            NomeEspanzione4 = "";
            griglia.DisplayLayout.Bands[0].ColHeaderLines = 8;
            griglia.DrawFilter = new HeaderDraw(_DatiGlobali, _Tag_Ram);
            for (int i = 0; i < 8; i++)
            {
                try
                {
                    ultraDataSource2.Rows.Add();

                    ultraDataSource2.Rows[i]["Timer"] = myLib.StringheFunct.CercaStringa(5197, _DatiGlobali.StringheGlobali,
                                                                0) + " " + (i + 1).ToString();
                    //Inizializzazione attivo
                    ultraDataSource2.Rows[i]["Attivo"] = false;

                    ultraDataSource2.Rows[i]["Start1"] = null;
                    ultraDataSource2.Rows[i]["Start2"] = null;
                    ultraDataSource2.Rows[i]["Stop1"] = null;
                    ultraDataSource2.Rows[i]["Stop2"] = null;
                }
                catch (Exception errore)
                {
                    MessageBox.Show(errore.Message);
                }
            }
            /////////gestione nascondimento colonne non pertinenti//////
            if (_Cliente.Modello == 0)
            {
                griglia.DisplayLayout.Bands[0].Groups["ZoneDefault0"].Hidden = false;
                griglia.DisplayLayout.Bands[0].Groups["ZoneDefault1"].Hidden = true;
            }
            else
            {
                griglia.DisplayLayout.Bands[0].Groups["ZoneDefault0"].Hidden = true;
                griglia.DisplayLayout.Bands[0].Groups["ZoneDefault1"].Hidden = false;
                //set delle zone timer////
                VerificaSchedeEspanzione(ref Esiste_ES1, ref Esiste_ES2, ref Esiste_ES3, ref Esiste_ES4,
                                         ref NomeEspanzione1, ref NomeEspanzione2, ref NomeEspanzione3, ref NomeEspanzione4);
                //attivo solo se almeno una scheda
                if ((Esiste_ES1) || (Esiste_ES2) || (Esiste_ES3) || (Esiste_ES4))
                {
                    griglia.DisplayLayout.Bands[0].Columns["DettZone1"].Hidden = false;
                    //aggiungo dei pannello a 0 alla volta
                    ConfiguraPanelZone("0");
                    if (Esiste_ES1)
                    {
                        //si configura il pannello
                        ConfiguraPanelZone("1");
                        //labels ZONE
                        pnlLabelScheda0.Text = NomeEspanzione1;
                        for (int i = 0; i < 8; i++)
                        {
                            Label etichetta = (Label)pnlZone.Controls.Find("pnlLabelZona0" + i.ToString(), false)[0];
                            etichetta.Text = _Tag_Ram.ZoneEsp1[i].Label;
                        }
                    }
                    if (Esiste_ES2)
                    {
                        ConfiguraPanelZone("2");
                        pnlLabelScheda1.Text = NomeEspanzione2;
                        for (int i = 0; i < 8; i++)
                        {
                            Label etichetta = (Label)pnlZone.Controls.Find("pnlLabelZona1" + i.ToString(), false)[0];
                            etichetta.Text = _Tag_Ram.ZoneEsp2[i].Label;
                        }
                    }
                    if (Esiste_ES3)
                    {
                        ConfiguraPanelZone("3");
                        pnlLabelScheda2.Text = NomeEspanzione3;
                        for (int i = 0; i < 8; i++)
                        {
                            Label etichetta = (Label)pnlZone.Controls.Find("pnlLabelZona2" + i.ToString(), false)[0];
                            etichetta.Text = _Tag_Ram.ZoneEsp3[i].Label;
                        }
                    }
                    if (Esiste_ES4)
                    {
                        ConfiguraPanelZone("4");
                        pnlLabelScheda3.Text = NomeEspanzione4;
                        for (int i = 0; i < 8; i++)
                        {
                            Label etichetta = (Label)pnlZone.Controls.Find("pnlLabelZona3" + i.ToString(), false)[0];
                            etichetta.Text = _Tag_Ram.ZoneEsp4[i].Label;
                        }
                    }
                }
                else { griglia.DisplayLayout.Bands[0].Columns["DettZone1"].Hidden = true; }
            }

            //fine gestione nascondimento colonne non pertinenti/
            //inzializzazione giorni
            griglia.DisplayLayout.Bands[0].Columns["giorno"].ValueList = Funzioni.GetValueList(1, 31, _DatiGlobali.StringheGlobali);
            griglia.DisplayLayout.Bands[0].Columns["giorno"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            //inizializzazione mesi
            griglia.DisplayLayout.Bands[0].Columns["mese"].ValueList = Funzioni.GetValueList(1, 12, _DatiGlobali.StringheGlobali);
            griglia.DisplayLayout.Bands[0].Columns["mese"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

            //inizializzazione anni (attuale + 10)
            griglia.DisplayLayout.Bands[0].Columns["anno"].ValueList =
                Funzioni.GetValueList(DateTime.Now.Year, DateTime.Now.Year + 10, _DatiGlobali.StringheGlobali);
            griglia.DisplayLayout.Bands[0].Columns["anno"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
        }

        private void ImpostaPannelloZone(int index)
        {
            bool Esiste_ES1;
            bool Esiste_ES2;
            bool Esiste_ES3;
            bool Esiste_ES4;
            string NomeEspanzione1;
            string NomeEspanzione2;
            string NomeEspanzione3;
            string NomeEspanzione4;
            Esiste_ES1 = false;
            Esiste_ES2 = false;
            Esiste_ES3 = false;
            Esiste_ES4 = false;
            NomeEspanzione1 = "";
            NomeEspanzione2 = "";
            NomeEspanzione3 = "";
            NomeEspanzione4 = "";
            pnlZone.Left = this.griglia.Width - pnlZone.Width;
            pnlZone.Top = 170 + (index * 20);
            pnlZone.Visible = true;
            //caricamento dati dal tag nei relativi checkboxes

            VerificaSchedeEspanzione(ref Esiste_ES1, ref Esiste_ES2, ref Esiste_ES3, ref Esiste_ES4,
                                      ref NomeEspanzione1, ref NomeEspanzione2, ref NomeEspanzione3, ref NomeEspanzione4);

            if (Esiste_ES1)
            {
                chkZona00.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[0], 4);
                chkZona01.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[0], 5);
                chkZona02.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[0], 6);
                chkZona03.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[0], 7);
                chkZona04.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[1], 0);
                chkZona05.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[1], 1);
                chkZona06.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[1], 2);
                chkZona07.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[1], 3);
            }
            if (Esiste_ES2)
            {
                chkZona10.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[1], 4);
                chkZona11.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[1], 5);
                chkZona12.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[1], 6);
                chkZona13.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[1], 7);
                chkZona14.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[2], 0);
                chkZona15.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[2], 1);
                chkZona16.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[2], 2);
                chkZona17.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[2], 3);
            }
            if (Esiste_ES3)
            {
                chkZona20.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[2], 4);
                chkZona21.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[2], 5);
                chkZona22.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[2], 6);
                chkZona23.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[2], 7);
                chkZona24.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[3], 0);
                chkZona25.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[3], 1);
                chkZona26.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[3], 2);
                chkZona27.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[3], 3);
            }
            if (Esiste_ES4)
            {
                chkZona30.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[3], 4);
                chkZona31.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[3], 5);
                chkZona32.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[3], 6);
                chkZona33.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[3], 7);
                chkZona34.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[4], 0);
                chkZona35.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[4], 1);
                chkZona36.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[4], 2);
                chkZona37.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[index].ZoneMask[4], 3);
            }
        }


        #endregion

        #region Override

        /// <summary>
        /// Pulisce tutte le risorse in uso.
        /// </summary>
        /// <param name="disposing">true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Inizializzazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Timer");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Start1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Stop1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Start2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Stop2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Giorno");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mese");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Anno");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Domenica");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Lunedi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Martedi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mercoledi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Giovedi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Venerdi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Sabato");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Festivi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("NoSeFestivo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Passagiorno");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Passanotte");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ForzaNotte");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IncZona");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EscZona");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EscludiVerificaZone");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Attivo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ZonaD11");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ZonaD12");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ZonaD13");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ZonaD14");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn29 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DettZone1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn30 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ZonaD01");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ZonaD02");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTimers));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Timer", -1, null, 1348178, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Start1", -1, null, 1348177, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Stop1", -1, null, 1348177, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Start2", -1, null, 1348179, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Stop2", -1, null, 1348179, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Giorno", -1, null, 1348180, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mese", -1, null, 1348180, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Anno", -1, null, 1348180, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Domenica", -1, null, 1348181, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Lunedi", -1, null, 1348181, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Martedi", -1, null, 1348181, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mercoledi", -1, null, 1348181, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Giovedi", -1, null, 1348181, 4, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Venerdi", -1, null, 1348181, 5, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sabato", -1, null, 1348181, 6, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Festivi", -1, null, 1348181, 7, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NoSeFestivo", -1, null, 1348181, 8, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Passagiorno", -1, null, 1348182, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Passanotte", -1, null, 1348182, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ForzaNotte", -1, null, 1348182, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IncZona", -1, null, 1348182, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EscZona", -1, null, 1348182, 4, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EscludiVerificaZone", -1, null, 1348182, 5, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attivo", -1, null, 1348183, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZonaD11", -1, null, 1348185, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZonaD12", -1, null, 1348185, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZonaD13", -1, null, 1348185, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZonaD14", -1, null, 1348185, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DettZone1", -1, null, 1348185, 4, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZonaD01", -1, null, 1348184, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZonaD02", -1, null, 1348184, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup1 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Fascia1", 1348177);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup2 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Timer", 1348178);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup3 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Fascia2", 1348179);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup4 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Data", 1348180);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup5 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Giorno", 1348181);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup6 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Azioni", 1348182);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup7 = new Infragistics.Win.UltraWinGrid.UltraGridGroup(1348183);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup8 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("ZoneDefault0", 1348184);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup9 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("ZoneDefault1", 1348185);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.pnlZone = new System.Windows.Forms.Panel();
            this.pnlLabelZona37 = new System.Windows.Forms.Label();
            this.pnlLabelZona36 = new System.Windows.Forms.Label();
            this.pnlLabelZona35 = new System.Windows.Forms.Label();
            this.pnlLabelZona34 = new System.Windows.Forms.Label();
            this.pnlLabelZona33 = new System.Windows.Forms.Label();
            this.pnlLabelZona32 = new System.Windows.Forms.Label();
            this.pnlLabelZona31 = new System.Windows.Forms.Label();
            this.pnlLabelZona30 = new System.Windows.Forms.Label();
            this.chkZona37 = new System.Windows.Forms.CheckBox();
            this.chkZona36 = new System.Windows.Forms.CheckBox();
            this.chkZona35 = new System.Windows.Forms.CheckBox();
            this.chkZona34 = new System.Windows.Forms.CheckBox();
            this.chkZona33 = new System.Windows.Forms.CheckBox();
            this.chkZona32 = new System.Windows.Forms.CheckBox();
            this.chkZona31 = new System.Windows.Forms.CheckBox();
            this.chkZona30 = new System.Windows.Forms.CheckBox();
            this.pnlLabelZona27 = new System.Windows.Forms.Label();
            this.pnlLabelZona26 = new System.Windows.Forms.Label();
            this.pnlLabelZona25 = new System.Windows.Forms.Label();
            this.pnlLabelZona24 = new System.Windows.Forms.Label();
            this.pnlLabelZona23 = new System.Windows.Forms.Label();
            this.pnlLabelZona22 = new System.Windows.Forms.Label();
            this.pnlLabelZona21 = new System.Windows.Forms.Label();
            this.pnlLabelZona20 = new System.Windows.Forms.Label();
            this.chkZona27 = new System.Windows.Forms.CheckBox();
            this.chkZona26 = new System.Windows.Forms.CheckBox();
            this.chkZona25 = new System.Windows.Forms.CheckBox();
            this.chkZona24 = new System.Windows.Forms.CheckBox();
            this.chkZona23 = new System.Windows.Forms.CheckBox();
            this.chkZona22 = new System.Windows.Forms.CheckBox();
            this.chkZona21 = new System.Windows.Forms.CheckBox();
            this.chkZona20 = new System.Windows.Forms.CheckBox();
            this.pnlLabelScheda3 = new System.Windows.Forms.Label();
            this.pnlLabelScheda2 = new System.Windows.Forms.Label();
            this.pnlLabelZona17 = new System.Windows.Forms.Label();
            this.pnlLabelZona16 = new System.Windows.Forms.Label();
            this.pnlLabelZona15 = new System.Windows.Forms.Label();
            this.pnlLabelZona14 = new System.Windows.Forms.Label();
            this.pnlLabelZona13 = new System.Windows.Forms.Label();
            this.pnlLabelZona12 = new System.Windows.Forms.Label();
            this.pnlLabelZona11 = new System.Windows.Forms.Label();
            this.pnlLabelZona10 = new System.Windows.Forms.Label();
            this.lblIndex = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.chkZona17 = new System.Windows.Forms.CheckBox();
            this.chkZona16 = new System.Windows.Forms.CheckBox();
            this.chkZona15 = new System.Windows.Forms.CheckBox();
            this.chkZona14 = new System.Windows.Forms.CheckBox();
            this.chkZona13 = new System.Windows.Forms.CheckBox();
            this.chkZona12 = new System.Windows.Forms.CheckBox();
            this.chkZona11 = new System.Windows.Forms.CheckBox();
            this.chkZona10 = new System.Windows.Forms.CheckBox();
            this.chkZona07 = new System.Windows.Forms.CheckBox();
            this.chkZona06 = new System.Windows.Forms.CheckBox();
            this.chkZona05 = new System.Windows.Forms.CheckBox();
            this.chkZona04 = new System.Windows.Forms.CheckBox();
            this.chkZona03 = new System.Windows.Forms.CheckBox();
            this.chkZona02 = new System.Windows.Forms.CheckBox();
            this.chkZona01 = new System.Windows.Forms.CheckBox();
            this.chkZona00 = new System.Windows.Forms.CheckBox();
            this.pnlLabelScheda1 = new System.Windows.Forms.Label();
            this.pnlLabelScheda0 = new System.Windows.Forms.Label();
            this.pnlLabelZona07 = new System.Windows.Forms.Label();
            this.pnlLabelZona06 = new System.Windows.Forms.Label();
            this.pnlLabelZona05 = new System.Windows.Forms.Label();
            this.pnlLabelZona04 = new System.Windows.Forms.Label();
            this.pnlLabelZona03 = new System.Windows.Forms.Label();
            this.pnlLabelZona02 = new System.Windows.Forms.Label();
            this.pnlLabelZona01 = new System.Windows.Forms.Label();
            this.pnlLabelZona00 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.griglia = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            this.pnlZone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.griglia)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDataSource2
            // 
            ultraDataColumn2.DataType = typeof(System.DateTime);
            ultraDataColumn3.DataType = typeof(System.DateTime);
            ultraDataColumn4.DataType = typeof(System.DateTime);
            ultraDataColumn5.DataType = typeof(System.DateTime);
            ultraDataColumn9.DataType = typeof(bool);
            ultraDataColumn10.DataType = typeof(bool);
            ultraDataColumn11.DataType = typeof(bool);
            ultraDataColumn12.DataType = typeof(bool);
            ultraDataColumn13.DataType = typeof(bool);
            ultraDataColumn14.DataType = typeof(bool);
            ultraDataColumn15.DataType = typeof(bool);
            ultraDataColumn16.DataType = typeof(bool);
            ultraDataColumn17.DataType = typeof(bool);
            ultraDataColumn18.DataType = typeof(bool);
            ultraDataColumn19.DataType = typeof(bool);
            ultraDataColumn20.DataType = typeof(bool);
            ultraDataColumn21.DataType = typeof(bool);
            ultraDataColumn22.DataType = typeof(bool);
            ultraDataColumn23.DataType = typeof(bool);
            ultraDataColumn25.DataType = typeof(bool);
            ultraDataColumn26.DataType = typeof(bool);
            ultraDataColumn27.DataType = typeof(bool);
            ultraDataColumn28.DataType = typeof(bool);
            ultraDataColumn29.DataType = typeof(bool);
            ultraDataColumn30.DataType = typeof(bool);
            ultraDataColumn31.DataType = typeof(bool);
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20,
            ultraDataColumn21,
            ultraDataColumn22,
            ultraDataColumn23,
            ultraDataColumn24,
            ultraDataColumn25,
            ultraDataColumn26,
            ultraDataColumn27,
            ultraDataColumn28,
            ultraDataColumn29,
            ultraDataColumn30,
            ultraDataColumn31});
            // 
            // pnlZone
            // 
            this.pnlZone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlZone.Controls.Add(this.pnlLabelZona37);
            this.pnlZone.Controls.Add(this.pnlLabelZona36);
            this.pnlZone.Controls.Add(this.pnlLabelZona35);
            this.pnlZone.Controls.Add(this.pnlLabelZona34);
            this.pnlZone.Controls.Add(this.pnlLabelZona33);
            this.pnlZone.Controls.Add(this.pnlLabelZona32);
            this.pnlZone.Controls.Add(this.pnlLabelZona31);
            this.pnlZone.Controls.Add(this.pnlLabelZona30);
            this.pnlZone.Controls.Add(this.chkZona37);
            this.pnlZone.Controls.Add(this.chkZona36);
            this.pnlZone.Controls.Add(this.chkZona35);
            this.pnlZone.Controls.Add(this.chkZona34);
            this.pnlZone.Controls.Add(this.chkZona33);
            this.pnlZone.Controls.Add(this.chkZona32);
            this.pnlZone.Controls.Add(this.chkZona31);
            this.pnlZone.Controls.Add(this.chkZona30);
            this.pnlZone.Controls.Add(this.pnlLabelZona27);
            this.pnlZone.Controls.Add(this.pnlLabelZona26);
            this.pnlZone.Controls.Add(this.pnlLabelZona25);
            this.pnlZone.Controls.Add(this.pnlLabelZona24);
            this.pnlZone.Controls.Add(this.pnlLabelZona23);
            this.pnlZone.Controls.Add(this.pnlLabelZona22);
            this.pnlZone.Controls.Add(this.pnlLabelZona21);
            this.pnlZone.Controls.Add(this.pnlLabelZona20);
            this.pnlZone.Controls.Add(this.chkZona27);
            this.pnlZone.Controls.Add(this.chkZona26);
            this.pnlZone.Controls.Add(this.chkZona25);
            this.pnlZone.Controls.Add(this.chkZona24);
            this.pnlZone.Controls.Add(this.chkZona23);
            this.pnlZone.Controls.Add(this.chkZona22);
            this.pnlZone.Controls.Add(this.chkZona21);
            this.pnlZone.Controls.Add(this.chkZona20);
            this.pnlZone.Controls.Add(this.pnlLabelScheda3);
            this.pnlZone.Controls.Add(this.pnlLabelScheda2);
            this.pnlZone.Controls.Add(this.pnlLabelZona17);
            this.pnlZone.Controls.Add(this.pnlLabelZona16);
            this.pnlZone.Controls.Add(this.pnlLabelZona15);
            this.pnlZone.Controls.Add(this.pnlLabelZona14);
            this.pnlZone.Controls.Add(this.pnlLabelZona13);
            this.pnlZone.Controls.Add(this.pnlLabelZona12);
            this.pnlZone.Controls.Add(this.pnlLabelZona11);
            this.pnlZone.Controls.Add(this.pnlLabelZona10);
            this.pnlZone.Controls.Add(this.lblIndex);
            this.pnlZone.Controls.Add(this.pictureBox1);
            this.pnlZone.Controls.Add(this.chkZona17);
            this.pnlZone.Controls.Add(this.chkZona16);
            this.pnlZone.Controls.Add(this.chkZona15);
            this.pnlZone.Controls.Add(this.chkZona14);
            this.pnlZone.Controls.Add(this.chkZona13);
            this.pnlZone.Controls.Add(this.chkZona12);
            this.pnlZone.Controls.Add(this.chkZona11);
            this.pnlZone.Controls.Add(this.chkZona10);
            this.pnlZone.Controls.Add(this.chkZona07);
            this.pnlZone.Controls.Add(this.chkZona06);
            this.pnlZone.Controls.Add(this.chkZona05);
            this.pnlZone.Controls.Add(this.chkZona04);
            this.pnlZone.Controls.Add(this.chkZona03);
            this.pnlZone.Controls.Add(this.chkZona02);
            this.pnlZone.Controls.Add(this.chkZona01);
            this.pnlZone.Controls.Add(this.chkZona00);
            this.pnlZone.Controls.Add(this.pnlLabelScheda1);
            this.pnlZone.Controls.Add(this.pnlLabelScheda0);
            this.pnlZone.Controls.Add(this.pnlLabelZona07);
            this.pnlZone.Controls.Add(this.pnlLabelZona06);
            this.pnlZone.Controls.Add(this.pnlLabelZona05);
            this.pnlZone.Controls.Add(this.pnlLabelZona04);
            this.pnlZone.Controls.Add(this.pnlLabelZona03);
            this.pnlZone.Controls.Add(this.pnlLabelZona02);
            this.pnlZone.Controls.Add(this.pnlLabelZona01);
            this.pnlZone.Controls.Add(this.pnlLabelZona00);
            this.pnlZone.Location = new System.Drawing.Point(309, 73);
            this.pnlZone.Name = "pnlZone";
            this.pnlZone.Size = new System.Drawing.Size(496, 139);
            this.pnlZone.TabIndex = 41;
            this.pnlZone.Visible = false;
            this.pnlZone.VisibleChanged += new System.EventHandler(this.pnlZone_VisibleChanged);
            // 
            // pnlLabelZona37
            // 
            this.pnlLabelZona37.AutoSize = true;
            this.pnlLabelZona37.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona37.Location = new System.Drawing.Point(459, 106);
            this.pnlLabelZona37.Name = "pnlLabelZona37";
            this.pnlLabelZona37.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona37.TabIndex = 69;
            this.pnlLabelZona37.Text = "Zona7";
            // 
            // pnlLabelZona36
            // 
            this.pnlLabelZona36.AutoSize = true;
            this.pnlLabelZona36.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona36.Location = new System.Drawing.Point(420, 106);
            this.pnlLabelZona36.Name = "pnlLabelZona36";
            this.pnlLabelZona36.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona36.TabIndex = 68;
            this.pnlLabelZona36.Text = "Zona6";
            // 
            // pnlLabelZona35
            // 
            this.pnlLabelZona35.AutoSize = true;
            this.pnlLabelZona35.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona35.Location = new System.Drawing.Point(375, 106);
            this.pnlLabelZona35.Name = "pnlLabelZona35";
            this.pnlLabelZona35.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona35.TabIndex = 67;
            this.pnlLabelZona35.Text = "Zona5";
            // 
            // pnlLabelZona34
            // 
            this.pnlLabelZona34.AutoSize = true;
            this.pnlLabelZona34.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona34.Location = new System.Drawing.Point(329, 105);
            this.pnlLabelZona34.Name = "pnlLabelZona34";
            this.pnlLabelZona34.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona34.TabIndex = 66;
            this.pnlLabelZona34.Text = "Zona4";
            // 
            // pnlLabelZona33
            // 
            this.pnlLabelZona33.AutoSize = true;
            this.pnlLabelZona33.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona33.Location = new System.Drawing.Point(277, 104);
            this.pnlLabelZona33.Name = "pnlLabelZona33";
            this.pnlLabelZona33.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona33.TabIndex = 65;
            this.pnlLabelZona33.Text = "Zona3";
            // 
            // pnlLabelZona32
            // 
            this.pnlLabelZona32.AutoSize = true;
            this.pnlLabelZona32.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona32.Location = new System.Drawing.Point(225, 104);
            this.pnlLabelZona32.Name = "pnlLabelZona32";
            this.pnlLabelZona32.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona32.TabIndex = 64;
            this.pnlLabelZona32.Text = "Zona2";
            // 
            // pnlLabelZona31
            // 
            this.pnlLabelZona31.AutoSize = true;
            this.pnlLabelZona31.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona31.Location = new System.Drawing.Point(175, 104);
            this.pnlLabelZona31.Name = "pnlLabelZona31";
            this.pnlLabelZona31.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona31.TabIndex = 63;
            this.pnlLabelZona31.Text = "Zona1";
            // 
            // pnlLabelZona30
            // 
            this.pnlLabelZona30.AutoSize = true;
            this.pnlLabelZona30.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona30.Location = new System.Drawing.Point(125, 103);
            this.pnlLabelZona30.Name = "pnlLabelZona30";
            this.pnlLabelZona30.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona30.TabIndex = 62;
            this.pnlLabelZona30.Text = "Zona0";
            // 
            // chkZona37
            // 
            this.chkZona37.AutoSize = true;
            this.chkZona37.Location = new System.Drawing.Point(462, 120);
            this.chkZona37.Name = "chkZona37";
            this.chkZona37.Size = new System.Drawing.Size(15, 14);
            this.chkZona37.TabIndex = 61;
            this.chkZona37.UseVisualStyleBackColor = true;
            // 
            // chkZona36
            // 
            this.chkZona36.AutoSize = true;
            this.chkZona36.Location = new System.Drawing.Point(423, 120);
            this.chkZona36.Name = "chkZona36";
            this.chkZona36.Size = new System.Drawing.Size(15, 14);
            this.chkZona36.TabIndex = 60;
            this.chkZona36.UseVisualStyleBackColor = true;
            // 
            // chkZona35
            // 
            this.chkZona35.AutoSize = true;
            this.chkZona35.Location = new System.Drawing.Point(378, 120);
            this.chkZona35.Name = "chkZona35";
            this.chkZona35.Size = new System.Drawing.Size(15, 14);
            this.chkZona35.TabIndex = 59;
            this.chkZona35.UseVisualStyleBackColor = true;
            // 
            // chkZona34
            // 
            this.chkZona34.AutoSize = true;
            this.chkZona34.Location = new System.Drawing.Point(332, 120);
            this.chkZona34.Name = "chkZona34";
            this.chkZona34.Size = new System.Drawing.Size(15, 14);
            this.chkZona34.TabIndex = 58;
            this.chkZona34.UseVisualStyleBackColor = true;
            // 
            // chkZona33
            // 
            this.chkZona33.AutoSize = true;
            this.chkZona33.Location = new System.Drawing.Point(280, 120);
            this.chkZona33.Name = "chkZona33";
            this.chkZona33.Size = new System.Drawing.Size(15, 14);
            this.chkZona33.TabIndex = 57;
            this.chkZona33.UseVisualStyleBackColor = true;
            // 
            // chkZona32
            // 
            this.chkZona32.AutoSize = true;
            this.chkZona32.Location = new System.Drawing.Point(228, 119);
            this.chkZona32.Name = "chkZona32";
            this.chkZona32.Size = new System.Drawing.Size(15, 14);
            this.chkZona32.TabIndex = 56;
            this.chkZona32.UseVisualStyleBackColor = true;
            // 
            // chkZona31
            // 
            this.chkZona31.AutoSize = true;
            this.chkZona31.Location = new System.Drawing.Point(178, 119);
            this.chkZona31.Name = "chkZona31";
            this.chkZona31.Size = new System.Drawing.Size(15, 14);
            this.chkZona31.TabIndex = 55;
            this.chkZona31.UseVisualStyleBackColor = true;
            // 
            // chkZona30
            // 
            this.chkZona30.AutoSize = true;
            this.chkZona30.Location = new System.Drawing.Point(128, 118);
            this.chkZona30.Name = "chkZona30";
            this.chkZona30.Size = new System.Drawing.Size(15, 14);
            this.chkZona30.TabIndex = 54;
            this.chkZona30.UseVisualStyleBackColor = true;
            // 
            // pnlLabelZona27
            // 
            this.pnlLabelZona27.AutoSize = true;
            this.pnlLabelZona27.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona27.Location = new System.Drawing.Point(459, 74);
            this.pnlLabelZona27.Name = "pnlLabelZona27";
            this.pnlLabelZona27.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona27.TabIndex = 53;
            this.pnlLabelZona27.Text = "Zona7";
            // 
            // pnlLabelZona26
            // 
            this.pnlLabelZona26.AutoSize = true;
            this.pnlLabelZona26.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona26.Location = new System.Drawing.Point(420, 74);
            this.pnlLabelZona26.Name = "pnlLabelZona26";
            this.pnlLabelZona26.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona26.TabIndex = 52;
            this.pnlLabelZona26.Text = "Zona6";
            // 
            // pnlLabelZona25
            // 
            this.pnlLabelZona25.AutoSize = true;
            this.pnlLabelZona25.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona25.Location = new System.Drawing.Point(375, 74);
            this.pnlLabelZona25.Name = "pnlLabelZona25";
            this.pnlLabelZona25.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona25.TabIndex = 51;
            this.pnlLabelZona25.Text = "Zona5";
            // 
            // pnlLabelZona24
            // 
            this.pnlLabelZona24.AutoSize = true;
            this.pnlLabelZona24.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona24.Location = new System.Drawing.Point(329, 74);
            this.pnlLabelZona24.Name = "pnlLabelZona24";
            this.pnlLabelZona24.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona24.TabIndex = 50;
            this.pnlLabelZona24.Text = "Zona4";
            // 
            // pnlLabelZona23
            // 
            this.pnlLabelZona23.AutoSize = true;
            this.pnlLabelZona23.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona23.Location = new System.Drawing.Point(277, 74);
            this.pnlLabelZona23.Name = "pnlLabelZona23";
            this.pnlLabelZona23.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona23.TabIndex = 49;
            this.pnlLabelZona23.Text = "Zona3";
            // 
            // pnlLabelZona22
            // 
            this.pnlLabelZona22.AutoSize = true;
            this.pnlLabelZona22.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona22.Location = new System.Drawing.Point(225, 72);
            this.pnlLabelZona22.Name = "pnlLabelZona22";
            this.pnlLabelZona22.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona22.TabIndex = 48;
            this.pnlLabelZona22.Text = "Zona2";
            // 
            // pnlLabelZona21
            // 
            this.pnlLabelZona21.AutoSize = true;
            this.pnlLabelZona21.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona21.Location = new System.Drawing.Point(175, 72);
            this.pnlLabelZona21.Name = "pnlLabelZona21";
            this.pnlLabelZona21.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona21.TabIndex = 47;
            this.pnlLabelZona21.Text = "Zona1";
            // 
            // pnlLabelZona20
            // 
            this.pnlLabelZona20.AutoSize = true;
            this.pnlLabelZona20.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona20.Location = new System.Drawing.Point(125, 71);
            this.pnlLabelZona20.Name = "pnlLabelZona20";
            this.pnlLabelZona20.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona20.TabIndex = 46;
            this.pnlLabelZona20.Text = "Zona0";
            // 
            // chkZona27
            // 
            this.chkZona27.AutoSize = true;
            this.chkZona27.Location = new System.Drawing.Point(462, 88);
            this.chkZona27.Name = "chkZona27";
            this.chkZona27.Size = new System.Drawing.Size(15, 14);
            this.chkZona27.TabIndex = 45;
            this.chkZona27.UseVisualStyleBackColor = true;
            // 
            // chkZona26
            // 
            this.chkZona26.AutoSize = true;
            this.chkZona26.Location = new System.Drawing.Point(423, 88);
            this.chkZona26.Name = "chkZona26";
            this.chkZona26.Size = new System.Drawing.Size(15, 14);
            this.chkZona26.TabIndex = 44;
            this.chkZona26.UseVisualStyleBackColor = true;
            // 
            // chkZona25
            // 
            this.chkZona25.AutoSize = true;
            this.chkZona25.Location = new System.Drawing.Point(378, 88);
            this.chkZona25.Name = "chkZona25";
            this.chkZona25.Size = new System.Drawing.Size(15, 14);
            this.chkZona25.TabIndex = 43;
            this.chkZona25.UseVisualStyleBackColor = true;
            // 
            // chkZona24
            // 
            this.chkZona24.AutoSize = true;
            this.chkZona24.Location = new System.Drawing.Point(332, 89);
            this.chkZona24.Name = "chkZona24";
            this.chkZona24.Size = new System.Drawing.Size(15, 14);
            this.chkZona24.TabIndex = 42;
            this.chkZona24.UseVisualStyleBackColor = true;
            // 
            // chkZona23
            // 
            this.chkZona23.AutoSize = true;
            this.chkZona23.Location = new System.Drawing.Point(280, 88);
            this.chkZona23.Name = "chkZona23";
            this.chkZona23.Size = new System.Drawing.Size(15, 14);
            this.chkZona23.TabIndex = 41;
            this.chkZona23.UseVisualStyleBackColor = true;
            // 
            // chkZona22
            // 
            this.chkZona22.AutoSize = true;
            this.chkZona22.Location = new System.Drawing.Point(228, 87);
            this.chkZona22.Name = "chkZona22";
            this.chkZona22.Size = new System.Drawing.Size(15, 14);
            this.chkZona22.TabIndex = 40;
            this.chkZona22.UseVisualStyleBackColor = true;
            // 
            // chkZona21
            // 
            this.chkZona21.AutoSize = true;
            this.chkZona21.Location = new System.Drawing.Point(178, 87);
            this.chkZona21.Name = "chkZona21";
            this.chkZona21.Size = new System.Drawing.Size(15, 14);
            this.chkZona21.TabIndex = 39;
            this.chkZona21.UseVisualStyleBackColor = true;
            // 
            // chkZona20
            // 
            this.chkZona20.AutoSize = true;
            this.chkZona20.Location = new System.Drawing.Point(128, 86);
            this.chkZona20.Name = "chkZona20";
            this.chkZona20.Size = new System.Drawing.Size(15, 14);
            this.chkZona20.TabIndex = 38;
            this.chkZona20.UseVisualStyleBackColor = true;
            // 
            // pnlLabelScheda3
            // 
            this.pnlLabelScheda3.AutoSize = true;
            this.pnlLabelScheda3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelScheda3.Location = new System.Drawing.Point(3, 117);
            this.pnlLabelScheda3.Name = "pnlLabelScheda3";
            this.pnlLabelScheda3.Size = new System.Drawing.Size(110, 13);
            this.pnlLabelScheda3.TabIndex = 37;
            this.pnlLabelScheda3.Text = "Scheda espanzione 3";
            // 
            // pnlLabelScheda2
            // 
            this.pnlLabelScheda2.AutoSize = true;
            this.pnlLabelScheda2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelScheda2.Location = new System.Drawing.Point(3, 88);
            this.pnlLabelScheda2.Name = "pnlLabelScheda2";
            this.pnlLabelScheda2.Size = new System.Drawing.Size(110, 13);
            this.pnlLabelScheda2.TabIndex = 36;
            this.pnlLabelScheda2.Text = "Scheda espanzione 2";
            // 
            // pnlLabelZona17
            // 
            this.pnlLabelZona17.AutoSize = true;
            this.pnlLabelZona17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona17.Location = new System.Drawing.Point(460, 45);
            this.pnlLabelZona17.Name = "pnlLabelZona17";
            this.pnlLabelZona17.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona17.TabIndex = 35;
            this.pnlLabelZona17.Text = "Zona7";
            // 
            // pnlLabelZona16
            // 
            this.pnlLabelZona16.AutoSize = true;
            this.pnlLabelZona16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona16.Location = new System.Drawing.Point(421, 45);
            this.pnlLabelZona16.Name = "pnlLabelZona16";
            this.pnlLabelZona16.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona16.TabIndex = 34;
            this.pnlLabelZona16.Text = "Zona6";
            // 
            // pnlLabelZona15
            // 
            this.pnlLabelZona15.AutoSize = true;
            this.pnlLabelZona15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona15.Location = new System.Drawing.Point(376, 45);
            this.pnlLabelZona15.Name = "pnlLabelZona15";
            this.pnlLabelZona15.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona15.TabIndex = 33;
            this.pnlLabelZona15.Text = "Zona5";
            // 
            // pnlLabelZona14
            // 
            this.pnlLabelZona14.AutoSize = true;
            this.pnlLabelZona14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona14.Location = new System.Drawing.Point(330, 45);
            this.pnlLabelZona14.Name = "pnlLabelZona14";
            this.pnlLabelZona14.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona14.TabIndex = 32;
            this.pnlLabelZona14.Text = "Zona4";
            // 
            // pnlLabelZona13
            // 
            this.pnlLabelZona13.AutoSize = true;
            this.pnlLabelZona13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona13.Location = new System.Drawing.Point(278, 45);
            this.pnlLabelZona13.Name = "pnlLabelZona13";
            this.pnlLabelZona13.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona13.TabIndex = 31;
            this.pnlLabelZona13.Text = "Zona3";
            // 
            // pnlLabelZona12
            // 
            this.pnlLabelZona12.AutoSize = true;
            this.pnlLabelZona12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona12.Location = new System.Drawing.Point(226, 43);
            this.pnlLabelZona12.Name = "pnlLabelZona12";
            this.pnlLabelZona12.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona12.TabIndex = 30;
            this.pnlLabelZona12.Text = "Zona2";
            // 
            // pnlLabelZona11
            // 
            this.pnlLabelZona11.AutoSize = true;
            this.pnlLabelZona11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona11.Location = new System.Drawing.Point(176, 43);
            this.pnlLabelZona11.Name = "pnlLabelZona11";
            this.pnlLabelZona11.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona11.TabIndex = 29;
            this.pnlLabelZona11.Text = "Zona1";
            // 
            // pnlLabelZona10
            // 
            this.pnlLabelZona10.AutoSize = true;
            this.pnlLabelZona10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona10.Location = new System.Drawing.Point(126, 42);
            this.pnlLabelZona10.Name = "pnlLabelZona10";
            this.pnlLabelZona10.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona10.TabIndex = 28;
            this.pnlLabelZona10.Text = "Zona0";
            // 
            // lblIndex
            // 
            this.lblIndex.AutoSize = true;
            this.lblIndex.Location = new System.Drawing.Point(23, 3);
            this.lblIndex.Name = "lblIndex";
            this.lblIndex.Size = new System.Drawing.Size(0, 13);
            this.lblIndex.TabIndex = 27;
            this.lblIndex.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(479, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(11, 11);
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // chkZona17
            // 
            this.chkZona17.AutoSize = true;
            this.chkZona17.Location = new System.Drawing.Point(463, 59);
            this.chkZona17.Name = "chkZona17";
            this.chkZona17.Size = new System.Drawing.Size(15, 14);
            this.chkZona17.TabIndex = 25;
            this.chkZona17.UseVisualStyleBackColor = true;
            // 
            // chkZona16
            // 
            this.chkZona16.AutoSize = true;
            this.chkZona16.Location = new System.Drawing.Point(424, 59);
            this.chkZona16.Name = "chkZona16";
            this.chkZona16.Size = new System.Drawing.Size(15, 14);
            this.chkZona16.TabIndex = 24;
            this.chkZona16.UseVisualStyleBackColor = true;
            // 
            // chkZona15
            // 
            this.chkZona15.AutoSize = true;
            this.chkZona15.Location = new System.Drawing.Point(379, 59);
            this.chkZona15.Name = "chkZona15";
            this.chkZona15.Size = new System.Drawing.Size(15, 14);
            this.chkZona15.TabIndex = 23;
            this.chkZona15.UseVisualStyleBackColor = true;
            // 
            // chkZona14
            // 
            this.chkZona14.AutoSize = true;
            this.chkZona14.Location = new System.Drawing.Point(333, 60);
            this.chkZona14.Name = "chkZona14";
            this.chkZona14.Size = new System.Drawing.Size(15, 14);
            this.chkZona14.TabIndex = 22;
            this.chkZona14.UseVisualStyleBackColor = true;
            // 
            // chkZona13
            // 
            this.chkZona13.AutoSize = true;
            this.chkZona13.Location = new System.Drawing.Point(281, 59);
            this.chkZona13.Name = "chkZona13";
            this.chkZona13.Size = new System.Drawing.Size(15, 14);
            this.chkZona13.TabIndex = 21;
            this.chkZona13.UseVisualStyleBackColor = true;
            // 
            // chkZona12
            // 
            this.chkZona12.AutoSize = true;
            this.chkZona12.Location = new System.Drawing.Point(229, 58);
            this.chkZona12.Name = "chkZona12";
            this.chkZona12.Size = new System.Drawing.Size(15, 14);
            this.chkZona12.TabIndex = 20;
            this.chkZona12.UseVisualStyleBackColor = true;
            // 
            // chkZona11
            // 
            this.chkZona11.AutoSize = true;
            this.chkZona11.Location = new System.Drawing.Point(179, 58);
            this.chkZona11.Name = "chkZona11";
            this.chkZona11.Size = new System.Drawing.Size(15, 14);
            this.chkZona11.TabIndex = 19;
            this.chkZona11.UseVisualStyleBackColor = true;
            // 
            // chkZona10
            // 
            this.chkZona10.AutoSize = true;
            this.chkZona10.Location = new System.Drawing.Point(129, 57);
            this.chkZona10.Name = "chkZona10";
            this.chkZona10.Size = new System.Drawing.Size(15, 14);
            this.chkZona10.TabIndex = 18;
            this.chkZona10.UseVisualStyleBackColor = true;
            // 
            // chkZona07
            // 
            this.chkZona07.AutoSize = true;
            this.chkZona07.Location = new System.Drawing.Point(463, 30);
            this.chkZona07.Name = "chkZona07";
            this.chkZona07.Size = new System.Drawing.Size(15, 14);
            this.chkZona07.TabIndex = 17;
            this.chkZona07.UseVisualStyleBackColor = true;
            // 
            // chkZona06
            // 
            this.chkZona06.AutoSize = true;
            this.chkZona06.Location = new System.Drawing.Point(424, 30);
            this.chkZona06.Name = "chkZona06";
            this.chkZona06.Size = new System.Drawing.Size(15, 14);
            this.chkZona06.TabIndex = 16;
            this.chkZona06.UseVisualStyleBackColor = true;
            // 
            // chkZona05
            // 
            this.chkZona05.AutoSize = true;
            this.chkZona05.Location = new System.Drawing.Point(379, 30);
            this.chkZona05.Name = "chkZona05";
            this.chkZona05.Size = new System.Drawing.Size(15, 14);
            this.chkZona05.TabIndex = 15;
            this.chkZona05.UseVisualStyleBackColor = true;
            // 
            // chkZona04
            // 
            this.chkZona04.AutoSize = true;
            this.chkZona04.Location = new System.Drawing.Point(333, 30);
            this.chkZona04.Name = "chkZona04";
            this.chkZona04.Size = new System.Drawing.Size(15, 14);
            this.chkZona04.TabIndex = 14;
            this.chkZona04.UseVisualStyleBackColor = true;
            // 
            // chkZona03
            // 
            this.chkZona03.AutoSize = true;
            this.chkZona03.Location = new System.Drawing.Point(281, 30);
            this.chkZona03.Name = "chkZona03";
            this.chkZona03.Size = new System.Drawing.Size(15, 14);
            this.chkZona03.TabIndex = 13;
            this.chkZona03.UseVisualStyleBackColor = true;
            // 
            // chkZona02
            // 
            this.chkZona02.AutoSize = true;
            this.chkZona02.Location = new System.Drawing.Point(229, 28);
            this.chkZona02.Name = "chkZona02";
            this.chkZona02.Size = new System.Drawing.Size(15, 14);
            this.chkZona02.TabIndex = 12;
            this.chkZona02.UseVisualStyleBackColor = true;
            // 
            // chkZona01
            // 
            this.chkZona01.AutoSize = true;
            this.chkZona01.Location = new System.Drawing.Point(179, 28);
            this.chkZona01.Name = "chkZona01";
            this.chkZona01.Size = new System.Drawing.Size(15, 14);
            this.chkZona01.TabIndex = 11;
            this.chkZona01.UseVisualStyleBackColor = true;
            // 
            // chkZona00
            // 
            this.chkZona00.AutoSize = true;
            this.chkZona00.Location = new System.Drawing.Point(129, 27);
            this.chkZona00.Name = "chkZona00";
            this.chkZona00.Size = new System.Drawing.Size(15, 14);
            this.chkZona00.TabIndex = 10;
            this.chkZona00.UseVisualStyleBackColor = true;
            // 
            // pnlLabelScheda1
            // 
            this.pnlLabelScheda1.AutoSize = true;
            this.pnlLabelScheda1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelScheda1.Location = new System.Drawing.Point(3, 60);
            this.pnlLabelScheda1.Name = "pnlLabelScheda1";
            this.pnlLabelScheda1.Size = new System.Drawing.Size(110, 13);
            this.pnlLabelScheda1.TabIndex = 9;
            this.pnlLabelScheda1.Text = "Scheda espanzione 1";
            // 
            // pnlLabelScheda0
            // 
            this.pnlLabelScheda0.AutoSize = true;
            this.pnlLabelScheda0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelScheda0.Location = new System.Drawing.Point(3, 30);
            this.pnlLabelScheda0.Name = "pnlLabelScheda0";
            this.pnlLabelScheda0.Size = new System.Drawing.Size(110, 13);
            this.pnlLabelScheda0.TabIndex = 8;
            this.pnlLabelScheda0.Text = "Scheda espanzione 0";
            // 
            // pnlLabelZona07
            // 
            this.pnlLabelZona07.AutoSize = true;
            this.pnlLabelZona07.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona07.Location = new System.Drawing.Point(460, 16);
            this.pnlLabelZona07.Name = "pnlLabelZona07";
            this.pnlLabelZona07.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona07.TabIndex = 7;
            this.pnlLabelZona07.Text = "Zona7";
            // 
            // pnlLabelZona06
            // 
            this.pnlLabelZona06.AutoSize = true;
            this.pnlLabelZona06.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona06.Location = new System.Drawing.Point(421, 16);
            this.pnlLabelZona06.Name = "pnlLabelZona06";
            this.pnlLabelZona06.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona06.TabIndex = 6;
            this.pnlLabelZona06.Text = "Zona6";
            // 
            // pnlLabelZona05
            // 
            this.pnlLabelZona05.AutoSize = true;
            this.pnlLabelZona05.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona05.Location = new System.Drawing.Point(376, 16);
            this.pnlLabelZona05.Name = "pnlLabelZona05";
            this.pnlLabelZona05.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona05.TabIndex = 5;
            this.pnlLabelZona05.Text = "Zona5";
            // 
            // pnlLabelZona04
            // 
            this.pnlLabelZona04.AutoSize = true;
            this.pnlLabelZona04.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona04.Location = new System.Drawing.Point(330, 16);
            this.pnlLabelZona04.Name = "pnlLabelZona04";
            this.pnlLabelZona04.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona04.TabIndex = 4;
            this.pnlLabelZona04.Text = "Zona4";
            // 
            // pnlLabelZona03
            // 
            this.pnlLabelZona03.AutoSize = true;
            this.pnlLabelZona03.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona03.Location = new System.Drawing.Point(278, 16);
            this.pnlLabelZona03.Name = "pnlLabelZona03";
            this.pnlLabelZona03.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona03.TabIndex = 3;
            this.pnlLabelZona03.Text = "Zona3";
            // 
            // pnlLabelZona02
            // 
            this.pnlLabelZona02.AutoSize = true;
            this.pnlLabelZona02.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona02.Location = new System.Drawing.Point(226, 14);
            this.pnlLabelZona02.Name = "pnlLabelZona02";
            this.pnlLabelZona02.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona02.TabIndex = 2;
            this.pnlLabelZona02.Text = "Zona2";
            // 
            // pnlLabelZona01
            // 
            this.pnlLabelZona01.AutoSize = true;
            this.pnlLabelZona01.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona01.Location = new System.Drawing.Point(176, 14);
            this.pnlLabelZona01.Name = "pnlLabelZona01";
            this.pnlLabelZona01.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona01.TabIndex = 1;
            this.pnlLabelZona01.Text = "Zona1";
            // 
            // pnlLabelZona00
            // 
            this.pnlLabelZona00.AutoSize = true;
            this.pnlLabelZona00.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLabelZona00.Location = new System.Drawing.Point(126, 12);
            this.pnlLabelZona00.Name = "pnlLabelZona00";
            this.pnlLabelZona00.Size = new System.Drawing.Size(31, 12);
            this.pnlLabelZona00.TabIndex = 0;
            this.pnlLabelZona00.Text = "Zona0";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator3,
            this.toolStripButton6,
            this.toolStripSeparator4,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(805, 25);
            this.toolStrip1.TabIndex = 44;
            this.toolStrip1.Text = "toolStrip2";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton6.Text = "toolStripButton3";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // griglia
            // 
            this.griglia.DataSource = this.ultraDataSource2;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.griglia.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn1.Width = 80;
            ultraGridColumn2.MaskInput = "{LOC}hh:mm";
            ultraGridColumn2.NullText = "--:--";
            ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.TimeWithSpin;
            ultraGridColumn2.Width = 50;
            ultraGridColumn3.MaskInput = "{LOC}hh:mm";
            ultraGridColumn3.NullText = "--:--";
            ultraGridColumn3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.TimeWithSpin;
            ultraGridColumn3.Width = 50;
            ultraGridColumn4.MaskInput = "{LOC}hh:mm";
            ultraGridColumn4.NullText = "--:--";
            ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.TimeWithSpin;
            ultraGridColumn4.Width = 50;
            ultraGridColumn5.MaskInput = "{LOC}hh:mm";
            ultraGridColumn5.NullText = "--:--";
            ultraGridColumn5.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.TimeWithSpin;
            ultraGridColumn5.Width = 50;
            ultraGridColumn6.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn6.Width = 60;
            ultraGridColumn7.DefaultCellValue = "255";
            ultraGridColumn7.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn7.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn7.Width = 60;
            ultraGridColumn8.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn8.Width = 60;
            ultraGridColumn9.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn9.Width = 23;
            ultraGridColumn10.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn10.Width = 23;
            ultraGridColumn11.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn11.Width = 23;
            ultraGridColumn12.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn12.Width = 23;
            ultraGridColumn13.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn13.Width = 23;
            ultraGridColumn14.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn14.Width = 23;
            ultraGridColumn15.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn15.Width = 23;
            ultraGridColumn16.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn16.Width = 23;
            ultraGridColumn17.Width = 23;
            ultraGridColumn18.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn18.Width = 23;
            ultraGridColumn19.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn19.Width = 23;
            ultraGridColumn20.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn20.Width = 23;
            ultraGridColumn21.Width = 23;
            ultraGridColumn22.Width = 23;
            ultraGridColumn23.Width = 23;
            ultraGridColumn24.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn24.Width = 23;
            ultraGridColumn25.Width = 23;
            ultraGridColumn26.Width = 23;
            ultraGridColumn27.Width = 23;
            ultraGridColumn28.Width = 23;
            ultraGridColumn29.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn29.Width = 20;
            ultraGridColumn30.Width = 23;
            ultraGridColumn31.Width = 23;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31});
            ultraGridGroup1.Header.VisiblePosition = 2;
            ultraGridGroup1.Key = "Fascia1";
            ultraGridGroup2.Key = "Timer";
            ultraGridGroup3.Header.VisiblePosition = 3;
            ultraGridGroup3.Key = "Fascia2";
            ultraGridGroup4.Header.VisiblePosition = 4;
            ultraGridGroup4.Key = "Data";
            ultraGridGroup5.Header.VisiblePosition = 5;
            ultraGridGroup5.Key = "Giorno";
            ultraGridGroup6.Header.VisiblePosition = 6;
            ultraGridGroup6.Key = "Azioni";
            ultraGridGroup7.Header.VisiblePosition = 0;
            ultraGridGroup8.Key = "ZoneDefault0";
            ultraGridGroup9.Key = "ZoneDefault1";
            ultraGridBand1.Groups.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridGroup[] {
            ultraGridGroup1,
            ultraGridGroup2,
            ultraGridGroup3,
            ultraGridGroup4,
            ultraGridGroup5,
            ultraGridGroup6,
            ultraGridGroup7,
            ultraGridGroup8,
            ultraGridGroup9});
            this.griglia.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.griglia.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.griglia.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.griglia.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.griglia.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.griglia.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.griglia.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.griglia.DisplayLayout.MaxColScrollRegions = 1;
            this.griglia.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.griglia.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.griglia.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.griglia.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.griglia.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.griglia.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.griglia.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.griglia.DisplayLayout.Override.CellAppearance = appearance8;
            this.griglia.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.griglia.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.griglia.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance10.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.griglia.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.griglia.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.griglia.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.griglia.DisplayLayout.Override.RowAppearance = appearance11;
            this.griglia.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.griglia.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.griglia.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.griglia.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.griglia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.griglia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.griglia.Location = new System.Drawing.Point(0, 25);
            this.griglia.Name = "griglia";
            this.griglia.Size = new System.Drawing.Size(805, 541);
            this.griglia.TabIndex = 46;
            this.griglia.Text = "ultraGrid1";
            this.griglia.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            this.griglia.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.griglia_ClickCellButton);
            // 
            // FrmTimers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(805, 566);
            this.Controls.Add(this.pnlZone);
            this.Controls.Add(this.griglia);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmTimers";
            this.Text = "FrmTimers";
            this.Load += new System.EventHandler(this.FrmTimers_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmTimers_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            this.pnlZone.ResumeLayout(false);
            this.pnlZone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.griglia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private System.Windows.Forms.Panel pnlZone;
        private System.Windows.Forms.Label pnlLabelZona00;
        private System.Windows.Forms.CheckBox chkZona17;
        private System.Windows.Forms.CheckBox chkZona16;
        private System.Windows.Forms.CheckBox chkZona15;
        private System.Windows.Forms.CheckBox chkZona14;
        private System.Windows.Forms.CheckBox chkZona13;
        private System.Windows.Forms.CheckBox chkZona12;
        private System.Windows.Forms.CheckBox chkZona11;
        private System.Windows.Forms.CheckBox chkZona10;
        private System.Windows.Forms.CheckBox chkZona07;
        private System.Windows.Forms.CheckBox chkZona06;
        private System.Windows.Forms.CheckBox chkZona05;
        private System.Windows.Forms.CheckBox chkZona04;
        private System.Windows.Forms.CheckBox chkZona03;
        private System.Windows.Forms.CheckBox chkZona02;
        private System.Windows.Forms.CheckBox chkZona01;
        private System.Windows.Forms.CheckBox chkZona00;
        private System.Windows.Forms.Label pnlLabelScheda1;
        private System.Windows.Forms.Label pnlLabelScheda0;
        private System.Windows.Forms.Label pnlLabelZona07;
        private System.Windows.Forms.Label pnlLabelZona06;
        private System.Windows.Forms.Label pnlLabelZona05;
        private System.Windows.Forms.Label pnlLabelZona04;
        private System.Windows.Forms.Label pnlLabelZona03;
        private System.Windows.Forms.Label pnlLabelZona02;
        private System.Windows.Forms.Label pnlLabelZona01;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblIndex;
        private System.Windows.Forms.Label pnlLabelZona17;
        private System.Windows.Forms.Label pnlLabelZona16;
        private System.Windows.Forms.Label pnlLabelZona15;
        private System.Windows.Forms.Label pnlLabelZona14;
        private System.Windows.Forms.Label pnlLabelZona13;
        private System.Windows.Forms.Label pnlLabelZona12;
        private System.Windows.Forms.Label pnlLabelZona11;
        private System.Windows.Forms.Label pnlLabelZona10;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Label pnlLabelZona37;
        private System.Windows.Forms.Label pnlLabelZona36;
        private System.Windows.Forms.Label pnlLabelZona35;
        private System.Windows.Forms.Label pnlLabelZona34;
        private System.Windows.Forms.Label pnlLabelZona33;
        private System.Windows.Forms.Label pnlLabelZona32;
        private System.Windows.Forms.Label pnlLabelZona31;
        private System.Windows.Forms.Label pnlLabelZona30;
        private System.Windows.Forms.CheckBox chkZona37;
        private System.Windows.Forms.CheckBox chkZona36;
        private System.Windows.Forms.CheckBox chkZona35;
        private System.Windows.Forms.CheckBox chkZona34;
        private System.Windows.Forms.CheckBox chkZona33;
        private System.Windows.Forms.CheckBox chkZona32;
        private System.Windows.Forms.CheckBox chkZona31;
        private System.Windows.Forms.CheckBox chkZona30;
        private System.Windows.Forms.Label pnlLabelZona27;
        private System.Windows.Forms.Label pnlLabelZona26;
        private System.Windows.Forms.Label pnlLabelZona25;
        private System.Windows.Forms.Label pnlLabelZona24;
        private System.Windows.Forms.Label pnlLabelZona23;
        private System.Windows.Forms.Label pnlLabelZona22;
        private System.Windows.Forms.Label pnlLabelZona21;
        private System.Windows.Forms.Label pnlLabelZona20;
        private System.Windows.Forms.CheckBox chkZona27;
        private System.Windows.Forms.CheckBox chkZona26;
        private System.Windows.Forms.CheckBox chkZona25;
        private System.Windows.Forms.CheckBox chkZona24;
        private System.Windows.Forms.CheckBox chkZona23;
        private System.Windows.Forms.CheckBox chkZona22;
        private System.Windows.Forms.CheckBox chkZona21;
        private System.Windows.Forms.CheckBox chkZona20;
        private System.Windows.Forms.Label pnlLabelScheda3;
        private System.Windows.Forms.Label pnlLabelScheda2;
        private Infragistics.Win.UltraWinGrid.UltraGrid griglia;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
    }
}
