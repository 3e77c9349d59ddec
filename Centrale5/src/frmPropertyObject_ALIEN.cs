/*
 * Shows a property dialog for one entry of MapObjectAlien inside _RamGlobale.tastiere[_Tastiera],
 * the entry chosen by _index. The constructor only stores the shared structures, the two indices
 * and the caption text, and all real work happens on Load. Load first sets control texts from the
 * global string table. It then shows, hides and enables control groups according to the entry's
 * Type code, loads the combos, and finally copies the entry into the controls. Every method
 * reaches the same entry through _Tastiera and _index, so both must be valid indices before the
 * form is shown.
 */
using myLib;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinEditors;

namespace Centrale5
{
    public partial class frmPropertyObject_ALIEN : System.Windows.Forms.Form
    {
        //db
        private general.Tag_RAM_Globale _RamGlobale;
        /// <summary>
        /// Holds StringheGlobali, the string table that every StringheFunct.CercaStringa call in
        /// this form reads its text from.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;

        //Puntiamo tastiere home
        private int _Tastiera = 0;
        //oggetto selezionato
        private string _DescrizioneOggetto = "";

        //Indirizzo ram object
        public int _index = -1;

        private Personal.personalSettings MyPers = new Personal.personalSettings();

        //Costanti type
        private const byte OBJ_TYPE_VUOTO = 0;
        /// <summary>
        /// Type codes that ImpostaForm compares with the entry's Type after Convert.ToByte. Codes 0
        /// (OBJ_TYPE_VUOTO) and 6 (OBJ_TYPE_WEBCAM) have no case there, so for them, and for any
        /// value above 15, the switch changes nothing and the controls keep the state the designer
        /// gave them.
        /// </summary>
        private const byte OBJ_TYPE_MENU = 1;
        private const byte OBJ_TYPE_AREA = 2;
        private const byte OBJ_TYPE_ZONA = 3;
        private const byte OBJ_TYPE_OUT = 4;
        private const byte OBJ_TYPE_MAPPA = 5;
        private const byte OBJ_TYPE_WEBCAM = 6;
        private const byte OBJ_TYPE_SCENARIO = 7;
        private const byte OBJ_TYPE_LISTA_GUASTI = 8;
        private const byte OBJ_TYPE_CLIMA = 9;
        private const byte OBJ_TYPE_RESET_AREE = 10;
        private const byte OBJ_TYPE_CANC_TELEFONATE = 11;
        private const byte OBJ_TYPE_STOP_ALLARMI = 12;
        private const byte OBJ_TYPE_LISTA_LOGGER = 13;
        private const byte OBJ_TYPE_DATA_ORA = 14;
        private const byte OBJ_TYPE_BUZZER = 15;

