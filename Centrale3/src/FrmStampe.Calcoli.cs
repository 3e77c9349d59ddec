/*
 * Works out the figures, labels and images that the print form puts into its reports. Most methods
 * read the shared state in _Tag_Ram (loop devices, zones, central configuration, power supply
 * settings) and _DatiGlobali (data path, string table, printer settings). They return strings or
 * bytes rather than changing that state. CalcolaCapacitaBatterie calls both loop-current routines,
 * and each of them reloads devices.xml and prices every present device through get_device_current.
 * Bits 4 to 7 of Centrale.BusConfig mark expansion boards 1 to 4, and that one reading drives the
 * battery totals, the zone address list and the board names alike.
 */
namespace Centrale3
{
   using System;
   using System.IO;
   using CrystalDecisions.Shared;
   using CrystalDecisions.CrystalReports.Engine;
   using myLib;
   using System.Drawing.Imaging;
    #region "FrmStampe"

   public partial class FrmStampe: System.Windows.Forms.Form
    {
        #region "CaricaLingua"
         /// <summary>
         /// Sets the form caption from the global string table, using entry 7180 at index 0.
         /// </summary>
         public void CaricaLingua()
        {
            Text = StringheFunct.CercaStringa(7180, _DatiGlobali.StringheGlobali, 0, true);
        }
        #endregion
        #region "initChiavi"
        /// <summary>
        /// Fills caller-supplied lookup tables indexed by device code: keys gets a string
        /// identifier and type gets a category value. The type array needs at least 237 elements
        /// and keys at least 219. Codes that are not listed keep 0xFF in type and keep whatever
        /// keys already held, so callers should treat 0xFF as having no category.
        /// </summary>
        internal static void initChiavi(ref string[] keys, ref byte[] type)
        {
            // Every type slot is preset to 0xFF before the listed codes are written. Any code not
            // assigned below, such as 57, 122 or 133 to 135, therefore ends up marked as having no
            // category.
            for (int i = 0; i < 237; i++)
            {
                type[i] = 0xFF;
            }

            // Identifiers are grouped in code blocks 31–61, 77–145, 155–165, 181–188 and 209–218.
            // Codes between the blocks are left untouched.
            keys[31] = "_SP_ARGUS_V100";
            keys[32] = "_SP_ARGUS_V200";
            keys[33] = "_SP_ARGUS_V300";
            keys[34] = "_SP_ARGUS_V400";
            keys[35] = "_SP_ARGUS_VCP100";
            keys[36] = "_SP_ARGUS_VMI100";
            keys[37] = "_SP_ARGUS_VMMI100";
            keys[38] = "_SP_ARGUS_VMC100";
            keys[39] = "_SP_ARGUS_VMMC100";
            keys[40] = "_SP_ARGUS_VMC120";
            keys[41] = "_SP_ARGUS_VMMC120";
            keys[42] = "_SP_ARGUS_VMIC100";
            keys[43] = "_SP_ARGUS_VMMIC100";
            keys[44] = "_SP_ARGUS_VMIC120";
            keys[45] = "_SP_ARGUS_VMMIC120";
            keys[46] = "_SP_ARGUS_VSL100";
            keys[47] = "_SP_ARGUS_SG100";
            keys[48] = "_SP_ARGUS_SG200";
            keys[49] = "_SP_ARGUS_SG300";
            keys[50] = "_SP_ARGUS_SG400";
            keys[51] = "_SP_ARGUS_SGMI100";
            keys[52] = "_SP_ARGUS_SGMC100";
            keys[53] = "_SP_ARGUS_SGCP100";
            keys[54] = "_SP_ARGUS_SGKS100";
            keys[55] = "_SP_ARGUS_SGW2W_MASTER";
            keys[56] = "_SP_ARGUS_SGW2W_SLAVE";
            keys[57] = "_SP_ARGUS_UNUSED_1";
            keys[57] = "_SP_ARGUS_UNUSED_1";
            keys[58] = "_SP_ARGUS_VLBE100";
            keys[59] = "_SP_ARGUS_VLS100-AV";
            keys[60] = "_SP_ARGUS_VMCZ100";
            keys[61] = "_SP_ARGUS_VFI100";

            keys[77] = "_SP_APOLLO_XP95_MULTISENSOR_DET";
            keys[78] = "_SP_APOLLO_XP95_OPTICAL_SMOKE";
            keys[79] = "_SP_APOLLO_XP95_IONISATION_DET";
            keys[80] = "_SP_APOLLO_XP95_HEAT_DET_STAND";
            keys[81] = "_SP_APOLLO_XP95_HEAT_DET_HIGH";
            keys[82] = "_SP_APOLLO_XP95_IS_SMOKE";
            keys[83] = "_SP_APOLLO_XP95_IS_HEAT";
            keys[84] = "_SP_APOLLO_XP95_IS_IONISATION";
            keys[85] = "_SP_APOLLO_DISC_OPTICAL_SMOKE";
            keys[86] = "_SP_APOLLO_DISC_HEAT_DETECTOR";
            keys[87] = "_SP_APOLLO_DISC_MULTISENSOR_DET";
            keys[88] = "_SP_APOLLO_DISC_CARBON_MONOXIDE";
            keys[89] = "_SP_APOLLO_DISC_IONISATION_SMOKE";
            keys[90] = "_SP_APOLLO_XP95_MCP_SURFACE_MOUN";
            keys[91] = "_SP_APOLLO_XP95_MCP_FLUSH_MOUN";
            keys[92] = "_SP_APOLLO_XP95_IS_MCP";
            keys[93] = "_SP_APOLLO_DISC_MCP_ESTERNO";
            keys[94] = "_SP_APOLLO_DISC_MCP_INCASSO";

            keys[95] = "_SP_APOLLO_LOOP_POWERED_SOUNDER";
            keys[96] = "_SP_APOLLO_WEATHERPROOF_LOOP_POW";
            keys[97] = "_SP_APOLLO_INTELLIGENT_BASE_SOUND";
            keys[98] = "_SP_APOLLO_LOOP_POWERED_BEACON";
            keys[99] = "_SP_APOLLO_LOOP_POWERED_SOUNDER_FLA";
            keys[100] = "_SP_APOLLO_XP95_SWITCH_MON_PLUS";
            keys[101] = "_SP_APOLLO_XP95_SWITCH_MON";
            keys[102] = "_SP_APOLLO_XP95_ZONE_MONITOR";
            keys[103] = "_SP_APOLLO_XP95_IN_OUT_MODULE";
            keys[104] = "_SP_APOLLO_XP95_OUT_MODULE";
            keys[105] = "_SP_APOLLO_XP95_SOUNDER_CONTROL";
            keys[106] = "_SP_APOLLO_XP95_MAINS_SWITCH";
            keys[107] = "_SP_APOLLO_XP95_MINI_SWITCH_INT";
            keys[108] = "_SP_APOLLO_XP95_MINI_SWITCH";
            keys[109] = "_SP_APOLLO_XP95_DIN_RAIL_IN_OUT";
            keys[110] = "_SP_APOLLO_XP95_DIN_RAIL_OUT";
            keys[111] = "_SP_APOLLO_XP95_DIN_RAIL_SW_MON_PLUS";
            keys[112] = "_SP_APOLLO_XP95_DIN_RAIL_SW_MON";
            keys[113] = "_SP_APOLLO_XP95_DIN_RAIL_ZONE_MON";
            keys[114] = "_SP_APOLLO_XP95_DIN_RAIL_SOUND";
            keys[115] = "_SP_APOLLO_XP95_DIN_RAIL_DUAL_ISO";
            keys[116] = "_SP_APOLLO_XP95_SWITCH_MON_PLUS_ISOL";
            keys[117] = "_SP_APOLLO_XP95_SWITCH_MON_ISOL";
            keys[118] = "_SP_APOLLO_XP95_ZONE_MON_ISOL";
            keys[119] = "_SP_APOLLO_XP95_IN_OUT";
            keys[120] = "_SP_APOLLO_XP95_OUT_ISOL";
            keys[121] = "_SP_APOLLO_XP95_SOUND_CONTROL_ISOL";
            keys[122] = "_SP_APOLLO_XP95_ISOLATOR";
            keys[123] = "_SP_APOLLO_FLAME_DETECTOR";
            keys[124] = "_SP_APOLLO_STANDARD_HEAT_DETECTOR";
            keys[125] = "_SP_APOLLO_HIGH_TEMPERATURE_HEAT_DETECTOR";
            keys[126] = "_SP_APOLLO_OPTICAL_SMOKE_DETECTOR";
            keys[127] = "_SP_APOLLO_XPLORER_MANUAL_CALL_POINT";
            keys[128] = "_SP_APOLLO_XPLORER_OUTPUT_UNIT";
            keys[129] = "_SP_APOLLO_XPLORER_SWITCH_MONITOR";
            keys[130] = "_SP_APOLLO_XP95_BEAM_DETECTOR";
            keys[131] = "_SP_APOLLO_INTELLIGENT_REFLECTIVE_BEAM_DETECTOR_50";
            keys[132] = "_SP_APOLLO_INTELLIGENT_REFLECTIVE_BEAM_DETECTOR_100";
            keys[133] = "_SP_APOLLO_XP95_PROTOCOL_TRANSLATOR";
            keys[134] = "_SP_APOLLO_XP95_PROTOCOL_TRANSLATOR_DUAL_CHANNEL";
            keys[136] = "_SP_APOLLO_EXPANDER_OPTICAL_SMOKE_DET";
            keys[137] = "_SP_APOLLO_EXPANDER_MULTISENSOR_DET";
            keys[138] = "_SP_APOLLO_EXPANDER_HEAT_DETECTOR";
            keys[139] = "_SP_APOLLO_EXPANDER__HIGH_TEMPERATURE_HEAT_DET";
            keys[140] = "_SP_APOLLO_EXPANDER_INTERFACE_UNIT";
            keys[141] = "_SP_APOLLO_EXPANDER_SOUNDER";
            keys[142] = "_SP_APOLLO_EXPANDER_SOUNDER_BEACON";
            keys[143] = "_SP_APOLLO_EXPANDER_MANUAL_CALL_POINT";
            keys[144] = "_SP_APOLLO_EXPANDER_MINI_SWITCH";
            keys[145] = "_SP_APOLLO_DISC_SOUNDER";

            keys[155] = "_SP_WIZMART_SMOKE_DETECTOR";
            keys[156] = "_SP_WIZMART_SMOKE_DETECTOR_USCITA_LED_REMOTO";
            keys[157] = "_SP_WIZMART_SMOKE_HEAT_DETECTOR";
            keys[158] = "_SP_WIZMART_SMOKE_HEAT_DETECTOR_USCITA_LED_REMOTO";
            keys[159] = "_SP_WIZMART_HEAT_DETECTOR";
            keys[160] = "_SP_WIZMART_HEAT_DETECTOR_USCITA_LED_REMOTO";
            keys[161] = "_SP_WIZMART_SWITCH_MONITOR_MODULE";
            keys[162] = "_SP_WIZMART_INPUT_OUTPUT_MODULE";
            keys[163] = "_SP_WIZMART_ZONE_MONITOR_MODULE";
            keys[164] = "_SP_WIZMART_SOUNDER_CONTROL_MODULE";
            keys[165] = "_SP_WIZMART_CALL_POINT";


            keys[181] = "_SP_LGX_SMOKE_DETECTOR";
            keys[182] = "_SP_LGX_HEAT_SMOKE_DETECTOR";
            keys[183] = "_SP_LGX_HEAT_DETECTOR";
            keys[184] = "_SP_LGX_CALL_POINT";
            keys[185] = "_SP_LGX_OUT_CON";
            keys[186] = "_SP_LGX_IN";
            keys[187] = "_SP_LGX_OUT";
            keys[188] = "_SP_LGX_CON_ISO";

            keys[209] = "_SP_TALMENEX_SMOKE_DETECTOR";
            keys[210] = "_SP_TALMENEX_HEAT_DETECTOR";
            keys[211] = "_SP_TALMENEX_SMOKE_HEAT_DETECTOR";
            keys[212] = "_SP_TALMENEX_MANUAL_CALL_POINT";
            keys[213] = "_SP_TALMENEX_INPUT_MODULE";
            keys[214] = "_SP_TALMENEX_OUTPUT_MODULE";
            keys[215] = "_SP_TALMENEX_SOUNDER";
            keys[216] = "_SP_TALMENEX_INPUT_OUTPUT_MODULE";
            keys[217] = "_SP_TALMENEX_MICRO_MODULE";
            keys[218] = "_SP_TALMENEX_UNUSED_1";
            //Type: Passivo(2x(0..1)), Attivo(Normal Close - Normal Open) o Entrara/Uscita
            type[31] = 1;       //NO Only
            type[32] = 2;       //NC/NO Only
            type[33] = 5;       //Entrata/Uscita
            type[34] = 3;       //2xNO Zone1 only
            type[35] = 8;       //CALL POINT
            type[36] = 11;      //GSM
            type[37] = 11;      //GSM Backup
            type[38] = 13;      //Microfono
            type[39] = 13;      //Microfono Backup
            type[40] = 10;      //Variatore velocità
            type[41] = 10;      //Variatore velocità (Backup)
            // Writing 0xFF again here gives the same result as the preset, so these codes stay
            // without a category.
            type[42] = 0xFF;        //Sunray NON previsto per EN5465
            type[43] = 0xFF;        //Sunray NON previsto per EN5465
            type[44] = 0xFF;        //2Wire NON previsto per EN5466
            type[45] = 0xFF;        //2Wire NON previsto per EN5466
            type[46] = 12;      //Saturatio Light
            type[47] = 32;
            type[48] = 33;
            type[49] = 43;
            type[50] = 36;
            type[51] = 38;
            type[52] = 39;
            type[53] = 37;
            type[54] = 40;
            type[55] = 41;
            type[56] = 44;
            type[58] = 14;
            type[59] = 15;
            type[60] = 16;
            type[61] = 17;

            type[77] = 29;        //Multisensore + Calore Fisso
            type[78] = 5;
            type[79] = 3;	//2xNO Zone1 only
            type[80] = 6;
            type[81] = 14;
            type[82] = 5;
            type[83] = 6;
            type[84] = 3;
            type[85] = 37;
            type[86] = 38;
            type[87] = 61;
            type[88] = 43;
            type[89] = 35;
            type[90] = 31;
            type[91] = 31;
            type[92] = 31;
            type[93] = 63;
            type[94] = 63;
            // These entries for codes 136 to 145 sit before the 95 to 121 block. Each index is
            // written only once, so the order of the statements does not change the result.
            type[136] = 5;
            type[137] = 29;
            type[138] = 6;
            type[139] = 14;
            type[140] = 1;
            type[141] = 1;
            type[142] = 1;
            type[143] = 1;
            type[144] = 16;
            type[145] = 49;

            type[95] = 1;       //No Device allowed on Loop 1 and 2
            type[96] = 1;       //No Device allowed on Loop 1 and 2
            type[97] = 1;       //No Device allowed on Loop 1 and 2
            type[98] = 1;       //No Device allowed on Loop 1 and 2
            type[99] = 1;       //No Device allowed on Loop 1 and 2

            type[100] = 17;     //2xNO Zone1, NO Zone2 only - Do not change the order
            type[101] = 12;     //2xNO Zone1 only - Do not change the order
            type[102] = 4;      //2xNO Zone1, NC Zone2 only - Do not change the order
            type[103] = 8;      //Input/Output - Do not change the order
            type[104] = 25;     //Output - Do not change the order
            type[105] = 9;      //SC (Unused) - Do not change the order
            type[106] = 2;      //NC/NO Only - Do not change the order
            type[107] = 30;     //Input + Relè (NO) - Do not change the order
            type[108] = 16;     //Input/Output - Do not change the order
            type[109] = 8;      //Input/Output - Do not change the order
            type[110] = 25;     //Output - Do not change the order
            type[111] = 17;     //2xNO Zone1, NO Zone2 only - Do not change the order
            type[112] = 12;     //2xNO Zone1 only - Do not change the order
            type[113] = 4;      //2xNO Zone1, NC Zone2 only - Do not change the order
            type[114] = 9;      //SC (Unused) - Do not change the order
            // 255 is the same value as the 0xFF preset.
            type[115] = 255;    //NA Only - Do not change the order
            type[116] = 17;     //2xNO Zone1, NO Zone2 only - Do not change the order
            type[117] = 12;     //2xNO Zone1 only - Do not change the order
            type[118] = 4;      //2xNO Zone1, NC Zone2 only - Do not change the order
            type[119] = 8;      //Input/Output - Do not change the order
            type[120] = 25;     //Output - Do not change the order
            type[121] = 9;      //SC (Unused) - Do not change the order
            type[123] = 21;

            type[124] = 6;
            type[125] = 14;
            type[126] = 5;
            type[127] = 31;
            type[128] = 2;
            type[129] = 12;
            type[130] = 5;
            type[131] = 13;
            type[132] = 13;
            type[155] = 5;
            type[156] = 5;
            type[157] = 29;
            type[158] = 29;
            type[159] = 6;
            type[160] = 6;
            type[161] = 12;
            type[162] = 2;
            type[163] = 4;
            type[164] = 1;
            type[165] = 31;

            type[181] = 5;
            type[182] = 29;
            type[183] = 6;
            type[184] = 31;
            type[185] = 25;
            type[186] = 2;
            type[187] = 2;
            type[188] = 25;

            // Codes 209 to 218 get the sequential categories 1 to 10.
            type[209] = 1;
            type[210] = 2;
            type[211] = 3;
            type[212] = 4;
            type[213] = 5;
            type[214] = 6;
            type[215] = 7;
            type[216] = 8;
            type[217] = 9;
            type[218] = 10;
        }
        #endregion
        #region "ByteMaskToString"
        /// <summary>
        /// Builds one character per zone: '2' when the zone's bit is set in Mask and '1' when it is
        /// clear. Mask must hold at least one byte for every 8 zones.
        /// </summary>
        private void ByteMaskToString(ref string RetStringa, byte[] Mask)
        {
            byte indice = 0;
            byte bit = 0;

            RetStringa = "";

            for (byte i = 0; i < _Tag_Ram.Zones.Length; i++)
            {
                // Zone i lives in byte i / 8 at bit i % 8, as general.IsBitSet numbers bits. For
                // example, zone 10 is read from Mask[1], bit 2.
                indice = Convert.ToByte(i / 8);
                bit = Convert.ToByte(i % 8);

                if (general.IsBitSet(Mask[indice], bit))
                    RetStringa = RetStringa + "2";
                else
                    RetStringa = RetStringa + "1";
            }

            // Short results are filled with '0' up to 40 characters. A string that is already
            // longer is left as it is.
            RetStringa = RetStringa.PadRight(40, '0');
        }
        #endregion
        #region "CalcolaCorrenteStandByLoop"
        /// <summary>
        /// Adds up the standby current of every present loop device, looked up by its SwType in
        /// devices.xml. It returns the total divided by 1000, capped at 500.
        /// </summary>
        private int CalcolaCorrenteStandByLoop()
        {
            // FileShare.ReadWrite lets the file be opened even while another handle has it open
            // for writing. The stream is closed once the document has loaded.
            FileStream myFile = new FileStream(_DatiGlobali.path_data + "devices.xml", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();

            doc.Load(myFile);

            myFile.Close();

            System.Xml.XmlNodeList nodelist = doc.GetElementsByTagName("device");

            int current = 0;

            for (int i = 0; i < _Tag_Ram.MAX_DEVICES_LOOP; i++)
            {
                if (_Tag_Ram.Loop.Devices[i].Presente)
                {
                    // Passing 0xFF as the base and false for the LED makes get_device_current add
                    // only the stbyCurr value.
                    current += get_device_current(nodelist, _Tag_Ram.Loop.Devices[i].SwType, 0xFF, false);
                }
            }

            // This is integer division, so the fraction is dropped: a total of 123456 becomes 123.
            current /= 1000;

            if (current > 500)
                current = 500;

            return current;
        }
        #endregion
        #region "CalcolaValore"
        /// <summary>
        /// Turns a raw reading into a number according to the loop type. The number goes out
        /// through dValore and comes back as text with two decimals. A negative reading is copied
        /// to dValore unchanged, and the text says it is not available.
        /// </summary>
        private string CalcolaValore(int Valore, byte TipoLoop, ref double dValore)
        {
            string ret = "";
            if (Valore >= 0)
            {
                switch (TipoLoop)
                {
                    case (byte)ItemList.LOOP_TYPE_T:
                        // The value becomes its distance from 16, scaled so that 16 steps make
                        // 100. Both 20 and 12 give a distance of 4, which yields 25.00, and 16
                        // itself yields 0.
                        if (Valore > 16)
                            Valore -= 16;
                        else
                            Valore = 16 - Valore;
                        dValore = (double)Valore * 100 / 16;
                        
                        break;
                    case (byte)ItemList.LOOP_TYPE_O:
                        if (Valore > 0)
                        {
                            // Positive readings are offset by 32 and scaled by 10/16. For example,
                            // 48 gives 10.00 and 16 gives -10.00, while 0 skips the formula and
                            // stays 0.
                            dValore = ((double)Valore - 32) * 10 / 16;
                        }
                        else
                            dValore = Valore;
                        break;
                    case (byte)ItemList.LOOP_TYPE_P:
                        dValore = Valore;
                        break;
                }

                // For any other loop type dValore keeps the caller's value and that value is
                // formatted. The decimal separator follows the current culture.
                ret = dValore.ToString("#0.00");
            }
            else
            {
                dValore = Valore;
                ret = "_(non disponibile)";
            }
            return ret;
        }
        #endregion
        #region "get_device_current"
        /// <summary>
        /// Scans every device node and adds up the currents of all nodes whose sw_type matches, so
        /// duplicate entries are counted more than once. No match gives 0. A matching node that
        /// lacks a needed child element, or holds non-numeric text there, makes the call throw.
        /// </summary>
        private int get_device_current(System.Xml.XmlNodeList xmlnode, byte sw_type, byte sw_base, bool led)
        {
            int ret = 0;

            for (int i = 0; i < xmlnode.Count; i++)
            {
                if (Convert.ToInt32(((System.Xml.XmlElement)xmlnode.Item(i)).GetElementsByTagName("sw_type").Item(0).InnerText) == sw_type)
                {
                    ret += Convert.ToInt32(((System.Xml.XmlElement)xmlnode.Item(i)).GetElementsByTagName("stbyCurr").Item(0).InnerText);
                    // outputCurr is added for any base value other than 0xFF, and stbyLedCurr is
                    // added only when led is true.
                    if (sw_base != 0xFF)
                        ret += Convert.ToInt32(((System.Xml.XmlElement)xmlnode.Item(i)).GetElementsByTagName("outputCurr").Item(0).InnerText);
                    if (led)
                        ret += Convert.ToInt32(((System.Xml.XmlElement)xmlnode.Item(i)).GetElementsByTagName("stbyLedCurr").Item(0).InnerText);
                }
            }

            return ret;
        }
        #endregion
        #region "CalcolaCorrenteAllarmeLoop"
        /// <summary>
        /// Adds up the alarm current of each present loop device. Devices with an output, per
        /// general.HasUscitaR, are costed by their SwLed and SwBase settings, and every other
        /// device includes outputCurr. The result is divided by 1000 and capped at 500, as in the
        /// standby total.
        /// </summary>
        private int CalcolaCorrenteAllarmeLoop(byte centrale)
        {
            FileStream myFile = new FileStream(_DatiGlobali.path_data + "devices.xml", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();

            doc.Load(myFile);

            myFile.Close();

            System.Xml.XmlNodeList nodelist = doc.GetElementsByTagName("device");

            int current = 0;

            int numled = 0;

            int numremote = 0;

            bool led;

            numled = _Tag_Ram.Centrale.MaxNumLedOn;
            numremote = _Tag_Ram.Centrale.MaxNumRemoteOn;

            for (int i = 0; i < _Tag_Ram.MAX_DEVICES_LOOP; i++)
            {
                if (_Tag_Ram.Loop.Devices[i].Presente)
                {
                    led = false;
                    // The LED allowance is spent in device order. With MaxNumLedOn = 3, the first
                    // three present devices include stbyLedCurr and the rest do not.
                    if (numled != 0)
                    {
                        numled--;
                        led = true;
                    }

                    if (general.HasUscitaR(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[i].F_Type))
                    {
                        if (!_Tag_Ram.Loop.Devices[i].SwLed)
                        {
                            // When SwLed is off, the base is priced here as a fixed amount instead
                            // of through outputCurr. SwBase 2 adds 17000 on loop type 0 and 40 on
                            // other loop types, SwBase 4 adds 3200, and any other base adds
                            // nothing. After the final division, 17000 counts as 17.
                            current += get_device_current(nodelist, _Tag_Ram.Loop.Devices[i].SwType, 0xFF, led);

                            if (_Tag_Ram.Loop.Devices[i].SwBase == 2)
                            {
                                if (_Tag_Ram.Loop.Type == 0)
                                    current += 17000;
                                else
                                    current += 40;
                            }
                            else if (_Tag_Ram.Loop.Devices[i].SwBase == 4)
                                current += 3200;
                        }
                        else
                            current += get_device_current(nodelist, _Tag_Ram.Loop.Devices[i].SwType, 0, led);

                        if (numremote != 0)
                            numremote--;
                    }
                    else
                    {
                        current += get_device_current(nodelist, _Tag_Ram.Loop.Devices[i].SwType, 0, led);
                    }
                }
            }

            // The same truncating division and cap at 500 as in the standby total apply here.
            current /= 1000;

            if (current > 500)
                current = 500;

            return current;
        }

        #endregion
        #region "CalcolaCapacitaBatterie"
        /// <summary>
        /// Estimates the battery capacity and returns it as text with two decimals. Fixed board
        /// currents, expansion boards and both loop totals are added up, the accessory settings are
        /// added, each total is divided by 1000, and the result is weighted by the alarm and
        /// standby autonomy and divided by the efficiency factor.
        /// </summary>
        private string CalcolaCapacitaBatterie()
        {
            double CorrenteStandBy = 0;
            double CorrenteAllarme = 0;
            double Efficienza = 1;
            // Dividing by 60.0 keeps the fraction: a setting of 30 gives 0.5.
            double OreAllarme = (Convert.ToUInt16(_Tag_Ram.Alimentatore.Sw_Autonomia_Allarme) / 60.0);

            // Calcola corrente StandBy 
            CorrenteStandBy += 90;

            // Calcola corrente Allarme
            CorrenteAllarme += 155;

            // Settings 0, 1 and 2 give 0.5, 0.7 and 1. Any other value keeps the initial 1.
            switch (_Tag_Ram.Alimentatore.Sw_Fattore_Efficienza)
            {
                case 0:
                    Efficienza = 0.5;
                    break;
                case 1:
                    Efficienza = 0.7;
                    break;
                case 2:
                    Efficienza = 1;
                    break;
            }

            // Bits 4 to 7 of BusConfig are the four expansion boards. Each present board adds 40
            // to standby and 80 to alarm.
            for (byte i = 4; i < 8; i++)    // Aggiunge le schede se presenti
            {
                if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, i))
                {
                    CorrenteStandBy = CorrenteStandBy + 40;     //Scheda espanzione servizi
                    CorrenteAllarme = CorrenteAllarme + 80;
                }
            }

            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig,0))    // Aggiunge la scheda 961 se presente
            {
                CorrenteStandBy += 10;//Scheda espanzione loop
                CorrenteAllarme += 70;
            }

