/*
 * Copies the edited user-code grid back into the in-memory _ram structure, one grid row per code
 * index. The column layout of a row depends on _Cliente.Modello. Models 0 and 3 have five area
 * columns, model 1 has ten and model 2 has fifteen. Every column after the areas moves right by
 * the number of extra area columns. Each row yields a description, area bits, a user type, option
 * bits, a timer and menu bits, and then one enable bit in the shared User_Code_Enable bitmap. Bit
 * fields are updated by reading the current value, changing the listed bits and storing the
 * result, so bits the grid does not cover keep their earlier values.
 */
namespace Centrale5;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.ServiceModel;
using System.ServiceModel.Description;
using Talmenex.Display;
using TALMENEX.Multislider;
using onvif.services;
using Infragistics.Win;
using DbManager;

public partial class riepilogo_generico : System.Windows.Forms.Form
{
        /// <summary>
        /// Nothing is returned: each value goes straight into _ram, and nothing is rolled back. If
        /// a Convert call throws, the method stops with earlier rows and the earlier fields of the
        /// failing row already stored. Examples are Convert.ToByte on a number above 255, or
        /// Convert.ToBoolean on DBNull or on a string other than "true" or "false". A null cell
        /// does not throw: Convert.ToBoolean gives false and Convert.ToByte gives 0.
        /// </summary>
        private void formToStructCodici51()
        {
            // abil is declared outside the loop and each known model case sets it before the enable
            // bit is written. For a Modello value other than 0 to 3 no case runs. The enable bit
            // is still written with abil, which is then false on the first row or the previous row's
            // value on later rows.
            bool abil = false;

            // The byte i selects the grid row, the Codici and Descrizioni entries and the enable
            // bit, so all of them stay aligned by index. _ram.Codici and _ram.Descrizioni.codici
            // need an entry for every grid row. With an empty grid the loop body never runs and
            // _ram is left as it was.
            for (byte i = 0; i < ultraGrid1.Rows.Count; i++)
            {
                // Modello is read again for every row, but one call maps all rows with the same
                // column layout. Column 0 is not read in any case.
                switch (_Cliente.Modello)
                {
                    // Model 3 layout: description in column 1, five areas in 2 to 6, then type 7,
                    // filter 8, menu choice 9, four option flags 10 to 13, timer 14, fifteen menu
                    // flags 15 to 29 and enable 30.
                    case 3:
                        // The description is stored in the separate Descrizioni table, not in the
                        // Codici entry that holds the bit fields below.
                        _ram.Descrizioni.codici[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);

                        // Area bit n comes from column n + 2. For example, column 4 drives bit 2.
                        // Only bits 0 to 4 are assigned for this model, so higher area bits keep
                        // whatever the entry already held.
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[2].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));

                        // The user type is read as a plain byte with no range check beyond the
                        // byte conversion. A cell holding 300 throws OverflowException, and a
                        // non-numeric string throws FormatException.
                        _ram.Codici[i].tipo_cod_utente = Convert.ToByte(ultraGrid1.Rows[i].Cells[7].Value);
                        
                        // Each option bit is changed on the current byte_opzioni and the result is
                        // stored back. Option bits not named here or below keep their earlier
                        // state.
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));                        
                        // Column 9 is a menu choice that drives two option bits together. Choice 1
                        // sets MENU_TESTO and clears MENU_UTENTE, and choice 2 does the reverse.
                        // On this branch choice 0 is not handled, so a 0 leaves both bits as they
                        // were. The non-Lorvivo branch clears both bits on a 0. Any value above 2
                        // changes neither bit on either branch.
                        if (MyPers.isLorvivo)
                        {
                            // Column 9 is converted again for each comparison. A value that is not
                            // a byte throws here, before either menu bit changes.
                            if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 1)
                            {
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                            }

                            if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 2)
                            {
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                            }
                        }
                        else
                        {
                            // For a choice of 0, both menu bits end up false whatever they held
                            // before.
                            if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 0)
                            {
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                            }

                            if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 1)
                            {
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                            }

                            if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 2)
                            {
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                            }
                        }
                        // Voice, remote, ronda and fixed flags come from columns 10 to 13 in that
                        // order. Each is an independent bit, so a true cell sets its bit and a
                        // false or null cell clears it.
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[10].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
                        // The timer is stored as a raw byte from column 14, from 0 to 255. No unit
                        // or clamp is applied here.
                        _ram.Codici[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[14].Value);

                        // Menu bit n comes from column n + 15. For example, column 22 drives bit 7
                        // and column 29 drives bit 14. Bit 15 of menu_abilitati is not assigned,
                        // so it keeps its earlier value for every model.
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));

                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));

                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));

                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));

                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[19].Value));

                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));

                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));

                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));

                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));

                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));

						// The spacing differs from the lines around it, but the pattern is the
						// same: bit 10 from column 25.
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16( _ram.Codici[i].menu_abilitati, 10, Convert.ToBoolean( ultraGrid1.Rows[ i ].Cells[ 25 ].Value ) );

						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 11, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));

						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 12, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));

						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 13, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[28].Value));

						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 14, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[29].Value));

                        // The enable flag is only captured here. It is packed into the shared
                        // bitmap after the switch, because several rows share each byte of that
                        // bitmap.
                        abil = Convert.ToBoolean(ultraGrid1.Rows[i].Cells[30].Value);
                        break;
                    // Model 0 uses exactly the same column layout and bit mapping as model 3. Any
                    // change to one case's columns needs the same change in the other, or the two
                    // models will disagree.
                    case 0:
                        // As for model 3, column 1 fills the separate description table for this
                        // code index.
                        _ram.Descrizioni.codici[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);

                        // Area bits 0 to 4 come from columns 2 to 6, giving bit n from column n +
                        // 2.
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[2].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));

                        // The type is read from column 7, as in model 3.
                        _ram.Codici[i].tipo_cod_utente = Convert.ToByte(ultraGrid1.Rows[i].Cells[7].Value);

                        // The filter bit is read from column 8, just before the menu choice in
                        // column 9.
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
                        // MyPers.isLorvivo is read on every row. It decides whether a menu choice
                        // of 0 clears both menu bits or leaves them unchanged.
                        if (MyPers.isLorvivo)
                        {
                            if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 1)
                            {
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                            }

                            if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 2)
                            {
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                            }
                        }
                        else
                        {
                            // Only this non-Lorvivo branch clears both menu bits when the choice
                            // is 0.
                            if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 0)
                            {
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                            }

                            if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 1)
                            {
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                            }

                            if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 2)
                            {
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                            }
                        }
                        // The same four option bits come from columns 10 to 13.
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[10].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
                        // The timer comes from column 14 with the same 0 to 255 byte range.
                        _ram.Codici[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[14].Value);

                        // Menu bits 0 to 14 follow in columns 15 to 29, giving bit n from column n
                        // + 15.
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[19].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16( _ram.Codici[i].menu_abilitati, 10, Convert.ToBoolean( ultraGrid1.Rows[ i ].Cells[25].Value ) );
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 11, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 12, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 13, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[28].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 14, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[29].Value));

                        // Column 30 holds the enable flag for this layout, as in model 3.
                        abil = Convert.ToBoolean(ultraGrid1.Rows[i].Cells[30].Value);
                        break;
                    // Model 1 has ten area columns, 2 to 11, so every later column is five to the
                    // right of the model 0 and 3 layout. Type is in 12, filter 13, menu choice 14,
                    // options 15 to 18, timer 19, menu flags 20 to 34 and enable 35.
                    case 1:
                        // The description column stays at index 1, because only columns after the
                        // areas move with the model.
                        _ram.Descrizioni.codici[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);

                        // Area bit n still comes from column n + 2, now up to bit 9 from column
                        // 11. Bits 10 and up are not assigned for this model.
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[2].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));

                        // Bits 5 to 9 exist only for models 1 and 2. Under models 0 and 3 these
                        // bits keep their earlier values.
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[9].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[10].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));

                        // The type moves to column 12, which is 2 plus the ten area columns.
                        _ram.Codici[i].tipo_cod_utente = Convert.ToByte(ultraGrid1.Rows[i].Cells[12].Value);

                        // The filter bit moves to column 13.
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));

                        // The menu choice here is read from column 14. The branch rules are the
                        // same as for models 3 and 0, including the unhandled 0 on the Lorvivo
                        // branch.
                        if (MyPers.isLorvivo)
                        {
                            if (Convert.ToByte(ultraGrid1.Rows[i].Cells[14].Value) == 1)
                            {
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                            }

                            if (Convert.ToByte(ultraGrid1.Rows[i].Cells[14].Value) == 2)
                            {
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                            }
                        }
                        else
                        {
                            // A choice of 0 clears both menu bits here, as it does for the other
                            // models.
                            if (Convert.ToByte(ultraGrid1.Rows[i].Cells[14].Value) == 0)
                            {
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                            }

                            if (Convert.ToByte(ultraGrid1.Rows[i].Cells[14].Value) == 1)
                            {
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                            }

                            if (Convert.ToByte(ultraGrid1.Rows[i].Cells[14].Value) == 2)
                            {
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                            }
                        }

                        // Voice, remote, ronda and fixed now come from columns 15 to 18, which is
                        // 10 to 13 shifted by five.
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
                        // The timer moves to column 19, with the same byte range.
                        _ram.Codici[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[19].Value);

                        // Menu bit n comes from column n + 20. For example, bit 14 comes from
                        // column 34.
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[28].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[29].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16( _ram.Codici[i].menu_abilitati, 10, Convert.ToBoolean( ultraGrid1.Rows[ i ].Cells[30].Value ) );
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 11, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[31].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 12, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[32].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 13, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[33].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 14, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[34].Value));

                        // Enable is read from column 35, which is 30 plus the five extra area
                        // columns.
                        abil = Convert.ToBoolean(ultraGrid1.Rows[i].Cells[35].Value);
                        break;
                    // Model 2 has fifteen area columns, 2 to 16, so later columns sit ten to the
                    // right of the model 0 and 3 layout. Type is in 17, filter 18, menu choice 19,
                    // options 20 to 23, timer 24, menu flags 25 to 39 and enable 40.
                    case 2:
                        // The description is still read from column 1.
                        _ram.Descrizioni.codici[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);

                        // Area bit n comes from column n + 2, reaching bit 14 at column 16. Bit 15
                        // of aree is not assigned by any model.
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[2].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[9].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[10].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 10, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 11, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 12, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 13, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));

                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 14, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));

                        // The type is in column 17, which is 2 plus fifteen area columns.
                        _ram.Codici[i].tipo_cod_utente = Convert.ToByte(ultraGrid1.Rows[i].Cells[17].Value);

                        // The filter bit is read from column 18.
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
                        // The menu choice is read from column 19, with the same Lorvivo rules as
                        // the other models.
                        if (MyPers.isLorvivo)
                        {
                            if (Convert.ToByte(ultraGrid1.Rows[i].Cells[19].Value) == 1)
                            {
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                            }

                            if (Convert.ToByte(ultraGrid1.Rows[i].Cells[19].Value) == 2)
                            {
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                            }
                        }
                        else
                        {
                            // For a choice of 0 on this branch, both menu bits are cleared.
                            if (Convert.ToByte(ultraGrid1.Rows[i].Cells[19].Value) == 0)
                            {
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                            }

                            if (Convert.ToByte(ultraGrid1.Rows[i].Cells[19].Value) == 1)
                            {
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                            }

                            if (Convert.ToByte(ultraGrid1.Rows[i].Cells[19].Value) == 2)
                            {
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                                _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                            }
                        }

                        // Option flags come from columns 20 to 23, which is the model 3 position
                        // plus ten.
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
                        // The timer is in column 24.
                        _ram.Codici[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[24].Value);

                        // Menu bit n comes from column n + 25. For example, bit 5 comes from
                        // column 30.
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[28].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[29].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[30].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[31].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[32].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[33].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[34].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 10, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[35].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 11, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[36].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 12, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[37].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 13, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[38].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 14, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[39].Value));

                        // Enable is in column 40, the last column this layout reads.
                        abil = Convert.ToBoolean(ultraGrid1.Rows[i].Cells[40].Value);
                        break;
                }

                // Rows are packed eight to a byte: the byte is i / 8 and the bit is i % 8. For
                // example, row 10 sets bit 2 of byte 1, and rows 0 to 7 share byte 0. The
                // remainder is computed as an int and converted back to byte for SetBit. Only this
                // row's bit changes, so the other seven rows' bits in the same byte are kept. With
                // 20 rows, bytes 0 to 2 are written, so User_Code_Enable needs at least that many
                // entries.
                _ram.User_Code_Enable[i / 8] = myLib.general.SetBit(_ram.User_Code_Enable[i / 8], Convert.ToByte(i % 8), abil);
            }

        }
}
