/*
 * Reads the panel's data into a fresh RAM image and checks each keyboard and siren against three
 * sources: the configuration bitmask, the panel's wireless flag, and the slot tables of every
 * active radio receiver. It then lists one row per device in a grid and paints inconsistent rows
 * red. InizializzaGrigliaDati must run first, because the click handler fills rows in the column
 * order defined there and the colouring loop reads the hidden _VAL columns by key. The Check
 * methods return 1 or 0 through a byte, and hand back receiver IDs through ref strings that the
 * caller reuses across iterations. The *InRicevitore methods scan the same receiver bitmap in the
 * same way; the sensor variants use the same pattern for zones.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using myLib;
using globaldef;
using static Centrale5.general;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using System.IO.Compression;

namespace Centrale5
{
    public partial class frmRicevitoreWireless : Form
    {
        /// <summary>
        /// Builds the same thirteen-column schema on both data sources, then sets captions, widths,
        /// alignment and visibility on the matching grid layouts. The layout steps look up band
        /// "RIGHE" and these column keys by name, so they rely on the schema built above.
        /// </summary>
        private void InizializzaGrigliaDati()
        {
            // Rows are cleared before the columns, so existing rows are dropped before the schema
            // is rebuilt from scratch.
            this.UDListaOggetti.Rows.Clear();
            // The band key set here is the name the grid layout code below uses in Bands["RIGHE"].
            this.UDListaOggetti.Band.Key = "RIGHE";
            this.UDListaOggetti.Band.Columns.Clear();

            // Column order matters: btnLetturaDati_Click adds rows as positional object arrays
            // that must match this exact sequence.
            this.UDListaOggetti.Band.Columns.Add("_TIPO");
            this.UDListaOggetti.Band.Columns["_TIPO"].ReadOnly = DefaultableBoolean.True ;

            this.UDListaOggetti.Band.Columns.Add("_ID");
            this.UDListaOggetti.Band.Columns["_ID"].ReadOnly = DefaultableBoolean.True;
            
            this.UDListaOggetti.Band.Columns.Add("_DESCRIZIONE");
            this.UDListaOggetti.Band.Columns["_DESCRIZIONE"].ReadOnly = DefaultableBoolean.True;
            
            // These three columns hold the localized text shown to the user for each check, while
            // the _VAL columns below keep the raw 0/1 bytes.
            this.UDListaOggetti.Band.Columns.Add("_CONFIGURAZIONE");
            this.UDListaOggetti.Band.Columns.Add("_VIA_RADIO");
            this.UDListaOggetti.Band.Columns.Add("_RICEVITORE");

            // Raw 0/1 results of the three checks, kept hidden so the colouring pass can re-run
            // isWarningObject without parsing display text.
            this.UDListaOggetti.Band.Columns.Add("_CONFIGURAZIONE_VAL");
            this.UDListaOggetti.Band.Columns.Add("_VIA_RADIO_VAL");
            this.UDListaOggetti.Band.Columns.Add("_RICEVITORE_VAL");

            // Receiver IDs found by the wireless-flag check and by the receiver-table scan; they
            // are empty strings when nothing was found.
            this.UDListaOggetti.Band.Columns.Add("_ID_RICEVITORE_CENTRALE");
            this.UDListaOggetti.Band.Columns.Add("_ID_RICEVITORE_RICEVITORE");

            // Holds the per-row status text and is shown as a button; rows without a warning have
            // it made non-editable after loading.
            this.UDListaOggetti.Band.Columns.Add("_SPUNTA");


            // The sensor data source gets an identical schema, so that the same column keys work
            // for both grids.
            this.UDListaOggetti_Sensori.Rows.Clear();
            this.UDListaOggetti_Sensori.Band.Key = "RIGHE";
            this.UDListaOggetti_Sensori.Band.Columns.Clear();

            this.UDListaOggetti_Sensori.Band.Columns.Add("_TIPO");
            this.UDListaOggetti_Sensori.Band.Columns["_TIPO"].ReadOnly = DefaultableBoolean.True;

            this.UDListaOggetti_Sensori.Band.Columns.Add("_ID");
            this.UDListaOggetti_Sensori.Band.Columns["_ID"].ReadOnly = DefaultableBoolean.True;

            this.UDListaOggetti_Sensori.Band.Columns.Add("_DESCRIZIONE");
            this.UDListaOggetti_Sensori.Band.Columns["_DESCRIZIONE"].ReadOnly = DefaultableBoolean.True;
            
            this.UDListaOggetti_Sensori.Band.Columns.Add("_CONFIGURAZIONE");
            this.UDListaOggetti_Sensori.Band.Columns.Add("_VIA_RADIO");
            this.UDListaOggetti_Sensori.Band.Columns.Add("_RICEVITORE");

            this.UDListaOggetti_Sensori.Band.Columns.Add("_CONFIGURAZIONE_VAL");
            this.UDListaOggetti_Sensori.Band.Columns.Add("_VIA_RADIO_VAL");
            this.UDListaOggetti_Sensori.Band.Columns.Add("_RICEVITORE_VAL");

            this.UDListaOggetti_Sensori.Band.Columns.Add("_ID_RICEVITORE_CENTRALE");
            this.UDListaOggetti_Sensori.Band.Columns.Add("_ID_RICEVITORE_RICEVITORE");

            this.UDListaOggetti_Sensori.Band.Columns.Add("_SPUNTA");
               
            
            // The type and ID columns get empty captions and are hidden further down; they carry
            // the row identity only.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Header.Caption = "";            
            
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Header.Caption = "";
                                    
            // Captions come from the localized string table, using string IDs 162 to 166 of group
            // 9848.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 162);
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 100;

            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 163);
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].Width = 125;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 164);
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Width = 125;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 165);
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].Width = 125;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 100;
            // The button style turns the status cell into a clickable button; the load routine
            // decides per row whether it stays active.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.Button;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption =StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 166);

            // Only the description, the three check texts and the status button stay visible; the
            // type, ID, raw values and receiver IDs are hidden.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE_VAL"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO_VAL"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE_VAL"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ID_RICEVITORE_CENTRALE"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ID_RICEVITORE_RICEVITORE"].Hidden = true;




            // Same layout as the main grid, applied to the sensor grid.
            GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Header.Caption = "";

            GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Header.Caption = "";

            GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 162);
            GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 100;

            GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 163);
            GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].Width = 125;
            GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

            GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 164);
            GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Width = 125;
            GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

            GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 165);
            GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].Width = 125;
            GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

            GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 100;
            GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.Button;
            GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 166);

            GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;
            GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Hidden = true;
            GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_CONFIGURAZIONE_VAL"].Hidden = true;
            GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO_VAL"].Hidden = true;
            GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_RICEVITORE_VAL"].Hidden = true;
            GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_ID_RICEVITORE_CENTRALE"].Hidden = true;
            GridListaOggetti_Sensori.DisplayLayout.Bands["RIGHE"].Columns["_ID_RICEVITORE_RICEVITORE"].Hidden = true;
        }


        /// <summary>
        /// Returns 1 when bit Tast of the 16-bit keyboard presence mask is set, otherwise 0.
        /// </summary>
        private byte CheckTastieraInCFG(Tag_RAM_Globale _RamApp, byte Tast)
        {
            byte ret = 0;

                        
            ret = Convert.ToByte(general.IsBitSet16(_RamApp.DevPresenti.Tastiere, Tast) ? 1 : 0);//0=non_in_cfg
            
            return ret;

        }

        /// <summary>
        /// Same test as CheckTastieraInCFG, using the 16-bit siren presence mask.
        /// </summary>
        private byte CheckSirenaInCFG(Tag_RAM_Globale _RamApp, byte Sirena)
        {
            byte ret = 0;


            ret = Convert.ToByte(general.IsBitSet16(_RamApp.DevPresenti.Sirene, Sirena) ? 1 : 0);//0=non_in_cfg

            return ret;

        }

        /// <summary>
        /// Returns 1 when the panel marks keyboard Tast as wireless, and in that case also returns
        /// the reader number as a string.
        /// </summary>
        private byte CheckTastieraIsViaradio(Tag_RAM_Globale _RamApp, byte Tast, ref string IDRicevitoreCentrale)
        {
            byte ret = 0;
            // Reset first because the caller passes one shared variable for every keyboard, and a
            // value from the previous device would otherwise remain.
            IDRicevitoreCentrale = "";

            ret = Convert.ToByte(_RamApp.TastiereViaRadio[Tast].is_wireless==true? 1 : 0);//0=non_via_radio
            

            if(_RamApp.TastiereViaRadio[Tast].is_wireless == true)
                IDRicevitoreCentrale = _RamApp.TastiereViaRadio[Tast].lettore.ToString();

            return ret;
        }

        /// <summary>
        /// Maps the physical terminal to a device type and receiver indices for the customer's
        /// model. It returns 1 only when the logical index is not 255, the type is 2, the device's
        /// receiver-radio bit is enabled in the 64-bit mask, and nibble 0 of that zone's type_amp
        /// is non-zero. IDRicevitoreCentrale is not written, so it keeps the caller's value.
        /// </summary>
        private byte CheckSensoreIsViaradio(Tag_RAM_Globale _RamApp, int IDTerminaleFisico, byte IndiceLogico, ref string IDRicevitoreCentrale)
        {
            byte ret = 0;
            

            Int16 tipoDevice = 0;
            Int16 indiceInRicevitoreRadio = 0;
            Int16 indiceInRicevitore = 0;

            general.TrovaDeviceCorrispondente(Convert.ToByte(_Cliente.Modello), Convert.ToInt16(IDTerminaleFisico), ref tipoDevice,
                                                ref indiceInRicevitoreRadio, ref indiceInRicevitore);

            // With IndiceLogico 255 the result stays 0 and wls_pgm_data is never indexed.
            if (IndiceLogico != 255)
            {
                if (tipoDevice == 2 ) //zoneradio
                {
                    // Uses indiceInRicevitoreRadio, as filled by TrovaDeviceCorrispondente, as the
                    // bit position in exp_wireless.abilitati; indiceInRicevitore is not used.
                    if (general.IsBitSet64(_RamApp.exp_wireless.abilitati, Convert.ToByte(indiceInRicevitoreRadio)))
                    {
                        if(general.RestituisciNibble(0, _RamApp.wls_pgm_data[IndiceLogico].type_amp ) != 0)                        
                            ret = 1;//0=non_via_radio
                    }
                        
                }
            }
           
        
            return ret;
        }

        /// <summary>
        /// Same logic as CheckTastieraIsViaradio, applied to the siren wireless table.
        /// </summary>
        private byte CheckSirenaIsViaradio(Tag_RAM_Globale _RamApp, byte Sirena, ref string IDRicevitoreCentrale)
        {
            byte ret = 0;
            IDRicevitoreCentrale = "";

            ret = Convert.ToByte(_RamApp.SireneViaRadio[Sirena].is_wireless == true ? 1 : 0);//0=non_via_radio



            if (_RamApp.SireneViaRadio[Sirena].is_wireless == true)
                IDRicevitoreCentrale = _RamApp.SireneViaRadio[Sirena].lettore.ToString();

            return ret;
        }

        /// <summary>
        /// Scans every active radio receiver for a slot with type 6 whose Terminale2 equals Tast,
        /// and returns 1 with that receiver's index as a string. The break leaves only the slot
        /// loop, so the scan continues over later receivers and the last matching receiver is the
        /// one reported.
        /// </summary>
        private byte CheckTastieraInRicevitore(general.Tag_RAM_Globale _RamApp, byte Tast, ref string IDRicevitoreRicevitore)
        {
            byte ret = 0;
            IDRicevitoreRicevitore = "";

            // Each byte of Radiointerfaces covers 8 receivers; bit byKey of byte indMU stands for
            // receiver byKey + 8*indMU. For example, bit 2 of byte 1 is receiver 10.
            for(int indMU = 0; indMU < _RamApp.Radiointerfaces.Length; indMU++)
            {
                for(byte byKey = 0; byKey < 8; byKey++)
                {
                    if(general.IsBitSet(_RamApp.Radiointerfaces[indMU], byKey) )
                    {

                        // Receivers at or beyond MAX_NUM_PROXI are skipped even if their bit is
                        // set, so Ricevitore_viaradio is never indexed past that bound.
                        if (byKey + (8 * indMU) < general.MAX_NUM_PROXI)
                        {
                            for(byte y =0; y < general.MAX_NUM_SENSORI_RICEVITORE; y++)
                            {
                             // Only slots whose data4 is 6 are compared; the address match uses
                             // Terminale2.
                             if(_RamApp.Ricevitore_viaradio[byKey +(8*indMU)].prg_sensori_ricevitore[y].data4 == 6)// 6 Se Tastiera o Oris
                            {
                                    if (_RamApp.Ricevitore_viaradio[byKey + (8 * indMU)].associazioni_terminali[y].Terminale2 == Tast)// Se Indirizzo = me
                                    {
                                        ret = 1;
                                        IDRicevitoreRicevitore = Convert.ToString(byKey + (8 * indMU));
                                        break;

                                    }

                                 }

                            }
                                                        
                        }
                    }
                }
            }


            return ret;
        }

        /// <summary>
        /// Looks for the physical address Fisico among the non-keyboard, non-siren slots of every
        /// active receiver. On a match it returns 1, the receiver index, the slot index y and a
        /// type code. TipoDispositivo and IndiceDispositivoInRic are left untouched when nothing
        /// matches, and as in the other scans a later receiver's match overwrites an earlier one.
        /// </summary>
        private byte CheckSensoreInRicevitore(general.Tag_RAM_Globale _RamApp, int Fisico, ref string IDRicevitoreRicevitore, ref byte TipoDispositivo, ref byte IndiceDispositivoInRic)
        {
            byte ret = 0;

            int Fisico1 = 0, Fisico2 = 0, Fisico3 = 0;
            int indMU1_40 = 0;

            // Only the receiver ID is reset; callers should start the two ref bytes from a known
            // value.
            IDRicevitoreRicevitore = "";

            for (int indMU = 0; indMU < _RamApp.Radiointerfaces.Length; indMU++)
            {
                for (byte byKey = 0; byKey < 8; byKey++)
                {
                    // Computed before the bit test, so the same receiver index serves the range
                    // check and every array access below.
                    indMU1_40 = byKey + (8 * indMU);
                   
                    if (general.IsBitSet(_RamApp.Radiointerfaces[indMU], byKey))
                    {
                       
                        if (byKey + (8 * indMU) < general.MAX_NUM_PROXI)
                        {
                            for (byte y = 0; y < general.MAX_NUM_SENSORI_RICEVITORE; y++)
                            {
                                // Slots of type 6 and 7 are handled by the keyboard and siren
                                // scans, so they are excluded here.
                                if (_RamApp.Ricevitore_viaradio[indMU1_40].prg_sensori_ricevitore[y].data4 != 6 && _RamApp.Ricevitore_viaradio[indMU1_40].prg_sensori_ricevitore[y].data4 != 7)// se non è tastiera o sirena faccio il controllo
                                {
                                    if (_RamApp.Ricevitore_viaradio[indMU1_40].prg_sensori_ricevitore[y].data4 == 3) //Se UTP: Ha 2 o 3 indirizzi fisici
                                    {
                                        // A slot's physical address is 10 + 5 * receiver +
                                        // terminal. For example, receiver 2 with Terminale1 = 4
                                        // gives 10 + 10 + 4 = 24; a type-3 slot is matched on any
                                        // of its three terminals.
                                        Fisico1 = 10 + (5 * (indMU1_40)) + _RamApp.Ricevitore_viaradio[indMU1_40].associazioni_terminali[y].Terminale1;
                                        Fisico2 = 10 + (5 * (indMU1_40)) + _RamApp.Ricevitore_viaradio[indMU1_40].associazioni_terminali[y].Terminale2;                                                
                                        Fisico3 = 10 + (5 * (indMU1_40)) + _RamApp.Ricevitore_viaradio[indMU1_40].associazioni_terminali[y].Terminale3;

                                        if (Fisico1 == Fisico || Fisico2 == Fisico || Fisico3 == Fisico)// Se Indirizzo = me
                                        {
                                            ret = 1;
                                            IDRicevitoreRicevitore = Convert.ToString(indMU1_40);
                                            IndiceDispositivoInRic = y;
                                            // Type 3 is reported for a match on a type-3 slot.
                                            TipoDispositivo = 3;
                                            break;
                                        }

                                    }

                                    else if (_RamApp.Ricevitore_viaradio[indMU1_40].prg_sensori_ricevitore[y].data4 == 9) //Se UP: Ha 2 indirizzi fisici
                                    {
                                        // A type-9 slot is matched on Terminale1 or Terminale2
                                        // only, with the same base of 10 + 5 * receiver.
                                        Fisico1 = 10 + (5 * (indMU1_40)) + _RamApp.Ricevitore_viaradio[indMU1_40].associazioni_terminali[y].Terminale1;
                                        Fisico2 = 10 + (5 * (indMU1_40)) + _RamApp.Ricevitore_viaradio[indMU1_40].associazioni_terminali[y].Terminale2;

                                        if (Fisico1 == Fisico || Fisico2 == Fisico)// Se Indirizzo = me
                                        {
                                            ret = 1;
                                            IDRicevitoreRicevitore = Convert.ToString(indMU1_40);
                                            IndiceDispositivoInRic = y;
                                            // A match on a type-9 slot also reports type code 3,
                                            // not 9.
                                            TipoDispositivo = 3;
                                            break;
                                        }

                                    }

                                    else
                                    {
                                        // Any other slot type is matched on Terminale1 alone.
                                        Fisico1 = 10 + (5 * (indMU1_40)) + _RamApp.Ricevitore_viaradio[indMU1_40].associazioni_terminali[y].Terminale1;


                                        if (Fisico1 == Fisico)// Se Indirizzo = me
                                        {
                                            ret = 1;
                                            IDRicevitoreRicevitore = Convert.ToString(indMU1_40);
                                            IndiceDispositivoInRic = y;
                                            // For these slots the slot's own data4 value is
                                            // returned as the type code.
                                            TipoDispositivo = _RamApp.Ricevitore_viaradio[indMU1_40].prg_sensori_ricevitore[y].data4;
                                            break;
                                        }

                                    }
                                }
                                

                            }

                        }
                    }
                }
            }


            

            return ret;
        }

        /// <summary>
        /// Same scan as CheckTastieraInRicevitore, but for slots with data4 = 7, matching
        /// Terminale2 against the siren index.
        /// </summary>
        private byte CheckSirenaInRicevitore(general.Tag_RAM_Globale _RamApp, byte Sirena, ref string IDRicevitoreRicevitore)
        {
            byte ret = 0;
            IDRicevitoreRicevitore = "";
            for (int indMU = 0; indMU < _RamApp.Radiointerfaces.Length; indMU++)
            {
                for (byte byKey = 0; byKey < 8; byKey++)
                {
                    if (general.IsBitSet(_RamApp.Radiointerfaces[indMU], byKey))
                    {

                        if (byKey + (8 * indMU) < general.MAX_NUM_PROXI)
                        {
                            for (byte y = 0; y < general.MAX_NUM_SENSORI_RICEVITORE; y++)
                            {
                                if (_RamApp.Ricevitore_viaradio[byKey + (8 * indMU)].prg_sensori_ricevitore[y].data4 == 7)// 7 Se Sirena
                                {
                                    if (_RamApp.Ricevitore_viaradio[byKey + (8 * indMU)].associazioni_terminali[y].Terminale2 == Sirena)// Se Indirizzo = me
                                    {
                                        ret = 1;
                                        IDRicevitoreRicevitore = Convert.ToString(byKey + (8 * indMU));
                                        break;

                                    }

                                }

                            }

                        }
                    }
                }
            }


            return ret;
        }

        /// <summary>
        /// Returns true for (0,0,1), (0,1,0), (0,1,1), (1,0,1) and (1,1,0). It returns false for
        /// (0,0,0), (1,1,1) and (1,0,0), where a device is configured but neither wireless nor in a
        /// receiver, and also for any value other than 0 or 1.
        /// </summary>
        private bool isWarningObject(byte isInConf, byte isViaRadio, byte isInRicevitore)
        {
            bool ret = false;

            if(isInConf == 0 && isViaRadio == 0 && isInRicevitore == 1)
            {
                ret = true;
            }

            else if(isInConf == 0 && isViaRadio == 1 && isInRicevitore == 0)
            {
                ret = true;
            }

            else if(isInConf == 0 && isViaRadio == 1 && isInRicevitore == 1)
            {
                ret = true;
            }

            else if(isInConf == 1 && isViaRadio == 0 && isInRicevitore == 1)
            {
                ret = true;
            }

            else if (isInConf == 1 && isViaRadio == 1 && isInRicevitore == 0)
            {
                ret = true;
            }

            else
            {
                ret = false;
            }

            return ret;
        }
        /// <summary>
        /// Same truth table as isWarningObject, kept as a separate method for the sensor rows.
        /// </summary>
        private bool isWarningObject_Sensori(byte isInConf, byte isViaRadio, byte isInRicevitore)
        {
            bool ret = false;

            if (isInConf == 0 && isViaRadio == 0 && isInRicevitore == 1)
            {
                ret = true;
            }

            else if (isInConf == 0 && isViaRadio == 1 && isInRicevitore == 0)
            {
                ret = true;
            }

            else if (isInConf == 0 && isViaRadio == 1 && isInRicevitore == 1)
            {
                ret = true;
            }

            else if (isInConf == 1 && isViaRadio == 0 && isInRicevitore == 1)
            {
                ret = true;
            }

            else if (isInConf == 1 && isViaRadio == 1 && isInRicevitore == 0)
            {
                ret = true;
            }

            else
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Disables the form's operations, checks the firmware revision, then loads receivers,
        /// keyboards and sirens into a new _RamApp. It fills one grid row per keyboard and siren
        /// and colours the rows. Every exception is caught and only restores the UI.
        /// </summary>
        private void btnLetturaDati_Click(object sender, EventArgs e)
        {
            try
            {

                bool okRicevitori = true, okTastiere = true, okSirene = true;


                byte Cfg = 0, IsVR = 0, InRic = 0;

                                                

                // Shared across all rows; each Check method resets or overwrites them before the
                // row that uses them is added.
                string IDRic_Cen = "", IDRic_Ric = "";
                

                // A fresh RAM image is created for each reading, so no data from an earlier read
                // carries into the checks. Firmware, installer code and serial port are copied
                // from _ram before Comm is built from this instance.
                _RamApp = new Tag_RAM_Globale(Convert.ToByte(_Cliente.Modello), _DatiGlobali, _Cliente.Firmware);
                _RamApp.firmware = _ram.firmware;
                _RamApp.Centrale.CodiceInstallatore = _ram.Centrale.CodiceInstallatore;
                _RamApp.Modem.SerialPort = _ram.Modem.SerialPort;
                Comm _WorkUSB = new Comm(_RamApp, _DatiGlobali, ref _Cliente, 0, true);

                // Operations are disabled before any communication; every exit path below calls
                // AbilitaDisabilitaOperazioni(0) to re-enable them.
                AbilitaDisabilitaOperazioni(1);
                // If the revision read fails, the UI is restored and the connection is closed
                // before returning, so nothing is loaded or shown.
                if (_WorkUSB.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
                {
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    _WorkUSB.ChiudiConnessione();
                    return;
                }

                
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                lblOperazione.Text = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 144);
                // DoEvents lets the label and cursor repaint before the blocking load calls that
                // follow.
                Application.DoEvents();
                

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // Keyboards and sirens are loaded only after the receiver tables succeed, because
                // the *InRicevitore checks read those tables.
                okRicevitori = CaricaDatiRicevitori(ref _RamApp, ref lblOperazione);
               
                if (okRicevitori)
                {
                    lblOperazione.Text = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 145);
                    Application.DoEvents();
                    

                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    okTastiere = CaricaDatiTastiere(ref _RamApp);

                    lblOperazione.Text = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 146);
                    Application.DoEvents();
                    

                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    okSirene = CaricaDatiSirene(ref _RamApp);

                    


                    // Rows are rebuilt only when both loads succeeded; otherwise the grid keeps
                    // its previous rows.
                    if (okTastiere && okSirene)
                    {
                        UDListaOggetti.Rows.Clear();

                        //TASTIERE
                        for (byte idxTastiera = 0; idxTastiera < general.MAX_NUM_TASTIERE; idxTastiera++)
                        {
                            // Each keyboard index from 0 up to MAX_NUM_TASTIERE - 1 gets a row,
                            // whether or not it is configured, so inconsistent leftovers are also
                            // shown.
                            Cfg = CheckTastieraInCFG(_RamApp, idxTastiera);

                            IsVR = CheckTastieraIsViaradio(_RamApp, idxTastiera, ref IDRic_Cen);

                            InRic = CheckTastieraInRicevitore(_RamApp, idxTastiera, ref IDRic_Ric);

                            // The values follow the schema order: type "T", index, description,
                            // three texts (string 147 when the flag is 1, 148 otherwise), the
                            // three raw bytes, both receiver IDs, then status text 149 for a
                            // warning or 150 otherwise.
                            UDListaOggetti.Rows.Add(new Object[]{"T", idxTastiera.ToString(), _RamApp.Descrizioni.tastiere[idxTastiera].descrizione,
                                                                 (Cfg == 1? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147) :
                                                                  myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148)),
                                                                 (IsVR == 1?myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147) :
                                                                  myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148)),
                                                                 (InRic == 1?myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147) : 
                                                                  myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148)),
                                                                  Cfg,
                                                                  IsVR,
                                                                  InRic,
                                                                  IDRic_Cen,
                                                                  IDRic_Ric,
                                                                  (isWarningObject(Cfg, IsVR, InRic) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149) :
                                                                                                     myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150))
                                                                 });


                        }

                        //SIRENE
                        for (byte idxSirena = 0; idxSirena < general.MAX_NUM_SIRENE; idxSirena++)
                        {
                            // Siren rows use the same three checks and row layout, with type "S".
                            Cfg = CheckSirenaInCFG(_RamApp, idxSirena);

                            IsVR = CheckSirenaIsViaradio(_RamApp, idxSirena, ref IDRic_Cen);

                            InRic = CheckSirenaInRicevitore(_RamApp, idxSirena, ref IDRic_Ric);

                            UDListaOggetti.Rows.Add(new Object[]{"S", idxSirena.ToString(), _RamApp.Descrizioni.sirene[idxSirena].descrizione,
                                                                 (Cfg == 1? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147) :
                                                                  myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148)),
                                                                 (IsVR == 1?myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147) :
                                                                  myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148)),
                                                                 (InRic == 1?myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147) : 
                                                                  myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148)),
                                                                  Cfg,
                                                                  IsVR,
                                                                  InRic,
                                                                  IDRic_Cen,
                                                                  IDRic_Ric,
                                                                  (isWarningObject(Cfg, IsVR, InRic) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149) :
                                                                                                     myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150))
                                                                 });


                        }

                    }



                    // The colouring pass re-reads the hidden _VAL cells of every grid row. It runs
                    // whenever the receivers loaded, even if the keyboard or siren rows were not
                    // rebuilt.
                    for (byte idxRiga = 0; idxRiga < GridListaOggetti.Rows.Count; idxRiga++)
                    {
                        
                        if(isWarningObject(Convert.ToByte(GridListaOggetti.Rows[idxRiga].Cells["_CONFIGURAZIONE_VAL"].Value),
                                           Convert.ToByte(GridListaOggetti.Rows[idxRiga].Cells["_VIA_RADIO_VAL"].Value),
                                           Convert.ToByte(GridListaOggetti.Rows[idxRiga].Cells["_RICEVITORE_VAL"].Value)
                                           ) )
                        {
                            // Warning rows get a red background and keep an active status button.
                            GridListaOggetti.Rows[idxRiga].CellAppearance.BackColor = Color.Red;
                        }

                        else
                        {
                            // Consistent rows have their status button set to NoEdit, so only
                            // warning rows can be acted on.
                            GridListaOggetti.Rows[idxRiga].Cells["_SPUNTA"].Activation = Activation.NoEdit  ;
                        }
                           

                    }

                }


                
                // Success path: re-enable operations, clear the progress label and restore the
                // default cursor.
                AbilitaDisabilitaOperazioni(0);
                
                
                lblOperazione.Text = "";
                Application.DoEvents();
                this.Cursor = System.Windows.Forms.Cursors.Default;

            }
            catch
            {
                // Any exception ends here with no message; operations, cursor and label are reset
                // so the form stays usable.
                AbilitaDisabilitaOperazioni(0);
                
                this.Cursor = System.Windows.Forms.Cursors.Default;
                lblOperazione.Text = "";
                Application.DoEvents();
            }

        }



    }
}
