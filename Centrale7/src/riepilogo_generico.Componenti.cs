// The members of riepilogo_generico that only the Centrale5 twin (Centrale5) held: its designer fields,
// InitializeComponent and constructor, adapted to Centrale7.
using aejw;
using Centrale7 ;
using Centrale7;
using ColumnHeader = Infragistics.Win.UltraWinGrid.ColumnHeader;
using CRAXDRT =CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using DbManager;
using FirebirdSql;
using FirebirdSql.Data.FirebirdClient;
using globaldef ;
using globaldef;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinChart.Charts;
using Infragistics.Win.UltraWinChart.Events;
using Infragistics.Win.UltraWinDataSource ;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid ;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinToolbars ;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.FileIO;
using Microsoft.Win32;
using myLib ;
using myLib;
using onvif;
using onvif.services;
using Personal;
using SETTING = Infragistics.Win.UltraWinGrid;
using SpeechLib;
using static Centrale7.general;
using static myLib.general;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient ;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO;
using System.IO.Compression;
using System.IO.Ports;
using System.Linq;
using System.Linq.Expressions;
using System.Media;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Resources;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Discovery;
using System.ServiceModel.Security;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms ;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using Talmenex;
using Talmenex.Display;
using Talmenex.Linear;
using Talmenex.LinearLR;
using TALMENEX.Multislider;
using TalmenexOnvifCTRL_2010;

namespace Centrale7
{
    partial class riepilogo_generico
    {


        /// <summary>
        /// The voice message pages (25-40): the note and the text-to-speech text of each row go back
        /// into the message its number (column 2, from 1) names.
        /// </summary>
        private void formToStructMessaggi()
        {
            // Each row is matched to its message by the number in column 2 (_Numero1), not by its
            // position in the grid. That number is 1-based, so a row showing 3 writes messaggi[2],
            // and a number of 0 or above the array size would be out of range.
            foreach (UltraGridRow MyRow in ultraGrid1.Rows)
            {
                // Column 7 is _Note, which CreaRiepilogoMessaggi hides but still keeps in the
                // rows, so notes survive the round trip. Convert.ToString turns a null or DBNull
                // cell into an empty string instead of throwing.
                _ram.MessaggiVocali.messaggi[Convert.ToInt32(MyRow.Cells[2].Value) - 1].Note = Convert.ToString(MyRow.Cells[7].Value);
                // Column 8 is _Text To Speech, whose editor CreaRiepilogoMessaggi caps at 1000
                // characters.
                _ram.MessaggiVocali.messaggi[Convert.ToInt32(MyRow.Cells[2].Value) - 1].TTS = Convert.ToString(MyRow.Cells[8].Value);
            }
        }

        /// <summary>
        /// Builds the message grid for page tipo in three steps: declare the data source columns,
        /// style the grid columns looked up under the same keys, then load the rows with
        /// CaricaRigheMessaggi. The column order set here is the cell order formToStructMessaggi
        /// reads back (2 number, 7 note, 8 text to speech).
        /// </summary>
        private void CreaRiepilogoMessaggi(byte tipo)
        {
            // Names the single band that holds one row per message.
            ultraDataSource1.Band.Key = "RIGHE";

            ultraDataSource1.Band.Columns.Add("_Numero");
            ultraDataSource1.Band.Columns.Add("_Selezione");
            // Number, description and duration are display-only; selection, coding type, quality,
            // note and text to speech stay editable.
            ultraDataSource1.Band.Columns.Add("_Numero1").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource1.Band.Columns.Add("_Descrizione").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource1.Band.Columns.Add("_Tipo Codifica");
            ultraDataSource1.Band.Columns.Add("_Qualità");
            ultraDataSource1.Band.Columns.Add("_Durata").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource1.Band.Columns.Add("_Note");
            ultraDataSource1.Band.Columns.Add("_Text To Speech");
            ultraDataSource1.Band.Columns.Add("_Anteprima");

            // Vertical band view with column moving disabled keeps the layout fixed for the user.
            ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
            ultraGrid1.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;

            // _Numero stays in the data source but is hidden; the visible number is in _Numero1.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Numero"].Hidden = true;

            ultraGrid1.DisplayLayout.Bands[0].Columns["_Selezione"].Width = 30;
            // A narrow check box column with no caption, used to select rows.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Selezione"].Style = ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Selezione"].Header.Caption = "";

            ultraGrid1.DisplayLayout.Bands[0].Columns["_Numero1"].Width = 30;
            // Header captions come from the global string table, entries 9085 to 9091, so they
            // follow whatever strings are loaded there.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Numero1"].Header.Caption = myLib.StringheFunct.CercaStringa(9085, _datiglob.StringheGlobali, 0);
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Descrizione"].Header.Caption = myLib.StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0);
            // Limits the description editor to 16 characters, although the column is read-only.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Descrizione"].MaxLength = 16;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Tipo Codifica"].Header.Caption = myLib.StringheFunct.CercaStringa(9087, _datiglob.StringheGlobali, 0);
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Tipo Codifica"].Width = 90;
            // DropDownValidate makes the cell accept only values from the list GetQualita returns,
            // so a typed value outside that list is rejected.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Tipo Codifica"].Style = ColumnStyle.DropDownValidate;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Tipo Codifica"].ValueList = GetQualita();

            ultraGrid1.DisplayLayout.Bands[0].Columns["_Qualità"].Width = 70;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Qualità"].Header.Caption = myLib.StringheFunct.CercaStringa(9088, _datiglob.StringheGlobali, 0);
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Durata"].Width = 70;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Durata"].Header.Caption = myLib.StringheFunct.CercaStringa(9089, _datiglob.StringheGlobali, 0);
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Note"].Header.Caption = myLib.StringheFunct.CercaStringa(9090, _datiglob.StringheGlobali, 0);
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Note"].Width = 100;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Text To Speech"].Header.Caption = myLib.StringheFunct.CercaStringa(9091, _datiglob.StringheGlobali, 0);
            // Text to speech is the only long free-text field, capped at 1000 characters.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Text To Speech"].MaxLength = 1000;

