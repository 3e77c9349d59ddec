/*
 * Turns the in-memory image of the panel held in _Tag_Ram into rows of the first table of a
 * caller-supplied DataSet for the form's reports, and closes the form on Escape.
 * RiempiDatasetDettDevices2 walks the loop's device slots and keeps the present ones that pass
 * ApplicaFiltro with the given parameter. It decodes each device's option bytes into display
 * strings: most flags become digit strings where '2' means bit set, '1' bit clear and '0' not
 * applicable. The other two fill methods copy the rows of one dirty or WT reading chosen by
 * IDProg. All methods only read _Tag_Ram and the string table in _DatiGlobali, and the values they
 * add must follow the column order of ds.Tables[0].
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using General = Centrale3.general;


using CrystalDecisions.Shared;

using System.Data.SqlClient;
using CrystalDecisions.Windows.Forms;
namespace Centrale3
{
    /// <summary>
    /// Finestra per la gestione dei report in Crytal Report
    /// </summary>
    public partial class FrmStampe : System.Windows.Forms.Form
    {
        #region Funzioni di riempimento dei dataset

        /// <summary>
        /// Adds one row per present device that passes ApplicaFiltro, with 35 values in a fixed
        /// order: panel-wide settings, device identity, a LED/option digit string, and then either
        /// sensor, input and output fields or the integrated-zone fields. DataRowCollection.Add
        /// fills columns by position, so ds.Tables[0] must have its columns in the same order; an
        /// array longer than the column count throws ArgumentException. ds itself is not replaced,
        /// so passing it by ref only lets the caller's table receive the new rows.
        /// </summary>
        private void RiempiDatasetDettDevices2(ref System.Data.DataSet ds, string Par)
        {
            //Riempie un dataset con i dati passati utilizzando il Parametro passato
            bool HasSensor, IsModule, IsInput = false, IsOutput = false, SmokeEarlyWarning, HeatEarlyWarning, OpticaSensibility;
            string TipoLoop;
            string Wires;
            string MaxNumLedOn, MaxNumRemoteOn;
            int TimeDis, TimeDisHour, TimeDisMin;
            string MaxTimeDis;
            string FilterTime;
            string ID;
            string SN;
            string Descrizione;
            string TipoDispositivo;
            string DettaglioTipoDispositivo;
            string Zona;
            string BasePresente;
            string CaducataLed = "";
            string HeatSensitivity = "", opticasensitivityA = "", opticasensitivityF = "", DetectorMode = "", EarlyWarning = "", AnalogicSensitivity = "";
            string InputType = "", InputMask = "", InputOption = "";
            string OutputLabel = "", OutputFlag = "", ZonaOut1 = "", ZonaOut2 = "", OutputMask = "", OutputDelay = "", Equazione = "", TamperRemote = "";
            string aconventional, maskio, IntegratedOption, maskoption;
            bool hasintegratezone;
            // Scratch value reused by every bit-field decode below; each decode sets it to 0
            // before adding up its weighted bits.
            Int16 TmpVal;

            // The array index is the device address, so the ID column shows the slot index and not
            // a stored field.
            for (int Indirizzo = 0; Indirizzo < _Tag_Ram.Loop.Devices.Length; Indirizzo++)
            {
                // Convert.ToByte throws OverflowException for an index above 255, so the filter is
                // only reached for addresses 0 to 255.
                if (_Tag_Ram.Loop.Devices[Indirizzo].Presente == true && ApplicaFiltro(System.Convert.ToByte(Indirizzo), Par) == true)
                {
                    // Bit 3 of F_DevOption2 selects the integrated-zone layout for the option
                    // columns further down.
                    hasintegratezone = myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOption2, (Byte)3);
                    // These capability flags depend only on loop type and device type, and they
                    // decide which fields are decoded and which are shown as "--" or "0".
                    OpticaSensibility = general.OpticaSensibility(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[Indirizzo].F_Type);
                    HasSensor = general.HasSensore(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[Indirizzo].F_Type);
                    IsModule = general.HasModulo(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[Indirizzo].F_Type,
                        ref IsInput, ref IsOutput);
                    // IsInput and IsOutput end up with these values, which control whether the
                    // input and output columns are decoded.
                    IsInput = general.HasInput(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[Indirizzo].F_Type);
                    IsOutput = general.HasOutput(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[Indirizzo].F_Type);
                    SmokeEarlyWarning = general.SmokeEarlyWarning(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[Indirizzo].F_Type);
                    HeatEarlyWarning = general.HeatEarlyWarning(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[Indirizzo].F_Type);

                    // From here to FilterTime the values read only loop-wide and panel-wide
                    // fields, so every row added in one call carries the same text in these
                    // columns.
                    TipoLoop = DecodificaTipoLoop(_Tag_Ram.Loop.Type);
                    Wires = DecodificaTipoCablaggio(_Tag_Ram.Centrale.Wires);
                    MaxNumLedOn = _Tag_Ram.Centrale.MaxNumLedOn.ToString();
                    MaxNumRemoteOn = _Tag_Ram.Centrale.MaxNumRemoteOn.ToString();
                    // VerifyTime counts 5-minute steps and is split into hours and minutes;
                    // VerifyTime 15 gives 75, so 1 hour and 15 minutes. Each part is followed by
                    // its label from the string table, and the hour part appears only when there
                    // is at least one full hour.
                    TimeDis = _Tag_Ram.Centrale.VerifyTime * 5;
                    TimeDisHour = TimeDis / 60;
                    TimeDisMin = TimeDis % 60;
                    MaxTimeDis = "";
                    if (TimeDisHour > 0)
                        MaxTimeDis = MaxTimeDis + TimeDisHour.ToString() + " " + myLib.StringheFunct.CercaStringa(5244, _DatiGlobali.StringheGlobali, 0, true);
                    // For a non-negative VerifyTime the remainder is never negative, so the minute
                    // part is appended even when it is 0.
                    if (TimeDisMin >= 0)
                        MaxTimeDis = MaxTimeDis + TimeDisMin.ToString() + " " + myLib.StringheFunct.CercaStringa(5245, _DatiGlobali.StringheGlobali, 0, true);
                    // The label looked up under 5931 is the same one that follows the delay values
                    // in maskoption and OutputDelay.
                    FilterTime = _Tag_Ram.Centrale.FilterTime.ToString() + " " + myLib.StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 127, true);
                    // Zero-padded to three digits, so address 7 prints as "007".
                    ID = Indirizzo.ToString("000");

                    // F_SN goes through its decimal text and is converted from base 10 to base 16,
                    // then left-padded with zeros to 8 characters; a result that already has 8 or
                    // more characters is kept unchanged.
                    SN = myLib.general.ConvertAny2Any(System.Convert.ToString(_Tag_Ram.Loop.Devices[Indirizzo].F_SN), 10, 16);
                    if (SN.Length < 8)
                        for (int i = SN.Length; i < 8; i++)
                            SN = "0" + SN;

                    Descrizione = _Tag_Ram.Loop.Devices[Indirizzo].Descrizione;
                    TipoDispositivo = DecodificaTipoDispositivo(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[Indirizzo].F_Type, _Tag_Ram.Loop.Devices[Indirizzo].SwType);
                    DettaglioTipoDispositivo = DecodificaDettaglioTipoDispositivo(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[Indirizzo].F_Type, _Tag_Ram.Loop.Devices[Indirizzo].SwType);

                    // Zones 31, 255 and 0 (no zone) print "--". Any other value n takes the label
                    // from Zones[n - 1], so zone 1 is the first entry.
                    if (_Tag_Ram.Loop.Devices[Indirizzo].F_Zona == 31 || _Tag_Ram.Loop.Devices[Indirizzo].F_Zona == 0xff || _Tag_Ram.Loop.Devices[Indirizzo].F_Zona == 0)
                        Zona = "--";
                    else
                        Zona = _Tag_Ram.Zones[_Tag_Ram.Loop.Devices[Indirizzo].F_Zona - 1].Label;

                    // The base text is decoded from SwBase together with SwType and the loop type.
                    BasePresente = DecodificaBase(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[Indirizzo].SwBase,
                        _Tag_Ram.Loop.Devices[Indirizzo].SwType);

                    // CaducataLed is rebuilt for each device as 7 characters: DetectingMode bit 6,
                    // the early-warning state, LED blink, a fixed '0', do-not-restore-on-reset,
                    // remote blink and auto-drive. Unsupported features give '0'.
                    CaducataLed = "";
                    // The first character always shows a bit, so it is '1' or '2' for every device
                    // and never '0'.
                    if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DetectingMode, (Byte)6))
                        CaducataLed = CaducataLed + "2";
                    else
                        CaducataLed = CaducataLed + "1";
                    // Sensors with an integrated zone skip this branch and fall through to the
                    // module check and then to '0'.
                    if (HasSensor && hasintegratezone != true)
                    {
                        if (SmokeEarlyWarning == false)//non è un rilevatore di fumo
                            CaducataLed = CaducataLed + "0";
                        else//è un rilevatore di fumo
                        {
                            // Bits 0 to 2 of F_DevOption2 form a value from 0 to 7. Bits 0 and 2
                            // set gives 1 + 4 = 5, so "2" is appended; only the value 7 gives "1".
                            TmpVal = 0;
                            TmpVal += System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOption2, (Byte)0));
                            TmpVal += (Int16)(2 * System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOption2, (Byte)1)));
                            TmpVal += (Int16)(4 * System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOption2, (Byte)2)));
                            if (TmpVal != 7)
                                CaducataLed = CaducataLed + "2";
                            else
                                CaducataLed = CaducataLed + "1";
                        }
                    }
                    else if (general.isModuloWarning(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[Indirizzo].F_Type))
                    {
                        // Warning-capable modules use the same three bits and the same rule as
                        // smoke detectors: 7 gives "1" and any other value gives "2".
                        TmpVal = 0;
                        TmpVal += System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOption2, (Byte)0));
                        TmpVal += (Int16)(2 * System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOption2, (Byte)1)));
                        TmpVal += (Int16)(4 * System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOption2, (Byte)2)));
                        if (TmpVal != 7)
                            CaducataLed = CaducataLed + "2";
                        else
                            CaducataLed = CaducataLed + "1";
                    }
                    else
                        CaducataLed = CaducataLed + "0";

                    // Third character: LED blink from OperatingMode bit 0, but only for devices
                    // that support it.
                    if (general.HasLedBlink(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[Indirizzo].F_Type, _Tag_Ram.Loop.Devices[Indirizzo].SwType))
                        if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_OperatingMode, (Byte)0))
                            CaducataLed = CaducataLed + "2";
                        else
                            CaducataLed = CaducataLed + "1";
                    else
                        CaducataLed = CaducataLed + "0";

                    // The fourth character is always '0' for every device type.
                    CaducataLed = CaducataLed + "0";

                    // Fifth character: do-not-restore-on-reset from OperatingMode bit 3.
                    if (general.HasDoNotRestoreOnreset(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[Indirizzo].F_Type))
                        if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_OperatingMode, (Byte)3))
                            CaducataLed = CaducataLed + "2";
                        else
                            CaducataLed = CaducataLed + "1";
                    else
                        CaducataLed = CaducataLed + "0";

                    // Sixth character: remote blink from OperatingMode bit 1.
                    if (general.HasRemoteBlink(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[Indirizzo].F_Type))
                        if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_OperatingMode, (Byte)1))
                            CaducataLed = CaducataLed + "2";
                        else
                            CaducataLed = CaducataLed + "1";
                    else
                        CaducataLed = CaducataLed + "0";

                    // Seventh character: auto-drive from OperatingMode bit 2.
                    if (general.HasAutoDrived(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[Indirizzo].F_Type))
                        if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_OperatingMode, (Byte)2))
                            CaducataLed = CaducataLed + "2";
                        else
                            CaducataLed = CaducataLed + "1";
                    else
                        CaducataLed = CaducataLed + "0";

                    // Devices with an integrated zone fill only the aconventional, maskio,
                    // IntegratedOption and maskoption columns. The other option columns get
                    // neutral placeholders.
                    if (hasintegratezone)
                    {
                        // These placeholders have the same widths as the decoded values in the
                        // other branch (2, 5, 4, 8 and 3 characters), so a report that reads
                        // positions in these strings finds the same length whichever branch fills
                        // them.
                        HeatSensitivity = opticasensitivityA = opticasensitivityF = DetectorMode = EarlyWarning = "--";
                        AnalogicSensitivity = "";
                        InputType = "00";
                        InputMask = "00000";
                        InputOption = "0000";
                        OutputLabel = OutputFlag = ZonaOut1 = ZonaOut2 = OutputDelay = Equazione = "";
                        OutputMask = "00000000";
                        TamperRemote = "000";
                        aconventional = "";
                        // F_DevMask is read as a number from 0 to 7 and gives an 8-character
                        // string with '2' at that position and '1' elsewhere. For example, 3 gives
                        // "11121111".
                        switch (_Tag_Ram.Loop.Devices[Indirizzo].F_DevMask)
                        {
                            case 0:
                                aconventional = "21111111";
                                break;

                            case 1:
                                aconventional = "12111111";
                                break;

                            case 2:
                                aconventional = "11211111";
                                break;

                            case 3:
                                aconventional = "11121111";
                                break;

                            case 4:
                                aconventional = "11112111";
                                break;

                            case 5:
                                aconventional = "11111211";
                                break;

                            case 6:
                                aconventional = "11111121";
                                break;

                            case 7:
                                aconventional = "11111112";
                                break;

                            // Values above 7 leave aconventional empty.
                            default:
                                break;
                        }

                        maskio = "";
                        // F_DevOutMask is read here as a number from 0 to 4 and gives a
                        // 5-character string with '2' at that position. For ordinary outputs,
                        // further down, the same byte is read bit by bit instead. Any other value
                        // leaves maskio empty.
                        switch (_Tag_Ram.Loop.Devices[Indirizzo].F_DevOutMask)
                        {
                            case 0:
                                maskio = "21111";
                                break;

                            case 1:
                                maskio = "12111";
                                break;

                            case 2:
                                maskio = "11211";
                                break;

                            case 3:
                                maskio = "11121";
                                break;

                            case 4:
                                maskio = "11112";
                                break;

                            default:
                                break;
                        }

                        // Two characters: DetectingMode bit 3, then F_DevOption2 bit 5. Each
                        // character is '2' when the bit is set.
                        IntegratedOption = "";
                        if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DetectingMode, (Byte)3))
                            IntegratedOption = IntegratedOption + "2";
                        else
                            IntegratedOption = IntegratedOption + "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOption2, (Byte)5))
                            IntegratedOption = IntegratedOption + "2";
                        else
                            IntegratedOption = IntegratedOption + "1";

                        maskoption = "";
                        // Bits 0 to 4 of F_DevOutOption form a value from 0 to 31 in 5-unit steps,
                        // so the result ranges from 0 to 155. Bits 0 and 2 set give (1 + 4) * 5 =
                        // 25. Zero shows the 5226 text; any other value shows the 5225 text
                        // followed by "(25 " plus the unit label and ")".
                        TmpVal = 0;
                        TmpVal += (Int16)(System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOutOption, (Byte)0)));
                        TmpVal += (Int16)(2 * System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOutOption, (Byte)1)));
                        TmpVal += (Int16)(4 * System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOutOption, (Byte)2)));
                        TmpVal += (Int16)(8 * System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOutOption, (Byte)3)));
                        TmpVal += (Int16)(16 * System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOutOption, (Byte)4)));
                        TmpVal *= 5;
                        if (TmpVal == 0)
                            maskoption = myLib.StringheFunct.CercaStringa(5226, _DatiGlobali.StringheGlobali, 0, true);
                        else
                            maskoption = myLib.StringheFunct.CercaStringa(5225, _DatiGlobali.StringheGlobali, 0, true) + " (" + TmpVal.ToString() + " " + myLib.StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 127, true) + ")";
                    }
                    else
                    {
                        // DetectingMode bits 0 and 1 give a heat sensitivity code from 0 to 3. It
                        // is decoded only for devices with heat early warning.
                        TmpVal = 0;
                        TmpVal += System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DetectingMode, (Byte)0));
                        TmpVal += (Int16)(2 * System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DetectingMode, (Byte)1)));
                        if (HeatEarlyWarning)
                            HeatSensitivity = DecodificaHeatSensitivity(TmpVal);
                        else
                            HeatSensitivity = "--";

                        // F_DevOption1 bits 0 to 2 hold the first optical sensitivity code (0 to
                        // 7), and bits 3 to 5, read next, hold the second. Both are decoded with
                        // the loop type and are shown only when OpticaSensibility is true.
                        TmpVal = 0;
                        TmpVal += System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOption1, (Byte)0));
                        TmpVal += (Int16)(2 * System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOption1, (Byte)1)));
                        TmpVal += (Int16)(4 * System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOption1, (Byte)2)));
                        if (OpticaSensibility)
                            opticasensitivityA = DecodificaSensibilitàFumo(_Tag_Ram.Loop.Type, TmpVal);
                        else
                            opticasensitivityA = "--";

                        TmpVal = 0;
                        TmpVal += System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOption1, (Byte)3));
                        TmpVal += (Int16)(2 * System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOption1, (Byte)4)));
                        TmpVal += (Int16)(4 * System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOption1, (Byte)5)));
                        if (OpticaSensibility)
                            opticasensitivityF = DecodificaSensibilitàFumo(_Tag_Ram.Loop.Type, TmpVal);
                        else
                            opticasensitivityF = "--";

                        // OperatingMode bits 5 to 7 form a code from 0 to 7. It is decoded only
                        // for loop type 3 with device type 3, and every other device shows "--".
                        TmpVal = 0;
                        TmpVal += System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_OperatingMode, (Byte)5));
                        TmpVal += (Int16)(2 * System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_OperatingMode, (Byte)6)));
                        TmpVal += (Int16)(4 * System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_OperatingMode, (Byte)7)));
                        if (_Tag_Ram.Loop.Type == 3 && _Tag_Ram.Loop.Devices[Indirizzo].F_Type == 3)
                            DetectorMode = DecodificaDetectorMode(TmpVal);
                        else
                            DetectorMode = "--";

                        // Same 3-bit value as in CaducataLed. The number itself is printed, so 5
                        // prints "5", while 7 and non-smoke sensors print "--".
                        TmpVal = 0;
                        TmpVal += System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOption2, (Byte)0));
                        TmpVal += (Int16)(2 * System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOption2, (Byte)1)));
                        TmpVal += (Int16)(4 * System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOption2, (Byte)2)));
                        if (HasSensor)
                        {
                            if (SmokeEarlyWarning == false)//non è un rilevatore di fumo
                                EarlyWarning = "--";
                            else if (TmpVal != 7)
                                EarlyWarning = TmpVal.ToString();
                            else
                                EarlyWarning = "--";
                        }
                        else if (general.isModuloWarning(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[Indirizzo].F_Type))
                        {
                            if (TmpVal != 7)
                                EarlyWarning = TmpVal.ToString();
                            else
                                EarlyWarning = "--";
                        }
                        else
                            EarlyWarning = "--";

                        // Defaults for devices without an input: fixed-width strings of '0', so
                        // the report always gets 2, 5 and 4 characters.
                        AnalogicSensitivity = "";
                        InputType = "00";
                        InputMask = "00000";
                        InputOption = "0000";
                        if (IsInput)
                        {
                            // F_DevMask bits 4 and 5, in that order, give two characters.
                            InputType = "";
                            for (int j = 4; j < 6; j++)
                                if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevMask, (Byte)j))
                                    InputType = InputType + "2";
                                else
                                    InputType = InputType + "1";

                            InputMask = "";
                            // The bit order 0, 1, 2, 6, 3 sets the character positions, so bit 6
                            // becomes the fourth character and bit 3 the fifth. Changing this
                            // array moves the meaning of the report's positions.
                            foreach (Byte Bit in new Byte[] { 0, 1, 2, 6, 3 })
                                if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevMask, Bit))
                                    InputMask = InputMask + "2";
                                else
                                    InputMask = InputMask + "1";

                            // Four characters: F_DevOption1 bit 7; DetectingMode bit 3, or '0'
                            // when the device has a sensor; F_DevOption1 bit 6; F_DevMask bit 7.
                            InputOption = "";
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOption1, (Byte)7))
                                InputOption = InputOption + "2";
                            else
                                InputOption = InputOption + "1";
                            if (HasSensor == false)
                                if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DetectingMode, (Byte)3))
                                    InputOption = InputOption + "2";
                                else
                                    InputOption = InputOption + "1";
                            else
                                InputOption = InputOption + "0";
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOption1, (Byte)6))
                                InputOption = InputOption + "2";
                            else
                                InputOption = InputOption + "1";
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevMask, (Byte)7))
                                InputOption = InputOption + "2";
                            else
                                InputOption = InputOption + "1";
                        }

                        // Output fields are reset for each device, so a device without an output
                        // never keeps the values of the previous device.
                        OutputFlag = "";
                        ZonaOut1 = "";
                        ZonaOut2 = "";
                        OutputMask = "00000000";
                        OutputDelay = "";
                        Equazione = "";
                        TamperRemote = "000";
                        OutputLabel = "";
                        if (IsOutput)
                        {
                            // F_DevOption2 bit 7 adds the 5934 text in parentheses as the output
                            // label.
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOption2, (Byte)7))
                                OutputLabel = "(" + myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 149, true) + ")";
                            else
                                OutputLabel = "";

                            // OutputFlag is a single character taken from F_DevOption2 bit 4.
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOption2, (Byte)4))
                                OutputFlag = "2";
                            else
                                OutputFlag = "1";

                            // Output zones use the same rule as Zona, Zones[n - 1], except that 0
                            // shows the 5223 text instead of "--", and only 31, not 0xff, gives
                            // "--".
                            if (_Tag_Ram.Loop.Devices[Indirizzo].F_ZonaOut1 == 31)
                                ZonaOut1 = "--";
                            else if (_Tag_Ram.Loop.Devices[Indirizzo].F_ZonaOut1 == 0)
                                ZonaOut1 = myLib.StringheFunct.CercaStringa(5223, _DatiGlobali.StringheGlobali, 0, true);
                            else
                                ZonaOut1 = _Tag_Ram.Zones[_Tag_Ram.Loop.Devices[Indirizzo].F_ZonaOut1 - 1].Label;

                            if (_Tag_Ram.Loop.Devices[Indirizzo].F_ZonaOut2 == 31)
                                ZonaOut2 = "--";
                            else if (_Tag_Ram.Loop.Devices[Indirizzo].F_ZonaOut2 == 0)
                                ZonaOut2 = myLib.StringheFunct.CercaStringa(5223, _DatiGlobali.StringheGlobali, 0, true);
                            else
                                ZonaOut2 = _Tag_Ram.Zones[_Tag_Ram.Loop.Devices[Indirizzo].F_ZonaOut2 - 1].Label;

                            // All 8 bits of F_DevOutMask, bit 0 first, so a value of 5 gives
                            // "21211111".
                            OutputMask = "";
                            for (int i = 0; i < 8; i++)
                                if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOutMask, (Byte)i))
                                    OutputMask = OutputMask + "2";
                                else
                                    OutputMask = OutputMask + "1";

                            OutputDelay = "";
                            // The delay uses the same 5-step decode of F_DevOutOption bits 0 to 4
                            // as maskoption in the integrated-zone branch.
                            TmpVal = 0;
                            TmpVal += (Int16)(System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOutOption, (Byte)0)));
                            TmpVal += (Int16)(2 * System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOutOption, (Byte)1)));
                            TmpVal += (Int16)(4 * System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOutOption, (Byte)2)));
                            TmpVal += (Int16)(8 * System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOutOption, (Byte)3)));
                            TmpVal += (Int16)(16 * System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOutOption, (Byte)4)));
                            TmpVal *= 5;
                            if (TmpVal == 0)
                                OutputDelay = myLib.StringheFunct.CercaStringa(5226, _DatiGlobali.StringheGlobali, 0, true);
                            else
                                OutputDelay = myLib.StringheFunct.CercaStringa(5225, _DatiGlobali.StringheGlobali, 0, true) + " (" + TmpVal.ToString() + " " + myLib.StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 127, true) + ")";

                            // F_DevOutOption bits 5 to 7 form a value from 0 to 7. The value 7
                            // shows "--"; 0 to 6 index _Tag_Ram.Equazioni directly, so value 2
                            // shows the description of Equazioni[2].
                            TmpVal = 0;
                            TmpVal += (Int16)(System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOutOption, (Byte)5)));
                            TmpVal += (Int16)(2 * System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOutOption, (Byte)6)));
                            TmpVal += (Int16)(4 * System.Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOutOption, (Byte)7)));
                            if (TmpVal == 7)
                                Equazione = "--";
                            else
                                Equazione = _Tag_Ram.Equazioni[TmpVal].Descrizione;

                            //**tamper
                            TamperRemote = "";
                            // Three characters: F_DevOption2 bit 5, F_DevOption2 bit 6 and
                            // DetectingMode bit 5.
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOption2, (Byte)5))
                                TamperRemote = TamperRemote + "2";
                            else
                                TamperRemote = TamperRemote + "1";
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DevOption2, (Byte)6))
                                TamperRemote = TamperRemote + "2";
                            else
                                TamperRemote = TamperRemote + "1";
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[Indirizzo].F_DetectingMode, (Byte)5))
                                TamperRemote = TamperRemote + "2";
                            else
                                TamperRemote = TamperRemote + "1";
                        }

                        // The integrated-zone columns get fixed-width zero strings (8, 5 and 2
                        // characters) and an empty maskoption, matching the placeholders of the
                        // other branch.
                        aconventional = "00000000";
                        maskio = "00000";
                        IntegratedOption = "00";
                        maskoption = "";
                    }

                    //aggiungo il record
                    ds.Tables[0].Rows.Add(new object[] {TipoLoop,Wires,
						MaxNumLedOn,MaxNumRemoteOn,MaxTimeDis,FilterTime,ID,SN,Descrizione,
						TipoDispositivo,DettaglioTipoDispositivo,Zona,BasePresente,CaducataLed,
						HeatSensitivity,opticasensitivityA,opticasensitivityF,DetectorMode,EarlyWarning,AnalogicSensitivity,
						InputType,InputMask,InputOption,
						OutputLabel,OutputFlag,ZonaOut1,ZonaOut2,OutputMask,OutputDelay,Equazione,TamperRemote,
						aconventional,maskio,IntegratedOption,maskoption});

                }
            }

        }

        /// <summary>
        /// Adds one row for each line of the dirty reading at index IDProg. The reading's date,
        /// description and note are repeated on every row. A reading with no lines adds nothing,
        /// and an IDProg outside RilevazioneDirty throws IndexOutOfRangeException.
        /// </summary>
        private void RiempiDatasetDevicesDirty(ref System.Data.DataSet ds, int IDProg)
        {
            //Riempie un dataset con i dati passati utilizzando il Parametro passato

            int TmpDirty;
            // Receives the numeric value from CalcolaValore through ref. Only the returned text
            // goes into the row.
            double Valore = 0;
            string DataRil;
            string descrip;
            string nota;
            string Address;
            string FisIndirizz;
            string Descrizione;
            string Zona;
            string Valore_str;

            // The loop bound is the length of Righe, and the header fields are read again on each
            // pass, so they are the same for every row.
            for (int k = 0; k < _Tag_Ram.RilevazioneDirty[IDProg].Righe.Length; k++)
            {
                // In a custom .NET format, '/' and ':' are replaced by the current culture's date
                // and time separators, so the text can differ from machine to machine.
                DataRil = _Tag_Ram.RilevazioneDirty[IDProg].Data.ToString("dd/MM/yyyy : HH:mm:ss");
                descrip = _Tag_Ram.RilevazioneDirty[IDProg].Descrizione;
                nota = _Tag_Ram.RilevazioneDirty[IDProg].Nota1;
                Address = _Tag_Ram.RilevazioneDirty[IDProg].Righe[k].Address.ToString();
                FisIndirizz = _Tag_Ram.RilevazioneDirty[IDProg].Righe[k].Fisico;
                Descrizione = _Tag_Ram.RilevazioneDirty[IDProg].Righe[k].Descrizione;
                Zona = _Tag_Ram.RilevazioneDirty[IDProg].Righe[k].Zona;
                // A raw Dirty of 0xff is passed on as -1, so CalcolaValore can tell it apart from
                // the valid readings 0 to 254.
                if (_Tag_Ram.RilevazioneDirty[IDProg].Righe[k].Dirty == 0xff)
                    TmpDirty = -1;
                else
                    TmpDirty = System.Convert.ToInt32(_Tag_Ram.RilevazioneDirty[IDProg].Righe[k].Dirty);
                // The loop type is passed along with the reading, so the same raw value can
                // produce different text for different loop types.
                Valore_str = CalcolaValore(TmpDirty, _Tag_Ram.Loop.Type,
                    ref Valore);
                // Eight values in column order; the first three repeat the reading's header
                // information.
                ds.Tables[0].Rows.Add(new object[] { DataRil, descrip, nota, Address,
							FisIndirizz,Descrizione,Zona,Valore_str });
            }

        }

        /// <summary>
        /// Same layout and rules as the dirty fill, but it reads RilevazioneWT and puts each line's
        /// Stamp text in the last column instead of a computed value.
        /// </summary>
        private void RiempiDatasetDevicesWT(ref System.Data.DataSet ds, int IDProg)
        {
            //Riempie un dataset con i dati passati utilizzando il Parametro passato

            string DataRil;
            string descrip, Stamp;
            string nota;
            string Address;
            string FisIndirizz;
            string Descrizione, Zona;

            // A reading with no lines adds no rows, and an IDProg out of range throws
            // IndexOutOfRangeException.
            for (int k = 0; k < _Tag_Ram.RilevazioneWT[IDProg].Righe.Length; k++)
            {
                DataRil = _Tag_Ram.RilevazioneWT[IDProg].Data.ToString("dd/MM/yyyy : HH:mm:ss");
                descrip = _Tag_Ram.RilevazioneWT[IDProg].Descrizione;
                nota = _Tag_Ram.RilevazioneWT[IDProg].Nota1;
                Address = _Tag_Ram.RilevazioneWT[IDProg].Righe[k].Address.ToString();
                FisIndirizz = _Tag_Ram.RilevazioneWT[IDProg].Righe[k].Fisico;
                Descrizione = _Tag_Ram.RilevazioneWT[IDProg].Righe[k].Descrizione;
                Zona = _Tag_Ram.RilevazioneWT[IDProg].Righe[k].Zona;
                Stamp = _Tag_Ram.RilevazioneWT[IDProg].Righe[k].Stamp;
                ds.Tables[0].Rows.Add(new object[] { DataRil, descrip, nota, Address,
							FisIndirizz,Descrizione,Zona,Stamp });
            }

        }
        #endregion
        /// <summary>
        /// Enum.GetHashCode returns the underlying value, 27 for Keys.Escape, which equals the ESC
        /// character code in KeyChar. KeyPreview, set in InitializeComponent, lets the form receive
        /// the key even when the report viewer has focus.
        /// </summary>
        private void FrmStampe_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Il premere il tasto ESC equivale a premere il tasto ESCI
            if (e.KeyChar == System.Windows.Forms.Keys.Escape.GetHashCode())
            {
                // Closing here works like the exit button mentioned above.
                Close();
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call, not from a
            // finalizer.
            if (disposing)
            {
                // components may be null when the designer created no container.
                if (components != null)
                {
                    components.Dispose ();
                }

            }
            // The base class is always called so the form's own handles are released in both
            // cases.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStampe));
            this.CRViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.pictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.SuspendLayout();
            // 
            // CRViewer
            // 
            this.CRViewer.ActiveViewIndex = -1;
            this.CRViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CRViewer.DisplayGroupTree = false;
            this.CRViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CRViewer.Location = new System.Drawing.Point(0, 0);
            this.CRViewer.Name = "CRViewer";
            this.CRViewer.SelectionFormula = "";
            this.CRViewer.ShowRefreshButton = false;
            this.CRViewer.Size = new System.Drawing.Size(674, 525);
            this.CRViewer.TabIndex = 0;
            this.CRViewer.ViewTimeSelectionFormula = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.pictureBox1.DefaultImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.DefaultImage")));
            this.pictureBox1.DrawBorderShadow = true;
            this.pictureBox1.Image = ((object)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(570, 429);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(104, 72);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.Visible = false;
            // 
            // FrmStampe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(674, 525);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.CRViewer);
            this.KeyPreview = true;
            this.Name = "FrmStampe";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_Stampe";
            this.Load += new System.EventHandler(this.FrmStampe_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmStampe_KeyPress);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
