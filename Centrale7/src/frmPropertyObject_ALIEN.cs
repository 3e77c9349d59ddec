/*
 * A Windows Forms dialog for the properties of one entry in
 * _RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index]. The constructor only stores its
 * arguments; all setup happens in the Load handler. That handler first sets captions from the
 * global string table, then lets ImpostaForm pick, from the entry's Type, which group boxes show
 * and which check boxes stay enabled. It then runs GestisciCaricamentoCombo and
 * StructMapObjectToForm. Most captions come from StringheFunct.CercaStringa with the same first
 * argument and a per-control index.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Personal;
using static Centrale7.general;
using myLib;
using globaldef;

namespace Centrale7
{
    public partial class frmPropertyObject_ALIEN : Form
    {
        // Oggetti.

        private const byte OBJ_TYPE_VUOTO = 0;               // Oggetto di tipo vuoto.
        /// <summary>
        /// These values are compared with the entry's Type after Convert.ToByte in ImpostaForm; the
        /// empty type (0) matches a case that changes nothing, so such an entry keeps the designer
        /// layout.
        /// </summary>
        private const byte OBJ_TYPE_MENU = 1;                // Oggetto di tipo menu.
        private const byte OBJ_TYPE_AREA = 2;                // Oggetto di tipo area.
        private const byte OBJ_TYPE_ZONA = 3;                // Oggetto di tipo zona.
        private const byte OBJ_TYPE_OUT = 4;                 // Oggetto di tipo output.
        private const byte OBJ_TYPE_MAPPA = 5;               // Oggetto di tipo mappa.
        private const byte OBJ_TYPE_WEBCAM = 6;              // Oggetto di tipo webcam.
        private const byte OBJ_TYPE_SCENARIO = 7;            // Oggetto di tipo scenario.
        private const byte OBJ_TYPE_LISTA_GUASTI = 8;        // Oggetto di tipo lista guasti.
        private const byte OBJ_TYPE_CLIMA = 9;               // Oggetto di tipo clima.
        private const byte OBJ_TYPE_RESET_AREE = 10;         // Oggetto di tipo Reset aree.
        private const byte OBJ_TYPE_CANC_TELEFONATE = 11;    // Oggetto di tipo Canc telefonate.
        private const byte OBJ_TYPE_STOP_ALLARMI = 12;       // Oggetto di tipo stop allarmi.
        private const byte OBJ_TYPE_LISTA_LOGGER = 13;       // Oggetto di tipo lista logger.

        /// <summary>
        /// Position in _RamGlobale.tastiere; set once by the constructor and read every time
        /// ImpostaForm indexes the entry.
        /// </summary>
        private int _Tastiera = 0;
        private string _DescrizioneOggetto = "";

        /// <summary>
        /// Position in MapObjectAlien of the edited entry; it keeps -1 only until the constructor
        /// runs, and it must be a valid position by Load because ImpostaForm indexes with it at
        /// once.
        /// </summary>
        public int _index = -1;

        /// <summary>
        /// Holds the value passed by ref to the constructor; ImpostaForm reads only the Type of the
        /// selected entry from it in the shown code.
        /// </summary>
        private Tag_RAM_Globale _RamGlobale;
        /// <summary>
        /// Provides StringheGlobali, the table from which ImpostaLingua and ImpostaForm take every
        /// translated caption.
        /// </summary>
        private globaldatatype _DatiGlobali;
        private globaldatatype.DatiAnagrafici _Cliente;
        private personalSettings MyPers = new personalSettings();

        private Button btnOk;
        private Button btnCancel;
        private GroupBox grbLink;
        /// <summary>
        /// Filled by RiempiComboHome for menu objects and by RiempiComboMap for map objects; other
        /// types do not fill it in ImpostaForm.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbMappa;
        private Label lblLink;
        private GroupBox grbAspetto;
        private NumericUpDown nudH;
        private Label lblWidth;
        private Label lblHeight;
        private NumericUpDown nudY;
        private NumericUpDown nudX;
        private Label lblPosY;
        private Label lblPosX;
        private NumericUpDown nudW;
        private GroupBox grbImg;
        private GroupBox grbPanel;
        /// <summary>
        /// Sits in grbPanel, which ImpostaForm shows for area, zone, output, scenario and clima
        /// objects; lblAgent gets a different caption for each of those types.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbAgent;
        private Label lblAgent;
        private Panel pnlStatoImg;
        private Button btnDelStato1;
        private Button btnDelStato4;
        private Button btnDelStato3;
        private Button btnDelStato2;
        private TextBox txtImgStato4;
        private TextBox txtImgStato3;
        private TextBox txtImgStato2;
        private TextBox txtImgStato1;
        private Label lblStato4;
        private Label lblStato3;
        private Label lblStato2;
        private Label lblStato1;
        private GroupBox grbWebCam;
        private RadioButton rdbMjpeg;
        private RadioButton rdbJpeg;
        private TextBox txtUrl;
        private Label lblUrl;
        private Button btnSetStataB4;
        private Button btnSetStataB3;
        private Button btnSetStataB2;
        private Button btnSetStataB1;
        private OpenFileDialog openFileDialog;
        private PictureBox pbStato4;
        private PictureBox pbStato3;
        private PictureBox pbStato2;
        private PictureBox pbStato1;
        private TextBox txtTypeString;
        private Label lblStringa;
        private PictureBox pbStato10;
        private Button btnSetStataB10;
        private Label lblStato10;
        private TextBox txtImgStato10;
        private Button btnDelStato10;
        private PictureBox pbStato9;
        private PictureBox pbStato8;
        private PictureBox pbStato7;
        private PictureBox pbStato6;
        private Button btnSetStataB9;
        private Button btnSetStataB8;
        private Button btnSetStataB7;
        private Button btnSetStataB6;
        private Label lblStato9;
        private Label lblStato8;
        private Label lblStato7;
        private Label lblStato6;
        private TextBox txtImgStato9;
        private TextBox txtImgStato8;
        private TextBox txtImgStato7;
        private TextBox txtImgStato6;
        private Button btnDelStato9;
        private Button btnDelStato8;
        private Button btnDelStato7;
        private Button btnDelStato6;
        private PictureBox pbStato5;
        private Button btnSetStataB5;
        private Label lblStato5;
        private TextBox txtImgStato5;
        private Button btnDelStato5;
        private TextBox txtString4;
        private TextBox txtString3;
        private TextBox txtString2;
        private TextBox txtString1;
        private TextBox txtString10;
        private TextBox txtString9;
        private TextBox txtString8;
        private TextBox txtString7;
        private TextBox txtString6;
        private TextBox txtString5;
        private Button btnStringColor1_U;
        private Label lblStringColor1;
        private Button btnStringColor1_D;
        private Button btnStringColor5_D;
        private Button btnStringColor5_U;
        private Button btnStringColor4_D;
        private Button btnStringColor4_U;
        private Button btnStringColor3_D;
        private Button btnStringColor3_U;
        private Button btnStringColor2_D;
        private Button btnStringColor2_U;
        private Label lblStringColor5;
        private Label lblStringColor4;
        private Label lblStringColor3;
        private Label lblStringColor2;
        private Button btnStringColor10_D;
        private Button btnStringColor10_U;
        private Button btnStringColor9_D;
        private Button btnStringColor9_U;
        private Button btnStringColor8_D;
        private Button btnStringColor8_U;
        private Button btnStringColor7_D;
        private Button btnStringColor7_U;
        private Label lblStringColor10;
        private Label lblStringColor9;
        private Label lblStringColor8;
        private Label lblStringColor7;
        private Button btnStringColor6_D;
        private Button btnStringColor6_U;
        private Label lblStringColor6;
        private Label lblObjStringColor1;
        private Button btnStringColorOBJ_D;
        private Button btnStringColorOBJ_U;
        private GroupBox grbAltriParametri;
        private CheckBox chkStatoReqCode;
        private CheckBox chkStato;
        private CheckBox chkComSubito;
        private CheckBox chkComReqCode;
        private CheckBox chkComToggle;
        private CheckBox chkCom;
        /// <summary>
        /// Hidden by ImpostaForm only for reset-areas objects; every other type leaves its
        /// visibility as the designer set it.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbParSubito;
        private Button btnResetParametri;
        /// <summary>
        /// For reset-areas objects ImpostaForm hides this list and shows btnListaAree and
        /// lblSelezionareAree in its place.
        /// </summary>
        private CheckedListBox chkListaAree;
        private Button btnListaAree;
        private Label lblSelezionareAree;

        /// <summary>
        /// Designer container for components that need disposing; it stays null unless
        /// InitializeComponent assigns it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Builds the controls and keeps the arguments; nothing reads _RamGlobale here, so the
        /// selected entry is first accessed when the form loads.
        /// </summary>
        public frmPropertyObject_ALIEN(ref Tag_RAM_Globale RamGlobale, globaldatatype DatiGlobali, int Tastiera, int index, globaldatatype.DatiAnagrafici Cliente, string DescrizioneOggetto)
        {
            InitializeComponent();

            // Stored only; captions, visibility and values are applied in frmPropertyObject_Load,
            // after the form handle exists.
            _RamGlobale = RamGlobale;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            _index = index;
            _Tastiera = Tastiera;
            _DescrizioneOggetto = DescrizioneOggetto;
        }

        /// <summary>
        /// Adapts the layout to the entry's Type: shows the image group for every handled type, and
        /// adds the link group (maps) or panel group (area, zone, output, scenario, clima). It
        /// disables check boxes the type does not use and sends the type as a string to
        /// SetPanelImgStatus.
        /// </summary>
        private void ImpostaForm()
        {
            // A Type above 255 or not convertible makes Convert.ToByte throw; a value with no case
            // below, such as 6, leaves all controls unchanged.
            switch (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type))
            {
                case OBJ_TYPE_VUOTO:   // Non faccio nulla perchè terminano le proprietà
                    break;
                
                // Menu objects disable all six check boxes and fill cmbMappa through
                // RiempiComboHome, even though grbLink stays hidden.
                case OBJ_TYPE_MENU:                 
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = false;
                    grbWebCam.Visible = false;
                    chkCom.Enabled = false;
                    chkComReqCode.Enabled = false;
                    chkStato.Enabled = false;
                    chkStatoReqCode.Enabled = false;
                    chkComToggle.Enabled = false;
                    chkComSubito.Enabled = false;
                    RiempiComboHome(ref cmbMappa);
                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());
                    break;

                // Area objects disable only chkComToggle; lblAgent takes caption index 156.
                case OBJ_TYPE_AREA:
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    this.lblAgent.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 156, true);
                    chkComToggle.Enabled = false;
                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());
                    break;

                // Zone objects keep every check box enabled; only the lblAgent caption (index 157)
                // differs from output objects.
                case OBJ_TYPE_ZONA:
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    this.lblAgent.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 157, true);
                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());
                    break;

                // Same layout as zone objects, with lblAgent caption index 158.
                case OBJ_TYPE_OUT:
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    this.lblAgent.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 158, true);
                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());
                    break;

                // Map objects are the only type that shows grbLink; unlike menu objects they keep
                // chkComReqCode enabled, and cmbMappa is filled by RiempiComboMap.
                case OBJ_TYPE_MAPPA:
                    grbImg.Visible = true;
                    grbLink.Visible = true;
                    grbPanel.Visible = false;
                    grbWebCam.Visible = false;
                    chkCom.Enabled = false;
                    chkStato.Enabled = false;
                    chkStatoReqCode.Enabled = false;
                    chkComToggle.Enabled = false;
                    chkComSubito.Enabled = false;
                    RiempiComboMap(ref cmbMappa);
                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());
                    break;

                // Scenario objects mirror area objects (only chkComToggle disabled) with lblAgent
                // caption index 159.
                case OBJ_TYPE_SCENARIO:
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    this.lblAgent.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 159, true);
                    chkComToggle.Enabled = false;
                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());
                    break;

                // Fault-list objects hide grbPanel and clear lblAgent; chkStato and chkComReqCode
                // remain the only enabled check boxes.
                case OBJ_TYPE_LISTA_GUASTI:
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = false;
                    grbWebCam.Visible = false;
                    this.lblAgent.Text = "";
                    chkCom.Enabled = false;
                    chkStatoReqCode.Enabled = false;
                    chkComToggle.Enabled = false;
                    chkComSubito.Enabled = false;
                    chkComToggle.Enabled = false;
                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());
                    break;

                // Clima objects enable the same two check boxes as fault lists, but show grbPanel
                // with lblAgent caption index 160.
                case OBJ_TYPE_CLIMA:
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    this.lblAgent.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 160, true);
                    chkCom.Enabled = false;
                    chkStatoReqCode.Enabled = false;
                    chkComToggle.Enabled = false;
                    chkComSubito.Enabled = false;
                    chkComToggle.Enabled = false;
                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());
                    break;

                // These four types share one layout: image group only, with chkComReqCode the only
                // check box left enabled.
                case OBJ_TYPE_RESET_AREE:
                case OBJ_TYPE_CANC_TELEFONATE:
                case OBJ_TYPE_STOP_ALLARMI:
                case OBJ_TYPE_LISTA_LOGGER:
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = false;
                    grbWebCam.Visible = false;
                    chkCom.Enabled = false;
                    chkStato.Enabled = false;
                    chkStatoReqCode.Enabled = false;
                    chkComToggle.Enabled = false;
                    chkComSubito.Enabled = false;
                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());
                    break;
            }
            // Runs after the switch so the area-selection controls are swapped only for
            // reset-areas objects; e.g. Type 10 hides chkListaAree and cmbParSubito and shows
            // btnListaAree with its label.
            if (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == OBJ_TYPE_RESET_AREE)
            {
                this.chkListaAree.Visible = false;
                this.btnListaAree.Visible = true;
                this.lblSelezionareAree.Visible = true;
                
                this.cmbParSubito.Visible = false;
            }
        }

        /// <summary>
        /// The order matters: captions are set first, ImpostaForm then fills cmbMappa for menu and
        /// map objects and sets lblAgent, and only afterwards do the combo loading and the copy of
        /// the entry into the controls run.
        /// </summary>
        private void frmPropertyObject_Load(object sender, EventArgs e)
        {
            ImpostaLingua();
            ImpostaForm();
            GestisciCaricamentoCombo();
            StructMapObjectToForm();
        }

        /// <summary>
        /// Sets the title from _DescrizioneOggetto and every other fixed caption from
        /// StringheGlobali; lblAgent is left to ImpostaForm because its text depends on the object
        /// type.
        /// </summary>
        private void ImpostaLingua()
        {
            this.Text = _DescrizioneOggetto;
            // Indexes 161 to 175 cover the size and position group, the link, panel and webcam
            // groups, the buttons and the two image-format options, one index per control.
            this.grbAspetto.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 161, true);
            this.lblHeight.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 162, true);
            this.lblWidth.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 163, true);
            this.lblPosX.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 164, true);
            this.lblPosY.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 165, true);
            this.grbImg.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 166, true);
            this.grbLink.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 167, true);
            this.lblLink.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 168, true);
            this.grbPanel.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 169, true);
            this.grbWebCam.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 170, true);
            this.lblUrl.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 171, true);
            this.btnCancel.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 172, true);
            this.btnOk.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 173, true);
            this.rdbJpeg.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 174, true);
            this.rdbMjpeg.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 175, true);
            // From here the indexes jump to 611-618, covering the string label, the command and
            // status check boxes and the other-parameters group.
            this.lblStringa.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 611, true);
            this.chkCom.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 612, true);
            this.chkComToggle.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 613, true);
            this.chkComReqCode.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 614, true);    
            this.chkComSubito.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 615, true);    
            this.chkStato.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 616, true);    
            this.chkStatoReqCode.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 617, true);    
            this.grbAltriParametri.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 618, true);
        }
    }
}
