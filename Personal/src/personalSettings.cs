/*
 * Holds the program's settings in public fields: display text, help and manual file names, model
 * names, feature toggles, per-device enable flags and cloud endpoint URLs. The only code is the
 * constructor, which runs top to bottom setting constant defaults and then reads from the registry
 * through myLib.MyRegistry. It checks the four reseller flags to choose a registry subkey, then
 * reads the value curl to choose between two sets of cloud URLs. Two more reads can then replace
 * the API and data URLs. After construction, any holder of the instance can read or overwrite
 * every field, and nothing here validates or ties fields together.
 */
namespace Personal
{
    /// <summary>
    /// A plain set of public fields with no properties, checks or events, so a change made by one
    /// caller is seen by every other user of the same instance. Any field the constructor does not
    /// assign keeps the C# default: null for strings, false for bools and 0 for bytes.
    /// </summary>
    public class personalSettings
    {
        /// <summary>
        /// DynDNS provider of the LAN board (SmartLan.DynDNSType): the providers' combo order (dyndns.org,
        /// freedns.afraid.org, no-ip.com, then the brand's own service), a custom server last.
        /// </summary>
        public enum enumDynDnsList { dyndns = 0, freedns = 1, noip = 2, customTalmenex = 3, custom = 4 }

        /// <summary>
        /// Set in the constructor to an absolute http address that ends in an XML file name. URL
        /// below holds the matching site root, also over plain http.
        /// </summary>
        public string XML_DEFAULT;
        public string URL;
        /// <summary>
        /// Print_PrintImage defaults to an empty string. The four Print_rigaint fields hold plain
        /// header text lines. Print_rigaint4's default ends with a trailing space, so an exact
        /// comparison or a length-based layout sees that space.
        /// </summary>
        public string Print_PrintImage;
        public string Print_rigaint1;
        public string Print_rigaint2;
        public string Print_rigaint3;
        public string Print_rigaint4;
        /// <summary>
        /// menu_help defaults to empty and menu_web to a caption. menu_registrazione holds a host
        /// and path with no scheme. menu_about is never assigned in the constructor, so it stays
        /// null.
        /// </summary>
        public string menu_help;
        public string menu_web;
        public string menu_about;
        public string menu_registrazione;
        public string nomeapplicazione;
        /// <summary>
        /// Base model names and their variant suffixes. nomecentrale1_mod4 to _mod6 repeat the
        /// letters of _mod1 to _mod3 after a common prefix. nomecentrale2 has no variant fields.
        /// nomecentrale3 and nomecentrale4 have two each, and nomecentrale5 has four.
        /// </summary>
        public string nomecentrale1;
        public string nomecentrale1_1;
        public string nomecentrale1_mod1;
        public string nomecentrale1_mod2;
        public string nomecentrale1_mod3;
        public string nomecentrale1_mod4;
        public string nomecentrale1_mod5;
        public string nomecentrale1_mod6;
        public string nomecentrale2;
        public string nomecentrale3;
        public string nomecentrale3_mod1;
        public string nomecentrale3_mod2;
        public string nomecentrale4;
        public string nomecentrale4_mod1;
        public string nomecentrale4_mod2;
        public string nomecentrale5;
        public string nomecentrale5_mod1;
        public string nomecentrale5_mod2;
        public string nomecentrale5_mod3;
        public string nomecentrale5_mod4;

        /// <summary>
        /// suggestion_link and info_link are full mailto: URIs, while faq_link is a host and path
        /// with no scheme. Code that opens these must handle both shapes.
        /// </summary>
        public string suggestion_link;
        public string info_link;
        public string faq_link;

        /// <summary>
        /// Bare file names with no directory part. Only the four centrale1 names are assigned in
        /// the constructor, so the four centrale2 names stay null until a caller sets them.
        /// </summary>
        public string centrale1_pdf_inst_ita;
        public string centrale1_pdf_prog_ita;
        public string centrale1_pdf_inst_eng;
        public string centrale1_pdf_prog_eng;
        public string centrale2_pdf_inst_ita;
        public string centrale2_pdf_prog_ita;
        public string centrale2_pdf_inst_eng;
        public string centrale2_pdf_prog_eng;
        public string intMess;
        /// <summary>
        /// Defaults to true in the constructor.
        /// </summary>
        public bool   pnlHelp;
        /// <summary>
        /// Two parallel triples of toggles, a plain set and an _1 set. The constructor sets all six
        /// to true, and nothing here links one triple to the other.
        /// </summary>
        public bool   SP_ST;
        public bool   SP_PN;
        public bool   SP_CI;
        public bool   SP_1_ST;
        public bool   SP_1_PN;
        public bool   SP_1_CI;
        /// <summary>
        /// Includes the leading dot, so appending it to a base name needs no separator. For
        /// example, a base of en gives en.str.
        /// </summary>
        public string lngExt;
        /// <summary>
        /// BR_Centrale2 and BR_Centrale3 are strings, while BR_Centrale4 is a byte that defaults to
        /// 0. Code that treats them as one set must handle both types.
        /// </summary>
        public string BR_Centrale2;
        public string BR_Centrale3;
        public byte   BR_Centrale4;
        public byte Tipo_Centrale4;

