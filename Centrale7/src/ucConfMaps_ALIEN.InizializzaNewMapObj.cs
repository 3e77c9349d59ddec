/*
 * Sets up a newly placed map object: marks it present on a given map, clears all its state slots,
 * then fills slots 0 to 9 with icon bytes read from disk according to the object's Type. The image
 * folder is chosen once per call from the MyPers flags and reused for every read, so all icons of
 * one object come from one panel variant. The caller passes the object by ref and sees each change
 * as it is made, including partial changes when a read throws part way through a case. Besides the
 * icons, the method sets Link for the action-style types and a per-type Par.com value at the end
 * of each case.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Centrale7
{
    public partial class ucConfMaps_ALIEN : UserControl
    {
        #region GESTIONE GRAFICA / DATI

        /// <summary>
        /// Resets a map object for placement on map IDMap and loads the default icons for its Type
        /// from the installed image folder of the panel variant in use. MapObj is passed by ref so
        /// the caller's copy is changed; if it is a struct, a plain value parameter would update
        /// only a local copy. Any Type not listed in the switch, such as 6 or anything above 15,
        /// keeps the cleared states and gets no icons, Link or Par values.
        /// </summary>
        public void inizializzaNewMapObj(ref general.t_mapobject_ALIEN MapObj, int IDMap)
        {
            // FilePath is overwritten before every read, so it only ever holds the full path of
            // the icon being read at that moment and never carries a path over from an earlier
            // slot.
            string FilePath = "";
            // sysPath is set exactly once by the flag checks below and stays fixed for the rest of
            // the call; every branch of those checks assigns it, so no read ever runs with its
            // initial value.
            string sysPath = "";
            // Presente and IDMap are written before any file access, so if an icon read throws
            // later, the caller's object is already marked present on IDMap even though its icons
            // are incomplete.
            MapObj.Presente = true;
            // IDMap is stored as given, with no range check; nothing here confirms that a map with
            // that ID exists.
            MapObj.IDMap = IDMap;
            // Clears every state slot before the per-type setup, so slots that a case does not
            // touch keep no data from an earlier object. The loop counter is a byte and the bound
            // is Length - 1, so an array of more than 256 slots would wrap the counter and never
            // end; an empty array skips the loop.
            for (byte st = 0; st <= MapObj.stati.Length - 1; st += 1)
            {
                // This loop does not reset FileToExp; each case below sets it explicitly for slots
                // 0 to 9, but an unlisted Type leaves it as it was.
                MapObj.stati[st].File = null;
                // FileName is cleared to an empty string while File is set to null, the same pair
                // each case writes explicitly for the slots it leaves empty.
                MapObj.stati[st].FileName = "";
                // Stringa is only cleared here; no case below sets it, so every slot leaves this
                // method with an empty Stringa whatever the Type.
                MapObj.stati[st].Stringa = "";
                // img_type is 0 after this loop, but every listed case sets it to 1 for slots 0 to
                // 9, so for those types it stays 0 only on slots from index 10 up, if the array
                // has any. For example, with 12 slots and Type 4, slots 0 to 9 end with 1 and
                // slots 10 and 11 with 0.
                MapObj.stati[st].img_type = 0;
                // numeratore and denominatore both start at 0 and no case sets them, so they are 0
                // in every slot when the method returns.
                MapObj.stati[st].numeratore = 0;
                MapObj.stati[st].denominatore = 0;
                // st_x and st_y are set to 0 here and never touched by the switch, so every slot
                // of a new object starts at the same offset, whatever its Type.
                MapObj.stati[st].st_x = 0;
                MapObj.stati[st].st_y = 0;
                // color_string starts at 1 rather than 0, unlike the other numeric fields cleared
                // here.
                MapObj.stati[st].color_string = 1;
            }
            // The first matching flag wins: isLorvivo is checked before isBrirolix, and that
            // before isBrirolix2. If none is set, the Alien folder is used. Every icon path below
            // is built from this folder.
            if (MyPers.isLorvivo)
                sysPath = Application.StartupPath + "\\Q_TOUCH\\MapsObjects";
            else
            {
                // Reached only when isLorvivo is false; if isBrirolix and isBrirolix2 are both
                // set, Progress is chosen and Progress2 is never used.
                if (MyPers.isBrirolix)
                    sysPath = Application.StartupPath + "\\Progress\\MapsObjects";
                else
                {
                    // Reached only when neither isLorvivo nor isBrirolix is set. Example: with
                    // only isBrirolix2 true, a zone's tamper icon is read from the startup path
                    // followed by \Progress2\MapsObjects\ZONE\zone_tamper.gif.
                    if (MyPers.isBrirolix2)
                        sysPath = Application.StartupPath + "\\Progress2\\MapsObjects";
                    else
                        sysPath = Application.StartupPath + "\\Alien\\MapsObjects";
                }
            }
            // Convert.ToByte throws OverflowException if Type is outside 0 to 255, and the whole
            // switch assumes at least 10 state slots, since indexes 0 to 9 are set directly.
            switch (Convert.ToByte(MapObj.Type))
            {
                // Action-style objects such as this one have no live states, so slots 0 to 8 stay
                // empty and only slot 9, the no-state icon, is loaded. Link = -1 leaves the object
                // without a target.
                case 1:      // Goto menu                         '	GOTO_MENU             1

                    // Link is set to -1 only by this case, goto map and cases 10 to 14; partition,
                    // zone, output, scenario, fault, climate and buzzer never touch Link, so for
                    // those it keeps whatever value the caller's object already had.
                    MapObj.Link = -1;

                    // img_type, FileName and File repeat what the clearing loop already did,
                    // except that img_type goes from 0 to 1; FileToExp is the one field here that
                    // the loop does not clear, so this null is what drops any earlier bytes.
                    MapObj.stati[0].img_type = 1;
                    MapObj.stati[0].FileName = "";
                    MapObj.stati[0].File = null;
                    MapObj.stati[0].FileToExp = null;

                    MapObj.stati[1].img_type = 1;
                    MapObj.stati[1].FileName = "";
                    MapObj.stati[1].File = null;
                    MapObj.stati[1].FileToExp = null;

                    MapObj.stati[2].img_type = 1;
                    MapObj.stati[2].FileName = "";
                    MapObj.stati[2].File = null;
                    MapObj.stati[2].FileToExp = null;

                    MapObj.stati[3].img_type = 1;
                    MapObj.stati[3].FileName = "";
                    MapObj.stati[3].File = null;
                    MapObj.stati[3].FileToExp = null;

                    MapObj.stati[4].img_type = 1;
                    MapObj.stati[4].FileName = "";
                    MapObj.stati[4].File = null;
                    MapObj.stati[4].FileToExp = null;

                    MapObj.stati[5].img_type = 1;
                    MapObj.stati[5].FileName = "";
                    MapObj.stati[5].File = null;
                    MapObj.stati[5].FileToExp = null;

                    MapObj.stati[6].img_type = 1;
                    MapObj.stati[6].FileName = "";
                    MapObj.stati[6].File = null;
                    MapObj.stati[6].FileToExp = null;

                    MapObj.stati[7].img_type = 1;
                    MapObj.stati[7].FileName = "";
                    MapObj.stati[7].File = null;
                    MapObj.stati[7].FileToExp = null;

                    // Slots 1 to 8 get the same empty setup as slot 0, each written out by hand,
                    // so changing the layout of empty slots means editing every case in the same
                    // way.
                    MapObj.stati[8].img_type = 1;
                    MapObj.stati[8].FileName = "";
                    MapObj.stati[8].File = null;
                    MapObj.stati[8].FileToExp = null;

                    MapObj.stati[9].img_type = 1;
                    // FileName stores only the bare name; the variant folder and the GOTO_MENU
                    // subfolder exist only in FilePath and are not kept on the object.
                    MapObj.stati[9].FileName = "goto_menu_nostate.gif";
                    // With isLorvivo set, this resolves to the startup path followed by
                    // \Q_TOUCH\MapsObjects\GOTO_MENU\goto_menu_nostate.gif; with no flag set, the
                    // same name is read from under \Alien\MapsObjects instead.
                    FilePath = sysPath + "\\GOTO_MENU\\goto_menu_nostate.gif";
                    // File and FileToExp come from two separate reads of the same file, so each
                    // holds its own array. A missing file makes File.ReadAllBytes throw, and
                    // because no exception is caught here, the object is left partly set up.
                    MapObj.stati[9].File = File.ReadAllBytes(FilePath);
                    // If the file cannot be read between the two calls, File is filled but
                    // FileToExp is not, and the exception leaves the method, so the two fields of
                    // one slot can differ.
                    MapObj.stati[9].FileToExp = File.ReadAllBytes(FilePath);

                    // Par.com differs by type: 0 here, 20 for partitions and zones, 18 for
                    // outputs, 8 for goto map, 28 for scenarios, 24 for fault, climate and buzzer,
                    // and 12 for reset, delete call, stop alarm and view log.
                    MapObj.Par.com = 0;

                    // Each case ends with break and the switch has no default branch, so control
                    // leaves the switch with the object set up for at most one Type.
                    break;

                // Partition: slots 0 to 5 load the state icons away, stay, inst, disarmed and, for
                // both 4 and 5, part_mem_all. Slots 6 to 8 stay empty, and slot 9 holds the
                // no-state icon.
                case 2:      // Partizione                        '	PARTITION              2		

                    // Partition loads slots 0 to 5 and slot 9, two reads each, for 14 file reads
                    // in total.
                    MapObj.stati[0].img_type = 1;
                    MapObj.stati[0].FileName = "part_away.gif";
                    FilePath = sysPath + "\\PARTITION\\part_away.gif";
                    MapObj.stati[0].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[0].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.stati[1].img_type = 1;
                    MapObj.stati[1].FileName = "part_stay.gif";
                    FilePath = sysPath + "\\PARTITION\\part_stay.gif";
                    MapObj.stati[1].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[1].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.stati[2].img_type = 1;
                    MapObj.stati[2].FileName = "part_inst.gif";
                    FilePath = sysPath + "\\PARTITION\\part_inst.gif";
                    MapObj.stati[2].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[2].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.stati[3].img_type = 1;
                    MapObj.stati[3].FileName = "part_disarmed.gif";
                    FilePath = sysPath + "\\PARTITION\\part_disarmed.gif";
                    MapObj.stati[3].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[3].FileToExp = File.ReadAllBytes(FilePath);

                    // Slots 4 and 5 name the same file, but each slot reads it twice on its own,
                    // so part_mem_all.gif is read four times and the two slots hold four separate
                    // arrays with equal contents.
                    MapObj.stati[4].img_type = 1;
                    MapObj.stati[4].FileName = "part_mem_all.gif";
                    FilePath = sysPath + "\\PARTITION\\part_mem_all.gif";
                    MapObj.stati[4].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[4].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.stati[5].img_type = 1;
                    MapObj.stati[5].FileName = "part_mem_all.gif";
                    FilePath = sysPath + "\\PARTITION\\part_mem_all.gif";
                    MapObj.stati[5].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[5].FileToExp = File.ReadAllBytes(FilePath);

                    // Slots 6 to 8 get img_type 1 even though they have no image, so img_type
                    // alone does not tell an empty slot from a loaded one; a null File does.
                    MapObj.stati[6].img_type = 1;
                    MapObj.stati[6].FileName = "";
                    MapObj.stati[6].File = null;
                    MapObj.stati[6].FileToExp = null;

                    MapObj.stati[7].img_type = 1;
                    MapObj.stati[7].FileName = "";
                    MapObj.stati[7].File = null;
                    MapObj.stati[7].FileToExp = null;

                    MapObj.stati[8].img_type = 1;
                    MapObj.stati[8].FileName = "";
                    MapObj.stati[8].File = null;
                    MapObj.stati[8].FileToExp = null;

                    // Slot 9 is loaded last; if part_nostate.gif cannot be read, slots 0 to 5 are
                    // already filled and Par.com has not yet been set to 20.
                    MapObj.stati[9].img_type = 1;
                    MapObj.stati[9].FileName = "part_nostate.gif";
                    FilePath = sysPath + "\\PARTITION\\part_nostate.gif";
                    MapObj.stati[9].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[9].FileToExp = File.ReadAllBytes(FilePath);

                    // Partition and zone share the value 20, so Par.com alone cannot tell the two
                    // types apart; Type has to be checked for that.
                    MapObj.Par.com = 20;

                    break;

                // Zone: slot 0 and slots 3 to 5 all use zone_tamper.gif, slot 1 is standby, slot 2
                // is alarm, slot 6 is unbypass and slot 7 is bypass. Slot 8 stays empty.
                case 3:      // Zona                              '	ZONE              3
                    // Zone makes the most reads of any type: slots 0 to 7 and slot 9 load files,
                    // two reads each, for 18 reads, and zone_tamper.gif alone is read 8 times for
                    // slots 0, 3, 4 and 5.
                    MapObj.stati[0].img_type = 1;
                    MapObj.stati[0].FileName = "zone_tamper.gif";
                    FilePath = sysPath + "\\ZONE\\zone_tamper.gif";
                    MapObj.stati[0].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[0].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.stati[1].img_type = 1;
                    MapObj.stati[1].FileName = "zone_stdby.gif";
                    FilePath = sysPath + "\\ZONE\\zone_stdby.gif";
                    MapObj.stati[1].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[1].FileToExp = File.ReadAllBytes(FilePath);

                    // FileName is assigned before the read, so if zone_alarm.gif cannot be read,
                    // slot 2 ends with that name but a null File, while slots 0 and 1 are already
                    // loaded.
                    MapObj.stati[2].img_type = 1;
                    MapObj.stati[2].FileName = "zone_alarm.gif";
                    FilePath = sysPath + "\\ZONE\\zone_alarm.gif";
                    MapObj.stati[2].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[2].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.stati[3].img_type = 1;
                    MapObj.stati[3].FileName = "zone_tamper.gif";
                    FilePath = sysPath + "\\ZONE\\zone_tamper.gif";
                    MapObj.stati[3].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[3].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.stati[4].img_type = 1;
                    MapObj.stati[4].FileName = "zone_tamper.gif";
                    FilePath = sysPath + "\\ZONE\\zone_tamper.gif";
                    MapObj.stati[4].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[4].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.stati[5].img_type = 1;
                    MapObj.stati[5].FileName = "zone_tamper.gif";
                    FilePath = sysPath + "\\ZONE\\zone_tamper.gif";
                    MapObj.stati[5].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[5].FileToExp = File.ReadAllBytes(FilePath);

                    // Zone is the only type that loads slots 6 and 7; every other type leaves them
                    // empty.
                    MapObj.stati[6].img_type = 1;
                    MapObj.stati[6].FileName = "zone_unbypass.gif";
                    FilePath = sysPath + "\\ZONE\\zone_unbypass.gif";
                    MapObj.stati[6].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[6].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.stati[7].img_type = 1;
                    MapObj.stati[7].FileName = "zone_bypass.gif";
                    FilePath = sysPath + "\\ZONE\\zone_bypass.gif";
                    MapObj.stati[7].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[7].FileToExp = File.ReadAllBytes(FilePath);

                    // No type in this switch loads slot 8; it is empty for all of them.
                    MapObj.stati[8].img_type = 1;
                    MapObj.stati[8].FileName = "";
                    MapObj.stati[8].File = null;
                    MapObj.stati[8].FileToExp = null;

                    MapObj.stati[9].img_type = 1;
                    MapObj.stati[9].FileName = "zone_nostate.gif";
                    FilePath = sysPath + "\\ZONE\\zone_nostate.gif";
                    MapObj.stati[9].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[9].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.Par.com = 20;

                    break;

                // Output, scenario, fault and buzzer use only the two-state pair off and on, in
                // slots 0 and 1, plus the slot 9 no-state icon.
                case 4:      // Uscita                            '	OUTPUT             4
                    // Output loads slots 0 and 1 and slot 9, six reads in total, and leaves slots
                    // 2 to 8 empty.
                    MapObj.stati[0].img_type = 1;
                    MapObj.stati[0].FileName = "out_off.gif";
                    FilePath = sysPath + "\\OUTPUT\\out_off.gif";
                    MapObj.stati[0].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[0].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.stati[1].img_type = 1;
                    MapObj.stati[1].FileName = "out_on.gif";
                    FilePath = sysPath + "\\OUTPUT\\out_on.gif";
                    MapObj.stati[1].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[1].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.stati[2].img_type = 1;
                    MapObj.stati[2].FileName = "";
                    MapObj.stati[2].File = null;
                    MapObj.stati[2].FileToExp = null;

                    MapObj.stati[3].img_type = 1;
                    MapObj.stati[3].FileName = "";
                    MapObj.stati[3].File = null;
                    MapObj.stati[3].FileToExp = null;

                    MapObj.stati[4].img_type = 1;
                    MapObj.stati[4].FileName = "";
                    MapObj.stati[4].File = null;
                    MapObj.stati[4].FileToExp = null;

                    MapObj.stati[5].img_type = 1;
                    MapObj.stati[5].FileName = "";
                    MapObj.stati[5].File = null;
                    MapObj.stati[5].FileToExp = null;

                    MapObj.stati[6].img_type = 1;
                    MapObj.stati[6].FileName = "";
                    MapObj.stati[6].File = null;
                    MapObj.stati[6].FileToExp = null;

                    MapObj.stati[7].img_type = 1;
                    MapObj.stati[7].FileName = "";
                    MapObj.stati[7].File = null;
                    MapObj.stati[7].FileToExp = null;

                    MapObj.stati[8].img_type = 1;
                    MapObj.stati[8].FileName = "";
                    MapObj.stati[8].File = null;
                    MapObj.stati[8].FileToExp = null;

                    MapObj.stati[9].img_type = 1;
                    MapObj.stati[9].FileName = "out_nostate.gif";
                    FilePath = sysPath + "\\OUTPUT\\out_nostate.gif";
                    MapObj.stati[9].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[9].FileToExp = File.ReadAllBytes(FilePath);

                    // 18 is set only by this case, so among the listed types this Par.com value
                    // appears only on an output.
                    MapObj.Par.com = 18;

                    break;

                // Goto map leaves Link at -1, so the target map still has to be chosen after
                // placement.
                case 5:      // Goto mappa                        '	GOTO_MAPPA             5

                    // Link is written before any slot, so it is -1 even if reading
                    // goto_map_nostate.gif throws.
                    MapObj.Link = -1;

                    MapObj.stati[0].img_type = 1;
                    MapObj.stati[0].FileName = "";
                    MapObj.stati[0].File = null;
                    MapObj.stati[0].FileToExp = null;

                    MapObj.stati[1].img_type = 1;
                    MapObj.stati[1].FileName = "";
                    MapObj.stati[1].File = null;
                    MapObj.stati[1].FileToExp = null;

                    MapObj.stati[2].img_type = 1;
                    MapObj.stati[2].FileName = "";
                    MapObj.stati[2].File = null;
                    MapObj.stati[2].FileToExp = null;

                    MapObj.stati[3].img_type = 1;
                    MapObj.stati[3].FileName = "";
                    MapObj.stati[3].File = null;
                    MapObj.stati[3].FileToExp = null;

                    MapObj.stati[4].img_type = 1;
                    MapObj.stati[4].FileName = "";
                    MapObj.stati[4].File = null;
                    MapObj.stati[4].FileToExp = null;

                    MapObj.stati[5].img_type = 1;
                    MapObj.stati[5].FileName = "";
                    MapObj.stati[5].File = null;
                    MapObj.stati[5].FileToExp = null;

                    MapObj.stati[6].img_type = 1;
                    MapObj.stati[6].FileName = "";
                    MapObj.stati[6].File = null;
                    MapObj.stati[6].FileToExp = null;

                    MapObj.stati[7].img_type = 1;
                    MapObj.stati[7].FileName = "";
                    MapObj.stati[7].File = null;
                    MapObj.stati[7].FileToExp = null;

                    MapObj.stati[8].img_type = 1;
                    MapObj.stati[8].FileName = "";
                    MapObj.stati[8].File = null;
                    MapObj.stati[8].FileToExp = null;

                    MapObj.stati[9].img_type = 1;
                    MapObj.stati[9].FileName = "goto_map_nostate.gif";
                    // The subfolder GOTO_MAPPA matches the case label while the file name uses
                    // goto_map; both spellings must match the installed files exactly for the read
                    // to succeed.
                    FilePath = sysPath + "\\GOTO_MAPPA\\goto_map_nostate.gif";
                    MapObj.stati[9].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[9].FileToExp = File.ReadAllBytes(FilePath);

                    // 8 is set only by this case among the listed types.
                    MapObj.Par.com = 8;

                    break;

                // Scenario has the same slot layout as output: slots 0 and 1 and slot 9 loaded,
                // slots 2 to 8 empty, six reads in all, and Link left as it was.
                case 7:      // Scenario                          '	SCENARIO           7	
                    MapObj.stati[0].img_type = 1;
                    MapObj.stati[0].FileName = "scenario_off.gif";
                    FilePath = sysPath + "\\SCENARIO\\scenario_off.gif";
                    MapObj.stati[0].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[0].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.stati[1].img_type = 1;
                    MapObj.stati[1].FileName = "scenario_on.gif";
                    FilePath = sysPath + "\\SCENARIO\\scenario_on.gif";
                    MapObj.stati[1].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[1].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.stati[2].img_type = 1;
                    MapObj.stati[2].FileName = "";
                    MapObj.stati[2].File = null;
                    MapObj.stati[2].FileToExp = null;

                    MapObj.stati[3].img_type = 1;
                    MapObj.stati[3].FileName = "";
                    MapObj.stati[3].File = null;
                    MapObj.stati[3].FileToExp = null;

                    MapObj.stati[4].img_type = 1;
                    MapObj.stati[4].FileName = "";
                    MapObj.stati[4].File = null;
                    MapObj.stati[4].FileToExp = null;

                    MapObj.stati[5].img_type = 1;
                    MapObj.stati[5].FileName = "";
                    MapObj.stati[5].File = null;
                    MapObj.stati[5].FileToExp = null;

                    MapObj.stati[6].img_type = 1;
                    MapObj.stati[6].FileName = "";
                    MapObj.stati[6].File = null;
                    MapObj.stati[6].FileToExp = null;

                    MapObj.stati[7].img_type = 1;
                    MapObj.stati[7].FileName = "";
                    MapObj.stati[7].File = null;
                    MapObj.stati[7].FileToExp = null;

                    MapObj.stati[8].img_type = 1;
                    MapObj.stati[8].FileName = "";
                    MapObj.stati[8].File = null;
                    MapObj.stati[8].FileToExp = null;

                    MapObj.stati[9].img_type = 1;
                    MapObj.stati[9].FileName = "scenario_nostate.gif";
                    FilePath = sysPath + "\\SCENARIO\\scenario_nostate.gif";
                    MapObj.stati[9].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[9].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.Par.com = 28;

                    break;

                // Fault has no separate no-state image; slot 9 reuses fault_off.gif.
                case 8:      // Guasto                            '	FAULT             8
                    // Because slot 9 also loads fault_off.gif, this case reads that file four
                    // times: twice for slot 0 and twice for slot 9.
                    MapObj.stati[0].img_type = 1;
                    MapObj.stati[0].FileName = "fault_off.gif";
                    FilePath = sysPath + "\\FAULT\\fault_off.gif";
                    MapObj.stati[0].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[0].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.stati[1].img_type = 1;
                    MapObj.stati[1].FileName = "fault_on.gif";
                    FilePath = sysPath + "\\FAULT\\fault_on.gif";
                    MapObj.stati[1].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[1].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.stati[2].img_type = 1;
                    MapObj.stati[2].FileName = "";
                    MapObj.stati[2].File = null;
                    MapObj.stati[2].FileToExp = null;

                    MapObj.stati[3].img_type = 1;
                    MapObj.stati[3].FileName = "";
                    MapObj.stati[3].File = null;
                    MapObj.stati[3].FileToExp = null;

                    MapObj.stati[4].img_type = 1;
                    MapObj.stati[4].FileName = "";
                    MapObj.stati[4].File = null;
                    MapObj.stati[4].FileToExp = null;

                    MapObj.stati[5].img_type = 1;
                    MapObj.stati[5].FileName = "";
                    MapObj.stati[5].File = null;
                    MapObj.stati[5].FileToExp = null;

                    MapObj.stati[6].img_type = 1;
                    MapObj.stati[6].FileName = "";
                    MapObj.stati[6].File = null;
                    MapObj.stati[6].FileToExp = null;

                    MapObj.stati[7].img_type = 1;
                    MapObj.stati[7].FileName = "";
                    MapObj.stati[7].File = null;
                    MapObj.stati[7].FileToExp = null;

                    MapObj.stati[8].img_type = 1;
                    MapObj.stati[8].FileName = "";
                    MapObj.stati[8].File = null;
                    MapObj.stati[8].FileToExp = null;

                    MapObj.stati[9].img_type = 1;
                    MapObj.stati[9].FileName = "fault_off.gif";
                    FilePath = sysPath + "\\FAULT\\fault_off.gif";
                    MapObj.stati[9].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[9].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.Par.com = 24;

                    break;

                // Climate uses five live states: off, manual, daily, weekly and freeze, in slots 0
                // to 4.
                case 9:      // Clima                             '	CLIMA             9
                    // Climate loads slots 0 to 4 and slot 9, two reads each, for 12 reads in all.
                    MapObj.stati[0].img_type = 1;
                    MapObj.stati[0].FileName = "clima_off.gif";
                    FilePath = sysPath + "\\CLIMA\\clima_off.gif";
                    MapObj.stati[0].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[0].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.stati[1].img_type = 1;
                    MapObj.stati[1].FileName = "clima_man.gif";
                    FilePath = sysPath + "\\CLIMA\\clima_man.gif";
                    MapObj.stati[1].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[1].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.stati[2].img_type = 1;
                    MapObj.stati[2].FileName = "clima_daily.gif";
                    FilePath = sysPath + "\\CLIMA\\clima_daily.gif";
                    MapObj.stati[2].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[2].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.stati[3].img_type = 1;
                    MapObj.stati[3].FileName = "clima_weekly.gif";
                    FilePath = sysPath + "\\CLIMA\\clima_weekly.gif";
                    MapObj.stati[3].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[3].FileToExp = File.ReadAllBytes(FilePath);

                    // clima_freeze.gif is the last live-state image climate loads; if it cannot be
                    // read, slots 0 to 3 are loaded and slot 4 already carries the name but a null
                    // File.
                    MapObj.stati[4].img_type = 1;
                    MapObj.stati[4].FileName = "clima_freeze.gif";
                    FilePath = sysPath + "\\CLIMA\\clima_freeze.gif";
                    MapObj.stati[4].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[4].FileToExp = File.ReadAllBytes(FilePath);

                    // Slots 5 to 8 stay empty for climate.
                    MapObj.stati[5].img_type = 1;
                    MapObj.stati[5].FileName = "";
                    MapObj.stati[5].File = null;
                    MapObj.stati[5].FileToExp = null; ;

                    MapObj.stati[6].img_type = 1;
                    MapObj.stati[6].FileName = "";
                    MapObj.stati[6].File = null;
                    MapObj.stati[6].FileToExp = null;

                    MapObj.stati[7].img_type = 1;
                    MapObj.stati[7].FileName = "";
                    MapObj.stati[7].File = null;
                    MapObj.stati[7].FileToExp = null;

                    MapObj.stati[8].img_type = 1;
                    MapObj.stati[8].FileName = "";
                    MapObj.stati[8].File = null;
                    MapObj.stati[8].FileToExp = null;

                    MapObj.stati[9].img_type = 1;
                    MapObj.stati[9].FileName = "clima_nostate.gif";
                    FilePath = sysPath + "\\CLIMA\\clima_nostate.gif";
                    MapObj.stati[9].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[9].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.Par.com = 24;

                    break;

                // Only this action type also clears Par.par_0; the other types leave it untouched.
                case 10:     // Reset $partizioni                 '	RESET_PARTITION           10

                    // Link is set to -1 before any read; the slot setup that follows is the same
                    // as for goto menu, with only the slot 9 file differing.
                    MapObj.Link = -1;
                    MapObj.stati[0].img_type = 1;
                    MapObj.stati[0].FileName = "";
                    MapObj.stati[0].File = null;
                    MapObj.stati[0].FileToExp = null;

                    MapObj.stati[1].img_type = 1;
                    MapObj.stati[1].FileName = "";
                    MapObj.stati[1].File = null;
                    MapObj.stati[1].FileToExp = null;

                    MapObj.stati[2].img_type = 1;
                    MapObj.stati[2].FileName = "";
                    MapObj.stati[2].File = null;
                    MapObj.stati[2].FileToExp = null;

                    MapObj.stati[3].img_type = 1;
                    MapObj.stati[3].FileName = "";
                    MapObj.stati[3].File = null;
                    MapObj.stati[3].FileToExp = null;

                    MapObj.stati[4].img_type = 1;
                    MapObj.stati[4].FileName = "";
                    MapObj.stati[4].File = null;
                    MapObj.stati[4].FileToExp = null;

                    MapObj.stati[5].img_type = 1;
                    MapObj.stati[5].FileName = "";
                    MapObj.stati[5].File = null;
                    MapObj.stati[5].FileToExp = null;

                    MapObj.stati[6].img_type = 1;
                    MapObj.stati[6].FileName = "";
                    MapObj.stati[6].File = null;
                    MapObj.stati[6].FileToExp = null;

                    MapObj.stati[7].img_type = 1;
                    MapObj.stati[7].FileName = "";
                    MapObj.stati[7].File = null;
                    MapObj.stati[7].FileToExp = null;

                    MapObj.stati[8].img_type = 1;
                    MapObj.stati[8].FileName = "";
                    MapObj.stati[8].File = null;
                    MapObj.stati[8].FileToExp = null;

                    MapObj.stati[9].img_type = 1;
                    MapObj.stati[9].FileName = "reset_aree_nostate.gif";
                    // The subfolder RESET_PARTITION and the file name reset_aree_nostate.gif use
                    // different names, so both must match the installed image set exactly.
                    FilePath = sysPath + "\\RESET_PARTITION\\reset_aree_nostate.gif";
                    MapObj.stati[9].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[9].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.Par.par_0 = 0;
                    MapObj.Par.com = 12;

                    break;

                case 11:     // Delete Call                       '	DELETE_CALL              11

                    // Delete call has the same layout as reset partition, with its own DELETE_CALL
                    // folder and file, and without clearing Par.par_0.
                    MapObj.Link = -1;
                    MapObj.stati[0].img_type = 1;
                    MapObj.stati[0].FileName = "";
                    MapObj.stati[0].File = null;
                    MapObj.stati[0].FileToExp = null;

                    MapObj.stati[1].img_type = 1;
                    MapObj.stati[1].FileName = "";
                    MapObj.stati[1].File = null;
                    MapObj.stati[1].FileToExp = null;

                    MapObj.stati[2].img_type = 1;
                    MapObj.stati[2].FileName = "";
                    MapObj.stati[2].File = null;
                    MapObj.stati[2].FileToExp = null;

                    MapObj.stati[3].img_type = 1;
                    MapObj.stati[3].FileName = "";
                    MapObj.stati[3].File = null;
                    MapObj.stati[3].FileToExp = null;

                    MapObj.stati[4].img_type = 1;
                    MapObj.stati[4].FileName = "";
                    MapObj.stati[4].File = null;
                    MapObj.stati[4].FileToExp = null;

                    MapObj.stati[5].img_type = 1;
                    MapObj.stati[5].FileName = "";
                    MapObj.stati[5].File = null;
                    MapObj.stati[5].FileToExp = null;

                    MapObj.stati[6].img_type = 1;
                    MapObj.stati[6].FileName = "";
                    MapObj.stati[6].File = null;
                    MapObj.stati[6].FileToExp = null;

                    MapObj.stati[7].img_type = 1;
                    MapObj.stati[7].FileName = "";
                    MapObj.stati[7].File = null;
                    MapObj.stati[7].FileToExp = null;

                    MapObj.stati[8].img_type = 1;
                    MapObj.stati[8].FileName = "";
                    MapObj.stati[8].File = null;
                    MapObj.stati[8].FileToExp = null;

                    MapObj.stati[9].img_type = 1;
                    MapObj.stati[9].FileName = "delete_call_nostate.gif";
                    // Only slot 9 loads a file here, so this case makes just two file reads.
                    FilePath = sysPath + "\\DELETE_CALL\\delete_call_nostate.gif";
                    MapObj.stati[9].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[9].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.Par.com = 12;

                    break;

                case 12:     // Stop Allarme                      '	STOP_ALARM              12

                    // Stop alarm repeats the delete call setup with its own STOP_ALARM folder and
                    // file, and ends with the same Par.com value 12.
                    MapObj.Link = -1;
                    MapObj.stati[0].img_type = 1;
                    MapObj.stati[0].FileName = "";
                    MapObj.stati[0].File = null;
                    MapObj.stati[0].FileToExp = null;

                    MapObj.stati[1].img_type = 1;
                    MapObj.stati[1].FileName = "";
                    MapObj.stati[1].File = null;
                    MapObj.stati[1].FileToExp = null;

                    MapObj.stati[2].img_type = 1;
                    MapObj.stati[2].FileName = "";
                    MapObj.stati[2].File = null;
                    MapObj.stati[2].FileToExp = null;

                    MapObj.stati[3].img_type = 1;
                    MapObj.stati[3].FileName = "";
                    MapObj.stati[3].File = null;
                    MapObj.stati[3].FileToExp = null;

                    MapObj.stati[4].img_type = 1;
                    MapObj.stati[4].FileName = "";
                    MapObj.stati[4].File = null;
                    MapObj.stati[4].FileToExp = null;

                    MapObj.stati[5].img_type = 1;
                    MapObj.stati[5].FileName = "";
                    MapObj.stati[5].File = null;
                    MapObj.stati[5].FileToExp = null;

                    MapObj.stati[6].img_type = 1;
                    MapObj.stati[6].FileName = "";
                    MapObj.stati[6].File = null;
                    MapObj.stati[6].FileToExp = null;

                    MapObj.stati[7].img_type = 1;
                    MapObj.stati[7].FileName = "";
                    MapObj.stati[7].File = null;
                    MapObj.stati[7].FileToExp = null;

                    MapObj.stati[8].img_type = 1;
                    MapObj.stati[8].FileName = "";
                    MapObj.stati[8].File = null;
                    MapObj.stati[8].FileToExp = null;

                    MapObj.stati[9].img_type = 1;
                    MapObj.stati[9].FileName = "stop_alarm_nostate.gif";
                    FilePath = sysPath + "\\STOP_ALARM\\stop_alarm_nostate.gif";
                    MapObj.stati[9].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[9].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.Par.com = 12;

                    break;

                case 13:     // View Log                          '	VIEW_LOG              13
                    // View log also sets Link to -1 first, then clears slots 0 to 8 and loads only
                    // slot 9.
                    MapObj.Link = -1;
                    MapObj.stati[0].img_type = 1;
                    MapObj.stati[0].FileName = "";
                    MapObj.stati[0].File = null;
                    MapObj.stati[0].FileToExp = null;

                    MapObj.stati[1].img_type = 1;
                    MapObj.stati[1].FileName = "";
                    MapObj.stati[1].File = null;
                    MapObj.stati[1].FileToExp = null;

                    MapObj.stati[2].img_type = 1;
                    MapObj.stati[2].FileName = "";
                    MapObj.stati[2].File = null;
                    MapObj.stati[2].FileToExp = null;

                    MapObj.stati[3].img_type = 1;
                    MapObj.stati[3].FileName = "";
                    MapObj.stati[3].File = null;
                    MapObj.stati[3].FileToExp = null;

                    MapObj.stati[4].img_type = 1;
                    MapObj.stati[4].FileName = "";
                    MapObj.stati[4].File = null;
                    MapObj.stati[4].FileToExp = null;

                    MapObj.stati[5].img_type = 1;
                    MapObj.stati[5].FileName = "";
                    MapObj.stati[5].File = null;
                    MapObj.stati[5].FileToExp = null;

                    MapObj.stati[6].img_type = 1;
                    MapObj.stati[6].FileName = "";
                    MapObj.stati[6].File = null;
                    MapObj.stati[6].FileToExp = null;

                    MapObj.stati[7].img_type = 1;
                    MapObj.stati[7].FileName = "";
                    MapObj.stati[7].File = null;
                    MapObj.stati[7].FileToExp = null;

                    MapObj.stati[8].img_type = 1;
                    MapObj.stati[8].FileName = "";
                    MapObj.stati[8].File = null;
                    MapObj.stati[8].FileToExp = null;

                    MapObj.stati[9].img_type = 1;
                    MapObj.stati[9].FileName = "view_log_nostate.gif";
                    // The folder name LOGGER does not follow the VIEW_LOG label used for this
                    // type, so renaming image folders means checking these paths one by one.
                    FilePath = sysPath + "\\LOGGER\\view_log_nostate.gif";
                    MapObj.stati[9].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[9].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.Par.com = 12;

                    break;

                // Date/time is an action-style object like goto menu: only slot 9 has an icon, and
                // Par.com is 0.
                case 14:     // Data ora                          '	DATETIME              14
                    // Link is set to -1 before any read, as in goto menu, so date/time and goto
                    // menu leave this method with the same Link and Par.com values and differ only
                    // in their slot 9 file.
                    MapObj.Link = -1;
                    MapObj.stati[0].img_type = 1;
                    MapObj.stati[0].FileName = "";
                    MapObj.stati[0].File = null;
                    MapObj.stati[0].FileToExp = null;

                    MapObj.stati[1].img_type = 1;
                    MapObj.stati[1].FileName = "";
                    MapObj.stati[1].File = null;
                    MapObj.stati[1].FileToExp = null;

                    MapObj.stati[2].img_type = 1;
                    MapObj.stati[2].FileName = "";
                    MapObj.stati[2].File = null;
                    MapObj.stati[2].FileToExp = null;

                    MapObj.stati[3].img_type = 1;
                    MapObj.stati[3].FileName = "";
                    MapObj.stati[3].File = null;
                    MapObj.stati[3].FileToExp = null;

                    MapObj.stati[4].img_type = 1;
                    MapObj.stati[4].FileName = "";
                    MapObj.stati[4].File = null;
                    MapObj.stati[4].FileToExp = null;

                    MapObj.stati[5].img_type = 1;
                    MapObj.stati[5].FileName = "";
                    MapObj.stati[5].File = null;
                    MapObj.stati[5].FileToExp = null;

                    MapObj.stati[6].img_type = 1;
                    MapObj.stati[6].FileName = "";
                    MapObj.stati[6].File = null;
                    MapObj.stati[6].FileToExp = null;

                    MapObj.stati[7].img_type = 1;
                    MapObj.stati[7].FileName = "";
                    MapObj.stati[7].File = null;
                    MapObj.stati[7].FileToExp = null;

                    MapObj.stati[8].img_type = 1;
                    MapObj.stati[8].FileName = "";
                    MapObj.stati[8].File = null;
                    MapObj.stati[8].FileToExp = null;

                    MapObj.stati[9].img_type = 1;
                    MapObj.stati[9].FileName = "datetime_nostate.gif";
                    FilePath = sysPath + "\\DATETIME\\datetime_nostate.gif";
                    MapObj.stati[9].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[9].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.Par.com = 0;

                    break;

                case 15:     // Buzzer                            '	BUZZER              15
                    // Buzzer has the output layout: off in slot 0, on in slot 1, no-state in slot
                    // 9, and like the other state-based types it leaves Link unchanged.
                    MapObj.stati[0].img_type = 1;
                    MapObj.stati[0].FileName = "buzzer_off.gif";
                    FilePath = sysPath + "\\BUZZER\\buzzer_off.gif";
                    MapObj.stati[0].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[0].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.stati[1].img_type = 1;
                    MapObj.stati[1].FileName = "buzzer_on.gif";
                    FilePath = sysPath + "\\BUZZER\\buzzer_on.gif";
                    MapObj.stati[1].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[1].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.stati[2].img_type = 1;
                    MapObj.stati[2].FileName = "";
                    MapObj.stati[2].File = null;
                    MapObj.stati[2].FileToExp = null;

                    MapObj.stati[3].img_type = 1;
                    MapObj.stati[3].FileName = "";
                    MapObj.stati[3].File = null;
                    MapObj.stati[3].FileToExp = null;

                    MapObj.stati[4].img_type = 1;
                    MapObj.stati[4].FileName = "";
                    MapObj.stati[4].File = null;
                    MapObj.stati[4].FileToExp = null;

                    MapObj.stati[5].img_type = 1;
                    MapObj.stati[5].FileName = "";
                    MapObj.stati[5].File = null;
                    MapObj.stati[5].FileToExp = null;

                    MapObj.stati[6].img_type = 1;
                    MapObj.stati[6].FileName = "";
                    MapObj.stati[6].File = null;
                    MapObj.stati[6].FileToExp = null;

                    MapObj.stati[7].img_type = 1;
                    MapObj.stati[7].FileName = "";
                    MapObj.stati[7].File = null;
                    MapObj.stati[7].FileToExp = null;

                    MapObj.stati[8].img_type = 1;
                    MapObj.stati[8].FileName = "";
                    MapObj.stati[8].File = null;
                    MapObj.stati[8].FileToExp = null;

                    // This is the last read for buzzer; if it fails, slots 0 and 1 are loaded and
                    // Par.com keeps its earlier value.
                    MapObj.stati[9].img_type = 1;
                    MapObj.stati[9].FileName = "buzzer_nostate.gif";
                    FilePath = sysPath + "\\BUZZER\\buzzer_nostate.gif";
                    MapObj.stati[9].File = File.ReadAllBytes(FilePath);
                    MapObj.stati[9].FileToExp = File.ReadAllBytes(FilePath);

                    MapObj.Par.com = 24;

                    // After this break the method returns; a Type of 0 also matches no case, so it
                    // ends with the same cleared, icon-less slots as the other unlisted values.
                    break;

            }
        }
        #endregion
    }
}