            // Calcola corrente StandBy Loop
            CorrenteStandBy += CalcolaCorrenteStandByLoop();
            
            // Calcola corrente Allarme Loop
            CorrenteAllarme += CalcolaCorrenteAllarmeLoop(0);

            //Aggiunge consumi accessori Allarme
            CorrenteAllarme += Convert.ToUInt16(_Tag_Ram.Alimentatore.Sw_Add_Allarme);
            // The alarm sum is divided by 1000 only after the accessory current has been added.
            CorrenteAllarme /= 1000;

            //Aggiunge consumi accessori StandBy
            CorrenteStandBy += Convert.ToUInt16(_Tag_Ram.Alimentatore.Sw_Add_StandBy);
            CorrenteStandBy /= 1000;

            double CapacitaBatterie = 0;

            // Example with no boards, loop standby 20, loop alarm 50 and no accessories: standby
            // is 110/1000 = 0.11 and alarm is 205/1000 = 0.205. With alarm autonomy 30 (0.5) and
            // standby autonomy 24, the sum is 0.1025 + 2.64 = 2.7425. With efficiency 0.7 that
            // gives 3.92.
            CapacitaBatterie = ((CorrenteAllarme * OreAllarme) + (CorrenteStandBy * Convert.ToUInt16(_Tag_Ram.Alimentatore.Sw_Autonomia_StandBy))) / Efficienza;

