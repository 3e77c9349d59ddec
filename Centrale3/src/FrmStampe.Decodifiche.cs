/*
 * Turns raw bytes read from a panel's configuration and event log into printable text, and creates
 * the empty DataSet tables that such text is later written into. Nearly every label comes from
 * StringheFunct.CercaStringa or CercaStringa1 over the shared store _DatiGlobali.StringheGlobali.
 * Each lookup names a table number and an entry index derived from the byte, most often 100 plus
 * the value. ImpostaEtichette picks the event-label decoder from the first three characters of the
 * firmware string. Each Decodifica method maps one device or loop field and falls back to an empty
 * string or "--" when no case matches. CreaDataset1 adds one table whose name and columns depend
 * on the report kind requested.
 */
using System;
using System.Data;

using myLib;
using CrystalDecisions.CrystalReports.Engine;


namespace Centrale3
{
    public partial class FrmStampe
    {
        // Stringhe
        public void ImpostaEtichette_200(byte EventId, byte Subject, ref string IdLabel, ref string EventLabel, ref string Attributo, ref string Logico, ref string Fisico)
        {
            // The label for the event id is read before the id is masked below, so entry 500 +
            // EventId keeps the lowest bit. EventId 0x13 reads entry 519, while the branches below
            // treat it like 0x12.
            IdLabel = StringheFunct.CercaStringa(5943, _DatiGlobali.StringheGlobali, 500 + (EventId), true);

            // EventLabel and Attributo are reset on every call. Logico and Fisico are written only
            // in the device branch, so every other branch leaves them with whatever the caller
            // passed in.
            EventLabel = "";
            Attributo = "";

            // Clearing bit 0 makes two ids that differ only in that bit take the same branch: 0x13
            // and 0x12 both become 0x12 before the comparisons.
            EventId &= (byte)254;
            // Presenza Zona Oggetto
            if (EventId == ID_EVT_DISABLE_SET || EventId == ID_EVT_TEST_SET)
            {
                try
                {
                    // Subjects up to 30 index the zone list from 1, so subject 5 reads
                    // _Tag_Ram.Zones[4].Label.
                    if (Subject <= 30)
                    {
                        EventLabel = _Tag_Ram.Zones[Subject - 1].Label;
                    }
                    else
                    {
                        // Higher subjects are shifted down by 128 and looked up in table 5234 at
                        // 100 + Subject + 1. Subject 130 becomes 2 and reads entry 103.
                        Subject -= 128;
                        EventLabel = StringheFunct.CercaStringa(5234, _DatiGlobali.StringheGlobali, 100 + Subject + 1, true);
                    }
                }
                catch
                {
                    // Any failure in either lookup, such as subject 0 giving zone index -1, leaves
                    // the label empty instead of propagating.
                    EventLabel = "";
                }

                Attributo = "";
            }
            // Miss set
            else if (EventId == ID_EVT_MISS_SET  && Subject > 240)
            {
                // Subjects above 240 on this event are rebased to 0..14 and split three ways. 0
                // reads entry 105 alone, 1 to 3 read entry 106 followed by the number, and 4 and
                // above read entry 101 followed by the number minus 4. Subject 243 gives entry 106
                // plus " 2", and subject 250 gives entry 101 plus " 5". This event with a subject
                // of 240 or less fails this test and ends in the device branch.
                Subject -= 241;
                if (Subject == 0)
                {
                    EventLabel = StringheFunct.CercaStringa(5100, _DatiGlobali.StringheGlobali, 105, true);
                    Attributo = "";
                }
                else if (Subject < 4)
                {
                    EventLabel = StringheFunct.CercaStringa(5100, _DatiGlobali.StringheGlobali, 106, true) + " " + Subject.ToString();
                    Attributo = "";
                }
                else
                {
                    EventLabel = StringheFunct.CercaStringa(5100, _DatiGlobali.StringheGlobali, 101, true) + " " + (Subject - 4).ToString();
                    Attributo = "";
                }
            }
            else if (EventId == ID_EVT_SHORT_IO || EventId == ID_EVT_OPEN_IO | EventId == ID_EVT_ACTIVATION)
            {
                // The single | binds tighter than ||, and both forms are logical OR on bools, so
                // the test holds when EventId equals any of the three ids. The subject is rebased
                // by 241 and read from table 5944 at 100 + Subject, so subject 245 reads entry
                // 104.
                Subject -= 241;
                EventLabel = StringheFunct.CercaStringa(5944, _DatiGlobali.StringheGlobali, 100 + Subject, true);
                Attributo = "";
            }
            else
            {
                // Device
                if (Subject <= 240)
                {
                    // Subjects 0 to 240 index _Tag_Ram.Loop.Devices directly and outside the try,
                    // so a failing device lookup here reaches the caller. A blank or all-space
                    // description is replaced by entry 0 of table 5238 plus the subject padded to
                    // three digits in angle brackets. For example, subject 7 gives "<" + text + "
                    // 007>".
                    if (_Tag_Ram.Loop.Devices[Subject].Descrizione.Trim() == "")
                        EventLabel = "<" + StringheFunct.CercaStringa(5238, _DatiGlobali.StringheGlobali, 0, true) + " " + Subject.ToString("000") + ">";
                    else
                        EventLabel = _Tag_Ram.Loop.Devices[Subject].Descrizione;

                    try
                    {
                        // Logico is the subject number itself, and Fisico is the device's F_SN as
                        // text.
                        Logico = Subject.ToString();
                        Fisico = _Tag_Ram.Loop.Devices[Subject].F_SN.ToString();
                        // A zero F_SN prints as an empty field rather than "0".
                        if (Fisico == "0")
                            Fisico = "";
                        // F_Zona counts zones from 1, so a device in zone 3 shows Zones[2].Label.
                        // Zone 0 fails the lookup, and the catch below blanks Attributo.
                        Attributo = _Tag_Ram.Zones[_Tag_Ram.Loop.Devices[Subject].F_Zona - 1].Label;
                    }
                    catch
                    {
                        // Only Attributo is cleared here. Logico and Fisico keep any value set
                        // before the failing step.
                        Attributo = "";
                    }
                }
                else
                {
                    // For any other event, subjects 241 to 255 are rebased to 0..14 and read from
                    // table 5944 as in the IO branch, so subject 241 reads entry 100.
                    Subject -= 241;
                    EventLabel = StringheFunct.CercaStringa(5944, _DatiGlobali.StringheGlobali, 100 + Subject, true);
                    Attributo = "";
                }
            }
        }

