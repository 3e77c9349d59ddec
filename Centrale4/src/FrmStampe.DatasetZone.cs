/*
 * Builds report rows from the in-memory panel configuration held in _Tag_Ram. It covers zones of
 * the base board and up to four expansions, NAC outputs and smart-level outputs. Each method reads
 * one record and turns its fields into text. Numbers become strings, codes become labels looked up
 * with CercaStringa in the global string table, and bit masks become strings of "2" (bit set) and
 * "1" (bit clear), filled with "0" where a field does not apply to the current mode. The finished
 * object array is appended to the first table of the caller's dataset. RiempiDatasetZone decides
 * which zones exist and calls CaricaZoneSuDataSet once per zone; the two output methods add one
 * row per call.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using System.Data;

namespace Centrale4
{
    public partial class FrmStampe : System.Windows.Forms.Form
    {
        /// <summary>
        /// Adds one row for zone i of the array chosen by tipo. Progr is added to i to form the
        /// shown zone number. The row always has 43 values, in the order given at the end of the
        /// method, so the target table needs matching columns.
        /// </summary>
        private void CaricaZoneSuDataSet(short tipo, short i, short Progr, ref System.Data.DataSet ds)
        {
            int a;
            string _prog, _label, _preal, _recog, _verif, _filter;
            string _th1, _th2, _th3, _th4, _zmode, _zmodestr, _insbyte1, _insbyte2, _optionbyte, _optionbytestr, _extsig;
            string _th1_IO, _th2_IO, _th3_IO, _th4_IO, _io_mode, _io_mode_str, _endurance, _tampflag;
            string _asinbyte, _PouF, _AEIBoard, _AEIBoardNum, _AEOBoard;
            string _blockr_Not_Card, _blockr_Card, _AEISignal;
            string _aeobytestr, _asbytestr, _tmbytestr, _emmbytestr, _aibytestr;
            string _F3050AllarmeStr;
            string _F3050suppressionStr, _zflagsStr, _th1Decodificati, _th2Decodificata;
            general.T_Zona[] z;

            // tipo 0 selects the base zones and 1 to 4 select expansion zones. Any other value
            // falls back to the base zones instead of failing.
            switch (tipo)
            {
                case 0:
                    z = _Tag_Ram.ZoneBase;
                    break;
                case 1:
                    z = _Tag_Ram.ZoneEsp1;
                    break;
                case 2:
                    z = _Tag_Ram.ZoneEsp2;
                    break;
                case 3:
                    z = _Tag_Ram.ZoneEsp3;
                    break;
                case 4:
                    z = _Tag_Ram.ZoneEsp4;
                    break;
                default:
                    z = _Tag_Ram.ZoneBase;
                    break;
            }

            // The displayed number is the offset plus the local index, for example tipo 2, i 3,
            // Progr 12 gives "15".
            _prog = (Progr + i).ToString();
            _label = z[i].Label;
            // The three times are stored scaled down and are multiplied by 5 for display, for
            // example a PreAlarmTime of 6 prints as "30". FilterTime is printed without scaling.
            _preal = System.Convert.ToString(z[i].PreAlarmTime * 5);
            _recog = System.Convert.ToString(z[i].RecognizeTime * 5);
            _verif = System.Convert.ToString(z[i].VerifyTime * 5);
            _filter = System.Convert.ToString(z[i].FilterTime);
            // The four zone-line thresholds are printed as raw numbers without decoding.
            _th1 = System.Convert.ToString(z[i].ZoneLine.Theresholds[0]);
            _th2 = System.Convert.ToString(z[i].ZoneLine.Theresholds[1]);
            _th3 = System.Convert.ToString(z[i].ZoneLine.Theresholds[2]);
            _th4 = System.Convert.ToString(z[i].ZoneLine.Theresholds[3]);
            _zmode = System.Convert.ToString(z[i].ZoneLine.Mode);
            // String table lookups for enumerated codes use index 100 plus the code, so a Mode of
            // 3 reads entry 103 of table 7067.
            _zmodestr = myLib.StringheFunct.CercaStringa(7067, _DatiGlobali.StringheGlobali, (100 + z[i].ZoneLine.Mode), true); // "Line Ctrl Mode"
            _insbyte1 = System.Convert.ToString(z[i].ZoneLine.Byte1); // "Protocol Id Byte of Int."
            _insbyte2 = System.Convert.ToString(z[i].ZoneLine.Byte2); // "Label Absolute Position Byte of Int."
            // This mask uses "1" for a set bit and "0" for a clear one, unlike the other masks in
            // this method. Characters follow bit index 0 to 7, so an Option with only bits 0 and 2
            // set gives "10100000".
            _optionbyte = "";
            for (a = 0; a < 8; a++)
            {
                if (myLib.general.IsBitSet(z[i].ZoneLine.Option, System.Convert.ToByte(a)))
                    _optionbyte += "1";
                else
                    _optionbyte += "0";
            }
            // The extinction signal is turned into its label with the same 100-plus-code rule.
            _extsig = myLib.StringheFunct.CercaStringa(7105, _DatiGlobali.StringheGlobali, (100 + z[i].ZoneLine.ExtinctionSignal), true);

            // The IO-line block repeats the threshold and mode readout for the second line of the
            // zone.
            _th1_IO = System.Convert.ToString(z[i].IOLine.Theresholds[0]);
            _th2_IO = System.Convert.ToString(z[i].IOLine.Theresholds[1]);
            _th3_IO = System.Convert.ToString(z[i].IOLine.Theresholds[2]);
            _th4_IO = System.Convert.ToString(z[i].IOLine.Theresholds[3]);
            // _io_mode keeps the numeric mode as a string, and all later mode tests compare
            // against that string form.
            _io_mode = System.Convert.ToString(z[i].IOLine.Mode);
            _io_mode_str = myLib.StringheFunct.CercaStringa(7081, _DatiGlobali.StringheGlobali, (100 + z[i].IOLine.Mode), true); //'Line Mode
            _endurance = "";
            // In IO mode 13 the endurance text stays empty.
            if (_io_mode == "13")
            {
                // Nothing to be done!
            }
            else
            {
                // An Endurance of 255 selects a fixed label. Any other value prints a label
                // followed by the value times 5 and a unit string in parentheses, for example 12
                // gives "(60 …)".
                if (z[i].IOLine.Endurance == 255)
                    _endurance = myLib.StringheFunct.CercaStringa(7085, _DatiGlobali.StringheGlobali, 0, true);
                else
                    _endurance = myLib.StringheFunct.CercaStringa(7086, _DatiGlobali.StringheGlobali, 0, true) + " (" + (z[i].IOLine.Endurance * 5).ToString() + " " + myLib.StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali, 0, true) + ")";
            }

            // The tamper field is two characters, from bits 0 and 1 of Flags in that order. For
            // example, only bit 1 set gives "12".
            _tampflag = "";
            if (myLib.general.IsBitSet(z[i].IOLine.Flags, 0))
                _tampflag = "2";
            else
                _tampflag = "1";

            if (myLib.general.IsBitSet(z[i].IOLine.Flags, 1))
                _tampflag = _tampflag + "2";
            else
                _tampflag = _tampflag + "1";

            // Eight characters describe AsInput, bit 0 first, with "2" for set and "1" for clear.
            _asinbyte = "";
            for (a = 0; a < 8; a++)
            {
                if (myLib.general.IsBitSet(z[i].IOLine.AsInput, System.Convert.ToByte(a)))
                    _asinbyte += "2";
                else
                    _asinbyte += "1";
            }

            // _optionbytestr always ends up 36 characters long. In modes 2, 3, 7, 8 and 13 it
            // shows which zones are in AZMMask; in any other mode it is all zeros.
            _optionbytestr = "";
            if (_io_mode == "2" || _io_mode == "3" || _io_mode == "7" || _io_mode == "8" || _io_mode == "13")
            {
                _optionbytestr = "";
                // When _Cliente.Modello is 0, only bits 0 and 1 of the first mask byte are shown.
                // The final PadRight then adds 34 zeros.
                if (_Cliente.Modello == 0)
                {
                    for (a = 0; a < 2; a++)
                    {
                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[0], System.Convert.ToByte(a)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";
                    }
                }
                else
                {
                    // Other models show four base-zone bits first, bits 0 to 3 of AZMMask[0].
                    for (a = 0; a < 4; a++)
                    {
                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[0], System.Convert.ToByte(a)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";
                    }

                    // BusConfig bit 4 enables expansion 1. Its eight zones span bits 4 to 7 of
                    // AZMMask[0] and bits 0 to 3 of AZMMask[1]. Each expansion adds exactly eight
                    // characters, so every zone keeps a fixed position in the string: 4 + 4 × 8 =
                    // 36.
                    if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 4))
                    {
                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[0], System.Convert.ToByte(4)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";

                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[0], System.Convert.ToByte(5)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";

                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[0], System.Convert.ToByte(6)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";

                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[0], System.Convert.ToByte(7)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";

                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[1], System.Convert.ToByte(0)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";

                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[1], System.Convert.ToByte(1)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";

                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[1], System.Convert.ToByte(2)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";

                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[1], System.Convert.ToByte(3)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";
                    }
                    else
                    {
                        // With expansion 1 absent, padding the 4 base characters to 12 adds eight
                        // zeros. This keeps the expansion-2 block at the same offset.
                        _optionbytestr = _optionbytestr.PadRight(12, '0');
                    }

                    // BusConfig bit 5 enables expansion 2, read from the upper half of AZMMask[1]
                    // and the lower half of AZMMask[2]. Without it, eight zeros hold the place.
                    if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 5))
                    {
                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[1], Convert.ToByte(4)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";

                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[1], Convert.ToByte(5)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";

                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[1], Convert.ToByte(6)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";

                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[1], Convert.ToByte(7)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";

                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[2], Convert.ToByte(0)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";

                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[2], Convert.ToByte(1)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";

                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[2], Convert.ToByte(2)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";

                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[2], Convert.ToByte(3)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";
                    }
                    else
                        _optionbytestr += "00000000";

                    // BusConfig bit 6 enables expansion 3, read from the upper half of AZMMask[2]
                    // and the lower half of AZMMask[3].
                    if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 6))
                    {
                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[2], Convert.ToByte(4)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";

                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[2], Convert.ToByte(5)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";

                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[2], Convert.ToByte(6)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";

                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[2], Convert.ToByte(7)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";

                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[3], Convert.ToByte(0)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";

                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[3], Convert.ToByte(1)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";

                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[3], Convert.ToByte(2)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";

                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[3], Convert.ToByte(3)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";
                    }
                    else
                        _optionbytestr += "00000000";

                    // BusConfig bit 7 enables expansion 4, read from the upper half of AZMMask[3]
                    // and the lower half of AZMMask[4].
                    if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 7))
                    {
                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[3], Convert.ToByte(4)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";

                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[3], Convert.ToByte(5)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";

                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[3], Convert.ToByte(6)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";

                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[3], Convert.ToByte(7)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";

                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[4], Convert.ToByte(0)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";

                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[4], Convert.ToByte(1)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";

                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[4], Convert.ToByte(2)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";

                        if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[4], Convert.ToByte(3)))
                            _optionbytestr += "2";
                        else
                            _optionbytestr += "1";
                    }
                    else
                        _optionbytestr += "00000000";
                }

                // This final pad brings every path to 36 characters. The full layout is already 36
                // long, and the Modello 0 path gets filled here.
                _optionbytestr = _optionbytestr.PadRight(36, '0');
            }
            else
                _optionbytestr = _optionbytestr.PadRight(36, '0');

            // In IO mode 3 this field is "2" or "1" from bit 7 of AZMMask[4]. In any other mode it
            // is "0".
            _AEIBoard = "0";
            if (_io_mode == "3")
            {
                if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[4], 7))
                    _AEIBoard = "2";
                else
                    _AEIBoard = "1";
            }

            // The AEI signal label is only filled in IO mode 6. It uses table 7105, the same table
            // as the extinction signal.
            _AEISignal = "";
            if (_io_mode == "6")
                _AEISignal = myLib.StringheFunct.CercaStringa(7105, _DatiGlobali.StringheGlobali, 100 + z[i].IOLine.AEISignal, true);

            // In IO mode 1, bits 5 and 6 of AsInput choose one of four labels. The masked value
            // can only be 0x00, 0x20, 0x40 or 0x60, so the switch always sets the text. For
            // example, AsInput 0x45 masks to 0x40 and reads entry 102.
            _zflagsStr = "";
            if (_io_mode == "1")
            {
                switch (z[i].IOLine.AsInput & 0x60)
                {
                    case 0x00: // 00                 
                        _zflagsStr = myLib.StringheFunct.CercaStringa(7184, _DatiGlobali.StringheGlobali, 100, true); // continuous burglary               
                        break;

                    case 0x20: // 01
                        _zflagsStr = myLib.StringheFunct.CercaStringa(7184, _DatiGlobali.StringheGlobali, 101, true); // delay burglary                   
                        break;

                    case 0x40: // 10
                        _zflagsStr = myLib.StringheFunct.CercaStringa(7184, _DatiGlobali.StringheGlobali, 102, true); // home burglary            
                        break;

                    case 0x60: // 11
                        _zflagsStr = myLib.StringheFunct.CercaStringa(7184, _DatiGlobali.StringheGlobali, 103, true); // medical
                        break;
                }
            }

            // In IO modes 7 and 8 the card text comes from bits 5, 6 and 7 of AZMMask[4]. Bit 5
            // takes precedence. Otherwise bits 6 and 7 decide between no card, on board and
            // external. If bits 6 and 7 are both set and bit 5 is clear, no branch matches and the
            // text stays empty.
            _blockr_Not_Card = "0";
            _blockr_Card = "";
            _PouF = "";
            if ((_io_mode == "7") || (_io_mode == "8"))
            {
                if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[4], 5))
                {
                    _blockr_Card = "(" + myLib.StringheFunct.CercaStringa(7095, _DatiGlobali.StringheGlobali, 101, true) + ")"; // Display
                    _blockr_Not_Card = "0";
                }
                else if (!myLib.general.IsBitSet(z[i].IOLine.AZMMask[4], 6) && !myLib.general.IsBitSet(z[i].IOLine.AZMMask[4], 7))
                {
                    _blockr_Card = "(" + myLib.StringheFunct.CercaStringa(7092, _DatiGlobali.StringheGlobali, 0, true) + ")"; // No Card
                    _blockr_Not_Card = "0";
                }
                else if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[4], 6) && !myLib.general.IsBitSet(z[i].IOLine.AZMMask[4], 7))
                {
                    _blockr_Card = "(" + myLib.StringheFunct.CercaStringa(7093, _DatiGlobali.StringheGlobali, 0, true) + ")"; // On Board
                    _blockr_Not_Card = "0";
                }
                else if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[4], 7) && !myLib.general.IsBitSet(z[i].IOLine.AZMMask[4], 6))
                {
                    _blockr_Card = "(" + myLib.StringheFunct.CercaStringa(7094, _DatiGlobali.StringheGlobali, 0, true) + ")"; // External
                    _blockr_Not_Card = "0";
                }
            }

            // The AEI board number is printed in every mode, not only in those that use it.
            _AEIBoardNum = System.Convert.ToString(z[i].IOLine.AEIBoard);

            // In IO mode 7, eight characters are built from AZMMask[5], bit 0 first.
            if (_io_mode == "7")
            {
                _PouF = "";
                for (a = 0; a < 8; a++)
                {
                    if (myLib.general.IsBitSet(z[i].IOLine.AZMMask[5], System.Convert.ToByte(a)))
                        _PouF += "2";
                    else
                        _PouF += "1";
                }
            }

            // PadLeft leaves an eight-character string unchanged, and turns the empty string of
            // other modes into "00000000".
            _PouF = _PouF.PadLeft(8, '0');

            // In IO mode 9, six characters describe AEOSignals bits 0 to 5. Otherwise the field
            // becomes "000000".
            _aeobytestr = "";
            if (_io_mode == "9")
            {
                for (a = 0; a < 6; a++)
                {
                    if (myLib.general.IsBitSet(z[i].IOLine.AEOSignals, System.Convert.ToByte(a)))
                        _aeobytestr += "2";
                    else
                        _aeobytestr += "1";
                }
            }
            _aeobytestr = _aeobytestr.PadLeft(6, '0');

            // In IO mode 10, three characters describe ASFollowed bits 0 to 2. Otherwise the field
            // becomes "000".
            _asbytestr = "";
            if (_io_mode == "10")
            {
                for (a = 0; a < 3; a++)
                {
                    if (myLib.general.IsBitSet(z[i].IOLine.ASFollowed, System.Convert.ToByte(a)))
                        _asbytestr += "2";
                    else
                        _asbytestr += "1";
                }
            }
            _asbytestr = _asbytestr.PadLeft(3, '0');

            // The AEO board number is printed in every mode.
            _AEOBoard = System.Convert.ToString(z[i].IOLine.AEOBoard);
            _tmbytestr = "";
            if (_io_mode == "11")
            {
                // In IO mode 11, one character is built per entry of _Tag_Ram.Timers, testing that
                // bit of ATMMask. The result is left-padded with zeros to 8 when shorter.
                for (a = 0; a < _Tag_Ram.Timers.Length; a++)
                {
                    if (myLib.general.IsBitSet(z[i].IOLine.ATMMask, System.Convert.ToByte(a)))
                        _tmbytestr += "2";
                    else
                        _tmbytestr += "1";
                }
            }
            _tmbytestr = _tmbytestr.PadLeft(8, '0');

            _emmbytestr = "";
            if (_io_mode == "12")
            {
                // In IO mode 12, one character is built per entry of _Tag_Ram.Equazioni, testing
                // the matching bit of AEMMask. The result is left-padded with zeros to 7 when
                // shorter.
                for (a = 0; a < _Tag_Ram.Equazioni.Length; a++)
                {
                    if (myLib.general.IsBitSet(z[i].IOLine.AEMMask, System.Convert.ToByte(a)))
                        _emmbytestr += "2";
                    else
                        _emmbytestr += "1";
                }
            }
            _emmbytestr = _emmbytestr.PadLeft(7, '0');

            _aibytestr = "";
            if (_io_mode == "5")
            {
                // In IO mode 5, six characters describe AIAction bits 0 to 5. Otherwise the field
                // becomes "000000".
                for (a = 0; a < 6; a++)
                {
                    if (myLib.general.IsBitSet(z[i].IOLine.AIAction, System.Convert.ToByte(a)))
                        _aibytestr += "2";
                    else
                        _aibytestr += "1";
                }
            }
            _aibytestr = _aibytestr.PadLeft(6, '0');

            _F3050AllarmeStr = "";
            _th1Decodificati = "";
            _th2Decodificata = "";
            _F3050suppressionStr = "";
            // The suppression flag is read only for IO mode 13 on base zones (tipo 0), from bit 2
            // of Flags. PadLeft(1) then turns the empty string of every other case into "0".
            if (_io_mode == "13" && tipo == 0)
            {
                if (myLib.general.IsBitSet(z[i].IOLine.Flags, System.Convert.ToByte(2)))
                    _F3050suppressionStr = "2";
                else
                    _F3050suppressionStr = "1";
            }
            _F3050suppressionStr = _F3050suppressionStr.PadLeft(1, '0');

            // In IO mode 13 the first IO threshold is shown through DecodificaLivello. The second
            // threshold is decoded only when the suppression flag is "2", which in turn requires a
            // base zone.
            for (a = 0; a < 1; a++)
            {
                if (_io_mode == "13")
                {
                    _th1Decodificati = DecodificaLivello(z[i].IOLine.Theresholds[0]).ToString();
                    if (_F3050suppressionStr == "2")
                        _th2Decodificata = DecodificaLivello(z[i].IOLine.Theresholds[1]).ToString();
                }

            }
            // DataRowCollection.Add assigns the values to columns by position. The order of this
            // array must match the column order of the first table.
            DataRowCollection rows = ds.Tables[0].Rows;
            object[] a1 = { _prog, _label, _preal, _recog, _verif, _filter, _th1, _th2, _th3, _th4, _zmode, _zmodestr, _insbyte1, _insbyte2, _optionbyte, _extsig, _th1_IO, _th2_IO, _th3_IO, _th4_IO, _io_mode, _io_mode_str, 
                            _endurance, _tampflag, _blockr_Not_Card, _blockr_Card, _PouF, _asinbyte, _optionbytestr, _AEIBoard,
                            _AEISignal, _AEIBoardNum, _aeobytestr, _AEOBoard, _tmbytestr, _emmbytestr, _aibytestr, _asbytestr, _F3050AllarmeStr, _F3050suppressionStr, _th1Decodificati, _th2Decodificata, _zflagsStr};
            rows.Add(a1);
        }
        /// <summary>
        /// Fills the zone table in a fixed order: base zones first, then each enabled expansion.
        /// The Progr offsets 4, 12, 20 and 28 give continuous numbering, so with every expansion
        /// enabled on a non-zero model the zones run from 0 to 35. For example, the first zone of
        /// expansion 2 is numbered 12.
        /// </summary>
        private void RiempiDatasetZone(ref System.Data.DataSet ds)
        {
            short i;
            short limit;

            // Model 0 has two base zones, and other models have four. Expansion numbering still
            // starts at 4 in both cases.
            if (_Cliente.Modello == 0)
                limit = 2;
            else
                limit = 4;

            // Base zones use tipo 0 and offset 0, so their number equals their index.
            for (i = 0; i < limit; i++)
                CaricaZoneSuDataSet(0, i, 0, ref ds);

            // Centrale-Esp 1
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 4))
            {
                // BusConfig bits 4 to 7 each enable one expansion. The same bits gate the
                // expansion blocks of the zone mask string, so a missing expansion produces
                // neither rows nor mask characters.
                for (i = 0; i < 8; i++)
                    CaricaZoneSuDataSet(1, i, 4, ref ds);
            }

            // Centrale-Esp 2
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 5))
            {
                for (i = 0; i < 8; i++)
                    CaricaZoneSuDataSet(2, i, 12, ref ds);
            }

            // Centrale-Esp 3
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 6))
            {
                for (i = 0; i < 8; i++)
                    CaricaZoneSuDataSet(3, i, 20, ref ds);
            }

            // Centrale-Esp 4
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 7))
            {
                for (i = 0; i < 8; i++)
                    CaricaZoneSuDataSet(4, i, 28, ref ds);
            }
        }

        //***************************************INIZIO USCITE NAC*****************************//	
        private void AggiungiUscitaNac(ref System.Data.DataSet ds, int IDNac, string Prog)
        {
            // Adds one row for a NAC output. IDNac is 1-based, so IDNac 1 reads Nacs[0], and the
            // caller supplies the displayed number in Prog. The row has 18 values in a different
            // order from the zone row, so it needs a table with matching columns.
            string _prog, _label, _etipo, _endurance, _block1bytestr, _block2bytestr, _block3bytestr;
            string _flags1, _flags2, _tampflag, _optionbyte, _block4bytestr, _AUSbytestr, _asbytestr;
            string _aebytestr, _tmbytestr, _emmbytestr;
            int a;

            // Every field starts empty, so those the current mode does not touch become either
            // empty text or zero-filled masks after the padding step.
            _prog = "";
            _label = "";
            _etipo = "";
            _endurance = "";
            _block1bytestr = "";
            _block2bytestr = "";
            _block3bytestr = "";
            _block4bytestr = "";
            _flags1 = "";
            _flags2 = "";
            _tampflag = "";
            _optionbyte = "";
            _AUSbytestr = "";
            _asbytestr = "";
            _aebytestr = "";
            _tmbytestr = "";
            _emmbytestr = "";

            _prog = Prog;
            // The label joins two table strings with the NAC number appended, for example IDNac 2
            // ends in "2".
            _label = myLib.StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103, true) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + IDNac.ToString(); // nac N		                   
            // The output type label uses index 100 plus Mode, as for the zone modes.
            _etipo = myLib.StringheFunct.CercaStringa(7110, _DatiGlobali.StringheGlobali, (100 + _Tag_Ram.Nacs[IDNac - 1].Mode), true); // Etype         
            // Endurance follows the zone rule: 255 gives a fixed label, and any other value prints
            // the value times 5 with its unit.
            if (_Tag_Ram.Nacs[IDNac - 1].Endurance == 255)
                _endurance = myLib.StringheFunct.CercaStringa(7085, _DatiGlobali.StringheGlobali, 0, true);
            else
                _endurance = myLib.StringheFunct.CercaStringa(7086, _DatiGlobali.StringheGlobali, 0, true) + " (" + (_Tag_Ram.Nacs[IDNac - 1].Endurance * 5).ToString() + " " + myLib.StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali, 0, true) + ")";

            // Bit 0 of Flags gives the tamper field and bit 1 gives _flags1, each "2" when set and
            // "1" when clear.
            _tampflag = "";
            if (myLib.general.IsBitSet(_Tag_Ram.Nacs[IDNac - 1].Flags, 0))
                _tampflag = "2";
            else
                _tampflag = "1";

            if (myLib.general.IsBitSet(_Tag_Ram.Nacs[IDNac - 1].Flags, 1))
                _flags1 = "2";
            else
                _flags1 = "1";

            // For modes 0 and 1, ByteMaskToString fills the zone mask text from AZMMask, and it is
            // padded to 36 below. The card text follows the same bit 5, 6 and 7 precedence as the
            // zone rows.
            if ((_Tag_Ram.Nacs[IDNac - 1].Mode == 0) || (_Tag_Ram.Nacs[IDNac - 1].Mode == 1))
            {
                ByteMaskToString(ref _block3bytestr, _Tag_Ram.Nacs[IDNac - 1].AZMMask);

                _block2bytestr = "0";
                if (myLib.general.IsBitSet(_Tag_Ram.Nacs[IDNac - 1].AZMMask[4], 5))
                {
                    _block1bytestr = "(" + myLib.StringheFunct.CercaStringa(7095, _DatiGlobali.StringheGlobali, 101, true) + ")"; // Display
                }
                else if (!myLib.general.IsBitSet(_Tag_Ram.Nacs[IDNac - 1].AZMMask[4], 6) && !myLib.general.IsBitSet(_Tag_Ram.Nacs[IDNac - 1].AZMMask[4], 7))
                {
                    _block1bytestr = "(" + myLib.StringheFunct.CercaStringa(7092, _DatiGlobali.StringheGlobali, 0, true) + ")"; // No Card
                }
                else if (myLib.general.IsBitSet(_Tag_Ram.Nacs[IDNac - 1].AZMMask[4], 6) && !myLib.general.IsBitSet(_Tag_Ram.Nacs[IDNac - 1].AZMMask[4], 7))
                {
                    _block1bytestr = "(" + myLib.StringheFunct.CercaStringa(7093, _DatiGlobali.StringheGlobali, 0, true) + ")"; // On Board
                }
                else if (myLib.general.IsBitSet(_Tag_Ram.Nacs[IDNac - 1].AZMMask[4], 7) && !myLib.general.IsBitSet(_Tag_Ram.Nacs[IDNac - 1].AZMMask[4], 6))
                {
                    _block1bytestr = "(" + myLib.StringheFunct.CercaStringa(7094, _DatiGlobali.StringheGlobali, 0, true) + ")"; // External
                }
            }

            // Only mode 0 builds the eight-character block from AZMMask[5].
            if (_Tag_Ram.Nacs[IDNac - 1].Mode == 0)
            {
                for (a = 0; a < 8; a++)
                {
                    if (myLib.general.IsBitSet(_Tag_Ram.Nacs[IDNac - 1].AZMMask[5], System.Convert.ToByte(a)))
                        _block4bytestr += "2";
                    else
                        _block4bytestr += "1";
                }
            }

            // Mode 2 describes AEOSignals bits 0 to 5 in six characters.
            if (_Tag_Ram.Nacs[IDNac - 1].Mode == 2)
            {
                for (a = 0; a < 6; a++)
                {
                    if (myLib.general.IsBitSet(_Tag_Ram.Nacs[IDNac - 1].AEOSignals, System.Convert.ToByte(a)))
                        _AUSbytestr += "2";
                    else
                        _AUSbytestr += "1";
                }
            }

            // Mode 3 describes ASFollowed bits 0 to 2 in three characters.
            if (_Tag_Ram.Nacs[IDNac - 1].Mode == 3)
            {
                for (a = 0; a < 3; a++)
                {
                    if (myLib.general.IsBitSet(_Tag_Ram.Nacs[IDNac - 1].ASFollowed, System.Convert.ToByte(a)))
                        _asbytestr += "2";
                    else
                        _asbytestr += "1";
                }
            }

            // Mode 4 writes one character per timer, from ATMMask.
            if (_Tag_Ram.Nacs[IDNac - 1].Mode == 4)
            {
                for (a = 0; a < _Tag_Ram.Timers.Length; a++)
                {
                    if (myLib.general.IsBitSet(_Tag_Ram.Nacs[IDNac - 1].ATMMask, System.Convert.ToByte(a)))
                        _tmbytestr += "2";
                    else
                        _tmbytestr += "1";
                }
            }

            // Mode 5 writes one character per equation, from AEMMask.
            if (_Tag_Ram.Nacs[IDNac - 1].Mode == 5)
            {
                for (a = 0; a < _Tag_Ram.Equazioni.Length; a++)
                {
                    if (myLib.general.IsBitSet(_Tag_Ram.Nacs[IDNac - 1].AEMMask, System.Convert.ToByte(a)))
                        _emmbytestr += "2";
                    else
                        _emmbytestr += "1";
                }
            }

            // Fixed widths are applied whatever the mode. Any field left empty becomes a run of
            // zeros of its width, for example a mode 2 output gets "00000000" in the AZMMask[5]
            // block and "000" in the ASFollowed field.
            _block3bytestr = _block3bytestr.PadRight(36, '0');

            _flags1 = _flags1.PadRight(1, '0');
            _flags2 = _flags2.PadRight(1, '0');
            _block2bytestr = _block2bytestr.PadRight(1, '0');
            _block4bytestr = _block4bytestr.PadLeft(8, '0');
            _tmbytestr = _tmbytestr.PadLeft(8, '0');
            _emmbytestr = _emmbytestr.PadLeft(7, '0');
            _asbytestr = _asbytestr.PadLeft(3, '0');
            _AUSbytestr = _AUSbytestr.PadLeft(6, '0');

            // These values are added by position, so their order must match the column order of
            // the first table.
            DataRowCollection rows = ds.Tables[0].Rows;
            object[] a1 = { _prog, _label, _etipo, _endurance, _optionbyte, _aebytestr, _asbytestr, _AUSbytestr, _tmbytestr, _emmbytestr, _tampflag, _flags1, _block2bytestr, _block1bytestr, _block4bytestr, _flags2, _block3bytestr, "" };
            rows.Add(a1);
        }
        //**************************************FINE USCITE NAC****************************//

        //***************************************INIZIO USCITE SMART LEVEL*****************************//	
        private void AggiungiUscitaSmartLevel(ref System.Data.DataSet ds, int IDSmartLevel)
        {
            // Adds one row for a smart-level output. IDSmartLevel is a zero-based index into
            // SLevelOUT, and it is also used as the displayed number.
            string _prog, _label, _etipo, _endurance, _block1bytestr, _block2bytestr, _block3bytestr;
            string _flags1, _flags2, _tampflag, _optionbyte, _block4bytestr, _AUSbytestr, _asbytestr;
            string _aebytestr, _tmbytestr, _emmbytestr;
            int a;

            _prog = "";
            _label = "";
            _etipo = "";
            _endurance = "";
            _block1bytestr = "";
            _block2bytestr = "";
            _block3bytestr = "";
            _block4bytestr = "";
            _flags1 = "";
            _flags2 = "";
            _tampflag = "";
            _optionbyte = "";
            _AUSbytestr = "";
            _asbytestr = "";
            _aebytestr = "";
            _tmbytestr = "";
            _emmbytestr = "";

            // Unlike the NAC method, the number comes from the index itself rather than from the
            // caller.
            _prog = IDSmartLevel.ToString();

            // Indexes 0 to 2 belong to group 1 and 3 to 5 to group 2, with a position of index mod
            // 3 plus 1. For example, index 4 gives group 2, position 2. Outside 0 to 5 the label
            // stays empty.
            if ((IDSmartLevel >= 0) && (IDSmartLevel < 3)) _label = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 114, true) + " 1 (" + myLib.StringheFunct.CercaStringa(7191, _DatiGlobali.StringheGlobali, 0, true) + " " + (IDSmartLevel % 3 + 1) + ")";
            if ((IDSmartLevel >= 3) && (IDSmartLevel < 6)) _label = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 114, true) + " 2 (" + myLib.StringheFunct.CercaStringa(7191, _DatiGlobali.StringheGlobali, 0, true) + " " + (IDSmartLevel % 3 + 1) + ")";

            // The type and endurance texts follow the same lookup rules as the NAC rows.
            _etipo = myLib.StringheFunct.CercaStringa(7110, _DatiGlobali.StringheGlobali, (100 + _Tag_Ram.SLevelOUT[IDSmartLevel].Mode), true); // Etype

            if (_Tag_Ram.SLevelOUT[IDSmartLevel].Endurance == 255)
                _endurance = myLib.StringheFunct.CercaStringa(7085, _DatiGlobali.StringheGlobali, 0, true);
            else
                _endurance = myLib.StringheFunct.CercaStringa(7086, _DatiGlobali.StringheGlobali, 0, true) + " (" + (_Tag_Ram.SLevelOUT[IDSmartLevel].Endurance * 5).ToString() + " " + myLib.StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali, 0, true) + ")";


            // Bit 0 of Flags gives the tamper field and bit 1 gives _flags1.
            _tampflag = "";
            if (myLib.general.IsBitSet(_Tag_Ram.SLevelOUT[IDSmartLevel].Flags, 0))
                _tampflag = "2";
            else
                _tampflag = "1";

            if (myLib.general.IsBitSet(_Tag_Ram.SLevelOUT[IDSmartLevel].Flags, 1))
                _flags1 = "2";
            else
                _flags1 = "1";

            // Modes 0 and 1 fill the zone mask through ByteMaskToString and the card text from
            // AZMMask[4], with bit 5 taking precedence.
            if ((_Tag_Ram.SLevelOUT[IDSmartLevel].Mode == 0) || (_Tag_Ram.SLevelOUT[IDSmartLevel].Mode == 1))
            {
                ByteMaskToString(ref _block3bytestr, _Tag_Ram.SLevelOUT[IDSmartLevel].AZMMask);
                _block2bytestr = "0";

                if (myLib.general.IsBitSet(_Tag_Ram.SLevelOUT[IDSmartLevel].AZMMask[4], 5))
                {
                    _block1bytestr = "(" + myLib.StringheFunct.CercaStringa(7095, _DatiGlobali.StringheGlobali, 101, true) + ")"; // Display
                }
                else if (!myLib.general.IsBitSet(_Tag_Ram.SLevelOUT[IDSmartLevel].AZMMask[4], 6) && !myLib.general.IsBitSet(_Tag_Ram.SLevelOUT[IDSmartLevel].AZMMask[4], 7))
                {
                    _block1bytestr = "(" + myLib.StringheFunct.CercaStringa(7092, _DatiGlobali.StringheGlobali, 0, true) + ")"; // No Card
                }
                else if (myLib.general.IsBitSet(_Tag_Ram.SLevelOUT[IDSmartLevel].AZMMask[4], 6) && !myLib.general.IsBitSet(_Tag_Ram.SLevelOUT[IDSmartLevel].AZMMask[4], 7))
                {
                    _block1bytestr = "(" + myLib.StringheFunct.CercaStringa(7093, _DatiGlobali.StringheGlobali, 0, true) + ")"; // On Board
                }
                else if (myLib.general.IsBitSet(_Tag_Ram.SLevelOUT[IDSmartLevel].AZMMask[4], 7) && !myLib.general.IsBitSet(_Tag_Ram.SLevelOUT[IDSmartLevel].AZMMask[4], 6))
                {
                    _block1bytestr = "(" + myLib.StringheFunct.CercaStringa(7094, _DatiGlobali.StringheGlobali, 0, true) + ")"; // External
                }
            }

            // Each mode fills only its own mask field. As in the NAC method, mode 0 uses
            // AZMMask[5], 2 uses AEOSignals, 3 uses ASFollowed, 4 uses the timers and 5 uses the
            // equations.
            if (_Tag_Ram.SLevelOUT[IDSmartLevel].Mode == 0)
            {
                for (a = 0; a < 8; a++)
                {
                    if (myLib.general.IsBitSet(_Tag_Ram.SLevelOUT[IDSmartLevel].AZMMask[5], System.Convert.ToByte(a)))
                        _block4bytestr += "2";
                    else
                        _block4bytestr += "1";
                }
            }

            if (_Tag_Ram.SLevelOUT[IDSmartLevel].Mode == 2)
            {
                for (a = 0; a < 6; a++)
                {
                    if (myLib.general.IsBitSet(_Tag_Ram.SLevelOUT[IDSmartLevel].AEOSignals, System.Convert.ToByte(a)))
                        _AUSbytestr += "2";
                    else
                        _AUSbytestr += "1";
                }
            }

            if (_Tag_Ram.SLevelOUT[IDSmartLevel].Mode == 3)
            {
                for (a = 0; a < 3; a++)
                {
                    if (myLib.general.IsBitSet(_Tag_Ram.SLevelOUT[IDSmartLevel].ASFollowed, System.Convert.ToByte(a)))
                        _asbytestr += "2";
                    else
                        _asbytestr += "1";
                }
            }

            if (_Tag_Ram.SLevelOUT[IDSmartLevel].Mode == 4)
            {
                for (a = 0; a < _Tag_Ram.Timers.Length; a++)
                {
                    if (myLib.general.IsBitSet(_Tag_Ram.SLevelOUT[IDSmartLevel].ATMMask, System.Convert.ToByte(a)))
                        _tmbytestr += "2";
                    else
                        _tmbytestr += "1";
                }
            }

            if (_Tag_Ram.SLevelOUT[IDSmartLevel].Mode == 5)
            {
                for (a = 0; a < _Tag_Ram.Equazioni.Length; a++)
                {
                    if (myLib.general.IsBitSet(_Tag_Ram.SLevelOUT[IDSmartLevel].AEMMask, System.Convert.ToByte(a)))
                        _emmbytestr += "2";
                    else
                        _emmbytestr += "1";
                }
            }

            // The padding widths match the NAC method, so both kinds of output row share the same
            // field widths.
            _block3bytestr = _block3bytestr.PadRight(36, '0');
            _flags1 = _flags1.PadRight(1, '0');
            _flags2 = _flags2.PadRight(1, '0');
            _block2bytestr = _block2bytestr.PadRight(1, '0');
            _block4bytestr = _block4bytestr.PadLeft(8, '0');
            _tmbytestr = _tmbytestr.PadLeft(8, '0');
            _emmbytestr = _emmbytestr.PadLeft(7, '0');
            _asbytestr = _asbytestr.PadLeft(3, '0');
            _AUSbytestr = _AUSbytestr.PadLeft(6, '0');

            // The value order is the same as in the NAC row, so both methods can write into tables
            // with the same layout.
            DataRowCollection rows = ds.Tables[0].Rows;
            object[] a1 = { _prog, _label, _etipo, _endurance, _optionbyte, _aebytestr, _asbytestr, _AUSbytestr, _tmbytestr, _emmbytestr, _tampflag, _flags1, _block2bytestr, _block1bytestr, _block4bytestr, _flags2, _block3bytestr, "" };
            rows.Add(a1);
        }

        //**************************************FINE USCITE SMART LEVEL****************************//


    }
}