        /// <summary>
        /// Per-device enable flags for the SP_ARGUS_ group. The constructor assigns each one true
        /// in the same order as these declarations, so a new device field also needs a matching
        /// assignment there.
        /// </summary>
        public bool SP_ARGUS_V100;
        public bool SP_ARGUS_V200;
        public bool SP_ARGUS_V300;
        public bool SP_ARGUS_V400;
        public bool SP_ARGUS_VCP100;
        public bool SP_ARGUS_VMI100;
        public bool SP_ARGUS_VMMI100;
        public bool SP_ARGUS_VMC100;
        public bool SP_ARGUS_VMMC100;
        public bool SP_ARGUS_VMC120;
        public bool SP_ARGUS_VMMC120;
        public bool SP_ARGUS_VMIC100;
        public bool SP_ARGUS_VMMIC100;
        public bool SP_ARGUS_VMIC120;
        public bool SP_ARGUS_VMMIC120;
        public bool SP_ARGUS_VSL100;
        public bool SP_ARGUS_SG100;
        public bool SP_ARGUS_SG200;
        public bool SP_ARGUS_SG300;
        public bool SP_ARGUS_SG400;
        public bool SP_ARGUS_SGMI100;
        public bool SP_ARGUS_SGMC100;
        public bool SP_ARGUS_SGCP100;
        public bool SP_ARGUS_SGKS100;
        public bool SP_ARGUS_SGW2W_MASTER;
        public bool SP_ARGUS_SGW2W_SLAVE;
        /// <summary>
        /// The UNUSED1 to UNUSED19 slots and the closing TAPPO field pad the Argus family to a
        /// fixed length. The Apollo, Wizmart, LGX and Talmenex families use the same layout. Keep
        /// the count and order when adding a device: take the next UNUSED slot rather than
        /// inserting a new field.
        /// </summary>
        public bool SP_ARGUS_UNUSED1;
        public bool SP_ARGUS_UNUSED2;
        public bool SP_ARGUS_UNUSED3;
        public bool SP_ARGUS_UNUSED4;
        public bool SP_ARGUS_UNUSED5;
        public bool SP_ARGUS_UNUSED6;
        public bool SP_ARGUS_UNUSED7;
        public bool SP_ARGUS_UNUSED8;
        public bool SP_ARGUS_UNUSED9;
        public bool SP_ARGUS_UNUSED10;
        public bool SP_ARGUS_UNUSED11;
        public bool SP_ARGUS_UNUSED12;
        public bool SP_ARGUS_UNUSED13;
        public bool SP_ARGUS_UNUSED14;
        public bool SP_ARGUS_UNUSED15;
        public bool SP_ARGUS_UNUSED16;
        public bool SP_ARGUS_UNUSED17;
        public bool SP_ARGUS_UNUSED18;
        public bool SP_ARGUS_UNUSED19;
        public bool SP_ARGUS_UNUSED_TAPPO;

        /// <summary>
        /// Per-device flags for the SP_APOLLO_ group. The constructor sets every one, including the
        /// UNUSED placeholders and TAPPO, to true. Names carry a series prefix such as XP95, DISC
        /// or XPLORER, but nothing here groups them by that prefix.
        /// </summary>
        public bool SP_APOLLO_XP95_MULTISENSOR_DET;
        public bool SP_APOLLO_XP95_OPTICAL_SMOKE;
        public bool SP_APOLLO_XP95_IONISATION_DET;
        public bool SP_APOLLO_XP95_HEAT_DET_STAND;
        public bool SP_APOLLO_XP95_HEAT_DET_HIGH;
        public bool SP_APOLLO_XP95_IS_SMOKE;
        public bool SP_APOLLO_XP95_IS_HEAT;
        public bool SP_APOLLO_XP95_IS_IONISATION;
        public bool SP_APOLLO_DISC_OPTICAL_SMOKE;
        public bool SP_APOLLO_DISC_HEAT_DETECTOR;
        public bool SP_APOLLO_DISC_MULTISENSOR_DET;
        public bool SP_APOLLO_DISC_CARBON_MONOXIDE;
        public bool SP_APOLLO_DISC_IONISATION_SMOKE;
        public bool SP_APOLLO_XP95_MCP_SURFACE_MOUN;
        public bool SP_APOLLO_XP95_MCP_FLUSH_MOUN;
        public bool SP_APOLLO_XP95_IS_MCP;
        public bool SP_APOLLO_DISC_MCP_ESTERNO;
        public bool SP_APOLLO_DISC_MCP_INCASSO;
        public bool SP_APOLLO_LOOP_POWERED_SOUNDER;
        public bool SP_APOLLO_WEATHERPROOF_LOOP_POW;
        public bool SP_APOLLO_INTELLIGENT_BASE_SOUND;
        public bool SP_APOLLO_LOOP_POWERED_BEACON;
        public bool SP_APOLLO_LOOP_POWERED_SOUNDER_FLA;
        public bool SP_APOLLO_XP95_SWITCH_MON_PLUS;
        public bool SP_APOLLO_XP95_SWITCH_MON;
        public bool SP_APOLLO_XP95_ZONE_MONITOR;
        public bool SP_APOLLO_XP95_IN_OUT_MODULE;
        public bool SP_APOLLO_XP95_OUT_MODULE;
        public bool SP_APOLLO_XP95_SOUNDER_CONTROL;
        public bool SP_APOLLO_XP95_MAINS_SWITCH;
        public bool SP_APOLLO_XP95_MINI_SWITCH_INT;
        public bool SP_APOLLO_XP95_MINI_SWITCH;
        public bool SP_APOLLO_XP95_DIN_RAIL_IN_OUT;
        public bool SP_APOLLO_XP95_DIN_RAIL_OUT;
        public bool SP_APOLLO_XP95_DIN_RAIL_SW_MON_PLUS;
        public bool SP_APOLLO_XP95_DIN_RAIL_SW_MON;
        public bool SP_APOLLO_XP95_DIN_RAIL_ZONE_MON;
        public bool SP_APOLLO_XP95_DIN_RAIL_SOUND;
        public bool SP_APOLLO_XP95_DIN_RAIL_DUAL_ISO;
        public bool SP_APOLLO_XP95_SWITCH_MON_PLUS_ISOL;
        public bool SP_APOLLO_XP95_SWITCH_MON_ISOL;
        public bool SP_APOLLO_XP95_ZONE_MON_ISOL;
        public bool SP_APOLLO_XP95_IN_OUT;
        public bool SP_APOLLO_XP95_OUT_ISOL;
        public bool SP_APOLLO_XP95_SOUND_CONTROL_ISOL;
        public bool SP_APOLLO_XP95_ISOLATOR;
        public bool SP_APOLLO_FLAME_DETECTOR;
        public bool SP_APOLLO_STANDARD_HEAT_DETECTOR;
        public bool SP_APOLLO_HIGH_TEMPERATURE_HEAT_DETECTOR;
        public bool SP_APOLLO_OPTICAL_SMOKE_DETECTOR;
        public bool SP_APOLLO_XPLORER_MANUAL_CALL_POINT;
        public bool SP_APOLLO_XPLORER_OUTPUT_UNIT;
        public bool SP_APOLLO_XPLORER_SWITCH_MONITOR;
        public bool SP_APOLLO_XP95_BEAM_DETECTOR;
        public bool SP_APOLLO_INTELLIGENT_REFLECTIVE_BEAM_DETECTOR_50;
        public bool SP_APOLLO_INTELLIGENT_REFLECTIVE_BEAM_DETECTOR_100;
        public bool SP_APOLLO_XP95_PROTOCOL_TRANSLATOR;
        public bool SP_APOLLO_XP95_PROTOCOL_TRANSLATOR_DUAL_CHANNEL;
        public bool SP_APOLLO_UNUSED_1;
        public bool SP_APOLLO_UNUSED_2;
        public bool SP_APOLLO_UNUSED_3;
        public bool SP_APOLLO_UNUSED_4;
        public bool SP_APOLLO_UNUSED_5;
        public bool SP_APOLLO_UNUSED_6;
        public bool SP_APOLLO_UNUSED_7;
        public bool SP_APOLLO_UNUSED_8;
        public bool SP_APOLLO_UNUSED_9;
        public bool SP_APOLLO_UNUSED_10;
        public bool SP_APOLLO_UNUSED_11;
        public bool SP_APOLLO_UNUSED_12;
        public bool SP_APOLLO_UNUSED_13;
        public bool SP_APOLLO_UNUSED_14;
        public bool SP_APOLLO_UNUSED_15;
        public bool SP_APOLLO_UNUSED_16;
        public bool SP_APOLLO_UNUSED_17;
        public bool SP_APOLLO_UNUSED_18;
        public bool SP_APOLLO_UNUSED_19;
        public bool SP_APOLLO_UNUSED_TAPPO;