        /// <summary>
        /// This is the entry point for event labels. The five ref arguments are filled by the
        /// chosen decoder, and the caller reads them back after the call.
        /// </summary>
        public void ImpostaEtichette(byte EventId, byte Subject, ref string IdLabel, ref string EventLabel, ref string Attributo, ref string Logico, ref string Fisico)
        {
            // Only the first three characters of _Cliente.Firmware are compared, so "1.05" takes
            // the 1.0 decoder and "2.13" the 2.0 one. A firmware string shorter than three
            // characters makes Substring throw ArgumentOutOfRangeException.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    ImpostaEtichette_100(EventId, Subject, ref IdLabel, ref EventLabel, ref Attributo, ref Logico, ref Fisico);
                    break;

                case "2.0":
                    ImpostaEtichette_200(EventId, Subject, ref IdLabel, ref EventLabel, ref Attributo, ref Logico, ref Fisico);
                    break;

                // Any other prefix, such as "3.0", is handled by the 2.0 decoder as well.
                default:
                    ImpostaEtichette_200(EventId, Subject, ref IdLabel, ref EventLabel, ref Attributo, ref Logico, ref Fisico);
                    break;
                    
            }
        }

        /// <summary>
        /// Returns a device type name followed by the raw code, choosing the string table by loop
        /// family. STANDARD_NOVAR, STANDARD_GAMMA and RED_VISION share table 4023, CONVENTIONAL
        /// uses 4022 and LOWEN uses 4024, each at entry 100 + TipoDevice. Any other loop type
        /// leaves the result empty.
        /// </summary>
        private string DecodificaTipoDispositivo(byte TipoLoop, byte TipoDevice, byte TipoDeviceSW)
        {
            // Trova la stringa giusta 
            string StrD = "";
            // Device type 0 and 0xFF return an empty string before any lookup is tried.
            if (TipoDevice == 0 || TipoDevice == 0xFF)
                return "";

            try
            {
                // Each case casts the enum member to Byte so it compares directly with the raw
                // loop byte.
                switch (TipoLoop)
                {
                    // Loop Novar/Gamma/Red cable
                    case (Byte)LOOP_TYPE.STANDARD_NOVAR:
                    case (Byte)LOOP_TYPE.STANDARD_GAMMA:
                    case (Byte)LOOP_TYPE.RED_VISION:
                        // Device type 5 on a STANDARD_GAMMA loop gives the text of entry 105
                        // followed by " (005)".
                        StrD = StringheFunct.CercaStringa(4023, _DatiGlobali.StringheGlobali, 100 + TipoDevice, true) + " (" + TipoDevice.ToString("000") + ")";
                        break;

                    // Loop Conventional
                    case (Byte)LOOP_TYPE.CONVENTIONAL:
                        StrD = StringheFunct.CercaStringa(4022, _DatiGlobali.StringheGlobali, 100 + TipoDevice, true) + " (" + TipoDevice.ToString("000") + ")";
                        break;

                    // Loop Lowen
                    case (Byte)LOOP_TYPE.LOWEN:
                        StrD = StringheFunct.CercaStringa(4024, _DatiGlobali.StringheGlobali, 100 + TipoDevice, true) + " (" + TipoDevice.ToString("000") + ")";
                        break;
                }
            }
            catch
            {
                // A failed lookup gives an empty string instead of an exception.
                StrD = "";
            }

            // Ritorna la stringa
            return StrD;
        }

