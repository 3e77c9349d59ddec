/*
 * Sets up ultraGrid1 for the form's code summary grid and builds the ValueList objects that give
 * its dropdown cells their choices. RidimensionaColonneCodici51 picks a layout from
 * _Cliente.Modello: it blanks some column headers by position and sets fixed widths by column key.
 * The Get* methods each return a new ValueList for the caller to attach. Their item texts come
 * from myLib.StringheFunct.CercaStringa over _datiglob.StringheGlobali, or from names held in
 * _ram.Descrizioni. In the macro and timer lists, value 0 is a leading fixed entry, and the item
 * at array index n gets value n+1.
 */
using System;
using myLib;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using globaldef;
using static Centrale7.general;
using Personal;

namespace Centrale7
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
      /// <summary>
      /// Changes only captions and widths of band 0 and leaves every other grid setting alone. The
      /// columns must already exist, so this runs after the grid has its columns.
      /// </summary>
      private void RidimensionaColonneCodici51()
      {
       int i;

       // The switch has no default branch. Any model other than the four listed leaves the layout
       // exactly as it was.
       switch(_Cliente.Modello) {

        // The CTIPO_SP48 and CTIPO_IPZERO320 branches are identical. Both lay out five _A columns,
        // _A1 to _A5.
        case (byte)CTIPO.CTIPO_SP48:

          // Header captions are cleared by position, not by key. The ranges here are 2–5, 8–13 and
          // 16–25, which is 20 columns in all. If the bound data's column order changes, the blank
          // headers land on different columns, while the keyed widths below still hit the right
          // ones.
          for(i = 2;i < 6;i++) {
           ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
          }
          for(i = 8;i < 14;i++) {
           ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
          }
          for(i = 16;i < 26;i++) {
           ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
          }

          // Widths are set by key. Most columns get 20, except _NUMERO at 35, _DESCRIZIONE at 90,
          // _TIMER at 60, _UTENTE_PRIMARIO at 80 and _MENU at 120.
          ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 80;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Width = 20;
          
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Width = 20;

          break;
        case (byte)CTIPO.CTIPO_IPZERO320:

          for(i = 2;i < 6;i++) {
           ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
          }
          for(i = 8;i < 14;i++) {
           ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
          }
          for(i = 16;i < 26;i++) {
           ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
          }

          ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 80;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Width = 20;
          
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Width = 20;

          break;
        // Here the first range is 2–10, which is 9 columns instead of 4. The other two ranges,
        // 13–18 and 21–30, are the 320 ranges moved up by 5. The shift of 5 matches the five extra
        // keyed columns _A6 to _A10 that this branch also sizes.
        case (byte)CTIPO.CTIPO_IPZERO640:

          for(i = 2;i < 11;i++) {
           ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
          }
          for(i = 13;i < 19;i++) {
           ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
          }
          for(i = 21;i < 31;i++) {
           ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
          }

          ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
          // These five keyed widths for _A6 to _A10 are the only width differences from the 320
          // branch. Every other key gets the same width, even though some are set in a different
          // order.
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 80;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
          
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Width = 20;

          break;
        // The ranges move up by a further 5 from the 640 branch: the first is 2–15, which is 14
        // columns, and the others are 18–23 and 26–35. This matches the five extra keyed columns
        // _A11 to _A15 sized below.
        case (byte)CTIPO.CTIPO_IPZERO1280:

          for(i = 2;i < 16;i++) {
           ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
          }
          for(i = 18;i < 24;i++) {
           ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
          }
          for(i = 26;i < 36;i++) {
           ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
          }

          ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 80;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
          
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"].Width = 20;
          ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Width = 20;

          break;
        }
      }

        /// <summary>
        /// Builds the menu level list. Whether value 0 is offered depends on
        /// personalSettings.isLorvivo.
        /// </summary>
        private ValueList GetMenu ()
      {
       // A fresh personalSettings is built on each call, so isLorvivo is read again every time the
       // list is built.
       Personal.personalSettings objPers = new personalSettings();
       ValueList lstMenu = new ValueList();

       if(objPers.isLorvivo) {
        // Each item's text is string 100+v from table 9377, where v is the item value. For
        // example, value 1 uses string 101 and value 2 uses string 102.
        lstMenu.ValueListItems.Add(1,myLib.StringheFunct.CercaStringa(9377,_datiglob.StringheGlobali,(UInt16)(101),true));
        lstMenu.ValueListItems.Add(2,myLib.StringheFunct.CercaStringa(9377,_datiglob.StringheGlobali,(UInt16)(102),true));
       }
       else {
        // This branch adds value 0 with string 100 ahead of the same two items as the other
        // branch.
        lstMenu.ValueListItems.Add(0,myLib.StringheFunct.CercaStringa(9377,_datiglob.StringheGlobali,(UInt16)(100),true));
        lstMenu.ValueListItems.Add(1,myLib.StringheFunct.CercaStringa(9377,_datiglob.StringheGlobali,(UInt16)(101),true));
        lstMenu.ValueListItems.Add(2,myLib.StringheFunct.CercaStringa(9377,_datiglob.StringheGlobali,(UInt16)(102),true));
       }
       return lstMenu;
      }
        /// <summary>
        /// Returns 1 + general.MAX_NUM_MACRO items. The first is value 0, and each macro follows it
        /// in array order.
        /// </summary>
        private ValueList GetMacro ()
            {
            ValueList lstMacro = new ValueList();
            // Value 0 is reserved for this fixed entry, string 0 of table 9038. It is taken from
            // the string table, not from the macro descriptions.
            lstMacro.ValueListItems.Add(0, myLib.StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));

            for (Byte index = 0; index < general.MAX_NUM_MACRO; index++)
                {
                // Values are shifted by one, so macro[0] becomes value 1 and macro[4] becomes
                // value 5. A cell holding value v therefore refers to macro[v-1].
                lstMacro.ValueListItems.Add(index+1, _ram.Descrizioni.macro[index].descrizione);
               }
                return lstMacro;
            }
      /// <summary>
      /// Unit choices for the grid: values 0 and 1, with texts taken from strings 100 and 101 of
      /// table 9307.
      /// </summary>
      private ValueList GetUDMMISE()
      {
       ValueList lstMMISE = new ValueList();

       for(byte i = 0;i < 2;i++) {
        // The text index is 100+i, so value 0 reads string 100 and value 1 reads string 101.
        lstMMISE.ValueListItems.Add(i,myLib.StringheFunct.CercaStringa(9307,_datiglob.StringheGlobali,(UInt16)(100+i),true));
        }

       return lstMMISE;
      }
      /// <summary>
      /// Same layout as GetMacro, but uses the timer descriptions and general.MAX_NUM_TIMERS. Value
      /// 0 is string 0 of table 9038, and value n+1 is timers[n].
      /// </summary>
      private ValueList GetTimer()
            {
            ValueList lstTimer = new ValueList();
            lstTimer.ValueListItems.Add(0, myLib.StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));

            for (Byte index = 0; index < general.MAX_NUM_TIMERS; index++)
                {
                lstTimer.ValueListItems.Add(index+1, _ram.Descrizioni.timers[index].descrizione);
               }
                return lstTimer;
            }
      /// <summary>
      /// Three entries, one for each of PS_Tipo_Utente.NESSUNO, PRIMARIO and SECONDARIO. Each
      /// item's value is the enum member cast to Byte, so cells must hold that same numeric code.
      /// </summary>
      private ValueList GetTipoUtenti()
            {
            ValueList lstTipoUtente = new ValueList();
            // The text for an enum member with value v is string 100+v of table 9834. Reordering
            // or renumbering the enum also changes which strings are shown.
            lstTipoUtente.ValueListItems.Add((Byte)PS_Tipo_Utente.NESSUNO, myLib.StringheFunct.CercaStringa(9834, _datiglob.StringheGlobali, (UInt16)(PS_Tipo_Utente.NESSUNO + 100), true));
            lstTipoUtente.ValueListItems.Add((Byte)PS_Tipo_Utente.PRIMARIO, myLib.StringheFunct.CercaStringa(9834, _datiglob.StringheGlobali, (UInt16)(PS_Tipo_Utente.PRIMARIO + 100), true));
            lstTipoUtente.ValueListItems.Add((Byte)PS_Tipo_Utente.SECONDARIO, myLib.StringheFunct.CercaStringa(9834, _datiglob.StringheGlobali, (UInt16)(PS_Tipo_Utente.SECONDARIO + 100), true));
            return lstTipoUtente;
            }
      /// <summary>
      /// Builds the area timer list like GetTimer, except that the number of timer entries depends
      /// on the panel model and firmware, as tested below.
      /// </summary>
      private ValueList GetTimerAree()
      {
       byte MAX_TIMER;
       // Only the 15-area panels whose firmware string starts with one of these five prefixes get 15
       // area timers. Every other model or firmware gets general.MAX_NUM_TIMERS. Firmware must be
       // at least three characters long, or Substring throws ArgumentOutOfRangeException. The
       // match is on the exact prefix, so "5.10" counts as "5.1".
       if(((_Cliente.Firmware.Substring(0,3) == "3.0") || (_Cliente.Firmware.Substring(0,3) == "4.0") ||
          (_Cliente.Firmware.Substring(0,3) == "5.0") || (_Cliente.Firmware.Substring(0,3) == "5.1") ||
          (_Cliente.Firmware.Substring(0,3) == "6.0")) && (_Cliente.Modello == (byte)CTIPO.CTIPO_IPZERO1280))
        MAX_TIMER = 15;
       else
        MAX_TIMER = general.MAX_NUM_TIMERS;
            ValueList lstTimer = new ValueList();

            // As in GetTimer, value 0 is the fixed entry from string 0 of table 9038.
            lstTimer.ValueListItems.Add(0, myLib.StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));

       // When MAX_TIMER is 15, values 1 to 15 map to timers[0] to timers[14]. The timers array in
       // _ram.Descrizioni must hold at least that many entries for this loop to finish.
       for(byte index = 0; index < MAX_TIMER; index++) {
                lstTimer.ValueListItems.Add(index+1, _ram.Descrizioni.timers[index].descrizione);
               }
                return lstTimer;
            }
    }
}
