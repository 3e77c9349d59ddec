/*
 * Turns a pair of event and subject bytes into readable agent text, and builds empty table layouts
 * that other code of the form fills. CodificaAgente picks a rule by event code group. The result
 * is either a text from the global string table (_DatiGlobali.StringheGlobali, looked up through
 * StringheFunct.CercaStringa), sometimes with a numeric suffix, or a zone label read from the zone
 * arrays in _Tag_Ram. CreaDataset adds one named DataTable with a fixed column set to a DataSet,
 * chosen by a type key. RiempiDatasetlogo adds the single row of the "logo" layout, so CreaDataset
 * with "logo" must run on the same DataSet first, since that row is added by position to its first
 * table. Nothing in this file writes to _DatiGlobali or _Tag_Ram; they are only read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using CrystalDecisions.Shared;
using myLib;
using CrystalDecisions.CrystalReports.Engine;

namespace Centrale4
{
    public partial class FrmStampe : System.Windows.Forms.Form
    {
        #region Funzioni Public

        // Codifica dei testi relativi a: Event_id e Subject
        public string CodificaAgente(byte EventID, byte subject)
        {

            // The result starts empty and is returned as is when no branch below assigns it, so
            // unknown event and subject pairs give an empty string rather than null.
            String Agent = "";

            // A subject of 0xFF skips every lookup and yields the empty string, whatever the event
            // code.
            if (subject != 0xFF)
            {
                // The outer switch picks how subject is read, by event code group: as a plain
                // number, as one of a fixed set of codes mapped to string table texts, or as a
                // zone index. Event codes not listed fall to the default branch and use the zone
                // index reading.
                switch (EventID)
                {
                    // Events 0x32 to 0x3B, 0x40 to 0x45 and 0x52 to 0x55 share one rule: the text
                    // at entry 7002, index 114, then a space, then subject plus one.
                    case 0x32:
                    case 0x33:
                    case 0x34:
                    case 0x35:
                    case 0x36:
                    case 0x37:
                    case 0x38:
                    case 0x39:
                    case 0x3A:
                    case 0x3B:
                    case 0x40:
                    case 0x41:
                    case 0x42:
                    case 0x43:
                    case 0x44:
                    case 0x45:
                    case 0x52:
                    case 0x53:
                    case 0x54:
                    case 0x55:
                        // The number shown is one-based: subject 0 prints as 1 and subject 3 as 4.
                        // Any subject other than 0xFF is accepted here, so 0xFE prints as 255. The
                        // addition is done on int, so it cannot wrap back to 0.
                        Agent = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 114, true) + " " + (subject + 1).ToString();
                        break;
                    // For event 0x1C only subjects 0xFA to 0xFD give text. 0xFA gives the entry
                    // 7002 index 103 text alone, and 0xFB to 0xFD append 1, 2 or 3 with no space.
                    // Any other subject leaves the result empty.
                    case 0x1C:
                        switch (subject)
                        {
                            case 0xFA:
                                Agent = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true);
                                break;
                            case 0xFB:
                                Agent = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "1";
                                break;
                            case 0xFC:
                                Agent = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "2";
                                break;
                            case 0xFD:
                                Agent = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "3";
                                break;
                        }
                        break;
                    // Events 0x2A to 0x2D, 0x58 and 0x59 read subject only as a code, never as a
                    // zone index: codes 0xF8 to 0xFE and 0x00 to 0x17 are mapped, and no zone
                    // label is looked up for this group.
                    case 0x2A:
                    case 0x2B:
                    case 0x2C:
                    case 0x2D:
                    case 0x58:
                    case 0x59:

                        // This nested switch has no default, so subjects 0x18 to 0xF7 give an
                        // empty result for these events.
                        switch (subject)
                        {
                            case 0xFA:
                                // 0xFA is the bare text from entry 7109, index 103. 0xFB to 0xFE
                                // add a space, the entry 7002 index 105 text and a digit from 1 to
                                // 4, counted up from 0xFB.
                                Agent = StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103, true);
                                break;
                            case 0xFB:
                                Agent = StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "1";
                                break;
                            case 0xFC:
                                Agent = StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "2";
                                break;
                            case 0xFD:
                                Agent = StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "3";
                                break;
                            case 0xFE:
                                Agent = StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "4";
                                break;
                            // 0xF8 and 0xF9 both end with the entry 7109 index 100 text after a
                            // space. They differ only in the first part; for 0xF8 that part comes
                            // from entry 7063, at index 104 in this group and at index 101 in the
                            // 0x6E group below.
                            case 0xF8:
                                Agent = StringheFunct.CercaStringa(7063, _DatiGlobali.StringheGlobali, 104, true) + " " + StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 100, true);
                                break;
                            case 0xF9:
                                Agent = StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103, true)  + " " + StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 100, true);
                                break;
                            // Subjects 0x00 to 0x17 follow a grid of six texts by four suffixes.
                            // Subject mod 6 picks an entry from 7151 to 7156, and subject divided
                            // by 6 picks no suffix, "1", "2" or "3". The suffix goes right after
                            // the entry 7002 index 103 text with no space. Example: 0x0D is 13; 13
                            // mod 6 is 1, giving entry 7152, and 13 / 6 is 2, giving suffix "2".
                            case 0x00:
                                Agent = StringheFunct.CercaStringa(7151, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true);
                                break;
                            case 0x01:
                                Agent = StringheFunct.CercaStringa(7152, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true);
                                break;
                            case 0x02:
                                Agent = StringheFunct.CercaStringa(7153, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true);
                                break;
                            case 0x03:
                                Agent = StringheFunct.CercaStringa(7154, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true);
                                break;
                            case 0x04:
                                Agent = StringheFunct.CercaStringa(7155, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true);
                                break;
                            case 0x05:
                                Agent = StringheFunct.CercaStringa(7156, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true);
                                break;
                            case 0x06:
                                // From here the same six entries repeat with suffix "1" for 0x06
                                // to 0x0B; 0x0C to 0x11 use "2" and 0x12 to 0x17 use "3".
                                Agent = StringheFunct.CercaStringa(7151, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "1";
                                break;
                            case 0x07:
                                Agent = StringheFunct.CercaStringa(7152, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "1";
                                break;
                            case 0x08:
                                Agent = StringheFunct.CercaStringa(7153, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "1";
                                break;
                            case 0x09:
                                Agent = StringheFunct.CercaStringa(7154, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "1";
                                break;
                            case 0x0A:
                                Agent = StringheFunct.CercaStringa(7155, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "1";
                                break;
                            case 0x0B:
                                Agent = StringheFunct.CercaStringa(7156, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "1";
                                break;
                            case 0x0C:
                                Agent = StringheFunct.CercaStringa(7151, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "2";
                                break;
                            case 0x0D:
                                Agent = StringheFunct.CercaStringa(7152, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "2";
                                break;
                            case 0x0E:
                                Agent = StringheFunct.CercaStringa(7153, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "2";
                                break;
                            case 0x0F:
                                Agent = StringheFunct.CercaStringa(7154, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "2";
                                break;
                            case 0x10:
                                Agent = StringheFunct.CercaStringa(7155, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "2";
                                break;
                            case 0x11:
                                Agent = StringheFunct.CercaStringa(7156, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "2";
                                break;
                            case 0x12:
                                Agent = StringheFunct.CercaStringa(7151, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "3";
                                break;
                            case 0x13:
                                Agent = StringheFunct.CercaStringa(7152, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "3";
                                break;
                            case 0x14:
                                Agent = StringheFunct.CercaStringa(7153, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "3";
                                break;
                            case 0x15:
                                Agent = StringheFunct.CercaStringa(7154, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "3";
                                break;
                            case 0x16:
                                Agent = StringheFunct.CercaStringa(7155, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "3";
                                break;
                            case 0x17:
                                Agent = StringheFunct.CercaStringa(7156, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "3";
                                break;
                        }
                        break;
                    // Events 0x6E, 0x6F, 0x72 and 0x73 map the same 0xF8 to 0xFE codes as the
                    // group above, plus a second coded range 0x50 to 0x5E, and otherwise fall back
                    // to a zone label.
                    case 0x6E:
                    case 0x6F:
                    case 0x72:
                    case 0x73:
                        // Unlike the 0x2A group, this nested switch has a default branch, so
                        // subjects that are not mapped codes can still show a zone label.
                        switch (subject)
                        {
                            case 0xFA:
                                Agent = StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103, true);
                                break;
                            case 0xFB:
                                Agent = StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "1";
                                break;
                            case 0xFC:
                                Agent = StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "2";
                                break;
                            case 0xFD:
                                Agent = StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "3";
                                break;
                            case 0xFE:
                                Agent = StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "4";
                                break;
                            case 0xF8:
                                Agent = StringheFunct.CercaStringa(7063, _DatiGlobali.StringheGlobali, 101, true) + " " + StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 100, true);
                                break;
                            case 0xF9:
                                Agent = StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103, true) + " " + StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 100, true);
                                break;
                            // Codes 0x50 to 0x5E form blocks of four where only the first three
                            // are used. The low two bits pick entry 7148, 7149 or 7150, and
                            // (subject - 0x50) / 4 picks no suffix, "1", "2" or "3". Example: for
                            // 0x59, 0x59 & 3 is 1, giving entry 7149, and (0x59 - 0x50) / 4 is 2,
                            // giving suffix "2". Codes 0x53, 0x57, 0x5B and 0x5F fall to the
                            // default below and stay empty, since they are above 35.
                            case 0x50:
                                Agent = StringheFunct.CercaStringa(7148, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true);
                                break;
                            case 0x51:
                                Agent = StringheFunct.CercaStringa(7149, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true);
                                break;
                            case 0x52:
                                Agent = StringheFunct.CercaStringa(7150, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true);
                                break;
                            case 0x54:
                                Agent = StringheFunct.CercaStringa(7148, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "1";
                                break;
                            case 0x55:
                                Agent = StringheFunct.CercaStringa(7149, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "1";
                                break;
                            case 0x56:
                                Agent = StringheFunct.CercaStringa(7150, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "1";
                                break;
                            case 0x58:
                                Agent = StringheFunct.CercaStringa(7148, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "2";
                                break;
                            case 0x59:
                                Agent = StringheFunct.CercaStringa(7149, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "2";
                                break;
                            case 0x5A:
                                Agent = StringheFunct.CercaStringa(7150, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "2";
                                break;
                            case 0x5C:
                                Agent = StringheFunct.CercaStringa(7148, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "3";
                                break;
                            case 0x5D:
                                Agent = StringheFunct.CercaStringa(7149, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "3";
                                break;
                            case 0x5E:
                                Agent = StringheFunct.CercaStringa(7150, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "3";
                                break;
                            // Remaining subjects are read as a zone index, in the same way as the
                            // outer default branch.
                            default:
                                // Subjects 0 to 35 index five zone arrays in turn: 0 to 3 go to
                                // ZoneBase, then four blocks of eight go to ZoneEsp1 to ZoneEsp4,
                                // each index shifted by its block start. Example: subject 13 falls
                                // in 12 to 19 and reads ZoneEsp2[1].Label. The ranges do not
                                // overlap, so at most one assignment runs, and subjects from 36 up
                                // leave the result empty.
                                if (subject >= 0 && subject < 4) Agent = _Tag_Ram.ZoneBase[subject].Label;
                                if (subject >= 4 && subject < 12) Agent = _Tag_Ram.ZoneEsp1[subject - 4].Label;
                                if (subject >= 12 && subject < 20) Agent = _Tag_Ram.ZoneEsp2[subject - 12].Label;
                                if (subject >= 20 && subject < 28) Agent = _Tag_Ram.ZoneEsp3[subject - 20].Label;
                                if (subject >= 28 && subject < 36) Agent = _Tag_Ram.ZoneEsp4[subject - 28].Label;
                                break;
                        }
                        break;
                    // Events 0x62 and 0x63 map subjects 0x00 to 0x0B to three families. 0x00 to
                    // 0x03 use entry 7002 index 103 with no suffix, then 1 to 3. 0x04 to 0x07 use
                    // index 105 with suffix 1 to 4. 0x08 to 0x0B use index 101 with suffix 0 to 3.
                    // There is no default here, so any other subject returns empty.
                    case 0x62:
                    case 0x63:
                        switch (subject)
                        {
                            case 0x00:
                                Agent = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true);
                                break;
                            case 0x01:
                                Agent = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "1";
                                break;
                            case 0x02:
                                Agent = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "2";
                                break;
                            case 0x03:
                                Agent = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) + "3";
                                break;
                            case 0x04:
                                Agent = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "1";
                                break;
                            case 0x05:
                                Agent = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "2";
                                break;
                            case 0x06:
                                Agent = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "3";
                                break;
                            case 0x07:
                                Agent = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "4";
                                break;
                            case 0x08:
                                // Unlike the two families above, this one starts its suffix at
                                // "0": 0x08 gives the index 101 text followed by "0", and 0x0B
                                // ends with "3".
                                Agent = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 101, true) + "0";
                                break;
                            case 0x09:
                                Agent = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 101, true) + "1";
                                break;
                            case 0x0A:
                                Agent = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 101, true) + "2";
                                break;
                            case 0x0B:
                                Agent = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 101, true) + "3";
                                break;
                        }
                        break;
                    // These event codes are listed only to share the default branch; they get the
                    // same zone label reading as any event code not listed at all.
                    case 0x16:
                    case 0x1D:
                    case 0x1E:
                    case 0x56:
                    case 0x57:
                    default:
                        // Same zone index mapping as the nested default above. Example: subject 30
                        // falls in 28 to 35 and reads ZoneEsp4[2].Label. Subjects 36 and up,
                        // including 0xF8 to 0xFE on this branch, give an empty result.
                        if (subject >= 0 && subject < 4) Agent = _Tag_Ram.ZoneBase[subject].Label;
                        if (subject >= 4 && subject < 12) Agent = _Tag_Ram.ZoneEsp1[subject - 4].Label;
                        if (subject >= 12 && subject < 20) Agent = _Tag_Ram.ZoneEsp2[subject - 12].Label;
                        if (subject >= 20 && subject < 28) Agent = _Tag_Ram.ZoneEsp3[subject - 20].Label;
                        if (subject >= 28 && subject < 36) Agent = _Tag_Ram.ZoneEsp4[subject - 28].Label;
                        break;
                }
            }
            // The returned text is the method's only output; the lookups only read the string
            // table and zone arrays.
            return Agent;

        }

        #endregion

        #region Funzioni di utilità

        /// <summary>

        /// Creo i campi del dataset

        /// </summary>

        /// <param name="ds">Dataset da riempire</param>

        /// <param name="Tipo">Tipo dataset</param>

        private void CreaDataset(ref DataSet ds, string Tipo)
        {
            // Adds one table named after the case, and its columns, to ds. An unknown Tipo matches
            // no case and leaves ds unchanged, and the match on the string is case-sensitive.
            // Columns are always added to Tables[0], so ds must hold no table before the call;
            // otherwise the columns go to the earlier table and the new one stays empty. A second
            // call with the same table name on one DataSet throws a DuplicateNameException from
            // Tables.Add.
            switch (Tipo)
            {
                // "logo" has one byte array column followed by four text columns;
                // RiempiDatasetlogo fills exactly these five columns, in this order.
                case "logo":
                    ds.Tables.Add("logo");
                    ds.Tables[0].Columns.Add("Logo", typeof(byte[]));
                    // A column added with only a name is typed string by DataColumnCollection.Add,
                    // so every column this method creates holds text, except Logo.
                    ds.Tables[0].Columns.Add("Stringa1");
                    ds.Tables[0].Columns.Add("Stringa2");
                    ds.Tables[0].Columns.Add("Stringa3");
                    ds.Tables[0].Columns.Add("Stringa4");

                    break;
                // "centrale" has nine text columns. The order of the Columns.Add calls sets the
                // column order, which matters to any code that adds rows by position, as
                // RiempiDatasetlogo does.
                case "centrale":
                    ds.Tables.Add("centrale");
                    ds.Tables[0].Columns.Add("DataOra");
                    ds.Tables[0].Columns.Add("ScadMan");
                    ds.Tables[0].Columns.Add("TipoData");
                    ds.Tables[0].Columns.Add("LogZoneByPassed");
                    ds.Tables[0].Columns.Add("TTacitazione");
                    ds.Tables[0].Columns.Add("TRilassRiarmo");
                    ds.Tables[0].Columns.Add("TRiarmo");
                    ds.Tables[0].Columns.Add("Repeater");
                    ds.Tables[0].Columns.Add("Zone");
                    break;



                // "alimentatore" has eight text columns. Each case from here follows the same
                // shape: add the table under its case name, then add its columns to Tables[0].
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

                // "festivita" and "timers" both carry Day, Month, Year and DayOfWeek columns.
                // festivita adds Endurance, Label and Attiva; timers adds Attivo, Label, two start
                // and stop pairs, Actions and ZoneMask.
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

                // "equazioni" has four text columns: a progressive number, a description,
                // ValidateWindow and the equation itself.
                case "equazioni":
                    ds.Tables.Add("equazioni");

                    ds.Tables[0].Columns.Add("Progressivo");

                    ds.Tables[0].Columns.Add("Descrizione");

                    ds.Tables[0].Columns.Add("ValidateWindow");

                    ds.Tables[0].Columns.Add("Equazione");

                    break;
                // dataset zone

                case "zone":
                    // "zone" is the widest layout. It has a zone id and label, four time columns,
                    // a group of columns prefixed ZONE and a group prefixed IO, all typed as text.
                    ds.Tables.Add("zone");

                    ds.Tables[0].Columns.Add("IDZona");

                    ds.Tables[0].Columns.Add("Label");

                    ds.Tables[0].Columns.Add("PreAlarmTime");

                    ds.Tables[0].Columns.Add("RecognizeTime");

                    ds.Tables[0].Columns.Add("VerifyTime");

                    ds.Tables[0].Columns.Add("FilterTime");

                    // Thresholds come as four numbered columns, 0 to 3, in both the ZONE and IO
                    // groups. Code that reads these columns by name must use the names exactly as
                    // written here.
                    ds.Tables[0].Columns.Add("ZONETheresholds0");

                    ds.Tables[0].Columns.Add("ZONETheresholds1");

                    ds.Tables[0].Columns.Add("ZONETheresholds2");

                    ds.Tables[0].Columns.Add("ZONETheresholds3");

                    ds.Tables[0].Columns.Add("ZONEMode");

                    ds.Tables[0].Columns.Add("ZONEDesMode");

                    ds.Tables[0].Columns.Add("ZONEByte1");

                    ds.Tables[0].Columns.Add("ZONEByte2");

                    ds.Tables[0].Columns.Add("ZONEOption");

                    ds.Tables[0].Columns.Add("ZONEExtinctionSignal");

                    ds.Tables[0].Columns.Add("IOTheresholds0");

                    ds.Tables[0].Columns.Add("IOTheresholds1");

                    ds.Tables[0].Columns.Add("IOTheresholds2");

                    ds.Tables[0].Columns.Add("IOTheresholds3");

                    ds.Tables[0].Columns.Add("IOMode");

                    ds.Tables[0].Columns.Add("IODesMode");

                    ds.Tables[0].Columns.Add("IOEndurane");

                    ds.Tables[0].Columns.Add("IOFlags");

                    ds.Tables[0].Columns.Add("IOCentrale");

                    ds.Tables[0].Columns.Add("IOUnoDueTutte");

                    ds.Tables[0].Columns.Add("IOAZMSegnali");

                    ds.Tables[0].Columns.Add("IOAsInput");

                    ds.Tables[0].Columns.Add("IOAZMMask");

                    ds.Tables[0].Columns.Add("IONACS");

                    ds.Tables[0].Columns.Add("IOAEISignal");

                    ds.Tables[0].Columns.Add("IOAEIBoard");

                    ds.Tables[0].Columns.Add("IOAEOSignals");

                    ds.Tables[0].Columns.Add("IOAEOBoard");

                    ds.Tables[0].Columns.Add("IOATMMask");

                    ds.Tables[0].Columns.Add("IOAEMMask");

                    ds.Tables[0].Columns.Add("IOAIAction");

                    ds.Tables[0].Columns.Add("IOASFollowed");

                    ds.Tables[0].Columns.Add("IOAOGMask");

                    ds.Tables[0].Columns.Add("IOOutPvm");

                    ds.Tables[0].Columns.Add("IOLevel1");

                    ds.Tables[0].Columns.Add("IOLevel2");

                    ds.Tables[0].Columns.Add("IOGasTipe");
                    break;

                // "uscite" and "uscitesmartlevel" below have the same 18 columns in the same order
                // and differ only in table name, so a row built by position for one fits the
                // other.
                case "uscite":
                    ds.Tables.Add("uscite");

                    ds.Tables[0].Columns.Add("IDUscita");

                    ds.Tables[0].Columns.Add("Label");

                    ds.Tables[0].Columns.Add("Mode");

                    ds.Tables[0].Columns.Add("Endurance");

                    ds.Tables[0].Columns.Add("Flags");

                    ds.Tables[0].Columns.Add("AZMMask");

                    ds.Tables[0].Columns.Add("ASFollowed");

                    ds.Tables[0].Columns.Add("AEOSignals");

                    ds.Tables[0].Columns.Add("ATMMask");

                    ds.Tables[0].Columns.Add("AEMMask");

                    ds.Tables[0].Columns.Add("Tacitabile");

                    ds.Tables[0].Columns.Add("Invertita");

                    ds.Tables[0].Columns.Add("Centrale");

                    ds.Tables[0].Columns.Add("UnoDueTutte");

                    ds.Tables[0].Columns.Add("AZMSegnali");

                    ds.Tables[0].Columns.Add("AuxRCond");

                    ds.Tables[0].Columns.Add("AuxRZone");

                    ds.Tables[0].Columns.Add("Dialer");

                    break;



                // "logger" has five text columns: Prog, Data, Ora, Evento and Agente.
                case "logger":
                    ds.Tables.Add("logger");

                    ds.Tables[0].Columns.Add("Prog");

                    ds.Tables[0].Columns.Add("Data");

                    ds.Tables[0].Columns.Add("Ora");

                    ds.Tables[0].Columns.Add("Evento");

                    ds.Tables[0].Columns.Add("Agente");

                    break;

                // The "loggerEXT" key builds a table that is also named "logger", with the same
                // five columns, so code that looks the table up by name finds "logger" for either
                // key.
                case "loggerEXT":
                    ds.Tables.Add("logger");

                    ds.Tables[0].Columns.Add("Prog");

                    ds.Tables[0].Columns.Add("Data");

                    ds.Tables[0].Columns.Add("Ora");

                    ds.Tables[0].Columns.Add("Evento");

                    ds.Tables[0].Columns.Add("Agente");

                    break;
            

                // "estinzione" has eleven text columns: a board id, several times and pauses,
                // three mode columns and ZoneBlock.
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

                // The table name here is the only difference from the "uscite" case above; the
                // column list matches it one for one.
                case "uscitesmartlevel":
                    ds.Tables.Add("uscitesmartlevel");

                    ds.Tables[0].Columns.Add("IDUscita");

                    ds.Tables[0].Columns.Add("Label");

                    ds.Tables[0].Columns.Add("Mode");

                    ds.Tables[0].Columns.Add("Endurance");

                    ds.Tables[0].Columns.Add("Flags");

                    ds.Tables[0].Columns.Add("AZMMask");

                    ds.Tables[0].Columns.Add("ASFollowed");

                    ds.Tables[0].Columns.Add("AEOSignals");

                    ds.Tables[0].Columns.Add("ATMMask");

                    ds.Tables[0].Columns.Add("AEMMask");

                    ds.Tables[0].Columns.Add("Tacitabile");

                    ds.Tables[0].Columns.Add("Invertita");

                    ds.Tables[0].Columns.Add("Centrale");

                    ds.Tables[0].Columns.Add("UnoDueTutte");

                    ds.Tables[0].Columns.Add("AZMSegnali");

                    ds.Tables[0].Columns.Add("AuxRCond");

                    ds.Tables[0].Columns.Add("AuxRZone");

                    ds.Tables[0].Columns.Add("Dialer");

                    break;
            }
        }

        /// <summary>
        /// Adds the single row of the "logo" table. ds must already hold that layout as Tables[0],
        /// built by CreaDataset with "logo". Otherwise the values go to whatever table is first, or
        /// the call fails when ds has no table.
        /// </summary>
        private void RiempiDatasetlogo(ref DataSet ds)
        {
            // Rows.Add with a list of values fills the columns by position. The AggiungiLogo
            // result goes to Logo, and rigaint1 to rigaint4, each turned into a string, go to
            // Stringa1 to Stringa4. Each call adds one more row, so calling it twice leaves two
            // rows.
            ds.Tables[0].Rows.Add(AggiungiLogo(), _DatiGlobali.PrinterSettings.rigaint1.ToString(), _DatiGlobali.PrinterSettings.rigaint2.ToString(), _DatiGlobali.PrinterSettings.rigaint3.ToString(), _DatiGlobali.PrinterSettings.rigaint4.ToString());
        }

        #endregion
    }
}