        /// <summary>
        /// The SP_WIZMART_ named flags come in pairs: each detector is followed by a
        /// USCITA_LED_REMOTO variant, and each half of a pair is a separate toggle.
        /// </summary>
        public bool SP_WIZMART_SMOKE_DETECTOR;
        public bool SP_WIZMART_SMOKE_DETECTOR_USCITA_LED_REMOTO;
        public bool SP_WIZMART_SMOKE_HEAT_DETECTOR;
        public bool SP_WIZMART_SMOKE_HEAT_DETECTOR_USCITA_LED_REMOTO;
        public bool SP_WIZMART_HEAT_DETECTOR;
        public bool SP_WIZMART_HEAT_DETECTOR_USCITA_LED_REMOTO;
        public bool SP_WIZMART_UNUSED_1;
        public bool SP_WIZMART_UNUSED_2;
        public bool SP_WIZMART_UNUSED_3;
        public bool SP_WIZMART_UNUSED_4;
        public bool SP_WIZMART_UNUSED_5;
        public bool SP_WIZMART_UNUSED_6;
        public bool SP_WIZMART_UNUSED_7;
        public bool SP_WIZMART_UNUSED_8;
        public bool SP_WIZMART_UNUSED_9;
        public bool SP_WIZMART_UNUSED_10;
        public bool SP_WIZMART_UNUSED_11;
        public bool SP_WIZMART_UNUSED_12;
        public bool SP_WIZMART_UNUSED_13;
        public bool SP_WIZMART_UNUSED_14;
        public bool SP_WIZMART_UNUSED_15;
        public bool SP_WIZMART_UNUSED_16;
        public bool SP_WIZMART_UNUSED_17;
        public bool SP_WIZMART_UNUSED_18;
        public bool SP_WIZMART_UNUSED_19;
        public bool SP_WIZMART_UNUSED_TAPPO;

        /// <summary>
        /// The SP_LGX_ flags are independent bools, each set to true in the constructor. No
        /// category flag like Arg_, Apo_ or Wiz_ exists for this group.
        /// </summary>
        public bool SP_LGX_SMOKE_DETECTOR;
        public bool SP_LGX_HEAT_SMOKE_DETECTOR;
        public bool SP_LGX_HEAT_DETECTOR;
        public bool SP_LGX_CALL_POINT;
        public bool SP_LGX_OUT_CON;
        public bool SP_LGX_IN;
        public bool SP_LGX_OUT;
        public bool SP_LGX_CON_ISO;
        public bool SP_LGX_UNUSED_1;
        public bool SP_LGX_UNUSED_2;
        public bool SP_LGX_UNUSED_3;
        public bool SP_LGX_UNUSED_4;
        public bool SP_LGX_UNUSED_5;
        public bool SP_LGX_UNUSED_6;
        public bool SP_LGX_UNUSED_7;
        public bool SP_LGX_UNUSED_8;
        public bool SP_LGX_UNUSED_9;
        public bool SP_LGX_UNUSED_10;
        public bool SP_LGX_UNUSED_11;
        public bool SP_LGX_UNUSED_12;
        public bool SP_LGX_UNUSED_13;
        public bool SP_LGX_UNUSED_14;
        public bool SP_LGX_UNUSED_15;
        public bool SP_LGX_UNUSED_16;
        public bool SP_LGX_UNUSED_17;
        public bool SP_LGX_UNUSED_18;
        public bool SP_LGX_UNUSED_19;
        public bool SP_LGX_UNUSED_TAPPO;