        /// <summary>
        /// Designer-created controls. The image panel repeats one pattern for ten states numbered 1
        /// to 10: a PictureBox pbStatoN, a TextBox txtImgStatoN, buttons btnSetStataBN and
        /// btnDelStatoN and a label lblStatoN. Each state also has a text box txtStringN and a pair
        /// of buttons btnStringColorN_U and btnStringColorN_D.
        /// </summary>
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grbLink;
        private UltraComboEditor cmbMappa;
        private System.Windows.Forms.Label lblLink;
        private System.Windows.Forms.GroupBox grbAspetto;
        private System.Windows.Forms.NumericUpDown nudH;
        private System.Windows.Forms.Label lblWidth;
        private System.Windows.Forms.Label lblHeight;
        private System.Windows.Forms.NumericUpDown nudY;
        private System.Windows.Forms.NumericUpDown nudX;
        private System.Windows.Forms.Label lblPosY;
        private System.Windows.Forms.Label lblPosX;
        private System.Windows.Forms.NumericUpDown nudW;
        private System.Windows.Forms.GroupBox grbImg;
        private System.Windows.Forms.GroupBox grbPanel;
        private UltraComboEditor cmbAgent;
        private System.Windows.Forms.Label lblAgent;
        private System.Windows.Forms.Panel pnlStatoImg;
        private System.Windows.Forms.Button btnDelStato1;
        private System.Windows.Forms.Button btnDelStato4;
        private System.Windows.Forms.Button btnDelStato3;
        private System.Windows.Forms.Button btnDelStato2;
        private System.Windows.Forms.TextBox txtImgStato4;
        private System.Windows.Forms.TextBox txtImgStato3;
        private System.Windows.Forms.TextBox txtImgStato2;
        private System.Windows.Forms.TextBox txtImgStato1;
        private System.Windows.Forms.Label lblStato4;
        private System.Windows.Forms.Label lblStato3;
        private System.Windows.Forms.Label lblStato2;
        private System.Windows.Forms.Label lblStato1;
        private System.Windows.Forms.GroupBox grbWebCam;
        private System.Windows.Forms.RadioButton rdbMjpeg;
        private System.Windows.Forms.RadioButton rdbJpeg;
        private System.Windows.Forms.TextBox txtUrl;
        private System.Windows.Forms.Label lblUrl;
        private System.Windows.Forms.Button btnSetStataB4;
        private System.Windows.Forms.Button btnSetStataB3;
        private System.Windows.Forms.Button btnSetStataB2;
        private System.Windows.Forms.Button btnSetStataB1;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.PictureBox pbStato4;
        private System.Windows.Forms.PictureBox pbStato3;
        private System.Windows.Forms.PictureBox pbStato2;
        private System.Windows.Forms.PictureBox pbStato1;
        private System.Windows.Forms.TextBox txtTypeString;
        private System.Windows.Forms.Label lblStringa;
        private System.Windows.Forms.PictureBox pbStato10;
        private System.Windows.Forms.Button btnSetStataB10;
        private System.Windows.Forms.Label lblStato10;
        private System.Windows.Forms.TextBox txtImgStato10;
        private System.Windows.Forms.Button btnDelStato10;
        private System.Windows.Forms.PictureBox pbStato9;
        private System.Windows.Forms.PictureBox pbStato8;
        private System.Windows.Forms.PictureBox pbStato7;
        private System.Windows.Forms.PictureBox pbStato6;
        private System.Windows.Forms.Button btnSetStataB9;
        private System.Windows.Forms.Button btnSetStataB8;
        private System.Windows.Forms.Button btnSetStataB7;
        private System.Windows.Forms.Button btnSetStataB6;
        private System.Windows.Forms.Label lblStato9;
        private System.Windows.Forms.Label lblStato8;
        private System.Windows.Forms.Label lblStato7;
        private System.Windows.Forms.Label lblStato6;
        private System.Windows.Forms.TextBox txtImgStato9;
        private System.Windows.Forms.TextBox txtImgStato8;
        private System.Windows.Forms.TextBox txtImgStato7;
        private System.Windows.Forms.TextBox txtImgStato6;
        private System.Windows.Forms.Button btnDelStato9;
        private System.Windows.Forms.Button btnDelStato8;
        private System.Windows.Forms.Button btnDelStato7;
        private System.Windows.Forms.Button btnDelStato6;
        private System.Windows.Forms.PictureBox pbStato5;
        private System.Windows.Forms.Button btnSetStataB5;
        private System.Windows.Forms.Label lblStato5;
        private System.Windows.Forms.TextBox txtImgStato5;
        private System.Windows.Forms.Button btnDelStato5;
        private System.Windows.Forms.TextBox txtString4;
        private System.Windows.Forms.TextBox txtString3;
        private System.Windows.Forms.TextBox txtString2;
        private System.Windows.Forms.TextBox txtString1;
        private System.Windows.Forms.TextBox txtString10;
        private System.Windows.Forms.TextBox txtString9;
        private System.Windows.Forms.TextBox txtString8;
        private System.Windows.Forms.TextBox txtString7;
        private System.Windows.Forms.TextBox txtString6;
        private System.Windows.Forms.TextBox txtString5;
        private System.Windows.Forms.Button btnStringColor1_U;
        private System.Windows.Forms.Label lblStringColor1;
        private System.Windows.Forms.Button btnStringColor1_D;
        private System.Windows.Forms.Button btnStringColor5_D;
        private System.Windows.Forms.Button btnStringColor5_U;
        private System.Windows.Forms.Button btnStringColor4_D;
        private System.Windows.Forms.Button btnStringColor4_U;
        private System.Windows.Forms.Button btnStringColor3_D;
        private System.Windows.Forms.Button btnStringColor3_U;
        private System.Windows.Forms.Button btnStringColor2_D;
        private System.Windows.Forms.Button btnStringColor2_U;
        private System.Windows.Forms.Label lblStringColor5;
        private System.Windows.Forms.Label lblStringColor4;
        private System.Windows.Forms.Label lblStringColor3;
        private System.Windows.Forms.Label lblStringColor2;
        private System.Windows.Forms.Button btnStringColor10_D;
        private System.Windows.Forms.Button btnStringColor10_U;
        private System.Windows.Forms.Button btnStringColor9_D;
        private System.Windows.Forms.Button btnStringColor9_U;
        private System.Windows.Forms.Button btnStringColor8_D;
        private System.Windows.Forms.Button btnStringColor8_U;
        private System.Windows.Forms.Button btnStringColor7_D;
        private System.Windows.Forms.Button btnStringColor7_U;
        private System.Windows.Forms.Label lblStringColor10;
        private System.Windows.Forms.Label lblStringColor9;
        private System.Windows.Forms.Label lblStringColor8;
        private System.Windows.Forms.Label lblStringColor7;
        private System.Windows.Forms.Button btnStringColor6_D;
        private System.Windows.Forms.Button btnStringColor6_U;
        private System.Windows.Forms.Label lblStringColor6;
        /// <summary>
        /// Together with btnStringColorOBJ_U and btnStringColorOBJ_D, this label is hidden along
        /// with lblStringa and txtTypeString for OBJ_TYPE_BUZZER objects.
        /// </summary>
        private System.Windows.Forms.Label lblObjStringColor1;
        private System.Windows.Forms.Button btnStringColorOBJ_D;
        private System.Windows.Forms.Button btnStringColorOBJ_U;
        private System.Windows.Forms.GroupBox grbAltriParametri;
        /// <summary>
        /// Each object type in ImpostaForm enables or disables a different subset of these
        /// checkboxes. Their captions come from ImpostaLingua, strings 612 to 616.
        /// </summary>
        private System.Windows.Forms.CheckBox chkStato;
        private System.Windows.Forms.CheckBox chkComSubito;
        private System.Windows.Forms.CheckBox chkComReqCode;
        private System.Windows.Forms.CheckBox chkComToggle;
        private System.Windows.Forms.CheckBox chkCom;
        private UltraComboEditor cmbParSubito;
        private System.Windows.Forms.Button btnResetParametri;
        /// <summary>
        /// For OBJ_TYPE_RESET_AREE, ImpostaForm hides chkListaAree and cmbParSubito and shows
        /// btnListaAree and lblSelezionareAree instead.
        /// </summary>
        private System.Windows.Forms.CheckedListBox chkListaAree;
        private System.Windows.Forms.Button btnListaAree;
        private System.Windows.Forms.Label lblSelezionareAree;
        private UltraComboEditor cmbParComToggle;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first so that the control fields exist before anything else
        /// touches them. The assignments after it only store the arguments. Nothing reads the
        /// object entry until Load, so an out-of-range Tastiera or index surfaces there as an
        /// exception rather than here.
        /// </summary>
        public frmPropertyObject_ALIEN(ref general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlobali, int Tastiera, int index, globaldef.globaldatatype.DatiAnagrafici Cliente, string DescrizioneOggetto)
        {
            InitializeComponent();
            _RamGlobale = RamGlobale;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            // _index starts at -1 and receives the caller's index here. ImpostaForm indexes
            // MapObjectAlien with it without any range check, so -1 or any other out-of-range
            // value throws during Load.
            _index = index;
            _Tastiera = Tastiera;
            // Used later by ImpostaLingua as the window caption; it is not looked up in the string
            // table.
            _DescrizioneOggetto = DescrizioneOggetto;
        }
        /// <summary>
        /// A single switch on the entry's Type decides which of grbImg, grbLink, grbPanel and
        /// grbWebCam are visible, which checkboxes are enabled, and which text lblAgent shows. Most
        /// cases then pass the Type to SetPanelImgStatus. Example: Type 5 (OBJ_TYPE_MAPPA) shows
        /// grbImg and grbLink, hides grbPanel and grbWebCam, disables chkCom, chkStato,
        /// chkComToggle and chkComSubito, and fills cmbMappa through RiempiComboMap.
        /// </summary>
        private void ImpostaForm()
        {
            // Convert.ToByte throws if Type cannot be converted or lies outside 0 to 255, and that
            // aborts the form load. The same conversion is repeated in the check after the switch.
            switch (System.Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type))
            {
                //menu
                case OBJ_TYPE_MENU:
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = false;
                    grbWebCam.Visible = false;
                    //Nascondo checkbox
                    chkCom.Enabled = false;
                    chkStato.Enabled = false;
                    chkComToggle.Enabled = false;
                    chkComSubito.Enabled = false;

                    // Menu entries fill cmbMappa with RiempiComboHome, while OBJ_TYPE_MAPPA fills
                    // the same combo with RiempiComboMap. Here grbLink, which holds the link
                    // controls, stays hidden.
                    RiempiComboHome(ref cmbMappa);
                    // SetPanelImgStatus receives the Type as a string, not as the byte used by the
                    // switch.
                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());
                    break;
                //Area
                case OBJ_TYPE_AREA:
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;

