/*
 * Edits one object of a supervision map in a modal dialog, and the object's Type string drives
 * every step. Load fills the captions from the string table, shows the group boxes and state rows
 * for the Type, fills the target combo, and then copies the stored object into the controls. For
 * the per-state types, the browse and delete buttons write image bytes straight into
 * _RamGlobale.MapObject[_index] while the dialog is open. OK rebuilds the sizes, the position, the
 * target and the '|'-separated Img string from the controls and writes them into that same slot.
 * Load and save must keep the same field layout per Type, including the duplicated fourth field
 * that some types use.
 */
namespace Centrale5
{
    using System;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;


    /// <summary>
    /// Property dialog for one object on a supervision map. It edits the slot
    /// _RamGlobale.MapObject[_index], and which group boxes and state rows are shown depends on the
    /// object's Type string.
    /// </summary>
    public class frmPropertyObject_SLAN : Form
    {
        /// <summary>
        /// Shared global store. The MapObject slot at _index is where OK and the state buttons
        /// write. Map decides which map links are offered. Descrizioni, Terminali and
        /// VettoreTerminaliFisici supply the entries of the target combo.
        /// </summary>
        private general.Tag_RAM_Globale _RamGlobale;
        /// <summary>
        /// Seed object from the constructor. Its Type selects the branch in every switch of the
        /// form, and its values fill the controls at Load. The save path never writes back to this
        /// field, only to the array slot.
        /// </summary>
        public general.t_mapobject _MapObject;
        /// <summary>
        /// Holds StringheGlobali, the table passed to every CercaStringa call. All captions, state
        /// labels and combo texts are looked up by a numeric index into this table.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Only Modello is read. It is converted to a string and passed as Par1 to CaricaCombo,
        /// where an empty string leaves the scenario and page lists with only their none entry.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private Button btnOk;
        private Button btnCancel;
        private GroupBox grbLink;
        private UltraComboEditor cmbMappa;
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
        private PictureBox pcbEvo;
        private UltraComboEditor cmbImgEvo;
        private TextBox txtImg;
        private Button btnLoadImage;
        private RadioButton rdbImgSD;
        private RadioButton rdbImgEvo;
        private GroupBox grbPanel;
        private UltraComboEditor cmbAgent;
        private Label lblAgent;
        private ImageList imageListEvo;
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
        private Button btnSetStataB9;
        private Label lblStato9;
        private TextBox txtImgStato9;
        private Button btnDelStato9;
        private Button btnSetStataB8;
        private Label lblStato8;
        private TextBox txtImgStato8;
        private Button btnDelStato8;
        private Button btnSetStataB7;
        private Label lblStato7;
        private TextBox txtImgStato7;
        private Button btnDelStato7;
        private Button btnSetStataB6;
        private Label lblStato6;
        private TextBox txtImgStato6;
        private Button btnDelStato6;
        private Button btnSetStataB5;
        private Label lblStato5;
        private TextBox txtImgStato5;
        private Button btnDelStato5;
        private OpenFileDialog openFileDialog;
        private PictureBox pbStato1;
        private PictureBox pbStato2;
        private PictureBox pbStato3;
        private PictureBox pbStato4;
        private PictureBox pbStato5;
        private PictureBox pbStato6;
        private PictureBox pbStato7;
        private PictureBox pbStato8;
        private PictureBox pbStato9;
        private string _IPAddress = "";
        private string _sNomeUtente = "";
        private string _sPassword = "";
        /// <summary>
        /// Becomes the window caption in ImpostaLingua, so the caller decides the dialog title.
        /// </summary>
        private string _DescrizioneOggetto = "";
        /// <summary>
        /// Stays at -1 until the constructor stores the caller's index. The OK, delete and browse
        /// handlers all index _RamGlobale.MapObject with it, so it must be set before any of them
        /// run.
        /// </summary>
        public int _index = -1;
        private IContainer components = null;

        /// <summary>
        /// The caller's object only seeds the form. On OK the result is written into
        /// _RamGlobale.MapObject[index], so index must be a valid slot of that array.
        /// </summary>
        public frmPropertyObject_SLAN(ref general.t_mapobject MapObject, general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlobali, int index, globaldef.globaldatatype.DatiAnagrafici Cliente, string IPAddress, string sNomeUtente, string sPassword, string DescrizioneOggetto)
        {
            // Controls must exist before anything else touches them, because the Load handler
            // reads them all.
            this.InitializeComponent();
            // Only references and strings are stored here. No control is read or filled until Load
            // runs.
            this._RamGlobale = RamGlobale;
            this._MapObject = MapObject;
            this._DatiGlobali = DatiGlobali;
            this._Cliente = Cliente;
            this._index = index;
            this._IPAddress = IPAddress;
            this._sNomeUtente = sNomeUtente;
            this._sPassword = sPassword;
            this._DescrizioneOggetto = DescrizioneOggetto;
        }

