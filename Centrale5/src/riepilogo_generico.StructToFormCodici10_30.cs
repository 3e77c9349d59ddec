/*
 * Moves code settings between the _ram structure and the codes grid ultraDataSource1, picking the
 * routine first by firmware version and then by panel model. formToStructCodici hands the save to
 * a routine chosen from the first three characters of the firmware string. The two load routines
 * rebuild the grid from _ram in the other direction. For every code they derive a menu type value
 * from two option bits, then add one row whose values follow the exact column order of that
 * model's layout, and they call aggiungiCodici on the main form once at the end. The layouts
 * differ only in how many area flags (5, 10 or 15) and menu flags (11 or 13) each row carries.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using myLib;
using globaldef;
using Talmenex;

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        #region "codici"
        // ***********************************************************************
        private void formToStructCodici()
        {
            // The first three characters of the firmware string pick the save routine, so the
            // string must be at least three characters long or Substring throws. For example,
            // "5.1.07" gives "5.1".
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Versions 1.0, 2.0 and 2.1 share one layout and one save routine.
                case "1.0":
                // Labels are compared as whole three-character strings, so the firmware string
                // only needs to start with the label. For example, "2.05" is cut to "2.0" and
                // lands here.
                case "2.0":
                // Only three characters are kept, so "2.1" and "2.19" both land here. A string
                // with a two-digit leading part, such as "10.0", would be cut to "10." and would
                // go to the default.
                case "2.1":
                    // This switch chooses by firmware alone. _Cliente.Modello is not looked at
                    // here, so the chosen routine gets the call whatever the model is.
                    formToStructCodici10_20();
                    break;
                // Firmware 3.0 has its own save routine, just as loading has a separate
                // StructToFormCodici30 further down.
                case "3.0":
                    formToStructCodici30();
                    break;
                // From 4.0 on, each listed version calls a routine of its own, and no two of these
                // labels share a call.
                case "4.0":
                    formToStructCodici40();
                    break;
                case "5.0":
                    formToStructCodici50();
                    break;
                // The label has to match character for character, dot included. A string beginning
                // "51" or "5,1" matches no label and is saved through the default.
                case "5.1":
                    formToStructCodici51();
                    break;
                // The routine called here is the same one the default calls, so firmware 6.0 and
                // every unknown prefix are saved the same way.
                case "6.0":
                    formToStructCodici60();
                    break;
                // Any firmware prefix not listed here, including later versions, is saved with the
                // 6.0 routine. Adding a case above is the only way to give a new version its own
                // layout.
                default:
                    // After formToStructCodici60 returns, the switch ends and nothing else runs in
                    // this method, whatever the prefix was.
                    formToStructCodici60();
                    break;
            }
        }
        // ***********************************************************************
        private void StructToFormCodici10_20()
        {
            // This value is the menu type shown in the grid: 0 when neither the user menu bit nor
            // the text menu bit is set, 1 for the text menu bit alone, and 2 for the user menu bit
            // alone.
            Byte opz_menu = 0;

            // The grid is rebuilt from scratch on every call. Without this clear, loading twice
            // would list every code twice.
            ultraDataSource1.Rows.Clear();
            // The loop counter is a byte, so MAX_NUM_CODICI must stay at or below 255 for the loop
            // to end.
            for (byte index = 0; index < general.MAX_NUM_CODICI; index++)
            {
                // The three tests below look at the same two option bits. Each test matches a
                // different combination, so at most one of them assigns a value.
                if (!myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                    !myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                    opz_menu = 0;
                // This is the second of the three tests. For example, when the option byte of a
                // code has the text menu bit set and the user menu bit clear, the first test fails
                // on its second half, this test matches and opz_menu becomes 1.
                if (!myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                     myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                    opz_menu = 1;
                // This is the third test. With the user menu bit set and the text menu bit clear,
                // the two tests above fail and this one gives 2. The result is passed into the row
                // as a single number in the menu type column, not as two separate flags.
                if (myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                    !myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                    opz_menu = 2;

                // Each panel model has its own column set, and the values passed to Rows.Add are
                // matched to the data source columns by position. When a column is added or
                // removed in the designer, the argument list for that model must change in the
                // same way. A model with no case here adds no row for this code.
                switch (_Cliente.Modello)
                {

                    // Every case reads _ram.Codici[index] and _ram.Descrizioni.codici[index], so
                    // both must hold at least MAX_NUM_CODICI entries. The row number is index + 1
                    // turned into a string. The sum is computed as an int, so code 0 shows as "1",
                    // and even an index of 255 would show as "256" without wrapping.
                    case (int)VERS.Modello505:
                        // N8 firmware 1.0–2.1 layout: row number, name, 5 area flags, primary user
                        // flag, area filter flag, menu type, voice flag, remote flag, patrol flag,
                        // timer, and then 11 enabled-menu flags (bits 0x00–0x0a).
                        ultraDataSource1.Rows.Add(
                            Convert.ToString(index + 1),
                            _ram.Descrizioni.codici[index].descrizione,            //0x00,   //1     //1
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x00),     //0x01,   //2     //2
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x01),     //0x02,   //3     //4
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x02),     //0x03,   //4     //8
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x03),     //0x04,   //5     //16
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x04),     //0x05,   //6     //32
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_UTENTE_PRIMARIO),                   //0x06,   //7     //64
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_FILTRO_CON_AREE),                   // 0x07,   //8     //128
                            opz_menu,                                                //        //9     //256
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_VOICE_ON),                          //0x08 ,  //10    //512
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_REMOTO),                            //0x09,   //11    //1024
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_RONDA),                             //0x0a,   //12    //2048
                            _ram.Codici[index].timer,                              //        //13    //4096
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x00),                                                 //0x00,   //14    //8192
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x01),                                                 //0x01,   //15    //16384
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x02),                                                 //0x02,   //16    //32768
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x03),                                                 //0x03,   //17    //65536
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x04),                                                 //0x04,   //18    //131072
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x05),                                                 //0x05,   //19    //262144
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x06),                                                 //0x06,   //20    //524288
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x07),                                                 //0x07,   //21    //1048576
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x08),                                                 //0x08,   //22    //2097152
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x09),                                                 //0x09,   //23    //4194304
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x0a));                                                //0x0a);  //24    //8388608
                        // The break keeps each code to one row. Without it, the next model's row
                        // would also be added.
                        break;
                    // The values go in as a plain argument list, so the compiler cannot tell
                    // whether their count or order matches the data source columns. A missing or
                    // extra value shows up only when the row is added or displayed. For this case
                    // that means 2 + 5 + 6 + 1 + 11 = 25 values: number and name, five area flags,
                    // six option values, the timer and eleven menu flags.
                    case (int)VERS.Modello515:
                        // N16 uses the same 5-area layout as N8 for these firmware versions, so
                        // its argument list matches the N8 case one for one.
                        ultraDataSource1.Rows.Add(
                            Convert.ToString(index + 1),
                            _ram.Descrizioni.codici[index].descrizione,            //0,      //1     //1
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x00),     //1,      //2     //2
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x01),     //2,      //3     //4
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x02),     //3,      //4     //8
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x03),     //4,      //5     //16
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x04),     //5,      //6     //32
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_UTENTE_PRIMARIO),                   //0x06,   //7     //64
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_FILTRO_CON_AREE),                   // 0x07,   //8     //128
                            opz_menu,                                                //        //9     //256
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_VOICE_ON),                          //0x08 ,  //10    //512
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_REMOTO),                            //0x09,   //11    //1024
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_RONDA),                             //0x0a,   //12    //2048
                            _ram.Codici[index].timer,                              //        //13    //4096
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x00),                                                 //0x00,   //14    //8192
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x01),                                                 //0x01,   //15    //16384
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x02),                                                 //0x02,   //16    //32768
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x03),                                                 //0x03,   //17    //65536
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x04),                                                 //0x04,   //18    //131072
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x05),                                                 //0x05,   //19    //262144
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x06),                                                 //0x06,   //20    //524288
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x07),                                                 //0x07,   //21    //1048576
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x08),                                                 //0x08,   //22    //2097152
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x09),                                                 //0x09,   //23    //4194304
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x0a));                                                //0x0a);  //24    //8388608
                        // A break here ends only the switch on the model. The for loop then
                        // carries on with the next index.
                        break;
                    // Area flags here come from bits 0x00 to 0x09 of aree, read with IsBitSet16.
                    // The option flags come from byte_opzioni through IsBitSet with the general
                    // constants. The row holds 1 number, 1 name, 10 areas, 6 option values
                    // (primary, filter, menu type, voice, remote, patrol), 1 timer and 11 menu
                    // flags, 30 values in all.
                    case (int)VERS.Modello1050:
                        // N24 shows 10 area flags (bits 0x00–0x09). Everything after the areas is
                        // in the same order as N8 and N16.
                        ultraDataSource1.Rows.Add(
                            Convert.ToString(index + 1),
                            _ram.Descrizioni.codici[index].descrizione,
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x00),
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x01),
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x02),
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x03),
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x04),
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x05),
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x06),
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x07),
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x08),
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x09),
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_UTENTE_PRIMARIO),
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_FILTRO_CON_AREE),
                            opz_menu,
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_VOICE_ON),
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_REMOTO),
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_RONDA),
                            _ram.Codici[index].timer,
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x00),
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x01),
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x02),
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x03),
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x04),
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x05),
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x06),
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x07),
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x08),
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x09),
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x0a));
                        // As with the other cases, control goes back to the for loop.
                        // aggiungiCodici is called only once, after every index has been handled.
                        break;
                    // This case reads area bits 0x00 to 0x0e, fifteen in all, the most of any
                    // model in this routine. Counting every value, the row holds 2 + 15 + 6 + 1 +
                    // 11 = 35.
                    case (int)VERS.Modello10100:
                        // N32 shows 15 area flags (bits 0x00–0x0e). The options, menu type, timer
                        // and 11 menu flags come after them in the usual order.
                        ultraDataSource1.Rows.Add(
                            Convert.ToString(index + 1),
                            _ram.Descrizioni.codici[index].descrizione,            //0x00,   //1     //1
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x00),     //0x01,   //2     //2
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x01),     //0x02,   //3     //4
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x02),     //0x03,   //4     //8
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x03),     //0x04,   //5     //16
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x04),     //0x05,   //6     //32
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x05),     //0x06,   //7     //64
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x06),     //0x07,   //8     //128
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x07),     //0x08,   //9     //256
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x08),     //0x09,   //10    //512
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x09),     //0x0a,   //11    //1024
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x0a),     //0x0a,   //12    //2048
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x0b),    //        //13    //4096
                            myLib.general.IsBitSet16( _ram.Codici[index].aree, 0x0c),   //        //14    //8192
                            myLib.general.IsBitSet16( _ram.Codici[index].aree, 0x0d),   //        //15    //16384
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x0e),    //        //16    //32768
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_UTENTE_PRIMARIO),                  //0x06,   //17    //65536
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_FILTRO_CON_AREE),                  // 0x07,   //18    //131072
                            opz_menu,                                               //        //19    //262144
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_VOICE_ON),                         //0x08 ,  //20    //524288
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_REMOTO),                           //0x09,   //21    //1048576
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_RONDA),                            //0x0a,   //22    //2097152
                            _ram.Codici[index].timer,                             //        //23    //4194304
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x00),                                                //0x00,   //24    //8388608
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x01),                                                //0x01,   //25    //16777216
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x02),                                                //0x02,   //26    //33554432
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x03),                                                //0x03,   //27    //67108864
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x04),                                                //0x04,   //28    //134217728
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x05),                                                //0x05,   //29    //268435456
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x06),                                                //0x06,   //30    //536870912
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x07),                                                //0x07,   //31    //1073741824
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x08),                                                //0x08,   //32    //2147483648
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x09),                                                //0x09,   //33    //4294967296
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x0a));                                               //0x0a);  //34    //8589934592
                        // This switch has no default case. For a model outside the four, the loop
                        // still runs MAX_NUM_CODICI times and works out opz_menu each time, but
                        // adds no row, so the grid is left empty after the Clear above.
                        break;
                }
            }//end for
            // Called once after all rows are built. It is passed the full code count even when
            // some models added no rows.
            _myMainForm.aggiungiCodici(general.MAX_NUM_CODICI, true);
        }
        // ***********************************************************************
        private void StructToFormCodici30()
        {
            // This value follows the same 0/1/2 menu type rule as in the 1.0–2.1 routine.
            Byte opz_menu = 0;

            // The grid is cleared first so that repeated loads replace the rows instead of adding
            // to them.
            ultraDataSource1.Rows.Clear();
            // The byte counter has the same limit here: MAX_NUM_CODICI must not exceed 255.
            for (byte index = 0; index < general.MAX_NUM_CODICI; index++)
            {
                // The menu type is worked out from the user menu bit and the text menu bit, just
                // as in the earlier routine.
                if (!myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                    !myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                    opz_menu = 0;
                // As in the earlier routine, these are three separate if statements and not an
                // else-if chain, so all three are checked for every code. With only the text menu
                // bit set, the first test fails, this one gives 1, and the third fails.
                if (!myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                     myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                    opz_menu = 1;
                // Only this test assigns 2. Whatever value the tests leave is passed unchanged to
                // whichever model case runs below, through the same opz_menu argument.
                if (myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                    !myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                    opz_menu = 2;

                // The firmware 3.0 layouts differ from 1.0–2.1 only in having two more
                // enabled-menu flags at the end of each row. For example, N8 goes from 11 menu
                // columns to 13.
                switch (_Cliente.Modello)
                {
                    // Counting the values below gives 2 + 5 + 6 + 1 + 13 = 27, two more than the
                    // 25 of the matching case in the 1.0–2.1 routine. The two extra values are
                    // menu bits 0x0b and 0x0c, the last two arguments.
                    case (int)VERS.Modello505:
                        // N8 firmware 3.0 layout: 5 areas, then options, menu type and timer, then
                        // 13 menu flags (bits 0x00–0x0c). The data source must define columns in
                        // exactly this order.
                        ultraDataSource1.Rows.Add(

                            Convert.ToString(index + 1),
                            _ram.Descrizioni.codici[index].descrizione,            //0x00,   //1     //1
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x00),     //0x01,   //2     //2
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x01),     //0x02,   //3     //4
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x02),     //0x03,   //4     //8
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x03),     //0x04,   //5     //16
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x04),     //0x05,   //6     //32
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_UTENTE_PRIMARIO),                   //0x06,   //7     //64
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_FILTRO_CON_AREE),                   // 0x07,   //8     //128
                            opz_menu,                                                //        //9     //256
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_VOICE_ON),                          //0x08 ,  //10    //512
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_REMOTO),                            //0x09,   //11    //1024
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_RONDA),                             //0x0a,   //12    //2048
                            _ram.Codici[index].timer,                              //        //13    //4096
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x00),                                                 //0x00,   //14    //8192
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x01),                                                 //0x01,   //15    //16384
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x02),                                                 //0x02,   //16    //32768
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x03),                                                 //0x03,   //17    //65536
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x04),                                                 //0x04,   //18    //131072
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x05),                                                 //0x05,   //19    //262144
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x06),                                                 //0x06,   //20    //524288
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x07),                                                 //0x07,   //21    //1048576
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x08),                                                 //0x08,   //22    //2097152
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x09),                                                 //0x09,   //23    //4194304
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x0a),                                                 //0x0a);  //24    //8388608
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x0b),                                                 //0x0a);  //25    //16777216
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x0c));                                                //0x0a);  //26    //33554432
                        // The break returns control to the for loop. No other code runs for an
                        // index after the switch, so each code adds at most one row.
                        break;
                    // Menu bits 0x0b and 0x0c are read here too. Any change to which menu bits are
                    // read has to be made in this case and the one above together, or the two
                    // models will stop matching.
                    case (int)VERS.Modello515:
                        // N16 keeps the same column count and order as N8 for firmware 3.0.
                        ultraDataSource1.Rows.Add(
                            Convert.ToString(index + 1),
                            _ram.Descrizioni.codici[index].descrizione,            //0x00,   //1     //1
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x00),     //0x01,   //2     //2
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x01),     //0x02,   //3     //4
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x02),     //0x03,   //4     //8
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x03),     //0x04,   //5     //16
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x04),     //0x05,   //6     //32
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_UTENTE_PRIMARIO),                   //0x06,   //7     //64
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_FILTRO_CON_AREE),                   // 0x07,   //8     //128
                            opz_menu,                                                //        //9     //256
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_VOICE_ON),                          //0x08 ,  //10    //512
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_REMOTO),                            //0x09,   //11    //1024
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_RONDA),                             //0x0a,   //12    //2048
                            _ram.Codici[index].timer,                              //        //13    //4096
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x00),                                                 //0x00,   //14    //8192
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x01),                                                 //0x01,   //15    //16384
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x02),                                                 //0x02,   //16    //32768
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x03),                                                 //0x03,   //17    //65536
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x04),                                                 //0x04,   //18    //131072
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x05),                                                 //0x05,   //19    //262144
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x06),                                                 //0x06,   //20    //524288
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x07),                                                 //0x07,   //21    //1048576
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x08),                                                 //0x08,   //22    //2097152
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x09),                                                 //0x09,   //23    //4194304
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x0a),                                                 //0x0a);  //24    //8388608
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x0b),                                                 //0x0a);  //25    //16777216
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x0c));                                                //0x0a);  //26    //33554432
                        // The break returns to the for loop, as in every case of this switch.
                        break;
                    // Counting the arguments below gives 1 number, 1 name, 10 area flags, 6 option
                    // values, 1 timer and 13 menu flags, which is 32 values in all. That count is
                    // what the data source for this model must define, in this order.
                    case (int)VERS.Modello1050:
                        // N24 firmware 3.0 layout: 10 area flags followed by 13 menu flags. That
                        // makes 37 values in each row, counting the row number and name.
                        ultraDataSource1.Rows.Add(
                            Convert.ToString(index + 1),
                            _ram.Descrizioni.codici[index].descrizione,
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x00),
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x01),
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x02),
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x03),
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x04),
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x05),
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x06),
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x07),
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x08),
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x09),
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_UTENTE_PRIMARIO),
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_FILTRO_CON_AREE),
                            opz_menu,
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_VOICE_ON),
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_REMOTO),
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_RONDA),
                            _ram.Codici[index].timer,
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x00),
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x01),
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x02),
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x03),
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x04),
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x05),
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x06),
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x07),
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x08),
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x09),
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x0a),
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x0b),
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x0c));
                        // After this break the loop moves on to the next code, and the row just
                        // added stays in ultraDataSource1.
                        break;
                    // Counting the arguments below gives 2 + 15 + 6 + 1 + 13 = 37 values. Area
                    // bits 0x0b to 0x0e are read only in this model's rows, and menu bits 0x0b and
                    // 0x0c only in this routine.
                    case (int)VERS.Modello10100:
                        // N32 firmware 3.0 layout: 15 area flags followed by 13 menu flags. That
                        // makes 42 values in each row, the widest layout in this routine.
                        ultraDataSource1.Rows.Add(
                            Convert.ToString(index + 1),
                            _ram.Descrizioni.codici[index].descrizione,            //0x00,   //1     //1
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x00),     //0x01,   //2     //2
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x01),     //0x02,   //3     //4
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x02),     //0x03,   //4     //8
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x03),     //0x04,   //5     //16
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x04),     //0x05,   //6     //32
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x05),     //0x06,   //7     //64
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x06),     //0x07,   //8     //128
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x07),     //0x08,   //9     //256
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x08),     //0x09,   //10    //512
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x09),     //0x0a,   //11    //1024
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x0a),     //0x0a,   //12    //2048
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x0b),    //        //13    //4096
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x0c),   //        //14    //8192
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x0d),   //        //15    //16384
                            myLib.general.IsBitSet16(_ram.Codici[index].aree, 0x0e),    //        //16    //32768
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_UTENTE_PRIMARIO),                  //0x06,   //17    //65536
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_FILTRO_CON_AREE),                  // 0x07,   //18    //131072
                            opz_menu,                                               //        //19    //262144
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_VOICE_ON),                         //0x08 ,  //20    //524288
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_REMOTO),                           //0x09,   //21    //1048576
                            myLib.general.IsBitSet(_ram.Codici[index].opzioni.byte_opzioni,
                            general.CODICI_OPZ_RONDA),                            //0x0a,   //22    //2097152
                            _ram.Codici[index].timer,                             //        //23    //4194304
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x00),                                                //0x00,   //24    //8388608
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x01),                                                //0x01,   //25    //16777216
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x02),                                                //0x02,   //26    //33554432
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x03),                                                //0x03,   //27    //67108864
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x04),                                                //0x04,   //28    //134217728
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x05),                                                //0x05,   //29    //268435456
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x06),                                                //0x06,   //30    //536870912
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x07),                                                //0x07,   //31    //1073741824
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x08),                                                //0x08,   //32    //2147483648
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x09),                                                //0x09,   //33    //4294967296
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x0a),                                                //0x0a);  //34    //8589934592
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x0b),                                                //0x0a);  //35    //17179869184
                            myLib.general.IsBitSet16(_ram.Codici[index].menu_abilitati,
                            0x0c));                                               //0x0a);  //36    //34359738368
                        // This closes the model switch. As in the earlier routine, a model not
                        // listed here adds no row, and the loop simply goes on to the next index.
                        break;
                }
            }
            // Called after the loop, with the same arguments as the 1.0–2.1 routine, so both
            // layouts report the code count in the same way.
            _myMainForm.aggiungiCodici(general.MAX_NUM_CODICI, true);
        }
        #endregion
        //--------------------------------------------------------------
    }
}
