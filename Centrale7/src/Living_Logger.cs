/*
 * Fills the logger grid from the event slots in _ram.logger, then colours each row's category
 * cell. The first three characters of _Cliente.Firmware pick which family of helper methods
 * interprets a slot: descriptions, masks, agents, locations, categories and colours. A prefix that
 * matches none of them falls back to the helpers without a version suffix. A first pass adds one
 * udLogger row per filled slot, and a second pass walks the same slots in the same order to reach
 * the matching ultraGrid1 row, so both passes must skip exactly the same slots. The toolbar
 * buttons are enabled between the two passes.
 */
using FirebirdSql.Data.FirebirdClient;
using StringheFunct = myLib.StringheFunct;
using general = myLib.general;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Runtime.CompilerServices;
using Infragistics.Win.UltraWinDataSource;

namespace Centrale7
{
    public partial class Living_Logger : Form
    {
        /// <summary>
        /// Rebuilds the grid from scratch from the current _ram content, so calling it again
        /// replaces the rows instead of appending to them.
        /// </summary>
        private void StrutToFormFromDb()
        {
            // Clearing first means a slot that has become empty since the last call no longer
            // appears in the grid.
            udLogger.Rows.Clear();
            // tipo_logger and suffissoDescrizione are shared by every branch and by the colouring
            // pass; each is set for the current slot before it is read.
            byte tipo_logger;
            string suffissoDescrizione;
            byte num;
            byte num2;
            byte num3;
            byte num4;
            byte num5;
            // Only the first three characters are compared, so any firmware string starting with
            // "6.0" takes this branch. Firmware needs at least three characters, because
            // Substring(0, 3) throws ArgumentOutOfRangeException on a shorter string.
            if (_Cliente.Firmware.Substring(0, 3) == "6.0")
            {
                // Slots are visited from index 0 upward, and the colouring pass below depends on
                // this order.
                for (num5 = 0; num5 < general.MAX_NUM_LOGGER; num5++)
                {
                    // A type byte of 255 marks an empty slot, which gets no row. Empty slots leave
                    // gaps in the numbering: with only slots 0 and 2 filled, the grid shows rows 1
                    // and 3.
                    if (_ram.logger[num5].logger_type.data != byte.MaxValue)
                    {
                        // Masking with 127 keeps the low seven bits as the event type and drops
                        // bit 7, which is tested separately below. For example, 0x85 (133) and
                        // 0x05 both give type 5.
                        tipo_logger = (byte)(_ram.logger[num5].logger_type.data & 127);
                        // When bit 7 is set, the description is shown with no suffix; when it is
                        // clear, a bracketed suffix is added. So 0x85 shows the bare description,
                        // while 0x05 gets the text of global string 9196 appended in square
                        // brackets.
                        if (general.IsBitSet(_ram.logger[num5].logger_type.data, 7))
                        {
                            suffissoDescrizione = "";
                        }
                        else
                        {
                            // This lookup is repeated for every slot with bit 7 clear, and its
                            // result does not depend on the slot.
                            suffissoDescrizione = " [" + StringheFunct.CercaStringa(9196, _DatiGlobali.StringheGlobali, 0, true) + "]";
                        }
                        UltraDataRowsCollection rows = udLogger.Rows;
                        // The seven values fill the grid columns in order: 1-based slot number,
                        // event time, description plus suffix, decoded mask, agent, location and
                        // category. The category is at index 6, the cell the colouring pass
                        // recolours. In this branch only the agent comes from TrovaAgente60;
                        // description, mask, location and category use the 5.1 helpers with the
                        // agente1000 field.
                        object[] bl = new object[7]
                        {
                            num5 + 1,
                            general.SecondsToDateTime(1, _ram.logger[num5].event_time),
                            LeggiDescrizione51(tipo_logger, _ram.logger[num5].agente1000, _ram.logger[num5].locazione) + suffissoDescrizione,
                            LeggiMaschera51(tipo_logger, _ram.logger[num5].mask),
                            TrovaAgente60(tipo_logger, _ram.logger[num5].agente1000, _ram.logger[num5].locazione),
                            TrovaLocazione51(tipo_logger, _ram.logger[num5].agente1000, _ram.logger[num5].locazione),
                            TrovaCategoria51(tipo_logger)
                        };
                        // Each Add appends the row at the end of udLogger, so data rows follow
                        // slot order.
                        rows.Add(bl);
                    }
                }
            }
            else if (_Cliente.Firmware.Substring(0, 3) == "5.1")
            {
                // Same as the 6.0 branch, except that the agent is read with TrovaAgente51.
                for (num4 = 0; num4 < general.MAX_NUM_LOGGER; num4++)
                {
                    if (_ram.logger[num4].logger_type.data != byte.MaxValue)
                    {
                        tipo_logger = (byte)(_ram.logger[num4].logger_type.data & 127);
                        if (general.IsBitSet(_ram.logger[num4].logger_type.data, 7))
                        {
                            suffissoDescrizione = "";
                        }
                        else
                        {
                            suffissoDescrizione = " [" + StringheFunct.CercaStringa(9196, _DatiGlobali.StringheGlobali, 0, true) + "]";
                        }
                        UltraDataRowsCollection rows2 = udLogger.Rows;
                        object[] bl = new object[7]
                        {
                            num4 + 1,
                            general.SecondsToDateTime(1, _ram.logger[num4].event_time),
                            LeggiDescrizione51(tipo_logger, _ram.logger[num4].agente1000, _ram.logger[num4].locazione) + suffissoDescrizione,
                            LeggiMaschera51(tipo_logger, _ram.logger[num4].mask),
                            TrovaAgente51(tipo_logger, _ram.logger[num4].agente1000, _ram.logger[num4].locazione),
                            TrovaLocazione51(tipo_logger, _ram.logger[num4].agente1000, _ram.logger[num4].locazione),
                            TrovaCategoria51(tipo_logger)
                        };
                        rows2.Add(bl);
                    }
                }
            }
            else if (_Cliente.Firmware.Substring(0, 3) == "5.0")
            {
                // From 5.0 down, the agente field is read instead of agente1000, and each prefix
                // uses helpers carrying its own version suffix.
                for (num3 = 0; num3 < general.MAX_NUM_LOGGER; num3++)
                {
                    if (_ram.logger[num3].logger_type.data != byte.MaxValue)
                    {
                        tipo_logger = (byte)(_ram.logger[num3].logger_type.data & 127);
                        if (general.IsBitSet(_ram.logger[num3].logger_type.data, 7))
                        {
                            suffissoDescrizione = "";
                        }
                        else
                        {
                            suffissoDescrizione = " [" + StringheFunct.CercaStringa(9196, _DatiGlobali.StringheGlobali, 0, true) + "]";
                        }
                        UltraDataRowsCollection rows3 = udLogger.Rows;
                        object[] bl = new object[7]
                        {
                            num3 + 1,
                            general.SecondsToDateTime(1, _ram.logger[num3].event_time),
                            LeggiDescrizione50(tipo_logger, _ram.logger[num3].agente, _ram.logger[num3].locazione) + suffissoDescrizione,
                            LeggiMaschera50(tipo_logger, _ram.logger[num3].mask),
                            TrovaAgente50(tipo_logger, _ram.logger[num3].agente, _ram.logger[num3].locazione),
                            TrovaLocazione50(tipo_logger, _ram.logger[num3].agente, _ram.logger[num3].locazione),
                            TrovaCategoria50(tipo_logger)
                        };
                        rows3.Add(bl);
                    }
                }
            }
            else if (_Cliente.Firmware.Substring(0, 3) == "4.0")
            {
                for (num2 = 0; num2 < general.MAX_NUM_LOGGER; num2++)
                {
                    if (_ram.logger[num2].logger_type.data != byte.MaxValue)
                    {
                        tipo_logger = (byte)(_ram.logger[num2].logger_type.data & 127);
                        if (general.IsBitSet(_ram.logger[num2].logger_type.data, 7))
                        {
                            suffissoDescrizione = "";
                        }
                        else
                        {
                            suffissoDescrizione = " [" + StringheFunct.CercaStringa(9196, _DatiGlobali.StringheGlobali, 0, true) + "]";
                        }
                        UltraDataRowsCollection rows4 = udLogger.Rows;
                        object[] bl = new object[7]
                        {
                            num2 + 1,
                            general.SecondsToDateTime(1, _ram.logger[num2].event_time),
                            LeggiDescrizione40(tipo_logger, _ram.logger[num2].agente, _ram.logger[num2].locazione) + suffissoDescrizione,
                            LeggiMaschera40(tipo_logger, _ram.logger[num2].mask),
                            TrovaAgente40(tipo_logger, _ram.logger[num2].agente, _ram.logger[num2].locazione),
                            TrovaLocazione40(tipo_logger, _ram.logger[num2].agente, _ram.logger[num2].locazione),
                            TrovaCategoria40(tipo_logger)
                        };
                        rows4.Add(bl);
                    }
                }
            }
            else if (_Cliente.Firmware.Substring(0, 3) == "3.0")
            {
                for (num = 0; num < general.MAX_NUM_LOGGER; num++)
                {
                    if (_ram.logger[num].logger_type.data != byte.MaxValue)
                    {
                        tipo_logger = (byte)(_ram.logger[num].logger_type.data & 127);
                        if (general.IsBitSet(_ram.logger[num].logger_type.data, 7))
                        {
                            suffissoDescrizione = "";
                        }
                        else
                        {
                            suffissoDescrizione = " [" + StringheFunct.CercaStringa(9196, _DatiGlobali.StringheGlobali, 0, true) + "]";
                        }
                        UltraDataRowsCollection rows5 = udLogger.Rows;
                        object[] bl = new object[7]
                        {
                            num + 1,
                            general.SecondsToDateTime(1, _ram.logger[num].event_time),
                            LeggiDescrizione30(tipo_logger, _ram.logger[num].agente, _ram.logger[num].locazione) + suffissoDescrizione,
                            LeggiMaschera30(tipo_logger, _ram.logger[num].mask),
                            TrovaAgente30(tipo_logger, _ram.logger[num].agente, _ram.logger[num].locazione),
                            TrovaLocazione30(tipo_logger, _ram.logger[num].agente, _ram.logger[num].locazione),
                            TrovaCategoria30(tipo_logger)
                        };
                        rows5.Add(bl);
                    }
                }
            }
            else
            {
                // Any prefix not matched above is interpreted with the helpers that have no
                // version suffix.
                for (byte i = 0; i < general.MAX_NUM_LOGGER; i++)
                {
                    if (_ram.logger[i].logger_type.data != byte.MaxValue)
                    {
                        tipo_logger = (byte)(_ram.logger[i].logger_type.data & 127);
                        if (general.IsBitSet(_ram.logger[i].logger_type.data, 7))
                        {
                            suffissoDescrizione = "";
                        }
                        else
                        {
                            suffissoDescrizione = " [" + StringheFunct.CercaStringa(9196, _DatiGlobali.StringheGlobali, 0, true) + "]";
                        }
                        UltraDataRowsCollection rows6 = udLogger.Rows;
                        object[] bl = new object[7]
                        {
                            i + 1,
                            general.SecondsToDateTime(1, _ram.logger[i].event_time),
                            LeggiDescrizione(tipo_logger, _ram.logger[i].agente, _ram.logger[i].locazione) + suffissoDescrizione,
                            LeggiMaschera(tipo_logger, _ram.logger[i].mask),
                            TrovaAgente(tipo_logger, _ram.logger[i].agente, _ram.logger[i].locazione),
                            TrovaLocazione(tipo_logger, _ram.logger[i].agente, _ram.logger[i].locazione),
                            TrovaCategoria(tipo_logger)
                        };
                        rows6.Add(bl);
                    }
                }
            }
            // Saving needs at least one shown row and a positive client serial. Loading and
            // deleting need only the serial, so they stay available when the log is empty.
            tbSave.Enabled = (udLogger.Rows.Count > 0 && _Cliente.Seriale > 0);
            tbLoad.Enabled = _Cliente.Seriale > 0;
            tbElimina.Enabled = _Cliente.Seriale > 0;
            // riga is the grid row index for the colouring pass. It advances only on filled slots,
            // so it stays in step with the rows added above: the n-th filled slot maps to grid row
            // n-1.
            int riga = 0;
            // The branch is chosen again with the same prefix tests, so each row is coloured by
            // the same family that built it. The 6.0 prefix uses the 5.1 colours here as well.
            if (_Cliente.Firmware.Substring(0, 3) == "6.0")
            {
                for (int j = 0; j < general.MAX_NUM_LOGGER; j++)
                {
                    // ultraGrid1.Rows[0] is reached only inside a filled slot, and every filled
                    // slot has already added a row above, so the grid has at least one row at that
                    // point.
                    if (_ram.logger[j].logger_type.data != byte.MaxValue)
                    {
                        // Any sort the user applied on the band is removed before a cell is
                        // coloured. This keeps grid rows in the order they were added to the data
                        // source, so the rows follow the filled slots in their order.
                        if (ultraGrid1.Rows[0].Band.SortedColumns.Count > 0)
                        {
                            // Sorted columns are removed from the last index down, so each
                            // RemoveAt leaves the lower indices still valid for the next step.
                            for (int i = ultraGrid1.Rows[0].Band.SortedColumns.Count - 1; i >= 0; i--)
                            {
                                ultraGrid1.Rows[0].Band.SortedColumns.RemoveAt(i);
                            }
                        }
                        tipo_logger = (byte)(_ram.logger[j].logger_type.data & 127);
                        // Only the foreground colour of the category cell changes. The colour
                        // depends on the type without bit 7, so 0x85 and 0x05 get the same colour.
                        ultraGrid1.Rows[riga++].Cells[6].Appearance.ForeColor = ColoraCategoria51(tipo_logger);
                    }
                }
            }
            else if (_Cliente.Firmware.Substring(0, 3) == "5.1")
            {
                for (int j = 0; j < general.MAX_NUM_LOGGER; j++)
                {
                    if (_ram.logger[j].logger_type.data != byte.MaxValue)
                    {
                        if (ultraGrid1.Rows[0].Band.SortedColumns.Count > 0)
                        {
                            for (int i = ultraGrid1.Rows[0].Band.SortedColumns.Count - 1; i >= 0; i--)
                            {
                                ultraGrid1.Rows[0].Band.SortedColumns.RemoveAt(i);
                            }
                        }
                        tipo_logger = (byte)(_ram.logger[j].logger_type.data & 127);
                        // Colours for 5.1 use the same helper as the 6.0 branch.
                        ultraGrid1.Rows[riga++].Cells[6].Appearance.ForeColor = ColoraCategoria51(tipo_logger);
                    }
                }
            }
            else if (_Cliente.Firmware.Substring(0, 3) == "5.0")
            {
                for (int j = 0; j < general.MAX_NUM_LOGGER; j++)
                {
                    if (_ram.logger[j].logger_type.data != byte.MaxValue)
                    {
                        if (ultraGrid1.Rows[0].Band.SortedColumns.Count > 0)
                        {
                            for (int i = ultraGrid1.Rows[0].Band.SortedColumns.Count - 1; i >= 0; i--)
                            {
                                ultraGrid1.Rows[0].Band.SortedColumns.RemoveAt(i);
                            }
                        }
                        tipo_logger = (byte)(_ram.logger[j].logger_type.data & 127);
                        // From 5.0 down, each prefix uses the colour helper with its own version
                        // suffix, matching the helpers used to build its rows.
                        ultraGrid1.Rows[riga++].Cells[6].Appearance.ForeColor = ColoraCategoria50(tipo_logger);
                    }
                }
            }
            else if (_Cliente.Firmware.Substring(0, 3) == "4.0")
            {
                for (int j = 0; j < general.MAX_NUM_LOGGER; j++)
                {
                    if (_ram.logger[j].logger_type.data != byte.MaxValue)
                    {
                        if (ultraGrid1.Rows[0].Band.SortedColumns.Count > 0)
                        {
                            for (int i = ultraGrid1.Rows[0].Band.SortedColumns.Count - 1; i >= 0; i--)
                            {
                                ultraGrid1.Rows[0].Band.SortedColumns.RemoveAt(i);
                            }
                        }
                        tipo_logger = (byte)(_ram.logger[j].logger_type.data & 127);
                        ultraGrid1.Rows[riga++].Cells[6].Appearance.ForeColor = ColoraCategoria40(tipo_logger);
                    }
                }
            }
            else if (_Cliente.Firmware.Substring(0, 3) == "3.0")
            {
                for (int j = 0; j < general.MAX_NUM_LOGGER; j++)
                {
                    if (_ram.logger[j].logger_type.data != byte.MaxValue)
                    {
                        if (ultraGrid1.Rows[0].Band.SortedColumns.Count > 0)
                        {
                            for (int i = ultraGrid1.Rows[0].Band.SortedColumns.Count - 1; i >= 0; i--)
                            {
                                ultraGrid1.Rows[0].Band.SortedColumns.RemoveAt(i);
                            }
                        }
                        tipo_logger = (byte)(_ram.logger[j].logger_type.data & 127);
                        // The 3.0 rows are coloured with ColoraCategoria30, matching
                        // TrovaCategoria30 used for their category text.
                        ultraGrid1.Rows[riga++].Cells[6].Appearance.ForeColor = ColoraCategoria30(tipo_logger);
                    }
                }
            }
            else
            {
                for (int j = 0; j < general.MAX_NUM_LOGGER; j++)
                {
                    if (_ram.logger[j].logger_type.data != byte.MaxValue)
                    {
                        if (ultraGrid1.Rows[0].Band.SortedColumns.Count > 0)
                        {
                            for (int i = ultraGrid1.Rows[0].Band.SortedColumns.Count - 1; i >= 0; i--)
                            {
                                ultraGrid1.Rows[0].Band.SortedColumns.RemoveAt(i);
                            }
                        }
                        tipo_logger = (byte)(_ram.logger[j].logger_type.data & 127);
                        // Prefixes that are not matched use the colour helper without a version
                        // suffix, in line with the fallback branch that built the rows.
                        ultraGrid1.Rows[riga++].Cells[6].Appearance.ForeColor = ColoraCategoria(tipo_logger);
                    }
                }
            }
        }
    }
}
