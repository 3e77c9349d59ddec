/*
 * Defines the 16-bit command codes used to talk to a keypad device, holds the state and controls
 * of its Windows Forms editor, and prepares the form when it is created. The constructor first
 * stores the caller's global data. It then fills the serial port, model and skin lists, loads the
 * default images for the selected skin, applies the language, checks the customer firmware and
 * reads optional switches from param.ini, in that order. The skin list has to be filled before the
 * images are loaded, because the image set number is derived from the skin value. Flags on MyPers
 * decide how the model and skin lists are built and how the reply parsed by VerificaInfoTastiera
 * is laid out. VerificaInfoTastiera sends a blank packet through InviaFile and splits the ASCII
 * reply into the type letter and version kept in InfoAlien.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using global::Infragistics.Win.UltraWinTree;
using System.Threading;
using System.IO;
using System.IO.Compression;

using System.Data.SqlClient;
using System.Drawing.Imaging;

using System.Resources;

using System;

using System.Runtime.CompilerServices;
using System.Threading;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinProgressBar;

using aejw;
using System.ServiceModel;
using onvif.services;
using Personal;
using System.Text;







namespace Centrale5
{
    public partial class Living_Tastiere : Form
    {
        #region Constants

        // COSTANTI usate nei comandi dalla USBCOM 
        private const int USBCOM_WRITE_BOOTLOADER = 0x0000;  // WRITE_BOOTLOADER
        /// <summary>
        /// Bootloader and firmware take codes 0 and 1, so the graphics codes for the first skin
        /// start at 2.
        /// </summary>
        private const int USBCOM_WRITE_NEW_FIRMWARE = 0x0001;  // WRITE_NEW_FIRMWARE

        /// <summary>
        /// Each skin has a block of 19 (0x13) codes: eight main buttons, one desktop, eight GIF
        /// buttons, TALMENEX and SDCARD. A code for skin s is therefore the skin 0 code plus 19 ×
        /// s. For example, GIF_BUTTON_3 is 0x000E for skin 0, 0x000E + 0x13 = 0x0021 for skin 1 and
        /// 0x000E + 0x26 = 0x0034 for skin 2.
        /// </summary>
        private const int USBCOM_WRITE_MAIN_BUTTON_0_SKIN_0 = 0x0002;   // WRITE_MAIN_BUTTON_0_SKIN_0
        private const int USBCOM_WRITE_MAIN_BUTTON_1_SKIN_0 = 0x0003;   // WRITE_MAIN_BUTTON_1_SKIN_0
        private const int USBCOM_WRITE_MAIN_BUTTON_2_SKIN_0 = 0x0004;   // WRITE_MAIN_BUTTON_2_SKIN_0
        private const int USBCOM_WRITE_MAIN_BUTTON_3_SKIN_0 = 0x0005;   // WRITE_MAIN_BUTTON_3_SKIN_0
        private const int USBCOM_WRITE_MAIN_BUTTON_4_SKIN_0 = 0x0006;   // WRITE_MAIN_BUTTON_4_SKIN_0

        private const int USBCOM_WRITE_MAIN_BUTTON_5_SKIN_0 = 0x0007;   // WRITE_MAIN_BUTTON_5_SKIN_0
        private const int USBCOM_WRITE_MAIN_BUTTON_6_SKIN_0 = 0x0008;   // WRITE_MAIN_BUTTON_6_SKIN_0
        private const int USBCOM_WRITE_MAIN_BUTTON_7_SKIN_0 = 0x0009;   // WRITE_MAIN_BUTTON_7_SKIN_0

        private const int USBCOM_WRITE_DESKTOP_SKIN_0 = 0x000A;   // WRITE_DESKTOP_SKIN_0
        private const int USBCOM_WRITE_GIF_BUTTON_0_SKIN_0 = 0x000B;   // WRITE_GIF_BUTTON_0_SKIN_0
        private const int USBCOM_WRITE_GIF_BUTTON_1_SKIN_0 = 0x000C;   // WRITE_GIF_BUTTON_1_SKIN_0
        private const int USBCOM_WRITE_GIF_BUTTON_2_SKIN_0 = 0x000D;   // WRITE_GIF_BUTTON_2_SKIN_0
        private const int USBCOM_WRITE_GIF_BUTTON_3_SKIN_0 = 0x000E;   // WRITE_GIF_BUTTON_3_SKIN_0
        private const int USBCOM_WRITE_GIF_BUTTON_4_SKIN_0 = 0x000F;   // WRITE_GIF_BUTTON_4_SKIN_0
        private const int USBCOM_WRITE_GIF_BUTTON_5_SKIN_0 = 0x0010;   // WRITE_GIF_BUTTON_5_SKIN_0
        private const int USBCOM_WRITE_GIF_BUTTON_6_SKIN_0 = 0x0011;   // WRITE_GIF_BUTTON_6_SKIN_0
        private const int USBCOM_WRITE_GIF_BUTTON_7_SKIN_0 = 0x0012;   // WRITE_GIF_BUTTON_7_SKIN_0
        private const int USBCOM_WRITE_GIF_TALMENEX_SKIN_0 = 0x0013;   // WRITE_GIF_TALMENEX_SKIN_0
        private const int USBCOM_WRITE_GIF_SDCARD_SKIN_0 = 0x0014;

        /// <summary>
        /// The skin 1 block begins right after skin 0's SDCARD code 0x0014, so its first code is
        /// 0x0002 + 0x13 = 0x0015. Inserting a code in any block would shift every code after it.
        /// </summary>
        private const int USBCOM_WRITE_MAIN_BUTTON_0_SKIN_1 = 0x0015; // WRITE_MAIN_BUTTON_0_SKIN_1
        private const int USBCOM_WRITE_MAIN_BUTTON_1_SKIN_1 = 0x0016; // WRITE_MAIN_BUTTON_1_SKIN_1
        private const int USBCOM_WRITE_MAIN_BUTTON_2_SKIN_1 = 0x0017; // WRITE_MAIN_BUTTON_2_SKIN_1
        private const int USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1 = 0x0018; // WRITE_MAIN_BUTTON_3_SKIN_1
        private const int USBCOM_WRITE_MAIN_BUTTON_4_SKIN_1 = 0x0019; // WRITE_MAIN_BUTTON_4_SKIN_1
        private const int USBCOM_WRITE_MAIN_BUTTON_5_SKIN_1 = 0x001A; // WRITE_MAIN_BUTTON_5_SKIN_1
        private const int USBCOM_WRITE_MAIN_BUTTON_6_SKIN_1 = 0x001B; // WRITE_MAIN_BUTTON_6_SKIN_1
        private const int USBCOM_WRITE_MAIN_BUTTON_7_SKIN_1 = 0x001C; // WRITE_MAIN_BUTTON_7_SKIN_1

        private const int USBCOM_WRITE_DESKTOP_SKIN_1 = 0x001D; // WRITE_DESKTOP_SKIN_1
        private const int USBCOM_WRITE_GIF_BUTTON_0_SKIN_1 = 0x001E; // WRITE_GIF_BUTTON_0_SKIN_1
        private const int USBCOM_WRITE_GIF_BUTTON_1_SKIN_1 = 0x001F; // WRITE_GIF_BUTTON_1_SKIN_1
        private const int USBCOM_WRITE_GIF_BUTTON_2_SKIN_1 = 0x0020; // WRITE_GIF_BUTTON_2_SKIN_1
        private const int USBCOM_WRITE_GIF_BUTTON_3_SKIN_1 = 0x0021; // WRITE_GIF_BUTTON_3_SKIN_1
        private const int USBCOM_WRITE_GIF_BUTTON_4_SKIN_1 = 0x0022; // WRITE_GIF_BUTTON_4_SKIN_1
        private const int USBCOM_WRITE_GIF_BUTTON_5_SKIN_1 = 0x0023; // WRITE_GIF_BUTTON_5_SKIN_1
        private const int USBCOM_WRITE_GIF_BUTTON_6_SKIN_1 = 0x0024; // WRITE_GIF_BUTTON_6_SKIN_1
        private const int USBCOM_WRITE_GIF_BUTTON_7_SKIN_1 = 0x0025; // WRITE_GIF_BUTTON_7_SKIN_1
        private const int USBCOM_WRITE_GIF_TALMENEX_SKIN_1 = 0x0026; // WRITE_GIF_TALMENEX_SKIN_1
        private const int USBCOM_WRITE_GIF_SDCARD_SKIN_1 = 0x0027;

        /// <summary>
        /// The skin 2 block starts at 0x0002 + 2 × 0x13 = 0x0028 and ends with SDCARD at 0x003A.
        /// </summary>
        private const int USBCOM_WRITE_MAIN_BUTTON_0_SKIN_2 = 0x0028; // WRITE_MAIN_BUTTON_0_SKIN_2
        private const int USBCOM_WRITE_MAIN_BUTTON_1_SKIN_2 = 0x0029; // WRITE_MAIN_BUTTON_1_SKIN_2
        private const int USBCOM_WRITE_MAIN_BUTTON_2_SKIN_2 = 0x002A; // WRITE_MAIN_BUTTON_2_SKIN_2
        private const int USBCOM_WRITE_MAIN_BUTTON_3_SKIN_2 = 0x002B; // WRITE_MAIN_BUTTON_3_SKIN_2
        private const int USBCOM_WRITE_MAIN_BUTTON_4_SKIN_2 = 0x002C; // WRITE_MAIN_BUTTON_4_SKIN_2
        private const int USBCOM_WRITE_MAIN_BUTTON_5_SKIN_2 = 0x002D; // WRITE_MAIN_BUTTON_5_SKIN_2
        private const int USBCOM_WRITE_MAIN_BUTTON_6_SKIN_2 = 0x002E; // WRITE_MAIN_BUTTON_6_SKIN_2
        private const int USBCOM_WRITE_MAIN_BUTTON_7_SKIN_2 = 0x002F; // WRITE_MAIN_BUTTON_7_SKIN_2

        private const int USBCOM_WRITE_DESKTOP_SKIN_2 = 0x0030; // WRITE_DESKTOP_SKIN_2
        private const int USBCOM_WRITE_GIF_BUTTON_0_SKIN_2 = 0x0031; // WRITE_GIF_BUTTON_0_SKIN_2
        private const int USBCOM_WRITE_GIF_BUTTON_1_SKIN_2 = 0x0032; // WRITE_GIF_BUTTON_1_SKIN_2
        private const int USBCOM_WRITE_GIF_BUTTON_2_SKIN_2 = 0x0033; // WRITE_GIF_BUTTON_2_SKIN_2
        private const int USBCOM_WRITE_GIF_BUTTON_3_SKIN_2 = 0x0034; // WRITE_GIF_BUTTON_3_SKIN_2
        private const int USBCOM_WRITE_GIF_BUTTON_4_SKIN_2 = 0x0035; // WRITE_GIF_BUTTON_4_SKIN_2
        private const int USBCOM_WRITE_GIF_BUTTON_5_SKIN_2 = 0x0036; // WRITE_GIF_BUTTON_5_SKIN_2
        private const int USBCOM_WRITE_GIF_BUTTON_6_SKIN_2 = 0x0037; // WRITE_GIF_BUTTON_6_SKIN_2
        private const int USBCOM_WRITE_GIF_BUTTON_7_SKIN_2 = 0x0038; // WRITE_GIF_BUTTON_7_SKIN_2
        private const int USBCOM_WRITE_GIF_TALMENEX_SKIN_2 = 0x0039; // WRITE_GIF_TALMENEX_SKIN_2
        private const int USBCOM_WRITE_GIF_SDCARD_SKIN_2 = 0x003A;

        /// <summary>
        /// The font codes continue the numbering right after the last skin code, 0x003A. The three
        /// Greek font codes follow the three plain ones in the same order.
        /// </summary>
        private const int USBCOM_WRITE_FONT_1 = 0x003B; // WRITE_FONT_1 (from Front alien to ARM)
        private const int USBCOM_WRITE_FONT_2 = 0x003C; // WRITE_FONT_2 (from Front alien to ARM)
        private const int USBCOM_WRITE_FONT_3 = 0x003D; // WRITE_FONT_3 (from Front alien to ARM)

        private const int USBCOM_WRITE_FONT_1_GREEK = 0x003E; // WRITE_FONT_1_GREEK    (from Front alien to ARM)
        private const int USBCOM_WRITE_FONT_2_GREEK = 0x003F; // WRITE_FONT_2_GREEK    (from Front alien to ARM)
        private const int USBCOM_WRITE_FONT_3_GREEK = 0x0040; // WRITE_FONT_3_GREEK    (from Front alien to ARM)

        /// <summary>
        /// Three climate images take the consecutive codes 0x0041 to 0x0043.
        /// </summary>
        private const int USBCOM_WRITE_CALDAIA_ON = 0x0041; // WRITE_CALDAIA_ON
        private const int USBCOM_WRITE_CALDO = 0x0042; // WRITE_CALDO    
        private const int USBCOM_WRITE_CLIMA_FREDDO = 0x0043; // WRITE_CLIMA_FREDDO 

        /// <summary>
        /// Twelve status icons take 0x0044 to 0x004F, and their blink variants start right after
        /// them.
        /// </summary>
        private const int USBCOM_WRITE_BMP_RISPONDIT = 0x0044; // WRITE_BMP_RISPONDIT    
        private const int USBCOM_WRITE_BMP_TELEASS = 0x0045; // WRITE_BMP_TELEASS  
        private const int USBCOM_WRITE_BMP_ANTENNA_GSM = 0x0046; // WRITE_BMP_ANTENNA_GSM  
        private const int USBCOM_WRITE_BMP_CHIAVE_FALSA = 0x0047; // WRITE_BMP_CHIAVE_FALSA 
        private const int USBCOM_WRITE_BMP_LINEA_TELEF = 0x0048; // WRITE_BMP_LINEA_TELEF  

        private const int USBCOM_WRITE_BMP_SABOT_CENTRALE = 0x0049; // WRITE_BMP_SABOT_CENTRALE   
        private const int USBCOM_WRITE_BMP_SABOT_PERIF = 0x004A; // WRITE_BMP_SABOT_PERIF  
        private const int USBCOM_WRITE_BMP_SCOMP_PERIF = 0x004B; // WRITE_BMP_SCOMP_PERIF  

        private const int USBCOM_WRITE_BMP_MAINS_AC = 0x004C; // WRITE_BMP_MAINS_AC   
        private const int USBCOM_WRITE_BMP_ZONE_OK = 0x004D; // WRITE_BMP_ZONE_OK  
        private const int USBCOM_WRITE_BMP_GUASTI = 0x004E; // WRITE_BMP_GUASTI   
        private const int USBCOM_WRITE_BMP_ALL_INSER = 0x004F; // WRITE_BMP_ALL_INSER    

        /// <summary>
        /// Each blink code is its plain icon code plus 12. For example, RISPONDIT 0x0044 + 12 =
        /// 0x0050 and ALL_INSER 0x004F + 12 = 0x005B.
        /// </summary>
        private const int USBCOM_WRITE_BMP_RISPONDIT_BLINK = 0x0050; // WRITE_BMP_RISPONDIT_BLINK  
        private const int USBCOM_WRITE_BMP_TELEASS_BLINK = 0x0051; // WRITE_BMP_TELEASS_BLINK    
        private const int USBCOM_WRITE_BMP_ANTENNA_GSM_BLINK = 0x0052; // WRITE_BMP_ANTENNA_GSM_BLINK    
        private const int USBCOM_WRITE_BMP_CHIAVE_FALSA_BLINK = 0x0053; // WRITE_BMP_CHIAVE_FALSA_BLINK   
        private const int USBCOM_WRITE_BMP_LINEA_TELEF_BLINK = 0x0054; // WRITE_BMP_LINEA_TELEF_BLINK    

        private const int USBCOM_WRITE_BMP_SABOT_CENTRALE_BLINK = 0x0055; // WRITE_BMP_SABOT_CENTRALE_BLINK 
        private const int USBCOM_WRITE_BMP_SABOT_PERIF_BLINK = 0x0056; // WRITE_BMP_SABOT_PERIF_BLINK    
        private const int USBCOM_WRITE_BMP_SCOMP_PERIF_BLINK = 0x0057; // WRITE_BMP_SCOMP_PERIF_BLINK    

        private const int USBCOM_WRITE_BMP_MAINS_AC_BLINK = 0x0058; // WRITE_BMP_MAINS_AC_BLINK   
        private const int USBCOM_WRITE_BMP_ZONE_OK_BLINK = 0x0059; // WRITE_BMP_ZONE_OK_BLINK    
        private const int USBCOM_WRITE_BMP_GUASTI_BLINK = 0x005A; // WRITE_BMP_GUASTI_BLINK 
        private const int USBCOM_WRITE_BMP_ALL_INSER_BLINK = 0x005B; // WRITE_BMP_ALL_INSER_BLINK  

        /// <summary>
        /// Miscellaneous images continue the sequence from 0x005C up to 0x0066.
        /// </summary>
        private const int USBCOM_WRITE_LANGUAGES = 0x005C; // WRITE_LANGUAGES
        private const int USBCOM_WRITE_GIF_TAST_LOCKED = 0x005D; // WRITE_GIF_TAST_LOCKED
        private const int USBCOM_WRITE_GIF_PROXI_LOCKED = 0x005E; // WRITE_GIF_PROXI_LOCKED
        private const int USBCOM_WRITE_BMP_SIAIP_NEXUS = 0x005F; // WRITE_BMP_SIAIP_NEXUS  
        private const int USBCOM_WRITE_BMP_SMS_OUTGOING = 0x0060; // WRITE_BMP_SMS_OUTGOING 
        private const int USBCOM_WRITE_BMP_CALL_NEXUS = 0x0061; // WRITE_BMP_CALL_NEXUS   
        private const int USBCOM_WRITE_BMP_CALL_ON_LAN = 0x0062; // WRITE_BMP_CALL_ON_LAN  
        private const int USBCOM_WRITE_GIF_MACCH_FOTOGR = 0x0063; // WRITE_GIF_MACCH_FOTOGR 
        private const int USBCOM_WRITE_GIF_NOTA_MUSICALE = 0x0064; // WRITE_GIF_NOTA_MUSICALE    	
        private const int USBCOM_WRITE_GIF_SELEZIONATO = 0x0065; // WRITE_GIF_SELEZIONATO  
        private const int USBCOM_WRITE_GIF_ANNULLATO = 0x0066; // WRITE_GIF_ANNULLATO    

        /// <summary>
        /// This stop code sits next to the control codes at the top of the 16-bit range, apart from
        /// the graphics numbering.
        /// </summary>
        private const int USBCOM_STOP_TASK_DISPLAY = 0xFFF8; // STOP_TASK_DISPLAY

        /// <summary>
        /// The SD card file transfer codes use the 0x85xx range, and the map reads below continue
        /// it at 0x8502 and 0x8503.
        /// </summary>
        private const int USBCOM_WRITE_FILE_TO_SDCARD = 0x8500;  // WRITE_FILE_TO_SDCARD
        private const int USBCOM_READ_FILE_FROM_SDCARD = 0x8501;  // READ_FILE_FROM_SDCARD

        /// <summary>
        /// The map write codes resume the graphics numbering right after WRITE_GIF_ANNULLATO
        /// 0x0066.
        /// </summary>
        private const int USBCOM_WRITE_MAPPE_MAPS = 0x0067; // WRITE_MAPPE_MAPS
        private const int USBCOM_WRITE_MAPPE_MAPS4ME = 0x0068; // WRITE_MAPPE_MAPS4ME
        private const int USBCOM_READ_MAPPE_FROM_SF = 0x8502;  // READ_MAPPE_FROM_SF
        private const int USBCOM_READ_MAPPE_ME_FROM_SF = 0x8503;  // READ_MAPPE_ME_FROM_SF

        /// <summary>
        /// The version read code is in the 0x80xx range, apart from both the graphics codes and the
        /// SD card codes.
        /// </summary>
        private const int USBCOM_READ_ALIEN_VERSIONE = 0x8005; // READ_ALIEN_VERSIONE

        /// <summary>
        /// The handshake and control codes fill 0xFFF9 to 0xFFFF contiguously. VOID is 0xFFFF, the
        /// largest value that fits in 16 bits.
        /// </summary>
        private const int USBCOM_RESET_ALIEN = 0xfff9; // RESET_ALIEN
        private const int USBCOM_KNOCK_KNOCK = 0xfffa; // KNOCK_KNOCK
        private const int USBCOM_ACK = 0xfffb; // ACK
        private const int USBCOM_NACK = 0xfffc; // NACK
        private const int USBCOM_TERMINATED = 0xfffd; // TERMINATED
        private const int USBCOM_CONTINUE = 0xfffe; // CONTINUE
        private const int USBCOM_VOID = 0xffff; // VOID

        // Pacchetto dati
        private const int pktLen = 512;

        #endregion Constants

        #region Variables

        /// <summary>
        /// There are nine pairs of byte buffers, numbered 0 to 8, each with a plain and a _GIF
        /// variant. They are public, so any holder of the form can read or replace them, and they
        /// stay null until they are assigned.
        /// </summary>
        public byte[] imgSelect0;
        public byte[] imgSelect0_GIF;
        public byte[] imgSelect1;
        public byte[] imgSelect1_GIF;
        public byte[] imgSelect2;
        public byte[] imgSelect2_GIF;
        public byte[] imgSelect3;
        public byte[] imgSelect3_GIF;
        public byte[] imgSelect4;
        public byte[] imgSelect4_GIF;
        public byte[] imgSelect5;
        public byte[] imgSelect5_GIF;
        public byte[] imgSelect6;
        public byte[] imgSelect6_GIF;
        public byte[] imgSelect7;
        public byte[] imgSelect7_GIF;
        public byte[] imgSelect8;
        public byte[] imgSelect8_GIF;

        /// <summary>
        /// The constructor allocates both arrays with 9 entries, so valid indexes are 0 to 8.
        /// Before the constructor runs they are null.
        /// </summary>
        public bool[] MonitorSezioni_G;
        public bool[] MonitorSezioni_S;


        // COMMON
        public globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// These fields are copied from the constructor arguments. _TASTIERE refers to the same
        /// array object the caller passed, so byte changes made through either reference are seen
        /// by both.
        /// </summary>
        public general.Tag_RAM_Globale _ram;
        public byte[] _TASTIERE;
        /// <summary>
        /// These are kept from the constructor arguments. Nothing here reads them during
        /// construction.
        /// </summary>
        UltraTree _tree;
        byte _nDev;
        UltraProgressBar _pb1;

        /// <summary>
        /// The constructor takes a three-character prefix of Firmware, so Firmware must be non-null
        /// and at least three characters long, or construction throws.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;

        // PROGETTO
        formMain _myMainForm;

        /// <summary>
        /// The constructor does not assign these, so both start as null.
        /// </summary>
        Comm myComm1;
        T_PrgMap[] PrgMap;

        /// <summary>
        /// The constructor uses several of these controls right after InitializeComponent, such as
        /// the four font/language buttons, the three combos and tabAlien, so they must exist by the
        /// time it returns.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor4;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor17;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor14;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar12;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro12;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar11;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro11;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbDescr;
        private System.Windows.Forms.Label lbDescr;
        private System.Windows.Forms.CheckBox chkNoTemperatura;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucaut12;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucaut11;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucaut10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucaut9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucaut8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucaut7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucaut6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucaut5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucaut4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucaut3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucaut2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucaut1;
        private System.Windows.Forms.CheckBox chkSuonoOUT;
        private System.Windows.Forms.CheckBox chkNoSuonoTIN;
        private System.Windows.Forms.CheckBox chkNoSuonoTOUT;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblModello;
        private System.Windows.Forms.Label lblSkin;
        private System.Windows.Forms.Button btnRefreshSerialPort;
        private System.Windows.Forms.Label lblPortaSeriale;
        private System.Windows.Forms.Panel pnlAlien_G;
        private System.Windows.Forms.PictureBox pbB7_G;
        private System.Windows.Forms.PictureBox pbB6_G;
        private System.Windows.Forms.PictureBox pbB5_G;
        private System.Windows.Forms.PictureBox pbB4_G;
        private System.Windows.Forms.PictureBox pbB3_G;
        private System.Windows.Forms.PictureBox pbB2_G;
        private System.Windows.Forms.PictureBox pbB1_G;
        private System.Windows.Forms.PictureBox pbB0_G;
        private System.Windows.Forms.PictureBox pbSfondo_G;
        private System.Windows.Forms.Panel pnlAlien_S;
        private System.Windows.Forms.PictureBox pbB7;
        private System.Windows.Forms.PictureBox pbB6;
        private System.Windows.Forms.PictureBox pbB5;
        private System.Windows.Forms.PictureBox pbB4;
        private System.Windows.Forms.PictureBox pbB3;
        private System.Windows.Forms.PictureBox pbB2;
        private System.Windows.Forms.PictureBox pbB1;
        private System.Windows.Forms.PictureBox pbB0;
        private System.Windows.Forms.PictureBox pbSfondo;
        private System.Windows.Forms.Label lblTipoTastiera;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucTipoTastiera;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabAlien;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabInfo;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabGraficaAlien;
        protected internal System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        protected internal System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ProgressBar progressBar3;
        private System.Windows.Forms.Button btnLingua;
        private System.Windows.Forms.Button btnFont3;
        private System.Windows.Forms.Button btnFont2;
        private System.Windows.Forms.Button btnFont1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripLabel toolStripLabelInfo_S;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripLabel toolStripLabelInfo_G;
        private System.Windows.Forms.ToolStripButton toolStripButton18;
        private System.Windows.Forms.ToolStripButton toolStripButton19;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.PictureBox pbInfo;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.Label lblInfo1_1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblInfo1_3;
        private System.Windows.Forms.Label lblInfo1_2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TabMappeAlien;
        /// <summary>
        /// The constructor fills these three combos through CaricaPorteSeriali, CaricaComboModello
        /// and CaricaComboSkin.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbPorte;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbModello;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbSkin;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblIsteresi;
        private System.Windows.Forms.NumericUpDown nudIsteresi;
        private System.Windows.Forms.Label lblUDMIsteresi;
        private System.Windows.Forms.CheckBox chkEscludiSupervisione;
        private System.Windows.Forms.CheckBox chkEscludiSabotaggio;
        private System.Windows.Forms.Button btnRimuoviViaRadio;
        private System.Windows.Forms.Button btnArruolaViaRadio;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TabMonitoraggioWireless;
        private System.Windows.Forms.Label lblSignal;
        private System.Windows.Forms.Label lblNoise;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private Infragistics.Win.UltraWinChart.UltraChart ultraChart1;
        private System.Windows.Forms.Label lblLivelloBatteria;
        private System.Windows.Forms.Label lblLivelloSegnale;
        private System.Windows.Forms.Button pbTRBatteryVR;
        private System.Windows.Forms.Button pbTRLevelVR;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ImageList imageList3;
        private System.Windows.Forms.CheckBox btnStart;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.CheckBox chkLedOffStandBy;
        private System.Windows.Forms.CheckBox chkEscludiChime;
        private System.Windows.Forms.Label lblValoreLivelloBatteria;

        /// <summary>
        /// This is the component container used for disposal. It starts as null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Variables

        #region Public Methods

        /// <summary>
        /// Controls the visibility of the four font and language buttons from the
        /// LIVING_TASTIERE_ALIEN section of param.ini. The buttons are shown only when alien_coll
        /// reads exactly "1".
        /// </summary>
        private void inizializzaParametri()
        {
            // The file is looked for in the process's current working directory, which need not be
            // the folder of the executable.
            string path = System.IO.Directory.GetCurrentDirectory();
            string val = "";

            // Without the file, the method returns early and the four buttons keep the visibility
            // they already had.
            if (!File.Exists(path + "\\param.ini"))
                return;

            aejw.cIni ini = new aejw.cIni(path + "\\param.ini");



            // The array starts empty, so the loop runs zero times unless ReadSections supplies
            // section names through the ref argument.
            Array myArray = new Array[] { };
            ini.ReadSections(ref myArray);
            for (int n = 0; n < myArray.Length; n++)
            {
                // The comparison uses ==, so it is exact and case-sensitive. A header with
                // different casing is skipped. If the section name appeared twice, the buttons
                // would be set once for each match.
                if (myArray.GetValue(n).ToString() == "LIVING_TASTIERE_ALIEN")
                {
                    // val starts as the empty string. Any result other than exactly "1" hides all
                    // four buttons, for example "0", " 1" or an unchanged empty value.
                    general.LeggiValoriParametri("alien_coll", ref val, ini, "LIVING_TASTIERE_ALIEN");
                    btnFont1.Visible = val == "1";
                    btnFont2.Visible = val == "1";
                    btnFont3.Visible = val == "1";
                    btnLingua.Visible = val == "1";
                }
            }
        }

        /// <summary>
        /// Lists the serial ports that the system currently reports in the given combo. Calling it
        /// again rebuilds the list.
        /// </summary>
        private void CaricaPorteSeriali(UltraComboEditor cmb)
        {
            // Clearing first means a refresh replaces the old entries instead of appending
            // duplicates.
            cmb.Items.Clear();

            // GetPortNames gives no guaranteed order. With no ports, the combo ends up empty and
            // nothing is selected.
            String[] ports = SerialPort.GetPortNames();
            foreach (string port in ports)
            {
                cmb.Items.Add(port);
            }
        }

        /// <summary>
        /// Fills the keypad model list from the localized string table. The first model is always
        /// offered. The second model is left out when MyPers.isBrirolix is set, so model indexes
        /// beyond 0 exist only on the other builds. The first entry is always preselected.
        /// </summary>
        private void CaricaComboModello(UltraComboEditor cmb)
        {
            // Clearing first means repeated calls rebuild the list instead of growing it.
            cmb.Items.Clear();

            // Strings 121 and 122 are looked up in table 9815 of the global strings. The items are
            // added as text only, unlike the skin list, which pairs each text with a numeric
            // value.
            cmb.Items.Add(myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 121, true));
            if (!MyPers.isBrirolix)
                cmb.Items.Add(myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 122, true)); ;
            // Index 0 always exists, because the first item is added unconditionally.
            cmb.SelectedIndex = 0;
        }

        /// <summary>
        /// Item values, not list positions, identify the skin. Lorvivo offers only values 1 and 2,
        /// while the other builds offer 0, 1 and 2. The same string 123 therefore labels value 1 on
        /// Lorvivo but value 0 elsewhere. Code that reads cmbSkin.Value must allow for both ranges.
        /// </summary>
        private void CaricaComboSkin(UltraComboEditor cmb)
        {
            // Clearing first means that calling this again cannot leave values from the other
            // branch in the list.
            cmb.Items.Clear();

            if (MyPers.isLorvivo)
            {
                // The numeric first argument becomes the item's value, which is what cmbSkin.Value
                // returns later, not the item's position in the list.
                cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 123, true));
                cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 124, true));
                // Lorvivo starts on value 1 because value 0 is not in its list.
                cmb.Value = 1;
            }
            else
            {
                // On these builds, the list position and the value coincide: item 0 has value 0,
                // and so on.
                cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 123, true));
                cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 124, true));
                cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 125, true));
                // The default value 0 here makes the constructor load image set 1.
                cmb.Value = 0;
            }
        }

        /// <summary>
        /// Leaves InfoAlien holding the keypad's type letter and a four-character version on
        /// success, or two empty strings when InviaFile reports failure. An empty G_S therefore
        /// means that no usable reply came back.
        /// </summary>
        private void VerificaInfoTastiera()
        {
            // buffer starts as null and has to be supplied by InviaFile through the ref argument.
            // If InviaFile returned true while leaving it null, Encoding.ASCII.GetString would
            // throw ArgumentNullException.
            byte[] buffer = null;
            bool ret_upload = false;

            // Nothing is ever written into packet, so all pktLen (512) bytes go out as zero.
            byte[] packet = new byte[pktLen];
            string strInfo = "";

            // The keypad's type and version are read by sending context 57 (READ_ALIEN_VERSIONE)
            // with a blank 512-byte packet. The useful result is the reply that comes back in
            // buffer, not anything written. The last argument is false, and progressBar1 is the
            // bar that moves during this exchange.
            ret_upload = InviaFile(USBCOM_WRITE_GIF_TALMENEX_SKIN_2, packet, ref progressBar1, false, ref buffer);
            if (ret_upload)
            {
                // ASCII decoding turns each byte into one character, so string indexes equal byte
                // offsets in the reply. Bytes above 127 decode as '?'.
                strInfo = Encoding.ASCII.GetString(buffer);

                // The reply layout differs by two characters between the two builds. For Lorvivo, the
                // G/S letter is at index 8 and the four-character version starts at 12. For the
                // others, these are at 6 and 10. In both layouts the version starts four
                // characters after the type letter, so a layout change must move both offsets
                // together.
                if (MyPers.isLorvivo)
                {
                    // The reply must be at least 16 characters long (12 + 4), or Substring throws
                    // ArgumentOutOfRangeException. For example, a reply with "G" at index 8 and
                    // "0102" at indexes 12 to 15 gives G_S "G" and Version "0102".
                    InfoAlien.G_S = strInfo.Substring(8, 1); // ricavo se G oppure S
                    InfoAlien.Version = strInfo.Substring(12, 4);
                }
                else
                {
                    // In this layout, the reply must be at least 14 characters long (10 + 4) for
                    // both Substring calls to succeed.
                    InfoAlien.G_S = strInfo.Substring(6, 1); // ricavo se G oppure S
                    InfoAlien.Version = strInfo.Substring(10, 4);
                }
            }
            else // a vuoto così
            {
                // Both members are cleared so that values from an earlier successful read do not
                // survive a failed one.
                InfoAlien.G_S = "";
                InfoAlien.Version = "";
            }
        }
        #endregion Public Methods




        #region Private Properties

        private string gsPort = "";


        
        /// <summary>
        /// These are instance fields, not constants, so each form can change its own values at run
        /// time. Their defaults differ by a factor of ten: 20 and 200.
        /// </summary>
        private int Sleep_Blocchi = 20;
        private int Sleep_File = 200;

        private string startPath = "";

        //mappe
        object[] Riga1 = new object[50];
        /// <summary>
        /// Riga1 and Riga2 each get 50 slots when the form is created, so indexes 0 to 49 are valid
        /// and every slot starts as null.
        /// </summary>
        object[] Riga2 = new object[50];

        // personalSettings
        Personal.personalSettings MyPers = new Personal.personalSettings();

        // info struttura
        T_InfoAlien InfoAlien;     // alien

        /// <summary>
        /// This stays true unless the constructor finds one of the listed firmware prefixes in
        /// _Cliente.Firmware.
        /// </summary>
        private bool isVisibleMapsMan = true;

        private bool bFirstTime = false;
        /// <summary>
        /// As a byte this field can hold 0 to 255, so the starting value of 240 leaves room for
        /// only 15 more before it overflows.
        /// </summary>
        private byte bSecondiTest = 240;
        #endregion Private Properties




        #region Structures

        #endregion Structures

        #region Constructor/Desructor
        /// <summary>
        /// Values from the ref parameters are copied into fields and never written back through the
        /// refs, so the caller's variables are not reassigned by this constructor.
        /// </summary>
        public Living_Tastiere(ref general.Tag_RAM_Globale ram,
                               ref globaldef.globaldatatype DatiGlobali,
                               byte[] TASTIERE,
                               UltraTree myTree,
                               byte nDev,
                               ref UltraProgressBar pb1,
                               ref globaldef.globaldatatype.DatiAnagrafici cliente,
                               formMain myMainForm)
        {
            // This call must come first. The control fields are null until it runs, and the steps
            // below fill combos, hide buttons and select a tab.
            InitializeComponent();

            _TASTIERE = TASTIERE;
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _tree = myTree;
            _nDev = nDev;
            _pb1 = pb1;
            _Cliente = cliente;

            _myMainForm = myMainForm;

            // Both arrays are allocated with nine entries before ClearMonitorSezioni is called.
            MonitorSezioni_S = new bool[9];
            MonitorSezioni_G = new bool[9];

            ClearMonitorSezioni();
            // MyPers already exists at this point, because field initializers run before the
            // constructor body. That lets its build flags shape the model and skin lists here.
            CaricaPorteSeriali(cbPorte);
            CaricaComboModello(cmbModello);
            CaricaComboSkin(cmbSkin);
            // This must run after CaricaComboSkin, because it reads cmbSkin.Value, and that value
            // exists only once the skin list is filled. The combo value is zero-based while the
            // image set number passed here is one-based. For Lorvivo the default value 1 gives set 2.
            // For the other builds the default value 0 gives set 1.
            CaricaImmaginiDefault((Convert.ToInt32(cmbSkin.Value) + 1), 0);
            impostaLingua();

            // The firmware is compared by its first three characters against seven fixed prefixes.
            // For example, "5.1x" gives "5.1", which matches and hides the maps manager. "5.2" and
            // "6.0" do not match, so the manager stays visible.
            if (_Cliente.Firmware.Substring(0, 3) == "1.0" || _Cliente.Firmware.Substring(0, 3) == "2.0" || _Cliente.Firmware.Substring(0, 3) == "2.1" || _Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1")
                isVisibleMapsMan = false;

            // This runs after the lists are filled, so param.ini can change only the visibility of
            // the four font and language buttons, not the lists.
            inizializzaParametri();

            // Opens the form on the first tab of tabAlien, whichever tab was active after
            // InitializeComponent.
            tabAlien.Tabs[0].Selected = true;

        }

        #endregion Constructor/Desructor


    }
}