            return CapacitaBatterie.ToString("F2");
        }
        #endregion
        #region "AggiungiLogo"
        /// <summary>
        /// Puts the logo into pictureBox1 and returns it encoded as BMP bytes. A configured image
        /// file that exists is used first; otherwise the image is copied from a new
        /// Personal.FormStampa. Any failure while loading is swallowed, so the control keeps
        /// whatever image it already had.
        /// </summary>
        private byte[] AggiungiLogo()
        {
            string nomefile = _DatiGlobali.PrinterSettings.printimage;

            // The file must both be named and exist on disk; otherwise the fallback form supplies
            // the image.
            if (_DatiGlobali.PrinterSettings.printimage != "" && System.IO.File.Exists(nomefile))
            {
                try
                {
                    System.Drawing.Image img = new System.Drawing.Bitmap(nomefile);

                    pictureBox1.DefaultImage = img;
                    pictureBox1.Update();
                    pictureBox1.Refresh();
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    Personal.FormStampa Myfrm = new Personal.FormStampa((globaldef.globaldatatype)_DatiGlobali);

                    pictureBox1.DefaultImage = Myfrm.pictureBox1.DefaultImage;
                    pictureBox1.Update();
                    pictureBox1.Refresh();
                }
                catch
                {
                }
            }

            // The current image must be a Bitmap. A null image, or one of another type, makes the
            // cast below throw instead of returning bytes.
            object myimage = pictureBox1.DefaultImage;

            using (MemoryStream mem = new MemoryStream())
            {
                ((System.Drawing.Bitmap)myimage).Save(mem, System.Drawing.Imaging.ImageFormat.Bmp);
                return mem.ToArray();
            }
        }
        #endregion
        #region "ConvertiImmagine"
        /// <summary>
        /// Encodes the given image as BMP bytes in the same way as AggiungiLogo. The argument must
        /// be a Bitmap.
        /// </summary>
        private byte[] ConvertiImmagine(System.Drawing.Image MyImg)
        {
            object myimage = MyImg;

            using (MemoryStream mem = new MemoryStream())
            {
                ((System.Drawing.Bitmap)myimage).Save(mem, System.Drawing.Imaging.ImageFormat.Bmp);
                return mem.ToArray();
            }
        }
        #endregion
        #region "TrovaIndirizziZone"
        /// <summary>
        /// Lists the zone addresses that exist, packed from the start of a 36-slot array, with 0xFF
        /// in the unused slots. Addresses 0 to 3 are always present, and each expansion board adds
        /// its own block of 8 addresses.
        /// </summary>
        private byte[] TrovaIndirizziZone()
        {
            byte[] Myarray = new byte[36];
            byte j = 0;
            
            for (byte i = 0; i < Myarray.Length; i++)
                Myarray[i] = 0xFF;

            Myarray[0] = 0;
            Myarray[1] = 1;
            Myarray[2] = 2;
            Myarray[3] = 3;

            // j is the next free slot, so the blocks of present boards are written one after
            // another. With only boards 1 and 3 the array holds 0–3, 4–11 and 20–27, then 0xFF.
            // All four boards fill all 36 slots exactly.
            j = 4;

            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 4)) //Scheda estesa 1
            {
                for (byte i = 0; i < 8; i++)
                {
                    Myarray[j] = Convert.ToByte(4 + i);
                    j++;
                }
            }

            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 5)) //Scheda estesa 2
            {
                for (byte i = 0; i < 8; i++)
                {
                    Myarray[j] = Convert.ToByte(12 + i);
                    j++;
                }
            }

            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 6)) //Scheda estesa 3
            {
                for (byte i = 0; i < 8; i++)
                {
                    Myarray[j] = Convert.ToByte(20 + i);
                    j++;
                }
            }

            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 7)) //Scheda estesa 4
            {
                for (byte i = 0; i < 8; i++)
                {
                    Myarray[j] = Convert.ToByte(28 + i);
                    j++;
                }
            }

            return Myarray;
        }
        #endregion
        #region "VerificaSchedeEspanzione"
        /// <summary>
        /// Reports which of the four expansion boards are present, and gives each present board a
        /// name made of the looked-up board text plus its number. Flags and names of absent boards
        /// are not touched, so callers must set them before the call.
        /// </summary>
        public void VerificaSchedeEspanzione(ref bool EsisteScheda1,
                                        ref bool EsisteScheda2,
                                        ref bool EsisteScheda3,
                                        ref bool EsisteScheda4,
                                        ref string NomeScheda1,
                                        ref string NomeScheda2,
                                        ref string NomeScheda3,
                                        ref string NomeScheda4)
        {
            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 4)) //Scheda estesa 1
            {
                EsisteScheda1 = true;
                NomeScheda1 = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "1";
            }

            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 5)) //Scheda estesa 2
            {
                EsisteScheda2 = true;
                NomeScheda2 = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "2";
            }

            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 6)) //Scheda estesa 3
            {
                EsisteScheda3 = true;
                NomeScheda3 = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "3";
            }

            if (general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 7)) //Scheda estesa 4
            {
                EsisteScheda4 = true;
                NomeScheda4 = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "4";
            }

        }
        #endregion
        #region "to_infix"
        /// <summary>
        /// Rebuilds a readable infix expression from a postfix item array that ends with an item
        /// whose itype is 255. It uses a string stack that starts at slot 1 because of the
        /// pre-increment. It returns an empty string when an operator finds fewer than two
        /// operands, or when the items do not reduce to exactly one expression.
        /// </summary>
        public string to_infix(general.T_Equation_item[] postfix)
        {
            int p = 0, i = 0, top = 0;
            string[] vstack = new string[256];

            for (p = 0; p < 255; p++) vstack[p] = "";
            while (postfix[i].itype != 255)
            {
                if (postfix[i].itype == 0)
                {
                    if (top < 2) return ("");
                    string e2, e1, tmp;

                    // The first item popped is the right operand, so the original left-to-right
                    // order is kept. For example, A B op becomes " ( A op B ) ", with the operator
                    // text taken from Operatori[ivalue].
                    e2 = vstack[top--];
                    e1 = vstack[top--];
                    tmp = " ( " + e1 + " " + Operatori[postfix[i].ivalue] + " " + e2 + " ) ";
                    vstack[++top] = tmp;
                }
                else
                {
                    // The low three bits of itype select the operand kind, and the higher bits
                    // carry flags shown as a bit string. Zone 1 and loop items show bits 7 down to
                    // 3 as five digits. These masked tests run before the exact timer and keypad
                    // comparisons, so a masked match wins.
                    if ((postfix[i].itype & 7) == (int)ItemList.itZON1)
                    {
                        string s = "[";
                        for (p = 0; p < 5; p++)
                            if ((postfix[i].itype & (1 << (7 - p))) != 0) s += "1";
                            else s += "0";
                        s += "]";
                        // The zone number is printed with at least two digits, for example
                        // Z[10000]03.
                        vstack[++top] = "Z" + s + string.Format("{0:00}", postfix[i].ivalue);
                    }
                    else if ((postfix[i].itype & 7) == (int)ItemList.itZON2)
                    {
                        string s = "[";
                        // Zone 2 items show only bits 3 and 4, in that order.
                        for (p = 0; p < 2; p++)
                            if ((postfix[i].itype & (1 << (3 + p))) != 0) s += "1";
                            else s += "0";
                        s += "]";
                        vstack[++top] = "W" + s + string.Format("{0:00}", postfix[i].ivalue);
                    }
                    else if (postfix[i].itype == (int)ItemList.itTIMER)
                        vstack[++top] = "T" + Convert.ToString(postfix[i].ivalue + 1);
                    else if (postfix[i].itype == (int)ItemList.itTASTIERE)
                        vstack[++top] = "S" + Convert.ToString(postfix[i].ivalue);
                    else if ((postfix[i].itype & 7) == (int)ItemList.itLOOP1)
                    {
                        string s = "[";
                        for (p = 0; p < 5; p++)
                            if ((postfix[i].itype & (1 << (7 - p))) != 0) s += "1";
                            else s += "0";
                        s += "]";
                        // Loop points are printed with at least three digits, for example
                        // P[00000]007.
                        vstack[++top] = "P" + s + string.Format("{0:000}", postfix[i].ivalue);
                    }
                    else
                        vstack[++top] = postfix[i].ivalue.ToString();
                }
                i++;
            }
            // Any count other than one leftover expression, including an empty equation, gives an
            // empty string.
            if (top != 1) return ("");
            return vstack[top];
        }
        #endregion
        #region "DecodificaLivello"
        private byte DecodificaLivello(byte Valore)
        {
            double TempValue;
            // This is a linear scaling of the raw byte into a level. Convert.ToByte rounds the
            // result; a negative result, which any Valore below about 69 gives, is taken as 0.
            TempValue = ((Valore - 40.5) / 7150) ;
            // Example: Valore 255 gives 214.5 / 7150 = 0.03, then (30 - 4) / 0.16 = 162.5, which
            // Convert.ToByte rounds to the even 162. This is the largest possible result, so the
            // conversion never overflows.
            return (Convert.ToByte(Math.Max(0.0, ((TempValue * 1000) - 4) / 0.16)));
        }
        #endregion
        #region "ImpostaEtichette_100"
        /// <summary>
        /// Fills the display labels for one logged event. IdLabel always comes from the string
        /// table by EventId. EventLabel and Attributo are reset to empty and then set according to
        /// the event kind and Subject. Logico and Fisico are written only for device events and
        /// otherwise keep the caller's values.
        /// </summary>
        public void ImpostaEtichette_100(byte EventId, byte Subject, ref string IdLabel, ref string EventLabel, ref string Attributo, ref string Logico, ref string Fisico)
        {
            IdLabel = StringheFunct.CercaStringa(5230, _DatiGlobali.StringheGlobali, 500 + EventId, true);

            EventLabel = "";
            Attributo = "";

            switch (EventId)
            {
                case 20:
                case 30:
                case 40:
                case 41:
                case 50:
                case 51:
                case 58:
                case 59:
                case 60:
                case 61:
                case 62:
                case 63:
                case 64:
                case 65:
                case 66:
                case 67:
                case 68:
                case 69:
                case 72:
                case 73:
                case 74:
                case 75:
                case 76:
                case 77:
                case 80:
                case 81:
                case 82:
                case 83:
                case 84:
                case 85:
                case 86:
                case 87:
                case 90:
                case 91:
                case 102:
                case 103:
                case 108:
                case 109:
                case 112:
                case 113:
                    // For device events Subject indexes Loop.Devices, and 0xFF means no device,
                    // which leaves the labels empty.
                    if (Subject != 0xFF)
                    {
                        EventLabel = _Tag_Ram.Loop.Devices[Subject].Descrizione;
                        Logico = Subject.ToString();
                        Fisico = "";
                        try
                        {
                            // F_Zona is 1-based. A zone of 0 or one past the end throws, and the
                            // catch turns that into an empty attribute.
                            Attributo = _Tag_Ram.Zones[_Tag_Ram.Loop.Devices[Subject].F_Zona - 1].Label;
                        }
                        catch { Attributo = ""; }
                    }
                    
                    break;

                case (byte)ItemList.itIncendioCentrale:
                    if (Subject >= 250 && Subject <= 253)
                    {
                        // Subjects 250 to 253 map to table indexes 101 to 104. Every other subject
                        // uses index 105.
                        EventLabel = StringheFunct.CercaStringa(5231, _DatiGlobali.StringheGlobali, 100 + Subject - 249, true);
                    }
                    else
                    {
                        EventLabel = StringheFunct.CercaStringa(5231, _DatiGlobali.StringheGlobali, 105, true);
                    }
                    Attributo = "";
                    break;

                case (byte)ItemList.itPresenzaSchedaEstesa1:
                case (byte)ItemList.itDispersoSchedaEstesa1:
                case (byte)ItemList.itPresenzaSchedaEstesa1Corretta:
                case (byte)ItemList.itDispersoSchedaEstesa1Corretto:
                    if (Subject >= 252 && Subject <= 254)
                    {
                        // Subjects 252 to 254 map to indexes 101 to 103.
                        EventLabel = StringheFunct.CercaStringa(5233, _DatiGlobali.StringheGlobali, 100 + Subject - 251, true);
                        Attributo = "";
                    }
                    else
                    {
                        // Other subjects are split by 6: the remainder picks the item and the
                        // quotient picks the unit. For example, Subject 13 gives item index 105
                        // and unit index 103.
                        EventLabel = StringheFunct.CercaStringa(5233, _DatiGlobali.StringheGlobali, 100 + (Subject % 6) + 4, true);
                        Attributo = StringheFunct.CercaStringa(5231, _DatiGlobali.StringheGlobali, 100 + (Subject / 6) + 1, true);
                    }
                    break;
                case (byte)ItemList.itTemperaturaAlarme:
                case (byte)ItemList.itTemperaturaAlarmeCorretto:
                    // Only remainders 0 and 4 set labels. Any other subject leaves both labels
                    // empty.
                    if (Subject % 6 == 0)
                    {
                        EventLabel = StringheFunct.CercaStringa(5233, _DatiGlobali.StringheGlobali, 104, true);
                        Attributo = StringheFunct.CercaStringa(5231, _DatiGlobali.StringheGlobali, 100 + (Subject / 6) + 1, true);
                    }
                    if (Subject % 6 == 4)
                    {
                        EventLabel = StringheFunct.CercaStringa(5233, _DatiGlobali.StringheGlobali, 108, true);
                        Attributo = StringheFunct.CercaStringa(5231, _DatiGlobali.StringheGlobali, 100 + (Subject / 6) + 1, true);
                    }
                    break;
                case (byte)ItemList.itErroreSuModuloRidondante:
                case (byte)ItemList.itErroreSuModuloRidondanteCorretto:
                    Attributo = "";
                    // Subject 0 maps to index 101, and each higher subject moves one index
                    // further.
                    EventLabel = StringheFunct.CercaStringa(5232, _DatiGlobali.StringheGlobali, 100 + Subject + 1, true);
                    break;

                case (byte)ItemList.itInseritoLineaSeriale:
                case (byte)ItemList.itDispersoLineaSeriale:
                case (byte)ItemList.itInseritoLineaSerialeCorretto:
                case (byte)ItemList.itDispersoLineaSerialeCorretto:
                    Attributo = "";

                    if (Subject >= 252 && Subject <= 254)
                    {
                        EventLabel = StringheFunct.CercaStringa(5233, _DatiGlobali.StringheGlobali, 100 + Subject - 251, true);
                    }
                    else
                        if (Subject >= 128)
                        {
                            // For subjects of 128 and above, the low two bits pick the device
                            // label, with remainder 3 giving none. The next bits pick the unit:
                            // Subject 133 gives label index 102, and (133 & 0x7F) / 4 = 1 gives
                            // unit index 102.
                            switch (Subject % 4)
                            {
                                case 0:
                                    EventLabel = StringheFunct.CercaStringa(5234, _DatiGlobali.StringheGlobali, 101, true); //"Mini-switch";
                                    break;
                                case 1:
                                    EventLabel = StringheFunct.CercaStringa(5234, _DatiGlobali.StringheGlobali, 102, true); //"SWM";
                                    break;
                                case 2:
                                    EventLabel = StringheFunct.CercaStringa(5234, _DatiGlobali.StringheGlobali, 103, true);  //"SWMP";
                                    break;
                                case 3:
                                    EventLabel = "";
                                    break;
                            }
                            int i = (Subject & 0x7F) / 4;
                            Attributo = StringheFunct.CercaStringa(5231, _DatiGlobali.StringheGlobali, 101 + i, true);
                        }
                        else
                        {
                            // Subjects 1 to 30 name a zone by its 1-based index. Subject 0 and
                            // subjects 31 to 127 leave EventLabel empty.
                            if (Subject > 0 && Subject <= 30)
                            {
                                try
                                {
                                    EventLabel = _Tag_Ram.Zones[Subject - 1].Label;
                                }
                                catch { EventLabel = ""; }
                            }
                        }
                    break;
            }
        }
        #endregion
    }
    #endregion
}