        /// <summary>
        /// Resolves the detailed model name for a device. The loop type selects a range of indices
        /// in the type array, and each index i whose type[i] equals the hardware type TipoDevice is
        /// a candidate code. TipoDeviceSW wins when it is one of the candidates; otherwise the
        /// lowest candidate is used. The chosen code then names the device from the string tables.
        /// </summary>
        private string DecodificaDettaglioTipoDispositivo(byte TipoLoop, byte TipoDevice, byte TipoDeviceSW)
        {
            // Trova la stringa giusta 
            string StrD = "";
            // Code starts at 0xFF to mean "no software match". CodeLowest stays 0 when no index
            // matches, so an unrecognised device resolves to code 0.
            byte CodeLowest = 0, Code = 0xFF;
            // get_lowest records whether a candidate has been seen, so that only the first one is
            // kept as CodeLowest.
            bool get_lowest = false;

            try
            {
                switch (TipoLoop)
                {
                    // Red cable
                    case (byte)LOOP_TYPE.RED_VISION:
                        // The loop runs from the family's NOT_PRESENT code up to its last code
                        // inclusive. The break inside leaves only this for loop, not the switch.
                        for (int i = (byte)TYPE_START_RED.RED_NOT_PRESENT; i <= (byte)TYPE_END_RED.RED_MIX_GAMMA202; i++)
                        {
                            if (type[i] == TipoDevice)
                            {
                                // Indices ascend, so the first match is the lowest candidate, and
                                // later matches cannot overwrite it.
                                if (!get_lowest)
                                {
                                    CodeLowest = Convert.ToByte(i);
                                    get_lowest = true;
                                }

                                // Suppose type[10] and type[12] both equal TipoDevice.
                                // TipoDeviceSW 12 selects 12 and stops the scan. TipoDeviceSW 20
                                // leaves Code at 0xFF, and the fallback below selects 10.
                                if (TipoDeviceSW == i)
                                {
                                    Code = TipoDeviceSW;
                                    break;
                                }
                            }
                        }

                        if (Code == 0xFF)
                            Code = CodeLowest;

                        // RED_VISION codes from RED_OTTICO_58 to RED_OTTICO_GAMMA54 are named from
                        // table 5933 at the code minus 35. Every other RED_VISION code goes
                        // through CercaStringa1 on table 4021, like the other families.
                        if (Code >= (byte)TYPE_START_RED.RED_OTTICO_58 && Code <= (byte)TYPE_END_RED.RED_OTTICO_GAMMA54)
                            StrD = StringheFunct.CercaStringa(5933, _DatiGlobali.StringheGlobali, Code - 35, true);
                        else
                            StrD = StringheFunct.CercaStringa1(4021, _DatiGlobali.StringheGlobali, Code, true, false);

                        break;

                    // Novar
                    case (byte)LOOP_TYPE.STANDARD_NOVAR:
                        // This is the same candidate search, limited to the STANDARD_NOVAR code
                        // range.
                        for (int i = (byte)TYPE_START_NOVAR.NOVAR_NOT_PRESENT; i <= (byte)TYPE_END_NOVAR.NOVAR2_MIX_202; i++)
                        {
                            if (type[i] == TipoDevice)
                            {
                                if (!get_lowest)
                                {
                                    CodeLowest = Convert.ToByte(i);
                                    get_lowest = true;
                                }

                                if (TipoDeviceSW == i)
                                {
                                    Code = TipoDeviceSW;
                                    break;
                                }
                            }
                        }

                        // As in every family, no software match falls back to the lowest
                        // candidate, or to 0 when there was none.
                        if (Code == 0xFF)
                            Code = CodeLowest;

                        StrD = StringheFunct.CercaStringa1(4021, _DatiGlobali.StringheGlobali, Code, true, false);
                        break;

                        // Gamma
                    case (byte)LOOP_TYPE.STANDARD_GAMMA:
                        // This is the same search over the STANDARD_GAMMA code range. All families
                        // share table 4021, so each range selects different entries of one table.
                        for (int i = (byte)TYPE_START_GAMMA.GAMMA_NOT_PRESENT; i <= (byte)TYPE_END_GAMMA.GAMMA_MIX; i++)
                        {
                            if (type[i] == TipoDevice)
                            {
                                if (!get_lowest)
                                {
                                    CodeLowest = Convert.ToByte(i);
                                    get_lowest = true;
                                }

                                if (TipoDeviceSW == i)
                                {
                                    Code = TipoDeviceSW;
                                    break;
                                }
                            }
                        }

                        if (Code == 0xFF)
                            Code = CodeLowest;

                        StrD = StringheFunct.CercaStringa1(4021, _DatiGlobali.StringheGlobali, Code, true, false);

                        break;

                    // Loop Conventional
                    case (byte)LOOP_TYPE.CONVENTIONAL:
                        // This is the same search over the CONVENTIONAL code range.
                        for (int i = (byte)TYPE_START_CONV.CONV_NOT_PRESENT; i <= (byte)TYPE_END_CONV.CONV_MIX_58; i++)
                        {
                            if (type[i] == TipoDevice)
                            {
                                if (!get_lowest)
                                {
                                    CodeLowest = Convert.ToByte(i);
                                    get_lowest = true;
                                }

                                if (TipoDeviceSW == i)
                                {
                                    Code = TipoDeviceSW;
                                    break;
                                }
                            }
                        }

                        if (Code == 0xFF)
                            Code = CodeLowest;

                        StrD = StringheFunct.CercaStringa1(4021, _DatiGlobali.StringheGlobali, Code, true, false);

                        break;

                    // Lowen
                    case (byte)LOOP_TYPE.LOWEN:
                        // This is the same search over the LOWEN code range. A loop type outside
                        // the five cases returns an empty string.
                        for (int i = (byte)TYPE_START_LOWEN.LOWEN_NOT_PRESENT; i <= (byte)TYPE_END_LOWEN.LOWEN_MIX; i++)
                        {
                            if (type[i] == TipoDevice)
                            {
                                if (!get_lowest)
                                {
                                    CodeLowest = Convert.ToByte(i);
                                    get_lowest = true;
                                }

                                if (TipoDeviceSW == i)
                                {
                                    Code = TipoDeviceSW;
                                    break;
                                }
                            }
                        }

                        if (Code == 0xFF)
                            Code = CodeLowest;

                        StrD = StringheFunct.CercaStringa1(4021, _DatiGlobali.StringheGlobali, Code, true, false);

                        break;
                }
            }
            catch
            {
                // Any failure in the search or the lookup, such as an index beyond the type array,
                // gives an empty string.
                StrD = "";
            }

            // Ritorna la stringa
            return StrD;
        }