            ultraGrid1.DisplayLayout.Bands[0].Columns["_Anteprima"].Width = 30;
            // Button-style cell with no caption, the last column, used for the preview.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Anteprima"].Style = ColumnStyle.Button;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Anteprima"].Header.Caption = "";

            // Shades four informational columns so they stand apart from the columns the user
            // edits.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Numero1"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Descrizione"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Qualità"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Durata"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            // The note column is hidden only after its caption and width are set. Its values stay
            // in the rows, and formToStructMessaggi still writes them back.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_Note"].Hidden = true;

            // Rows are loaded last, once every column exists and has its style.
            CaricaRigheMessaggi(tipo);
        }

        /// <summary>Offset of the first message of page tipo (25 free messages ... 40) in the 1.0 message layout.</summary>
        private int DeterminaOrdinaleMsg_1(int tipo)
        {
            // Each page's offset is the sum of the sizes of all blocks before it, in the order the
            // cases add the MESS_ constants. Page 27, for example, starts after MESS_LIBERI plus
            // MESS_MODIINS messages.
            switch (tipo)
            {
                // Page 25 holds the first block, so it starts at 0.
                case 25: return 0;
                case 26: return general.MESS_LIBERI;
                case 27: return general.MESS_LIBERI + general.MESS_MODIINS;
                case 28: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO;
                case 29: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE;
                case 30: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE;
                case 31: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE;
                case 32: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI;
                case 33: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI;
                case 34: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI;
                case 35: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE;
                case 36: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI;
                case 37: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI;
                case 38: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + general.MESS_BASE2;
                case 39: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + general.MESS_BASE2 + general.MESS_UTENTE;
                // Page 40 starts after every block up to MESS_EVENTO. Changing any block size
                // moves the start of every later page.
                case 40: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + general.MESS_BASE2 + general.MESS_UTENTE + general.MESS_EVENTO;
                // Any page outside 25 to 40 also gets 0, the same offset as page 25.
                default: return 0;
            }
        }
        
        /// <summary>
        /// Native entry point in Messaggi.DLL, called with the stdcall convention. The byte array
        /// reaches the native side as a pointer to its first element, with a length and a message
        /// count passed alongside. SetLastError lets Marshal.GetLastWin32Error read the native
        /// error code after a call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Messaggi.DLL", EntryPoint = "load_message_features", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        static extern Int32 load_message_features(Byte[] bufmsg, Int32 length, Int32 nMess);

        /// <summary>
        /// Fills the code summary of firmware 4.0 from the RAM image, one row per code, in the
        /// column order formToStructCodici40 reads back: number, name, one column per area, the
        /// option flags (primary user, filter with areas, menu type 0/1/2, voice, remote, patrol),
        /// the timer and the menu enables (bits 0 to 13).
        /// </summary>
        private void StructToFormCodici40()
        {
            // Clears existing rows first, so calling this again refreshes the grid instead of
            // appending a second set of codes.
            this.ultraDataSource1.Rows.Clear();
            // One row per code slot, from index 0 to MAX_NUM_CODICI - 1, whatever the slot
            // contains.
            for (byte i = 0; i < general.MAX_NUM_CODICI; i++)
            {
                // Menu type is derived from two option bits: neither set gives 0, the text menu
                // bit gives 1, the user menu bit gives 2. Because the user menu test runs second,
                // it wins when both bits are set, so both set gives 2.
                byte tipo = 0;
                if (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) tipo = 1;
                if (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)) tipo = 2;
                System.Collections.Generic.List<object> riga = new System.Collections.Generic.List<object>();
                // The code number is shown 1-based, so slot 0 appears as code 1.
                riga.Add(i + 1);
                riga.Add(_ram.Descrizioni.codici[i].descrizione);
                // One boolean column per partition, taken from bit a of the 16-bit aree mask; with
                // aree = 0x0005, the first and third areas are checked.
                for (byte a = 0; a < general.MAX_NUM_PARTIZIONI; a++)
                    riga.Add(myLib.general.IsBitSet16(_ram.Codici[i].aree, a));
                riga.Add(myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO));
                riga.Add(myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE));
                riga.Add(tipo);
                riga.Add(myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON));
                riga.Add(myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO));
                riga.Add(myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA));
                // Timer value copied as it is.
                riga.Add(_ram.Codici[i].timer);
                // Exactly 14 menu enables, bits 0 to 13 of menu_abilitati; bits 14 and 15 are not
                // put in the row.
                for (byte b = 0; b < 14; b++)
                    riga.Add(myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, b));
                // The row goes in as one array of cell values assigned by position, so its length
                // and order must match the band's columns.
                this.ultraDataSource1.Rows.Add(riga.ToArray());
            }
        }
        /// <summary>
        /// Handler for the delete-all link. After one confirmation it removes every assignment
        /// listed in GridListaOggetti from the RAM image, then rebuilds the list from the updated
        /// data. Page 9 clears phone numbers from events and page 13 clears outputs; on any other
        /// page it does nothing.
        /// </summary>
        void lntEliminaTutti_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {//TASTO ELIMINA TUTTI
            // Scratch values filled row by row; only the last row's values reach the refresh call.
            byte nTabella = 0;
            short indice = 0;
            short IDUscita = 0;

            if (_pagina == 9)
            {
                // The grid must list at least one assignment. The placeholder row of an empty
                // list has an empty column 5, so it is never cleared here.
                if (GridListaOggetti.Rows.Count > 0 && Convert.ToString(GridListaOggetti.Rows[0].Cells[5].Value) != "")
                {
                    // One question covers all rows; answering No leaves the RAM image untouched.
                    if (MessageBox.Show(StringheFunct.CercaStringa(9905, _datiglob.StringheGlobali, 101, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        for (int i = 0; i < GridListaOggetti.Rows.Count; i++)
                        {
                            // nTabella is overwritten on each row, so
                            // ImpostaPannelloListaEventiTelefono receives the value from the last
                            // row.
                            nTabella = Convert.ToByte(GridListaOggetti.Rows[i].Cells[4].Value);

                            // Firmware whose first three characters are 4.0, 5.0, 5.1 or 6.0 keeps
                            // events in evento4, and any other firmware uses eventi. Firmware must
                            // have at least three characters or Substring throws.
                            if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" ||
                                _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                            {
                                // Column 3 is the event index, column 4 the bit of the phone
                                // number to clear, and column 5 says which mask. An on row with
                                // event 7 and number 2 clears bit 2 of evento4[7].numtel_on.num
                                // and leaves the other numbers assigned.
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "on")
                                    _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].numtel_on.num = myLib.general.SetBit16(_ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].numtel_on.num, Convert.ToByte(GridListaOggetti.Rows[i].Cells[4].Value), false);
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "off")
                                    _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].numtel_off.num = myLib.general.SetBit16(_ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].numtel_off.num, Convert.ToByte(GridListaOggetti.Rows[i].Cells[4].Value), false);
                            }
                            else
                            {
                                // The eventi layout keeps the same on and off number masks in
                                // numtelOn_classCode and numtelOff_loggable.
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "on")
                                    _ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].numtelOn_classCode, Convert.ToByte(GridListaOggetti.Rows[i].Cells[4].Value), false);
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "off")
                                    _ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].numtelOff_loggable, Convert.ToByte(GridListaOggetti.Rows[i].Cells[4].Value), false);
                            }
                        }
                        // Rebuilds the list from the RAM image so the cleared assignments
                        // disappear.
                        ImpostaPannelloListaEventiTelefono(nTabella);
                    }
                }
            }
            else if (_pagina == 13)
            {
                // Same guard and confirmation as on page 9.
                if (GridListaOggetti.Rows.Count > 0 && Convert.ToString(GridListaOggetti.Rows[0].Cells[5].Value) != "")
                {
                    if (MessageBox.Show(StringheFunct.CercaStringa(9905, _datiglob.StringheGlobali, 101, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        for (int i = 0; i < GridListaOggetti.Rows.Count; i++)
                        {
                            // indice and IDUscita are also overwritten on every row, so the refresh at the
                            // end uses the index and output of the last row.
                            indice = Convert.ToInt16(GridListaOggetti.Rows[i].Cells["_or_index"].Value);
                            IDUscita = Convert.ToInt16(GridListaOggetti.Rows[i].Cells["_or_iduscita"].Value);

                            // Same firmware split as on page 9: evento4 for the four listed
                            // versions, eventi otherwise.
                            if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" ||
                                _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                            {
                                // Column 4 holds the value compared against the OutAddrOn and
                                // OutAddrOff tables. Convert.ToByte throws if it is above 255.
                                int nvalue = Convert.ToInt32(GridListaOggetti.Rows[i].Cells[4].Value);
                                byte iout_on_temp = 0;
                                byte iout_off_temp = 0;

                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "on")
                                {
                                    // Clearing the main on output means setting it to 0.
                                    _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].uscita_on = 0;
                                }
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "on_altra")
                                {
                                    // Added outputs are stored as a bit mask indexed by position
                                    // in OutAddrOn, so the row's value is first turned into that
                                    // position. If no entry matches, the position stays 0.
                                    for (byte l = 0; l < _ram.OutAddrOn.Length; l++)
                                    {
                                        if (_ram.OutAddrOn[l] == Convert.ToByte(nvalue))
                                        {
                                            iout_on_temp = l;
                                            break;
                                        }
                                    }
                                    // Clears only that position's bit, leaving the other added on
                                    // outputs in place.
                                    _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].output_added_on = myLib.general.SetBit16(_ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].output_added_on, iout_on_temp, false);
                                }
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "on_dimmer")
                                {
                                    _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].uscita_on_dimmer = 0;
                                }
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "on_macro")
                                {
                                    // The chained assignment sets both macro_param and macro_type
                                    // to 0.
                                    _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].macro_type = _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].macro_param = 0;
                                }
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "off")
                                {
                                    _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].uscita_off = 0;
                                }
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "off_altra")
                                {
                                    // Same value-to-position lookup for off outputs, this time in
                                    // OutAddrOff.
                                    for (byte l = 0; l < _ram.OutAddrOff.Length; l++)
                                    {
                                        if (_ram.OutAddrOff[l] == Convert.ToByte(nvalue))
                                        {
                                            iout_off_temp = l;
                                            break;
                                        }
                                    }
                                    // Clears that position's bit in the off mask of added outputs.
                                    _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].output_added_off = myLib.general.SetBit(_ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].output_added_off, iout_off_temp, false);
                                }
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "off_dimmer")
                                {
                                    _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].uscita_off_dimmer = 0;
                                }
                            }
                            else
                            {
                                // The eventi layout has no dimmer or macro entries, so only the
                                // four kinds on, on_altra, off and off_altra are handled.
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "on")
                                {
                                    _ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].uscita_on = 0;
                                }
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "on_altra")
                                {
                                    // Here output_added_on is zeroed as a whole, so a single
                                    // on_altra row removes every added on output of that event.
                                    _ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].output_added_on = 0;
                                }
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "off")
                                {
                                    _ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].uscita_off = 0;
                                }
                                if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "off_altra")
                                {
                                    // Likewise, one off_altra row zeroes all added off outputs of
                                    // the event.
                                    _ram.eventi[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].output_added_off = 0;
                                }
                            }
                        }
                        ImpostaPannelloListaEventi(indice, IDUscita);
                    }
                }
            }
        }//FINE TASTO ELIMINA TUTTI


        void uceDisPeriodoTestSIAIP_1_CheckedChanged(object sender, EventArgs e)
        {
            // nudPeriodoTestSIAIP_1 is enabled exactly when uceDisPeriodoTestSIAIP_1 is unchecked:
            // checking the box disables the period field, and unchecking it enables the field
            // again.
            nudPeriodoTestSIAIP_1.Enabled = !uceDisPeriodoTestSIAIP_1.Checked;
        }
        void uceDisPeriodoTestSIAIP_2_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule for the _2 pair, which is independent of the _1 pair.
            nudPeriodoTestSIAIP_2.Enabled = !uceDisPeriodoTestSIAIP_2.Checked;
        }
    }
}