        /// <summary>
        /// Shows the group boxes for the object's Type. "0" is a map link with one image, "6" is a
        /// webcam URL, and the other types have one image per state plus a combo to pick the area,
        /// zone, output or scenario. Types not listed here leave the designer defaults visible.
        /// </summary>
        private void ImpostaForm()
        {
            // The image combo is filled only here. Load runs this once, so the items are added a
            // single time.
            switch (_MapObject.Type)
            {
                // Map-link type. It is the only type that shows the link group and the single
                // image box with its SD option. Both the icon combo and the map combo are filled,
                // and the rdbImgEvo visibility stays at the designer default, so both image
                // sources can be chosen.
                case "0":
                    this.grbImg.Visible = true;
                    grbLink.Visible = true;
                    grbPanel.Visible = false;
                    grbWebCam.Visible = false;
                    this.pnlStatoImg.Visible = false;
                    rdbImgSD.Visible = true;
                    txtImg.Visible = true;
                    this.btnLoadImage.Visible = true;
                    RiempiComboImg(ref cmbImgEvo);
                    // Unlike the icon combo, this fill clears its items first, so repeated calls
                    // would not duplicate the map entries.
                    RiempiComboMap(ref cmbMappa);
                    break;
                case "1":
                case "2":
                    this.grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    // The caption of the target combo depends on the type. Types 1, 2 and 8 use
                    // string 100, types 3, 4 and 9 use 101, type 5 uses 102 and type 7 uses 103,
                    // in line with the lists that GestisciCaricamentoCombo loads for the same
                    // types.
                    this.lblAgent.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 100);
                    pnlStatoImg.Visible = true;
                    // The single-image controls are hidden for per-state types. The image for each
                    // state is chosen through the rows of pnlStatoImg instead.
                    rdbImgSD.Visible = false;
                    txtImg.Visible = false;
                    btnLoadImage.Visible = false;
                    RiempiComboImg(ref cmbImgEvo);
                    // Runs after the single-image controls are hidden. SetPanelImgStatus then
                    // hides the icon picker too and shows only the state rows this type uses.
                    SetPanelImgStatus(_MapObject.Type);
                    break;
                case "3":
                case "4":
                    this.grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    this.lblAgent.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 101);
                    pnlStatoImg.Visible = true;
                    rdbImgSD.Visible = false;
                    txtImg.Visible = false;
                    btnLoadImage.Visible = false;
                    RiempiComboImg(ref cmbImgEvo);
                    SetPanelImgStatus(_MapObject.Type);
                    break;
                case "5":
                    this.grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    this.lblAgent.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 102);
                    pnlStatoImg.Visible = true;
                    rdbImgSD.Visible = false;
                    txtImg.Visible = false;
                    btnLoadImage.Visible = false;
                    RiempiComboImg(ref cmbImgEvo);
                    SetPanelImgStatus(_MapObject.Type);
                    break;
                // Webcam type: only the URL group is shown. Neither image combo is filled, and
                // SetMjpeg later decides which stream radio button is checked.
                case "6":
                    this.grbImg.Visible = false;
                    grbLink.Visible = false;
                    grbPanel.Visible = false;
                    grbWebCam.Visible = true;
                    break;
                case "7":
                    this.grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    this.lblAgent.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 103);
                    pnlStatoImg.Visible = true;
                    rdbImgSD.Visible = false;
                    txtImg.Visible = false;
                    btnLoadImage.Visible = false;
                    RiempiComboImg(ref cmbImgEvo);
                    SetPanelImgStatus(_MapObject.Type);
                    break;
                case "8":
                    this.grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    this.lblAgent.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 100);
                    pnlStatoImg.Visible = true;
                    rdbImgSD.Visible = false;
                    txtImg.Visible = false;
                    btnLoadImage.Visible = false;
                    RiempiComboImg(ref cmbImgEvo);
                    SetPanelImgStatus(_MapObject.Type);
                    break;
                case "9":
                    this.grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    this.lblAgent.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 101);
                    pnlStatoImg.Visible = true;
                    rdbImgSD.Visible = false;
                    txtImg.Visible = false;
                    btnLoadImage.Visible = false;
                    RiempiComboImg(ref cmbImgEvo);
                    SetPanelImgStatus(_MapObject.Type);
                    break;
            }
        }

        /// <summary>
        /// The order matters. The labels and combo items must exist before StructMapObjectToForm
        /// assigns values, or the value assignments would find no matching item.
        /// </summary>
        private void frmPropertyObject_Load(object sender, EventArgs e)
        {
            // Sets the fixed captions first. ImpostaForm then overrides lblAgent and the state
            // labels with type-specific texts, so the type-specific texts win.
            this.ImpostaLingua();
            this.ImpostaForm();
            // Fills cmbAgent with the none entry preselected. Step 230 then overwrites the
            // selection with the stored Agent.
            GestisciCaricamentoCombo();
            // Runs last, so the combos already hold their items and the rows already have their
            // visibility when the stored values are assigned.
            this.StructMapObjectToForm(_MapObject);
        }
        /// <summary>
        /// Every caption except the title comes from the string table. lblAgent and the lblStato
        /// labels are not set here, because their texts depend on the Type and are set in
        /// ImpostaForm and SetPanelImgStatus.
        /// </summary>
        private void ImpostaLingua()
        {
            this.Text = _DescrizioneOggetto;
            grbAspetto.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 105);// "Dimensione e Posizione";
            lblHeight.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 106);// "Height";
            lblWidth.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 107);// "Width";
            lblPosX.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 108);// "Posizione X";
            lblPosY.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 109);// "Posizione Y";
            grbImg.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 110);// "Immagine";
            rdbImgEvo.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 111);// "Immagine da SmartLan"
            rdbImgSD.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 112);// "Immagine da SD Card"
            grbLink.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 113);// "Link a Mappa";
            lblLink.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 114);// "Vai a Mappa:";
            grbPanel.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 115);// "Centrale";
            grbWebCam.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 116);// "Web Cam";
            lblUrl.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 117);// "Da URL:";
            btnCancel.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 118);// "Cancella";
            btnOk.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 119);// "Ok";
            rdbJpeg.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 120);// "Jpeg";
            rdbMjpeg.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 121);// "Mjpeg";
        }

        /// <summary>
        /// Switches the label, file-name box, delete button and browse button of all nine state
        /// rows together. The pbStato preview boxes are not in this list, so their visibility never
        /// changes with the rows.
        /// </summary>
        public void ImpostaVisibilitaOBJ(bool visibile)
        {
            this.lblStato1.Visible = visibile;
            this.lblStato2.Visible = visibile;
            this.lblStato3.Visible = visibile;
            this.lblStato4.Visible = visibile;
            this.lblStato5.Visible = visibile;
            this.lblStato6.Visible = visibile;
            this.lblStato7.Visible = visibile;
            this.lblStato8.Visible = visibile;
            this.lblStato9.Visible = visibile;

            this.txtImgStato1.Visible = visibile;
            this.txtImgStato2.Visible = visibile;
            this.txtImgStato3.Visible = visibile;
            this.txtImgStato4.Visible = visibile;
            this.txtImgStato5.Visible = visibile;
            this.txtImgStato6.Visible = visibile;
            this.txtImgStato7.Visible = visibile;
            this.txtImgStato8.Visible = visibile;
            this.txtImgStato9.Visible = visibile;

            this.btnDelStato1.Visible = visibile;
            this.btnDelStato2.Visible = visibile;
            this.btnDelStato3.Visible = visibile;
            this.btnDelStato4.Visible = visibile;
            this.btnDelStato5.Visible = visibile;
            this.btnDelStato6.Visible = visibile;
            this.btnDelStato7.Visible = visibile;
            this.btnDelStato8.Visible = visibile;
            this.btnDelStato9.Visible = visibile;

            this.btnSetStataB1.Visible = visibile;
            this.btnSetStataB2.Visible = visibile;
            this.btnSetStataB3.Visible = visibile;
            this.btnSetStataB4.Visible = visibile;
            this.btnSetStataB5.Visible = visibile;
            this.btnSetStataB6.Visible = visibile;
            this.btnSetStataB7.Visible = visibile;
            this.btnSetStataB8.Visible = visibile;
            this.btnSetStataB9.Visible = visibile;

        }

        /// <summary>
        /// Hides every state row first and then shows only the rows the type uses. This way rows
        /// shown for an earlier type never stay visible.
        /// </summary>
        private void SetPanelImgStatus(string p)
        {
            // The built-in icon picker applies only to the map-link type, so its radio button,
            // combo and preview are hidden for every type that has state rows.
            rdbImgEvo.Visible = false;
            cmbImgEvo.Visible = false;
            pcbEvo.Visible = false;
            // The per-state types use uploaded files only, so the SD option is forced and the
            // built-in icon picker is hidden.
            rdbImgSD.Checked = true;
            // Setting rdbImgSD just above, when it was not already checked, raises
            // rdbImgEvo_CheckedChanged. That disables cmbImgEvo, enables btnLoadImage and clears
            // txtImg.Text before the rows are hidden here.
            ImpostaVisibilitaOBJ(false);

            switch (p)
            {
                // Four rows labelled with strings 122, 123, 124 and 148. The load and save code
                // for this type also uses four rows, with the fourth row read from the fifth
                // stored field.
                case "1":
                    lblStato1.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 122);
                    lblStato2.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 123);
                    lblStato3.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 124);
                    lblStato4.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 148);

                    lblStato1.Visible = true;
                    lblStato2.Visible = true;
                    lblStato3.Visible = true;
                    lblStato4.Visible = true;

                    txtImgStato1.Visible = true;
                    txtImgStato2.Visible = true;
                    txtImgStato3.Visible = true;
                    txtImgStato4.Visible = true;

                    btnDelStato1.Visible = true;
                    btnDelStato2.Visible = true;
                    btnDelStato3.Visible = true;
                    btnDelStato4.Visible = true;

                    btnSetStataB1.Visible = true;
                    btnSetStataB2.Visible = true;
                    btnSetStataB3.Visible = true;
                    btnSetStataB4.Visible = true;

                    break;
                // Same four strings as type 1, with the first and third labels swapped, so row 1
                // shows string 124 and row 3 shows string 122.
                case "3":
                    lblStato1.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 124);
                    lblStato2.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 123);
                    lblStato3.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 122);
                    lblStato4.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 148);

                    lblStato1.Visible = true;
                    lblStato2.Visible = true;
                    lblStato3.Visible = true;
                    lblStato4.Visible = true;

                    txtImgStato1.Visible = true;
                    txtImgStato2.Visible = true;
                    txtImgStato3.Visible = true;
                    txtImgStato4.Visible = true;

                    btnDelStato1.Visible = true;
                    btnDelStato2.Visible = true;
                    btnDelStato3.Visible = true;
                    btnDelStato4.Visible = true;

                    btnSetStataB1.Visible = true;
                    btnSetStataB2.Visible = true;
                    btnSetStataB3.Visible = true;
                    btnSetStataB4.Visible = true;
                    break;
                // Five rows using strings 126 to 129 and 149. This is the only per-state type
                // whose rows map one-to-one onto five stored fields and onto File to File5.
                case "2":
                    lblStato1.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 126);
                    lblStato2.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 127);
                    lblStato3.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 128);
                    lblStato4.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 129);
                    lblStato5.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 149);


                    lblStato1.Visible = true;
                    lblStato2.Visible = true;
                    lblStato3.Visible = true;
                    lblStato4.Visible = true;
                    lblStato5.Visible = true;

                    txtImgStato1.Visible = true;
                    txtImgStato2.Visible = true;
                    txtImgStato3.Visible = true;
                    txtImgStato4.Visible = true;
                    txtImgStato5.Visible = true;

                    btnDelStato1.Visible = true;
                    btnDelStato2.Visible = true;
                    btnDelStato3.Visible = true;
                    btnDelStato4.Visible = true;
                    btnDelStato5.Visible = true;

                    btnSetStataB1.Visible = true;
                    btnSetStataB2.Visible = true;
                    btnSetStataB3.Visible = true;
                    btnSetStataB4.Visible = true;
                    btnSetStataB5.Visible = true;
                    break;
                // Two rows using strings 130 and 131. Labels 3 and 4 are blanked, and their delete
                // buttons are hidden again even though ImpostaVisibilitaOBJ already hid them.
                case "4":
                    lblStato1.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 130);
                    lblStato2.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 131);
                    lblStato3.Text = "";
                    lblStato4.Text = "";

                    lblStato1.Visible = true;
                    lblStato2.Visible = true;

                    txtImgStato1.Visible = true;
                    txtImgStato2.Visible = true;

                    btnDelStato1.Visible = true;
                    btnDelStato2.Visible = true;
                    btnDelStato3.Visible = false;
                    btnDelStato4.Visible = false;

                    btnSetStataB1.Visible = true;
                    btnSetStataB2.Visible = true;
                    break;
                // Two rows using strings 132 and 133. Only rows 1 and 2 are shown, and they match
                // the two fields that load and save handle for this type.
                case "5":
                    lblStato1.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 132);
                    lblStato2.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 133);
                    lblStato3.Text = "";
                    lblStato4.Text = "";

                    lblStato1.Visible = true;
                    lblStato2.Visible = true;

                    txtImgStato1.Visible = true;
                    txtImgStato2.Visible = true;

                    btnDelStato1.Visible = true;
                    btnDelStato2.Visible = true;

                    btnSetStataB1.Visible = true;
                    btnSetStataB2.Visible = true;
                    break;
                // Two rows using strings 134 and 135, for the scenario type whose target list is
                // filled by the SCEN branch of CaricaCombo.
                case "7":
                    lblStato1.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 134);
                    lblStato2.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 135);
                    lblStato3.Text = "";
                    lblStato4.Text = "";

                    lblStato1.Visible = true;
                    lblStato2.Visible = true;

                    txtImgStato1.Visible = true;
                    txtImgStato2.Visible = true;

                    btnDelStato1.Visible = true;
                    btnDelStato2.Visible = true;

                    btnSetStataB1.Visible = true;
                    btnSetStataB2.Visible = true;
                    break;
                // Eight rows. Rows 1 to 4 reuse the type 1 strings 122, 123, 124 and 148, and rows
                // 5 to 8 use strings 152 to 155.
                case "8":
                    lblStato1.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 122);
                    lblStato2.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 123);
                    lblStato3.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 124);
                    lblStato4.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 148);
                    lblStato5.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 152);
                    lblStato6.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 153);
                    lblStato7.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 154);
                    lblStato8.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 155);

                    // Type 8 uses rows 1 to 8. Showing all rows and then hiding row 9 is shorter
                    // than listing eight rows.
                    ImpostaVisibilitaOBJ(true);

                    lblStato9.Text = "";
                    lblStato9.Visible = false;
                    txtImgStato9.Visible = false;
                    btnDelStato9.Visible = false;
                    btnSetStataB9.Visible = false;
                    break;
                // Six rows. Rows 1 to 4 use the type 3 order (124, 123, 122, 148), and rows 5 and
                // 6 use strings 150 and 151.
                case "9":
                    lblStato1.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 124);
                    lblStato2.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 123);
                    lblStato3.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 122);
                    lblStato4.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 148);
                    lblStato5.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 150);
                    lblStato6.Text = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 151);

                    lblStato1.Visible = true;
                    lblStato2.Visible = true;
                    lblStato3.Visible = true;
                    lblStato4.Visible = true;
                    lblStato5.Visible = true;
                    lblStato6.Visible = true;

                    txtImgStato1.Visible = true;
                    txtImgStato2.Visible = true;
                    txtImgStato3.Visible = true;
                    txtImgStato4.Visible = true;
                    txtImgStato5.Visible = true;
                    txtImgStato6.Visible = true;

                    btnDelStato1.Visible = true;
                    btnDelStato2.Visible = true;
                    btnDelStato3.Visible = true;
                    btnDelStato4.Visible = true;
                    btnDelStato5.Visible = true;
                    btnDelStato6.Visible = true;

                    btnSetStataB1.Visible = true;
                    btnSetStataB2.Visible = true;
                    btnSetStataB3.Visible = true;
                    btnSetStataB4.Visible = true;
                    btnSetStataB5.Visible = true;
                    btnSetStataB6.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Webcam Img stores the URL with an optional "|mjpeg" suffix as the stream-type flag. For
        /// example, "cam.cgi|mjpeg" leaves url as "cam.cgi" and checks Mjpeg. Without the suffix,
        /// Jpeg is checked. url is changed in place.
        /// </summary>
        public void SetMjpeg(ref string url)
        {
            // The match is case-sensitive and Replace removes every occurrence. For example,
            // "cam.cgi|MJPEG" does not match, stays unchanged and leaves Jpeg checked.
            if (url.Contains("|mjpeg"))
            {
                url = url.Replace("|mjpeg", "");
                this.rdbMjpeg.Checked = true;
            }
            else { this.rdbJpeg.Checked = true; }
        }

        /// <summary>
        /// Loads the stored object into the controls. Any exception is swallowed, so a failure
        /// leaves the remaining controls at their designer defaults.
        /// </summary>
        private void StructMapObjectToForm(general.t_mapobject MapObj)
        {
            try
            {
                string[] vImg;
                // The branch is chosen from the field's Type while the values come from the
                // parameter. Load passes the field itself, so both agree there.
                switch (_MapObject.Type)
                {
                    case "0":
                        cmbMappa.Value = MapObj.Link;
                        // The path prefix decides the source. Built-in icons live under
                        // /img/maps/icon/ and uploaded images live under /img/maps/custom/.
                        if (MapObj.Img.Contains("/img/maps/icon/"))
                            this.rdbImgEvo.Checked = true;
                        else if (MapObj.Img.Contains("/img/maps/custom/"))
                            this.rdbImgSD.Checked = true;

                        // Tag keeps the full path for saving, while the text box shows only the
                        // file name.
                        this.txtImg.Tag = MapObj.Img;
                        // Tag and text are written after the radio button because checking a radio
                        // runs rdbImgEvo_CheckedChanged, which selects icon 0 or clears
                        // txtImg.Text. Writing them afterwards keeps the stored path. For example,
                        // "/img/maps/custom/x.png" is shown as "x.png".
                        txtImg.Text = this.txtImg.Tag.ToString().Replace("/img/maps/custom/", "");
                        // When the stored path is one of the five icon items, the combo selects it
                        // and cmbImgEvo_ValueChanged updates the preview. A custom path matches no
                        // item.
                        cmbImgEvo.Value = this.txtImg.Tag.ToString();
                        break;
                    // For this type, fields 0 to 2 fill rows 1 to 3 from File, File2 and File3,
                    // and row 4 comes from field 4 and File5. Field 3 holds the copy of state 3
                    // written on save and is not shown. For example,
                    // "*|*|/img/maps/custom/b.jpg|b.jpg|*" shows b.jpg in row 3 and leaves row 4
                    // empty.
                    case "1":
                        // Img holds one field per state, separated by '|'. Split always returns at
                        // least one element, even for an empty string.
                        vImg = MapObj.Img.ToString().Split('|');
                        if (vImg.Length != 0)
                        {
                            // "*" marks a state with no image and is shown as an empty box. The
                            // custom prefix is removed for display.
                            txtImgStato1.Text = vImg[0].Replace("*", "");
                            txtImgStato1.Text = txtImgStato1.Text.Replace("/img/maps/custom/", "");
                            // The preview comes from the stored bytes, not from the path, so a
                            // path without bytes shows no image.
                            if (MapObj.File != null)
                                pbStato1.Image = general.byteArrayToImage(MapObj.File);
                            else
                                pbStato1.Image = null;

                            // Each further row is read only when the split produced enough fields.
                            // With a shorter string, the later rows keep their empty designer text
                            // and no preview.
                            if (vImg.Length > 1)
                            {
                                txtImgStato2.Text = vImg[1].Replace("*", "");
                                txtImgStato2.Text = txtImgStato2.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File2 != null)
                                    pbStato2.Image = general.byteArrayToImage(MapObj.File2);
                                else
                                    pbStato2.Image = null;
                            }
                            if (vImg.Length > 2)
                            {
                                txtImgStato3.Text = vImg[2].Replace("*", "");
                                txtImgStato3.Text = txtImgStato3.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File3 != null)
                                    pbStato3.Image = general.byteArrayToImage(MapObj.File3);
                                else
                                    pbStato3.Image = null;
                            }
                            if (vImg.Length >= 4)
                            {
                                txtImgStato4.Text = vImg[4].Replace("*", "");
                                txtImgStato4.Text = txtImgStato4.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File5 != null)
                                    pbStato4.Image = general.byteArrayToImage(MapObj.File5);
                                else
                                    pbStato4.Image = null;
                            }
                        }
                        // Replaces the none entry that CaricaCombo selected earlier with the
                        // stored target value.
                        cmbAgent.Value = MapObj.Agent;
                        break;
                    // Five fields in row order. Fields 0 to 4 go to rows 1 to 5, and File to File5
                    // supply the previews one-to-one.
                    case "2":
                        vImg = MapObj.Img.ToString().Split('|');
                        if (vImg.Length != 0)
                        {
                            txtImgStato1.Text = vImg[0].Replace("*", "");
                            txtImgStato1.Text = txtImgStato1.Text.Replace("/img/maps/custom/", "");
                            if (MapObj.File != null)
                                pbStato1.Image = general.byteArrayToImage(MapObj.File);
                            else
                                pbStato1.Image = null;
                            if (vImg.Length > 1)
                            {
                                txtImgStato2.Text = vImg[1].Replace("*", "");
                                txtImgStato2.Text = txtImgStato2.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File2 != null)
                                    pbStato2.Image = general.byteArrayToImage(MapObj.File2);
                                else
                                    pbStato2.Image = null;
                            }
                            if (vImg.Length > 2)
                            {
                                txtImgStato3.Text = vImg[2].Replace("*", "");
                                txtImgStato3.Text = txtImgStato3.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File3 != null)
                                    pbStato3.Image = general.byteArrayToImage(MapObj.File3);
                                else
                                    pbStato3.Image = null;
                            }
                            // Field 3 belongs to row 4 for this type, because the type 2 save
                            // layout has no duplicated field.
                            if (vImg.Length > 3)
                            {
                                txtImgStato4.Text = vImg[3].Replace("*", "");
                                txtImgStato4.Text = txtImgStato4.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File4 != null)
                                    pbStato4.Image = general.byteArrayToImage(MapObj.File4);
                                else
                                    pbStato4.Image = null;
                            }
                            if (vImg.Length >= 4)
                            {
                                txtImgStato5.Text = vImg[4].Replace("*", "");
                                txtImgStato5.Text = txtImgStato5.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File5 != null)
                                    pbStato5.Image = general.byteArrayToImage(MapObj.File5);
                                else
                                    pbStato5.Image = null;
                            }
                        }
                        cmbAgent.Value = MapObj.Agent;
                        break;
                    // Same layout as type 1. Rows 1 to 3 come from fields 0 to 2, row 4 comes from
                    // field 4 with File5, and field 3 (a copy of state 1 without prefix on save)
                    // is skipped.
                    case "3":
                        vImg = MapObj.Img.ToString().Split('|');
                        if (vImg.Length != 0)
                        {
                            txtImgStato1.Text = vImg[0].Replace("*", "");
                            txtImgStato1.Text = txtImgStato1.Text.Replace("/img/maps/custom/", "");
                            if (MapObj.File != null)
                                pbStato1.Image = general.byteArrayToImage(MapObj.File);
                            else
                                pbStato1.Image = null;
                            if (vImg.Length > 1)
                            {
                                txtImgStato2.Text = vImg[1].Replace("*", "");
                                txtImgStato2.Text = txtImgStato2.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File2 != null)
                                    pbStato2.Image = general.byteArrayToImage(MapObj.File2);
                                else
                                    pbStato2.Image = null;
                            }
                            if (vImg.Length > 2)
                            {
                                txtImgStato3.Text = vImg[2].Replace("*", "");
                                txtImgStato3.Text = txtImgStato3.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File3 != null)
                                    pbStato3.Image = general.byteArrayToImage(MapObj.File3);
                                else
                                    pbStato3.Image = null;
                            }
                            if (vImg.Length >= 4)
                            {
                                txtImgStato4.Text = vImg[4].Replace("*", "");
                                txtImgStato4.Text = txtImgStato4.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File5 != null)
                                    pbStato4.Image = general.byteArrayToImage(MapObj.File5);
                                else
                                    pbStato4.Image = null;
                            }
                        }
                        cmbAgent.Value = MapObj.Agent;
                        break;
                    // Two-state types read fields 0 and 1 into rows 1 and 2, with previews from
                    // File and File2. Any further fields are ignored.
                    case "4":
                    case "5":
                        vImg = MapObj.Img.ToString().Split('|');
                        if (vImg.Length != 0)
                        {
                            txtImgStato1.Text = vImg[0].Replace("*", "");
                            txtImgStato1.Text = txtImgStato1.Text.Replace("/img/maps/custom/", "");
                            if (MapObj.File != null)
                                pbStato1.Image = general.byteArrayToImage(MapObj.File);
                            else
                                pbStato1.Image = null;
                            if (vImg.Length > 1)
                            {
                                txtImgStato2.Text = vImg[1].Replace("*", "");
                                txtImgStato2.Text = txtImgStato2.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File2 != null)
                                    pbStato2.Image = general.byteArrayToImage(MapObj.File2);
                                else
                                    pbStato2.Image = null;
                            }
                        }
                        cmbAgent.Value = MapObj.Agent;
                        break;
                    case "6":
                        // SetMjpeg strips the flag from MapObj.Img so that the URL box shows the
                        // bare address.
                        SetMjpeg(ref MapObj.Img);
                        txtUrl.Text = MapObj.Img;
                        break;
                    // Scenario type, with the same two-field handling as types 4 and 5.
                    case "7":
                        vImg = MapObj.Img.ToString().Split('|');
                        if (vImg.Length != 0)
                        {
                            txtImgStato1.Text = vImg[0].Replace("*", "");
                            txtImgStato1.Text = txtImgStato1.Text.Replace("/img/maps/custom/", "");
                            if (MapObj.File != null)
                                pbStato1.Image = general.byteArrayToImage(MapObj.File);
                            else
                                pbStato1.Image = null;
                            if (vImg.Length > 1)
                            {
                                txtImgStato2.Text = vImg[1].Replace("*", "");
                                txtImgStato2.Text = txtImgStato2.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File2 != null)
                                    pbStato2.Image = general.byteArrayToImage(MapObj.File2);
                                else
                                    pbStato2.Image = null;
                            }
                        }
                        cmbAgent.Value = MapObj.Agent;
                        break;
                    // Rows 1 to 3 come from fields 0 to 2. Field 3, the copy of state 3, is
                    // skipped, and rows 4 to 8 come from fields 4 to 8 with File5 to File9. For
                    // example, row 6 reads field 6 and File7.
                    case "8":
                        vImg = MapObj.Img.ToString().Split('|');
                        if (vImg.Length != 0)
                        {
                            txtImgStato1.Text = vImg[0].Replace("*", "");
                            txtImgStato1.Text = txtImgStato1.Text.Replace("/img/maps/custom/", "");
                            if (MapObj.File != null)
                                pbStato1.Image = general.byteArrayToImage(MapObj.File);
                            else
                                pbStato1.Image = null;
                            if (vImg.Length > 1)
                            {
                                txtImgStato2.Text = vImg[1].Replace("*", "");
                                txtImgStato2.Text = txtImgStato2.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File2 != null)
                                    pbStato2.Image = general.byteArrayToImage(MapObj.File2);
                                else
                                    pbStato2.Image = null;
                            }
                            if (vImg.Length > 2)
                            {
                                txtImgStato3.Text = vImg[2].Replace("*", "");
                                txtImgStato3.Text = txtImgStato3.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File3 != null)
                                    pbStato3.Image = general.byteArrayToImage(MapObj.File3);
                                else
                                    pbStato3.Image = null;
                            }
                            // From here on the field index is one higher than the row index minus
                            // one, because of the skipped copy in field 3.
                            if (vImg.Length > 4)
                            {
                                txtImgStato4.Text = vImg[4].Replace("*", "");
                                txtImgStato4.Text = txtImgStato4.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File5 != null)
                                    pbStato4.Image = general.byteArrayToImage(MapObj.File5);
                                else
                                    pbStato4.Image = null;
                            }
                            if (vImg.Length > 5)
                            {
                                txtImgStato5.Text = vImg[5].Replace("*", "");
                                txtImgStato5.Text = txtImgStato5.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File6 != null)
                                    pbStato5.Image = general.byteArrayToImage(MapObj.File6);
                                else
                                    pbStato5.Image = null;
                            }
                            if (vImg.Length > 6)
                            {
                                txtImgStato6.Text = vImg[6].Replace("*", "");
                                txtImgStato6.Text = txtImgStato6.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File7 != null)
                                    pbStato6.Image = general.byteArrayToImage(MapObj.File7);
                                else
                                    pbStato6.Image = null;

                            }
                            if (vImg.Length > 7)
                            {
                                txtImgStato7.Text = vImg[7].Replace("*", "");
                                txtImgStato7.Text = txtImgStato7.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File8 != null)
                                    pbStato7.Image = general.byteArrayToImage(MapObj.File8);
                                else
                                    pbStato7.Image = null;

                            }
                            if (vImg.Length >= 8)
                            {
                                txtImgStato8.Text = vImg[8].Replace("*", "");
                                txtImgStato8.Text = txtImgStato8.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File9 != null)
                                    pbStato8.Image = general.byteArrayToImage(MapObj.File9);
                                else
                                    pbStato8.Image = null;
                            }
                        }
                        cmbAgent.Value = MapObj.Agent;
                        break;
                    // Rows 1 to 3 come from fields 0 to 2, and field 3, the copy of state 1, is
                    // skipped. Rows 4 to 6 come from fields 4 to 6 with File5 to File7, matching
                    // the save layout for type 9.
                    case "9":
                        vImg = MapObj.Img.ToString().Split('|');
                        if (vImg.Length != 0)
                        {
                            txtImgStato1.Text = vImg[0].Replace("*", "");
                            txtImgStato1.Text = txtImgStato1.Text.Replace("/img/maps/custom/", "");
                            if (MapObj.File != null)
                                pbStato1.Image = general.byteArrayToImage(MapObj.File);
                            else
                                pbStato1.Image = null;
                            if (vImg.Length > 1)
                            {
                                txtImgStato2.Text = vImg[1].Replace("*", "");
                                txtImgStato2.Text = txtImgStato2.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File2 != null)
                                    pbStato2.Image = general.byteArrayToImage(MapObj.File2);
                                else
                                    pbStato2.Image = null;
                            }
                            if (vImg.Length > 2)
                            {
                                txtImgStato3.Text = vImg[2].Replace("*", "");
                                txtImgStato3.Text = txtImgStato3.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File3 != null)
                                    pbStato3.Image = general.byteArrayToImage(MapObj.File3);
                                else
                                    pbStato3.Image = null;
                            }
                            // Row 4 of type 9 reads field 4 and File5, the same shift that
                            // button4_Click and btnDelStato1_Click apply to this type.
                            if (vImg.Length > 4)
                            {
                                txtImgStato4.Text = vImg[4].Replace("*", "");
                                txtImgStato4.Text = txtImgStato4.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File5 != null)
                                    pbStato4.Image = general.byteArrayToImage(MapObj.File5);
                                else
                                    pbStato4.Image = null;
                            }
                            if (vImg.Length > 5)
                            {
                                txtImgStato5.Text = vImg[5].Replace("*", "");
                                txtImgStato5.Text = txtImgStato5.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File6 != null)
                                    pbStato5.Image = general.byteArrayToImage(MapObj.File6);
                                else
                                    pbStato5.Image = null;
                            }
                            if (vImg.Length >= 6)
                            {
                                txtImgStato6.Text = vImg[6].Replace("*", "");
                                txtImgStato6.Text = txtImgStato6.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File7 != null)
                                    pbStato6.Image = general.byteArrayToImage(MapObj.File7);
                                else
                                    pbStato6.Image = null;
                            }
                        }
                        cmbAgent.Value = MapObj.Agent;
                        break;
                }

                // The designer sets Maximum to 480 for height and Y and 800 for width and X. A
                // stored value above the maximum throws, and the catch below swallows it. For
                // example, SizeH 500 throws here and leaves width, X and Y at their designer value
                // 48.
                this.nudH.Value = Convert.ToInt32(MapObj.SizeH);
                this.nudW.Value = Convert.ToInt32(MapObj.SizeW);
                // NumericUpDown throws when given a value below its Minimum, which is 0 here.
                // Negative positions are clamped before assignment.
                if (MapObj.PosX < 0)
                    MapObj.PosX = 0;
                this.nudX.Value = MapObj.PosX; 
                if (MapObj.PosY < 0)
                    MapObj.PosY = 0;
                this.nudY.Value = MapObj.PosY;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Inverse of SetMjpeg. It appends "|mjpeg" when Mjpeg is checked, so "cam.cgi" is saved as
        /// "cam.cgi|mjpeg".
        /// </summary>
        public string SetMpegToStruct(string url)
        {
            // Without Mjpeg checked the URL is returned unchanged, so an empty URL stays empty.
            string url1 = "";
            if (this.rdbMjpeg.Checked)
                url1 = url + "|mjpeg";
            else
                url1 = url;

            return url1;
        }

        /// <summary>
        /// Rebuilds the stored fields from the controls. Img is reset first, so a per-state type
        /// with every state empty is saved with an empty Img rather than a string of "*" fields.
        /// </summary>
        private void FormToStructMapObject(ref general.t_mapobject MapObj)
        {
            // NumericUpDown keeps Value between its Minimum of 0 and its Maximum, so these fields
            // always get whole values between 0 and 480 or 0 and 800.
            MapObj.SizeH = Convert.ToInt32(this.nudH.Value);
            MapObj.SizeW = Convert.ToInt32(this.nudW.Value);
            MapObj.PosX = Convert.ToInt32(this.nudX.Value);
            MapObj.PosY = Convert.ToInt32(this.nudY.Value);
            MapObj.Img = "";

            // The branch uses the seed object's Type, and Type itself is not written, so the slot
            // keeps whatever Type it already had.
            switch (_MapObject.Type)
            {
                case "0":
                    // The map combo values are decimals, where -1 means home and i means map index
                    // i. Converting through the string gives "-1" → -1 and "3" → 3.
                    MapObj.Link = Convert.ToInt32(cmbMappa.Value.ToString());
                    // The full path comes from Tag, not from the visible text, so an uploaded file
                    // is saved with its /img/maps/custom/ prefix and an icon with its
                    // /img/maps/icon/ path.
                    MapObj.Img = txtImg.Tag.ToString().Trim();
                    break;
                case "1":
                    // With no selection, the previous Agent value is kept.
                    if (cmbAgent.Value != null)
                        MapObj.Agent = Convert.ToInt32(cmbAgent.Value.ToString());
                    // Img layout: every filled state is prefixed with /img/maps/custom/, every
                    // empty state is written as "*", and fields are joined by '|'. The result has
                    // no trailing '|'.
                    if (txtImgStato1.Text != "" || txtImgStato2.Text != "" || txtImgStato3.Text != "" || txtImgStato4.Text != "")
                    {
                        // The first field uses assignment rather than +=, so it replaces the empty
                        // reset value and starts a fresh string.
                        if (txtImgStato1.Text == "")
                            MapObj.Img = "*|";
                        else
                            MapObj.Img = "/img/maps/custom/" + txtImgStato1.Text + "|";
                        if (txtImgStato2.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato2.Text + "|";
                        // For this type the fourth field repeats state 3, so the stored string has
                        // five fields for four rows. For example, only state 3 = "b.jpg" gives
                        // "*|*|/img/maps/custom/b.jpg|b.jpg|*".
                        if (txtImgStato3.Text == "")
                            MapObj.Img += "*|*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato3.Text + "|" + txtImgStato3.Text + "|";
                        if (txtImgStato4.Text == "")
                            MapObj.Img += "*";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato4.Text;
                    }
                    break;
                case "2":
                    if (cmbAgent.Value != null)
                        MapObj.Agent = Convert.ToInt32(cmbAgent.Value.ToString());
                    // Five fields in row order. For example, only state 1 = "a.jpg" gives
                    // "/img/maps/custom/a.jpg|*|*|*|*".
                    if (txtImgStato1.Text != "" || txtImgStato2.Text != "" || txtImgStato3.Text != "" || txtImgStato4.Text != "")
                    {
                        if (txtImgStato1.Text == "")
                            MapObj.Img = "*|";
                        else
                            MapObj.Img = "/img/maps/custom/" + txtImgStato1.Text + "|";
                        if (txtImgStato2.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato2.Text + "|";
                        if (txtImgStato3.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato3.Text + "|";
                        if (txtImgStato4.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato4.Text + "|";
                        if (txtImgStato5.Text == "")
                            MapObj.Img += "*";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato5.Text;
                    }
                    break;
                case "3":
                    if (cmbAgent.Value != null)
                        MapObj.Agent = Convert.ToInt32(cmbAgent.Value.ToString());
                    // Type 3 layout: states 1 to 3 with prefix, then state 1 again but as a bare
                    // file name, then state 4. For example, only state 1 = "a.jpg" gives
                    // "/img/maps/custom/a.jpg|*|*|a.jpg|*".
                    if (txtImgStato1.Text != "" || txtImgStato2.Text != "" || txtImgStato3.Text != "" || txtImgStato4.Text != "")
                    {
                        if (txtImgStato1.Text == "")
                            MapObj.Img = "*|";
                        else
                            MapObj.Img = "/img/maps/custom/" + txtImgStato1.Text + "|";
                        if (txtImgStato2.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato2.Text + "|";
                        if (txtImgStato3.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato3.Text + "|";
                        // This fourth field takes the text without the custom prefix, and
                        // StructMapObjectToForm never reads it back for type 3.
                        if (txtImgStato1.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += txtImgStato1.Text + "|";
                        if (txtImgStato4.Text == "")
                            MapObj.Img += "*";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato4.Text;
                    }
                    break;
                case "4":
                case "5":
                    if (cmbAgent.Value != null)
                        MapObj.Agent = Convert.ToInt32(cmbAgent.Value.ToString());
                    // Two-state types: "a.jpg" plus an empty second state gives
                    // "/img/maps/custom/a.jpg|*".
                    if (txtImgStato1.Text != "" || txtImgStato2.Text != "")
                    {
                        if (txtImgStato1.Text == "")
                            MapObj.Img = "*|";
                        else
                            MapObj.Img = "/img/maps/custom/" + txtImgStato1.Text + "|";
                        if (txtImgStato2.Text == "")
                            MapObj.Img += "*";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato2.Text;
                    }
                    break;
                case "6":
                    // An empty URL falls back to the txtImg text, which is hidden for this type.
                    if (txtUrl.Text != "")
                    {
                        // For example, "cam.cgi" with Mjpeg checked is stored as "cam.cgi|mjpeg",
                        // which SetMjpeg splits again on the next Load.
                        MapObj.Img = SetMpegToStruct(this.txtUrl.Text);
                    }
                    else
                    {
                        MapObj.Img = txtImg.Text;
                    }
                    break;
                case "7":
                    if (cmbAgent.Value != null)
                        MapObj.Agent = Convert.ToInt32(cmbAgent.Value.ToString());
                    // When both rows are empty, Img stays at the empty value set before the
                    // switch.
                    if (txtImgStato1.Text != "" || txtImgStato2.Text != "")
                    {
                        if (txtImgStato1.Text == "")
                            MapObj.Img = "*|";
                        else
                            MapObj.Img = "/img/maps/custom/" + txtImgStato1.Text + "|";
                        if (txtImgStato2.Text == "")
                            MapObj.Img += "*";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato2.Text;
                    }
                    break;
                case "8":
                    if (cmbAgent.Value != null)
                        MapObj.Agent = Convert.ToInt32(cmbAgent.Value.ToString());
                    // Type 8 writes nine fields for eight rows: the fourth field repeats state 3,
                    // and states 4 to 8 follow in fields 5 to 9.
                    if (txtImgStato1.Text != "" || txtImgStato2.Text != "" || txtImgStato3.Text != "" || txtImgStato4.Text != "" || txtImgStato5.Text != "" || txtImgStato6.Text != "" || txtImgStato7.Text != "" || txtImgStato8.Text != "")
                    {
                        if (txtImgStato1.Text == "")
                            MapObj.Img = "*|";
                        else
                            MapObj.Img = "/img/maps/custom/" + txtImgStato1.Text + "|";
                        if (txtImgStato2.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato2.Text + "|";
                        if (txtImgStato3.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato3.Text + "|";
                        // This is the duplicated fourth field. It repeats state 3 with the prefix
                        // so that states 4 to 8 land in fields 5 to 9, where the load code expects
                        // them.
                        if (txtImgStato3.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato3.Text + "|";
                        if (txtImgStato4.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato4.Text + "|";
                        if (txtImgStato5.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato5.Text + "|";
                        if (txtImgStato6.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato6.Text + "|";
                        if (txtImgStato7.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato7.Text + "|";
                        // The last field has no trailing '|'. For example, only state 8 = "z.jpg"
                        // gives eight "*" fields followed by "/img/maps/custom/z.jpg", and Load
                        // reads that last field back into row 8.
                        if (txtImgStato8.Text == "")
                            MapObj.Img += "*";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato8.Text;
                    }
                    break;
                case "9":
                    if (cmbAgent.Value != null)
                        MapObj.Agent = Convert.ToInt32(cmbAgent.Value.ToString());
                    // Type 9 writes seven fields for six rows: the fourth field repeats state 1,
                    // and states 4 to 6 follow in fields 5 to 7.
                    if (txtImgStato1.Text != "" || txtImgStato2.Text != "" || txtImgStato3.Text != "" || txtImgStato4.Text != "" || txtImgStato5.Text != "" || txtImgStato6.Text != "")
                    {
                        if (txtImgStato1.Text == "")
                            MapObj.Img = "*|";
                        else
                            MapObj.Img = "/img/maps/custom/" + txtImgStato1.Text + "|";
                        if (txtImgStato2.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato2.Text + "|";
                        if (txtImgStato3.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato3.Text + "|";
                        // The duplicated field for type 9 carries state 1 with its prefix. For
                        // example, only state 4 = "d.jpg" gives
                        // "*|*|*|*|/img/maps/custom/d.jpg|*|*", and Load reads field 4 into row 4.
                        if (txtImgStato1.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato1.Text + "|";
                        if (txtImgStato4.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato4.Text + "|";
                        if (txtImgStato5.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato5.Text + "|";
                        if (txtImgStato6.Text == "")
                            MapObj.Img += "*";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato6.Text;
                    }
                    break;
            }
        }

        /// <summary>
        /// The item order and DataValue paths must stay in step with impostaImgNavFisse and the
        /// imageListEvo indices 0 to 4.
        /// </summary>
        private void RiempiComboImg(ref UltraComboEditor cmb)
        {
            // Items are appended without clearing, so each call adds five more entries.
            cmb.AutoSize = true;
            cmb.DropDownStyle = DropDownStyle.DropDownList;
            // Loop index n is the position in the combo and also the imageListEvo index that
            // impostaImgNavFisse uses for the same path. For example, n 2 is arrowr.png both here
            // and in the image list.
            for (int n = 0; n < 5; n++) {
                
                ValueListItem VListItem = new ValueListItem();
                if (n == 0)
                    VListItem.DataValue = "/img/maps/icon/home.png";
                else if (n == 1)
                    VListItem.DataValue = "/img/maps/icon/arrowl.png";
                else if (n == 2)
                    VListItem.DataValue = "/img/maps/icon/arrowr.png";
                else if (n == 3)
                    VListItem.DataValue = "/img/maps/icon/arrowu.png";
                else if (n == 4)
                    VListItem.DataValue = "/img/maps/icon/arrowd.png";
                if (n == 0)
                    VListItem.DisplayText = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 136); //"Casa";
                else if (n == 1)
                    VListItem.DisplayText = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 137); //"Freccia Sinistra";
                else if (n == 2)
                    VListItem.DisplayText = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 138); //"Freccia Destra";
                else if (n == 3)
                    VListItem.DisplayText = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 139); //"Freccia Alto";
                else if (n == 4)
                    VListItem.DisplayText = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 140);//"Freccia Basso";
                // DataValue is the full icon path, which cmbImgEvo_ValueChanged copies into
                // txtImg.Tag and then saves as Img.
                cmb.Items.Add(VListItem);
            }
        }

        /// <summary>
        /// The first entry, value -1, is the return-to-home target. After it, one entry is added
        /// per map marked Presente.
        /// </summary>
        private void RiempiComboMap(ref UltraComboEditor cmb)
        {
            cmb.AutoSize = true;
            // Clearing first means a second call rebuilds the list instead of duplicating it.
            cmb.Items.Clear();
            cmb.DropDownStyle = DropDownStyle.DropDownList;
            ValueListItem vObj = new ValueListItem();
            // The values are boxed as decimal so that they compare equal when cmbMappa.Value is
            // set and read back consistently.
            vObj.DataValue = (decimal)(-1);
            vObj.DisplayText = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 136); // "Torna a home page";
            cmb.Items.Add(vObj);
            // Maps not marked Presente are skipped, so combo positions and values can differ. For
            // example, with maps 0 and 2 present the values are -1, 0 and 2, labelled as maps 1
            // and 3.
            for (int i = 0; i < _RamGlobale.Map.Length; i++)
            {
                if (_RamGlobale.Map[i].Presente)
                {
                    ValueListItem v = new ValueListItem();
                    v.DataValue = (decimal)i;
                    // The value is the zero-based index i, while the label shows i + 1. For
                    // example, map index 0 is listed as number 1.
                    v.DisplayText = myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 141) + " " + Convert.ToString(i + 1); // "Vai alla mappa";
                    cmb.Items.Add(v);
                }
            }
        }

        /// <summary>
        /// Fills cmb for one kind of target. Every list starts with value -1 as the "none" entry. A
        /// sel greater than 0 selects that value; otherwise the first entry is selected.
        /// </summary>
        private void CaricaCombo(string mode, ref UltraComboEditor cmb, string Par1, string Par2, int sel)
        {//Par1=riservata a impianto di comando Par2=riservata a descrizione variabile
            // Holds the logical terminal index read from VettoreTerminaliFisici. Its byte type
            // limits it to 0 to 255, with 255 handled as the empty marker before use.
            byte pos = 0;
            switch (mode)
            {
                case "AREE":
                    cmb.Items.Clear();
                    // Values here are int, unlike the decimal values of cmbMappa. The -1 entry
                    // uses string 142 as its caption in every list.
                    cmb.Items.Add(-1, myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 142));
                    // One entry per partition, and the value is the partition index itself, from 0
                    // to MAX_NUM_PARTIZIONI - 1.
                    for (int i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                        cmb.Items.Add(i, _RamGlobale.Descrizioni.aree[i].descrizione);
                    // Only a positive sel is applied, so a sel of 0 or -1 selects the none entry
                    // at index 0. GestisciCaricamentoCombo always passes -1, so the stored value
                    // is applied later by StructMapObjectToForm.
                    if (sel > 0)
                        cmb.Value = sel;
                    else
                        cmb.SelectedIndex = 0;
                    break;
                case "ZONE":
                    cmb.Items.Clear();
                    cmb.Items.Add(-1, myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 142));
                    for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        // 255 in VettoreTerminaliFisici marks an unused physical slot. Otherwise
                        // the value is the logical terminal index used for Terminali and the
                        // descriptions.
                        if (_RamGlobale.VettoreTerminaliFisici[i] != 255)
                        {
                            pos = _RamGlobale.VettoreTerminaliFisici[i];
                            // Terminal types 0, 2 and 3 are listed as zones.
                            if ((_RamGlobale.Terminali[pos].tipo_term == 0) || (_RamGlobale.Terminali[pos].tipo_term == 2) || (_RamGlobale.Terminali[pos].tipo_term ==3))
                            {
                                // The value is the physical slot i, while the text comes from the
                                // logical description at pos. The stored Agent therefore refers to
                                // physical slots.
                                cmb.Items.Add(i, _RamGlobale.Descrizioni.logici[pos].descrizione);
                                if (_RamGlobale.Terminali[pos].tipo_term == 3)//ibridi
                                {
                                    // Type-3 terminals have a second logical part. Its description
                                    // sits MAX_NUM_TERMINALI_LOGICI further on, and its value is
                                    // 1000 + i, so physical slot 5 gives values 5 and 1005.
                                    cmb.Items.Add(1000+i, _RamGlobale.Descrizioni.logici[pos+ general.MAX_NUM_TERMINALI_LOGICI].descrizione);
                                }
                            }
                        }
                    }
                    if (sel > 0)
                        cmb.Value = sel;
                    else
                        cmb.SelectedIndex = 0;
                    break;
                case "USCI1":
                    cmb.Items.Clear();
                    cmb.Items.Add(-1, myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 142));
                    // Values 0 to 2 are the fixed outputs. The loop below therefore starts at
                    // physical slot 3, for terminal types 1 and 2.
                    cmb.Items.Add(0,_RamGlobale.Descrizioni.uscitefisse[0].descrizione);
                    cmb.Items.Add(1, _RamGlobale.Descrizioni.uscitefisse[1].descrizione);
                    cmb.Items.Add(2,_RamGlobale.Descrizioni.uscitefisse[2].descrizione);
                    for (int i = 3; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        if (_RamGlobale.VettoreTerminaliFisici[i] != 255)
                        {
                            pos = _RamGlobale.VettoreTerminaliFisici[i];
                            // Terminal types 1 and 2 are listed as outputs. Type 2 therefore
                            // appears both here and in the ZONE list.
                            if ((_RamGlobale.Terminali[pos].tipo_term == 1) || (_RamGlobale.Terminali[pos].tipo_term == 2))
                                cmb.Items.Add(i,_RamGlobale.Descrizioni.logici[pos].descrizione);
                        }
                    }
                    if (sel > 0)
                        cmb.Value = sel;
                    else
                        cmb.SelectedIndex = 0;
                    break;
                case "SCEN":
                    cmb.Items.Clear();
                    cmb.Items.Add(-1, myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 142));
                    // Par1 receives the panel model string. When it is empty, only the none entry
                    // is listed and nothing is selected.
                    if (Par1 != "")
                    {
                        // One entry per insertion mode, with values 0 to MAX_NUM_MODI_INS - 1
                        // taken from the modins descriptions.
                        for (int i = 0; i<general.MAX_NUM_MODI_INS; i++)
                            cmb.Items.Add(i, _RamGlobale.Descrizioni.modins[i].descrizione);
                        if (sel > 0)
                            cmb.Value = sel;
                        else
                            cmb.SelectedIndex = 0;
                    }
                    break;
                case "PAGE":
                    cmb.Items.Clear();
                    cmb.Items.Add(-1, myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 142));
                    if (Par1 != "")
                    {
                        // Page values 4, 6, 7 and 8 are fixed identifiers, not list positions.
                        cmb.Items.Add(4, myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 143));//"Watching HO");
                        cmb.Items.Add(6, myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 144));//"Lista Terminali");
                        cmb.Items.Add(7, myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 145));//Gestione Aree
                        cmb.Items.Add(8, myLib.StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 146));//Gestione Scenari
                        if (sel > 0)
                            cmb.Value = sel;
                        else
                            cmb.SelectedIndex = 0;
                    }
                    break;
                // An unknown mode leaves the combo's current items and selection untouched.
                default:
                    //nothing to do
                    break;
            }
        }

        private bool isAreaCfg(int IDArea, int IDCentrale)
        {
            uint Centrale = 0;
            return myLib.general.IsBitSet32(Centrale, Convert.ToByte(IDArea));
        }

        /// <summary>
        /// Writes the edited values into the shared slot. Image bytes added or cleared with the
        /// state buttons were already stored there before OK, even if the dialog is later
        /// cancelled.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Passing the array element by ref writes straight into the shared slot. The
            // _MapObject field keeps the values it had when the dialog opened.
            FormToStructMapObject(ref this._RamGlobale.MapObject[this._index]);
            // DialogResult is set before Close so that the caller of ShowDialog sees OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written into the slot here, but bytes already stored or cleared by the
            // state buttons stay in it.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void pcbLeft_DoubleClick(object sender, EventArgs e)
        {
            PictureBox pcb = (PictureBox)sender;

            this.txtImg.Text = pcb.Tag.ToString();
        }

        /// <summary>
        /// The combo value is the full icon path. It becomes both the Tag that is saved and the
        /// text that is shown, and it selects the preview icon. An empty value throws and is
        /// ignored by the catch.
        /// </summary>
        private void cmbImgEvo_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Value.ToString() throws on an empty selection. Tag and text are then left as
                // they were and the catch hides the exception.
                this.txtImg.Tag = cmbImgEvo.Value.ToString();
                txtImg.Text = cmbImgEvo.Value.ToString();

                // The preview follows the chosen path right away. Any path that is not one of the
                // five icons leaves the preview unchanged.
                impostaImgNavFisse(txtImg.Text);
            }
            catch { }
        }

        /// <summary>
        /// The path is matched by substring against the five built-in icons. Any other path leaves
        /// the current preview unchanged.
        /// </summary>
        public void impostaImgNavFisse(string Img)
        {
            // Only imageListEvo entries 0 to 4 are used here, in the same order as the items added
            // by RiempiComboImg.
            if (Img.Contains("/img/maps/icon/home.png"))
            {
                pcbEvo.Image = imageListEvo.Images[0];
            }
            else if (Img.Contains("/img/maps/icon/arrowl.png"))
            {
                pcbEvo.Image = imageListEvo.Images[1];
            }
            else if (Img.Contains("/img/maps/icon/arrowr.png"))
            {
                pcbEvo.Image = imageListEvo.Images[2];
            }
            else if (Img.Contains("/img/maps/icon/arrowu.png"))
            {
                pcbEvo.Image = imageListEvo.Images[3];
            }
            else if (Img.Contains("/img/maps/icon/arrowd.png"))
            {
                pcbEvo.Image = imageListEvo.Images[4];
            }
        }

        /// <summary>
        /// Type is parsed as an integer here, so a non-numeric Type throws during Load.
        /// </summary>
        private void GestisciCaricamentoCombo()
        {
            switch (Convert.ToInt32(_MapObject.Type))
            {
                case 1:
                case 2:
                case 8:
                    // Types 1, 2 and 8 pick an area. Passing -1 as sel makes CaricaCombo select
                    // the none entry until the stored Agent is assigned.
                    CaricaCombo("AREE", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;
                case 3:
                case 4:
                case 9:
                    // Types 3, 4 and 9 pick a zone. The values are physical slots, plus 1000 for
                    // the second part of type-3 terminals.
                    CaricaCombo("ZONE", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;
                case 5:
                    // Type 5 picks an output: the three fixed outputs, then the terminals of types
                    // 1 and 2.
                    CaricaCombo("USCI1", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;
                case 7:
                    // Type 7 picks a scenario. With an empty model string, only the none entry is
                    // listed.
                    CaricaCombo("SCEN", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;
                case 11:
                    // Type 11 has no case in ImpostaForm, so the panel group keeps its designer
                    // visibility while this fills cmbAgent with the fixed page list.
                    CaricaCombo("PAGE", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;
                case 12:
                    break;
                default:
                    //nothing to do
                    break;
            }
        }

        private void cmbPanel_ValueChanged(object sender, EventArgs e)
        {
            // Each call rebuilds cmbAgent and selects the none entry again, so an earlier choice
            // in the combo is lost.
            GestisciCaricamentoCombo();
        }

        /// <summary>
        /// Both radio buttons share this handler. Choosing the built-in icons selects the first
        /// icon, which raises ValueChanged and fills txtImg; choosing SD clears the file name.
        /// </summary>
        private void rdbImgEvo_CheckedChanged(object sender, EventArgs e)
        {
            // Runs for both radio buttons, so one click runs it for the button being checked and
            // for the one being unchecked.
            impostaImgNavFisse(txtImg.Text);
            // Only one image source can be edited at a time. The icon combo works with rdbImgEvo,
            // and the load button works with SD.
            cmbImgEvo.Enabled = this.rdbImgEvo.Checked;
            btnLoadImage.Enabled = !rdbImgEvo.Checked;
            // Selecting index 0 puts the home icon path into txtImg through cmbImgEvo_ValueChanged
            // when the selection actually changes.
            if (rdbImgEvo.Checked)
                cmbImgEvo.SelectedIndex = 0;
            else if (rdbImgSD.Checked)
                this.txtImg.Text = "";
        }

        private void btnLoadImage_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by all nine delete buttons. The state number is the last character of the button
        /// name, so this works only for single-digit names 1 to 9.
        /// </summary>
        private void btnDelStato1_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // The last character of the name is the row number. For example, "btnDelStato7" gives
            // 7.
            int i = Convert.ToInt32(btn.Name.ToString().Substring(btn.Name.ToString().Length - 1, 1));

            // The search is recursive because the text boxes sit inside pnlStatoImg, not directly
            // on the form.
            TextBox txtImg = (TextBox)this.Controls.Find("txtImgStato" + i , true)[0];

            // Only the text is cleared. FormToStructMapObject reads Text, so on OK this state is
            // saved as "*".
            txtImg.Text = "";
            // Types 1, 3, 8 and 9 store states from 4 onward one File field higher. For example,
            // row 4 clears File5 for type 1 but File4 for type 2. The type is read from the slot
            // itself, not from _MapObject.
            bool statoSpostato = _RamGlobale.MapObject[_index].Type == "1" || _RamGlobale.MapObject[_index].Type == "3" || _RamGlobale.MapObject[_index].Type == "8" || _RamGlobale.MapObject[_index].Type == "9";
            switch (i)
            {
                case 1:
                    // The bytes are removed from the shared slot at once, so the removal stays
                    // even if the dialog is then cancelled.
                    _RamGlobale.MapObject[_index].File = null;
                    pbStato1.Image = null; 
                    break;
                case 2:
                    _RamGlobale.MapObject[_index].File2 = null;
                    pbStato2.Image = null;
                    break;
                case 3:
                    _RamGlobale.MapObject[_index].File3 = null;
                    pbStato3.Image = null;
                    break;
                case 4:
                    if (statoSpostato) _RamGlobale.MapObject[_index].File5 = null; else _RamGlobale.MapObject[_index].File4 = null;
                    pbStato4.Image = null;
                    break;
                case 5:
                    if (statoSpostato) _RamGlobale.MapObject[_index].File6 = null; else _RamGlobale.MapObject[_index].File5 = null;
                    pbStato5.Image = null;
                    break;
                case 6:
                    if (statoSpostato) _RamGlobale.MapObject[_index].File7 = null; else _RamGlobale.MapObject[_index].File6 = null;
                    pbStato6.Image = null;
                    break;
                case 7:
                    if (statoSpostato) _RamGlobale.MapObject[_index].File8 = null; else _RamGlobale.MapObject[_index].File7 = null;
                    pbStato7.Image = null;
                    break;
                case 8:
                    if (statoSpostato) _RamGlobale.MapObject[_index].File9 = null; else _RamGlobale.MapObject[_index].File8 = null;
                    pbStato8.Image = null;
                    break;
                // Row 9 always maps to File9, because no row-shifting type uses a ninth row.
                case 9:
                    _RamGlobale.MapObject[_index].File9 = null;
                    pbStato9.Image = null;
                    break;
            }
         }

        /// <summary>
        /// Shared by all nine browse buttons. The state number is the text after the "btnSetStataB"
        /// prefix in the button name.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // Splitting on the prefix leaves an empty string and the digits. For example,
            // "btnSetStataB6" gives {"", "6"}, so i is 6.
            int i = Convert.ToInt32(btn.Name.Split(new string[] { "btnSetStataB" }, StringSplitOptions.None)[1]);

            // The search is recursive for the same reason as in the delete handler, since the rows
            // sit inside pnlStatoImg.
            TextBox txtImg = (TextBox)this.Controls.Find("txtImgStato" + i, true)[0];

            // The filter offers three choices: JPEG, GIF and BMP files, one extension each.
            this.openFileDialog.Filter = "JPEG|*.jpg|GIF|*.gif|BMP|*.bmp";
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Only the file name is kept. The saved path gets the /img/maps/custom/ prefix
                // later, in FormToStructMapObject.
                txtImg.Tag = this.openFileDialog.SafeFileName;
                txtImg.Text = this.openFileDialog.SafeFileName;

                // The stream is opened on the full path from the dialog and stays open until it is
                // closed after the switch, once the bytes have been produced.
                FileStream fStream = new FileStream(this.openFileDialog.FileName, FileMode.Open, FileAccess.Read);

                // For types 1, 3, 8 and 9, states from 4 onward are stored one File field higher
                // (state 4 goes to File5), matching the extra fourth field in their Img layout.
                // The load code reads them back the same way.
                if (_RamGlobale.MapObject[_index].Type == "1" || _RamGlobale.MapObject[_index].Type == "3" || _RamGlobale.MapObject[_index].Type == "8" || _RamGlobale.MapObject[_index].Type == "9")
                { 
                // This branch holds the shifted mapping. Rows 1 to 3 use File to File3, and rows 4
                // to 8 use File5 to File9, matching the load and delete code for these types.
                switch (i)
                {
                  
                    case 1:
                        // The preview is rebuilt from the stored bytes rather than from the file,
                        // so it shows exactly what the slot now holds. A null result clears the
                        // preview.
                        _RamGlobale.MapObject[_index].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fStream), txtImg.Text);
                        if (_RamGlobale.MapObject[_index].File != null)
                            pbStato1.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File);
                        else
                            pbStato1.Image = null;
                        break;
                    case 2:
                            _RamGlobale.MapObject[_index].File2 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fStream), txtImg.Text);
                            if (_RamGlobale.MapObject[_index].File2 != null)
                                pbStato2.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File2);
                            else
                                pbStato2.Image = null;
                        break;
                    case 3:
                            _RamGlobale.MapObject[_index].File3 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fStream), txtImg.Text);
                            if (_RamGlobale.MapObject[_index].File3 != null)
                                pbStato3.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File3);
                            else
                                pbStato3.Image = null;
                        break;
                    case 4:
                            _RamGlobale.MapObject[_index].File5 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fStream), txtImg.Text);
                            if (_RamGlobale.MapObject[_index].File5 != null)
                                pbStato4.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File5);
                            else
                                pbStato4.Image = null;
                        break;
                    case 5:
                            _RamGlobale.MapObject[_index].File6 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fStream), txtImg.Text);
                            if (_RamGlobale.MapObject[_index].File6 != null)
                                pbStato5.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File6);
                            else
                                pbStato5.Image = null;
                        break;
                    case 6:
                            _RamGlobale.MapObject[_index].File7 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fStream), txtImg.Text);
                            if (_RamGlobale.MapObject[_index].File7 != null)
                                pbStato6.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File7);
                            else
                                pbStato6.Image = null;
                        break;
                    case 7:
                            _RamGlobale.MapObject[_index].File8 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fStream), txtImg.Text);
                            if (_RamGlobale.MapObject[_index].File8 != null)
                                pbStato7.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File8);
                            else
                                pbStato7.Image = null;
                        break;
                    case 8:
                            _RamGlobale.MapObject[_index].File9 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fStream), txtImg.Text);
                            if (_RamGlobale.MapObject[_index].File9 != null)
                                pbStato8.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File9);
                            else
                                pbStato8.Image = null;
                        break;
                       
                }
                }
                else
                {
                    // For types 2, 4, 5 and 7 the mapping is one-to-one. Row n uses the nth File
                    // field, from File to File9.
                    switch (i)
                    {
                        case 1:
                            _RamGlobale.MapObject[_index].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fStream), txtImg.Text);
                            if (_RamGlobale.MapObject[_index].File != null)
                                pbStato1.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File);
                            else
                                pbStato1.Image = null;
                            break;
                        case 2:
                            _RamGlobale.MapObject[_index].File2 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fStream), txtImg.Text);
                            if (_RamGlobale.MapObject[_index].File2 != null)
                                pbStato2.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File2);
                            else
                                pbStato2.Image = null;
                            break;
                        case 3:
                            _RamGlobale.MapObject[_index].File3 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fStream), txtImg.Text);
                            if (_RamGlobale.MapObject[_index].File3 != null)
                                pbStato3.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File3);
                            else
                                pbStato3.Image = null;
                            break;
                        case 4:
                            _RamGlobale.MapObject[_index].File4 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fStream), txtImg.Text);
                            if (_RamGlobale.MapObject[_index].File4 != null)
                                pbStato4.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File4);
                            else
                                pbStato4.Image = null;
                            break;
                        case 5:
                            _RamGlobale.MapObject[_index].File5 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fStream), txtImg.Text);
                            if (_RamGlobale.MapObject[_index].File5 != null)
                                pbStato5.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File5);
                            else
                                pbStato5.Image = null;
                            break;
                        case 6:
                            _RamGlobale.MapObject[_index].File6 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fStream), txtImg.Text);
                            if (_RamGlobale.MapObject[_index].File6 != null)
                                pbStato6.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File6);
                            else
                                pbStato6.Image = null;
                            break;
                        case 7:
                            _RamGlobale.MapObject[_index].File7 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fStream), txtImg.Text);
                            if (_RamGlobale.MapObject[_index].File7 != null)
                                pbStato7.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File7);
                            else
                                pbStato7.Image = null;
                            break;
                        case 8:
                            _RamGlobale.MapObject[_index].File8 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fStream), txtImg.Text);
                            if (_RamGlobale.MapObject[_index].File8 != null)
                                pbStato8.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File8);
                            else
                                pbStato8.Image = null;
                            break;
                        case 9:
                            _RamGlobale.MapObject[_index].File9 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fStream), txtImg.Text);
                            if (_RamGlobale.MapObject[_index].File9 != null)
                                pbStato9.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File9);
                            else
                            pbStato9.Image = null;
                            break;
                    }
                }
                // Closes the file after its bytes have been copied into the slot. The slot keeps
                // the bytes, not the stream.
                fStream.Close();
            }
        }

        private void frmPropertyObject_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape also closes the form through CancelButton. KeyPreview lets this handler see
            // the key before any focused control does.
            if (e.KeyChar == Keys.Escape.GetHashCode())
                this.Close();
        }

        /// <summary>
        /// The components container holds imageListEvo, which was created with it, so disposing the
        /// container also releases the icon list.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. grbLink, grbPanel and grbWebCam share the same location and size, so
        /// ImpostaForm shows one of them at a time. All nine browse buttons share button4_Click,
        /// all nine delete buttons share btnDelStato1_Click, and both image radios share
        /// rdbImgEvo_CheckedChanged. The state rows live inside pnlStatoImg, which is why the
        /// handlers search recursively. The maximum of each numeric box limits the values
        /// StructMapObjectToForm can assign.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPropertyObject_SLAN));
            this.grbPanel = new System.Windows.Forms.GroupBox();
            this.cmbAgent = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblAgent = new System.Windows.Forms.Label();
            this.grbLink = new System.Windows.Forms.GroupBox();
            this.cmbMappa = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblLink = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grbAspetto = new System.Windows.Forms.GroupBox();
            this.nudY = new System.Windows.Forms.NumericUpDown();
            this.nudX = new System.Windows.Forms.NumericUpDown();
            this.lblPosY = new System.Windows.Forms.Label();
            this.lblPosX = new System.Windows.Forms.Label();
            this.nudW = new System.Windows.Forms.NumericUpDown();
            this.nudH = new System.Windows.Forms.NumericUpDown();
            this.lblWidth = new System.Windows.Forms.Label();
            this.lblHeight = new System.Windows.Forms.Label();
            this.grbImg = new System.Windows.Forms.GroupBox();
            this.pnlStatoImg = new System.Windows.Forms.Panel();
            this.pbStato9 = new System.Windows.Forms.PictureBox();
            this.pbStato8 = new System.Windows.Forms.PictureBox();
            this.pbStato7 = new System.Windows.Forms.PictureBox();
            this.pbStato6 = new System.Windows.Forms.PictureBox();
            this.pbStato5 = new System.Windows.Forms.PictureBox();
            this.pbStato4 = new System.Windows.Forms.PictureBox();
            this.pbStato3 = new System.Windows.Forms.PictureBox();
            this.pbStato2 = new System.Windows.Forms.PictureBox();
            this.pbStato1 = new System.Windows.Forms.PictureBox();
            this.btnSetStataB9 = new System.Windows.Forms.Button();
            this.lblStato9 = new System.Windows.Forms.Label();
            this.txtImgStato9 = new System.Windows.Forms.TextBox();
            this.btnDelStato9 = new System.Windows.Forms.Button();
            this.btnSetStataB8 = new System.Windows.Forms.Button();
            this.lblStato8 = new System.Windows.Forms.Label();
            this.txtImgStato8 = new System.Windows.Forms.TextBox();
            this.btnDelStato8 = new System.Windows.Forms.Button();
            this.btnSetStataB7 = new System.Windows.Forms.Button();
            this.lblStato7 = new System.Windows.Forms.Label();
            this.txtImgStato7 = new System.Windows.Forms.TextBox();
            this.btnDelStato7 = new System.Windows.Forms.Button();
            this.btnSetStataB6 = new System.Windows.Forms.Button();
            this.lblStato6 = new System.Windows.Forms.Label();
            this.txtImgStato6 = new System.Windows.Forms.TextBox();
            this.btnDelStato6 = new System.Windows.Forms.Button();
            this.btnSetStataB5 = new System.Windows.Forms.Button();
            this.lblStato5 = new System.Windows.Forms.Label();
            this.txtImgStato5 = new System.Windows.Forms.TextBox();
            this.btnDelStato5 = new System.Windows.Forms.Button();
            this.btnSetStataB4 = new System.Windows.Forms.Button();
            this.btnSetStataB3 = new System.Windows.Forms.Button();
            this.btnSetStataB2 = new System.Windows.Forms.Button();
            this.btnSetStataB1 = new System.Windows.Forms.Button();
            this.lblStato4 = new System.Windows.Forms.Label();
            this.lblStato3 = new System.Windows.Forms.Label();
            this.lblStato2 = new System.Windows.Forms.Label();
            this.lblStato1 = new System.Windows.Forms.Label();
            this.txtImgStato4 = new System.Windows.Forms.TextBox();
            this.txtImgStato3 = new System.Windows.Forms.TextBox();
            this.txtImgStato2 = new System.Windows.Forms.TextBox();
            this.txtImgStato1 = new System.Windows.Forms.TextBox();
            this.btnDelStato4 = new System.Windows.Forms.Button();
            this.btnDelStato3 = new System.Windows.Forms.Button();
            this.btnDelStato2 = new System.Windows.Forms.Button();
            this.btnDelStato1 = new System.Windows.Forms.Button();
            this.pcbEvo = new System.Windows.Forms.PictureBox();
            this.cmbImgEvo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtImg = new System.Windows.Forms.TextBox();
            this.btnLoadImage = new System.Windows.Forms.Button();
            this.rdbImgSD = new System.Windows.Forms.RadioButton();
            this.rdbImgEvo = new System.Windows.Forms.RadioButton();
            this.imageListEvo = new System.Windows.Forms.ImageList(this.components);
            this.grbWebCam = new System.Windows.Forms.GroupBox();
            this.rdbMjpeg = new System.Windows.Forms.RadioButton();
            this.rdbJpeg = new System.Windows.Forms.RadioButton();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.lblUrl = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.grbPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAgent)).BeginInit();
            this.grbLink.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMappa)).BeginInit();
            this.grbAspetto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudH)).BeginInit();
            this.grbImg.SuspendLayout();
            this.pnlStatoImg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbEvo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbImgEvo)).BeginInit();
            this.grbWebCam.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbPanel
            // 
            this.grbPanel.Controls.Add(this.cmbAgent);
            this.grbPanel.Controls.Add(this.lblAgent);
            this.grbPanel.Location = new System.Drawing.Point(4, 105);
            this.grbPanel.Name = "grbPanel";
            this.grbPanel.Size = new System.Drawing.Size(384, 74);
            this.grbPanel.TabIndex = 3;
            this.grbPanel.TabStop = false;
            this.grbPanel.Text = "_Centrale";
            // 
            // cmbAgent
            // 
            this.cmbAgent.AutoSize = true;
            this.cmbAgent.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbAgent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAgent.Location = new System.Drawing.Point(89, 31);
            this.cmbAgent.Name = "cmbAgent";
            this.cmbAgent.Size = new System.Drawing.Size(289, 21);
            this.cmbAgent.TabIndex = 3;
            // 
            // lblAgent
            // 
            this.lblAgent.Location = new System.Drawing.Point(6, 36);
            this.lblAgent.Name = "lblAgent";
            this.lblAgent.Size = new System.Drawing.Size(84, 13);
            this.lblAgent.TabIndex = 2;
            this.lblAgent.Text = "_Agent:";
            // 
            // grbLink
            // 
            this.grbLink.Controls.Add(this.cmbMappa);
            this.grbLink.Controls.Add(this.lblLink);
            this.grbLink.Location = new System.Drawing.Point(4, 105);
            this.grbLink.Name = "grbLink";
            this.grbLink.Size = new System.Drawing.Size(384, 74);
            this.grbLink.TabIndex = 2;
            this.grbLink.TabStop = false;
            this.grbLink.Text = "_Link a Mappa";
            // 
            // cmbMappa
            // 
            this.cmbMappa.AutoSize = true;
            this.cmbMappa.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbMappa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMappa.Location = new System.Drawing.Point(16, 40);
            this.cmbMappa.Name = "cmbMappa";
            this.cmbMappa.Size = new System.Drawing.Size(305, 21);
            this.cmbMappa.TabIndex = 1;
            // 
            // lblLink
            // 
            this.lblLink.AutoSize = true;
            this.lblLink.Location = new System.Drawing.Point(7, 20);
            this.lblLink.Name = "lblLink";
            this.lblLink.Size = new System.Drawing.Size(76, 13);
            this.lblLink.TabIndex = 0;
            this.lblLink.Text = "_Vai a Mappa:";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(630, 10);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "_OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(630, 37);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "_Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grbAspetto
            // 
            this.grbAspetto.Controls.Add(this.nudY);
            this.grbAspetto.Controls.Add(this.nudX);
            this.grbAspetto.Controls.Add(this.lblPosY);
            this.grbAspetto.Controls.Add(this.lblPosX);
            this.grbAspetto.Controls.Add(this.nudW);
            this.grbAspetto.Controls.Add(this.nudH);
            this.grbAspetto.Controls.Add(this.lblWidth);
            this.grbAspetto.Controls.Add(this.lblHeight);
            this.grbAspetto.Location = new System.Drawing.Point(4, 3);
            this.grbAspetto.Name = "grbAspetto";
            this.grbAspetto.Size = new System.Drawing.Size(384, 99);
            this.grbAspetto.TabIndex = 0;
            this.grbAspetto.TabStop = false;
            this.grbAspetto.Text = "_Dimensione e Posizione";
            // 
            // nudY
            // 
            this.nudY.Location = new System.Drawing.Point(329, 55);
            this.nudY.Maximum = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.nudY.Name = "nudY";
            this.nudY.Size = new System.Drawing.Size(49, 20);
            this.nudY.TabIndex = 3;
            this.nudY.Value = new decimal(new int[] {
            48,
            0,
            0,
            0});
            // 
            // nudX
            // 
            this.nudX.Location = new System.Drawing.Point(329, 24);
            this.nudX.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.nudX.Name = "nudX";
            this.nudX.Size = new System.Drawing.Size(49, 20);
            this.nudX.TabIndex = 1;
            this.nudX.Value = new decimal(new int[] {
            48,
            0,
            0,
            0});
            // 
            // lblPosY
            // 
            this.lblPosY.Location = new System.Drawing.Point(229, 57);
            this.lblPosY.Name = "lblPosY";
            this.lblPosY.Size = new System.Drawing.Size(95, 13);
            this.lblPosY.TabIndex = 5;
            this.lblPosY.Text = "_Posizione Y";
            // 
            // lblPosX
            // 
            this.lblPosX.Location = new System.Drawing.Point(229, 26);
            this.lblPosX.Name = "lblPosX";
            this.lblPosX.Size = new System.Drawing.Size(95, 13);
            this.lblPosX.TabIndex = 4;
            this.lblPosX.Text = "_Posizione X";
            // 
            // nudW
            // 
            this.nudW.Location = new System.Drawing.Point(107, 55);
            this.nudW.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.nudW.Name = "nudW";
            this.nudW.Size = new System.Drawing.Size(49, 20);
            this.nudW.TabIndex = 2;
            this.nudW.Value = new decimal(new int[] {
            48,
            0,
            0,
            0});
            // 
            // nudH
            // 
            this.nudH.Location = new System.Drawing.Point(107, 24);
            this.nudH.Maximum = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.nudH.Name = "nudH";
            this.nudH.Size = new System.Drawing.Size(49, 20);
            this.nudH.TabIndex = 0;
            this.nudH.Value = new decimal(new int[] {
            48,
            0,
            0,
            0});
            // 
            // lblWidth
            // 
            this.lblWidth.Location = new System.Drawing.Point(6, 57);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(95, 13);
            this.lblWidth.TabIndex = 1;
            this.lblWidth.Text = "_Width";
            // 
            // lblHeight
            // 
            this.lblHeight.Location = new System.Drawing.Point(6, 26);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(95, 13);
            this.lblHeight.TabIndex = 0;
            this.lblHeight.Text = "_Height";
            // 
            // grbImg
            // 
            this.grbImg.Controls.Add(this.pnlStatoImg);
            this.grbImg.Controls.Add(this.pcbEvo);
            this.grbImg.Controls.Add(this.cmbImgEvo);
            this.grbImg.Controls.Add(this.txtImg);
            this.grbImg.Controls.Add(this.btnLoadImage);
            this.grbImg.Controls.Add(this.rdbImgSD);
            this.grbImg.Controls.Add(this.rdbImgEvo);
            this.grbImg.Location = new System.Drawing.Point(4, 180);
            this.grbImg.Name = "grbImg";
            this.grbImg.Size = new System.Drawing.Size(620, 346);
            this.grbImg.TabIndex = 4;
            this.grbImg.TabStop = false;
            this.grbImg.Text = "_Immagine";
            // 
            // pnlStatoImg
            // 
            this.pnlStatoImg.Controls.Add(this.pbStato9);
            this.pnlStatoImg.Controls.Add(this.pbStato8);
            this.pnlStatoImg.Controls.Add(this.pbStato7);
            this.pnlStatoImg.Controls.Add(this.pbStato6);
            this.pnlStatoImg.Controls.Add(this.pbStato5);
            this.pnlStatoImg.Controls.Add(this.pbStato4);
            this.pnlStatoImg.Controls.Add(this.pbStato3);
            this.pnlStatoImg.Controls.Add(this.pbStato2);
            this.pnlStatoImg.Controls.Add(this.pbStato1);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB9);
            this.pnlStatoImg.Controls.Add(this.lblStato9);
            this.pnlStatoImg.Controls.Add(this.txtImgStato9);
            this.pnlStatoImg.Controls.Add(this.btnDelStato9);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB8);
            this.pnlStatoImg.Controls.Add(this.lblStato8);
            this.pnlStatoImg.Controls.Add(this.txtImgStato8);
            this.pnlStatoImg.Controls.Add(this.btnDelStato8);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB7);
            this.pnlStatoImg.Controls.Add(this.lblStato7);
            this.pnlStatoImg.Controls.Add(this.txtImgStato7);
            this.pnlStatoImg.Controls.Add(this.btnDelStato7);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB6);
            this.pnlStatoImg.Controls.Add(this.lblStato6);
            this.pnlStatoImg.Controls.Add(this.txtImgStato6);
            this.pnlStatoImg.Controls.Add(this.btnDelStato6);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB5);
            this.pnlStatoImg.Controls.Add(this.lblStato5);
            this.pnlStatoImg.Controls.Add(this.txtImgStato5);
            this.pnlStatoImg.Controls.Add(this.btnDelStato5);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB4);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB3);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB2);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB1);
            this.pnlStatoImg.Controls.Add(this.lblStato4);
            this.pnlStatoImg.Controls.Add(this.lblStato3);
            this.pnlStatoImg.Controls.Add(this.lblStato2);
            this.pnlStatoImg.Controls.Add(this.lblStato1);
            this.pnlStatoImg.Controls.Add(this.txtImgStato4);
            this.pnlStatoImg.Controls.Add(this.txtImgStato3);
            this.pnlStatoImg.Controls.Add(this.txtImgStato2);
            this.pnlStatoImg.Controls.Add(this.txtImgStato1);
            this.pnlStatoImg.Controls.Add(this.btnDelStato4);
            this.pnlStatoImg.Controls.Add(this.btnDelStato3);
            this.pnlStatoImg.Controls.Add(this.btnDelStato2);
            this.pnlStatoImg.Controls.Add(this.btnDelStato1);
            this.pnlStatoImg.Location = new System.Drawing.Point(3, 17);
            this.pnlStatoImg.Name = "pnlStatoImg";
            this.pnlStatoImg.Size = new System.Drawing.Size(611, 322);
            this.pnlStatoImg.TabIndex = 5;
            this.pnlStatoImg.Visible = false;
            // 
            // pbStato9
            // 
            this.pbStato9.Location = new System.Drawing.Point(545, 208);
            this.pbStato9.Name = "pbStato9";
            this.pbStato9.Size = new System.Drawing.Size(46, 44);
            this.pbStato9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStato9.TabIndex = 132;
            this.pbStato9.TabStop = false;
            // 
            // pbStato8
            // 
            this.pbStato8.Location = new System.Drawing.Point(545, 146);
            this.pbStato8.Name = "pbStato8";
            this.pbStato8.Size = new System.Drawing.Size(46, 44);
            this.pbStato8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStato8.TabIndex = 131;
            this.pbStato8.TabStop = false;
            // 
            // pbStato7
            // 
            this.pbStato7.Location = new System.Drawing.Point(545, 82);
            this.pbStato7.Name = "pbStato7";
            this.pbStato7.Size = new System.Drawing.Size(46, 44);
            this.pbStato7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStato7.TabIndex = 130;
            this.pbStato7.TabStop = false;
            // 
            // pbStato6
            // 
            this.pbStato6.Location = new System.Drawing.Point(545, 18);
            this.pbStato6.Name = "pbStato6";
            this.pbStato6.Size = new System.Drawing.Size(46, 44);
            this.pbStato6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStato6.TabIndex = 129;
            this.pbStato6.TabStop = false;
            // 
            // pbStato5
            // 
            this.pbStato5.Location = new System.Drawing.Point(221, 272);
            this.pbStato5.Name = "pbStato5";
            this.pbStato5.Size = new System.Drawing.Size(46, 44);
            this.pbStato5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStato5.TabIndex = 127;
            this.pbStato5.TabStop = false;
            // 
            // pbStato4
            // 
            this.pbStato4.Location = new System.Drawing.Point(221, 208);
            this.pbStato4.Name = "pbStato4";
            this.pbStato4.Size = new System.Drawing.Size(46, 44);
            this.pbStato4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStato4.TabIndex = 126;
            this.pbStato4.TabStop = false;
            // 
            // pbStato3
            // 
            this.pbStato3.Location = new System.Drawing.Point(221, 146);
            this.pbStato3.Name = "pbStato3";
            this.pbStato3.Size = new System.Drawing.Size(46, 44);
            this.pbStato3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStato3.TabIndex = 125;
            this.pbStato3.TabStop = false;
            // 
            // pbStato2
            // 
            this.pbStato2.Location = new System.Drawing.Point(221, 82);
            this.pbStato2.Name = "pbStato2";
            this.pbStato2.Size = new System.Drawing.Size(46, 44);
            this.pbStato2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStato2.TabIndex = 124;
            this.pbStato2.TabStop = false;
            // 
            // pbStato1
            // 
            this.pbStato1.Location = new System.Drawing.Point(221, 18);
            this.pbStato1.Name = "pbStato1";
            this.pbStato1.Size = new System.Drawing.Size(46, 44);
            this.pbStato1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStato1.TabIndex = 123;
            this.pbStato1.TabStop = false;
            // 
            // btnSetStataB9
            // 
            this.btnSetStataB9.Location = new System.Drawing.Point(513, 206);
            this.btnSetStataB9.Name = "btnSetStataB9";
            this.btnSetStataB9.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB9.TabIndex = 122;
            this.btnSetStataB9.Text = "...";
            this.btnSetStataB9.UseVisualStyleBackColor = true;
            this.btnSetStataB9.Click += new System.EventHandler(this.button4_Click);
            // 
            // lblStato9
            // 
            this.lblStato9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStato9.Location = new System.Drawing.Point(333, 191);
            this.lblStato9.Name = "lblStato9";
            this.lblStato9.Size = new System.Drawing.Size(208, 13);
            this.lblStato9.TabIndex = 121;
            this.lblStato9.Text = "lblStato9";
            // 
            // txtImgStato9
            // 
            this.txtImgStato9.Location = new System.Drawing.Point(336, 208);
            this.txtImgStato9.Name = "txtImgStato9";
            this.txtImgStato9.ReadOnly = true;
            this.txtImgStato9.Size = new System.Drawing.Size(172, 20);
            this.txtImgStato9.TabIndex = 119;
            // 
            // btnDelStato9
            // 
            this.btnDelStato9.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato9.Image")));
            this.btnDelStato9.Location = new System.Drawing.Point(513, 230);
            this.btnDelStato9.Name = "btnDelStato9";
            this.btnDelStato9.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato9.TabIndex = 120;
            this.btnDelStato9.UseVisualStyleBackColor = true;
            this.btnDelStato9.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnSetStataB8
            // 
            this.btnSetStataB8.Location = new System.Drawing.Point(513, 144);
            this.btnSetStataB8.Name = "btnSetStataB8";
            this.btnSetStataB8.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB8.TabIndex = 118;
            this.btnSetStataB8.Text = "...";
            this.btnSetStataB8.UseVisualStyleBackColor = true;
            this.btnSetStataB8.Click += new System.EventHandler(this.button4_Click);
            // 
            // lblStato8
            // 
            this.lblStato8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStato8.Location = new System.Drawing.Point(333, 132);
            this.lblStato8.Name = "lblStato8";
            this.lblStato8.Size = new System.Drawing.Size(208, 13);
            this.lblStato8.TabIndex = 117;
            this.lblStato8.Text = "lblStato8";
            // 
            // txtImgStato8
            // 
            this.txtImgStato8.Location = new System.Drawing.Point(336, 146);
            this.txtImgStato8.Name = "txtImgStato8";
            this.txtImgStato8.ReadOnly = true;
            this.txtImgStato8.Size = new System.Drawing.Size(172, 20);
            this.txtImgStato8.TabIndex = 115;
            // 
            // btnDelStato8
            // 
            this.btnDelStato8.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato8.Image")));
            this.btnDelStato8.Location = new System.Drawing.Point(513, 168);
            this.btnDelStato8.Name = "btnDelStato8";
            this.btnDelStato8.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato8.TabIndex = 116;
            this.btnDelStato8.UseVisualStyleBackColor = true;
            this.btnDelStato8.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnSetStataB7
            // 
            this.btnSetStataB7.Location = new System.Drawing.Point(513, 83);
            this.btnSetStataB7.Name = "btnSetStataB7";
            this.btnSetStataB7.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB7.TabIndex = 114;
            this.btnSetStataB7.Text = "...";
            this.btnSetStataB7.UseVisualStyleBackColor = true;
            this.btnSetStataB7.Click += new System.EventHandler(this.button4_Click);
            // 
            // lblStato7
            // 
            this.lblStato7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStato7.Location = new System.Drawing.Point(333, 67);
            this.lblStato7.Name = "lblStato7";
            this.lblStato7.Size = new System.Drawing.Size(208, 13);
            this.lblStato7.TabIndex = 113;
            this.lblStato7.Text = "lblStato7";
            // 
            // txtImgStato7
            // 
            this.txtImgStato7.Location = new System.Drawing.Point(336, 83);
            this.txtImgStato7.Name = "txtImgStato7";
            this.txtImgStato7.ReadOnly = true;
            this.txtImgStato7.Size = new System.Drawing.Size(172, 20);
            this.txtImgStato7.TabIndex = 111;
            // 
            // btnDelStato7
            // 
            this.btnDelStato7.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato7.Image")));
            this.btnDelStato7.Location = new System.Drawing.Point(513, 104);
            this.btnDelStato7.Name = "btnDelStato7";
            this.btnDelStato7.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato7.TabIndex = 112;
            this.btnDelStato7.UseVisualStyleBackColor = true;
            this.btnDelStato7.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnSetStataB6
            // 
            this.btnSetStataB6.Location = new System.Drawing.Point(513, 18);
            this.btnSetStataB6.Name = "btnSetStataB6";
            this.btnSetStataB6.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB6.TabIndex = 110;
            this.btnSetStataB6.Text = "...";
            this.btnSetStataB6.UseVisualStyleBackColor = true;
            this.btnSetStataB6.Click += new System.EventHandler(this.button4_Click);
            // 
            // lblStato6
            // 
            this.lblStato6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStato6.Location = new System.Drawing.Point(333, 6);
            this.lblStato6.Name = "lblStato6";
            this.lblStato6.Size = new System.Drawing.Size(208, 13);
            this.lblStato6.TabIndex = 109;
            this.lblStato6.Text = "lblStato6";
            // 
            // txtImgStato6
            // 
            this.txtImgStato6.Location = new System.Drawing.Point(336, 20);
            this.txtImgStato6.Name = "txtImgStato6";
            this.txtImgStato6.ReadOnly = true;
            this.txtImgStato6.Size = new System.Drawing.Size(172, 20);
            this.txtImgStato6.TabIndex = 107;
            // 
            // btnDelStato6
            // 
            this.btnDelStato6.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato6.Image")));
            this.btnDelStato6.Location = new System.Drawing.Point(513, 40);
            this.btnDelStato6.Name = "btnDelStato6";
            this.btnDelStato6.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato6.TabIndex = 108;
            this.btnDelStato6.UseVisualStyleBackColor = true;
            this.btnDelStato6.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnSetStataB5
            // 
            this.btnSetStataB5.Location = new System.Drawing.Point(189, 270);
            this.btnSetStataB5.Name = "btnSetStataB5";
            this.btnSetStataB5.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB5.TabIndex = 106;
            this.btnSetStataB5.Text = "...";
            this.btnSetStataB5.UseVisualStyleBackColor = true;
            this.btnSetStataB5.Click += new System.EventHandler(this.button4_Click);
            // 
            // lblStato5
            // 
            this.lblStato5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStato5.Location = new System.Drawing.Point(7, 257);
            this.lblStato5.Name = "lblStato5";
            this.lblStato5.Size = new System.Drawing.Size(208, 13);
            this.lblStato5.TabIndex = 105;
            this.lblStato5.Text = "lblStato5";
            // 
            // txtImgStato5
            // 
            this.txtImgStato5.Location = new System.Drawing.Point(10, 272);
            this.txtImgStato5.Name = "txtImgStato5";
            this.txtImgStato5.ReadOnly = true;
            this.txtImgStato5.Size = new System.Drawing.Size(172, 20);
            this.txtImgStato5.TabIndex = 103;
            // 
            // btnDelStato5
            // 
            this.btnDelStato5.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato5.Image")));
            this.btnDelStato5.Location = new System.Drawing.Point(189, 294);
            this.btnDelStato5.Name = "btnDelStato5";
            this.btnDelStato5.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato5.TabIndex = 104;
            this.btnDelStato5.UseVisualStyleBackColor = true;
            this.btnDelStato5.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnSetStataB4
            // 
            this.btnSetStataB4.Location = new System.Drawing.Point(189, 206);
            this.btnSetStataB4.Name = "btnSetStataB4";
            this.btnSetStataB4.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB4.TabIndex = 102;
            this.btnSetStataB4.Text = "...";
            this.btnSetStataB4.UseVisualStyleBackColor = true;
            this.btnSetStataB4.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnSetStataB3
            // 
            this.btnSetStataB3.Location = new System.Drawing.Point(189, 144);
            this.btnSetStataB3.Name = "btnSetStataB3";
            this.btnSetStataB3.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB3.TabIndex = 101;
            this.btnSetStataB3.Text = "...";
            this.btnSetStataB3.UseVisualStyleBackColor = true;
            this.btnSetStataB3.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnSetStataB2
            // 
            this.btnSetStataB2.Location = new System.Drawing.Point(189, 83);
            this.btnSetStataB2.Name = "btnSetStataB2";
            this.btnSetStataB2.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB2.TabIndex = 100;
            this.btnSetStataB2.Text = "...";
            this.btnSetStataB2.UseVisualStyleBackColor = true;
            this.btnSetStataB2.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnSetStataB1
            // 
            this.btnSetStataB1.Location = new System.Drawing.Point(189, 18);
            this.btnSetStataB1.Name = "btnSetStataB1";
            this.btnSetStataB1.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB1.TabIndex = 99;
            this.btnSetStataB1.Text = "...";
            this.btnSetStataB1.UseVisualStyleBackColor = true;
            this.btnSetStataB1.Click += new System.EventHandler(this.button4_Click);
            // 
            // lblStato4
            // 
            this.lblStato4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStato4.Location = new System.Drawing.Point(7, 191);
            this.lblStato4.Name = "lblStato4";
            this.lblStato4.Size = new System.Drawing.Size(208, 13);
            this.lblStato4.TabIndex = 98;
            this.lblStato4.Text = "lblStato4";
            // 
            // lblStato3
            // 
            this.lblStato3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStato3.Location = new System.Drawing.Point(7, 132);
            this.lblStato3.Name = "lblStato3";
            this.lblStato3.Size = new System.Drawing.Size(208, 13);
            this.lblStato3.TabIndex = 97;
            this.lblStato3.Text = "lblStato3";
            // 
            // lblStato2
            // 
            this.lblStato2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStato2.Location = new System.Drawing.Point(7, 67);
            this.lblStato2.Name = "lblStato2";
            this.lblStato2.Size = new System.Drawing.Size(208, 13);
            this.lblStato2.TabIndex = 96;
            this.lblStato2.Text = "lblStato2";
            // 
            // lblStato1
            // 
            this.lblStato1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStato1.Location = new System.Drawing.Point(7, 6);
            this.lblStato1.Name = "lblStato1";
            this.lblStato1.Size = new System.Drawing.Size(208, 13);
            this.lblStato1.TabIndex = 95;
            this.lblStato1.Text = "lblStato1";
            // 
            // txtImgStato4
            // 
            this.txtImgStato4.Location = new System.Drawing.Point(10, 208);
            this.txtImgStato4.Name = "txtImgStato4";
            this.txtImgStato4.ReadOnly = true;
            this.txtImgStato4.Size = new System.Drawing.Size(172, 20);
            this.txtImgStato4.TabIndex = 16;
            // 
            // txtImgStato3
            // 
            this.txtImgStato3.Location = new System.Drawing.Point(10, 146);
            this.txtImgStato3.Name = "txtImgStato3";
            this.txtImgStato3.ReadOnly = true;
            this.txtImgStato3.Size = new System.Drawing.Size(172, 20);
            this.txtImgStato3.TabIndex = 13;
            // 
            // txtImgStato2
            // 
            this.txtImgStato2.Location = new System.Drawing.Point(10, 83);
            this.txtImgStato2.Name = "txtImgStato2";
            this.txtImgStato2.ReadOnly = true;
            this.txtImgStato2.Size = new System.Drawing.Size(172, 20);
            this.txtImgStato2.TabIndex = 10;
            // 
            // txtImgStato1
            // 
            this.txtImgStato1.Location = new System.Drawing.Point(10, 20);
            this.txtImgStato1.Name = "txtImgStato1";
            this.txtImgStato1.ReadOnly = true;
            this.txtImgStato1.Size = new System.Drawing.Size(172, 20);
            this.txtImgStato1.TabIndex = 7;
            // 
            // btnDelStato4
            // 
            this.btnDelStato4.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato4.Image")));
            this.btnDelStato4.Location = new System.Drawing.Point(189, 230);
            this.btnDelStato4.Name = "btnDelStato4";
            this.btnDelStato4.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato4.TabIndex = 17;
            this.btnDelStato4.UseVisualStyleBackColor = true;
            this.btnDelStato4.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnDelStato3
            // 
            this.btnDelStato3.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato3.Image")));
            this.btnDelStato3.Location = new System.Drawing.Point(189, 168);
            this.btnDelStato3.Name = "btnDelStato3";
            this.btnDelStato3.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato3.TabIndex = 14;
            this.btnDelStato3.UseVisualStyleBackColor = true;
            this.btnDelStato3.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnDelStato2
            // 
            this.btnDelStato2.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato2.Image")));
            this.btnDelStato2.Location = new System.Drawing.Point(189, 104);
            this.btnDelStato2.Name = "btnDelStato2";
            this.btnDelStato2.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato2.TabIndex = 11;
            this.btnDelStato2.UseVisualStyleBackColor = true;
            this.btnDelStato2.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnDelStato1
            // 
            this.btnDelStato1.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato1.Image")));
            this.btnDelStato1.Location = new System.Drawing.Point(189, 40);
            this.btnDelStato1.Name = "btnDelStato1";
            this.btnDelStato1.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato1.TabIndex = 8;
            this.btnDelStato1.UseVisualStyleBackColor = true;
            this.btnDelStato1.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // pcbEvo
            // 
            this.pcbEvo.Location = new System.Drawing.Point(327, 24);
            this.pcbEvo.Name = "pcbEvo";
            this.pcbEvo.Size = new System.Drawing.Size(40, 40);
            this.pcbEvo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbEvo.TabIndex = 15;
            this.pcbEvo.TabStop = false;
            // 
            // cmbImgEvo
            // 
            this.cmbImgEvo.AutoSize = true;
            this.cmbImgEvo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbImgEvo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbImgEvo.Location = new System.Drawing.Point(16, 34);
            this.cmbImgEvo.Name = "cmbImgEvo";
            this.cmbImgEvo.Size = new System.Drawing.Size(305, 21);
            this.cmbImgEvo.TabIndex = 1;
            this.cmbImgEvo.ValueChanged += new System.EventHandler(this.cmbImgEvo_ValueChanged);
            // 
            // txtImg
            // 
            this.txtImg.Location = new System.Drawing.Point(16, 88);
            this.txtImg.Name = "txtImg";
            this.txtImg.ReadOnly = true;
            this.txtImg.Size = new System.Drawing.Size(305, 20);
            this.txtImg.TabIndex = 3;
            // 
            // btnLoadImage
            // 
            this.btnLoadImage.Location = new System.Drawing.Point(326, 88);
            this.btnLoadImage.Name = "btnLoadImage";
            this.btnLoadImage.Size = new System.Drawing.Size(35, 23);
            this.btnLoadImage.TabIndex = 4;
            this.btnLoadImage.Text = "...";
            this.btnLoadImage.UseVisualStyleBackColor = true;
            this.btnLoadImage.Click += new System.EventHandler(this.btnLoadImage_Click);
            // 
            // rdbImgSD
            // 
            this.rdbImgSD.AutoSize = true;
            this.rdbImgSD.Location = new System.Drawing.Point(7, 64);
            this.rdbImgSD.Name = "rdbImgSD";
            this.rdbImgSD.Size = new System.Drawing.Size(137, 17);
            this.rdbImgSD.TabIndex = 2;
            this.rdbImgSD.Text = "_Immagine da SD Card:";
            this.rdbImgSD.UseVisualStyleBackColor = true;
            this.rdbImgSD.CheckedChanged += new System.EventHandler(this.rdbImgEvo_CheckedChanged);
            // 
            // rdbImgEvo
            // 
            this.rdbImgEvo.AutoSize = true;
            this.rdbImgEvo.Location = new System.Drawing.Point(7, 15);
            this.rdbImgEvo.Name = "rdbImgEvo";
            this.rdbImgEvo.Size = new System.Drawing.Size(142, 17);
            this.rdbImgEvo.TabIndex = 0;
            this.rdbImgEvo.Text = "_Immagine da SmartLan:";
            this.rdbImgEvo.UseVisualStyleBackColor = true;
            this.rdbImgEvo.CheckedChanged += new System.EventHandler(this.rdbImgEvo_CheckedChanged);
            // 
            // imageListEvo
            // 
            this.imageListEvo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListEvo.ImageStream")));
            this.imageListEvo.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListEvo.Images.SetKeyName(0, "home.png");
            this.imageListEvo.Images.SetKeyName(1, "arrowl.png");
            this.imageListEvo.Images.SetKeyName(2, "arrowr.png");
            this.imageListEvo.Images.SetKeyName(3, "arrowu.png");
            this.imageListEvo.Images.SetKeyName(4, "arrowd.png");
            this.imageListEvo.Images.SetKeyName(5, "image-SD.png");
            this.imageListEvo.Images.SetKeyName(6, "insert-image.png");
            this.imageListEvo.Images.SetKeyName(7, "No_image_pic.png");
            // 
            // grbWebCam
            // 
            this.grbWebCam.Controls.Add(this.rdbMjpeg);
            this.grbWebCam.Controls.Add(this.rdbJpeg);
            this.grbWebCam.Controls.Add(this.txtUrl);
            this.grbWebCam.Controls.Add(this.lblUrl);
            this.grbWebCam.Location = new System.Drawing.Point(4, 105);
            this.grbWebCam.Name = "grbWebCam";
            this.grbWebCam.Size = new System.Drawing.Size(384, 74);
            this.grbWebCam.TabIndex = 1;
            this.grbWebCam.TabStop = false;
            this.grbWebCam.Text = "_Web Cam";
            // 
            // rdbMjpeg
            // 
            this.rdbMjpeg.AutoSize = true;
            this.rdbMjpeg.Location = new System.Drawing.Point(193, 45);
            this.rdbMjpeg.Name = "rdbMjpeg";
            this.rdbMjpeg.Size = new System.Drawing.Size(60, 17);
            this.rdbMjpeg.TabIndex = 74;
            this.rdbMjpeg.TabStop = true;
            this.rdbMjpeg.Text = "_Mjpeg";
            this.rdbMjpeg.UseVisualStyleBackColor = true;
            // 
            // rdbJpeg
            // 
            this.rdbJpeg.AutoSize = true;
            this.rdbJpeg.Location = new System.Drawing.Point(96, 45);
            this.rdbJpeg.Name = "rdbJpeg";
            this.rdbJpeg.Size = new System.Drawing.Size(54, 17);
            this.rdbJpeg.TabIndex = 73;
            this.rdbJpeg.TabStop = true;
            this.rdbJpeg.Text = "_Jpeg";
            this.rdbJpeg.UseVisualStyleBackColor = true;
            // 
            // txtUrl
            // 
            this.txtUrl.Location = new System.Drawing.Point(81, 22);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(232, 20);
            this.txtUrl.TabIndex = 66;
            // 
            // lblUrl
            // 
            this.lblUrl.AutoSize = true;
            this.lblUrl.Location = new System.Drawing.Point(6, 22);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Size = new System.Drawing.Size(55, 13);
            this.lblUrl.TabIndex = 2;
            this.lblUrl.Text = "_Da URL:";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Title = "SmartLan";
            // 
            // frmPropertyObject_SLAN
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(709, 528);
            this.Controls.Add(this.grbLink);
            this.Controls.Add(this.grbPanel);
            this.Controls.Add(this.grbWebCam);
            this.Controls.Add(this.grbImg);
            this.Controls.Add(this.grbAspetto);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPropertyObject_SLAN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmPropertyObject_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmPropertyObject_KeyPress);
            this.grbPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbAgent)).EndInit();
            this.grbLink.ResumeLayout(false);
            this.grbLink.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMappa)).EndInit();
            this.grbAspetto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudH)).EndInit();
            this.grbImg.ResumeLayout(false);
            this.grbImg.PerformLayout();
            this.pnlStatoImg.ResumeLayout(false);
            this.pnlStatoImg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStato1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbEvo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbImgEvo)).EndInit();
            this.grbWebCam.ResumeLayout(false);
            this.grbWebCam.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