        /// <summary>
        /// Names the loop family from table 5935: CONVENTIONAL reads 101, RED_VISION 102,
        /// STANDARD_GAMMA 103, STANDARD_NOVAR 104 and LOWEN 105. Any other byte returns an empty
        /// string.
        /// </summary>
        private string DecodificaTipoLoop(byte TipoLoop)
        {
            // Trova la stringa giusta 
            string StrD = "";

            switch (TipoLoop)
            {
                case (Byte)LOOP_TYPE.CONVENTIONAL:
                    StrD = StringheFunct.CercaStringa(5935, _DatiGlobali.StringheGlobali, 101, true);
                    break;

                case (Byte)LOOP_TYPE.RED_VISION:
                    StrD = StringheFunct.CercaStringa(5935, _DatiGlobali.StringheGlobali, 102, true);
                    break;

                case (Byte)LOOP_TYPE.STANDARD_GAMMA:
                    StrD = StringheFunct.CercaStringa(5935, _DatiGlobali.StringheGlobali, 103, true);
                    break;

                case (Byte)LOOP_TYPE.LOWEN:
                    // LOWEN's case comes before STANDARD_NOVAR's, but it reads the higher entry
                    // 105, so case order does not follow entry order.
                    StrD = StringheFunct.CercaStringa(5935, _DatiGlobali.StringheGlobali, 105, true);
                    break;


                case (Byte)LOOP_TYPE.STANDARD_NOVAR:
                    StrD = StringheFunct.CercaStringa(5935, _DatiGlobali.StringheGlobali, 104, true);
                    break;
            }

            // Ritorna la stringa
            return StrD;
        }

        /// <summary>
        /// Names the detector base. The result starts as "--", and only a recognised loop type,
        /// software type and base type together replace it with an entry of table 4382. The entries
        /// are standard 100, sonoro 101, filter 102, gamma 103, CO 104, modulare CO 105, short 106,
        /// medium 107 and long 108. LOWEN loops and unlisted software types keep "--".
        /// </summary>
        private string DecodificaBase(byte TipoLoop, byte TipoBase, byte SWType)
        {
            // Trova la stringa giusta 
            string StrD = "--";

            switch (TipoLoop)
            {
                // CONVENTIONAL loops depend only on TipoBase and ignore SWType. This case has no
                // STD_BASE_SONORO entry, so that base prints "--" here.
                case (Byte)LOOP_TYPE.CONVENTIONAL:      // Conventional
                    switch (TipoBase)
                    {
                        case (Byte)STD_BASE.STD_BASE_STANDARD:
                            StrD = StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 100, true);
                            break;

                        case (Byte)STD_BASE.STD_BASE_FILTER:
                            StrD = StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 102, true);
                            break;

                        case (Byte)STD_BASE.STD_BASE_GAMMA:
                            StrD = StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 103, true);
                            break;

