/*
 * Builds one report row per loop device and adds it to the first table of the DataSet passed in.
 * Only devices whose Presente flag is set and that pass ApplicaFiltro for Par produce a row. Each
 * row holds 35 string values in a fixed order. The first six values repeat loop and panel settings
 * on every row, then come the device's address, serial, description, type, zone and base, and then
 * a coded strip. After that comes either the inhibited or the normal device layout, chosen by bit
 * 3 of F_DevOption2. Table 0 must offer at least 35 columns in that order, because
 * DataRowCollection.Add throws when given more values than the table has columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using myLib;

namespace Centrale3
{
    public partial class FrmStampe : Form
    {
        //------------------------------------------------------------------------------------------------------
        private void RiempiDatasetDettDevices1(ref DataSet ds, string Par)
        {
            // Dbl1 to Dbl35 are the 35 column values for the current row. They are declared
            // outside the loop, but every one of them is reassigned for each device, in both the
            // inhibited and normal branches, so no value carries over from the previous row.
            string Dbl1 = "";
            string Dbl2 = "";
            string Dbl3 = "";
            string Dbl4 = "";
            string Dbl5 = "";
            string Dbl6 = "";
            string Dbl7 = "";
            string Dbl8 = "";
            string Dbl9 = "";
            string Dbl10 = "";
            string Dbl11 = "";
            string Dbl12 = "";
            string Dbl13 = "";
            string Dbl14 = "";
            string Dbl15 = "";
            string Dbl16 = "";
            string Dbl17 = "";
            string Dbl18 = "";
            string Dbl19 = "";
            string Dbl20 = "";
            string Dbl21 = "";
            string Dbl22 = "";
            string Dbl23 = "";
            string Dbl24 = "";
            string Dbl25 = "";
            string Dbl26 = "";
            string Dbl27 = "";
            string Dbl28 = "";
            string Dbl29 = "";
            string Dbl30 = "";
            string Dbl31 = "";
            string Dbl32 = "";
            string Dbl33 = "";
            string Dbl34 = "";
            string Dbl35 = "";
            // tmp3 is scratch space that is reused for several small bit-field values, and each
            // use starts by resetting it to 0.
            int tmp1 = 0;
            int tmp2 = 0;
            int tmp3 = 0;
            // These capability flags are recomputed for each device from the loop type and the
            // device's F_Type before any column is built.
            bool hasSenseWarning = false;
            bool hasHeatWarning = false;
            bool hasSenseOptical = false;
            bool hasHaveOutM = false;
            bool hasHaveOutMS = false;
            bool hasHaveInM = false;
            bool hasHaveOutM1 = false;
            // isDispInib picks which of the two layouts fills Dbl15 to Dbl35.
            bool isDispInib = false;

            //considero ogni device
            for (int i = 0; i < _Tag_Ram.Loop.Devices.Length; i++)
            {
                //solo per il device presenti e filtrati
                if (_Tag_Ram.Loop.Devices[i].Presente && ApplicaFiltro(Convert.ToByte(i), Par))
                {
                    // Bit 3 of F_DevOption2 marks the device as inhibited, which switches the
                    // second half of the row to the mask-based layout.
                    isDispInib = myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOption2, 3);
                    // hasHaveOutM is taken from HasSensore, and it steers the early-warning logic
                    // and the second input character below.
                    hasHaveOutM = general.HasSensore(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[i].F_Type);
                    // HasModulo receives hasHaveInM and hasHaveOutM1 by ref, but the next two
                    // lines overwrite both with HasInput and HasOutput, so those two calls decide
                    // the values used later.
                    hasHaveOutMS = general.HasModulo(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[i].F_Type, ref hasHaveInM, ref hasHaveOutM1);
                    hasHaveInM = general.HasInput(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[i].F_Type);
                    hasHaveOutM1 = general.HasOutput(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[i].F_Type);
                    hasSenseWarning = general.SmokeEarlyWarning(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[i].F_Type);
                    hasHeatWarning = general.HeatEarlyWarning(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[i].F_Type);
                    hasSenseOptical = general.OpticaSensibility(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[i].F_Type);

                    //tipo loop
                    Dbl1 = DecodificaTipoLoop(_Tag_Ram.Loop.Type);

                    //tipo cablaggio
                    Dbl2 = DecodificaTipoCablaggio(_Tag_Ram.Centrale.Wires);

                    //max led on
                    Dbl3 = _Tag_Ram.Centrale.MaxNumLedOn.ToString();

                    //no remoto on
                    Dbl4 = _Tag_Ram.Centrale.MaxNumRemoteOn.ToString();

                    //tempo verifica
                    tmp1 = (_Tag_Ram.Centrale.VerifyTime * 5) / 60;
                    // VerifyTime is multiplied by 5 and split by 60 into a quotient and a
                    // remainder. For example, VerifyTime 25 gives 125, so tmp1 is 2 and tmp2 is 5.
                    tmp2 = (_Tag_Ram.Centrale.VerifyTime * 5) % 60;
                    // Dbl5 is reset because its text is built by appending.
                    Dbl5 = "";

                    // The quotient part is written only when it is nonzero. It is followed by the
                    // text with id 5244, with no separator before the remainder number.
                    if (tmp1 > 0) Dbl5 = Dbl5 + tmp1.ToString() + " " + StringheFunct.CercaStringa(5244, _DatiGlobali.StringheGlobali, 0, true);
                    // The remainder is appended even when it is 0. For example, VerifyTime 12
                    // gives 60, so the text is "1 " plus text 5244, then "0 " plus text 5245.
                    if (tmp2 >= 0) Dbl5 = Dbl5 + tmp2.ToString() + " " + StringheFunct.CercaStringa(5245, _DatiGlobali.StringheGlobali, 0, true);

                    // tempo filtro
                    Dbl6 = _Tag_Ram.Centrale.FilterTime.ToString() + " " + StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 127, true);

                    //indirizzo
                    Dbl7 = i.ToString("000");

                    //sn
                    Dbl8 = _Tag_Ram.Loop.Devices[i].F_SN.ToString("00000000");

                    //descr
                    Dbl9 = _Tag_Ram.Loop.Devices[i].Descrizione;

                    //tipo dispositivo
                    Dbl10 = DecodificaTipoDispositivo(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[i].F_Type, _Tag_Ram.Loop.Devices[i].SwType);

                    //descrizione tipo dispositivo
                    Dbl11 = DecodificaDettaglioTipoDispositivo(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[i].F_Type, _Tag_Ram.Loop.Devices[i].SwType);

                    //zona
                    if ((_Tag_Ram.Loop.Devices[i].F_Zona == 31) || (_Tag_Ram.Loop.Devices[i].F_Zona == 255) || (_Tag_Ram.Loop.Devices[i].F_Zona == 0))
                        Dbl12 = "--";
                    else
                        Dbl12 = _Tag_Ram.Zones[_Tag_Ram.Loop.Devices[i].F_Zona - 1].Label;

                    //base
                    Dbl13 = DecodificaBase(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[i].SwBase, _Tag_Ram.Loop.Devices[i].SwType);

                    //grande
                    Dbl14 = "";

                    //se attivo su 4
                    Dbl14 += "0";

                    //early warning, +0 con sensore   
                    if (hasHaveOutM && !isDispInib)
                    {
                        // For a non-inhibited device that has HasSensore but no smoke early
                        // warning, the warning slot is not applicable and gets "0".
                        if (!hasSenseWarning)
                        {
                            // "0" in the strip means the slot does not apply, "1" means clear or
                            // no value, and "2" means set.
                            Dbl14 += "0";
                        }
                        else
                        {
                            // Bits 0 to 2 of F_DevOption2 form a value from 0 to 7.
                            tmp3 = 0;
                            // Convert.ToInt16 turns each bool into 0 or 1, so each bit adds 1, 2
                            // or 4.
                            tmp3 += Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOption2, 0));
                            tmp3 += (2 * Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOption2, 1)));
                            // For example, with bits 0 and 2 set, tmp3 is 1 + 4 = 5.
                            tmp3 += (4 * Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOption2, 2)));

                            // The value 7 (all three bits set) is treated as no level and gives
                            // "1". Any other level, such as 5, gives "2".
                            if (tmp3 != 7)
                                Dbl14 += "2";
                            else
                                Dbl14 += "1";
                        }
                    }
                    else
                    {
                        // This branch is reached by devices without HasSensore and also by every
                        // inhibited device. The warning slot then depends only on isModuloWarning.
                        if (general.isModuloWarning(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[i].F_Type))
                        {
                            // This is the same three-bit decoding as in the sensor branch, so 7
                            // gives "1" and any other value gives "2".
                            tmp3 = 0;
                            tmp3 += Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOption2, 0));
                            tmp3 += (2 * Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOption2, 1)));
                            tmp3 += (4 * Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOption2, 2)));

                            if (tmp3 != 7)
                                Dbl14 += "2";
                            else
                                Dbl14 += "1";
                        }
                        else
                        {
                            // Devices that are neither warning sensors nor warning modules get "0"
                            // here.
                            Dbl14 += "0";
                        }
                    }

                    //se attivo su 3
                    Dbl14 += "0";

                    //se attivo su 2
                    if (_Tag_Ram.Loop.Devices[i].SwLed)
                        Dbl14 += "2";
                    else
                        Dbl14 += "1";

                    //se attivo su 1
                    Dbl14 += "0";

                    //se attivo su 0
                    Dbl14 += "0";

                    //se attivo su uscita
                    Dbl14 += "0";


                    //parte piccola

                    //se dispositivo inibito
                    if (isDispInib)
                    {
                        // The inhibited layout fills the detail columns with "--", empty text or
                        // zero strings. The zero strings keep the same widths as in the normal
                        // layout: 2, 5, 4, 8 and 3 characters for Dbl21, Dbl22, Dbl23, Dbl28 and
                        // Dbl31.
                        Dbl15 = "--"; Dbl16 = "--"; Dbl17 = "--"; Dbl18 = "--"; Dbl19 = "--"; Dbl20 = "";
                        // These match the default input strings tmpIn1, tmpIn2 and tmpIn3 used by
                        // the normal layout.
                        Dbl21 = "00"; Dbl22 = "00000"; Dbl23 = "0000";
                        // Dbl28 and Dbl31 match the defaults of tmpOut4 and tmpOut7, and the text
                        // columns are left empty.
                        Dbl24 = ""; Dbl25 = ""; Dbl26 = ""; Dbl27 = ""; Dbl28 = "00000000"; Dbl29 = ""; Dbl30 = ""; Dbl31 = "000";

                        //mask
                        Dbl32 = "";

                        // Here F_DevMask is read as an index from 0 to 7, not as bit flags. It is
                        // shown as eight characters with a "2" at that index and "1" elsewhere, so
                        // a value of 2 gives "11211111". Values outside 0 to 7 leave Dbl32 empty.
                        switch (_Tag_Ram.Loop.Devices[i].F_DevMask)
                        {
                            case 0: Dbl32 = "21111111"; break;
                            case 1: Dbl32 = "12111111"; break;
                            case 2: Dbl32 = "11211111"; break;
                            case 3: Dbl32 = "11121111"; break;
                            case 4: Dbl32 = "11112111"; break;
                            case 5: Dbl32 = "11111211"; break;
                            case 6: Dbl32 = "11111121"; break;
                            case 7: Dbl32 = "11111112"; break;
                        }

                        //mask uscita
                        Dbl33 = "";

                        // F_DevOutMask is read as an index from 0 to 4 and shown as five
                        // characters. For example, 3 gives "11121", and any other value leaves
                        // Dbl33 empty.
                        switch (_Tag_Ram.Loop.Devices[i].F_DevOutMask)
                        {
                            case 0: Dbl33 = "21111"; break;
                            case 1: Dbl33 = "12111"; break;
                            case 2: Dbl33 = "11211"; break;
                            case 3: Dbl33 = "11121"; break;
                            case 4: Dbl33 = "11112"; break;
                        }

                        //cancellazione evento
                        Dbl34 = "";

                        // The first character comes from bit 4 of F_DevOption2, and the second,
                        // appended next, from bit 6 of F_DevOption1. Dbl34 therefore always ends
                        // up two characters long.
                        if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOption2, 4))
                            Dbl34 += "2";
                        else
                            Dbl34 += "1";

                        //no silenzia
                        if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOption1, 6))
                            Dbl34 += "2";
                        else
                            Dbl34 += "1";

                        //tipo tempo out
                        Dbl35 = "";

                        // Bits 0 to 4 of F_DevOutOption form a value from 0 to 31, which is then
                        // multiplied by 5, giving 0 to 155.
                        tmp3 = 0;
                        // Each set bit adds its weight: 1, 2, 4, 8 or 16.
                        tmp3 += Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOutOption, 0));
                        tmp3 += (2 * Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOutOption, 1)));
                        tmp3 += (4 * Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOutOption, 2)));
                        tmp3 += (8 * Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOutOption, 3)));
                        tmp3 += (16 * Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOutOption, 4)));
                        // For example, with bits 0 and 2 set, 1 + 4 = 5, times 5 gives 25.
                        tmp3 *= 5;

                        // A zero value shows the text with id 5226. Otherwise the text with id
                        // 5225 is followed by the number and the unit text 5931 in brackets, such
                        // as " (25 ...)".
                        if (tmp3 == 0)
                            Dbl35 = StringheFunct.CercaStringa(5226, _DatiGlobali.StringheGlobali, 0, true);
                        else
                            Dbl35 = StringheFunct.CercaStringa(5225, _DatiGlobali.StringheGlobali, 0, true) + " (" + tmp3.ToString() + " " + StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 127, true) + ")";
                    }
                    else
                    {
                        //sensibilita fumo
                        Dbl15 = "--";

                        //sussistenza sens
                        tmp3 = 0;
                        // Bits 0 to 2 of F_DevOption1 give a level from 0 to 7. It is decoded
                        // together with the loop type, but only for devices with optical
                        // sensitivity.
                        tmp3 += Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOption1, 0));
                        tmp3 += (2 * Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOption1, 1)));
                        // For example, with bits 1 and 2 set, 2 + 4 gives level 6.
                        tmp3 += (4 * Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOption1, 2)));

                        // Devices without optical sensitivity show "--" whatever the bits hold.
                        if (hasSenseOptical)
                            Dbl16 = DecodificaSensibilitàFumo(_Tag_Ram.Loop.Type, tmp3);
                        else
                            Dbl16 = "--";

                        //sussistenza tempsens
                        tmp3 = 0;
                        // Bits 3 to 5 of F_DevOption1 give a second level from 0 to 7, using the
                        // same weights of 1, 2 and 4.
                        tmp3 += Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOption1, 3));
                        tmp3 += (2 * Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOption1, 4)));
                        tmp3 += (4 * Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOption1, 5)));

                        // This level uses the same decoder and the same optical condition as
                        // Dbl16.
                        if (hasSenseOptical)
                            Dbl17 = DecodificaSensibilitàFumo(_Tag_Ram.Loop.Type, tmp3);
                        else
                            Dbl17 = "--";

                        //early warning
                        Dbl18 = "--";

                        //sussistenza temp
                        tmp3 = 0;
                        // These are the same three bits of F_DevOption2 used for the warning slot
                        // in Dbl14. Here the level itself is printed rather than encoded as "1" or
                        // "2".
                        tmp3 += Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOption2, 0));
                        tmp3 += (2 * Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOption2, 1)));
                        tmp3 += (4 * Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOption2, 2)));

                        // This follows the branches of the Dbl14 warning slot. isDispInib is not
                        // tested again because this branch only runs for non-inhibited devices.
                        if (hasHaveOutM)
                        {
                            if (!hasSenseWarning)
                            {
                                // A sensor without smoke early warning shows no level.
                                Dbl19 = "--";
                            }
                            else
                            {
                                // 7 is shown as "--", and any other value as its number. For
                                // example, a level of 3 prints "3".
                                if (tmp3 != 7)
                                    Dbl19 = tmp3.ToString();
                                else
                                    Dbl19 = "--";
                            }
                        }
                        else
                        {
                            // Devices without HasSensore show the level only when isModuloWarning
                            // holds.
                            if (general.isModuloWarning(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[i].F_Type))
                            {
                                // The same 7-means-none rule applies as for sensors.
                                if (tmp3 != 7)
                                    Dbl19 = tmp3.ToString();
                                else
                                    Dbl19 = "--";
                            }
                            else
                            {
                                // Devices that are neither warning sensors nor warning modules
                                // show "--".
                                Dbl19 = "--";
                            }
                        }

                        //tipo dispositivo in
                        Dbl20 = "";

                        //ini defaults
                        string tmpIn1 = "00";
                        // The defaults are all "0" so that a device without an input still fills
                        // these columns with the right width.
                        string tmpIn2 = "00000";
                        // tmpIn3 is four characters, matching the four appends below.
                        string tmpIn3 = "0000";

                        // Input characters are only built when HasInput is true for the loop type
                        // and F_Type.
                        if (hasHaveInM)
                        {
                            //parte in sinistra
                            tmpIn1 = "";

                            // The left input part is two characters, from bits 4 and 5 of
                            // F_DevMask in that order.
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevMask, 4))
                                tmpIn1 += "2";
                            else
                                tmpIn1 += "1";

                            // This appends the second character of the left part.
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevMask, 5))
                                tmpIn1 += "2";
                            else
                                tmpIn1 += "1";


                            //paraqrte in destra up
                            tmpIn2 = "";

                            // The upper right part is five characters from F_DevMask bits 0, 1, 2,
                            // 6 and 3, in that order, so bit 6 comes before bit 3.
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevMask, 0))
                                tmpIn2 += "2";
                            else
                                tmpIn2 += "1";

                            // This appends bit 1 of F_DevMask.
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevMask, 1))
                                tmpIn2 += "2";
                            else
                                tmpIn2 += "1";

                            // This appends bit 2 of F_DevMask.
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevMask, 2))
                                tmpIn2 += "2";
                            else
                                tmpIn2 += "1";

                            // Bit 6 of F_DevMask goes in the fourth position.
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevMask, 6))
                                tmpIn2 += "2";
                            else
                                tmpIn2 += "1";

                            // Bit 3 of F_DevMask goes last, and the order here must match the
                            // report columns.
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevMask, 3))
                                tmpIn2 += "2";
                            else
                                tmpIn2 += "1";


                            //paraqrte in destra down
                            tmpIn3 = "";

                            // The lower right part starts with bit 6 of F_DevOption2.
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOption2, 6))
                                tmpIn3 += "2";
                            else
                                tmpIn3 += "1";

                            // The second character comes from bit 4 of F_DevOption2 only for
                            // devices without HasSensore. Sensors get "0" here.
                            if (!hasHaveOutM)
                            {
                                // For these devices the second character reflects bit 4 of
                                // F_DevOption2.
                                if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOption2, 4))
                                    tmpIn3 += "2";
                                else
                                    tmpIn3 += "1";
                            }
                            else
                            {
                                // Appending "0" keeps tmpIn3 at four characters in both cases.
                                tmpIn3 += "0";
                            }

                            // The third character comes from bit 5 of F_DevOption2.
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOption2, 5))
                                tmpIn3 += "2";
                            else
                                tmpIn3 += "1";

                            // The last character is bit 7 of F_DevMask. Together with the bits
                            // used above, this accounts for every bit of F_DevMask.
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevMask, 7))
                                tmpIn3 += "2";
                            else
                                tmpIn3 += "1";
                        }

                        //METTI
                        Dbl21 = tmpIn1;
                        // Dbl22 is the five-character upper right input part.
                        Dbl22 = tmpIn2;
                        // Dbl23 is the four-character lower right input part.
                        Dbl23 = tmpIn3;

                        // The output defaults are empty text for the text columns and zero strings
                        // for the coded ones. They stay in place when HasOutput is false.
                        string tmpOut1 = "";
                        string tmpOut2 = "";
                        string tmpOut3 = "";
                        // tmpOut4 defaults to eight characters, matching the seven mask bits plus
                        // a trailing "0".
                        string tmpOut4 = "00000000";
                        string tmpOut5 = "";
                        string tmpOut6 = "";
                        // tmpOut7 defaults to three characters, matching the two option bits plus
                        // a trailing "0".
                        string tmpOut7 = "000";

                        // tmpWarning stays empty unless bit 7 of F_DevOutMask is set.
                        string tmpWarning = "";

                        // The output columns are only built when HasOutput is true.
                        if (hasHaveOutM1)
                        {
                            // When bit 7 of F_DevOutMask is set, the text with id 5934 is shown in
                            // brackets.
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOutMask, 7))
                                tmpWarning = "(" + StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 149, true) + ")";
                            else
                                tmpWarning = "";

                            //parte uscita sx 
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOption2, 7))
                                tmpOut1 = "2";
                            else
                                tmpOut1 = "1";

                            //uscita base
                            if (_Tag_Ram.Loop.Devices[i].F_ZonaOut1 == 31)
                                tmpOut2 = "--";
                            else if (_Tag_Ram.Loop.Devices[i].F_ZonaOut1 == 0)
                                tmpOut2 = StringheFunct.CercaStringa(5223, _DatiGlobali.StringheGlobali, 0, true);
                            else
                                tmpOut2 = _Tag_Ram.Zones[_Tag_Ram.Loop.Devices[i].F_ZonaOut1 - 1].Label;

                            //uscita next
                            if (_Tag_Ram.Loop.Devices[i].F_ZonaOut2 == 31)
                                tmpOut3 = "--";
                            else if (_Tag_Ram.Loop.Devices[i].F_ZonaOut2 == 0)
                                tmpOut3 = StringheFunct.CercaStringa(5223, _DatiGlobali.StringheGlobali, 0, true);
                            else
                                tmpOut3 = _Tag_Ram.Zones[_Tag_Ram.Loop.Devices[i].F_ZonaOut2 - 1].Label;


                            //parte uscita destra up
                            tmpOut4 = "";

                            // The upper right output part is built from F_DevOutMask bits 0 to 6
                            // in ascending order. Bit 7 is not part of it because it drives
                            // tmpWarning above.
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOutMask, 0))
                                tmpOut4 += "2";
                            else
                                tmpOut4 += "1";

                            // This appends bit 1 of F_DevOutMask.
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOutMask, 1))
                                tmpOut4 += "2";
                            else
                                tmpOut4 += "1";

                            // This appends bit 2 of F_DevOutMask.
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOutMask, 2))
                                tmpOut4 += "2";
                            else
                                tmpOut4 += "1";

                            // This appends bit 3 of F_DevOutMask.
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOutMask, 3))
                                tmpOut4 += "2";
                            else
                                tmpOut4 += "1";

                            // This appends bit 4 of F_DevOutMask.
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOutMask, 4))
                                tmpOut4 += "2";
                            else
                                tmpOut4 += "1";

                            // This appends bit 5 of F_DevOutMask.
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOutMask, 5))
                                tmpOut4 += "2";
                            else
                                tmpOut4 += "1";

                            // This appends bit 6 of F_DevOutMask, the seventh character.
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOutMask, 6))
                                tmpOut4 += "2";
                            else
                                tmpOut4 += "1";

                            // The fixed "0" brings tmpOut4 to eight characters, the same width as
                            // its default.
                            tmpOut4 += "0";


                            //parte uscita destra down

                            tmpOut5 = "";

                            // This is the same five-bit times-5 decoding as in the inhibited
                            // layout.
                            tmp3 = 0;
                            // Bits 0 to 4 of F_DevOutOption carry weights 1 to 16.
                            tmp3 += Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOutOption, 0));
                            tmp3 += (2 * Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOutOption, 1)));
                            tmp3 += (4 * Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOutOption, 2)));
                            tmp3 += (8 * Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOutOption, 3)));
                            tmp3 += (16 * Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOutOption, 4)));
                            // For example, with bits 0, 1 and 4 set, 1 + 2 + 16 = 19, times 5
                            // gives 95.
                            tmp3 *= 5;

                            // Zero shows text 5226. A nonzero value shows text 5225 followed by
                            // the value and unit text in brackets.
                            if (tmp3 == 0)
                                tmpOut5 = StringheFunct.CercaStringa(5226, _DatiGlobali.StringheGlobali, 0, true);
                            else
                                tmpOut5 = StringheFunct.CercaStringa(5225, _DatiGlobali.StringheGlobali, 0, true) + " (" + tmp3.ToString() + " " + StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 127, true) + ")";

                            //equazione
                            tmp3 = 0;
                            // The upper bits 5 to 7 of F_DevOutOption give an index from 0 to 7
                            // into _Tag_Ram.Equazioni.
                            tmp3 += Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOutOption, 5));
                            tmp3 += (2 * Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOutOption, 6)));
                            // For example, with bits 5 and 7 set, 1 + 4 gives index 5.
                            tmp3 += (4 * Convert.ToInt16(myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOutOption, 7)));

                            // Index 7 means no entry and shows "--". Indexes 0 to 6 read the
                            // Descrizione of that entry in Equazioni.
                            if (tmp3 == 7)
                                tmpOut6 = "--";
                            else
                                tmpOut6 = _Tag_Ram.Equazioni[tmp3].Descrizione;

                            //parte uscita destra down

                            tmpOut7 = "";

                            // The first character is bit 6 of F_DevOption1, the same bit used for
                            // the second character of Dbl34 in the inhibited layout.
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOption1, 6))
                                tmpOut7 += "2";
                            else
                                tmpOut7 += "1";

                            // The second character is bit 7 of F_DevOption1.
                            if (myLib.general.IsBitSet(_Tag_Ram.Loop.Devices[i].F_DevOption1, 7))
                                tmpOut7 += "2";
                            else
                                tmpOut7 += "1";

                            // The trailing "0" brings tmpOut7 to three characters.
                            tmpOut7 += "0";
                        }

                        //METTI
                        Dbl24 = tmpWarning;
                        // These copy the output parts into their fixed row positions, Dbl24 to
                        // Dbl31. The defaults are used when the device has no output.
                        Dbl25 = tmpOut1;
                        Dbl26 = tmpOut2;
                        Dbl27 = tmpOut3;
                        Dbl28 = tmpOut4;
                        Dbl29 = tmpOut5;
                        Dbl30 = tmpOut6;
                        // In the normal layout, the mask columns Dbl32 to Dbl35 that only the
                        // inhibited layout fills are set to zero strings or empty text of matching
                        // widths.
                        Dbl31 = tmpOut7;

                        //mask
                        Dbl32 = "00000000";

                        //mask uscita
                        Dbl33 = "00000";

                        //cancellazione evento
                        Dbl34 = "00";

                        //no silenzia
                        Dbl35 = "";
                    }

                    //aggiung i dati
                    ds.Tables[0].Rows.Add(Dbl1, Dbl2, Dbl3, Dbl4, Dbl5, Dbl6, Dbl7, Dbl8, Dbl9, Dbl10, Dbl11,
                                            Dbl12, Dbl13, Dbl14, Dbl15, Dbl16, Dbl17, Dbl18, Dbl19, Dbl20, Dbl21,
                                            Dbl22, Dbl23, Dbl24, Dbl25, Dbl26, Dbl27, Dbl28, Dbl29, Dbl30, Dbl31,
                                            Dbl32, Dbl33, Dbl34, Dbl35);
                }
            }
        }
    }
}