        /// <summary>
        /// The SP_TALMENEX_ device flags follow the same layout as the groups above: named devices,
        /// then the UNUSED placeholders and TAPPO. There is no matching category flag for this
        /// group.
        /// </summary>
        public bool SP_TALMENEX_SMOKE_DETECTOR;
        public bool SP_TALMENEX_HEAT_DETECTOR;
        public bool SP_TALMENEX_SMOKE_HEAT_DETECTOR;
        public bool SP_TALMENEX_MANUAL_CALL_POINT;
        public bool SP_TALMENEX_INPUT_MODULE;
        public bool SP_TALMENEX_OUTPUT_MODULE;
        public bool SP_TALMENEX_SOUNDER;
        public bool SP_TALMENEX_INPUT_OUTPUT_MODULE;
        public bool SP_TALMENEX_MICRO_MODULE;
        public bool SP_TALMENEX_UNUSED_1;
        public bool SP_TALMENEX_UNUSED_2;
        public bool SP_TALMENEX_UNUSED_3;
        public bool SP_TALMENEX_UNUSED_4;
        public bool SP_TALMENEX_UNUSED_5;
        public bool SP_TALMENEX_UNUSED_6;
        public bool SP_TALMENEX_UNUSED_7;
        public bool SP_TALMENEX_UNUSED_8;
        public bool SP_TALMENEX_UNUSED_9;
        public bool SP_TALMENEX_UNUSED_10;
        public bool SP_TALMENEX_UNUSED_11;
        public bool SP_TALMENEX_UNUSED_12;
        public bool SP_TALMENEX_UNUSED_13;
        public bool SP_TALMENEX_UNUSED_14;
        public bool SP_TALMENEX_UNUSED_15;
        public bool SP_TALMENEX_UNUSED_16;
        public bool SP_TALMENEX_UNUSED_17;
        public bool SP_TALMENEX_UNUSED_18;
        public bool SP_TALMENEX_UNUSED_19;
        public bool SP_TALMENEX_UNUSED_TAPPO;

        /// <summary>
        /// Category-level switches for the SP_ARGUS_ group. They are separate fields from the
        /// per-device flags, so clearing Arg_Sensori here does not change any SP_ARGUS_ value.
        /// </summary>
        public bool Arg_Sensori;
        public bool Arg_Moduli;
        public bool Arg_Radio_Devices;

        /// <summary>
        /// Apo_Sensori and Apo_Moduli sit alongside their series subflags (XP95, Discovery,
        /// Xplorer, IS, and DIN for modules only). Every one is an independent bool, and nothing
        /// forces a subflag false when its parent is false.
        /// </summary>
        public bool Apo_Sensori;
        public bool Apo_Sensori_XP95;
        public bool Apo_Sensori_Discovery;
        public bool Apo_Sensori_Xplorer;       
        public bool Apo_Sensori_IS;
        public bool Apo_Moduli;
        public bool Apo_Moduli_XP95;
        public bool Apo_Moduli_Discovery;
        public bool Apo_Moduli_Xplorer;
        public bool Apo_Moduli_IS;
        public bool Apo_Moduli_DIN;

        /// <summary>
        /// Only two category flags exist for the SP_WIZMART_ group, for sensors and modules. Both
        /// default to true.
        /// </summary>
        public bool Wiz_Sensori;
        public bool Wiz_Moduli;
        
        /// <summary>
        /// Help file fields. Groups 1 and 6 have a _prog entry and some groups lack _user or _prog.
        /// The constructor sets every one to an empty string except helpCentrale6_prog, which stays
        /// null. An empty check must therefore allow for null.
        /// </summary>
        public string helpCentrale1_prog;
        public string helpCentrale1_inst;

        public string helpCentrale2_prog;
        public string helpCentrale2_inst;
        public string helpCentrale2_user;

        public string helpCentrale3_user;
        public string helpCentrale3_inst;

        public string helpCentrale4_user;
        public string helpCentrale4_inst;

        public string helpCentrale5_inst;
        public string helpCentrale5_user;

        public string helpCentrale6_prog;
        public string helpCentrale6_user;
        public string helpCentrale6_inst;

        /// <summary>
        /// Both default to true, and nothing here makes them mutually exclusive.
        /// </summary>
        public bool incendio;
        public bool intrusione;
        /// <summary>
        /// These are the reseller flags. They all default to false. isLorvivo, isNess, isBrirolix
        /// and isValrotra also decide which registry subkey the constructor reads, so they must be
        /// set before that read.
        /// </summary>
        public bool isBrirolix;
        public bool isBrirolix2;
        public bool isLorvivo;
        public bool isNess;
        public bool isVellazo;
        public bool isRenravia;
        public bool isMivaRen;
        public bool isAllarmA;
        public bool isValrotra;
        public bool isTalmenexUK;
        public bool isSynonex;
        public bool isBriraRen;
        public bool isSIM;
        public bool isAllSystem;
        public bool isGuardal;
        public bool isPeldeVia;
        public bool isLince;
        public bool isWeldeTor;
        public bool isZenritro;
        public bool isKelcom;
        public bool isFeelSafe;
        public bool isBrhams;

        /// <summary>
        /// Revision flags for model 4. Both default to true.
        /// </summary>
        public bool centrale4_rev1;
        public bool centrale4_rev2;

        /// <summary>
        /// Revision flags for model 5, including the in-between rev21 and rev51 entries. All eight
        /// default to true.
        /// </summary>
        public bool centrale5_rev1;
        public bool centrale5_rev2;
        public bool centrale5_rev21;
        public bool centrale5_rev3;
        public bool centrale5_rev4;
        public bool centrale5_rev5;
        public bool centrale5_rev51;
        public bool centrale5_rev6;