                    // The lblAgent caption depends on the type: string 156 for area, 157 for zone,
                    // 158 for output and buzzer, 159 for scenario and 160 for climate. Other cases
                    // either clear it or leave it unchanged.
                    lblAgent.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 156, true);
                    // Among the panel types, area is the only case that enables chkComToggle.
                    // Scenario disables it explicitly, while zone and output leave it as it was.
                    chkComToggle.Enabled = true;

                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());
                    break;
                //Zona
                case OBJ_TYPE_ZONA:
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;

                    lblAgent.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 157, true);

                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());

                    break;
                //Uscita
                case OBJ_TYPE_OUT:

                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    lblAgent.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 158, true);
                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());

                    break;
                //Link ad altra mappa
                case OBJ_TYPE_MAPPA:
                    grbImg.Visible = true;
                    grbLink.Visible = true;
                    grbPanel.Visible = false;
                    grbWebCam.Visible = false;
                    //Nascondo checkbox
                    chkCom.Enabled = false;
                    chkStato.Enabled = false;
                    chkComToggle.Enabled = false;
                    chkComSubito.Enabled = false;

                    RiempiComboMap(ref cmbMappa);
                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());
                    break;
                //Scenario
                case OBJ_TYPE_SCENARIO:
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;

                    lblAgent.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 159, true);
                    chkComToggle.Enabled = false;

                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());
                    break;
                //lista guasti
                case OBJ_TYPE_LISTA_GUASTI:
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = false;
                    grbWebCam.Visible = false;
                    // lblAgent is cleared here even though grbPanel is hidden for this type.
                    lblAgent.Text = "";
                    //Nascondo checkbox
                    chkCom.Enabled = false;
                    chkComToggle.Enabled = false;
                    chkComSubito.Enabled = false;
                    chkComToggle.Enabled = false;
                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());
                    break;
                //Clima
                case OBJ_TYPE_CLIMA:
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;

                    lblAgent.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 160, true);
                    //Nascondo checkbox
                    chkCom.Enabled = false;
                    chkComToggle.Enabled = false;
                    chkComSubito.Enabled = false;
                    chkComToggle.Enabled = false;

                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());
                    break;
                //Reset aree
                case OBJ_TYPE_RESET_AREE:
                //Cancella telefonate
                case OBJ_TYPE_CANC_TELEFONATE:
                //Cancella memoria allarmi
                case OBJ_TYPE_STOP_ALLARMI:
                //Cancella lista allarmi
                case OBJ_TYPE_LISTA_LOGGER:
                    // These four command types share one layout: only the image group is shown and
                    // four checkboxes are disabled. OBJ_TYPE_RESET_AREE gets further changes in
                    // the check after the switch.
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = false;
                    grbWebCam.Visible = false;
                    //Nascondo checkbox
                    chkCom.Enabled = false;
                    chkStato.Enabled = false;
                    chkComToggle.Enabled = false;
                    chkComSubito.Enabled = false;

                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());
                    break;
                // Data e Ora
                case OBJ_TYPE_DATA_ORA:
                    // Width and height are locked while nudX and nudY stay editable, so only the
                    // position of a date/time object can be changed.
                    nudH.Enabled = false;
                    nudW.Enabled = false;
                    grbImg.Visible = false;
                    grbLink.Visible = false;
                    grbPanel.Visible = false;
                    grbWebCam.Visible = false;
                    // Unlike every other case, this one also hides grbAltriParametri and disables
                    // chkComReqCode and txtTypeString. SetPanelImgStatus is not called, because
                    // the image group is hidden.
                    grbAltriParametri.Visible = false;
                    chkCom.Enabled = false;
                    chkComReqCode.Enabled = false;
                    chkStato.Enabled = false;
                    chkComToggle.Enabled = false;
                    chkComSubito.Enabled = false;
                    txtTypeString.Enabled = false;

                    break;
                // buzzer
                case OBJ_TYPE_BUZZER:
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = false;
                    grbWebCam.Visible = false;
                    // Buzzer objects hide the object string field and its colour controls.
                    // lblAgent reuses string 158, the same as OBJ_TYPE_OUT, even though grbPanel
                    // is hidden here.
                    lblStringa.Visible = false;
                    txtTypeString.Visible = false;
                    lblObjStringColor1.Visible = false;
                    btnStringColorOBJ_U.Visible = false;
                    btnStringColorOBJ_D.Visible = false;
                    lblAgent.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 158, true);
                    //Nascondo checkbox
                    chkCom.Enabled = false;
                    // This is the only case that enables chkComReqCode. OBJ_TYPE_DATA_ORA disables
                    // it, and the remaining cases leave it untouched.
                    chkComReqCode.Enabled = true;
                    chkStato.Enabled = false;
                    chkComToggle.Enabled = false;
                    chkComSubito.Enabled = false;

                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());
                    break;
            }

            // This check sits outside the switch because OBJ_TYPE_RESET_AREE shares its case body
            // with three other types. Placing these lines here keeps that shared body common while
            // adding the area-selection controls only for reset.
            if(System.Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == OBJ_TYPE_RESET_AREE)
            {
                chkListaAree.Visible = false;
                btnListaAree.Visible = true;
                lblSelezionareAree.Visible = true;
                cmbParSubito.Visible = false;
            }

        }
        /// <summary>
        /// The order matters. Captions are set first, then the type-dependent layout is applied,
        /// which for menu and mappa objects also fills cmbMappa. GestisciCaricamentoCombo runs
        /// next, and StructMapObjectToForm runs last so that it copies the entry's values into
        /// controls that are already set up.
        /// </summary>
        private void frmPropertyObject_Load(object sender, System.EventArgs e)
        {
            ImpostaLingua();
            ImpostaForm();
            GestisciCaricamentoCombo();

            //Ora passiamo l'oggetto al form
            StructMapObjectToForm();
        }


        /// <summary>
        /// The caption comes straight from _DescrizioneOggetto. Every other text comes from
        /// CercaStringa with the same first argument and a final true, so only the string number
        /// changes: 161 to 175 for the layout, link, panel and webcam groups and the buttons, then
        /// 611 to 616, 618 and 619 for the string field, the checkboxes and the area-selection
        /// label. lblAgent is not set here, because ImpostaForm sets it per type.
        /// </summary>
        private void ImpostaLingua()
        {
            this.Text = _DescrizioneOggetto;
            grbAspetto.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 161, true);
            lblHeight.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 162, true);
            lblWidth.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 163, true);
            lblPosX.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 164, true);
            lblPosY.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 165, true);
            grbImg.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 166, true);
            grbLink.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 167, true);
            lblLink.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 168, true);
            grbPanel.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 169, true);
            grbWebCam.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 170, true);
            lblUrl.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 171, true);
            // The cancel and OK buttons take strings 172 and 173, and the two webcam radio buttons
            // take 174 and 175.
            btnCancel.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 172, true);
            btnOk.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 173, true);
            rdbJpeg.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 174, true);
            rdbMjpeg.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 175, true);
            //----
            lblStringa.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 611, true);
            chkCom.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 612, true);
            chkComToggle.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 613, true);
            chkComReqCode.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 614, true);
            chkComSubito.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 615, true);
            chkStato.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 616, true);
            grbAltriParametri.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 618, true);
            // This label only becomes visible for OBJ_TYPE_RESET_AREE objects, but its text is set
            // for every type.
            lblSelezionareAree.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 619, true);
        }

    
    }
}
