/*
 * Moves per-device group settings for the group in nGroup between a DataGridView of loop devices
 * and the table _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device. Each device has three group
 * slots, Group1, Group2 and Group3, where 255 marks a free slot. Each slot pairs with a 16-bit
 * MaskGroup of effect bits and with a FollowSignal bit (2, 1 and 0 in that order), and Group3 also
 * uses InputOption bit 6 for the deactivation mode. setGridToMaskGroupLoop and
 * setGridToMaskGroupEffettiLoop read the table and tick grid cells, while setMaskGroupToGridLoop
 * and setMaskGroupEffettiToGridLoop read the ticks and write the table. Every method matches a row
 * to a device through its Indirizzo cell and uses column 0 as the row's tick box, and all of them
 * share nCent, nGroup and ckbAdvanced, with the mask methods also able to clear IsOnlyAlarm.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using myLib;
using general = myLib.general;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Centrale2
{
	public partial class FormElenco : Form
	{
		#region Group function

		/// <summary>
		/// Ticks column 0 of each row whose device follows nGroup in the chosen mode. With
		/// AttivaDisattiva 0 it tests the FollowSignal bit paired with the first slot holding
		/// nGroup; with 1 it tests InputOption bit 6 when Group3 holds nGroup. Cells are only ever
		/// set to TrueValue and never cleared, so a row ticked before the call stays ticked. Any
		/// other AttivaDisattiva value ticks nothing.
		/// </summary>
		private void setGridToMaskGroupEffettiLoop(ref DataGridView dg, byte numLoop, int AttivaDisattiva)
		{
            // An empty grid leaves both the grid and the table untouched.
            if (dg.Rows.Count > 0)
            {
                int i;
                DataGridViewCheckBoxCell checkCell;

                foreach (DataGridViewRow row in dg.Rows)
                {
                    // Rows with an empty Indirizzo cell are skipped; any other value must convert
                    // to an integer that indexes the loop's Device array.
                    if (row.Cells["Indirizzo"].Value != null)
                    {
                        // Convert.ToInt32 throws on non-numeric text, and an address outside the
                        // Device array throws when indexed.
                        i = Convert.ToInt32(row.Cells["Indirizzo"].Value.ToString ());
                        // Column 0 is expected to hold DataGridViewCheckBoxCell cells, since its
                        // Value and TrueValue are used below.
                        checkCell = row.Cells[0] as DataGridViewCheckBoxCell;

                        // Slots are tested as Group1, Group2, Group3, and in mode 0 only the first
                        // slot holding nGroup counts: a device with Group1 == nGroup and
                        // FollowSignal bit 2 clear stays unticked even if Group2 also holds
                        // nGroup. In mode 1 the first two tests are false whatever the slots hold,
                        // so control reaches the Group3 test.
                        if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group1 == nGroup && AttivaDisattiva == 0)
                        {//Attiva

                            // FollowSignal bit 2 is the flag paired with Group1, set by
                            // setMaskGroupEffettiToGridLoop when this slot is claimed in mode 0.
                            if (general.IsBitSet(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].FollowSignal, 2))
                            {
                                checkCell.Value = checkCell.TrueValue;
                            }

                        }
                        else if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group2 == nGroup && AttivaDisattiva == 0)
                        {//Attiva

                            // FollowSignal bit 1 is the flag paired with Group2.
                            if (general.IsBitSet(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].FollowSignal, 1))
                            {
                                checkCell.Value = checkCell.TrueValue;
                            }

                        }
                        else if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group3 == nGroup)
                        {//Attiva: tracciato da Uscita esclusione?
                           
                            // Group3 is the only slot that serves both modes: mode 0 reads
                            // FollowSignal bit 0 and mode 1 reads InputOption bit 6.
                            if (AttivaDisattiva == 0)
                            {//Attiva
                                if (general.IsBitSet(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].FollowSignal, 0))
                                {
                                    checkCell.Value = checkCell.TrueValue;
                                }

                            }
                            else if (AttivaDisattiva == 1)
                            {//Disattiva

                                // InputOption bit 6 is the flag setMaskGroupEffettiToGridLoop sets
                                // on Group3 when a row is ticked in mode 1.
                                if (general.IsBitSet(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].InputOption, 6))
                                {
                                    checkCell.Value = checkCell.TrueValue;
                                }

                            }
                        }
                    }
                }
            }
		}

		/// <summary>
		/// Writes the grid's ticks into the effect mask of the slot that holds nGroup. A ticked row
		/// claims the first slot, in order Group1, Group2, Group3, that already holds nGroup or is
		/// free (255). In advanced mode each tagged cell sets or clears its own bit in that slot's
		/// MaskGroup; otherwise the mask is replaced by bit 15 alone. An unticked row zeroes the
		/// mask of the first slot holding nGroup and frees the slot unless its effect flags still
		/// refer to it.
		/// </summary>
		private void setMaskGroupToGridLoop(ref DataGridView dg, byte numLoop)
		{
			if (dg.Rows.Count > 0)
			{
                //metto il tag alle rispettive celle della datagridview
                int i;

				foreach (DataGridViewRow row in dg.Rows)
				{
                    // Each cell is tagged with the bit index its column controls in MaskGroup;
                    // cells in columns with other names, such as column 0 and Indirizzo, keep
                    // whatever Tag they already had.
                    for (i = 0; i < row.Cells.Count; i++)
                    {
                        // dg.Columns[i] is indexed in step with row.Cells[i], so each cell takes
                        // the tag of its own column.
                        switch (dg.Columns[i].Name)
                        {

                            case "Allarme":
                                // Bit 15 is 0x8000, that is 32768, the value the non-advanced
                                // branch below writes.
                                row.Cells[i].Tag = "15";
                                break;
                            case "DoppioAllarme":
                                row.Cells[i].Tag = "14";
                                break;
                            case "PreAllarme":
                                row.Cells[i].Tag = "9";
                                break;
                            case "Guasto":
                                row.Cells[i].Tag = "6";
                                break;
                            case "Supervisione":
                                row.Cells[i].Tag = "5";
                                break;
                            case "Monitor":
                                row.Cells[i].Tag = "4";
                                break;
                            case "Esclusione":
                                row.Cells[i].Tag = "1";
                                break;

                        }
                    }
				}

                //salvo in ram i dati della griglia
                int indirizzoDevice;
                DataGridViewCheckBoxCell checkCell;
                byte indexBit;
                // This pass runs only after every row has been tagged, because it reads the tags
                // as bit indexes.
                foreach (DataGridViewRow row in dg.Rows)
                {
                    if (row.Cells["Indirizzo"].Value != null)
                    {
                        // As in the reading methods, a non-numeric or out-of-range Indirizzo
                        // throws.
                        indirizzoDevice = Convert.ToInt32(row.Cells["Indirizzo"].Value.ToString ());
                        checkCell = row.Cells[0] as DataGridViewCheckBoxCell;

                        // A null tick value leaves the device untouched, with no claim and no
                        // release; only the text "true", in any case, counts as ticked, and any
                        // other value takes the release branch.
                        if (checkCell.Value != null)
                        {
                            if (checkCell.Value.ToString().ToLower() == "true")
                            {
                                // Every cell of the row is visited, including column 0 and
                                // Indirizzo; cells with a null Value are skipped, which in
                                // advanced mode leaves their bit as it was.
                                for (i = 0; i < row.Cells.Count; i++)
                                {
                                    if (row.Cells[i].Value != null)
                                    {
                                        if (row.Cells[0].Value.ToString().ToLower() == "true")
                                        {
                                            if (ckbAdvanced.Checked)
                                            {
                                                // Untagged cells, such as the tick box and the
                                                // address, carry no bit and are passed over.
                                                if (row.Cells[i].Tag != null)
                                                {
                                                    // The tag text becomes the bit index: a cell in the
                                                    // Guasto column gives 6, so a true value there sets
                                                    // bit 6, value 64, of the mask.
                                                    indexBit = Convert.ToByte(row.Cells[i].Tag.ToString());

                                                    // The first tagged cell claims a slot by writing
                                                    // nGroup into it, so later cells of the same row
                                                    // find that slot through the == nGroup test and all
                                                    // bits land in one mask. If all three slots hold
                                                    // other groups, nothing is written for this device.
                                                    if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].Group1 == nGroup || _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].Group1 == 255)
                                                    {//Group1 di default è 255
                                                        _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].Group1 = nGroup;

                                                        // A true cell sets its bit and any other non-null
                                                        // value clears it, so unticking one effect column
                                                        // removes just that bit and keeps the others.
                                                        if (row.Cells[i].Value.ToString().ToLower() == "true")
                                                            _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup1 = general.SetBit16(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup1, indexBit, true);
                                                        else _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup1 = general.SetBit16(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup1, indexBit, false);

                                                    }
                                                    else if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].Group2 == nGroup || _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].Group2 == 255)
                                                    {//Group2 di default è 255
                                                        // Same claim-and-write rule for the second slot,
                                                        // reached only when Group1 holds another group.
                                                        _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].Group2 = nGroup;

                                                        if (row.Cells[i].Value.ToString().ToLower() == "true")
                                                            _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup2 = general.SetBit16(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup2, indexBit, true);
                                                        else _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup2 = general.SetBit16(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup2, indexBit, false);

                                                    }
                                                    else if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].Group3 == nGroup || _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].Group3 == 255)
                                                    {//Group3 di default è 255
                                                        // Third slot, reached only when Group1 and Group2
                                                        // both hold other groups.
                                                        _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].Group3 = nGroup;

                                                        if (row.Cells[i].Value.ToString().ToLower() == "true")
                                                            _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup3 = general.SetBit16(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup3, indexBit, true);
                                                        else _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup3 = general.SetBit16(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup3, indexBit, false);

                                                    }
                                                }
                                            }
                                            else
                                            {//Advanced unchecked -> memorizza come Group1 mask con valore 32768 di apertura relè
                                                // In simple mode the effect columns are not read and
                                                // bit 15 alone is stored. This branch runs at the
                                                // first non-null cell, which is column 0 since it
                                                // holds the tick, so each row is handled once; if no
                                                // slot is available the remaining cells repeat the
                                                // same failed tests.
                                                indexBit = 15;
                                                if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].Group1 == nGroup || _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].Group1 == 255)
                                                {//Group1 di default è 255
                                                    // IsOnlyAlarm is cleared whenever the slot held
                                                    // anything other than exactly 32768 before this
                                                    // write, including 0 for a newly claimed slot; for
                                                    // example a previous mask of 0x8010 (bits 15 and 4)
                                                    // clears the flag and becomes 0x8000.
                                                    if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup1 != 32768) IsOnlyAlarm = false;

                                                    _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].Group1 = nGroup;
                                                    _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup1 = 0;//Azzera tutti gli altri bit effetto
                                                    // Because the mask was just zeroed, setting bit 15
                                                    // leaves it at exactly 32768 whatever bits were set
                                                    // before.
                                                    _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup1 = general.SetBit16(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup1, indexBit, true);
                                                    // break leaves the cell loop, so later cells of the
                                                    // row do not rewrite the slot.
                                                    break;
                                                }
                                                else if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].Group2 == nGroup || _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].Group2 == 255)
                                                {//Group2 di default è 255
                                                    // Same simple-mode write for Group2, reached only
                                                    // when Group1 holds another group.
                                                    if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup2 != 32768) IsOnlyAlarm = false;

                                                    _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].Group2 = nGroup;
                                                    _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup2 = 0;//Azzera tutti gli altri bit effetto
                                                    _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup2 = general.SetBit16(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup2, indexBit, true);
                                                    break;
                                                }
                                                else if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].Group3 == nGroup || _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].Group3 == 255)
                                                {//Group3 di default è 255
                                                    // Same simple-mode write for Group3, reached only
                                                    // when both earlier slots hold other groups.
                                                    if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup3 != 32768) IsOnlyAlarm = false;

                                                    _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].Group3 = nGroup;
                                                    _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup3 = 0;//Azzera tutti gli altri bit effetto
                                                    _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup3 = general.SetBit16(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup3, indexBit, true);
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }

                            }
                            else
                            {//si controlla che quel device NON deve più appartenere al gruppo specificato

                                //prima del cambiamento
                                if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].Group1 == nGroup)
                                {
                                    //if E' derivato da segnalazione oppure è derivato da input con gruppo 1 = 255
                                    if ((general.IsBitSet(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].FollowSignal, 2) == true))
                                    {//caso segnalazione
                                    }
                                    else _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].Group1 = 255;//altrimenti
                                    // The mask is zeroed in both cases; the slot keeps nGroup when
                                    // FollowSignal bit 2 shows the effect side still uses it, and
                                    // is freed to 255 otherwise.
                                    _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup1 = 0;
                                }
                                else if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].Group2 == nGroup)
                                {
                                    //if E' derivato da segnalazione oppure è derivato da input con gruppo 2 = 255
                                    if (general.IsBitSet(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].FollowSignal, 1) == true)
                                    {//caso segnalazione
                                    }
                                    else _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].Group2 = 255;//altrimenti
                                    // Same rule for Group2, which keeps nGroup while FollowSignal
                                    // bit 1 is set.
                                    _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup2 = 0;
                                }
                                else if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].Group3 == nGroup)
                                {
                                    //if is guasto o segnalazione, NOT IN ESCL
                                    if ((general.IsBitSet(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].FollowSignal, 0) == false) && (general.IsBitSet(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].InputOption, 6) == false))
                                    {
                                        // Group3 is freed only when both FollowSignal bit 0 and
                                        // InputOption bit 6 are clear, because either bit means
                                        // the effect settings still refer to this slot.
                                        _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].Group3 = 255;
                                    }

                                    // The mask is cleared even when the slot is kept, and only the
                                    // first slot holding nGroup is released for each row.
                                    _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup3 = 0;

                                }

                            }
                        }

                    }
                }
			}
		}

        /// <summary>
        /// Reads the effect mask of the slot holding nGroup back into the grid, the reverse of
        /// setMaskGroupToGridLoop. The first slot in order Group1, Group2, Group3 that equals
        /// nGroup is used, and the row is ticked only if that slot's mask is nonzero. In advanced
        /// mode every tagged cell whose bit is set is ticked; otherwise a single cell stands for
        /// bit 15. Cells are only set to TrueValue, never cleared, and a device whose first nGroup
        /// slot has an empty mask stays unticked even if a later slot also holds nGroup.
        /// </summary>
        private void setGridToMaskGroupLoop(ref DataGridView dg, byte numLoop)
        {
            
            // An empty grid leaves the grid and IsOnlyAlarm untouched.
            if (dg.Rows.Count > 0)
            {
                //metto il tag alle rispettive celle della datagridview
                int i;

                // The same column-to-bit tags as in setMaskGroupToGridLoop, so a bit read here
                // lands in the column that wrote it; the two tag tables have to change together.
                foreach (DataGridViewRow row in dg.Rows)
                {
                    for (i = 0; i < row.Cells.Count; i++)
                    {
                        switch (dg.Columns[i].Name)
                        {

                            case "Allarme":
                                row.Cells[i].Tag = "15";
                                break;
                            case "DoppioAllarme":
                                row.Cells[i].Tag = "14";
                                break;
                            case "PreAllarme":
                                row.Cells[i].Tag = "9";
                                break;
                            case "Guasto":
                                row.Cells[i].Tag = "6";
                                break;
                            case "Supervisione":
                                row.Cells[i].Tag = "5";
                                break;
                            case "Monitor":
                                row.Cells[i].Tag = "4";
                                break;
                            case "Esclusione":
                                row.Cells[i].Tag = "1";
                                break;

                        }
                    }
                }

                //subito dopo prendo in ram i dati
                int indirizzoDevice;

                
                DataGridViewCheckBoxCell checkCell;
                byte indexBit;

                // This pass runs only after all rows are tagged, because it reads the tags as bit
                // indexes.
                foreach (DataGridViewRow row in dg.Rows)
                {
                    if (row.Cells["Indirizzo"].Value != null)
                    {
                        indirizzoDevice = Convert.ToInt32(row.Cells["Indirizzo"].Value.ToString ());
                        // Column 0 must be a check-box cell; its TrueValue is also the value
                        // written into the ticked effect cells.
                        checkCell = row.Cells[0] as DataGridViewCheckBoxCell;

                        if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].Group1 == nGroup)
                        {
                            // A zero mask leaves the row unticked even though the slot belongs to
                            // nGroup, for instance when only the effect flags hold it.
                            if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup1 != 0)
                            {
                                checkCell.Value = checkCell.TrueValue;

                                for (i = 0; i < row.Cells.Count; i++)
                                {
                                    // ckbAdvanced is read for each cell, so its state when the
                                    // method runs decides how the whole grid is filled.
                                    if (ckbAdvanced.Checked)
                                    {
                                        if (row.Cells[i].Tag != null)
                                        {
                                            // For a mask of 0x8010, the Allarme cell (bit 15) and
                                            // the Monitor cell (bit 4) are ticked and the other
                                            // cells are left as they were.
                                            indexBit = Convert.ToByte(row.Cells[i].Tag.ToString());

                                            if (general.IsBitSet16(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup1, indexBit) == true)
                                            {
                                                row.Cells[i].Value = checkCell.TrueValue;
                                            }
                                        }
                                    }
                                    else
                                    {//Advanced unchecked -> memorizza come Group1 mask con valore 32768 di apertura relè
                                        // In simple mode only tagged cells count, and the first
                                        // tagged cell in column order is ticked when bit 15 is
                                        // set; that is the first effect column in the grid, not
                                        // necessarily Allarme.
                                        if (row.Cells[i].Tag != null)
                                        {
                                            // IsOnlyAlarm is cleared when the mask is anything but
                                            // exactly 32768; with a mask of 0x0010, bit 15 is
                                            // clear, no break happens, and this test repeats for
                                            // every tagged cell without ticking any.
                                            if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup1 != 32768) IsOnlyAlarm = false;

                                            indexBit = 15;
                                            if (general.IsBitSet16(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup1, indexBit) == true)
                                            {
                                                row.Cells[i].Value = checkCell.TrueValue;
                                                // break stops after the first tick, so a simple-mode
                                                // row shows at most one ticked effect cell.
                                                break;
                                            }

                                        }
                                    }
                                }
                            }
                        }
                        else if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].Group2 == nGroup)
                        {
                            // Same read for Group2, reached only when Group1 holds another group.
                            if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup2 != 0)
                            {
                                checkCell.Value = checkCell.TrueValue;

                                for (i = 0; i < row.Cells.Count; i++)
                                {

                                    if (ckbAdvanced.Checked)
                                    {
                                        if (row.Cells[i].Tag != null)
                                        {
                                            indexBit = Convert.ToByte(row.Cells[i].Tag.ToString());

                                            if (general.IsBitSet16(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup2, indexBit) == true)
                                            {
                                                row.Cells[i].Value = checkCell.TrueValue;
                                            }
                                        }
                                    }
                                    else
                                    {//Advanced unchecked -> memorizza come Group1 mask con valore 32768 di apertura relè
                                        // Same simple-mode handling as for Group1, applied to
                                        // MaskGroup2.
                                        if (row.Cells[i].Tag != null)
                                        {
                                            if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup2 != 32768) IsOnlyAlarm = false;

                                            indexBit = 15;
                                            if (general.IsBitSet16(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup2, indexBit) == true)
                                            {
                                                row.Cells[i].Value = checkCell.TrueValue;
                                                break;
                                            }
                                        }
                                    }

                                }
                            }
                        }
                        else if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].Group3 == nGroup)
                        {
                            // Group3 is read only when neither earlier slot holds nGroup.
                            if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup3 != 0)
                            {
                                checkCell.Value = checkCell.TrueValue;

                                for (i = 0; i < row.Cells.Count; i++)
                                {
                                    if (ckbAdvanced.Checked)
                                    {
                                        if (row.Cells[i].Tag != null)
                                        {
                                            indexBit = Convert.ToByte(row.Cells[i].Tag.ToString());

                                            if (general.IsBitSet16(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup3, indexBit) == true)
                                            {
                                                row.Cells[i].Value = checkCell.TrueValue;
                                            }
                                        }
                                    }
                                    else
                                    {//Advanced unchecked -> memorizza come Group1 mask con valore 32768 di apertura relè
                                        // Same simple-mode handling, applied to MaskGroup3.
                                        if (row.Cells[i].Tag != null)
                                        {
                                            if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup3 != 32768) IsOnlyAlarm = false;

                                            indexBit = 15;
                                            if (general.IsBitSet16(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[indirizzoDevice].MaskGroup3, indexBit) == true)
                                            {
                                                row.Cells[i].Value = checkCell.TrueValue;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }


                    }
                }
            }
        }

        /// <summary>
        /// Writes the tick in column 0 of each row into the FollowSignal and InputOption flags of
        /// the slot holding nGroup, the reverse of setGridToMaskGroupEffettiLoop. In mode 0 a
        /// ticked row claims the first free or matching slot and sets its paired FollowSignal bit.
        /// In mode 1 it claims Group3 when that slot is free or already holds nGroup, sets
        /// InputOption bit 6 and clears the FollowSignal bits of the slots holding nGroup. An
        /// unticked row clears the flag for its mode and frees a slot to 255 only when that slot's
        /// MaskGroup is zero, so the slot stays claimed while the mask still uses it. Rows with a
        /// null tick, and AttivaDisattiva values other than 0 and 1, change nothing.
        /// </summary>
        private void setMaskGroupEffettiToGridLoop(ref DataGridView dg, byte numLoop, int AttivaDisattiva)
        {
            // An empty grid leaves the table untouched.
            if (dg.Rows.Count > 0)
            {
                //subito dopo prendo in ram i dati
                int i;

                DataGridViewCheckBoxCell checkCell;

                foreach (DataGridViewRow row in dg.Rows)
                {
                    if (row.Cells["Indirizzo"].Value != null)
                    {
                        // Here i holds the device address, not a column index.
                        i = Convert.ToInt32(row.Cells["Indirizzo"].Value.ToString ());
                        checkCell = row.Cells[0] as DataGridViewCheckBoxCell;

                        if (checkCell.Value != null)
                        {
                            // Only the text "true", in any case, counts as ticked; any other
                            // non-null value takes the release branch below.
                            if (checkCell.Value.ToString().ToLower() == "true")
                            {//Vero se la cella è stata cliccata

                                if (AttivaDisattiva == 0)
                                {//Attiva: non può attivare il comando al posto dell'attiva globale: quindi se è attiva globale, attiva su FollowSignal: bit2 else Group1?

                                    // Slots are tried as Group1, Group2, Group3, and each is taken
                                    // if it already holds nGroup or is free (255); a device whose
                                    // three slots all hold other groups is left unchanged.
                                    if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group1 == nGroup || _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group1 == 255)
                                    {
                                        _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group1 = nGroup;
                                        // Group1 pairs with FollowSignal bit 2; SetBit returns the
                                        // new value, which is stored back into the field.
                                        _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].FollowSignal = general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].FollowSignal, 2, true);

                                    }
                                    else if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group2 == nGroup || _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group2 == 255)
                                    {
                                        _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group2 = nGroup;
                                        // Group2 pairs with FollowSignal bit 1.
                                        _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].FollowSignal = general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].FollowSignal, 1, true);

                                    }
                                    else if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group3 == nGroup || _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group3 == 255)
                                    {
                                        _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group3 = nGroup;
                                        // Group3 pairs with FollowSignal bit 0.
                                        _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].FollowSignal = general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].FollowSignal, 0, true);
                                        
                                        // Clearing InputOption bit 6 leaves a Group3 slot claimed
                                        // for activation without the deactivation flag that mode 1
                                        // uses.
                                        _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].InputOption = general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].InputOption, 6, false);

                                    }

                                }
                                else if (AttivaDisattiva == 1)
                                {//Disattiva: SOLO se Attiva, aggiungere il comando all'attiva globale

                                    // Deactivation works only through Group3; if that slot holds
                                    // another group, the ticked row changes nothing in this mode.
                                    if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group3 == nGroup || _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group3 == 255)
                                    {
                                        _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group3 = nGroup;//se già a nGroup lascialo in nGroup -> salva solo le info dell'uscita di esclusione
                                        // InputOption bit 6 is the flag
                                        // setGridToMaskGroupEffettiLoop reads in mode 1.
                                        _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].InputOption = general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].InputOption, 6, true);

                                        //se prima era attiva su Group1 o Group2 -> setta il segnale a 0, per rimuovere l'operatore OR di segnalazione
                                        _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].FollowSignal = general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].FollowSignal, 0, false);

                                        // After switching to deactivation, any Group1 or Group2
                                        // activation for the same nGroup is removed: the slot is
                                        // freed when its mask is empty and its FollowSignal bit is cleared.
                                        if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group1 == nGroup)
                                        {
                                            // Group1 keeps nGroup while MaskGroup1 still has bits,
                                            // for example the 32768 written by
                                            // setMaskGroupToGridLoop; only its FollowSignal bit is
                                            // removed.
                                            if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].MaskGroup1 == 0)
                                                _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group1 = 255;
                                            _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].FollowSignal = general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].FollowSignal, 2, false);

                                        }
                                        // This is a separate if rather than else if, so Group1 and
                                        // Group2 are both checked and both can be withdrawn.
                                        if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group2 == nGroup)
                                        {
                                            if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].MaskGroup2 == 0)
                                                _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group2 = 255;
                                            _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].FollowSignal = general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].FollowSignal, 1, false);

                                        }
                                    }
                                }

                            }
                            else
                            {//Falso se la cella non è stata cliccata

                                //controlla che il comando al posto dell'attiva globale era precedentemente mappato a quel device
                                if (AttivaDisattiva == 0)
                                {
                                    // Release touches only the first slot holding nGroup, in order
                                    // Group1, Group2, Group3.
                                    if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group1 == nGroup)
                                    {
                                        //if E' derivato da input e segue solo segnalazione oppure E' derivato da segnalazione con gruppo 1 = 255
                                        if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].MaskGroup1 == 0)
                                        {
                                            _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group1 = 255;//caso Ingresso
                                        }

                                        // The FollowSignal bit is cleared whether or not the slot
                                        // is freed, so a slot kept for its mask no longer follows
                                        // the signal.
                                        _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].FollowSignal = general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].FollowSignal, 2, false);

                                    }
                                    else if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group2 == nGroup)
                                    {
                                        //if E' derivato da input e segue solo segnalazione oppure E' derivato da segnalazione con gruppo 2 = 255
                                        if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].MaskGroup2 == 0)
                                        {
                                            _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group2 = 255;//caso Ingresso
                                        }

                                        // Same release for Group2 with FollowSignal bit 1.
                                        _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].FollowSignal = general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].FollowSignal, 1, false);

                                    }
                                    else if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group3 == nGroup)
                                    {
                                        //if E' derivato da ingresso in esclusine -> mai eliminare il comando perchè semmai si deve settare Group3 a 255 e OPTION segnalazione a zero...
                                        if (general.IsBitSet(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].InputOption, 6) == false)
                                        {
                                            //if E' derivato da ingresso e segue solo segnalazione oppure E' derivato da segnalazione con gruppo 3 = 255
                                            if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].MaskGroup3 == 0)
                                            {
                                                _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group3 = 255;//caso Ingresso
                                            }

                                            // With InputOption bit 6 clear, the slot serves
                                            // activation only: it is freed when MaskGroup3 is
                                            // empty, and FollowSignal bit 0 is cleared.
                                            _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].FollowSignal = general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].FollowSignal, 0, false);
                                        }
                                        else
                                        {
                                            // With bit 6 set, the slot stays claimed for
                                            // deactivation and only FollowSignal bit 0 is cleared,
                                            // whatever MaskGroup3 holds.
                                            _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].FollowSignal = general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].FollowSignal, 0, false);
                                        }
                                    }
                                }
                                else if (AttivaDisattiva == 1)
                                {//Disattiva

                                    // Unticking in mode 1 acts only when Group3 holds nGroup.
                                    if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group3 == nGroup)
                                    {
                                        if (general.IsBitSet(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].FollowSignal, 0) == true)//seguiva solo guasto: il device rimane attivo su quel group..
                                        {
                                            // FollowSignal bit 0 set means activation still uses
                                            // this slot, so only the deactivation flag is removed
                                            // and Group3 keeps nGroup.
                                            _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].InputOption = general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].InputOption, 6, false);
                                        }
                                        else
                                        {//caso Ingresso, o altre segnalazioni in cui Group3 = 255, ma Option segnalazione !=0
                                            // Otherwise the slot is freed when MaskGroup3 is zero,
                                            // so a mask of 0 turns Group3 into 255, while a
                                            // nonzero mask keeps nGroup.
                                            if (_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].MaskGroup3 == 0)
                                            {
                                                _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].Group3 = 255;
                                            }

                                            // InputOption bit 6 ends up cleared in both branches,
                                            // so the device no longer deactivates through this
                                            // group.
                                            _SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].InputOption = general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[numLoop].Device[i].InputOption, 6, false);
                                        }
                                        
                                    }

                                    
                                }

                            }
                        }



                    }
                }
            }
        }



        #endregion
    }
}