                        case (Byte)STD_BASE.STD_BASE_CO:
                            StrD = StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 104, true);
                            break;
                    }
                    break;

                //--- Base Red Cable
                case (Byte)LOOP_TYPE.RED_VISION:      // Red cable

                    // On RED_VISION the software type decides which base kinds are accepted. One
                    // group takes the five standard kinds, 124 to 126 take the three length kinds,
                    // 98 takes standard and sonoro only, and 82 to 84 take only the modulare CO
                    // base.
                    switch (SWType)
                    {
                        case 77:
                        case 78:
                        case 79:
                        case 80:
                        case 81:
                        case 85:
                        case 86:
                        case 87:
                        case 88:

                            // With SWType 77 and STD_BASE_FILTER the result is entry 102. The same
                            // base with SWType 98 matches no inner case and stays "--".
                            switch (TipoBase)
                            {
                                case (Byte)STD_BASE.STD_BASE_STANDARD:
                                    StrD = StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 100, true);
                                    break;

                                case (Byte)STD_BASE.STD_BASE_SONORO:
                                    StrD = StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 101, true);
                                    break;

                                case (Byte)STD_BASE.STD_BASE_FILTER:
                                    StrD = StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 102, true);
                                    break;

                                case (Byte)STD_BASE.STD_BASE_GAMMA:
                                    StrD = StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 103, true);
                                    break;

                                case (Byte)STD_BASE.STD_BASE_CO:
                                    StrD = StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 104, true);
                                    break;
                            }
                            break;

                        case 124:
                        case 125:
                        case 126:

                            // Only the short, medium and long bases are recognised for this group,
                            // so a standard base keeps "--".
                            switch (TipoBase)
                            {
                                case (Byte)STD_BASE.STD_BASE_SHORT:
                                    StrD = StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 106, true);
                                    break;

                                case (Byte)STD_BASE.STD_BASE_MEDIUM:
                                    StrD = StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 107, true);
                                    break;

                                case (Byte)STD_BASE.STD_BASE_LONG:
                                    StrD = StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 108, true);
                                    break;
                            }
                            break;

                        case 98:

                            switch (TipoBase)
                            {
                                case (Byte)STD_BASE.STD_BASE_STANDARD:
                                    StrD = StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 100, true);
                                    break;

                                case (Byte)STD_BASE.STD_BASE_SONORO:
                                    StrD = StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 101, true);
                                    break;
                            }
                            break;

                        case 82:
                        case 83:
                        case 84:

                            switch (TipoBase)
                            {
                                case (Byte)STD_BASE.STD_BASE_MODULARE_CO:
                                    StrD = StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 105, true);
                                    break;
                            }
                            break;

                    }
                    break;

                //--- Base Gamma
                case (Byte)LOOP_TYPE.STANDARD_GAMMA:      // Gamma

                    // STANDARD_GAMMA accepts the five standard bases only for software types 155
                    // to 160.
                    switch (SWType)
                    {
                        case 155:
                        case 156:
                        case 157:
                        case 158:
                        case 159:
                        case 160:

                            switch (TipoBase)
                            {
                                case (Byte)STD_BASE.STD_BASE_STANDARD:
                                    StrD = StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 100, true);
                                    break;

                                case (Byte)STD_BASE.STD_BASE_SONORO:
                                    StrD = StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 101, true);
                                    break;

                                case (Byte)STD_BASE.STD_BASE_FILTER:
                                    StrD = StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 102, true);
                                    break;

                                case (Byte)STD_BASE.STD_BASE_GAMMA:
                                    StrD = StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 103, true);
                                    break;

                                case (Byte)STD_BASE.STD_BASE_CO:
                                    StrD = StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 104, true);
                                    break;
                            }
                            break;
                    }
                    break;

                //--- Base Novar
                case (Byte)LOOP_TYPE.STANDARD_NOVAR:      // Novar

                    // STANDARD_NOVAR accepts the same five bases only for software types 181 to
                    // 183.
                    switch (SWType)
                    {
                        case 181:
                        case 182:
                        case 183:

                            switch (TipoBase)
                            {
                                case (Byte)STD_BASE.STD_BASE_STANDARD:
                                    StrD = StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 100, true);
                                    break;

                                case (Byte)STD_BASE.STD_BASE_SONORO:
                                    StrD = StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 101, true);
                                    break;

                                case (Byte)STD_BASE.STD_BASE_FILTER:
                                    StrD = StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 102, true);
                                    break;

                                case (Byte)STD_BASE.STD_BASE_GAMMA:
                                    StrD = StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 103, true);
                                    break;

                                case (Byte)STD_BASE.STD_BASE_CO:
                                    StrD = StringheFunct.CercaStringa(4382, _DatiGlobali.StringheGlobali, 104, true);
                                    break;

                            }
                            break;
                    }
                    break;
            }

            // Ritorna la stringa
            return StrD;
        }

        /// <summary>
        /// Wiring type 0 reads entry 100 and 1 reads entry 101 of table 5240. Any other value
        /// returns an empty string.
        /// </summary>
        private string DecodificaTipoCablaggio(byte TipoCablaggio)
        {
            // Trova la stringa giusta 
            string StrD = "";

            switch (TipoCablaggio)
            {
                case 0:
                    StrD = StringheFunct.CercaStringa(5240, _DatiGlobali.StringheGlobali, 100, true);
                    break;

                case 1:
                    StrD = StringheFunct.CercaStringa(5240, _DatiGlobali.StringheGlobali, 101, true);
                    break;
            }

            // Ritorna la stringa
            return StrD;
        }

        /// <summary>
        /// Heat sensitivity codes 0 to 3 map to fixed codes that are not translated through the
        /// string tables. Every other value, including negatives, prints "--".
        /// </summary>
        private string DecodificaHeatSensitivity(Int32 HeatSens)
        {
            string StrD = "--";

            switch (HeatSens)
            {
                case 0:
                    StrD = "BR";
                    break;
                case 1:
                    StrD = "A1R";
                    break;
                case 2:
                    StrD = "A2S";
                    break;
                case 3:
                    StrD = "B";
                    break;
            }

            return StrD;
        }

        /// <summary>
        /// The same stored number reads differently for each loop family. CONVENTIONAL codes 1 to 4
        /// give 0,09 to 0,18 db/m. LOWEN codes 0 to 3 give 0,08 to 0,15 db/m. STANDARD_NOVAR,
        /// RED_VISION and STANDARD_GAMMA print levels 1 to 5 as the digit.
        /// </summary>
        private string DecodificaSensibilitàFumo(byte TipoLoop, Int32 SensFumo)
        {
            string StrD = "--";

            // Code 1 prints 0,09 db/m on CONVENTIONAL but 0,10 db/m on LOWEN. CONVENTIONAL code 0
            // and LOWEN code 4 both print "--".
            switch (TipoLoop)
            {
                case (Byte)LOOP_TYPE.CONVENTIONAL:
                    switch(SensFumo)
                    {
                        case 1:
                            // The decimal comma is part of the literal, so the output does not
                            // change with the current culture.
                            StrD = "0,09 db/m";
                            break;
                        case 2:
                            StrD = "0,12 db/m";
                            break;
                        case 3:
                            StrD = "0,15 db/m";
                            break;
                        case 4:
                            StrD = "0,18 db/m";
                            break;
                    }
                    break;

                case (Byte)LOOP_TYPE.LOWEN:
                    switch(SensFumo)
                    {
                        case 0:
                            StrD = "0,08 db/m";
                            break;
                        case 1:
                            StrD = "0,10 db/m";
                            break;
                        case 2:
                            StrD = "0,12 db/m";
                            break;
                        case 3:
                            StrD = "0,15 db/m";
                            break;
                    }
                    break;
                case (Byte)LOOP_TYPE.STANDARD_NOVAR:
                case (Byte)LOOP_TYPE.RED_VISION:
                case (Byte)LOOP_TYPE.STANDARD_GAMMA:
                    // These three families share one scale, and the number is printed as is,
                    // without a unit.
                    switch(SensFumo)
                    {
                        case 1:
                            StrD = "1";
                            break;

                        case 2:
                            StrD = "2";
                            break;

                        case 3:
                            StrD = "3";
                            break;

                        case 4:
                            StrD = "4";
                            break;

                        case 5:
                            StrD = "5";
                            break;
                    }
                    break;
            }

            return StrD;
        }

        /// <summary>
        /// Detector modes 0 to 4 map to fixed English phrases that bypass the string tables.
        /// Anything else prints "--".
        /// </summary>
        private string DecodificaDetectorMode(Int32 DetectorMode)
        {
            string StrD = "--";

            switch (DetectorMode)
            {
                case 0:
                    StrD = "Heat OR Smoke";
                    break;
                case 1:
                    StrD = "Heat AND Smoke";
                    break;
                case 2:
                    StrD = "Only Heat";
                    break;
                case 3:
                    StrD = "Only Smoke";
                    break;
                case 4:
                    StrD = "PLUS mode";
                    break;
            }


            return StrD;
        }


        /// <summary>
        /// Adds one table to ds, named after Tipo, and defines its columns; no rows are added here.
        /// Every branch writes columns through ds.Tables[0], so ds must arrive with no tables, or
        /// the columns land on whichever table is first. An unrecognised Tipo adds nothing.
        /// </summary>
        private void CreaDataset1(ref DataSet ds, string Tipo)
        {
            // Logo
            if (Tipo == "logo")
            {
                // Tables.Add throws DuplicateNameException if ds already holds a table of this
                // name, so each DataSet is prepared for one report kind only.
                ds.Tables.Add("logo");

                // Logo is the only typed column and holds image bytes. Every other column is added
                // by name only and therefore has type string.
                ds.Tables[0].Columns.Add("Logo", typeof(Byte[]));
                // Stringhe info
                ds.Tables[0].Columns.Add("Stringa1");
                ds.Tables[0].Columns.Add("Stringa2");
                ds.Tables[0].Columns.Add("Stringa3");
                ds.Tables[0].Columns.Add("Stringa4");
            }

            // Dati centrale
            else if (Tipo == "centrale")
            {
                // Each table takes the same name as the Tipo that selects it, except for
                // "deviceswt" further down.
                ds.Tables.Add("centrale");
                // Dati centrale
                ds.Tables[0].Columns.Add("DataOra");
                ds.Tables[0].Columns.Add("ScadMan");
                ds.Tables[0].Columns.Add("TipoData");
                ds.Tables[0].Columns.Add("TRitardoComunicatore");
                ds.Tables[0].Columns.Add("TDurataTacitazione");
                ds.Tables[0].Columns.Add("Monitor");
                ds.Tables[0].Columns.Add("Info");
            }

            // Parametri alimentatori
            else if (Tipo == "alimentatore")
            {
                ds.Tables.Add("alimentatore");

                // Dati centrale
                ds.Tables[0].Columns.Add("Descrizione");
                ds.Tables[0].Columns.Add("RitardoAvvMancRete");
                ds.Tables[0].Columns.Add("Sw_Add_Allarme");
                ds.Tables[0].Columns.Add("Sw_Add_StandBy");
                ds.Tables[0].Columns.Add("Sw_Autonomia_Allarme");
                ds.Tables[0].Columns.Add("Sw_Autonomia_StandBy");
                ds.Tables[0].Columns.Add("Sw_Fattore_Efficienza");
                ds.Tables[0].Columns.Add("CapacitaBatteria");
            }

            // Festività
            else if (Tipo == "festivita")
            {
                // The holiday and timer tables both carry Day, Month, Year and DayOfWeek columns,
                // so their date fields share names.
                ds.Tables.Add("festivita");

                // Dati centrale
                ds.Tables[0].Columns.Add("Day");
                ds.Tables[0].Columns.Add("Month");
                ds.Tables[0].Columns.Add("Year");
                ds.Tables[0].Columns.Add("DayOfWeek");
                ds.Tables[0].Columns.Add("Endurance");
                ds.Tables[0].Columns.Add("Label");
                ds.Tables[0].Columns.Add("Attiva");
            }

            // Timers
            else if (Tipo == "timers")
            {
                ds.Tables.Add("timers");

                // Dati parametri specifici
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
            }

            // Linee di comando
            else if (Tipo == "equazioni")
            {
                // Each equation row holds its sequence number, description, validation window and
                // equation text as strings.
                ds.Tables.Add("equazioni");

                ds.Tables[0].Columns.Add("Progressivo");
                ds.Tables[0].Columns.Add("Descrizione");
                ds.Tables[0].Columns.Add("ValidateWindow");
                ds.Tables[0].Columns.Add("Equazione");
            }

            // Zone
            else if (Tipo == "zone")
            {
                ds.Tables.Add("zone");
                ds.Tables[0].Columns.Add("IDZona");
                ds.Tables[0].Columns.Add("Label");
                ds.Tables[0].Columns.Add("PreAlarmTime");
                ds.Tables[0].Columns.Add("RecognizeTime");
            }
            // Logger
            else if (Tipo == "logger")
            {
                // The columns IDLabel, EventLabel, Attributo and Logico take the strings that
                // ImpostaEtichette returns. Its Fisico output has no column in this table.
                ds.Tables.Add("logger");
                ds.Tables[0].Columns.Add("Prog");
                ds.Tables[0].Columns.Add("Data");
                ds.Tables[0].Columns.Add("Ora");
                ds.Tables[0].Columns.Add("Giorno");
                ds.Tables[0].Columns.Add("IDLabel");
                ds.Tables[0].Columns.Add("EventLabel");
                ds.Tables[0].Columns.Add("Attributo");
                ds.Tables[0].Columns.Add("Logico");
            }

            // Dettaglio Uscite
            else if (Tipo == "estinzione")
            {
                // Every timing and mode field is stored as text, so numeric values must be
                // converted before they go into these columns.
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
            }
            // Dettaglio Uscite Level
            else if (Tipo == "uscitesmartlevel")
            {

                ds.Tables.Add("uscitesmartlevel");

                ds.Tables[0].Columns.Add("IDUscita");
                ds.Tables[0].Columns.Add("Label");
                ds.Tables[0].Columns.Add("Option");
                ds.Tables[0].Columns.Add("OutMask");
                ds.Tables[0].Columns.Add("OutOption");
                ds.Tables[0].Columns.Add("OutZona1");
                ds.Tables[0].Columns.Add("OutZona2");
                ds.Tables[0].Columns.Add("TipoAttivazione");
                ds.Tables[0].Columns.Add("Equazione");
            }
            // Dispositivi
            else if (Tipo == "devices")
            {
                // These columns line up with the results of DecodificaTipoLoop,
                // DecodificaTipoCablaggio and DecodificaTipoDispositivo.
                ds.Tables.Add("devices");
                ds.Tables[0].Columns.Add("TipoLoop");
                ds.Tables[0].Columns.Add("TipoCablaggio");
                ds.Tables[0].Columns.Add("NLed");
                ds.Tables[0].Columns.Add("NUscite");
                ds.Tables[0].Columns.Add("TVerifica");
                ds.Tables[0].Columns.Add("TFiltro");
                ds.Tables[0].Columns.Add("Logico");
                ds.Tables[0].Columns.Add("Fisico");
                ds.Tables[0].Columns.Add("Descrizione");
                ds.Tables[0].Columns.Add("TipoDisp");
                ds.Tables[0].Columns.Add("Zona");
            }
            // Dispositivi Sporchi
            else if (Tipo == "devicesdirty")
            {
                ds.Tables.Add("devicesdirty");
                ds.Tables[0].Columns.Add("Data");
                ds.Tables[0].Columns.Add("Nota1");
                ds.Tables[0].Columns.Add("Nota2");
                ds.Tables[0].Columns.Add("Logico");
                ds.Tables[0].Columns.Add("Fisico");
                ds.Tables[0].Columns.Add("Descrizione");
                ds.Tables[0].Columns.Add("Zona");
                ds.Tables[0].Columns.Add("Valore");
            }
            else if (Tipo == "deviceswt")
            {
                // "deviceswt" builds a table named "devicesdirty" with the same eight columns as
                // the branch above, so both kinds are reached through that table name.
                ds.Tables.Add("devicesdirty");
                ds.Tables[0].Columns.Add("Data");
                ds.Tables[0].Columns.Add("Nota1");
                ds.Tables[0].Columns.Add("Nota2");
                ds.Tables[0].Columns.Add("Logico");
                ds.Tables[0].Columns.Add("Fisico");
                ds.Tables[0].Columns.Add("Descrizione");
                ds.Tables[0].Columns.Add("Zona");
                ds.Tables[0].Columns.Add("Valore");
            }
            // Dispositivi Dettagliato
            else if (Tipo == "dettdevices")
            {
                // The detailed device table repeats the device columns and adds fields matching
                // the detail decoders, such as DettTipoDisp, Base, HeatSensitivity,
                // SensibilitaFumo and DetectorMode.
                ds.Tables.Add("dettdevices");
                ds.Tables[0].Columns.Add("TipoLoop");
                ds.Tables[0].Columns.Add("TipoCablaggio");
                ds.Tables[0].Columns.Add("NLed");
                ds.Tables[0].Columns.Add("NUscite");
                ds.Tables[0].Columns.Add("TVerifica");
                ds.Tables[0].Columns.Add("TFiltro");
                ds.Tables[0].Columns.Add("Logico");
                ds.Tables[0].Columns.Add("Fisico");
                ds.Tables[0].Columns.Add("Descrizione");
                ds.Tables[0].Columns.Add("TipoDisp");
                ds.Tables[0].Columns.Add("DettTipoDisp");
                ds.Tables[0].Columns.Add("Zona");
                ds.Tables[0].Columns.Add("Base");
                ds.Tables[0].Columns.Add("Generale");
                ds.Tables[0].Columns.Add("HeatSensitivity");
                ds.Tables[0].Columns.Add("SensibilitaFumo");
                ds.Tables[0].Columns.Add("SensibilitaFumoNotte");
                ds.Tables[0].Columns.Add("DetectorMode");
                ds.Tables[0].Columns.Add("SmokeEarlyWarning");
                ds.Tables[0].Columns.Add("HeatEarlyWarning");
                ds.Tables[0].Columns.Add("Ingresso1");
                ds.Tables[0].Columns.Add("Ingresso2");
                ds.Tables[0].Columns.Add("Ingresso3");
                ds.Tables[0].Columns.Add("RipAllSens");
                ds.Tables[0].Columns.Add("UscitaZoneTipo");
                ds.Tables[0].Columns.Add("UscitaZona1");
                ds.Tables[0].Columns.Add("UscitaZona2");
                ds.Tables[0].Columns.Add("Uscita1");
                ds.Tables[0].Columns.Add("UscitaTipo");
                ds.Tables[0].Columns.Add("UscitaEquazione");
                ds.Tables[0].Columns.Add("Uscita2");
                ds.Tables[0].Columns.Add("EstinzioneAttivazione");
                ds.Tables[0].Columns.Add("EstinzioneUscita");
                ds.Tables[0].Columns.Add("EstinzioneAltro");
                ds.Tables[0].Columns.Add("EstinzioneTipo");
            }
            
        }
    }
}