        /// <summary>
        /// Each constructor run assigns only one of centrale5_Url_Cloud and
        /// centrale5_Url_Test_Cloud, depending on curl, and the other stays null. Url_Api_Cloud and
        /// Url_Data_Cloud are always set and can be replaced from the registry.
        /// </summary>
        public string centrale5_Url_Cloud;
        public string centrale5_Url_Test_Cloud;
        public string centrale5_Url_Api_Cloud;
        public string centrale5_Url_Data_Cloud;
       
        //Sottoscrizioni
        public bool nexus;
        /// <summary>
        /// Subscription toggles. nexus, ivybus, smartlansi and smartlang default to true, while
        /// sensorivideo defaults to false.
        /// </summary>
        public bool ivybus;
        public bool smartlansi;
        public bool smartlang;
        public bool sensorivideo;

        //Costruttore
        public personalSettings()
        {
            // Every assignment from here down to the registry helper is a constant, so these
            // fields do not depend on the registry or on the reseller flags.
            XML_DEFAULT = "http://www.vendor.example/latest.xml";
            URL = "http://www.vendor.example";
            Print_PrintImage = "";
            Print_rigaint1 = "TALMENEX ELECTRONICS s.r.l.";
            Print_rigaint2 = "Tel. +39 0000 555001";
            Print_rigaint3 = "Fax  +39 0000 555002";
            Print_rigaint4 = "www.vendor.example ";
            // An empty string, unlike menu_about, which is left null.
            menu_help = "";
            menu_web = "Talmenex Electronics Home Page";
            menu_registrazione = "www.vendor.example/customers/register.html";
            nomeapplicazione = "SmartLeague";
            // Centrali
            nomecentrale1 = "SmartLink";
            nomecentrale1_1 = "SmartLinkAdvanced";
            nomecentrale1_mod1 = "G";
            nomecentrale1_mod2 = "GP";
            nomecentrale1_mod3 = "P";
            nomecentrale1_mod4 = "Advanced G";
            nomecentrale1_mod5 = "Advanced GP";
            nomecentrale1_mod6 = "Advanced P";
            nomecentrale2 = "SmartLoop";
            nomecentrale3 = "SmartLight";
            nomecentrale3_mod1 = "G";
            nomecentrale3_mod2 = "S";
            nomecentrale4 = "SmartLine";
            nomecentrale4_mod1 = "2Z";
            nomecentrale4_mod2 = "4Z+";
            nomecentrale5 = "SmartLiving";
            nomecentrale5_mod1 = "5-15";
            nomecentrale5_mod2 = "10-50";
            nomecentrale5_mod3 = "10-100";
            nomecentrale5_mod4 = "5-05";

            // Help names default to empty strings. helpCentrale6_prog is not in this list, so it
            // keeps its null default.
            helpCentrale1_prog = "";
            helpCentrale1_inst = "";

            helpCentrale2_prog = "";
            helpCentrale2_inst = "";
            helpCentrale2_user = "";

            helpCentrale3_user = "";
            helpCentrale3_inst = "";

            helpCentrale4_user = "";
            helpCentrale4_inst = "";

            helpCentrale5_inst = "";
            helpCentrale5_user = "";

            helpCentrale6_inst = "";
            helpCentrale6_user = "";

            suggestion_link = "mailto:suggestion@vendor.example";
            info_link = "mailto:info@vendor.example";
            faq_link = "www.vendor.example/faq.html";

            // Only the centrale1 manuals get names here. The centrale2 fields stay null.
            centrale1_pdf_inst_ita = "smartlink_inst_ita.pdf";
            centrale1_pdf_prog_ita = "smartlink_prog_ita.pdf";
            centrale1_pdf_inst_eng = "smartlink_inst_eng.pdf";
            centrale1_pdf_prog_eng = "smartlink_prog_eng.pdf";

            intMess = "TALMENEX S_LINK";
            SP_ST = true;
            SP_PN = true;
            SP_CI = true;
            SP_1_ST = true;
            SP_1_PN = true;
            SP_1_CI = true;
            // The leading dot is part of the value; see the lngExt field.
            lngExt = ".str";
            BR_Centrale2 = "Talmenex";
            BR_Centrale3 = "Talmenex";
            // A numeric 0, because this field is a byte, unlike the two string fields just above.
            BR_Centrale4 = 0;

            Tipo_Centrale4 = 0x80;

            pnlHelp = true;

            // Both toggles are on by default.
            incendio = true;
            intrusione = true;
            // These explicit false values restate the C# default for isBrirolix through isSIM. The
            // later reseller flags from isAllSystem to isBrhams are not assigned and keep false by
            // default.
            isBrirolix = false;
            isBrirolix2 = false;
            isLorvivo = false;
            isNess = false;
            isVellazo = false;
            isRenravia = false;
            isMivaRen = false;
            isAllarmA = false;
            isValrotra = false;
            isTalmenexUK = false;
            isSynonex = false;
            isBriraRen = false;
            isSIM = false;

            // All model 4 and model 5 revision flags start true. Turning one off must be done by
            // the caller after construction.
            centrale4_rev1 = true;
            centrale4_rev2 = true;

            centrale5_rev1 = true;
            centrale5_rev2 = true;
            centrale5_rev21 = true;
            centrale5_rev3 = true;
            centrale5_rev4 = true;
            centrale5_rev5 = true;
            centrale5_rev51 = true;
            centrale5_rev6 = true;

            // SubKey is given its value before any Read call below, so every later read in this
            // constructor uses the chosen subkey.
            myLib.MyRegistry mreg = new myLib.MyRegistry();
            // The first true flag wins, in this order: isLorvivo, isNess, isBrirolix, isValrotra.
            // With none true, the final else branch gives the default subkey. In this constructor
            // all four were assigned false above, so that final branch is the one taken.
            if (isLorvivo == true)
                mreg.SubKey = "SOFTWARE\\LorvivoSoftware\\";
            else if (isNess == true)
                mreg.SubKey = "SOFTWARE\\NessSoftware\\";
            else if (isBrirolix == true)
                mreg.SubKey = "SOFTWARE\\Ralvalix\\";
            else if(isValrotra == true)
                mreg.SubKey = "SOFTWARE\\ValrotraSoftware\\";
            else
                mreg.SubKey = "SOFTWARE\\TalmenexSoftware\\";

            // The "0" fallback and the test use the same literal. The check is an exact,
            // case-sensitive string equality, so only "0" picks the first branch. Any other stored
            // value, such as "1", an empty string or " 0", picks the second.
            string curl = mreg.Read("curl", "0");
            if (curl == "0")
            {
                // The value is colon-separated fields followed by the "\0" escape, one U+0000
                // character that counts in Length. Splitting on ':' leaves that character at the
                // end of the last field. centrale5_Url_Test_Cloud is not set on this path.
                centrale5_Url_Cloud = "events.vendorcloud.example:00110:management.vendorcloud.example:00143\0";


                // {0} is a composite-format placeholder for the req query value. For example,
                // string.Format with the argument abc puts abc right after req=. Any literal brace
                // added to this URL would have to be doubled.
                centrale5_Url_Api_Cloud = "https://api.vendorcloud.example/?req={0}";
                centrale5_Url_Data_Cloud = "https://data.vendorcloud.example/?req={0}";
            }
            else
            {
                // This path sets only centrale5_Url_Test_Cloud, with the same colon-and-NUL layout
                // as above, so centrale5_Url_Cloud stays null.
                centrale5_Url_Test_Cloud = "events.test.vendorcloud.example:00110:management.test.vendorcloud.example:00143\0";


                // Same {0} placeholder shape as the first branch, so callers format both sets the
                // same way.
                centrale5_Url_Api_Cloud = "https://api-test.vendorcloud.example/?req={0}";
                centrale5_Url_Data_Cloud = "https://data-test.vendorcloud.example/?req={0}";
            }
            // Where the settings name the cloud's addresses (a cloud stand-in on 127.0.0.1), they take the place of these
            centrale5_Url_Api_Cloud = mreg.Read("Url_Api_Cloud", centrale5_Url_Api_Cloud);
            // These reads come after the curl branch, so the value chosen there is the fallback,
            // and a registry value replaces it on either branch. The cloud address strings above
            // get no such override.
            centrale5_Url_Data_Cloud = mreg.Read("Url_Data_Cloud", centrale5_Url_Data_Cloud);

            //Sottoscrizioni
            nexus = true;
            // The subscription flags are set last among the strings and toggles. sensorivideo,
            // just below, is the only one set false.
            ivybus = true;
            smartlang = true;
            smartlansi = true;

            sensorivideo = false;

            // From here to the end of the constructor only constant true values are assigned, so
            // no device flag depends on the registry reads above.
            SP_ARGUS_V100 = true;
            SP_ARGUS_V200 = true;
            SP_ARGUS_V300 = true;
            SP_ARGUS_V400 = true;
            SP_ARGUS_VCP100 = true;
            SP_ARGUS_VMI100 = true;
            SP_ARGUS_VMMI100 = true;
            SP_ARGUS_VMC100 = true;
            SP_ARGUS_VMMC100 = true;
            SP_ARGUS_VMC120 = true;
            SP_ARGUS_VMMC120 = true;
            SP_ARGUS_VMIC100 = true;
            SP_ARGUS_VMMIC100 = true;
            SP_ARGUS_VMIC120 = true;
            SP_ARGUS_VMMIC120 = true;
            SP_ARGUS_VSL100 = true;
            SP_ARGUS_SG100 = true;
            SP_ARGUS_SG200 = true;
            SP_ARGUS_SG300 = true;
            SP_ARGUS_SG400 = true;
            SP_ARGUS_SGMI100 = true;
            SP_ARGUS_SGMC100 = true;
            SP_ARGUS_SGCP100 = true;
            SP_ARGUS_SGKS100 = true;
            SP_ARGUS_SGW2W_MASTER = true;
            SP_ARGUS_SGW2W_SLAVE = true;
            // The placeholder and TAPPO slots are set true just like the named devices. When a
            // slot is renamed for a new device, its default stays true unless this line is
            // changed.
            SP_ARGUS_UNUSED1 = true;
            SP_ARGUS_UNUSED2 = true;
            SP_ARGUS_UNUSED3 = true;
            SP_ARGUS_UNUSED4 = true;
            SP_ARGUS_UNUSED5 = true;
            SP_ARGUS_UNUSED6 = true;
            SP_ARGUS_UNUSED7 = true;
            SP_ARGUS_UNUSED8 = true;
            SP_ARGUS_UNUSED9 = true;
            SP_ARGUS_UNUSED10 = true;
            SP_ARGUS_UNUSED11 = true;
            SP_ARGUS_UNUSED12 = true;
            SP_ARGUS_UNUSED13 = true;
            SP_ARGUS_UNUSED14 = true;
            SP_ARGUS_UNUSED15 = true;
            SP_ARGUS_UNUSED16 = true;
            SP_ARGUS_UNUSED17 = true;
            SP_ARGUS_UNUSED18 = true;
            SP_ARGUS_UNUSED19 = true;
            SP_ARGUS_UNUSED_TAPPO = true;

            // Each SP_APOLLO_ flag is set true here in declaration order. Keeping the two lists
            // aligned makes a missing assignment easy to spot, because a field left out would stay
            // false.
            SP_APOLLO_XP95_MULTISENSOR_DET = true;
            SP_APOLLO_XP95_OPTICAL_SMOKE = true;
            SP_APOLLO_XP95_IONISATION_DET = true;
            SP_APOLLO_XP95_HEAT_DET_STAND = true;
            SP_APOLLO_XP95_HEAT_DET_HIGH = true;
            SP_APOLLO_XP95_IS_SMOKE = true;
            SP_APOLLO_XP95_IS_HEAT = true;
            SP_APOLLO_XP95_IS_IONISATION = true;
            SP_APOLLO_DISC_OPTICAL_SMOKE = true;
            SP_APOLLO_DISC_HEAT_DETECTOR = true;
            SP_APOLLO_DISC_MULTISENSOR_DET = true;
            SP_APOLLO_DISC_CARBON_MONOXIDE = true;
            SP_APOLLO_DISC_IONISATION_SMOKE = true;
            SP_APOLLO_XP95_MCP_SURFACE_MOUN = true;
            SP_APOLLO_XP95_MCP_FLUSH_MOUN = true;
            SP_APOLLO_XP95_IS_MCP = true;
            SP_APOLLO_DISC_MCP_ESTERNO = true;
            SP_APOLLO_DISC_MCP_INCASSO = true;
            SP_APOLLO_LOOP_POWERED_SOUNDER = true;
            SP_APOLLO_WEATHERPROOF_LOOP_POW = true;
            SP_APOLLO_INTELLIGENT_BASE_SOUND = true;
            SP_APOLLO_LOOP_POWERED_BEACON = true;
            SP_APOLLO_LOOP_POWERED_SOUNDER_FLA = true;
            SP_APOLLO_XP95_SWITCH_MON_PLUS = true;
            SP_APOLLO_XP95_SWITCH_MON = true;
            SP_APOLLO_XP95_ZONE_MONITOR = true;
            SP_APOLLO_XP95_IN_OUT_MODULE = true;
            SP_APOLLO_XP95_OUT_MODULE = true;
            SP_APOLLO_XP95_SOUNDER_CONTROL = true;
            SP_APOLLO_XP95_MAINS_SWITCH = true;
            SP_APOLLO_XP95_MINI_SWITCH_INT = true;
            SP_APOLLO_XP95_MINI_SWITCH = true;
            SP_APOLLO_XP95_DIN_RAIL_IN_OUT = true;
            SP_APOLLO_XP95_DIN_RAIL_OUT = true;
            SP_APOLLO_XP95_DIN_RAIL_SW_MON_PLUS = true;
            SP_APOLLO_XP95_DIN_RAIL_SW_MON = true;
            SP_APOLLO_XP95_DIN_RAIL_ZONE_MON = true;
            SP_APOLLO_XP95_DIN_RAIL_SOUND = true;
            SP_APOLLO_XP95_DIN_RAIL_DUAL_ISO = true;
            SP_APOLLO_XP95_SWITCH_MON_PLUS_ISOL = true;
            SP_APOLLO_XP95_SWITCH_MON_ISOL = true;
            SP_APOLLO_XP95_ZONE_MON_ISOL = true;
            SP_APOLLO_XP95_IN_OUT = true;
            SP_APOLLO_XP95_OUT_ISOL = true;
            SP_APOLLO_XP95_SOUND_CONTROL_ISOL = true;
            SP_APOLLO_XP95_ISOLATOR = true;
            SP_APOLLO_FLAME_DETECTOR = true;
            SP_APOLLO_STANDARD_HEAT_DETECTOR = true;
            SP_APOLLO_HIGH_TEMPERATURE_HEAT_DETECTOR = true;
            SP_APOLLO_OPTICAL_SMOKE_DETECTOR = true;
            SP_APOLLO_XPLORER_MANUAL_CALL_POINT = true;
            SP_APOLLO_XPLORER_OUTPUT_UNIT = true;
            SP_APOLLO_XPLORER_SWITCH_MONITOR = true;
            SP_APOLLO_XP95_BEAM_DETECTOR = true;
            SP_APOLLO_INTELLIGENT_REFLECTIVE_BEAM_DETECTOR_50 = true;
            SP_APOLLO_INTELLIGENT_REFLECTIVE_BEAM_DETECTOR_100 = true;
            SP_APOLLO_XP95_PROTOCOL_TRANSLATOR = true;
            SP_APOLLO_XP95_PROTOCOL_TRANSLATOR_DUAL_CHANNEL = true;
            // The SP_APOLLO_ placeholders also default to true.
            SP_APOLLO_UNUSED_1 = true;
            SP_APOLLO_UNUSED_2 = true;
            SP_APOLLO_UNUSED_3 = true;
            SP_APOLLO_UNUSED_4 = true;
            SP_APOLLO_UNUSED_5 = true;
            SP_APOLLO_UNUSED_6 = true;
            SP_APOLLO_UNUSED_7 = true;
            SP_APOLLO_UNUSED_8 = true;
            SP_APOLLO_UNUSED_9 = true;
            SP_APOLLO_UNUSED_10 = true;
            SP_APOLLO_UNUSED_11 = true;
            SP_APOLLO_UNUSED_12 = true;
            SP_APOLLO_UNUSED_13 = true;
            SP_APOLLO_UNUSED_14 = true;
            SP_APOLLO_UNUSED_15 = true;
            SP_APOLLO_UNUSED_16 = true;
            SP_APOLLO_UNUSED_17 = true;
            SP_APOLLO_UNUSED_18 = true;
            SP_APOLLO_UNUSED_19 = true;
            SP_APOLLO_UNUSED_TAPPO = true;

            // Both halves of each SP_WIZMART_ detector pair start enabled.
            SP_WIZMART_SMOKE_DETECTOR = true;
            SP_WIZMART_SMOKE_DETECTOR_USCITA_LED_REMOTO = true;
            SP_WIZMART_SMOKE_HEAT_DETECTOR = true;
            SP_WIZMART_SMOKE_HEAT_DETECTOR_USCITA_LED_REMOTO = true;
            SP_WIZMART_HEAT_DETECTOR = true;
            SP_WIZMART_HEAT_DETECTOR_USCITA_LED_REMOTO = true;
            SP_WIZMART_UNUSED_1 = true;
            SP_WIZMART_UNUSED_2 = true;
            SP_WIZMART_UNUSED_3 = true;
            SP_WIZMART_UNUSED_4 = true;
            SP_WIZMART_UNUSED_5 = true;
            SP_WIZMART_UNUSED_6 = true;
            SP_WIZMART_UNUSED_7 = true;
            SP_WIZMART_UNUSED_8 = true;
            SP_WIZMART_UNUSED_9 = true;
            SP_WIZMART_UNUSED_10 = true;
            SP_WIZMART_UNUSED_11 = true;
            SP_WIZMART_UNUSED_12 = true;
            SP_WIZMART_UNUSED_13 = true;
            SP_WIZMART_UNUSED_14 = true;
            SP_WIZMART_UNUSED_15 = true;
            SP_WIZMART_UNUSED_16 = true;
            SP_WIZMART_UNUSED_17 = true;
            SP_WIZMART_UNUSED_18 = true;
            SP_WIZMART_UNUSED_19 = true;
            SP_WIZMART_UNUSED_TAPPO = true;

            // The SP_LGX_ flags, named and placeholder, all start true.
            SP_LGX_SMOKE_DETECTOR = true;
            SP_LGX_HEAT_SMOKE_DETECTOR = true;
            SP_LGX_HEAT_DETECTOR = true;
            SP_LGX_CALL_POINT = true;
            SP_LGX_OUT_CON = true;
            SP_LGX_IN = true;
            SP_LGX_OUT = true;
            SP_LGX_CON_ISO = true;
            SP_LGX_UNUSED_1 = true;
            SP_LGX_UNUSED_2 = true;
            SP_LGX_UNUSED_3 = true;
            SP_LGX_UNUSED_4 = true;
            SP_LGX_UNUSED_5 = true;
            SP_LGX_UNUSED_6 = true;
            SP_LGX_UNUSED_7 = true;
            SP_LGX_UNUSED_8 = true;
            SP_LGX_UNUSED_9 = true;
            SP_LGX_UNUSED_10 = true;
            SP_LGX_UNUSED_11 = true;
            SP_LGX_UNUSED_12 = true;
            SP_LGX_UNUSED_13 = true;
            SP_LGX_UNUSED_14 = true;
            SP_LGX_UNUSED_15 = true;
            SP_LGX_UNUSED_16 = true;
            SP_LGX_UNUSED_17 = true;
            SP_LGX_UNUSED_18 = true;
            SP_LGX_UNUSED_19 = true;
            SP_LGX_UNUSED_TAPPO = true;

            // Talmenex device flags, all enabled by default.
            SP_TALMENEX_SMOKE_DETECTOR = true;
            SP_TALMENEX_HEAT_DETECTOR = true;
            SP_TALMENEX_SMOKE_HEAT_DETECTOR = true;
            SP_TALMENEX_MANUAL_CALL_POINT = true;
            SP_TALMENEX_INPUT_MODULE = true;
            SP_TALMENEX_OUTPUT_MODULE = true;
            SP_TALMENEX_SOUNDER = true;
            SP_TALMENEX_INPUT_OUTPUT_MODULE = true;
            SP_TALMENEX_MICRO_MODULE = true;
            // The SP_TALMENEX_ placeholders default to true like the named devices.
            SP_TALMENEX_UNUSED_1 = true;
            SP_TALMENEX_UNUSED_2 = true;
            SP_TALMENEX_UNUSED_3 = true;
            SP_TALMENEX_UNUSED_4 = true;
            SP_TALMENEX_UNUSED_5 = true;
            SP_TALMENEX_UNUSED_6 = true;
            SP_TALMENEX_UNUSED_7 = true;
            SP_TALMENEX_UNUSED_8 = true;
            SP_TALMENEX_UNUSED_9 = true;
            SP_TALMENEX_UNUSED_10 = true;
            SP_TALMENEX_UNUSED_11 = true;
            SP_TALMENEX_UNUSED_12 = true;
            SP_TALMENEX_UNUSED_13 = true;
            SP_TALMENEX_UNUSED_14 = true;
            SP_TALMENEX_UNUSED_15 = true;
            SP_TALMENEX_UNUSED_16 = true;
            SP_TALMENEX_UNUSED_17 = true;
            SP_TALMENEX_UNUSED_18 = true;
            SP_TALMENEX_UNUSED_19 = true;
            SP_TALMENEX_UNUSED_TAPPO = true;



            // Category switches are set after the per-device flags and do not read them. Each one
            // is simply true.
            Arg_Sensori = true;
            Arg_Moduli = true;
            Arg_Radio_Devices = true;

            Apo_Sensori = true;
            // Subfamily flags are assigned independently of Apo_Sensori and Apo_Moduli. All of
            // them start true.
            Apo_Sensori_XP95 = true;
            Apo_Sensori_Discovery = true;
            Apo_Sensori_Xplorer = true;
            Apo_Sensori_IS = true;

            Apo_Moduli = true;
            Apo_Moduli_XP95 = true;
            Apo_Moduli_Discovery = true;
            Apo_Moduli_Xplorer = true;
            Apo_Moduli_IS = true;
            Apo_Moduli_DIN = true;

            // Only the SP_WIZMART_ group has category flags among the last three device groups,
            // and both start true.
            Wiz_Sensori = true;
            Wiz_Moduli = true;
        }
    }        
}
